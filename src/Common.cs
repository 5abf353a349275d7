/*
 * Holds program-wide state shared by the forms: the translator, the open serial ports keyed by
 * port name, paths and settings, and helpers that talk to those ports. init must run after
 * strAppPath and LanguageType are set and before anything uses sPortArr or LanguageC. Outgoing
 * commands take two forms. One is a plain text line ending in CR LF, whose one-line reply is read
 * back. The other is a byte frame that starts with "AT", carries a four-byte id and a length,
 * holds up to eight data bytes and ends in CR LF. Each send is echoed through FrmMain.ShowAtCmd,
 * and frame sends are also returned as display rows.
 */
using ConfigHelper;
using ISerialPort;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace CanMiniIMU
{
    /// <summary>
    /// 公共类
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// 语言类型
        /// </summary>
        public static Byte LanguageType = 0;

        /// <summary>
        /// 语言重写
        /// </summary>
        public static CLangugeEx LanguageC = null;

        /// <summary>
        /// 程序当前路径
        /// </summary>
        public static string strAppPath = "";

        /// <summary>
        /// 日志路径
        /// </summary>
        public static string strLogAppPath = "";

        /// <summary>
        /// 串口信息
        /// </summary>
        public static ConcurrentDictionary<string, PortInfoBean> sPortArr;

        /// <summary>
        /// 返回结果
        /// </summary>
        public static string sReturnResult = "";

        /// <summary>
        /// 退出系统
        /// </summary>
        public static bool bolExitSystem = false;

        /// <summary>
        /// 记录数据
        /// </summary>
        public static bool bolRecordData=false;

        /// <summary>
        /// 帧ID显示格式：0.10机制，1.16进制，2.自动识别
        /// </summary>
        public static int frameIdViewMode =2;

        /// <summary>
        /// 固定命令次数
        /// </summary>
        public static int FixCommandCount = 100;

        /// <summary>
        /// 图标
        /// </summary>
        public static System.Drawing.Icon ModularIco;

        /// <summary>
        /// 初始化 
        /// </summary>
        public static void init()
        {
            // Created here and read by every port helper below, so init has to come first; with a
            // null dictionary their ContainsKey calls would throw.
            sPortArr = new ConcurrentDictionary<string, PortInfoBean>();
            // The translator reads the rewritten temp.xml rather than language.xml itself. When
            // the source is missing or cannot be rewritten, TempXmlFile returns an empty string,
            // and that is what the constructor receives.
            LanguageC = new CLangugeEx(TempXmlFile(Common.strAppPath + @"\xml\language.xml"), Common.LanguageType);
            // The stored setting is increased by one: an ini value of 100 gives 101, and a missing
            // key falls back to "100". A non-numeric value makes int.Parse throw out of init.
            FixCommandCount = int.Parse(ReadWriteInI.ReadString("SystemSetup", "FixCommandCount", "100")) + 1;
            // The data folder under the program path is created if it does not exist yet.
            strLogAppPath = Common.strAppPath + @"\data";
            if (!Directory.Exists(strLogAppPath))
            {
                Directory.CreateDirectory(strLogAppPath);
            }
        }

        /// <summary>
        /// 关闭所有串口
        /// </summary>
        public static void closeAllPort()
        {
            // Closes each registered port but leaves its entry in sPortArr.
            foreach (PortInfoBean _pb in sPortArr.Values)
            {
                _pb.com.CloseSerialPort();
            }
        }

        /// <summary>
        /// 展示数据到列表中
        /// </summary>
        /// <param name="at"></param>
        public static void ShowAt(string at)
        {

            FrmMain.ShowAtCmd(at);
        }



        /// <summary>
        /// 修改XML文件，解决文件中存在<符号出现的问题
        /// </summary>
        /// <param name="xmlfile"></param>
        public static  string TempXmlFile(string xmlfile)
        {
            // Stays empty when the file does not exist or when any later step throws.
            string tempFile = "";
            if (File.Exists(xmlfile))
            {
                try
                {
                    var strArray = File.ReadAllLines(xmlfile);
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < strArray.Length;  i++)
                    {
                        // Text before the first '<' on a line, such as indentation, is dropped. A
                        // line with no '<' (IndexOf gives -1) or one that already starts with '<'
                        // is kept whole.
                        int beginL = strArray[i].IndexOf("<");
                        if (beginL > 0)
                        {
                            strArray[i] = strArray[i].Substring(beginL);
                        }

                        //取出范围
                        int startIndex = strArray[i].IndexOf(">");
                        int lastIndex = strArray[i].LastIndexOf("<");
                        // Only the text between the first '>' and the last '<' is rewritten, and
                        // only when it is non-empty. For example, in <a>x<y</a> the '>' is at 2
                        // and the last '<' at 6, so x<y becomes x{@1}y. A line such as <?xml ...?>
                        // has its last '<' at 0 and is skipped.
                        if (startIndex > 0 && (lastIndex - startIndex - 1) > 0)
                        {
                            string strSub = strArray[i].Substring(startIndex + 1, lastIndex - startIndex - 1);
                            // Each of the five characters in the inner text is replaced by its own
                            // placeholder, so the content no longer breaks the surrounding markup.
                            strSub = strSub.Replace("<", "{@1}").Replace(">", "{@2}").Replace("'", "{@3}").Replace("\"", "{@4}").Replace("&", "{@5}");
                            strArray[i] = strArray[i].Substring(0, startIndex + 1) + strSub + strArray[i].Substring(lastIndex);
                        }
                        // Lines are appended with no separator, so the temp file holds a single
                        // line.
                        sb.Append(strArray[i]);
                    }
                    // temp.xml is written beside the source file, replacing any earlier copy. A
                    // path with no backslash makes LastIndexOf return -1 and Substring throw, so
                    // the method returns an empty string.
                    tempFile = xmlfile.Substring(0, xmlfile.LastIndexOf(@"\")) + @"\temp.xml";
                    File.WriteAllText(tempFile, sb.ToString(), Encoding.UTF8);

                }
                catch (Exception)
                {
                    tempFile = "";
                }
            }
            return tempFile;
        }

        /// <summary>
        /// 提示框类型，与bShowDialogResult的msgType对应
        /// </summary>
        public static class DialogType
        {
            /// <summary>
            /// Matches case 2 of bShowDialogResult, the box with the error icon.
            /// </summary>
            public const int Error = 2;
        }

        /// <summary>
        /// 弹出提示框
        /// </summary>
        /// <param name="TextMsg"></param>
        /// <param name="msgType"></param>
        public static bool bShowDialogResult(string TextMsg,int msgType=0)
        {
            bool boolResult = false;
            string captionStr = "系统提示";
            captionStr = Common.LanguageC.getResult("系统提示");
            // The message is translated before it is shown. Types 0, 1 and 2 show an OK box with
            // information, warning and error icons and return false. Type 3 asks Yes/No and
            // returns true only for Yes. Any other value shows nothing and returns false.
            switch (msgType)
            {
                case 0:
                    System.Windows.Forms.MessageBox.Show(Common.LanguageC.getResult(TextMsg), captionStr, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 1:
                    System.Windows.Forms.MessageBox.Show(Common.LanguageC.getResult(TextMsg), captionStr, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 2:
                    System.Windows.Forms.MessageBox.Show(Common.LanguageC.getResult(TextMsg), captionStr, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
                case 3:
                    boolResult = System.Windows.Forms.MessageBox.Show(Common.LanguageC.getResult(TextMsg), captionStr, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes;
                    break;
            }

            return boolResult;
        }

        /// <summary>
        /// 延时指定时间 1000为1s
        /// </summary>
        public static void DelayTimes(int Milliseconds)
        {
            // Waits by polling a stopwatch while pumping the message loop, so the window stays
            // responsive but other event handlers can run inside this call. Sleep(1) keeps the
            // loop from spinning, and a value of 0 or below returns at once.
            Stopwatch sw = new Stopwatch();
            int iTemp = 0;
            sw.Start();
            while (Milliseconds > iTemp)
            {
                iTemp = (int)sw.ElapsedMilliseconds;
                Application.DoEvents();
                System.Threading.Thread.Sleep(1);
            }
            sw.Stop();
            sw = null;
        }

        /// <summary>
        /// 清空缓存区
        /// </summary>
        public static void clearDataPack(string portName)
        {
            if (Common.sPortArr.ContainsKey(portName))
            {
                // Removes as many packets as were queued when counted; packets added meanwhile
                // remain. An unknown port name does nothing.
                int dqcount = Common.sPortArr[portName].DataPackList.Count;
                for (int ii = 0; ii < dqcount; ii++)
                {
                    byte[] b_Receive_Decode = null;
                    Common.sPortArr[portName].DataPackList.TryDequeue(out b_Receive_Decode);
                }
            }
        }



        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sValue"></param>
        /// <param name="portName"></param>
        /// <param name="bolWaitReturn"></param>
        /// <returns></returns>
        public static string WriteAckLine(string sValue, string portName, bool bolWaitReturn = true)
        {
            string strResult = "";
            try
            {
                if (Common.sPortArr.ContainsKey(portName))
                {
                    // The command goes out as one line: CR LF is appended and the text is encoded
                    // with the system default code page.
                    byte[] sbhex = Encoding.Default.GetBytes(sValue + "\r\n");
                    // Old serial input and queued packets are dropped before writing, so the line
                    // read next is the reply to this command and not earlier data.
                    Common.sPortArr[portName].com.DiscardInBuffer();
                    clearDataPack(portName);
                    // A reply is read only when iWrite returns 0 and waiting was requested;
                    // otherwise the result stays empty.
                    if (Common.sPortArr[portName].com.iWrite(sbhex) == 0)
                    {
                        if (bolWaitReturn)
                        {
                            strResult = Common.sPortArr[portName].com.sReadLine();
                        }
                    }

                    // Logged even when nothing was read, with an empty reply part. An unknown port
                    // is neither written to nor logged.
                    ShowAt(portName + "-" + LanguageC.getResult("发送") + LanguageC.getResult(":") + sValue + " " + Common.LanguageC.getResult("返回") + Common.LanguageC.getResult(":") + strResult);
                }
            }
            catch (Exception)
            {
                // Any exception, including one from the read, yields an empty string, which
                // SetMode treats as failure.
                return "";
            }
            return strResult;
        }




        /// <summary>
        /// 数据发送，记录信息
        /// </summary>
        /// <param name="datas"></param>
        /// <param name="dataType"></param>
        /// <param name="portName"></param>
        /// <param name="recordArr"></param>
        /// <returns></returns>
        public static bool bTransSendCommand(string datas, int dataType, string portName,out List<string[]> recordArr)
        {
            // recordArr is always assigned. It stays empty for an unknown port or bad data and
            // holds one row on success.
            recordArr = new List<string[]>();
            if (!Common.sPortArr.ContainsKey(portName))
            {
                return false;
            }

            byte[] hexdata;
            List<string> recordList = new List<string>();//显示信息

            if (dataType == 1)
            {
                try
                {
                    // Spaces are removed and the hex text is read two digits per byte, so "0A 1B"
                    // gives 0x0A, 0x1B. An odd digit count or a non-hex pair throws and lands in
                    // the catch.
                    string strST = datas.Replace(" ", "").Trim();
                    hexdata = new byte[strST.Length];
                    List<byte> listST = new List<byte>();
                    for (int ii = 0; ii < strST.Length; ii += 2)
                    {
                        listST.Add(Convert.ToByte(strST.Substring(ii, 2), 16));
                    }
                    hexdata = listST.ToArray();
                }
                catch (Exception)
                {
                    // Unlike bolSendCommand, a format error here shows a message box before
                    // returning false.
                    bShowDialogResult("数据格式错误",0);
                    return false;
                }
            }
            else
            {
                // Text mode sends the string's ASCII bytes with no line ending added.
                hexdata = Encoding.ASCII.GetBytes(datas);
            }

            //发送数据
            FrmMain.ShowAtCmd(portName + "-" + Common.LanguageC.getResult("发送") + ":" + StringUtils.ToHexStrFromByte(hexdata).ToString());
            // The method's result reports that the bytes were built and handed to iWrite; iWrite's
            // own return value does not change it.
            Common.sPortArr[portName].com.iWrite(hexdata);



            // Row layout: an empty first cell, the translated send label, the time with
            // milliseconds, the bytes as spaced upper-case hex, and the same bytes decoded back to
            // text.
            recordList.Add("");
            recordList.Add(Common.LanguageC.getResult("发送"));
            recordList.Add(DateTime.Now.ToString("HH:mm:ss.fff"));
            string strHexdata = "";
            for (int i = 0; i < hexdata.Length; i++)
            {
                strHexdata = strHexdata + hexdata[i].ToString("X2") + " ";
            }
            recordList.Add(strHexdata);
            recordList.Add(getAsciiStr(strHexdata));
            recordArr.Add(recordList.ToArray());
            return true;
        }



        /// <summary>
        /// 发送命令
        /// </summary>
        /// <param name="hexFrameId"></param>
        /// <param name="frameFormat"></param>
        /// <param name="frmaeType"></param>
        /// <param name="datas"></param>
        /// <param name="dataType"></param>
        /// <param name="portName"></param>
        /// <param name="recordArr"></param>
        /// <returns></returns>
        public static bool bolSendCommand(string hexFrameId, int frameFormat, int frmaeType, string datas, int dataType, string portName, out List<string[]> recordArr)
        {
            recordArr = new List<string[]>();
            if (!Common.sPortArr.ContainsKey(portName))
            {
                return false;
            }

            // The id is hex text with spaces ignored. Text that is not hex throws out of the
            // method, since this call is outside any try.
            int ID = Convert.ToInt32(hexFrameId.Replace(" ", ""),16);
            // Extended format (1) shifts the id left by 3 and sets 0x04, so 0x1ABC gives 0xD5E4.
            // Any other format shifts left by 21, so 0x123 gives 0x24600000. A frame type of 1
            // then also sets 0x02, giving 0x24600002.
            ID = (frameFormat == 1) ? ((ID << (2 + 1)) | 0x04) : ID << (11 + 10);

            if (frmaeType == 1)
            {
                ID |= 0x02;
            }

            byte[] hexdata;
            if (dataType == 1)
            {
                try
                {
                    string strST = datas.Replace(" ", "").Trim();
                    hexdata = new byte[strST.Length];
                    List<byte> listST = new List<byte>();
                    for (int ii = 0; ii < strST.Length; ii += 2)
                    {
                        listST.Add(Convert.ToByte(strST.Substring(ii, 2), 16));
                    }
                    hexdata = listST.ToArray();
                }
                catch (Exception)
                {

                    // A bad hex string returns false without any message, leaving recordArr empty.
                    return false;
                }
            }
            else
            {
                hexdata = Encoding.ASCII.GetBytes(datas);
            }

            int length = hexdata.Length;

            List<byte> sendByteList = new List<byte>();
            List<string> recordList = new List<string>();//显示信息

            // Data is split into frames of at most eight bytes, so 20 bytes go out as frames of 8,
            // 8 and 4. Empty data sends no frame and the method still returns true.
            for (int i = 0; i < length; i += 8)
            {
                // Checked on every pass, so a port removed mid-send stops the loop. Frames already
                // written stay sent, and their rows stay in recordArr.
                if (!Common.sPortArr.ContainsKey(portName))
                {
                    return false;
                }
                int number = 8;
                if (length - i < 8)
                    number = length - i;
                // Frame size is number + 9: "AT", four id bytes, one length byte, the data, then
                // CR LF. A full frame is 17 bytes.
                byte[] b = new byte[number + 2 + 4 + 1 + 2];
                b[0] = (byte)'A';
                b[1] = (byte)'T';
                // 四个字节帧ID
                for (int j = 0; j < 4; j++)
                {
                    // Id bytes go most significant first, so 0x24600000 is written as 24 60 00 00.
                    b[2 + j] = (byte)((ID >> ((3 - j) * 8)) & 0xFF);
                }
                // 长度
                b[6] = (byte)number;
                for (int j = 0; j < number; j++)
                {
                    b[7 + j] = hexdata[i + j];
                }
                b[7 + number] = 0x0d;
                b[8 + number] = 0x0a;

                sendByteList.Clear();
                for (int j = 0; j < 9 + number; j++)
                {
                    sendByteList.Add(b[j]);
                }

                FrmMain.ShowAtCmd(portName + "-" + Common.LanguageC.getResult("发送") + ":" + StringUtils.ToHexStrFromByte(sendByteList.ToArray()).ToString());
                Common.sPortArr[portName].com.iWrite(sendByteList.ToArray());

                //发送信息
                recordList.Clear();
                recordList.Add("");
                recordList.Add(Common.LanguageC.getResult("发送"));
                recordList.Add(DateTime.Now.ToString("HH:mm:ss.fff"));
                recordList.Add(hexFrameId);
                recordList.Add(Common.LanguageC.getResult(frameFormat == 1 ? "扩展帧" : "标准帧"));
                recordList.Add(Common.LanguageC.getResult(frmaeType == 1 ? "远程帧" : "数据帧"));
                string dataHex = "";
                // Length and data cells are filled only for hex data on a data frame. Otherwise
                // the row shows length 0 and empty data, although the frame still carried the
                // bytes.
                if (dataType == 1 && frmaeType == 0)
                {
                    for (int j = 0; j < number; j++)
                    {
                        dataHex = dataHex + hexdata[i + j].ToString("X2") + " ";
                    }
                    recordList.Add(number.ToString());
                    recordList.Add(dataHex);
                }
                else
                {
                    recordList.Add("0");
                    recordList.Add(dataHex);
                }

                

                // The text column decodes the same data cell, so it is empty whenever that cell
                // is.
                recordList.Add(getAsciiStr(dataHex));

                recordArr.Add(recordList.ToArray());
            }

            return true;
        }



        /// <summary>
        /// 切换模式
        /// </summary>
        /// <param name="iMode"></param>
        /// <param name="portName"></param>
        /// <param name="bolWaitReturn"></param>
        /// <returns></returns>
        public static bool SetMode(int iMode, string portName, bool bolWaitReturn = true)
        {
            bool bolr = false;
            // Modes 0, 1 and 2 send AT+ET, AT+CG and AT+AT, and success needs the reply to be
            // exactly "OK". With bolWaitReturn false the reply is empty, so the result is false.
            // Any other mode sends nothing and returns false.
            switch (iMode)
            {
                case 0:
                    bolr = WriteAckLine("AT+ET", portName, bolWaitReturn) == "OK";
                    break;
                case 1:
                    bolr = WriteAckLine("AT+CG", portName, bolWaitReturn) == "OK";
                    break;
                case 2:
                    bolr = WriteAckLine("AT+AT", portName, bolWaitReturn) == "OK";
                    break;
            }
            return bolr;
        }

        /// <summary>
        /// 将HEX转化为Ascii值
        /// </summary>
        /// <param name="sHex"></param>
        /// <returns></returns>
        public static string getAsciiStr(string sHex)
        {
            string result = "";
            // Spaces are removed, then pairs of hex digits are parsed and decoded with the default
            // code page, so "41 42 " gives "AB". An odd count or a non-hex pair yields an empty
            // string, since result is set only after every pair parses.
            string strST = sHex.Replace(" ", "").Trim();
            if (strST != string.Empty)
            {
                try
                {
                    List<byte> btST = new List<byte>();
                    for (int ii = 0; ii < strST.Length; ii += 2)
                    {
                        btST.Add(Convert.ToByte(strST.Substring(ii, 2), 16));
                    }
                    result = Encoding.Default.GetString(btST.ToArray());
                }
                catch (Exception)
                {
                }
            }
            return result;
        }


        /// <summary>
        /// 将字符串翻译为ASCII码
        /// </summary>
        /// <param name="sData"></param>
        /// <returns></returns>
        public static string getHexStr(string sData)
        {
            string result = "";
            // Leading and trailing whitespace is dropped before encoding. Each byte then becomes
            // two upper-case hex digits, separated by single spaces, so "AB" gives "41 42".
            string strST = sData.Trim();
            if (strST != string.Empty)
            {
                try
                {
                    foreach (byte s in Encoding.Default.GetBytes(strST))
                    {
                        result = result + s.ToString("X2") + " ";
                    }
                }
                catch (Exception)
                {
                }
            }

            return result.Trim();
        }
    }
}
