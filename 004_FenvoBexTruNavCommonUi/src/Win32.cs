using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace FenvoBex.TruNav.CommonUi
{
    /// <summary>
    /// Region helpers with the gdi32 signatures the controls call.
    /// </summary>
    public static class Win32
    {
        /// <summary>
        /// Same contract as gdi32's CreateRoundRectRgn: a region handle for the rectangle
        /// (left, top)-(right, bottom) whose corners are arcs of an ellipse nWidthEllipse by
        /// nHeightEllipse. Built with GDI+ so it also works where gdi32 is absent; pass the
        /// handle to Region.FromHrgn.
        /// </summary>
        public static IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse)
        {
            int w = Math.Max(Math.Min(nWidthEllipse, nRightRect - nLeftRect), 1);
            int h = Math.Max(Math.Min(nHeightEllipse, nBottomRect - nTopRect), 1);
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddArc(nLeftRect, nTopRect, w, h, 180, 90);
                path.AddArc(nRightRect - w, nTopRect, w, h, 270, 90);
                path.AddArc(nRightRect - w, nBottomRect - h, w, h, 0, 90);
                path.AddArc(nLeftRect, nBottomRect - h, w, h, 90, 90);
                path.CloseFigure();
                using (Region region = new Region(path))
                using (Bitmap bitmap = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    return region.GetHrgn(g);
                }
            }
        }
    }
}
