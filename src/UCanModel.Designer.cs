namespace CanMiniIMU
{
    partial class UCanModel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCanModel));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTransModelButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripATModelButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.RawValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actualValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.PauseToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.SearchTextToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.SearchTextPanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.SearchTextBox = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.SearchTextNext = new System.Windows.Forms.Button();
            this.SearchTextPrev = new System.Windows.Forms.Button();
            this.SearchTextResultLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.SearchTextHexCheckBox = new System.Windows.Forms.CheckBox();
            this.SearchTextButton = new System.Windows.Forms.Button();
            this.ClearButton = new System.Windows.Forms.Button();
            this.lstView1 = new UListView.LstView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tabControl1 = new Sunny.UI.UITabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.btnTab1Stop = new System.Windows.Forms.Button();
            this.cLoopBack1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnTab1Send = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbTab1Mode = new System.Windows.Forms.ComboBox();
            this.txtTab1Interval = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTab1Count = new System.Windows.Forms.TextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cLoopBack2 = new System.Windows.Forms.CheckBox();
            this.btnTab2Stop = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.btnTab2Send = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbTab2Mode = new System.Windows.Forms.ComboBox();
            this.txtTab2Interval = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtTab2Count = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SearchTextPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.uiPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton3,
            this.toolStripTransModelButton,
            this.toolStripATModelButton,
            this.toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.toolStripButton5,
            this.toolStripButton6,
            this.PauseToolStripButton,
            this.toolStripButton2,
            this.SearchTextToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(945, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Paint += new System.Windows.Forms.PaintEventHandler(this.toolStrip1_Paint);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.ForeColor = System.Drawing.Color.White;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(0, 2, 5, 2);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 21);
            this.toolStripButton1.Text = "启动";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.ForeColor = System.Drawing.Color.White;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Margin = new System.Windows.Forms.Padding(0, 2, 5, 2);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(36, 21);
            this.toolStripButton3.Text = "关闭";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripTransModelButton
            // 
            this.toolStripTransModelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripTransModelButton.ForeColor = System.Drawing.Color.White;
            this.toolStripTransModelButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripTransModelButton.Image")));
            this.toolStripTransModelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripTransModelButton.Margin = new System.Windows.Forms.Padding(0, 2, 5, 2);
            this.toolStripTransModelButton.Name = "toolStripTransModelButton";
            this.toolStripTransModelButton.Size = new System.Drawing.Size(60, 21);
            this.toolStripTransModelButton.Text = "透传模式";
            this.toolStripTransModelButton.Click += new System.EventHandler(this.toolStripTransModelButton_Click);
            // 
            // toolStripATModelButton
            // 
            this.toolStripATModelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripATModelButton.ForeColor = System.Drawing.Color.White;
            this.toolStripATModelButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripATModelButton.Image")));
            this.toolStripATModelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripATModelButton.Margin = new System.Windows.Forms.Padding(0, 2, 5, 2);
            this.toolStripATModelButton.Name = "toolStripATModelButton";
            this.toolStripATModelButton.Size = new System.Drawing.Size(75, 21);
            this.toolStripATModelButton.Text = "AT指令模式";
            this.toolStripATModelButton.Click += new System.EventHandler(this.toolStripATModelButton_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RawValueToolStripMenuItem,
            this.actualValueToolStripMenuItem});
            this.toolStripDropDownButton1.ForeColor = System.Drawing.Color.White;
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Margin = new System.Windows.Forms.Padding(0, 2, 5, 2);
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(93, 21);
            this.toolStripDropDownButton1.Text = "接收时间标识";
            this.toolStripDropDownButton1.Visible = false;
            // 
            // RawValueToolStripMenuItem
            // 
            this.RawValueToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.RawValueToolStripMenuItem.Name = "RawValueToolStripMenuItem";
            this.RawValueToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.RawValueToolStripMenuItem.Text = "原始值";
            this.RawValueToolStripMenuItem.Click += new System.EventHandler(this.RawValueToolStripMenuItem_Click);
            // 
            // actualValueToolStripMenuItem
            // 
            this.actualValueToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.actualValueToolStripMenuItem.Name = "actualValueToolStripMenuItem";
            this.actualValueToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.actualValueToolStripMenuItem.Text = "实际时间(s)";
            this.actualValueToolStripMenuItem.Click += new System.EventHandler(this.actualValueToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.ForeColor = System.Drawing.Color.White;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Margin = new System.Windows.Forms.Padding(0, 2, 5, 2);
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(60, 21);
            this.toolStripButton5.Text = "清空显示";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.ForeColor = System.Drawing.Color.White;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Margin = new System.Windows.Forms.Padding(0, 2, 5, 2);
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(72, 21);
            this.toolStripButton6.Text = "隐藏发送帧";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // PauseToolStripButton
            // 
            this.PauseToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.PauseToolStripButton.ForeColor = System.Drawing.Color.White;
            this.PauseToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PauseToolStripButton.Image")));
            this.PauseToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PauseToolStripButton.Name = "PauseToolStripButton";
            this.PauseToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.PauseToolStripButton.Text = "暂停接收";
            this.PauseToolStripButton.Click += new System.EventHandler(this.PauseToolStripButton_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.ForeColor = System.Drawing.Color.White;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton2.Text = "筛选显示";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // SearchTextToolStripButton
            // 
            this.SearchTextToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SearchTextToolStripButton.ForeColor = System.Drawing.Color.White;
            this.SearchTextToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SearchTextToolStripButton.Image")));
            this.SearchTextToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SearchTextToolStripButton.Name = "SearchTextToolStripButton";
            this.SearchTextToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.SearchTextToolStripButton.Text = "搜索内容";
            this.SearchTextToolStripButton.Click += new System.EventHandler(this.SearchTextToolStripButton_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.SearchTextPanel);
            this.splitContainer1.Panel1.Controls.Add(this.ClearButton);
            this.splitContainer1.Panel1.Controls.Add(this.lstView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel2_Paint);
            this.splitContainer1.Size = new System.Drawing.Size(945, 742);
            this.splitContainer1.SplitterDistance = 400;
            this.splitContainer1.SplitterIncrement = 2;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 0;
            // 
            // SearchTextPanel
            // 
            this.SearchTextPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchTextPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.SearchTextPanel.Controls.Add(this.tableLayoutPanel1);
            this.SearchTextPanel.Location = new System.Drawing.Point(517, 35);
            this.SearchTextPanel.Name = "SearchTextPanel";
            this.SearchTextPanel.Size = new System.Drawing.Size(425, 69);
            this.SearchTextPanel.TabIndex = 4;
            this.SearchTextPanel.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.SearchTextBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.SearchTextResultLabel, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(425, 64);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 32);
            this.label6.TabIndex = 0;
            this.label6.Text = "条件:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SearchTextBox.Location = new System.Drawing.Point(62, 3);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(194, 23);
            this.SearchTextBox.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.SearchTextNext, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.SearchTextPrev, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(59, 32);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 32);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // SearchTextNext
            // 
            this.SearchTextNext.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SearchTextNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SearchTextNext.ForeColor = System.Drawing.Color.Black;
            this.SearchTextNext.Location = new System.Drawing.Point(103, 3);
            this.SearchTextNext.Name = "SearchTextNext";
            this.SearchTextNext.Size = new System.Drawing.Size(94, 26);
            this.SearchTextNext.TabIndex = 3;
            this.SearchTextNext.Text = "下一个";
            this.SearchTextNext.UseVisualStyleBackColor = false;
            this.SearchTextNext.Click += new System.EventHandler(this.SearchTextNext_Click);
            // 
            // SearchTextPrev
            // 
            this.SearchTextPrev.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SearchTextPrev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SearchTextPrev.ForeColor = System.Drawing.Color.Black;
            this.SearchTextPrev.Location = new System.Drawing.Point(3, 3);
            this.SearchTextPrev.Name = "SearchTextPrev";
            this.SearchTextPrev.Size = new System.Drawing.Size(94, 26);
            this.SearchTextPrev.TabIndex = 4;
            this.SearchTextPrev.Text = "上一个";
            this.SearchTextPrev.UseVisualStyleBackColor = false;
            this.SearchTextPrev.Click += new System.EventHandler(this.SearchTextPrev_Click);
            // 
            // SearchTextResultLabel
            // 
            this.SearchTextResultLabel.Location = new System.Drawing.Point(262, 32);
            this.SearchTextResultLabel.Name = "SearchTextResultLabel";
            this.SearchTextResultLabel.Size = new System.Drawing.Size(102, 32);
            this.SearchTextResultLabel.TabIndex = 6;
            this.SearchTextResultLabel.Text = "共0个";
            this.SearchTextResultLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.SearchTextHexCheckBox, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.SearchTextButton, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(259, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(200, 32);
            this.tableLayoutPanel3.TabIndex = 7;
            // 
            // SearchTextHexCheckBox
            // 
            this.SearchTextHexCheckBox.AutoSize = true;
            this.SearchTextHexCheckBox.Location = new System.Drawing.Point(3, 3);
            this.SearchTextHexCheckBox.Name = "SearchTextHexCheckBox";
            this.SearchTextHexCheckBox.Size = new System.Drawing.Size(49, 21);
            this.SearchTextHexCheckBox.TabIndex = 3;
            this.SearchTextHexCheckBox.Text = "Hex";
            this.SearchTextHexCheckBox.UseVisualStyleBackColor = true;
            // 
            // SearchTextButton
            // 
            this.SearchTextButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SearchTextButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SearchTextButton.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.SearchTextButton.ForeColor = System.Drawing.Color.Black;
            this.SearchTextButton.Location = new System.Drawing.Point(58, 3);
            this.SearchTextButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.SearchTextButton.Name = "SearchTextButton";
            this.SearchTextButton.Size = new System.Drawing.Size(78, 26);
            this.SearchTextButton.TabIndex = 8;
            this.SearchTextButton.Text = "搜索";
            this.SearchTextButton.UseVisualStyleBackColor = false;
            this.SearchTextButton.Click += new System.EventHandler(this.SearchTextButton_Click);
            // 
            // ClearButton
            // 
            this.ClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearButton.BackColor = System.Drawing.Color.Transparent;
            this.ClearButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ClearButton.BackgroundImage")));
            this.ClearButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClearButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(195)))), ((int)(((byte)(143)))));
            this.ClearButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(202)))), ((int)(((byte)(81)))), ((int)(((byte)(0)))));
            this.ClearButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(202)))), ((int)(((byte)(81)))), ((int)(((byte)(0)))));
            this.ClearButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ClearButton.Location = new System.Drawing.Point(889, 347);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(32, 32);
            this.ClearButton.TabIndex = 1;
            this.ClearButton.UseVisualStyleBackColor = false;
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // lstView1
            // 
            this.lstView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.lstView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.lstView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstView1.ForeColor = System.Drawing.SystemColors.Window;
            this.lstView1.FullRowSelect = true;
            this.lstView1.GridLines = true;
            this.lstView1.HideSelection = false;
            this.lstView1.Location = new System.Drawing.Point(0, 0);
            this.lstView1.Margin = new System.Windows.Forms.Padding(4);
            this.lstView1.MultiSelect = false;
            this.lstView1.Name = "lstView1";
            this.lstView1.OwnerDraw = true;
            this.lstView1.Size = new System.Drawing.Size(945, 400);
            this.lstView1.TabIndex = 0;
            this.lstView1.UseCompatibleStateImageBehavior = false;
            this.lstView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 53;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "传输方向";
            this.columnHeader2.Width = 111;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "时间标识";
            this.columnHeader3.Width = 89;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "帧ID";
            this.columnHeader4.Width = 124;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "帧格式";
            this.columnHeader5.Width = 79;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "帧类型";
            this.columnHeader6.Width = 73;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "数据长度";
            this.columnHeader7.Width = 126;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "数据(HEX)";
            this.columnHeader8.Width = 225;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "数据(ASCII)";
            this.columnHeader9.Width = 350;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.tabControl1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tabControl1.ItemSize = new System.Drawing.Size(90, 32);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.MainPage = "";
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(945, 340);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.Style = Sunny.UI.UIStyle.Black;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.tabPage1.Controls.Add(this.panel8);
            this.tabPage1.Controls.Add(this.panel7);
            this.tabPage1.ForeColor = System.Drawing.Color.White;
            this.tabPage1.Location = new System.Drawing.Point(0, 32);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(945, 308);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "透传";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel10);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Margin = new System.Windows.Forms.Padding(4);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(624, 308);
            this.panel8.TabIndex = 18;
            // 
            // panel10
            // 
            this.panel10.AutoScroll = true;
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 32);
            this.panel10.Margin = new System.Windows.Forms.Padding(4);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(624, 276);
            this.panel10.TabIndex = 2;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Margin = new System.Windows.Forms.Padding(4);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(624, 32);
            this.panel9.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.panel7.Controls.Add(this.panel11);
            this.panel7.Controls.Add(this.panel12);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(624, 0);
            this.panel7.Margin = new System.Windows.Forms.Padding(4);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(321, 308);
            this.panel7.TabIndex = 17;
            this.panel7.Paint += new System.Windows.Forms.PaintEventHandler(this.panel7_Paint);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.panel11.Controls.Add(this.btnTab1Stop);
            this.panel11.Controls.Add(this.cLoopBack1);
            this.panel11.Controls.Add(this.label1);
            this.panel11.Controls.Add(this.btnTab1Send);
            this.panel11.Controls.Add(this.label2);
            this.panel11.Controls.Add(this.cmbTab1Mode);
            this.panel11.Controls.Add(this.txtTab1Interval);
            this.panel11.Controls.Add(this.label3);
            this.panel11.Controls.Add(this.txtTab1Count);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 32);
            this.panel11.Margin = new System.Windows.Forms.Padding(4);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(321, 188);
            this.panel11.TabIndex = 17;
            this.panel11.Paint += new System.Windows.Forms.PaintEventHandler(this.panel11_Paint);
            // 
            // btnTab1Stop
            // 
            this.btnTab1Stop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnTab1Stop.FlatAppearance.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnTab1Stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab1Stop.ForeColor = System.Drawing.Color.Black;
            this.btnTab1Stop.Location = new System.Drawing.Point(173, 152);
            this.btnTab1Stop.Margin = new System.Windows.Forms.Padding(4);
            this.btnTab1Stop.Name = "btnTab1Stop";
            this.btnTab1Stop.Size = new System.Drawing.Size(100, 29);
            this.btnTab1Stop.TabIndex = 18;
            this.btnTab1Stop.Text = "停止";
            this.btnTab1Stop.UseVisualStyleBackColor = false;
            this.btnTab1Stop.Click += new System.EventHandler(this.btnTab1Stop_Click);
            // 
            // cLoopBack1
            // 
            this.cLoopBack1.AutoSize = true;
            this.cLoopBack1.Location = new System.Drawing.Point(173, 122);
            this.cLoopBack1.Margin = new System.Windows.Forms.Padding(4);
            this.cLoopBack1.Name = "cLoopBack1";
            this.cLoopBack1.Size = new System.Drawing.Size(75, 21);
            this.cLoopBack1.TabIndex = 14;
            this.cLoopBack1.Text = "回环模式";
            this.cLoopBack1.UseVisualStyleBackColor = true;
            this.cLoopBack1.Click += new System.EventHandler(this.cLoopBack1_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 92);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 17);
            this.label1.TabIndex = 12;
            this.label1.Text = "发送间隔(ms):";
            // 
            // btnTab1Send
            // 
            this.btnTab1Send.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnTab1Send.FlatAppearance.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnTab1Send.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab1Send.ForeColor = System.Drawing.Color.Black;
            this.btnTab1Send.Location = new System.Drawing.Point(54, 152);
            this.btnTab1Send.Margin = new System.Windows.Forms.Padding(4);
            this.btnTab1Send.Name = "btnTab1Send";
            this.btnTab1Send.Size = new System.Drawing.Size(100, 29);
            this.btnTab1Send.TabIndex = 16;
            this.btnTab1Send.Text = "发送";
            this.btnTab1Send.UseVisualStyleBackColor = false;
            this.btnTab1Send.Click += new System.EventHandler(this.btnTab1Send_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 24);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "发送方式:";
            // 
            // cmbTab1Mode
            // 
            this.cmbTab1Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTab1Mode.FormattingEnabled = true;
            this.cmbTab1Mode.Items.AddRange(new object[] {
            "正常发送",
            "循环发送"});
            this.cmbTab1Mode.Location = new System.Drawing.Point(173, 19);
            this.cmbTab1Mode.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTab1Mode.Name = "cmbTab1Mode";
            this.cmbTab1Mode.Size = new System.Drawing.Size(125, 25);
            this.cmbTab1Mode.TabIndex = 3;
            this.cmbTab1Mode.SelectedIndexChanged += new System.EventHandler(this.cmbTab1Mode_SelectedIndexChanged);
            // 
            // txtTab1Interval
            // 
            this.txtTab1Interval.Location = new System.Drawing.Point(173, 88);
            this.txtTab1Interval.Margin = new System.Windows.Forms.Padding(0);
            this.txtTab1Interval.Name = "txtTab1Interval";
            this.txtTab1Interval.Size = new System.Drawing.Size(125, 23);
            this.txtTab1Interval.TabIndex = 13;
            this.txtTab1Interval.Text = "100";
            this.txtTab1Interval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTab1Interval_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 58);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 17);
            this.label3.TabIndex = 10;
            this.label3.Text = "发送次数:";
            // 
            // txtTab1Count
            // 
            this.txtTab1Count.Location = new System.Drawing.Point(173, 54);
            this.txtTab1Count.Margin = new System.Windows.Forms.Padding(0);
            this.txtTab1Count.Name = "txtTab1Count";
            this.txtTab1Count.Size = new System.Drawing.Size(125, 23);
            this.txtTab1Count.TabIndex = 11;
            this.txtTab1Count.Text = "1";
            this.txtTab1Count.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTab1Count_KeyPress);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.panel12.Controls.Add(this.label5);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(321, 32);
            this.panel12.TabIndex = 19;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(232, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 1;
            this.label5.Text = "多条发送";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.ForeColor = System.Drawing.Color.White;
            this.tabPage2.Location = new System.Drawing.Point(0, 32);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(945, 308);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "AT指令";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(624, 308);
            this.panel3.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 32);
            this.panel5.Margin = new System.Windows.Forms.Padding(4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(624, 276);
            this.panel5.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(624, 32);
            this.panel4.TabIndex = 0;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(624, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(321, 308);
            this.panel2.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.panel6.Controls.Add(this.cLoopBack2);
            this.panel6.Controls.Add(this.btnTab2Stop);
            this.panel6.Controls.Add(this.label15);
            this.panel6.Controls.Add(this.btnTab2Send);
            this.panel6.Controls.Add(this.label13);
            this.panel6.Controls.Add(this.cmbTab2Mode);
            this.panel6.Controls.Add(this.txtTab2Interval);
            this.panel6.Controls.Add(this.label14);
            this.panel6.Controls.Add(this.txtTab2Count);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 32);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(321, 192);
            this.panel6.TabIndex = 16;
            // 
            // cLoopBack2
            // 
            this.cLoopBack2.AutoSize = true;
            this.cLoopBack2.Location = new System.Drawing.Point(173, 121);
            this.cLoopBack2.Margin = new System.Windows.Forms.Padding(4);
            this.cLoopBack2.Name = "cLoopBack2";
            this.cLoopBack2.Size = new System.Drawing.Size(75, 21);
            this.cLoopBack2.TabIndex = 15;
            this.cLoopBack2.Text = "回环模式";
            this.cLoopBack2.UseVisualStyleBackColor = true;
            this.cLoopBack2.Click += new System.EventHandler(this.cLoopBack1_CheckedChanged);
            // 
            // btnTab2Stop
            // 
            this.btnTab2Stop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnTab2Stop.FlatAppearance.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnTab2Stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab2Stop.ForeColor = System.Drawing.Color.Black;
            this.btnTab2Stop.Location = new System.Drawing.Point(172, 147);
            this.btnTab2Stop.Margin = new System.Windows.Forms.Padding(4);
            this.btnTab2Stop.Name = "btnTab2Stop";
            this.btnTab2Stop.Size = new System.Drawing.Size(100, 29);
            this.btnTab2Stop.TabIndex = 15;
            this.btnTab2Stop.Text = "停止";
            this.btnTab2Stop.UseVisualStyleBackColor = false;
            this.btnTab2Stop.Click += new System.EventHandler(this.btnTab2Stop_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(4, 92);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(108, 17);
            this.label15.TabIndex = 12;
            this.label15.Text = "每帧发送间隔(ms):";
            // 
            // btnTab2Send
            // 
            this.btnTab2Send.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnTab2Send.FlatAppearance.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnTab2Send.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab2Send.ForeColor = System.Drawing.Color.Black;
            this.btnTab2Send.Location = new System.Drawing.Point(30, 148);
            this.btnTab2Send.Margin = new System.Windows.Forms.Padding(4);
            this.btnTab2Send.Name = "btnTab2Send";
            this.btnTab2Send.Size = new System.Drawing.Size(100, 28);
            this.btnTab2Send.TabIndex = 14;
            this.btnTab2Send.Text = "发送";
            this.btnTab2Send.UseVisualStyleBackColor = false;
            this.btnTab2Send.Click += new System.EventHandler(this.btnTab2Send_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 24);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 17);
            this.label13.TabIndex = 2;
            this.label13.Text = "发送方式:";
            // 
            // cmbTab2Mode
            // 
            this.cmbTab2Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTab2Mode.FormattingEnabled = true;
            this.cmbTab2Mode.Items.AddRange(new object[] {
            "正常发送",
            "循环发送"});
            this.cmbTab2Mode.Location = new System.Drawing.Point(173, 19);
            this.cmbTab2Mode.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTab2Mode.Name = "cmbTab2Mode";
            this.cmbTab2Mode.Size = new System.Drawing.Size(125, 25);
            this.cmbTab2Mode.TabIndex = 3;
            this.cmbTab2Mode.SelectedIndexChanged += new System.EventHandler(this.cmbTab2Mode_SelectedIndexChanged);
            // 
            // txtTab2Interval
            // 
            this.txtTab2Interval.Location = new System.Drawing.Point(173, 88);
            this.txtTab2Interval.Margin = new System.Windows.Forms.Padding(4);
            this.txtTab2Interval.Name = "txtTab2Interval";
            this.txtTab2Interval.Size = new System.Drawing.Size(125, 23);
            this.txtTab2Interval.TabIndex = 13;
            this.txtTab2Interval.Text = "100";
            this.txtTab2Interval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTab2Interval_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(4, 58);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 17);
            this.label14.TabIndex = 10;
            this.label14.Text = "发送次数:";
            // 
            // txtTab2Count
            // 
            this.txtTab2Count.Location = new System.Drawing.Point(173, 54);
            this.txtTab2Count.Margin = new System.Windows.Forms.Padding(4);
            this.txtTab2Count.Name = "txtTab2Count";
            this.txtTab2Count.Size = new System.Drawing.Size(125, 23);
            this.txtTab2Count.TabIndex = 11;
            this.txtTab2Count.Text = "1";
            this.txtTab2Count.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTab2Count_KeyPress);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(321, 32);
            this.panel1.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(232, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "多条发送";
            // 
            // uiPanel1
            // 
            this.uiPanel1.Controls.Add(this.splitContainer1);
            this.uiPanel1.Controls.Add(this.toolStrip1);
            this.uiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanel1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.uiPanel1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uiPanel1.ForeColor = System.Drawing.Color.Silver;
            this.uiPanel1.Location = new System.Drawing.Point(0, 0);
            this.uiPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiPanel1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.uiPanel1.Size = new System.Drawing.Size(945, 767);
            this.uiPanel1.Style = Sunny.UI.UIStyle.Black;
            this.uiPanel1.TabIndex = 2;
            this.uiPanel1.Text = null;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UCanModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.Controls.Add(this.uiPanel1);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "UCanModel";
            this.Size = new System.Drawing.Size(945, 767);
            this.Load += new System.EventHandler(this.Load_UcanModel);
            this.Resize += new System.EventHandler(this.UCanModel_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.SearchTextPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem RawValueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actualValueToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private UListView.LstView lstView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private Sunny.UI.UITabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtTab2Interval;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtTab2Count;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbTab2Mode;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnTab1Send;
        private System.Windows.Forms.Button btnTab2Stop;
        private System.Windows.Forms.Button btnTab2Send;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbTab1Mode;
        private System.Windows.Forms.TextBox txtTab1Interval;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTab1Count;
        private System.Windows.Forms.Button btnTab1Stop;
        private System.Windows.Forms.CheckBox cLoopBack1;
        private System.Windows.Forms.CheckBox cLoopBack2;
        private System.Windows.Forms.ToolStripButton toolStripTransModelButton;
        private System.Windows.Forms.ToolStripButton toolStripATModelButton;
        private System.Windows.Forms.Button ClearButton;
        private Sunny.UI.UIPanel uiPanel1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton PauseToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel SearchTextPanel;
        private System.Windows.Forms.TextBox SearchTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button SearchTextNext;
        private System.Windows.Forms.Button SearchTextPrev;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label SearchTextResultLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.CheckBox SearchTextHexCheckBox;
        private System.Windows.Forms.ToolStripButton SearchTextToolStripButton;
        private System.Windows.Forms.Button SearchTextButton;
    }
}
