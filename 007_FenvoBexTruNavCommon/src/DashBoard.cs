/*
 * Holds one dashboard's id, layout mode, option and settings, defaulting to -1, Grid4 and fresh
 * non-null instances.
 */
namespace FenvoBex.TruNav.Common
{
    public class DashBoard
    {
        public int Id = -1;
        public LayoutMode LayoutMode = LayoutMode.Grid4;
        public DashBoardOption option = new DashBoardOption();
        public DashBoardSettings Settings = new DashBoardSettings();
    }
}
