/*
 * Drives camera pan-tilt-zoom from the viewer in three ways: manual commands from the PTZ control
 * form, mouse drags and wheel turns on a video player, and stored preset sequences. A one-second
 * WinForms timer walks every stored sequence and sends each enabled one whose dwell time has
 * passed to its next preset; a background worker can instead run one sequence through once as a
 * test. Menu clicks toggle a sequence, keeping at most one enabled per camera through the data
 * store, and manual commands first uncheck the camera's running sequence item. Shared state is the
 * selected video, the drag start and current mouse positions, and the last speeds sent, which
 * suppress repeated commands during a drag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public class CoordinatorPtz
    {
        /// <summary>
        /// Runs the one-pass test started by CycleSequenceOnce off the UI thread; DoWork checks for
        /// cancellation between 100 ms sleeps, so a stop request takes effect within about a tenth
        /// of a second of dwell time.
        /// </summary>
        private readonly BackgroundWorker backgroundWorker = new BackgroundWorker();

        /// <summary>
        /// A WinForms timer, so its Tick runs on the UI thread, the same thread as the menu and
        /// form handlers that change sequence state.
        /// </summary>
        private System.Windows.Forms.Timer timerSequence;

        private Camera _camera;
        private FormCameraPtzSequences _formCameraPtzSequences;
        /// <summary>
        /// The video that manual commands and every Is...Allowed property act on. UpdateControls
        /// and CoordinatorHal_VideoStateChanged set it from the single selected player, and the
        /// mouse handlers set it from the player under the mouse. It is null when no player or
        /// several players are selected; then each Is...Allowed property returns false and the
        /// public preset and tour methods return early.
        /// </summary>
        private Video _video;
        private readonly FormCameraPtz _formCameraPtz;
        /// <summary>
        /// Drag origin, captured on mouse down. Drag speeds come from the offset between the
        /// current position and this point, not from the centre of the image.
        /// </summary>
        private Point _locationMouseDown;
        private Point _locationMouseCurrent;
        /// <summary>
        /// Signed speed index last sent for each axis. A mouse move that maps to the same value
        /// sends no command, and StopPtz resets all three to 0.
        /// </summary>
        private int _lastPanSpeed;
        private int _lastTiltSpeed;
        private int _lastZoomSpeed;

        /// <summary>
        /// The constructor that takes the form chains to this one, so the worker is wired to DoWork
        /// and accepts cancellation in both cases.
        /// </summary>
        public CoordinatorPtz()
        {
            backgroundWorker.DoWork += backgroundWorker_DoWork;
            backgroundWorker.WorkerSupportsCancellation = true;
        }

        /// <summary>
        /// With a 1000 ms interval, dwell times are honoured to about one second. An item with
        /// DwellTime 5 moves on at the first tick at least 5 s after TimeLastExecuted, which is
        /// between 5 and roughly 6 s later.
        /// </summary>
        public void StartSequenceTimer()
        {
            timerSequence = new System.Windows.Forms.Timer();
            timerSequence.Interval = 1000;
            timerSequence.Tick += TimerSequence_Tick;
            timerSequence.Start();
        }

        /// <summary>
        /// The timer is stopped while the pass runs and started again afterwards. The next interval
        /// is therefore counted from the end of the pass rather than from its start.
        /// </summary>
        private void TimerSequence_Tick(object sender, EventArgs e)
        {
            timerSequence.Stop();

            foreach (var ptzSequence in Builder.CoordinatorDataStore.PtzSequences)
            {
                ExecuteAnyPendingPtzPresetOperations(ptzSequence);
            }

            timerSequence.Start();
        }

        /// <summary>
        /// Toggles the sequence named by the clicked menu item, whose Tag must be the Camera and
        /// whose Text is the sequence name. A checked item is unchecked and its sequence disabled.
        /// An unchecked item disables every enabled sequence of that camera, enables the named one,
        /// becomes checked and cancels any test run. When live view is needed first but tiles are
        /// not allowed, the click does nothing at all.
        /// </summary>
        public void Navigator_CameraPtzSequenceClick(object sender, EventArgs e)
        {
            var menuItemSequence = sender as ToolStripMenuItem;
            var camera = menuItemSequence.Tag as Camera;
            if (camera == null)
                return;

            // if forced live streaming is needed then start live view on the next available tab..
            if (IsLiveVideoStreamingRequiredForSequences(camera))
            {
                var isVideoTilesAllowed = Builder.CoordinatorViewer.IsVideoTilesAllowed();
                if (!isVideoTilesAllowed)
                {
                    return;
                }

                // Live view opens on the active viewer of the tab just switched to. The final
                // argument is passed through to CameraOpenLive as given.
                Builder.CoordinatorViewer.SwitchToNextAvailableTab();
                Builder.CoordinatorViewer.CameraOpenLive(Builder.CoordinatorViewer.TabbedViewer.ActiveViewer, camera, true);
            }

            // Read before StopCameraPtzSequence clears Checked, so the toggle still knows whether
            // this click turned the item off.
            var previousSequenceState = menuItemSequence.Checked;

            // first stop any sequence that is currently running on this item
            StopCameraPtzSequence(camera, menuItemSequence);

            // if the item was previously in started state then dont restart it..
            if (previousSequenceState)
            {
                return;
            }

            // EnablePtzSequence matches on this text against the sequence Name together with the
            // camera id.
            var sequenceName = menuItemSequence.Text;

            // enable only one sequence at a given time within given camera
            // below code will explicitly disable all other enabled sequences if there are any
            DisableAllPtzSequences(camera);
            // EnablePtzSequence skips sequences with no items, so in that case no sequence becomes
            // enabled.
            EnablePtzSequence(camera.Id, sequenceName);

            // check the new item to start its ptz sequence. 
            menuItemSequence.Checked = true;
            // Cancels a pass started by CycleSequenceOnce, so the worker does not keep sending
            // presets alongside the timer-driven sequence.
            StopAnyRunningTestSequences();
        }

        /// <summary>
        /// Cancellation is cooperative. CancelAsync only sets CancellationPending, which DoWork
        /// checks between sleeps, so no further presets are sent but a move already commanded
        /// carries on.
        /// </summary>
        public void StopTestSequence()
        {
            if (backgroundWorker.IsBusy)
            {
                backgroundWorker.CancelAsync();
            }
        }

        /// <summary>
        /// There is one worker, so at most one test run is active, and this has the same effect as
        /// StopTestSequence.
        /// </summary>
        public void StopAnyRunningTestSequences()
        {
            StopTestSequence();
        }

        /// <summary>
        /// current camera will be selected menu item tag..
        /// this click should only appear if ptz is capable device..
        /// </summary>
        private bool IsLiveVideoStreamingRequiredForSequences(Camera camera)
        {
            // On a multi-stream device, live streaming is required unless one of the camera's
            // videos is already live. On other devices it is required only when the camera has no
            // video open. Example: one playback video open gives true on a multi-stream device and
            // false otherwise.
            if (Builder.CoordinatorViewer.IsMultiStreamSupport(camera.Device))
            {
                foreach (var video in camera.Videos)
                {
                    if (video.IsLive)
                    {
                        return false;
                    }
                }

                return true;
            }

            return camera.Videos.Count == 0;
        }

        /// <summary>
        /// Finds the navigator's sequence menu items for the camera and clicks the first checked
        /// one. Stopping therefore runs through the item's Click handlers instead of changing the
        /// data store here. Errors are logged, not thrown, so the manual PTZ handlers that call
        /// this still send their command afterwards.
        /// </summary>
        public void CameraPtzSequenceStop(Camera camera)
        {
            try
            {
                var ptzSequenceMenuItems = Builder.CoordinatorNavigator.Navigator_CameraPtzSequencesGet(camera);
                if (ptzSequenceMenuItems == null)
                    return;

                if (ptzSequenceMenuItems.Count == 0)
                    return;

                foreach (var item in ptzSequenceMenuItems)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        // At most one item is clicked, because the method returns right after the
                        // first checked item.
                        item.PerformClick();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// The sequences form is created once and reused. The Camera is assigned on every call, so
        /// a form that is already visible switches to the newly given camera.
        /// </summary>
        public void ShowPtzSequencesForm(Camera camera)
        {
            _camera = camera;

            if (_formCameraPtzSequences == null)
            {
                _formCameraPtzSequences = new FormCameraPtzSequences();
                // An owned form stays above its owner and is minimised with it.
                _formCameraPtzSequences.Owner = Builder.FormMain;
            }

            _formCameraPtzSequences.Camera = camera;

            if (!_formCameraPtzSequences.Visible)
            {
                _formCameraPtzSequences.Show(Builder.FormMain);
            }
        }

        /// <summary>
        /// Does nothing for an unchecked item. Otherwise it clears the check and disables the
        /// sequence matching the camera id and the item text, through the coordinator instance held
        /// by Builder.
        /// </summary>
        private void StopCameraPtzSequence(Camera camera, ToolStripMenuItem menuItemSequence)
        {
            if (menuItemSequence.Checked == false)
                return;

            menuItemSequence.Checked = false;

            Builder.CoordinatorPtz.DisablePtzSequence(camera.Id, menuItemSequence.Text);
        }

        /// <summary>
        /// called when a video is closed..
        /// </summary>
        public void VideoClosed(Video video)
        {
            // Disables every enabled sequence of the closed video's camera, so the timer stops
            // moving it. Menu check states are not changed here.
            this.DisableAllPtzSequences(video.Camera);
        }

        /// <summary>
        /// Called once per sequence on each timer tick. Each guard returns quietly; a sequence
        /// moves only if it is enabled, has a current item with a preset number of at least 0 and a
        /// positive dwell time, and that dwell time has passed. The dwell time checked belongs to
        /// the current item before advancing, so the camera waits at item N for item N's dwell.
        /// </summary>
        public void ExecuteAnyPendingPtzPresetOperations(PtzSequence ptzSequence)
        {
            if (ptzSequence.Enabled == false)
            {
                return;
            }

            if (ptzSequence.SequenceItems == null)
            {
                return;
            }

            if (ptzSequence.SequenceItems.Count == 0)
            {
                return;
            }

            if (ptzSequence.CurrentSequenceItem == null)
            {
                return;
            }

            if (ptzSequence.CurrentSequenceItem.PresetNumber < 0)
            {
                return;
            }

            if (ptzSequence.CurrentSequenceItem.DwellTime <= 0)
            {
                return;
            }

            // DwellTime is in seconds and converted to milliseconds. Example: DwellTime 10 gives a
            // 10,000 ms span; 7 s after TimeLastExecuted this returns, and at 10 s or more it
            // proceeds.
            if (!(DateTime.Now - ptzSequence.TimeLastExecuted >= new TimeSpan(0, 0, 0, 0, ptzSequence.CurrentSequenceItem.DwellTime * 1000)))
            {
                return;
            }

            // When FirstTime is set, the current item is sent without advancing, so the first
            // preset used is the current item itself. Otherwise MoveNext advances before sending.
            if (!ptzSequence.FirstTime)
            {
                ptzSequence.MoveNext();
            }

            // List.Find returns the first player showing this camera, or null when none does. If
            // the camera is open in several tiles, only the first one's video is used.
            var vp = Builder.CoordinatorViewer.VideoPlayers.Find(player => player.Video.Camera.Id == ptzSequence.CameraId);
            if (vp == null)
            {
                return;
            }

            PtzPresetGoto(vp.Video, ptzSequence.CurrentSequenceItem.PresetNumber);
            // The time is recorded only after a command was sent, and the next dwell is measured
            // from here.
            ptzSequence.TimeLastExecuted = DateTime.Now;
        }

        /// <summary>
        /// to test the sequence once without automatically enabling the timer..
        /// </summary>
        public void CycleSequenceOnce(PtzSequence ptzSequence)
        {
            // A busy BackgroundWorker throws InvalidOperationException on RunWorkerAsync, so a
            // second request while a test runs is ignored instead.
            if (backgroundWorker.IsBusy)
            {
                return;
            }

            backgroundWorker.RunWorkerAsync(ptzSequence);
        }

        /// <summary>
        /// Runs on a worker thread. It goes through every item once, in order, and sends each
        /// preset. It then waits DwellTime seconds in 100 ms slices, checking for cancellation
        /// after each slice. Example: DwellTime 3 gives 30 slices, about 3 s. A DwellTime of 0 or
        /// less skips the wait. The last item also waits before the worker finishes.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var ptzSequence = e.Argument as PtzSequence;
            if (ptzSequence == null)
            {
                return;
            }

            if (ptzSequence.SequenceItems == null)
            {
                return;
            }

            // The player is looked up once at the start, and the first player showing the
            // sequence's camera is used for the whole pass.
            var vp = Builder.CoordinatorViewer.VideoPlayers.Find(player => player.Video.Camera.Id == ptzSequence.CameraId);

            foreach (var sequenceItem in ptzSequence.SequenceItems)
            {
                PtzPresetGoto(vp.Video, sequenceItem.PresetNumber);

                // wait before going to next one in the list.. ten times in a second
                for (var i = 0; i < sequenceItem.DwellTime * 10; i++)
                {
                    Thread.Sleep(100);
                    if (backgroundWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// FindAll copies the matches into a new list, so the loop iterates that copy rather than
        /// the store's list while each disabled sequence is saved through PtzSequenceUpdate.
        /// </summary>
        public void DisableAllPtzSequences(Camera camera)
        {
            var ptzSequences = Builder.CoordinatorDataStore.PtzSequences.FindAll(ps => ps.CameraId == camera.Id && ps.Enabled);
            foreach (var ptzSequence in ptzSequences)
            {
                ptzSequence.Enabled = false;
                Builder.CoordinatorDataStore.PtzSequenceUpdate(ptzSequence);
            }
        }

        /// <summary>
        /// Enables and saves the first sequence for this camera with this name that has items and
        /// is not yet enabled, then returns. A single call therefore enables at most one sequence.
        /// </summary>
        public void EnablePtzSequence(int cameraId, string sequenceName)
        {
            foreach (var ptzSequence in Builder.CoordinatorDataStore.PtzSequences)
            {
                if (ptzSequence.CameraId != cameraId
                    || ptzSequence.Name != sequenceName
                    || ptzSequence.SequenceItems.Count == 0
                    || ptzSequence.Enabled == true)
                {
                    continue;
                }

                ptzSequence.Enabled = true;
                Builder.CoordinatorDataStore.PtzSequenceUpdate(ptzSequence);
                return;
            }
        }

        /// <summary>
        /// disables the same enabled one of all opened cameras..
        /// </summary>
        public void DisablePtzSequence(int cameraId, string sequenceName)
        {
            foreach (var ptzSequence in Builder.CoordinatorDataStore.PtzSequences)
            {
                if (!ptzSequence.CameraId.Equals(cameraId)
                    || !ptzSequence.Name.Equals(sequenceName)
                    || !ptzSequence.Enabled)
                {
                    continue;
                }

                ptzSequence.Enabled = false;
                Builder.CoordinatorDataStore.PtzSequenceUpdate(ptzSequence);
            }
        }

        /// <summary>
        /// disables the current sequence..
        /// </summary>
        public void DisablePtzSequence(PtzSequence ptzSequence)
        {
            if (!ptzSequence.Enabled)
            {
                return;
            }

            ptzSequence.Enabled = false;
            Builder.CoordinatorDataStore.PtzSequenceUpdate(ptzSequence);
        }

        /// <summary>
        /// Passes the sequence straight to the data store; no enabled state or menu check is
        /// changed here.
        /// </summary>
        public void Delete(PtzSequence ptzSequence)
        {
            Builder.CoordinatorDataStore.PtzSequenceDelete(ptzSequence);
        }

        /// <summary>
        /// Returns false unless there is a video, its camera is PTZ-enabled, the video is live and
        /// the current user holds CameraPtz permission on that camera. When all four hold, the
        /// result is true.
        /// </summary>
        public bool IsPtzAllowed
        {
            get
            {
                if (_video == null)
                    return false;

                if (!_video.Camera.PtzEnabled)
                    return false;

                if (_video.Camera.PtzEnabled && !_video.IsLive)
                    return false;

                if (!Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, _video.Camera.Id, PermissionCodeEnum.CameraPtz))
                    return false;

                if (_video.IsLive && _video.Camera.Device.Capabilities.PtzDigitalLiveSupported)
                    return true;

                if (_video.IsPlayback && _video.Camera.Device.Capabilities.PtzDigitalPlaybackSupported && _video.IsLocalFilePlayback == false)
                    return true;

                if (_video.IsLocalFilePlayback && _video.Camera.Device.Capabilities.PtzDigitalFileSupported)
                    return true;

                return _video.Camera.PtzEnabled;
            }
        }

        /// <summary>
        /// Needs both the CameraPtzTours permission and the device's tour-recording capability. The
        /// preset, autofocus, focus and iris checks below use the same permission code and differ
        /// only in the capability flag.
        /// </summary>
        public bool IsRecordTourAllowed
        {
            get
            {
                if (_video == null)
                    return false;

                return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, _video.Camera.Id, PermissionCodeEnum.CameraPtzTours) &&
                       _video.Camera.Device.Capabilities.PtzToursRecording;
            }
        }

        public bool IsSetPresetAllowed
        {
            get
            {
                if (_video == null)
                    return false;

                return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, _video.Camera.Id, PermissionCodeEnum.CameraPtzTours) &&
                       _video.Camera.Device.Capabilities.PtzPresetsSet;
            }
        }

        public bool IsAutoFocusAllowed
        {
            get
            {
                if (_video == null)
                    return false;

                return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, _video.Camera.Id, PermissionCodeEnum.CameraPtzTours) &&
                       _video.Camera.Device.Capabilities.PtzAutoFocus;
            }
        }

        public bool IsFocusAllowed
        {
            get
            {
                if (_video == null)
                    return false;

                return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, _video.Camera.Id, PermissionCodeEnum.CameraPtzTours) &&
                       _video.Camera.Device.Capabilities.PtzFocus;
            }
        }

        public bool IsIrisAllowed
        {
            get
            {
                if (_video == null)
                    return false;

                return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, _video.Camera.Id, PermissionCodeEnum.CameraPtzTours) &&
                       _video.Camera.Device.Capabilities.PtzIris;
            }
        }

        /// <summary>
        /// The first time the form is shown (no handle created yet), its bottom edge is placed at
        /// the top of the status bar and it is set 20 px in from the main form's left edge.
        /// Example: a status bar top of 900 and a form height of 300 put Top at 600. UpdateControls
        /// then binds the current selection.
        /// </summary>
        public void ShowPtzForm()
        {
            if (_formCameraPtz.Visible)
                return;

            if (!_formCameraPtz.Created)
            {
                _formCameraPtz.Top = Builder.FormMain.panelStatusBar.Top - _formCameraPtz.Height;
                _formCameraPtz.Left = Builder.FormMain.Left + 20;
            }

            _formCameraPtz.Show();
            UpdateControls();
        }

        /// <summary>
        /// Ignores its argument and looks at the viewer's selection. With exactly one selected
        /// player, the form and _video both take that player's video. Otherwise only the form's
        /// video is cleared, and _video keeps its last value until UpdateControls runs.
        /// </summary>
        public void CoordinatorHal_VideoStateChanged(Video video)
        {
            if (Builder.CoordinatorViewer.VideoPlayersSelected.Count == 1)
            {
                _formCameraPtz.Video = _video = Builder.CoordinatorViewer.VideoPlayersSelected[0].Video;
            }
            else
            {
                _formCameraPtz.Video = null;
            }
        }

        /// <summary>
        /// Sets _video from the selection: the single selected player's video, otherwise null. When
        /// timeline PTZ is enabled, the form's controls are enabled and bound to that video, which
        /// may be null, and the fisheye marker is enabled for it. Otherwise the controls are
        /// disabled and the form hidden.
        /// </summary>
        public void UpdateControls()
        {
            if (Builder.CoordinatorViewer.VideoPlayersSelected.Count != 1)
                _video = null;
            else
                _video = Builder.CoordinatorViewer.VideoPlayersSelected[0].Video;

            if (Builder.CoordinatorController.IsTimelinePtzEnabled)
            {
                _formCameraPtz.Video = _video == null ? null : _video;
                _formCameraPtz.cameraPtzControls.Enabled = true;
                Builder.CoordinatorViewer.EnableFisheyeVideoPlayerMarker(_video, true);
            }
            else
            {
                _formCameraPtz.cameraPtzControls.Enabled = false;
                _formCameraPtz.Visible = false;
            }
        }

        /// <summary>
        /// Guarded against a null form, which is its state after the parameterless constructor.
        /// </summary>
        public void ClosePtzControl()
        {
            if (_formCameraPtz == null || _formCameraPtz.cameraPtzControls == null)
            {
                return;
            }

            _formCameraPtz.cameraPtzControls.Enabled = false;
            _formCameraPtz.Visible = false;
        }

        /// <summary>
        /// Routes each event of the form's control panel to one private handler below. Those
        /// handlers act on _video, so a selection has to be bound by UpdateControls or the
        /// state-change callback before commands arrive.
        /// </summary>
        public CoordinatorPtz(FormCameraPtz formCameraPtz)
            : this()
        {
            _formCameraPtz = formCameraPtz;
            _formCameraPtz.Owner = Builder.FormMain;
            _formCameraPtz.cameraPtzControls.PtzN += cameraPtzControls_PtzN;
            _formCameraPtz.cameraPtzControls.PtzE += cameraPtzControls_PtzE;
            _formCameraPtz.cameraPtzControls.PtzS += cameraPtzControls_PtzS;
            _formCameraPtz.cameraPtzControls.PtzW += cameraPtzControls_PtzW;
            _formCameraPtz.cameraPtzControls.PtzPanTilt += cameraPtzControls_PtzPanAndTilt;
            _formCameraPtz.cameraPtzControls.PtzZoomIn += cameraPtzControls_PtzZoomIn;
            _formCameraPtz.cameraPtzControls.PtzZoomOut += cameraPtzControls_PtzZoomOut;
            _formCameraPtz.cameraPtzControls.PtzIrisShrink += cameraPtzControls_PtzIrisShrink;
            _formCameraPtz.cameraPtzControls.PtzIrisEnlarge += cameraPtzControls_PtzIrisEnlarge;
            _formCameraPtz.cameraPtzControls.PtzFocusNear += cameraPtzControls_PtzFocusNear;
            _formCameraPtz.cameraPtzControls.PtzFocusFar += cameraPtzControls_PtzFocusFar;
            _formCameraPtz.cameraPtzControls.PtzStop += cameraPtzControls_PtzStop;
            _formCameraPtz.cameraPtzControls.PtzPresetGoto += cameraPtzControls_PtzPresetGoto;
            _formCameraPtz.cameraPtzControls.PtzPresetSet += cameraPtzControls_PtzPresetSet;
            _formCameraPtz.cameraPtzControls.PtzPresetsUpdated += cameraPtzControls_PtzPresetsUpdated;
            _formCameraPtz.cameraPtzControls.PtzTourRecordStart += cameraPtzControls_PtzTourRecordStart;
            _formCameraPtz.cameraPtzControls.PtzTourRecordStop += cameraPtzControls_PtzTourRecordStop;
            _formCameraPtz.cameraPtzControls.PtzTourGoto += cameraPtzControls_PtzTourGoto;
            _formCameraPtz.cameraPtzControls.PtzAutofocus += cameraPtzControls_PtzAutofocus;
        }

        /// <summary>
        /// Each directional handler first stops the camera's running sequence, so the timer does
        /// not pull the camera back to a preset. It then forwards the speed unchanged. With no
        /// video bound, the first call throws; the exception is caught here and its message shown
        /// in the status bar. North maps to tilt up.
        /// </summary>
        private void cameraPtzControls_PtzN(int speed)
        {
            try
            {
                //Stop sequences, when manual ptz is triggered.
                this.CameraPtzSequenceStop(this._video.Camera);
                Builder.CoordinatorHal.PtzTiltUp(_video, speed);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// East maps to pan right.
        /// </summary>
        private void cameraPtzControls_PtzE(int speed)
        {
            try
            {
                //Stop sequences, when manual ptz is triggered.
                this.CameraPtzSequenceStop(this._video.Camera);
                Builder.CoordinatorHal.PtzPanRight(_video, speed);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// South maps to tilt down.
        /// </summary>
        private void cameraPtzControls_PtzS(int speed)
        {
            try
            {
                //Stop sequences, when manual ptz is triggered.
                this.CameraPtzSequenceStop(this._video.Camera);
                Builder.CoordinatorHal.PtzTiltDown(_video, speed);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// West maps to pan left.
        /// </summary>
        private void cameraPtzControls_PtzW(int speed)
        {
            try
            {
                //Stop sequences, when manual ptz is triggered.
                this.CameraPtzSequenceStop(this._video.Camera);
                Builder.CoordinatorHal.PtzPanLeft(_video, speed);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// Sends pan and tilt in a single command with zoom speed 0.
        /// </summary>
        private void cameraPtzControls_PtzPanAndTilt(int panSpeed, int tiltSpeed)
        {
            try
            {
                //Stop sequences, when manual ptz is triggered.
                this.CameraPtzSequenceStop(this._video.Camera);
                Builder.CoordinatorHal.Ptz(_video, panSpeed, tiltSpeed, 0);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// Zoom, iris and focus handlers follow the same pattern: stop the sequence, then send the
        /// command at the given speed.
        /// </summary>
        private void cameraPtzControls_PtzZoomIn(int speed)
        {
            try
            {
                //Stop sequences, when manual ptz is triggered.
                this.CameraPtzSequenceStop(this._video.Camera);
                Builder.CoordinatorHal.PtzZoomIn(_video, speed);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        private void cameraPtzControls_PtzZoomOut(int speed)
        {
            try
            {
                //Stop sequences, when manual ptz is triggered.
                this.CameraPtzSequenceStop(this._video.Camera);
                Builder.CoordinatorHal.PtzZoomOut(_video, speed);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        private void cameraPtzControls_PtzIrisShrink(int speed)
        {
            try
            {
                //Stop sequences, when manual ptz is triggered.
                this.CameraPtzSequenceStop(this._video.Camera);
                Builder.CoordinatorHal.PtzIrisShrink(_video, speed);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        private void cameraPtzControls_PtzIrisEnlarge(int speed)
        {
            try
            {
                //Stop sequences, when manual ptz is triggered.
                this.CameraPtzSequenceStop(this._video.Camera);
                Builder.CoordinatorHal.PtzIrisEnlarge(_video, speed);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        private void cameraPtzControls_PtzFocusNear(int speed)
        {
            try
            {
                //Stop sequences, when manual ptz is triggered.
                this.CameraPtzSequenceStop(this._video.Camera);
                Builder.CoordinatorHal.PtzFocusNear(_video, speed);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        private void cameraPtzControls_PtzFocusFar(int speed)
        {
            try
            {
                //Stop sequences, when manual ptz is triggered.
                this.CameraPtzSequenceStop(this._video.Camera);
                Builder.CoordinatorHal.PtzFocusFar(_video, speed);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }


        /// <summary>
        /// Sequences are not touched here, so releasing a control only ends the manual movement.
        /// </summary>
        private void cameraPtzControls_PtzStop()
        {
            try
            {
                Builder.CoordinatorHal.PtzStop(_video);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// Takes the video explicitly rather than using _video, which lets the timer and the test
        /// worker drive cameras that are not selected. A null video is ignored.
        /// </summary>
        public void PtzPresetGoto(Video video, int preset)
        {
            try
            {
                if (video == null)
                    return;

                Builder.CoordinatorHal.PtzPresetGoto(video, preset);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// Stops any running sequence, then reads the selected preset number and sends it through
        /// PtzPresetGoto(int), which acts on _video.
        /// </summary>
        private void cameraPtzControls_PtzPresetGoto()
        {
            //Stop sequences, when manual ptz is triggered.
            this.CameraPtzSequenceStop(this._video.Camera);

            var preset = Builder.FormCameraPtz.cameraPtzControls.PresetSelected;
            PtzPresetGoto(preset);
        }

        /// <summary>
        /// Storing a preset does not stop a running sequence, unlike going to one.
        /// </summary>
        private void cameraPtzControls_PtzPresetSet()
        {
            var preset = Builder.FormCameraPtz.cameraPtzControls.PresetSelected;
            PtzPresetSet(preset);
        }

        private void cameraPtzControls_PtzPresetsUpdated()
        {

        }

        /// <summary>
        /// The only handler that also logs the error before showing it.
        /// </summary>
        private void cameraPtzControls_PtzAutofocus()
        {
            try
            {
                Builder.CoordinatorHal.PtzFocusAuto(_video);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                CoordinatorLogging.LogError(ex);
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// Acts on _video and returns quietly when no single video is bound.
        /// </summary>
        public void PtzPresetGoto(int preset)
        {
            try
            {
                if (_video == null)
                    return;

                Builder.CoordinatorHal.PtzPresetGoto(_video, preset);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// Stores the camera's current position under the given preset number on the bound video.
        /// </summary>
        public void PtzPresetSet(int preset)
        {
            try
            {
                if (_video == null)
                    return;

                Builder.CoordinatorHal.PtzPresetSet(_video, preset);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// Stops the running sequence before starting the tour selected in the control panel.
        /// </summary>
        private void cameraPtzControls_PtzTourGoto()
        {
            //Stop sequences, when manual ptz is triggered.
            this.CameraPtzSequenceStop(this._video.Camera);

            var tour = Builder.FormCameraPtz.cameraPtzControls.TourSelected;
            PtzTourGoto(tour);
        }

        public void PtzTourGoto(int tour)
        {
            try
            {
                if (_video == null)
                    return;

                Builder.CoordinatorHal.PtzTourGoto(_video, tour);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// Recording start and stop also stop the running sequence first, then pass the selected
        /// tour number on.
        /// </summary>
        private void cameraPtzControls_PtzTourRecordStart()
        {
            this.CameraPtzSequenceStop(this._video.Camera);

            var tour = Builder.FormCameraPtz.cameraPtzControls.TourSelected;
            PtzTourRecordStart(tour);
        }

        public void PtzTourRecordStart(int tour)
        {
            try
            {
                if (_video == null)
                    return;

                Builder.CoordinatorHal.PtzTourRecordStart(_video, tour);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        private void cameraPtzControls_PtzTourRecordStop()
        {
            this.CameraPtzSequenceStop(this._video.Camera);

            var tour = Builder.FormCameraPtz.cameraPtzControls.TourSelected;
            PtzTourRecordStop(tour);
        }

        public void PtzTourRecordStop(int tour)
        {
            try
            {
                if (_video == null)
                    return;

                Builder.CoordinatorHal.PtzTourRecordStop(_video, tour);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// Ignored in digital PTZ mode or when PTZ is not allowed. Otherwise it records the drag
        /// origin for any button and shows the motion cursor only for the left button.
        /// </summary>
        public void VideoPlayer_VideoMouseDown(VideoPlayer videoPlayer, System.Windows.Forms.MouseEventArgs e)
        {
            if (Builder.CoordinatorViewer._isDigitalPtz)
            {
                return;
            }
            if (!IsPtzAllowed)
                return;

            _video = videoPlayer.Video;
            videoPlayer.ShowMotionCursor = (e.Button == MouseButtons.Left);
            _locationMouseDown = e.Location;
        }

        /// <summary>
        /// Acts only while the left button is held. Moving outside the player's client area stops
        /// the movement, as releasing the button would. Otherwise the current position is stored,
        /// the running sequence is stopped, and the move is handled on combined axes or on one
        /// axis, depending on the device capability.
        /// </summary>
        public void VideoPlayer_VideoMouseMove(VideoPlayer videoPlayer, System.Windows.Forms.MouseEventArgs e)
        {
            if (Builder.CoordinatorViewer._isDigitalPtz)
            {
                return;
            }

            if (!e.Button.HasFlag(MouseButtons.Left))
                return;

            if (!IsPtzAllowed)
                return;

            if (!videoPlayer.ClientRectangle.Contains(e.Location))
            {
                StopPtz(videoPlayer);
                return;
            }

            _video = videoPlayer.Video;
            _locationMouseCurrent = e.Location;

            // stop any running sequence when manual ptz is triggered.
            this.CameraPtzSequenceStop(this._video.Camera);

            if (videoPlayer.Video.Camera.Device.Capabilities.PtzCombined)
                ActivatePtzOnCombinedAxes(videoPlayer, e);
            else
                ActivatePtzOnSingleAxis(videoPlayer, e);
        }

        /// <summary>
        /// Only a left-button release stops movement, matching the left-button requirement in
        /// VideoMouseMove.
        /// </summary>
        public void VideoPlayer_VideoMouseUp(VideoPlayer videoPlayer, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            StopPtz(videoPlayer);
        }

        /// <summary>
        /// Stops the camera and resets the last sent speeds to 0. Without the reset, a new drag
        /// whose first speed equals the last one sent would be suppressed as unchanged.
        /// </summary>
        private void StopPtz(VideoPlayer videoPlayer)
        {
            try
            {
                if (Builder.CoordinatorViewer._isDigitalPtz)
                {
                    return;
                }

                if (!IsPtzAllowed)
                    return;

                _video = videoPlayer.Video;
                videoPlayer.ShowMotionCursor = false;
                Builder.CoordinatorHal.PtzStop(videoPlayer.Video);

                _lastPanSpeed = 0;
                _lastTiltSpeed = 0;
                _lastZoomSpeed = 0;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// Control.ModifierKeys must equal Keys.Control exactly, so Ctrl+Shift with the wheel still
        /// zooms. A positive delta zooms in at speed 1; any other value, zero included, zooms out.
        /// On a PTZ-enabled live video the thread sleeps |delta| ms before stopping. Example: one
        /// notch of 120 runs the zoom for about 120 ms and blocks the UI for that long.
        /// </summary>
        public void VideoPlayer_VideoMouseWheel(VideoPlayer videoPlayer, System.Windows.Forms.MouseEventArgs e)
        {
            if (Control.ModifierKeys == Keys.Control)
                return;

            if (!IsPtzAllowed)
                return;

            if (e.Delta > 0)
                Builder.CoordinatorHal.PtzZoomIn(videoPlayer.Video, 1);
            else
                Builder.CoordinatorHal.PtzZoomOut(videoPlayer.Video, 1);

            if (videoPlayer.Video.Camera.PtzEnabled && videoPlayer.Video.IsLive)
                Thread.Sleep(Math.Abs(e.Delta));

            Builder.CoordinatorHal.PtzStop(videoPlayer.Video);
        }

        /// <summary>
        /// Pan and tilt are each normalised against half the drawing surface. Screen Y grows
        /// downward, so the tilt sign is flipped: dragging up gives a positive tilt index. Example:
        /// width 800 gives a half of 400; a 200 px drag right gives 0.5, medium pan speed. A
        /// command is sent only when either signed index changes, with zoom speed 0.
        /// </summary>
        private void ActivatePtzOnCombinedAxes(VideoPlayer videoPlayer, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                var normalizedSpeedPan = ComputeNormalizedPtzSpeed(_locationMouseCurrent.X, _locationMouseDown.X, videoPlayer.DrawingSurface.Width / 2);
                var speedIndexPan = ComputePtzSpeedIndex(normalizedSpeedPan, videoPlayer);
                speedIndexPan = normalizedSpeedPan >= 0 ? speedIndexPan : -speedIndexPan;

                var normalizedSpeedTilt = ComputeNormalizedPtzSpeed(_locationMouseCurrent.Y, _locationMouseDown.Y, videoPlayer.DrawingSurface.Height / 2);
                var speedIndexTilt = ComputePtzSpeedIndex(normalizedSpeedTilt, videoPlayer);
                speedIndexTilt = normalizedSpeedTilt >= 0 ? -speedIndexTilt : speedIndexTilt;

                if (speedIndexPan == _lastPanSpeed && speedIndexTilt == _lastTiltSpeed)
                    return;

                _lastPanSpeed = speedIndexPan;
                _lastTiltSpeed = speedIndexTilt;

                Builder.CoordinatorHal.Ptz(videoPlayer.Video, speedIndexPan, speedIndexTilt, 0);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        private void ActivatePtzOnSingleAxis(VideoPlayer videoPlayer, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                PanOrTilt(videoPlayer, e);
                return;
            }
            if (e.Button == MouseButtons.Right)
            {
                Zoom(videoPlayer, e);
            }
        }

        /// <summary>
        /// Moves only along the dominant axis, and ties go to pan. Example: normalised pan 0.4
        /// against tilt -0.6 selects tilt.
        /// </summary>
        private void PanOrTilt(VideoPlayer videoPlayer, System.Windows.Forms.MouseEventArgs e)
        {
            var normalizedSpeedPan = ComputeNormalizedPtzSpeed(_locationMouseCurrent.X, _locationMouseDown.X, videoPlayer.DrawingSurface.Width / 2);
            var normalizedSpeedTilt = ComputeNormalizedPtzSpeed(_locationMouseCurrent.Y, _locationMouseDown.Y, videoPlayer.DrawingSurface.Height / 2);

            if (Math.Abs(normalizedSpeedPan) >= Math.Abs(normalizedSpeedTilt))
                Pan(videoPlayer, e);
            else
                Tilt(videoPlayer, e);
        }

        /// <summary>
        /// Drag right pans right, and drag left pans left. The signed index is compared with
        /// _lastPanSpeed, so a command is sent only when the speed band or direction changes. An
        /// index of 0, which comes from no horizontal offset, stops the camera.
        /// </summary>
        private void Pan(VideoPlayer videoPlayer, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                var normalizedSpeed = ComputeNormalizedPtzSpeed(_locationMouseCurrent.X, _locationMouseDown.X, videoPlayer.DrawingSurface.Width / 2);

                var speedIndex = ComputePtzSpeedIndex(normalizedSpeed, videoPlayer);
                var speedIndexSigned = normalizedSpeed >= 0 ? speedIndex : -speedIndex;

                if (speedIndexSigned == _lastPanSpeed)
                    return;

                _lastPanSpeed = speedIndexSigned;

                if (speedIndex == 0)
                    Builder.CoordinatorHal.PtzStop(videoPlayer.Video);
                else if (normalizedSpeed > 0)
                    Builder.CoordinatorHal.PtzPanRight(videoPlayer.Video, speedIndex);
                else
                    Builder.CoordinatorHal.PtzPanLeft(videoPlayer.Video, speedIndex);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// Dragging down (positive offset) tilts down, and dragging up tilts up. A zero vertical
        /// offset stops the camera. As with pan, only a change in the signed index sends a command.
        /// </summary>
        private void Tilt(VideoPlayer videoPlayer, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                var normalizedSpeed = ComputeNormalizedPtzSpeed(_locationMouseCurrent.Y, _locationMouseDown.Y, videoPlayer.DrawingSurface.Height / 2);

                var speedIndex = ComputePtzSpeedIndex(normalizedSpeed, videoPlayer);
                var speedIndexSigned = normalizedSpeed >= 0 ? speedIndex : -speedIndex;

                if (speedIndexSigned == _lastTiltSpeed)
                    return;

                _lastTiltSpeed = speedIndexSigned;

                if (normalizedSpeed == 0)
                    Builder.CoordinatorHal.PtzStop(videoPlayer.Video);
                else if (normalizedSpeed > 0)
                    Builder.CoordinatorHal.PtzTiltDown(videoPlayer.Video, speedIndex);
                else
                    Builder.CoordinatorHal.PtzTiltUp(videoPlayer.Video, speedIndex);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// Uses the vertical drag: dragging down zooms in and dragging up zooms out. A command is
        /// sent only when the signed index differs from _lastZoomSpeed.
        /// </summary>
        private void Zoom(VideoPlayer videoPlayer, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                var normalizedSpeed = ComputeNormalizedPtzSpeed(_locationMouseCurrent.Y, _locationMouseDown.Y, videoPlayer.DrawingSurface.Height / 2);

                var speedIndex = ComputePtzSpeedIndex(normalizedSpeed, videoPlayer);
                var speedIndexSigned = normalizedSpeed >= 0 ? speedIndex : -speedIndex;

                if (speedIndexSigned == _lastZoomSpeed)
                    return;

                _lastZoomSpeed = speedIndexSigned;

                if (normalizedSpeed == 0)
                    Builder.CoordinatorHal.PtzStop(videoPlayer.Video);
                else if (normalizedSpeed > 0)
                    Builder.CoordinatorHal.PtzZoomIn(videoPlayer.Video, speedIndex);
                else
                    Builder.CoordinatorHal.PtzZoomOut(videoPlayer.Video, speedIndex);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// Maps the magnitude to one of three device speeds: below 0.33 is low, below 0.67 is
        /// medium, and anything else is high. The value returned is the device's own speed value
        /// without a sign; callers apply the direction. Examples: 0.5 gives medium, -0.2 gives low,
        /// and exactly 0.33 gives medium.
        /// </summary>
        private int ComputePtzSpeedIndex(float normalizedSpeed, VideoPlayer player)
        {
            if (normalizedSpeed == 0)
                return 0;

            if (normalizedSpeed > 0)
            {
                if (normalizedSpeed < 0.33)
                    return GetPtzSpeedLow(player);

                if (normalizedSpeed < 0.67)
                    return GetPtzSpeedMedium(player);

                return GetPtzSpeedHigh(player);
            }

            if (normalizedSpeed > -0.33)
                return GetPtzSpeedLow(player);

            if (normalizedSpeed > -0.67)
                return GetPtzSpeedMedium(player);

            return GetPtzSpeedHigh(player);
        }

        /// <summary>
        /// The three speed levels come from the capabilities of the device behind the player's
        /// camera, so the values differ from one device to another.
        /// </summary>
        private int GetPtzSpeedLow(VideoPlayer player)
        {
            return player.Video.Camera.Device.Capabilities.PtzSpeedMin;

        }

        private int GetPtzSpeedMedium(VideoPlayer player)
        {
            return player.Video.Camera.Device.Capabilities.PtzSpeedMiddle;
        }

        private int GetPtzSpeedHigh(VideoPlayer player)
        {
            return player.Video.Camera.Device.Capabilities.PtzSpeedMax;
        }

        /// <summary>
        /// Divides the offset from the drag start by half the surface size and clamps the result to
        /// the range -1 to 1. The cast to float avoids integer division, where 200/400 would be 0.
        /// Example: position 500, start 300 and max 400 give 0.5, while an 800 px drag gives 2,
        /// clamped to 1. A max of 0 yields ±Infinity for a nonzero offset, which the clamps turn
        /// into ±1.
        /// </summary>
        private float ComputeNormalizedPtzSpeed(int mousePosition, int mouseDownPosition, int maxPosition)
        {
            // normalized speed
            float res = ((float)(mousePosition - mouseDownPosition)) / maxPosition;
            if (res > 1)
                res = 1;

            if (res < -1)
                res = -1;

            return res;
        }
    }
}
