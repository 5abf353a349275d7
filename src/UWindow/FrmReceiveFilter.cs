/*
 * Dialog for editing a list of frame-ID ranges. LoadData takes a list and copies it into a working
 * list, which Add and Delete change and the list view mirrors. OK makes the working list what
 * GetData returns. Cancel leaves GetData returning the list that was handed in. Callers should
 * read GetData once the dialog closes with DialogResult.OK.
 */
using CanMiniIMU.Bean;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using static CanMiniIMU.Common;

namespace CanMiniIMU.UWindow
{
    /// <summary>
    /// 接收筛选：只显示帧ID在所列范围内的接收帧
    /// </summary>
    public partial class FrmReceiveFilter : Form
    {
        /// <summary>
        /// The filters handed in by LoadData; replaced by the edits only when OK is pressed.
        /// </summary>
        private List<ReceiveFilterBean> filters = new List<ReceiveFilterBean>();

        /// <summary>
        /// The working copy shown in lvFilter, in the same order as the rows, which btnDelete_Click
        /// relies on.
        /// </summary>
        private List<ReceiveFilterBean> edited = new List<ReceiveFilterBean>();

        public FrmReceiveFilter()
        {
            InitializeComponent();
            LanguageC.EnumControlConvertLanguage(this, "message");
            LanguageC.EnumControlConvertLanguage(lvFilter, "message");
        }

        public void LoadData(List<ReceiveFilterBean> filters)
        {
            this.filters = filters;
            edited = new List<ReceiveFilterBean>(filters);
            ShowRows();
        }

        public List<ReceiveFilterBean> GetData()
        {
            return filters;
        }

        private void ShowRows()
        {
            lvFilter.Items.Clear();
            foreach (ReceiveFilterBean filter in edited)
            {
                // IDs show as uppercase hex with no prefix, so 416 appears as "1A0".
                lvFilter.Items.Add(filter.StartId.ToString("X")).SubItems.Add(filter.EndId.ToString("X"));
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            long startId, endId;
            // Spaces are removed before hex parsing, so "1 A0" reads as 0x1A0; a "0x" prefix does
            // not parse.
            if (!long.TryParse(txtStart.Text.Replace(" ", ""), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out startId)
                || !long.TryParse(txtEnd.Text.Replace(" ", ""), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out endId))
            {
                Common.bShowDialogResult("请输入十六进制的起始ID和结束ID", 1);
                return;
            }
            edited.Add(new ReceiveFilterBean { StartId = startId, EndId = endId });
            ShowRows();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Goes from the last row to the first, so removing one entry does not shift the index
            // of a row still to be checked. Row i is edited[i] because ShowRows rebuilds the view
            // from edited.
            for (int i = lvFilter.Items.Count - 1; i >= 0; i--)
            {
                if (lvFilter.Items[i].Selected)
                {
                    edited.RemoveAt(i);
                }
            }
            ShowRows();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The list given to LoadData is left as it was; only the field is pointed at the
            // edits.
            filters = edited;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
