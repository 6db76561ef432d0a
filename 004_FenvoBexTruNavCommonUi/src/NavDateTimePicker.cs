/*
 * Combines a DateTimePicker, a LinkLabel and a MonthCalendar into one dark-themed date field in
 * which the picker's Value is the single source of truth. Picking a calendar day or clicking the
 * link writes to the picker. The picker's ValueChanged handler then moves the calendar selection
 * to match and raises this control's ValueChanged, so each change arrives as one notification.
 * Format, CustomFormat and ShowDate are stored in fields, and each setter reapplies all three
 * through ApplyFormat.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace FenvoBex.TruNav.CommonUi
{
    /// <summary>
    /// Date (and time) picker in the dark palette: a DateTimePicker field, an optional "today"
    /// link (TodayText) and an optional always-visible month calendar (AlwaysShowCalendar).
    /// ShowDate true shows the date only; false shows date and time.
    /// </summary>
    public class NavDateTimePicker : UserControl
    {
        private IContainer components;
        private DateTimePicker dateTimePicker;
        private LinkLabel linkLabelToday;
        private MonthCalendar monthCalendar;
        /// <summary>
        /// Read by SelectedDateTime and the today link as well as by ApplyFormat, so toggling it
        /// also changes what those produce.
        /// </summary>
        private bool _showDate;
        private string _customFormat;
        /// <summary>
        /// The constructor does not call ApplyFormat, so the picker keeps its own default format
        /// until one of the three format setters runs.
        /// </summary>
        private DateTimePickerFormat _format = DateTimePickerFormat.Long;

        public NavDateTimePicker()
        {
            InitializeComponent();
        }

        public event EventHandler ValueChanged;

        public DateTime Value
        {
            get => dateTimePicker.Value;
            // DateTimePicker throws ArgumentOutOfRangeException for a value outside MinDate to
            // MaxDate.
            set => dateTimePicker.Value = value;
        }

        /// <summary>
        /// The chosen moment: the date alone when ShowDate is set, otherwise date and time.
        /// </summary>
        public DateTime SelectedDateTime => _showDate ? dateTimePicker.Value.Date : dateTimePicker.Value;

        public DateTime MinDate
        {
            get => dateTimePicker.MinDate;
            // Both controls get the same bound, so the calendar offers no day that the picker
            // would reject.
            set { dateTimePicker.MinDate = value; monthCalendar.MinDate = value; }
        }

        public DateTime MaxDate
        {
            get => dateTimePicker.MaxDate;
            set { dateTimePicker.MaxDate = value; monthCalendar.MaxDate = value; }
        }

        public DateTimePickerFormat Format
        {
            get => _format;
            set { _format = value; ApplyFormat(); }
        }

        public string CustomFormat
        {
            get => _customFormat;
            set { _customFormat = value; ApplyFormat(); }
        }

        public bool ShowDate
        {
            get => _showDate;
            set { _showDate = value; ApplyFormat(); }
        }

        public bool ShowUpDown
        {
            get => dateTimePicker.ShowUpDown;
            set => dateTimePicker.ShowUpDown = value;
        }

        public bool AlwaysShowCalendar
        {
            get => monthCalendar.Visible;
            // This only toggles visibility, because dateTimePicker_ValueChanged keeps the calendar
            // in sync whether it is shown or not.
            set => monthCalendar.Visible = value;
        }

        /// <summary>
        /// Text of the link that sets today's date; the link is hidden while the text is empty.
        /// </summary>
        public string TodayText
        {
            get => linkLabelToday.Text;
            set { linkLabelToday.Text = value; linkLabelToday.Visible = !string.IsNullOrEmpty(value); }
        }

        /// <summary>
        /// A custom format with an empty pattern falls back to the culture's short date, plus the
        /// long time unless ShowDate is set.
        /// </summary>
        private void ApplyFormat()
        {
            if (_format == DateTimePickerFormat.Custom && string.IsNullOrEmpty(_customFormat))
            {
                DateTimeFormatInfo info = CultureInfo.CurrentCulture.DateTimeFormat;
                dateTimePicker.Format = DateTimePickerFormat.Custom;
                // For example, with en-US and ShowDate false, the pattern becomes "M/d/yyyy
                // h:mm:ss tt".
                dateTimePicker.CustomFormat = _showDate ? info.ShortDatePattern : info.ShortDatePattern + " " + info.LongTimePattern;
            }
            else
            {
                dateTimePicker.Format = _format;
                // The stored custom pattern is passed on for every format, but DateTimePicker uses
                // it only under Custom.
                dateTimePicker.CustomFormat = _customFormat;
            }
        }

        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Comparing dates skips SetDate when only the time changed; for example, moving from
            // 10:00 to 11:00 on the same day leaves the calendar alone.
            if (monthCalendar.SelectionStart.Date != dateTimePicker.Value.Date)
            {
                monthCalendar.SetDate(dateTimePicker.Value.Date);
            }
            // The sender is this control rather than the inner picker, so handlers see the
            // composite.
            ValueChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Picking a day keeps the time of day already set.
        /// </summary>
        private void monthCalendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            // For example, picking 5 March while the picker shows 1 March 14:30 gives 5 March
            // 14:30, which then raises ValueChanged through the picker.
            dateTimePicker.Value = e.Start.Date + dateTimePicker.Value.TimeOfDay;
        }

        private void linkLabelToday_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With ShowDate set the result is midnight today; otherwise the picker's time of day
            // is kept, so 14:30 on an earlier day becomes 14:30 today.
            dateTimePicker.Value = DateTime.Today + (_showDate ? TimeSpan.Zero : dateTimePicker.Value.TimeOfDay);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            // Only the drop-down calendar and the month calendar follow BackColor, and the picker
            // field itself is not recolored.
            dateTimePicker.CalendarMonthBackground = BackColor;
            monthCalendar.BackColor = BackColor;
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            dateTimePicker.CalendarForeColor = ForeColor;
            monthCalendar.ForeColor = ForeColor;
            // The link follows ForeColor as well, so it keeps the same color as the text.
            linkLabelToday.LinkColor = ForeColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docked controls are laid out from the last added back to the first. The link therefore
        /// claims the right edge before the picker takes the top and the calendar the bottom of
        /// what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dateTimePicker = new DateTimePicker();
            this.linkLabelToday = new LinkLabel();
            this.monthCalendar = new MonthCalendar();
            this.SuspendLayout();
            this.dateTimePicker.Dock = DockStyle.Top;
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.ValueChanged += new EventHandler(this.dateTimePicker_ValueChanged);
            this.linkLabelToday.AutoSize = true;
            this.linkLabelToday.Dock = DockStyle.Right;
            this.linkLabelToday.LinkColor = NavColors.GullGray;
            this.linkLabelToday.Name = "linkLabelToday";
            this.linkLabelToday.Visible = false;
            this.linkLabelToday.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelToday_LinkClicked);
            this.monthCalendar.Dock = DockStyle.Bottom;
            this.monthCalendar.MaxSelectionCount = 1;
            this.monthCalendar.Name = "monthCalendar";
            this.monthCalendar.Visible = false;
            this.monthCalendar.DateSelected += new DateRangeEventHandler(this.monthCalendar_DateSelected);
            this.Controls.Add(this.monthCalendar);
            this.Controls.Add(this.dateTimePicker);
            this.Controls.Add(this.linkLabelToday);
            this.BackColor = NavColors.OuterSpace;
            this.ForeColor = NavColors.GullGray;
            this.Name = "NavDateTimePicker";
            this.Size = new Size(200, 23);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
