/*
 * Draws a radio button as a 13-pixel circle at the left edge, with a docked label filling the rest
 * of the control after an 18-pixel left padding. A click on the control or on the label goes
 * through OnClick, which sets Checked to true. The Checked setter then unchecks each sibling
 * RoundRadioButton in the same parent, repaints the control and raises CheckedChanged. OnPaint
 * draws the circle from _checked, Enabled and the fill colour alone.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FenvoBex.TruNav.CommonUi
{
    /// <summary>
    /// Radio button drawn as a small circle followed by a label. Checking one unchecks every other
    /// RoundRadioButton with the same parent, as radio buttons in one container do. Text and
    /// LabelText are the same label text; ToolTipLabel is that label.
    /// </summary>
    public class RoundRadioButton : UserControl
    {
        /// <summary>
        /// Also sets the left padding (13 + 5 = 18) and the minimum preferred height (13 + 4 = 17,
        /// the default height).
        /// </summary>
        private const int CircleSize = 13;
        private const int CircleGap = 5;

        private IContainer components;
        private Label label;
        private bool _checked;
        private Color _radioButtonBackColor = NavColors.Shark;
        private bool _useVisualStyleBackColor;

        public RoundRadioButton()
        {
            InitializeComponent();
        }

        public event EventHandler CheckedChanged;

        /// <summary>
        /// Setting true unchecks the siblings first; every actual change raises CheckedChanged.
        /// </summary>
        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value)
                {
                    return;
                }
                // The new value is stored before the siblings are changed. A sibling set to false
                // returns early if it is already unchecked, or skips the loop, so the uncheck
                // never cascades.
                _checked = value;
                if (value && Parent != null)
                {
                    foreach (Control sibling in Parent.Controls)
                    {
                        if (sibling != this && sibling is RoundRadioButton)
                        {
                            ((RoundRadioButton)sibling).Checked = false;
                        }
                    }
                }
                // CheckedChanged is raised after the siblings have been unchecked, so handlers see
                // the group's final state.
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Fill colour inside the circle.
        /// </summary>
        public Color RadioButtonBackColor { get => _radioButtonBackColor; set { _radioButtonBackColor = value; Invalidate(); } }

        public string LabelText { get => label.Text; set => label.Text = value; }

        [Browsable(true)]
        public override string Text { get => label.Text; set => label.Text = value; }

        public Label ToolTipLabel => label;

        public bool AutoEllipsis { get => label.AutoEllipsis; set => label.AutoEllipsis = value; }

        /// <summary>
        /// Kept for designer code; the control always paints its own background.
        /// </summary>
        public bool UseVisualStyleBackColor { get => _useVisualStyleBackColor; set => _useVisualStyleBackColor = value; }

        /// <summary>
        /// A click checks the button (it never unchecks it) and then raises Click.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            Checked = true;
            base.OnClick(e);
        }

        private void label_Click(object sender, EventArgs e)
        {
            // The docked label covers nearly the whole control, so its clicks are forwarded here
            // and still check the button.
            OnClick(e);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            // Empty text measures as zero. The preferred size is then 18 by 17, just enough for
            // the circle.
            Size text = string.IsNullOrEmpty(label.Text) ? Size.Empty : TextRenderer.MeasureText(label.Text, label.Font);
            return new Size(CircleSize + CircleGap + text.Width, Math.Max(CircleSize + 4, text.Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // A 12 by 12 circle is centred vertically. At the default height of 17, (17 - 13) / 2
            // gives a top of 2.
            Rectangle circle = new Rectangle(1, (Height - CircleSize) / 2, CircleSize - 1, CircleSize - 1);
            using (Brush b = new SolidBrush(_radioButtonBackColor))
            {
                g.FillEllipse(b, circle);
            }
            // The ring colour is Limeade when checked, GullGray when unchecked, and Tundora when
            // disabled, whatever the checked state.
            using (Pen p = new Pen(Enabled ? (_checked ? NavColors.Limeade : NavColors.GullGray) : NavColors.Tundora))
            {
                g.DrawEllipse(p, circle);
            }
            if (_checked)
            {
                using (Brush b = new SolidBrush(NavColors.Limeade))
                {
                    // An inset of 3 pixels on each side leaves a 6 by 6 dot inside the 12 by 12
                    // circle.
                    g.FillEllipse(b, circle.X + 3, circle.Y + 3, circle.Width - 6, circle.Height - 6);
                }
            }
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
            this.components = new Container();
            this.label = new Label();
            this.SuspendLayout();
            this.label.AutoSize = false;
            this.label.BackColor = Color.Transparent;
            this.label.Dock = DockStyle.Fill;
            this.label.Name = "label";
            this.label.TextAlign = ContentAlignment.MiddleLeft;
            this.label.Click += new EventHandler(this.label_Click);
            this.DoubleBuffered = true;
            this.ForeColor = NavColors.GullGray;
            this.Controls.Add(this.label);
            this.Padding = new Padding(CircleSize + CircleGap, 0, 0, 0);
            this.Name = "RoundRadioButton";
            this.Size = new Size(120, 17);
            this.ResumeLayout(false);
        }
    }
}
