/*
 * Asks whether the client/server install should reuse the product data found in the chosen
 * database or create a new database, and exposes the answer as UseExistingDatabase, which reads
 * and writes the two radio buttons. The constructor lays out the controls and then fills every
 * text from the Form6 standalone text ids, inserting _applicationName into the description and
 * both instruction texts.
 */
using CustomActionLibrary;

namespace SetupUi
{
	/// <summary>
	/// Client/server counterpart of Form5_StandaloneNewOrExistingDatabase: shown when the chosen
	/// database (internal or SQL Server) already holds product data. Reusing it is preselected.
	/// </summary>
	public class Form7_ClientServerNewOrExistingDatabase : FormWithNavigationButtons
	{
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.Label labelUseExistingDatabaseInstructions;
		private System.Windows.Forms.Label labelCreateNewDatabaseInstructions;
		public System.Windows.Forms.RadioButton radioButtonUseExistingDatabase;
		public System.Windows.Forms.RadioButton radioButtonCreateNewDatabase;

		/// <summary>
		/// The setter writes both buttons, so false checks create-new instead of leaving neither
		/// button checked.
		/// </summary>
		public bool UseExistingDatabase
		{
			get { return radioButtonUseExistingDatabase.Checked; }
			set
			{
				radioButtonUseExistingDatabase.Checked = value;
				radioButtonCreateNewDatabase.Checked = !value;
			}
		}

		public Form7_ClientServerNewOrExistingDatabase()
		{
			InitializeComponent();
			labelBanner.Text = CoordinatorText.GetText(TextId.Form6_StandaloneNewOrExistingDatabaseBanner);
			labelDescription.Text = string.Format(CoordinatorText.GetText(TextId.Form6_StandaloneNewOrExistingDatabaseDescription), _applicationName);
			radioButtonUseExistingDatabase.Text = CoordinatorText.GetText(TextId.Form6_StandaloneNewOrExistingDatabaseUseExistingDatabase);
			labelUseExistingDatabaseInstructions.Text = string.Format(CoordinatorText.GetText(TextId.Form6_StandaloneNewOrExistingDatabaseUseExistingDatabaseInstructions), _applicationName);
			radioButtonCreateNewDatabase.Text = CoordinatorText.GetText(TextId.Form6_StandaloneNewOrExistingDatabaseCreateNewDatabase);
			labelCreateNewDatabaseInstructions.Text = string.Format(CoordinatorText.GetText(TextId.Form6_StandaloneNewOrExistingDatabaseCreateNewDatabaseInstructions), _applicationName);
		}

		/// <summary>
		/// Controls go into panelContent, and their positions are set between SuspendLayout and
		/// ResumeLayout. Use-existing starts checked, which gives the preselected default before
		/// anyone sets UseExistingDatabase.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelDescription = new System.Windows.Forms.Label();
			this.radioButtonUseExistingDatabase = new System.Windows.Forms.RadioButton();
			this.radioButtonCreateNewDatabase = new System.Windows.Forms.RadioButton();
			this.labelUseExistingDatabaseInstructions = new System.Windows.Forms.Label();
			this.labelCreateNewDatabaseInstructions = new System.Windows.Forms.Label();
			this.panelContent.SuspendLayout();
			this.SuspendLayout();
			this.panelContent.Controls.Add(this.labelCreateNewDatabaseInstructions);
			this.panelContent.Controls.Add(this.radioButtonCreateNewDatabase);
			this.panelContent.Controls.Add(this.labelUseExistingDatabaseInstructions);
			this.panelContent.Controls.Add(this.radioButtonUseExistingDatabase);
			this.panelContent.Controls.Add(this.labelDescription);
			this.labelDescription.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelDescription.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
			this.labelDescription.Size = new System.Drawing.Size(494, 60);
			this.radioButtonUseExistingDatabase.Checked = true;
			this.radioButtonUseExistingDatabase.Location = new System.Drawing.Point(32, 80);
			this.radioButtonUseExistingDatabase.Name = "radioButtonUseExistingDatabase";
			this.radioButtonUseExistingDatabase.Size = new System.Drawing.Size(450, 17);
			this.labelUseExistingDatabaseInstructions.ForeColor = System.Drawing.Color.Teal;
			this.labelUseExistingDatabaseInstructions.Location = new System.Drawing.Point(54, 102);
			this.labelUseExistingDatabaseInstructions.Size = new System.Drawing.Size(428, 36);
			this.radioButtonCreateNewDatabase.Location = new System.Drawing.Point(32, 145);
			this.radioButtonCreateNewDatabase.Name = "radioButtonCreateNewDatabase";
			this.radioButtonCreateNewDatabase.Size = new System.Drawing.Size(450, 17);
			this.labelCreateNewDatabaseInstructions.ForeColor = System.Drawing.Color.Teal;
			this.labelCreateNewDatabaseInstructions.Location = new System.Drawing.Point(54, 166);
			this.labelCreateNewDatabaseInstructions.Size = new System.Drawing.Size(428, 44);
			this.Name = "Form7_ClientServerNewOrExistingDatabase";
			this.panelContent.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
