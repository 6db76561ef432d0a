/*
 * Shows the page that asks whether to keep an existing database or create a new one, and exposes
 * the answer as UseExistingDatabase. The designer pre-checks "use existing", so that stays the
 * answer unless the user or a caller changes it. The constructor fills the labels from
 * CoordinatorText, where an unknown ID produces "<unknown string>" instead of throwing.
 */
using CustomActionLibrary;

namespace SetupUi
{
	public class Form5_StandaloneNewOrExistingDatabase : FormWithNavigationButtons
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.Label labelUseExistingDatabaseInstructions;
		private System.Windows.Forms.Label labelCreateNewDatabaseInstructions;
		public System.Windows.Forms.RadioButton radioButtonUseExistingDatabase;
		public System.Windows.Forms.RadioButton radioButtonCreateNewDatabase;

		public bool UseExistingDatabase
		{
			get { return radioButtonUseExistingDatabase.Checked; }
			// Setting true checks the use-existing button, and the radio group then clears
			// create-new; the getter reads only the use-existing button.
			set { radioButtonUseExistingDatabase.Checked = value; }
		}

		public Form5_StandaloneNewOrExistingDatabase()
		{
			// The controls exist only after this call, so it must come before the text assignments
			// below, which overwrite the designer's English placeholders.
			InitializeComponent();

			labelBanner.Text = CoordinatorText.GetText(TextId.Form6_StandaloneNewOrExistingDatabaseBanner);

			labelDescription.Text =
				string.Format(CoordinatorText.GetText(TextId.Form6_StandaloneNewOrExistingDatabaseDescription),
					_applicationName);

			radioButtonUseExistingDatabase.Text =
				CoordinatorText.GetText(TextId.Form6_StandaloneNewOrExistingDatabaseUseExistingDatabase);
			labelUseExistingDatabaseInstructions.Text =
				string.Format(
					CoordinatorText.GetText(TextId.Form6_StandaloneNewOrExistingDatabaseUseExistingDatabaseInstructions),
					_applicationName);
			radioButtonCreateNewDatabase.Text =
				CoordinatorText.GetText(TextId.Form6_StandaloneNewOrExistingDatabaseCreateNewDatabase);
			labelCreateNewDatabaseInstructions.Text =
				string.Format(
					CoordinatorText.GetText(TextId.Form6_StandaloneNewOrExistingDatabaseCreateNewDatabaseInstructions),
					_applicationName);
		}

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
			this.labelDescription = new System.Windows.Forms.Label();
			this.radioButtonUseExistingDatabase = new System.Windows.Forms.RadioButton();
			this.radioButtonCreateNewDatabase = new System.Windows.Forms.RadioButton();
			this.labelUseExistingDatabaseInstructions = new System.Windows.Forms.Label();
			this.labelCreateNewDatabaseInstructions = new System.Windows.Forms.Label();
			this.panelBanner.SuspendLayout();
			this.panelNavigationButtons.SuspendLayout();
			this.panelContent.SuspendLayout();
			SuspendLayout();

			labelBanner.Text = "Select Database";

			//
			// panelContent
			//
			this.panelContent.Controls.Add(this.labelCreateNewDatabaseInstructions);
			this.panelContent.Controls.Add(this.labelDescription);
			this.panelContent.Controls.Add(this.radioButtonCreateNewDatabase);
			this.panelContent.Controls.Add(this.labelUseExistingDatabaseInstructions);
			this.panelContent.Controls.Add(this.radioButtonUseExistingDatabase);
			// 
			// labelDescription
			// 
			this.labelDescription.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelDescription.Location = new System.Drawing.Point(0, 0);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
			this.labelDescription.Size = new System.Drawing.Size(494, 56);
			this.labelDescription.TabIndex = 11;
			this.labelDescription.Text =
				"A GalteBex Navigator database already exists. Do you want to reuse the existing database or create a new one?";
			// 
			// radioButtonUseExistingDatabase
			// 
			this.radioButtonUseExistingDatabase.Checked = true;
			this.radioButtonUseExistingDatabase.Location = new System.Drawing.Point(22, 82);
			this.radioButtonUseExistingDatabase.Name = "radioButtonUseExistingDatabase";
			this.radioButtonUseExistingDatabase.Size = new System.Drawing.Size(460, 17);
			this.radioButtonUseExistingDatabase.TabIndex = 12;
			this.radioButtonUseExistingDatabase.TabStop = true;
			this.radioButtonUseExistingDatabase.Text = "Use existing database";
			this.radioButtonUseExistingDatabase.UseVisualStyleBackColor = true;
			// 
			// radioButtonCreateNewDatabase
			// 
			this.radioButtonCreateNewDatabase.Location = new System.Drawing.Point(22, 150);
			this.radioButtonCreateNewDatabase.Name = "radioButtonCreateNewDatabase";
			this.radioButtonCreateNewDatabase.Size = new System.Drawing.Size(460, 17);
			this.radioButtonCreateNewDatabase.TabIndex = 13;
			this.radioButtonCreateNewDatabase.Text = "Create new database";
			this.radioButtonCreateNewDatabase.UseVisualStyleBackColor = true;
			// 
			// labelUseExistingDatabaseInstructions
			// 
			this.labelUseExistingDatabaseInstructions.ForeColor = System.Drawing.Color.Teal;
			this.labelUseExistingDatabaseInstructions.Location = new System.Drawing.Point(36, 102);
			this.labelUseExistingDatabaseInstructions.Name = "labelUseExistingDatabaseInstructions";
			this.labelUseExistingDatabaseInstructions.Size = new System.Drawing.Size(446, 36);
			this.labelUseExistingDatabaseInstructions.TabIndex = 14;
			this.labelUseExistingDatabaseInstructions.Text =
				"GalteBex Navigator will use the existing data. This is the recommended option.";
			// 
			// labelCreateNewDatabaseInstructions
			// 
			this.labelCreateNewDatabaseInstructions.ForeColor = System.Drawing.Color.Teal;
			this.labelCreateNewDatabaseInstructions.Location = new System.Drawing.Point(36, 170);
			this.labelCreateNewDatabaseInstructions.Name = "labelCreateNewDatabaseInstructions";
			this.labelCreateNewDatabaseInstructions.Size = new System.Drawing.Size(443, 65);
			this.labelCreateNewDatabaseInstructions.TabIndex = 15;
			this.labelCreateNewDatabaseInstructions.Text =
				"Your old GalteBex Navigator database will be saved as a backup and a new empty database will replace the old one. Select this option ONLY if you think the old database is corrupted.";
			// 
			// Form6_StandaloneNewOrExistingDatabase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(494, 359);
			this.Name = "Form6_StandaloneNewOrExistingDatabase";
			this.panelBanner.ResumeLayout(false);
			this.panelNavigationButtons.ResumeLayout(false);
			this.panelContent.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
