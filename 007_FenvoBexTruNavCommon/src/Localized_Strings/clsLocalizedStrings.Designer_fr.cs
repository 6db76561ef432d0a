/*
 * Exposes localized strings as read-only static properties of this partial class. Each property
 * resolves its text on every read by passing its own name as the key to ResourceManager.GetString,
 * together with the shared resourceCulture.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_fr {

        /// <summary>
        /// The key passed below matches the property name exactly; renaming one without the other
        /// leaves GetString finding no entry, so it returns null instead of throwing.
        /// </summary>
        internal static string XFORMS_VSR4__UDP {
            get {
                // A null resourceCulture makes ResourceManager use the current UI culture; a key
                // absent for that culture falls back through parent cultures to the neutral
                // resources.
                return ResourceManager.GetString("XFORMS_VSR4__UDP", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__UNLOCK {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__UNLOCK", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__UPDATE_INTERVAL", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__USA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__USA", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__VIDEO_LOSS_ACTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__VIDEO_LOSS_ACTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__VIDEO_LOSS_ACTION_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__VIDEO_LOSS_ACTION_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__VIDEO_LOSS_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__VIDEO_LOSS_BUZZER", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__WRITE_ONCE", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key must be kept character for character, since ResourceManager lookups are
        /// case-sensitive by default.
        /// </summary>
        internal static string XFORMS_VSR4__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only stored text is returned; nothing here formats a date.
        /// </summary>
        internal static string XFORMS_VSR4__YYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__YYMMDD", resourceCulture);
            }
        }
    }
}
