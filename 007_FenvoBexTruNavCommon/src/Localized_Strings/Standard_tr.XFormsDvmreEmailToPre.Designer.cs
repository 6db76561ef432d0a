namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    internal partial class Standard_tr {
        
        /// <summary>
        ///   Returns the Email User : 1 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__EMAIL_USER1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EMAIL_USER1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Email User : 2 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__EMAIL_USER2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EMAIL_USER2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the ENABLE translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the ENABLE ALL translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__ENABLE_ALL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ENABLE_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the ENABLE DETECTION translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__ENABLE_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ENABLE_DETECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the ENABLE : 1 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__ENABLE1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ENABLE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the END TIME translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__END_TIME {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__END_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the English translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__ENGLISH {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ENGLISH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the ETHERNET translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__ETHERNET {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ETHERNET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the ETHERNET ADVANCED translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__ETHERNET_ADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ETHERNET_ADVANCED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the ETHERNET ADVANCED translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__ETHERNETADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ETHERNETADVANCED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the EUR translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__EUR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Event Associated Camera : 1 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Event Associated Camera : 2 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Event Associated Camera : 3 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA3 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the EVENT RECORD RATE (PPS) translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_RECORD_RATEPPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the EVENT SETTINGS translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the EVENT TYPE translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the EVENTCAMERA translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENTCAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENTCAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Event IDX Event translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENTIDX_EVENT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENTIDX_EVENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the EVENTTIMELAPSECAMERA translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENTTIMELAPSECAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENTTIMELAPSECAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Exclusive translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__EXCLUSIVE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EXCLUSIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the FACTORY SETTINGS translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__FACTORY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FACTORY_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the FREEZE translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__FREEZE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FREEZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the French translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__FRENCH {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FRENCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the FRI translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__FRI {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FRI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the FRONT PANEL LOCK translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__FRONT_PANEL_LOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FRONT_PANEL_LOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the FRONT PANEL SETUP translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__FRONT_PANEL_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FRONT_PANEL_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the FULL SCREEN ALARM translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__FULL_SCREEN_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FULL_SCREEN_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the FULL SCREEN DWELL TIME translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__FULL_SCREEN_DWELL_TIME {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FULL_SCREEN_DWELL_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the G711 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__G711 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__G711", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GATEWAY translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GATEWAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GATEWAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the German translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GERMAN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GERMAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GLOBAL BUZZER translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GLOBAL_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GLOBAL_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-00:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0000 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-01:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0100 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-01:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__01001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__01001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-02:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0200 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-02:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__02001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__02001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-03:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0300 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0300", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-03:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__03001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__03001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-03:30 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0330 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0330", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-03:30 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__03301 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__03301", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-04:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0400 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0400", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-04:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__04001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__04001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-04:30 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0430 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0430", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-05:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0500 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0500", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-05:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__05001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__05001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-05:30 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0530 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0530", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-06:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0600 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0600", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-06:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__06001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__06001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-06:30 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0630 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0630", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-07:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0700 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0700", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-07:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__07001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__07001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-08:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0800 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0800", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-08:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__08001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__08001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-09:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0900 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0900", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-09:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__09001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__09001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-09:30 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0930 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0930", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-10:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__1000 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__1000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-10:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__10001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__10001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-11:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__1100 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__1100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-11:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__11001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__11001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-12:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__1200 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__1200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GMT-12:00 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__12001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__12001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the HIGH translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HIGH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the HIGH translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH_7 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HIGH_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the HIGH translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH_8 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HIGH_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the HIGH translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH_9 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HIGH_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the HIGH : 1 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HIGH1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the HOUR translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__HOUR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the ID DELETE EVENT DAYS translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__ID_DELETE_EVENT_DAYS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ID_DELETE_EVENT_DAYS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the IMMEDIATE translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__IMMEDIATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__IMMEDIATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the INDICATE DETECTION translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__INDICATE_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INDICATE_DETECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the INPUT translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__INPUT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the INTERLEAVED translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__INTERLEAVED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INTERLEAVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the INTRUSION translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__INTRUSION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INTRUSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Invalid characters [should be between 0-9 ] translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Invalid characters [should be between 0-9 ] translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_091 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_091", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Invalid characters [should be between a-zA-Z0-9 _] translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Invalid characters [should be between a-zA-Z0-9_ ] translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the INVALID EXPRESSION - {EX:{255.255.255.255}} translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_EXPRESSION_EX255255255255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Invalid Expression : [Range should be between 0-255] translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_0255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Invalid Expression : [Range should be between 1027-32767] translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102732767 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102732767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the IP ADDRESS translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__IP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the KEYBOARD LOCK STATUS translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__KEYBOARD_LOCK_STATUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__KEYBOARD_LOCK_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the LANGUAGE SETTINGS translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__LANGUAGE_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LANGUAGE_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the LATCHED translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__LATCHED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LATCHED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the LINK TO ALARM translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__LINK_TO_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LINK_TO_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the LINK  TO EVENT translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__LINK_TO_EVENT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LINK_TO_EVENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the LIVE ALARM BUZZER translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__LIVE_ALARM_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LIVE_ALARM_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the LOCAL USER DOMAIN translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__LOCAL_USER_DOMAIN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LOCAL_USER_DOMAIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the LOCAL USER EMAIL translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__LOCAL_USER_EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LOCAL_USER_EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the LOCK translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__LOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the LOW translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__LOW {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the MACRO translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__MACRO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the MACRO LINK translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__MACRO_LINK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MACRO_LINK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the MACRO RECORD translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__MACRO_RECORD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MACRO_RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the MASTER CLOCK translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__MASTER_CLOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MASTER_CLOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the MASTER/SLAVE SELECT translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__MASTERSLAVE_SELECT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MASTERSLAVE_SELECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the MEDIUM translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MEDIUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the MEDIUM translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM_4 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MEDIUM_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the MEDIUM translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM_5 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MEDIUM_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the MEDIUM translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM_6 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MEDIUM_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the MEDIUM : 1 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MEDIUM1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the MINUTE translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__MINUTE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MINUTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the MM/DD/YY translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__MMDDYY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MMDDYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the MON translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__MON {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the MON FRI translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__MONFRI {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MONFRI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the MONITOR A translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__MONITOR_A {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MONITOR_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the MONITOR B translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__MONITOR_B {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MONITOR_B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the MONITOR B/SVHS translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__MONITORB_SVHS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MONITORB_SVHS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the MON SUN translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__MONSUN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MONSUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the MOTION DETECTION translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__MOTION_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MOTION_DETECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the MOTION DETECTION TYPE translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__MOTION_DETECTION_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MOTION_DETECTION_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the MULTI SCREEN DWELL TIME translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__MULTI_SCREEN_DWELL_TIME {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MULTI_SCREEN_DWELL_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the NAME SERVICE translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NAME_SERVICE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NAME_SERVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the N.C.L translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NCLOSED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the N.C.L translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NCLOSED1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NCLOSED1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the NETWORK ADDRESS translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NETWORK_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NETWORK_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the NETWORK TIME PROTOCOL SETUP translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NETWORK_TIME_PROTOCOL_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NETWORK_TIME_PROTOCOL_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the NO translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the NO OVERWRITE translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NO_OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NO_OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the NO : 1 translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NO1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NO1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the NO CHANGE translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NOCHANGE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOCHANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the NO NE translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NONE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the N.O translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NOPEN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the N.O translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NOPEN1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOPEN1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the NOTIFICATION translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the NOTIFICATIONS translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFICATIONS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFICATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the NOTIFY ALARM translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the NOTIFY ARCHIVE translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_ARCHIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the NOTIFY CONNECTION translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_CONNECTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_CONNECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the NOTIFY MENU ACCESS translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_MENU_ACCESS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_MENU_ACCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the NOTIFY POWER UP translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_POWER_UP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_POWER_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the NOTIFY RECORD translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_RECORD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the NOTIFY VIDEOLOSS translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_VIDEOLOSS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_VIDEOLOSS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the NTP BACKUP SERVER IP ADDRESS translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NTP_BACKUP_SERVER_IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NTP_BACKUP_SERVER_IP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the NTP PRIMARY SERVER IP ADDRESS translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NTP_PRIMARY_SERVER_IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NTP_PRIMARY_SERVER_IP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the NZ translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__NZ {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the OFF translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__OFF {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the OFF translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__OFF1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__OFF1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the ON translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__ON {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the ON translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__ON1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ON1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the ONCE PER DAY translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ONCE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the ONCE PER HOUR translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ONCE_PER_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the ON/OFF translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__ONOFF {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ONOFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the OR translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__OR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__OR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the PARAMETER SETUP translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__PARAMETER_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PARAMETER_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the PARAMETERS SETUP translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__PARAMETERS_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PARAMETERS_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the PLAYBACK BUZZER translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__PLAYBACK_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PLAYBACK_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the PORT translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__PORT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the PORT SELECT translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__PORT_SELECT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT_SELECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the PORT 1 BAUD RATE translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__PORT1BAUDRATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT1BAUDRATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the PORT 2 BAUD RATE translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__PORT2BAUDRATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT2BAUDRATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the POST EVENT DURATION translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__POSTEVENTDURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__POSTEVENTDURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the POWERUP DISABLE translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__POWERUP_DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__POWERUP_DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the PRE-ALARM DURATION translation using the current thread&apos;s Culture property.
        /// </summary>
        internal static string XFORMS_DVMRE__PRE_ALARM_DURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRE_ALARM_DURATION", resourceCulture);
            }
        }
    }
}
