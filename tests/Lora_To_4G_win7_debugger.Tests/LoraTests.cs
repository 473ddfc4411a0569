/*
 * Checks the LORA1 tab. A hex block stored on the simulated device is read into the panel's boxes,
 * written back with only the edited bytes changed, refused when the AES key is the wrong length,
 * and restored by the reset button. OpenLoraTab comes first in each test because entering the tab
 * raises a warning that has to be answered. ReadFromDevice clears txtAes and waits for it to fill,
 * which shows that a read has finished. Byte offsets in the tests map to string positions at two
 * hex characters per byte.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Lora_To_4G_win7_debugger.Tests
{
    /// <summary>The LORA1 tab: show, read, write and factory-reset the LoRa block (issue 6).</summary>
    [Collection("app")]
    public class LoraTests
    {
        /// <summary>
        /// The block the tests place on the device and compare against; they only address it by
        /// byte offset.
        /// </summary>
        private const string Seed = "02FC00010503E800000102030405060708090A0B0C0D0E0F7C7C7C7C7C05400023FFFFFFFFFF00FF1900040101010200000000";
        private readonly App app;

        public LoraTests(App app)
        {
            this.app = app;
        }

        private void OpenLoraTab()
        {
            app.OpenPort();
            app.Tab("配置向导");
            app.Tab("LORA1");
            // Entering the tab always raises this warning; it must be answered before any other
            // step can use the form.
            Assert.Equal("强烈建议设置LORA参数前先读取参数，否则可能破环LORA的原来参数！", app.Message());
        }

        private void ReadFromDevice()
        {
            // Emptying txtAes first means the wait below ends only when a fresh read has filled
            // it.
            app.SetText("txtAes", "");
            app.Click("btSearchParas");
            App.Until(() => app.Text("txtAes") != "", 8000, "LoRa block shown");
        }

        [Fact]
        public void ReadShowsTheDeviceBlockAndWriteSendsItBackWithTheEditedField()
        {
            OpenLoraTab();
            app.Device.Store("LORA1PARA", Seed);
            app.Check("ishexlocaddr", true);
            app.Check("ishexchannel", false);
            ReadFromDevice();
            Assert.Equal("000102030405060708090A0B0C0D0E0F", app.Text("txtAes"));
            Assert.Equal("23", app.Text("txtchannel"));
            Assert.Equal("01", app.Text("txtlocaddr"));
            Assert.Equal("7C7C7C7C7C", app.Text("txtspltdata"));
            Assert.Equal(4, app.Ui(() => app.Get<ComboBox>("cbairspeed").SelectedIndex));

            // Only the edited byte (local address, offset 0x2C) changes on the device.
            app.SetText("txtlocaddr", "2A");
            app.Click("btSetParas");
            // Offset 0x2C is byte 44, so characters 0 to 87 are kept, 2A takes characters 88 and
            // 89, and the rest resumes at character 90 (0x2D * 2).
            string expected = Seed.Substring(0, 0x2C * 2) + "2A" + Seed.Substring(0x2D * 2);
            App.Until(() => app.Device.Get("LORA1PARA") == expected, 8000, "block written");

            // A ticked hex box: the retransmit count (offset 4) is read as hex.
            app.Check("ishexretransCnt", true);
            app.SetText("txtretransCnt", "0A");
            app.Click("btSetParas");
            // The block written before is the base here, so byte 4 (characters 8 and 9) becomes 0A
            // and the earlier 2A stays.
            expected = expected.Substring(0, 4 * 2) + "0A" + expected.Substring(5 * 2);
            App.Until(() => app.Device.Get("LORA1PARA") == expected, 8000, "count written");
        }

        [Fact]
        public void HexTicksConvertTheBoxes()
        {
            OpenLoraTab();
            // 500 in decimal shows as 1F4 once the hex box is ticked, and turns back into 500 when
            // it is unticked.
            app.Check("ishexpakTim", false);
            app.SetText("txtpakTim", "500");
            app.Check("ishexpakTim", true);
            Assert.Equal("1F4", app.Text("txtpakTim"));
            app.Check("ishexpakTim", false);
            Assert.Equal("500", app.Text("txtpakTim"));
        }

        [Fact]
        public void WriteRefusesAnAesKeyThatIsNot16Bytes()
        {
            OpenLoraTab();
            app.Device.Store("LORA1PARA", Seed);
            ReadFromDevice();
            // Seven characters are not whole bytes, and ten characters are only 5 bytes; both are
            // refused before anything is sent.
            app.SetText("txtAes", "0011223");
            app.Click("btSetParas");
            Assert.Equal("aes密钥长度必须为16个字节，每两个hex字符代表一个字节！", app.Message());
            app.SetText("txtAes", "0011223344");
            app.Click("btSetParas");
            Assert.Equal("aes密钥长度必须为16个字节，每两个hex字符代表一个字节！", app.Message());
            Assert.Equal(Seed, app.Device.Get("LORA1PARA"));
            // Closing writes the refused key into the session file all the same.
            object lora = app.Get<object>("lora");
            // saveParaAsFile is called with index 0 and the form's plora object, the same call
            // that produces the session line.
            string line = (string)lora.GetType().GetMethod("saveParaAsFile").Invoke(lora, new object[] { 0, app.Get<object>("plora") });
            // The line keeps the first 8 bytes of Seed, then the refused key 0011223344 padded
            // with 22 zeros: 10 + 22 = 32 characters, which is 16 bytes.
            Assert.StartsWith("AT+LORA1PARA=" + Seed.Substring(0, 8 * 2) + "0011223344" + new string('0', 22), line);
        }

        [Fact]
        public void ReadWithoutAnAnswerSaysTheLoadFailed()
        {
            OpenLoraTab();
            app.WithoutAnswers(() =>
            {
                app.Click("btSearchParas");
                Assert.Equal("lora参数加载失败！", app.Message());
            });
        }

        [Fact]
        public void FactoryResetRestoresTheDeviceBlock()
        {
            OpenLoraTab();
            // The key bytes are overwritten with FF so that the device block differs from Seed
            // before the reset.
            app.Device.Store("LORA1PARA", Seed.Replace("0102030405060708090A0B0C0D0E0F", "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFF"));
            app.Click("button17");
            App.Until(() => app.Device.Get("LORA1PARA") == Seed, 8000, "block restored");
            app.NoMessage();
        }

        [Fact]
        public void LoraLineOfAnAtFileLoadsIntoThePanel()
        {
            OpenLoraTab();
            app.Check("ishexlocgroup", false);
            // Byte 0x2B of the block is set to 07; with the hex box unticked it should appear as
            // 7.
            string block = Seed.Substring(0, 0x2B * 2) + "07" + Seed.Substring(0x2C * 2);
            File.WriteAllText("lora.at", "AT+LORA1PARA=" + block + "\r\n");
            MethodInfo load = typeof(MainForm).GetMethod("atfileLoadToboxes", BindingFlags.NonPublic | BindingFlags.Instance);
            // Invoked synchronously through Ui, since the test expects no dialog from a
            // well-formed file.
            app.Ui(() => load.Invoke(app.Form, new object[] { "lora.at" }));
            Assert.Equal("7", app.Text("txtlocgroup"));
            Assert.Equal("000102030405060708090A0B0C0D0E0F", app.Text("txtAes"));
        }
    }
}
