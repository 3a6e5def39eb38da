// Stand-in for a TCP card reader (a device, not rebuilt). Run: mono ReaderStandIn.exe <address> <port>
// It listens on that address and port and sends each line typed on its standard input to the connected
// program as one record, "serial number,card type,DI,DO,tag UID" ended by CR LF; when the program
// disconnects, it accepts the next connection.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ReaderStandIn
{
    static class Program
    {
        private static NetworkStream m_stream;

        static void Main(string[] args)
        {
            TcpListener listener = new TcpListener(IPAddress.Parse(args[0]), int.Parse(args[1]));
            listener.Start();
            Console.WriteLine("Listening on {0}:{1}; type records such as SN0001,Mifare,1,0,04A1B2C3", args[0], args[1]);
            new Thread(() => Accept(listener)) { IsBackground = true }.Start();

            string StrLine;
            while ((StrLine = Console.ReadLine()) != null)
            {
                NetworkStream stream = m_stream;
                if (stream == null)
                {
                    Console.WriteLine("No program connected; the record is dropped.");
                    continue;
                }
                byte[] data = Encoding.ASCII.GetBytes(StrLine + "\r\n");
                try
                {
                    stream.Write(data, 0, data.Length);
                }
                catch (IOException)
                {
                    Console.WriteLine("The program disconnected; the record is dropped.");
                }
            }
        }

        // One connection at a time: it lasts until the program closes it, then the next is accepted.
        private static void Accept(TcpListener listener)
        {
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    m_stream = client.GetStream();
                    Console.WriteLine("Connected: {0}", client.Client.RemoteEndPoint);
                    try
                    {
                        while (m_stream.Read(new byte[1], 0, 1) > 0)
                        {
                        }
                    }
                    catch (IOException)
                    {
                    }
                    m_stream = null;
                    Console.WriteLine("Disconnected.");
                }
            }
        }
    }
}
