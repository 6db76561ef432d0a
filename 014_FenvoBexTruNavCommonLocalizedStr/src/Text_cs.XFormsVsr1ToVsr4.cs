namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    internal partial class Text_cs {
        
        /// <summary>
        ///   Looks up a localized string similar to Australia.
        /// </summary>
        internal static string XFORMS_VSR1__AUSTRALIA {
            get {
                // The key comes from a.b rather than a literal, so renaming this property never
                // changes which resource entry is read. The key and the property name are kept
                // apart on purpose.
                return ResourceManager.GetString(a.b.hkb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto Delete Mode.
        /// </summary>
        internal static string XFORMS_VSR1__AUTO_DELETE_MODE {
            get {
                // Nothing in this class caches the result. Each read goes back to the resource
                // store, so a change of display language shows on the next read without any reset
                // here.
                return ResourceManager.GetString(a.b.hkc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Baud Rate.
        /// </summary>
        internal static string XFORMS_VSR1__BAUD_RATE {
            get {
                // This getter and XFORMS_VSR4__BAUD_RATE read different keys even though both
                // texts are the same. Changing the translation of one leaves the other as it was.
                return ResourceManager.GetString(a.b.hkd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bit Rate:.
        /// </summary>
        internal static string XFORMS_VSR1__BIT_RATE_ {
            get {
                // The trailing colon is part of the stored text, so a caller that adds its own
                // colon would show two.
                return ResourceManager.GetString(a.b.hke(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Buzzer Setup.
        /// </summary>
        internal static string XFORMS_VSR1__BUZZER_SETUP {
            get {
                return ResourceManager.GetString(a.b.hkf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera 1.
        /// </summary>
        internal static string XFORMS_VSR1__CAMERA_1 {
            get {
                // XFORMS_VSR1__CAMERA_1 and XFORMS_VSR1__CAMERA1 differ only by a space in their
                // text and use different keys. Screens that mean the same camera should pick one
                // of them consistently.
                return ResourceManager.GetString(a.b.hkg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Current Datetime.
        /// </summary>
        internal static string XFORMS_VSR1__CAMERA_CURRENT_DATETIME {
            get {
                return ResourceManager.GetString(a.b.hkh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera MPEG Settings.
        /// </summary>
        internal static string XFORMS_VSR1__CAMERA_MPEG_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.hki(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Title.
        /// </summary>
        internal static string XFORMS_VSR1__CAMERA_TITLE {
            get {
                return ResourceManager.GetString(a.b.hkj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera1.
        /// </summary>
        internal static string XFORMS_VSR1__CAMERA1 {
            get {
                return ResourceManager.GetString(a.b.hkk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera.
        /// </summary>
        internal static string XFORMS_VSR1__CAMERAIDX_CAMERA {
            get {
                // XFORMS_VSR1__CAMERAIDX_CAMERA and XFORMS_VSR4__CAMERAIDX_CAMERA carry the same
                // text under different keys. Each screen family keeps its own copy.
                return ResourceManager.GetString(a.b.hkl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CIF.
        /// </summary>
        internal static string XFORMS_VSR1__CIF {
            get {
                return ResourceManager.GetString(a.b.hkm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communications.
        /// </summary>
        internal static string XFORMS_VSR1__COMMUNICATIONS {
            get {
                return ResourceManager.GetString(a.b.hkn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continuous.
        /// </summary>
        internal static string XFORMS_VSR1__CONTINUOUS {
            get {
                return ResourceManager.GetString(a.b.hko(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BIT.
        /// </summary>
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_BIT {
            get {
                // The CUSTOM_SETTINGIDX entries are stored in upper case, so they render as
                // stored. Any change of case belongs in the resource text, not in this getter.
                return ResourceManager.GetString(a.b.hkp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAMERA 1 RATE.
        /// </summary>
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_CAMERA1_RATE__1 {
            get {
                // The VSR1 form of this name ends in "__1" while the VSR4 form ends in "_1". The
                // two properties are not interchangeable when referenced by name.
                return ResourceManager.GetString(a.b.hkq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FRAME.
        /// </summary>
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_FRAME {
            get {
                return ResourceManager.GetString(a.b.hkr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RESOLUTION.
        /// </summary>
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_RESOLUTION {
            get {
                return ResourceManager.GetString(a.b.hks(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to D1.
        /// </summary>
        internal static string XFORMS_VSR1__D1 {
            get {
                return ResourceManager.GetString(a.b.hkt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Setup.
        /// </summary>
        internal static string XFORMS_VSR1__DATE_SETUP {
            get {
                return ResourceManager.GetString(a.b.hku(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daylight Savings.
        /// </summary>
        internal static string XFORMS_VSR1__DAYLIGHT_SAVINGS {
            get {
                return ResourceManager.GetString(a.b.hkv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DD/MM/YY.
        /// </summary>
        internal static string XFORMS_VSR1__DDMMYY {
            get {
                return ResourceManager.GetString(a.b.hkw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default setting.
        /// </summary>
        internal static string XFORMS_VSR1__DEFAULT_SETTING {
            get {
                // XFORMS_VSR1__DEFAULT_SETTING and XFORMS_VSR1__DEFAULT_SETTING1 differ only in
                // the case of one letter and use separate keys. Correcting one does not correct
                // the other.
                return ResourceManager.GetString(a.b.hkx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Setting.
        /// </summary>
        internal static string XFORMS_VSR1__DEFAULT_SETTING1 {
            get {
                return ResourceManager.GetString(a.b.hky(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detection Enable.
        /// </summary>
        internal static string XFORMS_VSR1__DETECTION_ENABLE {
            get {
                return ResourceManager.GetString(a.b.hkz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable.
        /// </summary>
        internal static string XFORMS_VSR1__DISABLE {
            get {
                // XFORMS_VSR1__DISABLE and XFORMS_VSR1__DISABLE1 hold the same text under distinct
                // keys. A translator must update both for the screens to agree.
                return ResourceManager.GetString(a.b.hla(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable.
        /// </summary>
        internal static string XFORMS_VSR1__DISABLE1 {
            get {
                return ResourceManager.GetString(a.b.hlb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disabled.
        /// </summary>
        internal static string XFORMS_VSR1__DISABLED {
            get {
                // "Disabled" is a separate entry from "Disable". A state label and an action label
                // can be translated differently.
                return ResourceManager.GetString(a.b.hlc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Overwrite Mode.
        /// </summary>
        internal static string XFORMS_VSR1__DISK_OVERWRITE_MODE {
            get {
                return ResourceManager.GetString(a.b.hld(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display.
        /// </summary>
        internal static string XFORMS_VSR1__DISPLAY {
            get {
                return ResourceManager.GetString(a.b.hle(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Settings.
        /// </summary>
        internal static string XFORMS_VSR1__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.hlf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email.
        /// </summary>
        internal static string XFORMS_VSR1__EMAIL {
            get {
                return ResourceManager.GetString(a.b.hlg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter Email address in format of &apos;string@string&apos;.
        /// </summary>
        internal static string XFORMS_VSR1__EMAIL_DOMAIN1 {
            get {
                // This text quotes the accepted address shape, so it has to stay in step with the
                // check that rejects the input. Otherwise the message describes a rule that is not
                // the one enforced.
                return ResourceManager.GetString(a.b.hlh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter Email address in format of &apos;string@string&apos; Enter only alphanumeric characters.
        /// </summary>
        internal static string XFORMS_VSR1__EMAIL_DOMAIN2 {
            get {
                // This entry extends the EMAIL_DOMAIN1 text with a character restriction. Showing
                // the wrong one of the pair tells the user a rule that is not being applied.
                return ResourceManager.GetString(a.b.hli(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email address to include at least one character.
        /// </summary>
        internal static string XFORMS_VSR1__EMAIL_USER1 {
            get {
                // EMAIL_USER1 covers only the non-empty rule, while EMAIL_USER2 adds the
                // alphanumeric rule. Choose the one that matches the check that failed.
                return ResourceManager.GetString(a.b.hlj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email address to include at least one character. Enter only alphanumeric characters.
        /// </summary>
        internal static string XFORMS_VSR1__EMAIL_USER2 {
            get {
                return ResourceManager.GetString(a.b.hlk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable.
        /// </summary>
        internal static string XFORMS_VSR1__ENABLE {
            get {
                // XFORMS_VSR1__ENABLE and XFORMS_VSR1__ENABLE1 hold the same text under separate
                // keys, so both need the same translation to look alike on screen.
                return ResourceManager.GetString(a.b.hll(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Detection.
        /// </summary>
        internal static string XFORMS_VSR1__ENABLE_DETECTION {
            get {
                // "Enable Detection" and "Detection Enable" above are separate entries with
                // reversed word order. Each screen reads its own key.
                return ResourceManager.GetString(a.b.hlm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable.
        /// </summary>
        internal static string XFORMS_VSR1__ENABLE1 {
            get {
                return ResourceManager.GetString(a.b.hln(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Europa.
        /// </summary>
        internal static string XFORMS_VSR1__EUROPA {
            get {
                return ResourceManager.GetString(a.b.hlo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Field Rate:.
        /// </summary>
        internal static string XFORMS_VSR1__FIELD_RATE_ {
            get {
                return ResourceManager.GetString(a.b.hlp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front Panel.
        /// </summary>
        internal static string XFORMS_VSR1__FRONT_PANEL {
            get {
                return ResourceManager.GetString(a.b.hlq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global Buzzer.
        /// </summary>
        internal static string XFORMS_VSR1__GLOBAL_BUZZER {
            get {
                return ResourceManager.GetString(a.b.hlr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High.
        /// </summary>
        internal static string XFORMS_VSR1__HIGH {
            get {
                return ResourceManager.GetString(a.b.hls(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Configuration.
        /// </summary>
        internal static string XFORMS_VSR1__INPUT_CONFIGURATION {
            get {
                return ResourceManager.GetString(a.b.hlt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intrusion.
        /// </summary>
        internal static string XFORMS_VSR1__INTRUSION {
            get {
                return ResourceManager.GetString(a.b.hlu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid characters, the character should between 0-9.
        /// </summary>
        internal static string XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 {
            get {
                // The allowed range is written into the message, so it must match the digit check
                // it reports on. If the check changes, update this text in every language.
                return ResourceManager.GetString(a.b.hlv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid characters, the character should between A-Z or a-z or 0-9.
        /// </summary>
        internal static string XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                // This message names letters of both cases and digits. It is distinct from the
                // AZAZ09_ entry that follows, which ends with an underscore.
                return ResourceManager.GetString(a.b.hlw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid characters, the character should between A-Z or a-z or  &apos;_&apos; .
        /// </summary>
        internal static string XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                // The property name ends in 09_ but the text names letters and the underscore,
                // with no digits. The text, not the name, is what the user sees.
                return ResourceManager.GetString(a.b.hlx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression EX:255.255.255.255.
        /// </summary>
        internal static string XFORMS_VSR1__INVALID_EXPRESSION_EX255255255255 {
            get {
                // The example address is embedded in the text, so the message stays the same in
                // every culture unless a translation changes it.
                return ResourceManager.GetString(a.b.hly(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address.
        /// </summary>
        internal static string XFORMS_VSR1__IP_ADDRESS {
            get {
                return ResourceManager.GetString(a.b.hlz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Network Camera.
        /// </summary>
        internal static string XFORMS_VSR1__IP_NETWORK_CAMERA5 {
            get {
                // The property name carries a trailing 5 that the text does not. The name does not
                // show the displayed wording.
                return ResourceManager.GetString(a.b.hma(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keyboard Lock Status.
        /// </summary>
        internal static string XFORMS_VSR1__KEYBOARD_LOCK_STATUS {
            get {
                return ResourceManager.GetString(a.b.hmb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Alarm.
        /// </summary>
        internal static string XFORMS_VSR1__LAST_ALARM {
            get {
                return ResourceManager.GetString(a.b.hmc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latched.
        /// </summary>
        internal static string XFORMS_VSR1__LATCHED {
            get {
                return ResourceManager.GetString(a.b.hmd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link to Alarm.
        /// </summary>
        internal static string XFORMS_VSR1__LINK_TO_ALARM {
            get {
                return ResourceManager.GetString(a.b.hme(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local User Domain.
        /// </summary>
        internal static string XFORMS_VSR1__LOCAL_USER_DOMAIN {
            get {
                return ResourceManager.GetString(a.b.hmf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local User Email.
        /// </summary>
        internal static string XFORMS_VSR1__LOCAL_USER_EMAIL {
            get {
                return ResourceManager.GetString(a.b.hmg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock.
        /// </summary>
        internal static string XFORMS_VSR1__LOCK {
            get {
                return ResourceManager.GetString(a.b.hmh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low.
        /// </summary>
        internal static string XFORMS_VSR1__LOW {
            get {
                return ResourceManager.GetString(a.b.hmi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium.
        /// </summary>
        internal static string XFORMS_VSR1__MEDIUM {
            get {
                return ResourceManager.GetString(a.b.hmj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MM/DD/YY.
        /// </summary>
        internal static string XFORMS_VSR1__MMDDYY {
            get {
                return ResourceManager.GetString(a.b.hmk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motion Detection Type.
        /// </summary>
        internal static string XFORMS_VSR1__MOTION_DETECTION_TYPE {
            get {
                return ResourceManager.GetString(a.b.hml(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MPEG Settings.
        /// </summary>
        internal static string XFORMS_VSR1__MPEG_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.hmm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N-Closed.
        /// </summary>
        internal static string XFORMS_VSR1__NCLOSED {
            get {
                return ResourceManager.GetString(a.b.hmn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Overwrite.
        /// </summary>
        internal static string XFORMS_VSR1__NO_OVERWRITE {
            get {
                return ResourceManager.GetString(a.b.hmo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string XFORMS_VSR1__NONE {
            get {
                return ResourceManager.GetString(a.b.hmp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N-Open.
        /// </summary>
        internal static string XFORMS_VSR1__NOPEN {
            get {
                return ResourceManager.GetString(a.b.hmq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notify Alarm.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_ALARM {
            get {
                return ResourceManager.GetString(a.b.hmr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notify Archive.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_ARCHIVE {
            get {
                return ResourceManager.GetString(a.b.hms(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notify Connection.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_CONNECTION {
            get {
                return ResourceManager.GetString(a.b.hmt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notify Menu Access.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_MENU_ACCESS {
            get {
                return ResourceManager.GetString(a.b.hmu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notify Power Up.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_POWER_UP {
            get {
                return ResourceManager.GetString(a.b.hmv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notify Record.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_RECORD {
            get {
                return ResourceManager.GetString(a.b.hmw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Notify Video loss.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_VIDEOLOSS {
            get {
                // The stored text starts with a space. Layouts that align labels should expect the
                // shift or trim it where the label is set.
                return ResourceManager.GetString(a.b.hmx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP Backup Server.
        /// </summary>
        internal static string XFORMS_VSR1__NTP_BACKUP_SERVER {
            get {
                return ResourceManager.GetString(a.b.hmy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP Primary Server.
        /// </summary>
        internal static string XFORMS_VSR1__NTP_PRIMARY_SERVER {
            get {
                return ResourceManager.GetString(a.b.hmz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        internal static string XFORMS_VSR1__OFF {
            get {
                return ResourceManager.GetString(a.b.hna(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On.
        /// </summary>
        internal static string XFORMS_VSR1__ON {
            get {
                return ResourceManager.GetString(a.b.hnb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ONCE PER DAY.
        /// </summary>
        internal static string XFORMS_VSR1__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString(a.b.hnc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ONCE PER HOUR.
        /// </summary>
        internal static string XFORMS_VSR1__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString(a.b.hnd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter Setup.
        /// </summary>
        internal static string XFORMS_VSR1__PARAMETER_SETUP {
            get {
                return ResourceManager.GetString(a.b.hne(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameters Setup.
        /// </summary>
        internal static string XFORMS_VSR1__PARAMETERS_SETUP {
            get {
                return ResourceManager.GetString(a.b.hnf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playback Datetime.
        /// </summary>
        internal static string XFORMS_VSR1__PLAYBACK_DATETIME {
            get {
                return ResourceManager.GetString(a.b.hng(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Post-Alarm Duration.
        /// </summary>
        internal static string XFORMS_VSR1__POST_ALARM_DURATION {
            get {
                return ResourceManager.GetString(a.b.hnh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre-Alarm Duration.
        /// </summary>
        internal static string XFORMS_VSR1__PRE_ALARM_DURATION {
            get {
                return ResourceManager.GetString(a.b.hni(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receiver.
        /// </summary>
        internal static string XFORMS_VSR1__RECEIVER {
            get {
                return ResourceManager.GetString(a.b.hnj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receiver Control Enable.
        /// </summary>
        internal static string XFORMS_VSR1__RECEIVER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString(a.b.hnk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receiver Control Port.
        /// </summary>
        internal static string XFORMS_VSR1__RECEIVER_CONTROL_PORT {
            get {
                return ResourceManager.GetString(a.b.hnl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record Capacity.
        /// </summary>
        internal static string XFORMS_VSR1__RECORD_CAPACITY {
            get {
                return ResourceManager.GetString(a.b.hnm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record / Playback Speed.
        /// </summary>
        internal static string XFORMS_VSR1__RECORD_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString(a.b.hnn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record Settings.
        /// </summary>
        internal static string XFORMS_VSR1__RECORD_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.hno(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rejection.
        /// </summary>
        internal static string XFORMS_VSR1__REJECTION {
            get {
                return ResourceManager.GetString(a.b.hnp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay Output.
        /// </summary>
        internal static string XFORMS_VSR1__RELAY_OUTPUT {
            get {
                return ResourceManager.GetString(a.b.hnq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay1.
        /// </summary>
        internal static string XFORMS_VSR1__RELAY1 {
            get {
                return ResourceManager.GetString(a.b.hnr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay 1 &amp; 2.
        /// </summary>
        internal static string XFORMS_VSR1__RELAY12 {
            get {
                return ResourceManager.GetString(a.b.hns(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay2.
        /// </summary>
        internal static string XFORMS_VSR1__RELAY2 {
            get {
                return ResourceManager.GetString(a.b.hnt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resolution.
        /// </summary>
        internal static string XFORMS_VSR1__RESOLUTION {
            get {
                return ResourceManager.GetString(a.b.hnu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sender.
        /// </summary>
        internal static string XFORMS_VSR1__SENDER {
            get {
                return ResourceManager.GetString(a.b.hnv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sender Control Enable.
        /// </summary>
        internal static string XFORMS_VSR1__SENDER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString(a.b.hnw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sender Control Port.
        /// </summary>
        internal static string XFORMS_VSR1__SENDER_CONTROL_PORT {
            get {
                return ResourceManager.GetString(a.b.hnx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensitivity.
        /// </summary>
        internal static string XFORMS_VSR1__SENSITIVITY {
            get {
                return ResourceManager.GetString(a.b.hny(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Date.
        /// </summary>
        internal static string XFORMS_VSR1__SET_DATE {
            get {
                return ResourceManager.GetString(a.b.hnz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Date Format.
        /// </summary>
        internal static string XFORMS_VSR1__SET_DATE_FORMAT {
            get {
                return ResourceManager.GetString(a.b.hoa(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set NTPC.
        /// </summary>
        internal static string XFORMS_VSR1__SET_NTPC {
            get {
                // The text is returned exactly as stored, so any expansion of the abbreviation has
                // to go into the resource entry.
                return ResourceManager.GetString(a.b.hob(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Region.
        /// </summary>
        internal static string XFORMS_VSR1__SET_REGION {
            get {
                return ResourceManager.GetString(a.b.hoc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Time.
        /// </summary>
        internal static string XFORMS_VSR1__SET_TIME {
            get {
                return ResourceManager.GetString(a.b.hod(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Time Format.
        /// </summary>
        internal static string XFORMS_VSR1__SET_TIME_FORMAT {
            get {
                return ResourceManager.GetString(a.b.hoe(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP Port.
        /// </summary>
        internal static string XFORMS_VSR1__SMTP_PORT {
            get {
                return ResourceManager.GetString(a.b.hof(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP Server.
        /// </summary>
        internal static string XFORMS_VSR1__SMTP_SERVER {
            get {
                return ResourceManager.GetString(a.b.hog(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speed Setting.
        /// </summary>
        internal static string XFORMS_VSR1__SPEED_SETTING {
            get {
                return ResourceManager.GetString(a.b.hoh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speed Stream.
        /// </summary>
        internal static string XFORMS_VSR1__SPEED_STREAM {
            get {
                return ResourceManager.GetString(a.b.hoi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard.
        /// </summary>
        internal static string XFORMS_VSR1__STANDARD {
            get {
                return ResourceManager.GetString(a.b.hoj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Date must be between 1/1/2000 to 12/31/2069.
        /// </summary>
        internal static string XFORMS_VSR1__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                // The date range is part of the message text. It must agree with the limits that
                // the date entry actually enforces, in every language.
                return ResourceManager.GetString(a.b.hok(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streaming.
        /// </summary>
        internal static string XFORMS_VSR1__STREAMING {
            get {
                return ResourceManager.GetString(a.b.hol(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streaming Advanced.
        /// </summary>
        internal static string XFORMS_VSR1__STREAMING_ADVANCED {
            get {
                return ResourceManager.GetString(a.b.hom(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streaming Mode.
        /// </summary>
        internal static string XFORMS_VSR1__STREAMING_MODE {
            get {
                return ResourceManager.GetString(a.b.hon(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streaming Port.
        /// </summary>
        internal static string XFORMS_VSR1__STREAMING_PORT {
            get {
                return ResourceManager.GetString(a.b.hoo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streaming Protocol.
        /// </summary>
        internal static string XFORMS_VSR1__STREAMING_PROTOCOL {
            get {
                return ResourceManager.GetString(a.b.hop(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target Size.
        /// </summary>
        internal static string XFORMS_VSR1__TARGET_SIZE {
            get {
                return ResourceManager.GetString(a.b.hoq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Setup.
        /// </summary>
        internal static string XFORMS_VSR1__TIME_SETUP {
            get {
                return ResourceManager.GetString(a.b.hor(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timedate.
        /// </summary>
        internal static string XFORMS_VSR1__TIMEDATE {
            get {
                return ResourceManager.GetString(a.b.hos(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timeout.
        /// </summary>
        internal static string XFORMS_VSR1__TIMEOUT {
            get {
                return ResourceManager.GetString(a.b.hot(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transparent.
        /// </summary>
        internal static string XFORMS_VSR1__TRANSPARENT {
            get {
                return ResourceManager.GetString(a.b.hou(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TWICE PER DAY.
        /// </summary>
        internal static string XFORMS_VSR1__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString(a.b.hov(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UDP.
        /// </summary>
        internal static string XFORMS_VSR1__UDP {
            get {
                return ResourceManager.GetString(a.b.how(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unlock.
        /// </summary>
        internal static string XFORMS_VSR1__UNLOCK {
            get {
                return ResourceManager.GetString(a.b.hox(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Interval.
        /// </summary>
        internal static string XFORMS_VSR1__UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString(a.b.hoy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USA.
        /// </summary>
        internal static string XFORMS_VSR1__USA {
            get {
                return ResourceManager.GetString(a.b.hoz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Write Once.
        /// </summary>
        internal static string XFORMS_VSR1__WRITE_ONCE {
            get {
                return ResourceManager.GetString(a.b.hpa(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        internal static string XFORMS_VSR1__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                // This "Off" has its own key, separate from XFORMS_VSR1__OFF. The MPEG settings
                // screen can word it differently from the other screens.
                return ResourceManager.GetString(a.b.hpb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YY/MM/DD.
        /// </summary>
        internal static string XFORMS_VSR1__YYMMDD {
            get {
                return ResourceManager.GetString(a.b.hpc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 10 PPS.
        /// </summary>
        internal static string XFORMS_VSR4__10PPS {
            get {
                // The rate and bit-rate texts carry their numbers inside the string. Choosing a
                // value must not rely on parsing the label, because a translation may reformat it.
                return ResourceManager.GetString(a.b.hpd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1200 Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__1200KBPS {
            get {
                // The Kbps labels are not in numeric order in this class, because they are sorted
                // by name as text. A list built in this order would put 1200 before 150.
                return ResourceManager.GetString(a.b.hpe(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 12 Hour.
        /// </summary>
        internal static string XFORMS_VSR4__12HOUR {
            get {
                return ResourceManager.GetString(a.b.hpf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 13 PPS.
        /// </summary>
        internal static string XFORMS_VSR4__13PPS {
            get {
                return ResourceManager.GetString(a.b.hpg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1500 Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__1500KBPS {
            get {
                return ResourceManager.GetString(a.b.hph(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 150 Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__150KBPS {
            get {
                return ResourceManager.GetString(a.b.hpi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1750 Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__1750KBPS {
            get {
                return ResourceManager.GetString(a.b.hpj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 17 PPS.
        /// </summary>
        internal static string XFORMS_VSR4__17PPS {
            get {
                return ResourceManager.GetString(a.b.hpk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2000 Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__2000KBPS {
            get {
                return ResourceManager.GetString(a.b.hpl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 200 Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__200KBPS {
            get {
                return ResourceManager.GetString(a.b.hpm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 24 Hour.
        /// </summary>
        internal static string XFORMS_VSR4__24HOUR {
            get {
                return ResourceManager.GetString(a.b.hpn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 25 PPS.
        /// </summary>
        internal static string XFORMS_VSR4__25PPS {
            get {
                return ResourceManager.GetString(a.b.hpo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2CIF.
        /// </summary>
        internal static string XFORMS_VSR4__2CIF {
            get {
                return ResourceManager.GetString(a.b.hpp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 300 Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__300KBPS {
            get {
                return ResourceManager.GetString(a.b.hpq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3 PPS.
        /// </summary>
        internal static string XFORMS_VSR4__3PPS {
            get {
                return ResourceManager.GetString(a.b.hpr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 450 Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__450KBPS {
            get {
                return ResourceManager.GetString(a.b.hps(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 50 PPS.
        /// </summary>
        internal static string XFORMS_VSR4__50PPS {
            get {
                return ResourceManager.GetString(a.b.hpt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5 PPS.
        /// </summary>
        internal static string XFORMS_VSR4__5PPS {
            get {
                return ResourceManager.GetString(a.b.hpu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 600 Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__600KBPS {
            get {
                return ResourceManager.GetString(a.b.hpv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6 PPS.
        /// </summary>
        internal static string XFORMS_VSR4__6PPS {
            get {
                return ResourceManager.GetString(a.b.hpw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 8 PPS.
        /// </summary>
        internal static string XFORMS_VSR4__8PPS {
            get {
                return ResourceManager.GetString(a.b.hpx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 900 Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__900KBPS {
            get {
                return ResourceManager.GetString(a.b.hpy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activity.
        /// </summary>
        internal static string XFORMS_VSR4__ACTIVITY {
            get {
                return ResourceManager.GetString(a.b.hpz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced Settings.
        /// </summary>
        internal static string XFORMS_VSR4__ADVANCED_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.hqa(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Durations.
        /// </summary>
        internal static string XFORMS_VSR4__ALARM_DURATIONS {
            get {
                return ResourceManager.GetString(a.b.hqb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Enable/Disable.
        /// </summary>
        internal static string XFORMS_VSR4__ALARM_ENABLEDISABLE {
            get {
                return ResourceManager.GetString(a.b.hqc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Latch.
        /// </summary>
        internal static string XFORMS_VSR4__ALARM_LATCH {
            get {
                return ResourceManager.GetString(a.b.hqd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Enable.
        /// </summary>
        internal static string XFORMS_VSR4__ALARMIDX_ALARM_ENABLE {
            get {
                return ResourceManager.GetString(a.b.hqe(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Input.
        /// </summary>
        internal static string XFORMS_VSR4__ALARMIDX_ALARM_INPUT {
            get {
                return ResourceManager.GetString(a.b.hqf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarms.
        /// </summary>
        internal static string XFORMS_VSR4__ALARMS {
            get {
                return ResourceManager.GetString(a.b.hqg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Australia.
        /// </summary>
        internal static string XFORMS_VSR4__AUSTRALIA {
            get {
                // The VSR4 entries repeat many VSR1 texts under their own keys. The two families
                // can be translated independently and can drift apart.
                return ResourceManager.GetString(a.b.hqh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto Delete Mode.
        /// </summary>
        internal static string XFORMS_VSR4__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString(a.b.hqi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Baud Rate.
        /// </summary>
        internal static string XFORMS_VSR4__BAUD_RATE {
            get {
                return ResourceManager.GetString(a.b.hqj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bit Rate:.
        /// </summary>
        internal static string XFORMS_VSR4__BIT_RATE_ {
            get {
                return ResourceManager.GetString(a.b.hqk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Buzzer.
        /// </summary>
        internal static string XFORMS_VSR4__BUZZER {
            get {
                return ResourceManager.GetString(a.b.hql(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Buzzer Setup.
        /// </summary>
        internal static string XFORMS_VSR4__BUZZER_SETUP {
            get {
                return ResourceManager.GetString(a.b.hqm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERA {
            get {
                return ResourceManager.GetString(a.b.hqn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Current Datetime.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERA_CURRENT_DATETIME {
            get {
                return ResourceManager.GetString(a.b.hqo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Alarm.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERA_IDX_CAMERA {
            get {
                // The property name says CAMERA_IDX_CAMERA but the text reads "Camera Alarm". Go
                // by the text when placing it on a screen.
                return ResourceManager.GetString(a.b.hqp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera MPEG Settings.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERA_MPEG_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.hqq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Title.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERA_TITLE {
            get {
                return ResourceManager.GetString(a.b.hqr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Titles.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERA_TITLES {
            get {
                return ResourceManager.GetString(a.b.hqs(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Camera.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERAID_ALARM_CAMERA {
            get {
                // This entry (CAMERAID, no X) is separate from the CAMERAIDX entries and reads
                // "Alarm Camera".
                return ResourceManager.GetString(a.b.hqt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERAIDX_CAMERA {
            get {
                return ResourceManager.GetString(a.b.hqu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motion Camera.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERAIDX_MOTION_CAMERA {
            get {
                return ResourceManager.GetString(a.b.hqv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CIF.
        /// </summary>
        internal static string XFORMS_VSR4__CIF {
            get {
                return ResourceManager.GetString(a.b.hqw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communications.
        /// </summary>
        internal static string XFORMS_VSR4__COMMUNICATIONS {
            get {
                return ResourceManager.GetString(a.b.hqx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continuous.
        /// </summary>
        internal static string XFORMS_VSR4__CONTINUOUS {
            get {
                return ResourceManager.GetString(a.b.hqy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BIT.
        /// </summary>
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_BIT {
            get {
                return ResourceManager.GetString(a.b.hqz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAMERA1 RATE.
        /// </summary>
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_CAMERA1_RATE_1 {
            get {
                // The VSR4 text "CAMERA1 RATE" has no space, while the VSR1 text is "CAMERA 1
                // RATE". The two cannot be swapped without a visible change.
                return ResourceManager.GetString(a.b.hra(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FRAME.
        /// </summary>
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_FRAME {
            get {
                return ResourceManager.GetString(a.b.hrb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RESOLUTION.
        /// </summary>
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_RESOLUTION {
            get {
                return ResourceManager.GetString(a.b.hrc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SPEED STREAM RATE.
        /// </summary>
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_SPEEDSTREAM_RATE_1 {
            get {
                return ResourceManager.GetString(a.b.hrd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to D1.
        /// </summary>
        internal static string XFORMS_VSR4__D1 {
            get {
                return ResourceManager.GetString(a.b.hre(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Setup.
        /// </summary>
        internal static string XFORMS_VSR4__DATE_SETUP {
            get {
                return ResourceManager.GetString(a.b.hrf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daylight Savings.
        /// </summary>
        internal static string XFORMS_VSR4__DAYLIGHT_SAVINGS {
            get {
                return ResourceManager.GetString(a.b.hrg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DD/MM/YY.
        /// </summary>
        internal static string XFORMS_VSR4__DDMMYY {
            get {
                return ResourceManager.GetString(a.b.hrh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default setting.
        /// </summary>
        internal static string XFORMS_VSR4__DEFAULT_SETTING {
            get {
                return ResourceManager.GetString(a.b.hri(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Setting For Camera 1~4.
        /// </summary>
        internal static string XFORMS_VSR4__DEFAULT_SETTING_FOR_CAMERA_1TO4 {
            get {
                // The camera range 1 to 4 is part of the text. If the number of cameras changes,
                // this entry must change in every language.
                return ResourceManager.GetString(a.b.hrj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Speed Stream.
        /// </summary>
        internal static string XFORMS_VSR4__DEFAULT_SPEED_STREAM {
            get {
                // This getter reads a.b.hrk. Like every other getter here, it returns null when
                // the key is absent.
                return ResourceManager.GetString(a.b.hrk(), resourceCulture);
            }
        }
    }
}
