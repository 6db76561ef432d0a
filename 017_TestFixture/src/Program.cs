/*
 * Entry point of a WinForms application: it sets process-wide COM security, then runs the main
 * form on its own STA thread. Unhandled exceptions from the UI thread and the app domain both go
 * to one handler, which logs them on the main form and shows a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvsaNia;
using System.Threading;

namespace TestFixture
{
    static class Program
    {
        #region FormMain

        private static void Main()
        {
            // COM security can be set only once per process and must be set before COM marshals
            // any interfaces, so it is the first call, made on the startup thread.
            ComSecurity.CoInitializeSecurity(IntPtr.Zero, -1, IntPtr.Zero, IntPtr.Zero, RpcAuthnLevel.None, RpcImpLevel.Impersonate, IntPtr.Zero, EoAuthnCap.None, IntPtr.Zero);

            // Main returns right after Start. The process stays alive because this is a foreground
            // thread. STA is required for WinForms controls.
            Thread thread = new Thread(DoMain) { Name = "UI Thread" };
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = false;
            thread.Start();
        }

        public static FormMain FormMain;
        private static void DoMain()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The handlers are attached before the form is created, so exceptions thrown while it
            // is built are caught too.
            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.Automatic);

            FormMain = new FormMain();
            Application.Run(FormMain);
        }

        #endregion

        #region Handle Exceptions

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ProcessException(e.Exception);
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ProcessException((Exception)e.ExceptionObject);
        }

        /// <summary>
        /// For example, the message "Timeout" with an inner exception becomes "Timeout.", a blank
        /// line, and "Details: " followed by the inner exception text. The stack trace is then
        /// added under its own heading.
        /// </summary>
        private static void ProcessException(Exception exception)
        {
            if (exception == null)
            {
                return;
            }

            FormMain.FormLog.AddException(exception);

            string text = string.Format("{0}.", exception.Message);

            if (exception.InnerException != null)
            {
                text += System.Environment.NewLine + System.Environment.NewLine;
                text += string.Format("Details: {0}", exception.InnerException);
            }

            MessageBox.Show(string.Format("{0}{1}{1}Stack trace:{1}{2}", text, System.Environment.NewLine, exception.StackTrace), "Unhandled exception");
        }

        #endregion
    }
}
