/*
 * Runs the alarm page for one device type. Each constructor fills the output-duration choices,
 * keyed 0 to 7, and the alarm-input combo and copy-to list are built from the device's digital
 * inputs. The schedule dialogs open for the selected input or output index. Changing the selected
 * input either saves the old input and loads the new one, or only resets the controls, depending
 * on the mode.
 */
namespace EvsaNia.Vendors.Hikvision
{
	using System;
	using System.Collections.Generic;

	public partial class Tvr60DeviceAlarms : HikvisionNetraDeviceAlarms
	{ 
		public Tvr60DeviceAlarms()
		{
			PopulateDropdownValues();
		}
 
		public Tvr60DeviceAlarms (HikvisionStateDevice deviceState) : base(deviceState)
		{
			PopulateDropdownValues();
		}

		public Tvr60DeviceAlarms (HikvisionStateDevice deviceState, ConfigMode mode) : base(deviceState, mode)
		{
			PopulateDropdownValues();
		}

		/// <summary>
		/// Clearing first keeps a repeated call from adding the same keys twice; each key is the
		/// value that stands for the label beside it.
		/// </summary>
		private void PopulateDropdownValues(){
			_outputAlarmDurationValues.Clear();
			_outputAlarmDurationValues.Add(0, "5 seconds");
			_outputAlarmDurationValues.Add(1, "10 seconds");
			_outputAlarmDurationValues.Add(2, "30 seconds");
			_outputAlarmDurationValues.Add(3, "1 minute");
			_outputAlarmDurationValues.Add(4, "2 minutes");
			_outputAlarmDurationValues.Add(5, "5 minutes");
			_outputAlarmDurationValues.Add(6, "10 minutes");
			_outputAlarmDurationValues.Add(7, "Manual");
		}

		protected override void PopulateComboBoxChannel ()
		{
			// With no device state there are no inputs to read, so the combo and list keep their
			// current items.
			if (_deviceState == null) { return; }
			comboBoxAlarmInNum.Items.Clear ();
			checkedListBox_AlarmInCopyTo.Items.Clear();
			List<DigitalInput> digitalInputs = _deviceState.DeviceDriver.Device.DigitalInputs;
			for (int i = 0; i < digitalInputs.Count; i++) {
				// Both lists get their own AlarmInputName for each input, in the same order, so
				// row i means the same input in each.
				comboBoxAlarmInNum.Items.Add(new AlarmInputName(digitalInputs[i].Number, digitalInputs[i].AlarmType));
				checkedListBox_AlarmInCopyTo.Items.Add (new AlarmInputName(digitalInputs[i].Number, digitalInputs[i].AlarmType));
			}
		}

		protected override void ShowAlarmInputSchedule(){
			using (HikvisionDeviceAlarmsInSchedule alarmSchedule = new HikvisionDeviceAlarmsInSchedule (this.DeviceState.Alarms.InputAlarms [_currentSelectedAlarmInput].Schedules)) {
				// The dialog shows 8 schedule periods and is disposed by the using block once the
				// modal ShowDialog returns.
				alarmSchedule.VisiblePeriodCount = 8;
				alarmSchedule.ShowDialog (this);
			}
		}

		protected override void ShowAlarmOutputSchedule(){
			using (HikvisionDeviceAlarmsOutSchedule alarmSchedule = new HikvisionDeviceAlarmsOutSchedule (this.DeviceState.Alarms.OutputAlarms [_currentSelectedAlarmOutput].Schedules)) {
				alarmSchedule.VisiblePeriodCount = 8;
				alarmSchedule.ShowDialog (this);
			}
		}

		protected override void comboBoxAlarmInputNumber_SelectionChangeCommitted(object sender, EventArgs e){
			AlarmInputName alarmInputName;
			// The input being left is saved before the index moves and the new one loaded after;
			// swapping these would write the old controls into the new input. Inputs with index 32
			// or more get the type combo and label disabled, e.g. 31 enabled, 32 disabled.
			if ((_mode == ConfigMode.StateFromDevice) || (_mode == ConfigMode.BulkFromDevice)) {
				SaveStateInputAlarm (_deviceState.Alarms.InputAlarms [_currentSelectedAlarmInput]);
				alarmInputName = (AlarmInputName)comboBoxAlarmInNum.SelectedItem;
				_currentSelectedAlarmInput = alarmInputName.Index;
				LoadStateInputAlarm (_deviceState.Alarms.InputAlarms [_currentSelectedAlarmInput]);
				comboBoxInputAlarmType.Enabled = alarmInputName.Index < 32;
				labelInputAlarmType.Enabled = alarmInputName.Index < 32;
			} else {
				// You went from one valid alarm input to another valid alarm input, but the values still need to be reset to 0
				CreateBlankControls ();
				AlarmInputName alarmInputNameTmp = (AlarmInputName)comboBoxAlarmInNum.SelectedItem;
				// Only the index moves here; no state is saved or loaded.
				_currentSelectedAlarmInput = alarmInputNameTmp.Index;
			}
		}
	}
}
