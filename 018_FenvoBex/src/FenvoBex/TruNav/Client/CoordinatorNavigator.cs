/*
 * Handles the main navigation tree's parking zone and speaker actions, linking tree callbacks to
 * the data store, the permission checks and the hardware layer. A typical action checks access or
 * asks the user through a dialog, writes the change to Builder.CoordinatorDataStore, then mirrors
 * it in the tree through _navigator; most parking zone actions also add an audit entry. Populating
 * parking zones and speaker folders walks the stored objects and adds only those the current user
 * may see, and speaker folders recurse so that each folder node receives its speakers and then its
 * subfolders. Speakers are connected or refreshed through Builder.CoordinatorHal, and their
 * digital outputs are kept as JSON in Settings so they can be triggered later by title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.Xml.Serialization;
using System.Text.Json;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Class used to hold all the navigation behaviour of the main navigation tree.
    /// </summary>
    public partial class CoordinatorNavigator
    {
        bool _retrievingDecoderConfiguration = false;
        FormDecoderConfigureScene formDecoderSceneConfig;
        FormAccessControlOutputs _formAccessControlOutputs;
        FormAccessControlActions _formAccessControlActions;
        FormDevicesImportAddressBookError _formDevicesImportAddressBookError;
        OpenFileDialog openMapDlg;

        TreeNode treeNodeGroups;
        TreeNode treeNodeUsers;
        TreeNode treeNodeDevices;
        TreeNode treeNodeMaps;
        TreeNode treeNodeWebsites;
        TreeNode treeNodeAccessControlPanels;
        TreeNode treeNodeInstrusionPanels;
        TreeNode treeNodeNetworkSwitches;
        TreeNode treeNodeLogicalViews;
        TreeNode treeNodeDecoders;
        TreeNode treeNodePeopleCounting;
        /// <summary>
        /// Set by both parameterless parking zone populate methods from
        /// _navigator.ParkingZoneAdd(); the private populate overload uses it as the parent when it
        /// is given null.
        /// </summary>
        TreeNode treeNodeParkingZone; 
        /// <summary>
        /// Root of the speaker section. A parent node equal to this one means a top-level folder or
        /// speaker, so Parent or Folder becomes null, and AddSpeakerSilently falls back to it when
        /// the parent is null.
        /// </summary>
        TreeNode treeNodeSpeakers;
        /// <summary>
        /// Tree wrapper that handles every node add, update, delete and selection in this file.
        /// Data store changes are mirrored on it, usually right after the store call.
        /// </summary>
        Navigator _navigator;
        public FormDigitalOutput _formDigitalOutput;
        FormDeviceProperties formDeviceProperties;
        bool _showDiagnosticsDialog = false;
        EvsaNia.FormDeviceDiagnostics _formDiagnostics;
        bool _retrievingDeviceConfiguration = false;
        FormDevicesFirmwareUpload _formServerFirmwareUploadDevice;
        EvsaNia.FormDiskAnalysis _formDiskAnalysis;
        EvsaNia.FormEncoderConfiguration _encoderConfigurationForm;
        EvsaNia.FormDeviceAdd _formDeviceAdd;
        OpenFileDialog _openFileDialogExportedVideoFile;
        CoordinatorDeviceManagement _coordinatorDeviceManagement;
        
        FormDevicesFirmwareUpload _formDevicesFirmwareUploadBulk;

        FormDevicesConfigureBulk _formDeviceConfigureBulk;

        bool _showDeactivatedUsers = false;

		#region Parking Zone

		/// <summary>
		/// Creates the parking zone root through the navigator, then fills it with the zones the
		/// user may view, passing false so that cameras are not added under them.
		/// </summary>
		public void ParkingZonePopulate()
        {
            treeNodeParkingZone = _navigator.ParkingZoneAdd();
            ParkingZonePopulate(treeNodeParkingZone, false);
        }
        /// <summary>
        /// Same as ParkingZonePopulate() except that zones are added with their cameras and the new
        /// root node is returned to the caller.
        /// </summary>
        public TreeNode ParkingZoneNodeAdd()  // Fix for Void method returning null issue. OPSD4998
        {
            treeNodeParkingZone = _navigator.ParkingZoneAdd();
            // Passing null works only because treeNodeParkingZone was assigned on the line above,
            // and the overload falls back to it.
            ParkingZonePopulate(null,true);
            return treeNodeParkingZone;
        }
        /// <summary>
        /// Populates the parking zones under the parent node.
        /// </summary>
        /// <param name="parrentNode"></param>
        private void ParkingZonePopulate(TreeNode parrentNode, bool isCamerasRequired = true)
        {
            // A null parent means the section root, so a caller must set treeNodeParkingZone
            // before calling with null.
            if (parrentNode == null)
                parrentNode = treeNodeParkingZone;

            foreach (ParkingZone zone in Builder.CoordinatorDataStore.ParkingZones)
            {
                // Zones the current user cannot view are left out of the tree only; they stay in
                // the data store.
                if (this.IsParkingZoneViewAccessibleToUser(zone))
                {
                    _navigator.ParkingZoneAdd(zone, parrentNode, isCamerasRequired);
                }
            }
        }
        /// <summary>
        /// Adds the parking zone to the parent node.
        /// </summary>
        /// <param name="view">The parking zone to add.</param>
        /// <param name="parrentNode">The parent node for the parking zone.</param>
        private void ParkingZoneAdd(ParkingZone view, TreeNode parrentNode)
        {
            // Single-zone version of the populate loop. It always adds cameras and silently skips
            // zones the user cannot view.
            if (!IsParkingZoneViewAccessibleToUser(view))
            {
                return;
            }
            _navigator.ParkingZoneAdd(view, parrentNode,true);
        }
        /// <summary>
        /// Defines what happens when the user attempts to add a new parking zone (but has not yet specified any option).
        /// </summary>
        /// <param name="node"></param>
        public void Navigator_ParkingZoneAdd(TreeNode node)
        {
            // The form is disposed by the using block. The duplicate-title handler is attached
            // before ShowDialog so the dialog can check names against the stored zones.
            using (FormParkingZoneViewConfigure FParkingZone = new FormParkingZoneViewConfigure())
            {
                FParkingZone.ParkingZoneViewIsTitleDuplicate += new FormParkingZoneViewConfigure.BoolHandler(FormParkingZoneConfigure_IsTitleDuplicate);
                if (FParkingZone.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Even after OK, a null zone means nothing is stored, added or audited.
                ParkingZone zone = FParkingZone.ParkingZone;
                if (zone == null)
                {
                    return;
                }
                // The zone is stored first, then added to the tree under the clicked node, then
                // audited.
                Builder.CoordinatorDataStore.ParkingZoneAdd(zone);
                _navigator.ParkingZoneAdd(zone, node, true);
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ParkingZoneView, zone.Title, CoordinatorText.GetText(TextId.AuditParkingViewAdded));
            }
        }

        public void Navigator_ParkingZoneViewUpdate(TreeNode node)
        {
            // Only nodes tagged with a ParkingZone are handled; any other tag returns without a
            // message.
            ParkingZone zone = node.Tag as ParkingZone;
            if (zone == null)
            {
                return;
            }

            // Snapshot taken before the dialog receives the zone, so that Compare can afterwards
            // decide whether anything needs saving and auditing.
            ParkingZone existingParkingZone = zone.Copy();
            using (FormParkingZoneViewConfigure FParkingZone = new FormParkingZoneViewConfigure())
            {
                // The form receives the current title. FormParkingZoneConfigure_IsTitleDuplicate
                // on its own would also match this zone's own stored title, because it checks
                // every stored zone.
                FParkingZone.currentTitle = zone.Title;
                FParkingZone.ParkingZoneViewIsTitleDuplicate += new FormParkingZoneViewConfigure.BoolHandler(FormParkingZoneConfigure_IsTitleDuplicate);
                FParkingZone.ParkingZone = zone;
                if (FParkingZone.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                zone = FParkingZone.ParkingZone;
                if (zone == null)
                {
                    CoordinatorLogging.LogError(new Exception(CoordinatorText.GetText(TextId.ErrorRetrieveMapViewSetting)));
                    return;
                }

                // An unchanged zone skips the tree refresh, the store update and the audit entry.
                // When something changed, the tree is refreshed before the store here.
                if (!zone.Compare(existingParkingZone))
                {
                    _navigator.ParkingZoneUpdate(zone);
                    Builder.CoordinatorDataStore.ParkingZoneUpdate(zone);
                    Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ParkingZoneView, zone.Title, CoordinatorText.GetText(TextId.AuditMapViewChanged));
                }
            }
        }

        public void Navigator_ParkingZoneDelete(TreeNode node)
        {
            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show(CoordinatorText.GetText(TextId.AreYouSureYouWMapte), CoordinatorText.GetText(TextId.AreYouSureDelete), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            ParkingZone zone = node.Tag as ParkingZone;
            // ParkingZoneDelete removes the zone's logical events, then the stored zone, then its
            // tree node; the audit entry is written afterwards using the title still held by the
            // object.
            ParkingZoneDelete(zone);
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ParkingZoneView, zone.Title, CoordinatorText.GetText(TextId.AreYouSureDelete));
        }
        public void Navigator_ParkingZoneReport(TreeNode node)
        {
            ParkingZone zone = node.Tag as ParkingZone;
            // The report dialog is modal, so the audit entry is written only after it closes.
            ParkingZoneReport(zone);
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ParkingZoneView, zone.Title, CoordinatorText.GetText(TextId.AuditMapViewClearAlerts));
        }

        /// <summary>
        /// Called after the node has been moved in the tree. Only the store update and the audit
        /// are done here, and the node argument is not read.
        /// </summary>
        public void Navigator_ParkingZoneViewMoved(TreeNode node, ParkingZone zone)
        {
            Builder.CoordinatorDataStore.ParkingZoneUpdate(zone);
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ParkingZoneView, zone.Title, CoordinatorText.GetText(TextId.AuditMapViewChanged));
        }

        /// <summary>
        /// Access means at least one display permission for this zone id is Allowed. For example, a
        /// dictionary holding one Denied and one Allowed entry gives true, while all Denied gives
        /// false.
        /// </summary>
        public bool UserHasAccessToParkingZone(ParkingZone zone)
        {
            if (zone == null)
            {
                return false;
            }
            // The null-conditional makes a missing permission set for the zone id come through as
            // null, which is treated as no access.
            Dictionary<PermissionCodeEnum, AuthorizationCodeEnum> permissions = Builder.CoordinatorPermissions.CurrentUserPermissions.GetDisplayPermissions(DirectoryNodeType.ParkingZone, zone.ParkingZoneId)?.GetDictionary();
            if (permissions == null)
            {
                return false;
            }
            return permissions.ContainsValue(AuthorizationCodeEnum.Allowed);
        }

        /// <summary>
        /// Removes from every stored zone the parking cameras whose device address matches the
        /// given device, then saves and redraws only the zones that were affected.
        /// </summary>
        public void ParkingZoneDeleteDevice(Device device)
        {
            Dictionary<ParkingZone, List<ParkingCamera>> parkingCamerasInDevice = ParkingCamerasInDevice(device);
            // When no zone refers to the device, nothing is saved or redrawn.
            if (parkingCamerasInDevice.Count == 0)
            {
                return;
            }
            foreach (ParkingZone parkingZone in parkingCamerasInDevice.Keys)
            {
                // The loop walks the list built by ParkingCamerasInDevice, not ParkingCameras
                // itself, so removing from ParkingCameras does not disturb the enumeration.
                foreach (ParkingCamera parkingCamer in parkingCamerasInDevice[parkingZone])
                {
                    parkingZone.ParkingCameras.Remove(parkingCamer);
                }
                Builder.CoordinatorDataStore.ParkingZoneUpdate(parkingZone);
                this._navigator.ParkingZoneUpdate(parkingZone);
            }
        }

        public void ParkingZoneDelete(ParkingZone zone)
        {
            // Order: logical events linked to the zone are removed from settings, then the store
            // record, then the tree node.
            Builder.CoordinatorSettings.LogicalEventDelete(zone);
            Builder.CoordinatorDataStore.ParkingZoneDelete(zone);
            _navigator.ParkingZoneDelete(zone);
        }

        public void ParkingZoneReport(ParkingZone zone)
        {
            // The report form is built for this one zone and disposed when the modal dialog
            // closes.
            using (FormAnprReports reportForm = new FormAnprReports(zone))
            {
                reportForm.ShowDialog();
            }
        }

        /// <summary>
        /// Cameras are matched by device Address, not by object identity, so a camera whose Device
        /// is another instance with the same address still counts. Zones without a match get no
        /// entry, which makes Count the number of affected zones.
        /// </summary>
        private Dictionary<ParkingZone, List<ParkingCamera>> ParkingCamerasInDevice(Device device)
        {
            Dictionary<ParkingZone, List<ParkingCamera>> parkingCamerasOfParkingView = new Dictionary<ParkingZone, List<ParkingCamera>>();
            foreach (ParkingZone parkingZone in Builder.CoordinatorDataStore.ParkingZones)
            {
                List<ParkingCamera> parkingCameras = new List<ParkingCamera>();
                foreach (ParkingCamera parkingCameraItem in parkingZone.ParkingCameras)
                {
                    if (parkingCameraItem.Camera.Device.Address == device.Address)
                    {
                        parkingCameras.Add(parkingCameraItem);
                    }
                }
                if (parkingCameras.Count > 0)
                {
                    parkingCamerasOfParkingView.Add(parkingZone, parkingCameras);
                }
            }
            return parkingCamerasOfParkingView;
        }
        private bool FormParkingZoneConfigure_IsTitleDuplicate(string Title)
        {
            foreach (ParkingZone zone in Builder.CoordinatorDataStore.ParkingZones)
            {
                // Both titles are trimmed and compared ignoring case, so " Zone A" and "zone a"
                // count as duplicates.
                if (String.Compare(Title.Trim(), zone.Title.Trim(), true) == 0)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// True only when the device has at least one camera with
        /// SupportAutoNumberPlateRecognitionV2 set. A null device, or one with no cameras, gives
        /// false.
        /// </summary>
        public bool IsDeviceSupportsParkingZone(Device device)
        {
            if (device == null)
            {
                return false;
            }
            if (device.Cameras.Count == 0)
            {
                return false;
            }
            if (device.Cameras.Count > 0)
            {
                foreach (Camera camera in device.Cameras)
                {
                    if (camera.Capabilities.SupportAutoNumberPlateRecognitionV2)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Refreshes the tree only; the data store is not touched.
        /// </summary>
        public void ParkingZoneUpdate(ParkingZone zone)
        {
            _navigator.ParkingZoneUpdate(zone);
        }
        #endregion

        #region Speaker Folders and Speakers

        /// <summary>
        /// Defines what happens when the user attempts to add a speaker folder to the main navigation tree.
        /// </summary>
        /// <param name="node"></param>
        public void Navigator_SpeakersAddFolder(TreeNode parentNode)
        {
            // make sure the user is authorised for speaker folders
            if (!Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.SpeakerFolder, 0, PermissionCodeEnum.ViewFolder))
            {
                // Without ViewFolder on the section-level check (folder id 0), the action does
                // nothing.
                return;
            }
            // Creating the folder stores it and reapplies permissions before its node exists. The
            // new node is then added under the clicked parent.
            SpeakerFolder speakerFolder = SpeakerFolderAdd(parentNode);
            TreeNode speakerFolderNode = _navigator.SpeakerFolderAdd(parentNode, speakerFolder);
            // The parent is expanded first so the new node is visible when label editing starts on
            // it.
            parentNode.Expand();
            _navigator.SelectedNode = speakerFolderNode; // activate edit mode for the new folder
            _navigator.SelectedNode.BeginEdit();
        }

        private SpeakerFolder SpeakerFolderAdd(TreeNode parentNode)
        {
            // A parent equal to the speaker root gives a top-level folder with a null Parent.
            // Otherwise the parent node's tag is used as the parent, and a tag that is not a
            // SpeakerFolder also gives null.
            SpeakerFolder parentSpeakerFolder = (parentNode == treeNodeSpeakers) ? null : (parentNode.Tag as SpeakerFolder);
            SpeakerFolder speakerFolder = new SpeakerFolder();
            speakerFolder.Parent = parentSpeakerFolder;
            speakerFolder.Title = this.GetNextAvailableSpeakerFolderTitle();
            Builder.CoordinatorDataStore.SpeakerFolderAdd(speakerFolder);
            // This runs after the store add, so the new folder exists when permissions are applied
            // to all folders.
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
            return speakerFolder;
        }

        /// <summary>
        /// Adds the speaker folder to the parent tree node.
        /// </summary>
        /// <param name="speakerFolder">the speaker folder to add.</param>
        /// <param name="parentNode">the parent node for the speaker folder.</param>
        private void SpeakerFolderAdd(SpeakerFolder speakerFolder, TreeNode parentNode)
        {
            // The folder is shown if the user may view it, or may view any speaker it holds. A
            // folder without ViewFolder can still appear because of an accessible speaker.
            if (!(IsAnySpeakerAccessibleToUser(speakerFolder) || Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.SpeakerFolder, speakerFolder.Id, PermissionCodeEnum.ViewFolder)))
            {
                return; // speaker folder not accessible to the current user
            }

            _navigator.SpeakerFolderAdd(parentNode, speakerFolder);
        }

        /// <summary>
        /// Generates the next default speaker folder title based on existing system settings.
        /// </summary>
        /// <returns></returns>
        private string GetNextAvailableSpeakerFolderTitle()
        {
            // Tries the localized folder word followed by 1, 2 and so on up to 9999, and returns
            // the first title not in use. For example, with "Folder 1" and "Folder 3" taken it
            // returns "Folder 2". If all 9999 are taken, it throws.
            int maxFolders = 10000;
            for (int folderIndex = 1; folderIndex < maxFolders; folderIndex++)
            {
                string title = CoordinatorText.GetText(TextId.Folder) + " " + folderIndex.ToString();
                if (!Builder.CoordinatorDataStore.SpeakerFolderTitleExists(title))
                {
                    return title;
                }
            }
            throw new Exception(CoordinatorText.GetText(TextId.CannotGenerateTitleSpeakerFolder));
        }

        /// <summary>
        /// Populates the speaker folders for the parent node.
        /// </summary>
        /// <param name="parentNode"></param>
        protected void SpeakerFoldersAdd(TreeNode parentNode)
        {
            // The parent folder is read before parentNode is replaced. A null node therefore means
            // top-level folders (null parent folder) placed under the navigator's speaker root.
            SpeakerFolder parentSpeakerFolder = (parentNode == null) ? null : parentNode.Tag as SpeakerFolder;
            if (parentNode == null)
            {
                parentNode = _navigator.TreeNodeSpeakers;
            }
            var nodes = Builder.CoordinatorDataStore.SpeakerFolderGetChildren(parentSpeakerFolder);
            foreach (var folder in nodes)
            {
                // Each child goes through the access-checking overload, which recurses back into
                // this method for its own children.
                SpeakerFoldersAdd(folder, parentNode);
            }
        }

        /// <summary>
        /// Populates the speaker folders in the parent node.
        /// </summary>
        /// <param name="speakerFolder"></param>
        /// <param name="parentNode"></param>
        private void SpeakerFoldersAdd(SpeakerFolder speakerFolder, TreeNode parentNode)
        {
            // When this check fails, neither the folder's speakers nor its subfolders are added by
            // this call.
            if (!(IsAnySpeakerAccessibleToUser(speakerFolder) || Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.SpeakerFolder, speakerFolder.Id, PermissionCodeEnum.ViewFolder)))
            {
                return; // speaker not accessible to the current user
            }

            TreeNode nodeFolder = _navigator.SpeakerFolderAdd(parentNode, speakerFolder);
            // Speakers are added to the new folder node before its child folders are walked.
            SpeakersAdd(nodeFolder);
            SpeakerFoldersAdd(nodeFolder);
        }

        /// <summary>
        /// Same steps as Navigator_SpeakersAddFolder, but without the section-level ViewFolder
        /// check.
        /// </summary>
        public void Navigator_SpeakerFolderAddFolder(TreeNode parentNode)
        {
            SpeakerFolder speakerFolder = SpeakerFolderAdd(parentNode);
            TreeNode speakerFolderNode = _navigator.SpeakerFolderAdd(parentNode, speakerFolder);
            parentNode.Expand();
            _navigator.SelectedNode = speakerFolderNode; // activate edit mode for the new folder
            _navigator.SelectedNode.BeginEdit();
        }

        public void Navigator_SpeakerFolderDeleteFolder(TreeNode node)
        {
            var dialogTitle = CoordinatorText.GetText(TextId.DeleteSpeakerFolder);
            if (MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.DeleteSpeakerFolderQuestion)), dialogTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // Speakers in the folder and in all of its subfolders are handled first, then the
            // folder is removed from the store and from the tree.
            SpeakerFolderDelete(node);
        }

        public void Navigator_SpeakerFolderDeleteFolders(List<TreeNode> nodes)
        {
            var dialogTitle = CoordinatorText.GetText(TextId.DeleteSpeakerFolder);
            if (MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.DeleteSpeakerFoldersQuestion)), dialogTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // Iterates over a copy of the list. One confirmation covers every folder in it.
            foreach (TreeNode node in nodes.ToArray())
            {
                SpeakerFolderDelete(node);
            }
        }

        private void SpeakerFolderDelete(TreeNode node)
        {
            SpeakerFolder speakerFolder = node.Tag as SpeakerFolder;
            // Speakers are processed recursively before the folder record is deleted.
            SpeakerFolderDeleteSpeakers(speakerFolder);
            Builder.CoordinatorDataStore.SpeakerFolderDelete(speakerFolder);
            _navigator.SpeakerFolderDelete(node);
        }

        private void SpeakerFolderDeleteSpeakers(SpeakerFolder speakerFolder)
        {
            // For each speaker in this folder, the map entry is removed and an audit entry
            // written, then the device manager drops its address. After that, the same runs for
            // every child folder, depth first.
            foreach (Speaker speaker in Builder.CoordinatorDataStore.SpeakersGetInFolder(speakerFolder))
            {
                SpeakerRemove(speaker);
                DeviceManager.Builder.CoordinatorDeviceManager.RemoveFromTruNavList(speaker.Address);
            }

            foreach (SpeakerFolder childSpeakerFolder in Builder.CoordinatorDataStore.SpeakerFolderGetChildren(speakerFolder))
            {
                this.SpeakerFolderDeleteSpeakers(childSpeakerFolder);
            }
        }

        private void SpeakerRemove(Speaker speaker)
        {
            Builder.CoordinatorMap.Speaker_Delete(speaker);
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.Speaker, speaker.Address, string.Format(CoordinatorText.GetText(TextId.AuditEventDeleteEA), speaker.Title));
        }
        /// <summary>
        /// Returns the text the node should show: the new name as processed by NodeTextEdited with
        /// 50 as its last argument, or the original title when the store rejects the new one as a
        /// duplicate.
        /// </summary>
        public string Navigator_SpeakerFolderTitleEdited(TreeNode node, SpeakerFolder folder, string newName)
        {
            string originalName = folder.Title;
            folder.Title = this.NodeTextEdited(node, folder.Title, newName, 50);
            // No change, or a change only in letter case, is not saved. For example, renaming
            // "Folder 1" to "FOLDER 1" returns the edited title without calling
            // SpeakerFolderUpdate, although folder.Title already holds it in memory.
            if (originalName.Equals(folder.Title, StringComparison.InvariantCultureIgnoreCase))
            {
                return folder.Title;
            }
            try
            {
                Builder.CoordinatorDataStore.SpeakerFolderUpdate(folder);
                return folder.Title;
            }
            catch (DuplicateTitleException)
            {
                // The in-memory title is rolled back so the object and the returned node text
                // match the stored title again.
                folder.Title = originalName;
                string dialogTitle = CoordinatorText.GetText(TextId.InvalidSpeakerFolderTitle);
                MessageBox.Show(CoordinatorText.GetText(TextId.SpeakerFolderTitleExists), dialogTitle);
                return folder.Title;
            }
        }

        /// <summary>
        /// The node has already been moved in the tree. The store records the folder's new
        /// position, and permissions are then reapplied across all folders.
        /// </summary>
        public void Navigator_SpeakerFolderMoved(TreeNode node, SpeakerFolder spFolder)
        {
            Builder.CoordinatorDataStore.SpeakerFolderUpdate(spFolder);
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
        }

        /// <summary>
        /// Displays the add Speaker form when the user right clicks to add a speaker and selects the AddSpeaker Server Menu option.
        /// The speaker form allows the user to manually add a speaker to the tree.
        /// When the user manually adds a speaker the speaker must be pre-built to be in the correct format in before the speaker object is returned to this form.
        /// </summary>
        /// <param name="parentNode"></param>
        /// <returns></returns>
        public TreeNode AddSpeakerManually(TreeNode parentNode)
        {
            // Without a parent node, no dialog is shown and nothing is added.
            if (parentNode == null)
            {
                return null;
            }

            // display form that allow the user to add the speaker
            using (FormAddSpeaker formAddSpeaker = new FormAddSpeaker(null))
            {
                if (formAddSpeaker.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }

                // Fields the dialog does not collect get fixed values: Model and Manufacturer come
                // from localized text, SerialNumber and FirmwareVersion are a single space, and
                // MacAddress is empty. Folder is null when adding at the speaker root.
                Speaker speaker = new Speaker()
                {
                    Title = formAddSpeaker.SpeakerTitle,
                    Type = DeviceType.Speaker,
                    Folder = (parentNode == treeNodeSpeakers) ? null : (parentNode.Tag as SpeakerFolder),
                    Address = formAddSpeaker.SpeakerAddress,
                    Port = formAddSpeaker.SpeakerPort,
                    UserName = formAddSpeaker.UserName,
                    Password = formAddSpeaker.Password,
                    Model = CoordinatorText.GetText(TextId.GenericAlarmIO),
                    SerialNumber = " ",
                    FirmwareVersion = " ",
                    Manufacturer = CoordinatorText.GetText(TextId.Axis),
                    MacAddress = string.Empty,
                };
                return AddSpeakerSilently(parentNode, speaker);
            }
        }
        private TreeNode AddSpeakerSilently(TreeNode parentNode, Speaker speaker)
        {
            // Order: access check, duplicate-title check, connect, tree add and select, then store
            // add. A failed connect is reported inside SpeakerConnect but does not stop the
            // speaker from being added.
            if (!this.IsSpeakerAccessibleToUser(speaker))
            {
                return null; // speaker not accessible to the current user
            }
            if (parentNode == null)
            {
                parentNode = treeNodeSpeakers;
            }
            // Returning null here means nothing has been added to the tree or the store.
            if (Builder.CoordinatorDataStore.SpeakerTitleExists(speaker.Title))
            {

                string dialogTitle = CoordinatorText.GetText(TextId.InvalidTitle);
                MessageBox.Show(CoordinatorText.GetText(TextId.SpeakerWithThisTitleExists), dialogTitle);
                return null;
            }
            SpeakerConnect(speaker);
            TreeNode treeNode = _navigator.SpeakerAdd(parentNode, speaker, false);
            parentNode.Expand();
            _navigator.SelectedNode = treeNode;
            Builder.CoordinatorDataStore.SpeakerAdd(speaker);
            return treeNode;

        }


        /// <summary>
        /// Connects synchronously with a wait cursor and status messages, marks the speaker
        /// connected, then copies its digital outputs into Settings as JSON and points each output
        /// back at the speaker. Any exception is logged and shown, and IsConnected is then left as
        /// it was.
        /// </summary>
        private void SpeakerConnect(Speaker speaker)
        {

            try
            {
                // make sure we are allowed to view it
                if (!IsSpeakerAccessibleToUser(speaker))
                {
                    return;  // speaker not accessible to the current user
                }
                UseWaitCursor = true;
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.PleaseWaitSpeakerOperation));
                Builder.CoordinatorHal.ConnectSync(speaker);
                speaker.IsConnected = true;
                UseWaitCursor = false;
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.SpeakerOperationComplete));
                if (speaker.DigitalOutputs != null)
                {
                    // Settings keeps the JSON form of the outputs, which SpeakerPlayRelayOutputs
                    // deserializes to find an output by title. The outputs are serialized before
                    // Device is set on each of them.
                    speaker.Settings = JsonSerializer.Serialize(speaker.DigitalOutputs);
                    foreach (DigitalOutput output in speaker.DigitalOutputs)
                    {
                        output.Device = speaker;
                    }
                }
            }
            catch (Exception exception)
            {
                UseWaitCursor = false;
                string errorMessage = exception.Message;
                CoordinatorLogging.LogError(errorMessage, exception);
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.SpeakerOperationError));
                MessageBox.Show(Builder.FormMain, errorMessage, CoordinatorText.GetText(TextId.SpeakerOperationError));
            }

        }

        /// <summary>
        /// Refreshes the speaker's digital outputs from the hardware layer, serializes them again
        /// into Settings, then saves and redraws the speaker and expands its node. Unlike
        /// SpeakerConnect, this method has no try block.
        /// </summary>
        private void SpeakerGetRelayOutputs(TreeNode node)
        {
            Speaker speaker = node.Tag as Speaker;
            if (!IsSpeakerAccessibleToUser(speaker))
            {
                return; // device not accessible to the current user
            }
            Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.PleaseWaitSpeakerOperation));
            Builder.CoordinatorHal.UpdateDigitalAlarmIO(speaker);
            Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.SpeakerOperationComplete));
            if (speaker.DigitalOutputs != null)
            {
                speaker.Settings = JsonSerializer.Serialize(speaker.DigitalOutputs);

                foreach (var output in speaker.DigitalOutputs)
                {
                    output.Device = speaker;
                }

            }
            Builder.CoordinatorDataStore.SpeakerUpdate(speaker);
            _navigator.SpeakerUpdate(speaker);
            node.Expand();
        }


        /// <summary>
        /// Returns false when the user declines or the delete throws
        /// CameraNotAllowedToBeDeletedException. It returns true after a completed delete, and also
        /// after any other exception, which is logged and shown.
        /// </summary>
        private bool SpeakerDeleteSpeaker(TreeNode node)
        {
            string captionIpDelete = CoordinatorText.GetText(TextId.CaptionDeletionDontundone);
            if (MessageBox.Show(CoordinatorText.GetText(TextId.DoYouWantDevicePermanently), captionIpDelete, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }

            try
            {
                Speaker speaker = node.Tag as Speaker;
                // Removal order: store, tree, map, then logical views. After that, the open form
                // named FormConfigure, if there is one, is closed.
                Builder.CoordinatorDataStore.SpeakerDelete(speaker);
                _navigator.SpeakerDelete(speaker);
                Builder.CoordinatorMap.Speaker_Delete(speaker);
                Builder.CoordinatorNavigator.LogicalViewDeleteSpeaker(speaker);
                // close the device config window if it is open
                Form deviceConfigForm = Application.OpenForms["FormConfigure"];
                // Application.OpenForms looks forms up by Name, and null means no form with that
                // name is open.
                if (deviceConfigForm != null)
                {
                    deviceConfigForm.Close();
                }                
                return true;
            }
            catch (CameraNotAllowedToBeDeletedException CameraNotAllowedToBeDeleted)
            {
                UseWaitCursor = false;
                string dialogTitle = CoordinatorText.GetText(TextId.InvalidTitle);
                MessageBox.Show(CameraNotAllowedToBeDeleted.Message, dialogTitle);
                return false;
            }
            catch (Exception exception)
            {
                UseWaitCursor = false;
                string errorMessage = CoordinatorText.GetText(TextId.DeviceCannotBeDeleted);
                CoordinatorLogging.LogError(errorMessage, exception);
                MessageBox.Show(errorMessage);
                return true;
            }
        }

		/// <summary>
		/// The node is expected to sit under a speaker node. When the parent speaker has Settings,
		/// the stored JSON list is searched for an output whose Title equals the node text.
		/// Otherwise the node's own DigitalOutput tag is triggered on its Device. Errors are only
		/// logged.
		/// </summary>
		private void SpeakerPlayRelayOutputs(TreeNode node)
		{
			try
			{
                Speaker speaker = node.Parent.Tag as Speaker;
                if (speaker != null && speaker.Settings != null)
                {

                    List<DigitalOutput> digitalOutputs = JsonSerializer.Deserialize(speaker.Settings, typeof(List<DigitalOutput>)) as List<DigitalOutput>;
                    // Find returns the first match. For example, with two outputs titled "Output
                    // 2", only the first is triggered, and a node text with no match triggers
                    // nothing.
                    DigitalOutput digitalOutput = digitalOutputs.Find(x => x.Title == node.Text);
                    if (digitalOutput != null)
                    {
                        Builder.CoordinatorHal.TriggerDigitalOutput(speaker, digitalOutput);
                    }
                }
                else
                {
                    DigitalOutput digitalOutput = node.Tag as DigitalOutput;
                    if (digitalOutput != null)
                        Builder.CoordinatorHal.TriggerDigitalOutput(digitalOutput.Device as Device, digitalOutput);
                }

            }
            catch (Exception exception)
            {
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.SpeakerOperationError), exception);
			}
		}

        #endregion

        #region Speaker Permissions
        /// <summary>
        /// Same rule as for parking zones: a speaker is accessible when any of its display
        /// permissions is Allowed, and a null speaker or a missing permission set gives false.
        /// </summary>
        public bool UserHasAccessToSpeaker(Speaker speaker)
        {
            if (speaker == null)
            {
                return false;
            }

            Dictionary<PermissionCodeEnum, AuthorizationCodeEnum> permissions = Builder.CoordinatorPermissions.CurrentUserPermissions.GetDisplayPermissions(DirectoryNodeType.Speaker, speaker.Id)?.GetDictionary();
            if (permissions == null)
            {
                return false;
            }
            return permissions.ContainsValue(AuthorizationCodeEnum.Allowed); // user can access this device only if they have one privilege set to enabled
        }
        /// <summary>
        /// Opens the speaker's configuration page in a viewer tab rather than a dialog. The scheme
        /// is https when UseSSL is set and http otherwise, and it is formatted with the address
        /// into a localized URL template. No data store call adds the Website here; only the audit
        /// entry is written.
        /// </summary>
        public void Navigator_SpeakerConfigure(TreeNode node)
        {
            Speaker speaker = node.Tag as Speaker;
            if (speaker == null)
            {
                return;
            }
            Website website = new Website();
            website.Title = string.Format(CoordinatorText.GetText(TextId.SpeakerConfigurationb), speaker.Title, speaker.Address);
            website.Url = string.Format(CoordinatorText.GetText(TextId.HttpbSpeakerConfiguration), speaker.UseSSL ? "https" : "http", speaker.Address);
            Builder.CoordinatorViewer.SwitchToNextAvailableTab();
            Builder.CoordinatorViewer.WebsiteAdd(website, node);
            // The audit key uses IPAddress converted to a string, while the URL above uses
            // Address.
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.Speaker, Convert.ToString(speaker.IPAddress), string.Format(CoordinatorText.GetText(TextId.AuditEventChangeSpeakerF), speaker.Title));
        }
        /// <summary>
        /// A null or non-speaker tag does nothing. Access checking and error reporting happen
        /// inside SpeakerConnect, and the connected state is not saved to the store here.
        /// </summary>
        public void Navigator_SpeakerConnect(TreeNode node)
        {
            Speaker speaker = node.Tag as Speaker;
            if (speaker == null)
            {
                return;
            }
            SpeakerConnect(speaker);
        }

        #endregion
    }
}
