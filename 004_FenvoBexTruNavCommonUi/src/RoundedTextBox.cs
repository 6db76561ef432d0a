namespace FenvoBex.TruNav.CommonUi
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Rounded text box: a borderless TextBox inside a user control whose region has rounded
    /// corners. Like RoundedTextBoxSearch without the search icon.
    /// </summary>
    public class RoundedTextBox : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox internalTextBox;
        private bool _enabled = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="RoundedTextBox"/> class.
        /// </summary>
        public RoundedTextBox()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RoundedTextBox"/> class.
        /// </summary>
        /// <param name="name">Name of the inner text box; the user control keeps its own Name.</param>
        public RoundedTextBox(string name) : this()
        {
            this.internalTextBox.Name = name;
        }

        /// <summary>
        /// Gets or sets the text of the inner text box.
        /// </summary>
        public override string Text
        {
            get { return this.internalTextBox.Text; }
            set { this.internalTextBox.Text = value; }
        }

        public bool UseSystemPasswordChar
        {
            get { return this.internalTextBox.UseSystemPasswordChar; }
            set { this.internalTextBox.UseSystemPasswordChar = value; }
        }

        public char PasswordChar
        {
            get { return this.internalTextBox.PasswordChar; }
            set { this.internalTextBox.PasswordChar = value; }
        }

        public int MaxLength
        {
            get { return this.internalTextBox.MaxLength; }
            set { this.internalTextBox.MaxLength = value; }
        }

        public bool ReadOnly
        {
            get { return this.internalTextBox.ReadOnly; }
            set { this.internalTextBox.ReadOnly = value; }
        }

        public bool Multiline
        {
            get { return this.internalTextBox.Multiline; }
            set { this.internalTextBox.Multiline = value; }
        }

        public bool WordWrap
        {
            get { return this.internalTextBox.WordWrap; }
            set { this.internalTextBox.WordWrap = value; }
        }

        public ScrollBars ScrollBars
        {
            get { return this.internalTextBox.ScrollBars; }
            set { this.internalTextBox.ScrollBars = value; }
        }

        public int SelectionStart
        {
            get { return this.internalTextBox.SelectionStart; }
            set { this.internalTextBox.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return this.internalTextBox.SelectionLength; }
            set { this.internalTextBox.SelectionLength = value; }
        }

        /// <summary>
        /// Gets or sets the background color of the text box.
        /// </summary>
        public Color TextBoxBackColor
        {
            get { return this.internalTextBox.BackColor; }
            set { this.internalTextBox.BackColor = value; }
        }

        /// <summary>
        /// Switches only the inner text box; the control and the text box take the disabled
        /// (Tundora) or enabled (Bunker) colour together.
        /// </summary>
        public new bool Enabled
        {
            get { return this._enabled; }
            set
            {
                this.internalTextBox.Enabled = value;
                this.BackColor = value ? NavColors.Bunker : NavColors.Tundora;
                this.internalTextBox.BackColor = this.BackColor;
                this._enabled = value;
            }
        }

        /// <summary>
        /// Assignments are ignored, so callers cannot give the rounded control a border.
        /// </summary>
        public new BorderStyle BorderStyle
        {
            set
            {
            }
        }

        /// <summary>
        /// Occurs when a key is pressed in the text box.
        /// </summary>
        public new event KeyPressEventHandler KeyPress;

        /// <summary>
        /// Occurs when a key goes down in the text box.
        /// </summary>
        public new event KeyEventHandler KeyDown;

        /// <summary>
        /// Occurs when the text of the text box changes.
        /// </summary>
        public new event EventHandler TextChanged;

        /// <summary>
        /// Rounds the conrners.
        /// </summary>
        public void RoundConrners()
        {
            if (this.Width > 0 && this.Height > 0)
            {
                IntPtr regionHandle = Win32.CreateRoundRectRgn(0, 0, this.Width, this.Height, 20, 20);
                this.Region = Region.FromHrgn(regionHandle);
                this.Region.ReleaseHrgn(regionHandle);
            }
            this.Refresh();
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            this.TextChanged?.Invoke(sender, e);
        }

        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.KeyPress?.Invoke(sender, e);
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            this.KeyDown?.Invoke(sender, e);
        }

        private void RoundedTextBox_Load(object sender, EventArgs e)
        {
            this.RoundConrners();
            if (!this.internalTextBox.Multiline && this.Size.Height - this.internalTextBox.Height > 0)
            {
                // Centres a single-line text box vertically.
                this.Padding = new Padding(8, (this.Size.Height - this.internalTextBox.Height) / 2, 8, 2);
            }
        }

        private void RoundedTextBox_Resize(object sender, EventArgs e)
        {
            this.RoundConrners();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.internalTextBox.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.internalTextBox = new TextBox();
            this.SuspendLayout();
            // 
            // internalTextBox
            // 
            this.internalTextBox.BackColor = NavColors.Bunker;
            this.internalTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.internalTextBox.Dock = DockStyle.Fill;
            this.internalTextBox.Name = "internalTextBox";
            this.internalTextBox.TabIndex = 0;
            this.internalTextBox.TextChanged += new EventHandler(this.textBox_TextChanged);
            this.internalTextBox.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.internalTextBox.KeyDown += new KeyEventHandler(this.textBox_KeyDown);
            // 
            // RoundedTextBox
            // 
            this.BackColor = NavColors.Bunker;
            this.ForeColor = NavColors.GullGray;
            this.Controls.Add(this.internalTextBox);
            this.Margin = new Padding(0);
            this.Name = "RoundedTextBox";
            this.Padding = new Padding(8, 2, 8, 2);
            this.Size = new Size(200, 20);
            this.Load += new EventHandler(this.RoundedTextBox_Load);
            this.Resize += new EventHandler(this.RoundedTextBox_Resize);
            this.ResumeLayout(false);
        }
    }
}
