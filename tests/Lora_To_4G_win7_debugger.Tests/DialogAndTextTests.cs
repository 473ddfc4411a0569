/*
 * Checks App_string's hex and text helpers directly. Through the running app it also checks the
 * receive log's double-click conversion, the help window, the file comparer's cancel path, and
 * reading and setting the HTTP header. The tests run in the "app" collection and restore
 * configuration mode and close their windows in finally blocks, so later tests find the app as
 * before.
 */
using System;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Lora_To_4G_win7_debugger.Tests
{
    /// <summary>Hex and text conversions, the help window, the file comparer and the HTTP request header (issue 5).</summary>
    [Collection("app")]
    public class DialogAndTextTests
    {
        private readonly App app;

        public DialogAndTextTests(App app)
        {
            this.app = app;
        }

        [Fact]
        public void HexAndDecimalConversionsFollowTheSpacedAndUnspacedForms()
        {
            // App_string is used on the test thread without the app, as none of its helpers touch
            // controls.
            App_string s = new App_string();
            Assert.Equal(new byte[] { 0xA1, 0xB2, 0x0C }, s.HexStringToBytes("A1 b2 0C", true));
            Assert.Equal(new byte[] { 0xA1, 0xB2, 0x0C }, s.HexStringToBytes("a1B20c", false));
            Assert.Equal("A1 B2", s.BytesToHexString(new byte[] { 0xA1, 0xB2, 0x0C }, 2, true));
            Assert.Equal("A1B20C", s.BytesToHexString(new byte[] { 0xA1, 0xB2, 0x0C }, 3, false));
            Assert.True(s.DetectHex("3C2D3E", false));
            Assert.True(s.DetectHex("3C 2D 3E", true));
            // An odd digit count is refused, as are unspaced text when spaces are required, a
            // double space, and empty text in either form.
            Assert.False(s.DetectHex("3C2D3", false));
            Assert.False(s.DetectHex("3C2D3E", true));
            Assert.False(s.DetectHex("3C 2D  3E", true));
            Assert.False(s.DetectHex("XYZ1", false));
            Assert.False(s.DetectHex("01G2"));
            Assert.False(s.DetectHex("", false));
            Assert.False(s.DetectHex("", true));
            // A bad digit gives an empty array rather than an exception.
            Assert.Empty(s.HexStringToBytes("0G", false));
            Assert.Equal("500", s.hexStringToDecString("1F4"));
            Assert.Equal("1F4", s.decStringToHexString("500"));
            // A single digit is padded to "05", but 500 gives "1F4" with no leading zero.
            Assert.Equal("05", s.decStringToHexString("5"));
            Assert.Equal("41 54 0D 0A", s.ASCIIStringToHexString("AT\r\n", true));
            // Non-ASCII text such as 温度 must survive the trip to hex and back despite the method
            // names.
            Assert.Equal("温度", s.HexStringToASCIIString(s.ASCIIStringToHexString("温度", false), false));
            byte[] dst = new byte[4];
            // The arguments are destination, destination index, source, source index and count: 8
            // and 7 from source index 1 land at dst[1] and dst[2].
            s.bytesCopy(dst, 1, new byte[] { 9, 8, 7 }, 1, 2);
            Assert.Equal(new byte[] { 0, 8, 7, 0 }, dst);
            // This form writes from dst[0]: 3, 4 and 5 from source index 2 overwrite the first
            // three bytes and leave dst[3].
            s.bytesCopy(dst, new byte[] { 1, 2, 3, 4, 5 }, 2, 3);
            Assert.Equal(new byte[] { 3, 4, 5, 0 }, dst);
        }

        [Fact]
        public void ReceiveLogDoubleClickConvertsToHexAndBack()
        {
            TextBox log = app.Get<TextBox>("txtRxLog");
            // OnDoubleClick is protected, so reflection raises the double-click without a mouse.
            MethodInfo dbl = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
            app.Ui(() => log.Text = "OK\r\n");
            // The handler is posted with BeginInvoke because it opens a message box; app.Message
            // answers Yes, which converts the text to hex.
            app.Form.BeginInvoke(new Action(() => dbl.Invoke(log, new object[] { EventArgs.Empty })));
            app.Message(DialogResult.Yes);
            Assert.Equal("4F4B0D0A", app.Text("txtRxLog"));
            app.Form.BeginInvoke(new Action(() => dbl.Invoke(log, new object[] { EventArgs.Empty })));
            // No converts the hex back to text, while text that is not hex is left as it was.
            app.Message(DialogResult.No);
            Assert.Equal("OK\r\n", app.Text("txtRxLog"));
            app.Ui(() => log.Text = "not hex");
            app.Form.BeginInvoke(new Action(() => dbl.Invoke(log, new object[] { EventArgs.Empty })));
            app.Message(DialogResult.No);
            Assert.Equal("not hex", app.Text("txtRxLog"));
        }

        [Fact]
        public void HelpWindowTellsWhatToCheck()
        {
            app.Click("helpDTUNoRspTripItem");
            helpDTUNoRspTripItemForm help = app.Window<helpDTUNoRspTripItemForm>();
            // The text is read on the UI thread through app.Ui.
            string text = app.Ui(() => app.Controls<TextBox>(help)[0].Text);
            Assert.Contains("进入配置模式", text);
            Assert.Contains("AT指令密码", text);
            app.PressAndWait(help, "关闭");
        }

        [Fact]
        public void FileComparerCancelledPicksCompareNothing()
        {
            ToolStripMenuItem item = app.Get<ToolStripMenuItem>("FileComperToolStripMenuItem");
            // The handler is posted because it opens two file dialogs in a row; the loop finds
            // each visible form titled "Open" and cancels it.
            IAsyncResult click = app.Form.BeginInvoke(new Action(() => item.PerformClick()));
            for (int i = 0; i < 2; i++)
            {
                Form pick = null;
                App.Until(() => (pick = app.Ui(() =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f.Visible && f.Text == "Open") return f;
                    return null;
                })) != null, 10000, "file dialog " + (i + 1));
                app.Press(pick, "Cancel");
                // The pause lets the second dialog open after the first is cancelled.
                System.Threading.Thread.Sleep(1000);
            }
            // What the menu handler threw, if anything, comes out here.
            app.Form.EndInvoke(click);
            app.NoMessage();
        }

        [Fact]
        public void HttpHeaderIsReadAndSet()
        {
            app.OpenPort();
            // The device keeps the header in quotes, but the form must show it without them.
            app.Device.Store("HTTPHEAD", "\"Host: a.example\"");
            app.Click("设置HTTPToolStripMenuItem");
            httpReqSetForm form = app.Window<httpReqSetForm>();
            TextBox header = app.Controls<TextBox>(form)[0];
            try
            {
                app.Press(form, "读取");
                App.Until(() => app.Ui(() => header.Text) == "Host: a.example", 5000, "header read");

                // Typed under Mono, the line break is LF alone; it goes out as CR LF.
                app.Ui(() => header.Text = "Host: b.example\nX-Id: 7");
                app.Press(form, "设置");
                Assert.Equal("设置成功！", app.Message());
                // The LF typed in the box must reach the device as CR LF inside the quotes.
                Assert.Equal("\"Host: b.example\r\nX-Id: 7\"", app.Device.Get("HTTPHEAD"));

                app.RunMode();
                app.Press(form, "读取");
                // In communication mode reading gets no answer, and the form reports 设备无响应！.
                Assert.Equal("设备无响应！", app.Message());
            }
            finally
            {
                // The finally block puts the device back in configuration mode and closes the
                // form, so later tests start from the usual state.
                app.ConfigMode();
                app.Ui(() => form.Close());
            }
        }
    }
}
