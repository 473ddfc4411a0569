/*
 * Handles parameter management and manual serial traffic for the main form: moving the borderless
 * window, querying and writing device parameters for the selected tab, exporting and importing AT
 * command files, storing the enter-config-mode frame in intocmdflg.ini, manual and timed sends
 * with byte counters, and the step-by-step guide. Parameters live in six AT_Cmd boxes, the lora
 * parameter structure and the UART and LORA1 formula controls. Exports and the on-close save join
 * those sources into one text of CRLF-terminated AT lines. The import splits that text back into
 * single commands and offers each to the boxes, then to the formula and lora parsers. The
 * last-saved file is loaded once when the form loads and rewritten when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using System.Threading;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Net.Json;

namespace Lora_To_4G_win7_debugger
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set by LoadAllParasTripItem_Click after each query; true when that query returned a
        /// non-empty reply.
        /// </summary>
        bool freshOver = false;

        byte[] lorawkMode = new byte[4] {0x01,0x04,0x02,0x20};  //lora传输方式

        /// <summary>
        /// Mirrors the checked state of RxBoxHEXShowToolStripMenuItem; only
        /// RxBoxHEXShowToolStripMenuItem_Click changes it.
        /// </summary>
        bool rxlogstate = false;    //rx日志显示格式，true启用HEX，false关闭HEX

        /// <summary>
        /// Handed to the Map constructor the first time btGuide_Click runs.
        /// </summary>
        private List<cbpair> paraslist = new List<cbpair>();    //配置项列表，包含配置项类型、配置项名称、配置项解析函数
        /// <summary>
        /// A relative path, so it resolves against the working directory; read in MainForm_Load and
        /// deleted and rewritten in MainForm_FormClosed.
        /// </summary>
        string lastSeletedParamsfile = "lastSeletedParams.at";    //上一次"导出选中配置"操作时保存参数的文件名称

        /// <summary>
        /// True only between MouseDown and MouseUp; MouseMove moves the window only while it is
        /// set.
        /// </summary>
        bool mouseDown=false;   //label11窗体移动标志
        /// <summary>
        /// Running total of bytes sent by the manual send button and the send timer; button2_Click
        /// sets it back to 0.
        /// </summary>
        int manSendCnt=0;       //通讯测试发送字节数

        //*******************************//
        //  配置选项卡 - 串口公式模块    //
        //*******************************//
        string[] dJsonCmds = { "UARTDJSONFMT", "LORA1DJSONFMT", "LORA2DJSONFMT" };
        /// <summary>
        /// These three arrays list command names in the same UART, LORA1, LORA2 order as dJsonCmds.
        /// </summary>
        string[] formulaCmds = { "UARTFORMULA", "LORA1FORMULA", "LORA2FORMULA" };
        string[] optCmds = { "UARTDJSONOPT", "LORA1DJSONOPT", "LORA2DJSONOPT" };

        Form imagefm = new Form();      //图片同步处理模块

        /// <summary>
        /// Elapsed is wired to mainSendTimer_cb in the constructor; the callback updates its label
        /// through update.UpdateText rather than setting Text directly.
        /// </summary>
        System.Timers.Timer mainSendTimer=new System.Timers.Timer();    //主界面定时发送

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The port behind uart is checked with port.IsOpen before every query, write and manual
        /// send.
        /// </summary>
        private UartControl uart = null;        //串口控制器
        /// <summary>
        /// The six boxes are always visited in the same order, UT, UART, NETAT, ETH, MQTT, HTTP,
        /// when saving; when loading, each command goes to the first box that returns "OK".
        /// </summary>
        private AT_Cmd g_cmdBoxUT = null;       //各种AT指令组
        private AT_Cmd g_cmdBoxUART = null;
        private AT_Cmd g_cmdBoxNETAT = null;
        private AT_Cmd g_cmdBoxETH = null;

        private AT_Cmd g_cmdBoxMQTT = null;
        private AT_Cmd g_cmdBoxHTTP = null;



        /// <summary>
        /// btParaShow_Click makes this form visible and then fills it from one of the six boxes.
        /// </summary>
        private paraCfgForm paraShowform = null;    //参数显示窗口

        

        private loraA39C_T400A30S1a lora = new loraA39C_T400A30S1a();   //lora解析
        /// <summary>
        /// Passed to saveParaAsFile in both exports and in the on-close save.
        /// </summary>
        private loraA39C_T400A30S1a.lora_Params plora=new loraA39C_T400A30S1a.lora_Params(false); //lora参数的 结构体
        /*结构体中包含了lora中各种参数*/

        App_string strHandle = new App_string();            //字符串处理函数
        bool[] dataGridView_clik_add_f = new bool[3];       //串口公式模块 点击数据生成按键 过滤bit标志
        /// <summary>
        /// Each sender is built from two command names, an option command first and a data command
        /// second.
        /// </summary>
        TimeSendUserData pTimeSendUart = new TimeSendUserData("UARTTMSENDOPT", "UARTTMDT");      //uart定时发送
        TimeSendUserData pTimeSendLora1 = new TimeSendUserData("LORA1TMSENDOPT", "LORA1TMDT");   



        List<TimeSendData> initData = new List<TimeSendData>();         //定时发送数据初始化

        /// <summary>
        /// An AutoResetEvent created signalled lets the first WaitOne through at once; after that,
        /// each WaitOne blocks until the next Set.
        /// </summary>
        AutoResetEvent TimSendadding = new AutoResetEvent(true);
        string TimSendadderr = "";

        /// <summary>
        /// Used to set label text from code that may run off the UI thread, such as the send timer
        /// callback.
        /// </summary>
        UartControl.ControlUpdate update = new UartControl.ControlUpdate();     //页面更新委托

        /// <summary>
        /// button1_Click sets it back to 0 together with its label.
        /// </summary>
        int rcvCnt = 0;        //串口接收计数

        DialogForm admstateform = new DialogForm("", "", 100);


        /// <summary>
        /// InitializeComponent runs first so that defaultInit and the rest of the constructor find
        /// the designer controls already created.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            Assembly asm = Assembly.GetExecutingAssembly();
            // The base name must match the embedded Resources file; "guidinfos" is read from it as
            // JSON text here and again in btGuide_Click.
            ResourceManager rm = new ResourceManager("Lora_To_4G_win7_debugger.Properties.Resources", asm);
            string infos = rm.GetString("guidinfos");
            jsonobjs = new Json(infos);

            defaultInit();      //默认数据投放在各个容器中

            // The timer is only wired here, not started; something must set Enabled or call Start
            // before any timed send happens.
            mainSendTimer.Elapsed += new ElapsedEventHandler(mainSendTimer_cb);

        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Blocks the UI thread for one second before the last-saved parameters are pushed into
            // the boxes.
            Thread.Sleep(1000);
            // atfileLoadToboxes returns silently when the file does not exist, so the first run
            // starts with the defaults from defaultInit.
            atfileLoadToboxes(lastSeletedParamsfile);   //载入最后一次保存的配置（软件关闭前的最后一次配置，保存在主文件夹内的文件lastSeletedParamsfile中）
        }

        /// <summary>
        /// Records where the window and the cursor are at press time; MouseMove works from these as
        /// a baseline.
        /// </summary>
        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
            winPx = this.Location.X;
            winPy = this.Location.Y;
            mousePx = Control.MousePosition.X;
            mousePy = Control.MousePosition.Y;
        }

        private void Form1_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
        }

        /// <summary>
        /// Moves the window by how far the cursor moved since the last event. For example, window
        /// at (100,100) and cursor from (500,300) to (510,295) moves the window to (110,95).
        /// </summary>
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                int x = Control.MousePosition.X;
                int y = Control.MousePosition.Y;
                winPx += x - mousePx;
                winPy += y - mousePy;
                this.Location = new Point(winPx, winPy);
                // The cursor position is saved again after each move, so the next event only adds
                // the new delta and earlier movement is not counted twice.
                mousePx = Control.MousePosition.X;
                mousePy = Control.MousePosition.Y;
            }
        }

        /// <summary>
        /// Chooses the AT_Cmd box by the clicked button's name and passes the button along to
        /// paraList; a non-button sender or an unknown name does nothing.
        /// </summary>
        private void btParaShow_Click(object sender, EventArgs e)
        {
            Button bt = sender as Button;
            if (bt == null) return;

            switch (bt.Name)
            {
                case "btUTParaShow":
                    paraShowform.Visible = true;
                    paraShowform.paraList(g_cmdBoxUT,bt);
                    break;
                case "btUARTParaShow":
                    paraShowform.Visible = true;
                    paraShowform.paraList(g_cmdBoxUART, bt);
                    break;
                case "btNETATParaShow":
                    paraShowform.Visible = true;
                    paraShowform.paraList(g_cmdBoxNETAT, bt);
                    break;
                case "btETHParaShow":
                    paraShowform.Visible = true;
                    paraShowform.paraList(g_cmdBoxETH, bt);
                    break;
                case "btMQTTParaShow":
                    paraShowform.Visible = true;
                    paraShowform.paraList(g_cmdBoxMQTT, bt);
                    break;
                case "btHTTPParaShow":
                    paraShowform.Visible = true;
                    paraShowform.paraList(g_cmdBoxHTTP, bt);
                    break;

                default: break;
            }
        }

        /// <summary>
        /// Queries the device for the selected tab's parameters, and the tab's Text picks the path:
        /// "LORA1" reads every lora parameter on a worker thread, "公式" runs the formula query
        /// handlers on a worker thread, and any other tab queries the checked items of its AT_Cmd
        /// box on the UI thread.
        /// </summary>
        private void btSearchParas_Click(object sender, EventArgs e)
        {
            TabPage tb = tabParaBoxes.SelectedTab;      //当前選項

            AT_Cmd params_at = null;


            // The port check comes first, so no tab path runs while the port is closed.
            if (!uart.port.IsOpen)
            {
                messagebox_show("请先打开串口！");
            }
            else if (tb.Text == "LORA1")    //lora1   单独处理
            {
                ThreadStart loramanage = () =>
                {
                    // Index 0 selects the first lora channel; an empty result shows a message and
                    // leaves p_lora as it was.
                    loraA39C_T400A30S1a.lora_Params temp = lora.loadAllParams(0);      //查询参数
                    if (lora_ParamsisEmpty(temp))
                    {
                        messagebox_show("lora参数加载失败！");
                        return;
                    }
                    p_lora = temp;      //更新数据
                };

                Thread newthread = new Thread(loramanage);
                newthread.Start();

            }
            else if (tb.Text == "公式")    //公式
            {
                // Only the sections whose checkbox is ticked are queried; the click handlers are
                // called with null arguments.
                ThreadStart fmtdatamanage = () =>
                {
                    if (ckuartFmt.Checked)
                    {
                        btUartDtJsonFmtInq_Click(null, null);
                    }

                    if (ckloraFmt.Checked)
                    {
                        btLora1DtJsonFmtInq_Click(null, null);
                    }
                };

                Thread newthread = new Thread(fmtdatamanage);
                newthread.Start();
            }
            else
            {
                // Looks one level down, inside Panels on the tab; when more than one AT_Cmd sits
                // there, the last one found is used.
                foreach (Control ctl in tb.Controls)
                {
                    if (ctl is Panel)   //找到放置所有配置选项的面板
                    {
                        Panel pl = ctl as Panel;
                        foreach (Control ctr in pl.Controls)    //找到配置区域
                        {
                            if (ctr is AT_Cmd)
                            {
                                params_at = ctr as AT_Cmd;
                            }
                        }
                    }
                }//檢測📱當前選中模塊所屬AT配置類型，調用AT_Cmd中的方法
                if (params_at != null)
                {
                    // The form stays disabled while the query runs synchronously, so no other
                    // click can start a second exchange at the same time.
                    this.Enabled = false;
                    params_at.showCheckedParas_Inq(nowATPwd);
                    this.Enabled = true;
                }

            }
        }

        /// <summary>
        /// Writes the selected tab's parameters to the device using the same three-way split as
        /// btSearchParas_Click: lora on a worker thread, formula sections on a worker thread, any
        /// other tab through its AT_Cmd box.
        /// </summary>
        private void btSetParas_Click(object sender, EventArgs e)
        {
            TabPage tb = tabParaBoxes.SelectedTab;      //当前選項

            AT_Cmd params_at = null;

            if (!uart.port.IsOpen)
            {
                messagebox_show("请先打开串口！");
            }
            else if (tb.Text == "LORA1")    //lora部分，lora每一个TAB页（如果有多个lora），一组按钮都分别实现一组独立的AT指令交互
            {
                ThreadStart loramanage = () =>
                {
                    // Sends whatever p_lora holds at that moment; nothing here checks the result.
                    lora.saveAllParams(p_lora);      //保存参数
                };

                Thread newthread = new Thread(loramanage);
                newthread.Start();

            }
            else if (tb.Text == "公式")    //公式
            {
                ThreadStart fmtdatamanage = () =>
                {
                    if (ckuartFmt.Checked)
                    {
                        btUartDtJsonFmtSet_Click(null, null);
                    }

                    if (ckloraFmt.Checked)
                    {
                        btLora1DtJsonFmtSet_Click(null, null);
                    }
                };

                Thread newthread = new Thread(fmtdatamanage);
                newthread.Start();
            }
            else
            {
                foreach (Control ctl in tb.Controls)
                {
                    if (ctl is Panel)   //找到放置所有配置选项的面板
                    {
                        Panel pl = ctl as Panel;
                        foreach (Control ctr in pl.Controls)    //找到配置区域
                        {
                            if (ctr is AT_Cmd)
                            {
                                params_at = ctr as AT_Cmd;
                            }
                        }
                    }
                }//檢測📱當前選中模塊所屬AT配置類型，調用AT_Cmd中的方法
                if (params_at != null)
                {
                    this.Enabled = false;
                    // The form is disabled for the same reason as in the query handler.
                    params_at.showCheckedParas_Set(nowATPwd);
                    this.Enabled = true;
                }
            }
        }





        /// <summary>
        /// Shows a modal box and blocks the calling thread until it is dismissed; it is also called
        /// from worker threads.
        /// </summary>
        private void messagebox_show(string show)
        {
            if (MessageBox.Show(show) == DialogResult.OK)
            {
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Queries every command in at_info on a worker thread while a modal DialogForm is shown,
        /// counting in tcnt the commands that got an answer.
        /// </summary>
        private void LoadAllParasTripItem_Click(object sender, EventArgs e)
        {
            int tcnt = 0;
            if (!uart.port.IsOpen)
            {
                messagebox_show("请先打开串口！");
                return;
            }
            // The DialogForm is given at_info.Length * 400; for 10 commands that is 4000.
            DialogForm stateform = new DialogForm(at_info.Length * 400);
            string err = "";
            Thread th = new Thread(() =>
            {
                tcnt = 0;
                foreach (string cmd in at_info)
                {
                    string temp = at_param_Query(cmd, nowATPwd);
                    // The query waits for its reply itself; an answered one counts as done.
                    freshOver = !string.IsNullOrEmpty(temp);
                    err = "";
                    Thread th2 = new Thread(() => {     //检查是否超时
                        for (int i = 0; i < 1000; i++)
                        {
                            if (freshOver) return;      //主线程发出完成标志
                            Thread.Sleep(1);
                        }
                        return;
                    });
                    // The loop runs once: an answered query leaves err empty, and an unanswered
                    // one records "timeout".
                    while (true)
                    {
                        if (freshOver == true) break;
                        else//其他情况证明超时
                        {
                            err = "timeout";//记录失败原因
                            break;
                        }
                    }
                    th2.Abort();//跳出带超时时间的线程
                    // Only answered commands raise tcnt, and bfclose_cb compares tcnt with
                    // at_info.Length.
                    if (err == "")
                        tcnt++;
                }
            });
            // When the dialog closes before every command has been counted, the worker thread is
            // aborted.
            stateform.bfclose_cb=() =>
                {
                    if (tcnt < at_info.Length)
                    {
                        th.Abort();
                    }
                };
            // The worker starts before ShowDialog because ShowDialog blocks until the dialog
            // closes.
            th.Start();//開始检查时间
            stateform.ShowDialog ();
        }

        /// <summary>
        /// Exports every parameter of the six boxes, the first lora channel and both formula
        /// sections to a file the user picks.
        /// </summary>
        private void SaveAllParasAsFileTripItem_Click(object sender, EventArgs e)
        {
            FileStream fs;
            SaveFileDialog sfd = new SaveFileDialog();

            string allatcmds = "";
            allatcmds += g_cmdBoxUT.AllParasSave();
            allatcmds += g_cmdBoxUART.AllParasSave();
            allatcmds += g_cmdBoxNETAT.AllParasSave();
            allatcmds += g_cmdBoxETH.AllParasSave();
            allatcmds += g_cmdBoxMQTT.AllParasSave();
            allatcmds += g_cmdBoxHTTP.AllParasSave();
            // Channel 0 of plora; the lines end up in the same text as the box output and are told
            // apart again on import.
            allatcmds += lora.saveParaAsFile(0, plora);

            //串口打包json
            allatcmds += this.FmtParaCmdsGet("UARTDJSONFMT", "UARTFORMULA", "UARTDJSONOPT", this.txtUartDtJsonFmt, this.groupBox3, "txtUartFormula", this.ckuartfmtloraen, this.ckuartfmtneten);
            //lora1打包json
            allatcmds += this.FmtParaCmdsGet("LORA1DJSONFMT", "LORA1FORMULA", "LORA1DJSONOPT", this.txtLora1DtJsonFmt, this.groupBox1, "txtLora1Formula", this.cklorafmtuarten, this.cklorafmtneten);

            sfd.FileName = "All_ATcmds.at";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // FileMode.OpenOrCreate does not truncate, so the old file is deleted first;
                // otherwise a shorter export would leave bytes from the old content at its end.
                if (File.Exists(sfd.FileName)) File.Delete(sfd.FileName);
                fs = new FileStream(sfd.FileName, FileMode.OpenOrCreate);
                // Encoding.Default is the system ANSI code page, the same encoding
                // atfileLoadToboxes uses to read files back.
                byte[] data = Encoding.Default.GetBytes(allatcmds);
                fs.Write(data, 0, data.Length);
                fs.Close();
                fs.Dispose();
            }
        }

        /// <summary>
        /// Like the full export, but the boxes give only their checked parameters and each formula
        /// section is added only when its checkbox is ticked; the lora lines are always included.
        /// </summary>
        private void SaveAllCheckedAsFileTripItem_Click(object sender, EventArgs e)
        {
            FileStream fs;
            SaveFileDialog sfd = new SaveFileDialog();

            string allatcmds = "";
            allatcmds += g_cmdBoxUT.AllCheckedParasSave();
            allatcmds += g_cmdBoxUART.AllCheckedParasSave();
            allatcmds += g_cmdBoxNETAT.AllCheckedParasSave();
            allatcmds += g_cmdBoxETH.AllCheckedParasSave();
            allatcmds += g_cmdBoxMQTT.AllCheckedParasSave();
            allatcmds += g_cmdBoxHTTP.AllCheckedParasSave();
            allatcmds += lora.saveParaAsFile(0, plora);

            if (ckuartFmt.Checked)  //串口打包json
                allatcmds += this.FmtParaCmdsGet("UARTDJSONFMT", "UARTFORMULA", "UARTDJSONOPT", this.txtUartDtJsonFmt, this.groupBox3, "txtUartFormula", this.ckuartfmtloraen, this.ckuartfmtneten);
            if (ckloraFmt.Checked) //lora1打包json
                allatcmds += this.FmtParaCmdsGet("LORA1DJSONFMT", "LORA1FORMULA", "LORA1DJSONOPT", this.txtLora1DtJsonFmt, this.groupBox1, "txtLora1Formula", this.cklorafmtuarten, this.cklorafmtneten);

            sfd.FileName = "Selected_ATcmds.at";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Deleted first for the same reason as in the full export.
                if (File.Exists(sfd.FileName)) File.Delete(sfd.FileName);
                fs = new FileStream(sfd.FileName, FileMode.OpenOrCreate);
                byte[] data = Encoding.Default.GetBytes(allatcmds);
                fs.Write(data, 0, data.Length);
                fs.Close();
                fs.Dispose();
            }
        }

        /// <summary>
        /// Parses one AT command line into the UART or LORA1 formula controls; atfileLoadToboxes
        /// passes one command at a time, each ending in CRLF.
        /// </summary>
        private void loadAtToformulaBox(string atcmd)        //用血淚換來的解析方法
        {
            string[] triger_p = { "TRIG_DISABLE", "TRIG_LEN", "TRIG_MB03" };
            string str_temp;
            // The format text runs from the opening quote to the first quote followed by CRLF. For
            // example, AT+UARTDJSONFMT="{"t":value=%1}" followed by CRLF puts {"t":%1} in the box
            // once "value=%" becomes "%".
            if (atcmd.IndexOf("AT+UARTDJSONFMT=\"") >= 0)   //串口公式区域处理
            {
                str_temp = atcmd.Substring(atcmd.IndexOf("AT+UARTDJSONFMT=\"") + "AT+UARTDJSONFMT=\"".Length);
                string field = str_temp.Substring(0, str_temp.IndexOf("\"\r\n"));
                txtUartDtJsonFmt.Text = field.Replace("value=%", "%");
            }

            // Indices 0 to 9 map to boxes named txtUartFormula1 to txtUartFormula10;
            // AT+UARTFORMULA=2,"x" fills txtUartFormula3. The loop stops after the first box it
            // fills.
            for (int i = 0; i < 10; i++)
            {
                string str_tmp = "AT+UARTFORMULA=" + i + ",\"";
                if (atcmd.IndexOf(str_tmp) >= 0)
                {
                    bool breakf = false;
                    str_temp = atcmd.Substring(atcmd.IndexOf(str_tmp) + str_tmp.Length);
                    string field = str_temp.Substring(0, str_temp.IndexOf("\"\r\n"));
                    string strt_txtbox = "txtUartFormula" + (i + 1);

                    foreach (Control ctl in this.groupBox3.Controls)
                    {
                        if (ctl.Name == strt_txtbox)
                        {
                            ctl.Text = field;
                            breakf = true;
                            break;
                        }
                    }
                    if (breakf)
                    {
                        break;
                    }
                }
            }

            // Five comma-separated fields are read in order: trigger name, two lengths, the lora
            // enable and the net enable, with the last one ending at CRLF. A line with fewer
            // commas throws ArgumentOutOfRangeException from Substring.
            if (atcmd.IndexOf("AT+UARTDJSONOPT=") >= 0)
            {
                str_temp = atcmd.Substring(atcmd.IndexOf("AT+UARTDJSONOPT=") + "AT+UARTDJSONOPT=".Length);

                string field = str_temp.Substring(0, str_temp.IndexOf(","));

                // The trigger name selects its position in triger_p, so TRIG_LEN gives index 1; an
                // unknown name leaves the selection unchanged.
                for (int i = 0; i < 3; i++)
                {
                    if (triger_p[i] == field)
                    {
                        this.cbtriggeru.SelectedIndex = i;
                    }
                }

                str_temp = str_temp.Substring(str_temp.IndexOf(",") + 1);
                field = str_temp.Substring(0, str_temp.IndexOf(","));
                this.txtLen1Uart.Text = field;

                str_temp = str_temp.Substring(str_temp.IndexOf(",") + 1);
                field = str_temp.Substring(0, str_temp.IndexOf(","));
                this.txtLen2Uart.Text = field;

                str_temp = str_temp.Substring(str_temp.IndexOf(",") + 1);
                field = str_temp.Substring(0, str_temp.IndexOf(","));
                // Only the exact text "ENABLE" ticks the box; any other value clears it.
                this.ckuartfmtloraen.Checked = (field == "ENABLE" ? true : false);

                str_temp = str_temp.Substring(str_temp.IndexOf(",") + 1);
                field = str_temp.Substring(0, str_temp.IndexOf("\r\n"));
                this.ckuartfmtneten.Checked = (field == "ENABLE" ? true : false);
            }

            // The LORA1 blocks repeat the UART parsing against groupBox1, cbtrigger1,
            // txtLen1Lora1, txtLen2Lora1 and the two lora checkboxes.
            if (atcmd.IndexOf("AT+LORA1DJSONFMT=\"") >= 0)   //lora1公式区域处理
            {
                str_temp = atcmd.Substring(atcmd.IndexOf("AT+LORA1DJSONFMT=\"") + "AT+LORA1DJSONFMT=\"".Length);
                string field = str_temp.Substring(0, str_temp.IndexOf("\"\r\n"));
                this.txtLora1DtJsonFmt.Text = field.Replace("value=%", "%");
            }

            // Maps indices 0 to 9 to txtLora1Formula1 to txtLora1Formula10, stopping after the
            // first box filled.
            for (int i = 0; i < 10; i++)
            {
                string str_tmp = "AT+LORA1FORMULA=" + i + ",\"";
                if (atcmd.IndexOf(str_tmp) >= 0)
                {
                    bool breakf = false;
                    str_temp = atcmd.Substring(atcmd.IndexOf(str_tmp) + str_tmp.Length);
                    string field = str_temp.Substring(0, str_temp.IndexOf("\"\r\n"));
                    string strt_txtbox = "txtLora1Formula" + (i + 1);

                    foreach (Control ctl in this.groupBox1.Controls)
                    {
                        if (ctl.Name == strt_txtbox)
                        {
                            ctl.Text = field;
                            breakf = true;
                            break;
                        }
                    }
                    if (breakf)
                    {
                        break;
                    }
                }
            }

            // Same five-field layout as the UART option command, and the same exception when
            // fields are missing.
            if (atcmd.IndexOf("AT+LORA1DJSONOPT=") >= 0)
            {
                str_temp = atcmd.Substring(atcmd.IndexOf("AT+LORA1DJSONOPT=") + "AT+LORA1DJSONOPT=".Length);

                string field = str_temp.Substring(0, str_temp.IndexOf(","));

                for (int i = 0; i < 3; i++)
                {
                    if (triger_p[i] == field)
                    {
                        this.cbtrigger1.SelectedIndex = i;
                    }
                }

                str_temp = str_temp.Substring(str_temp.IndexOf(",") + 1);
                field = str_temp.Substring(0, str_temp.IndexOf(","));
                this.txtLen1Lora1.Text = field;

                str_temp = str_temp.Substring(str_temp.IndexOf(",") + 1);
                field = str_temp.Substring(0, str_temp.IndexOf(","));
                this.txtLen2Lora1.Text = field;

                str_temp = str_temp.Substring(str_temp.IndexOf(",") + 1);
                field = str_temp.Substring(0, str_temp.IndexOf(","));
                this.cklorafmtuarten.Checked = (field == "ENABLE" ? true : false);

                str_temp = str_temp.Substring(str_temp.IndexOf(",") + 1);
                field = str_temp.Substring(0, str_temp.IndexOf("\r\n"));
                this.cklorafmtneten.Checked = (field == "ENABLE" ? true : false);
            }
        }

        /// <summary>
        /// Reads an AT command file and sends each command to the first target that takes it. A
        /// missing file returns silently, an empty file or one that does not begin with "AT" shows
        /// a message, and a "formetERR" from any box stops the whole load.
        /// </summary>
        private void atfileLoadToboxes(string fileName)
        {
            string allAtcmds = "";

            if (!File.Exists(fileName)) return;
            FileStream fs = new FileStream(fileName, FileMode.Open);

            if (fs.Length == 0)
            {
                fs.Close();
                fs.Dispose();
                messagebox_show("文件为空！");
                return;
            }
            byte[] bytesdata = new byte[fs.Length];
            fs.Read(bytesdata, 0, bytesdata.Length);
            fs.Close();
            fs.Dispose();
            allAtcmds = Encoding.Default.GetString(bytesdata);
            // The text must start exactly with "AT"; a leading byte-order mark or blank line is
            // rejected.
            if (allAtcmds.IndexOf("AT") != 0)
            {
                messagebox_show("文件格式错误！");
                return ;
            }

            while (true)
            {
                if (allAtcmds == null || allAtcmds.Length == 0)
                {
                    return;
                }
                // Cuts up to and including the CRLF before the next "AT". For
                // "AT+A=1\r\nAT+B=2\r\n", IndexOf gives 6, plus 2 is 8, so the cut is
                // "AT+A=1\r\n".
                string tempcmd = allAtcmds.Substring(0, allAtcmds.IndexOf("\r\nAT")+2);
                string tempret = "";
                // On the last command IndexOf returns -1, so the cut is just "A"; the command is
                // then taken up to its own CRLF instead.
                if (tempcmd == null || tempcmd == ""||tempcmd=="A")
                {
                    tempcmd = allAtcmds.Substring(0, allAtcmds.IndexOf("\r\n") + 2);
                }
                // The consumed part is removed before dispatch, so each continue moves on to the
                // next command.
                allAtcmds = allAtcmds.Substring(tempcmd.Length);

                // "OK" means the box took the command; any answer other than "OK" or "formetERR"
                // passes the command to the next target.
                tempret = g_cmdBoxUT.ParaLoadToBox(tempcmd);
                if (tempret == "OK") { continue; }
                else if (tempret == "formetERR") { messagebox_show("文件格式错误！"); return; }

                tempret = g_cmdBoxUART.ParaLoadToBox(tempcmd);
                if (tempret == "OK") { continue; }
                else if (tempret == "formetERR") { messagebox_show("文件格式错误！"); return; }

                tempret = g_cmdBoxNETAT.ParaLoadToBox(tempcmd);
                if (tempret == "OK") { continue; }
                else if (tempret == "formetERR") { messagebox_show("文件格式错误！"); return; }

                tempret = g_cmdBoxETH.ParaLoadToBox(tempcmd);
                if (tempret == "OK") { continue; }
                else if (tempret == "formetERR") { messagebox_show("文件格式错误！"); return; }

                tempret = g_cmdBoxMQTT.ParaLoadToBox(tempcmd);
                if (tempret == "OK") { continue; }
                else if (tempret == "formetERR") { messagebox_show("文件格式错误！"); return; }

                tempret = g_cmdBoxHTTP.ParaLoadToBox(tempcmd);
                if (tempret == "OK") { continue; }
                else if (tempret == "formetERR") { messagebox_show("文件格式错误！"); return; }


                // Commands that no box accepted go through both formula parsers and then the lora
                // parser; a command that belongs to neither leaves the controls as they were.
                loadAtToformulaBox(tempcmd);    //串口公式区域处理


                loraA39C_T400A30S1a.lora_Params templora = lora.bytesToParaStructure(lora.loadParafromAt(tempcmd, 0), 0);
                // Only a non-empty lora result replaces p_lora, so unrelated lines do not wipe the
                // lora parameters.
                if (lora_ParamsisEmpty(templora)) { continue; }
                else { p_lora = templora; continue;}

            }
        }

        private void LoadParasFromFileTripItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd=new OpenFileDialog();
            
            ofd.Filter="at文件(*.at)|*.at|所有文件(*.*)|*.*";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                atfileLoadToboxes(ofd.FileName);
            }
        }

        private void helpDTUNoRspTripItem_Click(object sender, EventArgs e)
        {
            helpDTUNoRspTripItemForm hl = new helpDTUNoRspTripItemForm();
            hl.ShowDialog();
        }

        /// <summary>
        /// Edits the enter-config-mode frame kept as a hex string in intocmdflg.ini. The file stays
        /// open while the dialog is up, and an empty file shows the built-in default instead.
        /// </summary>
        private void IntoCmdSeStrip_Click(object sender, EventArgs e)
        {
            FileStream fs = new FileStream("intocmdflg.ini", FileMode.OpenOrCreate);
            DialogForm df;

            if (fs.Length == 0)
            {
                df = new DialogForm("设置进入配置模式的标志","请输入进入配置模式的标志(十六进制字符串格式,最长16bytes)：","3C2D3E");
            }
            else
            {
                byte[] intocmd = new byte[fs.Length];
                fs.Read(intocmd, 0, intocmd.Length);
                string temp = Encoding.Default.GetString(intocmd);
                df = new DialogForm("设置进入配置模式的标志", "请输入进入配置模式的标志(十六进制字符串格式,最长16bytes)：", temp);
            }

            df.ShowDialog();
            // An empty result leaves the file as it is.
            if (df.outText != "")
            {
                if (strHandle.DetectHex(df.outText, false))
                {
                    // The limit is 32 hex characters, which at two characters per byte is 16
                    // bytes.
                    if (df.outText.Length > 32)
                    {
                        messagebox_show("超出最大长度！");
                    }
                    else
                    {
                        // The length is set to 0 before writing, so a shorter value leaves nothing
                        // of the old one behind.
                        fs.SetLength(0);
                        // Writes outText.Length bytes; this equals the encoded length because
                        // valid hex text is single-byte in the ANSI code page.
                        fs.Write(Encoding.Default.GetBytes(df.outText), 0, df.outText.Length);
                    }
                }
                else
                {
                    messagebox_show("格式错误！");
                }
            }
            fs.Close();
            fs.Dispose();
        }

        private void btReset_Click(object sender, EventArgs e)
        {
            this.uartTxString("AT+UTRUN\r\n");
        }

        /// <summary>
        /// Sends the stored frame as raw bytes; for example, six hex characters in the file go out
        /// as three bytes.
        /// </summary>
        private void btIntoCmd_Click(object sender, EventArgs e)
        {
            FileStream fs = new FileStream("intocmdflg.ini", FileMode.OpenOrCreate);
            

            if (fs.Length != 0)
            {
                byte[] intocmd = new byte[fs.Length];
                fs.Read(intocmd, 0, intocmd.Length);

                byte[] trans = strHandle.HexStringToBytes(Encoding.Default.GetString(intocmd), false);
                this.uartTxBytes(trans, trans.Length);
            }
            else
            {
                messagebox_show("未设置过进入配置模式的标志，请在菜单栏 编辑 - 自定义进入配置模式标志 设置，或者在配置模式下通过配置选项卡(\"通用参数\"中\"从其他模式进入配置模式的串口帧\")从DTU中读取。");
            }
            fs.Close();
            fs.Dispose();
        }

        /// <summary>
        /// Replaces the contents of intocmdflg.ini with the single string it receives; an array of
        /// any other length is ignored, and the return value is always null.
        /// </summary>
        private static object saveIntoCmdFlgWhenLoad(string[] sender)
        {
            if (sender.Length == 1)
            {
                FileStream fs = new FileStream("intocmdflg.ini", FileMode.OpenOrCreate);
                fs.SetLength(0);
                fs.Write(Encoding.Default.GetBytes(sender[0]), 0, sender[0].Length);
                fs.Close();
                fs.Dispose();
            }
            return null;
        }



        /// <summary>
        /// Saves the same content as the full export to lastSeletedParamsfile, so MainForm_Load can
        /// restore it on the next start.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            FileStream fs;


            string allatcmds = "";
            allatcmds += g_cmdBoxUT.AllParasSave();
            allatcmds += g_cmdBoxUART.AllParasSave();
            allatcmds += g_cmdBoxNETAT.AllParasSave();
            allatcmds += g_cmdBoxETH.AllParasSave();
            allatcmds += g_cmdBoxMQTT.AllParasSave();
            allatcmds += g_cmdBoxHTTP.AllParasSave();
            allatcmds += lora.saveParaAsFile(0, plora);

            //串口打包json
            allatcmds += this.FmtParaCmdsGet("UARTDJSONFMT", "UARTFORMULA", "UARTDJSONOPT", this.txtUartDtJsonFmt, this.groupBox3, "txtUartFormula", this.ckuartfmtloraen, this.ckuartfmtneten);
            //lora1打包json
            allatcmds += this.FmtParaCmdsGet("LORA1DJSONFMT", "LORA1FORMULA", "LORA1DJSONOPT", this.txtLora1DtJsonFmt, this.groupBox1, "txtLora1Formula", this.cklorafmtuarten, this.cklorafmtneten);

            if (File.Exists(lastSeletedParamsfile)) File.Delete(lastSeletedParamsfile);
            fs = new FileStream(lastSeletedParamsfile, FileMode.OpenOrCreate);
            byte[] data = Encoding.Default.GetBytes(allatcmds);
            fs.Write(data, 0, data.Length);
            fs.Close();
            fs.Dispose();

            // Environment.Exit ends the whole process, including any worker threads that are still
            // running.
            Environment.Exit(0);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes the address to the shell, which opens it in the default browser.
            System.Diagnostics.Process.Start("www.module-vendor.example");
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://shop.module-vendor.example");
        }

        /// <summary>
        /// Sends the text of manSendBox once. In HEX mode the text must be space-separated hex
        /// pairs and the byte count is added; otherwise the text is sent with CRLF line endings.
        /// </summary>
        private void btManSend_Click(object sender, EventArgs e)
        {
            if (!uart.port.IsOpen)
            {
                messagebox_show("请先打开串口！");
            }
            else if (sendHexChkBox.Checked)
            {
                // The true argument selects the space-separated format, the same format the HEX
                // checkbox produces when it converts the text.
                if (strHandle.DetectHex(manSendBox.Text, true))
                {
                    byte[] temp = strHandle.HexStringToBytes(manSendBox.Text, true);
                    uartTxBytes(temp,temp.Length);
                    manSendCnt += temp.Length;
                    labelManSendCnt.Text = "发送字节数：" + manSendCnt;
                }
                else
                {
                    messagebox_show("要发送的内容含有非HEX字符，每两个HEX字符空一格！");
                }
            }
            else
            {
                // The value returned by uartTxString is what gets added to the sent-byte count.
                // A line break typed under Mono is LF alone; it goes out as CR LF, as on Windows.
                manSendCnt += this.uartTxString(manSendBox.Text.Replace("\r\n", "\n").Replace("\n", "\r\n"));
                labelManSendCnt.Text = "发送字节数：" + manSendCnt;
            }
        }

        /// <summary>
        /// Converts the box text when the mode changes, so the same content stays in the box in the
        /// other notation.
        /// </summary>
        private void sendHexChkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (sendHexChkBox.Checked)
            {
                manSendBox.Text = strHandle.ASCIIStringToHexString(manSendBox.Text, true);
            }
            else
            {
                manSendBox.Text = strHandle.HexStringToASCIIString(manSendBox.Text, true);
            }
        }



        /// <summary>
        /// Yes converts the text to hex, No converts hex back to text only if the text passes
        /// DetectHex, and Cancel changes nothing.
        /// </summary>
        private void txtRxLog_DoubleClick(object sender, EventArgs e)
        {
            TextBox tb=sender as TextBox;
            DialogResult dr = MessageBox.Show("注意！\r\n\r\n当前将执行以下操作：\r\n1、点击“是”按钮，将输入的文本转换为HEX模式的数据。\r\n2、"+
                "点击“否”按钮，将当前视为HEX数据，转换为ASCII字符串，如果此文本不符合HEX规范，不作任何转换。\r\n3、点击“取消”按钮，不作任何转换。"
                , "格式转换提示", MessageBoxButtons.YesNoCancel);
            if (dr == DialogResult.Yes)
            {
                tb.Text = strHandle.ASCIIStringToHexString(tb.Text, false);
            }
            if (dr == DialogResult.No)
            {
                if (strHandle.DetectHex(tb.Text, false))
                {
                    tb.Text = strHandle.HexStringToASCIIString(tb.Text, false);
                }
            }
        }

        /// <summary>
        /// Repeats the manual send on each tick. It runs on a timer thread, so label updates go
        /// through update.UpdateText.
        /// </summary>
        private void mainSendTimer_cb(object sender, ElapsedEventArgs e)
        {
            if (!uart.port.IsOpen)
            {
                // The timer is stopped before the message appears, so a closed port does not bring
                // up a box on every tick.
                mainSendTimer.Enabled = false;
                messagebox_show("请先打开串口！");
            }
            else if (sendHexChkBox.Checked)
            {
                if (strHandle.DetectHex(manSendBox.Text, true))
                {
                    byte[] temp = strHandle.HexStringToBytes(manSendBox.Text, true);
                    uartTxBytes(temp,temp.Length);
                    manSendCnt += temp.Length;
                    update.UpdateText(labelManSendCnt, "发送字节数：" + manSendCnt);
                }
                else
                {
                    // In this case the timer stays enabled, so the message comes back on the next
                    // tick.
                    messagebox_show("要发送的内容含有非HEX字符，每两个HEX字符空一格！");
                }
            }
            else
            {
                manSendCnt += this.uartTxString(manSendBox.Text.Replace("\r\n", "\n").Replace("\n", "\r\n"));
                update.UpdateText(labelManSendCnt, "发送字节数：" + manSendCnt);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            manSendCnt = 0;
            labelManSendCnt.Text = "发送字节数：" + manSendCnt;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Clears the data held by uart, then sets the receive counter and its label back to 0.
            uart.rcvDataDelete();
            rcvCnt = 0;
            update.UpdateText(labelRcvCnt, "接收字节数：" + rcvCnt);

        }

        private void button3_Click(object sender, EventArgs e)
        {
            manSendBox.Text = "";
        }

        /// <summary>
        /// Sends AT+UTCFGSV2 on a worker thread and waits for a line with OK or ERROR, passing 5000
        /// to uartRxLine. The two checks are complementary, so exactly one message appears.
        /// </summary>
        private void DefaultResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Thread th = new Thread(() =>
            {
                uartTxString("AT+UTCFGSV2\r\n");
                string rsp = uartRxLine(new string[] { "OK", "ERROR" }, 5000);
                if (rsp == null || rsp.IndexOf("OK") < 0)
                {
                    MessageBox.Show("设备无响应，请先确保设备处于AT指令模式，且需要设备打开远程配置升级检测开关。");
                }
                if (rsp != null && rsp.IndexOf("OK") >= 0)
                {
                    MessageBox.Show("恢复用户默认配置成功！");
                }
            });
            th.Start();
        }

        /// <summary>
        /// Same exchange as restoring defaults, with AT+UTCFGSV1 to store the current parameters as
        /// the user defaults.
        /// </summary>
        private void SaveAsDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Thread th = new Thread(() =>
            {
                uartTxString("AT+UTCFGSV1\r\n");
                string rsp = uartRxLine(new string[] { "OK", "ERROR" }, 5000);
                if (rsp == null || rsp.IndexOf("OK") < 0)
                {
                    MessageBox.Show("设备无响应，请先确保设备处于AT指令模式，且需要设备打开远程配置升级检测开关。");
                }
                if (rsp != null && rsp.IndexOf("OK") >= 0)
                {
                    MessageBox.Show("将当前参数成功保存为用户默认配置！");
                }
            });
            th.Start();
        }

        /// <summary>
        /// Flips the menu check and copies it into rxlogstate, which holds the display choice for
        /// the receive log.
        /// </summary>
        private void RxBoxHEXShowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RxBoxHEXShowToolStripMenuItem.Checked = !RxBoxHEXShowToolStripMenuItem.Checked;
            rxlogstate = RxBoxHEXShowToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Runs the guide as a chain of modal forms. Each closed form's rststring names the
        /// Formname of the next group, and the chain starts at group 0.
        /// </summary>
        private void btGuide_Click(object sender, EventArgs e)
        {
            // The Map is built from paraslist only once and then reused.
            if (parasmap == null)
            {
                parasmap = new Map(paraslist);
            }

            Assembly asm = Assembly.GetExecutingAssembly();
            ResourceManager rm = new ResourceManager("Lora_To_4G_win7_debugger.Properties.Resources", asm);
            string infos = rm.GetString("guidinfos");
            string formName;
            JsonTextParser parser = new JsonTextParser();
            JsonObject jobj = parser.Parse(infos);
            Json guideJson = new Json(jobj);

            // The two delegates let the guide form send text and read reply lines through this
            // form's serial routines.
            guide_form gf = new guide_form(guideJson["group"][0], new guide_form.TxString_t(uartTxString), new guide_form.RxLine_t(uartRxLine));
            gf.ShowDialog();
            while (true)
            {
                int i = 0;
                formName = gf.rststring;
                // Searches all groups for the one whose Formname matches; when none matches, i
                // reaches Count and the outer loop ends.
                for (; i < guideJson["group"].Count; i++)
                {
                    if (guideJson["group"][i]["Formname"].jobj.GetValue().ToString() == formName)
                    {
                        gf = new guide_form(guideJson["group"][i], new guide_form.TxString_t(uartTxString), new guide_form.RxLine_t(uartRxLine));
                        gf.ShowDialog();
                        // An empty rststring returns at once, before parasmap.destory() is called.
                        if (gf.rststring == "")
                        {
                            return;
                        }
                        break;
                    }
                }
                if (i == guideJson["group"].Count)
                {
                    break;
                }
            }
            // Reached only when a form names no known group.
            parasmap.destory();
        }
    }
}
