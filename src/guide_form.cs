/*
 * Builds one page of a step-by-step configuration wizard from a Json description, reads the
 * device's current values for one AT command, and writes the edited values back. On Load, a worker
 * thread sends AT+UTVER=? and then AT+<cmdname>=? through the txcmd and rxcmd delegates while a
 * progress DialogForm is shown modally. The reply is split into one value per entry of the Paras
 * array, and a label plus a ComboBox or TextBox is laid out for each. A button click either steps
 * back through MainForm.guidWinTitlestack, or sends AT+<cmdname>=<values> the same way and, on OK,
 * picks the next page title and leaves it in rststring. The next-page callbacks share wizard state
 * through MainForm.parasmap, so later pages read keys that earlier pages stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net.Json;
using System.Threading;

namespace Lora_To_4G_win7_debugger
{
    /// <summary>
    /// Name and object pair stored by Map; the key is compared with string ==, so matching is exact
    /// and case-sensitive.
    /// </summary>
    public class cbpair
    {
        private string _key;
        private object _value;

        public cbpair(string _key, Object obj)
        {
            this.key = _key;
            this.value = obj;
        }
        public string key { get { return _key; } set { _key = value; } }
        public object value { get { return _value; } set { _value = value; } }
    };
    /// <summary>
    /// String-keyed lookup over a list of cbpair entries, searched in order on every access, so
    /// each lookup costs time in proportion to the number of entries.
    /// </summary>
    public class Map
    {
        private List<cbpair> pair;

        /// <summary>
        /// Keeps the given list itself rather than a copy, so entries added through the indexer
        /// also appear in the caller's list, and destory empties that list too.
        /// </summary>
        public Map(List<cbpair> pairs)
        {
            this.pair = pairs;
        }
        public void destory()
        {
            this.pair.RemoveRange(0, this.pair.Count);
        }
        /// <summary>
        /// Reading a key that is absent returns null rather than throwing.
        /// </summary>
        public object this[string key]
        {
            get
            {
                for (int i = 0; i < pair.Count; i++)
                {
                    if (key == pair[i].key)
                    {
                        return pair[i].value;
                    }
                }
                return null;
            }
            set
            {

                // Assigning updates the first entry with that key; if the loop runs to the end
                // without a match, i equals Count and a new pair is appended, so the setter never
                // adds a second entry for a key already present.
                int i;
                for (i = 0; i < pair.Count; i++)
                {
                    if (key == pair[i].key)
                    {
                        pair[i].value = value;
                        break;
                    }
                }
                if (i == pair.Count)
                {
                    cbpair obj = new cbpair(key, value);
                    pair.Add(obj);
                }

            }
        }
    }
    /// <summary>
    /// Form for one wizard page; its layout, the AT command it edits and its next-step logic all
    /// come from the Json passed to the constructor.
    /// </summary>
    public class guide_form : Form
    {
        private Map settingmap;
        /// <summary>
        /// Signature of the next-page callbacks: they receive the submitted values in Paras order
        /// and return the title of the page to open next, or an empty string.
        /// </summary>
        private delegate string setcb_t(string[] para);
        public delegate int TxString_t(string str);
        /// <summary>
        /// Callers here pass the reply terminators and a wait value, and treat a null or empty
        /// result as no reply.
        /// </summary>
        public delegate string RxLine_t(string[] end_fs, int outtim);
        public TxString_t txcmd;
        public RxLine_t rxcmd;
        private Json info;
        /// <summary>
        /// Parallel arrays indexed like Paras: each field gets a label in ptitle plus a ComboBox in
        /// pitems for sel, or a TextBox in pvalue for val, str, str1 and hex.
        /// </summary>
        private Label[] ptitle;
        private TextBox[] pvalue;
        private ComboBox[] pitems;

        /// <summary>
        /// Stores para[0..2] as flowuartlora, flowuartnet and flowloranet, then goes to the serial
        /// settings page if either uart flow is ENABLE, else to the network protocol page. E.g.
        /// DISABLE, DISABLE, ENABLE leads to the protocol page.
        /// </summary>
        private string flowcb(string[] para)
        {
            MainForm.parasmap["flowuartlora"] = para[0];
            MainForm.parasmap["flowuartnet"] = para[1];
            MainForm.parasmap["flowloranet"] =  para[2];
            if (para[0] == "ENABLE" || para[1] == "ENABLE")
            {
                return "设置串口参数";
            }
            else
            {
                return "设置网络通讯协议";
            }
        }
        /// <summary>
        /// Continues to the protocol page when flowuartnet or flowloranet is ENABLE; otherwise the
        /// wizard stops here, showing the reminder only if flowuartlora is ENABLE. It reads values
        /// that flowcb stored, so that page must have run first.
        /// </summary>
        private string uartcb(string[] para)
        {
            if ((string)MainForm.parasmap["flowuartnet"] == "ENABLE" || (string)MainForm.parasmap["flowloranet"] == "ENABLE")
            {
                return "设置网络通讯协议";
            }
            else
            {
                if ((string)MainForm.parasmap["flowuartlora"] == "ENABLE")
                {
                    MessageBox.Show(this.recommand);
                }
                return "";
            }
        }
        /// <summary>
        /// Stores the chosen protocol and maps it to its first settings page; MQALI and MQONENET
        /// share one page, and an unrecognised value returns an empty string.
        /// </summary>
        private string protocolcb(string[] para)
        {
            MainForm.parasmap["protocol"] = para[0];
            if (para[0] == "TCPUDP")
            {
                return "设置socket1TCP/UDP服务器参数";
            }
            else if (para[0] == "MQTT")
            {
                return "设置MQTT服务器参数";
            }
            else if (para[0] == "MQALI")
            {
                return  "设置要连接的MQTT用户名";
            }
            else if (para[0] == "MQONENET")
            {
                return "设置要连接的MQTT用户名";
            }
            else if (para[0] == "HTTP")
            {
                return "设置HTTP默认请求方法";
            }
            return "";
        }
        /// <summary>
        /// Records socket1's mode and always continues to the socket2 page, whose callback needs
        /// both modes.
        /// </summary>
        private string tcpudphost1cb(string[] para)
        {
            MainForm.parasmap["socket1en"] = para[0];
            return  "设置socket2TCP/UDP服务器参数";
        }
        /// <summary>
        /// Picks the next page from both socket modes, checking socket1 before socket2 and TCPC
        /// before UDPC; both DISABLE ends the wizard. E.g. socket1 UDPC and socket2 TCPC: socket1
        /// is not TCPC but socket2 is, so socket2's modbus page follows. If neither socket is TCPC
        /// or UDPC and they are not both DISABLE, the result is empty.
        /// </summary>
        private string tcpudphost2cb(string[] para)
        {
            MainForm.parasmap["socket2en"] = para[0];
            if (para[0] == "DISABLE" && (string)MainForm.parasmap["socket1en"] == "DISABLE")
            {
                if ((string)MainForm.parasmap["flowuartlora"] == "ENABLE")
                {
                    MessageBox.Show(this.recommand);
                }
                return "";
            }
            else if ((string)MainForm.parasmap["socket1en"] == "TCPC")
            {
                return  "设置socket1modbusRTU/TCP互转";
            }
            else if (para[0] == "TCPC")
            {
                return "设置socket2modbusRTU/TCP互转";
            }
            else if ((string)MainForm.parasmap["socket1en"] == "UDPC")
            {
                return "设置socket1注册包参数" ;
            }
            else if (para[0] == "UDPC")
            {
                return "设置socket2注册包参数" ;
            }
            return "";
        }

        /// <summary>
        /// Socket2's modbus page comes next if socket2 is TCPC; otherwise registration pages start
        /// with the first socket that is not DISABLE.
        /// </summary>
        private string modbusCvt1cb(string[] para)
        {
            if ((string)MainForm.parasmap["socket2en"] == "TCPC")
            {
                return "设置socket2modbusRTU/TCP互转" ;
            }
            else if ((string)MainForm.parasmap["socket1en"] != "DISABLE")
            {
                return "设置socket1注册包参数" ;
            }
            return "设置socket2注册包参数" ;
        }
        /// <summary>
        /// Registration pages start with socket1 unless it is DISABLE.
        /// </summary>
        private string modbusCvt2cb(string[] para)
        {
            if ((string)MainForm.parasmap["socket1en"] != "DISABLE")
            {
                return "设置socket1注册包参数" ;
            }
            return "设置socket2注册包参数" ;
        }
        /// <summary>
        /// Socket2's registration page follows if socket2 is in use; otherwise heartbeat settings
        /// start with socket1.
        /// </summary>
        private string tcpudpreg1cb(string[] para)
        {
            if ((string)MainForm.parasmap["socket2en"] != "DISABLE")
            {
                return "设置socket2注册包参数" ;
            }

            return "设置socket1心跳包参数" ;
        }
        /// <summary>
        /// Heartbeat settings begin with the first socket that is not DISABLE; the result is empty
        /// if both are.
        /// </summary>
        private string tcpudpreg2cb(string[] para)
        {
            if ((string)MainForm.parasmap["socket1en"] != "DISABLE")
            {
                return "设置socket1心跳包参数" ;
            }

            if ((string)MainForm.parasmap["socket2en"] != "DISABLE")
            {
                return "设置socket2心跳包参数";
            }
            return "";
        }


        /// <summary>
        /// Stores socket1's heartbeat time, and socket2's heartbeat page follows if socket2 is in
        /// use. Otherwise socket1's short-connection page follows only when socket1 is TCPC and the
        /// time is exactly the string "0" ("00" does not match); else the wizard ends with the
        /// completion message.
        /// </summary>
        private string tcpudpheart1cb(string[] para)
        {
            MainForm.parasmap["heart1tim"] = para[0];

            if ((string)MainForm.parasmap["socket2en"] != "DISABLE")
            {
                return "设置socket2心跳包参数";
            }
            else
            {
                if ((string)MainForm.parasmap["socket1en"] == "TCPC")
                {
                    if ((string)MainForm.parasmap["heart1tim"] == "0")
                    {

                        return "设置socket1短连接参数" ;

                    }
                }
                MessageBox.Show("向导配置结束！\r\n" + this.recommand);
                return "";
            }

        }

        /// <summary>
        /// Stores socket2's heartbeat time, then offers the short-connection page of each TCPC
        /// socket whose heartbeat time is "0", socket1 first; if neither applies, the wizard ends.
        /// </summary>
        private string tcpudpheart2cb(string[] para)
        {
            MainForm.parasmap["heart2tim"] = para[0];
            if ((string)MainForm.parasmap["socket1en"] == "TCPC")
            {
                if ((string)MainForm.parasmap["heart1tim"] == "0")
                {
                    return "设置socket1短连接参数";
                }
            }
            if ((string)MainForm.parasmap["socket2en"] == "TCPC")
            {
                if ((string)MainForm.parasmap["heart2tim"] == "0")
                {
                    return "设置socket2短连接参数";
                }
            }
            MessageBox.Show("向导配置结束！\r\n" + this.recommand);
            return "";
        }


        /// <summary>
        /// Socket2's short-connection page follows under the same TCPC and "0" test; otherwise the
        /// wizard ends.
        /// </summary>
        private string tcpudpshort1cb(string[] para)
        {
            if ((string)MainForm.parasmap["socket2en"] == "TCPC")
            {
                if ((string)MainForm.parasmap["heart2tim"] == "0")
                {

                    return "设置socket2短连接参数";

                }
            }
            MessageBox.Show("向导配置结束！\r\n" + this.recommand);
            return "";
        }

        /// <summary>
        /// This and the next two callbacks close their branches of the flow: each shows the
        /// completion message with the reminder and returns an empty string.
        /// </summary>
        private string tcpudpshort2cb(string[] para)
        {
            MessageBox.Show("向导配置结束！\r\n" + this.recommand);
            return "";
        }

        private string mqttpub3cb(string[] para)
        {
            MessageBox.Show("向导配置结束！\r\n" + this.recommand);
            return "";
        }

        private string httpheadercb(string[] para)
        {
            MessageBox.Show("向导配置结束！\r\n" + this.recommand);
            return "";
        }

        /// <summary>
        /// Registers each callback under the name a page's setcb entry uses; resultButtons_click
        /// looks handlers up here by that name.
        /// </summary>
        private void mapinit()
        {
             this.settingmap = new Map(cblist);
             settingmap["flowcb"] = new setcb_t(flowcb);
             settingmap["uartcb"] = new setcb_t(uartcb);
             settingmap["protocolcb"] = new setcb_t(protocolcb);
             settingmap["tcpudphost1cb"] = new setcb_t(tcpudphost1cb);
             settingmap["tcpudphost2cb"] = new setcb_t(tcpudphost2cb);
             settingmap["modbus1cb"] = new setcb_t(modbusCvt1cb);
             settingmap["modbus2cb"] = new setcb_t(modbusCvt2cb);
             settingmap["tcpudpreg1cb"] = new setcb_t(tcpudpreg1cb);
             settingmap["tcpudpreg2cb"] = new setcb_t(tcpudpreg2cb);

             settingmap["tcpudpheart1cb"] = new setcb_t(tcpudpheart1cb);
             settingmap["tcpudpheart2cb"] = new setcb_t(tcpudpheart2cb);

             settingmap["tcpudpshort1cb"] = new setcb_t(tcpudpshort1cb);
             settingmap["tcpudpshort2cb"] = new setcb_t(tcpudpshort2cb);

             settingmap["mqttpub3cb"] = new setcb_t(mqttpub3cb);

             settingmap["httpheadercb"] = new setcb_t(httpheadercb);
        }
        /// <summary>
        /// Backing list for settingmap. It is declared after mapinit but is already set when the
        /// constructor calls mapinit, because field initializers run before the constructor body.
        /// </summary>
        private List<cbpair> cblist = new List<cbpair>();

        /// <summary>
        /// InitializeComponent must run first because it attaches guide_form_Load; info and the
        /// delegates are set before the form is shown, which is when Load reads them.
        /// </summary>
        public guide_form(Json _info,TxString_t tx, RxLine_t rx)
        {
            this.InitializeComponent();
            this.mapinit();
            this.info = _info;
            this.txcmd = tx;
            this.rxcmd = rx;
            this.StartPosition = FormStartPosition.CenterParent;
        }
        /// <summary>
        /// Reminder about the LORA, polling and formula tabs, shown whenever the wizard ends and
        /// appended to every completion message.
        /// </summary>
        private string recommand = "如有需要，请在 LORA 选项卡中设置LORA相关参数！\r\n" +
                                   "若用户需要使用定时轮询功能，请在 定时轮询 选项卡中设置相关参数！\r\n" +
                                   "若用户需要使用格式化输出功能，请在 公式 选项卡中设置相关参数！\r\n" ;
        UartControl.ControlUpdate update = new UartControl.ControlUpdate();
        /// <summary>
        /// Title of the page to open next, set by the button handlers; it stays empty on cancel, on
        /// failures and when a callback ends the wizard.
        /// </summary>
        public string rststring = "";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Works in stages: checks the device and reads current values on a worker thread, closes
        /// the form if that fails, then lays out one row per parameter and the buttons, and sizes
        /// the form to fit.
        /// </summary>
        private void guide_form_Load(object sender, EventArgs e)
        {
            int winheigth = 0;
            int wingth = 0;

            this.Text = info["Formname"].jobj.GetValue().ToString();
            // Pushed on each load; the 上一步 handler pops it together with the previous page's
            // title.
            MainForm.guidWinTitlestack.Push(this.Text);


            //左文本 右输入
            int ymax = 1;
            Label labelInfo = new Label();
            labelInfo.Location = new Point(40, 40);
            labelInfo.Parent = this;

            // The tips label spans the form width less 40 on each side, and its height is kept
            // between 50 and 100.
            labelInfo.MaximumSize = new Size(this.Width - 80, 100);
            labelInfo.MinimumSize = new Size(this.Width - 80, 50);
            wingth = this.Width - 40;

            labelInfo.Text = info["info"]["tips"].jobj.GetValue().ToString();
            // Rows are placed from winheigth downward, starting 20 below the tips.
            winheigth = labelInfo.Bottom + 20;


            JsonArrayCollection p = (JsonArrayCollection)info["info"]["Paras"].jobj;
            string rcvcmd = "";
            string[] paralist = new string[p.Count];

            string cmdname = info["info"]["cmdname"].jobj.GetValue().ToString();

            // Modal progress dialog; ShowDialog below blocks until it closes, and the worker
            // closes it through update.FormClose in every branch.
            DialogForm stateform = new DialogForm(2000);
            stateform.title.Text = "参数查询中...";
            stateform.progress.Value = 0;
            Thread th;
            th = new Thread(delegate()
            {
                while (stateform.IsHandleCreated == false);
                 // Version check: the reply must contain MainForm.deviceVersion or the page
                 // refuses to open.
                 txcmd(MainForm.nowATPwd + "AT+UTVER=?\r\n");
                rcvcmd = this.rxcmd(new string[] { "ERROR", "OK\r\n" }, 2000);
                if (rcvcmd == "" || rcvcmd == null)
                {
                    ymax = 3;
                    update.FormClose(stateform);

                }
                else if (rcvcmd.IndexOf(MainForm.deviceVersion) < 0)
                {
                    ymax = 2;
                    update.FormClose(stateform);

                }
                else
                {
                    txcmd(MainForm.nowATPwd + "AT+" + cmdname + "=?\r\n"); ;
                    rcvcmd = this.rxcmd(new string[] { "ERROR", "OK\r\n" }, 2000);
                    // Without OK (an ERROR or no reply) there are no fields to show, as with no
                    // reply to the version query.
                    ymax = 3;
                    if (rcvcmd != null && rcvcmd.IndexOf("OK") >= 0)
                    {
                        // Cuts everything up to and including the "+<cmdname>:" prefix, leaving
                        // the comma-separated values followed by the line ending and OK.
                        rcvcmd = rcvcmd.Substring(rcvcmd.IndexOf("+" + cmdname + ":") + ("+" + cmdname + ":").Length);
                        ymax = 0;
                    }
                    update.FormClose(stateform);
                }
            });
            // If the dialog closes before the worker finishes, the worker is aborted and ymax
            // keeps its last value: 1 if nothing was set, 3 if the second query was still pending.
            stateform.bfclose_cb = delegate () { stateform.progress.Value = 100; th.Abort(); };

            th.IsBackground = true;
            th.Start();
            stateform.ShowDialog();


            // ymax doubles as a status code: 3 no reply, 2 version mismatch, 0 success, 1 dialog
            // closed first. From here on it is reused for layout as the lowest control bottom.
            if (ymax == 1)
            {
                this.Close();
                return;
            }else if(ymax == 3)
            {
                MessageBox.Show("设备无响应！");
                this.Close();
                return ;
            }
            else if (ymax == 2)
            {
                MessageBox.Show("设备版本不是与当前配置向导匹配的版本！", "版本错误提示");
                this.Close();
                return;
            }


            this.ptitle = new Label[p.Count];
            this.pvalue = new TextBox[p.Count];
            this.pitems = new ComboBox[p.Count];
            for (int i = 0; i < p.Count; i++)
            {

                JsonObjectCollection o = (JsonObjectCollection)p[i];
                // Types starting with "str" end at a quote before the comma, or before CRLF for
                // the last field; others end at the comma or CRLF. E.g. val then str with text
                // 1,"ab"\r\nOK\r\n: field 0 is 1, and dropping one more char leaves
                // "ab"\r\nOK\r\n; field 1 is "ab with its leading quote, which the str branch
                // strips for display.
                if (o["type"].GetValue().ToString().IndexOf("str") == 0)
                {
                    paralist[i] = rcvcmd.Substring(0, rcvcmd.IndexOf(i != p.Count -1 ? "\"," : "\"\r\n"));
                    rcvcmd = rcvcmd.Substring(rcvcmd.IndexOf(i != p.Count - 1 ? "\"," : "\"\r\n"));
                    rcvcmd = rcvcmd.Substring(i != p.Count - 1 ? 2 : 3);
                }
                else
                {
                    paralist[i] = rcvcmd.Substring(0, rcvcmd.IndexOf(i != p.Count - 1 ? "," : "\r\n"));
                    rcvcmd = rcvcmd.Substring(rcvcmd.IndexOf(i != p.Count - 1 ? "," : "\r\n"));
                    rcvcmd = rcvcmd.Substring(i != p.Count - 1 ? 1: 2);
                }
                this.ptitle[i] = new Label();
                this.ptitle[i].Location = new Point(60, winheigth);
                this.ptitle[i].Parent = this;
                this.ptitle[i].AutoSize = true;
                // Titles wrap within half the usable width less 40; each input starts 10 right of
                // its title and 2 above it, and stretches to 50 short of wingth.
                this.ptitle[i].MaximumSize = new Size((this.Width - 80) / 2 - 40 , 100);
                this.ptitle[i].MinimumSize = new Size((this.Width - 80) / 2 - 40 , 10);
                this.ptitle[i].Text = o["title"].GetValue().ToString();

                ymax  = this.ptitle[i].Bottom;
                //后面是输入

                if (o["type"].GetValue().ToString() == "sel")
                {
                    JsonArrayCollection keval = (JsonArrayCollection)o["keval"];
                    this.pitems[i] = new ComboBox();
                    this.pitems[i].Parent = this;
                    this.pitems[i].DropDownStyle = ComboBoxStyle.DropDownList;
                    this.pitems[i].FlatStyle = FlatStyle.Popup;
                    this.pitems[i].Location = new Point(ptitle[i].Right + 10, ptitle[i].Top - 2);
                    this.pitems[i].Width = wingth - this.ptitle[i].Right - 50;
                    // The next row starts 5 below whichever of title or input reaches lower.
                    winheigth = this.pitems[i].Bottom > this.ptitle[i].Bottom ? pitems[i].Bottom : ptitle[i].Bottom;
                    winheigth += 5;
                    for (int j = 0; j < keval.Count; j++)
                    {
                        // Each choice displays its show text and carries its value; the click
                        // handler sends the selected value, not the shown text.
                        valuepair vp = new valuepair();
                        vp.key = ((JsonObjectCollection)keval[j])["show"].GetValue().ToString();
                        vp.value = ((JsonObjectCollection)keval[j])["value"].GetValue().ToString(); ;
                        pitems[i].Items.Add(vp);
                    }
                    pitems[i].DisplayMember = "key";
                    pitems[i].ValueMember = "value";
                    update.combselectpair(pitems[i], paralist[i]);
                }
                if (o["type"].GetValue().ToString() == "val")
                {
                    this.pvalue[i] = new TextBox();
                    this.pvalue[i].Parent = this;
                    this.pvalue[i].Location = new Point(ptitle[i].Right + 10, ptitle[i].Top - 2);
                    this.pvalue[i].Width = wingth - this.ptitle[i].Right - 50;
                    winheigth = this.pvalue[i].Bottom > this.ptitle[i].Bottom ? pvalue[i].Bottom : ptitle[i].Bottom;
                    winheigth += 5;
                    this.pvalue[i].Text = paralist[i];
                }
                if (o["type"].GetValue().ToString() == "str")
                {
                    this.pvalue[i] = new TextBox();
                    this.pvalue[i].Parent = this;
                    this.pvalue[i].Location = new Point(ptitle[i].Right + 10, ptitle[i].Top - 2);
                    this.pvalue[i].Width = wingth - this.ptitle[i].Right - 50;
                    this.pvalue[i].Height = 60;
                    winheigth = this.pvalue[i].Bottom > this.ptitle[i].Bottom ? pvalue[i].Bottom : ptitle[i].Bottom;
                    winheigth += 5;
                    // Quotes are removed for display; the click handler wraps str text in quotes
                    // again when sending.
                    this.pvalue[i].Text = paralist[i].Replace("\"", "");
                }
                if (o["type"].GetValue().ToString() == "str1")
                {
                    this.pvalue[i] = new TextBox();
                    this.pvalue[i].Parent = this;
                    this.pvalue[i].Location = new Point(ptitle[i].Right + 10, ptitle[i].Top - 2);
                    this.pvalue[i].Multiline = true;
                    this.pvalue[i].ScrollBars = ScrollBars.Vertical;
                    this.pvalue[i].Width = wingth - this.ptitle[i].Right - 50;
                    this.pvalue[i].Height = 150;
                    winheigth = this.pvalue[i].Bottom > this.ptitle[i].Bottom ? pvalue[i].Bottom : ptitle[i].Bottom;
                    winheigth += 5;
                    // Quotes are removed for display; str1 goes back length-prefixed and unquoted.
                    this.pvalue[i].Text = paralist[i].Replace("\"", "");
                }
               if (o["type"].GetValue().ToString() == "hex")
                {
                    this.pvalue[i] = new TextBox();
                    this.pvalue[i].Parent = this;
                    this.pvalue[i].Location = new Point(ptitle[i].Right + 10, ptitle[i].Top - 2);
                    this.pvalue[i].Width = wingth - this.ptitle[i].Right - 50;
                    winheigth = this.pvalue[i].Bottom > this.ptitle[i].Bottom ? pvalue[i].Bottom : ptitle[i].Bottom;
                    winheigth += 5;
                    this.pvalue[i].Text = paralist[i];
                    // Double-clicking converts between text and hex; see hexbox_doubleclick.
                    this.pvalue[i].DoubleClick += hexbox_doubleclick;
                }

            }
            int buttonLeft = 40;
            // Each button object's first member supplies the caption (its name) and the Tag (its
            // value); the caption decides what a click does.
            JsonArrayCollection buttons = (JsonArrayCollection)info["info"]["buttons"].jobj;
            for (int i = 0; i < buttons.Count; i++)
            {
                //底部按钮
                Button button = new Button();
                button.Parent = this;
                button.Location = new Point(buttonLeft, winheigth + 20);
                button.Text = ((JsonObjectCollection)buttons[i])[0].Name;
                button.Tag = ((JsonObjectCollection)buttons[i])[0].GetValue();
                button.AutoSize = true;

                // Buttons run left to right, 10 apart, on one row 20 below the last field.
                buttonLeft += 10 + button.Width;
                button.Click += resultButtons_click;
                ymax = button.Bottom;
            }

            // ymax is now the bottom of the last button, or of the last title when there are no
            // buttons; the form gets 50 more below it.
            this.Height = ymax + 50;

        }
        /// <summary>
        /// Converts a hex field in place: Yes encodes the text as hex, No decodes it only when
        /// App_string.DetectHex accepts it, and Cancel leaves it unchanged.
        /// </summary>
        private void hexbox_doubleclick(object sender, EventArgs e)
        {
            App_string appstr = new App_string();
            TextBox obj = sender as TextBox;
            DialogResult rst = MessageBox.Show("注意！\r\n\r\n" +
                            "当前将执行以下操作：\r\n" +
                            "1、点击“是”按钮，将输入的文本转换为HEX模式的数据。\r\n" +
                            "2、点击“否”按钮，将当前视为HEX数据，转换为ASCII字符串，如果此文本不符合HEX规范，不作任何转换。\r\n" +
                            "3、点击“取消”按钮，不作任何转换。", "格式转换提示", MessageBoxButtons.YesNoCancel);
            if (rst == DialogResult.Yes)
            {
                obj.Text = appstr.ASCIIStringToHexString(obj.Text, false);
            }
            if (rst == DialogResult.No)
            {
                if (appstr.DetectHex(obj.Text, false))
                {
                    obj.Text = appstr.HexStringToASCIIString(obj.Text, false);
                }
            }
        }
        /// <summary>
        /// Dispatches on the caption: 取消 closes, 上一步 goes back, and any other caption first submits
        /// the fields to the device.
        /// </summary>
        private void resultButtons_click(object sender, EventArgs e)
        {
            Button thisbtn = sender as Button;
            if(thisbtn.Text == "取消")
            {
                this.Close();
            }else if(thisbtn.Text == "上一步")
            {
                // Removes this page's title, then pops the previous one into rststring; that page
                // pushes its title again when it loads, so the stack does not grow. With no
                // previous title, the form just closes and rststring stays empty.
                MainForm.guidWinTitlestack.Pop();
                if (MainForm.guidWinTitlestack.Count == 0)
                {
                    this.Close();
                }
                else
                {
                    this.rststring = MainForm.guidWinTitlestack.Pop();
                    this.Close();
                }
            }
            else
            {
                // A setcb of "0" means no callback, so the button's Tag names the next page; any
                // other value names an entry registered in mapinit.
                string cbhandle = info["info"]["setcb"].jobj.GetValue().ToString();
                if(cbhandle == "0")
                {
                    this.rststring = thisbtn.Tag as string;
                }
                string parastr = "";
                //参数载入
                JsonArrayCollection p = (JsonArrayCollection)info["info"]["Paras"].jobj;
                string[] paralist = new string[p.Count];
                // Builds the comma-separated AT arguments in Paras order: sel sends the selected
                // value, str is quoted, str1 is length-prefixed, and other types go as typed.
                // paralist keeps the unquoted values for the callback.
                for (int i = 0; i < p.Count; i++)
                {
                    if (i != 0)
                    {
                        parastr += ",";
                    }
                    JsonObjectCollection o = (JsonObjectCollection)p[i];
                    if (o["type"].GetValue().ToString() == "sel")
                    {
                        parastr = parastr + ((valuepair)pitems[i].SelectedItem).value;
                        paralist[i] = ((valuepair)pitems[i].SelectedItem).value;
                    }
                    else
                    {
                        paralist[i] = pvalue[i].Text;
                        if (o["type"].GetValue().ToString() == "str")
                        {
                            parastr = parastr + "\"" + pvalue[i].Text + "\"";
                        }else if (o["type"].GetValue().ToString() == "str1")
                        {
                            // "str1" is sent as its byte count under Encoding.Default (the system
                            // ANSI code page), then CRLF, then the text with one trailing CRLF
                            // removed. For "ab" the parameter is "2\r\nab". A line break typed under
                            // Mono is LF alone; it goes out as CR LF, as on Windows.
                            string typed = pvalue[i].Text.Replace("\r\n", "\n").Replace("\n", "\r\n");
                            int utf8strlen = System.Text.Encoding.Default.GetBytes(typed).Length;
                            string dealstr = typed.EndsWith("\r\n") ? typed.Substring(0, typed.Length - 2) : typed; ;
                            parastr = parastr + utf8strlen + "\r\n" + dealstr;
                        }
                        else
                        {
                            parastr += pvalue[i].Text;
                        }
                    }

                }

                //发送参数判定
                int sta = 0;
                string cmdname = info["info"]["cmdname"].jobj.GetValue().ToString();
                DialogForm stateform = new DialogForm(2000);
                stateform.title.Text = "参数设置中...";
                stateform.progress.Value = 0;
                Thread th;
                th = new Thread(delegate()
                {
                    string rcvcmd = "";
                    // Same send-and-wait pattern as in Load, with a wait value of 1000: sta
                    // becomes 3 for no reply, 1 for OK and 2 for anything else, such as ERROR.
                    txcmd(MainForm.nowATPwd + "AT+" + cmdname + "=" + parastr + "\r\n");
                    rcvcmd = this.rxcmd(new string[] { "ERROR", "OK\r\n" }, 1000);
                    if (rcvcmd == null || rcvcmd == "")
                    {
                        sta = 3;
                        update.FormClose(stateform);

                    }
                    else if (rcvcmd.IndexOf("OK") >= 0)
                    {
                        sta = 1;
                        update.FormClose(stateform);

                    }
                    else
                    {
                        sta = 2;
                        update.FormClose(stateform);
                    }
                });
                stateform.bfclose_cb = delegate () { th.Abort(); Thread.Sleep(100); };
                th.IsBackground = true;
                th.Start();
                stateform.ShowDialog();
                if (sta == 3)
                {
                    MessageBox.Show("设备无响应！");
                    this.rststring = "";
                    this.Close();
                    return;
                }else if (sta == 2)
                {
                    MessageBox.Show("参数设置失败！");
                    this.rststring = "";
                    this.Close();
                    return;
                }
                string cbstr = "";
                // After an OK, 完成 and 下一步 both run the page's callback; only a non-empty result
                // replaces rststring, so with setcb "0" the Tag stored earlier stays.
                if (thisbtn.Text == "完成")
                {
                    if (cbhandle != "0")
                    {
                        cbstr = ((setcb_t)(settingmap[cbhandle]))(paralist);
                    }
                    if (cbstr != "")
                    {
                        this.rststring = cbstr;
                    }
                    this.Close();
                    return;
                }else  if (thisbtn.Text == "下一步")
                {
                    if (cbhandle != "0")
                    {
                        cbstr = ((setcb_t)(settingmap[cbhandle]))(paralist);
                    }
                    
                    if (cbstr != "")
                    {
                        this.rststring = cbstr;
                    }

                    this.Close();
                    return;
                }
                else
                {
                    // Any other caption goes straight to the page named in its Tag.
                    this.rststring = thisbtn.Tag as string;
                    this.Close();
                    return;
                }
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(guide_form));
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(607, 383);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "guide_form";
            this.Text = "guide_form";
            this.Load += new System.EventHandler(this.guide_form_Load);
            this.ResumeLayout(false);
        }
    }
}
