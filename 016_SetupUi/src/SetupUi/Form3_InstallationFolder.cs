/*
 * Holds the installation folder only as the text of labelInstallationFolder, which the
 * InstallationFolder property reads and writes. The constructor sets a fixed default. The browse
 * button replaces it with the picked folder plus a fixed vendor and product subfolder.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SetupUi
{
    public partial class Form3_InstallationFolder : FormWithNavigationButtons
    {
        public Form3_InstallationFolder()
        {
            InitializeComponent();
            labelBanner.Text = CustomActionLibrary.CoordinatorText.GetText(CustomActionLibrary.TextId.Form3_InstallationFolderBanner);
            labelDescription.Text = String.Format(CustomActionLibrary.CoordinatorText.GetText(CustomActionLibrary.TextId.Form3_InstallationFolderDescription), _applicationName);
            // Replaces the designer text, which ends in a backslash, with the same path without a
            // trailing separator.
            InstallationFolder = @"C:\Program Files\Fenvabex\GalteBex Navigator";
            groupBoxInstallationFolder.Text = CustomActionLibrary.CoordinatorText.GetText(CustomActionLibrary.TextId.Form3_InstallationFolderInstallationFolder);
        }

        public string InstallationFolder
        {
            get { return labelInstallationFolder.Text; }
            set
            {
                labelInstallationFolder.Text = value;
            }
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            // Any result other than OK leaves the current folder unchanged.
            if (ShowCommonDialog(folderBrowserDialog) != DialogResult.OK)
                return;

            string programFilesFolder = folderBrowserDialog.SelectedPath;
            // Path.Combine adds a separator only when needed: picking D:\Apps or D:\Apps\ both
            // give D:\Apps\ followed by the fixed subfolder.
            string installationFolder = Path.Combine(programFilesFolder, @"Fenvabex\GalteBex Navigator");
            InstallationFolder = installationFolder;
        }

        private string GetProgramFilesFolder()
        {
            if (Environment.Is64BitOperatingSystem)
                return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            else
                return Environment.GetEnvironmentVariable("ProgramFiles");
        }
    }
}
