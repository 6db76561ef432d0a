/*
 * Converts EquipmentManufacturer values to the names shown to users and parses such names back.
 * GetDisplayText keeps each name's own capitalisation, while GetEquipmentManufacturer upper-cases
 * the input before matching, so every listed name round-trips. For example, IqInvision gives
 * "IQinVision", which becomes "IQINVISION" and maps back to IqInvision. Both directions fall back
 * to a fixed unknown result instead of failing.
 */
namespace EvsaNia
{
    /// <summary>
    /// Converter
    /// </summary>
    public class EquipmentManufacturerConverter
    {
        /// <summary>
        /// Returns a name through a plain switch. The order of cases has no effect, since each case
        /// label must be a distinct constant and only the matching one runs.
        /// </summary>
        public static string GetDisplayText( EquipmentManufacturer type )
        {
            switch( type )
            {
                case EquipmentManufacturer.Acti:
                    return "ACTi";
                case EquipmentManufacturer.ArecontVision:
                    return "Arecont Vision";
                case EquipmentManufacturer.Axis:
                    return "Axis";
                case EquipmentManufacturer.Bosch:
                    return "Bosch";
                case EquipmentManufacturer.Baxall:
                    return "Baxall";
                case EquipmentManufacturer.Dynacolor:
                    return "Dynacolor";
                case EquipmentManufacturer.Dordalia:
                    return "Dordalia";
                case EquipmentManufacturer.Ge:
                    return "GE";
                case EquipmentManufacturer.Hikvision:
                    return "Hikvision";
                case EquipmentManufacturer.Ifs:
                    return "IFS";
                case EquipmentManufacturer.Infinova:
                    return "Infinova";
                case EquipmentManufacturer.Aritech:
                    return "Aritech";
                case EquipmentManufacturer.IqInvision:
                    return "IQinVision";
                case EquipmentManufacturer.Lenel:
                    return "Lenel";
                case EquipmentManufacturer.Lumenera:
                    return "Lumenera";
                case EquipmentManufacturer.Mobotix:
                    return "Mobotix";
                case EquipmentManufacturer.Jvc:
                    return "JVC";
                case EquipmentManufacturer.Onvif:
                    return "Onvif";
                case EquipmentManufacturer.Panasonic:
                    return "Panasonic";
                case EquipmentManufacturer.Planet:		
                    return "Planet";
                case EquipmentManufacturer.Psia:
                    return "PSIA";
                case EquipmentManufacturer.Samsung:
                    return "Samsung";
                case EquipmentManufacturer.Toshiba:
                    return "Toshiba";
                case EquipmentManufacturer.Sony:
                    return "Sony";
                case EquipmentManufacturer.Vivotek:
                    return "Vivotek";
                // Any unlisted value, including EquipmentManufacturer.Unknown, shows as "<unknown
                // vendor>". Parsing that text reaches the default branch of
                // GetEquipmentManufacturer and also yields Unknown, so the fallback stays
                // consistent in both directions.
                default:
                    return "<unknown vendor>";
            }
        }

        /// <summary>
        /// Matches text case-insensitively by first upper-casing it with the invariant culture. The
        /// input is not trimmed, and a null argument throws NullReferenceException at the
        /// ToUpperInvariant call.
        /// </summary>
        public static EquipmentManufacturer GetEquipmentManufacturer( string type )
        {
            switch( type.ToUpperInvariant() )
            {
                case "ACTI":
                    return EquipmentManufacturer.Acti;
                // Two spellings lead to ArecontVision: the compact "ARECONTVISION" and "ARECONT
                // VISION", which is what the display name "Arecont Vision" upper-cases to.
                case "ARECONTVISION":
                    return EquipmentManufacturer.ArecontVision;
                case "ARECONT VISION":
                    return EquipmentManufacturer.ArecontVision;
                case "AXIS":
                    return EquipmentManufacturer.Axis;
				case "BAXALL":
                    return EquipmentManufacturer.Baxall;
				case "BOSCH":
					return EquipmentManufacturer.Bosch;
				case "DYNACOLOR":
                    return EquipmentManufacturer.Dynacolor;
				case "DORDALIA":
                    return EquipmentManufacturer.Dordalia;
                // Short names such as "GE", "IFS", "JVC" and "PSIA" must match the whole input
                // exactly; "GE " with a trailing space does not match and returns Unknown.
                case "GE":
                    return EquipmentManufacturer.Ge;
				case "HIKVISION":
                    return EquipmentManufacturer.Hikvision;
                case "IFS":
                    return EquipmentManufacturer.Ifs;
                case "INFINOVA":
                    return EquipmentManufacturer.Infinova;
                case "ARITECH":
                    return EquipmentManufacturer.Aritech;
                case "IQINVISION":
                    return EquipmentManufacturer.IqInvision;
                case "JVC":
                    return EquipmentManufacturer.Jvc;
                case "LENEL":
                    return EquipmentManufacturer.Lenel;
                case "LUMENERA":
                    return EquipmentManufacturer.Lumenera;
                case "MOBOTIX":
                    return EquipmentManufacturer.Mobotix;
                case "ONVIF":
                    return EquipmentManufacturer.Onvif;
                case "PANASONIC":
                    return EquipmentManufacturer.Panasonic;
                case "PLANET":
                    return EquipmentManufacturer.Planet;
                case "PSIA":
                    return EquipmentManufacturer.Psia;
                case "SAMSUNG":
                    return EquipmentManufacturer.Samsung;
                case "SONY":
                    return EquipmentManufacturer.Sony;
                case "TOSHIBA":
                    return EquipmentManufacturer.Toshiba;
		        case "VIVOTEK":
                    return EquipmentManufacturer.Vivotek;
				// Text that matches no case, such as an empty string or a misspelt name, returns
				// Unknown rather than throwing.
				default:
                    return EquipmentManufacturer.Unknown;
            }
        }
    }
}
