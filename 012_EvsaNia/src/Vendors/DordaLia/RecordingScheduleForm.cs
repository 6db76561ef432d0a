/*
 * Edits the recording schedule and thirty holiday entries of a Tvr20StateDevice through a dialog
 * with weekend, weekday daytime, weekday nighttime and holiday sections. The constructor fills the
 * lookup dictionaries, binds the combo boxes, sets localized captions, copies the device values
 * into the controls and then enables only the holiday inputs that suit the chosen occurrence. Each
 * section's framerate choices depend on the position selected in its resolution combo and on the
 * device's video standard. The lists are rebuilt when loading and whenever the user changes a
 * resolution. SaveData writes the controls back into the same DeviceState object, and the holiday
 * spinner decides which single holiday is read or written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace EvsaNia.Vendors.DordaLia
{
    public partial class RecordingScheduleForm : Form
    {
        /// <summary>
        /// Backing field of DeviceState. SaveData assigns into the properties reached through this
        /// same reference instead of returning new values to the caller.
        /// </summary>
        private Tvr20StateDevice _deviceState;
        /// <summary>
        /// The load methods, SelectedHoliday and the framerate lookup read this property without a
        /// null check. The save methods return early when it or its RecordingSchedule is null.
        /// </summary>
        public Tvr20StateDevice DeviceState
        {
            get { return _deviceState; }
            set { _deviceState = value; }
        }

        /// <summary>
        /// Maps the holiday spinner value onto the matching HolidayN property; for example, a value
        /// of 7 returns DeviceState.Holiday7. It is evaluated anew on every access. The designer
        /// limits the spinner to 1..30, so the fallback below is reached only if that range is
        /// widened. Anything written to the new StateDeviceHoliday it returns is held nowhere in
        /// DeviceState.
        /// </summary>
        private StateDeviceHoliday SelectedHoliday
        {
            get
            {
                if (numericUpDownHoliday.Value == 1)
                    return DeviceState.Holiday1;

                if (numericUpDownHoliday.Value == 2)
                    return DeviceState.Holiday2;

                if (numericUpDownHoliday.Value == 3)
                    return DeviceState.Holiday3;

                if (numericUpDownHoliday.Value == 4)
                    return DeviceState.Holiday4;

                if (numericUpDownHoliday.Value == 5)
                    return DeviceState.Holiday5;

                if (numericUpDownHoliday.Value == 6)
                    return DeviceState.Holiday6;

                if (numericUpDownHoliday.Value == 7)
                    return DeviceState.Holiday7;

                if (numericUpDownHoliday.Value == 8)
                    return DeviceState.Holiday8;

                if (numericUpDownHoliday.Value == 9)
                    return DeviceState.Holiday9;

                if (numericUpDownHoliday.Value == 10)
                    return DeviceState.Holiday10;

                if (numericUpDownHoliday.Value == 11)
                    return DeviceState.Holiday11;

                if (numericUpDownHoliday.Value == 12)
                    return DeviceState.Holiday12;

                if (numericUpDownHoliday.Value == 13)
                    return DeviceState.Holiday13;

                if (numericUpDownHoliday.Value == 14)
                    return DeviceState.Holiday14;

                if (numericUpDownHoliday.Value == 15)
                    return DeviceState.Holiday15;

                if (numericUpDownHoliday.Value == 16)
                    return DeviceState.Holiday16;

                if (numericUpDownHoliday.Value == 17)
                    return DeviceState.Holiday17;

                if (numericUpDownHoliday.Value == 18)
                    return DeviceState.Holiday18;

                if (numericUpDownHoliday.Value == 19)
                    return DeviceState.Holiday19;

                if (numericUpDownHoliday.Value == 20)
                    return DeviceState.Holiday20;

                if (numericUpDownHoliday.Value == 21)
                    return DeviceState.Holiday21;

                if (numericUpDownHoliday.Value == 22)
                    return DeviceState.Holiday22;

                if (numericUpDownHoliday.Value == 23)
                    return DeviceState.Holiday23;

                if (numericUpDownHoliday.Value == 24)
                    return DeviceState.Holiday24;

                if (numericUpDownHoliday.Value == 25)
                    return DeviceState.Holiday25;

                if (numericUpDownHoliday.Value == 26)
                    return DeviceState.Holiday26;

                if (numericUpDownHoliday.Value == 27)
                    return DeviceState.Holiday27;

                if (numericUpDownHoliday.Value == 28)
                    return DeviceState.Holiday28;

                if (numericUpDownHoliday.Value == 29)
                    return DeviceState.Holiday29;

                if (numericUpDownHoliday.Value == 30)
                    return DeviceState.Holiday30;

                return new StateDeviceHoliday();
            }
        }


        /// <summary>
        /// Maps display text to record-mode values for the four record-mode combos. The keys are
        /// what the user sees, and the values are what the schedule stores. GetRecordModeFromEnum
        /// and GetRecordModeFromSelected search it linearly.
        /// </summary>
        private Dictionary<string, Tvr20Enums.RecordMode> _recordMode = new Dictionary<string, Tvr20Enums.RecordMode>();
        /// <summary>
        /// The order in which entries are added becomes the combo position passed to
        /// GetFrameratesAccordingToResolution: 0 is 4CIF, 1 is 2CIF and 2 is CIF.
        /// </summary>
        private Dictionary<string, Tvr20Enums.Resolution> _resolution = new Dictionary<string, Tvr20Enums.Resolution>();
        /// <summary>
        /// Bound to comboBoxHolidayOccurrence with ValueMember "Value", so that combo's
        /// SelectedValue is the enum member itself.
        /// </summary>
        private Dictionary<string, Tvr20Enums.HolidayOccurrence> _holidayOccurence = new Dictionary<string, Tvr20Enums.HolidayOccurrence>();
        /// <summary>
        /// The holiday date string stores this combo's position, not these enum values.
        /// </summary>
        private Dictionary<string, Tvr20Enums.DayOfMonth> _dayOfMonth = new Dictionary<string, Tvr20Enums.DayOfMonth>();

        /// <summary>
        /// The order matters. DeviceState is assigned before the steps that read it.
        /// InitializeComboboxes must precede LoadData because the Get*FromEnum lookups search the
        /// dictionaries it fills. SetStateOnHolidayControls must follow LoadData because it reads
        /// the occurrence that LoadHolidayData selected.
        /// </summary>
        public RecordingScheduleForm(Tvr20StateDevice deviceState)
        {
            // Creates the controls and attaches the resolution, occurrence and holiday-spinner
            // handlers.
            InitializeComponent();

            DeviceState = deviceState;

            InitializeComboboxes();
            LocalizeControls();
            LoadData();
            SetStateOnHolidayControls();
        }

        /// <summary>
        /// Replaces the designer's English captions with texts looked up by id; the same ids serve
        /// the matching label in each of the four sections. Combo entries keep their fixed English
        /// keys and enum names, because only captions are set here.
        /// </summary>
        private void LocalizeControls()
        {
            Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleCaptionRecordingSchedule);
            buttonOk.Text = CoordinatorText.GetText(TextId.CommonButtonOk);
            buttonCancel.Text = CoordinatorText.GetText(TextId.CommonButtonCancel);

            groupBoxWeekend.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleGroupboxWeekend);
            groupBoxWeekday.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleGroupboxWeekday);
            groupBoxDaytime.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleGroupboxWeekdayDaytime);
            groupBoxNighttime.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleGroupboxWeekdayNighttime);
            groupBoxHolidaySettings.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleGroupboxHolidaySettings);

            labelWeekendStart.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelStart);
            labelWeekendEnd.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelEnd);
            labelWeekendRecordMode.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelRecordMode);
            labelWeekendResolution.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelResolution);
            labelWeekendFramerateOnEvent.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelFramerateOnEvent);
            labelWeekendFramerateOnAlarm.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelFramerateOnAlarm);
            checkBoxWeekendRecordAudio.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleCheckboxAudio);

            labelDaytimeStart.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelStart);
            labelDaytimeEnd.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelEnd);
            labelWeekdayDayRecordMode.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelRecordMode);
            labelWeekdayDayResolution.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelResolution);
            labelWeekdayDaytimeFramerateOnEvent.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelFramerateOnEvent);
            labelWeekdayDaytimeFramerateOnAlarm.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelFramerateOnAlarm);
            checkBoxWeekdayDayRecordAudio.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleCheckboxAudio);

            labelWeekdayNightRecordMode.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelRecordMode);
            labelWeekdayNightResolution.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelResolution);
            labelWeekdayNighttimeFramerateOnEvent.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelFramerateOnEvent);
            labelWeekdayNighttimeFramerateOnAlarm.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelFramerateOnAlarm);
            checkBoxWeekdayNightRecordAudio.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleCheckboxAudio);

            labelHolidayRecordMode.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelRecordMode);
            labelHolidayResolution.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelResolution);
            labelHolidayFramerateOnEvent.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelFramerateOnEvent);
            labelHolidayFramerateOnAlarm.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelFramerateOnAlarm);
            checkBoxHolidayRecordAudio.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleCheckboxAudio);

            groupBoxHoliday.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleGroupboxHoliday);
            labelHoliday.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelHoliday);
            labelHolidayOccurrence.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelHolidayOccurrence);
            labelHolidayDate.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelHolidayDate);
            labelHolidayMonth.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelHolidayMonth);
            labelHolidayDay.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelHolidayDay);
            labelHolidayDayOfMonth.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelHolidayDayOfMonth);
            labelHolidayDayOfWeek.Text = CoordinatorText.GetText(TextId.DordaliaTvr20ScheduleLabelHolidayDayOfWeek);
        }

        /// <summary>
        /// Fills the fixed sections from DeviceState.RecordingSchedule, then fills the holiday
        /// shown in the spinner. The resolution handlers do not fire here, because
        /// SelectionChangeCommitted is raised by user actions and not by assigning SelectedItem in
        /// code.
        /// </summary>
        private void LoadData()
        {
            LoadWeekendData();
            LoadWeekdayDaytimeData();
            LoadWeekdayNighttimeData();
            LoadHolidaySettingsData();
            LoadHolidayData();
        }

        /// <summary>
        /// Shows the date inputs of the holiday chosen in the spinner. The stored strings use ':'
        /// between parts: Once is year:month:day with a zero-based month, Anually is
        /// monthIndex:day, and OnDay is monthIndex:dayOfMonthIndex:dayOfWeekIndex. These are the
        /// formats SaveHolidayData writes. Inputs that the current occurrence does not use keep
        /// whatever they last showed.
        /// </summary>
        private void LoadHolidayData()
        {
            if (SelectedHoliday == null)
                return;

            // A null occurrence clears the combo selection, and SetStateOnHolidayControls then
            // treats it like Never.
            if (SelectedHoliday.Occurrence == null)
            {
                comboBoxHolidayOccurrence.SelectedIndex = -1;
            }
            else
            {
                // Because ValueMember is "Value", assigning the enum member selects the entry
                // bound to it.
                comboBoxHolidayOccurrence.SelectedValue = SelectedHoliday.Occurrence;
            }

            var separator = new[] { ':' };
            // A null Occurrence matches no case, so no date input is touched.
            switch (SelectedHoliday.Occurrence)
            {
                // Never has no date to show, so the date inputs are left as they are.
                case Tvr20Enums.HolidayOccurrence.Never:
                    return;
                case Tvr20Enums.HolidayOccurrence.Once:
                    // The limit of three parts keeps any extra ':' inside the day part, where
                    // TryParse then fails and loading stops.
                    var dateArray = SelectedHoliday.OnceDate.Split(separator, 3);

                    int year;
                    int month;
                    int day;
                    // Any part that fails to parse leaves the date picker unchanged.
                    if (!Int32.TryParse(dateArray[0], out year))
                        return;

                    if (!Int32.TryParse(dateArray[1], out month))
                        return;

                    if (!Int32.TryParse(dateArray[2], out day))
                        return;


                    // The stored month is zero-based, so a stored 0 becomes month 1 and a stored
                    // 11 becomes month 12. A stored month above 11, or a day outside that month,
                    // makes the DateTime constructor throw.
                    dateTimePickerHoliday.Value = new DateTime(year, month + 1, day);
                    break;
                case Tvr20Enums.HolidayOccurrence.Anually:
                    // Split into at most two parts: the month position in comboBoxHolidayMonth and
                    // the day of the month.
                    var anuallyArray = SelectedHoliday.AnuallyDate.Split(separator, 2);

                    int m;
                    int d;
                    

                    var monthOk = Int32.TryParse(anuallyArray[0], out m);
                    // The month is applied even if the day part then fails to parse. An index
                    // outside the month list makes the SelectedIndex setter throw.
                    if (monthOk)
                        comboBoxHolidayMonth.SelectedIndex = m;

                    if (!Int32.TryParse(anuallyArray[1], out d))
                        return;

                    // The day spinner's designer range is 1 to 31.
                    ConfigUtilities.SetValue(numericUpDownHolidayDay, d);

                    break;
                case Tvr20Enums.HolidayOccurrence.OnDay:
                    // Each of the three parts is applied on its own, so one part that fails to
                    // parse does not stop the others. All three are combo positions, not enum
                    // values.
                    var onDayArray = SelectedHoliday.OnDayDate.Split(separator, 3);

                    int mTemp;
                    int dom;
                    int dow;
                    
                    if (Int32.TryParse(onDayArray[0], out mTemp))
                        comboBoxHolidayMonth.SelectedIndex = mTemp;

                    if (Int32.TryParse(onDayArray[1], out dom))
                        comboBoxHolidayDayOfMonth.SelectedIndex = dom;

                    if (Int32.TryParse(onDayArray[2], out dow))
                        comboBoxHolidayDayOfWeek.SelectedIndex = dow;

                    break;
            }
        }

        /// <summary>
        /// Selects the stored record mode and resolution, then rebuilds the framerate items for
        /// that resolution before selecting the stored framerates. Selecting a framerate before
        /// InitializeComboboxFramerateHoliday would search an item list that is still empty or was
        /// built for another resolution.
        /// </summary>
        private void LoadHolidaySettingsData()
        {
            comboBoxHolidayRecordMode.SelectedItem = GetRecordModeFromEnum(DeviceState.RecordingSchedule.HolidayRecordMode);
            comboBoxHolidayResolution.SelectedItem = GetResolutionFromEnum(DeviceState.RecordingSchedule.HolidayResolution);

            InitializeComboboxFramerateHoliday();

            // The stored value is a framerate key. For example, under NTSC with resolution
            // position 1, key 2 maps to the pair (2, 10) and the combo shows 10. An unknown key
            // yields the default pair (0, 0), which equals no item.
            comboBoxHolidayFramerateOnEvent.SelectedItem =
                GetFramerateFromMapping(DeviceState.RecordingSchedule.HolidayFramerateOnEvent,
                                        GetFrameratesAccordingToResolution(comboBoxHolidayResolution.SelectedIndex));

            comboBoxHolidayFramerateOnAlarm.SelectedItem =
                GetFramerateFromMapping(DeviceState.RecordingSchedule.HolidayFramerateOnAlarm,
                                        GetFrameratesAccordingToResolution(comboBoxHolidayResolution.SelectedIndex));

            // The audio flag has no dependency on resolution, so it can be set last.
            ConfigUtilities.SetValue(checkBoxHolidayRecordAudio, DeviceState.RecordingSchedule.HolidayRecordAudio);
        }

        /// <summary>
        /// Follows the same steps as LoadHolidaySettingsData for the weekday night section, which
        /// has no time inputs of its own.
        /// </summary>
        private void LoadWeekdayNighttimeData()
        {
            comboBoxWeekdayNighttimeRecordMode.SelectedItem = GetRecordModeFromEnum(DeviceState.RecordingSchedule.WeekdayNightRecordMode);
            comboBoxWeekdayNighttimeResolution.SelectedItem = GetResolutionFromEnum(DeviceState.RecordingSchedule.WeekdayNightResolution);

            InitializeComboboxFramerateWeekdayNight();

            comboBoxWeekdayNighttimeFramerateOnEvent.SelectedItem =
                GetFramerateFromMapping(DeviceState.RecordingSchedule.WeekdayNightFramerateOnEvent,
                                        GetFrameratesAccordingToResolution(comboBoxWeekdayNighttimeResolution.SelectedIndex));

            comboBoxWeekdayNighttimeFramerateOnAlarm.SelectedItem =
                GetFramerateFromMapping(DeviceState.RecordingSchedule.WeekdayNightFramerateOnAlarm,
                                        GetFrameratesAccordingToResolution(comboBoxWeekdayNighttimeResolution.SelectedIndex));

            ConfigUtilities.SetValue(checkBoxWeekdayNightRecordAudio, DeviceState.RecordingSchedule.WeekdayNightRecordAudio);
        }

        /// <summary>
        /// Loads the daytime start and end into spinners that the designer limits to hours 0..23
        /// and minutes 0..59, then loads the daytime record settings in the same order as the other
        /// sections.
        /// </summary>
        private void LoadWeekdayDaytimeData()
        {
            ConfigUtilities.SetValue(numericUpDownDaytimeStartHour, DeviceState.RecordingSchedule.DaytimeStartHour);
            ConfigUtilities.SetValue(numericUpDownDaytimeStartMinute, DeviceState.RecordingSchedule.DaytimeStartMinute);
            ConfigUtilities.SetValue(numericUpDownDaytimeEndHour, DeviceState.RecordingSchedule.DaytimeEndHour);
            ConfigUtilities.SetValue(numericUpDownDaytimeEndMinute, DeviceState.RecordingSchedule.DaytimeEndMinute);

            comboBoxWeekdayDayRecordMode.SelectedItem = GetRecordModeFromEnum(DeviceState.RecordingSchedule.WeekdayDayRecordMode);
            comboBoxWeekdayDayResolution.SelectedItem = GetResolutionFromEnum(DeviceState.RecordingSchedule.WeekdayDayResolution);
           
            InitializeComboboxFramerateWeekdayDay();

            comboBoxWeekdayDaytimeFramerateOnEvent.SelectedItem = 
                GetFramerateFromMapping(DeviceState.RecordingSchedule.WeekdayDayFramerateOnEvent, 
                                        GetFrameratesAccordingToResolution(comboBoxWeekdayDayResolution.SelectedIndex));

            comboBoxWeekdayDaytimeFramerateOnAlarm.SelectedItem =
                GetFramerateFromMapping(DeviceState.RecordingSchedule.WeekdayDayFramerateOnAlarm, 
                                        GetFrameratesAccordingToResolution(comboBoxWeekdayDayResolution.SelectedIndex));

            ConfigUtilities.SetValue(checkBoxWeekdayDayRecordAudio, DeviceState.RecordingSchedule.WeekdayDayRecordAudio);
        }

        private void LoadWeekendData()
        {
            // Casting the enum to int treats its numeric value as a position in the Enum.GetNames
            // list bound by InitializeComboboxWeekendStartAndEnd.
            comboBoxWeekendStart.SelectedIndex = (int)DeviceState.RecordingSchedule.WeekendStart;
            comboBoxWeekendEnd.SelectedIndex = (int)DeviceState.RecordingSchedule.WeekendEnd;

            ConfigUtilities.SetValue(numericUpDownWeekendStartHour, DeviceState.RecordingSchedule.WeekendStartHour);
            ConfigUtilities.SetValue(numericUpDownWeekendStartMinute, DeviceState.RecordingSchedule.WeekendStartMinute);
            ConfigUtilities.SetValue(numericUpDownWeekendEndHour, DeviceState.RecordingSchedule.WeekendEndHour);
            ConfigUtilities.SetValue(numericUpDownWeekendEndMinute, DeviceState.RecordingSchedule.WeekendEndMinute);
            
            // Record mode and resolution are selected before InitializeComboboxFramerateWeekend,
            // which reads the resolution position to build the framerate items.
            comboBoxWeekendRecordMode.SelectedItem = GetRecordModeFromEnum(DeviceState.RecordingSchedule.WeekendRecordMode);
            comboBoxWeekendResolution.SelectedItem = GetResolutionFromEnum(DeviceState.RecordingSchedule.WeekendResolution);
           
            InitializeComboboxFramerateWeekend();

            comboBoxWeekendFramerateOnEvent.SelectedItem = 
                GetFramerateFromMapping(DeviceState.RecordingSchedule.WeekendFramerateOnEvent, 
                                        GetFrameratesAccordingToResolution(comboBoxWeekendResolution.SelectedIndex));
            
            comboBoxWeekendFramerateOnAlarm.SelectedItem = 
                GetFramerateFromMapping(DeviceState.RecordingSchedule.WeekendFramerateOnAlarm, 
                                        GetFrameratesAccordingToResolution(comboBoxWeekendResolution.SelectedIndex));

            ConfigUtilities.SetValue(checkBoxWeekendRecordAudio, DeviceState.RecordingSchedule.WeekendRecordAudio);
        }

        /// <summary>
        /// Copies every section back into DeviceState, then the holiday currently shown. Nothing in
        /// the form calls this method, and buttonOk only sets DialogResult, so edits reach
        /// DeviceState only when the caller invokes it.
        /// </summary>
        public void SaveData()
        {
            SaveWeekendData();
            SaveWeekdayDaytimeData();
            SaveWeekdayNighttimeData();
            SaveHolidaySettingsData();
            SaveHolidayData();
        }

        private void SaveHolidaySettingsData()
        {
            if (DeviceState == null)
                return;

            if (DeviceState.RecordingSchedule == null)
                return;

            // Each Get*FromSelected call returns the dictionary pair equal to the combo's
            // SelectedItem. With no match it returns the default pair, whose Value is the enum's
            // zero value.
            DeviceState.RecordingSchedule.HolidayRecordMode = GetRecordModeFromSelected(comboBoxHolidayRecordMode.SelectedItem).Value;
            DeviceState.RecordingSchedule.HolidayResolution = GetResolutionFromSelected(comboBoxHolidayResolution.SelectedItem).Value;
            // Stores the key of the selected framerate pair, searched in a list rebuilt for the
            // current resolution position. If nothing is selected, or the item is absent, the
            // saved key is 0.
            DeviceState.RecordingSchedule.HolidayFramerateOnEvent =
                GetFramerateFromSelected(comboBoxHolidayFramerateOnEvent.SelectedItem,
                                         GetFrameratesAccordingToResolution(comboBoxHolidayResolution.SelectedIndex)).Key;
            DeviceState.RecordingSchedule.HolidayFramerateOnAlarm =
                GetFramerateFromSelected(comboBoxHolidayFramerateOnAlarm.SelectedItem,
                                         GetFrameratesAccordingToResolution(comboBoxHolidayResolution.SelectedIndex)).Key;
            DeviceState.RecordingSchedule.HolidayRecordAudio = ConfigUtilities.GetValue(checkBoxHolidayRecordAudio).Value;
        }

        /// <summary>
        /// Uses the same pattern as SaveHolidaySettingsData for the weekday night section.
        /// </summary>
        private void SaveWeekdayNighttimeData()
        {
            if (DeviceState == null)
                return;

            if (DeviceState.RecordingSchedule == null)
                return;


            DeviceState.RecordingSchedule.WeekdayNightRecordMode =
                GetRecordModeFromSelected(comboBoxWeekdayNighttimeRecordMode.SelectedItem).Value;
            DeviceState.RecordingSchedule.WeekdayNightResolution =
                GetResolutionFromSelected(comboBoxWeekdayNighttimeResolution.SelectedItem).Value;
            DeviceState.RecordingSchedule.WeekdayNightFramerateOnEvent =
                GetFramerateFromSelected(comboBoxWeekdayNighttimeFramerateOnEvent.SelectedItem,
                                         GetFrameratesAccordingToResolution(
                                             comboBoxWeekdayNighttimeResolution.SelectedIndex)).Key;
            DeviceState.RecordingSchedule.WeekdayNightFramerateOnAlarm =
                GetFramerateFromSelected(comboBoxWeekdayNighttimeFramerateOnAlarm.SelectedItem,
                                         GetFrameratesAccordingToResolution(
                                             comboBoxWeekdayNighttimeResolution.SelectedIndex)).Key;
            DeviceState.RecordingSchedule.WeekdayNightRecordAudio = 
                ConfigUtilities.GetValue(checkBoxWeekdayNightRecordAudio).Value;
        }



        /// <summary>
        /// Writes the daytime hours and minutes from their spinners, then the daytime record
        /// settings.
        /// </summary>
        private void SaveWeekdayDaytimeData()
        {
            if (DeviceState == null)
                return;

            if (DeviceState.RecordingSchedule == null)
                return;

            DeviceState.RecordingSchedule.DaytimeStartHour = ConfigUtilities.GetValue(numericUpDownDaytimeStartHour).Value;
            DeviceState.RecordingSchedule.DaytimeStartMinute = ConfigUtilities.GetValue(numericUpDownDaytimeStartMinute).Value;
            DeviceState.RecordingSchedule.DaytimeEndHour = ConfigUtilities.GetValue(numericUpDownDaytimeEndHour).Value;
            DeviceState.RecordingSchedule.DaytimeEndMinute = ConfigUtilities.GetValue(numericUpDownDaytimeEndMinute).Value;
            DeviceState.RecordingSchedule.WeekdayDayRecordMode = GetRecordModeFromSelected(comboBoxWeekdayDayRecordMode.SelectedItem).Value;
            DeviceState.RecordingSchedule.WeekdayDayResolution = GetResolutionFromSelected(comboBoxWeekdayDayResolution.SelectedItem).Value;
            DeviceState.RecordingSchedule.WeekdayDayFramerateOnEvent = 
                GetFramerateFromSelected(comboBoxWeekdayDaytimeFramerateOnEvent.SelectedItem, 
                                         GetFrameratesAccordingToResolution(comboBoxWeekdayDayResolution.SelectedIndex)).Key;
            DeviceState.RecordingSchedule.WeekdayDayFramerateOnAlarm =
                GetFramerateFromSelected(comboBoxWeekdayDaytimeFramerateOnAlarm.SelectedItem,
                                         GetFrameratesAccordingToResolution(comboBoxWeekdayDayResolution.SelectedIndex)).Key;
            DeviceState.RecordingSchedule.WeekdayDayRecordAudio = 
                ConfigUtilities.GetValue(checkBoxWeekdayDayRecordAudio).Value;
        }

        private void SaveWeekendData()
        {
            if (DeviceState == null)
                return;

            if (DeviceState.RecordingSchedule == null)
                return;

            // These are parsed from the displayed name, while LoadWeekendData selected them by
            // numeric position. The two agree only while the enum values run 0, 1, 2 and onward
            // without gaps.
            DeviceState.RecordingSchedule.WeekendStart = (Tvr20Enums.ScheduleWeekendStart)Enum.Parse(typeof(Tvr20Enums.ScheduleWeekendStart), comboBoxWeekendStart.SelectedItem.ToString());
            DeviceState.RecordingSchedule.WeekendEnd = (Tvr20Enums.ScheduleWeekendEnd)Enum.Parse(typeof(Tvr20Enums.ScheduleWeekendEnd), comboBoxWeekendEnd.SelectedItem.ToString());


            DeviceState.RecordingSchedule.WeekendStartHour = ConfigUtilities.GetValue(numericUpDownWeekendStartHour).Value;
            DeviceState.RecordingSchedule.WeekendStartMinute = ConfigUtilities.GetValue(numericUpDownWeekendStartMinute).Value;
            DeviceState.RecordingSchedule.WeekendEndHour = ConfigUtilities.GetValue(numericUpDownWeekendEndHour).Value;
            DeviceState.RecordingSchedule.WeekendEndMinute = ConfigUtilities.GetValue(numericUpDownWeekendEndMinute).Value;

            DeviceState.RecordingSchedule.WeekendRecordMode = GetRecordModeFromSelected(comboBoxWeekendRecordMode.SelectedItem).Value;
            DeviceState.RecordingSchedule.WeekendResolution = GetResolutionFromSelected(comboBoxWeekendResolution.SelectedItem).Value;
            // The framerate keys are taken from lists rebuilt for the weekend resolution's current
            // position, matching what the framerate combos were filled with.
            DeviceState.RecordingSchedule.WeekendFramerateOnEvent =
                GetFramerateFromSelected(comboBoxWeekendFramerateOnEvent.SelectedItem,
                                         GetFrameratesAccordingToResolution(comboBoxWeekendResolution.SelectedIndex)).Key;
            DeviceState.RecordingSchedule.WeekendFramerateOnAlarm =
                GetFramerateFromSelected(comboBoxWeekendFramerateOnAlarm.SelectedItem,
                                         GetFrameratesAccordingToResolution(comboBoxWeekendResolution.SelectedIndex)).Key;
            DeviceState.RecordingSchedule.WeekendRecordAudio = ConfigUtilities.GetValue(checkBoxWeekendRecordAudio).Value;
        }

        /// <summary>
        /// Writes the date inputs of the holiday shown in the spinner, using the ':' formats that
        /// LoadHolidayData reads. Only the string for the current occurrence is replaced; the other
        /// two date strings keep their earlier contents.
        /// </summary>
        private void SaveHolidayData()
        {
            if (SelectedHoliday == null)
                return;

            // With no occurrence chosen, the stored occurrence stays as it was, and the switch
            // below branches on that value.
            if (comboBoxHolidayOccurrence.SelectedIndex != -1)
                SelectedHoliday.Occurrence = (Tvr20Enums.HolidayOccurrence) comboBoxHolidayOccurrence.SelectedValue;

            var separator = ':';
			var holidayData = new System.Text.StringBuilder();

            switch (SelectedHoliday.Occurrence)
            {
                case Tvr20Enums.HolidayOccurrence.Never:
                    // Never stores no date string.
                    return;
                case Tvr20Enums.HolidayOccurrence.Once:
                    holidayData.Append(dateTimePickerHoliday.Value.Year);
                    holidayData.Append(separator);
                    // The month is written zero-based, so a picker month of 3 is stored as 2; this
                    // is the inverse of the +1 in LoadHolidayData.
                    holidayData.Append(dateTimePickerHoliday.Value.Month - 1);
                    holidayData.Append(separator);
                    holidayData.Append(dateTimePickerHoliday.Value.Day);
                    SelectedHoliday.OnceDate = holidayData.ToString();
                    break;
                case Tvr20Enums.HolidayOccurrence.Anually:
                    // Stores the month position and the spinner day; for example, position 4 with
                    // day 15 gives "4:15".
                    holidayData.Append(comboBoxHolidayMonth.SelectedIndex.ToString());
                    holidayData.Append(separator);
                    holidayData.Append(numericUpDownHolidayDay.Value.ToString());
                    SelectedHoliday.AnuallyDate = holidayData.ToString();
                    break;
                case Tvr20Enums.HolidayOccurrence.OnDay:
                    // Stores three combo positions; for example, month position 10, day-of-month
                    // position 1 and day-of-week position 3 give "10:1:3".
                    holidayData.Append(comboBoxHolidayMonth.SelectedIndex.ToString());
                    holidayData.Append(separator);
                    holidayData.Append(comboBoxHolidayDayOfMonth.SelectedIndex.ToString());
                    holidayData.Append(separator);
                    holidayData.Append(comboBoxHolidayDayOfWeek.SelectedIndex.ToString());
                    SelectedHoliday.OnDayDate = holidayData.ToString();
                    break;
            }
        }

        /// <summary>
        /// Looks up a stored framerate key in the list built for the current resolution. A null key
        /// never equals an int, so null and unknown keys both give the default pair (0, 0), which
        /// matches no combo item.
        /// </summary>
        private KeyValuePair<int, double> GetFramerateFromMapping(int? framerateIndex, List<KeyValuePair<int, double>> framerates)
        {
            foreach (var framerate in framerates)
            {
                if (framerate.Key == framerateIndex)
                    return framerate;
            }

            return new KeyValuePair<int, double>();
        }

        /// <summary>
        /// Matches the combo's SelectedItem by value. Both sides are KeyValuePair&lt;int,
        /// double&gt; structs, whose Equals compares key and value, so an item from a separately
        /// built list still matches. A null or unmatched item returns the default pair with key 0.
        /// </summary>
        private KeyValuePair<int, double> GetFramerateFromSelected(object selectedItem, List<KeyValuePair<int, double>> framerates)
        {
            foreach (var framerate in framerates)
            {
                if (framerate.Equals(selectedItem))
                    return framerate;
            }

            return new KeyValuePair<int, double>();
        }

        /// <summary>
        /// Finds the display entry for a stored resolution so it can be assigned to SelectedItem.
        /// An unknown value returns a pair with a null key.
        /// </summary>
        private KeyValuePair<string, Tvr20Enums.Resolution> GetResolutionFromEnum(Tvr20Enums.Resolution resolution)
        {
            foreach (var m in _resolution)
            {
                if (m.Value.Equals(resolution))
                    return m;
            }

            return new KeyValuePair<string, Tvr20Enums.Resolution>();
        }

        /// <summary>
        /// Reverses GetResolutionFromEnum by comparing each dictionary pair with the boxed pair
        /// taken from the combo. With no match, the default pair's Value is the enum's zero value.
        /// </summary>
        private KeyValuePair<string, Tvr20Enums.Resolution> GetResolutionFromSelected(object selectedItem)
        {
            foreach (var m in _resolution)
            {
                if (m.Equals(selectedItem))
                    return m;
            }

            return new KeyValuePair<string, Tvr20Enums.Resolution>();
        }

        /// <summary>
        /// Finds the display entry for a stored record mode. An unknown value returns a pair with a
        /// null key, which equals no combo item.
        /// </summary>
        private KeyValuePair<string, Tvr20Enums.RecordMode> GetRecordModeFromEnum(Tvr20Enums.RecordMode recordMode)
        {
            foreach (var m in _recordMode)
            {
                if (m.Value.Equals(recordMode))
                    return m;
            }

            return new KeyValuePair<string, Tvr20Enums.RecordMode>();
        }

        /// <summary>
        /// Reverses GetRecordModeFromEnum by value equality on the pair. With no match, the caller
        /// receives the enum's zero value.
        /// </summary>
        private KeyValuePair<string, Tvr20Enums.RecordMode> GetRecordModeFromSelected(object selectedItem)
        {
            foreach (var m in _recordMode)
            {
                if (m.Equals(selectedItem))
                    return m;
            }

            return new KeyValuePair<string, Tvr20Enums.RecordMode>();
        }

        /// <summary>
        /// Binds every list-based combo. The dictionaries are filled with Add, so this method may
        /// run only once per form instance; a second call would throw on the duplicate keys.
        /// </summary>
        private void InitializeComboboxes()
        {
            InitializeComboboxWeekendStartAndEnd();
            InitializeComboboxRecordMode();
            InitializeComboboxResolution();
            InitializeComboboxHolidayOccurrence();
            InitializeComboboxMonthAndDayOfWeek();
            InitializeComboboxDayOfMonth();
        }

        private void InitializeComboboxDayOfMonth()
        {
            // The order of these Add calls fixes what each saved day-of-month index means.
            _dayOfMonth.Add("1st", Tvr20Enums.DayOfMonth.First);
            _dayOfMonth.Add("2nd", Tvr20Enums.DayOfMonth.Second);
            _dayOfMonth.Add("3rd", Tvr20Enums.DayOfMonth.Third);
            _dayOfMonth.Add("4th", Tvr20Enums.DayOfMonth.Fourth);
            _dayOfMonth.Add("Last", Tvr20Enums.DayOfMonth.Last);

            // DisplayMember and ValueMember are set before DataSource is assigned. The source is
            // cleared first so the new binding replaces any earlier one.
            comboBoxHolidayDayOfMonth.DisplayMember = "Key";
            comboBoxHolidayDayOfMonth.ValueMember = "Value";
            comboBoxHolidayDayOfMonth.DataSource = null;
            comboBoxHolidayDayOfMonth.DataSource = new BindingSource(_dayOfMonth, null);
        }

        private void InitializeComboboxMonthAndDayOfWeek()
        {
            comboBoxHolidayMonth.DataSource = null;
            // Bound to the enum's names. The holiday load and save methods use only the position
            // in this list, never the enum value.
            comboBoxHolidayMonth.DataSource = Enum.GetNames(typeof(Tvr20Enums.CalendarMonth));

            comboBoxHolidayDayOfWeek.DataSource = null;
            comboBoxHolidayDayOfWeek.DataSource = Enum.GetNames(typeof(Tvr20Enums.DayOfWeek));
        }

        private void InitializeComboboxHolidayOccurrence()
        {
            // SetStateOnHolidayControls, LoadHolidayData and SaveHolidayData all branch on these
            // members, so an added occurrence needs a case in each of them.
            _holidayOccurence.Add("Never", Tvr20Enums.HolidayOccurrence.Never);
            _holidayOccurence.Add("Once", Tvr20Enums.HolidayOccurrence.Once);
            _holidayOccurence.Add("Annually", Tvr20Enums.HolidayOccurrence.Anually);
            _holidayOccurence.Add("On day", Tvr20Enums.HolidayOccurrence.OnDay);

            comboBoxHolidayOccurrence.DisplayMember = "Key";
            comboBoxHolidayOccurrence.ValueMember = "Value";
            comboBoxHolidayOccurrence.DataSource = null;
            comboBoxHolidayOccurrence.DataSource = new BindingSource(_holidayOccurence, null);
        }

        private void InitializeComboboxResolution()
        {
            // Positions 0, 1 and 2 become the resolution index for the framerate lookup: 4CIF gets
            // three framerates, 2CIF five and CIF six.
            _resolution.Add("4CIF", Tvr20Enums.Resolution.FourCif);
            _resolution.Add("2CIF", Tvr20Enums.Resolution.TwoCif);
            _resolution.Add("CIF", Tvr20Enums.Resolution.Cif);

            comboBoxWeekendResolution.DisplayMember = "Key";
            comboBoxWeekendResolution.ValueMember = "Value";
            comboBoxWeekendResolution.DataSource = null;
            // Each combo gets its own BindingSource over the shared dictionary so that each keeps
            // its own current position. A single shared source would make all four resolution
            // combos move together.
            comboBoxWeekendResolution.DataSource = new BindingSource(_resolution, null);

            comboBoxWeekdayDayResolution.DisplayMember = "Key";
            comboBoxWeekdayDayResolution.ValueMember = "Value";
            comboBoxWeekdayDayResolution.DataSource = null;
            comboBoxWeekdayDayResolution.DataSource = new BindingSource(_resolution, null);

            comboBoxWeekdayNighttimeResolution.DisplayMember = "Key";
            comboBoxWeekdayNighttimeResolution.ValueMember = "Value";
            comboBoxWeekdayNighttimeResolution.DataSource = null;
            comboBoxWeekdayNighttimeResolution.DataSource = new BindingSource(_resolution, null);

            comboBoxHolidayResolution.DisplayMember = "Key";
            comboBoxHolidayResolution.ValueMember = "Value";
            comboBoxHolidayResolution.DataSource = null;
            comboBoxHolidayResolution.DataSource = new BindingSource(_resolution, null);
        }

        private void InitializeComboboxWeekendStartAndEnd()
        {
            comboBoxWeekendStart.DataSource = null;
            // Items are the enum names as strings, and SaveWeekendData parses the selected name
            // back with Enum.Parse.
            comboBoxWeekendStart.DataSource = Enum.GetNames(typeof(Tvr20Enums.ScheduleWeekendStart));
            
            comboBoxWeekendEnd.DataSource = null;
            comboBoxWeekendEnd.DataSource = Enum.GetNames(typeof(Tvr20Enums.ScheduleWeekendEnd));
        }

        private void InitializeComboboxRecordMode()
        {
            // Shared by all four record-mode combos, each through its own BindingSource.
            _recordMode.Add("Disable", Tvr20Enums.RecordMode.Disable);
            _recordMode.Add("Always", Tvr20Enums.RecordMode.Always);
            _recordMode.Add("Event", Tvr20Enums.RecordMode.Event);
            _recordMode.Add("Alarm", Tvr20Enums.RecordMode.Alarm);
            _recordMode.Add("Event+Alarm", Tvr20Enums.RecordMode.EventAndAlarm);

            comboBoxWeekendRecordMode.DisplayMember = "Key";
            comboBoxWeekendRecordMode.ValueMember = "Value";
            comboBoxWeekendRecordMode.DataSource = null;
            comboBoxWeekendRecordMode.DataSource = new BindingSource(_recordMode, null);

            comboBoxWeekdayDayRecordMode.DisplayMember = "Key";
            comboBoxWeekdayDayRecordMode.ValueMember = "Value";
            comboBoxWeekdayDayRecordMode.DataSource = null;
            comboBoxWeekdayDayRecordMode.DataSource = new BindingSource(_recordMode, null);

            comboBoxWeekdayNighttimeRecordMode.DisplayMember = "Key";
            comboBoxWeekdayNighttimeRecordMode.ValueMember = "Value";
            comboBoxWeekdayNighttimeRecordMode.DataSource = null;
            comboBoxWeekdayNighttimeRecordMode.DataSource = new BindingSource(_recordMode, null);

            comboBoxHolidayRecordMode.DisplayMember = "Key";
            comboBoxHolidayRecordMode.ValueMember = "Value";
            comboBoxHolidayRecordMode.DataSource = null;
            comboBoxHolidayRecordMode.DataSource = new BindingSource(_recordMode, null);
        }

        /// <summary>
        /// Rebuilds both weekend framerate combos from the list for the weekend resolution's
        /// current position. Items are added directly rather than bound, so each item is a boxed
        /// KeyValuePair&lt;int, double&gt;, and Items.Clear drops the previous selection.
        /// </summary>
        private void InitializeComboboxFramerateWeekend()
        {
            comboBoxWeekendFramerateOnEvent.Items.Clear();
            comboBoxWeekendFramerateOnAlarm.Items.Clear();
            var framerates = GetFrameratesAccordingToResolution(comboBoxWeekendResolution.SelectedIndex);

            foreach (var framerate in framerates)
            {
                comboBoxWeekendFramerateOnEvent.Items.Add(framerate);
                comboBoxWeekendFramerateOnAlarm.Items.Add(framerate);
            }

            ComboboxesFramerateForWeekendSetDisplayAndValueMembers();
        }

        /// <summary>
        /// Does the same as InitializeComboboxFramerateWeekend for the weekday daytime section.
        /// </summary>
        private void InitializeComboboxFramerateWeekdayDay()
        {
            comboBoxWeekdayDaytimeFramerateOnEvent.Items.Clear();
            comboBoxWeekdayDaytimeFramerateOnAlarm.Items.Clear();
            var framerates = GetFrameratesAccordingToResolution(comboBoxWeekdayDayResolution.SelectedIndex);

            foreach (var framerate in framerates)
            {
                comboBoxWeekdayDaytimeFramerateOnEvent.Items.Add(framerate);
                comboBoxWeekdayDaytimeFramerateOnAlarm.Items.Add(framerate);
            }

            ComboboxesFramerateForWeekdayDaytimeSetDisplayAndValueMembers();
        }

        /// <summary>
        /// Does the same as InitializeComboboxFramerateWeekend for the weekday nighttime section.
        /// </summary>
        private void InitializeComboboxFramerateWeekdayNight()
        {
            comboBoxWeekdayNighttimeFramerateOnEvent.Items.Clear();
            comboBoxWeekdayNighttimeFramerateOnAlarm.Items.Clear();
            var framerates = GetFrameratesAccordingToResolution(comboBoxWeekdayNighttimeResolution.SelectedIndex);

            foreach (var framerate in framerates)
            {
                comboBoxWeekdayNighttimeFramerateOnEvent.Items.Add(framerate);
                comboBoxWeekdayNighttimeFramerateOnAlarm.Items.Add(framerate);
            }

            ComboboxesFramerateForWeekdayNighttimeSetDisplayAndValueMembers();
        }

        /// <summary>
        /// Does the same as InitializeComboboxFramerateWeekend for the holiday settings section.
        /// </summary>
        private void InitializeComboboxFramerateHoliday()
        {
            comboBoxHolidayFramerateOnEvent.Items.Clear();
            comboBoxHolidayFramerateOnAlarm.Items.Clear();
            var framerates = GetFrameratesAccordingToResolution(comboBoxHolidayResolution.SelectedIndex);

            foreach (var framerate in framerates)
            {
                comboBoxHolidayFramerateOnEvent.Items.Add(framerate);
                comboBoxHolidayFramerateOnAlarm.Items.Add(framerate);
            }

            ComboboxesFramerateForWeekdayHolidaySetDisplayAndValueMembers();
        }

        /// <summary>
        /// Shows the framerate number, which is the pair's Value, while the save methods store the
        /// pair's Key.
        /// </summary>
        private void ComboboxesFramerateForWeekendSetDisplayAndValueMembers()
        {
            comboBoxWeekendFramerateOnEvent.DisplayMember = "Value";
            comboBoxWeekendFramerateOnEvent.ValueMember = "Key";

            comboBoxWeekendFramerateOnAlarm.DisplayMember = "Value";
            comboBoxWeekendFramerateOnAlarm.ValueMember = "Key";
        }

        private void ComboboxesFramerateForWeekdayDaytimeSetDisplayAndValueMembers()
        {
            comboBoxWeekdayDaytimeFramerateOnEvent.DisplayMember = "Value";
            comboBoxWeekdayDaytimeFramerateOnEvent.ValueMember = "Key";

            comboBoxWeekdayDaytimeFramerateOnAlarm.DisplayMember = "Value";
            comboBoxWeekdayDaytimeFramerateOnAlarm.ValueMember = "Key";
        }

        private void ComboboxesFramerateForWeekdayNighttimeSetDisplayAndValueMembers()
        {
            comboBoxWeekdayNighttimeFramerateOnEvent.DisplayMember = "Value";
            comboBoxWeekdayNighttimeFramerateOnEvent.ValueMember = "Key";

            comboBoxWeekdayNighttimeFramerateOnAlarm.DisplayMember = "Value";
            comboBoxWeekdayNighttimeFramerateOnAlarm.ValueMember = "Key";
        }

        private void ComboboxesFramerateForWeekdayHolidaySetDisplayAndValueMembers()
        {
            comboBoxHolidayFramerateOnEvent.DisplayMember = "Value";
            comboBoxHolidayFramerateOnEvent.ValueMember = "Key";

            comboBoxHolidayFramerateOnAlarm.DisplayMember = "Value";
            comboBoxHolidayFramerateOnAlarm.ValueMember = "Key";
        }


        /// <summary>
        /// Raised only by a user choice. It updates which date inputs are enabled; the holiday
        /// object changes only in SaveHolidayData.
        /// </summary>
        private void comboBoxHolidayOccurrence_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetStateOnHolidayControls();
        }

        private void SetStateOnHolidayControls()
        {
            // The cast unboxes the bound enum value, which LoadHolidayData or the user has
            // selected. With nothing selected, all date inputs are disabled as for Never.
            var selectedOccurence = comboBoxHolidayOccurrence.SelectedValue as Tvr20Enums.HolidayOccurrence?
                                    ?? Tvr20Enums.HolidayOccurrence.Never;
            // Each case enables exactly the inputs that the matching branch of SaveHolidayData
            // reads. Once uses the picker; Anually uses month and day; OnDay uses month, day of
            // month and day of week.
            switch (selectedOccurence)
            {
                case Tvr20Enums.HolidayOccurrence.Never:
                    dateTimePickerHoliday.Enabled = false;
                    comboBoxHolidayMonth.Enabled = false;
                    numericUpDownHolidayDay.Enabled = false;
                    comboBoxHolidayDayOfMonth.Enabled = false;
                    comboBoxHolidayDayOfWeek.Enabled = false;
                    break;
                case Tvr20Enums.HolidayOccurrence.Once:
                    dateTimePickerHoliday.Enabled = true;
                    comboBoxHolidayMonth.Enabled = false;
                    numericUpDownHolidayDay.Enabled = false;
                    comboBoxHolidayDayOfMonth.Enabled = false;
                    comboBoxHolidayDayOfWeek.Enabled = false;
                    break;
                case Tvr20Enums.HolidayOccurrence.Anually:
                    dateTimePickerHoliday.Enabled = false;
                    comboBoxHolidayMonth.Enabled = true;
                    numericUpDownHolidayDay.Enabled = true;
                    comboBoxHolidayDayOfMonth.Enabled = false;
                    comboBoxHolidayDayOfWeek.Enabled = false;
                    break;
                case Tvr20Enums.HolidayOccurrence.OnDay:
                    dateTimePickerHoliday.Enabled = false;
                    comboBoxHolidayMonth.Enabled = true;
                    numericUpDownHolidayDay.Enabled = false;
                    comboBoxHolidayDayOfMonth.Enabled = true;
                    comboBoxHolidayDayOfWeek.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Switching the holiday number reloads the inputs from the newly selected holiday. Edits
        /// to the previously shown holiday are not written back, because SaveHolidayData reads only
        /// the holiday selected when it runs.
        /// </summary>
        private void numericUpDownHoliday_ValueChanged(object sender, EventArgs e)
        {
            LoadHolidayData();
            SetStateOnHolidayControls();
        }

        /// <summary>
        /// The rebuilt lists no longer hold the old selection, so the first entry, shown as 1, is
        /// selected. Index 0 exists whenever the video standard is NTSC or PAL.
        /// </summary>
        private void comboBoxWeekendResolution_SelectionChangeCommitted(object sender, EventArgs e)
        {
            InitializeComboboxFramerateWeekend();
            comboBoxWeekendFramerateOnEvent.SelectedIndex = 0;
            comboBoxWeekendFramerateOnAlarm.SelectedIndex = 0;
        }

        /// <summary>
        /// Applies the same reset as the weekend handler to the weekday daytime framerates.
        /// </summary>
        private void comboBoxWeekdayDayResolution_SelectionChangeCommitted(object sender, EventArgs e)
        {
            InitializeComboboxFramerateWeekdayDay();
            comboBoxWeekdayDaytimeFramerateOnEvent.SelectedIndex = 0;
            comboBoxWeekdayDaytimeFramerateOnAlarm.SelectedIndex = 0;
        }

        /// <summary>
        /// Applies the same reset as the weekend handler to the weekday nighttime framerates.
        /// </summary>
        private void comboBoxWeekdayNightResolution_SelectionChangeCommitted(object sender, EventArgs e)
        {
            InitializeComboboxFramerateWeekdayNight();
            comboBoxWeekdayNighttimeFramerateOnEvent.SelectedIndex = 0;
            comboBoxWeekdayNighttimeFramerateOnAlarm.SelectedIndex =0;
        }

        /// <summary>
        /// Applies the same reset as the weekend handler to the holiday framerates.
        /// </summary>
        private void comboBoxHolidayResolution_SelectionChangeCommitted(object sender, EventArgs e)
        {
            InitializeComboboxFramerateHoliday();
            comboBoxHolidayFramerateOnEvent.SelectedIndex = 0;
            comboBoxHolidayFramerateOnAlarm.SelectedIndex = 0;
        }

        /// <summary>
        /// Chooses the NTSC or PAL table by the device's video standard. Any other standard leaves
        /// the list empty, so the framerate combos get no items and saves store key 0.
        /// </summary>
        private List<KeyValuePair<int, double>> GetFrameratesAccordingToResolution(int resolutionIndex)
        {
            var framerates = new List<KeyValuePair<int, double>>();
            if (DeviceState.SystemSettings.VideoStandardType == Tvr20Enums.VideoStandardType.Ntsc)
                framerates = GetFrameratesAccordingToResolutionForNtsc(resolutionIndex);

            if (DeviceState.SystemSettings.VideoStandardType == Tvr20Enums.VideoStandardType.Pal)
                framerates = GetFrameratesAccordingToResolutionForPal(resolutionIndex);

            return framerates;
        }

        /// <summary>
        /// Every position gets keys 7, 4 and 3, shown as 1, 5 and 7.5. Positions 1 and 2 add keys 2
        /// and 1, shown as 10 and 15, and position 2 alone adds key 0, shown as 30. For example,
        /// position 1 yields five entries, while position 0 or -1 (nothing selected) yields the
        /// base three.
        /// </summary>
        private List<KeyValuePair<int, double>> GetFrameratesAccordingToResolutionForNtsc(int selectedIndex)
        {
            var framerates = new List<KeyValuePair<int, double>>
                                 {
                                     new KeyValuePair<int, double>(7,1),
                                     new KeyValuePair<int, double>(4,5),
                                     new KeyValuePair<int, double>(3,7.5)
                                 };

            if (selectedIndex == 1 || selectedIndex == 2)
            {
                framerates.Add(new KeyValuePair<int, double>(2, 10));
                framerates.Add(new KeyValuePair<int, double>(1, 15));
            }

            if (selectedIndex == 2)
            {
                framerates.Add(new KeyValuePair<int, double>(0, 30));
            }

            return framerates;
        }

        /// <summary>
        /// Uses the same keys and position thresholds as the NTSC table, but shows 1, 5, 6.25, 8,
        /// 12.5 and 25. A stored key therefore displays differently per standard; for example, key
        /// 0 shows 30 under NTSC and 25 under PAL.
        /// </summary>
        private List<KeyValuePair<int, double>> GetFrameratesAccordingToResolutionForPal(int selectedIndex)
        {
            var framerates = new List<KeyValuePair<int, double>>
                                 {
                                     new KeyValuePair<int, double>(7,1),
                                     new KeyValuePair<int, double>(4,5),
                                     new KeyValuePair<int, double>(3,6.25)
                                 };

            if (selectedIndex == 1 || selectedIndex == 2)
            {
                framerates.Add(new KeyValuePair<int, double>(2, 8));
                framerates.Add(new KeyValuePair<int, double>(1, 12.5));
            }

            if (selectedIndex == 2)
            {
                framerates.Add(new KeyValuePair<int, double>(0, 25));
            }


            return framerates;
        }
    }
}
