using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;
using FenvoBex.TruNav.Common;
using EvsaNia;
using System.Text.RegularExpressions;
using System.ServiceModel.Discovery;

/*! The FenvoBex.TruNav.Client namespace contains the client-side .NET Windows Forms based code for the Galtebex Navigator. */
namespace FenvoBex.TruNav.Client
{
    using Group = FenvoBex.TruNav.Common.Group;
    public partial class Navigator : UserControl
    {
        #region [ Devices ]

        

        private void ToolStripMenuItemDeleteDevices_Click(object sender, EventArgs e)
        {

            string sDeleteDevicesTitle = CoordinatorText.GetText(TextId.ToolStripMenuItemDeleteDevices);
            // Are you sure you want to delete the selected devices?
            string sDeleteDevicesMsg   = CoordinatorText.GetText(TextId.DeviceDeleteConfirm);

            // Any answer other than Yes, including closing the dialog, leaves the tree untouched.
            if (MessageBox.Show(sDeleteDevicesMsg, sDeleteDevicesTitle,
                               MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Copy the selection first because removing a device can change SelectedNodes while it
            // is being walked; iterating the copy keeps every originally selected node in the
            // loop.
            List<TreeNode> NodesToDelete = new List<TreeNode>();

            for (int i = 0; i < SelectedNodes.Count; i++)
            {
                TreeNode node = SelectedNodes[i];
                NodesToDelete.Add(node);
            }

            for (int i = 0; i < NodesToDelete.Count; i++)
            {
                TreeNode node = NodesToDelete[i];
                if (node == null)
                    continue;

                // A node whose Tag is not a Device passes null here; the confirmation dialog above
                // is the only prompt, so each device is removed without asking again.
                Builder.CoordinatorNavigator.Navigator_DeviceRemoveSilently(node.Tag as Device);
            }
        }

        /// <summary>
        /// Set when the user select a folder in the 'Devices' branch to recieve the arguments for the Node object.
        /// </summary>
        public event NodeHandler DevicesNodeSelected;

        private void FireDevicesNodeSelected(TreeNode node)
        {
            if (DevicesNodeSelected != null)
                DevicesNodeSelected(node);
        }

        /// <summary>
        /// Set when the user attempts to add a folder in the 'Devices' branch to recieve the arguments for the Node object.
        /// </summary>
        public event NodeHandler DevicesAddFolder;

        private void FireDevicesAddFolder(TreeNode node)
        {
            if (DevicesAddFolder != null)
                DevicesAddFolder(node);
        }

        /// <summary>
        /// Set when the user attempts to add a Device manually in the 'Devices' branch to recieve the arguments for the Node object.
        /// </summary>
        public event NodeHandler DevicesAddDeviceManually;

        private void FireDevicesAddDevice(TreeNode node)
        {
            if (DevicesAddDeviceManually != null)
                DevicesAddDeviceManually(node);
        }

        /// <summary>
        /// Set when the user attempts to add a Device from the list in the 'Devices' branch to recieve the arguments for the Node object.
        /// </summary>
        public event NodeHandler DevicesAddDeviceFromList;

        private void FireDevicesAddDeviceFromList(TreeNode node)
        {
            if (DevicesAddDeviceFromList != null)
                DevicesAddDeviceFromList(node);
        }

        /// <summary>
        /// Set when the user attempts to display diagnostics information to recieve the arguments for the Device object.
        /// </summary>
        public event NodeHandler DevicesShowDiagnostics;

        private void FireDevicesShowDiagnostics(TreeNode node)
        {
            if (DevicesShowDiagnostics != null)
                DevicesShowDiagnostics(node);
        }

        /// <summary>
        /// Set when the user attempts to open exported video file to recieve the arguments for the Device object.
        /// </summary>
        public event NodeHandler DevicesOpenExportedVideoFile;

        private void FireDevicesOpenExportedVideoFile(TreeNode node)
        {
            if (DevicesOpenExportedVideoFile != null)
                DevicesOpenExportedVideoFile(node);
        }

		/// <summary>
        /// Set when the user attempts to check for software/firmware updates to recieve the arguments for the Device object.
        /// </summary>
        public event NodeHandler DevicesCheckForFirmwareUpdates;

        private void FireDevicesCheckForFirmwareUpdates(TreeNode node)
        {
            if (DevicesCheckForFirmwareUpdates != null)
                DevicesCheckForFirmwareUpdates(node);
        }

        #endregion

        #region [ Users ]

        /// <summary>
        /// Adds the users node.
        /// </summary>
        /// <returns></returns>
        public TreeNode AddUsersNode()
        {
            // Create node for Users branch
            treeNodeUsers = new TreeNode(CoordinatorText.GetText(TextId.NavigatorNodeUsers), ImageIndex.Users, ImageIndex.Users);
            treeView.Nodes.Add(treeNodeUsers);

            TreeViewMultiSelect treeViewMS = treeNodeUsers.TreeView as TreeViewMultiSelect;
            if (treeViewMS != null)
            {
                // The tree allows only one node selected at a time once the Users branch exists.
                treeViewMS.SingleNodeSelect = true;
            }

            return treeNodeUsers;
        }

        /// <summary>
        /// Creates the User bracnch node and sets the text to show the user's name
        /// </summary>
        /// <param name="user">User</param>
        /// <returns>User TreeNode</returns>
        public TreeNode AddUserNode(User user)
        {
            // Creates the Users branch on first use so user nodes always have a parent.
            if (treeNodeUsers == null)
                AddUsersNode();

            int imageIndex = GetUserImageIndex(user);
            TreeNode node = new TreeNode(user.Name, imageIndex, imageIndex);
            node.Tag = user;
            node.NodeFont = new Font(UiConstants.FontNameWaterBalloon, 8.25F, FontStyle.Regular);

            // Keeps users sorted by name; a negative index means the name sorts after every
            // existing node, so the node is appended.
            int iIndex = GetIndexOf(treeNodeUsers, user.Name);
            if (iIndex < 0)
                treeNodeUsers.Nodes.Add(node);
            else
                treeNodeUsers.Nodes.Insert(iIndex, node);

            return node;
        }

        /// <summary> 
        /// Updates the node associated with the user in the Navigator tree
        /// </summary>
        /// <param name="user">User</param>
        public void UpdateUser(User user)
        {
            if (user == null)
                return;

            TreeNode node = FindUserNode(user);
            if (node == null)
                return;

            int imageIndex = GetUserImageIndex(user);
            node.Text = user.Name;
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
        }

        /// <summary>
        /// Find the TreeNode associated with user
        /// </summary>
        /// <param name="user">User</param>
        /// <returns>User TreeNode, null if user is null or not found</returns>
        public TreeNode FindUserNode(User user)
        {
            if (TreeNodeUsers == null)
                return null;

            if (user == null)
                return null;

            // find the root node of the user
            foreach (TreeNode node in treeNodeUsers.Nodes)
            {
                User NavUser = node.Tag as User;
                // Users are matched by Id, so a renamed user still finds its node.
                if (NavUser != null  && user.Id == NavUser.Id)
                    return node;
            }

            return null;
        }

        private int GetUserImageIndex(User user)
        {
            // Deactivated and active users use different icons so both can be told apart when
            // deactivated users are included.
            if (!user.IsActive)
                return ImageIndex.UserDisabled;
            else
                return ImageIndex.User;
        }

        /// <summary>
        /// Deletes the user.
        /// </summary>
        /// <param name="node">The node.</param>
        public void DeleteUser(TreeNode node)
        {
            // Removing relies on the node having a parent, which the user check is expected to
            // guarantee.
            if (!IsUserNode(node))
                return;
            node.Parent.Nodes.Remove(node);
        }

        /// <summary>
        /// Deletes the seleted user node
        /// </summary>
        public void DeleteSelectedUser()
        {
            TreeNode node = treeView.SelectedNode;
            if (!IsUserNode(node))
                return;
            TreeNode groupNode = node.Parent;
            int index = node.Index;
            groupNode.Nodes.Remove(node);
            if (index > groupNode.Nodes.Count - 1)
                index = groupNode.Nodes.Count - 1;
            if (index < 0)
                return;
            TreeNode selectNode = groupNode.Nodes[index];
        }

        /// <summary>
        /// Updates visibility of the specified user
        /// </summary>
        /// <param name="user">The user.</param>
        public void UpdateUserActiveSetting(User user)
        {
            if (user == null)
                return;

            TreeNode userNode = FindUserNode(user);

            // An active user without a node is added; an existing node is only refreshed when
            // deactivated users are shown, because otherwise its icon is already the active one.
            if (user.IsActive)
            {
                if (userNode == null)
                {
                    AddUserNode(user);
                    return;
                }

                if (toolStripMenuItemUsersIncludeDeactivatedUsers.Checked)
                {
                    int imageIndex = GetUserImageIndex(user);
                    userNode.ImageIndex = imageIndex;
                    userNode.SelectedImageIndex = imageIndex;
                    userNode.Tag = user;
                }
            }
            else
            {
                // deactivated user. Remove user from tree if exists
                if (userNode != null)
                {
                    TreeNode parent = userNode.Parent;
                    if (parent != null)
                        parent.Nodes.Remove(userNode);
                }
            }
        }

        /// <summary>
        /// Updates the user node after its label has been edited.
        /// </summary>
        /// <param name="node">The user node.</param>
        /// <param name="nameLabel">The edited label.</param>
        public void UserNameUpdate(TreeNode node, string nameLabel)
        {
            if (handlingAfterLabelEditEvent)
                return;

            // A null label means the edit was cancelled or left unchanged, so there is nothing to
            // rename.
            if (nameLabel == null)
                return;

            if (!IsUserNode(node))
                return;

            // Set before the handler is fired and cleared only in the finally block, so this
            // method never re-enters itself while the label is rewritten, even when the handler
            // fails.
            handlingAfterLabelEditEvent = true;
            string name = string.Empty;

            try
            {
                // The edit handler's returned name, not the typed label, becomes the node text; if
                // the handler throws, the finally block still runs and the node text is set to an
                // empty string before the exception propagates.
                name = FireUserNameEdited(node.Tag as User, nameLabel);
            }
            finally
            {
                // BeginEdit/EndEdit(false) around the text change raises the tree's label-edit
                // events again, so the handlingAfterLabelEditEvent flag set above makes that
                // nested call return at once instead of firing the edit event a second time.
                node.BeginEdit();
                node.Text = name;
                node.EndEdit(false);

                handlingAfterLabelEditEvent = false;
            }
        }

        /// <summary>
        /// Selects the users node.
        /// </summary>
        /// <param name="node">The node.</param>
        public void SelectUsersNode(TreeNode node)
        {
            FireNodeSelectedUsers(node);
        }

		#endregion
		#region Users menu handlers

		private void addUserToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FireUserAdd(treeView.SelectedNode);
		}

        private void includeDeactivatedUsersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item is toggled here rather than by the menu, then the new state is passed
            // to subscribers.
            toolStripMenuItemUsersIncludeDeactivatedUsers.Checked = !toolStripMenuItemUsersIncludeDeactivatedUsers.Checked;
            FireUsersIncludeDeactivatedUsers(treeView.SelectedNode, toolStripMenuItemUsersIncludeDeactivatedUsers.Checked);
        }

        /// <summary>
        /// Processes Users > Logout Everyone
        /// Confirms with user and calls FireForceLogoutAllUsers to inform Menus to proceed
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event arguments</param>
        private void toolStripMenuItemUsersLogoutEverone_Click(object sender, EventArgs e)
        {
            string sForceLogoutConfirmationMsg = CoordinatorText.GetText(TextId.UserAdminLogoutEveryoneConfirmation);
            string sForceLogoutTitle = CoordinatorText.GetText(TextId.UserAdminLogoutEveryone);
            // Any answer other than Yes leaves everyone logged in.
            if (MessageBox.Show(sForceLogoutConfirmationMsg, sForceLogoutTitle,
                                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            FireForceLogoutAllUsers();
        }
        
        private void renameUserToolStripMenuItem_Click(object sender, EventArgs e)
		{
            // LabelEdit is switched per request, so editing is only enabled for the node the
            // permission handler approved; BeginEdit on a tree with LabelEdit false would not
            // start an edit.
            treeView.LabelEdit = FireIsUserNameEditingAllowed(treeView.SelectedNode, treeView.SelectedNode.Tag as User);
            if (!treeView.LabelEdit)
				return;

			treeView.SelectedNode.BeginEdit();
		}

		private void deactivateUserToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Without a selection there is no node or user to pass on.
			if (treeView.SelectedNode == null)
				return;

			FireUserDeactivate(treeView.SelectedNode, treeView.SelectedNode.Tag as User);
		}

		private void deleteUserToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			FireUserDelete(treeView.SelectedNode, treeView.SelectedNode.Tag as User);
		}


        /// <summary>
        /// Occus when the "Include Deactivated Users" button relative to the Users branch is toggled to recieve the show setting back as the node and the show arguments
        /// </summary>
        public event NodeBoolHandler UsersIncludeDeactivatedUsers;

        private void FireUsersIncludeDeactivatedUsers(TreeNode node, bool doShow)
        {
            if (UsersIncludeDeactivatedUsers != null)
                UsersIncludeDeactivatedUsers(node, doShow);
        }

        /// <summary>
        /// Occus when a user name has been edited to recieve the new user name
        /// </summary>
        public event UserStringHandler UserNameEdited;

        /// <summary>
        /// With no subscriber the typed name is accepted as is; a subscriber may return a different
        /// name, which then replaces the label.
        /// </summary>
        private string FireUserNameEdited(User user, string newName)
        {
            if (UserNameEdited != null)
                return UserNameEdited(user, newName);

            return newName;
        }

		/// <summary>
        /// Set when the user double click on a user in the 'users' branch to recieve the arguments for the User object.
        /// </summary>
        public event NodeUserHandler UserDoubleClicked;

        private void FireUserDoubleClicked(TreeNode node, User user)
        {
            if (UserDoubleClicked != null)
                UserDoubleClicked(node, user);
        }

        /// <summary>
        /// Occurs when a users node is clicked to recieve the arguments for the TreeNode object.
        /// </summary>
        public event NodeHandler NodeSelectedUsers;

        private void FireNodeSelectedUsers(TreeNode node)
        {
            if (NodeSelectedUsers != null)
                NodeSelectedUsers(node);
        }

        /// <summary>
        /// Occus when a folder or user node is selected to recieve the arguments for the Node object and the User object.
        /// </summary>
        public event NodeUserHandler NodeSelectedUser;

        private void FireNodeSelectedUser(TreeNode node, User user)
        {
            if (NodeSelectedUser != null)
                NodeSelectedUser(node, user);
        }
		/// <summary>
        /// Occurs when a add user is called to recieve the arguments for the TreeNode object.
        /// </summary>
        public event NodeHandler UserAdd;

        private void FireUserAdd(TreeNode usersNode)
        {
            if (UserAdd != null)
                UserAdd(usersNode);
        }

        /// <summary>
        /// Occus when delete User is called to recieve the arguments for the User and Node object.
        /// </summary>
        public event NodeUserHandler UserDelete;

        private void FireUserDelete(TreeNode node, User user)
        {
            if (UserDelete != null)
                UserDelete(node, user);
        }
		
		/// <summary>
        /// Occus when deactivate User is called to recieve the arguments for the User and Node object.
        /// </summary>
        public event NodeUserHandler UserDeactivate;

        private void FireUserDeactivate(TreeNode node, User user)
        {
            if (UserDeactivate != null)
                UserDeactivate(node, user);
        }

        /// <summary>
        /// Occurs when checking whether a user node name may be edited
        /// </summary>
        public event BoolNodeUserHandler IsUserNameEditingAllowed;

        /// <summary>
        /// Without a subscriber renaming is refused, so label editing stays off unless some handler
        /// explicitly allows it.
        /// </summary>
        private bool FireIsUserNameEditingAllowed(TreeNode node, User user)
        {
            if (IsUserNameEditingAllowed != null)
                return IsUserNameEditingAllowed(node, user);
            return false;
        }

        /// <summary>
        /// Occus when Force logout is called 
        /// </summary>
        public event NodeForceLogoutAllUsers ForceLogoutAllUsers;

        private void FireForceLogoutAllUsers()
        {
            if (ForceLogoutAllUsers != null)
                ForceLogoutAllUsers();
        }

        #endregion

      

        #region [ Groups ]
        /// <summary>
        /// Adds the groups node.
        /// </summary>
        /// <returns></returns>
        public TreeNode AddGroupsNode()
        {
            // Create node for Groups branch
            treeNodeGroups = new TreeNode(CoordinatorText.GetText(TextId.NavigatorNodeGroups), ImageIndex.Groups, ImageIndex.Groups);
            treeView.Nodes.Add(treeNodeGroups);

            return treeNodeGroups;
        }

        /// <summary>
        /// Creates the Group bracnch node and sets the text to show the group's name
        /// </summary>
        /// <param name="group">Group object</param>
        /// <returns>TreeNode that is added to the treeview</returns>
        public TreeNode AddGroupNode(Group group)
        {
            // Creates the Groups branch on first use so group nodes always have a parent.
            if (treeNodeGroups == null)
                AddGroupsNode();

            TreeNode node = new TreeNode(group.Name, ImageIndex.Group, ImageIndex.Group);
            node.Tag = group;
            node.NodeFont = new Font(UiConstants.FontNameWaterBalloon, 8.25F, FontStyle.Regular);

            // Keeps groups sorted by name; a negative index appends.
            int iIndex = GetIndexOf(treeNodeGroups, group.Name);
            if (iIndex < 0)
                treeNodeGroups.Nodes.Add(node);
            else
                treeNodeGroups.Nodes.Insert(iIndex, node);
            return node;
        }

        /// <summary>
        /// Updates the node name and stored group object name to the stored group's name
        /// </summary>
        /// <param name="nodeGroup">Group Object</param>
        public void UpdateGroup(Group nodeGroup)
        {
            if (nodeGroup == null)
                return;

            TreeNode node = FindGroupNode(nodeGroup);
            // The stored group's name wins: both the node text and the passed group object are
            // overwritten with it.
            Group group = Builder.CoordinatorDataStore.GetGroup(nodeGroup.Id);

            // Nothing changes if the group has no node or no longer exists in the data store.
            if (node == null || group == null)
                return;

            node.Text = group.Name;
            nodeGroup.Name = group.Name;

        }

        /// <summary>
        /// Find the TreeNode associated with group
        /// </summary>
        /// <param name="group">Group</param>
        /// <returns>Groups TreeNode, null if group is null or not found</returns>
        public TreeNode FindGroupNode(Group group)
        {
            if (treeNodeGroups == null)
                return null;

            if (group == null)
                return null;


            foreach (TreeNode node in treeNodeGroups.Nodes)
            {
                Group navGroup = node.Tag as Group;
                if (group.Id == navGroup.Id)
                    return node;
            }

            return null;
        }

        /// <summary>
        /// Deletes the group.
        /// </summary>
        /// <param name="groupNode">The group node.</param>
        public void DeleteGroup(TreeNode groupNode)
        {
            if (!IsGroupNode(groupNode))
                return;
            groupNode.Parent.Nodes.Remove(groupNode);
        }

        private void addGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            FireGroupAdd(treeView.SelectedNode);
        }

        private void addLdapGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            FireLdapGroupAdd(treeView.SelectedNode);
        }

        private void deleteGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FireGroupDelete(treeView.SelectedNode, treeView.SelectedNode.Tag as Group);
        }

        /// <summary>
        /// Occurs when a group has been renamed directly in the tree
        /// </summary>
        /// <param name="node">The node whose label has been edited.</param>
        /// <param name="nameLabel">The edited label.</param>
        public void GroupNameUpdate(TreeNode node, string nameLabel)
        {
            if (handlingAfterLabelEditEvent)
                return;

            // A null label means the edit was cancelled or left unchanged, so there is nothing to
            // rename.
            if (nameLabel == null)
                return;

            if (!IsGroupNode(node))
                return;

            handlingAfterLabelEditEvent = true;
            string name = string.Empty;

            try
            {
                // The edit handler's returned name, not the typed label, becomes the node text; if
                // the handler throws, the finally block still writes an empty name.
                name = FireGroupNameEdited(node.Tag as Group, nameLabel);
            }
            finally
            {
                // BeginEdit/EndEdit(false) around the text change raises the label-edit events
                // again; the flag set above makes that nested call return without firing the
                // rename event twice.
                node.BeginEdit();
                node.Text = name;
                node.EndEdit(false);

                handlingAfterLabelEditEvent = false;
            }
        }

        /// <summary>
        /// Selects the groups node.
        /// </summary>
        /// <param name="node">The node.</param>
        public void SelectGroupsNode(TreeNode node)
        {
            FireNodeSelectedGroups(node);
        }

        #endregion


        #region Groups menu handlers

        

       /// <summary>
        /// Occurs when the user double clicks a group node and recieves the clicked node's tag and the node itself
        /// </summary>
        public event NodeGroupHandler GroupDoubleClicked;

        private void FireGroupDoubleClicked(TreeNode node, Group group)
        {
            if (GroupDoubleClicked != null)
                GroupDoubleClicked(node, group);
        }
       /// <summary>
        /// Occus when a group branch node is clicked to recieve the arguments for the Node object.
        /// </summary>
        public event NodeHandler NodeSelectedGroups;

        private void FireNodeSelectedGroups(TreeNode node)
        {
            if (NodeSelectedGroups != null)
                NodeSelectedGroups(node);
        }


        /// <summary>
        /// Occurs when a group branch is selected to recieve the arguments for the Group and Node objects.
        /// </summary>
        public event NodeGroupHandler NodeSelectedGroup;

        private void FireNodeSelectedGroup(TreeNode node, Group group)
        {
            if (NodeSelectedGroup != null)
                NodeSelectedGroup(node, group);
        }


        /// <summary>
        /// Occus when adding a user group to recieve the tree node.
        /// </summary>
        public event NodeHandler GroupAdd;

        private void FireGroupAdd(TreeNode groupsNode)
        {
            if (GroupAdd != null)
                GroupAdd(groupsNode);
        }

        /// <summary>
        /// Occus when adding a LDAP user group to recieve the tree node.
        /// </summary>
        public event NodeHandler GroupLdapAdd;

        private void FireLdapGroupAdd(TreeNode groupsNode)
        {
            if (GroupLdapAdd != null)
                GroupLdapAdd(groupsNode);
        }

        /// <summary>
        /// Occus when deleting a user group to recieve the tree node and the group.
        /// </summary>
        public event NodeGroupHandler GroupDelete;

        private void FireGroupDelete(TreeNode node, Group group)
        {
            if (GroupDelete != null)
                GroupDelete(node, group);
        }

        /// <summary>
        /// Occus when a group name has been edited to recieve the new group name
        /// </summary>
        public event GroupStringHandler GroupNameEdited;

        /// <summary>
        /// With no subscriber the typed name is accepted as is; a subscriber may return a different
        /// name, which then replaces the label.
        /// </summary>
        private string FireGroupNameEdited(Group group, string newName)
        {
            if (GroupNameEdited != null)
                return GroupNameEdited(group, newName);

            return newName;
        }

        /// <summary>
        /// Occurs when checking whether a group node name may be edited
        /// </summary>
        public event BoolNodeGroupHandler IsGroupNameEditingAllowed;

        /// <summary>
        /// Without a subscriber renaming is refused.
        /// </summary>
        private bool FireIsGroupNameEditingAllowed(TreeNode node, Group group)
        {
            if (IsGroupNameEditingAllowed != null)
                return IsGroupNameEditingAllowed(node, group);
            return false;
        }

        #endregion

        #region [ Cameras ]

        /// <summary>
        /// Returns the index of the first child that should follow the camera, -1 to append, or 0
        /// when the parent device or its node is unknown.
        /// </summary>
        private int CameraGetIndexOf(Camera camera)
        {
            if (camera == null)
                return -1;

            Device device = camera.Parent;
            if (device == null)
                return 0;

            TreeNode deviceNode = DeviceNodeFind(device);
            if (deviceNode == null)
                return 0;

            foreach (TreeNode node in deviceNode.Nodes)
            {
                // Sorting by name compares case-insensitively; the other order compares the camera
                // number against the node text as strings.
                if (CameraOrder == CameraOrder.ByTitle)
                {
                    if (string.Compare(camera.Title, node.Text, true) <= 0)
                        return node.Index;
                    continue;
                }
                else
                {
                    if (camera.Number.CompareTo(node.Text) <= 0)
                        return node.Index;
                    continue;
                }
            }

            return -1;
        }

        /// <summary>
        /// Retrieves the index where a camera node should be added based on the user's camera order
        /// </summary>
        /// <param name="parentNode">The node to (potentially) parent the new camera node</param>
        /// <param name="camera">The camera to be added</param>
        /// <returns></returns>
        private int CameraGetInsertionIndexOf(TreeNode parentNode, Camera camera)
        {
            if (parentNode == null)
                return -1;

            if (parentNode.Nodes.Count == 0)
                return -1;

            if (Builder.CoordinatorDataStore.Settings.Machine.CameraOrder == CameraOrder.ByNumber)
                return CameraGetInsertionIndexOfByNumber(parentNode, camera);
            else
                return CameraGetInsertionIndexOfByTitle(parentNode, camera);
        }

        private int CameraGetInsertionIndexOfByNumber(TreeNode parentNode, Camera camera)
        {
            foreach (TreeNode node in parentNode.Nodes)
            {
                Camera nodeCamera = node.Tag as Camera;
                // Assumes every child node carries a Camera tag; the first child with an equal or
                // higher slot is where the new camera goes.
                if (camera.Slot <= nodeCamera.Slot)
                    return node.Index; 
            }
            return -1;
        }

        private int CameraGetInsertionIndexOfByTitle(TreeNode parentNode, Camera camera)
        {
            foreach (TreeNode node in parentNode.Nodes)
            {
                // This comparison is culture-sensitive and case-sensitive, unlike the name order
                // used by CameraGetIndexOf.
                if (string.Compare(camera.Title, node.Text) <= 0)
                    return node.Index;
            }
            return -1;
        }

        /// <summary>
        /// Updates the camera in the navigator tree
        /// </summary>
        /// <param name="camera">The camera</param>
        public void CameraUpdate(Camera camera)
        {
            // Updates can arrive after the control is torn down; touching a disposed tree would
            // throw.
            if (treeView.IsDisposed)
                return;

            if (camera == null || camera.Device == null)
                return;

            // Cameras of disconnected devices are neither added, refreshed nor hidden; their nodes
            // keep their last state.
            if (!camera.Device.IsConnected)
                return;

            // only users with appropriate permissions should see camera/devices
            bool hasCameraPermission = Builder.CoordinatorPermissions.HasRightsAtCamera(camera.Id, camera.Device.Id);
            bool isUserAdmin = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device,
                                                                                                      camera.Device.Id,
                                                                                                      PermissionCodeEnum.AssignPermissions);
            // user doesn't have access to this camera...
            if (!hasCameraPermission && !isUserAdmin) 
                return; 

            // Hiding a camera also closes its videos and tiles, so visibility changes have side
            // effects beyond the tree.
            if (camera.IsVisible)
                CameraUpdateVisible(camera);
            else
                CameraUpdateHidden(camera);
            // For fisheye devices, determine whether a box node should be black (offline) or white (online), based off of whether any visible videos exist
            // Similar to single channel text nodes, offline video display should only be surfaced via double clicking the camera in the tree
            if(camera.Videos.Count == 0 && camera is CameraView)
            {
                CameraView cameraView = (CameraView)camera;
                CameraPanoramic cameraPanoramic = cameraView.PanoramicCamera;
                TreeNode panoramicNode = DeviceNodeFind(cameraPanoramic);
                if (panoramicNode != null)
                {
                    panoramicNode.ImageIndex = DeviceCameraPanoramicImageIndexGet(cameraPanoramic);
                    panoramicNode.SelectedImageIndex = DeviceCameraPanoramicImageIndexGet(cameraPanoramic);
                }
            }

            // Multi-image and thermal parents also take their icon from the state of their child
            // cameras, so their nodes are refreshed after every camera update.
            if (IsMultiImageDevice(camera.Parent))
            {
                TreeNode multiViewerNode = DeviceNodeFind(camera.Parent);
                if (multiViewerNode != null)
                {
                    multiViewerNode.ImageIndex = DeviceCameraMultiViewerIndexGet(camera.Parent);
                    multiViewerNode.SelectedImageIndex = DeviceCameraMultiViewerIndexGet(camera.Parent);
                }
            }

            if (IsThermalDevice(camera.Parent))
            {
                TreeNode cameraThermalNode = DeviceNodeFind(camera.Parent);
                if (cameraThermalNode != null)
                {
                    cameraThermalNode.ImageIndex = DeviceCameraThermalIndexGet(camera.Parent);
                    cameraThermalNode.SelectedImageIndex = DeviceCameraThermalIndexGet(camera.Parent);
                }
            }
        }

        private void CameraUpdateVisible(Camera camera)
        {
            TreeNode node = CameraNodeFind(camera);

            if (node == null)
            {
                // Only camera rights are checked before a new node is added, so a device-level
                // admin without camera rights sees existing nodes updated but no new node created
                // here.
                if (!Builder.CoordinatorPermissions.HasRightsAtCamera(camera.Id, camera.Device.Id))
                    return;

                CameraAdd(camera);
                return;
            }

            int imageIndex = CameraGetImageIndex(camera);

            if (node.Text != camera.Title)
                node.Text = camera.Title;

            node.ImageIndex = imageIndex;
            UpdateCameraNodeColor(node, camera);
			
			node.SelectedImageIndex = imageIndex;
            node.ToolTipText = CameraToolTip(camera);
            LogicalViewCameraUpdateVisible(camera);
            PeopleCountViewCameraUpdateVisible(camera);
            ParkingZoneViewCameraUpdateVisible(camera);
        }

        void UpdateCameraNodeColor(TreeNode node, Camera camera)
        {

            if (node == null || camera == null || camera.Videos == null)
                return;

            if (camera.Videos.Count == 0)
            {
                node.BackColor = NavColors.OuterSpace;
                node.ForeColor = NavColors.GullGray; 
            }
        }

        /// <summary>
        /// Icon choice follows a fixed priority: people counter, then thermal, then fisheye, then
        /// PTZ, then plain or virtual stream; an earlier match wins even if a later condition also
        /// holds.
        /// </summary>
        protected virtual int CameraGetImageIndex(Camera camera)
        {
            CameraInfo cameraInfo = camera.Tag as CameraInfo;

            /* If it's a M-Series (Phoenix) person counter, just like a singlechannel PC, we will determine the node icon display appreance solely
             * on whether or not a video stream is open.
             * This is to prevent the M-Series person counter catagory box nodes (for direct/remote videos) from being black/greyed out, which
             * could be confused for a loss of signal/offline device, if a remote stream has yet to be requested. */
            if ((camera.Capabilities.SupportsPeopleCount && !camera.Capabilities.SupportsFisheye))
            {
                //P-Series
                if (camera.Capabilities.SupportsPSeriesCamera)
                {
                    //If it's a pseries PC, simply return the normal singlechannel icon if a single video exits, otherwise return the grayed out version
                    if (camera.Videos.Count == 0)
                    {
                        return ImageIndex.CameraBrickOff;
                    }
                    return ImageIndex.CameraBrickOn;
                }
                else
                {
                    //M-Series
                    if (camera.Videos.Count == 0)
                    {
                        //Phoenix PC will show the cat sensor icon when not connected to a stream
                        return ImageIndex.PeopleCountCameraOff;
                    }
                    return ImageIndex.PeopleCountCameraOn;
                }
            }

            // A thermal device whose parent is not CameraThermal and is not an Encoder, or an
            // encoder camera whose slot is not 1, falls through to the generic icons below.
            if(IsThermalDevice(camera.Parent))
            {
                if (camera.Parent is CameraThermal cameraThermal)
                {
                    if (camera.IsThermalStream)
                    {
                        if (camera.Videos.Count == 0)
                        {
                            return ImageIndex.ThermalCamera_Off;
                        }
                        return ImageIndex.ThermalCamera_On;
                    }
                    else
                    {
                        if (camera.Videos.Count == 0)
                        {
                            return ImageIndex.CameraBrickOff;
                        }
                        return ImageIndex.CameraBrickOn;
                    }
                }
                else
                {
                    if (camera.Parent.Type == DeviceType.Encoder)
                    {
                        // On thermal encoder devices only slot 1 gets the thermal icons.
                        if (camera.Slot == 1)
                        {
                            if (camera.Videos.Count == 0)
                            {
                                return ImageIndex.ThermalCamera_Off;
                            }
                            return ImageIndex.ThermalCamera_On;
                        }
                    }
                }
            }

            if (IsFisheyeDevice(camera))
            {
                if (camera.Videos.Count > 0)
                {
                    // A missing CameraInfo tag is treated the same as a non-hot tile.
                    if (cameraInfo == null)
                        return ImageIndex.CameraFishEyeViewOn;
                    if (!cameraInfo.IsHotTile)
                        return ImageIndex.CameraFishEyeViewOn;
                    return ImageIndex.CameraFishEyeViewOnHot;
                }
                else
                {
                    if (cameraInfo == null)
                        return ImageIndex.CameraFishEyeViewOff;
                    if (!cameraInfo.IsHotTile)
                        return ImageIndex.CameraFishEyeViewOff;
                    return ImageIndex.CameraFishEyeViewOffHot;
                }
            }

            if (camera.PtzEnabled)
            {
                if (camera.Videos.Count > 0)
                {
                    if (cameraInfo == null)
                        return ImageIndex.CameraDomeOn;
                    if (!cameraInfo.IsHotTile)
                        return ImageIndex.CameraDomeOn;
                    return ImageIndex.CameraDomeHotTileOn;
                }
                else
                {
                    if (cameraInfo == null)
                        return ImageIndex.CameraDomeOff;
                    if (!cameraInfo.IsHotTile)
                        return ImageIndex.CameraDomeOff;
                    return ImageIndex.CameraDomeHotTileOff;

                }
            }

            if (camera.Videos.Count > 0)
            {
                // Virtual streams ignore the hot-tile state and only vary by whether a video is
                // open.
                if (camera.IsVirtualStream)
                {
                    return ImageIndex.VStreamOn;
                }
                else
                {
                    if (cameraInfo == null)
                        return ImageIndex.CameraBrickOn;
                    if (!cameraInfo.IsHotTile)
                        return ImageIndex.CameraBrickOn;
                    return ImageIndex.CameraBrickHotTileOn;
                }
            }
            else
            {
                if (camera.IsVirtualStream)
                {
                    return ImageIndex.VStreamOff;
                }
                else
                {
                    if (cameraInfo == null)
                        return ImageIndex.CameraBrickOff;
                    if (!cameraInfo.IsHotTile)
                        return ImageIndex.CameraBrickOff;
                    return ImageIndex.CameraBrickHotTileOff;

                }
            }
        }

        /// <summary>
        /// Returns whether the given camera reside on a fisheye device.
        /// </summary>
        public bool IsFisheyeDevice(Camera camera)
        {
            if (camera == null)
                return false;
            if (camera.Capabilities == null)
                return false;
            // A camera counts as fisheye either by its parent type or by its capability flag; a
            // null Capabilities gives false even if the parent is panoramic.
            return camera.Parent is CameraPanoramic || camera.Capabilities.SupportsFisheye;
        }

        /// <summary>
        /// Returns whether the given device is a thermal device.
        /// </summary>
        public bool IsThermalDevice(Device device)
        {
            if (device == null)
                return false;
            // A device with no serial number is never treated as thermal, even if it is a
            // CameraThermal.
            if (device.SerialNumber == null)
                return false;
            // The serial prefix match ignores case and culture, so serials differing only in
            // letter case are matched the same way.
            return device is CameraThermal || 
                    device.SerialNumber.StartsWith(CommonConstants.ThermalNetboxSerialnumberPrefix, StringComparison.InvariantCultureIgnoreCase);
        }
        
        /// <summary>
        /// Returns whether the given device is a multi image device.
        /// </summary>
        public bool IsMultiImageDevice(Device device)
        {
            if (device == null)
                return false;
            // A device with no serial number is never treated as multi-image, even if it is a
            // CameraMultiViewer.
            if (device.SerialNumber == null)
                return false;
            // Serials with the multi-image prefix count unless they also carry the fisheye
            // multi-image prefix; those are left to the fisheye handling.
            return device is CameraMultiViewer ||
                    (device.SerialNumber.StartsWith(CommonConstants.NetBoxMultiImageDeviceSerialnumberPrefix, StringComparison.InvariantCultureIgnoreCase)
                        && !device.SerialNumber.StartsWith(CommonConstants.MultiImageFisheyeDeviceSerialnumberPrefix, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Order matters: the node is removed first, then local recordings are stopped before their
        /// videos close, and the video list is cleared only after every video has been closed.
        /// </summary>
        private void CameraUpdateHidden(Camera camera)
        {
            TreeNode node = CameraNodeFind(camera);

            if (node != null)
                node.Remove();

            foreach (Video video in camera.Videos)
            {
                if (video != null)
                {
                    // The recording is reported as stopped to the collector before the controller
                    // stops it, and both happen before the video closes.
                    if (video.IsLocalFileRecording)
                    {
                        Builder.CoordinatorCollector.LocalRecordingStopped(video);
                        Builder.CoordinatorController.LocalRecordingStop(video);
                    }
                    Builder.CoordinatorHal.VideoClose(video);
                }
            }
            // Cleared after closing so later icon choices see zero videos for this camera.
            camera.Videos.Clear();

            Builder.CoordinatorViewer.TilesClose(camera);
            Builder.CoordinatorMap.Camera_Delete(camera);
        }


        /// <summary>
        /// Creates the camera node for the specified device or encoder or panoramic camera
        /// </summary>
        /// <param name="deviceOrEncoderOrPanoramicCameraNode">The device, encoder or panoramic camera node.</param>
        /// <param name="camera">The camera.</param>
        /// <returns></returns>
        public TreeNode CameraAdd(TreeNode deviceOrEncoderOrPanoramicCameraNode, Camera camera)
        {
            if (deviceOrEncoderOrPanoramicCameraNode == null)
                return null;

            if (!camera.IsVisible)
                return null;

            // A node without a Tag is replaced by the device node looked up by the camera's parent
            // id; if none is found nothing is added.
            if (deviceOrEncoderOrPanoramicCameraNode.Tag == null)
            {
                // for some reason the node was set the Device.SerialNumber
                // try to look up the node and if found, set the node.Tag with the device
                deviceOrEncoderOrPanoramicCameraNode = DeviceNodeFind(camera.Parent.Id);
                if (deviceOrEncoderOrPanoramicCameraNode == null)
                    return null;
            }

            // if node already exists...
            if (ContainsCameraNode(deviceOrEncoderOrPanoramicCameraNode, camera))
                return null;

            int imageIndex = CameraGetImageIndex(camera);

            TreeNode cameraNode = new TreeNode(camera.Title, imageIndex, imageIndex);
            string deviceTitle = camera.Parent.Title;
            cameraNode.Name = camera.Title;
            cameraNode.Tag = camera;
            cameraNode.NodeFont = new Font(UiConstants.FontNameWaterBalloon, 8.25F, FontStyle.Regular);

            int iIndex = CameraGetIndexOf(camera);
            if (deviceOrEncoderOrPanoramicCameraNode != null)
            {
                // An index past the end, which can happen when it was computed against another
                // device node, falls back to appending.
                if (iIndex < 0)
                    deviceOrEncoderOrPanoramicCameraNode.Nodes.Add(cameraNode);
                else if (iIndex < deviceOrEncoderOrPanoramicCameraNode.Nodes.Count)
                    deviceOrEncoderOrPanoramicCameraNode.Nodes.Insert(iIndex, cameraNode);
                else
                    deviceOrEncoderOrPanoramicCameraNode.Nodes.Add(cameraNode);
            }
            return cameraNode;
        }

        public string CameraToolTip(Camera camera)
        {
            // The fisheye full-image view gets a fixed tooltip instead of address and channel.
            if (camera.Title == CameraPanoramic.DefaultFullImageTitle)
            {
                return CoordinatorText.GetText(TextId.FisheyeCameraViewTooltip);
            }
            else
            {
                string sAddress = CoordinatorText.GetText(TextId.NotConnected);
                string sChannelNumber = Builder.CoordinatorHal.CameraDynamicChannelIndexString(camera);
                // Non-IP cameras show the not-connected text in place of an address.
                return string.Format("{0}\nChannel: {1}", camera.IsIpCamera ? camera.Address : sAddress, sChannelNumber);
            }
        }
        #endregion
    }
}
