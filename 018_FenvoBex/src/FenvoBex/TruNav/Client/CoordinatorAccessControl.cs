/*
 * Wraps an AccessControlFacade so the client can drive access-control panels and doors without
 * facade exceptions reaching the caller. The constructor builds the facade and subscribes to its
 * configuration event, passing each reported panel on to Builder.CoordinatorNavigator. Most public
 * methods follow one pattern. A null argument returns early with nothing, null or false. The
 * facade call runs inside a try block. A failure is logged through CoordinatorLogging, and for
 * commands the full exception text is also shown in a message box. Queries return null on failure
 * and only log it. The card format, group, person and credential methods at the end pass straight
 * through with no guard, so their exceptions do reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public class CoordinatorAccessControl
    {
        #region Private Attributes

        /// <summary>
        /// Created once in the constructor and never replaced, so every call on this instance, and
        /// the configuration event, goes through this single facade.
        /// </summary>
        private AccessControlFacade _facade;

        #endregion

        #region Constructors and Destructor

        public CoordinatorAccessControl()
        {
            _facade = new AccessControlFacade();
            // The handler is attached for the lifetime of the facade, so the navigator receives
            // every configuration the facade raises, not only those requested through
            // ConfigurationPanelRetrieve.
            _facade.AccessControlPanelConfigurationRetrieved += Facade_AccessControlPanelConfigurationRetrieved;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Forwards the retrieved panel to the navigator unchanged. Nothing here sets the doors'
        /// event-notification flags; only ConfigurationPanelRetrieve does that.
        /// </summary>
        private void Facade_AccessControlPanelConfigurationRetrieved(AccessControlPanel panel)
        {
            Builder.CoordinatorNavigator.AccessControlPanelUpdate(panel);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns false without logging if the connection test fails. It also returns false if the
        /// connect throws, after logging with the panel title. Otherwise it returns the panel's
        /// IsOnline state, so a connect that completes but leaves the panel offline still yields
        /// false. The test runs outside the try block, so an exception from it reaches the caller.
        /// </summary>
        public bool ConnectSync(AccessControlPanel panel)
        {
            if (_facade.TestConnectionSync(panel) == false)
            {
                return false;
            }

            try
            {
                _facade.ConnectSync(panel);
                return panel.IsOnline;
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(MessageStrings.ConnectFailure, panel.Title), ex);
                return false;
            }
        }

        /// <summary>
        /// A null panel is ignored. On failure the error is logged and the whole exception text,
        /// including the stack trace, is shown under the localized failure caption. Nothing is
        /// rethrown, so the caller cannot tell whether the disconnect succeeded.
        /// </summary>
        public void DisconnectSync(AccessControlPanel panel)
        {
            if (panel == null)
            {
                return;
            }

            try
            {
                _facade.DisconnectSync(panel);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(MessageStrings.DisconnectFailure, panel.Title), ex);
                string failureMessage = ex.ToString();
                string caption = CoordinatorText.GetText(TextId.AccessControlFailed);
                MessageBox.Show(failureMessage, caption);
            }
        }

        /// <summary>
        /// Retrieves the panel configuration first and only then sets each door's notification
        /// flag, because the doors are read from the panel after the retrieval. If the retrieval
        /// throws, no flags are changed. A null Doors list throws inside the try and is reported
        /// like any other failure.
        /// </summary>
        public void ConfigurationPanelRetrieve(AccessControlPanel panel)
        {
            if (panel == null)
            {
                return;
            }

            try
            {
                _facade.ConfigurationPanelRetrieve(panel);
                DoorsEventNotificationGet(panel.Doors);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(MessageStrings.RetrieveFailureByPanel, panel.Title), ex);
                string failureMessage = ex.ToString();
                string caption = CoordinatorText.GetText(TextId.AccessControlFailed);
                MessageBox.Show(failureMessage, caption);
            }
        }

        /// <summary>
        /// Starts event notification for the panel. Failures are logged and shown, not rethrown.
        /// </summary>
        public void NotificationStart(AccessControlPanel panel)
        {
            if (panel == null)
            {
                return;
            }

            try
            {
                _facade.NotificationStart(panel);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(MessageStrings.NotificationStartFailure, panel.Title), ex);
                string failureMessage = ex.ToString();
                string caption = CoordinatorText.GetText(TextId.AccessControlFailed);
                MessageBox.Show(failureMessage, caption);
            }
        }

        /// <summary>
        /// Stops event notification for the panel. Errors are handled the same way as in
        /// NotificationStart.
        /// </summary>
        public void NotificationStop(AccessControlPanel panel)
        {
            if (panel == null)
            {
                return;
            }

            try
            {
                _facade.NotifcationStop(panel);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(MessageStrings.NotificationStopFailure, panel.Title), ex);
                string failureMessage = ex.ToString();
                string caption = CoordinatorText.GetText(TextId.AccessControlFailed);
                MessageBox.Show(failureMessage, caption);
            }
        }

        /// <summary>
        /// Null is returned for a null panel, a null door or a failed query, so callers cannot tell
        /// a bad argument from a failure. Failures are only logged, with both the door and panel
        /// titles.
        /// </summary>
        public List<AccessControlEvent> GetEventsForDoor(AccessControlPanel panel, AccessControlDoor door)
        {
            if (panel == null)
            {
                return null;
            }

            if (door == null)
            {
                return null;
            }

            try
            {
                return _facade.GetEventsForDoor(panel, door);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(MessageStrings.MonitorFailure, door.Title, panel.Title), ex);
                return null;
            }
        }

        /// <summary>
        /// Like GetEventsForDoor, but for the whole panel. Null means either no panel or a failed
        /// query.
        /// </summary>
        public List<AccessControlEvent> GetEventsForPanel(AccessControlPanel panel)
        {
            if (panel == null)
            {
                return null;
            }

            try
            {
                return _facade.GetEventsForPanel(panel);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(MessageStrings.MonitorFailurePanelOnly, panel.Title), ex);
                return null;
            }
        }

        /// <summary>
        /// A door counts as assigned only when one settings entry matches both ids. For example, an
        /// entry with DoorId 3 and PanelId 1 makes (3, 1) true but (3, 2) false, so door ids are
        /// treated as unique only within their panel.
        /// </summary>
        public bool IsAccessControlDoorAssignToEventNotification(int doorId, int panelId)
        {
            if (Builder.CoordinatorDataStore.Settings.User.DoorIdsAssignedToEventNotification.FirstOrDefault(x => x.DoorId == doorId && x.PanelId == panelId) == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Uses each door's ParentId as the panel id and overwrites the flag on every door. Doors
        /// with no matching settings entry are therefore reset to false, not left as they were.
        /// </summary>
        private void DoorsEventNotificationGet(List<AccessControlDoor> doors)
        {
            foreach (AccessControlDoor door in doors)
            {
                door.IsAssignToEventNotification = IsAccessControlDoorAssignToEventNotification(door.Id, door.ParentId);
            }
        }

        /// <summary>
        /// A null panel is ignored. Failures are logged with the network-scan message and shown in
        /// a message box.
        /// </summary>
        public void UpdatePanelNetwork(AccessControlPanel panel)
        {
            if (panel == null)
            {
                return;
            }

            try
            {
                _facade.UpdatePanelNetwork(panel);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(MessageStrings.NetworkScanFailure, panel.Title), ex);
                string failureMessage = ex.ToString();
                string caption = CoordinatorText.GetText(TextId.AccessControlFailed);
                MessageBox.Show(failureMessage, caption);
            }
        }

        /// <summary>
        /// Returns what the facade returns for the panel's new events. A null panel or a failure
        /// returns null, and the failure is only logged.
        /// </summary>
        public List<AccessControlEvent> GetNewEventsForPanel(AccessControlPanel panel)
        {
            if (panel == null)
            {
                return null;
            }

            try
            {
                return _facade.GetNewEventsForPanel(panel);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(MessageStrings.MonitorFailurePanelOnly, panel.Title), ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the panel's outputs, or null for a null panel or a failed query.
        /// </summary>
        public List<AccessControlOutputs> GetOutputs(AccessControlPanel panel)
        {
            if (panel == null)
            {
                return null;
            }
            try
            {
                return _facade.GetOutputs(panel);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(MessageStrings.MonitorFailurePanelOnly, panel.Title), ex);
                return null;
            }
        }
        /// <summary>
        /// A failed trigger is only logged, using the output's name. No message box appears and
        /// nothing is returned, so the caller gets no sign of failure.
        /// </summary>
        public void TriggerOutputs(AccessControlOutputs output)
        {
            if (output == null)
            {
                return;
            }
            try
            {
                _facade.TriggerOutputs(output);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(String.Format(MessageStrings.AccessControlTriggerFail, output.name), ex);
            }
        }
        /// <summary>
        /// Returns the panel's actions, or null for a null panel or a failure.
        /// </summary>
        public List<AccessControlActions> GetActions(AccessControlPanel panel)
        {
            if (panel == null)
            {
                return null;
            }
            try
            {
                return _facade.GetActions(panel);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(MessageStrings.MonitorFailurePanelOnly, panel.Title), ex);
                return null;
            }
        }
        /// <summary>
        /// Handles errors like TriggerOutputs: a failure is logged with the action's name and not
        /// reported to the caller.
        /// </summary>
        public void TriggerActions(AccessControlActions actions)
        {
            if (actions == null)
            {
                return;
            }
            try
            {
                _facade.TriggerActions(actions);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(MessageStrings.AccessControlTriggerFail, actions.name), ex);
            }
        }

        /// <summary>
        /// Needs both the door and its Panel set; otherwise it returns silently. Unlike the other
        /// door commands, a failure is not logged. Only the exception message is shown, under the
        /// attention-required caption.
        /// </summary>
        public void DoorOpen(AccessControlDoor door)
        {
            if (door == null)
            {
                return;
            }

            if (door.Panel == null)
            {
                return;
            }

            try
            {
                _facade.DoorOpen(door);
            }
            catch (Exception ex)
            {
                string caption = CoordinatorText.GetText(TextId.AccessControlAttentionRequired);
                MessageBox.Show(ex.Message, caption);
            }
        }

        /// <summary>
        /// Needs the door and its Panel set, since the failure log uses the panel's title. Failures
        /// are logged and the full exception is shown.
        /// </summary>
        public void DoorUnlock(AccessControlDoor door)
        {
            if (door == null)
            {
                return;
            }

            if (door.Panel == null)
            {
                return;
            }

            try
            {
                _facade.DoorUnlock(door);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(MessageStrings.DoorUnlockFailure, door.Title, door.Panel.Title), ex);
                string failureMessage = ex.ToString();
                string caption = CoordinatorText.GetText(TextId.AccessControlFailed);
                MessageBox.Show(failureMessage, caption);
            }
        }

        /// <summary>
        /// Locks out a single door. It uses the same guards and error reporting as DoorUnlock, with
        /// the lockout failure message.
        /// </summary>
        public void DoorLockOut(AccessControlDoor door)
        {
            if (door == null)
            {
                return;
            }

            if (door.Panel == null)
            {
                return;
            }

            try
            {
                _facade.DoorLockOut(door);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(MessageStrings.DoorLockoutFailure, door.Title, door.Panel.Title), ex);
                string failureMessage = ex.ToString();
                string caption = CoordinatorText.GetText(TextId.AccessControlFailed);
                MessageBox.Show(failureMessage, caption);
            }
        }

        /// <summary>
        /// Reinstates a single door. It uses the same guards and error reporting as DoorUnlock.
        /// </summary>
        public void DoorReinstate(AccessControlDoor door)
        {
            if (door == null)
            {
                return;
            }

            if (door.Panel == null)
            {
                return;
            }

            try
            {
                _facade.DoorReinstate(door);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(MessageStrings.DoorReinstateFailure, door.Title, door.Panel.Title), ex);
                string failureMessage = ex.ToString();
                string caption = CoordinatorText.GetText(TextId.AccessControlFailed);
                MessageBox.Show(failureMessage, caption);
            }
        }

        /// <summary>
        /// Secures a single door. It uses the same guards and error reporting as DoorUnlock, with
        /// the secure failure message.
        /// </summary>
        public void DoorSecure(AccessControlDoor door)
        {
            if (door == null)
            {
                return;
            }

            if (door.Panel == null)
            {
                return;
            }

            try
            {
                _facade.DoorSecure(door);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(MessageStrings.DoorSecureFailure, door.Title, door.Panel.Title), ex);
                string failureMessage = ex.ToString();
                string caption = CoordinatorText.GetText(TextId.AccessControlFailed);
                MessageBox.Show(failureMessage, caption);
            }
        }

        /// <summary>
        /// Acts on all doors of the panel in a single facade call. This method and the two after it
        /// only need a non-null panel; no door is checked here.
        /// </summary>
        public void DoorsReinstate(AccessControlPanel panel)
        {
            if (panel == null)
            {
                return;
            }

            try
            {
                _facade.DoorsReinstate(panel);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(MessageStrings.DoorsReinstateFailure, panel.Title), ex);
                string failureMessage = ex.ToString();
                string caption = CoordinatorText.GetText(TextId.AccessControlFailed);
                MessageBox.Show(failureMessage, caption);
            }
        }

        /// <summary>
        /// Panel-wide lockout. Failures are logged and shown like DoorsReinstate.
        /// </summary>
        public void DoorsLockOut(AccessControlPanel panel)
        {
            if (panel == null)
            {
                return;
            }

            try
            {
                _facade.DoorsLockOut(panel);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(MessageStrings.DoorsLockoutFailure, panel.Title), ex);
                string failureMessage = ex.ToString();
                string caption = CoordinatorText.GetText(TextId.AccessControlFailed);
                MessageBox.Show(failureMessage, caption);
            }
        }

        /// <summary>
        /// Panel-wide unlock. Failures are logged and shown like DoorsReinstate.
        /// </summary>
        public void DoorsUnlock(AccessControlPanel panel)
        {
            if (panel == null)
            {
                return;
            }

            try
            {
                _facade.DoorsUnlock(panel);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(MessageStrings.DoorsUnlockFailure, panel.Title), ex);
                string failureMessage = ex.ToString();
                string caption = CoordinatorText.GetText(TextId.AccessControlFailed);
                MessageBox.Show(failureMessage, caption);
            }
        }

        /// <summary>
        /// This method and the rest below have no null check and no try block. Null arguments go to
        /// the facade as is, and any exception reaches the caller.
        /// </summary>
        public List<AccessPanelCardFormat> PanelCardFormatsRetrieve(AccessControlPanel panel)
        {
            return _facade.PanelCardFormatsRetrieve(panel);
        }

        public void PanelCardFormatAdd(AccessControlPanel panel, AccessPanelCardFormat cardFormat)
        {
            _facade.PanelCardFormatAdd(panel, cardFormat);
        }

        public List<AccessPanelGroup> PanelAccessGroupsRetrieve(AccessControlPanel panel)
        {
            return _facade.PanelAccessGroupsRetrieve(panel);
        }

        public List<AccessPanelCredential> PanelCredentialsRetrieve(AccessControlPanel panel)
        {
            return _facade.PanelCredentialsRetrieve(panel);
        }

        public List<AccessPanelCredential> PanelCredentialsRetrieve(AccessControlPanel panel, AccessPanelPerson user)
        {
            return _facade.PanelCredentialsRetrieve(panel, user);
        }

        /// <summary>
        /// Hands the panel to the facade to fill in its persons. Nothing is returned, so any result
        /// is left wherever the facade stores it.
        /// </summary>
        public void PanelPersonsPopulate(AccessControlPanel panel)
        {
            _facade.PanelPersonsPopulate(panel);
        }

        public List<AccessPanelPerson> PanelUsersRetrieve(AccessControlPanel panel)
        {
            return _facade.PanelUsersRetrieve(panel);
        }

        /// <summary>
        /// Looks up a single user by id through the facade and returns whatever it returns.
        /// </summary>
        public AccessPanelPerson PanelUserRetrieve(AccessControlPanel panel, int userId)
        {
            return _facade.PanelUserRetrieve(panel, userId);
        }

        /// <summary>
        /// Returns the facade's integer result unchanged.
        /// </summary>
        public int PanelUserAdd(AccessControlPanel panel, AccessPanelPerson user)
        {
            return _facade.PanelUserAdd(panel, user);
        }

        public void PanelCredentialsAdd(AccessControlPanel panel, AccessPanelCredential credentials)
        {
            _facade.PanelCredentialsAdd(panel, credentials);
        }

        /// <summary>
        /// Passes updated credentials to the facade. An exception from the update reaches the
        /// caller here, unlike with the door commands.
        /// </summary>
        public void PanelCredentialsUpdate(AccessControlPanel panel, AccessPanelCredential credentials)
        {
            _facade.PanelCredentialsUpdate(panel, credentials);
        }

        #endregion
    }
}
