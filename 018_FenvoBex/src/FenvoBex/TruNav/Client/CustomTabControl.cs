/*
 * Draws a tab control entirely by hand with dark theme colours. The constructor turns on user
 * painting and double buffering, then reads the coordinator theme once into two colour fields.
 * Each paint runs DrawControl, which fills the background, draws the border and then calls DrawTab
 * once per tab page. When a coordinator theme object exists but has no theme loaded, the
 * Panel_Inactive image is laid over the background and over the selected tab. Theme changes made
 * after construction are not picked up, except the selected-tab colour, which DrawTab reads from
 * the theme on every paint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Client.Properties;

namespace FenvoBex.TruNav.Client
{
    public class CustomTabControl : TabControl
    {
        /// <summary>
        /// Created by InitializeComponent and disposed in Dispose.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Fill colour for the background and for every tab. It is replaced by the theme colour in
        /// ApplyTheme.
        /// </summary>
        private Color backColor = Builder.TruNavDarkGray;
        /// <summary>
        /// Colour of the 2-pixel strip across the top of unselected tabs.
        /// </summary>
        private Color backgroundColor = Color.DarkGray;

        /// <summary>
        /// UserPaint together with AllPaintingInWmPaint means the control draws itself in OnPaint
        /// without a separate background erase. ResizeRedraw repaints the whole control when its
        /// size changes.
        /// </summary>
        public CustomTabControl()
        {
            InitializeComponent();

            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            ApplyTheme();
        }

        /// <summary>
        /// When no coordinator theme exists or it has no theme, the defaults stay in place.
        /// Otherwise both fields get the same panel colour, so an unselected tab's top strip blends
        /// into its fill.
        /// </summary>
        private void ApplyTheme()
        {
            if (Builder.CoordinatorTheme == null)
            {
                return;
            }
            else if (!Builder.CoordinatorTheme.HasTheme)
            {
                return;
            }
            backgroundColor = Builder.CoordinatorTheme.Theme.NavigatorPanelBackgroundColor.Color;
            backColor = Builder.CoordinatorTheme.Theme.NavigatorPanelBackgroundColor.Color;
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Paint event handlers run first, and everything drawn below paints over them.
            base.OnPaint(pe);
            DrawControl(pe.Graphics);
        }

        private void DrawControl(Graphics g)
        {
            Rectangle rectangle = this.ClientRectangle;
            Rectangle displayRectangle = this.DisplayRectangle;
            using (Brush backGroundBrush = new SolidBrush(backColor))
            {
                g.FillRectangle(backGroundBrush, rectangle);

                // The inactive image is drawn only when a theme object exists with HasTheme false.
                // A null theme object leaves the plain fill.
                if (Builder.CoordinatorTheme != null && !Builder.CoordinatorTheme.HasTheme)
                {
                    g.DrawImage(Resources.Panel_Inactive, rectangle);
                }
            }

            // Draw Border
            using (Brush backGroundBrush = new SolidBrush(backColor))
            {
                g.FillRectangle(backGroundBrush, 0, 0, rectangle.Width, 2);
            }

            int borderWidth = SystemInformation.Border3DSize.Width;
            using (Pen borderPen = new Pen(Color.Black))
            {
                // Inflate grows each side by borderWidth. With a border width of 2, a 100x80
                // display area becomes a 104x84 outline.
                displayRectangle.Inflate(borderWidth, borderWidth);
                g.DrawRectangle(borderPen, displayRectangle);
            }

            // Draw Header Tabs
            for (int index = 0; index < this.TabCount; index++)
            {
                this.DrawTab(g, this.TabPages[index], index);
            }
        }

        private void DrawTab(Graphics g, TabPage tabPage, int nIndex)
        {
            // The same tab bounds are taken as integers for filling and as floats for the text
            // layout.
            Rectangle rect = GetTabRect(nIndex);
            RectangleF rectf = GetTabRect(nIndex);

            // Draw Selected Tab Background
            if (this.SelectedIndex == nIndex)
            {
                // This local shadows the field. The field itself is still used below for the
                // inactive overlay brush.
                Color backColor = this.backColor;
                if (Builder.CoordinatorTheme != null && Builder.CoordinatorTheme.HasTheme)
                {
                    backColor = Builder.CoordinatorTheme.Theme.ViewerActiveColor.Color;
                }
                using (Brush backGroundBrush = new SolidBrush(backColor))
                {
                    g.FillRectangle(backGroundBrush, rect);
                }
                using (Brush backGroundBrush = new SolidBrush(this.backColor))
                {
                    if (Builder.CoordinatorTheme != null && !Builder.CoordinatorTheme.HasTheme)
                    {
                        g.DrawImage(Resources.Panel_Inactive, rect);
                    }
                }
                using (SolidBrush brush = new SolidBrush(Builder.LorreriaGreen))
                {
                    // The selection accent is 2 pixels high and inset 1 pixel on each side. For a
                    // tab at X=10 with Width=80, it covers x 11 to 88.
                    g.FillRectangle(brush, rect.X + 1, rect.Y, rect.Width - 2, 2);
                }
            }
            else
            {
                using (Brush backGroundBrush = new SolidBrush(backColor))
                {
                    g.FillRectangle(backGroundBrush, rect);
                }
                using (SolidBrush brush = new SolidBrush(backgroundColor))
                {
                    g.FillRectangle(brush, rect.X + 1, rect.Y, rect.Width - 2, 2);
                }
            }

            using (StringFormat stringFormat = new StringFormat())
            {
                // Text Alignment
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Center;

                // Draw Text
                using (Brush textBrush = new SolidBrush(Color.White))
                {
                    // Text is white and centred both ways in the tab bounds, using the control's
                    // Font.
                    g.DrawString(tabPage.Text, Font, textBrush, rectf, stringFormat);
                }
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // ReSharper disable once DisposeNotImplementedInDispose
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion  
    }
}
