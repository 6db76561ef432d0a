/*
 * Handles the navigator tree's device side: building nodes for devices, decoders and their
 * sub-devices, connecting to hardware, importing address-book folders and devices, opening
 * exported video files, and starting bulk firmware and configuration tasks. Connecting goes
 * through the hardware layer first, and tree nodes are then built from the connected device, with
 * child cameras added only while it is connected. Importing first stores folders, then rewrites
 * the folder ids that imported folders and devices point to, then moves orphaned devices under one
 * new import folder before they are stored. Firmware and configuration dialogs create scheduled
 * tasks, either at once or at a date chosen in a second dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

using Common = FenvoBex.TruNav.Common;
using static FenvoBex.TruNav.Common.EffectivePermissionTreeChecks;

namespace FenvoBex.TruNav.Client
{
    using Hal = EvsaNia;
    public partial class CoordinatorNavigator
    {
        #region -- ...Get2... --

        /// <summary>
        /// Prepares a thermal camera found under a device: its capabilities are looked up by its
        /// type, and the camera count, parent link and connected flag are copied over, so the
        /// thermal unit reflects the parent's state when it was initialized.
        /// </summary>
        private void ThermalCameraInitialize(Hal.Device parentDevice, Hal.CameraThermal cameraThermal)
        {
            cameraThermal.Capabilities = Builder.CoordinatorHal.GetDeviceCapabilities(cameraThermal.Type);
            cameraThermal.CamerasFoundInDevice = cameraThermal.Cameras.Count;
            cameraThermal.ParentDevice = parentDevice;
            cameraThermal.Tag = new Common.DeviceInfo();
            // Credentials come from the parent's DeviceInfo when it has one; if the parent has no
            // Tag, the parent's connected flag is used, so a connected parent is taken to have
            // valid credentials.
            cameraThermal.IsConnected = parentDevice.IsConnected;
            //grab the connected status from the parent device
            if (parentDevice.Tag == null)
                ((Common.DeviceInfo)cameraThermal.Tag).HasValidCredentials = parentDevice.IsConnected;
            else
                ((Common.DeviceInfo)cameraThermal.Tag).HasValidCredentials = ((Common.DeviceInfo)parentDevice.Tag).HasValidCredentials;
            // Each child camera gets a fresh CameraInfo, replacing any Tag it had before.
            foreach (Hal.Camera c in cameraThermal.Cameras)
                c.Tag = new Common.CameraInfo();
        }


        /// <summary>
        /// Ensures a camera carries a CameraInfo with Settings, reusing the existing Tag when there
        /// is one, and sets the default dewarp flag only for camera numbers that are multiples of
        /// ten.
        /// </summary>
        private void PanoramicCameraSetDefaultCameraInfo(Hal.Camera camera)
        {
            Common.CameraInfo cameraInfo;
            if (camera.Tag == null)
                cameraInfo = new Common.CameraInfo();
            else
                cameraInfo = camera.Tag as Common.CameraInfo;
            // Settings may be missing on a reused CameraInfo, so it is created here before
            // IsDewarp is written.
            if (cameraInfo.Settings == null)
                cameraInfo.Settings = new Common.CameraSettings();

            //default 360 to dewarp ON
            if (camera.Number % 10 == 0)
            {
                // Example: camera number 20 passes the check and gets IsDewarp true if it is a
                // view camera or its device has a fisheye view, else false; number 21 keeps
                // whatever setting it already had.
                if (camera is Hal.CameraView)
                    cameraInfo.Settings.IsDewarp = true;
                else if (Builder.CoordinatorHal.IsPanoramicAsDeviceHasFisheyeView(camera.Device))
                    cameraInfo.Settings.IsDewarp = true;
                else
                    cameraInfo.Settings.IsDewarp = false;
            }
            // Written back even when the Tag was reused, so a camera that had no Tag now holds the
            // new CameraInfo.
            camera.Tag = cameraInfo;
        }

        #endregion -- ...Get2... --

        #region -- +Form DeviceAdd events+ --

        /// <summary>
        /// Validator for the add-device form: returns null when the title is free, or a localized
        /// message naming the clashing title. The title checked is the form's Device, not the text
        /// argument.
        /// </summary>
        private string FormDeviceAdd_IsDeviceTitleUnique(string text)
        {
            if (Builder.CoordinatorDataStore.DeviceTitleExists(_formDeviceAdd.Device))
                return String.Format(Common.CoordinatorText.GetText(Common.TextId.AddDeviceTitleAlreadyExists), _formDeviceAdd.Device.Title);
            return null;
        }

        /// <summary>
        /// Same pattern as the title check, but the clash is on address plus port, so the same
        /// address with a different port can pass, depending on the data store.
        /// </summary>
        private string FormDeviceAdd_IsDeviceAddressUnique(string text)
        {
            if (Builder.CoordinatorDataStore.DeviceAddressExists(_formDeviceAdd.Device, _formDeviceAdd.Device.Address, _formDeviceAdd.Device.Port))
                return String.Format(Common.CoordinatorText.GetText(Common.TextId.AddDeviceIPAddressAlreadyExists), _formDeviceAdd.Device.Address);
            return null;
        }

        #endregion -- +Form DeviceAdd events+ --

        #region -- ...DeviceConnect... --

        /// <summary>
        /// With no parent folder, the Add right is checked on the system-level Devices node;
        /// otherwise it is checked on the target folder's id, so folder rights can differ from the
        /// top level.
        /// </summary>
        private bool IsUserAuthorizedToAddDevice(Common.DeviceFolder parentFolder)
        {
            if (parentFolder == null)
                return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(Common.DirectoryNodeType.System, Common.SystemNodeId.Devices, Common.PermissionCodeEnum.Add);
            else
                return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(Common.DirectoryNodeType.DeviceFolder, parentFolder.Id, Common.PermissionCodeEnum.Add);
        }

        /// <summary>
        /// Builds the tree node for a newly added device under its folder, or under the root
        /// devices node when the folder is null, and returns the new device node.
        /// </summary>
        private TreeNode DeviceConnectAddDeviceToNavigator(Common.DeviceFolder parentFolder, Hal.Device device)
        {
            // -1 stands for "no folder", matching the null parent used for the top-level node.
            device.ParentFolderId = parentFolder == null ? -1 : parentFolder.Id;

            TreeNode parentNode = parentFolder == null ? treeNodeDevices : Builder.Navigator.DeviceFolderNodeFind(parentFolder.Id);
            TreeNode deviceNode = _navigator.DeviceAdd(parentNode, device);
            _navigator.DevicesExpandNode(true);

            //add cameras
            if (device.IsConnected)
            {
                // Cameras are only listed for a connected device; a disconnected device shows as a
                // node without children.
                foreach (Hal.Camera camera in device.Cameras)
                    _navigator.CameraAdd(deviceNode, camera);
            }

            // Expands the folder that holds the new node so it is visible right after adding.
            deviceNode.Parent.Expand();

            return deviceNode;
        }

        /// <summary>
        /// Decoder counterpart of the device version: same -1 rule for no folder, but no camera
        /// children are added here.
        /// </summary>
        private TreeNode DecoderConnectAddDeviceToNavigator(Common.DecoderFolder parentFolder, Hal.Decoder device)
        {
            device.ParentFolderId = parentFolder == null ? -1 : parentFolder.Id;

            TreeNode parentNode = parentFolder == null ? treeNodeDecoders : Builder.Navigator.DecoderFolderNodeFind(parentFolder.Id);
            TreeNode newDecoderNode = _navigator.DecoderAdd(parentNode, device, true);
            _navigator.DecodersExpandNode(true);

            return newDecoderNode;
        }

        /// <summary>
        /// Each encoder becomes a child node of the device, with its own cameras beneath it;
        /// nothing is added when the device is not connected.
        /// </summary>
        private void DeviceConnectEncoderAddToDevice(Hal.Device device, TreeNode deviceNode, List<Hal.Encoder> encoders)
        {
            if (device.IsConnected == false)
                return;
            foreach (Hal.Encoder encoder in encoders)
            {
                TreeNode node = _navigator.DeviceAdd(deviceNode, encoder);
                foreach (Hal.Camera camera in encoder.Cameras)
                    _navigator.CameraAdd(node, camera);
            }
        }
        /// <summary>
        /// Same structure as the encoder version: one node per panoramic unit under the device,
        /// each with its cameras, skipped entirely when the device is disconnected.
        /// </summary>
        private void DeviceConnectPanoramicCameraAddToDevice(Hal.Device device, TreeNode deviceNode, List<Hal.CameraPanoramic> panoramicCameraList)
        {
            if (device.IsConnected == false)
                return;
            foreach (Hal.CameraPanoramic panoramicCamera in panoramicCameraList)
            {
                TreeNode node = _navigator.DeviceAdd(deviceNode, panoramicCamera);
                foreach (Hal.Camera camera in panoramicCamera.Cameras)
                    _navigator.CameraAdd(node, camera);
            }
        }
        /// <summary>
        /// Multi-viewer units are added the same way: a node per unit with its cameras, only for a
        /// connected device.
        /// </summary>
        private void DeviceConnectMultiViewerCameraAddToDevice(Hal.Device device, TreeNode deviceNode, List<Hal.CameraMultiViewer> multiViewers)
        {
            if (device.IsConnected == false)
                return;
            foreach (Hal.CameraMultiViewer multiViewer in multiViewers)
            {
                TreeNode node = _navigator.DeviceAdd(deviceNode, multiViewer);
                foreach (Hal.Camera camera in multiViewer.Cameras)
                    _navigator.CameraAdd(node, camera);
            }
        }

        /// <summary>
        /// Thermal units follow the same rule; ThermalCameraInitialize is the separate step that
        /// fills in their state.
        /// </summary>
        private void DeviceConnectThermalCameraAddToDevice(Hal.Device device, TreeNode deviceNode, List<Hal.CameraThermal> cameraThermals)
        {
            if (device.IsConnected == false)
                return;
            foreach (Hal.CameraThermal cameraThermal in cameraThermals)
            {
                TreeNode node = _navigator.DeviceAdd(deviceNode, cameraThermal);
                foreach (Hal.Camera camera in cameraThermal.Cameras)
                    _navigator.CameraAdd(node, camera);
            }
        }

        /// <summary>
        /// Connects synchronously, so the UI waits; on success every camera is marked online and
        /// every encoder connected, since those flags are not set here by the connect call itself.
        /// </summary>
        private void DeviceConnect(Hal.Device device)
        {
            try
            {
                UseWaitCursor = true;
                Builder.FormMain.ShowStatusMessage(Common.CoordinatorText.GetText(Common.TextId.Connecting)); //"Connecting...");
                // Blocks until the device answers or throws; the steps after it run only after a
                // successful connect.
                Builder.CoordinatorHal.ConnectSync(device);

                foreach (Hal.Camera camera in device.Cameras)
                    camera.IsOnline = true;
                // The Count check only guards an empty loop, which would do nothing anyway.
                if (device.Encoders.Count > 0)
                {
                    foreach (Hal.Encoder enc in device.Encoders)
                        enc.IsConnected = true;
                }
                UseWaitCursor = false;
                Builder.FormMain.ShowStatusMessage(Common.CoordinatorText.GetText(Common.TextId.Connected));//"Connected");
            }
            catch (NotSupportedException)
            {
                // A device type that cannot connect is marked disconnected and its node refreshed,
                // with no error shown and no exception passed on.
                device.IsConnected = false;
                this.Navigator.DeviceUpdate(device);
            }
            catch (Exception ex)
            {
                // Any other failure is logged, shown in the status bar and in a message box, then
                // rethrown so the caller can stop whatever it was doing after the connect.
                UseWaitCursor = false;
                string msg = ex.Message;
                Common.CoordinatorLogging.LogError(msg, ex);
                Builder.FormMain.ShowStatusMessageError(Common.CoordinatorText.GetText(Common.TextId.ConnectFailed)); //"Connect failed");
                MessageBox.Show(Builder.FormMain, msg, Common.CoordinatorText.GetText(Common.TextId.ConnectFailed)); //"Connect failed");
                throw ex;
            }
        }

        /// <summary>
        /// Decoder version of the connect step: it changes no camera or encoder flags and swallows
        /// all failures after logging them, so callers are never interrupted by an exception.
        /// </summary>
        private void DecoderConnect(Hal.Device device)
        {
            try
            {
                Builder.FormMain.ShowStatusMessage(Common.CoordinatorText.GetText(Common.TextId.Connecting)); //"Connecting...");
                Builder.CoordinatorHal.ConnectSync(device);
                Builder.FormMain.ShowStatusMessage(Common.CoordinatorText.GetText(Common.TextId.Connected)); //"Connected");
            }
            catch (NotSupportedException)
            {
                // The cast yields null when the device is not a Decoder, and that null is what
                // DecoderUpdate receives.
                device.IsConnected = false;
                this.Navigator.DecoderUpdate(device as Hal.Decoder);
            }
            catch (Exception ex)
            {
                Common.CoordinatorLogging.LogError(ex.Message, ex);
                Builder.FormMain.ShowStatusMessageError(Common.CoordinatorText.GetText(Common.TextId.ConnectFailed)); //"Connect failed");
            }
        }

        #endregion -- DeviceConnect... --

        #region -- ...RepopulateDeviceTree --

        /// <summary>
        /// Clears the child nodes but keeps the existing root devices node, then adds folders
        /// before devices from the top level (null); it needs treeNodeDevices to have been created
        /// by PopulateDevices first.
        /// </summary>
        public void RepopulateDeviceTree()
        {
            treeNodeDevices.Nodes.Clear();
            DeviceFoldersAdd(null);
            DevicesAdd(null);
        }

        /// <summary>
        /// First-time build: creates the root devices node, fills it the same way as
        /// RepopulateDeviceTree, then expands it.
        /// </summary>
        public void PopulateDevices()
        {
            treeNodeDevices = _navigator.DevicesNodeAdd();
            DeviceFoldersAdd(null);
            DevicesAdd(null);
            treeNodeDevices.Expand();
        }

        #endregion -- RepopulateDeviceTree --

        #region -- tasks ---

        public void Navigator_DevicesAddDeviceManually(TreeNode node)
        {
            // Update repaints the main form so the menu or tree is redrawn before the dialog work
            // starts.
            Builder.FormMain.Update();
            DeviceConnectAddNew(null);
        }

        public void Navigator_DevicesAddDeviceFromList(TreeNode node)
        {
            // Resolves the folder behind the clicked node, then goes on through the folder
            // overload.
            Builder.FormMain.Update();
            Common.DeviceFolder parentFolder = _navigator.DeviceFolderGet(node);
            Navigator_DevicesAddDeviceFromList(parentFolder);
        }
        /// <summary>
        /// After the permission check, opens the discovery dialog limited to recorders; the chosen
        /// folder id, or -1 for the top level, is passed on so found devices land in that folder.
        /// </summary>
        public void Navigator_DevicesAddDeviceFromList(Common.DeviceFolder parentFolder)
        {
            if (UserHasPermissionToAddDevices(parentFolder) == false)
                return;
            using (DeviceManager.FormDeviceDiscovery formDiscovery = new DeviceManager.FormDeviceDiscovery())
            {
                formDiscovery.ClearGridSelection();
                formDiscovery.ShowFullView = false;

                formDiscovery.FilterDevice = DeviceManager.DeviceType.Recorder;
                formDiscovery.FolderId = parentFolder == null ? -1 : parentFolder.Id;

                formDiscovery.ShowDialog(Builder.FormMain);
            }
        }


        /// <summary>
        /// Asks for credentials for one discovered device. Returns true on OK, after writing the
        /// entered username and password back into the device; on cancel it returns false and
        /// leaves the device unchanged.
        /// </summary>
        private bool DiscoveredDevicePasswordPrompt(Hal.Device device, int count, out bool storedUseSSL, out bool reusePassword)
        {
            // Both out values start false so every return path has them set, including cancel.
            reusePassword = false;
            storedUseSSL = false;
            using (DeviceManager.FormUserCredentials prompt = new DeviceManager.FormUserCredentials())
            {
                // The save-password choice is offered only when more than one device is being
                // added, so one set of credentials can be reused for the rest.
                prompt.EnableSavePassword = count > 1;
                // The prompt works on its own Device type, so the fields it shows are copied over,
                // including the model derived from the serial number.
                DeviceManager.Device _device = new DeviceManager.Device();
                _device.IPAddress = device.Address;
                _device.SerialNumber = device.SerialNumber;
                _device.MacAddress = device.MacAddress;
                _device.Username = device.UserName;
                _device.Password = device.Password;
                _device.UseSSL = device.UseSSL;
                _device.Model = DeviceManager.Builder.CoordinatorDeviceManager.GetModelFromSerialNumber(device.SerialNumber);
                prompt.Device = _device;
                if (prompt.ShowDialog(Builder.FormMain) == DialogResult.OK)
                {
                    // The SSL choice is returned to the caller rather than written into the
                    // device.
                    reusePassword = prompt.SavePassword;
                    storedUseSSL = prompt.UseSSL;
                    device.UserName = prompt.Username;
                    device.Password = prompt.Password;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Creates a folder in the store, adds its node under the clicked node, then selects it and
        /// starts label editing so the user can name it at once.
        /// </summary>
        public void Navigator_DevicesAddFolder(TreeNode parentNode)
        {
            Common.DeviceFolder parentFolder = _navigator.DeviceFolderGet(parentNode);
            Common.DeviceFolder addedFolder = DeviceFolderAdd(parentFolder);
            TreeNode childNode = _navigator.DeviceFolderAdd(parentNode, addedFolder);
            parentNode.Expand();
            _navigator.SelectedNode = childNode;
            _navigator.LabelEdit = true;
            _navigator.SelectedNode.BeginEdit();
        }

        public void Navigator_DevicesRunHealthDiagnostics(TreeNode node)
        {
            using (FormDevicesDiagnostics formHealthDiagnostics = new FormDevicesDiagnostics())
            {
                formHealthDiagnostics.ShowDialog(Builder.FormMain);
            }
        }

        #region -- Import --

        /// <summary>
        /// Gives every imported device whose folder id matches no stored folder the new top-level
        /// import folder. It must run after imported folders are stored and their ids remapped, or
        /// devices pointing at them would look orphaned.
        /// </summary>
        private void EnsureAllDevicesHaveParentFolder(AddressBookImport addressBook, Common.DeviceFolder topLevelImportFolder)
        {
            foreach (AddressBookDeviceInfo addressBookDeviceInfo in addressBook.DevicesImported)
            {
                if (IsOrphan(addressBookDeviceInfo.Device) == false)
                    continue;
                addressBookDeviceInfo.Device.ParentFolderId = topLevelImportFolder.Id;
            }
        }

        /// <summary>
        /// A device counts as orphaned when its folder id, including -1, finds no folder in the
        /// data store.
        /// </summary>
        private bool IsOrphan(Hal.Device device)
        {
            return Builder.CoordinatorDataStore.DeviceFolderGet(device.ParentFolderId) == null;
        }

        /// <summary>
        /// Creates and stores a folder titled with today's date in short date form; storing it at
        /// once gives it the id that orphaned devices are then pointed to.
        /// </summary>
        private Common.DeviceFolder CreateTopLevelImportFolder(AddressBookImport addressBook)
        {
            Common.DeviceFolder topFolder = new Common.DeviceFolder();
            topFolder.Title = string.Format(Common.CoordinatorText.GetText(Common.TextId.ImportedDevicesFolderTitle), DateTime.Now.ToString("d"));
            Builder.CoordinatorDataStore.DeviceFolderAdd(topFolder);
            return topFolder;
        }

        /// <summary>
        /// Stores each valid imported folder and remaps the ids that other imported entries use to
        /// reach it. A failure on one folder is logged and recorded on that entry, and the loop
        /// goes on to the rest.
        /// </summary>
        private void AddImportedFoldersToDatabase(AddressBookImport addressBook)
        {
            foreach (AddressBookDeviceFolderInfo addressBookDeviceFolderInfo in addressBook.FoldersImported)
            {
                try
                {
                    if (string.IsNullOrEmpty(addressBookDeviceFolderInfo.ErrorMessage) == false)
                    {
                        //don't add folders that are invalid due to conflicts with unique fields in the database
                        continue;
                    }

                    // The import id is kept before storing because the store gives the folder a
                    // new Id, and references still hold the old one.
                    int existingFolderId = addressBookDeviceFolderInfo.DeviceFolder.Id;
                    Builder.CoordinatorDataStore.DeviceFolderAdd(addressBookDeviceFolderInfo.DeviceFolder);
                    // Example: a folder imported as id 5 and stored as 42 makes every imported
                    // folder whose parent is 5, and every device whose folder is 5, point to 42.
                    AdjustFolderIds(addressBook, existingFolderId, addressBookDeviceFolderInfo.DeviceFolder.Id);
                }
                catch (Exception ex)
                {
                    Common.CoordinatorLogging.LogWarning(String.Format("Import of device folder failed: \"{0}\"", addressBookDeviceFolderInfo.DeviceFolder.Title));
                    // The error message marks the folder as failed; devices that still point to it
                    // keep the old id and are later caught as orphans.
                    addressBookDeviceFolderInfo.ErrorMessage = ex.Message;
                }
            }
        }

        /// <summary>
        /// Rewrites oldFolderId to newFolderId across all imported folders, their parent references
        /// and the imported devices' folder ids.
        /// </summary>
        private void AdjustFolderIds(AddressBookImport addressBook, int oldFolderId, int newFolderId)
        {
            foreach (AddressBookDeviceFolderInfo addressBookDeviceFolderInfo in addressBook.FoldersImported)
            {
                if (addressBookDeviceFolderInfo.DeviceFolder.Id == oldFolderId)
                    addressBookDeviceFolderInfo.DeviceFolder.Id = newFolderId;
                // An empty parent is created so Parent.Id can be compared; after this pass every
                // imported folder has a non-null Parent.
                if (addressBookDeviceFolderInfo.DeviceFolder.Parent == null)
                    addressBookDeviceFolderInfo.DeviceFolder.Parent = new Common.DeviceFolder();
                if (addressBookDeviceFolderInfo.DeviceFolder.Parent.Id == oldFolderId)
                    addressBookDeviceFolderInfo.DeviceFolder.Parent.Id = newFolderId;
            }

            foreach (AddressBookDeviceInfo addressBookDeviceInfo in addressBook.DevicesImported)
            {
                if (addressBookDeviceInfo.Device.ParentFolderId == oldFolderId)
                    addressBookDeviceInfo.Device.ParentFolderId = newFolderId;
            }
        }

        /// <summary>
        /// Stores each imported device that has no error yet; a failure is logged and saved on the
        /// entry so the import goes on with the remaining devices.
        /// </summary>
        private void AddImportedDevicesToDatabase(AddressBookImport addressBook)
        {
            foreach (AddressBookDeviceInfo addressBookDeviceInfo in addressBook.DevicesImported)
            {
                try
                {
                    if (string.IsNullOrEmpty(addressBookDeviceInfo.ErrorMessage) == false)
                    {
                        //don't add devices that are invalid due to conflicts with unique fields in the database
                        continue;
                    }
                    Builder.CoordinatorDataStore.DeviceAdd(addressBookDeviceInfo.Device);
                }
                catch (Exception ex)
                {
                    Common.CoordinatorLogging.LogWarning(String.Format("Import of device failed, device name = \"{0}\"", addressBookDeviceInfo.Device.Title));
                    addressBookDeviceInfo.ErrorMessage = ex.Message;
                }
            }
        }

        #endregion -- Import --

        #region -- video --

        /// <summary>
        /// The file dialog is built once and reused, keeping its filter between uses; only the
        /// start folder is reset, to the export folder, each time it opens.
        /// </summary>
        public void Navigator_DevicesOpenExportedVideoFile(TreeNode node)
        {
            if (_openFileDialogExportedVideoFile == null)
            {
                _openFileDialogExportedVideoFile = new OpenFileDialog();
                _openFileDialogExportedVideoFile.SupportMultiDottedExtensions = true;
                _openFileDialogExportedVideoFile.Title = Common.CoordinatorText.GetText(Common.TextId.OpenExportedFile); //"Open Exported File");
                _openFileDialogExportedVideoFile.Filter = GetExportedVideoFileFilters();
                _openFileDialogExportedVideoFile.FileName = "";
                _openFileDialogExportedVideoFile.AutoUpgradeEnabled = false;
                // RestoreDirectory puts the process working directory back after the dialog
                // closes.
                _openFileDialogExportedVideoFile.RestoreDirectory = true;
            }
            _openFileDialogExportedVideoFile.InitialDirectory = Builder.CollectorPanel.ExportFolder;
            if (_openFileDialogExportedVideoFile.ShowDialog(Builder.FormMain) == DialogResult.Cancel)
                return;
            PlaybackLocalFile(_openFileDialogExportedVideoFile.FileName);
        }

        /// <summary>
        /// Opens an exported file for playback, after making sure it is not still being written by
        /// an export task. Errors while opening show a warning and are logged, then the status and
        /// cursor are reset.
        /// </summary>
        public void PlaybackLocalFile(string fullFilePath)
        {
            if (Builder.CoordinatorTasks.IsExportingFile(fullFilePath))
            {
                Builder.FormMain.ShowStatusMessage(Common.CoordinatorText.GetText(Common.TextId.FileExportInProgress)); //"File export in progress"
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            Builder.FormMain.ShowStatusMessage(Common.CoordinatorText.GetText(Common.TextId.OpeningFile)); //"Opening file...");
            try
            {
                Hal.Video video = Builder.CoordinatorHal.PlaybackLocalFileOpen(fullFilePath);
                // The memory check comes before any viewer is opened, so a file that does not fit
                // is rejected without opening a player.
                if (Builder.CoordinatorViewer.IsPlaybackFitMemory(video) == false)
                {
                    MessageBox.Show(Common.CoordinatorText.GetText(Common.TextId.PlaybackInsufficientMemory));
                    return;
                }
                List<Hal.BookmarkInfo> VideoFileTaggingBookmarkList = null;
                if (video != null)
                {
                    Builder.CoordinatorViewer.VideoOpenPlaybackLocalFile(video, fullFilePath);
                    // The timeline selection is set to the file's own start and end times so the
                    // full recording is selected.
                    Builder.CoordinatorController.SetTimelineSelection(video.LocalFilePlayback.StartTime, video.LocalFilePlayback.EndTime);
                    Hal.VideoFileTag videoFileTag = new Hal.VideoFileTag();
                    // Bookmarks and mount type are read from the tag data stored with the file
                    // itself.
                    videoFileTag.LoadFromFile(fullFilePath);
                    VideoFileTaggingBookmarkList = videoFileTag.GetBookmarks();
                    Common.CameraInfo cameraInfo = new Common.CameraInfo();
                    cameraInfo.Settings = new Common.CameraSettings();
                    cameraInfo.Settings.MountType = Hal.DewarpMountTypeConverter.GetDewarpDisplayType(videoFileTag.MountType);
                    // The camera gets a fresh CameraInfo with only the mount type, so dewarp
                    // display follows how the recording was mounted.
                    video.Camera.Tag = cameraInfo;
                    // The bookmark list is stored on the first selected player, so at least one
                    // player must be selected by the time VideoOpenPlaybackLocalFile returns.
                    Builder.CoordinatorViewer.VideoPlayersSelected[0].Tag = VideoFileTaggingBookmarkList;
                    Builder.CoordinatorController.TimelineBookmarkAdd(video.Camera, VideoFileTaggingBookmarkList, false);
                }
                if (video is Hal.VideoView)
                {
                    Hal.VideoView videoView = video as Hal.VideoView;
                    if (videoView.IsDewarpEnabled)
                    {
                        // Position is in percent of the drawing surface; for example an 800 by 600
                        // surface with position (25, 50) gives a center of (200, 300).
                        PointF center = new PointF(videoView.DrawingSurface.Width * videoView.Position.X / 100f, videoView.DrawingSurface.Height * videoView.Position.Y / 100f);
                        Builder.CoordinatorViewer.VideoViewOpen(video, videoView.DisplayType, center, VideoFileTaggingBookmarkList);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Common.CoordinatorText.GetText(Common.TextId.OpenFileFailedMessage), Common.CoordinatorText.GetText(Common.TextId.OpenFileFailedCaption), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Common.CoordinatorLogging.LogError(ex);
            }
            Builder.FormMain.ShowStatusMessage(String.Empty);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds the OpenFileDialog filter, which is description and pattern pairs joined by '|',
        /// starting with one catch-all entry followed by one entry per supported device type.
        /// </summary>
        private string GetExportedVideoFileFilters()
        {
            Hal.DeviceType[] deviceTypes = Builder.CoordinatorHal.SupportedDeviceTypes;
            StringBuilder supportedCompanyFilters = new StringBuilder();
            supportedCompanyFilters.AppendFormat("All Exported videos (*.nxf;*.nx4;*.avi;*.dat;*.gane;*.mpg;*.mp4;*.h264)|*.nxf;*.nx4;*.avi;*.dat;*.gane;*.mpg;*.mp4;*.h264|");
            foreach (Hal.DeviceType deviceType in deviceTypes)
            {
                string deviceDetails = GetExportedVideoFileFilter(deviceType);
                // Device types with no export extensions return null and get no entry.
                if (deviceDetails != null)
                    supportedCompanyFilters.AppendFormat("{0}|", deviceDetails);
            }
            //returns filter with format:"GalteBex NVR 3 (*.dat; *.avi)|*.dat; *.avi|..."
            return supportedCompanyFilters.ToString().Trim('|');// remove trailing sep character
        }

        /// <summary>
        /// Turns a device type's extension list into one filter pair. Example: {"dat", "avi"}
        /// becomes "*.dat;*.avi;", is trimmed to "*.dat;*.avi", and gives "&lt;display text&gt;
        /// Exported Video (*.dat;*.avi)|*.dat;*.avi".
        /// </summary>
        private string GetExportedVideoFileFilter(Hal.DeviceType deviceType)
        {
            string[] extensions = Builder.CoordinatorHal.GetExportedVideoFileExtensionsForDeviceType(deviceType);
            // A null list means no entry for this type; an empty list still gives an entry, with
            // an empty pattern.
            if (extensions == null)
                return null;
            StringBuilder extensionList = new StringBuilder();
            foreach (string extension in extensions)
                extensionList.AppendFormat("*.{0};", extension);
            string extensionListTrimmed = extensionList.ToString();
            extensionListTrimmed = extensionListTrimmed.ToString().Trim(';');// remove trailing sep character
            return String.Format("{0} Exported Video ({1})|{1}", Hal.DeviceTypeConverter.GetDisplayText(deviceType), extensionListTrimmed);
        }

        #endregion -- video --

        /// <summary>
        /// The device management coordinator is created on first use and then reused, so its state
        /// lasts between openings.
        /// </summary>
        public void Navigator_DevicesDeviceManagement(TreeNode devicesNode)
        {
            Builder.FormMain.Update();
            if (_coordinatorDeviceManagement == null)
                _coordinatorDeviceManagement = new CoordinatorDeviceManagement();
            _coordinatorDeviceManagement.ShowForm();
        }

        public void Navigator_DevicesBulkFirmwareUpload(TreeNode node)
        {
            Builder.FormMain.Update();
            // The form is created once and kept, so its button handlers are attached only once;
            // attaching them on every open would run each upload handler several times per click.
            if (_formDevicesFirmwareUploadBulk == null)
            {
                _formDevicesFirmwareUploadBulk = new FormDevicesFirmwareUpload();
                _formDevicesFirmwareUploadBulk.buttonSchedule.Click += new EventHandler(BulkFirmwareUpload_ButtonSchedule_Click);
                _formDevicesFirmwareUploadBulk.buttonUploadNow.Click += new EventHandler(BulkFirmwareUpload_ButtonUploadNow_Click);
            }

            _formDevicesFirmwareUploadBulk.ShowDialog(Builder.FormMain);
        }

        /// <summary>
        /// Nothing happens until the form validates; then tasks start now and stay in the task list
        /// after they finish.
        /// </summary>
        private void BulkFirmwareUpload_ButtonUploadNow_Click(object sender, EventArgs e)
        {
            if (_formDevicesFirmwareUploadBulk.IsValid())
            {
                CreateTaskForFirmwareUpload(_formDevicesFirmwareUploadBulk, DateTime.Now, false);
                _formDevicesFirmwareUploadBulk.Close();
            }
        }

        /// <summary>
        /// Opens a date dialog after validation; cancelling it returns to the firmware form, which
        /// stays open.
        /// </summary>
        private void BulkFirmwareUpload_ButtonSchedule_Click(object sender, EventArgs e)
        {
            if (_formDevicesFirmwareUploadBulk.IsValid())
            {
                using (FormTaskStartDate formTaskStartDate = new FormTaskStartDate(true))
                {
                    formTaskStartDate.ButtonNowText = Common.CoordinatorText.GetText(Common.TextId.Schedule); // Schedule

                    if (formTaskStartDate.ShowDialog(Builder.FormMain) == DialogResult.Cancel)
                    {
                        formTaskStartDate.Close();
                        return;
                    }

                    CreateTaskForFirmwareUpload(_formDevicesFirmwareUploadBulk, formTaskStartDate.ScheduledDateTime, formTaskStartDate.RemoveTaskOnCompleted);
                    _formDevicesFirmwareUploadBulk.Close();
                }
            }
        }

        /// <summary>
        /// Creates one pending firmware task per checked device, all sharing the start time,
        /// removal choice, firmware file, current user and this machine's name, and all cancellable
        /// while running.
        /// </summary>
        private void CreateTaskForFirmwareUpload(FormDevicesFirmwareUpload formServerFirmwareUploadBulk, DateTime taskStartTime, bool removeTaskWhenCompleted)
        {
            foreach (Hal.Device device in formServerFirmwareUploadBulk.CheckedDestinationDevices)
            {
                Common.ScheduledTaskFirmwareUpload task = new Common.ScheduledTaskFirmwareUpload
                {
                    UserId = Builder.CoordinatorDataStore.CurrentUser.Id,
                    MachineName = Environment.MachineName,
                    Type = Common.ScheduledTaskTypeEnum.Firmware,
                    ScheduledTime = taskStartTime,
                    Status = Common.ScheduledTaskStatusEnum.Pending,
                    StatusMessage = Common.CoordinatorText.GetText(Common.TextId.TaskIsPending), // "Task is pending."
                    RemoveTaskWhenCompleted = removeTaskWhenCompleted,
                    CanCancelWhileInProgress = true
                };
                task.Device = device;
                task.FirmwareFilepath = formServerFirmwareUploadBulk.FirmwareFileLocation;

                Builder.CoordinatorTasks.AddTask(task);
            }
        }

        /// <summary>
        /// Unlike the firmware form, a new configuration form is created on each call, so handlers
        /// are attached to the fresh instance each time.
        /// </summary>
        public void Navigator_DevicesBulkDeviceConfiguration(TreeNode node)
        {
            Builder.FormMain.Update();

            // The loading message and wait cursor cover the time the form takes to load; the
            // VisibleChanged handler clears both once the form appears.
            Builder.StatusBar.Message = Common.CoordinatorText.GetText(Common.TextId.LoadingDeviceConfiguration); //Loading device configuration...
            UseWaitCursor = true;

            _formDeviceConfigureBulk = new FormDevicesConfigureBulk();
            _formDeviceConfigureBulk.VisibleChanged += new EventHandler(FormDeviceConfigureBulk_VisibleChanged);
            _formDeviceConfigureBulk.buttonConfigureNow.Click += new EventHandler(FormDeviceConfigureBulk_ButtonNow_Click);
            _formDeviceConfigureBulk.buttonSchedule.Click += new EventHandler(FormDeviceConfigureBulk_buttonSchedule_Click);

            _formDeviceConfigureBulk.ShowDialog(Builder.FormMain);
        }

        /// <summary>
        /// VisibleChanged fires when the form is shown and again when it is hidden, so the status
        /// is set to ready both times.
        /// </summary>
        private void FormDeviceConfigureBulk_VisibleChanged(object sender, EventArgs e)
        {
            Builder.StatusBar.Message = "Ready";
            UseWaitCursor = false;
        }

        /// <summary>
        /// Creates the configuration task to run now, with removal on completion off.
        /// </summary>
        private void FormDeviceConfigureBulk_ButtonNow_Click(object sender, EventArgs e)
        {
            CreateTaskForConfigureBulk(DateTime.Now, false);

            // Mark the affected devices as needing to be updated next time the node is clicked.
            foreach (Hal.Device device in _formDeviceConfigureBulk.CheckedDestinationDevices)
            {
                // DeviceUpdate refreshes each checked device's node.
                _navigator.DeviceUpdate(device);
            }

            _formDeviceConfigureBulk.Close();
        }

        /// <summary>
        /// Cancelling the date dialog returns to the configuration form; otherwise the task is
        /// scheduled for the chosen time and the form closes.
        /// </summary>
        private void FormDeviceConfigureBulk_buttonSchedule_Click(object sender, EventArgs e)
        {
            using (FormTaskStartDate formTaskStartDate = new FormTaskStartDate(true))
            {
                formTaskStartDate.ButtonNowText = Common.CoordinatorText.GetText(Common.TextId.ScheduleTask); // Schedule

                if (formTaskStartDate.ShowDialog(Builder.FormMain) == DialogResult.Cancel)
                {
                    formTaskStartDate.Close();
                    return;
                }
                CreateTaskForConfigureBulk(formTaskStartDate.ScheduledDateTime, formTaskStartDate.RemoveTaskOnCompleted);
                _formDeviceConfigureBulk.Close();
            }
        }

        #endregion -- tasks ---
    }
}
