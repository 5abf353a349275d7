using System;
using System.Drawing;
using System.Windows.Forms;
using static CanMiniIMU.Common;

namespace CanMiniIMU.UWindow
{
    /// <summary>
    /// 透传多条发送的一行；isHead为表头行
    /// </summary>
    public partial class UtranMoreCmd : UserControl
    {
        public delegate void headCheckHandler(int mType, bool bolCheck);

        /// <summary>
        /// Raised by the header row when its check box changes (mType 0).
        /// </summary>
        public event headCheckHandler headCheck;

        private UCanModel owner;

        private bool isHead;

        /// <summary>
        /// Header caption, laid over the data box of the header row.
        /// </summary>
        private Label head;

        public UtranMoreCmd(UCanModel owner, string portName, int number, bool isHead)
        {
            this.owner = owner;
            this.isHead = isHead;
            InitializeComponent();
            btnSend.Text = LanguageC.getResult(btnSend.Text, "message");
            lblNo.Text = number.ToString();
            if (isHead)
            {
                lblNo.Text = LanguageC.getResult("序号", "message");
                head = new Label();
                head.Bounds = txtData.Bounds;
                head.Text = LanguageC.getResult("数据(HEX)", "message");
                head.TextAlign = ContentAlignment.MiddleLeft;
                txtData.Visible = false;
                btnSend.Visible = false;
                Controls.Add(head);
            }
        }

        /// <summary>
        /// The hex data of a checked row, "" otherwise.
        /// </summary>
        public string get_Text()
        {
            return chkSelect.Checked ? txtData.Text.Trim() : "";
        }

        public void ChangeCheckStatu(int mType, bool bolCheck)
        {
            if (mType == 0)
            {
                chkSelect.Checked = bolCheck;
            }
        }

        /// <summary>
        /// Stretches the data box to the row's width, with the send button after it.
        /// </summary>
        public void UtranMoreCmd_Resize(object sender, EventArgs e)
        {
            txtData.Width = Math.Max(60, Width - txtData.Left - btnSend.Width - 10);
            btnSend.Left = txtData.Right + 5;
            if (head != null)
            {
                head.Width = txtData.Width;
            }
        }

        private void chkSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (isHead && headCheck != null)
            {
                headCheck(0, chkSelect.Checked);
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            owner.sendCommand1(txtData.Text.Trim());
        }
    }
}
