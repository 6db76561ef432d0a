namespace SetupUi
{
    partial class FormCompletion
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCompletion));
            this.linkLabelViewInstallationLog = new System.Windows.Forms.LinkLabel();
            this.labelMessage = new System.Windows.Forms.Label();
            this.pictureBoxSuccess = new System.Windows.Forms.PictureBox();
            this.panelBanner.SuspendLayout();
            this.panelNavigationButtons.SuspendLayout();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSuccess)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Text = "Close";
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(288, 11);
            this.buttonNext.Visible = false;
            // 
            // buttonBack
            // 
            this.buttonBack.Enabled = false;
            this.buttonBack.Visible = false;
            // 
            // labelBanner
            // 
            this.labelBanner.Text = "Product Installed";
            // 
            // panelNavigationButtons
            // 
            this.panelNavigationButtons.Controls.Add(this.linkLabelViewInstallationLog);
            this.panelNavigationButtons.Controls.SetChildIndex(this.buttonBack, 0);
            this.panelNavigationButtons.Controls.SetChildIndex(this.buttonNext, 0);
            this.panelNavigationButtons.Controls.SetChildIndex(this.buttonCancel, 0);
            this.panelNavigationButtons.Controls.SetChildIndex(this.linkLabelViewInstallationLog, 0);
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.pictureBoxSuccess);
            this.panelContent.Controls.Add(this.labelMessage);
            // 
            // linkLabelViewInstallationLog
            // 
            this.linkLabelViewInstallationLog.AutoSize = true;
            this.linkLabelViewInstallationLog.Location = new System.Drawing.Point(25, 15);
            this.linkLabelViewInstallationLog.Name = "linkLabelViewInstallationLog";
            this.linkLabelViewInstallationLog.Size = new System.Drawing.Size(104, 13);
            this.linkLabelViewInstallationLog.TabIndex = 3;
            this.linkLabelViewInstallationLog.TabStop = true;
            this.linkLabelViewInstallationLog.Text = "View Installation Log";
            this.linkLabelViewInstallationLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelViewInstallationLog_LinkClicked);
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(111, 64);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(337, 123);
            this.labelMessage.TabIndex = 10;
            this.labelMessage.Text = "GalteBex Navigator is now installed on your computer. ";
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxSuccess
            // 
            this.pictureBoxSuccess.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSuccess.Image")));
            this.pictureBoxSuccess.Location = new System.Drawing.Point(49, 103);
            this.pictureBoxSuccess.Name = "pictureBoxSuccess";
            this.pictureBoxSuccess.Size = new System.Drawing.Size(45, 45);
            this.pictureBoxSuccess.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxSuccess.TabIndex = 11;
            this.pictureBoxSuccess.TabStop = false;
            this.pictureBoxSuccess.Visible = false;
            // 
            // FormCompletion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Product Installed";
            this.ClientSize = new System.Drawing.Size(494, 359);
            this.Name = "FormCompletion";
            this.panelBanner.ResumeLayout(false);
            this.panelNavigationButtons.ResumeLayout(false);
            this.panelNavigationButtons.PerformLayout();
            this.panelContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSuccess)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.LinkLabel linkLabelViewInstallationLog;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.PictureBox pictureBoxSuccess;
    }
}
