using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoBex.TruNav.CommonUi
{
    /// <summary>
    /// Custom control used to get and set the time.
    /// </summary>
    public partial class NavTime : UserControl
    {
        /// <summary>
        /// Either 12 or 23, set by IsDateTimein12HoursFormat; it stays 0 until that method runs.
        /// </summary>
        private int hoursLimitNumber;
        private bool isDatein12hrsFormat;
        /// <summary>
        /// Used as the highest hour in 12-hour mode, and also as the modulus and PM offset.
        /// </summary>
        private const int Hours12 = 12;
        /// <summary>
        /// Highest hour allowed in 24-hour mode, not a count of hours.
        /// </summary>
        private const int Hours24 = 23;
        private const int Minutes = 59;
        private const int Seconds = 59;
        private DateTime _dateTime = DateTime.MinValue;

        #region Constructors

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public NavTime()
        {
            InitializeComponent();

            // Sets hoursLimitNumber, which the hour KeyUp and spin logic use as their upper bound.
            labelAMPM.Visible = IsDateTimein12HoursFormat(DateTime.Now.ToLongTimeString());

            // Focus from tabbing goes through the click handlers too, so the field gets
            // highlighted and becomes the target for up/down.
            textBoxHours.GotFocus += textBoxHours_Click;
            textBoxMinutes.GotFocus += textBoxMinutes_Click;
            textBoxSeconds.GotFocus += textBoxSeconds_Click;

            textBoxHours.LostFocus += TextBoxHours_LostFocus;
            textBoxMinutes.LostFocus += TextBoxMinutes_LostFocus;
            textBoxSeconds.LostFocus += TextBoxSeconds_LostFocus;
        }
        #region DateTime Constructor
        /// <summary>
        /// Constructor which accepts datetime parameter.
        /// </summary>
        /// <param name="dateTime"></param>
        public NavTime(DateTime dateTime)
        {
            InitializeComponent();
            _dateTime = dateTime;
            // Must run before the next two statements, because they read isDatein12hrsFormat,
            // which this call sets.
            labelAMPM.Visible = IsDateTimein12HoursFormat(dateTime.ToLongTimeString());

            labelAMPM.Text = isDatein12hrsFormat ? GetMeridienFrom12hoursDateFormat(dateTime.Hour) : string.Empty;
            textBoxHours.Text = isDatein12hrsFormat ? formatNumber(GetHoursFrom12hoursDateFormat(dateTime.Hour)) : formatNumber( dateTime.Hour);

            textBoxMinutes.Text = formatNumber(dateTime.Minute);
            textBoxSeconds.Text = formatNumber(dateTime.Second);

            // Separator text comes from the current culture.
            labelHoursSeparator.Text = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.TimeSeparator;
            labelMinutesSeparator.Text = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.TimeSeparator;

            textBoxHours.GotFocus += textBoxHours_Click;
            textBoxMinutes.GotFocus += textBoxMinutes_Click;
            textBoxSeconds.GotFocus += textBoxSeconds_Click;

            textBoxHours.LostFocus += TextBoxHours_LostFocus;
            textBoxMinutes.LostFocus += TextBoxMinutes_LostFocus;
            textBoxSeconds.LostFocus += TextBoxSeconds_LostFocus;
        }
        #endregion

        #endregion

        /// <summary>
        /// This function is used to set the tooltip for container childs.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="text"></param>
        public void SetToolTipAll(Control control, string text)
        {
            // Recurses through every descendant at any depth. The control passed in does not get
            // the tooltip itself.
            foreach (Control c in control.Controls)
            {
                this.toolTip.SetToolTip(c, text);
                this.SetToolTipAll(c, text);
            }
        }

        #region Event handlers
        /// <summary>
        /// Sets the value for Seconds texbox on lost focus event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBoxSeconds_LostFocus(object sender, EventArgs e)
        {
            int seconds = 0;
            // Empty or unparsable text becomes 0. The value is re-padded to two digits, so "5"
            // becomes "05", and it is not range-checked here.
            int.TryParse(textBoxSeconds.Text, out seconds);
            textBoxSeconds.Text = formatNumber( seconds);
        }

        /// <summary>
        /// Sets the value for Minutes texbox on lost focus event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBoxMinutes_LostFocus(object sender, EventArgs e)
        {
            int minutes = 0;
            int.TryParse(textBoxMinutes.Text, out minutes);
            textBoxMinutes.Text =   formatNumber(minutes);
        }

        /// <summary>
        /// Sets the value for hours texbox on lost focus event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBoxHours_LostFocus(object sender, EventArgs e)
        {
            int hours = 0;
            int.TryParse(textBoxHours.Text, out hours);
            textBoxHours.Text = formatNumber(hours);
        }

        /// <summary>
        /// Click function for hour textbox.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxHours_Click(object sender, EventArgs e)
        {
            // Selecting the whole text lets typing replace both digits, given MaxLength is 2.
            textBoxHours.SelectionStart = 0;
            textBoxHours.SelectionLength = textBoxHours.Text.Length;
            IsHoursTextBoxSelected = true;
            IsMinutesTextBoxSelected = false;
            IsSecondsTextBoxSelected = false;
            IsAMPMLableSelected = false;
            SetTextboxColor(textBoxHours, NavColors.Limeade);
            SetTextboxColor(textBoxMinutes, NavColors.GullGray);
            SetTextboxColor(textBoxSeconds, NavColors.GullGray);
            SetLabelColor(labelAMPM, NavColors.GullGray);
        }

        /// <summary>
        /// Click function for minute textbox.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxMinutes_Click(object sender, EventArgs e)
        {
            IsHoursTextBoxSelected = false;
            IsMinutesTextBoxSelected = true;
            IsSecondsTextBoxSelected = false;
            IsAMPMLableSelected = false;
            textBoxMinutes.SelectionStart = 0;
            textBoxMinutes.SelectionLength = textBoxMinutes.Text.Length;
            SetTextboxColor(textBoxHours, NavColors.GullGray);
            SetTextboxColor(textBoxMinutes, NavColors.Limeade);
            SetTextboxColor(textBoxSeconds, NavColors.GullGray);
            SetLabelColor(labelAMPM, NavColors.GullGray);
        }

        /// <summary>
        /// Click function for second textbox.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxSeconds_Click(object sender, EventArgs e)
        {
            textBoxSeconds.SelectionStart = 0;
            textBoxSeconds.SelectionLength = textBoxSeconds.Text.Length;
            IsHoursTextBoxSelected = false;
            IsMinutesTextBoxSelected = false;
            IsSecondsTextBoxSelected = true;
            IsAMPMLableSelected = false;
            SetTextboxColor(textBoxHours, NavColors.GullGray);
            SetTextboxColor(textBoxMinutes, NavColors.GullGray);
            SetTextboxColor(textBoxSeconds, NavColors.Limeade);
            SetLabelColor(labelAMPM, NavColors.GullGray);
        }

        /// <summary>
        /// Click function for label.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelAMPM_Click(object sender, EventArgs e)
        {
            IsHoursTextBoxSelected = false;
            IsMinutesTextBoxSelected = false;
            IsSecondsTextBoxSelected = false;
            IsAMPMLableSelected = true;
            SetTextboxColor(textBoxHours, NavColors.GullGray);
            SetTextboxColor(textBoxMinutes, NavColors.GullGray);
            SetTextboxColor(textBoxSeconds, NavColors.GullGray);
            SetLabelColor(labelAMPM, NavColors.Limeade);
        }


        /// <summary>
        /// Click event for up button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navBitmapButtonUp_Click(object sender, EventArgs e)
        {
            SetTheTime(true);
        }


        /// <summary>
        /// Click function for down buton.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navBitmapButtonDown_Click(object sender, EventArgs e)
        {
            SetTheTime(false);
        }

        #region Text box events

        /// <summary>
        /// Key press event for seconds textbox.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxSeconds_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Blocks everything except digits and control characters, so Backspace and similar
            // keys still work. Range checking is left to KeyUp.
            if ((!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Key press event for minute textbox.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxMinutes_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Key press event for hour textbox.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxHours_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        private void textBoxHours_KeyUp(object sender, KeyEventArgs e)
        {
            int hours = 0;
            int.TryParse(textBoxHours.Text, out hours);

            // KeyUp runs after the character is already in the box. A value over the limit loses
            // its last typed digit. Example with the minutes field: "6" then "7" gives 67, which
            // is over 59, so the text returns to "6".
            if (hours > hoursLimitNumber)
            {
                textBoxHours.Text = textBoxHours.Text.Remove(textBoxHours.Text.Length - 1);
                e.Handled = true;
            }
        }

        private void textBoxMinutes_KeyUp(object sender, KeyEventArgs e)
        {
            int minutes=0;
            int.TryParse(textBoxMinutes.Text, out minutes);

            if (minutes > Minutes )
            {
                textBoxMinutes.Text = textBoxMinutes.Text.Remove(textBoxMinutes.Text.Length - 1);
                e.Handled = true;
            }
        }

        private void textBoxSeconds_KeyUp(object sender, KeyEventArgs e)
        {
            int seconds = 0;
            int.TryParse(textBoxSeconds.Text, out seconds);

            if (seconds > Seconds)
            {
                textBoxSeconds.Text = textBoxSeconds.Text.Remove(textBoxSeconds.Text.Length - 1);
                e.Handled = true;
            }
        }

        #endregion Text box events

        private void textBoxSeconds_KeyDown(object sender, KeyEventArgs e)
        {
            // Arrow keys in any field change whichever part is currently flagged as selected, not
            // necessarily this box.
            AdjustTheTimeByKey(e.KeyValue);
        }

        private void textBoxHours_KeyDown(object sender, KeyEventArgs e)
        {
            AdjustTheTimeByKey(e.KeyValue);
        }

        private void textBoxMinutes_KeyDown(object sender, KeyEventArgs e)
        {
            AdjustTheTimeByKey(e.KeyValue);
        }

        /// <summary>
        /// Leave event to clear the styles.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavTime_Leave(object sender, EventArgs e)
        {
            // Leaving the control clears every selection flag and resets all highlights.
            IsHoursTextBoxSelected = false;
            IsMinutesTextBoxSelected = false;
            IsSecondsTextBoxSelected = false;
            IsAMPMLableSelected = false;
            SetTextboxColor(textBoxHours, NavColors.GullGray);
            SetTextboxColor(textBoxMinutes, NavColors.GullGray);
            SetTextboxColor(textBoxSeconds, NavColors.GullGray);
            SetLabelColor(labelAMPM, NavColors.GullGray);
        }
        #endregion

        #region Private functions

        /// <summary>
        /// Sets the appropriate time for the texboxes.
        /// </summary>
        /// <param name="keyValue"></param>
        private void AdjustTheTimeByKey(int keyValue)
        {
           // These match the Keys.Up and Keys.Down key codes. Any other key does nothing here.
           const int upArrowKeyValue = 38;
           const int downArrowKeyValue = 40;
           if (keyValue == upArrowKeyValue)
            {
                SetTheTime(true);
            }
            if( keyValue == downArrowKeyValue)
            {
                SetTheTime(false);
            }
        }

        /// <summary>
        /// Sets the time depending on the textbox/label selected.
        /// </summary>
        /// <param name="isIncrement"></param>
        private void SetTheTime(bool isIncrement)
        {
            // The click handlers set exactly one of these flags. When none is set, either
            // initially or after Leave clears them, the action falls through to toggling the AM/PM
            // label.
            if (IsHoursTextBoxSelected)
            {
                int hours = 0;
                hours = TryParse(textBoxHours.Text, hoursLimitNumber, isIncrement);
                textBoxHours.Text = formatNumber(hours);
            }
            else if (IsMinutesTextBoxSelected)
            {
                int minutes = 0;
                minutes = TryParse(textBoxMinutes.Text, Minutes , isIncrement);
                textBoxMinutes.Text = formatNumber(minutes);
            }
            else if (IsSecondsTextBoxSelected)
            {
                int seconds = 0;
                seconds = TryParse(textBoxSeconds.Text, Seconds, isIncrement);
                textBoxSeconds.Text = formatNumber(seconds);
            }
            else
            {
                labelAMPM.Text = GetMeridian(labelAMPM.Text);
            }
        }

        /// <summary>
        /// Repaint event for label to handle disable scenario.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelAMPM_OnPaint(object sender, PaintEventArgs e)
        {
            if (!this.Enabled)
            {
                // When the control is disabled, the label text is drawn in gray over the label's
                // client area.
                Brush brush = new SolidBrush(Color.Gray);
                e.Graphics.DrawString(labelAMPM.Text, labelAMPM.Font, brush, labelAMPM.ClientRectangle);
                return;
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// Returns the opposite AM/PM designator of the given text.
        /// </summary>
        /// <param name="meridian"></param>
        /// <returns></returns>
        private string GetMeridian(string meridian)
        {
            // Any text other than the culture's AM designator, including an empty string, yields
            // the AM designator.
            if (System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.AMDesignator == meridian)
                return System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.PMDesignator;

            return System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.AMDesignator;
        }

        /// <summary>
        /// Returns the modified value of the current text.
        /// </summary>
        /// <param name="text"></param>
        /// <param name="limitNumber"></param>
        /// <param name="isIncrement"></param>
        /// <returns></returns>
        private int TryParse(string text, int limitNumber, bool isIncrement)
        {
            int number = 0;
            int.TryParse(text, out number);
            if (isIncrement)
                number = (number != limitNumber) ? (number + 1) : 0;
            else
                number = (number != 0) ? (number - 1) : 0;
            return number;

        }

        /// <summary>
        /// Sets the color of the text box.
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="color"></param>
        private void SetTextboxColor(TextBox textBox, Color color)
        {
            textBox.ForeColor = color;
        }

        /// <summary>
        /// Sets the color of the label.
        /// </summary>
        /// <param name="label"></param>
        /// <param name="color"></param>
        private void SetLabelColor(Label label, Color color)
        {
            label.ForeColor = color;
        }

        /// <summary>
        /// Returns true if the current culture uses the 12hrs format.
        /// </summary>
        /// <param name="longTime"></param>
        /// <returns></returns>
        private bool IsDateTimein12HoursFormat(string longTime)
        {
            // Decides 12- or 24-hour mode from the current culture's LongTimePattern alone: a "t"
            // in the pattern means it shows an AM/PM designator. It also sets isDatein12hrsFormat
            // and hoursLimitNumber as side effects, so it must run before anything reads those two
            // fields.
            if (System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.LongTimePattern.Contains("t"))
            {
                isDatein12hrsFormat = true;
                hoursLimitNumber = Hours12;
                return true;
            }
            hoursLimitNumber = Hours24;
            isDatein12hrsFormat = false;
            return false;

        }

        #endregion

        #region Properties
        /// <summary>
        /// Holds the info about whether the hour textbox is selected.
        /// </summary>
        private bool IsHoursTextBoxSelected
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the info about whether the minute texbox is selected.
        /// </summary>
        private bool IsMinutesTextBoxSelected
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the info about whether the second textbox is selected.
        /// </summary>
        private bool IsSecondsTextBoxSelected
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the info about whether the AM/PM label is selected.
        /// </summary>
        private bool IsAMPMLableSelected
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the time in datetime format.
        /// </summary>
        public DateTime NavDateTime
        {
            get
            {
                // Precondition: each field holds digits. Convert.ToInt32 throws FormatException on
                // empty or non-numeric text.
                int hours = Convert.ToInt32(textBoxHours.Text);
                int minutes = Convert.ToInt32(textBoxMinutes.Text);
                int seconds = Convert.ToInt32(textBoxSeconds.Text);

                // Starts from the default DateTime, so the date part is always 1 January of year 1
                // and only the time of day carries data. Example: "02", "30", "15" with the label
                // showing "PM" gives 02:30:15, then 14:30:15 after the 12 hours are added.
                DateTime date = new DateTime();
                if (labelAMPM.Visible)
                    hours = hours % Hours12;
                date=date.AddHours(hours);
                date=date.AddMinutes(minutes);
                date = date.AddSeconds(seconds);
                // Only applies while the label is visible, which means a 12-hour culture. A value
                // of 12 was reduced to 0 above, so 12 AM is midnight and 12 PM is noon.
                if (labelAMPM.Visible && labelAMPM.Text == System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.PMDesignator && date.Hour < Hours12)
                    date = date.AddHours(Hours12);
                return date;
            }
            set
            {
                DateTime valueDateTime=value;
                // Must come first; the lines below depend on the mode flag this call sets.
                labelAMPM.Visible = IsDateTimein12HoursFormat(valueDateTime.ToLongTimeString());

                labelAMPM.Text = isDatein12hrsFormat ? GetMeridienFrom12hoursDateFormat(valueDateTime.Hour) : string.Empty;
                textBoxHours.Text = isDatein12hrsFormat ? formatNumber(GetHoursFrom12hoursDateFormat(valueDateTime.Hour)) : formatNumber(valueDateTime.Hour);
                textBoxMinutes.Text = formatNumber(valueDateTime.Minute);
                textBoxSeconds.Text = formatNumber(valueDateTime.Second);
            }
        }

        /// <summary>
        /// Returns the time in string format.
        /// </summary>
        public string GetTimeString
        {
            get
            {
                string sep = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.TimeSeparator;
                // Example with ":" as separator: "02:30:15 PM" in 12-hour mode, "14:30:15" in
                // 24-hour mode.
                return isDatein12hrsFormat ? textBoxHours.Text + sep + textBoxMinutes.Text + sep + textBoxSeconds.Text + " " + labelAMPM.Text : textBoxHours.Text + sep + textBoxMinutes.Text + sep + textBoxSeconds.Text;
            }
        }

        /// <summary>
        /// Returns the time in datetime format.
        /// </summary>
        public DateTime GetTime
        {
            get
            {
                DateTime dt = DateTime.Now;
                // Parsed with the current culture, matching the separator and designator used to
                // build the string.
                DateTime.TryParse(GetTimeString, out dt);
                return dt;
            }
        }
        #endregion
        private string formatNumber(int number)
        {
            // D2 pads to at least two digits: 5 → "05", while 123 stays "123".
            return String.Format("{0:D2}", number);
        }
        #region To be used for cultures which will use 12 hours format

        /// <summary>
        /// Gets the hour value only if the datetime format has 12 hours pattern.
        /// </summary>
        /// <param name="hours">This is hour value from 0 to 23</param>
        /// <returns></returns>
        private int GetHoursFrom12hoursDateFormat(int hours)
        {
            // Maps 0–23 onto 12-hour values: 0 → 12, 12 → 12, 13 → 1, 23 → 11.
            if (hours % Hours12 == 0)
                return Hours12;
            return hours % Hours12;
        }
        /// <summary>
        /// Gets the AM/PM value for the datetime.
        /// </summary>
        /// <param name="hours"></param>
        /// <returns></returns>
        private string GetMeridienFrom12hoursDateFormat(int hours)
        {
            // Hours 0–11 get the AM designator and 12–23 get PM.
            if (hours < Hours12)
                return System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.AMDesignator;
            return System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.PMDesignator;
        }

        #endregion
    }
}
