using System.Windows.Forms;

using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client
{
    public partial class Navigator : UserControl
    {
        #region Private Members

        /// <summary>
        /// Starts as false, as every bool field does, until some code in this class sets it.
        /// </summary>
        bool handlingAfterLabelEditEvent;

        #endregion Private Members

        // Tells whether the node has been selected via a click or via a double-click in the Operator workspace
        private bool _selectionFromTreeView;

        /// <summary>
        /// This is a public field, not a property, so any code holding a Navigator can set it with
        /// no checks and no notification. Its private counterpart above can only be set from inside
        /// this class.
        /// </summary>
        public bool SelectionFromViewer;

        #region Private Members

        /// <summary>
        /// The top most node in the 'Groups' area of the navigator tree
        /// </summary>
        protected TreeNode treeNodeGroups;

        /// <summary>
        /// The top most node in the 'Users' area of the navigator tree
        /// </summary>
        protected TreeNode treeNodeUsers;

        /// <summary>
        /// The top most node in the 'Devices' area of the navigator tree
        /// </summary>
        protected TreeNode treeNodeDevices;

        /// <summary>
        /// The top most node in the 'Server' area of the navigator tree
        /// </summary>
        protected TreeNode treeNodeServer;

        /// <summary>
        /// The top most node in the 'Maps' area of the navigator tree
        /// </summary>
        protected TreeNode treeNodeMaps;

        /// <summary>
        /// The top most node in the 'Websites' area of the navigator tree
        /// </summary>
        protected TreeNode treeNodeWebsites;

        /// <summary>
        /// The top most node in the 'Access Control' area of the navigator tree
        /// </summary>
        protected TreeNode treeNodeAccessControlPanels;

        /// <summary>
        /// The top most node in the 'Intrusion' area of the navigator tree
        /// </summary>
        protected TreeNode treeNodeIntrusionPanels;

        /// <summary>
        /// The top most node in the 'Network Switches' area of the navigator tree
        /// </summary>
        protected TreeNode treeNodeNetworkSwitches;

        /// <summary> The top most node in the 'Logical Views' area of the navigator tree </summary>
        protected TreeNode treeNodeLogicalViews;

        /// <summary> The top most node in the 'Decoders' area of the navigator tree </summary>
        protected TreeNode treeNodeDecoders;

        /// <summary> The top most node in the 'People Counting' area of the navigator tree </summary>
        protected TreeNode treeNodePeopleCounting;

        /// <summary> The top most node in the 'Parking Zone' area of the navigator tree </summary>
        protected TreeNode treeNodeParkingZone;

        /// <summary> The top most node in the 'Speakers' area of the navigator tree </summary>
        protected TreeNode treeNodeSpeakers;

        /// <summary>
        /// Starts as false, as every bool field does.
        /// </summary>
        private bool _showContextMenus;
        private CameraOrder _cameraOrder;
        #endregion Private Members

        #region Public Members

        /// <summary>
        /// Subscribers receive only the sender, not the node. A handler that needs the selected
        /// node has to read it from the sender or from the tree itself.
        /// </summary>
#if REPEATED_MEMBERS // Navigator.ImageIndexAndHandlers.Designer.cs declares NodeHandler(TreeNode node), the form every NodeHandler event is raised and handled with (CoordinatorNavigator.Navigator_NodeSelected(TreeNode)); this (object sender) one differs and is not built
        public delegate void NodeHandler(object sender);
#endif

        /// <summary>
        /// This is a plain public delegate field, not an event. Outside code can replace every
        /// handler with "=" instead of adding one with "+=", and it can invoke the delegate
        /// directly. The field is null until something is assigned, so every call through it needs
        /// a null check.
        /// </summary>
        public NodeHandler NodeSelected;

        #endregion Public Members

        #region Designer Members

        /// <summary>
        /// Outside code can read this field and also replace the tree reference, because it is
        /// public. Code in this class that caches nodes from the old tree would then disagree with
        /// the control shown on screen.
        /// </summary>
        public FenvoBex.TruNav.Client.TreeViewMultiSelect treeView;
        private System.Windows.Forms.ImageList imageList;

        /// <summary>
        /// In the usual Windows Forms pattern, components added to this container are disposed
        /// along with it. That only covers the components that were actually added.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private FenvoBex.TruNav.CommonUi.CustomToolStripSeparator toolStripMenuItem2;
        public CustomToolStripMenuItem toolStripMenuItemDevicesAddFolder;
        public CustomToolStripMenuItem toolStripMenuItemDevicesAddDevice;
        public CustomToolStripMenuItem repairDeviceToolStripMenuItem;
        public CustomToolStripMenuItem deleteCamerasToolStripMenuItem;
        public CustomToolStripMenuItem toolStripMenuItemCameraDeleteCamera;
        public CustomToolStripMenuItem toolStripMenuItemCameraConfigureCamera;
        public CustomToolStripMenuItem toolStripMenuItemDeviceFolderAddFolder;
        public CustomToolStripMenuItem toolStripMenuItemRenameFolder;
        public CustomToolStripMenuItem toolStripMenuItemDeviceFolderDeleteFolder;
        public CustomToolStripMenuItem toolStripMenuItemDeviceFolderAddDevice;
        public CustomToolStripMenuItem toolStripMenuItemDevicesShowDiagnostics;
        public CustomToolStripMenuItem toolStripMenuItemGroupsAddGroup;
        public CustomToolStripMenuItem toolStripMenuItemGroupsAddLdapGroup;
        public CustomToolStripMenuItem toolStripMenuItemGroupDelete;
        public CustomToolStripMenuItem ToolStripMenuItemUsersAddUser;
        public CustomToolStripMenuItem toolStripMenuItemUserDeactivate;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOfflineRenameDevice;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOfflineDeleteDevice;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOfflineConnect;
        public CustomToolStripMenuItem toolStripMenuItemCameraSearch;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOfflineProperties;

        public CustomToolStripMenuItem toolStripMenuItemUsersIncludeDeactivatedUsers;

        /// <summary>
        /// The context menu strips and items marked public can be changed by any caller, including
        /// their visibility, enabled state and item lists. The ones marked private can only be
        /// reached from code in this partial class.
        /// </summary>
        public CustomContextMenuStrip contextMenuStripDevices;
        public CustomContextMenuStrip contextMenuStripCamera;
        public CustomContextMenuStrip contextMenuStripDeviceFolder;
        public CustomContextMenuStrip contextMenuStripGroups;
        public CustomContextMenuStrip contextMenuStripGroup;
        public CustomContextMenuStrip contextMenuStripUsers;
        public CustomContextMenuStrip contextMenuStripUser;
        public CustomContextMenuStrip contextMenuStripDeviceOffline;

        private CustomToolStripSeparator toolStripSeparatorAddFolder;
        private CustomToolStripSeparator toolStripSeparator8;
        private CustomToolStripSeparator toolStripSeparator11;
        private CustomToolStripSeparator toolStripSeparator17;
        public CustomToolStripSeparator toolStripSeparator7;
        public CustomToolStripSeparator toolStripSeparator1DeviceOffline1;
        public CustomToolStripSeparator toolStripSeparator2DeviceOffline1;

        CustomToolStripMenuItem toolStripMenuItemDevicesOpenExportedVideoFile;
        CustomToolStripMenuItem toolStripMenuItemDevicesCheckForFirmwareUpdates;
        CustomToolStripSeparator toolStripMenuItem3;
        public CustomToolStripMenuItem toolStripMenuItemCameraPresetSequences;
        public CustomToolStripMenuItem toolStripMenuItemCameraManageSequences;
        public CustomToolStripSeparator toolStripSeparatorCameraSearch;
        public CustomToolStripMenuItem toolStripMenuItemDevicesTasks;
        public CustomToolStripMenuItem toolStripMenuItemDevicesTasksBulkConfiguration;
        public CustomToolStripMenuItem toolStripMenuItemDevicesTasksBulkFirmwareUpload;
        CustomToolStripMenuItem toolStripMenuItemDevicesAddDeviceManually;
        CustomToolStripMenuItem toolStripMenuItemDevicesAddDeviceFromList;
        public CustomToolStripMenuItem toolStripMenuItemEncoderRunHealthDiagnostics;
        public CustomToolStripSeparator toolStripSeparatorConfigureDeviceEncoder;
        public CustomToolStripMenuItem toolStripMenuItemEncoderConfigureDevice;
        public CustomToolStripMenuItem toolStripMenuItemEncoderDownloadConfiguration;
        public CustomToolStripMenuItem toolStripMenuItemEncoderUploadConfiguration;
        public CustomToolStripMenuItem toolStripMenuItemEncoderUploadFirmware;
        public CustomToolStripMenuItem toolStripMenuItemEncoderRebootDevice;
        public CustomToolStripSeparator toolStripSeparatorDeviceOnlineEncoder2;
        public CustomToolStripMenuItem toolStripMenuItemEncoderDeleteDevice;
        public CustomContextMenuStrip contextMenuStripEncoder;
        public CustomToolStripMenuItem toolStripMenuItemDeviceFolderAddDeviceManually;
        public CustomToolStripMenuItem toolStripMenuItemDeviceFolderAddDeviceFromList;
        public CustomToolStripSeparator toolStripSeparatorEncoderProperties;
        public CustomToolStripMenuItem toolStripMenuItemEncoderProperties;

        public CustomToolStripMenuItem toolStripMenuItemUserDelete;

        public CustomContextMenuStrip contextMenuStripPanoramicCamera;
        public CustomToolStripMenuItem toolStripMenuItemPanoramicCameraDeleteCamera;
        public CustomToolStripMenuItem toolStripMenuItemPanoramicCameraProperties;

        public CustomContextMenuStrip contextMenuStripPanoramicCameraView;
        public CustomToolStripMenuItem toolStripMenuItemPanoramicCameraViewSearch;
        public CustomToolStripSeparator toolStripPanoramicCameraViewSeparator1;
        public CustomToolStripMenuItem toolStripMenuItemPanoramicCameraViewPresetSequences;
        public CustomToolStripMenuItem toolStripMenuItemPanoramicCameraViewManageSequences;
        private CustomToolStripSeparator toolStripSeparator5;
        public CustomToolStripMenuItem toolStripMenuItemPanoramicCameraViewConfigureCamera;

        public CustomContextMenuStrip contextMenuStripMap;
        public CustomToolStripMenuItem toolStripMenuItemMap_DeleteMap;
        public CustomToolStripMenuItem toolStripMenuItemMap_RenameMap;

        public CustomContextMenuStrip contextMenuStripMapFolder;
        public CustomToolStripMenuItem toolStripMenuItemMapFolderAddMap;
        public CustomToolStripMenuItem toolStripMenuItemMapFolderAddFolder;
        public CustomToolStripSeparator toolStripSeparator3;
        public CustomToolStripMenuItem toolStripMenuItemMapFolderDeleteFolder;
        public CustomToolStripMenuItem toolStripMenuItemMapFolderRenameFolder;

        public CustomContextMenuStrip contextMenuStripMaps;
        public CustomToolStripMenuItem toolStripMenuItemMapsAddMap;
        public CustomToolStripMenuItem toolStripMenuItemMapsAddFolder;

        public CustomToolStripMenuItem toolStripMenuItemMap_ConfigureMap;
        public CustomToolStripMenuItem toolStripMenuItemCameraExportVideo;
        private CustomContextMenuStrip contextMenuStripDevicesMultiSelect;
        private CustomToolStripMenuItem toolStripMenuItemDeleteDevices;
        private CustomContextMenuStrip contextMenuStripMapsMultiSelect;
        private CustomToolStripMenuItem toolStripMenuItemDeleteMaps;
        public CustomToolStripMenuItem toolStripMenuItemPanoramicCameraViewExportVideo;
        public CustomToolStripMenuItem toolStripConfigurePanoramicCamera;
        public CustomToolStripMenuItem toolStripMenuItemCameraAssignToEventMonitor;
        public CustomToolStripMenuItem toolStripMenuItemPanoramicCameraViewAssignToEventMonitor;
        public CustomToolStripMenuItem toolStripMenuItemPanoramicCameraViewDewarpMoreViews;
        public CustomToolStripMenuItem toolStripMenuItemCameraDewarpMoreViews;
        public CustomContextMenuStrip contextMenuStripWebsites;
        public CustomToolStripMenuItem toolStripMenuItemAddWebsite;
        public CustomToolStripMenuItem toolStripMenuItemWebsitesAddFolder;
        public CustomContextMenuStrip contextMenuStripWebsite;
        public CustomToolStripMenuItem toolStripMenuItemConfigureWebsite;
        public CustomToolStripMenuItem toolStripMenuItemDeleteWebsite;
        public CustomContextMenuStrip contextMenuStripWebsiteFolder;
        public CustomToolStripMenuItem toolStripMenuItemWebsiteFolderAddWebsite;
        public CustomToolStripMenuItem toolStripMenuItemWebsiteFolderAddFolder;
        public CustomToolStripSeparator toolStripSeparator2;
        public CustomToolStripMenuItem toolStripMenuItemWebsiteFolderDeleteFolder;
        public CustomToolStripMenuItem toolStripMenuItemWebsiteFolderRenameFolder;

        public CustomContextMenuStrip contextMenuStripFoldersMultiSelect;
        public CustomToolStripMenuItem mapsFoldersToolStripMenuItemDelete;
        private CustomToolStripMenuItem deviceFoldersToolStripMenuItemDelete;
        private CustomToolStripMenuItem accessControlPanelFoldersToolStripMenuItemDelete;
        private CustomToolStripMenuItem websiteFoldersToolStripMenuItemDelete;
        public CustomContextMenuStrip contextMenuStripAcessControlOffline;
        public CustomToolStripMenuItem toolStripMenuItemAcessPanelDelete;
        public CustomToolStripMenuItem toolStripMenuItemAcessPanelProperties;
        public CustomToolStripSeparator toolStripSeparator14;
        public CustomToolStripMenuItem toolStripMenuItemAcessPanelRename;
        public CustomToolStripSeparator toolStripSeparator13;
        public CustomToolStripMenuItem toolStripMenuItemAcessPanelConnect;
        private CustomToolStripMenuItem accessControlDoorToolStripMenuItemOpen;
        private CustomContextMenuStrip contextMenuStripAccessControlDoor;

        public CustomToolStripMenuItem accessControlPanelToolStripMenuItemProperties;
        public CustomToolStripMenuItem accessControlPanelToolStripMenuItemConfigure;
        private CustomToolStripSeparator toolStripMenuItem7;
        public CustomToolStripMenuItem accessControlPanelToolStripMenuItemDelete;
        public CustomToolStripMenuItem accessControlPanelToolStripMenuItemRename;

        public CustomToolStripMenuItem accessControlPanelToolStripMenuItemOutputs;

        public CustomToolStripMenuItem accessControlPanelToolStripMenuItemActions;

        private CustomContextMenuStrip contextMenuStripAccessControlPanel;

        public CustomToolStripMenuItem accessControlPanelFolderToolStripMenuItemAddPanel;
        private CustomToolStripMenuItem accessControlPanelFolderToolStripMenuItemAddPanelManually;
        private CustomToolStripMenuItem accessControlPanelFolderToolStripMenuItemAddPanelViaDiscovery;
        public CustomToolStripMenuItem accessControlPanelFolderToolStripMenuItemAddFolder;
        private CustomToolStripSeparator toolStripMenuItem8;
        public CustomToolStripMenuItem accessControlPanelFolderToolStripMenuItemDelete;
        public CustomToolStripMenuItem accessControlPanelFolderToolStripMenuItemRename;

        private CustomContextMenuStrip contextMenuStripAccessControlPanelFolder;

        public CustomToolStripMenuItem accessControlPanelsToolStripMenuItemAddFolder;
        public CustomToolStripMenuItem accessControlPanelsToolStripMenuItemAddPanel;
        private CustomToolStripMenuItem accessControlPanelsToolStripMenuItemAddPanelManually;
        private CustomToolStripMenuItem accessControlPanelsToolStripMenuItemAddPanelViaDiscoveryTool;
        private CustomContextMenuStrip contextMenuStripAccessControlPanels;

        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineDvrRunCameraCheck;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineDvrRunDeviceReport;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineDvrRunDiskAnalysis;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineDvrRunHealthDiagnostics;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineDvrRunNetworkStatistics;
        public CustomToolStripMenuItem toolStripMenuItemOnlieDvrTriggerOutputs;
        public CustomToolStripSeparator toolStripSeparatorDeviceSearchDvr;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineDvrSearch;
        public CustomToolStripSeparator toolStripSeparatorConfigureDeviceDvr;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineDvrExportVideo;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineDvrConfigureDevice;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineDvrDownloadConfiguration;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineDvrUploadConfiguration;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineDvrUploadFirmware;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineDvrRebootDevice;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineDvrRestoreFactoryDefaults;
        public CustomToolStripSeparator toolStripSeparatorDeviceOnline2;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineDvrDeleteDevice;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineDvrRenameDevice;
        public CustomToolStripSeparator toolStripSeparatorDeviceOnline3;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineDvrProperties;

        public CustomContextMenuStrip contextMenuStripDeviceOnlineDvr;

        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrRunCameraCheck;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrRunDeviceReport;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrRunDiskAnalysis;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrRunHealthDiagnostics;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrTriggerOutputs;
        public CustomToolStripSeparator toolStripSeparatorDeviceOnlineNvr1;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrAddIpCameras;
        private CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrAddIpCamerasManually;
        private CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrAddIpCamerasFromList;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrAddEncoder;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrDeleteIpCameras;
        public CustomToolStripSeparator toolStripSeparatorDeviceSearchNvr;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrSearch;
        public CustomToolStripSeparator toolStripSeparatorConfigureDeviceNvr;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrExportVideo;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrConfigureDevice;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrDownloadConfiguration;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrUploadConfiguration;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrUploadFirmware;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrRebootDevice;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrRestoreFactoryDefaults;
        public CustomToolStripSeparator toolStripSeparatorDeviceOnlineNvr3;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrDeleteDevice;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrRenameDevice;
        public CustomToolStripSeparator toolStripSeparatorDeviceOnlineNvr4;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrProperties;

        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrCameraDefaultPasswordSet;

        public CustomContextMenuStrip contextMenuStripDeviceOnlineNvr;

        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridRunCameraCheck;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridRunDeviceReport;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridRunHealthDiagnostics;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHydridRunNetworkStatistics;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridRunDiskAnalysis;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridTriggerOutputs;
        public CustomToolStripSeparator toolStripSeparatorDeviceOnlineHybrid1;
        public CustomToolStripMenuItem toolStripMenuItemManageIpCamera;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridAddIpCameras;
        private CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridAddIpCamerasManually;
        private CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridAddIpCamerasFromList;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHydridAddEncoder;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridDeleteIpCameras;
        public CustomToolStripSeparator toolStripSeparatorDeviceSearchHybrid;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridSearch;
        public CustomToolStripSeparator toolStripSeparatorConfigureDeviceHybrid;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridExportVideo;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridConfigureDevice;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridDownloadConfiguration;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridUploadConfiguration;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridUploadFirmware;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridRebootDevice;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridRestoreFactoryDefaults;
        public CustomToolStripSeparator toolStripSeparatorDeviceOnlineHybrid3;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridDeleteDevice;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridRenameDevice;
        public CustomToolStripSeparator toolStripSeparatorDeviceOnlineHybrid4;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridProperties;
        public CustomContextMenuStrip contextMenuStripDeviceOnlineHybrid;
        private CustomContextMenuStrip contextMenuStripWebsitesMultiSelect;
        private CustomToolStripMenuItem toolStripMenuItemDeleteWebsites;
        private CustomContextMenuStrip contextMenuStripAccessControlMutiSelect;
        private CustomToolStripMenuItem toolStripMenuItemDeletePanels;
        private CustomContextMenuStrip contextMenuStripLogicalViews;
        public CustomToolStripMenuItem toolStripMenuItemCreateNewLogicalView;
        public CustomToolStripMenuItem toolStripMenuItemCreateNewFolder;

        private CustomContextMenuStrip contextMenuStripLogicalView;
        public CustomToolStripMenuItem toolStripMenuItemLogicalViewEdit;
        public CustomToolStripMenuItem toolStripMenuItemLogicalViewDelete;
        public CustomToolStripMenuItem toolStripMenuItemLogicalViewPlayRelays;
        public CustomContextMenuStrip contextMenuStripLogicalViewFolder;
        public CustomToolStripMenuItem toolStripMenuItemAddLogicalViewFolder;
        public CustomToolStripMenuItem toolStripMenuItemAddLogicalView;
        public CustomToolStripMenuItem toolStripMenuItemDeleteLogicalViewFolder;
        public CustomToolStripMenuItem toolStripMenuItemLogicalViewRenameFolder;
        private CustomToolStripMenuItem logicalViewFoldersToolStripMenuItemDelete;
        private CustomToolStripSeparator toolStripSeparator4;
        public CustomToolStripMenuItem accessControlpanelToolStripMenuItemRecentActivities;

        /// <summary>
        /// The tooltip is private. Any text it shows can only be set from within this class.
        /// </summary>
        private ToolTip toolTip1;

        public CustomToolStripMenuItem doorRecentActivityToolStripMenuItem;
        public CustomToolStripMenuItem toolStripMenuItemUsersLogoutEverone;
        private CustomToolStripMenuItem accessControlDoorToolStripMenuItemReinstate;
        private CustomToolStripMenuItem accessControlDoorToolStripMenuItemLockOut;
        private CustomToolStripMenuItem accessControlDoorToolStripMenuItemSecure;
        private CustomToolStripMenuItem accessControlDoorToolStripMenuItemUnlock;
        private CustomToolStripSeparator toolStripSeparator6;
        private CustomToolStripSeparator toolStripSeparator10;
        public CustomToolStripMenuItem accessControlPanelToolStripMenuItemReinstateAllDoors;
        public CustomToolStripMenuItem accessControlPanelToolStripMenuItemLockoutAllDoors;
        public CustomToolStripMenuItem accessControlPanelToolStripMenuItemUnlockAllDoors;
        private CustomToolStripSeparator toolStripSeparator12;
        private CustomToolStripSeparator toolStripSeparator15;

        public CustomToolStripMenuItem accessControlPanelsToolStripMenuItemGlobalReinstate;
        public CustomToolStripMenuItem accessControlPanelsToolStripMenuItemGlobalLockout;
        public CustomToolStripMenuItem toolStripMenuItemLogicalViewCloseall;
        private CustomContextMenuStrip contextMenuStripLogicalViewMultiSelect;
        private CustomToolStripMenuItem deleteLogicalViewsToolStripMenuItem;
        private CustomToolStripSeparator toolStripSeparator1;
        public CustomToolStripMenuItem ToolStripMenuItemShowMap;
        public CustomToolStripMenuItem toolStripMenuItemPanoramicCameraViewShowMap;
        private CustomContextMenuStrip contextMenuStripIntrusions;
        private CustomToolStripMenuItem intrusionPanelsToolStripMenuItemAddDeviceManually;
        private CustomToolStripMenuItem intrusionPanelsToolStripMenuItemAddDeviceViaDiscovery;
        private CustomToolStripMenuItem intrusionPanelsToolStripMenuItemGlobalArmAway;
        private CustomToolStripMenuItem intrusionPanelsToolStripMenuItemGlobalArmStay;
        private CustomContextMenuStrip contextMenuStripIntrusionPanel;
        private CustomToolStripMenuItem intrusionPanelToolStripMenuItemArmAway;
        private CustomToolStripMenuItem intrusionPanelToolStripMenuItemArmStay;
        private CustomContextMenuStrip contextMenuStripIntrusionArea;
        private CustomToolStripMenuItem intrusionAreaToolStripMenuItemArm;
        private CustomToolStripMenuItem intrusionAreaToolStripMenuItemArmAway;
        private CustomToolStripMenuItem intrusionAreaToolStripMenuItemArmStay;
        private CustomToolStripMenuItem intrusionAreaToolStripMenuItemDisarm;
        private CustomToolStripSeparator toolStripSeparator9;
        private CustomContextMenuStrip contextMenuStripIntrusionPanelFolder;
        private CustomToolStripMenuItem addIntrusionManualToolStripMenuItem;
        private CustomToolStripMenuItem addIntrusionDiscoveryToolStripMenuItem;
        private CustomToolStripSeparator toolStripSeparator16;
        private CustomToolStripSeparator toolStripSeparator18;
        public CustomToolStripMenuItem intrusionPanelsToolStripMenuItemAddFolder;
        public CustomToolStripMenuItem intrusionFolderToolStripMenuItemAddDevice;
        public CustomToolStripMenuItem intrusionFolderToolStripMenuItemAddFolder;
        public CustomToolStripMenuItem intrusionFolderToolStripMenuItemDeleteFolder;
        public CustomToolStripMenuItem intrusionFolderToolStripMenuItemRenameFolder;
        public CustomToolStripMenuItem intrusionPanelsToolStripMenuItemAddDevice;
        public CustomToolStripMenuItem intrusionPanelsToolStripMenuItemArmAllGlobal;
        public CustomToolStripMenuItem intrusionPanelsToolStripMenuItemDisarmAllGlobal;
        private CustomToolStripSeparator toolStripSeparator19;
        public CustomContextMenuStrip contextMenuStripIntrusionPanelOffline;
        public CustomToolStripMenuItem intrusionPanellOfflineToolStripMenuItemConnect;
        public CustomToolStripSeparator toolStripSeparator20;
        public CustomToolStripMenuItem intrusionPanelOfflineToolStripMenuItemDelete;
        public CustomToolStripMenuItem intrusionPanelOfflineToolStripMenuItemRename;
        public CustomToolStripSeparator toolStripSeparator21;
        public CustomToolStripMenuItem intrusionPanelOfflineToolStripMenuItemProperties;
        public CustomToolStripMenuItem intrusionPanelToolStripMenuItemDelete;
        public CustomToolStripMenuItem intrusionPaneltoolStripMenuItemRename;
        public CustomToolStripMenuItem intrusionPanelToolStripMenuItemArmAll;
        public CustomToolStripMenuItem intrusionPanelToolStripMenuItemDisarmAll;
        private CustomToolStripMenuItem intrusionFoldersToolStripMenuItemDelete;
        private CustomContextMenuStrip contextMenuStripIntrusionPanelMultiSelect;
        private CustomToolStripMenuItem intrusionPaneltoolStripMenuItemDeletePanels;
        private CustomToolStripSeparator toolStripSeparator22;
        private CustomContextMenuStrip contextMenuStripNetworkSwitches;
        public CustomToolStripMenuItem networkSwitchesToolStripMenuItemAddDevice;
        private CustomToolStripMenuItem networkSwitchesToolStripMenuItemAddManually;
        private CustomToolStripMenuItem networkSwitchesToolStripMenuItemAddViaDiscovery;
        public CustomToolStripMenuItem networkSwitchesToolStripMenuItemAddFolder;
        private CustomContextMenuStrip contextMenuStripNetworkSwitchFolder;
        public CustomToolStripMenuItem networkSFolderToolStripMenuItemAddDevice;
        private CustomToolStripMenuItem networkSFoldertoolStripMenuItemAddDeviceManually;
        private CustomToolStripMenuItem networkSFolderToolStripMenuItemAddViaDiscovery;
        public CustomToolStripMenuItem networkSFolderToolStripMenuItemAddFolder;
        private CustomToolStripSeparator toolStripSeparator23;
        public CustomToolStripMenuItem networkSFolderToolStripMenuItemDeleteFolder;
        public CustomToolStripMenuItem networkSFolderToolStripMenuItemRename;
        private CustomToolStripMenuItem networkFolderstoolStripMenuItemDelete;
        private CustomContextMenuStrip contextMenuStripNetworkSwitchDevice;
        private CustomToolStripSeparator toolStripSeparator24;
        public CustomToolStripMenuItem networkSwitchDeviceToolStripMenuItemDelete;
        public CustomToolStripMenuItem networkSwitchDeviceToolStripMenuItemRename;
        private CustomToolStripSeparator toolStripSeparator25;
        public CustomContextMenuStrip contextMenuStripNetworkSwichDeviceOffline;
        public CustomToolStripMenuItem networkSwitchDeviceToolStripMenuItemConnect;
        public CustomToolStripSeparator toolStripSeparator26;
        public CustomToolStripMenuItem networkSwitchDeviceToolStripMenuItemDeleteOffline;
        public CustomToolStripMenuItem networkSwitchDeviceToolStripMenuItemRenameOffline;
        public CustomToolStripSeparator toolStripSeparator27;
        public CustomToolStripMenuItem networkSwitchDeviceToolStripMenuItemProperty;
        public CustomToolStripMenuItem intrusionPaneltoolStripMenuItemConfig;
        public CustomToolStripMenuItem networkSwitchDeviceToolStripMenuItemConfig;
        public CustomToolStripMenuItem networkSwitchDeviceToolStripMenuItemStatus;

        private CustomContextMenuStrip contextMenuStripNetworkSwitchDeviceMultiSelect;
        private CustomToolStripMenuItem networkSwitchDeviceToolStripMenuItemMultiDelete;
        private CustomToolStripSeparator toolStripSeparator28;
        public CustomContextMenuStrip contextMenuStripNetworkSwitchPort;
        public CustomToolStripMenuItem networkSwitchPortToolStripMenuItemPoEReboot;
        private CustomToolStripMenuItem networkSwitchPortToolStripMenuItemNetStatistics;
        private CustomToolStripMenuItem networkSwitchPortToolStripMenuItemAddDevice;
        private CustomToolStripSeparator toolStripSeparator29;
        private CustomToolStripMenuItem intrusionPanelToolStripMenuItemShowInMap;
        private CustomToolStripMenuItem networkSwitchRefreshPortStatusToolStripMenuItem;
        private CustomToolStripSeparator toolStripSeparator31;
        public CustomToolStripMenuItem intrusionPanelToolStripMenuItemProperties;
        private CustomToolStripSeparator toolStripSeparator30;
        public CustomToolStripMenuItem networkSwitchDeviceToolStripMenuItemProperties;
        public CustomToolStripMenuItem doorShowInMapToolStripMenuItem;
        public CustomToolStripMenuItem networkSwitchDeviceToolStripMenuItemReboot;
        public CustomToolStripMenuItem networkSwitchDeviceToolStripMenuItemNetStatistics;
        private CustomToolStripMenuItem awayToolStripMenuItem;
        private CustomToolStripMenuItem stayToolStripMenuItem;
        public CustomToolStripMenuItem intrusionFolderToolStripMenuItemArmAll;
        public CustomToolStripMenuItem intrusionFolderToolStripMenuItemDisarmAll;
        public CustomToolStripMenuItem accessControlPanelFolderToolStripMenuItemReinstateAll;
        public CustomToolStripMenuItem accessControlPanelFolderToolStripMenuItemLockoutAll;
        public CustomToolStripMenuItem toolStripMenuItemWebsiteShowOnMap;
        public CustomToolStripMenuItem networkSwitchDeviceToolStripMenuItemShowMap;
        public CustomToolStripMenuItem accessControlPanelGlobalConfigureUserAccessToolStripMenuItem;
        public CustomToolStripMenuItem accessControlFolderConfigureUserAccessToolStripMenuItem;
        private CustomToolStripMenuItem assignDoorToEventNotificationToolStripMenuItem;
        public CustomToolStripMenuItem accessControlPanelToolStripMenuItemConfigureUserAccess;
        public CustomContextMenuStrip contextMenuStripDecoders;
        public CustomToolStripMenuItem toolStripMenuItemDecodersAddDecoder;
        public CustomToolStripMenuItem toolStripMenuItemDecodersAddFolder;
        public CustomToolStripMenuItem toolStripMenuItemDecodersAddDeviceManually;
        public CustomToolStripMenuItem toolStripMenuItemDecodersAddDeviceFromList;
        public CustomContextMenuStrip contextMenuStripDecoder;
        public CustomToolStripMenuItem toolStripMenuItemConfigureDecoder;
        public CustomToolStripMenuItem toolStripMenuItemDeleteDecoder;
        public CustomToolStripMenuItem toolStripMenuItemRenameDecoder;
        public CustomToolStripSeparator toolStripSeparator33;
        public CustomToolStripMenuItem toolStripMenuItemDecoderProperties;
        public CustomToolStripMenuItem toolStripMenuItemDecoderSceneAdd;
        public CustomToolStripMenuItem toolStripMenuItemRebootDecoder;
        private CustomToolStripSeparator toolStripSeparator32;
        public CustomContextMenuStrip contextMenuStripDecoderOffline;
        public CustomToolStripMenuItem toolStripMenuItemDecoderOfflineConnect;
        public CustomToolStripSeparator toolStripSeparatorDecoderOffline34;
        public CustomToolStripMenuItem toolStripMenuItemDecoderOfflineDeleteDecoder;
        public CustomToolStripMenuItem toolStripMenuItemDecoderOfflineRenameDecoder;
        public CustomToolStripSeparator toolStripSeparatorDecoderOffline35;
        public CustomToolStripMenuItem toolStripMenuItemDecoderOfflineProperties;
        private CustomContextMenuStrip contextMenuStripDecodersMultiSelect;
        public CustomToolStripMenuItem toolStripMenuItemDeleteDecoders;
        public CustomContextMenuStrip contextMenuStripDecoderScene;
        public CustomToolStripMenuItem toolStripMenuItemDecoderSceneConfigure;
        public CustomToolStripMenuItem toolStripMenuItemDecoderSceneActivate;
        public CustomToolStripMenuItem toolStripMenuItemDecoderSceneRename;
        private CustomToolStripSeparator toolStripSeparator34;
        public CustomToolStripMenuItem toolStripMenuItemDecoderSceneDelete;
        public CustomToolStripMenuItem toolStripMenuItemDecoderSceneView;
        public CustomContextMenuStrip contextMenuStripDecoderFolder;
        public CustomToolStripMenuItem toolStripMenuItemDecoderFolderAddDevice;
        public CustomToolStripMenuItem toolStripMenuItemAddDecoderManually;
        public CustomToolStripMenuItem toolStripMenuItemDecoderFolderAddDeviceFromList;
        public CustomToolStripMenuItem toolStripMenuItemDecoderFolderAddFolder;
        public CustomToolStripSeparator toolStripSeparator35;
        public CustomToolStripMenuItem toolStripMenuItemDecoderFolderDeleteFolder;
        public CustomToolStripMenuItem toolStripMenuItemDecoderFolderRenameFolder;
        private CustomToolStripMenuItem deleteFoldersToolStripMenuItem;
        public CustomToolStripMenuItem toolStripMenuItemCameraThumbnailSearch;
        public CustomToolStripMenuItem toolStripMenuItemCameraViewThumbnailSearch;

        private CustomContextMenuStrip contextMenuStripPeopleCounting;
        private CustomContextMenuStrip contextMenuStripPeopleCountView;
        public CustomToolStripMenuItem toolStripMenuItemCreateNewPeopleCounting;
        public CustomToolStripMenuItem toolStripMenuItemPeopleCountAddFolder;
        public CustomToolStripMenuItem toolStripMenuItemPeopleCountViewEdit;
        public CustomToolStripMenuItem toolStripMenuItemPeopleCountViewDelete;
        public CustomToolStripMenuItem toolStripMenuItemPeopleCountViewShowMap;
        public CustomToolStripMenuItem toolStripMenuItemPeopleCountViewResetCounter;
        public CustomToolStripMenuItem toolStripMenuItemPeopleCountGroupReport;
        public CustomToolStripMenuItem toolStripMenuItemPeopleCountRootReport;
        private CustomContextMenuStrip contextMenuStripPeopleCountViewMultiSelect;
        public CustomToolStripMenuItem toolStripMenuItemDeletePeopleCountViews;
        public CustomContextMenuStrip contextMenuStripPeopleCountViewFolder;
        public CustomToolStripMenuItem toolStripMenuItemPeopleCountFolderAddPcNode;
        public CustomToolStripMenuItem toolStripMenuItemPeopleCountFolderReport;
        public CustomToolStripMenuItem toolStripMenuItemPeopleCountFolderAddFolder;
        public CustomToolStripMenuItem toolStripMenuItemPeopleCountFolderDeleteFolder;
        public CustomToolStripMenuItem toolStripMenuItemPeopleCountFolderRenameFolder;
        private CustomToolStripMenuItem peopleCountFoldersToolStripMenuItemDelete;
        public CustomToolStripMenuItem toolStripMenuItemCameraAnprConfig;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineNvrAnprConfig;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineDvrAnprConfig;
        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridAnprConfig;
        private CustomToolStripMenuItem toolStripMenuItemCameraTranscodeConfig;
        private CustomToolStripMenuItem toolStripTranscodeConfig;
        public CustomToolStripMenuItem toolStripMenuItemCreateQrCode;
        public CustomToolStripMenuItem toolStripMenuItemFolderCreateQrCode;

        public CustomContextMenuStrip contextMenuStripSpeakerFolder;
        public CustomToolStripMenuItem speakerToolStripMenuItemAddSpeaker;
        public CustomToolStripMenuItem speakerToolStripMenuItemAddManually;
        public CustomToolStripMenuItem speakerToolStripMenuItemAddViaDiscovery;
        public CustomContextMenuStrip contextMenuStripSpeaker;
        public CustomToolStripMenuItem speakerToolStripMenuItemRefresh;
        public CustomToolStripMenuItem speakertoolStripMenuItemDelete;
        public CustomToolStripMenuItem speakertoolStripMenuItemProperties;
        public CustomToolStripMenuItem speakertoolStripMenuItemRename;
        public CustomContextMenuStrip contextMenuStripSpeakerOutput;
        public CustomToolStripMenuItem speakerToolStripMenuItemPlayRelayOutputs;
        public CustomToolStripMenuItem speakerToolStripMenuItemSpeakerRelayRename;

        public CustomToolStripSeparator toolStripSeparator36;
        public CustomToolStripSeparator toolStripSeparator37;
        public CustomContextMenuStrip contextMenuStripSpeakersMultiSelect;
        private CustomToolStripMenuItem toolStripMenuItemDeleteSpeakers;
        public CustomToolStripMenuItem speakerToolStripMenuItemSpeakerFolderAddFolder;
        public CustomToolStripSeparator toolStripSeparator38;
        public CustomToolStripMenuItem speakerToolStripMenuItemSpeakerFolderDeleteFolder;
        public CustomToolStripMenuItem speakerToolStripMenuItemSpeakerFolderRenameFolder;
        public CustomContextMenuStrip contextMenuStripSpeakers;
        private CustomToolStripMenuItem speakerFoldersToolStripMenuItemDelete;
        public CustomToolStripMenuItem speakerToolStripMenuItemSpeakersAddSpeaker;
        public CustomToolStripMenuItem speakerToolStripMenuItemSpeakersAddManually;
        public CustomToolStripMenuItem speakerToolStripMenuItemSpeakersAddViaDiscovery;
        public CustomToolStripMenuItem speakerToolStripMenuItemSpeakersAddFolder;
        public CustomToolStripMenuItem speakerToolStripMenuItemConfigure;
        private CustomToolStripMenuItem speakerToolStripMenuItemConnect;
        private CustomContextMenuStrip contextMenuStripParkingZone;
        public CustomToolStripMenuItem toolStripMenuItemCreateNewParkingZone;
        private CustomToolStripSeparator customToolStripSeparatorPushToTalk;
        private CustomToolStripMenuItem speakertoolStripMenuItemPushToTalk;

        private CustomContextMenuStrip contextMenuStripParkingZoneView;
        public CustomToolStripMenuItem toolStripMenuItemParkingZoneEdit;
        public CustomToolStripMenuItem toolStripMenuItemParkingZoneDelete;
        public CustomToolStripMenuItem toolStripMenuItemParkingZoneReport;
        public CustomToolStripMenuItem toolStripMenuItemDeleteParkingZone;

        private CustomContextMenuStrip contextMenuStripParkingZoneMultiSelect;
        public CustomToolStripSeparator customToolStripSeparatorFolder2;
        public CustomToolStripMenuItem customToolStripMenuItemFolderPushtoTalk;
        public CustomToolStripSeparator customToolStripSeparatorSpeakers1;
        public CustomToolStripMenuItem customToolStripMenuItemSpeakersPushtoTalk;
        private CustomToolStripSeparator customToolStripSeparatorNewActions;

        public CustomToolStripMenuItem toolStripMenuItemDeviceOnlineHybridFaceSearch;

        #endregion Designer Members
    }
}
