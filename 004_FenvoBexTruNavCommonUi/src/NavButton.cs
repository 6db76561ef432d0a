/*
 * Draws a flat button as a filled pill with centred text and an optional centred image, switching
 * to hover colours and the hover image while a shared hover flag is set. Mouse enter, mouse leave,
 * focus loss and selection change that flag and request a repaint, and OnPaint reads it for every
 * colour and image choice. Each property setter invalidates, so a change shows on the next paint.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FenvoBex.TruNav.CommonUi
{
    public class NavButton : Button
    {
        private Color _buttonColor = NavColors.ShuttleGray;
        private Color _onHoverButtonColor = NavColors.Limeade;
        private Color _textColor = NavColors.GullGray;
        private Color _onHoverTextColor = Color.White;
        private int _borderThickness = 4;
        private int _borderThicknessByTwo = 2;
        private Image _backgroundImage;
        private Image _backgroundImageHover;
        private bool _isHovering;

        private void SetDefaultProperties()
        {
            BackColor = NavColors.Shark;
            FlatStyle = FlatStyle.Flat;
            Font = new Font("Arial", 9.75f);
            // Inside this class ForeColor names the hiding property below, so this sets
            // _textColor, and the default text colour becomes Shark rather than the GullGray of
            // the field initializer.
            ForeColor = NavColors.Shark;
            FlatAppearance.MouseDownBackColor = Color.Transparent;
            FlatAppearance.MouseOverBackColor = Color.Transparent;
            // Transparent pressed and hover backgrounds, plus a border that matches the back
            // colour, stop the flat style from drawing over the custom paint.
            FlatAppearance.BorderColor = BackColor;
        }

        public NavButton()
        {
            SetDefaultProperties();

            DoubleBuffered = true;

            MouseEnter += (sender, e) =>
            {
                _isHovering = true;
                Invalidate();
            };

            MouseLeave += (sender, e) =>
            {
                _isHovering = false;
                Invalidate();
            };
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            _isHovering = false;
            Refresh();
        }


        /// <summary>
        /// Keyboard or programmatic selection shows the hover look, and Refresh repaints at once
        /// instead of waiting as Invalidate does.
        /// </summary>
        protected override void Select(bool directed, bool forward)
        {
            base.Select(directed, forward);
            _isHovering = true;
            Refresh();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // Background
            Brush b = new SolidBrush(_isHovering ? _onHoverButtonColor : _buttonColor);
            // Two circles of diameter Height at each end, plus a rectangle between their centres,
            // form the pill. For Width 100 and Height 30 the circles sit at x 0 and x 70, and the
            // rectangle spans x 15 to 85.
            g.FillEllipse(b, 0, 0, Height, Height);
            g.FillEllipse(b, Width - Height, 0, Height, Height);
            g.FillRectangle(b, Height / 2, 0, Width - Height, Height);

            b.Dispose();

            // Border (inside border)
            using (b = new SolidBrush(_isHovering ? _onHoverButtonColor : _buttonColor))
            {
                // Same shape inset by half the border thickness on each side: with Width 100,
                // Height 30 and thickness 4, the end circles are 26 across at (2,2) and (72,2).
                g.FillEllipse(b, _borderThicknessByTwo,
                    _borderThicknessByTwo,
                    Height - _borderThickness,
                    Height - _borderThickness);

                g.FillEllipse(b, Width - Height + _borderThicknessByTwo,
                    _borderThicknessByTwo,
                    Height - _borderThickness,
                    Height - _borderThickness);

                g.FillRectangle(b, Height / 2 + _borderThicknessByTwo,
                    _borderThicknessByTwo,
                    Width - Height - _borderThickness,
                    Height - _borderThickness);

                b.Dispose();
            }

            // Text
            using (b = new SolidBrush(_isHovering ? _onHoverTextColor : _textColor))
            {
                // A disabled button draws its text in Tundora whether or not it is hovered.
                if (!Enabled) b = new SolidBrush(NavColors.Tundora);

                SizeF textSize = g.MeasureString(Text, Font);
                g.DrawString(Text, Font, b, (Width - textSize.Width) / 2.0f, (Height - textSize.Height) / 2.0f);

                b.Dispose();
            }

            // Images
            if (_backgroundImage != null && _backgroundImageHover != null)
            {
                // When both images are set, the hover image replaces the normal one while
                // hovering. With only ButtonImage set it is drawn in both states, and with only
                // the hover image set nothing is drawn.
                g.DrawImage((_isHovering ? ButtonImageHover : ButtonImage),
                    (Width - (_isHovering ? ButtonImageHover : ButtonImage).Width) / 2,
                    (Height - (_isHovering ? ButtonImageHover : ButtonImage).Height) / 2);
            }
            else if (_backgroundImage != null)
            {
                g.DrawImage(ButtonImage,
                    (Width - ButtonImage.Width) / 2,
                    (Height - ButtonImage.Height) / 2);
            }
        }

        public Color ButtonColor
        {
            get => _buttonColor;
            set
            {
                _buttonColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Hides Control.ForeColor and shares _textColor with TextColor, so the two properties
        /// always read and write the same value.
        /// </summary>
        public new Color ForeColor
        {
            get => _textColor;
            set
            {
                _textColor = value;
                Invalidate();
            }
        }

        public Image ButtonImage
        {
            get => _backgroundImage;
            set
            {
                _backgroundImage = value;
                Invalidate();
            }
        }

        public Image ButtonImageHover
        {
            get => _backgroundImageHover;
            set
            {
                _backgroundImageHover = value;
                Invalidate();
            }
        }

        public Color OnHoverButtonColor
        {
            get { return _onHoverButtonColor; }
            set
            {
                _onHoverButtonColor = value;
                this.Invalidate();
            }
        }

        public Color TextColor
        {
            get { return _textColor; }
            set
            {
                _textColor = value;
                this.Invalidate();
            }
        }

        public Color OnHoverTextColor
        {
            get { return _onHoverTextColor; }
            set
            {
                _onHoverTextColor = value;
                this.Invalidate();
            }
        }


    }
}
