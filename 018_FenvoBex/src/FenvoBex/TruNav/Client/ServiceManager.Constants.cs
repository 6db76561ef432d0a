namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Where ServiceManager finds the UltraSync runtime (an outside program installed beside the
    /// product: ProgramData\UltraSync\Service\UltraSync\&lt;x64|arm64&gt;\UltraSyncRuntime.exe), its
    /// network adapter and its messages. The runtime's trusted hashes are not in the code, so none
    /// is trusted here: ServiceManager's integrity check then refuses to start any runtime.
    /// </summary>
    internal static class Constants
    {
        public const string UltraSyncSubFolderName = "UltraSync";
        public const string UltraService = "Service";
        public const string UltraSyncExeName = "UltraSync";
        public const string USRuntime = "UltraSyncRuntime.exe";
        public const string UltraSyncConfig = "UltraSync.config";
        public const string CpuX64 = "x64";
        public const string CpuArm64 = "arm64";
        public const string NetworkAdapterName = "UltraSync Adapter";

        public const string trustedHashAmd64 = "";
        public const string trustedHashArm64 = "";

        public const string UltraSyncError = "UltraSync";
        public const string UltraSyncRuntimeNotFound = "The UltraSync runtime was not found.";
        public const string ExecutableIntegrityCheckFailedMessage = "The UltraSync runtime failed its integrity check and was not started.";
        public const string FailToStartUltraSyncMessage = "The UltraSync runtime could not be started: ";
    }
}
