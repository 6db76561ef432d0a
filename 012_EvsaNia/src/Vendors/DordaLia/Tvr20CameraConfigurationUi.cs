/*
 * Hosts a per-camera configuration panel with a Cameras tab and a Recording tab, each filled by a
 * child control built on the same Tvr20StateDevice. The constructor loads both children for one
 * camera number; validation and saving go to both children, and tab switching is held on an
 * invalid page until its data passes its check.
 */
using System.Windows.Forms;
using FenvoBex.Core.Common;
using EvsaNia.Client;
using EvsaNia.Plugin.Common;
using HalErrorCodes = EvsaNia.Common.ErrorCodes;




namespace EvsaNia.Vendors.DordaLia
{
    public class Tvr20CameraConfigurationUi : System.Windows.Forms.UserControl
    {
        #region Member Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageCameras;
        private System.Windows.Forms.TabPage tabPageRecording;

        private Tvr20StateDevice _deviceState;
        #endregion

        #region Overrides

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageCameras = new System.Windows.Forms.TabPage();
            this.tabPageRecording = new System.Windows.Forms.TabPage();
            this.tabControlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageCameras);
            this.tabControlMain.Controls.Add(this.tabPageRecording);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(590, 583);
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlMain_Selecting);
            // 
            // tabPageCameras
            // 
            this.tabPageCameras.Location = new System.Drawing.Point(4, 22);
            this.tabPageCameras.Name = "tabPageCameras";
            this.tabPageCameras.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCameras.Size = new System.Drawing.Size(582, 557);
            this.tabPageCameras.TabIndex = 0;
            this.tabPageCameras.Text = "Cameras";
            this.tabPageCameras.UseVisualStyleBackColor = true;
            // 
            // tabPageRecording
            // 
            this.tabPageRecording.Location = new System.Drawing.Point(4, 22);
            this.tabPageRecording.Name = "tabPageRecording";
            this.tabPageRecording.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRecording.Size = new System.Drawing.Size(582, 533);
            this.tabPageRecording.TabIndex = 1;
            this.tabPageRecording.Text = "Recording";
            this.tabPageRecording.UseVisualStyleBackColor = true;
            // 
            // Tvr20CameraConfigurationUi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlMain);
            this.Name = "Tvr20CameraConfigurationUi";
            this.Size = new System.Drawing.Size(590, 583);
            this.tabControlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        public Tvr20StateDevice DeviceState
        {
            get { return _deviceState; }
            set { _deviceState = value; }
        }

        private Tvr20DeviceConfigurationCameraUi _cameraUi;
        private Tvr20DeviceConfigurationRecordingUi _recordingUi;

        public ConfigMode ConfigMode;

        /// <summary>
        /// InitializeComponent must run first because LocalizeControls reads TabPages[0] and [1],
        /// which exist only after the designer adds Cameras then Recording in that order.
        /// </summary>
        public Tvr20CameraConfigurationUi(Tvr20StateDevice deviceState, int cameraNumber)
        {
            InitializeComponent();

            LocalizeControls();

            DeviceState = deviceState;
            _cameraUi = new Tvr20DeviceConfigurationCameraUi(deviceState);
            tabPageCameras.Controls.Add(_cameraUi);
            _cameraUi.LoadData(cameraNumber);

            _recordingUi = new Tvr20DeviceConfigurationRecordingUi(deviceState);
            _recordingUi.LoadData(cameraNumber);
            // The recording control loads its data for the camera and has its non-camera-specific
            // settings disabled before it is placed on its tab.
            _recordingUi.DisableNonCameraSpecificSettings();
            tabPageRecording.Controls.Add(_recordingUi);
        }

        private void LocalizeControls()
        {
            tabControlMain.TabPages[0].Text = CoordinatorText.GetText(TextId.CommonTabNameCameras);
            tabControlMain.TabPages[1].Text = CoordinatorText.GetText(TextId.CommonTabNameRecording);
        }

        public bool IsDeviceValidData()
        {
            // The && stops early, so the recording check is skipped when the camera check fails.
            return _cameraUi.IsValid() && _recordingUi.IsValid();
        }

        public void Save()
        {
            // Camera settings are written before recording settings; this method does not run the
            // validity checks itself.
            _cameraUi.SaveData();
            _recordingUi.SaveData();
        }


        /// <summary>
        /// Cancels the switch away from the first invalid page and keeps that page selected, checking
        /// Cameras before Recording.
        /// </summary>
        private void tabControlMain_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (!_cameraUi.IsValid())
            {
                // Selecting the invalid Cameras tab itself is not cancelled; while Cameras is
                // invalid, Recording is not checked at all.
                e.Cancel = e.TabPage != tabPageCameras;
                tabControlMain.SelectedTab = tabPageCameras;
            }

            else if (!_recordingUi.IsValid())
            {
                e.Cancel = e.TabPage != tabPageRecording;
                tabControlMain.SelectedTab = tabPageRecording;
            }
        }
    }
}
