/*
 * Coordinates the main navigator window by routing menu, toolbar, status-bar and viewer-tab
 * actions through the static Builder to the panels, dialogs and other coordinators. Dialogs that
 * change server data first check that the server is online and that the level-2 settings check
 * passes. A single WinForms timer runs the idle auto-logout by swapping its Tick handler between a
 * once-a-minute idle check and a once-a-second watch while the warning is shown. On load,
 * standalone mode starts the embedded server and wires its events; client mode starts
 * last-activity polling instead. On close, the viewer tab layout is saved, polling and the server
 * are stopped, a logoff audit entry is written and the panels are disposed. Server connectivity
 * notifications switch the data adapter between Remote and RemoteOffline.
 */
using DeviceManager;
using MigraDoc.DocumentObjectModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.Server;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The coordinating class for the main GalteBex Navigator screen.
    /// UI code is broken out into seperate panels and this class provides coordination between them.
    /// </summary>
    public class CoordinatorMain
    {
        /// <summary>
        /// Holds the settings dialog from the most recent NavigatorPanel_ShowSettings call. Each
        /// call replaces it with a new instance.
        /// </summary>
        protected FormSettings _formSettings;
        /// <summary>
        /// Evaluated once, when the coordinator is constructed, from the keys held at that moment.
        /// Both Ctrl and Shift must be down. Pressing or releasing them later does not change the
        /// value.
        /// </summary>
        private bool _maintenanceMode = (Control.ModifierKeys & Keys.Control) == Keys.Control
                                        && (Control.ModifierKeys & Keys.Shift) == Keys.Shift;

        /// <summary>
        /// One timer serves both auto-logout phases. OnTick runs every minute to check idle time,
        /// and OnTick_Open runs every second while the warning form is open. Only one of the two
        /// handlers is subscribed at a time.
        /// </summary>
        private Timer _autoLogoffTimer = new Timer();
        private FormAutoLogoutWarning _autoLogoutWarningForm;
        /// <summary>
        /// Idle threshold that triggers the warning: the user's auto-logout interval minus the
        /// warning window. For example, an interval of 1800 becomes 1500. It stays 0 for
        /// administrators or when there is no current user, so the timer never starts.
        /// </summary>
        private int _autoLogoutIntervalInSeconds = 0;
        /// <summary>
        /// The warning window is 300 seconds. It is subtracted from the user's interval and also
        /// passed to FormAutoLogoutWarning as its countdown.
        /// </summary>
        private const int AUTOLOGOFF_WARNING_INTERVAL_SECONDS = 5*60;
        private const int AUTOLOGOFF_TIMER_INTERVAL_MILLISECONDS = 60 * 1000;
        public DateTime _lastStatusCheck = DateTime.Now; //Date of last status check
        
        /// <summary>
        /// Set just before the auto-closing message and ShutdownApplication in
        /// CoordinatorDataStore_LastActivityChangedUser. Later last-activity notifications then
        /// return early instead of starting a second shutdown.
        /// </summary>
        private bool _isShuttingdownApplicationInProgress;
        private string _appTitle = string.Empty;
        /// <summary>
        /// Captured from the main form's bounds when the coordinator is constructed, so
        /// Builder.FormMain must already exist. ViewerPanelMaximizeClicked later overwrites it with
        /// the screen working area.
        /// </summary>
        private Rectangle NormalSize = Builder.FormMain.Bounds;


        /// <summary>
        /// Initialise a new instance of the <see cref="CoordinatorMain"/> class.
        /// </summary>   
        public CoordinatorMain()
        {
             // Builder.StatusBar must exist before this coordinator is created, because its click
             // events are subscribed here.
             Builder.StatusBar.CpuClick += StatusBar_CpuClick;
             Builder.StatusBar.UserNameClick += StatusBar_UserNameClick;
        }

        private void StatusBar_CpuClick()
        {
            if (!_maintenanceMode) return;
        }
        private void StatusBar_UserNameClick()
        {
        }

        /// <summary>
        /// Any answer other than Yes, including closing the prompt, leaves the session untouched.
        /// CoordinatorLogin performs the actual logout.
        /// </summary>
        public void NavigatorPanel_Logout()
        {
            string logoutMessage = CoordinatorText.GetText(TextId.ToolbarLogoutPromptText);
            string logoutCaption = CoordinatorText.GetText(TextId.MessagePromptCaption);
            
            if (MessageBox.Show(logoutMessage, logoutCaption, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            Builder.CoordinatorLogin.Logout();
        }
        

        /// <summary>
        /// Refreshes the server setting before anything else, so the permission reads and the
        /// dialog see current values.
        /// </summary>
        public void NavigatorPanel_ShowSettings()
        {
            Builder.CoordinatorSettings.RefreshServerSetting();

            // All three permissions are read against the Server node type with id 0, not against a
            // specific device or folder.
            bool hasServerAuthority =
                Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0,
                                                                                       PermissionCodeEnum.
                                                                                           ConfigureServer);
            bool hasClientAuthority =
                Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0,
                                                                                       PermissionCodeEnum.
                                                                                           ConfigureClient);
            bool hasNotificationsAuthority =
                Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0,
                                                                           PermissionCodeEnum.CAN_CONFIGURE_NOTIFICATIONS);
            // The level-2 check runs after the permission reads but before any form is created.
            // When it returns false, no dialog is shown and nothing is saved.
            if (!Builder.CoordinatorController.IsSettingsRequiredLevel2Auth())
                return;

            _formSettings = new FormSettings();
            // While the server is offline, the server tabs stay hidden even for a user who has
            // ConfigureServer. The client tab follows client authority in both branches.
            if(Builder.CoordinatorDataStore.IsServerOffline)
            {
                _formSettings.ClientTabVisibile = hasClientAuthority;
                _formSettings.ServerTabsVisibile = false;
            }
            else
            {
                _formSettings.ClientTabVisibile = hasClientAuthority;
                _formSettings.ServerTabsVisibile = hasServerAuthority;
            }

            // The tab is shown when at least one device has UseUltraSyncSid set. The Select only
            // projects the SIDs, so the count equals the number of flagged devices.
            if(Builder.CoordinatorDataStore.Devices.Where(device => device.UseUltraSyncSid).Select(device => device.UltraSyncSid).ToList().Count > 0)
            {
                _formSettings.UltraSyncDeviceInfoTabVisibile = true;
            }
            else
            {
                _formSettings.UltraSyncDeviceInfoTabVisibile = false;
            }           

            //if user only has client auth (no access right)
            if (hasClientAuthority)
                _formSettings.SelectedTab = FormSettings.SettingsTab.Client;

            //store orginal value
            CameraOrder initalOrder = Builder.CoordinatorSettings.Machine.CameraOrder;

            // The dialog is modal and owned by the main form. Any result other than OK returns
            // here, so nothing is saved, the tree is not rebuilt and the server is not restarted.
            var dialogResult =_formSettings.ShowDialog(Builder.FormMain);

            if (dialogResult != DialogResult.OK)
                return;

            // The settings are saved before the camera order is compared with the value captured
            // before the dialog opened.
            Builder.CoordinatorSettings.Save();

            // caamera order changed so repopulate the device tree.
            if (initalOrder != Builder.CoordinatorSettings.Machine.CameraOrder)
            {
                // The device tree is rebuilt only when the camera order differs from its value
                // before the dialog.
                Builder.CoordinatorNavigator.RepopulateDeviceTree();
            }

            // In standalone mode the embedded server is started again after every accepted
            // settings change. The restart message stays on the status bar while Start runs and is
            // cleared afterwards.
            if (Builder.CoordinatorSettings.Machine.IsStandaloneMode)
            {
                    string restartingServerMsg = CoordinatorText.GetText(TextId.MessageRestartServer);

                    Builder.FormMain.ShowStatusMessage(restartingServerMsg);
                Builder.CoordinatorServer.Start();

                Builder.FormMain.ShowStatusMessage(string.Empty);
            }
        }

        /// <summary>
        /// When user setting dialog changed.
        /// </summary>
        ///
        public void NavigatorPanel_ShowUserSettings()
        {
            // User settings are handled entirely by CoordinatorUserSettings.
            Builder.CoordinatorUserSettings.UserSettingsShow();
        }
        
        /// <summary>
        /// Presents the audit history form when that feature is selected from the main menu.
        /// </summary>
        public void NavigatorPanel_ShowAuditSettings()
        {
            // Returns silently with the server offline; the user gets no message. The level-2
            // check must also pass before the audit history form opens.
            if (Builder.CoordinatorDataStore.IsServerOffline)
            {
                return;
            }

            if (!Builder.CoordinatorController.IsSettingsRequiredLevel2Auth())
                return;
            // The using block disposes the modal form once it closes.
            using (FormAuditHistory auditHistory = new FormAuditHistory())
            {
                auditHistory.ShowDialog(Builder.FormMain);
            }
        }

        /// <summary>
        /// Presents the Face detection history form when that feature is selected from the main menu.
        /// </summary>
        public void NavigatorPanel_ShowFaceDetectionSettings()
        {
            // Unlike the audit and event-action dialogs, this one opens without the offline or
            // level-2 checks.
            using (FaceDetection faceFormAudit = new FaceDetection())
            {
                faceFormAudit.ShowDialog(Builder.FormMain);
            }
        }

        /// <summary>
        /// Shows the event action settings.
        /// </summary>
        public void NavigatorPanel_ShowEventActionSettings()
        {
            // Requires an online server and a passed level-2 check, like the audit history.
            if (Builder.CoordinatorDataStore.IsServerOffline)
            {
                return;
            }

            if (!Builder.CoordinatorController.IsSettingsRequiredLevel2Auth())
                return;

            using (FormEventActions frm = new FormEventActions())
            {
                if (frm.ShowDialog(Builder.FormMain) == DialogResult.OK)
                {
                    // Only an OK result in standalone mode makes the embedded server handle the
                    // last-activity-changed logical events again. In client mode nothing further
                    // happens here.
                    if (Builder.CoordinatorSettings.Machine.IsStandaloneMode)
                    {
                        Builder.CoordinatorServer.HandleLastActivityChangedLogicalEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Shows the group and user form.
        /// </summary>
        public void NavigatorPanel_ShowGroupsAndUsers()
        {
            // Requires an online server and a passed level-2 check before the form is created.
            if (Builder.CoordinatorDataStore.IsServerOffline)
            {
                return;
            }

            if (!Builder.CoordinatorController.IsSettingsRequiredLevel2Auth())
                return;

            using (FormGroupsAndUsers frm = new FormGroupsAndUsers())
            {
                frm.ShowDialog(Builder.FormMain);
            }
        }

        /// <summary>
        /// Launches the help form when appropriate selection made from the main menu.
        /// </summary>
        public void NavigatorPanel_ShowHelp()
        {
            // The help form's three events are routed to this coordinator's handlers while the
            // dialog is open. The form is disposed afterwards.
            using (FormHelp frm = new FormHelp())
            {
                frm.ShowHelp += FormHelp_ShowHelp;
                frm.ShowCustomHelp += FormHelp_ShowCustomHelp;
                frm.ShowEula += FormHelp_ShowEula;
                frm.ShowDialog(Builder.FormMain);
            }
        }

        /// <summary>
        /// Shows the tasks form when that menu toolbar choice is selected.
        /// </summary>
        public void NavigatorPanel_ShowTasks()
        {
            // FormTasks is a shared instance from Builder shown modeless, not a new form per call.
            Builder.FormTasks.Show();
        }

        /// <summary>
        /// Shows the recurring tasks form when that menu toolbar choice is selected.
        /// </summary>
        public void NavigatorPanel_ShowRecurringTasks()
        {
            // FormRecurringTasks is likewise a shared instance shown modeless.
            Builder.FormRecurringTasks.Show();
        }

      
        /// <summary>
        /// Shows the Storage calc form when that menu toolbar choice is selected.
        /// </summary>
        public void NavigatorPanel_ShowStorageCalc()
        {
            // The storage calculator belongs to the DeviceManager library's own Builder. Its owner
            // is set to the main form, and LoadData is called with null before it is shown.
            DeviceManager.Builder.FormStorageCalculator.Owner = Builder.FormMain;
            DeviceManager.Builder.FormStorageCalculator.LoadData(null);
            DeviceManager.Builder.FormStorageCalculator.Show();
        }

        /// <summary>
        /// Shows the device manager form when that menu toolbar choice is selected.
        /// </summary>
        public void NavigatorPanel_ShowDeviceManager()
        {
            // Before the device manager is shown, the discovery form receives the devices already
            // in the navigator. The status message is cleared and the device manager list is
            // refreshed.
            DeviceManager.Builder.FormDeviceDiscovery.ExistingDeviceList = Builder.CoordinatorNavigator.GetExistingDevices();
            DeviceManager.Builder.FormMain.Owner = Builder.FormMain;
            DeviceManager.Builder.FormMain.ClearStatusMessage();
            Builder.CoordinatorNavigator.RefreshDeviceManagerList();
            DeviceManager.Builder.FormMain.Show();
        }

        /// <summary>
        /// The license dialog is modal and disposed on close.
        /// </summary>
        public void NavigatorPanel_ShowLicenseFeature()
        {
            using (FormLicense frm = new FormLicense())
            {
                frm.ShowDialog(Builder.FormMain);
            }
        }

        public void NavigatorPanel_ShowBookmarkManager()
        {
            // When the bookmark manager is already visible the call returns without any further
            // action. Otherwise its owner is set to the main form before Show.
            if(Builder.FormBookmarkManager.Visible)
                return;

            Builder.FormBookmarkManager.Owner = Builder.FormMain;
            Builder.FormBookmarkManager.Show();
        }

        /// <summary>
        /// The help file path.
        /// </summary>
        private string DocsFilepath
        {
            // The Documentation folder under the application's startup directory. Both the help
            // PDF and the EULA are looked up here.
            get { return Path.Combine(Application.StartupPath, "Documentation"); }
        }

       
        /// <summary>
        /// The form help_show help.
        /// </summary>
        public void FormHelp_ShowHelp()
        {
            //get help url
            string docsFilepath = Path.Combine(DocsFilepath, "GalteBexNavigator.pdf");

            // Checking for the file first gives the user a file-not-found message instead of a
            // process-start failure.
            if (!File.Exists(docsFilepath))
            {
                string captionText = CoordinatorText.GetText(TextId.MessageCaptionFileNotFound);
                MessageBox.Show(CoordinatorText.GetText(TextId.MessageHelpFileDocumentationDoesNotExist),
                                captionText);
                return;
            }

            try
            {
                // Opens the PDF by its path. Failures are sorted by exception type below.
                Process.Start(new ProcessStartInfo(docsFilepath));
            }
            catch (Win32Exception ew32)
            {
                // Any other Win32 error reports the file name through MessageUrlDoesNotExist, with
                // an empty string for the second format argument.
                if (ew32.NativeErrorCode == 1155) // no application associated
                    MessageBox.Show(CoordinatorText.GetText(TextId.MessageHelpFilePdfNoAssociatedApp), CoordinatorText.GetText(TextId.MessageInformation));
                else
                    MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.MessageUrlDoesNotExist), "GalteBexNavigator.pdf", string.Empty), CoordinatorText.GetText(TextId.MessageInformation));
                return;
            }
            catch (Exception)
            {
                // Every other exception shows the same message as the non-1155 Win32 case. Nothing
                // is logged here.
                MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.MessageUrlDoesNotExist), "GalteBexNavigator.pdf", string.Empty), CoordinatorText.GetText(TextId.MessageInformation));
            }
        }

        /// <summary>
        /// The panel navigator_ play file.
        /// </summary>
        public void NavigatorPanel_PlayFile()
        {
            // Passing null leaves the choice of file to the navigator coordinator's
            // open-exported-video routine.
            Builder.CoordinatorNavigator.Navigator_DevicesOpenExportedVideoFile(null);
        }

        /// <summary>
        /// The navigator panel_ show dashboard configuration.
        /// </summary>
        public void NavigatorPanel_ShowDashboardConfiguration()
        {
            // The dashboard configuration dialog is modal and disposed on close.
            using (FormDashboard frm = new FormDashboard())
            {
                frm.ShowDialog(Builder.FormMain);
            }
        }

        /// <summary>
        /// Shows the group notifications dialog.
        /// </summary>
        public void NavigatorPanel_ShowGroupNotifications()
        {
            // The group notifications dialog is modal and disposed on close.
            using (FormGroupNotifications frm = new FormGroupNotifications())
            {
                frm.ShowDialog(Builder.FormMain);
            }
        }

        /// <summary>
        /// Starts the inactivity timer for users that have an auto logout interval.
        /// </summary>
        public void ProcessAutoLogout()
        {
            // Administrators and a missing user leave the threshold at its current value, which is
            // 0 initially, so the timer never starts. An interval of 300 or less also gives a
            // threshold of 0 or below, and no timer. For example, 1200 gives 900, so the warning
            // appears after 900 seconds idle and the user then has 300 more.
            User currentUser = Builder.CoordinatorDataStore.CurrentUser;
            if (currentUser != null && !currentUser.IsAdmin)
            {
                _autoLogoutIntervalInSeconds = Builder.CoordinatorDataStore.GetAutoLogoutInterval(currentUser.Id) - AUTOLOGOFF_WARNING_INTERVAL_SECONDS;
            }

            if (_autoLogoutIntervalInSeconds > 0)
            {
                // The handler is subscribed before Start, and the first idle check happens one
                // full minute after the call.
                _autoLogoffTimer.Tick += OnTick;
                _autoLogoffTimer.Interval = AUTOLOGOFF_TIMER_INTERVAL_MILLISECONDS;
                _autoLogoffTimer.Start();
            }
        }

        /// <summary>
        /// Shows the auto logout warning once the user has been idle long enough.
        /// </summary>
        public void OnTick(object sender, EventArgs e)
        {
            // Once the idle time from UserInputInfo reaches the threshold, the timer switches to
            // once-a-second checks and the warning form opens with its countdown. What happens
            // when the countdown ends is handled by the warning form.
            if (UserInputInfo.GetLastInputTime() >= _autoLogoutIntervalInSeconds)
            {
                // OnTick is removed before OnTick_Open is added, so the minute check cannot open a
                // second warning while this one is showing.
                _autoLogoffTimer.Tick -= OnTick;
                _autoLogoffTimer.Tick += OnTick_Open;
                _autoLogoffTimer.Interval = 1000;
                // A new warning form is created each time the threshold is reached, and the field
                // always refers to the latest one.
                _autoLogoutWarningForm = new FormAutoLogoutWarning(AUTOLOGOFF_WARNING_INTERVAL_SECONDS);
                _autoLogoutWarningForm.Show();
            }
        }

        /// <summary>
        /// Closes the auto logout warning when the user becomes active again.
        /// </summary>
        public void OnTick_Open(object sender, EventArgs e)
        {
            // Runs every second while the warning is open. If the last input is now more recent
            // than the threshold, the minute check is restored and the warning is closed.
            // Otherwise it does nothing and leaves the countdown to the form.
            if (UserInputInfo.GetLastInputTime() < _autoLogoutIntervalInSeconds)
            {
                _autoLogoffTimer.Tick -= OnTick_Open;
                _autoLogoffTimer.Tick += OnTick;
                // IsLogout is set before Close, so any handling the form does during closing
                // already sees it as false.
                _autoLogoutWarningForm.IsLogout = false;
                _autoLogoutWarningForm.Close();
                _autoLogoffTimer.Interval = AUTOLOGOFF_TIMER_INTERVAL_MILLISECONDS;
            }
        }
        
        /// <summary>
        /// Initializes UI
        /// </summary>
        /// 
        public void Initialize()
        {
            // The main form is initialised first, then the license-dependent controls are
            // refreshed.
            Builder.FormMain.Initialize();
            UpdateLicenseFeature();
        }

        /// <summary>
        /// Handles the Load of Main Form
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">The event args.</param>
        public void FormMain_Load(object sender, EventArgs e)
        {
            // Standalone mode starts the embedded server and attaches viewer, map and navigator
            // handlers to its notification, ping-status and people-count events. Client mode wires
            // none of these and starts last-activity polling instead.
            if (Builder.CoordinatorSettings.Machine.IsStandaloneMode)
            {
                // Start runs before any handler below is attached, so events raised during Start
                // reach none of them.
                Builder.CoordinatorServer.Start();

                // NotificationReceived feeds both the viewer and the map coordinators.
                Builder.CoordinatorServer.NotificationReceived +=
                    Builder.CoordinatorViewer.CoordinatorDataStore_LastActivityChangedNotification;
                Builder.CoordinatorServer.NotificationReceived +=
                    Builder.CoordinatorMap.CoordinatorDataStore_LastActivityChangedNotification;
                // Each device category has its own ping-status event, and all of them go to the
                // navigator coordinator.
                Builder.CoordinatorServer.PingStatusMonitor +=
                    Builder.CoordinatorNavigator.CoordinatorServer_DevicePingResponseReceived;
                Builder.CoordinatorServer.IntrusionPanelUpdated +=
                    Builder.CoordinatorNavigator.Navigator_IntrusionDeviceUpdate;
                Builder.CoordinatorServer.PingStatusMonitorNetworkSwitch +=
                   Builder.CoordinatorNavigator.CoordinatorServer_NetworkSwitchPingResponseReceived;
                Builder.CoordinatorServer.PingStatusMonitorAccessControlPanel +=
                   Builder.CoordinatorNavigator.CoordinatorServer_AccessControlPingResponseReceived;

                Builder.CoordinatorServer.PingStatusMonitorIntrusionPanel +=
                 Builder.CoordinatorNavigator.CoordinatorServer_IntrusionPanelPingResponseReceived;

                Builder.CoordinatorServer.PingStatusMonitorDecoder +=
                   Builder.CoordinatorNavigator.CoordinatorServer_DecoderPingResponseReceived;

                Builder.CoordinatorServer.PingStatusMonitorSpeaker +=
                   Builder.CoordinatorNavigator.CoordinatorServer_SpeakerPingResponseReceived;

                // People-count changes go to both the map and the viewer coordinators.
                Builder.CoordinatorServer.PeopleCountViewCountChanged += Builder.CoordinatorMap.CoordinatorDataStore_LastActivityChangedPeopleCountViewCountChanged;
                Builder.CoordinatorServer.PeopleCountViewCountChanged += Builder.CoordinatorViewer.CoordinatorDataStore_LastActivityChangedPeopleCountViewCountChanged;
            }
            else
            {
                Builder.CoordinatorDataStore.LastActivityPollingStart(); // Only attach to the poll event in remote mode
            }

            // Do any user state restoration early on (startup)
            if (Builder.CoordinatorSettings.User.RestoreLastViewState)
                ViewStateUserLoad();

            // Add the event monitor by default if there are cameras assigned to the event monitor.
            if (Builder.CoordinatorViewer.CamerasAssignedToEventMonitor > 0 && !Builder.CoordinatorViewer.HasEventMontior)
                Builder.CoordinatorViewer.AddEventMonitor();

            //reset this to its original value when new session started
            Builder.Notifier.SetDateTimeFilter();
        }

        public void UpdateLicenseFeature()
        {
            // The flag is fixed at true and passed to the viewer, controller and navigator panel
            // refresh calls.
            bool bBookmarkEnabled = true;
            Builder.CoordinatorViewer.RefreshBookmarkLicenseStatusOnVideoPlayer(bBookmarkEnabled);
            Builder.CoordinatorController.RefreshTimelineBookMarkControlsLicenseStatus(bBookmarkEnabled);
            Builder.NavigatorPanel.RefreshBookmarkManagerToolbarLicense(bBookmarkEnabled);
            Builder.NavigatorPanel.RefreshRecurringTasksToolStripMenuItemLicense(bBookmarkEnabled);
            // The DeviceManager flag is set before ApplyFeatures, so the device manager applies
            // its features with it enabled.
            DeviceManager.Builder.EnabledLicneseFeatures=true;
            DeviceManager.Builder.FormMain.ApplyFeatures();
        }


        /// <summary>
        /// The form main_ form closing.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        public void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Shutdown runs in a fixed order: close push-to-talk, save view state, close video,
            // stop pollers, stop the server, write the logoff audit, save data, record the
            // splitter layout, hide the window, dispose the panels, close the remaining forms. If
            // any step throws, the remaining steps are skipped and the error is logged, but the
            // close still proceeds.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (Builder.FormSpeakerPushToTalk.Visible)
                {
                    Builder.FormSpeakerPushToTalk.Close();
                }
                // The view state is saved before CloseAllVideo shuts the viewers down, while their
                // tiles and layout can still be read.
                ViewStateUserSave();
                CloseAllVideo();
                // Called through Builder.CoordinatorMain rather than directly. It ends the HTTPS
                // config browser process if one is recorded.
                Builder.CoordinatorMain.TerminateConfigDialog();

                // The CPU monitor, last-activity polling, tasks and digital-output polling are
                // stopped before the data store is used for the final writes below.
                Builder.CpuMonitor.Stop();
                Builder.CoordinatorDataStore.LastActivityPollingStop();
                Builder.CoordinatorTasks.Stop();
                Builder.CoordinatorDigitalOutputStatus.PollingStop();

                // In standalone mode the embedded server is both stopped and disposed here,
                // whereas ShutdownApplication only stops it.
                if (Builder.CoordinatorSettings.Machine.IsStandaloneMode)
                {
                    Builder.CoordinatorServer.Stop();
                    Builder.CoordinatorServer.Dispose();
                }

                // Marks the current user as not logged in. CurrentUser must be non-null at this
                // point, or the rest of the sequence is skipped through the catch.
                Builder.CoordinatorDataStore.UserLoggedIn(Builder.CoordinatorDataStore.CurrentUser.Id, false);
                if (Builder.CoordinatorSettings.Machine.IsServerRemote)
                  Builder.CoordinatorDataStore.SaveToFile(); //To keep the last status of PingStatus

                string auditHistoryEventSource = CoordinatorText.GetText(TextId.AuditHistoryMessageTruNavServer);
                string auditHistoryEventDescription = CoordinatorText.GetText(TextId.AuditHistoryEventDescriptionItemStopped);
                
                // With the database offline, the logoff audit entry goes to the offline audit
                // store. Every other database type uses the normal audit history.
                if (Builder.CoordinatorDataStore.DataAdapter.DatabaseType == DatabaseType.RemoteOffline)
                {
                    Builder.CoordinatorDataStore.AuditHistoryAddOffline(AuditEvents.Logoff,
                                                    auditHistoryEventSource, auditHistoryEventDescription);
                }
                else
                {
                    Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.Logoff,
                                                    auditHistoryEventSource, auditHistoryEventDescription);
                }

                // Only with a Remote database is a user notification processed for the current
                // user, using the EventTypeServerCrashed text.
                if (Builder.CoordinatorDataStore.DataAdapter.DatabaseType == DatabaseType.Remote)
                {
                    Builder.CoordinatorDataStore.ProcessUserNotification(Builder.CoordinatorDataStore.CurrentUser,
                                                              CoordinatorText.GetText(
                                                                  TextId.EventTypeServerCrashed));
                }

                // The offline audit history and the collector are saved in every mode.
                Builder.CoordinatorDataStore.SaveOfflineAuditHistory();
                Builder.CoordinatorCollector.Save();


                // Skipped while the tasks coordinator's _isDatabaseRestore flag is set, so the
                // in-memory settings are not written to the store at that time.
                if (!Builder.CoordinatorTasks._isDatabaseRestore)
                {
                    Builder.CoordinatorDataStore.Settings.Save();
                }

                // The collapse state and split positions of both side panes are copied into the
                // user settings for the next session.
                Builder.CoordinatorSettings.User.LeftPaneIsCollapsed = Builder.FormMain.splitterLeft.IsCollapsed;
                Builder.CoordinatorSettings.User.LeftPaneWidth = Builder.FormMain.splitterLeft.SplitPosition;
                Builder.CoordinatorSettings.User.RightPaneIsCollapsed = Builder.FormMain.splitterRight.IsCollapsed;
                Builder.CoordinatorSettings.User.RightPaneWidth = Builder.FormMain.splitterRight.SplitPosition;

                // The main form is hidden before the coordinators and panels below are disposed.
                Builder.FormMain.Visible = false;

                // The last-activity client logout is sent only by a client connected to a live
                // server: not in standalone mode and not while offline.
                if (!Builder.CoordinatorSettings.Machine.IsStandaloneMode&& Builder.CoordinatorDataStore.DataAdapter.DatabaseType != DatabaseType.RemoteOffline)
                {
                    Builder.CoordinatorDataStore.LastActivityClientLogout();
                }

                Builder.CoordinatorHal.Dispose();


                // Each panel is disposed in turn, from the viewer panel to the status bar.
                Builder.ViewerPanel.Dispose();
                Builder.NavigatorPanel.Dispose();
                Builder.ControllerPanel.Dispose();
                Builder.CollectorPanel.Dispose();
                Builder.StatusBar.Dispose();

                // In client mode the user's token is removed. LastActivityChanged_ServerConnected
                // generates a new one when the connection returns.
                if (!Builder.CoordinatorSettings.Machine.IsStandaloneMode)
                    Builder.CoordinatorDataStore.DataAdapter.RemoveTokenForUser(
                        Builder.CoordinatorDataStore.CurrentUser.Id);

                // Closes every other form opened through the login coordinator.
                Builder.CoordinatorLogin.CloseAllForms();
            }
            catch (Exception ex)
            {
                // The cursor is reset in the catch as well as in the finally. The exception is
                // logged and not rethrown.
                Cursor.Current = Cursors.Default;
                CoordinatorLogging.LogError("Exception generated during clean shutdown: ", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                // Forcing Cancel to false means the window always closes, even after a failed
                // step.
                e.Cancel = false;
            }
        }

        public float CurrentMemoryUtilizationInMb
        {
            // Reports the value shown on the status bar; nothing is measured here.
            get { return Builder.StatusBar.CurrentMemoryUtilizationInMb; }
        }

        /// <summary>
        /// The first saved view reuses the existing viewer at index 0, and each later one opens a
        /// new tab. For example, three saved views give Viewers[0] plus two AddViewer calls. If the
        /// second one opens no tiles, its tab is deleted after the loop, and only non-empty views
        /// marked IsDetached are detached.
        /// </summary>
        private void ViewStateUserLoad()
        {
            ViewStateUser viewStateUser = Builder.CoordinatorSettings.UserViewState;
            
            var viewsToDelete = new List<Viewer>();
            for (int i = 0; i < viewStateUser.UserViewSettings.Count; i++ )
            {
                UserViewSetting userViewSetting = viewStateUser.UserViewSettings[i];

                Viewer viewer = null;
                if (i > 0)
                    viewer = Builder.CoordinatorViewer.AddViewer();
                else
                    viewer = Builder.CoordinatorViewer.TabbedViewer.Viewers[0];

                viewer.layoutSelector.ShowLayoutTitle(userViewSetting.Title);
                // The tab title gets a " *" suffix while the view loads. The catch restores the
                // plain title when loading fails; on success the suffix stays.
                viewer.TabButton.Text = userViewSetting.Title + " *";
                viewer.TabButton.FireTabClicked();
                // Clicking the tab makes the viewer active, and DoEvents processes the resulting
                // messages before UserStateOpen fills it.
                Application.DoEvents();
                try
                {
                    // A failure in one view is logged and reported on the status bar, and the loop
                    // continues with the next saved view.
                    Builder.CoordinatorViewer.UserStateOpen(viewer, userViewSetting);
                }
                catch (Exception ex)
                {
                    viewer.TabButton.Text = userViewSetting.Title;
                    CoordinatorLogging.LogError(ex);
                    Builder.FormMain.ShowStatusMessageError(
                        "An error was encountered while loading the user's previously used view state.");
                }

                // A view with no occupied tiles is queued for deletion; only non-empty views can
                // be detached.
                if (viewer.OccupiedTilesCount == 0)
                    viewsToDelete.Add(viewer);
                else if (userViewSetting.IsDetached)
                    viewer.TabButton.FireTabDetatched();

                
            }

            // Deletion is deferred until every saved view has been processed. The list is copied
            // with ToArray before the tabs are deleted.
            foreach (Viewer v in viewsToDelete.ToArray())
                v.TabButton.FireTabDelete();
        }

        /// <summary>
        /// With restore enabled, the views are rebuilt from the open tabs. With it disabled, the
        /// list is emptied so the next load opens nothing. The data store persists the result in
        /// both cases.
        /// </summary>
        private void ViewStateUserSave()
        {
            if (Builder.CoordinatorSettings.User.RestoreLastViewState)
            {
                ViewStateUserCreateCustomViews();
            }
            else
            {
                Builder.CoordinatorSettings.UserViewState.UserViewSettings.Clear();
            }

            Builder.CoordinatorDataStore.ViewStateUserSave();
        }

        private void ViewStateUserCreateCustomViews()
        {
            // Clearing first means the saved list reflects only the tabs open at this close.
            Builder.CoordinatorSettings.UserViewState.UserViewSettings.Clear();
            int viewerCount = Builder.CoordinatorViewer.TabbedViewer.Viewers.Count;
            var detached = new List<Viewer>();
            // Tabs are walked from the last to the first. Empty viewers and event-monitor or
            // playback viewers are skipped, and detached viewers are appended after all docked
            // ones. For example, tabs [A, B detached, C] are saved as C, A, B.
            for (int tabNumber = viewerCount - 1; tabNumber >= 0; tabNumber--)
            {
                Viewer viewer = Builder.CoordinatorViewer.TabbedViewer.Viewers[tabNumber];
                if (viewer.OccupiedTilesCount == 0)
                    continue;
                if (viewer.IsEventMonitorOrPlaybackViewer)
                    continue;

                // A single maximized tile is restored first, so the settings read below describe
                // the whole layout.
                if (viewer.IsSingleTileMaximized) viewer.TileRestore();

                if (viewer.IsDetached)
                    detached.Add(viewer);
                else
                    ViewStateUserCreateCustomView(viewer);
            }

            foreach (Viewer viewer in detached)
            {
                if (viewer.OccupiedTilesCount == 0)
                    continue;
                ViewStateUserCreateCustomView(viewer);
            }
        }

        private void ViewStateUserCreateCustomView(Viewer viewer)
        {
            // The tab's current text becomes the saved title. The detached, layout-locked and
            // slide-show flags are copied from the viewer.
            var userViewSetting = new UserViewSetting();
                  

            userViewSetting.Title = viewer.TabButton.Text;
            userViewSetting.IsDetached = viewer.IsDetached;
            userViewSetting.IsLayoutLocked = viewer.IsLayoutLocked;
            userViewSetting.IsSlideShow = viewer.IsSlideShowViewer;

            //slide show
            if (userViewSetting.IsSlideShow)
            {
                // Slide-show viewers store no settings at all. Custom layouts overwrite the
                // returned settings' custom-layout title and layout mode with the viewer's.
                // Regular layouts store the settings unchanged.
                userViewSetting.Settings = null;
            }
            //custom layout
            else if (viewer.LayoutMode == LayoutMode.CustomLayout || viewer.LayoutMode == LayoutMode.CustomLayoutLandscape)
            {
                // For the two custom layout modes, the returned settings must carry a non-null
                // CustomLayout, or the next line throws.
                userViewSetting.Settings = Builder.CoordinatorViewer.CustomViewGetSettings(viewer);
                userViewSetting.Settings.CustomLayout.Title  = viewer.TabButton.Text; 
                userViewSetting.Settings.LayoutMode = viewer.LayoutMode;
            }
            //regular layout
            else
            {
                userViewSetting.Settings = Builder.CoordinatorViewer.CustomViewGetSettings(viewer);
            }

            // Views are appended in call order, which is the order ViewStateUserLoad reopens them.
            Builder.CoordinatorSettings.UserViewState.UserViewSettings.Add(userViewSetting);
        }

        /// <summary>
        /// Process application to close
        /// </summary>
        /// 
        public void CloseAllVideo()
        {
            // The viewer coordinator is shut down before the coordinator it plays through is
            // disposed.
            Builder.CoordinatorViewer.ShutDown();
            Builder.CoordinatorHal.Dispose();
        }

        /// <summary>
        /// The shutdown application.
        /// </summary>
        public void ShutdownApplication()
        {
            // Stops the timers, closes the login coordinator's forms and ends the message loop.
            // Any exception is only logged.
            try
            {
                DisableMainTimers();
                Builder.CoordinatorLogin.CloseAllForms();

                // ExitThread ends the message loop on the calling thread and closes that thread's
                // windows.
                Application.ExitThread();
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// The main_ disable timers.
        /// </summary>
        public void DisableMainTimers()
        {
            // The CPU monitor, the leases timer, tasks, last-activity polling and digital-output
            // polling are all stopped.
            Builder.CpuMonitor.Stop();
            Builder.CoordinatorLeases.StopTimer();
            Builder.CoordinatorTasks.Stop();
            Builder.CoordinatorDataStore.LastActivityPollingStop();
            Builder.CoordinatorDigitalOutputStatus.PollingStop();
 

            // In standalone mode the embedded server is stopped but not disposed here.
            if (Builder.CoordinatorSettings.Machine.IsStandaloneMode)
            {
                Builder.CoordinatorServer.Stop();
            }
        }

        /// <summary>
        /// The viewer panel maximize clicked.
        /// </summary>
        public void ViewerPanelMaximizeClicked()
        {
            // Redraw is switched off on every video surface of the active viewer and on the main
            // form, so the layout change below is not painted step by step.
            foreach (VideoPlayer videoPlayer in Builder.CoordinatorViewer.TabbedViewer.ActiveViewer.VideoPlayers)
            {

                Win32.SendMessage(videoPlayer.DrawingSurface.Handle, (int)Win32.WindowsMessages.SETREDRAW, 0, 0);
            }
            Builder.FormMain.SuspendLayout();
            Win32.SendMessage(Builder.FormMain.Handle, (int)Win32.WindowsMessages.SETREDRAW, 0, 0);

            // The panels take the pre-toggle value of IsMaximized. Going full-screen (false) hides
            // them; leaving full-screen (true) shows them again.
            Builder.FormMain.panelNavigator.Visible = Builder.ViewerPanel.IsMaximized;
            Builder.FormMain.splitterLeft.Visible = Builder.ViewerPanel.IsMaximized;

            Builder.FormMain.panelRight.Visible = Builder.ViewerPanel.IsMaximized;
            Builder.FormMain.splitterRight.Visible = Builder.ViewerPanel.IsMaximized ;

            Builder.FormMain.panelController.Visible = Builder.ViewerPanel.IsMaximized;

            Builder.FormMain.panelStatusBar.Visible = Builder.ViewerPanel.IsMaximized;

            Builder.FormMain.FormBorderStyle = FormBorderStyle.None;
            // Only when the user setting asks for it. The argument is the negated current state,
            // so it is true when entering full-screen.
            if (Builder.CoordinatorSettings.User.HideTabsOnMaximize)
                Builder.ViewerPanel.HideViewerTabsPanel(!Builder.ViewerPanel.IsMaximized);

            // When entering full-screen, the working area is stored in NormalSize. A maximized
            // window is first returned to Normal, then sized to the full bounds of the screen it
            // is on, which include the taskbar area.
            if (!Builder.ViewerPanel.IsMaximized)
            {
                // Get the current main form size
                Screen currentScreen = Screen.FromControl(Builder.FormMain);
                NormalSize = Screen.GetWorkingArea(Builder.FormMain);

                if (Builder.FormMain.WindowState == FormWindowState.Maximized)
                {
                    Builder.FormMain.WindowState = FormWindowState.Normal;
                }

                Builder.FormMain.Bounds = currentScreen.Bounds;
            }
            else
            {
                // When leaving full-screen, the window is simply maximized again.
                Builder.FormMain.WindowState = FormWindowState.Maximized;
            }

            // The flag is flipped only after the layout has been set from its old value.
            Builder.ViewerPanel.IsMaximized = !Builder.ViewerPanel.IsMaximized;
            Builder.FormMain.ResumeLayout();
            Builder.FormMain.Invalidate();

            // Redraw is re-enabled on the main form and then on each video surface, in the reverse
            // of the order it was disabled.
            Win32.SendMessage(Builder.FormMain.Handle, (int)Win32.WindowsMessages.SETREDRAW, 1, 0);
            foreach (VideoPlayer videoPlayer in Builder.CoordinatorViewer.TabbedViewer.ActiveViewer.VideoPlayers)
            {
                Win32.SendMessage(videoPlayer.DrawingSurface.Handle, (int)Win32.WindowsMessages.SETREDRAW, 1, 0);
            }
        }

        /// <summary>
        /// The coordinator viewer_ tab activated.
        /// </summary>
        /// <param name="viewer">
        /// The viewer.
        /// </param>
        public void CoordinatorViewer_TabActivated(Viewer viewer)
        {
            // The controller panel shows only when the viewer panel is not maximized and the
            // activated viewer is not the event monitor.
            Builder.FormMain.panelController.Visible = !Builder.ViewerPanel.IsMaximized&&!viewer.IsEventMonitor;

            // With the inactive-tab pause option on, activation passes true and deactivation
            // passes false to ViewerVideoStateChange.
            if (Builder.CoordinatorDataStore.Settings.User.InactiveTabVideoPause)
            {
                viewer.ViewerVideoStateChange(true);
            }
        }

        /// <summary>
        /// The coordinator viewer_ tab deactivated.
        /// </summary>
        /// <param name="viewer">
        /// The viewer.
        /// </param>
        public void CoordinatorViewer_TabDeactivated(Viewer viewer)
        {
            if (Builder.CoordinatorDataStore.Settings.User.InactiveTabVideoPause)
            {
                viewer.ViewerVideoStateChange(false);
            }
        }

        /// <summary>
        /// The form help_show custom help url.
        /// </summary>
        private void FormHelp_ShowCustomHelp()
        {
            // The link comes from the server business settings and is passed straight to
            // Process.Start. Any failure is logged and reported with the link text.
            string customHelpLink = Builder.CoordinatorDataStore.Settings.Server.Business.CustomHelpLink;
            try
            {
                Process.Start(customHelpLink);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError("Unable to open the Custom Help URL provided.", ex);
                string errorMessageText = string.Format(CoordinatorText.GetText(TextId.MessageUrlDoesNotExist), customHelpLink, string.Empty);
                string errorTitle = CoordinatorText.GetText(TextId.MessageInformation);
                MessageBox.Show(errorMessageText, errorTitle);
            }
        }

        /// <summary>
        /// The form help_show eula.
        /// </summary>
        private void FormHelp_ShowEula()
        {
            // The EULA file name comes from the server business settings and is resolved inside
            // the Documentation folder. Unlike the help PDF handler, other exceptions are also
            // logged here.
            string docsFilepath = Path.Combine(DocsFilepath, Builder.CoordinatorDataStore.Settings.Server.Business.Eula);

            if (!File.Exists(docsFilepath))
            {
                string captionText = CoordinatorText.GetText(TextId.MessageCaptionFileNotFound);
                MessageBox.Show(CoordinatorText.GetText(TextId.MessageEulaFileDocumentationDoesNotExist), captionText);
                return;
            }

            try
            {
                Process.Start(new ProcessStartInfo(docsFilepath));
            }
            catch (Win32Exception ew32)
            {
                if (ew32.NativeErrorCode == 1155) // no application associated
                    MessageBox.Show(CoordinatorText.GetText(TextId.MessageEulaFilePdfNoAssociatedApp), CoordinatorText.GetText(TextId.MessageCaptionInformation));
                else
                    MessageBox.Show(CoordinatorText.GetText(TextId.MessageEulaFileDocumentationDoesNotExist), CoordinatorText.GetText(TextId.MessageCaptionInformation));
                return;
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError("Unable to open the EULA provided.", ex);
                MessageBox.Show(CoordinatorText.GetText(TextId.MessageEulaFileDocumentationDoesNotExist), CoordinatorText.GetText(TextId.MessageCaptionInformation));
            }
        }
               
        public void CoordinatorHal_CommandCompleted(EvsaNia.Device device, Command command)
        {
            // Decoder reboots get their own update. Reboots of every other device share one
            // handler. StartSpeakDirect shows the push-to-talk prompt, and every other command is
            // ignored.
            if ((command == Command.Reboot) && (device is EvsaNia.Decoder))
            {
                Builder.CoordinatorNavigator.DecoderUpdateForReboot(device as EvsaNia.Decoder);
            }
            else if (command == Command.Reboot)
            {
                Builder.CoordinatorNavigator.DeviceUpdateForReboot(device);
            }
            else if (command == Command.StartSpeakDirect)
            {
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.MessageSpeakerPushToTalkPressToTalk));
            }
        }

        public void CoordinatorDataStore_LastActivityChangedUser(DateTime dateTime)
        {
            // The built-in administrator is never logged off, nor is anyone while the database is offline.
            if (Builder.CoordinatorDataStore.CurrentUser.Id == 2 ||
                 Builder.CoordinatorDataStore.DataAdapter.DatabaseType == DatabaseType.RemoteOffline)
                return;

            // forcedLogout holds the user's _Active status and forceLoggedOut holds
            // IsForceLoggedOut. If forcedLogout is false, the user is told they lost permission
            // and the application shuts down. If it is true and forceLoggedOut is also true, the
            // session is cleared before shutdown. If it is true and forceLoggedOut is false, only
            // the logged-in state is written.
            bool forcedLogout = Builder.CoordinatorDataStore.UserGetStatus(Builder.CoordinatorDataStore.CurrentUser.Id, UserStatusField._Active);
            bool forceLoggedOut = Builder.CoordinatorDataStore.UserGetStatus(Builder.CoordinatorDataStore.CurrentUser.Id, UserStatusField.IsForceLoggedOut);

            User currentUser = Builder.CoordinatorDataStore.CurrentUser;
            // On every call, the _Active value is written back as the user's logged-in state
            // before either branch runs.
            Builder.CoordinatorDataStore.UserLoggedIn(currentUser.Id, forcedLogout);
            string message = CoordinatorText.GetText(TextId.MessageNoLongerHavePermissionsToLogin) + currentUser.FullName;

            // The message box closes itself after 15 seconds, and ShutdownApplication then
            // follows.
            int autoClosingTime = 15 * 1000;
            if (!forcedLogout)
            {
                // The guard is checked before the message is built and set before the box is
                // shown. A notification arriving while the box is up therefore returns here.
                if (_isShuttingdownApplicationInProgress) return;
                message += CoordinatorText.GetText(TextId.MessageNoLongerHavePermissionsToLoginCloseTvNavigator);
                string caption = CoordinatorText.GetText(TextId.MessageUserLoggedOut);
                _isShuttingdownApplicationInProgress = true;
                AutoClosingMessageBox.Show(message, caption, autoClosingTime);
                ShutdownApplication();
            }
            else if (forceLoggedOut)
            {
                if (_isShuttingdownApplicationInProgress) return;

                // The forced-logout and logged-in flags are cleared in memory and persisted, then
                // the logged-in state is written as false.
                Builder.CoordinatorDataStore.CurrentUser.IsForceLoggedOut = false;
                Builder.CoordinatorDataStore.CurrentUser.IsLoggedIn = false;
                Builder.CoordinatorDataStore.UserUpdateStatus(Builder.CoordinatorDataStore.CurrentUser);
                Builder.CoordinatorDataStore.UserLoggedIn(Builder.CoordinatorDataStore.CurrentUser.Id, false);

                // As on close, the last-activity client logout is sent only by a client connected
                // to a live server.
                if (!Builder.CoordinatorSettings.Machine.IsStandaloneMode && Builder.CoordinatorDataStore.DataAdapter.DatabaseType != DatabaseType.RemoteOffline)                
                    Builder.CoordinatorDataStore.LastActivityClientLogout();

                string caption = CoordinatorText.GetText(TextId.MessageTvNavigatorClosing);
                message += CoordinatorText.GetText(TextId.MessageTvNavigatorWillBeClosed);
                _isShuttingdownApplicationInProgress = true;
                // The stored auto-login name, password and machine name are cleared before
                // shutdown.
                ClearUserAutoLoginDetails();
                AutoClosingMessageBox.Show(message, caption, autoClosingTime);
                ShutdownApplication();
            }
        }

        /// <summary>
        /// Remove server version and date information from message
        /// </summary>
        public string RemoveVendorInformation(string message)
        {

            // Each Replace removes every occurrence. The versioned forms are removed before the
            // bare numbers, so "Version" goes with them. For example, "Server Version 2.8 ready"
            // becomes "Server  ready".
            return message.Replace("NAS-CAS", "")
                .Replace("Version 4.0", "")
                .Replace("Version 2.8", "")
                .Replace("2.8", "")
                .Replace("4.0", "");
        }

        public void LanguageConfigure()
        {
            try
            {
                string languageCode;
                // A non-blank machine setting wins; otherwise the code comes from
                // CoordinatorText.LanguageCodeRetrieve.
                if (string.IsNullOrWhiteSpace(Builder.CoordinatorSettings.Machine.SelectedLanguageCode))
                {
                    languageCode = CoordinatorText.LanguageCodeRetrieve();
                }
                else
                {
                    languageCode = Builder.CoordinatorSettings.Machine.SelectedLanguageCode;
                }

                // Underscores become hyphens so CultureInfo accepts the code; for example, "pt_BR"
                // becomes "pt-BR".
                languageCode = languageCode.Replace("_", "-");

                // Bare "en" is passed as the tag "en-US". Every other code is passed as the
                // culture's DisplayName, which is a readable name rather than a tag.
                if (languageCode == "en")
                {
                    Builder.CoordinatorHal.SetLanguage("en-US");
                    return;
                }

                CultureInfo info = new CultureInfo(languageCode);
                Builder.CoordinatorHal.SetLanguage(info.DisplayName);
            }
            catch (Exception ex)
            {
                // An unknown culture code or a null code lands here. The language falls back to
                // "en-US", and the error is logged and shown on the status bar.
                Builder.CoordinatorHal.SetLanguage("en-US");
                CoordinatorLogging.LogError(ex);
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// Show Notifier Window
        /// </summary>
        /// 
        public void Notifier_ShowEventCenter()
        {
            //if the form is already visible don't create another one
            if (Builder.FormEventCenter.Visible)
                return;

            // The wait cursor and the opening message stay until FormNotifier_VisibleChanged
            // clears them.
            Cursor.Current = Cursors.WaitCursor;

            Builder.StatusBar.Message = CoordinatorText.GetText(TextId.MessageNotifierOpening);

            Builder.FormEventCenter.Show();
        }

        /// <summary>
        /// Show Notifier Window
        /// </summary>
        /// 
        public void Notifier_ShowIncidentReporting()
        {
            //if the form is already visible don't create another one
            if (Builder.FormIncidentReporting.Visible)
                return;

            // The incident dialog is modal without an owner argument. It receives the data store's
            // devices and logical views before it is shown.
            Cursor.Current = Cursors.WaitCursor;

            using (FormIncidentReporting frm = new FormIncidentReporting())
            {
                frm.Devices = Builder.CoordinatorDataStore.Devices;
                frm.LogicalViews = Builder.CoordinatorDataStore.LogicalViews;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The form notifier_ visible changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        public void FormNotifier_VisibleChanged(object sender, EventArgs e)
        {
            //clear status message
            Cursor.Current = Cursors.Default;
            // Runs on both show and hide, resetting the cursor and clearing the status message
            // each time.
            Builder.StatusBar.Message = string.Empty;
        }      

      

        /// <summary>
        /// The toggle collector.
        /// </summary>
        public void ToggleCollector()
        {
            // The main form toggles the collector panel itself.
            Builder.FormMain.FormMain_ToggleCollectorPanel();
        }

        public void LastActivityChanged_ServerConnected()
        {
            // The offline audit history is saved first in every case. If the adapter is already
            // Remote, nothing else changes.
            CoordinatorLogging.LogInfo("Server has come online");

            Builder.CoordinatorDataStore.SaveOfflineAuditHistory();

            if (Builder.CoordinatorDataStore.DataAdapter.DatabaseType == DatabaseType.Remote)
                return;

            // The add-folder and add-device buttons are re-enabled when the server is back.
            Builder.NavigatorPanel.toolStripButtonAddFolder.Enabled = true;
            Builder.NavigatorPanel.toolStripDropDownAddDevice.Enabled = true;
            

            Builder.CoordinatorDataStore.IsServerPresent = true;
            // The adapter switches back to Remote, and a fresh token is generated for the current
            // user.
            Builder.CoordinatorDataStore.DataAdapter.DatabaseType = DatabaseType.Remote;
            Builder.StatusBar.ServerOnline = true;
            Builder.CoordinatorDataStore.DataAdapter.GenerateTokenForUser(Builder.CoordinatorDataStore.CurrentUser.Id);

            // The local offline audit file is deleted only when the send reports success.
            // Otherwise it is kept for the next reconnect.
            if (Builder.CoordinatorDataStore.SendOfflineAuditHistoryToServer())
            {
                File.Delete(Builder.CoordinatorDataStore.OfflineAuditHistoryFilepath);
            }
        }

        public void LastActivityChanged_ServerDisconnected()
        {
            // Ignored if the adapter is already offline. The server is probed again at the
            // configured name and port, and if it answers nothing changes.
            CoordinatorLogging.LogInfo("Server appears offline... checking again ");

            if (Builder.CoordinatorDataStore.DataAdapter.DatabaseType == DatabaseType.RemoteOffline)
                return;

            string server = Builder.CoordinatorSettings.Machine.WebServerName;
            int port = Builder.CoordinatorSettings.Machine.WebServerPort;

            if (Builder.CoordinatorDataStore.IsTruNavServerPresent(server, port, true)) return;

            // The add-folder and add-device buttons are disabled while the server is offline.
            Builder.NavigatorPanel.toolStripButtonAddFolder.Enabled = false;
            Builder.NavigatorPanel.toolStripDropDownAddDevice.Enabled =false;


            Builder.CoordinatorDataStore.IsServerPresent = false;
            // The adapter is switched to RemoteOffline, and only then is the data store written to
            // file.
            Builder.CoordinatorDataStore.DataAdapter.DatabaseType = DatabaseType.RemoteOffline;
            Builder.CoordinatorDataStore.SaveToFile();

            Builder.StatusBar.ServerOnline = false;
        }

        public void RefreshGroups()
        {
            // Refreshes the groups of every open FormGroupsAndUsers window.
            foreach (Form form in Application.OpenForms)
            {
                if (form is FormGroupsAndUsers)
                {
                    (form as FormGroupsAndUsers).RefreshGroups();
                }
            }
        }

        #region Terminate ConfigDialog

        /// <summary>
        /// TerminATes the HTTPS config dialog if it has been opened.
        /// </summary>
        public void TerminateConfigDialog()
        {
            if (Builder.WebBrowser32ConfigProcessId == -1) // -1 = no process open/running
                return;

            try
            {
                // GetProcessById throws when no process has that id, and the catch then resets the
                // stored id to -1. After a successful Kill, the stored id is left as it was.
                Process process = Process.GetProcessById(Builder.WebBrowser32ConfigProcessId);
                if (process == null)
                    return;

                process.Kill();

            }
            catch 
            {
                Builder.WebBrowser32ConfigProcessId = -1;
            }    
        }

        /// <summary>
        /// Used to clear the user auto login details for the auto close option.
        /// </summary>
        private void ClearUserAutoLoginDetails()
        {
            // All three DeviceManager user settings are blanked, and Save persists them so the
            // values are gone on the next start.
            DeviceManager.Properties.Settings.Default.UserName = string.Empty;
            DeviceManager.Properties.Settings.Default.Password = string.Empty;
            DeviceManager.Properties.Settings.Default.MachineName = string.Empty;
            DeviceManager.Properties.Settings.Default.Save();
        }

        #endregion
    }
}
