namespace FenvoBex.TruNav.CommonUi
{
    using System;
    using System.Timers;
    using System.Windows.Forms;

    /// <summary>
    /// Rectangular numeric up down.
    /// </summary> 
    public partial class RectNumericUpDown : UserControl
    {
        /// <summary>
        /// The text box and bitmap buttons are only the visible face; the hidden NavNumericUpDown
        /// holds the value, limits and increment, and the properties below forward to it.
        /// </summary>
        private System.Timers.Timer loopTimer;
        private bool ButtonDown;
        private bool ButtonUp;
        private bool KeepPrevious = false;

        private int counterAcceleration = 0;

        /// <summary>
        /// Gets or sets the maximum.
        /// </summary>
        /// <value>
        /// The maximum.
        /// </value>
        public decimal Maximum
        {
            get
            {
                return numericUpDown.Maximum;
            }
            set
            {
                numericUpDown.Maximum = value;
                // Example: Maximum 100 with two decimal places gives 3 + 2 + 1 = 6 characters,
                // enough for "100.00". DecimalPlaces is read at this point, so it must be set
                // before Maximum for the length to cover the decimals.
                textBox.MaxLength = value.ToString().Length;
                if (DecimalPlaces > 0)
                {
                    textBox.MaxLength += DecimalPlaces + 1; //Aditional space for the comma char
                }
            }
        }
        /// <summary>
        /// Gets or sets the minimum.
        /// </summary>
        /// <value>
        /// The minimum.
        /// </value>
        public decimal Minimum
        {
            get
            {
                return numericUpDown.Minimum;
            }
            set
            {
                numericUpDown.Minimum = value;
            }
        }
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public decimal Value
        {
            get
            {
                return numericUpDown.Value;
            }
            set
            {
                numericUpDown.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="RectNumericUpDown"/> is read only.
        /// </summary>
        /// <value>
        ///   <c>true</c> if read only; otherwise, <c>false</c>.
        /// </value>
        public bool ReadOnly
        {
            get
            {
                return numericUpDown.ReadOnly;
            }
            set
            {
                numericUpDown.ReadOnly = value;
                textBox.ReadOnly = value;
            }
        }

        /// <summary>
        /// Gets or sets the decimal places.
        /// </summary>
        /// <value>
        /// The decimal places.
        /// </value>
        public int DecimalPlaces
        {
            get
            {
                return numericUpDown.DecimalPlaces;
            }
            set
            {
                numericUpDown.DecimalPlaces = value;
            }
        }
        /// <summary>
        /// Gets or sets the text align.
        /// </summary>
        /// <value>
        /// The text align.
        /// </value>
        public HorizontalAlignment TextAlign
        {
            get
            {
                return numericUpDown.TextAlign;
            }
            set
            {
                numericUpDown.TextAlign = value;
            }
        }
        /// <summary>
        /// Gets or sets the increment.
        /// </summary>
        /// <value>
        /// The increment.
        /// </value>
        public decimal Increment
        {
            get
            {
                return numericUpDown.Increment;
            }
            set
            {
                numericUpDown.Increment = value;
            }
        }

        /// <summary>
        /// Event that has the same behavior of the event ValueChanged.
        /// 
        /// When in some cases ValueChanged is not captured, like when changing the property DecivalsPlaces, we need an event
        /// that has the same behavior of the classic ValueChanged due to clickable values.
        /// </summary>
        public event EventHandler ValueChanged;
        private void NavValueChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(sender, e);
            }
        }
        /// <summary>
        /// Event that returns a MouseEventArgs when the MouseWheel event occurs on a Control that acts as a part of the NumericUpDown (so that
        /// this event is fired only when the wheel occurs on the exact control that triggered it.
        /// </summary>
        public event MouseEventHandler NumericMouseWheel;
        private void NavMouseWheel(object sender, MouseEventArgs e)
        {
            if (NumericMouseWheel != null)
            {
                NumericMouseWheel(sender, e);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RectNumericUpDown"/> class.
        /// </summary>
        public RectNumericUpDown()
        {
            InitializeComponent();
            numericUpDown.ValueChanged += this.ValueChanged;
            // The timer starts disabled at 250 ms. With AutoReset it keeps firing until a release
            // disables it.
            loopTimer = new System.Timers.Timer();
            loopTimer.Interval = 250;
            loopTimer.Enabled = false;
            this.loopTimer.Elapsed += new ElapsedEventHandler(loopTimerEvent);
            this.loopTimer.AutoReset = true;
            this.loopTimer.SynchronizingObject = this;
        }

        /// <summary>
        /// Rounds the conrners.
        /// </summary>
        public void RoundConrners()
        {
            this.Refresh();
        }

        private void NavNumericUpDown_Load(object sender, EventArgs e)
        {
            RoundConrners();
            // The text is rewritten first because CheckDecimal appends to whatever is already
            // there. A whole value of 5 with two decimal places ends as "5.00".
            this.ChangeTextBoxText();
            CheckDecimal();
        }

        /// <summary>
        /// Each tick steps once while a direction flag is set and counts the step. Ticks 1 to 6
        /// come 250 ms apart, ticks 7 and 8 come 50 ms apart, and every later tick comes 10 ms
        /// apart, so a long hold speeds up.
        /// </summary>
        private void loopTimerEvent(object source, ElapsedEventArgs e)
        {
            // Down is checked first, so if both flags were set the value would step down.
            if (this.ButtonDown)
            {
                numericUpDown.DownButton();
                counterAcceleration++;
            }
            else if (this.ButtonUp)
            {
                numericUpDown.UpButton();
                counterAcceleration++;
            }
            if (counterAcceleration > 5 && counterAcceleration <= 7)
            {
                loopTimer.Interval = 50;
            }
            else if (counterAcceleration > 7)
            {
                loopTimer.Interval = 10;
            }
        }

        private void ChangeTextBoxText()
        {
            try
            {
                this.textBox.Text = this.numericUpDown.Value.ToString();
            }
            catch (InvalidOperationException expt)
            {
                Console.Write("Error", expt.ToString());
            }
        }

        private void CheckDecimal()
        {
            if (DecimalPlaces > 0 && this.textBox.Text.IndexOf(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) < 0)
            {
                this.textBox.Text += ".";
                for (int i = 0; i < DecimalPlaces; i++)
                {
                    this.textBox.Text += "0";
                }
            }
        }
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char theKey = e.KeyChar;
            // A non-ASCII character encodes to a single '?' byte. That byte is not among the
            // allowed values, so such characters are always rejected.
            byte[] asciiValue = System.Text.Encoding.ASCII.GetBytes(theKey.ToString());

            // A key is let through only if its byte is in 48 to 57, is one of three listed codes,
            // or is one further value that is admitted only while DecimalPlaces is positive.
            if ((asciiValue[0] < 48 || asciiValue[0] > 57) && asciiValue[0] != 8 && (DecimalPlaces <= 0 || asciiValue[0] != 46) && asciiValue[0] != 3 && asciiValue[0] != 22)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Wheel turns over the text box are passed to the hidden control, which receives no mouse
        /// input of its own while invisible.
        /// </summary>
        private void textBox_MouseWheel(object sender, MouseEventArgs e)
        {
            numericUpDown.NavOnMouseWheel(e);
        }

        /// <summary>
        /// The first step happens immediately on press, and the timer repeats it for as long as the
        /// button stays down.
        /// </summary>
        private void navBitmapButtonUp_MouseDown(object sender, MouseEventArgs e)
        {
            if (ReadOnly)
            {
                return;
            }
            numericUpDown.UpButton();
            this.ButtonUp = true;
            loopTimer.Enabled = true;
        }

        /// <summary>
        /// Releasing restores 250 ms and zeroes the counter so the next hold starts slowly again,
        /// then commits the typed text.
        /// </summary>
        private void navBitmapButtonUp_MouseUp(object sender, MouseEventArgs e)
        {
            this.ButtonUp = false;
            loopTimer.Enabled = false;
            loopTimer.Interval = 250;
            counterAcceleration = 0;
            SaveValue();
        }

        private void navBitmapButtonDown_MouseDown(object sender, MouseEventArgs e)
        {
            if (ReadOnly)
            {
                return;
            }
            numericUpDown.DownButton();
            this.ButtonDown = true;
            loopTimer.Enabled = true;           
        }

        private void navBitmapButtonDown_MouseUp(object sender, MouseEventArgs e)
        {
            this.ButtonDown = false;
            loopTimer.Enabled = false;
            loopTimer.Interval = 250;
            counterAcceleration = 0;
            SaveValue();
        }

        /// <summary>
        /// Subscribers are told first, then the new value is mirrored into the text box.
        /// </summary>
        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NavValueChanged(sender, e);
            ChangeTextBoxText();
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (ReadOnly)
            {
                return;
            }
            int keyValue = e.KeyValue;
            // The Up and Down arrows act like pressing the matching button. Return commits the
            // typed text.
            if (keyValue == 38)
            {
                numericUpDown.UpButton();
                this.ButtonUp = true;
                loopTimer.Enabled = true;
                e.Handled = true;
            }
            else if (keyValue == 40)
            {
                numericUpDown.DownButton();
                this.ButtonDown = true;
                loopTimer.Enabled = true;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                SaveValue();
            }
        }

        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            this.ButtonDown = false;
            this.ButtonUp = false;
            loopTimer.Enabled = false;
            loopTimer.Interval = 250;
            counterAcceleration = 0;
        }

        private void SaveValue()
        {
            decimal result;
            // The typed text is applied only when it parses and lies within Minimum and Maximum. A
            // number outside that range is replaced by the nearer limit, and the text is rewritten
            // to show it.
            if (decimal.TryParse(this.textBox.Text, out result) && result <= this.Maximum && result >= this.Minimum)
            {
                numericUpDown.Value = result;
            }
            else if (result < Minimum)
            {
                numericUpDown.Value = Minimum;
                ChangeTextBoxText();                
            }
            else if (result > Maximum)
            {
                numericUpDown.Value = Maximum;
                ChangeTextBoxText();
            }
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            SaveValue();
        }

        /// <inheritdoc/>
        protected override bool IsInputKey(Keys keyData)
        {
            // Up and Down are marked as input keys so they reach the key handlers instead of
            // moving focus.
            if (keyData == Keys.Up || keyData == Keys.Down)
            {
                return true;
            }

            return base.IsInputKey(keyData);
        }
    }
}
