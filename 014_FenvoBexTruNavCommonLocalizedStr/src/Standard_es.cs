namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    internal partial class Standard_es {

        /// <summary>
        ///   Looks up a localized string similar to Audio Setup.
        /// </summary>
        internal static string XFORMS_DVMRE__AUDIO_SETUP {
            // Every property here reads the resource again on each access rather than caching it.
            // The text returned therefore follows resourceCulture, or the current UI culture when
            // resourceCulture is null, at the moment of the call.
            get {
                // The key passed to GetString must match the resource name exactly. A misspelt or
                // renamed key does not fail to compile; GetString returns null at run time
                // instead. Keep the property name and the key string in step.
                return ResourceManager.GetString("XFORMS_DVMRE__AUDIO_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Audio Setup.
        /// </summary>
        internal static string XFORMS_DVMRE__AUS {
            get {
                // This key carries the same English text as XFORMS_DVMRE__AUDIO_SETUP, but it is
                // looked up separately. Its translation can differ, so pointing callers of one
                // property at the other can change what is shown.
                return ResourceManager.GetString("XFORMS_DVMRE__AUS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Auto Delete Mode.
        /// </summary>
        internal static string XFORMS_DVMRE__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUTO_DELETE_MODE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Auto Disable.
        /// </summary>
        internal static string XFORMS_DVMRE__AUTO_DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUTO_DISABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Auto Disable Now.
        /// </summary>
        internal static string XFORMS_DVMRE__AUTO_DISABLE_NOW {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUTO_DISABLE_NOW", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Backup Host ID.
        /// </summary>
        internal static string XFORMS_DVMRE__BACKUP_HOST {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__BACKUP_HOST", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Backup Name Server 
        ///Address.
        /// </summary>
        internal static string XFORMS_DVMRE__BACKUP_NAME_SERVER_ {
            // The neutral text of this resource contains a line break. Labels built from it may
            // span two lines unless the caller strips or replaces the newline.
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__BACKUP_NAME_SERVER_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Buzzer.
        /// </summary>
        internal static string XFORMS_DVMRE__BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__BUZZER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Buzzer Setup.
        /// </summary>
        internal static string XFORMS_DVMRE__BUZZER_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__BUZZER_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Camera AGC.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_AGC {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_AGC", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Camera Disable.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_DISABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Camera Enable/Disable.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_ENABLEDISABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_ENABLEDISABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Camera PTZ.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_PTZ {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_PTZ", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Camera PTZ Status.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_PTZ_STATUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_PTZ_STATUS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Camera Setup.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Camera Titles.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_TITLES {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_TITLES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Camera Titles Setup.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_TITLES_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_TITLES_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Alarm Camera.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAID_ALARM_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERAID_ALARM_CAMERA", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Camera.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAIDX_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERAIDX_CAMERA", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Camera Setup.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAIDX_CAMERA_SETUP {
            get {
                // This has the same neutral text as XFORMS_DVMRE__CAMERA_SETUP under a separate
                // key.
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERAIDX_CAMERA_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Motion Camera.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAIDX_MOTION_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERAIDX_MOTION_CAMERA", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Record Camera.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAIDX_RECORD_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERAIDX_RECORD_CAMERA", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cameras.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERAS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Language.
        /// </summary>
        internal static string XFORMS_DVMRE__CHANGE_LANGUAGE {
            get {
                // The neutral text is Language while the key says CHANGE_LANGUAGE. The key alone
                // decides which resource is read.
                return ResourceManager.GetString("XFORMS_DVMRE__CHANGE_LANGUAGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Clear All.
        /// </summary>
        internal static string XFORMS_DVMRE__CLEAR_ALL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CLEAR_ALL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Communication.
        /// </summary>
        internal static string XFORMS_DVMRE__COMMUNICATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__COMMUNICATION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Config.
        /// </summary>
        internal static string XFORMS_DVMRE__CONFIG {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CONFIG", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Configuration.
        /// </summary>
        internal static string XFORMS_DVMRE__CONFIGURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CONFIGURATION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Continuous.
        /// </summary>
        internal static string XFORMS_DVMRE__CONTINUOUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CONTINUOUS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Covert Camera.
        /// </summary>
        internal static string XFORMS_DVMRE__COVERT_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__COVERT_CAMERA", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Date Format Setup.
        /// </summary>
        internal static string XFORMS_DVMRE__DATE_FORMAT_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DATE_FORMAT_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Date Setup.
        /// </summary>
        internal static string XFORMS_DVMRE__DATE_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DATE_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Day.
        /// </summary>
        internal static string XFORMS_DVMRE__DAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DAY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Daylight Savings.
        /// </summary>
        internal static string XFORMS_DVMRE__DAYLIGHT_SAVINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DAYLIGHT_SAVINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to dd/mm/yy.
        /// </summary>
        internal static string XFORMS_DVMRE__DDMMYY {
            get {
                // This is display text for a date-order choice. The value returned depends on
                // culture, so it must not be used as a .NET format string.
                return ResourceManager.GetString("XFORMS_DVMRE__DDMMYY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Del.
        /// </summary>
        internal static string XFORMS_DVMRE__DEL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DEL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Detection Enable.
        /// </summary>
        internal static string XFORMS_DVMRE__DETECTION_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DETECTION_ENABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DHCP.
        /// </summary>
        internal static string XFORMS_DVMRE__DHCP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DHCP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Disable.
        /// </summary>
        internal static string XFORMS_DVMRE__DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DISABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Disable All.
        /// </summary>
        internal static string XFORMS_DVMRE__DISABLE_ALL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DISABLE_ALL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Disable.
        /// </summary>
        internal static string XFORMS_DVMRE__DISABLE1 {
            get {
                // This has the same neutral text as XFORMS_DVMRE__DISABLE under a separate key, so
                // the two translations can differ.
                return ResourceManager.GetString("XFORMS_DVMRE__DISABLE1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Edit subMacro.
        /// </summary>
        internal static string XFORMS_DVMRE__EDIT_SUBMACRO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EDIT_SUBMACRO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Edit subMacro ({0}).
        /// </summary>
        internal static string XFORMS_DVMRE__EDIT_SUBMACRO_IDX_SUBMACRO {
            get {
                // The returned text contains the placeholder {0}, so callers must pass it through
                // string.Format with at least one argument. Showing it raw displays the literal
                // braces. String.Format also throws FormatException if a translation adds a
                // placeholder index beyond the arguments supplied.
                return ResourceManager.GetString("XFORMS_DVMRE__EDIT_SUBMACRO_IDX_SUBMACRO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Email.
        /// </summary>
        internal static string XFORMS_DVMRE__EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EMAIL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Name Or Dotted IP Address.
        /// </summary>
        internal static string XFORMS_DVMRE__EMAIL_DOMAIN1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EMAIL_DOMAIN1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to E-Mail Domain Name.
        /// </summary>
        internal static string XFORMS_DVMRE__EMAIL_DOMAIN2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EMAIL_DOMAIN2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Include Name.
        /// </summary>
        internal static string XFORMS_DVMRE__EMAIL_USER1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EMAIL_USER1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Email Address Name.
        /// </summary>
        internal static string XFORMS_DVMRE__EMAIL_USER2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EMAIL_USER2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Enable.
        /// </summary>
        internal static string XFORMS_DVMRE__ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ENABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Enable All.
        /// </summary>
        internal static string XFORMS_DVMRE__ENABLE_ALL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ENABLE_ALL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Enable Detection.
        /// </summary>
        internal static string XFORMS_DVMRE__ENABLE_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ENABLE_DETECTION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Enable.
        /// </summary>
        internal static string XFORMS_DVMRE__ENABLE1 {
            get {
                // This has the same neutral text as XFORMS_DVMRE__ENABLE under a separate key.
                return ResourceManager.GetString("XFORMS_DVMRE__ENABLE1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to End Time.
        /// </summary>
        internal static string XFORMS_DVMRE__END_TIME {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__END_TIME", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to English.
        /// </summary>
        internal static string XFORMS_DVMRE__ENGLISH {
            get {
                // Language names such as English are looked up like any other label. The text
                // returned therefore depends on the current culture, not on the language it names.
                return ResourceManager.GetString("XFORMS_DVMRE__ENGLISH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ethernet.
        /// </summary>
        internal static string XFORMS_DVMRE__ETHERNET {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ETHERNET", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ethernet Advanced.
        /// </summary>
        internal static string XFORMS_DVMRE__ETHERNET_ADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ETHERNET_ADVANCED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ethernet Setup.
        /// </summary>
        internal static string XFORMS_DVMRE__ETHERNETADVANCED {
            get {
                // The key name ETHERNETADVANCED differs from ETHERNET_ADVANCED only by an
                // underscore, yet the neutral text here is Ethernet Setup. Go by the key the
                // caller uses, not by the name.
                return ResourceManager.GetString("XFORMS_DVMRE__ETHERNETADVANCED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to EUR.
        /// </summary>
        internal static string XFORMS_DVMRE__EUR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EUR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Event Associated Camera.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Event Associated Camera.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA2 {
            get {
                // The EVENT_ASSOCIATED_CAMERA1, 2 and 3 keys share the neutral text. Each numbered
                // key is a separate resource, so callers must use the one that matches their
                // field.
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Event Associated Camera.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA3 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Event Record Rate (pps).
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_RECORD_RATEPPS {
            get {
                // The unit (pps) is part of the translated text.
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_RECORD_RATEPPS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Event Settings.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Event Type.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_TYPE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Event Camera.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENTCAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENTCAMERA", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Event ({0}).
        /// </summary>
        internal static string XFORMS_DVMRE__EVENTIDX_EVENT {
            get {
                // The text holds the {0} placeholder, so it must be formatted with an argument
                // before display. Every translation of this key has to keep the same placeholder
                // index, or formatting either throws or drops the value.
                return ResourceManager.GetString("XFORMS_DVMRE__EVENTIDX_EVENT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Event Timelapse Camera.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENTTIMELAPSECAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENTTIMELAPSECAMERA", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Exclusive.
        /// </summary>
        internal static string XFORMS_DVMRE__EXCLUSIVE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EXCLUSIVE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Factory Settings.
        /// </summary>
        internal static string XFORMS_DVMRE__FACTORY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FACTORY_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Freeze.
        /// </summary>
        internal static string XFORMS_DVMRE__FREEZE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FREEZE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to French.
        /// </summary>
        internal static string XFORMS_DVMRE__FRENCH {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FRENCH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fri.
        /// </summary>
        internal static string XFORMS_DVMRE__FRI {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FRI", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Front Panel Lock.
        /// </summary>
        internal static string XFORMS_DVMRE__FRONT_PANEL_LOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FRONT_PANEL_LOCK", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Front Panel Setup.
        /// </summary>
        internal static string XFORMS_DVMRE__FRONT_PANEL_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FRONT_PANEL_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Full Screen Alarm.
        /// </summary>
        internal static string XFORMS_DVMRE__FULL_SCREEN_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FULL_SCREEN_ALARM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Full Screen Dwell Time (Sec).
        /// </summary>
        internal static string XFORMS_DVMRE__FULL_SCREEN_DWELL_TIME {
            get {
                // The unit (Sec) is part of the translated text. A caller that appends its own
                // unit would show it twice.
                return ResourceManager.GetString("XFORMS_DVMRE__FULL_SCREEN_DWELL_TIME", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to G711.
        /// </summary>
        internal static string XFORMS_DVMRE__G711 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__G711", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gateway.
        /// </summary>
        internal static string XFORMS_DVMRE__GATEWAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GATEWAY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to German.
        /// </summary>
        internal static string XFORMS_DVMRE__GERMAN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GERMAN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local Buzzer.
        /// </summary>
        internal static string XFORMS_DVMRE__GLOBAL_BUZZER {
            get {
                // The key name says GLOBAL, but the neutral text is Local Buzzer. Callers depend
                // on the key, so the text can be changed without renaming the property.
                return ResourceManager.GetString("XFORMS_DVMRE__GLOBAL_BUZZER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+00:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0000 {
            get {
                // The offset label is display text only. Any offset arithmetic has to come from
                // elsewhere, because parsing this string would depend on the translation.
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0000", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+01:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0100 {
            get {
                // The GMT offsets come in pairs of keys with identical neutral text, such as
                // XFORMS_DVMRE__GMT__0100 and XFORMS_DVMRE__GMT__01001. The pairs are distinct
                // resources, so a list that uses one key per entry keeps duplicate-looking rows
                // apart only by key, not by text.
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0100", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+01:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__01001 {
            get {
                // This has the same neutral text as XFORMS_DVMRE__GMT__0100 but is stored under
                // its own key, with the 1 suffix. Renaming either one breaks the lookup for the
                // callers that use it.
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__01001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+02:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0200 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0200", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+02:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__02001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__02001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+03:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0300 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0300", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+03:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__03001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__03001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+03:30.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0330 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0330", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+03:30.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__03301 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__03301", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+04:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0400 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0400", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+04:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__04001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__04001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+04:30.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0430 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0430", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+05:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0500 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0500", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+05:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__05001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__05001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+05:30.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0530 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0530", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+06:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0600 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0600", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+06:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__06001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__06001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+06:30.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0630 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0630", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+07:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0700 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0700", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+07:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__07001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__07001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+08:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0800 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0800", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+08:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__08001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__08001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+09:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0900 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0900", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+09:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__09001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__09001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+09:30.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0930 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0930", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+10:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__1000 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__1000", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+10:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__10001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__10001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+11:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__1100 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__1100", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+11:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__11001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__11001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+12:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__1200 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__1200", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+12:00.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__12001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__12001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to High.
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HIGH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to High.
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH_7 {
            get {
                // The HIGH, HIGH_7, HIGH_8, HIGH_9 and HIGH1 keys all share the neutral text High.
                // They are separate resources, and the suffixes are part of the key names the
                // callers use.
                return ResourceManager.GetString("XFORMS_DVMRE__HIGH_7", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to High.
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH_8 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HIGH_8", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to High.
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH_9 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HIGH_9", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to High.
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HIGH1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hour.
        /// </summary>
        internal static string XFORMS_DVMRE__HOUR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HOUR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete After (Days).
        /// </summary>
        internal static string XFORMS_DVMRE__ID_DELETE_EVENT_DAYS {
            get {
                // The unit (Days) is part of the translated text. The numeric value is supplied
                // and checked elsewhere.
                return ResourceManager.GetString("XFORMS_DVMRE__ID_DELETE_EVENT_DAYS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Immediate.
        /// </summary>
        internal static string XFORMS_DVMRE__IMMEDIATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__IMMEDIATE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Indicate Detection.
        /// </summary>
        internal static string XFORMS_DVMRE__INDICATE_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INDICATE_DETECTION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        internal static string XFORMS_DVMRE__INPUT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INPUT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Interleaved.
        /// </summary>
        internal static string XFORMS_DVMRE__INTERLEAVED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INTERLEAVED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Intrusion.
        /// </summary>
        internal static string XFORMS_DVMRE__INTRUSION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INTRUSION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid Characters, Should Be Between 0-9 or -.
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 {
            get {
                // This validation message differs from
                // XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_091 only by allowing the
                // hyphen. The caller picks one key to match the check it actually performs, so
                // swapping the two misstates the accepted characters.
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid Characters, Should Be Between 0-9.
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_091 {
            get {
                // The key name differs from the one above only by a trailing 1. That makes the two
                // easy to confuse, although the accepted character sets described in their texts
                // differ.
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_091", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid Characters, Should Be Between a-z, A-Z, or 0-9 or - or _.
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                // This key and the one ending in _1 describe the same character set with slightly
                // different wording. Each is looked up under its own name.
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid Characters, Should Be Between a-z, A-Z, 0-9, - or _.
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string for an invalid address expression.
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_EXPRESSION_EX255255255255 {
            get {
                // This message is the one shown for a malformed address expression. The text shown
                // comes only from the resource; no parsing or range check happens here.
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_EXPRESSION_EX255255255255", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression, Range Should Be Between 0-255.
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                // The range 0-255 in this message is text only. Whatever validation triggers it is
                // done by the caller, and changing the message does not change the accepted range.
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_0255", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression, Range Should Be Between -102732767.
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102732767 {
            get {
                // The range quoted in this message is text only and is not enforced by this
                // property.
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102732767", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IP Address.
        /// </summary>
        internal static string XFORMS_DVMRE__IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__IP_ADDRESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Keyboard Lock Status.
        /// </summary>
        internal static string XFORMS_DVMRE__KEYBOARD_LOCK_STATUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__KEYBOARD_LOCK_STATUS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Language Settings.
        /// </summary>
        internal static string XFORMS_DVMRE__LANGUAGE_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LANGUAGE_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Latched.
        /// </summary>
        internal static string XFORMS_DVMRE__LATCHED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LATCHED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Link To Alarm.
        /// </summary>
        internal static string XFORMS_DVMRE__LINK_TO_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LINK_TO_ALARM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Link To Event.
        /// </summary>
        internal static string XFORMS_DVMRE__LINK_TO_EVENT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LINK_TO_EVENT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Live Alarm Buzzer.
        /// </summary>
        internal static string XFORMS_DVMRE__LIVE_ALARM_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LIVE_ALARM_BUZZER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Domain.
        /// </summary>
        internal static string XFORMS_DVMRE__LOCAL_USER_DOMAIN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LOCAL_USER_DOMAIN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local User.
        /// </summary>
        internal static string XFORMS_DVMRE__LOCAL_USER_EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LOCAL_USER_EMAIL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lock.
        /// </summary>
        internal static string XFORMS_DVMRE__LOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LOCK", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Low.
        /// </summary>
        internal static string XFORMS_DVMRE__LOW {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LOW", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Macro.
        /// </summary>
        internal static string XFORMS_DVMRE__MACRO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MACRO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Macro Link.
        /// </summary>
        internal static string XFORMS_DVMRE__MACRO_LINK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MACRO_LINK", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Macro Record.
        /// </summary>
        internal static string XFORMS_DVMRE__MACRO_RECORD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MACRO_RECORD", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Master Clock.
        /// </summary>
        internal static string XFORMS_DVMRE__MASTER_CLOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MASTER_CLOCK", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Master/Slave.
        /// </summary>
        internal static string XFORMS_DVMRE__MASTERSLAVE_SELECT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MASTERSLAVE_SELECT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Medium.
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MEDIUM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Medium.
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM_4 {
            get {
                // The MEDIUM, MEDIUM_4, MEDIUM_5, MEDIUM_6 and MEDIUM1 keys share the neutral text
                // Medium but are looked up independently.
                return ResourceManager.GetString("XFORMS_DVMRE__MEDIUM_4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Medium.
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM_5 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MEDIUM_5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Medium.
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM_6 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MEDIUM_6", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Medium.
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MEDIUM1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Minute.
        /// </summary>
        internal static string XFORMS_DVMRE__MINUTE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MINUTE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to mm/dd/yy.
        /// </summary>
        internal static string XFORMS_DVMRE__MMDDYY {
            get {
                // This is display text only, like the dd/mm/yy label, and is not a DateTime format
                // pattern.
                return ResourceManager.GetString("XFORMS_DVMRE__MMDDYY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mon.
        /// </summary>
        internal static string XFORMS_DVMRE__MON {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MON", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mon-Fri.
        /// </summary>
        internal static string XFORMS_DVMRE__MONFRI {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MONFRI", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Monitor A.
        /// </summary>
        internal static string XFORMS_DVMRE__MONITOR_A {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MONITOR_A", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Monitor B.
        /// </summary>
        internal static string XFORMS_DVMRE__MONITOR_B {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MONITOR_B", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Monitor B &quot;S-VHS&quot;.
        /// </summary>
        internal static string XFORMS_DVMRE__MONITORB_SVHS {
            get {
                // The neutral text contains double quotes, which the XML summary shows as &quot;.
                // The value returned by GetString holds plain quote characters.
                return ResourceManager.GetString("XFORMS_DVMRE__MONITORB_SVHS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mon-Sun.
        /// </summary>
        internal static string XFORMS_DVMRE__MONSUN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MONSUN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Motion Detection.
        /// </summary>
        internal static string XFORMS_DVMRE__MOTION_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MOTION_DETECTION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Motion Detection Type.
        /// </summary>
        internal static string XFORMS_DVMRE__MOTION_DETECTION_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MOTION_DETECTION_TYPE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Multi Screen Dwell Time (Sec).
        /// </summary>
        internal static string XFORMS_DVMRE__MULTI_SCREEN_DWELL_TIME {
            get {
                // The unit (Sec) is part of the translated text, as in the full-screen dwell
                // label.
                return ResourceManager.GetString("XFORMS_DVMRE__MULTI_SCREEN_DWELL_TIME", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Name Service.
        /// </summary>
        internal static string XFORMS_DVMRE__NAME_SERVICE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NAME_SERVICE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to N. Closed.
        /// </summary>
        internal static string XFORMS_DVMRE__NCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NCLOSED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to N. Closed.
        /// </summary>
        internal static string XFORMS_DVMRE__NCLOSED1 {
            get {
                // This has the same neutral text as XFORMS_DVMRE__NCLOSED, stored under its own
                // key.
                return ResourceManager.GetString("XFORMS_DVMRE__NCLOSED1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Network Address.
        /// </summary>
        internal static string XFORMS_DVMRE__NETWORK_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NETWORK_ADDRESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Network Time Protocol Setup.
        /// </summary>
        internal static string XFORMS_DVMRE__NETWORK_TIME_PROTOCOL_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NETWORK_TIME_PROTOCOL_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string XFORMS_DVMRE__NO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No Overwrite.
        /// </summary>
        internal static string XFORMS_DVMRE__NO_OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NO_OVERWRITE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string XFORMS_DVMRE__NO1 {
            get {
                // This has the same neutral text as XFORMS_DVMRE__NO, stored under its own key.
                return ResourceManager.GetString("XFORMS_DVMRE__NO1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No Change.
        /// </summary>
        internal static string XFORMS_DVMRE__NOCHANGE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOCHANGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string XFORMS_DVMRE__NONE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NONE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to N. Open.
        /// </summary>
        internal static string XFORMS_DVMRE__NOPEN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOPEN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to N. Open.
        /// </summary>
        internal static string XFORMS_DVMRE__NOPEN1 {
            get {
                // This has the same neutral text as XFORMS_DVMRE__NOPEN, stored under its own key.
                return ResourceManager.GetString("XFORMS_DVMRE__NOPEN1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Notification.
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFICATION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Notifications.
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFICATIONS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFICATIONS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Notify Alarm.
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_ALARM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Notify Archive.
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_ARCHIVE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Notify Connection.
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_CONNECTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_CONNECTION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Notify Menu Access.
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_MENU_ACCESS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_MENU_ACCESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Notify Power Up.
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_POWER_UP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_POWER_UP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Notify Record.
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_RECORD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_RECORD", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Notify Videoloss.
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_VIDEOLOSS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_VIDEOLOSS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NTP Backup Server IP Address.
        /// </summary>
        internal static string XFORMS_DVMRE__NTP_BACKUP_SERVER_IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NTP_BACKUP_SERVER_IP_ADDRESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NTP Primary Server IP Address.
        /// </summary>
        internal static string XFORMS_DVMRE__NTP_PRIMARY_SERVER_IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NTP_PRIMARY_SERVER_IP_ADDRESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NZ.
        /// </summary>
        internal static string XFORMS_DVMRE__NZ {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NZ", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        internal static string XFORMS_DVMRE__OFF {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__OFF", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        internal static string XFORMS_DVMRE__OFF1 {
            get {
                // This has the same neutral text as XFORMS_DVMRE__OFF, stored under its own key.
                return ResourceManager.GetString("XFORMS_DVMRE__OFF1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to On.
        /// </summary>
        internal static string XFORMS_DVMRE__ON {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ON", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to On.
        /// </summary>
        internal static string XFORMS_DVMRE__ON1 {
            get {
                // This has the same neutral text as XFORMS_DVMRE__ON, stored under its own key.
                return ResourceManager.GetString("XFORMS_DVMRE__ON1", resourceCulture);
            }
        }
    }
}
