/*
 * Hosts a set of device settings panels on tabs and handles loading, validating and saving them as
 * a whole. When a camera is given, the control works in single camera mode and keeps only the
 * Cameras and Recording tabs. Without a camera, it also shows Alarms, Notifications, Network and
 * System. The panels are created by factories in the Load handler, so validation and saving depend
 * on Load having run. Validation steps through the panels in a fixed order and brings the first
 * failing tab forward. The file also holds a small event argument type that carries a byte buffer
 * and a recorded byte count.
 */
using System;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    public class SymSafeDeviceConfigurationUi : UserControl
    {
        #region Data members

        private System.ComponentModel.IContainer components;
        private Camera _camera;
        private SymSafeDeviceCameras cameras;
        private SymSafeDeviceRecording recording;
        private SymSafeDeviceAlarms alarms;
        private SymSafeDeviceNetwork network;
        private SymSafeDeviceNotifications notifications;
        private SymSafeDeviceSystem system;
        /// <summary>
        /// Passed to every panel factory to choose how each panel is built.
        /// </summary>
        private ConfigMode _configMode;

        #endregion

        #region Attributes

        /// <summary>
        /// Device state shared with every panel factory; a new value set after Load does not reach
        /// panels that already exist.
        /// </summary>
        private SymSafeStateDevice _deviceState;
        /// <summary>
        /// Base state
        /// </summary>
        public SymSafeStateDevice DeviceState
        {
            get { return _deviceState; }
            set { _deviceState = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="deviceState">Device state.</param>
        /// <param name="camera">Camera object.</param>
        public SymSafeDeviceConfigurationUi(SymSafeStateDevice deviceState, Camera camera) :
            this(deviceState, camera, ConfigMode.Single)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="deviceState">Device state.</param>
        /// <param name="camera">Camera object.</param>
        public SymSafeDeviceConfigurationUi(SymSafeStateDevice deviceState, Camera camera, ConfigMode configMode)
        {
            InitializeComponent();
            // Localizing needs the six tab pages from InitializeComponent; it runs before Load can
            // remove any of them.
            LocalizeControls();

            _deviceState = deviceState;
            _camera = camera;
            _configMode = configMode;
        }

        #endregion

        #region UserInterface Component Methods

        private void LocalizeControls()
        {
            // Tab pages
            tabControlMain.TabPages[0].Text = CoordinatorText.GetText(TextId.CommonTabNameCameras);
            // Tab indexes follow the order in which InitializeComponent adds the pages.
            tabControlMain.TabPages[1].Text = CoordinatorText.GetText(TextId.CommonTabNameRecording);
            tabControlMain.TabPages[2].Text = CoordinatorText.GetText(TextId.CommonTabNameAlarms);
            tabControlMain.TabPages[3].Text = CoordinatorText.GetText(TextId.CommonTabNameNetwork);
            tabControlMain.TabPages[4].Text = CoordinatorText.GetText(TextId.CommonTabNameNotifications);
            tabControlMain.TabPages[5].Text = CoordinatorText.GetText(TextId.CommonTabNameSystem);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageCameras = new System.Windows.Forms.TabPage();
            this.tabPageRecording = new System.Windows.Forms.TabPage();
            this.tabPageAlarms = new System.Windows.Forms.TabPage();
            this.tabPageNetwork = new System.Windows.Forms.TabPage();
            this.tabPageNotifications = new System.Windows.Forms.TabPage();
            this.tabPageSystem = new System.Windows.Forms.TabPage();
            this.tabControlMain.SuspendLayout();
            this.SuspendLayout();
            //
            // tabControlMain
            //
            this.tabControlMain.Controls.Add(this.tabPageCameras);
            this.tabControlMain.Controls.Add(this.tabPageRecording);
            this.tabControlMain.Controls.Add(this.tabPageAlarms);
            this.tabControlMain.Controls.Add(this.tabPageNetwork);
            this.tabControlMain.Controls.Add(this.tabPageNotifications);
            this.tabControlMain.Controls.Add(this.tabPageSystem);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(740, 640);
            this.tabControlMain.TabIndex = 2;
            this.tabControlMain.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlMain_Selecting);
            //
            // tabPageCameras
            //
            this.tabPageCameras.Location = new System.Drawing.Point(4, 22);
            this.tabPageCameras.Name = "tabPageCameras";
            this.tabPageCameras.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCameras.Size = new System.Drawing.Size(732, 614);
            this.tabPageCameras.TabIndex = 4;
            this.tabPageCameras.Text = "Cameras";
            this.tabPageCameras.UseVisualStyleBackColor = true;
            //
            // tabPageRecording
            //
            this.tabPageRecording.Location = new System.Drawing.Point(4, 22);
            this.tabPageRecording.Name = "tabPageRecording";
            this.tabPageRecording.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRecording.Size = new System.Drawing.Size(732, 714);
            this.tabPageRecording.TabIndex = 1;
            this.tabPageRecording.Text = "Recording";
            this.tabPageRecording.UseVisualStyleBackColor = true;
            //
            // tabPageAlarms
            //
            this.tabPageAlarms.Location = new System.Drawing.Point(4, 22);
            this.tabPageAlarms.Name = "tabPageAlarms";
            this.tabPageAlarms.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAlarms.Size = new System.Drawing.Size(732, 714);
            this.tabPageAlarms.TabIndex = 2;
            this.tabPageAlarms.Text = "Alarms";
            this.tabPageAlarms.UseVisualStyleBackColor = true;
            //
            // tabPageNetwork
            //
            this.tabPageNetwork.Location = new System.Drawing.Point(4, 22);
            this.tabPageNetwork.Name = "tabPageNetwork";
            this.tabPageNetwork.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNetwork.Size = new System.Drawing.Size(732, 714);
            this.tabPageNetwork.TabIndex = 3;
            this.tabPageNetwork.Text = "Network";
            this.tabPageNetwork.UseVisualStyleBackColor = true;
            //
            // tabPageNotifications
            //
            this.tabPageNotifications.Location = new System.Drawing.Point(4, 22);
            this.tabPageNotifications.Name = "tabPageNotifications";
            this.tabPageNotifications.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNotifications.Size = new System.Drawing.Size(732, 714);
            this.tabPageNotifications.TabIndex = 5;
            this.tabPageNotifications.Text = "Notifications";
            this.tabPageNotifications.UseVisualStyleBackColor = true;
            //
            // tabPageSystem
            //
            this.tabPageSystem.Location = new System.Drawing.Point(4, 22);
            this.tabPageSystem.Name = "tabPageSystem";
            this.tabPageSystem.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSystem.Size = new System.Drawing.Size(732, 714);
            this.tabPageSystem.TabIndex = 6;
            this.tabPageSystem.Text = "System";
            this.tabPageSystem.UseVisualStyleBackColor = true;
            //
            // SymSafeDeviceConfigurationUi
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlMain);
            this.Name = "SymSafeDeviceConfigurationUi";
            this.Size = new System.Drawing.Size(740, 640);
            this.Load += new System.EventHandler(this.SymSafeDeviceConfigurationUi_Load);
            this.tabControlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageAlarms;
        private System.Windows.Forms.TabPage tabPageNetwork;
        private System.Windows.Forms.TabPage tabPageCameras;
        private System.Windows.Forms.TabPage tabPageRecording;
        private System.Windows.Forms.TabPage tabPageNotifications;
        private System.Windows.Forms.TabPage tabPageSystem;
        #endregion
        #endregion

        #region Methods

        /// <summary>
        /// Checks each panel in a fixed order and stops at the first failure, selecting its tab so
        /// the user sees the problem.
        /// </summary>
        public bool IsDeviceValidData()
        {
            if (!cameras.IsValidData())
            {
                tabControlMain.SelectedTab = tabPageCameras;
                return false;
            }
            else if (!recording.IsValidData())
            {
                tabControlMain.SelectedTab = tabPageRecording;
                return false;
            }
            else if (_camera == null)
            {
                if (!alarms.IsValidData())
                {
                    tabControlMain.SelectedTab = tabPageAlarms;
                    return false;
                }
                else if (!notifications.IsValidData())
                {
                    tabControlMain.SelectedTab = tabPageNotifications;
                    return false;
                }
                else if (!network.IsValidData())
                {
                    tabControlMain.SelectedTab = tabPageNetwork;
                    return false;
                }
                else if (!system.IsValidData())
                {
                    tabControlMain.SelectedTab = tabPageSystem;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves panels in the same order as validation; the &amp;&amp; chain skips every later
        /// panel once one save returns false.
        /// </summary>
        public bool Save()
        {
            bool result = true;
            result = result && cameras.Save();
            result = result && recording.Save();
            if (_camera == null)
            {
                result = result && alarms.Save();
                result = result && notifications.Save();
                result = result && network.Save();
                result = result && system.Save();
            }
            return result;
        }

        #endregion

        private void tabControlMain_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // During Selecting the tab being left is still selected, so this runs when leaving
            // Recording: the cameras panel is saved and the recording inputs are refreshed from
            // it.
            if (tabControlMain.SelectedTab == tabPageRecording)
            {
                this.cameras.Save();
                recording.UpdateRecordingInputControls();
            }
            //Local validation
            IsDeviceValidData();
        }

        /// <summary>
        /// Builds the panels only when the control loads; until then the panel fields are null.
        /// </summary>
        private void SymSafeDeviceConfigurationUi_Load(object sender, System.EventArgs e)
        {
            // Instantiate controls from factory.
            cameras = (SymSafeDeviceCameras)SymSafeDeviceCameras.GetUI(_deviceState, _configMode);
            recording = (SymSafeDeviceRecording)SymSafeDeviceRecording.GetUI(_deviceState, _configMode);
            tabPageCameras.Controls.Add(cameras);
            tabPageRecording.Controls.Add(recording);

            if (_camera != null)
            {
                // In single camera mode both panels are limited to the camera's number and the
                // device-wide tabs are removed.
                cameras.SetSingleCameraMode(_camera.Number);
                recording.SetSingleCameraMode(_camera.Number);
                tabControlMain.TabPages.Remove(tabPageAlarms);
                tabControlMain.TabPages.Remove(tabPageNotifications);
                tabControlMain.TabPages.Remove(tabPageNetwork);
                tabControlMain.TabPages.Remove(tabPageSystem);
            }
            else
            {
                alarms = (SymSafeDeviceAlarms)SymSafeDeviceAlarms.GetUI(_deviceState, _configMode);
                notifications = (SymSafeDeviceNotifications)SymSafeDeviceNotifications.GetUI(_deviceState, _configMode);
                network = (SymSafeDeviceNetwork)SymSafeDeviceNetwork.GetUI(_deviceState, _configMode);
                system = (SymSafeDeviceSystem)SymSafeDeviceSystem.GetUI(_deviceState, _configMode);
                tabPageAlarms.Controls.Add(alarms);
                tabPageNotifications.Controls.Add(notifications);
                tabPageNetwork.Controls.Add(network);
                tabPageSystem.Controls.Add(system);
            }
        }
    }

    /// <summary>
    /// Event data carrying a byte buffer and the number of bytes recorded in it; both are stored as
    /// given, with no check against the buffer length.
    /// </summary>
    public class WaveInEventArgs : EventArgs
    {
        private byte[] buffer;
        private int bytes;

        public WaveInEventArgs(byte[] buffer, int bytes)
        {
            this.buffer = buffer;
            this.bytes = bytes;
        }

        public byte[] Buffer {
            get {
                return buffer;
            }
        }

        public int BytesRecorded {
            get {
                return bytes;
            }
        }
    }
}
