/*
 * Builds the advanced alarm-input page, where enabled cameras are listed for recording and PTZ,
 * and the input's actions move between the controls and a state object. Disabled cameras get no
 * row, so lnkrecCam maps each row of the record list and PTZ combo to its camera index. The map is
 * filled only in PopulateCheckedListBox, so the load and save methods see no camera rows until it
 * has run.
 */
namespace EvsaNia.Vendors.Hikvision
{
	using System;
	using System.Collections.Generic;

	public partial class Tvr60DeviceAlarmsAdvanced : HikvisionDeviceAlarmsAdvanced
	{
		/// <summary>
		/// Row i of the record list and PTZ combo stands for the camera at lnkrecCam[i].Index.
		/// </summary>
		protected List<CameraEnableId> lnkrecCam = new List<HikvisionDeviceAlarmsAdvanced.CameraEnableId>();

		public Tvr60DeviceAlarmsAdvanced(HikvisionStateDeviceAlarmInput currentSelectedAlarmInput, List<HikvisionStateCamera> cameras, ConfigMode mode)
			: base (currentSelectedAlarmInput, cameras, mode)
		{
			checkBoxSendEmailOnAlarm.Enabled = true;
		}
	
		protected override void PopulateCheckedListBox ()
		{ 
			string format = CoordinatorText.GetText (TextId.HikvisionDeviceAlarmsAdvancedCheckBoxCamera);
			checkedListBoxRecordCameras.Items.Clear ();
			comboBoxPtzChannel.Items.Clear ();

			string cameraLabel;
			// Cameras below index 32 use the text format with their position plus one; others are
			// counted from 32 as IP cameras, e.g. CameraIndex 33 gives "IP Camera 2".
			for (int i = 0; i < _numberOfCameras; i++) {
				if (Cameras [i].Enabled) {
					if (Cameras[i].CameraIndex < 32) {
						cameraLabel = string.Format (format, (i + 1));
					} else {
						cameraLabel = "IP Camera " + (Cameras[i].CameraIndex - 32 + 1).ToString();
					}
					// Each enabled camera adds one entry to the map and to both lists, keeping
					// their row numbers in step.
					lnkrecCam.Add(new CameraEnableId(i, cameraLabel));
					checkedListBoxRecordCameras.Items.Add (cameraLabel);
					comboBoxPtzChannel.Items.Add (cameraLabel);
				}
			}	
		}

		protected override void LoadStateInputAlarms (HikvisionStateDeviceAlarmInput InputAlarmState)
		{
			ConfigUtilities.SetValue (checkBoxFullScreenOnAlarm, InputAlarmState.ExceptionTypeFullScreenOnAlarm);
			ConfigUtilities.SetValue (checkBoxBuzzerOnAlarm, InputAlarmState.ExceptionTypeBuzzerOnAlarm);
			ConfigUtilities.SetValue (checkBoxUploadToClientOnAlarm, InputAlarmState.ExceptionTypeUploadToClientOnAlarm);
			ConfigUtilities.SetValue (checkBoxTriggerAlarmOutOnAlarm, InputAlarmState.ExceptionTypeTriggerAlarmOutOnAlarm);
			ConfigUtilities.SetValue (checkBoxSendEmailOnAlarm, InputAlarmState.ExceptionTypeSendEmailOnAlarm);

			// The first four rows are the four device outputs; rows from 4 on read
			// TriggerIPAlarmOutput from 0, e.g. row 6 reads entry 2.
			chkListBoxTriggerAlmOut.SetItemChecked (0, InputAlarmState.TriggerOutputAlarm1.Value);
			chkListBoxTriggerAlmOut.SetItemChecked (1, InputAlarmState.TriggerOutputAlarm2.Value);
			chkListBoxTriggerAlmOut.SetItemChecked (2, InputAlarmState.TriggerOutputAlarm3.Value);
			chkListBoxTriggerAlmOut.SetItemChecked (3, InputAlarmState.TriggerOutputAlarm4.Value);
			for (int i = 4; i < chkListBoxTriggerAlmOut.Items.Count; i++) {
				chkListBoxTriggerAlmOut.SetItemChecked (i, InputAlarmState.TriggerIPAlarmOutput [i - 4].Value);
			}
			// Record checks go through the map, so row i shows the camera at lnkrecCam[i].Index.
			for (int i = 0; i < lnkrecCam.Count; i++) {
				CameraEnableId data = lnkrecCam[i];
				checkedListBoxRecordCameras.SetItemChecked (i, InputAlarmState.RecordCameras [data.Index].Value);
			}
		}

		protected override void LoadStatePtz (HikvisionStateDeviceAlarmInput InputAlarmState, int _currentSelectedPtzCameraIndex)
		{
			// The index passed in is a row of the combo box, and lnkrecCam gives that row's camera.
			// With no enabled cameras the combo box has no row to select, so the PTZ controls are
			// left as they are.
			if (_numberOfCameras == 0 || _currentSelectedPtzCameraIndex >= lnkrecCam.Count) return; 

			comboBoxPtzChannel.SelectedIndex = _currentSelectedPtzCameraIndex;
			// From here the parameter holds the camera index, not the row, and indexes the PTZ
			// arrays below.
			_currentSelectedPtzCameraIndex = lnkrecCam [_currentSelectedPtzCameraIndex].Index;
			// Shadow tours are capped at 1 and preset tours stay disabled whatever the state
			// holds.
			numericUpDownPtzShadowTour.Maximum = 1;

			radioButtonPtzPreset.Enabled = true;
			radioButtonPtzPresetTour.Enabled = false;
			radioButtonPtzShadowTour.Enabled = true;
			radioButtonPtzNone.Enabled = true;
			numericUpDownPtzPresetTour.Enabled = false;


			// A preset wins over a shadow tour when both are set; with neither, None is checked
			// and both tour fields are disabled.
			if (InputAlarmState.PtzIfPreset [_currentSelectedPtzCameraIndex].Value) {
				radioButtonPtzPreset.Checked = true;
				numericUpDownPtzShadowTour.Enabled = false;
			} else if (InputAlarmState.PtzIfShadowTour [_currentSelectedPtzCameraIndex].Value) {
				radioButtonPtzShadowTour.Checked = true;
				numericUpDownPtzPreset.Enabled = false;
			} else {
				radioButtonPtzNone.Checked = true;
				numericUpDownPtzPresetTour.Enabled = false;
				numericUpDownPtzShadowTour.Enabled = false;
			}
			// All three number fields are filled in every case, including disabled ones.
			numericUpDownPtzPreset.Text = InputAlarmState.PtzPresetNumber [_currentSelectedPtzCameraIndex].ToString();
			numericUpDownPtzPresetTour.Text = InputAlarmState.PtzPresetTourNumber [_currentSelectedPtzCameraIndex].ToString();
			numericUpDownPtzShadowTour.Text = InputAlarmState.PtzShadowTourNumber [_currentSelectedPtzCameraIndex].ToString();
		}

		protected override void SaveStatePtz (HikvisionStateDeviceAlarmInput InputAlarmState, int cameraIndex)
		{
			// cameraIndex is a row of the combo box; the PTZ settings go to that row's camera.
			if (cameraIndex >= lnkrecCam.Count) return;
			// The base method receives the camera index, so it writes the same array entries
			// LoadStatePtz reads.
			base.SaveStatePtz (InputAlarmState, lnkrecCam [cameraIndex].Index);
		}

		protected override void SaveStateInputAlarms (HikvisionStateDeviceAlarmInput InputAlarmState)
		{
			InputAlarmState.ExceptionTypeFullScreenOnAlarm = ConfigUtilities.GetValue (checkBoxFullScreenOnAlarm);
			InputAlarmState.ExceptionTypeBuzzerOnAlarm = ConfigUtilities.GetValue (checkBoxBuzzerOnAlarm);
			InputAlarmState.ExceptionTypeUploadToClientOnAlarm = ConfigUtilities.GetValue (checkBoxUploadToClientOnAlarm);
			InputAlarmState.ExceptionTypeTriggerAlarmOutOnAlarm = ConfigUtilities.GetValue (checkBoxTriggerAlarmOutOnAlarm);
			InputAlarmState.ExceptionTypeSendEmailOnAlarm = ConfigUtilities.GetValue (checkBoxSendEmailOnAlarm);

			bool isExceptionChecked = checkExceptionTypes ();
			bool isRecordedCamera = checkRecordCameras ();

			// IfActOnAlarm is cleared only when both checks return false and None is the PTZ
			// choice; any one of them sets it.
			if (!isExceptionChecked && !isRecordedCamera && radioButtonPtzNone.Checked) {
				InputAlarmState.IfActOnAlarm = false;
			} else {
				InputAlarmState.IfActOnAlarm = true;
			}

			// Mirrors the load: rows 0 to 3 go to the four outputs, later rows to
			// TriggerIPAlarmOutput[row - 4].
			InputAlarmState.TriggerOutputAlarm1 = chkListBoxTriggerAlmOut.GetItemChecked (0);
			InputAlarmState.TriggerOutputAlarm2 = chkListBoxTriggerAlmOut.GetItemChecked (1);
			InputAlarmState.TriggerOutputAlarm3 = chkListBoxTriggerAlmOut.GetItemChecked (2);
			InputAlarmState.TriggerOutputAlarm4 = chkListBoxTriggerAlmOut.GetItemChecked (3);
			for (int i = 4; i < chkListBoxTriggerAlmOut.Items.Count; i++) {
				InputAlarmState.TriggerIPAlarmOutput [i - 4] = chkListBoxTriggerAlmOut.GetItemChecked (i);
			}

			// Cameras with no row, the disabled ones, keep whatever RecordCameras already held.
			for (int i=0; i < lnkrecCam.Count; i++) {
				CameraEnableId data = lnkrecCam[i];
				InputAlarmState.RecordCameras [data.Index] = checkedListBoxRecordCameras.GetItemChecked (i);
			}
		}
	}
}
