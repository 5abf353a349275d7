/*
 * Searches the serial ports that are in neither the owner's DeviceSet nor Common.sPortArr for a
 * device that answers "AT" with "OK", trying the baud rates of FrmOpenCom.iBauds in order, and
 * lets the user choose which found devices to keep. Showing the form sets the AutoSearch flag and
 * starts a worker thread that runs AutoSearchTask. The UI side stops that worker by clearing the
 * flag, which the worker checks before each port and each baud rate. Each device found stays open
 * and is added to the owner's DeviceSet and to the checked list. The mode buttons set the owner's
 * SearchMode and close the dialog; the pass-through button also drops unchecked ports.
 */
using static CanMiniIMU.Common;
using ConfigHelper;
using ISerialPort;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace CanMiniIMU
{
    public partial class FrmAutoSearch : Form
    {
        /// <summary>
        /// Owner form; its DeviceSet receives every port that answered and its SearchMode records
        /// the button the user picked.
        /// </summary>
        FrmMain father;

        /// <summary>
        /// Copy of DeviceMsgTxt's text, refreshed on every SetMessage2 call.
        /// </summary>
        private String DeviceMessage = "";

        /// <summary>
        /// Dot count for the animated status text; getDot cycles it so each call shows one to seven
        /// dots.
        /// </summary>
        private int dot = 0;


        /// <summary>
        /// Loop flag for the worker thread: set just before the thread starts, cleared by
        /// CloseSearch, by form closing, or when the pass limit is reached.
        /// </summary>
        public bool AutoSearch = false;

        public bool AutoSearchRuning = false;

        public Thread AutoSearchThread;
        /// <summary>
        /// Counts completed passes over the port list; the search ends once it reaches
        /// SearchMaximum.
        /// </summary>
        private int searchCount = 0;


        public FrmAutoSearch(FrmMain father)
        {
            this.father = father;
            InitializeComponent();
            // Runs after InitializeComponent because it walks the controls that call creates.
            Common.LanguageC.EnumControlConvertLanguage(this, "message");
        }

        /// <summary>
        /// Callable from any thread; it marshals to the label's UI thread when needed.
        /// </summary>
        public void SetMessage(String msg)
        {
            // Once a stop has been requested but the search is still marked running, every status
            // message is replaced by the closing notice.
            if (!this.AutoSearch && this.AutoSearchRuning)
            {
                msg = "正在关闭搜索";
            }
            if (this.MsgLabel.InvokeRequired)
            {
                Action<string> actionDelegate = (x) => { this.MsgLabel.Text = x; };
                this.MsgLabel.Invoke(actionDelegate, msg + getDot());
                return;
            }
            this.MsgLabel.Text = msg + getDot();
        }

        public void SetMessage2(String msg, bool append)
        {
            if (this.DeviceMsgTxt.InvokeRequired)
            {
                Action<string> actionDelegate = (x) =>
                {
                    // The translated heading goes in front of the first appended device only,
                    // while the label is still empty; later calls just concatenate.
                    if ("".Equals(this.DeviceMsgTxt.Text) & append)
                    {
                        msg = Common.LanguageC.getResult("找到了以下设备：", "message") + msg;
                    }
                    this.DeviceMsgTxt.Text = this.DeviceMsgTxt.Text + msg;
                    this.DeviceMessage = this.DeviceMsgTxt.Text;
                };
                this.DeviceMsgTxt.Invoke(actionDelegate, msg);
                return;
            }

            if ("".Equals(this.DeviceMsgTxt.Text) & append)
            {
                msg = Common.LanguageC.getResult("找到了以下设备：", "message") + msg;
            }
            this.DeviceMsgTxt.Text = this.DeviceMsgTxt.Text + msg;
            this.DeviceMessage = this.DeviceMsgTxt.Text;

        }


        /// <summary>
        /// Trace: dot goes from 6 to 7, seven dots are returned and dot is reset to 0, so the next
        /// call returns one dot.
        /// </summary>
        private String getDot()
        {
            dot++;
            String result = "";
            for (int i = 0; i < dot; i++)
            {
                result = result + ".";
            }
            if (dot > 6)
            {
                dot = 0;
            }
            return result;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            CloseSearch();
        }

        public void CloseSearch()
        {
            this.AutoSearch = false;
        }

        private void AutoSearchTask()
        {
            try
            {
                // An empty, unparsable or out-of-range value falls back to 2 passes and writes a
                // default back to the ini file.
                string valuedd = ConfigHelper.ReadWriteInI.ReadString("Search", "SearchMaximum", "");
                int SearchMaximum = 2;
                if (!"".Equals(valuedd))
                {
                    try
                    {
                        SearchMaximum = int.Parse(valuedd);
                        if (SearchMaximum < 1 || SearchMaximum > 100)
                        {
                            SearchMaximum = 2;
                            ConfigHelper.ReadWriteInI.WriteString("Search", "SearchMaximum", "2", "搜索次数,最少2次最多10次,默认2次");
                        }
                    }
                    catch (Exception error)
                    {
                        ConfigHelper.ReadWriteInI.WriteString("Search", "SearchMaximum", "2", "搜索次数,最少2次最多10次,默认2次");
                    }
                }
                else
                {
                    ConfigHelper.ReadWriteInI.WriteString("Search", "SearchMaximum", "2", "搜索次数,最少2次最多10次,默认2次");
                }

                // Per-probe timeout; the same checks apply, with 20 to 10000 accepted and 30 used
                // as the in-memory fallback.
                string valueww = ConfigHelper.ReadWriteInI.ReadString("Search", "SearchTimeout", "");
                int SearchTimeout = 30;
                if (!"".Equals(valueww))
                {
                    try
                    {
                        SearchTimeout = int.Parse(valueww);
                        if (SearchTimeout < 20 || SearchTimeout > 10000)
                        {
                            SearchTimeout = 30;
                            ConfigHelper.ReadWriteInI.WriteString("Search", "SearchTimeout", "20", "搜索超时，最小20ms最大10000ms,默认30ms");
                        }
                    }
                    catch (Exception error)
                    {
                        ConfigHelper.ReadWriteInI.WriteString("Search", "SearchTimeout", "20", "搜索超时，最小20ms最大10000ms,默认30ms");
                    }
                }
                else
                {
                    ConfigHelper.ReadWriteInI.WriteString("Search", "SearchTimeout", "20", "搜索超时，最小20ms最大10000ms,默认30ms");
                }

                while (this.AutoSearch)
                {
                    // The port list is re-read on each pass, so a port plugged in mid-search is
                    // picked up on the next pass.
                    string[] ports = SerialPort.GetPortNames();
                    foreach (string port in ports)
                    {
                        if (!this.AutoSearch)
                        {
                            break;
                        }
                        // Ports already kept as devices or already open elsewhere in
                        // Common.sPortArr are skipped, so a port that answered is never probed
                        // again.
                        if (!this.father.DeviceSet.ContainsKey(port) && !Common.sPortArr.ContainsKey(port))
                        {
                            SetMessage(LanguageC.getResult("正在搜索 ", "message") + port);
                            SPort com = new SPort();
                            com.DataBits = 8;
                            com.StopBits = StopBits.One;
                            com.Parity = Parity.None; ;
                            com.ReadTimeout = SearchTimeout;
                            String err = "";
                            // Opens at the first baud rate; the loop below then switches the open
                            // port from rate to rate instead of reopening it.
                            com.bOpenSerialPort(port, FrmOpenCom.iBauds[0], out err);

                            bool CLose = true;
                            PortInfoBean infoBean = new PortInfoBean(com);
                            // Registered by port name for the length of the probe, the same name
                            // later passed to Common.SetMode and Common.WriteAckLine.
                            Common.sPortArr.TryAdd(port, infoBean);
                            for (int i = 0; i < FrmOpenCom.iBauds.Length; i++)
                            {
                                if (!this.AutoSearch)
                                {
                                    break;
                                }
                                // The timeout is split into two delays around the baud change;
                                // with 30 ms each delay is 15 ms.
                                Common.DelayTimes(SearchTimeout / 2);
                                SetMessage(LanguageC.getResult("正在搜索 ", "message") + port);
                                com.setBaudRate(FrmOpenCom.iBauds[i]);
                                // Slow rates get at least 100 ms to read the reply; once raised,
                                // the value stays for the later rates on this port.
                                if (com.getBaudRate() < 9000 && com.ReadTimeout < 100)
                                {
                                    com.ReadTimeout = 100;
                                }
                                Common.DelayTimes(SearchTimeout / 2);
                                Common.SetMode(1, port, true);
                                String ret = Common.WriteAckLine("AT", port, true);
                                // The trailing CR/LF is trimmed, so "OK\r\n" counts as an answer;
                                // the first rate that answers is stored and the remaining rates
                                // are not tried.
                                if (ret.TrimEnd('\r', '\n').Equals("OK"))
                                {
                                    infoBean.baud = FrmOpenCom.iBauds[i];
                                    this.father.DeviceSet.Add(port, infoBean);
                                    this.checkedListBox1.Invoke(new Action(() => this.checkedListBox1.Items.Add(port, true)));
                                    this.SetMessage2("[" + port + "]", true);
                                    Button2Visible(false);
                                    Button1Visible(true);
                                    Button3Visible(true);
                                    CLose = false;
                                    break;
                                }
                            }
                            // Ports where no baud rate answered, or whose probe was cut short, are
                            // closed here.
                            if (CLose)
                            {
                                com.CloseSerialPort();
                            }
                            // Removed whether or not the probe succeeded; a port that answered is
                            // now reachable through the owner's DeviceSet instead.
                            Common.sPortArr.TryRemove(port, out infoBean);

                        }
                    }

                    searchCount++;
                    // With the default of 2, every free port is probed in two full passes before
                    // the search stops by itself.
                    if (searchCount >= SearchMaximum)
                    {
                        SetMessage(LanguageC.getResult("搜索结束", "message"));
                        Common.DelayTimes(100);
                        this.AutoSearch = false;
                    }
                }


                // With at least one device found this goes straight to AT command mode, unless the
                // user has already picked a mode and so closed the dialog; with none, the dialog
                // closes.
                AutoSearchRuning = false;
                if (this.father.DeviceSet.Count != 0 && this.Visible)
                {
                    SetMessage2(LanguageC.getResult("请选择要打开的模式", "message"), false);
                    this.button1_Click_1(null, null);
                }
                else
                {
                    try
                    {
                        closeDialog();
                    }
                    catch (Exception)
                    {

                    }
                }

            }
            catch (Exception error)
            {
                // Shown from the worker thread, so any failure during the search is reported
                // instead of ending the thread unnoticed.
                MessageBox.Show(error.Message + "\r\n" + error.StackTrace, "搜索异常,原因是");
            }
        }

        private void Button1Visible(bool visible)
        {
            if (this.button1.InvokeRequired)
            {
                Action d = new Action(() =>
                {
                    this.button1.Visible = visible;
                });
                this.button1.Invoke(d);
                return;
            }
            this.button1.Visible = visible;
        }
        private void Button2Visible(bool visible)
        {
        }
        private void Button3Visible(bool visible)
        {
            if (this.button1.InvokeRequired)
            {
                Action d = new Action(() =>
                {
                    this.button3.Visible = visible;
                });
                this.button3.Invoke(d);
                return;
            }
            this.button3.Visible = visible;
        }
        /// <summary>
        /// Called both from button handlers and from the worker thread, so it invokes Close on the
        /// form's thread when needed.
        /// </summary>
        private void closeDialog()
        {
            if (this.InvokeRequired)
            {
                Action d = new Action(() =>
                {
                    this.Close();
                });
                this.Invoke(d);
                return;
            }
            this.Close();
        }

        private void FrmAutoSearch_Shown(object sender, EventArgs e)
        {

            if (AutoSearchThread == null)
            {
                AutoSearchThread = new Thread(AutoSearchTask);
            }

            // Set before Start so the worker's while loop is entered on its first check.
            this.AutoSearch = true;
            AutoSearchThread.Start();
            SetMessage(LanguageC.getResult("开启搜索", "message"));
        }

        private void FrmAutoSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing only asks the worker to stop; it does not wait for the probe in progress to
            // finish.
            this.AutoSearch = false;
        }

        /// <summary>
        /// Pass-through mode: unchecked found ports are closed and removed from the owner's
        /// DeviceSet, so only checked ones are kept.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.checkedListBox1.Items.Count; i++)
            {
                var PortName = this.checkedListBox1.GetItemText(this.checkedListBox1.Items[i]);
                if (this.father.DeviceSet.ContainsKey(PortName) && !this.checkedListBox1.GetItemChecked(i))
                {
                    this.father.DeviceSet[PortName].com.CloseSerialPort();
                    this.father.DeviceSet.Remove(PortName);
                }
            }
            this.father.SearchMode = 0;
            CloseSearch();
            closeDialog();
        }
        private void button1_Click_1(object sender, EventArgs e)
        {
            // AT command mode keeps every found port, checked or not; the worker also calls this
            // directly when it ends with devices found.
            this.father.SearchMode = 1;
            CloseSearch();
            closeDialog();
        }
    }
}
