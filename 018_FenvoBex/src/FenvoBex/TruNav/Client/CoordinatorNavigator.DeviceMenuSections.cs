/*
 * Sets the Visible and Enabled flags of the navigator's context-menu items for recorder devices
 * (DVR, NVR and hybrid menus), encoders and cameras. Each ConfigureDeviceMenu*Section method takes
 * a permission flag and a Device and combines it with the device's Capabilities flags and with
 * Builder.CoordinatorDataStore.IsServerOffline. The usual pattern is that Visible follows
 * permission plus capability, and Enabled also requires the server to be online. Several items are
 * written by more than one method, so the order in which callers run these sections decides their
 * final state. ConfigureCameraMenu instead starts from a tree node, checks its parent and tag, and
 * reports whether the user holds any camera right.
 */
using System;
using System.Management;
using FenvoBex.TruNav.Common;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Client.Properties;

namespace FenvoBex.TruNav.Client
{
    public partial class CoordinatorNavigator
    {
        #region Refactored Code

        

        /// <summary>
        /// Builds the diagnostics part of a device menu: camera check, health diagnostics, disk
        /// analysis and network statistics. Unlike the other sections, it queries the ManageDevice
        /// permission itself from the device id instead of receiving it from the caller.
        /// </summary>
        private void ConfigureDeviceMenuDiagnosticsSection(bool isLicenseValid, Device device)
        {
            // These camera check items are forced visible here, but
            // ConfigureDeviceMenuConfigureSection sets them again from permission and
            // ConfigurationGet, and ConfigureEncoderMenuSection hides the DVR one, so whichever of
            // these runs last wins.
            _navigator.toolStripMenuItemDeviceOnlineDvrRunCameraCheck.Visible = true;
            _navigator.toolStripMenuItemDeviceOnlineNvrRunCameraCheck.Visible = true;
            _navigator.toolStripMenuItemDeviceOnlineHybridRunCameraCheck.Visible = true;
            // The permission is looked up per device id, so a user may manage one recorder and not
            // another.
            var userCanManageTheDevice =
                Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                    DirectoryNodeType.Device, device.Id,
                    PermissionCodeEnum.ManageDevice);

            // Health diagnostics needs both the permission and the device's Diagnostics
            // capability, e.g. permission true and Diagnostics false leaves all three items
            // hidden.
            _navigator.toolStripMenuItemDeviceOnlineDvrRunHealthDiagnostics.Visible =
                userCanManageTheDevice &&
                device.Capabilities.Diagnostics;
            _navigator.toolStripMenuItemDeviceOnlineNvrRunHealthDiagnostics.Visible =
                userCanManageTheDevice &&
                device.Capabilities.Diagnostics;

            _navigator.toolStripMenuItemDeviceOnlineHybridRunHealthDiagnostics.Visible = 
                userCanManageTheDevice &&
                device.Capabilities.Diagnostics;
            // The disk analysis rule comes from IsDiskAnalysisPermitted and is evaluated once,
            // then combined with the DiskAnalysis capability for all three menu variants.
            var canPerformDiskAnalysis = IsDiskAnalysisPermitted(device);
            _navigator.toolStripMenuItemDeviceOnlineDvrRunDiskAnalysis.Visible =
                canPerformDiskAnalysis && device.Capabilities.DiskAnalysis;
            _navigator.toolStripMenuItemDeviceOnlineNvrRunDiskAnalysis.Visible =
                canPerformDiskAnalysis && device.Capabilities.DiskAnalysis;
            _navigator.toolStripMenuItemDeviceOnlineHybridRunDiskAnalysis.Visible =
                canPerformDiskAnalysis && device.Capabilities.DiskAnalysis;
            // Writes the three inputs that decide the network statistics items below to the log on
            // every call, whatever their values.
            CoordinatorLogging.LogInfo($"NetStat not premitted,SupportNetworkStatistics: {device.Capabilities.SupportNetworkStatistics} isLicenseValid {isLicenseValid} and IsServerOffline {Builder.CoordinatorDataStore.IsServerOffline}");
            // Only the hybrid and DVR menus carry a network statistics item, and its visibility
            // depends on the capability alone.
            _navigator.toolStripMenuItemDeviceOnlineHydridRunNetworkStatistics.Visible = device.Capabilities.SupportNetworkStatistics;
            _navigator.toolStripMenuItemDeviceOnlineDvrRunNetworkStatistics.Visible = device.Capabilities.SupportNetworkStatistics;
            // Enabled also needs a valid license and a reachable server, e.g. capability true,
            // license valid and server offline gives a visible but greyed-out item.
            _navigator.toolStripMenuItemDeviceOnlineHydridRunNetworkStatistics.Enabled = device.Capabilities.SupportNetworkStatistics && isLicenseValid && !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineDvrRunNetworkStatistics.Enabled = device.Capabilities.SupportNetworkStatistics && isLicenseValid && !Builder.CoordinatorDataStore.IsServerOffline;
        }
        /// <summary>
        /// Export video shows only when the caller's export permission, the ExportVideo capability,
        /// IsCameraAvailableoOnDevice and IsRecorderType all pass; the &amp;&amp; chain stops at
        /// the first false check, so later helpers are not called.
        /// </summary>
        private void ConfigureDeviceMenuExportVideoSection(bool userCanExportVideoDevice, Device device)
        {
            _navigator.toolStripMenuItemDeviceOnlineDvrExportVideo.Visible =
                userCanExportVideoDevice &&
                device.Capabilities.ExportVideo &&
                IsCameraAvailableoOnDevice(device) &&
                IsRecorderType(device);
            _navigator.toolStripMenuItemDeviceOnlineNvrExportVideo.Visible =
                userCanExportVideoDevice &&
                device.Capabilities.ExportVideo &&
                IsCameraAvailableoOnDevice(device) &&
                IsRecorderType(device);
            _navigator.toolStripMenuItemDeviceOnlineHybridExportVideo.Visible =
                userCanExportVideoDevice &&
                device.Capabilities.ExportVideo &&
                IsCameraAvailableoOnDevice(device) &&
                IsRecorderType(device);
        }

        /// <summary>
        /// Any device type other than Encoder counts as a recorder, so unknown or new DeviceType
        /// values are treated as recorders too.
        /// </summary>
        private bool IsRecorderType(Device device)
        {
            return device.Type != DeviceType.Encoder;
        }

        /// <summary>
        /// Search items and their separators share one computed flag, so the separator never shows
        /// without the search item in the same menu.
        /// </summary>
        private void ConfigureDeviceMenuSearchSection(bool userCanWatchPlaybackVideo, Device device)
        {
            var visibilitySearch = device.Capabilities.Search && userCanWatchPlaybackVideo;

            _navigator.toolStripMenuItemDeviceOnlineDvrSearch.Visible = visibilitySearch;
            _navigator.toolStripMenuItemDeviceOnlineHybridSearch.Visible = visibilitySearch;
            // Face search uses SupportsFaceDetection instead of Search, so a device with face
            // detection but no Search shows face search with the search separators hidden.
            _navigator.toolStripMenuItemDeviceOnlineHybridFaceSearch.Visible = device.Capabilities.SupportsFaceDetection && userCanWatchPlaybackVideo;
            _navigator.toolStripMenuItemDeviceOnlineNvrSearch.Visible = visibilitySearch;

            // Hiding the separators along with the search items avoids an empty divider when
            // search is unavailable.
            _navigator.toolStripSeparatorDeviceSearchDvr.Visible = visibilitySearch;
            _navigator.toolStripSeparatorDeviceSearchHybrid.Visible = visibilitySearch;
            _navigator.toolStripSeparatorDeviceSearchNvr.Visible = visibilitySearch;
        }

        /// <summary>
        /// Configures IP camera and encoder add/delete items, with one layout for devices
        /// configured only through their web page and another for all other devices.
        /// </summary>
        private void ConfigureDeviceMenuIpCameraSection(bool userCanManageDevice, Device device)
        {
            // For web-only devices, the add, add-encoder and delete items are hidden outright and
            // a single manage IP camera item is offered instead.
            if (device.Capabilities.ConfigurationByWebPageOnly)
            {
                _navigator.toolStripMenuItemDeviceOnlineNvrAddIpCameras.Visible = false;
                _navigator.toolStripMenuItemDeviceOnlineHybridAddIpCameras.Visible = false;
                _navigator.toolStripMenuItemDeviceOnlineNvrAddEncoder.Visible = false;
                _navigator.toolStripMenuItemDeviceOnlineHydridAddEncoder.Visible = false;
                _navigator.toolStripMenuItemDeviceOnlineNvrDeleteIpCameras.Visible = false;
                _navigator.toolStripMenuItemDeviceOnlineHybridDeleteIpCameras.Visible = false;
                // The manage item appears only on NVR-capable devices; e.g. a web-only NVR, a user
                // who can manage it and an offline server gives a visible but disabled item.
                _navigator.toolStripMenuItemManageIpCamera.Visible = userCanManageDevice && device.Capabilities.IsNvr;
                _navigator.toolStripMenuItemManageIpCamera.Enabled =
                    userCanManageDevice && device.Capabilities.IsNvr && !Builder.CoordinatorDataStore.IsServerOffline;
                _navigator.toolStripSeparatorDeviceOnlineNvr1.Visible = false;
                _navigator.toolStripSeparatorDeviceOnlineHybrid1.Visible =
                    userCanManageDevice && device.Capabilities.IsNvr;
                // Returning here keeps the non-web assignments below from overwriting the web-only
                // layout.
                return;
            }

            // On the non-web path the add/delete items are hidden, not just disabled, while the
            // server is offline.
            _navigator.toolStripMenuItemManageIpCamera.Visible = false;
            _navigator.toolStripMenuItemDeviceOnlineNvrAddIpCameras.Visible =
                userCanManageDevice && !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineHybridAddIpCameras.Visible =
                userCanManageDevice && !Builder.CoordinatorDataStore.IsServerOffline;
            // Adding an encoder additionally requires the SupportsEncoder capability; the other
            // add/delete items need only permission and an online server.
            _navigator.toolStripMenuItemDeviceOnlineNvrAddEncoder.Visible =
                userCanManageDevice && device.Capabilities.SupportsEncoder &&
                !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineHydridAddEncoder.Visible =
                userCanManageDevice && device.Capabilities.SupportsEncoder &&
                !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineNvrDeleteIpCameras.Visible =
                userCanManageDevice && !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineHybridDeleteIpCameras.Visible =
                userCanManageDevice && !Builder.CoordinatorDataStore.IsServerOffline;
            // The NVR separator is also assigned in ConfigureDeviceMenuDeleteSection from
            // permission alone, so its final value depends on which section the caller runs last.
            _navigator.toolStripSeparatorDeviceOnlineNvr1.Visible = userCanManageDevice && !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.toolStripSeparatorDeviceOnlineHybrid1.Visible =
                userCanManageDevice && !Builder.CoordinatorDataStore.IsServerOffline;
        }

        /// <summary>
        /// Configures the encoder menu, treating encoders whose parent device is a PcDvr as a
        /// restricted kind that hides configuration transfer, reboot and firmware upload.
        /// </summary>
        private void ConfigureEncoderMenuSection(bool userCanManageDevice, Encoder encoder)
        {
            // The restricted case is decided only by the parent device's type, not by the
            // encoder's own capabilities.
            var isRAIDEncoder = encoder.ParentDevice.Type == DeviceType.PcDvr;
            // These two items are hidden first so that the anyVisible check below sees them as
            // false; the DVR camera check item is shared with the device menus and is also set by
            // other sections.
            _navigator.toolStripMenuItemEncoderRunHealthDiagnostics.Visible = false;
            _navigator.toolStripMenuItemDeviceOnlineDvrRunCameraCheck.Visible = false;
            _navigator.toolStripMenuItemEncoderConfigureDevice.Visible =
                userCanManageDevice && encoder.Capabilities.ConfigurationGet;
            _navigator.toolStripMenuItemEncoderUploadConfiguration.Visible =
                userCanManageDevice && encoder.Capabilities.ConfigurationFileUpload 
                                    && !isRAIDEncoder;
            _navigator.toolStripMenuItemEncoderDownloadConfiguration.Visible =
                userCanManageDevice && encoder.Capabilities.ConfigurationFileDownload 
                                    && !isRAIDEncoder;
            _navigator.toolStripMenuItemEncoderRebootDevice.Visible = userCanManageDevice && encoder.Capabilities.Reboot 
                                                                      && !isRAIDEncoder;
            _navigator.toolStripMenuItemEncoderUploadFirmware.Visible =
                userCanManageDevice && encoder.Capabilities.FirmwareUpgrade 
                                    && !isRAIDEncoder;
            _navigator.toolStripMenuItemEncoderDeleteDevice.Visible = userCanManageDevice;
            _navigator.toolStripMenuItemEncoderProperties.Visible = userCanManageDevice;
            // Configure device is enabled only with permission, the ConfigurationGet capability
            // and an online server; reboot and upload configuration copy this value next.
            _navigator.toolStripMenuItemEncoderConfigureDevice.Enabled = userCanManageDevice &&
                                                                         encoder.Capabilities.ConfigurationGet &&
                                                                         !Builder.CoordinatorDataStore.IsServerOffline;
            // This copy must come after the configure device Enabled assignment, e.g. with the
            // server offline, configure, reboot and upload configuration all end up disabled.
            _navigator.toolStripMenuItemEncoderRebootDevice.Enabled =
                _navigator.toolStripMenuItemEncoderConfigureDevice.Enabled;
            _navigator.toolStripMenuItemEncoderUploadConfiguration.Enabled =
                _navigator.toolStripMenuItemEncoderConfigureDevice.Enabled;
            // Collects whether any encoder item is still visible so the separator is not shown
            // above an empty group.
            bool anyVisible = _navigator.toolStripMenuItemEncoderRunHealthDiagnostics.Visible ||
                              _navigator.toolStripMenuItemDeviceOnlineDvrRunCameraCheck.Visible ||
                              _navigator.toolStripMenuItemEncoderConfigureDevice.Visible ||
                              _navigator.toolStripMenuItemEncoderUploadConfiguration.Visible ||
                              _navigator.toolStripMenuItemEncoderDownloadConfiguration.Visible ||
                              _navigator.toolStripMenuItemEncoderRebootDevice.Visible ||
                              _navigator.toolStripMenuItemEncoderUploadFirmware.Visible ||
                              _navigator.toolStripMenuItemEncoderDeleteDevice.Visible ||
                              _navigator.toolStripMenuItemEncoderProperties.Visible;
            // Delete and properties were set to userCanManageDevice above, so this separator ends
            // up visible exactly when userCanManageDevice is true.
            _navigator.toolStripSeparatorConfigureDeviceEncoder.Visible = userCanManageDevice
                                                                          & anyVisible;
        }

        /// <summary>
        /// Configures the configuration part of the device menus for all three menu variants, plus
        /// the shared camera configure and encoder firmware items, and then the group separators.
        /// </summary>
        private void ConfigureDeviceMenuConfigureSection(bool userCanManageDevice, Device device)
        {
            _navigator.toolStripMenuItemDeviceOnlineHybridRunCameraCheck.Visible =
                userCanManageDevice && device.Capabilities.ConfigurationGet;
            _navigator.toolStripMenuItemDeviceOnlineNvrRunCameraCheck.Visible =
                userCanManageDevice && device.Capabilities.ConfigurationGet;
            _navigator.toolStripMenuItemDeviceOnlineNvrRunCameraCheck.Enabled = DeviceHasAnyCamera(device);
            _navigator.toolStripMenuItemDeviceOnlineDvrRunCameraCheck.Visible =
                userCanManageDevice && device.Capabilities.ConfigurationGet;
            _navigator.toolStripMenuItemDeviceOnlineHybridRunDeviceReport.Visible =
                userCanManageDevice && device.Capabilities.ConfigurationGet;
            _navigator.toolStripMenuItemDeviceOnlineNvrRunDeviceReport.Visible =
                userCanManageDevice && device.Capabilities.ConfigurationGet;
            _navigator.toolStripMenuItemDeviceOnlineDvrRunDeviceReport.Visible =
                userCanManageDevice && device.Capabilities.ConfigurationGet;
            _navigator.toolStripMenuItemDeviceOnlineDvrConfigureDevice.Visible =
                userCanManageDevice && device.Capabilities.ConfigurationGet;
            _navigator.toolStripMenuItemDeviceOnlineNvrConfigureDevice.Visible =
                userCanManageDevice && device.Capabilities.ConfigurationGet;
            _navigator.toolStripMenuItemDeviceOnlineHybridConfigureDevice.Visible =
                userCanManageDevice && device.Capabilities.ConfigurationGet;
            // Upload and download of configuration files are hidden on web-only devices even when
            // the capability flag is set.
            _navigator.toolStripMenuItemDeviceOnlineDvrUploadConfiguration.Visible = userCanManageDevice &&
                                                                                     device.Capabilities
                                                                                         .ConfigurationFileUpload &&
                                                                                     !device.Capabilities
                                                                                         .ConfigurationByWebPageOnly;
            _navigator.toolStripMenuItemDeviceOnlineNvrUploadConfiguration.Visible = userCanManageDevice && device
                .Capabilities.ConfigurationFileUpload && !device.Capabilities.ConfigurationByWebPageOnly;
            _navigator.toolStripMenuItemDeviceOnlineHybridUploadConfiguration.Visible = userCanManageDevice && device
                .Capabilities.ConfigurationFileUpload && !device.Capabilities.ConfigurationByWebPageOnly;
            _navigator.toolStripMenuItemDeviceOnlineDvrDownloadConfiguration.Visible = userCanManageDevice && device
                .Capabilities.ConfigurationFileDownload && !device.Capabilities.ConfigurationByWebPageOnly;
            _navigator.toolStripMenuItemDeviceOnlineNvrDownloadConfiguration.Visible = userCanManageDevice && device
                .Capabilities.ConfigurationFileDownload && !device.Capabilities.ConfigurationByWebPageOnly;
            _navigator.toolStripMenuItemDeviceOnlineHybridDownloadConfiguration.Visible = userCanManageDevice && device
                .Capabilities.ConfigurationFileDownload && !device.Capabilities.ConfigurationByWebPageOnly;
            // The camera configure item is also set by ConfigureCameraMenu from camera-level
            // permissions, so the later call decides its state.
            _navigator.toolStripMenuItemCameraConfigureCamera.Visible = userCanManageDevice && device.Capabilities
                .ConfigurationGet && !device.Capabilities.ConfigurationByWebPageOnly;
            _navigator.toolStripMenuItemDeviceOnlineDvrUploadFirmware.Visible = userCanManageDevice && device
                .Capabilities.FirmwareUpgrade && !device.Capabilities.ConfigurationByWebPageOnly;
            _navigator.toolStripMenuItemDeviceOnlineNvrUploadFirmware.Visible = userCanManageDevice && device
                .Capabilities.FirmwareUpgrade && !device.Capabilities.ConfigurationByWebPageOnly;
            _navigator.toolStripMenuItemDeviceOnlineHybridUploadFirmware.Visible = userCanManageDevice && device
                .Capabilities.FirmwareUpgrade && !device.Capabilities.ConfigurationByWebPageOnly;
            // The encoder firmware item is also written by ConfigureEncoderMenuSection with the
            // restricted-encoder check, so call order decides which rule applies.
            _navigator.toolStripMenuItemEncoderUploadFirmware.Visible = userCanManageDevice && device.Capabilities
                .FirmwareUpgrade && !device.Capabilities.ConfigurationByWebPageOnly;
            _navigator.toolStripMenuItemDeviceOnlineDvrRestoreFactoryDefaults.Visible = userCanManageDevice && device
                .Capabilities.ConfigurationFactoryDefaults && !device.Capabilities.ConfigurationByWebPageOnly;
            _navigator.toolStripMenuItemDeviceOnlineNvrRestoreFactoryDefaults.Visible = userCanManageDevice
                                                                                        && !device.Capabilities
                                                                                            .ConfigurationByWebPageOnly;
            _navigator.toolStripMenuItemDeviceOnlineHybridRestoreFactoryDefaults.Visible = userCanManageDevice
                                                                                           && !device.Capabilities
                                                                                               .ConfigurationByWebPageOnly;
            _navigator.toolStripMenuItemDeviceOnlineDvrRebootDevice.Visible =
                userCanManageDevice && device.Capabilities.Reboot;
            _navigator.toolStripMenuItemDeviceOnlineNvrRebootDevice.Visible =
                userCanManageDevice && device.Capabilities.Reboot;
            _navigator.toolStripMenuItemDeviceOnlineHybridRebootDevice.Visible =
                userCanManageDevice && device.Capabilities.Reboot;
            // The Enabled values repeat the matching Visible conditions and add the server-online
            // check, so an item can stay visible but greyed out when the server is unreachable.
            _navigator.toolStripMenuItemDeviceOnlineHybridRunCameraCheck.Enabled = userCanManageDevice && device
                .Capabilities.ConfigurationGet && !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineNvrRunCameraCheck.Enabled = userCanManageDevice && device
                .Capabilities.ConfigurationGet && !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineDvrRunCameraCheck.Enabled = userCanManageDevice && device
                .Capabilities.ConfigurationGet && !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineHybridRunDeviceReport.Enabled = userCanManageDevice && device
                .Capabilities.ConfigurationGet && !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineNvrRunDeviceReport.Enabled = userCanManageDevice && device
                .Capabilities.ConfigurationGet && !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineDvrRunDeviceReport.Enabled = userCanManageDevice && device
                .Capabilities.ConfigurationGet && !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineDvrConfigureDevice.Enabled = userCanManageDevice && device
                .Capabilities.ConfigurationGet && !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineNvrConfigureDevice.Enabled = userCanManageDevice && device
                .Capabilities.ConfigurationGet && !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineHybridConfigureDevice.Enabled = userCanManageDevice && device
                .Capabilities.ConfigurationGet && !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineDvrUploadConfiguration.Enabled = userCanManageDevice && device
                .Capabilities.ConfigurationFileUpload && !device.Capabilities.ConfigurationByWebPageOnly &&
                                                                                    !Builder.CoordinatorDataStore
                                                                                        .IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineNvrUploadConfiguration.Enabled = userCanManageDevice && device
                .Capabilities.ConfigurationFileUpload && !device.Capabilities.ConfigurationByWebPageOnly &&
                                                                                    !Builder.CoordinatorDataStore
                                                                                        .IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineHybridUploadConfiguration.Enabled = userCanManageDevice && device
                .Capabilities.ConfigurationFileUpload && !device.Capabilities.ConfigurationByWebPageOnly &&
                                                                                        !Builder.CoordinatorDataStore
                                                                                            .IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineDvrUploadFirmware.Enabled = userCanManageDevice && device.Capabilities
                                                                                   .FirmwareUpgrade && !device
                                                                                   .Capabilities
                                                                                   .ConfigurationByWebPageOnly &&
                                                                               !Builder.CoordinatorDataStore
                                                                                   .IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineNvrUploadFirmware.Enabled = userCanManageDevice && device.Capabilities
                                                                                   .FirmwareUpgrade && !device
                                                                                   .Capabilities
                                                                                   .ConfigurationByWebPageOnly &&
                                                                               !Builder.CoordinatorDataStore
                                                                                   .IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineHybridUploadFirmware.Enabled = userCanManageDevice && device
                .Capabilities.FirmwareUpgrade && !device.Capabilities.ConfigurationByWebPageOnly &&
                                                                                   !Builder.CoordinatorDataStore
                                                                                       .IsServerOffline;
            _navigator.toolStripMenuItemEncoderUploadFirmware.Enabled = userCanManageDevice && device.Capabilities
                                                                            .FirmwareUpgrade && !device.Capabilities
                                                                            .ConfigurationByWebPageOnly &&
                                                                        !Builder.CoordinatorDataStore
                                                                            .IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineDvrRestoreFactoryDefaults.Enabled = userCanManageDevice && device
                                                                                            .Capabilities
                                                                                            .ConfigurationFactoryDefaults
                                                                                        && !device.Capabilities
                                                                                            .ConfigurationByWebPageOnly
                                                                                        && !Builder
                                                                                            .CoordinatorDataStore
                                                                                            .IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineNvrRestoreFactoryDefaults.Enabled = userCanManageDevice &&
                                                                                        !device.Capabilities
                                                                                            .ConfigurationByWebPageOnly &&
                                                                                        !Builder.CoordinatorDataStore
                                                                                            .IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineHybridRestoreFactoryDefaults.Enabled = userCanManageDevice &&
                                                                                           !device.Capabilities
                                                                                               .ConfigurationByWebPageOnly &&
                                                                                           !Builder.CoordinatorDataStore
                                                                                               .IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineDvrRebootDevice.Enabled = userCanManageDevice && device.Capabilities
                                                                                  .Reboot &&
                                                                              !Builder.CoordinatorDataStore
                                                                                  .IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineNvrRebootDevice.Enabled = userCanManageDevice && device.Capabilities
                                                                                  .Reboot &&
                                                                              !Builder.CoordinatorDataStore
                                                                                  .IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineHybridRebootDevice.Enabled = userCanManageDevice && device
                                                                                     .Capabilities.Reboot &&
                                                                                 !Builder.CoordinatorDataStore
                                                                                     .IsServerOffline;

            // Lists configure, download, upload, camera configure, firmware and reboot items;
            // camera check, device report and factory default items do not affect the separators.
            bool anyVisible = _navigator.toolStripMenuItemDeviceOnlineDvrConfigureDevice.Visible ||
                              _navigator.toolStripMenuItemDeviceOnlineNvrConfigureDevice.Visible ||
                              _navigator.toolStripMenuItemDeviceOnlineHybridConfigureDevice.Visible ||
                              _navigator.toolStripMenuItemDeviceOnlineDvrDownloadConfiguration.Visible ||
                              _navigator.toolStripMenuItemDeviceOnlineNvrDownloadConfiguration.Visible ||
                              _navigator.toolStripMenuItemDeviceOnlineHybridDownloadConfiguration.Visible ||
                              _navigator.toolStripMenuItemDeviceOnlineDvrUploadConfiguration.Visible ||
                              _navigator.toolStripMenuItemDeviceOnlineNvrUploadConfiguration.Visible ||
                              _navigator.toolStripMenuItemDeviceOnlineHybridUploadConfiguration.Visible ||
                              _navigator.toolStripMenuItemDeviceOnlineDvrDownloadConfiguration.Visible ||
                              _navigator.toolStripMenuItemDeviceOnlineNvrDownloadConfiguration.Visible ||
                              _navigator.toolStripMenuItemDeviceOnlineHybridDownloadConfiguration.Visible ||
                              _navigator.toolStripMenuItemCameraConfigureCamera.Visible ||
                              _navigator.toolStripMenuItemDeviceOnlineDvrUploadFirmware.Visible ||
                              _navigator.toolStripMenuItemDeviceOnlineNvrUploadFirmware.Visible ||
                              _navigator.toolStripMenuItemDeviceOnlineHybridUploadFirmware.Visible ||
                              _navigator.toolStripMenuItemDeviceOnlineDvrRebootDevice.Visible ||
                              _navigator.toolStripMenuItemDeviceOnlineNvrRebootDevice.Visible ||
                              _navigator.toolStripMenuItemDeviceOnlineHybridRebootDevice.Visible;
            // Example: user can manage and the device only supports Reboot, so the reboot items
            // are visible, anyVisible is true and all three separators show.
            _navigator.toolStripSeparatorConfigureDeviceDvr.Visible = userCanManageDevice & anyVisible;

            _navigator.toolStripSeparatorConfigureDeviceNvr.Visible = userCanManageDevice & anyVisible;

            _navigator.toolStripSeparatorConfigureDeviceHybrid.Visible = userCanManageDevice & anyVisible;
        }

        /// <summary>
        /// Counts direct cameras plus the cameras under every encoder, panoramic, multi-view and
        /// thermal child; e.g. no direct cameras and one encoder with 2 cameras gives 2, so true;
        /// all lists empty gives 0, so false.
        /// </summary>
        private bool DeviceHasAnyCamera(Device device)
        {
            int cameraCount = device.Cameras.Count;
            foreach (var encoder in device.Encoders)
            {
                cameraCount += encoder.Cameras.Count;
            }
            foreach (var encoder in device.PanoramicCameras)
            {
                cameraCount += encoder.Cameras.Count;
            }
            foreach (var encoder in device.MultiViewCameras)
            {
                cameraCount += encoder.Cameras.Count;
            }
            foreach (var encoder in device.ThermalCameras)
            {
                cameraCount += encoder.Cameras.Count;
            }
            // Only the presence of a camera matters; the total count is not used beyond this
            // comparison.
            return cameraCount > 0;
        }

        /// <summary>
        /// Delete and rename items, including the encoder delete item and several separators, are
        /// shown purely by permission and enabled only while the server is online.
        /// </summary>
        private void ConfigureDeviceMenuDeleteSection(bool userCanManageDevice, Device device)
        {
            _navigator.toolStripMenuItemDeviceOnlineDvrDeleteDevice.Visible = userCanManageDevice;
            _navigator.toolStripMenuItemDeviceOnlineNvrDeleteDevice.Visible = userCanManageDevice;
            _navigator.toolStripMenuItemDeviceOnlineHybridDeleteDevice.Visible = userCanManageDevice;
            _navigator.toolStripMenuItemEncoderDeleteDevice.Visible = userCanManageDevice;
            _navigator.toolStripMenuItemDeviceOnlineDvrRenameDevice.Visible = userCanManageDevice;
            _navigator.toolStripMenuItemDeviceOnlineNvrRenameDevice.Visible = userCanManageDevice;
            _navigator.toolStripMenuItemDeviceOnlineHybridRenameDevice.Visible = userCanManageDevice;
            // This separator is also assigned in ConfigureDeviceMenuIpCameraSection, so the
            // caller's order of sections decides its final visibility.
            _navigator.toolStripSeparatorDeviceOnlineNvr1.Visible = userCanManageDevice;
            _navigator.toolStripSeparatorDeviceOnline2.Visible = userCanManageDevice;
            _navigator.toolStripSeparatorDeviceOnlineNvr3.Visible = userCanManageDevice;
            _navigator.toolStripSeparatorDeviceOnlineHybrid3.Visible = userCanManageDevice;
            _navigator.toolStripSeparatorDeviceOnlineEncoder2.Visible = userCanManageDevice;
            // With permission and an offline server, delete and rename stay visible but disabled.
            _navigator.toolStripMenuItemDeviceOnlineDvrDeleteDevice.Enabled = userCanManageDevice &&
                                                                              !Builder.CoordinatorDataStore
                                                                                  .IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineNvrDeleteDevice.Enabled = userCanManageDevice &&
                                                                              !Builder.CoordinatorDataStore
                                                                                  .IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineHybridDeleteDevice.Enabled = userCanManageDevice &&
                                                                                 !Builder.CoordinatorDataStore
                                                                                     .IsServerOffline;
            _navigator.toolStripMenuItemEncoderDeleteDevice.Enabled =
                userCanManageDevice && !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineDvrRenameDevice.Enabled = userCanManageDevice &&
                                                                              !Builder.CoordinatorDataStore
                                                                                  .IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineNvrRenameDevice.Enabled = userCanManageDevice &&
                                                                              !Builder.CoordinatorDataStore
                                                                                  .IsServerOffline;
            _navigator.toolStripMenuItemDeviceOnlineHybridRenameDevice.Enabled = userCanManageDevice &&
                                                                                 !Builder.CoordinatorDataStore
                                                                                     .IsServerOffline;
        }

        /// <summary>
        /// Properties items, including the one in the offline device menu, and their separators
        /// depend only on the management permission.
        /// </summary>
        private void ConfigureDeviceMenuPropertiesSection(bool userCanManageDevice, Device device)
        {
            _navigator.toolStripMenuItemDeviceOnlineHybridProperties.Visible = userCanManageDevice;
            _navigator.toolStripMenuItemDeviceOnlineNvrProperties.Visible = userCanManageDevice;
            _navigator.toolStripMenuItemDeviceOfflineProperties.Visible = userCanManageDevice;
            _navigator.toolStripMenuItemDeviceOnlineDvrProperties.Visible = userCanManageDevice;
            _navigator.toolStripSeparatorDeviceOnline3.Visible = userCanManageDevice;
            _navigator.toolStripSeparatorDeviceOnlineNvr4.Visible = userCanManageDevice;
            _navigator.toolStripSeparatorDeviceOnlineHybrid4.Visible = userCanManageDevice;
        }
        
       

        /// <summary>
        /// Configures the camera context menu for a tree node and returns whether the user holds
        /// any of the manage, playback, live view or firmware rights on that camera; every early
        /// false return leaves the menu items untouched.
        /// </summary>
        private bool ConfigureCameraMenu(TreeNode node)
        {
            // A camera node must sit under a parent node with a non-null tag.
            if (node.Parent == null)
            {
                return false;
            }
            if (node.Parent.Tag == null)
            {
                return false;
            }
            // The parent may be a Device, which must be connected, or a LogicalView; any other
            // parent tag type ends configuration.
            var parentDevice = node.Parent.Tag as Device;
            if (parentDevice != null)
            {
                if (parentDevice.IsConnected == false)
                {
                    return false;
                }
            }
            else if (!(node.Parent.Tag is LogicalView))
            {
                return false;
            }
          
            // The node's own tag must be a Camera, otherwise nothing is configured.
            var camera = node.Tag as Camera;
            if (camera == null)
            {
                return false;
            }

            // Virtual streams get no camera menu.
            if (camera.IsVirtualStream)
            {
                return false;
            }
            // Each right is checked against this camera's id, so rights can differ between cameras
            // on the same device.
            var userCanManageCamera =
                Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                    DirectoryNodeType.Camera, camera.Id,
                    PermissionCodeEnum.ManageCamera);
            var userCanExportVideoCamera =
                Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                    DirectoryNodeType.Camera, camera.Id,
                    PermissionCodeEnum.ExportVideo);
            // Playback permission goes through a helper instead of a direct permission code check.
            var userCanWatchPlaybackVideo = UserHasWatchPlaybackVideoPermissionOnCamera(camera.Id);
            var userCanViewLive =
                Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                    DirectoryNodeType.Camera, camera.Id,
                    PermissionCodeEnum.ViewLive);
            var userCanWatchEvents =
                Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                    DirectoryNodeType.Camera, camera.Id,
                    PermissionCodeEnum.WatchEvents);
            var userDownloadFirmware =
                Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                    DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.DownloadFirmware);

            var isDeviceOnWeb = camera.Device.Capabilities.ConfigurationByWebPageOnly;
            // The device's Tag must hold a DeviceInfo, since the cast throws otherwise; thumbnail
            // search is offered if either the DeviceInfo or the device capabilities support it.
            var isThumbnailSearchEnabled =
                ((DeviceInfo) camera.Device.Tag).SupportThumbnailSearch ||
                camera.Device.Capabilities.SupportThumbnailSearch;
            // Search and thumbnail search need playback permission plus their device capability;
            // the thumbnail item is always enabled once it is visible.
            _navigator.toolStripMenuItemCameraSearch.Visible = camera.Device.Capabilities.Search & userCanWatchPlaybackVideo;
            _navigator.toolStripMenuItemCameraThumbnailSearch.Visible = isThumbnailSearchEnabled & userCanWatchPlaybackVideo;
            _navigator.toolStripMenuItemCameraThumbnailSearch.Enabled = true;
            _navigator.toolStripSeparatorCameraSearch.Visible =
                camera.Device.Capabilities.Search & userCanWatchPlaybackVideo;
            // ANPR configuration is offered only on cameras of encoder-type devices with the ANPR
            // capability, and it is gated by the DownloadFirmware permission.
            if (camera.Device.Type == DeviceType.Encoder)
            {
                _navigator.toolStripMenuItemCameraAnprConfig.Visible = camera.Capabilities.SupportAutoNumberPlateRecognition && userDownloadFirmware;
            }
            else
            {
                _navigator.toolStripMenuItemCameraAnprConfig.Visible = false;
            }

            // Cameras whose tree parent is an Encoder never show delete; under a LogicalView
            // parentDevice is null, so the else branch applies.
            if (parentDevice is Encoder)
            {
                _navigator.toolStripMenuItemCameraDeleteCamera.Visible = false;
            }
            else
            {
                // Deleting requires management permission, an IP camera, a non-web-only device and
                // an online server.
                _navigator.toolStripMenuItemCameraDeleteCamera.Visible =
                    userCanManageCamera && camera.IsIpCamera && !isDeviceOnWeb &&
                    !Builder.CoordinatorDataStore.IsServerOffline;
            }

            // IP cameras need only permission and an online server to configure, while other
            // cameras also need the device's ConfigurationGet capability.
            if (camera.IsIpCamera)
            {
                _navigator.toolStripMenuItemCameraConfigureCamera.Visible =
                    userCanManageCamera && !Builder.CoordinatorDataStore.IsServerOffline;
            }
            else
            {
                _navigator.toolStripMenuItemCameraConfigureCamera.Visible =
                    userCanManageCamera && camera.Device.Capabilities.ConfigurationGet &&
                    !Builder.CoordinatorDataStore.IsServerOffline;
            }

            // This runs after the assignments above so that web-only devices always hide camera
            // configure and the search separator, whatever the earlier conditions gave.
            if (camera.Device.Capabilities.ConfigurationByWebPageOnly)
            {
                _navigator.toolStripMenuItemCameraConfigureCamera.Visible = false;
                _navigator.toolStripSeparatorCameraSearch.Visible = false;
            }

            // Export uses the same recorder rule as the device menus, so cameras on encoder-type
            // devices never show export.
            _navigator.toolStripMenuItemCameraExportVideo.Visible =
                userCanExportVideoCamera && camera.Device.Capabilities.ExportVideo && IsRecorderType(camera.Device);
            // Assigning to the event monitor needs both WatchEvents and ViewLive, and an online
            // server to be enabled.
            _navigator.toolStripMenuItemCameraAssignToEventMonitor.Visible =
                userCanWatchEvents && userCanViewLive;
            _navigator.toolStripMenuItemCameraAssignToEventMonitor.Enabled =
                userCanWatchEvents && userCanViewLive &&
                !Builder.CoordinatorDataStore.IsServerOffline;
            // Show map is enabled only when the map reports the camera as placed on it.
            _navigator.ToolStripMenuItemShowMap.Enabled = Builder.CoordinatorMap.IsCameraOnMap(camera);

            // Export and watch-events rights alone do not make this true, e.g. a user with only
            // ExportVideo gets false even though the export item may be visible.
            return userCanManageCamera || userCanWatchPlaybackVideo ||
                   userCanViewLive || userDownloadFirmware;
        }



        #endregion
       
      
    }
}
