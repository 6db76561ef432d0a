/*
 * Starts the Windows Forms client. It sets DPI awareness and PDF font settings, hooks handlers for
 * unhandled exceptions, and then runs a fixed startup sequence. That sequence copies downloaded
 * update files, builds shared objects, validates components, loads license data and logs the user
 * in. The main form is shown only if each step succeeds, and a false result or a caught exception
 * ends Main quietly. Unhandled exceptions from the UI thread and from the wider application domain
 * both end in ProcessException, which logs them and shows a message box.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;
using System.Runtime.InteropServices;
using PdfSharp.Fonts;

namespace FenvoBex.TruNav.Client
{
    internal static class Program
    {
        [DllImport("shcore.dll")]
        private static extern int SetProcessDpiAwareness(ProcessDPIAwareness value);

        private enum ProcessDPIAwareness
        {
            ProcessDPIUnaware = 0,
            ProcessSystemDPIAware = 1,
            ProcessPerMonitorDPIAware = 2
        }

        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {   
            // Protect against dll hijacking
            DllSearchOrderProtector.RestrictDllSearchPath();
            
            // SetProcessDpiAwareness in shcore.dll exists from Windows 8.1, version 6.3. Version
            // 10.0, for example, passes through the Major > 6 branch.
            if ((Environment.OSVersion.Version.Major >= 6 && Environment.OSVersion.Version.Minor >=3) || Environment.OSVersion.Version.Major > 6)
            {
                // Declaring the process DPI-unaware leaves scaling to the system.
                SetProcessDpiAwareness(ProcessDPIAwareness.ProcessDPIUnaware);
            }

            // This method is required to access the built-in fonts for PDFSharp on a Windows platform
            GlobalFontSettings.UseWindowsFontsUnderWindows = true;
            // Argument is used to override a privae method that PDFSharp uses when it cannot find a font
            MigraDoc.PredefinedFontsAndChars.ErrorFontName = "Segoe UI";

            Application.EnableVisualStyles();
            // This must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);

            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            // Automatic mode sends UI-thread exceptions to the ThreadException handler attached
            // above, unless application configuration chooses otherwise.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.Automatic);
            Thread.CurrentThread.Name = "FormMain";

            try
            {
                // We load common assemblies outside of the pool folder
                AppDomain.CurrentDomain.AssemblyResolve += CoordinatorCloudUpdates.CurrentDomain_AssemblyResolve;

                // This runs after the AssemblyResolve handler is attached, so any assembly loads
                // it triggers can go through that handler.
                CoordinatorCloudUpdates.CopyDownloadedFiles();

                // Initialize basic object builder objects
                Builder.Build();

                // Validation runs after Builder.Build. On failure, neither the license nor the
                // login step runs.
                if (!CoordinatorDllValidation.IsDllValid())
                {
                    MessageBox.Show("Component validation failed!");
                    return;
                }

                // This load the features from the licensing file without displaying the licensing form
                if (!Builder.CoordinatorLicensingUi.LoadLicenseInformation(false))
                {
                    return;
                }

                // Log in the user
                if (!Builder.CoordinatorLogin.Login())
                {
                    return;
                }

                // This blocks until the main form closes.
                Application.Run(Builder.FormMain);

                // The handlers are detached only after the message loop ends.
                AppDomain.CurrentDomain.UnhandledException -= CurrentDomain_UnhandledException;
                Application.ThreadException -= new ThreadExceptionEventHandler(Application_ThreadException);
                Application.Exit();
            }
            catch (Exception ex)
            {
                // Startup failures are only logged, with no message shown, and Main returns.
                CoordinatorLogging.LogError(ex.Message, ex);
                return;
            }
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ProcessException(e.Exception);
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ProcessException((Exception)e.ExceptionObject);
        }
        
        /// <summary>
        /// Logs the exception twice and shows its message, passed through RemoveVendorInformation,
        /// under a caption taken from the text table.
        /// </summary>
        private static void ProcessException(Exception exception)
        {
            if (exception == null)
            {
                return;
            }
            CoordinatorLogging.LogError("Unhandled Exception caught", exception);
            var exceptionMessage = exception.Message;
            var caption = CoordinatorText.GetText(TextId.MethodUnableToComplete);
            CoordinatorLogging.LogError("Exception", exception);
            System.Windows.Forms.MessageBox.Show(CoordinatorLogging.RemoveVendorInformation(exceptionMessage), caption);            
        }        
    }
}
