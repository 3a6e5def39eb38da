using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TCPReader
{
    /// <summary>
    /// 多執行序 TCP client: one background thread per reader; Main creates the per-reader arrays at Start,
    /// one slot per distinct address, and closes the clients and streams through them at Stop.
    /// </summary>
    public static class ThreadTcpClient
    {
        public static TcpClient[] m_TcpClient;
        public static Thread[] m_ThreadTCP;
        public static NetworkStream[] m_stream;

        public static string[] m_StrLastTime;//最後通訊時間
        public static string[] m_StrLastDIDO;

        /// <summary>
        /// Every record from every reader, oldest first, as "IP,serial number,card type,DI,DO,tag UID,time".
        /// It lasts across Stop and Start.
        /// </summary>
        public static ArrayList m_ALData = new ArrayList();

        /// <summary>
        /// Thread body. Its argument is "IP$port$slot". Reads the reader's records, one ASCII line each
        /// ("serial number,card type,DI,DO,tag UID", ended by CR LF), until the connection closes.
        /// </summary>
        public static void Thread_funTCP(object StrIPPort)
        {
            string[] arrIPPort = StrIPPort.ToString().Split('$');
            int slot = int.Parse(arrIPPort[2]);

            // A refused or dropped connection ends only this thread, quietly: an exception that leaves a
            // background thread ends the whole program under Mono.
            try
            {
                TcpClient client = new TcpClient(arrIPPort[0], int.Parse(arrIPPort[1]));
                m_TcpClient[slot] = client;
                m_stream[slot] = client.GetStream();

                StreamReader reader = new StreamReader(m_stream[slot], Encoding.ASCII);
                string StrLine;
                while ((StrLine = reader.ReadLine()) != null)
                {
                    string[] arrFields = StrLine.Split(',');
                    // The grid needs all five fields of a record; a shorter line is not a record.
                    if (arrFields.Length < 5)
                    {
                        continue;
                    }

                    string StrTime = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
                    m_StrLastTime[slot] = StrTime;
                    m_StrLastDIDO[slot] = string.Format("DI:{0} DO:{1}", arrFields[2], arrFields[3]);
                    lock (m_ALData)
                    {
                        m_ALData.Add(string.Format("{0},{1},{2}", arrIPPort[0], StrLine, StrTime));
                    }
                }
            }
            catch
            {
            }
        }
    }
}
