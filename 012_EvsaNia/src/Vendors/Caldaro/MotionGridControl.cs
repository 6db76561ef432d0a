using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvsaNia.Vendors.Caldaro
{
    /// <summary>
    /// A Row x Col grid drawn over the camera picture (BackgroundImage) in which the user marks
    /// motion cells by clicking or dragging. The scope is one byte per cell, row-major, 1 = marked.
    /// Used by the motion-area dialogs of several recorders.
    /// </summary>
    public class MotionGridControl : UserControl
    {
        public delegate void RegionSelectHandler(object sender, Rectangle region);

        /// <summary>Raised after a drag, with the cells it covered (x = column, y = row).</summary>
        public event RegionSelectHandler RegionSelected;

        private int _row = 1;
        private int _col = 1;
        private byte[] _scope = new byte[1];
        private Point? _dragStart;
        private Point _dragEnd;

        public MotionGridControl()
        {
            DoubleBuffered = true;
        }

        public int Row
        {
            get { return _row; }
            set { _row = Math.Max(1, value); ResetScope(); }
        }

        public int Col
        {
            get { return _col; }
            set { _col = Math.Max(1, value); ResetScope(); }
        }

        /// <summary>When false a drag marks only the cell where it ends.</summary>
        public bool MultiSelect { get; set; }

        public bool ShowGrid { get; set; }

        private void ResetScope()
        {
            _scope = new byte[_row * _col];
            Invalidate();
        }

        /// <summary>
        /// Copies the given cells in; a shorter array leaves the remaining cells clear.
        /// </summary>
        public void SetMotionScope(byte[] scope)
        {
            _scope = new byte[_row * _col];
            if (scope != null)
            {
                Array.Copy(scope, _scope, Math.Min(scope.Length, _scope.Length));
            }
            Invalidate();
        }

        public byte[] GetMotionScope()
        {
            return (byte[])_scope.Clone();
        }

        public void Clear()
        {
            Array.Clear(_scope, 0, _scope.Length);
            Invalidate();
        }

        private Point CellAt(Point location)
        {
            int x = Math.Min(_col - 1, Math.Max(0, location.X * _col / Math.Max(1, Width)));
            int y = Math.Min(_row - 1, Math.Max(0, location.Y * _row / Math.Max(1, Height)));
            return new Point(x, y);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                _dragStart = CellAt(e.Location);
                _dragEnd = _dragStart.Value;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragStart.HasValue)
            {
                _dragEnd = CellAt(e.Location);
                Invalidate();
            }
        }

        /// <summary>
        /// A drag toggles its cells: to marked if its first cell was clear, else to clear.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!_dragStart.HasValue)
            {
                return;
            }
            Point start = MultiSelect ? _dragStart.Value : CellAt(e.Location);
            Point end = CellAt(e.Location);
            _dragStart = null;
            Rectangle region = Rectangle.FromLTRB(Math.Min(start.X, end.X), Math.Min(start.Y, end.Y),
                Math.Max(start.X, end.X) + 1, Math.Max(start.Y, end.Y) + 1);
            byte value = _scope[start.Y * _col + start.X] == 1 ? (byte)0 : (byte)1;
            for (int y = region.Top; y < region.Bottom; y++)
            {
                for (int x = region.Left; x < region.Right; x++)
                {
                    _scope[y * _col + x] = value;
                }
            }
            Invalidate();
            RegionSelected?.Invoke(this, region);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float cellWidth = (float)Width / _col;
            float cellHeight = (float)Height / _row;
            using (Brush marked = new SolidBrush(Color.FromArgb(96, Color.Red)))
            using (Pen grid = new Pen(Color.FromArgb(128, Color.White)))
            {
                for (int y = 0; y < _row; y++)
                {
                    for (int x = 0; x < _col; x++)
                    {
                        if (_scope[y * _col + x] == 1)
                        {
                            e.Graphics.FillRectangle(marked, x * cellWidth, y * cellHeight, cellWidth, cellHeight);
                        }
                    }
                }
                if (ShowGrid)
                {
                    for (int x = 1; x < _col; x++)
                    {
                        e.Graphics.DrawLine(grid, x * cellWidth, 0, x * cellWidth, Height);
                    }
                    for (int y = 1; y < _row; y++)
                    {
                        e.Graphics.DrawLine(grid, 0, y * cellHeight, Width, y * cellHeight);
                    }
                }
            }
        }
    }
}
