/*
 * Registers ASP.NET with IIS by running aspnet_regiis with -i -enable and waiting for it to
 * finish. It then grants the World account full control over the target folder through
 * Common.ConfigureDirectoryAccess.
 */
namespace FenvoBex.TruNav.Setup.HelperLibrary
{
    using System;
    using System.IO;
    using System.Diagnostics;

    internal class ConfigureIISHelper
    {
        public static void ConfigureIIS(string targetFolder)
        {
            RegisterIIS();
            string errorMessage = string.Empty;
            Common.ConfigureDirectoryAccess(targetFolder, out errorMessage);
        }

        private static void RegisterIIS()
        {
            // The path is built from the system directory's parent; for example,
            // C:\Windows\System32 leads to C:\Windows\Microsoft.NET\Framework\..., the 32-bit
            // Framework folder.
            string aspNetiisexe = Path.Combine(Environment.SystemDirectory, "..\\Microsoft.NET\\Framework\\v4.0.30319\\aspnet_regiis.exe");
            ProcessStartInfo processInfo = new ProcessStartInfo(aspNetiisexe);
            processInfo.Arguments = "-i -enable";
            processInfo.CreateNoWindow = true;
            processInfo.ErrorDialog = true;
            processInfo.UseShellExecute = true;
            processInfo.WindowStyle = ProcessWindowStyle.Hidden;

            Process process = Process.Start(processInfo);
            process.WaitForExit();
        }
    }
}
