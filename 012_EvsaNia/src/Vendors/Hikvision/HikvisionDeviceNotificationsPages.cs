// Written from the notification pages' uses (Garnofen20DeviceNotifications,
// Garnofen50DeviceNotifications): their base pages. Plain WinForms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// The device's notifications page: per event type (disk full, disk failure, network error ...)
    /// whether the device sounds its buzzer, notifies the client, sends an e-mail and which alarm
    /// outputs it triggers. The state is changed only by Save, after the page was shown.
    /// </summary>
    public class HikvisionDeviceNotifications : UserControl
    {
        /// <summary>The reactions to one event type, as the device state holds them.</summary>
        public class Notification
        {
            public bool? NotificationTypeBuzzerOnAlarm;
            public bool? NotificationTypeUploadToClientOnAlarm;
            public bool? NotificationTypeSendEmailOnAlarm;
            public bool? NotificationTypeTriggerAlarmOutOnAlarm;
            /// <summary>Per alarm output; the IP alarm outputs of the newer recorders from index 32.</summary>
            public List<bool?> OutputAlarms = new List<bool?>();
        }

        /// <summary>
        /// The state object handed in by the configuration control; Save and a change of event type
        /// write straight into its Notifications entries.
        /// </summary>
        protected HikvisionStateDevice _deviceState;
        protected ConfigMode _mode;
        /// <summary>
        /// Set only at the end of OnLoad, after the first event type was loaded into the controls,
        /// so a page never shown, disabled or without event types keeps Save from writing anything.
        /// </summary>
        protected bool _isStateLoaded;
        /// <summary>
        /// The code of the event type the controls show now, used as the index into Notifications
        /// both when the user switches type and on Save.
        /// </summary>
        private int _currentNotificationType;

        /// <summary>
        /// DropDownList lets the user pick only a listed type; the selected value is later cast to
        /// int.
        /// </summary>
        protected ComboBox comboBoxNotificationType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
        protected CheckBox checkBoxBuzzerNotification = new CheckBox { AutoSize = true, Text = "Buzzer" };
        protected CheckBox checkBoxUploadToClientNotification = new CheckBox { AutoSize = true, Text = "Notify client" };
        protected CheckBox checkBoxSendEmailNotification = new CheckBox { AutoSize = true, Text = "Send e-mail" };
        protected CheckBox checkBoxTriggerAlarmOutNotification = new CheckBox { AutoSize = true, Text = "Trigger alarm output" };
        /// <summary>
        /// In this base page row i stands for OutputAlarms[i]; subclasses may map rows differently.
        /// </summary>
        protected CheckedListBox checkedListBoxTriggerDigitalOutput = new CheckedListBox { CheckOnClick = true, Width = 220, Height = 120 };

        public HikvisionDeviceNotifications(HikvisionStateDevice deviceState)
            : this(deviceState, ConfigMode.Single)
        {
        }

        /// <summary>
        /// Only builds and wires the controls; nothing is read from the state until OnLoad.
        /// </summary>
        public HikvisionDeviceNotifications(HikvisionStateDevice deviceState, ConfigMode mode)
        {
            _deviceState = deviceState;
            _mode = mode;
            Tag = CoordinatorText.GetText(TextId.CommonTabNameNotifications);
            var panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, Dock = DockStyle.Fill, Padding = new Padding(8) };
            panel.Controls.AddRange(new Control[] { comboBoxNotificationType, checkBoxBuzzerNotification, checkBoxUploadToClientNotification,
                checkBoxSendEmailNotification, checkBoxTriggerAlarmOutNotification, checkedListBoxTriggerDigitalOutput });
            Controls.Add(panel);
            Size = new Size(500, 400);
            // SelectionChangeCommitted is raised by user picks, not by the SelectedIndex set in
            // OnLoad, so that first selection does not save into a type not loaded yet.
            comboBoxNotificationType.SelectionChangeCommitted += ComboBoxNotificationType_SelectionChangeCommitted;
            // The output list is usable only while the alarm output reaction is checked; its
            // checks remain and are still saved when it is disabled.
            checkBoxTriggerAlarmOutNotification.CheckedChanged += (s, e) => checkedListBoxTriggerDigitalOutput.Enabled = checkBoxTriggerAlarmOutNotification.Checked;
            // Routed to a virtual no-op so a derived page can veto single checks.
            checkedListBoxTriggerDigitalOutput.ItemCheck += checkedListBoxTriggerDigitalOutput_ItemCheck;
        }

        /// <summary>The event types offered (value: the type's code, the index into Notifications).</summary>
        protected virtual void PopulateNotificationTypes()
        {
            // The keys are the type codes and are used directly as indexes into
            // Notifications.Notifications.
            var notificationTypes = new Dictionary<int, string>
            {
                { 0, CoordinatorText.GetText(TextId.Diagnostics_StatusDiskFull) },
                { 1, CoordinatorText.GetText(TextId.HikvisionDeviceNotificationsDiskFailureType) },
                { 2, CoordinatorText.GetText(TextId.HikvisionDeviceNotificationsNetworkErrorType) },
                { 3, CoordinatorText.GetText(TextId.HikvisionDeviceNotificationsIPConflictType) },
                { 4, CoordinatorText.GetText(TextId.HikvisionDeviceNotificationsIllegalAccessType) }
            };
            // The keys come back through SelectedValue, which OnLoad and the selection handler
            // cast to int.
            ConfigUtilities.BindComboBoxWithValues(comboBoxNotificationType, notificationTypes);
        }

        /// <summary>One row per alarm output of the device.</summary>
        protected virtual void PopulateAlarmOutputs()
        {
            // Cleared first so a second call does not duplicate rows.
            checkedListBoxTriggerDigitalOutput.Items.Clear();
            // One row per digital output, in the device's order, labelled with its AlarmType.
            foreach (DigitalOutput output in _deviceState.DeviceDriver.Device.DigitalOutputs)
            {
                checkedListBoxTriggerDigitalOutput.Items.Add(output.AlarmType);
            }
        }

        protected virtual void LoadStateNotifications(int notificationType)
        {
            var stateNotification = _deviceState.Notifications.Notifications[notificationType];
            ConfigUtilities.SetValue(checkBoxBuzzerNotification, stateNotification.NotificationTypeBuzzerOnAlarm);
            ConfigUtilities.SetValue(checkBoxUploadToClientNotification, stateNotification.NotificationTypeUploadToClientOnAlarm);
            ConfigUtilities.SetValue(checkBoxSendEmailNotification, stateNotification.NotificationTypeSendEmailOnAlarm);
            ConfigUtilities.SetValue(checkBoxTriggerAlarmOutNotification, stateNotification.NotificationTypeTriggerAlarmOutOnAlarm);
            for (int i = 0; i < checkedListBoxTriggerDigitalOutput.Items.Count; i++)
            {
                // Rows past the end of OutputAlarms, or with a null entry, show unchecked; with 2
                // stored entries and 4 rows, rows 2 and 3 are unchecked.
                checkedListBoxTriggerDigitalOutput.SetItemChecked(i, i < stateNotification.OutputAlarms.Count && stateNotification.OutputAlarms[i].GetValueOrDefault());
            }
            // Set here as well because CheckedChanged fires only when the value actually changes.
            checkedListBoxTriggerDigitalOutput.Enabled = checkBoxTriggerAlarmOutNotification.Checked;
        }

        protected virtual void SaveStateNotification(Notification notificationState)
        {
            notificationState.NotificationTypeBuzzerOnAlarm = ConfigUtilities.GetValue(checkBoxBuzzerNotification);
            notificationState.NotificationTypeUploadToClientOnAlarm = ConfigUtilities.GetValue(checkBoxUploadToClientNotification);
            notificationState.NotificationTypeTriggerAlarmOutOnAlarm = ConfigUtilities.GetValue(checkBoxTriggerAlarmOutNotification);
            notificationState.NotificationTypeSendEmailOnAlarm = ConfigUtilities.GetValue(checkBoxSendEmailNotification);
            // Bounded by both counts, so OutputAlarms never grows: with 4 rows and 2 stored
            // entries only entries 0 and 1 are written, and entries beyond the row count keep
            // their values.
            for (int i = 0; i < checkedListBoxTriggerDigitalOutput.Items.Count && i < notificationState.OutputAlarms.Count; i++)
            {
                // A null entry becomes true or false once saved.
                notificationState.OutputAlarms[i] = checkedListBoxTriggerDigitalOutput.GetItemChecked(i);
            }
        }

        /// <summary>Lets a page refuse a change of an output's check (e.NewValue = e.CurrentValue).</summary>
        protected virtual void checkedListBoxTriggerDigitalOutput_ItemCheck(object sender, ItemCheckEventArgs e)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips state access in the designer, where no device state exists.
            if (DesignMode)
            {
                return;
            }
            // Without notification settings in the state (the device gave none) the page stays
            // disabled and saves nothing.
            if (_deviceState.Notifications.Notifications.Count == 0)
            {
                // Disabled before _isStateLoaded is set, so Save leaves the state untouched.
                Enabled = false;
                return;
            }
            // Both lists are filled before loading, because LoadStateNotifications sets checks by
            // row index.
            PopulateNotificationTypes();
            PopulateAlarmOutputs();
            if (comboBoxNotificationType.Items.Count == 0)
            {
                // No event types means nothing is loaded and Save writes nothing.
                return;
            }
            // The first listed type is shown initially; this assignment does not fire the commit
            // handler.
            comboBoxNotificationType.SelectedIndex = 0;
            _currentNotificationType = (int)comboBoxNotificationType.SelectedValue;
            LoadStateNotifications(_currentNotificationType);
            _isStateLoaded = true;
        }

        private void ComboBoxNotificationType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The controls hold one type at a time, so the outgoing type is saved before the new
            // one is loaded; without this the edits to it would be lost.
            SaveStateNotification(_deviceState.Notifications.Notifications[_currentNotificationType]);
            _currentNotificationType = (int)comboBoxNotificationType.SelectedValue;
            LoadStateNotifications(_currentNotificationType);
        }

        public bool IsValidData()
        {
            // Every input is accepted; the page never blocks the configuration control's check.
            return true;
        }

        /// <summary>Writes the shown event type's settings into the state (nothing before the page was shown).</summary>
        public bool Save()
        {
            // Only the type on screen is saved here; types the user left earlier were saved by the
            // selection handler.
            if (_isStateLoaded)
            {
                SaveStateNotification(_deviceState.Notifications.Notifications[_currentNotificationType]);
            }
            return true;
        }
    }

    /// <summary>
    /// The notifications page of the newer recorders: the first maxAnalogAlmout output rows are the
    /// device's own outputs, the rows after them its IP alarm outputs, held from index 32 on.
    /// </summary>
    public class HikvisionNetraDeviceNotifications : HikvisionDeviceNotifications
    {
        /// <summary>Count of the device's own alarm outputs at the head of the output list.</summary>
        protected int maxAnalogAlmout = 4;

        /// <summary>
        /// OutputAlarms index of the first IP alarm output.
        /// </summary>
        private const int IpOutputOffset = 32;

        public HikvisionNetraDeviceNotifications(HikvisionStateDevice deviceState) : base(deviceState) { }

        public HikvisionNetraDeviceNotifications(HikvisionStateDevice deviceState, ConfigMode mode) : base(deviceState, mode) { }

        /// <summary>A row per own output (maxAnalogAlmout rows), then one per IP alarm output (number 32 on).</summary>
        protected override void PopulateAlarmOutputs()
        {
            checkedListBoxTriggerDigitalOutput.Items.Clear();
            // The own output rows are fixed in number and labelled A->1, A->2 and so on, rather
            // than read from the device.
            for (int i = 0; i < maxAnalogAlmout; i++)
            {
                checkedListBoxTriggerDigitalOutput.Items.Add("A->" + (i + 1));
            }
            foreach (DigitalOutput output in _deviceState.DeviceDriver.Device.DigitalOutputs)
            {
                // Outputs numbered below 32 get no row of their own; the fixed rows above already
                // stand for them.
                if (output.Number >= IpOutputOffset)
                {
                    checkedListBoxTriggerDigitalOutput.Items.Add(output.AlarmType);
                }
            }
        }

        protected override void LoadStateNotifications(int notificationType)
        {
            var stateNotification = _deviceState.Notifications.Notifications[notificationType];
            ConfigUtilities.SetValue(checkBoxBuzzerNotification, stateNotification.NotificationTypeBuzzerOnAlarm);
            ConfigUtilities.SetValue(checkBoxUploadToClientNotification, stateNotification.NotificationTypeUploadToClientOnAlarm);
            ConfigUtilities.SetValue(checkBoxSendEmailNotification, stateNotification.NotificationTypeSendEmailOnAlarm);
            ConfigUtilities.SetValue(checkBoxTriggerAlarmOutNotification, stateNotification.NotificationTypeTriggerAlarmOutOnAlarm);
            for (int i = 0; i < checkedListBoxTriggerDigitalOutput.Items.Count; i++)
            {
                // Row positions differ from OutputAlarms positions here, so each row is translated
                // first.
                int index = OutputIndex(i);
                // An index past the stored list, or a null entry, shows the row unchecked.
                checkedListBoxTriggerDigitalOutput.SetItemChecked(i, index < stateNotification.OutputAlarms.Count && stateNotification.OutputAlarms[index].GetValueOrDefault());
            }
            checkedListBoxTriggerDigitalOutput.Enabled = checkBoxTriggerAlarmOutNotification.Checked;
        }

        protected override void SaveStateNotification(Notification notificationState)
        {
            notificationState.NotificationTypeBuzzerOnAlarm = ConfigUtilities.GetValue(checkBoxBuzzerNotification);
            notificationState.NotificationTypeUploadToClientOnAlarm = ConfigUtilities.GetValue(checkBoxUploadToClientNotification);
            notificationState.NotificationTypeTriggerAlarmOutOnAlarm = ConfigUtilities.GetValue(checkBoxTriggerAlarmOutNotification);
            notificationState.NotificationTypeSendEmailOnAlarm = ConfigUtilities.GetValue(checkBoxSendEmailNotification);
            for (int i = 0; i < checkedListBoxTriggerDigitalOutput.Items.Count; i++)
            {
                int index = OutputIndex(i);
                // Rows whose index lies past the stored list are skipped, so the list never grows.
                if (index < notificationState.OutputAlarms.Count)
                {
                    notificationState.OutputAlarms[index] = checkedListBoxTriggerDigitalOutput.GetItemChecked(i);
                }
            }
        }

        /// <summary>The OutputAlarms index of an output row: row 4 (with 4 own outputs) is index 32.</summary>
        private int OutputIndex(int row)
        {
            // With maxAnalogAlmout 4, rows 0 to 3 map to indexes 0 to 3, row 4 to 32 and row 6 to
            // 4 - 4 ... that is 6 - 4 + 32 = 34.
            return row < maxAnalogAlmout ? row : row - maxAnalogAlmout + IpOutputOffset;
        }
    }
}
