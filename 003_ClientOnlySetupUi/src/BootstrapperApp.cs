/*
 * Hosts the managed bootstrapper UI. Run performs the startup checks, wires the coordinator and
 * engine events, and shows the main form modally; the form's Load event starts detection. The
 * user's choices pass from the coordinator through SaveUserSelectionsFromUi into stored properties
 * and an engine variable before Install asks the engine to plan. ShowCompletion turns a Result
 * plus the shared _uninstall, _errorMessage and _isRestartRequired fields into the completion
 * page, and in after-upgrade mode also closes the main form. Log lines go both to the messages
 * form and to the engine log.
 */
using CustomActionLibrary;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using LogLevel = Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel;

namespace ClientOnlySetupUi
{
    public partial class BootstrapperApp : BootstrapperApplication
    {
        private delegate void StringHandler(string message);

        /// <summary>
        /// The three checks show their own message and call Engine.Quit, so a true result here only
        /// tells Run to stop. The named mutex is created requesting initial ownership. If another
        /// process already holds it, the zero-timeout WaitOne returns false at once and this run
        /// enters after-upgrade mode.
        /// </summary>
        protected override void Run()
        {
            Builder.Build();

            Binder.Bind();

            if (!IsAdministrator)
            {
                return;
            }

            if (IsTruNavRunning)
            {
                return;
            }

            // Do not permit install if TruNav Server is installed on this machine
            if (IsServerInstalled)
            {
                return;
            }

            var productInfo = ProductKeys.LatestProductInfo;
            var logMessage = string.Format("Launching bootstrapper for TruNav version {0}", productInfo.FullProductVersion);
            LogMessage(logMessage);
            LogMessage("-------------------------");

            Builder.CoordinatorMain.StatusMessage += this.CoordinatorMain_StatusMessage;
            Builder.CoordinatorMain.UiCompleted += this.CoordinatorMain_UiCompleted;
            Builder.CoordinatorMain.UserCanceled += this.CoordinatorMain_UserCanceled;
            Builder.CoordinatorMain.UninstallClicked += this.CoordinatorMain_UninstallClicked;

            AddBootstrapEventHandlers();

            var mutex = new System.Threading.Mutex(true, @"{20001225-AAAA-BBBB-CCCC-DEC252000000}");

            try
            {
                // True only when the mutex could not be acquired without waiting, that is, when
                // another process owns it.
                _uninstallingAfterUpgrade = !mutex.WaitOne(TimeSpan.Zero, true);

                DoRun();

                if (mutex != null)
                {
                    mutex.ReleaseMutex();
                }
            }
            catch (System.ApplicationException ex)
            {
                LogMessageError(ex.Message);
            }
            catch (System.Exception ex)
            {
                LogMessageError(ex.Message);
            }
        }

        /// <summary>
        /// Reading this property has effects when a match is found. It sets the error text, shows
        /// the main form modally with the completion page, and quits the engine with 0 if the form
        /// closes with OK, otherwise 1. A match is a product that ProductKeys marks as
        /// client-server and whose GUID names a key found under the Uninstall registry path.
        /// </summary>
        private bool IsServerInstalled
        {
            get
            {
                foreach (var guid in ProductKeys.AllGuids)
                {
                    var productInfo = ProductKeys.FindProductInfo(guid);
                    if (productInfo.IsClientServer && RegistryInfo.KeyExists(TruNavRegistryPath, guid))
                    {
                        LogMessage(string.Format("Product TruNav server {0} with guid found: {1}", productInfo.FullProductVersion, guid));
                        _errorMessage = string.Format(CoordinatorText.GetText(TextId.Message_TruNavServerFound), productInfo.FullProductVersion);
                        // Load starts Engine.Detect, so the detect callbacks still run while the
                        // error page is shown.
                        Builder.FormMain.Load += FormMain_Load;
                        ShowCompletion(Result.Error);

                        var exitCode = (Builder.FormMain.ShowDialog() == DialogResult.OK) ? 0 : 1;
                        Engine.Quit(exitCode);
                        return true;
                    }
                }
                return false;
            }
        }

        private const string TruNavRegistryPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";
        /// <summary>
        /// -1 is below any percentage, so the first progress report is not filtered out as a
        /// duplicate.
        /// </summary>
        private int _lastProgressValue = -1;

        /// <summary>
        /// Everything after startup happens inside ShowDialog through event handlers. The call
        /// returns once the form closes or its DialogResult is set. OK maps to exit code 0 and
        /// anything else to 1.
        /// </summary>
        private void DoRun()
        {
            if (_uninstallingAfterUpgrade)
            {
                // Placing the window at x = -1000 keeps it off-screen while the after-upgrade
                // uninstall runs.
                Builder.FormMain.Location = new System.Drawing.Point(-1000, 0);
            }

            Builder.FormMain.Load += FormMain_Load;
            Builder.CoordinatorMain.ShowScreen(Builder.FormProgress);
            // The marquee shows during detect and plan, which give no percentage; ExecuteBegin
            // switches it to blocks.
            Builder.FormProgress.progressBar.Style = ProgressBarStyle.Marquee;

            var eventArgs = Builder.FormMain.ShowDialog();

            var exitCode = (eventArgs == DialogResult.OK) ? 0 : 1;
            var logMessage = string.Format("Closing down TruNav bootstrapper UI. Result: {0}  DialogResult: {1}", exitCode, eventArgs);
            LogMessage(logMessage);

            Engine.Quit(exitCode);
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            Engine.Detect();
        }

        /// <summary>
        /// Runs when the wizard finishes: it saves the selections, renames the settings file, then
        /// starts install planning.
        /// </summary>
        private void CoordinatorMain_UiCompleted()
        {
            SaveUserSelectionsFromUi();
            // Rename the user setup file so we can install from the copy
            UserProperties.RenameInstallerSettingFile("TruNav.settings", "TruNavCopy.settings");
            Install();
        }

        private bool _isRestartRequired;
        private bool _encryptionKeysUpdated;

        /// <summary>
        /// The chosen folder goes to the engine as the string variable
        /// MyApplicationMsiInstallFolder and into the stored properties, together with Burn's
        /// WixBundleOriginalSource path. The database and mode flags are fixed values. Only the
        /// folder, the port and the delete-on-uninstall choice vary.
        /// </summary>
        private void SaveUserSelectionsFromUi()
        {
            LogMessage("Saving TruNav properties in registry");

            var coordinator = Builder.CoordinatorMain;

            var userProperties = new UserProperties();
            Engine.StringVariables["MyApplicationMsiInstallFolder"] = coordinator.InstallationFolder;
            userProperties.InstallationFolder = coordinator.InstallationFolder;
            userProperties.ClientOnlySetupFilePath = Engine.StringVariables["WixBundleOriginalSource"];

            userProperties.WebServicePort = GetWebServicePort();

            userProperties.IsStandAloneMode = false;

            userProperties.UseInternalDatabase = true;
            userProperties.UseExistingDatabase = true;
            userProperties.UseSqlServerAuthentication = false;

            userProperties.IsTypicalInstallation = false;

            userProperties.DeleteAllDataOnUninstall = coordinator.DeleteAllDataOnUninstall;

            userProperties.Save();
        }

        /// <summary>
        /// The port comes from Firewall.FindFirstAvailablePort and is stored as returned.
        /// </summary>
        private int GetWebServicePort()
        {
            var firewall = new Firewall();
            return firewall.FindFirstAvailablePort();
        }

        /// <summary>
        /// Resets the progress form to an indeterminate marquee and asks for an install plan;
        /// PlanComplete then calls Apply.
        /// </summary>
        private void Install()
        {
            Builder.FormProgress.Caption = CoordinatorText.GetText(TextId.FormProgress_CaptionInstallingProduct);
            Builder.FormProgress.progressBar.Style = ProgressBarStyle.Marquee;
            LogMessage("-------------------------");
            Engine.Plan(LaunchAction.Install);
        }

        private bool _cancelRequested;

        /// <summary>
        /// Sets the flag that the execute and cache callbacks return to the engine as
        /// Result.Cancel, and shows the canceled page at once. ApplyComplete shows Cancel again if
        /// an apply fails afterwards.
        /// </summary>
        private void CoordinatorMain_UserCanceled()
        {
            LogMessageError("User canceled");   // Though we send it as an error, its actually standard behaviour to cancel the install
            LogMessage("-------------------------");
            _cancelRequested = true;
            ShowCompletion(Result.Cancel);
        }

        /// <summary>
        /// Called through the coordinator's UninstallClicked event and directly by DetectComplete
        /// in after-upgrade mode; PlanComplete then goes on to Apply.
        /// </summary>
        private void CoordinatorMain_UninstallClicked()
        {
            LogMessage("User clicked uninstall");
            Engine.Plan(LaunchAction.Uninstall);
        }

        /// <summary>
        /// Tries the 32-bit registry view first and falls back to the 64-bit view only when the
        /// 32-bit lookup gives null. A missing key and a non-string value both lead to the second
        /// try.
        /// </summary>
        private string GetRegistryKeyValue(RegistryHive hive, string path, string key, string value)
        {
            using (var baseKey = RegistryKey.OpenBaseKey(hive, RegistryView.Registry32))
            {
                var entry = GetRegistryKeyValue(baseKey, path, key, value);
                if (entry != null)
                {
                    return entry;
                }
            }

            using (var baseKey = RegistryKey.OpenBaseKey(hive, RegistryView.Registry64))
            {
                return GetRegistryKeyValue(baseKey, path, key, value);
            }
        }

        private string GetRegistryKeyValue(RegistryKey baseKey, string path, string key, string valueName)
        {
            // Path.Combine joins with a backslash; for example, Installer\Dependencies plus a
            // product code gives Installer\Dependencies\<product code>.
            string subkeyName = System.IO.Path.Combine(path, key);

            using (var subkey = baseKey.OpenSubKey(subkeyName))
            {
                if (subkey == null)
                {
                    return null;
                }

                // Non-string values, such as a DWORD, come back as null through the as cast.
                return subkey.GetValue(valueName) as string;
            }
        }

        /// <summary>
        /// _uninstall is set when the main MSI is detected; _uninstallingAfterUpgrade is set in Run
        /// from the mutex.
        /// </summary>
        private bool _uninstall;
        private bool _uninstallingAfterUpgrade;

        /// <summary>
        /// Captions start with the operation name chosen from _uninstall. Ok and None defer to
        /// ShowCompletion(), which can still show failure when _errorMessage is set. Error, Cancel
        /// and Abort show a red caption with the no-changes text, and any other Result shows the
        /// unexpected-termination caption with the Result's name.
        /// </summary>
        private void ShowCompletion(Result result)
        {
            string installOrUninstallOperation;
            if (_uninstall == false)
            {
                installOrUninstallOperation = CoordinatorText.GetText(TextId.Form3_Completion_OperationInstallation);
            }
            else
            {
                installOrUninstallOperation = CoordinatorText.GetText(TextId.Form3_Completion_OperationUninstallation);
            }

            var operationResult = installOrUninstallOperation;

            LogMessage(string.Format("{0} ended (Result: {1})", operationResult, result));

            var noChangesMade = CoordinatorText.GetText(TextId.Form3_Completion_NoChangesMadeMessage);

            switch (result)
            {
                case Result.Error:
                    var resultFailed = CoordinatorText.GetText(TextId.Form3_Completion_ResultFailed);
                    Builder.Form3_Completion.ShowCaption(operationResult + " " + resultFailed, System.Drawing.Color.Red);
                    Builder.Form3_Completion.Message = noChangesMade;
                    Builder.Form3_Completion.ErrorMessage = _errorMessage;
                    Builder.Form3_Completion.linkLabelViewInstallationLog.Visible = true;
                    break;
                case Result.None:
                case Result.Ok:
                    ShowCompletion();
                    break;
                case Result.Cancel:
                    {
                        var resultCanceled = CoordinatorText.GetText(TextId.Form3_Completion_ResultCanceled);
                        Builder.Form3_Completion.ShowCaption(string.Format("{0} {1}", operationResult, resultCanceled), System.Drawing.Color.Red);
                        Builder.Form3_Completion.Message = noChangesMade;
                        Builder.Form3_Completion.linkLabelViewInstallationLog.Visible = true;
                    }
                    break;
                case Result.Abort:
                    {
                        var resultAborted = CoordinatorText.GetText(TextId.Form3_Completion_ResultAborted);
                        Builder.Form3_Completion.ShowCaption(string.Format("{0} {1}", operationResult, resultAborted), System.Drawing.Color.Red);
                        Builder.Form3_Completion.Message = noChangesMade;
                        Builder.Form3_Completion.linkLabelViewInstallationLog.Visible = true;
                    }
                    break;
                default:
                    Builder.Form3_Completion.ShowCaption(CoordinatorText.GetText(TextId.Form3_Completion_UnexpectedTermination), System.Drawing.Color.Red);
                    Builder.Form3_Completion.ErrorMessage = result.ToString();
                    Builder.Form3_Completion.linkLabelViewInstallationLog.Visible = true;
                    break;
            }

            Builder.CoordinatorMain.ShowScreen(Builder.Form3_Completion);

            // If we are in the middle of uninstalling an upgrade because we launched
            // the original version we simply pretend we did schedule all of the uninstallation
            // actions, send the close message and display no error. This way we appear to be closing
            // because the side by side install that triggered the upgrade has finished
            if (_uninstallingAfterUpgrade)
            {
                Builder.Form3_Completion.Close();

                // Setting DialogResult on the modal main form ends ShowDialog in DoRun, which
                // turns OK into exit code 0 and Abort into 1.
                switch (result)
                {
                    case Result.Ok:
                    case Result.None:
                        Builder.FormMain.DialogResult = DialogResult.OK;
                        break;
                    default:
                        Builder.FormMain.DialogResult = DialogResult.Abort;
                        break;
                }
            }
        }

        /// <summary>
        /// Picks the install or uninstall text; the log link is shown only when an error message
        /// was recorded.
        /// </summary>
        private void ShowCompletion()
        {
            if (_uninstall)
            {
                ShowCompletionUninstall();
            }
            else
            {
                ShowCompletionInstall();
            }
            Builder.Form3_Completion.linkLabelViewInstallationLog.Visible = (_errorMessage != null);
        }

        private string _errorMessage;

        private void ShowCompletionUninstall()
        {
            if (_errorMessage == null)
            {
                Builder.Form3_Completion.ShowCaption(CoordinatorText.GetText(TextId.Form3_CompletionCaption_ProductUninstalled), System.Drawing.Color.Black);
                Builder.Form3_Completion.Message = CoordinatorText.GetText(TextId.Form3_Completion_TruNavRemovedMessage);
                Builder.Form3_Completion.ShowSuccessIcon = true;
            }
            else
            {
                Builder.Form3_Completion.ShowCaption(CoordinatorText.GetText(TextId.Form3_Completion_TruNavProductNotUninstalled), System.Drawing.Color.Red);
                Builder.Form3_Completion.ErrorMessage = _errorMessage;
            }
        }

        /// <summary>
        /// With no recorded error the page shows success. The reboot text replaces the normal
        /// message when a restart was flagged.
        /// </summary>
        private void ShowCompletionInstall()
        {
            if (_errorMessage == null)
            {
                Builder.Form3_Completion.ShowCaption(CoordinatorText.GetText(TextId.Form3_CompletionCaption_ProductInstalled), System.Drawing.Color.Black);

                if (_isRestartRequired)
                {
                    Builder.Form3_Completion.RebootMessage = CoordinatorText.GetText(TextId.FormCompletionCaption_ProductInstalledRequiresRestart);
                }
                else
                {
                    Builder.Form3_Completion.Message = CoordinatorText.GetText(TextId.Form3_CompletionMessage_ProductInstalled);
                }
                Builder.Form3_Completion.ShowSuccessIcon = true;
            }
            else
            {
                Builder.Form3_Completion.ShowCaption(CoordinatorText.GetText(TextId.Form3_CompletionCaption_ProductNotInstalled), System.Drawing.Color.Red);
                Builder.Form3_Completion.ErrorMessage = _errorMessage;
            }
        }

        private void CoordinatorMain_StatusMessage(string message)
        {
            LogMessage(message);
        }

        /// <summary>
        /// Each message goes to the messages form and, prefixed with "##### ", to the engine log at
        /// verbose level.
        /// </summary>
        private void LogMessage(string message)
        {
            Builder.FormMessages.LogMessage = message;
            LogEngineMessage(message);
        }

        private void LogMessageError(string message)
        {
            Builder.FormMessages.LogMessageError = message;
            LogEngineMessage(message);
        }

        /// <summary>
        /// Engine.Log is called only on the UI thread. Calls from other threads block in Invoke
        /// until the UI thread has written the message.
        /// </summary>
        private void LogEngineMessage(string message)
        {
            if (Builder.FormMain.InvokeRequired)
            {
                Builder.FormMain.Invoke(new StringHandler(LogEngineMessage), new object[] { message });
                return;
            }

            message = "##### " + message;
            Engine.Log(LogLevel.Verbose, message);
        }

        #region Checks

        /// <summary>
        /// Returns true for members of the built-in Administrators role. Otherwise it shows a
        /// message and quits the engine with exit code 3 before returning false.
        /// </summary>
        public bool IsAdministrator
        {
            get
            {
                if (new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator))
                {
                    return true;
                }

                MessageBox.Show(CoordinatorText.GetText(TextId.MessageBox_NotAdministrator));
                Engine.Quit(3);
                return false;
            }
        }

        /// <summary>
        /// Looks for running processes with the checked name. If any exist, it shows a message and
        /// quits the engine with exit code -1.
        /// </summary>
        private bool IsTruNavRunning
        {
            get
            {
                var processes = Process.GetProcessesByName("GaltebexNavigator");
                if (processes.Length == 0)
                {
                    return false;
                }

                MessageBox.Show(CoordinatorText.GetText(TextId.MessageBox_TruNavRunning));
                Engine.Quit(-1);
                return true;
            }
        }

        #endregion Checks
    }
}
