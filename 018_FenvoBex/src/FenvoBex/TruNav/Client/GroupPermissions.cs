/*
 * Lets an operator edit one group's permissions node by node: a navigator tree on the left and a
 * permission list on the right. Setting Group initializes a shared editor from the coordinator
 * data store, takes its effective permission tree and fills the navigator. As the navigator builds
 * nodes, its Loaded events have permitControls flag each node against that tree. Selecting a node
 * records its type and id and shows that node's permissions. Each edit goes into the editor,
 * refreshes the list, re-flags the selected tree node, redraws breadcrumbs and writes an audit
 * entry. Save pushes the editor's state back into the group.
 */
using System;
using System.Collections.Generic;
using EvsaNia;
using FenvoBex.TruNav.Common;
using System.Windows.Forms;

namespace FenvoBex.TruNav.Client
{
    // Server here is the tree's server node (Common.Server), not the FenvoBex.TruNav.Server namespace.
    using Server = FenvoBex.TruNav.Common.Server;
    public partial class GroupPermissions : UserControl
    {
        /// <summary>
        /// Group being edited; null until the Group setter runs with a value, and handed to the
        /// editor by Save.
        /// </summary>
        private Group _group;
        /// <summary>
        /// One editor for the control's lifetime, re-initialized on every Group assignment; it
        /// holds the working permissions, read and written by node type and node id.
        /// </summary>
        private readonly UserGroupPermissionsEditor _groupPermissionEditor = new UserGroupPermissionsEditor();
        /// <summary>
        /// Taken from the editor after Initialize and reset to null on every Group assignment;
        /// every permitControls call gets it first through PermittedTree.
        /// </summary>
        private EffectivePermissionTree _effectivePermissionTree;

        /// <summary>
        /// Type and id of the selected node; together they form the key for every editor read and
        /// write made by the list event handlers.
        /// </summary>
        private DirectoryNodeType _currentNodeType;
        private int _currentNodeId;
        /// <summary>
        /// Selected tree node, used to re-flag the node after an edit and to name it in the audit
        /// text; set by ShowPermissions and reset to null when a collection node is picked.
        /// </summary>
        private TreeNode _currentNode;
        
        /// <summary>
        /// Reused for every node; its PermittedTree is reassigned before each call, so it always
        /// works against the current group's tree.
        /// </summary>
        private readonly CoordinatorPermissionControl permitControls = new CoordinatorPermissionControl();

        /// <summary>
        /// Subscribes to navigator and list events. This must follow InitializeComponent, which
        /// creates navigator and permissionsListControl.
        /// </summary>
        public GroupPermissions()
        {
            InitializeComponent();

            // Each item-level selection event goes to a handler that passes the matching
            // DirectoryNodeType and the item's id to ShowPermissions.
            navigator.NavigatorPermissions.NodeSelectedServer += Navigator_NodeSelectedServer;
            navigator.NavigatorPermissions.DevicesNodeSelected += Navigator_NodeSelectedDevices;
            navigator.NavigatorPermissions.DeviceFolderNodeSelected += Navigator_NodeSelectedDeviceFolder;
            navigator.NavigatorPermissions.DeviceNodeSelected += Navigator_NodeSelectedDevice;
            navigator.NavigatorPermissions.NodeSelectedCamera += Navigator_NodeSelectedCamera;
            navigator.NavigatorPermissions.MapFolderNodeSelected += Navigator_NodeSelectedMapFolder;
            navigator.NavigatorPermissions.MapNodeSelected += Navigator_NodeSelectedMap;
            // Collection roots (maps, websites, access control panels, intrusion panels, network
            // switches, decoders, people count views, speakers, parking zones and devices) all
            // share Navigator_NodeSelectedDevices, which disables the list.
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
            //Net Switch 
            navigator.NavigatorPermissions.NetworkSwitchesTreeNodeSelected += Navigator_NodeSelectedDevices;
            navigator.NavigatorPermissions.NetworkSwitchFolderNodeSelected += NavigatorPermissions_NetworkSwitchFolderNodeSelected;
            navigator.NavigatorPermissions.NetworkSwitchDeviceNodeSelected += NavigatorPermissions_NetworkSwitchDeviceNodeSelected;
            //Decoder
            navigator.NavigatorPermissions.DecodersTreeNodeSelected += Navigator_NodeSelectedDevices;
            navigator.NavigatorPermissions.DecoderNodeSelected += Navigator_NodeSelectedDecoder;
            navigator.NavigatorPermissions.DecoderFolderNodeSelected += Navigator_NodeSelectedDecoderFolder;

            navigator.NavigatorPermissions.PeopleCountViewsTreeNodeSelected += Navigator_NodeSelectedDevices;
            navigator.NavigatorPermissions.PeopleCountViewTreeNodeSelected += Navigator_NodeSelectePeopleCountView;
            navigator.NavigatorPermissions.PeopleCountViewFolderNodeSelected += Navigator_NodeSelectedPeopleCountViewFolder;
            //Speakers
            navigator.NavigatorPermissions.SpeakersTreeNodeSelected += Navigator_NodeSelectedDevices;
            navigator.NavigatorPermissions.SpeakerTreeNodeSelected += Navigator_NodeSelectedSpeaker;
            navigator.NavigatorPermissions.SpeakerFolderNodeSelected += Navigator_NodeSelectedSpeakerFolder;

            navigator.NavigatorPermissions.ParkingZonesTreeNodeSelected += Navigator_NodeSelectedDevices;
            navigator.NavigatorPermissions.ParkingZoneTreeNodeSelected += Navigator_NodeSelecteParkingZone;

            // Loaded events fire per object as the navigator builds nodes; their handlers flag the
            // node from _effectivePermissionTree.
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
            //IP
            navigator.IntrusionPanelFolderLoaded += Navigator_IntrusionPanelFolderLoaded;
            navigator.IntrusionPanelLoaded += Navigator_IntrusionPanelLoaded;
            //ns
            navigator.NetworkSwitchDeviceLoaded += Navigator_NetworkSwitchDeviceLoaded;
            navigator.NetworkSwitchFolderLoaded += Navigator_NetworkSwitchFolderLoaded;
            //Decoder
            navigator.DecoderFolderLoaded += _navigator_DecoderFolderLoaded;
            navigator.DecoderLoaded += _navigator_DecoderLoaded;

            navigator.PeopleCountViewFolderLoaded += _navigator_PeopleCountViewFolderLoaded;
            navigator.PeopleCountViewLoaded += _navigator_PeopleCountViewLoaded;

            //Speaker
            navigator.SpeakerLoaded += Navigator_SpeakerLoaded;
            navigator.SpeakerFolderLoaded += Navigator_SpeakerFolderLoaded;

            navigator.ParkingZoneLoaded += _navigator_ParkingZoneLoaded;


            // The two ways the user edits permissions: one permission at a time, or all of them
            // through check-all.
            permissionsListControl.PermissionChanged += Permissions_PermissionChanged;
            permissionsListControl.PermissionsCheckedAll += PermissionsListControl_PermissionsCheckedAll;
        }

        /// <summary>
        /// Picks the list view and its state from the server's permission model once the control
        /// loads.
        /// </summary>
        private void GroupPermissions_Load(object sender, EventArgs e)
        {
            // In the designer the handler stops here, so the coordinator data store is never read.
            if (DesignMode)
            {
                return;
            }

            // Any model value other than the one compared here gives the zone permission view.
            if (PermissionMode == (PermissionsModelEnum)(-1) /* CustomRoleBased: no role-based model in this version */)
            {
                permissionsListControl.DisplayView = PermissionDisplayView.RoleBasedPermission;
            }
            else
            {
                permissionsListControl.DisplayView = PermissionDisplayView.ZonePermission;
            }
            // Hides and unchecks the group override option whatever the designer set, since the
            // designer leaves it visible.
            permissionsListControl.GroupPermissionOverrideVisible = false;
            permissionsListControl.GroupPermissionOverrideChecked = false;
            permissionsListControl.ApplyState(true, PermissionMode);
        }

        /// <summary>
        /// No validation is done; the control always reports itself valid.
        /// </summary>
        public bool IsValid => true;

        /// <summary>
        ///   Gets or sets the current group.
        /// </summary>
        public Group Group
        {
            get => _group;
            // Assigning a group rebuilds the editor, the effective tree and the navigator contents
            // for that group.
            set
            {
                _group = value;
                // Cleared before the null check, so a null group leaves no tree from the previous
                // group; UpdatePermissions and the Loaded handlers then see null.
                _effectivePermissionTree = null;

                if (_group == null)
                {
                    return;
                }

                // Initialize must run before EffectivePermissionTree is read. The field is
                // assigned before Populate, so any Loaded event raised while the tree is built
                // sees this group's tree.
                _groupPermissionEditor.Initialize(_group, Builder.CoordinatorDataStore);
                _effectivePermissionTree = _groupPermissionEditor.EffectivePermissionTree;
                navigator.Populate(Builder.CoordinatorDataStore);
                // UpdatePermissions fills the list with server-level permissions and Clear then
                // empties it, so after a group change the list is blank until a node is selected.
                UpdatePermissions();
                permissionsListControl.Clear();
            }
        }
        /// <summary>
        /// Writes the editor's working permissions into the current group; edits made in the list
        /// reach the group only through this call.
        /// </summary>
        public void Save()
        {
            _groupPermissionEditor.Apply(_group);
        }

        /// <summary>
        /// Shows the effective server-level permissions; server permissions use id 0, the same id
        /// the server selection handler uses.
        /// </summary>
        private void UpdatePermissions()
        {
            // Without a group there is no tree, so the list is left as is.
            if (_effectivePermissionTree == null)
            {
                return;
            }

            var permissions = _effectivePermissionTree.GetDisplayPermissions(DirectoryNodeType.Server, 0);

            // A null result leaves the list unchanged.
            if (permissions != null)
            {
                permissionsListControl.UpdatePermissionsList(permissions.GetDictionary());
            }
        }

        #region PermissionControl_Events

        /// <summary>
        /// Each Loaded handler below follows one pattern: refresh PermittedTree, then call the
        /// type-specific flag method on the loaded object so its node reflects the group's
        /// effective permissions.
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

        //Decoder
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

        private void _navigator_ParkingZoneLoaded(ParkingZone device)
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.SetParkingZonePermissionsFlag(device);
        }

        #endregion

        #region Navigator_Events

        /// <summary>
        /// The server has no object id, so 0 is the key, matching UpdatePermissions.
        /// </summary>
        private void Navigator_NodeSelectedServer(TreeNode node)
        {
            ShowPermissions(node, DirectoryNodeType.Server, 0);
        }

        /// <summary>
        /// Collection nodes take no permissions. Only _currentNode is cleared; _currentNodeType and
        /// _currentNodeId keep the last item's values, but the list is disabled so no edit can use
        /// them. Audit posting also stops, because the node is null.
        /// </summary>
        private void Navigator_NodeSelectedDevices(TreeNode node)
        {
            // Permissions cannot be set on a collection - only devices
            _currentNode = null;
            permissionsListControl.Clear();
            permissionsListControl.Enabled = false;
        }

        /// <summary>
        /// The folder and item handlers below differ only in the node type and the id property they
        /// pass to ShowPermissions.
        /// </summary>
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

        private void NavigatorPermissions_IntrusionAreaNodeSelected(TreeNode node, IntrusionArea area)
        {
            ShowPermissions(node, DirectoryNodeType.IntrusionArea, area.Id);
        }

        private void NavigatorPermissions_IntrusionPanelFolderNodeSelected(TreeNode node, IntrusionPanelFolder panelFolder)
        {
            ShowPermissions(node, DirectoryNodeType.IntrusionPanelFolder, panelFolder.Id);
        }

        private void NavigatorPermissions_NetworkSwitchFolderNodeSelected(TreeNode node, NetworkSwitchDeviceFolder panelFolder)
        {
            ShowPermissions(node, DirectoryNodeType.NetworkSwitchDeviceFolder, panelFolder.Id);
        }

        private void NavigatorPermissions_NetworkSwitchDeviceNodeSelected(TreeNode node, NetworkSwitchDevice panel)
        {
            ShowPermissions(node, DirectoryNodeType.NetworkSwitchDevice, panel.Id);
        }

        //Decoder
        private void Navigator_NodeSelectedDecoder(TreeNode node, Decoder device)
        {
            ShowPermissions(node, DirectoryNodeType.Decoder, device.Id);
        }

        private void Navigator_NodeSelectedDecoderFolder(TreeNode node, DecoderFolder deviceFolder)
        {
            ShowPermissions(node, DirectoryNodeType.DecoderFolder, deviceFolder.Id);
        }

        /// <summary>
        /// People count views are keyed under DirectoryNodeType.PeopleCounting.
        /// </summary>
        private void Navigator_NodeSelectePeopleCountView(TreeNode node, PeopleCountView device)
        {
            ShowPermissions(node, DirectoryNodeType.PeopleCounting, device.Id);
        }

        private void Navigator_NodeSelectedPeopleCountViewFolder(TreeNode node, PeopleCountViewFolder deviceFolder)
        {
            // Folders of people count views are keyed by FolderId, not Id, so editor reads and
            // writes for them use that value.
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

        private void Navigator_NodeSelecteParkingZone(TreeNode node, ParkingZone device)
        {
            // Parking zones are keyed by ParkingZoneId rather than Id.
            ShowPermissions(node, DirectoryNodeType.ParkingZone, device.ParkingZoneId);
        }


        #endregion

        #region PermissionsList_Events

        /// <summary>
        /// Sets every permission of the selected node to one value. For example, if the node shows
        /// three permission codes and the box is cleared, the editor gets three
        /// SetDisplayPermissions calls, each with NotAllowed.
        /// </summary>
        private void PermissionsListControl_PermissionsCheckedAll(bool isChecked)
        {
            Dictionary<PermissionCodeEnum, AuthorizationCodeEnum> permissions = _groupPermissionEditor.GetDisplayPermissions(_currentNodeType, _currentNodeId);
            var value = isChecked ? AuthorizationCodeEnum.Allowed : AuthorizationCodeEnum.NotAllowed;
            // With a null or empty dictionary nothing is changed, but the list refresh, node
            // update, breadcrumbs and audit entry below still run.
            if (permissions != null && permissions.Count > 0)
            {
                foreach (var p in permissions.Keys)
                {
                    _groupPermissionEditor.SetDisplayPermissions(_currentNodeType, _currentNodeId, p, value);
                }
            }

            // The list is refilled from the editor rather than patched, so it shows the stored
            // values after the writes.
            permissionsListControl.UpdatePermissionsList(_groupPermissionEditor.GetDisplayPermissions(_currentNodeType, _currentNodeId));
            UpdateCurrentTreeNode();
            navigator.ShowBreadCrumbs();
            // With isCheckedAll true the audit text uses the generic localized permission label,
            // so the Login code passed here does not appear in the text.
            PostAuditHistoryDetails(_currentNode, _currentNodeType, PermissionCodeEnum.Login, value, true);
        }

        /// <summary>
        /// Handles one permission change: writes it to the editor under the selected node's key,
        /// then redraws the list, the tree node and the breadcrumbs.
        /// </summary>
        private void Permissions_PermissionChanged(PermissionListControl arg1, PermissionCodeEnum permission, AuthorizationCodeEnum permissionValue)
        {
            _groupPermissionEditor.SetDisplayPermissions(_currentNodeType, _currentNodeId, permission, permissionValue);
            permissionsListControl.UpdatePermissionsList(_groupPermissionEditor.GetDisplayPermissions(_currentNodeType, _currentNodeId));
            UpdateCurrentTreeNode();
            navigator.ShowBreadCrumbs();
            // Logged with the specific permission code, because isCheckedAll is false.
            PostAuditHistoryDetails(_currentNode, _currentNodeType, permission, permissionValue, false);
        }

        #endregion

        /// <summary>
        /// Records which node is being edited before loading its permissions, so later edits are
        /// keyed to it. It also re-enables the list after a collection selection disabled it.
        /// </summary>
        private void ShowPermissions(TreeNode node, DirectoryNodeType nodeType, int nodeId)
        {
            _currentNode = node;
            _currentNodeType = nodeType;
            _currentNodeId = nodeId;
            permissionsListControl.Enabled = true;
            permissionsListControl.RefreshPermissionsList(_groupPermissionEditor.GetDisplayPermissions(_currentNodeType, _currentNodeId));
        }

        /// <summary>
        /// Re-flags only the selected node so the tree shows the edited effective permissions;
        /// PermittedTree is refreshed first, as the Loaded handlers do.
        /// </summary>
        private void UpdateCurrentTreeNode()
        {
            permitControls.PermittedTree = _effectivePermissionTree;
            permitControls.UpdateTreeNode(_currentNode);
        }


        #region PermissionMode

        /// <summary>
        /// determine server mode.
        /// </summary>
        private PermissionsModelEnum PermissionMode
        {
            get
            {
                // Read from the data store settings on every access; nothing is cached.
                return Builder.CoordinatorDataStore.Settings.Server.Business.PermissionModel;
            }
        }
        #endregion

        #region Audit_History

        /// <summary>
        /// Audit History Details
        /// </summary>
        private void PostAuditHistoryDetails(TreeNode node, DirectoryNodeType nodeType, PermissionCodeEnum permissionCode,
            AuthorizationCodeEnum permissionValue, bool isCheckedAll)
        {
            // No node is selected after a collection node was picked, so nothing is audited then.
            if (node == null)
            {
                return;
            }

            var occurred = CoordinatorText.GetText(TextId.OccurredMessage);
            var userMsg = CoordinatorText.GetText(TextId.GroupMsg);
            var permissions = CoordinatorText.GetText(TextId.PermissionsMsg);
            var permission = CoordinatorText.GetText(TextId.PermissionMsg);
            string sourceName = string.Empty;
            string subSourceName = string.Empty;

            // Only the server, device folder, device, camera, map folder and map types get names
            // here; every other node type keeps the initial values for both names.
            switch (nodeType)
            {
                // The server entry uses fixed localized text for its source name instead of the
                // tree node's text.
                case DirectoryNodeType.Server:
                    subSourceName = CoordinatorText.GetText(TextId.ServerTreeNode);
                    sourceName = CoordinatorText.GetText(TextId.Server);
                    break;
                // For these types the source name is the node's displayed text, and the sub-source
                // is a localized label for the type.
                case DirectoryNodeType.DeviceFolder:
                    subSourceName = CoordinatorText.GetText(TextId.DeviceFolderMsg);
                    sourceName = node.Text;
                    break;
                case DirectoryNodeType.Device:
                    subSourceName = CoordinatorText.GetText(TextId.DeviceMsg);
                    sourceName = node.Text;
                    break;
                case DirectoryNodeType.Camera:
                    subSourceName = CoordinatorText.GetText(TextId.CameraMsg);
                    sourceName = node.Text;
                    break;
                case DirectoryNodeType.MapFolder:
                    subSourceName = CoordinatorText.GetText(TextId.MapFolderMsg);
                    sourceName = node.Text;
                    break;
                case DirectoryNodeType.Map:
                    subSourceName = CoordinatorText.GetText(TextId.MapMsg);
                    sourceName = node.Text;
                    break;
            }

            string detailsText;
            // The two formats differ only in the fifth value: check-all logs the localized
            // permission label, and a single change logs the permission code itself.
            if (isCheckedAll == true)
            {
                detailsText = string.Format("{0} {1} {2} {3} {4} {5} {6}", subSourceName, occurred, Group.Name, userMsg, permission, permissions, permissionValue);
            }
            else
            {
                detailsText = string.Format("{0} {1} {2} {3} {4} {5} {6}", subSourceName, occurred, Group.Name, userMsg, permissionCode, permissions, permissionValue);
            }

            // One PermissionChange audit record per edit or check-all action, with sourceName as
            // its source.
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.PermissionChange, sourceName, detailsText);
        }

        #endregion
    }
}
