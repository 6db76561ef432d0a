/*
 * Hosts the tool's main window and wires one HalFacade to all of it. The facade's events feed the
 * log form, the video tiles, the video protection tab and the XML viewer, and each tab gets the
 * same facade plus, where needed, the navigator or tile panel. An open video is tracked three
 * ways: in _videos, in its camera's Tag, and as a VideoPlayer in a tile. VideoOpen sets all three
 * and VideoClose clears all three. The Video property pushes the current selection to the tabs.
 * Closing the window closes every tracked video before disposing the facade.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;
using EvsaNia;

namespace TestFixture
{
    /// <summary>
    /// The tool's window: the device tree on the left, the video tiles above and the tabs that try
    /// one part of the device layer each below. Every tab shares the one HalFacade and follows the
    /// video, camera and device selected here.
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// Created in the constructor and disposed in FormMain_FormClosed.
        /// </summary>
        private readonly HalFacade _hal;
        /// <summary>
        /// Created with the main form so the facade's log events collect rows even before the log
        /// window is first shown.
        /// </summary>
        private readonly FormLog _formLog = new FormLog();
        private readonly FormXmlViewer _formXmlViewer = new FormXmlViewer();
        /// <summary>
        /// Tracked videos in opening order. GetVideosFor and shutdown walk this list.
        /// </summary>
        private readonly List<Video> _videos = new List<Video>();
        /// <summary>
        /// Compared in VideoClose to decide whether the selection must be cleared.
        /// </summary>
        private Video _video;

        public FormMain()
        {
            InitializeComponent();

            // Created after InitializeComponent because the handlers below belong to designer
            // controls such as videoTiledPanel and videoProtection, which must already exist.
            _hal = new HalFacade();
            _hal.DeviceConnected += Hal_DeviceConnected;
            _hal.DeviceDisconnected += Hal_DeviceDisconnected;
            _hal.CommandCompleted += Hal_CommandCompleted;
            _hal.Exception += Hal_Exception;
            _hal.LogInfo += _formLog.AddInfo;
            _hal.LogWarning += _formLog.AddWarning;
            _hal.LogException += _formLog.AddException;
            _hal.VideoTimeChanged += videoTiledPanel.UpdateVideoTime;
            _hal.VideoStateChanged += videoTiledPanel.UpdateVideoState;
            _hal.PosTextChanged += videoTiledPanel.ShowPosText;
            _hal.VideoIndicatorChanged += videoTiledPanel.ShowIndicator;
            _hal.VideoProtectAborted += videoProtection.Hal_VideoProtectAborted;
            _hal.VideoProtectCompleted += videoProtection.Hal_VideoProtectCompleted;
            _hal.ConfigurationDeviceRetrieved += Hal_ConfigurationDeviceRetrieved;
            _hal.ConfigurationCameraRetrieved += Hal_ConfigurationCameraRetrieved;

            // Every tab gets this one facade. Only some also receive the navigator or the tile
            // panel.
            search.Hal = _hal;
            videoProtection.Hal = _hal;
            notifications.Hal = _hal;
            localRecording.Hal = _hal;
            localRecording.Navigator = navigator;
            other.Hal = _hal;
            other.Navigator = navigator;
            other.VideoTiledPanel = videoTiledPanel;
            decoderOperations.Hal = _hal;
            decoderOperations.Navigator = navigator;
        }

        public FormLog FormLog
        {
            get { return _formLog; }
        }

        /// <summary>
        /// The selected video. Every tab follows it; null clears the tabs' video.
        /// </summary>
        public Video Video
        {
            get { return _video; }
            set
            {
                _video = value;
                search.Video = value;
                videoProtection.Video = value;
                notifications.Video = value;
                localRecording.Video = value;
                other.Video = value;
                // Clearing the video leaves each tab's Device as it was.
                if (value == null)
                    return;

                // Only these three tabs take the device from the video's camera. Notifications and
                // Other get no Device here.
                search.Device = value.Camera.Device;
                videoProtection.Device = value.Camera.Device;
                localRecording.Device = value.Camera.Device;
            }
        }

        /// <summary>
        /// The open videos whose camera belongs to the device, in the order they were opened.
        /// </summary>
        public List<Video> GetVideosFor(Device device)
        {
            // Returns a new list, so a caller can close these videos, which removes them from
            // _videos, while iterating it.
            List<Video> videos = new List<Video>();
            foreach (Video video in _videos)
            {
                if (video.Camera.Device == device)
                    videos.Add(video);
            }
            return videos;
        }

        #region Status

        private void ShowStatusMessage(string text)
        {
            toolStripStatusLabel.Text = text;
        }

        private void Hal_CommandCompleted(Device device, Command command)
        {
            // With a null device the text starts with ": ". With a device titled Lobby it reads
            // "Lobby: <command> completed".
            ShowStatusMessage(string.Format("{0}: {1} completed", device == null ? string.Empty : device.Title, command));
        }

        private void Hal_Exception(Exception exception)
        {
            // The log keeps the full exception while the status bar shows only its message.
            _formLog.AddException(exception);
            ShowStatusMessage(exception.Message);
        }

        #endregion

        #region Devices

        private void toolStripMenuItemConnect_Click(object sender, EventArgs e)
        {
            Device device;
            using (FormDeviceAdd form = new FormDeviceAdd(_hal))
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                    return;
                device = form.Device;
            }
            // An OK result without a device does nothing.
            if (device == null)
                return;

            ShowStatusMessage(string.Format("Connecting to {0}...", device.Title));
            // The navigator gains the device only in Hal_DeviceConnected, not here.
            _hal.Connect(device);
        }

        private void toolStripMenuItemDisconnect_Click(object sender, EventArgs e)
        {
            // Uses the same path as closing from the tree. With nothing selected, the null guard
            // there returns.
            Navigator_ConnectionClosed(navigator.GetSelectedDevice());
        }

        private void Hal_DeviceConnected(Device device, ConnectionType connectionType)
        {
            navigator.AddDevice(device);
            ShowStatusMessage(string.Format("Connected to {0}", device.Title));
        }

        private void Hal_DeviceDisconnected(Device device, ConnectionType connectionType)
        {
            // Only updates the status. Videos and the tree entry are handled in
            // Navigator_ConnectionClosed.
            ShowStatusMessage(string.Format("Disconnected from {0}", device.Title));
        }

        private void Navigator_ConnectionClosed(Device device)
        {
            if (device == null)
                return;

            // Order matters: the device's videos are closed first, then the connection, then the
            // tree entry.
            Navigator_CloseAllVideosForDevice(device);
            _hal.Disconnect(device);
            navigator.RemoveDevice(device);
        }

        private void Navigator_DeviceSelected(Device device)
        {
            search.Device = device;
            videoProtection.Device = device;
            localRecording.Device = device;
            other.Device = device;
        }

        private void Navigator_EncoderSelected(Encoder encoder)
        {
            other.Encoder = encoder;
        }

        private void Navigator_CameraClicked(Camera camera)
        {
            // A camera's Tag holds its open Video. For an open camera, clicking selects that video
            // and leaves other.Camera unchanged.
            Video video = camera.Tag as Video;
            if (video != null)
            {
                Video = video;
                return;
            }
            other.Camera = camera;
        }

        #endregion

        #region Videos

        private void Navigator_CameraDoubleClicked(Camera camera)
        {
            // Double-clicking an already open camera selects its video instead of opening a second
            // one.
            if (camera.Tag is Video)
            {
                Video = camera.Tag as Video;
                return;
            }
            VideoOpen(camera, null);
        }

        private void Navigator_OpenAllLiveVideosForDevice(Device device)
        {
            if (device == null)
                return;
            foreach (Camera camera in device.Cameras)
            {
                // Cameras that already have a video are skipped, so these paths never give a
                // camera two videos.
                if (!(camera.Tag is Video))
                    VideoOpen(camera, null);
            }
        }

        /// <summary>
        /// Plays back every camera of the device from one hour ago.
        /// </summary>
        private void Navigator_OpenAllRecordedVideosForDevice(Device device)
        {
            if (device == null)
                return;
            // Computed once, so every camera seeks to the same moment. At 15:30, all of them start
            // from 14:30.
            DateTime startTime = DateTime.Now.AddHours(-1);
            foreach (Camera camera in device.Cameras)
            {
                if (!(camera.Tag is Video))
                    VideoOpen(camera, startTime);
            }
        }

        private void Navigator_CloseAllVideosForDevice(Device device)
        {
            // Iterates the copy from GetVideosFor, not _videos, because VideoClose removes entries
            // from _videos.
            foreach (Video video in GetVideosFor(device))
                VideoClose(video);
        }

        private void Navigator_CameraClosed(Camera camera)
        {
            // A null camera or one without a video does nothing.
            Video video = camera == null ? null : camera.Tag as Video;
            if (video != null)
                VideoClose(video);
        }

        /// <summary>
        /// Puts a player for the camera in the first free tile and starts it: live when no start
        /// time is given, otherwise playback from that time.
        /// </summary>
        private void VideoOpen(Camera camera, DateTime? playbackStartTime)
        {
            VideoPlayer player = new VideoPlayer();
            player.Dock = DockStyle.Fill;
            Video video = new Video(camera);
            // The video is bound to the player's surface before the facade is asked to show it.
            video.DrawingSurface = player.DrawingSurface;
            player.Video = video;
            player.Clicked += VideoPlayer_Clicked;
            player.Closed += VideoPlayer_Closed;
            videoTiledPanel.GetFirstAvailableTile().Controls.Add(player);

            // The tracking is done before starting, so if starting fails the tile, Tag and list
            // entry remain and can be closed like any other video.
            camera.Tag = video;
            _videos.Add(video);
            Video = video;

            try
            {
                if (playbackStartTime.HasValue)
                {
                    // Playback seeks to the start time first, then plays.
                    _hal.PlaybackSeek(video, playbackStartTime.Value);
                    _hal.PlaybackPlay(video);
                }
                else
                {
                    _hal.LiveVideoShow(video);
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and shown, but the tile is left in place.
                _formLog.AddException(ex);
                ShowStatusMessage(ex.Message);
            }
        }

        private void VideoClose(Video video)
        {
            try
            {
                _hal.VideoClose(video);
            }
            catch (Exception ex)
            {
                // A facade failure is only logged, and the cleanup below still runs so the camera
                // can be opened again.
                _formLog.AddException(ex);
            }
            video.Camera.Tag = null;
            _videos.Remove(video);

            foreach (VideoPlayer player in videoTiledPanel.VideoPlayers)
            {
                if (player.Video == video)
                {
                    // Removes the tile hosting the player, not just the player. The break stops
                    // after the first match.
                    videoTiledPanel.RemoveTile(player.Parent);
                    break;
                }
            }

            // The selection is cleared only when the closed video was the selected one.
            if (_video == video)
                Video = null;
        }

        private void VideoPlayer_Clicked(VideoPlayer videoPlayer)
        {
            Video = videoPlayer.Video;
            // Keeps the tree's selection in step with the clicked tile.
            navigator.CameraSelect(videoPlayer.Video.Camera);
        }

        private void VideoPlayer_Closed(VideoPlayer videoPlayer)
        {
            VideoClose(videoPlayer.Video);
        }

        /// <summary>
        /// Opens each stream of an exported file in a tile of its own and plays it.
        /// </summary>
        private void LocalRecording_PlayLocalFile(string filepath)
        {
            try
            {
                // These videos are added to _videos, but no camera Tag or selection is set for
                // them.
                foreach (Video video in _hal.PlaybackLocalFileOpen(filepath))
                {
                    VideoPlayer player = new VideoPlayer();
                    player.Dock = DockStyle.Fill;
                    video.DrawingSurface = player.DrawingSurface;
                    player.Video = video;
                    player.Clicked += VideoPlayer_Clicked;
                    player.Closed += VideoPlayer_Closed;
                    videoTiledPanel.GetFirstAvailableTile().Controls.Add(player);
                    _videos.Add(video);
                    // Each stream starts right after its tile is added. An exception stops the
                    // remaining streams and leaves earlier ones playing.
                    _hal.PlaybackPlay(video);
                }
            }
            catch (Exception ex)
            {
                _formLog.AddException(ex);
                MessageBox.Show(ex.Message, "Couldn't play file");
            }
        }

        #endregion

        #region Viewers

        private void Hal_ConfigurationDeviceRetrieved(Device device)
        {
            // Null or empty settings add nothing to the viewer.
            if (!string.IsNullOrEmpty(device.Settings))
                _formXmlViewer.AddMessageDevice("Device configuration", device, device.Settings);
        }

        private void Hal_ConfigurationCameraRetrieved(Camera camera)
        {
            if (!string.IsNullOrEmpty(camera.Settings))
                _formXmlViewer.AddMessageCamera("Camera configuration", camera, camera.Settings);
        }

        private void toolStripMenuItemLog_Click(object sender, EventArgs e)
        {
            // Show brings back the same hidden instance with all rows gathered so far.
            _formLog.Show();
            _formLog.BringToFront();
        }

        private void toolStripMenuItemXmlViewer_Click(object sender, EventArgs e)
        {
            _formXmlViewer.Show();
            _formXmlViewer.BringToFront();
        }

        /// <summary>
        /// Builds an auto-discovery message and sends it as one UDP datagram to the address and
        /// port chosen in the dialog, as a device announcing itself would.
        /// </summary>
        private void toolStripMenuItemAutoDiscoveryMessage_Click(object sender, EventArgs e)
        {
            using (FormAutoDiscoveryMessage form = new FormAutoDiscoveryMessage())
            {
                try
                {
                    if (form.ShowDialog(this) != DialogResult.OK)
                        return;

                    // A new client is used for each send and disposed right after it.
                    using (UdpClient client = new UdpClient())
                    {
                        client.Send(form.DiscoveryMessage, form.DiscoveryMessage.Length, form.DestinationIpAddress, form.DestinationPort);
                    }
                    ShowStatusMessage(string.Format("Sent {0}-byte auto-discovery message to {1}:{2}", form.DiscoveryMessage.Length, form.DestinationIpAddress, form.DestinationPort));
                }
                catch (Exception ex)
                {
                    _formLog.AddException(ex);
                    MessageBox.Show(ex.Message, "Couldn't send auto-discovery message");
                }
            }
        }

        private void toolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            // Closing runs FormMain_FormClosed, which does the cleanup.
            Close();
        }

        #endregion

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Loops over a copy, because VideoClose removes entries from _videos. The facade is
            // disposed only after every video is closed.
            foreach (Video video in _videos.ToArray())
                VideoClose(video);
            _hal.Dispose();
        }
    }
}
