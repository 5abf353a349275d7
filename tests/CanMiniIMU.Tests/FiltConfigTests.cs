/*
 * Drives the FiltConfig dialog through its controls. It checks how filter IDs become an identifier
 * and a mask, how bad input is reported, and how SetParam turns raw register values back into
 * control states.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace CanMiniIMU.Tests
{
    public class FiltConfigTests : IDisposable
    {
        private readonly Device device = new Device();

        public void Dispose()
        {
            device.Dispose();
        }

        /// <summary>
        /// Adds each ID as the 添加 button does and returns the identifier and mask it computes.
        /// </summary>
        private static string[] CalculateIDs(params object[] ids)
        {
            FiltConfig filt = new FiltConfig(Device.PortName);
            // ids is read in triples: ID text, frame-format index, frame-type index.
            for (int i = 0; i < ids.Length; i += 3)
            {
                Device.Get<TextBox>(filt, "tbID").Text = (string)ids[i];
                Device.Get<ComboBox>(filt, "cbFormat").SelectedIndex = (int)ids[i + 1];
                Device.Get<ComboBox>(filt, "cbType").SelectedIndex = (int)ids[i + 2];
                Device.Click(filt, "button59_Click");
            }
            return new[] { Device.Get<TextBox>(filt, "tbIdentifyID").Text, Device.Get<TextBox>(filt, "tbMaskID").Text };
        }

        [Fact]
        public void CalculateIDsPassesEveryListedID()
        {
            // The identifier is the first ID encoded. The mask clears each bit where the IDs
            // differ, and bit 0 is clear in every case. 0x123 and 0x122 differ only at bit 21,
            // which gives FFDFFFFE.
            Assert.Equal(new[] { "24600000", "FFDFFFFE" }, CalculateIDs("01 23", 0, 0, "122", 0, 0));
            Assert.Equal(new[] { "00091A2E", "FFFFFFF6" }, CalculateIDs("12345", 1, 1, "12344", 1, 1));
            // 0x123 standard encodes to 0x24600000 and 0x123 extended remote encodes to 0x91E.
            // Their XOR, 0x2460091E, inverted with bit 0 cleared, is DB9FF6E0.
            Assert.Equal(new[] { "24600000", "DB9FF6E0" }, CalculateIDs("123", 0, 0, "123", 1, 1));
        }

        [Fact]
        public void SettingAListModeIDThatIsNotHexIsReported()
        {
            FiltConfig filt = new FiltConfig(Device.PortName);
            Device.Get<ComboBox>(filt, "cbFiltMode").SelectedIndex = 1;
            Device.Get<TextBox>(filt, "tbID1").Text = "1G3";
            string caption = null;
            Device.WhenShown<Form>(box => caption = box.Text);

            Device.Click(filt, "button6_Click");

            Assert.Equal("系统提示", caption);
        }

        [Fact]
        public void SetParamDecodesMaskModeBitsAndListModeIDs()
        {
            FiltConfig filt = new FiltConfig(Device.PortName);

            // Mask 0xFFE00006 covers the 11 standard-ID bits plus bits 1 and 2. So the buttons
            // show 0x123 in binary, the extended bits show X, and format and type read as standard
            // data.
            filt.SetParam(0, 0x24600000, unchecked((int)0xFFE00006));
            string bits = "";
            for (int i = 10; i >= 0; i--)
            {
                bits += Device.Get<Button>(filt, "btnStdID" + i).Text;
            }
            Assert.Equal("00100100011", bits);
            Assert.Equal("X", Device.Get<Button>(filt, "btnExtID0").Text);
            Assert.Equal(0, Device.Get<ComboBox>(filt, "cbFrameFormat").SelectedIndex);
            Assert.Equal(0, Device.Get<ComboBox>(filt, "cbFrameType").SelectedIndex);

            // In list mode each value is one ID. 0x24600000 decodes to standard 123, and bits 2
            // and 1 of the second value mark it as extended and remote.
            filt.SetParam(1, 0x24600000, (0x12345 << 3) | 4 | 2);
            Assert.Equal("123", Device.Get<TextBox>(filt, "tbID1").Text);
            Assert.Equal(0, Device.Get<ComboBox>(filt, "cbFramFormat1").SelectedIndex);
            Assert.Equal("00012345", Device.Get<TextBox>(filt, "tbID2").Text);
            Assert.Equal(1, Device.Get<ComboBox>(filt, "cbFramFormat2").SelectedIndex);
            Assert.Equal(1, Device.Get<ComboBox>(filt, "cbFramType2").SelectedIndex);
            Assert.Equal(1, filt.iFiltMode);
        }
    }
}
