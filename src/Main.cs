/*
 * Drives a WinForms window that takes up to ten IP addresses and one port, starts one background
 * thread per distinct address on ThreadTcpClient.Thread_funTCP, and shows what it finds in
 * ThreadTcpClient's static fields. The Start/Stop button flips m_blnRun, sizes or tears down the
 * per-address thread, client and stream arrays, and locks the inputs while running. A one-second
 * timer, active only while running, rebuilds the connection list from per-index time and DI/DO
 * strings, and rebuilds the grid from m_ALData when its newest entry changes. Index i in m_ALIPs
 * matches slot i in every ThreadTcpClient array.
 */
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace TCPReader
{
    public partial class Main : Form
    {
        /// <summary>
        /// Read from the assembly's title attribute and shown as the window caption in Main_Load.
        /// </summary>
        public string title = Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyTitleAttribute>().Title;

        /// <summary>
        /// Flipped by the Start/Stop button; the timer does nothing while it is false, and the
        /// inputs are enabled only while it is false.
        /// </summary>
        public bool m_blnRun = false;//執行中
        public string m_StrSelfIP;
        /// <summary>
        /// Holds the distinct addresses in field order after Start; position i matches worker index
        /// i.
        /// </summary>
        public ArrayList m_ALIPs = new ArrayList();

        /// <summary>
        /// Newest m_ALData entry already drawn, so the grid is rebuilt only when a different entry
        /// arrives.
        /// </summary>
        public string m_StrLastData = "";

        public String GetSelfIP()
        {
            String hostPCName = System.Net.Dns.GetHostName();
            IPHostEntry ipHost = System.Net.Dns.GetHostByName(hostPCName);
            String ip = "";
            foreach (System.Net.IPAddress ipAddr in ipHost.AddressList)
            {
                ip = ipAddr.ToString();
            }
            return ip;
        }

        /// <summary>
        /// 去掉陣列裡重複的資料
        /// </summary>
        public ArrayList GetDistinctArray(ArrayList arr, string StrDel = "")
        {
            ArrayList arrTmp = new ArrayList();
           
            for (int i = 0; i < arr.Count; i++)
            {
                if ((!arrTmp.Contains(arr[i])) && (StrDel != arr[i].ToString()))//有包除非為空白(0.0.0.0)，欄位都要填
                {
                    arrTmp.Add(arr[i]);
                }

            }
            return arrTmp;
        }

        /// <summary>
        /// 設定txt可用否
        /// </summary>
        public void SettcptxtsEnable()
        {
            // Call after every change of m_blnRun, so the port and address fields stay locked
            // while workers use them.
            tcptxt00.Enabled = !m_blnRun;

            tcptxt01.Enabled = !m_blnRun;
            tcptxt02.Enabled = !m_blnRun;
            tcptxt03.Enabled = !m_blnRun;
            tcptxt04.Enabled = !m_blnRun;
            tcptxt05.Enabled = !m_blnRun;
            tcptxt06.Enabled = !m_blnRun;
            tcptxt07.Enabled = !m_blnRun;
            tcptxt08.Enabled = !m_blnRun;
            tcptxt09.Enabled = !m_blnRun;
            tcptxt10.Enabled = !m_blnRun;
        }
        public Main()
        {
            InitializeComponent();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            this.Text = title;

            m_StrSelfIP = GetSelfIP();


            tcptxt01.Text = "";
            tcptxt02.Text = "";
            tcptxt03.Text = "";
            tcptxt04.Text = "";
            tcptxt05.Text = "";
            tcptxt06.Text = "";
            tcptxt07.Text = "";
            tcptxt08.Text = "";
            tcptxt09.Text = "";
            tcptxt10.Text = "";

            SettcptxtsEnable();

            tcpdgv01_Init();
        }

        private void tcpbtt01_Click(object sender, EventArgs e)
        {
            m_blnRun = !m_blnRun;
            if (m_blnRun)
            {
                tcpbtt01.Text = "Stop";

               //收集IP位置，判斷不重覆
                m_ALIPs.Clear();
                m_ALIPs.Add(tcptxt01.Text);
                m_ALIPs.Add(tcptxt02.Text);
                m_ALIPs.Add(tcptxt03.Text);
                m_ALIPs.Add(tcptxt04.Text);
                m_ALIPs.Add(tcptxt05.Text);
                m_ALIPs.Add(tcptxt06.Text);
                m_ALIPs.Add(tcptxt07.Text);
                m_ALIPs.Add(tcptxt08.Text);
                m_ALIPs.Add(tcptxt09.Text);
                m_ALIPs.Add(tcptxt10.Text);

                // Entries whose text is "..." are removed along with duplicates, so the count sent
                // to the workers can be anywhere from 0 to 10.
                m_ALIPs = GetDistinctArray(m_ALIPs, "...");


                // With no addresses left, the button still reads Stop and inputs stay locked, but
                // no thread or array is created.
                if (m_ALIPs.Count > 0)
                {
                    //多執行序 TCP client
                    ThreadTcpClient.m_TcpClient = new TcpClient[m_ALIPs.Count];
                    ThreadTcpClient.m_ThreadTCP = new Thread[m_ALIPs.Count];
                    ThreadTcpClient.m_stream = new NetworkStream[m_ALIPs.Count];

                    ThreadTcpClient.m_StrLastTime = new string[m_ALIPs.Count];
                    ThreadTcpClient.m_StrLastDIDO = new string[m_ALIPs.Count];

                    for (int i = 0; i < m_ALIPs.Count; i++)
                    {
                        //新增多個thread
                        ThreadTcpClient.m_ThreadTCP[i] = new Thread(new ParameterizedThreadStart(ThreadTcpClient.Thread_funTCP));
                        ThreadTcpClient.m_ThreadTCP[i].IsBackground = true;
                        //主執行緒下，背景多執行緒執行
                        string StrIPPort = string.Format("{0}${1}${2}", m_ALIPs[i].ToString(), tcptxt00.Text, i);
                        ThreadTcpClient.m_ThreadTCP[i].Start(StrIPPort);

                    }

                }



            }
            else
            {
                tcpbtt01.Text = "Start";
                //thread結束
                //判斷是否有開啟 thread,執行中才停止
                if (ThreadTcpClient.m_ThreadTCP != null)
                {
                    for (int i = 0; i < ThreadTcpClient.m_ThreadTCP.Length; i++)
                    {
                        if (ThreadTcpClient.m_ThreadTCP[i].IsAlive == true)
                        {
                            // Exceptions here are swallowed, so a failing Close skips the
                            // remaining steps for that index only.
                            try
                            {
                                //結束 thread
                                ThreadTcpClient.m_ThreadTCP[i].Abort();
                                ThreadTcpClient.m_TcpClient[i].Close();
                                ThreadTcpClient.m_stream[i].Close();
                                ThreadTcpClient.m_ThreadTCP[i] = null;
                                ThreadTcpClient.m_stream[i] = null;
                            }
                            catch
                            {

                            }
                        }
                    }
                }
                // Cleared after the loop so the next Start allocates fresh arrays sized to its own
                // address count.
                ThreadTcpClient.m_TcpClient = null;
                ThreadTcpClient.m_ThreadTCP = null;
            }

            SettcptxtsEnable();
        }

        private void tcpdgv01_Init()
        {
            try
            {

                tcpdgv01.RowHeadersVisible = false;         //remove the rows header for the left hand side. 刪除左邊的Grid資料表頭
                tcpdgv01.AllowUserToAddRows = false;
                tcpdgv01.AllowUserToDeleteRows = false;
                tcpdgv01.AllowUserToOrderColumns = false;
                tcpdgv01.AllowUserToResizeRows = false;




                // All columns are set to read-only so the grid only displays data.
                for (int i = 0; i < tcpdgv01.Columns.Count; i++)
                {
                    //設定為唯讀
                    tcpdgv01.Columns[i].ReadOnly = true;
                }
                tcpdgv01.AllowUserToAddRows = false;

                //設定選擇模式為整列選取
                tcpdgv01.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                //清除其他資料
                do
                {
                    // Removing row i shifts later rows down, so one forward pass skips every other
                    // row; with 4 rows it removes rows 0 and 2 and leaves 2, hence the outer loop
                    // repeats until the grid is empty.
                    for (int i = 0; i < tcpdgv01.Rows.Count; i++)
                    {
                        DataGridViewRow dgr = tcpdgv01.Rows[i];
                        tcpdgv01.Rows.Remove(dgr);
                    }
                } while (tcpdgv01.Rows.Count > 0);
            }
            catch
            {
            }
        }

        private void tcptimer01_Tick(object sender, EventArgs e)
        {
            //判斷執行時才有效用
            if (m_blnRun)
            {
                // Ticking is paused while the list and grid are rebuilt; the re-enable sits after
                // the catch, so a failed refresh does not leave the timer off.
                tcptimer01.Enabled = false;

                try
                {
                    // If Start ran with no addresses this array was never created, and the
                    // resulting exception is absorbed by the catch below.
                    if (ThreadTcpClient.m_StrLastTime.Length != 0)
                    {
                        //最後通訊時間

                        tcpltb01.Items.Clear();

                        for (int i = 0; i < m_ALIPs.Count; i++)
                        {
                            string StrConnectionInfo = string.Format("{0} {1}-Last communication time: {2}", m_ALIPs[i].ToString(), ThreadTcpClient.m_StrLastDIDO[i], ThreadTcpClient.m_StrLastTime[i]);

                            tcpltb01.Items.Add(StrConnectionInfo);
                        }


                        if ((ThreadTcpClient.m_ALData != null) && (ThreadTcpClient.m_ALData.Count > 0))
                        {
                            if (m_StrLastData != ThreadTcpClient.m_ALData[ThreadTcpClient.m_ALData.Count-1].ToString())
                            {
                                //記錄         
                                m_StrLastData = ThreadTcpClient.m_ALData[ThreadTcpClient.m_ALData.Count - 1].ToString();

                                tcpdgv01_Init();

                                //顯示

                                for (int i = ThreadTcpClient.m_ALData.Count-1; i >= 0; i--)
                                {
                                    // Each entry must split on commas into at least seven fields,
                                    // mapped in column order IP, Serial Number, Card type, DI, DO,
                                    // Tag UID, Time; a shorter entry throws and leaves the grid
                                    // partly filled.
                                    string[] arrFields = ThreadTcpClient.m_ALData[i].ToString().Split(',');
                                    tcpdgv01.Rows.Add(arrFields[0], arrFields[1], arrFields[2], arrFields[3], arrFields[4], arrFields[5], arrFields[6]);
                                }
                            }
                        }
                    }
                }
                catch
                {
                }




                tcptimer01.Enabled = true;
            }
        }
    }
}
