/*
 * Edits the acceptance filter banks of a CAN device in mask mode or list mode, through AT commands
 * sent on a serial port. Each bank is held as a 32-bit identify code and a 32-bit mask code. A
 * standard ID sits in bits 21–31 and an extended ID in bits 3–31. Bit 2 is the extended-frame flag
 * and bit 1 the remote-frame flag. Choosing a bank number reads that bank from the device and
 * fills the controls. Once the form has loaded, changing the enable state or the mode, or pressing
 * the set button, writes the bank through SetFilt, which parses the hex text of tbIdentifyID and
 * tbMaskID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CanMiniIMU
{
    public partial class FiltConfig : Form
    {
        /// <summary>
        /// Bit buttons in code order: button i shows bit i+3 of the codes. Indexes 0–17 are the low
        /// extended-ID bits, and 18–28 are standard-ID bits 0–10, which are also extended-ID bits
        /// 18–28. Text "1" or "0" means that bit must match; "X" means it doesn't matter.
        /// </summary>
        private Button[] btn = new Button[29];
        /// <summary>
        /// Bit 2 of both codes: set in the identify code for extended frames, and set in the mask
        /// to make the frame format count.
        /// </summary>
        private int iExtID = (int)0x04;
        /// <summary>
        /// Bit 1 of both codes, used the same way for remote frames.
        /// </summary>
        private int iRTRID = (int)0x02;
        /// <summary>
        /// Identify and mask codes last built or loaded; UpdateDisplay, CalculateIDs and SetParam
        /// all rewrite them in place.
        /// </summary>
        public int iFiltID;
        public int iMaskID;
        /// <summary>
        /// Mirrors cbFiltMode: 0 is mask mode, any other value is list mode.
        /// </summary>
        public int iFiltMode;
        /// <summary>
        /// False until FiltConfig_Load ends. While false, the enable and mode change handlers skip
        /// SetFilt, so setting up the controls writes nothing to the device.
        /// </summary>
        private bool load;

        /// <summary>
        /// Port passed to Common.WriteAckLine for every command.
        /// </summary>
        private String portName = "";//串口名称
        public FiltConfig(String portName)
        {
            this.portName = portName;

            InitializeComponent();

            btn[0] = btnExtID0;
            btn[1] = btnExtID1;
            btn[2] = btnExtID2;
            btn[3] = btnExtID3;
            btn[4] = btnExtID4;
            btn[5] = btnExtID5;
            btn[6] = btnExtID6;
            btn[7] = btnExtID7;
            btn[8] = btnExtID8;
            btn[9] = btnExtID9;
            btn[10] = btnExtID10;
            btn[11] = btnExtID11;
            btn[12] = btnExtID12;
            btn[13] = btnExtID13;
            btn[14] = btnExtID14;
            btn[15] = btnExtID15;
            btn[16] = btnExtID16;
            btn[17] = btnExtID17;

            btn[18] = btnStdID0;
            btn[19] = btnStdID1;
            btn[20] = btnStdID2;
            btn[21] = btnStdID3;
            btn[22] = btnStdID4;
            btn[23] = btnStdID5;
            btn[24] = btnStdID6;
            btn[25] = btnStdID7;
            btn[26] = btnStdID8;
            btn[27] = btnStdID9;
            btn[28] = btnStdID10;

            // Setting SelectedIndex raises the change handlers at once; load is still false here,
            // so cbFiltMode's handler only switches the group boxes.
            cbFiltMode.SelectedIndex = 0;
            cbFramFormat1.SelectedIndex = 0;
            cbFramFormat2.SelectedIndex = 0;
            cbFramType1.SelectedIndex = 0;
            cbFramType2.SelectedIndex = 0;
            // This is set after the list-mode combos because cbFrameFormat_SelectedIndexChanged
            // reads cbFramFormat1, cbFramType1 and tbID1. With every button at "X" and tbID1 at
            // "00 00", both boxes end up showing 00000000.
            cbFrameFormat.SelectedIndex = 2;
            cbFrameType.SelectedIndex = 2;

            Common.LanguageC.EnumControlConvertLanguage(this, "message");
            gbMaskMode.Text = Common.LanguageC.getResult(gbMaskMode.Text, "message");
        }
         
        private void FiltConfig_Load(object sender, EventArgs e)
        {
            this.Icon = Common.ModularIco;

            // Index 0 disables and index 1 enables, matching the enable value that SetFilt sends
            // and ChangeFiltNo reads back.
            cbFiltEN.Items.Clear();
            this.cbFiltEN.Items.Add(Common.LanguageC.getResult("禁止", "message"));
            this.cbFiltEN.Items.Add(Common.LanguageC.getResult("使能", "message"));

            cbFiltNo.Items.Clear();
            // Banks 0–13; the index is the bank number used in the AT command.
            for (int i = 0; i < 14; i++)
            {
                this.cbFiltNo.Items.Add(i.ToString());
            }
            // Raises ChangeFiltNo, which reads bank 0 from the device. Because load is still
            // false, the enable and mode changes it makes do not write the bank back.
            this.cbFiltNo.SelectedIndex = 0;
            // Both groups share one spot, and cbFiltMode_SelectedIndexChanged shows only one of
            // them.
            gbListMode.Location = gbMaskMode.Location;

            showMsg(Common.LanguageC.getResult("就绪....", "message"));


            this.load = true;
        }
       
        /// <summary>
        /// Loads a bank's codes into the controls, then stores them in iFiltID and iMaskID. Mask
        /// mode fills the bit buttons and the two frame combos; list mode fills the two ID fields
        /// and their combos. Changing cbFiltMode here raises its handler, which writes to the
        /// device once the form has loaded.
        /// </summary>
        public void SetParam(int iFiltModeIn, int iFilt, int iMask)
        {
            // A negative mode falls back to mask mode.
            if (iFiltModeIn < 0) iFiltModeIn = 0;

            this.cbFiltMode.SelectedIndex = iFiltModeIn;

            if (iFiltModeIn == 0)
            {
                for (int i = 0; i < 29; i++)
                {
                    // A mask bit of 1 shows the identify bit as "1" or "0"; a mask bit of 0 shows
                    // "X". For example, iMask 0x8 with iFilt 0x8 sets btn[0] to "1".
                    if (((iMask >> i + 3) & 1) == 1)
                    {
                        if (((iFilt >> i + 3) & 1) == 1)
                        {
                            btn[i].Text = "1";
                        }
                        else
                        {
                            btn[i].Text = "0";
                        }
                    }
                    else
                    {
                        btn[i].Text = "X";
                    }
                }

                // A clear mask bit means either kind (index 2). Otherwise the identify bit picks
                // remote or extended (1) versus data or standard (0); the same holds for the
                // format check below.
                if (((iMask & iRTRID) == iRTRID))
                {
                    if (((iFilt & iRTRID) == iRTRID))
                    {
                        this.cbFrameType.SelectedIndex = 1;
                    }
                    else
                    {
                        this.cbFrameType.SelectedIndex = 0;
                    }
                }
                else
                {
                    this.cbFrameType.SelectedIndex = 2;
                }

                if (((iMask & iExtID) == iExtID))
                {
                    if (((iFilt & iExtID) == iExtID))
                    {
                        this.cbFrameFormat.SelectedIndex = 1;
                    }
                    else
                    {
                        this.cbFrameFormat.SelectedIndex = 0;
                    }
                }
                else
                {
                    this.cbFrameFormat.SelectedIndex = 2;
                }
            }
            else
            {
                // In list mode the identify code carries ID1 and the mask code carries ID2, each
                // with its own format and type flags.
                this.tbIdentifyID.Text = iFilt.ToString("X8");
                this.tbMaskID.Text = iMask.ToString("X8");

                if (((iFilt & iExtID) == iExtID))
                {
                    this.cbFramFormat1.SelectedIndex = 1;
                    // Extended IDs come from bits 3–31 and standard IDs from bits 21–31. For
                    // example, iFilt 0x24600000 with bit 2 clear gives ID1 "123".
                    this.tbID1.Text = ((iFilt >> 3) & 0x1FFFFFFF).ToString("X8");
                }
                else
                {
                    this.cbFramFormat1.SelectedIndex = 0;
                    tbID1.Text = ((iFilt >> 21) & 0x07FF).ToString("X3");
                }

                if (((iFilt & iRTRID) == iRTRID))
                {
                    this.cbFramType1.SelectedIndex = 1;
                }
                else
                {
                    this.cbFramType1.SelectedIndex = 0;
                }




                if (((iMask & iExtID) == iExtID))
                {
                    this.cbFramFormat2.SelectedIndex = 1;
                    this.tbID2.Text = ((iMask >> 3) & 0x1FFFFFFF).ToString("X8");

                }
                else
                {
                    this.cbFramFormat2.SelectedIndex = 0;
                    this.tbID2.Text = ((iMask >> 21) & +0x07FF).ToString("X3");
                }

                if (((iMask & iRTRID) == iRTRID))
                {
                    this.cbFramType2.SelectedIndex = 1;
                }
                else
                {
                    this.cbFramType2.SelectedIndex = 0;
                }
            }


            this.iFiltID = iFilt;
            this.iMaskID = iMask;
        }

        /// <summary>
        /// Rebuilds iFiltID and iMaskID from the controls of the current mode and shows them as
        /// hex. Text that is not hex in list mode makes Convert.ToInt32 throw; button6_Click
        /// catches that.
        /// </summary>
        private void UpdateDisplay()
        {
            if (cbFiltMode.SelectedIndex == 0)
            {
                // Bits are built at positions 0–28 and then shifted up by 3. The shift pushes out
                // bits 29–31 left over from the previous codes and clears bits 0–2, so the result
                // depends only on the controls. For example, btn[18] at "1" ends up as bit 21,
                // 0x00200000.
                for (int i = 0; i < 29; i++)
                {
                    if (btn[i].Text == "0")
                    {
                        iFiltID &= ~(1 << i);
                        iMaskID |= (1 << i);
                    }
                    else if (btn[i].Text == "1")
                    {
                        iFiltID |= (1 << i);
                        iMaskID |= (1 << i);
                    }
                    else
                    {
                        iFiltID &= ~(1 << i);
                        iMaskID &= ~(1 << i);
                    }
                }

                iFiltID <<= 3;
                iMaskID <<= 3;

                // Index 0 requires data frames, 1 requires remote frames, and 2 clears the mask
                // bit so either kind passes. With no selection (-1) the bit stays clear in both
                // codes.
                switch (cbFrameType.SelectedIndex)
                {
                    case 0:
                        {
                            iFiltID &= ~iRTRID;
                            iMaskID |= iRTRID;
                        }
                        break;
                    case 1:
                        {
                            iFiltID |= iRTRID;
                            iMaskID |= iRTRID;
                        }
                        break;
                    case 2:
                        {
                            iFiltID &= ~iRTRID;
                            iMaskID &= ~iRTRID;
                        }
                        break;
                }

                switch (cbFrameFormat.SelectedIndex)
                {
                    case 0:
                        {
                            iFiltID &= ~iExtID;
                            iMaskID |= iExtID;
                        }
                        break;
                    case 1:
                        {
                            iFiltID |= iExtID;
                            iMaskID |= iExtID;
                        }
                        break;
                    case 2:
                        {
                            iFiltID &= ~iExtID;
                            iMaskID &= ~iExtID;
                        }
                        break;
                }

                this.tbIdentifyID.Text = iFiltID.ToString("X8");
                this.tbMaskID.Text = iMaskID.ToString("X8");
            }
            else
            {
                if (cbFramFormat1.SelectedIndex == 0)
                {
                    // Standard: "123" becomes 0x24600000. Extended: 12345 shifts to 0x91A28, and
                    // adding bit 2 gives 0x91A2C.
                    iFiltID = Convert.ToInt32(tbID1.Text.Replace(" ", ""), 16) << 21;
                }
                else
                {
                    iFiltID = (Convert.ToInt32(tbID1.Text.Replace(" ", ""), 16) << 3) | iExtID;
                }

                if (cbFramType1.SelectedIndex == 1) iFiltID |= iRTRID;


                if (cbFramFormat2.SelectedIndex == 0)
                {
                    iMaskID = Convert.ToInt32(tbID2.Text.Replace(" ", ""), 16) << 21;
                }
                else
                {
                    iMaskID = (Convert.ToInt32(tbID2.Text.Replace(" ", ""), 16) << 3) | iExtID;
                }

                if (cbFramType2.SelectedIndex == 1)
                {
                    iMaskID |= iRTRID;
                }

                 
                this.tbIdentifyID.Text = iFiltID.ToString("X8");
                this.tbMaskID.Text = iMaskID.ToString("X8");
            }
        }

        /// <summary>
        /// Logical AND of all flags. It starts from the first element, so an empty array throws;
        /// CalculateIDs only calls it with at least one entry.
        /// </summary>
        private bool And(bool[] bIns)
        {
            bool bOut = bIns[0];
            foreach (bool b in bIns)
            {
                bOut = bOut & b;
            }
            return bOut;
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empties the ID list; CalculateIDs then sets both codes to zero.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.lbID.Items.Clear();
            CalculateIDs();

        }

        /// <summary>
        /// Entries are stored as "ID|type|format" text, which CalculateIDs splits on '|'. Spaces
        /// are removed, so "00 00" is stored as "0000".
        /// </summary>
        private void button59_Click(object sender, EventArgs e)
        {
            this.lbID.Items.Add(this.tbID.Text.Replace(" ", "") + "|"
                + this.cbType.Text + "|"
                + this.cbFormat.Text);

            CalculateIDs();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // With nothing selected, nothing is removed.
            if (lbID.SelectedIndex < 0) return;

            lbID.Items.RemoveAt(lbID.SelectedIndex);
            CalculateIDs();

        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cbFiltMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            iFiltMode = cbFiltMode.SelectedIndex;
            // Index 0 shows the mask group; any other index, -1 included, shows the list group.
            if (iFiltMode == 0)
            {
                this.gbMaskMode.Visible = true;
                this.gbListMode.Visible = false;
            }
            else
            {
                this.gbMaskMode.Visible = false;
                this.gbListMode.Visible = true;
            }

            // Writes the bank with the new mode once the form has loaded.
            if (this.load)
                SetFilt();          
        }

        /// <summary>
        /// Builds iFiltID from the ID1 fields, then UpdateDisplay rebuilds both codes for the
        /// current mode.
        /// </summary>
        private void cbFrameFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbFramFormat1.SelectedIndex == 0)
            {
                iFiltID = Convert.ToInt16(tbID1.Text.Replace(" ", ""), 16) << 21;
            }
            else
            {
                iFiltID = (Convert.ToInt32(tbID1.Text.Replace(" ", ""), 16) << 3) | iExtID;
            }

            if (cbFramType1.SelectedIndex == 1) iFiltID |= iRTRID;

            UpdateDisplay();
        }

        private void CloseForm(object sender, FormClosingEventArgs e)
        {

        }

        private bool Or(bool[] bIns)
        {
            bool bOut = bIns[0];
            foreach (bool b in bIns)
            {
                bOut = bOut | b;
            }
            return bOut;
        }

        /// <summary>
        /// Builds one mask-mode filter that passes every listed ID. The identify code comes from
        /// the first entry, and the mask keeps only the bits on which every entry agrees with it.
        /// </summary>
        private void CalculateIDs()
        {
            int iCount = this.lbID.Items.Count;
            if (iCount <= 0)
            {
                iFiltID = 0;
                iMaskID = 0;
                this.tbIdentifyID.Text = iFiltID.ToString("X8");
                this.tbMaskID.Text = iMaskID.ToString("X8");
                return;
            }

            bool[] bAllExt = new bool[iCount];
            bool[] bAllRTR = new bool[iCount];

            // Starts with every bit required; each entry clears the bits where it differs from the
            // first entry.
            iMaskID = -1;
            iFiltID = 0;
            for (int i = 0; i < iCount; i++)
            {
                bAllExt[i] = false;
                string[] sValue = lbID.Items[i].ToString().Split('|');
                int iValue = Convert.ToInt32(sValue[0], 16);

                bAllRTR[i] = sValue[1].Equals("远程帧");
                bAllExt[i] = sValue[2].Equals("扩展帧");

                if (i == 0)
                {
                    if (bAllExt[i])
                    {
                        iFiltID = iValue << 3;
                    }
                    else
                    {
                        iFiltID = iValue << 21;
                    }
                }

                if (bAllExt[i])
                {
                    // iFiltID ^ ~x is 1 wherever the bits are equal, so differing bits drop out of
                    // the mask, and the first entry changes nothing. For example, standard IDs 100
                    // and 101 give 0x20000000 and 0x20200000, so the mask loses bit 21.
                    iMaskID &= iFiltID ^ ~(iValue << 3);
                }
                else
                {
                    iMaskID &= iFiltID ^ ~(iValue << 21);
                }
            }

            // If every entry is extended, extended is required; if none is, standard is required;
            // if they are mixed, the format doesn't matter. Remote frames follow the same rule
            // below.
            if (And(bAllExt))
            {
                this.iFiltID |= iExtID;
                this.iMaskID |= iExtID;
            }
            else if (Or(bAllExt) == false)
            {
                this.iFiltID &= ~iExtID;
                this.iMaskID |= iExtID;
            }
            else
            {
                this.iFiltID &= ~iExtID;
                this.iMaskID &= ~iExtID;
            }

            if (And(bAllRTR))
            {
                this.iFiltID |= iRTRID;
                this.iMaskID |= iRTRID;
            }
            else if (Or(bAllRTR) == false)
            {
                this.iFiltID &= ~iRTRID;
                this.iMaskID |= iRTRID;
            }
            else
            {
                this.iFiltID &= ~iRTRID;
                this.iMaskID &= ~iRTRID;
            }

            this.iFiltID &= ~0x1;
            this.iMaskID &= ~0x1;
            this.tbIdentifyID.Text = this.iFiltID.ToString("X8");
            this.tbMaskID.Text = this.iMaskID.ToString("X8");
        }

        /**
         * 设置过滤器
         */
        private void SetFilt()
        {
            // A bank number and an enable state must both be chosen before anything is sent.
            if (this.cbFiltNo.SelectedIndex == -1)
            {
                MessageBox.Show((Common.LanguageC.getResult("请选择滤波器组号", "message")));
                return;
            }

            if (this.cbFiltEN.SelectedIndex == -1)
            {
                MessageBox.Show((Common.LanguageC.getResult("请选择滤波器组号", "message")));
                return;
            }

            int iFiltNo = this.cbFiltNo.SelectedIndex;

            int iFiltEN = this.cbFiltEN.SelectedIndex;

            int iMode = this.cbFiltMode.SelectedIndex;

            // Hex box text above 7FFFFFFF parses as a negative int, and ToString() then sends it
            // with a minus sign. All four fields go out in decimal. Box text that is not hex is
            // reported, and nothing is sent.
            int Identify, Mask;
            try
            {
                Identify = Convert.ToInt32(this.tbIdentifyID.Text.Trim(), 16);
                Mask = Convert.ToInt32(this.tbMaskID.Text.Trim(), 16);
            }
            catch (Exception)
            {
                Common.bShowDialogResult("数据格式错误", Common.DialogType.Error);
                return;
            }

           
            // Sent as a set command (type 1). For example, bank 3, enabled, in mask mode, with
            // codes 00000004 and 00000006 sends "AT+CAN_FILTER3=1,0,4,6".
            String str = WriteAckLine("AT+CAN_FILTER" + iFiltNo.ToString() + "=" + iFiltEN.ToString() + "," + iMode.ToString() + "," + Identify.ToString() + "," + Mask.ToString(), 1);

        }

        /**
         * 切换过滤器号
         */
        private void ChangeFiltNo(object sender, EventArgs e)
        {
            // Reads the chosen bank and fills the codes, the enable state and the mode. Any
            // failure, including a reply without ':' or with too few fields, shows the exception
            // message.
            try
            {
                if (this.cbFiltNo.SelectedIndex < 0)
                {
                    this.cbFiltNo.SelectedIndex = 0;
                }


                String str = WriteAckLine("AT+CAN_FILTER" + cbFiltNo.SelectedIndex.ToString() + "=?", 0);

                // The reply fields after the ':' are enable, mode, identify and mask, in decimal.
                String[] pram1 = str.Split(':');
                String[] pram = pram1[1].Split(',');

                this.tbIdentifyID.Text = int.Parse(pram[2]).ToString("X8");
                this.tbMaskID.Text = int.Parse(pram[3]).ToString("X8");

                // These assignments raise ChangeEn and cbFiltMode_SelectedIndexChanged. After
                // load, those handlers call SetFilt, so the codes of this bank are set first and
                // the bank is written back as it was read.
                this.cbFiltEN.SelectedIndex = int.Parse(pram[0]);
                this.cbFiltMode.SelectedIndex = int.Parse(pram[1]);
            }
            catch (Exception ex)
            {
                Common.bShowDialogResult(ex.Message, Common.DialogType.Error);
            }
        }
        /**
          * 切换使能
          */
        private void ChangeEn(object sender, EventArgs e)
        {

            // Only index 0 disables the bank; while it is disabled the filter controls are greyed
            // out.
            bool bEn = (this.cbFiltEN.SelectedIndex == 0 ? false : true);

            this.gbMaskMode.Enabled = bEn;
            this.gbListMode.Enabled = bEn;
            this.cbFiltMode.Enabled = bEn;
            this.tbIdentifyID.Enabled = bEn;
            this.tbMaskID.Enabled = bEn;
            

            // Writes the bank with the new enable state once the form has loaded.
            if (this.load)
                SetFilt();
        }

        /**
      * 按滤波器滤波组号设置
      */
        private void button6_Click(object sender, EventArgs e)
        {
            // In list mode the codes are first rebuilt from the two ID fields. In mask mode the
            // codes already in the boxes are sent. ID text that is not hex is reported, and
            // nothing is sent.
            if (cbFiltMode.SelectedIndex == 0)
            {
                SetFilt();
            }
            else
            {
                try
                {
                    // UpdateDisplay writes the rebuilt codes into tbIdentifyID and tbMaskID, which
                    // SetFilt then parses again.
                    UpdateDisplay();
                }
                catch (Exception)
                {
                    Common.bShowDialogResult("数据格式错误", Common.DialogType.Error);
                    return;
                }
                SetFilt();
            }

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The menu items reuse the button handlers, which ignore their arguments.
            button3_Click(null,null);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            button2_Click(null, null);
        }
        #region 返回--ready+OK 或 Error<CR><LF>
        /// <summary>
        /// Sends a command on this form's port and returns the reply. The status bar shows the
        /// command and reply, labelled as a read when iType is 0 and as a set for any other value.
        /// </summary>
        private String WriteAckLine(String sValue, int iType)
        {
            String sCommOut = Common.WriteAckLine(sValue, this.portName, true);

            showMsg(Common.LanguageC.getResult((iType == 0 ? "读取" : "设置"), "message") + Common.LanguageC.getResult("：", "message") + sValue + " " +
                Common.LanguageC.getResult("返回", "message") + Common.LanguageC.getResult("：", "message") + sCommOut);

            return sCommOut;
        }
        #endregion

        /// <summary>
        /// 信息
        /// </summary>
        /// <param name="sText">输出信息</param>
        private void showMsg(String sText)
        {
            // Trailing CR/LF is removed so the status bar shows one line; the text is prefixed
            // with the time as HH:mm:ss.
            sText = sText.TrimEnd('\r', '\n');

            this.toolStripStatusLabelMsg.Text = (DateTime.Now.ToString("HH:mm:ss")
                + " " + Common.LanguageC.getResult(sText, "message"));
        }
    }
}
