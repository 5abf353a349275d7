/*
 * Tests three parts of Common: its line-based AT exchanges, how it encodes CAN frames sent over
 * the port, and how it translates through a language file. Each test gets a fresh Device fixture
 * and disposes it afterwards. SetMode has to succeed on the opened port before any command or
 * frame is sent.
 */
using ISerialPort;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace CanMiniIMU.Tests
{
    public class CommonTests : IDisposable
    {
        private readonly Device device = new Device();

        public void Dispose()
        {
            device.Dispose();
        }

        [Fact]
        public void SetModeAndWriteAckLineReadTheAdaptersReply()
        {
            device.Open();
            // On the open port, SetMode returns true and WriteAckLine returns the reply line. A
            // bean whose SPort was never opened makes SetMode return false and WriteAckLine return
            // an empty string.
            Assert.True(Common.SetMode(1, Device.PortName));
            Assert.Equal("OK", Common.WriteAckLine("AT", Device.PortName));
            Assert.Equal("ERROR", Common.WriteAckLine("AT+NOPE", Device.PortName));

            Common.sPortArr["/dev/closed"] = new PortInfoBean(new SPort());
            Assert.False(Common.SetMode(1, "/dev/closed"));
            Assert.Equal("", Common.WriteAckLine("AT", "/dev/closed"));
        }

        [Fact]
        public void SentFramesComeBackInLoopbackAsTheExactBytes()
        {
            PortInfoBean bean = device.Open(true);
            Assert.True(Common.SetMode(2, Device.PortName));
            List<string[]> records;

            Assert.True(Common.bolSendCommand("123", 0, 0, "11 22 33", 1, Device.PortName, out records));
            // A frame is "AT", four ID bytes, the length, the data, then CR LF. Standard ID 0x123
            // shifted left 21 gives 0x24600000, so the frame is 2+4+1+3+2 = 12 bytes.
            Assert.Equal(new byte[] { 0x41, 0x54, 0x24, 0x60, 0, 0, 3, 0x11, 0x22, 0x33, 0x0D, 0x0A }, Device.Receive(bean, 12));
            Assert.Equal(new[] { "", "发送" }, records[0].Take(2));
            Assert.Equal(new[] { "123", "标准帧", "数据帧", "3", "11 22 33 " }, records[0].Skip(3).Take(5));

            Assert.True(Common.bolSendCommand("1ABCDE", 1, 0, "01", 1, Device.PortName, out records));
            // An extended ID is shifted left 3 and gets bit 2 set: 0x1ABCDE << 3 = 0xD5E6F0, and |
            // 4 gives 0xD5E6F4.
            Assert.Equal(new byte[] { 0x41, 0x54, 0x00, 0xD5, 0xE6, 0xF4, 1, 0x01, 0x0D, 0x0A }, Device.Receive(bean, 10));

            Assert.True(Common.bolSendCommand("7FF", 0, 1, "AA", 1, Device.PortName, out records));
            // A remote frame sets bit 1: 0x7FF << 21 = 0xFFE00000, and | 2 gives 0xFFE00002.
            Assert.Equal(new byte[] { 0x41, 0x54, 0xFF, 0xE0, 0x00, 0x02, 1, 0xAA, 0x0D, 0x0A }, Device.Receive(bean, 10));
            Assert.Equal("远程帧", records[0][5]);

            string twenty = string.Join(" ", Enumerable.Range(1, 20).Select(i => i.ToString("X2")));
            // Twenty data bytes are split into frames of 8, 8 and 4. Each frame is 9 + n bytes
            // long (17, 17, 13), and the last one carries 0x11..0x14, which is 17..20.
            Assert.True(Common.bolSendCommand("1", 0, 0, twenty, 1, Device.PortName, out records));
            Assert.Equal(new[] { "8", "8", "4" }, records.Select(r => r[6]));
            byte[] frames = Device.Receive(bean, 17 + 17 + 13);
            Assert.Equal(new byte[] { 8, 8, 4 }, new[] { frames[6], frames[17 + 6], frames[34 + 6] });
            Assert.Equal(new byte[] { 17, 18, 19, 20, 0x0D, 0x0A }, frames.Skip(34 + 7).ToArray());

            // Data that is not hex makes the send return false.
            Assert.False(Common.bolSendCommand("123", 0, 0, "ZZ", 1, Device.PortName, out records));
        }

        [Fact]
        public void LanguageFileTranslatesAndUntranslatedPhrasesAreLoggedOnce()
        {
            string dir = Path.Combine(Path.GetTempPath(), "canminiimu-lang");
            Directory.CreateDirectory(dir);
            // The record holds raw <, >, & and quotes, which XmlDocument cannot load as written.
            // TempXmlFile has to escape them for the translation to come back intact.
            File.WriteAllText(Path.Combine(dir, "language.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<language>\n<message>\n"
                + "    <record>数据<HEX>&\"长度\"|Data<HEX>&'len'</record>\n</message>\n</language>\n", Encoding.UTF8);
            string log = Path.Combine(Device.AppDir, "language.txt");
            // Deleting the log first leaves only this test's lines in it.
            File.Delete(log);

            CLangugeEx language = new CLangugeEx(Common.TempXmlFile(dir + @"\language.xml"), 1);

            Assert.Equal("Data<HEX>&'len'", language.getResult("数据<HEX>&\"长度\""));
            Assert.Equal("未翻译", language.getResult("未翻译"));
            Assert.Equal("未翻译", language.getResult("未翻译"));
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem top = new ToolStripMenuItem("未翻译");
            top.DropDownItems.Add("数据<HEX>&\"长度\"");
            menu.Items.Add(top);
            language.EnumControlConvertLanguage(menu);
            Assert.Equal("Data<HEX>&'len'", top.DropDownItems[0].Text);
            // 未翻译 is looked up three times, twice directly and once through the menu, yet the log
            // holds a single record for it.
            Assert.Equal(new[] { "<record>未翻译|undefind</record>" }, File.ReadAllLines(log));
        }
    }
}
