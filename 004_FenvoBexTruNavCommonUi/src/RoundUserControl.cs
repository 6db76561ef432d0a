/*
 * User control whose window region is clipped to a rectangle with optionally rounded corners,
 * rebuilt whenever the size or Radius changes. RecreateRegion builds the outline through
 * GetRoundRectagle from the current Selection and Radius, applies it as the Region and repaints.
 * Setting Selection alone does not rebuild the region, so a new value shows only on the next
 * resize or Radius set.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FenvoBex.TruNav.CommonUi
{
    public class RoundUserControl : UserControl
    {
        private int radius;

        public enum EdgeRoundSelection
        {
            RoundBottom,
            RoundTop,
            AllRound,
            NoRound
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.RecreateRegion();
        }

        /// <summary>
        /// Radius is used as the width and height of each corner arc, so it acts as the corner's
        /// diameter: radius 20 on bounds (0,0,100,50) puts the top-left arc in the box (0,0,20,20).
        /// </summary>
        private GraphicsPath GetRoundRectagle(Rectangle bounds, int radius)
        {
            GraphicsPath gp = new GraphicsPath();
            Point point1 = new Point(bounds.X + bounds.Y);
            Point point2 = new Point(bounds.X + bounds.Width, bounds.Y);
            Point point3 = new Point(bounds.X + bounds.Width, bounds.Y + bounds.Height);
            Point point4 = new Point(bounds.X, bounds.Y + bounds.Height);
            // A zero radius draws the outline as NoRound without changing Selection.
            EdgeRoundSelection selection = Selection;
            if (radius == 0)
            {
                selection = EdgeRoundSelection.NoRound;
            }

            if (selection == EdgeRoundSelection.AllRound)
            {
                gp.AddArc(bounds.X, bounds.Y, radius, radius, 180, 90);
                gp.AddArc(bounds.X + bounds.Width - radius, bounds.Y, radius, radius, 270, 90);
                gp.AddArc(bounds.X + bounds.Width - radius, bounds.Y + bounds.Height - radius, radius, radius, 0, 90);
                gp.AddArc(bounds.X, bounds.Y + bounds.Height - radius, radius, radius, 90, 90);
            }
            else if (selection == EdgeRoundSelection.NoRound)
            {
                gp.AddLines(new[] { point1, point2, point3, point4 });
            }
            else if (selection == EdgeRoundSelection.RoundBottom)
            {
                // Only the bottom corners get arcs, and the line across the top is added after
                // them. GraphicsPath links consecutive segments with straight lines, and
                // CloseAllFigures joins the ends.
                gp.AddArc(bounds.X + bounds.Width - radius, bounds.Y + bounds.Height - radius, radius, radius, 0, 90);
                gp.AddArc(bounds.X, bounds.Y + bounds.Height - radius, radius, radius, 90, 90);
                gp.AddLine(point1, point2);
            }
            else if (selection == EdgeRoundSelection.RoundTop)
            {
                gp.AddArc(bounds.X, bounds.Y, radius, radius, 180, 90);
                gp.AddArc(bounds.X + bounds.Width - radius, bounds.Y, radius, radius, 270, 90);
                gp.AddLine(point3, point4);
            }

            gp.CloseAllFigures();
            return gp;
        }

        public int Radius
        {
            get => radius;
            set
            {
                radius = value;
                RecreateRegion();
            }
        }
        public EdgeRoundSelection Selection { get; set; }

        private void RecreateRegion()
        {
            Rectangle rect = this.ClientRectangle;
            // Shrinking by one pixel keeps the right and bottom edges of the outline inside the
            // client area.
            rect.Width--;
            rect.Height--;
            using (var path = GetRoundRectagle(rect, this.Radius))
            {
                this.Region = new Region(path);
            }
            this.Invalidate();
        }
    }
}
