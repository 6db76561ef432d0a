/*
 * Converts VideoCodec values to labels and back, with case-insensitive parsing that accepts a few
 * alternative spellings.
 */
using System;

namespace EvsaNia
{
    public class VideoCodecConverter
    {
        public static string GetDisplayText( VideoCodec type )
        {
            switch( type )
            {
                case VideoCodec.H264:
                    return "H.264";
                case VideoCodec.Mpeg4:
                    return "MPEG4";
                case VideoCodec.Mjpeg:
                    return "MJPEG";
                default:
                    return "<unknown codec>";
            }
        }

        public static VideoCodec GetVideoCodec(string type)
        {
            switch (type.ToUpperInvariant())
            {
                // Both "H.264" and "H264" give H264, and "MPEG4-ASP" is accepted as Mpeg4
                // alongside "MPEG4".
                case "H.264":
                    return VideoCodec.H264;
                case "H264":
                    return VideoCodec.H264;
                case "MPEG4":
                    return VideoCodec.Mpeg4;
                case "MPEG4-ASP":
                    return VideoCodec.Mpeg4;
                case "MJPEG":
                    return VideoCodec.Mjpeg;
                // Anything else, including the "<unknown codec>" label and an empty string,
                // returns Unknown.
                default:
                    return VideoCodec.Unknown;
            }
        }
    }
}
