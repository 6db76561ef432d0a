/*
 * Works out from the current user's permissions which speaker and parking-zone tree nodes they may
 * open, rename or move. It also keeps the Users subtree in step with the data store as users are
 * listed, added, deactivated, deleted and force-logged-out, and sends a welcome email to each new
 * user. Before a tree node's context menu opens, it picks a Configure method by node type; that
 * method shows, hides, enables or disables the menu items, and its boolean result is returned to
 * the caller. Two fields tie the user methods together: treeNodeUsers holds the Users root node,
 * and _showDeactivatedUsers records the last filter that AddUsers applied.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public partial class CoordinatorNavigator
    {
        #region New Permissions methods

        /// <summary>
        /// Checks in two stages. First it looks for a server-wide grant (Server node, id 0) of
        /// control-all or modify-all, or for UserHasAccessToSpeaker. Only if all of these fail does
        /// it ask the same two questions about this speaker's own node. For example, a user with
        /// modify-all only on speaker 7 fails the server stage and passes the speaker stage for
        /// speaker 7.
        /// </summary>
        public Boolean IsSpeakerAccessibleToUser(Speaker speaker)
        {
            // Server node type with id 0 asks about a grant covering the whole server rather than
            // one directory item.
            bool userCanControlAllSpeaker = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.SpeakersControlAll); ;
            bool userCanModifyAllSpeaker = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.SpeakersModifyAll);

            if (userCanControlAllSpeaker || userCanModifyAllSpeaker || UserHasAccessToSpeaker(speaker))
                return true;

            // Falls back to grants placed directly on this speaker, keyed by speaker.Id.
            userCanControlAllSpeaker = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Speaker, speaker.Id, PermissionCodeEnum.SpeakersControlAll);
            userCanModifyAllSpeaker = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Speaker, speaker.Id, PermissionCodeEnum.SpeakersModifyAll);

            return userCanControlAllSpeaker || userCanModifyAllSpeaker || UserHasAccessToSpeaker(speaker);
        }

        /// <summary>
        /// Renaming a speaker asks only about the modify-all grant on that speaker's own node; the
        /// tree node argument is not consulted.
        /// </summary>
        public Boolean Navigator_IsSpeakerTitleEditingAllowed(TreeNode node, Speaker speaker)
        {
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Speaker, speaker.Id, PermissionCodeEnum.SpeakersModifyAll);
        }

        public Boolean Navigator_IsSpeakerRelayTitleEditingAllowed(TreeNode node, DigitalOutput digitalOutput)
        {
            // Conditions short-circuit left to right. A null Device fails the 'is Speaker' test
            // before Device.Id is read. A root node fails the Parent null test before Parent.Tag
            // is read. Both the output's device and the parent tree node must be speakers before
            // permission is checked against the device id.
            return (digitalOutput.Device is Speaker) &&
                   node.Parent != null &&
                   node.Parent.Tag is Speaker &&
                   Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                       DirectoryNodeType.Speaker, digitalOutput.Device.Id, PermissionCodeEnum.SpeakersModifyAll);
        }

        public Boolean Navigator_IsSpeakerFolderTitleEditingAllowed(TreeNode node, SpeakerFolder folder)
        {
            // Folder renaming is keyed by the folder's id under the SpeakerFolder node type;
            // folder must be non-null.
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.SpeakerFolder, folder.Id, PermissionCodeEnum.SpeakersModifyAll);
        }

        public Boolean Navigator_IsSpeakerRearrangingAllowed(TreeNode node, Speaker speaker)
        {
            // A null speaker is refused here instead of failing on speaker.Id below.
            if (speaker == null)
                return false;

            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Speaker, speaker.Id, PermissionCodeEnum.SpeakersModifyAll);
        }

        public Boolean Navigator_IsSpeakerFolderRearrangingAllowed(TreeNode node, SpeakerFolder folder)
        {
            // No null guard here, unlike the speaker variant; folder must be non-null.
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.SpeakerFolder, folder.Id, PermissionCodeEnum.SpeakersModifyAll);
        }

        /// <summary>
        /// Same two-stage check as IsSpeakerAccessibleToUser, using the parking-zone permission
        /// codes. The per-item stage is keyed by ParkingZoneId rather than an Id property.
        /// </summary>
        public Boolean IsParkingZoneViewAccessibleToUser(ParkingZone device)
        {
            bool userCanControlAllDevice = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.ParkingZonesControlAll); ;
            bool userCanModifyAllDevice = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.ParkingZonesModifyAll);

            if (userCanControlAllDevice || userCanModifyAllDevice || UserHasAccessToParkingZone(device))
                return true;

            userCanControlAllDevice = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.ParkingZone, device.ParkingZoneId, PermissionCodeEnum.ParkingZonesControlAll);
            userCanModifyAllDevice = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.ParkingZone, device.ParkingZoneId, PermissionCodeEnum.ParkingZonesModifyAll);

            return userCanControlAllDevice || userCanModifyAllDevice || UserHasAccessToParkingZone(device);
        }

        public Boolean Navigator_IsParkingZoneRearrangingAllowed(TreeNode node, ParkingZone device)
        {
            // A null zone is refused here before ParkingZoneId is read.
            if (device == null)
                return false;

            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.ParkingZone, device.ParkingZoneId, PermissionCodeEnum.ParkingZonesModifyAll);
        }

        #endregion

        #region Users
        /// <summary>
        /// Applies the current check state of the include-deactivated menu item, then expands the
        /// Users node. treeNodeUsers stays null when AddUsers returned early for lack of the
        /// UsersPortal permission, hence the null test.
        /// </summary>
        public void PopulateUsers()
        {
            bool IncludeDeactivatedUsers = Navigator.toolStripMenuItemUsersIncludeDeactivatedUsers.Checked;
            AddUsers(IncludeDeactivatedUsers);
            if (treeNodeUsers != null)
            {
                treeNodeUsers.ExpandAll();
            }
        }

        /// <summary>
        /// Joins host and port with a colon and places the result into the localized download-URL
        /// format. For example, host "srv01" and port 8080 give "srv01:8080", which fills that
        /// format's first placeholder.
        /// </summary>
        public string GenerateServerDownloadUrl()
        {
            string host = Builder.CoordinatorSettings.Machine.WebServerName;
            int port = Builder.CoordinatorSettings.Machine.WebServerPort;

            // Generate server URL fragment
            string serverUrl = string.Format("{0}:{1}", host, port);
            // The localized text must contain a {0} placeholder for the host:port fragment.
            serverUrl = string.Format(CoordinatorText.GetText(TextId.ServerDownloadUrl), serverUrl);

            return serverUrl;
        }

        /// <summary>
        /// Adds user nodes without removing existing ones, so callers that rebuild the list
        /// (RefreshUsers) must clear the children first. The Tag is set to the User so that later
        /// menu and command handlers can read the user back from the node.
        /// </summary>
        protected void AddUsers(bool showDeactivatedUsers)
        {
            // Stored before the permission check, so the field reflects the last requested filter
            // even when the user is not shown the list.
            _showDeactivatedUsers = showDeactivatedUsers;
            // Without the server-wide UsersPortal permission, no Users node or user nodes are
            // created.
            if (!Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.UsersPortal))
                return;      

            // Create users node.
            if (treeNodeUsers == null)
            {
                // The root is created once and reused on later calls.
                treeNodeUsers = _navigator.AddUsersNode();
            }

            // Add users.
            foreach (User user in Builder.CoordinatorDataStore.Users.Values)
            {
                // An inactive user is skipped unless deactivated users are requested. For example,
                // with the filter off, a user with IsActive false gets no node.
                if (user.IsActive || showDeactivatedUsers)
                {
                    TreeNode node = _navigator.AddUserNode(user);
                    node.Tag = user;
                }
            }
        }

        /// <summary>
        /// The tree node argument is not needed; the whole users list is rebuilt with the new
        /// filter.
        /// </summary>
        public void Navigator_UsersIncludeDeactivatedUsers(TreeNode node, bool showDeactivatedUsers)
        {
            RefreshUsers(showDeactivatedUsers);
        }

        /// <summary>
        /// Rebuilds the users list between BeginUpdate and EndUpdate. Both the locally held Users
        /// node and the navigator's TreeNodeUsers have their children cleared before AddUsers
        /// repopulates. treeNodeUsers must already exist, otherwise the Clear call throws.
        /// </summary>
        public void RefreshUsers(bool showDeactivatedUsers)
        {
            _navigator.BeginUpdate();
            treeNodeUsers.Nodes.Clear();
            _navigator.TreeNodeUsers.Nodes.Clear();
            AddUsers(showDeactivatedUsers);
            _navigator.EndUpdate();
        }

        /// <summary>
        /// Deactivates only after the user confirms with Yes. The new status is saved, a
        /// PermissionChange audit entry is written, and the tree is then changed to match the
        /// active filter.
        /// </summary>
        public void Navigator_UserDeactivate(TreeNode node, User user)
        {
            if (user == null)
            {
                return;
            }

            if (MessageBox.Show(CoordinatorText.GetText(TextId.UserDeactivateDetail), CoordinatorText.GetText(TextId.UserDeactivateCaption), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Deactivate user.
            user.IsActive = false;
            // The status is persisted after the in-memory flag changes, so the stored record
            // carries IsActive false.
            Builder.CoordinatorDataStore.UserUpdateStatus(user);

            // Add audit event.
            string subSystem = CoordinatorText.GetText(TextId.GalteBexNavigator);
            // Audit text is the user's name, a space, then the localized deactivated description.
            string eventText = user.Name + " " + CoordinatorText.GetText(TextId.AuditDescDeactivated);
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.PermissionChange, subSystem, eventText);

            // Refresh.
            if (_showDeactivatedUsers)
            {
                // When deactivated users are listed, the node stays and is redrawn with the new
                // status; otherwise it is removed, because the filter would no longer include it.
                _navigator.UpdateUser(user);
            }
            else
            {
                _navigator.DeleteUser(node);
            }


        }

        public void Navigator_ForceLogoutAllUsers()
        {            
            // Every logged-in user except the current one is flagged and saved one at a time; the
            // tree is not changed.
            foreach (User user in Builder.CoordinatorDataStore.Users.Values)
            {
                // Skipping the current user's id keeps the person issuing the command logged in.
                if (user.Id != Builder.CoordinatorDataStore.CurrentUser.Id && user.IsLoggedIn)
                {
                    user.IsForceLoggedOut = true;
                    Builder.CoordinatorDataStore.UserUpdateStatus(user);
                }
            }
        }

        /// <summary>
        /// Shows the add-user dialog; Cancel or close leaves everything unchanged. On OK the user
        /// is saved to the database, audited, optionally emailed, added to the tree and the data
        /// store's user list is refreshed. The email step runs before the tree node is added, and
        /// its failures are caught inside SendActivationEmail, so a mail error does not stop the
        /// node from appearing.
        /// </summary>
        public void Navigator_UserAdd(TreeNode node)
        {
            using (FormUserAdd formUserAdd = new FormUserAdd())
            {
                // The dialog is told whether SMTP is configured, matching the later decision to
                // send the welcome email.
                formUserAdd.IsSmtpConfigured = IsSmtpConfigured;

                if (formUserAdd.ShowDialog(Builder.FormMain) != DialogResult.OK)
                {
                    return;
                }
                // The User object built by the dialog is the one that is saved and later shown in
                // the tree.
                User user = formUserAdd.User;

                // Add user to database.
                Builder.CoordinatorDataStore.UserAdd(user);

                // Add audit event.
                string subSys = CoordinatorText.GetText(TextId.GalteBexNavigator);
                // The timestamp is DateTime.Now formatted with the current culture's default
                // pattern, in local time.
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ConfigurationChange, subSys, string.Format("User: {0} - added {1}", user.Name, DateTime.Now));

                // Send welcome email to user.
                if (IsSmtpConfigured)
                {
                    // Sent only when an SMTP address is set; otherwise the user is added silently.
                    SendActivationEmail(user);
                }

                // Add user to tree.
                TreeNode childNode = _navigator.AddUserNode(user);
                // Tag links the new node back to the User for the context-menu and command
                // handlers.
                childNode.Tag = user;

                // Expand node.
                node.Expand();

                //Trigger the refresh Assigned Cameras for overview page
                Builder.CoordinatorDataStore.RefreshUsers();
            }
        }

        /// <summary>
        /// user must be non-null; unlike deactivation there is no null guard. The confirmation
        /// comes first, and admin users are then refused without a message. Otherwise the steps run
        /// in order: database delete, tree removal, audit entry, then selection moves to the Users
        /// root.
        /// </summary>
        public void Navigator_UserDelete(TreeNode node, User user)
        {
            if (MessageBox.Show(CoordinatorText.GetText(TextId.UserDeleteDetail), CoordinatorText.GetText(TextId.UserDeleteCaption), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Admin accounts are never deleted here, even after Yes is clicked.
            if (user.IsAdmin)
                return;

            // Database update.
            Builder.CoordinatorDataStore.UserDelete(user);

            // Tree update.
            _navigator.DeleteUser(node);

            // Audit log update.
            string subSys = CoordinatorText.GetText(TextId.GalteBexNavigator);
            // Audit text records the name and local delete time using the same pattern as user
            // addition.
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ConfigurationChange, subSys, string.Format("User: {0} - deleted {1}", user.Name, DateTime.Now));

            //Select User node
            SelectUsersNode();
        }

        /// <summary>
        /// Clears the current selection and replaces it with a one-item list holding the Users
        /// root, then asks the navigator to select that node so focus does not stay on the removed
        /// entry.
        /// </summary>
        private void SelectUsersNode()
        {
            _navigator.ClearSelectedNodes();
            List<TreeNode> list = new List<TreeNode>();
            list.Add(treeNodeUsers);
            _navigator.SelectedNodes = list;
            _navigator.SelectUsersNode(treeNodeUsers);
        }

        /// <summary>
        /// Builds and sends the welcome email. Any exception, including one raised while composing
        /// the message, is caught and shown in an error box with the communication-error caption,
        /// so the caller goes on.
        /// </summary>
        private void SendActivationEmail(User user)
        {
            try
            {
                // Prepare email message.
                string from = Builder.CoordinatorDataStore.Settings.Server.Business.AutoEmailAddress;
                string fromName = CoordinatorText.GetText(TextId.DisplayNameGalteBex); // Display name for my web site or company.
                string to = user.Email;
                string toName = string.Format("{0} {1}", user.FirstName, user.LastName);
                string subject = CoordinatorText.GetText(TextId.WelcomeEmailSubject);
                string body = "";

                // These stay empty when the URL is left out, so the body's placeholders for them
                // render as nothing.
                string serverUrl = "";
                string downloadText = "";

                // We can't include the Server URL if the Download Server URL option is selected in Server Business Settings.
                if (!Builder.CoordinatorSettings.Server.Business.NewUserAutoEmailRemoveUrl && !Builder.CoordinatorDataStore.Settings.Machine.IsStandaloneMode)
                {
                    // The URL and download text are added only when the remove-URL business option
                    // is off and the machine is not in standalone mode. The body format then
                    // receives, in order, the URL, the user name, the decrypted password and the
                    // download text.
                    serverUrl = GenerateServerDownloadUrl();
                    downloadText = CoordinatorText.GetText(TextId.EmailDownloadText);
                }

                // Server download url, username, password, additional text
                body = string.Format(CoordinatorText.GetText(TextId.WelcomeEmailBody), serverUrl, user.Name, Builder.CoordinatorDataStore.Decrypt(user.Password), downloadText);

                // The additional text is trimmed and added after a blank line only when something
                // remains after trimming. For example, "  Call the desk  " is appended as
                // "\n\nCall the desk".
                if (Builder.CoordinatorSettings.Server.Business.NewUserAutoEmailAdditionalText.Trim() != "")
                {
                    body += "\n\n" + Builder.CoordinatorSettings.Server.Business.NewUserAutoEmailAdditionalText.Trim();
                }

                // Send email to user.
                Builder.CoordinatorEmail.SendMessage(from, fromName, to, toName, subject, body);
            }
            catch (Exception ex)
            {
                // The exception message is shown to the user; no retry is attempted.
                MessageBox.Show(ex.Message, CoordinatorText.GetText(TextId.CommunicationError), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Context menu

        /// <summary>
        /// Any non-empty SMTP address counts as configured, including one made only of spaces.
        /// </summary>
        private bool IsSmtpConfigured
        {
            get
            {
                return (Builder.CoordinatorDataStore.Settings.Server.Business.SmtpAddress.Length > 0);
            }
        }

        /// <summary>
        /// Checks run in a fixed order and the first match decides. The node types checked up to
        /// the parking-zone view get their menu whatever the number of selected nodes. After that,
        /// a multi-node selection stops the menu, so the later types get one only when a single
        /// node is selected. If no type matches, false is returned.
        /// </summary>
        public bool Navigator_BeforeShowContextMenu(TreeNode node)
        {
            if (_navigator.IsSpeakerNode(node))
            {
                return ConfigureSpeakerMenu(node);
            }

            if (_navigator.IsDeviceNode(node))
            {
                return ConfigureDeviceMenu(node);
            }

            if (_navigator.IsDeviceFolderNode(node))
            {
                return ConfigureDeviceFolderMenu(node);
            }

            if (_navigator.IsMapNode(node))
            {
                return ConfigureMapMenu(node);
            }

            if (_navigator.IsMapFolderNode(node))
            {
                return ConfigureMapFolderMenu(node);
            }

            if (_navigator.IsWebsiteNode(node))
            {
                return ConfigureWebsiteMenu(node);
            }

            if (_navigator.IsWebsiteFolderNode(node))
            {
                return ConfigureWebsiteFolderMenu(node);
            }

            if (_navigator.IsAccessControlPanelNode(node))
            {
                return ConfigureAccessControlPanelMenu(node);
            }

            if (_navigator.IsAccessControlPanelFolderNode(node))
            {
                return ConfigureAccessControlPanelFolderMenu(node);
            }

            if (_navigator.IsLogicalViewFolderNode(node))
            {
                return ConfigureLogicalViewFolderMenu(node);
            }

            if (_navigator.IsLogicalViewNode(node))
            {
                return ConfigureLogicalViewsMenu(node);
            }

            if (_navigator.IsIntrusionPanelFolderNode(node))
            {
                return ConfigureIntrusionPanelFolderMenu(node);
            }

            if (_navigator.IsIntrusionPanelNode(node))
            {
                return ConfigureIntrusionPanelMenu(node);
            }

            if (_navigator.IsNetworkSwitchFolderNode(node))
            {
                return ConfigureNetworkSwitchFolderMenu(node);
            }

            if (_navigator.IsNetworkSwitchDeviceNode(node))
            {
                return ConfigureNetworkSwitchDeviceMenu(node);
            }

            if (_navigator.IsDecoderNode(node))
            {
                return ConfigureDecoderMenu(node);
            }

            if (_navigator.IsDecoderSceneNode(node))
            {
                return ConfigureDecoderSceneMenu(node);
            }

            if (_navigator.IsDecoderFolderNode(node))
            {
                return ConfigureDecoderFolderMenu(node);
            }

            if (_navigator.IsPeopleCountViewFolderNode(node))
            {
                return ConfigurePeopleCountViewFolderMenu(node);
            }

            if (_navigator.IsPeopleCountingNode(node))
            {
                return ConfigurePeopleCountViewMenu(node);
            }

            if (_navigator.IsSpeakerFolderNode(node))
                return ConfigureSpeakerFolderMenu(node);

            if (_navigator.IsSpeakersNode(node))
                return ConfigureSpeakersMenu(node);

            if (_navigator.IsSpeakerOutputNode(node))
                return ConfigureSpeakerOutput(node);

            if (_navigator.IsParkingZoneViewNode(node))
                return ConfigureParkingZoneChildViewMenu(node);

            // Example: with two user nodes selected, this returns false before the user-node test
            // is reached.
            if (_navigator.SelectedNodes.Count > 1)
                return false;

            if (_navigator.IsGroupsNode(node))
                return ConfigureGroupsMenu(node);

            if (_navigator.IsGroupNode(node))
                return ConfigureGroupMenu(node);

            if (_navigator.IsUsersNode(node))
                return ConfigureUsersMenu(node);

            if (_navigator.IsUserNode(node))
                return ConfigureUserMenu(node);

            if (_navigator.IsDevicesNode(node))
                return ConfigureDevicesMenu(node);

            if (_navigator.IsEncoderNode(node))
                return ConfigureEncoderMenu(node);

            if (_navigator.IsPanoramicCameraNode(node))
                return ConfigureCameraPanoramicMenu(node);

            if (_navigator.IsCameraViewNode(node))
                return ConfigureCameraViewMenu(node);

            if (_navigator.IsDeviceNode(node))
                return ConfigureDeviceMenu(node);

            if (_navigator.IsCameraNode(node))
                return ConfigureCameraMenu(node);

            if (_navigator.IsMapsNode(node))
                return ConfigureMapsMenu(node);

            if (_navigator.IsWebSitesNode(node))
                return ConfigureWebsitesMenu(node);

            if (_navigator.IsAccessControlPanelsNode(node))
                return ConfigureAccessControlPanelsMenu(node);

            if (_navigator.IsAccessControlDoorNode(node))
                return ConfigureAccessControlDoorMenu(node);
            
            if (_navigator.IsLogicalViewsNode(node))
                return ConfigureLogicalViewTreeNodeMenu(node);

            if (_navigator.IsLogicalViewNode(node))
                return ConfigureLogicalViewMenu(node);

            if (_navigator.IsLogicalViewFolderNode(node))
                return ConfigureLogicalViewFolderMenu(node);

            if (_navigator.IsIntrusionPanelsNode(node))
                return ConfigureIntrusionPanelsMenu(node);

            if (_navigator.IsIntrusionAreaNode(node))
                return ConfigureIntrusionAreaMenu(node);

            if (_navigator.IsNetworkSwitchesNode(node))
                return ConfigureNetworkSwitchesMenu(node);

            if (_navigator.IsNetworkSwitchPortNode(node))
                return ConfigureNetworkSwitchPortMenu(node);

            if (_navigator.IsDecodersNode(node))
                return ConfigureDecodersMenu(node);

            if (_navigator.IsPeopleCountingsNode(node))
                return ConfigurePeopleCountViewTreeNodeMenu(node);

            if (_navigator.IsPeopleCountingNode(node))
                return ConfigurePeopleCountViewMenu(node);

            if (_navigator.IsParkingZoneNode(node))
                return ConfigureParkingZoneViewTreeNodeMenu(node);

            if (_navigator.IsParkingZoneViewNode(node))
                return ConfigureParkingZoneChildViewMenu(node);

            // Reached when the node matches none of the recognised node types.
            return false;
        }

        /// <summary>
        /// Group menus depend only on the server-wide UsersPortal permission; the node is not
        /// inspected.
        /// </summary>
        private bool ConfigureGroupsMenu(TreeNode node)
        {
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.UsersPortal);
        }

        /// <summary>
        /// Same rule as the Groups root: server-wide UsersPortal only.
        /// </summary>
        private bool ConfigureGroupMenu(TreeNode node)
        {
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.UsersPortal);
        }

        private bool ConfigureUsersMenu(TreeNode node)
        {
            
            // One flag drives both the log-out-everyone item's visibility and the method's result.
            bool userCanModifyUsers = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.UsersPortal);
            _navigator.toolStripMenuItemUsersLogoutEverone.Visible = userCanModifyUsers;

            return userCanModifyUsers;
        }

        private bool ConfigureUserMenu(TreeNode node)
        {
            // A node whose Tag is not a User gets no menu.
            User user = node.Tag as User;
            if (user == null)
            {
                return false;
            }

            // Deactivate is enabled only for a non-admin, non-LDAP, currently active user who is
            // not the logged-in user. Delete is enabled for any non-admin user other than the
            // logged-in user. For example, right-clicking your own entry disables both.
            _navigator.toolStripMenuItemUserDeactivate.Enabled = !user.IsAdmin && !user.IsLdapUser && user.IsActive && !(Builder.CoordinatorLogin.User.Id == user.Id);
            _navigator.toolStripMenuItemUserDelete.Enabled = !user.IsAdmin && !(Builder.CoordinatorLogin.User.Id == user.Id);

            // Item states are set even when this returns false; the result depends only on
            // server-wide UsersPortal.
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.UsersPortal);
        }

        private bool ConfigureDevicesMenu(TreeNode node)
        {
            // All permissions here are asked at server scope (Server node, id 0).
            bool allowModDevice = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.DevicesModifyAll);
            _navigator.toolStripMenuItemDevicesShowDiagnostics.Enabled = allowModDevice;

            bool allowAddFolder = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.DevicesCreateFolders);
            // Adding folders also requires the server to be online.
            allowAddFolder &= !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.toolStripMenuItemDevicesAddFolder.Enabled = allowAddFolder;

            bool allowAddDevice = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.DevicesCreateRecorders);
            _navigator.toolStripMenuItemDevicesAddDevice.Enabled = allowAddDevice && !Builder.CoordinatorDataStore.IsServerOffline;


            // The tasks item is always hidden on this menu.
            _navigator.toolStripMenuItemDevicesTasks.Visible = false;
            // This later assignment replaces the earlier one, so diagnostics ends up enabled only
            // when recorder creation is allowed and the server is online.
            _navigator.toolStripMenuItemDevicesShowDiagnostics.Enabled = _navigator.toolStripMenuItemDevicesAddDevice.Enabled;

            // The result ignores the offline state; an offline server still gets the menu, with
            // the add items disabled.
            return allowAddDevice;
        }

        private bool ConfigureDeviceFolderMenu(TreeNode node)
        {
            // Nodes not tagged with a DeviceFolder get no menu.
            DeviceFolder folder = node.Tag as DeviceFolder;
            if (folder == null)
            {
                return false;
            }

            // Populate options based on origin.
            bool allowAddDevice = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.DeviceFolder, folder.Id, PermissionCodeEnum.DevicesCreateRecorders);
            // The same value, create-recorders on this folder while online, enables the
            // add-device, add-folder, delete-folder and rename items together.
            allowAddDevice &= !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.toolStripMenuItemDeviceFolderAddDevice.Enabled = allowAddDevice;
            _navigator.toolStripMenuItemDeviceFolderAddFolder.Enabled = allowAddDevice;
            _navigator.toolStripMenuItemDeviceFolderDeleteFolder.Enabled = allowAddDevice;
            _navigator.toolStripMenuItemRenameFolder.Enabled = allowAddDevice;

            // The result uses a different permission from the one driving the items. For example,
            // a user with create-folders but not create-recorders gets the menu with all four
            // items disabled.
            bool allowModDevice = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.DeviceFolder, folder.Id, PermissionCodeEnum.DevicesCreateFolders);

            return allowModDevice;
        }

        private bool ConfigureDeviceMenu(TreeNode node)
        {
            Device device = node.Tag as Device;
            if (device == null)
            {
                return false;
            }

            // Managing a single device uses the create-recorders permission keyed by the device
            // id.
            bool userCanManageDevice = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, device.Id, PermissionCodeEnum.DevicesCreateRecorders);
            // The connection state chooses between the online and offline item sets.
            if (device.IsConnected)
            {
                return ConfigureDeviceOnlineMenu(userCanManageDevice, device);
            }
            else
            {
                return ConfigureDeviceOfflineMenu(userCanManageDevice, device);
            }
        }

        private bool ConfigureEncoderMenu(TreeNode node)
        {
            // Nodes not tagged with an Encoder get no menu.
            Encoder encoder = node.Tag as Encoder;
            if (encoder == null)
            {
                return false;
            }

            // Encoders whose parent device can only be configured through its web page get no
            // menu. ParentDevice must be non-null.
            if (encoder.ParentDevice.Capabilities.ConfigurationByWebPageOnly)
            {
                return false;
            }

            // The permission is asked with the Device node type but keyed by the encoder's own id.
            bool userCanManageDevice = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, encoder.Id, PermissionCodeEnum.DevicesCreateRecorders);

            //Edit Online encoder info
            ConfigureEncoderMenuSection(userCanManageDevice, encoder);

            return userCanManageDevice;
        }

        /// <summary>
        /// Works out four permissions for this device, then passes them to the section methods that
        /// set the online menu's items. The menu is always shown.
        /// </summary>
        private bool ConfigureDeviceOnlineMenu(Boolean userCanManageDevice, Device device)
        {
            bool userCanWatchPlaybackVideo = UserHasWatchPlaybackVideoPermission(device.Id);
            bool userCanTriggerOutputs = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, device.Id, PermissionCodeEnum.OutputsTrigger);
            // Output triggering for the trigger-outputs items comes from
            // CanUserTriggerDeviceOutput rather than the per-device OutputsTrigger flag above.
            bool allowTriggerAllOutputs = Builder.CoordinatorPermissions.CanUserTriggerDeviceOutput(device);
            bool userCanManageAnprConfig = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, device.Id, PermissionCodeEnum.AnprConfiguration);

            ConfigureDeviceMenuExportVideoSection(userCanTriggerOutputs, device);
            // The diagnostics section is always given true, whatever the user's permissions.
            ConfigureDeviceMenuDiagnosticsSection(true, device);
            ConfigureDeviceMenuSearchSection(userCanWatchPlaybackVideo, device);
            ConfigureDeviceMenuIpCameraSection(userCanManageDevice, device);
            ConfigureDeviceMenuConfigureSection(userCanManageDevice, device);
            ConfigureDeviceMenuDeleteSection(userCanManageDevice, device);
            ConfigureDeviceMenuPropertiesSection(userCanManageDevice, device);
            ConfigureDeviceMenuTriggerOutputsSection(allowTriggerAllOutputs);
            ConfigureDeviceMenuAnprConfigurationSection(userCanManageAnprConfig, device);

            // Runs after the sections so the default-password item's visibility is set on every
            // showing.
            CameraDefaultPasswordSet(device);

            return true;
        }

        /// <summary>
        /// Sets the menu for a disconnected device; it is always shown.
        /// </summary>
        private bool ConfigureDeviceOfflineMenu(Boolean userCanManageDevice, Device device)
        {
            bool userCanConnectToDevice = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, device.Id, PermissionCodeEnum.DevicesConnect);

            // Connect and its separator follow the connect permission.
            _navigator.toolStripMenuItemDeviceOfflineConnect.Visible = userCanConnectToDevice;
            _navigator.toolStripSeparator1DeviceOffline1.Visible = userCanConnectToDevice;

            _navigator.toolStripMenuItemDeviceOfflineDeleteDevice.Visible = userCanManageDevice;
            // Delete and rename are visible with the manage permission, but enabled only while the
            // server is also online.
            _navigator.toolStripMenuItemDeviceOfflineDeleteDevice.Enabled = userCanManageDevice && !Builder.CoordinatorDataStore.IsServerOffline;

            _navigator.toolStripMenuItemDeviceOfflineRenameDevice.Visible = userCanManageDevice;
            _navigator.toolStripMenuItemDeviceOfflineRenameDevice.Enabled = userCanManageDevice && !Builder.CoordinatorDataStore.IsServerOffline;

            // The second separator is visible only when the items it separates are.
            _navigator.toolStripSeparator2DeviceOffline1.Visible = userCanManageDevice;

            return true;
        }

        /// <summary>
        /// The same flag is applied to the DVR, hybrid and NVR variants of the trigger-outputs
        /// item; the caller ignores the return value.
        /// </summary>
        private bool ConfigureDeviceMenuTriggerOutputsSection(bool userCanTriggerOutputs)
        {
            _navigator.toolStripMenuItemOnlieDvrTriggerOutputs.Visible = userCanTriggerOutputs;
            _navigator.toolStripMenuItemDeviceOnlineHybridTriggerOutputs.Visible = userCanTriggerOutputs;
            _navigator.toolStripMenuItemDeviceOnlineNvrTriggerOutputs.Visible = userCanTriggerOutputs;
            return true;
        }

        private bool ConfigureDeviceMenuAnprConfigurationSection(bool userCanManageAnpr, Device device)
        {
            bool isIZone = false;
            // Model matching uses case-sensitive substring tests, and Model must be non-null. For
            // example, a model "TVR-1204" matches, so the ANPR items appear if the user holds the
            // ANPR permission.
            if (device.Model.Contains("iZone") || device.Model.Contains("iVms") || device.Model.Contains("TVD-") ||
                device.Model.Contains("GARNOFEN-") || device.Model.Contains("TVR-"))  //also GARNOFEN or TVR
            {
                isIZone = true;
            }
            // All three device-type variants of the ANPR item get the same visibility.
            _navigator.toolStripMenuItemDeviceOnlineDvrAnprConfig.Visible = userCanManageAnpr && isIZone;
            _navigator.toolStripMenuItemDeviceOnlineHybridAnprConfig.Visible = userCanManageAnpr && isIZone;
            _navigator.toolStripMenuItemDeviceOnlineNvrAnprConfig.Visible = userCanManageAnpr && isIZone;

            return true;
        }

        private bool CameraDefaultPasswordSet(Device device)
        {
            // Shown only for DVR, NVR and hybrid devices when the user may manage the device.
            bool userCanEditDevice = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, device.Id, PermissionCodeEnum.DevicesCreateRecorders);
            if (userCanEditDevice &&
                (device.Type == DeviceType.Dvr || device.Type == DeviceType.Nvr || device.Type == DeviceType.Hybrid))
            {
                _navigator.toolStripMenuItemDeviceOnlineNvrCameraDefaultPasswordSet.Visible = true;
            }
            else
            {
                // Hiding the item explicitly matters because the same menu item is reused on every
                // showing, so a value left over from an earlier device would otherwise remain.
                _navigator.toolStripMenuItemDeviceOnlineNvrCameraDefaultPasswordSet.Visible = false;
            }
            return true;
        }

        #endregion
    }
}
