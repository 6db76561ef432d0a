namespace SetupUi
{
    partial class Form3_InstallationFolder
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
            this.labelDescription = new System.Windows.Forms.Label();
            this.groupBoxInstallationFolder = new System.Windows.Forms.GroupBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.labelInstallationFolder = new System.Windows.Forms.Label();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.panelBanner.SuspendLayout();
            this.panelNavigationButtons.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.groupBoxInstallationFolder.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelBanner
            // 
            this.labelBanner.Text = "Installation Folder";
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.labelDescription);
            this.panelContent.Controls.Add(this.groupBoxInstallationFolder);
            // 
            // labelDescription
            // 
            this.labelDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDescription.Location = new System.Drawing.Point(0, 0);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.labelDescription.Size = new System.Drawing.Size(494, 58);
            this.labelDescription.TabIndex = 7;
            this.labelDescription.Text = "GalteBex Navigator will be installed in the folder shown below. You can change the folder, if necessary.";
            // 
            // groupBoxInstallationFolder
            // 
            this.groupBoxInstallationFolder.Controls.Add(this.buttonBrowse);
            this.groupBoxInstallationFolder.Controls.Add(this.labelInstallationFolder);
            this.groupBoxInstallationFolder.Location = new System.Drawing.Point(9, 161);
            this.groupBoxInstallationFolder.Name = "groupBoxInstallationFolder";
            this.groupBoxInstallationFolder.Size = new System.Drawing.Size(473, 74);
            this.groupBoxInstallationFolder.TabIndex = 8;
            this.groupBoxInstallationFolder.TabStop = false;
            this.groupBoxInstallationFolder.Text = "Installation Folder";
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonBrowse.Location = new System.Drawing.Point(431, 33);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(32, 23);
            this.buttonBrowse.TabIndex = 1;
            this.buttonBrowse.Text = "...";
            this.buttonBrowse.UseVisualStyleBackColor = false;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // labelInstallationFolder
            // 
            this.labelInstallationFolder.AutoEllipsis = true;
            this.labelInstallationFolder.Location = new System.Drawing.Point(7, 34);
            this.labelInstallationFolder.Name = "labelInstallationFolder";
            this.labelInstallationFolder.Size = new System.Drawing.Size(413, 23);
            this.labelInstallationFolder.TabIndex = 0;
            this.labelInstallationFolder.Text = "C:\\Program Files\\Fenvabex\\GalteBex Navigator\\";
            this.labelInstallationFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.Description = "Select the GalteBex Navigator installation folder";
            this.folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.folderBrowserDialog.SelectedPath = "C:\\Program Files";
            // 
            // Form3_InstallationFolder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Installation Folder";
            this.ClientSize = new System.Drawing.Size(494, 359);
            this.Name = "Form3_InstallationFolder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panelBanner.ResumeLayout(false);
            this.panelNavigationButtons.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.groupBoxInstallationFolder.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.GroupBox groupBoxInstallationFolder;
        private System.Windows.Forms.Button buttonBrowse;
        public System.Windows.Forms.Label labelInstallationFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
