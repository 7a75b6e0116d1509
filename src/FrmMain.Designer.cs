namespace Com.Obvivio.OutpatientEMR.Main
{
    partial class FrmMain
    {
        private DevComponents.DotNetBar.LabelX LblCount;
        private System.Windows.Forms.ListBox LstMessage;
        private DevComponents.DotNetBar.ButtonX BtnJcbb;
        private DevComponents.DotNetBar.ButtonX BtnXtxx;

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.LblCount = new DevComponents.DotNetBar.LabelX();
            this.LstMessage = new System.Windows.Forms.ListBox();
            this.BtnJcbb = new DevComponents.DotNetBar.ButtonX();
            this.BtnXtxx = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // LblCount
            // 
            this.LblCount.Location = new System.Drawing.Point(12, 9);
            this.LblCount.Name = "LblCount";
            this.LblCount.Size = new System.Drawing.Size(300, 23);
            this.LblCount.Text = "未读消息：";
            // 
            // LstMessage
            // 
            this.LstMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LstMessage.ItemHeight = 12;
            this.LstMessage.Location = new System.Drawing.Point(12, 35);
            this.LstMessage.Name = "LstMessage";
            this.LstMessage.Size = new System.Drawing.Size(560, 280);
            this.LstMessage.TabIndex = 0;
            this.LstMessage.DoubleClick += new System.EventHandler(this.LstMessage_DoubleClick);
            // 
            // BtnJcbb
            // 
            this.BtnJcbb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnJcbb.Location = new System.Drawing.Point(12, 326);
            this.BtnJcbb.Name = "BtnJcbb";
            this.BtnJcbb.Size = new System.Drawing.Size(80, 23);
            this.BtnJcbb.TabIndex = 1;
            this.BtnJcbb.Text = "基础病种";
            this.BtnJcbb.Click += new System.EventHandler(this.BtnJcbb_Click);
            // 
            // BtnXtxx
            // 
            this.BtnXtxx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnXtxx.Location = new System.Drawing.Point(104, 326);
            this.BtnXtxx.Name = "BtnXtxx";
            this.BtnXtxx.Size = new System.Drawing.Size(80, 23);
            this.BtnXtxx.TabIndex = 2;
            this.BtnXtxx.Text = "系统信息";
            this.BtnXtxx.Click += new System.EventHandler(this.BtnXtxx_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.LblCount);
            this.Controls.Add(this.LstMessage);
            this.Controls.Add(this.BtnJcbb);
            this.Controls.Add(this.BtnXtxx);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "门诊电子病历";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
