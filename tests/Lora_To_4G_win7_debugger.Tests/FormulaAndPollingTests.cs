/*
 * Drives the running MainForm through the shared App fixture to check two tabs against the
 * simulated device: the formula tab (templates, formulas, trigger options) and the timed-polling
 * tab (grid entries and send options). Each test acts on controls by name through App helpers such
 * as Tab, SetText, Check and Click. It then waits with App.Until for a control or the device store
 * to reach the expected value, and reads any dialog with Message or NoMessage. Private handlers
 * such as FmtParaCmdsGet and the grid's OnCellClick are reached by reflection, so they run on the
 * UI thread as a user action would. Tests that plant odd device values put the old value back
 * afterwards.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Lora_To_4G_win7_debugger.Tests
{
    /// <summary>The 公式 and 定时轮询 tabs (issue 8).</summary>
    [Collection("app")]
    public class FormulaAndPollingTests
    {
        /// <summary>
        /// The fixture shared by every class in the "app" collection; all of them drive one form
        /// and one device, so whatever a test leaves behind is seen by the tests that follow.
        /// </summary>
        private readonly App app;

        public FormulaAndPollingTests(App app)
        {
            this.app = app;
        }

        [Fact]
        public void FormulaTabReadsAndWritesTemplatesFormulasAndOptions()
        {
            app.OpenPort();
            app.Tab("公式");
            // Unticking and then ticking makes the box go through a real change and end ticked,
            // whatever an earlier test left.
            app.Check("checkBox14", false);
            app.Check("checkBox14", true);
            // Both boxes are emptied so the waits below cannot pass on values left from an earlier
            // read.
            app.SetText("txtUartDtJsonFmt", "");
            app.SetText("txtLora1Formula1", "");
            app.Click("btSearchParas");
            // The formulas get the longer wait; once they are in, the template is expected within
            // a further 3000 ms.
            App.Until(() => app.Text("txtLora1Formula1") == "D3*256+D4", 8000, "formulas read");
            App.Until(() => app.Text("txtUartDtJsonFmt") == "{\"temperature\":%1,\"humidity\":%2}", 3000, "template read");
            Assert.Equal("(D5*256+D6)/10", app.Text("txtUartFormula2"));
            // Index 2 of cbtrigger1 is the choice that is written out as TRIG_MB03, as the option
            // line checked below shows.
            Assert.Equal(2, app.Ui(() => app.Get<ComboBox>("cbtrigger1").SelectedIndex));
            Assert.Equal("9", app.Text("txtLen1Uart"));
            Assert.True(app.Ui(() => app.Get<CheckBox>("ckuartfmtneten").Checked));

            // Only the third UART formula and the first LORA1 length change; all other values go
            // back as they were read.
            app.SetText("txtUartFormula3", "D7+D8");
            app.SetText("txtLen1Lora1", "4");
            app.Click("btSetParas");
            // The LORA1 option line carries TRIG_MB03 from cbtrigger1 index 2 and the 4 just typed
            // into txtLen1Lora1.
            App.Until(() => app.Device.Get("LORA1DJSONOPT") == "TRIG_MB03,4,0,DISABLE,ENABLE", 8000, "options written");
            // The formula from txtUartFormula3 goes out with index 2, so formula indexes on the
            // device count from 0, and its text is in quotes.
            Assert.Contains("2,\"D7+D8\"", app.Device.Get("UARTFORMULA"));
            // The box showed the template without value=, yet the device receives value= before
            // each %n and the whole template in quotes, so the panel adds these when it writes.
            Assert.Equal("\"{\"temperature\":value=%1,\"humidity\":value=%2}\"", app.Device.Get("UARTDJSONFMT"));

            // A trigger the panel does not know leaves no choice; writing then sends no options.
            string options = app.Device.Get("UARTDJSONOPT");
            // A trigger name that is not among cbtriggeru's choices is planted before reading.
            app.Device.Store("UARTDJSONOPT", "TRIG_X,9,9,DISABLE,ENABLE");
            app.Click("btSearchParas");
            // With no matching choice the read leaves cbtriggeru at -1 instead of keeping the
            // choice it had.
            App.Until(() => app.Ui(() => app.Get<ComboBox>("cbtriggeru").SelectedIndex) == -1, 8000, "no trigger chosen");
            app.Click("btSetParas");
            // With no trigger chosen the write reports this failure and leaves the device line as
            // it was, which the next assert confirms.
            Assert.Equal("数据转Json功能的触发选项设置失败！\r\n", app.Message());
            Assert.Equal("TRIG_X,9,9,DISABLE,ENABLE", app.Device.Get("UARTDJSONOPT"));
            // The option line read at the start is restored so later tests see the usual device.
            app.Device.Store("UARTDJSONOPT", options);
        }

        [Fact]
        public void SavedLoraOptionLineCarriesTheLoraTriggerAndLengths()
        {
            // The choices are set directly on the UI thread; index 1 for the UART trigger and
            // index 2 for the LORA1 one.
            app.Ui(() =>
            {
                app.Get<ComboBox>("cbtriggeru").SelectedIndex = 1;
                app.Get<ComboBox>("cbtrigger1").SelectedIndex = 2;
            });
            // The UART lengths 9 and 8 differ from the LORA1 ones so the check below shows which
            // pair the LORA1 line takes.
            app.SetText("txtLen1Uart", "9");
            app.SetText("txtLen2Uart", "8");
            app.SetText("txtLen1Lora1", "3");
            app.SetText("txtLen2Lora1", "5");
            // FmtParaCmdsGet is private; the arguments pick the LORA1 command names, template box,
            // formula group box, formula box prefix and the two LORA1 check boxes.
            MethodInfo get = typeof(MainForm).GetMethod("FmtParaCmdsGet", BindingFlags.NonPublic | BindingFlags.Instance);
            // A delegate rather than a value, so each call rebuilds the lines from what the
            // controls show at that moment.
            Func<string> lines = () => app.Ui(() => (string)get.Invoke(app.Form, new object[] { "LORA1DJSONFMT", "LORA1FORMULA", "LORA1DJSONOPT",
                app.Get<TextBox>("txtLora1DtJsonFmt"), app.Get<GroupBox>("groupBox1"), "txtLora1Formula",
                app.Get<CheckBox>("cklorafmtuarten"), app.Get<CheckBox>("cklorafmtneten") }));
            // The LORA1 line takes TRIG_MB03 from cbtrigger1 and the lengths 3 and 5 from the
            // LORA1 boxes, not 9 and 8 from the UART ones.
            Assert.Contains("AT+LORA1DJSONOPT=TRIG_MB03,3,5,", lines());

            app.Ui(() => app.Get<ComboBox>("cbtrigger1").SelectedIndex = -1);
            // With no trigger chosen, the trigger field is left empty but the lengths are still
            // written.
            Assert.Contains("AT+LORA1DJSONOPT=,3,5,", lines());
        }

        [Fact]
        public void DataConversionPictureShowsAgainAfterClosing()
        {
            app.Tab("公式");
            // Two rounds show that the picture window can open again after the first one was
            // closed.
            for (int i = 0; i < 2; i++)
            {
                app.Click("button5");
                Form shown = null;
                // The picture window is found as a visible open form whose only control is a
                // PictureBox with a background image.
                App.Until(() => (shown = app.Ui(() =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f.Visible && f.Controls.Count == 1 && f.Controls[0] is PictureBox && f.Controls[0].BackgroundImage != null) return f;
                    return null;
                })) != null, 5000, "picture shown");
                app.Ui(() => shown.Close());
            }
        }

        /// <summary>
        /// Opens the port and the polling tab, then waits until the form has set grid.Tag, which is
        /// taken as the sign that the grid's handlers are in place.
        /// </summary>
        private DataGridView PollingTab()
        {
            app.OpenPort();
            app.Tab("定时轮询");
            DataGridView grid = app.Get<DataGridView>("dataGridView1");
            App.Until(() => app.Ui(() => grid.Tag != null), 5000, "grid wired");
            return grid;
        }

        /// <summary>
        /// A click on a cell of the grid, as the user clicks 写入 or 删除 in a row; with several rows,
        /// one click each, one after the other before any reply comes back.
        /// </summary>
        private void CellClick(DataGridView grid, int column, params int[] rows)
        {
            // BeginInvoke rather than Invoke, so the test thread goes on and can answer any
            // message box the click opens. All rows are clicked in one UI callback, so no device
            // reply can be handled between the clicks.
            MethodInfo click = typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance);
            grid.BeginInvoke(new Action(() =>
            {
                foreach (int row in rows)
                    click.Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
            }));
        }

        [Fact]
        public void PollingEntriesAreQueriedAddedWrittenAndDeleted()
        {
            DataGridView grid = PollingTab();
            // A marker in the first data cell makes the wait below fail unless the query really
            // refills the grid.
            app.Ui(() => { if (grid.Rows.Count > 1) grid[1, 0].Value = "x"; });
            app.Click("btInqTimSdUart");
            App.Until(() => app.Ui(() => grid.Rows.Count >= 2 && "010300000002C40B".Equals(grid[1, 0].Value)), 8000, "entries shown");
            // A cell left open for editing under Mono shows its editor, not the index set under it.
            Assert.False(app.Ui(() => grid.IsCurrentCellInEditMode));
            int rows = app.Ui(() => grid.Rows.Count);

            app.Click("btAddOne");
            App.Until(() => app.Ui(() => grid.Rows.Count) == rows + 1, 3000, "row added");
            // The added entry sits one before the last row; for example, with 3 rows before the
            // add, Count becomes 4 and the new entry is row 2.
            int row = rows - 1;
            // The spaces in "AA BB" are dropped on the way out, so the device line holds 7,AABB.
            app.Ui(() => { grid[0, row].Value = "7"; grid[1, row].Value = "AA BB"; });
            // Column 2 is the 写入 cell of the row and column 3 the 删除 cell.
            CellClick(grid, 2, row);
            App.Until(() => app.Device.Get("UARTTMDT").Contains("7,AABB"), 5000, "entry written");
            app.NoMessage();

            CellClick(grid, 3, row);
            App.Until(() => !app.Device.Get("UARTTMDT").Contains("7,AABB"), 5000, "entry deleted");
            App.Until(() => app.Ui(() => grid.Rows.Count) == rows, 3000, "row removed");

            // Two deletes clicked before the device has answered the first.
            app.Click("btAddOne");
            app.Click("btAddOne");
            App.Until(() => app.Ui(() => grid.Rows.Count) == rows + 2, 3000, "rows added");
            app.Ui(() => { grid[0, row].Value = "7"; grid[1, row].Value = "AA"; grid[0, row + 1].Value = "8"; grid[1, row + 1].Value = "BB"; });
            // Each entry is written and confirmed on its own before the two deletes are clicked
            // together.
            CellClick(grid, 2, row);
            App.Until(() => app.Device.Get("UARTTMDT").Contains("7,AA"), 5000, "entry 7 written");
            CellClick(grid, 2, row + 1);
            App.Until(() => app.Device.Get("UARTTMDT").Contains("8,BB"), 5000, "entry 8 written");
            CellClick(grid, 3, row, row + 1);
            App.Until(() => !app.Device.Get("UARTTMDT").Contains("7,AA") && !app.Device.Get("UARTTMDT").Contains("8,BB"), 5000, "both entries deleted");
            App.Until(() => app.Ui(() => grid.Rows.Count) == rows, 3000, "both rows removed");
            app.NoMessage();
        }

        [Fact]
        public void PollingIndexesOutside0To99AreRefused()
        {
            DataGridView grid = PollingTab();
            app.Click("btAddOne");
            // After the add, Count - 2 is the newly added entry, the same position as in the test
            // above.
            int row = app.Ui(() => grid.Rows.Count) - 2;
            app.Ui(() => { grid[0, row].Value = "150"; grid[1, row].Value = "AA"; });
            CellClick(grid, 2, row);
            // The message numbers rows from 1, so row index 2 is reported as 第3行. Both write and
            // delete check the index before sending anything.
            Assert.Equal("第" + (row + 1) + "行序号必须在（0-99）之间！\r\n", app.Message());
            CellClick(grid, 3, row);
            Assert.Equal("第" + (row + 1) + "行序号必须在（0-99）之间！\r\n", app.Message());
            // The hex is emptied before the index is made valid, so the next write passes the
            // range check and fails on the data, naming index 8.
            app.Ui(() => grid[1, row].Value = "");
            app.Ui(() => grid[0, row].Value = "8");
            CellClick(grid, 2, row);
            Assert.Equal("第" + (row + 1) + "行,编号 8 的HEX数据格式错误！\r\n", app.Message());
        }

        [Fact]
        public void PollingOptionsAreSavedAndReadBack()
        {
            PollingTab();
            // The saved line is the tick as ENABLE or DISABLE, then the reply time, then the send
            // interval: here ENABLE,800,5000.
            app.Check("chbopenUartTimSd", true);
            app.SetText("txtrsptimuart", "800");
            app.SetText("txtSendTimeUart", "5000");
            app.Click("btSaveTimSdUart");
            Assert.Equal("UARTTMSENDOPT 设置成功！\r\n", app.Message());
            Assert.Equal("ENABLE,800,5000", app.Device.Get("UARTTMSENDOPT"));

            // The device is given different values first, so the device line and the box show what
            // btOptSaveUart actually sent.
            app.Device.Store("UARTTMSENDOPT", "DISABLE,900,6000");
            app.SetText("txtrsptimuart", "900");
            app.SetText("txtSendTimeUart", "7000");
            app.Check("chbopenUartTimSd", false);
            app.Click("btOptSaveUart");
            Assert.Equal("UARTTMSENDOPT 设置成功！\r\n", app.Message());
            // btOptSaveUart sends what the boxes hold: unticked gives DISABLE, with 900 and 7000,
            // replacing the stored 6000.
            Assert.Equal("DISABLE,900,7000", app.Device.Get("UARTTMSENDOPT"));
            Assert.Equal("7000", app.Text("txtSendTimeUart"));

            // With the device silent, the same save reports failure instead of success.
            app.WithoutAnswers(() =>
            {
                app.Click("btSaveTimSdUart");
                Assert.Equal("UARTTMSENDOPT 设置失败！\r\n", app.Message());
            });
        }
    }
}
