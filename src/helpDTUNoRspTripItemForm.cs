/*
 * Shows the fixed troubleshooting text of helpinfo in a read-only, scrolling text box with one
 * close button. InitializeComponent builds the whole layout in code and copies helpinfo into the
 * box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lora_To_4G_win7_debugger
{
    /// <summary>
    /// The window of 帮助 → DTU 无响应？: what to check when the DTU does not answer.
    /// </summary>
    public class helpDTUNoRspTripItemForm : Form
    {
        private TextBox helpText;
        private Button closeButton;
        private System.ComponentModel.IContainer components = null;

        private string helpinfo =
            "DTU无响应时，请按以下顺序检查：\r\n" +
            "\r\n" +
            "1、串口：确认“端口号”选的是DTU所接的串口，并且已点击“打开串口”。若串口被其他程序占用，请先关闭该程序。\r\n" +
            "\r\n" +
            "2、串口参数：波特率、数据位、停止位、校验位要与DTU当前的串口设置一致。不确定时可逐个尝试常用的波特率（如9600、115200）。\r\n" +
            "\r\n" +
            "3、配置模式：DTU只在配置模式下应答AT指令，处于通讯模式时会把收到的数据当作用户数据转发。请点击“进入配置模式”按钮，它会向DTU发送保存的进入配置模式标志。" +
            "标志要先在菜单“编辑”→“自定义进入配置模式标志”中设置（十六进制，对话框中预填3C2D3E），并且必须与DTU中设置的标志相同；DTU的标志被改过时，请填入改后的值。\r\n" +
            "\r\n" +
            "4、AT指令密码：DTU设置了AT指令密码时，不带正确密码的指令会被拒绝。请在菜单“编辑”→“AT指令密码”中输入设备当前的密码；设备没有设置密码时，此处应为空。\r\n" +
            "\r\n" +
            "5、以上都正确仍无响应时，请检查接线和供电，然后重启DTU再试。";

        public helpDTUNoRspTripItemForm()
        {
            // helpinfo's initializer has already run here, as field initializers come before the
            // constructor body, so the text box gets the full text.
            this.InitializeComponent();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The close button has TabIndex 0, so focus starts on it rather than the text.
        /// CancelButton lets Escape close the window as well.
        /// </summary>
        private void InitializeComponent()
        {
            this.helpText = new TextBox();
            this.closeButton = new Button();
            this.SuspendLayout();
            // helpText
            this.helpText.Location = new Point(12, 12);
            this.helpText.Size = new Size(476, 276);
            this.helpText.Multiline = true;
            this.helpText.ReadOnly = true;
            this.helpText.ScrollBars = ScrollBars.Vertical;
            this.helpText.TabIndex = 1;
            this.helpText.Text = helpinfo;
            // closeButton
            this.closeButton.Location = new Point(413, 298);
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.TabIndex = 0;
            this.closeButton.Text = "关闭";
            this.closeButton.Click += new EventHandler(this.closeButton_Click);
            // helpDTUNoRspTripItemForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(500, 333);
            this.Controls.Add(this.helpText);
            this.Controls.Add(this.closeButton);
            this.CancelButton = this.closeButton;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "helpDTUNoRspTripItemForm";
            this.Text = "DTU 无响应？";
            this.ResumeLayout(false);
        }
    }
}
