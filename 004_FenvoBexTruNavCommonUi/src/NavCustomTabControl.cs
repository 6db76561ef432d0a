/*
 * Draws a tab control entirely by hand, in a dark scheme with tabs whose top corners are rounded.
 * The constructor turns on user painting, so OnPaint runs DrawControl after the base paint.
 * DrawControl fills the client area, then the page area, then calls DrawTab for each tab in index
 * order. DrawTab builds a rounded-top shape from GetTabRect and fills it in a colour that depends
 * on whether the tab is selected. It then centres the tab text in the same rectangle. The colour
 * fields are read on every paint, so a new NavBackColor shows on the next repaint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace FenvoBex.TruNav.CommonUi
{
    public class NavCustomTabControl : TabControl
    {
        /// <summary>
        /// Fills the whole client area and the strip above the tabs; it is exposed through
        /// NavBackColor.
        /// </summary>
        private Color backColor = Color.FromArgb(35, 41, 48);
        public Color NavBackColor { get { return backColor; } set { backColor = value; } }
        /// <summary>
        /// Fill for the selected tab and for the frame around the page area, so the selected tab
        /// blends into its page.
        /// </summary>
        private Color selectedColor = Color.FromArgb(44, 53, 60);
        /// <summary>
        /// Used only as the text colour of the selected tab.
        /// </summary>
        private Color unselectedColor = Color.FromArgb(122, 184, 0);
        public NavCustomTabControl()
        {
            InitializeComponent();
            // UserPaint makes OnPaint responsible for all drawing; the next two styles paint once
            // per WM_PAINT into a back buffer to avoid flicker.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Normal sizing lets each tab's width follow its text, while ItemSize sets a tab
            // height of 35 pixels.
            SizeMode = TabSizeMode.Normal;
            ItemSize = new Size(0, 35);

        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // The base paint runs first, and everything it draws is then covered by DrawControl.
            base.OnPaint(pe);
            DrawControl(pe.Graphics);

        }
        /// <summary>
        /// Paints back to front: background, top strip, page frame, then tabs, so the tabs lie on
        /// top of the frame.
        /// </summary>
        private void DrawControl(Graphics g)
        {
            Rectangle rect = ClientRectangle;
            Rectangle displayrect = DisplayRectangle;
            using (Brush backBrush = new SolidBrush(NavBackColor))
            {
                g.FillRectangle(backBrush, rect);
            }
            using (Brush bunkerBrush = new SolidBrush(NavBackColor))
            {
                g.FillRectangle(bunkerBrush, 0, 0, rect.Width, 2);
            }
            using (Brush displayBrush = new SolidBrush(selectedColor))
            {
                // Grows the page rectangle by 2 pixels on every side to draw a frame; a page area
                // at (4,39) sized 192x157 gives a fill at (2,37) sized 196x161.
                g.FillRectangle(displayBrush, displayrect.X - 2, displayrect.Y - 2, displayrect.Width + 4, displayrect.Height + 4);

            }




            // Tabs are drawn in index order, so a later tab covers any overlap with an earlier
            // one.
            for (int i = 0; i < TabCount; i++)
            {
                DrawTab(g, TabPages[i], i);

            }

        }
        /// <summary>
        /// Draws one tab from its GetTabRect bounds; nIndex must be a valid tab index.
        /// </summary>
        private void DrawTab(Graphics g, TabPage tabPage, int nIndex)
        {
            bool selected = (SelectedIndex == nIndex);
            using (GraphicsPath path = new GraphicsPath())
            {
                Rectangle bounds = GetTabRect(nIndex);
                // A float copy of the same bounds, which the DrawString overload below takes as
                // its layout box.
                RectangleF tabTextarea = GetTabRect(nIndex);
                if (selected)
                {
                    using (Brush selectedBrush = new SolidBrush(selectedColor))
                    {
                        // The radius is the width and height of each corner arc, so only the top
                        // two corners are rounded. For bounds (2,2) sized 80x35, the arcs sit in
                        // (2,2) and (62,2) boxes of 20x20, and the bottom edge runs from (82,37)
                        // to (2,37).
                        int radius = 20;
                        path.AddArc(bounds.X, bounds.Y, radius, radius, 180, 90);
                        path.AddArc(bounds.X + bounds.Width - radius, bounds.Y, radius, radius, 270, 90);
                        path.AddLine(new Point(bounds.X + bounds.Width, (bounds.Y + bounds.Height)), new Point(bounds.X, bounds.Y + bounds.Height));
                        path.CloseAllFigures();
                        g.FillPath(selectedBrush, path);
                    }

                }
                else
                {
                    // Unselected tabs use the same rounded-top shape in a fixed darker fill.
                    using (Brush selectedBrush = new SolidBrush(Color.FromArgb(19, 25, 30)))
                    {
                        int radius = 20;
                        path.AddArc(bounds.X, bounds.Y, radius, radius, 180, 90);
                        path.AddArc(bounds.X + bounds.Width - radius, bounds.Y, radius, radius, 270, 90);
                        path.AddLine(new Point(bounds.X + bounds.Width, (bounds.Y + bounds.Height)), new Point(bounds.X, bounds.Y + bounds.Height));
                        path.CloseAllFigures();
                        g.FillPath(selectedBrush, path);
                    }

                }
  
                using (StringFormat sf = new StringFormat())
                {
                    // Centres the text in both directions inside the whole tab rectangle.
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;

                    if (selected)
                    {
                        using (Brush selectedTextBrush = new SolidBrush(unselectedColor))
                        {
                            g.DrawString(tabPage.Text, this.Font, selectedTextBrush, tabTextarea, sf);
                            // Returning here skips the default text brush below; the using blocks
                            // still dispose the brush and path.
                            return;
                        }
                    }
                    using (Brush defaultTextBrush = new SolidBrush(Color.FromArgb(148, 164, 175)))
                    {
                        g.DrawString(tabPage.Text, this.Font, defaultTextBrush, tabTextarea, sf);
                        return;
                    }

                }


            }
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base class release
        /// the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Creates the container that Dispose later releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
