using System.Drawing;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Placement helper of the plain GE configuration pages written from their callers
    /// (SymSafeDeviceCameras/Alarms/System, SymDec4DeviceNetwork, the legacy pages): a label and
    /// its input on one row.
    /// </summary>
    internal static class GePageLayout
    {
        public const int RowHeight = 26;

        public static T Add<T>(Control parent, T control, int x, int y, int width) where T : Control
        {
            control.Location = new Point(x, y);
            control.Width = width;
            parent.Controls.Add(control);
            return control;
        }

        /// <summary>The label at the left of row y and the input after it.</summary>
        public static T Row<T>(Control parent, Label label, string text, T control, int y) where T : Control
        {
            label.Text = text;
            label.AutoEllipsis = true;
            Add(parent, label, 12, y + 3, 150);
            return Add(parent, control, 170, y, 160);
        }

        public static GroupBox Group(Control parent, GroupBox group, string text, int y, int rows)
        {
            group.Text = text;
            group.Location = new Point(6, y);
            group.Size = new Size(700, 24 + rows * RowHeight);
            parent.Controls.Add(group);
            return group;
        }
    }
}
