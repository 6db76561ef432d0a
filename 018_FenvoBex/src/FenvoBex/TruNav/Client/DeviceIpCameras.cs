/*
 * Shows a device's cameras in an editable grid, one row per camera slot, and writes the edits
 * back. Setting Device walks the device's direct, encoder, panoramic, multi-view and thermal
 * cameras. It copies each one into a CameraIPPropertiesState keyed by slot and binds those copies
 * to the grid through five columns. Cell event handlers toggle the check boxes, keep the mount
 * type cell editable only while dewarp is on, and force rows titled "timelapse" to stay hidden.
 * SaveDataView then copies each row back onto the camera with the same slot, and IsDewarpTabOpened
 * can close dewarp tabs for cameras whose mount type was changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DeviceManager;
using EvsaNia;
using FenvoBex.TruNav.CommonUi;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    using Camera = EvsaNia.Camera;
    using Device = EvsaNia.Device;
    /// <summary>
    /// Editable copy of one camera's grid fields; the grid binds to its public properties by name
    /// through each column's DataPropertyName, so renaming one breaks that column's binding.
    /// </summary>
    public class CameraIPPropertiesState
    {
        public string Title { get; set; }
        public bool PtzEnabled { get; set; }
        public bool IsVisible { get; set; }
        public bool IsDewarp { get; set; }
        /// <summary>
        /// Only meaningful while IsDewarp is true; the grid resets it to DewarpMountType.Setting
        /// when dewarp is turned off.
        /// </summary>
        public DewarpMountType MountType { get; set; }

        public CameraIPPropertiesState()
        {
            Title = string.Empty;
            IsVisible = false;
            PtzEnabled = false;
            IsDewarp = false;
            MountType = DewarpMountType.Setting;
        }

        /// <summary>
        /// Reads the camera's own fields directly and the dewarp fields from a CameraInfo in
        /// camera.Tag. When Tag is not a CameraInfo or has no Settings, IsDewarp and MountType keep
        /// their default values rather than the Setting value the parameterless constructor
        /// assigns.
        /// </summary>
        public CameraIPPropertiesState(Camera camera)
        {
            Title = camera.Title;
            IsVisible = camera.IsVisible;
            PtzEnabled = camera.PtzEnabled;
            CameraInfo cameraInfo = camera.Tag as CameraInfo;
            if (cameraInfo != null && cameraInfo.Settings != null)
            {
                IsDewarp = cameraInfo.Settings.IsDewarp;
                MountType = cameraInfo.Settings.MountType;
            }
        }
        /// <summary>
        /// Writes the edited values back onto the camera, creating the CameraInfo and
        /// CameraSettings it needs on the way.
        /// </summary>
        public void CopyTo(Camera camera)
        {
            if (camera == null)
            {
                return;
            }
            camera.Title = Title;
            camera.IsVisible = IsVisible;
            // Enabled state is tied to visibility, so hiding a camera in the grid also disables
            // it.
            camera.IsEnabled = IsVisible;
            camera.PtzEnabled = PtzEnabled;

            CameraInfo cameraInfo = camera.Tag as CameraInfo;
            if (cameraInfo == null)
            {
                cameraInfo = new CameraInfo();
                camera.Tag = cameraInfo;
            }
            if (cameraInfo.Settings == null)
            {
                cameraInfo.Settings = new CameraSettings();
            }
            // Turning dewarp off drops the whole Settings object rather than only clearing its
            // flag, so a later read of this camera finds no settings at all.
            if (IsDewarp)
            {
                cameraInfo.Settings.IsDewarp = IsDewarp;
                cameraInfo.Settings.MountType = MountType;
            }
            else
            {
                cameraInfo.Settings = null;
            }

        }
    }

    public partial class DeviceIpCameras : UserControl
    {
        private BindingSource _cameraBindingSource;
        /// <summary>
        /// Maps a camera slot to its editable row state; the grid rows and SaveDataView both read
        /// these same objects, which is how grid edits reach the cameras.
        /// </summary>
        Dictionary<int, CameraIPPropertiesState> _deviceCameras = new Dictionary<int, CameraIPPropertiesState>();
        public DeviceIpCameras()
        {
            InitializeComponent();
            _cameraBindingSource = new BindingSource();

        }

        /// <summary>
        /// Write-only: assigning a device loads its cameras into the grid at once.
        /// </summary>
        public Device Device
        {
            set
            {
                Populate(value);
            }
        }

        private void Populate(Device device)
        {
            DoPopulate(device);
        }

        /// <summary>
        /// Each camera group is added in a fixed order: direct, encoder, panoramic, multi-view,
        /// thermal. On a repeated slot the first camera keeps the entry and the later one is only
        /// logged. Entries are only ever added here, so a slot still present from an earlier
        /// assignment is also logged as a conflict.
        /// </summary>
        private void DoPopulate(Device device)
        {

            foreach (Camera device1Camera in device.Cameras)
            {
                // This loop builds the state before the duplicate check; the later loops build it
                // only when the slot is free.
                CameraIPPropertiesState cameraIPProperties = new CameraIPPropertiesState(device1Camera);
                if (!_deviceCameras.ContainsKey(device1Camera.Slot))
                {
                    _deviceCameras.Add(device1Camera.Slot, cameraIPProperties);
                }
                else
                {
                    CoordinatorLogging.LogError(new Exception(string.Format("{0} camera's slot conflicts with the slot({1}) of a previously added camera.", device1Camera.Title, device1Camera.Slot)));
                }
            }

            foreach (Encoder device1Encoder in device.Encoders)
            {
                foreach (Camera device1Camera in device1Encoder.Cameras)
                {
                    if (!_deviceCameras.ContainsKey(device1Camera.Slot))
                    {
                        CameraIPPropertiesState cameraIPProperties = new CameraIPPropertiesState(device1Camera);
                        _deviceCameras.Add(device1Camera.Slot, cameraIPProperties);
                    }
                    else
                    {
                        CoordinatorLogging.LogError(new Exception(string.Format("{0} camera's slot conflicts with the slot({1}) of a previously added camera.", device1Camera.Title, device1Camera.Slot)));
                    }
                }
            }

            foreach (CameraPanoramic cameraPanoramic in device.PanoramicCameras)
            {
                foreach (Camera device1Camera in cameraPanoramic.Cameras)
                {
                    if (!_deviceCameras.ContainsKey(device1Camera.Slot))
                    {
                        CameraIPPropertiesState cameraIPProperties = new CameraIPPropertiesState(device1Camera);
                        _deviceCameras.Add(device1Camera.Slot, cameraIPProperties);
                    }
                    else
                    {
                        CoordinatorLogging.LogError(new Exception(string.Format("{0} camera's slot conflicts with the slot({1}) of a previously added camera.", device1Camera.Title, device1Camera.Slot)));
                    }
                }
            }

            foreach (CameraMultiViewer cameraMultiViewer in device.MultiViewCameras)
            {
                foreach (Camera device1Camera in cameraMultiViewer.Cameras)
                {
                    if (!_deviceCameras.ContainsKey(device1Camera.Slot))
                    {
                        CameraIPPropertiesState cameraIPProperties = new CameraIPPropertiesState(device1Camera);
                        _deviceCameras.Add(device1Camera.Slot, cameraIPProperties);
                    }
                    else
                    {
                        CoordinatorLogging.LogError(new Exception(string.Format("{0} camera's slot conflicts with the slot({1}) of a previously added camera.", device1Camera.Title, device1Camera.Slot)));
                    }
                }
            }

            foreach (CameraThermal thermalCameras in device.ThermalCameras)
            {
                foreach (Camera device1Camera in thermalCameras.Cameras)
                {
                    if (!_deviceCameras.ContainsKey(device1Camera.Slot))
                    {
                        CameraIPPropertiesState cameraIPProperties = new CameraIPPropertiesState(device1Camera);
                        _deviceCameras.Add(device1Camera.Slot, cameraIPProperties);
                    }
                    else
                    {
                        CoordinatorLogging.LogError(new Exception(string.Format("{0} camera's slot conflicts with the slot({1}) of a previously added camera.", device1Camera.Title, device1Camera.Slot)));
                    }
                }
            }
            // With no cameras nothing is bound and no columns are created; SaveDataView and
            // IsDewarpTabOpened then return early on the empty dictionary.
            if (_deviceCameras.Values.Count == 0)
            {
                return;
            }
            // The rows are the dictionary's value objects themselves, so a cell edit changes the
            // stored state directly.
            _cameraBindingSource.DataSource = _deviceCameras.Values;
            // Columns are built by hand below; their order gives Title index 0, IsVisible 1,
            // PtzEnabled 2, IsDewarp 3 and MountType 4, which the handlers test as the literal 4.
            dataGridView.AutoGenerateColumns = false;
            dataGridView.DataSource = _cameraBindingSource;

            using (DataGridViewTextBoxColumn views = new DataGridViewTextBoxColumn())
            {
                views.Name = "Title";
                views.HeaderText = CoordinatorText.GetText((TextId)1429);
                views.DataPropertyName = "Title";
                views.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                views.ReadOnly = true;
                dataGridView.Columns.Add(views);
            }

            using (DataGridViewCheckBoxImageColumn dataGridViewCheckBoxImageColumn = new DataGridViewCheckBoxImageColumn())
            {
                dataGridViewCheckBoxImageColumn.Name = "IsVisible";
                dataGridViewCheckBoxImageColumn.DataPropertyName = "IsVisible";
                dataGridViewCheckBoxImageColumn.HeaderText = CoordinatorText.GetText((TextId)846);
                dataGridViewCheckBoxImageColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                dataGridView.Columns.Add(dataGridViewCheckBoxImageColumn);
            }

            using (DataGridViewCheckBoxImageColumn dataGridViewCheckBoxImageColumn = new DataGridViewCheckBoxImageColumn())
            {
                dataGridViewCheckBoxImageColumn.Name = "PtzEnabled";
                dataGridViewCheckBoxImageColumn.DataPropertyName = "PtzEnabled";
                dataGridViewCheckBoxImageColumn.HeaderText = CoordinatorText.GetText((TextId)847);
                dataGridViewCheckBoxImageColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                dataGridView.Columns.Add(dataGridViewCheckBoxImageColumn);
            }

            using( DataGridViewCheckBoxImageColumn dataGridViewCheckBoxImageColumn = new DataGridViewCheckBoxImageColumn())
            {
                dataGridViewCheckBoxImageColumn.Name = "IsDewarp";
                dataGridViewCheckBoxImageColumn.DataPropertyName = "IsDewarp";
                dataGridViewCheckBoxImageColumn.HeaderText = CoordinatorText.GetText((TextId)848);
                dataGridViewCheckBoxImageColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                dataGridView.Columns.Add(dataGridViewCheckBoxImageColumn);
            }

            // Starts read-only; CellFormatting and the click handlers unlock it per row when that
            // row's IsDewarp is true.
            using (DataGridViewComboBoxColumn dataGridViewComboBoxColumn = new DataGridViewComboBoxColumn())
            {
                dataGridViewComboBoxColumn.Name = "MountType";
                dataGridViewComboBoxColumn.DataPropertyName = "MountType";
                dataGridViewComboBoxColumn.DefaultCellStyle.BackColor = NavColors.ShuttleGray;
                dataGridViewComboBoxColumn.DefaultCellStyle.ForeColor = NavColors.GullGray;
                dataGridViewComboBoxColumn.DefaultCellStyle.SelectionBackColor = NavColors.ShuttleGray;
                dataGridViewComboBoxColumn.DefaultCellStyle.SelectionForeColor = NavColors.Limeade;
                dataGridViewComboBoxColumn.FlatStyle = FlatStyle.Flat;
                dataGridViewComboBoxColumn.HeaderText = CoordinatorText.GetText((TextId)849);
                dataGridViewComboBoxColumn.DataSource = Enum.GetValues(typeof(DewarpMountType));
                dataGridViewComboBoxColumn.ValueType = typeof(DewarpMountType);
                dataGridViewComboBoxColumn.ReadOnly = true;
                dataGridView.Columns.Add(dataGridViewComboBoxColumn);
            }
        }

        /// <summary>
        /// The grid edits programmatically, so this handler applies clicks itself. Header clicks
        /// (row -1) and read-only cells are ignored. A mount type click opens the editor, a bool
        /// cell is flipped, and then the row's rules are reapplied.
        /// </summary>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            if (dataGridView[e.ColumnIndex, e.RowIndex].ReadOnly)
            {
                return;
            }

            // Column 4 is MountType; starting the edit here lets one click open the combo box.
            if (e.ColumnIndex == 4)
            {
                dataGridView.BeginEdit(true);
            }

            if (dataGridView[e.ColumnIndex, e.RowIndex].Value is bool)
            {
                // Flips the check box value, e.g. IsDewarp true becomes false, which the lines
                // below then turn into a read-only MountType reset to Setting.
                dataGridView[e.ColumnIndex, e.RowIndex].Value = !(bool)dataGridView[e.ColumnIndex, e.RowIndex].Value;
            }

            // A row titled "timelapse", in any letter case, has IsVisible forced back to false
            // after any click on that row, so it cannot be made visible here.
            if((dataGridView.Rows[e.RowIndex].Cells["Title"].Value as string).Equals("timelapse",StringComparison.InvariantCultureIgnoreCase))
            {
                dataGridView["IsVisible", e.RowIndex].Value = false;
            }
            bool isDewarp = (bool)dataGridView["IsDewarp", e.RowIndex].Value;
            dataGridView["MountType", e.RowIndex].ReadOnly = !isDewarp;
            if (!isDewarp)
            {
                dataGridView["MountType", e.RowIndex].Value = DewarpMountType.Setting;
            }
        }

        /// <summary>
        /// Reapplies the time-lapse visibility rule and the MountType read-only rule after a click
        /// on cell content; it does not toggle values itself.
        /// </summary>
        private void dataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            if ((dataGridView.Rows[e.RowIndex].Cells["Title"].Value as string).Equals("timelapse",StringComparison.InvariantCultureIgnoreCase))
            {
                dataGridView["IsVisible", e.RowIndex].Value = false;
            }

            dataGridView["MountType", e.RowIndex].ReadOnly = !((bool)dataGridView["IsDewarp", e.RowIndex].Value);
        }

        /// <summary>
        /// Runs as cells are painted, so rows loaded with IsDewarp already true get an editable
        /// MountType before the user clicks anything.
        /// </summary>
        private void dataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex != 4)
            {
                return;
            }
            dataGridView["MountType", e.RowIndex].ReadOnly = !((bool)dataGridView["IsDewarp", e.RowIndex].Value);
        }

        /// <summary>
        /// Checks only panoramic cameras when the device has any, otherwise its direct cameras. For
        /// each camera that supports fisheye dewarp and has stored settings, a grid mount type that
        /// differs from the stored one leads to a check for a dewarp tab showing it. The loop stops
        /// after the first tab that gets closed.
        /// </summary>
        public void IsDewarpTabOpened(Device device)
        {
            List<Camera> cameras = new List<Camera>();

            if (_deviceCameras.Count == 0)
            {
                return;
            }

            if (device.PanoramicCameras.Count > 0)
            {
                foreach (CameraPanoramic cameraPanoramic in device.PanoramicCameras)
                {
                    foreach (Camera camera in cameraPanoramic.Cameras)
                    {
                        cameras.Add(camera);
                    }
                }
            }
            else
            {
                // The device's own list replaces the empty one here; nothing below adds to it.
                cameras = device.Cameras;
            }
            foreach (Camera camera in cameras)
            {
                CameraInfo storedInfo = camera.Tag as CameraInfo;
                if (camera.Capabilities.SupportDewarpFisheye && storedInfo != null && storedInfo.Settings != null)
                {
                    string displayText = DewarpMountTypeConverter.GetDisplayText(storedInfo.Settings.MountType);
                    // The grid value's enum name is compared with the stored value's display text,
                    // so any difference between the two counts as a changed mount type.
                    if (_deviceCameras[camera.Slot].MountType.ToString() != displayText)
                    {
                        if (isDewarpTabStreamsRendering(Builder.CoordinatorViewer.VideoPlayers, camera))
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks for a video player showing this camera and asks the user whether to close the
        /// dewarp tab. On Yes it deletes the dewarp tab whose tile plays the same video as the
        /// parent dewarp tile and returns true. On No it restores the stored mount type into the
        /// grid state and returns false.
        /// </summary>
        public bool isDewarpTabStreamsRendering(List<VideoPlayer> players, Camera camera)
        {
            bool isDewarpTabOpened = false;
            foreach (var videoplayer in players)
            {
                // Players not hosting a VideoView cannot be showing a dewarp stream and are
                // skipped.
                var view = videoplayer.Video as VideoView;
                if (view == null)
                {
                    continue;
                }
                var theDewarpTile = Builder.CoordinatorViewer.GetParentDewarpTile();
                if (theDewarpTile == null || theDewarpTile.VideoPlayer == null || theDewarpTile.VideoPlayer.Video == null)
                {
                    // With no parent dewarp tile or no video in it there is nothing to close, so
                    // the search ends and false is returned.
                    break;
                }

                if (videoplayer.Video.Camera == camera)
                {
                    DialogResult result = MessageBox.Show(CoordinatorText.GetText(TextId.MessageDewarpTabClose),
                                                          CoordinatorText.GetText(TextId.Warning),
                                                          MessageBoxButtons.YesNo);

                    if (result == DialogResult.Yes)
                    {
                        foreach (var viewer in Builder.CoordinatorViewer.TabbedViewer.Viewers)
                        {
                            if (viewer.DewarpTile == null || viewer.DewarpTile.VideoPlayer == null || viewer.DewarpTile.VideoPlayer.Video == null)
                            {
                                continue;
                            }
                            if ((viewer.IsDewarpTab) && viewer.DewarpTile.VideoPlayer.Video == theDewarpTile.VideoPlayer.Video)
                            {
                                Builder.CoordinatorViewer.TabbedViewer.DoTabDelete(viewer.TabButton, true, false);
                                isDewarpTabOpened = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        var info = camera.Tag as CameraInfo;
                        // Answering No puts the stored mount type back into the row state, so a
                        // later SaveDataView keeps the camera's current setting.
                        _deviceCameras[camera.Slot].MountType = info.Settings.MountType;
                        break;
                    }

                    // Only the first player showing the camera is acted on, whatever the answer.
                    break;
                }
            }
            return isDewarpTabOpened;
        }

        /// <summary>
        /// Copies every row back by slot, walking the same five camera groups as DoPopulate. Every
        /// camera of the device must have a slot already in the dictionary, since the lookups throw
        /// otherwise. Two cameras sharing a slot both receive the one stored row.
        /// </summary>
        public void SaveDataView(Device device)
        {
            if (_deviceCameras.Count <= 0)
            {
                return;
            }
            foreach (Camera device1Camera in device.Cameras)
            {
                _deviceCameras[device1Camera.Slot].CopyTo(device1Camera);
            }

            foreach (Encoder device1Encoder in device.Encoders)
            {
                foreach (Camera device1Camera in device1Encoder.Cameras)
                {
                    _deviceCameras[device1Camera.Slot].CopyTo(device1Camera);
                }
            }

            foreach (CameraPanoramic cameraPanoramic in device.PanoramicCameras)
            {
                foreach (Camera device1Camera in cameraPanoramic.Cameras)
                {
                    _deviceCameras[device1Camera.Slot].CopyTo(device1Camera);
                }
            }

            foreach (CameraMultiViewer cameraMultiViewer in device.MultiViewCameras)
            {
                foreach (Camera device1Camera in cameraMultiViewer.Cameras)
                {
                    _deviceCameras[device1Camera.Slot].CopyTo(device1Camera);
                }
            }

            foreach (CameraThermal thermalCameras in device.ThermalCameras)
            {
                foreach (Camera device1Camera in thermalCameras.Cameras)
                {
                    _deviceCameras[device1Camera.Slot].CopyTo(device1Camera);
                }
            }
        }
    }
}
