/*
 * Builds one row per field of DeviceState.SystemDateTime in its constructor; LoadData copies the
 * state into the controls and SaveData copies them back. The current-time picker works
 * differently: LoadData adds the seconds the system page has counted while its counter runs, and a
 * ValueChanged hook flags a user edit so that SaveData writes CurrentTime only when the user
 * changed it. The daylight-saving start and end times are held in state as separate hour and
 * minute values and edited through time-only pickers set on today's date. SetPicker keeps each
 * date inside its picker's range before it is set.
 */
using System;
using System.Windows.Forms;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    /// <summary>
    /// The date/time dialog opened from the system page (DeviceState.SystemDateTime): the recorder's
    /// clock, formats, time zone, NTP and daylight saving. The clock shows the time read from the
    /// recorder plus the seconds the system page has counted since; a clock the user sets is
    /// stored as the new CurrentTime and stops that page's counter (IsTimerUpdateRequired).
    /// </summary>
    public class Mv3PlusDeviceConfigurationSystemDateTime : Mv3PlusSettingsDialog
    {
        /// <summary>
        /// May be null; then no counted seconds are added on load and no counter is stopped on
        /// save.
        /// </summary>
        private readonly Mv3PlusDeviceConfigurationSystemUi _systemUi;
        private readonly DateTimePicker _dateTimePickerCurrent;
        private readonly ComboBox _comboBoxDateFormat;
        private readonly ComboBox _comboBoxTimeFormat;
        private readonly ComboBox _comboBoxTimeZone;
        private readonly ComboBox _comboBoxTimeSync;
        private readonly TextBox _textBoxNtpServer;
        private readonly ComboBox _comboBoxNtpUpdateInterval;
        private readonly CheckBox _checkBoxDaylightSaving;
        private readonly ComboBox _comboBoxStartMonth;
        private readonly ComboBox _comboBoxStartWeekNumber;
        private readonly ComboBox _comboBoxStartWeekDay;
        private readonly DateTimePicker _dateTimePickerStart;
        private readonly ComboBox _comboBoxEndMonth;
        private readonly ComboBox _comboBoxEndWeekNumber;
        private readonly ComboBox _comboBoxEndWeekDay;
        private readonly DateTimePicker _dateTimePickerEnd;
        /// <summary>
        /// Set by the picker's ValueChanged handler; decides whether SaveData overwrites
        /// CurrentTime.
        /// </summary>
        private bool _currentTimeEdited;

        public Mv3PlusDeviceConfigurationSystemDateTime(Mv3PlusStateDevice deviceState, Mv3PlusDeviceConfigurationSystemUi systemUi)
            : base(deviceState, "Date / Time")
        {
            _systemUi = systemUi;
            // Shows date and time to the second in the spin-button picker built by NewPicker.
            _dateTimePickerCurrent = AddControl("Current time", NewPicker("yyyy-MM-dd HH:mm:ss"));
            _comboBoxDateFormat = AddComboBox("Date format", typeof(Mv3PlusHttpEnums.SystemDateFormat));
            _comboBoxTimeFormat = AddComboBox("Time format", typeof(Mv3PlusHttpEnums.SystemTimeFormat));
            _comboBoxTimeZone = AddComboBox("Time zone", typeof(Mv3PlusHttpEnums.SystemTimeZone));
            _comboBoxTimeSync = AddComboBox("Time sync", typeof(Mv3PlusHttpEnums.SystemTimeSync));
            _textBoxNtpServer = AddTextBox(CoordinatorText.GetText(TextId.CommonLabelNtpServer1));
            _comboBoxNtpUpdateInterval = AddComboBox("NTP update interval", typeof(Mv3PlusHttpEnums.NtpUpdateInterval));
            _checkBoxDaylightSaving = AddCheckBox("Daylight saving");
            _comboBoxStartMonth = AddComboBox("DST start month", typeof(Mv3PlusHttpEnums.SystemMonth));
            _comboBoxStartWeekNumber = AddComboBox("DST start week", typeof(Mv3PlusHttpEnums.WeekNumber));
            _comboBoxStartWeekDay = AddComboBox("DST start day", typeof(Mv3PlusHttpEnums.WeekDay));
            _dateTimePickerStart = AddControl("DST start time", NewPicker("HH:mm"));
            _comboBoxEndMonth = AddComboBox("DST end month", typeof(Mv3PlusHttpEnums.SystemMonth));
            _comboBoxEndWeekNumber = AddComboBox("DST end week", typeof(Mv3PlusHttpEnums.WeekNumber));
            _comboBoxEndWeekDay = AddComboBox("DST end day", typeof(Mv3PlusHttpEnums.WeekDay));
            _dateTimePickerEnd = AddControl("DST end time", NewPicker("HH:mm"));
        }

        private static DateTimePicker NewPicker(string format)
        {
            // Custom format with up/down buttons instead of a drop-down calendar; the DST pickers
            // pass HH:mm, so only hour and minute can be edited there.
            return new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = format, ShowUpDown = true, Width = 160 };
        }

        private StateDeviceDateTime DateTimeState
        {
            // Read again on each use, so it follows whatever SystemDateTime object the state holds
            // at that moment.
            get { return DeviceState.SystemDateTime; }
        }

        public override void LoadData()
        {
            // Example: CurrentTime read as 10:00:00 with 75 seconds counted shows 10:01:15; when
            // the counter is not running, the stored time is shown unchanged.
            int seconds = _systemUi != null && _systemUi.IsTimerUpdateRequired ? _systemUi.SecondsFromConfigurationLoad : 0;
            SetPicker(_dateTimePickerCurrent, DateTimeState.CurrentTime.AddSeconds(seconds));
            // Hooked only after the picker is set, so putting the loaded value in does not count
            // as a user edit.
            _dateTimePickerCurrent.ValueChanged += (s, e) => _currentTimeEdited = true;

            ConfigUtilities.SetValue(_comboBoxDateFormat, (int?)DateTimeState.Dateformat);
            ConfigUtilities.SetValue(_comboBoxTimeFormat, (int?)DateTimeState.TimeFormat);
            ConfigUtilities.SetValue(_comboBoxTimeZone, (int?)DateTimeState.TimeZone);
            ConfigUtilities.SetValue(_comboBoxTimeSync, (int?)DateTimeState.TimeSync);
            ConfigUtilities.SetValue(_textBoxNtpServer, DateTimeState.NtpServer);
            ConfigUtilities.SetValue(_comboBoxNtpUpdateInterval, (int?)DateTimeState.NtpUpdateInterval);
            ConfigUtilities.SetValue(_checkBoxDaylightSaving, DateTimeState.DaylightSavingEnable);
            ConfigUtilities.SetValue(_comboBoxStartMonth, (int?)DateTimeState.StartMonth);
            ConfigUtilities.SetValue(_comboBoxStartWeekNumber, (int?)DateTimeState.StartWeekNumber);
            ConfigUtilities.SetValue(_comboBoxStartWeekDay, (int?)DateTimeState.StartWeekDay);
            // Hours and minutes are added to today's date only to drive an HH:mm picker, e.g. 2
            // and 30 show as 02:30; the date part is never saved.
            SetPicker(_dateTimePickerStart, DateTime.Today.AddHours(DateTimeState.StartTimeHrs).AddMinutes(DateTimeState.StartTimeMins));
            ConfigUtilities.SetValue(_comboBoxEndMonth, (int?)DateTimeState.EndMonth);
            ConfigUtilities.SetValue(_comboBoxEndWeekNumber, (int?)DateTimeState.EndWeekNumber);
            ConfigUtilities.SetValue(_comboBoxEndWeekDay, (int?)DateTimeState.EndWeekDay);
            SetPicker(_dateTimePickerEnd, DateTime.Today.AddHours(DateTimeState.EndTimeHrs).AddMinutes(DateTimeState.EndTimeMins));
        }

        public override void SaveData()
        {
            // An untouched clock is left alone, so the picker's time, fixed when the dialog
            // loaded, is not written back as the recorder clock.
            if (_currentTimeEdited)
            {
                DateTimeState.CurrentTime = _dateTimePickerCurrent.Value;
                if (_systemUi != null)
                    _systemUi.IsTimerUpdateRequired = false;
            }
            DateTimeState.Dateformat = (Mv3PlusHttpEnums.SystemDateFormat?)ConfigUtilities.GetValue(_comboBoxDateFormat);
            DateTimeState.TimeFormat = (Mv3PlusHttpEnums.SystemTimeFormat?)ConfigUtilities.GetValue(_comboBoxTimeFormat);
            DateTimeState.TimeZone = (Mv3PlusHttpEnums.SystemTimeZone?)ConfigUtilities.GetValue(_comboBoxTimeZone);
            DateTimeState.TimeSync = (Mv3PlusHttpEnums.SystemTimeSync?)ConfigUtilities.GetValue(_comboBoxTimeSync);
            DateTimeState.NtpServer = ConfigUtilities.GetValue(_textBoxNtpServer);
            DateTimeState.NtpUpdateInterval = (Mv3PlusHttpEnums.NtpUpdateInterval?)ConfigUtilities.GetValue(_comboBoxNtpUpdateInterval);
            DateTimeState.DaylightSavingEnable = ConfigUtilities.GetValue(_checkBoxDaylightSaving);
            DateTimeState.StartMonth = (Mv3PlusHttpEnums.SystemMonth?)ConfigUtilities.GetValue(_comboBoxStartMonth);
            DateTimeState.StartWeekNumber = (Mv3PlusHttpEnums.WeekNumber?)ConfigUtilities.GetValue(_comboBoxStartWeekNumber);
            DateTimeState.StartWeekDay = (Mv3PlusHttpEnums.WeekDay?)ConfigUtilities.GetValue(_comboBoxStartWeekDay);
            // Only hour and minute are kept; the date part of the picker is dropped.
            DateTimeState.StartTimeHrs = _dateTimePickerStart.Value.Hour;
            DateTimeState.StartTimeMins = _dateTimePickerStart.Value.Minute;
            DateTimeState.EndMonth = (Mv3PlusHttpEnums.SystemMonth?)ConfigUtilities.GetValue(_comboBoxEndMonth);
            DateTimeState.EndWeekNumber = (Mv3PlusHttpEnums.WeekNumber?)ConfigUtilities.GetValue(_comboBoxEndWeekNumber);
            DateTimeState.EndWeekDay = (Mv3PlusHttpEnums.WeekDay?)ConfigUtilities.GetValue(_comboBoxEndWeekDay);
            DateTimeState.EndTimeHrs = _dateTimePickerEnd.Value.Hour;
            DateTimeState.EndTimeMins = _dateTimePickerEnd.Value.Minute;
        }

        /// <summary>
        /// A time outside the picker's range (e.g. an unread DateTime.MinValue) shows the picker's minimum.
        /// </summary>
        private static void SetPicker(DateTimePicker picker, DateTime value)
        {
            // Clamping against the picker's own MinDate and MaxDate matters because a
            // DateTimePicker rejects a value outside that range with an exception.
            if (value < picker.MinDate)
                value = picker.MinDate;
            if (value > picker.MaxDate)
                value = picker.MaxDate;
            ConfigUtilities.SetValue(picker, value);
        }
    }
}
