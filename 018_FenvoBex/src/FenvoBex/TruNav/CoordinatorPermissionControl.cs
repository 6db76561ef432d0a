/*
 * Works out, for each kind of object shown in a Windows Forms directory tree, whether the current
 * effective permission tree holds an explicit entry for the permission codes that matter to that
 * kind. It then stores the answer as a HasPermission(s) flag on the object or on the info object
 * kept in its Tag. UpdateTreeNode is the entry point: it picks a Set…PermissionsFlag method from
 * the TreeNode's Tag type and recurses into child nodes for container kinds. Each setter asks
 * _effectivePermissionTree.GetDisplayPermissions for a node type and id, reads a fixed set of
 * codes and ORs them through IsPermissionSet, so one Allowed or Denied code is enough to mark the
 * object. PermittedTree must be assigned before any setter or UpdateTreeNode runs, because every
 * setter reads from it.
 */
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav
{
    /// <summary>
    /// Keeps one permission tree as its only state and writes its results onto the objects passed
    /// in, not into itself. One instance can therefore be reused across refreshes by swapping
    /// PermittedTree and calling UpdateTreeNode again.
    /// </summary>
    public class CoordinatorPermissionControl
    {
        /// <summary>
        /// Read by every setter without a null check, so it must be non-null before any of them is
        /// called. It stays null from construction until PermittedTree is assigned.
        /// </summary>
        private EffectivePermissionTree _effectivePermissionTree;

        /// <summary>
        /// Leaves the permission tree unassigned; callers set PermittedTree before using any other
        /// member.
        /// </summary>
        public CoordinatorPermissionControl()
        {
            
        }

        /// <summary>
        /// Assigning a new tree does not touch flags already written onto tree objects; they change
        /// only when UpdateTreeNode or a setter runs again for them.
        /// </summary>
        public EffectivePermissionTree PermittedTree
        {
            get { return _effectivePermissionTree; }
            set { _effectivePermissionTree = value; }
        }

        /// <summary>
        /// Sets the permissions flag on a Server object
        /// </summary>
        /// <param name="server"></param>
        public void SetServerPermissionsFlag(Common.Server server)
        {
            // The server entry is looked up with id 0 rather than an id taken from the server
            // object, so every Server object passed in reads the same entry.
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions(DirectoryNodeType.Server, 0);
            // With no entry the method returns without writing, so server.HasPermissions keeps
            // whatever value it had before. A stale true from an earlier tree survives here.
            if (pl == null)
            {
                return;
            }

            // Every code is read into a local before any test, and each code read here is also
            // tested in the OR below. Adding a code means adding both a read and an OR term.
            // Archive and the PeopleCount codes are not read, so an entry holding only those
            // leaves the server unmarked.
            AuthorizationCodeEnum editDeviceCode = pl.GetPermission(PermissionCodeEnum.EditDevice);
            AuthorizationCodeEnum cameraViewCode = pl.GetPermission(PermissionCodeEnum.CameraView);
            AuthorizationCodeEnum playbackCode = pl.GetPermission(PermissionCodeEnum.Playback);
            AuthorizationCodeEnum exportCode = pl.GetPermission(PermissionCodeEnum.Export);
            AuthorizationCodeEnum cameraControlCode = pl.GetPermission(PermissionCodeEnum.Control);
            AuthorizationCodeEnum alertCode = pl.GetPermission(PermissionCodeEnum.Alert);
            AuthorizationCodeEnum alertAcknowledgeCode = pl.GetPermission(PermissionCodeEnum.AlertAcknowledge);
            AuthorizationCodeEnum auxControlCode = pl.GetPermission(PermissionCodeEnum.AuxControl);
            AuthorizationCodeEnum auxControlEditCode = pl.GetPermission(PermissionCodeEnum.AuxControlEdit);
            AuthorizationCodeEnum proximType1Code = pl.GetPermission(PermissionCodeEnum.ProximType1);
            AuthorizationCodeEnum viewBookmarkCode = pl.GetPermission(PermissionCodeEnum.ViewBookmark);
            AuthorizationCodeEnum addBookmarkCode = pl.GetPermission(PermissionCodeEnum.AddBookmark);
            AuthorizationCodeEnum showCamerasCode = pl.GetPermission(PermissionCodeEnum.ShowCameras);
            AuthorizationCodeEnum showDevicesCode = pl.GetPermission(PermissionCodeEnum.ShowDevices);
            AuthorizationCodeEnum mapEditorCode = pl.GetPermission(PermissionCodeEnum.MapEditor);
            AuthorizationCodeEnum mapViewCode = pl.GetPermission(PermissionCodeEnum.MapView);
            AuthorizationCodeEnum webBrowseAccessCode = pl.GetPermission(PermissionCodeEnum.WebBrowseAccess);
            AuthorizationCodeEnum webBrowseEditorCode = pl.GetPermission(PermissionCodeEnum.WebBrowseEditor);
            AuthorizationCodeEnum showMapsCode = pl.GetPermission(PermissionCodeEnum.ShowMaps);
            AuthorizationCodeEnum accessControlPanelViewerCode = pl.GetPermission(PermissionCodeEnum.AccessControlPanelViewer);
            AuthorizationCodeEnum accessControlPanelEditorCode = pl.GetPermission(PermissionCodeEnum.AccessControlPanelEditor);
            AuthorizationCodeEnum accessControlPanelHostActionsCode = pl.GetPermission(PermissionCodeEnum.AccessControlPanelHostActions);
            AuthorizationCodeEnum intrusionPanelViewerCode = pl.GetPermission(PermissionCodeEnum.IntrusionPanelViewer);
            AuthorizationCodeEnum intrusionPanelEditorCode = pl.GetPermission(PermissionCodeEnum.IntrusionPanelEditor);
            AuthorizationCodeEnum intrusionZoneCommandCode = pl.GetPermission(PermissionCodeEnum.IntrusionZoneCommand);
            AuthorizationCodeEnum intrusionEditModeCode = pl.GetPermission(PermissionCodeEnum.IntrusionEditMode);
            AuthorizationCodeEnum intrusionAreaEditorCode = pl.GetPermission(PermissionCodeEnum.IntrusionAreaEditor);
            AuthorizationCodeEnum intrusionAreaViewerCode = pl.GetPermission(PermissionCodeEnum.IntrusionAreaViewer);
            AuthorizationCodeEnum intrusionAreaArmDisarmConditionCode = pl.GetPermission(PermissionCodeEnum.IntrusionAreaArmDisarmCondition);
            AuthorizationCodeEnum networkSwitchDeviceViewCode = pl.GetPermission(PermissionCodeEnum.NetworkSwitchDeviceViewer);
            AuthorizationCodeEnum networkSwitchDeviceEditCode = pl.GetPermission(PermissionCodeEnum.NetworkSwitchDeviceEditor);
            AuthorizationCodeEnum decoderViewCode = pl.GetPermission(PermissionCodeEnum.DecoderViewer);
            AuthorizationCodeEnum decoderEditCode = pl.GetPermission(PermissionCodeEnum.DecoderEditor);
            AuthorizationCodeEnum systemStatusViewCode = pl.GetPermission(PermissionCodeEnum.ViewSystemStatus);
            AuthorizationCodeEnum systemStatusEditorCode = pl.GetPermission(PermissionCodeEnum.EditSystemStatus);
            AuthorizationCodeEnum recordingAndPlaybackCode = pl.GetPermission(PermissionCodeEnum.RecordingAndPlayback);
            AuthorizationCodeEnum reportingCode = pl.GetPermission(PermissionCodeEnum.Reporting);
            AuthorizationCodeEnum speakerViewerCode = pl.GetPermission(PermissionCodeEnum.SpeakerViewer);
            AuthorizationCodeEnum speakerEditorCode = pl.GetPermission(PermissionCodeEnum.SpeakerEditor);
            AuthorizationCodeEnum parkingZoneViewerCode = pl.GetPermission(PermissionCodeEnum.ParkingZoneViewer);
            AuthorizationCodeEnum parkingZoneEditorCode = pl.GetPermission(PermissionCodeEnum.ParkingZoneEditor);
            AuthorizationCodeEnum statusViewCode = pl.GetPermission(PermissionCodeEnum.StatusView);


            // The OR stops at the first code that IsPermissionSet accepts. For example, an entry
            // where only ShowMaps is Denied still yields true, because Denied counts as set.
            server.HasPermissions =
                IsPermissionSet(editDeviceCode) ||
                IsPermissionSet(cameraViewCode) ||
                IsPermissionSet(playbackCode) ||
                IsPermissionSet(exportCode) ||
                IsPermissionSet(cameraControlCode) ||
                IsPermissionSet(alertCode) ||
                IsPermissionSet(alertAcknowledgeCode) ||
                IsPermissionSet(auxControlCode) ||
                IsPermissionSet(auxControlEditCode) ||
                IsPermissionSet(proximType1Code) ||
                IsPermissionSet(viewBookmarkCode) ||
                IsPermissionSet(addBookmarkCode) ||
                IsPermissionSet(showCamerasCode) ||
                IsPermissionSet(showDevicesCode) ||
                IsPermissionSet(mapEditorCode) ||
                IsPermissionSet(mapViewCode) ||
                IsPermissionSet(webBrowseAccessCode) ||
                IsPermissionSet(webBrowseEditorCode) ||
                IsPermissionSet(showMapsCode) ||
                IsPermissionSet(intrusionPanelViewerCode) ||
                IsPermissionSet(intrusionPanelEditorCode) ||
                IsPermissionSet(intrusionZoneCommandCode) ||
                IsPermissionSet(intrusionEditModeCode) ||
                IsPermissionSet(intrusionAreaEditorCode) ||
                IsPermissionSet(intrusionAreaViewerCode) ||
                IsPermissionSet(intrusionAreaArmDisarmConditionCode) ||
                IsPermissionSet(networkSwitchDeviceViewCode) ||
                IsPermissionSet(networkSwitchDeviceEditCode) ||
                IsPermissionSet(accessControlPanelViewerCode) ||
                IsPermissionSet(accessControlPanelEditorCode) ||
                IsPermissionSet(accessControlPanelHostActionsCode) ||
                IsPermissionSet(decoderViewCode) ||
                IsPermissionSet(decoderEditCode) ||
                IsPermissionSet(systemStatusViewCode) ||
                IsPermissionSet (systemStatusEditorCode) ||
                IsPermissionSet (reportingCode) ||
                IsPermissionSet (recordingAndPlaybackCode) ||
                IsPermissionSet (speakerViewerCode) ||
                IsPermissionSet (speakerEditorCode) ||
                IsPermissionSet (parkingZoneViewerCode) ||
                IsPermissionSet (parkingZoneEditorCode) ||
                IsPermissionSet (statusViewCode);
        }
        /// <summary>
        /// Sets the permissions flag on a Device Folder object
        /// </summary>
        /// <param name="deviceFolder"></param>
        public void SetDeviceFolderPermissionsFlag(DeviceFolder deviceFolder)
        {
            // The device folder is looked up by its own Id. A null result leaves
            // deviceFolder.HasPermissions unchanged.
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions(DirectoryNodeType.DeviceFolder, deviceFolder.Id);
            if (pl == null)
            {
                return;
            }

            // This folder check reads the device code set plus Archive; the existing note below
            // covers what that extra code changes.
            AuthorizationCodeEnum editDeviceCode = pl.GetPermission(PermissionCodeEnum.EditDevice);
            AuthorizationCodeEnum cameraViewCode = pl.GetPermission(PermissionCodeEnum.CameraView);
            AuthorizationCodeEnum playbackCode = pl.GetPermission(PermissionCodeEnum.Playback);
            AuthorizationCodeEnum archiveCode = pl.GetPermission(PermissionCodeEnum.Archive);
            AuthorizationCodeEnum exportCode = pl.GetPermission(PermissionCodeEnum.Export);
            AuthorizationCodeEnum cameraControlCode = pl.GetPermission(PermissionCodeEnum.Control);
            AuthorizationCodeEnum alertCode = pl.GetPermission(PermissionCodeEnum.Alert);
            AuthorizationCodeEnum alertAcknowledgeCode = pl.GetPermission(PermissionCodeEnum.AlertAcknowledge);
            AuthorizationCodeEnum auxControlCode = pl.GetPermission(PermissionCodeEnum.AuxControl);
            AuthorizationCodeEnum auxControlEditCode = pl.GetPermission(PermissionCodeEnum.AuxControlEdit);
            AuthorizationCodeEnum proximType1Code = pl.GetPermission(PermissionCodeEnum.ProximType1);
            AuthorizationCodeEnum viewBookmarkCode = pl.GetPermission(PermissionCodeEnum.ViewBookmark);
            AuthorizationCodeEnum addBookmarkCode = pl.GetPermission(PermissionCodeEnum.AddBookmark);
            AuthorizationCodeEnum showCamerasCode = pl.GetPermission(PermissionCodeEnum.ShowCameras);
            AuthorizationCodeEnum showDevicesCode = pl.GetPermission(PermissionCodeEnum.ShowDevices);
            AuthorizationCodeEnum systemStatusViewCode = pl.GetPermission(PermissionCodeEnum.ViewSystemStatus);
            AuthorizationCodeEnum systemStatusEditorCode = pl.GetPermission(PermissionCodeEnum.EditSystemStatus);
            AuthorizationCodeEnum statusViewCode = pl.GetPermission(PermissionCodeEnum.StatusView);


            // This uses the device code set plus Archive, so a folder can be marked
            // even when none of its devices would pass AreAnyDeviceOrCameraPermissionsSet. For
            // example, a folder where only Archive is Granted is marked, while a device in that
            // folder with the same codes is not.
            deviceFolder.HasPermissions = IsPermissionSet(editDeviceCode) ||
                                               IsPermissionSet(cameraViewCode) ||
                                               IsPermissionSet(playbackCode) ||
                                               IsPermissionSet(exportCode) ||
                                               IsPermissionSet(archiveCode) ||
                                               IsPermissionSet(cameraControlCode) ||
                                               IsPermissionSet(alertCode) ||
                                               IsPermissionSet(alertAcknowledgeCode) ||
                                               IsPermissionSet(auxControlCode) ||
                                               IsPermissionSet(auxControlEditCode) ||
                                               IsPermissionSet(proximType1Code) ||
                                               IsPermissionSet(viewBookmarkCode) ||
                                               IsPermissionSet(addBookmarkCode) ||
                                               IsPermissionSet(showCamerasCode) ||
                                               IsPermissionSet(showDevicesCode) ||
                                               IsPermissionSet(systemStatusViewCode) ||
                                               IsPermissionSet(systemStatusEditorCode) ||
                                               IsPermissionSet(statusViewCode);
        }

        /// <summary>
        /// Sets the permissions flag on the tree node
        /// </summary>
        /// <param name="device"></param>
        public void SetDevicePermissionsFlag(Device device)
        {
            // If the device itself has no entry, the method returns before touching its Tag or any
            // encoder. Both the device's and its encoders' flags then keep their earlier values.
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions(DirectoryNodeType.Device, device.Id);
            if (pl == null)
            {
                return;
            }
            // The DeviceInfo is created lazily, and only once an entry exists, so a device without
            // an entry may still have a null Tag afterwards.
            if (device.Tag == null)
            {
                device.Tag = new DeviceInfo();
            }
            (device.Tag as DeviceInfo).HasPermissions = AreAnyDeviceOrCameraPermissionsSet(pl);

            // Each encoder gets its own lookup by its own Id. Unlike the parent, a null result
            // here is not an early return: AreAnyDeviceOrCameraPermissionsSet turns it into false,
            // so an encoder without an entry is explicitly marked false. Only this one level of
            // Encoders is visited; an encoder's own Encoders are not.
            foreach (Device chld in device.Encoders)
            {
                // pl is reused for the child lookup; the parent's result has already been stored,
                // so overwriting it is harmless.
                pl = _effectivePermissionTree.GetDisplayPermissions(DirectoryNodeType.Device, chld.Id);
                // The encoder gets its own DeviceInfo when its Tag is empty, independent of the
                // parent's Tag.
                if (chld.Tag == null)
                {
                    chld.Tag = new DeviceInfo();
                }
                (chld.Tag as DeviceInfo).HasPermissions = AreAnyDeviceOrCameraPermissionsSet(pl);
            }
        }

        /// <summary>
        /// Sets the permissions flag on the tree node
        /// </summary>
        /// <param name="camera"></param>
        public void SetCameraPermissionsFlag(Camera camera)
        {
            // No null check is made on pl, because AreAnyDeviceOrCameraPermissionsSet returns
            // false for null. A camera without an entry is therefore set to false rather than left
            // alone. Camera.Tag must already hold a CameraInfo, since this method does not create
            // one as the device setters do.
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions(DirectoryNodeType.Camera, camera.Id);

            (camera.Tag as CameraInfo).HasPermissions = AreAnyDeviceOrCameraPermissionsSet(pl);
        }

        /// <summary>
        /// Sets the permissions flag on a Map object
        /// </summary>
        /// <param name="map"></param>
        public void SetMapPermissionsFlag(Map map)
        {
            // A map is marked when MapEditor or MapView is Allowed or Denied. For example,
            // MapEditor Denied with MapView at any other value gives true.
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions(DirectoryNodeType.Map, map.Id);
            if (pl == null)
            {
                return;
            }

            AuthorizationCodeEnum editAccessCode = pl.GetPermission(PermissionCodeEnum.MapEditor);
            AuthorizationCodeEnum viewAccessCode = pl.GetPermission(PermissionCodeEnum.MapView);

            map.HasPermissions = IsPermissionSet(editAccessCode) || IsPermissionSet(viewAccessCode);
                    }

        /// <summary>
        /// Sets the permissions flag on a MapFolder object
        /// </summary>
        /// <param name="mapfolder"></param>
        public void SetMapFolderPermissionsFlag(MapFolder mapfolder)
        {
            // The folder uses the same two map codes as a single map, so a folder and the maps
            // inside it are judged by the same rule against their own entries.
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions(DirectoryNodeType.MapFolder, mapfolder.Id);
            if (pl == null)
            {
                return;
            }

            AuthorizationCodeEnum editAccessCode = pl.GetPermission(PermissionCodeEnum.MapEditor);
            AuthorizationCodeEnum viewAccessCode = pl.GetPermission(PermissionCodeEnum.MapView);
            mapfolder.HasPermissions = IsPermissionSet(editAccessCode) || IsPermissionSet(viewAccessCode);
        }

        /// <summary>
        /// Sets the permissions flag on a WebsiteFolder object
        /// </summary>
        /// <param name="websitefolder"></param>
        public void SetWebsiteFolderPermissionsFlag(WebsiteFolder websitefolder)
        {
            // Website folders are judged by WebBrowseAccess or WebBrowseEditor. A null entry
            // leaves the folder's flag unchanged.
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions(DirectoryNodeType.WebsiteFolder, websitefolder.Id);
            if (pl == null)
            {
                return;
            }

            AuthorizationCodeEnum viewAccessCode = pl.GetPermission(PermissionCodeEnum.WebBrowseAccess);
            AuthorizationCodeEnum editAccessCode = pl.GetPermission(PermissionCodeEnum.WebBrowseEditor);
            websitefolder.HasPermissions = IsPermissionSet(viewAccessCode) || IsPermissionSet(editAccessCode);
        }

        /// <summary>
        /// Sets the permissions flag on a Website object
        /// </summary>
        /// <param name="website"></param>
        public void SetWebsitePermissionsFlag(Website website)
        {
            // A single website uses the same two codes as its folder, but stores the result in
            // HasPermission rather than HasPermissions.
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions(DirectoryNodeType.Website, website.Id);
            if (pl == null)
            {
                return;
            }

            AuthorizationCodeEnum viewAccessCode = pl.GetPermission(PermissionCodeEnum.WebBrowseAccess);
            AuthorizationCodeEnum editAccessCode = pl.GetPermission(PermissionCodeEnum.WebBrowseEditor);
            website.HasPermission = IsPermissionSet(viewAccessCode) || IsPermissionSet(editAccessCode);
        }

        /// <summary>
        /// Sets the permissions flag on a ACP object
        /// </summary>
        /// <param name="panel"></param>
        public void SetAccessControlPanelPermissionsFlag(AccessControlPanel panel)
        {
            // The Id passed to the lookup is read through the AccessControlDevice view of the
            // panel. UpdateTreeNode also calls this for door nodes, passing the door's Panel, so
            // that value must be non-null there.
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions(DirectoryNodeType.AccessControlPanel, ((AccessControlDevice)panel).Id);
            if (pl == null)
            {
                return;
            }

            // Any one of viewer, editor or host-actions being Allowed or Denied marks the panel;
            // host actions alone are enough.
            AuthorizationCodeEnum view = pl.GetPermission(PermissionCodeEnum.AccessControlPanelViewer);
            AuthorizationCodeEnum edit = pl.GetPermission(PermissionCodeEnum.AccessControlPanelEditor);
            AuthorizationCodeEnum action = pl.GetPermission(PermissionCodeEnum.AccessControlPanelHostActions);
            panel.HasPermission = IsPermissionSet(view) || IsPermissionSet(edit) || IsPermissionSet(action);
        }

        /// <summary>
        /// Sets the permissions flag on a ACP Folder object
        /// </summary>
        /// <param name="panelFolder"></param>
        public void SetAccessControlPanelFolderPermissionsFlag(AccessControlPanelFolder panelFolder)
        {
            // The folder uses the same three access-control codes as a panel, looked up under its
            // own node type and Id.
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions(DirectoryNodeType.AccsessControlPanelFolder, panelFolder.Id);
            if (pl == null)
            {
                return;
            }

            AuthorizationCodeEnum view = pl.GetPermission(PermissionCodeEnum.AccessControlPanelViewer);
            AuthorizationCodeEnum edit = pl.GetPermission(PermissionCodeEnum.AccessControlPanelEditor);
            AuthorizationCodeEnum action = pl.GetPermission(PermissionCodeEnum.AccessControlPanelHostActions);
            panelFolder.HasPermissions = IsPermissionSet(view) || IsPermissionSet(edit) || IsPermissionSet(action);
        }

        /// <summary>
        /// Four intrusion codes mark a panel. The three IntrusionArea codes are not read, so a
        /// panel entry holding only area codes leaves the panel false.
        /// </summary>
        public void SetIntrusionPanelPermissionsFlag(IntrusionPanel panel)
        {
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions(DirectoryNodeType.IntrusionPanel, panel.Id);
            if (pl == null)
            {
                return;
            }

            AuthorizationCodeEnum commandCode = pl.GetPermission(PermissionCodeEnum.IntrusionZoneCommand);
            AuthorizationCodeEnum view = pl.GetPermission(PermissionCodeEnum.IntrusionPanelViewer);
            AuthorizationCodeEnum edit = pl.GetPermission(PermissionCodeEnum.IntrusionPanelEditor);
            AuthorizationCodeEnum action = pl.GetPermission(PermissionCodeEnum.IntrusionEditMode);
            panel.HasPermission = IsPermissionSet(commandCode) || IsPermissionSet(view) || IsPermissionSet(edit) || IsPermissionSet(action);
        }

        /// <summary>
        /// Reads the same four codes as the panel setter, in a different order; since the result is
        /// a plain OR, the order does not change the answer.
        /// </summary>
        public void SetIntrusionPanelFolderPermissionsFlag(IntrusionPanelFolder panelFolder)
        {
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions(DirectoryNodeType.IntrusionPanelFolder, panelFolder.Id);
            if (pl == null)
            {
                return;
            }

            AuthorizationCodeEnum view = pl.GetPermission(PermissionCodeEnum.IntrusionPanelViewer);
            AuthorizationCodeEnum edit = pl.GetPermission(PermissionCodeEnum.IntrusionPanelEditor);
            AuthorizationCodeEnum action = pl.GetPermission(PermissionCodeEnum.IntrusionEditMode);
            AuthorizationCodeEnum commandCode = pl.GetPermission(PermissionCodeEnum.IntrusionZoneCommand);
            panelFolder.HasPermissions = IsPermissionSet(commandCode) || IsPermissionSet(view) || IsPermissionSet(edit) || IsPermissionSet(action);
        }

        /// <summary>
        /// An area is marked by the arm/disarm-condition, editor or viewer area code. The
        /// panel-level intrusion codes are not considered here.
        /// </summary>
        public void SetIntrusionAreaPermissionsFlag(IntrusionArea area)
        {
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions(DirectoryNodeType.IntrusionArea, area.Id);
            if (pl == null)
            {
                return;
            }

            AuthorizationCodeEnum conditionArmDisarmEditorCode =
                pl.GetPermission (PermissionCodeEnum.IntrusionAreaArmDisarmCondition);
            AuthorizationCodeEnum editCode = pl.GetPermission(PermissionCodeEnum.IntrusionAreaEditor);
            AuthorizationCodeEnum viewCode = pl.GetPermission(PermissionCodeEnum.IntrusionAreaViewer);
            area.HasPermission = IsPermissionSet(conditionArmDisarmEditorCode) || IsPermissionSet(editCode) || IsPermissionSet(viewCode);
        }

        /// <summary>
        /// The parameter is named panel but is a NetworkSwitchDevice; its viewer or editor code
        /// being set marks it.
        /// </summary>
        public void SetNetworkSwitchDevicePermissionsFlag(NetworkSwitchDevice panel)
        {
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions(DirectoryNodeType.NetworkSwitchDevice, panel.Id);
            if (pl == null)
            {
                return;
            }

            AuthorizationCodeEnum viewCode = pl.GetPermission(PermissionCodeEnum.NetworkSwitchDeviceViewer);
            AuthorizationCodeEnum editCode = pl.GetPermission(PermissionCodeEnum.NetworkSwitchDeviceEditor);
            panel.HasPermission = IsPermissionSet(viewCode) || IsPermissionSet(editCode);
        }

        /// <summary>
        /// The switch folder applies the same two codes as a switch device, against the folder's
        /// own entry.
        /// </summary>
        public void SetNetworkSwitchFolderPermissionsFlag(NetworkSwitchDeviceFolder panelFolder)
        {
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions(DirectoryNodeType.NetworkSwitchDeviceFolder, panelFolder.Id);
            if (pl == null)
            {
                return;
            }

            AuthorizationCodeEnum viewCode = pl.GetPermission(PermissionCodeEnum.NetworkSwitchDeviceViewer);
            AuthorizationCodeEnum editCode = pl.GetPermission(PermissionCodeEnum.NetworkSwitchDeviceEditor);
            panelFolder.HasPermissions = IsPermissionSet(viewCode) || IsPermissionSet(editCode);
        }

        /// <summary>
        /// This is the shared test for devices, encoders and cameras. Null means no entry and gives
        /// false. CameraView is among the codes checked here, as it is in the server and
        /// device-folder checks. Changing this list changes the result for every
        /// device, encoder and camera.
        /// </summary>
        private bool AreAnyDeviceOrCameraPermissionsSet(PermissionList pl)
        {
            // Callers that skip their own null check, namely the camera setter and the encoder
            // loop, depend on this branch to write false instead of throwing.
            if (pl == null)
            {
                return false;
            }

            // This list matches the one in SetDeviceFolderPermissionsFlag except for Archive. Each
            // code read here is also tested in the return expression.
            AuthorizationCodeEnum editDeviceCode = pl.GetPermission(PermissionCodeEnum.EditDevice);
            AuthorizationCodeEnum cameraViewCode = pl.GetPermission(PermissionCodeEnum.CameraView);
            AuthorizationCodeEnum playbackCode = pl.GetPermission(PermissionCodeEnum.Playback);
            AuthorizationCodeEnum exportCode = pl.GetPermission(PermissionCodeEnum.Export);
            AuthorizationCodeEnum cameraControlCode = pl.GetPermission(PermissionCodeEnum.Control);
            AuthorizationCodeEnum alertCode = pl.GetPermission(PermissionCodeEnum.Alert);
            AuthorizationCodeEnum alertAcknowledgeCode = pl.GetPermission(PermissionCodeEnum.AlertAcknowledge);
            AuthorizationCodeEnum auxControlCode = pl.GetPermission(PermissionCodeEnum.AuxControl);
            AuthorizationCodeEnum auxControlEditCode = pl.GetPermission(PermissionCodeEnum.AuxControlEdit);
            AuthorizationCodeEnum proximType1Code = pl.GetPermission(PermissionCodeEnum.ProximType1);
            AuthorizationCodeEnum viewBookmarkCode = pl.GetPermission(PermissionCodeEnum.ViewBookmark);
            AuthorizationCodeEnum addBookmarkCode = pl.GetPermission(PermissionCodeEnum.AddBookmark);
            AuthorizationCodeEnum showCamerasCode = pl.GetPermission(PermissionCodeEnum.ShowCameras);
            AuthorizationCodeEnum showDevicesCode = pl.GetPermission(PermissionCodeEnum.ShowDevices);
            AuthorizationCodeEnum systemStatusViewCode = pl.GetPermission(PermissionCodeEnum.ViewSystemStatus);
            AuthorizationCodeEnum systemStatusEditorCode = pl.GetPermission(PermissionCodeEnum.EditSystemStatus);
            AuthorizationCodeEnum statusViewCode = pl.GetPermission(PermissionCodeEnum.StatusView);

            // For example, an entry with only Playback Allowed returns true, while an entry with
            // only Archive set returns false because Archive is not read.
            return IsPermissionSet(editDeviceCode) ||
                   IsPermissionSet(cameraViewCode) ||
                   IsPermissionSet(playbackCode) ||
                   IsPermissionSet(exportCode) ||
                   IsPermissionSet(cameraControlCode) ||
                   IsPermissionSet(alertCode) ||
                   IsPermissionSet(alertAcknowledgeCode) ||
                   IsPermissionSet(auxControlCode) ||
                   IsPermissionSet(auxControlEditCode) ||
                   IsPermissionSet(proximType1Code) ||
                   IsPermissionSet(viewBookmarkCode) ||
                   IsPermissionSet(addBookmarkCode) ||
                   IsPermissionSet(showCamerasCode) ||
                   IsPermissionSet(showDevicesCode) ||
                   IsPermissionSet(systemStatusViewCode) ||
                   IsPermissionSet(systemStatusEditorCode) ||
                   IsPermissionSet(statusViewCode);
        }

        /// <summary>
        /// Decoders use their own viewer/editor codes, not the device set. Like devices, they keep
        /// the flag in a DeviceInfo held in Tag, which is created only after an entry is found.
        /// </summary>
        public void SetDecoderPermissionsFlag(Decoder device)
        {
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions(DirectoryNodeType.Decoder, device.Id);
            if (pl == null)
            {
                return;
            }
            if (device.Tag == null)
            {
                device.Tag = new DeviceInfo();
            }
            // With a null entry the method returned above, so the Tag created here always receives
            // a computed value.
            AuthorizationCodeEnum decoderViewCode = pl.GetPermission(PermissionCodeEnum.DecoderViewer);
            AuthorizationCodeEnum decoderEditCode = pl.GetPermission(PermissionCodeEnum.DecoderEditor);
            (device.Tag as DeviceInfo).HasPermissions = IsPermissionSet(decoderViewCode) || IsPermissionSet(decoderEditCode);
        }

        /// <summary>
        /// The decoder folder is marked by the same two decoder codes as a decoder, but the flag is
        /// stored on the folder object itself rather than in a Tag.
        /// </summary>
        public void SetDecoderFolderPermissionsFlag(DecoderFolder deviceFolder)
        {
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions(DirectoryNodeType.DecoderFolder, deviceFolder.Id);
            if (pl == null)
            {
                return;
            }
            AuthorizationCodeEnum decoderViewCode = pl.GetPermission(PermissionCodeEnum.DecoderViewer);
            AuthorizationCodeEnum decoderEditCode = pl.GetPermission(PermissionCodeEnum.DecoderEditor);
            deviceFolder.HasPermissions = IsPermissionSet(decoderViewCode) || IsPermissionSet(decoderEditCode);
        }

        /// <summary>
        /// Looked up under the PeopleCounting node type using the view's Id; viewer or editor marks
        /// it.
        /// </summary>
        public void SetPeopleCountViewPermissionsFlag (PeopleCountView view)
        {
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions (DirectoryNodeType.PeopleCounting, view.Id);
            if (pl == null)
            {
                return;
            }

            AuthorizationCodeEnum peopleCountViewerCode = pl.GetPermission (PermissionCodeEnum.PeopleCountViewer);
            AuthorizationCodeEnum peopleCountEditorCode = pl.GetPermission (PermissionCodeEnum.PeopleCountEditor);
            view.HasPermission = IsPermissionSet (peopleCountViewerCode) || IsPermissionSet (peopleCountEditorCode);
        }

        public void SetPeopleCountViewFolderPermissionsFlag (PeopleCountViewFolder viewFolder)
        {
            // This lookup uses FolderId rather than an Id member, unlike the other folder setters.
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions (DirectoryNodeType.PeopleCountingFolder, viewFolder.FolderId);
            if (pl == null)
            {
                return;
            }

            AuthorizationCodeEnum peopleCountViewerCode = pl.GetPermission (PermissionCodeEnum.PeopleCountViewer);
            AuthorizationCodeEnum peopleCountEditorCode = pl.GetPermission (PermissionCodeEnum.PeopleCountEditor);
            viewFolder.HasPermissions = IsPermissionSet (peopleCountViewerCode) || IsPermissionSet (peopleCountEditorCode);
        }

        /// <summary>
        /// Speakers store their flag in a DeviceInfo Tag, the same info type used by devices and
        /// decoders. The Tag is created only when an entry exists.
        /// </summary>
        public void SetSpeakerPermissionsFlag (Speaker speaker)
        {
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions (DirectoryNodeType.Speaker, speaker.Id);
            if (pl == null)
            {
                return;
            }

            if (speaker.Tag == null)
            {
                speaker.Tag = new DeviceInfo ();
            }
            AuthorizationCodeEnum speakerViewerCode = pl.GetPermission (PermissionCodeEnum.SpeakerViewer);
            AuthorizationCodeEnum speakerEditorCode = pl.GetPermission (PermissionCodeEnum.SpeakerEditor);
            (speaker.Tag as DeviceInfo).HasPermissions = IsPermissionSet (speakerViewerCode) || IsPermissionSet (speakerEditorCode);
        }

        /// <summary>
        /// The folder uses the same speaker viewer/editor pair and stores the flag directly on the
        /// folder.
        /// </summary>
        public void SetSpeakerFolderPermissionsFlag (SpeakerFolder speakerFolder)
        {
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions (DirectoryNodeType.SpeakerFolder, speakerFolder.Id);
            if (pl == null)
            {
                return;
            }

            AuthorizationCodeEnum speakerViewerCode = pl.GetPermission (PermissionCodeEnum.SpeakerViewer);
            AuthorizationCodeEnum speakerEditorCode = pl.GetPermission (PermissionCodeEnum.SpeakerEditor);
            speakerFolder.HasPermissions = IsPermissionSet (speakerViewerCode) || IsPermissionSet (speakerEditorCode);
        }

        /// <summary>
        /// The lookup key here is ParkingZoneId rather than an Id member.
        /// </summary>
        public void SetParkingZonePermissionsFlag(ParkingZone view)
        {
            PermissionList pl = _effectivePermissionTree.GetDisplayPermissions(DirectoryNodeType.ParkingZone, view.ParkingZoneId);
            if (pl == null)
            {
                return;
            }

            AuthorizationCodeEnum parkingZoneViewerCode = pl.GetPermission(PermissionCodeEnum.ParkingZoneViewer);
            AuthorizationCodeEnum parkingZoneEditorCode = pl.GetPermission(PermissionCodeEnum.ParkingZoneEditor);
            view.HasPermission = IsPermissionSet(parkingZoneViewerCode) || IsPermissionSet(parkingZoneEditorCode);
        }

        /// <summary>
        /// Helper method for determining grants and restrictive permissions
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool IsPermissionSet(AuthorizationCodeEnum code)
        {
            // Denied counts as set, so a flag means the object has an explicit entry for at least
            // one tested code, not that access is granted. For example, MapView Denied makes
            // IsPermissionSet true and marks the map. Any value other than Allowed or Denied gives
            // false.
            return code == AuthorizationCodeEnum.Allowed || code == AuthorizationCodeEnum.Denied;
        }

        /// <summary>
        /// Updates passed tree node and all of its children Nodes
        /// </summary>
        /// <param name="node"></param>
        public void UpdateTreeNode(TreeNode node)
        {
            // A null node is ignored, so callers can pass optional nodes without checking them
            // first.
            if (node == null)
            {
                return;
            }

            // A node with no Tag is skipped together with its whole subtree, because recursion
            // happens only inside the type branches below.
            if (node.Tag == null)
            {
                return;
            }

            // The branches are tested in order and the first matching is-test wins, so a Tag type
            // that matches more than one branch takes the earlier one. A Tag whose type matches
            // none of the branches does nothing, and its child nodes are not visited.
            if (node.Tag is Camera)
            {
                Camera camera = node.Tag as Camera;
                if (camera == null)
                {
                    return;
                }

                // Cameras are leaves here; child nodes under a camera node are not visited.
                SetCameraPermissionsFlag(camera);
            }
            else if (node.Tag is Device)
            {
                Device device = node.Tag as Device;

                // The device setter also handles the device's Encoders directly from the object.
                // The child-node loop then handles whatever TreeNodes sit under it, such as camera
                // nodes, through the same dispatch.
                SetDevicePermissionsFlag(device);

                foreach (TreeNode childNode in node.Nodes)
                {
                    UpdateTreeNode(childNode);
                }
            }
            else if (node.Tag is DeviceFolder)
            {
                // The folder's flag is set before its children are visited, but neither depends on
                // the other, since each one reads its own entry.
                DeviceFolder folder = node.Tag as DeviceFolder;

                SetDeviceFolderPermissionsFlag(folder);

                foreach (TreeNode childNode in node.Nodes)
                {
                    UpdateTreeNode(childNode);
                }
            }
            else if (node.Tag is Common.Server)
            {
                // Only the server's grandchildren are passed to UpdateTreeNode; its direct child
                // nodes are walked through but never dispatched themselves. A setter-backed Tag on
                // a direct child of a server node is therefore not updated from here.
                Common.Server server = node.Tag as Common.Server;

                SetServerPermissionsFlag(server);

                foreach (TreeNode childNode in node.Nodes)
                {
                    foreach (TreeNode node2 in childNode.Nodes)
                    {
                        UpdateTreeNode(node2);
                    }                    
                }
            }
            else if (node.Tag is Map)
            {
                // Maps are leaves; any child nodes under a map node are not visited.
                Map map = node.Tag as Map;

                SetMapPermissionsFlag(map);
            }
            else if (node.Tag is MapFolder)
            {
                // Map folders recurse, so nested map folders and maps at any depth are updated.
                MapFolder mapFolder = node.Tag as MapFolder;

                SetMapFolderPermissionsFlag(mapFolder);

                foreach (TreeNode childNode in node.Nodes)
                {
                    UpdateTreeNode(childNode);
                }
            }
            else if (node.Tag is Website)
            {
                // Websites are leaves here; only the website's own flag is set.
                Website website = node.Tag as Website;

                SetWebsitePermissionsFlag( website );
            }
            else if (node.Tag is WebsiteFolder)
            {
                // Website folders recurse into their children through the same dispatch.
                WebsiteFolder websiteFolder = node.Tag as WebsiteFolder;

                SetWebsiteFolderPermissionsFlag( websiteFolder );

                foreach (TreeNode childNode in node.Nodes)
                {
                    UpdateTreeNode( childNode );
                }
            }
            else if (node.Tag is AccessControlPanel)
            {
                AccessControlPanel panel = node.Tag as AccessControlPanel;

                SetAccessControlPanelPermissionsFlag(panel);
            }
            else if (node.Tag is AccessControlPanelFolder)
            {
                // Access-control folders recurse, so panel and door nodes beneath them are
                // reached.
                AccessControlPanelFolder panelFolder = node.Tag as AccessControlPanelFolder;

                SetAccessControlPanelFolderPermissionsFlag(panelFolder);

                foreach (TreeNode childNode in node.Nodes)
                {
                    UpdateTreeNode(childNode);
                }
            }
            else if (node.Tag is AccessControlDoor)
            {
                // A door node updates its Panel's flag, not anything on the door, and the door
                // node's children are not visited. When several doors share a panel, the panel is
                // simply recomputed once per door with the same result.
                AccessControlDoor door = node.Tag as AccessControlDoor;

                SetAccessControlPanelPermissionsFlag(door.Panel);
            }
            else if (node.Tag is IntrusionPanelFolder)
            {
                // Because this folder test comes before the IntrusionPanel test, moving branches
                // would only matter if one Tag type matched both checks.
                SetIntrusionPanelFolderPermissionsFlag(node.Tag as IntrusionPanelFolder);

                foreach (TreeNode childNode in node.Nodes)
                {
                    UpdateTreeNode(childNode);
                }
            }
            else if (node.Tag is IntrusionPanel)
            {
                // There is no recursion here, so IntrusionArea nodes under a panel node are
                // updated only when reached through a folder's child loop or passed in directly.
                SetIntrusionPanelPermissionsFlag(node.Tag as IntrusionPanel);
            }
            else if (node.Tag is IntrusionArea)
            {
                // An area is updated on its own entry, independent of the panel or folder above
                // it.
                IntrusionArea area = node.Tag as IntrusionArea;

                SetIntrusionAreaPermissionsFlag(area);
            }
            else if (node.Tag is NetworkSwitchDeviceFolder)
            {
                // Switch folders recurse; switch devices below them are leaves.
                SetNetworkSwitchFolderPermissionsFlag(node.Tag as NetworkSwitchDeviceFolder);

                foreach (TreeNode childNode in node.Nodes)
                {
                    UpdateTreeNode(childNode);
                }
            }
            else if (node.Tag is NetworkSwitchDevice)
            {
                // Network switch devices are leaves; no child nodes are visited.
                SetNetworkSwitchDevicePermissionsFlag(node.Tag as NetworkSwitchDevice);
            }
            else if (node.Tag is Decoder)
            {
                Decoder d = node.Tag as Decoder;

                // A decoder's DeviceInfo Tag is on the Decoder object, not on the TreeNode, which
                // already holds the Decoder itself.
                SetDecoderPermissionsFlag(d);
            }
            else if (node.Tag is DecoderFolder)
            {
                DecoderFolder folder = node.Tag as DecoderFolder;

                // Decoder folders recurse so nested folders and decoders are updated.
                SetDecoderFolderPermissionsFlag(folder);

                foreach (TreeNode childNode in node.Nodes)
                {
                    UpdateTreeNode(childNode);
                }
            }
            else if (node.Tag is PeopleCountView )
            {
                PeopleCountView view = node.Tag as PeopleCountView;

                // People-count views are leaves; their child nodes are not visited.
                SetPeopleCountViewPermissionsFlag (view);
            }
            else if (node.Tag is PeopleCountViewFolder)
            {
                PeopleCountViewFolder folder = node.Tag as PeopleCountViewFolder;

                // The folder is looked up by FolderId inside its setter; then its children are
                // dispatched.
                SetPeopleCountViewFolderPermissionsFlag (folder);

                foreach (TreeNode childNode in node.Nodes)
                {
                    UpdateTreeNode (childNode);
                }
            }
            else if (node.Tag is Speaker)
            {
                Speaker speaker = node.Tag as Speaker;

                // Speakers are leaves; child nodes under a speaker node are not visited.
                SetSpeakerPermissionsFlag (speaker);
            }
            else if (node.Tag is SpeakerFolder)
            {
                SpeakerFolder folder = node.Tag as SpeakerFolder;

                // Speaker folders recurse, so nested folders and speakers are updated.
                SetSpeakerFolderPermissionsFlag (folder);

                foreach (TreeNode childNode in node.Nodes)
                {
                    UpdateTreeNode (childNode);
                }
            }
            else if (node.Tag is ParkingZone)
            {
                ParkingZone z = node.Tag as ParkingZone;
                // Parking zones are leaves and this is the last branch, so a Tag type that matches
                // none of the tests above falls through with no update.
                SetParkingZonePermissionsFlag(z);
            }
        }
    }
}
