using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Lora_To_4G_win7_debugger
{
    /// <summary>
    /// One parameter panel: the entries of at_info whose group tag starts with this panel's group,
    /// each as a check box and one input per parameter. Queries and sets go out through the
    /// delegates given to the constructor. All of it may be called from a worker thread; control
    /// access then goes through Invoke.
    /// </summary>
    public class AT_Cmd : UserControl
    {
        /// <summary>
        /// One AT command: its name, its parameters and how its replies end.
        /// </summary>
        public class at_cmd_info
        {
            /// <summary>
            /// Run with the values after a successful query.
            /// </summary>
            public delegate object inq_cb_t(string[] values);

            public string Name;
            internal string mode;               //"inq" 只读, "inq set" 可读写
            internal string[] paraTitles;
            internal string[] paraTypes;        //sel, str, val, hex
            internal string group;              //"通用参数,all" 第一段为所属面板
            internal string description;
            internal string[] inqEndFlags;
            internal string[] setEndFlags;
            internal int inqWaitTime;
            internal int setWaitTime;
            internal string[][] paraItems;      //sel 的选项 "显示文字,VALUE"
            internal string[] paraDefaults;     //sel 为 VALUE
            internal inq_cb_t inq_cb;
            internal bool isChecked;            //默认选中
            internal bool isSave;               //保存到配置文件（AllParasSave/AllCheckedParasSave）

            /// <summary>
            /// The third kind of reply (exeEndFlags, exeWaitTime) is unused by every entry.
            /// </summary>
            public at_cmd_info(string name, string _mode, string[] titles, string[] types, string _group, string _description,
                string[] inqEndFlags, string[] setEndFlags, string[] exeEndFlags, int inqWaitTime, int setWaitTime, int exeWaitTime,
                string[][] items, string[] defaults, inq_cb_t cb, bool _checked, bool save)
            {
                this.Name = name;
                this.mode = _mode;
                this.paraTitles = titles;
                this.paraTypes = types;
                this.group = _group;
                this.description = _description;
                this.inqEndFlags = inqEndFlags;
                this.setEndFlags = setEndFlags;
                this.inqWaitTime = inqWaitTime;
                this.setWaitTime = setWaitTime;
                this.paraItems = items;
                this.paraDefaults = defaults;
                this.inq_cb = cb;
                this.isChecked = _checked;
                this.isSave = save;
            }

            internal bool canSet
            {
                get { return mode.IndexOf("set") >= 0; }
            }

            public static explicit operator string(at_cmd_info info)
            {
                return info.Name;
            }
        }

        public delegate void TxBytes_t(byte[] tBytes, int cnt);
        public delegate int TxString_t(string str);
        public delegate string RxLine_t(string[] endflg, int timeout);

        private TxString_t txString;
        private RxLine_t rxLine;

        private List<at_cmd_info> infos = new List<at_cmd_info>();     //本面板的指令
        private List<CheckBox> checks = new List<CheckBox>();
        private List<Control[]> inputs = new List<Control[]>();       //每条指令每个参数一个输入框

        private CheckBox _chkSelectAll = null;
        private Button _btUnSelectAll = null;

        public AT_Cmd(at_cmd_info[] all, TxBytes_t _txBytes, TxString_t _txString, RxLine_t _rxLine, string group)
        {
            // Every command is text, so _txBytes is not needed here.
            this.txString = _txString;
            this.rxLine = _rxLine;
            // Laid out at this width; the inputs are anchored left and right, so they follow
            // the width the host gives the box later.
            this.Width = 640;

            int top = 5;
            foreach (at_cmd_info info in all)
            {
                if (info.group.Split(',')[0] != group) continue;

                CheckBox chk = new CheckBox();
                chk.AutoSize = true;
                chk.Text = info.description;
                chk.Checked = info.isChecked;
                chk.Location = new Point(0, top);
                chk.Parent = this;
                top = chk.Bottom + 5;

                Control[] ins = new Control[info.paraTitles.Length];
                for (int i = 0; i < info.paraTitles.Length; i++)
                {
                    Label title = new Label();
                    // Long titles wrap within the left half.
                    title.AutoSize = false;
                    title.Text = info.paraTitles[i];
                    title.Width = this.Width / 2 - 40;
                    title.Height = TextRenderer.MeasureText(title.Text, title.Font, new Size(title.Width, 0), TextFormatFlags.WordBreak).Height + 2;
                    title.Location = new Point(20, top);
                    title.Parent = this;

                    if (info.paraTypes[i] == "sel")
                    {
                        ComboBox cb = new ComboBox();
                        cb.DropDownStyle = ComboBoxStyle.DropDownList;
                        foreach (string item in info.paraItems[i])
                        {
                            int comma = item.LastIndexOf(',');
                            if (comma < 0) continue;
                            valuepair vp = new valuepair();
                            vp.key = item.Substring(0, comma);
                            vp.value = item.Substring(comma + 1);
                            cb.Items.Add(vp);
                        }
                        cb.DisplayMember = "key";
                        cb.ValueMember = "value";
                        cb.SelectedIndex = selIndex(cb, info.paraDefaults[i]);
                        cb.Enabled = info.canSet;
                        ins[i] = cb;
                    }
                    else
                    {
                        TextBox tb = new TextBox();
                        tb.Text = info.paraDefaults[i];
                        tb.ReadOnly = !info.canSet;
                        ins[i] = tb;
                    }
                    ins[i].Location = new Point(this.Width / 2, top - 2);
                    ins[i].Width = this.Width / 2 - 10;
                    ins[i].Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    ins[i].Parent = this;
                    top = Math.Max(title.Bottom, ins[i].Bottom) + 5;
                }
                top += 10;

                infos.Add(info);
                checks.Add(chk);
                inputs.Add(ins);
            }
            this.Height = top;
        }

        /// <summary>
        /// The tab's 全选 box: checking it checks every entry, unchecking it unchecks them.
        /// </summary>
        public CheckBox chkSelectAll
        {
            get { return _chkSelectAll; }
            set
            {
                _chkSelectAll = value;
                if (value != null)
                {
                    value.CheckedChanged += (s, e) => { checkAll(_chkSelectAll.Checked); };
                }
            }
        }

        /// <summary>
        /// The tab's 全不选 button: unchecks every entry and the 全选 box.
        /// </summary>
        public Button btUnSelectAll
        {
            get { return _btUnSelectAll; }
            set
            {
                _btUnSelectAll = value;
                if (value != null)
                {
                    value.Click += (s, e) =>
                    {
                        if (_chkSelectAll != null) _chkSelectAll.Checked = false;
                        checkAll(false);
                    };
                }
            }
        }

        private void checkAll(bool state)
        {
            foreach (CheckBox chk in checks)
            {
                chk.Checked = state;
            }
        }

        /// <summary>
        /// Runs m on the thread that owns the controls.
        /// </summary>
        private void ui(MethodInvoker m)
        {
            if (this.InvokeRequired)
                this.Invoke(m);
            else
                m();
        }

        private bool isChecked(int idx)
        {
            bool ret = false;
            ui(delegate () { ret = checks[idx].Checked; });
            return ret;
        }

        private static int selIndex(ComboBox cb, string value)
        {
            for (int i = 0; i < cb.Items.Count; i++)
            {
                if (((valuepair)cb.Items[i]).value == value) return i;
            }
            return -1;
        }

        /// <summary>
        /// The fields of a parameter text: split on commas outside double quotes, and the quotes
        /// of str values removed. "\"a,b\",5" gives a,b and 5.
        /// </summary>
        private static string[] splitValues(string text, at_cmd_info info)
        {
            List<string> values = new List<string>();
            bool inQuote = false;
            int start = 0;
            for (int i = 0; i <= text.Length; i++)
            {
                if (i == text.Length || (text[i] == ',' && !inQuote))
                {
                    values.Add(text.Substring(start, i - start));
                    start = i + 1;
                }
                else if (text[i] == '"')
                {
                    inQuote = !inQuote;
                }
            }
            for (int i = 0; i < values.Count && i < info.paraTypes.Length; i++)
            {
                string v = values[i];
                if (info.paraTypes[i] == "str" && v.Length >= 2 && v[0] == '"' && v[v.Length - 1] == '"')
                {
                    values[i] = v.Substring(1, v.Length - 2);
                }
            }
            return values.ToArray();
        }

        /// <summary>
        /// Puts the values into the entry's inputs. False, with nothing changed, when their count
        /// differs from the parameters' or a sel value is not among the choices.
        /// </summary>
        private bool setValues(int idx, string[] values)
        {
            bool ret = true;
            ui(delegate ()
            {
                Control[] ins = inputs[idx];
                if (values.Length != ins.Length)
                {
                    ret = false;
                    return;
                }
                for (int i = 0; i < ins.Length; i++)
                {
                    if (ins[i] is ComboBox && selIndex((ComboBox)ins[i], values[i]) < 0)
                    {
                        ret = false;
                        return;
                    }
                }
                for (int i = 0; i < ins.Length; i++)
                {
                    if (ins[i] is ComboBox)
                        ((ComboBox)ins[i]).SelectedIndex = selIndex((ComboBox)ins[i], values[i]);
                    else
                        ins[i].Text = values[i];
                }
            });
            return ret;
        }

        /// <summary>
        /// The entry's parameters as sent: str quoted, sel its VALUE, the rest as typed.
        /// "DISABLE,\"1.2.3.4\",8080"
        /// </summary>
        private string paraText(int idx)
        {
            string ret = "";
            ui(delegate ()
            {
                Control[] ins = inputs[idx];
                for (int i = 0; i < ins.Length; i++)
                {
                    if (i > 0) ret += ",";
                    if (ins[i] is ComboBox)
                    {
                        valuepair vp = ((ComboBox)ins[i]).SelectedItem as valuepair;
                        ret += (vp == null ? "" : vp.value);
                    }
                    else if (infos[idx].paraTypes[i] == "str")
                        ret += "\"" + ins[i].Text + "\"";
                    else
                        ret += ins[i].Text;
                }
            });
            return ret;
        }

        /// <summary>
        /// Queries one entry into its inputs and runs its callback. reply is what came back.
        /// </summary>
        private bool inq(int idx, string pwd, out string reply)
        {
            at_cmd_info info = infos[idx];
            string head = "+" + info.Name + ":";
            txString(pwd + "AT+" + info.Name + "=?\r\n");
            reply = rxLine(info.inqEndFlags, info.inqWaitTime);
            if (reply == null || reply.IndexOf(head) < 0) return false;

            string text = reply.Substring(reply.IndexOf(head) + head.Length);
            if (text.IndexOf("\r\n") >= 0) text = text.Substring(0, text.IndexOf("\r\n"));
            string[] values = splitValues(text, info);
            if (!setValues(idx, values)) return false;
            if (info.inq_cb != null) info.inq_cb(values);
            return true;
        }

        /// <summary>
        /// Sends the entry's inputs. True when the reply holds OK.
        /// </summary>
        private bool set(int idx, string pwd)
        {
            at_cmd_info info = infos[idx];
            if (!info.canSet) return false;
            txString(pwd + "AT+" + info.Name + "=" + paraText(idx) + "\r\n");
            string reply = rxLine(info.setEndFlags, info.setWaitTime);
            return reply != null && reply.IndexOf("OK") >= 0;
        }

        /// <summary>
        /// Queries every checked entry; one message names those that failed.
        /// </summary>
        public void showCheckedParas_Inq(string pwd)
        {
            string err = "";
            string reply;
            for (int i = 0; i < infos.Count; i++)
            {
                if (!isChecked(i)) continue;
                if (!inq(i, pwd, out reply))
                    err += infos[i].Name + "（" + infos[i].description + "）\r\n";
            }
            if (err != "")
                MessageBox.Show("以下参数查询失败：\r\n" + err);
        }

        /// <summary>
        /// Sets every checked entry that can be set; one message names those that failed.
        /// </summary>
        public void showCheckedParas_Set(string pwd)
        {
            string err = "";
            for (int i = 0; i < infos.Count; i++)
            {
                if (!infos[i].canSet || !isChecked(i)) continue;
                if (!set(i, pwd))
                    err += infos[i].Name + "（" + infos[i].description + "）\r\n";
            }
            if (err != "")
                MessageBox.Show("以下参数设置失败：\r\n" + err);
        }

        public bool isCmdInThis(string cmd)
        {
            return infos.FindIndex(x => x.Name == cmd) >= 0;
        }

        /// <summary>
        /// Puts the values into that entry's inputs and sends them. False when the entry is not
        /// in this panel, the values don't fit, or the device does not answer OK.
        /// </summary>
        public bool para_Set(at_cmd_info info, string[] values, string pwd)
        {
            int idx = infos.IndexOf(info);
            if (idx < 0 || !setValues(idx, values)) return false;
            return set(idx, pwd);
        }

        /// <summary>
        /// Queries that entry into its inputs without any message. Returns the reply, null when
        /// the entry is not in this panel.
        /// </summary>
        public string para_Inq(at_cmd_info info, string pwd)
        {
            int idx = infos.IndexOf(info);
            string reply = null;
            if (idx >= 0) inq(idx, pwd, out reply);
            return reply;
        }

        /// <summary>
        /// "AT+NAME=...\r\n" for every entry that is saved to files.
        /// </summary>
        public string AllParasSave()
        {
            string ret = "";
            for (int i = 0; i < infos.Count; i++)
            {
                if (infos[i].isSave)
                    ret += "AT+" + infos[i].Name + "=" + paraText(i) + "\r\n";
            }
            return ret;
        }

        /// <summary>
        /// As AllParasSave, for the checked entries only.
        /// </summary>
        public string AllCheckedParasSave()
        {
            string ret = "";
            for (int i = 0; i < infos.Count; i++)
            {
                if (infos[i].isSave && isChecked(i))
                    ret += "AT+" + infos[i].Name + "=" + paraText(i) + "\r\n";
            }
            return ret;
        }

        /// <summary>
        /// One "AT+NAME=...\r\n" line into its entry's inputs. "OK" when it went in, "formetERR"
        /// when the command is this panel's but the values don't fit, "notThis" otherwise.
        /// </summary>
        public string ParaLoadToBox(string line)
        {
            if (line.IndexOf("AT+") != 0 || line.IndexOf('=') < 0) return "notThis";
            string name = line.Substring(3, line.IndexOf('=') - 3);
            int idx = infos.FindIndex(x => x.Name == name);
            if (idx < 0) return "notThis";

            string text = line.Substring(line.IndexOf('=') + 1);
            if (text.IndexOf("\r\n") >= 0) text = text.Substring(0, text.IndexOf("\r\n"));
            if (!setValues(idx, splitValues(text, infos[idx]))) return "formetERR";
            return "OK";
        }
    }
}
