/*
 * Named palette shared by the controls in this namespace. Each property builds a fully opaque
 * colour from red, green and blue on every read, so the class holds no state and callers cannot
 * change the palette.
 */
using System.Drawing;

namespace FenvoBex.TruNav.CommonUi
{
    public static class NavColors
    {
        public static Color Bunker => Color.FromArgb(19, 25, 30);
        public static Color Shark => Color.FromArgb(35, 41, 48);
        public static Color OuterSpace => Color.FromArgb(44, 53, 60);
        public static Color GullGray => Color.FromArgb(193, 202, 222);
        public static Color ShuttleGray => Color.FromArgb(85, 97, 106);

        /// <summary>
        /// Accent colours: NavButton uses Limeade for hover and Tundora for disabled text, and
        /// takes its defaults from ShuttleGray, GullGray and Shark above.
        /// </summary>
        public static Color Limeade => Color.FromArgb(122, 184, 0);
        public static Color SpringGreen => Color.FromArgb(0, 255, 108);
        public static Color TorchRed => Color.FromArgb(255, 113, 37);
        public static Color LavenderMagenta => Color.FromArgb(246, 127, 229);
        public static Color CuriousBlue => Color.FromArgb(41, 71, 37);
        public static Color GoldenFizz => Color.FromArgb(255, 247, 55);
        public static Color Turquoise => Color.FromArgb(68, 226, 196);
        public static Color Tundora => Color.FromArgb(77, 77, 77);
        public static Color Ecstasy => Color.FromArgb(248, 127, 39);
        public static Color Carnation => Color.FromArgb(249, 71, 37);
        public static Color ShipCove => Color.FromArgb(116, 113, 188);
    }
}
