// Written from the configuration pages' uses (HikvisionNetraDeviceAlarms,
// HikvisionNetraDeviceCameras, HikvisionDeviceCamerasPrivacyZones, Tvr60DeviceAlarmsAdvanced): the
// schedule, grid, text overlay, PoE and alarm audio dialogs they open. Plain WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvsaNia.Vendors.Caldaro;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// The weekly schedule dialog of an event or alarm: a weekday, an "all day" switch and up to
    /// VisiblePeriodCount periods per day. It edits the list it is given (the caller's own list),
    /// and only on OK. A period's start must come before its stop and a day's periods must not
    /// overlap.
    /// </summary>
    public class HikvisionDeviceScheduleForm : Form
    {
        /// <summary>
        /// All eight rows are built up front. VisiblePeriodCount only hides some, so every array
        /// index up to 7 always exists.
        /// </summary>
        private const int MaxPeriods = 8;

        /// <summary>
        /// The caller's list. It is changed only in ButtonOk_Click, so Cancel leaves it as it was.
        /// </summary>
        private readonly List<HikvisionStateCamera.HikvisionStateCameraSchedule> _schedules;
        /// <summary>
        /// The working list, edited day by day as the weekday changes and copied back into the
        /// caller's list on OK.
        /// </summary>
        private readonly List<HikvisionStateCamera.HikvisionStateCameraSchedule> _editedSchedules;
        private readonly ComboBox _comboBoxWeekday = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        private readonly CheckBox _checkBoxAllDay = new CheckBox { AutoSize = true };
        private readonly CheckBox[] _checkBoxPeriods = new CheckBox[MaxPeriods];
        private readonly DateTimePicker[] _startTimes = new DateTimePicker[MaxPeriods];
        private readonly DateTimePicker[] _stopTimes = new DateTimePicker[MaxPeriods];
        private readonly Label _labelRebootWarning = new Label { AutoSize = true };
        private readonly ErrorProvider _errorProvider = new ErrorProvider();
        /// <summary>
        /// The shown day, 0-6 in the combo's Monday-first order. The same number is stored as Day
        /// on each entry, so Day 0 means Monday here.
        /// </summary>
        private int _currentDay;
        private int _visiblePeriodCount = MaxPeriods;

        public HikvisionDeviceScheduleForm(List<HikvisionStateCamera.HikvisionStateCameraSchedule> schedules)
        {
            _schedules = schedules;
            // ConvertAll keeps the count and order. Each element is a new object filled through
            // Copy, so SaveDay's removals and additions never reach the caller's list before OK.
            _editedSchedules = schedules.ConvertAll(s =>
            {
                var copy = new HikvisionStateCamera.HikvisionStateCameraSchedule();
                copy.Copy(s);
                return copy;
            });

            Text = CoordinatorText.GetText(TextId.HikvisionCommonTextSchedule);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            var table = new TableLayoutPanel { ColumnCount = 3, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };
            table.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.HikvisionCommonScheduleLabelWeekday), AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(_comboBoxWeekday);
            _checkBoxAllDay.Text = CoordinatorText.GetText(TextId.HikvisionCommonScheduleCheckBoxRecordAllDay);
            table.Controls.Add(_checkBoxAllDay);
            for (int i = 0; i < MaxPeriods; i++)
            {
                // Period labels are numbered from 1, e.g. index 2 shows as period 3.
                _checkBoxPeriods[i] = new CheckBox { Text = CoordinatorText.GetText(TextId.HikvisionCommonScheduleCheckBoxPeriod) + " " + (i + 1), AutoSize = true };
                _startTimes[i] = NewTimePicker();
                _stopTimes[i] = NewTimePicker();
                table.Controls.Add(_checkBoxPeriods[i]);
                table.Controls.Add(_startTimes[i]);
                table.Controls.Add(_stopTimes[i]);
            }
            table.Controls.Add(_labelRebootWarning);
            // The warning spans all three columns, so the next controls start a fresh row.
            table.SetColumnSpan(_labelRebootWarning, 3);
            _labelRebootWarning.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCommonRebootWarning);

            var buttonOk = new Button { Text = CoordinatorText.GetText(TextId.CommonButtonOk) };
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.CommonButtonCancel), DialogResult = DialogResult.Cancel };
            buttonOk.Click += ButtonOk_Click;
            // An empty label fills the first column so OK and Cancel land in columns two and
            // three.
            table.Controls.Add(new Label());
            table.Controls.Add(buttonOk);
            table.Controls.Add(buttonCancel);
            Controls.Add(table);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;

            // A fixed Monday-first list rather than DayOfWeek order, which starts at Sunday, so
            // SelectedIndex 0 is Monday. The item text is the enum name.
            foreach (DayOfWeek day in new[] { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday, DayOfWeek.Saturday, DayOfWeek.Sunday })
            {
                _comboBoxWeekday.Items.Add(day.ToString());
            }
            // SelectionChangeCommitted fires only on user changes, so setting the index in code
            // never triggers a save.
            _comboBoxWeekday.SelectedIndex = 0;
            _comboBoxWeekday.SelectionChangeCommitted += ComboBoxWeekday_SelectionChangeCommitted;
            // Any check change recomputes the enabled state of every row.
            _checkBoxAllDay.CheckedChanged += (s, e) => EnablePeriods();
            for (int i = 0; i < MaxPeriods; i++)
            {
                _checkBoxPeriods[i].CheckedChanged += (s, e) => EnablePeriods();
            }
            // Monday is loaded after all handlers exist, and LoadDay ends with EnablePeriods, so
            // the rows start in a consistent state.
            LoadDay(0);
        }

        /// <summary>How many period rows the dialog shows (at most 8).</summary>
        public int VisiblePeriodCount
        {
            get { return _visiblePeriodCount; }
            set
            {
                // Clamped to 1..8, e.g. 0 becomes 1 and 12 becomes 8. Hidden rows keep their
                // values, but IsValidDay and SaveDay look only at the first _visiblePeriodCount
                // rows, so periods in hidden rows are dropped when the day is saved.
                _visiblePeriodCount = Math.Max(1, Math.Min(MaxPeriods, value));
                for (int i = 0; i < MaxPeriods; i++)
                {
                    _checkBoxPeriods[i].Visible = i < _visiblePeriodCount;
                    _startTimes[i].Visible = i < _visiblePeriodCount;
                    _stopTimes[i].Visible = i < _visiblePeriodCount;
                }
            }
        }

        /// <summary>Hides the note that the device restarts when the schedule is saved.</summary>
        public void ClearRebootLabel()
        {
            // Both the text and the label are cleared so the table row takes no visible space.
            _labelRebootWarning.Text = string.Empty;
            _labelRebootWarning.Visible = false;
        }

        /// <summary>The periods being edited (taken over by the caller's list on OK).</summary>
        protected List<HikvisionStateCamera.HikvisionStateCameraSchedule> EditedSchedules => _editedSchedules;

        private static DateTimePicker NewTimePicker()
        {
            // Shows hour and minute with a spinner. The date part is today, and comparisons use
            // TimeOfDay alone.
            return new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true, Width = 70, Value = DateTime.Today };
        }

        private void LoadDay(int day)
        {
            _currentDay = day;
            // The day's entries in list order: the caller's order on first load, and row order
            // after a SaveDay.
            var periods = _editedSchedules.Where(s => s.Day == day).ToList();
            // A day counts as all day only when it has exactly one entry and that entry is flagged
            // IsAllDay.
            _checkBoxAllDay.Checked = periods.Count == 1 && periods[0].IsAllDay;
            for (int i = 0; i < MaxPeriods; i++)
            {
                // Rows past the day's periods, and every row on an all-day day, get no period and
                // show 00:00 unchecked. A day with more than eight periods shows only the first
                // eight.
                var period = _checkBoxAllDay.Checked || i >= periods.Count ? null : periods[i];
                _checkBoxPeriods[i].Checked = period != null;
                _startTimes[i].Value = DateTime.Today.AddHours(period?.StartHour ?? 0).AddMinutes(period?.StartMinute ?? 0);
                // The picker cannot show 24:00, so a stop hour of 24 or more shows as 23:59: Min
                // caps the hour at 23 and the minute becomes 59. E.g. StopHour 24 with StopMinute
                // 0 shows 23:59, while 18 and 30 show 18:30.
                _stopTimes[i].Value = DateTime.Today.AddHours(Math.Min(23, period?.StopHour ?? 0)).AddMinutes(period == null ? 0 : period.StopHour >= 24 ? 59 : period.StopMinute);
            }
            // Called explicitly because setting Checked to the value it already holds raises no
            // CheckedChanged.
            EnablePeriods();
        }

        private void EnablePeriods()
        {
            for (int i = 0; i < MaxPeriods; i++)
            {
                // All day disables every period row. Otherwise each row's times follow its own
                // check box.
                _checkBoxPeriods[i].Enabled = !_checkBoxAllDay.Checked;
                _startTimes[i].Enabled = !_checkBoxAllDay.Checked && _checkBoxPeriods[i].Checked;
                _stopTimes[i].Enabled = !_checkBoxAllDay.Checked && _checkBoxPeriods[i].Checked;
            }
        }

        /// <summary>
        /// Checks the shown day: every period's start before its stop, and no two periods
        /// overlapping. Errors are marked on the period's start time.
        /// </summary>
        private bool IsValidDay()
        {
            // Old marks are cleared first so a corrected row loses its error icon.
            _errorProvider.Clear();
            if (_checkBoxAllDay.Checked)
            {
                // An all-day day needs no checks; SaveDay stores it as one entry ending at hour
                // 24.
                return true;
            }
            var valid = true;
            // Only visible rows are checked, matching what SaveDay stores.
            for (int i = 0; i < _visiblePeriodCount; i++)
            {
                if (!_checkBoxPeriods[i].Checked)
                {
                    continue;
                }
                // Equal times are rejected too, so a zero-length period such as 08:00-08:00 fails.
                if (_startTimes[i].Value.TimeOfDay >= _stopTimes[i].Value.TimeOfDay)
                {
                    _errorProvider.SetError(_startTimes[i], CoordinatorText.GetText(TextId.HikvisionCommonScheduleErrorMessageInvalidStartTime));
                    valid = false;
                    // An invalid row is not also tested for overlap, so it carries one error only.
                    continue;
                }
                // Each row is compared only with earlier rows, so each pair is tested once and the
                // later row carries the mark.
                for (int j = 0; j < i; j++)
                {
                    // Two periods overlap when each starts before the other stops, and touching
                    // ends do not count. E.g. 08:00-10:00 and 10:00-12:00 pass, while 08:00-10:00
                    // and 09:30-11:00 fail.
                    if (_checkBoxPeriods[j].Checked
                        && _startTimes[i].Value.TimeOfDay < _stopTimes[j].Value.TimeOfDay
                        && _startTimes[j].Value.TimeOfDay < _stopTimes[i].Value.TimeOfDay)
                    {
                        _errorProvider.SetError(_startTimes[i], CoordinatorText.GetText(TextId.HikvisionCommonScheduleLabelPeriodCannotOverlap));
                        valid = false;
                    }
                }
            }
            // Every bad row is marked before returning, so the user sees all errors at once.
            return valid;
        }

        private void SaveDay()
        {
            // The day's entries are replaced wholesale, so periods unchecked or hidden since
            // loading disappear from the list.
            _editedSchedules.RemoveAll(s => s.Day == _currentDay);
            if (_checkBoxAllDay.Checked)
            {
                // All day is stored as one entry with StopHour 24; the start fields are left
                // unset.
                _editedSchedules.Add(new HikvisionStateCamera.HikvisionStateCameraSchedule { Day = _currentDay, StopHour = 24 });
                return;
            }
            for (int i = 0; i < _visiblePeriodCount; i++)
            {
                if (_checkBoxPeriods[i].Checked)
                {
                    // Only hour and minute are kept; the picker's date part is ignored.
                    _editedSchedules.Add(new HikvisionStateCamera.HikvisionStateCameraSchedule
                    {
                        Day = _currentDay,
                        StartHour = _startTimes[i].Value.Hour,
                        StartMinute = _startTimes[i].Value.Minute,
                        StopHour = _stopTimes[i].Value.Hour,
                        StopMinute = _stopTimes[i].Value.Minute
                    });
                }
            }
        }

        private void ComboBoxWeekday_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The shown day is kept until its periods are valid.
            if (!IsValidDay())
            {
                // Putting the index back shows the unsaved day again. This assignment raises no
                // SelectionChangeCommitted, so it cannot loop.
                _comboBoxWeekday.SelectedIndex = _currentDay;
                return;
            }
            // Save comes before Load because LoadDay overwrites the rows and _currentDay.
            SaveDay();
            LoadDay(_comboBoxWeekday.SelectedIndex);
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // On an invalid day the dialog stays open with the errors marked, since DialogResult
            // is not set.
            if (!IsValidDay())
            {
                return;
            }
            // The shown day is saved here because only earlier weekday switches have stored the
            // other days.
            SaveDay();
            _schedules.Clear();
            // The caller's list is rewritten in place, sorted by day and then by start minute of
            // the day. E.g. Day 0 at 14:00 (840) comes after Day 0 at 08:30 (510) and before any
            // Day 1 entry.
            _schedules.AddRange(_editedSchedules.OrderBy(s => s.Day).ThenBy(s => s.StartHour * 60 + s.StartMinute));
            // Setting DialogResult closes the modal dialog and returns OK from ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>The schedule of an alarm input.</summary>
    public class HikvisionDeviceAlarmsInSchedule : HikvisionDeviceScheduleForm
    {
        public HikvisionDeviceAlarmsInSchedule(List<HikvisionStateCamera.HikvisionStateCameraSchedule> schedules)
            : base(schedules)
        {
            // Only the title differs; editing, checks and saving are all the base dialog's.
            Text = CoordinatorText.GetText(TextId.HikvisionAlarmInputScheduleFormHeader);
        }
    }

    /// <summary>The schedule of an alarm output.</summary>
    public class HikvisionDeviceAlarmsOutSchedule : HikvisionDeviceScheduleForm
    {
        public HikvisionDeviceAlarmsOutSchedule(List<HikvisionStateCamera.HikvisionStateCameraSchedule> schedules)
            : base(schedules)
        {
            Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsOutScheduleHeader);
        }
    }

    /// <summary>The schedule of a camera's motion detection.</summary>
    public class HikvisionDeviceCamerasMotionSchedule : HikvisionDeviceScheduleForm
    {
        public HikvisionDeviceCamerasMotionSchedule(List<HikvisionStateCamera.HikvisionStateCameraSchedule> schedules)
            : base(schedules)
        {
            Text = CoordinatorText.GetText(TextId.HikvisionMotionScheduleSetupTitle);
        }
    }

    /// <summary>The schedule of a camera's video loss detection.</summary>
    public class HikvisionDeviceCamerasVideoLossSchedule : HikvisionDeviceScheduleForm
    {
        public HikvisionDeviceCamerasVideoLossSchedule(List<HikvisionStateCamera.HikvisionStateCameraSchedule> schedules)
            : base(schedules)
        {
            Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasVideoLossScheduleHeader);
        }
    }

    /// <summary>The schedule of a camera's tampering detection.</summary>
    public class HikvisionDeviceCamerasTamperingSchedule : HikvisionDeviceScheduleForm
    {
        public HikvisionDeviceCamerasTamperingSchedule(List<HikvisionStateCamera.HikvisionStateCameraSchedule> schedules)
            : base(schedules)
        {
            Text = CoordinatorText.GetText(TextId.HikvisionDeviceCameraTamperingScheduleHeader);
        }
    }

    /// <summary>
    /// The grid drawn over the camera picture by the Hikvision grid dialogs: free cells (motion
    /// area) or, with UseZoneRects, up to MaxZones rectangles (privacy masks, tampering area).
    /// </summary>
    public class HikvisionMotionGridControl : MotionGridControl, ISupportInitialize
    {
        /// <summary>
        /// Rectangles in grid cells (column and row units), not pixels. They are tracked only in
        /// rectangle mode and by SetRegions.
        /// </summary>
        private readonly List<Rectangle> _zones = new List<Rectangle>();

        public HikvisionMotionGridControl()
        {
            MultiSelect = true;
            RegionSelected += OnRegionSelected;
        }

        /// <summary>Most rectangles the user may draw.</summary>
        public int MaxZones { get; set; } = 4;

        /// <summary>How many rectangles are drawn.</summary>
        public int CurrentZonesCount { get; set; }

        /// <summary>The grid holds rectangles (SetRegions / GetZones) rather than free cells.</summary>
        public bool UseZoneRects { get; set; }

        /// <summary>Shows the given pixel rectangles, in cells of the given size; empty ones are skipped.</summary>
        public void SetRegions(Rectangle[] rects, int cellWidth, int cellHeight)
        {
            _zones.Clear();
            foreach (Rectangle rect in rects)
            {
                // Empty rectangles are skipped and anything past MaxZones is dropped, so the first
                // non-empty ones win.
                if (rect.IsEmpty || _zones.Count >= MaxZones)
                {
                    continue;
                }
                // Left and top round down, right and bottom round up to whole cells, and each side
                // covers at least one cell. E.g. with 32-pixel cells, x 40..100 gives cells 1..4
                // (40/32 = 1, (100+31)/32 = 4), three cells wide; x 40..41 still gets one cell.
                _zones.Add(Rectangle.FromLTRB(rect.Left / cellWidth, rect.Top / cellHeight,
                    Math.Max(rect.Left / cellWidth + 1, (rect.Right + cellWidth - 1) / cellWidth),
                    Math.Max(rect.Top / cellHeight + 1, (rect.Bottom + cellHeight - 1) / cellHeight)));
            }
            // The cell scope is rebuilt from these zones alone, replacing whatever cells were
            // marked before.
            ShowZones();
        }

        /// <summary>The drawn rectangles in pixels (cells of the given size); MaxZones entries, unused ones empty.</summary>
        public Rectangle[] GetZones(int cellWidth, int cellHeight)
        {
            // The length is MaxZones, or the zone count if that is larger. Unused slots stay
            // Rectangle.Empty.
            Rectangle[] rects = new Rectangle[Math.Max(MaxZones, _zones.Count)];
            for (int i = 0; i < _zones.Count; i++)
            {
                // Multiplying turns cells back into pixels, so a loaded area comes back
                // cell-aligned: the 40..100 example returns as 32..128.
                rects[i] = new Rectangle(_zones[i].X * cellWidth, _zones[i].Y * cellHeight, _zones[i].Width * cellWidth, _zones[i].Height * cellHeight);
            }
            return rects;
        }

        /// <summary>
        /// In rectangle mode a drag over a drawn rectangle removes it; any other drag adds a
        /// rectangle while fewer than MaxZones are drawn.
        /// </summary>
        private void OnRegionSelected(object sender, Rectangle region)
        {
            // In free-cell mode nothing is tracked here; the base control's own selection stands.
            if (!UseZoneRects)
            {
                return;
            }
            // Any overlap with an existing zone counts as a hit. A drag across two zones removes
            // only the first in list order.
            int hit = _zones.FindIndex(z => z.IntersectsWith(region));
            if (hit >= 0)
            {
                _zones.RemoveAt(hit);
            }
            else if (_zones.Count < MaxZones)
            {
                // Once MaxZones are drawn, a drag over empty area adds nothing until one zone is
                // removed.
                _zones.Add(region);
            }
            // Every path redraws, so the grid shows exactly the tracked zones.
            ShowZones();
        }

        private void ShowZones()
        {
            // One byte per cell, row by row, at index y*Col+x. E.g. with 22 columns, cell (3,2) is
            // index 47.
            byte[] scope = new byte[Row * Col];
            foreach (Rectangle zone in _zones)
            {
                // Both loops are clamped to the grid, so a zone reaching past Row or Col marks
                // only the cells inside it.
                for (int y = Math.Max(0, zone.Top); y < Math.Min(Row, zone.Bottom); y++)
                {
                    for (int x = Math.Max(0, zone.Left); x < Math.Min(Col, zone.Right); x++)
                    {
                        scope[y * Col + x] = 1;
                    }
                }
            }
            CurrentZonesCount = _zones.Count;
            SetMotionScope(scope);
        }

        /// <summary>
        /// Empty. It exists so the BeginInit and EndInit calls in the dialog's InitializeComponent
        /// have something to call.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// The motion area dialog of a camera: the grid over the camera's picture, the sensitivity
    /// and the target size. LoadData fills the controls when the dialog opens, SaveData reads them
    /// back on OK.
    /// </summary>
    public class HikvisionDeviceCamerasMotionGrid : Form
    {
        /// <summary>The grid's columns; rows follow the video format (18 PAL, 15 NTSC).</summary>
        protected int _col = 22;
        /// <summary>
        /// 18 rows for PAL and 15 otherwise (see VideoFormat). With 22 columns that is 396 or 330
        /// cells.
        /// </summary>
        protected int _row = 18;
        /// <summary>
        /// The device's level as stored by SaveData. It reaches the combo only when the sensitivity
        /// row is shown.
        /// </summary>
        protected int _motionSensitivity;
        /// <summary>
        /// Kept as given until SaveData replaces it with the grid's cells on OK.
        /// </summary>
        protected byte[] _motionScope;
        protected HikvisionMotionGridControl _motionGrid;
        protected Label labelSensitivity;
        protected ComboBox comboBoxMotionSensitivity;
        protected Label label_TargetSize;
        protected NumericUpDown numericUpDown_TargetSize;
        private readonly HikvisionDriver _driver;
        private readonly int _camera;
        /// <summary>
        /// Starts as PAL to match the 18 rows above. Changing it through VideoFormat keeps the
        /// grid's rows in step.
        /// </summary>
        private VideoStandard _videoFormat = VideoStandard.Pal;

        public HikvisionDeviceCamerasMotionGrid(HikvisionDriver driver, int camera)
        {
            _driver = driver;
            _camera = camera;
            InitializeComponent();
        }

        /// <summary>
        /// The basic constructor runs first, so the controls exist before these values are stored.
        /// The values are shown only in OnLoad.
        /// </summary>
        public HikvisionDeviceCamerasMotionGrid(HikvisionDriver driver, int camera, byte[] motionScope, int motionSensitivity)
            : this(driver, camera)
        {
            _motionScope = motionScope;
            _motionSensitivity = motionSensitivity;
        }

        public VideoStandard VideoFormat
        {
            get { return _videoFormat; }
            set
            {
                _videoFormat = value;
                // Any value other than Pal gives 15 rows.
                _row = value == VideoStandard.Pal ? 18 : 15;
                _motionGrid.Row = _row;
            }
        }

        public bool SupportTargetSize
        {
            get { return numericUpDown_TargetSize.Visible; }
            // The label is hidden together with its control so no stray caption is left.
            set { numericUpDown_TargetSize.Visible = value; label_TargetSize.Visible = value; }
        }

        public bool SupportSensitivity
        {
            get { return comboBoxMotionSensitivity.Visible; }
            set { comboBoxMotionSensitivity.Visible = value; labelSensitivity.Visible = value; }
        }

        public int MotionTargetSize
        {
            get { return (int)numericUpDown_TargetSize.Value; }
            // The value is clamped into Minimum..Maximum because NumericUpDown throws on
            // out-of-range values. E.g. 500 becomes 396 with the 22 x 18 grid.
            set { numericUpDown_TargetSize.Value = Math.Max(numericUpDown_TargetSize.Minimum, Math.Min(numericUpDown_TargetSize.Maximum, value)); }
        }

        public int MotionTargetMinValue
        {
            get { return (int)numericUpDown_TargetSize.Minimum; }
            set { numericUpDown_TargetSize.Minimum = value; }
        }

        public int MotionSensitivity
        {
            get { return _motionSensitivity; }
            set { _motionSensitivity = value; }
        }

        /// <summary>The marked cells, one byte per cell, row by row.</summary>
        public byte[] MotionScope => _motionScope;

        /// <summary>The sensitivity levels offered (value: the device's level).</summary>
        protected virtual Dictionary<int, string> GetSensitivityValues()
        {
            // Levels 0 to 5, each shown as its own number. The key is the value stored in
            // _motionSensitivity.
            var values = new Dictionary<int, string>();
            for (int i = 0; i <= 5; i++)
            {
                values.Add(i, i.ToString());
            }
            return values;
        }

        protected virtual void LoadData()
        {
            _motionGrid.Row = _row;
            _motionGrid.SetMotionScope(_motionScope);
            _motionGrid.ShowGrid = true;
            if (comboBoxMotionSensitivity.Visible)
            {
                // SelectedValue picks the entry whose key matches; OnLoad binds the values just
                // before calling LoadData.
                comboBoxMotionSensitivity.SelectedValue = _motionSensitivity;
            }
        }

        protected virtual void SaveData()
        {
            // The scope is replaced with the grid's current cells. In rectangle mode these are the
            // cells ShowZones marked.
            _motionScope = _motionGrid.GetMotionScope();
            if (comboBoxMotionSensitivity.Visible && comboBoxMotionSensitivity.SelectedValue != null)
            {
                // The cast expects int keys, as GetSensitivityValues supplies them.
                _motionSensitivity = (int)comboBoxMotionSensitivity.SelectedValue;
            }
        }

        /// <summary>Shows the camera's current picture under the grid; without one the grid stays black.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer there is no driver to ask, so nothing below runs.
            if (DesignMode)
            {
                return;
            }
            // A failed snapshot is caught so the dialog still opens over the black grid
            // background.
            try
            {
                // The camera is found by its slot number. A null driver or device leaves camera
                // null, and no snapshot is taken.
                Camera camera = _driver?.Device?.Cameras.Find(c => c.Slot == _camera);
                if (camera != null)
                {
                    _motionGrid.BackgroundImage = _driver.ExportSnapshot(new Video(camera));
                }
            }
            catch (Exception)
            {
            }
            // Binding happens at load, after any subclass constructor has finished, so an override
            // of GetSensitivityValues runs on a fully built object.
            ConfigUtilities.BindComboBoxWithValues(comboBoxMotionSensitivity, GetSensitivityValues());
            // LoadData runs last so it can select a sensitivity value that is already bound.
            LoadData();
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // SaveData runs before DialogResult is set, so the properties already hold the edited
            // values when ShowDialog returns.
            SaveData();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Called from the constructor, so _col and _row still have their defaults here. The
        /// target-size maximum is therefore set to 22 x 18 = 396.
        /// </summary>
        private void InitializeComponent()
        {
            _motionGrid = new HikvisionMotionGridControl();
            labelSensitivity = new Label();
            comboBoxMotionSensitivity = new ComboBox();
            label_TargetSize = new Label();
            numericUpDown_TargetSize = new NumericUpDown();
            var buttonOk = new Button();
            var buttonCancel = new Button();
            ((ISupportInitialize)_motionGrid).BeginInit();
            ((ISupportInitialize)numericUpDown_TargetSize).BeginInit();
            SuspendLayout();
            _motionGrid.BackColor = Color.Black;
            _motionGrid.BackgroundImageLayout = ImageLayout.Stretch;
            _motionGrid.Col = _col;
            _motionGrid.Row = _row;
            _motionGrid.Location = new Point(12, 12);
            _motionGrid.Size = new Size(352, 288);
            labelSensitivity.Location = new Point(12, 312);
            labelSensitivity.AutoSize = true;
            labelSensitivity.Text = CoordinatorText.GetText(TextId.CommonLabelSensitivity);
            comboBoxMotionSensitivity.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxMotionSensitivity.Location = new Point(110, 308);
            comboBoxMotionSensitivity.Width = 80;
            label_TargetSize.Location = new Point(12, 340);
            label_TargetSize.AutoSize = true;
            label_TargetSize.Text = "Target size";
            numericUpDown_TargetSize.Location = new Point(110, 336);
            numericUpDown_TargetSize.Width = 80;
            numericUpDown_TargetSize.Maximum = _row * _col;
            buttonOk.Text = CoordinatorText.GetText(TextId.CommonButtonOk);
            buttonOk.Location = new Point(208, 368);
            buttonOk.Click += ButtonOk_Click;
            buttonCancel.Text = CoordinatorText.GetText(TextId.CommonButtonCancel);
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(289, 368);
            ClientSize = new Size(376, 400);
            Controls.AddRange(new Control[] { _motionGrid, labelSensitivity, comboBoxMotionSensitivity, label_TargetSize, numericUpDown_TargetSize, buttonOk, buttonCancel });
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            Text = CoordinatorText.GetText(TextId.CommonFormNameGridSetup);
            ((ISupportInitialize)_motionGrid).EndInit();
            ((ISupportInitialize)numericUpDown_TargetSize).EndInit();
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// The tampering area of a camera: one rectangle (in picture pixels, cells of 32) and the
    /// tampering sensitivity.
    /// </summary>
    public class HikvisionDeviceCamerasTamperingGrid : HikvisionDeviceCamerasMotionGrid
    {
        /// <summary>
        /// Grid cell edge in picture pixels, used both when loading and when saving the area.
        /// </summary>
        private const int CellSize = 32;
        /// <summary>
        /// The area in pixels. After OK it is read back through TopLeftX and the other getters.
        /// </summary>
        private Rectangle _area;

        public HikvisionDeviceCamerasTamperingGrid(HikvisionDriver driver, int camera, int x, int y, int width, int height)
            : base(driver, camera)
        {
            _area = new Rectangle(x, y, width, height);
            // At most one rectangle: a drag elsewhere adds nothing until the first is removed by
            // dragging over it.
            _motionGrid.MaxZones = 1;
            // Tampering has no target size, so that row is hidden.
            SupportTargetSize = false;
        }

        public int TopLeftX => _area.X;
        public int TopLeftY => _area.Y;
        public int HideAlarmWidth => _area.Width;
        public int HideAlarmHeight => _area.Height;

        protected override Dictionary<int, string> GetSensitivityValues()
        {
            // Three levels are shown as 1-3 while the stored values are 0-2, e.g. picking "2"
            // stores 1.
            return new Dictionary<int, string> { { 0, "1" }, { 1, "2" }, { 2, "3" } };
        }

        protected override void LoadData()
        {
            _motionGrid.Row = _row;
            // Rectangle mode makes a drag add or remove the single zone instead of marking free
            // cells.
            _motionGrid.UseZoneRects = true;
            _motionGrid.ShowGrid = true;
            // The pixel area is converted to whole cells; an empty area shows no zone.
            _motionGrid.SetRegions(new[] { _area }, CellSize, CellSize);
            // The combo holds the three levels bound in OnLoad, so a stored value of 0..2 selects
            // an entry.
            comboBoxMotionSensitivity.SelectedValue = _motionSensitivity;
        }

        protected override void SaveData()
        {
            // Slot 0 holds the drawn zone, or Rectangle.Empty if the user removed it. The result
            // is cell-aligned, so an area loaded as 40,40,60,60 comes back as 32,32,96,96.
            _area = _motionGrid.GetZones(CellSize, CellSize)[0];
            if (comboBoxMotionSensitivity.SelectedValue != null)
            {
                _motionSensitivity = (int)comboBoxMotionSensitivity.SelectedValue;
            }
        }
    }

    /// <summary>
    /// The text overlays of a camera: shown or not, their text and their position on the
    /// picture (0..704 across, 0..576 down). Edits a copy; the caller takes TextOverlayConfig on OK.
    /// </summary>
    public class HikvisionDeviceCamerasTextOverlay : Form
    {
        /// <summary>The picture size overlay positions are given in.</summary>
        public const int MaxX = 704;
        public const int MaxY = 576;

        /// <summary>
        /// Rows match _textOverlays one to one by index. Users cannot add or delete rows, and
        /// ButtonOk_Click relies on that.
        /// </summary>
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
        private readonly ErrorProvider _errorProvider = new ErrorProvider();
        /// <summary>
        /// Replaced wholesale on OK. Until then it holds the list handed to the setter.
        /// </summary>
        private List<CameraTextOverlay> _textOverlays = new List<CameraTextOverlay>();

        public HikvisionDeviceCamerasTextOverlay()
        {
            Text = CoordinatorText.GetText(TextId.HikvisionDeviceCameraCommandTextOverlay);
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 260);
            _grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Show", HeaderText = "Show", Width = 50 });
            _grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Text", HeaderText = "Text", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            _grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "X", HeaderText = "X", Width = 60 });
            _grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Y", HeaderText = "Y", Width = 60 });
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.CommonButtonCancel), DialogResult = DialogResult.Cancel };
            var buttonOk = new Button { Text = CoordinatorText.GetText(TextId.CommonButtonOk) };
            buttonOk.Click += ButtonOk_Click;
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);
            Controls.Add(_grid);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        public List<CameraTextOverlay> TextOverlayConfig
        {
            get { return _textOverlays; }
            set
            {
                // Null becomes an empty list, so the getter never returns null.
                _textOverlays = value ?? new List<CameraTextOverlay>();
                _grid.Rows.Clear();
                foreach (CameraTextOverlay overlay in _textOverlays)
                {
                    // A missing Show value reads as unchecked, and a missing X or Y as an empty
                    // cell, which ValidatePosition rejects on OK.
                    _grid.Rows.Add(overlay.Show ?? false, overlay.Text, overlay.X?.ToString(), overlay.Y?.ToString());
                }
            }
        }

        /// <summary>
        /// The error text for a row's position, or null when X is within 0..MaxX and Y within
        /// 0..MaxY (both whole numbers).
        /// </summary>
        public static string ValidatePosition(string x, string y)
        {
            int value;
            // Both ends are inclusive: X 0..704 and Y 0..576 pass, while -1 or 705 do not, and
            // text that is not a whole number fails too. X is checked first, so only its error
            // shows when both are bad.
            if (!int.TryParse(x, out value) || value < 0 || value > MaxX)
            {
                return CoordinatorText.GetText(TextId.HikvisionDeviceCamerasTextOverlayErrorMessageInvalidXCoordinate);
            }
            if (!int.TryParse(y, out value) || value < 0 || value > MaxY)
            {
                return CoordinatorText.GetText(TextId.HikvisionDeviceCamerasTextOverlayErrorMessageInvalidYCoordinate);
            }
            return null;
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // The previous error is cleared so a corrected grid shows none.
            _errorProvider.Clear();
            // A new list is built, so a bad row leaves _textOverlays unchanged.
            var edited = new List<CameraTextOverlay>();
            for (int i = 0; i < _grid.Rows.Count; i++)
            {
                DataGridViewRow row = _grid.Rows[i];
                string error = ValidatePosition(Convert.ToString(row.Cells["X"].Value), Convert.ToString(row.Cells["Y"].Value));
                if (error != null)
                {
                    // The error is set on the whole grid and focus moves to the bad row's X cell.
                    // Later rows are not checked.
                    _errorProvider.SetError(_grid, error);
                    _grid.CurrentCell = row.Cells["X"];
                    return;
                }
                // Each row keeps the Name of the original entry at the same index and takes
                // everything else from its cells. Convert.ToBoolean turns an unset check cell
                // (null) into false.
                edited.Add(new CameraTextOverlay(_textOverlays[i].Name, Convert.ToBoolean(row.Cells["Show"].Value),
                    int.Parse(Convert.ToString(row.Cells["X"].Value)), int.Parse(Convert.ToString(row.Cells["Y"].Value)),
                    Convert.ToString(row.Cells["Text"].Value)));
            }
            _textOverlays = edited;
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// The PoE ports of a recorder: each port's power mode and the automatic PoE adjustment,
    /// which the dialog edits in the device state (the driver sends changes on save).
    /// </summary>
    public class HikvisionNetraDevicePoeInfo : Form
    {
        public HikvisionNetraDevicePoeInfo(HikvisionStateDevice deviceState)
        {
            // The dialog works on this state object itself, with no copy, so the close handler's
            // write is the only change it makes.
            HikvisionStateNetraPoePower poe = deviceState.StateNetraPoePower;
            Text = CoordinatorText.GetText(TextId.HikvisionDevicePoeFormName);
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 280);
            var ports = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            ports.Columns.Add(CoordinatorText.GetText(TextId.HikvisionDevicePoeLabelPoEPortId), 120);
            ports.Columns.Add("Power mode", 120);
            // Rows stop at the lower of the reported port count and the list's length. Ports are
            // numbered from 1.
            for (int i = 0; i < poe.TotalPowerPorts && i < poe.PowerPortList.Count; i++)
            {
                // A port without a power mode shows an empty cell.
                ports.Items.Add(new ListViewItem(new[] { (i + 1).ToString(), poe.PowerPortList[i].PowerMode?.ToString() ?? string.Empty }));
            }
            var groupInformation = new GroupBox { Text = CoordinatorText.GetText(TextId.HikvisionDevicePoeGroupBoxPoeInformation), Dock = DockStyle.Fill };
            groupInformation.Controls.Add(ports);
            var checkBoxAuto = new CheckBox { Text = CoordinatorText.GetText(TextId.HikvisionDevicePoeCheckBoxAutoPoeAdjustment), AutoSize = true, Dock = DockStyle.Top };
            ConfigUtilities.SetValue(checkBoxAuto, poe.AutoPoeModeEnable);
            // An unknown (null) auto setting leaves the box disabled, and the close handler then
            // writes nothing.
            checkBoxAuto.Enabled = poe.AutoPoeModeEnable.HasValue;
            var buttonClose = new Button { Text = CoordinatorText.GetText(TextId.CommonButtonClose), Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            // Only this button's click writes the setting. Closing the window by its own close box
            // skips the handler, so nothing is written.
            buttonClose.Click += (s, e) =>
            {
                if (checkBoxAuto.Enabled)
                {
                    poe.AutoPoeModeEnable = checkBoxAuto.Checked;
                }
            };
            Controls.Add(groupInformation);
            Controls.Add(checkBoxAuto);
            Controls.Add(buttonClose);
            AcceptButton = buttonClose;
        }
    }

    /// <summary>
    /// The alarm audio files held by the device (name and size per slot). The caller takes
    /// AlarmAudioConfiguration on OK; a deleted slot is emptied.
    /// </summary>
    public class HikvisionNetraDeviceAlarmAudio : Form
    {
        private readonly HikvisionStateDeviceAlarmAudio _alarmAudio;
        private readonly ListView _files = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false };

        public HikvisionNetraDeviceAlarmAudio(HikvisionStateDevice deviceState)
        {
            HikvisionStateDeviceAlarmAudio source = deviceState.AlarmState.AlarmAudio;
            // A field-by-field copy with a new object per file, so deletions here leave the device
            // state untouched until the caller takes AlarmAudioConfiguration.
            _alarmAudio = new HikvisionStateDeviceAlarmAudio
            {
                AudioPort = source.AudioPort,
                CameraBuzzTime = source.CameraBuzzTime,
                SystemBuzzTime = source.SystemBuzzTime,
                NumberOfAlarmAudioFile = source.NumberOfAlarmAudioFile,
                AlarmAudioFiles = source.AlarmAudioFiles.ConvertAll(f => new HikvisionStateDeviceAlarmAudio.AlarmAudioFile { FileName = f.FileName, FileSize = f.FileSize })
            };
            Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmAudioTitle);
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 300);
            _files.Columns.Add(CoordinatorText.GetText(TextId.HikvisionDeviceAlarmAudioLabelFileName), 220);
            _files.Columns.Add(CoordinatorText.GetText(TextId.HikvisionDeviceAlarmAudioLabelFileSize), 100);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.CommonButtonCancel), DialogResult = DialogResult.Cancel };
            // OK only closes the dialog; the copy already holds any deletions.
            var buttonOk = new Button { Text = CoordinatorText.GetText(TextId.CommonButtonOk), DialogResult = DialogResult.OK };
            var buttonDelete = new Button { Text = "Delete" };
            buttonDelete.Click += ButtonDelete_Click;
            buttons.Controls.AddRange(new Control[] { buttonCancel, buttonOk, buttonDelete });
            Controls.Add(_files);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            ShowFiles();
        }

        public HikvisionStateDeviceAlarmAudio AlarmAudioConfiguration => _alarmAudio;

        private void ShowFiles()
        {
            _files.Items.Clear();
            for (int i = 0; i < _alarmAudio.AlarmAudioFiles.Count; i++)
            {
                var file = _alarmAudio.AlarmAudioFiles[i];
                // A slot with size 0 counts as empty and is not listed. Each row's Tag holds its
                // slot index, because list position and slot can differ.
                if (file.FileSize != 0)
                {
                    _files.Items.Add(new ListViewItem(new[] { file.FileName, file.FileSize.ToString() }) { Tag = i });
                }
            }
        }

        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            // With nothing selected, or when the user answers No, the method returns with no
            // change.
            if (_files.SelectedItems.Count == 0
                || MessageBox.Show(this, CoordinatorText.GetText(TextId.HikvisionDeviceAlarmAudioMsgDeleteAudio), Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // The slot comes from Tag, not from the row position: row 0 is slot 2 when slots 0 and
            // 1 are empty.
            var file = _alarmAudio.AlarmAudioFiles[(int)_files.SelectedItems[0].Tag];
            // The slot is emptied rather than removed, so the slot numbers of the other files stay
            // the same.
            file.FileName = string.Empty;
            file.FileSize = 0;
            // The count is recounted from the non-empty slots rather than decremented.
            _alarmAudio.NumberOfAlarmAudioFile = _alarmAudio.AlarmAudioFiles.Count(f => f.FileSize != 0);
            ShowFiles();
        }
    }
}

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// The advanced setup of one alarm input: what the alarm triggers (pop-up, buzzer, notify,
    /// e-mail, alarm outputs), which cameras record and the PTZ action per camera. The input is
    /// changed only on OK.
    /// </summary>
    public class HikvisionDeviceAlarmsAdvanced : Form
    {
        /// <summary>A camera row of the dialog's lists: the camera's position in Cameras and its label.</summary>
        public class CameraEnableId
        {
            public int Index;
            public string Name;

            public CameraEnableId(int index, string name)
            {
                Index = index;
                Name = name;
            }

            public override string ToString() => Name;
        }

        protected readonly HikvisionStateDeviceAlarmInput _alarmInput;
        protected readonly ConfigMode _mode;
        /// <summary>
        /// Taken once in the constructor; the camera lists and the PTZ bounds follow it.
        /// </summary>
        protected int _numberOfCameras;
        /// <summary>
        /// The camera whose PTZ settings the controls show. SaveStatePtz writes back to this index.
        /// </summary>
        protected int _currentSelectedPtzCameraIndex;

        protected CheckBox checkBoxFullScreenOnAlarm = new CheckBox { AutoSize = true, Text = "Full screen" };
        protected CheckBox checkBoxBuzzerOnAlarm = new CheckBox { AutoSize = true, Text = "Buzzer" };
        protected CheckBox checkBoxUploadToClientOnAlarm = new CheckBox { AutoSize = true, Text = "Notify client" };
        protected CheckBox checkBoxSendEmailOnAlarm = new CheckBox { AutoSize = true };
        protected CheckBox checkBoxTriggerAlarmOutOnAlarm = new CheckBox { AutoSize = true, Text = "Trigger alarm output" };
        protected CheckedListBox chkListBoxTriggerAlmOut = new CheckedListBox { CheckOnClick = true, Height = 80, Width = 180 };
        protected CheckedListBox checkedListBoxRecordCameras = new CheckedListBox { CheckOnClick = true, Height = 120, Width = 180 };
        protected ComboBox comboBoxPtzChannel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 180 };
        protected RadioButton radioButtonPtzPreset = new RadioButton { AutoSize = true };
        protected RadioButton radioButtonPtzPresetTour = new RadioButton { AutoSize = true };
        protected RadioButton radioButtonPtzShadowTour = new RadioButton { AutoSize = true };
        protected RadioButton radioButtonPtzNone = new RadioButton { AutoSize = true };
        /// <summary>
        /// Preset and tour numbers are limited to 0..255.
        /// </summary>
        protected NumericUpDown numericUpDownPtzPreset = new NumericUpDown { Minimum = 0, Maximum = 255 };
        protected NumericUpDown numericUpDownPtzPresetTour = new NumericUpDown { Minimum = 0, Maximum = 255 };
        protected NumericUpDown numericUpDownPtzShadowTour = new NumericUpDown { Minimum = 0, Maximum = 255 };
        /// <summary>
        /// Two columns, label then control; each AddRow call fills one row.
        /// </summary>
        protected TableLayoutPanel tableLayoutPanel = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };

        public HikvisionDeviceAlarmsAdvanced(HikvisionStateDeviceAlarmInput currentSelectedAlarmInput, List<HikvisionStateCamera> cameras, ConfigMode mode)
        {
            _alarmInput = currentSelectedAlarmInput;
            Cameras = cameras;
            _numberOfCameras = cameras.Count;
            _mode = mode;
            InitializeComponent();
        }

        public List<HikvisionStateCamera> Cameras { get; }

        protected virtual void PopulateCheckedListBox()
        {
            string format = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsAdvancedCheckBoxCamera);
            checkedListBoxRecordCameras.Items.Clear();
            comboBoxPtzChannel.Items.Clear();
            // Both lists get the same label per camera, numbered from 1 through the localized
            // format, so index i in either list is camera i.
            for (int i = 0; i < _numberOfCameras; i++)
            {
                string cameraLabel = string.Format(format, i + 1);
                checkedListBoxRecordCameras.Items.Add(cameraLabel);
                comboBoxPtzChannel.Items.Add(cameraLabel);
            }
        }

        /// <summary>Rows 0 to 3 are the device's alarm outputs 1 to 4, then one row per IP alarm output.</summary>
        protected virtual void PopulateTriggerAlarmOutputs()
        {
            chkListBoxTriggerAlmOut.Items.Clear();
            // The first four rows are always the fixed outputs A->1 to A->4, which the load and
            // save methods address as indexes 0-3.
            for (int i = 1; i <= 4; i++)
            {
                chkListBoxTriggerAlmOut.Items.Add("A->" + i);
            }
            // One row per IP output entry in the input state, so row 4 + i is IP output i.
            for (int i = 0; i < _alarmInput.TriggerIPAlarmOutput.Count; i++)
            {
                chkListBoxTriggerAlmOut.Items.Add("IP A->" + (i + 1));
            }
        }

        protected virtual void LoadStateInputAlarms(HikvisionStateDeviceAlarmInput InputAlarmState)
        {
            ConfigUtilities.SetValue(checkBoxFullScreenOnAlarm, InputAlarmState.ExceptionTypeFullScreenOnAlarm);
            ConfigUtilities.SetValue(checkBoxBuzzerOnAlarm, InputAlarmState.ExceptionTypeBuzzerOnAlarm);
            ConfigUtilities.SetValue(checkBoxUploadToClientOnAlarm, InputAlarmState.ExceptionTypeUploadToClientOnAlarm);
            ConfigUtilities.SetValue(checkBoxTriggerAlarmOutOnAlarm, InputAlarmState.ExceptionTypeTriggerAlarmOutOnAlarm);
            ConfigUtilities.SetValue(checkBoxSendEmailOnAlarm, InputAlarmState.ExceptionTypeSendEmailOnAlarm);
            // GetValueOrDefault turns an unknown (null) output into unchecked.
            chkListBoxTriggerAlmOut.SetItemChecked(0, InputAlarmState.TriggerOutputAlarm1.GetValueOrDefault());
            chkListBoxTriggerAlmOut.SetItemChecked(1, InputAlarmState.TriggerOutputAlarm2.GetValueOrDefault());
            chkListBoxTriggerAlmOut.SetItemChecked(2, InputAlarmState.TriggerOutputAlarm3.GetValueOrDefault());
            chkListBoxTriggerAlmOut.SetItemChecked(3, InputAlarmState.TriggerOutputAlarm4.GetValueOrDefault());
            // Rows from index 4 map back to TriggerIPAlarmOutput by subtracting 4.
            for (int i = 4; i < chkListBoxTriggerAlmOut.Items.Count; i++)
            {
                chkListBoxTriggerAlmOut.SetItemChecked(i, InputAlarmState.TriggerIPAlarmOutput[i - 4].GetValueOrDefault());
            }
            // Bounded by both the list and the state's entries, so a state with fewer flags leaves
            // the remaining cameras as they were.
            for (int i = 0; i < checkedListBoxRecordCameras.Items.Count && i < InputAlarmState.RecordCameras.Count; i++)
            {
                checkedListBoxRecordCameras.SetItemChecked(i, InputAlarmState.RecordCameras[i].GetValueOrDefault());
            }
        }

        protected virtual void LoadStatePtz(HikvisionStateDeviceAlarmInput InputAlarmState, int _currentSelectedPtzCameraIndex)
        {
            // With no cameras, or an index past the PTZ lists, the PTZ controls are left as they
            // are.
            if (_numberOfCameras == 0 || _currentSelectedPtzCameraIndex >= InputAlarmState.PtzIfPreset.Count)
            {
                return;
            }
            // Setting the index in code raises no SelectionChangeCommitted, so this does not
            // trigger another save.
            comboBoxPtzChannel.SelectedIndex = _currentSelectedPtzCameraIndex;
            // The first true flag wins, in the order preset, preset tour, shadow tour; with none
            // set, None is chosen.
            if (InputAlarmState.PtzIfPreset[_currentSelectedPtzCameraIndex].GetValueOrDefault())
            {
                radioButtonPtzPreset.Checked = true;
            }
            else if (InputAlarmState.PtzIfPresetTour[_currentSelectedPtzCameraIndex].GetValueOrDefault())
            {
                radioButtonPtzPresetTour.Checked = true;
            }
            else if (InputAlarmState.PtzIfShadowTour[_currentSelectedPtzCameraIndex].GetValueOrDefault())
            {
                radioButtonPtzShadowTour.Checked = true;
            }
            else
            {
                radioButtonPtzNone.Checked = true;
            }
            // All three numbers are loaded whichever option is active, so switching options keeps
            // each number.
            ConfigUtilities.SetValue(numericUpDownPtzPreset, InputAlarmState.PtzPresetNumber[_currentSelectedPtzCameraIndex]);
            ConfigUtilities.SetValue(numericUpDownPtzPresetTour, InputAlarmState.PtzPresetTourNumber[_currentSelectedPtzCameraIndex]);
            ConfigUtilities.SetValue(numericUpDownPtzShadowTour, InputAlarmState.PtzShadowTourNumber[_currentSelectedPtzCameraIndex]);
        }

        protected virtual void SaveStatePtz(HikvisionStateDeviceAlarmInput InputAlarmState, int cameraIndex)
        {
            if (_numberOfCameras == 0 || cameraIndex >= InputAlarmState.PtzIfPreset.Count)
            {
                return;
            }
            // Within one container at most one radio button is checked, so at most one of these
            // flags is stored as true.
            InputAlarmState.PtzIfPreset[cameraIndex] = radioButtonPtzPreset.Checked;
            InputAlarmState.PtzIfPresetTour[cameraIndex] = radioButtonPtzPresetTour.Checked;
            InputAlarmState.PtzIfShadowTour[cameraIndex] = radioButtonPtzShadowTour.Checked;
            InputAlarmState.PtzIfNone[cameraIndex] = radioButtonPtzNone.Checked;
            // All three numbers are saved, including those of the options not chosen.
            InputAlarmState.PtzPresetNumber[cameraIndex] = ConfigUtilities.GetValue(numericUpDownPtzPreset);
            InputAlarmState.PtzPresetTourNumber[cameraIndex] = ConfigUtilities.GetValue(numericUpDownPtzPresetTour);
            InputAlarmState.PtzShadowTourNumber[cameraIndex] = ConfigUtilities.GetValue(numericUpDownPtzShadowTour);
        }

        protected virtual void SaveStateInputAlarms(HikvisionStateDeviceAlarmInput InputAlarmState)
        {
            InputAlarmState.ExceptionTypeFullScreenOnAlarm = ConfigUtilities.GetValue(checkBoxFullScreenOnAlarm);
            InputAlarmState.ExceptionTypeBuzzerOnAlarm = ConfigUtilities.GetValue(checkBoxBuzzerOnAlarm);
            InputAlarmState.ExceptionTypeUploadToClientOnAlarm = ConfigUtilities.GetValue(checkBoxUploadToClientOnAlarm);
            InputAlarmState.ExceptionTypeTriggerAlarmOutOnAlarm = ConfigUtilities.GetValue(checkBoxTriggerAlarmOutOnAlarm);
            InputAlarmState.ExceptionTypeSendEmailOnAlarm = ConfigUtilities.GetValue(checkBoxSendEmailOnAlarm);
            // The input acts on an alarm when any action box is checked, any camera records, or a
            // PTZ option other than None is picked. The subclass override of checkExceptionTypes
            // adds FTP and audio.
            InputAlarmState.IfActOnAlarm = checkExceptionTypes() || checkRecordCameras() || !radioButtonPtzNone.Checked;
            InputAlarmState.TriggerOutputAlarm1 = chkListBoxTriggerAlmOut.GetItemChecked(0);
            InputAlarmState.TriggerOutputAlarm2 = chkListBoxTriggerAlmOut.GetItemChecked(1);
            InputAlarmState.TriggerOutputAlarm3 = chkListBoxTriggerAlmOut.GetItemChecked(2);
            InputAlarmState.TriggerOutputAlarm4 = chkListBoxTriggerAlmOut.GetItemChecked(3);
            for (int i = 4; i < chkListBoxTriggerAlmOut.Items.Count; i++)
            {
                // Same mapping as on load: row 4 + i goes to IP output i.
                InputAlarmState.TriggerIPAlarmOutput[i - 4] = chkListBoxTriggerAlmOut.GetItemChecked(i);
            }
            for (int i = 0; i < checkedListBoxRecordCameras.Items.Count && i < InputAlarmState.RecordCameras.Count; i++)
            {
                InputAlarmState.RecordCameras[i] = checkedListBoxRecordCameras.GetItemChecked(i);
            }
        }

        /// <summary>True when any of the alarm actions (pop-up, buzzer, notify, alarm output, e-mail) is checked.</summary>
        protected virtual bool checkExceptionTypes()
        {
            return checkBoxFullScreenOnAlarm.Checked || checkBoxBuzzerOnAlarm.Checked || checkBoxUploadToClientOnAlarm.Checked
                || checkBoxTriggerAlarmOutOnAlarm.Checked || checkBoxSendEmailOnAlarm.Checked;
        }

        /// <summary>True when any camera records on the alarm.</summary>
        protected bool checkRecordCameras()
        {
            return checkedListBoxRecordCameras.CheckedItems.Count > 0;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
            // Outputs and cameras are listed before loading, because loading sets checks by row
            // index and SetItemChecked throws on a row that does not exist.
            PopulateTriggerAlarmOutputs();
            PopulateCheckedListBox();
            LoadStateInputAlarms(_alarmInput);
            // PTZ always opens on the first camera.
            _currentSelectedPtzCameraIndex = 0;
            LoadStatePtz(_alarmInput, _currentSelectedPtzCameraIndex);
            // Hooked up after the first load, so only the user's picks save and reload.
            comboBoxPtzChannel.SelectionChangeCommitted += ComboBoxPtzChannel_SelectionChangeCommitted;
        }

        private void ComboBoxPtzChannel_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The PTZ choice of the camera being left is stored before the newly picked one is
            // loaded into the same controls; otherwise its edits would be lost on the switch.
            SaveStatePtz(_alarmInput, _currentSelectedPtzCameraIndex);
            _currentSelectedPtzCameraIndex = comboBoxPtzChannel.SelectedIndex;
            LoadStatePtz(_alarmInput, _currentSelectedPtzCameraIndex);
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // OK saves both the general settings and the PTZ choice of the camera still shown,
            // which no switch has stored yet.
            SaveStateInputAlarms(_alarmInput);
            SaveStatePtz(_alarmInput, _currentSelectedPtzCameraIndex);
            DialogResult = DialogResult.OK;
        }

        protected void AddRow(string label, Control control)
        {
            // Label first, control second, so the two-column table gains one row per call.
            tableLayoutPanel.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            tableLayoutPanel.Controls.Add(control);
        }

        private void InitializeComponent()
        {
            Text = CoordinatorText.GetText(TextId.CommonButtonAdvanced);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            checkBoxSendEmailOnAlarm.Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsAdvancedCheckBoxSendEmailOnAlarm);
            radioButtonPtzPreset.Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsAdvancedRadioButtonPtzPreset);
            radioButtonPtzPresetTour.Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsAdvancedRadioButtonPtzPresetTour);
            radioButtonPtzShadowTour.Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsAdvancedRadioButtonPtzShadowTour);
            radioButtonPtzNone.Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsAdvancedRadioButtonPtzNone);
            var actions = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true };
            actions.Controls.AddRange(new Control[] { checkBoxFullScreenOnAlarm, checkBoxBuzzerOnAlarm, checkBoxUploadToClientOnAlarm, checkBoxSendEmailOnAlarm, checkBoxTriggerAlarmOutOnAlarm, chkListBoxTriggerAlmOut });
            AddRow(CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsAdvancedLabelAlarmEvents), actions);
            AddRow(CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsAdvancedLabelRecordCamerasOnAlarm), checkedListBoxRecordCameras);
            var ptz = new TableLayoutPanel { ColumnCount = 2, AutoSize = true };
            ptz.Controls.Add(comboBoxPtzChannel);
            ptz.SetColumnSpan(comboBoxPtzChannel, 2);
            ptz.Controls.AddRange(new Control[] { radioButtonPtzPreset, numericUpDownPtzPreset, radioButtonPtzPresetTour, numericUpDownPtzPresetTour, radioButtonPtzShadowTour, numericUpDownPtzShadowTour, radioButtonPtzNone });
            AddRow(CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsAdvancedLabelPtzOptions), ptz);
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Bottom };
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.CommonButtonCancel), DialogResult = DialogResult.Cancel };
            var buttonOk = new Button { Text = CoordinatorText.GetText(TextId.CommonButtonOk) };
            buttonOk.Click += ButtonOk_Click;
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);
            Controls.Add(tableLayoutPanel);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }
    }

    /// <summary>
    /// The advanced alarm input setup of the newer recorders: adds FTP upload and playing one of
    /// the device's alarm audio files (AlarmAudioFiles) to the alarm actions.
    /// </summary>
    public class HikvisionNetraDeviceAlarmsAdvanced : HikvisionDeviceAlarmsAdvanced
    {
        protected CheckBox checkBoxUploadToFTP = new CheckBox { AutoSize = true, Text = "FTP" };
        protected CheckBox checkBoxPlayAudio = new CheckBox { AutoSize = true };
        protected ComboBox comboBoxAlarmAudioFile = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 180 };

        public HikvisionNetraDeviceAlarmsAdvanced(HikvisionStateDeviceAlarmInput currentSelectedAlarmInput, List<HikvisionStateCamera> cameras, ConfigMode mode)
            : base(currentSelectedAlarmInput, cameras, mode)
        {
            checkBoxPlayAudio.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCommonCheckBoxPlayAudioOnAlarm);
            // The file list is usable only while Play audio is checked.
            checkBoxPlayAudio.CheckedChanged += (s, e) => comboBoxAlarmAudioFile.Enabled = checkBoxPlayAudio.Checked;
            var audio = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true };
            audio.Controls.AddRange(new Control[] { checkBoxUploadToFTP, checkBoxPlayAudio, comboBoxAlarmAudioFile });
            // Added after the base rows as one extra row with an empty label.
            AddRow(string.Empty, audio);
        }

        /// <summary>The names of the device's alarm audio files, in slot order.</summary>
        public List<string> AlarmAudioFiles
        {
            set
            {
                comboBoxAlarmAudioFile.Items.Clear();
                // Slot order is kept, so the combo index is the file number stored in
                // TriggerAlarmAudioFile.
                comboBoxAlarmAudioFile.Items.AddRange(value.ToArray());
                // With no files, Play audio cannot be changed.
                checkBoxPlayAudio.Enabled = value.Count > 0;
            }
        }

        protected override bool checkExceptionTypes()
        {
            // The FTP and audio boxes also count as alarm actions when IfActOnAlarm is worked out.
            return base.checkExceptionTypes() || checkBoxUploadToFTP.Checked || checkBoxPlayAudio.Checked;
        }

        protected override void LoadStateInputAlarms(HikvisionStateDeviceAlarmInput InputAlarmState)
        {
            base.LoadStateInputAlarms(InputAlarmState);
            ConfigUtilities.SetValue(checkBoxUploadToFTP, InputAlarmState.ExceptionTypeUploadFTPOn);
            ConfigUtilities.SetValue(checkBoxPlayAudio, InputAlarmState.ExceptionTypePlayAudioOn);
            int file = InputAlarmState.TriggerAlarmAudioFile.GetValueOrDefault();
            // A file number past the end of the list selects nothing, e.g. file 3 with two names.
            // AlarmAudioFiles has to be set before the dialog loads, or the combo is empty here.
            comboBoxAlarmAudioFile.SelectedIndex = file < comboBoxAlarmAudioFile.Items.Count ? file : -1;
            comboBoxAlarmAudioFile.Enabled = checkBoxPlayAudio.Checked;
        }

        protected override void SaveStateInputAlarms(HikvisionStateDeviceAlarmInput InputAlarmState)
        {
            base.SaveStateInputAlarms(InputAlarmState);
            InputAlarmState.ExceptionTypeUploadFTPOn = ConfigUtilities.GetValue(checkBoxUploadToFTP);
            InputAlarmState.ExceptionTypePlayAudioOn = ConfigUtilities.GetValue(checkBoxPlayAudio);
            // With no selection, the stored file number is kept.
            if (comboBoxAlarmAudioFile.SelectedIndex >= 0)
            {
                InputAlarmState.TriggerAlarmAudioFile = comboBoxAlarmAudioFile.SelectedIndex;
            }
        }

        public static HikvisionNetraDeviceAlarmsAdvanced GetUI(DeviceType deviceType, HikvisionStateDeviceAlarmInput currentSelectedAlarmInput,
            List<HikvisionStateCamera> cameras, ConfigMode mode)
        {
            // Every device type gets the same dialog; deviceType is not consulted.
            return new HikvisionNetraDeviceAlarmsAdvanced(currentSelectedAlarmInput, cameras, mode);
        }
    }
}

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// What a camera's events trigger (the cameras page's "link rules"): per event type (0 motion,
    /// 1 video loss, 2 tampering) the pop-up, buzzer, notify, e-mail, FTP upload, alarm audio and
    /// alarm outputs, and for motion the cameras that record. The camera's rules change only on OK.
    /// </summary>
    public class HikvisionNetraDeviceCameraMotionDetectionRules : Form
    {
        /// <summary>
        /// The camera being edited. Its three event rules and MotionTriggerCamera are changed in
        /// place by SaveStateEventRules.
        /// </summary>
        protected HikvisionStateCamera _currentSelectedChannel;
        protected List<HikvisionStateCamera> _cameras;
        protected HikvisionStateDeviceAlarmInput _alarmInput;
        protected ConfigMode _mode;
        /// <summary>The device offers the advanced actions (FTP upload on motion).</summary>
        protected bool _advanceSupport = true;
        /// <summary>Maps each row of the record-camera list to its camera's position in the cameras list.</summary>
        protected List<HikvisionDeviceAlarmsAdvanced.CameraEnableId> lnkrecCam = new List<HikvisionDeviceAlarmsAdvanced.CameraEnableId>();
        /// <summary>
        /// Which rule the controls show: 0 motion, 1 video loss, 2 tampering.
        /// </summary>
        private int _currentEventTypeIndex;

        protected ComboBox comboBoxEventType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 180 };
        protected CheckBox checkBoxFullScreenOnAlarm = new CheckBox { AutoSize = true, Text = "Full screen" };
        protected CheckBox checkBoxBuzzerOnAlarm = new CheckBox { AutoSize = true, Text = "Buzzer" };
        protected CheckBox checkBoxUploadToClientOnAlarm = new CheckBox { AutoSize = true, Text = "Notify client" };
        protected CheckBox checkBoxSendEmailOnAlarm = new CheckBox { AutoSize = true };
        protected CheckBox checkBoxUploadToFTP = new CheckBox { AutoSize = true, Text = "FTP" };
        protected CheckBox checkBoxPlayAudio = new CheckBox { AutoSize = true };
        protected ComboBox comboBoxAlarmAudioFile = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 180 };
        protected CheckBox checkBoxTriggerAlarmOutOnAlarm = new CheckBox { AutoSize = true, Text = "Trigger alarm output" };
        protected CheckedListBox chkListBoxTriggerAlmOut = new CheckedListBox { CheckOnClick = true, Height = 80, Width = 180 };
        protected CheckedListBox checkedListBoxRecordCameras = new CheckedListBox { CheckOnClick = true, Height = 120, Width = 180 };

        public HikvisionNetraDeviceCameraMotionDetectionRules()
        {
            // Only builds the controls. Without a camera, OnLoad leaves them empty.
            InitializeComponent();
        }

        /// <summary>updateControls false shows the rules without letting them be changed.</summary>
        public HikvisionNetraDeviceCameraMotionDetectionRules(int curChannel, List<HikvisionStateCamera> cameras, HikvisionStateDeviceAlarmInput AlmInput, bool updateControls)
            : this(curChannel, cameras, AlmInput, ConfigMode.Single)
        {
            foreach (Control control in Controls)
            {
                if (!(control is Button))
                {
                    control.Enabled = updateControls;
                }
            }
        }

        public HikvisionNetraDeviceCameraMotionDetectionRules(int curChannel, List<HikvisionStateCamera> cameras, HikvisionStateDeviceAlarmInput AlmInput, ConfigMode mode)
            : this()
        {
            _cameras = cameras;
            // curChannel is an index into cameras, not a slot number.
            _currentSelectedChannel = cameras[curChannel];
            _alarmInput = AlmInput;
            _mode = mode;
        }

        /// <summary>The device's alarm outputs (rows before the IP alarm outputs).</summary>
        protected virtual int DefDeviceAlarmOut => 4;

        /// <summary>The names of the device's alarm audio files.</summary>
        public List<string> AlarmAudioFiles
        {
            set
            {
                comboBoxAlarmAudioFile.Items.Clear();
                comboBoxAlarmAudioFile.Items.AddRange(value.ToArray());
                // Without audio files the Play audio box and the file list are hidden, not just
                // disabled.
                EnableAudioEventTypes(value.Count > 0);
            }
        }

        protected virtual void EnableAudioEventTypes(bool enable)
        {
            checkBoxPlayAudio.Visible = enable;
            comboBoxAlarmAudioFile.Visible = enable;
        }

        protected void EnableAlarmAudioFiles(bool enable)
        {
            comboBoxAlarmAudioFile.Enabled = enable;
        }

        protected void EnableTriggerRecording(bool enable)
        {
            checkedListBoxRecordCameras.Enabled = enable;
        }

        private HikvisionStateCamera.EventRule GetEventRule(int eventTypeIndex)
        {
            // 1 is video loss and 2 is tampering; any other index, including -1, falls back to
            // motion.
            switch (eventTypeIndex)
            {
                case 1:
                    return _currentSelectedChannel.VideoLossEventRule;
                case 2:
                    return _currentSelectedChannel.CameraTamperingEventRule;
                default:
                    return _currentSelectedChannel.MotionEventRule;
            }
        }

        protected virtual void PopulateControls()
        {
            string format = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsAdvancedCheckBoxCamera);
            checkedListBoxRecordCameras.Items.Clear();
            lnkrecCam.Clear();
            // One record flag per camera; flags the state does not hold yet read as off.
            while (_currentSelectedChannel.MotionTriggerCamera.Count < _cameras.Count)
            {
                _currentSelectedChannel.MotionTriggerCamera.Add(false);
            }
            for (int i = 0; i < _cameras.Count; i++)
            {
                // Only enabled cameras get a row, so row and camera index can differ. E.g. with
                // camera index 2 disabled, row 2 is camera index 3, labelled 4; lnkrecCam keeps
                // that mapping.
                if (_cameras[i].Enabled)
                {
                    string cameraLabel = string.Format(format, i + 1);
                    lnkrecCam.Add(new HikvisionDeviceAlarmsAdvanced.CameraEnableId(i, cameraLabel));
                    checkedListBoxRecordCameras.Items.Add(cameraLabel);
                }
            }
            chkListBoxTriggerAlmOut.Items.Clear();
            // DefDeviceAlarmOut fixed rows come first (4 here, fewer in an override), then one row
            // per IP output of the motion rule. The other rules reuse these rows.
            for (int i = 1; i <= DefDeviceAlarmOut; i++)
            {
                chkListBoxTriggerAlmOut.Items.Add("A->" + i);
            }
            // The IP rows come from the motion rule's list length. The load and save loops bound
            // each rule by its own list, so a shorter list leaves the extra rows unused.
            for (int i = 0; i < _currentSelectedChannel.MotionEventRule.IsTriggerIPAlmOut.Count; i++)
            {
                chkListBoxTriggerAlmOut.Items.Add("IP A->" + (i + 1));
            }
        }

        protected virtual void LoadStateEventRules(int eventTypeIndex)
        {
            HikvisionStateCamera.EventRule eventRule = GetEventRule(eventTypeIndex);
            // FTP is shown only for motion, and only on devices with advanced support.
            checkBoxUploadToFTP.Visible = eventTypeIndex == 0 && _advanceSupport;
            // Recording cameras apply only to motion. For the other types the list stays visible
            // but disabled and keeps the motion checks.
            EnableTriggerRecording(eventTypeIndex == 0);
            if (eventTypeIndex == 0)
            {
                // Each row reads the flag at its camera's index. The loop stops at the first row
                // whose index lies past the flags.
                for (int i = 0; i < lnkrecCam.Count && lnkrecCam[i].Index < _currentSelectedChannel.MotionTriggerCamera.Count; i++)
                {
                    checkedListBoxRecordCameras.SetItemChecked(i, _currentSelectedChannel.MotionTriggerCamera[lnkrecCam[i].Index]);
                }
            }
            ConfigUtilities.SetValue(checkBoxFullScreenOnAlarm, eventRule.IsFullScreenOn);
            ConfigUtilities.SetValue(checkBoxBuzzerOnAlarm, eventRule.IsBuzzerOn);
            ConfigUtilities.SetValue(checkBoxUploadToClientOnAlarm, eventRule.IsNotifyMeOn);
            ConfigUtilities.SetValue(checkBoxSendEmailOnAlarm, eventRule.IsEmailOn);
            ConfigUtilities.SetValue(checkBoxUploadToFTP, eventRule.IsUploadFTPOn);
            ConfigUtilities.SetValue(checkBoxPlayAudio, eventRule.IsPlayAudioOn);
            // The file list is enabled to match the Play audio box just loaded.
            EnableAlarmAudioFiles(checkBoxPlayAudio.Checked);
            ConfigUtilities.SetValue(checkBoxTriggerAlarmOutOnAlarm, eventRule.IsTriggerAlarm);
            bool?[] outputs = { eventRule.IsTriggerAlarm1On, eventRule.IsTriggerAlarm2On, eventRule.IsTriggerAlarm3On, eventRule.IsTriggerAlarm4On };
            // Only the first DefDeviceAlarmOut of the four fixed flags are shown; with one output,
            // only IsTriggerAlarm1On is used.
            for (int i = 0; i < DefDeviceAlarmOut && i < outputs.Length; i++)
            {
                chkListBoxTriggerAlmOut.SetItemChecked(i, outputs[i].GetValueOrDefault());
            }
            // IP rows start right after the fixed ones, so row DefDeviceAlarmOut + k is IP output
            // k.
            for (int i = DefDeviceAlarmOut; i < chkListBoxTriggerAlmOut.Items.Count && i - DefDeviceAlarmOut < eventRule.IsTriggerIPAlmOut.Count; i++)
            {
                chkListBoxTriggerAlmOut.SetItemChecked(i, eventRule.IsTriggerIPAlmOut[i - DefDeviceAlarmOut]);
            }
            // The output list is usable only while Trigger alarm output is checked.
            chkListBoxTriggerAlmOut.Enabled = checkBoxTriggerAlarmOutOnAlarm.Checked;
        }

        protected virtual void SaveStateEventRules(int eventIndex)
        {
            HikvisionStateCamera.EventRule eventRule = GetEventRule(eventIndex);
            // Recording cameras and FTP are written back only for the motion rule, since only that
            // rule shows them.
            if (eventIndex == 0)
            {
                for (int i = 0; i < lnkrecCam.Count && lnkrecCam[i].Index < _currentSelectedChannel.MotionTriggerCamera.Count; i++)
                {
                    _currentSelectedChannel.MotionTriggerCamera[lnkrecCam[i].Index] = checkedListBoxRecordCameras.GetItemChecked(i);
                }
                eventRule.IsUploadFTPOn = ConfigUtilities.GetValue(checkBoxUploadToFTP);
            }
            eventRule.IsFullScreenOn = ConfigUtilities.GetValue(checkBoxFullScreenOnAlarm);
            eventRule.IsBuzzerOn = ConfigUtilities.GetValue(checkBoxBuzzerOnAlarm);
            eventRule.IsNotifyMeOn = ConfigUtilities.GetValue(checkBoxUploadToClientOnAlarm);
            eventRule.IsEmailOn = ConfigUtilities.GetValue(checkBoxSendEmailOnAlarm);
            eventRule.IsPlayAudioOn = ConfigUtilities.GetValue(checkBoxPlayAudio);
            eventRule.IsTriggerAlarm = ConfigUtilities.GetValue(checkBoxTriggerAlarmOutOnAlarm);
            // Each fixed flag is written only when its output has a row, so with fewer outputs the
            // remaining flags keep their stored values.
            if (DefDeviceAlarmOut > 0) eventRule.IsTriggerAlarm1On = chkListBoxTriggerAlmOut.GetItemChecked(0);
            if (DefDeviceAlarmOut > 1) eventRule.IsTriggerAlarm2On = chkListBoxTriggerAlmOut.GetItemChecked(1);
            if (DefDeviceAlarmOut > 2) eventRule.IsTriggerAlarm3On = chkListBoxTriggerAlmOut.GetItemChecked(2);
            if (DefDeviceAlarmOut > 3) eventRule.IsTriggerAlarm4On = chkListBoxTriggerAlmOut.GetItemChecked(3);
            for (int i = DefDeviceAlarmOut; i < chkListBoxTriggerAlmOut.Items.Count && i - DefDeviceAlarmOut < eventRule.IsTriggerIPAlmOut.Count; i++)
            {
                eventRule.IsTriggerIPAlmOut[i - DefDeviceAlarmOut] = chkListBoxTriggerAlmOut.GetItemChecked(i);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Without a camera (the parameterless constructor) the dialog opens with empty
            // controls.
            if (DesignMode || _currentSelectedChannel == null)
            {
                return;
            }
            PopulateControls();
            _currentEventTypeIndex = 0;
            // The dialog opens on motion. Setting the index in code raises no
            // SelectionChangeCommitted, so the load below is the only one.
            comboBoxEventType.SelectedIndex = 0;
            LoadStateEventRules(0);
        }

        private void ComboBoxEventType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The rule being left is saved before the picked one is loaded; the order matters
            // because both use the same controls.
            SaveStateEventRules(_currentEventTypeIndex);
            _currentEventTypeIndex = comboBoxEventType.SelectedIndex;
            LoadStateEventRules(_currentEventTypeIndex);
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // Only the rule on screen needs saving here, since earlier switches already stored the
            // others.
            SaveStateEventRules(_currentEventTypeIndex);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            Text = CoordinatorText.GetText(TextId.CommonButtonAdvanced);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            comboBoxEventType.Items.AddRange(new object[] { "Motion", "Video loss", "Tampering" });
            comboBoxEventType.SelectionChangeCommitted += ComboBoxEventType_SelectionChangeCommitted;
            checkBoxSendEmailOnAlarm.Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsAdvancedCheckBoxSendEmailOnAlarm);
            checkBoxPlayAudio.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCommonCheckBoxPlayAudioOnAlarm);
            checkBoxPlayAudio.CheckedChanged += (s, e) => EnableAlarmAudioFiles(checkBoxPlayAudio.Checked);
            checkBoxTriggerAlarmOutOnAlarm.CheckedChanged += (s, e) => chkListBoxTriggerAlmOut.Enabled = checkBoxTriggerAlarmOutOnAlarm.Checked;
            var table = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };
            table.Controls.AddRange(new Control[] { comboBoxEventType, checkBoxFullScreenOnAlarm, checkBoxBuzzerOnAlarm, checkBoxUploadToClientOnAlarm,
                checkBoxSendEmailOnAlarm, checkBoxUploadToFTP, checkBoxPlayAudio, comboBoxAlarmAudioFile, checkBoxTriggerAlarmOutOnAlarm,
                chkListBoxTriggerAlmOut, new Label { Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsAdvancedLabelRecordCamerasOnAlarm), AutoSize = true },
                checkedListBoxRecordCameras });
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Bottom };
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.CommonButtonCancel), DialogResult = DialogResult.Cancel };
            var buttonOk = new Button { Text = CoordinatorText.GetText(TextId.CommonButtonOk) };
            buttonOk.Click += ButtonOk_Click;
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);
            Controls.Add(table);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        /// <summary>The rules dialog of the device type (Tvr11 recorders have one alarm output).</summary>
        public static HikvisionNetraDeviceCameraMotionDetectionRules GetUI(DeviceType deviceType, int curChannel, List<HikvisionStateCamera> cameras,
            HikvisionStateDeviceAlarmInput alarmInput, ConfigMode mode)
        {
            // Tvr11 and Tvr11Sas get the subclass; every other type gets this class.
            switch (deviceType)
            {
                case DeviceType.Tvr11:
                case DeviceType.Tvr11Sas:
                    return new Tvr11DeviceCameraMotionDetectionRules(curChannel, cameras, alarmInput, mode);
                default:
                    return new HikvisionNetraDeviceCameraMotionDetectionRules(curChannel, cameras, alarmInput, mode);
            }
        }
    }
}

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>The alarms page of the Tvr11 recorders (HikvisionNetraDeviceAlarms.GetUi); it shows the base page.</summary>
    public class Tvr11DeviceAlarms : HikvisionNetraDeviceAlarms
    {
        /// <summary>
        /// Only passes the device state, and the mode in the second constructor, to the base page.
        /// </summary>
        public Tvr11DeviceAlarms(HikvisionStateDevice deviceState) : base(deviceState) { }

        public Tvr11DeviceAlarms(HikvisionStateDevice deviceState, ConfigMode mode) : base(deviceState, mode) { }
    }

    /// <summary>The cameras page of the Garnofen 5x recorders (HikvisionNetraDeviceCameras.GetUI); it shows the base page.</summary>
    public class Garnofen50DeviceCameras : HikvisionNetraDeviceCameras
    {
        /// <summary>
        /// Passes the device state and mode straight to the base page.
        /// </summary>
        public Garnofen50DeviceCameras(HikvisionStateDevice deviceState, ConfigMode mode) : base(deviceState, mode) { }
    }
}
