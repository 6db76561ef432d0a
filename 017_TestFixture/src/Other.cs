/*
 * A user control with a grid of maintenance buttons that act on the selected device, camera, video
 * or encoder through a HalFacade. The host assigns Navigator, VideoTiledPanel and Hal, and sets
 * the current Video, Camera, Device or Encoder. Many actions run in two steps: the click calls a
 * request method on the facade, and a handler subscribed in the Hal setter reacts to the matching
 * event by resetting the cursor and showing a form. Setting Video also sets Camera, and Camera
 * also sets Device. Hal must be set before any click, because the handlers call _hal without a
 * null check.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using EvsaNia;

namespace TestFixture
{
    public partial class Other : UserControl
    {
        /// <summary>
        /// Gives the fallback selected device and receives DeviceUpdate/CameraUpdate refreshes
        /// after changes. While it is null, the Device getter returns null, so most buttons do
        /// nothing.
        /// </summary>
        private Navigator _navigator;
        /// <summary>
        /// Used only by VideoClose, to remove a closed video's tile.
        /// </summary>
        private VideoTiledPanel _videoTiledPanel;

        /// <summary>
        /// Write-only injection points that the host must fill in before the buttons work.
        /// </summary>
        public Navigator Navigator { set { _navigator = value; } }
        public VideoTiledPanel VideoTiledPanel { set { _videoTiledPanel = value; } }

        private Camera _camera;
        /// <summary>
        /// The setter also sets Device from the camera, which re-enables buttons from that device's
        /// capabilities. Setting null clears _device, so Device falls back to the navigator's
        /// selection.
        /// </summary>
        public Camera Camera
        {
            get { return _camera; }
            set
            {
                _camera = value;
                Device = value == null ? null : _camera.Device;
            }
        }

        private Video _video;
        /// <summary>
        /// The setter cascades Video to Camera to Device. A video whose camera belongs to device D
        /// makes Device return D and enables the buttons according to D's capabilities.
        /// </summary>
        public Video Video
        {
            get { return _video; }
            set
            {
                _video = value;
                Camera = value == null ? null : value.Camera;
            }
        }

        private Device _device;
        public Device Device
        {
            // The order of checks matters: with no navigator the getter returns null even when
            // _device is set. An explicit _device wins over the navigator. Otherwise the
            // navigator's current selection is returned. That selection can change between calls
            // within one handler.
            get
            {
                if (_navigator == null)
                {
                    return null;
                }
                else if (_device != null)
                {
                    return _device;
                }
                else
                {
                    return _navigator.GetSelectedDevice();
                }
            }
            set
            {
                _device = value;
                // A null value skips the button updates, so the four buttons keep the enabled
                // state set for the previous device.
                if (value == null)
                {
                    return;
                }

                // Only these four buttons follow the device's capabilities; every other button
                // stays enabled.
                buttonGetDiagnostics.Enabled = value.Capabilities.Diagnostics;
                buttonFirmwareUpload.Enabled = value.Capabilities.FirmwareUpgrade;
                buttonGetDeviceConfiguration.Enabled = value.Capabilities.ConfigurationGet;
                buttonRebootDevice.Enabled = value.Capabilities.Reboot;
            }
        }

        private Encoder _encoder;
        public Encoder Encoder
        {
            get { return _encoder; }
            set { _encoder = value; }
        }

        private HalFacade _hal;
        public HalFacade Hal
        {
            get { return _hal; }
            // A null value is ignored and the previous facade is kept. Each non-null assignment
            // adds the handlers again and never removes the old ones. Assigning twice therefore
            // makes every handler run twice for each event, so assign once.
            set
            {
                if (value == null) { return; }

                _hal = value;
                _hal.CommandCompleted += new HalFacade.CommandHandler(Hal_CommandCompleted);
                _hal.Exception += new HalFacade.ExceptionHandler(Hal_Exception);
                _hal.DiagnosticsRetrieved += new HalFacade.DiagnosticsHandler(Hal_Diagnostics);
                _hal.ConfigurationDeviceRetrieved += new HalFacade.DeviceHandler(Hal_ConfigurationDeviceRetrieved);
                _hal.ConfigurationDeviceChanging += new HalFacade.DeviceHandler(Hal_ConfigurationDeviceChanging);
                _hal.ConfigurationDeviceChanged += new HalFacade.DeviceHandler(Hal_ConfigurationDeviceChanged);
                _hal.ConfigurationCameraRetrieved += new HalFacade.CameraHandler(Hal_ConfigurationCameraRetrieved);
                _hal.ConfigurationCameraChanging += new HalFacade.CameraHandler(Hal_ConfigurationCameraChanging);
                _hal.ConfigurationCameraChanged += new HalFacade.CameraHandler(Hal_ConfigurationCameraChanged);
                _hal.FirmwareUploading += new HalFacade.FirmwareUploadingHandler(Hal_FirmwareUploading);
                _hal.FirmwareUploaded += new HalFacade.FirmwareUploadedHandler(Hal_FirmwareUploaded);
                _hal.ConfigurationDeviceBulkRetrieved += new HalFacade.DeviceHandler(Hal_ConfigurationDeviceBulkRetrieved);
                _hal.ConfigurationEncoderRetrieved += _hal_ConfigurationEncoderRetrieved;
                _hal.DiskAnalysisRetrieved += _hal_DiskAnalysisResultsRetrieved;
                _hal.ConfigurationDeviceFileDownloaded += _hal_ConfigurationDeviceFileDownloaded;
                _hal.ConfigurationDeviceFileUploaded += _hal_ConfigurationDeviceFileUploaded;
            }
        }

        /// <summary>
        /// Clicks that set Cursor to WaitCursor rely on this handler or Hal_Exception to restore
        /// it. Application.UseWaitCursor is not touched here.
        /// </summary>
        private void Hal_CommandCompleted(Device device, Command command)
        {
            Cursor = Cursors.Default;
        }

        private void Hal_Exception(Exception ex)
        {
            Cursor = Cursors.Default;
        }

        #region access forms

        /// <summary>
        /// The diagnostics and capabilities forms are created once and reused across clicks. The
        /// configuration and disk analysis fields are replaced by whatever the facade returns each
        /// time.
        /// </summary>
        private FormDeviceDiagnostics _formDiagnostics;
        /// <summary>
        /// This blank form is replaced by the facade's form in Hal_ConfigurationDeviceRetrieved.
        /// </summary>
        private Form _formDeviceConfiguration = new Form();
        private Form _formCameraConfiguration;
        private Form _formEncoderConfiguration;
        private FormDeviceCapabilities _formDeviceCapabilities;
        private FormCameraCapabilities _formCameraCapabilties;
        private Form _formDiskAnalysis;

        #endregion

        public Other()
        {
            InitializeComponent();
        }

        #region Device Methods

        /// <summary>
        /// First step of the diagnostics path; Hal_Diagnostics shows the result when the facade
        /// raises DiagnosticsRetrieved.
        /// </summary>
        private void buttonGetDiagnostics_Click(object sender, EventArgs e)
        {
            if (Device == null) { return; }

            Cursor = Cursors.WaitCursor;
            FireStatusMessage("Retrieving diagnostics...");
            _hal.DiagnosticsRetrieve(Device);
        }

        /// <summary>
        /// Links the diagnostics back to their device before handing both to the reused form.
        /// ShowDialog blocks until the user closes it.
        /// </summary>
        private void Hal_Diagnostics(Device device, DeviceDiagnostics diagnostics)
        {
            FireStatusMessage("Diagnostics retrieved");
            Cursor = Cursors.Default;
            if (_formDiagnostics == null)
            {
                _formDiagnostics = new FormDeviceDiagnostics();
            }
            diagnostics.Device = device;
            _formDiagnostics.Device = device;
            _formDiagnostics.Diagnostics = diagnostics;
            _formDiagnostics.ShowDialog();
        }

        /// <summary>
        /// Uses the designer's openFileDialog field. Progress arrives through Hal_FirmwareUploading
        /// and completion through Hal_FirmwareUploaded.
        /// </summary>
        private void buttonFirmwareUpload_Click(object sender, EventArgs e)
        {
            if (Device == null) { return; }

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                _hal.FirmwareUpload(Device, openFileDialog.FileName);
            }
        }

        private void Hal_FirmwareUploading(Device device, int progressPercent)
        {
            FireStatusMessage(string.Format("Upgrading firmware...{0}%", progressPercent));
        }

        private void Hal_FirmwareUploaded(Device device, string firmwareFilepath)
        {
            FireStatusMessage("Upgrade complete");
        }

        private void buttonRebootDevice_Click(object sender, EventArgs e)
        {
            if (Device == null) { return; }

            // Only a Yes answer sends the reboot; No or closing the box does nothing.
            if (MessageBox.Show("Please confirm. Are you sure?", "Reboot Device", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _hal.RebootDevice(Device);
            }
        }

        private void buttonGetDeviceConfiguration_Click(object sender, EventArgs e)
        {
            // The wait cursor is set before the null check, so the early return must clear it. On
            // success Hal_ConfigurationDeviceRetrieved clears it. The status message is sent even
            // when there is no device.
            Application.UseWaitCursor = true;
            FireStatusMessage("Retrieving device configuration...");
            if (Device == null)
            {
                Application.UseWaitCursor = false;
                return;
            }
            else
            {
                _hal.ConfigurationDeviceRetrieve(Device);
            }
        }

        /// <summary>
        /// Refreshes the navigator with the Device property rather than the event argument, then
        /// asks the facade for a UI for the event's device. A null form shows an error box.
        /// </summary>
        private void Hal_ConfigurationDeviceRetrieved(Device device)
        {
            FireStatusMessage("Device configuration retrieved");
            Application.UseWaitCursor = false;
            _navigator.DeviceUpdate(Device);
            _formDeviceConfiguration = _hal.ConfigurationDeviceGetUi(device);
            if (_formDeviceConfiguration == null)
            {
                MessageBox.Show("No device configuration UI available for " + device.Title, "Error");
                return;
            }
            // A returned form with an empty caption is treated as nothing to show, and the handler
            // returns without a message.
            if (string.IsNullOrEmpty(_formDeviceConfiguration.Text)) { return; }

            _formDeviceConfiguration.ShowDialog();
        }

        private void Hal_ConfigurationDeviceChanging(Device device)
        {
            FireStatusMessage("Saving device configuration...");
        }

        private void Hal_ConfigurationDeviceChanged(Device device)
        {
            // Refreshes the navigator with the device from the event, so the tree shows the saved
            // settings.
            _navigator.DeviceUpdate(device);
            FireStatusMessage("Device configuration saved");
        }

        private void buttonGetCameraConfiguration_Click(object sender, EventArgs e)
        {
            // Reads the field directly; this equals the Camera getter.
            if (_camera == null) { return; }

            Application.UseWaitCursor = true;
            FireStatusMessage("Retrieving camera configuration...");

            _hal.ConfigurationCameraRetrieve(_camera);
        }

        /// <summary>
        /// Follows the same steps as the device path: clear the wait cursor, get the facade's form,
        /// report a null form, skip a form with an empty caption, otherwise show it modally.
        /// </summary>
        private void Hal_ConfigurationCameraRetrieved(Camera camera)
        {
            FireStatusMessage("Camera configuration retrieved");
            Application.UseWaitCursor = false;
            _formCameraConfiguration = _hal.ConfigurationCameraGetUi(camera);
            if (_formCameraConfiguration == null)
            {
                MessageBox.Show("No camera configuration UI available for " + camera.Title, "Error");
                return;
            }
            if (string.IsNullOrEmpty(_formCameraConfiguration.Text)) { return; }

            _formCameraConfiguration.ShowDialog();
        }

        private void Hal_ConfigurationCameraChanging(Camera camera)
        {
            FireStatusMessage("Camera configuration changing...");
        }

        private void Hal_ConfigurationCameraChanged(Camera camera)
        {
            _navigator.CameraUpdate(camera);
            FireStatusMessage("Camera configuration changed");
        }

        /// <summary>
        /// Runs when ConfigurationEncoderRetrieved fires. On OK the edited form is sent to the
        /// encoder's parent device, and the navigator is refreshed with the current Device
        /// property.
        /// </summary>
        private void _hal_ConfigurationEncoderRetrieved(Encoder encoder)
        {
            Cursor = Cursors.Default;
            _formEncoderConfiguration = _hal.ConfigurationEncoderGetUi(encoder);
            if (_formEncoderConfiguration.ShowDialog() == DialogResult.OK)
            {
                _hal.ConfigurationEncoderSet(encoder.ParentDevice, _formEncoderConfiguration);
                _navigator.DeviceUpdate(Device);
            }
        }

        /// <summary>
        /// No facade round trip; the reused form reads the capabilities straight from the device
        /// object.
        /// </summary>
        private void buttonGetDeviceCapabilities_Click(object sender, EventArgs e)
        {
            if (Device == null) { return; }

            if (_formDeviceCapabilities == null)
            {
                _formDeviceCapabilities = new FormDeviceCapabilities();
            }
            _formDeviceCapabilities.Device = Device;
            _formDeviceCapabilities.ShowDialog();
        }

        private void buttonGetCameraCapabilities_Click(object sender, EventArgs e)
        {
            if (Camera == null) { return; }

            if (_formCameraCapabilties == null)
            {
                _formCameraCapabilties = new FormCameraCapabilities();
            }
            _formCameraCapabilties.Camera = Camera;
            _formCameraCapabilties.ShowDialog();
        }

        /// <summary>
        /// Both branches make the same call, so the request goes out even when Device is null. The
        /// form appears from Hal_ConfigurationDeviceBulkRetrieved.
        /// </summary>
        private void buttonSetBulkConfiguration_Click(object sender, EventArgs e)
        {
            FireStatusMessage("Retrieving device bulk configuration...");
            if (Device == null)
            {
                _hal.ConfigurationDeviceBulkRetrieve(Device);
            }
            else
            {
                _hal.ConfigurationDeviceBulkRetrieve(Device);
            }
        }

        /// <summary>
        /// The bulk form wraps the current Device, and its control is built from the event's device
        /// plus Device.SettingsObject. After OK, whatever Device.Settings holds then is sent back.
        /// Any other dialog result discards the changes.
        /// </summary>
        private void Hal_ConfigurationDeviceBulkRetrieved(Device device)
        {
            if (Device == null)
            {
                return;
            }

            var formConfig = new FormDeviceConfigurationBulk(Device);

            formConfig.ConfigurationControl = _hal.ConfigurationDeviceBulkGetUi(device, Device.SettingsObject);
            formConfig.HalFacade = _hal;
            if (formConfig == null)
            {
                MessageBox.Show("No device bulk configuration UI available for " + Device.Title, "Error");
                return;
            }
            if(formConfig.ShowDialog() != DialogResult.OK) { return; }

            var settings = Device.Settings;
            _hal.ConfigurationDeviceBulkSet(Device, settings);
        }

        /// <summary>
        /// The reassignment changes only the local parameter, so the only visible effect is the
        /// status message.
        /// </summary>
        void _hal_ConfigurationDeviceFileUploaded(Device device, string filename)
        {
            if (Device == null)
            {
                device = Device;
            }
            else
            {
                device = _video == null ? Device : _video.Camera.Device;
            }
            FireStatusMessage(string.Format("Uploaded configuration file {0}", filename));
        }

        void _hal_ConfigurationDeviceFileDownloaded(Device device, string filename)
        {
            FireStatusMessage(string.Format("Downloaded configuration file {0}", filename));
        }

        /// <summary>
        /// A fresh Device that copies only Type, with null settings, gives an empty configuration
        /// UI for that device type. On OK, Device.Settings is applied to the real selected device.
        /// </summary>
        private void buttonSetBulkConfigurationBlank_Click(object sender, EventArgs e)
        {
            if (Device == null)
            {
                return;
            }
            var formConfig = new FormDeviceConfigurationBulk(Device);
            var blankDevice = new Device { Type = Device.Type };
            formConfig.ConfigurationControl = _hal.ConfigurationDeviceBulkGetUi(blankDevice, null);
            formConfig.HalFacade = _hal;
            if (formConfig == null)
            {
                MessageBox.Show("No device bulk blank configuration UI available for " + Device.Title, "Error");
                return;
            }
            if (formConfig.ShowDialog() != DialogResult.OK) { return; }

            var settings = Device.Settings;
            _hal.ConfigurationDeviceBulkSet(Device, settings);
        }

        #endregion

        #region Camera Methods

        /// <summary>
        /// The facade's add form gets validation callbacks that accept every address. Any exception
        /// from the dialog or the add is shown with its message, a blank line and the full
        /// exception text.
        /// </summary>
        private void buttonAddIpCamera_Click(object sender, EventArgs e)
        {
            if (Device == null) { return; }

            var form = _hal.CameraIpAddGetUiForm(Device, true);
            form.IsValidCameraIpAddress += FormCameraIpAdd_IsValidIpAddress;
            form.IsValidPanoramicCameraIpAddress += FormCameraIpAdd_IsValidIpAddress;
            try
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    var camerasToAdd = form.Cameras;
                    _hal.CameraIpAdd(Device, camerasToAdd);
                    _navigator.DeviceUpdate(Device);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("{0}.{1}{1}Details:{2}", ex.Message, Environment.NewLine, ex), "Couldn't add IP camera");
            }
        }

        /// <summary>
        /// Returns an empty string for every candidate camera, whatever the form does with it.
        /// </summary>
        private string FormCameraIpAdd_IsValidIpAddress(object cameraToAdd)
        {
            return string.Empty;
        }

        /// <summary>
        /// Unlike the other buttons, a missing device is reported with a message box instead of
        /// being ignored.
        /// </summary>
        private void buttonGetDiskAnalysis_Click(object sender, EventArgs e)
        {
            if (Device == null)
            {
                MessageBox.Show("Device is NULL.");
                return;
            }
            Cursor = Cursors.WaitCursor;
            FireStatusMessage("Retrieving disk analysis results...");
            _hal.DiskAnalysisRetrieve(Device);
        }

        /// <summary>
        /// The disk analysis form opens with Show, not ShowDialog, so it stays open alongside this
        /// control.
        /// </summary>
        private void _hal_DiskAnalysisResultsRetrieved(Device device, List<SearchResult> results)
        {
            FireStatusMessage("Disk analysis results retrieved");
            _formDiskAnalysis = _hal.DiskAnalysisGetUi(device, results);
            Cursor = Cursors.Default;
            if (_formDiskAnalysis == null)
            {
                MessageBox.Show("No disk analysis UI available for " + device.Title, "Error");
                return;
            }
            _formDiskAnalysis.Show();
        }

        /// <summary>
        /// The order is: close the open video, delete the camera on the device, drop it from the
        /// local Cameras list, then refresh the navigator. DoEvents lets the wait cursor paint
        /// before the blocking calls. Only the _camera field is cleared; _device stays as it was.
        /// </summary>
        private void button_DeleteIP_Click(object sender, EventArgs e)
        {
            if (_camera == null) { return; }

            Application.UseWaitCursor = true;
            Application.DoEvents();

            FireStatusMessage("Deleting IP camera...");
            if (_video != null)
            {
                VideoClose(_video);
            }
            _hal.CameraIpDelete(_camera);
            Device.Cameras.Remove(_camera);
            _navigator.DeviceUpdate(_camera.Device);

            Application.UseWaitCursor = false;
            _camera = null;
            FireStatusMessage("");
        }

        /// <summary>
        /// Every video for the device is closed before the delete, then the local camera list is
        /// cleared to match the device.
        /// </summary>
        private void buttonDeleteAllIpCameras_Click(object sender, EventArgs e)
        {
            if (Device == null) { return; }

            Application.UseWaitCursor = true;
            Application.DoEvents();

            FireStatusMessage("Deleting all IP cameras...");

            VideosCloseForConnection(Device);

            _hal.CameraIpDeleteAll(Device);
            Device.Cameras.Clear();
            _navigator.DeviceUpdate(Device);

            Application.UseWaitCursor = false;
            FireStatusMessage("");
        }

        private void buttonGetCameraProperties_Click(object sender, EventArgs e)
        {
            if (Camera == null) { return; }

            _hal.CameraIpGetPropertiesUiForm(Camera.Device, Camera).ShowDialog();
        }

        private string FormCameraProperties_IsValidIpAddress(string ipAddress)
        {
            return string.Empty;
        }

        #endregion

        /// <summary>
        /// The default file name is type, title and time, with hyphens in the time, for example "T
        /// Lobby 2000-01-31 14-05-09". Completion is reported by
        /// _hal_ConfigurationDeviceFileDownloaded.
        /// </summary>
        private void buttonDownloadConfigurationFile_Click(object sender, EventArgs e)
        {
            if (Device == null)
            {
                return;
            }
            var saveFileDialog = new SaveFileDialog { Filter = GetOpenDialogFilter(Device), Title = "Save Configuration File", FileName = String.Format("{0} {1} {2:yyyy-MM-dd HH-mm-ss}", Device.Type, Device.Title, DateTime.Now) };
            var dialogResult = saveFileDialog.ShowDialog();
            // Only Abort and Cancel stop here; any other result goes on to download.
            if (dialogResult == DialogResult.Abort || dialogResult == DialogResult.Cancel) { return; }
            Cursor.Current = Cursors.WaitCursor;
            FireStatusMessage("Downloading Configuration File...");
            _hal.ConfigurationDeviceFileDownload(Device, saveFileDialog.FileName);
        }

        /// <summary>
        /// Device is checked, but the filter and the upload target come from the navigator's
        /// selection. When _device is set explicitly, these can be different devices.
        /// </summary>
        private void buttonUploadConfigurationFile_Click(object sender, EventArgs e)
        {
            if (Device == null)
            {
                return;
            }

            var openFileDialog = new OpenFileDialog { Filter = GetOpenDialogFilter(_navigator.GetSelectedDevice()), Title = "Upload Configuration File" };
            var dialogResult = openFileDialog.ShowDialog();
            if (dialogResult == DialogResult.Abort || dialogResult == DialogResult.Cancel) { return; }
            Cursor.Current = Cursors.WaitCursor;
            FireStatusMessage("Uploading Configuration File...");
            _hal.ConfigurationDeviceFileUpload(_navigator.GetSelectedDevice(), openFileDialog.FileName);
        }

        /// <summary>
        /// Builds the dialog filter from the device's extensions. For {"cfg", "", "xml"} it gives
        /// "Configuration Files (*.cfg;*.xml)|*.cfg;*.xml". A null list gives a pattern of
        /// "*.&lt;Type&gt;.config". A list that holds only empty entries gives all files.
        /// </summary>
        private string GetOpenDialogFilter(Device device)
        {
            if(device == null)
            {
                return "All files (*.*)|*.*";
            }

            if (device.Capabilities.ConfigurationFileExtension == null)
            {
                return String.Format("Configuration files (*.{0}.config)|*.{0}.config", device.Type); 
            }

            var dialogFilter = string.Empty;
            var extensions = string.Empty;
            foreach (var extension in device.Capabilities.ConfigurationFileExtension)
            {
                if (!string.IsNullOrEmpty(extension))
                {
                    extensions +="*."+extension + ";";
                }
            }
            // Removes the trailing separator left by the loop.
            extensions = extensions.TrimEnd(';');
            if (extensions.Length > 0)
            {
                dialogFilter = String.Format("{0} ({1})|{1}", "Configuration Files", extensions);
            }
            else
            {
                dialogFilter = "All files (*.*)|*.*";
            }

            return dialogFilter;
        }

        /// <summary>
        /// Closes the device's videos before the restore. The success message is sent as soon as
        /// the call returns.
        /// </summary>
        private void buttonRestoreFactoryDefaults_Click(object sender, EventArgs e)
        {
            if (Device == null)
            {
                return;
            }

            VideosCloseForConnection(Device);
            _hal.RestoreDeviceToFactoryDefaults(Device);
                
            FireStatusMessage("Successfully restored factory defaults");
        }

        /// <summary>
        /// Needs no device; the scheduler form opens modally, owned by this control.
        /// </summary>
        private void buttonSchedulerUI_Click(object sender, EventArgs e)
        {
            var schedulerForm = new FormScheduler();
            schedulerForm.ShowDialog(this);
        }

        /// <summary>
        /// Closes every video that FormMain lists for the device, then clears FormMain's current
        /// video.
        /// </summary>
        private void VideosCloseForConnection(Device device)
        {
            foreach (var video in Program.FormMain.GetVideosFor(device))
            {
                VideoClose(video);                    
            }
            Program.FormMain.Video = null;
        }

        /// <summary>
        /// Stops the stream through the facade and clears the camera's Tag, then removes the tile
        /// if a player is found.
        /// </summary>
        private void VideoClose(Video video)
        {
            if (video == null)
            {
                return;
            }

            _hal.VideoClose(video);
            video.Camera.Tag = null;

            var videoPlayer = GetVideoPlayer(video);
            if (videoPlayer == null)
            {
                return;
            }
            _videoTiledPanel.RemoveTile(videoPlayer.Parent);
        }

        /// <summary>
        /// Walks three parents up from the drawing surface. It returns null if any link is missing
        /// or if the third ancestor is not a VideoPlayer. VideoClose then removes that player's own
        /// parent, the tile.
        /// </summary>
        private VideoPlayer GetVideoPlayer(Video video)
        {
            if (video.DrawingSurface == null) { return null; }
            if (video.DrawingSurface.Parent == null) { return null; }
            if (video.DrawingSurface.Parent.Parent == null) { return null; }
            if (video.DrawingSurface.Parent.Parent.Parent == null) { return null; }

            return video.DrawingSurface.Parent.Parent.Parent as VideoPlayer;
        }

        private void buttonGetDeviceConfigurationHtml_Click(object sender, EventArgs e)
        {
            // Unlike the two-step paths, the cursor is reset and success is reported here as soon
            // as ConfigurationDeviceSettingsGet returns.
            Cursor = Cursors.WaitCursor;
            FireStatusMessage("Retrieving device configuration settings...");
            if (Device == null)
            {
                Cursor = Cursors.Default;
                return;
            }
            _hal.ConfigurationDeviceSettingsGet(Device);
            FireStatusMessage("Retrieved device configuration settings.");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The validation callback accepts any address. On OK the whole form goes to the facade and
        /// the navigator is refreshed. Exceptions show only their message.
        /// </summary>
        private void buttonAddEncoder_Click(object sender, EventArgs e)
        {
            if (Device == null) { return; }
            var form = _hal.EncoderAddGetUiForm(Device);
            form.IsValidIpAddress += form_IsValidEncoderIpAddress;
            try
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    _hal.EncoderAdd(Device, form);
                    _navigator.DeviceUpdate(Device);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Encoder is passed where VideosCloseForConnection takes a Device. The navigator is
        /// refreshed through the encoder's parent device.
        /// </summary>
        private void buttonDeleteEncoder_Click(object sender, EventArgs e)
        {
            if (Encoder == null)
            {
                MessageBox.Show("Encoder is not selected.");
                return;
            }

            VideosCloseForConnection(Encoder);
            _hal.EncoderDelete(Encoder);
            _navigator.DeviceUpdate(Encoder.ParentDevice);
        }

        private string form_IsValidEncoderIpAddress(string ipAddress)
        {
            return string.Empty;
        }

        /// <summary>
        /// Second step: _hal_ConfigurationEncoderRetrieved shows the form and restores the cursor.
        /// </summary>
        private void buttonGetEncoderConfiguration_Click(object sender, EventArgs e)
        {
            if (Encoder == null)
            {
                MessageBox.Show("Encoder is not selected.");
                return;
            }
            Cursor = Cursors.WaitCursor;
            FireStatusMessage("Retrieving encoder configuration...");
            _hal.ConfigurationEncoderRetrieve(Encoder);
        }

        /// <summary>
        /// The host subscribes to show progress text. With no subscriber, messages are dropped.
        /// </summary>
        public delegate void StringHandler(String text);
        public event StringHandler StatusMessage;
        private void FireStatusMessage(String message)
        {
            if (StatusMessage != null)
            {
                StatusMessage(message);
            }
        }

        /// <summary>
        /// Replaces the designer's openFileDialog field with a new instance, which later firmware
        /// uploads then reuse. The chosen file is parsed by LogTypeEnumParser and the text is
        /// offered for saving.
        /// </summary>
        private void buttonTranslateMinorTypesForGalteBex_Click(object sender, EventArgs e)
        {
            openFileDialog = new OpenFileDialog();
            var result = openFileDialog.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }

            var translator = new LogTypeEnumParser();
            var output = translator.ParseFile(openFileDialog.FileName);
            SaveOutput(output);
        }

        /// <summary>
        /// Cancelling writes nothing. WriteAllText replaces an existing file's contents.
        /// </summary>
        private void SaveOutput(string output)
        {
            var dialog = new SaveFileDialog();
            var result = dialog.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }

            File.WriteAllText(dialog.FileName, output);
        }

        /// <summary>
        /// The facade returns a form or null. The form is shown modeless and owned by this control.
        /// </summary>
        private void buttonNetworkStatistic_Click(object sender, EventArgs e)
        {
            if (Device == null) { return; }
            try
            {
                var formConfig = _hal.DeviceNetworkStatistics(Device);
                if(formConfig != null)
                    formConfig.Show(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonResetCounting_Click(object sender, EventArgs e)
        {
            // Counting actions need a current video; its camera is the target.
            if (_video == null) { return; }
            try
            {
                _hal.ObjectCountingReset(_video);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonObjCountingStatistic_Click(object sender, EventArgs e)
        {
            if (_video == null) { return; }
            try
            {
                // Video returns the same object as the _video field checked above.
                Form formConfig = _hal.ObjectCountingStatisticsGetUiForm(Video.Camera);
                if (formConfig != null)
                    formConfig.Show(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonHeatMap_Click(object sender, EventArgs e)
        {
            if (_video == null) { return; }
            try
            {
                Form formConfig = _hal.HeatMapStatisticsGetUiForm(Video.Camera);
                if (formConfig != null)
                    formConfig.Show(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Asks for a thumbnail from one hour before now, so at 14:30 it requests 13:30. This
        /// handler does nothing with the result.
        /// </summary>
        private void buttonThumbnail_Click(object sender, EventArgs e)
        {
            if (_video == null) { return; }
            _hal.GetThumbnailAtTime(_video.Camera, DateTime.Now.Subtract(new TimeSpan(1,0,0)));
        }
    }
}
