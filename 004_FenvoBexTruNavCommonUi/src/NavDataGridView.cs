/*
 * Sets up a DataGridView with a dark flat look and can clip it to a rounded rectangle. The
 * constructor applies fixed header, cell, font and border settings, then sizes columns to their
 * header text. When Radius is nonzero, RecreateRegion builds a rounded path from the client size
 * and sets it as the control's Region. It runs again whenever Radius or the control's size
 * changes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FenvoBex.TruNav.CommonUi
{
    public class NavDataGridView : DataGridView
    {
        /// <summary>
        /// A zero value means no rounding is applied; it is changed only through Radius.
        /// </summary>
        private int _radius;

        private void SetDefaultProperties()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);

            // The grid colour has no visible effect while CellBorderStyle is None.
            GridColor = Color.Red;
            BackgroundColor = NavColors.Bunker;
            ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(44, 53, 60);
            ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(148, 164, 175);
            ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(44, 53, 60);
            // Header and cell fonts all come from the one family in FontRepo, at 11 pt for headers
            // and 10 pt for cells.
            ColumnHeadersDefaultCellStyle.Font = new Font(FontRepo.Bariol_Display_Font, 11F, FontStyle.Regular);
            ColumnHeadersHeight = 35;
            RowHeadersDefaultCellStyle.BackColor = Color.FromArgb(44, 53, 60);
            RowHeadersDefaultCellStyle.ForeColor = Color.FromArgb(148, 164, 175);
            RowHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(44, 53, 60);
            RowHeadersDefaultCellStyle.Font = new Font(FontRepo.Bariol_Display_Font, 11F, FontStyle.Regular);


            DefaultCellStyle.BackColor = Color.FromArgb(19, 25, 30);
            // Selected cells keep the normal background, so a selection shows only as a change in
            // text colour.
            DefaultCellStyle.SelectionBackColor = Color.FromArgb(19, 25, 30);
            DefaultCellStyle.SelectionForeColor = Color.FromArgb(122, 184, 0);
            DefaultCellStyle.Font = new Font(FontRepo.Bariol_Display_Font, 10F, FontStyle.Regular);
            DefaultCellStyle.ForeColor = Color.FromArgb(148, 164, 175);


            // With header visual styles left on, the header colours above would be ignored.
            EnableHeadersVisualStyles = false;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            BorderStyle = BorderStyle.None;
            CellBorderStyle = DataGridViewCellBorderStyle.None;
            ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;

        }

        public NavDataGridView()
        {
            SetDefaultProperties();
            // _radius is still zero at this point, so this call changes nothing until Radius is
            // set.
            RecreateRegion();
            AutoResizeColumns(DataGridViewAutoSizeColumnsMode.ColumnHeader);

        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Rebuilds the clip so its rounded corners follow the new size.
            RecreateRegion();

        }
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);

        }
        /// <summary>
        /// A zero radius skips the work, so no Region is created or replaced.
        /// </summary>
        private void RecreateRegion()
        {
            if (_radius != 0)
            {
                var bounds = ClientRectangle;
                // Shrinks by one pixel so the right and bottom arcs end on the last pixel inside
                // the control, not just past it.
                bounds.Width--;
                bounds.Height--;
                using (var graphicsPath = GetRoundRectagle(bounds, Radius))
                {
                    // The Region clips both drawing and mouse hits to the rounded shape; the path
                    // is disposed after the Region is built from it.
                    Region = new Region(graphicsPath);
                }
                Invalidate();
            }
        }
        /// <summary>
        /// Adds four corner arcs clockwise from the top left and closes them. For bounds (0,0)
        /// sized 199x99 with radius 20, the arcs start at (0,0), (179,0), (179,79) and (0,79). The
        /// caller owns the returned path and must dispose it.
        /// </summary>
        private GraphicsPath GetRoundRectagle(Rectangle bounds, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddArc(bounds.X, bounds.Y, radius, radius, 180, 90);
            path.AddArc(bounds.X + bounds.Width - radius, bounds.Y, radius, radius, 270, 90);
            path.AddArc(bounds.X + bounds.Width - radius, bounds.Y + bounds.Height - radius, radius, radius, 0, 90);
            path.AddArc(bounds.X, bounds.Y + bounds.Height - radius, radius, radius, 90, 90);
            path.CloseAllFigures();
            return path;
        }
        public int Radius
        {
            get { return _radius; }
            set
            {
                // Setting a value rebuilds the region at once, using the current client size.
                _radius = value;
                RecreateRegion();
            }
        }
    }
}
