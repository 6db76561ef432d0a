/*
 * Overlay picture box that takes over a drag started with Shift. While the left button moves, it
 * draws a reversible rubber-band frame. On release it reports the box in its own client
 * coordinates through RectangleSelected, then hides itself and disposes its background image, so
 * whoever shows it must supply a new image each time.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EvsaNia
{
    // This class is used eliminate unintentional zoom rectangle
    // when dragging a control (ie. VideoView)
    class TransparentPanel : PictureBox
    {
        public TransparentPanel()
        {
        }

        private bool _preserveAspectRatio = true;
        public bool PreserveAspectRatio
        {
            get { return _preserveAspectRatio; }
            set { _preserveAspectRatio = value; }
        }

        public delegate void RectangleHandler(Rectangle rectangle);
        public event RectangleHandler RectangleSelected;
        private void FireRectangleSelected(Rectangle rectangle)
        {
            if (this.RectangleSelected == null) return;
            this.RectangleSelected(rectangle);
        }

        private RubberBand _rubberBand;
        private Pen _penGreen = new Pen(Color.LightGreen, 2);
        private bool _shiftKeyPressed;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!e.Button.HasFlag(MouseButtons.Left)) return;

            _rubberBand = new RubberBand(this.PointToScreen(e.Location));
            // The Shift state is fixed at press time; without Shift, moves go to the base handler
            // and no frame is drawn.
            _shiftKeyPressed = ModifierKeys == Keys.Shift;

            //Selecting the entire mouse cursor as dot is a bad user experience
            this.Cursor = _shiftKeyPressed ? Cursors.Default : Cursors.SizeAll;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (!e.Button.HasFlag(MouseButtons.Left))
            {
                base.OnMouseMove(e);
                return;
            }

            if (_shiftKeyPressed)
            {
                this.UpdateZoomBox(e.Location);
            }
            else
            {
                base.OnMouseMove(e);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.Cursor = Cursors.Default;

            if (!e.Button.HasFlag(MouseButtons.Left)) return;
            if (_rubberBand == null) return;

            // The band's top-left corner is a screen point converted back to client coordinates;
            // the width and height come from the band without normalization.
            Point location = this.PointToClient(_rubberBand.TopLeft);
            Rectangle box = new Rectangle(location.X, location.Y, _rubberBand.Rectangle.Width, _rubberBand.Rectangle.Height);

            this.FireRectangleSelected(box);

            // Clear out current rectangle
            _rubberBand.Clear();
            _rubberBand = null;
            this.Visible = false;
            
            if (this.BackgroundImage != null)
            {
                // The background image is disposed here, so its owner must not reuse it.
                this.BackgroundImage.Dispose();
                this.BackgroundImage = null;
            }
        }

        private void UpdateZoomBox(Point location)
        {
            if (_rubberBand == null) return;

            Point p = new Point();
            // The corner is capped only at the right and bottom edges, so the frame cannot extend
            // past the overlay on those two sides.
            p.X = (location.X < Width) ? (location.X) : (Width);
            p.Y = (location.Y < Height) ? (location.Y) : (Height);
            _rubberBand.SetBottomRight(this.PointToScreen(p));
        }
    }
}
