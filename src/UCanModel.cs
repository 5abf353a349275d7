/*
 * Shows and sends the traffic of one serial port in two views, a pass-through list (lstView2, tab
 * 0) and an AT list (lstView1, tab 1) whose rows carry a decoded CAN frame ID, format and type. A
 * background collector thread drains the port's DataPackList queue, builds one string row per
 * packet or per reassembled frame, and buffers them in a list. It hands that list to short-lived
 * display threads that marshal onto the UI thread with Invoke, and it also appends the rows to
 * per-mode log files while Common.bolRecordData is set. Send buttons start threads that walk the
 * command rows, sending one non-empty row per interval. The field curMode, set by the tab
 * selection, decides how the collector parses bytes, which list the display fills and which device
 * mode is requested.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using UListView;
using System.Text;
using System.Text.RegularExpressions;
using static CanMiniIMU.Common;
using CanMiniIMU.UWindow;
using CanMiniIMU.Utils;
using CanMiniIMU.Bean;

namespace CanMiniIMU
{
    public partial class UCanModel : UserControl
    {
        /// <summary>
        /// Header lines for the two log files: index 0 for the pass-through columns, index 1 for
        /// the AT columns. The constructor fills them from column 1 onward, each column followed by
        /// a tab, so that they line up with log rows, which also skip the row number.
        /// </summary>
        private string[] lstViewColArr = { "", "" };
        /// <summary>
        /// Pass-through list, built in code rather than in the designer. It holds five columns,
        /// matching the five fields of a pass-through row.
        /// </summary>
        private LstView lstView2;
        /// <summary>
        /// Running row number per mode, indexed by curMode. It is incremented before each received
        /// row is built and reset to 0 by the clear button.
        /// </summary>
        public long[] record_id = new long[2] { 0, 0 };
        /// <summary>
        /// Per-mode log text waiting to be written: index 0 pass-through, index 1 AT. The collector
        /// and the send threads append to it, and every access locks the array object itself.
        /// </summary>
        public StringBuilder[] recordStr = new StringBuilder[2];
        /// <summary>
        /// True while a display thread is running. The collector sets it before starting one and
        /// starts no other until the display thread clears it at its end.
        /// </summary>
        private bool bolUpdateListView = false;
        private List<UMoreCommand> uMoreCommandList;//UCAN面板指令
        private List<UtranMoreCmd> uUtranMoreCmdList;//UART面板指令
        public string portName = "";
        /// <summary>
        /// Collector thread. It also calls Join(50) on itself, which simply waits up to 50 ms
        /// between polls.
        /// </summary>
        private Thread updateThread;
        /// <summary>
        /// When false, frames sent from the command rows are neither listed nor logged. Toggled by
        /// toolStripButton6.
        /// </summary>
        private bool showSend = true;
        /// <summary>
        /// Started/stopped state. While true the device is put in the tab's working mode; while
        /// false it is put in mode 1.
        /// </summary>
        private bool En = true;
        /// <summary>
        /// Per-tab run flag, index 0 pass-through and index 1 AT. It is set by a send button and
        /// cleared by the matching stop handler, and the send loops poll it before each row.
        /// </summary>
        private bool[] bolSendCmd = new bool[2] { false, false };
        /// <summary>
        /// Per-tab pause in milliseconds between sends, passed to Thread.Sleep after every outer
        /// loop iteration.
        /// </summary>
        private int[] sendInterval = new int[2] { 1, 1 };
        /// <summary>
        /// Per-tab passes remaining over the command rows. It is decremented at the end of each
        /// pass, and sending stops once it drops below 1.
        /// </summary>
        private int[] sendCount = new int[2] { 1, 1 };
        /// <summary>
        /// Per-tab combo index: 0 sends a fixed number of passes, 1 loops. In loop mode the send
        /// thread resets sendCount to 2 every iteration, so the decrement never brings it below 1.
        /// </summary>
        private int[] sendMode = new int[2] { 0, 0 };
        /// <summary>
        /// Per-tab number of sent rows added to a list. It is reported through CountStatuTabs with
        /// type 1.
        /// </summary>
        public int[] sendTotalCount = new int[2] { 0, 0 };
        /// <summary>
        /// Per-tab whole seconds spent sending. It is reported through CountStatuTabs with type 2.
        /// </summary>
        public int[] sendTotalTimes = new[] { 0, 0 };
        private int curMode = 0;//0：UART 模式，1：CAN 模式
        /// <summary>
        /// Local copy of the device loopback setting. readCan_Mode reads it at start-up, and each
        /// checkbox click flips it before setLookBack confirms it with the device.
        /// </summary>
        private bool enabelLoopBack = false;

        /// <summary>
        /// Filters checked against the ID column of received AT rows only. They are replaced as a
        /// whole by the filter dialog.
        /// </summary>
        private List<ReceiveFilterBean> receiveFilters = new List<ReceiveFilterBean>();

        /// <summary>
        /// While true, a display pass returns before inserting anything and also before removing
        /// its rows. The rows stay in the buffer, so after resuming only the newest 10 are shown
        /// and all the rest are dropped.
        /// </summary>
        private bool pause = false;

        /// <summary>
        /// Rows highlighted by the last search, in list order. The Prev and Next buttons cycle
        /// through them.
        /// </summary>
        private List<ListViewItem> searchResult = new List<ListViewItem>();
        private int searchCurIndex = 0;

        public event ChangeTabsHandler ChangeTabs;
        public event CloseTabsHandler CloseTabs;
        public event CountStatuTabsHandler CountStatuTabs;
        public event ShowAtHandler ShowAt;

        public delegate void ChangeTabsHandler(int tabIndex);
        public delegate void CloseTabsHandler(string tabName);
        /// <summary>
        /// mType tells what data holds: 0 is the row number of the last received row shown, 1 is
        /// sendTotalCount, and 2 is sendTotalTimes in seconds.
        /// </summary>
        public delegate void CountStatuTabsHandler(string tabName, int mType, int data);
        public delegate void ShowAtHandler(string at);

        public UCanModel(string portName, int wMode, ShowAtHandler showAt)
        {
            // Subscribes the caller's handler before any control exists.
            ShowAt += showAt;

            InitializeComponent();

            this.portName = portName;

            // A list view takes its row height from its small image list, so 1×30 images make
            // every row 30 pixels tall. The same list is shared by both views.
            ImageList substituteImageList = new ImageList();
            substituteImageList.ImageSize = new Size(1, 30);
            lstView1.SmallImageList = substituteImageList;
            lstView2 = new LstView();
            lstView2.Dock = DockStyle.Fill;
            lstView2.View = View.Details;
            lstView2.FullRowSelect = true;
            // Column texts are translated when added here. The designer's lstView1 headers are
            // translated later by EnumControlConvertLanguage.
            lstView2.Columns.Add(LanguageC.getResult("序号", "message"), 45);
            lstView2.Columns.Add(LanguageC.getResult("传输方向", "message"));
            lstView2.Columns.Add(LanguageC.getResult("时间", "message"), 120);
            lstView2.Columns.Add(LanguageC.getResult("数据(HEX)", "message"), 300);
            lstView2.Columns.Add(LanguageC.getResult("数据(ASCII)", "message"), 300);
            splitContainer1.Panel1.Controls.Add(lstView2);
            lstView2.Visible = true;
            lstView2.SmallImageList = substituteImageList;
            // Starts hidden; tabControl1_SelectedIndexChanged later decides which of the two lists
            // is visible.
            lstView1.Visible = false;
            iniXShowSend();
            iniXEn();

            // Example: the pass-through header becomes direction, time, hex and ASCII texts, each
            // followed by a tab, skipping the row-number column in the same way log rows start at
            // field 1.
            for (int i = 1; i < lstView2.Columns.Count; i++)
            {
                lstViewColArr[0] += lstView2.Columns[i].Text + "\t";
            }
            for (int i = 1; i < lstView1.Columns.Count; i++)
            {
                lstViewColArr[1] += lstView1.Columns[i].Text + "\t";
            }
            // Builds Common.FixCommandCount rows for the AT tab. Row 0 is a header placed in
            // panel4, and the others go to panel5. The number given to each row counts down, so
            // with N rows the header gets N and the last row gets 1.
            uMoreCommandList = new List<UMoreCommand>();
            List<Control> conList = new List<Control>();
            for (int i = 0; i < Common.FixCommandCount; i++)
            {
                // Index the new row will have once it is added.
                int count = uMoreCommandList.Count;
                uMoreCommandList.Add(new UMoreCommand(this, portName, Common.FixCommandCount - i, i == 0));

                if (i == 0)
                {
                    panel4.Controls.Add(uMoreCommandList[count]);
                    // Only the header row's check event is wired, and it fans out to rows 1 and up
                    // through UCanModel_headCheck.
                    uMoreCommandList[count].headCheck += new UMoreCommand.headCheckHandler(this.UCanModel_headCheck);
                }
                else
                {
                    conList.Add(uMoreCommandList[count]);
                }

                uMoreCommandList[count].Dock = DockStyle.Top;
            }
            panel5.Controls.AddRange(conList.ToArray());

            uUtranMoreCmdList = new List<UtranMoreCmd>();
            List<Control> conList2 = new List<Control>();
            // Same construction for the pass-through tab: header row in panel9, the rest in
            // panel10, with the header's check wired to UCanModel_headCheck1.
            for (int i = 0; i < Common.FixCommandCount; i++)
            {
                int count = uUtranMoreCmdList.Count;
                uUtranMoreCmdList.Add(new UtranMoreCmd(this, portName, Common.FixCommandCount - i, i == 0));
                if (i == 0)
                {
                    panel9.Controls.Add(uUtranMoreCmdList[count]);
                    uUtranMoreCmdList[count].headCheck += new UtranMoreCmd.headCheckHandler(UCanModel_headCheck1);
                }
                else
                {
                    conList2.Add(uUtranMoreCmdList[count]);
                }

                uUtranMoreCmdList[count].Dock = DockStyle.Top;
            }
            panel10.Controls.AddRange(conList2.ToArray());

            // Set before the collector starts, because the collector takes its mode snapshot from
            // curMode as its first act.
            curMode = wMode;
            updateThread = new Thread(updateContrlsThread);
            updateThread.IsBackground = true;
            updateThread.Start();
            btnTab2Send.Enabled = true;
            btnTab2Stop.Enabled = false;
            // Index 0 is normal sending, so the count box starts enabled.
            cmbTab2Mode.SelectedIndex = 0;
            btnTab1Send.Enabled = true;
            btnTab1Stop.Enabled = false;
            cmbTab1Mode.SelectedIndex = 0;
            // Setting SelectedIndex raises SelectedIndexChanged only when the index changes. For
            // wMode 0 it does not change, so the explicit call below is needed to set list
            // visibility and the device mode.
            tabControl1.SelectedIndex = wMode;

            initModelBtn(wMode);
            this.tabControl1_SelectedIndexChanged(null, null);
            // En starts true, and this toggle flips it to false. The control therefore starts
            // stopped, with the device in mode 1 and the button offering "启动".
            this.toolStripButton1_Click(null, null);
            // Must follow the toggle, because readCan_Mode restores mode 1 or the working mode
            // based on En.
            readCan_Mode();
            lstView1.BorderStyle = BorderStyle.None;//去除边框
            lstView2.BorderStyle = BorderStyle.None;//去除边框
            lstView2.BackColor = lstView1.BackColor;
            lstView2.ForeColor = lstView1.ForeColor;



            // With OwnerDraw on, the headers are painted by listView_DrawColumnHeader and the
            // items fall back to default drawing.
            this.lstView1.GridLines = false;
            this.lstView2.GridLines = false;

            this.lstView1.OwnerDraw = true;
            this.lstView2.OwnerDraw = true;

            this.lstView1.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(listView_DrawColumnHeader);
            this.lstView1.DrawItem += new DrawListViewItemEventHandler(this.listView_DrawItem);

            this.lstView2.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(listView_DrawColumnHeader);
            this.lstView2.DrawItem += new DrawListViewItemEventHandler(this.listView_DrawItem);


            // A list that was hidden may have had its columns sized for a different width, so the
            // last column is stretched again whenever visibility changes.
            VisibleChanged += UCanModel_VisibleChanged;


            // Translates the texts of the designer controls in each container to the current
            // language.
            LanguageC.EnumControlConvertLanguage(toolStrip1, "message");
            LanguageC.EnumControlConvertLanguage(lstView1, "message");

            LanguageC.EnumControlConvertLanguage(lstView1, "message");

            LanguageC.EnumControlConvertLanguage(tabControl1, "message");
            LanguageC.EnumControlConvertLanguage(panel12, "message");
            LanguageC.EnumControlConvertLanguage(panel11, "message");
            LanguageC.EnumControlConvertLanguage(panel1, "message");
            LanguageC.EnumControlConvertLanguage(panel6, "message");

            LanguageC.EnumControlConvertLanguage(tableLayoutPanel1, "message");
        }

        private void UCanModel_VisibleChanged(object sender, EventArgs e)
        {
            UCanModel_Resize(null, null);
        }

        private void Load_UcanModel(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only the headers are custom painted; rows and subitems use the system drawing.
        /// </summary>
        private void listView_DrawItem(Object sender, DrawListViewItemEventArgs e)
        {

            e.DrawDefault = true;
        }

        /// <summary>
        /// Fills the header with a dark colour and draws white text. The text keeps the column's
        /// alignment, is centred vertically and is inset by half a space width on each side. For
        /// example, if a space measures 4 pixels, the text rectangle loses 2 pixels left and right.
        /// </summary>
        private void listView_DrawColumnHeader(Object sender, DrawListViewColumnHeaderEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(51, 51, 55)))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }

            // Left is the zero flag, so OR-ing an alignment into it afterwards only adds that
            // alignment.
            TextFormatFlags flags = TextFormatFlags.Left;

            switch (e.Header.TextAlign)
            {
                case HorizontalAlignment.Center: flags |= TextFormatFlags.HorizontalCenter; break;
                case HorizontalAlignment.Left: flags |= TextFormatFlags.Left; break;
                case HorizontalAlignment.Right: flags |= TextFormatFlags.Right; break;
            }
            flags |= TextFormatFlags.VerticalCenter;

            string text = e.Header.Text;
            int spaceBetweenEachSide = TextRenderer.MeasureText(" ", e.Font).Width;

            Rectangle rect = Rectangle.Inflate(e.Bounds, -spaceBetweenEachSide / 2, 0);

            TextRenderer.DrawText(e.Graphics, text, e.Font, rect, Color.White, flags);
        }

        /// <summary>
        /// Reads the loopback state from the device. It switches to mode 1 to ask "AT+CAN_MODE=?"
        /// and then restores the mode the start/stop toggle set: the working mode when running,
        /// mode 1 when stopped. The reply's text after ':' equal to "1" means loopback is on.
        /// </summary>
        private void readCan_Mode()
        {
            Common.DelayTimes(100);

            Common.SetMode(1, portName, true);

            Common.DelayTimes(100);
            string str = WriteAckLine("AT+CAN_MODE=?", 0);
            // Only the part after the first ':' counts. A reply whose second part is "1\r\n" trims
            // to "1" and turns loopback on. A reply with no ':' leaves enabelLoopBack as it was.
            string[] strArr = str.Split(':');
            if (strArr != null && strArr.Length > 1)
            {
                enabelLoopBack = strArr[1].TrimEnd('\r', '\n').Equals("1");
            }

            Common.DelayTimes(100);
            Common.SetMode(En ? GetMode() : 1, portName, true);

            // The checkboxes are wired to Click, not CheckedChanged, so setting Checked here does
            // not call setLookBack again.
            if (enabelLoopBack)
            {
                cLoopBack1.Checked = true;
                cLoopBack2.Checked = true;
            }
            else
            {
                cLoopBack1.Checked = false;
                cLoopBack2.Checked = false;
            }

        }

        /// <summary>
        /// Forwards a check change from the pass-through header row to rows 1 and up; index 0 is
        /// skipped because it is the header itself.
        /// </summary>
        private void UCanModel_headCheck1(int mType, bool bolCheck)
        {
            for (int i = 1; i < uUtranMoreCmdList.Count; i++)
            {
                uUtranMoreCmdList[i].ChangeCheckStatu(mType, bolCheck);
            }
        }

        /// <summary>
        /// Same forwarding for the AT command rows.
        /// </summary>
        private void UCanModel_headCheck(int mType, bool bolCheck)
        {
            for (int i = 1; i < uMoreCommandList.Count; i++)
            {
                uMoreCommandList[i].ChangeCheckStatu(mType, bolCheck);
            }
        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Switching tabs switches the whole view. curMode is set first because the collector and
        /// the display threads read it. Only the matching list is made visible, columns are
        /// resized, the device mode is requested, and listeners are told the new mode.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            curMode = tabControl1.SelectedIndex;

            lstView1.Visible = tabControl1.SelectedIndex == 1;
            lstView2.Visible = tabControl1.SelectedIndex == 0;

            UCanModel_Resize(null, null);

            // Maps tab 0 to device mode 0 and tab 1 to device mode 2. Mode 1 is used in this file
            // for stopped and AT query states.
            Common.SetMode(curMode == 0 ? 0 : 2, portName, false);

            if (ChangeTabs != null)
            {
                ChangeTabs.Invoke(curMode);
            }
            this.tabControl1.TabPages[this.tabControl1.SelectedIndex].Focus();
        }

        /// <summary>
        /// Initial state: frames are shown, and the button text names that state with a highlight.
        /// </summary>
        private void iniXShowSend()
        {
            toolStripButton6.Text = LanguageC.getResult("显示发送帧", "message");
            toolStripButton6.BackColor = FrmMain.secBack;
            showSend = true;
        }

        /// <summary>
        /// Flips showSend. The button text and highlight describe the new state rather than the
        /// action the button will perform.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            showSend = !showSend;
            if (showSend)
            {
                toolStripButton6.Text = LanguageC.getResult("显示发送帧", "message");
                toolStripButton6.BackColor = FrmMain.secBack;
            }
            else
            {
                toolStripButton6.Text = LanguageC.getResult("隐藏发送帧", "message");
                toolStripButton6.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Device mode for the current tab: 0 for pass-through, and 2 for any other curMode.
        /// </summary>
        public int GetMode()
        {
            if (curMode == 0)
                return 0;
            else
                return 2;
        }

        /// <summary>
        /// The two time-format items act as a pair: checking one unchecks the other.
        /// </summary>
        private void actualValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RawValueToolStripMenuItem.Checked = false;
            actualValueToolStripMenuItem.Checked = true;
        }

        private void RawValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RawValueToolStripMenuItem.Checked = true;
            actualValueToolStripMenuItem.Checked = false;
        }


        /// <summary>
        /// Lets each command row re-lay itself out, then stretches the last column of each list
        /// over the remaining client width. Example: lstView1's first eight designer widths sum to
        /// 880, so at a client width of 945 the ASCII column becomes 65. If the remainder is zero
        /// or negative, the last column keeps its width.
        /// </summary>
        private void UCanModel_Resize(object sender, EventArgs e)
        {
            if (uMoreCommandList != null)
            {
                for (int i = 0; i < uMoreCommandList.Count; i++)
                {
                    uMoreCommandList[i].UMoreCommand_Resize(null, null);
                }
            }

            if (uUtranMoreCmdList != null)
            {
                for (int i = 0; i < uUtranMoreCmdList.Count; i++)
                {
                    uUtranMoreCmdList[i].UtranMoreCmd_Resize(null, null);
                }
            }

            // Resize can run before the constructor has created lstView2, so both lists must exist
            // before columns are touched.
            if (lstView1 == null || lstView2 == null) return;
            int sumWidth = 0;
            for (int i = 0; lstView1 != null && i < lstView1.Columns.Count - 1; i++)
            {
                sumWidth += lstView1.Columns[i].Width;
            }

            if (lstView1.ClientSize.Width - sumWidth > 0)
                lstView1.Columns[lstView1.Columns.Count - 1].Width = lstView1.ClientSize.Width - sumWidth;

            sumWidth = 0;
            for (int i = 0; lstView2 != null && i < lstView2.Columns.Count - 1; i++)
            {
                sumWidth += lstView2.Columns[i].Width;
            }

            if (lstView2.ClientSize.Width - sumWidth > 0)
                lstView2.Columns[lstView2.Columns.Count - 1].Width = lstView2.ClientSize.Width - sumWidth;
        }

        /// <summary>
        /// Collector loop. Each pass with the port's bolUpdate set dequeues the packets present at
        /// that moment and turns them into rows. It appends log text and writes it to files when
        /// recording, then starts a display thread if none is busy. It runs until the port leaves
        /// Common.sPortArr or Common.bolExitSystem is set.
        /// </summary>
        private void updateContrlsThread()
        {
            int portCount;
            //根据当前端口号拿到数据
            byte[] arr;
            // Shared row buffer. The collector adds to it and the display thread removes what it
            // has shown, both under lock on the list.
            List<string[]> records = new List<string[]>();
            // Reassembly buffer for AT frames. It persists across packets and passes, so a frame
            // split over several packets is still found.
            List<byte> arrList = new List<byte>();
            StringBuilder stb = new StringBuilder();
            List<string> strList = new List<string>();
            // Snapshot of the mode the buffers were built for. A difference from curMode means the
            // tab changed.
            int checkMode = curMode;
            // Both log buffers are created here, at the start of the collector thread.
            recordStr[0] = new StringBuilder();
            recordStr[1] = new StringBuilder();
            // An empty name means no file is open for that mode. sw[i] is only valid while
            // fileNames[i] is not empty.
            string[] fileNames = new string[2] { "", "" };
            string[] strArr;
            bool writeOk = false;
            StreamWriter[] sw = new StreamWriter[2];
            while (Common.sPortArr.ContainsKey(portName) && !Common.bolExitSystem)
            {
                // When recording is switched off while a file is open, both open files are flushed
                // and closed and the buffers cleared. Clearing the names makes the next recording
                // create new timestamped files.
                if (!Common.bolRecordData && (fileNames[0] != string.Empty || fileNames[1] != string.Empty))
                {
                    lock (recordStr)
                    {
                        if (fileNames[0] != string.Empty)
                        {
                            sw[0].Flush();
                            sw[0].Close();
                            recordStr[0].Clear();
                        }

                        if (fileNames[1] != string.Empty)
                        {
                            sw[1].Flush();
                            sw[1].Close();
                            recordStr[1].Clear();
                        }
                    }

                    fileNames[0] = "";
                    fileNames[1] = "";
                }

                // Work happens only when the port entry's bolUpdate flag is true; the pass clears
                // it at its end.
                if (Common.sPortArr[portName].bolUpdate == true)
                {
                    // Only the packets queued at this moment are taken; later arrivals wait for
                    // the next pass.
                    portCount = Common.sPortArr[portName].DataPackList.Count;

                    writeOk = false;
                    for (int i = 0; i < portCount; i++)
                    {
                        // After a tab change the partial text is dropped, the snapshot catches up,
                        // the port's queued data is cleared through Common.clearDataPack, and the
                        // pass ends early, so no packets are parsed under the wrong mode.
                        if (checkMode != curMode)
                        {
                            stb.Clear();
                            strList.Clear();
                            checkMode = curMode;
                            Common.clearDataPack(portName);
                            break;
                        }

                        if (Common.bolExitSystem == true)
                            return;

                        if (!Common.sPortArr.ContainsKey(portName))
                            return;

                        // An empty queue makes TryDequeue return false, and that slot of the pass
                        // does nothing.
                        if (Common.sPortArr[portName].DataPackList.TryDequeue(out arr))
                        {
                            // Every dequeued packet is also echoed to the main window as hex,
                            // whatever the mode.
                            FrmMain.ShowAtCmd(portName + "-" + LanguageC.getResult("接收", "message") + ":" + StringUtils.ToHexStrFromByte(arr));

                            // Pass-through: each packet becomes one five-field row of number,
                            // direction, time, hex and ASCII. Example: bytes 0x41 0x54 give the
                            // hex text "41 54 " with a trailing space, and the ASCII field is made
                            // from that hex text by Common.getAsciiStr.
                            if (curMode == 0)
                            {
                                stb.Clear();
                                strList.Clear();
                                record_id[curMode]++;
                                strList.Add(record_id[curMode].ToString());
                                strList.Add(LanguageC.getResult("接收", "message"));
                                strList.Add(DateTime.Now.ToString("HH:mm:ss.fff"));
                                foreach (byte data in arr)
                                {
                                    stb.Append(data.ToString("X2") + " ");
                                }

                                strList.Add(stb.ToString());
                                strList.Add(Common.getAsciiStr(stb.ToString()));
                                strArr = strList.ToArray();
                                lock (records)
                                {
                                    records.Add(strArr);
                                }

                                // The log row skips field 0, the row number, and joins the rest
                                // with tabs ending in CR LF.
                                if (Common.bolRecordData)
                                {
                                    writeOk = true;
                                    lock (recordStr)
                                    {
                                        for (int j = 1; j < strArr.Length; j++)
                                        {
                                            recordStr[0].Append(strArr[j] + "\t");
                                        }
                                        recordStr[0].Append("\r\n");
                                    }
                                }

                            }
                            else
                            {
                                // AT mode: bytes are appended one at a time. Leading bytes are
                                // discarded until the buffer starts with 'A' followed by 'T', so
                                // reading resynchronises after garbage. The layout used below is
                                // A, T, a 4-byte big-endian ID word, a length byte, then the data,
                                // then CR LF. With length 2 a frame is 2+4+1+2+2 = 11 bytes, which
                                // is 9+len.
                                foreach (byte data in arr)
                                {
                                    arrList.Add(data);

                                    if (arrList[0] != 0x41)//A
                                    {
                                        arrList.RemoveAt(0);
                                        continue;
                                    }
                                    else if (arrList.Count > 1 && arrList[1] != 0x54)//T
                                    {
                                        arrList.RemoveAt(0);
                                        continue;
                                    }
                                    // A frame ends at the CR LF after its length byte's count of
                                    // data bytes, so CR LF inside the data does not end it.
                                    else if (arrList.Count > 8 && arrList.Count >= 9 + arrList[6] && arrList[arrList.Count - 2] == 0x0D && arrList[arrList.Count - 1] == 0x0A)
                                    {
                                        strList.Clear();
                                        stb.Clear();
                                        // The length shown comes from byte 6. The data field takes
                                        // every byte from index 7 up to the CR LF, which is
                                        // exactly len bytes when the frame is 9+len long.
                                        int len = arrList[6];

                                        // Example: bytes 00 00 09 1C form the word 0x0000091C.
                                        int id = ((arrList[2] << 24) | (arrList[3] << 16) | (arrList[4] << 8) | arrList[5]);
                                        // Bit 2 of the word selects the extended format and bit 1
                                        // the remote type. For 0x91C bit 2 is set and bit 1 is
                                        // clear, which gives an extended data frame.
                                        bool ide = ((id & 0x04) == 0x04);
                                        bool rtr = ((id & 0x02) == 0x02);
                                        string ideStr = ide ? LanguageC.getResult("扩展帧", "message") : LanguageC.getResult("标准帧", "message");
                                        string rtrStr = rtr ? LanguageC.getResult("远程帧", "message") : LanguageC.getResult("数据帧", "message");
                                        string idStr = "";
                                        // An extended ID occupies bits 3 to 31 as 29 bits. For
                                        // 0x91C that is ID 0x123, and the four groups give "00 00
                                        // 01 23 ".
                                        if (ide) { idStr = ((id >> 27) & 0x1F).ToString("X2") + " " + ((id >> 19) & 0xFF).ToString("X2") + " " + ((id >> 11) & 0xFF).ToString("X2") + " " + ((id >> 3) & 0xFF).ToString("X2") + " "; }
                                        else
                                        {
                                            // A standard ID occupies bits 21 to 31 as 11 bits. ID
                                            // 0x123 sits in the word as 0x24600000, and the groups
                                            // give "01 23 ".
                                            idStr = ((id >> 29) & 0x07).ToString("X2") + " " + ((id >> 21) & 0xFF).ToString("X2") + " ";
                                        }
                                        // View mode 0 turns the hex ID into binary padded to 29 or
                                        // 11 digits, so standard 0x123 becomes "00100100011". Mode
                                        // 1 turns it into decimal, giving "291". Any other value
                                        // keeps the spaced hex text.
                                        if (Common.frameIdViewMode == 0)
                                        {
                                            idStr = Convert.ToString(Convert.ToInt32(idStr.Replace(" ", ""), 16), 2).PadLeft(ide ? 29 : 11, '0');
                                        }
                                        else if (Common.frameIdViewMode == 1)
                                        {
                                            idStr = (Convert.ToInt32(idStr.Replace(" ", ""), 16)).ToString();
                                        }

                                        for (int j = 7; j < arrList.Count - 2; j++)
                                        {
                                            stb.Append(arrList[j].ToString("X2") + " ");
                                        }

                                        // AT rows have nine fields: number, direction, time, ID,
                                        // format, type, length, hex and ASCII. Numbering uses
                                        // record_id for the current mode.
                                        record_id[curMode]++;
                                        strList.Add(record_id[curMode].ToString());
                                        strList.Add(LanguageC.getResult("接收", "message"));
                                        strList.Add(DateTime.Now.ToString("HH:mm:ss.fff"));

                                        strList.Add(idStr);
                                        strList.Add(ideStr);
                                        strList.Add(rtrStr);
                                        strList.Add(len.ToString());
                                        strList.Add(stb.ToString());
                                        strList.Add(Common.getAsciiStr(stb.ToString()));
                                        strArr = strList.ToArray();
                                        lock (records)
                                        {
                                            records.Add(strArr);
                                        }

                                        if (Common.bolRecordData)
                                        {
                                            writeOk = true;
                                            lock (recordStr)
                                            {
                                                for (int j = 1; j < strArr.Length; j++)
                                                {
                                                    recordStr[1].Append(strArr[j] + "\t");
                                                }
                                                recordStr[1].Append("\r\n");
                                            }
                                        }

                                        arrList.Clear();

                                    }
                                }

                                // Checked once per packet. A buffer past 500 bytes that still
                                // holds no complete frame is emptied, which bounds its growth.
                                if (arrList.Count > 500)
                                {
                                    arrList.Clear();
                                }

                            }
                        }


                    }

                    // Log files are opened lazily on the first text to write. The name holds the
                    // port, the mode and a timestamp, and the column header line is written once
                    // at creation. Each write is flushed, so a program that ends loses no rows.
                    if (writeOk)
                    {
                        lock (recordStr)
                        {
                            string outStr0 = recordStr[0].ToString();
                            if (outStr0 != string.Empty)
                            {
                                if (fileNames[0] == String.Empty)
                                {
                                    fileNames[0] = portName + "_" + LanguageC.getResult("透传", "message") + "_" + DateTime.Now.ToString("yyMMddHHmmss") + ".txt";
                                    sw[0] = new System.IO.StreamWriter(Common.strLogAppPath + "\\" + fileNames[0], true);
                                    sw[0].Write(lstViewColArr[0] + "\r\n");
                                }
                                sw[0].Write(outStr0);
                                sw[0].Flush();
                            }

                            string outStr1 = recordStr[1].ToString();
                            if (outStr1 != string.Empty)
                            {
                                if (fileNames[1] == String.Empty)
                                {
                                    fileNames[1] = portName + "_" + LanguageC.getResult("AT", "message") + "_" + DateTime.Now.ToString("yyMMddHHmmss") + ".txt";
                                    sw[1] = new System.IO.StreamWriter(Common.strLogAppPath + "\\" + fileNames[1], true);
                                    sw[1].Write(lstViewColArr[1] + "\r\n");
                                }
                                sw[1].Write(outStr1);
                                sw[1].Flush();
                            }
                            recordStr[0].Clear();
                            recordStr[1].Clear();
                        }
                    }
                    // Only one display thread runs at a time. While one is busy, new rows keep
                    // accumulating in records, and that thread removes the rows it took when it
                    // finishes.
                    if (bolUpdateListView == false)
                    {
                        // The display thread receives the same records list object, not a copy, so
                        // rows added meanwhile are visible to it but are not removed by it.
                        if (records.Count > 0)
                        {
                            bolUpdateListView = true;
                            Thread th = new Thread(addViewDataThread);
                            th.IsBackground = true;
                            th.Start(records);
                        }
                    }
                    Common.sPortArr[portName].bolUpdate = false;
                }
                // This thread waits on itself, which is a plain 50 ms wait between polls.
                updateThread.Join(50);
            }

            // The port was closed or the program is ending: open logs are closed with it.
            for (int i = 0; i < 2; i++)
            {
                if (fileNames[i] != string.Empty)
                {
                    sw[i].Close();
                }
            }
        }

        /// <summary>
        /// Runs one display pass on the UI thread through Invoke, which blocks until the lambda
        /// returns. It inserts at most the newest 10 rows of the batch at the top of the visible
        /// list and caps each list at 300 rows by dropping the bottom row. It then removes the
        /// batch from the shared buffer.
        /// </summary>
        private void addViewDataThread(object data)
        {
            int i = 0;
            List<string[]> TempRecord;
            int count;
            try
            {
                TempRecord = (List<string[]>)data;
                i = 0;
                count = TempRecord.Count;

                // Example: a batch of 25 rows gives i = 15. Rows 15 to 24 are inserted, newest
                // ending on top, and rows 0 to 14 are removed unseen.
                if (count > 10)
                {
                    i = count - 10;
                }
                this.Invoke(new MethodInvoker(() =>
                {
                    // This return also skips the RemoveRange below, so paused rows stay in the
                    // buffer.
                    if (pause)
                    {
                        return;
                    }
                    if (curMode == 0)
                    {
                        lstView2.BeginUpdate();
                        for (int k = i; k < count; k++)
                        {
                            if (Common.bolExitSystem == true)
                                return;

                            if (!Common.sPortArr.ContainsKey(portName))
                                return;


                            lstView2.Items.Insert(0, TempRecord[k][0]);
                            for (int j = 1; j < TempRecord[k].Length; j++)
                            {
                                // Subitems are added only when the list has at least as many
                                // columns as the row has fields: 5 for 5 in pass-through and 9 for
                                // 9 in AT.
                                if (lstView2.Columns.Count >= TempRecord[k].Length)
                                {
                                    lstView2.Items[0].SubItems.Add(TempRecord[k][j]);
                                }
                            }

                            if (lstView2.Items.Count > 300)
                                lstView2.Items.RemoveAt(lstView2.Items.Count - 1);
                        }
                        lstView2.EndUpdate();
                        // Reports the row number of the newest row in the batch, even when fewer
                        // rows were inserted.
                        if (CountStatuTabs != null)
                        {
                            if (count > 0)
                                CountStatuTabs(portName, 0, int.Parse(TempRecord[count - 1][0]));
                        }
                    }
                    else
                    {
                        lstView1.BeginUpdate();
                        for (int k = i; k < count; k++)
                        {
                            if (Common.bolExitSystem == true)
                                return;

                            if (!Common.sPortArr.ContainsKey(portName))
                                return;

                            // Rows of three fields or fewer bypass the filter. Other rows are
                            // checked on their ID text with spaces removed, in whatever ID view
                            // mode produced it.
                            if (TempRecord[k].Length <= 3 || ReceiveFilterUtils.FilterCheck(TempRecord[k][3].Replace(" ", ""), receiveFilters))
                            {
                                lstView1.Items.Insert(0, TempRecord[k][0]);
                                for (int j = 1; j < TempRecord[k].Length; j++)
                                {
                                    if (lstView1.Columns.Count >= TempRecord[k].Length)
                                    {
                                        // Column 3 is the ID. In the decimal view (frameIdViewMode
                                        // 1) it is shown as hex, padded to 4 digits for standard
                                        // frames or 8 for extended ones. If parsing fails, or in
                                        // the other views, the text stays as received.
                                        if (j == 3 && Common.frameIdViewMode == 1)
                                        {
                                            try
                                            {
                                                // Example: decimal "291" becomes "123". Standard
                                                // frames pad it to "0123", shown as "01 23";
                                                // extended frames pad it to "00000123", shown as "00
                                                // 00 01 23". The frame type is read from the next
                                                // field, the format column.
                                                string id = int.Parse(TempRecord[k][j]).ToString("X2");
                                                if (TempRecord[k][j + 1].Equals(LanguageC.getResult("标准帧", "message")))
                                                {
                                                    id = id.PadLeft(4, '0');
                                                }
                                                else
                                                {
                                                    id = id.PadLeft(8, '0');
                                                }
                                                lstView1.Items[0].SubItems.Add(GetAppendEnterId(id));

                                            }
                                            catch
                                            {
                                                lstView1.Items[0].SubItems.Add(TempRecord[k][j]);
                                            }
                                        }
                                        else
                                        {
                                            lstView1.Items[0].SubItems.Add(TempRecord[k][j]);
                                        }
                                    }
                                }

                                if (lstView1.Items.Count > 300)
                                    lstView1.Items.RemoveAt(lstView1.Items.Count - 1);
                            }
                        }
                        lstView1.EndUpdate();

                        if (CountStatuTabs != null)
                        {
                            if (count > 0)
                                CountStatuTabs(portName, 0, int.Parse(TempRecord[count - 1][0]));
                        }
                    }
                    // Removes the rows of this pass only after the UI has used them. Rows the
                    // collector added meanwhile stay for the next pass.
                    lock (TempRecord)
                    {
                        TempRecord.RemoveRange(0, count);
                    }
                }));

            }
            catch (Exception)
            {
            }
            // Reset even when the pass threw, for example when Invoke fails because the control is
            // gone, so the collector can start the next display pass.
            bolUpdateListView = false;
        }

        /// <summary>
        /// Joins each pair of characters with a space: "00000123" becomes "00 00 01 23". An odd
        /// final character is dropped, and callers pad to 4 or 8 so the length is even.
        /// </summary>
        private string GetAppendEnterId(string id)
        {
            return string.Join(" ", Regex.Matches(id, "..").Cast<Match>().ToList());
        }

        /// <summary>
        /// While running, the button offers "停止"; the text names the action it will perform.
        /// </summary>
        private void iniXEn()
        {
            toolStripButton1.Text = LanguageC.getResult("停止", "message");
        }

        /// <summary>
        /// Start/stop toggle. Starting puts the device in the tab's working mode (0 or 2), and
        /// stopping puts it in mode 1. The collector keeps reading in both states.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            En = !En;
            if (En)
            {
                Common.SetMode(curMode == 0 ? 0 : 2, portName, false);
                toolStripButton1.Text = LanguageC.getResult("停止", "message");
            }
            else
            {
                Common.SetMode(1, portName, false);
                toolStripButton1.Text = LanguageC.getResult("启动", "message");
            }
        }

        /// <summary>
        /// Clears whichever list belongs to the selected tab and restarts numbering for curMode, so
        /// the next received row is number 1.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                lstView2.Items.Clear();
            }
            else
            {
                lstView1.Items.Clear();
            }
            record_id[curMode] = 0;
        }

        /// <summary>
        /// Starts AT-tab sending. The interval is required, and the count is required unless loop
        /// mode is chosen; an empty count becomes 1. At least one command row after the header must
        /// hold text. Inputs are locked until btnTab2Stop_Click re-enables them.
        /// </summary>
        private void btnTab2Send_Click(object sender, EventArgs e)
        {
            int tabIndex = 1;
            if (txtTab2Interval.Text == string.Empty)
            {
                Common.bShowDialogResult("请输入发送间隔时间！", 0);
                return;
            }

            if (txtTab2Count.Text == string.Empty && cmbTab2Mode.SelectedIndex != 1)
            {
                Common.bShowDialogResult("请输入发送次数！", 0);
                return;
            }

            sendInterval[tabIndex] = int.Parse(txtTab2Interval.Text);
            // The KeyPress filters accept only digits and backspace, so non-empty text here is
            // normally all digits.
            sendCount[tabIndex] = txtTab2Count.Text == string.Empty ? 1 : int.Parse(txtTab2Count.Text);
            sendMode[tabIndex] = cmbTab2Mode.SelectedIndex;

            bool hasCmd = false;
            for (int j = 1; j < uMoreCommandList.Count; j++)
            {
                if (uMoreCommandList[j].get_Text() != string.Empty)
                {
                    hasCmd = true;
                    break;
                }
            }
            if (!hasCmd)
            {
                Common.bShowDialogResult("无数据可发送！", 0);
                return;
            }
            btnTab2Send.Enabled = false;
            cmbTab2Mode.Enabled = false;
            txtTab2Count.Enabled = false;
            txtTab2Interval.Enabled = false;
            bolSendCmd[tabIndex] = true;
            Thread sendCmdThread2 = new Thread(sendCommandTh2);
            sendCmdThread2.IsBackground = true;
            sendCmdThread2.Start();
            btnTab2Stop.Enabled = true;
        }

        /// <summary>
        /// Sends the given text once as an AT command, outside the row walk. str must hold at least
        /// four comma-separated fields, with the second and third being integers. With one or more
        /// command rows, the first loop turn sends it and breaks, then the call sleeps for the
        /// tab's interval.
        /// </summary>
        public void SendCommand2(string str)
        {
            List<string[]> record;
            bool thisSended;
            int startId = 1;

            int mIndex = 1;

            DateTime startTime = DateTime.Now;

            if (Common.sPortArr.ContainsKey(portName) && !Common.bolExitSystem)
            {
                if (sendMode[mIndex] == 1)
                {
                    sendCount[mIndex] = 2;
                }

                // Reached only when uMoreCommandList has at most one row, since startId starts at
                // 1.
                if (startId >= uMoreCommandList.Count)
                {
                    int timeDis = (int)((DateTime.Now - startTime).TotalSeconds);
                    if (timeDis > 0)
                    {
                        sendTotalTimes[mIndex] += timeDis;
                        startTime = DateTime.Now;
                        this.Invoke(new MethodInvoker(() =>
                        {
                            if (this.CountStatuTabs != null)
                            {
                                this.CountStatuTabs.Invoke(this.portName, 2, sendTotalTimes[mIndex]);
                            }
                        }));
                    }

                    startId = 1;
                    sendCount[mIndex]--;

                    if (sendCount[mIndex] < 1)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            this.btnTab2Stop_Click(null, null);
                        }));
                        return;
                    }
                }

                // The row index only limits how many turns may run; the text sent is str, not the
                // row's text.
                for (int i = startId; i < uMoreCommandList.Count; i++)
                {
                    thisSended = false;

                    this.Invoke(new MethodInvoker(() =>
                    {
                        if (str != string.Empty)
                        {
                            string[] datas = str.Split(',');
                            if (Common.bolSendCommand(datas[0], int.Parse(datas[1]), int.Parse(datas[2]), datas[3], 1, this.portName, out record))
                            {
                                if (this.showSend)
                                {
                                    lstView1.BeginUpdate();
                                    for (int j = 0; j < record.Count; j++)
                                    {
                                        if (Common.bolExitSystem == true)
                                            return;

                                        if (!Common.sPortArr.ContainsKey(portName))
                                            return;

                                        lstView1.Items.Insert(0, record[j][0]);
                                        for (int z = 1; z < record[j].Length; z++)
                                        {
                                            if (lstView1.Columns.Count >= record[j].Length)
                                            {
                                                lstView1.Items[0].SubItems.Add(record[j][z]);
                                            }
                                        }

                                        if (lstView1.Items.Count > 300)
                                            lstView1.Items.RemoveAt(lstView1.Items.Count - 1);

                                        if (Common.bolRecordData)
                                        {

                                            lock (recordStr)
                                            {
                                                for (int z = 1; z < record[j].Length; z++)
                                                {
                                                    recordStr[1].Append(record[j][z] + "\t");
                                                }
                                                recordStr[1].Append("\r\n");
                                            }

                                        }
                                        sendTotalCount[mIndex]++;
                                    }
                                    lstView1.EndUpdate();
                                }
                            }
                            thisSended = true;
                        }

                        if (this.CountStatuTabs != null)
                        {
                            this.CountStatuTabs(this.portName, 1, sendTotalCount[mIndex]);
                        }
                    }));

                    if (thisSended)
                    {
                        startId = i + 1;
                        break;
                    }
                }

                Thread.Sleep(sendInterval[mIndex]);
            }
        }
        /// <summary>
        /// AT send loop. Each outer turn sends the next non-empty row at or after startId, moves
        /// startId past it, and sleeps for the interval. When startId runs off the end, a pass is
        /// over: elapsed whole seconds are added, sendCount is decremented, and sending stops below
        /// 1. Example: three filled rows with count 2 send rows 1, 2, 3, 1, 2, 3 and then stop.
        /// </summary>
        private void sendCommandTh2()
        {
            List<string[]> record;
            bool thisSended;
            int startId = 1;
            string str = "";

            int mIndex = 1;

            DateTime startTime = DateTime.Now;
            // Exits when the port goes away, the program exits, or the stop handler clears the
            // flag.
            while (Common.sPortArr.ContainsKey(portName) && !Common.bolExitSystem && bolSendCmd[mIndex])
            {
                if (sendMode[mIndex] == 1)
                {
                    sendCount[mIndex] = 2;
                }

                if (startId >= uMoreCommandList.Count)
                {
                    // Truncated to whole seconds. startTime moves only once at least a second has
                    // passed, so short passes add up until one whole second is reached; the
                    // fraction left over at that moment is dropped.
                    int timeDis = (int)((DateTime.Now - startTime).TotalSeconds);
                    if (timeDis > 0)
                    {
                        sendTotalTimes[mIndex] += timeDis;
                        startTime = DateTime.Now;
                        this.Invoke(new MethodInvoker(() =>
                        {
                            if (this.CountStatuTabs != null)
                            {
                                this.CountStatuTabs.Invoke(this.portName, 2, sendTotalTimes[mIndex]);
                            }
                        }));
                    }


                    startId = 1;
                    // In loop mode this always takes 2 to 1, so the stop branch is never reached.
                    sendCount[mIndex]--;
                    if (sendCount[mIndex] < 1)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            this.btnTab2Stop_Click(null, null);
                        }));
                        return;
                    }
                }

                for (int i = startId; i < uMoreCommandList.Count; i++)
                {
                    // Checked before each row so that a stop takes effect between rows.
                    if (!bolSendCmd[mIndex])
                        return;

                    thisSended = false;
                    // Invoke runs the lambda synchronously, so the captured i is still the current
                    // row and thisSended is set before it is read below. Sending and list updates
                    // run on the UI thread.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        str = uMoreCommandList[i].get_Text();
                        if (str != string.Empty)
                        {
                            string[] datas = str.Split(',');
                            // The row text is split on commas. Field 0, the integers in fields 1
                            // and 2, and field 3 go to Common.bolSendCommand, which returns the
                            // rows to show through record.
                            if (Common.bolSendCommand(datas[0], int.Parse(datas[1]), int.Parse(datas[2]), datas[3], 1, this.portName, out record))
                            {
                                if (this.showSend)
                                {
                                    lstView1.BeginUpdate();
                                    for (int j = 0; j < record.Count; j++)
                                    {
                                        if (Common.bolExitSystem == true)
                                            return;

                                        if (!Common.sPortArr.ContainsKey(portName))
                                            return;

                                        lstView1.Items.Insert(0, record[j][0]);
                                        for (int z = 1; z < record[j].Length; z++)
                                        {
                                            if (lstView1.Columns.Count >= record[j].Length)
                                            {
                                                lstView1.Items[0].SubItems.Add(record[j][z]);
                                            }
                                        }

                                        if (lstView1.Items.Count > 300)
                                            lstView1.Items.RemoveAt(lstView1.Items.Count - 1);

                                        if (Common.bolRecordData)
                                        {

                                            lock (recordStr)
                                            {
                                                for (int z = 1; z < record[j].Length; z++)
                                                {
                                                    recordStr[1].Append(record[j][z] + "\t");
                                                }
                                                recordStr[1].Append("\r\n");
                                            }

                                        }
                                        sendTotalCount[mIndex]++;
                                    }
                                    lstView1.EndUpdate();
                                }
                            }
                            thisSended = true;
                        }

                        if (this.CountStatuTabs != null)
                        {
                            this.CountStatuTabs(this.portName, 1, sendTotalCount[mIndex]);
                        }
                    }));

                    // Only a row that had text counts as sent. After it, the next turn resumes
                    // from the following row.
                    if (thisSended)
                    {
                        startId = i + 1;
                        break;
                    }
                }

                Thread.Sleep(sendInterval[mIndex]);
            }
        }

        /// <summary>
        /// Clears the run flag first so the loop ends at its next check. It then waits through
        /// Common.DelayTimes(100) before unlocking the inputs. The send thread also calls this
        /// through Invoke once the count is used up.
        /// </summary>
        private void btnTab2Stop_Click(object sender, EventArgs e)
        {
            bolSendCmd[1] = false;
            btnTab2Stop.Enabled = false;
            Common.DelayTimes(100);
            cmbTab2Mode.Enabled = true;
            txtTab2Count.Enabled = true;
            txtTab2Interval.Enabled = true;
            btnTab2Send.Enabled = true;
        }

        /// <summary>
        /// Pass-through counterpart of btnTab2Send_Click, using the UART command rows and slot 0 of
        /// the per-tab arrays.
        /// </summary>
        private void btnTab1Send_Click(object sender, EventArgs e)
        {
            int tabIndex = 0;
            if (txtTab1Interval.Text == string.Empty)
            {
                Common.bShowDialogResult("请输入发送间隔时间！", 0);
                return;
            }
            if (txtTab1Count.Text == string.Empty && cmbTab1Mode.SelectedIndex != 1)
            {
                Common.bShowDialogResult("请输入发送次数！", 0);
                return;
            }

            sendInterval[tabIndex] = int.Parse(txtTab1Interval.Text);
            sendCount[tabIndex] = txtTab1Count.Text == string.Empty ? 1 : int.Parse(txtTab1Count.Text);
            sendMode[tabIndex] = cmbTab1Mode.SelectedIndex;

            bool hasCmd = false;
            for (int j = 1; j < uUtranMoreCmdList.Count; j++)
            {
                if (uUtranMoreCmdList[j].get_Text() != string.Empty)
                {
                    hasCmd = true;
                    break;
                }
            }
            if (!hasCmd)
            {
                Common.bShowDialogResult("无数据可发送！", 0);
                return;
            }
            btnTab1Send.Enabled = false;
            cmbTab1Mode.Enabled = false;
            txtTab1Count.Enabled = false;
            txtTab1Interval.Enabled = false;
            bolSendCmd[tabIndex] = true;
            Thread sendCmdThread1 = new Thread(sendCommandTh1);
            sendCmdThread1.IsBackground = true;
            sendCmdThread1.Start();
            btnTab1Stop.Enabled = true;
        }

        /// <summary>
        /// Pass-through counterpart of sendCommandTh2. It differs by sending only field 0 through
        /// Common.bTransSendCommand, showing rows in lstView2, logging into recordStr[0], and
        /// reporting the count only for rows with text.
        /// </summary>
        private void sendCommandTh1()
        {
            List<string[]> record;
            bool thisSended;
            int startId = 1;
            string str = "";

            int mIndex = 0;

            DateTime startTime = DateTime.Now;
            while (Common.sPortArr.ContainsKey(portName) && !Common.bolExitSystem && bolSendCmd[mIndex])
            {
                if (sendMode[mIndex] == 1)
                {
                    sendCount[mIndex] = 2;
                }

                if (startId >= uUtranMoreCmdList.Count)
                {
                    int timeDis = (int)((DateTime.Now - startTime).TotalSeconds);
                    if (timeDis > 0)
                    {
                        sendTotalTimes[mIndex] += timeDis;
                        startTime = DateTime.Now;
                        this.Invoke(new MethodInvoker(() =>
                        {
                            if (this.CountStatuTabs != null)
                            {
                                this.CountStatuTabs.Invoke(this.portName, 2, sendTotalTimes[mIndex]);
                            }
                        }));
                    }


                    startId = 1;
                    sendCount[mIndex]--;

                    if (sendCount[mIndex] < 1)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            this.btnTab1Stop_Click(null, null);
                        }));
                        return;
                    }
                }

                for (int i = startId; i < uUtranMoreCmdList.Count; i++)
                {
                    if (!bolSendCmd[mIndex])
                        return;

                    thisSended = false;

                    this.Invoke(new MethodInvoker(() =>
                    {
                        str = uUtranMoreCmdList[i].get_Text();
                        if (str != string.Empty)
                        {
                            string[] datas = str.Split(',');
                            // Only the first comma-separated field is sent; any further fields are
                            // ignored.
                            if (Common.bTransSendCommand(datas[0], 1, this.portName, out record))
                            {
                                if (this.showSend)
                                {
                                    lstView2.BeginUpdate();
                                    for (int j = 0; j < record.Count; j++)
                                    {
                                        if (Common.bolExitSystem == true)
                                            return;

                                        if (!Common.sPortArr.ContainsKey(portName))
                                            return;

                                        lstView2.Items.Insert(0, record[j][0]);
                                        for (int z = 1; z < record[j].Length; z++)
                                        {
                                            if (lstView2.Columns.Count >= record[j].Length)
                                            {
                                                lstView2.Items[0].SubItems.Add(record[j][z]);
                                            }
                                        }

                                        if (lstView2.Items.Count > 300)
                                            lstView2.Items.RemoveAt(lstView2.Items.Count - 1);

                                        if (Common.bolRecordData)
                                        {

                                            lock (recordStr)
                                            {
                                                for (int z = 1; z < record[j].Length; z++)
                                                {
                                                    recordStr[0].Append(record[j][z] + "\t");
                                                }
                                                recordStr[0].Append("\r\n");
                                            }

                                        }
                                        sendTotalCount[mIndex]++;
                                    }
                                    lstView2.EndUpdate();
                                }



                            }

                            if (this.CountStatuTabs != null)
                            {
                                this.CountStatuTabs(this.portName, 1, sendTotalCount[mIndex]);
                            }
                            thisSended = true;
                        }

                    }));

                    if (thisSended)
                    {
                        startId = i + 1;
                        break;
                    }

                }
                Thread.Sleep(sendInterval[mIndex]);
            }
        }
        /// <summary>
        /// Pass-through counterpart of SendCommand2: it sends the given text once through
        /// Common.bTransSendCommand and then sleeps for tab 0's interval.
        /// </summary>
        public void sendCommand1(string str)
        {
            List<string[]> record;
            bool thisSended;
            int startId = 1;

            int mIndex = 0;

            DateTime startTime = DateTime.Now;
            if (Common.sPortArr.ContainsKey(portName) && !Common.bolExitSystem)
            {
                if (sendMode[mIndex] == 1)
                {
                    sendCount[mIndex] = 2;
                }

                if (startId >= uUtranMoreCmdList.Count)
                {
                    int timeDis = (int)((DateTime.Now - startTime).TotalSeconds);
                    if (timeDis > 0)
                    {
                        sendTotalTimes[mIndex] += timeDis;
                        startTime = DateTime.Now;
                        this.Invoke(new MethodInvoker(() =>
                        {
                            if (this.CountStatuTabs != null)
                            {
                                this.CountStatuTabs.Invoke(this.portName, 2, sendTotalTimes[mIndex]);
                            }
                        }));
                    }

                    startId = 1;
                    sendCount[mIndex]--;

                    if (sendCount[mIndex] < 1)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            this.btnTab1Stop_Click(null, null);
                        }));
                        return;
                    }
                }

                for (int i = startId; i < uUtranMoreCmdList.Count; i++)
                {
                    thisSended = false;

                    this.Invoke(new MethodInvoker(() =>
                    {
                        if (str != string.Empty)
                        {
                            string[] datas = str.Split(',');
                            if (Common.bTransSendCommand(datas[0], 1, this.portName, out record))
                            {
                                if (this.showSend)
                                {
                                    lstView2.BeginUpdate();
                                    for (int j = 0; j < record.Count; j++)
                                    {
                                        if (Common.bolExitSystem == true)
                                            return;

                                        if (!Common.sPortArr.ContainsKey(portName))
                                            return;

                                        lstView2.Items.Insert(0, record[j][0]);
                                        for (int z = 1; z < record[j].Length; z++)
                                        {
                                            if (lstView2.Columns.Count >= record[j].Length)
                                            {
                                                lstView2.Items[0].SubItems.Add(record[j][z]);
                                            }
                                        }

                                        if (lstView2.Items.Count > 300)
                                            lstView2.Items.RemoveAt(lstView2.Items.Count - 1);

                                        if (Common.bolRecordData)
                                        {

                                            lock (recordStr)
                                            {
                                                for (int z = 1; z < record[j].Length; z++)
                                                {
                                                    recordStr[0].Append(record[j][z] + "\t");
                                                }
                                                recordStr[0].Append("\r\n");
                                            }

                                        }
                                        sendTotalCount[mIndex]++;
                                    }
                                    lstView2.EndUpdate();
                                }

                            }
                            if (this.CountStatuTabs != null)
                            {
                                this.CountStatuTabs(this.portName, 1, sendTotalCount[mIndex]);
                            }

                            thisSended = true;
                        }


                    }));


                    if (thisSended)
                    {
                        startId = i + 1;
                        break;
                    }

                }

                Thread.Sleep(sendInterval[mIndex]);
            }
        }

        /// <summary>
        /// Asks the owner to close this port's tab, identified by portName.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (CloseTabs != null)
            {
                CloseTabs(portName);
            }
        }


        private void panel7_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// In loop mode the count is unused, because the loop resets it each turn, so its box is
        /// disabled.
        /// </summary>
        private void cmbTab2Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtTab2Count.Enabled = cmbTab2Mode.SelectedIndex != 1;
        }

        /// <summary>
        /// Lets through only backspace (char 8) and the digits 0 to 9; any other key press is
        /// marked handled and dropped.
        /// </summary>
        private void txtTab2Count_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
                return;
            string allStr = "0123456789";
            if (!allStr.Contains(e.KeyChar.ToString().ToLower()))
                e.Handled = true;
        }

        private void txtTab2Interval_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
                return;

            string allStr = "0123456789";
            if (!allStr.Contains(e.KeyChar.ToString().ToLower()))
                e.Handled = true;
        }

        private void txtTab1Count_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
                return;

            string allStr = "0123456789";
            if (!allStr.Contains(e.KeyChar.ToString().ToLower()))
                e.Handled = true;
        }

        private void txtTab1Interval_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
                return;

            string allStr = "0123456789";
            if (!allStr.Contains(e.KeyChar.ToString().ToLower()))
                e.Handled = true;
        }

        private void cmbTab1Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtTab1Count.Enabled = cmbTab1Mode.SelectedIndex != 1;
        }

        private void btnTab1Stop_Click(object sender, EventArgs e)
        {
            bolSendCmd[0] = false;
            btnTab1Stop.Enabled = false;
            Common.DelayTimes(100);
            cmbTab1Mode.Enabled = true;
            txtTab1Count.Enabled = true;
            txtTab1Interval.Enabled = true;
            btnTab1Send.Enabled = true;
        }

        private void panel11_Paint(object sender, PaintEventArgs e)
        {

        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies enabelLoopBack to the device. It switches to mode 1, sends "AT+CAN_MODE=1" or
        /// "=0", and keeps the state only if the reply contains "OK". It then restores the working
        /// mode from GetMode(), without consulting En.
        /// </summary>
        private void setLookBack()
        {
            Common.SetMode(1, portName, true);
            Common.DelayTimes(50);
            // enabelLoopBack was already flipped by the click. If the device does not answer OK,
            // it and both checkboxes go back to the previous state.
            if (enabelLoopBack)
            {
                string ack = WriteAckLine("AT+CAN_MODE=1", 1);
                if (!ack.Contains("OK"))
                {
                    enabelLoopBack = false;
                    cLoopBack1.Checked = false;
                    cLoopBack2.Checked = false;
                }
                else
                {
                    Common.bShowDialogResult("切换自发自收模式成功，自发自收模式下发出去的数据帧只能被模块本身收到", 1);
                    cLoopBack1.Checked = true;
                    cLoopBack2.Checked = true;
                }
            }
            else
            {
                string ack = WriteAckLine("AT+CAN_MODE=0", 1);
                if (!ack.Contains("OK"))
                {
                    enabelLoopBack = true;
                    cLoopBack1.Checked = true;
                    cLoopBack2.Checked = true;
                }
                else
                {
                    cLoopBack1.Checked = false;
                    cLoopBack2.Checked = false;
                }
            }
            Common.DelayTimes(50);
            Common.SetMode(GetMode(), portName, true);
        }

        /// <summary>
        /// Forwards to Common.WriteAckLine for this port and returns its reply text.
        /// </summary>
        private string WriteAckLine(string sValue, int iType)
        {
            return Common.WriteAckLine(sValue, portName, true);
        }

        /// <summary>
        /// Wired to the Click of both loopback checkboxes. It flips the local state, and
        /// setLookBack then confirms or reverts it and sets both boxes to the result.
        /// </summary>
        private void cLoopBack1_CheckedChanged(object sender, EventArgs e)
        {
            enabelLoopBack = !enabelLoopBack;
            setLookBack();
        }

        /// <summary>
        /// With the System renderer, drawing is clipped to all but the bottom two pixel rows of the
        /// strip.
        /// </summary>
        private void toolStrip1_Paint(object sender, PaintEventArgs e)
        {
            ToolStrip ts = sender as ToolStrip;
            if (ts.RenderMode == ToolStripRenderMode.System)
            {
                System.Drawing.Rectangle rect = new Rectangle(0, 0, toolStrip1.Width, toolStrip1.Height - 2);
                e.Graphics.SetClip(rect);
            }
        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Highlights the toolbar button of the starting mode: 0 for pass-through, anything else
        /// for AT.
        /// </summary>
        private void initModelBtn(int m)
        {
            if (m == 0)
            {
                toolStripTransModelButton.BackColor = FrmMain.secBack;
                toolStripATModelButton.BackColor = Color.Transparent;
            }
            else
            {
                toolStripATModelButton.BackColor = FrmMain.secBack;
                toolStripTransModelButton.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Changing SelectedIndex raises tabControl1_SelectedIndexChanged, which switches the view,
        /// curMode and the device mode.
        /// </summary>
        private void toolStripTransModelButton_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 0;
            toolStripTransModelButton.BackColor = FrmMain.secBack;
            toolStripATModelButton.BackColor = Color.Transparent;
        }

        private void toolStripATModelButton_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 1;
            toolStripATModelButton.BackColor = FrmMain.secBack;
            toolStripTransModelButton.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Same effect as the clear-display toolbar button.
        /// </summary>
        private void ClearButton_Click(object sender, EventArgs e)
        {
            toolStripButton5_Click(null, null);
        }

        /// <summary>
        /// Toggles pause; the highlight shows that display is paused while receiving continues.
        /// </summary>
        private void PauseToolStripButton_Click(object sender, EventArgs e)
        {
            pause = !pause;
            if (pause)
            {
                PauseToolStripButton.BackColor = FrmMain.secBack;
            }
            else
            {
                PauseToolStripButton.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Opens the filter dialog modally with the current filters. Whatever GetData returns
        /// replaces them, and it applies only to AT rows displayed from then on.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            FrmReceiveFilter frmReceiveFilter = new FrmReceiveFilter();

            frmReceiveFilter.StartPosition = FormStartPosition.CenterScreen;
            frmReceiveFilter.LoadData(receiveFilters);
            frmReceiveFilter.ShowDialog();
            receiveFilters = frmReceiveFilter.GetData();
            frmReceiveFilter.Dispose();
        }

        /// <summary>
        /// Searches the visible list's ASCII column: subitem 8 in the AT list and subitem 4 in the
        /// pass-through list. Every row's background is reset before matches are highlighted, so
        /// earlier highlights disappear. An empty condition reports 0 and leaves the old highlights
        /// as they were.
        /// </summary>
        private void SearchTextButton_Click(object sender, EventArgs e)
        {
            searchResult.Clear();
            searchCurIndex = 0;
            string search = SearchTextBox.Text;
            // With Hex checked, the condition goes through Common.getAsciiStr, the same conversion
            // that built the ASCII column from hex text. Hex input is therefore compared in the
            // form the ASCII column holds.
            if (SearchTextHexCheckBox.Checked)
            {
                search = Common.getAsciiStr(search);
            }
            if (string.IsNullOrEmpty(search))
            {
                SearchTextResultLabel.Text = string.Format(LanguageC.getResult("共{0}条", "message"), 0);
                return;
            }
            int count = 0;
            if (lstView1.Visible)
            {
                for (int i = 0; i < lstView1.Items.Count; i++)
                {
                    ListViewItem item = lstView1.Items[i];
                    item.BackColor = lstView1.BackColor;
                    if (item.SubItems[8].Text.Contains(search))
                    {
                        count++;
                        item.BackColor = FrmMain.secBack;
                        searchResult.Add(item);
                    }
                }
            }
            else
            {
                for (int i = 0; i < lstView2.Items.Count; i++)
                {
                    ListViewItem item = lstView2.Items[i];
                    item.BackColor = lstView2.BackColor;
                    if (item.SubItems[4].Text.Contains(search))
                    {
                        count++;
                        item.BackColor = FrmMain.secBack;
                        searchResult.Add(item);
                    }
                }
            }

            SearchTextResultLabel.Text = string.Format(LanguageC.getResult("共{0}条", "message"), count);
        }
        /// <summary>
        /// Selects the given row in the visible list, scrolls it into view and gives the list focus
        /// so the selection shows.
        /// </summary>
        private void toSelectRow(ListViewItem item)
        {
            LstView list = null;
            if (lstView1.Visible)
            {
                list = lstView1;
            }
            else
            {
                list = lstView2;
            }
            list.SelectedItems.Clear();
            item.Selected = true;
            item.EnsureVisible();
            item.Focused = true;
            list.Select();
        }

        /// <summary>
        /// Steps backward with wraparound. With three results, index 0 moves to 2. Because the
        /// index starts at 0 after a search, the first Prev lands on the last match.
        /// </summary>
        private void SearchTextPrev_Click(object sender, EventArgs e)
        {
            if (searchResult.Count == 0)
            {
                return;
            }
            searchCurIndex--;
            if (searchCurIndex < 0)
            {
                searchCurIndex = searchResult.Count - 1;
            }
            toSelectRow(searchResult[searchCurIndex]);
        }

        /// <summary>
        /// Steps forward with wraparound. With three results, index 2 moves to 0. The first Next
        /// after a search lands on the second match.
        /// </summary>
        private void SearchTextNext_Click(object sender, EventArgs e)
        {
            if (searchResult.Count == 0)
            {
                return;
            }
            searchCurIndex++;
            if (searchCurIndex >= searchResult.Count)
            {
                searchCurIndex = 0;
            }
            toSelectRow(searchResult[searchCurIndex]);
        }

        /// <summary>
        /// Shows or hides the search panel and highlights the toolbar button while the panel is
        /// open.
        /// </summary>
        private void SearchTextToolStripButton_Click(object sender, EventArgs e)
        {
            SearchTextPanel.Visible = !SearchTextPanel.Visible;
            if (SearchTextPanel.Visible)
            {
                SearchTextToolStripButton.BackColor = FrmMain.secBack;
            }
            else
            {
                SearchTextToolStripButton.BackColor = Color.Transparent;
            }
        }
    }
}
