using System.Windows.Forms;

namespace DeviceManager
{
    /// <summary>
    /// Lays out the device manager's small dialogs: a two-column table of captioned fields above a
    /// row of buttons.
    /// </summary>
    internal static class FormLayout
    {
        public static TableLayoutPanel Table(Form form)
        {
            // Add the table before the button panel. Docking lays out later-added controls first,
            // so the bottom panel takes its strip and the fill table takes the rest.
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            // The caption column sizes to its widest caption, and the field column takes the
            // remaining width.
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            form.Controls.Add(table);
            return table;
        }

        /// <summary>
        /// Cells fill left to right, so each call makes one row of caption and control. The order
        /// of the calls is the top-to-bottom order.
        /// </summary>
        public static T Row<T>(TableLayoutPanel table, string caption, T control) where T : Control
        {
            control.Dock = DockStyle.Fill;
            table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(control);
            return control;
        }

        public static FlowLayoutPanel Buttons(Form form)
        {
            // RightToLeft: the first button added is the rightmost, so callers add Close or Cancel
            // first.
            var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Padding = new Padding(8) };
            form.Controls.Add(panel);
            return panel;
        }

        /// <summary>
        /// Any result other than None closes a modal form when clicked. With None, the click
        /// handler decides.
        /// </summary>
        public static Button Button(FlowLayoutPanel panel, string text, DialogResult result)
        {
            var button = new Button { Text = text, DialogResult = result, AutoSize = true };
            panel.Controls.Add(button);
            return button;
        }

        public static void Dialog(Form form, string title)
        {
            form.Text = title;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.AutoSize = true;
            form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }
    }
}
