/*
 * Edits the recording configuration held in one SymDec4StateDevice through a WinForms page: the
 * device-wide disk, alarm and speed-stream values, the per-camera video setting, and one recording
 * timer and one video setting picked by combo at a time. The state constructor builds the controls
 * and fills the combos through ConfigUtilities. It then points the _current fields at the first
 * camera, timer and video setting, and LoadState copies state into the controls. Switching camera,
 * timer or video setting writes the screen back with SaveState, directly or through Save, before
 * moving the matching _current field and calling LoadState. That order sends edits into the item
 * being left. The chosen quality narrows the resolution list, quality and resolution together pick
 * the frame-rate list, and the copy button pushes the current camera's recording settings to the
 * ticked cameras.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Recording page for a SymDec4 device. It edits device-wide disk, alarm, speed-stream, timer
    /// and video-setting values, plus the per-camera video setting. Only one camera, one timer and
    /// one video setting are on screen at a time, held in the _current fields.
    /// </summary>
    public class SymDec4DeviceRecording : UserControl
    {
        #region Windows Designer Generated Code

        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.ComboBox comboBoxCamera;
        protected System.Windows.Forms.Button buttonCopyTo;
        protected System.Windows.Forms.Label labelCamera;
        protected System.Windows.Forms.GroupBox groupBoxCameraSettings;
        protected System.Windows.Forms.ComboBox comboBoxOverwriteMode;
        protected System.Windows.Forms.Label labelOverwriteMode;
        protected System.Windows.Forms.ErrorProvider errorProvider;
        protected System.Windows.Forms.Label labelCameraCopyTo;
        protected System.Windows.Forms.Label labelCameraCopyToDescription;
        protected System.Windows.Forms.Label labelHorinzontalLine1;
        protected System.Windows.Forms.Label labelRetentionPeriod;
        protected System.Windows.Forms.NumericUpDown numericUpDownDaysTillAutoDelete;
        protected System.Windows.Forms.GroupBox groupBoxDiskMaintenance;
        protected System.Windows.Forms.Label labelRetentionPeriodOff;
        protected System.Windows.Forms.ComboBox comboBoxCameraMpegSetting;
        protected System.Windows.Forms.Label labelCameraMpegSetting;
        protected System.Windows.Forms.Label labelRecordTimer;
        protected System.Windows.Forms.ComboBox comboBoxRecordTimer;
        protected System.Windows.Forms.Label labelRecordTimerStatus;
        protected System.Windows.Forms.ComboBox comboBoxRecordTimerStatus;
        protected System.Windows.Forms.Label labelRecordTimerDay;
        protected System.Windows.Forms.ComboBox comboBoxRecordTimerDay;
        protected System.Windows.Forms.GroupBox groupBoxSpeedStream;
        protected System.Windows.Forms.ComboBox comboBoxSpeedStreamMpegSetting;
        protected System.Windows.Forms.Label labelSpeedStreamMpegSetting;
        protected System.Windows.Forms.GroupBox groupBoxMpegSettings;
        protected System.Windows.Forms.ComboBox comboBoxMpegSetting;
        protected System.Windows.Forms.Label labelMpegSettings;
        protected System.Windows.Forms.ComboBox comboBoxMpegSettingQuality;
        protected System.Windows.Forms.Label labelMpegSettingQuality;
        protected System.Windows.Forms.ComboBox comboBoxMpegSettingFieldRate;
        protected System.Windows.Forms.Label labelMpegSettingFrameRate;
        protected System.Windows.Forms.Label labelMpegSettingResolution;
        protected System.Windows.Forms.ComboBox comboBoxMpegSettingResolution;
        protected System.Windows.Forms.GroupBox groupBoxAlarmSettings;
        protected System.Windows.Forms.NumericUpDown numericUpDownDurationPreAlarm;
        protected System.Windows.Forms.Label labelSecs4;
        protected System.Windows.Forms.Label labelSecs3;
        protected System.Windows.Forms.NumericUpDown numericUpDownDurationPostAlarm;
        protected System.Windows.Forms.Label labelDurationPostAlarm;
        protected System.Windows.Forms.Label labelDurationPreAlarm;
        protected System.Windows.Forms.GroupBox groupBoxRecordTimers;
        protected System.Windows.Forms.DateTimePicker dateTimePickerRecordTimerStart;
        protected System.Windows.Forms.DateTimePicker dateTimePickerRecordTimerEnd;
        protected System.Windows.Forms.Label labelRecordTimerEnd;
        protected System.Windows.Forms.Label labelRecordTimerStart;
        protected CheckBoxForceFocus checkBoxCopyCamera1;
        protected CheckBoxForceFocus checkBoxCopyCamera2;
        protected CheckBoxForceFocus checkBoxCopyCamera3;
        protected CheckBoxForceFocus checkBoxCopyCamera4;
        protected System.Windows.Forms.GroupBox groupBoxCopyCameras;
        private System.Windows.Forms.GroupBox groupBoxRecordingTimers2;
        protected System.Windows.Forms.Button buttonCopySelectAll;
        protected System.Windows.Forms.Button buttonCopyClear;


        #endregion

        /// <summary>
        /// Object that SaveState writes into and LoadState reads from. It is null after the
        /// parameterless constructor until DeviceState is set.
        /// </summary>
        protected SymDec4StateDevice _deviceState;
        /// <summary>
        /// Zero-based position in both comboBoxCamera and CamerasState. The copy button uses it to
        /// skip the source camera.
        /// </summary>
        protected int _currentCameraIndex;
        /// <summary>
        /// CamerasState entry for _currentCameraIndex. SaveState writes the per-camera video
        /// setting into it.
        /// </summary>
        private SymDec4StateCamera _currentCameraState;
        /// <summary>
        /// Any value other than ConfigMode.Single disables the copy-to-camera controls in
        /// DisableControlsForBulk.
        /// </summary>
        private ConfigMode _configMode;
        /// <summary>
        /// RecordingTimers entry shown in the timer group. SaveState writes day, status, start and
        /// end into it.
        /// </summary>
        private SymDec4StateSystem.RecordingTimer _currentRecordTimer;
        /// <summary>
        /// RecordingMpegSettings entry shown in the Video Settings group. SaveState writes its
        /// quality, resolution and frame rate.
        /// </summary>
        private SymDec4StateSystem.RecordingMpegSetting _currentRecordingMpegSetting;
        /// <summary>
        /// Key-to-text map returned when the resolution combo was last filled. It is used only to
        /// test whether the previous resolution key is still offered.
        /// </summary>
        private Dictionary<int, string> _dictionaryResolution;
        /// <summary>
        /// Key-to-text map from the last frame-rate fill. It is used in the same way to decide
        /// whether a previous frame rate can be reselected.
        /// </summary>
        private Dictionary<int, string> _dictionaryRate;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the ErrorProvider. It is disposed only on the explicit-dispose
            // path, not when disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, nests them in their group boxes, sets sizes, positions and
        /// numeric maxima, and wires the handlers. The maxima are days 99, pre-alarm 6 and
        /// post-alarm 999. Layout is suspended while building and resumed at the end. The only
        /// combo events wired are SelectionChangeCommitted, which WinForms raises for user choices
        /// and not for SelectedIndex assignments in code. That is why InitControls and
        /// SetSingleCameraMode can set indexes without triggering a save. The texts and Tag set
        /// here are replaced by LocalizeControls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboBoxCamera = new System.Windows.Forms.ComboBox();
            this.labelCamera = new System.Windows.Forms.Label();
            this.groupBoxCameraSettings = new System.Windows.Forms.GroupBox();
            this.groupBoxCopyCameras = new System.Windows.Forms.GroupBox();
            this.checkBoxCopyCamera1 = new CheckBoxForceFocus();
            this.checkBoxCopyCamera2 = new CheckBoxForceFocus();
            this.checkBoxCopyCamera3 = new CheckBoxForceFocus();
            this.checkBoxCopyCamera4 = new CheckBoxForceFocus();
            this.comboBoxCameraMpegSetting = new System.Windows.Forms.ComboBox();
            this.labelCameraMpegSetting = new System.Windows.Forms.Label();
            this.labelCameraCopyToDescription = new System.Windows.Forms.Label();
            this.labelHorinzontalLine1 = new System.Windows.Forms.Label();
            this.labelCameraCopyTo = new System.Windows.Forms.Label();
            this.buttonCopyTo = new System.Windows.Forms.Button();
            this.comboBoxOverwriteMode = new System.Windows.Forms.ComboBox();
            this.labelOverwriteMode = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxDiskMaintenance = new System.Windows.Forms.GroupBox();
            this.labelRetentionPeriodOff = new System.Windows.Forms.Label();
            this.labelRetentionPeriod = new System.Windows.Forms.Label();
            this.numericUpDownDaysTillAutoDelete = new System.Windows.Forms.NumericUpDown();
            this.groupBoxRecordTimers = new System.Windows.Forms.GroupBox();
            this.groupBoxRecordingTimers2 = new System.Windows.Forms.GroupBox();
            this.dateTimePickerRecordTimerEnd = new System.Windows.Forms.DateTimePicker();
            this.comboBoxRecordTimerDay = new System.Windows.Forms.ComboBox();
            this.labelRecordTimerEnd = new System.Windows.Forms.Label();
            this.labelRecordTimerDay = new System.Windows.Forms.Label();
            this.dateTimePickerRecordTimerStart = new System.Windows.Forms.DateTimePicker();
            this.comboBoxRecordTimerStatus = new System.Windows.Forms.ComboBox();
            this.labelRecordTimerStart = new System.Windows.Forms.Label();
            this.labelRecordTimerStatus = new System.Windows.Forms.Label();
            this.labelRecordTimer = new System.Windows.Forms.Label();
            this.comboBoxRecordTimer = new System.Windows.Forms.ComboBox();
            this.groupBoxSpeedStream = new System.Windows.Forms.GroupBox();
            this.comboBoxSpeedStreamMpegSetting = new System.Windows.Forms.ComboBox();
            this.labelSpeedStreamMpegSetting = new System.Windows.Forms.Label();
            this.groupBoxMpegSettings = new System.Windows.Forms.GroupBox();
            this.labelMpegSettingResolution = new System.Windows.Forms.Label();
            this.comboBoxMpegSettingResolution = new System.Windows.Forms.ComboBox();
            this.comboBoxMpegSettingFieldRate = new System.Windows.Forms.ComboBox();
            this.labelMpegSettingFrameRate = new System.Windows.Forms.Label();
            this.comboBoxMpegSettingQuality = new System.Windows.Forms.ComboBox();
            this.labelMpegSettingQuality = new System.Windows.Forms.Label();
            this.comboBoxMpegSetting = new System.Windows.Forms.ComboBox();
            this.labelMpegSettings = new System.Windows.Forms.Label();
            this.groupBoxAlarmSettings = new System.Windows.Forms.GroupBox();
            this.numericUpDownDurationPreAlarm = new System.Windows.Forms.NumericUpDown();
            this.labelSecs4 = new System.Windows.Forms.Label();
            this.labelSecs3 = new System.Windows.Forms.Label();
            this.numericUpDownDurationPostAlarm = new System.Windows.Forms.NumericUpDown();
            this.labelDurationPostAlarm = new System.Windows.Forms.Label();
            this.labelDurationPreAlarm = new System.Windows.Forms.Label();
            this.buttonCopySelectAll = new System.Windows.Forms.Button();
            this.buttonCopyClear = new System.Windows.Forms.Button();
            this.groupBoxCameraSettings.SuspendLayout();
            this.groupBoxCopyCameras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxDiskMaintenance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaysTillAutoDelete)).BeginInit();
            this.groupBoxRecordTimers.SuspendLayout();
            this.groupBoxRecordingTimers2.SuspendLayout();
            this.groupBoxSpeedStream.SuspendLayout();
            this.groupBoxMpegSettings.SuspendLayout();
            this.groupBoxAlarmSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationPreAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationPostAlarm)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxCamera
            // 
            this.comboBoxCamera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCamera.FormattingEnabled = true;
            this.comboBoxCamera.Location = new System.Drawing.Point(143, 28);
            this.comboBoxCamera.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxCamera.Name = "comboBoxCamera";
            this.comboBoxCamera.Size = new System.Drawing.Size(215, 21);
            this.comboBoxCamera.TabIndex = 0;
            this.comboBoxCamera.SelectionChangeCommitted += new System.EventHandler(this.comboBoxCamera_SelectionChangeCommitted);
            // 
            // labelCamera
            // 
            this.labelCamera.AutoEllipsis = true;
            this.labelCamera.Location = new System.Drawing.Point(28, 31);
            this.labelCamera.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCamera.Name = "labelCamera";
            this.labelCamera.Size = new System.Drawing.Size(109, 13);
            this.labelCamera.TabIndex = 23;
            this.labelCamera.Text = "Camera:";
            // 
            // groupBoxCameraSettings
            // 
            this.groupBoxCameraSettings.Controls.Add(this.buttonCopySelectAll);
            this.groupBoxCameraSettings.Controls.Add(this.buttonCopyClear);
            this.groupBoxCameraSettings.Controls.Add(this.groupBoxCopyCameras);
            this.groupBoxCameraSettings.Controls.Add(this.comboBoxCameraMpegSetting);
            this.groupBoxCameraSettings.Controls.Add(this.labelCameraMpegSetting);
            this.groupBoxCameraSettings.Controls.Add(this.labelCameraCopyToDescription);
            this.groupBoxCameraSettings.Controls.Add(this.labelHorinzontalLine1);
            this.groupBoxCameraSettings.Controls.Add(this.labelCamera);
            this.groupBoxCameraSettings.Controls.Add(this.labelCameraCopyTo);
            this.groupBoxCameraSettings.Controls.Add(this.comboBoxCamera);
            this.groupBoxCameraSettings.Controls.Add(this.buttonCopyTo);
            this.groupBoxCameraSettings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxCameraSettings.Location = new System.Drawing.Point(18, 79);
            this.groupBoxCameraSettings.Name = "groupBoxCameraSettings";
            this.groupBoxCameraSettings.Size = new System.Drawing.Size(374, 203);
            this.groupBoxCameraSettings.TabIndex = 1;
            this.groupBoxCameraSettings.TabStop = false;
            this.groupBoxCameraSettings.Text = "Camera Settings";
            // 
            // groupBoxCopyCameras
            // 
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera1);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera2);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera3);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera4);
            this.groupBoxCopyCameras.Location = new System.Drawing.Point(103, 128);
            this.groupBoxCopyCameras.Name = "groupBoxCopyCameras";
            this.groupBoxCopyCameras.Size = new System.Drawing.Size(174, 33);
            this.groupBoxCopyCameras.TabIndex = 2;
            this.groupBoxCopyCameras.TabStop = false;
            // 
            // checkBoxCopyCamera1
            // 
            this.checkBoxCopyCamera1.AutoSize = true;
            this.checkBoxCopyCamera1.Location = new System.Drawing.Point(16, 10);
            this.checkBoxCopyCamera1.Name = "checkBoxCopyCamera1";
            this.checkBoxCopyCamera1.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyCamera1.TabIndex = 0;
            this.checkBoxCopyCamera1.Text = "1";
            this.checkBoxCopyCamera1.UseVisualStyleBackColor = true;
            // 
            // checkBoxCopyCamera2
            // 
            this.checkBoxCopyCamera2.AutoSize = true;
            this.checkBoxCopyCamera2.Location = new System.Drawing.Point(56, 10);
            this.checkBoxCopyCamera2.Name = "checkBoxCopyCamera2";
            this.checkBoxCopyCamera2.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyCamera2.TabIndex = 1;
            this.checkBoxCopyCamera2.Text = "2";
            this.checkBoxCopyCamera2.UseVisualStyleBackColor = true;
            // 
            // checkBoxCopyCamera3
            // 
            this.checkBoxCopyCamera3.AutoSize = true;
            this.checkBoxCopyCamera3.Location = new System.Drawing.Point(96, 10);
            this.checkBoxCopyCamera3.Name = "checkBoxCopyCamera3";
            this.checkBoxCopyCamera3.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyCamera3.TabIndex = 2;
            this.checkBoxCopyCamera3.Text = "3";
            this.checkBoxCopyCamera3.UseVisualStyleBackColor = true;
            // 
            // checkBoxCopyCamera4
            // 
            this.checkBoxCopyCamera4.AutoSize = true;
            this.checkBoxCopyCamera4.Location = new System.Drawing.Point(136, 10);
            this.checkBoxCopyCamera4.Name = "checkBoxCopyCamera4";
            this.checkBoxCopyCamera4.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyCamera4.TabIndex = 3;
            this.checkBoxCopyCamera4.Text = "4";
            this.checkBoxCopyCamera4.UseVisualStyleBackColor = true;
            // 
            // comboBoxCameraMpegSetting
            // 
            this.comboBoxCameraMpegSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCameraMpegSetting.FormattingEnabled = true;
            this.comboBoxCameraMpegSetting.Location = new System.Drawing.Point(143, 63);
            this.comboBoxCameraMpegSetting.Name = "comboBoxCameraMpegSetting";
            this.comboBoxCameraMpegSetting.Size = new System.Drawing.Size(215, 21);
            this.comboBoxCameraMpegSetting.TabIndex = 1;
            // 
            // labelCameraMpegSetting
            // 
            this.labelCameraMpegSetting.AutoEllipsis = true;
            this.labelCameraMpegSetting.BackColor = System.Drawing.Color.Transparent;
            this.labelCameraMpegSetting.Location = new System.Drawing.Point(28, 66);
            this.labelCameraMpegSetting.Name = "labelCameraMpegSetting";
            this.labelCameraMpegSetting.Size = new System.Drawing.Size(109, 13);
            this.labelCameraMpegSetting.TabIndex = 105;
            this.labelCameraMpegSetting.Text = "Video Setting:";
            // 
            // labelCameraCopyToDescription
            // 
            this.labelCameraCopyToDescription.AutoEllipsis = true;
            this.labelCameraCopyToDescription.Location = new System.Drawing.Point(21, 112);
            this.labelCameraCopyToDescription.Name = "labelCameraCopyToDescription";
            this.labelCameraCopyToDescription.Size = new System.Drawing.Size(256, 13);
            this.labelCameraCopyToDescription.TabIndex = 85;
            this.labelCameraCopyToDescription.Text = "Copy these camera settings to other cameras.";
            // 
            // labelHorinzontalLine1
            // 
            this.labelHorinzontalLine1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHorinzontalLine1.Location = new System.Drawing.Point(21, 104);
            this.labelHorinzontalLine1.Name = "labelHorinzontalLine1";
            this.labelHorinzontalLine1.Size = new System.Drawing.Size(300, 1);
            this.labelHorinzontalLine1.TabIndex = 84;
            // 
            // labelCameraCopyTo
            // 
            this.labelCameraCopyTo.AutoEllipsis = true;
            this.labelCameraCopyTo.BackColor = System.Drawing.Color.Transparent;
            this.labelCameraCopyTo.Location = new System.Drawing.Point(35, 138);
            this.labelCameraCopyTo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCameraCopyTo.Name = "labelCameraCopyTo";
            this.labelCameraCopyTo.Size = new System.Drawing.Size(63, 13);
            this.labelCameraCopyTo.TabIndex = 58;
            this.labelCameraCopyTo.Text = "Copy to:";
            // 
            // buttonCopyTo
            // 
            this.buttonCopyTo.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCopyTo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCopyTo.Location = new System.Drawing.Point(283, 114);
            this.buttonCopyTo.Name = "buttonCopyTo";
            this.buttonCopyTo.Size = new System.Drawing.Size(75, 23);
            this.buttonCopyTo.TabIndex = 3;
            this.buttonCopyTo.Text = "Copy";
            this.buttonCopyTo.UseVisualStyleBackColor = true;
            this.buttonCopyTo.Click += new System.EventHandler(this.buttonCopyTo_Click);
            // 
            // comboBoxOverwriteMode
            // 
            this.comboBoxOverwriteMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOverwriteMode.FormattingEnabled = true;
            this.comboBoxOverwriteMode.IntegralHeight = false;
            this.comboBoxOverwriteMode.Location = new System.Drawing.Point(121, 21);
            this.comboBoxOverwriteMode.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxOverwriteMode.Name = "comboBoxOverwriteMode";
            this.comboBoxOverwriteMode.Size = new System.Drawing.Size(121, 21);
            this.comboBoxOverwriteMode.TabIndex = 53;
            // 
            // labelOverwriteMode
            // 
            this.labelOverwriteMode.AutoEllipsis = true;
            this.labelOverwriteMode.Location = new System.Drawing.Point(12, 25);
            this.labelOverwriteMode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOverwriteMode.Name = "labelOverwriteMode";
            this.labelOverwriteMode.Size = new System.Drawing.Size(105, 13);
            this.labelOverwriteMode.TabIndex = 54;
            this.labelOverwriteMode.Text = "Overwrite Mode:";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // groupBoxDiskMaintenance
            // 
            this.groupBoxDiskMaintenance.Controls.Add(this.labelRetentionPeriodOff);
            this.groupBoxDiskMaintenance.Controls.Add(this.labelRetentionPeriod);
            this.groupBoxDiskMaintenance.Controls.Add(this.numericUpDownDaysTillAutoDelete);
            this.groupBoxDiskMaintenance.Controls.Add(this.comboBoxOverwriteMode);
            this.groupBoxDiskMaintenance.Controls.Add(this.labelOverwriteMode);
            this.groupBoxDiskMaintenance.Location = new System.Drawing.Point(18, 18);
            this.groupBoxDiskMaintenance.Name = "groupBoxDiskMaintenance";
            this.groupBoxDiskMaintenance.Size = new System.Drawing.Size(675, 55);
            this.groupBoxDiskMaintenance.TabIndex = 0;
            this.groupBoxDiskMaintenance.TabStop = false;
            this.groupBoxDiskMaintenance.Text = "Disk Maintenance";
            // 
            // labelRetentionPeriodOff
            // 
            this.labelRetentionPeriodOff.AutoEllipsis = true;
            this.labelRetentionPeriodOff.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelRetentionPeriodOff.Location = new System.Drawing.Point(554, 25);
            this.labelRetentionPeriodOff.Name = "labelRetentionPeriodOff";
            this.labelRetentionPeriodOff.Size = new System.Drawing.Size(76, 13);
            this.labelRetentionPeriodOff.TabIndex = 94;
            this.labelRetentionPeriodOff.Text = "( 0 = OFF )";
            // 
            // labelRetentionPeriod
            // 
            this.labelRetentionPeriod.AutoEllipsis = true;
            this.labelRetentionPeriod.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelRetentionPeriod.Location = new System.Drawing.Point(285, 26);
            this.labelRetentionPeriod.Name = "labelRetentionPeriod";
            this.labelRetentionPeriod.Size = new System.Drawing.Size(136, 13);
            this.labelRetentionPeriod.TabIndex = 93;
            this.labelRetentionPeriod.Text = "Retention Period (Days):";
            // 
            // numericUpDownDaysTillAutoDelete
            // 
            this.numericUpDownDaysTillAutoDelete.Location = new System.Drawing.Point(427, 23);
            this.numericUpDownDaysTillAutoDelete.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDownDaysTillAutoDelete.Name = "numericUpDownDaysTillAutoDelete";
            this.numericUpDownDaysTillAutoDelete.Size = new System.Drawing.Size(121, 20);
            this.numericUpDownDaysTillAutoDelete.TabIndex = 92;
            // 
            // groupBoxRecordTimers
            // 
            this.groupBoxRecordTimers.Controls.Add(this.groupBoxRecordingTimers2);
            this.groupBoxRecordTimers.Controls.Add(this.labelRecordTimer);
            this.groupBoxRecordTimers.Controls.Add(this.comboBoxRecordTimer);
            this.groupBoxRecordTimers.Location = new System.Drawing.Point(398, 211);
            this.groupBoxRecordTimers.Name = "groupBoxRecordTimers";
            this.groupBoxRecordTimers.Size = new System.Drawing.Size(295, 200);
            this.groupBoxRecordTimers.TabIndex = 4;
            this.groupBoxRecordTimers.TabStop = false;
            this.groupBoxRecordTimers.Text = "Recording Timers";
            // 
            // groupBoxRecordingTimers2
            // 
            this.groupBoxRecordingTimers2.Controls.Add(this.dateTimePickerRecordTimerEnd);
            this.groupBoxRecordingTimers2.Controls.Add(this.comboBoxRecordTimerDay);
            this.groupBoxRecordingTimers2.Controls.Add(this.labelRecordTimerEnd);
            this.groupBoxRecordingTimers2.Controls.Add(this.labelRecordTimerDay);
            this.groupBoxRecordingTimers2.Controls.Add(this.dateTimePickerRecordTimerStart);
            this.groupBoxRecordingTimers2.Controls.Add(this.comboBoxRecordTimerStatus);
            this.groupBoxRecordingTimers2.Controls.Add(this.labelRecordTimerStart);
            this.groupBoxRecordingTimers2.Controls.Add(this.labelRecordTimerStatus);
            this.groupBoxRecordingTimers2.Location = new System.Drawing.Point(6, 44);
            this.groupBoxRecordingTimers2.Name = "groupBoxRecordingTimers2";
            this.groupBoxRecordingTimers2.Size = new System.Drawing.Size(277, 146);
            this.groupBoxRecordingTimers2.TabIndex = 6;
            this.groupBoxRecordingTimers2.TabStop = false;
            // 
            // dateTimePickerRecordTimerEnd
            // 
            this.dateTimePickerRecordTimerEnd.Cursor = System.Windows.Forms.Cursors.Default;
            this.dateTimePickerRecordTimerEnd.CustomFormat = "HH:mm";
            this.dateTimePickerRecordTimerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerRecordTimerEnd.Location = new System.Drawing.Point(132, 78);
            this.dateTimePickerRecordTimerEnd.MinDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerRecordTimerEnd.Name = "dateTimePickerRecordTimerEnd";
            this.dateTimePickerRecordTimerEnd.ShowUpDown = true;
            this.dateTimePickerRecordTimerEnd.Size = new System.Drawing.Size(112, 20);
            this.dateTimePickerRecordTimerEnd.TabIndex = 3;
            this.dateTimePickerRecordTimerEnd.Value = new System.DateTime(2010, 8, 25, 17, 49, 0, 0);
            // 
            // comboBoxRecordTimerDay
            // 
            this.comboBoxRecordTimerDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRecordTimerDay.FormattingEnabled = true;
            this.comboBoxRecordTimerDay.Location = new System.Drawing.Point(132, 19);
            this.comboBoxRecordTimerDay.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxRecordTimerDay.Name = "comboBoxRecordTimerDay";
            this.comboBoxRecordTimerDay.Size = new System.Drawing.Size(112, 21);
            this.comboBoxRecordTimerDay.TabIndex = 1;
            // 
            // labelRecordTimerEnd
            // 
            this.labelRecordTimerEnd.AutoEllipsis = true;
            this.labelRecordTimerEnd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelRecordTimerEnd.Location = new System.Drawing.Point(17, 80);
            this.labelRecordTimerEnd.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRecordTimerEnd.Name = "labelRecordTimerEnd";
            this.labelRecordTimerEnd.Size = new System.Drawing.Size(108, 18);
            this.labelRecordTimerEnd.TabIndex = 83;
            this.labelRecordTimerEnd.Text = "End Time:";
            // 
            // labelRecordTimerDay
            // 
            this.labelRecordTimerDay.AutoEllipsis = true;
            this.labelRecordTimerDay.Location = new System.Drawing.Point(18, 22);
            this.labelRecordTimerDay.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRecordTimerDay.Name = "labelRecordTimerDay";
            this.labelRecordTimerDay.Size = new System.Drawing.Size(108, 13);
            this.labelRecordTimerDay.TabIndex = 27;
            this.labelRecordTimerDay.Text = "Day:";
            // 
            // dateTimePickerRecordTimerStart
            // 
            this.dateTimePickerRecordTimerStart.Cursor = System.Windows.Forms.Cursors.Default;
            this.dateTimePickerRecordTimerStart.CustomFormat = "HH:mm";
            this.dateTimePickerRecordTimerStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerRecordTimerStart.Location = new System.Drawing.Point(132, 49);
            this.dateTimePickerRecordTimerStart.MinDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerRecordTimerStart.Name = "dateTimePickerRecordTimerStart";
            this.dateTimePickerRecordTimerStart.ShowUpDown = true;
            this.dateTimePickerRecordTimerStart.Size = new System.Drawing.Size(112, 20);
            this.dateTimePickerRecordTimerStart.TabIndex = 2;
            this.dateTimePickerRecordTimerStart.Value = new System.DateTime(2010, 8, 25, 17, 49, 0, 0);
            // 
            // comboBoxRecordTimerStatus
            // 
            this.comboBoxRecordTimerStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRecordTimerStatus.FormattingEnabled = true;
            this.comboBoxRecordTimerStatus.Location = new System.Drawing.Point(132, 107);
            this.comboBoxRecordTimerStatus.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxRecordTimerStatus.Name = "comboBoxRecordTimerStatus";
            this.comboBoxRecordTimerStatus.Size = new System.Drawing.Size(112, 21);
            this.comboBoxRecordTimerStatus.TabIndex = 4;
            // 
            // labelRecordTimerStart
            // 
            this.labelRecordTimerStart.AutoEllipsis = true;
            this.labelRecordTimerStart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelRecordTimerStart.Location = new System.Drawing.Point(17, 51);
            this.labelRecordTimerStart.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRecordTimerStart.Name = "labelRecordTimerStart";
            this.labelRecordTimerStart.Size = new System.Drawing.Size(108, 18);
            this.labelRecordTimerStart.TabIndex = 81;
            this.labelRecordTimerStart.Text = "Start Time:";
            // 
            // labelRecordTimerStatus
            // 
            this.labelRecordTimerStatus.AutoEllipsis = true;
            this.labelRecordTimerStatus.Location = new System.Drawing.Point(18, 110);
            this.labelRecordTimerStatus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRecordTimerStatus.Name = "labelRecordTimerStatus";
            this.labelRecordTimerStatus.Size = new System.Drawing.Size(108, 13);
            this.labelRecordTimerStatus.TabIndex = 29;
            this.labelRecordTimerStatus.Text = "Status:";
            // 
            // labelRecordTimer
            // 
            this.labelRecordTimer.AutoEllipsis = true;
            this.labelRecordTimer.Location = new System.Drawing.Point(18, 21);
            this.labelRecordTimer.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRecordTimer.Name = "labelRecordTimer";
            this.labelRecordTimer.Size = new System.Drawing.Size(114, 13);
            this.labelRecordTimer.TabIndex = 25;
            this.labelRecordTimer.Text = "Recording Timer:";
            // 
            // comboBoxRecordTimer
            // 
            this.comboBoxRecordTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRecordTimer.FormattingEnabled = true;
            this.comboBoxRecordTimer.Location = new System.Drawing.Point(138, 18);
            this.comboBoxRecordTimer.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxRecordTimer.Name = "comboBoxRecordTimer";
            this.comboBoxRecordTimer.Size = new System.Drawing.Size(113, 21);
            this.comboBoxRecordTimer.TabIndex = 0;
            this.comboBoxRecordTimer.SelectionChangeCommitted += new System.EventHandler(this.comboBoxRecordTimer_SelectionChangeCommitted);
            // 
            // groupBoxSpeedStream
            // 
            this.groupBoxSpeedStream.Controls.Add(this.comboBoxSpeedStreamMpegSetting);
            this.groupBoxSpeedStream.Controls.Add(this.labelSpeedStreamMpegSetting);
            this.groupBoxSpeedStream.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxSpeedStream.Location = new System.Drawing.Point(18, 451);
            this.groupBoxSpeedStream.Name = "groupBoxSpeedStream";
            this.groupBoxSpeedStream.Size = new System.Drawing.Size(374, 71);
            this.groupBoxSpeedStream.TabIndex = 5;
            this.groupBoxSpeedStream.TabStop = false;
            this.groupBoxSpeedStream.Text = "Speed Stream";
            // 
            // comboBoxSpeedStreamMpegSetting
            // 
            this.comboBoxSpeedStreamMpegSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpeedStreamMpegSetting.FormattingEnabled = true;
            this.comboBoxSpeedStreamMpegSetting.Location = new System.Drawing.Point(143, 28);
            this.comboBoxSpeedStreamMpegSetting.Name = "comboBoxSpeedStreamMpegSetting";
            this.comboBoxSpeedStreamMpegSetting.Size = new System.Drawing.Size(215, 21);
            this.comboBoxSpeedStreamMpegSetting.TabIndex = 0;
            // 
            // labelSpeedStreamMpegSetting
            // 
            this.labelSpeedStreamMpegSetting.AutoEllipsis = true;
            this.labelSpeedStreamMpegSetting.BackColor = System.Drawing.Color.Transparent;
            this.labelSpeedStreamMpegSetting.Location = new System.Drawing.Point(28, 31);
            this.labelSpeedStreamMpegSetting.Name = "labelSpeedStreamMpegSetting";
            this.labelSpeedStreamMpegSetting.Size = new System.Drawing.Size(109, 13);
            this.labelSpeedStreamMpegSetting.TabIndex = 105;
            this.labelSpeedStreamMpegSetting.Text = "Video Setting:";
            // 
            // groupBoxMpegSettings
            // 
            this.groupBoxMpegSettings.Controls.Add(this.labelMpegSettingResolution);
            this.groupBoxMpegSettings.Controls.Add(this.comboBoxMpegSettingResolution);
            this.groupBoxMpegSettings.Controls.Add(this.comboBoxMpegSettingFieldRate);
            this.groupBoxMpegSettings.Controls.Add(this.labelMpegSettingFrameRate);
            this.groupBoxMpegSettings.Controls.Add(this.comboBoxMpegSettingQuality);
            this.groupBoxMpegSettings.Controls.Add(this.labelMpegSettingQuality);
            this.groupBoxMpegSettings.Controls.Add(this.comboBoxMpegSetting);
            this.groupBoxMpegSettings.Controls.Add(this.labelMpegSettings);
            this.groupBoxMpegSettings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxMpegSettings.Location = new System.Drawing.Point(18, 288);
            this.groupBoxMpegSettings.Name = "groupBoxMpegSettings";
            this.groupBoxMpegSettings.Size = new System.Drawing.Size(374, 157);
            this.groupBoxMpegSettings.TabIndex = 3;
            this.groupBoxMpegSettings.TabStop = false;
            this.groupBoxMpegSettings.Text = "Video Settings";
            // 
            // labelMpegSettingResolution
            // 
            this.labelMpegSettingResolution.AutoEllipsis = true;
            this.labelMpegSettingResolution.Location = new System.Drawing.Point(28, 90);
            this.labelMpegSettingResolution.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelMpegSettingResolution.Name = "labelMpegSettingResolution";
            this.labelMpegSettingResolution.Size = new System.Drawing.Size(109, 13);
            this.labelMpegSettingResolution.TabIndex = 111;
            this.labelMpegSettingResolution.Text = "Resolution:";
            // 
            // comboBoxMpegSettingResolution
            // 
            this.comboBoxMpegSettingResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMpegSettingResolution.FormattingEnabled = true;
            this.comboBoxMpegSettingResolution.IntegralHeight = false;
            this.comboBoxMpegSettingResolution.Location = new System.Drawing.Point(143, 87);
            this.comboBoxMpegSettingResolution.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxMpegSettingResolution.Name = "comboBoxMpegSettingResolution";
            this.comboBoxMpegSettingResolution.Size = new System.Drawing.Size(215, 21);
            this.comboBoxMpegSettingResolution.TabIndex = 2;
            this.comboBoxMpegSettingResolution.SelectionChangeCommitted += new System.EventHandler(this.comboBoxMpegSettingResolution_SelectionChangeCommitted);
            // 
            // comboBoxMpegSettingFieldRate
            // 
            this.comboBoxMpegSettingFieldRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMpegSettingFieldRate.FormattingEnabled = true;
            this.comboBoxMpegSettingFieldRate.Location = new System.Drawing.Point(143, 118);
            this.comboBoxMpegSettingFieldRate.Name = "comboBoxMpegSettingFieldRate";
            this.comboBoxMpegSettingFieldRate.Size = new System.Drawing.Size(215, 21);
            this.comboBoxMpegSettingFieldRate.TabIndex = 3;
            // 
            // labelMpegSettingFrameRate
            // 
            this.labelMpegSettingFrameRate.AutoEllipsis = true;
            this.labelMpegSettingFrameRate.BackColor = System.Drawing.Color.Transparent;
            this.labelMpegSettingFrameRate.Location = new System.Drawing.Point(28, 121);
            this.labelMpegSettingFrameRate.Name = "labelMpegSettingFrameRate";
            this.labelMpegSettingFrameRate.Size = new System.Drawing.Size(109, 13);
            this.labelMpegSettingFrameRate.TabIndex = 109;
            this.labelMpegSettingFrameRate.Text = "Frame Rate:";
            // 
            // comboBoxMpegSettingQuality
            // 
            this.comboBoxMpegSettingQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMpegSettingQuality.FormattingEnabled = true;
            this.comboBoxMpegSettingQuality.Location = new System.Drawing.Point(143, 58);
            this.comboBoxMpegSettingQuality.Name = "comboBoxMpegSettingQuality";
            this.comboBoxMpegSettingQuality.Size = new System.Drawing.Size(215, 21);
            this.comboBoxMpegSettingQuality.TabIndex = 1;
            this.comboBoxMpegSettingQuality.SelectionChangeCommitted += new System.EventHandler(this.comboBoxMpegSettingQuality_SelectionChangeCommitted);
            // 
            // labelMpegSettingQuality
            // 
            this.labelMpegSettingQuality.AutoEllipsis = true;
            this.labelMpegSettingQuality.BackColor = System.Drawing.Color.Transparent;
            this.labelMpegSettingQuality.Location = new System.Drawing.Point(28, 61);
            this.labelMpegSettingQuality.Name = "labelMpegSettingQuality";
            this.labelMpegSettingQuality.Size = new System.Drawing.Size(109, 13);
            this.labelMpegSettingQuality.TabIndex = 107;
            this.labelMpegSettingQuality.Text = "Quality:";
            // 
            // comboBoxMpegSetting
            // 
            this.comboBoxMpegSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMpegSetting.FormattingEnabled = true;
            this.comboBoxMpegSetting.Location = new System.Drawing.Point(143, 28);
            this.comboBoxMpegSetting.Name = "comboBoxMpegSetting";
            this.comboBoxMpegSetting.Size = new System.Drawing.Size(215, 21);
            this.comboBoxMpegSetting.TabIndex = 0;
            this.comboBoxMpegSetting.SelectionChangeCommitted += new System.EventHandler(this.comboBoxMpegSetting_SelectionChangeCommitted);
            // 
            // labelMpegSettings
            // 
            this.labelMpegSettings.AutoEllipsis = true;
            this.labelMpegSettings.BackColor = System.Drawing.Color.Transparent;
            this.labelMpegSettings.Location = new System.Drawing.Point(28, 31);
            this.labelMpegSettings.Name = "labelMpegSettings";
            this.labelMpegSettings.Size = new System.Drawing.Size(109, 13);
            this.labelMpegSettings.TabIndex = 105;
            this.labelMpegSettings.Text = "Video Setting:";
            // 
            // groupBoxAlarmSettings
            // 
            this.groupBoxAlarmSettings.Controls.Add(this.numericUpDownDurationPreAlarm);
            this.groupBoxAlarmSettings.Controls.Add(this.labelSecs4);
            this.groupBoxAlarmSettings.Controls.Add(this.labelSecs3);
            this.groupBoxAlarmSettings.Controls.Add(this.numericUpDownDurationPostAlarm);
            this.groupBoxAlarmSettings.Controls.Add(this.labelDurationPostAlarm);
            this.groupBoxAlarmSettings.Controls.Add(this.labelDurationPreAlarm);
            this.groupBoxAlarmSettings.Location = new System.Drawing.Point(398, 79);
            this.groupBoxAlarmSettings.Name = "groupBoxAlarmSettings";
            this.groupBoxAlarmSettings.Size = new System.Drawing.Size(295, 126);
            this.groupBoxAlarmSettings.TabIndex = 2;
            this.groupBoxAlarmSettings.TabStop = false;
            this.groupBoxAlarmSettings.Text = "Alarm Setting";
            // 
            // numericUpDownDurationPreAlarm
            // 
            this.numericUpDownDurationPreAlarm.Location = new System.Drawing.Point(138, 36);
            this.numericUpDownDurationPreAlarm.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDownDurationPreAlarm.Name = "numericUpDownDurationPreAlarm";
            this.numericUpDownDurationPreAlarm.Size = new System.Drawing.Size(113, 20);
            this.numericUpDownDurationPreAlarm.TabIndex = 0;
            // 
            // labelSecs4
            // 
            this.labelSecs4.AutoEllipsis = true;
            this.labelSecs4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSecs4.Location = new System.Drawing.Point(254, 80);
            this.labelSecs4.Name = "labelSecs4";
            this.labelSecs4.Size = new System.Drawing.Size(33, 13);
            this.labelSecs4.TabIndex = 120;
            this.labelSecs4.Text = "secs";
            // 
            // labelSecs3
            // 
            this.labelSecs3.AutoEllipsis = true;
            this.labelSecs3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSecs3.Location = new System.Drawing.Point(257, 38);
            this.labelSecs3.Name = "labelSecs3";
            this.labelSecs3.Size = new System.Drawing.Size(33, 13);
            this.labelSecs3.TabIndex = 119;
            this.labelSecs3.Text = "secs";
            // 
            // numericUpDownDurationPostAlarm
            // 
            this.numericUpDownDurationPostAlarm.Location = new System.Drawing.Point(138, 78);
            this.numericUpDownDurationPostAlarm.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownDurationPostAlarm.Name = "numericUpDownDurationPostAlarm";
            this.numericUpDownDurationPostAlarm.Size = new System.Drawing.Size(113, 20);
            this.numericUpDownDurationPostAlarm.TabIndex = 1;
            // 
            // labelDurationPostAlarm
            // 
            this.labelDurationPostAlarm.AutoEllipsis = true;
            this.labelDurationPostAlarm.BackColor = System.Drawing.Color.Transparent;
            this.labelDurationPostAlarm.Location = new System.Drawing.Point(16, 80);
            this.labelDurationPostAlarm.Name = "labelDurationPostAlarm";
            this.labelDurationPostAlarm.Size = new System.Drawing.Size(116, 13);
            this.labelDurationPostAlarm.TabIndex = 114;
            this.labelDurationPostAlarm.Text = "Post-Alarm Durations:";
            // 
            // labelDurationPreAlarm
            // 
            this.labelDurationPreAlarm.AutoEllipsis = true;
            this.labelDurationPreAlarm.BackColor = System.Drawing.Color.Transparent;
            this.labelDurationPreAlarm.Location = new System.Drawing.Point(16, 38);
            this.labelDurationPreAlarm.Name = "labelDurationPreAlarm";
            this.labelDurationPreAlarm.Size = new System.Drawing.Size(116, 13);
            this.labelDurationPreAlarm.TabIndex = 113;
            this.labelDurationPreAlarm.Text = "Pre-Alarm Durations:";
            // 
            // buttonCopySelectAll
            // 
            this.buttonCopySelectAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCopySelectAll.Location = new System.Drawing.Point(283, 143);
            this.buttonCopySelectAll.Name = "buttonCopySelectAll";
            this.buttonCopySelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonCopySelectAll.TabIndex = 108;
            this.buttonCopySelectAll.Text = "Select All";
            this.buttonCopySelectAll.UseVisualStyleBackColor = true;
            this.buttonCopySelectAll.Click += new System.EventHandler(this.buttonCopySelectAll_Click);
            // 
            // buttonCopyClear
            // 
            this.buttonCopyClear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCopyClear.Location = new System.Drawing.Point(283, 172);
            this.buttonCopyClear.Name = "buttonCopyClear";
            this.buttonCopyClear.Size = new System.Drawing.Size(75, 23);
            this.buttonCopyClear.TabIndex = 109;
            this.buttonCopyClear.Text = "Clear";
            this.buttonCopyClear.UseVisualStyleBackColor = true;
            this.buttonCopyClear.Click += new System.EventHandler(this.buttonCopyClear_Click);
            // 
            // SymDec4DeviceRecording
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.groupBoxAlarmSettings);
            this.Controls.Add(this.groupBoxMpegSettings);
            this.Controls.Add(this.groupBoxSpeedStream);
            this.Controls.Add(this.groupBoxRecordTimers);
            this.Controls.Add(this.groupBoxDiskMaintenance);
            this.Controls.Add(this.groupBoxCameraSettings);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "SymDec4DeviceRecording";
            this.Size = new System.Drawing.Size(740, 575);
            this.Tag = "Recording";
            this.groupBoxCameraSettings.ResumeLayout(false);
            this.groupBoxCopyCameras.ResumeLayout(false);
            this.groupBoxCopyCameras.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxDiskMaintenance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaysTillAutoDelete)).EndInit();
            this.groupBoxRecordTimers.ResumeLayout(false);
            this.groupBoxRecordingTimers2.ResumeLayout(false);
            this.groupBoxSpeedStream.ResumeLayout(false);
            this.groupBoxMpegSettings.ResumeLayout(false);
            this.groupBoxAlarmSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationPreAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationPostAlarm)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The setter only swaps the reference. Controls are not reloaded, and the _current fields
        /// keep pointing into whatever state was used when they were last set.
        /// </summary>
        public SymDec4StateDevice DeviceState
        {
            get { return _deviceState; }
            set { _deviceState = value; }
        }

        /// <summary>
        /// Builds and localizes the controls only. No device state is loaded, so _deviceState stays
        /// null until set.
        /// </summary>
        public SymDec4DeviceRecording()
        {
            // Must run before LocalizeControls, which sets Text on the controls created here.
            InitializeComponent();

            // Overwrites the designer texts and the Tag with the localized strings.
            LocalizeControls();

        }

        /// <summary>
        /// Defaults to ConfigMode.Single, so the copy-to-camera controls stay enabled.
        /// </summary>
        public SymDec4DeviceRecording(SymDec4StateDevice deviceState)
            : this(deviceState, ConfigMode.Single)
        {
        }

        public SymDec4DeviceRecording(SymDec4StateDevice deviceState, ConfigMode configMode)
            : this()
        {

            // Both fields must be set before InitControls, which reads the camera count, device
            // type, timers and video settings from _deviceState.
            _deviceState = deviceState;
            _configMode = configMode;

            // InitControls must run before LoadState, because it sets the current camera, timer
            // and video setting that LoadState reads. DisableControlsForBulk runs last so it acts
            // on populated controls.
            InitControls();

            LoadState();

            DisableControlsForBulk();
        }

        /// <summary>
        /// This method is mainly used to be invoked from an external class to configure the screen to be displayed when the device has single camera configured from DGPS.
        /// </summary>
        /// <param name="cameraNumber"></param>
        internal void SetSingleCameraMode(int cameraNumber)
        {
            // cameraNumber is used as a zero-based index into both the combo and CamerasState.
            // Unlike SelectCamera, nothing is saved first, so on-screen edits for the previous
            // camera are replaced by the reload.
            _currentCameraIndex = cameraNumber;
            // The index must be within the combo's items or the assignment throws
            // ArgumentOutOfRangeException. Because this assignment is in code,
            // comboBoxCamera_SelectionChangeCommitted does not run.
            comboBoxCamera.SelectedIndex = _currentCameraIndex;
            // Moves the per-camera target before LoadState reads from it.
            _currentCameraState = _currentCameraState = _deviceState.CamerasState[_currentCameraIndex];
            // Locks the page to this one camera.
            comboBoxCamera.Enabled = false;
            // LoadState refreshes every control, so unsaved timer and video-setting edits on
            // screen are also replaced by stored values.
            LoadState();
        }

        /// <summary>
        /// Localizes this user control meaning it will load appropriate text
        /// from the CoordinatorText class
        /// </summary>
        private void LocalizeControls()
        {

            // This screen's tab name
            this.Tag = CoordinatorText.GetText(TextId.CommonTabNameRecording);

            // Groupboxes
            groupBoxDiskMaintenance.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingGroupBoxDiskMaintenance);
            // Group box titles come from CoordinatorText in the same way as the tab name above.
            groupBoxCameraSettings.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingGroupBoxCameraSettings);
            groupBoxAlarmSettings.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingGroupBoxAlarmSettings);
            groupBoxMpegSettings.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingGroupBoxMpegSettings);
            groupBoxSpeedStream.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingGroupBoxSpeedStream);
            groupBoxRecordTimers.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingGroupBoxRecordTimers);

            // Labels
            labelRetentionPeriodOff.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelRetentionPeriodOff);
            labelOverwriteMode.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelOverwriteMode);
            labelRetentionPeriod.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelDaysTillAutoDelete);
            labelCamera.Text = CoordinatorText.GetText(TextId.CommonLabelCamera);
            labelMpegSettingQuality.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelRecordQuality);
            labelMpegSettingResolution.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelRecordResolution);
            labelDurationPreAlarm.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelDurationPreAlarm);
            labelDurationPostAlarm.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelDurationPostAlarm);
            labelMpegSettingFrameRate.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelFrameRate);
            // One text id serves all three Video Setting labels: camera, Video Settings group and
            // speed stream.
            labelCameraMpegSetting.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelMpegSetting);
            labelMpegSettings.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelMpegSetting);
            labelSpeedStreamMpegSetting.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelMpegSetting);
            labelRecordTimer.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelRecordTimer);
            labelRecordTimerDay.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelRecordTimerDay);
            labelRecordTimerStart.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelRecordTimerStartTime);
            labelRecordTimerEnd.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelRecordTimerEndTime);
            labelRecordTimerStatus.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelRecordTimerStatus);
            // The copy labels take text ids from the camera page rather than from the recording
            // page.
            labelCameraCopyToDescription.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasLabelCopyCameraInstruction);
            labelCameraCopyTo.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasLabelCopyCamera);

            // Buttons            
            buttonCopySelectAll.Text = CoordinatorText.GetText(TextId.CommonButtonSelectAll);
            // Select All and Clear drive SetCopyCamera with true and false.
            buttonCopyClear.Text = CoordinatorText.GetText(TextId.CommonButtonClear);
        }

        // Disable ui controls that are not supported in bulk
        private void DisableControlsForBulk()
        {
            // Copying to other cameras is only offered when editing a single device. In any other
            // mode the copy controls stay disabled.
            if (_configMode != ConfigMode.Single)
            {
                labelCameraCopyToDescription.Enabled = false;
                labelCameraCopyTo.Enabled = false;
                // Disabling the group box also disables the four checkboxes inside it.
                groupBoxCopyCameras.Enabled = false;
                buttonCopyTo.Enabled = false;
                buttonCopySelectAll.Enabled = false;
                buttonCopyClear.Enabled = false;
            }
        }

        /// <summary>
        /// Fills every combo and points the three _current fields at index 0 of cameras, timers and
        /// video settings. No values are put into the controls here; LoadState does that
        /// afterwards.
        /// </summary>
        private void InitControls()
        {
            // tool tips must be the fist control initialize due to it adding events to every control
            ConfigUtilities.AddOnChangeHandlerAndToolTipToInputControls(this, new EventHandler(InputControls_OnChange));

            // NumberOfCameras must be at least one, because selecting index 0 in an empty combo
            // throws.
            PopulateComboBoxCamera();
            // Starts on the first camera. Combo item N is camera N+1, so SelectedIndex equals the
            // CamerasState index.
            _currentCameraIndex = 0;
            // Assigned in code, so SelectionChangeCommitted does not fire and nothing is saved at
            // this point.
            comboBoxCamera.SelectedIndex = _currentCameraIndex;
            _currentCameraState = _deviceState.CamerasState[_currentCameraIndex];

            // Each combo filled this way holds integer keys. SaveState casts them back to the
            // matching nullable enum.
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxOverwriteMode, typeof(SymEnums.RecordingDiskOverwriteMode));
            
            // This is a virtual call made during construction. An override in a derived page runs
            // before that page's own constructor body, so it cannot rely on fields set there.
            PopulateMpegSettingControls();

            // Any device type other than SymDec4 gets the SymDec1 quality list.
            if (_deviceState.DeviceType == DeviceType.SymDec4)
            {
                // The integer keys of the chosen quality enum are what PopulateResolutionControls
                // and PopulateFrameRateControls branch on.
                ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingQuality, typeof(SymDec4Enums.RecordingQuality));
            }
            else // "SymDec1"
            {
                ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingQuality, typeof(SymDec4Enums.RecordingQualitySymDec1));
            }

            // Day and status lists are fixed. They are shared by every timer and reloaded per
            // timer by LoadState.
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRecordTimerDay, typeof(SymDec4Enums.RecordingTimerDate));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRecordTimerStatus, typeof(SymDec4Enums.RecordingTimerStatus));

            // One item per timer is needed before index 0 can be selected below.
            PopulateComboBoxRecordTimer();
            // Index 0 is used directly here and below, so RecordingTimers and
            // RecordingMpegSettings must each hold at least one entry.
            comboBoxRecordTimer.SelectedIndex = 0;
            _currentRecordTimer = _deviceState.SystemState.RecordingTimers[0];

            // PopulateMpegSettingControls filled this combo from RecordingMpegSettingType, so its
            // first item is matched with RecordingMpegSettings[0].
            comboBoxMpegSetting.SelectedIndex = 0;
            _currentRecordingMpegSetting = _deviceState.SystemState.RecordingMpegSettings[0];
        }

        /// <summary>
        /// All three video-setting combos share one enum, so a value means the same setting in
        /// each. Virtual so a derived page can fill them differently.
        /// </summary>
        public virtual void PopulateMpegSettingControls()
        {
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxCameraMpegSetting, typeof(SymDec4Enums.RecordingMpegSettingType));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxSpeedStreamMpegSetting, typeof(SymDec4Enums.RecordingMpegSettingType));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSetting, typeof(SymDec4Enums.RecordingMpegSettingType));
        }

        /// <summary>
        /// Holds no checks as shown. Save consults it before writing state.
        /// </summary>
        public bool IsValidData()
        {
            bool isValid = true;

            return isValid;
        }

        /// <summary>
        /// Public entry point for writing the screen into state. It is also called before switching
        /// timer or video setting and before copying to other cameras.
        /// </summary>
        public bool Save()
        {
            bool success = true;
            try
            {
                // IsValidData as shown always returns true, so Save returns true or the exception
                // from SaveState reaches the caller.
                if (IsValidData())
                    SaveState();
                else
                    success = false;
            }
            catch (Exception exception)
            {
                success = false;
                // The exception is rethrown, so the false assigned above is never returned from
                // this path.
                throw exception;
            }
            // Reached only when no exception was thrown.
            return success;
        }

        /// <summary>
        /// Writes every control into state. The camera, timer and video-setting targets are
        /// whatever the _current fields point to at the time of the call, so callers run this
        /// before moving those fields.
        /// </summary>
        private void SaveState()
        {
            // GetValue returns a nullable int key, and the nullable-enum cast keeps an empty
            // selection as null.
            _deviceState.SystemState.RecordingDiskOverwriteMode = (SymEnums.RecordingDiskOverwriteMode?) ConfigUtilities.GetValue(comboBoxOverwriteMode);
            // The value lies from 0 to 99, set by the control's Maximum and default Minimum.
            _deviceState.SystemState.RecordingDaysTillAutoDelete = ConfigUtilities.GetValue(numericUpDownDaysTillAutoDelete);

            // Only the video setting is per camera here. The other fields written by SaveState
            // belong to the device, the current timer or the current video setting.
            _currentCameraState.RecordingSettings.MpegSetting = (SymDec4Enums.RecordingMpegSettingType?) ConfigUtilities.GetValue(comboBoxCameraMpegSetting);

            // Device-wide speed-stream choice, drawn from the same enum as the per-camera video
            // setting.
            _deviceState.SystemState.RecordingSpeedStreamMpegSetting = (SymDec4Enums.RecordingMpegSettingType?)ConfigUtilities.GetValue(comboBoxSpeedStreamMpegSetting);

            // Quality is stored as a plain int. Its meaning depends on which quality enum
            // InitControls loaded for the device type.
            _currentRecordingMpegSetting.Quality = ConfigUtilities.GetValue(comboBoxMpegSettingQuality);
            // The resolution key is cast to RecordingResolution whichever of the three resolution
            // enums filled the combo.
            _currentRecordingMpegSetting.Resolution = (SymEnums.RecordingResolution?) ConfigUtilities.GetValue(comboBoxMpegSettingResolution);
            // Frame rate is also a plain int, because the rate enum that filled the combo varies
            // with quality and resolution.
            _currentRecordingMpegSetting.FrameRate = ConfigUtilities.GetValue(comboBoxMpegSettingFieldRate);

            _deviceState.SystemState.RecordingSpeedStreamMpegSetting = (SymDec4Enums.RecordingMpegSettingType?)ConfigUtilities.GetValue(comboBoxSpeedStreamMpegSetting);

            // Day and status go into the current timer as nullable enums, so an empty selection
            // stores null.
            _currentRecordTimer.Day = (SymDec4Enums.RecordingTimerDate?) ConfigUtilities.GetValue(comboBoxRecordTimerDay);
            _currentRecordTimer.Status = (SymDec4Enums.RecordingTimerStatus?) ConfigUtilities.GetValue(comboBoxRecordTimerStatus);
            // Only the time of day is kept. DateTime.Hour gives 0–23 and Minute gives 0–59, and
            // the picker's date part is dropped.
            _currentRecordTimer.StartHour = dateTimePickerRecordTimerStart.Value.Hour;
            _currentRecordTimer.StartMinute = dateTimePickerRecordTimerStart.Value.Minute;
            _currentRecordTimer.EndHour = dateTimePickerRecordTimerEnd.Value.Hour;
            _currentRecordTimer.EndMinute = dateTimePickerRecordTimerEnd.Value.Minute;

            // Pre-alarm is 0–6 and post-alarm is 0–999, limited by the controls' maxima. The
            // labels next to them say seconds.
            _deviceState.AlarmState.DurationPreAlarm = ConfigUtilities.GetValue(numericUpDownDurationPreAlarm);
            _deviceState.AlarmState.DurationPostAlarm = ConfigUtilities.GetValue(numericUpDownDurationPostAlarm);
        }


        /// <summary>
        /// Reads the device-wide values and the items the three _current fields point to, and sets
        /// the controls. It never changes which camera, timer or setting is current, so callers
        /// move those fields first.
        /// </summary>
        private void LoadState()
        {

            // Enums are cast to int? because SetValue matches the combo's integer keys. A null
            // state value is passed through as null.
            ConfigUtilities.SetValue(comboBoxOverwriteMode, (int?)_deviceState.SystemState.RecordingDiskOverwriteMode);

            // The stored days value is passed as is. The control's range is 0 to 99.
            ConfigUtilities.SetValue(numericUpDownDaysTillAutoDelete, _deviceState.SystemState.RecordingDaysTillAutoDelete);


            // Only the current camera's video setting is shown. Other cameras' values stay in
            // state.
            ConfigUtilities.SetValue(comboBoxCameraMpegSetting, (int?)_currentCameraState.RecordingSettings.MpegSetting);

            ConfigUtilities.SetValue(comboBoxSpeedStreamMpegSetting, (int?)_deviceState.SystemState.RecordingSpeedStreamMpegSetting);

            // Quality is already stored as an int, so no cast is needed.
            ConfigUtilities.SetValue(comboBoxMpegSettingQuality, _currentRecordingMpegSetting.Quality);
        
            // Must follow setting the quality combo, because it reads the quality from the control
            // to build the resolution and then frame-rate lists. Passing true selects the values
            // stored in _currentRecordingMpegSetting rather than the previous on-screen choice.
            PopulateResolutionControls(true);

            ConfigUtilities.SetValue(comboBoxSpeedStreamMpegSetting, (int?)_deviceState.SystemState.RecordingSpeedStreamMpegSetting);

            // Day and status come from whichever timer _currentRecordTimer points to.
            ConfigUtilities.SetValue(comboBoxRecordTimerDay, (int?)_currentRecordTimer.Day);
            ConfigUtilities.SetValue(comboBoxRecordTimerStatus, (int?)_currentRecordTimer.Status);
            // Only hour and minute matter; the date is a fixed carrier that lies after the
            // pickers' MinDate of 2010-01-01. For example, a stored start of 7:30 becomes
            // 2010-06-20 07:30, and SaveState reads back Hour 7 and Minute 30. A null hour or
            // minute shows midnight.
            DateTime? dateTimePicker = new DateTime(2010, 6, 20, 0, 0, 0);
            if (_currentRecordTimer.StartHour != null && _currentRecordTimer.StartMinute != null)
                dateTimePicker = new DateTime(2010, 6, 20, (int)_currentRecordTimer.StartHour, (int)_currentRecordTimer.StartMinute, 0);
            ConfigUtilities.SetValue(dateTimePickerRecordTimerStart, dateTimePicker);

            // The variable is reused, so a null end hour or minute makes the end picker show the
            // start time, or midnight if that was also null.
            if (_currentRecordTimer.EndHour != null && _currentRecordTimer.EndMinute != null)
                dateTimePicker = new DateTime(2010, 6, 20, (int)_currentRecordTimer.EndHour, (int)_currentRecordTimer.EndMinute, 0);
            ConfigUtilities.SetValue(dateTimePickerRecordTimerEnd, dateTimePicker);

            // Alarm durations are device-wide and are not tied to the selected camera or timer.
            ConfigUtilities.SetValue(numericUpDownDurationPreAlarm, _deviceState.AlarmState.DurationPreAlarm);
            ConfigUtilities.SetValue(numericUpDownDurationPostAlarm, _deviceState.AlarmState.DurationPostAlarm);
        }

        /// <summary>
        /// Clears first so a repeated call does not add duplicate camera numbers.
        /// </summary>
        private void PopulateComboBoxCamera()
        {
            comboBoxCamera.Items.Clear();
            // For NumberOfCameras 4 the items are 1, 2, 3 and 4, at positions 0 to 3.
            for (int cameraNumber = 0; cameraNumber < _deviceState.NumberOfCameras; cameraNumber++)
            {
                // Items are one-based camera numbers. The list position is the zero-based index
                // into CamerasState.
                comboBoxCamera.Items.Add(cameraNumber+1);
            }
        }

        /// <summary>
        /// Items are one-based timer numbers. For three timers the list is 1, 2, 3, and position N
        /// is RecordingTimers[N].
        /// </summary>
        private void PopulateComboBoxRecordTimer ()
        {
            comboBoxRecordTimer.Items.Clear();
            for (int cameraNumber = 0; cameraNumber < _deviceState.SystemState.RecordingTimers.Length; cameraNumber++)
            {
                comboBoxRecordTimer.Items.Add(cameraNumber + 1);
            }
        }


        // called from load, and from the combo boxes on change event
        private void PopulateResolutionControls(bool updateWithState)
        {
            // With no quality selected, the resolution and frame-rate lists are left as they were.
            int? quality = ConfigUtilities.GetValue(comboBoxMpegSettingQuality);
            
            // Returning here also skips PopulateFrameRateControls, so both dependent lists stay
            // unchanged.
            if (quality == null)
                return;

            // Remembers the current resolution before the list is replaced. When not loading from
            // state, it is reselected only if the new list still has that key. Tag holds a boxed
            // int from SelectedValue, and the unboxing below relies on that.
            comboBoxMpegSettingResolution.Tag = comboBoxMpegSettingResolution.SelectedValue;

            // Quality decides which resolutions are offered: 0–2 and 8–12 get the full
            // RecordingResolution list, 3 and 4 the D1 list, and every other value the D1And2Cif
            // list. For example, quality 3 offers only D1 resolutions.
            if (quality.Value == 0 || quality.Value == 1 || quality.Value == 2
                        || quality.Value == 8 || quality.Value == 9 || quality.Value == 10
                        || quality.Value == 11 || quality.Value == 12)
            {
                // The returned map holds the keys of the resolutions just offered, which the
                // reselect test below checks against.
                _dictionaryResolution = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingResolution, typeof(SymEnums.RecordingResolution));
            }
            else if (quality.Value == 3 || quality.Value == 4)
            {
                _dictionaryResolution = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingResolution, typeof(SymDec4Enums.RecordingResolutionD1));
            }
            else
            {
                _dictionaryResolution = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingResolution, typeof(SymDec4Enums.RecordingResolutionD1And2Cif));
            }
            
            // true takes the stored resolution (loading). false keeps the user's previous choice
            // where it is still valid (a quality change).
            if (updateWithState)
                ConfigUtilities.SetValue(comboBoxMpegSettingResolution, (int?)_currentRecordingMpegSetting.Resolution);
            else
                if (comboBoxMpegSettingResolution.Tag != null && _dictionaryResolution.ContainsKey((int)comboBoxMpegSettingResolution.Tag))
                    comboBoxMpegSettingResolution.SelectedValue = comboBoxMpegSettingResolution.Tag;

            // Frame rate is rebuilt after resolution because its list depends on the resolution
            // now selected. The same flag passes through, so a load sets both from state and a
            // user change tries to keep both.
            PopulateFrameRateControls(updateWithState);
        }

        /// <summary>
        /// Reads quality and resolution from the combos, not from state, so callers must set those
        /// controls before calling it.
        /// </summary>
        private void PopulateFrameRateControls(bool updateWithState)
        {

            // The quality here is the integer key of whichever quality enum InitControls loaded.
            int? quality = ConfigUtilities.GetValue(comboBoxMpegSettingQuality);

            // The branches below compare this key with SymEnums.RecordingResolution members,
            // whichever resolution enum filled the combo.
            SymEnums.RecordingResolution? resultion = (SymEnums.RecordingResolution?)ConfigUtilities.GetValue(comboBoxMpegSettingResolution);
            
            // Both quality and resolution are needed to pick a rate list. Otherwise the combo
            // keeps its current items.
            if (quality == null || resultion == null)
                return;

            // Same remember-and-reselect rule as for resolution. A frame rate survives a quality
            // or resolution change only if the new rate list contains its key.
            comboBoxMpegSettingFieldRate.Tag = comboBoxMpegSettingFieldRate.SelectedValue;
            
            // The rate list depends on both quality and resolution. Combinations with no branch,
            // such as quality 5 with CIF or quality 3, leave _dictionaryRate and the combo items
            // unchanged. Quality 3 or 4 gets the 3000 Kbps D1 list whatever the resolution.
            if (quality.Value == 0 || quality.Value == 10)
            {
                // Example: quality 0 or 10 with D1 gives the FrameRateStandardD1 list, and with
                // CIF gives FrameRateStandardCif.
                if (resultion == SymEnums.RecordingResolution.D1)
                {
                    _dictionaryRate = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingFieldRate, typeof(SymDec4Enums.FrameRateStandardD1));
                }
                else if (resultion == SymEnums.RecordingResolution._2CIF)
                {
                    _dictionaryRate = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingFieldRate, typeof(SymDec4Enums.FrameRateStandard2Cif));
                }
                else if (resultion == SymEnums.RecordingResolution.CIF)
                {
                    _dictionaryRate = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingFieldRate, typeof(SymDec4Enums.FrameRateStandardCif));
                }
            }
            else if (quality.Value == 1 || quality.Value == 11)
            {
                // Quality 1 or 11 takes the medium lists for all three resolutions.
                if (resultion == SymEnums.RecordingResolution.D1)
                {
                    _dictionaryRate = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingFieldRate, typeof(SymDec4Enums.FrameRateMediumD1));
                }
                else if (resultion == SymEnums.RecordingResolution._2CIF)
                {
                    _dictionaryRate = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingFieldRate, typeof(SymDec4Enums.FrameRateMedium2Cif));
                }
                else if (resultion == SymEnums.RecordingResolution.CIF)
                {
                    _dictionaryRate = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingFieldRate, typeof(SymDec4Enums.FrameRateMediumCif));
                }
            }
            else if (quality.Value == 2 || quality.Value == 12)
            {
                // Quality 2 or 12 matches the medium lists for D1 and 2CIF but takes
                // FrameRateHighCif for CIF.
                if (resultion == SymEnums.RecordingResolution.D1)
                {
                    _dictionaryRate = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingFieldRate, typeof(SymDec4Enums.FrameRateMediumD1));
                }
                else if (resultion == SymEnums.RecordingResolution._2CIF)
                {
                    _dictionaryRate = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingFieldRate, typeof(SymDec4Enums.FrameRateMedium2Cif));
                }
                else if (resultion == SymEnums.RecordingResolution.CIF)
                {
                    _dictionaryRate = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingFieldRate, typeof(SymDec4Enums.FrameRateHighCif));
                }
            }

            else if (quality.Value == 3 || quality.Value == 4)
            {
                // Resolution is not consulted in this branch. Both quality values get the same
                // list.
                _dictionaryRate = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingFieldRate, typeof(SymDec4Enums.FrameRate3000KbpsD1));
            }
            else if (quality.Value == 5 || quality.Value == 6)
            {
                // Only D1 and 2CIF have lists for quality 5 or 6. D1 here uses the standard CIF
                // rate enum.
                if (resultion == SymEnums.RecordingResolution.D1)
                {
                    _dictionaryRate = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingFieldRate, typeof(SymDec4Enums.FrameRateStandardCif));
                }
                else if (resultion == SymEnums.RecordingResolution._2CIF)
                {
                    _dictionaryRate = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingFieldRate, typeof(SymDec4Enums.FrameRate1500Kbps2Cif));
                }
            }

            else if (quality.Value == 7)
            {
                // Quality 7 with D1 reuses the medium CIF list and with 2CIF the 1500 Kbps list.
                if (resultion == SymEnums.RecordingResolution.D1)
                {
                    _dictionaryRate = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingFieldRate, typeof(SymDec4Enums.FrameRateMediumCif));
                }
                else if (resultion == SymEnums.RecordingResolution._2CIF)
                {
                    _dictionaryRate = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingFieldRate, typeof(SymDec4Enums.FrameRate1500Kbps2Cif));
                }
            }
            else if (quality.Value == 8)
            {
                // Quality 8 uses a different list for each of the three resolutions, taking CIF
                // and D1 enums across sizes as written.
                if (resultion == SymEnums.RecordingResolution.D1)
                {
                    _dictionaryRate= ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingFieldRate, typeof(SymDec4Enums.FrameRateHighCif));
                }
                else if (resultion == SymEnums.RecordingResolution._2CIF)
                {
                    _dictionaryRate = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingFieldRate, typeof(SymDec4Enums.FrameRate600Kbps2Cif));
                }
                else if (resultion == SymEnums.RecordingResolution.CIF)
                {
                    _dictionaryRate = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingFieldRate, typeof(SymDec4Enums.FrameRate3000KbpsD1));
                }
            }
            else if (quality.Value == 9)
            {
                // Quality 9 has the same shape: standard D1, 450 Kbps 2CIF, and the 3000 Kbps D1
                // list for CIF.
                if (resultion == SymEnums.RecordingResolution.D1)
                {
                    _dictionaryRate = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingFieldRate, typeof(SymDec4Enums.FrameRateStandardD1));
                }
                else if (resultion == SymEnums.RecordingResolution._2CIF)
                {
                    _dictionaryRate = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingFieldRate, typeof(SymDec4Enums.FrameRate450Kbps2Cif));
                }
                else if (resultion == SymEnums.RecordingResolution.CIF)
                {
                    _dictionaryRate = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMpegSettingFieldRate, typeof(SymDec4Enums.FrameRate3000KbpsD1));
                }
            }

            
            // Loading sets the stored FrameRate. On a user change the previous key is reselected
            // if still offered; otherwise the selection is left as the fill set it.
            if (updateWithState)
                ConfigUtilities.SetValue(comboBoxMpegSettingFieldRate, _currentRecordingMpegSetting.FrameRate);
            else
                if (comboBoxMpegSettingFieldRate.Tag != null && _dictionaryRate.ContainsKey((int)comboBoxMpegSettingFieldRate.Tag))
                    comboBoxMpegSettingFieldRate.SelectedValue = comboBoxMpegSettingFieldRate.Tag;

        }


        // EVENT

        private void InputControls_OnChange(object sender, EventArgs e)
        {
            // Runs for each input control that ConfigUtilities hooked in InitControls. The cast
            // assumes the sender is a Control.
            Control control = (Control)sender;
            // Checkboxes keep their own background. Other input controls are reset to the window
            // colour when their value changes.
            if (control is CheckBox == false)
                control.BackColor = SystemColors.Window;
        }

        private void comboBoxCamera_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Combo position equals the CamerasState index, so it is passed straight through.
            SelectCamera(comboBoxCamera.SelectedIndex);
        }

        /// <summary>
        /// Saves before switching so edits land in the outgoing camera's state. SaveState also
        /// writes the device-wide, current timer and current video-setting fields. LoadState then
        /// refreshes every control, not just the camera ones.
        /// </summary>
        private void SelectCamera(int newCameraIndex)
        {
            // Uses SaveState directly rather than Save, so IsValidData is not consulted on a
            // camera switch.
            SaveState();
            _currentCameraIndex = newCameraIndex;
            // Moves the per-camera target after the save and before the reload. With any other
            // order, values would be written into the wrong camera.
            _currentCameraState = _deviceState.CamerasState[newCameraIndex];
            LoadState();
        }

        /// <summary>
        /// Save must run before the reassignment so the on-screen quality, resolution and frame
        /// rate are written into the setting being left, not into the newly chosen one. The combo's
        /// SelectedIndex indexes RecordingMpegSettings directly, so the RecordingMpegSettingType
        /// enum order must match the array order.
        /// </summary>
        private void comboBoxMpegSetting_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Save runs IsValidData and then SaveState. Any exception it rethrows escapes this
            // event handler and stops the switch before the reassignment.
            Save();
            // The new position is read from the combo after the user's choice, so it already names
            // the incoming setting.
            _currentRecordingMpegSetting = _deviceState.SystemState.RecordingMpegSettings[comboBoxMpegSetting.SelectedIndex];
            LoadState();
        }

        /// <summary>
        /// Save runs first so the edited day, status and times go into the timer being left. Combo
        /// index N is RecordingTimers[N], because PopulateComboBoxRecordTimer adds one item per
        /// timer in array order.
        /// </summary>
        private void comboBoxRecordTimer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same save-then-repoint order as for the video setting, applied to timers.
            Save();
            // Position N picks RecordingTimers[N]. LoadState then shows its day, status and times.
            _currentRecordTimer = _deviceState.SystemState.RecordingTimers[comboBoxRecordTimer.SelectedIndex];
            LoadState();
        }

        private void comboBoxMpegSettingResolution_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // false keeps the user's frame rate if the new resolution still offers it, instead of
            // reloading from state.
            PopulateFrameRateControls(false);
        }

        private void comboBoxMpegSettingQuality_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // false keeps the user's resolution and frame rate where the new quality still allows
            // them.
            PopulateResolutionControls(false);
        }

        /// <summary>
        /// Copies the current camera's recording settings into each ticked camera through
        /// SaveStateCameraRecordingSettings, passing the target first and the source second. The
        /// displayed camera does not change and LoadState is not called afterwards.
        /// </summary>
        private void buttonCopyTo_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers both the save and the copies.
                this.Cursor = Cursors.WaitCursor;
                // Saves first so the source camera's state holds the current on-screen values
                // before they are copied.
                Save();
                // The loop walks the group's Controls collection, which holds the four checkboxes
                // for cameras 1 to 4.
                foreach (Control control in groupBoxCopyCameras.Controls)
                {
                    if (control is CheckBox)
                    {
                        if (((CheckBox)control).Checked)
                        {

                            // The checkbox caption is the one-based camera number, so "3" becomes
                            // index 2. The captions must stay plain integers or int.Parse throws.
                            // The source camera is skipped even when ticked.
                            int copyToCameraIndex = int.Parse(((CheckBox)control).Text) - 1;
                            // Example: with camera 2 shown (index 1) and boxes 2 and 4 ticked,
                            // index 1 is skipped and only CamerasState[3] receives the copy.
                            if (copyToCameraIndex != _currentCameraIndex)
                            _deviceState.SaveStateCameraRecordingSettings(_deviceState.CamerasState[copyToCameraIndex],
                                    _deviceState.CamerasState[_currentCameraIndex]);

                        }
                    }
                }
            }
            finally
            {
                // Restored in finally so the wait cursor does not stick if Save or the copy
                // throws.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Ticks all four copy checkboxes.
        /// </summary>
        private void buttonCopySelectAll_Click(object sender, EventArgs e)
        {
            SetCopyCamera(true);
        }

        /// <summary>
        /// Unticks all four copy checkboxes.
        /// </summary>
        private void buttonCopyClear_Click(object sender, EventArgs e)
        {
            SetCopyCamera(false);
        }

        private void SetCopyCamera(bool isChecked)
        {
            // Only direct children of groupBoxCopyCameras are affected. These are the same
            // checkboxes buttonCopyTo reads.
            foreach (Control control in groupBoxCopyCameras.Controls)
            {
                // Non-checkbox children, if any were added, are left alone.
                if (control is CheckBox)
                    ((CheckBox)control).Checked = isChecked;
            }
        }


        /// <summary>
        /// Chooses the recording page for the device type. Device types other than SymDec1 and
        /// SymDec4 throw.
        /// </summary>
        public static UserControl GetUI(SymDec4StateDevice deviceState, ConfigMode configMode)
        {

            // SymDec1 devices get SymDec1DeviceRecording and SymDec4 devices get this class. Each
            // type's constructor then runs InitControls, which chooses the quality list by
            // DeviceType.
            switch (deviceState.DeviceType)
            {
                case DeviceType.SymDec1:
                    return new SymDec1DeviceRecording(deviceState, configMode);

                case DeviceType.SymDec4:
                    return new SymDec4DeviceRecording(deviceState, configMode);

                default:
                    // Any other device type throws a plain Exception instead of returning null.
                    throw new Exception("Device type not supported for this control.");
            }

        }
    }
}
