using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client.NavigatorMenu
{
    /// <summary>
    /// The content of the navigator menu pop-up: its rows stacked top to bottom.
    /// </summary>
    public class NavigatorMenu : UserControl
    {
        public FlowLayoutPanel flowLayoutPanelNavigatorMenu;

        public NavigatorMenu()
        {
            flowLayoutPanelNavigatorMenu = new FlowLayoutPanel();
            flowLayoutPanelNavigatorMenu.Dock = DockStyle.Fill;
            flowLayoutPanelNavigatorMenu.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanelNavigatorMenu.WrapContents = false;
            flowLayoutPanelNavigatorMenu.Margin = Padding.Empty;
            flowLayoutPanelNavigatorMenu.Padding = Padding.Empty;
            flowLayoutPanelNavigatorMenu.BackColor = NavColors.OuterSpace;
            Controls.Add(flowLayoutPanelNavigatorMenu);
            BackColor = NavColors.OuterSpace;
            Size = new Size(240, 300);
        }

        /// <summary>
        /// Fits the menu to its visible rows and returns the new size (used for the pop-up).
        /// </summary>
        public Size ChangeSize()
        {
            int width = Width;
            int height = 0;
            foreach (Control row in flowLayoutPanelNavigatorMenu.Controls)
            {
                var item = row as NavigatorMenuItem;
                if (item != null && item.IsHidden)
                {
                    continue;
                }
                height += row.Height + row.Margin.Vertical;
                width = System.Math.Max(width, row.Width + row.Margin.Horizontal);
            }
            Size = new Size(width, height);
            return Size;
        }
    }
}
