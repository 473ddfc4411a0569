using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lora_To_4G_win7_debugger
{
    /// <summary>
    /// The "导入参数" window: one panel's parameters as AT lines, which the user edits or replaces
    /// and confirms. Each line is offered to the panels through ParaLoadToBox. The same window is
    /// shown again and again, so closing it only hides it.
    /// </summary>
    public class paraCfgForm : Form
    {
        private AT_Cmd[] boxes;
        private TextBox txtParas;
        private Button btOK;

        public paraCfgForm(AT_Cmd[] _boxes)
        {
            this.boxes = _boxes;

            this.Text = "导入参数";
            this.ClientSize = new Size(600, 400);
            this.StartPosition = FormStartPosition.CenterScreen;

            txtParas = new TextBox();
            txtParas.Multiline = true;
            txtParas.ScrollBars = ScrollBars.Both;
            txtParas.WordWrap = false;
            txtParas.Location = new Point(10, 10);
            txtParas.Size = new Size(580, 340);
            txtParas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtParas.Parent = this;

            btOK = new Button();
            btOK.Text = "确定";
            btOK.Location = new Point(510, 360);
            btOK.Size = new Size(80, 28);
            btOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btOK.Click += btOK_Click;
            btOK.Parent = this;

            this.FormClosing += paraCfgForm_FormClosing;
        }

        /// <summary>
        /// Shows the parameters of box as AT lines, titled with the tab of the button pressed.
        /// </summary>
        public void paraList(AT_Cmd box, Button bt)
        {
            this.Text = (bt.Parent != null ? bt.Parent.Text + " - " : "") + bt.Text;
            txtParas.Text = box.AllParasSave();
            this.Activate();
        }

        /// <summary>
        /// Loads every non-empty line. Lines no panel took are listed in one message; otherwise
        /// the window hides.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            string err = "";
            string[] lines = txtParas.Text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Trim() == "") continue;
                string ret = "";
                foreach (AT_Cmd box in boxes)
                {
                    ret = box.ParaLoadToBox(lines[i].Trim() + "\r\n");
                    if (ret == "OK" || ret == "formetERR") break;
                }
                if (ret != "OK")
                    err += "第" + (i + 1) + "行：" + lines[i] + "\r\n";
            }
            if (err != "")
                MessageBox.Show("以下参数格式错误：\r\n" + err);
            else
                this.Hide();
        }

        private void paraCfgForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }
    }
}
