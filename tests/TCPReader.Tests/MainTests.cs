/*
 * Drives the Main form through reflection on its private controls and its timer handler, with a
 * loopback TcpListener on a system-chosen port acting as the reader that every client connects to.
 * The constructor shows the form, starts the listener and writes its port into tcptxt00; each test
 * then fills address boxes, presses tcpbtt01 to start or stop, accepts the connection and checks
 * the form and ThreadTcpClient's static fields. Because those static fields outlive a test, record
 * counts are taken before sending and compared against that baseline.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace TCPReader.Tests
{
    // Runs the form as Program creates it (under Xvfb); a TcpListener on this machine stands for a reader.
    public class MainTests : IDisposable
    {
        private readonly Main form = new Main();
        /// <summary>
        /// Port 0 lets the system pick a free port; the real one is only known from LocalEndpoint
        /// after Start.
        /// </summary>
        private readonly TcpListener reader = new TcpListener(IPAddress.Loopback, 0);

        public MainTests()
        {
            form.Show();
            reader.Start();
            // Must follow reader.Start(), otherwise LocalEndpoint still reports port 0.
            Field<TextBox>("tcptxt00").Text = ((IPEndPoint)reader.LocalEndpoint).Port.ToString();
        }

        public void Dispose()
        {
            // The button toggles, so it is pressed only while a run is active; pressing it
            // otherwise would start one instead of stopping it.
            if (form.m_blnRun)
            {
                Click();
            }
            reader.Stop();
            form.Dispose();
        }

        private T Field<T>(string name)
        {
            // GetField returns null for an unknown name, so a misspelt control name surfaces here
            // as a NullReferenceException.
            return (T)typeof(Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private Control Address(int i)
        {
            // The format pads to two digits, so 1 gives tcptxt01 and 10 gives tcptxt10.
            return Field<Control>(string.Format("tcptxt{0:00}", i));
        }

        private void Click()
        {
            Field<Button>("tcpbtt01").PerformClick();
        }

        private void Tick()
        {
            // Invokes the timer handler directly so the list and grid refresh now rather than on
            // the timer's schedule.
            typeof(Main).GetMethod("tcptimer01_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private string Row(int i)
        {
            // Joins one row's cell values with commas; a null cell value contributes an empty
            // field.
            return string.Join(",", Field<DataGridView>("tcpdgv01").Rows[i].Cells.Cast<DataGridViewCell>().Select(cell => cell.Value));
        }

        private static void Send(TcpClient client, string StrLines)
        {
            byte[] data = Encoding.ASCII.GetBytes(StrLines);
            client.GetStream().Write(data, 0, data.Length);
        }

        private TcpClient Accept()
        {
            Task<TcpClient> accept = reader.AcceptTcpClientAsync();
            // A connection that does not arrive within five seconds fails the test instead of
            // hanging it.
            Assert.True(accept.Wait(5000), "no connection");
            return accept.Result;
        }

        private static void WaitFor(Func<bool> condition)
        {
            // Polls up to 100 times at 50 ms, about five seconds; the final assert rechecks so a
            // condition met during the last sleep still passes.
            for (int i = 0; i < 100 && !condition(); i++)
            {
                Thread.Sleep(50);
            }
            Assert.True(condition());
        }

        [Fact]
        public void LoadShowsTitleAndEmptyAddresses()
        {
            Assert.Equal(typeof(Main).Assembly.GetCustomAttribute<AssemblyTitleAttribute>().Title, form.Text);
            for (int i = 1; i <= 10; i++)
            {
                Assert.Equal("...", Address(i).Text);
            }
        }

        [Fact]
        public void StartConnectsOncePerDistinctAddressAndLocksFields()
        {
            Address(1).Text = "127.0.0.1";
            Address(2).Text = "127.0.0.1";
            Click();

            Accept().Close();
            // Two boxes holding the same address yield a single client thread.
            Assert.Single(ThreadTcpClient.m_ThreadTCP);
            Assert.False(Address(1).Enabled);
            Assert.False(Field<TextBox>("tcptxt00").Enabled);
            Assert.Equal("Stop", Field<Button>("tcpbtt01").Text);
        }

        [Fact]
        public void StartWithNoAddressStartsNothing()
        {
            Click();

            // With every address left unset no thread list is created, yet the form still switches
            // to its running state.
            Assert.Null(ThreadTcpClient.m_ThreadTCP);
            Assert.Equal("Stop", Field<Button>("tcpbtt01").Text);
        }

        [Fact]
        public void RecordsShowInListAndGridNewestFirst()
        {
            Address(1).Text = "127.0.0.1";
            Click();
            int before = ThreadTcpClient.m_ALData.Count;
            using (TcpClient client = Accept())
            {
                // The middle line is not a record, so only two entries are expected, hence before
                // + 2.
                Send(client, "SN0001,Mifare,1,0,04A1B2C3\r\nnot a record\r\nSN0002,EM4100,0,1,0011223344\r\n");
                WaitFor(() => ThreadTcpClient.m_ALData.Count == before + 2);
                Tick();
            }

            string item = Field<ListBox>("tcpltb01").Items[0].ToString();
            Assert.StartsWith("127.0.0.1 DI:0 DO:1-Last communication time: " + DateTime.Now.Year + "/", item);
            Assert.Equal(ThreadTcpClient.m_ALData.Count, Field<DataGridView>("tcpdgv01").Rows.Count);
            // Newest first: SN0002 arrived last, so it fills row 0 and carries the latest time in
            // m_StrLastTime[0].
            Assert.Equal("127.0.0.1,SN0002,EM4100,0,1,0011223344," + ThreadTcpClient.m_StrLastTime[0], Row(0));
            Assert.StartsWith("127.0.0.1,SN0001,Mifare,1,0,04A1B2C3,", Row(1));
        }

        [Fact]
        public void StopClosesConnectionsAndStartWorksAgain()
        {
            Address(1).Text = "127.0.0.1";
            Click();
            using (TcpClient client = Accept())
            {
                Click();

                client.ReceiveTimeout = 5000;
                // Read returns 0 once the form closes its side; the timeout makes a connection
                // left open fail instead of blocking.
                Assert.Equal(0, client.GetStream().Read(new byte[1], 0, 1));
            }
            Assert.True(Address(1).Enabled);
            Assert.Equal("Start", Field<Button>("tcpbtt01").Text);

            // Starting again after a stop must produce a fresh connection to the listener.
            Click();
            Accept().Close();
        }

        [Fact]
        public void RefusedConnectionEndsOnlyItsThread()
        {
            Address(1).Text = "127.0.0.2";
            Address(2).Text = "127.0.0.1";
            Click();
            int before = ThreadTcpClient.m_ALData.Count;
            using (TcpClient client = Accept())
            {
                // Thread 0 belongs to the refused address and should end on its own while thread 1
                // keeps reading.
                WaitFor(() => !ThreadTcpClient.m_ThreadTCP[0].IsAlive);
                Send(client, "SN0003,Mifare,1,1,AABBCCDD\r\n");
                WaitFor(() => ThreadTcpClient.m_ALData.Count == before + 1);
                Assert.True(ThreadTcpClient.m_ThreadTCP[1].IsAlive);
            }
            // The test host outlives an exception that leaves a background thread, which would end the
            // program under Mono; run here, the thread body fails the test if its exception escapes.
            ThreadTcpClient.Thread_funTCP(string.Format("127.0.0.2${0}$0", Field<TextBox>("tcptxt00").Text));
            Click();
            Assert.Equal("Start", Field<Button>("tcpbtt01").Text);
        }
    }
}
