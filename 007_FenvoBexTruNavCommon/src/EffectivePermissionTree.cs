/*
 * Computes and edits the permissions that actually apply to one user or group. It merges the
 * principal's own declared permission tree with permissions aggregated from the groups it belongs
 * to, then walks every directory hierarchy in the coordinator data store from the server node
 * down. The permission-editing public methods first change the declared tree or the group
 * inheritance statuses. Unless they return early, they then call SetEffectivePermissions, which
 * rebuilds the effective tree and the per-node indicator flags from scratch. Before that rebuild,
 * an edit to a node pushes the changed permission codes into the declared lists of descendants
 * that already have one. Static Load methods gather the inputs from users and groups, and Save
 * methods replace the stored permission rows with the declared tree only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Runtime.Serialization.Json;
using TruNavConfigDataStore = FenvoBex.TruNav.Common.DataStore;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Nothing is updated incrementally. EffectiveTree and the indicator getters reflect only the
    /// most recent SetEffectivePermissions call. Any new method that changes _declaredTree or the
    /// inheritance statuses must end by calling SetEffectivePermissions, or readers will keep
    /// seeing the previous results.
    /// </summary>
    public class EffectivePermissionTree
    {
        #region Private Types

        /// <summary>
        /// The values are bit flags that GetIndicatorDefault and AddIndicatorChildren combine. For
        /// example, Direct | Inherited = 5 marks a node that holds its own list while group
        /// inheritance is active, and Inherited | Children = 6 marks a node that follows its groups
        /// but has a customised descendant. GetNodeDeclarationIndicator and
        /// GetPermissionsOverrideStatus decode these combinations.
        /// </summary>
        [Flags]
        private enum NodePermissionIndicatorEnum
        {
            /// <summary>
            /// Not inherited and no permissions are defined directly for the node
            /// </summary>
            None = 0,
            /// <summary>
            /// Its own permissions are not inherited
            /// </summary>
            Direct = 1,
            /// <summary>
            /// One or more children uses independent permissions
            /// </summary>
            Children = 2,
            /// <summary>
            /// Its own permissions are inherited
            /// </summary>
            Inherited = 4
        }

        #endregion

        #region Public Constants

        /// <summary>
        /// Server Node Id value when using an external application
        /// </summary>
        public const int SERVER_DEFAULT_ID = 0;

        #endregion

        #region Private Fields

        // Top Node of the Declared Tree
        PermissionTree _effectiveTree;
        /// <summary>
        /// Provides every node row that the rebuild enumerates and the permission model setting
        /// read by SetDisplayPermissions. The constructor assigns it before building anything,
        /// because SetEffectivePermissions reads its tables immediately.
        /// </summary>
        CoordinatorDataStore _coordinatorDataStore;

        /// <summary>
        /// Holds the per-group permission trees, connection priorities and membership statuses. Its
        /// AggregatePermissions supplies the inherited list for each node. Its
        /// GetInheritanceStatuses result decides whether inheritance applies at all: at least one
        /// true value is needed.
        /// </summary>
        private InheritedPermissionTree _inheritedPermissions;
        /// <summary>
        /// This is the only tree that Save persists. SetDisplayPermissions,
        /// SetPermissionsOverrideStatus, the ResetChildren helpers and AllowConfigServerHandler all
        /// write here. The effective tree is always derived from it and is never saved.
        /// </summary>
        private PermissionTree _declaredTree;
        /// <summary>
        /// The outer key is every DirectoryNodeType value and the inner key is a node id. Each
        /// inner entry holds the flags computed for that node during the last rebuild. The
        /// dictionary is replaced on every rebuild, and within one rebuild the first value stored
        /// for an id is kept.
        /// </summary>
        private Dictionary<DirectoryNodeType, Dictionary<int, NodePermissionIndicatorEnum>> _nodeIndicators;
        /// <summary>
        /// The principal's own connection priority. The constructor sets it,
        /// SetDeclaredConnectionPriority changes it, and the user Save writes it back to the user
        /// row.
        /// </summary>
        private int _declaredConnectionPriority;
        /// <summary>
        /// Recomputed by SetEffectiveConnectionPriority, which simply copies the declared priority,
        /// so the two fields always hold the same value after any call.
        /// </summary>
        private int _effectiveConnectionPriority;
        #endregion

        #region Public Properties

        /// <summary>
        /// Returns the tree built by the latest rebuild. Every rebuild assigns a new
        /// PermissionTree, so a reference taken before SetDisplayPermissions, SetInheritanceStatus
        /// or SetPermissionsOverrideStatus keeps pointing at the old tree.
        /// </summary>
        public PermissionTree EffectiveTree
        {
            get
            {
                return (this._effectiveTree);
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// The steps run in a fixed order. The data store is stored first, because both
        /// InheritedPermissionTree and SetEffectivePermissions use it. The inherited and declared
        /// inputs are installed next, and the rebuild runs last so that _effectiveTree and
        /// _nodeIndicators are populated before any public getter can run. Load(Group) passes null
        /// for all three inheritance collections.
        /// </summary>
        public EffectivePermissionTree( PermissionTree declaredTree,
                                        int declaredConnectionPriority,
                                        Dictionary<int, PermissionTree> inheritedPermissionTrees,
                                        Dictionary<int, int> inheritedConnectionPriorities,
                                        Dictionary<int, bool> inheritedStatuses,
                                        CoordinatorDataStore coordinatorDataStore )
        {
            _coordinatorDataStore = coordinatorDataStore;
            _inheritedPermissions = new InheritedPermissionTree(inheritedPermissionTrees,
                                                                inheritedConnectionPriorities,
                                                                inheritedStatuses,
                                                                _coordinatorDataStore);
            // Later edits and Save operate on this PermissionTree built from the caller's tree,
            // not on the argument itself.
            _declaredTree = new PermissionTree(false, declaredTree);
            _declaredConnectionPriority = declaredConnectionPriority;
            // Until this call completes, _effectiveTree and _nodeIndicators are null. Any getter
            // that ran earlier would dereference null.
            SetEffectivePermissions();
        }

        /// <summary>
        /// Retrieve the Declared Connection Priority
        /// </summary>
        /// <returns>Returns Declared Connection Priority</returns>
        public int? GetDeclaredConnectionPriority()
        {
            // The return type is nullable, but the value always comes from the int field, so
            // callers never receive null from this method.
            return (_declaredConnectionPriority);
        }

        /// <summary>
        /// Returns the List of permissions for the selected Node.
        /// Return Null if nothing is defined for this node
        /// </summary>
        /// <param name="nodeType">Type of Node</param>
        /// <param name="nodeId">Unique Id for the Node</param>
        /// <returns>List of permissions</returns>
        public PermissionList GetDisplayPermissions(DirectoryNodeType nodeType, int nodeId)
        {
            // Returns null only when the node was not visited during the last rebuild, for example
            // an id with no row in the data store. Every visited node has a non-null list, because
            // CalculateEffectiveNodePermissions substitutes an empty list when nothing applies.
            PermissionList permissions = _effectiveTree.GetPermissionList(nodeType, nodeId);
            if (permissions == null)
            {
                return (null);
            }
            return (permissions);
        }

        /// <summary>
        /// Retrieve the Effective (either Declared or Inherited Priority)
        /// </summary>
        /// <returns>Returns Effective Connection Priority</returns>
        public int GetEffectiveConnectionPriority()
        {
            // Inherited group priorities never reach this value. It is the declared priority
            // copied during the last rebuild or the last SetDeclaredConnectionPriority call.
            return (_effectiveConnectionPriority);
        }

        /// <summary>
        /// Retrieve the status for the different inherited parents
        /// </summary>
        /// <returns>0 parent have their record status = deleted and wouldn't be returned</returns>
        public Dictionary<int, bool> GetInheritanceStatuses()
        {
            // Keys are group ids and values report whether this principal is enabled for that
            // group. Load(User) fills the values from actual group membership.
            return _inheritedPermissions.GetInheritanceStatuses();
        }

        /// <summary>
        /// Retrieve the Inherited Connection Priority
        /// </summary>
        /// <returns>Returns Inherited Connection Priority</returns>
        public int? GetInheritedConnectionPriority()
        {
            // This is delegated entirely to the inherited tree, so the result depends only on the
            // group priorities and statuses it holds.
            return (_inheritedPermissions.GetInheritedConnectionPriority());
        }

        /// <summary>
        /// Retrieve the declaration status indicator for a node and its children
        /// Returns true if indicator should be displayed
        /// Returns false if indicator is hidden
        /// Returns null if undefined
        /// </summary>
        /// <param name="nodeType">Type of the node</param>
        /// <param name="nodeId">Id of the node</param>
        /// <returns>True, False or Null indicating the visibility of the inheritance status indicator</returns>
        public bool? GetNodeDeclarationIndicator(DirectoryNodeType nodeType, int nodeId)
        {
            // Server ids are normalised to 0, so a caller may pass any id for the server node and
            // still find the single server entry.
            nodeId = AdjustNodeId(nodeType, nodeId);
            
            // Unlike GetPermissionsOverrideStatus, there is no ContainsKey check here. The node
            // must have been recorded by the last rebuild, or the Dictionary indexer throws
            // KeyNotFoundException.
            NodePermissionIndicatorEnum nodePermissionIndicator = _nodeIndicators[nodeType][nodeId];
            // Direct is tested before Children. A node with both flags (3) therefore reports true,
            // Children | Inherited (6) reports false, and Inherited alone (4) or None (0) reports
            // null.
            if ((nodePermissionIndicator & NodePermissionIndicatorEnum.Direct) != 0)
            {
                return (true);
            }
            else if ((nodePermissionIndicator & NodePermissionIndicatorEnum.Children) != 0)
            {
                return (false);
            }
            else
            {
                return (null);
            }
        }

        /// <summary>
        /// Retrieve the permissions to override status of a specific node 
        /// Return true if the node permissions are defined locally
        /// Return false if the node permissions are inherited from a parent node
        /// Return null if the node status is undefined
        /// </summary>
        /// <param name="nodeType">Type of the node</param>
        /// <param name="nodeId">Id of the node</param>
        /// <returns>True, false or null indicating the override status</returns>
        public Nullable<bool> GetPermissionsOverrideStatus(DirectoryNodeType nodeType, int nodeId)
        {
            // The id is normalised here as well, so the server lookup always uses key 0.
            nodeId = AdjustNodeId(nodeType, nodeId);

            // An id the last rebuild never visited yields null instead of an exception.
            // SetDisplayPermissions and SetPermissionsOverrideStatus depend on this to treat
            // unknown nodes as undefined.
            if (!_nodeIndicators[nodeType].ContainsKey(nodeId))
            {
                return (null);
            }

            NodePermissionIndicatorEnum nodePermissionIndicator = _nodeIndicators[nodeType][nodeId];

            // GetIndicatorDefault sets the Inherited flag only when the rebuild computed an
            // override state of true or false. A node with Direct alone, which arises when its
            // state was null, therefore returns null. Worked values: 5 returns true, 4 returns
            // false, 1 returns null.
            if ((nodePermissionIndicator & NodePermissionIndicatorEnum.Inherited) != 0)
            {
                return ((nodePermissionIndicator & NodePermissionIndicatorEnum.Direct) != 0);
            }

            return (null);
        }

        /// <summary>
        /// Set the Declared Connection Priority
        /// </summary>
        /// <param name="connectionPriority">User's Connection Priority</param>
        public void SetDeclaredConnectionPriority(int connectionPriority)
        {
            // Only the priority fields change here. The permission tree and indicators are not
            // rebuilt, because priority plays no part in them.
            _declaredConnectionPriority = connectionPriority;
            SetEffectiveConnectionPriority();
        }

        /// <summary>
        /// Sets the new value of an effective permission for a selected node
        /// </summary>
        /// <param name="nodeType">Type of Node</param>
        /// <param name="nodeId">Unique Id for the node</param>
        /// <param name="permissionCode">Permission Type</param>
        /// <param name="value">Permission Value</param>
        public void SetDisplayPermissions(DirectoryNodeType nodeType,
                                          int nodeId,
                                          PermissionCodeEnum permissionCode,
                                          AuthorizationCodeEnum value)
        {
            // The id is normalised before both the model check and the tree lookups, so every
            // later step uses key 0 for the server node.
            nodeId = AdjustNodeId(nodeType, nodeId);

            // In the Advanced permission model, a node whose status is false follows its groups
            // and cannot be edited directly. Nodes with true or null status may be edited. Other
            // models skip this check entirely.
            if (_coordinatorDataStore.Settings.Server.Business.PermissionModel == PermissionsModelEnum.Advanced)
            {
                // The check runs before anything is modified. A rejected edit throws
                // ApplicationException and leaves both trees untouched.
                Nullable<bool> isOverriden = GetPermissionsOverrideStatus(nodeType, nodeId);
                if (isOverriden == false)
                {
                    throw (new System.ApplicationException(CoordinatorText.GetText(TextId.PermissionsInheritedNotEditable)));
                }
            }

            // The declared list is preferred so that edits accumulate on what will be saved. For a
            // node with no declared entry, the edit starts from the node's current effective
            // values, and that list is then stored into the declared tree below.
            PermissionList permissions = _declaredTree.GetPermissionList(nodeType, nodeId);
            if (permissions == null)
            {
                permissions = _effectiveTree.GetPermissionList(nodeType, nodeId);
            }

            // When neither tree has a list, as with a node absent from the data store at the last
            // rebuild, nothing is edited, but the rebuild at the end still runs.
            if (permissions != null)
            {
                // The delegate is handed to PermissionList.SetPermission, which may call it while
                // applying the value. When called, AllowConfigServerHandler sets ConfigureServer
                // to Allowed on the server's effective list and stores that list in the declared
                // tree.
                permissions.SetPermission(permissionCode,
                                            value,
                                            delegate()
                                            {
                                                AllowConfigServerHandler();
                                            });

                // This runs before the declared tree is updated and before the rebuild. The node's
                // effective list from the previous rebuild is the baseline for the comparison. The
                // differences found are written only into descendants that already have declared
                // lists.
                ResetChildren(  nodeType,
                                nodeId,
                                permissions);

                // The status is read again here. Null means the node has no group-derived state,
                // so the edit is kept only if it differs from what the node would inherit from its
                // parent.
                Nullable<bool> isOverridenStatus = GetPermissionsOverrideStatus(nodeType, nodeId);
                if (isOverridenStatus == null)
                {
                    // Node is not defined.  This indicates a change.
                    // Compare the change against the path to see if its worth saving.
                    PermissionList parentPermissions = null;
                    // Each case finds the parent's effective list in the current effective tree. A
                    // folder looks to its parent folder, or to the server when it is a root. A
                    // leaf looks to its folder or to the server. Every Find lookup here expects
                    // the row to exist, since the row's members are read straight away.
                    switch(nodeType)
                    {
                        case DirectoryNodeType.Server:
                            // The server has no parent. A fresh server PermissionList built with
                            // the true flag serves as the baseline for deciding whether the edit
                            // is worth storing.
                            parentPermissions = new PermissionList(true, DirectoryNodeType.Server);
                            break;
                        // For device folders, a null parent id means a root folder, which compares
                        // against the server list under id 0.
                        case DirectoryNodeType.DeviceFolder:
                            // Source Can be Server or Device Folder
                            DataStore.DeviceFolderRow deviceFolderRow = _coordinatorDataStore.DataStore.DeviceFolder.FindByDeviceFolderId(nodeId);
                            // This condion should never occure as this node exist in the tree
                            if (deviceFolderRow.IsParentFolderIdNull())
                            {
                                // Check Server Permissions
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.Server, 0);
                            }
                            else
                            {
                                // Check Device Folder for Parent Folder Permissions
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.DeviceFolder, deviceFolderRow.ParentFolderId);
                            }
                            break;
                        // For devices, only the device's folder or the server is considered. A
                        // device nested under another device still compares against its folder or
                        // the server, not against the containing device.
                        case DirectoryNodeType.Device:
                            // Source Can Server, Device Folder or Device
                            DataStore.DeviceRow deviceRow = _coordinatorDataStore.DataStore.Device.FindByDeviceId(nodeId);
                            // This condition should never occur as this node exist in the tree

                            // Check the Device Folder Level Next
                            if (deviceRow.IsDeviceFolderIdNull())
                            {
                                // Check Server Permissions
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.Server, 0);
                            }
                            else
                            {
                                // Check Device Folder
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.DeviceFolder, deviceRow.DeviceFolderId);
                            }
                            break;
                        // A camera always compares against its device's effective list. There is
                        // no folder or null check, because a camera row carries only a device id.
                        case DirectoryNodeType.Camera:
                            // Source Can be Server, Device Folder, Device or Camera
                            DataStore.CameraRow cameraRow = _coordinatorDataStore.DataStore.Camera.FindByCameraId(nodeId);

                            // Check the Device Level Next 
                            parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.Device, cameraRow.DeviceId);
                            break;
                        // For map folders, a null parent id or a negative own id sends the
                        // comparison to the server list. Otherwise the parent map folder's list is
                        // used.
                        case DirectoryNodeType.MapFolder:
                            // Source Can be Server or Map Folder
                            DataStore.MapFolderRow mapFolderRow = _coordinatorDataStore.DataStore.MapFolder.FindByMapFolderId(nodeId);

                            // This condition should never occur as this node exist in the tree
                            if (mapFolderRow.IsParentFolderIdNull() || (mapFolderRow.MapFolderId < 0))
                            {
                                // Check Server Permissions
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.Server, 0);
                            }
                            else
                            {
                                // Check Map Folder
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.MapFolder, mapFolderRow.ParentFolderId);
                            }
                            break;
                        case DirectoryNodeType.Map:
                            // Source Can be Server, Map Folder or Map
                            DataStore.MapRow mapRow = _coordinatorDataStore.DataStore.Map.FindByMapId(nodeId);
                            // A map with a negative folder id, for example -1, compares against
                            // the server list. A map with folder id 4 compares against map folder
                            // 4.
                            if((mapRow.MapFolderId < 0) || (mapRow.IsMapFolderIdNull()))
                            {
                                // Check Server Permissions
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.Server, 0);
                            }
                            else
                            {
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.MapFolder, mapRow.MapFolderId);
                            }
                            break;
                        // Website folders follow the same rule as map folders: a null parent or a
                        // negative own id means the server list, and otherwise the parent website
                        // folder.
                        case DirectoryNodeType.WebsiteFolder:
                            // Source Can be Server or Website Folder
                            DataStore.WebSiteFolderRow websiteFolderRow = _coordinatorDataStore.DataStore.WebSiteFolder.FindByWebSiteFolderId(nodeId);

                            // This condition should never occur as this node exist in the tree
                            if (websiteFolderRow.IsParentFolderIdNull() || (websiteFolderRow.WebSiteFolderId < 0))
                            {
                                // Check Server Permissions
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.Server, 0);
                            }
                            else
                            {
                                // Check Website Folder
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.WebsiteFolder, websiteFolderRow.ParentFolderId);
                            }
                            break;
                        case DirectoryNodeType.Website:
                            // Source Can be Server, Website Folder or Website
                            DataStore.WebSiteRow websiteRow = _coordinatorDataStore.DataStore.WebSite.FindByWebSiteId(nodeId);
                            // A website with a negative folder id or no folder compares against
                            // the server list. Otherwise its website folder's list is used.
                            if((websiteRow.WebSiteFolderId < 0) || (websiteRow.IsWebSiteFolderIdNull()))
                            {
                                // Check Server Permissions
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.Server, 0);
                            }
                            else
                            {
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.WebsiteFolder, websiteRow.WebSiteFolderId);
                            }
                            break;
                        // Access control panel folders use the server list when the folder's own
                        // id is negative or it has no parent. Otherwise the parent panel folder's
                        // list is used.
                        case DirectoryNodeType.AccsessControlPanelFolder:
                            // Source Can be Server or Access Control Panel Folder
                            DataStore.AccessControlPanelFolderRow panelFolderRow = _coordinatorDataStore.DataStore.AccessControlPanelFolder.FindByAccessControlFolderId(nodeId);

                            // This condition should never occur as this node exist in the tree
                            if ((panelFolderRow.AccessControlFolderId < 0) || panelFolderRow.IsParentFolderIdNull())
                            {
                                // Check Server Permissions
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.Server, 0);
                            }
                            else
                            {
                                // Check Panel Folder
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.AccsessControlPanelFolder, panelFolderRow.ParentFolderId);
                            }
                            break;
                        case DirectoryNodeType.AccsessControlPanel:
                            // Source Can be Server, Access Control Panel Folder or Access Control Panel
                            DataStore.AccessControlPanelRow panelRow = _coordinatorDataStore.DataStore.AccessControlPanel.FindById(nodeId);
                            // Access control panels go to the server list when the folder id is
                            // negative or null. Otherwise the containing panel folder's list is
                            // the baseline.
                            if ((panelRow.AccessControlFolderId < 0) || panelRow.IsAccessControlFolderIdNull())
                            {
                                // Check Server Permissions
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.Server, 0);
                            }
                            else
                            {
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.AccsessControlPanelFolder, panelRow.AccessControlFolderId);
                            }
                            break;
                        // Intrusion panel folders and intrusion panels (next case) follow the same
                        // negative-or-null rule, choosing between the server list and the
                        // intrusion panel folder list.
                        case DirectoryNodeType.IntrusionPanelFolder:
                            // Source Can be Server or Intrusion Panel Folder
                            DataStore.IntrusionPanelFolderRow intrusionPanelFolderRow = _coordinatorDataStore.DataStore.IntrusionPanelFolder.FindByIntrusionPanelFolderId(nodeId);

                            // This condition should never occur as this node exist in the tree
                            if ((intrusionPanelFolderRow.IntrusionPanelFolderId < 0) || intrusionPanelFolderRow.IsParentFolderIdNull())
                            {
                                // Check Server Permissions
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.Server, 0);
                            }
                            else
                            {
                                // Check Panel Folder
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.IntrusionPanelFolder, intrusionPanelFolderRow.ParentFolderId);
                            }
                            break;
                        case DirectoryNodeType.IntrusionPanel:
                            // Source Can be Server, Intrusion Panel Folder or Intrusion Panel
                            DataStore.IntrusionPanelRow intrusionPanelRow = _coordinatorDataStore.DataStore.IntrusionPanel.FindById(nodeId);
                            if ((intrusionPanelRow.IntrusionPanelFolderId < 0) || intrusionPanelRow.IsIntrusionPanelFolderIdNull())
                            {
                                // Check Server Permissions
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.Server, 0);
                            }
                            else
                            {
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.IntrusionPanelFolder, intrusionPanelRow.IntrusionPanelFolderId);
                            }
                            break;
                        // Network switch folders and switches (next case) apply the same
                        // negative-or-null test, using the switch folder id as the parent key.
                        case DirectoryNodeType.NetworkSwitchDeviceFolder:
                            // Source Can be Server or Network Switch Folder
                            DataStore.NetworkSwitchDeviceFolderRow networkSwitchFolderRow = _coordinatorDataStore.DataStore.NetworkSwitchDeviceFolder.FindBySwitchFolderId(nodeId);

                            // This condition should never occur as this node exist in the tree
                            if ((networkSwitchFolderRow.SwitchFolderId < 0) || networkSwitchFolderRow.IsParentFolderIdNull())
                            {
                                // Check Server Permissions
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.Server, 0);
                            }
                            else
                            {
                                // Check Panel Folder
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.NetworkSwitchDeviceFolder, networkSwitchFolderRow.ParentFolderId);
                            }
                            break;
                        case DirectoryNodeType.NetworkSwitchDevice:
                            // Source Can be Server, Network Switch Folder or Network Switch
                            DataStore.NetworkSwitchDeviceRow networkSwitchRow = _coordinatorDataStore.DataStore.NetworkSwitchDevice.FindById(nodeId);
                            if ((networkSwitchRow.SwitchFolderId < 0) || networkSwitchRow.IsSwitchFolderIdNull())
                            {
                                // Check Server Permissions
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.Server, 0);
                            }
                            else
                            {
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.NetworkSwitchDeviceFolder, networkSwitchRow.SwitchFolderId);
                            }
                            break;
                        // Decoder folders use their parent decoder folder or the server. The
                        // decoder case that follows tests the decoder's own id for a negative
                        // value, together with a null folder id.
                        case DirectoryNodeType.DecoderFolder:
                            // Source Can be Server or Decoder Folder
                            DataStore.DecoderFolderRow decoderFolderRow = _coordinatorDataStore.DataStore.DecoderFolder.FindByDecoderFolderId(nodeId);

                            // This condition should never occur as this node exist in the tree
                            if ((decoderFolderRow.DecoderFolderId < 0) || decoderFolderRow.IsParentFolderIdNull())
                            {
                                // Check Server Permissions
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.Server, 0);
                            }
                            else
                            {
                                // Check Decoder Folder
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.DecoderFolder, decoderFolderRow.ParentFolderId);
                            }
                            break;
                        case DirectoryNodeType.Decoder:
                            // Source Can Server, Decoder Folder or Decoder
                            DataStore.DecoderRow decoderRow = _coordinatorDataStore.DataStore.Decoder.FindByDecoderId(nodeId);
                            // This condition should never occur as this node exist in the tree

                            // Check the Decoder Folder Level Next
                            if ((decoderRow.DecoderId < 0) || decoderRow.IsDecoderFolderIdNull())
                            {
                                // Check Server Permissions
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.Server, 0);
                            }
                            else
                            {
                                // Check Decoder Folder
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.DecoderFolder, decoderRow.DecoderFolderId);
                            }
                            break;
                        // People counting folders and views map to the PeopleCountingFolder node
                        // type, even though their rows come from the people count view tables.
                        case DirectoryNodeType.PeopleCountingFolder:
                            // Source Can be Server or People Counting Folder
                            DataStore.PeopleCountViewFolderRow peopleCountingFolderRow = _coordinatorDataStore.DataStore.PeopleCountViewFolder.FindByPeopleCountViewFolderId(nodeId);

                            // This condition should never occur as this node exist in the tree
                            if ((peopleCountingFolderRow.PeopleCountViewFolderId < 0) || peopleCountingFolderRow.IsParentFolderIdNull())
                            {
                                // Check Server Permissions
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.Server, 0);
                            }
                            else
                            {
                                // Check People Counting Folder
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.PeopleCountingFolder, peopleCountingFolderRow.ParentFolderId);
                            }
                            break;
                        case DirectoryNodeType.PeopleCounting:
                            // Source Can Server, People Counting Folder or People Counting 
                            DataStore.PeopleCountViewRow peopleCountingRow = _coordinatorDataStore.DataStore.PeopleCountView.FindByPeopleCountViewId(nodeId);
                            // This condition should never occur as this node exist in the tree

                            // Check the People Counting Folder Level Next
                            if ((peopleCountingRow.PeopleCountViewFolderId < 0) || peopleCountingRow.IsPeopleCountViewFolderIdNull())
                            {
                                // Check Server Permissions
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.Server, 0);
                            }
                            else
                            {
                                // Check People Counting Folder
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.PeopleCountingFolder, peopleCountingRow.PeopleCountViewFolderId);
                            }
                            break;
                        // Speaker folders and speakers (next case) use the same negative-or-null
                        // rule against the speaker folder tree.
                        case DirectoryNodeType.SpeakerFolder:
                            // Source Can be Server or Speaker Folder
                            DataStore.SpeakerFolderRow speakerFolderRow = _coordinatorDataStore.DataStore.SpeakerFolder.FindBySpeakerFolderId(nodeId);

                            // This condition should never occur as this node exist in the tree
                            if ((speakerFolderRow.SpeakerFolderId < 0) || speakerFolderRow.IsParentFolderIdNull())
                            {
                                // Check Server Permissions
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.Server, 0);
                            }
                            else
                            {
                                // Check Speaker Folder
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.SpeakerFolder, speakerFolderRow.ParentFolderId);
                            }
                            break;
                        case DirectoryNodeType.Speaker:
                            // Source Can Server, Speaker Folder or Speaker
                            DataStore.SpeakerRow speakerRow = _coordinatorDataStore.DataStore.Speaker.FindById(nodeId);
                            // This condition should never occur as this node exist in the tree

                            // Check the Speaker Folder Level Next
                            if ((speakerRow.SpeakerFolderId < 0) || speakerRow.IsSpeakerFolderIdNull())
                            {
                                // Check Server Permissions
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.Server, 0);
                            }
                            else
                            {
                                // Check Speaker Folder
                                parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.SpeakerFolder, speakerRow.SpeakerFolderId);
                            }
                            break;
                        // A parking zone always compares against the server list, whatever its row
                        // contains.
                        case DirectoryNodeType.ParkingZone:
                            // Parking zones are the top level when it comes to cameras
                            var _ = _coordinatorDataStore.DataStore.ParkingZone.FindByParkingZoneId(nodeId);
                            parentPermissions = _effectiveTree.GetPermissionList(DirectoryNodeType.Server, 0);
                            break;
                        // Node types without a case, such as IntrusionArea, LogicalView or
                        // AccsessControlPanelDoor, end up here. The resulting exception carries
                        // the localized text followed by the type name.
                        default:
                            ApplicationException ex = new ApplicationException(CoordinatorText.GetText(TextId.UnknownDirectoryNodeType) + nodeType.ToString());
                            throw (ex);
                    }
                    // The parent list is missing when its node was not visited. It has a different
                    // type whenever a folder's or the server's list serves a child, for example a
                    // DeviceFolder list for a Device. In both cases a list of the edited node's
                    // type is built from it, so the comparison uses that type's permissions.
                    if ((parentPermissions == null) ||
                        (parentPermissions.NodeType != nodeType))
                    {
                        parentPermissions = new PermissionList(false, nodeType, parentPermissions);
                    }
                    // We added this node to the effective permissions so it doesn't exist yet in Parent.
                    // to perform an accurate comparison we will need to create a copy of the parent and make modifications
                    if (parentPermissions.GetChangedPermissions(permissions).Count == 0)
                    {
                        // Delete it from the declared list as it is not a change.
                        _declaredTree.SetPermissionList(nodeType, nodeId, null);
                    }
                    else
                    {
                        _declaredTree.SetPermissionList(nodeType, nodeId, permissions);
                    }
                }
                else
                {
                    // Nodes whose status is true or false keep the edited list unconditionally,
                    // even when it matches the parent's values.
                    _declaredTree.SetPermissionList(nodeType, nodeId, permissions);
                }
            }

            // The rebuild runs on every path that reaches this line, including the path where no
            // list was found. The effective tree and indicators therefore always reflect the
            // declared tree after the call.
            SetEffectivePermissions();
        }

        /// <summary>
        /// Sets new value for inheritance status
        /// </summary>
        /// <param name="key">Node Id for which to set inheritance status</param>
        /// <param name="status">Value to set the status to</param>
        public void SetInheritanceStatus(int key, bool status)
        {
            // The status change is applied first and the full rebuild follows, because a single
            // group switch can change the inherited path of every node in the tree.
            _inheritedPermissions.SetInheritanceStatus(key, status);
            SetEffectivePermissions();
        }

        /// <summary>
        /// Set the permissions override state of a specific node 
        /// When setting the permissions of a node to not override, it will stop using its declared permissions
        /// and get its permissions from the inheritance nodes
        /// When setting the node to override, it will take its effective permissions and copy them over onto
        /// its declared permissions
        /// </summary>
        /// <param name="nodeType">Type of the node</param>
        /// <param name="nodeId">Id of the node</param>
        /// <param name="overrideStatus">Indicates whether the permissions should override or not of a node</param>
        public void SetPermissionsOverrideStatus(DirectoryNodeType nodeType, int nodeId, bool overrideStatus)
        {
            // The id is normalised so that the override lookup and both tree writes use 0 for the
            // server.
            nodeId = AdjustNodeId(nodeType, nodeId);

            Nullable<bool> currentOverrideStatus = GetPermissionsOverrideStatus(nodeType, nodeId);

            // An undefined node cannot be switched. The method returns without touching either
            // tree and without a rebuild.
            if (currentOverrideStatus == null)
            {
                // Node is not defined.  Do not perform a change.
                return;
            }

            // Requesting the current state is a no-op and skips the rebuild.
            if (currentOverrideStatus == overrideStatus)
            {
                // Current Status matches the override status.  There is no change.
                return;
            }

            // Switching to true copies the node's current effective list into the declared tree,
            // so the node keeps showing the same values while now holding them itself. Switching
            // to false removes the declared entry, and the rebuild then takes the inherited or
            // parent path for it.
            if (overrideStatus == true)
            {
                // We want the node to override its permissions. 
                // Make sure it's not in the declared tree already
                if (_declaredTree.Contains(nodeType, nodeId))
                {
                    // Make sure nothing is there for declared nodes
                    // that exist or is not in sync
                    throw (new System.ApplicationException(CoordinatorText.GetText(TextId.PermissionsAlreadyDeclared)));
                }
                else
                {
                    // Copy the effective permissions into it and add it to the declared tree
                    PermissionList effectivePermissions = _effectiveTree.GetPermissionList(nodeType, nodeId);
                    _declaredTree.SetPermissionList(nodeType, nodeId, effectivePermissions);
                }
            }
            else
            {
                // Remove the declared permissions and re-calculate the permissions, it will 
                // then use the inherited permissions
                _declaredTree.SetPermissionList(nodeType, nodeId, null);
            }

            // The rebuild recomputes the node's override state from the updated declared tree.
            // GetPermissionsOverrideStatus reflects the switch only after this call.
            SetEffectivePermissions();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Compares the node's effective list from the last rebuild with the newly edited list,
        /// then hands the differences to the helper for that node type. Leaf types and unrecognised
        /// types do nothing, as does a node with no effective list. The helpers' boolean results
        /// are stored in locals but do not affect anything.
        /// </summary>
        private void ResetChildren(DirectoryNodeType nodeType, int nodeId, PermissionList newPermissionList)
        {
            PermissionList currentPermissionList = _effectiveTree.GetPermissionList(nodeType, nodeId);
            if (currentPermissionList != null)
            {
                // Keys are the permission codes that differ and values are the nullable booleans
                // produced by GetChangedPermissions. Each helper below filters this map to the
                // codes that apply at its level.
                Dictionary<PermissionCodeEnum,Nullable<bool>> changedPermissions = currentPermissionList.GetChangedPermissions(newPermissionList);
                switch (nodeType)
                {
                    case DirectoryNodeType.Camera:
                        // Leaf node - no more children to update
                        break;
                    case DirectoryNodeType.Map:
                        // Leaf node - no more children to update
                        break;
                    case DirectoryNodeType.Website:
                        // Leaf node - no more children to update
                        break;
                    // A server change fans out to every root hierarchy, including parking zones.
                    case DirectoryNodeType.Server:
                        bool resetServerTreeNodesStatus = ServerResetTreeNodesPermissions(changedPermissions);
                        break;
                    case DirectoryNodeType.DeviceFolder:
                        bool resetDeviceFolderChildrenStatus = ResetDeviceFolderChildrenPermissions(nodeId, changedPermissions);
                        break;
                    // A device change reaches only that device's cameras. Devices nested under it
                    // are not visited by this path.
                    case DirectoryNodeType.Device:
                        bool resetDeviceChildrenStatus = ResetDeviceChildrenPermissions(nodeId, changedPermissions);
                        break;
                    case DirectoryNodeType.MapFolder:
                        bool resetMapFolderChildrenStatus = ResetFolderNodeChildrenPermissions(nodeId, changedPermissions, nodeType);
                        break;
                    case DirectoryNodeType.WebsiteFolder:
                        bool resetWebsiteFolderChildrenStatus = ResetFolderNodeChildrenPermissions(nodeId, changedPermissions, nodeType);
                        break;
                    case DirectoryNodeType.AccsessControlPanel:
                        // Leaf node - no more children to update
                        break;
                    case DirectoryNodeType.AccsessControlPanelFolder:
                        bool resetControlPanelFolderChildrenStatus = ResetFolderNodeChildrenPermissions(nodeId, changedPermissions, nodeType);
                        break;
                    case DirectoryNodeType.AccsessControlPanelDoor:
                        // Leaf node - no more children to update
                        break;
                    case DirectoryNodeType.LogicalViewFolder:
                        // Leaf node - no more children to update
                        break;
                    case DirectoryNodeType.LogicalView:
                        // Leaf node - no more children to update
                        break;
                    case DirectoryNodeType.IntrusionPanel:
                        // Leaf node - no more children to update
                        break;
                    case DirectoryNodeType.IntrusionPanelFolder:
                        bool resetIntrusionPanelFolderChildrenStatus = ResetFolderNodeChildrenPermissions(nodeId, changedPermissions, nodeType);
                        break;
                    case DirectoryNodeType.NetworkSwitchDevice:
                        // Leaf node - no more children to update
                        break;
                    case DirectoryNodeType.NetworkSwitchDeviceFolder:
                        bool resetNetworkSwitchDeviceFolderChildrenStatus = ResetFolderNodeChildrenPermissions(nodeId, changedPermissions, nodeType);
                        break;
                    case DirectoryNodeType.Decoder:
                        // Leaf node - no more children to update
                        break;
                    case DirectoryNodeType.DecoderFolder:
                        bool resetDecoderFolderChildrenStatus = ResetFolderNodeChildrenPermissions(nodeId, changedPermissions, nodeType);
                        break;
                    case DirectoryNodeType.PeopleCounting:
                        // Leaf node - no more children to update
                        break;
                    case DirectoryNodeType.PeopleCountingFolder:
                        bool resetPeopleCountFolderChildrenStatus = ResetFolderNodeChildrenPermissions(nodeId, changedPermissions, nodeType);
                        break;
                    case DirectoryNodeType.Speaker:
                        // Leaf node - no more children to update
                        break;
                    case DirectoryNodeType.SpeakerFolder:
                        bool resetSpeakerFolderChildrenStatus = ResetFolderNodeChildrenPermissions(nodeId, changedPermissions, nodeType);
                        break;
                    case DirectoryNodeType.ParkingZone:
                        // Leaf node - no more children to update
                        break;
                    default:
                        // Wasn't Expected Nodetype
                        break;
                }
            }
        }

        /// <summary>
        /// Propagates Server Permission Down Server Tree
        /// </summary>
        /// <param name="changedPermissions">Recently Modified Permission List</param>
        /// <returns>Whether any node was changed</returns>
        private bool ServerResetTreeNodesPermissions(Dictionary<PermissionCodeEnum, Nullable<bool>> changedPermissions)
        {
            // The single | operator is used deliberately so that all ten calls run. With ||,
            // evaluation would stop at the first call that returned true, and the remaining
            // hierarchies would never receive the changes. ParkingZone is passed as if it were a
            // folder type; the child-node helper then visits every parking zone.
            return (ResetDeviceFolderChildrenPermissions(null, changedPermissions)) |
                    ResetFolderNodeChildrenPermissions(null, changedPermissions, DirectoryNodeType.MapFolder) |
                    ResetFolderNodeChildrenPermissions(null, changedPermissions, DirectoryNodeType.WebsiteFolder) |
                    ResetFolderNodeChildrenPermissions(null, changedPermissions, DirectoryNodeType.AccsessControlPanelFolder) |
                    ResetFolderNodeChildrenPermissions(null, changedPermissions, DirectoryNodeType.IntrusionPanelFolder) |
                    ResetFolderNodeChildrenPermissions(null, changedPermissions, DirectoryNodeType.NetworkSwitchDeviceFolder) |
                    ResetFolderNodeChildrenPermissions(null, changedPermissions, DirectoryNodeType.DecoderFolder) |
                    ResetFolderNodeChildrenPermissions(null, changedPermissions, DirectoryNodeType.PeopleCountingFolder) |
                    ResetFolderNodeChildrenPermissions(null, changedPermissions, DirectoryNodeType.SpeakerFolder) |
                    ResetFolderNodeChildrenPermissions(null, changedPermissions, DirectoryNodeType.ParkingZone);
        }

        /// <summary>
        /// Runs the leaf-node pass and then the subfolder pass for one folder level. Because |=
        /// does not short-circuit, both passes always run. The result is true if either pass
        /// recognised the type and had codes left to apply, even when no declared entry matched.
        /// </summary>
        private bool ResetFolderNodeChildrenPermissions(int? folderId, Dictionary<PermissionCodeEnum, Nullable<bool>> changedPermissions, DirectoryNodeType nodeType)
        {
            bool changed = false;
            changed |= ResetFolderChildrenNodesPermission(folderId, changedPermissions, nodeType);
            changed |= ResetFolderChildrenSubFoldersPermissions(folderId, changedPermissions, nodeType);
            return changed;
        }

        /// <summary>
        /// Resets the declared lists of the leaf nodes directly under folderId. A null folderId
        /// selects the root set given by each query method, and parking zones ignore folderId
        /// entirely. Only nodes already present in the declared tree are changed, so nodes that
        /// follow their parent pick up the change through the rebuild instead.
        /// </summary>
        private bool ResetFolderChildrenNodesPermission(int? folderId, Dictionary<PermissionCodeEnum, Nullable<bool>> changedPermissions, DirectoryNodeType nodeType)
        {
            // Map is the fallback child type when nodeType has no case. Such types still fall to
            // the default branch of the second switch and return false, so the fallback affects
            // only the filtering step.
            DirectoryNodeType childNodeType = DirectoryNodeType.Map;
            switch (nodeType)
            {
                case DirectoryNodeType.MapFolder:
                    childNodeType = DirectoryNodeType.Map;
                    break;
                case DirectoryNodeType.WebsiteFolder:
                    childNodeType = DirectoryNodeType.Website;
                    break;
                case DirectoryNodeType.AccsessControlPanelFolder:
                    childNodeType = DirectoryNodeType.AccsessControlPanel;
                    break;
                case DirectoryNodeType.IntrusionPanelFolder:
                    childNodeType = DirectoryNodeType.IntrusionPanel;
                    break;
                case DirectoryNodeType.NetworkSwitchDeviceFolder:
                    childNodeType = DirectoryNodeType.NetworkSwitchDevice;
                    break;
                case DirectoryNodeType.DecoderFolder:
                    childNodeType = DirectoryNodeType.Decoder;
                    break;
                case DirectoryNodeType.PeopleCountingFolder:
                    childNodeType = DirectoryNodeType.PeopleCounting;
                    break;
                case DirectoryNodeType.SpeakerFolder:
                    childNodeType = DirectoryNodeType.Speaker;
                    break;
                case DirectoryNodeType.ParkingZone:
                    childNodeType = DirectoryNodeType.ParkingZone;
                    break;
            }
            // The codes are filtered against the child leaf type, so codes that cannot be set on,
            // for example, a Map are dropped. A ConfigureServer change to a value other than true
            // is kept regardless.
            Dictionary<PermissionCodeEnum, Nullable<bool>> permissionsToChange = GetChangedChildPermissions(childNodeType, changedPermissions);
            if (permissionsToChange.Count == 0)
            {
                return false;
            }
            // Each case returns true once the loop ends, whether or not any child was declared.
            // Only an empty filtered set, or a type with no case, returns false.
            switch (nodeType)
            {
                case DirectoryNodeType.WebsiteFolder:
                    foreach (DataStore.WebSiteRow childRow in _coordinatorDataStore.DataStore.WebSite.Select(GetWebsiteSelectQuery(folderId)))
                    {
                        if (_declaredTree.Contains(DirectoryNodeType.Website, childRow.WebSiteId))
                        {
                            _declaredTree.ResetPermissionList(DirectoryNodeType.Website, childRow.WebSiteId, permissionsToChange);
                        }
                    }
                    return (true);
                case DirectoryNodeType.MapFolder:
                    foreach (DataStore.MapRow childRow in _coordinatorDataStore.DataStore.Map.Select(GetMapSelectQuery(folderId)))
                    {
                        if (_declaredTree.Contains(DirectoryNodeType.Map, childRow.MapId))
                        {
                            _declaredTree.ResetPermissionList(DirectoryNodeType.Map, childRow.MapId, permissionsToChange);
                        }
                    }
                    return (true);
            case DirectoryNodeType.AccsessControlPanelFolder:
                    foreach (DataStore.AccessControlPanelRow childRow in _coordinatorDataStore.DataStore.AccessControlPanel.Select(GetControlPanelSelectQuery(folderId)))
                    {
                        if (_declaredTree.Contains(DirectoryNodeType.AccsessControlPanel, childRow.Id))
                        {
                            _declaredTree.ResetPermissionList(DirectoryNodeType.AccsessControlPanel, childRow.Id, permissionsToChange);
                        }
                    }
                    return (true);
                case DirectoryNodeType.IntrusionPanelFolder:
                    foreach (DataStore.IntrusionPanelRow childRow in _coordinatorDataStore.DataStore.IntrusionPanel.Select(GetIntrusionPanelSelectQuery(folderId)))
                    {
                        if (_declaredTree.Contains(DirectoryNodeType.IntrusionPanel, childRow.Id))
                        {
                            _declaredTree.ResetPermissionList(DirectoryNodeType.IntrusionPanel, childRow.Id, permissionsToChange);
                        }
                    }
                    return (true);
                case DirectoryNodeType.NetworkSwitchDeviceFolder:
                    foreach (DataStore.NetworkSwitchDeviceRow childRow in _coordinatorDataStore.DataStore.NetworkSwitchDevice.Select(GetNetworkSwitchDeviceSelectQuery(folderId)))
                    {
                        if (_declaredTree.Contains(DirectoryNodeType.NetworkSwitchDevice, childRow.Id))
                        {
                            _declaredTree.ResetPermissionList(DirectoryNodeType.NetworkSwitchDevice, childRow.Id, permissionsToChange);
                        }
                    }
                    return (true);
                case DirectoryNodeType.DecoderFolder:
                    foreach (DataStore.DecoderRow childRow in _coordinatorDataStore.DataStore.Decoder.Select(GetDecoderSelectQuery(folderId)))
                    {
                        if (_declaredTree.Contains(DirectoryNodeType.Decoder, childRow.DecoderId))
                        {
                            _declaredTree.ResetPermissionList(DirectoryNodeType.Decoder, childRow.DecoderId, permissionsToChange);
                        }
                    }
                    return (true);
                case DirectoryNodeType.PeopleCountingFolder:
                    foreach (DataStore.PeopleCountViewRow childRow in _coordinatorDataStore.DataStore.PeopleCountView.Select(GetPeopleCountSelectQuery(folderId)))
                    {
                        if (_declaredTree.Contains(DirectoryNodeType.PeopleCounting, childRow.PeopleCountViewId))
                        {
                            _declaredTree.ResetPermissionList(DirectoryNodeType.PeopleCounting, childRow.PeopleCountViewId, permissionsToChange);
                        }
                    }
                    return (true);
                case DirectoryNodeType.SpeakerFolder:
                    foreach (DataStore.SpeakerRow childRow in _coordinatorDataStore.DataStore.Speaker.Select(GetSpeakerSelectQuery(folderId)))
                    {
                        if (_declaredTree.Contains(DirectoryNodeType.Speaker, childRow.Id))
                        {
                            _declaredTree.ResetPermissionList(DirectoryNodeType.Speaker, childRow.Id, permissionsToChange);
                        }
                    }
                    return (true);
                case DirectoryNodeType.ParkingZone:
                    // Parking zones are not filtered by folder. Every row in the table is checked
                    // against the declared tree.
                    foreach (DataStore.ParkingZoneRow childRow in _coordinatorDataStore.DataStore.ParkingZone)
                    {
                        if (_declaredTree.Contains(DirectoryNodeType.ParkingZone, childRow.ParkingZoneId))
                        {
                            _declaredTree.ResetPermissionList(DirectoryNodeType.ParkingZone, childRow.ParkingZoneId, permissionsToChange);
                        }
                    }
                    return true;
                default:
                    // Cannot be reset as this is not a recognized node to reset
                    break;
            }
            return (false);
        }

        /// <summary>
        /// Resets the declared lists of the direct subfolders of folderId and of the leaf nodes
        /// directly inside each of them. This method does not call itself, so the walk goes one
        /// folder level below folderId. ParkingZone and other unlisted types return false.
        /// </summary>
        private bool ResetFolderChildrenSubFoldersPermissions(int? folderId, Dictionary<PermissionCodeEnum, Nullable<bool>> changedPermissions, DirectoryNodeType nodeType)
        {
            // The filter here uses the folder type itself, not the leaf type. The already-filtered
            // set is then filtered again for leaves inside each subfolder.
            Dictionary<PermissionCodeEnum, Nullable<bool>> permissionsToChange = GetChangedChildPermissions(nodeType, changedPermissions);
            if (permissionsToChange.Count == 0)
            {
                return false;
            }
            // Every case selects subfolders with GetParentFolderSelectQuery. That filter is built
            // from the map folder table's column name, so each folder table queried here must use
            // that same parent column name.
            switch (nodeType)
            {
                case DirectoryNodeType.MapFolder:
                    // We need to traverse all Folder Nodes even if they are not referenced
                    foreach (DataStore.MapFolderRow childRow in _coordinatorDataStore.DataStore.MapFolder.Select(GetParentFolderSelectQuery(folderId)))
                    {
                        if (_declaredTree.Contains(DirectoryNodeType.MapFolder, childRow.MapFolderId))
                        {
                            _declaredTree.ResetPermissionList(DirectoryNodeType.MapFolder, childRow.MapFolderId, permissionsToChange);
                        }

                        // The folder type and the folder-filtered codes are passed on.
                        // ResetFolderChildrenNodesPermission maps the folder type to its leaf type
                        // and filters once more, so a code settable on map folders but not on maps
                        // is dropped at this step.
                        ResetFolderChildrenNodesPermission(childRow.MapFolderId, permissionsToChange, nodeType);
                    }
                    return (true);
                case DirectoryNodeType.WebsiteFolder:
                    foreach (DataStore.WebSiteFolderRow childRow in _coordinatorDataStore.DataStore.WebSiteFolder.Select(GetParentFolderSelectQuery(folderId)))
                    {
                        if (_declaredTree.Contains(DirectoryNodeType.WebsiteFolder, childRow.WebSiteFolderId))
                        {
                            _declaredTree.ResetPermissionList(DirectoryNodeType.WebsiteFolder, childRow.WebSiteFolderId, permissionsToChange);
                        }

                        ResetFolderChildrenNodesPermission(childRow.WebSiteFolderId, permissionsToChange, nodeType);
                    }
                    return (true);
                case DirectoryNodeType.AccsessControlPanelFolder:
                    foreach (DataStore.AccessControlPanelFolderRow childRow in _coordinatorDataStore.DataStore.AccessControlPanelFolder.Select(GetParentFolderSelectQuery(folderId)))
                    {
                        if (_declaredTree.Contains(DirectoryNodeType.AccsessControlPanelFolder, childRow.AccessControlFolderId))
                        {
                            _declaredTree.ResetPermissionList(DirectoryNodeType.AccsessControlPanelFolder, childRow.AccessControlFolderId, permissionsToChange);
                        }

                        ResetFolderChildrenNodesPermission(childRow.AccessControlFolderId, permissionsToChange, nodeType);
                    }
                    return (true);
                case DirectoryNodeType.IntrusionPanelFolder:
                    foreach (DataStore.IntrusionPanelFolderRow childRow in _coordinatorDataStore.DataStore.IntrusionPanelFolder.Select(GetParentFolderSelectQuery(folderId)))
                    {
                        if (_declaredTree.Contains(DirectoryNodeType.IntrusionPanelFolder, childRow.IntrusionPanelFolderId))
                        {
                            _declaredTree.ResetPermissionList(DirectoryNodeType.IntrusionPanelFolder, childRow.IntrusionPanelFolderId, permissionsToChange);
                        }

                        ResetFolderChildrenNodesPermission(childRow.IntrusionPanelFolderId, permissionsToChange, nodeType);
                    }
                    return (true);
                case DirectoryNodeType.NetworkSwitchDeviceFolder:
                    foreach (DataStore.NetworkSwitchDeviceFolderRow childRow in _coordinatorDataStore.DataStore.NetworkSwitchDeviceFolder.Select(GetParentFolderSelectQuery(folderId)))
                    {
                        if (_declaredTree.Contains(DirectoryNodeType.NetworkSwitchDeviceFolder, childRow.SwitchFolderId))
                        {
                            _declaredTree.ResetPermissionList(DirectoryNodeType.NetworkSwitchDeviceFolder, childRow.SwitchFolderId, permissionsToChange);
                        }

                        ResetFolderChildrenNodesPermission(childRow.SwitchFolderId, permissionsToChange, nodeType);
                    }
                    return (true);
                case DirectoryNodeType.DecoderFolder:
                    foreach (DataStore.DecoderFolderRow childRow in _coordinatorDataStore.DataStore.DecoderFolder.Select(GetParentFolderSelectQuery(folderId)))
                    {
                        if (_declaredTree.Contains(DirectoryNodeType.DecoderFolder, childRow.DecoderFolderId))
                        {
                            _declaredTree.ResetPermissionList(DirectoryNodeType.DecoderFolder, childRow.DecoderFolderId, permissionsToChange);
                        }

                        ResetFolderChildrenNodesPermission(childRow.DecoderFolderId, permissionsToChange, nodeType);
                    }
                    return (true);
                case DirectoryNodeType.PeopleCountingFolder:
                    foreach (DataStore.PeopleCountViewFolderRow childRow in _coordinatorDataStore.DataStore.PeopleCountViewFolder.Select(GetParentFolderSelectQuery(folderId)))
                    {
                        if (_declaredTree.Contains(DirectoryNodeType.PeopleCountingFolder, childRow.PeopleCountViewFolderId))
                        {
                            _declaredTree.ResetPermissionList(DirectoryNodeType.PeopleCountingFolder, childRow.PeopleCountViewFolderId, permissionsToChange);
                        }

                        ResetFolderChildrenNodesPermission(childRow.PeopleCountViewFolderId, permissionsToChange, nodeType);
                    }
                    return (true);
                case DirectoryNodeType.SpeakerFolder:
                    foreach (DataStore.SpeakerFolderRow childRow in _coordinatorDataStore.DataStore.SpeakerFolder.Select(GetParentFolderSelectQuery(folderId)))
                    {
                        if (_declaredTree.Contains(DirectoryNodeType.SpeakerFolder, childRow.SpeakerFolderId))
                        {
                            _declaredTree.ResetPermissionList(DirectoryNodeType.SpeakerFolder, childRow.SpeakerFolderId, permissionsToChange);
                        }

                        ResetFolderChildrenNodesPermission(childRow.SpeakerFolderId, permissionsToChange, nodeType);
                    }
                    return (true);
                default:
                    // Cannot be reset as this is not a recognized node to reset
                    return (false);
            }
        }

        /// <summary>
        /// A device folder, or the server when deviceFolderId is null, has both devices and
        /// subfolders. |= keeps both passes running, and the result is true if either pass had
        /// codes to apply.
        /// </summary>
        private bool ResetDeviceFolderChildrenPermissions(int? deviceFolderId, Dictionary<PermissionCodeEnum, Nullable<bool>> changedPermissions)
        {
            bool changed = false;
            // Our Changed Node Can be a Server Node or Device Folder Node
            // Check any Devices and/or Subfolders Depending upon Case
            changed |= ResetDeviceFolderChildrenDevicesPermissions(deviceFolderId, changedPermissions);
            // The subfolder pass recurses through ResetDeviceFolderChildrenPermissions, so unlike
            // the generic folder helpers it reaches every depth of the device folder tree.
            changed |= ResetDeviceFolderChildrenDeviceFoldersPermissions(deviceFolderId, changedPermissions);
            return (changed);
        }

        private bool ResetDeviceFolderChildrenDeviceFoldersPermissions(int? deviceFolderId, Dictionary<PermissionCodeEnum, Nullable<bool>> changedPermissions)
        {
            // An empty filtered set stops the walk at this level, which also ends the recursion
            // below it.
            Dictionary<PermissionCodeEnum, Nullable<bool>> permissionsToChange = GetChangedChildPermissions(DirectoryNodeType.DeviceFolder, changedPermissions);
            if (permissionsToChange.Count == 0)
            {
                // No Changes
                return false;
            }

            // We need to traverse all DeviceFolder Nodes even if they are not referenced
            foreach (DataStore.DeviceFolderRow childRow in _coordinatorDataStore.DataStore.DeviceFolder.Select(GetDeviceFolderSelectQuery(deviceFolderId)))
            {
                // Only declared subfolders are rewritten. The recursion on the next line still
                // visits undeclared ones, because their descendants may have declared entries.
                if (_declaredTree.Contains(DirectoryNodeType.DeviceFolder, childRow.DeviceFolderId))
                {
                    _declaredTree.ResetPermissionList(DirectoryNodeType.DeviceFolder, childRow.DeviceFolderId, permissionsToChange);
                }
                // The recursive call passes the already-filtered codes and ignores its own result.
                // The recursion ends only if parent folder ids in the data store form no cycle.
                ResetDeviceFolderChildrenPermissions(childRow.DeviceFolderId, permissionsToChange);
            }
            return (true);
        }

        private bool ResetDeviceFolderChildrenDevicesPermissions(int? deviceFolderId, Dictionary<PermissionCodeEnum, Nullable<bool>> changedPermissions)
        {

            // Filtering for the Device type happens before any rows are read. If no changed code
            // can be set on devices, neither devices nor their cameras are visited.
            Dictionary<PermissionCodeEnum, Nullable<bool>> permissionsToChange = GetChangedChildPermissions(DirectoryNodeType.Device, changedPermissions);
            if (permissionsToChange.Count == 0)
            {
                // No Changes
                return false;
            }

            // We need to traverse all DeviceFolder Nodes even if they are not referenced
            foreach (DataStore.DeviceRow childRow in _coordinatorDataStore.DataStore.Device.Select(GetDeviceSelectQuery(deviceFolderId)))
            {
                // Devices are selected by parent folder through GetDeviceSelectQuery. Devices
                // nested under other devices are not selected here, unlike in
                // SetEffectiveDevicePermissions.
                if (_declaredTree.Contains(DirectoryNodeType.Device, childRow.DeviceId))
                {
                    _declaredTree.ResetPermissionList(DirectoryNodeType.Device, childRow.DeviceId, permissionsToChange);
                }
                // At this time are there any sub folders
                ResetDeviceChildrenPermissions(childRow.DeviceId, permissionsToChange);
            }
            return (true);
        }

        /// <summary>
        /// Applies the codes that can be set on cameras to every declared camera of one device. It
        /// returns false when there is nothing to apply or the device row is missing, and true
        /// otherwise.
        /// </summary>
        private bool ResetDeviceChildrenPermissions(int deviceId, Dictionary<PermissionCodeEnum, Nullable<bool>> changedPermissions)
        {
            Dictionary<PermissionCodeEnum, Nullable<bool>> permissionsToChange = GetChangedChildPermissions(DirectoryNodeType.Camera, changedPermissions);
            if (permissionsToChange.Count == 0)
            {
                // No Changes
                return false;
            }

            // This guard prevents a NullReferenceException on the GetCameraRows call below, which
            // repeats the same lookup.
            if (_coordinatorDataStore.DataStore.Device.FindByDeviceId(deviceId) == null)
            {
                return false;
            }
            // We need to traverse all Device Nodes even if they are not referenced
            foreach (DataStore.CameraRow childRow in _coordinatorDataStore.DataStore.Device.FindByDeviceId(deviceId).GetCameraRows())
            {
                if (_declaredTree.Contains(DirectoryNodeType.Camera, childRow.CameraId))
                {
                    _declaredTree.ResetPermissionList(DirectoryNodeType.Camera, childRow.CameraId, permissionsToChange);
                }
            }
            return (true);
        }

        private bool ResetIntrusionPanelChildrenPermissions(int panelId, Dictionary<PermissionCodeEnum, Nullable<bool>> changedPermissions)
        {
            Dictionary<PermissionCodeEnum, Nullable<bool>> permissionsToChange = GetChangedChildPermissions(DirectoryNodeType.IntrusionArea, changedPermissions);
            if (permissionsToChange.Count == 0)
            {
                // No Changes
                return false;
            }

            DataStore.IntrusionPanelRow intrusionPanelRow = _coordinatorDataStore.DataStore.IntrusionPanel.FindById(panelId);
            if (intrusionPanelRow == null)
            {
                return false;
            }

            UltraSyncSensorInfo sensors = (UltraSyncSensorInfo)JsonSerializer.Deserialize(intrusionPanelRow.Settings, typeof(UltraSyncSensorInfo));
            // Check Areas
            if (sensors.areas != null)
            {
                int index = 0;
                foreach (string area in sensors.areas)
                {
                    if (_declaredTree.Contains(DirectoryNodeType.IntrusionArea, index))
                    {
                        _declaredTree.ResetPermissionList(DirectoryNodeType.IntrusionArea, index, permissionsToChange);
                    }
                    ++index;
                }
            }

            return (true);
        }

        /// <summary>
        /// Obtain only changes that would apply to the child node type
        /// </summary>
        /// <param name="childNodeType">the type of the child</param>
        /// <param name="changedPermissions">the changes that are being applied</param>
        /// <returns>Dictionary of Permissions</returns>
        private Dictionary<PermissionCodeEnum, Nullable<bool>> GetChangedChildPermissions(DirectoryNodeType childNodeType, Dictionary<PermissionCodeEnum, Nullable<bool>> changedPermissions)
        {
            // These are the codes that may be set on the child type. Any other code is removed
            // from the copy below.
            IList<PermissionCodeEnum> settablePermissions = PermissionList.GetSettablePermissions(childNodeType);

            // The copy leaves the caller's dictionary untouched. Removing entries inside the loop
            // is allowed because the loop enumerates the original dictionary's keys, not the copy.
            Dictionary<PermissionCodeEnum, Nullable<bool>> outChangedPermissions = new Dictionary<PermissionCodeEnum, Nullable<bool>>(changedPermissions);

            foreach (PermissionCodeEnum permission in changedPermissions.Keys)
            {
                if (!settablePermissions.Contains(permission))
                {
                    outChangedPermissions.Remove(permission);
                }
            }

            // Make sure to propagate ConfigureServer permission change (if any)
            if (changedPermissions.ContainsKey(PermissionCodeEnum.ConfigureServer))
            {
                if (changedPermissions[PermissionCodeEnum.ConfigureServer] != true)
                {
                    if (!outChangedPermissions.ContainsKey(PermissionCodeEnum.ConfigureServer))
                    {
                        outChangedPermissions.Add(PermissionCodeEnum.ConfigureServer, changedPermissions[PermissionCodeEnum.ConfigureServer]);
                    }
                }
            }

            return (outChangedPermissions);
        }

        private void SetEffectiveConnectionPriority()
        {
            // Group priorities are not consulted, so the effective priority is simply the declared
            // one.
            _effectiveConnectionPriority = _declaredConnectionPriority;
        }

        #region Data Evaluation Region

        /// <summary>
        /// Recalcultes the complete Tree based on Declared and Inherited Permissions
        /// </summary>
        /// <returns>Returs the Default Indicator for the node and its children</returns>
        private NodePermissionIndicatorEnum SetEffectivePermissions()
        {
            // The priority is refreshed on every rebuild, so it stays in step even when it was
            // changed elsewhere.
            SetEffectiveConnectionPriority();

            // A new tree replaces the old one, so lists from before the rebuild are no longer part
            // of EffectiveTree.
            _effectiveTree = new PermissionTree(false);
            // The indicators are cleared before any node is visited. Otherwise UpdateIndicator's
            // keep-the-first rule would preserve flags from the previous rebuild.
            InitializeIndicators();

            Nullable<bool> rootNodeOverride;
            // The server is the root. It has no parent list or parent override, so its state comes
            // only from its declared list or the inherited groups. Its list is never null, because
            // the id-based overload substitutes an empty one.
            PermissionList serverPermissions = CalculateEffectiveNodePermissions(DirectoryNodeType.Server,
                                                                                    0,
                                                                                    null,
                                                                                    null,
                                                                                    out rootNodeOverride);
            _effectiveTree.SetPermissionList(DirectoryNodeType.Server, 0, serverPermissions);

            // The server's own flags seed the tree-wide indicator. Every root loop below can then
            // add the Children bit.
            NodePermissionIndicatorEnum treeIndicatorDefault = GetIndicatorDefault(serverPermissions, rootNodeOverride);

            // Always check top root devices first
            foreach (DataStore.DeviceRow deviceRow in _coordinatorDataStore.DataStore.Device.Select(GetDeviceSelectQuery(null)))
            {
                // Root devices come first, then root device folders, which recurse into their own
                // devices and subfolders. Each root receives the server list and override state as
                // its parent.
                NodePermissionIndicatorEnum childIndicator = SetEffectiveDevicePermissions(deviceRow, serverPermissions, rootNodeOverride);
                AddIndicatorChildren(ref treeIndicatorDefault, childIndicator);
            }

            // Process my folders if any
            foreach (DataStore.DeviceFolderRow deviceFolderRow in _coordinatorDataStore.DataStore.DeviceFolder.Select(GetDeviceFolderSelectQuery(null)))
            {
                // GetDeviceFolderSelectQuery(null) selects folders with a null parent column, so
                // nested folders are reached only through recursion from their root.
                NodePermissionIndicatorEnum childIndicator = SetEffectiveDeviceFolderPermissions(deviceFolderRow, serverPermissions, rootNodeOverride);
                AddIndicatorChildren(ref treeIndicatorDefault, childIndicator);
            }

            // Always check top root Maps first
            foreach (DataStore.MapRow mapRow in _coordinatorDataStore.DataStore.Map.Select(GetMapSelectQuery(null)))
            {
                // The null filter selects every map whose folder id is zero or more, not only maps
                // outside folders. A map can therefore be visited here and again under its folder,
                // and UpdateIndicator keeps the indicator from the first visit.
                NodePermissionIndicatorEnum childIndicator = SetEffectiveMapPermissions(mapRow, serverPermissions, rootNodeOverride);
                AddIndicatorChildren(ref treeIndicatorDefault, childIndicator);
            }

            // Process my folders if any
            foreach (DataStore.MapFolderRow mapFolderRow in _coordinatorDataStore.DataStore.MapFolder.Select(GetParentFolderSelectQuery(null)))
            {
                NodePermissionIndicatorEnum childIndicator = SetEffectiveMapFolderPermissions(mapFolderRow, serverPermissions, rootNodeOverride);
                AddIndicatorChildren(ref treeIndicatorDefault, childIndicator);
            }

            // Always check top root websites first
            foreach (DataStore.WebSiteRow webRow in _coordinatorDataStore.DataStore.WebSite.Select(GetWebsiteSelectQuery(null)))
            {
                // GetWebsiteSelectQuery(null) also uses a zero-or-more test rather than IS NULL.
                // The same repeat visit through a website folder is possible.
                NodePermissionIndicatorEnum childIndicator = SetEffectiveWebSitePermissions(webRow, serverPermissions, rootNodeOverride);
                AddIndicatorChildren(ref treeIndicatorDefault, childIndicator);
            }

            // Process my folders if any
            foreach (DataStore.WebSiteFolderRow webFolderRow in _coordinatorDataStore.DataStore.WebSiteFolder.Select(GetParentFolderSelectQuery(null)))
            {
                NodePermissionIndicatorEnum childIndicator = SetEffectiveWebSiteFolderPermissions(webFolderRow, serverPermissions, rootNodeOverride);
                AddIndicatorChildren(ref treeIndicatorDefault, childIndicator);
            }

            // Always check top root ControlPanels first
            foreach (DataStore.AccessControlPanelRow panelRow in _coordinatorDataStore.DataStore.AccessControlPanel.Select(GetControlPanelSelectQuery(null)))
            {
                // Access control panels, intrusion panels, network switches, decoders, people
                // counting views and speakers below each select roots with an IS NULL filter on
                // their folder column, followed by their root folders.
                NodePermissionIndicatorEnum childIndicator = SetEffectiveAccessControlPanelPermissions(panelRow, serverPermissions, rootNodeOverride);
                AddIndicatorChildren(ref treeIndicatorDefault, childIndicator);
            }

            // Process my folders if any
            foreach (DataStore.AccessControlPanelFolderRow panelFolderRow in _coordinatorDataStore.DataStore.AccessControlPanelFolder.Select(GetParentFolderSelectQuery(null)))
            {
                NodePermissionIndicatorEnum childIndicator = SetEffectiveAccessControlPanelFolderPermissions(panelFolderRow, serverPermissions, rootNodeOverride);
                AddIndicatorChildren(ref treeIndicatorDefault, childIndicator);
            }

            // Always check top root IntrusionPanels first
            foreach (DataStore.IntrusionPanelRow panelRow in _coordinatorDataStore.DataStore.IntrusionPanel.Select(GetIntrusionPanelSelectQuery(null)))
            {
                NodePermissionIndicatorEnum childIndicator = SetEffectiveIntrusionPanelPermissions(panelRow, serverPermissions, rootNodeOverride);
                AddIndicatorChildren(ref treeIndicatorDefault, childIndicator);
            }

            // Process my folders if any
            foreach (DataStore.IntrusionPanelFolderRow panelFolderRow in _coordinatorDataStore.DataStore.IntrusionPanelFolder.Select(GetParentFolderSelectQuery(null)))
            {
                NodePermissionIndicatorEnum childIndicator = SetEffectiveIntrusionPanelFolderPermissions(panelFolderRow, serverPermissions, rootNodeOverride);
                AddIndicatorChildren(ref treeIndicatorDefault, childIndicator);
            }


            // Always check top root NetworkSwitchDevices first
            foreach (DataStore.NetworkSwitchDeviceRow switchRow in _coordinatorDataStore.DataStore.NetworkSwitchDevice.Select(GetNetworkSwitchDeviceSelectQuery(null)))
            {
                NodePermissionIndicatorEnum childIndicator = SetEffectiveNetworkSwitchDevicePermissions(switchRow, serverPermissions, rootNodeOverride);
                AddIndicatorChildren(ref treeIndicatorDefault, childIndicator);
            }

            // Process my folders if any
            foreach (DataStore.NetworkSwitchDeviceFolderRow switchFolderRow in _coordinatorDataStore.DataStore.NetworkSwitchDeviceFolder.Select(GetParentFolderSelectQuery(null)))
            {
                NodePermissionIndicatorEnum childIndicator = SetEffectiveNetworkSwitchFolderPermissions(switchFolderRow, serverPermissions, rootNodeOverride);
                AddIndicatorChildren(ref treeIndicatorDefault, childIndicator);
            }

            // Always check top root Decoders first
            foreach (DataStore.DecoderRow decoderRow in _coordinatorDataStore.DataStore.Decoder.Select(GetDecoderSelectQuery(null)))
            {
                NodePermissionIndicatorEnum childIndicator = SetEffectiveDecoderPermissions(decoderRow, serverPermissions, rootNodeOverride);
                AddIndicatorChildren(ref treeIndicatorDefault, childIndicator);
            }

            // Process my folders if any
            foreach (DataStore.DecoderFolderRow decoderFolderRow in _coordinatorDataStore.DataStore.DecoderFolder.Select(GetParentFolderSelectQuery(null)))
            {
                NodePermissionIndicatorEnum childIndicator = SetEffectiveDecoderFolderPermissions(decoderFolderRow, serverPermissions, rootNodeOverride);
                AddIndicatorChildren(ref treeIndicatorDefault, childIndicator);
            }

            // Always check top root PeopleCountings first
            foreach (DataStore.PeopleCountViewRow countingRow in _coordinatorDataStore.DataStore.PeopleCountView.Select(GetPeopleCountSelectQuery(null)))
            {
                NodePermissionIndicatorEnum childIndicator = SetEffectivePeopleCountViewPermissions(countingRow, serverPermissions, rootNodeOverride);
                AddIndicatorChildren(ref treeIndicatorDefault, childIndicator);
            }

            // Process my folders if any
            foreach (DataStore.PeopleCountViewFolderRow peopleCounterFolderRow in _coordinatorDataStore.DataStore.PeopleCountViewFolder.Select(GetParentFolderSelectQuery(null)))
            {
                NodePermissionIndicatorEnum childIndicator = SetEffectivePeopleCountViewFolderPermissions(peopleCounterFolderRow, serverPermissions, rootNodeOverride);
                AddIndicatorChildren(ref treeIndicatorDefault, childIndicator);
            }

            // Always check top root Speakers first
            foreach (DataStore.SpeakerRow speakerRow in _coordinatorDataStore.DataStore.Speaker.Select(GetSpeakerSelectQuery(null)))
            {
                NodePermissionIndicatorEnum childIndicator = SetEffectiveSpeakerPermissions(speakerRow, serverPermissions, rootNodeOverride);
                AddIndicatorChildren(ref treeIndicatorDefault, childIndicator);
            }

            // Process my folders if any
            foreach (DataStore.SpeakerFolderRow speakerFolderRow in _coordinatorDataStore.DataStore.SpeakerFolder.Select(GetParentFolderSelectQuery(null)))
            {
                NodePermissionIndicatorEnum childIndicator = SetEffectiveSpeakerFolderPermissions(speakerFolderRow, serverPermissions, rootNodeOverride);
                AddIndicatorChildren(ref treeIndicatorDefault, childIndicator);
            }

            // Always check top root ParkingZones first
            foreach (DataStore.ParkingZoneRow parkingZoneRow in _coordinatorDataStore.DataStore.ParkingZone.Select(TruNavConfigDataStore.ParkingZoneTable.ParkingZoneIdColumn.ColumnName + " IS NOT NULL"))
            {
                // Parking zones have no folders. The filter matches every row with a non-null id,
                // and each zone is processed directly under the server.
                NodePermissionIndicatorEnum childIndicator = SetEffectiveParkingZonePermissions(parkingZoneRow, serverPermissions, rootNodeOverride);
                AddIndicatorChildren(ref treeIndicatorDefault, childIndicator);
            }

            // The server's indicator is stored only after every root has been processed, so its
            // Children bit reflects the whole tree.
            UpdateIndicator(DirectoryNodeType.Server, 0, treeIndicatorDefault);

            return (treeIndicatorDefault);
        }

        /// <summary>
        /// This sets the pattern every recursive method below follows. The method computes and
        /// stores the node's list, seeds its flags, recurses into child devices and then child
        /// folders with this node's list and override as their parent, and adds each child's flags.
        /// The node's flags are stored only after the children are processed, so Children is
        /// complete when recorded.
        /// </summary>
        private NodePermissionIndicatorEnum SetEffectiveDeviceFolderPermissions(DataStore.DeviceFolderRow deviceFolderRow, PermissionList parentPermissions, Nullable<bool> parentNodeOverride)
        {
            Nullable<bool> nodeOverride;
            PermissionList effectivePermissions = CalculateEffectiveNodePermissions(DirectoryNodeType.DeviceFolder,
                                                                                    deviceFolderRow.DeviceFolderId,
                                                                                    parentPermissions,
                                                                                    parentNodeOverride,
                                                                                    out nodeOverride);
            _effectiveTree.SetPermissionList(DirectoryNodeType.DeviceFolder, deviceFolderRow.DeviceFolderId, effectivePermissions);

            NodePermissionIndicatorEnum indicator = GetIndicatorDefault(effectivePermissions, nodeOverride);

            // Devices in this folder are processed before subfolders. The order does not change
            // the computed permissions, but with repeated ids it decides which indicator
            // UpdateIndicator keeps.
            foreach (DataStore.DeviceRow childDeviceRow in deviceFolderRow.GetDeviceRows())
            {
                NodePermissionIndicatorEnum subIndicator = SetEffectiveDevicePermissions(childDeviceRow, effectivePermissions, nodeOverride);
                AddIndicatorChildren(ref indicator, subIndicator);
            }

            foreach (DataStore.DeviceFolderRow childDeviceFolderRow in deviceFolderRow.GetDeviceFolderRows())
            {
                NodePermissionIndicatorEnum subIndicator = SetEffectiveDeviceFolderPermissions(childDeviceFolderRow, effectivePermissions, nodeOverride);
                AddIndicatorChildren(ref indicator, subIndicator);
            }

            UpdateIndicator(DirectoryNodeType.DeviceFolder, deviceFolderRow.DeviceFolderId, indicator);

            return (indicator);
        }

        /// <summary>
        /// A device can contain other devices as well as cameras. Both kinds of children receive
        /// this device's effective list and override state as their parent.
        /// </summary>
        private NodePermissionIndicatorEnum SetEffectiveDevicePermissions(DataStore.DeviceRow deviceRow, PermissionList parentPermissions, Nullable<bool> parentNodeOverride)
        {
            Nullable<bool> nodeOverride;
            PermissionList effectivePermissions = CalculateEffectiveNodePermissions(DirectoryNodeType.Device,
                                                                                    deviceRow.DeviceId,
                                                                                    parentPermissions,
                                                                                    parentNodeOverride,
                                                                                    out nodeOverride);
            _effectiveTree.SetPermissionList(DirectoryNodeType.Device, deviceRow.DeviceId, effectivePermissions);

            NodePermissionIndicatorEnum indicator = GetIndicatorDefault(effectivePermissions, nodeOverride);

            foreach (DataStore.DeviceRow childDeviceRow in deviceRow.GetDeviceRows())
            {
                NodePermissionIndicatorEnum subIndicator = SetEffectiveDevicePermissions(childDeviceRow, effectivePermissions, nodeOverride);
                AddIndicatorChildren(ref indicator, subIndicator);
            }

            foreach (DataStore.CameraRow childRow in deviceRow.GetCameraRows())
            {
                NodePermissionIndicatorEnum subIndicator = SetEffectiveCameraPermissions(childRow, effectivePermissions, nodeOverride);
                AddIndicatorChildren(ref indicator, subIndicator);
            }

            UpdateIndicator(DirectoryNodeType.Device, deviceRow.DeviceId, indicator);

            return (indicator);
        }

        /// <summary>
        /// Cameras are leaves. Their flags never carry Children, because there is nothing below
        /// them to add.
        /// </summary>
        private NodePermissionIndicatorEnum SetEffectiveCameraPermissions(DataStore.CameraRow cameraRow, PermissionList parentPermissions, Nullable<bool> parentNodeOverride)
        {
            Nullable<bool> nodeOverride;
            PermissionList effectivePermissions = CalculateEffectiveNodePermissions(DirectoryNodeType.Camera,
                                                                                    cameraRow.CameraId,
                                                                                    parentPermissions,
                                                                                    parentNodeOverride,
                                                                                    out nodeOverride);
            _effectiveTree.SetPermissionList(DirectoryNodeType.Camera, cameraRow.CameraId, effectivePermissions);

            NodePermissionIndicatorEnum indicator = GetIndicatorDefault(effectivePermissions, nodeOverride);
            UpdateIndicator(DirectoryNodeType.Camera, cameraRow.CameraId, indicator);
            return (indicator);
        }

        /// <summary>
        /// A map is a leaf: it computes its list and flags from its parent and records them.
        /// </summary>
        private NodePermissionIndicatorEnum SetEffectiveMapPermissions(DataStore.MapRow mapRow, PermissionList parentPermissions, Nullable<bool> parentNodeOverride)
        {
            Nullable<bool> nodeOverride;
            PermissionList effectivePermissions = CalculateEffectiveNodePermissions(DirectoryNodeType.Map,
                                                                                    mapRow.MapId,
                                                                                    parentPermissions,
                                                                                    parentNodeOverride,
                                                                                    out nodeOverride);
            _effectiveTree.SetPermissionList(DirectoryNodeType.Map, mapRow.MapId, effectivePermissions);

            NodePermissionIndicatorEnum indicator = GetIndicatorDefault(effectivePermissions, nodeOverride);
            UpdateIndicator(DirectoryNodeType.Map, mapRow.MapId, indicator);
            return (indicator);
            }

        /// <summary>
        /// Map folders recurse into their maps and then their subfolders, passing their own list
        /// and override down.
        /// </summary>
        private NodePermissionIndicatorEnum SetEffectiveMapFolderPermissions(DataStore.MapFolderRow mapFolderRow, PermissionList parentPermissions, Nullable<bool> parentNodeOverride)
        {
            Nullable<bool> nodeOverride;
            PermissionList effectivePermissions = CalculateEffectiveNodePermissions(DirectoryNodeType.MapFolder,
                                                                                    mapFolderRow.MapFolderId,
                                                                                    parentPermissions,
                                                                                    parentNodeOverride,
                                                                                    out nodeOverride);
            _effectiveTree.SetPermissionList(DirectoryNodeType.MapFolder, mapFolderRow.MapFolderId, effectivePermissions);

            NodePermissionIndicatorEnum indicator = GetIndicatorDefault(effectivePermissions, nodeOverride);

            foreach (DataStore.MapRow childMapRow in mapFolderRow.GetMapRows())
            {
                NodePermissionIndicatorEnum subIndicator = SetEffectiveMapPermissions(childMapRow, effectivePermissions, nodeOverride);
                AddIndicatorChildren(ref indicator, subIndicator);
            }

            foreach (DataStore.MapFolderRow childMapFolderRow in mapFolderRow.GetMapFolderRows())
            {
                NodePermissionIndicatorEnum subIndicator = SetEffectiveMapFolderPermissions(childMapFolderRow, effectivePermissions, nodeOverride);
                AddIndicatorChildren(ref indicator, subIndicator);
            }

            UpdateIndicator(DirectoryNodeType.MapFolder, mapFolderRow.MapFolderId, indicator);

            return (indicator);
        }

        /// <summary>
        /// Websites are leaves, handled like maps.
        /// </summary>
        private NodePermissionIndicatorEnum SetEffectiveWebSitePermissions(DataStore.WebSiteRow websiteRow, PermissionList parentPermissions, Nullable<bool> parentNodeOverride)
        {
            Nullable<bool> nodeOverride;
            PermissionList effectivePermissions = CalculateEffectiveNodePermissions(DirectoryNodeType.Website,
                                                                                    websiteRow.WebSiteId,
                                                                                    parentPermissions,
                                                                                    parentNodeOverride,
                                                                                    out nodeOverride);
            _effectiveTree.SetPermissionList(DirectoryNodeType.Website, websiteRow.WebSiteId, effectivePermissions);

            NodePermissionIndicatorEnum indicator = GetIndicatorDefault(effectivePermissions, nodeOverride);
            UpdateIndicator(DirectoryNodeType.Website, websiteRow.WebSiteId, indicator);
            return (indicator);
            }

        /// <summary>
        /// Website folders follow the same two-pass recursion as map folders.
        /// </summary>
        private NodePermissionIndicatorEnum SetEffectiveWebSiteFolderPermissions(DataStore.WebSiteFolderRow webFolderRow, PermissionList parentPermissions, Nullable<bool> parentNodeOverride)
        {
            Nullable<bool> nodeOverride;
            PermissionList effectivePermissions = CalculateEffectiveNodePermissions(DirectoryNodeType.WebsiteFolder,
                                                                                    webFolderRow.WebSiteFolderId,
                                                                                    parentPermissions,
                                                                                    parentNodeOverride,
                                                                                    out nodeOverride);
            _effectiveTree.SetPermissionList(DirectoryNodeType.WebsiteFolder, webFolderRow.WebSiteFolderId, effectivePermissions);

            NodePermissionIndicatorEnum indicator = GetIndicatorDefault(effectivePermissions, nodeOverride);

            foreach (DataStore.WebSiteRow childWebRow in webFolderRow.GetWebSiteRows())
            {
                NodePermissionIndicatorEnum subIndicator = SetEffectiveWebSitePermissions(childWebRow, effectivePermissions, nodeOverride);
                AddIndicatorChildren(ref indicator, subIndicator);
            }

            foreach (DataStore.WebSiteFolderRow childWebFolderRow in webFolderRow.GetWebSiteFolderRows())
            {
                NodePermissionIndicatorEnum subIndicator = SetEffectiveWebSiteFolderPermissions(childWebFolderRow, effectivePermissions, nodeOverride);
                AddIndicatorChildren(ref indicator, subIndicator);
            }

            UpdateIndicator(DirectoryNodeType.WebsiteFolder, webFolderRow.WebSiteFolderId, indicator);

            return (indicator);
        }

        /// <summary>
        /// Access control panels are leaves here. Doors are not visited by the rebuild.
        /// </summary>
        private NodePermissionIndicatorEnum SetEffectiveAccessControlPanelPermissions(DataStore.AccessControlPanelRow panelRow, PermissionList parentPermissions, Nullable<bool> parentNodeOverride)
        {
            Nullable<bool> nodeOverride;
            PermissionList effectivePermissions = CalculateEffectiveNodePermissions(DirectoryNodeType.AccsessControlPanel,
                                                                                    panelRow.Id,
                                                                                    parentPermissions,
                                                                                    parentNodeOverride,
                                                                                    out nodeOverride);
            _effectiveTree.SetPermissionList(DirectoryNodeType.AccsessControlPanel, panelRow.Id, effectivePermissions);

            NodePermissionIndicatorEnum indicator = GetIndicatorDefault(effectivePermissions, nodeOverride);
            UpdateIndicator(DirectoryNodeType.AccsessControlPanel, panelRow.Id, indicator);
            return (indicator);
        }

        /// <summary>
        /// Panel folders recurse into their panels and then nested panel folders.
        /// </summary>
        private NodePermissionIndicatorEnum SetEffectiveAccessControlPanelFolderPermissions(DataStore.AccessControlPanelFolderRow panelFolderRow, PermissionList parentPermissions, Nullable<bool> parentNodeOverride)
        {
            Nullable<bool> nodeOverride;
            PermissionList effectivePermissions = CalculateEffectiveNodePermissions(DirectoryNodeType.AccsessControlPanelFolder,
                                                                                    panelFolderRow.AccessControlFolderId,
                                                                                    parentPermissions,
                                                                                    parentNodeOverride,
                                                                                    out nodeOverride);
            _effectiveTree.SetPermissionList(DirectoryNodeType.AccsessControlPanelFolder, panelFolderRow.AccessControlFolderId, effectivePermissions);

            NodePermissionIndicatorEnum indicator = GetIndicatorDefault(effectivePermissions, nodeOverride);

            foreach (DataStore.AccessControlPanelRow childRow in panelFolderRow.GetAccessControlPanelRows())
            {
                NodePermissionIndicatorEnum subIndicator = SetEffectiveAccessControlPanelPermissions(childRow, effectivePermissions, nodeOverride);
                AddIndicatorChildren(ref indicator, subIndicator);
            }

            foreach (DataStore.AccessControlPanelFolderRow childFolderRow in panelFolderRow.GetAccessControlPanelFolderRows())
            {
                NodePermissionIndicatorEnum subIndicator = SetEffectiveAccessControlPanelFolderPermissions(childFolderRow, effectivePermissions, nodeOverride);
                AddIndicatorChildren(ref indicator, subIndicator);
            }

            UpdateIndicator(DirectoryNodeType.AccsessControlPanelFolder, panelFolderRow.AccessControlFolderId, indicator);

            return (indicator);
        }

        /// <summary>
        /// Intrusion panels are leaves in the rebuild. Their areas get no effective entry or
        /// indicator.
        /// </summary>
        private NodePermissionIndicatorEnum SetEffectiveIntrusionPanelPermissions(DataStore.IntrusionPanelRow panelRow, PermissionList parentPermissions, Nullable<bool> parentNodeOverride)
        {
            Nullable<bool> nodeOverride;
            PermissionList effectivePermissions = CalculateEffectiveNodePermissions(DirectoryNodeType.IntrusionPanel,
                                                                                    panelRow.Id,
                                                                                    parentPermissions,
                                                                                    parentNodeOverride,
                                                                                    out nodeOverride);
            _effectiveTree.SetPermissionList(DirectoryNodeType.IntrusionPanel, panelRow.Id, effectivePermissions);

            NodePermissionIndicatorEnum indicator = GetIndicatorDefault(effectivePermissions, nodeOverride);
            UpdateIndicator(DirectoryNodeType.IntrusionPanel, panelRow.Id, indicator);
            return (indicator);
        }

        /// <summary>
        /// Intrusion panel folders recurse into their panels and then nested folders.
        /// </summary>
        private NodePermissionIndicatorEnum SetEffectiveIntrusionPanelFolderPermissions(DataStore.IntrusionPanelFolderRow panelFolderRow, PermissionList parentPermissions, Nullable<bool> parentNodeOverride)
        {
            Nullable<bool> nodeOverride;
            PermissionList effectivePermissions = CalculateEffectiveNodePermissions(DirectoryNodeType.IntrusionPanelFolder,
                                                                                    panelFolderRow.IntrusionPanelFolderId,
                                                                                    parentPermissions,
                                                                                    parentNodeOverride,
                                                                                    out nodeOverride);
            _effectiveTree.SetPermissionList(DirectoryNodeType.IntrusionPanelFolder, panelFolderRow.IntrusionPanelFolderId, effectivePermissions);

            NodePermissionIndicatorEnum indicator = GetIndicatorDefault(effectivePermissions, nodeOverride);

            foreach (DataStore.IntrusionPanelRow childRow in panelFolderRow.GetIntrusionPanelRows())
            {
                NodePermissionIndicatorEnum subIndicator = SetEffectiveIntrusionPanelPermissions(childRow, effectivePermissions, nodeOverride);
                AddIndicatorChildren(ref indicator, subIndicator);
            }

            foreach (DataStore.IntrusionPanelFolderRow childFolderRow in panelFolderRow.GetIntrusionPanelFolderRows())
            {
                NodePermissionIndicatorEnum subIndicator = SetEffectiveIntrusionPanelFolderPermissions(childFolderRow, effectivePermissions, nodeOverride);
                AddIndicatorChildren(ref indicator, subIndicator);
            }

            UpdateIndicator(DirectoryNodeType.IntrusionPanelFolder, panelFolderRow.IntrusionPanelFolderId, indicator);

            return (indicator);
        }


        /// <summary>
        /// Network switches are leaves. The row's Id column is the node id.
        /// </summary>
        private NodePermissionIndicatorEnum SetEffectiveNetworkSwitchDevicePermissions(DataStore.NetworkSwitchDeviceRow panelRow, PermissionList parentPermissions, Nullable<bool> parentNodeOverride)
        {
            Nullable<bool> nodeOverride;
            PermissionList effectivePermissions = CalculateEffectiveNodePermissions(DirectoryNodeType.NetworkSwitchDevice,
                                                                                    panelRow.Id,
                                                                                    parentPermissions,
                                                                                    parentNodeOverride,
                                                                                    out nodeOverride);
            _effectiveTree.SetPermissionList(DirectoryNodeType.NetworkSwitchDevice, panelRow.Id, effectivePermissions);

            NodePermissionIndicatorEnum indicator = GetIndicatorDefault(effectivePermissions, nodeOverride);
            UpdateIndicator(DirectoryNodeType.NetworkSwitchDevice, panelRow.Id, indicator);
            return (indicator);
        }

        /// <summary>
        /// Switch folders recurse through their switches and then nested switch folders, keyed by
        /// SwitchFolderId.
        /// </summary>
        private NodePermissionIndicatorEnum SetEffectiveNetworkSwitchFolderPermissions(DataStore.NetworkSwitchDeviceFolderRow panelFolderRow, PermissionList parentPermissions, Nullable<bool> parentNodeOverride)
        {
            Nullable<bool> nodeOverride;
            PermissionList effectivePermissions = CalculateEffectiveNodePermissions(DirectoryNodeType.NetworkSwitchDeviceFolder,
                                                                                    panelFolderRow.SwitchFolderId,
                                                                                    parentPermissions,
                                                                                    parentNodeOverride,
                                                                                    out nodeOverride);
            _effectiveTree.SetPermissionList(DirectoryNodeType.NetworkSwitchDeviceFolder, panelFolderRow.SwitchFolderId, effectivePermissions);

            NodePermissionIndicatorEnum indicator = GetIndicatorDefault(effectivePermissions, nodeOverride);

            foreach (DataStore.NetworkSwitchDeviceRow childRow in panelFolderRow.GetNetworkSwitchDeviceRows())
            {
                NodePermissionIndicatorEnum subIndicator = SetEffectiveNetworkSwitchDevicePermissions(childRow, effectivePermissions, nodeOverride);
                AddIndicatorChildren(ref indicator, subIndicator);
            }

            foreach (DataStore.NetworkSwitchDeviceFolderRow childFolderRow in panelFolderRow.GetNetworkSwitchDeviceFolderRows())
            {
                NodePermissionIndicatorEnum subIndicator = SetEffectiveNetworkSwitchFolderPermissions(childFolderRow, effectivePermissions, nodeOverride);
                AddIndicatorChildren(ref indicator, subIndicator);
            }

            UpdateIndicator(DirectoryNodeType.NetworkSwitchDeviceFolder, panelFolderRow.SwitchFolderId, indicator);

            return (indicator);
        }

        /// <summary>
        /// Decoders are leaves keyed by DecoderId.
        /// </summary>
        private NodePermissionIndicatorEnum SetEffectiveDecoderPermissions(DataStore.DecoderRow deviceRow, PermissionList parentPermissions, Nullable<bool> parentNodeOverride)
        {
            Nullable<bool> nodeOverride;
            PermissionList effectivePermissions = CalculateEffectiveNodePermissions(DirectoryNodeType.Decoder,
                                                                                    deviceRow.DecoderId,
                                                                                    parentPermissions,
                                                                                    parentNodeOverride,
                                                                                    out nodeOverride);
            _effectiveTree.SetPermissionList(DirectoryNodeType.Decoder, deviceRow.DecoderId, effectivePermissions);

            NodePermissionIndicatorEnum indicator = GetIndicatorDefault(effectivePermissions, nodeOverride);
            UpdateIndicator(DirectoryNodeType.Decoder, deviceRow.DecoderId, indicator);
            return (indicator);
        }

        /// <summary>
        /// Decoder folders recurse through their decoders and then nested decoder folders.
        /// </summary>
        private NodePermissionIndicatorEnum SetEffectiveDecoderFolderPermissions(DataStore.DecoderFolderRow deviceFolderRow, PermissionList parentPermissions, Nullable<bool> parentNodeOverride)
        {
            Nullable<bool> nodeOverride;
            PermissionList effectivePermissions = CalculateEffectiveNodePermissions(DirectoryNodeType.DecoderFolder,
                                                                                    deviceFolderRow.DecoderFolderId,
                                                                                    parentPermissions,
                                                                                    parentNodeOverride,
                                                                                    out nodeOverride);
            _effectiveTree.SetPermissionList(DirectoryNodeType.DecoderFolder, deviceFolderRow.DecoderFolderId, effectivePermissions);

            NodePermissionIndicatorEnum indicator = GetIndicatorDefault(effectivePermissions, nodeOverride);

            foreach (DataStore.DecoderRow childDeviceRow in deviceFolderRow.GetDecoderRows())
            {
                NodePermissionIndicatorEnum subIndicator = SetEffectiveDecoderPermissions(childDeviceRow, effectivePermissions, nodeOverride);
                AddIndicatorChildren(ref indicator, subIndicator);
            }

            foreach (DataStore.DecoderFolderRow childDeviceFolderRow in deviceFolderRow.GetDecoderFolderRows())
            {
                NodePermissionIndicatorEnum subIndicator = SetEffectiveDecoderFolderPermissions(childDeviceFolderRow, effectivePermissions, nodeOverride);
                AddIndicatorChildren(ref indicator, subIndicator);
            }

            UpdateIndicator(DirectoryNodeType.DecoderFolder, deviceFolderRow.DecoderFolderId, indicator);

            return (indicator);
        }

        /// <summary>
        /// People count views are stored under the PeopleCounting node type, keyed by
        /// PeopleCountViewId.
        /// </summary>
        private NodePermissionIndicatorEnum SetEffectivePeopleCountViewPermissions(DataStore.PeopleCountViewRow deviceRow, PermissionList parentPermissions, Nullable<bool> parentNodeOverride)
        {
            Nullable<bool> nodeOverride;
            PermissionList effectivePermissions = CalculateEffectiveNodePermissions(DirectoryNodeType.PeopleCounting,
                                                                                    deviceRow.PeopleCountViewId,
                                                                                    parentPermissions,
                                                                                    parentNodeOverride,
                                                                                    out nodeOverride);
            _effectiveTree.SetPermissionList(DirectoryNodeType.PeopleCounting, deviceRow.PeopleCountViewId, effectivePermissions);

            NodePermissionIndicatorEnum indicator = GetIndicatorDefault(effectivePermissions, nodeOverride);
            UpdateIndicator(DirectoryNodeType.PeopleCounting, deviceRow.PeopleCountViewId, indicator);
            return (indicator);
        }

        /// <summary>
        /// People count view folders recurse through their views and then nested folders, under the
        /// PeopleCountingFolder type.
        /// </summary>
        private NodePermissionIndicatorEnum SetEffectivePeopleCountViewFolderPermissions(DataStore.PeopleCountViewFolderRow deviceFolderRow, PermissionList parentPermissions, Nullable<bool> parentNodeOverride)
        {
            Nullable<bool> nodeOverride;
            PermissionList effectivePermissions = CalculateEffectiveNodePermissions(DirectoryNodeType.PeopleCountingFolder,
                                                                                    deviceFolderRow.PeopleCountViewFolderId,
                                                                                    parentPermissions,
                                                                                    parentNodeOverride,
                                                                                    out nodeOverride);
            _effectiveTree.SetPermissionList(DirectoryNodeType.PeopleCountingFolder, deviceFolderRow.PeopleCountViewFolderId, effectivePermissions);

            NodePermissionIndicatorEnum indicator = GetIndicatorDefault(effectivePermissions, nodeOverride);

            foreach (DataStore.PeopleCountViewRow childDeviceRow in deviceFolderRow.GetPeopleCountViewRows())
            {
                NodePermissionIndicatorEnum subIndicator = SetEffectivePeopleCountViewPermissions(childDeviceRow, effectivePermissions, nodeOverride);
                AddIndicatorChildren(ref indicator, subIndicator);
            }

            foreach (DataStore.PeopleCountViewFolderRow childDeviceFolderRow in deviceFolderRow.GetPeopleCountViewFolderRows())
            {
                NodePermissionIndicatorEnum subIndicator = SetEffectivePeopleCountViewFolderPermissions(childDeviceFolderRow, effectivePermissions, nodeOverride);
                AddIndicatorChildren(ref indicator, subIndicator);
            }

            UpdateIndicator(DirectoryNodeType.PeopleCountingFolder, deviceFolderRow.PeopleCountViewFolderId, indicator);

            return (indicator);
        }

        /// <summary>
        /// Speakers are leaves keyed by the row's Id.
        /// </summary>
        private NodePermissionIndicatorEnum SetEffectiveSpeakerPermissions(DataStore.SpeakerRow deviceRow, PermissionList parentPermissions, Nullable<bool> parentNodeOverride)
        {
            Nullable<bool> nodeOverride;
            PermissionList effectivePermissions = CalculateEffectiveNodePermissions(DirectoryNodeType.Speaker,
                                                                                    deviceRow.Id,
                                                                                    parentPermissions,
                                                                                    parentNodeOverride,
                                                                                    out nodeOverride);
            _effectiveTree.SetPermissionList(DirectoryNodeType.Speaker, deviceRow.Id, effectivePermissions);

            NodePermissionIndicatorEnum indicator = GetIndicatorDefault(effectivePermissions, nodeOverride);
            UpdateIndicator(DirectoryNodeType.Speaker, deviceRow.Id, indicator);
            return (indicator);
        }

        /// <summary>
        /// Speaker folders recurse through their speakers and then nested speaker folders.
        /// </summary>
        private NodePermissionIndicatorEnum SetEffectiveSpeakerFolderPermissions(DataStore.SpeakerFolderRow deviceFolderRow, PermissionList parentPermissions, Nullable<bool> parentNodeOverride)
        {
            Nullable<bool> nodeOverride;
            PermissionList effectivePermissions = CalculateEffectiveNodePermissions(DirectoryNodeType.SpeakerFolder,
                                                                                    deviceFolderRow.SpeakerFolderId,
                                                                                    parentPermissions,
                                                                                    parentNodeOverride,
                                                                                    out nodeOverride);
            _effectiveTree.SetPermissionList(DirectoryNodeType.SpeakerFolder, deviceFolderRow.SpeakerFolderId, effectivePermissions);

            NodePermissionIndicatorEnum indicator = GetIndicatorDefault(effectivePermissions, nodeOverride);

            foreach (DataStore.SpeakerRow childDeviceRow in deviceFolderRow.GetSpeakerRows())
            {
                NodePermissionIndicatorEnum subIndicator = SetEffectiveSpeakerPermissions(childDeviceRow, effectivePermissions, nodeOverride);
                AddIndicatorChildren(ref indicator, subIndicator);
            }

            foreach (DataStore.SpeakerFolderRow childDeviceFolderRow in deviceFolderRow.GetSpeakerFolderRows())
            {
                NodePermissionIndicatorEnum subIndicator = SetEffectiveSpeakerFolderPermissions(childDeviceFolderRow, effectivePermissions, nodeOverride);
                AddIndicatorChildren(ref indicator, subIndicator);
            }

            UpdateIndicator(DirectoryNodeType.SpeakerFolder, deviceFolderRow.SpeakerFolderId, indicator);

            return (indicator);
        }

        /// <summary>
        /// Parking zones are leaves whose parent is always the server.
        /// </summary>
        private NodePermissionIndicatorEnum SetEffectiveParkingZonePermissions(DataStore.ParkingZoneRow deviceRow, PermissionList parentPermissions, Nullable<bool> parentNodeOverride)
        {
            Nullable<bool> nodeOverride;
            PermissionList effectivePermissions = CalculateEffectiveNodePermissions(DirectoryNodeType.ParkingZone,
                                                                                    deviceRow.ParkingZoneId,
                                                                                    parentPermissions,
                                                                                    parentNodeOverride,
                                                                                    out nodeOverride);
            _effectiveTree.SetPermissionList(DirectoryNodeType.ParkingZone, deviceRow.ParkingZoneId, effectivePermissions);

            NodePermissionIndicatorEnum indicator = GetIndicatorDefault(effectivePermissions, nodeOverride);
            UpdateIndicator(DirectoryNodeType.ParkingZone, deviceRow.ParkingZoneId, indicator);
            return (indicator);
        }

        /// <summary>
        /// An inner dictionary is created for every enum value, including types the rebuild never
        /// visits. The outer lookup in the getters and in UpdateIndicator therefore never fails.
        /// </summary>
        private void InitializeIndicators()
        {
            _nodeIndicators = new Dictionary<DirectoryNodeType, Dictionary<int, NodePermissionIndicatorEnum>>();

            foreach (DirectoryNodeType nodeType in Enum.GetValues(typeof(DirectoryNodeType)))
            {
                _nodeIndicators.Add(nodeType, new Dictionary<int, NodePermissionIndicatorEnum>());
            }
        }

        /// <summary>
        /// With no override state, the node is Direct if any permission value is something other
        /// than NotAllowed or Undefined, and None otherwise. A false state gives Inherited, and a
        /// true state gives Direct | Inherited.
        /// </summary>
        private NodePermissionIndicatorEnum GetIndicatorDefault(PermissionList permissionList, Nullable<bool> nodeOverride)
        {
            if (nodeOverride == null)
            {
                // No permission for this node - search for any updated permissions
                // Updated permissions are ex not -escalate, not -undefined
                // Default permissions are con yes, con view, con record, con view record, nvr full, nvr view, nvr record, nvr view record
                foreach (AuthorizationCodeEnum permission in permissionList.GetDictionary().Values)
                {
                    if (permission != AuthorizationCodeEnum.NotAllowed &&
                        permission != AuthorizationCodeEnum.Undefined)
                    {
                        return (NodePermissionIndicatorEnum.Direct);
                    }
                }
                return (NodePermissionIndicatorEnum.None);
            }
            else if (nodeOverride == false)
            {
                return (NodePermissionIndicatorEnum.Inherited);
            }
            else
            {
                return (NodePermissionIndicatorEnum.Direct | NodePermissionIndicatorEnum.Inherited);
            }
        }

        /// <summary>
        /// Only Direct or Children in the child raises the parent's Children bit. A child that is
        /// merely Inherited (4) leaves the parent unchanged, so inheritance alone does not
        /// propagate upward.
        /// </summary>
        private void AddIndicatorChildren(ref NodePermissionIndicatorEnum indicator, NodePermissionIndicatorEnum subIndicator)
        {
            if (((subIndicator & NodePermissionIndicatorEnum.Direct) != 0) ||
                ((subIndicator & NodePermissionIndicatorEnum.Children) != 0))
            {
                indicator |= NodePermissionIndicatorEnum.Children;
            }
        }

        /// <summary>
        /// The first indicator recorded for a type and id is kept, and later calls are ignored. An
        /// id reached twice during one rebuild therefore keeps the flags from its first visit.
        /// </summary>
        private void UpdateIndicator(DirectoryNodeType nodeType,
                                        int nodeId,
                                        NodePermissionIndicatorEnum indicator)
        {
            if (_nodeIndicators[nodeType].ContainsKey(nodeId))
            {
                // Our persitence does not differentiate between camera and maps ids so it is possible to already be defined
                return;
            }

            _nodeIndicators[nodeType].Add(nodeId, indicator);
        }

        /// <summary>
        /// Fetches the node's declared and inherited lists plus the group statuses, then delegates
        /// the decision to the overload below. It guarantees a non-null result, so the tree and
        /// GetIndicatorDefault never receive null.
        /// </summary>
        private PermissionList CalculateEffectiveNodePermissions(   DirectoryNodeType nodeType,
                                                                    int nodeId,
                                                                    PermissionList parentPermissions,
                                                                    Nullable<bool> parentNodeOverride,
                                                                    out Nullable<bool> nodeOverride)
        {
            PermissionList declaredPermissions = _declaredTree.GetPermissionList(nodeType, nodeId);
            // The inherited list comes from the groups' aggregated tree. It is used only when no
            // declared list exists, the parent did not override, and at least one group is
            // enabled.
            PermissionList inheritedPermissions = _inheritedPermissions.AggregatePermissions.GetPermissionList(nodeType, nodeId);
            PermissionList effectivePermissions = CalculateEffectiveNodePermissions(nodeType,
                                declaredPermissions,
                                inheritedPermissions,
                                _inheritedPermissions.GetInheritanceStatuses(),
                                parentPermissions,
                                parentNodeOverride,
                                out nodeOverride);

            // Null comes back only from the last branch of the overload, when there is no parent
            // list. The server node reaches that branch whenever nothing is declared and no group
            // is enabled.
            if (effectivePermissions == null)
            {
                effectivePermissions = new PermissionList(false, nodeType);
            }

            return (effectivePermissions);
        }

        /// <summary>
        /// Four cases are checked in order. A declared list is merged with the parent's. If the
        /// parent overrides, the parent's list is copied and the node is true only if it differs
        /// from an empty list. If any group is enabled, the inherited list is copied with state
        /// false. Otherwise the parent's list is copied, with state false when the parent had any
        /// state and null when it had none.
        /// </summary>
        private PermissionList CalculateEffectiveNodePermissions(DirectoryNodeType nodeType,
                                                                    PermissionList declaredPermissions,
                                                                    PermissionList inheritedPermissions,
                                                                    Dictionary<int, bool> inheritedStatuses,
                                                                    PermissionList parentPermissions,
                                                                    Nullable<bool> parentNodeOverride,
                                                                    out Nullable<bool> nodeOverride)
        {
            PermissionList effectivePermissions;
            if (declaredPermissions != null)
            {
                effectivePermissions = new PermissionList(false, nodeType, declaredPermissions);
                if (parentPermissions != null)
                {
                    // IncludePermissionsFrom merges the parent's values into the copy of the
                    // declared list, so a declared node is built from both sources rather than
                    // from its own entries alone.
                    effectivePermissions.IncludePermissionsFrom(parentPermissions);
                }
                // A declared node counts as overriding (true) only while some group is enabled.
                // Without enabled groups, or with null statuses as in Load(Group), its state is
                // null and GetIndicatorDefault judges it by its values alone.
                if ((inheritedStatuses != null) && (inheritedStatuses.ContainsValue(true)))
                {
                    nodeOverride = true;
                }
                else
                {
                    nodeOverride = null;
                }
            }
            else if ((parentNodeOverride == true) &&
                        (parentPermissions != null))
            {
                // We want to know if the node actually differentiates itself from 
                // Parent.  If it does not then the default logic would show it as
                // Overriden.  Correct that here
                effectivePermissions = new PermissionList(false, nodeType, parentPermissions);

                // Compare the calculated effective permissions to see if there are any changes

                PermissionList nullPermissionList = new PermissionList(false, nodeType);

                // Comparing against an empty list of the same type decides whether the copied
                // values carry anything. No differences give state false, and any difference gives
                // true, which then flows further down the tree.
                if (effectivePermissions.GetChangedPermissions(nullPermissionList).Count == 0)
                {
                    nodeOverride = false;
                }
                else
                {
                    nodeOverride = true;
                }
            }
            else if ((inheritedStatuses != null) &&
                    (inheritedStatuses.ContainsValue(true)))
            {
                // With at least one enabled group and no declared list, the node takes the
                // aggregated inherited values and reports false, meaning it follows its groups.
                effectivePermissions = new PermissionList(false, nodeType, inheritedPermissions);
                nodeOverride = false;
            }
            else
            {
                if (parentPermissions != null)
                {
                    effectivePermissions = new PermissionList(false, nodeType, parentPermissions);
                }
                else
                {
                    effectivePermissions = null;
                }

                // A parent with any state (true or false) marks the child false, so the child's
                // indicator gets the Inherited bit. A stateless parent leaves the child stateless.
                if (parentNodeOverride != null)
                {
                    /// For the indicators, the super nodes should overriden - but not for the permissions
                    nodeOverride = false;
                }
                else
                {
                    nodeOverride = null;
                }
            }

            return (effectivePermissions);
        }

        #endregion

        #region Select Query Strings

        // Get Query for Select All Devices or Devices within specified folder
        private string GetDeviceSelectQuery(int? deviceFolderId)
        {
            // The returned strings are DataTable.Select filter expressions. An id of 7 yields
            // "<parent column> = 7", and null yields "<parent column> IS NULL", which selects root
            // devices.
            if (deviceFolderId != null)
            {
                return (TruNavConfigDataStore.DeviceTable.PARENTFOLDERID_COLUMN.ColumnName + " = " + deviceFolderId.Value.ToString());
            }
            else
            {
                return (TruNavConfigDataStore.DeviceTable.PARENTFOLDERID_COLUMN.ColumnName + " IS NULL");
            }
        }

        // Get Query for Select All Device Folders or Device Folders within specified folder
        private string GetDeviceFolderSelectQuery(int? parentFolderId)
        {
            // Builds the same form for device folders. Null selects root folders, which
            // SetEffectivePermissions uses as entry points for recursion.
            if (parentFolderId != null)
            {
                return (TruNavConfigDataStore.DeviceFolderTable.PARENTFOLDERID_COLUMN.ColumnName + " = " + parentFolderId.Value.ToString());
            }
            else
            {
                return (TruNavConfigDataStore.DeviceFolderTable.PARENTFOLDERID_COLUMN.ColumnName + " IS NULL");
            }
        }

        // Get Query for Select All Maps or Maps within specified folder
        private string GetMapSelectQuery(int? mapFolderId)
        {
            // Null gives a ">= 0" test, which selects every map with a non-negative folder id
            // rather than maps with no folder.
            if (mapFolderId != null)
            {
                return (TruNavConfigDataStore.MapTable.MAPFOLDERID_COLUMN.ColumnName + " = " + mapFolderId.Value.ToString());
            }
            else
            {
                return (TruNavConfigDataStore.MapTable.MAPFOLDERID_COLUMN.ColumnName + " >= 0");
            }
        }

        // Get Query for Select All Map Folders or Maps within specified folder
        private string GetParentFolderSelectQuery(int? parentFolderId)
        {
            // This filter is used for every folder table except device folders, always with the
            // map folder table's column name. The parent column name must match across those
            // tables.
            if (parentFolderId != null)
            {
                return (TruNavConfigDataStore.MapFolderTable.PARENTFOLDERID_COLUMN.ColumnName + " = " + parentFolderId.Value.ToString());
            }
            else
            {
                return (TruNavConfigDataStore.MapFolderTable.PARENTFOLDERID_COLUMN.ColumnName + " IS NULL");
            }
        }

        // Get Query for Select All Websites or Website within specified folder
        private string GetWebsiteSelectQuery(int? folderId)
        {
            // Null gives a ">= 0" test on the column name taken from the map table. An id gives an
            // equality test, as in the other builders.
            if (folderId != null)
            {
                return (TruNavConfigDataStore.MapTable.WEBSITEFOLDERID_COLUMN.ColumnName + " = " + folderId.Value.ToString());
            }
            else
            {
                return (TruNavConfigDataStore.MapTable.WEBSITEFOLDERID_COLUMN.ColumnName + " >= 0");
            }
        }

        // Get Query for Select All Access Control Panels or Access Control Panels within specified folder
        private string GetControlPanelSelectQuery(int? folderId)
        {
            // For access control panels, null selects panels whose folder column IS NULL.
            if (folderId != null)
            {
                return (TruNavConfigDataStore.AccessControlPanelTable.ACCESSCONTROLFOLDERID_COLUMN.ColumnName + " = " + folderId.Value.ToString());
            }
            else
            {
                return (TruNavConfigDataStore.AccessControlPanelTable.ACCESSCONTROLFOLDERID_COLUMN.ColumnName + " IS NULL");
            }
        }

        // Get Query for Select All Intrusion Panels or Intrusion Panels within specified folder
        private string GetIntrusionPanelSelectQuery(int? folderId)
        {
            // Intrusion panels use the same equality-or-IS NULL pattern on their folder id column.
            if (folderId != null)
            {
                return (TruNavConfigDataStore.IntrusionPanelTable.IntrusionPanelFolderIdColumn.ColumnName + " = " + folderId.Value.ToString());
            }
            else
            {
                return (TruNavConfigDataStore.IntrusionPanelTable.IntrusionPanelFolderIdColumn.ColumnName + " IS NULL");
            }
        }

        // Get Query for Select All Network Switches or Network Switches within specified folder
        private string GetNetworkSwitchDeviceSelectQuery(int? folderId)
        {
            // Network switches use the switch folder id column with the same pattern.
            if (folderId != null)
            {
                return (TruNavConfigDataStore.NetworkSwitchDeviceTable.SwitchFolderIdColumn.ColumnName + " = " + folderId.Value.ToString());
            }
            else
            {
                return (TruNavConfigDataStore.NetworkSwitchDeviceTable.SwitchFolderIdColumn.ColumnName + " IS NULL");
            }
        }

        // Get Query for Select All Decoders or Decoders within specified folder
        private string GetDecoderSelectQuery(int? folderId)
        {
            // Decoders use the decoder folder id column with the same pattern.
            if (folderId != null)
            {
                return (TruNavConfigDataStore.DecoderTable.DecoderFolderIdColumn.ColumnName + " = " + folderId.Value.ToString());
            }
            else
            {
                return (TruNavConfigDataStore.DecoderTable.DecoderFolderIdColumn.ColumnName + " IS NULL");
            }
        }

        // Get Query for Select All People Counting or People Counting within specified folder
        private string GetPeopleCountSelectQuery(int? folderId)
        {
            // People count views use their parent folder id column with the same pattern.
            if (folderId != null)
            {
                return (TruNavConfigDataStore.PeopleCountViewTable.ParentFolderIdColumn.ColumnName + " = " + folderId.Value.ToString());
            }
            else
            {
                return (TruNavConfigDataStore.PeopleCountViewTable.ParentFolderIdColumn.ColumnName + " IS NULL");
            }
        }


        // Get Query for Select All Speaker or Speakers within specified folder
        private string GetSpeakerSelectQuery(int? folderId)
        {
            // Speakers use the speaker folder id column with the same pattern.
            if (folderId != null)
            {
                return (TruNavConfigDataStore.SpeakerTable.SpeakerFolderIdColumn.ColumnName + " = " + folderId.Value.ToString());
            }
            else
            {
                return (TruNavConfigDataStore.SpeakerTable.SpeakerFolderIdColumn.ColumnName + " IS NULL");
            }
        }

        #endregion // select query strings

        #region Event Handlers

        /// <summary>
        /// Invoked through the delegate passed to SetPermission. It grants ConfigureServer on the
        /// server node and records that list in the declared tree, so the grant survives the
        /// rebuild and is saved. When the server has no effective list, nothing happens.
        /// </summary>
        private void AllowConfigServerHandler()
        {
            PermissionList permissions = _effectiveTree.GetPermissionList(DirectoryNodeType.Server, 0);
            if (permissions != null)
            {
                permissions.SetPermission(PermissionCodeEnum.ConfigureServer, AuthorizationCodeEnum.Allowed, null);

                // Reflect the Changes in the declared list
                _declaredTree.SetPermissionList(DirectoryNodeType.Server, 0, permissions);
            }
        }

        #endregion

        #endregion

        #region Static Methods

        /// <summary>
        /// Every server request maps to SERVER_DEFAULT_ID, so (Server, 42) returns 0. Ids for all
        /// other types pass through unchanged.
        /// </summary>
        public static int AdjustNodeId(DirectoryNodeType nodeType, int nodeId)
        {
            if (nodeType == DirectoryNodeType.Server)
            {
                return SERVER_DEFAULT_ID;
            }
            else
            {
                return nodeId;
            }
        }

        /// <summary>
        /// Builds the view for one user. The user's own tree is the declared tree, and every group
        /// in the coordinator is an inheritance source. Null is returned for a null user or when
        /// the user's tree cannot be loaded.
        /// </summary>
        public static EffectivePermissionTree Load( User user,
                                                    CoordinatorDataStore coordinator )
        {
            if (user == null)
            {
                return (null);
            }

            Dictionary<int, PermissionTree> inheritedPermissionTrees = new Dictionary<int, PermissionTree>();
            Dictionary<int, int> inheritedConnectionPriorities = new Dictionary<int, int>();
            Dictionary<int, bool> inheritedStatuses = new Dictionary<int, bool>();

            // The declared tree is loaded before any group work. A failed load returns null
            // without touching the groups.
            PermissionTree declaredPermissionTree = PermissionTree.Load(true, user, coordinator);
            if (declaredPermissionTree == null)
            {
                return (null);
            }

            // Every group is loaded, not only the user's groups. Membership is expressed through
            // the status value instead.
            foreach (Group group in coordinator.Groups)
            {
                PermissionTree tempTree = PermissionTree.Load(true, group, coordinator);
                // The dictionaries are keyed by group id, so two groups with the same id would
                // make Dictionary.Add throw ArgumentException.
                inheritedPermissionTrees.Add(group.Id, tempTree);
                inheritedConnectionPriorities.Add(group.Id, group.ConnectionPriority);
                // The status is true exactly when the user's id appears in the group's user list.
                // CalculateEffectiveNodePermissions uses these flags to decide whether inherited
                // permissions apply.
                bool enabled = group.Users.Find(u => u.Id == user.Id) != null;
                inheritedStatuses.Add(group.Id, enabled);
            }

            return (new EffectivePermissionTree(
                                            declaredPermissionTree,
                                            user.ConnectionPriority,
                                            inheritedPermissionTrees,
                                            inheritedConnectionPriorities,
                                            inheritedStatuses,
                                            coordinator));
        }

        /// <summary>
        /// Builds the view for a group. With null inheritance inputs, each node is computed from
        /// the group's own declarations and from its parent in the tree, and no group inheritance
        /// applies.
        /// </summary>
        public static EffectivePermissionTree Load( Group group,
                                                    CoordinatorDataStore coordinator )
        {
            return (new EffectivePermissionTree(PermissionTree.Load(true, group, coordinator),
                                                group.ConnectionPriority,
                                                null,
                                                null,
                                                null,
                                                coordinator));
        }


        /// <summary>
        /// Rewrites a group's stored permissions. Existing directory and permission rows are
        /// deleted first, then the declared tree is written. A null row returns without any change.
        /// </summary>
        public static void Save(EffectivePermissionTree effectivePermissions,
                                DataStore.UserGroupRow userGroupRow,
                                CoordinatorDataStore coordinatorDataStore)
        {
            if (userGroupRow == null)
            {
                return;
            }
            // First Clean up any loose pieces
            // Iterate through User Right Directory and Delete any User Right Permissions related
            foreach (DataStore.UserGroupRightDirectoryRow groupRightDirectoryRow in userGroupRow.GetUserGroupRightDirectoryRows())
            {
                foreach (DataStore.UserGroupRightPermissionRow groupRightPermissionRow in groupRightDirectoryRow.GetUserGroupRightPermissionRows())
                {
                    // Permission rows are deleted before their directory row, so each child is
                    // handled while its parent row is still current.
                    groupRightPermissionRow.Delete();
                }
                groupRightDirectoryRow.Delete();
            }

            // Now save what is found in the permission tree
            PermissionTree.Save(effectivePermissions._declaredTree, userGroupRow, coordinatorDataStore);
        }

        /// <summary>
        /// Rewrites a user's stored permissions in the same delete-then-save order. It then stores
        /// the declared connection priority and rebuilds the user's group memberships from the
        /// inheritance statuses. A null row returns without any change.
        /// </summary>
        public static void Save(EffectivePermissionTree effectivePermissions,
                                DataStore.UserRow userRow,
                         CoordinatorDataStore coordinatorDataStore)
        {
            if (userRow == null)
            {
                return;
            }
            // First Clean up any loose pieces
            // Iterate through User Right Directory and Delete any User Right Permissions related
            foreach (DataStore.UserRightDirectoryRow userRightDirectoryRow in userRow.GetUserRightDirectoryRows())
            {
                foreach (DataStore.UserRightPermissionRow userRightPermissionRow in userRightDirectoryRow.GetUserRightPermissionRows())
                {
                    userRightPermissionRow.Delete();
                }
                userRightDirectoryRow.Delete();
            }

            // Now save what is found in the permission tree
            PermissionTree.Save(effectivePermissions._declaredTree, userRow, coordinatorDataStore);

            // Now save the user connection priority ... We never save the inherited priority.
            userRow.ConnectionPriority = effectivePermissions._declaredConnectionPriority;

            // Build up list of tableUserGroupMember that this user can acquire by selecting an effective group
            // priaor to building up the set of userGroupMember rows
            DataStore dataStore = (DataStore)userRow.Table.DataSet;

            // All existing membership rows are removed except LDAP memberships whose group still
            // exists. For example, an LDAP row for a deleted group is removed, while an LDAP row
            // for an existing group is kept.
            foreach (DataStore.UserGroupMemberRow row in userRow.GetUserGroupMemberRows())
            {
                // LDAP GroupUsers may be added or removed based on search
                // Otherwise all other user group members are auto-generated based on directory permission sets
                if (!row.IsLdapGroupUser || dataStore.UserGroup.FindByUserGroupId(row.UserGroupId) == null)
                {
                    row.Delete();
                }
            }

            // Always add required user groups
            foreach (var userGroupStatus in effectivePermissions._inheritedPermissions.GetInheritanceStatuses())
            {
                // This assumes that the inheritance status has anything no inheritance has a -1 value, user group is enabled or disabled
                // This effectively selects all those item that are enabled.
                if (userGroupStatus.Value)
                {
                    // An enabled group that is missing from the data store is skipped. Enabled
                    // groups after it are still added.
                    if (dataStore.UserGroup.FindByUserGroupId(userGroupStatus.Key) == null)
                    {
                        // Group is Missing;
                        continue;
                    }
                    else
                    {
                        // Add User Memberships for Effective User Groups
                        int groupKey = dataStore.UserGroup.FindByUserGroupId(userGroupStatus.Key).UserGroupId;
                        // Current member rows are checked first, so a group that already has a
                        // membership, such as a kept LDAP one, is not added a second time.
                        if (userRow.GetUserGroupMemberRows().ToList().Find(x => x.UserGroupId == groupKey) == null)
                        {
                            // A membership row is created only for an enabled group that exists in
                            // the data store. It links the group row to this user together with
                            // the user name and the current local time.
                            dataStore.UserGroupMember.AddUserGroupMemberRow(dataStore.UserGroup.FindByUserGroupId(userGroupStatus.Key), userRow, 1, false, userRow.UserName, System.DateTime.Now, null);
                        }
                    }
                }
            }
        }


        #endregion // StaticMethods

    }
}
