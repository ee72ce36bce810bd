namespace cphoto
{
    partial class fmSetting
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmSetting));
            this.chkSound = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nudPicH = new System.Windows.Forms.NumericUpDown();
            this.nudPicW = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbPicS = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbFileFormat = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSavePath = new System.Windows.Forms.Button();
            this.txtSavePath = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.chkDele = new System.Windows.Forms.CheckBox();
            this.btnIsok = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.FBDlg = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.nudSide = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.nudBottom = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.nudTop = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.btnColor = new System.Windows.Forms.Button();
            this.nudDPI = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbAlign = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkLabel = new System.Windows.Forms.CheckBox();
            this.btnFont = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.nudLevel4 = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.nudLevel3 = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.nudLevel2 = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.nudLevel1 = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.tolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pvdHelp = new System.Windows.Forms.HelpProvider();
            this.fontDlg = new System.Windows.Forms.FontDialog();
            this.colorDlg = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.nudPicH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPicW)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel1)).BeginInit();
            this.SuspendLayout();
            // 
            // chkSound
            // 
            this.chkSound.AutoSize = true;
            this.chkSound.Location = new System.Drawing.Point(331, 54);
            this.chkSound.Name = "chkSound";
            this.chkSound.Size = new System.Drawing.Size(96, 16);
            this.chkSound.TabIndex = 9;
            this.chkSound.Text = "使用拍照音效";
            this.tolTip.SetToolTip(this.chkSound, "选中时拍摄或截取照片时将发出拍照声。");
            this.chkSound.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(224, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "象素(宽×高)";
            // 
            // nudPicH
            // 
            this.nudPicH.Enabled = false;
            this.nudPicH.Location = new System.Drawing.Point(176, 50);
            this.nudPicH.Maximum = new decimal(new int[] { 626, 0, 0, 0 });
            this.nudPicH.Minimum = new decimal(new int[] { 120, 0, 0, 0 });
            this.nudPicH.Name = "nudPicH";
            this.nudPicH.Size = new System.Drawing.Size(48, 22);
            this.nudPicH.TabIndex = 5;
            this.tolTip.SetToolTip(this.nudPicH, "以象素为单位的照片高度。");
            this.nudPicH.Value = new decimal(new int[] { 120, 0, 0, 0 });
            this.nudPicH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fmSetting_KeyDown);
            // 
            // nudPicW
            // 
            this.nudPicW.Enabled = false;
            this.nudPicW.Location = new System.Drawing.Point(103, 50);
            this.nudPicW.Maximum = new decimal(new int[] { 413, 0, 0, 0 });
            this.nudPicW.Minimum = new decimal(new int[] { 90, 0, 0, 0 });
            this.nudPicW.Name = "nudPicW";
            this.nudPicW.Size = new System.Drawing.Size(48, 22);
            this.nudPicW.TabIndex = 3;
            this.tolTip.SetToolTip(this.nudPicW, "以象素为单位的照片宽度。");
            this.nudPicW.Value = new decimal(new int[] { 90, 0, 0, 0 });
            this.nudPicW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fmSetting_KeyDown);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 9.5F);
            this.label22.Location = new System.Drawing.Point(154, 55);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(20, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "×";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("宋体", 9.5F);
            this.label23.Location = new System.Drawing.Point(10, 55);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(98, 13);
            this.label23.TabIndex = 2;
            this.label23.Text = "照片具体尺寸：";
            // 
            // cmbPicS
            // 
            this.cmbPicS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPicS.FormattingEnabled = true;
            this.cmbPicS.Items.AddRange(new object[] {
            "电子档案照片",
            "小一寸(身份证)",
            "标准一寸照片",
            "小二寸(护照)",
            "标准二寸照片",
            "自定义尺寸"});
            this.cmbPicS.Location = new System.Drawing.Point(103, 19);
            this.cmbPicS.Name = "cmbPicS";
            this.cmbPicS.Size = new System.Drawing.Size(133, 21);
            this.cmbPicS.TabIndex = 1;
            this.tolTip.SetToolTip(this.cmbPicS, "选择一种照片保存时的尺寸规格。");
            this.cmbPicS.SelectedIndexChanged += new System.EventHandler(this.cmbPicS_TextChanged);
            this.cmbPicS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fmSetting_KeyDown);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("宋体", 9.5F);
            this.label24.Location = new System.Drawing.Point(10, 23);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(98, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "照片大小规格：";
            // 
            // cmbFileFormat
            // 
            this.cmbFileFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFileFormat.FormattingEnabled = true;
            this.cmbFileFormat.Items.AddRange(new object[] {
            "BMP",
            "GIF",
            "JPEG",
            "PNG",
            "TIFF"});
            this.cmbFileFormat.Location = new System.Drawing.Point(375, 21);
            this.cmbFileFormat.Name = "cmbFileFormat";
            this.cmbFileFormat.Size = new System.Drawing.Size(52, 21);
            this.cmbFileFormat.TabIndex = 8;
            this.tolTip.SetToolTip(this.cmbFileFormat, "保存照片文件的图象格式。");
            this.cmbFileFormat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fmSetting_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(280, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "照片文件格式：";
            // 
            // btnSavePath
            // 
            this.btnSavePath.Location = new System.Drawing.Point(402, 206);
            this.btnSavePath.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnSavePath.Name = "btnSavePath";
            this.btnSavePath.Size = new System.Drawing.Size(25, 25);
            this.btnSavePath.TabIndex = 31;
            this.btnSavePath.Text = "…";
            this.tolTip.SetToolTip(this.btnSavePath, "打开文件夹选择对话框。");
            this.btnSavePath.UseVisualStyleBackColor = true;
            this.btnSavePath.Click += new System.EventHandler(this.btnSavePath_Click);
            // 
            // txtSavePath
            // 
            this.txtSavePath.Location = new System.Drawing.Point(106, 208);
            this.txtSavePath.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtSavePath.Name = "txtSavePath";
            this.txtSavePath.Size = new System.Drawing.Size(296, 22);
            this.txtSavePath.TabIndex = 30;
            this.tolTip.SetToolTip(this.txtSavePath, "输入一个已存在文件夹的路径，\r\n照片文件将保存在该文件中。");
            this.txtSavePath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fmSetting_KeyDown);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 9.5F);
            this.label20.Location = new System.Drawing.Point(10, 213);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(98, 13);
            this.label20.TabIndex = 29;
            this.label20.Text = "照片存放目录：";
            // 
            // chkDele
            // 
            this.chkDele.AutoSize = true;
            this.chkDele.Location = new System.Drawing.Point(297, 87);
            this.chkDele.Name = "chkDele";
            this.chkDele.Size = new System.Drawing.Size(120, 16);
            this.chkDele.TabIndex = 13;
            this.chkDele.Text = "删除打开过的照片";
            this.tolTip.SetToolTip(this.chkDele, "选中时将删除打开过的照片文件。");
            this.chkDele.UseVisualStyleBackColor = true;
            // 
            // btnIsok
            // 
            this.btnIsok.Location = new System.Drawing.Point(70, 309);
            this.btnIsok.Name = "btnIsok";
            this.btnIsok.Size = new System.Drawing.Size(100, 30);
            this.btnIsok.TabIndex = 1;
            this.btnIsok.Text = "确定(&O)";
            this.tolTip.SetToolTip(this.btnIsok, "保存相关设置，进入无数据库直接拍照状态。");
            this.btnIsok.UseVisualStyleBackColor = true;
            this.btnIsok.Click += new System.EventHandler(this.btnIsok_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(292, 309);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "取消(&C)";
            this.tolTip.SetToolTip(this.btnExit, "放弃相关设置，不使用无数据库直接拍照功能。");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.nudSide);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.nudBottom);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.nudTop);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.btnColor);
            this.groupBox1.Controls.Add(this.nudDPI);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.cmbAlign);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.chkLabel);
            this.groupBox1.Controls.Add(this.btnFont);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.nudLevel4);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.nudLevel3);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.nudLevel2);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.nudLevel1);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.cmbPicS);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.chkDele);
            this.groupBox1.Controls.Add(this.chkSound);
            this.groupBox1.Controls.Add(this.nudPicH);
            this.groupBox1.Controls.Add(this.btnSavePath);
            this.groupBox1.Controls.Add(this.cmbFileFormat);
            this.groupBox1.Controls.Add(this.txtSavePath);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.nudPicW);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Location = new System.Drawing.Point(13, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 290);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpNavigator(this.label32, System.Windows.Forms.HelpNavigator.Topic);
            this.label32.Location = new System.Drawing.Point(408, 150);
            this.label32.Name = "label32";
            this.pvdHelp.SetShowHelp(this.label32, true);
            this.label32.Size = new System.Drawing.Size(20, 13);
            this.label32.TabIndex = 22;
            this.label32.Text = "％";
            // 
            // nudSide
            // 
            this.pvdHelp.SetHelpKeyword(this.nudSide, "0605其它选项设置.htm");
            this.pvdHelp.SetHelpNavigator(this.nudSide, System.Windows.Forms.HelpNavigator.Topic);
            this.nudSide.Location = new System.Drawing.Point(364, 145);
            this.nudSide.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudSide.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudSide.Name = "nudSide";
            this.pvdHelp.SetShowHelp(this.nudSide, true);
            this.nudSide.Size = new System.Drawing.Size(42, 22);
            this.nudSide.TabIndex = 21;
            this.nudSide.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tolTip.SetToolTip(this.nudSide, "头部位置标尺两侧标线的位置（百分比）。");
            this.nudSide.Value = new decimal(new int[] { 16, 0, 0, 0 });
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpNavigator(this.label33, System.Windows.Forms.HelpNavigator.Topic);
            this.label33.Location = new System.Drawing.Point(227, 150);
            this.label33.Name = "label33";
            this.pvdHelp.SetShowHelp(this.label33, true);
            this.label33.Size = new System.Drawing.Size(137, 13);
            this.label33.TabIndex = 20;
            this.label33.Text = "两侧保留（侧标线）：";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpNavigator(this.label30, System.Windows.Forms.HelpNavigator.Topic);
            this.label30.Location = new System.Drawing.Point(408, 179);
            this.label30.Name = "label30";
            this.pvdHelp.SetShowHelp(this.label30, true);
            this.label30.Size = new System.Drawing.Size(20, 13);
            this.label30.TabIndex = 28;
            this.label30.Text = "％";
            // 
            // nudBottom
            // 
            this.pvdHelp.SetHelpKeyword(this.nudBottom, "0605其它选项设置.htm");
            this.pvdHelp.SetHelpNavigator(this.nudBottom, System.Windows.Forms.HelpNavigator.Topic);
            this.nudBottom.Location = new System.Drawing.Point(364, 174);
            this.nudBottom.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.nudBottom.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudBottom.Name = "nudBottom";
            this.pvdHelp.SetShowHelp(this.nudBottom, true);
            this.nudBottom.Size = new System.Drawing.Size(42, 22);
            this.nudBottom.TabIndex = 27;
            this.tolTip.SetToolTip(this.nudBottom, "头部位置标尺底部标线的位置（百分比）。");
            this.nudBottom.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpNavigator(this.label31, System.Windows.Forms.HelpNavigator.Topic);
            this.label31.Location = new System.Drawing.Point(227, 179);
            this.label31.Name = "label31";
            this.pvdHelp.SetShowHelp(this.label31, true);
            this.label31.Size = new System.Drawing.Size(137, 13);
            this.label31.TabIndex = 26;
            this.label31.Text = "底部保留（下标线）：";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpNavigator(this.label29, System.Windows.Forms.HelpNavigator.Topic);
            this.label29.Location = new System.Drawing.Point(191, 182);
            this.label29.Name = "label29";
            this.pvdHelp.SetShowHelp(this.label29, true);
            this.label29.Size = new System.Drawing.Size(20, 13);
            this.label29.TabIndex = 25;
            this.label29.Text = "％";
            // 
            // nudTop
            // 
            this.pvdHelp.SetHelpKeyword(this.nudTop, "0605其它选项设置.htm");
            this.pvdHelp.SetHelpNavigator(this.nudTop, System.Windows.Forms.HelpNavigator.Topic);
            this.nudTop.Location = new System.Drawing.Point(147, 177);
            this.nudTop.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudTop.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudTop.Name = "nudTop";
            this.pvdHelp.SetShowHelp(this.nudTop, true);
            this.nudTop.Size = new System.Drawing.Size(42, 22);
            this.nudTop.TabIndex = 24;
            this.tolTip.SetToolTip(this.nudTop, "头部位置标尺顶部标线的位置（百分比）。");
            this.nudTop.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpNavigator(this.label28, System.Windows.Forms.HelpNavigator.Topic);
            this.label28.Location = new System.Drawing.Point(10, 182);
            this.label28.Name = "label28";
            this.pvdHelp.SetShowHelp(this.label28, true);
            this.label28.Size = new System.Drawing.Size(137, 13);
            this.label28.TabIndex = 23;
            this.label28.Text = "顶部保留（上标线）：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(192, 88);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(92, 13);
            this.label26.TabIndex = 12;
            this.label26.Text = "（像素/英寸）";
            // 
            // btnColor
            // 
            this.pvdHelp.SetHelpKeyword(this.btnColor, "0605其它选项设置.htm");
            this.pvdHelp.SetHelpNavigator(this.btnColor, System.Windows.Forms.HelpNavigator.Topic);
            this.btnColor.Image = ((System.Drawing.Image)(resources.GetObject("btnColor.Image")));
            this.btnColor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnColor.Location = new System.Drawing.Point(132, 144);
            this.btnColor.Name = "btnColor";
            this.pvdHelp.SetShowHelp(this.btnColor, true);
            this.btnColor.Size = new System.Drawing.Size(54, 25);
            this.btnColor.TabIndex = 19;
            this.btnColor.Text = "颜色";
            this.btnColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tolTip.SetToolTip(this.btnColor, "设置剪切框中头部位置标尺的颜色。");
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // nudDPI
            // 
            this.pvdHelp.SetHelpKeyword(this.nudDPI, "0605其它选项设置.htm");
            this.pvdHelp.SetHelpNavigator(this.nudDPI, System.Windows.Forms.HelpNavigator.Topic);
            this.nudDPI.Location = new System.Drawing.Point(143, 83);
            this.nudDPI.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            this.nudDPI.Minimum = new decimal(new int[] { 96, 0, 0, 0 });
            this.nudDPI.Name = "nudDPI";
            this.pvdHelp.SetShowHelp(this.nudDPI, true);
            this.nudDPI.Size = new System.Drawing.Size(48, 22);
            this.nudDPI.TabIndex = 11;
            this.tolTip.SetToolTip(this.nudDPI, "定义照片分辨率（DPI）值（像素/英寸），\r\n默认为显示分辨率96像素/英寸，照片级打印\r\n一般为200像素/英寸，最高为600像素/英寸。");
            this.nudDPI.Value = new decimal(new int[] { 96, 0, 0, 0 });
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpNavigator(this.label27, System.Windows.Forms.HelpNavigator.Topic);
            this.label27.Location = new System.Drawing.Point(10, 150);
            this.label27.Name = "label27";
            this.pvdHelp.SetShowHelp(this.label27, true);
            this.label27.Size = new System.Drawing.Size(124, 13);
            this.label27.TabIndex = 18;
            this.label27.Text = "头部位置标尺颜色：";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("宋体", 9.5F);
            this.label25.Location = new System.Drawing.Point(10, 88);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(132, 13);
            this.label25.TabIndex = 10;
            this.label25.Text = "照片分辨率（DPI）：";
            // 
            // cmbAlign
            // 
            this.cmbAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlign.Enabled = false;
            this.cmbAlign.FormattingEnabled = true;
            this.cmbAlign.Items.AddRange(new object[] {
            "居中",
            "靠左",
            "靠右"});
            this.cmbAlign.Location = new System.Drawing.Point(280, 113);
            this.cmbAlign.Name = "cmbAlign";
            this.cmbAlign.Size = new System.Drawing.Size(62, 21);
            this.cmbAlign.TabIndex = 16;
            this.tolTip.SetToolTip(this.cmbAlign, "在照片中嵌入文字的排列位置。");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9.5F);
            this.label2.Location = new System.Drawing.Point(185, 117);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "文字嵌入位置：";
            // 
            // chkLabel
            // 
            this.chkLabel.AutoSize = true;
            this.chkLabel.Location = new System.Drawing.Point(14, 117);
            this.chkLabel.Name = "chkLabel";
            this.chkLabel.Size = new System.Drawing.Size(132, 16);
            this.chkLabel.TabIndex = 14;
            this.chkLabel.Text = "在照片中嵌入文件名";
            this.tolTip.SetToolTip(this.chkLabel, "选中时，在照片中嵌入输入的文件名(不包括扩展名)。");
            this.chkLabel.UseVisualStyleBackColor = true;
            this.chkLabel.CheckedChanged += new System.EventHandler(this.chkLabel_CheckedChanged);
            // 
            // btnFont
            // 
            this.btnFont.Enabled = false;
            this.pvdHelp.SetHelpKeyword(this.btnFont, "0605其它选项设置.htm");
            this.pvdHelp.SetHelpNavigator(this.btnFont, System.Windows.Forms.HelpNavigator.Topic);
            this.btnFont.Image = ((System.Drawing.Image)(resources.GetObject("btnFont.Image")));
            this.btnFont.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFont.Location = new System.Drawing.Point(347, 111);
            this.btnFont.Name = "btnFont";
            this.pvdHelp.SetShowHelp(this.btnFont, true);
            this.btnFont.Size = new System.Drawing.Size(80, 25);
            this.btnFont.TabIndex = 17;
            this.btnFont.Text = "设置字体";
            this.btnFont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tolTip.SetToolTip(this.btnFont, "在照片中嵌入文字的字体、字号、颜色和风格。");
            this.btnFont.UseVisualStyleBackColor = true;
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpKeyword(this.label16, "0605照片存放为文件.htm");
            this.pvdHelp.SetHelpNavigator(this.label16, System.Windows.Forms.HelpNavigator.Topic);
            this.label16.Location = new System.Drawing.Point(377, 240);
            this.label16.Name = "label16";
            this.pvdHelp.SetShowHelp(this.label16, true);
            this.label16.Size = new System.Drawing.Size(53, 13);
            this.label16.TabIndex = 35;
            this.label16.Text = "4级目录";
            // 
            // nudLevel4
            // 
            this.nudLevel4.Enabled = false;
            this.nudLevel4.Location = new System.Drawing.Point(379, 255);
            this.nudLevel4.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudLevel4.Name = "nudLevel4";
            this.nudLevel4.Size = new System.Drawing.Size(48, 22);
            this.nudLevel4.TabIndex = 40;
            this.tolTip.SetToolTip(this.nudLevel4, "在照片存放目录中的第三级目录中，以文件名\r\n的第三级目录指定位数的后几位为目录名创建\r\n第四级目录，并在其中存放照片。");
            this.nudLevel4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fmSetting_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpKeyword(this.label15, "0605照片存放为文件.htm");
            this.pvdHelp.SetHelpNavigator(this.label15, System.Windows.Forms.HelpNavigator.Topic);
            this.label15.Location = new System.Drawing.Point(286, 240);
            this.label15.Name = "label15";
            this.pvdHelp.SetShowHelp(this.label15, true);
            this.label15.Size = new System.Drawing.Size(53, 13);
            this.label15.TabIndex = 34;
            this.label15.Text = "3级目录";
            // 
            // nudLevel3
            // 
            this.nudLevel3.Enabled = false;
            this.nudLevel3.Location = new System.Drawing.Point(288, 255);
            this.nudLevel3.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudLevel3.Name = "nudLevel3";
            this.nudLevel3.Size = new System.Drawing.Size(48, 22);
            this.nudLevel3.TabIndex = 39;
            this.tolTip.SetToolTip(this.nudLevel3, "在照片存放目录中的第二级目录中，以关键字\r\n第二级目录指定位数后的几位为目录名创建第\r\n三级目录，并在其中存放照片。");
            this.nudLevel3.ValueChanged += new System.EventHandler(this.nudLevel3_ValueChanged);
            this.nudLevel3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fmSetting_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpKeyword(this.label14, "0605照片存放为文件.htm");
            this.pvdHelp.SetHelpNavigator(this.label14, System.Windows.Forms.HelpNavigator.Topic);
            this.label14.Location = new System.Drawing.Point(195, 240);
            this.label14.Name = "label14";
            this.pvdHelp.SetShowHelp(this.label14, true);
            this.label14.Size = new System.Drawing.Size(53, 13);
            this.label14.TabIndex = 33;
            this.label14.Text = "2级目录";
            // 
            // nudLevel2
            // 
            this.nudLevel2.Enabled = false;
            this.nudLevel2.Location = new System.Drawing.Point(197, 255);
            this.nudLevel2.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudLevel2.Name = "nudLevel2";
            this.nudLevel2.Size = new System.Drawing.Size(48, 22);
            this.nudLevel2.TabIndex = 38;
            this.tolTip.SetToolTip(this.nudLevel2, "在照片存放目录中的第一级目录中，以文件名\r\n第一级目录指定位数后的几位为目录名创建第\r\n二级目录，并在其中存放照片。");
            this.nudLevel2.ValueChanged += new System.EventHandler(this.nudLevel2_ValueChanged);
            this.nudLevel2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fmSetting_KeyDown);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpKeyword(this.label18, "0605照片存放为文件.htm");
            this.pvdHelp.SetHelpNavigator(this.label18, System.Windows.Forms.HelpNavigator.Topic);
            this.label18.Location = new System.Drawing.Point(104, 240);
            this.label18.Name = "label18";
            this.pvdHelp.SetShowHelp(this.label18, true);
            this.label18.Size = new System.Drawing.Size(53, 13);
            this.label18.TabIndex = 32;
            this.label18.Text = "1级目录";
            // 
            // nudLevel1
            // 
            this.nudLevel1.Location = new System.Drawing.Point(106, 255);
            this.nudLevel1.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudLevel1.Name = "nudLevel1";
            this.nudLevel1.Size = new System.Drawing.Size(48, 22);
            this.nudLevel1.TabIndex = 37;
            this.tolTip.SetToolTip(this.nudLevel1, "在指定的照片存放目录中，以文件名的前几位创建\r\n第一级目录，并在其中存放照片。");
            this.nudLevel1.ValueChanged += new System.EventHandler(this.nudLevel1_ValueChanged);
            this.nudLevel1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fmSetting_KeyDown);
            // 
            // label19
            // 
            this.label19.AllowDrop = true;
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpKeyword(this.label19, "0605照片存放为文件.htm");
            this.pvdHelp.SetHelpNavigator(this.label19, System.Windows.Forms.HelpNavigator.Topic);
            this.label19.Location = new System.Drawing.Point(10, 248);
            this.label19.Name = "label19";
            this.pvdHelp.SetShowHelp(this.label19, true);
            this.label19.Size = new System.Drawing.Size(98, 26);
            this.label19.TabIndex = 36;
            this.label19.Text = "按文件名位数\r\n分级存放规则：";
            // 
            // tolTip
            // 
            this.tolTip.ShowAlways = true;
            // 
            // pvdHelp
            // 
            this.pvdHelp.HelpNamespace = System.IO.Path.Combine(fmPhoto.cPath, "Help.chm");
            // 
            // fontDlg
            // 
            this.fontDlg.AllowScriptChange = false;
            this.fontDlg.AllowSimulations = false;
            this.fontDlg.AllowVectorFonts = false;
            this.fontDlg.AllowVerticalFonts = false;
            this.fontDlg.FontMustExist = true;
            this.fontDlg.ShowColor = true;
            // 
            // fmSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 352);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnIsok);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("宋体", 9.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.pvdHelp.SetHelpKeyword(this, "0607无数据库拍照.htm");
            this.pvdHelp.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmSetting";
            this.pvdHelp.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "保存方案";
            this.tolTip.SetToolTip(this, "选中时，在照片中嵌入不包括扩展名的文件名。");
            this.Load += new System.EventHandler(this.fmSetting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fmSetting_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.nudPicH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPicW)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox chkSound;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudPicH;
        private System.Windows.Forms.NumericUpDown nudPicW;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbPicS;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbFileFormat;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSavePath;
        private System.Windows.Forms.TextBox txtSavePath;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox chkDele;
        private System.Windows.Forms.Button btnIsok;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.FolderBrowserDialog FBDlg;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolTip tolTip;
        private System.Windows.Forms.HelpProvider pvdHelp;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown nudLevel4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown nudLevel3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown nudLevel2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown nudLevel1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox chkLabel;
        private System.Windows.Forms.ComboBox cmbAlign;
        private System.Windows.Forms.Button btnFont;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FontDialog fontDlg;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ColorDialog colorDlg;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown nudDPI;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown nudTop;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown nudBottom;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.NumericUpDown nudSide;
        private System.Windows.Forms.Label label33;
    }
}
