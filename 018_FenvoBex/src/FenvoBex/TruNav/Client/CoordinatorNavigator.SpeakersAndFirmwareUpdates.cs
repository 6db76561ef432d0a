/*
 * Manages the speaker and people-counting branches of the navigator tree, push-to-talk audio
 * sessions for speakers, and the firmware update workflow for stored devices. Tree events arrive
 * through the Navigator_ handlers; each applies permission checks, edits the Speaker or folder
 * objects, saves them through Builder.CoordinatorDataStore, and then refreshes the tree, map and
 * logical view. Push-to-talk keeps its active devices in the shared Builder.FormSpeakerPushToTalk
 * window, and the HAL reports back through CoordinatorHal_AudioOutputEnable whether that window
 * gets a device. Firmware updates run as a chain of dialogs: prompt, download, upload.
 * QueueDownload fills tasksList, which the upload step consumes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;
using EvsaNia;
using System.IO;
using System.Text.Json;

namespace FenvoBex.TruNav.Client
{
    public partial class CoordinatorNavigator
    {
        public void Navigator_SpeakerMoved(TreeNode node, Speaker speaker)
        {
            Builder.CoordinatorDataStore.SpeakerUpdate(speaker);
        }

        /// <summary>
        /// Runs after a ping round and acts only on speakers whose tree icon no longer matches the
        /// icon computed for their current state, so a speaker that stays connected or stays
        /// disconnected is left alone. A speaker that has come up is reconnected and redrawn. A
        /// speaker that has dropped loses its child nodes, its digital outputs and its settings
        /// string, so nothing stale stays visible.
        /// </summary>
        public void CoordinatorServer_SpeakerPingResponseReceived()
        {
            foreach (Speaker s in Builder.CoordinatorDataStore.Speakers)
            {
                // Speakers in the store that the tree does not show, for example ones filtered out
                // by access checks, are skipped.
                if (_navigator.ContainsSpeaker(s))
                {
                    TreeNode node = _navigator.SpeakerNodeFind(s);
                    if (node != null)
                    {
                        int ImageIndex = _navigator.SpeakerImageIndexGet(s);
                        if (node.ImageIndex != ImageIndex)
                        {
                            if (s.IsConnected)
                            {
                                Builder.CoordinatorNavigator.SpeakerConnect(s);

                                Navigator.SpeakerUpdate(s);
                            }
                            else
                            {
                                node.Nodes.Clear();
                                s.DigitalOutputs.Clear();
                                s.Settings = string.Empty;
                                _navigator.SpeakerUpdate(s);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the speaker branch from scratch: a root node first, then the top-level folders,
        /// then the speakers that sit in no folder, and finally the root is expanded.
        /// </summary>
        public void PopulateSpeakers()
        {
            treeNodeSpeakers = Navigator.SpeakersNodeAdd();
            SpeakerFoldersAdd((TreeNode)null);
            SpeakersAdd(null);
            treeNodeSpeakers.Expand();
        }

        /// <summary>
        /// Adds the speakers of one folder under parentNode. A null parent or the speakers root
        /// node both mean root level, so folder stays null and the store returns speakers that are
        /// in no folder.
        /// </summary>
        private void SpeakersAdd(TreeNode parentNode)
        {
            // BeginUpdate and EndUpdate bracket the loop so the tree repaints once rather than
            // once per added speaker.
            _navigator.TreeView.BeginUpdate();

            SpeakerFolder folder = null;
            if (parentNode != null && parentNode != _navigator.TreeNodeSpeakers)
            {
                folder = parentNode.Tag as SpeakerFolder;
            }

            foreach (Speaker speaker in Builder.CoordinatorDataStore.SpeakersGetInFolder(folder))
            {
                if (IsSpeakerAccessibleToUser(speaker))
                {
                    SpeakerAdd(speaker, parentNode);
                }
            }

            _navigator.TreeView.EndUpdate();
        }

        private void SpeakerAdd(Speaker speaker, TreeNode parentNode)
        {
            // A speaker with a negative Id appears only to users who hold the add/edit/delete IP
            // speaker permission.
            if (speaker.Id < 0 && !UserHasPermission(PermissionCodeEnum.AddEditDeleteIpSpeaker))
            {
                return;
            }
            // The access check runs again here, so this method filters on its own no matter which
            // path calls it.
            if (!IsSpeakerAccessibleToUser(speaker))
            {
                return;
            }

            SpeakerAddDo(speaker, parentNode);
        }

        private TreeNode SpeakerAddDo(Speaker speaker, TreeNode parentNode)
        {
            return _navigator.SpeakerAdd(parentNode, speaker, false);
        }

        public void Navigator_SpeakersAddManually(TreeNode parentNode)
        {
            AddSpeakerManually(parentNode);
        }

        public void Navigator_SpeakersAddViaDiscovery(TreeNode parentNode)
        {
            AddIpSpeakersAddSpeakerViaDiscovery(parentNode);
        }

        public void Navigator_SpeakersGetRelayOutputs(TreeNode parentNode)
        {
            SpeakerGetRelayOutputs(parentNode);
        }

        public bool Navigator_IsSpeakerNameEditingAllowed(TreeNode node, Speaker speaker)
        {
            if (speaker == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the text the tree node should show after a rename. When the name is rejected
        /// this is the unchanged title, so the label reverts.
        /// </summary>
        public string Navigator_SpeakerTitleEdited(TreeNode node, Speaker speaker, string newName)
        {
            string titleBefore;

            // An existing title is rejected before anything changes. The DuplicateTitleException
            // handler below covers a clash that the store detects only at save time.
            if (Builder.CoordinatorDataStore.SpeakerTitleExists(newName))
            {
                string cap = CoordinatorText.GetText(TextId.TitleError);
                MessageBox.Show(CoordinatorText.GetText(TextId.NodeNameAlreadyInUseMessage), cap);
                return speaker.Title;
            }

            titleBefore = speaker.Title;
            // NodeTextEdited, given 50, produces the title that is actually applied. The
            // comparison below uses that result and not newName.
            speaker.Title = this.NodeTextEdited(node, speaker.Title, newName, 50);

            // The comparison ignores case. If "Lobby" becomes "LOBBY", the edit counts as
            // unchanged, and nothing is written to the store or the map.
            if (titleBefore.Equals(speaker.Title, StringComparison.InvariantCultureIgnoreCase))
            {
                return speaker.Title;
            }

            try
            {
                Builder.CoordinatorDataStore.SpeakerUpdate(speaker);
                Builder.CoordinatorMap.SpeakerTitle_Update(speaker);
                if (Builder.CoordinatorSettings.Machine.IsStandaloneMode)
                {
                    // in standalone mode only (the server should be sending smessage that speaker changed)
                    Builder.Navigator.SpeakerLogicalViewUpdate(speaker);
                }
                return newName;
            }
            catch (DuplicateTitleException)
            {
                // The previous title is put back on the object so it matches the store again after
                // the rejected save.
                speaker.Title = titleBefore;
                string cap = CoordinatorText.GetText(TextId.TitleError);
                MessageBox.Show(CoordinatorText.GetText(TextId.NodeNameAlreadyInUseMessage), cap);
                return speaker.Title;
            }
        }

        /// <summary>
        /// Renames one relay output of a speaker. Relay titles are stored inside the speaker's
        /// Settings string as serialized JSON, so the whole output list is rewritten each time. Any
        /// exception is logged and the current output title is returned to the tree.
        /// </summary>
        public string Navigator_SpeakerRelayTitleEdited(TreeNode node, DigitalOutput output, string newName)
        {
            try
            {
                // The owning speaker comes from the tree node's parent, while the duplicate check
                // uses output.Device. Both are expected to be the same speaker.
                var Speaker = node.Parent.Tag as Speaker;
                if (Builder.CoordinatorDataStore.SpeakerRelayTitleExists(output.Device as Speaker, newName))
                {
                    string cap = CoordinatorText.GetText(TextId.SpeakerRelayTitleError);
                    MessageBox.Show(CoordinatorText.GetText(TextId.ErrorSpeakerRelayTitleAlreadyExist), cap);
                    return output.Title;
                }

                output.Title = newName;
                foreach (DigitalOutput relayOutput in Speaker.DigitalOutputs)
                {
                    // Outputs are matched by Number, and only the first match is updated. If
                    // nothing matches, only the passed output object carries the new title, and
                    // nothing is saved.
                    if (relayOutput.Number == output.Number)
                    {
                        relayOutput.Title = output.Title;
                        // The full DigitalOutputs list is serialized after the title change, so
                        // Settings always mirrors the list as it is in memory.
                        Speaker.Settings = JsonSerializer.Serialize(Speaker.DigitalOutputs);
                        Builder.CoordinatorDataStore.SpeakerUpdate(Speaker);
                        Navigator.SpeakerUpdate(Speaker);
                        break;
                    }
                }

                return output.Title;
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.ErrorSpeakerRelayRename), ex);
                return output.Title;
            }
        }

        public void Navigator_SpeakersDeleteSpeaker(TreeNode parentNode)
        {
            SpeakerDeleteSpeaker(parentNode);
        }

        public void Navigator_SpeakersPlayRelayOutputs(TreeNode parentNode)
        {
            SpeakerPlayRelayOutputs(parentNode);
        }

        /// <summary>
        /// Opens the properties dialog for a speaker node. When OK is pressed, the edited fields
        /// are copied back, the speaker is reconnected if its connection details changed, and the
        /// result is saved.
        /// </summary>
        public void Navigator_SpeakerProperties(TreeNode node)
        {
            if (!UserHasPermission(PermissionCodeEnum.AddEditDeleteIpSpeaker))
            {
                return;
            }
            Speaker Speaker = node.Tag as Speaker;
            if (Speaker == null)
            {
                return;
            }
            using (var frmProperties = new FormSpeakerProperties(null))
            {
                frmProperties.SpeakerTitle = Speaker.Title;
                frmProperties.SpeakerAddress = Speaker.Address;
                frmProperties.SpeakerPort = Speaker.Port;
                frmProperties.UserName = Speaker.UserName;
                frmProperties.Password = Speaker.Password;
                frmProperties.Speaker = Speaker;
                // The dialog's test button is wired to FormSpeakerProperties_TestConnection, which
                // checks credentials synchronously.
                frmProperties.TestConnection += FormSpeakerProperties_TestConnection;

                if (Builder.CoordinatorDataStore.IsServerOffline)
                {
                    frmProperties.SetRemoteOffline();
                }
                if (frmProperties.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // This must be computed before the new values are copied onto the speaker, because
                // it compares the old values with the dialog's values. Only user name, password
                // and address trigger a reconnect. A change to the title or the port alone does
                // not.
                bool needsReconnect = (Speaker.UserName != frmProperties.UserName) || (Speaker.Password != frmProperties.Password) || (Speaker.Address != frmProperties.SpeakerAddress);
                Speaker.Title = frmProperties.SpeakerTitle;
                Speaker.Address = frmProperties.SpeakerAddress;
                Speaker.Port = frmProperties.SpeakerPort;
                Speaker.UserName = frmProperties.UserName;
                Speaker.Password = frmProperties.Password;

                if (needsReconnect)
                {
                    // The connection is torn down visibly: off icon, child nodes removed, outputs
                    // and settings cleared. The speaker is then connected again with the new
                    // credentials.
                    Speaker.IsConnected = false;

                    node.ImageIndex = Navigator.ImageIndex.SpeakerOff;
                    node.SelectedImageIndex = node.ImageIndex;
                    node.Nodes.Clear();
                    Speaker.DigitalOutputs.Clear();
                    Speaker.Settings = string.Empty;
                    Builder.CoordinatorNavigator.SpeakerConnect(Speaker);
                }

                Builder.CoordinatorDataStore.SpeakerUpdate(Speaker);
                // Permission is checked again after the modal dialog. If the user lost it in the
                // meantime, the change is still saved, but the tree is not refreshed and a warning
                // is logged instead.
                if (UserHasPermission(PermissionCodeEnum.AddEditDeleteIpSpeaker))
                {
                    this.Navigator.SpeakerUpdate(Speaker);
                }
                else
                {
                    CoordinatorLogging.LogWarning(CoordinatorText.GetText(TextId.WarningUserPermissionChanged));
                }
            }
        }

        /// <summary>
        /// Starts push-to-talk for the speakers selected by the clicked node. A missing microphone
        /// stops the request. An exception from the microphone check is logged and shown, but the
        /// method then carries on.
        /// </summary>
        public void Navigator_SpeakerPushToTalk(TreeNode node)
        {
            try
            {
                if (!IsMicroPhoneDeviceAvailable())
                {
                    string message = CoordinatorText.GetText(TextId.MessageNoMicrophoneDeviceWasFound);
                    CoordinatorLogging.LogError(new Exception(message));
                    Builder.FormMain.ShowStatusMessageError(message);
                    return;
                }
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }

            var speaker = node.Tag as Speaker;
            var folder = node.Tag as SpeakerFolder;

            string statusMessage = CoordinatorText.GetText(TextId.PreparingPushToTalk);
            Builder.FormMain.ShowStatusMessage(statusMessage);

            // Set whenever an enable was attempted. This includes a speaker that already has a
            // session, because EnablePushToTalkForSpeaker reports that case itself.
            bool isSpeakerFounded = false;

            // The speakers root node enables push-to-talk on every connected stored speaker the
            // user may access, a folder node on every speaker found under that folder, and a
            // single speaker node on that speaker alone.
            if (node == treeNodeSpeakers)
            {
                foreach (Speaker selectedSpeaker in Builder.CoordinatorDataStore.Speakers)
                {
                    if (!selectedSpeaker.IsConnected || !IsSpeakerAccessibleToUser(selectedSpeaker))
                    {
                        continue;
                    }
                    EnablePushToTalkForSpeaker(selectedSpeaker);
                    isSpeakerFounded = true;
                }
            }
            else if (folder != null)
            {
                // For a folder node, every speaker the store returns for that folder is used as it
                // is. No connection or access filter is applied in this branch.
                foreach (Speaker selectedSpeaker in Builder.CoordinatorDataStore.GetAllSpeakers(folder))
                {
                    EnablePushToTalkForSpeaker(selectedSpeaker);
                    isSpeakerFounded = true;
                }
            }
            else if (speaker != null)
            {
                EnablePushToTalkForSpeaker(speaker);
                isSpeakerFounded = true;
            }

            // The flag stays false only when the chosen node matched nothing or no usable speaker
            // was found, which is reported as no speakers connected.
            if (!isSpeakerFounded)
            {
                statusMessage = CoordinatorText.GetText(TextId.ErrorNoSpeakersConnected);
                Builder.FormMain.ShowStatusMessage(statusMessage);
            }
        }

        /// <summary>
        /// Enables audio output for one speaker. The port range comes from the machine settings, so
        /// every session uses the same configured start and end ports.
        /// </summary>
        private void EnablePushToTalkForSpeaker(Speaker speaker)
        {
            try
            {
                if (IsSpeakerPushToTalkExists(speaker))
                {
                    string alreadyExistMessage = String.Format(CoordinatorText.GetText(TextId.SpeakerPushToTalkAlreadyExist), speaker.Title);
                    Builder.FormMain.ShowStatusMessage(alreadyExistMessage);
                    return;
                }

                speaker.AudioStreamingPortStart = Builder.CoordinatorSettings.Machine.PortRangeStart;
                speaker.AudioStreamingPortEnd = Builder.CoordinatorSettings.Machine.PortRangeEnd;
                // The HAL answers through CoordinatorHal_AudioOutputEnable, which adds the speaker
                // to the push-to-talk window.
                Builder.CoordinatorHal.AudioOutputEnable(speaker, true);
            }
            catch (Exception ex)
            {
                // On failure, output is disabled again so a half-started stream is not left open,
                // and the error text is shown to the user.
                Builder.CoordinatorHal.AudioOutputEnable(speaker, false);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A session counts as existing only while the push-to-talk window is visible and lists a
        /// device with the same Address. A hidden window is treated as having no sessions at all.
        /// </summary>
        private bool IsSpeakerPushToTalkExists(Speaker speaker)
        {
            if (!Builder.FormSpeakerPushToTalk.Visible)
            {
                return false;
            }

            foreach (Device item in Builder.FormSpeakerPushToTalk.GetSpeakers())
            {
                if (item.Address == speaker.Address)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Asks NAudio for the capabilities of input device 0. The call throws when no such
        /// recording device exists, which is turned into false.
        /// </summary>
        private bool IsMicroPhoneDeviceAvailable()
        {
            try
            {
                NAudio.Wave.WaveInEvent.GetCapabilities(0);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Callback from the HAL with the result of an enable request. On success the device joins
        /// the push-to-talk window. On failure, only an error naming the device address is logged.
        /// </summary>
        public void CoordinatorHal_AudioOutputEnable(Device device, bool status)
        {
            if (status)
            {
                if (Builder.FormSpeakerPushToTalk.Visible)
                {
                    Builder.FormSpeakerPushToTalk.SetDevice(device);
                }
                else
                {
                    // On first display, the window is placed just above the main form's status bar
                    // and 20 pixels in from the main form's left edge. It is owned by the main
                    // form, so it stays on top of it.
                    Builder.FormSpeakerPushToTalk.Top = Builder.FormMain.panelStatusBar.Top - Builder.FormSpeakerPushToTalk.Height;
                    Builder.FormSpeakerPushToTalk.Left = Builder.FormMain.Left + 20;
                    Builder.FormSpeakerPushToTalk.Owner = Builder.FormMain;
                    Builder.FormSpeakerPushToTalk.SetDevice(device);
                    Builder.FormSpeakerPushToTalk.Show();
                }

                string statusMessage = String.Format(CoordinatorText.GetText(TextId.SpeakerPushToTalkAlreadyExist), device.Title);
                Builder.FormMain.ShowStatusMessage(statusMessage);
            }
            else
            {
                CoordinatorLogging.LogError(new Exception("Enable Audio Output: Failed - Device"
                        + device.Address));
            }
        }

        /// <summary>
        /// When the push-to-talk window closes, audio output is disabled for each device it held,
        /// and then its list is emptied so a later opening starts clean.
        /// </summary>
        public void FormPushToTalk_Closing(List<Device> devices)
        {
            foreach (var device in devices)
            {
                Builder.CoordinatorHal.AudioOutputEnable(device, false);
            }
            Builder.FormSpeakerPushToTalk.ClearSpeakers();
        }

        public void PushToTalkSession_Closing(Device device)
        {
            Builder.CoordinatorHal.AudioOutputEnable(device, false);
        }

        /// <summary>
        /// The device list is read before the wave session closes, so each device can still have
        /// its output disabled afterwards. The window is closed whether or not it was visible.
        /// </summary>
        public void PushToTalkCloseExistingSessions()
        {
            if (Builder.FormSpeakerPushToTalk.Visible)
            {
                List<Device> speakers = Builder.FormSpeakerPushToTalk.GetSpeakers();

                Builder.FormSpeakerPushToTalk.ClosePushToTalkSWaveSession();

                foreach (var device in speakers)
                {
                    Builder.CoordinatorHal.AudioOutputEnable(device, false);
                }
            }

            Builder.FormSpeakerPushToTalk.Close();
        }

        /// <summary>
        /// Removes a speaker in the store first, then from the tree, the map and the logical view,
        /// in that order.
        /// </summary>
        public void SpeakerDelete(Speaker speaker)
        {
            Builder.CoordinatorDataStore.SpeakerDelete(speaker);
            this.Navigator.SpeakerDelete(speaker);
            Builder.CoordinatorMap.Speaker_Delete(speaker);
            Builder.CoordinatorNavigator.LogicalViewDeleteSpeaker(speaker);
        }

        public void SpeakerFolderAddWithSpeakers(SpeakerFolder spFolder)
        {
            SpeakerFoldersAdd(spFolder, treeNodeSpeakers);
        }

        /// <summary>
        /// Opens the discovery dialog limited to IP speakers for the folder of the clicked node.
        /// The dialog receives the folder id, or -1 for the root, and this method adds nothing
        /// itself.
        /// </summary>
        public void AddIpSpeakersAddSpeakerViaDiscovery(TreeNode parentNode)
        {
            SpeakerFolder folder = _navigator.SpeakerFolderGet(parentNode);

            if (!IsUserAuthorizedToAddSpeaker(folder))
            {
                return;
            }

            using (var frmDestinationSpeaker = new DeviceManager.FormDeviceDiscovery())
            {
                frmDestinationSpeaker.ClearGridSelection();
                frmDestinationSpeaker.ShowFullView = false;
                frmDestinationSpeaker.FilterDevice = DeviceManager.DeviceType.IpSpeaker;
                frmDestinationSpeaker.FolderId = (folder == null ? -1 : folder.Id);
                frmDestinationSpeaker.ShowDialog(Builder.FormMain);
            }
        }

        public void Navigator_SpeakerNodeSelected(TreeNode node, Speaker speaker)
        {
        }

        /// <summary>
        /// Handler for the properties dialog's test button. The credential test runs synchronously
        /// on the UI thread, so the wait cursor is turned on around it and turned off on both the
        /// success path and the exception path.
        /// </summary>
        private void FormSpeakerProperties_TestConnection(Speaker device)
        {
            string statusMsg = CoordinatorText.GetText(TextId.TestingCredentials);
            Builder.FormMain.ShowStatusMessage(statusMsg);

            try
            {
                UseWaitCursor = true;

                bool credentialsValid = Builder.CoordinatorHal.TestCredentialsSync(device);

                UseWaitCursor = false;

                if (credentialsValid)
                {
                    Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.CredentialsValid));

                }
                else
                {
                    Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.CredentialsInvalid));
                }
            }
            catch (Exception ex)
            {
                UseWaitCursor = false;
                CoordinatorLogging.LogError("FormProperties_TestConnection: Device="
                        + device.Address + ", exception...", ex);

                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.CredentialsInvalid));
                MessageBox.Show(ex.Message);
            }
        }

        
        /// <summary>
        /// Exposes tasksList, the same list QueueDownload appends to and the upload dialog
        /// receives.
        /// </summary>
        public List<DeviceManager.FirmwareTask> Tasks
        {
            get { return tasksList; }
        }

        /// <summary>
        /// Runs the firmware workflow: it stops early when the cloud is unreachable, otherwise it
        /// finds out-of-date devices, prompts, downloads and finally uploads. Each dialog that is
        /// cancelled ends the chain.
        /// </summary>
        public void Navigator_DevicesShowFirmwareUpdates(TreeNode node)
        {
            if (!DeviceManager.Builder.CoordinatorDeviceManager.IsClouldOnline)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.FirmwareErrorConnectingToInternet));
                return;
            }

            var devices = Builder.CoordinatorDataStore.Devices;
            bool doUpdatesExist = false;

            // Devices without a firmware version are dropped during mapping, so they are never
            // checked or offered for update.
            List<DeviceManager.Device> mappedDevices = MapDBDevicesToDevices(devices);
            List<DeviceManager.Device> DevicesNeedFirmwareUpdate = new List<DeviceManager.Device>();
            foreach (var device in mappedDevices)
            {
                bool isUpToDate = DeviceManager.Builder.CoordinatorDeviceManager.IsFirmwareUpToDate(device);
                if (!isUpToDate)
                {
                    doUpdatesExist = true;
                    DevicesNeedFirmwareUpdate.Add(device);
                }
            }

            using (var formPrompt = new FormNavigatorFirmwareDownloadPrompt())
            {
                if (doUpdatesExist)
                {
                    formPrompt.Message = CoordinatorText.GetText(TextId.FirmwareFirmwareUpdatesAvailable);
                }
                else
                {
                    formPrompt.Message = CoordinatorText.GetText(TextId.FirmwareFirmwareUpdatesNotAvailable);
                }
                var result = formPrompt.ShowDialog();
                // When no updates exist, the prompt is only informative, and the method returns
                // whatever button was pressed.
                if (!doUpdatesExist || result != DialogResult.OK)
                {
                    return;
                }
            }

            using (var formDownload = new FormNavigatorFirmwareDownload())
            {
                // The download dialog receives only the devices that failed the up-to-date check.
                formDownload.Devices.AddRange(DevicesNeedFirmwareUpdate);

                if(formDownload.ShowDialog(Builder.FormMain) != DialogResult.OK)
                {
                    return;
                }
            }

            using(var formUpload = new FormNavigatorFirmwareUpload())
            {
                // The upload dialog is fed tasksList, which is filled through QueueDownload. Its
                // tasks are cleared once the dialog closes.
                formUpload.AddFirmwareTasks(tasksList);
                formUpload.ShowDialog(Builder.FormMain);
                formUpload.ClearAllTasks();
            }
        }

        /// <summary>
        /// Converts stored device records into DeviceManager devices. Records with a null or empty
        /// FirmwareVersion are skipped. The model is derived from the serial number, and the other
        /// fields are copied one to one.
        /// </summary>
        private List<DeviceManager.Device> MapDBDevicesToDevices(List<EvsaNia.Device> dbDevices)
        {
            List<DeviceManager.Device> mappedDevices = new List<DeviceManager.Device>();

            foreach (var dbDevice in dbDevices)
            {
                if (String.IsNullOrEmpty(dbDevice.FirmwareVersion))
                {
                    continue;
                }
                var displayDevice = new DeviceManager.Device();
                displayDevice.Id = dbDevice.Id;
                displayDevice.Type = GetDeviceType(dbDevice.Type);
                displayDevice.Model = DeviceManager.Builder.CoordinatorDeviceManager.GetModelFromSerialNumber(dbDevice.SerialNumber);
                displayDevice.SerialNumber = dbDevice.SerialNumber;
                displayDevice.Firmware = dbDevice.FirmwareVersion;
                displayDevice.MacAddress = dbDevice.MacAddress;
                displayDevice.Username = dbDevice.UserName;
                displayDevice.Password = dbDevice.Password;
                displayDevice.UseSSL = dbDevice.UseSSL;
                displayDevice.IPAddress = dbDevice.Address;
                displayDevice.Port = dbDevice.Port;

                mappedDevices.Add(displayDevice);
            }

            return mappedDevices;
        }

        /// <summary>
        /// Groups the stored device types into the DeviceManager categories Recorder, Encoder,
        /// Camera and Decoder. Any type not listed falls to Other.
        /// </summary>
        private DeviceManager.DeviceType GetDeviceType(EvsaNia.DeviceType type)
        {
            switch (type)
            {
                case EvsaNia.DeviceType.AvHD408:
                case EvsaNia.DeviceType.AvHD816:
                case EvsaNia.DeviceType.AvHD1604:
                case EvsaNia.DeviceType.AvHDVfd1602:
                case EvsaNia.DeviceType.AvHD3208:
                case EvsaNia.DeviceType.AvHD06500:
                case EvsaNia.DeviceType.AvHD9321:
                case EvsaNia.DeviceType.AvHD9641:
                case EvsaNia.DeviceType.AvQuad2X:
                case EvsaNia.DeviceType.AvQuad:
                case EvsaNia.DeviceType.AvHDNvr32:
                case EvsaNia.DeviceType.AvHDNvr64:
                case EvsaNia.DeviceType.AvHDNvr128:
                case EvsaNia.DeviceType.SoloOps:
                case EvsaNia.DeviceType.SoloOpsV2:
                case EvsaNia.DeviceType.SoloOpsDi409:
                case EvsaNia.DeviceType.SoloOpsDi416:
                case EvsaNia.DeviceType.SoloIpDevice:
                case EvsaNia.DeviceType.IpTcHdNvr:
                case EvsaNia.DeviceType.IpTcHdNvrV2:
                case EvsaNia.DeviceType.SoloOps1x:
                case EvsaNia.DeviceType.IpOpsNvrHd:
                case EvsaNia.DeviceType.IpOpsNvrHd1:
                case EvsaNia.DeviceType.AvDecaPentaTech:
                case EvsaNia.DeviceType.Gsoc:
                case EvsaNia.DeviceType.Mmr32:
                case EvsaNia.DeviceType.NvrRecorder:
                case EvsaNia.DeviceType.DvrRecorder:
                case EvsaNia.DeviceType.HybridRecorder:
                    return DeviceManager.DeviceType.Recorder;
                case EvsaNia.DeviceType.AvOpsHdEncoder:
                    return DeviceManager.DeviceType.Encoder;
                case EvsaNia.DeviceType.OpsIpDome:
                case EvsaNia.DeviceType.OpsIPTDN:
                case EvsaNia.DeviceType.OpsIpFe:
                case EvsaNia.DeviceType.OpsIpIntelli:
                    return DeviceManager.DeviceType.Camera;
                case EvsaNia.DeviceType.AvOpsHdDecoder:
                case EvsaNia.DeviceType.AvOpsHdVideowallController:
                    return DeviceManager.DeviceType.Decoder;
                default:
                    return DeviceManager.DeviceType.Other;
            }
        }

        /// <summary>
        /// Queues a firmware download for one device when DeviceManager finds firmware info for it.
        /// The file path is resolved under CoordinatorLogging.BaseFolder. If no firmware is found,
        /// nothing is queued.
        /// </summary>
        public void QueueDownload(int id, DeviceManager.Device device)
        {
            var task = new DeviceManager.FirmwareTask();
            var firmware = DeviceManager.Builder.CoordinatorDeviceManager.FindFirmwareInfo(device);
        
            if(firmware != null)
            {
                var info = new DeviceManager.DownloadInfo();
                info.Id = id;
                info.Path = Path.Combine(CoordinatorLogging.BaseFolder, firmware.Path);
                // The firmware info is tagged with the same id as the download info, so both refer
                // to one queue entry.
                firmware.Id = id;
                info.Firmware = firmware;
                info.Device = device;
                // Downloads is keyed by the firmware's device type, so only the first device of
                // each type registers its DownloadInfo. A task is still created for every device
                // below.
                if (!DeviceManager.Builder.CoordinatorDeviceManager.Downloads.ContainsKey(info.Firmware.DeviceType))
                {
                    DeviceManager.Builder.CoordinatorDeviceManager.Downloads.Add(info.Firmware.DeviceType, info);
                }

                // Here formDownload refers to a member field, not to the local variable of the
                // same name in Navigator_DevicesShowFirmwareUpdates.
                task = formDownload.AddToTaskList(info);
                tasksList.Add(task);
            }
        }

        #region PeopleCountViews


        /// <summary>
        /// Adds the child folders of a people-counting folder node. Together with
        /// PeopleCountViewFoldersAdd, which calls back into this method for each added folder, it
        /// builds the whole folder subtree depth first.
        /// </summary>
        private void PeopleCountViewFolderPopulate(TreeNode parentNode)
        {
            PeopleCountViewFolder parentFolder = parentNode == null ? null : (parentNode.Tag as PeopleCountViewFolder);
            if (parentNode == null)
            {
                parentNode = treeNodePeopleCounting;  // null parent means parent is PeopleCountViews
            }

            // add all child folders of parentNode
            IList<PeopleCountViewFolder> folders = Builder.CoordinatorDataStore.PeopleCountViewFolderGetChildrenFolders(parentFolder);
            foreach (PeopleCountViewFolder PeopleCountViewFolder in folders)
            {
                PeopleCountViewFoldersAdd(PeopleCountViewFolder, parentNode);
            }
        }

        /// <summary>
        /// A folder is skipped, together with its whole subtree, only when it holds no view the
        /// user can access and the user also lacks view permission on the folder itself.
        /// </summary>
        public void PeopleCountViewFoldersAdd(PeopleCountViewFolder folder, TreeNode parentNode)
        {
            if (!IsAnyPeopleCountViewAccessibleToUser(folder) && !Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.PeopleCounting, folder.FolderId, PermissionCodeEnum.NodePeopleCountViewsView))
            {
                return;
            }

            TreeNode node = this.Navigator.PeopleCountViewFolderAdd(parentNode, folder);
            PeopleCountViewPopulate(node);
            PeopleCountViewFolderPopulate(node);
        }

        /// <summary>
        /// Creates a new, empty child folder under parentNode. The folder argument is used only for
        /// the permission check. The new node is selected and put into label edit so the user can
        /// rename it straight away.
        /// </summary>
        private void PeopleCountViewFolderAdd(PeopleCountViewFolder PeopleCountViewFolder, TreeNode parentNode)
        {
            if (!IsAnyPeopleCountViewAccessibleToUser(PeopleCountViewFolder) && !Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.PeopleCounting, PeopleCountViewFolder.FolderId, PermissionCodeEnum.NodePeopleCountViewsView))
            {
                return;
            }

            // The people-counting root node stands for no parent folder, so parentFolder is null
            // there.
            PeopleCountViewFolder parentFolder = (parentNode == treeNodePeopleCounting) ? null : (parentNode.Tag as PeopleCountViewFolder);
            PeopleCountViewFolder folder = new PeopleCountViewFolder();
            folder.Parent = parentFolder;
            folder.Title = GetNextAvailablePeopleCountViewFolderTitle();

            TreeNode PeopleCountViewFolderNode = this.Navigator.PeopleCountViewFolderAdd(parentNode, folder);
            PeopleCountViewFolderNode.Expand();

            _navigator.LabelEdit = true;
            _navigator.SelectedNode = PeopleCountViewFolderNode;
            _navigator.SelectedNode.BeginEdit();

            // The tree node is added and put into edit mode before the folder is written to the
            // store.
            Builder.CoordinatorDataStore.PeopleCountViewFolderAdd(folder);
        }

        /// <summary>
        /// Returns the first free title made of the new-folder caption, a space and a counter,
        /// trying counters 1 to 9999. For example, if counter 1 is taken and 2 is free, the title
        /// with 2 is returned. If all are taken, it throws.
        /// </summary>
        private string GetNextAvailablePeopleCountViewFolderTitle()
        {
            const int maxTries = 10000;
            for (int i = 1; i < maxTries; i++)
            {
                string title = CoordinatorText.GetText(TextId.CaptionNewFolder) + " " + i.ToString();
                if (!Builder.CoordinatorDataStore.PeopleCountViewFolderTitleExists(title))
                {
                    return title;
                }
            }
            throw new Exception("PeopleCountView Folder Title Error");
        }

        private void PeopleCountViewFolderAddWithPeopleCountViews(PeopleCountViewFolder PeopleCountViewFolder)
        {
            PeopleCountViewFolderAdd(PeopleCountViewFolder, treeNodePeopleCounting);
        }

        /// <summary>
        /// Stores a new child folder under the given parent, using the first free
        /// caption-plus-counter title. Unlike GetNextAvailablePeopleCountViewFolderTitle, this loop
        /// has no upper limit.
        /// </summary>
        private PeopleCountViewFolder PeopleCountViewFolderAdd(PeopleCountViewFolder parentPeopleCountViewFolder)
        {
            int folderNameSuffix = 0;

            PeopleCountViewFolder folder = new PeopleCountViewFolder();
            folder.Parent = parentPeopleCountViewFolder;
            while (true)
            {
                folderNameSuffix++;
                string title = CoordinatorText.GetText(TextId.CaptionNewFolder) + " " + folderNameSuffix.ToString();
                if (Builder.CoordinatorDataStore.PeopleCountViewFolderTitleExists(title))
                {
                    continue;  // try with a different title
                }

                // the title is still valid, add PeopleCountView folder to the data store
                folder.Title = title;
                try
                {
                    Builder.CoordinatorDataStore.PeopleCountViewFolderAdd(folder);

                    // the PeopleCountView folder has now been added to the data store
                    // recalculate all PeopleCountView folder permissions for user
                    Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();

                    // PeopleCountView folder was successfully added
                    return folder;
                }
                catch (DuplicateTitleException)
                {
                    // this should never happen
                }
            }
        }

        /// <summary>
        /// Resolves the clicked node to its folder and deletes it, passing true to
        /// PeopleCountViewFolderDelete.
        /// </summary>
        public void Navigator_PeopleCountViewFolderDeleteFolder(TreeNode node, string folderPath)
        {
            PeopleCountViewFolder folder = _navigator.PeopleCountViewFolderGet(node);
            PeopleCountViewFolderDelete(folder, true);
        }

        #endregion
    }
}
