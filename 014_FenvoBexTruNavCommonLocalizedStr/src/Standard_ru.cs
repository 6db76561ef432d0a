/*
 * Each property in this class returns one localized string by calling ResourceManager.GetString
 * with a key built by a ResourceKeys method and with the shared resourceCulture. Nothing is cached
 * in these getters. Each read makes a fresh lookup, so the value resourceCulture holds at the
 * moment of the read decides which culture is asked for. Several entries come in pairs whose
 * property names differ only by a trailing 1. Each member of such a pair calls its own
 * ResourceKeys method, so the two are separate resource entries. The GMT offsets use the same
 * suffix to tell the plus key from the minus key.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    internal partial class Standard_ru {
        
        /// <summary>
        /// Audio Setup
        /// </summary>
        internal static string XFORMS_DVMRE__AUDIO_SETUP {
            // There is only a getter and no setter, so callers can read the text but cannot
            // replace it through this class; changing a label means changing the resource entry
            // behind the key.
            get {
                // The key is not a string literal but the result of ResourceKeys.AudioSetup(),
                // called on every read. It is passed with resourceCulture, so a culture change
                // made before the read affects the text requested here.
                return ResourceManager.GetString(ResourceKeys.AudioSetup(), resourceCulture);
            }
        }
        
        /// <summary>
        /// AUS
        /// </summary>
        internal static string XFORMS_DVMRE__AUS {
            get {
                // The getter forwards ResourceKeys.Aus() and the shared culture and returns the
                // result as is; no casing, trimming or padding is applied, so any capitals come
                // from the stored text.
                return ResourceManager.GetString(ResourceKeys.Aus(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Automatic Delete Mode
        /// </summary>
        internal static string XFORMS_DVMRE__AUTO_DELETE_MODE {
            get {
                // The property name AUTO_DELETE_MODE and the key method AutoDeleteMode() are
                // linked only by this call. Renaming one does not rename the other, so the pairing
                // must be kept by hand when either changes.
                return ResourceManager.GetString(ResourceKeys.AutoDeleteMode(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Auto Disable
        /// </summary>
        internal static string XFORMS_DVMRE__AUTO_DISABLE {
            get {
                // AutoDisable() here and AutoDisableNow() in the next getter are distinct keys.
                // The short label and the longer label can therefore be translated apart, and
                // swapping the two calls would show one wording where the other is expected.
                return ResourceManager.GetString(ResourceKeys.AutoDisable(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Auto Disable Now
        /// </summary>
        internal static string XFORMS_DVMRE__AUTO_DISABLE_NOW {
            get {
                return ResourceManager.GetString(ResourceKeys.AutoDisableNow(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Backup Host
        /// </summary>
        internal static string XFORMS_DVMRE__BACKUP_HOST {
            get {
                // BackupHost() is looked up on its own; no part of the text is shared with the
                // backup name server label below, even though both names start with BACKUP.
                return ResourceManager.GetString(ResourceKeys.BackupHost(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Backup Name Server:
        /// </summary>
        internal static string XFORMS_DVMRE__BACKUP_NAME_SERVER_ {
            get {
                // The trailing underscore in the property name stands in for the colon shown in
                // the summary, but the key method BackupNameServer() carries no such marker. Any
                // colon must come from the stored text, because this getter appends nothing.
                return ResourceManager.GetString(ResourceKeys.BackupNameServer(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Буззер
        /// </summary>
        internal static string XFORMS_DVMRE__BUZZER {
            get {
                // This summary is written in Russian while most neighbours are in English, yet the
                // call is identical in form. The language of the result depends only on what
                // ResourceKeys.Buzzer() names for resourceCulture, not on the summary.
                return ResourceManager.GetString(ResourceKeys.Buzzer(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Buzzer Setup
        /// </summary>
        internal static string XFORMS_DVMRE__BUZZER_SETUP {
            get {
                // BuzzerSetup() is a separate key from Buzzer() above. Editing the text of the
                // buzzer label does not alter the setup heading, and the reverse is also true.
                return ResourceManager.GetString(ResourceKeys.BuzzerSetup(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CAMERA AGC
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_AGC {
            get {
                // The key method is CameraAgc() while the property keeps the upper-case
                // CAMERA_AGC. Only the call links the two, so a search by property name will not
                // find the key name.
                return ResourceManager.GetString(ResourceKeys.CameraAgc(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CAMERA DISABLE
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_DISABLE {
            get {
                // CameraDisable() is a different key from CameraEnableDisable() in the next
                // getter. Choosing between the two properties chooses between two resource
                // entries, not between two formats of one entry.
                return ResourceManager.GetString(ResourceKeys.CameraDisable(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CAMERA ENABLE/DISABLE
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_ENABLEDISABLE {
            get {
                // The slash in the summary text is dropped from both the property name and the key
                // method CameraEnableDisable(), because neither identifier can hold it. The slash,
                // if it appears at all, lives only in the stored text.
                return ResourceManager.GetString(ResourceKeys.CameraEnableDisable(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CAMERA / PTZ
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_PTZ {
            get {
                // CameraPtz() and CameraPtzStatus() in the next getter differ by the STATUS suffix
                // alone. Each is fetched independently, so the status heading is not built by
                // appending to this one.
                return ResourceManager.GetString(ResourceKeys.CameraPtz(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CAMERA / PTZ STATUS
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_PTZ_STATUS {
            get {
                return ResourceManager.GetString(ResourceKeys.CameraPtzStatus(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CAMERA SETUP
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_SETUP {
            get {
                return ResourceManager.GetString(ResourceKeys.CameraSetup(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CAMERA TITLES
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_TITLES {
            get {
                // CameraTitles() here and CameraTitlesSetup() below are looked up separately. A
                // caller showing both strings makes two lookups, one per read.
                return ResourceManager.GetString(ResourceKeys.CameraTitles(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Camera Titles Setup
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_TITLES_SETUP {
            get {
                return ResourceManager.GetString(ResourceKeys.CameraTitlesSetup(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CameraID &lt;Alarm Camera&gt;
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAID_ALARM_CAMERA {
            get {
                // The angle brackets in the summary appear as &lt; and &gt; only because the
                // summary is XML doc text. The returned string is whatever the resource holds, and
                // this getter adds or removes no escaping.
                return ResourceManager.GetString(ResourceKeys.CameraIdAlarmCamera(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CameraIDX Camera
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAIDX_CAMERA {
            get {
                // CameraIdxCamera() is the first of four CameraIdx keys. The others are
                // CameraIdxCameraSetup(), CameraIdxMotionCamera() and CameraIdxRecordCamera().
                // Each property below maps to exactly one of them, so they are not chosen at run
                // time.
                return ResourceManager.GetString(ResourceKeys.CameraIdxCamera(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CameraIDX &lt;Camera Setup&gt;
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAIDX_CAMERA_SETUP {
            get {
                return ResourceManager.GetString(ResourceKeys.CameraIdxCameraSetup(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CameraIDx &lt;Motion Camera&gt;
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAIDX_MOTION_CAMERA {
            get {
                // The summary spells this one CameraIDx, while the setup entry above spells it
                // CameraIDX. The key methods all use the same CameraIdx casing, so the lookup does
                // not depend on the casing in the summary.
                return ResourceManager.GetString(ResourceKeys.CameraIdxMotionCamera(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CameraIDx &lt;Record Camera&gt;
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAIDX_RECORD_CAMERA {
            get {
                return ResourceManager.GetString(ResourceKeys.CameraIdxRecordCamera(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CAMERAS
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAS {
            get {
                // Cameras() is distinct from the many Camera… keys above. The plural heading is
                // its own entry rather than a form derived from the singular.
                return ResourceManager.GetString(ResourceKeys.Cameras(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Sprache ändern
        /// </summary>
        internal static string XFORMS_DVMRE__CHANGE_LANGUAGE {
            get {
                // The summary of this property is written in German in a class whose other
                // non-English summaries are Russian. The call still passes resourceCulture, so the
                // summary has no effect on which text is returned.
                return ResourceManager.GetString(ResourceKeys.ChangeLanguage(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CLEAR ALL
        /// </summary>
        internal static string XFORMS_DVMRE__CLEAR_ALL {
            get {
                // ClearAll() is read fresh each time, like every other getter in the class.
                // Holding the returned string in a field would freeze it at the culture in effect
                // when it was read.
                return ResourceManager.GetString(ResourceKeys.ClearAll(), resourceCulture);
            }
        }
        
        /// <summary>
        /// COMMUNICATION
        /// </summary>
        internal static string XFORMS_DVMRE__COMMUNICATION {
            get {
                return ResourceManager.GetString(ResourceKeys.Communication(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CONFIG
        /// </summary>
        internal static string XFORMS_DVMRE__CONFIG {
            get {
                // Config() here and Configuration() in the next getter are separate keys. The
                // short and the long label can therefore carry different translations.
                return ResourceManager.GetString(ResourceKeys.Config(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CONFIGURATION
        /// </summary>
        internal static string XFORMS_DVMRE__CONFIGURATION {
            get {
                return ResourceManager.GetString(ResourceKeys.Configuration(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Непрерывный
        /// </summary>
        internal static string XFORMS_DVMRE__CONTINUOUS {
            get {
                // ResourceKeys.Continuous() supplies the key, and the Russian summary shows only
                // one possible text. What the getter returns for a given culture depends on the
                // resource entry, not on this comment.
                return ResourceManager.GetString(ResourceKeys.Continuous(), resourceCulture);
            }
        }
        
        /// <summary>
        /// COVERT CAMERA
        /// </summary>
        internal static string XFORMS_DVMRE__COVERT_CAMERA {
            get {
                return ResourceManager.GetString(ResourceKeys.CovertCamera(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DATE FORMAT SETUP
        /// </summary>
        internal static string XFORMS_DVMRE__DATE_FORMAT_SETUP {
            get {
                // DateFormatSetup() and DateSetup() below differ only by FORMAT. They are fetched
                // independently, so renaming one key does not move the other.
                return ResourceManager.GetString(ResourceKeys.DateFormatSetup(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DATE SETUP
        /// </summary>
        internal static string XFORMS_DVMRE__DATE_SETUP {
            get {
                return ResourceManager.GetString(ResourceKeys.DateSetup(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DAY
        /// </summary>
        internal static string XFORMS_DVMRE__DAY {
            get {
                // Day() is the key for this unit label. Hour() and Minute() further down are
                // separate keys, and none of them is formatted with a number here.
                return ResourceManager.GetString(ResourceKeys.Day(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Daylight Savings
        /// </summary>
        internal static string XFORMS_DVMRE__DAYLIGHT_SAVINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.DaylightSavings(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DD/MM/YY
        /// </summary>
        internal static string XFORMS_DVMRE__DDMMYY {
            get {
                // The property name DDMMYY spells the field order, while the key method is
                // DayMonthYear(). The MMDDYY getter further down calls MonthDayYear(), so each
                // order has its own key and the two must not be crossed.
                return ResourceManager.GetString(ResourceKeys.DayMonthYear(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DEL
        /// </summary>
        internal static string XFORMS_DVMRE__DEL {
            get {
                // Del() is passed as is. The getter does not expand or shorten the abbreviation,
                // so whatever length the stored text has reaches the caller unchanged.
                return ResourceManager.GetString(ResourceKeys.Del(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Detection Enable
        /// </summary>
        internal static string XFORMS_DVMRE__DETECTION_ENABLE {
            get {
                // DetectionEnable() here and EnableDetection() further down use the same two words
                // in opposite order. They are two different keys, so editing one leaves the other
                // as it was.
                return ResourceManager.GetString(ResourceKeys.DetectionEnable(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DHCP
        /// </summary>
        internal static string XFORMS_DVMRE__DHCP {
            get {
                // Dhcp() is looked up through resourceCulture like everything else, so even a
                // protocol name can come back in a culture-specific form if the resource entry
                // defines one.
                return ResourceManager.GetString(ResourceKeys.Dhcp(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Отключить
        /// </summary>
        internal static string XFORMS_DVMRE__DISABLE {
            get {
                // This getter is paired with XFORMS_DVMRE__DISABLE1 below, which calls
                // ResourceKeys.Disable1(). The two share a concept but not a key, so changing the
                // text for one has no effect on the other.
                return ResourceManager.GetString(ResourceKeys.Disable(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DISABLE ALL
        /// </summary>
        internal static string XFORMS_DVMRE__DISABLE_ALL {
            get {
                // DisableAll() is independent of Disable() and Disable1(). It is not built by
                // appending an ALL word to either, so it needs its own translation entry.
                return ResourceManager.GetString(ResourceKeys.DisableAll(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DISABLE
        /// </summary>
        internal static string XFORMS_DVMRE__DISABLE1 {
            get {
                // The trailing 1 in the property name matches the trailing 1 in Disable1(). In
                // this class the suffix marks a second, separate entry and is not a count or an
                // index.
                return ResourceManager.GetString(ResourceKeys.Disable1(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Edit Submacro
        /// </summary>
        internal static string XFORMS_DVMRE__EDIT_SUBMACRO {
            get {
                return ResourceManager.GetString(ResourceKeys.EditSubmacro(), resourceCulture);
            }
        }
        
        /// <summary>
        /// EditSubMacro &lt;{SubMacroIdx} Submacro&gt;
        /// </summary>
        internal static string XFORMS_DVMRE__EDIT_SUBMACRO_IDX_SUBMACRO {
            get {
                // The summary carries a {SubMacroIdx} placeholder, but this getter returns the raw
                // text without calling string.Format or substituting anything. Any placeholder in
                // the stored value reaches the caller intact and must be filled there.
                return ResourceManager.GetString(ResourceKeys.EditSubmacroIdxSubmacro(), resourceCulture);
            }
        }
        
        /// <summary>
        /// E-Mail
        /// </summary>
        internal static string XFORMS_DVMRE__EMAIL {
            get {
                return ResourceManager.GetString(ResourceKeys.Email(), resourceCulture);
            }
        }
        
        /// <summary>
        /// E-Mail Domain 1
        /// </summary>
        internal static string XFORMS_DVMRE__EMAIL_DOMAIN1 {
            get {
                // The digit in EmailDomain1() is part of the key name itself, and EmailDomain2()
                // is the matching second entry. This differs from the DISABLE1-style suffix, which
                // marks a second key for a differently named label.
                return ResourceManager.GetString(ResourceKeys.EmailDomain1(), resourceCulture);
            }
        }
        
        /// <summary>
        /// E-Mail Domain 2
        /// </summary>
        internal static string XFORMS_DVMRE__EMAIL_DOMAIN2 {
            get {
                return ResourceManager.GetString(ResourceKeys.EmailDomain2(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Email User 1
        /// </summary>
        internal static string XFORMS_DVMRE__EMAIL_USER1 {
            get {
                // EmailUser1() and EmailUser2() below follow the same numbering as the two domain
                // keys. Picking user 2 means reading XFORMS_DVMRE__EMAIL_USER2, not passing a
                // number.
                return ResourceManager.GetString(ResourceKeys.EmailUser1(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Email User 2
        /// </summary>
        internal static string XFORMS_DVMRE__EMAIL_USER2 {
            get {
                return ResourceManager.GetString(ResourceKeys.EmailUser2(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Активировать
        /// </summary>
        internal static string XFORMS_DVMRE__ENABLE {
            get {
                // Enable() is paired with Enable1() in XFORMS_DVMRE__ENABLE1 further down, in the
                // same way Disable() is paired with Disable1(). Each of the four is a separate
                // lookup.
                return ResourceManager.GetString(ResourceKeys.Enable(), resourceCulture);
            }
        }
        
        /// <summary>
        /// ENABLE ALL
        /// </summary>
        internal static string XFORMS_DVMRE__ENABLE_ALL {
            get {
                return ResourceManager.GetString(ResourceKeys.EnableAll(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Enable Detection
        /// </summary>
        internal static string XFORMS_DVMRE__ENABLE_DETECTION {
            get {
                // EnableDetection() is the reversed-word twin of DetectionEnable() above. The
                // property name alone decides which of the two entries is read.
                return ResourceManager.GetString(ResourceKeys.EnableDetection(), resourceCulture);
            }
        }
        
        /// <summary>
        /// ENABLE
        /// </summary>
        internal static string XFORMS_DVMRE__ENABLE1 {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable1(), resourceCulture);
            }
        }
        
        /// <summary>
        /// END TIME
        /// </summary>
        internal static string XFORMS_DVMRE__END_TIME {
            get {
                // EndTime() is looked up on its own. No start-time counterpart is formed from it
                // here, so any range display combines strings outside this getter.
                return ResourceManager.GetString(ResourceKeys.EndTime(), resourceCulture);
            }
        }
        
        /// <summary>
        /// ENGLISH
        /// </summary>
        internal static string XFORMS_DVMRE__ENGLISH {
            get {
                // This getter asks for the text under English() in resourceCulture. The name of a
                // language can therefore itself be localized, depending on the entry for that
                // culture.
                return ResourceManager.GetString(ResourceKeys.English(), resourceCulture);
            }
        }
        
        /// <summary>
        /// ETHERNET
        /// </summary>
        internal static string XFORMS_DVMRE__ETHERNET {
            get {
                return ResourceManager.GetString(ResourceKeys.Ethernet(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Ethernet Advanced
        /// </summary>
        internal static string XFORMS_DVMRE__ETHERNET_ADVANCED {
            get {
                // EthernetAdvanced() is the key behind the property whose name contains an
                // underscore. The next getter, with no underscore, calls EthernetAdvancedJoined()
                // instead.
                return ResourceManager.GetString(ResourceKeys.EthernetAdvanced(), resourceCulture);
            }
        }
        
        /// <summary>
        /// ETHERNETADVANCED
        /// </summary>
        internal static string XFORMS_DVMRE__ETHERNETADVANCED {
            get {
                // ETHERNETADVANCED and ETHERNET_ADVANCED differ only by an underscore in the
                // property name, and their keys differ as EthernetAdvancedJoined() versus
                // EthernetAdvanced(). Choosing a property chooses a resource entry.
                return ResourceManager.GetString(ResourceKeys.EthernetAdvancedJoined(), resourceCulture);
            }
        }
        
        /// <summary>
        /// EUR
        /// </summary>
        internal static string XFORMS_DVMRE__EUR {
            get {
                // Eur() is passed through unchanged. The getter does not look the abbreviation up
                // in any other table, so the stored text alone decides what is shown.
                return ResourceManager.GetString(ResourceKeys.Eur(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Event Associated Camera 1
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA1 {
            get {
                // EventAssociatedCamera1(), 2() and 3() are three fixed keys, one per property. A
                // caller selecting camera 2 must read XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA2
                // rather than index into a list.
                return ResourceManager.GetString(ResourceKeys.EventAssociatedCamera1(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Event Associated Camera 2
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA2 {
            get {
                return ResourceManager.GetString(ResourceKeys.EventAssociatedCamera2(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Event Associated Camera 3
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA3 {
            get {
                return ResourceManager.GetString(ResourceKeys.EventAssociatedCamera3(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Event Record Rate(PPS)
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_RECORD_RATEPPS {
            get {
                // The parenthesised unit in the summary is dropped from the property name, which
                // ends in RATEPPS, and from the key EventRecordRatePps(). The unit text, if any,
                // comes from the stored entry.
                return ResourceManager.GetString(ResourceKeys.EventRecordRatePps(), resourceCulture);
            }
        }
        
        /// <summary>
        /// EVENT SETTINGS
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.EventSettings(), resourceCulture);
            }
        }
        
        /// <summary>
        /// EVENT TYPE
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_TYPE {
            get {
                return ResourceManager.GetString(ResourceKeys.EventType(), resourceCulture);
            }
        }
        
        /// <summary>
        /// EventCAMERA
        /// </summary>
        internal static string XFORMS_DVMRE__EVENTCAMERA {
            get {
                // EventCamera() and EventTimelapseCamera() further down share the Event prefix.
                // They are still separate keys, and neither is derived from the other.
                return ResourceManager.GetString(ResourceKeys.EventCamera(), resourceCulture);
            }
        }
        
        /// <summary>
        /// EventIDX &lt;Event&gt;
        /// </summary>
        internal static string XFORMS_DVMRE__EVENTIDX_EVENT {
            get {
                // EventIdxEvent() names an entry whose summary contains angle brackets. Like the
                // other Idx entries, the getter returns the text as stored, without substitution.
                return ResourceManager.GetString(ResourceKeys.EventIdxEvent(), resourceCulture);
            }
        }
        
        /// <summary>
        /// EventTIMELAPSECAMERA
        /// </summary>
        internal static string XFORMS_DVMRE__EVENTTIMELAPSECAMERA {
            get {
                return ResourceManager.GetString(ResourceKeys.EventTimelapseCamera(), resourceCulture);
            }
        }
        
        /// <summary>
        /// EXCLUSIVE
        /// </summary>
        internal static string XFORMS_DVMRE__EXCLUSIVE {
            get {
                return ResourceManager.GetString(ResourceKeys.Exclusive(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FACTORY SETTINGS
        /// </summary>
        internal static string XFORMS_DVMRE__FACTORY_SETTINGS {
            get {
                // FactorySettings() only names the label. Reading this property performs a
                // resource lookup and nothing more, so it has no side effect on any setting.
                return ResourceManager.GetString(ResourceKeys.FactorySettings(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FREEZE
        /// </summary>
        internal static string XFORMS_DVMRE__FREEZE {
            get {
                return ResourceManager.GetString(ResourceKeys.Freeze(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Français
        /// </summary>
        internal static string XFORMS_DVMRE__FRENCH {
            get {
                // The summary shows this language name written in French. The lookup still uses
                // resourceCulture, so the result is whatever the French() entry holds for that
                // culture.
                return ResourceManager.GetString(ResourceKeys.French(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FRI
        /// </summary>
        internal static string XFORMS_DVMRE__FRI {
            get {
                // Friday() is the key behind the short FRI label. The day keys used in this class,
                // Friday(), Monday(), MondayToFriday() and MondaySunday(), are each fetched
                // separately.
                return ResourceManager.GetString(ResourceKeys.Friday(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FRONT PANEL LOCK
        /// </summary>
        internal static string XFORMS_DVMRE__FRONT_PANEL_LOCK {
            get {
                return ResourceManager.GetString(ResourceKeys.FrontPanelLock(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Front Panel Setup
        /// </summary>
        internal static string XFORMS_DVMRE__FRONT_PANEL_SETUP {
            get {
                return ResourceManager.GetString(ResourceKeys.FrontPanelSetup(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FULL SCREEN(ALARM)
        /// </summary>
        internal static string XFORMS_DVMRE__FULL_SCREEN_ALARM {
            get {
                // The parenthesised ALARM in the summary appears as the _ALARM suffix in the
                // property name and is folded into the key FullScreenAlarm(). Only the stored text
                // decides whether parentheses are shown.
                return ResourceManager.GetString(ResourceKeys.FullScreenAlarm(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Full Screen Dwell Time
        /// </summary>
        internal static string XFORMS_DVMRE__FULL_SCREEN_DWELL_TIME {
            get {
                // FullScreenDwellTime() here and MultiScreenDwellTime() further down are parallel
                // keys. Neither carries a number of seconds; the getter returns only the label.
                return ResourceManager.GetString(ResourceKeys.FullScreenDwellTime(), resourceCulture);
            }
        }
        
        /// <summary>
        /// G.711
        /// </summary>
        internal static string XFORMS_DVMRE__G711 {
            get {
                // The dot in the summary text is dropped from both the property name and the key
                // method G711(), since identifiers cannot contain it. The returned text comes only
                // from the resource.
                return ResourceManager.GetString(ResourceKeys.G711(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Gateway
        /// </summary>
        internal static string XFORMS_DVMRE__GATEWAY {
            get {
                return ResourceManager.GetString(ResourceKeys.Gateway(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Deutsch
        /// </summary>
        internal static string XFORMS_DVMRE__GERMAN {
            get {
                // German() follows the same pattern as English() and French(). Each language name
                // is its own entry, and adding a language means adding both a property and a key
                // method.
                return ResourceManager.GetString(ResourceKeys.German(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Global Buzzer
        /// </summary>
        internal static string XFORMS_DVMRE__GLOBAL_BUZZER {
            get {
                return ResourceManager.GetString(ResourceKeys.GlobalBuzzer(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT-00:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0000 {
            get {
                // This is the only GMT getter without a suffixed twin whose name carries no sign
                // but whose key is a minus form: GMT__0000 calls GmtMinus0000(), matching the
                // minus shown in its summary.
                return ResourceManager.GetString(ResourceKeys.GmtMinus0000(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT+01:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0100 {
            get {
                // Property names cannot contain + or -, so the sign is carried by a suffix. For
                // example, +01:00 is read through XFORMS_DVMRE__GMT__0100, which calls
                // GmtPlus0100(), while -01:00 is read through XFORMS_DVMRE__GMT__01001, which
                // calls GmtMinus0100().
                return ResourceManager.GetString(ResourceKeys.GmtPlus0100(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT-01:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__01001 {
            get {
                // The final 1 in GMT__01001 is the minus marker, not part of the offset. Stripping
                // it gives 0100, and this getter asks for the GmtMinus0100() entry.
                return ResourceManager.GetString(ResourceKeys.GmtMinus0100(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT+02:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0200 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtPlus0200(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT-02:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__02001 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtMinus0200(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT+03:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0300 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtPlus0300(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT-03:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__03001 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtMinus0300(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT+03:30
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0330 {
            get {
                // Half-hour offsets use the same encoding. GMT__0330 calls GmtPlus0330(), and
                // GMT__03301 in the next getter calls GmtMinus0330().
                return ResourceManager.GetString(ResourceKeys.GmtPlus0330(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT-03:30
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__03301 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtMinus0330(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT+04:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0400 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtPlus0400(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT-04:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__04001 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtMinus0400(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT+04:30
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0430 {
            get {
                // The key is GmtPlus0430(). As with the other unsuffixed offsets, the missing
                // trailing 1 means this property reads the plus entry.
                return ResourceManager.GetString(ResourceKeys.GmtPlus0430(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT+05:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0500 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtPlus0500(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT-05:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__05001 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtMinus0500(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT+05:30
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0530 {
            get {
                // GmtPlus0530() follows the same rule. The property name GMT__0530 has no trailing
                // 1, so it maps to the plus entry for 05:30.
                return ResourceManager.GetString(ResourceKeys.GmtPlus0530(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT+06:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0600 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtPlus0600(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT-06:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__06001 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtMinus0600(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT+06:30
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0630 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtPlus0630(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT+07:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0700 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtPlus0700(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT-07:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__07001 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtMinus0700(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT+08:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0800 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtPlus0800(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT-08:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__08001 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtMinus0800(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT+09:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0900 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtPlus0900(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT-09:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__09001 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtMinus0900(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT+09:30
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0930 {
            get {
                // This is the 09:30 plus entry, GmtPlus0930(). A trailing 1 added to the property
                // name would, by the convention used here, denote the minus form instead.
                return ResourceManager.GetString(ResourceKeys.GmtPlus0930(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT+10:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__1000 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtPlus1000(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT-10:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__10001 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtMinus1000(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT+11:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__1100 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtPlus1100(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT-11:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__11001 {
            get {
                return ResourceManager.GetString(ResourceKeys.GmtMinus1100(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT+12:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__1200 {
            get {
                // GmtPlus1200() and GmtMinus1200() in the next getter are the two ends of the
                // offsets listed here. Both are plain lookups with no arithmetic on the offset.
                return ResourceManager.GetString(ResourceKeys.GmtPlus1200(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT-12:00
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__12001 {
            get {
                // XFORMS_DVMRE__GMT__12001 decodes as 1200 plus the minus marker 1, so this getter
                // reads GmtMinus1200().
                return ResourceManager.GetString(ResourceKeys.GmtMinus1200(), resourceCulture);
            }
        }
        
        /// <summary>
        /// HIGH
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH {
            get {
                // High() is the first of five High keys. The others are High7(), High8(), High9()
                // and High1(), and each has its own property.
                return ResourceManager.GetString(ResourceKeys.High(), resourceCulture);
            }
        }
        
        /// <summary>
        /// High(7)
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH_7 {
            get {
                // An underscore followed by a digit in the name, as in HIGH_7, maps to a key with
                // that digit, High7(). A bare trailing digit, as in HIGH1, marks a second plain
                // entry instead.
                return ResourceManager.GetString(ResourceKeys.High7(), resourceCulture);
            }
        }
        
        /// <summary>
        /// High(8)
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH_8 {
            get {
                return ResourceManager.GetString(ResourceKeys.High8(), resourceCulture);
            }
        }
        
        /// <summary>
        /// High(9)
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH_9 {
            get {
                return ResourceManager.GetString(ResourceKeys.High9(), resourceCulture);
            }
        }
        
        /// <summary>
        /// HIGH
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH1 {
            get {
                // High1() is the second plain HIGH entry, parallel to Medium1() and No1(). It is
                // separate from High(), so the two can be set to different texts.
                return ResourceManager.GetString(ResourceKeys.High1(), resourceCulture);
            }
        }
        
        /// <summary>
        /// HOUR
        /// </summary>
        internal static string XFORMS_DVMRE__HOUR {
            get {
                return ResourceManager.GetString(ResourceKeys.Hour(), resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_DELETE_EVENT_DAYS
        /// </summary>
        internal static string XFORMS_DVMRE__ID_DELETE_EVENT_DAYS {
            get {
                // The summary repeats an identifier-like name. What is displayed depends only on
                // the entry under IdDeleteEventDays() for resourceCulture.
                return ResourceManager.GetString(ResourceKeys.IdDeleteEventDays(), resourceCulture);
            }
        }
        
        /// <summary>
        /// IMMEDIATE
        /// </summary>
        internal static string XFORMS_DVMRE__IMMEDIATE {
            get {
                return ResourceManager.GetString(ResourceKeys.Immediate(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Indicate Detection
        /// </summary>
        internal static string XFORMS_DVMRE__INDICATE_DETECTION {
            get {
                return ResourceManager.GetString(ResourceKeys.IndicateDetection(), resourceCulture);
            }
        }
        
        /// <summary>
        /// INPUT
        /// </summary>
        internal static string XFORMS_DVMRE__INPUT {
            get {
                return ResourceManager.GetString(ResourceKeys.Input(), resourceCulture);
            }
        }
        
        /// <summary>
        /// INTERLEAVED
        /// </summary>
        internal static string XFORMS_DVMRE__INTERLEAVED {
            get {
                return ResourceManager.GetString(ResourceKeys.Interleaved(), resourceCulture);
            }
        }
        
        /// <summary>
        /// INTRUSION
        /// </summary>
        internal static string XFORMS_DVMRE__INTRUSION {
            get {
                return ResourceManager.GetString(ResourceKeys.Intrusion(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Invalid characters, should be between 0-9.
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 {
            get {
                // The two 0-9 messages differ in their summaries only by a final period. Each has
                // its own key, InvalidCharactersDigits() and InvalidCharactersDigits1(), so a
                // caller chooses the punctuation by choosing the property.
                return ResourceManager.GetString(ResourceKeys.InvalidCharactersDigits(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Invalid characters, should be between 0-9
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_091 {
            get {
                return ResourceManager.GetString(ResourceKeys.InvalidCharactersDigits1(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Invalid characters, should be between A-Z,a-z,0-9.
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                // The alphanumeric message pair follows the same scheme.
                // InvalidCharactersAlphanumeric() here and InvalidCharactersAlphanumeric1() below
                // differ only by the period at the end of their summaries.
                return ResourceManager.GetString(ResourceKeys.InvalidCharactersAlphanumeric(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Invalid characters, should be between A-Z,a-z,0-9
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_1 {
            get {
                return ResourceManager.GetString(ResourceKeys.InvalidCharactersAlphanumeric1(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Invalid expression, EX 255.255.255.255
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_EXPRESSION_EX255255255255 {
            get {
                // This returns only the message text. No address parsing or checking happens in
                // this getter, and the sample address in the summary belongs to the stored text,
                // not to a value the code tests.
                return ResourceManager.GetString(ResourceKeys.InvalidExpressionAddressFormat(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Invalid expression, range should be between 0-255
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                // The range 0-255 in this message exists only in the resource text. The getter
                // enforces no bounds, so any check that matches this message has to be performed
                // by whoever displays it.
                return ResourceManager.GetString(ResourceKeys.InvalidExpressionRange0To255(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Invalid expression, range should be between 1-32767
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102732767 {
            get {
                // The numbers 1 and 32767 appear only in the text under
                // InvalidExpressionRange1To32767(). Changing an accepted range elsewhere would
                // leave this message unchanged unless the resource entry is edited too.
                return ResourceManager.GetString(ResourceKeys.InvalidExpressionRange1To32767(), resourceCulture);
            }
        }
        
        /// <summary>
        /// IP Address
        /// </summary>
        internal static string XFORMS_DVMRE__IP_ADDRESS {
            get {
                return ResourceManager.GetString(ResourceKeys.IpAddress(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Keyboard Lock Status
        /// </summary>
        internal static string XFORMS_DVMRE__KEYBOARD_LOCK_STATUS {
            get {
                // KeyboardLockStatus() is separate from Lock() further down and from
                // FrontPanelLock() above. A status label and a lock action therefore never share
                // an entry.
                return ResourceManager.GetString(ResourceKeys.KeyboardLockStatus(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Language Settings
        /// </summary>
        internal static string XFORMS_DVMRE__LANGUAGE_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.LanguageSettings(), resourceCulture);
            }
        }
        
        /// <summary>
        /// LATCHED
        /// </summary>
        internal static string XFORMS_DVMRE__LATCHED {
            get {
                // Latched() is read as a plain label. The getter keeps no state, so reading it
                // does not latch or release anything.
                return ResourceManager.GetString(ResourceKeys.Latched(), resourceCulture);
            }
        }
        
        /// <summary>
        /// LINK TO ALARM
        /// </summary>
        internal static string XFORMS_DVMRE__LINK_TO_ALARM {
            get {
                // LinkToAlarm() and LinkToEvent() in the next getter are parallel keys. Each
                // property names exactly one of them.
                return ResourceManager.GetString(ResourceKeys.LinkToAlarm(), resourceCulture);
            }
        }
        
        /// <summary>
        /// LINK TO EVENT
        /// </summary>
        internal static string XFORMS_DVMRE__LINK_TO_EVENT {
            get {
                return ResourceManager.GetString(ResourceKeys.LinkToEvent(), resourceCulture);
            }
        }
        
        /// <summary>
        /// LIVE ALARM BUZZER
        /// </summary>
        internal static string XFORMS_DVMRE__LIVE_ALARM_BUZZER {
            get {
                return ResourceManager.GetString(ResourceKeys.LiveAlarmBuzzer(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Local User Domain
        /// </summary>
        internal static string XFORMS_DVMRE__LOCAL_USER_DOMAIN {
            get {
                // LocalUserDomain() and LocalUserEmail() below differ from the numbered
                // EmailDomain and EmailUser keys above. They are separate entries even though the
                // words overlap.
                return ResourceManager.GetString(ResourceKeys.LocalUserDomain(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Local User Email
        /// </summary>
        internal static string XFORMS_DVMRE__LOCAL_USER_EMAIL {
            get {
                return ResourceManager.GetString(ResourceKeys.LocalUserEmail(), resourceCulture);
            }
        }
        
        /// <summary>
        /// LOCK
        /// </summary>
        internal static string XFORMS_DVMRE__LOCK {
            get {
                return ResourceManager.GetString(ResourceKeys.Lock(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Низкий
        /// </summary>
        internal static string XFORMS_DVMRE__LOW {
            get {
                // The summary shows a Russian text, but the getter is identical in form to the
                // English-summary ones. Which language comes back depends on resourceCulture and
                // the entry under Low().
                return ResourceManager.GetString(ResourceKeys.Low(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MACRO
        /// </summary>
        internal static string XFORMS_DVMRE__MACRO {
            get {
                return ResourceManager.GetString(ResourceKeys.Macro(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MACRO LINK
        /// </summary>
        internal static string XFORMS_DVMRE__MACRO_LINK {
            get {
                // MacroLink() and MacroRecord() are distinct from Macro(). Neither is composed
                // from it, so each needs its own translation.
                return ResourceManager.GetString(ResourceKeys.MacroLink(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MACRO RECORD
        /// </summary>
        internal static string XFORMS_DVMRE__MACRO_RECORD {
            get {
                return ResourceManager.GetString(ResourceKeys.MacroRecord(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Master Clock
        /// </summary>
        internal static string XFORMS_DVMRE__MASTER_CLOCK {
            get {
                return ResourceManager.GetString(ResourceKeys.MasterClock(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Master/Slave Select
        /// </summary>
        internal static string XFORMS_DVMRE__MASTERSLAVE_SELECT {
            get {
                // The slash in the summary is removed from the property name MASTERSLAVE_SELECT
                // and from the key MasterSlaveSelect(). Any slash shown to the user comes from the
                // stored text.
                return ResourceManager.GetString(ResourceKeys.MasterSlaveSelect(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Средний
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM {
            get {
                return ResourceManager.GetString(ResourceKeys.Medium(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Medium(4)
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM_4 {
            get {
                // Medium4(), Medium5() and Medium6() mirror High7() to High9(). The digit belongs
                // to the key name, and no level number is computed here.
                return ResourceManager.GetString(ResourceKeys.Medium4(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Medium(5)
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM_5 {
            get {
                return ResourceManager.GetString(ResourceKeys.Medium5(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Medium(6)
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM_6 {
            get {
                return ResourceManager.GetString(ResourceKeys.Medium6(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MEDIUM
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM1 {
            get {
                // Medium1() is the second plain MEDIUM entry, separate from Medium(). The Russian
                // summary on Medium() and the English one here show that the two entries can hold
                // different texts.
                return ResourceManager.GetString(ResourceKeys.Medium1(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MINUTE
        /// </summary>
        internal static string XFORMS_DVMRE__MINUTE {
            get {
                return ResourceManager.GetString(ResourceKeys.Minute(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MM/DD/YY
        /// </summary>
        internal static string XFORMS_DVMRE__MMDDYY {
            get {
                // MonthDayYear() is the month-first twin of DayMonthYear() above. Reading the
                // wrong property swaps the displayed date order label.
                return ResourceManager.GetString(ResourceKeys.MonthDayYear(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MON
        /// </summary>
        internal static string XFORMS_DVMRE__MON {
            get {
                return ResourceManager.GetString(ResourceKeys.Monday(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MON-FRI
        /// </summary>
        internal static string XFORMS_DVMRE__MONFRI {
            get {
                // MondayToFriday() backs the MON-FRI label. MondaySunday(), further down, is a
                // different key for the MON,SUN label, so a range and a pair of days are two
                // entries.
                return ResourceManager.GetString(ResourceKeys.MondayToFriday(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Monitor A
        /// </summary>
        internal static string XFORMS_DVMRE__MONITOR_A {
            get {
                // MonitorA() and MonitorB() are fixed keys, one per property. A monitor is chosen
                // by choosing the property, not by passing a letter.
                return ResourceManager.GetString(ResourceKeys.MonitorA(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Monitor B
        /// </summary>
        internal static string XFORMS_DVMRE__MONITOR_B {
            get {
                return ResourceManager.GetString(ResourceKeys.MonitorB(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MONITORB (S-VHS)
        /// </summary>
        internal static string XFORMS_DVMRE__MONITORB_SVHS {
            get {
                // MonitorBSvhs() is separate from MonitorB(). The parenthesised suffix in the
                // summary is folded into the key name rather than appended at run time.
                return ResourceManager.GetString(ResourceKeys.MonitorBSvhs(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MON,SUN
        /// </summary>
        internal static string XFORMS_DVMRE__MONSUN {
            get {
                return ResourceManager.GetString(ResourceKeys.MondaySunday(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Motion Detection
        /// </summary>
        internal static string XFORMS_DVMRE__MOTION_DETECTION {
            get {
                return ResourceManager.GetString(ResourceKeys.MotionDetection(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Motion Detection Type
        /// </summary>
        internal static string XFORMS_DVMRE__MOTION_DETECTION_TYPE {
            get {
                // MotionDetectionType() and MotionDetection() above are independent keys. The type
                // label is not formed by appending to the detection label.
                return ResourceManager.GetString(ResourceKeys.MotionDetectionType(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Multi Screen Dwell Time
        /// </summary>
        internal static string XFORMS_DVMRE__MULTI_SCREEN_DWELL_TIME {
            get {
                return ResourceManager.GetString(ResourceKeys.MultiScreenDwellTime(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Name service
        /// </summary>
        internal static string XFORMS_DVMRE__NAME_SERVICE {
            get {
                return ResourceManager.GetString(ResourceKeys.NameService(), resourceCulture);
            }
        }
        
        /// <summary>
        /// NCLOSED
        /// </summary>
        internal static string XFORMS_DVMRE__NCLOSED {
            get {
                // NormallyClosed() here and NormallyClosed1() in the next getter are two keys
                // behind two properties whose summaries show the same text. Each can still be
                // edited without touching the other.
                return ResourceManager.GetString(ResourceKeys.NormallyClosed(), resourceCulture);
            }
        }
        
        /// <summary>
        /// NCLOSED
        /// </summary>
        internal static string XFORMS_DVMRE__NCLOSED1 {
            get {
                return ResourceManager.GetString(ResourceKeys.NormallyClosed1(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Network Address
        /// </summary>
        internal static string XFORMS_DVMRE__NETWORK_ADDRESS {
            get {
                return ResourceManager.GetString(ResourceKeys.NetworkAddress(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Network Time Protocol Setup
        /// </summary>
        internal static string XFORMS_DVMRE__NETWORK_TIME_PROTOCOL_SETUP {
            get {
                // NetworkTimeProtocolSetup() is the heading key. The primary and backup server
                // address labels near the end of the class use their own keys.
                return ResourceManager.GetString(ResourceKeys.NetworkTimeProtocolSetup(), resourceCulture);
            }
        }
        
        /// <summary>
        /// NO
        /// </summary>
        internal static string XFORMS_DVMRE__NO {
            get {
                // No() here and No1() two getters below form another suffix pair. NoOverwrite()
                // sits between them as a separate entry, not a variant of either.
                return ResourceManager.GetString(ResourceKeys.No(), resourceCulture);
            }
        }
        
        /// <summary>
        /// No Overwrite
        /// </summary>
        internal static string XFORMS_DVMRE__NO_OVERWRITE {
            get {
                return ResourceManager.GetString(ResourceKeys.NoOverwrite(), resourceCulture);
            }
        }
        
        /// <summary>
        /// NO
        /// </summary>
        internal static string XFORMS_DVMRE__NO1 {
            get {
                return ResourceManager.GetString(ResourceKeys.No1(), resourceCulture);
            }
        }
        
        /// <summary>
        /// NO CHANGE
        /// </summary>
        internal static string XFORMS_DVMRE__NOCHANGE {
            get {
                // The space in the summary text is absent from both the property name NOCHANGE and
                // the key NoChange(). Any space shown to the user comes from the stored text.
                return ResourceManager.GetString(ResourceKeys.NoChange(), resourceCulture);
            }
        }
        
        /// <summary>
        /// NONE
        /// </summary>
        internal static string XFORMS_DVMRE__NONE {
            get {
                // ResourceKeys.None() is a method call like every other key here, so the key is
                // produced on each read, and the text returned is whatever the entry under that
                // key holds.
                return ResourceManager.GetString(ResourceKeys.None(), resourceCulture);
            }
        }
        
        /// <summary>
        /// NOPEN
        /// </summary>
        internal static string XFORMS_DVMRE__NOPEN {
            get {
                // NormallyOpen() and NormallyOpen1() below repeat the pattern of the
                // NormallyClosed pair. Two properties, two keys, and possibly two texts.
                return ResourceManager.GetString(ResourceKeys.NormallyOpen(), resourceCulture);
            }
        }
        
        /// <summary>
        /// NOPEN
        /// </summary>
        internal static string XFORMS_DVMRE__NOPEN1 {
            get {
                return ResourceManager.GetString(ResourceKeys.NormallyOpen1(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Notification
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFICATION {
            get {
                // Notification() and Notifications() in the next getter differ by the plural s.
                // They are separate entries, so the plural is not produced by adding a letter to
                // the singular.
                return ResourceManager.GetString(ResourceKeys.Notification(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Notifications
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFICATIONS {
            get {
                return ResourceManager.GetString(ResourceKeys.Notifications(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Notify Alarm
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_ALARM {
            get {
                // NotifyAlarm() is the first of seven Notify keys: NotifyAlarm, NotifyArchive,
                // NotifyConnection, NotifyMenuAccess, NotifyPowerUp, NotifyRecord and
                // NotifyVideoLoss. Each property maps to exactly one of them.
                return ResourceManager.GetString(ResourceKeys.NotifyAlarm(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Notify Archive
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_ARCHIVE {
            get {
                return ResourceManager.GetString(ResourceKeys.NotifyArchive(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Notify Connection
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_CONNECTION {
            get {
                return ResourceManager.GetString(ResourceKeys.NotifyConnection(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Notify Menu Access
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_MENU_ACCESS {
            get {
                return ResourceManager.GetString(ResourceKeys.NotifyMenuAccess(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Notify Power Up
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_POWER_UP {
            get {
                return ResourceManager.GetString(ResourceKeys.NotifyPowerUp(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Notify Record
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_RECORD {
            get {
                return ResourceManager.GetString(ResourceKeys.NotifyRecord(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Notify Videoloss
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_VIDEOLOSS {
            get {
                // The key method is spelled NotifyVideoLoss(), with a capital L, while the
                // property ends in VIDEOLOSS. Only this call links the two spellings.
                return ResourceManager.GetString(ResourceKeys.NotifyVideoLoss(), resourceCulture);
            }
        }
        
        /// <summary>
        /// NTP Backup Server IP Address
        /// </summary>
        internal static string XFORMS_DVMRE__NTP_BACKUP_SERVER_IP_ADDRESS {
            get {
                // NtpBackupServerIpAddress() and NtpPrimaryServerIpAddress() below are separate
                // entries. The label does not include the address itself, which this getter never
                // reads.
                return ResourceManager.GetString(ResourceKeys.NtpBackupServerIpAddress(), resourceCulture);
            }
        }
        
        /// <summary>
        /// NTP Primary Server IP Address
        /// </summary>
        internal static string XFORMS_DVMRE__NTP_PRIMARY_SERVER_IP_ADDRESS {
            get {
                return ResourceManager.GetString(ResourceKeys.NtpPrimaryServerIpAddress(), resourceCulture);
            }
        }
        
        /// <summary>
        /// NZ
        /// </summary>
        internal static string XFORMS_DVMRE__NZ {
            get {
                // Nz() is forwarded unchanged, like Aus() and Eur() above. The abbreviation is not
                // expanded here.
                return ResourceManager.GetString(ResourceKeys.Nz(), resourceCulture);
            }
        }
        
        /// <summary>
        /// OFF
        /// </summary>
        internal static string XFORMS_DVMRE__OFF {
            get {
                // Off() here and Off1() in the next getter are another suffix pair whose summaries
                // show the same text. They remain two independent lookups.
                return ResourceManager.GetString(ResourceKeys.Off(), resourceCulture);
            }
        }
        
        /// <summary>
        /// OFF
        /// </summary>
        internal static string XFORMS_DVMRE__OFF1 {
            get {
                return ResourceManager.GetString(ResourceKeys.Off1(), resourceCulture);
            }
        }
        
        /// <summary>
        /// ON
        /// </summary>
        internal static string XFORMS_DVMRE__ON {
            get {
                // On() and On1() below mirror the Off pair. Reading either returns the entry for
                // resourceCulture at the moment of the read.
                return ResourceManager.GetString(ResourceKeys.On(), resourceCulture);
            }
        }
        
        /// <summary>
        /// ON
        /// </summary>
        internal static string XFORMS_DVMRE__ON1 {
            get {
                // Off1() and On1() are the only suffixed twins at the end of the class. Adding a
                // new twin means adding both a property and a matching ResourceKeys method,
                // because only this call connects them.
                return ResourceManager.GetString(ResourceKeys.On1(), resourceCulture);
            }
        }
    }
}
