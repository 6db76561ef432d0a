namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The tile grids of the viewer panel's layout menu: square grids of 1 to 5 tiles a side, and
    /// the custom layout (one 3x3 tile plus seven small ones in a 4x4 grid).
    /// </summary>
    public enum ViewerPanelGrid
    {
        Grid1x1,
        Grid2x2,
        Grid3x3,
        Grid4x4,
        Grid5x5,
        Custom,

        // Other names the callers (CoordinatorVideoPanel) use for the same grids.
        One = Grid1x1,
        Two = Grid2x2,
        Three = Grid3x3,
        Four = Grid4x4,
        Five = Grid5x5
    }
}
