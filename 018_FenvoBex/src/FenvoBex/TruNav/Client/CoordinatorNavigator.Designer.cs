namespace FenvoBex.TruNav.Client
{
    using System;
    using System.Windows.Forms;
    using EvsaNia;
    using FenvoBex.TruNav.Common;

    public partial class CoordinatorNavigator
    {
        #region Device Manager

        public void DeviceManager_DeviceAdded(DeviceManager.Device device)
        {
            if (device == null)
            {
                return;
            }

            switch (device.Type)
            {
                case DeviceManager.DeviceType.IpSpeaker:
                    {
                        // We need to build speaker here
                        Speaker speakerNew = new Speaker { Id = device.Id, Model = device.Model, Address = device.IPAddress, SerialNumber = device.SerialNumber, Port = device.Port, Title = string.Format(CoordinatorText.GetText(TextId.DeviceTitleFormatXT), device.Model, device.IPAddress), UserName = device.Username, Password = device.Password };
                        TreeNode speakerFolderNode = null;
                        if (device.FolderId > 0)
                            speakerFolderNode = this._navigator.SpeakerFolderNodeFind(device.FolderId);
                        if (speakerFolderNode != null)
                            speakerNew.Folder = speakerFolderNode == this.treeNodeSpeakers ? null : speakerFolderNode.Tag as SpeakerFolder;
                        this.AddSpeakerSilently(speakerFolderNode, speakerNew);
                        break;
                    }
                case DeviceManager.DeviceType.Intrusion:
                    {
                        // We need to build intrusion panel here
                        IntrusionPanel intrusionPanelNew = new IntrusionPanel
                        {
                            Id = device.Id,
                            MacAddress = System.Net.NetworkInformation.PhysicalAddress.Parse(device.MacAddress.ToUpper()),
                            Model = device.Model,
                            IPAddress = device.IPAddress,
                            SerialNumber = device.SerialNumber,
                            Port = device.Port,
                            Title = string.Format(CoordinatorText.GetText(TextId.DeviceTitleFormatXT), device.Model, device.IPAddress),
                            UserName = device.Username,
                            Password = device.Password
                        };

                        TreeNode intrusionParentNode = null;

                        if (device.FolderId > 0)
                        {
                            intrusionParentNode = this._navigator.FindIntrusionDetectionFolderNode(device.FolderId);
                        }

                        this.IntrusionPanelAddPanelViaDiscovery(intrusionParentNode, intrusionPanelNew);
                        break;
                    }

                case DeviceManager.DeviceType.IFS:
                    {
                        NetworkSwitchDevice networkswitchdevice = new NetworkSwitchDevice()
                        {
                            Id = device.Id,
                            MacAddress = System.Net.NetworkInformation.PhysicalAddress.Parse(device.MacAddress.ToUpper()),
                            Model = device.Model,
                            IPAddress = device.IPAddress,
                            Port = device.Port,
                            Title = string.Format(FenvoBex.TruNav.Common.CoordinatorText.GetText(FenvoBex.TruNav.Common.TextId.DeviceTitleFormatXT), device.Model, device.IPAddress),
                            UserName = device.Username,
                            Password = device.Password
                        };

                        TreeNode networkfolder = null;
                        if (device.FolderId > 0)
                        {
                            networkfolder = this._navigator.NetworkSwitchFolderNodeFind(device.FolderId);
                        }

                        NetworkSwitchDeviceAddDeviceViaDiscovery(networkfolder, networkswitchdevice);

                        break;
                    }

                case DeviceManager.DeviceType.TruPortal:
                    {
                        // We need to build access control panel here
                        AccessControlPanel accessControlPanelNew = new AccessControlPanel();

                        accessControlPanelNew.Address = device.IPAddress;
                        accessControlPanelNew.UserName = device.Username;
                        accessControlPanelNew.Password = device.Password;
                        accessControlPanelNew.SerialNumber = device.SerialNumber;
                        accessControlPanelNew.Port = device.Port;
                        accessControlPanelNew.UseSsl = accessControlPanelNew.Port == 443;
                        accessControlPanelNew.Title = string.Format(CoordinatorText.GetText(TextId.DeviceTitleFormatXT), device.Model, device.IPAddress);
                        accessControlPanelNew.MacAddress = DeviceManager.Helper.MacToPhysicalAddress(device.MacAddress);
                        accessControlPanelNew.Manufacturer = AccessControl.AccessControlManufacturer;
                        accessControlPanelNew.Model = device.Model;
                        accessControlPanelNew.Type = AccessControlPanelType.TruPortal;
                        accessControlPanelNew.FirmwareVersion = device.Firmware;

                        TreeNode parent = null;

                        if (device.FolderId > 0)
                        {
                            parent = _navigator.AccessControlPanelFolderNodeFind(device.FolderId);
                        }

                        AccessControlPanelAddPanelViaDiscovery(parent, accessControlPanelNew);
                        this.treeNodeAccessControlPanels.Expand();
                    }

                    break;

                case DeviceManager.DeviceType.Decoder:
                    {
                        Decoder newDecoder = new Decoder()
                        {
                            Address = device.IPAddress,
                            MacAddress = device.MacAddress,
                            SerialNumber = device.SerialNumber,
                            Model = device.Model,
                            IsDhcpEnabled = device.Dhcp,
                            Port = device.Port,
                            HttpPort = device.HttpPort,
                            IsConnected = true,
                            Password = device.Password,
                            UserName = device.Username,
                            Title = device.Title,
                            UseSSL = device.UseSSL
                        };

                        if (string.IsNullOrEmpty(newDecoder.Title))
                        {
                            newDecoder.Title = string.Format(
                                CoordinatorText.GetText(TextId.DeviceTitleFormatXT), device.Model, device.IPAddress);
                        }

                        if (device.Type == DeviceManager.DeviceType.Decoder)
                        {
                            newDecoder.Type = DeviceType.ES_DECODER;
                        }

                        if (device.SerialNumber.StartsWith(CoordinatorText.GetText(TextId.PrefixES_ML_88)))
                        {
                            newDecoder.Type = DeviceType.ES_DECODER_ML;
                        }

                        //verify
                        foreach (string s in Enum.GetNames(typeof(DeviceType)))
                        {
                            if (!string.IsNullOrEmpty(newDecoder.Model) &&
                                newDecoder.Model.Equals(s, StringComparison.InvariantCultureIgnoreCase))
                            {
                                newDecoder.Type = DeviceTypeConverter.GetDeviceType(s);
                                break;
                            }
                        }

                        if (Builder.CoordinatorDataStore.DecoderAddressExists(
                            newDecoder,
                            newDecoder.Address,
                            newDecoder.Port))
                        {
                            return;
                        }

                        DecoderFolder decoderFolder = null;

                        if (device.FolderId > 0)
                        {
                            decoderFolder = _navigator.DecoderFolderFind(device.FolderId);
                        }

                        this.DecoderConnectAddNewSilently(decoderFolder, newDecoder, false);
                    }

                    break;
                case DeviceManager.DeviceType.Camera:
                case DeviceManager.DeviceType.Encoder:
                case DeviceManager.DeviceType.Recorder:
                    {
                        // We need to build a device here and then check to see if
                        // the device exists.  If it does we need to exit.

                        Device newDevice = new Device();

                        if (device.UseIPv4)
                            newDevice.Address = device.IPAddress;
                        else
                            newDevice.Address = device.IPV6Address;

                        newDevice.MacAddress = device.MacAddress;
                        newDevice.SerialNumber = device.SerialNumber;
                        newDevice.Model = device.Model;
                        newDevice.IsDhcpEnabled = device.Dhcp;
                        newDevice.Port = device.Port;
                        newDevice.HttpPort = device.HttpPort;
                        newDevice.HttpsPort = device.HttpsPort;
                        newDevice.IsConnected = true;
                        newDevice.Password = device.Password;
                        newDevice.UserName = device.Username;
                        newDevice.Title = device.Title;
                        newDevice.UseSSL = device.UseSSL;

                        if ((string.IsNullOrEmpty(newDevice.Title)) || (device.IsInTruNav) || (device.IsInTruNavRecorder))
                        {
                            newDevice.Title = string.Format(
                                CoordinatorText.GetText(TextId.DeviceTitleFormatXT), device.Model, newDevice.Address);
                        }

                        if (device.Type == DeviceManager.DeviceType.Camera)
                        {
                            newDevice.Type = DeviceType.IpCamera;
                        }
                        else if (device.Type == DeviceManager.DeviceType.Recorder)
                        {
                            newDevice.Type = GetRecorderTypeByModel(newDevice.Model);
                        }
                        else if (device.Type == DeviceManager.DeviceType.Encoder)
                        {
                            newDevice.Type = DeviceType.IpCamera;
                        }
                        else if (device.Type == DeviceManager.DeviceType.Decoder)
                        {
                            newDevice.Type = GetDecoderTypeByModel(newDevice.Model);
                        }

                        if (Builder.CoordinatorDataStore.DeviceAddressExists(
                            newDevice, newDevice.Address, newDevice.Port))
                        {
                            return;
                        }

                        DeviceFolder deviceFolder = null;

                        if (device.FolderId > 0)
                        {
                            deviceFolder = _navigator.DeviceFolderFind(device.FolderId);
                        }

                        // device from discovery, we will conver it into Device object
                        this.DeviceConnectAddNewSilently(deviceFolder, newDevice, false);
                    }

                    break;
            }
        }

        private DeviceType GetRecorderTypeByModel(string model)
        {
            string modelType = model;
            if (model.Length > 5)
            {
                modelType = model.Substring(0, 5);
            }

            if (model.EndsWith(FenvoBex.TruNav.Common.CoordinatorText.GetText(FenvoBex.TruNav.Common.TextId.XS)))
            {
                modelType = modelType + FenvoBex.TruNav.Common.CoordinatorText.GetText(FenvoBex.TruNav.Common.TextId.XS);
            }

            // necessary to verify if discovery misconstrue the  recorder model NRXXXE or NR700XS.
            foreach (string s in Enum.GetNames(typeof(DeviceType)))
            {
                if (modelType.Equals(s, StringComparison.InvariantCultureIgnoreCase))
                {
                    return (DeviceType)Enum.Parse(typeof(DeviceType), s);
                }
            }

            return DeviceType.IpRecorder;
        }

        private DeviceType GetDecoderTypeByModel(string model)
        {
            // See if device type is support in trunav
            foreach (string s in Enum.GetNames(typeof(DeviceType)))
            {
                if (model.Equals(s, StringComparison.InvariantCultureIgnoreCase))
                {
                    return (DeviceType)Enum.Parse(typeof(DeviceType), s);
                }
            }

            return DeviceType.ES_DECODER;
        }

        private void DeviceAddCamerasAndEncodersFromList(TreeNode node, Device device)
        {
        }

        private string CameraAlreadyAdded(Camera cameraToAdd)
        {
            foreach (Device device in Builder.CoordinatorDataStore.Devices)
            {
                if (device.Capabilities.IsHybrid || device.Capabilities.IsNvr)
                {
                    if (!HasDuplicateIpCamera(device, cameraToAdd))
                    {
                        continue;
                    }

                    return string.Format(
                        CoordinatorText.GetText(TextId.CameraAddDuplicateFormatS2), cameraToAdd.Address, device.Title);
                }
            }

            return string.Empty;
        }

        private string PanoramicCameraAlreadyAdded(CameraPanoramic panoramicCamera)
        {
            foreach (Device device in Builder.CoordinatorDataStore.Devices)
            {
                if (device.Capabilities.IsHybrid || device.Capabilities.IsNvr)
                {
                    if (!HasDuplicatePanoramicCamera(device, panoramicCamera))
                    {
                        continue;
                    }

                    return string.Format(
                        CoordinatorText.GetText(TextId.CameraAddDuplicateFormatS2), panoramicCamera.Address, device.Title);
                }
            }

            return string.Empty;
        }

        private string EncoderAlreadyAdded(Encoder encoderToAdd)
        {
            foreach (Device device in Builder.CoordinatorDataStore.Devices)
            {
                if (device.Capabilities.IsDvr || device is Encoder || device.Encoders.Count == 0)
                {
                    continue;
                }

                foreach (Encoder encoder in device.Encoders)
                {
                    if (!encoder.Address.Equals(encoderToAdd.Address, StringComparison.InvariantCultureIgnoreCase))
                    {
                        continue;
                    }

                    return string.Format(
                        CoordinatorText.GetText(TextId.CameraAddDuplicateFormatS2), encoderToAdd.Address, device.Title);
                }
            }

            return null;
        }

        /// <summary>
        /// Verify is a discovered camera already exists
        /// </summary>
        /// <param name="device">  The device. </param>
        /// <param name="cameraToAdd"> The camera. </param>
        /// <returns> True if it succeeds, false if it fails. </returns>
        private bool HasDuplicateIpCamera(Device device, Camera cameraToAdd)
        {
            foreach (Camera camera in device.Cameras)
            {
                if (!camera.IsIpCamera)
                {
                    continue;
                }

                if (!camera.Address.Equals(cameraToAdd.Address, StringComparison.InvariantCultureIgnoreCase))
                {
                    continue;
                }

                if (!camera.Model.Equals(cameraToAdd.Model, StringComparison.InvariantCultureIgnoreCase))
                {
                    continue;
                }

                if (camera.Encoder != null && cameraToAdd.Encoder != null)
                {
                    if (camera.Encoder.Address.Equals(cameraToAdd.Encoder.Address))
                    {
                        continue;
                    }
                }

                return true;
            }

            return false;
        }

        private bool HasDuplicatePanoramicCamera(Device device, CameraPanoramic cameraToAdd)
        {
            foreach (CameraPanoramic camera in device.PanoramicCameras)
            {
                if (!camera.Address.Equals(cameraToAdd.Address, StringComparison.InvariantCultureIgnoreCase))
                {
                    continue;
                }

                if (camera.Port != cameraToAdd.Port) // add this to resolve standalone panoramic camera
                {
                    continue;
                }

                return true;
            }

            return false;
        }

        #endregion

        public void Navigator_DeviceProperties(TreeNode node, Device device)
        {
            Builder.FormMain.Update();

            this.formDeviceProperties = new FormDeviceProperties();

            // Wire up events we have to monitor
            this.formDeviceProperties.StatusMessage +=
                new FormDeviceProperties.StringHandler(Builder.FormMain.ShowStatusMessage);
            this.formDeviceProperties.StatusMessageError +=
                new FormDeviceProperties.StringHandler(Builder.FormMain.ShowStatusMessageError);
            this.formDeviceProperties.TestConnection += new FormDeviceProperties.UniversalHandler(this.FormDeviceProperties_TestConnection);

            Builder.CoordinatorHal.DeviceGetHttps(device);

            this.formDeviceProperties.Device = device;

            bool userAllowedToView = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, device.Id, PermissionCodeEnum.CameraModifyConfiguration);

            this.formDeviceProperties.ReadOnly = !userAllowedToView;

            if (!userAllowedToView)
            {
                this.formDeviceProperties.deviceConnection.textBoxDeviceAddress.Enabled = false;
                this.formDeviceProperties.deviceConnection.numericUpDownPort.Enabled = false;
                this.formDeviceProperties.deviceConnection.comboBoxStreamingType.Enabled = false;
                this.formDeviceProperties.deviceConnection.textBoxUsername.Enabled = false;
                this.formDeviceProperties.deviceConnection.textBoxPassword.Enabled = false;
                this.formDeviceProperties.deviceConnection.checkBoxSSL.Enabled = false;
            }

            // Use this to mitigate crash when editing off line device type
            var isConnected = device.IsConnected;
            var deviceTypeOrg = device.Type;

            // Disable controls when off line
            if (Builder.CoordinatorDataStore.IsServerOffline)
            {
                this.formDeviceProperties.SetRemoteOffline();
            }

            if (this.formDeviceProperties.ShowDialog(Builder.FormMain) != DialogResult.OK)
            {
                return;
            }

            var isPropertiesChanged = device.Address != this.formDeviceProperties.deviceConnection.DeviceAddress ||
                    device.Port != this.formDeviceProperties.deviceConnection.DevicePort ||
                    device.UseSecurePort != this.formDeviceProperties.deviceConnection.UseSecurePort ||
                    !(deviceTypeOrg == this.formDeviceProperties.deviceConnection.DeviceType);

            var isProtocolChanged =
                    !(device.StreamingProtocol == this.formDeviceProperties.deviceConnection.StreamingProtocol);

            var isNamePasswordChange = device.UserName != this.formDeviceProperties.deviceConnection.UserName ||
                                       device.Password != this.formDeviceProperties.deviceConnection.Password;

            if (isProtocolChanged)
            {
                Builder.CoordinatorViewer.CamerasClose(device);
            }

            if (isPropertiesChanged || isNamePasswordChange)
            {
                this.HideSearch(device);
                this.HideDiskAnalysis(device);
                this.HideDigitalOutputForm(device);
                Builder.CoordinatorViewer.CamerasClose(device);
                if (isPropertiesChanged)
                {
                    this.DeleteDeviceCameras(device);
                }

                // Disconnect device and all views.
                if (isPropertiesChanged || isNamePasswordChange)
                {
                    Builder.CoordinatorHal.DisconnectSync(device);
                    device.IsConnected = false;
                }

                // Cancel any leases due to address/port change or credential change by user.
                Builder.CoordinatorLeases.LeaseDeviceDelete(device);

                if (deviceTypeOrg != this.formDeviceProperties.deviceConnection.DeviceType)
                {
                    // Remove camera links from all datastore folders stored by Camera ID.
                    Builder.CoordinatorDataStore.DeviceDelete(device);
                }
            }

            // Update device data
            device.Title = this.formDeviceProperties.deviceConnection.DeviceTitle;
            device.Address = this.formDeviceProperties.deviceConnection.DeviceAddress;
            device.Port = this.formDeviceProperties.deviceConnection.DevicePort;
            device.StreamingProtocol = this.formDeviceProperties.deviceConnection.StreamingProtocol;

            // Update all cameras of device to new streaming protocol.
            foreach (Camera camera in device.Cameras)
            {
                camera.VideoProtocol = this.GetTransportProtocol(device.StreamingProtocol);
            }

            device.UserName = this.formDeviceProperties.deviceConnection.UserName;
            device.Password = this.formDeviceProperties.deviceConnection.Password;
            device.UseSecurePort = this.formDeviceProperties.deviceConnection.UseSecurePort;
            (device.Tag as DeviceInfo).Contact.Name = this.formDeviceProperties.deviceDetails.ContactName;
            (device.Tag as DeviceInfo).Contact.Phone = this.formDeviceProperties.deviceDetails.ContactPhone;
            (device.Tag as DeviceInfo).Contact.Street = this.formDeviceProperties.deviceDetails.ContactStreet;
            (device.Tag as DeviceInfo).Contact.City = this.formDeviceProperties.deviceDetails.ContactCity;
            (device.Tag as DeviceInfo).Contact.StateOrProvince = this.formDeviceProperties.deviceDetails.ContactStateOrProvince;
            (device.Tag as DeviceInfo).Contact.PostalCode = this.formDeviceProperties.deviceDetails.ContactZipOrPostalCode;
            (device.Tag as DeviceInfo).Contact.Country = this.formDeviceProperties.deviceDetails.ContactRegionOrCountry;
            (device.Tag as DeviceInfo).Notes = this.formDeviceProperties.deviceDetails.Notes;

            if (isNamePasswordChange)
            {
                bool reachable = false;
                bool valid = false;
                reachable = this.IsReachable(device);

                // Establish control connection to device.
                if (reachable)
                {
                    valid = (device.Tag as DeviceInfo).HasValidCredentials = this.IsValidCredentials(device);
                }

                if (reachable && valid)
                {
                    this.Navigator_DeviceConnect(null, device);
                }
            }

            // If the user changed device.type, set device Id to -1 and add to database
            // Skip this step if user did not change device.type
            if (deviceTypeOrg != this.formDeviceProperties.deviceConnection.DeviceType)
            {
                device.Id = -1;
                device.Type = this.formDeviceProperties.deviceConnection.DeviceType;
                device.Capabilities = Builder.CoordinatorHal.GetDeviceCapabilities(device.Type);
                device.Settings = string.Empty;
                device.SettingsObject = null;
                device.SerialNumber = string.Empty;
                device.FirmwareVersion = string.Empty;
                device.Model = string.Empty;

                // Establish control connection to the new device type
                if (this.IsValidConnection(device))
                {
                    this.Navigator_DeviceConnect(null, device);
                }

                if (device.Id < 0)
                {
                    Builder.CoordinatorDataStore.DeviceAdd(device);
                }
            }
            else
            {
                Builder.CoordinatorDataStore.DeviceUpdate(device);
            }

            this.DeviceUpdate(device);
            Builder.CoordinatorViewer.DeviceUpdate(device);
            Builder.CoordinatorController.UpdateControls();
            Builder.CoordinatorPtz.UpdateControls();
        }

        /// <summary>
        /// Device camera default password.
        /// </summary>
        /// <param name="node"> </param>
        /// <param name="device"> Device whose camera default password is set. </param>
        public void Navigator_DeviceCameraDefaultPasswordSet(TreeNode node, Device device)
        {
            using (DeviceManager.CameraDefaultPassword cameraPassword = new DeviceManager.CameraDefaultPassword())
            {
                var trunNavDevice = CreateDeviceManagerDevice(device);

                cameraPassword.device = trunNavDevice;

                if (cameraPassword.ShowDialog(Builder.FormMain) != DialogResult.OK)
                {
                    return;
                }

                // Show text in event history for success.
                if (cameraPassword.isDefaultPasswordSet)
                {
                    Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.Users, device.IPAddress.ToString(), CoordinatorText.GetText(TextId.CameraPasswordDefaultChanged));
                }
            }
        }
        private void DeleteDeviceCameras(Device device)
        {
            // Remove bookmarks for all standalone cameras.
            foreach (Camera camera in device.Cameras)
            {
                Builder.CoordinatorBookmarks.BookmarksDelete(camera);
                Builder.CoordinatorDataStore.CameraDelete(camera);
            }

            // Remove all cameras associated with the device's encoders.
            foreach (Encoder encoder in device.Encoders)
            {
                Builder.CoordinatorViewer.CamerasClose(encoder);
                Builder.CoordinatorCollector.RemoveItems(encoder);
                encoder.Cameras.Clear();
                Builder.CoordinatorDataStore.DeviceDelete(encoder);
            }

            // Host device supporting panoramic cameras
            foreach (CameraPanoramic device1 in device.PanoramicCameras)
            {
                Builder.CoordinatorViewer.CamerasClose(device1);
                Builder.CoordinatorCollector.RemoveItems(device1);
                device1.Cameras.Clear();
                Builder.CoordinatorDataStore.DeviceDelete(device1);
            }

            // Host device supporting multi-viewer cameras
            foreach (CameraMultiViewer device1 in device.MultiViewCameras)
            {
                Builder.CoordinatorViewer.CamerasClose(device1);
                Builder.CoordinatorCollector.RemoveItems(device1);
                device1.Cameras.Clear();
                Builder.CoordinatorDataStore.DeviceDelete(device1);
            }

            // Host device supporting thermal cameras
            foreach (CameraThermal device1 in device.ThermalCameras)
            {
                Builder.CoordinatorViewer.CamerasClose(device1);
                Builder.CoordinatorCollector.RemoveItems(device1);
                device1.Cameras.Clear();
                Builder.CoordinatorDataStore.DeviceDelete(device1);
            }

            device.Cameras.Clear();
            device.Encoders.Clear();
            device.PanoramicCameras.Clear();
            device.MultiViewCameras.Clear();
            device.ThermalCameras.Clear();
        }

        private EvsaNia.Vendors.Hikvision.TransportProtocol GetTransportProtocol(VideoStreamingProtocol protocol)
        {
            switch (protocol)
            {
                case VideoStreamingProtocol.HTTP:
                case VideoStreamingProtocol.HTTPS:
                    return EvsaNia.Vendors.Hikvision.TransportProtocol.Http;
                default:
                    return EvsaNia.Vendors.Hikvision.TransportProtocol.Tcp;
            }
        }

        private void FormDeviceProperties_TestConnection(Device device)
        {
            // We need to build a device with the connection settings
            Device testDevice = new Device();

            Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.DeviceTestConnection));

            try
            {
                testDevice.Type = this.formDeviceProperties.deviceConnection.DeviceType;
                testDevice.Title = this.formDeviceProperties.deviceConnection.DeviceTitle;
                testDevice.Address = this.formDeviceProperties.deviceConnection.DeviceAddress;
                testDevice.Port = this.formDeviceProperties.deviceConnection.DevicePort;
                testDevice.StreamingProtocol = this.formDeviceProperties.deviceConnection.StreamingProtocol;
                testDevice.UserName = this.formDeviceProperties.deviceConnection.UserName;
                testDevice.Password = this.formDeviceProperties.deviceConnection.Password;
                testDevice.UseSecurePort = this.formDeviceProperties.deviceConnection.UseSecurePort;
                testDevice.MacAddress = device.MacAddress;

                this.UseWaitCursor = true;
                Builder.CoordinatorHal.ConnectionTestSync(testDevice);

                this.UseWaitCursor = false;
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.DeviceTestConnectionSucceeded));
            }
            catch (Exception ex)
            {
                this.UseWaitCursor = false;

                CoordinatorLogging.LogError("Device failed test connection: " + testDevice.Address, ex);

                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.DeviceTestConnectionFailed));
                MessageBox.Show(ex.Message);
            }
        }

        public void Navigator_DeviceRestoreFactoryDefaults(TreeNode node, Device device)
        {
            Builder.FormMain.Update();

            if (device.Capabilities.IsNvr || device.Capabilities.IsHybrid)
            {
                // Set up these strings
                var warningText = CoordinatorText.GetText(TextId.ApplianceRestoreFactoryDefaultsWarning);
                var warningCaption = CoordinatorText.GetText(TextId.ApplianceRestoreFactoryDefaultsWarningCaption);

                // Display the warning
                var prompt = MessageBox.Show(warningText, warningCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                // If user pushes no get out of here
                if (prompt != DialogResult.Yes)
                {
                    return;
                }
            }

            // Set up these strings
            var confirmRebootText = CoordinatorText.GetText(TextId.ApplianceRestoreFactoryDefaultsReboot);
            var confirmRebootCaption = CoordinatorText.GetText(TextId.ApplianceRestoreFactoryDefaultsRebootCaption);

            // If user pushes no get out of here
            if (device.Capabilities.Reboot && MessageBox.Show(confirmRebootText, confirmRebootCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Hide disk analysis, search and viewer
            this.HideDiskAnalysis(device);
            this.HideSearch(device);
            Builder.CoordinatorViewer.CamerasClose(device);

            try
            {
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.DeviceRestoreFactoryDefaults));

                Builder.CoordinatorHal.RestoreDeviceToFactoryDefaults(device);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(
                    CoordinatorText.GetText(TextId.DeviceRestoreFactoryDefaultsFailed), ex);

                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.DeviceRestoreFactoryDefaultsFailed));
                device.IsConnected = false;

                MessageBox.Show(ex.Message);
            }
            finally
            {
                device.Cameras.Clear();
                device.Encoders.Clear();

                this.ConfigurationDeviceChanged(device);
            }

            if (!device.IsConnected)
            {
                Builder.CoordinatorCollector.RemoveItems(device);
            }

            device.IsConnected = false;

            // Just disconnect
            Builder.CoordinatorHal.DisconnectSync(device);

            this.DeviceUpdateForReboot(device);
        }

        public void Navigator_DeviceDeleteCamerasIp(TreeNode node, Device device)
        {
            Builder.FormMain.Update();

            try
            {
                // Set up these strings
                string deleteCamerasHaveDataText = CoordinatorText.GetText(TextId.CamerasDeleteAllText);
                string deleteCamerasHaveDataCaption = CoordinatorText.GetText(TextId.CamerasDeleteAllTitle);

                // Display the warning
                DialogResult prompt = MessageBox.Show(
                    deleteCamerasHaveDataText,
                    deleteCamerasHaveDataCaption,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                // If user pushes no get out of here
                if (prompt != DialogResult.Yes)
                {
                    return;
                }

                this.UseWaitCursor = true;
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.CamerasDeleteAllProgress));

                // Hide viewer
                Builder.CoordinatorViewer.CamerasClose(device);

                Builder.CoordinatorHal.CameraIpDeleteAll(device);

                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.CamerasDeleteAllSucceeded));

                this.DeviceUpdate(device);

                this.UseWaitCursor = false;
            }
            catch (Exception ex)
            {
                this.UseWaitCursor = false;

                CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.CamerasDeleteAllFailed), ex);

                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.CamerasDeleteAllFailed));
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Run device health diagnostics.
        /// </summary>
        /// <param name="node">   </param>
        /// <param name="device"> Device to be diagnosed. </param>
        public void Navigator_DeviceRunHealthDiagnostics(TreeNode node, Device device)
        {
            Builder.FormMain.Update();

            try
            {
                this.UseWaitCursor = true;
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.DeviceRunHealthDiagnosticsBegin));

                this._showDiagnosticsDialog = true;
                Builder.CoordinatorHal.DiagnosticsRetrieve(device);
            }
            catch (Exception ex)
            {
                if (!device.IsConnected)
                {
                    this._navigator.DeviceUpdate(device);
                    Builder.CoordinatorDataStore.DeviceUpdate(device);
                }

                CoordinatorLogging.LogError(
                    CoordinatorText.GetText(TextId.DeviceRunHealthDiagnosticsFailed), ex);

                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.DeviceRunHealthDiagnosticsFailed));

                MessageBox.Show(ex.Message);

                this.UseWaitCursor = false;
            }
        }
    }
}
