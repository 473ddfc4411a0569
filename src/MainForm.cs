/*
 * Edits the settings of a LoRa radio module and the device's AT-command parameters from a Windows
 * Forms window. It exchanges commands with the device through the uartTxString, uartTxBytes and
 * uartRxLine helpers. loraParaRefresh packs the LoRa input controls into the shared plora
 * structure as bytes and bit fields. The p_lora property runs that packing on the UI thread so a
 * worker thread can read the result, and its setter stores new parameters and hands them to a view
 * for display. singlePara_set and at_param_Query route a named AT command to the first command box
 * that claims it. The device actions run on worker threads, wait for each reply with a timeout and
 * report the outcome in a message box.
 */
namespace Lora_To_4G_win7_debugger
{
    using System;
    using System.Threading;
    using System.Windows.Forms;

    public partial class MainForm : Form
    {
        private Json jsonobjs;
        private int winPx;
        private int winPy;
        private int mousePx;
        private int mousePy;
        private ToolStripMenuItem 端口设置ToolStripMenuItem;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem SaveAllParasAsFileTripItem;
        private ToolStripMenuItem SaveAllCheckedAsFileTripItem;
        private ToolStripMenuItem LoadAllParasTripItem;
        private GroupBox transmitBox;
        private Button btSearchDev;
        private ComboBox combParity;
        private Label label4;
        private ComboBox combStop;
        private Label label3;
        private ComboBox combData;
        private ComboBox combBaud;
        private Label labelBaud;
        private ComboBox combCom;
        private Label label1;
        private Label labelCmoNum;
        private TabControl tabLog;
        private TabPage tabPage3;
        private TextBox txtTxLog;
        private TabPage tabPage4;
        private TextBox txtRxLog;
        private ToolStripMenuItem LoadParasFromFileTripItem;
        private Button btSearchParas;
        private Button btSetParas;
        private ToolStripMenuItem 帮助ToolStripMenuItem;
        private ToolStripMenuItem helpDTUNoRspTripItem;
        private ToolStripMenuItem 关于ToolStripMenuItem;
        private Button btReset;
        private Button btIntoCmd;
        private ToolStripMenuItem 设备ToolStripMenuItem;
        private ToolStripMenuItem IntoCmdSetStrip;
        private LinkLabel linkLabel1;
        private LinkLabel linkLabel2;
        private Label labelRcvCnt;
        private Button button1;
        private ToolStripMenuItem FactoryResetToolStripMenuItem;
        private ToolStripMenuItem RxBoxHEXShowToolStripMenuItem;
        private Button button4;
        private TabPage updatetabPage;
        private TabPage manSendtabPage;
        private CheckBox checkBox1;
        private TextBox mainSendTimeBox;
        private TextBox manSendBox;
        private Button button3;
        private Button button2;
        private Label labelManSendCnt;
        private CheckBox sendHexChkBox;
        private Button btManSend;
        private TabPage ETH_Paras;
        private Button ETH_unSeletAll;
        private Button btETHParaShow;
        private Panel panelETH;
        private CheckBox ETH_SeletAll;
        private TabPage NETATParas;
        private Button NETATunSeletALL;
        private Button btNETATParaShow;
        private Panel panelNETAT;
        private CheckBox NETATSeletALL;
        private TabPage UART_Paras;
        private Button UART_unSeletAll;
        private Button btUARTParaShow;
        private Panel panelUART;
        private CheckBox UART_SeletAll;
        private TabPage UT_Paras;
        private Button UT_unSelectAll;
        private Button btUTParaShow;
        private Panel panelUT;
        private CheckBox UT_SelectAll;
        private TabControl tabParaBoxes;
        private TabPage tabPageMQTT;
        private Button btMQTTunSelectALL;
        private Button btMQTTParaShow;
        private Panel panelMQTT;
        private CheckBox MQTTSelectALL;
        private TabPage HTTPParas;
        private Button HTTPunSeletALL;
        private Button btHTTPParaShow;
        private Panel panelHTTP;
        private CheckBox HTTPSeletALL;
        private TabPage tabPageLORA1;
        private TabPage tabPageLORA2;
        private Button button6;
        private Label label2;
        private TextBox textBox1;
        private TabPage tabPageFormula;
        private Panel plFormula;
        private GroupBox groupBox3;
        private Label label31;
        private TextBox txtUartFormula10;
        private Label label32;
        private TextBox txtUartFormula9;
        private Label label33;
        private TextBox txtUartFormula8;
        private Label label34;
        private TextBox txtUartFormula7;
        private Label label35;
        private TextBox txtUartFormula6;
        private Label label36;
        private TextBox txtUartFormula5;
        private Label label37;
        private TextBox txtUartFormula4;
        private Label label38;
        private TextBox txtUartFormula3;
        private Label label39;
        private TextBox txtUartFormula2;
        private Label label40;
        private TextBox txtUartFormula1;
        private Label label41;
        private TextBox txtUartDtJsonFmt;
        private Label label42;
        private GroupBox groupBox1;
        private Label label46;
        private TextBox txtLen2Lora1;
        private TextBox txtLen1Lora1;
        private Label label45;
        private ComboBox cbtrigger1;
        private Label label44;
        private Label label43;
        private Label label14;
        private TextBox txtLora1Formula10;
        private Label label15;
        private TextBox txtLora1Formula9;
        private Label label16;
        private TextBox txtLora1Formula8;
        private Label label17;
        private TextBox txtLora1Formula7;
        private Label label18;
        private TextBox txtLora1Formula6;
        private Label label13;
        private TextBox txtLora1Formula5;
        private Label label12;
        private TextBox txtLora1Formula4;
        private Label label11;
        private TextBox txtLora1Formula3;
        private Label label10;
        private TextBox txtLora1Formula2;
        private Label label9;
        private TextBox txtLora1Formula1;
        private Label label8;
        private TextBox txtLora1DtJsonFmt;
        private Label label7;
        private Label label54;
        private TextBox txtLen2Uart;
        private TextBox txtLen1Uart;
        private Label label55;
        private ComboBox cbtriggeru;
        private Label label56;
        private Label label57;
        private TabPage tabTimeSend;
        private Panel panel1;
        private GroupBox groupBox4;
        private DataGridView dataGridView1;
        private CheckBox chbopenUartTimSd;
        private Button btInqTimSdUart;
        private Button btSaveTimSdUart;
        private TextBox txtSendTimeUart;
        private Label label58;
        private Button btAddOne;
        private GroupBox groupBox5;
        private Button button11;
        private Button button12;
        private TextBox txtSendTimeLora1;
        private Label label59;
        private Button button13;
        private DataGridView dataGridView2;
        private CheckBox chbopenLora1TimSd;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewButtonColumn dataGridViewButtonColumn2;
        private DataGridViewButtonColumn dataGridViewButtonColumn1;
        private DataGridViewTextBoxColumn dataIdx;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewButtonColumn AddData;
        private DataGridViewButtonColumn delete;
        private Button btOptSaveLora1;
        private Button btOptSaveUart;
        private Panel panel2;
        private TextBox txtpakTim;
        private Label label61;
        private CheckBox ckonlyrelay;
        private CheckBox cktailgetlostpak;
        private CheckBox ckserchbfrsend;
        private CheckBox ckdelaysend;
        private CheckBox ckoutgrouppak;
        private TextBox txtAes;
        private Label label62;
        private Label label63;
        private TextBox txtretransTim;
        private Label label64;
        private TextBox txtretransCnt;
        private Label label65;
        private TextBox txtspltdata;
        private Label label66;
        private TextBox txtlastAddr;
        private TextBox txtlaskGroup;
        private Label label67;
        private Label label68;
        private TextBox txtnextAddr;
        private TextBox txtnextGroup;
        private Label label69;
        private Label label70;
        private TextBox txtdstAddr;
        private Label label71;
        private TextBox txtdstgroup;
        private Label label72;
        private CheckBox cksendwake;
        private CheckBox ckuartrspcfgrst;
        private CheckBox ckoutspilit;
        private CheckBox ckretrans;
        private CheckBox ckoutaddrs;
        private Panel panel3;
        private RadioButton rbhsslave;
        private RadioButton rbhshst;
        private TextBox txtsleeptim;
        private Label label73;
        private TextBox txtlorapacklen;
        private Label label74;
        private TextBox txtlocaddr;
        private Label label75;
        private TextBox txtlocgroup;
        private Label label76;
        private TextBox txtchannel;
        private Label label77;
        private ComboBox cblorawkmode;
        private Label label78;
        private ComboBox cbsendpower;
        private Label label79;
        private ComboBox cbairspeed;
        private Label label80;
        private Panel panel6;
        private Button button17;
        private Button btLora2OutCmd;
        private Button btLora2IntoCmd;
        private TextBox textBox3;
        private Label label81;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private CheckBox checkBox6;
        private Panel panel7;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Panel panel8;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private TextBox textBox4;
        private Label label82;
        private Label label83;
        private TextBox textBox5;
        private Label label84;
        private TextBox textBox6;
        private Label label85;
        private TextBox textBox7;
        private Label label86;
        private TextBox textBox8;
        private TextBox textBox9;
        private Label label87;
        private Label label88;
        private TextBox textBox10;
        private TextBox textBox11;
        private Label label89;
        private Label label90;
        private TextBox textBox12;
        private Label label91;
        private TextBox textBox13;
        private Label label92;
        private CheckBox checkBox7;
        private CheckBox checkBox8;
        private CheckBox checkBox9;
        private CheckBox checkBox10;
        private CheckBox checkBox11;
        private CheckBox checkBox12;
        private CheckBox checkBox13;
        private Panel panel9;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private TextBox textBox14;
        private Label label93;
        private TextBox textBox15;
        private Label label94;
        private TextBox textBox16;
        private Label label95;
        private TextBox textBox17;
        private Label label96;
        private TextBox textBox18;
        private Label label97;
        private ComboBox comboBox1;
        private Label label98;
        private ComboBox comboBox2;
        private Label label99;
        private ComboBox comboBox3;
        private Label label100;
        private Label label19;
        private CheckBox ckloraFmt;
        private CheckBox ckuartFmt;
        private CheckBox checkBox14;
        private CheckBox ishexsleeptim;
        private CheckBox ishexretransTim;
        private CheckBox ishexretransCnt;
        private CheckBox ishexpakTim;
        private CheckBox ishexlastAddr;
        private CheckBox ishexlaskGroup;
        private CheckBox ishexnextAddr;
        private CheckBox ishexnextGroup;
        private CheckBox ishexdstAddr;
        private CheckBox ishexdstgroup;
        private CheckBox ishexlorapacklen;
        private CheckBox ishexlocaddr;
        private CheckBox ishexlocgroup;
        private CheckBox ishexchannel;
        private Label label21;
        private TextBox txtrsptimlora;
        private Label label20;
        private TextBox txtrsptimuart;
        private CheckBox ckuartfmtneten;
        private CheckBox ckuartfmtloraen;
        private CheckBox cklorafmtneten;
        private CheckBox cklorafmtuarten;
        private TabPage tabGuide;
        private Button btGuide;
        private ToolStripMenuItem 设置HTTPToolStripMenuItem;
        private ToolStripMenuItem 恢复用户默认参数ToolStripMenuItem;
        private ToolStripMenuItem 将当前设备使用参数设为用户默认参数ToolStripMenuItem;
        private ToolStripMenuItem NowATPwdToolStripMenuItem;
        private ToolStripMenuItem VersionToolStripMenuItem;
        private ToolStripMenuItem FileComperToolStripMenuItem;
        private Button button5;
        /// <summary>
        /// Table of AT command descriptions searched by Name in singlePara_set and at_param_Query.
        /// The entry that matches is passed whole to the command box that claims the command.
        /// </summary>
        private AT_Cmd.at_cmd_info[] at_info;
        private EventHandler formTopMostClick;

        /// <summary>
        /// Returns true only when every field tested below is zero: aes bytes 0 to 8, spt bytes 0
        /// to 4, the single-byte fields, the first bytes of autoAckTim, paktim and wkMode, and both
        /// airOpt bytes. wkOpt and the second bytes of autoAckTim, paktim and wkMode play no part,
        /// so a structure that differs only there still counts as empty.
        /// </summary>
        private bool lora_ParamsisEmpty(loraA39C_T400A30S1a.lora_Params _plora)
        {
            if (_plora.aes[0] == 0 && _plora.autoAck == 0 && _plora.autoAckTim[0] == 0 &&
                _plora.aes[1] == 0 && _plora.datawind == 0 && _plora.dstAddr == 0 &&
                _plora.dstGroup == 0 && _plora.aes[2] == 0 && _plora.host_slave == 0 &&
                _plora.locAddr == 0 && _plora.locGroup == 0 && _plora.aes[3] == 0 &&
                _plora.lowpowerstage == 0 && _plora.paklen == 0 && _plora.paktim[0] == 0 &&
                _plora.aes[4] == 0 && _plora.rAAddr == 0 && _plora.rAGroup == 0 &&
                _plora.aes[5] == 0 && _plora.rBAddr == 0 && _plora.rBGroup == 0 &&
                _plora.spt[0] == 0 && _plora.aes[6] == 0 && _plora.spt[1] == 0 &&
                _plora.spt[2] == 0 && _plora.spt[3] == 0 && _plora.spt[4] == 0 &&
                _plora.aes[7] == 0 && _plora.sptlen == 0 && _plora.wkMode[0] == 0 &&
                _plora.aes[8] == 0 && _plora.airOpt[0] == 0 && _plora.airOpt[1] == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Bridges plora between threads. Reading packs the current LoRa controls into plora on the
        /// UI thread and returns it. Writing stores the given parameters and shows them through a
        /// loraParaView.
        /// </summary>
        private loraA39C_T400A30S1a.lora_Params p_lora
        {
            get
            {
                // freshOver is cleared first so the loop below waits for this refresh and not for
                // an earlier one that set the flag.
                this.freshOver = false;
                // Invoke runs loraParaRefresh on the thread that owns the controls and blocks
                // until it returns. By then freshOver has been set at its end, so the wait below
                // normally ends at once.
                this.Invoke(new Action(() => { this.loraParaRefresh(); }));
                while (!this.freshOver)
                {
                    Thread.Sleep(1);
                }
                return this.plora;
            }
            set
            {
                // The view receives both the value and this form; plora is then taken back from
                // view.value, not from the argument directly.
                loraParaView view = new loraParaView();
                view.value = value;
                view.form = this;
                this.plora = view.value;
                // Invoke needs a window handle, so a caller on another thread polls every 10 ms
                // until the form has one. plora is assigned before the wait and before view.show
                // runs.
                while (!this.IsHandleCreated)
                {
                    Thread.Sleep(10);
                }
                this.Invoke(new Action(view.show));
            }
        }

        /// <summary>
        /// Copies every LoRa control into plora and finishes by setting freshOver for the p_lora
        /// getter. Most numeric fields sit in their own try block with an empty catch. A blank or
        /// unparsable box therefore leaves that field at its previous value while the remaining
        /// fields are still updated. When a box's matching ishex check box is ticked, its text is
        /// first turned into decimal by strHandle.hexStringToDecString.
        /// </summary>
        private void loraParaRefresh()
        {
            ushort airWord;
            ushort value = 0;

            // The AES key is taken straight from the hex text. Its length depends on what
            // strHandle returns for that text.
            plora.aes = strHandle.HexStringToBytes(txtAes.Text,false);
            // Air speed goes in bits 0 to 2 of airOpt[1] and send power in bits 3 and 4. Each
            // field is cleared with its mask before the combo index is ORed in. For example, speed
            // index 2 and power index 1 give low bits 0x0A.
            plora.airOpt[1] &= 0xf8;
            plora.airOpt[1] |= (byte)cbairspeed.SelectedIndex;
            plora.airOpt[1] &= 0xe7;
            plora.airOpt[1] |= (byte)(cbsendpower.SelectedIndex << 3);
            try
            {
                // The two airOpt bytes are handled as one 16-bit word. The mask 0xc01f keeps bits
                // 14 and 15 and the speed and power bits 0 to 4. The channel is then ORed in from
                // bit 5 upward. For example, bytes 00 02 with channel 23 (0x17) give 0x0002 |
                // 0x02E0 = 0x02E2, stored as airOpt 02 E2.
                airWord = (ushort)((plora.airOpt[0] << 8) | plora.airOpt[1]);
                airWord &= 0xc01f;
                // The byte cast keeps only the low eight bits of the parsed number. In the default
                // unchecked context, 300 becomes 44.
                value = (byte)Convert.ToInt32(ishexchannel.Checked ? strHandle.hexStringToDecString(txtchannel.Text) : txtchannel.Text);
                airWord |= (ushort)(value << 5);
                plora.airOpt[0] = (byte)(airWord >> 8);
                plora.airOpt[1] = (byte)(airWord & 0xff);
            }
            catch
            {
            }
            // The work mode comes from the lorawkMode table indexed by the combo's selection. It
            // is stored in the second wkMode byte, outside any try block.
            plora.wkMode[1] = lorawkMode[cblorawkmode.SelectedIndex];
            try
            {
                value = (byte)Convert.ToInt32(ishexlocgroup.Checked ? strHandle.hexStringToDecString(txtlocgroup.Text) : txtlocgroup.Text);
                plora.locGroup = (byte)value;
            }
            catch
            {
            }
            try
            {
                value = (byte)Convert.ToInt32(ishexlocaddr.Checked ? strHandle.hexStringToDecString(txtlocaddr.Text) : txtlocaddr.Text);
                plora.locAddr = (byte)value;
            }
            catch
            {
            }
            try
            {
                value = (byte)Convert.ToInt32(ishexlorapacklen.Checked ? strHandle.hexStringToDecString(txtlorapacklen.Text) : txtlorapacklen.Text);
                plora.paklen = (byte)value;
            }
            catch
            {
            }
            byte[] buffer;
            try
            {
                // In hex mode an odd-length entry gets a leading zero so it splits into whole
                // bytes. "1F4" becomes 01 F4 and "A" becomes 00 0A. An entry that yields more than
                // two bytes leaves paktim unchanged.
                if (ishexpakTim.Checked)
                {
                    buffer = this.strHandle.HexStringToBytes((txtpakTim.Text.Length % 2 == 1) ? "0" + txtpakTim.Text : txtpakTim.Text, false);
                    if (buffer.Length == 1)
                    {
                        plora.paktim[0] = 0;
                        plora.paktim[1] = buffer[0];
                    }
                    else if (buffer.Length == 2)
                    {
                        plora.paktim[0] = buffer[0];
                        plora.paktim[1] = buffer[1];
                    }
                }
                else
                {
                    // In decimal mode the number is cut to 16 bits and stored high byte first, so
                    // 500 is stored as 01 F4.
                    value = (ushort)Convert.ToInt32(txtpakTim.Text);
                    plora.paktim[0] = (byte)(value >> 8);
                    plora.paktim[1] = (byte)value;
                }
            }
            catch
            {
            }
            try
            {
                value = (byte)Convert.ToInt32(ishexsleeptim.Checked ? strHandle.hexStringToDecString(txtsleeptim.Text) : txtsleeptim.Text);
                plora.lowpowerstage = (byte)value;
            }
            catch
            {
            }
            try
            {
                value = (byte)Convert.ToInt32(ishexdstgroup.Checked ? strHandle.hexStringToDecString(txtdstgroup.Text) : txtdstgroup.Text);
                plora.dstGroup = (byte)value;
            }
            catch
            {
            }
            try
            {
                value = (byte)Convert.ToInt32(ishexdstAddr.Checked ? strHandle.hexStringToDecString(txtdstAddr.Text) : txtdstAddr.Text);
                plora.dstAddr = (byte)value;
            }
            catch
            {
            }
            try
            {
                value = (byte)Convert.ToInt32(ishexnextGroup.Checked ? strHandle.hexStringToDecString(txtnextGroup.Text) : txtnextGroup.Text);
                plora.rBGroup = (byte)value;
            }
            catch
            {
            }
            try
            {
                value = (byte)Convert.ToInt32(ishexnextAddr.Checked ? strHandle.hexStringToDecString(txtnextAddr.Text) : txtnextAddr.Text);
                plora.rBAddr = (byte)value;
            }
            catch
            {
            }
            try
            {
                value = (byte)Convert.ToInt32(ishexlaskGroup.Checked ? strHandle.hexStringToDecString(txtlaskGroup.Text) : txtlaskGroup.Text);
                plora.rAGroup = (byte)value;
            }
            catch
            {
            }
            try
            {
                value = (byte)Convert.ToInt32(ishexlastAddr.Checked ? strHandle.hexStringToDecString(txtlastAddr.Text) : txtlastAddr.Text);
                plora.rAAddr = (byte)value;
            }
            catch
            {
            }
            // Bit 0 of host_slave is 0 when the host radio button is checked and 1 otherwise. The
            // other bits of host_slave are kept.
            if (rbhshst.Checked)
            {
                plora.host_slave &=0xfe;
            }
            else
            {
                plora.host_slave |=0x01;
            }
            // Each check box below sets or clears one flag bit and leaves the rest of the byte
            // alone. The output options are in wkOpt[1] bits 0, 1, 2, 5, 6 and 7, the retransmit
            // switch in autoAck bit 7, and the send options in wkOpt[0] bits 0 to 2.
            if (ckoutaddrs.Checked)
                plora.wkOpt[1] |= 0x01;
            else
                plora.wkOpt[1] &= 0xfe;
            if (ckretrans.Checked)
                plora.autoAck |= 0x80;
            else
                plora.autoAck &=0x7f;

            if (ckoutspilit.Checked)
                plora.wkOpt[1] |= 0x02;
            else
                plora.wkOpt[1] &=0xfd;
            if (ckuartrspcfgrst.Checked)
                plora.wkOpt[1] |= 0x04;
            else
                plora.wkOpt[1] &=0xfb;
            if (cksendwake.Checked)
                plora.wkOpt[1] |= 0x80;
            else
                plora.wkOpt[1] &= 0x7f;
            if (ckoutgrouppak.Checked)
                plora.wkOpt[1] |= 0x20;
            else
                plora.wkOpt[1] &=0xdf;
            if (ckserchbfrsend.Checked)
                plora.wkOpt[0] |= 0x02;
            else
                plora.wkOpt[0] &= 0xfd;
            if (ckdelaysend.Checked)
                plora.wkOpt[0] |= 0x01;
            else
                plora.wkOpt[0] &= 0xfe;
            if (cktailgetlostpak.Checked)
                plora.wkOpt[1] |= 0x40;
            else
                plora.wkOpt[1] &=0xbf;
            if (ckonlyrelay.Checked)
                plora.wkOpt[0] |= 0x04;
            else
                plora.wkOpt[0] &= 0xfb;

            // sptlen records the real number of split bytes before padding. spt is then filled
            // with "00" pairs up to five bytes, so "0D0A" gives sptlen 2 and spt 0D 0A 00 00 00.
            // Input longer than five bytes is kept at full length. Text that is not whole hex
            // bytes gives no split bytes.
            plora.spt = strHandle.HexStringToBytes(txtspltdata.Text,false);
            plora.sptlen = (byte)plora.spt.Length;
            string padding = "";
            for (int j = 0; j < (5 - plora.sptlen); j++)
            {
                padding += "00";
            }
            plora.spt = strHandle.HexStringToBytes(txtspltdata.Text + padding,false);

            // autoAck shares bit 7 with the retransmit switch set above, so the mask keeps only
            // that bit before the count is ORed into bits 0 to 6. The mask runs before parsing, so
            // an unparsable count leaves the count at 0. A count of 128 or more also sets bit 7.
            try
            {
                plora.autoAck &= 0x80;
                plora.autoAck |= (byte)Convert.ToInt32(ishexretransCnt.Checked ? strHandle.hexStringToDecString(txtretransCnt.Text) : txtretransCnt.Text);
            }
            catch
            {
            }
            // The retransmit time uses the same two-byte, high-first packing as the packet time
            // above, in both hex and decimal mode.
            try
            {
                if (ishexretransTim.Checked)
                {
                    buffer = this.strHandle.HexStringToBytes((txtretransTim.Text.Length % 2 == 1) ? "0" + txtretransTim.Text : txtretransTim.Text, false);
                    if (buffer.Length == 1)
                    {
                        plora.autoAckTim[0] = 0;
                        plora.autoAckTim[1] = buffer[0];
                    }
                    else if (buffer.Length == 2)
                    {
                        plora.autoAckTim[0] = buffer[0];
                        plora.autoAckTim[1] = buffer[1];
                    }
                }
                else
                {
                    value = (ushort)Convert.ToInt32(txtretransTim.Text);
                    plora.autoAckTim[0] = (byte)(value >> 8);
                    plora.autoAckTim[1] = (byte)value;
                }
            }
            catch
            {
            }
            // Set last so that a reader of p_lora sees the flag only after every field has been
            // written.
            this.freshOver = true;
        }

        /// <summary>
        /// Sends the three-byte command 80 23 01 to the LoRa module between entering and leaving
        /// LoRa command mode.
        /// </summary>
        private void btLoraFacReset_Click(object sender,EventArgs e)
        {
            Thread thread = new Thread(new ThreadStart(() => 
            {
                // Runs on a worker thread because each uartRxLine blocks for up to a second. The
                // reply to entering command mode is read only to consume it, and 200 ms
                // passes before the three-byte command is sent.
                this.uartTxString("AT+LORACMD=IN\r\n");
                string retStr = this.uartRxLine(new string[] { "OK", "ERROR" }, 1000);
                Thread.Sleep(200);
                this.uartTxBytes(new byte[] { 0x80, 0x23, 1 }, 3);
                retStr = this.uartRxLine(new string[] { "OK" }, 1000);
                this.uartTxString("AT+LORACMD=OUT\r\n");
                // The check uses the reply to the three-byte command, read before the exit command
                // was sent. The message box is raised from the worker thread.
                if ((retStr == null) || (retStr.IndexOf("OK") < 0))
                {
                    MessageBox.Show("LORA设备无响应，请先确保设备处于AT指令模式。");
                }
                // Consumes the reply to the exit command, up to one second, so it is not left for
                // the next reader.
                retStr = this.uartRxLine(new string[] { "OK" }, 1000);
            }));
            thread.Start();
        }

        /// <summary>
        /// Shared handler for the ishex check boxes. The partner text box is found by swapping the
        /// "ishex" prefix for "txt" in the check box name, so ishexchannel pairs with txtchannel.
        /// Only text boxes placed directly in panel2 are searched. Ticking converts the box's text
        /// from decimal to hex, and clearing converts it back, so the text always matches the mode
        /// that loraParaRefresh reads.
        /// </summary>
        private void hexDisp_changed(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            string txtName= cb.Name.Replace("ishex", "txt");
            TextBox tb = null;
            foreach (Control ctl in panel2.Controls)
            {
                if(ctl is TextBox )
                {
                    tb = ctl as TextBox;
                    if(tb.Name== txtName)
                    {
                        if (cb.Checked)
                        {
                            tb.Text = strHandle.decStringToHexString(tb.Text);
                        }
                        else
                        {
                            tb.Text = strHandle.hexStringToDecString(tb.Text);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the first at_info entry named cmd and hands it with the parameters and password
        /// to the first command box that claims the command. The boxes are tried in the order UT,
        /// UART, NETAT, ETH, MQTT, HTTP. That box's para_Set result is returned. If a matching
        /// entry is claimed by no box, the search goes on to later entries with the same name.
        /// Returns false when nothing matches.
        /// </summary>
        private Boolean singlePara_set(string cmd, string[] para,string atpwd)
        {
            for (int i = 0; i < at_info.Length; i++)
            {
                if (cmd == at_info[i].Name)
                {
                    if (g_cmdBoxUT.isCmdInThis(cmd))
                        return g_cmdBoxUT.para_Set(at_info[i], para,atpwd);
                    else if (g_cmdBoxUART.isCmdInThis(cmd))
                        return g_cmdBoxUART.para_Set(at_info[i], para, atpwd);
                    else if (g_cmdBoxNETAT.isCmdInThis(cmd))
                        return g_cmdBoxNETAT.para_Set(at_info[i], para, atpwd);
                    else if (g_cmdBoxETH.isCmdInThis(cmd))
                        return g_cmdBoxETH.para_Set(at_info[i], para, atpwd);
                    else if (g_cmdBoxMQTT.isCmdInThis(cmd))
                        return g_cmdBoxMQTT.para_Set(at_info[i], para, atpwd);
                    else if (g_cmdBoxHTTP.isCmdInThis(cmd))
                        return g_cmdBoxHTTP.para_Set(at_info[i], para, atpwd);
                }
            }
            return false;
        }

        private string at_param_Query(string cmd, string atpwd)
        {
            // Same lookup as singlePara_set. The claiming box queries that one entry into its
            // inputs; the reply is returned, null when no entry matches or no box claims it.
            for (int i = 0; i < at_info.Length; i++)
            {
                if (cmd == at_info[i].Name)
                {
                    if (g_cmdBoxUT.isCmdInThis(cmd))
                        return g_cmdBoxUT.para_Inq(at_info[i], atpwd);
                    else if (g_cmdBoxUART.isCmdInThis(cmd))
                        return g_cmdBoxUART.para_Inq(at_info[i], atpwd);
                    else if (g_cmdBoxNETAT.isCmdInThis(cmd))
                        return g_cmdBoxNETAT.para_Inq(at_info[i], atpwd);
                    else if (g_cmdBoxETH.isCmdInThis(cmd))
                        return g_cmdBoxETH.para_Inq(at_info[i], atpwd);
                    else if (g_cmdBoxMQTT.isCmdInThis(cmd))
                        return g_cmdBoxMQTT.para_Inq(at_info[i], atpwd);
                    else if (g_cmdBoxHTTP.isCmdInThis(cmd))
                        return g_cmdBoxHTTP.para_Inq(at_info[i], atpwd);
                }
            }
            return null;
        }

        /// <summary>
        /// Asks for the device's current AT password, with the dialog prefilled with 123456.
        /// outText is stored in nowATPwd without checking how the dialog was closed.
        /// </summary>
        private void NowATPwdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogForm inputPwd = new DialogForm("AT指令密码修改", "请输入当前设备的AT指令密码：", "123456");
            inputPwd.ShowDialog();
            nowATPwd = inputPwd.outText;
        }

        /// <summary>
        /// Sends AT+UTCFGSV on a worker thread and waits up to five seconds for a line containing
        /// OK or ERROR.
        /// </summary>
        private void FactoryResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Thread thread = new Thread(new ThreadStart(() =>
            {
                this.uartTxString("AT+UTCFGSV\r\n");
                string retStr = this.uartRxLine(new string[] { "OK", "ERROR" }, 5000);
                // The two conditions are opposite, so exactly one message appears. A null reply
                // (timeout) or a reply without OK shows the no-response hint, and any reply
                // containing OK shows the success message.
                if ((retStr == null) || (retStr.IndexOf("OK") < 0))
                {
                    MessageBox.Show("设备无响应，请先确保设备处于AT指令模式，且需要设备打开远程配置升级检测开关。");
                }
                if ((retStr != null) && (retStr.IndexOf("OK") >= 0))
                {
                   MessageBox.Show("恢复出厂设置成功！");
                }
            }));
            thread.Start();
        }
    }
}
