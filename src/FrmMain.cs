using ISerialPort;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static CanMiniIMU.Common;

namespace CanMiniIMU
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// 选中按钮和搜索结果的高亮色
        /// </summary>
        public static Color secBack = Color.FromArgb(0, 122, 204);

        /// <summary>
        /// The window that ShowAtCmd writes to.
        /// </summary>
        private static FrmMain mainForm;

        /// <summary>
        /// 搜索到的设备：串口名称-串口信息
        /// </summary>
        public Dictionary<string, PortInfoBean> DeviceSet = new Dictionary<string, PortInfoBean>();

        /// <summary>
        /// 搜索后选择的模式：0.透传模式，1.AT指令模式
        /// </summary>
        public int SearchMode = 0;

        private FrmCANUP frmCANUP;

        /// <summary>
        /// Per device: received rows, sent frames and send seconds, as CountStatuTabs reports them.
        /// </summary>
        private Dictionary<string, int[]> deviceCounts = new Dictionary<string, int[]>();

        public FrmMain()
        {
            InitializeComponent();
            mainForm = this;
            frmCANUP = new FrmCANUP(this);
            LanguageC.EnumControlConvertLanguage(this, "message");
            LanguageC.EnumControlConvertLanguage(toolStrip1, "message");
            LanguageC.EnumControlConvertLanguage(statusStrip1, "message");
        }

        /// <summary>
        /// Puts one line on top of the list of AT exchanges. Callable from any thread; lines sent
        /// before the window exists, or after it is gone, are dropped.
        /// </summary>
        public static void ShowAtCmd(string at)
        {
            FrmMain frm = mainForm;
            if (frm == null || frm.IsDisposed || !frm.IsHandleCreated)
            {
                return;
            }
            try
            {
                frm.BeginInvoke(new Action(() =>
                {
                    frm.listBoxAt.Items.Insert(0, DateTime.Now.ToString("HH:mm:ss.fff") + " " + at);
                    if (frm.listBoxAt.Items.Count > 500)
                    {
                        frm.listBoxAt.Items.RemoveAt(500);
                    }
                }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Searches for devices, then opens a tab for each found device that has none yet.
        /// </summary>
        private void btnAutoSearch_Click(object sender, EventArgs e)
        {
            new FrmAutoSearch(this).ShowDialog(this);
            foreach (KeyValuePair<string, PortInfoBean> device in DeviceSet)
            {
                if (tabControl1.TabPages.ContainsKey(device.Key))
                {
                    continue;
                }
                Common.sPortArr[device.Key] = device.Value;
                UCanModel ucan = new UCanModel(device.Key, SearchMode, ShowAtCmd);
                ucan.CloseTabs += CloseDevice;
                ucan.CountStatuTabs += ShowCount;
                ucan.ChangeTabs += ShowMode;
                TabPage page = new TabPage(device.Key);
                page.Name = device.Key;
                page.Controls.Add(ucan);
                tabControl1.TabPages.Add(page);
                // Docked once the page is in the tab control: under Mono, docking it earlier leaves
                // the view's Top|Right-anchored panels outside it.
                ucan.Dock = DockStyle.Fill;
                tabControl1.SelectedTab = page;
                tabControl1_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Closes a device: its receive thread ends once it is out of sPortArr.
        /// </summary>
        private void CloseDevice(string portName)
        {
            PortInfoBean port;
            if (Common.sPortArr.TryRemove(portName, out port))
            {
                port.com.CloseSerialPort();
            }
            DeviceSet.Remove(portName);
            deviceCounts.Remove(portName);
            TabPage page = tabControl1.TabPages[portName];
            tabControl1.TabPages.Remove(page);
            page.Dispose();
            tabControl1_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// mType 0: received rows, 1: sent frames, 2: send seconds.
        /// </summary>
        private void ShowCount(string portName, int mType, int data)
        {
            if (!deviceCounts.ContainsKey(portName))
            {
                deviceCounts[portName] = new int[3];
            }
            deviceCounts[portName][mType] = data;
            tabControl1_SelectedIndexChanged(null, null);
        }

        private void ShowMode(int tabIndex)
        {
            statusLabelMode.Text = LanguageC.getResult(tabIndex == 0 ? "透传模式" : "AT指令模式", "message");
        }

        /// <summary>
        /// Shows the selected device's mode and counts in the status bar.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            TabPage page = tabControl1.SelectedTab;
            if (page == null)
            {
                statusLabelMode.Text = LanguageC.getResult("就绪", "message");
                statusLabelCount.Text = "";
                return;
            }
            ShowMode(((UCanModel)page.Controls[0]).GetMode());
            int[] counts;
            if (!deviceCounts.TryGetValue(page.Name, out counts))
            {
                counts = new int[3];
            }
            statusLabelCount.Text = string.Format(LanguageC.getResult("接收：{0}  发送：{1}  发送时间：{2}s", "message"), counts[0], counts[1], counts[2]);
        }

        /// <summary>
        /// The adapter takes filter commands only in configuration mode, so the selected device is
        /// switched to it while the dialog is open.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            TabPage page = tabControl1.SelectedTab;
            if (page == null)
            {
                Common.bShowDialogResult("请先搜索并打开设备", 1);
                return;
            }
            UCanModel ucan = (UCanModel)page.Controls[0];
            Common.SetMode(1, page.Name);
            using (FiltConfig filt = new FiltConfig(page.Name))
            {
                filt.ShowDialog(this);
            }
            Common.SetMode(ucan.GetMode(), page.Name);
        }

        private void btnCanUp_Click(object sender, EventArgs e)
        {
            frmCANUP.Show();
            this.Visible = false;
        }

        private void btnRecord_Click(object sender, EventArgs e)
        {
            Common.bolRecordData = !Common.bolRecordData;
            btnRecord.BackColor = Common.bolRecordData ? secBack : Color.Transparent;
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Common.bolExitSystem = true;
            Common.closeAllPort();
        }
    }
}
