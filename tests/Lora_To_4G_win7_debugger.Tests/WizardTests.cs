/*
 * Walks the configuration wizard, a chain of guide_form windows, through its TCP/UDP, MQTT and
 * HTTP branches, its back and cancel buttons and its refusals, checking what steps show and what
 * the device holds afterwards. Step waits for a visible guide_form not yet in seen that has its 取消
 * button, records it and checks its title. Answer fills the step's combo boxes and text boxes in
 * control order, then presses a button. Walk chains these over rows built with S, each row holding
 * a title, a button and then the values. seen starts empty in each test because xUnit makes a new
 * instance per test.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Lora_To_4G_win7_debugger.Tests
{
    /// <summary>The configuration wizard (配置向导) over the guidinfos steps (issue 7).</summary>
    [Collection("app")]
    public class WizardTests
    {
        private readonly App app;
        /// <summary>
        /// Forms already handled; a step that is still open or closing is not taken again as the
        /// next step.
        /// </summary>
        private readonly HashSet<Form> seen = new HashSet<Form>();

        public WizardTests(App app)
        {
            this.app = app;
        }

        private void Start()
        {
            app.OpenPort();
            app.Tab("配置向导");
            app.Click("btGuide");
        }

        /// <summary>The next wizard step once its fields are built; it must carry the title.</summary>
        private guide_form Step(string title)
        {
            guide_form f = null;
            App.Until(() => app.Ui(() =>
            {
                foreach (Form x in Application.OpenForms)
                    if (x is guide_form && x.Visible && !seen.Contains(x))
                        foreach (Control c in x.Controls)
                            if (c is Button && c.Text == "取消") { f = (guide_form)x; return true; }
                return false;
            }), 15000, "step " + title);
            seen.Add(f);
            Assert.Equal(title, app.Ui(() => f.Text));
            return f;
        }

        /// <summary>What the step's inputs show: a choice's value, or the text.</summary>
        private List<string> Shown(guide_form f)
        {
            return app.Ui(() =>
            {
                List<string> shown = new List<string>();
                foreach (Control c in f.Controls)
                    if (c is ComboBox) shown.Add(((valuepair)((ComboBox)c).SelectedItem).value);
                    else if (c is TextBox) shown.Add(c.Text);
                return shown;
            });
        }

        /// <summary>Fills the step's inputs in order (null leaves one as shown) and presses a button.</summary>
        private void Answer(guide_form f, string button, params string[] values)
        {
            app.Ui(() =>
            {
                int i = 0;
                foreach (Control c in f.Controls)
                {
                    if (!(c is ComboBox || c is TextBox)) continue;
                    // Inputs beyond the values given count as null and keep what the step shows.
                    string v = i < values.Length ? values[i] : null;
                    i++;
                    if (v == null) continue;
                    if (c is ComboBox)
                    {
                        ComboBox cb = (ComboBox)c;
                        // Clearing the choice first means a value that matches no item fails the
                        // assert, instead of leaving the old choice in place.
                        cb.SelectedIndex = -1;
                        for (int j = 0; j < cb.Items.Count; j++)
                            if (((valuepair)cb.Items[j]).value == v) cb.SelectedIndex = j;
                        Assert.True(cb.SelectedIndex >= 0, "no choice " + v);
                    }
                    else
                        c.Text = v;
                }
            });
            app.Press(f, button);
        }

        private void Walk(params string[][] steps)
        {
            foreach (string[] s in steps)
            {
                // For example, S("设置网络通讯协议", "下一步", "TCPUDP") gives the title, the button and one
                // value, TCPUDP.
                string[] values = new string[s.Length - 2];
                Array.Copy(s, 2, values, 0, values.Length);
                Answer(Step(s[0]), s[1], values);
            }
        }

        private static string[] S(params string[] a)
        {
            return a;
        }

        private bool WizardOpen()
        {
            return app.Ui(() =>
            {
                foreach (Form x in Application.OpenForms)
                    if (x is guide_form && x.Visible) return true;
                return false;
            });
        }

        [Fact]
        public void TcpUdpBranchShowsTheDeviceValuesAndWritesTheChosenOnes()
        {
            // A stored UART line lets the test check that the serial step shows the device's
            // values.
            app.Device.Store("UART", "57600,8,1,ODD,256,5");
            Start();
            Walk(S("设置集中器数据流开关", "下一步", "ENABLE", "ENABLE", "DISABLE"));
            guide_form uart = Step("设置串口参数");
            Assert.Equal(new List<string> { "57600", "8", "1", "ODD", "256", "5" }, Shown(uart));
            // Nulls keep 8 and 1 and the missing last value keeps 5, so the device line becomes
            // 9600,8,1,EVEN,512,5.
            Answer(uart, "下一步", "9600", null, null, "EVEN", "512");
            Walk(S("设置网络通讯协议", "下一步", "TCPUDP"),
                 S("设置socket1TCP/UDP服务器参数", "下一步", "TCPC", "example.org", "5000"),
                 S("设置socket2TCP/UDP服务器参数", "下一步", "DISABLE"),
                 S("设置socket1modbusRTU/TCP互转", "下一步", "ENABLE"));
            // A hex box double-clicked and answered 是 turns its text into hex.
            guide_form reg = Step("设置socket1注册包参数");
            TextBox hex = app.Controls<TextBox>(reg)[0];
            app.Ui(() => hex.Text = "ABC");
            // OnDoubleClick is protected, so it is reached by reflection. It runs through
            // BeginInvoke because it asks a yes/no question, which is answered Yes below.
            MethodInfo dbl = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
            reg.BeginInvoke(new Action(() => dbl.Invoke(hex, new object[] { EventArgs.Empty })));
            app.Message(DialogResult.Yes);
            // ABC becomes 414243, each character turned into two hex digits.
            Assert.Equal("414243", app.Ui(() => hex.Text));
            Answer(reg, "下一步", "CONN");
            Walk(S("设置socket1心跳包参数", "下一步", "0"),
                 S("设置socket1短连接参数", "下一步", "30"));
            Assert.Contains("向导配置结束", app.Message());
            Assert.Equal("9600,8,1,EVEN,512,5", app.Device.Get("UART"));
            Assert.Equal("TCPC,\"example.org\",5000", app.Device.Get("ETHCH1SP"));
            Assert.Equal("ENABLE", app.Device.Get("ETHCH1SERM"));
            // The registration line joins the chosen CONN with the converted hex text.
            Assert.Equal("CONN,414243", app.Device.Get("ETHCH1RGP"));
            Assert.Equal("30", app.Device.Get("ETHCH1STC"));
        }

        [Fact]
        public void MqttBranchWalksToItsEnd()
        {
            Start();
            Walk(S("设置集中器数据流开关", "下一步", "DISABLE", "DISABLE", "ENABLE"),
                 S("设置网络通讯协议", "下一步", "MQTT"),
                 S("设置MQTT服务器参数", "下一步", "mq.example.org", "1883"),
                 S("设置要连接的MQTT用户名", "下一步", "user1"),
                 S("设置要连接的MQTT密码", "下一步", "pw"),
                 S("设置要连接的MQTT ClientId", "下一步", "cid"),
                 S("设置MQTT连接选项", "下一步", "60", "TRUE"),
                 S("设置订阅的主题1", "下一步", "t/a", "1"),
                 S("设置订阅的主题2", "下一步"),
                 S("设置订阅的主题3", "下一步"),
                 S("设置发布的主题1", "下一步", "p/a", null, "TRUE"),
                 S("设置发布的主题2", "下一步"),
                 S("设置发布的主题3", "完成"));
            Assert.Contains("向导配置结束", app.Message());
            Assert.Equal("MQTT", app.Device.Get("PROTOCOL"));
            Assert.Equal("\"mq.example.org\",1883", app.Device.Get("MQTTHOST"));
            Assert.Equal("60,TRUE", app.Device.Get("MQTTOPT"));
            // The null for the second publish input keeps the 0 the step showed.
            Assert.Equal("\"p/a\",0,TRUE", app.Device.Get("MQTTPUB1"));
        }

        [Fact]
        public void HttpBranchEndsWithTheRequestHeader()
        {
            Start();
            Walk(S("设置集中器数据流开关", "下一步", "DISABLE", "DISABLE", "ENABLE"),
                 S("设置网络通讯协议", "下一步", "HTTP"),
                 S("设置HTTP默认请求方法", "下一步", "POST"),
                 S("设置HTTP 配置选项", "下一步", "TRUE", "20"),
                 S("设置HTTP url地址", "下一步", "http://example.org"),
                 S("设置HTTP 请求路径", "下一步", "/api?x=1"),
                 S("设置HTTP请求头", "完成", "Content-Type: text/plain\nX-A: 1"));
            Assert.Contains("向导配置结束", app.Message());
            Assert.Equal("POST", app.Device.Get("HTTPMETHOD"));
            Assert.Equal("\"/api?x=1\"", app.Device.Get("HTTPPATH"));
            // The line break typed in the header is stored on the device as CR LF, inside quotes.
            Assert.Equal("\"Content-Type: text/plain\r\nX-A: 1\"", app.Device.Get("HTTPHEAD"));
        }

        [Fact]
        public void BackReturnsToTheEarlierStepAndCancelEnds()
        {
            Start();
            Walk(S("设置集中器数据流开关", "下一步", "DISABLE", "DISABLE", "ENABLE"),
                 S("设置网络通讯协议", "下一步", "MQALI"),
                 S("设置要连接的MQTT用户名", "上一步"),
                 S("设置网络通讯协议", "取消"));
            // The pause gives the cancelled window time to close before the check.
            System.Threading.Thread.Sleep(1000);
            Assert.False(WizardOpen());
            // The protocol step stored MQALI when 下一步 was pressed, and the later 上一步 and 取消 do not
            // undo it.
            Assert.Equal("MQALI", app.Device.Get("PROTOCOL"));
        }

        [Fact]
        public void AnotherVersionNoAnswerOrARefusedStepQueryStopsTheWizard()
        {
            // deviceVersion is static and shared by all tests, so it is restored in finally even
            // if the assert fails.
            string keep = MainForm.deviceVersion;
            MainForm.deviceVersion = "B200-XX(09Z)";
            try
            {
                Start();
                Assert.Equal("设备版本不是与当前配置向导匹配的版本！", app.Message());
            }
            finally
            {
                MainForm.deviceVersion = keep;
            }
            app.WithoutAnswers(() =>
            {
                app.Click("btGuide");
                Assert.Equal("设备无响应！", app.Message());
            });

            // A step whose query the device refuses shows no fields.
            string dir = app.Device.Get("UTDATDIREN");
            // Storing null takes the value away, so the device refuses the query of that step.
            app.Device.Store("UTDATDIREN", null);
            try
            {
                app.Click("btGuide");
                Assert.Equal("设备无响应！", app.Message());
            }
            finally
            {
                app.Device.Store("UTDATDIREN", dir);
            }
            // The pause lets any step window close before checking that the wizard is gone.
            System.Threading.Thread.Sleep(500);
            Assert.False(WizardOpen());
        }
    }
}
