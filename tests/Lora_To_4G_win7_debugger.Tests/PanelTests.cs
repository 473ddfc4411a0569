/*
 * Exercises the AT_Cmd parameter panels. The tests read checked entries from the simulated device
 * and write them back, and check that read-only entries are skipped and that failed reads are
 * named. They also save a panel as AT lines, load such lines from a file or the import dialog, and
 * run the load-all menu item. Entry finds one entry by the text of its check box and returns that
 * box followed by its inputs, so tests index the inputs from 1. Shown reads an input the way its
 * value is sent to the device.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Lora_To_4G_win7_debugger.Tests
{
    /// <summary>The parameter panels, their files and 导入参数 (issue 4).</summary>
    [Collection("app")]
    public class PanelTests
    {
        private readonly App app;

        public PanelTests(App app)
        {
            this.app = app;
        }

        /// <summary>The check box of the entry with that description, and the inputs below it.</summary>
        private List<Control> Entry(string panel, string description)
        {
            AT_Cmd box = app.Get<AT_Cmd>(panel);
            return app.Ui(() =>
            {
                List<Control> found = new List<Control>();
                foreach (Control c in box.Controls)
                {
                    if (c is CheckBox)
                    {
                        if (found.Count > 0) break;
                        if (c.Text == description) found.Add(c);
                    }
                    else if (found.Count > 0 && !(c is Label))
                        found.Add(c);
                }
                return found;
            });
        }

        private string Shown(Control input)
        {
            // A combo box is read by the value of its selected valuepair rather than by its
            // display text.
            return app.Ui(() => input is ComboBox ? ((valuepair)((ComboBox)input).SelectedItem).value : input.Text);
        }

        private void LoadFile(string text)
        {
            File.WriteAllText("panel.at", text);
            MethodInfo load = typeof(MainForm).GetMethod("atfileLoadToboxes", BindingFlags.NonPublic | BindingFlags.Instance);
            // BeginInvoke, so a message box raised by the loader does not block the test thread;
            // tests then read it with Message.
            app.Form.BeginInvoke(new System.Action(() => load.Invoke(app.Form, new object[] { "panel.at" })));
        }

        [Fact]
        public void ReadFillsTheCheckedEntriesAndWriteSendsThem()
        {
            app.OpenPort();
            // The host is stored in quotes followed by the port, which the read should split into
            // two inputs.
            app.Device.Store("MQTTHOST", "\"mq.example.org\",1883");
            app.Tab("MQTT");
            app.Check("MQTTSelectALL", true);
            app.Click("btSearchParas");
            List<Control> host = Entry("g_cmdBoxMQTT", "查询设置要连接的MQTT服务器IP和端口");
            App.Until(() => Shown(host[1]) == "mq.example.org" && Shown(host[2]) == "1883", 10000, "MQTTHOST shown");

            // A comma inside the host checks that the write puts the host in quotes, so the comma
            // does not split the fields.
            app.Ui(() => { host[1].Text = "a,b.example"; host[2].Text = "1884"; });
            // Unselecting all and then ticking only the host entry makes the write send this one
            // entry.
            app.Click("btMQTTunSelectALL");
            app.Ui(() => ((CheckBox)host[0]).Checked = true);
            app.Click("btSetParas");
            App.Until(() => app.Device.Get("MQTTHOST") == "\"a,b.example\",1884", 8000, "MQTTHOST written");
            app.NoMessage();
        }

        [Fact]
        public void ReadOnlyEntriesAreReadButNotEditable()
        {
            app.OpenPort();
            app.Tab("通用参数");
            app.Click("UT_unSelectAll");
            List<Control> version = Entry("g_cmdBoxUT", "查询集中器版本号");
            app.Ui(() => ((CheckBox)version[0]).Checked = true);
            app.SetText("txtRxLog", "");
            app.Click("btSearchParas");
            App.Until(() => Shown(version[1]) == "A100-CL(02A)", 8000, "version shown");
            // The version box is read-only, and the write that follows sends no UTVER setting and
            // shows no message.
            Assert.True(app.Ui(() => ((TextBox)version[1]).ReadOnly));
            app.Click("btSetParas");
            app.NoMessage();
            Assert.DoesNotContain("AT+UTVER=\"", app.Text("txtTxLog"));
        }

        [Fact]
        public void ReadWithoutAnAnswerNamesTheEntriesThatFailed()
        {
            app.OpenPort();
            app.Tab("串口参数");
            app.Check("UART_SeletAll", false);
            app.Check("UART_SeletAll", true);
            app.WithoutAnswers(() =>
            {
                app.Click("btSearchParas");
                // The longer wait allows every checked entry to time out before the summary
                // appears; each failure is listed as name（description）.
                string said = app.Message(DialogResult.OK, 15000);
                Assert.StartsWith("以下参数查询失败：", said);
                Assert.Contains("UART（查询设置串口参数）", said);
                Assert.Contains("UARTSEP（查询设置串口输入分隔符）", said);
            });
        }

        [Fact]
        public void SavedLinesLoadBackAndLinesThatDoNotFitAreRefused()
        {
            string saved = app.Ui(() => app.Get<AT_Cmd>("g_cmdBoxETH").AllParasSave());
            Assert.Contains("AT+ETHCH1SP=", saved);
            // One file with lines for two panels: each line is routed to the panel that owns its
            // command.
            LoadFile("AT+ETHCH1SP=TCPC,\"x,y.example\",9000\r\nAT+UART=9600,8,1,EVEN,512,5\r\n");
            List<Control> socket1 = Entry("g_cmdBoxETH", "查询设置SOCKET1的目标地址参数");
            App.Until(() => Shown(socket1[2]) == "x,y.example", 5000, "file loaded");
            Assert.Equal("TCPC", Shown(socket1[1]));
            // The host loaded from the file is saved again in quotes, with its comma intact.
            Assert.Contains("AT+ETHCH1SP=TCPC,\"x,y.example\",9000\r\n", app.Ui(() => app.Get<AT_Cmd>("g_cmdBoxETH").AllParasSave()));
            // The parity is the fourth field of the UART line, so it is input 4 in the list, after
            // the check box at 0.
            Assert.Equal("EVEN", Shown(Entry("g_cmdBoxUART", "查询设置串口参数")[4]));

            // Each of these is refused as a whole: a parity that is not a choice, a line missing a
            // field, and a blank first line.
            LoadFile("AT+UART=9600,8,1,MARK,512,5\r\n");
            Assert.Equal("文件格式错误！", app.Message());
            LoadFile("AT+ETHCH1SP=TCPC,9000\r\n");
            Assert.Equal("文件格式错误！", app.Message());
            LoadFile("\r\nAT+UART=9600,8,1,EVEN,512,5\r\n");
            Assert.Equal("文件格式错误！", app.Message());
        }

        [Fact]
        public void ImportDialogShowsThePanelAsLinesAndLoadsTheEditedOnes()
        {
            app.Tab("HTTP");
            app.Click("btHTTPParaShow");
            paraCfgForm dialog = app.Window<paraCfgForm>();
            TextBox lines = app.Controls<TextBox>(dialog)[0];
            App.Until(() => app.Ui(() => lines.Text).Contains("AT+HTTPURL="), 3000, "panel lines shown");

            app.Ui(() => lines.Text = "AT+HTTPURL=\"http://x.example/a\"\r\nAT+HTTPMETHOD=PUT\r\n");
            // Press returns while the dialog stays open, because the bad second line raises a
            // message; the good first line has already been applied.
            app.Press(dialog, "确定");
            Assert.Equal("以下参数格式错误：\r\n第2行：AT+HTTPMETHOD=PUT\r\n", app.Message());
            Assert.Equal("http://x.example/a", Shown(Entry("g_cmdBoxHTTP", "查询设置HTTP url地址")[1]));

            app.Ui(() => lines.Text = "AT+HTTPMETHOD=POST\r\n");
            // PressAndWait is used here because a file with only valid lines closes the dialog.
            app.PressAndWait(dialog, "确定");
            Assert.Equal("POST", Shown(Entry("g_cmdBoxHTTP", "查询设置HTTP默认请求方法")[1]));
        }

        [Fact]
        public void LoadAllFromTheDeviceFillsEveryPanelAndStoresTheConfigFlag()
        {
            app.OpenPort();
            // The config flag is set to a known value; the finally block puts back the value the
            // other tests expect.
            app.Device.Store("UTCFGFLG", "AA55");
            app.Device.Store("NCMDUSER", "\"netuser\"");
            try
            {
                // The flag file is deleted so that the wait below sees it written by this load.
                File.Delete("intocmdflg.ini");
                app.Click("LoadAllParasTripItem");
                // The long wait covers reading every panel; the NETAT user name is one of the
                // values filled in.
                App.Until(() => Shown(Entry("g_cmdBoxNETAT", "查询设置网络AT指令要连接的MQTT用户名")[1]) == "netuser", 20000, "panels filled");
                App.Until(() => File.Exists("intocmdflg.ini") && File.ReadAllText("intocmdflg.ini") == "AA55", 5000, "flag stored");
                // The load is finished only when the progress DialogForm is no longer visible.
                App.Until(() => app.Ui(() =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is DialogForm && f.Visible) return false;
                    return true;
                }), 30000, "progress closed");
            }
            finally
            {
                app.Device.Store("UTCFGFLG", "3C2D3E");
            }
        }
    }
}
