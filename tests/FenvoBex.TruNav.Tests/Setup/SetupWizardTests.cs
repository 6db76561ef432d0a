/*
 * Drives the full SetupUi wizard through WizardDriver, checking which pages the typical and
 * advanced paths visit and that an advanced standalone install finishes with its chosen folder
 * handed to the StandIn. A page counts as shown once its Content sits in the main form. Clicks
 * find controls by name on the UI thread, so each click must follow the wait for the page that
 * holds that control.
 */
using System.Linq;
using System.Windows.Forms;
using SetupUi;
using Xunit;

namespace FenvoBex.TruNav.Tests.Setup
{
    /// <summary>
    /// Same collection as ClientOnlySetupWizardTests, so the wizard runs never overlap.
    /// </summary>
    [Collection("Setup wizards")]
    public class SetupWizardTests
    {
        [Fact]
        public void TypicalInstallSkipsFolderAndConfigurationPages_AdvancedGoesThroughThem()
        {
            using var machineFiles = new MachineFilesAside(MachineFilesAside.SetupFiles);
            var driver = new WizardDriver(typeof(Builder), () => Builder.FormMain, "Setup.msi");
            driver.WaitForPage(() => Builder.Form1_Eula.Content);
            driver.OnUi(() => ((CheckBox)Builder.FormMain.Controls.Find("checkBoxEulaAccepted", true).Single()).Checked = true);
            driver.Click("buttonNext");
            driver.WaitForPage(() => Builder.Form2_TypeOfInstallation.Content);
            // With the default installation type left as it is, Next goes straight to the
            // confirmation page and skips the folder and configuration pages.
            driver.Click("buttonNext");
            driver.WaitForPage(() => Builder.FormConfirmSelections.Content);

            // Back from confirmation returns to the type page, so the skipped pages were never put
            // on the path.
            driver.Click("buttonBack");
            driver.WaitForPage(() => Builder.Form2_TypeOfInstallation.Content);
            // Click picks the first visible control with this name and performs a click on it,
            // selecting the radio button as a user would.
            driver.Click("radioButtonAdvanced");
            driver.Click("buttonNext");
            driver.WaitForPage(() => Builder.Form3_InstallationFolder.Content);
            driver.Click("buttonNext");
            driver.WaitForPage(() => Builder.Form4_Configuration.Content);
            driver.Click("radioButtonStandaloneMode");
            driver.Click("buttonNext");
            driver.WaitForPage(() => Builder.FormConfirmSelections.Content);
            // Back from confirmation now lands on the configuration page, the last page the
            // advanced path visited.
            driver.Click("buttonBack");
            driver.WaitForPage(() => Builder.Form4_Configuration.Content);
            driver.Click("buttonCancel");
            // Cancelling before the install ran gives exit code 1, against 0 for a run that
            // reached completion.
            Assert.Equal(1, driver.WaitForExit());
        }

        [Fact]
        public void AdvancedStandaloneInstallRunsToCompletionUnderTheBurnStandIn()
        {
            using var machineFiles = new MachineFilesAside(MachineFilesAside.SetupFiles);
            var driver = new WizardDriver(typeof(Builder), () => Builder.FormMain, "Setup.msi");
            driver.WaitForPage(() => Builder.Form1_Eula.Content);
            driver.OnUi(() => ((CheckBox)Builder.FormMain.Controls.Find("checkBoxEulaAccepted", true).Single()).Checked = true);
            driver.Click("buttonNext");
            driver.WaitForPage(() => Builder.Form2_TypeOfInstallation.Content);
            driver.Click("radioButtonAdvanced");
            driver.Click("buttonNext");
            driver.WaitForPage(() => Builder.Form3_InstallationFolder.Content);
            // The folder is set on the coordinator instead of being typed into the page. This path
            // reaches the StandIn unchanged, as the assert after exit shows.
            driver.OnUi(() => Builder.CoordinatorMain.InstallationFolder = "/opt/GalteBex Navigator");
            driver.Click("buttonNext");
            driver.WaitForPage(() => Builder.Form4_Configuration.Content);
            driver.Click("radioButtonStandaloneMode");
            driver.Click("buttonNext");
            driver.WaitForPage(() => Builder.FormConfirmSelections.Content);
            // Next on the confirmation page runs the install, which the StandIn records as the
            // package installed.
            driver.Click("buttonNext");
            driver.WaitForPage(() => Builder.FormCompletion.Content);
            driver.Click("buttonCancel");

            Assert.Equal(0, driver.WaitForExit());
            Assert.Equal("/opt/GalteBex Navigator", driver.StandIn.Variables["MyApplicationMsiInstallFolder"]);
            Assert.Contains("  package Setup.msi installed", driver.StandIn.Lines);
        }
    }
}
