/*
 * Builds one labelled row per event field in its constructor, each tied to a getter and setter on
 * the event object, then shows one entry of DeviceState.EventsList at a time. LoadData refills the
 * event chooser and selects the first entry. Each later selection change first writes the controls
 * into the event being left and then loads the newly chosen one, so edits move with _currentEvent.
 * SaveData only has to write the event on screen, because every other event was written when it
 * was left. The recording-camera list sits outside the bound rows because its length follows the
 * event's own camera list.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    /// <summary>
    /// The events tab of the Mv3Plus configuration screen: one recorder event at a time
    /// (DeviceState.EventsList, chosen by name) with its triggers (input, speed, impact,
    /// acceleration) and its actions (buzzer, alarm outputs, camera call-up, protected and event
    /// recording). Choosing another event keeps the edits of the one left.
    /// </summary>
    public class Mv3PlusDeviceConfigurationEventUi : Mv3PlusStatePage<StateDeviceEvent>
    {
        /// <summary>
        /// Upper bound for the durations, input number and speed and acceleration values; the
        /// camera-map rows use int.MaxValue instead.
        /// </summary>
        private const int MaxValue = 99999;
        private readonly Mv3PlusStateDevice _deviceState;
        private readonly ComboBox _comboBoxEvent = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        private readonly CheckedListBox _checkedListBoxRecordCameras = new CheckedListBox { Height = 80, CheckOnClick = true };
        /// <summary>
        /// The event whose values are on screen and which the next save writes to; null while none
        /// is loaded.
        /// </summary>
        private StateDeviceEvent _currentEvent;

        public Mv3PlusDeviceConfigurationEventUi(Mv3PlusStateDevice deviceState)
        {
            _deviceState = deviceState;
            // The event chooser is the first row, above the rows of the chosen event.
            CameraIpAddUi.AddRow(Table, "Event", _comboBoxEvent);

            // Each Bind call adds one labelled row with a getter/setter pair on StateDeviceEvent;
            // enum rows go through int?, so a null field is passed on as null rather than as a
            // default member.
            BindBool("Enabled", e => e.EventEnabled, (e, v) => e.EventEnabled = v);
            BindBool("Activated", e => e.EventActivated, (e, v) => e.EventActivated = v);
            BindBool("Disabled at startup", e => e.StartupDisable, (e, v) => e.StartupDisable = v);
            BindNumber("Trigger mask duration (s)", MaxValue, e => e.TriggerMaskDuration, (e, v) => e.TriggerMaskDuration = v);
            BindNumber("Trigger delay duration (s)", MaxValue, e => e.TriggerDelayDuration, (e, v) => e.TriggerDelayDuration = v);
            BindEnum("Priority", typeof(Mv3PlusHttpEnums.EventPriority), e => (int?)e.EventPriority, (e, v) => e.EventPriority = (Mv3PlusHttpEnums.EventPriority?)v);

            AddHeading("Triggers");
            BindBool("Alarm input", e => e.InputEnabled, (e, v) => e.InputEnabled = v);
            BindNumber("Input number", MaxValue, e => e.TriggerInput, (e, v) => e.TriggerInput = v);
            BindBool("Speed", e => e.SpeedEnabled, (e, v) => e.SpeedEnabled = v);
            BindNumber("Speed value", MaxValue, e => e.SpeedValue, (e, v) => e.SpeedValue = v);
            BindBool("Impact", e => e.ImpactEnabled, (e, v) => e.ImpactEnabled = v);
            BindBool("Acceleration", e => e.AccelrationEnabled, (e, v) => e.AccelrationEnabled = v);
            BindNumber("Acceleration value", MaxValue, e => e.AccelerationValue, (e, v) => e.AccelerationValue = v);
            BindBool("X axis", e => e.AccelerationX, (e, v) => e.AccelerationX = v);
            BindBool("Y axis", e => e.AccelerationY, (e, v) => e.AccelerationY = v);
            BindBool("Z axis", e => e.AccelerationZ, (e, v) => e.AccelerationZ = v);

            AddHeading("Actions");
            BindBool("Buzzer", e => e.ActivateBuzzerEnabled, (e, v) => e.ActivateBuzzerEnabled = v);
            BindEnum("Buzzer mode", typeof(Mv3PlusHttpEnums.OutputActionsMode), e => (int?)e.ActivateBuzzerMode, (e, v) => e.ActivateBuzzerMode = (Mv3PlusHttpEnums.OutputActionsMode?)v);
            BindNumber("Buzzer duration (s)", MaxValue, e => e.ActivateBuzzerDuration, (e, v) => e.ActivateBuzzerDuration = v);
            BindBool("Alarm outputs", e => e.ActivateOutputEnabled, (e, v) => e.ActivateOutputEnabled = v);
            BindBool("Alarm output 1", e => e.ActivateAlarmOut1, (e, v) => e.ActivateAlarmOut1 = v);
            BindBool("Alarm output 2", e => e.ActivateAlarmOut2, (e, v) => e.ActivateAlarmOut2 = v);
            BindEnum("Output mode", typeof(Mv3PlusHttpEnums.OutputActionsMode), e => (int?)e.ActivateOutputMode, (e, v) => e.ActivateOutputMode = (Mv3PlusHttpEnums.OutputActionsMode?)v);
            BindNumber("Output duration (s)", MaxValue, e => e.ActivateOutputDuration, (e, v) => e.ActivateOutputDuration = v);
            BindBool("Camera call-up", e => e.CameraCallupEnabled, (e, v) => e.CameraCallupEnabled = v);
            BindEnum("Call-up mode", typeof(Mv3PlusHttpEnums.OutputActionsMode), e => (int?)e.CameraCallupMode, (e, v) => e.CameraCallupMode = (Mv3PlusHttpEnums.OutputActionsMode?)v);
            BindNumber("Call-up duration (s)", MaxValue, e => e.CameraCallupDuration, (e, v) => e.CameraCallupDuration = v);
            BindBool("Cycle multiplex display", e => e.MuxDisplayType, (e, v) => e.MuxDisplayType = v);
            BindEnum("Multiplex display", typeof(Mv3PlusHttpEnums.CycleMultiplexDisplay), e => (int?)e.CycleMuxDisplayIndex, (e, v) => e.CycleMuxDisplayIndex = (Mv3PlusHttpEnums.CycleMultiplexDisplay?)v);
            BindNumber("1-up camera map", int.MaxValue, e => e.OneupModeCameraMap, (e, v) => e.OneupModeCameraMap = v);
            BindNumber("4-up camera map", int.MaxValue, e => e.FourupModeCameraMap, (e, v) => e.FourupModeCameraMap = v);
            BindNumber("6-up camera map", int.MaxValue, e => e.SixupModeCameraMap, (e, v) => e.SixupModeCameraMap = v);
            BindNumber("8-up camera map", int.MaxValue, e => e.EightupModeCameraMap, (e, v) => e.EightupModeCameraMap = v);
            BindNumber("9-up camera map", int.MaxValue, e => e.NineupModeCameraMap, (e, v) => e.NineupModeCameraMap = v);
            BindBool("Protect video", e => e.ProtectVideoEnabled, (e, v) => e.ProtectVideoEnabled = v);
            BindNumber("Pre-alarm (s)", MaxValue, e => e.PreAlarmDuration, (e, v) => e.PreAlarmDuration = v);
            BindNumber("Post-alarm (s)", MaxValue, e => e.PostAlarmDuration, (e, v) => e.PostAlarmDuration = v);
            BindBool("Event recording", e => e.ActivateEventRecordEnabled, (e, v) => e.ActivateEventRecordEnabled = v);
            // Recording cameras are added as a plain row, not bound, and are filled by LoadEvent
            // from the event's own list.
            CameraIpAddUi.AddRow(Table, "Recording cameras", _checkedListBoxRecordCameras);
            BindBool("Audio", e => e.AudioEnabled, (e, v) => e.AudioEnabled = v);
            BindBool("Shut down recorder", e => e.ShutdownDvrEnabled, (e, v) => e.ShutdownDvrEnabled = v);

            // Saving must come before loading: in the other order LoadEvent would first put the
            // new event's values on screen and the edits of the event left would be lost.
            _comboBoxEvent.SelectedIndexChanged += (s, e) =>
            {
                SaveCurrentEvent();
                LoadEvent(_comboBoxEvent.SelectedIndex);
            };
        }

        public void LoadData()
        {
            // Clearing _currentEvent first keeps any selection change raised while the list is
            // rebuilt from writing the old controls into an event.
            _currentEvent = null;
            _comboBoxEvent.Items.Clear();
            for (int i = 0; i < _deviceState.EventsList.Count; i++)
            {
                string name = _deviceState.EventsList[i].EventName;
                // An event without a name is listed by its 1-based position, e.g. the third event,
                // unnamed, shows as "3".
                _comboBoxEvent.Items.Add(string.IsNullOrEmpty(name) ? (i + 1).ToString() : name);
            }
            // Setting index 0 raises SelectedIndexChanged, which loads the first event; with an
            // empty list nothing is loaded and _currentEvent stays null.
            if (_comboBoxEvent.Items.Count > 0)
                _comboBoxEvent.SelectedIndex = 0;
        }

        public void SaveData()
        {
            // Writes only the event on screen; the others were written by the selection handler
            // when they were left.
            SaveCurrentEvent();
        }

        /// <summary>
        /// The numeric boxes keep every value within its range, so no entry can be invalid.
        /// </summary>
        public bool IsValid()
        {
            return true;
        }

        private void LoadEvent(int index)
        {
            // An index of -1, as when nothing is selected, or one past the end leaves
            // _currentEvent null and the controls as they were.
            _currentEvent = index >= 0 && index < _deviceState.EventsList.Count ? _deviceState.EventsList[index] : null;
            if (_currentEvent == null)
                return;
            LoadFrom(_currentEvent);
            _checkedListBoxRecordCameras.Items.Clear();
            // A null camera list shows an empty box; each entry becomes one item named by its
            // 1-based camera number and checked from its flag.
            List<bool> cameras = _currentEvent.ActivatedEventRecordingCameras ?? new List<bool>();
            for (int i = 0; i < cameras.Count; i++)
                _checkedListBoxRecordCameras.Items.Add((i + 1).ToString(), cameras[i]);
        }

        private void SaveCurrentEvent()
        {
            if (_currentEvent == null)
                return;
            SaveTo(_currentEvent);
            // With no camera list on the event there is nothing to write the checks into, so only
            // the bound rows are saved.
            if (_currentEvent.ActivatedEventRecordingCameras == null)
                return;
            // Copies only as many flags as both lists hold and never resizes the event's list,
            // e.g. four items against an eight-entry list update cameras 1 to 4 only.
            for (int i = 0; i < _checkedListBoxRecordCameras.Items.Count && i < _currentEvent.ActivatedEventRecordingCameras.Count; i++)
                _currentEvent.ActivatedEventRecordingCameras[i] = _checkedListBoxRecordCameras.GetItemChecked(i);
        }
    }
}
