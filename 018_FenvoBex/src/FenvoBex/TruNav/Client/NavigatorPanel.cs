using System.Windows.Forms;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The left pane: caption, search box, the add-device/folder tool strip and the navigator menu
    /// above the device tree (the Navigator, placed in panelTreeView). Its members are in the
    /// NavigatorPanel designer parts.
    /// </summary>
    public partial class NavigatorPanel : UserControl
    {
    }
}
