/*
 * Creates one instance of every wizard page, the main form, the message form, the coordinator and
 * the binder, and keeps each in a public static field so any code can reach it through Builder.
 * Build must run once before Binder.Bind, because Bind subscribes to events on these fields.
 * Calling Build again replaces every instance, and the old objects keep their event subscriptions.
 */
using System.Reflection;
using System.Windows.Forms;

namespace SetupUi {
   public static class Builder {
      public static CoordinatorMain CoordinatorMain;
      public static FormMain FormMain;
      public static Form1_Uninstall Form1_Uninstall;
      public static Form1_Eula Form1_Eula;

      public static Form2_TypeOfInstallation Form2_TypeOfInstallation;
      public static Form3_InstallationFolder Form3_InstallationFolder;
      public static Form4_Configuration Form4_Configuration;

      public static Form5_StandaloneNewOrExistingDatabase Form5_StandaloneNewOrExistingDatabase;
      public static FormConfirmSelections FormConfirmSelections;

      public static Form5_ClientServerTypeOfDatabase Form5_ClientServerTypeOfDatabase;
      public static Form6_ClientServerSelectSqlServerInstance Form6_ClientServerSelectSqlServerInstance;
      public static Form7_ClientServerNewOrExistingDatabase Form7_ClientServerNewOrExistingDatabase;

      public static FormProgress FormProgress;
      public static FormCompletion FormCompletion;
      public static FormMessages FormMessages;
      public static Binder Binder;

      /// <summary>
      /// The pages are created before CoordinatorMain, and the coordinator before Binder.
      /// </summary>
      public static void Build() {
         FormMain = new FormMain();
         Form1_Eula = new Form1_Eula();
         Form1_Uninstall = new Form1_Uninstall();
         Form2_TypeOfInstallation = new Form2_TypeOfInstallation();
         Form3_InstallationFolder = new Form3_InstallationFolder();
         Form4_Configuration = new Form4_Configuration();

         Form5_StandaloneNewOrExistingDatabase = new Form5_StandaloneNewOrExistingDatabase();
         FormConfirmSelections = new FormConfirmSelections();
         Form5_ClientServerTypeOfDatabase = new Form5_ClientServerTypeOfDatabase();
         Form6_ClientServerSelectSqlServerInstance = new Form6_ClientServerSelectSqlServerInstance();
         Form7_ClientServerNewOrExistingDatabase = new Form7_ClientServerNewOrExistingDatabase();

         FormProgress = new FormProgress();
         FormCompletion = new FormCompletion();
         FormMessages = new FormMessages();
         CoordinatorMain = new CoordinatorMain();
         Binder = new Binder();
      }
   }
}
