/*
 * Handles the navigator tree's actions for logical views, their folders and access-control doors.
 * Each tree callback reads the node's Tag, casts it to the expected type and returns quietly when
 * the cast fails. It then changes Builder.CoordinatorDataStore and the tree, and writes audit
 * entries where views are created or deleted. A group of helper pairs scans every stored logical
 * view for cameras, doors, areas, ports, scenes or speaker outputs that belong to a given device.
 * Items are matched by address, removed, and each affected view is saved and refreshed once.
 * Speaker relay playback reads each speaker's JSON Settings and fires the relays on background
 * workers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Text.Json;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public partial class CoordinatorNavigator
    {
        #region Private

        /// <summary>
        /// Builds candidate titles from the localized default folder name, a space and a counter
        /// starting at 1, and returns the first one the data store does not already hold. For
        /// example, if "&lt;name&gt; 1" and "&lt;name&gt; 2" exist, it returns "&lt;name&gt; 3".
        /// Counters 1 to 9999 are tried, and the exception is thrown only when all of them are
        /// taken.
        /// </summary>
        private string GetNextAvailableLogicalViewFolderTitle()
        {
            for (int titleNumber = 1; titleNumber < 10000; titleNumber++)
            {
                string title = CoordinatorText.GetText(
                    TextId.FormNavigatorLogicalViewFolderNameDefault) + " " + titleNumber;

                if (Builder.CoordinatorDataStore.LogicalViewFolderExist(title) == false)
                {
                    return title;
                }
            }
            throw new Exception("Failed to find available folder name");
        }

        #endregion

        #region Events

        #region LogicalView Publics

        /// <summary>
        /// Creates a logical view from the configuration dialog and does nothing if the dialog is
        /// cancelled or yields no view. The view is stored before its tree node is added, and the
        /// "created" audit entry is written last.
        /// </summary>
        public void Navigator_LogicalViewAdd(TreeNode node)
        {
            using (FormLogicalViewConfiguration dialog = new FormLogicalViewConfiguration())
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                LogicalView logicalView = dialog.LogicalView;
                if (logicalView == null)
                {
                    return;
                }
                // When the clicked node is not a folder, the cast yields null and the view's
                // Parent is left as the dialog set it.
                LogicalViewFolder viewFolder = node.Tag as LogicalViewFolder;
                if (viewFolder != null)
                {
                    logicalView.Parent = viewFolder;
                }
                Builder.CoordinatorDataStore.LogicalViewAdd(logicalView);
                _navigator.LogicalViewAdd(logicalView, node);
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.LogicalView, logicalView.Title,
                    CoordinatorText.GetText(TextId.AuditLogicalViewCreated));
            }
        }

        /// <summary>
        /// Confirms before the tag is checked, so the question appears even when the node turns out
        /// not to be a folder. Audit entries are written before the folder is deleted, because
        /// HandleLogicalViewFolderClose asks the store which views the folder holds.
        /// </summary>
        public void Navigator_LogicalViewFolderDelete(TreeNode node)
        {
            if (MessageBox.Show(CoordinatorText.GetText(TextId.FormMainMessageLogicalViewDelete),
                CoordinatorText.GetText(TextId.FormMainMessageLogicalViewDeleteCaption), MessageBoxButtons.YesNo) !=
                DialogResult.Yes)
            {
                return;
            }
            
            LogicalViewFolder viewFolder = node.Tag as LogicalViewFolder;

            if (viewFolder == null)
            {
                return;
            }
            
            HandleLogicalViewFolderClose(viewFolder);
            Builder.CoordinatorDataStore.LogicalViewFolderDelete(viewFolder);
            _navigator.LogicalViewFolderDelete(node);
        }

        /// <summary>
        /// Only writes one "deleted" audit entry for each view the store reports inside the folder.
        /// It does not close cameras or delete the views itself.
        /// </summary>
        private void HandleLogicalViewFolderClose(LogicalViewFolder folder)
        {
            foreach (var logicalView in Builder.CoordinatorDataStore.LogicalViewsGetInFolder(folder))
            {
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.LogicalView, logicalView.Title,
                    CoordinatorText.GetText(TextId.AuditLogicalViewDeleted));
            }
        }

        /// <summary>
        /// One confirmation covers the whole selection. Each node then follows the same audit,
        /// store-delete and tree-delete order as the single-folder case, and nodes whose tag is not
        /// a folder are skipped.
        /// </summary>
        public void Navigator_LogicalViewFoldersDelete(List<TreeNode> nodes)
        {
            if (MessageBox.Show(CoordinatorText.GetText(TextId.FormMainMessageLogicalViewDelete),
                CoordinatorText.GetText(TextId.FormMainMessageLogicalViewDeleteCaption), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Enumerating a copy of the list means that changes to the passed list during the loop
            // cannot break the foreach.
            foreach (var node in nodes.ToArray())
            {
                LogicalViewFolder viewFolder = node.Tag as LogicalViewFolder;

                if (viewFolder != null)
                {
                    HandleLogicalViewFolderClose(viewFolder);
                    Builder.CoordinatorDataStore.LogicalViewFolderDelete(viewFolder);
                    _navigator.LogicalViewFolderDelete(node);
                }
            }
        }

        /// <summary>
        /// Reopens the configuration dialog on the existing view. Unlike the add path, the tree is
        /// refreshed before the store is updated, and no audit entry is written. An OK result that
        /// carries no view is logged as an error rather than shown to the user.
        /// </summary>
        public void Navigator_LogicalViewUpdate(TreeNode node)
        {
            LogicalView logicalView = node.Tag as LogicalView;
            if (logicalView == null)
            {
                return;
            }
            using (FormLogicalViewConfiguration form = new FormLogicalViewConfiguration())
            {
                form.LogicalView = logicalView;
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                logicalView = form.LogicalView;
                if (logicalView == null)
                {
                    CoordinatorLogging.LogError(new Exception("Failed to open logicalview form."));
                    return;
                }
                Navigator.LogicalViewUpdate(logicalView);
                Builder.CoordinatorDataStore.LogicalViewUpdate(logicalView);
            }
        }

        /// <summary>
        /// Groups relays by speaker: each output in the view whose Device is a Speaker with
        /// Settings is matched by AlarmType against the speaker's own JSON-configured outputs. The
        /// speaker-side entry, not the view's, is queued. For example, view outputs Fire and
        /// Intrusion on speaker S give S -&gt; [S's Fire entry, S's Intrusion entry], in the view's
        /// order. Outputs with no matching AlarmType in Settings are skipped.
        /// </summary>
        public void Navigator_LogicalViewPlayRelays(TreeNode node)
        {
            LogicalView logicalView = node.Tag as LogicalView;

            var speakerRelays = new Dictionary<Speaker, List<DigitalOutput>>();

            if (logicalView == null)
            {
                return;
            }
            
            try
            {           
                foreach (DigitalOutput digOutput in logicalView.SpeakerDigitalOutputList)
                {
                    Speaker speaker = digOutput.Device as Speaker;
                    if (speaker != null && speaker.Settings != null)
                    {
                        // Settings are parsed again for every output, even when several outputs
                        // share a speaker. A Settings value of JSON null yields a null list, so
                        // the Find below throws and the outer catch logs it.
                        List<DigitalOutput> digitalOutputList =
                            (List<DigitalOutput>)(JsonSerializer.Deserialize(speaker.Settings,
                                typeof(List<DigitalOutput>)));
                        var digitalOutputFromSpeaker = digitalOutputList.Find(x => x.AlarmType == digOutput.AlarmType);

                        if (digitalOutputFromSpeaker != null)
                        {
                            if (speakerRelays.ContainsKey(speaker))
                                speakerRelays[speaker].Add(digitalOutputFromSpeaker);
                            else
                            {
                                var digitalOutputSettings = new List<DigitalOutput>();
                                digitalOutputSettings.Add(digitalOutputFromSpeaker);
                                speakerRelays.Add(speaker, digitalOutputSettings);
                            }
                        }
                    }
                }

                // One worker per speaker lets different speakers run at the same time, while each
                // speaker's relays fire in sequence inside its worker. Exceptions thrown inside
                // the worker occur on its own thread and are not caught by this try block.
                foreach (KeyValuePair<Speaker, List<DigitalOutput>> key in speakerRelays)
                {
                    // DoWork unpacks this list by position, so the speaker must stay at index 0
                    // and its relay list at index 1.
                    var argsToBackgroundAlarmWorkerList = new List<Object> {key.Key, key.Value};
                    // Disposing the worker when the using block ends does not cancel the work that
                    // RunWorkerAsync has already started.
                    using (BackgroundWorker backgroundWorker = new BackgroundWorker())
                    {
                        backgroundWorker.DoWork += RunSpeakerRelays_DoWork;
                        backgroundWorker.RunWorkerAsync(argsToBackgroundAlarmWorkerList);
                    }
                }
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.CoordinatorNavigatorRelays), ex);
            }
        }

        /// <summary>
        /// Runs on a worker thread, so Thread.Sleep blocks only that thread. Relays are triggered
        /// in list order through the HAL, and the wait between them uses the delay of the relay
        /// just fired. For example, two relays with intervals 5 and 3 are triggered, then 5 seconds
        /// pass, then the second is triggered, and the method returns without using the 3.
        /// </summary>
        private void RunSpeakerRelays_DoWork(object sender, DoWorkEventArgs e)
        {
            var argsList = e.Argument as List<Object>;
            if (argsList.Count < 2) return; 

            Speaker speaker = argsList[0] as Speaker;
            var relayDetails = argsList[1] as List<DigitalOutput>;

            if (speaker == null || relayDetails == null)
                return; 

            for (int i = 0; i < relayDetails.Count; i++)
            {
                var relay = relayDetails[i];
                Builder.CoordinatorHal.TriggerDigitalOutput(speaker, relay);
                // Leaving before the sleep means the last relay's reset interval never delays the
                // worker's completion.
                if (i == relayDetails.Count - 1)
                    break;

                Thread.Sleep(relay.ResetIntervalInSec*1000);
            }
        }

        /// <summary>
        /// Adds a Yes/No confirmation in front of LogicalViewDelete, which performs the actual
        /// removal.
        /// </summary>
        public void Navigator_LogicalViewDelete(TreeNode node)
        {
            if (MessageBox.Show(CoordinatorText.GetText(TextId.FormNavigatorLogicalViewDeleteMessage),
                CoordinatorText.GetText(TextId.AuditLogicalViewDeleted), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            LogicalViewDelete(node);
        }

        /// <summary>
        /// Performs the deletion without asking, for callers that have already confirmed. The
        /// node's tag must be a LogicalView, because it is used without a null check. Its cameras
        /// are closed in the viewer first, then the view is removed from the store and the tree,
        /// and the audit entry is written last.
        /// </summary>
        public void LogicalViewDelete(TreeNode node)
        {
            LogicalView logicalView = node.Tag as LogicalView;
            foreach (var camera in logicalView.CameraList)
            {
                Builder.CoordinatorViewer.CameraClose(camera);
            }
            Builder.CoordinatorDataStore.LogicalViewDelete(logicalView);
            _navigator.LogicalViewDelete(node);
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.LogicalView, logicalView.Title,
                CoordinatorText.GetText(TextId.AuditLogicalViewDeleted));
        }

        /// <summary>
        /// Returns the text the tree node should show: an empty string for non-folder nodes, the
        /// old title when nothing changed, otherwise the new title. A rename that differs only in
        /// letter case, such as "Lobby" to "LOBBY", is not saved and returns "Lobby". If the store
        /// rejects a duplicate title, the object's title is put back and the old title is returned
        /// after a message.
        /// </summary>
        public string Navigator_LogicalViewFolderTitleEdited(TreeNode node, string newTitle)
        {
            LogicalViewFolder viewFolder = node.Tag as LogicalViewFolder;
            if (viewFolder == null)
            {
                return string.Empty;
            }
            string oldTitle = viewFolder.Title;

            viewFolder.Title = NodeTextEdited(treeNodeAccessControlPanels, oldTitle, newTitle, 50);

            if (oldTitle.Equals(viewFolder.Title, StringComparison.InvariantCultureIgnoreCase))
            {
                return oldTitle;
            }

            try
            {
                Builder.CoordinatorDataStore.LogicalViewFolderUpdate(viewFolder);
            }
            catch (DuplicateTitleException)
            {
                viewFolder.Title = oldTitle;
                string questionCaption = CoordinatorText.GetText(
                    TextId.FormMainMessageDuplicatedTitleCaption);
                MessageBox.Show(
                    CoordinatorText.GetText(TextId.FormMainMessageDuplicatedTitle), questionCaption);
            }
            return viewFolder.Title;
        }

        /// <summary>
        /// Only saves the folder object as passed, so whatever change the move made must already be
        /// on the object.
        /// </summary>
        public void Navigator_LogicalViewFolderMoved(TreeNode node, LogicalViewFolder viewFolder)
        {
            Builder.CoordinatorDataStore.LogicalViewFolderUpdate(viewFolder);
        }
        /// <summary>
        /// Saves the moved view as passed, so its changed placement must already be set on the
        /// object.
        /// </summary>
        public void Navigator_LogicalViewMoved(TreeNode node, LogicalView view)
        {
            Builder.CoordinatorDataStore.LogicalViewUpdate(view);
        }

        /// <summary>
        /// Cameras are collected first and removed afterwards, because removing items from
        /// CameraList while a foreach enumerates it would throw InvalidOperationException. Each
        /// affected view is saved and refreshed once, however many cameras it lost.
        /// </summary>
        public void LogicalViewDeleteDevice(Device device)
        {
            Dictionary<LogicalView, List<Camera>> logicalViewDeviceCamsToDelete = LogicalViewCamerasInDevice(device);

            if (logicalViewDeviceCamsToDelete.Count == 0)
            {
                return;
            }

            foreach (var logicalView in logicalViewDeviceCamsToDelete.Keys)
            {
                foreach (var cam in logicalViewDeviceCamsToDelete[logicalView])
                {
                    logicalView.CameraList.Remove(cam);
                }
                Builder.CoordinatorDataStore.LogicalViewUpdate(logicalView);
                Navigator.LogicalViewUpdate(logicalView);
            }
        }

        /// <summary>
        /// Maps each stored view to the cameras whose Device.Address equals the given device's.
        /// Views with no such camera are left out, so an empty result means no view is touched.
        /// </summary>
        private Dictionary<LogicalView, List<Camera>> LogicalViewCamerasInDevice(Device device)
        {
            Dictionary<LogicalView, List<Camera>> logicalViewDeviceCamsToDelete = new Dictionary<LogicalView, List<Camera>>();

            foreach (var logicalView in Builder.CoordinatorDataStore.LogicalViews)
            {
                List<Camera> cameraList = new List<Camera>();
                foreach (var cam in logicalView.CameraList)
                {
                    if (cam.Device.Address == device.Address)
                    {
                        cameraList.Add(cam);
                    }
                }

                if (cameraList.Count > 0)
                {
                    logicalViewDeviceCamsToDelete.Add(logicalView,cameraList);
                }
            }

            return logicalViewDeviceCamsToDelete;
        }

        /// <summary>
        /// A camera matches only when both Id and Address are equal. The break after Remove is
        /// required because CameraList is being enumerated and its next step would throw after the
        /// change. As a result, at most one matching entry is removed from each view.
        /// </summary>
        public void LogicalViewDeleteCamera(Camera camera)
        {
            foreach (var logicalView in Builder.CoordinatorDataStore.LogicalViews)
            {
                foreach (var cam in logicalView.CameraList)
                {
                    if (cam.Id == camera.Id && cam.Address == camera.Address)
                    {
                        logicalView.CameraList.Remove(cam);
                        Builder.CoordinatorDataStore.LogicalViewUpdate(logicalView);
                        Navigator.LogicalViewUpdate(logicalView);
                        break;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Passes the expand flag straight to the tree's license refresh.
        /// </summary>
        public void LogicalViewRefreshLicenseStatus(bool expand)
        {
            _navigator.LogicalViewLicenseRefresh(expand);
        }

        /// <summary>
        /// Closes every camera of the view in the viewer after a confirmation. The view, its camera
        /// list and the store are left unchanged.
        /// </summary>
        public void Navigator_LogicalViewCloseAllVideoTiles(TreeNode node)
        {
            if (MessageBox.Show(CoordinatorText.GetText(TextId.FormNavigatorLogicalViewCloseAllLiveMessage), string.Empty,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            var logicalView = (node.Tag as LogicalView);
            foreach (var camera in logicalView.CameraList)
            {
                Builder.CoordinatorViewer.CameraClose(camera);
            }
        }

        #region AccessPanel Publics

        /// <summary>
        /// Follows the same collect-then-remove pattern as LogicalViewDeleteDevice, but removes
        /// doors from DoorList.
        /// </summary>
        public void LogicalViewDeleteAccessPanel(AccessControlPanel panel)
        {
            Dictionary<LogicalView, List<AccessControlDoor>> logicalViewDeviceDoorsToDelete = LogicalViewDoorsInPanel(panel);

            if (logicalViewDeviceDoorsToDelete.Count == 0)
            {
                return;
            }

            foreach (var logicalView in logicalViewDeviceDoorsToDelete.Keys)
            {
                foreach (var cam in logicalViewDeviceDoorsToDelete[logicalView])
                {
                    logicalView.DoorList.Remove(cam);
                }
                Builder.CoordinatorDataStore.LogicalViewUpdate(logicalView);
                Navigator.LogicalViewUpdate(logicalView);
            }
        }

        /// <summary>
        /// Matches doors by their panel's Address against the given panel's Address.
        /// </summary>
        private Dictionary<LogicalView, List<AccessControlDoor>> LogicalViewDoorsInPanel(AccessControlPanel panel)
        {
            Dictionary<LogicalView, List<AccessControlDoor>> logicalViewDeviceCamsToDelete =
                new Dictionary<LogicalView, List<AccessControlDoor>>();

            foreach (var logicalView in Builder.CoordinatorDataStore.LogicalViews)
            {
                List<AccessControlDoor> doorList = new List<AccessControlDoor>();
                foreach (var door in logicalView.DoorList)
                {
                    if (door.Panel.Address == panel.Address)
                    {
                        doorList.Add(door);
                    }
                }

                if (doorList.Count > 0)
                {
                    logicalViewDeviceCamsToDelete.Add(logicalView, doorList);
                }
            }

            return logicalViewDeviceCamsToDelete;
        }

        #endregion

        #region IntrusionZones Publics

        /// <summary>
        /// Removes intrusion areas with the same collect-then-remove, save-once-per-view pattern.
        /// </summary>
        public void LogicalViewDeleteIntrusionPanel(IntrusionPanel panel)
        {
            Dictionary<LogicalView, List<IntrusionArea>> logicalViewAreasToDelete = LogicalViewAreasInPanel(panel);

            if (logicalViewAreasToDelete.Count == 0)
            {
                return;
            }

            foreach (var logicalView in logicalViewAreasToDelete.Keys)
            {
                foreach (var area in logicalViewAreasToDelete[logicalView])
                {
                    logicalView.AreaList.Remove(area);
                }
                Builder.CoordinatorDataStore.LogicalViewUpdate(logicalView);
                Navigator.LogicalViewUpdate(logicalView);
            }
        }

        /// <summary>
        /// Intrusion areas are matched by their panel's IPAddress rather than by Address.
        /// </summary>
        private Dictionary<LogicalView, List<IntrusionArea>> LogicalViewAreasInPanel(IntrusionPanel panel)
        {
            Dictionary<LogicalView, List<IntrusionArea>> logicalViewAreasToDelete =
                new Dictionary<LogicalView, List<IntrusionArea>>();

            foreach (var logicalView in Builder.CoordinatorDataStore.LogicalViews)
            {
                List<IntrusionArea> areaList = new List<IntrusionArea>();
                foreach (var area in logicalView.AreaList)
                {
                    if (area.Panel.IPAddress == panel.IPAddress)
                    {
                        areaList.Add(area);
                    }
                }

                if (areaList.Count > 0)
                {
                    logicalViewAreasToDelete.Add(logicalView, areaList);
                }
            }

            return logicalViewAreasToDelete;
        }

        #endregion

        #region NetworkSwitch Publics

        /// <summary>
        /// Removes switch ports from views that reference the given switch, saving and refreshing
        /// each affected view once.
        /// </summary>
        public void LogicalViewDeleteNetworkSwitch(NetworkSwitchDevice device)
        {
            Dictionary<LogicalView, List<NetworkSwitchPort>> logicalViewNetworkPortsToDelete = LogicalViewNetworkPortsInPanel(device);

            if (logicalViewNetworkPortsToDelete.Count == 0)
            {
                return;
            }

            foreach (var logicalView in logicalViewNetworkPortsToDelete.Keys)
            {
                foreach (var networkPort in logicalViewNetworkPortsToDelete[logicalView])
                {
                    logicalView.NetworkSwitchPortList.Remove(networkPort);
                }
                Builder.CoordinatorDataStore.LogicalViewUpdate(logicalView);
                Navigator.LogicalViewUpdate(logicalView);
            }
        }

        /// <summary>
        /// Ports are matched through their Parent's IPAddress against the switch's IPAddress.
        /// </summary>
        private Dictionary<LogicalView, List<NetworkSwitchPort>> LogicalViewNetworkPortsInPanel(NetworkSwitchDevice device)
        {
            Dictionary<LogicalView, List<NetworkSwitchPort>> logicalViewNetworkPortsToDelete =
                new Dictionary<LogicalView, List<NetworkSwitchPort>>();

            foreach (var logicalView in Builder.CoordinatorDataStore.LogicalViews)
            {
                List<NetworkSwitchPort> portList = new List<NetworkSwitchPort>();
                foreach (var networkPort in logicalView.NetworkSwitchPortList)
                {
                    if (networkPort.Parent.IPAddress == device.IPAddress)
                    {
                        portList.Add(networkPort);
                    }
                }

                if (portList.Count > 0)
                {
                    logicalViewNetworkPortsToDelete.Add(logicalView, portList);
                }
            }

            return logicalViewNetworkPortsToDelete;
        }

        #endregion

        #region Barco Publics

        /// <summary>
        /// Removes every scene view belonging to the decoder from each logical view that holds one.
        /// </summary>
        public void LogicalViewDeleteDecoder(Device device)
        {
            Dictionary<LogicalView, List<SceneView>> logicalViewSceneViewsToDelete = LogicalViewScenesInDecoder(device);

            if (logicalViewSceneViewsToDelete.Count == 0)
            {
                return;
            }

            foreach (var logicalView in logicalViewSceneViewsToDelete.Keys)
            {
                foreach (var sceneView in logicalViewSceneViewsToDelete[logicalView])
                {
                    logicalView.SceneViewList.Remove(sceneView);
                }
                Builder.CoordinatorDataStore.LogicalViewUpdate(logicalView);
                Navigator.LogicalViewUpdate(logicalView);
            }
        }

        /// <summary>
        /// Removal is safe inside this loop because it enumerates the collected list, not
        /// SceneViewList itself. Every view with any scene on the decoder is saved and refreshed,
        /// even when none of its scenes has the requested Id. For example, a view holding scenes 4
        /// and 7 of the decoder loses only 7 when sceneDelete.Id is 7, and a view holding only
        /// scene 4 is still saved unchanged.
        /// </summary>
        public void LogicalViewDeleteDecoderScene(Device device, SceneView sceneDelete)
        {
            Dictionary<LogicalView, List<SceneView>> logicalViewSceneViewsToDelete =  LogicalViewScenesInDecoder(device);

            if (logicalViewSceneViewsToDelete.Count == 0)
            {
                return;
            }

            foreach (var logicalView in logicalViewSceneViewsToDelete.Keys)
            {
                foreach (var sceneView in logicalViewSceneViewsToDelete[logicalView])
                {
                    if (sceneDelete.Id == sceneView.Id)
                    {
                        logicalView.SceneViewList.Remove(sceneView);
                    }
                }
                Builder.CoordinatorDataStore.LogicalViewUpdate(logicalView);
                Navigator.LogicalViewUpdate(logicalView);
            }
        }

        /// <summary>
        /// Expects each scene's Parent to be a Device and compares its Address with the decoder's
        /// Address.
        /// </summary>
        private Dictionary<LogicalView, List<SceneView>> LogicalViewScenesInDecoder(Device device)
        {
            Dictionary<LogicalView, List<SceneView>> logicalViewSceneViewsToDelete =
                new Dictionary<LogicalView, List<SceneView>>();

            foreach (var logicalView in Builder.CoordinatorDataStore.LogicalViews)
            {
                List<SceneView> sceneList = new List<SceneView>();
                foreach (var scene in logicalView.SceneViewList)
                {
                    if ((scene.Parent as Device).Address == device.Address)
                    {
                        sceneList.Add(scene);
                    }
                }

                if (sceneList.Count > 0)
                {
                    logicalViewSceneViewsToDelete.Add(logicalView, sceneList);
                }
            }

            return logicalViewSceneViewsToDelete;
        }

        #endregion

        #region Speaker Publics

        /// <summary>
        /// Removes the speaker's digital outputs from each logical view that references the
        /// speaker, then saves and refreshes those views.
        /// </summary>
        public void LogicalViewDeleteSpeaker(Device device)
        {
            Dictionary<LogicalView, List<DigitalOutput>> logicalViewSpeakers = LogicalViewDigitalOutputsInSpeaker(device);

            if (logicalViewSpeakers.Count == 0)
            {
                return;
            }

            foreach (var logicalView in logicalViewSpeakers.Keys)
            {
                foreach (var digitalOutput in logicalViewSpeakers[logicalView])
                {
                    logicalView.SpeakerDigitalOutputList.Remove(digitalOutput);
                }
                Builder.CoordinatorDataStore.LogicalViewUpdate(logicalView);
                Navigator.LogicalViewUpdate(logicalView);
            }
        }

        /// <summary>
        /// Changes no list. It saves and refreshes each view that holds an output with the same
        /// Number on a device with the same Address. The break means a view is saved only once,
        /// even if it holds several matching entries.
        /// </summary>
        public void LogicalViewUpdateSpeaker(DigitalOutput digitalOutput)
        {
            Dictionary<LogicalView, List<DigitalOutput>> logicalViewDigitalOutputs = LogicalViewDigitalOutputsInSpeaker(digitalOutput.Device);

            if (logicalViewDigitalOutputs.Count == 0)
            {
                return;
            }

            foreach (var logicalView in logicalViewDigitalOutputs.Keys)
            {
                foreach (var digOuput in logicalViewDigitalOutputs[logicalView])
                {
                    if (digOuput.Number == digitalOutput.Number &&
                        digOuput.Device.Address == digitalOutput.Device.Address)
                    {
                        Builder.CoordinatorDataStore.LogicalViewUpdate(logicalView);
                        Navigator.LogicalViewUpdate(logicalView);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Matches outputs by their Device.Address against the given device's Address. The
        /// LogicalViewUpdateSpeaker path relies on this to narrow views down before comparing
        /// output numbers.
        /// </summary>
        private Dictionary<LogicalView, List<DigitalOutput>> LogicalViewDigitalOutputsInSpeaker(Device device)
        {
            Dictionary<LogicalView, List<DigitalOutput>> logicalViewDigitalOutputsToDelete =
                new Dictionary<LogicalView, List<DigitalOutput>>();

            foreach (var logicalView in Builder.CoordinatorDataStore.LogicalViews)
            {
                List<DigitalOutput> digitalOutputList = new List<DigitalOutput>();
                foreach (var digitalOutput in logicalView.SpeakerDigitalOutputList)
                {
                    if (digitalOutput.Device.Address == device.Address)
                    {
                        digitalOutputList.Add(digitalOutput);
                    }
                }

                if (digitalOutputList.Count > 0)
                {
                    logicalViewDigitalOutputsToDelete.Add(logicalView, digitalOutputList);
                }
            }

            return logicalViewDigitalOutputsToDelete;
        }


        #endregion

        #region AccessControl panel area
        /// <summary>
        /// Ignores a null node or a non-door tag. Otherwise it asks the viewer to move to the next
        /// available tab before the door's maps are added.
        /// </summary>
        public void Navigator_AccessControlDoorDoubleClicked(TreeNode node)
        {
            if (node == null)
            {
                return;
            }

            var door = node.Tag as AccessControlDoor;
            if (door == null)
            {
                return;
            }

            Builder.CoordinatorViewer.SwitchToNextAvailableTab();
                OpenMap(door);
        }

        /// <summary>
        /// The wait cursor is set and DoEvents is run so the cursor change is painted before the
        /// map lookup starts. Maps are added in the order GetMapsContainingDto returns them. The
        /// first map the user cannot access ends the whole method, so later maps are not added even
        /// if they are accessible. For example, with M1 accessible, M2 not and M3 accessible, only
        /// M1 opens.
        /// </summary>
        private void OpenMap(AccessControlDoor door)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Application.DoEvents();

                foreach (
                    var map in
                        Builder.CoordinatorMap.GetMapsContainingDto(door))
                {
                    if (!Builder.CoordinatorNavigator.IsMapAccessibleToUser(map))
                    {
                        return;
                    }

                    Builder.CoordinatorViewer.MapAdd(map);
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(string.Format("Link Door to Map error: {0}", ex.Message));
            }
        }

        #region OpenAccessControlPanelWindow

        #region Door commands

        /// <summary>
        /// Every door command follows this shape: a non-door tag is ignored, and any exception from
        /// the access-control call is logged and shown in a message box titled with the
        /// panel-properties text.
        /// </summary>
        public void Navigator_AccessControlDoorOpen(TreeNode node)
        {
            try
            {
                var door = node.Tag as AccessControlDoor;
                if (door == null)
                {
                    return;
                }
                Builder.CoordinatorAccessControl.DoorOpen(door);
            }
            catch (Exception e)
            {
                CoordinatorLogging.LogError(e);
                MessageBox.Show(e.Message, CoordinatorText.GetText(TextId.AccessControlPanelPropertiesWindowTitle));
            }
        }

        /// <summary>
        /// Same handling as DoorOpen, but it sends the unlock command.
        /// </summary>
        public void Navigator_AccessControlDoorUnlock(TreeNode node)
        {
            try
            {
                var door = node.Tag as AccessControlDoor;
                if (door == null)
                {
                    return;
                }
                Builder.CoordinatorAccessControl.DoorUnlock(door);
            }
            catch (Exception e)
            {

                CoordinatorLogging.LogError(e);
                MessageBox.Show(e.Message, CoordinatorText.GetText(TextId.AccessControlPanelPropertiesWindowTitle));
            }
        }

        /// <summary>
        /// Same handling as DoorOpen, but it sends the reinstate command.
        /// </summary>
        public void Navigator_AccessControlDoorReinstate(TreeNode node)
        {
            try
            {
                var door = node.Tag as AccessControlDoor;
                if (door == null)
                {
                    return;
                }
                Builder.CoordinatorAccessControl.DoorReinstate(door);
            }
            catch (Exception e)
            {

                CoordinatorLogging.LogError(e);
                MessageBox.Show(e.Message, CoordinatorText.GetText(TextId.AccessControlPanelPropertiesWindowTitle));
            }
        }

        /// <summary>
        /// Same handling as DoorOpen, but it sends the lock-out command.
        /// </summary>
        public void Navigator_AccessControlDoorLockOut(TreeNode node)
        {
            try
            {
                var door = node.Tag as AccessControlDoor;
                if (door == null)
                {
                    return;
                }
                Builder.CoordinatorAccessControl.DoorLockOut(door);
            }
            catch (Exception e)
            {

                CoordinatorLogging.LogError(e);
                MessageBox.Show(e.Message, CoordinatorText.GetText(TextId.AccessControlPanelPropertiesWindowTitle));
            }
        }

        /// <summary>
        /// Same handling as DoorOpen, but it sends the secure command.
        /// </summary>
        public void Navigator_AccessControlDoorSecure(TreeNode node)
        {
            try
            {
                var door = node.Tag as AccessControlDoor;
                if (door == null)
                {
                    return;
                }
                Builder.CoordinatorAccessControl.DoorSecure(door);
            }
            catch (Exception e)
            {

                CoordinatorLogging.LogError(e);
                MessageBox.Show(e.Message, CoordinatorText.GetText(TextId.AccessControlPanelPropertiesWindowTitle));
            }
        }
        #endregion

        /// <summary>
        /// Shows the door's recent activity in a modal dialog, which is disposed when it closes.
        /// Nodes whose tag is not a door are ignored.
        /// </summary>
        public void Navigator_AccessControlDoorShowRecentActivities(TreeNode node)
        {
            var door = node.Tag as AccessControlDoor;
            if (door == null)
            {
                return;
            }

            using (var form = new FormRecentActivity(door))
            {
                form.ShowDialog();
            }
        }
        #endregion
        #endregion

        #endregion
    }
}
