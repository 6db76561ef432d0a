namespace FenvoBex.TruNav.CommonUi
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using global::FenvoBex.TruNav.CommonUi.Properties;
    
    /// <summary>
    /// Text box search
    /// </summary>
    public partial class RoundedTextBoxSearch : UserControl
    {
        /// <summary>
        /// This field backs the Enabled property below, which hides Control.Enabled. The user
        /// control itself stays enabled, and only the inner text box is switched.
        /// </summary>
        private bool _enabled = true;

        /// <summary>
        /// Gets or sets the text associated with this control.
        /// </summary>
        public override string Text
        {
            get
            {
                return this.internalTextBox.Text;
            }
            // Writing goes to the inner text box and raises its TextChanged, so the icon and this
            // control's TextChanged follow.
            set
            {
                this.internalTextBox.Text = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether to use the system password character.
        /// </summary>
        public bool UseSystemPasswordChar
        {
            get
            {
                return this.internalTextBox.UseSystemPasswordChar;
            }
            set
            {
                this.internalTextBox.UseSystemPasswordChar = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of characters allowed in the edit control.
        /// </summary>
        public int MaxLength
        {
            get
            {
                return this.internalTextBox.MaxLength;
            }
            set
            {
                this.internalTextBox.MaxLength = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the text in the <see cref="T:System.Windows.Forms.TextBox"/> control is read-only.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return this.internalTextBox.ReadOnly;
            }
            set
            {
                this.internalTextBox.ReadOnly = value;
            }
        }

        /// <summary>
        /// Gets or sets the character used to mask characters of a password in a single-line <see cref="T:System.Windows.Forms.TextBox"/> control.
        /// </summary>
        public char PasswordChar
        {
            get
            {
                return this.internalTextBox.PasswordChar;
            }
            set
            {
                this.internalTextBox.PasswordChar = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this is a multiline <see cref="T:System.Windows.Forms.TextBox"/> control.
        /// </summary>
        public bool Multiline
        {
            get
            {
                return this.internalTextBox.Multiline;
            }
            set
            {
                this.internalTextBox.Multiline = value;
            }
        }

        /// <summary>
        /// Gets or sets which scroll bars should appear in a multiline <see cref="T:System.Windows.Forms.TextBox"/> control.
        /// </summary>
        public ScrollBars ScrollBars
        {
            get
            {
                return this.internalTextBox.ScrollBars;
            }
            set
            {
                this.internalTextBox.ScrollBars = value;
            }
        }

        /// <summary>
        /// Gets or sets the starting point of text selected in the text box.
        /// </summary>
        public int SelectionStart
        {
            get
            {
                return this.internalTextBox.SelectionStart;
            }
            set
            {
                this.internalTextBox.SelectionStart = value;
            }
        }

        /// <summary>
        /// Gets or sets the background color of the text box.
        /// </summary>
        public Color TextBoxBackColor
        {
            get
            {
                return this.internalTextBox.BackColor;
            }
            set
            {
                this.internalTextBox.BackColor = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the control can respond to user interaction.
        /// </summary>
        public new bool Enabled
        {
            get
            {
                return this._enabled;
            }
            // Callers holding a Control reference reach Control.Enabled instead and skip this
            // setter and its colour change.
            set
            {
                this.internalTextBox.Enabled = value;
                // Both states give the control and the text box the same colour, so the rounded
                // background and the text area match.
                if (!value)
                {
                    this.BackColor = NavColors.Tundora;
                    this.internalTextBox.BackColor = NavColors.Tundora;
                }
                else
                {
                    this.BackColor = NavColors.Bunker;
                    this.internalTextBox.BackColor = NavColors.Bunker;
                }

                this._enabled = value;
            }
        }

        /// <summary>
        /// Scrolls the contents of the control to the current caret position.
        /// </summary>
        public void ScrollToCaret()
        {
            this.internalTextBox.ScrollToCaret();
        }

        /// <summary>
        /// Selects text in the text box.
        /// </summary>
        public void Select()
        {
            // Focus goes into the inner text box rather than the user control. This method hides
            // Control.Select.
            this.internalTextBox.Select();
        }

        /// <summary>
        /// Selects a range of text in the text box.
        /// </summary>
        /// <param name="start">The position of the first character in the current text selection within the text box.</param>
        /// <param name="length">The number of characters to select.</param>
        public void Select(int start, int length)
        {
            this.internalTextBox.Select(start, length);
        }

        /// <summary>
        /// Appends text to the current text of the text box.
        /// </summary>
        /// <param name="text">The text to append to the current contents of the text box.</param>
        public void AppendText(string text)
        {
            this.internalTextBox.AppendText(text);
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="T:System.Windows.Forms.TextBox"/> control automatically wraps words to the beginning of the next line when necessary.
        /// </summary>
        public bool WordWrap
        {
            get
            {
                return this.internalTextBox.WordWrap;
            }
            set
            {
                this.internalTextBox.WordWrap = value;
            }
        }

        /// <summary>
        /// Clears all text from the text box control.
        /// </summary>
        public new void Clear()
        {
            this.internalTextBox.Clear();
        }

        /// <summary>
        /// Gets or sets a value indicating the number of characters selected in the text box.
        /// </summary>
        public int SelectionLength
        {
            get
            {
                return this.internalTextBox.SelectionLength;
            }
            set
            {
                this.internalTextBox.SelectionLength = value;
            }
        }

        /// <inheritdoc />
        public new BorderStyle BorderStyle
        {
            // Assignments are ignored, so callers cannot give the rounded control a border.
            set
            {
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RoundedTextBoxSearch"/> class.
        /// </summary>
        public RoundedTextBoxSearch()
        {
            this.InitializeComponent();
            this.internalTextBox.KeyDown += this.KeyDown;
            this.internalTextBox.KeyPress += this.KeyPress;
            this.internalTextBox.GotFocus += this.GotFocus;
            // With AutoSize off, the text box height is no longer fixed by its font, so docking
            // and padding can size it. Both constructors set this.
            this.internalTextBox.AutoSize = false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RoundedTextBoxSearch"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        public RoundedTextBoxSearch(string name)
        {
            this.InitializeComponent();
            this.internalTextBox.KeyDown += this.KeyDown;
            this.internalTextBox.KeyPress += this.KeyPress;
            this.internalTextBox.GotFocus += this.GotFocus;
            this.internalTextBox.AutoSize = false;
            // Only the inner text box gets this name; the user control keeps its own Name.
            this.internalTextBox.Name = name;
        }

        /// <summary>
        /// The icon shows search while the text is empty and close once anything is typed. Clicking
        /// the icon empties the text, which brings this handler back to the search icon.
        /// Subscribers of this control's TextChanged are then told, with the inner text box as
        /// sender.
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            if (internalTextBox.Text == string.Empty)
            {
                pictureBoxIcon.Image = Resources.search;
            }
            else
            {
                pictureBoxIcon.Image = Resources.close;
            }
            this.RoundedTextBox_TextChanged(sender, e);
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            this.TextKeyDown(sender, e);
        }

        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.TextKeyPress(sender, e);
        }

        private void textBox_OnFucus(object sender, EventArgs e)
        {
            this.RoundedTextBox_OnFucus(sender, e);
        }

        /// <summary>
        /// Rounds the conrners.
        /// </summary>
        public void RoundConrners()
        {
            // This runs on load and on every resize so the clip region follows the current size.
            // Corners use a 20 by 20 ellipse, and anything outside the region is neither drawn nor
            // reached by the mouse.
            IntPtr regionHandle = Win32.CreateRoundRectRgn(0, 0, this.Width, this.Height, 20, 20);
            Region oldRegion = this.Region;
            this.Region = Region.FromHrgn(regionHandle);
            this.Region.ReleaseHrgn(regionHandle);
            if (oldRegion != null)
            {
                oldRegion.Dispose();
            }

            this.Refresh();
        }

        private void RoundedTextBox_Load(object sender, EventArgs e)
        {
            this.RoundConrners();
            // The control's Font replaces the designer font before the text box height is measured
            // below.
            this.internalTextBox.Font = this.Font;
            if (this.Size.Height - this.internalTextBox.Height > 0)
            {
                // This centres the text box vertically. For example, a control 26 pixels high with
                // a 16-pixel text box gets top padding (26 - 16) / 2 = 5, and integer division
                // drops an odd pixel. Padding is left alone when the text box is as tall as the
                // control or taller.
                this.Padding = new Padding(8, (this.Size.Height - this.internalTextBox.Height) / 2, 8, 2);
            }
        }

        /// <summary>
        /// Occurs when [key down].
        /// </summary>
        public event KeyEventHandler KeyDown;
        /// <summary>
        /// KeyDown, KeyPress, TextChanged and GotFocus here hide the Control events of the same
        /// names. They are raised from the inner text box handlers with that text box as sender,
        /// and nothing happens when no one has subscribed.
        /// </summary>
        private void TextKeyDown(object sender, KeyEventArgs e)
        {
            if (this.KeyDown != null)
            {
                this.KeyDown(sender, e);
            }
        }

        /// <summary>
        /// Occurs when [key press].
        /// </summary>
        public event KeyPressEventHandler KeyPress;
        private void TextKeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.KeyPress != null)
            {
                this.KeyPress(sender, e);
            }
        }

        /// <summary>
        /// Occurs when [text changed].
        /// </summary>
        public event EventHandler TextChanged;
        private void RoundedTextBox_TextChanged(object sender, EventArgs e)
        {
            if (this.TextChanged != null)
            {
                this.TextChanged(sender, e);
            }
        }

        /// <summary>
        /// Occurs when [OnFucus].
        /// </summary>
        public event EventHandler GotFocus;
        /// <summary>
        /// GotFocus is raised from the inner text box's Enter event, so it fires whether focus
        /// arrives by mouse or by keyboard.
        /// </summary>
        private void RoundedTextBox_OnFucus(object sender, EventArgs e)
        {
            if (this.GotFocus != null)
            {
                this.GotFocus(sender, e);
            }
        }

        private void RoundedTextBox_Resize(object sender, EventArgs e)
        {
            this.RoundConrners();
        }

        private void pictureBoxIcon_Click(object sender, EventArgs e)
        {
            this.internalTextBox.Text = string.Empty;
        }
    }
}
