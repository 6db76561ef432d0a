/*
 * A Windows Forms control that edits one device's camera settings: title, video-loss actions,
 * motion-detection parameters, PTZ and navigator visibility. The constructor builds and localizes
 * the layout, fills the enum combo boxes, then loads the first camera's settings into the
 * controls. One current camera index and its state object are shared by every method. Switching
 * cameras validates the current camera, saves it, then loads the next one. The Copy button pushes
 * the current camera's settings to the checked cameras through the device state. Outside
 * ConfigMode.Single, the title, PTZ and navigator settings are neither loaded nor saved, and their
 * controls are disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE {
	public class SymDec4DeviceCameras : UserControl {
		#region Private Static Member Variables

		#endregion

		#region Protected Member Controls

		/// <summary>
		/// Owns the errorProvider created in InitializeComponent and is disposed with this control.
		/// </summary>
		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.ComboBox comboBoxCamera;
		protected System.Windows.Forms.GroupBox groupBoxSettings;
		protected System.Windows.Forms.Button buttonMotionArea;
		protected System.Windows.Forms.ComboBox comboBoxMotionRejection;
		protected System.Windows.Forms.Label labelMotionRejectionMode;
		protected System.Windows.Forms.NumericUpDown numericUpDownTargetSize;
		protected System.Windows.Forms.Label labelMotionSensitivity;
		protected System.Windows.Forms.NumericUpDown numericUpDownMotionSensitivity;
		protected System.Windows.Forms.Label labelMotionTargetSize;
		protected System.Windows.Forms.ComboBox comboBoxMotionType;
		protected System.Windows.Forms.Label labelMotionType;
		protected System.Windows.Forms.Label labelMotionArea;
		protected System.Windows.Forms.Label labelCameraCopyToDescription;
		protected System.Windows.Forms.Label labelCameraCopyTo;
		protected System.Windows.Forms.Button buttonCopyTo;
		protected System.Windows.Forms.Label labelCameraTitle;
		protected System.Windows.Forms.TextBox textBoxCameraTitle;
		protected System.Windows.Forms.Label labelCamera;
		protected System.Windows.Forms.GroupBox groupBoxPtz;
		protected System.Windows.Forms.CheckBox checkBoxEnablePtz;
		protected System.Windows.Forms.Label labelMotionRelayOutput;
		protected System.Windows.Forms.ComboBox comboBoxMotionRelayOutput;
		protected System.Windows.Forms.ErrorProvider errorProvider;
		protected System.Windows.Forms.Label labelHorinzontalLine1;
        protected System.Windows.Forms.CheckBox checkBoxVideoLossTriggerRelay1;
        protected System.Windows.Forms.CheckBox checkBoxVideoLossBuzzer;
        protected System.Windows.Forms.CheckBox checkBoxVideoLossTriggerRelay2;
        protected System.Windows.Forms.CheckBox checkBoxMotionDetectionEnable;
        protected System.Windows.Forms.GroupBox groupBoxMotion;
        protected System.Windows.Forms.GroupBox groupBoxVideoLossAction;
        private System.Windows.Forms.GroupBox groupBoxCopyCameras;
        /// <summary>
        /// The copy check boxes carry a one-based camera number in their Text ("1" to "4"), and
        /// buttonCopyTo_Click parses that text, so editing it changes which camera receives the
        /// copy.
        /// </summary>
        protected CheckBoxForceFocus checkBoxCopyCamera1;
        protected CheckBoxForceFocus checkBoxCopyCamera2;
        protected CheckBoxForceFocus checkBoxCopyCamera3;
        protected CheckBoxForceFocus checkBoxCopyCamera4;
        protected System.Windows.Forms.CheckBox checkBoxShowCameraInNavigator;
        protected System.Windows.Forms.CheckBox checkBoxCameraEnabled;
        protected System.Windows.Forms.Label labelAsterisk;
        private System.Windows.Forms.Label labelCopyWarning;
        protected System.Windows.Forms.Button buttonCopySelectAll;
        protected System.Windows.Forms.Button buttonCopyClear;
        #endregion

        #region Private Member Variables

		/// <summary>
		/// Per-device state that holds every camera's state and, when present, the device driver
		/// whose camera objects take the PTZ and visibility flags.
		/// </summary>
		private SymDec4StateDevice _deviceState;
		/// <summary>
		/// Zero-based index into _deviceState.CamerasState and comboBoxCamera; it always names the
		/// camera whose settings the controls currently show.
		/// </summary>
		private int _currentCameraIndex;
		private int _numberOfCameras;
		/// <summary>
		/// Decides whether title, PTZ and navigator settings are handled; anything other than
		/// ConfigMode.Single turns them off.
		/// </summary>
		private ConfigMode _configMode;
		/// <summary>
		/// Kept equal to _deviceState.CamerasState[_currentCameraIndex]; SaveState writes into it
		/// and LoadState reads from it.
		/// </summary>
		private SymDec4StateCamera _currentCameraState;

		#endregion

		#region Private/Protected Functions

		/// <summary>
		/// Disposing the components container also releases the errorProvider it owns.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Sensitivity is limited to 0–9, target size to 1–256 (starting at 1),
		/// and the title to 13 characters. The sixteen camera items added here are replaced in
		/// InitControls by the device's real camera count.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.groupBoxSettings = new System.Windows.Forms.GroupBox();
            this.labelCopyWarning = new System.Windows.Forms.Label();
            this.labelAsterisk = new System.Windows.Forms.Label();
            this.groupBoxCopyCameras = new System.Windows.Forms.GroupBox();
            this.checkBoxCopyCamera1 = new EvsaNia.Vendors.GE.CheckBoxForceFocus();
            this.checkBoxCopyCamera2 = new EvsaNia.Vendors.GE.CheckBoxForceFocus();
            this.checkBoxCopyCamera3 = new EvsaNia.Vendors.GE.CheckBoxForceFocus();
            this.checkBoxCopyCamera4 = new EvsaNia.Vendors.GE.CheckBoxForceFocus();
            this.groupBoxMotion = new System.Windows.Forms.GroupBox();
            this.labelMotionRelayOutput = new System.Windows.Forms.Label();
            this.comboBoxMotionRelayOutput = new System.Windows.Forms.ComboBox();
            this.buttonMotionArea = new System.Windows.Forms.Button();
            this.labelMotionArea = new System.Windows.Forms.Label();
            this.labelMotionType = new System.Windows.Forms.Label();
            this.comboBoxMotionType = new System.Windows.Forms.ComboBox();
            this.checkBoxMotionDetectionEnable = new System.Windows.Forms.CheckBox();
            this.labelMotionTargetSize = new System.Windows.Forms.Label();
            this.comboBoxMotionRejection = new System.Windows.Forms.ComboBox();
            this.numericUpDownMotionSensitivity = new System.Windows.Forms.NumericUpDown();
            this.labelMotionRejectionMode = new System.Windows.Forms.Label();
            this.labelMotionSensitivity = new System.Windows.Forms.Label();
            this.numericUpDownTargetSize = new System.Windows.Forms.NumericUpDown();
            this.groupBoxVideoLossAction = new System.Windows.Forms.GroupBox();
            this.checkBoxVideoLossTriggerRelay1 = new System.Windows.Forms.CheckBox();
            this.checkBoxVideoLossTriggerRelay2 = new System.Windows.Forms.CheckBox();
            this.checkBoxVideoLossBuzzer = new System.Windows.Forms.CheckBox();
            this.labelCameraCopyToDescription = new System.Windows.Forms.Label();
            this.labelCameraCopyTo = new System.Windows.Forms.Label();
            this.buttonCopyTo = new System.Windows.Forms.Button();
            this.labelHorinzontalLine1 = new System.Windows.Forms.Label();
            this.labelCameraTitle = new System.Windows.Forms.Label();
            this.textBoxCameraTitle = new System.Windows.Forms.TextBox();
            this.comboBoxCamera = new System.Windows.Forms.ComboBox();
            this.labelCamera = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxPtz = new System.Windows.Forms.GroupBox();
            this.checkBoxEnablePtz = new System.Windows.Forms.CheckBox();
            this.checkBoxShowCameraInNavigator = new System.Windows.Forms.CheckBox();
            this.checkBoxCameraEnabled = new System.Windows.Forms.CheckBox();
            this.buttonCopySelectAll = new System.Windows.Forms.Button();
            this.buttonCopyClear = new System.Windows.Forms.Button();
            this.groupBoxSettings.SuspendLayout();
            this.groupBoxCopyCameras.SuspendLayout();
            this.groupBoxMotion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMotionSensitivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTargetSize)).BeginInit();
            this.groupBoxVideoLossAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxPtz.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSettings
            // 
            this.groupBoxSettings.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxSettings.Controls.Add(this.buttonCopySelectAll);
            this.groupBoxSettings.Controls.Add(this.buttonCopyClear);
            this.groupBoxSettings.Controls.Add(this.labelCopyWarning);
            this.groupBoxSettings.Controls.Add(this.labelAsterisk);
            this.groupBoxSettings.Controls.Add(this.groupBoxCopyCameras);
            this.groupBoxSettings.Controls.Add(this.groupBoxMotion);
            this.groupBoxSettings.Controls.Add(this.groupBoxVideoLossAction);
            this.groupBoxSettings.Controls.Add(this.labelCameraCopyToDescription);
            this.groupBoxSettings.Controls.Add(this.labelCameraCopyTo);
            this.groupBoxSettings.Controls.Add(this.buttonCopyTo);
            this.groupBoxSettings.Controls.Add(this.labelHorinzontalLine1);
            this.groupBoxSettings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxSettings.Location = new System.Drawing.Point(34, 95);
            this.groupBoxSettings.Name = "groupBoxSettings";
            this.groupBoxSettings.Size = new System.Drawing.Size(653, 368);
            this.groupBoxSettings.TabIndex = 6;
            this.groupBoxSettings.TabStop = false;
            this.groupBoxSettings.Text = "Settings";
            // 
            // labelCopyWarning
            // 
            this.labelCopyWarning.AutoSize = true;
            this.labelCopyWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCopyWarning.ForeColor = System.Drawing.Color.Teal;
            this.labelCopyWarning.Location = new System.Drawing.Point(25, 344);
            this.labelCopyWarning.Name = "labelCopyWarning";
            this.labelCopyWarning.Size = new System.Drawing.Size(181, 13);
            this.labelCopyWarning.TabIndex = 87;
            this.labelCopyWarning.Text = "* Motion Area Grid will not be copied.";
            // 
            // labelAsterisk
            // 
            this.labelAsterisk.AutoEllipsis = true;
            this.labelAsterisk.Location = new System.Drawing.Point(25, 317);
            this.labelAsterisk.Name = "labelAsterisk";
            this.labelAsterisk.Size = new System.Drawing.Size(11, 13);
            this.labelAsterisk.TabIndex = 97;
            this.labelAsterisk.Text = "*";
            // 
            // groupBoxCopyCameras
            // 
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera1);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera2);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera3);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera4);
            this.groupBoxCopyCameras.Location = new System.Drawing.Point(91, 305);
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
            // groupBoxMotion
            // 
            this.groupBoxMotion.Controls.Add(this.labelMotionRelayOutput);
            this.groupBoxMotion.Controls.Add(this.comboBoxMotionRelayOutput);
            this.groupBoxMotion.Controls.Add(this.buttonMotionArea);
            this.groupBoxMotion.Controls.Add(this.labelMotionArea);
            this.groupBoxMotion.Controls.Add(this.labelMotionType);
            this.groupBoxMotion.Controls.Add(this.comboBoxMotionType);
            this.groupBoxMotion.Controls.Add(this.checkBoxMotionDetectionEnable);
            this.groupBoxMotion.Controls.Add(this.labelMotionTargetSize);
            this.groupBoxMotion.Controls.Add(this.comboBoxMotionRejection);
            this.groupBoxMotion.Controls.Add(this.numericUpDownMotionSensitivity);
            this.groupBoxMotion.Controls.Add(this.labelMotionRejectionMode);
            this.groupBoxMotion.Controls.Add(this.labelMotionSensitivity);
            this.groupBoxMotion.Controls.Add(this.numericUpDownTargetSize);
            this.groupBoxMotion.Location = new System.Drawing.Point(342, 20);
            this.groupBoxMotion.Name = "groupBoxMotion";
            this.groupBoxMotion.Size = new System.Drawing.Size(305, 239);
            this.groupBoxMotion.TabIndex = 1;
            this.groupBoxMotion.TabStop = false;
            this.groupBoxMotion.Text = "Motion Detection";
            // 
            // labelMotionRelayOutput
            // 
            this.labelMotionRelayOutput.AutoEllipsis = true;
            this.labelMotionRelayOutput.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMotionRelayOutput.Location = new System.Drawing.Point(14, 110);
            this.labelMotionRelayOutput.Name = "labelMotionRelayOutput";
            this.labelMotionRelayOutput.Size = new System.Drawing.Size(110, 13);
            this.labelMotionRelayOutput.TabIndex = 5;
            this.labelMotionRelayOutput.Text = "Relay Output:";
            // 
            // comboBoxMotionRelayOutput
            // 
            this.comboBoxMotionRelayOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMotionRelayOutput.FormattingEnabled = true;
            this.comboBoxMotionRelayOutput.Location = new System.Drawing.Point(130, 105);
            this.comboBoxMotionRelayOutput.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxMotionRelayOutput.Name = "comboBoxMotionRelayOutput";
            this.comboBoxMotionRelayOutput.Size = new System.Drawing.Size(125, 21);
            this.comboBoxMotionRelayOutput.TabIndex = 6;
            // 
            // buttonMotionArea
            // 
            this.buttonMotionArea.AutoEllipsis = true;
            this.buttonMotionArea.BackColor = System.Drawing.SystemColors.Control;
            this.buttonMotionArea.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonMotionArea.Location = new System.Drawing.Point(130, 44);
            this.buttonMotionArea.Name = "buttonMotionArea";
            this.buttonMotionArea.Size = new System.Drawing.Size(125, 23);
            this.buttonMotionArea.TabIndex = 2;
            this.buttonMotionArea.Text = "Grid";
            this.buttonMotionArea.UseVisualStyleBackColor = true;
            this.buttonMotionArea.Click += new System.EventHandler(this.buttonMotionArea_Click);
            // 
            // labelMotionArea
            // 
            this.labelMotionArea.AutoEllipsis = true;
            this.labelMotionArea.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMotionArea.Location = new System.Drawing.Point(14, 49);
            this.labelMotionArea.Name = "labelMotionArea";
            this.labelMotionArea.Size = new System.Drawing.Size(110, 13);
            this.labelMotionArea.TabIndex = 1;
            this.labelMotionArea.Text = "Motion Area:";
            // 
            // labelMotionType
            // 
            this.labelMotionType.AutoEllipsis = true;
            this.labelMotionType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMotionType.Location = new System.Drawing.Point(14, 80);
            this.labelMotionType.Name = "labelMotionType";
            this.labelMotionType.Size = new System.Drawing.Size(110, 13);
            this.labelMotionType.TabIndex = 3;
            this.labelMotionType.Text = "Type:";
            // 
            // comboBoxMotionType
            // 
            this.comboBoxMotionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMotionType.FormattingEnabled = true;
            this.comboBoxMotionType.Location = new System.Drawing.Point(130, 75);
            this.comboBoxMotionType.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxMotionType.Name = "comboBoxMotionType";
            this.comboBoxMotionType.Size = new System.Drawing.Size(125, 21);
            this.comboBoxMotionType.TabIndex = 4;
            this.comboBoxMotionType.SelectionChangeCommitted += new System.EventHandler(this.comboBoxMotionType_SelectionChangeCommitted);
            // 
            // checkBoxMotionDetectionEnable
            // 
            this.checkBoxMotionDetectionEnable.AutoEllipsis = true;
            this.checkBoxMotionDetectionEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxMotionDetectionEnable.Location = new System.Drawing.Point(130, 19);
            this.checkBoxMotionDetectionEnable.Name = "checkBoxMotionDetectionEnable";
            this.checkBoxMotionDetectionEnable.Size = new System.Drawing.Size(169, 17);
            this.checkBoxMotionDetectionEnable.TabIndex = 0;
            this.checkBoxMotionDetectionEnable.Text = "Motion Detection Enabled";
            // 
            // labelMotionTargetSize
            // 
            this.labelMotionTargetSize.AutoEllipsis = true;
            this.labelMotionTargetSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMotionTargetSize.Location = new System.Drawing.Point(14, 169);
            this.labelMotionTargetSize.Name = "labelMotionTargetSize";
            this.labelMotionTargetSize.Size = new System.Drawing.Size(110, 13);
            this.labelMotionTargetSize.TabIndex = 9;
            this.labelMotionTargetSize.Text = "Target Size:";
            // 
            // comboBoxMotionRejection
            // 
            this.comboBoxMotionRejection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMotionRejection.FormattingEnabled = true;
            this.comboBoxMotionRejection.Location = new System.Drawing.Point(130, 193);
            this.comboBoxMotionRejection.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxMotionRejection.Name = "comboBoxMotionRejection";
            this.comboBoxMotionRejection.Size = new System.Drawing.Size(125, 21);
            this.comboBoxMotionRejection.TabIndex = 12;
            // 
            // numericUpDownMotionSensitivity
            // 
            this.numericUpDownMotionSensitivity.Location = new System.Drawing.Point(130, 136);
            this.numericUpDownMotionSensitivity.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownMotionSensitivity.Name = "numericUpDownMotionSensitivity";
            this.numericUpDownMotionSensitivity.Size = new System.Drawing.Size(125, 20);
            this.numericUpDownMotionSensitivity.TabIndex = 8;
            // 
            // labelMotionRejectionMode
            // 
            this.labelMotionRejectionMode.AutoEllipsis = true;
            this.labelMotionRejectionMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMotionRejectionMode.Location = new System.Drawing.Point(14, 198);
            this.labelMotionRejectionMode.Name = "labelMotionRejectionMode";
            this.labelMotionRejectionMode.Size = new System.Drawing.Size(110, 13);
            this.labelMotionRejectionMode.TabIndex = 11;
            this.labelMotionRejectionMode.Text = "Rejection Mode:";
            // 
            // labelMotionSensitivity
            // 
            this.labelMotionSensitivity.AutoEllipsis = true;
            this.labelMotionSensitivity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMotionSensitivity.Location = new System.Drawing.Point(14, 140);
            this.labelMotionSensitivity.Name = "labelMotionSensitivity";
            this.labelMotionSensitivity.Size = new System.Drawing.Size(110, 13);
            this.labelMotionSensitivity.TabIndex = 7;
            this.labelMotionSensitivity.Text = "Sensitivity:";
            // 
            // numericUpDownTargetSize
            // 
            this.numericUpDownTargetSize.Location = new System.Drawing.Point(130, 165);
            this.numericUpDownTargetSize.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.numericUpDownTargetSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTargetSize.Name = "numericUpDownTargetSize";
            this.numericUpDownTargetSize.Size = new System.Drawing.Size(125, 20);
            this.numericUpDownTargetSize.TabIndex = 10;
            this.numericUpDownTargetSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBoxVideoLossAction
            // 
            this.groupBoxVideoLossAction.Controls.Add(this.checkBoxVideoLossTriggerRelay1);
            this.groupBoxVideoLossAction.Controls.Add(this.checkBoxVideoLossTriggerRelay2);
            this.groupBoxVideoLossAction.Controls.Add(this.checkBoxVideoLossBuzzer);
            this.groupBoxVideoLossAction.Location = new System.Drawing.Point(28, 20);
            this.groupBoxVideoLossAction.Name = "groupBoxVideoLossAction";
            this.groupBoxVideoLossAction.Size = new System.Drawing.Size(292, 97);
            this.groupBoxVideoLossAction.TabIndex = 0;
            this.groupBoxVideoLossAction.TabStop = false;
            this.groupBoxVideoLossAction.Text = "Video Loss Action";
            // 
            // checkBoxVideoLossTriggerRelay1
            // 
            this.checkBoxVideoLossTriggerRelay1.AutoEllipsis = true;
            this.checkBoxVideoLossTriggerRelay1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxVideoLossTriggerRelay1.Location = new System.Drawing.Point(112, 20);
            this.checkBoxVideoLossTriggerRelay1.Name = "checkBoxVideoLossTriggerRelay1";
            this.checkBoxVideoLossTriggerRelay1.Size = new System.Drawing.Size(173, 17);
            this.checkBoxVideoLossTriggerRelay1.TabIndex = 0;
            this.checkBoxVideoLossTriggerRelay1.Text = "Trigger Relay 1";
            this.checkBoxVideoLossTriggerRelay1.UseVisualStyleBackColor = true;
            // 
            // checkBoxVideoLossTriggerRelay2
            // 
            this.checkBoxVideoLossTriggerRelay2.AutoEllipsis = true;
            this.checkBoxVideoLossTriggerRelay2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxVideoLossTriggerRelay2.Location = new System.Drawing.Point(112, 47);
            this.checkBoxVideoLossTriggerRelay2.Name = "checkBoxVideoLossTriggerRelay2";
            this.checkBoxVideoLossTriggerRelay2.Size = new System.Drawing.Size(173, 17);
            this.checkBoxVideoLossTriggerRelay2.TabIndex = 1;
            this.checkBoxVideoLossTriggerRelay2.Text = "Trigger Relay 2";
            this.checkBoxVideoLossTriggerRelay2.UseVisualStyleBackColor = true;
            // 
            // checkBoxVideoLossBuzzer
            // 
            this.checkBoxVideoLossBuzzer.AutoEllipsis = true;
            this.checkBoxVideoLossBuzzer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxVideoLossBuzzer.Location = new System.Drawing.Point(112, 74);
            this.checkBoxVideoLossBuzzer.Name = "checkBoxVideoLossBuzzer";
            this.checkBoxVideoLossBuzzer.Size = new System.Drawing.Size(173, 17);
            this.checkBoxVideoLossBuzzer.TabIndex = 2;
            this.checkBoxVideoLossBuzzer.Text = "Activate the Buzzer";
            this.checkBoxVideoLossBuzzer.UseVisualStyleBackColor = true;
            // 
            // labelCameraCopyToDescription
            // 
            this.labelCameraCopyToDescription.AutoEllipsis = true;
            this.labelCameraCopyToDescription.Location = new System.Drawing.Point(25, 289);
            this.labelCameraCopyToDescription.Name = "labelCameraCopyToDescription";
            this.labelCameraCopyToDescription.Size = new System.Drawing.Size(240, 13);
            this.labelCameraCopyToDescription.TabIndex = 5;
            this.labelCameraCopyToDescription.Text = "Copy these camera settings to other cameras.";
            // 
            // labelCameraCopyTo
            // 
            this.labelCameraCopyTo.AutoEllipsis = true;
            this.labelCameraCopyTo.BackColor = System.Drawing.Color.Transparent;
            this.labelCameraCopyTo.Location = new System.Drawing.Point(34, 315);
            this.labelCameraCopyTo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCameraCopyTo.Name = "labelCameraCopyTo";
            this.labelCameraCopyTo.Size = new System.Drawing.Size(64, 13);
            this.labelCameraCopyTo.TabIndex = 6;
            this.labelCameraCopyTo.Text = "Copy to:";
            // 
            // buttonCopyTo
            // 
            this.buttonCopyTo.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCopyTo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCopyTo.Location = new System.Drawing.Point(291, 280);
            this.buttonCopyTo.Name = "buttonCopyTo";
            this.buttonCopyTo.Size = new System.Drawing.Size(75, 23);
            this.buttonCopyTo.TabIndex = 3;
            this.buttonCopyTo.Text = "Copy";
            this.buttonCopyTo.UseVisualStyleBackColor = true;
            this.buttonCopyTo.Click += new System.EventHandler(this.buttonCopyTo_Click);
            // 
            // labelHorinzontalLine1
            // 
            this.labelHorinzontalLine1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHorinzontalLine1.Location = new System.Drawing.Point(25, 272);
            this.labelHorinzontalLine1.Name = "labelHorinzontalLine1";
            this.labelHorinzontalLine1.Size = new System.Drawing.Size(550, 1);
            this.labelHorinzontalLine1.TabIndex = 4;
            // 
            // labelCameraTitle
            // 
            this.labelCameraTitle.AutoEllipsis = true;
            this.labelCameraTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCameraTitle.Location = new System.Drawing.Point(69, 67);
            this.labelCameraTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCameraTitle.Name = "labelCameraTitle";
            this.labelCameraTitle.Size = new System.Drawing.Size(101, 13);
            this.labelCameraTitle.TabIndex = 2;
            this.labelCameraTitle.Text = "Title:";
            // 
            // textBoxCameraTitle
            // 
            this.textBoxCameraTitle.Location = new System.Drawing.Point(174, 63);
            this.textBoxCameraTitle.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxCameraTitle.MaxLength = 13;
            this.textBoxCameraTitle.Name = "textBoxCameraTitle";
            this.textBoxCameraTitle.Size = new System.Drawing.Size(125, 20);
            this.textBoxCameraTitle.TabIndex = 3;
            // 
            // comboBoxCamera
            // 
            this.comboBoxCamera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCamera.FormattingEnabled = true;
            this.comboBoxCamera.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.comboBoxCamera.Location = new System.Drawing.Point(174, 31);
            this.comboBoxCamera.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxCamera.Name = "comboBoxCamera";
            this.comboBoxCamera.Size = new System.Drawing.Size(122, 21);
            this.comboBoxCamera.TabIndex = 1;
            this.comboBoxCamera.SelectionChangeCommitted += new System.EventHandler(this.comboBoxCamera_SelectionChangeCommitted);
            // 
            // labelCamera
            // 
            this.labelCamera.AutoEllipsis = true;
            this.labelCamera.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCamera.Location = new System.Drawing.Point(69, 35);
            this.labelCamera.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCamera.Name = "labelCamera";
            this.labelCamera.Size = new System.Drawing.Size(101, 13);
            this.labelCamera.TabIndex = 0;
            this.labelCamera.Text = "Camera:";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // groupBoxPtz
            // 
            this.groupBoxPtz.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxPtz.Controls.Add(this.checkBoxEnablePtz);
            this.groupBoxPtz.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxPtz.Location = new System.Drawing.Point(34, 469);
            this.groupBoxPtz.Name = "groupBoxPtz";
            this.groupBoxPtz.Size = new System.Drawing.Size(653, 53);
            this.groupBoxPtz.TabIndex = 7;
            this.groupBoxPtz.TabStop = false;
            this.groupBoxPtz.Text = "PTZ";
            // 
            // checkBoxEnablePtz
            // 
            this.checkBoxEnablePtz.AutoSize = true;
            this.checkBoxEnablePtz.Location = new System.Drawing.Point(107, 19);
            this.checkBoxEnablePtz.Name = "checkBoxEnablePtz";
            this.checkBoxEnablePtz.Size = new System.Drawing.Size(65, 17);
            this.checkBoxEnablePtz.TabIndex = 0;
            this.checkBoxEnablePtz.Text = "Enabled";
            this.checkBoxEnablePtz.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowCameraInNavigator
            // 
            this.checkBoxShowCameraInNavigator.AutoEllipsis = true;
            this.checkBoxShowCameraInNavigator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxShowCameraInNavigator.Location = new System.Drawing.Point(368, 58);
            this.checkBoxShowCameraInNavigator.Name = "checkBoxShowCameraInNavigator";
            this.checkBoxShowCameraInNavigator.Size = new System.Drawing.Size(319, 17);
            this.checkBoxShowCameraInNavigator.TabIndex = 5;
            this.checkBoxShowCameraInNavigator.Text = "Show Camera in Navigator";
            this.checkBoxShowCameraInNavigator.UseVisualStyleBackColor = true;
            // 
            // checkBoxCameraEnabled
            // 
            this.checkBoxCameraEnabled.AutoEllipsis = true;
            this.checkBoxCameraEnabled.Checked = true;
            this.checkBoxCameraEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCameraEnabled.Enabled = false;
            this.checkBoxCameraEnabled.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxCameraEnabled.Location = new System.Drawing.Point(368, 35);
            this.checkBoxCameraEnabled.Name = "checkBoxCameraEnabled";
            this.checkBoxCameraEnabled.Size = new System.Drawing.Size(319, 17);
            this.checkBoxCameraEnabled.TabIndex = 4;
            this.checkBoxCameraEnabled.Text = "Camera Enabled";
            this.checkBoxCameraEnabled.UseVisualStyleBackColor = true;
            this.checkBoxCameraEnabled.Visible = false;
            // 
            // buttonCopySelectAll
            // 
            this.buttonCopySelectAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCopySelectAll.Location = new System.Drawing.Point(291, 309);
            this.buttonCopySelectAll.Name = "buttonCopySelectAll";
            this.buttonCopySelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonCopySelectAll.TabIndex = 101;
            this.buttonCopySelectAll.Text = "Select All";
            this.buttonCopySelectAll.UseVisualStyleBackColor = true;
            this.buttonCopySelectAll.Click += new System.EventHandler(this.buttonCopySelectAll_Click);
            // 
            // buttonCopyClear
            // 
            this.buttonCopyClear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCopyClear.Location = new System.Drawing.Point(291, 338);
            this.buttonCopyClear.Name = "buttonCopyClear";
            this.buttonCopyClear.Size = new System.Drawing.Size(75, 23);
            this.buttonCopyClear.TabIndex = 102;
            this.buttonCopyClear.Text = "Clear";
            this.buttonCopyClear.UseVisualStyleBackColor = true;
            this.buttonCopyClear.Click += new System.EventHandler(this.buttonCopyClear_Click);
            // 
            // SymDec4DeviceCameras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.checkBoxCameraEnabled);
            this.Controls.Add(this.checkBoxShowCameraInNavigator);
            this.Controls.Add(this.groupBoxPtz);
            this.Controls.Add(this.groupBoxSettings);
            this.Controls.Add(this.labelCameraTitle);
            this.Controls.Add(this.textBoxCameraTitle);
            this.Controls.Add(this.comboBoxCamera);
            this.Controls.Add(this.labelCamera);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "SymDec4DeviceCameras";
            this.Size = new System.Drawing.Size(740, 592);
            this.Tag = "Cameras";
            this.groupBoxSettings.ResumeLayout(false);
            this.groupBoxSettings.PerformLayout();
            this.groupBoxCopyCameras.ResumeLayout(false);
            this.groupBoxCopyCameras.PerformLayout();
            this.groupBoxMotion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMotionSensitivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTargetSize)).EndInit();
            this.groupBoxVideoLossAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxPtz.ResumeLayout(false);
            this.groupBoxPtz.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		#region Public Static Functions

		#endregion

		#region Public Member Functions

		#endregion

		#region Public Member Properties

		/// <summary>
		/// The setter only swaps the reference; it neither reloads the controls nor updates
		/// _currentCameraState.
		/// </summary>
		public SymDec4StateDevice DeviceState {
			get { return _deviceState; }
			set { _deviceState = value; }
		}
		
		#endregion

		#region Constructors

		/// <summary>
		/// Builds and localizes the controls only; no device state or camera is loaded, and the
		/// other constructors chain here first.
		/// </summary>
		public SymDec4DeviceCameras() {
			InitializeComponent();
			LocalizeControls();
		}

		/// <summary>
		/// Defaults to ConfigMode.Single, so title, PTZ and navigator settings are editable.
		/// </summary>
		public SymDec4DeviceCameras(SymDec4StateDevice deviceState)
			: this(deviceState, ConfigMode.Single) {
		}

		/// <summary>
		/// Order matters: InitControls sets the current camera to index 0 and fills the enum combo
		/// boxes before LoadState selects values in them. The bulk-mode disabling runs last so it
		/// overrides any enabled state set while loading.
		/// </summary>
		public SymDec4DeviceCameras(SymDec4StateDevice deviceState, ConfigMode configMode)
			: this() {
			_deviceState = deviceState;
			_configMode = configMode;
			_numberOfCameras = _deviceState.NumberOfCameras;
			InitControls();
			LoadState();
			DisableControlsForBulk();
		}

		#endregion

		#region Private/Protected Functions

		/// <summary>
		/// cameraNumber is used as a zero-based index, so 2 selects the item "3". The camera combo
		/// is locked and the chosen camera is loaded. Edits shown for the previous camera are not
		/// saved first.
		/// </summary>
		internal void SetSingleCameraMode(int cameraNumber) {
			_currentCameraIndex = cameraNumber;
            comboBoxCamera.SelectedIndex = _currentCameraIndex;
            _currentCameraState = this._currentCameraState = _deviceState.CamerasState[_currentCameraIndex];
			
			comboBoxCamera.Enabled = false;

			LoadState();
		}

		/// <summary>
		/// Replaces the designer texts and the Tag with strings looked up through CoordinatorText.
		/// </summary>
		private void LocalizeControls() {
			Tag = CoordinatorText.GetText(TextId.CommonTabNameCameras);

			checkBoxCameraEnabled.Text = CoordinatorText.GetText(TextId.CommonCheckBoxCameraEnabled);
			checkBoxShowCameraInNavigator.Text = CoordinatorText.GetText(TextId.CommonCheckBoxShowCameraInNavigator);
			
			buttonMotionArea.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasButtonMotionAreaSetup);

			groupBoxSettings.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasGroupBoxSettings);
			groupBoxMotion.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasGroupBoxMotion);
			groupBoxVideoLossAction.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasGroupBoxVideoLossAction);
			checkBoxVideoLossBuzzer.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasCheckBoxTriggerBuzzer);
			checkBoxVideoLossTriggerRelay1.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasCheckBoxTriggerRelay1);
			checkBoxVideoLossTriggerRelay2.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasCheckBoxTriggerRelay2);
			checkBoxMotionDetectionEnable.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasCheckBoxEnableMotionDetection);
			labelMotionRelayOutput.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasLabelMotionRelayOutput);

			labelCamera.Text = CoordinatorText.GetText(TextId.CommonLabelCamera);
			labelCameraTitle.Text = CoordinatorText.GetText(TextId.CommonLabelCameraTitle);
			labelMotionArea.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasLabelMotionArea);
			labelMotionType.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasLabelMotionType);
			labelMotionSensitivity.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasLabelMotionSensitivity);
			labelMotionTargetSize.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasLabelMotionTargetSize);
			labelMotionRejectionMode.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasLabelMotionRejectionMode);
			labelCameraCopyToDescription.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasLabelCopyCameraInstruction);
			labelCameraCopyTo.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasLabelCopyCamera);
			labelCopyWarning.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasLabelCopyWarning);
            buttonCopySelectAll.Text = CoordinatorText.GetText(TextId.CommonButtonSelectAll);
            buttonCopyClear.Text = CoordinatorText.GetText(TextId.CommonButtonClear);
		}

		/// <summary>
		/// In any mode other than Single, locks the controls tied to one specific camera: title,
		/// motion grid, PTZ, navigator and every copy control.
		/// </summary>
		private void DisableControlsForBulk() {
			if(_configMode != ConfigMode.Single) {
				checkBoxCameraEnabled.Enabled = false;
				labelCameraTitle.Enabled = false;
				textBoxCameraTitle.Enabled = false;
				buttonMotionArea.Enabled = false;
				groupBoxPtz.Enabled = false;
				checkBoxShowCameraInNavigator.Enabled = false;
				labelCameraCopyToDescription.Enabled = false;
				labelCameraCopyTo.Enabled = false;
				groupBoxCopyCameras.Enabled = false;
				buttonCopyTo.Enabled = false;
                buttonCopySelectAll.Enabled = false;
                buttonCopyClear.Enabled = false;
            }
		}

		/// <summary>
		/// Hooks the change handler into the input controls, fills the three enum combo boxes, and
		/// rebuilds the camera list as 1..NumberOfCameras. It needs at least one camera, because
		/// both CamerasState[0] and SelectedIndex = 0 are used.
		/// </summary>
		private void InitControls() {
			ConfigUtilities.AddOnChangeHandlerAndToolTipToInputControls(this, new EventHandler(InputControls_OnChange));
			ConfigUtilities.PopulateComboBoxWithEnum(this.comboBoxMotionType, typeof(SymDec4Enums.MotionDetectionType));
			ConfigUtilities.PopulateComboBoxWithEnum(this.comboBoxMotionRelayOutput, typeof(SymDec4Enums.RelayOutputMode));
			ConfigUtilities.PopulateComboBoxWithEnum(this.comboBoxMotionRejection, typeof(SymDec4Enums.MotionRejectionRatio));
			comboBoxCamera.Items.Clear();
			_currentCameraIndex = 0;
			_currentCameraState = _deviceState.CamerasState[_currentCameraIndex];
			for(int i = 0; i < _deviceState.NumberOfCameras; i++) {
				comboBoxCamera.Items.Add(i + 1);
			}
			comboBoxCamera.SelectedIndex = _currentCameraIndex;
		}

		/// <summary>
		/// Clears earlier error marks first. Only the title is checked, and only in Single mode; a
		/// failure shows the validator's message beside the text box.
		/// </summary>
		public bool IsValidData() {
			bool isValid = true;
			string errorMesg;

			errorProvider.Clear();

			if((_configMode == ConfigMode.Single) && !GeDataValidation.ContainValidCharacters(ConfigUtilities.GetValue(textBoxCameraTitle), out errorMesg, false)) {
				errorProvider.SetError(textBoxCameraTitle, errorMesg);
				isValid = false;
			}

			return isValid;
		}

		/// <summary>
		/// Returns false without writing anything when validation fails. Otherwise it copies the
		/// controls into the current camera state. Exceptions are passed on to the caller.
		/// </summary>
		public virtual bool Save() {
			bool isSuccess = true;

			try {
				if(IsValidData()) {
					SaveState();
				}
				else {
					isSuccess = false;
				}
			}
			catch(Exception exception) {
				isSuccess = false;
				throw exception;
			}
			return isSuccess;
		}
		/// <summary>
		/// Writes the controls into the current camera's GeneralSettings without validating; Save
		/// adds the check, but buttonCopyTo_Click calls this method directly.
		/// </summary>
		private void SaveState() {
			if(_configMode == ConfigMode.Single) {
				_currentCameraState.GeneralSettings.Title = ConfigUtilities.GetValue(textBoxCameraTitle);
			}

			_currentCameraState.GeneralSettings.AlarmVideoLossRelay1Enabled = ConfigUtilities.GetValue(checkBoxVideoLossTriggerRelay1);
			_currentCameraState.GeneralSettings.AlarmVideoLossRelay2Enabled = ConfigUtilities.GetValue(checkBoxVideoLossTriggerRelay2);
			_currentCameraState.GeneralSettings.AlarmVideoLossBuzzerEnabled = ConfigUtilities.GetValue(checkBoxVideoLossBuzzer);
			_currentCameraState.GeneralSettings.MotionDetectionType = (SymDec4Enums.MotionDetectionType?)ConfigUtilities.GetValue(comboBoxMotionType);
			_currentCameraState.GeneralSettings.MotionRelayOutput = (SymDec4Enums.RelayOutputMode?)ConfigUtilities.GetValue(comboBoxMotionRelayOutput);
			_currentCameraState.GeneralSettings.MotionSensitivity = ConfigUtilities.GetValue(numericUpDownMotionSensitivity);
			_currentCameraState.GeneralSettings.MotionTargetSize = ConfigUtilities.GetValue(numericUpDownTargetSize);
			_currentCameraState.GeneralSettings.MotionRejectionRatio = (SymDec4Enums.MotionRejectionRatio?)ConfigUtilities.GetValue(comboBoxMotionRejection);
			_currentCameraState.GeneralSettings.MotionDetectionEnable = ConfigUtilities.GetValue(checkBoxMotionDetectionEnable);

			// With a driver in Single mode, the PTZ and navigator flags go both into the camera
			// state and onto the driver's camera object at the same index.
			if(_deviceState.DeviceDriver != null && _configMode == ConfigMode.Single) {
				_currentCameraState.GeneralSettings.PtzEnabled = checkBoxEnablePtz.Checked;
				_currentCameraState.GeneralSettings.ShowCameraInNavigator = checkBoxShowCameraInNavigator.Checked;
				_deviceState.DeviceDriver.Device.Cameras[_currentCameraIndex].PtzEnabled = checkBoxEnablePtz.Checked;
				_deviceState.DeviceDriver.Device.Cameras[_currentCameraIndex].IsVisible = checkBoxShowCameraInNavigator.Checked;
			}

		}

		/// <summary>
		/// Mirrors SaveState. Enum settings are passed as int? so the combo boxes can select the
		/// matching item. PTZ and navigator values come from the driver's camera object, not from
		/// the camera state.
		/// </summary>
		private void LoadState() {
			if(_configMode == ConfigMode.Single) {
				ConfigUtilities.SetValue(textBoxCameraTitle, _currentCameraState.GeneralSettings.Title);
			}

			ConfigUtilities.SetValue(checkBoxVideoLossTriggerRelay1, _currentCameraState.GeneralSettings.AlarmVideoLossRelay1Enabled);
			ConfigUtilities.SetValue(checkBoxVideoLossTriggerRelay2, _currentCameraState.GeneralSettings.AlarmVideoLossRelay2Enabled);
			ConfigUtilities.SetValue(checkBoxVideoLossBuzzer, _currentCameraState.GeneralSettings.AlarmVideoLossBuzzerEnabled);
			ConfigUtilities.SetValue(comboBoxMotionType, (int?)_currentCameraState.GeneralSettings.MotionDetectionType);
			ConfigUtilities.SetValue(comboBoxMotionRelayOutput, (int?)_currentCameraState.GeneralSettings.MotionRelayOutput);
			ConfigUtilities.SetValue(numericUpDownMotionSensitivity, _currentCameraState.GeneralSettings.MotionSensitivity);
			ConfigUtilities.SetValue(numericUpDownTargetSize, _currentCameraState.GeneralSettings.MotionTargetSize);
			ConfigUtilities.SetValue(comboBoxMotionRejection, (int?)_currentCameraState.GeneralSettings.MotionRejectionRatio);
			ConfigUtilities.SetValue(checkBoxMotionDetectionEnable, _currentCameraState.GeneralSettings.MotionDetectionEnable);
			// Runs after the motion type is set so that the enabled motion fields match the loaded
			// type.
			UpdateMotionControls();

            if (_deviceState.DeviceDriver != null && _configMode == ConfigMode.Single)
            {
                ConfigUtilities.SetValue(checkBoxEnablePtz, (bool?)_deviceState.DeviceDriver.Device.Cameras[_currentCameraIndex].PtzEnabled);
                ConfigUtilities.SetValue(checkBoxShowCameraInNavigator, (bool?)_deviceState.DeviceDriver.Device.Cameras[_currentCameraIndex].IsVisible);
            }
		}

		/// <summary>
		/// Attached to every input control by InitControls; it restores the Window background on
		/// any control except check boxes.
		/// </summary>
		private void InputControls_OnChange(object sender, System.EventArgs e) {
			Control control = (Control)sender;
			if(!(control is CheckBox)) {
				((Control)sender).BackColor = System.Drawing.SystemColors.Window;
			}
		}

		/// <summary>
		/// Fires only on user selection. If the shown camera fails validation, the combo is put
		/// back to the current index, so the displayed camera and the loaded state stay in step;
		/// the programmatic reset does not raise this event again.
		/// </summary>
		private void comboBoxCamera_SelectionChangeCommitted(object sender, EventArgs e) {
			if(IsValidData()) {
				SelectCamera(comboBoxCamera.SelectedIndex);
			}
			else {
				comboBoxCamera.SelectedIndex = _currentCameraIndex;
			}
		}

		/// <summary>
		/// Save must run before the index moves, or the old camera's control values would be
		/// written into the new camera's state.
		/// </summary>
		private void SelectCamera(int newCameraIndex) {
			Save();
			_currentCameraIndex = newCameraIndex;
			_currentCameraState = _deviceState.CamerasState[_currentCameraIndex];
			LoadState();
		}

		private void buttonMotionArea_Click(object sender, System.EventArgs e) {
			ShowMotionArea();
		}

		/// <summary>
		/// The motion grid is edited only in this dialog and is replaced only when the dialog
		/// returns OK; SaveState and LoadState never touch it. The dialog is disposed either way.
		/// </summary>
		private void ShowMotionArea() {
			SymDeviceCamerasMotionArea camerasMotionArea = new SymDeviceCamerasMotionArea(_deviceState.DeviceDriver, _currentCameraState.GeneralSettings.MotionGrid, _currentCameraIndex);
			if(camerasMotionArea.ShowDialog(this) == DialogResult.OK) {
				_currentCameraState.GeneralSettings.MotionGrid = camerasMotionArea.MotionScope;
			}
			camerasMotionArea.Dispose();
			camerasMotionArea = null;
		}

		/// <summary>
		/// Re-applies the enabled rules as soon as the user picks a motion type.
		/// </summary>
		private void comboBoxMotionType_SelectionChangeCommitted(object sender, System.EventArgs e) {
			UpdateMotionControls();
		}

		/// <summary>
		/// VMD3003E2 enables only the relay output. Any other type enables sensitivity, target size
		/// and rejection and disables relay output. With no selection, the controls stay as they
		/// are.
		/// </summary>
		private void UpdateMotionControls() {
			SymDec4Enums.MotionDetectionType? motionDetectionType = (SymDec4Enums.MotionDetectionType?)ConfigUtilities.GetValue(comboBoxMotionType);
			if(motionDetectionType.HasValue) {
				if(motionDetectionType.Value == SymDec4Enums.MotionDetectionType.VMD3003E2) {
					comboBoxMotionRelayOutput.Enabled = true;
					numericUpDownMotionSensitivity.Enabled = false;
					numericUpDownTargetSize.Enabled = false;
					comboBoxMotionRejection.Enabled = false;
				}
				else {
					comboBoxMotionRelayOutput.Enabled = false;
					numericUpDownMotionSensitivity.Enabled = true;
					numericUpDownTargetSize.Enabled = true;
					comboBoxMotionRejection.Enabled = true;
				}
			}
		}

		/// <summary>
		/// SaveState runs first so the current camera's unsaved edits are included in what is
		/// copied. The wait cursor is reset in the finally block even if a copy throws.
		/// </summary>
		private void buttonCopyTo_Click(object sender, System.EventArgs e) {
			try {
				Cursor = Cursors.WaitCursor;
				SaveState();

				// Children that are not check boxes are skipped.
				foreach (Control control in this.groupBoxCopyCameras.Controls) {
                    if (control is CheckBox && ((CheckBox)control).Checked) {
						// Converts the one-based text to an index: "3" gives 2. The current camera
						// is skipped so it is not copied onto itself.
						int camera = Int32.Parse(control.Text) - 1;
						if(camera != _currentCameraIndex) {
							_deviceState.SaveStateCameraGeneralSettings(_deviceState.CamerasState[camera], _deviceState.CamerasState[_currentCameraIndex], false);
						}
					}
				}
			}
			finally {
				Cursor = Cursors.Default;
			}
        }

        /// <summary>
        /// Checks every copy check box.
        /// </summary>
        private void buttonCopySelectAll_Click(object sender, EventArgs e)
        {
            SetCopyCamera(true);
        }

        /// <summary>
        /// Unchecks every copy check box.
        /// </summary>
        private void buttonCopyClear_Click(object sender, EventArgs e)
        {
            SetCopyCamera(false);
        }

        /// <summary>
        /// Applies the state to each CheckBox in the copy group, whatever its camera number.
        /// </summary>
        private void SetCopyCamera(bool isChecked)
        {
            foreach (Control control in this.groupBoxCopyCameras.Controls)
            {
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = isChecked;
                }
            }
        }
		#endregion

		#region Public Static Functions

		/// <summary>
		/// Chooses the camera control class by device type: SymDec1 and SymDec4 each get their own
		/// control, and any other type throws.
		/// </summary>
		public static UserControl GetUI(SymDec4StateDevice deviceState, ConfigMode configMode) {
			switch(deviceState.DeviceType) {
				case DeviceType.SymDec1:
					return new SymDec1DeviceCameras(deviceState, configMode);
				case DeviceType.SymDec4:
					return new SymDec4DeviceCameras(deviceState, configMode);
				default:
					throw new System.Exception("Device type not supported for this control.");
			}
		}

		#endregion
	}
}
