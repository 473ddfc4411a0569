using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Lora_To_4G_win7_debugger
{
    /// <summary>
    /// The serial link to the device. The open button opens the port with the settings chosen in
    /// the combo boxes and closes it again. A reader thread of its own hands every received chunk
    /// to g_rcv_cb and keeps it for RxLine/RxBytesLine until the next send.
    /// </summary>
    public class UartControl
    {
        public SerialPort port = new SerialPort();
        public TextBox txBox = null;        //发送日志
        public TextBox rcvBox = null;       //接收日志

        public delegate void dataRcvBytes_cb_t(byte[] rcvBytes, int cnt);
        public dataRcvBytes_cb_t g_rcv_cb = null;

        private ComboBox combPort, combBaud, combData, combStop, combParity;
        private Button btOpen;
        private ControlUpdate update = new ControlUpdate();

        private Thread rcvThread = null;
        private volatile bool rcvRun = false;
        /// <summary>
        /// What arrived since the last send and has not been taken by RxLine/RxBytesLine yet.
        /// </summary>
        private List<byte> rcvBuf = new List<byte>();
        private object rcvLock = new object();

        public UartControl(ComboBox port, ComboBox baud, ComboBox data, ComboBox stop, ComboBox parity, Button open)
        {
            combPort = port;
            combBaud = baud;
            combData = data;
            combStop = stop;
            combParity = parity;
            btOpen = open;

            combPort.Items.AddRange(SerialPort.GetPortNames());
            if (combPort.Items.Count > 0)
                combPort.SelectedIndex = 0;
            combBaud.SelectedIndex = combBaud.Items.IndexOf("115200");
            combData.SelectedIndex = combData.Items.IndexOf("8");
            combStop.SelectedIndex = combStop.Items.IndexOf("1");
            combParity.SelectedIndex = 0;       //无校验

            btOpen.Text = "打开串口";
            btOpen.Click += new EventHandler(btOpen_Click);
            // Mono's Environment.Exit waits for every thread to stop, and one that is reading the
            // port never does: the reader leaves first.
            AppDomain.CurrentDomain.ProcessExit += delegate { stopReader(); };
        }

        /// <summary>
        /// The reader leaves within one read timeout.
        /// </summary>
        private void stopReader()
        {
            rcvRun = false;
            if (rcvThread != null)
                rcvThread.Join(500);
        }

        private void btOpen_Click(object sender, EventArgs e)
        {
            if (port.IsOpen)
            {
                stopReader();
                port.Close();
                btOpen.Text = "打开串口";
                return;
            }
            try
            {
                port.PortName = combPort.Text;
                port.BaudRate = Convert.ToInt32(combBaud.Text);
                port.DataBits = Convert.ToInt32(combData.Text);
                switch (combStop.Text)
                {
                    case "1.5": port.StopBits = StopBits.OnePointFive; break;
                    case "2": port.StopBits = StopBits.Two; break;
                    default: port.StopBits = StopBits.One; break;
                }
                switch (combParity.SelectedIndex)
                {
                    case 1: port.Parity = Parity.Odd; break;
                    case 2: port.Parity = Parity.Even; break;
                    default: port.Parity = Parity.None; break;
                }
                port.ReadTimeout = 100;
                port.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show("串口打开失败！\r\n" + ex.Message);
                return;
            }
            lock (rcvLock)
            {
                rcvBuf.Clear();
            }
            rcvRun = true;
            rcvThread = new Thread(rcvThreadRun);
            rcvThread.IsBackground = true;
            rcvThread.Start();
            btOpen.Text = "关闭串口";
        }

        /// <summary>
        /// SerialPort.DataReceived never fires under Mono, so the port is read here.
        /// </summary>
        private void rcvThreadRun()
        {
            byte[] buf = new byte[4096];
            while (rcvRun)
            {
                int n;
                try
                {
                    n = port.Read(buf, 0, buf.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception)
                {
                    break;
                }
                if (n <= 0)
                    continue;
                byte[] chunk = new byte[n];
                Array.Copy(buf, chunk, n);
                lock (rcvLock)
                {
                    rcvBuf.AddRange(chunk);
                    Monitor.PulseAll(rcvLock);
                }
                if (g_rcv_cb != null)
                    g_rcv_cb(chunk, n);
            }
        }

        /// <summary>
        /// Drops what arrived before this send, so it is not taken for the reply. A closed port
        /// sends nothing.
        /// </summary>
        public void TxBytes(byte[] bytes, int offset, int count)
        {
            lock (rcvLock)
            {
                rcvBuf.Clear();
            }
            if (port.IsOpen)
                port.Write(bytes, offset, count);
        }

        /// <summary>
        /// Returns the number of bytes written, 0 when the port is closed.
        /// </summary>
        public int TxString(string text)
        {
            byte[] bytes = Encoding.Default.GetBytes(text);
            TxBytes(bytes, 0, bytes.Length);
            return port.IsOpen ? bytes.Length : 0;
        }

        /// <summary>
        /// Length of the received data up to and including the first complete line (ending in
        /// CRLF) that ends with one of endflg; a flag's own trailing CRLF is not counted, so
        /// "OK" and "OK\r\n" both match the line "OK\r\n". -1 when there is no such line yet.
        /// Called with rcvLock held.
        /// </summary>
        private int lineEnd(string[] endflg)
        {
            byte[] data = rcvBuf.ToArray();
            int start = 0;
            for (int i = 0; i + 1 < data.Length; i++)
            {
                if (data[i] != '\r' || data[i + 1] != '\n')
                    continue;
                string line = Encoding.Default.GetString(data, start, i - start);
                foreach (string flg in endflg)
                {
                    string f = flg.EndsWith("\r\n", StringComparison.Ordinal) ? flg.Substring(0, flg.Length - 2) : flg;
                    if (line.EndsWith(f, StringComparison.Ordinal))
                        return i + 2;
                }
                start = i + 2;
                i++;
            }
            return -1;
        }

        /// <summary>
        /// Waits up to timeout ms for a line ending in one of endflg and takes the data up to and
        /// including it. On timeout it takes what arrived when wholeOnTimeout is set, else null.
        /// </summary>
        private byte[] takeLine(string[] endflg, int timeout, bool wholeOnTimeout)
        {
            int deadline = Environment.TickCount + timeout;
            lock (rcvLock)
            {
                while (true)
                {
                    int len = lineEnd(endflg);
                    if (len >= 0)
                    {
                        byte[] ret = rcvBuf.GetRange(0, len).ToArray();
                        rcvBuf.RemoveRange(0, len);
                        return ret;
                    }
                    int left = deadline - Environment.TickCount;
                    if (left <= 0)
                        break;
                    Monitor.Wait(rcvLock, left);
                }
                byte[] all = rcvBuf.ToArray();
                rcvBuf.Clear();
                return wholeOnTimeout ? all : null;
            }
        }

        /// <summary>
        /// All text received since the send up to and including the first line that ends with
        /// one of endflg; on timeout what arrived, "" when nothing did.
        /// </summary>
        public string RxLine(string[] endflg, int timeoutMs)
        {
            return Encoding.Default.GetString(takeLine(endflg, timeoutMs, true));
        }

        /// <summary>
        /// As RxLine, as bytes, but null when no such line arrives in time.
        /// </summary>
        public byte[] RxBytesLine(string[] endflg, int timeout)
        {
            return takeLine(endflg, timeout, false);
        }

        /// <summary>
        /// Whatever arrives within timeout ms (since the send).
        /// </summary>
        public byte[] RxBytesLine(int timeout)
        {
            Thread.Sleep(timeout);
            lock (rcvLock)
            {
                byte[] all = rcvBuf.ToArray();
                rcvBuf.Clear();
                return all;
            }
        }

        /// <summary>
        /// Clears the receive log.
        /// </summary>
        public void rcvDataDelete()
        {
            if (rcvBox != null)
                update.UpdateText(rcvBox, "");
        }

        /// <summary>
        /// Control updates that may be called from any thread; they run on the control's own
        /// thread. Text updates don't wait for it, so the reader thread never stalls while the UI
        /// thread itself waits for a reply (btSearchParas_Click queries on the UI thread).
        /// </summary>
        public class ControlUpdate
        {
            public void UpdateText(Control ctl, string text)
            {
                if (ctl.InvokeRequired)
                    ctl.BeginInvoke(new MethodInvoker(delegate () { ctl.Text = text; }));
                else
                    ctl.Text = text;
            }

            public void AppendText(TextBox box, string text)
            {
                if (box.InvokeRequired)
                    box.BeginInvoke(new MethodInvoker(delegate () { box.AppendText(text); }));
                else
                    box.AppendText(text);
            }

            public void Chkchange(CheckBox chk, bool state)
            {
                if (chk.InvokeRequired)
                    chk.Invoke(new MethodInvoker(delegate () { chk.Checked = state; }));
                else
                    chk.Checked = state;
            }

            public void FormClose(Form fm)
            {
                if (fm.InvokeRequired)
                    fm.Invoke(new MethodInvoker(delegate () { fm.Close(); }));
                else
                    fm.Close();
            }

            /// <summary>
            /// Selects the item (a valuepair) whose value is the one given; no match leaves the
            /// selection as it is.
            /// </summary>
            public void combselectpair(ComboBox comb, string value)
            {
                if (comb.InvokeRequired)
                {
                    comb.Invoke(new MethodInvoker(delegate () { combselectpair(comb, value); }));
                    return;
                }
                for (int i = 0; i < comb.Items.Count; i++)
                {
                    valuepair vp = comb.Items[i] as valuepair;
                    if (vp != null && vp.value == value)
                    {
                        comb.SelectedIndex = i;
                        return;
                    }
                }
            }
        }
    }
}
