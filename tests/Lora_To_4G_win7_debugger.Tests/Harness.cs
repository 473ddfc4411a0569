using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DtuStandIn;
using Xunit;

namespace Lora_To_4G_win7_debugger.Tests
{
    /// <summary>
    /// One main window and one stand-in device for all tests: the window runs its own message
    /// loop on a UI thread, as Program.Main runs it, and talks to the device over a pseudo-terminal.
    /// The window is never closed: closing it ends the process (MainForm_FormClosed).
    /// </summary>
    public class App : IDisposable
    {
        public const string Port = "/dev/ttyUSB8";
        public readonly MainForm Form;
        public readonly Dtu Device;

        public App()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dtu-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.at");
            Device = new Dtu(seed);
            Device.Start(Port);
            // The program keeps its files (intocmdflg.ini, lastSeletedParams.at) in the working folder.
            Directory.SetCurrentDirectory(dir);

            MainForm form = null;
            Exception failed = null;
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                try
                {
                    form = new MainForm();
                    form.Shown += (s, e) => shown.Set();
                    Application.Run(form);
                }
                catch (Exception e)
                {
                    failed = e;
                    shown.Set();
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(shown.WaitOne(60000) && failed == null, "the main window did not open: " + failed);
            Form = form;
            Form.Invoke(new Action(() => { }));
        }

        public void Dispose()
        {
            Device.Stop();
        }

        /// <summary>Runs f on the UI thread and returns its result.</summary>
        public T Ui<T>(Func<T> f)
        {
            if (!Form.InvokeRequired)
                return f();
            IAsyncResult r = Form.BeginInvoke(f);
            Assert.True(r.AsyncWaitHandle.WaitOne(30000), "the window's thread did not answer");
            return (T)Form.EndInvoke(r);
        }

        public void Ui(Action a)
        {
            Ui(() => { a(); return 0; });
        }

        /// <summary>A private field of the main window (its controls, its state).</summary>
        public T Get<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(Form);
        }

        /// <summary>
        /// Clicks a button or menu item without waiting, as a user does: a handler may open a
        /// modal box, which the test then answers through Message.
        /// </summary>
        public void Click(string name)
        {
            object c = Get<object>(name);
            if (c is Button)
                Until(() => Ui(() => ((Button)c).CanSelect), 5000, name + " shown");
            Form.BeginInvoke(new Action(() =>
            {
                if (c is ToolStripItem)
                    ((ToolStripItem)c).PerformClick();
                else
                    ((Button)c).PerformClick();
            }));
        }

        public void SetText(string name, string text)
        {
            Control c = Get<Control>(name);
            Ui(() => c.Text = text);
        }

        public string Text(string name)
        {
            Control c = Get<Control>(name);
            return Ui(() => c.Text);
        }

        public void Check(string name, bool value)
        {
            CheckBox c = Get<CheckBox>(name);
            Ui(() => c.Checked = value);
        }

        /// <summary>The first open window of type T (a dialog of the program), waiting for it.</summary>
        public T Window<T>(int timeoutMs = 10000) where T : Form
        {
            T found = null;
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while ((found = Ui(() =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Visible) return (T)f;
                return null;
            })) == null)
            {
                Assert.True(DateTime.Now < end, "no " + typeof(T).Name + " opened; open: " + Ui(() =>
                {
                    string open = "";
                    foreach (Form f in Application.OpenForms) open += f.GetType().Name + "(" + f.Text + "," + f.Visible + ") ";
                    return open;
                }));
                Thread.Sleep(50);
            }
            return found;
        }

        /// <summary>The button of a window with the given caption, clicked as a user does.</summary>
        public void Press(Form f, string caption)
        {
            f.BeginInvoke(new Action(() =>
            {
                foreach (Control c in All(f))
                    if (c is Button && c.Text == caption) { ((Button)c).PerformClick(); return; }
                throw new InvalidOperationException("no button " + caption);
            }));
        }

        /// <summary>Presses a button that closes its window, and waits until the window has gone.</summary>
        public void PressAndWait(Form f, string caption)
        {
            Press(f, caption);
            Until(() => Ui(() => !f.Visible), 5000, caption + " closed the window");
            Thread.Sleep(300);
        }

        /// <summary>The controls of a window of type T, in the order they were added.</summary>
        public System.Collections.Generic.List<T> Controls<T>(Control parent) where T : Control
        {
            return Ui(() => All(parent).FindAll(c => c is T).ConvertAll(c => (T)c));
        }

        private static System.Collections.Generic.List<Control> All(Control parent)
        {
            System.Collections.Generic.List<Control> all = new System.Collections.Generic.List<Control>();
            foreach (Control c in parent.Controls)
            {
                all.Add(c);
                all.AddRange(All(c));
            }
            return all;
        }

        /// <summary>
        /// Waits for the next message box, answers it, and returns its text.
        /// </summary>
        public string Message(DialogResult answer = DialogResult.OK, int timeoutMs = 15000)
        {
            FieldInfo text = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
                .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            Form box = null;
            Until(() =>
            {
                box = Ui(() =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (text.DeclaringType.IsInstanceOfType(f) && f.Visible && f.DialogResult == DialogResult.None) return f;
                    return null;
                });
                return box != null;
            }, timeoutMs, "no message box appeared");
            string said = (string)text.GetValue(box);
            box.BeginInvoke(new Action(() => box.DialogResult = answer));
            // Lets the handler that showed the box go on past it before the next click, as a user's
            // next click comes only after the box has gone.
            Thread.Sleep(300);
            return said;
        }

        /// <summary>No message box opens within the time.</summary>
        public void NoMessage(int ms = 1500)
        {
            Thread.Sleep(ms);
            Assert.False(Ui(() =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().DeclaringType == typeof(MessageBox) && f.Visible && f.DialogResult == DialogResult.None) return true;
                return false;
            }), "unexpected message box");
        }

        public static void Until(Func<bool> done, int timeoutMs = 10000, string what = "condition")
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out: " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>Selects a tab of the parameter area by its text.</summary>
        public void Tab(string text)
        {
            TabControl tabs = Get<TabControl>("tabParaBoxes");
            Form.BeginInvoke(new Action(() =>
            {
                foreach (TabPage p in tabs.TabPages)
                    if (p.Text == text) tabs.SelectedTab = p;
            }));
        }

        /// <summary>Opens the port of the stand-in device, as a user picks it and clicks 打开串口.</summary>
        public void OpenPort()
        {
            if (Ui(() => Get<UartControl>("uart").port.IsOpen)) return;
            ComboBox com = Get<ComboBox>("combCom");
            Ui(() => com.SelectedItem = Port);
            Click("btSearchDev");
            Until(() => Ui(() => Get<UartControl>("uart").port.IsOpen), 5000, "port open");
        }
    }

    public static class AppModes
    {
        /// <summary>进入通讯模式: the device leaves configuration mode and answers no AT line.</summary>
        public static void RunMode(this App app)
        {
            app.Click("btReset");
            Thread.Sleep(500);
        }

        /// <summary>Runs a with the device answering no AT line, and puts it back in configuration mode.</summary>
        public static void WithoutAnswers(this App app, Action a)
        {
            app.RunMode();
            try
            {
                a();
            }
            finally
            {
                app.ConfigMode();
            }
        }

        /// <summary>进入配置模式 with the stored flag 3C2D3E, as 自定义进入配置模式标志 stores it.</summary>
        public static void ConfigMode(this App app)
        {
            File.WriteAllText("intocmdflg.ini", "3C2D3E");
            app.Click("btIntoCmd");
            Thread.Sleep(500);
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<App>
    {
    }
}
