/*
 * Dialog for choosing a CAN firmware file. Files larger than 20 KB are refused when picked.
 * Closing the dialog hides it and shows the main form again, so the same instance can be reused.
 */
using static CanMiniIMU.Common;
using ISerialPort;
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;


namespace CanMiniIMU
{
    public partial class FrmCANUP : Form
    {
        private FrmMain frmMain;

        public FrmCANUP(FrmMain frmMain)
        {
            this.frmMain = frmMain;
            InitializeComponent();
            this.Visible = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog fbd = new OpenFileDialog();
            fbd.Filter = LanguageC.getResult("二进制文件(*.bin)", "message") + "|*.bin";
            fbd.Filter = fbd.Filter + "|" + LanguageC.getResult("所有文件(*.*)", "message") + "|*.*";
            if ((fbd.ShowDialog() == DialogResult.OK))
            {
                FileInfo file = new FileInfo(fbd.FileName);
                // 1024 * 20 = 20480 bytes; a larger file leaves the path box unchanged.
                if (file.Length > 1024 * 20)
                {
                    Common.bShowDialogResult("上传的图片不能大于20K", 1);
                    return;
                }
                this.FileTextBox.Text = fbd.FileName;
            }

        }

        private void button2_Click(object sender, EventArgs e)
        {

            if (!File.Exists(FileTextBox.Text))
            {
                Common.bShowDialogResult("选择的固件不存在,请重新选择", 1);
                return;
            }
            

        }

        private void FrmCANUP_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelled so the form is only hidden and not disposed; the main window is shown
            // again in its place.
            e.Cancel = true;
            this.Visible = false;
            this.frmMain.Visible = true;
        }
    }
}
