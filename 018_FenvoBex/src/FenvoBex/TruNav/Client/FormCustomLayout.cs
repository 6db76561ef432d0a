/*
 * The dialog keeps two pieces of state that the panel paints from. _spans holds the merged
 * rectangles in zero-based cell coordinates, and _selected holds the ticked cells. Clicks toggle
 * cells, while Merge and Split rewrite _spans from the ticked cells. Every change invalidates the
 * panel so PanelGrid_Paint redraws from that state. Grid-size changes go through
 * NumericUpDownGrid_ValueChanged, which the _drawing flag silences whenever the code itself sets
 * the spinner. ButtonOk_Click only validates the title and closes the dialog; the caller reads the
 * result through CustomLayoutGetSettings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Designs a custom viewer layout: a square grid (BasicLayout cells a side) in which
    /// rectangles of cells are merged into one tile. The user ticks cells by clicking them;
    /// Merge joins a ticked rectangle, Split undoes the merge under the ticked cells. The layout's
    /// title must be non-blank and, unless it is its own (currentTitle), not taken:
    /// CustomLayoutIsTitleDuplicate answers that. CustomLayoutGetSettings hands back the layout
    /// as the custom view settings CoordinatorViewer stores (TileLayouts holds the merges only).
    /// </summary>
    public class FormCustomLayout : Form
    {
        /// <summary>
        /// The handler receives the trimmed title, and a true result blocks OK as a duplicate.
        /// </summary>
        public delegate bool BoolHandler(string title);
        public event BoolHandler CustomLayoutIsTitleDuplicate;

        /// <summary>
        /// OK skips the duplicate check only when Title equals this value. A null value means every
        /// non-blank title is checked, because a non-blank title is never equal to null.
        /// </summary>
        public string currentTitle;

        /// <summary>
        /// These are the spinner's bounds, and DrawTiles clamps a stored BasicLayout into the same
        /// range.
        /// </summary>
        private const int MinimumGrid = 2;
        private const int MaximumGrid = 8;

        private readonly TextBox textBoxTitle = new TextBox();
        /// <summary>
        /// The starting value of 3 matches the initial _gridLength, so the first cancelled size
        /// change restores 3.
        /// </summary>
        private readonly NumericUpDown numericUpDownGrid = new NumericUpDown { Minimum = MinimumGrid, Maximum = MaximumGrid, Value = 3 };
        private readonly Panel panelGrid = new Panel { Size = new Size(400, 400), BorderStyle = BorderStyle.FixedSingle };
        private readonly Button buttonMerge = new Button();
        private readonly Button buttonSplit = new Button();
        private readonly ErrorProvider errorProvider = new ErrorProvider();
        /// <summary>
        /// Merge only adds a rectangle after rejecting any existing merge it would cut, so the
        /// entries never partly overlap.
        /// </summary>
        private readonly List<TileLayout> _spans = new List<TileLayout>();
        /// <summary>
        /// Every merge, split, accepted grid change and DrawTiles call clears this set.
        /// </summary>
        private readonly HashSet<Point> _selected = new HashSet<Point>();   // X = column, Y = row
        /// <summary>
        /// This is true while code sets numericUpDownGrid.Value, so that the ValueChanged handler
        /// neither prompts nor clears the merges.
        /// </summary>
        private bool _drawing;
        /// <summary>
        /// This is the last grid size the user accepted; the spinner is put back to it when the
        /// user declines a size change.
        /// </summary>
        private int _gridLength = 3;

        public string Title
        {
            // The title is trimmed, so an all-space title reads as empty and fails the blank check
            // on OK.
            get { return textBoxTitle.Text.Trim(); }
            set { textBoxTitle.Text = value; }
        }

        public FormCustomLayout()
        {
            var grid = DialogLayout.Begin(this, CoordinatorText.GetText(TextId.FormCustomLayout_FormTitle), 440);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.Common_Title), textBoxTitle);
            DialogLayout.Row(grid, "N x N", numericUpDownGrid);
            DialogLayout.Row(grid, null, panelGrid);
            var buttons = new FlowLayoutPanel { AutoSize = true };
            buttonMerge.Text = CoordinatorText.GetText(TextId.FormCustomLayoutMerge);
            buttonSplit.Text = CoordinatorText.GetText(TextId.FormCustomLayoutUnmerge);
            buttonMerge.AutoSize = buttonSplit.AutoSize = true;
            buttons.Controls.Add(buttonMerge);
            buttons.Controls.Add(buttonSplit);
            DialogLayout.Row(grid, null, buttons);
            // The title checks run on the Click of the button that OkCancel returns.
            DialogLayout.OkCancel(this, grid).Click += ButtonOk_Click;
            buttonMerge.Click += ButtonMerge_Click;
            buttonSplit.Click += ButtonSplit_Click;
            numericUpDownGrid.ValueChanged += NumericUpDownGrid_ValueChanged;
            panelGrid.Paint += PanelGrid_Paint;
            panelGrid.MouseClick += PanelGrid_MouseClick;
        }

        /// <summary>
        /// This is the live spinner value. It differs from _gridLength only while a size change is
        /// waiting for the user's answer.
        /// </summary>
        private int GridLength => (int)numericUpDownGrid.Value;

        /// <summary>Shows an existing layout for editing.</summary>
        public void DrawTiles(CustomLayout customLayout)
        {
            _drawing = true;
            // A stored size outside the range is clamped: 10 shows as 8 and 1 shows as 2. Because
            // _drawing is set, the change prompts nothing.
            numericUpDownGrid.Value = Math.Max(MinimumGrid, Math.Min(MaximumGrid, customLayout.BasicLayout));
            _gridLength = GridLength;
            _drawing = false;
            _spans.Clear();
            // Each merge is copied into a new TileLayout, so editing in the dialog leaves the
            // caller's CustomLayout objects unchanged.
            _spans.AddRange(customLayout.TileLayouts.Select(t => new TileLayout { RowStart = t.RowStart, ColumnStart = t.ColumnStart, RowSpan = t.RowSpan, ColSpan = t.ColSpan }));
            _selected.Clear();
            panelGrid.Invalidate();
        }

        public CustomViewSettings CustomLayoutGetSettings()
        {
            var settings = new CustomViewSettings();
            settings.LayoutMode = LayoutMode.CustomLayout;
            // The new list means later changes to _spans do not alter the returned settings, but
            // the TileLayout objects in it are the dialog's own.
            settings.CustomLayout = new CustomLayout { Title = Title, BasicLayout = GridLength, TileLayouts = new List<TileLayout>(_spans) };
            return settings;
        }

        /// <summary>A new grid size drops the merges (after the user agrees when there are any).</summary>
        private void NumericUpDownGrid_ValueChanged(object sender, EventArgs e)
        {
            // The value was set by code (DrawTiles or a restore), so there is nothing to confirm
            // or clear.
            if (_drawing)
                return;
            // The user is asked only when merges would be lost. Any answer other than OK puts the
            // old size back.
            if (_spans.Count > 0 && MessageBox.Show(CoordinatorText.GetText(TextId.FormCustomLayoutChangedMessage), Text, MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                _drawing = true;
                // Restoring the value raises ValueChanged again, and _drawing stops that second
                // call from prompting.
                numericUpDownGrid.Value = _gridLength;
                _drawing = false;
                return;
            }
            _gridLength = GridLength;
            _spans.Clear();
            _selected.Clear();
            panelGrid.Invalidate();
        }

        /// <summary>
        /// Returns the first merge covering the cell, or null for a plain cell. The ranges are
        /// half-open: RowStart 1 with RowSpan 2 covers rows 1 and 2.
        /// </summary>
        private TileLayout SpanAt(int row, int column) => _spans.FirstOrDefault(s =>
            row >= s.RowStart && row < s.RowStart + s.RowSpan && column >= s.ColumnStart && column < s.ColumnStart + s.ColSpan);

        /// <summary>
        /// Float division keeps the grid filling the panel. For example, a client width of 398 at
        /// grid 3 gives cells about 132.67 pixels wide.
        /// </summary>
        private SizeF CellSize => new SizeF((float)panelGrid.ClientSize.Width / GridLength, (float)panelGrid.ClientSize.Height / GridLength);

        private void PanelGrid_MouseClick(object sender, MouseEventArgs e)
        {
            // Truncation maps a pixel to a cell: with 132.67-pixel cells, x = 300 falls in column
            // 2.
            var cell = new Point((int)(e.X / CellSize.Width), (int)(e.Y / CellSize.Height));
            // A click on the far edge can compute an index equal to GridLength, and that click is
            // ignored.
            if (cell.X >= GridLength || cell.Y >= GridLength)
                return;
            // Remove returns false when the cell was not ticked, so the same click then ticks it.
            // Each click therefore toggles the cell.
            if (!_selected.Remove(cell))
                _selected.Add(cell);
            panelGrid.Invalidate();
        }

        private void PanelGrid_Paint(object sender, PaintEventArgs e)
        {
            SizeF size = CellSize;
            Graphics g = e.Graphics;
            g.Clear(Color.FromArgb(35, 41, 48));
            // Ticked cells are filled before the lines are drawn so that the outlines stay visible
            // on top.
            foreach (Point cell in _selected)
                g.FillRectangle(Brushes.SteelBlue, cell.X * size.Width, cell.Y * size.Height, size.Width, size.Height);
            using (var pen = new Pen(Color.White, 2))
            {
                // Each plain cell, and each merge as one rectangle.
                for (int row = 0; row < GridLength; row++)
                    for (int column = 0; column < GridLength; column++)
                        if (SpanAt(row, column) == null)
                            g.DrawRectangle(pen, column * size.Width, row * size.Height, size.Width, size.Height);
                // Cells inside a merge got no outline of their own above, so each merge shows as
                // one unbroken rectangle.
                foreach (TileLayout span in _spans)
                    g.DrawRectangle(pen, span.ColumnStart * size.Width, span.RowStart * size.Height, span.ColSpan * size.Width, span.RowSpan * size.Height);
            }
        }

        /// <summary>
        /// The ticked cells must fill a rectangle of more than one cell that takes in every merge
        /// it touches whole; the merges inside it are replaced by the new one.
        /// </summary>
        private void ButtonMerge_Click(object sender, EventArgs e)
        {
            // With fewer than two ticks, Merge silently does nothing.
            if (_selected.Count < 2)
                return;
            // These four values are the bounding box of the ticked cells, in columns (X) and rows
            // (Y).
            int left = _selected.Min(p => p.X), right = _selected.Max(p => p.X);
            int top = _selected.Min(p => p.Y), bottom = _selected.Max(p => p.Y);
            // These are the merges lying wholly inside the box; the new merge replaces them.
            var inside = _spans.Where(s => s.ColumnStart >= left && s.ColumnStart + s.ColSpan - 1 <= right &&
                                           s.RowStart >= top && s.RowStart + s.RowSpan - 1 <= bottom).ToList();
            // The ticks form a rectangle only if they fill their bounding box. Ticks at (0,0),
            // (1,0) and (0,1) give a 2 x 2 box of 4 cells against a count of 3, so the merge is
            // rejected.
            bool isRectangle = (right - left + 1) * (bottom - top + 1) == _selected.Count;
            // Any other merge that overlaps the box would be cut in part, so the merge is
            // rejected.
            bool cutsMerge = _spans.Except(inside).Any(s => s.ColumnStart <= right && s.ColumnStart + s.ColSpan - 1 >= left &&
                                                            s.RowStart <= bottom && s.RowStart + s.RowSpan - 1 >= top);
            // On rejection the ticks stay in place, so the user can adjust the selection.
            if (!isRectangle || cutsMerge)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.FormCustomLayout_MergeWarning), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            foreach (TileLayout span in inside)
                _spans.Remove(span);
            // For example, ticks in columns 1 to 2 of row 0 give RowStart 0, ColumnStart 1,
            // RowSpan 1 and ColSpan 2.
            _spans.Add(new TileLayout { RowStart = top, ColumnStart = left, RowSpan = bottom - top + 1, ColSpan = right - left + 1 });
            _selected.Clear();
            panelGrid.Invalidate();
        }

        /// <summary>Splits every merge under a ticked cell back into single cells.</summary>
        private void ButtonSplit_Click(object sender, EventArgs e)
        {
            // SpanAt takes the row first, hence p.Y then p.X. Several ticks inside one merge
            // return the same object, which Distinct keeps once.
            var spans = _selected.Select(p => SpanAt(p.Y, p.X)).Where(s => s != null).Distinct().ToList();
            // When no ticked cell lies in a merge, a warning is shown and the ticks are kept.
            if (spans.Count == 0)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.FormCustomLayout_SplitWarning), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            foreach (TileLayout span in spans)
                _spans.Remove(span);
            _selected.Clear();
            panelGrid.Invalidate();
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // Errors from an earlier OK attempt are removed before the title is checked again.
            errorProvider.Clear();
            if (Title.Length == 0)
            {
                errorProvider.SetError(textBoxTitle, CoordinatorText.GetText(TextId.CoordinatorNavigatorFolder_MessageBoxNodeTitleCantBeBlank));
                return;
            }
            // The duplicate check is skipped when the title is unchanged from currentTitle or when
            // no handler is attached.
            if (Title != currentTitle && CustomLayoutIsTitleDuplicate != null && CustomLayoutIsTitleDuplicate(Title))
            {
                errorProvider.SetError(textBoxTitle, CoordinatorText.GetText(TextId.CoordinatorNavigatorFolder_MessageBoxFolderTitleAlreadyExistsText));
                return;
            }
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
