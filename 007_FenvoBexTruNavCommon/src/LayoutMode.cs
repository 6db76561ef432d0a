using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Values follow declaration order, so new layouts are appended and retired ones stay in place.
    /// </summary>
    public enum LayoutMode
    {
        Grid1,
        Grid4,
        Grid9,
        Grid16,
        Grid25,
        Grid36,
        Grid49,
        Grid64,
        Grid81,
        Grid100,

        Tiles02_1,
        Tiles02_2,

        Tiles03_1,
        Tiles03_2,

        Tiles04_1,
        Tiles04_2,

        Tiles05_1,
        /// <summary>
        /// This member keeps its slot so that the values after it do not shift.
        /// </summary>
        Tiles05_2, // Not in use anymore. Use 4_2.
        Tiles05_3, // Not in use anymore. Use 2_3.

        Tiles06_1,

        Tiles08_1,

        Tiles09_1,
        Tiles09_2,

        Tiles11_1,

        Tiles12_1,
        Tiles12_2,

        Tiles13_1,

        Tiles20_1,

        Tiles21_1,

        CustomLayout,        
        CustomLayoutView,
        Tiles06_2,
        Tiles12_3,       
        
        Grid0,
        // Tiles - new format as of Oct 2014.        
        Tiles_02_1,

        Tiles07_1,
        CustomTileLayout,
        Tiles02_Horizontal,
        Tiles02_Vertical,

        Tiles03_Horizontal, 
        Tiles03_Vertical,

        Tiles04_Horizontal,

        Tiles14_1,
        Tiles13_2,

        // Layouts the client's viewer tests for (maximize/restore and growing the grid are off
        // in them); nothing in this version selects them.
        Auto,
        M1_OneMax,
        M2_OnePIP,
        ScaledPreviewWithPTZ360,
        ScaledPreviewWithPTZPanoramic,
        CustomLayoutLandscape,
        onePlusX,
        // The layout the thumbnail search window opens in (CoordinatorCameraThumbnailSearch).
        Playback,
    }
}
