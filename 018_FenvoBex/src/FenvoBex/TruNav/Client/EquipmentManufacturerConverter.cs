
/*
 * Translates between the EquipmentManufacturer enum and text in both directions. GetDisplayText
 * maps an enum value to a short name from the Strings resources for showing to users.
 * GetEquipmentManufacturer maps manufacturer text, such as a name a device reports, back to an
 * enum value. Each method has a fallback result for anything it does not list. The class keeps no
 * state, and both methods are static, so it is used without creating an instance.
 */
using EvsaNia;
namespace FenvoBex.TruNav.Client
{
    public class EquipmentManufacturerConverter
    {
        /// <summary>
        /// Each case returns one Strings entry. Any value without a case, including Unknown, falls
        /// to the default and gets the Strings.Unknown text.
        /// </summary>
        public static string GetDisplayText(EquipmentManufacturer type)
        {
            switch (type)
            {
                case EquipmentManufacturer.Acti:                    return Strings.ActiDriverShortName;
                case EquipmentManufacturer.ArecontVision:           return Strings.ArecontVisionDriverShortName;
                case EquipmentManufacturer.Axis:                    return Strings.AxisDriverShortName;
                case EquipmentManufacturer.Bosch:                   return Strings.BoschDriverShortName;
                case EquipmentManufacturer.Baxall:                  return Strings.BaxallDriverShortName;
                case EquipmentManufacturer.Dynacolor:               return Strings.DynacolorDriverShortName;
                case EquipmentManufacturer.Dordalia:               return Strings.DordaliaDriverShortName;
                case EquipmentManufacturer.Ge:                      return Strings.GeDriverShortName;
                case EquipmentManufacturer.Hikvision:               return Strings.HikvisionDriverShortName;
                case EquipmentManufacturer.Ifs:                     return Strings.IfsDriverShortName;
                case EquipmentManufacturer.Infinova:                return Strings.InfinovaDriverShortName;
                case EquipmentManufacturer.Aritech:                 return Strings.AritechDriverShortName;
                case EquipmentManufacturer.IqInvision:              return Strings.IqinvisionDriverShortName;
                case EquipmentManufacturer.Lenel:                   return Strings.LenelDriverShortName;
                case EquipmentManufacturer.Lumenera:                return Strings.LumeneraDriverShortName;
                case EquipmentManufacturer.Mobotix:                 return Strings.MobotixDriverShortName;
                case EquipmentManufacturer.Jvc:                     return Strings.JvcDriverShortName;
                case EquipmentManufacturer.Onvif:                   return Strings.OnvifDriverShortName;
                case EquipmentManufacturer.Panasonic:               return Strings.PanasonicDriverShortName;
                case EquipmentManufacturer.Planet:                  return Strings.PlanetDriverShortName;
                case EquipmentManufacturer.Psia:                    return Strings.PsiaDriverShortName;
                case EquipmentManufacturer.Samsung:                 return Strings.SamsungDriverShortName;
                case EquipmentManufacturer.Toshiba:                 return Strings.ToshibaDriverShortName;
                case EquipmentManufacturer.Sony:                    return Strings.SonyDriverShortName;
                case EquipmentManufacturer.Vivotek:                 return Strings.VivotekDriverShortName;
                // This case reads a display-name entry, unlike the short-name entries the other
                // cases use.
                case EquipmentManufacturer.UltraSync:               return Strings.UltraSyncDriverDisplayName;
                default:                                            return Strings.Unknown;
            }
        }

        /// <summary>
        /// Matching ignores case, because the input is upper-cased with the invariant culture
        /// before comparing. Apart from case, the text must match a label exactly: spaces,
        /// punctuation and suffixes must agree, and nothing is trimmed. A null argument throws
        /// NullReferenceException at ToUpperInvariant.
        /// </summary>
        public static EquipmentManufacturer GetEquipmentManufacturer(string type)
        {

            switch (type.ToUpperInvariant())
            {
                case "ACTI":                                return EquipmentManufacturer.Acti;
                case "AVC":                                 return EquipmentManufacturer.ArecontVision;
                // Two different labels lead to the same enum value, so the mapping cannot be
                // reversed to a single label.
                case "AVIGILON CORPORATION":                return EquipmentManufacturer.ArecontVision;
                case "AXIS":                                return EquipmentManufacturer.Axis;
                case "BAXALL":                              return EquipmentManufacturer.Baxall;
                case "BOSCH":                               return EquipmentManufacturer.Bosch;
                case "DYNACOLOR":                           return EquipmentManufacturer.Dynacolor;
                case "DORDALIA":                           return EquipmentManufacturer.Dordalia;
                case "GE":                                  return EquipmentManufacturer.Ge;
                case "HIKVISION":                           return EquipmentManufacturer.Hikvision;
                case "IFS":                                 return EquipmentManufacturer.Ifs;
                case "INFINOVA":                            return EquipmentManufacturer.Infinova;
                // Multi-word labels like this one must match the full text, including dots and
                // commas.
                case "INT-A GROUP B.V.":                    return EquipmentManufacturer.Aritech;
                case "IQINVISION":                          return EquipmentManufacturer.IqInvision;
                case "JVC":                                 return EquipmentManufacturer.Jvc;
                case "LENEL SYSTEMS INTERNATIONAL, INC.":   return EquipmentManufacturer.Lenel;
                case "LUMENERA":                            return EquipmentManufacturer.Lumenera;
                case "MOBOTIX":                             return EquipmentManufacturer.Mobotix;
                case "ONVIF":                               return EquipmentManufacturer.Onvif;
                case "PANASONIC":                           return EquipmentManufacturer.Panasonic;
                case "PLANET":                              return EquipmentManufacturer.Planet;
                case "PSIA":                                return EquipmentManufacturer.Psia;
                case "SAMSUNG":                             return EquipmentManufacturer.Samsung;
                case "SONY":                                return EquipmentManufacturer.Sony;
                case "TOSHIBA":                             return EquipmentManufacturer.Toshiba;
                case "VIVOTEK":                             return EquipmentManufacturer.Vivotek;
                case "PRIDEVIO FIRE & SECURITY UAE FZE":         return EquipmentManufacturer.UltraSync;
            }

            // Text with no matching label, including empty text, gives Unknown rather than an
            // exception.
            return EquipmentManufacturer.Unknown;
        }
    }
}
