/*
 * Reads and writes a module's periodic-send settings and its indexed hex data list over a serial
 * AT-command link, and holds the serial send and receive helpers and the admin list commands. Each
 * button or cell handler finds its DataGridView, whose Tag is a TimeSendUserData naming the option
 * and data commands, and runs the exchange on a worker thread so the UI is not blocked while a
 * reply is awaited. Each exchange sits between WaitOne and Set on TimSendadding, the handle all
 * these workers share. Messages collect in TimSendadderr until TimSendErrShow displays and clears
 * them. TimeSendBox_Selected must run first, because it sets the grid Tags and hooks the cell
 * clicks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Threading;
using System.IO.Ports;
using System.Text;
using System.Net.Json;

namespace Lora_To_4G_win7_debugger
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Put in front of each periodic-send AT command built in this file; when empty, commands
        /// go out bare.
        /// </summary>
        public static string nowATPwd = "";
        public static Stack<string> guidWinTitlestack = new Stack<string>();

        public static Map parasmap = null;
        public static string deviceVersion = "A100-CL(02A)";

        private static int inq_wait_time = 2000, set_wait_time = 2000;

        /// <summary>
        /// Stored in a grid's Tag: optCmd names the command for the enable flag, response time and
        /// send period, and dataCmd names the command for indexed data entries. The handlers unbox
        /// it with a cast, which throws if Tag holds anything else or is null.
        /// </summary>
        struct TimeSendUserData
        {
            public string optCmd, dataCmd;
            public TimeSendUserData(string _optCmd, string _dataCmd)
            {
                optCmd = _optCmd;
                dataCmd = _dataCmd;
            }
        }
        /// <summary>
        /// One data entry parsed from a query reply: its index and its hex text as the module
        /// returned it.
        /// </summary>
        private class TimeSendData
        {
            public int idx;
            public string dataHex;
            public TimeSendData() { }
            public TimeSendData(int _idx, string _dataHex)
            {
                idx = _idx;
                dataHex = _dataHex;
            }
        }

		/// <summary>
		/// Finds the checkbox and text boxes beside the grid by name prefix, queries the option
		/// command and fills them. For a reply such as "+CMD:ENABLE,35,300\r\n", the checkbox is
		/// ticked, the response box gets 35 and the send-time box 300.
		/// </summary>
		private void loadTimeSendOpt(DataGridView whoSend)
        {
            CheckBox chbopenTimSdOpt = null;
            TextBox txtrspTim = null;
            TextBox txtSendTim = null;
            if (whoSend == null)
                return;
            foreach (Control c in whoSend.Parent.Controls)
            {
                if (c is CheckBox)
                {
                    // IndexOf returning 0 means the name starts with the prefix; if several
                    // controls match, the last one in Controls order wins.
                    if (c.Name.IndexOf("chbopen") == 0)
                    {
                        chbopenTimSdOpt = (CheckBox)c;
                    }
                }
                if (c is TextBox)
                {
                    if (c.Name.IndexOf("txtSendTime") == 0)
                    {
                        txtSendTim = (TextBox)c;
                    }
                    if (c.Name.IndexOf("txtrsptim") == 0)
                    {
                        txtrspTim = (TextBox)c;
                    }
                }
            }
            //AT+PERIODTRANSUART=?
            TimSendadding.WaitOne();
            uartTxString(MainForm.nowATPwd + "AT+" + ((TimeSendUserData)whoSend.Tag).optCmd + "=?\r\n");
            // Waits up to 2000 ms for a reply ending in OK or ERROR.
            string str = uartRxLine(new string[] { "OK", "ERROR" }, 2000);
            TimSendadding.Set();
            // No OK means the query failed or went unanswered; the message is kept and no control
            // is touched.
            if (str.IndexOf("OK") < 0)
            {
                TimSendadderr += ((TimeSendUserData)whoSend.Tag).optCmd + " 查询失败！\r\n";
                return;
            }
            else
            {
                // Keeps the text after the first colon; with no colon, IndexOf gives -1, so the
                // whole reply is kept.
                str = str.Substring(str.IndexOf(":") + 1);
                if (str.IndexOf("ENABLE") == 0)
                {
                    if (chbopenTimSdOpt != null)
                        update.Chkchange(chbopenTimSdOpt, true);
                    // 7 is the length of "ENABLE,", so the remainder starts at the next field.
                    str = str.Substring(str.IndexOf("ENABLE,") + 7);
                }
                else if (str.IndexOf("DISABLE") == 0)
                {
                    if (chbopenTimSdOpt != null)
                        update.Chkchange(chbopenTimSdOpt, false);
                    // 8 is the length of "DISABLE,".
                    str = str.Substring(str.IndexOf("DISABLE,") + 8);
                }
                // A response-time field is read only when a comma follows it; otherwise the
                // remainder is taken as the send time alone.
                if (str.IndexOf(",") > 0)
                {
                    string rspstr = str.Substring(0, str.IndexOf(","));
                    update.UpdateText(txtrspTim, rspstr);
                    str = str.Substring(str.IndexOf(",") + 1);
                }
                // Cuts the remainder at the end of its line, so "300\r\nOK" becomes "300".
                str = str.Substring(0, str.IndexOf("\r\n"));
                try
                {
                    // Text that is not an integer leaves the send-time box as it was.
                    int tim = Convert.ToInt32(str);
                    update.UpdateText(txtSendTim, tim.ToString());
                }
                catch
                {
                    return;
                }
            }
        }
		#region "访问定时回调"
        /// <summary>
        /// Queries the data command and rebuilds the grid from the listed entries, one "index,hex"
        /// per line.
        /// </summary>
        private void loadTimeSendData(DataGridView whoSend)
        {
            List<TimeSendData> list = new List<TimeSendData>();
            TimSendadding.WaitOne();
            uartTxString(MainForm.nowATPwd + "AT+" + ((TimeSendUserData)whoSend.Tag).dataCmd + "=?\r\n");
            //+PERIODUARTDATA:0,BB0001
            string str = uartRxLine(new string[] { "OK", "ERROR" }, 2000);
            TimSendadding.Set();
            if (str.IndexOf("OK") < 0)
            {
                TimSendadderr += ((TimeSendUserData)whoSend.Tag).dataCmd + " 查询失败！\r\n";
                return;
            }
            else
            {
                // Each pass drops text through the next CRLF and reads the line after it. For
                // "X\r\n0,BB01\r\n1,CC\r\nOK\r\n" this yields (0,BB01) and (1,CC), then stops at
                // "OK", which has no comma. The first line is never read as an entry.
                while (true)
                {
                    str = str.Substring(str.IndexOf("\r\n") + 2);
                    if (str.IndexOf(",") < 0)
                    {
                        break;
                    }
                    string strIdx = str.Substring(0, str.IndexOf(","));
                    int idx_t;
                    try
                    {
                        idx_t = Convert.ToInt32(strIdx);
                    }
                    catch
                    {
                        // A line whose index is not an integer also ends the list.
                        break;
                    }
                    string strData = str.Substring(str.IndexOf(",") + 1);
                    strData = strData.Substring(0, strData.IndexOf("\r\n"));
                    list.Add(new TimeSendData(idx_t, strData));
                }
                // The grid belongs to the UI thread, so the rows are rewritten through Invoke.
                whoSend.Invoke(new exe_cb(delegate()
                {
                    // Under Mono a cell left open for editing (EditOnEnter) neither shows the
                    // value set under it nor lets the next click through.
                    whoSend.EndEdit();
                    // Keeps one row after the entries; with 2 entries, rows 0 and 1 are filled and
                    // at least 3 rows exist.
                    for (int i = 0; i < list.Count; i++)
                    {
                        while (whoSend.Rows.Count < i + 2)
                        {
                            whoSend.Rows.Add();
                        }
                        whoSend.Rows[i].Cells[0].Value = list[i].idx;
                        whoSend.Rows[i].Cells[1].Value = list[i].dataHex;
                    }
                    // Removes the row just before the last until list.Count + 1 rows remain, so
                    // the trailing row stays and stale rows go.
                    while (whoSend.Rows.Count > list.Count + 1)
                    {
                        whoSend.Rows.RemoveAt(whoSend.Rows.Count - 2);
                    }
                }));
            }
        }
        /// <summary>
        /// Uses the first DataGridView among the button's siblings and reloads its data on a worker
        /// thread.
        /// </summary>
        private void btInqTimSd_Click(object sender, EventArgs e)
        {
            DataGridView whoSend = null;
            foreach (Control c in (sender as Button).Parent.Controls)
            {
                if (c is DataGridView)
                {
                    whoSend = (DataGridView)c;
                    break;
                }
            }
            if (whoSend == null)
                return;
            Thread th = new Thread(delegate()
            {
                loadTimeSendData(whoSend);
                TimSendErrShow();
            });
            th.Start();
        }
		#endregion
		/// <summary>
		/// Sends the checkbox state and the two boxes' text as typed, for example
		/// "AT+CMD=ENABLE,35,300", and records success or failure.
		/// </summary>
		private void saveTimeSendOpt(DataGridView whoSend)
        {
            CheckBox chbopenTimSdOpt = null;
            TextBox txtrspTim = null;
            TextBox txtSendTim = null;
            if (whoSend == null)
                return;
            foreach (Control c in whoSend.Parent.Controls)
            {
                if (c is CheckBox)
                {
                    if (c.Name.IndexOf("chbopen") == 0)
                    {
                        chbopenTimSdOpt = (CheckBox)c;
                    }
                }
                if (c is TextBox)
                {
                    // Here the send-time box matches when its name contains the prefix anywhere,
                    // not only at the start.
                    if (c.Name.IndexOf("txtSendTime") >= 0)
                    {
                        txtSendTim = (TextBox)c;
                    }
                    if (c.Name.IndexOf("txtrsptim") == 0)
                    {
                        txtrspTim = (TextBox)c;
                    }
                }
            }
            //AT+PERIODTRANSUART=ENABLE,35,300
            string enStr = chbopenTimSdOpt.Checked ? "ENABLE" : "DISABLE";
            string rstStr = txtrspTim.Text;
            string dtStr = txtSendTim.Text;
            TimSendadding.WaitOne();
            uartTxString(MainForm.nowATPwd + "AT+" + ((TimeSendUserData)whoSend.Tag).optCmd + "=" + enStr + "," + rstStr + "," + dtStr + "\r\n");
            string str = uartRxLine(new string[] { "OK", "ERROR" }, 2000);
            // A reply without OK, an unanswered one included, is logged as a failure.
            if (str.IndexOf("OK") < 0)
            {
                TimSendadderr += ((TimeSendUserData)whoSend.Tag).optCmd + " 设置失败！\r\n";
            }
            else
            {
                TimSendadderr += ((TimeSendUserData)whoSend.Tag).optCmd + " 设置成功！\r\n";
            }
            // Released only after the result message is recorded.
            TimSendadding.Set();
        }
		#region "访问定时设置回调"
        private void btSaveTimSd_Click(object sender, EventArgs e)
        {
            DataGridView whoSend = null;
            foreach (Control c in (sender as Button).Parent.Controls)
            {
                if (c is DataGridView)
                {
                    whoSend = (DataGridView)c;
                    break;
                }
            }
            if (whoSend == null)
                return;
            Thread th = new Thread(delegate()
            {
                saveTimeSendOpt(whoSend);
                TimSendErrShow();
            });
            th.Start();
        }
		#endregion
		/// <summary>
		/// Writes the options, then reads back the options and the data, so the controls show what
		/// the module holds after the write. Each step is its own exchange, and reading before the
		/// save would show the old values.
		/// </summary>
		private void btOptSave_Click(object sender, EventArgs e)
        {
            DataGridView whoSend = null;
            foreach (Control c in (sender as Button).Parent.Controls)
            {
                if (c is DataGridView)
                {
                    whoSend = (DataGridView)c;
                    break;
                }
            }
            if (whoSend == null)
                return;
            Thread th = new Thread(delegate()
            {
                saveTimeSendOpt(whoSend);
                loadTimeSendOpt(whoSend);
                loadTimeSendData(whoSend);
                TimSendErrShow();
            });
            th.Start();
        }
		/// <summary>
		/// Adds an empty row on the UI thread; no command is sent until the row's write cell is
		/// clicked.
		/// </summary>
		private void btAddOne_Click(object sender, EventArgs e)
        {
            DataGridView whoSend = null;
            foreach (Control c in (sender as Button).Parent.Controls)
            {
                if (c is DataGridView)
                {
                    whoSend = (DataGridView)c;
                    break;
                }
            }
            if (whoSend == null)
                return;
            whoSend.Rows.Add();
        }
	/// <summary>
	/// Puts the write and delete captions into columns 2 and 3 of every added row, from e.RowIndex
	/// for e.RowCount rows.
	/// </summary>
	private void dataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
            {
                dataGridView[2, i].Value = "写入";
                dataGridView[3, i].Value = "删除";
            }
        }
        /// <summary>
        /// Acts only when the polling tab is selected: it refreshes the button captions, sets each
        /// grid's Tag and hooks each grid's CellClick.
        /// </summary>
        private void TimeSendBox_Selected(TabControlEventArgs e)
        {
            if (e.TabPage.Text != "定时轮询")
                return;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                dataGridView1[2, i].Value = "写入";
                dataGridView1[3, i].Value = "删除";
            }
            // The flag makes the hook happen once per grid; without it, every later selection
            // would add another handler, and one click would start several commands.
            if (dataGridView_clik_add_f[0] == false)
            {
                dataGridView_clik_add_f[0] = true;
                dataGridView1.CellClick += new DataGridViewCellEventHandler(DataGridViewCell_Clik);
            }
            // This Tag is what every handler above unboxes as TimeSendUserData.
            dataGridView1.Tag = pTimeSendUart;
            for (int i = 0; i < dataGridView2.Rows.Count; i++)
            {
                dataGridView2[2, i].Value = "写入";
                dataGridView2[3, i].Value = "删除";
            }
            if (dataGridView_clik_add_f[1] == false)
            {
                dataGridView_clik_add_f[1] = true;
                dataGridView2.CellClick += new DataGridViewCellEventHandler(DataGridViewCell_Clik);
            }
            dataGridView2.Tag = pTimeSendLora1;
        }
        /// <summary>
        /// Passes every tab change to both handlers, and each checks for its own tab.
        /// </summary>
        private void tabParaBoxes_Selected(object sender, TabControlEventArgs e)
        {
            TimeSendBox_Selected(e);

            Lora1ParaBox_Selected(e);
        }

        /// <summary>
        /// Checks that the index is an integer from 0 to 99 and that the data, with spaces removed,
        /// passes strHandle.DetectHex, then sends it. Index "7" and data "BB 00 01" give
        /// "AT+CMD=7,BB0001". Row numbers in messages are 1-based.
        /// </summary>
        private void TimSend_AddOne(int rowidx, string sw, string index, string data)
        {
            int idx = 0;
            try
            {
                idx = Convert.ToInt32(index);
            }
            catch
            {
                TimSendadderr += "第" + (rowidx + 1) + "行序号必须在（0-99）之间！\r\n";
                return;
            }
            if (idx < 0 || idx > 99)
            {
                TimSendadderr += "第" + (rowidx + 1) + "行序号必须在（0-99）之间！\r\n";
                return;
            }
            data = data.Replace(" ", "");
            if (!strHandle.DetectHex(data, false))
            {
                TimSendadderr += "第" + (rowidx + 1) + "行,编号 " + index + " 的HEX数据格式错误！\r\n";
                return;
            }
            TimSendadding.WaitOne();
            uartTxString(MainForm.nowATPwd + "AT+" + sw + "=" + idx + "," + data + "\r\n");
            string str = uartRxLine(new string[] { "OK", "ERROR" }, 2000);
            TimSendadding.Set();
            if (str.IndexOf("OK") < 0)
            {
                TimSendadderr += "轮询数据添加失败！\r\n";
                return;
            }
        }
        /// <summary>
        /// Uses the same index checks, then sends the index with empty data after the comma. It
        /// returns true only when the reply holds OK.
        /// </summary>
        private bool TimSend_DeleteOne(int rowidx, string sw, string index)
        {
            int idx = 0;
            try
            {
                idx = Convert.ToInt32(index);
            }
            catch
            {
                TimSendadderr += "第" + (rowidx + 1) + "行序号必须在（0-99）之间！\r\n";
                return false;
            }
            if (idx < 0 || idx > 99)
            {
                TimSendadderr += "第" + (rowidx + 1) + "行序号必须在（0-99）之间！\r\n";
                return false;
            }
            TimSendadding.WaitOne();
            uartTxString(MainForm.nowATPwd + "AT+" + sw + "=" + idx + ",\r\n");
            string str = uartRxLine(new string[] { "OK", "ERROR" }, 2000);
            TimSendadding.Set();
            if (str.IndexOf("OK") >= 0)
            {
                return true;
            }
            else
            {
                TimSendadderr += "轮询数据删除失败！\r\n";
                return false;
            }
        }
        /// <summary>
        /// Only clicks on column 2 (write) or column 3 (delete) of a data row act; the header row
        /// has index -1.
        /// </summary>
        private void DataGridViewCell_Clik(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 2 || e.ColumnIndex > 3 || e.RowIndex < 0)
                return;
            DataGridView whoSend = sender as DataGridView;
            TimeSendUserData puserdata = (TimeSendUserData)whoSend.Tag;
            // Write needs both the index and the data cell filled; delete needs only the index.
            if (e.ColumnIndex == 2 && whoSend[0, e.RowIndex].Value != null && whoSend[1, e.RowIndex].Value != null)
            {
                Thread th = new Thread(new ThreadStart(delegate()
                {
                    //写，增添
                    TimSend_AddOne(e.RowIndex,
                        puserdata.dataCmd,
                         whoSend[0, e.RowIndex].Value.ToString(),
                        whoSend[1, e.RowIndex].Value.ToString());
                    TimSendErrShow();
                }));
                th.Start();
            }
            if (e.ColumnIndex == 3 && whoSend[0, e.RowIndex].Value != null)
            {
                // The row object is taken on the UI thread before the worker starts, so the
                // removal below targets the clicked row.
                DataGridViewRow row = whoSend.Rows[e.RowIndex];
                Thread th = new Thread(new ThreadStart(delegate()
                {
                    //删，除掉
                    bool deleted = TimSend_DeleteOne(e.RowIndex,
                        puserdata.dataCmd,
                         row.Cells[0].Value.ToString());
                    // On failure the row stays, and the message is shown by TimSendErrShow.
                    if (deleted)
                        whoSend.Invoke(new MethodInvoker(delegate()
                        {
                            // The row is the one clicked, wherever earlier deletes have moved
                            // it, and it is removed only after the module answers OK.
                            whoSend.Rows.Remove(row);
                        }));
                    TimSendErrShow();
                }));
                th.Start();
            }
        }

        /// <summary>
        /// Shows what a polling worker gathered in TimSendadderr, then clears it for the next one.
        /// </summary>
        private void TimSendErrShow()
        {
            string err = TimSendadderr;
            TimSendadderr = "";
            // Nothing is shown when no worker recorded anything.
            if (err != "")
                messagebox_show(err);
        }

		#region 串口应答信息回调、模块指令操作函数
        /// <summary>
        /// Adds cnt to the running byte total and logs the first cnt bytes, as text decoded with
        /// Encoding.Default when rxlogstate is false and as hex otherwise.
        /// </summary>
        public void uart_rcv_cb(byte[] rcvBytes, int cnt)
        {
            rcvCnt += cnt;
            update.UpdateText(labelRcvCnt, "接收字节数：" + rcvCnt);
            if (rxlogstate == false)
            {
                update.AppendText(txtRxLog, Encoding.Default.GetString(rcvBytes, 0, cnt));
            }
            else
            {
                // A space after each chunk keeps it apart from the next one.
                update.AppendText(txtRxLog, strHandle.BytesToHexString(rcvBytes, cnt, true) + " ");
            }
        }
        /// <summary>
        /// Sends the first cnt bytes and echoes them to the transmit log as text.
        /// </summary>
        private void uartTxBytes(byte[] tBytes, int cnt)
        {
            string str = Encoding.Default.GetString(tBytes);
            uart.TxBytes(tBytes, 0, cnt);
            update.AppendText(txtTxLog, str);
        }
        /// <summary>
        /// Sends like uartTxBytes, but writes nothing to the transmit log; bootTxString below does
        /// the same for strings.
        /// </summary>
        private void bootTxBytes(byte[] tBytes, int cnt)
        {
            uart.TxBytes(tBytes, 0, cnt);
        }
        private void bootTxString(string tStr)
        {
            uart.TxString(tStr);
        }
        /// <summary>
        /// Returns the count that uart.TxString reports.
        /// </summary>
        private int uartTxString(string tStr)
        {
            int rcnt = uart.TxString(tStr);
            update.AppendText(txtTxLog, tStr);
            return rcnt;
        }
        /// <summary>
        /// Reads until one of endflg appears or timeout milliseconds pass; callers here search the
        /// result for OK or ERROR.
        /// </summary>
        private string uartRxLine(string[] endflg, int timeout)
        {
            return uart.RxLine(endflg, timeout);
        }
        private byte[] uartRxBytesLine(string[] endflg, int timeout)
        {
            return uart.RxBytesLine(endflg, timeout);
        }
        private byte[] uartRxBytesLine(int timeout)
        {
            return uart.RxBytesLine(timeout);
        }
        /// <summary>
        /// Sets the title and text of admstateform through update; outtim does not take part.
        /// </summary>
        private void admstateform_show(string til, string instruction, int outtim)
        {
            update.UpdateText(admstateform.title, til);
            update.UpdateText(admstateform.stateText, instruction);
            return;
        }
        /// <summary>
        /// Sends cmd unchanged and returns null unless the reply contains "+" + cmd + ":". The text
        /// after it is split at commas, with CRLF removed from the last field only. "+X:2,5\r\n"
        /// gives ["2", "5"].
        /// </summary>
        private List<string> cmdinq(string cmd, string[] endflg, int timeout)
        {
            List<string> listres = new List<string>();
            uartTxString(cmd);
            //error<ERROR>
            //+AT+LORAWKMODE:2  OK/ERROR
            string str = uartRxLine(endflg, timeout);
            if (str.IndexOf("+" + cmd + ":") < 0)
            {
                return null;
            }
            str = str.Substring(str.IndexOf("+" + cmd + ":") + ("+" + cmd + ":").Length);
            while (true)
            {
                int idx = str.IndexOf(",");
                string substr;
                if (idx < 0)
                {
                    substr = str.Replace("\r\n", "");
                }
                else
                {
                    substr = str.Substring(0, idx);
                }
                listres.Add(substr);
                if (idx < 0)
                    break;
                str = str.Substring(idx + 1);
            }
            return listres;
        }
        /// <summary>
        /// Sends cmd, drops its echo, and collects CRLF-terminated lines until the rest is exactly
        /// "\r\nOK\r\n". "A\r\nB\r\n\r\nOK\r\n" gives ["A", "B"]. An empty line, or a remainder
        /// without CRLF, ends the loop early, returning what was collected so far.
        /// </summary>
        private List<string> adminq(string cmd)
        {
            List<string> listres = new List<string>();
            uartTxString(cmd);
            //AT+UARTRCVWAY=1
            //OK
            //<OK>
            string str = uartRxLine(new string[] { "OK", "ERROR" }, 1000);
            if (str.IndexOf(cmd) >= 0)
            {
                str = str.Replace(cmd, "");
            }
            while (true)
            {
                if (str == "\r\nOK\r\n")
                    break;
                int idx = str.IndexOf("\r\n");
                if (idx <= 0)
                {
                    return listres;
                }
                listres.Add(str.Substring(0, idx));
                str = str.Substring(idx + 2);
            }
            return listres;
        }
        /// <summary>
        /// Sends "AT+cmd=DEF" and drops its echo. If the reply contains "\r\nOK\r\n", it returns
        /// the first line with its prefix, so "+X:1\r\nOK\r\n" gives "+X:1"; otherwise it returns
        /// an empty string.
        /// </summary>
        private string admdefinq(string cmd)
        {
            string res = "";
            uartTxString("AT+" + cmd + "=DEF\r\n");
            //AT+UARTRCVWAY=1
            //OK
            //<OK>
            string str = uartRxLine(new string[] { "OK", "ERROR" }, 1000);
            if (str.IndexOf("AT+" + cmd + "=DEF\r\n") >= 0)
            {
                str = str.Replace("AT+" + cmd + "=DEF\r\n", "");
            }
            //+PASSWORD:HEX,000001
            //<OK>
            int idx = str.IndexOf("\r\nOK\r\n");
            if (idx < 0)
            {
                return res;
            }
            else
            {
                res = str.Substring(0, str.IndexOf("\r\n"));
                return res;
            }
        }
        /// <summary>
        /// Sends adm in quotes after DEF. The result is true only if the reply contains
        /// "\r\nOK\r\n", so ERROR or no answer gives false. admadd and admdel below follow the same
        /// pattern with ADD and DEL.
        /// </summary>
        private bool admdef(string cmd, string adm)
        {
            uartTxString("AT+" + cmd + "=DEF,\"" + adm + "\"\r\n");
            string str = uartRxLine(new string[] { "OK", "ERROR" }, 1000);
            //<OK>
            if (str.IndexOf("\r\nOK\r\n") < 0)
            {
                return false;
            }
            return true;
        }
        private bool admadd(string cmd, string adm)
        {
            uartTxString("AT+" + cmd + "=ADD,\"" + adm + "\"\r\n");
            //无权限操作或格式错误 ERROR
            //<OK>
            string str = uartRxLine(new string[] { "OK", "ERROR" }, 1000);
            if (str.IndexOf("\r\nOK\r\n") < 0)
            {
                return false;
            }
            return true;
        }
        private bool admdel(string cmd, string adm)
        {
            List<string> listres = new List<string>();
            uartTxString("AT+" + cmd + "=DEL,\"" + adm + "\"\r\n");
            //无权限操作、地址不存在或格式错误 ERROR/<OK>
            string str = uartRxLine(new string[] { "OK", "ERROR" }, 1000);
            if (str.IndexOf("\r\nOK\r\n") < 0)
            {
                return false;
            }
            return true;
        }
		#endregion
    }
}
