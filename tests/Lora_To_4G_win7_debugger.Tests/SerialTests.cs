/*
 * Tests the serial link on the manual-send tab: opening and closing the port, the send and receive
 * logs with their byte counters, text and hex display, hex input checks and timed repeat sending.
 * Each test opens the port and selects the tab first. button4 clears the send log and button1 the
 * receive log, so each check counts only the traffic it causes. Settings a test changes, such as
 * the hex display, are switched back before it ends.
 */
using System.Windows.Forms;
using Xunit;

namespace Lora_To_4G_win7_debugger.Tests
{
    /// <summary>The serial link, the two logs and manual send (issue 3).</summary>
    [Collection("app")]
    public class SerialTests
    {
        private readonly App app;

        public SerialTests(App app)
        {
            this.app = app;
        }

        [Fact]
        public void PortOpensLogsTrafficAsTextAndHexAndCloses()
        {
            // The port named by App.Port has to be listed in combCom, or opening it cannot work.
            Assert.Contains(App.Port, app.Ui(() => app.Get<ComboBox>("combCom").Items.Contains(App.Port) ? App.Port : ""));
            app.OpenPort();
            app.Tab("手动发送数据");
            Assert.Equal("关闭串口", app.Text("btSearchDev"));
            app.Click("button4");
            app.Click("button1");
            app.Check("sendHexChkBox", false);

            // A line break typed under Mono is LF alone; the device takes a line only at CR.
            app.SetText("manSendBox", "AT+UTVER=?\n");
            app.Click("btManSend");
            App.Until(() => app.Text("txtRxLog").Contains("+UTVER:\"A100-CL(02A)\""), 5000, "reply logged");
            Assert.Contains("AT+UTVER=?", app.Text("txtTxLog"));
            // The counter matches the length of the logged text, since the reply is logged as text
            // one character per byte.
            int received = app.Text("txtRxLog").Length;
            App.Until(() => app.Text("labelRcvCnt") == "接收字节数：" + received, 3000, "byte count");

            // 编辑 → 接收日志HEX显示: what comes in is shown as hex.
            app.Click("RxBoxHEXShowToolStripMenuItem");
            app.Click("button1");
            App.Until(() => app.Text("txtRxLog") == "" && app.Text("labelRcvCnt") == "接收字节数：0", 3000, "receive log cleared");
            app.Click("btManSend");
            App.Until(() => app.Text("txtRxLog").Contains("0D 0A 4F 4B 0D 0A"), 5000, "hex reply");
            app.Click("btManSend");
            // Splitting on the reply's tail gives 3 parts once two replies are in the log.
            App.Until(() => app.Text("txtRxLog").Split(new[] { "4F 4B 0D 0A" }, System.StringSplitOptions.None).Length == 3, 5000, "second hex reply");
            // Every received byte shows as two upper-case hex digits followed by a space, with no
            // plain text mixed in.
            Assert.Matches("^([0-9A-F]{2} )+$", app.Text("txtRxLog"));
            // Hex display is turned off again so later tests read text.
            app.Click("RxBoxHEXShowToolStripMenuItem");

            app.Click("button4");
            App.Until(() => app.Text("txtTxLog") == "", 3000, "send log cleared");

            app.Click("btSearchDev");
            App.Until(() => app.Text("btSearchDev") == "打开串口", 3000, "port closed");
            // The button text alone is not trusted; the underlying port must really be closed.
            Assert.False(app.Ui(() => app.Get<UartControl>("uart").port.IsOpen));
            app.Click("btManSend");
            Assert.Equal("请先打开串口！", app.Message());
        }

        [Fact]
        public void ManualSendAsHexChecksItsInput()
        {
            app.OpenPort();
            app.Tab("手动发送数据");
            app.Check("sendHexChkBox", false);
            app.SetText("manSendBox", "AT\r\n");
            app.Check("sendHexChkBox", true);
            // Ticking hex converts the box: each byte becomes two hex digits, separated by single
            // spaces.
            Assert.Equal("41 54 0D 0A", app.Text("manSendBox"));
            app.Click("button1");
            app.Click("btManSend");
            App.Until(() => app.Text("txtRxLog").Contains("OK"), 5000, "device answered the hex send");
            App.Until(() => app.Text("labelManSendCnt").StartsWith("发送字节数："), 1000, "count shown");

            // G is not a hex digit, so the send is refused with this message.
            app.SetText("manSendBox", "41 5G");
            app.Click("btManSend");
            Assert.Equal("要发送的内容含有非HEX字符，每两个HEX字符空一格！", app.Message());
            app.SetText("manSendBox", "41 54");
            // Unticking converts valid hex back into text.
            app.Check("sendHexChkBox", false);
            Assert.Equal("AT", app.Text("manSendBox"));
        }

        [Fact]
        public void TimedRepeatSendsUntilUntickedAndRefusesANonNumber()
        {
            app.OpenPort();
            app.Tab("手动发送数据");
            app.Check("sendHexChkBox", false);
            app.SetText("mainSendTimeBox", "abc");
            CheckBox timed = app.Get<CheckBox>("checkBox1");
            // Ticking runs through BeginInvoke because the bad interval raises a message box,
            // which would block a synchronous call.
            app.Form.BeginInvoke(new System.Action(() => timed.Checked = true));
            Assert.Equal("请输入十进制数数", app.Message());
            App.Until(() => !app.Ui(() => timed.Checked), 3000, "box unticked");

            app.SetText("manSendBox", "AT\n");
            app.Click("button1");
            app.Click("button2");
            app.SetText("mainSendTimeBox", "200");
            app.Check("checkBox1", true);
            // At 200 ms a period, 12 counted bytes are three sends of four bytes each.
            App.Until(() => app.Text("labelManSendCnt") == "发送字节数：12", 5000, "three timed sends");
            App.Until(() => app.Text("txtRxLog").Contains("OK"), 3000, "device answered a timed send");
            app.Check("checkBox1", false);
            // The first pause lets any send already under way finish; the count must then stay the
            // same over the second pause.
            System.Threading.Thread.Sleep(600);
            string sent = app.Text("labelManSendCnt");
            System.Threading.Thread.Sleep(600);
            Assert.Equal(sent, app.Text("labelManSendCnt"));
        }
    }
}
