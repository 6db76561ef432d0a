/*
 * Creates one instance of every wizard form, the coordinator and the binder, and keeps them in
 * static fields that the other classes reach through Builder.
 */
namespace ClientOnlySetupUi
{
    using CustomActionLibrary;

    public static class Builder
    {
        public static CoordinatorMain CoordinatorMain;
        public static FormMain FormMain;
        public static Form1_Eula Form1_Eula;
        public static Form1_Uninstall Form1_Uninstall;
        public static Form2_InstallationFolder Form2_InstallationFolder;
        public static Form3_Completion Form3_Completion;
        public static FormProgress FormProgress;
        public static FormMessages FormMessages;
        public static Binder Binder;

        public static void Build()
        {
            FormMain = new FormMain();
            Form1_Eula = new Form1_Eula();
            Form1_Uninstall = new Form1_Uninstall();
            Form2_InstallationFolder = new Form2_InstallationFolder();
            Form3_Completion = new Form3_Completion();
            FormProgress = new FormProgress();
            FormMessages = new FormMessages();

            // The coordinator is created after the forms because its constructor subscribes to
            // FormMain's logo picture box, which must already exist.
            CoordinatorMain = new CoordinatorMain();
            Binder = new Binder();
        }
    }
}
