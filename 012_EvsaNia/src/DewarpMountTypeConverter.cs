/*
 * Converts DewarpMountType values to labels and back, ignoring letter case when parsing.
 */
namespace EvsaNia
{
    public class DewarpMountTypeConverter
    {
        public static string GetDisplayText(DewarpMountType type)
        {
            switch (type)
            {
                case DewarpMountType.Ceiling:
                    return "Ceiling";
                case DewarpMountType.Desktop:
                    return "Desktop";
                case DewarpMountType.Wall:
                    return "Wall";
                default:
                    return string.Empty;
            }
        }

        public static DewarpMountType GetDewarpDisplayType(string type)
        {
            switch (type.ToUpperInvariant())
            {
                case "CEILING":
                    return DewarpMountType.Ceiling;
                case "DESKTOP":
                    return DewarpMountType.Desktop;                
                case "WALL":
                    return DewarpMountType.Wall;
                // Any other text, including an empty string, becomes Ceiling, so a caller cannot
                // tell unrecognised input from "Ceiling". A null argument throws at
                // ToUpperInvariant.
                default:
                    return DewarpMountType.Ceiling;
            }
        }
    }
}
