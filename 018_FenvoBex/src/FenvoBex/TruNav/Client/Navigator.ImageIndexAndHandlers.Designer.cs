namespace FenvoBex.TruNav.Client {
    using Hal = EvsaNia;
    partial class Navigator {
        #region Nested type: ImageIndex
        public class ImageIndex {
            public const int CameraBrickOff = 0;
            public const int CameraBrickOn = 1;
            public const int CameraBrickOnBlueDot = 2;
            public const int CameraBrickWarning = 3;
            public const int CameraDomeOff = 4;
            public const int CameraDomeOn = 5;
            public const int CameraDomeOnBlueDot = 6;
            public const int CameraDomeWarning = 7;
            public const int CameraFishEyeOff = 8;
            public const int CameraFishEyeOn = 9;
            public const int CameraFishEyeOnBlueDot = 10;
            public const int CameraFishEyeOnGrayDot = 11;
            public const int CameraFishEyeWarning = 12;
            public const int DeviceOffline = 13;
            public const int DeviceOnline = 14;
            public const int DeviceOnlineHighlighted = 15;
            public const int DeviceOnlineBlueDot = 16;
            public const int DeviceOnlineGrayDot = 17;
            public const int DeviceWarning = 18;
            public const int Folder = 19;
            public const int FolderBlueDot = 20;
            public const int FolderGrayDot = 21;
            public const int Group = 22;
            public const int Groups = 23;
            public const int Info = 24;
            public const int Server = 25;
            public const int ServerBlueDot = 26;
            public const int ServerGrayDot = 27;
            public const int User = 28;
            public const int UserDisabled = 29;
            public const int Users = 30;
            public const int VStreamOff = 31;
            public const int VStreamOn = 32;
            public const int OutOfSyncWithServer = 33;
            public const int Maps = 34;
            public const int MapOff = 35;
            public const int MapOn = 36;
            public const int MapBlueDot = 37;
            public const int MapGrayDot = 38;
            public const int MapOnWarning = 39;
            public const int CameraDomeHotTileOff = 40;
            public const int CameraDomeHotTileOn = 41;
            public const int CameraBrickHotTileOff = 42;
            public const int CameraBrickHotTileOn = 43;
            public const int EncoderOn = 44;
            public const int CameraFishEyeViewOff = 45;
            public const int CameraFishEyeViewOn = 46;
            public const int CameraFishEyeViewOffHot = 47;
            public const int CameraFishEyeViewOnHot = 48;
            public const int CameraFishEyeViewBlueDot = 49;
            public const int MapsBlueDot = 50;
            public const int MapsGrayDot = 51;
            public const int Websites = 52;
            public const int WebsitesBlueDot = 53;
            public const int WebsitesGeyDot = 54;
            public const int WebsiteOff = 55;
            public const int WebsiteOffBlueDot = 56;
            public const int WebisteOffGreyDot = 57;
            public const int WebsiteOn = 58;
            public const int AccessControllers = 59;
            public const int AccessControllersGrayDot = 60;
            public const int AccessControllerPanelOnline = 61;
            public const int AccessControllerPanelGrayedOut = 62;
            public const int AccessControllerPanelOffline = 63;
            public const int AccessControllerPanelWarning = 124;
            public const int AccessControllerPaneBlueDot = 64;
            public const int AccessControllerPanelGrayDotDot = 65;
            public const int AccessControllerDoorClosed = 66;
            public const int AccessControllerDoorClosedGrayedOut = 67;
            public const int AccessControllerDoorClosedBlueDot = 68;
            public const int AccessControllerDoorClosedGrayDot = 69;
            public const int WebsiteLorreria = 70;
            public const int LogicalViews = 71;
            public const int LogicalViewDevice = 72;
            public const int WebsitesLocked = 73;
            public const int WebsitesEvaluation = 74;
            public const int LogicalViewEvaluation = 75;
            public const int LogicalViewLocked = 76;
            public const int AccessPanelLocked = 77;
            public const int AccessPanelEvaluation = 78;
            public const int LogicalViewsGrayDot = 79;
            public const int LogicalViewDeviceGrayDot = 80;
            public const int LogicalViewDeviceBlueDot = 81;
            public const int IntrusionPanels = 82;
            public const int IntrusionPanelsEvaluation = 83;
            public const int IntrusionPanelsLocked = 84;
            public const int IntrusionPanelsGrayDot = 85;
            public const int IntrusionPanelsBlueDot = 86;
            public const int IntrusionPanel = 87;
            public const int IntrusionPanelEvaluation = 88;
            public const int IntrusionPanelLocked = 89;
            public const int IntrusionPanelOffline = 90;
            public const int IntrusionPanelWarning = 91;
            public const int IntrusionPanelGrayDot = 92;
            public const int IntrusionPanelBlueDot = 93;
            public const int IntrusionPanelGrayedOut = 94;
            public const int IntrusionArea = 95;
            public const int IntrusionAreaGrayedOut = 96;
            public const int IntrusionAreaEvaluation = 97;
            public const int IntrusionAreaLocked = 98;
            public const int IntrusionAreaBlueDot = 99;
            public const int IntrusionAreaGrayDot = 100;
            public const int IntrusionAreaAway = 101;
            public const int IntrusionAreaArm = 102;
            public const int NetworkDevices = 103;
            public const int NetworkDevicesEvaluation = 104;
            public const int NetworkDevicesLocked = 105;
            public const int NetworkDevicesBlueDot = 106;
            public const int NetworkDevicesGrayDot = 107;
            public const int NetworkDevicesIfs = 108;
            public const int NetworkDevicesIfsLocked = 109;
            public const int NetworkDevicesIfsWarning = 110;
            public const int NetworkDevicesIfsError = 111;
            public const int NetworkDevicesIfsOffline = 112;
            public const int NetworkDevicesIfsBlueDot = 113;
            public const int NetworkDevicesIfsGrayDot = 114;
            public const int NetworkDevicesIfsLegacy = 115;
            public const int NetworkSwitchPort = 116;
            public const int NetworkSwitchPortNotActive = 117;
            public const int NetworkSwitchPortPoe = 118;
            public const int IntrusionSensorGrayedOut = 119;
            public const int IntrusionSensorNormal = 120;
            public const int IntrusionSensorTripped = 121;
            public const int DigitalOutputOff = 122;
            public const int DigitalOutputOn = 123;
            public const int NetworkSwitchGrayedOut = 125;
            public const int NetworkDevicesIfsSelected = 126;
            public const int AccessControllerDoorEventNotification = 127;
            public const int DecodersRoot = 128;
            public const int DecoderDevice = 129;
            public const int DecoderSceneViewOff = 130;
            public const int DecoderSceneViewOn = 131;
            public const int CameraMultiViewOff = 132;
            public const int CameraMultiViewOn = 133;
            public const int PeopleCountGroup = 134;
            public const int PeopleCountGroupRoot = 135;
            public const int PeopleCountFisheyeOnHot = 136;
            public const int PeopleCountFisheyeOn = 137;
            public const int PeopleCountFisheyeOffHot = 138;
            public const int PeopleCountFisheyeOff = 139;
            public const int PeopleCountCameraOnHot = 140;
            public const int PeopleCountCameraOn = 141;
            public const int PeopleCountCameraOffHot = 142;
            public const int PeopleCountCameraOff = 143;
            public const int PeopleCountGroupOn = 144;
            public const int PeopleCountGroupBlueDot = 145;
            public const int PeopleCountGroupMainGrayDot = 146;
            public const int ThermalCameraGreen = 147;
            public const int ThermalCameraGray = 148;
            public const int ThermalCamera_Off = 149;
            public const int ThermalCamera_On = 150;
            public const int Speakers = 151;
            public const int SpeakerOff = 152;
            public const int SpeakerGrayDot = 153;
            public const int SpeakerBlueDot = 154;
            public const int SpeakerOutput = 155;
            public const int AnprGroupRoot = 156;
        }
        #endregion

        public delegate System.Collections.Generic.List<System.Windows.Forms.ToolStripMenuItem> GetPtzSequencesHandler(EvsaNia.Camera camera);

        public delegate System.Collections.Generic.List<FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem> GetCustomPtzSequencesHandler(EvsaNia.Camera camera);

        public delegate void NodeStringHandler(System.Windows.Forms.TreeNode node, string folderPath);

        public delegate void NodesHandler(System.Collections.Generic.List<System.Windows.Forms.TreeNode> nodes);

        public delegate void NodesSelectionHandler(System.Collections.Generic.List<System.Windows.Forms.TreeNode> nodes);

        public delegate void NodeHandler(System.Windows.Forms.TreeNode node);

        public delegate bool BoolNodeHandler(System.Windows.Forms.TreeNode node);

        public delegate string RenameMapHandler(System.Windows.Forms.TreeNode node, Common.Map map, string newName);

        public delegate string RenameMapFolderHandler(System.Windows.Forms.TreeNode node, Common.MapFolder mapFolder, string newName);
        public delegate string RenameSpeakerHandler(System.Windows.Forms.TreeNode node, Hal.Speaker speaker, string newName);
        public delegate string RenameSpeakerFolderHandler(System.Windows.Forms.TreeNode node, Hal.SpeakerFolder speakerFolder, string newName);
        public delegate string SpeakerRelayTitleEditedHandler(System.Windows.Forms.TreeNode node, EvsaNia.DigitalOutput digitalOutput, string newName);

        public delegate string RenameDeviceFolderHandler(
            System.Windows.Forms.TreeNode node,
            Common.DeviceFolder deviceFolder,
            string newName
        );

        public delegate string RenameDecoderFolderHandler(
            System.Windows.Forms.TreeNode node,
            Common.DecoderFolder deviceFolder,
            string newName
        );

        public delegate string RenamePeopleCountViewFolderHandler(
            System.Windows.Forms.TreeNode node,
            Common.PeopleCountViewFolder PeopleCountViewFolder,
            string newName
        );

        public delegate string RenameLogicalViewFolderHandler(
            System.Windows.Forms.TreeNode node,
            string newTitle
        );

        public delegate string RenameWebsiteFolderHandler(
            System.Windows.Forms.TreeNode parentNode,
            string newTitle
        );

        public delegate bool BoolNodeDeviceHandler(System.Windows.Forms.TreeNode node, Hal.Device device);

        public delegate bool BoolNodeDecoderHandler(System.Windows.Forms.TreeNode node, Hal.Decoder device);

        public delegate bool BoolNodeSpeakerHandler(System.Windows.Forms.TreeNode node, Hal.Speaker speaker);
        public delegate bool BoolNodeSpeakerFolderHandler(System.Windows.Forms.TreeNode node, Hal.SpeakerFolder speakerFolder);
        public delegate bool BoolNodeSpeakerRelayHandler(System.Windows.Forms.TreeNode node, Hal.DigitalOutput DigitalOutput);

        public delegate bool BoolNodeDecoderSceneHandler(System.Windows.Forms.TreeNode node, Hal.Decoder device);

        public delegate bool BoolNodeCameraHandler(System.Windows.Forms.TreeNode node, Hal.Camera camera);

        public delegate bool BoolNodeDeviceFolderHandler(System.Windows.Forms.TreeNode node, Common.DeviceFolder deviceFolder);


        public delegate bool BoolNodeDecoderFolderHandler(System.Windows.Forms.TreeNode node, Common.DecoderFolder deviceFolder);

        public delegate bool BoolNodePeopleCountViewFolderHandler(System.Windows.Forms.TreeNode node, Common.PeopleCountViewFolder PeopleCountViewFolder);

        public delegate bool BoolNodePeopleCountViewHandler(System.Windows.Forms.TreeNode node, Common.PeopleCountView PeopleCountView);

        public delegate bool BoolNodeParkingZoneHandler(System.Windows.Forms.TreeNode node, Common.ParkingZone ParkingZone);

        public delegate bool BoolNodeUserHandler(System.Windows.Forms.TreeNode node, Common.User user);

        public delegate bool BoolNodeGroupHandler(System.Windows.Forms.TreeNode node, Common.Group group);

        public delegate bool BoolNodeLogicalViewFolderHandler(System.Windows.Forms.TreeNode node, Common.LogicalViewFolder viewFolder);

        public delegate bool BoolNodeLogicalViewHandler(System.Windows.Forms.TreeNode node, Common.LogicalView view);

        public delegate bool BoolNodeWebsiteFolderHandler(System.Windows.Forms.TreeNode node, Common.WebsiteFolder websiteFolder);

        public delegate bool BoolNodeWebsiteHandler(System.Windows.Forms.TreeNode node, Common.Website website);

        public delegate bool BoolNodeMapFolderHandler(System.Windows.Forms.TreeNode node, Common.MapFolder mapFolder);

        public delegate bool BoolNodeMapHandler(System.Windows.Forms.TreeNode node, Common.Map map);

        public delegate void NodeForceLogoutAllUsers();

        public delegate void NodeDeviceHandler(System.Windows.Forms.TreeNode node, Hal.Device device);

        public delegate void NodeDeviceFolderHandler(System.Windows.Forms.TreeNode node, Common.DeviceFolder deviceFolder);

        public delegate void NodeDeviceFolderStringHandler(System.Windows.Forms.TreeNode node, Common.DeviceFolder deviceFolder);

        public delegate void NodeDecoderHandler(System.Windows.Forms.TreeNode node, Hal.Decoder device);

        public delegate void NodeSpeakerHandler(System.Windows.Forms.TreeNode node, Hal.Speaker device);
        public delegate void NodeSpeakerFolderHandler(System.Windows.Forms.TreeNode node, Hal.SpeakerFolder speakerFolder);
        public delegate void NodeSpeakerFolderStringHandler(System.Windows.Forms.TreeNode node, Hal.SpeakerFolder viewFolder);

        public delegate void NodeDecoderSceneHandler(System.Windows.Forms.TreeNode node, Hal.Decoder device);

        public delegate void NodeDecoderSceneViewHandler(System.Windows.Forms.TreeNode node, Hal.SceneView device);

        public delegate void NodeEncoderHandler(System.Windows.Forms.TreeNode node, Hal.Encoder encoder);

        public delegate void NodeCameraHandler(System.Windows.Forms.TreeNode node, Hal.Camera camera);

        public delegate void NodeCameraPanoramicHandler(System.Windows.Forms.TreeNode node, Hal.CameraPanoramic panoramicCamera);

        public delegate void NodeDecoderFolderHandler(System.Windows.Forms.TreeNode node, Common.DecoderFolder deviceFolder);

        public delegate void NodeDecoderFolderStringHandler(System.Windows.Forms.TreeNode node, Common.DecoderFolder deviceFolder);

        public delegate string NodeDecoderStringHandler(System.Windows.Forms.TreeNode node, Hal.Decoder device, string newName);

        public delegate string NodeDecoderSceneStringHandler(System.Windows.Forms.TreeNode node, Hal.SceneView view, string newName);

        public delegate void NodePeopleCountHandler(System.Windows.Forms.TreeNode node, Common.PeopleCountView device);

        public delegate void NodePeopleCountViewFolderHandler(System.Windows.Forms.TreeNode node, Common.PeopleCountViewFolder PeopleCountViewFolder);

        public delegate void NodePeopleCountViewFolderStringHandler(System.Windows.Forms.TreeNode node, Common.PeopleCountViewFolder viewFolder);

        public delegate void NodeParkingZoneHandler(System.Windows.Forms.TreeNode node, Common.ParkingZone device);

        public delegate void NodeUserHandler(System.Windows.Forms.TreeNode node, Common.User user);

        public delegate void NodeGroupHandler(System.Windows.Forms.TreeNode node, Common.Group group);

        public delegate void NodeLogicalViewFolderHandler(System.Windows.Forms.TreeNode node, Common.LogicalViewFolder viewFolder);

        public delegate void NodeLogicalViewHandler(System.Windows.Forms.TreeNode node, Common.LogicalView view);

        public delegate void NodeWebsiteFolderHandler(System.Windows.Forms.TreeNode node, Common.WebsiteFolder websiteFolder);

        public delegate void NodeWebsiteFolderStringHandler(System.Windows.Forms.TreeNode node, Common.WebsiteFolder folder);

        public delegate void NodeWebsiteHandler(System.Windows.Forms.TreeNode node, Common.Website website);

        public delegate void NodeMapFolderHandler(System.Windows.Forms.TreeNode node, Common.MapFolder mapFolder);

        public delegate void NodeMapFolderStringHandler(System.Windows.Forms.TreeNode node, Common.MapFolder mapFolder);

        public delegate void NodeMapHandler(System.Windows.Forms.TreeNode node, Common.Map map);

        public delegate void NodeIntrusionPanelFolderHandler(System.Windows.Forms.TreeNode node, Common.IntrusionPanelFolder panelFolder);

        public delegate void NodeIntrusionPanelHandler(System.Windows.Forms.TreeNode node, Common.IntrusionPanel panel);

        public delegate void NodeIntrusionAreaHandler(System.Windows.Forms.TreeNode node, Common.IntrusionArea area);

        public delegate void NodeNetworkSwitchFolderHandler(System.Windows.Forms.TreeNode node, Common.NetworkSwitchDeviceFolder panelFolder);

        public delegate void NodeNetworkSwitchDeviceHandler(System.Windows.Forms.TreeNode node, Common.NetworkSwitchDevice panel);

        public delegate void NodeAccessControlPanelFolderHandler(System.Windows.Forms.TreeNode node, Common.AccessControlPanelFolder panelFolder);

        public delegate void NodeAccessControlPanelHandler(System.Windows.Forms.TreeNode node, Common.AccessControlPanel panel);

        public delegate bool BoolNodeAccessControlDoorHandler(System.Windows.Forms.TreeNode node, Common.AccessControlDoor door);

        public delegate bool BoolNodeAccessControlPanelHandler(System.Windows.Forms.TreeNode node, Common.AccessControlPanel panel);

        public delegate bool BoolNodeAccessControlPanelFolderHandler(System.Windows.Forms.TreeNode node, Common.AccessControlPanelFolder folder);

        public delegate bool BoolNodeIntrusionPanelHandler(System.Windows.Forms.TreeNode node, Common.IntrusionPanel panel);

        public delegate bool BoolNodeIntrusionAreaHandler(System.Windows.Forms.TreeNode node, Common.IntrusionArea area);

        public delegate bool BoolNodeIntrusionSensorHandler(System.Windows.Forms.TreeNode node, Common.IntrusionSensor sensor);

        public delegate bool BoolNodeIntrusionPanelFolderHandler(System.Windows.Forms.TreeNode node, Common.IntrusionPanelFolder folder);

        public delegate bool BoolNodeNetworkSwitchFolderHandler(System.Windows.Forms.TreeNode node, Common.NetworkSwitchDeviceFolder folder);

        public delegate bool BoolNodeNetworkSwitchDeviceHandler(System.Windows.Forms.TreeNode node, Common.NetworkSwitchDevice panel);

        public delegate string RenameIntrusionPanelTitleEditedHandler(System.Windows.Forms.TreeNode node, Common.IntrusionPanel panel, string newName);

        public delegate string RenameIntrusionPanelFolderTitleEditedHandler(System.Windows.Forms.TreeNode node, Common.IntrusionPanelFolder folder, string newName);

        public delegate string RenameNetworkSwitchDeviceTitleEditedHandler(System.Windows.Forms.TreeNode node, Common.NetworkSwitchDevice panel, string newName);

        public delegate string RenameNetworkSwitchFolderTitleEditedHandler(System.Windows.Forms.TreeNode node, Common.NetworkSwitchDeviceFolder folder, string newName);

        public delegate string RenameAccessControlPanelFolderTitleEditedHandler(System.Windows.Forms.TreeNode node, Common.AccessControlPanelFolder folder, string newName);

        public delegate string GroupStringHandler(Common.Group group, string newName);

        public delegate string UserStringHandler(Common.User user, string newName);

        public delegate string NodeCameraStringHandler(System.Windows.Forms.TreeNode node, Hal.Camera camera, string newName);

        public delegate string NodeDeviceStringHandler(System.Windows.Forms.TreeNode node, Hal.Device device, string newName);

        public delegate void NodeBoolHandler(System.Windows.Forms.TreeNode node, bool doShow);

        public delegate string NodeAccessControlPanelRenameHandler(System.Windows.Forms.TreeNode node, Common.AccessControlPanel panel, string newName);
    }
}
