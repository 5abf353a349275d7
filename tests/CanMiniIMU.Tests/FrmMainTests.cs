/*
 * Tests the main window against the adapter. The cases cover auto search opening a tab, a mode
 * picked while the search runs, closing a tab or the window, the firmware window, and the filter
 * dialog reading and writing filter banks. The fixture is given a [SystemSetup] section setting
 * FixCommandCount=2, and frmMain is created anew by each test.
 */
using ISerialPort;
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CanMiniIMU.Tests
{
    public class FrmMainTests : IDisposable
    {
        private readonly Device device = new Device("[SystemSetup]\nFixCommandCount=2\n");

        private FrmMain frmMain;

        public void Dispose()
        {
            device.Dispose();
        }

        /// <summary>
        /// 自动搜索 as the user clicks it; the search picks AT mode by itself when it ends.
        /// </summary>
        private UCanModel Search()
        {
            frmMain = new FrmMain();
            frmMain.Show();
            Device.Click(frmMain, "btnAutoSearch_Click");
            TabControl tabs = Device.Get<TabControl>(frmMain, "tabControl1");
            // The search leaves the tab named after the adapter's port selected, with the
            // UCanModel as its first control.
            Assert.Equal(new[] { Device.PortName }, new[] { tabs.SelectedTab.Name });
            return (UCanModel)tabs.SelectedTab.Controls[0];
        }

        [Fact]
        public void AutoSearchFindsTheAdapterAndOpensItsTabInTheChosenMode()
        {
            // Emptying config.ini first shows that the search writes its SearchMaximum and
            // SearchTimeout settings back to the file.
            File.WriteAllText(Path.Combine(Device.AppDir, "config.ini"), "");
            UCanModel ucan = Search();

            Assert.Equal(1, frmMain.SearchMode);
            Assert.Equal(2, ucan.GetMode());
            Assert.True(frmMain.DeviceSet[Device.PortName].com.IsOpen);
            // The window's DeviceSet and Common.sPortArr hold the same PortInfoBean for the port.
            Assert.Same(frmMain.DeviceSet[Device.PortName], Common.sPortArr[Device.PortName]);
            string ini = File.ReadAllText(Path.Combine(Device.AppDir, "config.ini"));
            Assert.Contains("SearchMaximum=2", ini);
            Assert.Contains("SearchTimeout=20", ini);

            Device.Click(ucan, "SearchTextToolStripButton_Click");
            Panel search = Device.Get<Panel>(ucan, "SearchTextPanel");
            Assert.True(search.Visible);
            // The search panel must fit inside its parent's client area; the assertion message
            // shows both rectangles when it does not.
            Assert.True(search.Parent.ClientRectangle.Contains(search.Bounds), search.Bounds + " outside " + search.Parent.ClientRectangle);
        }

        [Fact]
        public void PassThroughPickedWhileTheSearchRunsIsKept()
        {
            frmMain = new FrmMain();
            frmMain.Show();
            FrmAutoSearch search = null;
            // The callback waits until the pass-through button appears and clicks it while the
            // search thread is still running.
            Device.WhenShown<FrmAutoSearch>(dialog =>
            {
                search = dialog;
                Button passThrough = Device.Get<Button>(dialog, "button3");
                Device.WaitFor(() => passThrough.Visible);
                Device.Click(dialog, "button3_Click");
            });

            Device.Click(frmMain, "btnAutoSearch_Click");
            // Waiting for the thread to end lets the search make its own mode choice before the
            // asserts. Mode 0 surviving that shows the user's pick is kept.
            Device.WaitFor(() => !search.AutoSearchThread.IsAlive);

            Assert.Equal(0, frmMain.SearchMode);
            TabControl tabs = Device.Get<TabControl>(frmMain, "tabControl1");
            Assert.Equal(0, ((UCanModel)tabs.SelectedTab.Controls[0]).GetMode());
        }

        [Fact]
        public void ClosingTheTabClosesThePort()
        {
            UCanModel ucan = Search();
            PortInfoBean bean = Common.sPortArr[Device.PortName];

            // Closing the tab closes the port and removes it from sPortArr, from DeviceSet and
            // from the tab control.
            Device.Click(ucan, "toolStripButton3_Click");

            Assert.False(bean.com.IsOpen);
            Assert.False(Common.sPortArr.ContainsKey(Device.PortName));
            Assert.Empty(frmMain.DeviceSet);
            Assert.Equal(0, Device.Get<TabControl>(frmMain, "tabControl1").TabCount);
        }

        [Fact]
        public void ClosingTheMainWindowClosesEveryPort()
        {
            Search();
            PortInfoBean bean = Common.sPortArr[Device.PortName];

            frmMain.Close();

            // Closing the main window sets bolExitSystem and closes the open port.
            Assert.True(Common.bolExitSystem);
            Assert.False(bean.com.IsOpen);
        }

        [Fact]
        public void FirmwareWindowTakesThePlaceOfTheMainWindowUntilClosed()
        {
            frmMain = new FrmMain();
            frmMain.Show();
            FrmCANUP frmCANUP = Device.Get<FrmCANUP>(frmMain, "frmCANUP");

            Device.Click(frmMain, "btnCanUp_Click");
            Assert.True(frmCANUP.Visible);
            Assert.False(frmMain.Visible);

            frmCANUP.Close();
            // Closing the firmware window leaves it undisposed and hidden, and shows the main
            // window again.
            Assert.False(frmCANUP.IsDisposed || frmCANUP.Visible);
            Assert.True(frmMain.Visible);
        }

        [Fact]
        public void FilterDialogReadsBankZeroSetsItAndLeavesOtherBanksAsRead()
        {
            Search();
            Common.SetMode(1, Device.PortName);
            // SetMode(1) puts the adapter back in AT mode after the search. 610271232 is
            // 0x24600000 and -2097152 is 0xFFE00000, which the dialog shows as hex.
            Assert.Equal("OK", Common.WriteAckLine("AT+CAN_FILTER0=1,0,610271232,-2097152", Device.PortName));
            string identify = null, mask = null, readBack = null, otherBank = null;
            Device.WhenShown<FiltConfig>(filt =>
            {
                identify = Device.Get<TextBox>(filt, "tbIdentifyID").Text;
                mask = Device.Get<TextBox>(filt, "tbMaskID").Text;
                Device.Get<TextBox>(filt, "tbIdentifyID").Text = "00000918";
                Device.Get<TextBox>(filt, "tbMaskID").Text = "FFFFFFFC";
                Device.Click(filt, "button6_Click");
                readBack = Common.WriteAckLine("AT+CAN_FILTER0=?", Device.PortName);
                Device.Get<ComboBox>(filt, "cbFiltNo").SelectedIndex = 3;
                otherBank = Common.WriteAckLine("AT+CAN_FILTER3=?", Device.PortName);
            });

            Device.Click(frmMain, "btnFilter_Click");

            Assert.Equal("24600000", identify);
            Assert.Equal("FFE00000", mask);
            // 0x918 is 2328, and 0xFFFFFFFC read as a signed int is -4. Bank 3 still reads zeros
            // after cbFiltNo changes, so selecting a bank does not write to it.
            Assert.Equal("+CAN_FILTER0:1,0,2328,-4", readBack);
            Assert.Equal("+CAN_FILTER3:0,0,0,0", otherBank);
        }
    }
}
