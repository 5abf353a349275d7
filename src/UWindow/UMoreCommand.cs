/*
 * One row of a table of commands to send, or the table's header when isHead is set. A normal row
 * holds a frame ID, format and type choices and hex data. It sends itself through the owner's
 * SendCommand2, or gives its text to a batch through get_Text while checked. The header row hides
 * its inputs and send button and puts caption labels over the inputs. Its check box raises
 * headCheck, which a listener can pass to each row through ChangeCheckStatu. Resize keeps the data
 * box filling the row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static CanMiniIMU.Common;

namespace CanMiniIMU.UWindow
{
    /// <summary>
    /// AT指令多条发送的一行；isHead为表头行
    /// </summary>
    public partial class UMoreCommand : UserControl
    {
        /// <summary>
        /// mType names the column whose check changed; only 0, the select box, is raised or handled
        /// here.
        /// </summary>
        public delegate void headCheckHandler(int mType, bool bolCheck);

        /// <summary>
        /// Raised by the header row when its check box changes (mType 0).
        /// </summary>
        public event headCheckHandler headCheck;

        private UCanModel owner;

        private bool isHead;

        /// <summary>
        /// Header captions, laid over the inputs of the header row.
        /// </summary>
        private Label[] heads;

        public UMoreCommand(UCanModel owner, string portName, int number, bool isHead)
        {
            this.owner = owner;
            this.isHead = isHead;
            InitializeComponent();
            LanguageC.EnumControlConvertLanguage(cmbFormat, "message");
            LanguageC.EnumControlConvertLanguage(cmbType, "message");
            btnSend.Text = LanguageC.getResult(btnSend.Text, "message");
            cmbFormat.SelectedIndex = 0;
            cmbType.SelectedIndex = 0;
            lblNo.Text = number.ToString();
            if (isHead)
            {
                lblNo.Text = LanguageC.getResult("序号", "message");
                // Each caption copies its input's bounds as they are now; of the captions, only
                // heads[3] follows later resizes.
                heads = new Label[] { HeadOver(txtId, "帧ID(HEX)"), HeadOver(cmbFormat, "帧格式"), HeadOver(cmbType, "帧类型"), HeadOver(txtData, "数据(HEX)") };
                btnSend.Visible = false;
            }
        }

        private Label HeadOver(Control input, string caption)
        {
            Label head = new Label();
            head.Bounds = input.Bounds;
            head.Text = LanguageC.getResult(caption, "message");
            head.TextAlign = ContentAlignment.MiddleLeft;
            input.Visible = false;
            Controls.Add(head);
            return head;
        }

        /// <summary>
        /// "id,format,type,data" (format and type 0 or 1) for a checked row, "" otherwise.
        /// </summary>
        public string get_Text()
        {
            return chkSelect.Checked ? RowText() : "";
        }

        private string RowText()
        {
            // A blank ID or blank data gives "", even when the row is checked; the text is trimmed
            // but not checked as hex here.
            if (txtId.Text.Trim() == string.Empty || txtData.Text.Trim() == string.Empty)
            {
                return "";
            }
            return txtId.Text.Trim() + "," + cmbFormat.SelectedIndex + "," + cmbType.SelectedIndex + "," + txtData.Text.Trim();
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
        public void UMoreCommand_Resize(object sender, EventArgs e)
        {
            // At the designed width of 610, the data box is 610 - 334 - 60 - 10 = 206 wide and the
            // button starts at 545. The box never gets narrower than 60.
            txtData.Width = Math.Max(60, Width - txtData.Left - btnSend.Width - 10);
            btnSend.Left = txtData.Right + 5;
            if (heads != null)
            {
                heads[3].Width = txtData.Width;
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
            // Sends whether or not the row is checked; an incomplete row sends "".
            owner.SendCommand2(RowText());
        }
    }
}
