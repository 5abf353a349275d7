namespace CanMiniIMU
{
    partial class FiltConfig
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button59 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.tbID = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbFormat = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.gbListMode = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbFramType2 = new System.Windows.Forms.ComboBox();
            this.cbFramType1 = new System.Windows.Forms.ComboBox();
            this.cbFramFormat2 = new System.Windows.Forms.ComboBox();
            this.cbFramFormat1 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbID2 = new System.Windows.Forms.TextBox();
            this.tbID1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.tbMaskID = new System.Windows.Forms.TextBox();
            this.tbIdentifyID = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnExtID17 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btnExtID0 = new System.Windows.Forms.Button();
            this.btnExtID7 = new System.Windows.Forms.Button();
            this.btnExtID16 = new System.Windows.Forms.Button();
            this.btnExtID5 = new System.Windows.Forms.Button();
            this.btnExtID6 = new System.Windows.Forms.Button();
            this.btnExtID15 = new System.Windows.Forms.Button();
            this.btnExtID3 = new System.Windows.Forms.Button();
            this.btnExtID14 = new System.Windows.Forms.Button();
            this.btnExtID4 = new System.Windows.Forms.Button();
            this.btnExtID10 = new System.Windows.Forms.Button();
            this.btnExtID9 = new System.Windows.Forms.Button();
            this.btnExtID8 = new System.Windows.Forms.Button();
            this.btnExtID1 = new System.Windows.Forms.Button();
            this.btnExtID13 = new System.Windows.Forms.Button();
            this.gbMaskMode = new System.Windows.Forms.GroupBox();
            this.lbID = new System.Windows.Forms.ListBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbFrameFormat = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnStdID10 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnStdID4 = new System.Windows.Forms.Button();
            this.btnStdID9 = new System.Windows.Forms.Button();
            this.btnStdID2 = new System.Windows.Forms.Button();
            this.btnStdID3 = new System.Windows.Forms.Button();
            this.btnStdID8 = new System.Windows.Forms.Button();
            this.btnStdID5 = new System.Windows.Forms.Button();
            this.btnStdID7 = new System.Windows.Forms.Button();
            this.btnStdID1 = new System.Windows.Forms.Button();
            this.btnStdID0 = new System.Windows.Forms.Button();
            this.btnStdID6 = new System.Windows.Forms.Button();
            this.cbFrameFormat = new System.Windows.Forms.ComboBox();
            this.cbFrameType = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnExtID2 = new System.Windows.Forms.Button();
            this.btnExtID12 = new System.Windows.Forms.Button();
            this.btnExtID11 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cbFiltMode = new System.Windows.Forms.ComboBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.cbFiltNo = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cbFiltEN = new System.Windows.Forms.ComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.label19 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gbListMode.SuspendLayout();
            this.gbMaskMode.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.button2.FlatAppearance.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button2.Location = new System.Drawing.Point(344, 121);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "删除";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.button3.FlatAppearance.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button3.Location = new System.Drawing.Point(177, 121);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 4;
            this.button3.Text = "清空";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button59
            // 
            this.button59.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.button59.FlatAppearance.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.button59.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button59.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button59.Location = new System.Drawing.Point(261, 121);
            this.button59.Name = "button59";
            this.button59.Size = new System.Drawing.Size(75, 23);
            this.button59.TabIndex = 4;
            this.button59.Text = "添加";
            this.button59.UseVisualStyleBackColor = false;
            this.button59.Click += new System.EventHandler(this.button59_Click);
            // 
            // label8
            // 
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(229, 31);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(140, 14);
            this.label8.TabIndex = 0;
            this.label8.Text = "可通过ID：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbID
            // 
            this.tbID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbID.Location = new System.Drawing.Point(375, 29);
            this.tbID.Name = "tbID";
            this.tbID.Size = new System.Drawing.Size(100, 21);
            this.tbID.TabIndex = 7;
            this.tbID.Text = "00 00";
            // 
            // label16
            // 
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(229, 88);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(140, 14);
            this.label16.TabIndex = 0;
            this.label16.Text = "帧类型：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbFormat
            // 
            this.cbFormat.FormattingEnabled = true;
            this.cbFormat.Items.AddRange(new object[] {
            "标准帧",
            "扩展帧"});
            this.cbFormat.Location = new System.Drawing.Point(375, 56);
            this.cbFormat.Name = "cbFormat";
            this.cbFormat.Size = new System.Drawing.Size(100, 20);
            this.cbFormat.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(229, 58);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(140, 14);
            this.label15.TabIndex = 0;
            this.label15.Text = "帧格式：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbType
            // 
            this.cbType.FormattingEnabled = true;
            this.cbType.Items.AddRange(new object[] {
            "数据帧",
            "远程帧"});
            this.cbType.Location = new System.Drawing.Point(375, 85);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(100, 20);
            this.cbType.TabIndex = 1;
            // 
            // gbListMode
            // 
            this.gbListMode.Controls.Add(this.label14);
            this.gbListMode.Controls.Add(this.label11);
            this.gbListMode.Controls.Add(this.label13);
            this.gbListMode.Controls.Add(this.label2);
            this.gbListMode.Controls.Add(this.cbFramType2);
            this.gbListMode.Controls.Add(this.cbFramType1);
            this.gbListMode.Controls.Add(this.cbFramFormat2);
            this.gbListMode.Controls.Add(this.cbFramFormat1);
            this.gbListMode.Controls.Add(this.label12);
            this.gbListMode.Controls.Add(this.label10);
            this.gbListMode.Controls.Add(this.tbID2);
            this.gbListMode.Controls.Add(this.tbID1);
            this.gbListMode.Location = new System.Drawing.Point(15, 292);
            this.gbListMode.Name = "gbListMode";
            this.gbListMode.Size = new System.Drawing.Size(637, 148);
            this.gbListMode.TabIndex = 18;
            this.gbListMode.TabStop = false;
            this.gbListMode.Text = "列表模式设置";
            // 
            // label14
            // 
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(254, 40);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(140, 14);
            this.label14.TabIndex = 0;
            this.label14.Text = "可通过ID2：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(33, 43);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(140, 14);
            this.label11.TabIndex = 0;
            this.label11.Text = "可通过ID1：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(255, 102);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(140, 14);
            this.label13.TabIndex = 0;
            this.label13.Text = "帧类型：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(33, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "帧类型：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbFramType2
            // 
            this.cbFramType2.FormattingEnabled = true;
            this.cbFramType2.Items.AddRange(new object[] {
            "数据帧",
            "远程帧"});
            this.cbFramType2.Location = new System.Drawing.Point(402, 99);
            this.cbFramType2.Name = "cbFramType2";
            this.cbFramType2.Size = new System.Drawing.Size(72, 20);
            this.cbFramType2.TabIndex = 1;
            // 
            // cbFramType1
            // 
            this.cbFramType1.FormattingEnabled = true;
            this.cbFramType1.Items.AddRange(new object[] {
            "数据帧",
            "远程帧"});
            this.cbFramType1.Location = new System.Drawing.Point(179, 101);
            this.cbFramType1.Name = "cbFramType1";
            this.cbFramType1.Size = new System.Drawing.Size(72, 20);
            this.cbFramType1.TabIndex = 1;
            // 
            // cbFramFormat2
            // 
            this.cbFramFormat2.FormattingEnabled = true;
            this.cbFramFormat2.Items.AddRange(new object[] {
            "标准帧",
            "扩展帧"});
            this.cbFramFormat2.Location = new System.Drawing.Point(402, 70);
            this.cbFramFormat2.Name = "cbFramFormat2";
            this.cbFramFormat2.Size = new System.Drawing.Size(72, 20);
            this.cbFramFormat2.TabIndex = 1;
            // 
            // cbFramFormat1
            // 
            this.cbFramFormat1.FormattingEnabled = true;
            this.cbFramFormat1.Items.AddRange(new object[] {
            "标准帧",
            "扩展帧"});
            this.cbFramFormat1.Location = new System.Drawing.Point(179, 70);
            this.cbFramFormat1.Name = "cbFramFormat1";
            this.cbFramFormat1.Size = new System.Drawing.Size(72, 20);
            this.cbFramFormat1.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(255, 72);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(140, 14);
            this.label12.TabIndex = 0;
            this.label12.Text = "帧格式：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(33, 73);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(140, 14);
            this.label10.TabIndex = 0;
            this.label10.Text = "帧格式：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbID2
            // 
            this.tbID2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbID2.Location = new System.Drawing.Point(402, 39);
            this.tbID2.Name = "tbID2";
            this.tbID2.Size = new System.Drawing.Size(72, 21);
            this.tbID2.TabIndex = 7;
            this.tbID2.Text = "00 00";
            // 
            // tbID1
            // 
            this.tbID1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbID1.Location = new System.Drawing.Point(179, 40);
            this.tbID1.Name = "tbID1";
            this.tbID1.Size = new System.Drawing.Size(72, 21);
            this.tbID1.TabIndex = 7;
            this.tbID1.Text = "00 00";
            // 
            // button1
            // 
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(275, 446);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(147, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "设置";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tbMaskID
            // 
            this.tbMaskID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbMaskID.Location = new System.Drawing.Point(431, 51);
            this.tbMaskID.Name = "tbMaskID";
            this.tbMaskID.Size = new System.Drawing.Size(100, 21);
            this.tbMaskID.TabIndex = 15;
            // 
            // tbIdentifyID
            // 
            this.tbIdentifyID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbIdentifyID.Location = new System.Drawing.Point(174, 51);
            this.tbIdentifyID.Name = "tbIdentifyID";
            this.tbIdentifyID.Size = new System.Drawing.Size(100, 21);
            this.tbIdentifyID.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(293, 55);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(140, 14);
            this.label9.TabIndex = 12;
            this.label9.Text = "屏蔽码：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(28, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "标识码：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnExtID17
            // 
            this.btnExtID17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExtID17.Location = new System.Drawing.Point(19, 34);
            this.btnExtID17.Name = "btnExtID17";
            this.btnExtID17.Size = new System.Drawing.Size(16, 23);
            this.btnExtID17.TabIndex = 3;
            this.btnExtID17.Text = "X";
            this.btnExtID17.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button5.Location = new System.Drawing.Point(245, 238);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 19;
            this.button5.Text = "取消";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Visible = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(17, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(323, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "17 16 15 13 14 12 11 10  9  8  7  6  5  4  3  2  1  0";
            // 
            // btnExtID0
            // 
            this.btnExtID0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExtID0.Location = new System.Drawing.Point(325, 34);
            this.btnExtID0.Name = "btnExtID0";
            this.btnExtID0.Size = new System.Drawing.Size(16, 23);
            this.btnExtID0.TabIndex = 3;
            this.btnExtID0.Text = "X";
            this.btnExtID0.UseVisualStyleBackColor = true;
            // 
            // btnExtID7
            // 
            this.btnExtID7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExtID7.Location = new System.Drawing.Point(199, 34);
            this.btnExtID7.Name = "btnExtID7";
            this.btnExtID7.Size = new System.Drawing.Size(16, 23);
            this.btnExtID7.TabIndex = 3;
            this.btnExtID7.Text = "X";
            this.btnExtID7.UseVisualStyleBackColor = true;
            // 
            // btnExtID16
            // 
            this.btnExtID16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExtID16.Location = new System.Drawing.Point(37, 34);
            this.btnExtID16.Name = "btnExtID16";
            this.btnExtID16.Size = new System.Drawing.Size(16, 23);
            this.btnExtID16.TabIndex = 3;
            this.btnExtID16.Text = "X";
            this.btnExtID16.UseVisualStyleBackColor = true;
            // 
            // btnExtID5
            // 
            this.btnExtID5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExtID5.Location = new System.Drawing.Point(235, 34);
            this.btnExtID5.Name = "btnExtID5";
            this.btnExtID5.Size = new System.Drawing.Size(16, 23);
            this.btnExtID5.TabIndex = 3;
            this.btnExtID5.Text = "X";
            this.btnExtID5.UseVisualStyleBackColor = true;
            // 
            // btnExtID6
            // 
            this.btnExtID6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExtID6.Location = new System.Drawing.Point(217, 34);
            this.btnExtID6.Name = "btnExtID6";
            this.btnExtID6.Size = new System.Drawing.Size(16, 23);
            this.btnExtID6.TabIndex = 3;
            this.btnExtID6.Text = "X";
            this.btnExtID6.UseVisualStyleBackColor = true;
            // 
            // btnExtID15
            // 
            this.btnExtID15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExtID15.Location = new System.Drawing.Point(55, 34);
            this.btnExtID15.Name = "btnExtID15";
            this.btnExtID15.Size = new System.Drawing.Size(16, 23);
            this.btnExtID15.TabIndex = 3;
            this.btnExtID15.Text = "X";
            this.btnExtID15.UseVisualStyleBackColor = true;
            // 
            // btnExtID3
            // 
            this.btnExtID3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExtID3.Location = new System.Drawing.Point(271, 34);
            this.btnExtID3.Name = "btnExtID3";
            this.btnExtID3.Size = new System.Drawing.Size(16, 23);
            this.btnExtID3.TabIndex = 3;
            this.btnExtID3.Text = "X";
            this.btnExtID3.UseVisualStyleBackColor = true;
            // 
            // btnExtID14
            // 
            this.btnExtID14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExtID14.Location = new System.Drawing.Point(73, 34);
            this.btnExtID14.Name = "btnExtID14";
            this.btnExtID14.Size = new System.Drawing.Size(16, 23);
            this.btnExtID14.TabIndex = 3;
            this.btnExtID14.Text = "X";
            this.btnExtID14.UseVisualStyleBackColor = true;
            // 
            // btnExtID4
            // 
            this.btnExtID4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExtID4.Location = new System.Drawing.Point(253, 34);
            this.btnExtID4.Name = "btnExtID4";
            this.btnExtID4.Size = new System.Drawing.Size(16, 23);
            this.btnExtID4.TabIndex = 3;
            this.btnExtID4.Text = "X";
            this.btnExtID4.UseVisualStyleBackColor = true;
            // 
            // btnExtID10
            // 
            this.btnExtID10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExtID10.Location = new System.Drawing.Point(145, 34);
            this.btnExtID10.Name = "btnExtID10";
            this.btnExtID10.Size = new System.Drawing.Size(16, 23);
            this.btnExtID10.TabIndex = 3;
            this.btnExtID10.Text = "X";
            this.btnExtID10.UseVisualStyleBackColor = true;
            // 
            // btnExtID9
            // 
            this.btnExtID9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExtID9.Location = new System.Drawing.Point(163, 34);
            this.btnExtID9.Name = "btnExtID9";
            this.btnExtID9.Size = new System.Drawing.Size(16, 23);
            this.btnExtID9.TabIndex = 3;
            this.btnExtID9.Text = "X";
            this.btnExtID9.UseVisualStyleBackColor = true;
            // 
            // btnExtID8
            // 
            this.btnExtID8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExtID8.Location = new System.Drawing.Point(181, 34);
            this.btnExtID8.Name = "btnExtID8";
            this.btnExtID8.Size = new System.Drawing.Size(16, 23);
            this.btnExtID8.TabIndex = 3;
            this.btnExtID8.Text = "X";
            this.btnExtID8.UseVisualStyleBackColor = true;
            // 
            // btnExtID1
            // 
            this.btnExtID1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExtID1.Location = new System.Drawing.Point(307, 34);
            this.btnExtID1.Name = "btnExtID1";
            this.btnExtID1.Size = new System.Drawing.Size(16, 23);
            this.btnExtID1.TabIndex = 3;
            this.btnExtID1.Text = "X";
            this.btnExtID1.UseVisualStyleBackColor = true;
            // 
            // btnExtID13
            // 
            this.btnExtID13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExtID13.Location = new System.Drawing.Point(91, 34);
            this.btnExtID13.Name = "btnExtID13";
            this.btnExtID13.Size = new System.Drawing.Size(16, 23);
            this.btnExtID13.TabIndex = 3;
            this.btnExtID13.Text = "X";
            this.btnExtID13.UseVisualStyleBackColor = true;
            // 
            // gbMaskMode
            // 
            this.gbMaskMode.Controls.Add(this.button2);
            this.gbMaskMode.Controls.Add(this.lbID);
            this.gbMaskMode.Controls.Add(this.button3);
            this.gbMaskMode.Controls.Add(this.button59);
            this.gbMaskMode.Controls.Add(this.groupBox3);
            this.gbMaskMode.Controls.Add(this.label8);
            this.gbMaskMode.Controls.Add(this.tbID);
            this.gbMaskMode.Controls.Add(this.cbType);
            this.gbMaskMode.Controls.Add(this.label16);
            this.gbMaskMode.Controls.Add(this.label15);
            this.gbMaskMode.Controls.Add(this.cbFormat);
            this.gbMaskMode.Location = new System.Drawing.Point(14, 84);
            this.gbMaskMode.Name = "gbMaskMode";
            this.gbMaskMode.Size = new System.Drawing.Size(638, 148);
            this.gbMaskMode.TabIndex = 17;
            this.gbMaskMode.TabStop = false;
            this.gbMaskMode.Text = "屏蔽模式设置";
            // 
            // lbID
            // 
            this.lbID.ContextMenuStrip = this.contextMenuStrip1;
            this.lbID.FormattingEnabled = true;
            this.lbID.ItemHeight = 12;
            this.lbID.Location = new System.Drawing.Point(16, 20);
            this.lbID.Name = "lbID";
            this.lbID.Size = new System.Drawing.Size(146, 124);
            this.lbID.TabIndex = 5;
            this.toolTip1.SetToolTip(this.lbID, "右击鼠标可清除过滤定义");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem1.Text = "清空";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem2.Text = "删除";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbFrameFormat);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Controls.Add(this.cbFrameFormat);
            this.groupBox3.Controls.Add(this.cbFrameType);
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Location = new System.Drawing.Point(663, 153);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(10, 10);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "自由设定";
            this.groupBox3.Visible = false;
            // 
            // tbFrameFormat
            // 
            this.tbFrameFormat.AutoSize = true;
            this.tbFrameFormat.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbFrameFormat.Location = new System.Drawing.Point(-2, 17);
            this.tbFrameFormat.Name = "tbFrameFormat";
            this.tbFrameFormat.Size = new System.Drawing.Size(53, 12);
            this.tbFrameFormat.TabIndex = 0;
            this.tbFrameFormat.Text = "帧格式：";
            this.tbFrameFormat.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(-2, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "帧类型：";
            this.label1.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnStdID10);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btnStdID4);
            this.groupBox1.Controls.Add(this.btnStdID9);
            this.groupBox1.Controls.Add(this.btnStdID2);
            this.groupBox1.Controls.Add(this.btnStdID3);
            this.groupBox1.Controls.Add(this.btnStdID8);
            this.groupBox1.Controls.Add(this.btnStdID5);
            this.groupBox1.Controls.Add(this.btnStdID7);
            this.groupBox1.Controls.Add(this.btnStdID1);
            this.groupBox1.Controls.Add(this.btnStdID0);
            this.groupBox1.Controls.Add(this.btnStdID6);
            this.groupBox1.Location = new System.Drawing.Point(63, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(239, 67);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "stdID";
            // 
            // btnStdID10
            // 
            this.btnStdID10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStdID10.Location = new System.Drawing.Point(21, 35);
            this.btnStdID10.Name = "btnStdID10";
            this.btnStdID10.Size = new System.Drawing.Size(16, 23);
            this.btnStdID10.TabIndex = 3;
            this.btnStdID10.Text = "X";
            this.btnStdID10.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(18, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(197, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "10  9  8  7  6  5  4  3  2  1  0";
            // 
            // btnStdID4
            // 
            this.btnStdID4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStdID4.Location = new System.Drawing.Point(129, 35);
            this.btnStdID4.Name = "btnStdID4";
            this.btnStdID4.Size = new System.Drawing.Size(16, 23);
            this.btnStdID4.TabIndex = 3;
            this.btnStdID4.Text = "X";
            this.btnStdID4.UseVisualStyleBackColor = true;
            // 
            // btnStdID9
            // 
            this.btnStdID9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStdID9.Location = new System.Drawing.Point(39, 35);
            this.btnStdID9.Name = "btnStdID9";
            this.btnStdID9.Size = new System.Drawing.Size(16, 23);
            this.btnStdID9.TabIndex = 3;
            this.btnStdID9.Text = "X";
            this.btnStdID9.UseVisualStyleBackColor = true;
            // 
            // btnStdID2
            // 
            this.btnStdID2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStdID2.Location = new System.Drawing.Point(165, 35);
            this.btnStdID2.Name = "btnStdID2";
            this.btnStdID2.Size = new System.Drawing.Size(16, 23);
            this.btnStdID2.TabIndex = 3;
            this.btnStdID2.Text = "X";
            this.btnStdID2.UseVisualStyleBackColor = true;
            // 
            // btnStdID3
            // 
            this.btnStdID3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStdID3.Location = new System.Drawing.Point(147, 35);
            this.btnStdID3.Name = "btnStdID3";
            this.btnStdID3.Size = new System.Drawing.Size(16, 23);
            this.btnStdID3.TabIndex = 3;
            this.btnStdID3.Text = "X";
            this.btnStdID3.UseVisualStyleBackColor = true;
            // 
            // btnStdID8
            // 
            this.btnStdID8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStdID8.Location = new System.Drawing.Point(57, 35);
            this.btnStdID8.Name = "btnStdID8";
            this.btnStdID8.Size = new System.Drawing.Size(16, 23);
            this.btnStdID8.TabIndex = 3;
            this.btnStdID8.Text = "X";
            this.btnStdID8.UseVisualStyleBackColor = true;
            // 
            // btnStdID5
            // 
            this.btnStdID5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStdID5.Location = new System.Drawing.Point(111, 35);
            this.btnStdID5.Name = "btnStdID5";
            this.btnStdID5.Size = new System.Drawing.Size(16, 23);
            this.btnStdID5.TabIndex = 3;
            this.btnStdID5.Text = "X";
            this.btnStdID5.UseVisualStyleBackColor = true;
            // 
            // btnStdID7
            // 
            this.btnStdID7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStdID7.Location = new System.Drawing.Point(75, 35);
            this.btnStdID7.Name = "btnStdID7";
            this.btnStdID7.Size = new System.Drawing.Size(16, 23);
            this.btnStdID7.TabIndex = 3;
            this.btnStdID7.Text = "X";
            this.btnStdID7.UseVisualStyleBackColor = true;
            // 
            // btnStdID1
            // 
            this.btnStdID1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStdID1.Location = new System.Drawing.Point(183, 35);
            this.btnStdID1.Name = "btnStdID1";
            this.btnStdID1.Size = new System.Drawing.Size(16, 23);
            this.btnStdID1.TabIndex = 3;
            this.btnStdID1.Text = "X";
            this.btnStdID1.UseVisualStyleBackColor = true;
            // 
            // btnStdID0
            // 
            this.btnStdID0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStdID0.Location = new System.Drawing.Point(201, 35);
            this.btnStdID0.Name = "btnStdID0";
            this.btnStdID0.Size = new System.Drawing.Size(16, 23);
            this.btnStdID0.TabIndex = 3;
            this.btnStdID0.Text = "X";
            this.btnStdID0.UseVisualStyleBackColor = true;
            // 
            // btnStdID6
            // 
            this.btnStdID6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStdID6.Location = new System.Drawing.Point(93, 35);
            this.btnStdID6.Name = "btnStdID6";
            this.btnStdID6.Size = new System.Drawing.Size(16, 23);
            this.btnStdID6.TabIndex = 3;
            this.btnStdID6.Text = "X";
            this.btnStdID6.UseVisualStyleBackColor = true;
            // 
            // cbFrameFormat
            // 
            this.cbFrameFormat.FormattingEnabled = true;
            this.cbFrameFormat.Items.AddRange(new object[] {
            "只允许标准帧",
            "只允许扩展帧",
            "允许全部"});
            this.cbFrameFormat.Location = new System.Drawing.Point(-38, 12);
            this.cbFrameFormat.Name = "cbFrameFormat";
            this.cbFrameFormat.Size = new System.Drawing.Size(100, 20);
            this.cbFrameFormat.TabIndex = 1;
            this.cbFrameFormat.Visible = false;
            this.cbFrameFormat.SelectedIndexChanged += new System.EventHandler(this.cbFrameFormat_SelectedIndexChanged);
            // 
            // cbFrameType
            // 
            this.cbFrameType.FormattingEnabled = true;
            this.cbFrameType.Items.AddRange(new object[] {
            "只允许数据帧",
            "只允许远程帧",
            "允许全部"});
            this.cbFrameType.Location = new System.Drawing.Point(-38, 20);
            this.cbFrameType.Name = "cbFrameType";
            this.cbFrameType.Size = new System.Drawing.Size(100, 20);
            this.cbFrameType.TabIndex = 1;
            this.cbFrameType.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnExtID17);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.btnExtID0);
            this.groupBox2.Controls.Add(this.btnExtID7);
            this.groupBox2.Controls.Add(this.btnExtID16);
            this.groupBox2.Controls.Add(this.btnExtID5);
            this.groupBox2.Controls.Add(this.btnExtID6);
            this.groupBox2.Controls.Add(this.btnExtID15);
            this.groupBox2.Controls.Add(this.btnExtID3);
            this.groupBox2.Controls.Add(this.btnExtID14);
            this.groupBox2.Controls.Add(this.btnExtID4);
            this.groupBox2.Controls.Add(this.btnExtID10);
            this.groupBox2.Controls.Add(this.btnExtID9);
            this.groupBox2.Controls.Add(this.btnExtID8);
            this.groupBox2.Controls.Add(this.btnExtID1);
            this.groupBox2.Controls.Add(this.btnExtID13);
            this.groupBox2.Controls.Add(this.btnExtID2);
            this.groupBox2.Controls.Add(this.btnExtID12);
            this.groupBox2.Controls.Add(this.btnExtID11);
            this.groupBox2.Location = new System.Drawing.Point(308, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(358, 67);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "extID";
            // 
            // btnExtID2
            // 
            this.btnExtID2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExtID2.Location = new System.Drawing.Point(289, 34);
            this.btnExtID2.Name = "btnExtID2";
            this.btnExtID2.Size = new System.Drawing.Size(16, 23);
            this.btnExtID2.TabIndex = 3;
            this.btnExtID2.Text = "X";
            this.btnExtID2.UseVisualStyleBackColor = true;
            // 
            // btnExtID12
            // 
            this.btnExtID12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExtID12.Location = new System.Drawing.Point(109, 34);
            this.btnExtID12.Name = "btnExtID12";
            this.btnExtID12.Size = new System.Drawing.Size(16, 23);
            this.btnExtID12.TabIndex = 3;
            this.btnExtID12.Text = "X";
            this.btnExtID12.UseVisualStyleBackColor = true;
            // 
            // btnExtID11
            // 
            this.btnExtID11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExtID11.Location = new System.Drawing.Point(127, 34);
            this.btnExtID11.Name = "btnExtID11";
            this.btnExtID11.Size = new System.Drawing.Size(16, 23);
            this.btnExtID11.TabIndex = 3;
            this.btnExtID11.Text = "X";
            this.btnExtID11.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(9, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "过滤ID：";
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.button6.FlatAppearance.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Location = new System.Drawing.Point(295, 238);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 23);
            this.button6.TabIndex = 8;
            this.button6.Text = "设置";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label3
            // 
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(415, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 14);
            this.label3.TabIndex = 14;
            this.label3.Text = "过滤模式：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbFiltMode
            // 
            this.cbFiltMode.FormattingEnabled = true;
            this.cbFiltMode.Items.AddRange(new object[] {
            "屏蔽模式",
            "列表模式"});
            this.cbFiltMode.Location = new System.Drawing.Point(555, 14);
            this.cbFiltMode.Name = "cbFiltMode";
            this.cbFiltMode.Size = new System.Drawing.Size(80, 20);
            this.cbFiltMode.TabIndex = 11;
            this.cbFiltMode.SelectedIndexChanged += new System.EventHandler(this.cbFiltMode_SelectedIndexChanged);
            // 
            // button4
            // 
            this.button4.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button4.Location = new System.Drawing.Point(103, 238);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 20;
            this.button4.Text = "设置";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label17
            // 
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(-18, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(140, 14);
            this.label17.TabIndex = 21;
            this.label17.Text = "滤波器组号：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbFiltNo
            // 
            this.cbFiltNo.FormattingEnabled = true;
            this.cbFiltNo.Location = new System.Drawing.Point(128, 15);
            this.cbFiltNo.Name = "cbFiltNo";
            this.cbFiltNo.Size = new System.Drawing.Size(68, 20);
            this.cbFiltNo.TabIndex = 22;
            this.cbFiltNo.SelectedIndexChanged += new System.EventHandler(this.ChangeFiltNo);
            // 
            // label18
            // 
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(197, 17);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(140, 14);
            this.label18.TabIndex = 23;
            this.label18.Text = "滤波器使能:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbFiltEN
            // 
            this.cbFiltEN.FormattingEnabled = true;
            this.cbFiltEN.Location = new System.Drawing.Point(343, 14);
            this.cbFiltEN.Name = "cbFiltEN";
            this.cbFiltEN.Size = new System.Drawing.Size(66, 20);
            this.cbFiltEN.TabIndex = 24;
            this.cbFiltEN.SelectedIndexChanged += new System.EventHandler(this.ChangeEn);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelMsg});
            this.statusStrip1.Location = new System.Drawing.Point(0, 273);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(666, 22);
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelMsg
            // 
            this.toolStripStatusLabelMsg.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabelMsg.Name = "toolStripStatusLabelMsg";
            this.toolStripStatusLabelMsg.Size = new System.Drawing.Size(44, 17);
            this.toolStripStatusLabelMsg.Text = "就绪....";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.SystemColors.Control;
            this.label19.Dock = System.Windows.Forms.DockStyle.Top;
            this.label19.Location = new System.Drawing.Point(0, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(666, 3);
            this.label19.TabIndex = 26;
            // 
            // FiltConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(666, 295);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.cbFiltEN);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.cbFiltNo);
            this.Controls.Add(this.gbListMode);
            this.Controls.Add(this.tbMaskID);
            this.Controls.Add(this.tbIdentifyID);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.gbMaskMode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbFiltMode);
            this.Controls.Add(this.button4);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FiltConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "滤波器高级设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CloseForm);
            this.Load += new System.EventHandler(this.FiltConfig_Load);
            this.gbListMode.ResumeLayout(false);
            this.gbListMode.PerformLayout();
            this.gbMaskMode.ResumeLayout(false);
            this.gbMaskMode.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button59;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbID;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbFormat;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.GroupBox gbListMode;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbFramType2;
        private System.Windows.Forms.ComboBox cbFramType1;
        private System.Windows.Forms.ComboBox cbFramFormat2;
        private System.Windows.Forms.ComboBox cbFramFormat1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbID2;
        private System.Windows.Forms.TextBox tbID1;
        private System.Windows.Forms.TextBox tbMaskID;
        private System.Windows.Forms.TextBox tbIdentifyID;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnExtID17;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnExtID0;
        private System.Windows.Forms.Button btnExtID7;
        private System.Windows.Forms.Button btnExtID16;
        private System.Windows.Forms.Button btnExtID5;
        private System.Windows.Forms.Button btnExtID6;
        private System.Windows.Forms.Button btnExtID15;
        private System.Windows.Forms.Button btnExtID3;
        private System.Windows.Forms.Button btnExtID14;
        private System.Windows.Forms.Button btnExtID4;
        private System.Windows.Forms.Button btnExtID10;
        private System.Windows.Forms.Button btnExtID9;
        private System.Windows.Forms.Button btnExtID8;
        private System.Windows.Forms.Button btnExtID1;
        private System.Windows.Forms.Button btnExtID13;
        private System.Windows.Forms.GroupBox gbMaskMode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbFrameType;
        private System.Windows.Forms.Label tbFrameFormat;
        private System.Windows.Forms.ListBox lbID;
        private System.Windows.Forms.ComboBox cbFrameFormat;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnStdID10;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnStdID4;
        private System.Windows.Forms.Button btnStdID9;
        private System.Windows.Forms.Button btnStdID2;
        private System.Windows.Forms.Button btnStdID3;
        private System.Windows.Forms.Button btnStdID8;
        private System.Windows.Forms.Button btnStdID5;
        private System.Windows.Forms.Button btnStdID7;
        private System.Windows.Forms.Button btnStdID1;
        private System.Windows.Forms.Button btnStdID0;
        private System.Windows.Forms.Button btnStdID6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnExtID2;
        private System.Windows.Forms.Button btnExtID12;
        private System.Windows.Forms.Button btnExtID11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbFiltMode;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbFiltNo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbFiltEN;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMsg;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
