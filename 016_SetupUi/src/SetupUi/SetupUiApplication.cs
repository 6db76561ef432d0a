/*
 * Run builds the wizard, connects coordinator and engine events, and then shows FormMain modally;
 * its result becomes the exit code passed to Engine.Quit. FormMain's Load starts detection, and
 * DetectComplete opens the uninstall page or the EULA depending on whether Setup.msi is present.
 * Finishing the wizard or clicking uninstall calls Plan. PlanComplete then applies the plan, while
 * ApplyComplete or a failed plan shows the completion page. The four fields carry state between
 * these callbacks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CustomActionLibrary;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using WixLogLevel = Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel;

[assembly: BootstrapperApplication(typeof(SetupUi.SetupUiApplication))]

namespace SetupUi
{
    /// <summary>
    /// Start class of the server/client setup, loaded by the Burn engine. It builds the wizard,
    /// shows it in FormMain and turns the wizard's choices into an install or uninstall plan; the
    /// engine's detect, plan and apply results move the wizard between its pages (same course as
    /// ClientOnlySetupUi's BootstrapperApp, without its extra checks).
    /// </summary>
    public class SetupUiApplication : BootstrapperApplication
    {
        /// <summary>The bundle's main MSI package; when it is present, running again uninstalls.</summary>
        public const string MainPackageId = "Setup.msi";

        /// <summary>
        /// Set during detection from Setup.msi's state. It chooses the first page and the
        /// completion texts.
        /// </summary>
        private bool _uninstall;
        private bool _applying;
        /// <summary>
        /// Read by ExecuteProgress to cancel the engine, and by ShowCompletion to pick the caption.
        /// </summary>
        private bool _cancelRequested;
        /// <summary>
        /// Any error reported by the engine makes ShowCompletion report failure, even when the
        /// status is 0.
        /// </summary>
        private string _errorMessage;

        protected override void Run()
        {
            Builder.Build();
            Binder.Bind();

            var coordinator = Builder.CoordinatorMain;
            coordinator.StatusMessage += Log;
            coordinator.UiCompleted += () => Plan(LaunchAction.Install);
            coordinator.UninstallClicked += () => Plan(LaunchAction.Uninstall);
            coordinator.UserCanceled += CoordinatorMain_UserCanceled;

            DetectPackageComplete += (sender, e) =>
            {
                Log(string.Format("DetectPackageComplete ({0}  State: {1})", e.PackageId, e.State));
                if (e.PackageId == MainPackageId)
                    _uninstall = e.State == PackageState.Present;
            };
            // Engine callbacks can arrive off the UI thread, so every screen change goes through
            // OnUiThread.
            DetectComplete += (sender, e) => OnUiThread(() =>
                coordinator.ShowScreen(_uninstall ? (FormWithNavigationButtons)Builder.Form1_Uninstall : Builder.Form1_Eula));
            PlanComplete += (sender, e) => OnUiThread(() =>
            {
                Log(string.Format("PlanComplete (Status: {0})", e.Status));
                // A negative status is a failed HRESULT. In that case nothing is applied and the
                // completion page shows the failure.
                if (e.Status < 0)
                {
                    ShowCompletion(e.Status);
                    return;
                }
                _applying = true;
                // _applying is set first, so from here on a cancel only sets the flag and leaves
                // the main form open.
                Engine.Apply(Builder.FormMain.Handle);
            });
            ExecuteProgress += (sender, e) =>
            {
                // The engine learns of a cancel through the answer to the next progress callback;
                // the progress bar is updated either way.
                if (_cancelRequested)
                    e.Result = Result.Cancel;
                OnUiThread(() => Builder.FormProgress.ProgressValue = e.ProgressPercentage);
            };
            Error += (sender, e) => _errorMessage = e.ErrorMessage;
            ApplyComplete += (sender, e) => OnUiThread(() => ShowCompletion(e.Status));

            // Detection starts once FormMain is loading, so the window exists before engine
            // callbacks try to show pages. The progress screen is shown until then.
            Builder.FormMain.Load += (sender, e) => Engine.Detect();
            coordinator.ShowScreen(Builder.FormProgress);
            // Only an OK result gives exit code 0; every other close, cancel included, gives 1.
            var exitCode = Builder.FormMain.ShowDialog() == DialogResult.OK ? 0 : 1;
            Log(string.Format("Closing down setup UI. Result: {0}", exitCode));
            Engine.Quit(exitCode);
        }

        /// <summary>
        /// Saves the wizard's choices for the install's custom actions, hands the folder to the
        /// MSI and asks the engine for a plan.
        /// </summary>
        private void Plan(LaunchAction action)
        {
            var coordinator = Builder.CoordinatorMain;
            var userProperties = new UserProperties
            {
                InstallationFolder = coordinator.InstallationFolder,
                IsTypicalInstallation = coordinator.TypicalInstallation,
                IsStandAloneMode = coordinator.IsStandAloneMode,
                UseInternalDatabase = coordinator.UseInternalDatabase,
                UseExistingDatabase = coordinator.UseExistingDatabase,
                UseSqlServerAuthentication = coordinator.UseSqlServerAuthentication,
                SqlServerInstanceName = coordinator.SqlServerInstanceName,
                WebServicePort = coordinator.WebServicePort,
                DeleteAllDataOnUninstall = coordinator.DeleteAllDataOnUninstall
            };
            // The settings are saved before Engine.Plan, for uninstall as well as install.
            userProperties.Save();
            Engine.StringVariables["MyApplicationMsiInstallFolder"] = coordinator.InstallationFolder;
            Builder.FormProgress.Caption = CoordinatorText.GetText(action == LaunchAction.Uninstall
                ? TextId.FormProgress_CaptionUninstallingProduct : TextId.FormProgress_CaptionInstallingProduct);
            Log(string.Format("Planning {0}", action));
            Engine.Plan(action);
        }

        /// <summary>
        /// Before the install starts a cancel ends the wizard at once; during the install the
        /// engine is told through the next progress callback.
        /// </summary>
        private void CoordinatorMain_UserCanceled()
        {
            Log("User canceled");
            _cancelRequested = true;
            // Before Apply starts, closing FormMain with Cancel ends Run with exit code 1. After
            // that, only the flag set above has an effect.
            if (!_applying)
                Builder.FormMain.DialogResult = DialogResult.Cancel;
        }

        private void ShowCompletion(int status)
        {
            var form = Builder.FormCompletion;
            if (status == 0 && _errorMessage == null)
            {
                form.ShowCaption(CoordinatorText.GetText(_uninstall ? TextId.FormCompletion_OperationUninstallation : TextId.FormCompletionCaption_ProductInstalled), Color.Black);
                form.Message = CoordinatorText.GetText(_uninstall ? TextId.FormCompletion_ProductUninstalled : TextId.FormCompletionMessage_ProductInstalled);
                form.ShowSuccessIcon = true;
            }
            else
            {
                form.ShowCaption(CoordinatorText.GetText(_cancelRequested ? TextId.FormCompletion_ResultCanceled : TextId.FormCompletionCaption_ProductNotInstalled), Color.Red);
                // Without an engine message, the status is shown as eight hex digits; for example,
                // status -1 gives "0xFFFFFFFF".
                form.ErrorMessage = _errorMessage ?? string.Format("0x{0:X8}", status);
            }
            Log(string.Format("ApplyComplete (Status: {0})", status));
            Builder.CoordinatorMain.ShowScreen(form);
        }

        private void OnUiThread(Action action)
        {
            if (Builder.FormMain.InvokeRequired)
                Builder.FormMain.Invoke(action);
            else
                action();
        }

        /// <summary>
        /// Each message goes both to the messages form and to the engine's verbose log, prefixed
        /// with "##### ".
        /// </summary>
        private void Log(string message)
        {
            Builder.FormMessages.LogMessage = message;
            Engine.Log(WixLogLevel.Verbose, "##### " + message);
        }
    }
}
