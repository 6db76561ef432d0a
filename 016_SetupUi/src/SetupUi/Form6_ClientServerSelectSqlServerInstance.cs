/*
 * A wizard page that collects a SQL Server instance name and an authentication mode. The instance
 * box starts as "(local)\SQLEXPRESS". Browse opens a list dialog and copies the chosen entry in
 * through SqlServerInstanceName. Next is enabled only while the instance text is non-empty, which
 * both the TextChanged handler and the property setter keep up to date. Both authentication radio
 * buttons share one handler, which shows the username and password panel only for SQL Server
 * authentication.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CustomActionLibrary;

namespace SetupUi
{
	public class Form6_ClientServerSelectSqlServerInstance : FormWithNavigationButtons
	{
		private IContainer components;

		private Label labelDescription;

		private Label labelSqlServerInstanceLabel;

		public TextBox textBoxSqlServerInstance;

		private Label labelErrorMessage;

		public Button buttonBrowse;

		/// <summary>
		/// Created once with the page and shown modally on each Browse click.
		/// </summary>
		private FormListOfSqlServerInstances _formListOfSqlServerInstances = new FormListOfSqlServerInstances();

		private Panel panelSqlServerCredentials;

		private TextBox textBoxUsername;

		private TextBox textBoxPassword;

		private Label labelUsername;

		private Label labelPassword;

		private RadioButton radioButtonUseSqlServerAuthentication;

		private RadioButton radioButtonUseWindowsAuthentication;

		private ToolTip toolTip;

		public string SqlServerInstanceName
		{
			get
			{
				return textBoxSqlServerInstance.Text;
			}
			set
			{
				textBoxSqlServerInstance.Text = value;
				// Assigning Text also raises TextChanged, which sets the same state. Setting null
				// or "" here turns Next off.
				buttonNext.Enabled = !string.IsNullOrEmpty(value);
			}
		}

		public bool UseSqlServerAuthentication
		{
			get
			{
				return radioButtonUseSqlServerAuthentication.Checked;
			}
		}

		public string ErrorMessage
		{
			set
			{
				labelErrorMessage.Text = value;
			}
		}

		public string Username
		{
			get
			{
				// Trim drops outer spaces, so "  sa " is returned as "sa". Password is trimmed the
				// same way.
				return textBoxUsername.Text.Trim();
			}
		}

		public string Password
		{
			get
			{
				return textBoxPassword.Text.Trim();
			}
		}

		public Form6_ClientServerSelectSqlServerInstance()
		{
			InitializeComponent();
			labelBanner.Text = CoordinatorText.GetText(TextId.Form7_ClientServerSelectSqlServerInstanceBanner);
			labelDescription.Text = CoordinatorText.GetText(TextId.Form7_ClientServerSelectSqlServerInstanceDescription);
			labelSqlServerInstanceLabel.Text = CoordinatorText.GetText(TextId.Form7_ClientServerSelectSqlServerInstanceSqlServerInstance);
			toolTip.SetToolTip(buttonBrowse, CoordinatorText.GetText(TextId.Common_ButtonBrowse));
		}

		private void buttonBrowse_Click(object sender, EventArgs e)
		{
			// If the dialog closes with anything other than OK, the current instance name stays as
			// it was.
			if (_formListOfSqlServerInstances.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			SqlServerInstanceName = _formListOfSqlServerInstances.CurrentItemSelectedSelected;
		}

		private void radioButtonUseWindowsCredentials_CheckedChanged(object sender, EventArgs e)
		{
			// Both radio buttons call this, so one switch runs it twice. It reads only the SQL
			// Server button, so both runs give the same result. Any old error text is cleared.
			panelSqlServerCredentials.Visible = radioButtonUseSqlServerAuthentication.Checked;
			ErrorMessage = string.Empty;
		}

		private void textBoxSqlServerInstance_TextChanged(object sender, EventArgs e)
		{
			// This only checks the length, so text made only of spaces still enables Next.
			buttonNext.Enabled = textBoxSqlServerInstance.Text.Length > 0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			this.labelDescription = new global::System.Windows.Forms.Label();
			this.labelSqlServerInstanceLabel = new global::System.Windows.Forms.Label();
			this.textBoxSqlServerInstance = new global::System.Windows.Forms.TextBox();
			this.buttonBrowse = new global::System.Windows.Forms.Button();
			this.labelErrorMessage = new global::System.Windows.Forms.Label();
			this.radioButtonUseWindowsAuthentication = new global::System.Windows.Forms.RadioButton();
			this.radioButtonUseSqlServerAuthentication = new global::System.Windows.Forms.RadioButton();
			this.labelUsername = new global::System.Windows.Forms.Label();
			this.labelPassword = new global::System.Windows.Forms.Label();
			this.textBoxUsername = new global::System.Windows.Forms.TextBox();
			this.textBoxPassword = new global::System.Windows.Forms.TextBox();
			this.panelSqlServerCredentials = new global::System.Windows.Forms.Panel();
			this.toolTip = new global::System.Windows.Forms.ToolTip(this.components);
			this.panelBanner.SuspendLayout();
			this.panelNavigationButtons.SuspendLayout();
			this.panelContent.SuspendLayout();
			this.panelSqlServerCredentials.SuspendLayout();
			base.SuspendLayout();
			this.labelBanner.TabIndex = 0;
			this.labelBanner.Text = "Select Microsoft SQL Server Instance";
			this.panelBanner.TabIndex = 1;
			this.panelNavigationButtons.TabIndex = 0;
			this.panelContent.Controls.Add(this.panelSqlServerCredentials);
			this.panelContent.Controls.Add(this.radioButtonUseSqlServerAuthentication);
			this.panelContent.Controls.Add(this.radioButtonUseWindowsAuthentication);
			this.panelContent.Controls.Add(this.labelErrorMessage);
			this.panelContent.Controls.Add(this.buttonBrowse);
			this.panelContent.Controls.Add(this.labelDescription);
			this.panelContent.Controls.Add(this.textBoxSqlServerInstance);
			this.panelContent.Controls.Add(this.labelSqlServerInstanceLabel);
			this.panelContent.TabIndex = 2;
			this.labelDescription.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.labelDescription.Location = new global::System.Drawing.Point(0, 0);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Padding = new global::System.Windows.Forms.Padding(10, 10, 10, 0);
			this.labelDescription.Size = new global::System.Drawing.Size(494, 52);
			this.labelDescription.TabIndex = 0;
			this.labelDescription.Text = "Click the Browse button to see a list of all the instances in your environment.";
			this.labelSqlServerInstanceLabel.AutoSize = true;
			this.labelSqlServerInstanceLabel.Location = new global::System.Drawing.Point(17, 59);
			this.labelSqlServerInstanceLabel.Name = "labelSqlServerInstanceLabel";
			this.labelSqlServerInstanceLabel.Size = new global::System.Drawing.Size(109, 13);
			this.labelSqlServerInstanceLabel.TabIndex = 1;
			this.labelSqlServerInstanceLabel.Text = "SQL Server Instance:";
			this.textBoxSqlServerInstance.Location = new global::System.Drawing.Point(17, 75);
			this.textBoxSqlServerInstance.Name = "textBoxSqlServerInstance";
			this.textBoxSqlServerInstance.Size = new global::System.Drawing.Size(429, 20);
			this.textBoxSqlServerInstance.TabIndex = 2;
			this.textBoxSqlServerInstance.Text = "(local)\\SQLEXPRESS";
			this.textBoxSqlServerInstance.TextChanged += new global::System.EventHandler(textBoxSqlServerInstance_TextChanged);
			this.buttonBrowse.Location = new global::System.Drawing.Point(452, 72);
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.Size = new global::System.Drawing.Size(30, 23);
			this.buttonBrowse.TabIndex = 3;
			this.buttonBrowse.Text = "...";
			this.buttonBrowse.UseVisualStyleBackColor = true;
			this.buttonBrowse.Click += new global::System.EventHandler(buttonBrowse_Click);
			this.labelErrorMessage.ForeColor = global::System.Drawing.Color.Red;
			this.labelErrorMessage.Location = new global::System.Drawing.Point(13, 200);
			this.labelErrorMessage.Name = "labelErrorMessage";
			this.labelErrorMessage.Size = new global::System.Drawing.Size(469, 49);
			this.labelErrorMessage.TabIndex = 7;
			this.labelErrorMessage.Text = "<Error messages>";
			this.radioButtonUseWindowsAuthentication.AutoSize = true;
			this.radioButtonUseWindowsAuthentication.Checked = true;
			this.radioButtonUseWindowsAuthentication.Location = new global::System.Drawing.Point(20, 111);
			this.radioButtonUseWindowsAuthentication.Name = "radioButtonUseWindowsAuthentication";
			this.radioButtonUseWindowsAuthentication.Size = new global::System.Drawing.Size(161, 17);
			this.radioButtonUseWindowsAuthentication.TabIndex = 4;
			this.radioButtonUseWindowsAuthentication.TabStop = true;
			this.radioButtonUseWindowsAuthentication.Text = "Use Windows authentication";
			this.radioButtonUseWindowsAuthentication.UseVisualStyleBackColor = true;
			this.radioButtonUseWindowsAuthentication.CheckedChanged += new global::System.EventHandler(radioButtonUseWindowsCredentials_CheckedChanged);
			this.radioButtonUseSqlServerAuthentication.AutoSize = true;
			this.radioButtonUseSqlServerAuthentication.Location = new global::System.Drawing.Point(250, 111);
			this.radioButtonUseSqlServerAuthentication.Name = "radioButtonUseSqlServerAuthentication";
			this.radioButtonUseSqlServerAuthentication.Size = new global::System.Drawing.Size(172, 17);
			this.radioButtonUseSqlServerAuthentication.TabIndex = 5;
			this.radioButtonUseSqlServerAuthentication.Text = "Use SQL Server authentication";
			this.radioButtonUseSqlServerAuthentication.UseVisualStyleBackColor = true;
			this.radioButtonUseSqlServerAuthentication.CheckedChanged += new global::System.EventHandler(radioButtonUseWindowsCredentials_CheckedChanged);
			this.labelUsername.Location = new global::System.Drawing.Point(5, 6);
			this.labelUsername.Name = "labelUsername";
			this.labelUsername.Size = new global::System.Drawing.Size(109, 13);
			this.labelUsername.TabIndex = 0;
			this.labelUsername.Text = "Username:";
			this.labelUsername.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
			this.labelPassword.Location = new global::System.Drawing.Point(5, 32);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new global::System.Drawing.Size(109, 13);
			this.labelPassword.TabIndex = 2;
			this.labelPassword.Text = "Password:";
			this.labelPassword.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
			this.textBoxUsername.Location = new global::System.Drawing.Point(120, 3);
			this.textBoxUsername.MaxLength = 100;
			this.textBoxUsername.Name = "textBoxUsername";
			this.textBoxUsername.Size = new global::System.Drawing.Size(143, 20);
			this.textBoxUsername.TabIndex = 1;
			this.textBoxPassword.Location = new global::System.Drawing.Point(120, 28);
			this.textBoxPassword.MaxLength = 100;
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.PasswordChar = '*';
			this.textBoxPassword.Size = new global::System.Drawing.Size(143, 20);
			this.textBoxPassword.TabIndex = 3;
			this.panelSqlServerCredentials.Controls.Add(this.textBoxUsername);
			this.panelSqlServerCredentials.Controls.Add(this.textBoxPassword);
			this.panelSqlServerCredentials.Controls.Add(this.labelUsername);
			this.panelSqlServerCredentials.Controls.Add(this.labelPassword);
			this.panelSqlServerCredentials.Location = new global::System.Drawing.Point(202, 136);
			this.panelSqlServerCredentials.Name = "panelSqlServerCredentials";
			this.panelSqlServerCredentials.Size = new global::System.Drawing.Size(276, 54);
			this.panelSqlServerCredentials.TabIndex = 6;
			this.panelSqlServerCredentials.Visible = false;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.Caption = "Select Microsoft SQL Server Instance";
			base.ClientSize = new global::System.Drawing.Size(494, 359);
			base.Name = "Form6_ClientServerSelectSqlServerInstance";
			this.panelBanner.ResumeLayout(false);
			this.panelNavigationButtons.ResumeLayout(false);
			this.panelContent.ResumeLayout(false);
			this.panelContent.PerformLayout();
			this.panelSqlServerCredentials.ResumeLayout(false);
			this.panelSqlServerCredentials.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
