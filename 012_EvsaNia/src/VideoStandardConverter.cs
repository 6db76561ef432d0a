/*
 * Converts VideoStandard values to "NTSC" or "PAL" text and back, with Ntsc as the fallback in
 * both directions.
 */
using System;

namespace EvsaNia
{
    public class VideoStandardConverter
    {
        public static string GetDisplayText( VideoStandard type )
        {
            switch( type )
            {
                case VideoStandard.Ntsc:
                    return "NTSC";
                case VideoStandard.Pal:
                    return "PAL";
                // Any value other than Pal, including undefined ones, shows as "NTSC".
                default:
                    return "NTSC";
            }
        }

        public static VideoStandard GetVideoStandard( string type )
        {
            switch( type.ToUpperInvariant() )
            {
                case "NTSC":
                    return VideoStandard.Ntsc;
                case "PAL":
                    return VideoStandard.Pal;
                // Any text other than NTSC or PAL in any case, such as an empty string, becomes
                // Ntsc.
                default:
                    return VideoStandard.Ntsc;
            }
        }
    }
}
