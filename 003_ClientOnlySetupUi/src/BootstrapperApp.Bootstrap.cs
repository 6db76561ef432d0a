/*
 * Handles the engine's detect, plan and execute callbacks for the client-only setup. Each callback
 * is logged, and the wizard screens and the progress form are driven from them. During detection,
 * DetectRelatedBundle records a downgrade and the installed version, and DetectPackageComplete
 * decides install or uninstall. DetectComplete then reads these shared fields to pick the first
 * screen or the error page. After the user finishes, PlanComplete starts Apply, and the execute
 * callbacks update the progress form and return Cancel once _cancelRequested is set. Handlers that
 * touch controls first re-invoke themselves on the main form's UI thread.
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
        /// Runs after the per-package and related-bundle detect callbacks, so _downgrade,
        /// _installedVersion and _uninstall are already set here. The checks run in order. A
        /// downgrade ends on the error page. Otherwise uninstall mode shows the uninstall screen,
        /// except in after-upgrade mode, and install mode shows the licence screen. In
        /// after-upgrade mode, uninstall planning then starts without waiting for a click.
        /// </summary>
        private void BootstrapperApp_DetectComplete(object sender, DetectCompleteEventArgs e)
        {
            if (Builder.FormMain.InvokeRequired)
            {
                // BeginInvoke queues the call on the UI thread without blocking the engine thread;
                // the re-entered call then passes the InvokeRequired check.
                Builder.FormMain.BeginInvoke(new EventHandler<DetectCompleteEventArgs>(BootstrapperApp_DetectComplete),
                                             new object[] { sender, e });
                return;
            }

            LogMessage(string.Format("DetectComplete (Status: {0})", e.Status));

            if (_downgrade)
            {
                // Cleared so that a later DetectComplete in the same session does not show the
                // downgrade error again.
                _downgrade = false;
                // The localized text takes the installed version as its {0} argument;
                // ShowCompletion(Result.Error) puts this text in the error field of the completion
                // page.
                _errorMessage = string.Format(CoordinatorText.GetText(TextId.Message_DowngradeNotAllowed), _installedVersion);
                LogMessage(_errorMessage);
                ShowCompletion(Result.Error);
                return;
            }

            LogMessage(string.Format("_Uninstall = {0} _uninstallingAfterUpgrade = {1}", _uninstall, _uninstallingAfterUpgrade));

            if (_uninstall)
            {
                if (_uninstallingAfterUpgrade == false)
                {
                    Builder.CoordinatorMain.ShowScreen(Builder.Form1_Uninstall);
                }
            }
            else
            {
                Builder.CoordinatorMain.ShowScreen(Builder.Form1_Eula);
            }

            // DoRun places the window off-screen in this mode, so uninstall is planned here
            // directly through the same handler the coordinator's uninstall event uses.
            if (_uninstallingAfterUpgrade)
            {
                CoordinatorMain_UninstallClicked();
            }
            LogMessage("DetectComplete finished");
        }

        /// <summary>
        /// Only logs; a forward-compatible bundle changes no state here.
        /// </summary>
        private void BootstrapperApp_DetectForwardCompatibleBundle(object sender, DetectForwardCompatibleBundleEventArgs e)
        {
            LogMessage(string.Format("DetectForwardCompatibleBundle (BundleId: {0})", e.BundleId));
            LogMessage(string.Format("  BundleTag: {0}   PerMachine: {1}", e.BundleTag, e.PerMachine));
            LogMessage(string.Format("  RelationType: {0}", e.RelationType));
            LogMessage(string.Format("  Version: {0}", e.Version));
        }

        /// <summary>
        /// Uses the blocking Invoke, so the engine thread waits until _uninstall has been set on
        /// the UI thread before detection goes on.
        /// </summary>
        private void BootstrapperApp_DetectPackageComplete(object sender, DetectPackageCompleteEventArgs e)
        {
            if (Builder.FormMain.InvokeRequired)
            {
                Builder.FormMain.Invoke(
                    new EventHandler<DetectPackageCompleteEventArgs>(BootstrapperApp_DetectPackageComplete),
                    new object[] { sender, e });
                return;
            }

            LogMessage(string.Format("DetectPackageComplete ({0})", e.PackageId));
            LogMessage(string.Format("  State: {0}     Status: {1}", e.State, e.Status));

            // Only this package decides install versus uninstall; every other package is just
            // logged.
            if (e.PackageId != "ClientOnlySetup.msi")
            {
                // Not concerned with this package
                return;
            }

            // Present, Obsolete and Superseded all mean some copy of the MSI is on the machine, so
            // the run becomes an uninstall. Absent or any other state means install. Each callback
            // for this package overwrites the flag.
            _uninstall = (e.State == PackageState.Present || e.State == PackageState.Obsolete ||
                          e.State == PackageState.Superseded);

            if (_uninstall)
            {
                LogMessage("Product will be uninstalled.");
            }
            else
            {
                LogMessage("Product will be installed.");
            }
        }

        private void BootstrapperApp_DetectPriorBundle(object sender, DetectPriorBundleEventArgs e)
        {
            LogMessage(string.Format("DetectPriorBundle (BundleId: {0})", e.BundleId));
        }

        private bool _downgrade;
        private Version _installedVersion;

        /// <summary>
        /// Each related bundle overwrites _downgrade and _installedVersion, so DetectComplete acts
        /// on the last one reported. The registry lookups only enrich the log line. When the
        /// Installer\Dependencies entry for the product code has a DisplayName, the line gets a
        /// suffix such as "(Client installer, build 1.2)". Otherwise the suffix stays empty.
        /// </summary>
        private void BootstrapperApp_DetectRelatedBundle(object sender, DetectRelatedBundleEventArgs e)
        {
            _downgrade = e.Operation == RelatedOperation.Downgrade;
            _installedVersion = e.Version;

            var dependenyName = "";
            var dependencyDisplayName = GetRegistryKeyValue(RegistryHive.ClassesRoot,
                @"Installer\Dependencies",
                e.ProductCode,
                "DisplayName");

            var dependencyVersion = GetRegistryKeyValue(RegistryHive.ClassesRoot,
                @"Installer\Dependencies",
                e.ProductCode,
                "Version");

            if (dependencyDisplayName != null)
            {
                dependenyName = string.Format("({0} installer, build {1})", dependencyDisplayName, dependencyVersion);
            }

            LogMessage(string.Format("DetectRelatedBundle ({0})", e.BundleTag));
            LogMessage(string.Format("  Product code: {0} {1}", e.ProductCode, dependenyName));
            LogMessage(string.Format("  Operation: {0}  Version: {1}", e.Operation, e.Version));
            LogMessage(string.Format("  Relation type: {0}", e.RelationType));
        }

        /// <summary>
        /// Logs a related MSI. When the product code maps to a product known to ProductKeys, its
        /// name and version are logged too; an unknown code ends the handler after the generic
        /// lines.
        /// </summary>
        private void BootstrapperApp_DetectRelatedMsiPackage(object sender, DetectRelatedMsiPackageEventArgs e)
        {
            var dependenyName = "";
            var dependencyDisplayName = GetRegistryKeyValue(RegistryHive.ClassesRoot,
                @"Installer\Dependencies",
                e.PackageId,
                "DisplayName");

            var dependencyVersion = GetRegistryKeyValue(RegistryHive.ClassesRoot,
                @"Installer\Dependencies",
                e.PackageId,
                "Version");

            if (dependencyDisplayName != null)
            {
                dependenyName = string.Format("{0} installer, build {1}", dependencyDisplayName, dependencyVersion);
            }

            LogMessage(string.Format("DetectRelatedMsiPackage"));
            LogMessage(string.Format("  Product code: {0} ({1})", e.ProductCode, dependenyName));
            LogMessage(string.Format("  Operation: {0}  Version: {1}", e.Operation, e.Version));

            var productInfo = ProductKeys.FindProductInfo(e.ProductCode);

            if (productInfo == null)
            {
                // Not found
                return;
            }

            LogMessage(string.Format("  Product: {0}", productInfo.ProductNameAndVersion));
        }

        private void BootstrapperApp_DetectUpdate(object sender, DetectUpdateEventArgs e)
        {
            LogMessage(string.Format("DetectUpdate (Title: {0})", e.Title));
            LogMessage(string.Format("  Content: {0}", e.Content));
            LogMessage(string.Format("  ContentType: {0}", e.ContentType));
            LogMessage(string.Format("  Size: {0}", e.Size));
            LogMessage(string.Format("  Summary: {0}", e.Summary));
            LogMessage(string.Format("  UpdateLocation: {0}", e.UpdateLocation));
            LogMessage(string.Format("  Version: {0}", e.Version));
        }

        /// <summary>
        /// Switches the progress bar from the marquee set during planning to block mode, since
        /// percentages arrive from here on. A pending cancel is returned to the engine as
        /// Result.Cancel at this first execute callback.
        /// </summary>
        private void BootstrapperApp_ExecuteBegin(object sender, ExecuteBeginEventArgs e)
        {
            if (Builder.FormMain.InvokeRequired)
            {
                Builder.FormMain.Invoke(
                    new EventHandler<ExecuteBeginEventArgs>(BootstrapperApp_ExecuteBegin),
                    new object[] { sender, e });
                return;
            }

            if (_cancelRequested)
            {
                e.Result = Result.Cancel;
            }

            Builder.FormProgress.progressBar.Style = ProgressBarStyle.Blocks;
            LogMessage(string.Format("ExecuteBegin (packages {0})", e.PackageCount));
        }

        private void BootstrapperApp_ExecuteComplete(object sender, ExecuteCompleteEventArgs e)
        {
            LogMessage(string.Format("ExecuteComplete (Status: {0})", e.Status));
            LogMessage("-------------------------");
        }

        /// <summary>
        /// Writes the package id, the engine's result, the number of locked files and their names
        /// joined by commas to the error log.
        /// </summary>
        private void BootstrapperApp_ExecuteFilesInUse(object sender, ExecuteFilesInUseEventArgs e)
        {
            LogMessageError(string.Format("ExecuteFilesInUse - installation aborted"));
            LogMessageError(string.Format("  PackageId: {0}", e.PackageId));
            LogMessageError(string.Format("  Result: {0}", e.Result));
            LogMessageError(string.Format("  Files: {0}", e.Files.Count));
            LogMessageError(string.Format("  Filenames: {0}", string.Join(",", e.Files)));
        }

        /// <summary>
        /// Logs every MSI message but updates the progress text only for ActionStart messages. Such
        /// a message needs at least two data fields with a non-empty second field. That second
        /// field's text is copied to both the progress form and the messages form.
        /// </summary>
        private void BootstrapperApp_ExecuteMsiMessage(object sender, ExecuteMsiMessageEventArgs e)
        {
            if (Builder.FormMain.InvokeRequired)
            {
                Builder.FormMain.Invoke(
                    new EventHandler<ExecuteMsiMessageEventArgs>(BootstrapperApp_ExecuteMsiMessage),
                    new object[] { sender, e });
                return;
            }

            if (_cancelRequested)
            {
                e.Result = Result.Cancel;
            }

            var logMessage = string.Format("ExecuteMsiMessage  Type: {0}   Message: {1}  DisplayParameters: {2} ",
                e.MessageType, e.Message, e.DisplayParameters);
            LogMessage(logMessage);

            var status = e.MessageType;
            if (status != InstallMessage.ActionStart)
            {
                return;
            }

            // Guards the e.Data[1] read below; a message with fewer fields would index out of
            // range.
            if (e.Data.Count < 2)
            {
                return;
            }

            // First value is the action
            if (string.IsNullOrEmpty(e.Data[1]))
            {
                return;
            }

            string progressMessage = e.Data[1];
            Builder.FormProgress.ProgressMessage = progressMessage;
            Builder.FormMessages.ProgressMessage = progressMessage;
        }

        /// <summary>
        /// Only sets e.Result on cancel and logs. The package is described by its dependency
        /// DisplayName and version when these are registered, otherwise by the bare package id.
        /// </summary>
        private void BootstrapperApp_ExecutePackageBegin(object sender, ExecutePackageBeginEventArgs e)
        {
            if (_cancelRequested)
            {
                e.Result = Result.Cancel;
            }

            var dependenyName = "";
            var dependencyDisplayName = GetRegistryKeyValue(RegistryHive.ClassesRoot,
                @"Installer\Dependencies",
                e.PackageId,
                "DisplayName");

            var dependencyVersion = GetRegistryKeyValue(RegistryHive.ClassesRoot,
                @"Installer\Dependencies",
                e.PackageId,
                "Version");

            if (dependencyDisplayName != null)
            {
                dependenyName = string.Format("{0} installer, version {1}", dependencyDisplayName, dependencyVersion);
            }
            else
            {
                dependenyName = e.PackageId;
            }

            LogMessage(string.Format("ExecutePackageBegin"));
            LogMessage(string.Format("  PackageId: {0}  ({1})", e.PackageId, dependenyName));
            LogMessage(string.Format("  ShouldExecute: {0}", e.ShouldExecute));
        }

        /// <summary>
        /// A restart needed by the .NET Framework 4.6.1 package is answered with Result.Restart.
        /// _isRestartRequired then makes ShowCompletionInstall show the reboot text instead of the
        /// normal success message.
        /// </summary>
        private void BootstrapperApp_ExecutePackageComplete(object sender, ExecutePackageCompleteEventArgs e)
        {
            if (_cancelRequested)
            {
                e.Result = Result.Cancel;
            }

            LogMessage(string.Format("ExecutePackageCompleteEventArgs = {0}", e.Restart.ToString()));
            if (e.PackageId == "Dot_Net_Framework_461_Full" && e.Restart == ApplyRestart.RestartRequired)
            {
                e.Result = Result.Restart;
                _isRestartRequired = true;

            }

            // The main MSI is recognised by a package id that parses as a GUID; the message is
            // logged only for a status-0 result during an install run.
            Guid guid;
            if (_uninstall == false &&
                e.Status == 0 &&
                Guid.TryParse(e.PackageId, out guid))
            {
                LogMessage("Main MSI package installed successfully, updating encryption keys...");
            }

            LogMessage(string.Format("ExecutePackageComplete (Package: {0}  Status: {1})", e.PackageId, e.Status));
        }

        /// <summary>
        /// The progress bar and caption change only when the percentage differs from the last one
        /// shown.
        /// </summary>
        private void BootstrapperApp_ExecuteProgress(object sender, ExecuteProgressEventArgs e)
        {
            if (Builder.FormMain.InvokeRequired)
            {
                Builder.FormMain.Invoke(
                    new EventHandler<ExecuteProgressEventArgs>(BootstrapperApp_ExecuteProgress),
                    new object[] { sender, e });
                return;
            }

            if (_cancelRequested)
            {
                e.Result = Result.Cancel;
            }

            // _lastProgressValue starts at -1, so a first report of 0 passes. For a sequence 0, 0,
            // 7, the form is updated for 0 and 7 and the second 0 is skipped.
            if (e.ProgressPercentage == _lastProgressValue)
            {
                // Filter out duplicate messages
                return;
            }

            var logMessage = string.Format("ExecuteProgress: {0}", e.ProgressPercentage);
            LogMessage(logMessage);

            Guid guid;
            // Package ids that parse as a GUID are shown to the user as "Setup.msi"; other ids go
            // into the processing text as they are.
            if (Guid.TryParse(e.PackageId, out guid))
            {
                Builder.FormProgress.ProgressMessage = string.Format(CoordinatorText.GetText(TextId.FormProgress_ProcessingMessage), "Setup.msi");
            }
            else
            {
                Builder.FormProgress.ProgressMessage = string.Format(CoordinatorText.GetText(TextId.FormProgress_ProcessingMessage), e.PackageId);
            }

            Builder.FormProgress.ProgressValue = e.ProgressPercentage;
            _lastProgressValue = e.ProgressPercentage;
        }

        /// <summary>
        /// Called when planning ends, both for install (planned by Install) and for uninstall
        /// (planned by CoordinatorMain_UninstallClicked). A negative HRESULT status leaves the
        /// handler before Apply is called.
        /// </summary>
        private void BootstrapperApp_PlanComplete(object sender, PlanCompleteEventArgs e)
        {
            if (Builder.FormMain.InvokeRequired)
            {
                Builder.FormMain.Invoke(
                    new EventHandler<PlanCompleteEventArgs>(BootstrapperApp_PlanComplete),
                    new object[] { sender, e });
                return;
            }

            LogMessage(string.Format("PlanComplete (Status: {0})", e.Status));

            if (e.Status < 0)
            {
                return;
            }

            LogMessage("-------------------------");
            LogMessage("Applying changes");
            // The main form's handle becomes the parent window for any engine UI during apply;
            // ApplyComplete reports the outcome.
            Engine.Apply(Builder.FormMain.Handle);
        }

        private void BootstrapperApp_PlanMsiFeature(object sender, PlanMsiFeatureEventArgs e)
        {
            LogMessage(string.Format("PlanMsiFeature ({0}  state: {1})", e.FeatureId, e.State));
        }

        private void BootstrapperApp_PlanPackageBegin(object sender, PlanPackageBeginEventArgs e)
        {
            LogMessage(string.Format("PlanPackageBegin ({0}  state: {1}", e.PackageId, e.State));
        }

        private void BootstrapperApp_PlanPackageComplete(object sender, PlanPackageCompleteEventArgs e)
        {
            LogMessage(string.Format("PlanPackageComplete (PackageId: {0})", e.PackageId));
            LogMessage(string.Format("  Execute: {0}  Requested: {1}", e.Execute, e.Requested));
            LogMessage(string.Format("  Rollback: {0}  State: {1}", e.Rollback, e.State));
            LogMessage(string.Format("  Status: {0}", e.Status));
        }

        /// <summary>
        /// Logs a related bundle's planned state, labelled from its Installer\Dependencies registry
        /// entry when one exists.
        /// </summary>
        private void BootstrapperApp_PlanRelatedBundle(object sender, PlanRelatedBundleEventArgs e)
        {
            var dependenyName = "";
            var dependencyDisplayName = GetRegistryKeyValue(RegistryHive.ClassesRoot,
                @"Installer\Dependencies",
                e.BundleId,
                "DisplayName");

            var dependencyVersion = GetRegistryKeyValue(RegistryHive.ClassesRoot,
                @"Installer\Dependencies",
                e.BundleId,
                "Version");

            if (dependencyDisplayName != null)
            {
                dependenyName = string.Format("{0} installer, version {1}", dependencyDisplayName, dependencyVersion);
            }

            LogMessage(string.Format("PlanRelatedBundle"));
            LogMessage(string.Format("  BundleId: {0} ({1})", e.BundleId, dependenyName));
            LogMessage(string.Format("  State: {0}", e.State));
        }

        /// <summary>
        /// Only logs; the planned state is left unchanged.
        /// </summary>
        private void BootstrapperApp_PlanTargetMsiPackage(object sender, PlanTargetMsiPackageEventArgs e)
        {
            LogMessage(string.Format("PlanTargetMsiPackage (PackageId: {0})", e.PackageId));
            LogMessage(string.Format("  ProductCode: {0}", e.ProductCode));
            LogMessage(string.Format("  State: {0}", e.State));
        }
    }
}
