/*
 * Holds one directory node's permission settings as a tri-state value per permission code, and
 * keeps related codes consistent when one of them changes. GetSettablePermissions fixes the set of
 * codes at construction from the node type, so two instances of the same node type always hold the
 * same keys; the compare and merge methods index each other's dictionaries on that basis.
 * SetPermission and ResetPermissions apply cascading rules between the video, notification and
 * server codes. MergeFrom and Load write raw values without cascading. The two Save overloads
 * write the non-null values into the typed DataStore permission rows of a user or user group
 * directory row, and the two Load overloads read them back.
 */
using System;
using System.Collections.Generic;

namespace FenvoBex.TruNav.Common
{
    public class PermissionsForNodeType
    {
        /// <summary>
        /// Tri-state value per code: null means NotAllowed, false means Denied and true means
        /// Allowed (see ConvertToAuthorization). The keys are set once in the constructor and never
        /// added or removed afterwards.
        /// </summary>
        private readonly Dictionary<PermissionCodeEnum, bool?> _list;
        /// <summary>
        /// Read-only after construction. GetChangedPermissions and MergeFrom compare it before
        /// indexing another instance's dictionary by this instance's keys.
        /// </summary>
        private readonly DirectoryNodeType _nodeType;

        public DirectoryNodeType NodeType
        {
            get { return _nodeType; }
        }

        public PermissionsForNodeType(DirectoryNodeType nodeType) : this(nodeType, null)
        {
        }

        /// <summary>
        /// Builds one entry for each code settable on nodeType and takes each value from source
        /// where source has that code. Otherwise the value starts as null. The source may be of
        /// another node type, in which case only the overlapping codes are copied.
        /// </summary>
        public PermissionsForNodeType(DirectoryNodeType nodeType, PermissionsForNodeType source)
        {
            _nodeType = nodeType;
            var settablePermissions = GetSettablePermissions(_nodeType);
            _list = new Dictionary<PermissionCodeEnum, bool?>();

            foreach (PermissionCodeEnum permission in settablePermissions)
            {
                // Undefined is skipped, so it never becomes a key. Because of this, GetPermission
                // returns Undefined for it and SetPermission rejects it.
                if (permission == PermissionCodeEnum.Undefined)
                {
                    continue;
                }

                if ((source != null) && (source._list.ContainsKey(permission)))
                {
                    _list.Add(permission, source._list[permission]);
                }
                else
                {
                    _list.Add(permission, null);
                }
            }
        }

        /// <summary>
        /// Returns, for each code whose value differs, the value held by newPermissionList. For
        /// example, an old null and a new true give {code: true}, and an old true and a new null
        /// give {code: null}. Equal values are left out, so identical lists give an empty
        /// dictionary.
        /// </summary>
        public Dictionary<PermissionCodeEnum, bool?> GetChangedPermissions(PermissionsForNodeType newPermissionList)
        {
            if (_nodeType != newPermissionList.NodeType)
            {
                throw new ApplicationException(CoordinatorText.GetText(TextId.NodeTypeMustBeTheSame));
            }

            var changedPermissions = new Dictionary<PermissionCodeEnum, bool?>();
            foreach (PermissionCodeEnum permissionCode in _list.Keys)
            {
                bool? value = _list[permissionCode];
                // This direct indexer cannot miss a key: the node-type check above guarantees that
                // both instances were built from the same settable list.
                bool? newValue = newPermissionList._list[permissionCode];
                if (value != newValue)
                {
                    changedPermissions.Add(permissionCode, newPermissionList._list[permissionCode]);
                }
            }
            return changedPermissions;
        }

        /// <summary>
        /// Converts every stored value to its AuthorizationCodeEnum. Unset codes appear as
        /// NotAllowed, so the result has exactly one entry per settable code.
        /// </summary>
        public Dictionary<PermissionCodeEnum, AuthorizationCodeEnum> GetDictionary()
        {
            var permissions = new Dictionary<PermissionCodeEnum, AuthorizationCodeEnum>();

            foreach (PermissionCodeEnum permissionCode in _list.Keys)
            {
                permissions.Add(permissionCode, GetPermission(permissionCode));
            }

            return permissions;
        }

        /// <summary>
        /// Codes that are not settable for this node type give Undefined rather than throwing,
        /// which lets callers ask about any code on any node.
        /// </summary>
        public AuthorizationCodeEnum GetPermission(PermissionCodeEnum permissionCode)
        {
            if (_list.ContainsKey(permissionCode))
            {
                return ConvertToAuthorization(_list[permissionCode]);
            }

            return AuthorizationCodeEnum.Undefined;
        }

        /// <summary>
        /// Returns true as soon as one settable code has a different value in newPermissions. Keys
        /// in newPermissions that this node does not hold are ignored.
        /// </summary>
        public bool IsDifferent(Dictionary<PermissionCodeEnum, bool?> newPermissions)
        {
            foreach (PermissionCodeEnum permissionCode in _list.Keys)
            {
                // A missing key counts as null. For example, a current null with no entry is not a
                // difference, but a current false with no entry is.
                if (!newPermissions.ContainsKey(permissionCode))
                {
                    if (_list[permissionCode] != null)
                    {
                        return true;
                    }
                }
                else if (_list[permissionCode] != newPermissions[permissionCode])
                {
                    return true;
                }
            }
            return false;
        }

        public void MergeFrom(PermissionsForNodeType source)
        {
            MergeFrom(source, false);
        }

        /// <summary>
        /// Folds source's set values into this list without cascading; ignoreReadOnly plays no part
        /// in the logic. A Denied value here is never overwritten, and a null in source never
        /// clears anything. For example: here null with source true gives true; here true with
        /// source false gives false; here false with source true stays false.
        /// </summary>
        public void MergeFrom(PermissionsForNodeType source, bool ignoreReadOnly)
        {
            if (_nodeType != source.NodeType)
            {
                throw new ApplicationException(CoordinatorText.GetText(TextId.NodeTypeMustBeTheSame));
            }

            foreach (PermissionCodeEnum permissionCode in source._list.Keys)
            {
                // This indexer is safe because the node-type check ensures that source's keys are
                // this instance's keys.
                var myItemDenied = _list[permissionCode] == false;
                if (!myItemDenied && source._list[permissionCode] != null)
                {
                    if (source._list[permissionCode] != _list[permissionCode])
                    {
                        SetValue(permissionCode, source._list[permissionCode]);
                    }
                }
            }
        }

        /// <summary>
        /// Applies a dictionary shaped like the output of GetChangedPermissions through
        /// SetPermission, one entry at a time. The cascades therefore run for each entry. An entry
        /// handled later can overwrite a dependent value set by an earlier entry's cascade.
        /// </summary>
        public void ResetPermissions(Dictionary<PermissionCodeEnum, bool?> changedPermissions)
        {
            var settablePermissions = GetSettablePermissions(_nodeType);
            foreach (PermissionCodeEnum permissionCode in changedPermissions.Keys)
            {
                // ConfigureServer passes this check even on node types that do not carry it.
                // SetValue then stores nothing for it, but its cascade onto ManageDeviceFolders
                // and ManageDevices still runs. Any other unsettable code throws before anything
                // from this entry is written, though earlier entries have already been applied.
                if (!settablePermissions.Contains(permissionCode) && permissionCode != PermissionCodeEnum.ConfigureServer)
                {
                    throw new ApplicationException(CoordinatorText.GetText(TextId.CannotSetPermissionNotAllowed));
                }

                AuthorizationCodeEnum authorization = ConvertToAuthorization(changedPermissions[permissionCode]);
                SetPermission(permissionCode, authorization);
            }
        }

        /// <summary>
        /// Sets one code and then applies that code's dependency rule. The rule touches only the
        /// codes one step away, because SetValue itself never cascades.
        /// </summary>
        public void SetPermission(PermissionCodeEnum permissionCode, AuthorizationCodeEnum value)
        {
            // Undefined is rejected outright. So is any code this node does not hold, except
            // ConfigureServer, which is let through so its cascade can reach the device-management
            // codes.
            if (value == AuthorizationCodeEnum.Undefined || (!_list.ContainsKey(permissionCode) && permissionCode != PermissionCodeEnum.ConfigureServer))
            {
                throw new ApplicationException(CoordinatorText.GetText(TextId.CannotSetUndefinedPermissions));
            }

            switch (value)
            {
                case AuthorizationCodeEnum.NotAllowed:
                    SetValue(permissionCode, null);
                    ApplyPermissionDependencyForNotAllowed(permissionCode);
                    break;

                case AuthorizationCodeEnum.Allowed:
                    SetValue(permissionCode, true);
                    ApplyPermissionDependencyForAllowed(permissionCode);
                    break;

                // Every value other than NotAllowed and Allowed (in practice Denied, because
                // Undefined is rejected above) is stored as false.
                default:
                    SetValue(permissionCode, false);
                    ApplyPermissionDependencyForDenied(permissionCode);
                    break;
            }
        }

        /// <summary>
        /// Maps the stored tri-state value back to an authorization code. This is the inverse of
        /// the mapping used in SetPermission.
        /// </summary>
        private AuthorizationCodeEnum ConvertToAuthorization(bool? value)
        {
            if (value == null)
            {
                return AuthorizationCodeEnum.NotAllowed;
            }
            else if (value == false)
            {
                return AuthorizationCodeEnum.Denied;
            }
            else
            {
                return AuthorizationCodeEnum.Allowed;
            }
        }

        /// <summary>
        /// Granting a code also grants the single prerequisite it relies on, and nothing beyond it.
        /// For example, Allowed on ExportVideo sets WatchPlaybackVideo to true but leaves
        /// WatchLiveVideo as it was, because this SetValue does not cascade further.
        /// </summary>
        private void ApplyPermissionDependencyForAllowed(PermissionCodeEnum permissionCode)
        {
            switch (permissionCode)
            {
                case PermissionCodeEnum.AcknowledgeNotifications:
                    SetValue(PermissionCodeEnum.ViewNotifications, true);
                    break;

                case PermissionCodeEnum.WatchPlaybackVideoHBW:
                    SetValue(PermissionCodeEnum.WatchPlaybackVideo, true);
                    break;

                case PermissionCodeEnum.WatchVideoHBW:
                    SetValue(PermissionCodeEnum.WatchLiveVideo, true);
                    break;
                    
                case PermissionCodeEnum.ExportVideo:
                case PermissionCodeEnum.ViewDiskAnalysis:
                    SetValue(PermissionCodeEnum.WatchPlaybackVideo, true);
                    break;
                    
                case PermissionCodeEnum.WatchPlaybackVideo:
                case PermissionCodeEnum.PanTiltZoom:
                    SetValue(PermissionCodeEnum.WatchLiveVideo, true);
                    break;
            }
        }

        /// <summary>
        /// Clearing ConfigureServer, ViewNotifications or WatchLiveVideo resets to null those
        /// dependents that are currently Allowed. Dependents that are Denied keep their false
        /// value, so an explicit deny survives. Every other code clears without side effects.
        /// </summary>
        private void ApplyPermissionDependencyForNotAllowed(PermissionCodeEnum permissionCode)
        {
            bool? value;

            switch (permissionCode)
            {
                case PermissionCodeEnum.ConfigureServer:
                    // The pattern assigns the current value to value, then checks that it is
                    // non-null and true. Only an Allowed dependent is reset.
                    if (_list.ContainsKey(PermissionCodeEnum.ManageDeviceFolders) && (value = _list[PermissionCodeEnum.ManageDeviceFolders]) != null && (bool)value)
                    {
                        SetValue(PermissionCodeEnum.ManageDeviceFolders, null);
                    }
                    if (_list.ContainsKey(PermissionCodeEnum.ManageDevices) && (value = _list[PermissionCodeEnum.ManageDevices]) != null && (bool)value)
                    {
                        SetValue(PermissionCodeEnum.ManageDevices, null);
                    }
                    break;

                case PermissionCodeEnum.ViewNotifications:
                    if (_list.ContainsKey(PermissionCodeEnum.AcknowledgeNotifications) && (value = _list[PermissionCodeEnum.AcknowledgeNotifications]) != null && (bool)value)
                    {
                        SetValue(PermissionCodeEnum.AcknowledgeNotifications, null);
                    }
                    break;

                case PermissionCodeEnum.WatchLiveVideo:
                    if (_list.ContainsKey(PermissionCodeEnum.WatchPlaybackVideo) && (value = _list[PermissionCodeEnum.WatchPlaybackVideo]) != null && (bool)value)
                    {
                        SetValue(PermissionCodeEnum.WatchPlaybackVideo, null);
                    }
                    if (_list.ContainsKey(PermissionCodeEnum.PanTiltZoom) && (value = _list[PermissionCodeEnum.PanTiltZoom]) != null && (bool)value)
                    {
                        SetValue(PermissionCodeEnum.PanTiltZoom, null);
                    }
                    if (_list.ContainsKey(PermissionCodeEnum.WatchVideoHBW) && (value = _list[PermissionCodeEnum.WatchVideoHBW]) != null && (bool)value)
                    {
                        SetValue(PermissionCodeEnum.WatchVideoHBW, null);
                    }
                    if (_list.ContainsKey(PermissionCodeEnum.WatchPlaybackVideoHBW) && (value = _list[PermissionCodeEnum.WatchPlaybackVideoHBW]) != null && (bool)value)
                    {
                        SetValue(PermissionCodeEnum.WatchPlaybackVideoHBW, null);
                    }
                    if (_list.ContainsKey(PermissionCodeEnum.ExportVideo) && (value = _list[PermissionCodeEnum.ExportVideo]) != null && (bool)value)
                    {
                        SetValue(PermissionCodeEnum.ExportVideo, null);
                    }
                    if (_list.ContainsKey(PermissionCodeEnum.ViewDiskAnalysis) && (value = _list[PermissionCodeEnum.ViewDiskAnalysis]) != null && (bool)value)
                    {
                        SetValue(PermissionCodeEnum.ViewDiskAnalysis, null);
                    }
                    break;
            }
        }

        /// <summary>
        /// Denying a code denies every dependent listed for it, whatever its current value.
        /// WatchLiveVideo lists the full video chain directly, including the codes that depend on
        /// it only through WatchPlaybackVideo, because no cascade runs a second step.
        /// </summary>
        private void ApplyPermissionDependencyForDenied(PermissionCodeEnum permissionCode)
        {
            switch (permissionCode)
            {
                case PermissionCodeEnum.ConfigureServer:
                    SetValue(PermissionCodeEnum.ManageDeviceFolders, false);
                    SetValue(PermissionCodeEnum.ManageDevices, false);
                    break;

                case PermissionCodeEnum.ViewNotifications:
                    SetValue(PermissionCodeEnum.AcknowledgeNotifications, false);
                    break;

                case PermissionCodeEnum.WatchLiveVideo:
                    SetValue(PermissionCodeEnum.WatchPlaybackVideo, false);
                    SetValue(PermissionCodeEnum.PanTiltZoom, false);
                    SetValue(PermissionCodeEnum.WatchVideoHBW, false);
                    SetValue(PermissionCodeEnum.WatchPlaybackVideoHBW, false);
                    SetValue(PermissionCodeEnum.ExportVideo, false);
                    SetValue(PermissionCodeEnum.ViewDiskAnalysis, false);
                    break;

                case PermissionCodeEnum.WatchPlaybackVideo:
                    SetValue(PermissionCodeEnum.WatchPlaybackVideoHBW, false);
                    SetValue(PermissionCodeEnum.ExportVideo, false);
                    SetValue(PermissionCodeEnum.ViewDiskAnalysis, false);
                    break;                
            }
        }

        /// <summary>
        /// Silently ignores codes this node does not hold. Because of this, the cascades and Load
        /// can name codes from other node types without throwing.
        /// </summary>
        private void SetValue(PermissionCodeEnum permissionCode, bool? value)
        { 
            if (_list.ContainsKey(permissionCode))
            {
                _list[permissionCode] = value;
            }
        }

        /// <summary>
        /// Returns a new list of the codes a node of the given type may carry. The branch table is
        /// checked first. Server, DeviceFolder, Device and Camera are then built from the four
        /// local groups, and any other type throws.
        /// </summary>
        public static IList<PermissionCodeEnum> GetSettablePermissions(DirectoryNodeType nodeType)
        {
            var permissions = new List<PermissionCodeEnum>();

            PermissionCodeEnum[] systemPermissions = new PermissionCodeEnum[]
			{ 
				PermissionCodeEnum.ConfigureServer,        
				PermissionCodeEnum.ManagerUsersPermissions
			};

            PermissionCodeEnum[] folderPermissions = new PermissionCodeEnum[]
			{ 
				PermissionCodeEnum.ManageDeviceFolders
			};

            PermissionCodeEnum[] devicePermissions = new PermissionCodeEnum[]
			{ 
				PermissionCodeEnum.ManageDevices,
                PermissionCodeEnum.ViewDeviceDiagnostics,
                PermissionCodeEnum.ViewNotifications,
				PermissionCodeEnum.AcknowledgeNotifications,
				PermissionCodeEnum.AccessAudio,
				PermissionCodeEnum.ManageANPR
			};

            PermissionCodeEnum[] cameraPermissions = new PermissionCodeEnum[]
			{ 
				PermissionCodeEnum.WatchPlaybackVideo, 
				PermissionCodeEnum.WatchPlaybackVideoHBW, 
				PermissionCodeEnum.WatchVideoHBW, 
				PermissionCodeEnum.WatchLiveVideo, 
				PermissionCodeEnum.ExportVideo, 
                PermissionCodeEnum.ViewDiskAnalysis,
                PermissionCodeEnum.PanTiltZoom
			};

            // The other branches of the directory that EffectivePermissionTree walks, each with the
            // codes PermissionCodeEnum groups for it; like the device branch, a folder holds the
            // codes of its items and the server node all of them.
            PermissionCodeEnum[][] otherBranches = new PermissionCodeEnum[][]
            {
                new PermissionCodeEnum[] { PermissionCodeEnum.ViewMaps, PermissionCodeEnum.ManageMaps },
                new PermissionCodeEnum[] { PermissionCodeEnum.ViewWebsite, PermissionCodeEnum.ManageWebsite },
                new PermissionCodeEnum[] { PermissionCodeEnum.ManageAccessControlPanel, PermissionCodeEnum.OperateAccessControlPanel, PermissionCodeEnum.ManageAccessNotifications },
                new PermissionCodeEnum[] { PermissionCodeEnum.ManageIntrusionPanel, PermissionCodeEnum.OperateIntrusionPanel, PermissionCodeEnum.ManageIntrusionNotifications,
                                           PermissionCodeEnum.ViewIntrusionPanel, PermissionCodeEnum.OperateIntrusionAlarmArea, PermissionCodeEnum.ManageIntrusionAlarmArea, PermissionCodeEnum.ViewIntrusionAlarmArea },
                new PermissionCodeEnum[] { PermissionCodeEnum.ManageNetworkSwitch, PermissionCodeEnum.OperateNetworkSwitch },
                new PermissionCodeEnum[] { PermissionCodeEnum.ManageDecoder, PermissionCodeEnum.OperateDecoder },
                new PermissionCodeEnum[] { PermissionCodeEnum.ManagePeopleCounting, PermissionCodeEnum.OperatePeopleCounting },
                new PermissionCodeEnum[] { PermissionCodeEnum.ManageSpeaker, PermissionCodeEnum.OperateSpeaker },
                new PermissionCodeEnum[] { PermissionCodeEnum.ManageParkingZone, PermissionCodeEnum.OperateParkingZone }
            };
            // Must stay index-aligned with otherBranches: node group i selects code group i. Both
            // arrays have nine entries, and ParkingZone is the only group with no folder type.
            DirectoryNodeType[][] otherBranchNodes = new DirectoryNodeType[][]
            {
                new DirectoryNodeType[] { DirectoryNodeType.MapFolder, DirectoryNodeType.Map },
                new DirectoryNodeType[] { DirectoryNodeType.WebsiteFolder, DirectoryNodeType.Website },
                new DirectoryNodeType[] { DirectoryNodeType.AccsessControlPanelFolder, DirectoryNodeType.AccsessControlPanel },
                new DirectoryNodeType[] { DirectoryNodeType.IntrusionPanelFolder, DirectoryNodeType.IntrusionPanel },
                new DirectoryNodeType[] { DirectoryNodeType.NetworkSwitchDeviceFolder, DirectoryNodeType.NetworkSwitchDevice },
                new DirectoryNodeType[] { DirectoryNodeType.DecoderFolder, DirectoryNodeType.Decoder },
                new DirectoryNodeType[] { DirectoryNodeType.PeopleCountingFolder, DirectoryNodeType.PeopleCounting },
                new DirectoryNodeType[] { DirectoryNodeType.SpeakerFolder, DirectoryNodeType.Speaker },
                new DirectoryNodeType[] { DirectoryNodeType.ParkingZone }
            };
            for (int branch = 0; branch < otherBranches.Length; branch++)
            {
                // The first branch whose node group contains nodeType wins. For example,
                // DecoderFolder matches index 5 and returns {ManageDecoder, OperateDecoder}.
                // Returning a new List keeps callers from altering the array.
                if (Array.IndexOf(otherBranchNodes[branch], nodeType) >= 0)
                {
                    return new List<PermissionCodeEnum>(otherBranches[branch]);
                }
            }

            // Counts by case: Server gets all 40 codes (7 camera, 6 device, 1 folder, 2 system and
            // 24 from the branches), DeviceFolder gets 14, and Device and Camera get 13 each. The
            // order only changes the insertion order of the dictionary.
            switch (nodeType)
            {
                case DirectoryNodeType.Server:
                    permissions.AddRange(cameraPermissions);
                    permissions.AddRange(devicePermissions);
                    permissions.AddRange(folderPermissions);
                    permissions.AddRange(systemPermissions);
                    foreach (PermissionCodeEnum[] branchPermissions in otherBranches)
                    {
                        permissions.AddRange(branchPermissions);
                    }
                    break;

                case DirectoryNodeType.DeviceFolder:
                    permissions.AddRange(cameraPermissions);
                    permissions.AddRange(devicePermissions);
                    permissions.AddRange(folderPermissions);
                    break;

                case DirectoryNodeType.Device:
                    permissions.AddRange(cameraPermissions);
                    permissions.AddRange(devicePermissions);
                    break;

                case DirectoryNodeType.Camera:
                    permissions.AddRange(devicePermissions);
                    permissions.AddRange(cameraPermissions);
                    break;

                // Reached by any node type that belongs to no branch and to none of the four
                // cases. The type name is appended to the message.
                default:
                    throw new ApplicationException(CoordinatorText.GetText(TextId.InvalidNodeType) + nodeType);
            }
            return permissions;
        }

        /// <summary>
        /// True when at least one code is Allowed or Denied. Those are exactly the values Save
        /// writes, so false means Save would leave the directory row with no permission rows.
        /// </summary>
        public static bool HasPermissionItem(PermissionsForNodeType permissionList)
        {
            foreach (PermissionCodeEnum permissionCode in permissionList._list.Keys)
            {
                if (permissionList._list[permissionCode] != null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Rebuilds a list from a user directory row. Enum.Parse throws on a node type name or
        /// permission code name it does not know. Codes with no row stay null.
        /// </summary>
        public static PermissionsForNodeType Load(DataStore.UserRightDirectoryRow directoryRow)
        {
            var permissionList = new PermissionsForNodeType((DirectoryNodeType)Enum.Parse(typeof(DirectoryNodeType), directoryRow.DirectoryNodeTypeCode));
            foreach (DataStore.UserRightPermissionRow permissionRow in directoryRow.GetUserRightPermissionRows())
            {
                PermissionCodeEnum permissionCode = (PermissionCodeEnum)Enum.Parse(typeof(PermissionCodeEnum), permissionRow.PermissionCode);
                // An Allowed byte of 1 becomes true and any other value becomes false. This is the
                // inverse of Save's 1/0 encoding. A row for a code this node type does not hold is
                // dropped by SetValue.
                permissionList.SetValue(permissionCode, permissionRow.Allowed == 1);
            }

            return permissionList;
        }

        public static PermissionsForNodeType Load(DataStore.UserGroupRightDirectoryRow directoryRow)
        {
            var permissionList = new PermissionsForNodeType((DirectoryNodeType)Enum.Parse(typeof(DirectoryNodeType), directoryRow.DirectoryNodeTypeCode));
            foreach (DataStore.UserGroupRightPermissionRow permissionRow in directoryRow.GetUserGroupRightPermissionRows())
            {
                PermissionCodeEnum permissionCode = (PermissionCodeEnum)Enum.Parse(typeof(PermissionCodeEnum), permissionRow.PermissionCode);
                permissionList.SetValue(permissionCode, permissionRow.Allowed == 1);
            }

            return permissionList;
        }

        /// <summary>
        /// Replaces the group directory row's permission rows: every existing child row is deleted,
        /// then one row is added per non-null value. Null values produce no row, which is how Load
        /// later gets NotAllowed back.
        /// </summary>
        public static void Save(PermissionsForNodeType permissionList, DataStore.UserGroupRightDirectoryRow directoryRow)
        {
            var dataStore = (DataStore)directoryRow.Table.DataSet;
            // Deleting first stops rows for codes that are now null from surviving, and stops a
            // second row being added for the same code.
            foreach (DataStore.UserGroupRightPermissionRow permissionRow in directoryRow.GetUserGroupRightPermissionRows())
            {
                permissionRow.Delete();
            }

            foreach (PermissionCodeEnum permissionCode in permissionList._list.Keys)
            {
                bool? value = permissionList._list[permissionCode];
                if (value != null)
                {
                    // The Allowed byte is 1 for true and 0 for false. The row also carries a
                    // constant byte of 1, the local computer name and the current local time.
                    dataStore.UserGroupRightPermission.AddUserGroupRightPermissionRow(directoryRow, permissionCode.ToString(), (byte)((bool)value ? 1 : 0), (byte)1, Misc.GetLocalComputerName(), DateTime.Now, null);
                }
            }
        }

        /// <summary>
        /// The same replace-then-add logic as the group overload, applied to the user directory row
        /// and its UserRightPermission rows.
        /// </summary>
        public static void Save(PermissionsForNodeType permissionList, DataStore.UserRightDirectoryRow directoryRow)
        {
            var dataStore = (DataStore)directoryRow.Table.DataSet;
            foreach (DataStore.UserRightPermissionRow permissionRow in directoryRow.GetUserRightPermissionRows())
            {
                permissionRow.Delete();
            }

            foreach (PermissionCodeEnum permissionCode in permissionList._list.Keys)
            {
                bool? value = permissionList._list[permissionCode];
                if (value != null)
                {
                    dataStore.UserRightPermission.AddUserRightPermissionRow(directoryRow, permissionCode.ToString(), (byte)((bool)value ? 1 : 0), (byte)1, Misc.GetLocalComputerName(), DateTime.Now, null);
                }
            }
        }
    }
}
