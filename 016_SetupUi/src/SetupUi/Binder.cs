/*
 * Connects each setup wizard page's navigation events to the handler on the shared coordinator, so
 * the pages only raise events and the coordinator decides which page comes next. Every form is
 * read from the static fields that Builder.Build fills, so Build must run before Bind, or these
 * lines throw a NullReferenceException. Each subscription uses +=, so a second call to Bind would
 * attach every handler again and each click would then run its handler twice.
 */
namespace SetupUi {
   public class Binder {

      public static void Bind() {
         // The first pages, uninstall and license agreement, get only Next and Cancel handlers, so
         // a Back click on them reaches no coordinator code.
         Builder.Form1_Uninstall.ButtonNextClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.Form1_Uninstall_ButtonNextClicked);
         // Every page's Cancel button leads to the same FormNavigation_ButtonCancelClicked
         // handler, so cancelling behaves the same wherever the user is in the wizard.
         Builder.Form1_Uninstall.ButtonCancelClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.FormNavigation_ButtonCancelClicked);

         Builder.Form1_Eula.ButtonNextClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.Form1_Eula_ButtonNextClicked);
         Builder.Form1_Eula.ButtonCancelClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.FormNavigation_ButtonCancelClicked);

         Builder.Form2_TypeOfInstallation.ButtonBackClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.Form2_TypeOfInstallation_ButtonBackClicked);
         Builder.Form2_TypeOfInstallation.ButtonNextClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.Form2_TypeOfInstallation_ButtonNextClicked);
         Builder.Form2_TypeOfInstallation.ButtonCancelClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.FormNavigation_ButtonCancelClicked);

         Builder.Form3_InstallationFolder.ButtonBackClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.Form3_InstallationFolder_ButtonBackClicked);
         Builder.Form3_InstallationFolder.ButtonNextClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.Form3_InstallationFolder_ButtonNextClicked);
         Builder.Form3_InstallationFolder.ButtonCancelClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.FormNavigation_ButtonCancelClicked);

         Builder.Form4_Configuration.ButtonBackClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.Form4_Configuration_ButtonBackClicked);
         Builder.Form4_Configuration.ButtonNextClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.Form4_Configuration_ButtonNextClicked);
         Builder.Form4_Configuration.ButtonCancelClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.FormNavigation_ButtonCancelClicked);

         // The standalone path and the client/server path both have a page numbered 5, and each
         // gets its own Back and Next handlers so the coordinator can tell the two paths apart.
         Builder.Form5_StandaloneNewOrExistingDatabase.ButtonBackClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.Form5_StandaloneNewOrExistingDatabase_ButtonBackClicked);
         Builder.Form5_StandaloneNewOrExistingDatabase.ButtonNextClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.Form5_StandaloneNewOrExistingDatabase_ButtonNextClicked);
         Builder.Form5_StandaloneNewOrExistingDatabase.ButtonCancelClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.FormNavigation_ButtonCancelClicked);

         Builder.FormConfirmSelections.ButtonBackClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.FormConfirmation_ButtonBackClicked);
         Builder.FormConfirmSelections.ButtonNextClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.FormConfirmation_ButtonNextClicked);
         Builder.FormConfirmSelections.ButtonCancelClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.FormNavigation_ButtonCancelClicked);

         Builder.Form5_ClientServerTypeOfDatabase.ButtonBackClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.Form5_ClientServerTypeOfDatabase_ButtonBackClicked);
         Builder.Form5_ClientServerTypeOfDatabase.ButtonNextClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.Form5_ClientServerTypeOfDatabase_ButtonNextClicked);
         Builder.Form5_ClientServerTypeOfDatabase.ButtonCancelClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.FormNavigation_ButtonCancelClicked);

         Builder.Form6_ClientServerSelectSqlServerInstance.ButtonBackClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.Form6_ClientServerSelectSqlServerInstance_ButtonBackClicked);
         Builder.Form6_ClientServerSelectSqlServerInstance.ButtonNextClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.Form6_ClientServerSelectSqlServerInstance_ButtonNextClicked);
         Builder.Form6_ClientServerSelectSqlServerInstance.ButtonCancelClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.FormNavigation_ButtonCancelClicked);

         Builder.Form7_ClientServerNewOrExistingDatabase.ButtonBackClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.Form7_ClientServerNewOrExistingDatabase_ButtonBackClicked);
         Builder.Form7_ClientServerNewOrExistingDatabase.ButtonNextClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.Form7_ClientServerNewOrExistingDatabase_ButtonNextClicked);
         Builder.Form7_ClientServerNewOrExistingDatabase.ButtonCancelClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.FormNavigation_ButtonCancelClicked);

         // The progress page only exposes Cancel, so the user can abort but cannot step back or
         // forward while it is shown.
         Builder.FormProgress.ButtonCancelClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.FormNavigation_ButtonCancelClicked);

         // The completion page has no Back or Next; its own ViewInstallationLog event goes to a
         // handler that opens the log.
         Builder.FormCompletion.ViewInstallationLog += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.FormCompletion_ViewInstallationLog);
         // On the completion page the Cancel event is routed to the Close handler rather than the
         // shared cancel handler, because at this point there is nothing left to cancel.
         Builder.FormCompletion.ButtonCancelClicked += new FormWithNavigationButtons.UniversalHandler(Builder.CoordinatorMain.FormCompletion_ButtonCloseClicked);
      }
   }
}
