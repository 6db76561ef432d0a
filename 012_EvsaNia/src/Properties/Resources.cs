/*
 * Serves the device layer's texts and pictures from the assembly. Each text property looks its
 * name up through one lazily created ResourceManager, honoring Culture at every access. Each
 * picture property decodes the embedded blank placeholder again and hands back a new Bitmap.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace EvsaNia.Properties
{
    /// <summary>
    /// The device layer's resources. The texts come from Resources.resx (the camera model and
    /// configuration files are empty documents named after the entry); every image is the one
    /// blank placeholder picture embedded beside it.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Starts null. The first read of ResourceManager creates it, and later reads reuse it.
        /// </summary>
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The base name must match the embedded .resources name. If it doesn't, every
                    // GetString lookup fails.
                    resourceMan = new ResourceManager("EvsaNia.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// When this is null, ResourceManager.GetString uses the current UI culture.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        private static string GetString(string name)
        {
            // Looked up again on every property read; nothing is cached here.
            // ResourceManager.GetString gives null for a name that has no entry.
            return ResourceManager.GetString(name, Culture);
        }

        private static Bitmap GetBlankBitmap()
        {
            // The manifest name must match the embedded file exactly, including its folder and
            // casing.
            using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("EvsaNia.Properties.blank.png"))
            {
                // A Bitmap made from a stream needs that stream open for its whole life. Copying
                // it into a second Bitmap lets the using block dispose the stream safely.
                return new Bitmap(new Bitmap(stream));
            }
        }

        /// <summary>
        /// Plain names and case-sensitive. The text key has to match the resx entry exactly, for
        /// example "RecoderModelCapabilities" as written.
        /// </summary>
        internal static string CameraModelCapabilities => GetString("CameraModelCapabilities");
        internal static string RecoderModelCapabilities => GetString("RecoderModelCapabilities");
        internal static string VosConfigSchema => GetString("VosConfigSchema");
        internal static string Garnofen40CamerasAxis => GetString("Garnofen40CamerasAxis");
        internal static string Garnofen40CamerasGe => GetString("Garnofen40CamerasGe");
        internal static string Garnofen40CamerasPanasonic => GetString("Garnofen40CamerasPanasonic");
        internal static string Garnofen40CamerasPsia => GetString("Garnofen40CamerasPsia");
        internal static string goVision2CamerasGe => GetString("goVision2CamerasGe");
        internal static string Tvr60CamerasGe => GetString("Tvr60CamerasGe");
        internal static string Tvr60Ge => GetString("Tvr60Ge");
        internal static string Tvr60Interlogix => GetString("Tvr60Interlogix");
        internal static string Tvr60Panasonic => GetString("Tvr60Panasonic");
        internal static string Garnofen21Interlogix => GetString("Garnofen21Interlogix");
        internal static string Garnofen40RoiDefaults => GetString("Garnofen40RoiDefaults");
        internal static string Garnofen40ConfigDefaults => GetString("Garnofen40ConfigDefaults");
        internal static string Garnofen40Discovery105ConfigurationDefaults => GetString("Garnofen40Discovery105ConfigurationDefaults");
        internal static string ConfigurationHtmlTvr10 => GetString("ConfigurationHtmlTvr10");

        /// <summary>
        /// Every read builds a separate Bitmap. The caller owns it and should dispose it; two reads
        /// never give the same object.
        /// </summary>
        internal static Bitmap VideoPlayer_SnapshotFailed => GetBlankBitmap();
        internal static Bitmap VideoPlayer_Replay => GetBlankBitmap();
        internal static Bitmap VideoPlayer_ReplaySelected => GetBlankBitmap();
        internal static Bitmap VideoPlayer_Brick => GetBlankBitmap();
        internal static Bitmap VideoPlayer_BrickSelected => GetBlankBitmap();
        internal static Bitmap VideoPlayer_Bookmark => GetBlankBitmap();
        internal static Bitmap VideoPlayer_BookmarkSelected => GetBlankBitmap();
        internal static Bitmap VideoPlayer_PTZ => GetBlankBitmap();
        internal static Bitmap VideoPlayer_PTZSelected => GetBlankBitmap();
        internal static Bitmap VideoPlayer_RecodingLocally => GetBlankBitmap();
        internal static Bitmap VideoPlayer_VideoLoss => GetBlankBitmap();
        internal static Bitmap MotionGrid_SnapshotFailed => GetBlankBitmap();
        internal static Bitmap ShowPassword => GetBlankBitmap();
        internal static Bitmap FishEyeMain => GetBlankBitmap();
        internal static Bitmap FishEyeSelected => GetBlankBitmap();
        internal static Bitmap heatmaptip => GetBlankBitmap();
        internal static Bitmap green_ball => GetBlankBitmap();
    }
}
