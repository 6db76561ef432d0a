/*
 * Drives the ClientOnlySetupUi wizard through a WizardDriver on its own thread, checking that an
 * install reaches completion and that an uninstall passes its data-deletion choice on. Each test
 * moves the wizard page by page. It waits for a page to show, changes a control or coordinator
 * value on the UI thread, and then clicks a button. At the end it reads the exit code and the
 * StandIn's recorded variables and lines.
 */
using System.Linq;
using System.Windows.Forms;
using ClientOnlySetupUi;
using Xunit;

namespace FenvoBex.TruNav.Tests.Setup
{
    /// <summary>
    /// Shares an xUnit collection with SetupWizardTests, so tests of the two classes run one after
    /// another while each sets Builder's static fields and runs a window thread.
    /// </summary>
    [Collection("Setup wizards")]
    public class ClientOnlySetupWizardTests
    {
        [Fact]
        public void InstallRunsToCompletionUnderTheBurnStandIn_AnEmptyFolderFallsBackToTheDefault()
        {
            using var machineFiles = new MachineFilesAside(MachineFilesAside.SetupFiles);
            var driver = new WizardDriver(typeof(Builder), () => Builder.FormMain, "ClientOnlySetup.msi");
            driver.WaitForPage(() => Builder.Form1_Eula.Content);
            // The check box is set through Invoke because its form belongs to the wizard's thread,
            // not to the test thread.
            driver.OnUi(() => ((CheckBox)Builder.FormMain.Controls.Find("checkBoxEulaAccepted", true).Single()).Checked = true);
            driver.Click("buttonNext");
            driver.WaitForPage(() => Builder.Form2_InstallationFolder.Content);
            // The empty folder is read back at once as the default path, so the coordinator
            // replaces an empty value instead of storing it.
            driver.OnUi(() => Builder.CoordinatorMain.InstallationFolder = "");
            Assert.Equal(@"C:\Program Files\Fenvabex\GalteBex Navigator", Builder.CoordinatorMain.InstallationFolder);
            driver.Click("buttonNext");
            driver.WaitForPage(() => Builder.Form3_Completion.Content);
            // Cancel on the completion page ends the wizard. Exit code 0 here, unlike the 1 after
            // cancelling mid-wizard in SetupWizardTests, marks a finished run.
            driver.Click("buttonCancel");

            Assert.Equal(0, driver.WaitForExit());
            // The default folder, not the empty string, is what reached the StandIn as
            // MyApplicationMsiInstallFolder.
            Assert.Equal(@"C:\Program Files\Fenvabex\GalteBex Navigator", driver.StandIn.Variables["MyApplicationMsiInstallFolder"]);
            Assert.Contains("  package ClientOnlySetup.msi installed", driver.StandIn.Lines);
        }

        [Fact]
        public void UninstallHandsTheDeleteDatabaseChoiceToTheCoordinator()
        {
            using var machineFiles = new MachineFilesAside(MachineFilesAside.SetupFiles);
            // With the package marked "=Present", the wizard opens on its uninstall page instead
            // of the EULA.
            var driver = new WizardDriver(typeof(Builder), () => Builder.FormMain, "ClientOnlySetup.msi=Present");
            driver.WaitForPage(() => Builder.Form1_Uninstall.Content);
            driver.OnUi(() => ((CheckBox)Builder.FormMain.Controls.Find("checkBoxDeleteAllData", true).Single()).Checked = true);
            driver.Click("buttonNext");
            driver.WaitForPage(() => Builder.Form3_Completion.Content);
            driver.Click("buttonCancel");

            Assert.Equal(0, driver.WaitForExit());
            // This is read after the run has ended; CoordinatorMain is static on Builder and still
            // holds the choice the run left in it.
            Assert.True(Builder.CoordinatorMain.DeleteAllDataOnUninstall);
            Assert.Contains("  package ClientOnlySetup.msi removed", driver.StandIn.Lines);
        }
    }
}
