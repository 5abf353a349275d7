namespace CanMiniIMU
{
    partial class FrmAutoSearch
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.MsgLabel = new System.Windows.Forms.Label();
            this.DeviceMsgTxt = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // MsgLabel
            // 
            this.MsgLabel.BackColor = System.Drawing.SystemColors.Control;
            this.MsgLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MsgLabel.Location = new System.Drawing.Point(0, 187);
            this.MsgLabel.Name = "MsgLabel";
            this.MsgLabel.Size = new System.Drawing.Size(255, 27);
            this.MsgLabel.TabIndex = 0;
            this.MsgLabel.Text = "自动搜索就绪";
            this.MsgLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceMsgTxt
            // 
            this.DeviceMsgTxt.Location = new System.Drawing.Point(1, -2);
            this.DeviceMsgTxt.Name = "DeviceMsgTxt";
            this.DeviceMsgTxt.Size = new System.Drawing.Size(258, 12);
            this.DeviceMsgTxt.TabIndex = 3;
            this.DeviceMsgTxt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DeviceMsgTxt.Visible = false;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(135, 146);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(82, 38);
            this.button1.TabIndex = 5;
            this.button1.Text = "AT指令模式";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button3.FlatAppearance.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Location = new System.Drawing.Point(36, 146);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(79, 38);
            this.button3.TabIndex = 4;
            this.button3.Text = "透传模式";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new System.Drawing.Point(36, 12);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(181, 132);
            this.checkedListBox1.TabIndex = 6;
            // 
            // FrmAutoSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(255, 214);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.DeviceMsgTxt);
            this.Controls.Add(this.MsgLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FrmAutoSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "自动搜索";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAutoSearch_FormClosing);
            this.Shown += new System.EventHandler(this.FrmAutoSearch_Shown);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label MsgLabel;
        private System.Windows.Forms.Label DeviceMsgTxt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
    }
}
