/*
 * A flat WinForms button that paints itself as a rounded pill with centered text and an optional
 * centered image, and switches colors and image while the mouse is over it. The constructor
 * applies base styling and hooks mouse enter and leave to flip a hover flag and invalidate.
 * OnPaint reads that flag on every repaint, and each color and image setter also invalidates, so
 * changes show at the next paint.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WebPage64Config.CommonUi {
    public class NavButton : Button {
        /// <summary>
        /// Set only by the mouse enter/leave handlers; OnPaint chooses every hover-dependent color
        /// and image from it.
        /// </summary>
        private bool _isHovering = false;

        /// <summary>
        /// With ForeColor equal to BackColor, the base button's own text blends into its
        /// background. Transparent mouse-over and mouse-down colors stop the flat style's highlight
        /// from showing, so the visible look comes from OnPaint.
        /// </summary>
        void SetDefaultProperties() {
            BackColor = NavColors.Shark;
            FlatStyle = FlatStyle.Flat;
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            ForeColor = NavColors.Shark;
            FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            FlatAppearance.BorderColor = BackColor;
        }

        private System.Drawing.Color _buttonColor = NavColors.ShuttleGray;
        private System.Drawing.Color _onHoverButtonColor = NavColors.Limeade;
        private System.Drawing.Color _textColor = NavColors.GullGray;
        private System.Drawing.Color _onHoverTextColor = System.Drawing.Color.White;
        private System.Drawing.Image _backgroundImage = null;
        private System.Drawing.Image _backgroundImageHover = null;
        /// <summary>
        /// The half value is stored separately and must be kept at half of _borderThickness by
        /// hand; the inner shape is inset by it on each side.
        /// </summary>
        private int _borderThickness = 4;
        private int _borderThicknessByTwo = 2;

        public NavButton() {
            SetDefaultProperties();
            DoubleBuffered = true;
            MouseEnter += (sender, e) => {
                _isHovering = true;
                Invalidate();
            };
            MouseLeave += (sender, e) => {
                _isHovering = false;
                Invalidate();
            };
        }



        protected override void OnPaint(PaintEventArgs e) {
            // The base button is drawn first, and the pill shapes below are painted over it.
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var brush = new System.Drawing.SolidBrush(_isHovering ? _onHoverButtonColor : _buttonColor);

            // Pill outline: circles of diameter Height at each end plus a rectangle joining their
            // centers. For example, Width 120 and Height 30 give circles at x 0 and x 90 and a
            // rectangle from x 15 to x 105. This assumes Width is at least Height.
            g.FillEllipse(brush, 0, 0, Height, Height);
            g.FillEllipse(brush, Width - Height, 0, Height, Height);
            g.FillRectangle(brush, Height / 2, 0, Width - Height, Height);
            brush.Dispose();

            brush = new System.Drawing.SolidBrush(_isHovering ? _onHoverButtonColor : _buttonColor);
            // Same shape inset by half the border and shrunk by the full border; Height 30 gives
            // circles of 26 at y 2. It uses the same color as the outer pass.
            g.FillEllipse(brush, _borderThicknessByTwo, _borderThicknessByTwo, Height - _borderThickness, Height - _borderThickness);
            g.FillEllipse(brush, Width - Height + _borderThicknessByTwo, _borderThicknessByTwo, Height - _borderThickness, Height - _borderThickness);
            g.FillRectangle(brush, Height / 2 + _borderThicknessByTwo, _borderThicknessByTwo, Width - Height - _borderThickness, Height - _borderThickness);
            brush.Dispose();

            brush = new System.Drawing.SolidBrush(_isHovering ? _onHoverTextColor : _textColor);
            // Text is centered from its measured size, and any image is drawn afterward on top of
            // it.
            var size = g.MeasureString(Text, Font);
            g.DrawString(Text, Font, brush, (Width - size.Width) / 2, (Height - size.Height) / 2);
            brush.Dispose();

            // The hover image is used only when both images are set; a hover image alone is never
            // drawn.
            if (_backgroundImage != null && _backgroundImageHover != null) {
                g.DrawImage(_isHovering ? ButtonImageHover : ButtonImage, (Width - (_isHovering ? ButtonImageHover : ButtonImage).Width) / 2, (Height - (_isHovering ? ButtonImageHover : ButtonImage).Height) / 2);

            } else if (_backgroundImage != null) {
                g.DrawImage(ButtonImage, (Width - ButtonImage.Width) / 2, (Height - ButtonImage.Height) / 2);

            }
        }




        public System.Drawing.Color ButtonColor { get => _buttonColor; set { _buttonColor = value; Invalidate(); } }
        public System.Drawing.Image ButtonImage { get => _backgroundImage; set { _backgroundImage = value; Invalidate(); } }
        public System.Drawing.Image ButtonImageHover { get => _backgroundImageHover; set { _backgroundImageHover = value; Invalidate(); } }
        public System.Drawing.Color OnHoverButtonColor { get => _onHoverButtonColor; set { _onHoverButtonColor = value; Invalidate(); } }
        public System.Drawing.Color TextColor { get => _textColor; set { _textColor = value; Invalidate(); } }
        public System.Drawing.Color OnHoverTextColor { get => _onHoverTextColor; set { _onHoverTextColor = value; Invalidate(); } }

    }
}
