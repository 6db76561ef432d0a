/*
 * Edits the alarm inputs of this device model in a WinForms control, on top of the base alarm
 * editor. Every constructor runs the base setup first and then replaces the output-alarm duration
 * choices. The input picker and the copy-to list are both filled from the device driver's digital
 * inputs. Changing the picked input can save the old input's settings before loading the new one.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Windows.Forms;
using EvsaNia.Vendors;

namespace EvsaNia.Vendors.Hikvision
{
    public class Garnofen50DeviceAlarms : HikvisionNetraDeviceAlarms
    {
        private System.ComponentModel.IContainer components;

        public Garnofen50DeviceAlarms() { this.PopulateDropdownValues(); }
        public Garnofen50DeviceAlarms(HikvisionStateDevice deviceState) : base(deviceState) { this.PopulateDropdownValues(); }
        public Garnofen50DeviceAlarms(HikvisionStateDevice deviceState, ConfigMode mode) : base(deviceState, mode) { this.PopulateDropdownValues(); }

        /// <summary>
        /// Clears any duration entries already present and installs eight, keyed 0 through 7; the
        /// key is the stored value and the text is only what the user sees.
        /// </summary>
        private void PopulateDropdownValues()
        {
            this._outputAlarmDurationValues.Clear();
            this._outputAlarmDurationValues.Add(0, "5 seconds");
            this._outputAlarmDurationValues.Add(1, "10 seconds");
            this._outputAlarmDurationValues.Add(2, "30 seconds");
            this._outputAlarmDurationValues.Add(3, "1 minute");
            this._outputAlarmDurationValues.Add(4, "2 minutes");
            this._outputAlarmDurationValues.Add(5, "5 minutes");
            this._outputAlarmDurationValues.Add(6, "10 minutes");
            this._outputAlarmDurationValues.Add(7, "Manual");
        }

        /// <summary>
        /// Does nothing without device state; otherwise each digital input gets its own entry in
        /// the picker and another in the copy-to list, in the driver's order.
        /// </summary>
        protected override void PopulateComboBoxChannel()
        {
            if (_deviceState == null) { return; }
            comboBoxAlarmInNum.Items.Clear();
            checkedListBox_AlarmInCopyTo.Items.Clear();
            var dis = this._deviceState.DeviceDriver.Device.DigitalInputs;
            for (var i = 0; i < dis.Count; i++)
            {
                comboBoxAlarmInNum.Items.Add(new AlarmInputName(dis[i].Number, dis[i].AlarmType));
                checkedListBox_AlarmInCopyTo.Items.Add(new AlarmInputName(dis[i].Number, dis[i].AlarmType));
            }
        }

        protected override void comboBoxAlarmInputNumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // In these modes the controls still hold the previously selected input's edits, so
            // they are saved under the old index before the index changes and the new input is
            // loaded.
            if (_mode == ConfigMode.Add || _mode == ConfigMode.BulkFromDevice)
            {
                SaveStateInputAlarm(_deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput]);
                AlarmInputName currentItem = (AlarmInputName)this.comboBoxAlarmInNum.SelectedItem;
                _currentSelectedAlarmInput = currentItem.Index;
                LoadStateInputAlarm(_deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput]);
            }
            else
            {
                // Other modes do not read stored input alarms here: the controls are reset to
                // blank and only the selected index is tracked.
                CreateBlankControls();
                AlarmInputName currentItem = (AlarmInputName)this.comboBoxAlarmInNum.SelectedItem;
                _currentSelectedAlarmInput = currentItem.Index;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
