/*
 * Drives the running application through the app object against the device on its serial port. It
 * covers upgrade-code checks, leaving and re-entering configuration mode, the user-default and
 * factory items, and the AT password. The tests share the "app" collection, so xUnit runs them one
 * at a time. Each one leaves the port, the device mode, intocmdflg.ini and the password as the
 * next test expects.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Lora_To_4G_win7_debugger.Tests
{
    /// <summary>Upgrade, communication/configuration mode, the 设备 items and the AT password (issue 8).</summary>
    [Collection("app")]
    public class DeviceCommandTests
    {
        private readonly App app;

        public DeviceCommandTests(App app)
        {
            this.app = app;
        }

        /// <summary>Answers the next input dialog with text, or cancels it when text is null.</summary>
        private void Enter(string text)
        {
            // Only the first TextBox of the dialog is filled, so the helper fits only one-field
            // input dialogs.
            DialogForm d = app.Window<DialogForm>();
            if (text == null)
            {
                app.PressAndWait(d, "取消");
                return;
            }
            // The text is set through app.Ui because the dialog's controls belong to the UI
            // thread.
            app.Ui(() => app.Controls<TextBox>(d)[0].Text = text);
            app.PressAndWait(d, "确定");
        }

        [Fact]
        public void UpgradeSendsAHexCodeAndRefusesAnotherOne()
        {
            app.OpenPort();
            app.Tab("升级");
            // "01G2" has a non-hex digit and the empty text has no bytes at all; the test expects
            // the same format message for both.
            app.SetText("textBox1", "01G2");
            app.Click("button6");
            Assert.Equal("代码格式错误！\r\n升级代码为十六进制字符串，每两个十六进制代表一个字节！", app.Message());
            app.SetText("textBox1", "");
            app.Click("button6");
            Assert.Equal("代码格式错误！\r\n升级代码为十六进制字符串，每两个十六进制代表一个字节！", app.Message());
            app.SetText("textBox1", "0102AB");
            app.Click("button1");
            app.Click("button6");
            App.Until(() => app.Text("txtRxLog").Contains("OK"), 5000, "device took the upgrade command");
            // The command goes out as typed, unspaced and ending in CR LF.
            Assert.EndsWith("AT+UTUPDATE=0102AB\r\n", app.Text("txtTxLog"));
        }

        [Fact]
        public void CommunicationModeEndsAnswersUntilTheStoredFlagIsSent()
        {
            app.OpenPort();
            app.Tab("手动发送数据");
            app.Check("sendHexChkBox", false);
            app.RunMode();
            app.Click("button1");
            app.SetText("manSendBox", "AT+UTVER=?\r\n");
            app.Click("btManSend");
            System.Threading.Thread.Sleep(800);
            // The fixed wait is needed because the test asserts that nothing arrives: out of
            // configuration mode the device must not answer the query.
            Assert.Equal("", app.Text("txtRxLog"));

            // The flag lives in intocmdflg.ini in the working directory, so deleting it makes
            // 进入配置模式 report that no flag was ever set.
            File.Delete("intocmdflg.ini");
            app.Click("btIntoCmd");
            Assert.StartsWith("未设置过进入配置模式的标志", app.Message());

            // 编辑 → 自定义进入配置模式标志 stores the flag that 进入配置模式 sends.
            app.Click("IntoCmdSetStrip");
            Enter("3C2D3E");
            App.Until(() => File.Exists("intocmdflg.ini") && File.ReadAllText("intocmdflg.ini") == "3C2D3E", 3000, "flag stored");
            app.Click("btIntoCmd");
            // The pause gives the device time to take the flag before the query is resent.
            System.Threading.Thread.Sleep(500);
            app.Click("button1");
            // manSendBox still holds the AT+UTVER query, so this resends it.
            app.Click("btManSend");
            App.Until(() => app.Text("txtRxLog").Contains("+UTVER:"), 5000, "device answers again");
        }

        [Fact]
        public void FlagDialogRefusesNonHexAndOverlongFlagsAndCancelKeepsTheFlag()
        {
            // The file is seeded first, so the cancel check at the end has a known value to
            // compare.
            File.WriteAllText("intocmdflg.ini", "3C2D3E");
            app.Click("IntoCmdSetStrip");
            Enter("XYZ1");
            Assert.Equal("格式错误！", app.Message());
            app.Click("IntoCmdSetStrip");
            // A flag of 34 hex digits, 17 bytes, must be refused as too long.
            Enter(new string('A', 34));
            Assert.Equal("超出最大长度！", app.Message());
            app.Click("IntoCmdSetStrip");
            Enter(null);
            // The pause lets any write from the cancelled dialog land before the file is read.
            System.Threading.Thread.Sleep(300);
            Assert.Equal("3C2D3E", File.ReadAllText("intocmdflg.ini"));
        }

        [Fact]
        public void DeviceItemsSaveAndRestoreUserDefaultsAndFactorySettings()
        {
            app.OpenPort();
            // Store sets the device's value directly, without the serial port, so only the menu
            // items move it afterwards.
            app.Device.Store("MQTTUSER", "\"mine\"");
            app.Click("将当前设备使用参数设为用户默认参数ToolStripMenuItem");
            Assert.Equal("将当前设备使用参数设为用户默认参数成功！", app.Message());
            app.Device.Store("MQTTUSER", "\"other\"");
            app.Click("恢复用户默认参数ToolStripMenuItem");
            // The restore and factory items get 8 seconds, longer than the default wait for a
            // message.
            Assert.Equal("恢复用户默认参数成功！", app.Message(DialogResult.OK, 8000));
            Assert.Equal("\"mine\"", app.Device.Get("MQTTUSER"));
            app.Click("FactoryResetToolStripMenuItem");
            Assert.Equal("恢复出厂设置成功！", app.Message(DialogResult.OK, 8000));
            // The factory value of MQTTUSER is expected to be an empty quoted string.
            Assert.Equal("\"\"", app.Device.Get("MQTTUSER"));
        }

        [Fact]
        public void DeviceWithAPasswordRefusesCommandsUntilItIsEntered()
        {
            app.OpenPort();
            app.Device.Store("UTATPWD", "\"pw12\"");
            // The finally block clears the password on the device and in the app even when an
            // assertion fails; later tests would otherwise have every command refused.
            try
            {
                app.Click("NowATPwdToolStripMenuItem");
                Enter("wrong");
                app.Click("VersionToolStripMenuItem");
                // With the wrong password the device refuses the query, so the version item must
                // show no message within 2.5 seconds.
                app.NoMessage(2500);

                app.Click("NowATPwdToolStripMenuItem");
                Enter("pw12");
                app.Click("VersionToolStripMenuItem");
                Assert.Equal("\"A100-CL(02A)\"", app.Message().TrimEnd());
            }
            finally
            {
                app.Device.Store("UTATPWD", "\"\"");
                app.Click("NowATPwdToolStripMenuItem");
                Enter(null);
            }
            // Cancelling the password dialog is expected to leave MainForm.nowATPwd empty.
            App.Until(() => MainForm.nowATPwd == "", 3000, "password cleared");
        }
    }
}
