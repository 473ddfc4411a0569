/*
 * Configures a device over a serial link with AT commands, and adds a few desktop helpers. Every
 * command starts with nowATPwd and is sent with uartTxString; uartRxLine then collects the reply
 * until it sees "OK" or "ERROR" or a timeout runs out. The data-to-JSON handlers come in pairs per
 * channel (UART is index 0, LORA1 is index 1). Each query sends three commands (output template,
 * ten formulas, trigger options) and writes the parsed answers into that channel's controls; each
 * set sends the same three groups back in the same field order. The file also compares two files
 * byte by byte, spaces hex input into pairs, drives the timed-send timer and opens an image
 * preview form.
 */
using System;
using System.IO;
using System.Text;
using System.Timers;
using System.Drawing;
using System.Net.Json;
using System.Threading;
using System.Windows.Forms;


namespace Lora_To_4G_win7_debugger
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 版本查询
        /// </summary>

        private void VersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The query runs on its own thread, so waiting up to 5000 ms for the reply does not
            // hold up the window; messagebox_show reports the result.
            Thread test=new Thread (delegate (){
            				string smsg="";
		                    uartTxString(nowATPwd+"AT+UTVER=?" + "\r\n");
		                    smsg=uartRxLine(new string[]{"OK", "ERROR"}, 5000);
		                    // A reply is shown only if "+UTVER:" appears after its first
		                    // character; otherwise nothing is shown. For
		                    // "\r\n+UTVER:1.2\r\nOK\r\n" the text between the tag and "\r\nOK\r\n"
		                    // is "1.2".
		                    if(smsg.IndexOf("+UTVER:")>0){
		                    	smsg=smsg.Substring(smsg.IndexOf("+UTVER:")+"+UTVER:".Length);
		                    	smsg=smsg.Substring(0,smsg.IndexOf("\r\nOK\r\n"));
		                    	messagebox_show(smsg);
		                    }
        });
        test.Start();
        }

        /// <summary>
        /// 勾选指定时间发送
        /// </summary>

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box reads mainSendTimeBox as a decimal interval in milliseconds and
            // restarts the send timer; unchecking only stops the timer.
            if (checkBox1.Checked)
            {
                int time = 0;
                try
                {
                    // Text that is not a decimal integer, or one too large for Int32, throws. The
                    // catch unchecks the box, which runs this handler again down the stop branch,
                    // and time stays 0.
                    time = Convert.ToInt32(mainSendTimeBox.Text);
                }
                catch
                {
                    messagebox_show("请输入十进制数数");
                    checkBox1.Checked = !checkBox1.Checked;
                }
                // A zero interval, whether typed or left by a failed parse, leaves the timer
                // stopped.
                if (time == 0)
                {
                    mainSendTimer.Enabled = false;
                    return;
                }
                else
                {
                    // The timer is stopped before the interval changes and started after, so it
                    // restarts with the new period.
                    mainSendTimer.Enabled = false;
                    mainSendTimer.Interval = time;
                    mainSendTimer.Enabled = true;
                }
            }
            else
            	mainSendTimer.Enabled = false;
        }
		
		/// <summary>
		/// In hex mode the text is rebuilt as two-character groups with single spaces. Existing
		/// spaces are removed first, then a space goes after every pair that has more text behind
		/// it. "A1B2C3" becomes "A1 B2 C3", and an odd-length "A1B" becomes "A1 B".
		/// </summary>
		void manSendBox_TextChanged(object sender, EventArgs e)
        {
            if (!sendHexChkBox.Checked)
            {
                return;
            }
            
            int i = 0;
            //16进制转换
            string manSendStrTemp = manSendBox.Text.Replace(" ", "");
            
            string str1;
            string str2;
            // The index steps by 3 because each inserted space makes every pair plus its space
            // three characters long.
            while (i + 2 < manSendStrTemp.Length)
            {
                if ((manSendStrTemp[i + 2] != ' '))
                {
                    str1 = manSendStrTemp.Substring(0, i + 2); ;
                    str2 = manSendStrTemp.Substring(i + 2);
                    manSendStrTemp = str1 + " " + str2;
                }
                i = i + 3;
            }
            // The handler is detached while the text is replaced, so the rewrite does not call
            // this method again. It is attached again afterwards.
            manSendBox.TextChanged -= new System.EventHandler(manSendBox_TextChanged);
            manSendBox.Text = "";
            manSendBox.AppendText(manSendStrTemp);
            manSendBox.TextChanged += new System.EventHandler(manSendBox_TextChanged);
            return;
        }

        /// <summary>
        /// 清空接收框数据
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Clears the received-data text box that belongs to the uart object.
            uart.txBox.Text = "";
        }
        
        private void button6_Click(object sender, EventArgs e)
        {
            // The upgrade code must pass strHandle.DetectHex before it is used. It is then sent
            // unchanged inside AT+UTUPDATE, and no reply is read here.
            if(false== strHandle.DetectHex(textBox1.Text)){
                MessageBox.Show("代码格式错误！\r\n升级代码为十六进制字符串，每两个十六进制代表一个字节！");
                return;
            }

            uartTxString(nowATPwd+"AT+UTUPDATE="+textBox1.Text + "\r\n");
        }

        //文件比较器
        private void FileComperToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One dialog is opened twice, once for each file to compare.
            OpenFileDialog dialog1 = new OpenFileDialog();

            string filename1 = "";

            string filename2 = "";

            if (dialog1.ShowDialog() == DialogResult.OK)
            {
                filename1 = dialog1.FileName;

            }

            if (dialog1.ShowDialog() == DialogResult.OK)
            {
                filename2 = dialog1.FileName;

            }
            // A cancelled dialog leaves its name empty, and nothing is compared.
            if (filename1 == "" || filename2 == "")
                return;

            // Each file is read whole into a buffer sized to its length.
            FileStream fsRead = new FileStream(filename1, FileMode.Open);
            Byte[] bufRead = new Byte[fsRead.Length];
            //读取bufRead的内容 

            fsRead.Read(bufRead, 0, bufRead.Length);

            fsRead.Close();
            fsRead.Dispose();

            fsRead = new FileStream(filename2, FileMode.Open);
            Byte[] bufRead2 = new Byte[fsRead.Length];
            //读取bufRead的内容 

            fsRead.Read(bufRead2, 0, bufRead2.Length);

            fsRead.Close();
            fsRead.Dispose();


            // Only the length of the shorter file is compared, so extra bytes at the end of the
            // longer file never count as a difference.
            int length = bufRead.Length > bufRead2.Length ? bufRead2.Length : bufRead.Length;
            for (int i = 0; i < length; i++)
            {
                // Every differing offset produces its own message. Each message shows up to 100
                // bytes from that offset in both files, decoded with Encoding.Default. With 250
                // comparable bytes and a difference at 180, len is 70.
                if (bufRead[i] != bufRead2[i])
                {
                    int len = (length - i) > 100 ? 100 : length - i;
                    Byte[] bufRead22 = new Byte[len];
                    // One buffer is filled from each file in turn, since both slices have the same
                    // length; each is decoded before it is overwritten.
                    strHandle.bytesCopy(bufRead22, bufRead, i, len);
                    string str = Encoding.Default.GetString(bufRead22);
                    strHandle.bytesCopy(bufRead22, bufRead2, i, len);
                    string str2 = Encoding.Default.GetString(bufRead22);

                    messagebox_show("第" + i + "个数据不相同" + "\r\n文件1为：" + str + "\r\n文件2为：" + str2 + "\r\n");
                }
            }



        }
        //数组转数据公式查询
        void btDtJsonFmtInq_Click(int idx, string FormulaName,TextBox txtdJsonFmt,
                                  GroupBox grpFormula,ComboBox trigger,
                                  TextBox len1,TextBox len2,
                                  CheckBox out1,CheckBox out2) {
            // Sends three queries for the channel chosen by idx and gives each reply 1000 ms. If a
            // reply lacks its "+command:" tag, that group of controls is left unchanged.
            string str = "", regstr;
            int pos;
            string jsonstrings;
            int Formulanum;
            string FormulaString, Formula;
            // A trigger name's position in this array is the combo box index it selects. A name
            // not in the array gives -1, which clears the selection.
            string[] TRIG = { "TRIG_DISABLE", "TRIG_LEN", "TRIG_MB03" };
            
            uartTxString(nowATPwd+"AT+" + dJsonCmds[idx] + "=?\r\n");
            str = uartRxLine(new string[] { "OK", "ERROR" }, 1000);
            regstr = "+" + dJsonCmds[idx] + ":" + "\"";
            
            pos = str.IndexOf(regstr);
            if (0 > pos)
            {
            }
            else
            {
            	jsonstrings=str.Substring(pos + regstr.Length);
            	// The template is the text between the opening quote and the closing "\"\r\n". The
            	// device's "value=%" is shown as "%", as the set path sends "%" as "value=%".
            	update.UpdateText(txtdJsonFmt,jsonstrings.Substring(0,jsonstrings.IndexOf("\"\r\n")).Replace("value=%", "%"));
            }

            uartTxString(nowATPwd+"AT+" + formulaCmds[idx] + "=?\r\n");
            str = uartRxLine(new string[] { "OK", "ERROR" }, 1000);
            regstr = "+" + formulaCmds[idx] + ":";
            pos = str.IndexOf(regstr);
            if (0 > pos)
            {

            }
            else
            {
            	// The ten formulas are matched by number from 0 to 9. Formula n goes into the text
            	// box named FormulaName plus n+1, and holds the text up to the next quote. For
            	// `0,"a+b",1,"c"`, box 1 gets a+b and box 2 gets c.
            	Formulanum=0;
                jsonstrings = str.Substring(pos + regstr.Length);
                do
                {
                    FormulaString = Formulanum + ",\"";

                    if (jsonstrings.IndexOf(FormulaString) >= 0)
                    {
                        foreach (Control con1 in grpFormula.Controls)
                        {
                            if (con1 is TextBox && con1.Name == FormulaName + (Formulanum + 1))
                            {
                                // The remaining reply is cut past each formula it consumes, so
                                // later searches start after it. A number with no matching box is
                                // skipped and leaves the text as it is.
                                jsonstrings = jsonstrings.Substring(jsonstrings.IndexOf(FormulaString) + FormulaString.Length);
                                Formula = jsonstrings.Substring(0, jsonstrings.IndexOf("\""));
                                update.UpdateText(con1, Formula);
                                jsonstrings = jsonstrings.Substring(jsonstrings.IndexOf("\"") + 1);
                                break;
                            }
                        }
                    }
                    Formulanum++;
                } while (Formulanum < 10);
            }

            uartTxString(nowATPwd+"AT+" + optCmds[idx] + "=?\r\n");
            str = uartRxLine(new string[] { "OK", "ERROR" }, 1000);
            regstr = "+" + optCmds[idx] + ":";
            pos = str.IndexOf(regstr);
            if (0 > pos)
            {
            }
            else
            {
            	// The options reply is comma separated: trigger, len1, len2, out1, out2, closed by
            	// "\r\n". "TRIG_LEN,10,20,ENABLE,DISABLE\r\n" selects index 1, fills in 10 and 20,
            	// checks out1 and unchecks out2.
            	jsonstrings = str.Substring(pos + regstr.Length);
                // Invoke returns only after the delegate has run, so the delegate reads the
                // trigger field before the next line cuts it off.
                trigger.Invoke(new exe_cb(delegate() {
                                              trigger.SelectedIndex = Array.IndexOf(TRIG, jsonstrings.Substring(0, jsonstrings.IndexOf(",")));
                }));
                jsonstrings = jsonstrings.Substring(jsonstrings.IndexOf(",") + 1);
                update.UpdateText(len1,jsonstrings.Substring(0, jsonstrings.IndexOf(",")));
                jsonstrings = jsonstrings.Substring(jsonstrings.IndexOf(",") + 1);
                update.UpdateText(len2,jsonstrings.Substring(0, jsonstrings.IndexOf(",")));
                jsonstrings = jsonstrings.Substring(jsonstrings.IndexOf(",") + 1);

                // Any value other than exactly "ENABLE" leaves the box unchecked.
                update.Chkchange(out1, (jsonstrings.Substring(0, jsonstrings.IndexOf(","))== "ENABLE" ? true : false));
                jsonstrings = jsonstrings.Substring(jsonstrings.IndexOf(",") + 1);
                update.Chkchange(out2, (jsonstrings.Substring(0, jsonstrings.IndexOf("\r\n")) == "ENABLE" ? true : false));
            }

        }
        //LORA界面数据转Json数据公式查询触发点击处理函数
        void btLora1DtJsonFmtInq_Click(object sender, EventArgs e)
        {
        	// Index 1 selects the LORA1 entries of dJsonCmds, formulaCmds and optCmds; the UART
        	// handler below passes 0.
        	btDtJsonFmtInq_Click(1,"txtLora1Formula",txtLora1DtJsonFmt,groupBox1,cbtrigger1,txtLen1Lora1,txtLen2Lora1,cklorafmtuarten,cklorafmtneten);
        }
        //UART数据转Json数据公式查询触发点击处理函数
        void btUartDtJsonFmtInq_Click(object sender, EventArgs e)
        {
            btDtJsonFmtInq_Click(0,"txtUartFormula",txtUartDtJsonFmt,groupBox3,cbtriggeru,txtLen1Uart,txtLen2Uart,ckuartfmtloraen,ckuartfmtneten);
        }
        //获取指定json格式转换参数字符串
        String FmtParaCmdsGet(String swjfmt,String swformula,String opt,TextBox txtjson,GroupBox grpFormula,String formula,
                              CheckBox out1,CheckBox out2)
        {
            // Builds the set commands as one string and sends nothing. Unlike the send paths,
            // these lines have no nowATPwd prefix.
            String str="",str1,str2;
            int i;
            String []TRIG = { "TRIG_DISABLE", "TRIG_LEN", "TRIG_MB03" };

            str = "";
            // "%" in the template is written as "value=%", the inverse of the Replace in the query
            // path.
            str2 = "AT+"+swjfmt+"=\"" + txtjson.Text.Replace("%", "value=%") + "\"\r\n";
            str += str2;

            //发送自定义函数公式
            i = 1;
            bool set_f=false;
            // Boxes are numbered from 1 but sent as formula i-1, matching the 0-based numbers the
            // query reads back.
            do
            {
                foreach (Control con1 in grpFormula.Controls)
                {
                    if (con1 is TextBox && con1.Name == formula+i)
                    {
                    	String text="";
                        // The box text is read through Invoke on the control's thread. Full-width
                        // commas and percent signs become their ASCII forms.
                        con1.Invoke(new exe_cb(delegate() {
                                            text= con1.Text.Replace("，", ",").Replace("％", "%");
                                            set_f = true;
                                         }
                                        )
                        );
                        while (set_f != true) ;
                        str2 = "AT+"+swformula+"=" + (i - 1) + ",\"" + text + "\"\r\n";
                        str += str2;
                    }
                }
                i++;
            }while(i<=10);

            //发送触发选项
            str1 = "";
            // Builds the command text without sending it. The trigger and length fields are taken
            // from the controls of the channel being written. No trigger chosen leaves its field
            // empty, and loading that line keeps the box as it is.
            bool uartch = grpFormula == groupBox3;
            // The channel is found by comparing the group box reference with groupBox3, the UART
            // formula group.
            int sel = (uartch ? cbtriggeru : cbtrigger1).SelectedIndex;
            str1 =(sel < 0 ? "" : TRIG[sel]) + ","
                       + (uartch ? txtLen1Uart : txtLen1Lora1).Text + ","
                       + (uartch ? txtLen2Uart : txtLen2Lora1).Text + ","
                       + (out1.Checked ? "ENABLE" : "DISABLE") + ","
                       + (out2.Checked ? "ENABLE" : "DISABLE");
            str2 = "AT+"+opt+"=" + str1 + "\r\n";
            str += str2;
            return str;
        }
        //数组转数据Json公式设置
        void DtJsonFmtSet_Click(int idx, string FormulaName, string txtdJsonFmt,
                                GroupBox grpFormula, int trigger,
                                string len1, string len2, bool out1, bool out2)
        {
            // str collects a line for each step that fails, and they are shown together in one
            // message box at the end.
            string str = "", str1, str2;
            int i;
            String[] TRIG = { "TRIG_DISABLE", "TRIG_LEN", "TRIG_MB03" };
            // The template gets the same "%" to "value=%" mapping as FmtParaCmdsGet.
            txtdJsonFmt = txtdJsonFmt.Replace("%", "value=%");

            uartTxString(nowATPwd+"AT+" + dJsonCmds[idx] + "=\"" + txtdJsonFmt + "\"\r\n");
            str2 = uartRxLine(new string[] { "OK", "ERROR" }, 1000);
            // A reply counts as success if "OK" appears anywhere in it. Anything else, including a
            // timeout, adds a failure line.
            if (str2.IndexOf("OK") >= 0)
            {
            }
            else
            {
                str += "数据转Json功能的用户输出模板设置失败！\r\n";
            }
            //发送各项功能函数公式

            i = 1;
            do
            {
                foreach (Control con1 in grpFormula.Controls)
                {
                    if (con1 is TextBox && con1.Name == FormulaName + i)
                    {
                        bool set_f;
                        string text="";
                        set_f = false;
                        con1.Invoke(new exe_cb(delegate() {
                                            text = con1.Text.Replace("，", ",").Replace("％", "%");
                                            set_f = true;
                                        }
                                      )
                                    );
                        while (false== set_f);
                        // Each formula is sent as soon as its box is found and gets its own 1000
                        // ms wait for a reply, so each one can fail on its own.
                        uartTxString(nowATPwd+"AT+" + formulaCmds[idx] + "=" + (i - 1) + ",\"" + text + "\"\r\n");
                        str2 = uartRxLine(new string[] { "OK", "ERROR" }, 1000);
                        if(str2.IndexOf("OK")>=0)
                        {
                        }
                        else
                        {
                            str += "数据转Json功能的计算公式" + i + "设置失败！\r\n";
                        }
                    }
                }
                i++;
            } while (i<=10);

            //发送触发选项
            str1 = "";
            // The field order matches what the query path parses: trigger, len1, len2, out1, out2.
            // With no trigger chosen (-1, as a query of an unknown one leaves it) nothing is sent
            // and the options count as failed.
            str2 = "";
            if (trigger >= 0)
            {
                str1 = TRIG[trigger] + ","
                           + len1 + ","
                           + len2 + ","
                           + (out1 ? "ENABLE" : "DISABLE") + ","
                           + (out2 ? "ENABLE" : "DISABLE");
                uartTxString(nowATPwd+"AT+" + optCmds[idx] + "=" + str1 + "\r\n");
                str2 = uartRxLine(new string[] { "OK", "ERROR" }, 1000);
            }
            if(str2.IndexOf("OK")>=0)
            {
            }
            else
            {
                str += "数据转Json功能的触发选项设置失败！\r\n";
            }

            if (str != "")
                MessageBox.Show(str);
        }
        //LORA界面数据转Json数据公式设置
        void btLora1DtJsonFmtSet_Click(object sender, EventArgs e)
        {
        	// All control values are read inside one Invoke and passed on as plain values. The
        	// shared routine then needs only the formula group box to reach its controls.
        	bool get_f=false;
        	String[] text=new string[3];
			   int index=0;
			   bool[] boxchecked=new bool[2];
        	txtLora1DtJsonFmt.Invoke(new exe_cb(delegate()
           {
					 text[0]=txtLora1DtJsonFmt.Text;
					 text[1]=txtLen1Lora1.Text;
					 text[2]=txtLen2Lora1.Text;
					 index=cbtrigger1.SelectedIndex;
					 boxchecked[0]=cklorafmtuarten.Checked;
					 boxchecked[1]=cklorafmtneten.Checked;
					 get_f=true;
           }
           )
        );
				while(false==get_f);
            DtJsonFmtSet_Click(1, "txtLora1Formula", text[0], groupBox1,index,text[1],text[2],boxchecked[0], boxchecked[1]);
        }
        //UART界面数据转Json数据公式设置
        void btUartDtJsonFmtSet_Click(object sender, EventArgs e)
        {
        	bool get_f=false;
        	String[] text=new string[3];
			   int index=0;
			   bool[] boxchecked=new bool[2];
        	// Invoke here only picks the thread to run on; the values read are the UART controls,
        	// not the LORA1 box it is called on.
        	txtLora1DtJsonFmt.Invoke(new exe_cb(delegate()
           {
					 text[0]=txtUartDtJsonFmt.Text;
					 text[1]=txtLen1Uart.Text;
					 text[2]=txtLen2Uart.Text;
					 index=cbtriggeru.SelectedIndex;
					 boxchecked[0]=ckuartfmtloraen.Checked;
					 boxchecked[1]=ckuartfmtneten.Checked;
					 get_f=true;
           }
           )
        );
				while(false==get_f);
            DtJsonFmtSet_Click(0, "txtUartFormula", text[0], groupBox3,index,text[1],text[2],boxchecked[0], boxchecked[1]);
        }

        //展示图片
        void pictureBox1_Click(object sender, EventArgs e)
        {
            // Docking with Fill makes the picture follow the form's size, so the 800 by 800 size
            // set here does not last.
            PictureBox pic=new PictureBox();
            pic.BackgroundImage=Properties.Resources.数据转换;
			pic.BackgroundImageLayout=ImageLayout.Stretch;
			pic.Size = new System.Drawing.Size(800, 800);
			pic.Dock=DockStyle.Fill;

            this.imagefm.Size=new Size(775+45,634+96);
            this.imagefm.WindowState=FormWindowState.Normal;
          	this.imagefm.Icon=this.Icon;
           	this.imagefm.Controls.Add(pic);
	        // A form shown with Show is disposed when it closes, so the close handler puts a new
	        // Form in imagefm for the next preview.
	        this.imagefm.FormClosed+=new FormClosedEventHandler(imagefm_close);
			this.imagefm.StartPosition = FormStartPosition.CenterScreen;
            this.imagefm.Show();

        }
        
        //图片预览关闭时处理函数
        void imagefm_close(object sender, FormClosedEventArgs e)
        {
        	this.imagefm=new Form();
        }
        void Lora1ParaBox_Selected(TabControlEventArgs e)
        {
			// The warning appears only when the selected tab is titled "LORA1".
			if(e.TabPage.Text!="LORA1")
				return;
			System.Windows.Forms.MessageBox.Show("强烈建议设置LORA参数前先读取参数，否则可能破环LORA的原来参数！");
        }
        
        void checkBox14_CheckedChanged(object sender, System.EventArgs e)
        {
			// checkBox14 sets both format boxes to its own state.
			if(this.checkBox14.Checked){
				this.ckuartFmt.Checked=true;
				this.ckloraFmt.Checked=true;
			}else{
				this.ckuartFmt.Checked=false;
				this.ckloraFmt.Checked=false;
			}
        }
        
        void httpreqHeaderSet_click(object sender, System.EventArgs e)
        {
        	// The HTTP header form gets this form's send and receive methods, so it works over the
        	// same serial link.
        	httpReqSetForm httpform=new httpReqSetForm(
        			 									new httpReqSetForm.TxString_t(this.uartTxString),
        			 									new httpReqSetForm.RxLine_t(this.uartRxLine));
        	httpform.Show();
        	return;
        }
        
        void userdefReset_click(object sender, System.EventArgs e)
        {
        	// Both default-parameter commands run on a worker thread and wait up to 5000 ms.
        	// Success is reported only when "OK" appears after the first character of the reply.
        	Thread threadtest=new Thread(delegate(){
        		string resp;
        		uartTxString(nowATPwd+"AT+UTCFGSV1\r\n");
        		resp=uartRxLine(new string[]{"OK","ERROR"},5000);
        		if(resp.IndexOf("OK")>0)
        			messagebox_show("恢复用户默认参数成功！");
        		else
        			messagebox_show("恢复用户默认参数失败！");
        		return;
        	});
        	threadtest.Start();
        }
        
        void loadAsUserDef_click(object sender, System.EventArgs e)
        {
        	// Same pattern as the restore above, with AT+UTLDASDEF in place of AT+UTCFGSV1.
        	Thread threadtest=new Thread(delegate(){
        		string resp;
        		uartTxString(nowATPwd+"AT+UTLDASDEF\r\n");
        		resp=uartRxLine(new string[]{"OK","ERROR"},5000);
        		if(resp.IndexOf("OK")>0)
        			messagebox_show("将当前设备使用参数设为用户默认参数成功！");
        		else
        			messagebox_show("将当前设备使用参数设为用户默认参数失败！");
        		return;
        	});
        	threadtest.Start();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not from a finalizer;
            // the base Form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
