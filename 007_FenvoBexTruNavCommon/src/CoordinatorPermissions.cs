/*
 * Answers permission questions for the data store's signed-in user from an effective permission
 * tree that is cached and tied to the identity of the store's CurrentUser object. Every per-user
 * check goes through the CurrentUserPermissions getter, which loads the tree again whenever the
 * cache is empty or the current user is a different object from the one it was loaded for. The
 * extension methods at the bottom turn a node's display permissions into yes or no:
 * IsUserAuthorized for one permission code, HasAnyPermission for any allowed code. The Assert
 * methods turn a failed check into UnauthorizedAccessException, and UserHasSomePermissions loads a
 * separate tree for any user without touching the cache.
 */
using System;
using System.IO;
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// The signed-in user's effective permissions and the checks made against them. The tree is
    /// loaded from the data store on first use after the user changes; setting it to null makes the
    /// next use load it again.
    /// </summary>
    public class CoordinatorPermissions
    {
        private readonly CoordinatorDataStore _coordinatorDataStore;
        /// <summary>
        /// The cached tree; null means the next read of CurrentUserPermissions loads it.
        /// </summary>
        private EffectivePermissionTree _currentUserPermissions;
        /// <summary>
        /// Compared by reference, so a new User object for the same account still causes a reload.
        /// </summary>
        private User _loadedFor;

        public CoordinatorPermissions(CoordinatorDataStore coordinatorDataStore)
        {
            _coordinatorDataStore = coordinatorDataStore;
        }

        public EffectivePermissionTree CurrentUserPermissions
        {
            get
            {
                User user = _coordinatorDataStore.CurrentUser;
                // A switch from one user object to another reloads; so does CurrentUser turning
                // null after a load, in which case Load is called with null.
                if ((_currentUserPermissions == null) || !ReferenceEquals(user, _loadedFor))
                {
                    _loadedFor = user;
                    _currentUserPermissions = EffectivePermissionTree.Load(user, _coordinatorDataStore);
                }
                return _currentUserPermissions;
            }
            set
            {
                _currentUserPermissions = value;
                // An assigned tree is recorded as belonging to the current user, so the getter
                // keeps it until the user changes; assigning null clears both and forces a load.
                _loadedFor = value == null ? null : _coordinatorDataStore.CurrentUser;
            }
        }

        /// <summary>
        /// Marks each folder, panel, map and web site of the data store with whether the user holds any
        /// right on it (the tree shows only marked items).
        /// </summary>
        public void ApplyUserPermissionsToAllFoldersDevicesAndCameras()
        {
            // Read once so every loop below uses the same tree; if it is null, the extension
            // methods return false and every item is unmarked.
            EffectivePermissionTree tree = CurrentUserPermissions;
            foreach (var folder in _coordinatorDataStore.DeviceFolders) folder.HasPermissions = tree.HasAnyPermission(DirectoryNodeType.DeviceFolder, folder.Id);
            foreach (var folder in _coordinatorDataStore.MapFolders) folder.HasPermissions = tree.HasAnyPermission(DirectoryNodeType.MapFolder, folder.Id);
            foreach (var folder in _coordinatorDataStore.WebSiteFolders) folder.HasPermissions = tree.HasAnyPermission(DirectoryNodeType.WebsiteFolder, folder.Id);
            foreach (var website in _coordinatorDataStore.WebSites) website.HasPermission = tree.HasAnyPermission(DirectoryNodeType.Website, website.Id);
            foreach (var folder in _coordinatorDataStore.AccessControlPanelFolders) folder.HasPermissions = tree.HasAnyPermission(DirectoryNodeType.AccsessControlPanelFolder, folder.Id);
            foreach (var panel in _coordinatorDataStore.AccessControlPanels) panel.HasPermission = tree.HasAnyPermission(DirectoryNodeType.AccsessControlPanel, panel.Id);
            foreach (var folder in _coordinatorDataStore.IntrusionPanelFolders) folder.HasPermissions = tree.HasAnyPermission(DirectoryNodeType.IntrusionPanelFolder, folder.Id);
            foreach (var panel in _coordinatorDataStore.IntrusionPanels) panel.HasPermission = tree.HasAnyPermission(DirectoryNodeType.IntrusionPanel, panel.Id);
            foreach (var folder in _coordinatorDataStore.NetworkSwitchDeviceFolders) folder.HasPermissions = tree.HasAnyPermission(DirectoryNodeType.NetworkSwitchDeviceFolder, folder.Id);
            foreach (var device in _coordinatorDataStore.NetworkswitchDevices) device.HasPermission = tree.HasAnyPermission(DirectoryNodeType.NetworkSwitchDevice, device.Id);
            // Decoders and speakers are marked only at folder level here.
            foreach (var folder in _coordinatorDataStore.DecoderFolders) folder.HasPermissions = tree.HasAnyPermission(DirectoryNodeType.DecoderFolder, folder.Id);
            foreach (var folder in _coordinatorDataStore.SpeakerFolders) folder.HasPermissions = tree.HasAnyPermission(DirectoryNodeType.SpeakerFolder, folder.Id);
        }

        public bool HasRightsAtCamera(int cameraId, int deviceId)
        {
            // Any allowed right on the camera or on its device is enough: a camera with no node of
            // its own passes if its device has one allowed code.
            return CurrentUserPermissions.HasAnyPermission(DirectoryNodeType.Camera, cameraId)
                   || CurrentUserPermissions.HasAnyPermission(DirectoryNodeType.Device, deviceId);
        }

        public bool CanUserAccessAudio(int deviceId)
        {
            // Each single-right check asks one code on one node type: audio and outputs on the
            // device, live video, PTZ and disk analysis on the camera, maps on the map.
            return CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, deviceId, PermissionCodeEnum.AccessAudio);
        }

        public bool CanUserVieweLiveVideo(int cameraId)
        {
            return CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, cameraId, PermissionCodeEnum.WatchLiveVideo);
        }

        public bool CanUserViewMap(int mapId)
        {
            return CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Map, mapId, PermissionCodeEnum.ViewMaps);
        }

        public bool CanUserViewDiskAnalysisAtCamera(int cameraId)
        {
            return CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, cameraId, PermissionCodeEnum.ViewDiskAnalysis);
        }

        public bool CanUserPerformPtzAtCamera(int cameraId)
        {
            return CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, cameraId, PermissionCodeEnum.PanTiltZoom);
        }

        public bool CanUserTriggerDeviceOutput(Device device)
        {
            // The device is dereferenced for its Id, so it must not be null.
            return CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, device.Id, PermissionCodeEnum.TriggerOutputs);
        }

        /// <summary>
        /// Throws UnauthorizedAccessException unless the code is allowed at the node (null id: 0). The admin user holds
        /// every right (as the data layer's UserHasRightsToServerDirectory and the permission editor treat it).
        /// </summary>
        public void AssertHasPermissions(DirectoryNodeType nodeType, int? nodeId, PermissionCodeEnum code)
        {
            User user = _coordinatorDataStore.CurrentUser;
            // An admin user passes before the tree is read, so no tree is loaded for them.
            if (!(user != null && user.IsAdmin) && !CurrentUserPermissions.IsUserAuthorized(nodeType, nodeId ?? 0, code))
            {
                // The message ends with the code, node type and id, for a null id for example
                // "WatchLiveVideo Camera 0".
                throw new UnauthorizedAccessException(CoordinatorText.GetText(TextId.CannotSetPermissionNotAllowed) + " " + code + " " + nodeType + " " + (nodeId ?? 0));
            }
        }

        /// <summary>Throws UnauthorizedAccessException when a file cannot be created in the file's folder.</summary>
        public void AssertHasWritePermission(string filepath)
        {
            // A relative path is resolved against the current directory; only the folder is tested
            // and the named file itself is never opened.
            string folder = Path.GetDirectoryName(Path.GetFullPath(filepath));
            // A fresh GUID name keeps the probe from hitting an existing file.
            string probe = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".tmp");
            try
            {
                // The handle is closed by the using block before Delete, which would otherwise
                // fail on the still-open file.
                using (File.Create(probe)) { }
                File.Delete(probe);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is System.Security.SecurityException)
            {
                // The folder becomes the message; exception types other than the three listed
                // propagate unchanged.
                throw new UnauthorizedAccessException(folder, e);
            }
        }

        /// <summary>True when the user holds at least one allowed right anywhere.</summary>
        public bool UserHasSomePermissions(User user)
        {
            // Loaded separately, so asking about another user leaves the cached tree of the
            // current user in place.
            EffectivePermissionTree tree = EffectivePermissionTree.Load(user, _coordinatorDataStore);
            if (tree == null)
            {
                return false;
            }
            // Each node is a type and id pair; the loop stops at the first one with an allowed
            // code.
            foreach (var node in tree.EffectiveTree.Nodes)
            {
                if (tree.HasAnyPermission(node.Key, node.Value))
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Checks on an effective permission tree as the callers make them.
    /// </summary>
    public static class EffectivePermissionTreeChecks
    {
        /// <summary>True when the code is allowed at the node; a node the tree does not know allows nothing.</summary>
        public static bool IsUserAuthorized(this EffectivePermissionTree tree, DirectoryNodeType nodeType, int nodeId, PermissionCodeEnum code)
        {
            if (tree == null)
            {
                return false;
            }
            PermissionList permissions = tree.GetDisplayPermissions(nodeType, nodeId);
            // Only Allowed counts; any other authorization code, and a node without a list, gives
            // false.
            return (permissions != null) && (permissions.GetPermission(code) == AuthorizationCodeEnum.Allowed);
        }

        public static bool HasAnyPermission(this EffectivePermissionTree tree, DirectoryNodeType nodeType, int nodeId)
        {
            if (tree == null)
            {
                return false;
            }
            PermissionList permissions = tree.GetDisplayPermissions(nodeType, nodeId);
            return (permissions != null) && permissions.GetDictionary().ContainsValue(AuthorizationCodeEnum.Allowed);
        }
    }
}
