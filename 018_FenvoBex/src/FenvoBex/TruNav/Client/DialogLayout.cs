using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Lays out the small settings dialogs written in code: a two-column grid of captions and
    /// fields above a row of OK / Cancel buttons.
    /// </summary>
    internal static class DialogLayout
    {
        /// <summary>
        /// Sets the form up as a fixed dialog and returns the grid its rows go into.
        /// </summary>
        public static TableLayoutPanel Begin(Form form, string title, int width)
        {
            form.Text = title;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.ShowInTaskbar = false;
            var grid = new TableLayoutPanel();
            grid.ColumnCount = 2;
            grid.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            grid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            grid.Dock = DockStyle.Top;
            grid.AutoSize = true;
            grid.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            grid.Padding = new Padding(8);
            // The rows are added after Begin; the window takes their height when it loads.
            form.ClientSize = new Size(width, 100);
            form.Load += (s, e) => form.ClientSize = new Size(width, grid.GetPreferredSize(new Size(width, 0)).Height);
            form.Controls.Add(grid);
            return grid;
        }

        /// <summary>
        /// Adds one row: a caption (none when caption is null) and the field, which takes the
        /// whole row when there is no caption.
        /// </summary>
        public static T Row<T>(TableLayoutPanel grid, string caption, T field) where T : Control
        {
            int row = grid.RowCount++;
            grid.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            if (caption != null)
            {
                grid.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left, Margin = new Padding(3, 6, 3, 3) }, 0, row);
                field.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                grid.Controls.Add(field, 1, row);
            }
            else
            {
                field.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                grid.Controls.Add(field, 0, row);
                grid.SetColumnSpan(field, 2);
            }
            return field;
        }

        /// <summary>
        /// Adds the OK and Cancel buttons (Cancel closes with DialogResult.Cancel; OK is left to
        /// the form, which checks its fields first) and returns the OK button.
        /// </summary>
        public static Button OkCancel(Form form, TableLayoutPanel grid)
        {
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };
            var cancel = new Button { Text = CoordinatorText.GetText(TextId.Cancel), DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = CoordinatorText.GetText(TextId.Ok) };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Row(grid, null, buttons);
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            return ok;
        }
    }
}
