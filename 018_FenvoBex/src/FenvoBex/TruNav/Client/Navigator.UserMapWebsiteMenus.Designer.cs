namespace FenvoBex.TruNav.Client
{
    public partial class Navigator : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Item images load from Navigator's resources under each field's name plus ".Image".
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Navigator));

            this.toolStripMenuItemUsersLogoutEverone.ParentMenuStrip = this.contextMenuStripUsers;
            this.toolStripMenuItemUsersLogoutEverone.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItemUsersLogoutEverone.Text = "Logout &Everyone";
            this.toolStripMenuItemUsersLogoutEverone.ToggleImage = null;
            this.toolStripMenuItemUsersLogoutEverone.Click += new System.EventHandler(this.toolStripMenuItemUsersLogoutEverone_Click);
            this.contextMenuStripUser.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripUser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemUserDeactivate,
            this.toolStripMenuItemUserDelete});
            this.contextMenuStripUser.KeepClosed = false;
            this.contextMenuStripUser.Name = "contextMenuStripUser";
            this.contextMenuStripUser.Size = new System.Drawing.Size(156, 4);
            this.toolStripMenuItemUserDeactivate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemUserDeactivate.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemUserDeactivate.Image");
            this.toolStripMenuItemUserDeactivate.Name = "toolStripMenuItemUserDeactivate";
            this.toolStripMenuItemUserDeactivate.ParentMenu = null;
            this.toolStripMenuItemUserDeactivate.ParentMenuStrip = this.contextMenuStripUser;
            this.toolStripMenuItemUserDeactivate.Size = new System.Drawing.Size(155, 22);
            this.toolStripMenuItemUserDeactivate.Text = "&Deactivate User";
            this.toolStripMenuItemUserDeactivate.ToggleImage = null;
            this.toolStripMenuItemUserDeactivate.Click += new System.EventHandler(this.deactivateUserToolStripMenuItem_Click);
            this.toolStripMenuItemUserDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemUserDelete.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemUserDelete.Image");
            this.toolStripMenuItemUserDelete.Name = "toolStripMenuItemUserDelete";
            this.toolStripMenuItemUserDelete.ParentMenu = null;
            this.toolStripMenuItemUserDelete.ParentMenuStrip = this.contextMenuStripUser;
            this.toolStripMenuItemUserDelete.Size = new System.Drawing.Size(155, 22);
            this.toolStripMenuItemUserDelete.Text = "&Remove User";
            this.toolStripMenuItemUserDelete.ToggleImage = null;
            this.toolStripMenuItemUserDelete.Click += new System.EventHandler(this.deleteUserToolStripMenuItem_Click);
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.NavWidth = 6;
            this.toolStripSeparator8.Size = new System.Drawing.Size(152, 6);
            this.contextMenuStripDeviceOffline.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripDeviceOffline.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDeviceOfflineConnect,
            this.toolStripSeparator1DeviceOffline1,
            this.toolStripMenuItemDeviceOfflineDeleteDevice,
            this.toolStripMenuItemDeviceOfflineRenameDevice,
            this.toolStripSeparator2DeviceOffline1,
            this.toolStripMenuItemDeviceOfflineProperties});
            this.contextMenuStripDeviceOffline.KeepClosed = false;
            this.contextMenuStripDeviceOffline.Name = "contextMenuStripUser";
            this.contextMenuStripDeviceOffline.Size = new System.Drawing.Size(156, 4);
            this.toolStripMenuItemDeviceOfflineConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOfflineConnect.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemDeviceOfflineConnect.Image");
            this.toolStripMenuItemDeviceOfflineConnect.Name = "toolStripMenuItemDeviceOfflineConnect";
            this.toolStripMenuItemDeviceOfflineConnect.ParentMenu = null;
            this.toolStripMenuItemDeviceOfflineConnect.ParentMenuStrip = this.contextMenuStripDeviceOffline;
            this.toolStripMenuItemDeviceOfflineConnect.Size = new System.Drawing.Size(155, 22);
            this.toolStripMenuItemDeviceOfflineConnect.Text = "&Add to TruSmart";
            this.toolStripMenuItemDeviceOfflineConnect.ToggleImage = null;
            this.toolStripMenuItemDeviceOfflineConnect.Click += new System.EventHandler(this.toolStripMenuItemDeviceUnverifiedConnect_Click);
            this.toolStripSeparator1DeviceOffline1.Name = "toolStripSeparator1";
            this.toolStripSeparator1DeviceOffline1.NavWidth = 168;
            this.toolStripSeparator1DeviceOffline1.Size = new System.Drawing.Size(152, 6);
            this.toolStripMenuItemDeviceOfflineDeleteDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOfflineDeleteDevice.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemDeviceOfflineDeleteDevice.Image");
            this.toolStripMenuItemDeviceOfflineDeleteDevice.Name = "toolStripMenuItemDeviceOfflineDeleteDevice";
            this.toolStripMenuItemDeviceOfflineDeleteDevice.ParentMenu = null;
            this.toolStripMenuItemDeviceOfflineDeleteDevice.ParentMenuStrip = this.contextMenuStripDeviceOffline;
            this.toolStripMenuItemDeviceOfflineDeleteDevice.Size = new System.Drawing.Size(155, 22);
            this.toolStripMenuItemDeviceOfflineDeleteDevice.Text = "Delete&Device";
            this.toolStripMenuItemDeviceOfflineDeleteDevice.ToggleImage = null;
            this.toolStripMenuItemDeviceOfflineDeleteDevice.Click += new System.EventHandler(this.deleteDeviceToolStripMenuItem_Click);
            this.toolStripMenuItemDeviceOfflineRenameDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOfflineRenameDevice.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemDeviceOfflineRenameDevice.Image");
            this.toolStripMenuItemDeviceOfflineRenameDevice.Name = "toolStripMenuItemDeviceOfflineRenameDevice";
            this.toolStripMenuItemDeviceOfflineRenameDevice.ParentMenu = null;
            this.toolStripMenuItemDeviceOfflineRenameDevice.ParentMenuStrip = this.contextMenuStripDeviceOffline;
            this.toolStripMenuItemDeviceOfflineRenameDevice.Size = new System.Drawing.Size(155, 22);
            this.toolStripMenuItemDeviceOfflineRenameDevice.Text = "&Rename Device";
            this.toolStripMenuItemDeviceOfflineRenameDevice.ToggleImage = null;
            this.toolStripMenuItemDeviceOfflineRenameDevice.Click += new System.EventHandler(this.renameDeviceToolStripMenuItem_Click);
            this.toolStripSeparator2DeviceOffline1.Name = "toolStripSeparator2DeviceOffline1";
            this.toolStripSeparator2DeviceOffline1.NavWidth = 168;
            this.toolStripSeparator2DeviceOffline1.Size = new System.Drawing.Size(152, 6);
            this.toolStripMenuItemDeviceOfflineProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOfflineProperties.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemDeviceOfflineProperties.Image");
            this.toolStripMenuItemDeviceOfflineProperties.Name = "toolStripMenuItemDeviceOfflineProperties";
            this.toolStripMenuItemDeviceOfflineProperties.ParentMenu = null;
            this.toolStripMenuItemDeviceOfflineProperties.ParentMenuStrip = this.contextMenuStripDeviceOffline;
            this.toolStripMenuItemDeviceOfflineProperties.Size = new System.Drawing.Size(155, 22);
            this.toolStripMenuItemDeviceOfflineProperties.Text = "&Properties";
            this.toolStripMenuItemDeviceOfflineProperties.ToggleImage = null;
            this.toolStripMenuItemDeviceOfflineProperties.Click += new System.EventHandler(this.propertiesDeviceToolStripMenuItem_Click);
            this.toolStripMenuItemEncoderRunHealthDiagnostics.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemEncoderRunHealthDiagnostics.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemEncoderRunHealthDiagnostics.Image");
            this.toolStripMenuItemEncoderRunHealthDiagnostics.Name = "toolStripMenuItemEncoderRunHealthDiagnostics";
            this.toolStripMenuItemEncoderRunHealthDiagnostics.ParentMenu = null;
            this.toolStripMenuItemEncoderRunHealthDiagnostics.ParentMenuStrip = this.contextMenuStripEncoder;
            this.toolStripMenuItemEncoderRunHealthDiagnostics.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemEncoderRunHealthDiagnostics.Text = "Run Health &Diagnostics";
            this.toolStripMenuItemEncoderRunHealthDiagnostics.ToggleImage = null;
            this.toolStripMenuItemEncoderRunHealthDiagnostics.Click += new System.EventHandler(this.showDiagnosticsToolStripMenuItem_Click);
            this.contextMenuStripEncoder.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripEncoder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEncoderRunHealthDiagnostics,
            this.toolStripSeparatorConfigureDeviceEncoder,
            this.toolStripMenuItemEncoderConfigureDevice,
            this.toolStripMenuItemEncoderDownloadConfiguration,
            this.toolStripMenuItemEncoderUploadConfiguration,
            this.toolStripMenuItemEncoderUploadFirmware,
            this.toolStripMenuItemEncoderRebootDevice,
            this.toolStripSeparatorDeviceOnlineEncoder2,
            this.toolStripMenuItemEncoderDeleteDevice,
            this.toolStripSeparatorEncoderProperties,
            this.toolStripMenuItemEncoderProperties});
            this.contextMenuStripEncoder.KeepClosed = false;
            this.contextMenuStripEncoder.Name = "contextMenuStripUser";
            this.contextMenuStripEncoder.Size = new System.Drawing.Size(206, 4);
            this.toolStripSeparatorConfigureDeviceEncoder.Name = "toolStripSeparator1DeviceOnline";
            this.toolStripSeparatorConfigureDeviceEncoder.NavWidth = 218;
            this.toolStripSeparatorConfigureDeviceEncoder.Size = new System.Drawing.Size(202, 6);
            this.toolStripMenuItemEncoderConfigureDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemEncoderConfigureDevice.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemEncoderConfigureDevice.Image");
            this.toolStripMenuItemEncoderConfigureDevice.Name = "toolStripMenuItemEncoderConfigureDevice";
            this.toolStripMenuItemEncoderConfigureDevice.ParentMenu = null;
            this.toolStripMenuItemEncoderConfigureDevice.ParentMenuStrip = this.contextMenuStripEncoder;
            this.toolStripMenuItemEncoderConfigureDevice.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemEncoderConfigureDevice.Text = "&Configure Device";
            this.toolStripMenuItemEncoderConfigureDevice.ToggleImage = null;
            this.toolStripMenuItemEncoderConfigureDevice.Click += new System.EventHandler(this.configureDeviceToolStripMenuItem_Click);
            this.toolStripMenuItemEncoderDownloadConfiguration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemEncoderDownloadConfiguration.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemEncoderDownloadConfiguration.Image");
            this.toolStripMenuItemEncoderDownloadConfiguration.Name = "toolStripMenuItemEncoderDownloadConfiguration";
            this.toolStripMenuItemEncoderDownloadConfiguration.ParentMenu = null;
            this.toolStripMenuItemEncoderDownloadConfiguration.ParentMenuStrip = this.contextMenuStripEncoder;
            this.toolStripMenuItemEncoderDownloadConfiguration.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemEncoderDownloadConfiguration.Text = "&Download Configuration";
            this.toolStripMenuItemEncoderDownloadConfiguration.ToggleImage = null;
            this.toolStripMenuItemEncoderDownloadConfiguration.Click += new System.EventHandler(this.downloadConfigurationToolStripMenuItem_Click);
            this.toolStripMenuItemEncoderUploadConfiguration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemEncoderUploadConfiguration.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemEncoderUploadConfiguration.Image");
            this.toolStripMenuItemEncoderUploadConfiguration.Name = "toolStripMenuItemEncoderUploadConfiguration";
            this.toolStripMenuItemEncoderUploadConfiguration.ParentMenu = null;
            this.toolStripMenuItemEncoderUploadConfiguration.ParentMenuStrip = this.contextMenuStripEncoder;
            this.toolStripMenuItemEncoderUploadConfiguration.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemEncoderUploadConfiguration.Text = "U&pload Configuration";
            this.toolStripMenuItemEncoderUploadConfiguration.ToggleImage = null;
            this.toolStripMenuItemEncoderUploadConfiguration.Click += new System.EventHandler(this.uploadConfigurationToolStripMenuItem_Click);
            this.toolStripMenuItemEncoderUploadFirmware.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemEncoderUploadFirmware.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemEncoderUploadFirmware.Image");
            this.toolStripMenuItemEncoderUploadFirmware.Name = "toolStripMenuItemEncoderUploadFirmware";
            this.toolStripMenuItemEncoderUploadFirmware.ParentMenu = null;
            this.toolStripMenuItemEncoderUploadFirmware.ParentMenuStrip = this.contextMenuStripEncoder;
            this.toolStripMenuItemEncoderUploadFirmware.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemEncoderUploadFirmware.Text = "&Upload Firmware";
            this.toolStripMenuItemEncoderUploadFirmware.ToggleImage = null;
            this.toolStripMenuItemEncoderUploadFirmware.Click += new System.EventHandler(this.uploadFirmwareToolStripMenuItem_Click);
            this.toolStripMenuItemEncoderRebootDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemEncoderRebootDevice.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemEncoderRebootDevice.Image");
            this.toolStripMenuItemEncoderRebootDevice.Name = "toolStripMenuItemEncoderRebootDevice";
            this.toolStripMenuItemEncoderRebootDevice.ParentMenu = null;
            this.toolStripMenuItemEncoderRebootDevice.ParentMenuStrip = this.contextMenuStripEncoder;
            this.toolStripMenuItemEncoderRebootDevice.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemEncoderRebootDevice.Text = "Re&boot Device";
            this.toolStripMenuItemEncoderRebootDevice.ToggleImage = null;
            this.toolStripMenuItemEncoderRebootDevice.Click += new System.EventHandler(this.rebootDeviceToolStripMenuItem_Click);
            this.toolStripSeparatorDeviceOnlineEncoder2.Name = "toolStripSeparator2DeviceOnline";
            this.toolStripSeparatorDeviceOnlineEncoder2.NavWidth = 218;
            this.toolStripSeparatorDeviceOnlineEncoder2.Size = new System.Drawing.Size(202, 6);
            this.toolStripMenuItemEncoderDeleteDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemEncoderDeleteDevice.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemEncoderDeleteDevice.Image");
            this.toolStripMenuItemEncoderDeleteDevice.Name = "toolStripMenuItemEncoderDeleteDevice";
            this.toolStripMenuItemEncoderDeleteDevice.ParentMenu = null;
            this.toolStripMenuItemEncoderDeleteDevice.ParentMenuStrip = this.contextMenuStripEncoder;
            this.toolStripMenuItemEncoderDeleteDevice.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemEncoderDeleteDevice.Text = "Delete&Device";
            this.toolStripMenuItemEncoderDeleteDevice.ToggleImage = null;
            this.toolStripMenuItemEncoderDeleteDevice.Click += new System.EventHandler(this.toolStripMenuItemDeleteDevice_Click);
            this.toolStripSeparatorEncoderProperties.Name = "toolStripSeparator1DeviceOnline1";
            this.toolStripSeparatorEncoderProperties.NavWidth = 218;
            this.toolStripSeparatorEncoderProperties.Size = new System.Drawing.Size(202, 6);
            this.toolStripMenuItemEncoderProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemEncoderProperties.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemEncoderProperties.Image");
            this.toolStripMenuItemEncoderProperties.Name = "toolStripMenuItemEncoderProperties";
            this.toolStripMenuItemEncoderProperties.ParentMenu = null;
            this.toolStripMenuItemEncoderProperties.ParentMenuStrip = this.contextMenuStripEncoder;
            this.toolStripMenuItemEncoderProperties.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemEncoderProperties.Text = "&Properties";
            this.toolStripMenuItemEncoderProperties.ToggleImage = null;
            this.toolStripMenuItemEncoderProperties.Click += new System.EventHandler(this.toolStripMenuItemEncoderProperties_Click);
            this.contextMenuStripPanoramicCamera.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripPanoramicCamera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripConfigurePanoramicCamera,
            this.toolStripMenuItemPanoramicCameraDeleteCamera,
            this.toolStripMenuItemPanoramicCameraProperties});
            this.contextMenuStripPanoramicCamera.KeepClosed = false;
            this.contextMenuStripPanoramicCamera.Name = "contextMenuStripCameraView";
            this.contextMenuStripPanoramicCamera.Size = new System.Drawing.Size(232, 4);
            this.contextMenuStripPanoramicCamera.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripPanoramicCamera_Opening);
            this.toolStripConfigurePanoramicCamera.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripConfigurePanoramicCamera.Image = (System.Drawing.Image)resources.GetObject("toolStripConfigurePanoramicCamera.Image");
            this.toolStripConfigurePanoramicCamera.Name = "toolStripConfigurePanoramicCamera";
            this.toolStripConfigurePanoramicCamera.ParentMenu = null;
            this.toolStripConfigurePanoramicCamera.ParentMenuStrip = this.contextMenuStripPanoramicCamera;
            this.toolStripConfigurePanoramicCamera.Size = new System.Drawing.Size(231, 22);
            this.toolStripConfigurePanoramicCamera.Text = "&Edit Panoramic Camera";
            this.toolStripConfigurePanoramicCamera.ToggleImage = null;
            this.toolStripConfigurePanoramicCamera.Click += new System.EventHandler(this.toolStripConfigurePanoramicCamera_Click);
            this.toolStripMenuItemPanoramicCameraDeleteCamera.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemPanoramicCameraDeleteCamera.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemPanoramicCameraDeleteCamera.Image");
            this.toolStripMenuItemPanoramicCameraDeleteCamera.Name = "toolStripMenuItemPanoramicCameraDeleteCamera";
            this.toolStripMenuItemPanoramicCameraDeleteCamera.ParentMenu = null;
            this.toolStripMenuItemPanoramicCameraDeleteCamera.ParentMenuStrip = this.contextMenuStripPanoramicCamera;
            this.toolStripMenuItemPanoramicCameraDeleteCamera.Size = new System.Drawing.Size(231, 22);
            this.toolStripMenuItemPanoramicCameraDeleteCamera.Text = "De&lete Panoramic Camera";
            this.toolStripMenuItemPanoramicCameraDeleteCamera.ToggleImage = null;
            this.toolStripMenuItemPanoramicCameraDeleteCamera.Click += new System.EventHandler(this.toolStripMenuItemPanoramicCameraDeleteCamera_Click);
            this.toolStripMenuItemPanoramicCameraProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemPanoramicCameraProperties.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemPanoramicCameraProperties.Image");
            this.toolStripMenuItemPanoramicCameraProperties.Name = "toolStripMenuItemPanoramicCameraProperties";
            this.toolStripMenuItemPanoramicCameraProperties.ParentMenu = null;
            this.toolStripMenuItemPanoramicCameraProperties.ParentMenuStrip = this.contextMenuStripPanoramicCamera;
            this.toolStripMenuItemPanoramicCameraProperties.Size = new System.Drawing.Size(231, 22);
            this.toolStripMenuItemPanoramicCameraProperties.Text = "&Properties";
            this.toolStripMenuItemPanoramicCameraProperties.ToggleImage = null;
            this.toolStripMenuItemPanoramicCameraProperties.Click += new System.EventHandler(this.toolStripMenuItemPanoramicCameraProperties_Click);
            this.contextMenuStripPanoramicCameraView.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripPanoramicCameraView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPanoramicCameraViewSearch,
            this.toolStripMenuItemCameraViewThumbnailSearch,
            this.toolStripPanoramicCameraViewSeparator1,
            this.toolStripMenuItemPanoramicCameraViewExportVideo,
            this.toolStripMenuItemPanoramicCameraViewConfigureCamera,
            this.toolStripMenuItemPanoramicCameraViewShowMap,
            this.toolStripMenuItemPanoramicCameraViewPresetSequences,
            this.toolStripMenuItemPanoramicCameraViewAssignToEventMonitor,
            this.toolStripTranscodeConfig,
            this.toolStripMenuItemPanoramicCameraViewDewarpMoreViews});
            this.contextMenuStripPanoramicCameraView.KeepClosed = false;
            this.contextMenuStripPanoramicCameraView.Name = "contextMenuStripCameraView";
            this.contextMenuStripPanoramicCameraView.Size = new System.Drawing.Size(204, 4);
            this.contextMenuStripPanoramicCameraView.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStripPanoramicCameraView_Opening);

            this.toolStripMenuItemPanoramicCameraViewSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemPanoramicCameraViewSearch.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemPanoramicCameraViewSearch.Image");
            this.toolStripMenuItemPanoramicCameraViewSearch.Name = "toolStripMenuItemPanoramicCameraViewSearch";
            this.toolStripMenuItemPanoramicCameraViewSearch.ParentMenu = null;
            this.toolStripMenuItemPanoramicCameraViewSearch.ParentMenuStrip = this.contextMenuStripPanoramicCameraView;
            this.toolStripMenuItemPanoramicCameraViewSearch.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItemPanoramicCameraViewSearch.Text = "&Search";
            this.toolStripMenuItemPanoramicCameraViewSearch.ToggleImage = null;
            this.toolStripMenuItemPanoramicCameraViewSearch.Click += new System.EventHandler(this.searchCameraToolStripMenuItem_Click);

            this.toolStripMenuItemCameraViewThumbnailSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemCameraViewThumbnailSearch.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemCameraViewThumbnailSearch.Image");
            this.toolStripMenuItemCameraViewThumbnailSearch.Name = "toolStripMenuItemCameraViewThumbnailSearch";
            this.toolStripMenuItemCameraViewThumbnailSearch.ParentMenu = null;
            this.toolStripMenuItemCameraViewThumbnailSearch.ParentMenuStrip = this.contextMenuStripPanoramicCameraView;
            this.toolStripMenuItemCameraViewThumbnailSearch.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItemCameraViewThumbnailSearch.Text = "&Thumbnail Search";
            this.toolStripMenuItemCameraViewThumbnailSearch.ToggleImage = null;
            this.toolStripMenuItemCameraViewThumbnailSearch.Click += new System.EventHandler(this.thumbnailSearchCameraToolStripMenuItem_Click);

            this.toolStripPanoramicCameraViewSeparator1.Name = "toolStripCameraViewSeparator1";
            this.toolStripPanoramicCameraViewSeparator1.NavWidth = 239;
            this.toolStripPanoramicCameraViewSeparator1.Size = new System.Drawing.Size(200, 6);
            this.toolStripMenuItemPanoramicCameraViewExportVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemPanoramicCameraViewExportVideo.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemPanoramicCameraViewExportVideo.Image");
            this.toolStripMenuItemPanoramicCameraViewExportVideo.Name = "toolStripMenuItemPanoramicCameraViewExportVideo";
            this.toolStripMenuItemPanoramicCameraViewExportVideo.ParentMenu = null;
            this.toolStripMenuItemPanoramicCameraViewExportVideo.ParentMenuStrip = this.contextMenuStripPanoramicCameraView;
            this.toolStripMenuItemPanoramicCameraViewExportVideo.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItemPanoramicCameraViewExportVideo.Text = "Export &Video";
            this.toolStripMenuItemPanoramicCameraViewExportVideo.ToggleImage = null;
            this.toolStripMenuItemPanoramicCameraViewExportVideo.Click += new System.EventHandler(this.VideoExportCameraToolStripMenuItem_Click);
            this.toolStripMenuItemPanoramicCameraViewConfigureCamera.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemPanoramicCameraViewConfigureCamera.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemPanoramicCameraViewConfigureCamera.Image");
            this.toolStripMenuItemPanoramicCameraViewConfigureCamera.Name = "toolStripMenuItemPanoramicCameraViewConfigureCamera";
            this.toolStripMenuItemPanoramicCameraViewConfigureCamera.ParentMenu = null;
            this.toolStripMenuItemPanoramicCameraViewConfigureCamera.ParentMenuStrip = this.contextMenuStripPanoramicCameraView;
            this.toolStripMenuItemPanoramicCameraViewConfigureCamera.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItemPanoramicCameraViewConfigureCamera.Text = "&Configure Camera";
            this.toolStripMenuItemPanoramicCameraViewConfigureCamera.ToggleImage = null;
            this.toolStripMenuItemPanoramicCameraViewConfigureCamera.Click += new System.EventHandler(this.configureCameraToolStripMenuItem_Click);
            this.toolStripMenuItemPanoramicCameraViewShowMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemPanoramicCameraViewShowMap.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemPanoramicCameraViewShowMap.Image");
            this.toolStripMenuItemPanoramicCameraViewShowMap.Name = "toolStripMenuItemPanoramicCameraViewShowMap";
            this.toolStripMenuItemPanoramicCameraViewShowMap.ParentMenu = null;
            this.toolStripMenuItemPanoramicCameraViewShowMap.ParentMenuStrip = this.contextMenuStripPanoramicCameraView;
            this.toolStripMenuItemPanoramicCameraViewShowMap.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItemPanoramicCameraViewShowMap.Text = "Show A&ssociated Map";
            this.toolStripMenuItemPanoramicCameraViewShowMap.ToggleImage = null;
            this.toolStripMenuItemPanoramicCameraViewShowMap.Click += new System.EventHandler(this.ShowMapToolStripMenuItem_Click);
            this.toolStripMenuItemPanoramicCameraViewPresetSequences.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemPanoramicCameraViewPresetSequences.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPanoramicCameraViewManageSequences,
            this.toolStripSeparator5});
            this.toolStripMenuItemPanoramicCameraViewPresetSequences.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemPanoramicCameraViewPresetSequences.Image");
            this.toolStripMenuItemPanoramicCameraViewPresetSequences.Name = "toolStripMenuItemPanoramicCameraViewPresetSequences";
            this.toolStripMenuItemPanoramicCameraViewPresetSequences.ParentMenu = null;
            this.toolStripMenuItemPanoramicCameraViewPresetSequences.ParentMenuStrip = this.contextMenuStripPanoramicCameraView;
            this.toolStripMenuItemPanoramicCameraViewPresetSequences.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItemPanoramicCameraViewPresetSequences.Text = "Presets && &Sequences";
            this.toolStripMenuItemPanoramicCameraViewPresetSequences.ToggleImage = null;
            this.toolStripMenuItemPanoramicCameraViewManageSequences.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemPanoramicCameraViewManageSequences.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemPanoramicCameraViewManageSequences.Image");
            this.toolStripMenuItemPanoramicCameraViewManageSequences.Name = "toolStripMenuItemPanoramicCameraViewManageSequences";
            this.toolStripMenuItemPanoramicCameraViewManageSequences.ParentMenu = this.toolStripMenuItemPanoramicCameraViewPresetSequences;
            this.toolStripMenuItemPanoramicCameraViewManageSequences.ParentMenuStrip = null;
            this.toolStripMenuItemPanoramicCameraViewManageSequences.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItemPanoramicCameraViewManageSequences.Text = "Manage Sequences";
            this.toolStripMenuItemPanoramicCameraViewManageSequences.ToggleImage = null;
            this.toolStripMenuItemPanoramicCameraViewManageSequences.Click += new System.EventHandler(this.manageSequencesToolStripMenuItem_Click);
            this.toolStripSeparator5.Name = "toolStripMenuItemPanoramicCameraViewPresetSequencesSeparator1";
            this.toolStripSeparator5.NavWidth = 194;
            this.toolStripSeparator5.Size = new System.Drawing.Size(173, 6);
            this.toolStripMenuItemPanoramicCameraViewAssignToEventMonitor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemPanoramicCameraViewAssignToEventMonitor.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemPanoramicCameraViewAssignToEventMonitor.Image");
            this.toolStripMenuItemPanoramicCameraViewAssignToEventMonitor.Name = "toolStripMenuItemPanoramicCameraViewAssignToEventMonitor";
            this.toolStripMenuItemPanoramicCameraViewAssignToEventMonitor.ParentMenu = null;
            this.toolStripMenuItemPanoramicCameraViewAssignToEventMonitor.ParentMenuStrip = this.contextMenuStripPanoramicCameraView;
            this.toolStripMenuItemPanoramicCameraViewAssignToEventMonitor.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItemPanoramicCameraViewAssignToEventMonitor.Text = "Assign To &Event Monitor";
            this.toolStripMenuItemPanoramicCameraViewAssignToEventMonitor.ToggleImage = null;
            this.toolStripMenuItemPanoramicCameraViewAssignToEventMonitor.Click += new System.EventHandler(this.assignToEventMonitorToolStripMenuItem_Click);
            this.toolStripTranscodeConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripTranscodeConfig.Image = (System.Drawing.Image)resources.GetObject("toolStripTranscodeConfig.Image");
            this.toolStripTranscodeConfig.Name = "toolStripMenuItemTranscodeConfig";
            this.toolStripTranscodeConfig.ParentMenu = null;
            this.toolStripTranscodeConfig.ParentMenuStrip = this.contextMenuStripPanoramicCameraView;
            this.toolStripTranscodeConfig.Size = new System.Drawing.Size(32, 19);
            this.toolStripTranscodeConfig.Text = "Transcode Config";
            this.toolStripTranscodeConfig.ToggleImage = null;
            this.toolStripTranscodeConfig.Click += new System.EventHandler(this.toolStripMenuItemTranscodeConfig_Click);
            this.toolStripMenuItemPanoramicCameraViewDewarpMoreViews.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemPanoramicCameraViewDewarpMoreViews.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemPanoramicCameraViewDewarpMoreViews.Image");
            this.toolStripMenuItemPanoramicCameraViewDewarpMoreViews.Name = "toolStripMenuItemPanoramicCameraViewDewarpMoreViews";
            this.toolStripMenuItemPanoramicCameraViewDewarpMoreViews.ParentMenu = null;
            this.toolStripMenuItemPanoramicCameraViewDewarpMoreViews.ParentMenuStrip = this.contextMenuStripPanoramicCameraView;
            this.toolStripMenuItemPanoramicCameraViewDewarpMoreViews.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItemPanoramicCameraViewDewarpMoreViews.Text = "Dewarp More Views";
            this.toolStripMenuItemPanoramicCameraViewDewarpMoreViews.ToggleImage = null;
            this.toolStripMenuItemPanoramicCameraViewDewarpMoreViews.Click += new System.EventHandler(this.toolStripMenuItemCameraDewarpMoreViews_Click);

            this.contextMenuStripMap.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripMap.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemMap_ConfigureMap,
            this.toolStripMenuItemMap_RenameMap,
            this.toolStripMenuItemMap_DeleteMap});
            this.contextMenuStripMap.KeepClosed = false;
            this.contextMenuStripMap.Name = "contextMenuStripCameraView";
            this.contextMenuStripMap.Size = new System.Drawing.Size(155, 4);
            this.toolStripMenuItemMap_ConfigureMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemMap_ConfigureMap.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemMap_ConfigureMap.Image");
            this.toolStripMenuItemMap_ConfigureMap.Name = "toolStripMenuItemMap_ConfigureMap";
            this.toolStripMenuItemMap_ConfigureMap.ParentMenu = null;
            this.toolStripMenuItemMap_ConfigureMap.ParentMenuStrip = this.contextMenuStripMap;
            this.toolStripMenuItemMap_ConfigureMap.Size = new System.Drawing.Size(154, 22);
            this.toolStripMenuItemMap_ConfigureMap.Text = "Configure &Map";
            this.toolStripMenuItemMap_ConfigureMap.ToggleImage = null;
            this.toolStripMenuItemMap_ConfigureMap.Click += new System.EventHandler(this.toolStripMenuItemMap_ConfigureMap_Click);
            this.toolStripMenuItemMap_RenameMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemMap_RenameMap.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemMap_RenameMap.Image");
            this.toolStripMenuItemMap_RenameMap.Name = "toolStripMenuItemMap_RenameMap";
            this.toolStripMenuItemMap_RenameMap.ParentMenu = null;
            this.toolStripMenuItemMap_RenameMap.ParentMenuStrip = this.contextMenuStripMap;
            this.toolStripMenuItemMap_RenameMap.Size = new System.Drawing.Size(154, 22);
            this.toolStripMenuItemMap_RenameMap.Text = "Re&name Map";
            this.toolStripMenuItemMap_RenameMap.ToggleImage = null;
            this.toolStripMenuItemMap_RenameMap.Click += new System.EventHandler(this.toolStripMenuItemMap_RenameMap_Click);
            this.toolStripMenuItemMap_DeleteMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemMap_DeleteMap.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemMap_DeleteMap.Image");
            this.toolStripMenuItemMap_DeleteMap.Name = "toolStripMenuItemMap_DeleteMap";
            this.toolStripMenuItemMap_DeleteMap.ParentMenu = null;
            this.toolStripMenuItemMap_DeleteMap.ParentMenuStrip = this.contextMenuStripMap;
            this.toolStripMenuItemMap_DeleteMap.Size = new System.Drawing.Size(154, 22);
            this.toolStripMenuItemMap_DeleteMap.Text = "&Delete Map";
            this.toolStripMenuItemMap_DeleteMap.ToggleImage = null;
            this.toolStripMenuItemMap_DeleteMap.Click += new System.EventHandler(this.toolStripMenuItemMap_DeleteMap_Click);
            this.contextMenuStripMapFolder.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripMapFolder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemMapFolderAddMap,
            this.toolStripMenuItemMapFolderAddFolder,
            this.toolStripSeparator3,
            this.toolStripMenuItemMapFolderDeleteFolder,
            this.toolStripMenuItemMapFolderRenameFolder});
            this.contextMenuStripMapFolder.KeepClosed = false;
            this.contextMenuStripMapFolder.Name = "contextMenuStripCameraView";
            this.contextMenuStripMapFolder.Size = new System.Drawing.Size(154, 4);
            this.toolStripMenuItemMapFolderAddMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemMapFolderAddMap.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemMapFolderAddMap.Image");
            this.toolStripMenuItemMapFolderAddMap.Name = "toolStripMenuItemMapFolderAddMap";
            this.toolStripMenuItemMapFolderAddMap.ParentMenu = null;
            this.toolStripMenuItemMapFolderAddMap.ParentMenuStrip = this.contextMenuStripMapFolder;
            this.toolStripMenuItemMapFolderAddMap.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItemMapFolderAddMap.Text = "Add New &Map";
            this.toolStripMenuItemMapFolderAddMap.ToggleImage = null;
            this.toolStripMenuItemMapFolderAddMap.Click += new System.EventHandler(this.toolStripMenuItemMapFolder_AddMap_Click);
            this.toolStripMenuItemMapFolderAddFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemMapFolderAddFolder.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemMapFolderAddFolder.Image");
            this.toolStripMenuItemMapFolderAddFolder.Name = "toolStripMenuItemMapFolderAddFolder";
            this.toolStripMenuItemMapFolderAddFolder.ParentMenu = null;
            this.toolStripMenuItemMapFolderAddFolder.ParentMenuStrip = this.contextMenuStripMapFolder;
            this.toolStripMenuItemMapFolderAddFolder.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItemMapFolderAddFolder.Text = "Add New &Folder";
            this.toolStripMenuItemMapFolderAddFolder.ToggleImage = null;
            this.toolStripMenuItemMapFolderAddFolder.Click += new System.EventHandler(this.toolStripMenuItemMapFolder_AddFolder_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.NavWidth = 165;
            this.toolStripSeparator3.Size = new System.Drawing.Size(150, 6);
            this.toolStripMenuItemMapFolderDeleteFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemMapFolderDeleteFolder.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemMapFolderDeleteFolder.Image");
            this.toolStripMenuItemMapFolderDeleteFolder.Name = "toolStripMenuItemMapFolderDeleteFolder";
            this.toolStripMenuItemMapFolderDeleteFolder.ParentMenu = null;
            this.toolStripMenuItemMapFolderDeleteFolder.ParentMenuStrip = this.contextMenuStripMapFolder;
            this.toolStripMenuItemMapFolderDeleteFolder.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItemMapFolderDeleteFolder.Text = "&Delete Folder";
            this.toolStripMenuItemMapFolderDeleteFolder.ToggleImage = null;
            this.toolStripMenuItemMapFolderDeleteFolder.Click += new System.EventHandler(this.toolStripMenuItemMapFolder_DeleteFolder_Click);
            this.toolStripMenuItemMapFolderRenameFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemMapFolderRenameFolder.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemMapFolderRenameFolder.Image");
            this.toolStripMenuItemMapFolderRenameFolder.Name = "toolStripMenuItemMapFolderRenameFolder";
            this.toolStripMenuItemMapFolderRenameFolder.ParentMenu = null;
            this.toolStripMenuItemMapFolderRenameFolder.ParentMenuStrip = this.contextMenuStripMapFolder;
            this.toolStripMenuItemMapFolderRenameFolder.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItemMapFolderRenameFolder.Text = "&Rename Folder";
            this.toolStripMenuItemMapFolderRenameFolder.ToggleImage = null;
            this.toolStripMenuItemMapFolderRenameFolder.Click += new System.EventHandler(this.toolStripMenuItemMapFolder_RenameFolder_Click);
            this.contextMenuStripMaps.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripMaps.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemMapsAddMap,
            this.toolStripMenuItemMapsAddFolder});
            this.contextMenuStripMaps.KeepClosed = false;
            this.contextMenuStripMaps.Name = "contextMenuStripCameraView";
            this.contextMenuStripMaps.Size = new System.Drawing.Size(133, 4);
            this.toolStripMenuItemMapsAddMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemMapsAddMap.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemMapsAddMap.Image");
            this.toolStripMenuItemMapsAddMap.Name = "toolStripMenuItemMapsAddMap";
            this.toolStripMenuItemMapsAddMap.ParentMenu = null;
            this.toolStripMenuItemMapsAddMap.ParentMenuStrip = this.contextMenuStripMaps;
            this.toolStripMenuItemMapsAddMap.Size = new System.Drawing.Size(132, 22);
            this.toolStripMenuItemMapsAddMap.Text = "Add New &Map";
            this.toolStripMenuItemMapsAddMap.ToggleImage = null;
            this.toolStripMenuItemMapsAddMap.Click += new System.EventHandler(this.toolStripMenuItemMaps_AddMap_Click);
            this.toolStripMenuItemMapsAddFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemMapsAddFolder.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemMapsAddFolder.Image");
            this.toolStripMenuItemMapsAddFolder.Name = "toolStripMenuItemMapsAddFolder";
            this.toolStripMenuItemMapsAddFolder.ParentMenu = null;
            this.toolStripMenuItemMapsAddFolder.ParentMenuStrip = this.contextMenuStripMaps;
            this.toolStripMenuItemMapsAddFolder.Size = new System.Drawing.Size(132, 22);
            this.toolStripMenuItemMapsAddFolder.Text = "Add New &Folder";
            this.toolStripMenuItemMapsAddFolder.ToggleImage = null;
            this.toolStripMenuItemMapsAddFolder.Click += new System.EventHandler(this.toolStripMenuItemMaps_AddFolder_Click);

            this.contextMenuStripDevicesMultiSelect.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripDevicesMultiSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDeleteDevices});
            this.contextMenuStripDevicesMultiSelect.KeepClosed = false;
            this.contextMenuStripDevicesMultiSelect.Name = "contextMenuStripDevicesMultiSelect";
            this.contextMenuStripDevicesMultiSelect.Size = new System.Drawing.Size(151, 4);
            this.toolStripMenuItemDeleteDevices.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeleteDevices.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemDeleteDevices.Image");
            this.toolStripMenuItemDeleteDevices.Name = "toolStripMenuItemDeleteDevices";
            this.toolStripMenuItemDeleteDevices.ParentMenu = null;
            this.toolStripMenuItemDeleteDevices.ParentMenuStrip = this.contextMenuStripDevicesMultiSelect;
            this.toolStripMenuItemDeleteDevices.Size = new System.Drawing.Size(150, 22);
            this.toolStripMenuItemDeleteDevices.Text = "&Delete Devices";
            this.toolStripMenuItemDeleteDevices.ToggleImage = null;
            this.toolStripMenuItemDeleteDevices.Click += new System.EventHandler(this.ToolStripMenuItemDeleteDevices_Click);
            this.contextMenuStripMapsMultiSelect.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripMapsMultiSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDeleteMaps});
            this.contextMenuStripMapsMultiSelect.KeepClosed = false;
            this.contextMenuStripMapsMultiSelect.Name = "contextMenuStripMapsMultiSelect";
            this.contextMenuStripMapsMultiSelect.Size = new System.Drawing.Size(140, 4);
            this.toolStripMenuItemDeleteMaps.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeleteMaps.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemDeleteMaps.Image");
            this.toolStripMenuItemDeleteMaps.Name = "toolStripMenuItemDeleteMaps";
            this.toolStripMenuItemDeleteMaps.ParentMenu = null;
            this.toolStripMenuItemDeleteMaps.ParentMenuStrip = this.contextMenuStripMapsMultiSelect;
            this.toolStripMenuItemDeleteMaps.Size = new System.Drawing.Size(139, 22);
            this.toolStripMenuItemDeleteMaps.Text = "&Delete Maps";
            this.toolStripMenuItemDeleteMaps.ToggleImage = null;
            this.toolStripMenuItemDeleteMaps.Click += new System.EventHandler(this.ToolStripMenuItemDeleteMaps_Click);
            this.contextMenuStripWebsites.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripWebsites.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAddWebsite,
            this.toolStripMenuItemWebsitesAddFolder});
            this.contextMenuStripWebsites.KeepClosed = false;
            this.contextMenuStripWebsites.Name = "contextMenuStripCameraView";
            this.contextMenuStripWebsites.Size = new System.Drawing.Size(228, 4);
            this.toolStripMenuItemAddWebsite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemAddWebsite.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemAddWebsite.Image");
            this.toolStripMenuItemAddWebsite.Name = "toolStripMenuItemAddWebsite";
            this.toolStripMenuItemAddWebsite.ParentMenu = null;
            this.toolStripMenuItemAddWebsite.ParentMenuStrip = this.contextMenuStripWebsites;
            this.toolStripMenuItemAddWebsite.Size = new System.Drawing.Size(227, 22);
            this.toolStripMenuItemAddWebsite.Text = "Add New &Website";
            this.toolStripMenuItemAddWebsite.ToggleImage = null;
            this.toolStripMenuItemAddWebsite.Click += new System.EventHandler(this.toolStripMenuItemAddWebsite_Click);
            this.toolStripMenuItemWebsitesAddFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemWebsitesAddFolder.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemWebsitesAddFolder.Image");
            this.toolStripMenuItemWebsitesAddFolder.Name = "toolStripMenuItemWebsitesAddFolder";
            this.toolStripMenuItemWebsitesAddFolder.ParentMenu = null;
            this.toolStripMenuItemWebsitesAddFolder.ParentMenuStrip = this.contextMenuStripWebsites;
            this.toolStripMenuItemWebsitesAddFolder.Size = new System.Drawing.Size(227, 22);
            this.toolStripMenuItemWebsitesAddFolder.Text = "Add New &Folder";
            this.toolStripMenuItemWebsitesAddFolder.ToggleImage = null;
            this.toolStripMenuItemWebsitesAddFolder.Click += new System.EventHandler(this.toolStripMenuItemWebsitesAddFolder_Click);
            this.contextMenuStripWebsite.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripWebsite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemConfigureWebsite,
            this.toolStripMenuItemDeleteWebsite,
            this.toolStripMenuItemWebsiteShowOnMap});
            this.contextMenuStripWebsite.KeepClosed = false;
            this.contextMenuStripWebsite.Name = "contextMenuStripCameraView";
            this.contextMenuStripWebsite.Size = new System.Drawing.Size(259, 4);
            this.toolStripMenuItemConfigureWebsite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemConfigureWebsite.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemConfigureWebsite.Image");
            this.toolStripMenuItemConfigureWebsite.Name = "toolStripMenuItemConfigureWebsite";
            this.toolStripMenuItemConfigureWebsite.ParentMenu = null;
            this.toolStripMenuItemConfigureWebsite.ParentMenuStrip = this.contextMenuStripWebsite;
            this.toolStripMenuItemConfigureWebsite.Size = new System.Drawing.Size(258, 22);
            this.toolStripMenuItemConfigureWebsite.Text = "Configure &Website";
            this.toolStripMenuItemConfigureWebsite.ToggleImage = null;
            this.toolStripMenuItemConfigureWebsite.Click += new System.EventHandler(this.toolStripMenuItemConfigureWebsite_Click);
            this.toolStripMenuItemDeleteWebsite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeleteWebsite.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemDeleteWebsite.Image");
            this.toolStripMenuItemDeleteWebsite.Name = "toolStripMenuItemDeleteWebsite";
            this.toolStripMenuItemDeleteWebsite.ParentMenu = null;
            this.toolStripMenuItemDeleteWebsite.ParentMenuStrip = this.contextMenuStripWebsite;
            this.toolStripMenuItemDeleteWebsite.Size = new System.Drawing.Size(258, 22);
            this.toolStripMenuItemDeleteWebsite.Text = "&Delete Website";
            this.toolStripMenuItemDeleteWebsite.ToggleImage = null;
            this.toolStripMenuItemDeleteWebsite.Click += new System.EventHandler(this.toolStripMenuItemDeleteWebsite_Click);
            this.toolStripMenuItemWebsiteShowOnMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemWebsiteShowOnMap.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemWebsiteShowOnMap.Image");
            this.toolStripMenuItemWebsiteShowOnMap.Name = "toolStripMenuItemWebsiteShowOnMap";
            this.toolStripMenuItemWebsiteShowOnMap.ParentMenu = null;
            this.toolStripMenuItemWebsiteShowOnMap.ParentMenuStrip = this.contextMenuStripWebsite;
            this.toolStripMenuItemWebsiteShowOnMap.Size = new System.Drawing.Size(258, 22);
            this.toolStripMenuItemWebsiteShowOnMap.Text = "Show On Map";
            this.toolStripMenuItemWebsiteShowOnMap.ToggleImage = null;
        }
    }
}
