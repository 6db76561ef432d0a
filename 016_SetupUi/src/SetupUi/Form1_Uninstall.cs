/*
 * Builds the uninstall page. It localizes its texts and picks the wording of the delete-data
 * checkbox from the database type read from the settings file. The checkbox is exposed as
 * DeleteAllData; checking it reveals the red warning label and unchecking hides it again. Without
 * admin rights, the Uninstall button gets a shield.
 */
using System;
using System.Windows.Forms;

namespace SetupUi
{
    public partial class Form1_Uninstall : FormWithNavigationButtons
    {
        public Form1_Uninstall()
        {
            InitializeComponent();

            // If loading the settings fails, the exception is swallowed and the checkbox keeps its
            // designer text, so the page still opens.
            try
            {
                var settings = CustomActionLibrary.SettingsFile.Load();

                if (settings.DatabaseTypeServer == CustomActionLibrary.DatabaseType.SqlServer)
                    checkBoxDeleteAllData.Text = CustomActionLibrary.CoordinatorText.GetText(CustomActionLibrary.TextId.Form1_UninstallCheckBoxDeleteFolderForSql);
                else
                    checkBoxDeleteAllData.Text = CustomActionLibrary.CoordinatorText.GetText(CustomActionLibrary.TextId.Form1_UninstallCheckBoxDeleteDatabase);
            }
            catch
            { }

            labelBanner.Text = CustomActionLibrary.CoordinatorText.GetText(CustomActionLibrary.TextId.Form1_UninstallBanner);
            labelDescription.Text = CustomActionLibrary.CoordinatorText.GetText(CustomActionLibrary.TextId.Form1_UninstallDescription);
            buttonNext.Text = CustomActionLibrary.CoordinatorText.GetText(CustomActionLibrary.TextId.Form1_UninstallButtonUninstall);
            labelWarning.Text = CustomActionLibrary.CoordinatorText.GetText(CustomActionLibrary.TextId.Form1_UninstallWarningLabelDeleteDatabase);

            if (RunningAsAdmin == false)
                AddShieldToButton(buttonNext);
        }

        /// <summary>
        /// Setting a different value raises CheckedChanged, so the warning label follows it.
        /// </summary>
        public bool DeleteAllData
        {
            get { return checkBoxDeleteAllData.Checked; }
            set { checkBoxDeleteAllData.Checked = value; }
        }

        private void checkBoxDeleteAllData_CheckedChanged(object sender, EventArgs e)
        {
            labelWarning.Visible = checkBoxDeleteAllData.Checked;
        }
    }
}
