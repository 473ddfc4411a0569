using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lora_To_4G_win7_debugger
{
    /// <summary>
    /// A callback taking and returning nothing: the code passed to Control.Invoke, and
    /// DialogForm.bfclose_cb.
    /// </summary>
    public delegate void exe_cb();

    /// <summary>
    /// Small dialogs in three forms, one per constructor: an input dialog (title, prompt, default
    /// text), a progress dialog (milliseconds), and a state window (title, state, int).
    /// </summary>
    public class DialogForm : Form
    {
        /// <summary>
        /// Input dialog: the text entered when closed with OK, "" when cancelled or closed.
        /// </summary>
        public string outText = "";
        /// <summary>
        /// Progress dialog and state window: the heading line.
        /// </summary>
        public Label title;
        /// <summary>
        /// Progress dialog: 0 to 100, filled by the timer.
        /// </summary>
        public ProgressBar progress;
        /// <summary>
        /// State window: the state line below the heading.
        /// </summary>
        public Label stateText;
        /// <summary>
        /// Runs when the dialog is closing, however it closes: by its timer, by Close from code,
        /// or by the user.
        /// </summary>
        public exe_cb bfclose_cb = null;

        private TextBox inputBox;
        private Timer fillTimer;
        private int fillms;
        private DateTime fillstart;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Input dialog: prompt above a box holding text, with OK and Cancel.
        /// </summary>
        public DialogForm(string caption, string prompt, string text)
        {
            this.InitializeComponent();
            this.Text = caption;
            this.ClientSize = new Size(420, 124);

            Label promptLabel = new Label();
            promptLabel.Location = new Point(12, 12);
            promptLabel.Size = new Size(396, 36);
            promptLabel.Text = prompt;
            this.Controls.Add(promptLabel);

            this.inputBox = new TextBox();
            this.inputBox.Location = new Point(12, 54);
            this.inputBox.Width = 396;
            this.inputBox.Text = text;
            this.Controls.Add(this.inputBox);

            Button ok = new Button();
            ok.Location = new Point(252, 88);
            ok.Size = new Size(75, 23);
            ok.Text = "确定";
            ok.Click += new EventHandler(this.ok_Click);
            this.Controls.Add(ok);

            Button cancel = new Button();
            cancel.Location = new Point(333, 88);
            cancel.Size = new Size(75, 23);
            cancel.Text = "取消";
            cancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(cancel);

            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }

        /// <summary>
        /// Progress dialog: the bar fills over ms milliseconds, then the dialog closes itself.
        /// </summary>
        public DialogForm(int ms)
        {
            this.InitializeComponent();
            this.ClientSize = new Size(300, 76);

            this.title = new Label();
            this.title.Location = new Point(12, 12);
            this.title.Size = new Size(276, 20);
            this.Controls.Add(this.title);

            this.progress = new ProgressBar();
            this.progress.Location = new Point(12, 40);
            this.progress.Size = new Size(276, 23);
            this.progress.Minimum = 0;
            this.progress.Maximum = 100;
            this.Controls.Add(this.progress);

            this.fillms = ms;
            this.fillTimer = new Timer(this.components);
            this.fillTimer.Interval = Math.Max(1, ms / 100);
            this.fillTimer.Tick += new EventHandler(this.fillTimer_Tick);
            this.Load += new EventHandler(this.progress_Load);
            // Workers close this dialog from their own thread (update.FormClose), sometimes before
            // ShowDialog has run. With the handle made here that close is marshalled to this
            // thread and waits for the dialog's message loop; without it Close would dispose the
            // form and ShowDialog would throw.
            this.CreateHandle();
        }

        /// <summary>
        /// State window: title above state. It creates no window handle until it is shown, and it
        /// does not close by itself; outtim is taken as admstateform_show takes it.
        /// </summary>
        public DialogForm(string caption, string state, int outtim)
        {
            this.InitializeComponent();
            this.Text = caption;
            this.ClientSize = new Size(300, 90);

            this.title = new Label();
            this.title.Location = new Point(12, 12);
            this.title.Size = new Size(276, 20);
            this.title.Text = caption;
            this.Controls.Add(this.title);

            this.stateText = new Label();
            this.stateText.Location = new Point(12, 40);
            this.stateText.Size = new Size(276, 40);
            this.stateText.Text = state;
            this.Controls.Add(this.stateText);
        }

        private void ok_Click(object sender, EventArgs e)
        {
            this.outText = this.inputBox.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void progress_Load(object sender, EventArgs e)
        {
            this.fillstart = DateTime.Now;
            this.fillTimer.Start();
        }

        private void fillTimer_Tick(object sender, EventArgs e)
        {
            double elapsed = (DateTime.Now - this.fillstart).TotalMilliseconds;
            if (elapsed >= this.fillms)
            {
                this.progress.Value = 100;
                this.fillTimer.Stop();
                this.Close();
                return;
            }
            this.progress.Value = (int)(elapsed * 100 / this.fillms);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (this.fillTimer != null)
            {
                this.fillTimer.Stop();
            }
            if (this.bfclose_cb != null)
            {
                this.bfclose_cb();
            }
            base.OnFormClosing(e);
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
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "DialogForm";
            this.Text = "";
            this.ResumeLayout(false);
        }
    }
}
