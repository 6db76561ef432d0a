/*
 * Converts DewarpDisplayType values to labels and back, matching text case-insensitively.
 */
namespace EvsaNia
{
    public class DewarpDisplayTypeConverter
    {
        public static string GetDisplayText(DewarpDisplayType type)
        {
            switch (type)
            {
                case DewarpDisplayType.Ptz:
                    return "PTZ";
                case DewarpDisplayType.Panoramic180:
                    return "Panoramic 180";
                case DewarpDisplayType.Panoramic360:
                    return "Panoramic 360";
                default:
                    return string.Empty;
            }
        }

        public static DewarpDisplayType GetDewarpDisplayType(string type)
        {
            switch (type.ToUpperInvariant())
            {
                case "PTZ":
                    return DewarpDisplayType.Ptz;
                case "PANORAMIC 180":
                    return DewarpDisplayType.Panoramic180;
                case "PANORAMIC 360":
                    return DewarpDisplayType.Panoramic360;
                // Unrecognised text falls back to Ptz rather than to a distinct unknown value, and
                // this includes the empty label GetDisplayText gives for an unlisted value. A bad
                // input therefore cannot be told apart from "PTZ".
                default:
                    return DewarpDisplayType.Ptz;
            }
        }
    }
}
