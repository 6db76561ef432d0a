/*
 * Shows a seven-row week grid whose column count comes from Increment, and keeps the selected
 * slots in the byte array that callers read through ScheduleData. A mouse press maps the point to
 * a day and a slot through CellSize, flips that cell and repaints. OnPaint walks the same array
 * with the same cell size, so hit-testing and drawing line up. Setting Increment replaces the
 * array, so any selections made before the change are lost.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvsaNia.Vendors.Caldaro
{
    /// <summary>
    /// A week grid of time slots: rows are days (Sunday first), columns are slots of Increment
    /// minutes. ScheduleData holds 1 for a selected slot and 0 otherwise; a click toggles a slot.
    /// </summary>
    public class SchedulerUI : UserControl
    {
        private const int DaysPerWeek = 7;
        private const int MinutesPerDay = 24 * 60;
        private int _increment = 30;
        /// <summary>
        /// Starts at 48 slots per day to match the default increment of 30 minutes (1440 / 30).
        /// </summary>
        private byte[,] _scheduleData = new byte[DaysPerWeek, MinutesPerDay / 30];

        public SchedulerUI()
        {
            DoubleBuffered = true;
        }

        /// <summary>Minutes per slot; setting it clears the grid.</summary>
        [DefaultValue(30)]
        public int Increment
        {
            get { return _increment; }
            set
            {
                _increment = value;
                // The slot count is 1440 divided by the increment in whole numbers, e.g. 15 gives
                // 96 slots and 60 gives 24; the new array starts all clear.
                _scheduleData = new byte[DaysPerWeek, MinutesPerDay / value];
                Invalidate();
            }
        }

        [DefaultValue(2)]
        public int SelectedCellPadding { get; set; } = 2;

        public Color SelectedFillColor { get; set; } = Color.Green;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public byte[,] ScheduleData
        {
            get { return _scheduleData; }
        }

        private SizeF CellSize
        {
            get
            {
                // Width is split across the slot count and height across the seven days, so cells
                // stretch with the control.
                return new SizeF((float)ClientSize.Width / _scheduleData.GetLength(1), (float)ClientSize.Height / DaysPerWeek);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            SizeF cell = CellSize;
            // Example: at 480 px wide with 48 slots each cell is 10 px, so x = 125 lands in slot
            // 12.
            int slot = (int)(e.X / cell.Width);
            int day = (int)(e.Y / cell.Height);
            // A point on or past the right or bottom edge gives an index outside the array and is
            // ignored.
            if (day < 0 || day >= DaysPerWeek || slot < 0 || slot >= _scheduleData.GetLength(1))
            {
                return;
            }
            _scheduleData[day, slot] = (byte)(_scheduleData[day, slot] == 1 ? 0 : 1);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            SizeF cell = CellSize;
            using (Brush fill = new SolidBrush(SelectedFillColor))
            using (Pen grid = new Pen(Color.Gray))
            {
                for (int day = 0; day < DaysPerWeek; day++)
                {
                    for (int slot = 0; slot < _scheduleData.GetLength(1); slot++)
                    {
                        RectangleF r = new RectangleF(slot * cell.Width, day * cell.Height, cell.Width, cell.Height);
                        if (_scheduleData[day, slot] == 1)
                        {
                            // The fill is inset by the padding on every side but kept at least one
                            // pixel wide and high, so a large padding on small cells still shows a
                            // mark.
                            e.Graphics.FillRectangle(fill, r.X + SelectedCellPadding, r.Y + SelectedCellPadding,
                                Math.Max(1, r.Width - 2 * SelectedCellPadding), Math.Max(1, r.Height - 2 * SelectedCellPadding));
                        }
                        // The outline is drawn after the fill, so every cell keeps its border.
                        e.Graphics.DrawRectangle(grid, r.X, r.Y, r.Width, r.Height);
                    }
                }
            }
        }
    }
}
