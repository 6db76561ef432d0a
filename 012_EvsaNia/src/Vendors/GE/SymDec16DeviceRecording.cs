namespace EvsaNia.Vendors.GE
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    /// <summary>
    /// The class for SYMPlus16 device recording control
    /// </summary>
    public class SymDec16DeviceRecording : SymSafeDeviceRecording
    {
        private IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="SymDec16DeviceRecording"/> class.
        /// </summary>
        /// <param name="deviceState">State of the device.</param>
        public SymDec16DeviceRecording(SymSafeStateDevice deviceState) : base(deviceState, ConfigMode.Single)
        {
            // Defaults to ConfigMode.Single; use the two-argument constructor for any other mode.
            InitializeComponent();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SymDec16DeviceRecording"/> class.
        /// </summary>
        /// <param name="deviceState">State of the device.</param>
        /// <param name="configMode">The config mode.</param>
        public SymDec16DeviceRecording(SymSafeStateDevice deviceState, ConfigMode configMode) : base(deviceState, configMode)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Enables the audio controls.
        /// </summary>
        public override void EnableAudioControls()
        {
            // Only cameras indexed below Channel05 offer audio. The flag and the checkbox
            // visibility are set together so they always agree.
            if (_currentCameraIndex < (int)VideoChannels.Channel05) // current camera has audio
            {
                checkBoxAudioRecordingEnabled.Visible = true;
                _audioRecordingExist = true;
            }
            else  // current camera does not have audio
            {
                checkBoxAudioRecordingEnabled.Visible = false;
                _audioRecordingExist = false;
            }
        }

        /// <summary>
        /// Populates the frame rate and duration controls with the appropriate data.
        /// </summary>
        /// <param name="updateState">if set to <c>true</c> [update state].</param>
        public override void PopulateRatesDurationControls(bool updateState)
        {
            // The rate lists are filled only on first initialisation. Later calls only select
            // values in the lists already built.
            if (_isFirstInit) // need to populate combo boxes
            {
                // Any format other than NTSC gets the PAL rate list.
                if ((int)_deviceState.VideoFormat == (int)SymEnums.VideoFormat.NTSC)
                {
                    ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateNormal, typeof(SymEnums.FpsRateSymDec16Ntsc));
                    ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateEvent, typeof(SymEnums.FpsRateSymDec16Ntsc));
                    ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateAlarm, typeof(SymEnums.FpsRateSymDec16Ntsc));
                }
                else  // PAL video format
                {
                    ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateNormal, typeof(SymEnums.FpsRateSymDec16Pal));
                    ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateEvent, typeof(SymEnums.FpsRateSymDec16Pal));
                    ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateAlarm, typeof(SymEnums.FpsRateSymDec16Pal));
                }
            }
            // Rates are passed as nullable ints, so a rate that is not set reaches SetValue as
            // null rather than zero.
            if (updateState) // need to set values from the object state
            {
                ConfigUtilities.SetValue(comboBoxRateNormal, (int?)_currentCameraState.RecordingSettings.RateNormal);
                ConfigUtilities.SetValue(comboBoxRateEvent, (int?)_currentCameraState.RecordingSettings.RateEvent);
                ConfigUtilities.SetValue(comboBoxRateAlarm, (int?)_currentCameraState.RecordingSettings.RateAlarm);
            }
        }


        #region Code for Generated Designer
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, never from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxCameraSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRecordQuality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaysTillAutoDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationPostAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationPostEvent)).BeginInit();
            this.groupBoxDiskMaintenance.SuspendLayout();
            this.groupBoxCompression.SuspendLayout();
            this.groupBoxRecording.SuspendLayout();
            this.groupBoxAlarmEventSettings.SuspendLayout();
            this.SuspendLayout();
            // groupBoxCompression
            this.numericUpDownRecordQuality.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // SymDec16DeviceRecording
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SymDec16DeviceRecording";
            this.groupBoxCameraSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRecordQuality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaysTillAutoDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationPostAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationPostEvent)).EndInit();
            this.groupBoxDiskMaintenance.ResumeLayout(false);
            this.groupBoxCompression.ResumeLayout(false);
            this.groupBoxRecording.ResumeLayout(false);
            this.groupBoxRecording.PerformLayout();
            this.groupBoxAlarmEventSettings.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
