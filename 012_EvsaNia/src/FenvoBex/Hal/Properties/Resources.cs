using System.Drawing;

namespace FenvoBex.Hal.Properties
{
    /// <summary>
    /// The images the FenvoBex.Hal forms name. Like EvsaNia.Properties.Resources, every image is the
    /// one blank placeholder picture embedded in the assembly.
    /// </summary>
    internal class Resources
    {
        private static Bitmap GetBlankBitmap()
        {
            using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("EvsaNia.Properties.blank.png"))
            {
                return new Bitmap(new Bitmap(stream));
            }
        }

        internal static Bitmap green_ball => GetBlankBitmap();
        internal static Bitmap red_ball => GetBlankBitmap();
    }
}
