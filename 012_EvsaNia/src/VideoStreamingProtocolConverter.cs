/*
 * Converts VideoStreamingProtocol values to labels and parses protocol names back, matching text
 * case-insensitively. It falls back to an empty label or VideoStreamingProtocol.None.
 */
namespace EvsaNia
{
    public class VideoStreamingProtocolConverter
    {
        public static string GetDisplayText( VideoStreamingProtocol type )
        {
            switch( type )
            {
                case VideoStreamingProtocol.Tcp:
                    return "TCP";
                case VideoStreamingProtocol.Udp:
                    return "UDP";
                case VideoStreamingProtocol.Multicast:
                    return "Multicast";
                case VideoStreamingProtocol.Rtp:
                    return "RTP";
                case VideoStreamingProtocol.Rtsp:
                    return "RTSP";
                case VideoStreamingProtocol.Http:
                    return "HTTP";
                case VideoStreamingProtocol.ReverseTcp:
                    return "Reverse TCP";
                case VideoStreamingProtocol.ReverseTcpIframe:
                    return "Reverse TCP I-Frame";
                case VideoStreamingProtocol.WaveletWaveJet:
                    return "Wavelet";
                case VideoStreamingProtocol.TcpIFrame:
                    return "TCP I-Frame";
                // None and any other unlisted value get an empty label, which the parser maps back
                // to None.
                default:
                    return "";
            }
        }

        public static VideoStreamingProtocol GetVideoStreamingProtocol( string type )
        {
            // The parser expects compact names without spaces or hyphens, e.g. "ReverseTcp". The
            // label "Reverse TCP" upper-cases to "REVERSE TCP", matches no case and returns None,
            // as do "Reverse TCP I-Frame" and "TCP I-Frame".
            switch( type.ToUpperInvariant() )
            {
                case "TCP":
                    return VideoStreamingProtocol.Tcp;
                case "UDP":
                    return VideoStreamingProtocol.Udp;
                case "MULTICAST":
                    return VideoStreamingProtocol.Multicast;
                case "RTP":
                    return VideoStreamingProtocol.Rtp;
                case "RTSP":
                    return VideoStreamingProtocol.Rtsp;
                case "HTTP":
                    return VideoStreamingProtocol.Http;
                case "REVERSETCP":
                    return VideoStreamingProtocol.ReverseTcp;
                case "REVERSETCPIFRAME":
                    return VideoStreamingProtocol.ReverseTcpIframe;
                // Stacked labels share one return, so both the label text "Wavelet" and the
                // member-style "WaveletWaveJet" give WaveletWaveJet.
                case "WAVELET":
                case "WAVELETWAVEJET":
                    return VideoStreamingProtocol.WaveletWaveJet;
                case "TCPIFRAME":
                    return VideoStreamingProtocol.TcpIFrame;
                // Unmatched text, including an empty string, returns None; a null argument throws
                // at ToUpperInvariant.
                default:
                    return VideoStreamingProtocol.None;
            }
        }
    }
}
