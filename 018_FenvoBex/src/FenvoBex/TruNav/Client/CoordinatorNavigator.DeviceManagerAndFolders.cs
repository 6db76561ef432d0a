/*
 * Feeds the coordinator's stored devices, cameras, decoders, panels, switches and speakers into
 * the device manager list, and manages the device-folder branch of the navigator tree.
 * RefreshDeviceManagerList sends each store collection through a type-specific
 * AddDevicesToDeviceManager overload. That overload turns every entry into a DeviceManager.Device,
 * with its IP address in Tag, and hands it to AddToTruNavList; stored devices also add their
 * attached cameras. Building the folder tree alternates DeviceFolderAdd and DeviceFoldersAdd down
 * the store's hierarchy. Deleting a folder first checks every nested folder for device tasks, then
 * removes the devices, the store record and the tree node, in that order. Bulk configuration turns
 * the checked destinations of the bulk form into one scheduled task each.
 */
namespace FenvoBex.TruNav.Client
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using EvsaNia;
    using FenvoBex.TruNav.Common;
    using DeviceManager;
    using EvsaNia;

    public partial class CoordinatorNavigator
    {
        /// <summary>
        /// Queues one scheduled task per destination device checked in the bulk configuration form,
        /// all with the same start time and the same completion-removal flag. With three checked
        /// devices and a source chosen, three tasks are added, each pointing at the source device's
        /// Settings object; with no source, the tasks carry no BulkConfigurationData. No checked
        /// devices means nothing is queued.
        /// </summary>
        private void CreateTaskForConfigureBulk(DateTime when, bool removeTaskOnCompleted)
        {
            foreach (var device in this._formDeviceConfigureBulk.CheckedDestinationDevices)
            {
                // Each task records the current user and this machine's name, starts in the
                // Scheduled status with its localized message, and is marked cancellable while in
                // progress.
                var scheduleTaskBulkConfiguration = new ScheduledTaskBulkConfiguration
                {
                    UserId = Builder.CoordinatorDataStore.CurrentUser.Id,
                    MachineName = Environment.MachineName,
                    Type = ScheduledTaskTypeEnum.BulkConfiguration,
                    ScheduledTime = when,
                    Status = ScheduledTaskStatusEnum.Scheduled,
                    StatusMessage = CoordinatorText.GetText(TextId.TaskScheduled),
                    RemoveTaskWhenCompleted = removeTaskOnCompleted,
                    CanCancelWhileInProgress = true,
                    Device = device,
                };

                // BulkConfigurationData is only filled when a source device was picked; otherwise
                // the task keeps the value it was constructed with.
                if (this._formDeviceConfigureBulk.SourceDevice != null)
                {
                    scheduleTaskBulkConfiguration.BulkConfigurationData = this._formDeviceConfigureBulk.SourceDevice.Settings;
                }
                // Tasks are added one at a time inside the loop, so if AddTask throws for one
                // device, tasks for devices earlier in the checked list stay queued and later ones
                // are never created.
                Builder.CoordinatorTasks.AddTask(scheduleTaskBulkConfiguration);
            }
        }

        /// <summary>
        /// Builds a flat list of identity and login data from stored devices, access control panels
        /// and decoders, in that order. Network switches, intrusion panels and speakers are not
        /// included, and panel entries carry no MAC address, so matching by MAC only finds devices
        /// and decoders. An empty store yields an empty list, not null.
        /// </summary>
        public List<ExistingDevice> GetExistingDevices()
        {
            var existingDevices = new List<ExistingDevice>();
            // Ids, addresses and credentials are copied field by field into ExistingDevice;
            // nothing is filtered, so every stored device appears once per collection it is in.
            foreach (var d in Builder.CoordinatorDataStore.Devices)
            {
                var d1 = new ExistingDevice
                {
                    Id = d.Id,
                    IPAddress = d.Address,
                    Username = d.UserName,
                    Password = d.Password,
                    MacAddress = d.MacAddress
                };
                existingDevices.Add(d1);
            }
            // Panels are mapped without MacAddress, so that field keeps its default value.
            foreach (var panel in Builder.CoordinatorDataStore.AccessControlPanels)
            {
                var d1 = new ExistingDevice
                {
                    Id = panel.Id,
                    IPAddress = panel.Address,
                    Username = panel.UserName,
                    Password = panel.Password
                };
                existingDevices.Add(d1);
            }
            foreach (var d in Builder.CoordinatorDataStore.Decoders)
            {
                var d1 = new ExistingDevice
                {
                    Id = d.Id,
                    IPAddress = d.Address,
                    Username = d.UserName,
                    Password = d.Password,
                    MacAddress = d.MacAddress
                };
                existingDevices.Add(d1);
            }
            return existingDevices;
        }

        /// <summary>
        /// Event-handler form of RefreshDeviceManagerList, so a button or menu can be wired
        /// straight to it; sender and arguments are ignored.
        /// </summary>
        public void DeviceManagerRefresh(object sender, EventArgs e)
        {
            RefreshDeviceManagerList();
        }

        /// <summary>
        /// Pushes every stored collection into the device manager in a fixed order: devices with
        /// their child cameras, access panels, switches, intrusion panels, decoders, speakers.
        /// Nothing here removes entries added by an earlier call, so each call only adds through
        /// AddToTruNavList.
        /// </summary>
        public void RefreshDeviceManagerList()
        {
            AddDevicesToDeviceManager(Builder.CoordinatorDataStore.Devices);
            AddDevicesToDeviceManager(Builder.CoordinatorDataStore.AccessControlPanels);
            AddDevicesToDeviceManager(Builder.CoordinatorDataStore.NetworkswitchDevices);
            AddDevicesToDeviceManager(Builder.CoordinatorDataStore.IntrusionPanels);
            AddDevicesToDeviceManager(Builder.CoordinatorDataStore.Decoders);
            AddDevicesToDeviceManager(Builder.CoordinatorDataStore.Speakers);
        }

        /// <summary>
        /// The six AddDevicesToDeviceManager overloads are chosen at compile time by the list's
        /// element type; each one only loops and delegates to the matching single-item method.
        /// </summary>
        public void AddDevicesToDeviceManager(List<EvsaNia.Decoder> devices)
        {
            foreach (var device in devices)
            {
                AddDecoderToDeviceManager(device);
            }
        }

        public void AddDevicesToDeviceManager(List<EvsaNia.Device> devices)
        {
            foreach (var device in devices)
            {
                AddDeviceToDeviceManager(device);
            }
        }

        public void AddDevicesToDeviceManager(List<AccessControlPanel> panels)
        {
            foreach (var panel in panels)
            {
                AddAccessPanelToDeviceManager(panel);
            }
        }

        public void AddDevicesToDeviceManager(List<IntrusionPanel> panels)
        {
            foreach (var panel in panels)
            {
                AddIntrusionPanelToDeviceManager(panel);
            }
        }

        public void AddDevicesToDeviceManager(List<NetworkSwitchDevice> devices)
        {
            foreach (var device in devices)
            {
                AddNetworkSwitchToDeviceManager(device);
            }
        }

        public void AddDevicesToDeviceManager(List<Speaker> devices)
        {
            foreach (var device in devices)
            {
                AddSpeakerToDeviceManager(device);
            }
        }

        /// <summary>
        /// Decoders go through CreateDeviceManagerDecoder and are added without any child entries.
        /// </summary>
        public void AddDecoderToDeviceManager(EvsaNia.Decoder device)
        {
            var item = CreateDeviceManagerDecoder(device);
            DeviceManager.Builder.CoordinatorDeviceManager.AddToTruNavList(item);
        }

        /// <summary>
        /// Adds the device itself, then one entry per attached camera, each linked to the parent
        /// through its title. Child lists are walked in order: plain cameras, panoramic, encoders,
        /// multi-view, thermal.
        /// </summary>
        public void AddDeviceToDeviceManager(EvsaNia.Device device)
        {
            var item = CreateDeviceManagerDevice(device);
            DeviceManager.Builder.CoordinatorDeviceManager.AddToTruNavList(item);

            foreach (var c in device.Cameras)
            {
                // Only plain cameras flagged as IP cameras get their own entry; the other child
                // lists are added without a filter. Example: a device with four non-IP cameras and
                // two IP cameras yields three entries, itself plus the two IP cameras.
                if (c.IsIpCamera)
                {
                    var item1 = CreateDeviceManagerDevice(c, device.Title);
                    DeviceManager.Builder.CoordinatorDeviceManager.AddToTruNavList(item1);
                }
            }

            foreach (var c in device.PanoramicCameras)
            {
                var item1 = CreateDeviceManagerDevice(c, device.Title);
                DeviceManager.Builder.CoordinatorDeviceManager.AddToTruNavList(item1);
            }

            foreach (var c in device.Encoders)
            {
                var item1 = CreateDeviceManagerDevice(c, device.Title);
                DeviceManager.Builder.CoordinatorDeviceManager.AddToTruNavList(item1);
            }

            foreach (var c in device.MultiViewCameras)
            {
                var item1 = CreateDeviceManagerDevice(c, device.Title);
                DeviceManager.Builder.CoordinatorDeviceManager.AddToTruNavList(item1);
            }

            foreach (var c in device.ThermalCameras)
            {
                var item1 = CreateDeviceManagerDevice(c, device.Title);
                DeviceManager.Builder.CoordinatorDeviceManager.AddToTruNavList(item1);
            }
        }

        /// <summary>
        /// Decoder entry: same field mapping as a stored device, but with a fixed Decoder type, no
        /// SetDateTime capability, and no XmlReset or sync-id values.
        /// </summary>
        private DeviceManager.Device CreateDeviceManagerDecoder(EvsaNia.Decoder device)
        {
            var item = new DeviceManager.Device
            {
                IPAddress = device.Address,
                Port = device.Port,
                Username = device.UserName,
                Password = device.Password,
                Model = device.Model,
                UseSSL = device.UseSSL,
                HttpPort = device.HttpPort,
                HttpsPort = device.HttpsPort,
                IsInTruNav = true,
                SerialNumber = device.SerialNumber,
                Firmware = device.FirmwareVersion,
                Dhcp = device.IsDhcpEnabled,
                Activated = true,
                Title = device.Title,
                MacAddress = device.MacAddress,
                Capabilities = DeviceManager.DeviceCapabilities.ChangeIp |
                                DeviceManager.DeviceCapabilities.ChangePassword |
                                DeviceManager.DeviceCapabilities.FirmwareUpgrade |
                                DeviceManager.DeviceCapabilities.PasswordReset |
                                DeviceManager.DeviceCapabilities.ConfigUpload |
                                DeviceManager.DeviceCapabilities.IpCameraSettingsUpload |
                                DeviceManager.DeviceCapabilities.Reboot,
                ManualAdd = true,
                Type = DeviceManager.DeviceType.Decoder,
            };
            // Tag is set to the IP address after the initializer, once IPAddress has its value;
            // every builder in this file does the same.
            item.Tag = item.IPAddress;

            return item;
        }

        /// <summary>
        /// Maps a stored device, marking it IsInTruNav and ManualAdd. Its capabilities are the
        /// decoder's set plus SetDateTime.
        /// </summary>
        private DeviceManager.Device CreateDeviceManagerDevice(EvsaNia.Device device)
        {
            var item = new DeviceManager.Device
            {
                IPAddress = device.Address,
                Port = device.Port,
                Username = device.UserName,
                Password = device.Password,
                Model = device.Model,
                UseSSL = device.UseSSL,
                HttpPort = device.HttpPort,
                HttpsPort = device.HttpsPort,
                IsInTruNav = true,
                SerialNumber = device.SerialNumber,
                Firmware = device.FirmwareVersion,
                Dhcp = device.IsDhcpEnabled,
                Activated = true,
                Title = device.Title,
                MacAddress = device.MacAddress,
                XmlReset = device.Type == EvsaNia.DeviceType.TVR || device.Type == EvsaNia.DeviceType.NVR31 || device.Type == EvsaNia.DeviceType.NVR || device.Type == EvsaNia.DeviceType.NVR30 || device.Type == EvsaNia.DeviceType.NVR30V2 || device.Type == EvsaNia.DeviceType.NVR31V2 || device.Type == EvsaNia.DeviceType.Camera,
                Capabilities = DeviceManager.DeviceCapabilities.ChangeIp |
                                DeviceManager.DeviceCapabilities.ChangePassword |
                                DeviceManager.DeviceCapabilities.FirmwareUpgrade |
                                DeviceManager.DeviceCapabilities.PasswordReset |
                                DeviceManager.DeviceCapabilities.ConfigUpload |
                                DeviceManager.DeviceCapabilities.IpCameraSettingsUpload |
                                DeviceManager.DeviceCapabilities.Reboot |
                                DeviceManager.DeviceCapabilities.SetDateTime,
                ManualAdd = true,
            };
            // XmlReset, set in the initializer, is true only for the TVR, NVR, NVR30, NVR30V2,
            // NVR31, NVR31V2 and Camera types. The device manager type is Camera only for the
            // EvsaNia Camera type; every other stored type, including all recorder kinds listed
            // above, becomes Recorder.
            if (device.Type == EvsaNia.DeviceType.Camera)
            {
                item.Type = DeviceManager.DeviceType.Camera;

            }
            else
            {
                item.Type = DeviceManager.DeviceType.Recorder;
            }

            item.Tag = item.IPAddress;
            // The sync id values are copied only by this builder, so child cameras, decoders,
            // panels, switches and speakers never get them.
            item.UltraSyncSid = device.UltraSyncSid;
            item.UseUltraSyncSid = device.UseUltraSyncSid;
            return item;
        }

        /// <summary>
        /// Child camera entry: flagged IsInTruNavRecorder rather than IsInTruNav, and linked to its
        /// device through AssignedTo, which holds the parent's title, not an id. HTTP and HTTPS
        /// ports are fixed at 80 and 443 instead of read from the camera, and the serial number is
        /// left empty.
        /// </summary>
        private DeviceManager.Device CreateDeviceManagerDevice(EvsaNia.Camera camera, string parent)
        {
            var item = new DeviceManager.Device
            {
                IPAddress = camera.Address,
                Port = camera.Port,
                HttpsPort = 443,
                Username = camera.UserName,
                Password = camera.Password,
                Model = camera.Model,
                HttpPort = 80,
                IsInTruNavRecorder = true,
                SerialNumber = string.Empty,
                Firmware = camera.FirmwareVersion,
                Dhcp = camera.Dhcp,
                Activated = true,
                Title = camera.Title,
                MacAddress = camera.MacAddress,
                Type = DeviceManager.DeviceType.Camera,
                AssignedTo = parent,
                Capabilities = DeviceManager.DeviceCapabilities.ChangeIp |
                                DeviceManager.DeviceCapabilities.ChangePassword |
                                DeviceManager.DeviceCapabilities.FirmwareUpgrade |
                                DeviceManager.DeviceCapabilities.PasswordReset |
                                DeviceManager.DeviceCapabilities.ConfigUpload |
                                DeviceManager.DeviceCapabilities.IpCameraSettingsUpload |
                                DeviceManager.DeviceCapabilities.Reboot,
            };

            item.Tag = item.IPAddress;
            return item;
        }

        /// <summary>
        /// Encoder entries are typed as Camera, with the same fixed 80/443 ports and empty serial
        /// number as a plain camera; unlike that overload, Dhcp is not copied.
        /// </summary>
        private DeviceManager.Device CreateDeviceManagerDevice(EvsaNia.Encoder encoder, string parent)
        {
            var item = new DeviceManager.Device
            {
                IPAddress = encoder.Address,
                Port = encoder.Port,
                HttpsPort = 443,
                Username = encoder.UserName,
                Password = encoder.Password,
                Model = encoder.Model,
                HttpPort = 80,
                IsInTruNavRecorder = true,
                SerialNumber = string.Empty,
                Firmware = encoder.FirmwareVersion,
                Activated = true,
                Title = encoder.Title,
                MacAddress = encoder.MacAddress,
                Type = DeviceManager.DeviceType.Camera,
                AssignedTo = parent,
                Capabilities = DeviceManager.DeviceCapabilities.ChangeIp |
                                DeviceManager.DeviceCapabilities.ChangePassword |
                                DeviceManager.DeviceCapabilities.FirmwareUpgrade |
                                DeviceManager.DeviceCapabilities.PasswordReset |
                                DeviceManager.DeviceCapabilities.ConfigUpload |
                                DeviceManager.DeviceCapabilities.IpCameraSettingsUpload |
                                DeviceManager.DeviceCapabilities.Reboot,
            };

            item.Tag = item.IPAddress;
            return item;
        }

        /// <summary>
        /// Panoramic entries set only HttpPort to 80, so HttpsPort keeps its default value. Dhcp is
        /// not copied, unlike the plain camera overload.
        /// </summary>
        private DeviceManager.Device CreateDeviceManagerDevice(EvsaNia.CameraPanoramic camera, string parent)
        {
            var item = new DeviceManager.Device
            {
                IPAddress = camera.Address,
                Port = camera.Port,
                Username = camera.UserName,
                Password = camera.Password,
                Model = camera.Model,
                HttpPort = 80,
                IsInTruNavRecorder = true,
                SerialNumber = string.Empty,
                Firmware = camera.FirmwareVersion,
                Activated = true,
                Title = camera.Title,
                MacAddress = camera.MacAddress,
                Type = DeviceManager.DeviceType.Camera,
                AssignedTo = parent,
                Capabilities = DeviceManager.DeviceCapabilities.ChangeIp |
                                DeviceManager.DeviceCapabilities.ChangePassword |
                                DeviceManager.DeviceCapabilities.FirmwareUpgrade |
                                DeviceManager.DeviceCapabilities.PasswordReset |
                                DeviceManager.DeviceCapabilities.ConfigUpload |
                                DeviceManager.DeviceCapabilities.IpCameraSettingsUpload |
                                DeviceManager.DeviceCapabilities.Reboot,
            };

            item.Tag = item.IPAddress;
            return item;
        }

        /// <summary>
        /// Same mapping as the panoramic overload, applied to a multi-view camera.
        /// </summary>
        private DeviceManager.Device CreateDeviceManagerDevice(EvsaNia.CameraMultiViewer multiViewer, string parent)
        {
            var item = new DeviceManager.Device
            {
                IPAddress = multiViewer.Address,
                Port = multiViewer.Port,
                Username = multiViewer.UserName,
                Password = multiViewer.Password,
                Model = multiViewer.Model,
                HttpPort = 80,
                IsInTruNavRecorder = true,
                SerialNumber = string.Empty,
                Firmware = multiViewer.FirmwareVersion,
                Activated = true,
                Title = multiViewer.Title,
                MacAddress = multiViewer.MacAddress,
                Type = DeviceManager.DeviceType.Camera,
                AssignedTo = parent,
                Capabilities = DeviceManager.DeviceCapabilities.ChangeIp |
                                DeviceManager.DeviceCapabilities.ChangePassword |
                                DeviceManager.DeviceCapabilities.FirmwareUpgrade |
                                DeviceManager.DeviceCapabilities.PasswordReset |
                                DeviceManager.DeviceCapabilities.ConfigUpload |
                                DeviceManager.DeviceCapabilities.IpCameraSettingsUpload |
                                DeviceManager.DeviceCapabilities.Reboot,
            };

            item.Tag = item.IPAddress;
            return item;
        }

        /// <summary>
        /// Same mapping again for a thermal camera, including type Camera and the parent title in
        /// AssignedTo.
        /// </summary>
        private DeviceManager.Device CreateDeviceManagerDevice(EvsaNia.CameraThermal cameraThermal, string parent)
        {
            var item = new DeviceManager.Device
            {
                IPAddress = cameraThermal.Address,
                Port = cameraThermal.Port,
                Username = cameraThermal.UserName,
                Password = cameraThermal.Password,
                Model = cameraThermal.Model,
                HttpPort = 80,
                IsInTruNavRecorder = true,
                SerialNumber = string.Empty,
                Firmware = cameraThermal.FirmwareVersion,
                Activated = true,
                Title = cameraThermal.Title,
                MacAddress = cameraThermal.MacAddress,
                Type = DeviceManager.DeviceType.Camera,
                AssignedTo = parent,
                Capabilities = DeviceManager.DeviceCapabilities.ChangeIp |
                                DeviceManager.DeviceCapabilities.ChangePassword |
                                DeviceManager.DeviceCapabilities.FirmwareUpgrade |
                                DeviceManager.DeviceCapabilities.PasswordReset |
                                DeviceManager.DeviceCapabilities.ConfigUpload |
                                DeviceManager.DeviceCapabilities.IpCameraSettingsUpload |
                                DeviceManager.DeviceCapabilities.Reboot,
            };

            item.Tag = item.IPAddress;
            return item;
        }

        /// <summary>
        /// Access panels become TruPortal entries whose capabilities are only ChangeIp and
        /// SetDateTime. The panel's single Port fills both Port and HttpPort, and the MAC is passed
        /// through FormattedMacAddress before it is stored.
        /// </summary>
        public void AddAccessPanelToDeviceManager(AccessControlPanel panel)
        {
            var item = new DeviceManager.Device();
            item.Type = DeviceManager.DeviceType.TruPortal;
            item.Activated = true;
            item.Capabilities = DeviceManager.DeviceCapabilities.ChangeIp | DeviceManager.DeviceCapabilities.SetDateTime;
            item.Firmware = panel.FirmwareVersion;
            item.IPAddress = panel.Address;
            item.Username = panel.UserName;
            item.Password = panel.Password;
            item.IsInTruNav = true;
            item.SerialNumber = panel.SerialNumber;
            item.Status = DeviceStatus.None;
            item.Title = panel.Title;
            item.MacAddress = DeviceManager.Helper.FormattedMacAddress(panel.MacAddress);
            item.Model = panel.Model;
            item.UseSSL = panel.UseSsl;
            item.Port = panel.Port;
            item.HttpPort = panel.Port;
            item.Tag = item.IPAddress;
            // Unlike stored devices, panels are built and added in one method, with no separate
            // builder.
            DeviceManager.Builder.CoordinatorDeviceManager.AddToTruNavList(item);
        }

        /// <summary>
        /// Intrusion panels are listed with Capabilities None, the empty flag set; as with access
        /// panels, the panel port fills both Port and HttpPort.
        /// </summary>
        public void AddIntrusionPanelToDeviceManager(IntrusionPanel panel)
        {
            var item = new DeviceManager.Device();
            item.Type = DeviceManager.DeviceType.Intrusion;
            item.Activated = true;
            item.Capabilities = DeviceManager.DeviceCapabilities.None;
            item.IPAddress = panel.IPAddress;
            item.Username = panel.UserName;
            item.Password = panel.Password;
            item.IsInTruNav = true;
            item.SerialNumber = panel.SerialNumber;
            item.Status = DeviceStatus.None;
            item.Title = panel.Title;
            item.MacAddress = DeviceManager.Helper.FormattedMacAddress(panel.MacAddress);
            item.Model = panel.Model;
            item.UseSSL = panel.UseSsl;
            item.Port = panel.Port;
            item.HttpPort = panel.Port;
            item.Tag = item.IPAddress;
            DeviceManager.Builder.CoordinatorDeviceManager.AddToTruNavList(item);
        }

        /// <summary>
        /// Switches become IFS entries, and their capability set depends on the model string.
        /// </summary>
        public void AddNetworkSwitchToDeviceManager(NetworkSwitchDevice device)
        {
            var item = new DeviceManager.Device();
            item.Type = DeviceManager.DeviceType.IFS;
            item.Activated = true;

            // Required because some ACP reports IFS and the only way to differentiate is by model.
            if (device.Model == null || device.Model.Contains("ACP"))
            {
                // A null model is treated like an ACP model, so an unknown switch gets only
                // ChangeIp; checking null first keeps Contains from being called on null. Contains
                // is case-sensitive, so a lower-case "acp" falls through to the else branch.
                item.Capabilities = DeviceManager.DeviceCapabilities.ChangeIp;
            }
            else
            {
                // Every other model also gets SetDateTime; for example, a model string with no
                // "ACP" in it gets both flags.
                item.Capabilities = DeviceManager.DeviceCapabilities.ChangeIp | DeviceManager.DeviceCapabilities.SetDateTime;
            }

            item.IPAddress = device.IPAddress;
            item.Username = device.UserName;
            item.Password = device.Password;
            item.IsInTruNav = true;
            item.Status = DeviceStatus.None;
            item.Title = device.Title;
            item.MacAddress = DeviceManager.Helper.FormattedMacAddress(device.MacAddress);
            item.Model = device.Model;
            item.UseSSL = device.UseSSL;
            item.Port = device.Port;
            item.HttpPort = device.Port;
            item.Tag = item.IPAddress;
            DeviceManager.Builder.CoordinatorDeviceManager.AddToTruNavList(item);
        }

        /// <summary>
        /// Speakers carry their own HttpPort separate from Port. The MAC is stored as given,
        /// without the FormattedMacAddress step that panels and switches use.
        /// </summary>
        public void AddSpeakerToDeviceManager(Speaker speaker)
        {
            var item = new DeviceManager.Device();
            item.Activated = true;

            item.IPAddress = speaker.Address;
            item.Username = speaker.UserName;
            item.Password = speaker.Password;
            item.IsInTruNav = true;
            item.Status = DeviceStatus.None;
            item.Title = speaker.Title;
            item.MacAddress = speaker.MacAddress;
            item.Model = speaker.Model;
            item.UseSSL = speaker.UseSSL;
            item.Firmware = speaker.FirmwareVersion;
            item.Port = speaker.Port;
            item.HttpPort = speaker.HttpPort;
            item.Tag = item.IPAddress;
            item.Type = DeviceManager.DeviceType.IpSpeaker;
            DeviceManager.Builder.CoordinatorDeviceManager.AddToTruNavList(item);
        }

        /// <summary>
        /// Adds tree nodes for the child folders of the folder behind parentNode. A null parentNode
        /// means the top level: the store is asked for the children of a null folder, and the nodes
        /// go under the navigator's Devices node.
        /// </summary>
        protected void DeviceFoldersAdd(TreeNode parentNode)
        {
            // The folder is read from parentNode before parentNode is replaced, so a null argument
            // keeps parentDeviceFolder null rather than taking the Devices node's Tag. A Tag that
            // is not a DeviceFolder also gives null.
            var parentDeviceFolder = parentNode == null ? null : parentNode.Tag as DeviceFolder;

            if (parentNode == null)
            {
                // Assume parent is Devices Node
                parentNode = this._navigator.TreeNodeDevices;
            }

            // An empty child list adds nothing and ends this branch of the recursion.
            var deviceFolders = Builder.CoordinatorDataStore.DeviceFolderGetChildren(parentDeviceFolder);
            foreach (var deviceFolder in deviceFolders)
            {
                DeviceFolderAdd(deviceFolder, parentNode);
            }
        }

        /// <summary>
        /// Adds one folder node and, recursively, its devices and subfolders. The folder is shown
        /// if IsAnyDeviceAccessibleToUser returns true or the user holds Create permission on it.
        /// Otherwise it is skipped along with its whole subtree, so an authorized subfolder under
        /// an unauthorized folder is not shown either.
        /// </summary>
        private void DeviceFolderAdd(DeviceFolder deviceFolder, TreeNode parentNode)
        {
            var isUserAuthorized = this.IsAnyDeviceAccessibleToUser(deviceFolder);
            if (!isUserAuthorized)
            {
                // The Create permission on the folder's Device directory node is only checked when
                // the device check returned false.
                isUserAuthorized = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, deviceFolder.Id, PermissionCodeEnum.Create);
            }

            if (!isUserAuthorized)
            {
                // User is not authorized.
                return;
            }

            // The new node becomes the parent for this folder's devices and subfolders below.
            var folderNode = this._navigator.DeviceFolderAdd(parentNode, deviceFolder);

            // special case assume sub folders are always added along with devices in the navigator.
            this.DevicesAdd(folderNode);
            // DevicesAdd runs before the recursion, so at each level device nodes come ahead of
            // subfolder nodes. The mutual recursion with DeviceFoldersAdd stops at folders with no
            // children.
            this.DeviceFoldersAdd(folderNode);
        }

        private void DeviceFolderAddWithDevices(DeviceFolder deviceFolder)
        {
            // Builds a folder and its contents directly under treeNodeDevices.
            this.DeviceFolderAdd(deviceFolder, this.treeNodeDevices);
        }

        /// <summary>
        /// Creates and stores a new child folder under parentDeviceFolder with a generated unique
        /// title, then reapplies user permissions. The title is the localized default text plus a
        /// space and a counter starting at 1. Example: if the titles with suffixes 1 and 2 exist,
        /// the store check fails twice and the folder is saved with suffix 3.
        /// </summary>
        private DeviceFolder DeviceFolderAdd(DeviceFolder parentDeviceFolder)
        {
            var index = 0;
            var deviceFolder = new DeviceFolder
            {
                Parent = parentDeviceFolder
            };

            // handle the very special case of a new folder colliding by name
            // with an existing folder.
            // find a unique foldername
            var folderTitle = string.Empty;
            while (true)
            {
                index++;
                folderTitle = CoordinatorText.GetText(TextId.DefaultNewFolderTitle) + " " + index.ToString();
                if (!Builder.CoordinatorDataStore.DeviceFolderTitleExists(folderTitle))
                {
                    // this folderTitle is unique.
                    // add the folder
                    deviceFolder.Title = folderTitle;

                    // If the store throws DuplicateTitleException, the loop moves on to the next
                    // index; any other exception leaves the method. The loop ends only through the
                    // break after a successful add and permission refresh.
                    try
                    {
                        // This could fail when another folder with the same title was added meanwhile.
                        Builder.CoordinatorDataStore.DeviceFolderAdd(deviceFolder);
                        // Permissions are reapplied only after the add succeeded, so the new
                        // folder gets the same permission handling as existing ones.
                        Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
                        break;
                    }
                    catch (DuplicateTitleException)
                    {
                    }
                }
            }
            // The returned folder has its Title and Parent set, but it has no tree node yet; the
            // caller adds it.
            return deviceFolder;
        }

        /// <summary>
        /// Deletes the folder behind a single node, with the user prompts enabled; folderPath is
        /// not used.
        /// </summary>
        public void Navigator_DeviceFolderDeleteFolder(TreeNode node, string folderPath)
        {
            var deviceFolder = this._navigator.DeviceFolderGet(node);
            DeviceFolderDelete(deviceFolder, true);
        }

        /// <summary>
        /// Multi-folder delete: one confirmation covers all nodes, then each folder is deleted
        /// without further prompts. The in-progress task check still runs per folder, so a blocked
        /// folder shows its own message while the rest are still deleted.
        /// </summary>
        public void Navigator_DeviceFolderDeleteFolders(List<TreeNode> nodes)
        {
            var caption = CoordinatorText.GetText(TextId.CaptionError);
            var msg = string.Format(CoordinatorText.GetText(TextId.DirectoryDeleteConfirmationMultipleFolders));
            // Any answer but Yes, including closing the box, cancels the whole batch.
            var response = MessageBox.Show(msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (response != DialogResult.Yes)
            {
                return;
            }

            // The loop iterates a copy of the list, so it keeps working even if the list passed in
            // changes while tree nodes are removed.
            foreach (var node in nodes.ToArray())
            {
                var deviceFolder = this._navigator.DeviceFolderGet(node);
                DeviceFolderDelete(deviceFolder, false);
            }
        }

        /// <summary>
        /// Removes a folder and everything in it once the task checks and prompts pass. Removal
        /// goes in this order: DeviceDeleteSilently for every nested device, then the folder record
        /// in the store, then the tree node.
        /// </summary>
        private void DeviceFolderDelete(DeviceFolder deviceFolder, bool doPromptUser)
        {
            // A null folder is a no-op, with no prompt shown.
            if (deviceFolder == null)
            {
                return;
            }

            var caption = CoordinatorText.GetText(TextId.CaptionError);
            // The checks run in order, and only the first that matches applies. A task in progress
            // anywhere in the subtree blocks the delete outright. Scheduled tasks bring up a
            // confirmation that differs from the plain one. The in-progress check always runs;
            // the two confirmations are skipped when doPromptUser is false.
            if (this.DeviceFolderHasDevicesWithTaskInProgress(deviceFolder))
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.Cannot_Delete_Folder_Due_To_Task_Inprogress), caption);
                return;
            }
            else if (doPromptUser && this.DeviceFolderHasDevicesWithTasksScheduled(deviceFolder))
            {
                var confirmResponse = MessageBox.Show(CoordinatorText.GetText(TextId.Deleting_Folder_Delete_Scheduled_Tasks), caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (confirmResponse != DialogResult.Yes)
                {
                    return;
                }
            }
            else if (doPromptUser)
            {
                var msg = string.Format(CoordinatorText.GetText(TextId.DirectoryDeleteConfirmation));
                var response = MessageBox.Show(msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (response != DialogResult.Yes)
                {
                    return;
                }
            }

            try
            {
                // The wait cursor and status message cover the whole deletion; both are reset on
                // success, and the cursor is also reset in the catch.
                UseWaitCursor = true;
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.WaitingDeleteDeviceFolderMessage));
                this.DeviceFolderDeleteDevices(deviceFolder);
                Builder.CoordinatorDataStore.DeviceFolderDelete(deviceFolder);
                this._navigator.DeviceFolderDelete(deviceFolder);
                Builder.FormMain.ShowStatusMessage(string.Empty);
                UseWaitCursor = false;
            }
            catch (Exception ex)
            {
                // On failure, steps already finished stay done: devices deleted before the error
                // are not restored, and the folder may remain in the store or the tree. The error
                // is shown in the status bar and logged under this type's name.
                UseWaitCursor = false;
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.ErrorMessageDeleteDeviceFolder));
                CoordinatorLogging.LogError(this.GetType().ToString(), ex);
            }
        }

        /// <summary>
        /// Depth-first search of the folder and all its descendants for a device with a task in
        /// progress, returning at the first hit. A folder with no devices and no children returns
        /// false.
        /// </summary>
        private bool DeviceFolderHasDevicesWithTaskInProgress(DeviceFolder deviceFolder)
        {
            var devices = Builder.CoordinatorDataStore.DevicesGetInFolder(deviceFolder);
            foreach (var device in devices)
            {
                if (Builder.CoordinatorTasks.IsTaskInProgress(device))
                {
                    return true;
                }
            }

            var childFolders = Builder.CoordinatorDataStore.DeviceFolderGetChildren(deviceFolder);
            foreach (var childFolder in childFolders)
            {
                if (this.DeviceFolderHasDevicesWithTaskInProgress(childFolder))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same walk as the in-progress check, but it asks whether any device has scheduled tasks;
        /// it only decides which confirmation text is shown.
        /// </summary>
        private bool DeviceFolderHasDevicesWithTasksScheduled(DeviceFolder deviceFolder)
        {
            var devices = Builder.CoordinatorDataStore.DevicesGetInFolder(deviceFolder);
            foreach (var device in devices)
            {
                if (Builder.CoordinatorTasks.HasTasksScheduled(device))
                {
                    return true;
                }
            }

            var childFolders = Builder.CoordinatorDataStore.DeviceFolderGetChildren(deviceFolder);
            foreach (var childFolder in childFolders)
            {
                if (this.DeviceFolderHasDevicesWithTasksScheduled(childFolder))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Deletes every device in this folder, then recurses into the child folders, so the
        /// devices of deeper folders are removed later. The folders themselves are removed by the
        /// caller.
        /// </summary>
        private void DeviceFolderDeleteDevices(DeviceFolder deviceFolder)
        {
            var devices = Builder.CoordinatorDataStore.DevicesGetInFolder(deviceFolder);
            foreach (var device in devices)
            {
                DeviceDeleteSilently(device);
            }

            var childFolders = Builder.CoordinatorDataStore.DeviceFolderGetChildren(deviceFolder);
            foreach (var childFolder in childFolders)
            {
                this.DeviceFolderDeleteDevices(childFolder);
            }
        }

        /// <summary>
        /// Handles the add-folder command on a tree node. It creates the store folder with a unique
        /// title and adds its node under parentNode. It then expands the parent and starts in-place
        /// label editing on the new node, so the user can rename it at once. folderPath is not
        /// used.
        /// </summary>
        public void Navigator_DeviceFolderAddFolder(TreeNode parentNode, string folderPath)
        {
            var deviceFolderParent = this._navigator.DeviceFolderGet(parentNode);
            var deviceFolder = this.DeviceFolderAdd(deviceFolderParent);
            deviceFolder.Parent = deviceFolderParent;
            var node = this._navigator.DeviceFolderAdd(parentNode, deviceFolder);
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
            parentNode.Expand();
            // The node must be selected first, because BeginEdit is called through SelectedNode.
            this._navigator.SelectedNode = node;
            this._navigator.SelectedNode.BeginEdit();
        }
    }
}
