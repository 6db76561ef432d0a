/*
 * A wizard page where the user picks either an internal database or Microsoft SQL Server, shown as
 * two radio buttons, with the internal one checked at start in InitializeComponent. The
 * constructor then replaces the designer texts with strings from CoordinatorText, putting the
 * inherited _applicationName into the description and both instruction labels through
 * string.Format. Callers read or set the choice through the two bool properties.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CustomActionLibrary;

namespace SetupUi
{
	public class Form5_ClientServerTypeOfDatabase : FormWithNavigationButtons
	{
		private IContainer components;

		private Label labelDescription;

		private Label labelUseMicrosoftSqlServerInstructions;

		private Label labelUseInternalDatabaseInstructions;

		public RadioButton radioButtonUseInternalDatabase;

		public RadioButton radioButtonUseMicrosoftSqlServer;

		/// <summary>
		/// Both radio buttons sit in panelContent, so setting this to true clears the SQL Server
		/// option. Setting it to false does not check the other option, so both can end up
		/// unchecked.
		/// </summary>
		public bool UseInternalDatabase
		{
			get
			{
				return radioButtonUseInternalDatabase.Checked;
			}
			set
			{
				radioButtonUseInternalDatabase.Checked = value;
			}
		}

		public bool UseSqlServerDatabase
		{
			get
			{
				return radioButtonUseMicrosoftSqlServer.Checked;
			}
			set
			{
				radioButtonUseMicrosoftSqlServer.Checked = value;
			}
		}

		public Form5_ClientServerTypeOfDatabase()
		{
			// InitializeComponent must run first, because it creates the labels and radio buttons
			// that the next lines assign text to.
			InitializeComponent();
			labelBanner.Text = CoordinatorText.GetText(TextId.Form6_ClientServerTypeOfDatabaseBanner);
			labelDescription.Text = string.Format(CoordinatorText.GetText(TextId.Form6_ClientServerTypeOfDatabaseDescription), _applicationName);
			radioButtonUseInternalDatabase.Text = CoordinatorText.GetText(TextId.Form6_ClientServerTypeOfDatabaseUseInternalDatabase);
			labelUseInternalDatabaseInstructions.Text = string.Format(CoordinatorText.GetText(TextId.Form6_ClientServerTypeOfDatabaseUseInternalDatabaseInstructions), _applicationName);
			radioButtonUseMicrosoftSqlServer.Text = CoordinatorText.GetText(TextId.Form6_ClientServerTypeOfDatabaseUseMicrosoftSqlServer);
			labelUseMicrosoftSqlServerInstructions.Text = string.Format(CoordinatorText.GetText(TextId.Form6_ClientServerTypeOfDatabaseUseMicrosoftSqlServerInstructions), _applicationName);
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
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::SetupUi.Form5_ClientServerTypeOfDatabase));
			this.labelDescription = new global::System.Windows.Forms.Label();
			this.labelUseMicrosoftSqlServerInstructions = new global::System.Windows.Forms.Label();
			this.labelUseInternalDatabaseInstructions = new global::System.Windows.Forms.Label();
			this.radioButtonUseMicrosoftSqlServer = new global::System.Windows.Forms.RadioButton();
			this.radioButtonUseInternalDatabase = new global::System.Windows.Forms.RadioButton();
			this.panelBanner.SuspendLayout();
			this.panelNavigationButtons.SuspendLayout();
			this.panelContent.SuspendLayout();
			base.SuspendLayout();
			this.labelBanner.Text = "Type of Database";
			this.panelContent.Controls.Add(this.labelUseMicrosoftSqlServerInstructions);
			this.panelContent.Controls.Add(this.labelDescription);
			this.panelContent.Controls.Add(this.radioButtonUseMicrosoftSqlServer);
			this.panelContent.Controls.Add(this.labelUseInternalDatabaseInstructions);
			this.panelContent.Controls.Add(this.radioButtonUseInternalDatabase);
			this.labelDescription.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.labelDescription.Location = new global::System.Drawing.Point(0, 0);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Padding = new global::System.Windows.Forms.Padding(10, 10, 10, 0);
			this.labelDescription.Size = new global::System.Drawing.Size(494, 72);
			this.labelDescription.TabIndex = 12;
			this.labelDescription.Text = resources.GetString("labelDescription.Text");
			this.labelUseMicrosoftSqlServerInstructions.ForeColor = global::System.Drawing.Color.Teal;
			this.labelUseMicrosoftSqlServerInstructions.Location = new global::System.Drawing.Point(55, 171);
			this.labelUseMicrosoftSqlServerInstructions.Name = "labelUseMicrosoftSqlServerInstructions";
			this.labelUseMicrosoftSqlServerInstructions.Size = new global::System.Drawing.Size(427, 65);
			this.labelUseMicrosoftSqlServerInstructions.TabIndex = 19;
			this.labelUseMicrosoftSqlServerInstructions.Text = resources.GetString("labelUseMicrosoftSqlServerInstructions.Text");
			this.labelUseInternalDatabaseInstructions.ForeColor = global::System.Drawing.Color.Teal;
			this.labelUseInternalDatabaseInstructions.Location = new global::System.Drawing.Point(55, 100);
			this.labelUseInternalDatabaseInstructions.Name = "labelUseInternalDatabaseInstructions";
			this.labelUseInternalDatabaseInstructions.Size = new global::System.Drawing.Size(427, 45);
			this.labelUseInternalDatabaseInstructions.TabIndex = 18;
			this.labelUseInternalDatabaseInstructions.Text = "This is the recommended option. The internal database is easy to install and is fast. It saves all data in a file that you can easily copy to back up your data.";
			this.radioButtonUseMicrosoftSqlServer.Location = new global::System.Drawing.Point(32, 151);
			this.radioButtonUseMicrosoftSqlServer.Name = "radioButtonUseMicrosoftSqlServer";
			this.radioButtonUseMicrosoftSqlServer.Size = new global::System.Drawing.Size(450, 17);
			this.radioButtonUseMicrosoftSqlServer.TabIndex = 17;
			this.radioButtonUseMicrosoftSqlServer.Text = "Use Microsoft SQL Server";
			this.radioButtonUseMicrosoftSqlServer.UseVisualStyleBackColor = true;
			this.radioButtonUseInternalDatabase.Checked = true;
			this.radioButtonUseInternalDatabase.Location = new global::System.Drawing.Point(32, 80);
			this.radioButtonUseInternalDatabase.Name = "radioButtonUseInternalDatabase";
			this.radioButtonUseInternalDatabase.Size = new global::System.Drawing.Size(447, 17);
			this.radioButtonUseInternalDatabase.TabIndex = 16;
			this.radioButtonUseInternalDatabase.TabStop = true;
			this.radioButtonUseInternalDatabase.Text = "Use internal database";
			this.radioButtonUseInternalDatabase.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.Caption = "Type of Database";
			base.ClientSize = new global::System.Drawing.Size(494, 359);
			base.Name = "Form5_ClientServerTypeOfDatabase";
			this.Text = "Type of Database";
			this.panelBanner.ResumeLayout(false);
			this.panelNavigationButtons.ResumeLayout(false);
			this.panelContent.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
