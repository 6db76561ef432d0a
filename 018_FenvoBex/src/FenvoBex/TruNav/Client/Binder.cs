/*
 * Wires the client together by subscribing handler methods to events. Builder's static members
 * supply every publisher and every subscriber, and Bind only adds subscriptions with += and never
 * removes one. Each publisher therefore keeps its subscribers referenced for as long as the
 * publisher lives. Bind must run after every Builder member it reads already exists: reading an
 * event off a null member throws NullReferenceException and leaves the wiring half done. At run
 * time, control flows from the forms, the Navigator tree, NavigatorPanel, CoordinatorHal,
 * CoordinatorDataStore and DeviceManager into the coordinators, most of all CoordinatorNavigator,
 * CoordinatorMain and CoordinatorViewer.
 */
using DeviceManager;
using System;
using System.Windows.Forms;
using FenvoBex.TruNav.Client;
using FenvoBex.TruNav.Common;
using ushort_t = System.UInt16;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Has no fields and keeps nothing between calls. All of its work happens through Builder's
    /// static members inside Bind.
    /// </summary>
    public class Binder
    {
        /// <summary>
        /// Call once. C# events keep duplicate subscriptions, so a second call would add every
        /// handler again, and each one would then run twice for every raised event. Any handler
        /// attached to an event that has already fired can't catch that earlier firing, so the
        /// wiring must be in place before the publishers start raising anything.
        /// </summary>
        public static void Bind()
        {
            // Form.Load fires once, before the main form is first shown. Bind must therefore
            // finish before the form is shown, or CoordinatorMain.FormMain_Load never runs.
            Builder.FormMain.Load += Builder.CoordinatorMain.FormMain_Load;
            // FormClosing fires before the form actually closes, and its FormClosingEventArgs lets
            // a handler set Cancel. CoordinatorMain can therefore stop the close as well as react
            // to it.
            Builder.FormMain.FormClosing += Builder.CoordinatorMain.FormMain_FormClosing;

            // VideoPlayerSelectionChanged gets three subscribers: this one, then
            // CoordinatorPtz.UpdateControls, then CoordinatorNavigator's handler. A plain
            // invocation of a multicast delegate calls them in that subscription order, and an
            // exception in one skips the ones after it.
            Builder.CoordinatorViewer.VideoPlayerSelectionChanged += Builder.CoordinatorController.CoordinatorViewer_VideoPlayerSelectionChanged;
            // UpdateControls is attached directly, without an event-style name, so its parameter
            // list must stay compatible with the VideoPlayerSelectionChanged delegate type.
            // Changing its signature breaks this line at compile time.
            Builder.CoordinatorViewer.VideoPlayerSelectionChanged += Builder.CoordinatorPtz.UpdateControls;

            // The third subscriber to the same selection event, added last, so the Navigator side
            // runs after the controller and PTZ handlers when the delegate is invoked as a whole.
            Builder.CoordinatorViewer.VideoPlayerSelectionChanged += Builder.CoordinatorNavigator.CoordinatorViewer_VideoPlayerSelectionChanged;

            // Only the controller listens for map-view selection. Its own
            // MapTilesSelectedToTreeViewMaps event, wired further down, is what reaches
            // CoordinatorNavigator.
            Builder.CoordinatorViewer.MapViewSelectionChanged += Builder.CoordinatorController.CoordinatorViewer_MapViewSelectionChanged;

            // CoordinatorViewer.VideoClosed is a different event from CoordinatorHal.VideoClosed,
            // which goes to CoordinatorLeases below. Here the viewer-side close goes to
            // CoordinatorPtz, and the viewer's VideoClosedAsync goes to CoordinatorNavigator.
            Builder.CoordinatorViewer.VideoClosed += Builder.CoordinatorPtz.VideoClosed;
            // All four pointer events from the video tiles (down, move, up, wheel) reach the same
            // CoordinatorPtz instance. Any state one of its handlers records between a press and a
            // release is visible to the others. Unwiring one of the four would leave that sequence
            // incomplete for the PTZ side.
            Builder.CoordinatorViewer.VideoMouseDown += Builder.CoordinatorPtz.VideoPlayer_VideoMouseDown;
            Builder.CoordinatorViewer.VideoMouseMove += Builder.CoordinatorPtz.VideoPlayer_VideoMouseMove;
            Builder.CoordinatorViewer.VideoMouseUp += Builder.CoordinatorPtz.VideoPlayer_VideoMouseUp;
            Builder.CoordinatorViewer.VideoMouseWheel += Builder.CoordinatorPtz.VideoPlayer_VideoMouseWheel;

            // Tab activation and deactivation both go to CoordinatorMain, so one object sees every
            // transition between tabs in the order the viewer raises them.
            Builder.CoordinatorViewer.TabActivated += Builder.CoordinatorMain.CoordinatorViewer_TabActivated;
            Builder.CoordinatorViewer.TabDeactivated += Builder.CoordinatorMain.CoordinatorViewer_TabDeactivated;
            // VideoClosedAsync lands in a handler named CameraUpdate on CoordinatorNavigator.
            // Anyone searching for the Navigator's reaction to a closed video has to look for that
            // name, not a VideoClosed one.
            Builder.CoordinatorViewer.VideoClosedAsync += Builder.CoordinatorNavigator.CoordinatorViewer_CameraUpdate;
            // The viewer subscribes its own LogException method to its own LogExceptionHandle
            // event. Raising that event routes straight back into the same object, and no other
            // component is wired to it here.
            Builder.CoordinatorViewer.LogExceptionHandle += Builder.CoordinatorViewer.LogException;

            // Website and people-counting selections made in the viewer are forwarded to
            // CoordinatorNavigator. The people-count handler is named PeopleCountSelectionChanged,
            // without "ing", unlike the event.
            Builder.CoordinatorViewer.WebsiteSelectionChanged += Builder.CoordinatorNavigator.CoordinatorViewer_WebsiteSelectionChanged;
            Builder.CoordinatorViewer.PeopleCountingSelectionChanged += Builder.CoordinatorNavigator.CoordinatorViewer_PeopleCountSelectionChanged;
            // CoordinatorController, which gets MapViewSelectionChanged above, is the publisher
            // here. Its event ends in CoordinatorNavigator.Navigator_MapViewSelectionChanged, so a
            // map selection can travel viewer to controller to navigator across two separate
            // subscriptions.
            Builder.CoordinatorController.MapTilesSelectedToTreeViewMaps += Builder.CoordinatorNavigator.Navigator_MapViewSelectionChanged;

            // CoordinatorTasks publishes the firmware-upload start, and CoordinatorNavigator is
            // its only subscriber in this method.
            Builder.CoordinatorTasks.FirmwareUploadStarted += Builder.CoordinatorNavigator.CoordinatorTasks_FirmwareUploadStarted;

            // These six device and video lifecycle events from CoordinatorHal go one-to-one into
            // CoordinatorLeases, in "ing"/"ed" pairs (DeviceConnecting then DeviceConnected,
            // VideoOpening then VideoOpened). Every method name matches its event, so adding a new
            // lifecycle event means adding the matching method on CoordinatorLeases and a line
            // here.
            Builder.CoordinatorHal.DeviceConnecting += Builder.CoordinatorLeases.DeviceConnecting;
            Builder.CoordinatorHal.DeviceConnected += Builder.CoordinatorLeases.DeviceConnected;
            Builder.CoordinatorHal.DeviceDisconnected += Builder.CoordinatorLeases.DeviceDisconnected;
            Builder.CoordinatorHal.VideoOpening += Builder.CoordinatorLeases.VideoOpening;
            Builder.CoordinatorHal.VideoOpened += Builder.CoordinatorLeases.VideoOpened;
            Builder.CoordinatorHal.VideoClosed += Builder.CoordinatorLeases.VideoClosed;
            // VideoStateChanged gets four subscribers, added in this order: viewer, controller,
            // collector, PTZ. A plain invocation runs them in that order. Reordering these lines
            // changes which component sees a new video state first.
            Builder.CoordinatorHal.VideoStateChanged += Builder.CoordinatorViewer.CoordinatorHal_VideoStateChanged;
            // The same controller method is also attached to StreamSelectedChanged and
            // BandwidthSelectedChanged further down. It therefore serves three events, and all
            // three delegate types must accept its parameters.
            Builder.CoordinatorHal.VideoStateChanged += Builder.CoordinatorController.CoordinatorHal_VideoStateChanged;
            Builder.CoordinatorHal.VideoStateChanged += Builder.CoordinatorCollector.CoordinatorHal_VideoStateChanged;
            Builder.CoordinatorHal.VideoStateChanged += Builder.CoordinatorPtz.CoordinatorHal_VideoStateChanged;
            // The video indicator and POS text updates go only to CoordinatorViewer, which is the
            // single subscriber for each in this method.
            Builder.CoordinatorHal.VideoIndicatorChanged += Builder.CoordinatorViewer.CoordinatorHal_VideoIndicatorChanged;
            Builder.CoordinatorHal.PosTextChanged += Builder.CoordinatorViewer.CoordinatorHal_PosTextChanged;
            // CoordinatorHal.Exception has CoordinatorController as its only subscriber here. If
            // that handler is removed, nothing wired in this method receives the errors
            // CoordinatorHal reports.
            Builder.CoordinatorHal.Exception += Builder.CoordinatorController.CoordinatorHal_Exception;

            // Device and camera configuration results from CoordinatorHal all end in
            // CoordinatorNavigator. The handler names drop the CoordinatorHal_ prefix, and some
            // reorder the words (ConfigurationDeviceRetrieved → DeviceConfigurationRetrieved).
            Builder.CoordinatorHal.ConfigurationDeviceRetrieved += Builder.CoordinatorNavigator.DeviceConfigurationRetrieved;
            Builder.CoordinatorHal.ConfigurationDeviceFileDownloaded += Builder.CoordinatorNavigator.DeviceConfigurationFileDownloaded;
            Builder.CoordinatorHal.ConfigurationDeviceFileUploaded += Builder.CoordinatorNavigator.DeviceConfigurationFileUploaded;
            Builder.CoordinatorHal.ConfigurationDeviceChanging += Builder.CoordinatorNavigator.DeviceConfigurationChanging;
            Builder.CoordinatorHal.ConfigurationDeviceChanged += Builder.CoordinatorNavigator.ConfigurationDeviceChanged;
            // ProvisionDeviceChanged is bound to DeviceUpdateAndConnect, whose name doesn't follow
            // the event name. Treat this line as the link between the two when tracing
            // provisioning.
            Builder.CoordinatorHal.ProvisionDeviceChanged += Builder.CoordinatorNavigator.DeviceUpdateAndConnect;
            Builder.CoordinatorHal.ConfigurationCameraRetrieved += Builder.CoordinatorNavigator.CameraConfigurationRetrieved;
            Builder.CoordinatorHal.ConfigurationCameraChanging += Builder.CoordinatorNavigator.CameraConfigurationChanging;
            Builder.CoordinatorHal.ConfigurationCameraChanged += Builder.CoordinatorNavigator.CameraConfigurationChanged;

            // Diagnostics and disk-analysis results from CoordinatorHal go to
            // CoordinatorNavigator. The disk handler's name adds "Results", unlike the event's
            // name.
            Builder.CoordinatorHal.DiagnosticsRetrieved += Builder.CoordinatorNavigator.CoordinatorHal_DiagnosticsRetrieved;
            Builder.CoordinatorHal.DiskAnalysisRetrieved += Builder.CoordinatorNavigator.CoordinatorHal_DiskAnalysisResultsRetrieved;

            // The publisher here is CoordinatorCameraAnalysis, not CoordinatorHal, even though the
            // controller's handler carries a Hal_ prefix. Search by this line, not by the prefix,
            // to find the source of camera analysis results.
            Builder.CoordinatorCameraAnalysis.CameraAnalysisResults += Builder.CoordinatorController.Hal_CameraAnalysisResultsRetrieved;

            // Search events go straight to the FormCameraSearch form rather than to a coordinator.
            // WinForms controls may only be touched on their UI thread, so if CoordinatorHal
            // raises these from another thread, the form's handlers must marshal the call
            // themselves (for example with Invoke).
            Builder.CoordinatorHal.SearchResultsRetrieved += Builder.FormCameraSearch.Hal_SearchResultsRetrieved;
            Builder.CoordinatorHal.SearchProgress += Builder.FormCameraSearch.Hal_SearchProgress;
            Builder.CoordinatorHal.SearchAborted += Builder.FormCameraSearch.Hal_SearchAborted;

            // Generic command completion goes to CoordinatorMain. Video-specific completion and
            // failure go to CoordinatorViewer, so a video command's outcome reaches the viewer
            // through its own pair of events.
            Builder.CoordinatorHal.CommandCompleted += Builder.CoordinatorMain.CoordinatorHal_CommandCompleted;
            Builder.CoordinatorHal.CommandVideoCompleted += Builder.CoordinatorViewer.CoordinatorHal_CommandVideoCompleted;
            Builder.CoordinatorHal.CommandVideoFailed += Builder.CoordinatorViewer.CoordinatorHal_CommandVideoFailed;
            // Watermark information has CoordinatorViewer as its only subscriber.
            Builder.CoordinatorHal.WatermarkInfoReceived += Builder.CoordinatorViewer.CoordinatorHal_WatermarkInfoReceived;
            // Stream and bandwidth selection changes reuse the controller's VideoStateChanged
            // handler. If that handler needs to tell the three events apart, it can only do so
            // through sender or the event arguments.
            Builder.CoordinatorHal.StreamSelectedChanged += Builder.CoordinatorController.CoordinatorHal_VideoStateChanged;
            Builder.CoordinatorHal.BandwidthSelectedChanged += Builder.CoordinatorController.CoordinatorHal_VideoStateChanged;
            // The event is AudioOutputEnabled and the handler is CoordinatorHal_AudioOutputEnable.
            // Both names are used as they stand.
            Builder.CoordinatorHal.AudioOutputEnabled += Builder.CoordinatorNavigator.CoordinatorHal_AudioOutputEnable;

            // The push-to-talk form raises two separate closing events, one for the form and one
            // for the speaker session, and CoordinatorNavigator handles each with its own method.
            Builder.FormSpeakerPushToTalk.FormPushToTalkClosing += Builder.CoordinatorNavigator.FormPushToTalk_Closing;
            Builder.FormSpeakerPushToTalk.SpeakerPushToTalkClosing += Builder.CoordinatorNavigator.PushToTalkSession_Closing;

            // CoordinatorDataStore's change notifications fan out from here. Map changes go to the
            // viewer, and the LastActivityChanged* events go mostly to CoordinatorNavigator, with
            // user and server events going to CoordinatorMain.
            Builder.CoordinatorDataStore.MapChanged += Builder.CoordinatorViewer.CoordinatorDataStore_MapChanged;
            // Folder, device and camera changes share one event and one Navigator handler, as do
            // map folders and maps on the next line.
            Builder.CoordinatorDataStore.LastActivityChangedFolderDeviceCamera += Builder.CoordinatorNavigator.CoordinatorDataStore_LastActivityChangedFolderDeviceCamera;
            Builder.CoordinatorDataStore.LastActivityChangedMapFolderAndMap += Builder.CoordinatorNavigator.CoordinatorDataStore_LastActivityChangedMapFolderAndMap;
            // User changes are the only LastActivity event in this block routed to CoordinatorMain
            // rather than to the Navigator or the viewer.
            Builder.CoordinatorDataStore.LastActivityChangedUser += Builder.CoordinatorMain.CoordinatorDataStore_LastActivityChangedUser;
            // LastActivityChangedLicensing is handled by a method named LicenseChanged on
            // CoordinatorNavigator.
            Builder.CoordinatorDataStore.LastActivityChangedLicensing += Builder.CoordinatorNavigator.CoordinatorDataStore_LicenseChanged;
            // Notification changes get two subscribers, the viewer first and then CoordinatorMap,
            // so a plain invocation updates the viewer before the map.
            Builder.CoordinatorDataStore.LastActivityChangedNotification += Builder.CoordinatorViewer.CoordinatorDataStore_LastActivityChangedNotification;
            Builder.CoordinatorDataStore.LastActivityChangedNotification += Builder.CoordinatorMap.CoordinatorDataStore_LastActivityChangedNotification;
            Builder.CoordinatorDataStore.LastActivityChangedCustomView += Builder.CoordinatorViewer.CoordinatorDataStore_LastActivityChangedCustomView;

            // Notification purges go to CoordinatorNavigator, separately from the notification
            // changes that go to the viewer and the map above.
            Builder.CoordinatorDataStore.LastActivityNotificationPurge += Builder.CoordinatorNavigator.CoordinatorDataStore_LastActivityNotificationPurge;
            Builder.CoordinatorDataStore.LastActivityChangedGroup += Builder.CoordinatorNavigator.CoordinatorDataStore_LastActivityChangedGroup;
            Builder.CoordinatorDataStore.LastActivityChangedWebSiteFolderAndWebSite += Builder.CoordinatorNavigator.CoordinatorDataStore_LastActivityChangedWebSiteFolderAndWebSite;
            Builder.CoordinatorDataStore.LastActivityChangedAccessControlPanelAndFolder += Builder.CoordinatorNavigator.CoordinatorDataStore_LastActivityChangedAccessControlPanelAndFolder;
            // Server connection and disconnection go to CoordinatorMain as a pair. Keep both
            // wired, or Main sees only one direction of the state change.
            Builder.CoordinatorDataStore.LastActivityChangedServerConnected += Builder.CoordinatorMain.LastActivityChanged_ServerConnected;
            Builder.CoordinatorDataStore.LastActivityChangedServerDisconnected += Builder.CoordinatorMain.LastActivityChanged_ServerDisconnected;
            Builder.CoordinatorDataStore.LastActivityChangedLogicalViewAndFolder += Builder.CoordinatorNavigator.CoordinatorDataStore_LastActivityChangedLogicalViewAndFolder;
            Builder.CoordinatorDataStore.LastActivityChangedIntrusionDetectionPanelAndFolder += Builder.CoordinatorNavigator.CoordinatorDataStore_LastActivityChangedIntrusionDetectionPanelAndFolder;
            Builder.CoordinatorDataStore.LastActivityChangedNetworkSwitchDeviceAndFolder += Builder.CoordinatorNavigator.CoordinatorDataStore_LastActivityChangedNetworkSwitchDeviceAndFolder;

            // People-count view and folder structure changes go to the Navigator, while count
            // value changes (the next two lines) go to CoordinatorMap and then CoordinatorViewer,
            // in that order.
            Builder.CoordinatorDataStore.LastActivityChangedPeopleCountViewAndFolder += Builder.CoordinatorNavigator.CoordinatorDataStore_LastActivityChangedPeopleCountViewAndFolder;
            Builder.CoordinatorDataStore.LastActivityChangedPeopleCountViewCountChanged += Builder.CoordinatorMap.CoordinatorDataStore_LastActivityChangedPeopleCountViewCountChanged;
            Builder.CoordinatorDataStore.LastActivityChangedPeopleCountViewCountChanged += Builder.CoordinatorViewer.CoordinatorDataStore_LastActivityChangedPeopleCountViewCountChanged;
            Builder.CoordinatorDataStore.LastActivityChangedSpeakerAndFolder += Builder.CoordinatorNavigator.CoordinatorDataStore_LastActivityChangedSpeakerAndFolder;

            // Dashboard result updates end in the viewer's RefreshDashBoardTile. This is the only
            // dashboard-related subscription in this method.
            Builder.CoordinatorDataStore.LastActivityDashBoardResultsUpdated += Builder.CoordinatorViewer.CoordinatorDataStore_RefreshDashBoardTile;
            Builder.CoordinatorDataStore.LastActivityChangedFolderDecoder += Builder.CoordinatorNavigator.CoordinatorDataStore_LastActivityChangedFolderDecoder;

            // Notifier asks CoordinatorMain to show the event center. FormEventCenter's
            // VisibleChanged is wired back to CoordinatorMain further down, so Main sees both the
            // request and the resulting visibility change.
            Builder.Notifier.ShowEventCenter += Builder.CoordinatorMain.Notifier_ShowEventCenter;

            // The report coordinator's completion event goes to a Navigator handler whose name
            // starts with CoordinatorNavigator_, unlike the other handlers on that object.
            Builder.CoordinatorDeviceReport.FormDeviceReportCompleted += Builder.CoordinatorNavigator.CoordinatorNavigator_DeviceReportCompleted;

            // BeforeShowContextMenu fires on the Navigator before its menu appears, and
            // CoordinatorNavigator is the single handler, so any per-node changes to that menu
            // come from it.
            Builder.Navigator.BeforeShowContextMenu += Builder.CoordinatorNavigator.Navigator_BeforeShowContextMenu;

            // NavigatorPanel's menu commands mostly open windows through CoordinatorMain.
            // CheckForUpdates is the exception and goes to CoordinatorCloudUpdates.
            Builder.NavigatorPanel.ShowHelp += Builder.CoordinatorMain.NavigatorPanel_ShowHelp;
            Builder.NavigatorPanel.CheckForUpdates += Builder.CoordinatorCloudUpdates.NavigatorPanel_CheckForUpdates;
            Builder.NavigatorPanel.UserSettings += Builder.CoordinatorMain.NavigatorPanel_ShowUserSettings;
            // The event is named AudiSettings and its handler NavigatorPanel_ShowAuditSettings.
            // The names are used as they stand.
            Builder.NavigatorPanel.AudiSettings += Builder.CoordinatorMain.NavigatorPanel_ShowAuditSettings;
            Builder.NavigatorPanel.EventActionSettings += Builder.CoordinatorMain.NavigatorPanel_ShowEventActionSettings;
            Builder.NavigatorPanel.GroupsAndUsers += Builder.CoordinatorMain.NavigatorPanel_ShowGroupsAndUsers;
            Builder.NavigatorPanel.ShowSettings += Builder.CoordinatorMain.NavigatorPanel_ShowSettings;
            Builder.NavigatorPanel.Logout += Builder.CoordinatorMain.NavigatorPanel_Logout;
            Builder.NavigatorPanel.ShowTasks += Builder.CoordinatorMain.NavigatorPanel_ShowTasks;
            Builder.NavigatorPanel.ShowStorageCalculator += Builder.CoordinatorMain.NavigatorPanel_ShowStorageCalc;
            Builder.NavigatorPanel.ShowLicenseFeature += Builder.CoordinatorMain.NavigatorPanel_ShowLicenseFeature;
            // The event name ShowBoomarkManager is used as it stands. Its handler is
            // NavigatorPanel_ShowBookmarkManager.
            Builder.NavigatorPanel.ShowBoomarkManager += Builder.CoordinatorMain.NavigatorPanel_ShowBookmarkManager;
            Builder.NavigatorPanel.ShowDeviceManager += Builder.CoordinatorMain.NavigatorPanel_ShowDeviceManager;
            Builder.NavigatorPanel.PlayFile += Builder.CoordinatorMain.NavigatorPanel_PlayFile;

            // Adding devices and folders and searching from the panel are routed to
            // CoordinatorNavigator's NavigatorCaption_* handlers rather than to CoordinatorMain,
            // which handles the panel's other commands.
            Builder.NavigatorPanel.ShowRecurringTasks += Builder.CoordinatorMain.NavigatorPanel_ShowRecurringTasks;
            Builder.NavigatorPanel.AddDeviceManually += Builder.CoordinatorNavigator.NavigatorCaption_AddDeviceManually;
            Builder.NavigatorPanel.AddDeviceFromList += Builder.CoordinatorNavigator.NavigatorCaption_AddDeviceFromList;
            Builder.NavigatorPanel.AddFolder += Builder.CoordinatorNavigator.NavigatorCaption_AddFolder;
            Builder.NavigatorPanel.Search += Builder.CoordinatorNavigator.NavigatorCaption_Search;
            Builder.NavigatorPanel.ShowDashboardConfiguration += Builder.CoordinatorMain.NavigatorPanel_ShowDashboardConfiguration;
            // ShowEventAnalysis is handled by Notifier_ShowIncidentReporting. A change to that
            // method's signature or behaviour affects this panel command even though the method is
            // named for Notifier.
            Builder.NavigatorPanel.ShowEventAnalysis += Builder.CoordinatorMain.Notifier_ShowIncidentReporting;
            Builder.NavigatorPanel.ShowGroupNotifications += Builder.CoordinatorMain.NavigatorPanel_ShowGroupNotifications;

            // The *Allowed events are queries from the tree. Each has exactly one handler here, an
            // Is* method on CoordinatorNavigator, so that one method alone decides the answer seen
            // through the event. Adding a second subscriber would let two handlers act on the same
            // arguments in subscription order.
            Builder.Navigator.DeviceFolderNameEditingAllowed += Builder.CoordinatorNavigator.Navigator_IsDeviceFolderNameEditingAllowed;
            Builder.Navigator.DeviceFolderRearrangingAllowed += Builder.CoordinatorNavigator.Navigator_IsDeviceFolderRearrangingAllowed;
            Builder.Navigator.DeviceRearrangingAllowed += Builder.CoordinatorNavigator.Navigator_IsDeviceRearrangingAllowed;
            Builder.Navigator.DeviceNameEditingAllowed += Builder.CoordinatorNavigator.Navigator_IsDeviceNameEditingAllowed;
            Builder.Navigator.DeviceDraggingToVideoPlayerAllowed += Builder.CoordinatorNavigator.Navigator_IsDeviceDraggingToVideoPlayerAllowed;
            Builder.Navigator.CameraDraggingToVideoPlayerAllowed += Builder.CoordinatorNavigator.Navigator_IsCameraDraggingToVideoPlayerAllowed;
            Builder.Navigator.CameraNameEditingAllowed += Builder.CoordinatorNavigator.Navigator_IsCameraNameEditingAllowed;

            // Device-tree commands from the Navigator's context menu go one-to-one to
            // CoordinatorNavigator. The handler names sometimes differ from the event names, for
            // example ServerTasksBulkConfiguration → Navigator_DevicesBulkDeviceConfiguration,
            // DevicesShowDiagnostics → Navigator_DevicesRunHealthDiagnostics and
            // DevicesCheckForFirmwareUpdates → Navigator_DevicesShowFirmwareUpdates.
            Builder.Navigator.ServerTasksBulkConfiguration += Builder.CoordinatorNavigator.Navigator_DevicesBulkDeviceConfiguration;
            Builder.Navigator.ServerTasksBulkFirmwareUpload += Builder.CoordinatorNavigator.Navigator_DevicesBulkFirmwareUpload;
            Builder.Navigator.DevicesAddDeviceManually += Builder.CoordinatorNavigator.Navigator_DevicesAddDeviceManually;
            Builder.Navigator.DevicesAddDeviceFromList += Builder.CoordinatorNavigator.Navigator_DevicesAddDeviceFromList;
            Builder.Navigator.DevicesAddFolder += Builder.CoordinatorNavigator.Navigator_DevicesAddFolder;
            Builder.Navigator.DevicesShowDiagnostics += Builder.CoordinatorNavigator.Navigator_DevicesRunHealthDiagnostics;
            Builder.Navigator.DevicesOpenExportedVideoFile += Builder.CoordinatorNavigator.Navigator_DevicesOpenExportedVideoFile;
            Builder.Navigator.DevicesDeviceManagement += Builder.CoordinatorNavigator.Navigator_DevicesDeviceManagement;
            Builder.Navigator.DevicesCheckForFirmwareUpdates += Builder.CoordinatorNavigator.Navigator_DevicesShowFirmwareUpdates;
            Builder.Navigator.DeviceFolderAddDeviceManually += Builder.CoordinatorNavigator.Navigator_DeviceFolderAddDeviceManually;
            Builder.Navigator.DeviceFolderAddDeviceFromList += Builder.CoordinatorNavigator.Navigator_DeviceFolderAddDeviceFromList;
            Builder.Navigator.DeviceFolderAddFolder += Builder.CoordinatorNavigator.Navigator_DeviceFolderAddFolder;
            // Removing one folder and removing several are separate events with separate handlers,
            // DeleteFolder and DeleteFolders.
            Builder.Navigator.DeviceFolderRemove += Builder.CoordinatorNavigator.Navigator_DeviceFolderDeleteFolder;
            Builder.Navigator.DeviceFoldersRemove += Builder.CoordinatorNavigator.Navigator_DeviceFolderDeleteFolders;
            Builder.Navigator.DeviceFolderTitleEdited += Builder.CoordinatorNavigator.Navigator_DeviceFolderTitleEdited;
            Builder.Navigator.DeviceFolderMoved += Builder.CoordinatorNavigator.Navigator_DeviceFolderMoved;

            // This is a NavigatorPanel event placed among Navigator lines. It goes to
            // CoordinatorMain's face detection settings handler, not to CoordinatorNavigator.
            Builder.NavigatorPanel.FaceCaptureSettings += Builder.CoordinatorMain.NavigatorPanel_ShowFaceDetectionSettings;
            // Per-device commands from the tree follow. Each event has one CoordinatorNavigator
            // handler, and several names differ (DeviceHealthDiagnostics →
            // Navigator_DeviceRunHealthDiagnostics, DeviceDeleteCameras →
            // Navigator_DeviceDeleteCamerasIp).
            Builder.Navigator.DeviceHealthDiagnostics += Builder.CoordinatorNavigator.Navigator_DeviceRunHealthDiagnostics;
            Builder.Navigator.DeviceDiskAnalysis += Builder.CoordinatorNavigator.Navigator_DeviceRunDiskAnalysis;
            Builder.Navigator.DeviceRemove += Builder.CoordinatorNavigator.Navigator_DeviceRemove;
            Builder.Navigator.DeviceConnect += Builder.CoordinatorNavigator.Navigator_DeviceConnect;
            Builder.Navigator.DeviceTitleEdited += Builder.CoordinatorNavigator.Navigator_DeviceTitleEdited;
            Builder.Navigator.DeviceConfigure += Builder.CoordinatorNavigator.Navigator_DeviceConfigure;
            Builder.Navigator.DeviceReboot += Builder.CoordinatorNavigator.Navigator_DeviceReboot;
            Builder.Navigator.DeviceAddCamerasManually += Builder.CoordinatorNavigator.Navigator_DeviceAddCamerasManually;
            Builder.Navigator.DeviceManageIpCameras += Builder.CoordinatorNavigator.Navigator_DeviceManageIpCameras;
            Builder.Navigator.DeviceAddCamerasFromList += Builder.CoordinatorNavigator.Navigator_DeviceAddCamerasFromList;
            Builder.Navigator.DeviceDeleteCameras += Builder.CoordinatorNavigator.Navigator_DeviceDeleteCamerasIp;
            Builder.Navigator.DeviceRestoreFactoryDefaults += Builder.CoordinatorNavigator.Navigator_DeviceRestoreFactoryDefaults;
            Builder.Navigator.DeviceProperties += Builder.CoordinatorNavigator.Navigator_DeviceProperties;
            Builder.Navigator.DeviceUploadFirmware += Builder.CoordinatorNavigator.Navigator_DeviceUploadFirmware;
            Builder.Navigator.DeviceConfigurationDownload += Builder.CoordinatorNavigator.Navigator_DeviceConfigurationDownload;
            Builder.Navigator.DeviceConfigurationUpload += Builder.CoordinatorNavigator.Navigator_DeviceConfigurationUpload;
            Builder.Navigator.DeviceMoved += Builder.CoordinatorNavigator.Navigator_DeviceMoved;
            Builder.Navigator.DeviceSearch += Builder.CoordinatorNavigator.Navigator_DeviceSearch;
            Builder.Navigator.DeviceFaceSearch += Builder.CoordinatorNavigator.Navigator_DeviceFaceSearch;
            Builder.Navigator.DeviceCameraCheck += Builder.CoordinatorNavigator.Navigator_DeviceCameraCheck;
            Builder.Navigator.DeviceRunReport += Builder.CoordinatorNavigator.Navigator_DeviceRunReport;
            Builder.Navigator.DeviceExportVideo += Builder.CoordinatorNavigator.Navigator_DeviceExportVideo;

            // ShowTriggerOutputs goes to a NavigatorCaption_ handler and
            // ShowDeviceNetworkStatistics to Navigator_DeviceRunNetworkStatistics. Neither handler
            // name matches its event.
            Builder.Navigator.ShowTriggerOutputs += Builder.CoordinatorNavigator.NavigatorCaption_ShowTriggerOutputs;
            Builder.Navigator.ShowDeviceNetworkStatistics += Builder.CoordinatorNavigator.Navigator_DeviceRunNetworkStatistics;

            // The device-level ANPR handler is spelled Navigator_DeviceAnprconfig, while the
            // camera-level one below is Navigator_CameraAnprConfig. These are two distinct
            // methods.
            Builder.Navigator.DeviceAnprConfig += Builder.CoordinatorNavigator.Navigator_DeviceAnprconfig;
            Builder.Navigator.CameraDefaultPasswordSet += Builder.CoordinatorNavigator.Navigator_DeviceCameraDefaultPasswordSet;
            // Camera node commands go one-to-one to CoordinatorNavigator. The PTZ sequence queries
            // come in two forms, built-in and custom, each with its own handler.
            Builder.Navigator.CameraRemove += Builder.CoordinatorNavigator.Navigator_CameraRemove;
            Builder.Navigator.CameraConfigure += Builder.CoordinatorNavigator.Navigator_CameraConfigure;
            Builder.Navigator.CameraProperties += Builder.CoordinatorNavigator.Navigator_CameraProperties;
            Builder.Navigator.CameraSearch += Builder.CoordinatorNavigator.Navigator_CameraSearch;
            Builder.Navigator.CameraThumbnailSearch += Builder.CoordinatorNavigator.Navigator_CameraThumbnailSearch;
            Builder.Navigator.CameraAssignedToEventMonitor += Builder.CoordinatorNavigator.Navigator_CameraAssignedToEventMonitor;
            Builder.Navigator.CameraDoubleClicked += Builder.CoordinatorNavigator.Navigator_CameraDoubleClicked;
            Builder.Navigator.CameraTitleEdited += Builder.CoordinatorNavigator.Navigator_CameraTitleEdited;
            Builder.Navigator.CameraPtzSequencesGet += Builder.CoordinatorNavigator.Navigator_CameraPtzSequencesGet;
            Builder.Navigator.CustomCameraPtzSequencesGet += Builder.CoordinatorNavigator.Navigator_CustomCameraPtzSequencesGet;
            Builder.Navigator.CameraPtzSequencesManage += Builder.CoordinatorNavigator.Navigator_CameraPtzSequencesManage;
            Builder.Navigator.CameraExportVideo += Builder.CoordinatorNavigator.Navigator_CameraExportVideo;
            Builder.Navigator.CameraShowMap += Builder.CoordinatorNavigator.Navigator_CameraShowInMap;
            Builder.Navigator.CameraAnprConfig += Builder.CoordinatorNavigator.Navigator_CameraAnprConfig;
            Builder.Navigator.CameraTranscodeConfig += Builder.CoordinatorNavigator.Navigator_CameraTranscodeConfig;

            // EncoderDelete maps to the plural Navigator_EncodersDelete. The panoramic camera
            // commands in this group also go to CoordinatorNavigator.
            Builder.Navigator.EncoderAdd += Builder.CoordinatorNavigator.Navigator_EncoderAdd;
            Builder.Navigator.EncoderDelete += Builder.CoordinatorNavigator.Navigator_EncodersDelete;
            Builder.Navigator.EncoderConfiguration += Builder.CoordinatorNavigator.Navigator_EncoderConfiguration;
            Builder.Navigator.EncoderProperties += Builder.CoordinatorNavigator.Navigator_EncoderProperties;
            Builder.Navigator.CameraPanoramicConfigure += Builder.CoordinatorNavigator.Navigator_CameraPanoramicConfigure;
            Builder.Navigator.CameraPanoramicDelete += Builder.CoordinatorNavigator.Navigator_CameraPanoramicDelete;
            Builder.Navigator.CameraPanoramicProperties += Builder.CoordinatorNavigator.Navigator_CameraPanoramicProperties;


            // Map and map-folder commands, including their TitleEditingAllowed and
            // RearrangingAllowed queries, all go to CoordinatorNavigator. MapRemove is handled by
            // Navigator_MapDeleteMap.
            Builder.Navigator.MapDoubleClicked += Builder.CoordinatorNavigator.Navigator_MapDoubleClicked;
            Builder.Navigator.MapsAddFolder += Builder.CoordinatorNavigator.Navigator_MapsAddFolder;
            Builder.Navigator.MapsAddMap += Builder.CoordinatorNavigator.Navigator_MapsAddMap;
            Builder.Navigator.MapFolderAddFolder += Builder.CoordinatorNavigator.Navigator_MapFolderAddFolder;
            Builder.Navigator.MapFolderAddMap += Builder.CoordinatorNavigator.Navigator_MapFolderAddMap;
            Builder.Navigator.MapFolderRemove += Builder.CoordinatorNavigator.Navigator_MapFolderDeleteFolder;
            Builder.Navigator.MapFoldersRemove += Builder.CoordinatorNavigator.Navigator_MapFolderDeleteFolders;
            Builder.Navigator.MapFolderTitleEditingAllowed += Builder.CoordinatorNavigator.Navigator_IsMapFolderTitleEditingAllowed;
            Builder.Navigator.MapFolderTitleEdited += Builder.CoordinatorNavigator.Navigator_MapFolderTitleEdited;
            Builder.Navigator.MapFolderMoved += Builder.CoordinatorNavigator.Navigator_MapFolderMoved;
            Builder.Navigator.MapFolderRearrangingAllowed += Builder.CoordinatorNavigator.Navigator_IsMapFolderRearrangingAllowed;
            Builder.Navigator.MapRearrangingAllowed += Builder.CoordinatorNavigator.Navigator_IsMapRearrangingAllowed;
            Builder.Navigator.MapTitleEditingAllowed += Builder.CoordinatorNavigator.Navigator_IsMapTitleEditingAllowed;
            Builder.Navigator.MapTitleEdited += Builder.CoordinatorNavigator.Navigator_MapTitleEdited;
            Builder.Navigator.MapMoved += Builder.CoordinatorNavigator.Navigator_MapMoved;
            Builder.Navigator.MapRemove += Builder.CoordinatorNavigator.Navigator_MapDeleteMap;
            Builder.Navigator.MapConfigureMap += Builder.CoordinatorNavigator.Navigator_MapConfigureMap;

            // Website and website-folder commands go to CoordinatorNavigator. Removal events map
            // to Delete* handlers.
            Builder.Navigator.WebsitesAddWebsite += Builder.CoordinatorNavigator.Navigator_WebsitesAddWebsite;
            Builder.Navigator.WebsiteDoubleClicked += Builder.CoordinatorNavigator.Navigator_WebsiteDoubleClicked;
            Builder.Navigator.WebsiteFolderAddFolder += Builder.CoordinatorNavigator.Navigator_WebsiteFolderAddFolder;
            Builder.Navigator.WebsiteFolderRemove += Builder.CoordinatorNavigator.Navigator_WebsiteFolderDeleteFolder;
            Builder.Navigator.WebsiteFoldersRemove += Builder.CoordinatorNavigator.Navigator_WebsiteFolderDeleteFolders;
            Builder.Navigator.WebsiteRemove += Builder.CoordinatorNavigator.Navigator_WebsiteDeleteWebsite;
            Builder.Navigator.WebsiteConfigure += Builder.CoordinatorNavigator.Navigator_WebsiteConfigureWebsite;
            Builder.Navigator.WebsiteFolderTitleEdited += Builder.CoordinatorNavigator.Navigator_WebsiteFolderTitleEdited;
            Builder.Navigator.WebsiteFolderMoved += Builder.CoordinatorNavigator.Navigator_WebsiteFolderMoved;
            Builder.Navigator.WebsiteMoved += Builder.CoordinatorNavigator.Navigator_WebsiteMoved;
            Builder.Navigator.WebsiteFolderRearrangingAllowed += Builder.CoordinatorNavigator.Navigator_IsWebsiteFolderRearrangingAllowed;
            Builder.Navigator.WebsiteRearrangingAllowed += Builder.CoordinatorNavigator.Navigator_IsWebsiteRearrangingAllowed;
            Builder.Navigator.WebsiteShowMap += Builder.CoordinatorNavigator.Navigator_WebsiteShowMap;

            // Access-control commands go to CoordinatorNavigator. Some handlers lack the
            // Navigator_ prefix (DoorsUnlock, AllDoorsLockout, AllDoorsReinstate,
            // AccessControlPanelConfigureUserAccess), so search by those names when tracing.
            Builder.Navigator.AccessControlPanelsAddPanelManually += Builder.CoordinatorNavigator.Navigator_AccessControlPanelsAddPanelManually;
            Builder.Navigator.AccessControlPanelsAddPanelViaDiscovery += Builder.CoordinatorNavigator.Navigator_AccessControlPanelsAddPanelViaDiscovery;
            Builder.Navigator.AccessControlPanelsAddFolder += Builder.CoordinatorNavigator.Navigator_AccessControlPanelsAddFolder;
            // DoorsUnlock serves both this all-panels command and the single-panel
            // AccessControlPanelUnlockAllDoors below. One method therefore handles two events, and
            // both delegate types must fit its signature.
            Builder.Navigator.AccessControlPanelsUnlockAllDoors += Builder.CoordinatorNavigator.DoorsUnlock;
            Builder.Navigator.AccessControlPanelsLockOutAllDoors += Builder.CoordinatorNavigator.AllDoorsLockout;
            Builder.Navigator.AccessControlPanelsReinstateAllDoors += Builder.CoordinatorNavigator.AllDoorsReinstate;
            Builder.Navigator.AccessControlPanelConfigureUserAccess += Builder.CoordinatorNavigator.AccessControlPanelConfigureUserAccess;
            Builder.Navigator.AccessControlPanelFolderAddPanelManually += Builder.CoordinatorNavigator.Navigator_AccessControlPanelFolderAddPanelManually;
            Builder.Navigator.AccessControlPanelFolderAddPanelViaDiscovery += Builder.CoordinatorNavigator.Navigator_AccessControlPanelFolderAddPanelViaDiscovery;
            Builder.Navigator.AccessControlPanelFolderAddFolder += Builder.CoordinatorNavigator.Navigator_AccessControlPanelFolderAddFolder;
            Builder.Navigator.AccessControlPanelFolderDeleteFolder += Builder.CoordinatorNavigator.Navigator_AccessControlPanelFolderDeleteFolder;
            Builder.Navigator.AccessControlPanelFolderDeleteFolders += Builder.CoordinatorNavigator.Navigator_AccessControlPanelFolderDeleteFolders;
            Builder.Navigator.AccessControlPanelFolderTitleEditingAllowed += Builder.CoordinatorNavigator.Navigator_IsAccessControlPanelFolderTitleEditingAllowed;
            Builder.Navigator.AccessControlPanelFolderTitleEdited += Builder.CoordinatorNavigator.Navigator_AccessControlPanelFolderTitleEdited;
            Builder.Navigator.AccessControlPanelFolderMoved += Builder.CoordinatorNavigator.Navigator_AccessControlPanelFolderMoved;
            Builder.Navigator.AccessControlPanelFolderRearrangingAllowed += Builder.CoordinatorNavigator.Navigator_IsAccessControlPanelFolderRearrangingAllowed;
            // Folder-level lock-out and reinstate have their own handlers (AllFolderDoorsLockout,
            // AllFolderDoorsReinstate), separate from the all-panels and single-panel ones.
            Builder.Navigator.AccessControlPanelFolderLockOutAllDoors += Builder.CoordinatorNavigator.AllFolderDoorsLockout;
            Builder.Navigator.AccessControlPanelFolderReinstateAllDoors += Builder.CoordinatorNavigator.AllFolderDoorsReinstate;
            Builder.Navigator.AccessControlPanelProperties += Builder.CoordinatorNavigator.Navigator_AccessControlPanelProperties;
            Builder.Navigator.AccessControlPanelConfigure += Builder.CoordinatorNavigator.Navigator_AccessControlPanelConfigure;
            Builder.Navigator.AccessControlPanelDeletePanel += Builder.CoordinatorNavigator.Navigator_AccessControlPanelDeletePanel;
            Builder.Navigator.AccessControlPanelOutputs += Builder.CoordinatorNavigator.Navigator_AccessControlPanelOutputs;
            Builder.Navigator.AccessControlPanelActions += Builder.CoordinatorNavigator.Navigator_AccessControlPanelActions;
            Builder.Navigator.AccessControlPanelTitleEditingAllowed += Builder.CoordinatorNavigator.Navigator_IsAccessControlPanelTitleEditingAllowed;
            Builder.Navigator.AccessControlPanelTitleEdited += Builder.CoordinatorNavigator.Navigator_AccessControlPanelTitleEdited;
            Builder.Navigator.AccessControlPanelMoved += Builder.CoordinatorNavigator.Navigator_AccessControlPanelMoved;
            Builder.Navigator.AccessControlPanelRearrangingAllowed += Builder.CoordinatorNavigator.Navigator_IsAccessControlPanelRearrangingAllowed;
            // The single-panel unlock shares DoorsUnlock with the all-panels command. Lock-out and
            // reinstate here use DoorsLockOut and DoorsReinstate, which are different methods from
            // AllDoorsLockout and AllDoorsReinstate.
            Builder.Navigator.AccessControlPanelUnlockAllDoors += Builder.CoordinatorNavigator.DoorsUnlock;
            Builder.Navigator.AccessControlPanelLockOutAllDoors += Builder.CoordinatorNavigator.DoorsLockOut;
            Builder.Navigator.AccessControlPanelReinstateAllDoors += Builder.CoordinatorNavigator.DoorsReinstate;
            Builder.Navigator.AccessControlPanelConnect += Builder.CoordinatorNavigator.Navigator_AccessControlPanelConnect;
            Builder.Navigator.AccessControlDoorDraggingAllowed += Builder.CoordinatorNavigator.Navigator_AccessControlDoorDraggingAllowed;
            Builder.Navigator.AccessControlPanelRecentActivity += Builder.CoordinatorNavigator.Navigator_AccessControlPanelRecentActivity;
            Builder.Navigator.AccessControlDoorOpen += Builder.CoordinatorNavigator.Navigator_AccessControlDoorOpen;
            Builder.Navigator.AccessControlDoorUnlock += Builder.CoordinatorNavigator.Navigator_AccessControlDoorUnlock;
            Builder.Navigator.AccessControlDoorReinstate += Builder.CoordinatorNavigator.Navigator_AccessControlDoorReinstate;
            Builder.Navigator.AccessControlDoorLockOut += Builder.CoordinatorNavigator.Navigator_AccessControlDoorLockOut;
            Builder.Navigator.AccessControlDoorSecure += Builder.CoordinatorNavigator.Navigator_AccessControlDoorSecure;
            Builder.Navigator.AccessControlDoorShowRecentActivities += Builder.CoordinatorNavigator.Navigator_AccessControlDoorShowRecentActivities;
            Builder.Navigator.AccessControlDoorDoubleClicked += Builder.CoordinatorNavigator.Navigator_AccessControlDoorDoubleClicked;
            Builder.Navigator.AccessControlDoorShowInMap += Builder.CoordinatorNavigator.Navigator_AccessControlDoorShowInMap;
            // The door event-notification assignment goes to
            // Navigator_DoorAssignedToEventNotification, without the AccessControl part of the
            // event name.
            Builder.Navigator.AccessControlDoorAssignedToEventNotification += Builder.CoordinatorNavigator.Navigator_DoorAssignedToEventNotification;

            // NodesSelectionChanged is the only Navigator event in this method whose handler lives
            // on CoordinatorViewer, so changes to tree selection reach the viewer directly.
            Builder.Navigator.NodesSelectionChanged += Builder.CoordinatorViewer.Navigator_TreeViewNodesSelectedChanged;

            // Logical-view folder and view commands go to CoordinatorNavigator.
            // LogicalViewConfigure maps to Navigator_LogicalViewUpdate.
            Builder.Navigator.LogicalViewFolderAddFolder += Builder.CoordinatorNavigator.Navigator_LogicalViewsAddFolder;
            Builder.Navigator.LogicalViewFolderRemove += Builder.CoordinatorNavigator.Navigator_LogicalViewFolderDelete;
            Builder.Navigator.LogicalViewFoldersRemove += Builder.CoordinatorNavigator.Navigator_LogicalViewFoldersDelete;
            Builder.Navigator.LogicalViewFolderTitleEdited += Builder.CoordinatorNavigator.Navigator_LogicalViewFolderTitleEdited;
            Builder.Navigator.LogicalViewFolderMoved += Builder.CoordinatorNavigator.Navigator_LogicalViewFolderMoved;
            Builder.Navigator.LogicalViewFolderRearrangingAllowed += Builder.CoordinatorNavigator.Navigator_IsLogicalViewFolderRearrangingAllowed;
            Builder.Navigator.LogicalViewAddView += Builder.CoordinatorNavigator.Navigator_LogicalViewAdd;
            Builder.Navigator.LogicalViewDeleteView += Builder.CoordinatorNavigator.Navigator_LogicalViewDelete;
            Builder.Navigator.LogicalViewConfigure += Builder.CoordinatorNavigator.Navigator_LogicalViewUpdate;
            Builder.Navigator.LogicalViewMoved += Builder.CoordinatorNavigator.Navigator_LogicalViewMoved;
            Builder.Navigator.LogicalViewRearrangingAllowed += Builder.CoordinatorNavigator.Navigator_IsLogicalViewRearrangingAllowed;
            Builder.Navigator.LogicalViewCloseAllVideoTiles += Builder.CoordinatorNavigator.Navigator_LogicalViewCloseAllVideoTiles;
            Builder.Navigator.LogicalViewPlayRelays += Builder.CoordinatorNavigator.Navigator_LogicalViewPlayRelays;

            // Intrusion panel, folder and area commands go to CoordinatorNavigator. Arm and disarm
            // come at three levels, all panels, one panel and one area, each with its own handler.
            Builder.Navigator.IntrusionPanelsAddFolder += Builder.CoordinatorNavigator.Navigator_IntrusionPanelsAddFolder;
            Builder.Navigator.IntrusionPanelsAddPanelManually += Builder.CoordinatorNavigator.Navigator_IntrusionPanelsAddPanelManually;
            Builder.Navigator.IntrusionPanelsAddPanelViaDiscovery += Builder.CoordinatorNavigator.Navigator_IntrusionPanelsAddPanelViaDiscovery;
            Builder.Navigator.IntrusionPanelsDisarmAll += Builder.CoordinatorNavigator.Navigator_IntrusionPanelsDisarmAll;
            Builder.Navigator.IntrusionPanelsArmAwayAll += Builder.CoordinatorNavigator.Navigator_IntrusionPanelsArmAwayAll;
            Builder.Navigator.IntrusionPanelsArmStayAll += Builder.CoordinatorNavigator.Navigator_IntrusionPanelsArmStayAll;
            Builder.Navigator.IntrusionPanelFolderDeleteFolder += Builder.CoordinatorNavigator.Navigator_IntrusionPanelFolderDeleteFolder;
            Builder.Navigator.IntrusionPanelFolderDeleteFolders += Builder.CoordinatorNavigator.Navigator_IntrusionPanelFolderDeleteFolders;
            Builder.Navigator.IntrusionPanelFolderTitleEditingAllowed += Builder.CoordinatorNavigator.Navigator_IsIntrusionPanelFolderTitleEditingAllowed;
            Builder.Navigator.IntrusionPanelFolderTitleEdited += Builder.CoordinatorNavigator.Navigator_IntrusionPanelFolderTitleEdited;
            Builder.Navigator.IntrusionPanelFolderMoved += Builder.CoordinatorNavigator.Navigator_IntrusionPanelFolderMoved;
            Builder.Navigator.IntrusionPanelFolderRearrangingAllowed += Builder.CoordinatorNavigator.Navigator_IsIntrusionPanelFolderRearrangingAllowed;
            Builder.Navigator.IntrusionPanelDeletePanel += Builder.CoordinatorNavigator.Navigator_IntrusionPanelDeletePanel;
            Builder.Navigator.IntrusionPanelTitleEditingAllowed += Builder.CoordinatorNavigator.Navigator_IsIntrusionPanelTitleEditingAllowed;
            Builder.Navigator.IntrusionPanelTitleEdited += Builder.CoordinatorNavigator.Navigator_IntrusionPanelTitleEdited;
            Builder.Navigator.IntrusionPanelMoved += Builder.CoordinatorNavigator.Navigator_IntrusionPanelMoved;
            Builder.Navigator.IntrusionPanelRearrangingAllowed += Builder.CoordinatorNavigator.Navigator_IsIntrusionPanelRearrangingAllowed;
            Builder.Navigator.IntrusionPanelArmAway += Builder.CoordinatorNavigator.Navigator_IntrusionPanelArmAway;
            Builder.Navigator.IntrusionPanelArmStay += Builder.CoordinatorNavigator.Navigator_IntrusionPanelArmStay;
            // The single-panel disarm event is bound to a handler named
            // Navigator_IntrusionDetectionPanelDisamAll, and the area disarm below to
            // Navigator_IntrusionDetectionAreaDisam. The names are used as they stand.
            Builder.Navigator.IntrusionPanelDisarm += Builder.CoordinatorNavigator.Navigator_IntrusionDetectionPanelDisamAll;
            Builder.Navigator.IntrusionPanelConfigure += Builder.CoordinatorNavigator.Navigator_IntrusionPanelConfigure;
            Builder.Navigator.IntrusionPanelProperties += Builder.CoordinatorNavigator.Navigator_IntrusionPanelProperties;
            Builder.Navigator.IntrusionPanelConnect += Builder.CoordinatorNavigator.Navigator_IntrusionPanelConnect;
            Builder.Navigator.IntrusionAreaArmAway += Builder.CoordinatorNavigator.Navigator_IntrusionDetectionAreaArmAway;
            Builder.Navigator.IntrusionAreaArmStay += Builder.CoordinatorNavigator.Navigator_IntrusionDetectionAreaArmStay;
            Builder.Navigator.IntrusionAreaDisarm += Builder.CoordinatorNavigator.Navigator_IntrusionDetectionAreaDisam;
            Builder.Navigator.IntrusionAreaShowInMap += Builder.CoordinatorNavigator.Navigator_IntrusionAreaShowInMap;
            Builder.Navigator.IntrusionAreaDoubleClicked += Builder.CoordinatorNavigator.Navigator_IntrusionAreaDoubleClicked;
            Builder.Navigator.IntrusionAreaDraggingAllowed += Builder.CoordinatorNavigator.Navigator_IsIntrusionAreaDraggingAllowed;

            // Network switch, switch-folder and port commands go to CoordinatorNavigator. The
            // discovery handler name carries a doubled "ss", as it stands.
            Builder.Navigator.NetworkSwitchesAddFolder += Builder.CoordinatorNavigator.Navigator_NetworkSwitchesAddFolder;
            Builder.Navigator.NetworkSwitchesAddDeviceManually += Builder.CoordinatorNavigator.Navigator_NetworkSwitchesAddDeviceManually;
            Builder.Navigator.NetworkSwitchesAddDeviceViaDiscovery += Builder.CoordinatorNavigator.Navigator_NetworkSwitchessAddDeviceViaDiscovery;

            Builder.Navigator.NetworkSwitchFolderDeleteFolder += Builder.CoordinatorNavigator.Navigator_NetworkSwitchFolderDeleteFolder;
            Builder.Navigator.NetworkSwitchFolderDeleteFolders += Builder.CoordinatorNavigator.Navigator_NetworkSwitchFolderDeleteFolders;
            Builder.Navigator.NetworkSwitchFolderTitleEditingAllowed += Builder.CoordinatorNavigator.Navigator_IsNetworkSwitchFolderTitleEditingAllowed;
            Builder.Navigator.NetworkSwitchFolderTitleEdited += Builder.CoordinatorNavigator.Navigator_NetworkSwitchFolderTitleEdited;
            Builder.Navigator.NetworkSwitchFolderMoved += Builder.CoordinatorNavigator.Navigator_NetworkSwitchFolderMoved;
            Builder.Navigator.NetworkSwitchFolderRearrangingAllowed += Builder.CoordinatorNavigator.Navigator_IsNetworkSwitchFolderRearrangingAllowed;
            Builder.Navigator.NetworkSwitchDeleteDevice += Builder.CoordinatorNavigator.Navigator_NetworkSwitchDeleteDevice;
            Builder.Navigator.NetworkSwitchDeviceTitleEditingAllowed += Builder.CoordinatorNavigator.Navigator_IsNetworkSwitchDeviceTitleEditingAllowed;
            Builder.Navigator.NetworkSwitchDeviceTitleEdited += Builder.CoordinatorNavigator.Navigator_NetworkSwitchDeviceTitleEdited;
            Builder.Navigator.NetworkSwitchDeviceMoved += Builder.CoordinatorNavigator.Navigator_NetworkSwitchDeviceMoved;
            Builder.Navigator.NetworkSwitchDeviceRearrangingAllowed += Builder.CoordinatorNavigator.Navigator_IsNetworkSwitchDeviceRearrangingAllowed;
            Builder.Navigator.NetworkSwitchDeviceConnect += Builder.CoordinatorNavigator.Navigator_NetworkSwitchDeviceConnect;
            Builder.Navigator.NetworkSwitchDeviceConfigure += Builder.CoordinatorNavigator.Navigator_NetworkSwitchDeviceConfigure;
            Builder.Navigator.NetworkSwitchDeviceShowStatus  += Builder.CoordinatorNavigator.Navigator_NetworkSwitchDeviceShowStatus;
            Builder.Navigator.NetworkSwitchDeviceProperties += Builder.CoordinatorNavigator.Navigator_NetworkSwitchDeviceProperties;
            Builder.Navigator.NetworkSwitchDeviceRunNetworkStatistics += Builder.CoordinatorNavigator.Navigator_NetworkSwitchDeviceRunNetworkStatistics;
            Builder.Navigator.NetworkSwitchDeviceSystemReboot += Builder.CoordinatorNavigator.Navigator_NetworkSwitchDeviceSystemReboot;
            // Port-level commands (add device, statistics, PoE reboot, status refresh) have their
            // own handlers, separate from the device-level ones above.
            Builder.Navigator.NetworkSwitchPortAddDevice += Builder.CoordinatorNavigator.Navigator_NetworkSwitchPortAddDevice;
            Builder.Navigator.NetworkSwitchPortNetStatistics += Builder.CoordinatorNavigator.Navigator_NetworkSwitchPortNetStatistics;
            Builder.Navigator.NetworkSwitchPortPoeReboot += Builder.CoordinatorNavigator.Navigator_NetworkSwitchPortPoeReboot;
            Builder.Navigator.NetworkSwitchRefreshPortsStatus += Builder.CoordinatorNavigator.Navigator_NetworkSwitchRefreshPortsStatus;
            Builder.Navigator.NetworkSwitchShowOnMap += Builder.CoordinatorNavigator.Navigator_NetworkSwitchShowOnMap;

            // VisibleChanged is the standard Control event and fires whenever FormEventCenter's
            // Visible value changes, in either direction, so CoordinatorMain's handler runs on
            // both show and hide.
            Builder.FormEventCenter.VisibleChanged += Builder.CoordinatorMain.FormNotifier_VisibleChanged;
            // Task list commands from FormTasks go to CoordinatorTasks. Cancelling by selection
            // and cancelling by task id are separate events with separate handlers.
            Builder.FormTasks.TasksRemoveAll += Builder.CoordinatorTasks.FormTasks_TasksRemoveAll;
            Builder.FormTasks.TaskEditSchedule += Builder.CoordinatorTasks.FormTasks_TaskEditSchedule;
            Builder.FormTasks.TaskCancel += Builder.CoordinatorTasks.FormTasks_TaskCancel;
            Builder.FormTasks.TaskCancelByTaskId += Builder.CoordinatorTasks.FormTasks_TaskCancelById;
            Builder.FormTasks.TasksExportToFile += Builder.CoordinatorTasks.FormTasks_TasksExportToFile;
            // Double-clicks on the collector panel go to CoordinatorCollector, the same object
            // that also receives CoordinatorHal.VideoStateChanged above.
            Builder.CollectorPanel.CollectorPanelDoubleClicked += Builder.CoordinatorCollector.Collector_MouseDoubleClicked;

            // The DeviceManager. prefix picks that namespace's Builder, not the one the
            // unqualified name resolves to. Its form and coordinator report device additions,
            // updates, password changes and refreshes back into this client's
            // CoordinatorNavigator.
            DeviceManager.Builder.FormMain.DeviceAdded += Builder.CoordinatorNavigator.DeviceManager_DeviceAdded;
            DeviceManager.Builder.CoordinatorDeviceManager.DeviceUpdated += Builder.CoordinatorNavigator.DeviceManager_DeviceUpdate;
            DeviceManager.Builder.CoordinatorDeviceManager.DevicePasswordChanged += Builder.CoordinatorNavigator.DeviceManager_DevicePasswordChanged;
            DeviceManager.Builder.CoordinatorDeviceManager.DeviceRefresh += Builder.CoordinatorNavigator.DeviceManagerRefresh;
            // DeviceManagerTaskCompleted gets two subscribers, CoordinatorTasks first and then
            // CoordinatorNavigator. A plain invocation runs the task-list handler before the
            // Navigator's.
            DeviceManager.Builder.CoordinatorDeviceManager.DeviceManagerTaskCompleted += Builder.CoordinatorTasks.CoordinatorDeviceManager_DeviceManagerTaskCompleted;
            DeviceManager.Builder.CoordinatorDeviceManager.DeviceManagerTaskCompleted += Builder.CoordinatorNavigator.CoordinatorDeviceManager_DeviceManagerTaskCompleted;

            // CoordinatorNetworkDevice reports switch updates and PoE port updates to
            // CoordinatorNavigator, which also handles the switch commands from the tree above.
            Builder.CoordinatorNetworkDevice.DeviceUpdate += Builder.CoordinatorNavigator.Navigator_NetworkSwitchDeviceUpdate;
            Builder.CoordinatorNetworkDevice.DeviceUpdatePoEPorts += Builder.CoordinatorNavigator.Navigator_NetworkSwitchDeviceUpdatePoEPorts;

            // Decoder commands go to CoordinatorNavigator. Two CoordinatorHal decoder
            // configuration events are wired in the middle of this group rather than with the
            // other CoordinatorHal lines, and their handlers, DecoderConfigurationRetrieved and
            // ConfigurationDecoderChanged, also live on CoordinatorNavigator.
            Builder.Navigator.DeviceAddDecodersFromList += Builder.CoordinatorNavigator.Navigator_DecodersAddDecoderFromList;
            Builder.Navigator.DeviceRemoveDecoder += Builder.CoordinatorNavigator.Navigator_DeviceRemoveDecoder;
            Builder.Navigator.DecoderProperties += Builder.CoordinatorNavigator.Navigator_DecoderProperties;
            Builder.Navigator.DecoderNameEditingAllowed += Builder.CoordinatorNavigator.Navigator_IsDecoderNameEditingAllowed;
            Builder.Navigator.DecoderTitleEdited += Builder.CoordinatorNavigator.Navigator_DecoderTitleEdited;
            Builder.Navigator.DecoderSceneActivate += Builder.CoordinatorNavigator.Navigator_DecoderSceneActivate;
            Builder.Navigator.DecoderSceneDelete += Builder.CoordinatorNavigator.Navigator_DecoderSceneDelete;
            Builder.Navigator.DecoderConfigure += Builder.CoordinatorNavigator.Navigator_DecoderConfigure;
            Builder.CoordinatorHal.ConfigurationDecoderRetrieved += Builder.CoordinatorNavigator.DecoderConfigurationRetrieved;
            Builder.Navigator.DecoderSceneTitleEdited += Builder.CoordinatorNavigator.Navigator_DecoderSceneTitleEdited;
            Builder.Navigator.DecoderSceneNameEditingAllowed += Builder.CoordinatorNavigator.Navigator_IsDecoderSceneNameEditingAllowed;
            Builder.CoordinatorHal.ConfigurationDecoderChanged += Builder.CoordinatorNavigator.ConfigurationDecoderChanged;
            Builder.Navigator.DecoderReboot += Builder.CoordinatorNavigator.Navigator_DecoderReboot;
            Builder.Navigator.DecoderConnect += Builder.CoordinatorNavigator.Navigator_DecoderConnect;
            Builder.Navigator.DecoderAddManually += Builder.CoordinatorNavigator.Navigator_DecoderAddManually;
            // SceneAdd and SceneUpdate carry no Decoder prefix in their event names but are
            // handled by the Navigator_DecoderScene* methods.
            Builder.Navigator.SceneAdd += Builder.CoordinatorNavigator.Navigator_DecoderSceneAdd;
            Builder.Navigator.SceneUpdate += Builder.CoordinatorNavigator.Navigator_DecoderSceneUpdate;
            Builder.Navigator.DecoderSceneView += Builder.CoordinatorNavigator.Navigator_DecoderSceneView;

            // Decoder folders follow the same pattern as device folders: add, remove one or many,
            // rename, move, plus RearrangingAllowed and NameEditingAllowed queries, each with one
            // Navigator handler.
            Builder.Navigator.DecodersAddFolder += Builder.CoordinatorNavigator.Navigator_DecodersAddFolder;
            Builder.Navigator.DecoderFolderAddDeviceManually += Builder.CoordinatorNavigator.Navigator_DecoderFolderAddDeviceManually;
            Builder.Navigator.DecoderFolderAddDeviceFromList += Builder.CoordinatorNavigator.Navigator_DecoderFolderAddDeviceFromList;
            Builder.Navigator.DecoderFolderAddFolder += Builder.CoordinatorNavigator.Navigator_DecoderFolderAddFolder;
            Builder.Navigator.DecoderFolderRemove += Builder.CoordinatorNavigator.Navigator_DecoderFolderDeleteFolder;
            Builder.Navigator.DecoderFoldersRemove += Builder.CoordinatorNavigator.Navigator_DecoderFolderDeleteFolders;
            Builder.Navigator.DecoderFolderTitleEdited += Builder.CoordinatorNavigator.Navigator_DecoderFolderTitleEdited;
            Builder.Navigator.DecoderFolderMoved += Builder.CoordinatorNavigator.Navigator_DecoderFolderMoved;
            Builder.Navigator.DecoderFolderRearrangingAllowed += Builder.CoordinatorNavigator.Navigator_IsDecoderFolderRearrangingAllowed;
            Builder.Navigator.DecoderFolderNameEditingAllowed += Builder.CoordinatorNavigator.Navigator_IsDecoderFolderNameEditingAllowed;
            Builder.Navigator.DecoderRearrangingAllowed += Builder.CoordinatorNavigator.Navigator_IsDecoderRearrangingAllowed;
            Builder.Navigator.DecoderMoved += Builder.CoordinatorNavigator.Navigator_DecoderMoved;

            // People-counting views go to CoordinatorNavigator. PeopleCountViewConfigure maps to
            // Navigator_PeopleCountViewUpdate and PeopleCountViewShowMap to
            // Navigator_PeopleCountViewShowinMap.
            Builder.Navigator.PeopleCountingAddView += Builder.CoordinatorNavigator.Navigator_PeopleCountingAdd;
            Builder.Navigator.PeopleCountViewDeleteView += Builder.CoordinatorNavigator.Navigator_PeopleCountViewDelete;
            Builder.Navigator.PeopleCountViewConfigure += Builder.CoordinatorNavigator.Navigator_PeopleCountViewUpdate;
            Builder.Navigator.PeopleCountViewShowMap += Builder.CoordinatorNavigator.Navigator_PeopleCountViewShowinMap;
            Builder.Navigator.PeopleCountViewResetCounter += Builder.CoordinatorNavigator.Navigator_PeopleCountViewResetCounter;
            Builder.Navigator.PeopleCountGroupReport += Builder.CoordinatorNavigator.Navigator_PeopleCountGroupReport;
            Builder.Navigator.PeopleCountRootReport += Builder.CoordinatorNavigator.Navigator_PeopleCountRootReport;
            Builder.Navigator.PeopleCountQrCode += Builder.CoordinatorNavigator.Navigator_PeopleCountQrCode;

            // Rearranging and moving a people-count view are paired, a query and then the move
            // notification, and the folder group below repeats that pattern.
            Builder.Navigator.PeopleCountViewRearrangingAllowed += Builder.CoordinatorNavigator.Navigator_IsPeopleCountViewRearrangingAllowed;
            Builder.Navigator.PeopleCountViewMoved += Builder.CoordinatorNavigator.Navigator_PeopleCountViewMoved;

            Builder.Navigator.PeopleCountViewFolderAddFolder += Builder.CoordinatorNavigator.Navigator_PeopleCountViewFolderAddFolder;
            Builder.Navigator.PeopleCountViewFolderRemove += Builder.CoordinatorNavigator.Navigator_PeopleCountViewFolderDeleteFolder;
            Builder.Navigator.PeopleCountViewFoldersRemove += Builder.CoordinatorNavigator.Navigator_PeopleCountViewFolderDeleteFolders;
            Builder.Navigator.PeopleCountViewFolderTitleEdited += Builder.CoordinatorNavigator.Navigator_PeopleCountViewFolderTitleEdited;
            Builder.Navigator.PeopleCountViewFolderMoved += Builder.CoordinatorNavigator.Navigator_PeopleCountViewFolderMoved;
            Builder.Navigator.PeopleCountViewFolderRearrangingAllowed += Builder.CoordinatorNavigator.Navigator_IsPeopleCountViewFolderRearrangingAllowed;
            Builder.Navigator.PeopleCountViewFolderNameEditingAllowed += Builder.CoordinatorNavigator.Navigator_IsPeopleCountViewFolderNameEditingAllowed;

            // Speaker commands go to CoordinatorNavigator. SpeakerNameEditingAllowed is answered
            // by Navigator_IsSpeakerTitleEditingAllowed, and SpeakerRelayNameEditingAllowed by
            // Navigator_IsSpeakerRelayTitleEditingAllowed.
            Builder.Navigator.SpeakersAddSpeakerManually += Builder.CoordinatorNavigator.Navigator_SpeakersAddManually;
            Builder.Navigator.SpeakersAddSpeakerViaDiscovery += Builder.CoordinatorNavigator.Navigator_SpeakersAddViaDiscovery;
            Builder.Navigator.SpeakersGetRelayOutputs += Builder.CoordinatorNavigator.Navigator_SpeakersGetRelayOutputs;
            Builder.Navigator.SpeakersPlayRelayOutputs += Builder.CoordinatorNavigator.Navigator_SpeakersPlayRelayOutputs;

            Builder.Navigator.SpeakerNameEditingAllowed += Builder.CoordinatorNavigator.Navigator_IsSpeakerTitleEditingAllowed;
            Builder.Navigator.SpeakerTitleEdited += Builder.CoordinatorNavigator.Navigator_SpeakerTitleEdited;
            Builder.Navigator.SpeakerRelayNameEditingAllowed += Builder.CoordinatorNavigator.Navigator_IsSpeakerRelayTitleEditingAllowed;
            Builder.Navigator.SpeakerRelayTitleEdited += Builder.CoordinatorNavigator.Navigator_SpeakerRelayTitleEdited;

            Builder.Navigator.SpeakersDeleteSpeaker += Builder.CoordinatorNavigator.Navigator_SpeakersDeleteSpeaker;
            Builder.Navigator.SpeakerProperties += Builder.CoordinatorNavigator.Navigator_SpeakerProperties;
            // SpeakerPushToTalk starts the Navigator's push-to-talk path. The form's two closing
            // events, wired earlier, return to the same CoordinatorNavigator.
            Builder.Navigator.SpeakerPushToTalk += Builder.CoordinatorNavigator.Navigator_SpeakerPushToTalk;
            Builder.Navigator.SpeakerRearrangingAllowed += Builder.CoordinatorNavigator.Navigator_IsSpeakerRearrangingAllowed;
            Builder.Navigator.SpeakerConfigure += Builder.CoordinatorNavigator.Navigator_SpeakerConfigure;
            Builder.Navigator.SpeakerConnect += Builder.CoordinatorNavigator.Navigator_SpeakerConnect;
            Builder.Navigator.SpeakerMoved += Builder.CoordinatorNavigator.Navigator_SpeakerMoved;
            Builder.Navigator.SpeakerTreeNodeSelected += Builder.CoordinatorNavigator.Navigator_SpeakerNodeSelected;

            // Speaker folders repeat the folder pattern used for devices, maps and decoders, with
            // one CoordinatorNavigator handler per event.
            Builder.Navigator.SpeakerFolderAddFolder += Builder.CoordinatorNavigator.Navigator_SpeakerFolderAddFolder;
            Builder.Navigator.SpeakerFolderRemove += Builder.CoordinatorNavigator.Navigator_SpeakerFolderDeleteFolder;
            Builder.Navigator.SpeakerFoldersRemove += Builder.CoordinatorNavigator.Navigator_SpeakerFolderDeleteFolders;
            Builder.Navigator.SpeakerFolderTitleEditingAllowed += Builder.CoordinatorNavigator.Navigator_IsSpeakerFolderTitleEditingAllowed;
            Builder.Navigator.SpeakerFolderTitleEdited += Builder.CoordinatorNavigator.Navigator_SpeakerFolderTitleEdited;
            Builder.Navigator.SpeakerFolderMoved += Builder.CoordinatorNavigator.Navigator_SpeakerFolderMoved;
            Builder.Navigator.SpeakerFolderRearrangingAllowed += Builder.CoordinatorNavigator.Navigator_IsSpeakerFolderRearrangingAllowed;

            // Parking zone commands go to CoordinatorNavigator. ParkingZoneConfigure maps to
            // Navigator_ParkingZoneViewUpdate and ParkingZoneReportView to
            // Navigator_ParkingZoneReport.
            Builder.Navigator.ParkingZoneAddView += Builder.CoordinatorNavigator.Navigator_ParkingZoneAdd;
            Builder.Navigator.ParkingZoneConfigure += Builder.CoordinatorNavigator.Navigator_ParkingZoneViewUpdate;
            Builder.Navigator.ParkingZoneDeleteView += Builder.CoordinatorNavigator.Navigator_ParkingZoneDelete;
            Builder.Navigator.ParkingZoneMoved += Builder.CoordinatorNavigator.Navigator_ParkingZoneViewMoved;
            Builder.Navigator.ParkingZoneReportView += Builder.CoordinatorNavigator.Navigator_ParkingZoneReport;
            Builder.Navigator.ParkingZoneRearrangingAllowed += Builder.CoordinatorNavigator.Navigator_IsParkingZoneRearrangingAllowed;

            // Parking zone and bookmark changes from CoordinatorDataStore are wired here rather
            // than with the other LastActivity lines. The bookmark handler's name is plural.
            Builder.CoordinatorDataStore.LastActivityChangedParkingZone += Builder.CoordinatorNavigator.CoordinatorDataStore_LastActivityChangedParkingZone;
            Builder.CoordinatorDataStore.LastActivityChangedBookmark += Builder.CoordinatorNavigator.CoordinatorDataStore_LastActivityChangedBookmarks;
            // Aborted face searches from CoordinatorHal go to CoordinatorFaceMatchSearch, the only
            // subscription in this method for that coordinator.
            Builder.CoordinatorHal.FaceSearchResultsAborted += Builder.CoordinatorFaceMatchSearch.FaceSearchResultsAborted;
            // The last subscription sends UltraSyncCertsDataRetrieved to Builder.UltraSyncClient,
            // which is not a coordinator. That member must also exist before Bind runs, or this
            // final line throws after all the others have been attached.
            Builder.CoordinatorHal.UltraSyncCertsDataRetrieved += Builder.UltraSyncClient.UltraSyncCertsDataRetrieved;
        }
    }
}
