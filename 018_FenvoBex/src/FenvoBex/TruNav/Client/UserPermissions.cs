/*
 * Edits one user's permissions in a WinForms control: a navigator tree on the left, an optional
 * checklist of groups above it, and a permission list on the right. Setting User initializes a
 * UserPermissionsEditor against the coordinator data store, keeps its effective permission tree,
 * fills the group checklist and navigator, and resets the selection to the devices node. Selecting
 * an item in the tree goes through ShowPermissions, which stores the node, its type and its id;
 * later permission, check-all, override and group-check events all act on that stored node through
 * the editor. Navigator "loaded" events pass the effective tree to a CoordinatorPermissionControl
 * so the loaded item can be flagged. Save copies the checklist into each Group's Users list and
 * then applies the editor's changes to the user.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;
using EvsaNia;
using Label = System.Windows.Forms.Label;
using Camera = EvsaNia.Camera;

namespace FenvoBex.TruNav.Client
{
    // Server here is the tree's server node (Common.Server), not the FenvoBex.TruNav.Server namespace.
    using Server = FenvoBex.TruNav.Common.Server;
    // ReSharper disable once ClassNeverInstantiated.Global
    public class UserPermissions : UserControl
    {
        /// <summary>
        /// Effective permissions of the current user, taken from the editor. It is null until a
        /// non-null User is assigned and is cleared again whenever User is set, so loaded handlers
        /// may pass null to permitControls before any user is set.
        /// </summary>
        private EffectivePermissionTree _effectivePermissionTree;
        /// <summary>
        /// A single editor is reused for every user assigned to this control; Initialize in the
        /// User setter rebinds it. All permission reads and writes in this control go through it.
        /// </summary>
        private readonly UserPermissionsEditor _userPermissionEditor = new UserPermissionsEditor();
        /// <summary>
        /// Type and id of the node whose permissions are shown. ShowPermissions sets them; before
        /// any selection they hold the enum's default value and 0. Check-all, override and
        /// group-check handlers query the editor with these values.
        /// </summary>
        private DirectoryNodeType _currentNodeType;
        private int _currentNodeId;
        /// <summary>
        /// Tree node last shown by ShowPermissions, or null after a category node is selected.
        /// PostAuditHistoryDetails returns early while it is null.
        /// </summary>
        private TreeNode _currentNode;
        private User _user;
        /// <summary>
        /// Shared helper that flags tree nodes. Its PermittedTree is reassigned before every use
        /// because _effectivePermissionTree is replaced whenever User changes.
        /// </summary>
        private CoordinatorPermissionControl permitControls = new CoordinatorPermissionControl();

        private IContainer components;
        private Panel panelBottom;
        private Panel panelRight;
        private Splitter splitter1;
        private Panel panelLeft;
        private RoundCheckedListBox listBoxGroups;
        private Label labelGroups;
        private PermissionsControl navigator;
        private PermissionListControl permissionsListControl;
        private Panel panelGroups;

        /// <summary>
        /// Reads the server setting on every access rather than caching it, so each call sees the
        /// current model. The display view chosen in the constructor, however, is fixed at that
        /// point.
        /// </summary>
        private PermissionsModelEnum PermissionMode => Builder.CoordinatorDataStore.Settings.Server.Business.PermissionModel;

        /// <summary>
        /// The User property defines the underlying data that this control operates on.
        /// </summary>
        /// <value>The user.</value>
        public User User
        {
            get { return _user; }
            // The order matters: the editor is initialized before its tree is read, and the tree
            // is stored before navigator.Populate, so any loaded handlers raised during population
            // flag nodes against this user's permissions.
            set
            {
                _user = value;
                // Dropping the tree first means a null user leaves no effective tree behind from
                // the previous user.
                _effectivePermissionTree = null;
                if (_user == null)
                {
                    // With a null user nothing else is reset, so the group list, navigator and
                    // permission list keep their previous contents.
                    return;
                }
                // Initialize must run before PopulateGroups, which queries override status, and
                // before the editor's tree is read on the next line.
                _userPermissionEditor.Initialize(_user, Builder.CoordinatorDataStore);
                _effectivePermissionTree = _userPermissionEditor.EffectivePermissionTree;
                PopulateGroups();
                navigator.Populate(Builder.CoordinatorDataStore);
                permissionsListControl.Clear();
                // Selecting the devices category and then calling its handler directly clears the
                // current node and disables the list. The user must then pick a concrete item
                // before any permissions are shown.
                navigator.NavigatorPermissions.SelectedNode = navigator.NavigatorPermissions.TreeNodeDevices;
                Navigator_NodeSelectedDevices(navigator.NavigatorPermissions.SelectedNode);
            }
        }

        // ReSharper disable once UnusedMemberHierarchy.Global
        public bool IsValid => true;

        /// <summary>
        /// Wires the navigator and list events only when running for real. In the designer, the
        /// control is built but left inert.
        /// </summary>
        public UserPermissions()
        {
            InitializeComponent();
            Localize();

            if (DesignMode)
            {
                return;
            }

            // The LicenseManager check covers designer hosting during construction, where
            // DesignMode is not yet reliable because the control has no site yet.
            if (LicenseManager.UsageMode != LicenseUsageMode.Runtime)
            {
                return;
            }

            // Folder and item nodes route to handlers that call ShowPermissions with a node type
            // and id. Every category node (devices, maps, websites, panels, switches, decoders,
            // people counting, speakers, parking zones) routes to Navigator_NodeSelectedDevices
            // instead, which clears and disables the list.
            navigator.NavigatorPermissions.NodeSelectedServer += Navigator_NodeSelectedServer;
            navigator.NavigatorPermissions.DevicesNodeSelected += Navigator_NodeSelectedDevices;
            navigator.NavigatorPermissions.DeviceFolderNodeSelected += Navigator_NodeSelectedDeviceFolder;
            navigator.NavigatorPermissions.DeviceNodeSelected += Navigator_NodeSelectedDevice;
            navigator.NavigatorPermissions.NodeSelectedCamera += Navigator_NodeSelectedCamera;
            navigator.NavigatorPermissions.MapFolderNodeSelected += Navigator_NodeSelectedMapFolder;
            navigator.NavigatorPermissions.MapNodeSelected += Navigator_NodeSelectedMap;
            navigator.NavigatorPermissions.MapsNodeSelected += Navigator_NodeSelectedDevices;
            navigator.NavigatorPermissions.WebsiteNodeSelected += NavigatorPermissions_WebsiteNodeSelected;
            navigator.NavigatorPermissions.WebsiteFolderNodeSelected += NavigatorPermissions_WebsiteFolderNodeSelected;
            navigator.NavigatorPermissions.TreeNodeWebsiteSelected += Navigator_NodeSelectedDevices;
            navigator.NavigatorPermissions.AccsessControlPanelFolderNodeSelected += NavigatorPermissions_AccsessControlPanelFolderNodeSelected;
            navigator.NavigatorPermissions.AccessControlPanelSelected += NavigatorPermissions_AccessControlPanelSelected;
            navigator.NavigatorPermissions.AccessControlPanelTreeNodeSelected += Navigator_NodeSelectedDevices;
            navigator.NavigatorPermissions.IntrusionPanelsTreeNodeSelected += Navigator_NodeSelectedDevices;
            navigator.NavigatorPermissions.IntrusionPanelFolderNodeSelected += NavigatorPermissions_IntrusionPanelFolderNodeSelected;
            navigator.NavigatorPermissions.IntrusionPanelNodeSelected += NavigatorPermissions_IntrusionPanelNodeSelected;
            navigator.NavigatorPermissions.IntrusionAreaNodeSelected += NavigatorPermissions_IntrusionAreaNodeSelected;
            navigator.NavigatorPermissions.NetworkSwitchesTreeNodeSelected += Navigator_NodeSelectedDevices;
            navigator.NavigatorPermissions.NetworkSwitchFolderNodeSelected += NavigatorPermissions_NetworkSwitchFolderNodeSelected;
            navigator.NavigatorPermissions.NetworkSwitchDeviceNodeSelected += NavigatorPermissions_NetworkSwitchDeviceNodeSelected;
            navigator.NavigatorPermissions.DecodersTreeNodeSelected += Navigator_NodeSelectedDevices;
            navigator.NavigatorPermissions.DecoderNodeSelected += Navigator_NodeSelectedDecoder;
            navigator.NavigatorPermissions.DecoderFolderNodeSelected += Navigator_NodeSelectedDecoderFolder;
            navigator.NavigatorPermissions.PeopleCountViewsTreeNodeSelected += Navigator_NodeSelectedDevices;
            navigator.NavigatorPermissions.PeopleCountViewTreeNodeSelected += Navigator_NodeSelectePeopleCountView;
            navigator.NavigatorPermissions.PeopleCountViewFolderNodeSelected += Navigator_NodeSelectedPeopleCountViewFolder;
            navigator.NavigatorPermissions.SpeakerTreeNodeSelected += Navigator_NodeSelectedSpeaker;
            navigator.NavigatorPermissions.SpeakerFolderNodeSelected += Navigator_NodeSelectedSpeakerFolder;
            navigator.NavigatorPermissions.SpeakersTreeNodeSelected += Navigator_NodeSelectedDevices;
            navigator.NavigatorPermissions.ParkingZonesTreeNodeSelected += Navigator_NodeSelectedDevices;
            navigator.NavigatorPermissions.ParkingZoneTreeNodeSelected += Navigator_NodeSelecteParkingZone;
            // Loaded events come from the navigator as it builds its tree. Each handler flags the
            // loaded item against the current effective tree.
            navigator.ServerLoaded += _navigator_ServerLoaded;
            navigator.DeviceFolderLoaded += _navigator_DeviceFolderLoaded;
            navigator.DeviceLoaded += _navigator_DeviceLoaded;
            navigator.CameraLoaded += _navigator_CameraLoaded;
            navigator.MapFolderLoaded += _navigator_MapFolderLoaded;
            navigator.MapLoaded += _navigator_MapLoaded;
            navigator.WebsiteFolderLoaded += _navigator_WebsiteFolderLoaded;
            navigator.WebsiteLoaded += _navigator_WebsiteLoaded;
            navigator.AccessControlPanelFolderLoaded += Navigator_AccessControlPanelFolderLoaded;
            navigator.AccessControlPanelLoaded += Navigator_AccessControlPanelLoaded;
            navigator.IntrusionPanelFolderLoaded += Navigator_IntrusionPanelFolderLoaded;
            navigator.IntrusionPanelLoaded += Navigator_IntrusionPanelLoaded;
            navigator.NetworkSwitchDeviceLoaded += Navigator_NetworkSwitchDeviceLoaded;
            navigator.NetworkSwitchFolderLoaded += Navigator_NetworkSwitchFolderLoaded;
            navigator.DecoderFolderLoaded += _navigator_DecoderFolderLoaded;
            navigator.DecoderLoaded += _navigator_DecoderLoaded;
            navigator.PeopleCountViewFolderLoaded += _navigator_PeopleCountViewFolderLoaded;
            navigator.PeopleCountViewLoaded += _navigator_PeopleCountViewLoaded;
            navigator.SpeakerLoaded += Navigator_SpeakerLoaded;
            navigator.SpeakerFolderLoaded += Navigator_SpeakerFolderLoaded;
            navigator.ParkingZoneLoaded += _navigator_ParkingZoneLoaded;

            // Advanced mode shows the list grouped by view; any other model shows it by device.
            // The designer default of View is overwritten here at runtime.
            if (PermissionMode == PermissionsModelEnum.Advanced)
            {
                permissionsListControl.DisplayView = PermissionDisplayView.View;
            }
            else
            {
                permissionsListControl.DisplayView = PermissionDisplayView.Device;
            }

            // These three list events drive all edits: a single permission change, an override
            // toggle, and check or uncheck all.
            permissionsListControl.PermissionChanged += Permissions_PermissionChanged;
            permissionsListControl.PermissionsOverrideStatusRequested += PermissionListControl_OverrideStatusRequested;
            permissionsListControl.PermissionsCheckedAll += PermissionsListControl_PermissionsCheckedAll;
        }

        /// <summary>
        /// Runs when the control is first loaded. It does nothing until a user has been assigned,
        /// because the editor's tree is null before Initialize.
        /// </summary>
        private void UserPermissions_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            if (_userPermissionEditor.EffectivePermissionTree == null)
            {
                return;
            }

            // Shows the override checkbox, applies the override state for the stored node type and
            // id, and then resets the list through the devices handler. That handler ignores the
            // node it is given.
            permissionsListControl.GroupPermissionOverrideVisible = true;
            bool? overrideStatus = _userPermissionEditor.GetPermissionsOverrideStatus(_currentNodeType, _currentNodeId);
            permissionsListControl.ApplyState(overrideStatus, Builder.CoordinatorDataStore.Settings.Server.Business.PermissionModel);
            Navigator_NodeSelectedDevices(navigator.NavigatorPermissions.SelectedNode);
        }

        private void Localize()
        {
            labelGroups.Text = CoordinatorText.GetText(TextId.Group);
        }

        /// <summary>
        /// Each loaded handler follows the same two steps: point permitControls at the current
        /// effective tree, then set the flag for the loaded item. The assignment repeats in every
        /// handler because the tree changes with each user.
        /// </summary>
        private void _navigator_ServerLoaded(Server server)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetServerPermissionsFlag(server);
        }

        private void _navigator_DeviceFolderLoaded(DeviceFolder deviceFolder)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetDeviceFolderPermissionsFlag(deviceFolder);
        }

        private void _navigator_DeviceLoaded(Device device)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetDevicePermissionsFlag(device);
        }

        private void _navigator_CameraLoaded(Camera camera)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetCameraPermissionsFlag(camera);
        }

        private void _navigator_MapLoaded(Map map)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetMapPermissionsFlag(map);
        }

        private void _navigator_MapFolderLoaded(MapFolder mapfolder)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetMapFolderPermissionsFlag(mapfolder);
        }

        private void _navigator_WebsiteLoaded(Website website)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetWebsitePermissionsFlag(website);
        }

        private void _navigator_WebsiteFolderLoaded(WebsiteFolder websitefolder)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetWebsiteFolderPermissionsFlag(websitefolder);
        }

        private void Navigator_AccessControlPanelLoaded(AccessControlPanel panel)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetAccessControlPanelPermissionsFlag(panel);
        }

        private void Navigator_AccessControlPanelFolderLoaded(AccessControlPanelFolder panelFolder)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetAccessControlPanelFolderPermissionsFlag(panelFolder);
        }

        private void Navigator_IntrusionPanelLoaded(IntrusionPanel panel)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetIntrusionPanelPermissionsFlag(panel);
        }

        private void Navigator_IntrusionPanelFolderLoaded(IntrusionPanelFolder panelFolder)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetIntrusionPanelFolderPermissionsFlag(panelFolder);
        }

        private void Navigator_NetworkSwitchDeviceLoaded(NetworkSwitchDevice panel)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetNetworkSwitchDevicePermissionsFlag(panel);
        }

        private void Navigator_NetworkSwitchFolderLoaded(NetworkSwitchDeviceFolder panelFolder)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetNetworkSwitchFolderPermissionsFlag(panelFolder);
        }

        /// <summary>
        /// Same pattern as the other loaded handlers, for decoder folders. The flag is computed
        /// from whichever tree is current when the navigator raises the event.
        /// </summary>
        private void _navigator_DecoderFolderLoaded(DecoderFolder deviceFolder)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetDecoderFolderPermissionsFlag(deviceFolder);
        }
        private void _navigator_DecoderLoaded(Decoder device)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetDecoderPermissionsFlag(device);
        }
        private void _navigator_PeopleCountViewFolderLoaded(PeopleCountViewFolder deviceFolder)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetPeopleCountViewFolderPermissionsFlag(deviceFolder);
        }
        private void _navigator_PeopleCountViewLoaded(PeopleCountView device)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetPeopleCountViewPermissionsFlag(device);
        }

        private void Navigator_SpeakerLoaded(Speaker speaker)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetSpeakerPermissionsFlag(speaker);
        }
        private void Navigator_SpeakerFolderLoaded(SpeakerFolder panelFolder)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetSpeakerFolderPermissionsFlag(panelFolder);
        }

        /// <summary>
        /// Same pattern as the other loaded handlers, for parking zones.
        /// </summary>
        private void _navigator_ParkingZoneLoaded(ParkingZone device)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetParkingZonePermissionsFlag(device);
        }

        /// <summary>
        /// Writes group membership first, row by row from the checklist, and then lets the editor
        /// apply its permission changes to the user. The Group objects in the data store are edited
        /// directly.
        /// </summary>
        public void Save()
        {
            for (int i = 0; i < listBoxGroups.Items.Count; i++)
            {
                ComboBoxItem comboBoxItem = (ComboBoxItem)listBoxGroups.Items[i];
                bool itemChecked = listBoxGroups.GetItemChecked(i);
                // Each row's checked state is compared with the group's member list by user Id, so
                // a row that already matches changes nothing.
                UpdateGroupMembership(comboBoxItem, itemChecked);
            }
            _userPermissionEditor.Apply(_user);
        }

        /// <summary>
        /// A row whose Key is not a Group is skipped. Checking a row adds the user only when no
        /// member has the same Id. Unchecking removes the first member whose Id matches, which may
        /// be a different User instance than _user.
        /// </summary>
        private void UpdateGroupMembership(ComboBoxItem item, bool isChecked)
        {
            Group group = item.Key as Group;
            if (group == null)
            {
                return;
            }

            if (isChecked)
            {
                if (GroupContainsUser(group, _user))
                {
                    return;
                }
                group.Users.Add(_user);
            }
            else
            {
                User user = group.Users.Find(u => u.Id == _user.Id);
                if (user != null)
                {
                    group.Users.Remove(user);
                }
            }
        }

        /// <summary>
        /// Matches by Id rather than by reference, so a different User object with the same Id
        /// counts as a member. The scan is linear over the group's Users list.
        /// </summary>
        private bool GroupContainsUser(Group group, User user)
        {
            foreach (User member in group.Users)
            {
                if (member.Id == user.Id)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The server node has no item id, so 0 is passed as its id.
        /// </summary>
        private void Navigator_NodeSelectedServer(TreeNode node)
        {
            ShowPermissions(node, DirectoryNodeType.Server, 0);
        }

        /// <summary>
        /// Serves every category node, and the node argument is unused. Only _currentNode is
        /// cleared; _currentNodeType and _currentNodeId keep the last shown node's values, which
        /// later check-all, override and group-check events still use.
        /// </summary>
        private void Navigator_NodeSelectedDevices(TreeNode node)
        {
            _currentNode = null;
            permissionsListControl.Clear();
            permissionsListControl.SetEnabledState(false);
            // Unchecks the list's allow boxes without raising events, so no permission changes
            // reach the editor while clearing.
            permissionsListControl.UncheckAllallowBoxWithoutEvent();
        }

        private void Navigator_NodeSelectedDeviceFolder(TreeNode node, DeviceFolder deviceFolder)
        {
            ShowPermissions(node, DirectoryNodeType.DeviceFolder, deviceFolder.Id);
        }

        private void Navigator_NodeSelectedDevice(TreeNode node, Device device)
        {
            ShowPermissions(node, DirectoryNodeType.Device, device.Id);
        }

        private void Navigator_NodeSelectedCamera(TreeNode node, Camera camera)
        {
            ShowPermissions(node, DirectoryNodeType.Camera, camera.Id);
        }

        private void Navigator_NodeSelectedMapFolder(TreeNode node, MapFolder mapFolder)
        {
            ShowPermissions(node, DirectoryNodeType.MapFolder, mapFolder.Id);
        }

        private void Navigator_NodeSelectedMap(TreeNode node, Map map)
        {
            ShowPermissions(node, DirectoryNodeType.Map, map.Id);
        }

        private void NavigatorPermissions_WebsiteFolderNodeSelected(TreeNode node, WebsiteFolder folder)
        {
            ShowPermissions(node, DirectoryNodeType.WebsiteFolder, folder.Id);
        }

        private void NavigatorPermissions_WebsiteNodeSelected(TreeNode node, Website website)
        {
            ShowPermissions(node, DirectoryNodeType.Website, website.Id);
        }

        private void NavigatorPermissions_AccessControlPanelSelected(TreeNode node, AccessControlPanel panel)
        {
            ShowPermissions(node, DirectoryNodeType.AccessControlPanel, panel.Id);
        }
        
        private void NavigatorPermissions_AccsessControlPanelFolderNodeSelected(TreeNode node, AccessControlPanelFolder panelFolder)
        {
            ShowPermissions(node, DirectoryNodeType.AccsessControlPanelFolder, panelFolder.Id);
        }

        private void NavigatorPermissions_IntrusionPanelNodeSelected(TreeNode node, IntrusionPanel panel)
        {
            ShowPermissions(node, DirectoryNodeType.IntrusionPanel, panel.Id);
        }

        private void NavigatorPermissions_IntrusionPanelFolderNodeSelected(TreeNode node, IntrusionPanelFolder panelFolder)
        {
            ShowPermissions(node, DirectoryNodeType.IntrusionPanelFolder, panelFolder.Id);
        }

        private void NavigatorPermissions_IntrusionAreaNodeSelected(TreeNode node, IntrusionArea area)
        {
            ShowPermissions(node, DirectoryNodeType.IntrusionArea, area.Id);
        }

        private void NavigatorPermissions_NetworkSwitchFolderNodeSelected(TreeNode node, NetworkSwitchDeviceFolder panelFolder)
        {
            ShowPermissions(node, DirectoryNodeType.NetworkSwitchDeviceFolder, panelFolder.Id);
        }

        private void NavigatorPermissions_NetworkSwitchDeviceNodeSelected(TreeNode node, NetworkSwitchDevice panel)
        {
            ShowPermissions(node, DirectoryNodeType.NetworkSwitchDevice, panel.Id);
        }
        private void Navigator_NodeSelectedDecoder(TreeNode node, Decoder device)
        {
            ShowPermissions(node, DirectoryNodeType.Decoder, device.Id);
        }
        private void Navigator_NodeSelectedDecoderFolder(TreeNode node, DecoderFolder deviceFolder)
        {
            ShowPermissions(node, DirectoryNodeType.DecoderFolder, deviceFolder.Id);
        }
        private void Navigator_NodeSelectePeopleCountView(TreeNode node, PeopleCountView device)
        {
            ShowPermissions(node, DirectoryNodeType.PeopleCounting, device.Id);
        }

        /// <summary>
        /// People count view folders are keyed by FolderId rather than Id.
        /// </summary>
        private void Navigator_NodeSelectedPeopleCountViewFolder(TreeNode node, PeopleCountViewFolder deviceFolder)
        {
            ShowPermissions(node, DirectoryNodeType.PeopleCountViewFolder, deviceFolder.FolderId);
        }

        private void Navigator_NodeSelectedSpeaker(TreeNode node, Speaker speaker)
        {
            ShowPermissions(node, DirectoryNodeType.Speaker, speaker.Id);
        }

        private void Navigator_NodeSelectedSpeakerFolder(TreeNode node, SpeakerFolder speakerFolder)
        {
            ShowPermissions(node, DirectoryNodeType.SpeakerFolder, speakerFolder.Id);
        }

        /// <summary>
        /// Parking zones are keyed by ParkingZoneId rather than Id.
        /// </summary>
        private void Navigator_NodeSelecteParkingZone(TreeNode node, ParkingZone device)
        {
            ShowPermissions(node, DirectoryNodeType.ParkingZone, device.ParkingZoneId);
        }

        /// <summary>
        /// Requires a non-null _user, which is read on the last line. The list is enabled while its
        /// state and rows are refreshed, then left disabled for admins so their permissions show as
        /// read-only.
        /// </summary>
        private void ShowPermissions(TreeNode node, DirectoryNodeType nodeType, int nodeId)
        {
            permissionsListControl.Enabled = true;
            _currentNode = node;
            _currentNodeType = nodeType;
            _currentNodeId = nodeId;
            // A null override status is passed through unchanged to ApplyState, together with the
            // current permission model.
            bool? overrideStatus = _userPermissionEditor.GetPermissionsOverrideStatus(_currentNodeType, _currentNodeId);
            permissionsListControl.ApplyState(overrideStatus, Builder.CoordinatorDataStore.Settings.Server.Business.PermissionModel);
            permissionsListControl.RefreshPermissionsList(_userPermissionEditor.GetDisplayPermissions(_currentNodeType, _currentNodeId));
            permissionsListControl.Enabled = !_user.IsAdmin;
        }

        /// <summary>
        /// Sets every permission key shown for the current node to Allowed when checking, or
        /// NotAllowed when unchecking. It then reloads the list from the editor, refreshes the
        /// node's flag and the breadcrumbs, and writes one audit entry for the whole batch. If the
        /// editor returns no dictionary, nothing happens.
        /// </summary>
        private void PermissionsListControl_PermissionsCheckedAll(bool isChecked)
        {
            Dictionary<PermissionCodeEnum, AuthorizationCodeEnum> permissions = _userPermissionEditor.GetDisplayPermissions(_currentNodeType, _currentNodeId);
            if (permissions == null)
            {
                return;
            }
            // Assigned before the loop so the audit entry still has a value when the dictionary is
            // empty.
            var permissionValue = isChecked ? AuthorizationCodeEnum.Allowed : AuthorizationCodeEnum.NotAllowed;
            try
            {
                foreach (PermissionCodeEnum permission in permissions.Keys)
                {
                    permissionValue = isChecked ? AuthorizationCodeEnum.Allowed : AuthorizationCodeEnum.NotAllowed;
                    _userPermissionEditor.SetDisplayPermissions(_currentNodeType, _currentNodeId, permission, permissionValue);
                }
                Dictionary<PermissionCodeEnum, AuthorizationCodeEnum> result = _userPermissionEditor.GetDisplayPermissions(_currentNodeType, _currentNodeId);
                // The list is refreshed from the editor's result after the writes, not from the
                // values just set.
                permissionsListControl.UpdatePermissionsList(result);
                UpdateCurrentTreeNode();
                navigator.ShowBreadCrumbs();
                // PermissionCodeEnum.Add is only a placeholder here. With isCheckedAll true, the
                // audit text uses the localized "all" word instead of a permission code.
                PostAuditHistoryDetails(_currentNode, _currentNodeType, PermissionCodeEnum.Add, permissionValue, true);
            }
            catch (Exception exception)
            {
                string caption = CoordinatorText.GetText(TextId.Error);
                MessageBox.Show(exception.Message, caption);
            }
        }

        /// <summary>
        /// Removes the password and credential permissions from the given dictionary in place, so
        /// the caller's dictionary is changed. Keys that are absent are left alone.
        /// </summary>
        private void IgnorePermissionsOnCheck(Dictionary<PermissionCodeEnum, AuthorizationCodeEnum> permissions)
        {
            if (permissions.ContainsKey(PermissionCodeEnum.EditUserPassword))
            {
                permissions.Remove(PermissionCodeEnum.EditUserPassword);
            }
            if (permissions.ContainsKey(PermissionCodeEnum.EditUserCredentials))
            {
                permissions.Remove(PermissionCodeEnum.EditUserCredentials);
            }
        }

        /// <summary>
        /// Handles a single permission edit from the list. It stores the new value in the editor,
        /// reloads the list, refreshes the tree node's flag and breadcrumbs, audits the change, and
        /// reselects the edited row.
        /// </summary>
        private void Permissions_PermissionChanged(PermissionListControl arg1, PermissionCodeEnum permission, AuthorizationCodeEnum permissionValue)
        {
            try
            {
                _userPermissionEditor.SetDisplayPermissions(_currentNodeType, _currentNodeId, permission, permissionValue);
                permissionsListControl.UpdatePermissionsList(_userPermissionEditor.GetDisplayPermissions(_currentNodeType, _currentNodeId));
                UpdateCurrentTreeNode();
                navigator.ShowBreadCrumbs();
                PostAuditHistoryDetails(_currentNode, _currentNodeType, permission, permissionValue, false);
                // Reselecting comes after UpdatePermissionsList so the row for the edited
                // permission is selected once the list has been refreshed.
                permissionsListControl.SelectSinglePermissionRow(permission);

            }
            catch (Exception exception)
            {
                string caption = CoordinatorText.GetText(TextId.Error);
                MessageBox.Show(exception.Message, caption);
            }
        }

        /// <summary>
        /// Writes one audit entry for a permission change and does nothing when no node is shown.
        /// The strings joined into the entry are localized.
        /// </summary>
        private void PostAuditHistoryDetails(TreeNode node, DirectoryNodeType nodeType, PermissionCodeEnum permissionCode, AuthorizationCodeEnum permissionValue, bool isCheckedAll)
        {
            if (node == null)
            {
                return;
            }

            string chngedUserId = CoordinatorText.GetText(TextId.AuditHistoryChangedUserId);
            string byPh = CoordinatorText.GetText(TextId.AuditHistoryByPhrase);
            string to = CoordinatorText.GetText(TextId.AuditHistoryTo);
            string all = CoordinatorText.GetText(TextId.All);

            string modifiedNode = string.Empty;
            string nodeName = string.Empty;

            // Only Server, DeviceFolder, Device, Camera, MapFolder and Map get a label and a
            // modified-node name. Every other type leaves both empty, so its message starts with a
            // space and the audit's node field is empty.
            switch (nodeType)
            {
                case DirectoryNodeType.Server:
                    nodeName = CoordinatorText.GetText(TextId.AuditHistoryServer);
                    // For the server, the localized word "Server" is used instead of the tree
                    // node's text.
                    modifiedNode = CoordinatorText.GetText(TextId.Server);
                    break;

                case DirectoryNodeType.DeviceFolder:
                    nodeName = CoordinatorText.GetText(TextId.AuditHistoryDeviceFolder);
                    modifiedNode = node.Text;
                    break;

                case DirectoryNodeType.Device:
                    nodeName = CoordinatorText.GetText(TextId.AuditHistoryDevice);
                    modifiedNode = node.Text;
                    break;

                case DirectoryNodeType.Camera:
                    nodeName = CoordinatorText.GetText(TextId.AuditHistoryCamera);
                    modifiedNode = node.Text;
                    break;

                case DirectoryNodeType.MapFolder:
                    nodeName = CoordinatorText.GetText(TextId.AuditHistoryMapFolder);
                    modifiedNode = node.Text;
                    break;

                case DirectoryNodeType.Map:
                    nodeName = CoordinatorText.GetText(TextId.AuditHistoryMap);
                    modifiedNode = node.Text;
                    break;
            }

            // The seven parts are joined with single spaces. For example, an EditUserPassword
            // change to Allowed reads "<node label> <changed phrase> <user name> <by phrase>
            // EditUserPassword <to> Allowed". Both enum values are written by their names, not
            // localized text.
            if (isCheckedAll)
            {
                nodeName = string.Format("{0} {1} {2} {3} {4} {5} {6}", nodeName, chngedUserId, User.Name, byPh, all, to, permissionValue);
            }
            else
            {
                nodeName = string.Format("{0} {1} {2} {3} {4} {5} {6}", nodeName, chngedUserId, User.Name, byPh, permissionCode, to, permissionValue);
            }
         
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.PermissionChange, modifiedNode, nodeName);
        }

        /// <summary>
        /// Re-flags only the current node after an edit. When a category node is selected,
        /// _currentNode is null and that null is passed through.
        /// </summary>
        private void UpdateCurrentTreeNode()
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.UpdateTreeNode(_currentNode);
        }

        /// <summary>
        /// Toggles whether the user's own permissions override group permissions for the current
        /// node, then reloads the list from the editor so the effective values show.
        /// </summary>
        private void PermissionListControl_OverrideStatusRequested(bool overrideStatus)
        {
            _userPermissionEditor.SetPermissionsOverrideStatus(_currentNodeType, _currentNodeId, overrideStatus);
            permissionsListControl.UpdatePermissionsList(_userPermissionEditor.GetDisplayPermissions(_currentNodeType, _currentNodeId));
        }

        /// <summary>
        /// ItemCheck fires before the checklist updates its state, so e.NewValue is the incoming
        /// state and CheckedIndices still includes a row that is being unchecked. The change goes
        /// to the editor at once; group objects are only changed by Save.
        /// </summary>
        private void listBoxGroups_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            Group group = (listBoxGroups.Items[e.Index] as ComboBoxItem).Key as Group;
            _userPermissionEditor.SetGroupMembershipStatus(group.Id, e.NewValue == CheckState.Checked);
            permissionsListControl.UpdatePermissionsList(_userPermissionEditor.GetDisplayPermissions(_currentNodeType, _currentNodeId));
            // Repopulates the navigator so node flags reflect the new group membership.
            navigator.Populate(Builder.CoordinatorDataStore);
            if (e.NewValue != CheckState.Checked)
            {
                permissionsListControl.GroupPermissionsOverrideEnabled = false;
                // A count of 1 while unchecking means the row being cleared is the last checked
                // group. Once it clears, no group is checked, so the list is enabled again.
                if (listBoxGroups.CheckedIndices.Count == 1)
                {
                    permissionsListControl.SetEnabledState(true);
                }
                return;
            }
            bool? overrideStatus = _userPermissionEditor.GetPermissionsOverrideStatus(_currentNodeType, _currentNodeId);
            permissionsListControl.ApplyState(overrideStatus, PermissionMode);
            // Only the Simple model with a known override status goes on to force override on for
            // the current node. Any other model, or a null status, stops here.
            if (PermissionMode != PermissionsModelEnum.Simple || overrideStatus == null)
            {
                return;
            }
            _userPermissionEditor.SetPermissionsOverrideStatus(_currentNodeType, _currentNodeId, true);
        }

        /// <summary>
        /// Configures the group panel and list from the permission model and the user's admin flag,
        /// then rebuilds the checklist from the data store's groups, checking each group that
        /// already contains the user by Id.
        /// </summary>
        private void PopulateGroups()
        {
            // Group features, meaning the panel and the override checkbox, apply only when the
            // model is not Simple.
            bool groupPermissionMode = PermissionMode != PermissionsModelEnum.Simple;
            panelGroups.Visible = groupPermissionMode;
            panelGroups.Enabled = !_user.IsAdmin;
            permissionsListControl.Adminright = _user.IsAdmin;
            permissionsListControl.Enabled = !_user.IsAdmin;
            permissionsListControl.GroupPermissionOverrideVisible = groupPermissionMode;
            permissionsListControl.GroupPermissionsOverrideEnabled = groupPermissionMode && listBoxGroups.Items.Count > 0;
            bool? overrideStatus = _userPermissionEditor.GetPermissionsOverrideStatus(_currentNodeType, _currentNodeId);
            permissionsListControl.ApplyState(overrideStatus, Builder.CoordinatorDataStore.Settings.Server.Business.PermissionModel);

            // Each SetItemCheckState call that changes a row raises ItemCheck, so
            // listBoxGroups_ItemCheck runs here too, forwarding membership changes to the editor
            // and repopulating the navigator.
            for (int i = 0; i < listBoxGroups.Items.Count; i++)
            {
                listBoxGroups.SetItemCheckState(i, CheckState.Unchecked);
            }
            listBoxGroups.Items.Clear();
            foreach (Group group in Builder.CoordinatorDataStore.Groups)
            {
                ComboBoxItem item = new ComboBoxItem(group, group.Name);
                int index = listBoxGroups.Items.Add(item);
                if (GroupContainsUser(@group, _user))
                {
                    // Checking rows as they are added also raises ItemCheck, which marks the
                    // membership in the editor that was just initialized for this user.
                    listBoxGroups.SetItemCheckState(index, CheckState.Checked);
                }
            }

            // This final assignment decides the panel's visibility solely by whether any group
            // rows exist, replacing the value set at the top of this method.
            panelGroups.Visible = listBoxGroups.Items.Count > 0;
        }

        /// <summary>
        /// Standard WinForms disposal of designer-created components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The left panel holds the group panel (78 px, docked top) above the
        /// navigator, which fills the rest. A 2 px splitter separates it from the right panel,
        /// which holds the permission list. The checklist's ItemCheck handler and the control's
        /// Load handler are wired here rather than in the constructor, so they are attached even in
        /// the designer.
        /// </summary>
        private void InitializeComponent()
        {
            labelGroups = new Label();
            listBoxGroups = new RoundCheckedListBox();
            panelBottom = new Panel();
            panelRight = new Panel();
            permissionsListControl = new PermissionListControl();
            splitter1 = new Splitter();
            panelLeft = new Panel();
            navigator = new PermissionsControl();
            panelGroups = new Panel();
            panelBottom.SuspendLayout();
            panelRight.SuspendLayout();
            panelLeft.SuspendLayout();
            panelGroups.SuspendLayout();
            SuspendLayout();

            labelGroups.BackColor = Color.FromArgb(35, 41, 48);
            labelGroups.Dock = DockStyle.Top;
            labelGroups.ForeColor = Color.FromArgb(193, 202, 222);
            labelGroups.Location = new Point(0, 0);
            labelGroups.Size = new Size(280, 15);
            labelGroups.TabIndex = 6;

            listBoxGroups.BackColor = Color.FromArgb(35, 41, 48);
            listBoxGroups.CheckOnClick = true;
            listBoxGroups.ColumnWidth = 155;
            listBoxGroups.Dock = DockStyle.Fill;
            listBoxGroups.ForeColor = Color.FromArgb(193, 202, 222);
            listBoxGroups.FormattingEnabled = true;
            listBoxGroups.HorizontalScrollbar = false;
            listBoxGroups.ItemHeight = 22;
            listBoxGroups.Location = new Point(0, 15);
            listBoxGroups.MultiColumn = false;
            listBoxGroups.ScrollAlwaysVisible = false;
            listBoxGroups.SelectedIndex = -1;
            listBoxGroups.SelectionMode = SelectionMode.One;
            listBoxGroups.Size = new Size(280, 63);
            listBoxGroups.TabIndex = 1;
            listBoxGroups.ItemCheck += listBoxGroups_ItemCheck;

            panelBottom.Controls.Add(panelRight);
            panelBottom.Controls.Add(splitter1);
            panelBottom.Controls.Add(panelLeft);
            panelBottom.Dock = DockStyle.Fill;
            panelBottom.Location = new Point(0, 0);
            panelBottom.Size = new Size(649, 382);
            panelBottom.TabIndex = 1;

            panelRight.BackColor = Color.FromArgb(35, 41, 48);
            panelRight.Controls.Add(permissionsListControl);
            panelRight.Dock = DockStyle.Fill;
            panelRight.Location = new Point(282, 0);
            panelRight.Size = new Size(367, 382);
            panelRight.TabIndex = 2;

            permissionsListControl.BackColor = Color.FromArgb(35, 41, 48);
            permissionsListControl.DisplayView = PermissionDisplayView.View;
            permissionsListControl.Dock = DockStyle.Fill;
            permissionsListControl.ForeColor = Color.FromArgb(193, 202, 222);
            permissionsListControl.GroupPermissionOverrideChecked = false;
            permissionsListControl.GroupPermissionOverrideVisible = true;
            permissionsListControl.GroupPermissionsOverrideEnabled = true;
            permissionsListControl.Location = new Point(0, 0);
            permissionsListControl.Size = new Size(367, 382);
            permissionsListControl.TabIndex = 0;

            splitter1.BackColor = Color.FromArgb(44, 53, 60);
            splitter1.Location = new Point(280, 0);
            splitter1.Margin = new Padding(0);
            splitter1.Size = new Size(2, 382);
            splitter1.TabIndex = 1;
            splitter1.TabStop = false;

            panelLeft.BackColor = Color.FromArgb(44, 53, 60);
            panelLeft.Controls.Add(navigator);
            panelLeft.Controls.Add(panelGroups);
            panelLeft.Dock = DockStyle.Left;
            panelLeft.Location = new Point(0, 0);
            panelLeft.Size = new Size(280, 382);
            panelLeft.TabIndex = 0;

            navigator.AutoSize = true;
            navigator.BackColor = Color.FromArgb(44, 53, 60);
            navigator.Dock = DockStyle.Fill;
            navigator.Location = new Point(0, 78);
            navigator.Size = new Size(280, 304);
            navigator.TabIndex = 0;

            panelGroups.Controls.Add(listBoxGroups);
            panelGroups.Controls.Add(labelGroups);
            panelGroups.Dock = DockStyle.Top;
            panelGroups.Location = new Point(0, 0);
            panelGroups.Size = new Size(280, 78);
            panelGroups.TabIndex = 7;

            BackColor = Color.Transparent;
            Controls.Add(panelBottom);
            ForeColor = Color.FromArgb(193, 202, 222);
            Size = new Size(649, 382);
            Load += UserPermissions_Load;
            panelBottom.ResumeLayout(false);
            panelRight.ResumeLayout(false);
            panelLeft.ResumeLayout(false);
            panelLeft.PerformLayout();
            panelGroups.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
