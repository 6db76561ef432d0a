/*
 * Keeps the driver's camera objects in step with the IP channel table the NVR reports, and sends
 * live and playback commands for dewarp views to the video they are cut from.
 * AddCamerasFoundInDevice collects every camera the device already holds. It matches or creates
 * one camera per assigned channel through GetCamera and its kind-specific helpers, then fills in
 * titles, credentials, endpoints, models and capability flags. It then deletes IP cameras that no
 * channel backs any more. The camera kind comes from GetCameraType, which looks the channel's
 * reported model up in a capabilities XML. Driver-side per-camera state lives in CameraData
 * records kept beside the cameras, created on first match and dropped on removal.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    ///     Implements Hikvision GalteBex NVRs cameras. This driver uses a Huge huge SDK (HCNetSDK) with thousands
    ///     of exported functions, all prefixed with "NET_DVR_" or "NET_ESTREAM_DVR_".
    /// </summary>
    internal partial class HikvisionNetraGarnofenDriver : HikvisionNetraDriver
    {
        //============================================================
        //============================================================
        // Private Methods
        //============================================================
        //============================================================

        #region Devices

        private void AddCamerasFoundInDevice(NET_DVR_IPDEVINFO_V31[] devInfos, NET_DVR_IPCHANINFO[] chanInfos)
        {
            // Builds one flat list of every camera the device owns, whichever container holds it,
            // so a reported channel can be matched to an existing object. FindCamera returns the
            // first hit in list order, so this order (plain, panoramic, encoder, then multi-view
            // and thermal children sorted by Slot) decides which camera wins when several could
            // match.
            var knownDeviceCameras = new List<Camera>();
            knownDeviceCameras.AddRange(Device.Cameras);
            foreach (var panoramicCamera in Device.PanoramicCameras)
            {
                knownDeviceCameras.AddRange(panoramicCamera.Cameras);
            }

            foreach (var encoder in Device.Encoders)
            {
                knownDeviceCameras.AddRange(encoder.Cameras);
            }

            foreach (var multiViewCamera in Device.MultiViewCameras)
            {
                knownDeviceCameras.AddRange(multiViewCamera.Cameras.OrderBy(o => o.Slot));
            }

            foreach (var thermalCamera in Device.ThermalCameras)
            {
                knownDeviceCameras.AddRange(thermalCamera.Cameras.OrderBy(o => o.Slot));
            }

            // Each index of chanInfos is one digital channel. Removal runs only after every
            // channel has been processed, because AddCameraFoundInDevice rewrites Slot, Address
            // and Port, which CameraShouldBeDeleted compares against the same arrays.
            for (var i = 0; i < chanInfos.Length; i++)
            {
                AddCameraFoundInDevice(i, devInfos, chanInfos, knownDeviceCameras);
            }

            RemoveCamerasNotFoundInDevice(devInfos, chanInfos);
        }

        /// <summary>
        /// Reads the picture configuration for the given device channel number and returns its
        /// channel name. The caller converts a slot with DigitalChannelToSlotIndexBase before
        /// calling, and treats a null or empty name as "no name".
        /// </summary>
        public virtual string GetIPChannelName(int channelNumber)
        {
            var picCfg = (NET_DVR_PICCFG_V31)GetConfigurationForPicture_V31(channelNumber);
            return picCfg.ChannelName;
        }

        private void AddCameraFoundInDevice(
            int i,
            NET_DVR_IPDEVINFO_V31[] devInfos,
            NET_DVR_IPCHANINFO[] chanInfos,
            List<Camera> knownDeviceCameras)
        {
            // Matches or creates the camera for channel index i, then overwrites its identity and
            // endpoint with what the NVR reports for the channel and for the IP device the channel
            // points to.
            var chanInfo = chanInfos[i];

            // A channel with IpId 0 is skipped. Otherwise IpId is a 1-based index into devInfos,
            // so IpId 3 reads devInfos[2].
            if (chanInfo.IpId == 0)
            {
                return;
            }

            var devInfo = devInfos[chanInfo.IpId - 1];
            // The slot is the channel index shifted by DigitalChannelIndexBase, so index 0 maps to
            // slot DigitalChannelIndexBase and index 5 to DigitalChannelIndexBase + 5.
            var slot = i + DigitalChannelIndexBase;

            var camera = GetCamera(devInfo, chanInfo, slot, knownDeviceCameras);

            // This must run before Slot is overwritten below. A reused camera that sat at another
            // slot and already has videos flags the whole device as losing video after
            // configuration changes.
            if (camera.Slot != slot && camera.Videos.Count > 0)
            {
                Device.Capabilities.LosesVideoAfterConfigurationChanged = true;
            }

            var chanName = GetIPChannelName(slot + DigitalChannelToSlotIndexBase);
            if (string.IsNullOrEmpty(chanName))
            {
                // slot - DigitalChannelIndexBase + 1 is just i + 1, so channel index 0 gets
                // "IPCamera 01" and index 11 gets "IPCamera 12".
                camera.Title = string.Format("IPCamera {0:D2}", slot - DigitalChannelIndexBase + 1);
            }
            else
            {
                camera.Title = chanName;
            }

            camera.Slot = slot;
            camera.StreamNumber = chanInfo.Channel - 1;
            camera.UserName = devInfo.UserName;
            camera.Password = devInfo.Password;
            camera.Address = devInfo.IpAddress.IpAddress;
            camera.Port = devInfo.Port;
            // Any non-zero Enable value marks the camera online.
            camera.IsOnline = Convert.ToBoolean(chanInfo.Enable);
            // Any LinkMode of 0 or below selects UDP, and every positive mode is treated as TCP.
            camera.VideoProtocol = devInfo.LinkMode <= 0
                ? TransportProtocol.Udp
                : TransportProtocol.Tcp; // 0 = Udp, 1 = Tcp, 2 = Http, 3 = Rtp, 4 = Rstp
            camera.Manufacturer = GetManufacturerFromProtocol(devInfo.ProtocolType);

            // ProtocolType is stored on the driver-side record because FindCamera and
            // CameraShouldBeDeleted compare it on later scans when the device's protocol type is
            // 128 or more.
            var cameraData = GetCameraData(camera);
            if (cameraData != null)
            {
                cameraData.ProtocolType = devInfo.ProtocolType;
                cameraData.PoEPortNumber = devInfo.POEPort;
            }

            // The flags may combine. The branches below are exclusive and tested in the order
            // fish-eye, multi-image, thermal, other, while the capability flags set after them are
            // applied independently.
            var cameraModel = GetCameraType(slot, devInfo);

            // Fish Eyes
            if (cameraModel.HasFlag(CameraModelType.FishEye))
            {
                // An existing model is kept, and only an empty one is filled from the protocol
                // type.
                if (string.IsNullOrEmpty(camera.Model))
                {
                    camera.Model = GetModelFromProtocol(devInfo.ProtocolType);
                    // if galtebex, change its name
                }

                // The generic "GalteBex" model name is replaced by a kind-specific name. This
                // only happens when the model came out as exactly "GalteBex".
                if (camera.Model == "GalteBex")
                {
                    camera.Model = "TV Panoramic Camera";
                }

                // Only a CameraView carries a PanoramicCamera. The container takes this channel's
                // credentials, endpoint and manufacturer, so when several views share a container,
                // the last one processed in this scan sets them.
                if (camera is CameraView cameraView)
                {
                    cameraView.PanoramicCamera.UserName = camera.UserName;
                    cameraView.PanoramicCamera.Password = camera.Password;
                    cameraView.PanoramicCamera.Type = DeviceType.TvPanoramicCamera;
                    cameraView.PanoramicCamera.Port = camera.Port;
                    cameraView.PanoramicCamera.Address = camera.Address;
                    cameraView.PanoramicCamera.Manufacturer = camera.Manufacturer;
                }
            }

            // MultiImage
            else if (cameraModel.HasFlag(CameraModelType.MultiImage))
            {
                if (string.IsNullOrEmpty(camera.Model))
                {
                    camera.Model = GetModelFromProtocol(devInfo.ProtocolType);
                    // if galtebex, change its name
                }

                if (camera.Model == "GalteBex")
                {
                    camera.Model = "TV MutiImage Camera";
                }

                // The camera's Device becomes the NVR itself. The multi-view container is found by
                // address alone, and a new one is created and registered when none exists.
                camera.Device = Device;
                var cameraMulti = Device.MultiViewCameras.Find(e =>
                    e.Address == devInfo.IpAddress.IpAddress);
                if (cameraMulti == null)
                {
                    cameraMulti = new CameraMultiViewer
                    {
                        UserName = camera.UserName,
                        Password = camera.Password,
                        Type = DeviceType.TvMutiViewCamera,
                        Port = camera.Port,
                        Address = camera.Address,
                        Manufacturer = camera.Manufacturer,
                        ParentDevice = Device
                    };
                    Device.MultiViewCameras.Add(cameraMulti);
                }

                camera.Parent = cameraMulti;
            }

            // Thermal
            else if (cameraModel.HasFlag(CameraModelType.Thermal1) ||
                     cameraModel.HasFlag(CameraModelType.Thermal2))
            {
                if (string.IsNullOrEmpty(camera.Model))
                {
                    camera.Model = GetModelFromProtocol(devInfo.ProtocolType);
                    // if galtebex, change its name
                }

                if (camera.Model == "GalteBex")
                {
                    camera.Model = "TV Thermal Camera";
                }

                camera.Device = Device;
                // Thermal1 marks every stream as thermal. Thermal2 marks only StreamNumber 1, that
                // is channel 2, since StreamNumber is Channel - 1. So channel 2 of a Thermal2
                // model is thermal and channel 1 is not.
                if ((camera.StreamNumber == 1 && cameraModel.HasFlag(CameraModelType.Thermal2)) ||
                    cameraModel.HasFlag(CameraModelType.Thermal1))
                {
                    camera.IsThermalStream = true;
                }
                else
                {
                    camera.IsThermalStream = false;
                }

                // The thermal container is looked up by address alone, and created and registered
                // when absent, so all channels from one address share a single CameraThermal.
                var cameraMulti = Device.ThermalCameras.Find(e =>
                    e.Address == devInfo.IpAddress.IpAddress);
                if (cameraMulti == null)
                {
                    cameraMulti = new CameraThermal
                    {
                        UserName = camera.UserName,
                        Password = camera.Password,
                        Type = DeviceType.TvThermalCamera,
                        Port = camera.Port,
                        Address = camera.Address,
                        Manufacturer = camera.Manufacturer,
                        ParentDevice = Device
                    };
                    Device.ThermalCameras.Add(cameraMulti);
                }

                camera.Parent = cameraMulti;
            }

            else
            {
                // An encoder camera keeps the encoder that CreateEncoderCamera set as its Device.
                // Other cameras get the NVR as Device only when none is set yet.
                if (!IsEncoder(slot, devInfo))
                {
                    if (camera.Device == null)
                    {
                        camera.Device = Device;
                    }
                }

                // For plain and encoder cameras, the model is rederived from the stored protocol
                // type on every scan, whereas the special kinds above keep a model they already
                // have.
                if (cameraData != null)
                {
                    camera.Model = GetModelFromProtocol(cameraData.ProtocolType);
                }
            }

            // These capability flags are set outside the kind branch, so one model can turn on
            // several of them. They are only ever set to true here, never cleared.
            if (cameraModel.HasFlag(CameraModelType.Thermal1) ||
                cameraModel.HasFlag(CameraModelType.Thermal2))
            {
                camera.Capabilities.SupportThermometryEvent = true;
            }

            if (cameraModel.HasFlag(CameraModelType.FishEyeV2))
            {
                camera.Capabilities.SupportDewarpFisheye = true;
            }

            if (cameraModel.HasFlag(CameraModelType.LicensePlate))
            {
                camera.Capabilities.SupportAutoNumberPlateRecognition = true;
            }

            if (cameraModel.HasFlag(CameraModelType.LicensePlateV2))
            {
                // Unlike the other flags, this one takes the result of IsANPRCamera and so may be
                // set to false.
                camera.Capabilities.SupportAutoNumberPlateRecognitionV2 = IsANPRCamera(camera);
            }

            if (IsDiscovery105BasedCamera(camera))
            {
                // Appends the video standard to the model, so a model "X" becomes "X PAL" when
                // VideoResolutionPal is true and "X NTSC" otherwise.
                camera.Model = string.Format("{0} {1}", camera.Model,
                    camera.Capabilities.VideoResolutionPal ? "PAL" : "NTSC");
            }

            // This runs after all flags above are set, so it sees the final model and flags for
            // this scan.
            UpdateIpCameraCapabilities(camera);

            // Object counting is checked per camera only when the NVR itself supports people
            // counting. Otherwise the camera's flag is left as it was.
            if (Device.Capabilities.SupportPeopleCounting)
            {
                camera.Capabilities.SupportObjectCounting = IsObjectCountingCamera(camera);
            }
        }

        /// <summary>
        /// Chooses the lookup-or-create helper by kind: fish-eye first, then encoder, multi-image,
        /// thermal, and plain IP camera last. Each helper guarantees the returned camera has a
        /// CameraData record.
        /// </summary>
        private Camera GetCamera(
            NET_DVR_IPDEVINFO_V31 devInfo,
            NET_DVR_IPCHANINFO chanInfo,
            int slot,
            List<Camera> knownDeviceCameras)
        {
            Camera camera;
            var cameraModel = GetCameraType(slot, devInfo);
            if (cameraModel.HasFlag(CameraModelType.FishEye))
            {
                camera = GetCameraView(devInfo, chanInfo, slot, knownDeviceCameras);
            }
            else if (IsEncoder(slot, devInfo))
            {
                camera = GetEncoderCamera(devInfo, chanInfo, slot, knownDeviceCameras);
            }
            else if (cameraModel.HasFlag(CameraModelType.MultiImage))
            {
                camera = GetMultiImageCamera(devInfo, chanInfo, slot, knownDeviceCameras);
            }
            else if (cameraModel.HasFlag(CameraModelType.Thermal1) ||
                     cameraModel.HasFlag(CameraModelType.Thermal2))
            {
                camera = GetThermalCamera(devInfo, chanInfo, slot, knownDeviceCameras);
            }
            else
            {
                camera = GetIpCamera(devInfo, chanInfo, slot, knownDeviceCameras);
            }

            if (camera == null)
            {
                return null;
            }

            // Every camera returned here is marked configurable and as an IP camera.
            // CameraShouldBeDeleted relies on the IP mark, because it never deletes cameras
            // without it.
            camera.Capabilities.SupportsConfiguration = true;

            if (cameraModel.HasFlag(CameraModelType.LicensePlate))
            {
                camera.Capabilities.SupportAutoNumberPlateRecognition = true;
            }

            camera.IsIpCamera = true;
            return camera;
        }

        /// <summary>
        /// Reuses a matched camera only when it is already a CameraView. A match of any other type
        /// is dropped from Device.Cameras and replaced by a new view under a panoramic container.
        /// </summary>
        private Camera GetCameraView(
            NET_DVR_IPDEVINFO_V31 devInfo,
            NET_DVR_IPCHANINFO chanInfo,
            int slot,
            List<Camera> knownDeviceCameras)
        {
            var camera = FindCamera(devInfo, chanInfo, slot, knownDeviceCameras);
            if (camera == null || !(camera is CameraView))
            {
                if (camera != null)
                {
                    Device.Cameras.Remove(camera);
                }

                camera = CreateCameraView(devInfo, chanInfo, slot);
            }

            // An existing record is kept, so values such as ProtocolType and EncoderCameraNumber
            // carry over between scans. A new record is made only when the camera has none.
            var cameraData = GetCameraData(camera);
            if (cameraData != null)
            {
                return camera;
            }

            cameraData = new CameraData(this);
            CameraDataAdd(camera, cameraData);
            return camera;
        }

        private CameraView CreateCameraView(NET_DVR_IPDEVINFO_V31 devInfo, NET_DVR_IPCHANINFO chanInfo, int slot)
        {
            // The container is found by address and port, where a requested port of 554 matches
            // any port. If none is found, it is created with the NVR's Capabilities object itself
            // and a title such as "<device title> - 360 Camera - <address>:<port>".
            var panoramicCamera = GetPanoramicCamera(devInfo.IpAddress.IpAddress, devInfo.Port);
            if (panoramicCamera == null)
            {
                panoramicCamera = new CameraPanoramic();
                panoramicCamera.Capabilities = Device.Capabilities;
                panoramicCamera.Address = devInfo.IpAddress.IpAddress;
                panoramicCamera.Port = devInfo.Port;
                panoramicCamera.Title = string.Format("{0} - 360 Camera - {1}:{2}", Device.Title, panoramicCamera.Address, panoramicCamera.Port);
                panoramicCamera.ParentDevice = Device;
                panoramicCamera.Type = DeviceType.TvPanoramicCamera;
                Device.PanoramicCameras.Add(panoramicCamera);
            }

            var camera = new CameraView();
            camera.Slot = slot;
            camera.StreamNumber = chanInfo.Channel - 1;
            camera.PanoramicCamera = panoramicCamera;
            camera.Parent = panoramicCamera;
            camera.IsVisible = true;
            // PTZ is enabled only for stream numbers above 1, that is channel 3 and higher,
            // because StreamNumber is Channel - 1.
            camera.PtzEnabled = camera.StreamNumber > 1;
            panoramicCamera.Cameras.Add(camera);
            return camera;
        }

        private Camera CreateMultiView(NET_DVR_IPDEVINFO_V31 devInfo, NET_DVR_IPCHANINFO chanInfo, int slot)
        {
            // Same steps as CreateCameraView, for a multi-image container: find it by address and
            // port, or create and register one. The new child is a plain Camera added to the
            // container's Cameras.
            var multiCamera = GetMultiImageCamera(devInfo.IpAddress.IpAddress, devInfo.Port);
            if (multiCamera == null)
            {
                multiCamera = new CameraMultiViewer();
                multiCamera.Capabilities = Device.Capabilities;
                multiCamera.Address = devInfo.IpAddress.IpAddress;
                multiCamera.Port = devInfo.Port;
                multiCamera.Title = string.Format("{0} - MultiImage Camera - {1}:{2}", Device.Title, multiCamera.Address, multiCamera.Port);
                multiCamera.ParentDevice = Device;
                multiCamera.Type = DeviceType.TvMutiViewCamera;
                Device.MultiViewCameras.Add(multiCamera);
            }

            var camera = new Camera();
            camera.Slot = slot;
            camera.StreamNumber = chanInfo.Channel - 1;
            camera.Parent = multiCamera;
            camera.IsVisible = true;
            multiCamera.Cameras.Add(camera);
            return camera;
        }

        private Camera CreateThermalView(NET_DVR_IPDEVINFO_V31 devInfo, NET_DVR_IPCHANINFO chanInfo, int slot)
        {
            // Same steps for a thermal container. Each new child camera records its slot and its
            // zero-based stream number, so channel 2 becomes StreamNumber 1.
            var thermalCamera = GetThermalCamera(devInfo.IpAddress.IpAddress, devInfo.Port);
            if (thermalCamera == null)
            {
                thermalCamera = new CameraThermal();
                thermalCamera.Capabilities = Device.Capabilities;
                thermalCamera.Address = devInfo.IpAddress.IpAddress;
                thermalCamera.Port = devInfo.Port;
                thermalCamera.Title = string.Format("{0} - Thermal Camera - {1}:{2}", Device.Title, thermalCamera.Address, thermalCamera.Port);
                thermalCamera.ParentDevice = Device;
                thermalCamera.Type = DeviceType.TvThermalCamera;
                Device.ThermalCameras.Add(thermalCamera);
            }

            var camera = new Camera();
            camera.Slot = slot;
            camera.StreamNumber = chanInfo.Channel - 1;
            camera.Parent = thermalCamera;
            camera.IsVisible = true;
            thermalCamera.Cameras.Add(camera);
            return camera;
        }

        private Camera GetEncoderCamera(
            NET_DVR_IPDEVINFO_V31 devInfo,
            NET_DVR_IPCHANINFO chanInfo,
            int slot,
            List<Camera> knownDeviceCameras)
        {
            // The encoder is chosen by address only. A new camera is created under it only when no
            // known camera matches the channel.
            var encoder = Device.Encoders.Find(e => e.Address == devInfo.IpAddress.IpAddress);
            var camera = FindCamera(devInfo, chanInfo, slot, knownDeviceCameras);
            if (camera == null)
            {
                camera = CreateEncoderCamera(encoder, chanInfo);
            }

            var cameraData = GetCameraData(camera);
            if (cameraData != null)
            {
                return camera;
            }

            cameraData = new CameraData(this);
            // This stores the zero-based encoder input, so channel 4 becomes 3. FindCamera and
            // CameraShouldBeDeleted add 1 back when comparing with Channel.
            cameraData.EncoderCameraNumber = chanInfo.Channel - 1;
            CameraDataAdd(camera, cameraData);
            return camera;
        }

        private Camera GetMultiImageCamera(
            NET_DVR_IPDEVINFO_V31 devInfo,
            NET_DVR_IPCHANINFO chanInfo,
            int slot,
            List<Camera> knownDeviceCameras)
        {
            var camera = FindCamera(devInfo, chanInfo, slot, knownDeviceCameras);
            // A matched camera is reused only when its Parent is a multi-viewer. Any other match
            // is taken out of Device.Cameras and replaced by a new child of a multi-image
            // container.
            var hvCamera = camera?.Parent as CameraMultiViewer;
            if (camera == null || hvCamera == null)
            {
                if (camera != null)
                {
                    Device.Cameras.Remove(camera);
                }

                camera = CreateMultiView(devInfo, chanInfo, slot);
            }

            var cameraData = GetCameraData(camera);
            if (cameraData != null)
            {
                return camera;
            }

            cameraData = new CameraData(this);
            CameraDataAdd(camera, cameraData);
            return camera;
        }

        private Camera GetThermalCamera(
            NET_DVR_IPDEVINFO_V31 devInfo,
            NET_DVR_IPCHANINFO chanInfo,
            int slot,
            List<Camera> knownDeviceCameras)
        {
            var camera = FindCamera(devInfo, chanInfo, slot, knownDeviceCameras);
            // A matched camera is reused only when its Parent is a thermal container. Otherwise it
            // is taken out of Device.Cameras and a fresh thermal child is created.
            var hvCamera = camera?.Parent as CameraThermal;
            if (camera == null || hvCamera == null)
            {
                if (camera != null)
                {
                    Device.Cameras.Remove(camera);
                }

                camera = CreateThermalView(devInfo, chanInfo, slot);
            }

            var cameraData = GetCameraData(camera);
            if (cameraData != null)
            {
                return camera;
            }

            cameraData = new CameraData(this);
            CameraDataAdd(camera, cameraData);
            return camera;
        }

        private Camera CreateEncoderCamera(Encoder encoder, NET_DVR_IPCHANINFO chanInfo)
        {
            // The camera's Device is the encoder, not the NVR, and the camera joins the encoder's
            // list rather than Device.Cameras.
            var camera = new Camera {IsVisible = true, Device = encoder};
            encoder.Cameras.Add(camera);

            var settings = new CameraSettings();
            settings.EncoderCameraNumber = chanInfo.Channel - 1;
            // The encoder input number is also serialized into the camera's Settings XML,
            // zero-based like EncoderCameraNumber.
            camera.Settings = ConfigUtilities.GetXML(typeof(CameraSettings), settings);
            return camera;
        }

        private Camera GetIpCamera(
            NET_DVR_IPDEVINFO_V31 devInfo,
            NET_DVR_IPCHANINFO chanInfo,
            int slot,
            List<Camera> knownDeviceCameras)
        {
            var camera = FindCamera(devInfo, chanInfo, slot, knownDeviceCameras);
            if (camera == null)
            {
                camera = CreateIpCamera();
            }

            var cameraData = GetCameraData(camera);
            if (cameraData != null)
            {
                return camera;
            }

            cameraData = new CameraData(this);
            CameraDataAdd(camera, cameraData);
            return camera;
        }

        private Camera CreateIpCamera()
        {
            // A plain IP camera is registered directly in Device.Cameras with the NVR as its
            // Device.
            var camera = new Camera {IsVisible = true};
            Device.Cameras.Add(camera);
            camera.Device = Device;
            return camera;
        }

        private void RemoveCamerasNotFoundInDevice(NET_DVR_IPDEVINFO_V31[] devInfos, NET_DVR_IPCHANINFO[] chanInfos)
        {
            // Each stale camera has its videos closed, its CameraData dropped, and is detached
            // from Device.Cameras and from every container. A container left with no cameras is
            // removed from the device.
            var camerasToDelete = GetCamerasToDelete(devInfos, chanInfos);
            if (camerasToDelete.Count == 0)
            {
                return;
            }

            foreach (var camera in camerasToDelete)
            {
                // Videos are closed before the camera loses its data record and its place in the
                // device.
                foreach (var video in camera.Videos)
                {
                    VideoClose(video);
                }

                if (_cameraData.ContainsKey(camera))
                {
                    _cameraData.Remove(camera);
                }

                if (Device.Cameras.Contains(camera))
                {
                    Device.Cameras.Remove(camera);
                }

                // ToArray takes a snapshot, so an encoder can be removed from Device.Encoders
                // while it is being iterated. The panoramic, multi-view and thermal loops below do
                // the same.
                foreach (var encoder in Device.Encoders.ToArray())
                {
                    if (encoder.Cameras.Contains(camera))
                    {
                        encoder.Cameras.Remove(camera);
                        if (encoder.Cameras.Count <= 0)
                        {
                            Device.Encoders.Remove(encoder);
                        }
                    }
                }

                foreach (var pCamera in Device.PanoramicCameras.ToArray())
                {
                    if (pCamera.Cameras.Contains(camera))
                    {
                        pCamera.Cameras.Remove(camera);
                        if (pCamera.Cameras.Count <= 0)
                        {
                            Device.PanoramicCameras.Remove(pCamera);
                        }
                    }
                }

                foreach (var mCamera in Device.MultiViewCameras.ToArray())
                {
                    if (mCamera.Cameras.Contains(camera))
                    {
                        mCamera.Cameras.Remove(camera);
                        if (mCamera.Cameras.Count <= 0)
                        {
                            Device.MultiViewCameras.Remove(mCamera);
                        }
                    }
                }

                foreach (var thermalCamera in Device.ThermalCameras.ToArray())
                {
                    if (thermalCamera.Cameras.Contains(camera))
                    {
                        thermalCamera.Cameras.Remove(camera);
                        if (thermalCamera.Cameras.Count <= 0)
                        {
                            Device.ThermalCameras.Remove(thermalCamera);
                        }
                    }
                }
            }
        }

        private List<Camera> GetCamerasToDelete(NET_DVR_IPDEVINFO_V31[] devInfos, NET_DVR_IPCHANINFO[] chanInfos)
        {
            // Candidates are gathered into a separate list first, so the removal step does not
            // change these collections while they are being enumerated. The Contains checks keep a
            // camera listed once even when it appears in both Device.Cameras and a container.
            var camerasToDelete = new List<Camera>();
            foreach (var camera in Device.Cameras)
            {
                if (CameraShouldBeDeleted(devInfos, chanInfos, camera))
                {
                    camerasToDelete.Add(camera);
                }
            }

            foreach (var camView in Device.PanoramicCameras)
            {
                foreach (var camera in camView.Cameras)
                {
                    if (CameraShouldBeDeleted(devInfos, chanInfos, camera) && !camerasToDelete.Contains(camera))
                    {
                        camerasToDelete.Add(camera);
                    }
                }
            }

            foreach (var encoder in Device.Encoders)
            {
                foreach (var camera in encoder.Cameras)
                {
                    if (CameraShouldBeDeleted(devInfos, chanInfos, camera) && !camerasToDelete.Contains(camera))
                    {
                        camerasToDelete.Add(camera);
                    }
                }
            }

            foreach (var camMulti in Device.MultiViewCameras)
            {
                foreach (var camera in camMulti.Cameras)
                {
                    if (CameraShouldBeDeleted(devInfos, chanInfos, camera) && !camerasToDelete.Contains(camera))
                    {
                        camerasToDelete.Add(camera);
                    }
                }
            }

            foreach (var camThermal in Device.ThermalCameras)
            {
                foreach (var camera in camThermal.Cameras)
                {
                    if (CameraShouldBeDeleted(devInfos, chanInfos, camera) && !camerasToDelete.Contains(camera))
                    {
                        camerasToDelete.Add(camera);
                    }
                }
            }

            return camerasToDelete;
        }

        /// <summary>
        /// Returns false (keep) when any assigned channel matches the camera's address, port and
        /// slot, plus its encoder number for encoder cameras, plus its stored protocol type when
        /// the device's type is 128 or more. Otherwise it returns true. With no channels, or only
        /// channels with IpId 0, every IP camera is deleted.
        /// </summary>
        private bool CameraShouldBeDeleted(
            NET_DVR_IPDEVINFO_V31[] devInfos,
            NET_DVR_IPCHANINFO[] chanInfos,
            Camera camera)
        {
            // do not remove analog cameras
            if (camera.IsIpCamera == false)
            {
                return false;
            }

            for (var i = 0; i < chanInfos.Length; i++)
            {
                var chanInfo = chanInfos[i];

                if (chanInfo.IpId == 0)
                {
                    continue;
                }

                var devInfo = devInfos[chanInfo.IpId - 1];
                var address = devInfo.IpAddress.IpAddress;
                var slot = i + DigitalChannelIndexBase;

                if (camera.Address != address)
                {
                    continue;
                }

                if (camera.Port != devInfo.Port)
                {
                    continue;
                }

                if (camera is CameraView && (camera as CameraView).Slot != slot)
                {
                    continue;
                }

                if (camera.Slot != slot)
                {
                    continue;
                }

                if (camera.IsEncoderCamera)
                {
                    var cameraData = GetCameraData(camera);
                    // A missing record does not block the match; only a stored encoder number that
                    // differs from Channel - 1 does.
                    if (cameraData != null && cameraData.EncoderCameraNumber + 1 != chanInfo.Channel)
                    {
                        continue;
                    }
                }

                // For devices with a protocol type of 128 or more, a stored record with a
                // different ProtocolType is treated as another camera. A camera with no record
                // still matches.
                if (devInfo.ProtocolType >= 128)
                {
                    var cameraData = GetCameraData(camera);
                    if (cameraData != null && cameraData.ProtocolType != devInfo.ProtocolType)
                    {
                        continue;
                    }
                }

                return false;
            }

            return true;
        }

        private CameraModelType GetCameraType(int slot, NET_DVR_IPDEVINFO_V31 devInfo)
        {
            var model = CameraModelType.None;
            // Converts the slot to a device channel to read that channel's reported model, then
            // checks the model against each model list in the capability XML.
            var digitalChannel = DeviceChannelIndex(slot);
            var cameraModel = GetIpCameraModel(digitalChannel);

            var models = LoadCameraModelCapabilitiesXml();
            try
            {
                var capabilities =
                    (CameraModelCapabilities)ConfigUtilities.GetDeserializedObjectFromXml(
                        typeof(CameraModelCapabilities), models);
                if (capabilities == null)
                {
                    return model;
                }

                // Each list that contains the model adds one flag. Starting from None, this
                // assignment works the same as the |= used below.
                if (capabilities.FishEyeCameras.Models.Contains(cameraModel))
                {
                    model = CameraModelType.FishEye;
                }

                if (capabilities.ThermalCamerasV1.Models.Contains(cameraModel))
                {
                    model |= CameraModelType.Thermal1;
                }

                if (capabilities.ThermalCamerasV2.Models.Contains(cameraModel))
                {
                    model |= CameraModelType.Thermal2;
                }

                if (capabilities.MultiImageCameras.Models.Contains(cameraModel))
                {
                    model |= CameraModelType.MultiImage;
                }

                if (capabilities.LincesePlateCameras.Models.Contains(cameraModel))
                {
                    model |= CameraModelType.LicensePlate;
                }

                if (capabilities.LincesePlateCamerasV2.Models.Contains(cameraModel))
                {
                    model |= CameraModelType.LicensePlateV2;
                }

                if (capabilities.FishEyeCamerasV2.Models.Contains(cameraModel))
                {
                    model |= CameraModelType.FishEyeV2;
                }

                if (capabilities.QueueManagement.Models.Contains(cameraModel))
                {
                    model |= CameraModelType.QueueManagement;
                }
            }
            catch
            {
                /* ignored */
            }

            return model;
        }

        private Camera FindCamera(
            NET_DVR_IPDEVINFO_V31 devInfo,
            NET_DVR_IPCHANINFO chanInfo,
            int slot,
            List<Camera> knownDeviceCameras)
        {
            // Candidates must share the device's address. A slot match wins straight away.
            // Otherwise the match rule depends on the kind: views and thermal children match by
            // stream number, and encoder cameras by encoder number + 1. An exception from one
            // camera is swallowed, and the loop moves on to the next.
            foreach (var camera in knownDeviceCameras)
            {
                try
                {
                    if (camera.Address == devInfo.IpAddress.IpAddress)
                    {
                        if (camera.Slot == slot) // All cameras in a multi view have different ids
                        {
                            return camera;
                        }

                        if (camera is CameraView)
                        {
                            if ((camera as CameraView).StreamNumber == chanInfo.Channel - 1)
                            {
                                return camera;
                            }
                        }
                        else if (camera.Parent is CameraThermal)
                        {
                            if (camera.StreamNumber == chanInfo.Channel - 1)
                            {
                                return camera;
                            }

                        }
                        else if (camera.IsEncoderCamera)
                        {
                            var cameraData = GetCameraData(camera);
                            if (cameraData != null && cameraData.EncoderCameraNumber + 1 == chanInfo.Channel)
                            {
                                return camera;
                            }
                        }
                        else if (chanInfo.Channel == 1)
                        {
                            if (devInfo.ProtocolType >= 128) // S3, T2 has 0
                            {
                                var cameraData = GetCameraData(camera);
                                if (cameraData != null && cameraData.ProtocolType == devInfo.ProtocolType)
                                {
                                    return camera;
                                }
                            }
                            else if (camera.Port == devInfo.Port)
                            {
                                return camera;
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            return null;
        }

        private CameraPanoramic GetPanoramicCamera(string address, int port)
        {
            // Returns the first container at this address whose port matches. A requested port of
            // 554 accepts any port at that address.
            foreach (var camera in Device.PanoramicCameras)
            {
                if (camera.Address != address)
                {
                    continue;
                }

                if (camera.Port == port || port == 554) // 554 is rtsp port, means the the device has the default value
                {
                    return camera;
                }
            }

            return null;
        }

        private CameraMultiViewer GetMultiImageCamera(string address, int port)
        {
            // Same rule for multi-image containers: the first one at the address whose port
            // matches, or any port when 554 is requested.
            foreach (var camera in Device.MultiViewCameras)
            {
                if (camera.Address != address)
                {
                    continue;
                }

                if (camera.Port == port || port == 554) // 554 is rtsp port, means the the device has the default value
                {
                    return camera;
                }
            }

            return null;
        }

        private CameraThermal GetThermalCamera(string address, int port)
        {
            // Same rule for thermal containers: the first one at the address whose port matches,
            // or any port when 554 is requested.
            foreach (var camera in Device.ThermalCameras)
            {
                if (camera.Address != address)
                {
                    continue;
                }

                if (camera.Port == port || port == 554) // 554 is rtsp port, means the the device has the default value
                {
                    return camera;
                }
            }

            return null;
        }

        public override bool CameraPanoramicPoEPlugged(CameraPanoramic panoramicCamera)
        {
            // True as soon as any child camera's record reports it is plugged into a switch port.
            // A container with no children, or without records, returns false.
            foreach (var camera in panoramicCamera.Cameras)
            {
                var cameraData = GetCameraData(camera);

                if (cameraData != null && cameraData.IsCameraPluggedIntoSwitchPort)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        public override DateTime VideoGetTime(Video video)
        {
            // A dewarp stream has no timeline of its own, so its time is read from its Parent
            // video.
            if (video is VideoView && (video as VideoView).IsDewarpStream)
            {
                return base.VideoGetTime(((VideoView)video).Parent);
            }

            return base.VideoGetTime(video);
        }

        //============================================================
        // Live
        //============================================================
        public override void LiveVideoShow(Video video)
        {
            // A live dewarp stream that is not paused and not in playback only starts dewarping.
            // In every other case the source video (the Parent of a dewarp stream) goes to the
            // base driver, and dewarping is then restarted on it.
            if (video is VideoView)
            {
                var videoView = video as VideoView;
                var targetVideo = videoView.IsDewarpStream ? videoView.Parent : video;
                if (videoView.IsDewarpStream && videoView.State != VideoState.LivePaused && !videoView.IsPlayback)
                {
                    DewarpStart(videoView);
                    return;
                }

                base.LiveVideoShow(targetVideo);
                DewarpReStart(targetVideo);
                return;
            }

            base.LiveVideoShow(video);
        }

        public override void DewarpLiveVideoShow(List<Video> videos)
        {
            var videoViews = new List<VideoView>();
            foreach (var video in videos)
            {
                if (video is VideoView videoView)
                {
                    videoViews.Add(videoView);
                }
            }

            // The first VideoView decides the path for the whole batch. Its Parent is the target
            // when it is a dewarp stream; otherwise the target is the first input video, which may
            // not be that view.
            var targetVideo = videoViews[0].IsDewarpStream ? videoViews[0].Parent : videos[0];
            if (videoViews[0].IsDewarpStream && videoViews[0].State != VideoState.LivePaused && !videoViews[0].IsPlayback)
            {
                DewarpStart(videoViews);
                return;
            }

            // Only the single source video goes to the base driver, not the dewarp views in the
            // list.
            var basetVideo = new List<Video>();
            basetVideo.Add(targetVideo);
            base.DewarpLiveVideoShow(basetVideo);
            DewarpReStart(targetVideo);
        }

        public override void LiveVideoPause(Video video)
        {
            if (video is VideoView)
            {
                var videoView = video as VideoView;
                // The source video is paused, and dewarping is then told it is stopped, with speed
                // index 0.
                var targetVideo = videoView.IsDewarpStream ? videoView.Parent : video;
                base.LiveVideoPause(targetVideo);
                DewarpVideoStateSet(targetVideo, false, 0);
                return;
            }

            base.LiveVideoPause(video);
        }

        //============================================================
        // Playback
        //============================================================
        public override void PlaybackSeek(Video video, DateTime time)
        {
            if (video is VideoView)
            {
                var videoView = video as VideoView;
                var targetVideo = videoView.IsDewarpStream ? videoView.Parent : video;
                // videoView and video are the same object, so both arms yield the requested view's
                // own PlaybackSpeedIndex, never the parent's. This index is passed to dewarping
                // after the seek.
                var speedIndex = videoView.IsDewarpStream ? videoView.PlaybackSpeedIndex : video.PlaybackSpeedIndex;
                
                base.PlaybackSeek(targetVideo, time);
                DewarpVideoStateSet(targetVideo, true, speedIndex);
                return;
            }

            base.PlaybackSeek(video, time);
        }

        public override void PlaybackPlay(Video video)
        {
            if (video is VideoView)
            {
                var videoView = video as VideoView;
                var targetVideo = videoView.IsDewarpStream ? videoView.Parent : video;
                var speedIndex = videoView.IsDewarpStream ? videoView.PlaybackSpeedIndex : video.PlaybackSpeedIndex;
                
                base.PlaybackPlay(targetVideo);
                // Dewarping is restarted only when the source is no longer live after the base
                // play. The dewarp state is set to playing in either case.
                if (!targetVideo.IsLive)
                {
                    DewarpReStart(targetVideo);
                }

                DewarpVideoStateSet(targetVideo, true, speedIndex);
                return;
            }

            base.PlaybackPlay(video);
        }

        public override void PlaybackPlay(Video video, float speed)
        {
            if (video is VideoView)
            {
                var videoView = video as VideoView;
                var targetVideo = videoView.IsDewarpStream ? videoView.Parent : video;
                var speedIndex = videoView.IsDewarpStream ? videoView.PlaybackSpeedIndex : video.PlaybackSpeedIndex;

                // Unlike the speedless overload, this one always restarts dewarping after the base
                // call, then marks it playing with the view's speed index.
                base.PlaybackPlay(targetVideo, speed);
                DewarpReStart(targetVideo);
                DewarpVideoStateSet(targetVideo, true, speedIndex);
                return;
            }

            base.PlaybackPlay(video, speed);
        }

        public override void PlaybackPause(Video video)
        {
            if (video is VideoView)
            {
                var videoView = video as VideoView;
                // The source is paused, and dewarping is then marked stopped with speed index 0,
                // as in LiveVideoPause.
                var targetVideo = videoView.IsDewarpStream ? videoView.Parent : video;
                base.PlaybackPause(targetVideo);
                DewarpVideoStateSet(targetVideo, false, 0);
                return;
            }

            base.PlaybackPause(video);
        }

        public override void PlaybackResume(Video video)
        {
            if (video is VideoView)
            {
                var videoView = video as VideoView;
                var targetVideo = videoView.IsDewarpStream ? videoView.Parent : video;
                var speedIndex = videoView.IsDewarpStream ? videoView.PlaybackSpeedIndex : video.PlaybackSpeedIndex;

                // Resuming acts on the source video, then marks dewarping as playing with the
                // requested view's speed index.
                base.PlaybackResume(targetVideo);
                DewarpVideoStateSet(targetVideo, true, speedIndex);
                return;
            }

            base.PlaybackResume(video);
        }

        public override void PlaybackFrameNext(Video video)
        {
            if (video is VideoView)
            {
                var videoView = video as VideoView;
                var targetVideo = videoView.IsDewarpStream ? videoView.Parent : video;
                var speedIndex = videoView.IsDewarpStream ? videoView.PlaybackSpeedIndex : video.PlaybackSpeedIndex;

                // Frame stepping acts on the source video, and the dewarp state is then set to
                // playing with the view's speed index.
                base.PlaybackFrameNext(targetVideo);
                DewarpVideoStateSet(targetVideo, true, speedIndex);
                return;
            }

            base.PlaybackFrameNext(video);
        }

        public override void PlaybackFramePrevious(Video video)
        {
            if (video is VideoView)
            {
                var videoView = video as VideoView;
                var targetVideo = videoView.IsDewarpStream ? videoView.Parent : video;
                var speedIndex = videoView.IsDewarpStream ? videoView.PlaybackSpeedIndex : video.PlaybackSpeedIndex;

                // Same pattern as PlaybackFrameNext, stepping backwards on the source video.
                base.PlaybackFramePrevious(targetVideo);
                DewarpVideoStateSet(targetVideo, true, speedIndex);
                return;
            }

            base.PlaybackFramePrevious(video);
        }

        public override void PlaybackFastForward(Video video, float speed)
        {
            if (video is VideoView)
            {
                var videoView = video as VideoView;
                var targetVideo = videoView.IsDewarpStream ? videoView.Parent : video;
                var speedIndex = videoView.IsDewarpStream ? videoView.PlaybackSpeedIndex : video.PlaybackSpeedIndex;
                // The speed argument goes to the base driver, while dewarping gets the view's
                // stored PlaybackSpeedIndex rather than that speed.
                base.PlaybackFastForward(targetVideo, speed);
                DewarpVideoStateSet(targetVideo, true, speedIndex);
                return;
            }

            base.PlaybackFastForward(video, speed);
        }

        public override void PlaybackRewind(Video video, float speed)
        {
            if (video is VideoView)
            {
                var videoView = video as VideoView;
                var targetVideo = videoView.IsDewarpStream ? videoView.Parent : video;
                var speedIndex = videoView.IsDewarpStream ? videoView.PlaybackSpeedIndex : video.PlaybackSpeedIndex;

                // As with fast forward, rewind speed goes to the base driver, and dewarping
                // receives the view's stored speed index.
                base.PlaybackRewind(targetVideo, speed);
                DewarpVideoStateSet(targetVideo, true, speedIndex);
                return;
            }

            base.PlaybackRewind(video, speed);
        }
    }
}
