/*
 * A Windows Forms control for editing the recording settings of a SymSafeStateDevice. Some
 * settings cover the whole device: disk overwrite mode and retention days. Others are per camera:
 * recording input, mode, quality, resolution, frame rates, and pre/post event and alarm durations.
 * The controls show one camera at a time: LoadState copies that camera's state into the controls,
 * SaveState writes the controls back, and choosing another camera in the drop-down saves the
 * outgoing camera before loading the next. Frame-rate lists depend on video format, model and
 * resolution, and the pre-duration choice is recomputed whenever resolution, quality, alarm rate
 * or record mode changes. The edited camera's settings can be copied to other cameras ticked in a
 * row of numbered check boxes, and a static factory picks the control class by device type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EvsaNia;
using SymSafeEnums = EvsaNia.SymSafeEnums;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Controls are protected and EnableAudioControls and PopulateRatesDurationControls are
    /// virtual, so a derived control can reuse the layout and replace those two steps. SaveState
    /// writes straight into the objects reached through _deviceState; there is no separate apply
    /// step.
    /// </summary>
    public class SymSafeDeviceRecording : UserControl
    {
        /// <summary>
        /// Owns the ErrorProvider created in InitializeComponent, so disposing this container in
        /// Dispose also disposes the provider.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected ComboBox comboBoxCamera;
        protected Button buttonCopyTo;
        protected Label labelCamera;
        protected GroupBox groupBoxCameraSettings;
        protected ComboBox comboBoxOverwriteMode;
        protected Label labelOverwriteMode;
        protected ErrorProvider errorProvider;
        protected Label labelCameraCopyTo;
        protected Label labelCameraCopyToDescription;
        protected Label labelHorinzontalLine1;
        protected Label labelRecordDescription;
        protected ComboBox comboBoxRecordMode;
        protected Label labelRecordMode;
        protected ComboBox comboBoxRecordResolution;
        protected Label labelRecordResolution;
        protected Label labelRecordQuality;
        protected NumericUpDown numericUpDownRecordQuality;
        protected Label labelDaysTillAutoDelete;
        protected NumericUpDown numericUpDownDaysTillAutoDelete;
        protected Label labelDurationPostAlarm;
        protected Label labelDurationPreAlarm;
        protected ComboBox comboBoxDurationPreAlarm;
        protected ComboBox comboBoxRateAlarm;
        protected Label labelDurationPostEvent;
        protected Label labelAlarmRate;
        protected Label labelDurationPreEvent;
        protected ComboBox comboBoxDurationPreEvent;
        protected ComboBox comboBoxRateEvent;
        protected Label labelEventRate;
        protected ComboBox comboBoxRateNormal;
        protected Label labelTimelapseRate;
        protected NumericUpDown numericUpDownDurationPostAlarm;
        protected NumericUpDown numericUpDownDurationPostEvent;
        protected Label labelSecs4;
        protected Label labelSecs3;
        protected Label labelSecs2;
        protected Label labelSecs1;
        protected CheckBox checkBoxAudioRecordingEnabled;
        protected CheckBox checkBoxLowLatencyEnable;
        protected GroupBox groupBoxDiskMaintenance;
        protected GroupBox groupBoxCompression;
        protected GroupBox groupBoxRecording;
        protected GroupBox groupBoxAlarmEventSettings;
        protected Label labelRetentionPeriodOff;
        protected Label labelAsterisk;
        private Label labelCameraEnabledMessage;
        private GroupBox groupBoxCopyCameras;
        protected CheckBoxForceFocus checkBoxCopyCamera16;
        protected CheckBoxForceFocus checkBoxCopyCamera1;
        protected CheckBoxForceFocus checkBoxCopyCamera15;
        protected CheckBoxForceFocus checkBoxCopyCamera2;
        protected CheckBoxForceFocus checkBoxCopyCamera14;
        protected CheckBoxForceFocus checkBoxCopyCamera3;
        protected CheckBoxForceFocus checkBoxCopyCamera13;
        protected CheckBoxForceFocus checkBoxCopyCamera4;
        protected CheckBoxForceFocus checkBoxCopyCamera12;
        protected CheckBoxForceFocus checkBoxCopyCamera5;
        protected CheckBoxForceFocus checkBoxCopyCamera11;
        protected CheckBoxForceFocus checkBoxForceFocus11;
        protected CheckBoxForceFocus checkBoxCopyCamera10;
        protected CheckBoxForceFocus checkBoxCopyCamera7;
        protected CheckBoxForceFocus checkBoxCopyCamera9;
        protected CheckBoxForceFocus checkBoxCopyCamera8;
        protected CheckBox checkBoxVideoRecordingEnabled;
        protected Label labelAsterisk2;
        protected Label labelAsterisk3;
        protected Button buttonCopySelectAll;
        protected Button buttonCopyClear;
        
        /// <summary>
        /// Backing store for both pre-duration combo boxes; InitControls fills it with "OFF" and
        /// one placeholder entry whose text UpdatePreDurationControls later replaces.
        /// </summary>
        private List<String> _listPreAlarmDuration = new List<String>();

        #region Fields
        /// <summary>
        /// Device whose SystemState (disk settings) and CamerasState array (per-camera settings)
        /// are read by LoadState and written by SaveState.
        /// </summary>
        protected SymSafeStateDevice _deviceState;
        /// <summary>
        /// Zero-based camera index: the same number is the comboBoxCamera index and the
        /// CamerasState index, so the camera listed as "1" is index 0.
        /// </summary>
        protected int _currentCameraIndex;
        /// <summary>
        /// Settings of the camera now shown; it must stay paired with _currentCameraIndex, because
        /// SaveState writes into it and the copy button reads from the same camera by index.
        /// </summary>
        protected SymSafeStateCamera _currentCameraState;
        /// <summary>
        /// Any value other than ConfigMode.Single makes DisableControlsForBulk disable the
        /// copy-to-cameras controls.
        /// </summary>
        private ConfigMode _configMode;
        /// <summary>
        /// Wraps _listPreAlarmDuration and is the DataSource of comboBoxDurationPreAlarm.
        /// </summary>
        private BindingList<string> _bindingListPreAlarmDuration;
        /// <summary>
        /// Wraps the same _listPreAlarmDuration as the pre-alarm list, so both combo boxes show the
        /// same two entries.
        /// </summary>
        private BindingList<string> _bindingListPreEventDuration;
        /// <summary>
        /// Raised while code fills the controls, so the video check box CheckedChanged and quality
        /// ValueChanged handlers skip work meant for user edits.
        /// </summary>
        private bool _isUpdatingState;
        /// <summary>
        /// Set by EnableAudioControls for the current camera and read by
        /// UpdateRecordingInputControls to decide whether the asterisk beside the audio check box
        /// is shown.
        /// </summary>
        protected bool _audioRecordingExist;
        /// <summary>
        /// True only while the state-taking constructor runs InitControls, LoadState and
        /// DisableControlsForBulk.
        /// </summary>
        protected bool _isFirstInit;
        #endregion

        /// <summary>
        /// Disposes the component container, and with it the ErrorProvider, only on an explicit
        /// dispose; the base class then releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. A committed camera choice calls SelectCamera;
        /// committed alarm-rate and record-mode choices refresh the pre-durations; a committed
        /// resolution repopulates the rate lists. Quality changes and the video check box have
        /// their own handlers. Quality runs 1 to 9, the post durations 0 to 99 and retention 0 to
        /// 999. The sixteen copy check boxes start hidden. The copy logic reads each box's Text as
        /// a camera number, so checkBoxForceFocus11, whose Text is "6", stands for camera 6.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboBoxCamera = new System.Windows.Forms.ComboBox();
            this.labelCamera = new System.Windows.Forms.Label();
            this.groupBoxCameraSettings = new System.Windows.Forms.GroupBox();
            this.groupBoxCopyCameras = new System.Windows.Forms.GroupBox();
            this.checkBoxCopyCamera16 = new CheckBoxForceFocus();
            this.checkBoxCopyCamera1 = new CheckBoxForceFocus();
            this.checkBoxCopyCamera15 = new CheckBoxForceFocus();
            this.checkBoxCopyCamera2 = new CheckBoxForceFocus();
            this.checkBoxCopyCamera14 = new CheckBoxForceFocus();
            this.checkBoxCopyCamera3 = new CheckBoxForceFocus();
            this.checkBoxCopyCamera13 = new CheckBoxForceFocus();
            this.checkBoxCopyCamera4 = new CheckBoxForceFocus();
            this.checkBoxCopyCamera12 = new CheckBoxForceFocus();
            this.checkBoxCopyCamera5 = new CheckBoxForceFocus();
            this.checkBoxCopyCamera11 = new CheckBoxForceFocus();
            this.checkBoxForceFocus11 = new CheckBoxForceFocus();
            this.checkBoxCopyCamera10 = new CheckBoxForceFocus();
            this.checkBoxCopyCamera7 = new CheckBoxForceFocus();
            this.checkBoxCopyCamera9 = new CheckBoxForceFocus();
            this.checkBoxCopyCamera8 = new CheckBoxForceFocus();
            this.groupBoxAlarmEventSettings = new System.Windows.Forms.GroupBox();
            this.labelSecs4 = new System.Windows.Forms.Label();
            this.labelSecs3 = new System.Windows.Forms.Label();
            this.labelSecs2 = new System.Windows.Forms.Label();
            this.labelSecs1 = new System.Windows.Forms.Label();
            this.numericUpDownDurationPostAlarm = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDurationPostEvent = new System.Windows.Forms.NumericUpDown();
            this.labelDurationPreEvent = new System.Windows.Forms.Label();
            this.labelDurationPostAlarm = new System.Windows.Forms.Label();
            this.comboBoxDurationPreEvent = new System.Windows.Forms.ComboBox();
            this.labelDurationPreAlarm = new System.Windows.Forms.Label();
            this.labelDurationPostEvent = new System.Windows.Forms.Label();
            this.comboBoxDurationPreAlarm = new System.Windows.Forms.ComboBox();
            this.groupBoxCompression = new System.Windows.Forms.GroupBox();
            this.comboBoxRateAlarm = new System.Windows.Forms.ComboBox();
            this.labelAlarmRate = new System.Windows.Forms.Label();
            this.comboBoxRateEvent = new System.Windows.Forms.ComboBox();
            this.labelEventRate = new System.Windows.Forms.Label();
            this.comboBoxRateNormal = new System.Windows.Forms.ComboBox();
            this.labelTimelapseRate = new System.Windows.Forms.Label();
            this.groupBoxRecording = new System.Windows.Forms.GroupBox();
            this.labelAsterisk3 = new System.Windows.Forms.Label();
            this.labelAsterisk2 = new System.Windows.Forms.Label();
            this.checkBoxVideoRecordingEnabled = new System.Windows.Forms.CheckBox();
            this.labelCameraEnabledMessage = new System.Windows.Forms.Label();
            this.labelAsterisk = new System.Windows.Forms.Label();
            this.labelRecordDescription = new System.Windows.Forms.Label();
            this.checkBoxAudioRecordingEnabled = new System.Windows.Forms.CheckBox();
            this.checkBoxLowLatencyEnable = new System.Windows.Forms.CheckBox();
            this.numericUpDownRecordQuality = new System.Windows.Forms.NumericUpDown();
            this.comboBoxRecordMode = new System.Windows.Forms.ComboBox();
            this.labelRecordQuality = new System.Windows.Forms.Label();
            this.labelRecordMode = new System.Windows.Forms.Label();
            this.labelRecordResolution = new System.Windows.Forms.Label();
            this.comboBoxRecordResolution = new System.Windows.Forms.ComboBox();
            this.labelCameraCopyToDescription = new System.Windows.Forms.Label();
            this.labelHorinzontalLine1 = new System.Windows.Forms.Label();
            this.labelCameraCopyTo = new System.Windows.Forms.Label();
            this.buttonCopyTo = new System.Windows.Forms.Button();
            this.comboBoxOverwriteMode = new System.Windows.Forms.ComboBox();
            this.labelOverwriteMode = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxDiskMaintenance = new System.Windows.Forms.GroupBox();
            this.labelRetentionPeriodOff = new System.Windows.Forms.Label();
            this.labelDaysTillAutoDelete = new System.Windows.Forms.Label();
            this.numericUpDownDaysTillAutoDelete = new System.Windows.Forms.NumericUpDown();
            this.buttonCopySelectAll = new System.Windows.Forms.Button();
            this.buttonCopyClear = new System.Windows.Forms.Button();
            this.groupBoxCameraSettings.SuspendLayout();
            this.groupBoxCopyCameras.SuspendLayout();
            this.groupBoxAlarmEventSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationPostAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationPostEvent)).BeginInit();
            this.groupBoxCompression.SuspendLayout();
            this.groupBoxRecording.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRecordQuality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxDiskMaintenance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaysTillAutoDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxCamera
            // 
            this.comboBoxCamera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCamera.FormattingEnabled = true;
            this.comboBoxCamera.Location = new System.Drawing.Point(120, 28);
            this.comboBoxCamera.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxCamera.Name = "comboBoxCamera";
            this.comboBoxCamera.Size = new System.Drawing.Size(134, 21);
            this.comboBoxCamera.TabIndex = 0;
            this.comboBoxCamera.SelectionChangeCommitted += new System.EventHandler(this.comboBoxCamera_SelectionChangeCommitted);
            // 
            // labelCamera
            // 
            this.labelCamera.AutoEllipsis = true;
            this.labelCamera.Location = new System.Drawing.Point(28, 31);
            this.labelCamera.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCamera.Name = "labelCamera";
            this.labelCamera.Size = new System.Drawing.Size(88, 13);
            this.labelCamera.TabIndex = 23;
            this.labelCamera.Text = "Camera:";
            // 
            // groupBoxCameraSettings
            // 
            this.groupBoxCameraSettings.Controls.Add(this.buttonCopySelectAll);
            this.groupBoxCameraSettings.Controls.Add(this.buttonCopyClear);
            this.groupBoxCameraSettings.Controls.Add(this.groupBoxCopyCameras);
            this.groupBoxCameraSettings.Controls.Add(this.groupBoxAlarmEventSettings);
            this.groupBoxCameraSettings.Controls.Add(this.groupBoxCompression);
            this.groupBoxCameraSettings.Controls.Add(this.groupBoxRecording);
            this.groupBoxCameraSettings.Controls.Add(this.labelCameraCopyToDescription);
            this.groupBoxCameraSettings.Controls.Add(this.labelHorinzontalLine1);
            this.groupBoxCameraSettings.Controls.Add(this.labelCamera);
            this.groupBoxCameraSettings.Controls.Add(this.labelCameraCopyTo);
            this.groupBoxCameraSettings.Controls.Add(this.comboBoxCamera);
            this.groupBoxCameraSettings.Controls.Add(this.buttonCopyTo);
            this.groupBoxCameraSettings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxCameraSettings.Location = new System.Drawing.Point(18, 79);
            this.groupBoxCameraSettings.Name = "groupBoxCameraSettings";
            this.groupBoxCameraSettings.Size = new System.Drawing.Size(650, 460);
            this.groupBoxCameraSettings.TabIndex = 1;
            this.groupBoxCameraSettings.TabStop = false;
            this.groupBoxCameraSettings.Text = "Camera Settings";
            // 
            // groupBoxCopyCameras
            // 
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera16);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera1);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera15);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera2);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera14);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera3);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera13);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera4);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera12);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera5);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera11);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxForceFocus11);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera10);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera7);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera9);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera8);
            this.groupBoxCopyCameras.Location = new System.Drawing.Point(98, 394);
            this.groupBoxCopyCameras.Name = "groupBoxCopyCameras";
            this.groupBoxCopyCameras.Size = new System.Drawing.Size(337, 52);
            this.groupBoxCopyCameras.TabIndex = 86;
            this.groupBoxCopyCameras.TabStop = false;
            // 
            // checkBoxCopyCamera16
            // 
            this.checkBoxCopyCamera16.AutoSize = true;
            this.checkBoxCopyCamera16.Location = new System.Drawing.Point(296, 33);
            this.checkBoxCopyCamera16.Name = "checkBoxCopyCamera16";
            this.checkBoxCopyCamera16.Size = new System.Drawing.Size(38, 17);
            this.checkBoxCopyCamera16.TabIndex = 116;
            this.checkBoxCopyCamera16.Text = "16";
            this.checkBoxCopyCamera16.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera16.Visible = false;
            // 
            // checkBoxCopyCamera1
            // 
            this.checkBoxCopyCamera1.AutoSize = true;
            this.checkBoxCopyCamera1.Location = new System.Drawing.Point(16, 10);
            this.checkBoxCopyCamera1.Name = "checkBoxCopyCamera1";
            this.checkBoxCopyCamera1.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyCamera1.TabIndex = 101;
            this.checkBoxCopyCamera1.Text = "1";
            this.checkBoxCopyCamera1.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera1.Visible = false;
            // 
            // checkBoxCopyCamera15
            // 
            this.checkBoxCopyCamera15.AutoSize = true;
            this.checkBoxCopyCamera15.Location = new System.Drawing.Point(256, 33);
            this.checkBoxCopyCamera15.Name = "checkBoxCopyCamera15";
            this.checkBoxCopyCamera15.Size = new System.Drawing.Size(38, 17);
            this.checkBoxCopyCamera15.TabIndex = 115;
            this.checkBoxCopyCamera15.Text = "15";
            this.checkBoxCopyCamera15.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera15.Visible = false;
            // 
            // checkBoxCopyCamera2
            // 
            this.checkBoxCopyCamera2.AutoSize = true;
            this.checkBoxCopyCamera2.Location = new System.Drawing.Point(56, 10);
            this.checkBoxCopyCamera2.Name = "checkBoxCopyCamera2";
            this.checkBoxCopyCamera2.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyCamera2.TabIndex = 102;
            this.checkBoxCopyCamera2.Text = "2";
            this.checkBoxCopyCamera2.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera2.Visible = false;
            // 
            // checkBoxCopyCamera14
            // 
            this.checkBoxCopyCamera14.AutoSize = true;
            this.checkBoxCopyCamera14.Location = new System.Drawing.Point(216, 33);
            this.checkBoxCopyCamera14.Name = "checkBoxCopyCamera14";
            this.checkBoxCopyCamera14.Size = new System.Drawing.Size(38, 17);
            this.checkBoxCopyCamera14.TabIndex = 114;
            this.checkBoxCopyCamera14.Text = "14";
            this.checkBoxCopyCamera14.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera14.Visible = false;
            // 
            // checkBoxCopyCamera3
            // 
            this.checkBoxCopyCamera3.AutoSize = true;
            this.checkBoxCopyCamera3.Location = new System.Drawing.Point(96, 10);
            this.checkBoxCopyCamera3.Name = "checkBoxCopyCamera3";
            this.checkBoxCopyCamera3.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyCamera3.TabIndex = 103;
            this.checkBoxCopyCamera3.Text = "3";
            this.checkBoxCopyCamera3.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera3.Visible = false;
            // 
            // checkBoxCopyCamera13
            // 
            this.checkBoxCopyCamera13.AutoSize = true;
            this.checkBoxCopyCamera13.Location = new System.Drawing.Point(176, 33);
            this.checkBoxCopyCamera13.Name = "checkBoxCopyCamera13";
            this.checkBoxCopyCamera13.Size = new System.Drawing.Size(38, 17);
            this.checkBoxCopyCamera13.TabIndex = 113;
            this.checkBoxCopyCamera13.Text = "13";
            this.checkBoxCopyCamera13.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera13.Visible = false;
            // 
            // checkBoxCopyCamera4
            // 
            this.checkBoxCopyCamera4.AutoSize = true;
            this.checkBoxCopyCamera4.Location = new System.Drawing.Point(136, 10);
            this.checkBoxCopyCamera4.Name = "checkBoxCopyCamera4";
            this.checkBoxCopyCamera4.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyCamera4.TabIndex = 104;
            this.checkBoxCopyCamera4.Text = "4";
            this.checkBoxCopyCamera4.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera4.Visible = false;
            // 
            // checkBoxCopyCamera12
            // 
            this.checkBoxCopyCamera12.AutoSize = true;
            this.checkBoxCopyCamera12.Location = new System.Drawing.Point(136, 33);
            this.checkBoxCopyCamera12.Name = "checkBoxCopyCamera12";
            this.checkBoxCopyCamera12.Size = new System.Drawing.Size(38, 17);
            this.checkBoxCopyCamera12.TabIndex = 112;
            this.checkBoxCopyCamera12.Text = "12";
            this.checkBoxCopyCamera12.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera12.Visible = false;
            // 
            // checkBoxCopyCamera5
            // 
            this.checkBoxCopyCamera5.AutoSize = true;
            this.checkBoxCopyCamera5.Location = new System.Drawing.Point(176, 10);
            this.checkBoxCopyCamera5.Name = "checkBoxCopyCamera5";
            this.checkBoxCopyCamera5.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyCamera5.TabIndex = 105;
            this.checkBoxCopyCamera5.Text = "5";
            this.checkBoxCopyCamera5.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera5.Visible = false;
            // 
            // checkBoxCopyCamera11
            // 
            this.checkBoxCopyCamera11.AutoSize = true;
            this.checkBoxCopyCamera11.Location = new System.Drawing.Point(96, 33);
            this.checkBoxCopyCamera11.Name = "checkBoxCopyCamera11";
            this.checkBoxCopyCamera11.Size = new System.Drawing.Size(38, 17);
            this.checkBoxCopyCamera11.TabIndex = 111;
            this.checkBoxCopyCamera11.Text = "11";
            this.checkBoxCopyCamera11.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera11.Visible = false;
            // 
            // checkBoxForceFocus11
            // 
            this.checkBoxForceFocus11.AutoSize = true;
            this.checkBoxForceFocus11.Location = new System.Drawing.Point(216, 10);
            this.checkBoxForceFocus11.Name = "checkBoxForceFocus11";
            this.checkBoxForceFocus11.Size = new System.Drawing.Size(32, 17);
            this.checkBoxForceFocus11.TabIndex = 106;
            this.checkBoxForceFocus11.Text = "6";
            this.checkBoxForceFocus11.UseVisualStyleBackColor = true;
            this.checkBoxForceFocus11.Visible = false;
            // 
            // checkBoxCopyCamera10
            // 
            this.checkBoxCopyCamera10.AutoSize = true;
            this.checkBoxCopyCamera10.Location = new System.Drawing.Point(56, 33);
            this.checkBoxCopyCamera10.Name = "checkBoxCopyCamera10";
            this.checkBoxCopyCamera10.Size = new System.Drawing.Size(38, 17);
            this.checkBoxCopyCamera10.TabIndex = 110;
            this.checkBoxCopyCamera10.Text = "10";
            this.checkBoxCopyCamera10.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera10.Visible = false;
            // 
            // checkBoxCopyCamera7
            // 
            this.checkBoxCopyCamera7.AutoSize = true;
            this.checkBoxCopyCamera7.Location = new System.Drawing.Point(256, 10);
            this.checkBoxCopyCamera7.Name = "checkBoxCopyCamera7";
            this.checkBoxCopyCamera7.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyCamera7.TabIndex = 107;
            this.checkBoxCopyCamera7.Text = "7";
            this.checkBoxCopyCamera7.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera7.Visible = false;
            // 
            // checkBoxCopyCamera9
            // 
            this.checkBoxCopyCamera9.AutoSize = true;
            this.checkBoxCopyCamera9.Location = new System.Drawing.Point(16, 33);
            this.checkBoxCopyCamera9.Name = "checkBoxCopyCamera9";
            this.checkBoxCopyCamera9.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyCamera9.TabIndex = 109;
            this.checkBoxCopyCamera9.Text = "9";
            this.checkBoxCopyCamera9.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera9.Visible = false;
            // 
            // checkBoxCopyCamera8
            // 
            this.checkBoxCopyCamera8.AutoSize = true;
            this.checkBoxCopyCamera8.Location = new System.Drawing.Point(296, 10);
            this.checkBoxCopyCamera8.Name = "checkBoxCopyCamera8";
            this.checkBoxCopyCamera8.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyCamera8.TabIndex = 108;
            this.checkBoxCopyCamera8.Text = "8";
            this.checkBoxCopyCamera8.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera8.Visible = false;
            // 
            // groupBoxAlarmEventSettings
            // 
            this.groupBoxAlarmEventSettings.Controls.Add(this.labelSecs4);
            this.groupBoxAlarmEventSettings.Controls.Add(this.labelSecs3);
            this.groupBoxAlarmEventSettings.Controls.Add(this.labelSecs2);
            this.groupBoxAlarmEventSettings.Controls.Add(this.labelSecs1);
            this.groupBoxAlarmEventSettings.Controls.Add(this.numericUpDownDurationPostAlarm);
            this.groupBoxAlarmEventSettings.Controls.Add(this.numericUpDownDurationPostEvent);
            this.groupBoxAlarmEventSettings.Controls.Add(this.labelDurationPreEvent);
            this.groupBoxAlarmEventSettings.Controls.Add(this.labelDurationPostAlarm);
            this.groupBoxAlarmEventSettings.Controls.Add(this.comboBoxDurationPreEvent);
            this.groupBoxAlarmEventSettings.Controls.Add(this.labelDurationPreAlarm);
            this.groupBoxAlarmEventSettings.Controls.Add(this.labelDurationPostEvent);
            this.groupBoxAlarmEventSettings.Controls.Add(this.comboBoxDurationPreAlarm);
            this.groupBoxAlarmEventSettings.Location = new System.Drawing.Point(297, 178);
            this.groupBoxAlarmEventSettings.Name = "groupBoxAlarmEventSettings";
            this.groupBoxAlarmEventSettings.Size = new System.Drawing.Size(322, 189);
            this.groupBoxAlarmEventSettings.TabIndex = 3;
            this.groupBoxAlarmEventSettings.TabStop = false;
            this.groupBoxAlarmEventSettings.Text = "Alarm/Event Settings";
            // 
            // labelSecs4
            // 
            this.labelSecs4.AutoEllipsis = true;
            this.labelSecs4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSecs4.Location = new System.Drawing.Point(253, 146);
            this.labelSecs4.Name = "labelSecs4";
            this.labelSecs4.Size = new System.Drawing.Size(53, 13);
            this.labelSecs4.TabIndex = 120;
            this.labelSecs4.Text = "secs";
            // 
            // labelSecs3
            // 
            this.labelSecs3.AutoEllipsis = true;
            this.labelSecs3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSecs3.Location = new System.Drawing.Point(253, 104);
            this.labelSecs3.Name = "labelSecs3";
            this.labelSecs3.Size = new System.Drawing.Size(53, 13);
            this.labelSecs3.TabIndex = 119;
            this.labelSecs3.Text = "secs";
            // 
            // labelSecs2
            // 
            this.labelSecs2.AutoEllipsis = true;
            this.labelSecs2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSecs2.Location = new System.Drawing.Point(253, 65);
            this.labelSecs2.Name = "labelSecs2";
            this.labelSecs2.Size = new System.Drawing.Size(53, 13);
            this.labelSecs2.TabIndex = 118;
            this.labelSecs2.Text = "secs";
            // 
            // labelSecs1
            // 
            this.labelSecs1.AutoEllipsis = true;
            this.labelSecs1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSecs1.Location = new System.Drawing.Point(253, 23);
            this.labelSecs1.Name = "labelSecs1";
            this.labelSecs1.Size = new System.Drawing.Size(53, 13);
            this.labelSecs1.TabIndex = 117;
            this.labelSecs1.Text = "secs";
            // 
            // numericUpDownDurationPostAlarm
            // 
            this.numericUpDownDurationPostAlarm.Location = new System.Drawing.Point(130, 144);
            this.numericUpDownDurationPostAlarm.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDownDurationPostAlarm.Name = "numericUpDownDurationPostAlarm";
            this.numericUpDownDurationPostAlarm.Size = new System.Drawing.Size(121, 20);
            this.numericUpDownDurationPostAlarm.TabIndex = 3;
            // 
            // numericUpDownDurationPostEvent
            // 
            this.numericUpDownDurationPostEvent.Location = new System.Drawing.Point(130, 62);
            this.numericUpDownDurationPostEvent.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDownDurationPostEvent.Name = "numericUpDownDurationPostEvent";
            this.numericUpDownDurationPostEvent.Size = new System.Drawing.Size(121, 20);
            this.numericUpDownDurationPostEvent.TabIndex = 1;
            // 
            // labelDurationPreEvent
            // 
            this.labelDurationPreEvent.AutoEllipsis = true;
            this.labelDurationPreEvent.BackColor = System.Drawing.Color.Transparent;
            this.labelDurationPreEvent.Location = new System.Drawing.Point(15, 22);
            this.labelDurationPreEvent.Name = "labelDurationPreEvent";
            this.labelDurationPreEvent.Size = new System.Drawing.Size(109, 13);
            this.labelDurationPreEvent.TabIndex = 106;
            this.labelDurationPreEvent.Text = "Pre-Event Duration:";
            // 
            // labelDurationPostAlarm
            // 
            this.labelDurationPostAlarm.AutoEllipsis = true;
            this.labelDurationPostAlarm.BackColor = System.Drawing.Color.Transparent;
            this.labelDurationPostAlarm.Location = new System.Drawing.Point(15, 146);
            this.labelDurationPostAlarm.Name = "labelDurationPostAlarm";
            this.labelDurationPostAlarm.Size = new System.Drawing.Size(109, 13);
            this.labelDurationPostAlarm.TabIndex = 114;
            this.labelDurationPostAlarm.Text = "Post-Alarm Duration:";
            // 
            // comboBoxDurationPreEvent
            // 
            this.comboBoxDurationPreEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDurationPreEvent.FormattingEnabled = true;
            this.comboBoxDurationPreEvent.Items.AddRange(new object[] {
            "OFF"});
            this.comboBoxDurationPreEvent.Location = new System.Drawing.Point(130, 19);
            this.comboBoxDurationPreEvent.Name = "comboBoxDurationPreEvent";
            this.comboBoxDurationPreEvent.Size = new System.Drawing.Size(121, 21);
            this.comboBoxDurationPreEvent.TabIndex = 0;
            // 
            // labelDurationPreAlarm
            // 
            this.labelDurationPreAlarm.AutoEllipsis = true;
            this.labelDurationPreAlarm.BackColor = System.Drawing.Color.Transparent;
            this.labelDurationPreAlarm.Location = new System.Drawing.Point(15, 104);
            this.labelDurationPreAlarm.Name = "labelDurationPreAlarm";
            this.labelDurationPreAlarm.Size = new System.Drawing.Size(109, 13);
            this.labelDurationPreAlarm.TabIndex = 113;
            this.labelDurationPreAlarm.Text = "Pre-Alarm Duration:";
            // 
            // labelDurationPostEvent
            // 
            this.labelDurationPostEvent.AutoEllipsis = true;
            this.labelDurationPostEvent.BackColor = System.Drawing.Color.Transparent;
            this.labelDurationPostEvent.Location = new System.Drawing.Point(15, 64);
            this.labelDurationPostEvent.Name = "labelDurationPostEvent";
            this.labelDurationPostEvent.Size = new System.Drawing.Size(109, 13);
            this.labelDurationPostEvent.TabIndex = 108;
            this.labelDurationPostEvent.Text = "Post-Event Duration:";
            // 
            // comboBoxDurationPreAlarm
            // 
            this.comboBoxDurationPreAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDurationPreAlarm.FormattingEnabled = true;
            this.comboBoxDurationPreAlarm.Items.AddRange(new object[] {
            "OFF"});
            this.comboBoxDurationPreAlarm.Location = new System.Drawing.Point(130, 101);
            this.comboBoxDurationPreAlarm.Name = "comboBoxDurationPreAlarm";
            this.comboBoxDurationPreAlarm.Size = new System.Drawing.Size(121, 21);
            this.comboBoxDurationPreAlarm.TabIndex = 2;
            // 
            // groupBoxCompression
            // 
            this.groupBoxCompression.Controls.Add(this.comboBoxRateAlarm);
            this.groupBoxCompression.Controls.Add(this.labelAlarmRate);
            this.groupBoxCompression.Controls.Add(this.comboBoxRateEvent);
            this.groupBoxCompression.Controls.Add(this.labelEventRate);
            this.groupBoxCompression.Controls.Add(this.comboBoxRateNormal);
            this.groupBoxCompression.Controls.Add(this.labelTimelapseRate);
            this.groupBoxCompression.Location = new System.Drawing.Point(297, 53);
            this.groupBoxCompression.Name = "groupBoxCompression";
            this.groupBoxCompression.Size = new System.Drawing.Size(322, 121);
            this.groupBoxCompression.TabIndex = 2;
            this.groupBoxCompression.TabStop = false;
            this.groupBoxCompression.Text = "Frame Rates";
            // 
            // comboBoxRateAlarm
            // 
            this.comboBoxRateAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRateAlarm.FormattingEnabled = true;
            this.comboBoxRateAlarm.Location = new System.Drawing.Point(130, 86);
            this.comboBoxRateAlarm.Name = "comboBoxRateAlarm";
            this.comboBoxRateAlarm.Size = new System.Drawing.Size(121, 21);
            this.comboBoxRateAlarm.TabIndex = 109;
            this.comboBoxRateAlarm.SelectionChangeCommitted += new System.EventHandler(this.comboBoxPreDurationControls_SelectionChangeCommitted);
            // 
            // labelAlarmRate
            // 
            this.labelAlarmRate.AutoEllipsis = true;
            this.labelAlarmRate.BackColor = System.Drawing.Color.Transparent;
            this.labelAlarmRate.Location = new System.Drawing.Point(15, 89);
            this.labelAlarmRate.Name = "labelAlarmRate";
            this.labelAlarmRate.Size = new System.Drawing.Size(109, 13);
            this.labelAlarmRate.TabIndex = 110;
            this.labelAlarmRate.Text = "Alarm Rate:";
            // 
            // comboBoxRateEvent
            // 
            this.comboBoxRateEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRateEvent.FormattingEnabled = true;
            this.comboBoxRateEvent.Location = new System.Drawing.Point(130, 51);
            this.comboBoxRateEvent.Name = "comboBoxRateEvent";
            this.comboBoxRateEvent.Size = new System.Drawing.Size(121, 21);
            this.comboBoxRateEvent.TabIndex = 104;
            // 
            // labelEventRate
            // 
            this.labelEventRate.AutoEllipsis = true;
            this.labelEventRate.BackColor = System.Drawing.Color.Transparent;
            this.labelEventRate.Location = new System.Drawing.Point(15, 54);
            this.labelEventRate.Name = "labelEventRate";
            this.labelEventRate.Size = new System.Drawing.Size(109, 13);
            this.labelEventRate.TabIndex = 107;
            this.labelEventRate.Text = "Event Rate:";
            // 
            // comboBoxRateNormal
            // 
            this.comboBoxRateNormal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRateNormal.FormattingEnabled = true;
            this.comboBoxRateNormal.Location = new System.Drawing.Point(130, 17);
            this.comboBoxRateNormal.Name = "comboBoxRateNormal";
            this.comboBoxRateNormal.Size = new System.Drawing.Size(121, 21);
            this.comboBoxRateNormal.TabIndex = 101;
            // 
            // labelTimelapseRate
            // 
            this.labelTimelapseRate.AutoEllipsis = true;
            this.labelTimelapseRate.BackColor = System.Drawing.Color.Transparent;
            this.labelTimelapseRate.Location = new System.Drawing.Point(15, 20);
            this.labelTimelapseRate.Name = "labelTimelapseRate";
            this.labelTimelapseRate.Size = new System.Drawing.Size(109, 13);
            this.labelTimelapseRate.TabIndex = 103;
            this.labelTimelapseRate.Text = "Timelapse Rate:";
            // 
            // groupBoxRecording
            // 
            this.groupBoxRecording.Controls.Add(this.labelAsterisk3);
            this.groupBoxRecording.Controls.Add(this.labelAsterisk2);
            this.groupBoxRecording.Controls.Add(this.checkBoxVideoRecordingEnabled);
            this.groupBoxRecording.Controls.Add(this.labelCameraEnabledMessage);
            this.groupBoxRecording.Controls.Add(this.labelAsterisk);
            this.groupBoxRecording.Controls.Add(this.labelRecordDescription);
            this.groupBoxRecording.Controls.Add(this.checkBoxAudioRecordingEnabled);
            this.groupBoxRecording.Controls.Add(this.checkBoxLowLatencyEnable);
            this.groupBoxRecording.Controls.Add(this.numericUpDownRecordQuality);
            this.groupBoxRecording.Controls.Add(this.comboBoxRecordMode);
            this.groupBoxRecording.Controls.Add(this.labelRecordQuality);
            this.groupBoxRecording.Controls.Add(this.labelRecordMode);
            this.groupBoxRecording.Controls.Add(this.labelRecordResolution);
            this.groupBoxRecording.Controls.Add(this.comboBoxRecordResolution);
            this.groupBoxRecording.Location = new System.Drawing.Point(22, 53);
            this.groupBoxRecording.Name = "groupBoxRecording";
            this.groupBoxRecording.Size = new System.Drawing.Size(269, 314);
            this.groupBoxRecording.TabIndex = 1;
            this.groupBoxRecording.TabStop = false;
            this.groupBoxRecording.Text = "Recording";
            // 
            // labelAsterisk3
            // 
            this.labelAsterisk3.AutoEllipsis = true;
            this.labelAsterisk3.Location = new System.Drawing.Point(85, 72);
            this.labelAsterisk3.Name = "labelAsterisk3";
            this.labelAsterisk3.Size = new System.Drawing.Size(11, 13);
            this.labelAsterisk3.TabIndex = 105;
            this.labelAsterisk3.Text = "*";
            // 
            // labelAsterisk2
            // 
            this.labelAsterisk2.AutoEllipsis = true;
            this.labelAsterisk2.Location = new System.Drawing.Point(85, 49);
            this.labelAsterisk2.Name = "labelAsterisk2";
            this.labelAsterisk2.Size = new System.Drawing.Size(11, 13);
            this.labelAsterisk2.TabIndex = 104;
            this.labelAsterisk2.Text = "*";
            // 
            // checkBoxVideoRecordingEnabled
            // 
            this.checkBoxVideoRecordingEnabled.AutoEllipsis = true;
            this.checkBoxVideoRecordingEnabled.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxVideoRecordingEnabled.Location = new System.Drawing.Point(98, 45);
            this.checkBoxVideoRecordingEnabled.Name = "checkBoxVideoRecordingEnabled";
            this.checkBoxVideoRecordingEnabled.Size = new System.Drawing.Size(165, 17);
            this.checkBoxVideoRecordingEnabled.TabIndex = 103;
            this.checkBoxVideoRecordingEnabled.Text = "Video Recording";
            this.checkBoxVideoRecordingEnabled.UseVisualStyleBackColor = true;
            this.checkBoxVideoRecordingEnabled.CheckedChanged += new System.EventHandler(this.checkBoxVideoRecordingEnabled_CheckedChanged);
            // 
            // labelCameraEnabledMessage
            // 
            this.labelCameraEnabledMessage.AutoEllipsis = true;
            this.labelCameraEnabledMessage.ForeColor = System.Drawing.Color.Teal;
            this.labelCameraEnabledMessage.Location = new System.Drawing.Point(14, 246);
            this.labelCameraEnabledMessage.Name = "labelCameraEnabledMessage";
            this.labelCameraEnabledMessage.Size = new System.Drawing.Size(246, 39);
            this.labelCameraEnabledMessage.TabIndex = 102;
            this.labelCameraEnabledMessage.Text = "*  Camera must be enabled on the cameras tab.";
            // 
            // labelAsterisk
            // 
            this.labelAsterisk.AutoEllipsis = true;
            this.labelAsterisk.Location = new System.Drawing.Point(6, 96);
            this.labelAsterisk.Name = "labelAsterisk";
            this.labelAsterisk.Size = new System.Drawing.Size(11, 13);
            this.labelAsterisk.TabIndex = 101;
            this.labelAsterisk.Text = "*";
            // 
            // labelRecordDescription
            // 
            this.labelRecordDescription.AutoEllipsis = true;
            this.labelRecordDescription.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelRecordDescription.Location = new System.Drawing.Point(6, 20);
            this.labelRecordDescription.Name = "labelRecordDescription";
            this.labelRecordDescription.Size = new System.Drawing.Size(257, 28);
            this.labelRecordDescription.TabIndex = 88;
            this.labelRecordDescription.Text = "Setup the recording settings for your device";
            // 
            // checkBoxAudioRecordingEnabled
            // 
            this.checkBoxAudioRecordingEnabled.AutoEllipsis = true;
            this.checkBoxAudioRecordingEnabled.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxAudioRecordingEnabled.Location = new System.Drawing.Point(98, 68);
            this.checkBoxAudioRecordingEnabled.Name = "checkBoxAudioRecordingEnabled";
            this.checkBoxAudioRecordingEnabled.Size = new System.Drawing.Size(165, 17);
            this.checkBoxAudioRecordingEnabled.TabIndex = 100;
            this.checkBoxAudioRecordingEnabled.Text = "Audio Recording";
            this.checkBoxAudioRecordingEnabled.UseVisualStyleBackColor = true;
            // 
            // checkBoxLowLatencyEnable
            // 
            this.checkBoxLowLatencyEnable.AutoEllipsis = true;
            this.checkBoxLowLatencyEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxLowLatencyEnable.Location = new System.Drawing.Point(98, 202);
            this.checkBoxLowLatencyEnable.Name = "checkBoxLowLatencyEnable";
            this.checkBoxLowLatencyEnable.Size = new System.Drawing.Size(165, 17);
            this.checkBoxLowLatencyEnable.TabIndex = 99;
            this.checkBoxLowLatencyEnable.Text = "Low Latency";
            this.checkBoxLowLatencyEnable.UseVisualStyleBackColor = true;
            // 
            // numericUpDownRecordQuality
            // 
            this.numericUpDownRecordQuality.Location = new System.Drawing.Point(98, 127);
            this.numericUpDownRecordQuality.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownRecordQuality.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRecordQuality.Name = "numericUpDownRecordQuality";
            this.numericUpDownRecordQuality.Size = new System.Drawing.Size(134, 20);
            this.numericUpDownRecordQuality.TabIndex = 92;
            this.numericUpDownRecordQuality.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRecordQuality.ValueChanged += new System.EventHandler(this.numericUpDownRecordQuality_ValueChanged);
            // 
            // comboBoxRecordMode
            // 
            this.comboBoxRecordMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRecordMode.FormattingEnabled = true;
            this.comboBoxRecordMode.IntegralHeight = false;
            this.comboBoxRecordMode.Location = new System.Drawing.Point(98, 90);
            this.comboBoxRecordMode.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxRecordMode.Name = "comboBoxRecordMode";
            this.comboBoxRecordMode.Size = new System.Drawing.Size(134, 21);
            this.comboBoxRecordMode.TabIndex = 96;
            this.comboBoxRecordMode.SelectionChangeCommitted += new System.EventHandler(this.comboBoxPreDurationControls_SelectionChangeCommitted);
            // 
            // labelRecordQuality
            // 
            this.labelRecordQuality.AutoEllipsis = true;
            this.labelRecordQuality.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelRecordQuality.Location = new System.Drawing.Point(14, 129);
            this.labelRecordQuality.Name = "labelRecordQuality";
            this.labelRecordQuality.Size = new System.Drawing.Size(80, 13);
            this.labelRecordQuality.TabIndex = 93;
            this.labelRecordQuality.Text = "Quality:";
            // 
            // labelRecordMode
            // 
            this.labelRecordMode.AutoEllipsis = true;
            this.labelRecordMode.Location = new System.Drawing.Point(14, 94);
            this.labelRecordMode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRecordMode.Name = "labelRecordMode";
            this.labelRecordMode.Size = new System.Drawing.Size(80, 13);
            this.labelRecordMode.TabIndex = 97;
            this.labelRecordMode.Text = "When:";
            // 
            // labelRecordResolution
            // 
            this.labelRecordResolution.AutoEllipsis = true;
            this.labelRecordResolution.Location = new System.Drawing.Point(14, 170);
            this.labelRecordResolution.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRecordResolution.Name = "labelRecordResolution";
            this.labelRecordResolution.Size = new System.Drawing.Size(80, 13);
            this.labelRecordResolution.TabIndex = 95;
            this.labelRecordResolution.Text = "Resolution:";
            // 
            // comboBoxRecordResolution
            // 
            this.comboBoxRecordResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRecordResolution.FormattingEnabled = true;
            this.comboBoxRecordResolution.IntegralHeight = false;
            this.comboBoxRecordResolution.Location = new System.Drawing.Point(98, 166);
            this.comboBoxRecordResolution.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxRecordResolution.Name = "comboBoxRecordResolution";
            this.comboBoxRecordResolution.Size = new System.Drawing.Size(134, 21);
            this.comboBoxRecordResolution.TabIndex = 94;
            this.comboBoxRecordResolution.SelectionChangeCommitted += new System.EventHandler(this.comboBoxRecordResolution_SelectionChangeCommitted);
            // 
            // labelCameraCopyToDescription
            // 
            this.labelCameraCopyToDescription.AutoEllipsis = true;
            this.labelCameraCopyToDescription.Location = new System.Drawing.Point(22, 378);
            this.labelCameraCopyToDescription.Name = "labelCameraCopyToDescription";
            this.labelCameraCopyToDescription.Size = new System.Drawing.Size(413, 13);
            this.labelCameraCopyToDescription.TabIndex = 85;
            this.labelCameraCopyToDescription.Text = "Copy these camera settings to other cameras.";
            // 
            // labelHorinzontalLine1
            // 
            this.labelHorinzontalLine1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHorinzontalLine1.Location = new System.Drawing.Point(22, 370);
            this.labelHorinzontalLine1.Name = "labelHorinzontalLine1";
            this.labelHorinzontalLine1.Size = new System.Drawing.Size(550, 1);
            this.labelHorinzontalLine1.TabIndex = 84;
            // 
            // labelCameraCopyTo
            // 
            this.labelCameraCopyTo.AutoEllipsis = true;
            this.labelCameraCopyTo.BackColor = System.Drawing.Color.Transparent;
            this.labelCameraCopyTo.Location = new System.Drawing.Point(36, 404);
            this.labelCameraCopyTo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCameraCopyTo.Name = "labelCameraCopyTo";
            this.labelCameraCopyTo.Size = new System.Drawing.Size(57, 13);
            this.labelCameraCopyTo.TabIndex = 58;
            this.labelCameraCopyTo.Text = "Copy to:";
            // 
            // buttonCopyTo
            // 
            this.buttonCopyTo.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCopyTo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCopyTo.Location = new System.Drawing.Point(454, 374);
            this.buttonCopyTo.Name = "buttonCopyTo";
            this.buttonCopyTo.Size = new System.Drawing.Size(75, 23);
            this.buttonCopyTo.TabIndex = 5;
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
            this.comboBoxOverwriteMode.Size = new System.Drawing.Size(134, 21);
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
            this.groupBoxDiskMaintenance.Controls.Add(this.labelDaysTillAutoDelete);
            this.groupBoxDiskMaintenance.Controls.Add(this.numericUpDownDaysTillAutoDelete);
            this.groupBoxDiskMaintenance.Controls.Add(this.comboBoxOverwriteMode);
            this.groupBoxDiskMaintenance.Controls.Add(this.labelOverwriteMode);
            this.groupBoxDiskMaintenance.Location = new System.Drawing.Point(18, 18);
            this.groupBoxDiskMaintenance.Name = "groupBoxDiskMaintenance";
            this.groupBoxDiskMaintenance.Size = new System.Drawing.Size(650, 55);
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
            // labelDaysTillAutoDelete
            // 
            this.labelDaysTillAutoDelete.AutoEllipsis = true;
            this.labelDaysTillAutoDelete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDaysTillAutoDelete.Location = new System.Drawing.Point(285, 26);
            this.labelDaysTillAutoDelete.Name = "labelDaysTillAutoDelete";
            this.labelDaysTillAutoDelete.Size = new System.Drawing.Size(136, 13);
            this.labelDaysTillAutoDelete.TabIndex = 93;
            this.labelDaysTillAutoDelete.Text = "Retention Period (Days):";
            // 
            // numericUpDownDaysTillAutoDelete
            // 
            this.numericUpDownDaysTillAutoDelete.Location = new System.Drawing.Point(427, 23);
            this.numericUpDownDaysTillAutoDelete.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownDaysTillAutoDelete.Name = "numericUpDownDaysTillAutoDelete";
            this.numericUpDownDaysTillAutoDelete.Size = new System.Drawing.Size(121, 20);
            this.numericUpDownDaysTillAutoDelete.TabIndex = 92;
            // 
            // buttonCopySelectAll
            // 
            this.buttonCopySelectAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCopySelectAll.Location = new System.Drawing.Point(454, 403);
            this.buttonCopySelectAll.Name = "buttonCopySelectAll";
            this.buttonCopySelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonCopySelectAll.TabIndex = 99;
            this.buttonCopySelectAll.Text = "Select All";
            this.buttonCopySelectAll.UseVisualStyleBackColor = true;
            this.buttonCopySelectAll.Click += new System.EventHandler(this.buttonCopySelectAll_Click);
            // 
            // buttonCopyClear
            // 
            this.buttonCopyClear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCopyClear.Location = new System.Drawing.Point(454, 432);
            this.buttonCopyClear.Name = "buttonCopyClear";
            this.buttonCopyClear.Size = new System.Drawing.Size(75, 23);
            this.buttonCopyClear.TabIndex = 100;
            this.buttonCopyClear.Text = "Clear";
            this.buttonCopyClear.UseVisualStyleBackColor = true;
            this.buttonCopyClear.Click += new System.EventHandler(this.buttonCopyClear_Click);
            // 
            // SymSafeDeviceRecording
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.groupBoxDiskMaintenance);
            this.Controls.Add(this.groupBoxCameraSettings);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "SymSafeDeviceRecording";
            this.Size = new System.Drawing.Size(740, 575);
            this.Tag = "Recording";
            this.groupBoxCameraSettings.ResumeLayout(false);
            this.groupBoxCopyCameras.ResumeLayout(false);
            this.groupBoxCopyCameras.PerformLayout();
            this.groupBoxAlarmEventSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationPostAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationPostEvent)).EndInit();
            this.groupBoxCompression.ResumeLayout(false);
            this.groupBoxRecording.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRecordQuality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxDiskMaintenance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaysTillAutoDelete)).EndInit();
            this.ResumeLayout(false);

        }


        #region Properties

        /// <summary>
        /// Setting this after construction only swaps the reference; the controls and
        /// _currentCameraState keep showing the previous device until LoadState runs again.
        /// </summary>
        public SymSafeStateDevice DeviceState
        {
            get { return _deviceState; }
            set { _deviceState = value; }
        }

        #endregion

        #region Initialization

        /// <summary>
        /// For the designer only.
        /// </summary>
        public SymSafeDeviceRecording()
        {
            // Creates the designer layout with its built-in English texts.
            InitializeComponent();

            // Must follow InitializeComponent because it writes into the labels that call creates;
            // it replaces each designer text with text from CoordinatorText.
            LocalizeControls();
        }

        /// <summary>
        /// Same as the two-argument constructor with ConfigMode.Single, which leaves the
        /// copy-to-cameras controls enabled.
        /// </summary>
        public SymSafeDeviceRecording(SymSafeStateDevice deviceState)
            : this(deviceState, ConfigMode.Single)
        {
        }

        public SymSafeDeviceRecording(SymSafeStateDevice deviceState, ConfigMode configMode)
            : this()
        {
            // Raised for the whole start-up sequence below and lowered only after it finishes.
            _isFirstInit = true;

            _deviceState = deviceState;
            _configMode = configMode;

            // Must run before LoadState: it fills the combo box lists and points
            // _currentCameraState at camera 0, both of which LoadState reads.
            InitControls();
            LoadState();
            // Runs last so that nothing during loading turns the copy controls back on in bulk
            // mode.
            DisableControlsForBulk();

            _isFirstInit = false;
        }


        /// <summary>
        /// For devices in client side apps (without device coordinators) that call this control to display recordings for a single camera.
        /// It is the same as if they were to select your camera from the dropdown list.
        /// </summary>
        /// <param name="cameraNumber">Camera number to set as the default configured camera.</param>
        internal void SetSingleCameraMode(int cameraNumber)
        {
            // cameraNumber is used directly as a zero-based index for both the drop-down and
            // CamerasState, so passing 0 selects the entry shown as "1".
            _currentCameraIndex = cameraNumber;
            comboBoxCamera.SelectedIndex = _currentCameraIndex;

            _currentCameraState = _currentCameraState = _deviceState.CamerasState[_currentCameraIndex];

            // The drop-down is disabled so the user stays on this camera.
            comboBoxCamera.Enabled = false;
            // Unlike SelectCamera, nothing is saved first, so any edits still in the controls are
            // replaced by the new camera's stored values.
            LoadState();
        }

        /// <summary>
        /// Replaces the designer texts through CoordinatorText. Tag is set to the localized
        /// recording tab name, overriding the designer's "Recording". The four "secs" labels share
        /// one text id. The numbered copy check boxes are left alone, so their Text stays the
        /// digits the copy logic parses.
        /// </summary>
        private void LocalizeControls()
        {
            // Set our tab name
            this.Tag = CoordinatorText.GetText(TextId.CommonTabNameRecording);

            groupBoxDiskMaintenance.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingGroupBoxDiskMaintenance);
            labelOverwriteMode.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelOverwriteMode);
            labelDaysTillAutoDelete.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelDaysTillAutoDelete);
            labelRetentionPeriodOff.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelRetentionPeriodOff);

            groupBoxCameraSettings.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingGroupBoxCameraSettings);
            labelCamera.Text = CoordinatorText.GetText(TextId.CommonLabelCamera);
            groupBoxRecording.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingGroupBoxRecording);
            checkBoxVideoRecordingEnabled.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingCheckBoxRecordingEnabled);
            labelRecordDescription.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelRecordInstruction);
            labelCameraEnabledMessage.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelRecordInstructionDisabled);
            labelRecordQuality.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelRecordQuality);
            labelRecordResolution.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelRecordResolution);
            labelRecordMode.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelRecordMode);
            checkBoxLowLatencyEnable.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingCheckBoxLowLatency);
            checkBoxAudioRecordingEnabled.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingCheckBoxAudio);

            groupBoxCompression.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingGroupBoxCompression);
            groupBoxAlarmEventSettings.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingGroupBoxAlarmEventSettings);
            labelTimelapseRate.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelCompressionTimelapseRate);
            labelEventRate.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelCompressionEventRate);
            labelAlarmRate.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelCompressionAlarmRate);
            labelDurationPreEvent.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelDurationPreEvent);
            labelDurationPostEvent.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelDurationPostEvent);
            labelDurationPreAlarm.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelDurationPreAlarm);
            labelDurationPostAlarm.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelDurationPostAlarm);
            labelSecs1.Text = CoordinatorText.GetText(TextId.CommonLabelSecs);
            labelSecs2.Text = CoordinatorText.GetText(TextId.CommonLabelSecs);
            labelSecs3.Text = CoordinatorText.GetText(TextId.CommonLabelSecs);
            labelSecs4.Text = CoordinatorText.GetText(TextId.CommonLabelSecs);

            labelCameraCopyToDescription.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasLabelCopyCameraInstruction);
            labelCameraCopyTo.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasLabelCopyCamera);
            buttonCopySelectAll.Text = CoordinatorText.GetText(TextId.CommonButtonSelectAll);
            buttonCopyClear.Text = CoordinatorText.GetText(TextId.CommonButtonClear);
        }
        /// <summary>
        /// In bulk mode only one camera's settings are edited and copying between cameras is not
        /// offered, so every copy-related control is disabled; Single mode leaves them as the
        /// designer set them.
        /// </summary>
        private void DisableControlsForBulk()
        {
            if (_configMode != ConfigMode.Single)
            {
                labelCameraCopyToDescription.Enabled = false;
                labelCameraCopyTo.Enabled = false;
                groupBoxCopyCameras.Enabled = false;
                buttonCopyTo.Enabled = false;
                buttonCopySelectAll.Enabled = false;
                buttonCopyClear.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the lists, picks camera 0 and shows the copy boxes for the cameras that exist;
        /// LoadState then supplies the values.
        /// </summary>
        private void InitControls()
        {
            // SymSafe devices cap quality at 6 (the existing note calls it frames per second);
            // other device types keep the designer maximum of 9.
            if (_deviceState.DeviceType == DeviceType.SymSafe)
            {
                // Restrict to 6 frames per second
                numericUpDownRecordQuality.Maximum = 6;
            }

            // Hooks InputControls_OnChange onto the input controls found by ConfigUtilities, so
            // editing a control resets its background colour.
            ConfigUtilities.AddOnChangeHandlerAndToolTipToInputControls(this, InputControls_OnChange);

            PopulateComboBoxCamera();
            // Requires at least one camera: with NumberOfCameras at 0 the drop-down is empty,
            // index 0 is out of range and the CamerasState[0] read below has no element to return.
            comboBoxCamera.SelectedIndex = 0;
            // These indexes apply to the designer's single "OFF" item; the DataSource assignments
            // below then replace those items with the bound lists.
            comboBoxDurationPreEvent.SelectedIndex = (int)SymEnums.PreEventDuration.OFF;
            comboBoxDurationPreAlarm.SelectedIndex = (int)SymEnums.PreEventDuration.OFF;
            _currentCameraState = _deviceState.CamerasState[0];

            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxOverwriteMode, typeof(SymEnums.RecordingDiskOverwriteMode));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRecordResolution, typeof(SymEnums.RecordingResolution));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRecordMode, typeof(SymEnums.RecordingMode));
            // Index 0 is "OFF" and index 1 is a placeholder that UpdatePreDurationControls
            // overwrites with the computed duration in seconds.
            _listPreAlarmDuration.Add("OFF");
            _listPreAlarmDuration.Add("1");

            // BindingList wraps the list it is given instead of copying it, so both binding lists
            // share one store and a write through either one changes what both combo boxes show.
            _bindingListPreEventDuration = new BindingList<String>(_listPreAlarmDuration);
            _bindingListPreAlarmDuration = new BindingList<String>(_listPreAlarmDuration);

            comboBoxDurationPreAlarm.DataSource = _bindingListPreAlarmDuration;
            comboBoxDurationPreEvent.DataSource = _bindingListPreEventDuration;


            // Shows only the copy boxes numbered up to NumberOfCameras.
            UpdateCameraCopyControls();
        }

        /// <summary>
        /// Parses each check box Text as a one-based camera number and shows the box if that camera
        /// exists. With NumberOfCameras of 4, boxes "1" to "4" (indexes 0 to 3) are shown. Boxes
        /// already visible are never hidden again, and a box with non-numeric Text would make
        /// int.Parse throw.
        /// </summary>
        private void UpdateCameraCopyControls()
        {
            foreach (Control control in groupBoxCopyCameras.Controls)
            {
                if (control is CheckBox)
                {
                    int index = int.Parse(((CheckBox)control).Text) - 1;
                    if (index < _deviceState.NumberOfCameras)
                    {
                        control.Visible = true;
                    }
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// No field is checked: the ErrorProvider is cleared and the result is true in every case,
        /// so Save always reaches SaveState.
        /// </summary>
        public bool IsValidData()
        {
            bool isValid = true;

            errorProvider.Clear();

            return isValid;
        }

        /// <summary>
        /// Returns false only when IsValidData fails; any exception from SaveState is passed on to
        /// the caller after wasSaved is cleared.
        /// </summary>
        public bool Save()
        {
            bool wasSaved = true;

            try
            {
                if (IsValidData())
                {
                    SaveState();
                }
                else
                {
                    wasSaved = false;
                }
            }
            catch (Exception ex)
            {
                wasSaved = false;
                throw ex;
            }

            return wasSaved;
        }

        /// <summary>
        /// Writes the disk settings into SystemState and the control values into the current
        /// camera's settings; other cameras were saved when the user switched away from them.
        /// </summary>
        private void SaveState()
        {
            // Re-derives the video check box from the stored Input and CameraEnabled before
            // reading it. This keeps the box in line with the Input that the CheckedChanged
            // handler already wrote on each user toggle.
            UpdateRecordingInputControls();
            _deviceState.SystemState.RecordingDiskOverwriteMode = (SymEnums.RecordingDiskOverwriteMode?)ConfigUtilities.GetValue(comboBoxOverwriteMode);
            _deviceState.SystemState.RecordingDaysTillAutoDelete = ConfigUtilities.GetValue(numericUpDownDaysTillAutoDelete);

            bool? videoRecordingEnabled = ConfigUtilities.GetValue(checkBoxVideoRecordingEnabled);
            // Input mapping: box enabled and ticked gives LiveAndRecord, box enabled and unticked
            // gives Live, and box disabled with the camera explicitly disabled gives Disabled.
            // When CameraEnabled has no value, none of these branches applies and the stored Input
            // is left as it was.
            if ( (checkBoxVideoRecordingEnabled.Enabled)
              && (videoRecordingEnabled.HasValue == true)
              && (videoRecordingEnabled.Value == true))
            {
                _currentCameraState.RecordingSettings.Input = SymEnums.RecordingInput.LiveAndRecord;
            }
            else if ( (checkBoxVideoRecordingEnabled.Enabled)
                   && (videoRecordingEnabled.HasValue == true)
                   && (videoRecordingEnabled.Value == false))
            {
                _currentCameraState.RecordingSettings.Input = SymEnums.RecordingInput.Live;
            }
            else if ( (checkBoxVideoRecordingEnabled.Enabled == false)
                   && (_currentCameraState.CameraSettings.CameraEnabled.HasValue == true)
                   && (_currentCameraState.CameraSettings.CameraEnabled.Value == false))
            {
                _currentCameraState.RecordingSettings.Input = SymEnums.RecordingInput.Disabled;
            }

            // Enum-backed combo values come back from ConfigUtilities.GetValue as nullable ints
            // and are cast to the matching nullable enum types.
            _currentCameraState.RecordingSettings.Mode = (SymEnums.RecordingMode?)ConfigUtilities.GetValue(comboBoxRecordMode);
            _currentCameraState.RecordingSettings.Quality = ConfigUtilities.GetValue(numericUpDownRecordQuality);
            _currentCameraState.RecordingSettings.Resolution = (SymEnums.RecordingResolution?)ConfigUtilities.GetValue(comboBoxRecordResolution);
            _currentCameraState.RecordingSettings.LowLatencyEnabled = ConfigUtilities.GetValue(checkBoxLowLatencyEnable);
            _currentCameraState.RecordingSettings.AudioRecordingEnabled = ConfigUtilities.GetValue(checkBoxAudioRecordingEnabled);

            // All three rates are cast to FrameRateNtsc, whichever format-specific table
            // PopulateRatesDurationControls loaded into the combo boxes.
            _currentCameraState.RecordingSettings.RateNormal = (SymEnums.FrameRateNtsc?)ConfigUtilities.GetValue(comboBoxRateNormal);
            _currentCameraState.RecordingSettings.RateEvent = (SymEnums.FrameRateNtsc?)ConfigUtilities.GetValue(comboBoxRateEvent);
            _currentCameraState.RecordingSettings.RateAlarm = (SymEnums.FrameRateNtsc?)ConfigUtilities.GetValue(comboBoxRateAlarm);
            _currentCameraState.RecordingSettings.DurationPostEvent = ConfigUtilities.GetValue(numericUpDownDurationPostEvent);
            _currentCameraState.RecordingSettings.DurationPostAlarm = ConfigUtilities.GetValue(numericUpDownDurationPostAlarm);
            // Stores the selected list index, not the seconds shown: 0 is the "OFF" entry and the
            // placeholder entry is stored as its index. LoadState maps any positive stored value
            // back to the computed entry.
            _currentCameraState.RecordingSettings.DurationPreAlarm = comboBoxDurationPreAlarm.SelectedIndex;
            _currentCameraState.RecordingSettings.DurationPreEvent = comboBoxDurationPreEvent.SelectedIndex;
        }

        /// <summary>
        /// Copies device and current-camera state into the controls with _isUpdatingState raised,
        /// so handlers that check the flag skip these programmatic changes.
        /// </summary>
        private void LoadState()
        {
            _isUpdatingState = true;

            // Disk overwrite mode and retention days belong to the device, so they show the same
            // values whichever camera is selected.
            ConfigUtilities.SetValue(comboBoxOverwriteMode, (int?)_deviceState.SystemState.RecordingDiskOverwriteMode);
            ConfigUtilities.SetValue(numericUpDownDaysTillAutoDelete, _deviceState.SystemState.RecordingDaysTillAutoDelete);

            // Must precede UpdateRecordingInputControls, which reads the _audioRecordingExist flag
            // that this call sets for the current camera.
            EnableAudioControls();
            UpdateRecordingInputControls();
            ConfigUtilities.SetValue(comboBoxRecordMode, (int?)_currentCameraState.RecordingSettings.Mode);
            ConfigUtilities.SetValue(numericUpDownRecordQuality, _currentCameraState.RecordingSettings.Quality);
            ConfigUtilities.SetValue(comboBoxRecordResolution, (int?)_currentCameraState.RecordingSettings.Resolution);
            ConfigUtilities.SetValue(checkBoxLowLatencyEnable, _currentCameraState.RecordingSettings.LowLatencyEnabled);
            ConfigUtilities.SetValue(checkBoxAudioRecordingEnabled, _currentCameraState.RecordingSettings.AudioRecordingEnabled);

            // Runs after the resolution combo is set because it picks the rate table from that
            // combo; true makes it select the camera's stored rates.
            PopulateRatesDurationControls(true);

            ConfigUtilities.SetValue(numericUpDownDurationPostEvent, _currentCameraState.RecordingSettings.DurationPostEvent);
            ConfigUtilities.SetValue(numericUpDownDurationPostAlarm, _currentCameraState.RecordingSettings.DurationPostAlarm);

            // Any positive stored pre-alarm value selects the computed entry. A stored 2 and a
            // stored 7 both select the same entry, whose text UpdatePreDurationControls sets; null
            // or 0 selects "OFF".
            if ( (_currentCameraState.RecordingSettings.DurationPreAlarm.HasValue == true)
              && (_currentCameraState.RecordingSettings.DurationPreAlarm.Value > 0))
            {
                comboBoxDurationPreAlarm.SelectedIndex = (int)SymEnums.PreEventDuration._3;
            }
            else
            {
                comboBoxDurationPreAlarm.SelectedIndex = (int)SymEnums.PreEventDuration.OFF;
            }

            // Same mapping for the pre-event duration: a positive stored value selects the
            // computed entry, and null or 0 selects "OFF".
            if ((_currentCameraState.RecordingSettings.DurationPreEvent.HasValue == true)
                && (_currentCameraState.RecordingSettings.DurationPreEvent.Value > 0))
            {
                comboBoxDurationPreEvent.SelectedIndex = (int)SymEnums.PreEventDuration._3;
            }
            else
            {
                comboBoxDurationPreEvent.SelectedIndex = (int)SymEnums.PreEventDuration.OFF;
            }

            // Runs last, once resolution, quality, alarm rate and mode hold the loaded values. It
            // rewrites the computed entry's text and the enabled states, and for some record modes
            // it forces the selections back to "OFF".
            UpdatePreDurationControls();

            _isUpdatingState = false;
        }

        /// <summary>
        /// Adds the numbers 1 to NumberOfCameras, so drop-down index i stands for camera i+1,
        /// matching CamerasState[i].
        /// </summary>
        private void PopulateComboBoxCamera()
        {
            comboBoxCamera.Items.Clear();

            for (int i = 0; i < _deviceState.NumberOfCameras; i++)
            {
                comboBoxCamera.Items.Add(i+1);
            }
        }

        /// <summary>
        /// Sets the video, mode and audio controls from the camera's CameraEnabled and stored
        /// Input. There are three cases: CameraEnabled unknown, camera disabled, and camera
        /// enabled.
        /// </summary>
        public void UpdateRecordingInputControls()
        {
            _isUpdatingState = true;

            // Defaults for the unknown CameraEnabled case: asterisks and the enable-camera message
            // shown, and the video, mode and audio inputs disabled. The video box gets no value,
            // so SaveState's Input mapping skips this camera.
            labelAsterisk.Visible = true;
            labelAsterisk2.Visible = true;
            if (_audioRecordingExist == true)
            {
                labelAsterisk3.Visible = true;
            }
            else
            {
                labelAsterisk3.Visible = false;
            }

            labelCameraEnabledMessage.Visible = true;
            checkBoxVideoRecordingEnabled.Enabled = false;
            ConfigUtilities.SetValue(checkBoxVideoRecordingEnabled, (bool?)null);
            comboBoxRecordMode.Enabled = false;
            checkBoxAudioRecordingEnabled.Enabled = false;

            // A camera disabled on the cameras tab shows the video box unticked but still
            // disabled. SaveState then records Input as Disabled.
            if ( (_currentCameraState.CameraSettings.CameraEnabled.HasValue == true)
              && (_currentCameraState.CameraSettings.CameraEnabled.Value == false))
            {
                labelAsterisk.Visible = true;
                labelAsterisk2.Visible = true;
                if (_audioRecordingExist == true)
                {
                    labelAsterisk3.Visible = true;
                }
                labelCameraEnabledMessage.Visible = true;
                checkBoxVideoRecordingEnabled.Enabled = false;
                ConfigUtilities.SetValue(checkBoxVideoRecordingEnabled, false);
                comboBoxRecordMode.Enabled = false;
                checkBoxAudioRecordingEnabled.Enabled = false;
            }
            else if ( (_currentCameraState.CameraSettings.CameraEnabled.HasValue == true)
                   && (_currentCameraState.CameraSettings.CameraEnabled.Value == true))
            {
                labelAsterisk.Visible = false;
                labelAsterisk2.Visible = false;
                labelAsterisk3.Visible = false;
                labelCameraEnabledMessage.Visible = false;
                // Enabled camera: the hints are hidden and the video and audio boxes can be
                // edited.
                checkBoxVideoRecordingEnabled.Enabled = true;
                checkBoxAudioRecordingEnabled.Enabled = true;

                // Only a stored Input of Live unticks the video box and disables the record mode.
                // LiveAndRecord, Disabled or no value all tick it and enable the record mode.
                if (_currentCameraState.RecordingSettings.Input.HasValue == true
                        && _currentCameraState.RecordingSettings.Input.Value == SymEnums.RecordingInput.Live)
                {
                    ConfigUtilities.SetValue(checkBoxVideoRecordingEnabled, false);
                    comboBoxRecordMode.Enabled = false;
                }
                else
                {
                    ConfigUtilities.SetValue(checkBoxVideoRecordingEnabled, true);
                    comboBoxRecordMode.Enabled = true;
                }
            }

            // Audio can only be enabled while video recording is ticked, so this may disable the
            // audio box that was just enabled.
            UpdateAudioRecording();

            _isUpdatingState = false;
        }

        /// <summary>
        /// Enables audio when the video box reads true and disables it when it reads false. When
        /// GetValue gives no value, the audio box keeps its current Enabled state.
        /// </summary>
        private void UpdateAudioRecording()
        {
            if(ConfigUtilities.GetValue(checkBoxVideoRecordingEnabled).HasValue
                && ConfigUtilities.GetValue(checkBoxVideoRecordingEnabled).Value)
            {
                checkBoxAudioRecordingEnabled.Enabled= true;
            }
            else if ((ConfigUtilities.GetValue(checkBoxVideoRecordingEnabled).HasValue)
                && !(ConfigUtilities.GetValue(checkBoxVideoRecordingEnabled).Value))
            {
                checkBoxAudioRecordingEnabled.Enabled = false;
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Restores the standard window background on any edited input control except check boxes.
        /// </summary>
        private void InputControls_OnChange(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            if (!(control is CheckBox))
            {
                control.BackColor = SystemColors.Window;
            }
        }

        private void comboBoxCamera_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only for user choices, so setting SelectedIndex in
            // code does not switch cameras.
            SelectCamera(comboBoxCamera.SelectedIndex);
        }

        /// <summary>
        /// The outgoing camera is saved first; without that, its edits would be lost when LoadState
        /// refills the controls for the new index.
        /// </summary>
        private void SelectCamera(int newCameraIndex)
        {
            // First save what they have done for the previous camera
            SaveState();

            _currentCameraState = _deviceState.CamerasState[newCameraIndex];
            _currentCameraIndex = newCameraIndex;
            LoadState();
        }

        /// <summary>
        /// Skipped while state is loading. A user toggle writes Input to the camera state at once,
        /// enables or disables the record mode, and ticks or unticks audio to match.
        /// </summary>
        private void checkBoxVideoRecordingEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (_isUpdatingState == false)
            {
                if (checkBoxVideoRecordingEnabled.Checked == true)
                {
                    _currentCameraState.RecordingSettings.Input = SymEnums.RecordingInput.LiveAndRecord;
                    comboBoxRecordMode.Enabled = true;
                    ConfigUtilities.SetValue(checkBoxAudioRecordingEnabled, true);
                }
                else if (checkBoxVideoRecordingEnabled.Checked == false)
                {
                    _currentCameraState.RecordingSettings.Input = SymEnums.RecordingInput.Live;
                    comboBoxRecordMode.Enabled = false;
                    ConfigUtilities.SetValue(checkBoxAudioRecordingEnabled, false);
                }
                UpdateAudioRecording();
            }
        }

        /// <summary>
        /// A new resolution changes which frame-rate table applies, so the lists are rebuilt
        /// keeping still-valid selections (false), and the pre-durations are recomputed.
        /// </summary>
        private void comboBoxRecordResolution_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PopulateRatesDurationControls(false);
            UpdatePreDurationControls();
        }

        /// <summary>
        /// Both pre-duration boxes start disabled and are re-enabled only by the record-mode cases
        /// at the end. If any input has no value, the method returns with both still disabled and
        /// the list text unchanged.
        /// </summary>
        private void UpdatePreDurationControls()
        {
            int preDurationSelection = 0;

            comboBoxDurationPreAlarm.Enabled = false;
            comboBoxDurationPreEvent.Enabled = false;

            SymEnums.RecordingResolution? resolution = (SymEnums.RecordingResolution?)ConfigUtilities.GetValue(comboBoxRecordResolution);
            // Passes quality minus one as the fps argument: a quality of 4 sends 3. A null value
            // stays null and triggers the early return below.
            int? fps = ConfigUtilities.GetValue(numericUpDownRecordQuality) - 1;
            // The rate argument is read from the alarm-rate combo box, which is why committing an
            // alarm-rate change re-runs this method.
            int? timelapseRate = ConfigUtilities.GetValue(comboBoxRateAlarm);
            SymEnums.RecordingMode? recordMode = (SymEnums.RecordingMode?)ConfigUtilities.GetValue(comboBoxRecordMode);
            if ((resolution == null) || (fps == null) || (timelapseRate == null) || (recordMode == null))
            {
                return;
            }

            // Utilities.GetPreEventDuration turns device type, video format, model, resolution and
            // these two numbers into the seconds shown on the non-OFF entry.
            preDurationSelection = (int)Utilities.GetPreEventDuration(_deviceState.DeviceType, _deviceState.VideoFormat, _deviceState.SysInfoDeviceModel,
                    (SymEnums.RecordingResolution)resolution, (int)fps, (int)timelapseRate);

            // Both binding lists wrap one list, so these two writes update the same entry;
            // BindingList raises a change event, so both combo boxes redraw the new text.
            _bindingListPreAlarmDuration[(int)SymEnums.PreEventDuration._3] = ((int)preDurationSelection).ToString();
            _bindingListPreEventDuration[(int)SymEnums.PreEventDuration._3] = ((int)preDurationSelection).ToString();

            // With recording disabled, both pre-durations are forced to "OFF" and stay disabled.
            if ((recordMode != null) && (recordMode == SymEnums.RecordingMode.Disabled))
            {
                comboBoxDurationPreAlarm.SelectedIndex = (int)SymEnums.PreEventDuration.OFF;
                comboBoxDurationPreEvent.SelectedIndex = (int)SymEnums.PreEventDuration.OFF;
                return;
            }
            // Alarm-only recording forces the pre-event duration to "OFF" and lets only the
            // pre-alarm duration be chosen.
            if ((recordMode != null) && (recordMode == SymEnums.RecordingMode.AlarmOnly))
            {
                comboBoxDurationPreEvent.SelectedIndex = (int)SymEnums.PreEventDuration.OFF;
                comboBoxDurationPreAlarm.Enabled = true;
                return;
            }
            // Event-and-alarm recording enables both boxes; any other mode leaves both disabled
            // without changing their selections.
            if (recordMode == SymEnums.RecordingMode.EventAndAlarm)
            {
                comboBoxDurationPreAlarm.Enabled = true;
                comboBoxDurationPreEvent.Enabled = true;
            }
        }

        private void comboBoxPreDurationControls_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdatePreDurationControls();
        }

        /// <summary>
        /// Skipped while state is loading; otherwise a quality change recomputes the pre-duration.
        /// </summary>
        private void numericUpDownRecordQuality_ValueChanged(object sender, EventArgs e)
        {
            if (!_isUpdatingState)
            {
                UpdatePreDurationControls();
            }
        }

        /// <summary>
        /// Copies the shown camera's recording settings to every ticked camera, with a wait cursor
        /// that the finally block restores even if Save throws.
        /// </summary>
        private void buttonCopyTo_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Saves first so that the current camera's state holds what is on screen before it
                // is copied; the return value is not checked.
                Save();

                foreach (Control control in groupBoxCopyCameras.Controls)
                {
                    if (control is CheckBox)
                    {
                        if (((CheckBox)control).Checked)
                        {
                            int cameraIndex = int.Parse(((CheckBox)control).Text) - 1;
                            // The source camera is skipped even when its own box is ticked.
                            if (cameraIndex != _currentCameraIndex)
                            {
                                // Select All also ticks hidden boxes for cameras that do not
                                // exist; this bound keeps such indexes from reading past the
                                // CamerasState array.
                                if (cameraIndex < _deviceState.CamerasState.Length)
                                {
                                    // Passes the ticked camera's state first and the current
                                    // camera's state second; what SaveStateCameraRecordingSettings
                                    // copies is decided by that method.
                                    _deviceState.SaveStateCameraRecordingSettings(
                                        _deviceState.CamerasState[cameraIndex],
                                        _deviceState.CamerasState[_currentCameraIndex]);
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void buttonCopySelectAll_Click(object sender, EventArgs e)
        {
            SetCopyCamera(true);
        }

        private void buttonCopyClear_Click(object sender, EventArgs e)
        {
            SetCopyCamera(false);
        }

        /// <summary>
        /// Sets every copy check box, including the hidden ones for cameras that do not exist.
        /// </summary>
        private void SetCopyCamera(bool isChecked)
        {
            foreach (Control control in groupBoxCopyCameras.Controls)
            {
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = isChecked;
                }
            }
        }

        /// <summary>
        /// Only the first two cameras (indexes 0 and 1, shown as "1" and "2") show the audio check
        /// box and count as having audio.
        /// </summary>
        public virtual void EnableAudioControls()
        {
            if (_currentCameraIndex < 2)
            {
                checkBoxAudioRecordingEnabled.Visible = true;
                _audioRecordingExist = true;
            }
            else
            {
                checkBoxAudioRecordingEnabled.Visible = false;
                _audioRecordingExist = false;
            }
        }

        /// <summary>
        /// Rebuilds the three rate combo boxes from the table matching video format, model and
        /// resolution. With updateWithState true, it selects the camera's stored rates; with false,
        /// it keeps each previous selection if the new table still offers it.
        /// </summary>
        public virtual void PopulateRatesDurationControls(bool updateWithState)
        {
            SymEnums.RecordingResolution? resolution = (SymEnums.RecordingResolution?)ConfigUtilities.GetValue(comboBoxRecordResolution);
            // With no resolution selected, the rate lists and their selections are left as they
            // are.
            if (resolution == null)
            {
                return;
            }

            // Tag is used as scratch storage to remember each selection across the repopulation,
            // which replaces the items.
            comboBoxRateNormal.Tag = comboBoxRateNormal.SelectedValue;
            comboBoxRateEvent.Tag = comboBoxRateEvent.SelectedValue;
            comboBoxRateAlarm.Tag = comboBoxRateAlarm.SelectedValue;

            // Store the original values so we can check whether valid values are being saved and don't lose the values if they are not
            Dictionary<int, String> originalValues = new Dictionary<int, string>();

            // Any video format other than Ntsc takes the PAL tables.
            if (_deviceState.VideoFormat == SymEnums.VideoFormat.Ntsc)
            {
                if (Utilities.IsSymSafeBasic(_deviceState.SysInfoDeviceModel))
                {
                    // SymSafe Basic NTSC
                    if ((resolution != null) && ((SymEnums.RecordingResolution)resolution == SymEnums.RecordingResolution.D1))
                    {
                        // The dictionary from the normal-rate combo later serves as the set of
                        // valid keys for all three combo boxes, since all three are filled from
                        // the same enum. For example, NTSC Basic at D1 loads
                        // FrameRateSymSafeBasicD1Ntsc into each box.
                        originalValues = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateNormal, typeof(SymSafeEnums.FrameRateSymSafeBasicD1Ntsc));
                        ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateEvent, typeof(SymSafeEnums.FrameRateSymSafeBasicD1Ntsc));
                        ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateAlarm, typeof(SymSafeEnums.FrameRateSymSafeBasicD1Ntsc));
                    }
                    else if ((resolution != null) && ((SymEnums.RecordingResolution)resolution == SymEnums.RecordingResolution._2CIF))
                    {
                        originalValues = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateNormal, typeof(SymSafeEnums.FrameRateSymSafeBasic2CifNtsc));
                        ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateEvent, typeof(SymSafeEnums.FrameRateSymSafeBasic2CifNtsc));
                        ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateAlarm, typeof(SymSafeEnums.FrameRateSymSafeBasic2CifNtsc));
                    }
                    else
                    {
                        originalValues = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateNormal, typeof(SymSafeEnums.FrameRateSymSafeBasicCifNtsc));
                        ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateEvent, typeof(SymSafeEnums.FrameRateSymSafeBasicCifNtsc));
                        ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateAlarm, typeof(SymSafeEnums.FrameRateSymSafeBasicCifNtsc));
                    }
                }
                else
                {
                    // SymSafe Pro NTSC
                    if ((resolution != null) && ((SymEnums.RecordingResolution)resolution == SymEnums.RecordingResolution.D1))
                    {
                        originalValues = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateNormal, typeof(SymSafeEnums.FrameRateSymSafeProD1Ntsc));
                        ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateEvent, typeof(SymSafeEnums.FrameRateSymSafeProD1Ntsc));
                        ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateAlarm, typeof(SymSafeEnums.FrameRateSymSafeProD1Ntsc));
                    }
                    else
                    {
                        // The Pro tables have no 2CIF variant, so for Pro models 2CIF uses the CIF
                        // table.
                        originalValues = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateNormal, typeof(SymSafeEnums.FrameRateSymSafeProCifNtsc));
                        ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateEvent, typeof(SymSafeEnums.FrameRateSymSafeProCifNtsc));
                        ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateAlarm, typeof(SymSafeEnums.FrameRateSymSafeProCifNtsc));
                    }
                }
            }
            else
            {
                if (Utilities.IsSymSafeBasic(_deviceState.SysInfoDeviceModel))
                {
                    // SymSafe Basic PAL
                    if ((resolution != null) && ((SymEnums.RecordingResolution)resolution == SymEnums.RecordingResolution.D1))
                    {
                        originalValues = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateNormal, typeof(SymSafeEnums.FrameRateSymSafeBasicD1Pal));
                        ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateEvent, typeof(SymSafeEnums.FrameRateSymSafeBasicD1Pal));
                        ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateAlarm, typeof(SymSafeEnums.FrameRateSymSafeBasicD1Pal));
                    }
                    else if ((resolution != null) && ((SymEnums.RecordingResolution)resolution == SymEnums.RecordingResolution._2CIF))
                    {
                        originalValues = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateNormal, typeof(SymSafeEnums.FrameRateSymSafeBasic2CifPal));
                        ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateEvent, typeof(SymSafeEnums.FrameRateSymSafeBasic2CifPal));
                        ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateAlarm, typeof(SymSafeEnums.FrameRateSymSafeBasic2CifPal));
                    }
                    else
                    {
                        originalValues = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateNormal, typeof(SymSafeEnums.FrameRateSymSafeBasicCifPal));
                        ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateEvent, typeof(SymSafeEnums.FrameRateSymSafeBasicCifPal));
                        ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateAlarm, typeof(SymSafeEnums.FrameRateSymSafeBasicCifPal));
                    }
                }
                else
                {
                    // SymSafe Pro PAL
                    if ((resolution != null) && ((SymEnums.RecordingResolution)resolution == SymEnums.RecordingResolution.D1))
                    {
                        originalValues = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateNormal, typeof(SymSafeEnums.FrameRateSymSafeProD1Pal));
                        ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateEvent, typeof(SymSafeEnums.FrameRateSymSafeProD1Pal));
                        ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateAlarm, typeof(SymSafeEnums.FrameRateSymSafeProD1Pal));
                    }
                    else
                    {
                        // Same Pro rule for PAL: D1 has its own table and every other resolution
                        // uses the CIF table.
                        originalValues = ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateNormal, typeof(SymSafeEnums.FrameRateSymSafeProCifPal));
                        ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateEvent, typeof(SymSafeEnums.FrameRateSymSafeProCifPal));
                        ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRateAlarm, typeof(SymSafeEnums.FrameRateSymSafeProCifPal));
                    }
                }
            }

            // Loading a camera selects its stored rates and skips the restore step below.
            if (updateWithState == true)
            {
                ConfigUtilities.SetValue(comboBoxRateNormal, (int?)_currentCameraState.RecordingSettings.RateNormal);
                ConfigUtilities.SetValue(comboBoxRateEvent, (int?)_currentCameraState.RecordingSettings.RateEvent);
                ConfigUtilities.SetValue(comboBoxRateAlarm, (int?)_currentCameraState.RecordingSettings.RateAlarm);

                return;
            }

            // When the resolution changes, keep the previous values only if they are still valid
            if ((comboBoxRateNormal.Tag != null) && (originalValues.ContainsKey((int)comboBoxRateNormal.Tag)))
            {
                // A remembered value must unbox as an int. It is restored only if it is a key of
                // the new table; otherwise the box keeps the selection PopulateComboBoxWithEnum
                // left. For example, a Basic NTSC rate kept when moving from D1 to CIF survives
                // only if FrameRateSymSafeBasicCifNtsc has the same key.
                comboBoxRateNormal.SelectedValue = comboBoxRateNormal.Tag;
            }

            if ((comboBoxRateEvent.Tag != null) && (originalValues.ContainsKey((int)comboBoxRateEvent.Tag)))
            {
                comboBoxRateEvent.SelectedValue = comboBoxRateEvent.Tag;
            }

            if ((comboBoxRateAlarm.Tag != null) && (originalValues.ContainsKey((int)comboBoxRateAlarm.Tag)))
            {
                comboBoxRateAlarm.SelectedValue = comboBoxRateAlarm.Tag;
            }
        }
        #endregion
        /// <summary>
        /// Factory that picks the control by device type: SymDec16 devices get
        /// SymDec16DeviceRecording and SymSafe devices get this class, both built with the given
        /// config mode.
        /// </summary>
        public static UserControl GetUI(SymSafeStateDevice deviceState, ConfigMode configMode)
        {
            switch (deviceState.DeviceType)
            {
                case DeviceType.SymDec16:
                    return new SymDec16DeviceRecording(deviceState, configMode);

                case DeviceType.SymSafe:
                    return new SymSafeDeviceRecording(deviceState, configMode);

                default:
                    // Any other device type has no recording control and raises a plain Exception.
                    throw new Exception("Device type not supported for this control.");
            }
        }
    }
}
