/*
 * Registers every engine callback the app handles. Also handles the callbacks outside detect, plan
 * and execute: apply completion, errors, cache progress and registration logging. ApplyComplete is
 * where a normal run ends on the completion page, choosing Ok, Cancel or Error from the status and
 * the _cancelRequested flag. Error stores the engine's message in _errorMessage, and the
 * completion page later shows it.
 */
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Microsoft.Win32;
using System;
using System.Windows.Forms;
using CustomActionLibrary;

namespace ClientOnlySetupUi
{
    public partial class BootstrapperApp
    {
        /// <summary>
        /// Must run before Engine.Detect is called from the main form's Load, or the detect
        /// callbacks would fire with no handlers attached; Run calls it just before DoRun.
        /// </summary>
        private void AddBootstrapEventHandlers()
        {
            ApplyComplete += this.BootstrapperApp_ApplyComplete;
            CacheAcquireProgress += this.BootstrapperApp_CacheAcquireProgress;
            DetectComplete += this.BootstrapperApp_DetectComplete;
            DetectForwardCompatibleBundle += this.BootstrapperApp_DetectForwardCompatibleBundle;
            DetectPackageComplete += this.BootstrapperApp_DetectPackageComplete;
            DetectPriorBundle += this.BootstrapperApp_DetectPriorBundle;
            DetectRelatedBundle += this.BootstrapperApp_DetectRelatedBundle;
            DetectRelatedMsiPackage += this.BootstrapperApp_DetectRelatedMsiPackage;
            DetectUpdate += this.BootstrapperApp_DetectUpdate;
            Error += this.BootstrapperApp_Error;
            ExecuteBegin += this.BootstrapperApp_ExecuteBegin;
            ExecuteComplete += this.BootstrapperApp_ExecuteComplete;
            ExecuteMsiMessage += this.BootstrapperApp_ExecuteMsiMessage;
            ExecutePackageBegin += this.BootstrapperApp_ExecutePackageBegin;
            ExecutePackageComplete += this.BootstrapperApp_ExecutePackageComplete;
            ExecuteProgress += this.BootstrapperApp_ExecuteProgress;
            ExecuteFilesInUse += this.BootstrapperApp_ExecuteFilesInUse;
            PlanComplete += this.BootstrapperApp_PlanComplete;
            PlanPackageBegin += this.BootstrapperApp_PlanPackageBegin;
            PlanPackageComplete += this.BootstrapperApp_PlanPackageComplete;
            PlanMsiFeature += this.BootstrapperApp_PlanMsiFeature;
            PlanRelatedBundle += this.BootstrapperApp_PlanRelatedBundle;
            PlanTargetMsiPackage += this.BootstrapperApp_PlanTargetMsiPackage;
            RegisterComplete += this.BootstrapperApp_RegisterComplete;
            RestartRequired += this.BootstrapperApp_RestartRequired;
            UnregisterComplete += this.BootstrapperApp_UnregisterComplete;
        }

        private void BootstrapperApp_ApplyComplete(object sender, ApplyCompleteEventArgs e)
        {
            // Form may not be ready so we marshal rather than returning
            if (Builder.FormMain.InvokeRequired)
            {
                Builder.FormMain.Invoke(
                    new EventHandler<ApplyCompleteEventArgs>(BootstrapperApp_ApplyComplete),
                    new object[] { sender, e });
                return;
            }

            LogMessage(string.Format("ApplyComplete (Status: {0})", e.Status));

            // Status 0 means the apply succeeded; a restart the engine reports shows the reboot
            // text on the success screen. A failure caused by a user cancel is shown as Cancel
            // rather than Error.
            if (e.Status == 0)
            {
                // Any value other than None sets the same flag that ExecutePackageComplete sets
                // for the framework package.
                if (e.Restart != ApplyRestart.None)
                {
                    _isRestartRequired = true;
                }
                // Ok can still end on a failure caption if an Error callback stored a message
                // earlier, because ShowCompletion() checks _errorMessage.
                ShowCompletion(Result.Ok);
            }
            else if (_cancelRequested)
            {
                ShowCompletion(Result.Cancel);
            }
            else
            {
                ShowCompletion(Result.Error);
            }
        }

        private void BootstrapperApp_RestartRequired(object sender, RestartRequiredEventArgs e)
        {
            LogMessage(string.Format("RestartRequired  Restart: {0}", e.Restart));
        }

        private void BootstrapperApp_RegisterComplete(object sender, RegisterCompleteEventArgs e)
        {
            LogMessage(string.Format("RegisterComplete  Status: {0}", e.Status));
        }

        /// <summary>
        /// Returning Result.Cancel here lets a cancel take effect while payloads are still being
        /// acquired, before execution begins.
        /// </summary>
        private void BootstrapperApp_CacheAcquireProgress(object sender, CacheAcquireProgressEventArgs e)
        {
            if (_cancelRequested)
            {
                e.Result = Result.Cancel;
            }

            LogMessage(string.Format("CacheAcquireProgress  Progress: {0},  PackageOrContainerId: {1},  PayloadId: {2}",
                e.Progress, e.PackageOrContainerId, e.PayloadId));
        }

        /// <summary>
        /// Each error overwrites the previous one, so the completion page shows the latest message.
        /// A non-null _errorMessage also makes the log link visible there.
        /// </summary>
        private void BootstrapperApp_Error(object sender, ErrorEventArgs e)
        {
            _errorMessage = e.ErrorMessage;
            LogMessageError("******* Error: " + e.ErrorMessage);
        }

        private void BootstrapperApp_UnregisterComplete(object sender, UnregisterCompleteEventArgs e)
        {
            LogMessage(string.Format("UnregisterComplete  Status: {0}", e.Status));
        }
    }
}
