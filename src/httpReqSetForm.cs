using System;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Lora_To_4G_win7_debugger
{
    /// <summary>
    /// The window of 编辑 → 设置HTTP请求头: reads the DTU's HTTP request header into a box and
    /// writes the box back, over the serial delegates MainForm passes in.
    /// </summary>
    public class httpReqSetForm : Form
    {
        public delegate int TxString_t(string str);
        /// <summary>
        /// Takes end markers and a timeout in milliseconds; null or "" means no reply.
        /// </summary>
        public delegate string RxLine_t(string[] endflg, int timeout);
        public TxString_t txcmd;
        public RxLine_t rxcmd;

        private Label headerLabel;
        private TextBox headerBox;
        private Button readButton;
        private Button setButton;
        private System.ComponentModel.IContainer components = null;

        public httpReqSetForm(TxString_t tx, RxLine_t rx)
        {
            this.InitializeComponent();
            this.txcmd = tx;
            this.rxcmd = rx;
        }

        /// <summary>
        /// AT+HTTPHEAD=? answers +HTTPHEAD:"text"; the text between the quotes goes into the box.
        /// The exchange runs on a worker thread, since the read blocks until the reply or timeout.
        /// </summary>
        private void readButton_Click(object sender, EventArgs e)
        {
            Thread th = new Thread(delegate()
            {
                txcmd(MainForm.nowATPwd + "AT+HTTPHEAD=?\r\n");
                string rcv = rxcmd(new string[] { "ERROR", "OK\r\n" }, 2000);
                if (rcv == null || rcv == "")
                {
                    MessageBox.Show("设备无响应！");
                    return;
                }
                string head = "+HTTPHEAD:\"";
                int pos = rcv.IndexOf(head);
                int end = rcv.LastIndexOf("\"");
                if (pos < 0 || end < pos + head.Length)
                {
                    MessageBox.Show("读取失败！");
                    return;
                }
                string text = rcv.Substring(pos + head.Length, end - pos - head.Length);
                headerBox.Invoke(new exe_cb(delegate()
                {
                    headerBox.Text = text;
                }));
            });
            th.IsBackground = true;
            th.Start();
        }

        /// <summary>
        /// Sent as the wizard sends a "str1" value: the byte count under Encoding.Default, CRLF,
        /// then the text with one trailing CRLF removed, then the command's CRLF.
        /// </summary>
        private void setButton_Click(object sender, EventArgs e)
        {
            // A line break typed under Mono is LF alone; it goes out as CR LF, as on Windows.
            string text = headerBox.Text.Replace("\r\n", "\n").Replace("\n", "\r\n");
            int len = Encoding.Default.GetBytes(text).Length;
            string dealstr = text.EndsWith("\r\n") ? text.Substring(0, text.Length - 2) : text;
            Thread th = new Thread(delegate()
            {
                txcmd(MainForm.nowATPwd + "AT+HTTPHEAD=" + len + "\r\n" + dealstr + "\r\n");
                string rcv = rxcmd(new string[] { "ERROR", "OK\r\n" }, 1000);
                if (rcv == null || rcv == "")
                {
                    MessageBox.Show("设备无响应！");
                }
                else if (rcv.IndexOf("OK") >= 0)
                {
                    MessageBox.Show("设置成功！");
                }
                else
                {
                    MessageBox.Show("设置失败！");
                }
            });
            th.IsBackground = true;
            th.Start();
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
            this.headerLabel = new Label();
            this.headerBox = new TextBox();
            this.readButton = new Button();
            this.setButton = new Button();
            this.SuspendLayout();
            // headerLabel
            this.headerLabel.Location = new Point(12, 12);
            this.headerLabel.Size = new Size(456, 20);
            this.headerLabel.Text = "HTTP请求头（每行一项）：";
            // headerBox
            this.headerBox.Location = new Point(12, 36);
            this.headerBox.Size = new Size(456, 200);
            this.headerBox.Multiline = true;
            this.headerBox.AcceptsReturn = true;
            this.headerBox.ScrollBars = ScrollBars.Vertical;
            // readButton
            this.readButton.Location = new Point(312, 246);
            this.readButton.Size = new Size(75, 23);
            this.readButton.Text = "读取";
            this.readButton.Click += new EventHandler(this.readButton_Click);
            // setButton
            this.setButton.Location = new Point(393, 246);
            this.setButton.Size = new Size(75, 23);
            this.setButton.Text = "设置";
            this.setButton.Click += new EventHandler(this.setButton_Click);
            // httpReqSetForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(480, 281);
            this.Controls.Add(this.headerLabel);
            this.Controls.Add(this.headerBox);
            this.Controls.Add(this.readButton);
            this.Controls.Add(this.setButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "httpReqSetForm";
            this.Text = "设置HTTP请求头";
            this.ResumeLayout(false);
        }
    }
}
