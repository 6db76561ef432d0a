/*
 * Lists the three ways a viewer panel can arrange its tiles.
 */
namespace FenvoBex.TruNav.Client
{
    public enum ViewerPanelLayout
    {
        SingleTile,
        MultiTile,
        CustomLayout
    }
}
