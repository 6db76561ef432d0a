/*
 * Draws a two-half switch entirely in OnPaint and flips its On/Off state on each click before
 * raising Click. State, the two texts and the three colours all feed the painting. The setters of
 * State and of the texts call Invalidate so a change shows at the next paint, but the colour
 * properties do not request a repaint themselves. EnableControls sets Enabled and repaints, and a
 * disabled switch fills both halves with ColorDisabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// A two-state switch drawn as two halves (StateOffText | StateOnText); the half of the
    /// current state is drawn in ColorOn, the other in ColorOff. A click flips the state, then
    /// raises Click.
    /// </summary>
    public class SwitchButton : Control
    {
        public enum ButtonState
        {
            Off,
            On
        }

        private ButtonState _state = ButtonState.Off;
        private string _stateOffText = string.Empty;
        private string _stateOnText = string.Empty;

        public SwitchButton()
        {
            // UserPaint with AllPaintingInWmPaint and double buffering lets OnPaint draw the whole
            // surface without flicker. ResizeRedraw repaints on resize, because both halves depend
            // on Width.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            ColorOn = Color.Gray;
            ColorOff = Color.DimGray;
            ColorDisabled = Color.Black;
        }

        public Color ColorOn { get; set; }
        public Color ColorOff { get; set; }
        public Color ColorDisabled { get; set; }

        public ButtonState State
        {
            get { return _state; }
            set { _state = value; Invalidate(); }
        }

        public string StateOffText
        {
            get { return _stateOffText; }
            set { _stateOffText = value ?? string.Empty; Invalidate(); }
        }

        public string StateOnText
        {
            get { return _stateOnText; }
            set { _stateOnText = value ?? string.Empty; Invalidate(); }
        }

        public void EnableControls(bool enable)
        {
            Enabled = enable;
            Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            // The state is flipped before base.OnClick raises Click, so Click handlers read the
            // new state.
            State = _state == ButtonState.Off ? ButtonState.On : ButtonState.Off;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Integer halving gives the extra pixel of an odd width to the On half: Width 101
            // splits into 50 and 51.
            int half = Width / 2;
            var offArea = new Rectangle(0, 0, half, Height);
            var onArea = new Rectangle(half, 0, Width - half, Height);
            // The half that names the current state gets ColorOn. With State On, the right half is
            // ColorOn and the left half is ColorOff.
            Color offColor = !Enabled ? ColorDisabled : (_state == ButtonState.Off ? ColorOn : ColorOff);
            Color onColor = !Enabled ? ColorDisabled : (_state == ButtonState.On ? ColorOn : ColorOff);
            using (var brush = new SolidBrush(offColor))
                e.Graphics.FillRectangle(brush, offArea);
            using (var brush = new SolidBrush(onColor))
                e.Graphics.FillRectangle(brush, onArea);
            var flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            // The text is always white, whatever the state or Enabled.
            TextRenderer.DrawText(e.Graphics, _stateOffText, Font, offArea, Color.White, flags);
            TextRenderer.DrawText(e.Graphics, _stateOnText, Font, onArea, Color.White, flags);
        }
    }
}
