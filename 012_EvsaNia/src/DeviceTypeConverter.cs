/*
 * Translates between DeviceType values and the text used to show them, in both directions and with
 * no shared state. GetDisplayText returns a fixed label for each listed value. GetDeviceType
 * upper-cases its input and matches it against fixed texts to get a value back. Every label the
 * first method produces parses back to the same value with the second: goVision2 gives "goVision
 * 2.0", which upper-cases to "GOVISION 2.0" and returns goVision2. The parser also accepts a few
 * texts that no label produces, and each direction falls back to an empty label or
 * DeviceType.UnKnown for anything it does not list.
 */
namespace EvsaNia
{
    public class DeviceTypeConverter {
        /// <summary>
        /// Maps a value to its label with a switch over the listed members. Labels keep their mixed
        /// case, e.g. Dvsrxu gives "DVSRxU"; it still parses back because the parser compares
        /// upper-cased text ("DVSRXU").
        /// </summary>
        public static string GetDisplayText (DeviceType type) {
            switch (type) {
                case DeviceType.Tvr10:
                    return "TVR10";
                case DeviceType.Tvr11:
                    return "TVR11";
                case DeviceType.Tvr12:
                    return "TVR12";
                case DeviceType.Tvr12HD:
                    return "TVR12HD";
                case DeviceType.Tvr15HD:
                    return "TVR15HD";
                case DeviceType.Dvsrxu:
                    return "DVSRxU";
                case DeviceType.Tvr40:
                    return "TVR40";
                case DeviceType.Tvr41:
                    return "TVR41";
                case DeviceType.Tvr42:
                    return "TVR42";
                case DeviceType.Tvr44HD:
                    return "TVR44HD";
                case DeviceType.Tvr45HD:
                    return "TVR45HD";
                case DeviceType.Tvr46:
                    return "TVR46";
                case DeviceType.Tvr16:
                    return "TVR16";
                case DeviceType.Tvr17:
                    return "TVR17";
                case DeviceType.Tvr18:
                    return "TVR18";
                case DeviceType.Tvr60:
                    return "TVR60";
                // TvRecorder always displays as "GalteBex Recorder". The parser also maps "TVR
                // GENERIC" and "GARNOFEN GENERIC" to it, so those two texts do not come back unchanged.
                case DeviceType.TvRecorder:
                    return "GalteBex Recorder";
                case DeviceType.goVision:
                    return "goVision";
                case DeviceType.goVision2:
                    // This label is the only one here with a dot. The parser lists "GOVISION 2.0"
                    // with the same spacing, so changing either text on its own would stop
                    // goVision2 from round-tripping.
                    return "goVision 2.0";
                case DeviceType.VeDvr:
                    return "VeDVR";
                case DeviceType.TvIsApi:
                    return "ISAPI";
                case DeviceType.Garnofen10:
                    return "GARNOFEN10";
                case DeviceType.Garnofen11:
                    return "GARNOFEN11";
                case DeviceType.Garnofen12:
                    return "GARNOFEN12";
                case DeviceType.Garnofen20:
                    return "GARNOFEN20";
                case DeviceType.Garnofen21:
                    return "GARNOFEN21";
                case DeviceType.Garnofen22:
                    return "GARNOFEN22";
                case DeviceType.Garnofen23:
                    return "GARNOFEN23";
                case DeviceType.Garnofen50:
                    return "GARNOFEN50";
                case DeviceType.Garnofen70:
                    return "GARNOFEN70";
                case DeviceType.Garnofen71:
                    return "GARNOFEN71";
                // EncoderHikvision is shown as "TVE", and the parser turns "TVE" back into
                // EncoderHikvision, so the pair stays consistent even though the label does not
                // follow the member name.
                case DeviceType.EncoderHikvision:
                    return "TVE";
                case DeviceType.TvPanoramicCamera:
                    return "TV Panoramic Camera";
                // TvCamera displays as "GalteBex Camera", and the parser also accepts "TV CAMERA"
                // for it.
                case DeviceType.TvCamera:
                    return "GalteBex Camera";
                case DeviceType.TvMutiViewCamera:
                    return "TV MultiImage Camera";
                case DeviceType.TvThermalCamera:
                    return "TV Thermal Camera";
                case DeviceType.TvDecoder:
                    return "GalteBex Decoder";
                case DeviceType.TvDecoder13:
                    return "GalteBex Decoder13";
                // Any value not listed above, including DeviceType.UnKnown and undefined numeric
                // values, gets an empty label; passing that empty text to GetDeviceType yields
                // DeviceType.UnKnown.
                default:
                    return "";
            }
        }

        /// <summary>
        /// Parses display text back into a DeviceType. A null argument throws
        /// NullReferenceException at the ToUpperInvariant call rather than returning UnKnown.
        /// </summary>
        public static DeviceType GetDeviceType (string type) {
            // Upper-casing with the invariant culture makes matching independent of letter case
            // and of the current culture, so "tvr12hd" and "TVR12HD" both give Tvr12HD.
            // Surrounding spaces are not trimmed, so " TVR12HD" falls to the default.
            switch (type.ToUpperInvariant()) {
                case "TVR10":
                    return DeviceType.Tvr10;
                case "TVR11":
                    return DeviceType.Tvr11;
                case "TVR12":
                    return DeviceType.Tvr12;
                case "TVR12HD":
                    return DeviceType.Tvr12HD;
                case "TVR15HD":
                    return DeviceType.Tvr15HD;
                case "DVSRXU":
                    return DeviceType.Dvsrxu;
                case "TVR40":
                    return DeviceType.Tvr40;
                case "TVR41":
                    return DeviceType.Tvr41;
                case "TVR42":
                    return DeviceType.Tvr42;
                case "TVR44HD":
                    return DeviceType.Tvr44HD;
                case "TVR45HD":
                    return DeviceType.Tvr45HD;
                case "TVR46":
                    return DeviceType.Tvr46;
                case "TVR16":
                    return DeviceType.Tvr16;
                case "TVR17":
                    return DeviceType.Tvr17;
                case "TVR18":
                    return DeviceType.Tvr18;
                case "TVR60":
                    return DeviceType.Tvr60;
                case "TVR GENERIC":
                    return DeviceType.TvRecorder;
                case "GALTEBEX RECORDER":
                    return DeviceType.TvRecorder;
                case "ISAPI":
                    return DeviceType.TvIsApi;
                case "GOVISION":
                    return DeviceType.goVision;
                case "GOVISION 2.0":
                    return DeviceType.goVision2;
                case "VEDVR":
                    return DeviceType.VeDvr;
                case "GARNOFEN10":
                    return DeviceType.Garnofen10;
                case "GARNOFEN11":
                    return DeviceType.Garnofen11;
                case "GARNOFEN12":
                    return DeviceType.Garnofen12;
                case "GARNOFEN20":
                    return DeviceType.Garnofen20;
                case "GARNOFEN21":
                    return DeviceType.Garnofen21;
                case "GARNOFEN22":
                    return DeviceType.Garnofen22;
                case "GARNOFEN23":
                    return DeviceType.Garnofen23;
                case "GARNOFEN50":
                    return DeviceType.Garnofen50;
                case "GARNOFEN70":
                    return DeviceType.Garnofen70;
                case "GARNOFEN71":
                    return DeviceType.Garnofen71;
                case "GARNOFEN GENERIC":
                    return DeviceType.TvRecorder;
                case "TVE":
                    return DeviceType.EncoderHikvision;
                case "TV PANORAMIC CAMERA":
                    return DeviceType.TvPanoramicCamera;
                case "TV CAMERA":
                    return DeviceType.TvCamera;
                case "GALTEBEX CAMERA":
                    return DeviceType.TvCamera;
                case "GALTEBEX DECODER":
                    return DeviceType.TvDecoder;
                case "GALTEBEX DECODER13":
                    return DeviceType.TvDecoder13;
                case "TV MULTIIMAGE CAMERA":
                    return DeviceType.TvMutiViewCamera;
                case "TV THERMAL CAMERA":
                    return DeviceType.TvThermalCamera;
                // Text that matches none of the cases, including an empty string, returns
                // DeviceType.UnKnown instead of throwing. Callers get a value for any non-null
                // input and must check for UnKnown themselves.
                default:
                    return DeviceType.UnKnown;
            }
        }
    }
}
