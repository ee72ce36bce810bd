namespace cphoto
{
    partial class fmPhoto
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
            this.labPlan = new System.Windows.Forms.Label();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.labRec = new System.Windows.Forms.Label();
            this.btnSetting = new System.Windows.Forms.Button();
            this.btnStat = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // labPlan
            // 
            this.labPlan.Location = new System.Drawing.Point(12, 9);
            this.labPlan.Name = "labPlan";
            this.labPlan.Size = new System.Drawing.Size(516, 20);
            this.labPlan.TabIndex = 0;
            // 
            // picPhoto
            // 
            this.picPhoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picPhoto.Location = new System.Drawing.Point(12, 36);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(180, 240);
            this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPhoto.TabIndex = 1;
            this.picPhoto.TabStop = false;
            // 
            // labRec
            // 
            this.labRec.Location = new System.Drawing.Point(204, 36);
            this.labRec.Name = "labRec";
            this.labRec.Size = new System.Drawing.Size(200, 240);
            this.labRec.TabIndex = 2;
            // 
            // btnSetting
            // 
            this.btnSetting.Location = new System.Drawing.Point(428, 36);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(100, 30);
            this.btnSetting.TabIndex = 3;
            this.btnSetting.Text = "保存方案(&S)";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnStat
            // 
            this.btnStat.Location = new System.Drawing.Point(428, 76);
            this.btnStat.Name = "btnStat";
            this.btnStat.Size = new System.Drawing.Size(100, 30);
            this.btnStat.TabIndex = 4;
            this.btnStat.Text = "拍照统计(&T)";
            this.btnStat.UseVisualStyleBackColor = true;
            this.btnStat.Click += new System.EventHandler(this.btnStat_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(428, 246);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "退出(&X)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // fmPhoto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 288);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnStat);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.labRec);
            this.Controls.Add(this.picPhoto);
            this.Controls.Add(this.labPlan);
            this.Font = new System.Drawing.Font("宋体", 9.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "fmPhoto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "证件照片";
            this.Load += new System.EventHandler(this.fmPhoto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labPlan;
        private System.Windows.Forms.PictureBox picPhoto;
        private System.Windows.Forms.Label labRec;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Button btnStat;
        private System.Windows.Forms.Button btnExit;
    }
}
