using CanMiniIMU.Bean;
using CanMiniIMU.UWindow;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CanMiniIMU.Tests
{
    public class UCanModelTests : IDisposable
    {
        private readonly Device device = new Device();

        public void Dispose()
        {
            device.Dispose();
        }

        /// <summary>
        /// The adapter in loopback, and its view made as FrmMain makes it, on a shown window; 启动
        /// is clicked unless start is false.
        /// </summary>
        private UCanModel Open(int mode, bool start = true)
        {
            // Loopback mode 1 makes every frame sent come back as a received one, which is what
            // Received waits for.
            device.Open(true);
            // Mode 1 is used for the AT view (lstView1) and mode 0 for the pass-through view
            // (lstView2), as the tests below use them.
            UCanModel ucan = new UCanModel(Device.PortName, mode, FrmMain.ShowAtCmd);
            Form host = new Form();
            host.Size = new Size(1000, 800);
            host.Controls.Add(ucan);
            ucan.Dock = DockStyle.Fill;
            // The host is shown so the view lays out; the pass-through test checks that its list
            // fills its parent's client area.
            host.Show();
            if (start)
            {
                Device.Click(ucan, "toolStripButton1_Click");
                // The adapter's OK to the mode switch is queued on its own before anything is
                // sent, as when the user sends later.
                Common.DelayTimes(800);
            }
            return ucan;
        }

        /// <summary>
        /// Format 0 or 1 gives a standard or extended frame, and type 0 or 1 a data or remote
        /// frame, as the received cells in the first test show. The row is ticked so that batch
        /// send includes it.
        /// </summary>
        private static UMoreCommand AtRow(UCanModel ucan, int index, string id, int format, int type, string data)
        {
            UMoreCommand row = Device.Get<List<UMoreCommand>>(ucan, "uMoreCommandList")[index];
            Device.Get<CheckBox>(row, "chkSelect").Checked = true;
            Device.Get<TextBox>(row, "txtId").Text = id;
            Device.Get<ComboBox>(row, "cmbFormat").SelectedIndex = format;
            Device.Get<ComboBox>(row, "cmbType").SelectedIndex = type;
            Device.Get<TextBox>(row, "txtData").Text = data;
            return row;
        }

        /// <summary>
        /// Cell 1 is the direction, 2 the time, 3 the ID, then format, type, length, hex and ASCII.
        /// </summary>
        private static string[] Row(ListViewItem item)
        {
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        /// <summary>
        /// Waits for a received row with this ID text in the AT view and returns its cells.
        /// </summary>
        private static string[] Received(UCanModel ucan, string idText)
        {
            ListView list = Device.Get<ListView>(ucan, "lstView1");
            ListViewItem found = null;
            // The ID text depends on Common.frameIdViewMode. With mode 2, ID 123 shows as two
            // bytes, "01 23 ", and 1ABCDE as four bytes, "00 1A BC DE ".
            Device.WaitFor(() => (found = list.Items.Cast<ListViewItem>().FirstOrDefault(i => i.SubItems[1].Text == "接收" && i.SubItems[3].Text == idText)) != null);
            return Row(found);
        }

        [Fact]
        public void AtFramesSentFromARowComeBackAsReceivedRows()
        {
            UCanModel ucan = Open(1, false);
            Assert.True(Device.Get<CheckBox>(ucan, "cLoopBack2").Checked);
            // A new view is stopped, and so is the adapter: it answers configuration commands.
            Assert.Equal("启动", Device.Get<ToolStripButton>(ucan, "toolStripButton1").Text);
            // While the view is stopped, the adapter still answers configuration commands with OK.
            Assert.Equal("OK", Common.WriteAckLine("AT", Device.PortName));
            Device.Click(ucan, "toolStripButton1_Click");

            Device.Click(AtRow(ucan, 1, "123", 0, 0, "41 42 43"), "btnSend_Click");
            // Skip(4) drops the first column, direction, time and ID; bytes 41 42 43 read as ABC
            // in the ASCII cell.
            Assert.Equal(new[] { "标准帧", "数据帧", "3", "41 42 43 ", "ABC" }, Received(ucan, "01 23 ").Skip(4));

            Device.Click(AtRow(ucan, 2, "1ABCDE", 1, 1, "01"), "btnSend_Click");
            // Take(4) leaves out the ASCII cell of the remote frame.
            Assert.Equal(new[] { "扩展帧", "远程帧", "1", "01 " }, Received(ucan, "00 1A BC DE ").Skip(4).Take(4));

            Device.Click(AtRow(ucan, 1, "124", 0, 0, "41 0D 0A 42"), "btnSend_Click");
            // 0D 0A inside the data does not split the frame: all four bytes come back as a single
            // row.
            Assert.Equal(new[] { "4", "41 0D 0A 42 " }, Received(ucan, "01 24 ").Skip(6).Take(2));

            // Mode 0 shows the ID in binary over 11 bits: 0x125 = 293 = 256 + 32 + 4 + 1, which
            // gives "00100100101".
            Common.frameIdViewMode = 0;
            Device.Click(AtRow(ucan, 1, "125", 0, 0, "01"), "btnSend_Click");
            Received(ucan, "00100100101");
        }

        [Fact]
        public void PassThroughBytesComeBackAsARow()
        {
            UCanModel ucan = Open(0);
            UtranMoreCmd row = Device.Get<List<UtranMoreCmd>>(ucan, "uUtranMoreCmdList")[1];
            Device.Get<TextBox>(row, "txtData").Text = "41 42 43";

            Device.Click(row, "btnSend_Click");

            ListView list = Device.Get<ListView>(ucan, "lstView2");
            // Cell 2, the time, is compared with itself, so any timestamp matches.
            Device.WaitFor(() => list.Items.Cast<ListViewItem>().Any(i => Row(i).Skip(1).SequenceEqual(new[] { "接收", i.SubItems[2].Text, "41 42 43 ", "ABC" })));
            Assert.Equal(list.Parent.ClientRectangle, list.Bounds);
            Assert.Equal(View.Details, list.View);
        }

        [Fact]
        public void BatchSendSendsEachCheckedRowCountTimesThenStops()
        {
            UCanModel ucan = Open(1);
            AtRow(ucan, 1, "101", 0, 0, "01");
            AtRow(ucan, 2, "102", 0, 0, "02");
            // Two rounds at a 10 ms interval over the two ticked rows.
            Device.Get<TextBox>(ucan, "txtTab2Count").Text = "2";
            Device.Get<TextBox>(ucan, "txtTab2Interval").Text = "10";

            Device.Click(ucan, "btnTab2Send_Click");

            Button send = Device.Get<Button>(ucan, "btnTab2Send");
            // The button stays disabled while the batch runs, and WaitFor pumps the UI until it is
            // enabled again.
            Assert.False(send.Enabled);
            Device.WaitFor(() => send.Enabled);
            ListView list = Device.Get<ListView>(ucan, "lstView1");
            string[] sent = list.Items.Cast<ListViewItem>().Where(i => i.SubItems[1].Text == "发送").Select(i => i.SubItems[3].Text).ToArray();
            // Two rounds of two rows give four sent entries, with 102 listed before 101 in each
            // pair.
            Assert.Equal(new[] { "102", "101", "102", "101" }, sent);
            Assert.Equal(4, ucan.sendTotalCount[1]);
        }

        [Fact]
        public void RecordedAtLogHoldsTheHeaderAndTheRows()
        {
            UCanModel ucan = Open(1);
            string logDir = Path.Combine(Device.AppDir, "data", "dev");
            // Old logs are removed so that SingleOrDefault below finds only this test's file.
            foreach (string old in Directory.GetFiles(logDir))
            {
                File.Delete(old);
            }
            Common.bolRecordData = true;

            Device.Click(AtRow(ucan, 1, "123", 0, 0, "41 42"), "btnSend_Click");
            Received(ucan, "01 23 ");
            Common.bolRecordData = false;

            string log = null;
            // The log is named from the last segment of the port name plus _AT_, inside the
            // data/dev folder that Device created.
            Device.WaitFor(() => (log = Directory.GetFiles(logDir, "ttyUSB7_AT_*.txt").SingleOrDefault()) != null && new FileInfo(log).Length > 0);
            string[] lines = File.ReadAllLines(log);
            Assert.Equal("传输方向\t时间标识\t帧ID\t帧格式\t帧类型\t数据长度\t数据(HEX)\t数据(ASCII)\t", lines[0]);
            Assert.StartsWith("发送\t", lines[1]);
            // The sent row keeps the ID as typed, while the received row shows it in the two-byte
            // form.
            Assert.EndsWith("\t123\t标准帧\t数据帧\t2\t41 42 \tAB\t", lines[1]);
            Assert.StartsWith("接收\t", lines[2]);
            Assert.EndsWith("\t01 23 \t标准帧\t数据帧\t2\t41 42 \tAB\t", lines[2]);

            // Rows logged while recording is on are in the file once the port is closed.
            Common.bolRecordData = true;
            Device.Click(AtRow(ucan, 1, "124", 0, 0, "43"), "btnSend_Click");
            Received(ucan, "01 24 ");
            ISerialPort.PortInfoBean bean;
            // The port is removed from sPortArr and closed by hand; the row logged before this
            // must still reach the file.
            Common.sPortArr.TryRemove(Device.PortName, out bean);
            bean.com.CloseSerialPort();
            Device.WaitFor(() => Directory.GetFiles(logDir, "ttyUSB7_AT_*.txt").Any(f => File.ReadAllText(f).Contains("\t01 24 \t")));
        }

        [Fact]
        public void ReceiveFilterHidesFramesOutsideItsRange()
        {
            UCanModel ucan = Open(1);
            // The timer ticks inside the dialog's modal loop, so the 100 to 1FF range is entered
            // and confirmed while the dialog is open.
            Device.WhenShown<FrmReceiveFilter>(dialog =>
            {
                Device.Get<TextBox>(dialog, "txtStart").Text = "100";
                Device.Get<TextBox>(dialog, "txtEnd").Text = "1FF";
                Device.Click(dialog, "btnAdd_Click");
                Device.Click(dialog, "btnOk_Click");
            });
            Device.Click(ucan, "toolStripButton2_Click");

            Device.Click(AtRow(ucan, 1, "300", 0, 0, "01"), "btnSend_Click");
            // The pause lets frame 300 arrive, or be dropped, before 123 is sent; once 123 has
            // shown up, 300 would have shown up too.
            Common.DelayTimes(300);
            Device.Click(AtRow(ucan, 1, "123", 0, 0, "01"), "btnSend_Click");

            Received(ucan, "01 23 ");
            ListView list = Device.Get<ListView>(ucan, "lstView1");
            // 0x300 lies outside 0x100 to 0x1FF, so no received row may carry it.
            Assert.DoesNotContain(list.Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == "接收" && i.SubItems[3].Text == "03 00 ");
        }

        [Fact]
        public void ReceiveFilterDialogKeepsItsListUnlessOkIsPressed()
        {
            List<ReceiveFilterBean> filters = new List<ReceiveFilterBean> { new ReceiveFilterBean { StartId = 0x100, EndId = 0x1FF } };
            FrmReceiveFilter dialog = new FrmReceiveFilter();
            dialog.LoadData(filters);
            Device.Get<TextBox>(dialog, "txtStart").Text = "300";
            Device.Get<TextBox>(dialog, "txtEnd").Text = "3FF";
            Device.Click(dialog, "btnAdd_Click");

            Device.Click(dialog, "btnCancel_Click");

            // Cancel returns the same list object, and the added 300 to 3FF range is discarded.
            Assert.Same(filters, dialog.GetData());
            Assert.Single(filters);
        }

        [Fact]
        public void TextSearchCountsAndHighlightsMatchingRows()
        {
            UCanModel ucan = Open(1);
            Device.Click(AtRow(ucan, 1, "123", 0, 0, "41 42 43"), "btnSend_Click");
            Received(ucan, "01 23 ");
            Device.Click(AtRow(ucan, 1, "124", 0, 0, "44"), "btnSend_Click");
            Received(ucan, "01 24 ");
            TextBox search = Device.Get<TextBox>(ucan, "SearchTextBox");
            Label result = Device.Get<Label>(ucan, "SearchTextResultLabel");
            ListView list = Device.Get<ListView>(ucan, "lstView1");

            search.Text = "BC";
            Device.Click(ucan, "SearchTextButton_Click");
            // "BC" matches the ASCII cell "ABC" in both the sent and the received row of the first
            // frame, and both are marked with FrmMain.secBack; cell 7 holds the hex data.
            Assert.Equal("共2条", result.Text);
            Assert.Equal(new[] { "41 42 43 ", "41 42 43 " }, list.Items.Cast<ListViewItem>().Where(i => i.BackColor == FrmMain.secBack).Select(i => i.SubItems[7].Text));

            search.Text = "";
            Device.Click(ucan, "SearchTextButton_Click");
            // An empty search matches no rows.
            Assert.Equal("共0条", result.Text);
        }
    }
}
