/*
 * Writes people-count views, speakers and parking zones as child elements of an XML document's
 * root, and imports navigator nodes and device address books from user-chosen files into the
 * coordinator's data store and navigator tree. Export walks folder trees depth first: a folder's
 * element comes before its items, each subfolder repeats the walk, and a parent id of -1 marks a
 * node with no parent. Import loads the whole file through ImportFromFile and shows an error
 * dialog that can save failed items to CSV. It then adds folders before items, hanging root-level
 * and orphaned items under a new top-level import folder. Node types are imported in a fixed
 * order, with maps after the devices, websites, panels, switches and speakers their markers point
 * at, and the data store's ImportingDevicesAndCameras flag stays set while the node import runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public partial class CoordinatorNavigator
    {
        #region Protected Methods

        /// <summary>
        /// Exports one people-count folder subtree, depth first. A null folder stands for the root:
        /// no folder element is written for it, but the views and subfolders the data store returns
        /// for null are still exported. The folder's views are appended before any subfolder is
        /// visited, so a folder's element always precedes the elements of its descendants in the
        /// document.
        /// </summary>
        protected void XmlExportPeopleCountFolderWithChildren(XmlDocument xmlDoc, PeopleCountViewFolder pcFolder)
        {
            if (null != pcFolder)
            {
                XmlExportNodeFolder(xmlDoc, DirectoryNodeType.PeopleCountViewFolder, pcFolder.FolderId);
            }
            foreach (PeopleCountView peopleCountView in Builder.CoordinatorDataStore.PeopleCountViewsGetInFolder(pcFolder))
            {
                XmlExportPeopleCountNode(xmlDoc, peopleCountView);
            }
            foreach (PeopleCountViewFolder childFolder in Builder.CoordinatorDataStore.PeopleCountViewFolderGetChildren(pcFolder))
            {
                XmlExportPeopleCountFolderWithChildren(xmlDoc, childFolder);
            }
        }

        protected void XmlExportPeopleCountNode(XmlDocument xmlDoc, PeopleCountView peopleCountView)
        {
            // -1 is the parent id written for a view with no folder; the import code below treats
            // -1 as the root when it re-parents items under a new top-level folder.
            int parentId = peopleCountView.Parent != null ? peopleCountView.Parent.FolderId : -1;
            XmlElement element = xmlDoc.CreateElement(AppInfo.PeopleCountView);
            element.SetAttribute(AppInfo.IdAttr, peopleCountView.Id.ToString());
            element.SetAttribute(AppInfo.ParentIdAttr, parentId.ToString());
            element.SetAttribute(AppInfo.TitleAttr, peopleCountView.Title);
            // The whole camera list is packed into a single attribute string built by
            // CameraIdListXml.
            element.SetAttribute(AppInfo.CameraIdListAttr, CameraIdListXml(peopleCountView));
            // Every export method here appends to xmlDoc.DocumentElement, so the document must
            // already have a root element; otherwise DocumentElement is null and AppendChild
            // throws.
            xmlDoc.DocumentElement.AppendChild(element);
        }

        /// <summary>
        /// Builds the start marker, then one AppInfo.CameraIdListItem formatted with each camera's
        /// Id and Slot, then the end marker. With no cameras the result is just the start and end
        /// markers. Because the string becomes an attribute value, XmlElement escapes any markup
        /// characters in it when the document is written.
        /// </summary>
        protected string CameraIdListXml(PeopleCountView peopleCountView)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(AppInfo.CameraIdListStart);
            foreach (Camera cam in peopleCountView.CameraList)
            {
                sb.AppendFormat(AppInfo.CameraIdListItem, cam.Id, cam.Slot);
            }
            sb.Append(AppInfo.CameraIdListEnd);
            return sb.ToString();
        }

        /// <summary>
        /// Exports one speaker folder subtree, filtered by the current user's Read permission. If a
        /// folder is not readable, the method returns before writing it, so its speakers and its
        /// whole subtree are left out. The root (null) has no permission check. Speakers are
        /// checked one by one, so an unreadable speaker is skipped while its readable siblings are
        /// still written.
        /// </summary>
        protected void XmlExportSpeakerFolderWithChildren(XmlDocument xmlDoc, SpeakerFolder spFolder)
        {
            if (null != spFolder)
            {
                if (!Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.SpeakerFolder, spFolder.Id, PermissionCodeEnum.Read)) return;

                XmlExportNodeFolder(xmlDoc, DirectoryNodeType.SpeakerFolder, spFolder.Id);
            }
            foreach (Speaker speaker in Builder.CoordinatorDataStore.SpeakerGetChildren(spFolder))
            {
                if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Speaker, speaker.Id, PermissionCodeEnum.Read))
                    XmlExportSpeakerNode(xmlDoc, speaker);
            }
            foreach (SpeakerFolder childFolder in Builder.CoordinatorDataStore.SpeakerFolderGetChildren(spFolder))
            {
                XmlExportSpeakerFolderWithChildren(xmlDoc, childFolder);
            }
        }

        protected void XmlExportSpeakerNode(XmlDocument xmlDoc, Speaker speaker)
        {
            // As with people-count views, a speaker with no folder gets parent id -1.
            int parentId = speaker.Folder != null ? speaker.Folder.Id : -1;
            XmlElement element = xmlDoc.CreateElement(AppInfo.Speaker);
            element.SetAttribute(AppInfo.IdAttr, speaker.Id.ToString());
            element.SetAttribute(AppInfo.ParentIdAttr, parentId.ToString());
            element.SetAttribute(AppInfo.TitleAttr, speaker.Title);
            element.SetAttribute(AppInfo.TypeAttr, speaker.Type.ToString());
            element.SetAttribute(AppInfo.AddressAttr, speaker.Address);
            element.SetAttribute(AppInfo.PortAttr, speaker.Port.ToString());
            element.SetAttribute(AppInfo.MacAddressAttr, speaker.MacAddress.ToString());
            element.SetAttribute(AppInfo.FirmwareVersionAttr, speaker.FirmwareVersion.ToString());
            element.SetAttribute(AppInfo.UserAttr, speaker.UserName);
            // The password is written as Base64 of its UTF-16 bytes from Encoding.Unicode, so a
            // reader must decode with Convert.FromBase64String and then Encoding.Unicode. For
            // example "ab" gives bytes 61 00 62 00, which encode to "YQBiAA==".
            element.SetAttribute(AppInfo.PasswordAttr, Convert.ToBase64String(Encoding.Unicode.GetBytes(speaker.Password)));
            element.SetAttribute(AppInfo.SettingsAttr, speaker.Settings);
            element.SetAttribute(AppInfo.OutputListAttr, OutputsListXml(speaker));
            xmlDoc.DocumentElement.AppendChild(element);
        }

        /// <summary>
        /// Same start/items/end layout as CameraIdListXml. Each digital output contributes one
        /// OutputListItem formatted with its Number and Title. A speaker with no outputs yields
        /// only the two markers.
        /// </summary>
        protected string OutputsListXml(Speaker speaker)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(AppInfo.OutputListStart);
            foreach (DigitalOutput output in speaker.DigitalOutputs)
            {
                sb.AppendFormat(AppInfo.OutputListItem, output.Number, output.Title);
            }
            sb.Append(AppInfo.OutputListEnd);
            return sb.ToString();
        }

        /// <summary>
        /// Parking zones are exported flat: every zone that ParkingZoneGetInFolder returns (called
        /// with no arguments) becomes one element. Unlike views and speakers, no folder elements
        /// are written and zones get no parent id attribute.
        /// </summary>
        protected void XmlExportParkingZone(XmlDocument xmlDoc)
        {
            foreach (ParkingZone zone in Builder.CoordinatorDataStore.ParkingZoneGetInFolder())
            {
                XmlExportParkingZoneNode(xmlDoc, zone);
            }

        }

        protected void XmlExportParkingZoneNode(XmlDocument xmlDoc, ParkingZone zone)
        {
            XmlElement element = xmlDoc.CreateElement(AppInfo.ParkingZone);
            element.SetAttribute(AppInfo.IdAttr, zone.ParkingZoneId.ToString());
            element.SetAttribute(AppInfo.TitleAttr, zone.Title);
            element.SetAttribute(AppInfo.CameraIdListAttr, ParkingCameraIdList(zone));
            xmlDoc.DocumentElement.AppendChild(element);
        }

        /// <summary>
        /// Uses the same start and end markers as CameraIdListXml but a separate item format,
        /// ParkingCameraIdListItem. Each parking camera passes its camera's Id, the constant 0 as
        /// the second argument, and IsEntryCamera as the third.
        /// </summary>
        protected string ParkingCameraIdList(ParkingZone zone)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(AppInfo.CameraIdListStart);
            foreach (ParkingCamera cam in zone.ParkingCameras)
            {
                sb.AppendFormat(AppInfo.ParkingCameraIdListItem, cam.Camera.Id, 0, cam.IsEntryCamera);
            }
            sb.Append(AppInfo.CameraIdListEnd);
            return sb.ToString();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Imports a device address book file through AddressBookImportRalroLin. It reports
        /// per-item errors in a modal dialog. If at least one device loaded, it adds folders and
        /// devices under a new top-level folder, refreshes permissions and the navigator tree, and
        /// shows the imported count. An IOException during the work is reported in a message box
        /// and on the status bar instead of propagating.
        /// </summary>
        public void DevicesAddressBookImport(string filePath)
        {
            AddressBookImport addressBook = new AddressBookImportRalroLin(filePath);

            try
            {
                // The wait cursor is shown only while the file is read. The IOException handler
                // resets it as well, because an exception from ImportFromFile skips the reset that
                // follows it.
                UseWaitCursor = true;
                addressBook.ImportFromFile();
                UseWaitCursor = false;

                // The error dialog is shown before anything is written to the store. The dialog is
                // kept in a field because FormDevicesImportAddressBookError_Export reads its
                // AddressBook when the user exports the errors.
                if (addressBook.ImportErrors > 0)
                {
                    Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.Status_Import_DevicesImportError));
                    _formDevicesImportAddressBookError = new FormDevicesImportAddressBookError();
                    _formDevicesImportAddressBookError.Export += FormDevicesImportAddressBookError_Export;
                    _formDevicesImportAddressBookError.AddressBook = addressBook;
                    _formDevicesImportAddressBookError.ShowDialog(Builder.FormMain);
                }
                //Only import if devices were successfully imported
                if (addressBook.DevicesImportedSuccessfully > 0)
                {
                    // The order matters. The top-level folder is created first so that it has an
                    // Id. AdjustFolderIds then replaces parent id -1, the root marker written on
                    // export, with that Id. Folders go into the database before
                    // EnsureAllDevicesHaveParentFolder and the device add, matching the map
                    // sequence in ImportMapsAndMapFolders.
                    DeviceFolder devTopLevelImportFolder = CreateTopLevelImportFolder(addressBook);

                    // Set new ParentFolderId's:
                    AdjustFolderIds(addressBook, -1, devTopLevelImportFolder.Id);
                    AddImportedFoldersToDatabase(addressBook);
                    EnsureAllDevicesHaveParentFolder(addressBook, devTopLevelImportFolder);
                    AddImportedDevicesToDatabase(addressBook);
                    // Permissions are reapplied only after the new folders and devices are in the
                    // store, so the pass covers them too.
                    Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
                    // The new top-level folder and its devices are added to the navigator tree,
                    // and then the devices node is expanded so the result is visible.
                    DeviceFolderAddWithDevices(devTopLevelImportFolder);
                    _navigator.DevicesExpandNode(true);
                    string result = string.Format(CoordinatorText.GetText(TextId.Status_Import_DevicesImported), addressBook.DevicesImportedSuccessfully);
                    Builder.FormMain.ShowStatusMessage(result);
                }
                // This reports a failure that neither branch above would show: no per-item errors
                // and no devices imported, yet ErrorCount is above zero. For example, ImportErrors
                // 0, DevicesImportedSuccessfully 0 and ErrorCount 2 show the error status.
                // ImportErrors 1 does not, because the dialog branch has already reported it.
                if (addressBook.ImportErrors <= 0 && addressBook.DevicesImportedSuccessfully <= 0 && addressBook.ErrorCount > 0)
                {
                    Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.Status_Import_DevicesImportError));
                }
            }
            catch (System.IO.IOException)
            {
                UseWaitCursor = false;
                // The access-denied text is formatted with the address book's FilePath, so the
                // message names the file that failed.
                string result = string.Format(CoordinatorText.GetText(TextId.Status_Export_AccessDenied), addressBook.FilePath);
                MessageBox.Show(result, CoordinatorText.GetText(TextId.Status_Import_DevicesImportError));
                Builder.FormMain.ShowStatusMessageError(result);
            }
        }

        /// <summary>
        /// Handles the error dialog's Export event by writing the failed items to a CSV file. It
        /// depends on _formDevicesImportAddressBookError having been assigned in
        /// DevicesAddressBookImport. Cancelling the save dialog writes nothing. An IOException from
        /// writing shows a retry message instead of propagating.
        /// </summary>
        private void FormDevicesImportAddressBookError_Export()
        {
            string title = CoordinatorText.GetText(TextId.Title_Export_CommaSeperatedValues);
            string filter = CoordinatorText.GetText(TextId.File_Format_CommaSeperatedValues);

            string fileName = string.Empty;
            using (SaveFileDialog dlgSave = new SaveFileDialog())
            {
                dlgSave.RestoreDirectory = true;
                dlgSave.Title = title;
                dlgSave.Filter = filter;
                dlgSave.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                if (DialogResult.OK != dlgSave.ShowDialog(Builder.FormMain))
                {
                    return;
                }
                fileName = dlgSave.FileName;

                try
                {
                    CsvExporter.ExportToCsv(fileName, GetExportHeaders(), GetExportData());
                }
                catch (System.IO.IOException)
                {
                    MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.Status_Export_AccessDeniedRetry), fileName));
                }
            }
        }

        /// <summary>
        /// Two columns, name and error, in the same order as each row from GetExportData.
        /// </summary>
        private List<string> GetExportHeaders()
        {
            return new List<string>
            {
                CoordinatorText.GetText(TextId.General_Name),
                CoordinatorText.GetText(TextId.Status_Error)
            };
        }

        /// <summary>
        /// Builds one row of title and error message for each device, and then each device folder,
        /// whose ErrorMessage is not empty. Entries with null or empty messages count as successes
        /// and are skipped. For example, three devices with one failure plus one failed folder give
        /// two rows, the device first.
        /// </summary>
        private List<List<string>> GetExportData()
        {
            List<List<string>> exportData = new List<List<string>>();

            foreach (AddressBookDeviceInfo info in _formDevicesImportAddressBookError.AddressBook.DevicesImported)
            {
                if (String.IsNullOrEmpty(info.ErrorMessage) == false)
                {
                    List<string> data = new List<string>();
                    data.Add(info.Device.Title);
                    data.Add(info.ErrorMessage);
                    exportData.Add(data);
                }
            }
            foreach (AddressBookDeviceFolderInfo info in _formDevicesImportAddressBookError.AddressBook.FoldersImported)
            {
                if (String.IsNullOrEmpty(info.ErrorMessage) == false)
                {
                    List<string> data = new List<string>();
                    data.Add(info.DeviceFolder.Title);
                    data.Add(info.ErrorMessage);
                    exportData.Add(data);
                }
            }

            return exportData;
        }

        /// <summary>
        /// Import the navigator nodes from disk.
        /// </summary>
        public void ServerSettings_ImportNavigatorNodes()
        {
            // Lets the user pick an export file and imports it. Files with the devices
            // address-book extension are handed to DevicesAddressBookImport. Any other file is
            // read as navigator tree nodes, and each node type with at least one successfully
            // loaded item is imported. A cancelled dialog returns with nothing changed.
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.Title = CoordinatorText.GetText(TextId.Title_Import_Nodes);
                openFileDialog1.Filter = CoordinatorText.GetText(TextId.File_Format_ImportNodes);
                openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                openFileDialog1.RestoreDirectory = true;

                if (DialogResult.OK != openFileDialog1.ShowDialog(Builder.FormMain))
                {
                    return;
                }

                string result = string.Format(CoordinatorText.GetText(TextId.Status_Import_DevicesImporting));
                Builder.FormMain.ShowStatusMessage(result);

                // Path.GetExtension keeps the leading dot, and == is an exact, case-sensitive
                // comparison, so only an extension spelled exactly like AppInfo.GeDevicesFileExt
                // goes down the address-book path.
                if (Path.GetExtension(openFileDialog1.FileName) == AppInfo.GeDevicesFileExt)
                {
                    DevicesAddressBookImport(openFileDialog1.FileName);
                    return;
                }

                // Everything below works on this one address book object, whose per-item
                // ErrorMessage values decide what each import step skips.
                AddressBookImportedTreeNodes addressBook = new AddressBookImportedTreeNodes(openFileDialog1.FileName);

                try
                {
                    UseWaitCursor = true;
                    addressBook.ImportFromFile();
                    UseWaitCursor = false;

                    if (addressBook.ImportErrors > 0)
                    {
                        // The error form is disposed as soon as it closes. Its export handler
                        // receives the address book as an argument, so no field has to keep the
                        // form alive.
                        using (FormImportedTreeNodesError formImportedTreeNodesError = new FormImportedTreeNodesError())
                        {
                            formImportedTreeNodesError.ExportNodeErrors += this.FormImportNodesError_Export;
                            formImportedTreeNodesError.AddressBook = addressBook;
                            formImportedTreeNodesError.ShowDialog(Builder.FormMain);
                        }
                    }

                    // The flag stays true through every import step and is cleared either in the
                    // IOException handler or after the last step.
                    Builder.CoordinatorDataStore.ImportingDevicesAndCameras = true;

                    //Only import if devices were successfully imported
                    if (addressBook.DevicesImportedSuccessfully > 0)
                    {
                        // The device steps follow the same order as in DevicesAddressBookImport.
                        // In addition, UpdateImportedDeviceCamerasToDataStore runs after the
                        // devices are in the database, so the connected devices it updates already
                        // exist in the store.
                        DeviceFolder devTopLevelImportFolder = CreateTopLevelImportFolder(addressBook);

                        // Set new ParentFolderId's:
                        AdjustFolderIds(addressBook, -1, devTopLevelImportFolder.Id);
                        AddImportedFoldersToDatabase(addressBook);
                        EnsureAllDevicesHaveParentFolder(addressBook, devTopLevelImportFolder);
                        AddImportedDevicesToDatabase(addressBook);
                        UpdateImportedDeviceCamerasToDataStore(addressBook);
                        Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
                        DeviceFolderAddWithDevices(devTopLevelImportFolder);
                        _navigator.DevicesExpandNode(true);

                    }
                    else
                    {
                        // The camera update still runs when no device was added. Entries rejected
                        // with an error, for example because the device already exists, are then
                        // swapped for the matching store device so its cameras can still be shown.
                        UpdateImportedDeviceCamerasToDataStore(addressBook);
                    }

                    // Each remaining node type is imported only if at least one item of that type
                    // loaded successfully. The calls run in this fixed order.
                    if (addressBook.DecodersImportedSuccessfully > 0)
                    {
                        ImportDecodersAndDecoderFolders(addressBook);
                    }

                    if (addressBook.WebsitesImportedSuccessfully > 0)
                    {
                        ImportWebsitesAndWebsiteFolders(addressBook);
                    }
                    if (addressBook.AccessControlPanelsImportedSuccessfully > 0)
                    {
                        ImportControlPanelsAndControlPanelFolders(addressBook);
                    }
                    if (addressBook.IntrusionPanelsImportedSuccessfully > 0)
                    {
                        ImportIntrusionPanelsAndIntrusionPanelFolders(addressBook);
                    }
                    if (addressBook.NetworkSwitchDevicesImportedSuccessfully > 0)
                    {
                        ImportNetworkSwitchDevicesAndNetworkSwitchFolders(addressBook);
                    }
                    if (addressBook.SpeakersImportedSuccessfully > 0)
                    {
                        ImportSpeakersAndFolders(addressBook);
                    }
                    // Maps come after the devices, websites, control panels, intrusion panels,
                    // network switches and speakers, all of which have marker types that
                    // UpdateImportedMaps rewrites.
                    if (addressBook.MapsImportedSuccessfully > 0)
                    {
                        ImportMapsAndMapFolders(addressBook);
                    }
                    if (addressBook.LogicalViewsImportedSuccessfully > 0)
                    {
                        ImportLogicalViewsandLogicalViewFolders(addressBook);
                    }
                    if (addressBook.PeopleCountViewImportedSuccessfully > 0)
                    {
                        ImportPeopleCountViewandFolders(addressBook);
                    }
                    if (addressBook.ParkingZoneImportedSuccessfully > 0)
                    {
                        ImportParkingZoneandFolders(addressBook);
                    }
                }
                catch (System.IO.IOException)
                {
                    // The flag is cleared here too, because the return below skips the normal
                    // reset after the try block.
                    Builder.CoordinatorDataStore.ImportingDevicesAndCameras = false;
                    UseWaitCursor = false;
                    string message = string.Format(CoordinatorText.GetText(TextId.Status_Export_AccessDenied), openFileDialog1.FileName);
                    MessageBox.Show(message, CoordinatorText.GetText(TextId.Status_Import_DevicesImportError));
                    Builder.FormMain.ShowStatusMessageError(message);
                    return;
                }
                Builder.CoordinatorDataStore.ImportingDevicesAndCameras = false;
                result = string.Format(CoordinatorText.GetText(TextId.Status_Import_DevicesImported));
                Builder.FormMain.ShowStatusMessage(result);
            }
        }

        /// <summary>
        /// For each device entry: an entry with an error is replaced by the store's device at the
        /// same address and port, if one exists, and then skipped. A device that is not connected
        /// and passes IsValidConnection is connected synchronously, its encoders and special
        /// cameras are initialized, every camera is marked online, and the device is saved. Devices
        /// that are already connected, or that fail IsValidConnection, are left unchanged.
        /// </summary>
        private void UpdateImportedDeviceCamerasToDataStore(AddressBookImportedTreeNodes addressBook)
        {
            foreach (AddressBookDeviceInfo deviceImport in addressBook.DevicesImported)
            {
                try
                {
                    Device device = deviceImport.Device;
                    if (!String.IsNullOrEmpty(deviceImport.ErrorMessage))
                    {
                        //This check is here because the device was ignored. We can grab the existing one from the TruNav DB to show the associated cameras.
                        if (Builder.CoordinatorDataStore.DeviceAddressExists(device, device.Address, device.Port))
                        {
                            // A null result leaves the imported device object in the entry.
                            Device dataStoreDevice = Builder.CoordinatorDataStore.DeviceGetByAddressAndPort(device, device.Address, device.Port, device.Type);
                            if (null != dataStoreDevice)
                                deviceImport.Device = dataStoreDevice;
                        }
                        continue;
                    }

                    if (!device.IsConnected && IsValidConnection(device))
                    {
                        ((DeviceInfo)device.Tag).HasValidCredentials = true;
                        // The initializers below run only after this synchronous connect returns,
                        // so each works on a connected device.
                        Builder.CoordinatorHal.ConnectSync(device);

                        foreach (EvsaNia.Encoder encoder in device.Encoders)
                        {
                            EncoderInitialize(device, encoder);
                        }

                        foreach (CameraPanoramic camera in device.PanoramicCameras)
                        {
                            PanoramicCameraInitialize(device, camera);
                        }

                        foreach (CameraMultiViewer camera in device.MultiViewCameras)
                        {
                            MultiImageCameraInitialize(device, camera);
                        }

                        foreach (CameraThermal camera in device.ThermalCameras)
                        {
                            ThermalCameraInitialize(device, camera);
                        }

                        // This runs after the encoder and special-camera initializers, over
                        // device.Cameras.
                        foreach (Camera camera in device.Cameras)
                        {
                            camera.IsOnline = true;
                            //Ensure the hal camera.Tag data is stored as CameraInfo for each camera.
                            if (null == (object)camera.Tag)
                                camera.Tag = new CameraInfo();
                        }

                        // The device is saved once, after all cameras have been touched, so the
                        // store sees the fully initialized state.
                        Builder.CoordinatorDataStore.DeviceUpdate(device);
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one device is logged and stored as that entry's ErrorMessage,
                    // and the loop goes on with the next device.
                    CoordinatorLogging.LogWarning(string.Format(AppInfo.LogFormatDeviceHalInitException, deviceImport.Device.Title));
                    deviceImport.ErrorMessage = ex.Message;
                }
            }
        }

        /// <summary>
        /// Handles ExportNodeErrors from the tree-node error dialog. It works like
        /// FormDevicesImportAddressBookError_Export, but it takes the address book from the event
        /// argument instead of a field.
        /// </summary>
        private void FormImportNodesError_Export(AddressBookImportedTreeNodes addressbook)
        {
            string title = CoordinatorText.GetText(TextId.Title_Export_CommaSeperatedValues);
            string filter = CoordinatorText.GetText(TextId.File_Format_CommaSeperatedValues);

            string fileName = string.Empty;
            using (SaveFileDialog dlgSave = new SaveFileDialog())
            {
                dlgSave.RestoreDirectory = true;
                dlgSave.Title = title;
                dlgSave.Filter = filter;
                dlgSave.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                if (DialogResult.OK != dlgSave.ShowDialog(Builder.FormMain))
                {
                    return;
                }
                fileName = dlgSave.FileName;

                try
                {
                    CsvExporter.ExportToCsv(fileName, GetNodesExportHeaders(), GetNodesExportData(addressbook));
                }
                catch (System.IO.IOException)
                {
                    MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.Status_Export_AccessDeniedRetry), fileName));
                }
            }
        }

        private List<string> GetNodesExportHeaders()
        {
            return new List<string>
            {
                CoordinatorText.GetText(TextId.General_Name),
                CoordinatorText.GetText(TextId.Status_Error)
            };
        }

        /// <summary>
        /// Collects one row of title and error message for each entry with a non-empty
        /// ErrorMessage. Rows are grouped by kind in a fixed order: devices, device folders, map
        /// folders, maps, website folders, websites, access control panel folders, panels, logical
        /// view folders, and logical views.
        /// </summary>
        private List<List<string>> GetNodesExportData(AddressBookImportedTreeNodes addressbook)
        {
            List<List<string>> exportData = new List<List<string>>();

            foreach (AddressBookDeviceInfo info in addressbook.DevicesImported)
            {
                if (String.IsNullOrEmpty(info.ErrorMessage) == false)
                {
                    List<string> data = new List<string>();
                    data.Add(info.Device.Title);
                    data.Add(info.ErrorMessage);
                    exportData.Add(data);
                }
            }
            foreach (AddressBookDeviceFolderInfo info in addressbook.FoldersImported)
            {
                if (String.IsNullOrEmpty(info.ErrorMessage) == false)
                {
                    List<string> data = new List<string>();
                    data.Add(info.DeviceFolder.Title);
                    data.Add(info.ErrorMessage);
                    exportData.Add(data);
                }
            }
            foreach (AddressBookMapFolderInfo info in addressbook.MapFoldersImported)
            {
                if (String.IsNullOrEmpty(info.ErrorMessage) == false)
                {
                    List<string> data = new List<string>();
                    data.Add(info.MapFolder.Title);
                    data.Add(info.ErrorMessage);
                    exportData.Add(data);
                }
            }
            foreach (AddressBookMapInfo info in addressbook.MapsImported)
            {
                if (String.IsNullOrEmpty(info.ErrorMessage) == false)
                {
                    List<string> data = new List<string>();
                    data.Add(info.MapImport.Title);
                    data.Add(info.ErrorMessage);
                    exportData.Add(data);
                }
            }
            foreach (AddressBookWebsiteFolderInfo info in addressbook.WebsiteFoldersImported)
            {
                if (String.IsNullOrEmpty(info.ErrorMessage) == false)
                {
                    List<string> data = new List<string>();
                    data.Add(info.websiteFolder.Title);
                    data.Add(info.ErrorMessage);
                    exportData.Add(data);
                }
            }
            foreach (AddressBookWebsiteInfo info in addressbook.WebsitesImported)
            {
                if (String.IsNullOrEmpty(info.ErrorMessage) == false)
                {
                    List<string> data = new List<string>();
                    data.Add(info.website.Title);
                    data.Add(info.ErrorMessage);
                    exportData.Add(data);
                }
            }
            foreach (AddressBookAccessControlPanelFolderInfo info in addressbook.AccessControlPanelFoldersImported)
            {
                if (String.IsNullOrEmpty(info.ErrorMessage) == false)
                {
                    List<string> data = new List<string>();
                    data.Add(info.ControlPanelFolder.Title);
                    data.Add(info.ErrorMessage);
                    exportData.Add(data);
                }
            }
            foreach (AddressBookAccessControlPanelInfo info in addressbook.AccessControlPanelsImported)
            {
                if (String.IsNullOrEmpty(info.ErrorMessage) == false)
                {
                    List<string> data = new List<string>();
                    data.Add(info.ControlPanel.Title);
                    data.Add(info.ErrorMessage);
                    exportData.Add(data);
                }
            }
            foreach (AddressBookLogicalViewFolderInfo info in addressbook.LogicalViewFoldersImported)
            {
                if (String.IsNullOrEmpty(info.ErrorMessage) == false)
                {
                    List<string> data = new List<string>();
                    data.Add(info.ViewFolder.Title);
                    data.Add(info.ErrorMessage);
                    exportData.Add(data);
                }
            }
            foreach (AddressBookLogicalViewInfo info in addressbook.LogicalViewsImported)
            {
                if (String.IsNullOrEmpty(info.ErrorMessage) == false)
                {
                    List<string> data = new List<string>();
                    data.Add(info.View.Title);
                    data.Add(info.ErrorMessage);
                    exportData.Add(data);
                }
            }

            return exportData;
        }

        /// <summary>
        /// Imports maps in a fixed order. First a dated top-level folder is created, and root-level
        /// map folders are pointed at it. Then folders are added, orphaned maps are re-parented,
        /// maps are added, their markers are rewritten and saved, and finally the navigator tree
        /// shows and expands the new folder.
        /// </summary>
        private void ImportMapsAndMapFolders(AddressBookImportedTreeNodes addressBook)
        {
            MapFolder mapTopLevelImportFolder = CreateTopLevelImportMapFolder();

            // -1 marks a map folder with no parent, so each one is re-parented under the new
            // top-level folder before any folder is added.
            addressBook.AdjustMapFolderIds(-1, mapTopLevelImportFolder.Id);
            AddImportedMapFoldersToDatabase(addressBook);
            EnsureAllMapsHaveParentFolder(addressBook, mapTopLevelImportFolder);
            AddImportedMapsToDatabase(addressBook);
            UpdateImportedMaps(addressBook);
            MapFolderAddWithMaps(mapTopLevelImportFolder);
            _navigator.MapsExpandNode(true);
        }

        /// <summary>
        /// The folder is added to the store at once so that its Id is known to the steps that
        /// re-parent items under it. Its title combines the ImportMapsFolderName text with the
        /// current time formatted by AppInfo.ImportDateFormat.
        /// </summary>
        private MapFolder CreateTopLevelImportMapFolder()
        {
            MapFolder topLevelImportFolder = new MapFolder();
            topLevelImportFolder.Title = string.Format(CoordinatorText.GetText(TextId.ImportMapsFolderName), DateTime.Now.ToString(AppInfo.ImportDateFormat));
            Builder.CoordinatorDataStore.MapFolderAdd(topLevelImportFolder);
            return topLevelImportFolder;
        }

        /// <summary>
        /// Adds each map folder that loaded without error. A failure is logged and recorded in that
        /// entry's ErrorMessage, and the loop continues with the next folder.
        /// </summary>
        private void AddImportedMapFoldersToDatabase(AddressBookImportedTreeNodes addressBook)
        {
            foreach (AddressBookMapFolderInfo info in addressBook.MapFoldersImported)
            {
                try
                {
                    if (!String.IsNullOrEmpty(info.ErrorMessage)) continue;

                    // The file's Id is saved before the add, because MapFolderAdd sets the store's
                    // Id on the same object. For example, if the file says 5 and the store assigns
                    // 42, AdjustMapFolderIds is called with (5, 42).
                    int previousId = info.MapFolder.Id;

                    Builder.CoordinatorDataStore.MapFolderAdd(info.MapFolder);

                    // Fix up the attached map folder Ids.
                    addressBook.AdjustMapFolderIds(previousId, info.MapFolder.Id);
                }
                catch (Exception ex)
                {
                    CoordinatorLogging.LogWarning(string.Format(AppInfo.LogFormatDeviceFolderInitException, info.MapFolder.Title));
                    info.ErrorMessage = ex.Message;
                }
            }
        }

        /// <summary>
        /// Guarantee all maps have a valid parent folder. The maps that are missing
        /// a valid parent will get the new top level map folder as the parent.
        /// </summary>
        private void EnsureAllMapsHaveParentFolder(AddressBookImportedTreeNodes addressBook, MapFolder mapTopLevelImportFolder)
        {
            // Runs after the folders are added, so a parent that was imported successfully is
            // found in the store. For example, if folder 7 failed to import and no store folder
            // has Id 7, every map whose parent is 7 is moved to the top-level folder. All entries
            // are checked, including those with errors.
            foreach (AddressBookMapInfo info in addressBook.MapsImported)
            {
                if (Builder.CoordinatorDataStore.MapFolderGet(info.MapImport.Parent.Id) == null)
                {
                    info.MapImport.Parent.Id = mapTopLevelImportFolder.Id;
                }
            }
        }

        /// <summary>
        /// Adds each map that loaded without error. A failure is recorded on the entry, and the
        /// loop continues with the next map.
        /// </summary>
        private void AddImportedMapsToDatabase(AddressBookImportedTreeNodes addressBook)
        {
            foreach (AddressBookMapInfo info in addressBook.MapsImported)
            {
                try
                {
                    if (!String.IsNullOrEmpty(info.ErrorMessage)) continue;
                    Builder.CoordinatorDataStore.MapAdd(info.MapImport);
                }
                catch (Exception ex)
                {
                    CoordinatorLogging.LogWarning(string.Format(AppInfo.LogFormatMapInitException, info.MapImport.Title));
                    info.ErrorMessage = ex.Message;
                }
            }
        }

        /// <summary>
        /// For each map entry, rewrites the marker references with UpdateMapMarkersId and saves the
        /// result with MapUpdate. It runs after AddImportedMapsToDatabase, so the added maps
        /// already exist in the store.
        /// </summary>
        private void UpdateImportedMaps(AddressBookImportedTreeNodes addressBook)
        {
            foreach (AddressBookMapInfo info in addressBook.MapsImported)
            {
                Map map = info.MapImport;

                UpdateMapMarkersId(addressBook, map);

                Builder.CoordinatorDataStore.MapUpdate(map);
            }
        }

        /// <summary>
        /// Dispatches each marker to the updater for its type, in the order of the checks, so the
        /// first matching type wins. Door, intrusion area and intrusion sensor markers also get
        /// their linked camera updated. Camera, digital output and speaker updaters receive the
        /// address book. A marker of any other type is left unchanged.
        /// </summary>
        private void UpdateMapMarkersId(AddressBookImportedTreeNodes addressBook, Map map)
        {
            int markersCount = map.Markers.Count;

            for (int index = 0; index < markersCount; index++)
            {
                Marker marker = map.Markers[index];

                if (marker is MarkerDoor)
                {
                    UpdateMarkerDoorId(marker as MarkerDoor);
                    UpdateMarkerLinkedCamera(marker, addressBook);
                }
                else if (marker is MarkerAccessControlPanel)
                {
                    UpdateMarkerAccessControlPanelId(marker as MarkerAccessControlPanel);
                }
                else if (marker is MarkerCamera)
                {
                    UpdateMarkerCameraId(marker as MarkerCamera, addressBook);
                }
                else if (marker is MarkerDigitalOutput)
                {
                    UpdateMarkerDigitalOutputId(marker as MarkerDigitalOutput, addressBook);
                }
                else if (marker is MarkerEmbeddedMap)
                {
                    UpdateMarkerEmbeddedMapId(marker as MarkerEmbeddedMap);
                }
                else if (marker is MarkerWebsite)
                {
                    UpdateMarkerWebsiteId(marker as MarkerWebsite);
                }
                else if (marker is MarkerIntrusionPanel)
                {
                    UpdateMarkerIntrusionPanelId(marker as MarkerIntrusionPanel);
                }
                else if (marker is MarkerIntrusionArea)
                {
                    UpdateMarkerIntrusionAreaId(marker as MarkerIntrusionArea);
                    UpdateMarkerLinkedCamera(marker, addressBook);
                }
                else if (marker is MarkerIntrusionSensor)
                {
                    UpdateMarkerIntrusionSensorId(marker as MarkerIntrusionSensor);
                    UpdateMarkerLinkedCamera(marker, addressBook);
                }
                else if (marker is MarkerNetworkSwitch)
                {
                    UpdateMarkerNetworkSwitchId(marker as MarkerNetworkSwitch);
                }
                else if (marker is MarkerSpeaker)
                {
                    UpdateMarkerSpeakerId(marker as MarkerSpeaker, addressBook);
                }
            }
        }

        #endregion
    }

}
