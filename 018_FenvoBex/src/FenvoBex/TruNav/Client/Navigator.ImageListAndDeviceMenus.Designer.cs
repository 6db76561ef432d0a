using System.ComponentModel;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client
{
    partial class Navigator
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Navigator));
            this.contextMenuStripAccessControlDoor.SuspendLayout();
            this.contextMenuStripAccessControlPanel.SuspendLayout();
            this.contextMenuStripAccessControlPanelFolder.SuspendLayout();
            this.contextMenuStripAccessControlPanels.SuspendLayout();
            this.contextMenuStripDeviceOnlineDvr.SuspendLayout();
            this.contextMenuStripDeviceOnlineNvr.SuspendLayout();
            this.contextMenuStripDeviceOnlineHybrid.SuspendLayout();
            this.contextMenuStripWebsitesMultiSelect.SuspendLayout();
            this.contextMenuStripAccessControlMutiSelect.SuspendLayout();
            this.contextMenuStripLogicalViews.SuspendLayout();
            this.contextMenuStripLogicalView.SuspendLayout();
            this.contextMenuStripLogicalViewFolder.SuspendLayout();
            this.contextMenuStripPeopleCounting.SuspendLayout();
            this.contextMenuStripPeopleCountView.SuspendLayout();
            this.contextMenuStripPeopleCountViewMultiSelect.SuspendLayout();
            this.contextMenuStripLogicalViewMultiSelect.SuspendLayout();
            this.contextMenuStripIntrusions.SuspendLayout();
            this.contextMenuStripIntrusionPanel.SuspendLayout();
            this.contextMenuStripIntrusionArea.SuspendLayout();
            this.contextMenuStripIntrusionPanelFolder.SuspendLayout();
            this.contextMenuStripIntrusionPanelOffline.SuspendLayout();
            this.contextMenuStripIntrusionPanelMultiSelect.SuspendLayout();
            this.contextMenuStripNetworkSwitches.SuspendLayout();
            this.contextMenuStripNetworkSwitchFolder.SuspendLayout();
            this.contextMenuStripNetworkSwitchDevice.SuspendLayout();
            this.contextMenuStripNetworkSwichDeviceOffline.SuspendLayout();
            this.contextMenuStripNetworkSwitchDeviceMultiSelect.SuspendLayout();
            this.contextMenuStripNetworkSwitchPort.SuspendLayout();
            this.contextMenuStripDecoders.SuspendLayout();
            this.contextMenuStripDecoder.SuspendLayout();
            this.contextMenuStripDecoderOffline.SuspendLayout();
            this.contextMenuStripDecodersMultiSelect.SuspendLayout();
            this.contextMenuStripDecoderScene.SuspendLayout();
            this.contextMenuStripDecoderFolder.SuspendLayout();
            this.contextMenuStripPeopleCountViewFolder.SuspendLayout();
            this.contextMenuStripSpeakerFolder.SuspendLayout();
            this.contextMenuStripSpeaker.SuspendLayout();
            this.contextMenuStripSpeakerOutput.SuspendLayout();
            this.contextMenuStripSpeakersMultiSelect.SuspendLayout();
            this.contextMenuStripSpeakers.SuspendLayout();
            this.contextMenuStripPeopleCounting.SuspendLayout();
            this.contextMenuStripParkingZone.SuspendLayout();
            this.contextMenuStripParkingZoneView.SuspendLayout();
            this.contextMenuStripParkingZoneMultiSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.imageList.Images.SetKeyName(0, "Navigation_Device.bmp");
            this.imageList.Images.SetKeyName(1, "Navigation_DevicesOpen_26x24.bmp");
            this.imageList.Images.SetKeyName(2, "Navigation_DevicesClosed_26x24.bmp");
            this.imageList.Images.SetKeyName(3, "Navigation_Folder_26x24.bmp");
            this.imageList.Images.SetKeyName(4, "Navigation_FolderOpen_26x24.bmp");
            this.imageList.Images.SetKeyName(5, "Navigation_FolderClosed_26x24.bmp");
            this.imageList.Images.SetKeyName(6, "Navigation_Camera.bmp");
            this.imageList.Images.SetKeyName(7, "Nav_Cameras_Red_Small__26x24x16.bmp");
            this.imageList.Images.SetKeyName(8, "Navigation_Monitor2.bmp");
            this.imageList.Images.SetKeyName(9, "Navigation_MonitorBackgroundRed.bmp");
            this.imageList.Images.SetKeyName(10, "Navigation_SystemsnodesOpen_26x24.bmp");
            this.imageList.Images.SetKeyName(11, "Navigation_SystemsnodesClosed_26x24.bmp");
            this.imageList.Images.SetKeyName(12, "Navigation_SystemsOpen_26x24.bmp");
            this.imageList.Images.SetKeyName(13, "Navigation_SystemsClosed_26x24.bmp");
            this.imageList.Images.SetKeyName(14, "Navigation_Nvr.bmp");
            this.imageList.Images.SetKeyName(15, "Navigation_Nvr2.bmp");
            this.imageList.Images.SetKeyName(16, "Nav_Multiview.bmp");
            this.imageList.Images.SetKeyName(17, "Nav_Multiview_Auto_Rotate.bmp");
            this.imageList.Images.SetKeyName(18, "Nav_Multiview_Custom_Path.bmp");
            this.imageList.Images.SetKeyName(19, "Nav_Multiview_Guard_Tour.bmp");
            this.imageList.Images.SetKeyName(20, "Nav_Multiview_Preset_Sequence.bmp");
            this.imageList.Images.SetKeyName(21, "Nav_Multiview_Guard_Tour_Online.bmp");
            this.imageList.Images.SetKeyName(22, "Nav_Multiview_Preset_Sequence_Online.bmp");
            this.imageList.Images.SetKeyName(23, "Nav_Multiview_Custom_Path_Online.bmp");
            this.imageList.Images.SetKeyName(24, "Nav_Multiview_Auto_Rotate_Online.bmp");
            this.imageList.Images.SetKeyName(25, "Nav_AccessControlFolder.bmp");
            this.imageList.Images.SetKeyName(26, "Nav_AccessControlFolderOnline.bmp");
            this.imageList.Images.SetKeyName(27, "Nav_AccessControlPanel.bmp");
            this.imageList.Images.SetKeyName(28, "Nav_AccessPointOnline.bmp");
            this.imageList.Images.SetKeyName(29, "Nav_IntrusionFolder.bmp");
            this.imageList.Images.SetKeyName(30, "Nav_IntrusionFolderOnline.bmp");
            this.imageList.Images.SetKeyName(31, "Nav_IntrusionPanelOnline.bmp");
            this.imageList.Images.SetKeyName(32, "Nav_IntrusionAreaOnline.bmp");
            this.imageList.Images.SetKeyName(33, "Nav_IntrusionPanelWithAreas.bmp");
            this.imageList.Images.SetKeyName(34, "Nav_IntrusionArea.bmp");
            this.imageList.Images.SetKeyName(35, "Nav_IntrusionPanelWithAreas.bmp");
            this.imageList.Images.SetKeyName(36, "Nav_NetworkSwitchesFolder.bmp");
            this.imageList.Images.SetKeyName(37, "Nav_NetworkSwitchOnline.bmp");
            this.imageList.Images.SetKeyName(38, "Nav_NetworkSwitchFolder.bmp");
            this.imageList.Images.SetKeyName(39, "Nav_NetworkSwitchFolderOnline.bmp");
            this.imageList.Images.SetKeyName(40, "Nav_NetworkSwitchPort.bmp");
            this.imageList.Images.SetKeyName(41, "Nav_NetworkSwitchPortOnline.bmp");
            this.imageList.Images.SetKeyName(42, "Nav_NetworkSwitchPortOnline2.bmp");
            this.imageList.Images.SetKeyName(43, "Nav_Image43.bmp");
            this.imageList.Images.SetKeyName(44, "Nav_AccessPoint.bmp");
            this.imageList.Images.SetKeyName(45, "Nav_DecoderOnline.bmp");
            this.imageList.Images.SetKeyName(46, "Nav_DecoderFolder.bmp");
            this.imageList.Images.SetKeyName(47, "Nav_DecoderFolder.bmp");
            this.imageList.Images.SetKeyName(48, "Nav_DecoderFolderOnline.bmp");
            this.imageList.Images.SetKeyName(49, "Nav_DecodersOpen_26x24.bmp");
            this.imageList.Images.SetKeyName(50, "Nav_DecodersClosed_26x24.bmp");
            this.imageList.Images.SetKeyName(51, "Nav_DecodersOpenOnline_26x24.bmp");
            this.imageList.Images.SetKeyName(52, "Nav_DecodersClosedOnline_26x24.bmp");
            this.imageList.Images.SetKeyName(53, "Nav_NetworkSwitchOffline.bmp");
            this.imageList.Images.SetKeyName(54, "Nav_NetworkSwitchPortOffline.bmp");
            this.imageList.Images.SetKeyName(55, "Nav_CorpDir.bmp");
            this.imageList.Images.SetKeyName(56, "Nav_IconPeopleCount.bmp");
            this.imageList.Images.SetKeyName(57, "Nav_PeopleCounterCentipede.bmp");
            this.imageList.Images.SetKeyName(58, "Nav_PeopleCounterCentipedeOffline.bmp");
            this.imageList.Images.SetKeyName(59, "Nav_PeopleCounterCentipedeEventMonitor.bmp");
            this.imageList.Images.SetKeyName(60, "Nav_PeopleCounterCentipedeEventMonitorOffline.bmp");
            this.imageList.Images.SetKeyName(61, "Nav_PeopleCounterCentipede8plus.bmp");
            this.imageList.Images.SetKeyName(62, "Nav_PeopleCounterCentipede8plusOffline.bmp");
            this.imageList.Images.SetKeyName(63, "Nav_SpacePlanningFolder.bmp");
            this.imageList.Images.SetKeyName(64, "Nav_RuleSetsFolder.bmp");
            this.imageList.Images.SetKeyName(65, "Nav_IconPeopleCount.bmp");
            this.imageList.Images.SetKeyName(66, "Nav_RuleSetsFolder.bmp");
            this.imageList.Images.SetKeyName(67, "Nav_SpacePlanningFolder.bmp");
            this.imageList.Images.SetKeyName(68, "Nav_UnitsFolder.bmp");
            this.imageList.Images.SetKeyName(69, "Nav_UnitsFolderOffline.bmp");
            this.imageList.Images.SetKeyName(70, "Nav_UnitFolder.bmp");
            this.imageList.Images.SetKeyName(71, "Nav_UnitFolderOffline.bmp");
            this.imageList.Images.SetKeyName(72, "Nav_Sensor.bmp");
            this.imageList.Images.SetKeyName(73, "Nav_SensorOffline.bmp");
            this.imageList.Images.SetKeyName(74, "Nav_Counting_Device.bmp");
            this.imageList.Images.SetKeyName(75, "Nav_Counting_DeviceOffline.bmp");
            this.imageList.Images.SetKeyName(76, "Nav_Counting_SensorSettings.bmp");
            this.imageList.Images.SetKeyName(77, "Nav_Counting_SensorSettingsOffline.bmp");
            this.imageList.Images.SetKeyName(78, "Nav_Counting_StatusBar.bmp");
            this.imageList.Images.SetKeyName(79, "Nav_Counting_StatusBarOffline.bmp");
            this.imageList.Images.SetKeyName(80, "Navigation_Speaker.bmp");
            this.imageList.Images.SetKeyName(81, "Navigation_SpeakerBackground.bmp");
            this.imageList.Images.SetKeyName(82, "Nav_ParkingZoneFolder.bmp");
            this.imageList.Images.SetKeyName(83, "Navigation_Parking.bmp");
            this.imageList.Images.SetKeyName(84, "Navigation_ParkingSensorIcon.bmp");
            this.imageList.Images.SetKeyName(85, "Navigation_ParkingSensorIconOffline.bmp");
            this.imageList.Images.SetKeyName(86, "Navigation_ParkingSensorIconOfflineLPR.bmp");
            this.imageList.Images.SetKeyName(87, "Navigation_ParkingSensorIconLPR.bmp");
            this.imageList.Images.SetKeyName(88, "Nav_Counting_StatusBar.bmp");
            this.imageList.Images.SetKeyName(89, "Nav_ParkingSensorIconOfflineLicensePlateRecognition.bmp");
            this.imageList.Images.SetKeyName(90, "Nav_Counting_StatusBarOffline.bmp");
            this.imageList.Images.SetKeyName(91, "Navigation_ParkingZones.bmp");
            this.imageList.Images.SetKeyName(92, "Navigation_ParkingZonesOffline.bmp");
            this.imageList.Images.SetKeyName(93, "Navigation_ParkingZone.bmp");
            this.imageList.Images.SetKeyName(94, "Navigation_ParkingZoneOffline.bmp");
            this.imageList.Images.SetKeyName(95, "Nav_ParkingZoneMap.bmp");
            this.imageList.Images.SetKeyName(96, "Nav_ParkingZoneMapOffline.bmp");
            this.imageList.Images.SetKeyName(97, "Nav_IconPeopleCounting.bmp");
            this.imageList.Images.SetKeyName(98, "Nav_IconPeopleCountFolder.bmp");
            this.imageList.Images.SetKeyName(99, "Nav_IconPeopleCountingMap.bmp");
            this.imageList.Images.SetKeyName(100, "Nav_CentipedeSensorStatus.bmp");
            this.imageList.Images.SetKeyName(101, "Nav_SmartDeviceStatus.bmp");
            this.imageList.Images.SetKeyName(102, "Nav_SmartDeviceDiagnostics.bmp");
            this.imageList.Images.SetKeyName(103, "Nav_Centipede8Status.bmp");
            this.imageList.Images.SetKeyName(104, "Nav_Centipede3Status.bmp");
            this.imageList.Images.SetKeyName(105, "Nav_H200xDiagnostics.bmp");
            this.imageList.Images.SetKeyName(106, "Nav_IconNetworkSwitches.bmp");
            this.imageList.Images.SetKeyName(107, "Nav_IconNetworkSwitchFolder.bmp");
            this.imageList.Images.SetKeyName(108, "Nav_PortPowerOn.bmp");
            this.imageList.Images.SetKeyName(109, "Nav_PortPowerOff.bmp");
            this.imageList.Images.SetKeyName(110, "Nav_PortCameraConnected.bmp");
            this.imageList.Images.SetKeyName(111, "Nav_PortPowerStateUnknown.bmp");
            this.imageList.Images.SetKeyName(112, "Navigation_MonitorBackgroundRedSmall.bmp");
            this.imageList.Images.SetKeyName(113, "Navigation_MonitorBackgroundGreenSmall.bmp");
            this.imageList.Images.SetKeyName(114, "Nav_WebsitesFolder.bmp");
            this.imageList.Images.SetKeyName(115, "Nav_ThreatLevelFolder.bmp");
            this.imageList.Images.SetKeyName(116, "ConnectionStatus_Live_Online.bmp");
            this.imageList.Images.SetKeyName(117, "ConnectionStatus_Live_Offline.bmp");
            this.imageList.Images.SetKeyName(118, "Nav_SensorPadOnline.bmp");
            this.imageList.Images.SetKeyName(119, "Nav_SensorPadOffline.bmp");
            this.imageList.Images.SetKeyName(120, "Nav_ThreatLevel.bmp");
            this.imageList.Images.SetKeyName(121, "CustomArmedClosed_26x24.BMP");
            this.imageList.Images.SetKeyName(122, "CustomArmedOpen_26x24.BMP");
            this.imageList.Images.SetKeyName(123, "Nav_ThreatLevelOnline.bmp");
            this.imageList.Images.SetKeyName(124, "Nav_Multiview_Alert.bmp");
            this.imageList.Images.SetKeyName(125, "Nav_FolderClosed_Lock26x24.bmp");
            this.imageList.Images.SetKeyName(126, "Navigation_Device.bmp");
            this.imageList.Images.SetKeyName(127, "Navigation_Synthetic.bmp");
            this.imageList.Images.SetKeyName(128, "Nav_SensorFolder.bmp");
            this.imageList.Images.SetKeyName(129, "Nav_Sensor.bmp");
            this.imageList.Images.SetKeyName(130, "Nav_CameraWithMobilePhone.bmp");
            this.imageList.Images.SetKeyName(131, "Nav_CameraWithMessageBubble.bmp");
            this.imageList.Images.SetKeyName(132, "Nav_HeatMap.bmp");
            this.imageList.Images.SetKeyName(133, "Nav_EventMonitor_HeatMap.bmp");
            this.imageList.Images.SetKeyName(134, "Nav_CameraWithPersonImage.bmp");
            this.imageList.Images.SetKeyName(135, "Nav_CameraWithPersonHeatMapImage.bmp");
            this.imageList.Images.SetKeyName(136, "Nav_ViewWithLoupe.bmp");
            this.imageList.Images.SetKeyName(137, "Nav_MultiViewWithLoupe.bmp");
            this.imageList.Images.SetKeyName(138, "Nav_CameraLoupe.bmp");
            this.imageList.Images.SetKeyName(139, "Nav_CameraLoupeAlert.bmp");
            this.imageList.Images.SetKeyName(140, "Navigation_MonitorBackgroundNotResponding.bmp");
            this.imageList.Images.SetKeyName(141, "Nav_Multiview_Video_Player_Online.bmp");
            this.imageList.Images.SetKeyName(142, "Nav_Multiview_Video_Player_Alert_Online.bmp");
            this.imageList.Images.SetKeyName(143, "Nav_Multiview_Video_Player.bmp");
            this.imageList.Images.SetKeyName(144, "Nav_Image144.bmp");
            this.imageList.Images.SetKeyName(145, "Nav_CameraFolderWebsites.bmp");
            this.imageList.Images.SetKeyName(146, "Nav_MultiviewOnDome.bmp");
            this.imageList.Images.SetKeyName(147, "Nav_MultiviewOnDomeOnline.bmp");
            this.imageList.Images.SetKeyName(148, "Nav_Centipede8plusStatus.bmp");
            this.imageList.Images.SetKeyName(149, "Nav_OverlayTrigger.bmp");
            this.imageList.Images.SetKeyName(150, "Nav_OverlayTriggerDownloading.bmp");
            this.imageList.Images.SetKeyName(151, "Nav_AnprFolder.bmp");
            this.imageList.Images.SetKeyName(152, "Nav_AnprMaintenance.bmp");
            this.imageList.Images.SetKeyName(153, "Nav_AnprControl.bmp");
            this.imageList.Images.SetKeyName(154, "Nav_AnprMaintenanceRecord.bmp");
            this.imageList.Images.SetKeyName(155, "Navigation_LPR.bmp");
            // 
            // contextMenuStripDevices
            // 
            this.contextMenuStripDevices.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripDevices.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItemDevicesAddDevice,
            toolStripMenuItemDevicesAddFolder,
            toolStripSeparatorAddFolder,
            toolStripMenuItemDevicesShowDiagnostics,
            toolStripMenuItemDevicesOpenExportedVideoFile,
            toolStripMenuItemDevicesCheckForFirmwareUpdates,
            toolStripMenuItemDevicesTasks});
            this.contextMenuStripDevices.KeepClosed = false;
            this.contextMenuStripDevices.Name = "contextMenuStripIp";
            this.contextMenuStripDevices.Size = new System.Drawing.Size(226, 4);
            // 
            // toolStripMenuItemDevicesAddDevice
            // 
            this.toolStripMenuItemDevicesAddDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDevicesAddDevice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItemDevicesAddDeviceManually,
            toolStripMenuItemDevicesAddDeviceFromList});
            this.toolStripMenuItemDevicesAddDevice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDevicesAddDevice.Image")));
            this.toolStripMenuItemDevicesAddDevice.Name = "toolStripMenuItemDevicesAddDevice";
            this.toolStripMenuItemDevicesAddDevice.ParentMenu = null;
            this.toolStripMenuItemDevicesAddDevice.ParentMenuStrip = this.contextMenuStripDevices;
            this.toolStripMenuItemDevicesAddDevice.Size = new System.Drawing.Size(206, 22);
            this.toolStripMenuItemDevicesAddDevice.Text = global::FenvoBex.TruNav.Strings.NavigatorContextMenuStripAddDevice;
            this.toolStripMenuItemDevicesAddDevice.ToggleImage = null;
            // 
            // toolStripMenuItemDevicesAddDeviceManually
            // 
            this.toolStripMenuItemDevicesAddDeviceManually.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDevicesAddDeviceManually.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDevicesAddDeviceManually.Image")));
            this.toolStripMenuItemDevicesAddDeviceManually.Name = "toolStripMenuItemDevicesAddDeviceManually";
            this.toolStripMenuItemDevicesAddDeviceManually.ParentMenu = this.toolStripMenuItemDevicesAddDevice;
            this.toolStripMenuItemDevicesAddDeviceManually.ParentMenuStrip = null;
            this.toolStripMenuItemDevicesAddDeviceManually.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItemDevicesAddDeviceManually.Text = global::FenvoBex.TruNav.Strings.NavigatorContextMenuStripAddDeviceManually;
            this.toolStripMenuItemDevicesAddDeviceManually.ToggleImage = null;
            this.toolStripMenuItemDevicesAddDeviceManually.Click += new System.EventHandler(this.addDeviceManuallyToolStripMenuItemAddDevice_Click);
            // 
            // toolStripMenuItemDevicesAddDeviceFromList
            // 
            this.toolStripMenuItemDevicesAddDeviceFromList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDevicesAddDeviceFromList.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDevicesAddDeviceFromList.Image")));
            this.toolStripMenuItemDevicesAddDeviceFromList.Name = "toolStripMenuItemDevicesAddDeviceFromList";
            this.toolStripMenuItemDevicesAddDeviceFromList.ParentMenu = this.toolStripMenuItemDevicesAddDevice;
            this.toolStripMenuItemDevicesAddDeviceFromList.ParentMenuStrip = null;
            this.toolStripMenuItemDevicesAddDeviceFromList.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItemDevicesAddDeviceFromList.Text = global::FenvoBex.TruNav.Strings.NavigatorContextMenuStripAddDeviceFromNetworkList;
            this.toolStripMenuItemDevicesAddDeviceFromList.ToggleImage = null;
            this.toolStripMenuItemDevicesAddDeviceFromList.Click += new System.EventHandler(this.addDeviceFromListToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDevicesAddFolder
            // 
            this.toolStripMenuItemDevicesAddFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDevicesAddFolder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDevicesAddFolder.Image")));
            this.toolStripMenuItemDevicesAddFolder.Name = "toolStripMenuItemDevicesAddFolder";
            this.toolStripMenuItemDevicesAddFolder.ParentMenu = null;
            this.toolStripMenuItemDevicesAddFolder.ParentMenuStrip = this.contextMenuStripDevices;
            this.toolStripMenuItemDevicesAddFolder.Size = new System.Drawing.Size(206, 22);
            this.toolStripMenuItemDevicesAddFolder.Text = global::FenvoBex.TruNav.Strings.NavigatorContextMenuStripAddFolder;
            this.toolStripMenuItemDevicesAddFolder.ToggleImage = null;
            this.toolStripMenuItemDevicesAddFolder.Click += new System.EventHandler(this.addFolderToolStripMenuItem_Click);
            // 
            // toolStripSeparatorAddFolder
            // 
            this.toolStripSeparatorAddFolder.Name = "toolStripSeparatorAddFolder";
            this.toolStripSeparatorAddFolder.NavWidth = 229;
            this.toolStripSeparatorAddFolder.Size = new System.Drawing.Size(203, 6);
            // 
            // toolStripMenuItemDevicesShowDiagnostics
            // 
            this.toolStripMenuItemDevicesShowDiagnostics.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDevicesShowDiagnostics.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDevicesShowDiagnostics.Image")));
            this.toolStripMenuItemDevicesShowDiagnostics.Name = "toolStripMenuItemDevicesShowDiagnostics";
            this.toolStripMenuItemDevicesShowDiagnostics.ParentMenu = null;
            this.toolStripMenuItemDevicesShowDiagnostics.ParentMenuStrip = this.contextMenuStripDevices;
            this.toolStripMenuItemDevicesShowDiagnostics.Size = new System.Drawing.Size(206, 22);
            this.toolStripMenuItemDevicesShowDiagnostics.Text = global::FenvoBex.TruNav.Strings.NavigatorContextMenuStripShowDiagnostics;
            this.toolStripMenuItemDevicesShowDiagnostics.ToggleImage = null;
            this.toolStripMenuItemDevicesShowDiagnostics.Click += new System.EventHandler(this.showDiagnosticsDevicesToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDevicesOpenExportedVideoFile
            // 
            this.toolStripMenuItemDevicesOpenExportedVideoFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDevicesOpenExportedVideoFile.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDevicesOpenExportedVideoFile.Image")));
            this.toolStripMenuItemDevicesOpenExportedVideoFile.Name = "toolStripMenuItemDevicesOpenExportedVideoFile";
            this.toolStripMenuItemDevicesOpenExportedVideoFile.ParentMenu = null;
            this.toolStripMenuItemDevicesOpenExportedVideoFile.ParentMenuStrip = this.contextMenuStripDevices;
            this.toolStripMenuItemDevicesOpenExportedVideoFile.Size = new System.Drawing.Size(206, 22);
            this.toolStripMenuItemDevicesOpenExportedVideoFile.Text = global::FenvoBex.TruNav.Strings.NavigatorContextMenuStripOpenExportVideoFile;
            this.toolStripMenuItemDevicesOpenExportedVideoFile.ToggleImage = null;
            this.toolStripMenuItemDevicesOpenExportedVideoFile.Click += new System.EventHandler(this.openExportedVideoFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDevicesCheckForFirmwareUpdates
            // 
            this.toolStripMenuItemDevicesCheckForFirmwareUpdates.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDevicesCheckForFirmwareUpdates.Name = "toolStripMenuItemDevicesCheckForFirmwareUpdates";
            this.toolStripMenuItemDevicesCheckForFirmwareUpdates.ParentMenu = null;
            this.toolStripMenuItemDevicesCheckForFirmwareUpdates.ParentMenuStrip = this.contextMenuStripDevices;
            this.toolStripMenuItemDevicesCheckForFirmwareUpdates.Size = new System.Drawing.Size(206, 22);
            this.toolStripMenuItemDevicesCheckForFirmwareUpdates.Text = global::FenvoBex.TruNav.Strings.NavigatorMenuItemStripCheckForSoftwareandFirmwareUpdates_Caption;
            this.toolStripMenuItemDevicesCheckForFirmwareUpdates.ToggleImage = null;
            this.toolStripMenuItemDevicesCheckForFirmwareUpdates.Click += new System.EventHandler(this.openCheckForFirmwareUpdatesToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDevicesTasks
            // 
            this.toolStripMenuItemDevicesTasks.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDevicesTasks.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItemDevicesTasksBulkConfiguration,
            toolStripMenuItemDevicesTasksBulkFirmwareUpload});
            this.toolStripMenuItemDevicesTasks.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDevicesTasks.Image")));
            this.toolStripMenuItemDevicesTasks.Name = "toolStripMenuItemDevicesTasks";
            this.toolStripMenuItemDevicesTasks.ParentMenu = null;
            this.toolStripMenuItemDevicesTasks.ParentMenuStrip = this.contextMenuStripDevices;
            this.toolStripMenuItemDevicesTasks.Size = new System.Drawing.Size(206, 22);
            this.toolStripMenuItemDevicesTasks.Text = global::FenvoBex.TruNav.Strings.UnitCommandResponseTasks;
            this.toolStripMenuItemDevicesTasks.ToggleImage = null;
            // 
            // toolStripMenuItemDevicesTasksBulkConfiguration
            // 
            this.toolStripMenuItemDevicesTasksBulkConfiguration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDevicesTasksBulkConfiguration.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDevicesTasksBulkConfiguration.Image")));
            this.toolStripMenuItemDevicesTasksBulkConfiguration.Name = "toolStripMenuItemDevicesTasksBulkConfiguration";
            this.toolStripMenuItemDevicesTasksBulkConfiguration.ParentMenu = this.toolStripMenuItemDevicesTasks;
            this.toolStripMenuItemDevicesTasksBulkConfiguration.ParentMenuStrip = null;
            this.toolStripMenuItemDevicesTasksBulkConfiguration.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItemDevicesTasksBulkConfiguration.Text = global::FenvoBex.TruNav.Strings.NavigatorContextMenuStripBulkConfiguration;
            this.toolStripMenuItemDevicesTasksBulkConfiguration.ToggleImage = null;
            this.toolStripMenuItemDevicesTasksBulkConfiguration.Click += new System.EventHandler(this.devicesTasksBulkConfigurationToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDevicesTasksBulkFirmwareUpload
            // 
            this.toolStripMenuItemDevicesTasksBulkFirmwareUpload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDevicesTasksBulkFirmwareUpload.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDevicesTasksBulkFirmwareUpload.Image")));
            this.toolStripMenuItemDevicesTasksBulkFirmwareUpload.Name = "toolStripMenuItemDevicesTasksBulkFirmwareUpload";
            this.toolStripMenuItemDevicesTasksBulkFirmwareUpload.ParentMenu = this.toolStripMenuItemDevicesTasks;
            this.toolStripMenuItemDevicesTasksBulkFirmwareUpload.ParentMenuStrip = null;
            this.toolStripMenuItemDevicesTasksBulkFirmwareUpload.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItemDevicesTasksBulkFirmwareUpload.Text = global::FenvoBex.TruNav.Strings.NavigatorContextMenuStripBulkFirmwareUpload;
            this.toolStripMenuItemDevicesTasksBulkFirmwareUpload.ToggleImage = null;
            this.toolStripMenuItemDevicesTasksBulkFirmwareUpload.Click += new System.EventHandler(this.devicesTasksBulkFirmwareUploadToolStripMenuItem_Click);
            // 
            // repairDeviceToolStripMenuItem
            // 
            this.repairDeviceToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.repairDeviceToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("repairDeviceToolStripMenuItem.Image")));
            this.repairDeviceToolStripMenuItem.Name = "repairDeviceToolStripMenuItem";
            this.repairDeviceToolStripMenuItem.ParentMenu = null;
            this.repairDeviceToolStripMenuItem.ParentMenuStrip = null;
            this.repairDeviceToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.repairDeviceToolStripMenuItem.Text = global::FenvoBex.TruNav.Strings.NavigatorMenuStripRepairDevice;
            this.repairDeviceToolStripMenuItem.ToggleImage = null;
            // 
            // deleteCamerasToolStripMenuItem
            // 
            this.deleteCamerasToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deleteCamerasToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deleteCamerasToolStripMenuItem.Image")));
            this.deleteCamerasToolStripMenuItem.Name = "deleteCamerasToolStripMenuItem";
            this.deleteCamerasToolStripMenuItem.ParentMenu = null;
            this.deleteCamerasToolStripMenuItem.ParentMenuStrip = null;
            this.deleteCamerasToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.deleteCamerasToolStripMenuItem.Text = global::FenvoBex.TruNav.Strings.NavigatorContextMenuStripDeleteSelected;
            this.deleteCamerasToolStripMenuItem.ToggleImage = null;
            this.deleteCamerasToolStripMenuItem.Click += new System.EventHandler(this.deleteCamerasToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.NavWidth = 6;
            this.toolStripMenuItem2.Size = new System.Drawing.Size(153, 6);
            // 
            // contextMenuStripCamera
            // 
            this.contextMenuStripCamera.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripCamera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItemCameraSearch,
            toolStripMenuItemCameraThumbnailSearch,
            toolStripSeparatorCameraSearch,
            toolStripMenuItemCameraExportVideo,
            toolStripMenuItemCameraConfigureCamera,
            toolStripMenuItemCameraDeleteCamera,
            ToolStripMenuItemShowMap,
            toolStripMenuItemCameraPresetSequences,
            toolStripMenuItemCameraAssignToEventMonitor,
            toolStripMenuItemCameraAnprConfig,
            toolStripMenuItemCameraTranscodeConfig,
            toolStripMenuItemCameraDewarpMoreViews});
            this.contextMenuStripCamera.KeepClosed = false;
            this.contextMenuStripCamera.Name = "contextMenuStripCamera";
            this.contextMenuStripCamera.Size = new System.Drawing.Size(202, 4);
            this.contextMenuStripCamera.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStripCamera_Opening);
            // 
            // toolStripMenuItemCameraSearch
            // 
            this.toolStripMenuItemCameraSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemCameraSearch.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemCameraSearch.Image")));
            this.toolStripMenuItemCameraSearch.Name = "toolStripMenuItemCameraSearch";
            this.toolStripMenuItemCameraSearch.ParentMenu = null;
            this.toolStripMenuItemCameraSearch.ParentMenuStrip = this.contextMenuStripCamera;
            this.toolStripMenuItemCameraSearch.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItemCameraSearch.Text = global::FenvoBex.TruNav.Strings.NavigatorMenuItemStripSearch;
            this.toolStripMenuItemCameraSearch.ToggleImage = null;
            this.toolStripMenuItemCameraSearch.Click += new System.EventHandler(this.searchCameraToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCameraThumbnailSearch
            // 
            this.toolStripMenuItemCameraThumbnailSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemCameraThumbnailSearch.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemCameraThumbnailSearch.Image")));
            this.toolStripMenuItemCameraThumbnailSearch.Name = "toolStripMenuItemCameraThumbnailSearch";
            this.toolStripMenuItemCameraThumbnailSearch.ParentMenu = null;
            this.toolStripMenuItemCameraThumbnailSearch.ParentMenuStrip = this.contextMenuStripCamera;
            this.toolStripMenuItemCameraThumbnailSearch.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItemCameraThumbnailSearch.Text = global::FenvoBex.TruNav.Strings.NavigatorMenuItemStripThumbnailSearch;
            this.toolStripMenuItemCameraThumbnailSearch.ToggleImage = null;
            this.toolStripMenuItemCameraThumbnailSearch.Click += new System.EventHandler(this.thumbnailSearchCameraToolStripMenuItem_Click);
            // 
            // toolStripSeparatorCameraSearch
            // 
            this.toolStripSeparatorCameraSearch.Name = "toolStripSeparatorCameraSearch";
            this.toolStripSeparatorCameraSearch.NavWidth = 239;
            this.toolStripSeparatorCameraSearch.Size = new System.Drawing.Size(198, 6);
            // 
            // toolStripMenuItemCameraExportVideo
            // 
            this.toolStripMenuItemCameraExportVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemCameraExportVideo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemCameraExportVideo.Image")));
            this.toolStripMenuItemCameraExportVideo.Name = "toolStripMenuItemCameraExportVideo";
            this.toolStripMenuItemCameraExportVideo.ParentMenu = null;
            this.toolStripMenuItemCameraExportVideo.ParentMenuStrip = this.contextMenuStripCamera;
            this.toolStripMenuItemCameraExportVideo.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItemCameraExportVideo.Text = global::FenvoBex.TruNav.Strings.NavigatorMenuItemStripExportVideoEllipsed;
            this.toolStripMenuItemCameraExportVideo.ToggleImage = null;
            this.toolStripMenuItemCameraExportVideo.Click += new System.EventHandler(this.VideoExportCameraToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCameraConfigureCamera
            // 
            this.toolStripMenuItemCameraConfigureCamera.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemCameraConfigureCamera.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemCameraConfigureCamera.Image")));
            this.toolStripMenuItemCameraConfigureCamera.Name = "toolStripMenuItemCameraConfigureCamera";
            this.toolStripMenuItemCameraConfigureCamera.ParentMenu = null;
            this.toolStripMenuItemCameraConfigureCamera.ParentMenuStrip = this.contextMenuStripCamera;
            this.toolStripMenuItemCameraConfigureCamera.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItemCameraConfigureCamera.Text = global::FenvoBex.TruNav.Strings.NavigatorMenuItemStripConfigureCameraEllipsed;
            this.toolStripMenuItemCameraConfigureCamera.ToggleImage = null;
            this.toolStripMenuItemCameraConfigureCamera.Click += new System.EventHandler(this.configureCameraToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCameraDeleteCamera
            // 
            this.toolStripMenuItemCameraDeleteCamera.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemCameraDeleteCamera.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemCameraDeleteCamera.Image")));
            this.toolStripMenuItemCameraDeleteCamera.Name = "toolStripMenuItemCameraDeleteCamera";
            this.toolStripMenuItemCameraDeleteCamera.ParentMenu = null;
            this.toolStripMenuItemCameraDeleteCamera.ParentMenuStrip = this.contextMenuStripCamera;
            this.toolStripMenuItemCameraDeleteCamera.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItemCameraDeleteCamera.Text = global::FenvoBex.TruNav.Strings.NavigatorMenuItemStripDeleteCameraEllipsed;
            this.toolStripMenuItemCameraDeleteCamera.ToggleImage = null;
            this.toolStripMenuItemCameraDeleteCamera.Click += new System.EventHandler(this.deleteCameraToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemShowMap
            // 
            this.ToolStripMenuItemShowMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripMenuItemShowMap.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemShowMap.Image")));
            this.ToolStripMenuItemShowMap.Name = "ToolStripMenuItemShowMap";
            this.ToolStripMenuItemShowMap.ParentMenu = null;
            this.ToolStripMenuItemShowMap.ParentMenuStrip = this.contextMenuStripCamera;
            this.ToolStripMenuItemShowMap.Size = new System.Drawing.Size(201, 22);
            this.ToolStripMenuItemShowMap.Text = global::FenvoBex.TruNav.Strings.ShowMapEllipsed;
            this.ToolStripMenuItemShowMap.ToggleImage = null;
            this.ToolStripMenuItemShowMap.Click += new System.EventHandler(this.ShowMapToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCameraPresetSequences
            // 
            this.toolStripMenuItemCameraPresetSequences.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemCameraPresetSequences.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCameraManageSequences,
            this.toolStripMenuItem3});
            this.toolStripMenuItemCameraPresetSequences.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemCameraPresetSequences.Image")));
            this.toolStripMenuItemCameraPresetSequences.Name = "toolStripMenuItemCameraPresetSequences";
            this.toolStripMenuItemCameraPresetSequences.ParentMenu = null;
            this.toolStripMenuItemCameraPresetSequences.ParentMenuStrip = this.contextMenuStripCamera;
            this.toolStripMenuItemCameraPresetSequences.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItemCameraPresetSequences.Text = global::FenvoBex.TruNav.Strings.NavigatorMenuItemStripPresetSequences;
            this.toolStripMenuItemCameraPresetSequences.ToggleImage = null;
            // 
            // toolStripMenuItemCameraManageSequences
            // 
            this.toolStripMenuItemCameraManageSequences.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemCameraManageSequences.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemCameraManageSequences.Image")));
            this.toolStripMenuItemCameraManageSequences.Name = "toolStripMenuItemCameraManageSequences";
            this.toolStripMenuItemCameraManageSequences.ParentMenu = this.toolStripMenuItemCameraPresetSequences;
            this.toolStripMenuItemCameraManageSequences.ParentMenuStrip = null;
            this.toolStripMenuItemCameraManageSequences.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItemCameraManageSequences.Text = global::FenvoBex.TruNav.Strings.NavigatorMenuitemStripManageSequencesEllipsed;
            this.toolStripMenuItemCameraManageSequences.ToggleImage = null;
            this.toolStripMenuItemCameraManageSequences.Click += new System.EventHandler(this.manageSequencesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.NavWidth = 194;
            this.toolStripMenuItem3.Size = new System.Drawing.Size(173, 6);
            // 
            // toolStripMenuItemCameraAssignToEventMonitor
            // 
            this.toolStripMenuItemCameraAssignToEventMonitor.CheckOnClick = true;
            this.toolStripMenuItemCameraAssignToEventMonitor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemCameraAssignToEventMonitor.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemCameraAssignToEventMonitor.Image")));
            this.toolStripMenuItemCameraAssignToEventMonitor.Name = "toolStripMenuItemCameraAssignToEventMonitor";
            this.toolStripMenuItemCameraAssignToEventMonitor.ParentMenu = null;
            this.toolStripMenuItemCameraAssignToEventMonitor.ParentMenuStrip = this.contextMenuStripCamera;
            this.toolStripMenuItemCameraAssignToEventMonitor.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItemCameraAssignToEventMonitor.Text = global::FenvoBex.TruNav.Strings.CameraAssignedToEventMonitorMenu;
            this.toolStripMenuItemCameraAssignToEventMonitor.ToggleImage = null;
            this.toolStripMenuItemCameraAssignToEventMonitor.Click += new System.EventHandler(this.assignToEventMonitorToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCameraAnprConfig
            // 
            this.toolStripMenuItemCameraAnprConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemCameraAnprConfig.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemCameraAnprConfig.Image")));
            this.toolStripMenuItemCameraAnprConfig.Name = "toolStripMenuItemCameraAnprConfig";
            this.toolStripMenuItemCameraAnprConfig.ParentMenu = null;
            this.toolStripMenuItemCameraAnprConfig.ParentMenuStrip = this.contextMenuStripCamera;
            this.toolStripMenuItemCameraAnprConfig.Size = new System.Drawing.Size(32, 19);
            this.toolStripMenuItemCameraAnprConfig.Text = global::FenvoBex.TruNav.Strings.CameraAnprConfiguration;
            this.toolStripMenuItemCameraAnprConfig.ToggleImage = null;
            this.toolStripMenuItemCameraAnprConfig.Click += new System.EventHandler(this.anprConfigCameraToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCameraTranscodeConfig
            // 
            this.toolStripMenuItemCameraTranscodeConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemCameraTranscodeConfig.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemCameraTranscodeConfig.Image")));
            this.toolStripMenuItemCameraTranscodeConfig.Name = "toolStripMenuItemCameraTranscodeConfig";
            this.toolStripMenuItemCameraTranscodeConfig.ParentMenu = null;
            this.toolStripMenuItemCameraTranscodeConfig.ParentMenuStrip = this.contextMenuStripCamera;
            this.toolStripMenuItemCameraTranscodeConfig.Size = new System.Drawing.Size(32, 19);
            this.toolStripMenuItemCameraTranscodeConfig.Text = global::FenvoBex.TruNav.Strings.CameraTranscodeConfiguration;
            this.toolStripMenuItemCameraTranscodeConfig.ToggleImage = null;
            this.toolStripMenuItemCameraTranscodeConfig.Click += new System.EventHandler(this.toolStripMenuItemTranscodeConfig_Click);
            // 
            // toolStripMenuItemCameraDewarpMoreViews
            // 
            this.toolStripMenuItemCameraDewarpMoreViews.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemCameraDewarpMoreViews.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemCameraDewarpMoreViews.Image")));
            this.toolStripMenuItemCameraDewarpMoreViews.Name = "toolStripMenuItemCameraDewarpMoreViews";
            this.toolStripMenuItemCameraDewarpMoreViews.ParentMenu = null;
            this.toolStripMenuItemCameraDewarpMoreViews.ParentMenuStrip = this.contextMenuStripCamera;
            this.toolStripMenuItemCameraDewarpMoreViews.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItemCameraDewarpMoreViews.Text = global::FenvoBex.TruNav.Strings.NavigatorMenuItemStripDewarpMoreViews;
            this.toolStripMenuItemCameraDewarpMoreViews.ToggleImage = null;
            this.toolStripMenuItemCameraDewarpMoreViews.Click += new System.EventHandler(this.toolStripMenuItemCameraDewarpMoreViews_Click);
            // 
            // contextMenuStripDeviceFolder
            // 
            this.contextMenuStripDeviceFolder.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripDeviceFolder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDeviceFolderAddDevice,
            this.toolStripMenuItemDeviceFolderAddFolder,
            this.toolStripSeparator7,
            this.toolStripMenuItemDeviceFolderDeleteFolder,
            this.toolStripMenuItemRenameFolder});
            this.contextMenuStripDeviceFolder.KeepClosed = false;
            this.contextMenuStripDeviceFolder.Name = "contextMenuStripCamera";
            this.contextMenuStripDeviceFolder.Size = new System.Drawing.Size(154, 4);
            // 
            // toolStripMenuItemDeviceFolderAddDevice
            // 
            this.toolStripMenuItemDeviceFolderAddDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceFolderAddDevice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDeviceFolderAddDeviceManually,
            this.toolStripMenuItemDeviceFolderAddDeviceFromList});
            this.toolStripMenuItemDeviceFolderAddDevice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceFolderAddDevice.Image")));
            this.toolStripMenuItemDeviceFolderAddDevice.Name = "toolStripMenuItemDeviceFolderAddDevice";
            this.toolStripMenuItemDeviceFolderAddDevice.ParentMenu = null;
            this.toolStripMenuItemDeviceFolderAddDevice.ParentMenuStrip = this.contextMenuStripDeviceFolder;
            this.toolStripMenuItemDeviceFolderAddDevice.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItemDeviceFolderAddDevice.Text = global::FenvoBex.TruNav.Strings.NavigatorContextMenuStripAddDevice;
            this.toolStripMenuItemDeviceFolderAddDevice.ToggleImage = null;
            // 
            // toolStripMenuItemDeviceFolderAddDeviceManually
            // 
            this.toolStripMenuItemDeviceFolderAddDeviceManually.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceFolderAddDeviceManually.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceFolderAddDeviceManually.Image")));
            this.toolStripMenuItemDeviceFolderAddDeviceManually.Name = "toolStripMenuItemDeviceFolderAddDeviceManually";
            this.toolStripMenuItemDeviceFolderAddDeviceManually.ParentMenu = this.toolStripMenuItemDeviceFolderAddDevice;
            this.toolStripMenuItemDeviceFolderAddDeviceManually.ParentMenuStrip = null;
            this.toolStripMenuItemDeviceFolderAddDeviceManually.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItemDeviceFolderAddDeviceManually.Text = global::FenvoBex.TruNav.Strings.NavigatorContextMenuStripAddDeviceManually;
            this.toolStripMenuItemDeviceFolderAddDeviceManually.ToggleImage = null;
            this.toolStripMenuItemDeviceFolderAddDeviceManually.Click += new System.EventHandler(this.addDeviceManuallyToolStripMenuItemAddDevice_Click);
            // 
            // toolStripMenuItemDeviceFolderAddDeviceFromList
            // 
            this.toolStripMenuItemDeviceFolderAddDeviceFromList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceFolderAddDeviceFromList.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceFolderAddDeviceFromList.Image")));
            this.toolStripMenuItemDeviceFolderAddDeviceFromList.Name = "toolStripMenuItemDeviceFolderAddDeviceFromList";
            this.toolStripMenuItemDeviceFolderAddDeviceFromList.ParentMenu = this.toolStripMenuItemDeviceFolderAddDevice;
            this.toolStripMenuItemDeviceFolderAddDeviceFromList.ParentMenuStrip = null;
            this.toolStripMenuItemDeviceFolderAddDeviceFromList.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItemDeviceFolderAddDeviceFromList.Text = global::FenvoBex.TruNav.Strings.NavigatorContextMenuStripAddDeviceFromNetworkList;
            this.toolStripMenuItemDeviceFolderAddDeviceFromList.ToggleImage = null;
            this.toolStripMenuItemDeviceFolderAddDeviceFromList.Click += new System.EventHandler(this.addDeviceFromListToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDeviceFolderAddFolder
            // 
            this.toolStripMenuItemDeviceFolderAddFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceFolderAddFolder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceFolderAddFolder.Image")));
            this.toolStripMenuItemDeviceFolderAddFolder.Name = "toolStripMenuItemDeviceFolderAddFolder";
            this.toolStripMenuItemDeviceFolderAddFolder.ParentMenu = null;
            this.toolStripMenuItemDeviceFolderAddFolder.ParentMenuStrip = this.contextMenuStripDeviceFolder;
            this.toolStripMenuItemDeviceFolderAddFolder.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItemDeviceFolderAddFolder.Text = global::FenvoBex.TruNav.Strings.NavigatorContextMenuStripAddFolder;
            this.toolStripMenuItemDeviceFolderAddFolder.ToggleImage = null;
            this.toolStripMenuItemDeviceFolderAddFolder.Click += new System.EventHandler(this.toolStripMenuItemAddFolder_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.NavWidth = 165;
            this.toolStripSeparator7.Size = new System.Drawing.Size(150, 6);
            // 
            // toolStripMenuItemDeviceFolderDeleteFolder
            // 
            this.toolStripMenuItemDeviceFolderDeleteFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceFolderDeleteFolder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceFolderDeleteFolder.Image")));
            this.toolStripMenuItemDeviceFolderDeleteFolder.Name = "toolStripMenuItemDeviceFolderDeleteFolder";
            this.toolStripMenuItemDeviceFolderDeleteFolder.ParentMenu = null;
            this.toolStripMenuItemDeviceFolderDeleteFolder.ParentMenuStrip = this.contextMenuStripDeviceFolder;
            this.toolStripMenuItemDeviceFolderDeleteFolder.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItemDeviceFolderDeleteFolder.Text = global::FenvoBex.TruNav.Strings.NavigatorContextMenuStripDeleteFolder;
            this.toolStripMenuItemDeviceFolderDeleteFolder.ToggleImage = null;
            this.toolStripMenuItemDeviceFolderDeleteFolder.Click += new System.EventHandler(this.toolStripMenuItemDeleteFolder_Click);
            // 
            // toolStripMenuItemRenameFolder
            // 
            this.toolStripMenuItemRenameFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemRenameFolder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemRenameFolder.Image")));
            this.toolStripMenuItemRenameFolder.Name = "toolStripMenuItemRenameFolder";
            this.toolStripMenuItemRenameFolder.ParentMenu = null;
            this.toolStripMenuItemRenameFolder.ParentMenuStrip = this.contextMenuStripDeviceFolder;
            this.toolStripMenuItemRenameFolder.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItemRenameFolder.Text = global::FenvoBex.TruNav.Strings.NavigatorContextMenuStripRenameFolder;
            this.toolStripMenuItemRenameFolder.ToggleImage = null;
            this.toolStripMenuItemRenameFolder.Click += new System.EventHandler(this.toolStripMenuItemRenameFolder_Click);
            // 
            // contextMenuStripGroups
            // 
            this.contextMenuStripGroups.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripGroups.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemGroupsAddGroup,
            this.toolStripMenuItemGroupsAddLdapGroup});
            this.contextMenuStripGroups.KeepClosed = false;
            this.contextMenuStripGroups.Name = "contextMenuStripCamera";
            this.contextMenuStripGroups.Size = new System.Drawing.Size(133, 4);
            // 
            // toolStripMenuItemGroupsAddGroup
            // 
            this.toolStripMenuItemGroupsAddGroup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemGroupsAddGroup.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemGroupsAddGroup.Image")));
            this.toolStripMenuItemGroupsAddGroup.Name = "toolStripMenuItemGroupsAddGroup";
            this.toolStripMenuItemGroupsAddGroup.ParentMenu = null;
            this.toolStripMenuItemGroupsAddGroup.ParentMenuStrip = this.contextMenuStripGroups;
            this.toolStripMenuItemGroupsAddGroup.Size = new System.Drawing.Size(132, 22);
            this.toolStripMenuItemGroupsAddGroup.Text = global::FenvoBex.TruNav.Strings.GroupAddGroupMenuItem;
            this.toolStripMenuItemGroupsAddGroup.ToggleImage = null;
            this.toolStripMenuItemGroupsAddGroup.Click += new System.EventHandler(this.addGroupToolStripMenuItem_Click);
            // 
            // toolStripMenuItemGroupsAddLdapGroup
            // 
            this.toolStripMenuItemGroupsAddLdapGroup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemGroupsAddLdapGroup.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemGroupsAddLdapGroup.Image")));
            this.toolStripMenuItemGroupsAddLdapGroup.Name = "toolStripMenuItemGroupsAddLdapGroup";
            this.toolStripMenuItemGroupsAddLdapGroup.ParentMenu = null;
            this.toolStripMenuItemGroupsAddLdapGroup.ParentMenuStrip = this.contextMenuStripGroups;
            this.toolStripMenuItemGroupsAddLdapGroup.Size = new System.Drawing.Size(132, 22);
            this.toolStripMenuItemGroupsAddLdapGroup.Text = global::FenvoBex.TruNav.Strings.GroupAddLDAPGroupMenuItem;
            this.toolStripMenuItemGroupsAddLdapGroup.ToggleImage = null;
            this.toolStripMenuItemGroupsAddLdapGroup.Click += new System.EventHandler(this.addLdapGroupToolStripMenuItem_Click);
            // 
            // contextMenuStripGroup
            // 
            this.contextMenuStripGroup.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemGroupDelete});
            this.contextMenuStripGroup.KeepClosed = false;
            this.contextMenuStripGroup.Name = "contextMenuStripCamera";
            this.contextMenuStripGroup.Size = new System.Drawing.Size(144, 4);
            // 
            // toolStripMenuItemGroupDelete
            // 
            this.toolStripMenuItemGroupDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemGroupDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemGroupDelete.Image")));
            this.toolStripMenuItemGroupDelete.Name = "toolStripMenuItemGroupDelete";
            this.toolStripMenuItemGroupDelete.ParentMenu = null;
            this.toolStripMenuItemGroupDelete.ParentMenuStrip = this.contextMenuStripGroup;
            this.toolStripMenuItemGroupDelete.Size = new System.Drawing.Size(143, 22);
            this.toolStripMenuItemGroupDelete.Text = global::FenvoBex.TruNav.Strings.GroupDeleteGroupMenuItem;
            this.toolStripMenuItemGroupDelete.ToggleImage = null;
            this.toolStripMenuItemGroupDelete.Click += new System.EventHandler(this.deleteGroupToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.NavWidth = 6;
            this.toolStripSeparator17.Size = new System.Drawing.Size(160, 6);
            // 
            // contextMenuStripUsers
            // 
            this.contextMenuStripUsers.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripUsers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ToolStripMenuItemUsersAddUser,
            toolStripSeparator11,
            toolStripMenuItemUsersIncludeDeactivatedUsers,
            toolStripMenuItemUsersLogoutEverone});
            this.contextMenuStripUsers.KeepClosed = false;
            this.contextMenuStripUsers.Name = "contextMenuStripCamera";
            this.contextMenuStripUsers.Size = new System.Drawing.Size(189, 4);
            // 
            // ToolStripMenuItemUsersAddUser
            // 
            this.ToolStripMenuItemUsersAddUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripMenuItemUsersAddUser.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemUsersAddUser.Image")));
            this.ToolStripMenuItemUsersAddUser.Name = "ToolStripMenuItemUsersAddUser";
            this.ToolStripMenuItemUsersAddUser.ParentMenu = null;
            this.ToolStripMenuItemUsersAddUser.ParentMenuStrip = this.contextMenuStripUsers;
            this.ToolStripMenuItemUsersAddUser.Size = new System.Drawing.Size(188, 22);
            this.ToolStripMenuItemUsersAddUser.Text = global::FenvoBex.TruNav.Strings.UserAddUserMenuItem;
            this.ToolStripMenuItemUsersAddUser.ToggleImage = null;
            this.ToolStripMenuItemUsersAddUser.Click += new System.EventHandler(this.addUserToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.NavWidth = 206;
            this.toolStripSeparator11.Size = new System.Drawing.Size(185, 6);
            // 
            // toolStripMenuItemUsersIncludeDeactivatedUsers
            // 
            this.toolStripMenuItemUsersIncludeDeactivatedUsers.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemUsersIncludeDeactivatedUsers.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemUsersIncludeDeactivatedUsers.Image")));
            this.toolStripMenuItemUsersIncludeDeactivatedUsers.Name = "toolStripMenuItemUsersIncludeDeactivatedUsers";
            this.toolStripMenuItemUsersIncludeDeactivatedUsers.ParentMenu = null;
            this.toolStripMenuItemUsersIncludeDeactivatedUsers.ParentMenuStrip = this.contextMenuStripUsers;
            this.toolStripMenuItemUsersIncludeDeactivatedUsers.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItemUsersIncludeDeactivatedUsers.Text = global::FenvoBex.TruNav.Strings.UserIncludeDeactivatedUsers;
            this.toolStripMenuItemUsersIncludeDeactivatedUsers.ToggleImage = null;
            this.toolStripMenuItemUsersIncludeDeactivatedUsers.Click += new System.EventHandler(this.includeDeactivatedUsersToolStripMenuItem_Click);
            // 
            // toolStripMenuItemUsersLogoutEverone
            // 
            this.toolStripMenuItemUsersLogoutEverone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemUsersLogoutEverone.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemUsersLogoutEverone.Image")));
            this.toolStripMenuItemUsersLogoutEverone.Name = "toolStripMenuItemUsersLogoutEverone";
            this.toolStripMenuItemUsersLogoutEverone.ParentMenu = null;
        }

        #endregion
    }
}
