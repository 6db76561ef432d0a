/*
 * Shows the summary page of installer choices just before installation. Other code pushes values
 * in through write-only properties, and each one turns its value into localized label text or into
 * visibility. The web service port can also be changed here through a FormWebServicePort dialog
 * and read back with WebServicePort. The Next button is relabeled with the localized Install text.
 */
using CustomActionLibrary;

namespace SetupUi
{
	public class FormConfirmSelections : FormWithNavigationButtons
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.Label labelInstallationTypeLabel;
		private System.Windows.Forms.Label labelInstallationFolderLabel;
		private System.Windows.Forms.Label labelConfigurationLabel;
		public System.Windows.Forms.Label labelInstallationType;
		public System.Windows.Forms.Label labelInstallFolder;
		protected System.Windows.Forms.Label labelConfiguration;
		public System.Windows.Forms.Label labelDatabase;
		private System.Windows.Forms.Label labelDatabaseLabel;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.LinkLabel linkLabelChange;
		private System.Windows.Forms.Label labelWebServicePortLabel;
		private System.Windows.Forms.Label labelWebServicePort;
		private System.Windows.Forms.Label labelSqlServerInstanceLabel;
		private System.Windows.Forms.Label labelSqlServerInstance;

		public string SqlServerInstance { set { labelSqlServerInstance.Text = value; } }

		public bool UseSqlServer
		{
			set
			{
				// The caption and the value share one visibility setting, so neither is shown
				// without the other.
				labelSqlServerInstanceLabel.Visible = value;
				labelSqlServerInstance.Visible = value;
			}
		}

		public int WebServicePort
		{
			// Parses the label text, so the setter or an OK from the dialog must have stored a
			// number first; the designer's "<port>" placeholder would make int.Parse throw.
			get { return int.Parse(labelWebServicePort.Text); }
			set
			{
				// Zero or less hides the port row and its Change link but still writes the number;
				// for example, 0 stores the text "0" while it is hidden.
				labelWebServicePort.Visible = (value > 0);
				labelWebServicePortLabel.Visible = (value > 0);
				linkLabelChange.Visible = (value > 0);
				labelWebServicePort.Text = value.ToString();
			}
		}

		public bool InstallationTypeNew
		{
			set
			{
				labelInstallationType.Text = value
					? CoordinatorText.GetText(TextId.Form7_StandaloneConfirmSelectionsInstallationTypeNewInstallation)
					: CoordinatorText.GetText(TextId.Form7_StandaloneConfirmSelectionsInstallationTypeUpgrade);
			}
		}

		public string ExistingDatabase
		{
			set
			{
				// Both texts are built up front; a null value selects the create-new text, and any
				// other value is formatted into the use-existing text.
				var databaseCreateNew =
					CoordinatorText.GetText(TextId.Form7_StandaloneConfirmSelectionsDatabaseCreateNew);
				var databaseUseExisting =
					string.Format(CoordinatorText.GetText(TextId.Form7_StandaloneConfirmSelectionsDatabaseUseExisting),
						value);
				labelDatabase.Text = (value == null) ? databaseCreateNew : databaseUseExisting;
			}
		}

		public string InstallationFolder
		{
			set { labelInstallFolder.Text = value; }
		}

		public bool SetConfigurationText
		{
			set
			{
				// Setting true gives the standalone text and false the client/server text; it must
				// be set to show standalone, because the constructor leaves the client/server text
				// in place.
				labelConfiguration.Text = value
					? CoordinatorText.GetText(TextId.Form7_StandaloneConfirmSelectionsConfigurationStandalone)
					: CoordinatorText.GetText(TextId.Form9_ClientServerConfirmSelectionsClientServer);
			}
		}

		/// <summary>
		/// One dialog instance is created with this form and reused on every Change click.
		/// </summary>
		FormWebServicePort _formWebServicePort = new FormWebServicePort();

		public FormConfirmSelections()
		{
			InitializeComponent();

			labelBanner.Text = CoordinatorText.GetText(TextId.Form7_StandaloneConfirmSelectionsBanner);

			labelDescription.Text =
				string.Format(CoordinatorText.GetText(TextId.Form7_StandaloneConfirmSelectionsDescription),
					_applicationName);
			labelInstallationTypeLabel.Text =
				CoordinatorText.GetText(TextId.Form7_StandaloneConfirmSelectionsInstallationTypeLabel);
			labelConfigurationLabel.Text =
				CoordinatorText.GetText(TextId.Form7_StandaloneConfirmSelectionsConfigurationLabel);
			labelConfiguration.Text =
				CoordinatorText.GetText(TextId.Form7_StandaloneConfirmSelectionsConfigurationStandalone);
			labelInstallationFolderLabel.Text =
				CoordinatorText.GetText(TextId.Form7_StandaloneConfirmSelectionsInstallationFolderLabel);
			buttonNext.Text = CoordinatorText.GetText(TextId.Common_ButtonInstall);

			labelConfiguration.Text =
				CoordinatorText.GetText(TextId.Form9_ClientServerConfirmSelectionsClientServer);
			labelSqlServerInstanceLabel.Text =
				CoordinatorText.GetText(TextId.Form9_ClientServerConfirmSelectionsSqlServerInstanceLabel);

			labelWebServicePortLabel.Text = CoordinatorText.GetText(TextId.FormConfirmation_WebServicePort);
			labelDatabaseLabel.Text = CoordinatorText.GetText(TextId.Form9_ClientServerConfirmSelectionsDatabaseLabel);

			// AddShieldToButton marks the Install button only when RunningAsAdmin is false.
			if (!RunningAsAdmin)
			{
				AddShieldToButton(buttonNext);
			}
		}

		private void linkLabelChange_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs args)
		{
			// Cancel or any other result leaves the shown port as it was; only OK copies the
			// dialog's value into the label that the WebServicePort getter parses.
			if (_formWebServicePort.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				return;

			labelWebServicePort.Text = _formWebServicePort.WebServicePort.ToString();
		}

		protected override void Dispose(bool disposing)
		{
			// Here components is created in InitializeComponent and owns the ToolTip, so disposing
			// it releases that tooltip.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.labelDescription = new System.Windows.Forms.Label();
			this.labelInstallationTypeLabel = new System.Windows.Forms.Label();
			this.labelInstallationType = new System.Windows.Forms.Label();
			this.labelInstallFolder = new System.Windows.Forms.Label();
			this.labelInstallationFolderLabel = new System.Windows.Forms.Label();
			this.labelConfiguration = new System.Windows.Forms.Label();
			this.labelConfigurationLabel = new System.Windows.Forms.Label();
			this.labelDatabaseLabel = new System.Windows.Forms.Label();
			this.labelDatabase = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.linkLabelChange = new System.Windows.Forms.LinkLabel();
			this.labelWebServicePortLabel = new System.Windows.Forms.Label();
			this.labelWebServicePort = new System.Windows.Forms.Label();
			this.labelSqlServerInstanceLabel = new System.Windows.Forms.Label();
			this.labelSqlServerInstance = new System.Windows.Forms.Label();
			this.panelBanner.SuspendLayout();
			this.panelNavigationButtons.SuspendLayout();
			this.panelContent.SuspendLayout();
			this.SuspendLayout();
			this.buttonNext.Text = "&Install";
			this.labelBanner.Text = "Confirm Selections";

			this.panelContent.Controls.Add(this.linkLabelChange);
			this.panelContent.Controls.Add(this.labelWebServicePortLabel);
			this.panelContent.Controls.Add(this.labelWebServicePort);
			this.panelContent.Controls.Add(this.labelSqlServerInstanceLabel);
			this.panelContent.Controls.Add(this.labelSqlServerInstance);
			this.panelContent.Controls.Add(this.labelDatabase);
			this.panelContent.Controls.Add(this.labelDatabaseLabel);
			this.panelContent.Controls.Add(this.labelInstallFolder);
			this.panelContent.Controls.Add(this.labelConfiguration);
			this.panelContent.Controls.Add(this.labelInstallationFolderLabel);
			this.panelContent.Controls.Add(this.labelDescription);
			this.panelContent.Controls.Add(this.labelConfigurationLabel);
			this.panelContent.Controls.Add(this.labelInstallationTypeLabel);
			this.panelContent.Controls.Add(this.labelInstallationType);
			// 
			// labelDescription
			// 
			this.labelDescription.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelDescription.Location = new System.Drawing.Point(0, 0);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
			this.labelDescription.Size = new System.Drawing.Size(494, 50);
			this.labelDescription.TabIndex = 10;
			this.labelDescription.Text =
				"Please review your installation choices below. Click the Back button, as necessary, to go back and make changes. Click the Install button to begin installation.";
			// 
			// labelInstallationTypeLabel
			// 
			this.labelInstallationTypeLabel.Location = new System.Drawing.Point(8, 55);
			this.labelInstallationTypeLabel.Name = "labelInstallationTypeLabel";
			this.labelInstallationTypeLabel.Size = new System.Drawing.Size(134, 13);
			this.labelInstallationTypeLabel.TabIndex = 11;
			this.labelInstallationTypeLabel.Text = "Installation Type:";
			this.labelInstallationTypeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelInstallationType
			// 
			this.labelInstallationType.Location = new System.Drawing.Point(142, 55);
			this.labelInstallationType.Name = "labelInstallationType";
			this.labelInstallationType.Size = new System.Drawing.Size(340, 13);
			this.labelInstallationType.TabIndex = 12;
			this.labelInstallationType.Text = "<New Install> or <Upgrade>";
			// 
			// labelInstallFolder
			// 
			this.labelInstallFolder.AutoEllipsis = true;
			this.labelInstallFolder.Location = new System.Drawing.Point(142, 97);
			this.labelInstallFolder.Name = "labelInstallFolder";
			this.labelInstallFolder.Size = new System.Drawing.Size(340, 13);
			this.labelInstallFolder.TabIndex = 14;
			this.labelInstallFolder.Text = "c:\\Program Files\\Fenvabex\\GalteBex Navigator";
			// 
			// labelInstallationFolderLabel
			// 
			this.labelInstallationFolderLabel.Location = new System.Drawing.Point(8, 97);
			this.labelInstallationFolderLabel.Name = "labelInstallationFolderLabel";
			this.labelInstallationFolderLabel.Size = new System.Drawing.Size(134, 13);
			this.labelInstallationFolderLabel.TabIndex = 13;
			this.labelInstallationFolderLabel.Text = "Installation Folder:";
			this.labelInstallationFolderLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelConfiguration
			// 
			this.labelConfiguration.Location = new System.Drawing.Point(142, 76);
			this.labelConfiguration.Name = "labelConfiguration";
			this.labelConfiguration.Size = new System.Drawing.Size(340, 13);
			this.labelConfiguration.TabIndex = 16;
			this.labelConfiguration.Text = "Standalone Mode";
			// 
			// labelConfigurationLabel
			// 
			this.labelConfigurationLabel.Location = new System.Drawing.Point(8, 76);
			this.labelConfigurationLabel.Name = "labelConfigurationLabel";
			this.labelConfigurationLabel.Size = new System.Drawing.Size(134, 13);
			this.labelConfigurationLabel.TabIndex = 15;
			this.labelConfigurationLabel.Text = "Configuration:";
			this.labelConfigurationLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelDatabaseLabel
			// 
			this.labelDatabaseLabel.Location = new System.Drawing.Point(8, 119);
			this.labelDatabaseLabel.Name = "labelDatabaseLabel";
			this.labelDatabaseLabel.Size = new System.Drawing.Size(134, 13);
			this.labelDatabaseLabel.TabIndex = 17;
			this.labelDatabaseLabel.Text = "Database:";
			this.labelDatabaseLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelDatabase
			// 
			this.labelDatabase.Location = new System.Drawing.Point(142, 119);
			this.labelDatabase.Name = "labelDatabase";
			this.labelDatabase.Size = new System.Drawing.Size(340, 13);
			this.labelDatabase.TabIndex = 18;
			this.labelDatabase.Text = "<New or Existing>";
			//
			// linkLabelChange
			//
			this.linkLabelChange.AutoSize = true;
			this.linkLabelChange.Location = new System.Drawing.Point(206, 141);
			this.linkLabelChange.Name = "linkLabelChange";
			this.linkLabelChange.Size = new System.Drawing.Size(44, 13);
			this.linkLabelChange.TabIndex = 26;
			this.linkLabelChange.TabStop = true;
			this.linkLabelChange.Text = "Change";
			this.linkLabelChange.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelChange_LinkClicked);
			//
			// labelWebServicePortLabel
			//
			this.labelWebServicePortLabel.Location = new System.Drawing.Point(16, 141);
			this.labelWebServicePortLabel.Name = "labelWebServicePortLabel";
			this.labelWebServicePortLabel.Size = new System.Drawing.Size(124, 13);
			this.labelWebServicePortLabel.TabIndex = 25;
			this.labelWebServicePortLabel.Text = "Web Service Port:";
			this.labelWebServicePortLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			// labelWebServicePort
			//
			this.labelWebServicePort.AutoEllipsis = true;
			this.labelWebServicePort.Location = new System.Drawing.Point(139, 141);
			this.labelWebServicePort.Name = "labelWebServicePort";
			this.labelWebServicePort.Size = new System.Drawing.Size(61, 13);
			this.labelWebServicePort.TabIndex = 24;
			this.labelWebServicePort.Text = "<port>";
			// 
			// labelSqlServerInstanceLabel
			//
			this.labelSqlServerInstanceLabel.Location = new System.Drawing.Point(19, 164);
			this.labelSqlServerInstanceLabel.Name = "labelSqlServerInstanceLabel";
			this.labelSqlServerInstanceLabel.Size = new System.Drawing.Size(124, 13);
			this.labelSqlServerInstanceLabel.TabIndex = 23;
			this.labelSqlServerInstanceLabel.Text = "SQL Server Instance:";
			this.labelSqlServerInstanceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelSqlServerInstance
			//
			this.labelSqlServerInstance.AutoEllipsis = true;
			this.labelSqlServerInstance.Location = new System.Drawing.Point(142, 164);
			this.labelSqlServerInstance.Name = "labelSqlServerInstance";
			this.labelSqlServerInstance.Size = new System.Drawing.Size(337, 13);
			this.labelSqlServerInstance.TabIndex = 22;
			this.labelSqlServerInstance.Text = "<sql server instance name>";
			// 
			// FormConfirmSelections
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Caption = "Confirm Selections";
			this.ClientSize = new System.Drawing.Size(494, 359);
			this.Name = "FormConfirmSelections";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.panelBanner.ResumeLayout(false);
			this.panelNavigationButtons.ResumeLayout(false);
			this.panelContent.ResumeLayout(false);
			this.panelContent.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
