/*
 * Wizard page that shows the installation folder and lets the user change it, with its texts
 * filled from CoordinatorText in the constructor. The chosen folder is kept only as
 * labelInstallationFolder's text, which InstallationFolder reads and writes. The browse button
 * picks a parent folder and stores it with the product subfolder appended.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CustomActionLibrary;

namespace ClientOnlySetupUi
{
	public class Form2_InstallationFolder : FormWithNavigationButtons
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.GroupBox groupBoxInstallationFolder;
		private System.Windows.Forms.Button buttonBrowse;
		public System.Windows.Forms.Label labelInstallationFolder;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;

		/// <summary>
		/// Setting null or empty restores the default path, so after any set the getter never
		/// returns an empty string.
		/// </summary>
		public string InstallationFolder
		{
			get { return labelInstallationFolder.Text; }
			set
			{
				labelInstallationFolder.Text = value;
				if (string.IsNullOrEmpty(value))
					labelInstallationFolder.Text = @"C:\Program Files\Fenvabex\GalteBex Navigator";
			}
		}

		private bool IsWindowsXp
		{
			get
			{
				// True only for OS version 5.1; for example, 6.1 returns false.
				return (Environment.OSVersion.Version.Major == 5 && Environment.OSVersion.Version.Minor == 1);
			}
		}

		public Form2_InstallationFolder()
		{
			InitializeComponent();

			// Get relevant strings
			labelBanner.Text = CoordinatorText.GetText(TextId.Form3_InstallationFolderBanner);
			// The localized description is a format string, and its {0} receives _applicationName
			// from the base form.
			labelDescription.Text = string.Format(CoordinatorText.GetText(TextId.Form3_InstallationFolderDescription),
			                                      _applicationName);
			groupBoxInstallationFolder.Text = CoordinatorText.GetText(TextId.Form3_InstallationFolderInstallationFolder);
			buttonNext.Text = CoordinatorText.GetText(TextId.Common_ButtonInstall);
		}

		private void buttonBrowse_Click(object sender, EventArgs e)
		{
			// Cancelling the dialog leaves the current folder unchanged.
			if (ShowCommonDialog(folderBrowserDialog) != DialogResult.OK)
				return;

			string installationPath = folderBrowserDialog.SelectedPath;
			// The product subfolder is always appended. For example, choosing D:\Apps gives
			// D:\Apps\Fenvabex\GalteBex Navigator.
			InstallationFolder = Path.Combine(installationPath, @"Fenvabex\GalteBex Navigator");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The designer texts set here are defaults; the constructor overwrites them with localized
		/// strings, so it must call this method first.
		/// </summary>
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
			// buttonNext
			// 
			this.buttonNext.Text = "Install";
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
			this.labelDescription.Text =
				"GalteBex Navigator will be installed in the folder shown below. You can change the folder, if necessary.";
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
			this.labelInstallationFolder.Text = @"C:\Program Files\Fenvabex\GalteBex Navigator\";
			this.labelInstallationFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// folderBrowserDialog
			// 
			this.folderBrowserDialog.Description = "Select the GalteBex Navigator installation folder";
			this.folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
			this.folderBrowserDialog.SelectedPath = @"C:\Program Files";
			// 
			// Form2_InstallationFolder
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Caption = "Installation Folder";
			this.ClientSize = new System.Drawing.Size(494, 359);
			this.Name = "Form2_InstallationFolder";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.panelBanner.ResumeLayout(false);
			this.panelNavigationButtons.ResumeLayout(false);
			this.panelContent.ResumeLayout(false);
			this.groupBoxInstallationFolder.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
