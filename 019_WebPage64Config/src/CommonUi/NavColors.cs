/*
 * Colors used as NavButton defaults for background, fill, hover fill and text; each property
 * builds a new Color from fixed RGB values on every read.
 */
namespace WebPage64Config.CommonUi {
    public static class NavColors {
        public static System.Drawing.Color Shark { get { return System.Drawing.Color.FromArgb(35, 41, 48); } }
        public static System.Drawing.Color GullGray { get { return System.Drawing.Color.FromArgb(148, 164, 175); } }
        public static System.Drawing.Color ShuttleGray { get { return System.Drawing.Color.FromArgb(85, 97, 106); } }
        public static System.Drawing.Color Limeade { get { return System.Drawing.Color.FromArgb(122, 184, 0); } }
    }
}
