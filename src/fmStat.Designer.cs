namespace cphoto
{
    partial class fmStat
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
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmStat));
            this.dGridV = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoRec = new System.Windows.Forms.RadioButton();
            this.rdoNon = new System.Windows.Forms.RadioButton();
            this.rdoPic = new System.Windows.Forms.RadioButton();
            this.rdoAll = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.labAll = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labPic = new System.Windows.Forms.Label();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.labNon = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.pvdHelp = new System.Windows.Forms.HelpProvider();
            this.btnOut = new System.Windows.Forms.Button();
            this.chkSend = new System.Windows.Forms.CheckBox();
            this.dlgDir = new System.Windows.Forms.FolderBrowserDialog();
            this.tolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dGridV)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dGridV
            // 
            this.dGridV.AllowUserToAddRows = false;
            this.dGridV.AllowUserToDeleteRows = false;
            this.dGridV.AllowUserToOrderColumns = true;
            this.dGridV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dGridV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("宋体", 9.5F);
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGridV.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dGridV.ColumnHeadersHeight = 24;
            this.dGridV.Location = new System.Drawing.Point(3, 3);
            this.dGridV.Name = "dGridV";
            this.dGridV.ReadOnly = true;
            this.dGridV.RowHeadersWidth = 24;
            this.dGridV.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dGridV.RowTemplate.Height = 23;
            this.dGridV.Size = new System.Drawing.Size(400, 420);
            this.dGridV.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rdoRec);
            this.groupBox1.Controls.Add(this.rdoNon);
            this.groupBox1.Controls.Add(this.rdoPic);
            this.groupBox1.Controls.Add(this.rdoAll);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(418, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(120, 126);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // rdoRec
            // 
            this.rdoRec.AutoSize = true;
            this.rdoRec.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpKeyword(this.rdoRec, "0904查看历史记录.htm");
            this.pvdHelp.SetHelpNavigator(this.rdoRec, System.Windows.Forms.HelpNavigator.Topic);
            this.rdoRec.Location = new System.Drawing.Point(12, 98);
            this.rdoRec.Name = "rdoRec";
            this.pvdHelp.SetShowHelp(this.rdoRec, true);
            this.rdoRec.Size = new System.Drawing.Size(103, 17);
            this.rdoRec.TabIndex = 3;
            this.rdoRec.TabStop = true;
            this.rdoRec.Text = "查看历史记录";
            this.tolTip.SetToolTip(this.rdoRec, "查看拍照历史记录。");
            this.rdoRec.UseVisualStyleBackColor = true;
            this.rdoRec.CheckedChanged += new System.EventHandler(this.rdoRec_CheckedChanged);
            // 
            // rdoNon
            // 
            this.rdoNon.AutoSize = true;
            this.rdoNon.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpKeyword(this.rdoNon, "0903未拍照片名单.htm");
            this.pvdHelp.SetHelpNavigator(this.rdoNon, System.Windows.Forms.HelpNavigator.Topic);
            this.rdoNon.Location = new System.Drawing.Point(12, 72);
            this.rdoNon.Name = "rdoNon";
            this.pvdHelp.SetShowHelp(this.rdoNon, true);
            this.rdoNon.Size = new System.Drawing.Size(103, 17);
            this.rdoNon.TabIndex = 2;
            this.rdoNon.TabStop = true;
            this.rdoNon.Text = "未拍照片名单";
            this.tolTip.SetToolTip(this.rdoNon, "查看当前数据库没有照片的记录。");
            this.rdoNon.UseVisualStyleBackColor = true;
            this.rdoNon.CheckedChanged += new System.EventHandler(this.rdoNon_CheckedChanged);
            // 
            // rdoPic
            // 
            this.rdoPic.AutoSize = true;
            this.rdoPic.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpKeyword(this.rdoPic, "0902已拍照片名单.htm");
            this.pvdHelp.SetHelpNavigator(this.rdoPic, System.Windows.Forms.HelpNavigator.Topic);
            this.rdoPic.Location = new System.Drawing.Point(12, 44);
            this.rdoPic.Name = "rdoPic";
            this.pvdHelp.SetShowHelp(this.rdoPic, true);
            this.rdoPic.Size = new System.Drawing.Size(103, 17);
            this.rdoPic.TabIndex = 1;
            this.rdoPic.TabStop = true;
            this.rdoPic.Text = "已拍照片名单";
            this.tolTip.SetToolTip(this.rdoPic, "查看当前数据库中已有照片的记录。");
            this.rdoPic.UseVisualStyleBackColor = true;
            this.rdoPic.CheckedChanged += new System.EventHandler(this.rdoPic_CheckedChanged);
            // 
            // rdoAll
            // 
            this.rdoAll.AutoSize = true;
            this.rdoAll.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpKeyword(this.rdoAll, "0901查看全部记录.htm");
            this.pvdHelp.SetHelpNavigator(this.rdoAll, System.Windows.Forms.HelpNavigator.Topic);
            this.rdoAll.Location = new System.Drawing.Point(12, 17);
            this.rdoAll.Name = "rdoAll";
            this.pvdHelp.SetShowHelp(this.rdoAll, true);
            this.rdoAll.Size = new System.Drawing.Size(103, 17);
            this.rdoAll.TabIndex = 0;
            this.rdoAll.TabStop = true;
            this.rdoAll.Text = "查看全部记录";
            this.tolTip.SetToolTip(this.rdoAll, "查看当前数据库的全部记录。");
            this.rdoAll.UseVisualStyleBackColor = true;
            this.rdoAll.CheckedChanged += new System.EventHandler(this.rdoAll_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(420, 138);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "总人数：";
            // 
            // labAll
            // 
            this.labAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labAll.AutoSize = true;
            this.labAll.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labAll.Location = new System.Drawing.Point(474, 138);
            this.labAll.Name = "labAll";
            this.labAll.Size = new System.Drawing.Size(15, 13);
            this.labAll.TabIndex = 3;
            this.labAll.Text = "0";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(420, 161);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "已拍照：";
            // 
            // labPic
            // 
            this.labPic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labPic.AutoSize = true;
            this.labPic.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPic.ForeColor = System.Drawing.Color.Green;
            this.labPic.Location = new System.Drawing.Point(474, 161);
            this.labPic.Name = "labPic";
            this.labPic.Size = new System.Drawing.Size(15, 13);
            this.labPic.TabIndex = 5;
            this.labPic.Text = "0";
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcel.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpKeyword(this.btnExcel, "0906导出表格.htm");
            this.pvdHelp.SetHelpNavigator(this.btnExcel, System.Windows.Forms.HelpNavigator.Topic);
            this.btnExcel.Location = new System.Drawing.Point(430, 244);
            this.btnExcel.Name = "btnExcel";
            this.pvdHelp.SetShowHelp(this.btnExcel, true);
            this.btnExcel.Size = new System.Drawing.Size(100, 30);
            this.btnExcel.TabIndex = 9;
            this.btnExcel.Text = "导出表格(&E)";
            this.tolTip.SetToolTip(this.btnExcel, "将当前查看的表格保存为Excel表。");
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Enabled = false;
            this.btnClear.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpKeyword(this.btnClear, "0904查看历史记录.htm");
            this.pvdHelp.SetHelpNavigator(this.btnClear, System.Windows.Forms.HelpNavigator.Topic);
            this.btnClear.Location = new System.Drawing.Point(430, 314);
            this.btnClear.Name = "btnClear";
            this.pvdHelp.SetShowHelp(this.btnClear, true);
            this.btnClear.Size = new System.Drawing.Size(100, 30);
            this.btnClear.TabIndex = 10;
            this.btnClear.Text = "清空记录(&C)";
            this.tolTip.SetToolTip(this.btnClear, "清空拍照历史记录库。");
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpKeyword(this.btnExit, "0900拍照统计及打印.htm");
            this.pvdHelp.SetHelpNavigator(this.btnExit, System.Windows.Forms.HelpNavigator.Topic);
            this.btnExit.Location = new System.Drawing.Point(430, 384);
            this.btnExit.Name = "btnExit";
            this.pvdHelp.SetShowHelp(this.btnExit, true);
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "退出(&X)";
            this.tolTip.SetToolTip(this.btnExit, "关闭窗口。");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // labNon
            // 
            this.labNon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labNon.AutoSize = true;
            this.labNon.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labNon.ForeColor = System.Drawing.Color.Red;
            this.labNon.Location = new System.Drawing.Point(474, 183);
            this.labNon.Name = "labNon";
            this.labNon.Size = new System.Drawing.Size(15, 13);
            this.labNon.TabIndex = 7;
            this.labNon.Text = "0";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(420, 183);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "未拍照：";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpKeyword(this.btnPrint, "0905打印报表.htm");
            this.pvdHelp.SetHelpNavigator(this.btnPrint, System.Windows.Forms.HelpNavigator.Topic);
            this.btnPrint.Location = new System.Drawing.Point(430, 209);
            this.btnPrint.Name = "btnPrint";
            this.pvdHelp.SetShowHelp(this.btnPrint, true);
            this.btnPrint.Size = new System.Drawing.Size(100, 30);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "打印报表(&P)";
            this.tolTip.SetToolTip(this.btnPrint, "打印当前查看表格。");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dlgSave
            // 
            this.dlgSave.CheckFileExists = true;
            this.dlgSave.RestoreDirectory = true;
            // 
            // pvdHelp
            // 
            this.pvdHelp.HelpNamespace = System.IO.Path.Combine(fmPhoto.cPath, "Help.chm");
            // 
            // btnOut
            // 
            this.btnOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOut.Enabled = false;
            this.btnOut.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpKeyword(this.btnOut, "0907导出照片.htm");
            this.pvdHelp.SetHelpNavigator(this.btnOut, System.Windows.Forms.HelpNavigator.Topic);
            this.btnOut.Location = new System.Drawing.Point(430, 280);
            this.btnOut.Name = "btnOut";
            this.pvdHelp.SetShowHelp(this.btnOut, true);
            this.btnOut.Size = new System.Drawing.Size(100, 30);
            this.btnOut.TabIndex = 12;
            this.btnOut.Text = "导出照片(&O)";
            this.tolTip.SetToolTip(this.btnOut, "将数据库中的全部照片导出为，当前\r\n保存照片时相同格式的文件。");
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // chkSend
            // 
            this.chkSend.AutoSize = true;
            this.chkSend.Checked = true;
            this.chkSend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pvdHelp.SetHelpKeyword(this.chkSend, "1004传递选中记录.htm");
            this.pvdHelp.SetHelpNavigator(this.chkSend, System.Windows.Forms.HelpNavigator.Topic);
            this.chkSend.Location = new System.Drawing.Point(430, 353);
            this.chkSend.Name = "chkSend";
            this.pvdHelp.SetShowHelp(this.chkSend, true);
            this.chkSend.Size = new System.Drawing.Size(104, 17);
            this.chkSend.TabIndex = 13;
            this.chkSend.Text = "传递选中记录";
            this.tolTip.SetToolTip(this.chkSend, "返回主窗口时显示在表格中选中的记录。");
            this.chkSend.UseVisualStyleBackColor = true;
            // 
            // dlgDir
            // 
            this.dlgDir.Description = "导出照片存放文件夹";
            // 
            // tolTip
            // 
            this.tolTip.ShowAlways = true;
            // 
            // fmStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 426);
            this.Controls.Add(this.chkSend);
            this.Controls.Add(this.btnOut);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.labNon);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.labPic);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labAll);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dGridV);
            this.Font = new System.Drawing.Font("宋体", 9.5F);
            this.pvdHelp.SetHelpKeyword(this, "0900拍照统计及打印.htm");
            this.pvdHelp.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fmStat";
            this.pvdHelp.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "拍照统计";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmStat_FormClosing);
            this.Load += new System.EventHandler(this.fmStat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dGridV)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dGridV;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoNon;
        private System.Windows.Forms.RadioButton rdoPic;
        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labAll;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labPic;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.RadioButton rdoRec;
        private System.Windows.Forms.Label labNon;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private System.Windows.Forms.HelpProvider pvdHelp;
        private System.Windows.Forms.Button btnOut;
        private System.Windows.Forms.FolderBrowserDialog dlgDir;
        private System.Windows.Forms.ToolTip tolTip;
        private System.Windows.Forms.CheckBox chkSend;
    }
}
