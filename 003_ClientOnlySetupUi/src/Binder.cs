/*
 * Connects the navigation events of each wizard screen to the matching CoordinatorMain handlers,
 * so button clicks on the screens become screen changes and coordinator events. Bind reads every
 * form and the coordinator from Builder's static fields, so Builder.Build must run first;
 * otherwise the first access throws a NullReferenceException.
 */
namespace ClientOnlySetupUi
{
    public class Binder
    {
        /// <summary>
        /// Each call adds the handlers again, so calling Bind twice makes every click run its
        /// handler twice.
        /// </summary>
        public static void Bind()
        {
            Builder.Form1_Uninstall.ButtonNextClicked += new
                FormWithNavigationButtons.UniversalHandler(
                Builder.CoordinatorMain.Form1_Uninstall_ButtonNextClicked);

            Builder.Form1_Uninstall.ButtonCancelClicked += new
                FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.
                FormNavigation_ButtonCancelClicked);

            Builder.Form1_Eula.ButtonNextClicked += new
                FormWithNavigationButtons.UniversalHandler(
                Builder.CoordinatorMain.Form1_Eula_ButtonNextClicked);

            Builder.Form1_Eula.ButtonCancelClicked += new
                FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.
                FormNavigation_ButtonCancelClicked);

            Builder.Form2_InstallationFolder.ButtonBackClicked += new
                FormWithNavigationButtons.UniversalHandler(
                Builder.CoordinatorMain.Form2_InstallationFolder_ButtonBackClicked);

            Builder.Form2_InstallationFolder.ButtonNextClicked += new
                FormWithNavigationButtons.UniversalHandler(
                Builder.CoordinatorMain.Form2_InstallationFolder_ButtonNextClicked);

            Builder.Form2_InstallationFolder.ButtonCancelClicked += new
                FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.
                FormNavigation_ButtonCancelClicked);

            // The progress screen only gets a cancel handler; no next or back is wired for it.
            Builder.FormProgress.ButtonCancelClicked += new
                FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.
                FormNavigation_ButtonCancelClicked);

            Builder.Form3_Completion.ViewInstallationLog += new
                FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.
                FormCompletion_ViewInstallationLog);

            // On the completion screen the cancel button acts as close: it sets the main form's
            // result to OK instead of raising UserCanceled.
            Builder.Form3_Completion.ButtonCancelClicked += new
                FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.
                FormCompletion_ButtonCloseClicked);
        }
    }
}
