/*
 * Serves localized strings as static read-only properties, each one looked up by key on every
 * read. Every property calls ResourceManager.GetString with two arguments: a key returned by its
 * own ResourceKeys method, and the culture held in resourceCulture. The properties share only
 * those two members and keep no state of their own, so callers may read them in any order. The
 * entries fall into two groups, named with the VSR1 and VSR4 prefixes, and within each group they
 * are sorted by the characters of their names. That sort order explains where digits and suffixes
 * land.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings
{
    internal partial class Standard_fr
    {
        /// <summary>
        /// The getter runs its expression on every read and does not store the result. So the
        /// ResourceKeys method is called and the lookup made again on each access, with whatever
        /// culture resourceCulture holds at that moment. If resourceCulture changes between two
        /// reads, the same property can return text for two different cultures. To add an entry,
        /// follow the same shape: one property here paired with its own ResourceKeys method.
        /// </summary>
        internal static string XFORMS_VSR1__ALARMIDX_ALARM_ENABLE => ResourceManager.GetString(ResourceKeys.Vsr1AlarmIdxAlarmEnable(), resourceCulture);
        /// <summary>
        /// Although it shares the ALARMIDX stem with the line above, this property reads a separate
        /// key, Vsr1AlarmIdxAlarmInput. The two texts can therefore differ and must not be merged.
        /// </summary>
        internal static string XFORMS_VSR1__ALARMIDX_ALARM_INPUT => ResourceManager.GetString(ResourceKeys.Vsr1AlarmIdxAlarmInput(), resourceCulture);
        internal static string XFORMS_VSR1__ALARMS => ResourceManager.GetString(ResourceKeys.Vsr1Alarms(), resourceCulture);
        /// <summary>
        /// In this group, AUSTRALIA, EUROPA and USA are three separate entries with their own keys.
        /// Sorting by name scatters them through the list rather than keeping them together.
        /// </summary>
        internal static string XFORMS_VSR1__AUSTRALIA => ResourceManager.GetString(ResourceKeys.Vsr1Australia(), resourceCulture);
        internal static string XFORMS_VSR1__AUTO_DELETE_MODE => ResourceManager.GetString(ResourceKeys.Vsr1AutoDeleteMode(), resourceCulture);
        internal static string XFORMS_VSR1__BAUD_RATE => ResourceManager.GetString(ResourceKeys.Vsr1BaudRate(), resourceCulture);
        /// <summary>
        /// The trailing underscore belongs only to the property name; the key method is plain
        /// Vsr1BitRate. Among the VSR1 entries listed here there is no property spelled without the
        /// underscore, so a rename must update every caller.
        /// </summary>
        internal static string XFORMS_VSR1__BIT_RATE_ => ResourceManager.GetString(ResourceKeys.Vsr1BitRate(), resourceCulture);
        internal static string XFORMS_VSR1__BUZZER_SETUP => ResourceManager.GetString(ResourceKeys.Vsr1BuzzerSetup(), resourceCulture);
        /// <summary>
        /// CAMERA_1 and CAMERA1 further down look alike but read different keys: Vsr1CameraNumber1
        /// here and Vsr1Camera1 there. Swapping one for the other at a call site changes which text
        /// is shown.
        /// </summary>
        internal static string XFORMS_VSR1__CAMERA_1 => ResourceManager.GetString(ResourceKeys.Vsr1CameraNumber1(), resourceCulture);
        internal static string XFORMS_VSR1__CAMERA_CURRENT_DATETIME => ResourceManager.GetString(ResourceKeys.Vsr1CameraCurrentDateTime(), resourceCulture);
        internal static string XFORMS_VSR1__CAMERA_MPEG_SETTINGS => ResourceManager.GetString(ResourceKeys.Vsr1CameraMpegSettings(), resourceCulture);
        internal static string XFORMS_VSR1__CAMERA_TITLE => ResourceManager.GetString(ResourceKeys.Vsr1CameraTitle(), resourceCulture);
        internal static string XFORMS_VSR1__CAMERA1 => ResourceManager.GetString(ResourceKeys.Vsr1Camera1(), resourceCulture);
        /// <summary>
        /// This name has IDX joined to CAMERA with no underscore. In the VSR4 group the spellings
        /// CAMERA_IDX_CAMERA and CAMERAIDX_CAMERA are separate properties with separate keys, so
        /// spacing matters when matching names across the groups.
        /// </summary>
        internal static string XFORMS_VSR1__CAMERAIDX_CAMERA => ResourceManager.GetString(ResourceKeys.Vsr1CameraIdxCamera(), resourceCulture);
        internal static string XFORMS_VSR1__CIF => ResourceManager.GetString(ResourceKeys.Vsr1Cif(), resourceCulture);
        internal static string XFORMS_VSR1__COMMUNICATIONS => ResourceManager.GetString(ResourceKeys.Vsr1Communications(), resourceCulture);
        internal static string XFORMS_VSR1__CONTINUOUS => ResourceManager.GetString(ResourceKeys.Vsr1Continuous(), resourceCulture);
        /// <summary>
        /// The four CUSTOM_SETTINGIDX entries each read their own key: Bit, Camera1Rate1, Frame and
        /// Resolution. The sort places them together, between CONTINUOUS and D1.
        /// </summary>
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_BIT => ResourceManager.GetString(ResourceKeys.Vsr1CustomSettingIdxBit(), resourceCulture);
        /// <summary>
        /// This VSR1 name has a double underscore before the final 1, while its VSR4 counterpart
        /// has a single one. Swapping the prefix of this name does not give the name of the other
        /// property.
        /// </summary>
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_CAMERA1_RATE__1 => ResourceManager.GetString(ResourceKeys.Vsr1CustomSettingIdxCamera1Rate1(), resourceCulture);
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_FRAME => ResourceManager.GetString(ResourceKeys.Vsr1CustomSettingIdxFrame(), resourceCulture);
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_RESOLUTION => ResourceManager.GetString(ResourceKeys.Vsr1CustomSettingIdxResolution(), resourceCulture);
        /// <summary>
        /// D1 and CIF are separate resolution-style labels with their own keys. The VSR4 group adds
        /// 2CIF, whose key method reverses the order as Vsr4Cif2.
        /// </summary>
        internal static string XFORMS_VSR1__D1 => ResourceManager.GetString(ResourceKeys.Vsr1D1(), resourceCulture);
        internal static string XFORMS_VSR1__DATE_SETUP => ResourceManager.GetString(ResourceKeys.Vsr1DateSetup(), resourceCulture);
        internal static string XFORMS_VSR1__DAYLIGHT_SAVINGS => ResourceManager.GetString(ResourceKeys.Vsr1DaylightSavings(), resourceCulture);
        /// <summary>
        /// DDMMYY, MMDDYY and YYMMDD are three distinct entries with three keys. The sort places
        /// DDMMYY here, MMDDYY among the M names and YYMMDD near the end of the group.
        /// </summary>
        internal static string XFORMS_VSR1__DDMMYY => ResourceManager.GetString(ResourceKeys.Vsr1Ddmmyy(), resourceCulture);
        /// <summary>
        /// DEFAULT_SETTING and DEFAULT_SETTING1 read different keys, Vsr1DefaultSetting and
        /// Vsr1DefaultSetting1. Callers choose between the two texts by name, so neither is an
        /// alias of the other.
        /// </summary>
        internal static string XFORMS_VSR1__DEFAULT_SETTING => ResourceManager.GetString(ResourceKeys.Vsr1DefaultSetting(), resourceCulture);
        internal static string XFORMS_VSR1__DEFAULT_SETTING1 => ResourceManager.GetString(ResourceKeys.Vsr1DefaultSetting1(), resourceCulture);
        internal static string XFORMS_VSR1__DETECTION_ENABLE => ResourceManager.GetString(ResourceKeys.Vsr1DetectionEnable(), resourceCulture);
        /// <summary>
        /// DISABLE, DISABLE1 and DISABLED are three properties backed by three keys. The same
        /// pattern appears for ENABLE and ENABLE1, so the numeric suffix marks a separate string,
        /// not a copy.
        /// </summary>
        internal static string XFORMS_VSR1__DISABLE => ResourceManager.GetString(ResourceKeys.Vsr1Disable(), resourceCulture);
        internal static string XFORMS_VSR1__DISABLE1 => ResourceManager.GetString(ResourceKeys.Vsr1Disable1(), resourceCulture);
        internal static string XFORMS_VSR1__DISABLED => ResourceManager.GetString(ResourceKeys.Vsr1Disabled(), resourceCulture);
        /// <summary>
        /// DISK_OVERWRITE_MODE, NO_OVERWRITE and WRITE_ONCE read independent keys and sit apart in
        /// the sorted list. Changing one of them does not affect the others.
        /// </summary>
        internal static string XFORMS_VSR1__DISK_OVERWRITE_MODE => ResourceManager.GetString(ResourceKeys.Vsr1DiskOverwriteMode(), resourceCulture);
        internal static string XFORMS_VSR1__DISPLAY => ResourceManager.GetString(ResourceKeys.Vsr1Display(), resourceCulture);
        internal static string XFORMS_VSR1__DISPLAY_SETTINGS => ResourceManager.GetString(ResourceKeys.Vsr1DisplaySettings(), resourceCulture);
        /// <summary>
        /// EMAIL is a single label. The four entries that follow split into DOMAIN1, DOMAIN2, USER1
        /// and USER2, each with its own numbered key, and the numbering in the name matches the key
        /// method.
        /// </summary>
        internal static string XFORMS_VSR1__EMAIL => ResourceManager.GetString(ResourceKeys.Vsr1Email(), resourceCulture);
        internal static string XFORMS_VSR1__EMAIL_DOMAIN1 => ResourceManager.GetString(ResourceKeys.Vsr1EmailDomain1(), resourceCulture);
        internal static string XFORMS_VSR1__EMAIL_DOMAIN2 => ResourceManager.GetString(ResourceKeys.Vsr1EmailDomain2(), resourceCulture);
        internal static string XFORMS_VSR1__EMAIL_USER1 => ResourceManager.GetString(ResourceKeys.Vsr1EmailUser1(), resourceCulture);
        internal static string XFORMS_VSR1__EMAIL_USER2 => ResourceManager.GetString(ResourceKeys.Vsr1EmailUser2(), resourceCulture);
        internal static string XFORMS_VSR1__ENABLE => ResourceManager.GetString(ResourceKeys.Vsr1Enable(), resourceCulture);
        /// <summary>
        /// ENABLE_DETECTION reads Vsr1EnableDetection, while DETECTION_ENABLE above reads
        /// Vsr1DetectionEnable. The two keys differ in word order, so the texts are kept apart.
        /// </summary>
        internal static string XFORMS_VSR1__ENABLE_DETECTION => ResourceManager.GetString(ResourceKeys.Vsr1EnableDetection(), resourceCulture);
        internal static string XFORMS_VSR1__ENABLE1 => ResourceManager.GetString(ResourceKeys.Vsr1Enable1(), resourceCulture);
        internal static string XFORMS_VSR1__EUROPA => ResourceManager.GetString(ResourceKeys.Vsr1Europa(), resourceCulture);
        internal static string XFORMS_VSR1__FIELD_RATE_ => ResourceManager.GetString(ResourceKeys.Vsr1FieldRate(), resourceCulture);
        internal static string XFORMS_VSR1__FRONT_PANEL => ResourceManager.GetString(ResourceKeys.Vsr1FrontPanel(), resourceCulture);
        internal static string XFORMS_VSR1__GLOBAL_BUZZER => ResourceManager.GetString(ResourceKeys.Vsr1GlobalBuzzer(), resourceCulture);
        /// <summary>
        /// HIGH, LOW and MEDIUM are separate keys. Alphabetical order puts HIGH here and splits LOW
        /// and MEDIUM onto consecutive lines further down.
        /// </summary>
        internal static string XFORMS_VSR1__HIGH => ResourceManager.GetString(ResourceKeys.Vsr1High(), resourceCulture);
        internal static string XFORMS_VSR1__INPUT_CONFIGURATION => ResourceManager.GetString(ResourceKeys.Vsr1InputConfiguration(), resourceCulture);
        internal static string XFORMS_VSR1__INTRUSION => ResourceManager.GetString(ResourceKeys.Vsr1Intrusion(), resourceCulture);
        /// <summary>
        /// Only the message text is returned here; these properties test no input themselves. The
        /// three INVALID_CHARACTERS entries map to Vsr1InvalidCharactersDigits,
        /// Vsr1InvalidCharactersAlphanumeric and Vsr1InvalidCharactersAlphanumeric2.
        /// </summary>
        internal static string XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 => ResourceManager.GetString(ResourceKeys.Vsr1InvalidCharactersDigits(), resourceCulture);
        internal static string XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 => ResourceManager.GetString(ResourceKeys.Vsr1InvalidCharactersAlphanumeric(), resourceCulture);
        /// <summary>
        /// The trailing underscore is the only difference from the name above. It maps to a
        /// different key, Vsr1InvalidCharactersAlphanumeric2, so dropping the underscore would
        /// point callers at the wrong text.
        /// </summary>
        internal static string XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ => ResourceManager.GetString(ResourceKeys.Vsr1InvalidCharactersAlphanumeric2(), resourceCulture);
        /// <summary>
        /// The digits in the name are part of the identifier only; the key is
        /// Vsr1InvalidIpExpression. Nothing here parses or checks an address.
        /// </summary>
        internal static string XFORMS_VSR1__INVALID_EXPRESSION_EX255255255255 => ResourceManager.GetString(ResourceKeys.Vsr1InvalidIpExpression(), resourceCulture);
        internal static string XFORMS_VSR1__IP_ADDRESS => ResourceManager.GetString(ResourceKeys.Vsr1IpAddress(), resourceCulture);
        /// <summary>
        /// This entry maps to Vsr1IpNetworkCamera5. The digit carries into the key method name
        /// unchanged.
        /// </summary>
        internal static string XFORMS_VSR1__IP_NETWORK_CAMERA5 => ResourceManager.GetString(ResourceKeys.Vsr1IpNetworkCamera5(), resourceCulture);
        internal static string XFORMS_VSR1__KEYBOARD_LOCK_STATUS => ResourceManager.GetString(ResourceKeys.Vsr1KeyboardLockStatus(), resourceCulture);
        internal static string XFORMS_VSR1__LAST_ALARM => ResourceManager.GetString(ResourceKeys.Vsr1LastAlarm(), resourceCulture);
        /// <summary>
        /// LATCHED stands alone in the VSR1 entries listed here. The VSR4 group has its own
        /// ALARM_LATCH entry with a separate key.
        /// </summary>
        internal static string XFORMS_VSR1__LATCHED => ResourceManager.GetString(ResourceKeys.Vsr1Latched(), resourceCulture);
        internal static string XFORMS_VSR1__LINK_TO_ALARM => ResourceManager.GetString(ResourceKeys.Vsr1LinkToAlarm(), resourceCulture);
        internal static string XFORMS_VSR1__LOCAL_USER_DOMAIN => ResourceManager.GetString(ResourceKeys.Vsr1LocalUserDomain(), resourceCulture);
        internal static string XFORMS_VSR1__LOCAL_USER_EMAIL => ResourceManager.GetString(ResourceKeys.Vsr1LocalUserEmail(), resourceCulture);
        /// <summary>
        /// LOCK here and UNLOCK further down are separate keys. Sorting places them far apart, so a
        /// search for both should use the full names.
        /// </summary>
        internal static string XFORMS_VSR1__LOCK => ResourceManager.GetString(ResourceKeys.Vsr1Lock(), resourceCulture);
        internal static string XFORMS_VSR1__LOW => ResourceManager.GetString(ResourceKeys.Vsr1Low(), resourceCulture);
        internal static string XFORMS_VSR1__MEDIUM => ResourceManager.GetString(ResourceKeys.Vsr1Medium(), resourceCulture);
        internal static string XFORMS_VSR1__MMDDYY => ResourceManager.GetString(ResourceKeys.Vsr1Mmddyy(), resourceCulture);
        internal static string XFORMS_VSR1__MOTION_DETECTION_TYPE => ResourceManager.GetString(ResourceKeys.Vsr1MotionDetectionType(), resourceCulture);
        internal static string XFORMS_VSR1__MPEG_SETTINGS => ResourceManager.GetString(ResourceKeys.Vsr1MpegSettings(), resourceCulture);
        /// <summary>
        /// The short name NCLOSED maps to the key from Vsr1NormallyClosed, and NOPEN below maps to
        /// Vsr1NormallyOpen. The property names and key names are spelled differently, so searching
        /// for either alone will not find the other.
        /// </summary>
        internal static string XFORMS_VSR1__NCLOSED => ResourceManager.GetString(ResourceKeys.Vsr1NormallyClosed(), resourceCulture);
        internal static string XFORMS_VSR1__NO_OVERWRITE => ResourceManager.GetString(ResourceKeys.Vsr1NoOverwrite(), resourceCulture);
        internal static string XFORMS_VSR1__NONE => ResourceManager.GetString(ResourceKeys.Vsr1None(), resourceCulture);
        internal static string XFORMS_VSR1__NOPEN => ResourceManager.GetString(ResourceKeys.Vsr1NormallyOpen(), resourceCulture);
        /// <summary>
        /// The seven NOTIFY entries, from ALARM through VIDEOLOSS, each read their own key. The key
        /// names match the property names word for word, apart from letter case, for example
        /// Vsr1NotifyVideoLoss.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_ALARM => ResourceManager.GetString(ResourceKeys.Vsr1NotifyAlarm(), resourceCulture);
        internal static string XFORMS_VSR1__NOTIFY_ARCHIVE => ResourceManager.GetString(ResourceKeys.Vsr1NotifyArchive(), resourceCulture);
        internal static string XFORMS_VSR1__NOTIFY_CONNECTION => ResourceManager.GetString(ResourceKeys.Vsr1NotifyConnection(), resourceCulture);
        internal static string XFORMS_VSR1__NOTIFY_MENU_ACCESS => ResourceManager.GetString(ResourceKeys.Vsr1NotifyMenuAccess(), resourceCulture);
        internal static string XFORMS_VSR1__NOTIFY_POWER_UP => ResourceManager.GetString(ResourceKeys.Vsr1NotifyPowerUp(), resourceCulture);
        internal static string XFORMS_VSR1__NOTIFY_RECORD => ResourceManager.GetString(ResourceKeys.Vsr1NotifyRecord(), resourceCulture);
        internal static string XFORMS_VSR1__NOTIFY_VIDEOLOSS => ResourceManager.GetString(ResourceKeys.Vsr1NotifyVideoLoss(), resourceCulture);
        /// <summary>
        /// NTP_BACKUP_SERVER and NTP_PRIMARY_SERVER are paired entries with separate keys. The sort
        /// puts BACKUP first.
        /// </summary>
        internal static string XFORMS_VSR1__NTP_BACKUP_SERVER => ResourceManager.GetString(ResourceKeys.Vsr1NtpBackupServer(), resourceCulture);
        internal static string XFORMS_VSR1__NTP_PRIMARY_SERVER => ResourceManager.GetString(ResourceKeys.Vsr1NtpPrimaryServer(), resourceCulture);
        /// <summary>
        /// OFF reads Vsr1Off. The entry XFORMS_MPEGSETTINGSXML__OFF near the end of this group
        /// reads a different key, Vsr1MpegSettingsOff, so the two can hold different text.
        /// </summary>
        internal static string XFORMS_VSR1__OFF => ResourceManager.GetString(ResourceKeys.Vsr1Off(), resourceCulture);
        internal static string XFORMS_VSR1__ON => ResourceManager.GetString(ResourceKeys.Vsr1On(), resourceCulture);
        /// <summary>
        /// ONCE_PER_DAY, ONCE_PER_HOUR and TWICE_PER_DAY are three keys. The sort splits
        /// TWICE_PER_DAY away from the other two.
        /// </summary>
        internal static string XFORMS_VSR1__ONCE_PER_DAY => ResourceManager.GetString(ResourceKeys.Vsr1OncePerDay(), resourceCulture);
        internal static string XFORMS_VSR1__ONCE_PER_HOUR => ResourceManager.GetString(ResourceKeys.Vsr1OncePerHour(), resourceCulture);
        /// <summary>
        /// PARAMETER_SETUP and PARAMETERS_SETUP differ by one letter, and each has its own key.
        /// Picking the wrong one at a call site still compiles, so the two are easy to mix up
        /// unnoticed.
        /// </summary>
        internal static string XFORMS_VSR1__PARAMETER_SETUP => ResourceManager.GetString(ResourceKeys.Vsr1ParameterSetup(), resourceCulture);
        internal static string XFORMS_VSR1__PARAMETERS_SETUP => ResourceManager.GetString(ResourceKeys.Vsr1ParametersSetup(), resourceCulture);
        internal static string XFORMS_VSR1__PLAYBACK_DATETIME => ResourceManager.GetString(ResourceKeys.Vsr1PlaybackDateTime(), resourceCulture);
        /// <summary>
        /// POST_ALARM_DURATION and PRE_ALARM_DURATION read separate keys. The sort puts POST before
        /// PRE.
        /// </summary>
        internal static string XFORMS_VSR1__POST_ALARM_DURATION => ResourceManager.GetString(ResourceKeys.Vsr1PostAlarmDuration(), resourceCulture);
        internal static string XFORMS_VSR1__PRE_ALARM_DURATION => ResourceManager.GetString(ResourceKeys.Vsr1PreAlarmDuration(), resourceCulture);
        /// <summary>
        /// RECEIVER with its CONTROL_ENABLE and CONTROL_PORT entries mirrors the three SENDER
        /// entries further down. The two sets read parallel but separate keys.
        /// </summary>
        internal static string XFORMS_VSR1__RECEIVER => ResourceManager.GetString(ResourceKeys.Vsr1Receiver(), resourceCulture);
        internal static string XFORMS_VSR1__RECEIVER_CONTROL_ENABLE => ResourceManager.GetString(ResourceKeys.Vsr1ReceiverControlEnable(), resourceCulture);
        internal static string XFORMS_VSR1__RECEIVER_CONTROL_PORT => ResourceManager.GetString(ResourceKeys.Vsr1ReceiverControlPort(), resourceCulture);
        internal static string XFORMS_VSR1__RECORD_CAPACITY => ResourceManager.GetString(ResourceKeys.Vsr1RecordCapacity(), resourceCulture);
        internal static string XFORMS_VSR1__RECORD_PLAYBACK_SPEED => ResourceManager.GetString(ResourceKeys.Vsr1RecordPlaybackSpeed(), resourceCulture);
        internal static string XFORMS_VSR1__RECORD_SETTINGS => ResourceManager.GetString(ResourceKeys.Vsr1RecordSettings(), resourceCulture);
        internal static string XFORMS_VSR1__REJECTION => ResourceManager.GetString(ResourceKeys.Vsr1Rejection(), resourceCulture);
        internal static string XFORMS_VSR1__RELAY_OUTPUT => ResourceManager.GetString(ResourceKeys.Vsr1RelayOutput(), resourceCulture);
        /// <summary>
        /// The sort places RELAY12 between RELAY1 and RELAY2 because the character 1 sorts before
        /// 2. It is a separate key, Vsr1Relay12, not a combination of the two entries around it.
        /// </summary>
        internal static string XFORMS_VSR1__RELAY1 => ResourceManager.GetString(ResourceKeys.Vsr1Relay1(), resourceCulture);
        internal static string XFORMS_VSR1__RELAY12 => ResourceManager.GetString(ResourceKeys.Vsr1Relay12(), resourceCulture);
        internal static string XFORMS_VSR1__RELAY2 => ResourceManager.GetString(ResourceKeys.Vsr1Relay2(), resourceCulture);
        internal static string XFORMS_VSR1__RESOLUTION => ResourceManager.GetString(ResourceKeys.Vsr1Resolution(), resourceCulture);
        internal static string XFORMS_VSR1__SENDER => ResourceManager.GetString(ResourceKeys.Vsr1Sender(), resourceCulture);
        internal static string XFORMS_VSR1__SENDER_CONTROL_ENABLE => ResourceManager.GetString(ResourceKeys.Vsr1SenderControlEnable(), resourceCulture);
        internal static string XFORMS_VSR1__SENDER_CONTROL_PORT => ResourceManager.GetString(ResourceKeys.Vsr1SenderControlPort(), resourceCulture);
        internal static string XFORMS_VSR1__SENSITIVITY => ResourceManager.GetString(ResourceKeys.Vsr1Sensitivity(), resourceCulture);
        internal static string XFORMS_VSR1__SET_DATE => ResourceManager.GetString(ResourceKeys.Vsr1SetDate(), resourceCulture);
        internal static string XFORMS_VSR1__SET_DATE_FORMAT => ResourceManager.GetString(ResourceKeys.Vsr1SetDateFormat(), resourceCulture);
        /// <summary>
        /// The property name ends in NTPC but the key method is Vsr1SetNtp, so the names differ by
        /// a letter. Searching by key name will not match this property exactly.
        /// </summary>
        internal static string XFORMS_VSR1__SET_NTPC => ResourceManager.GetString(ResourceKeys.Vsr1SetNtp(), resourceCulture);
        internal static string XFORMS_VSR1__SET_REGION => ResourceManager.GetString(ResourceKeys.Vsr1SetRegion(), resourceCulture);
        internal static string XFORMS_VSR1__SET_TIME => ResourceManager.GetString(ResourceKeys.Vsr1SetTime(), resourceCulture);
        internal static string XFORMS_VSR1__SET_TIME_FORMAT => ResourceManager.GetString(ResourceKeys.Vsr1SetTimeFormat(), resourceCulture);
        internal static string XFORMS_VSR1__SMTP_PORT => ResourceManager.GetString(ResourceKeys.Vsr1SmtpPort(), resourceCulture);
        internal static string XFORMS_VSR1__SMTP_SERVER => ResourceManager.GetString(ResourceKeys.Vsr1SmtpServer(), resourceCulture);
        internal static string XFORMS_VSR1__SPEED_SETTING => ResourceManager.GetString(ResourceKeys.Vsr1SpeedSetting(), resourceCulture);
        internal static string XFORMS_VSR1__SPEED_STREAM => ResourceManager.GetString(ResourceKeys.Vsr1SpeedStream(), resourceCulture);
        internal static string XFORMS_VSR1__STANDARD => ResourceManager.GetString(ResourceKeys.Vsr1Standard(), resourceCulture);
        /// <summary>
        /// The digits in this name belong to the identifier, and nothing here checks any date. The
        /// property only returns the text read under Vsr1StartDateRange.
        /// </summary>
        internal static string XFORMS_VSR1__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 => ResourceManager.GetString(ResourceKeys.Vsr1StartDateRange(), resourceCulture);
        /// <summary>
        /// The five STREAMING entries, from the plain label through PROTOCOL, read separate keys.
        /// UDP further down is its own entry as well.
        /// </summary>
        internal static string XFORMS_VSR1__STREAMING => ResourceManager.GetString(ResourceKeys.Vsr1Streaming(), resourceCulture);
        internal static string XFORMS_VSR1__STREAMING_ADVANCED => ResourceManager.GetString(ResourceKeys.Vsr1StreamingAdvanced(), resourceCulture);
        internal static string XFORMS_VSR1__STREAMING_MODE => ResourceManager.GetString(ResourceKeys.Vsr1StreamingMode(), resourceCulture);
        internal static string XFORMS_VSR1__STREAMING_PORT => ResourceManager.GetString(ResourceKeys.Vsr1StreamingPort(), resourceCulture);
        internal static string XFORMS_VSR1__STREAMING_PROTOCOL => ResourceManager.GetString(ResourceKeys.Vsr1StreamingProtocol(), resourceCulture);
        internal static string XFORMS_VSR1__TARGET_SIZE => ResourceManager.GetString(ResourceKeys.Vsr1TargetSize(), resourceCulture);
        internal static string XFORMS_VSR1__TIME_SETUP => ResourceManager.GetString(ResourceKeys.Vsr1TimeSetup(), resourceCulture);
        internal static string XFORMS_VSR1__TIMEDATE => ResourceManager.GetString(ResourceKeys.Vsr1TimeDate(), resourceCulture);
        internal static string XFORMS_VSR1__TIMEOUT => ResourceManager.GetString(ResourceKeys.Vsr1Timeout(), resourceCulture);
        internal static string XFORMS_VSR1__TRANSPARENT => ResourceManager.GetString(ResourceKeys.Vsr1Transparent(), resourceCulture);
        internal static string XFORMS_VSR1__TWICE_PER_DAY => ResourceManager.GetString(ResourceKeys.Vsr1TwicePerDay(), resourceCulture);
        internal static string XFORMS_VSR1__UDP => ResourceManager.GetString(ResourceKeys.Vsr1Udp(), resourceCulture);
        internal static string XFORMS_VSR1__UNLOCK => ResourceManager.GetString(ResourceKeys.Vsr1Unlock(), resourceCulture);
        internal static string XFORMS_VSR1__UPDATE_INTERVAL => ResourceManager.GetString(ResourceKeys.Vsr1UpdateInterval(), resourceCulture);
        internal static string XFORMS_VSR1__USA => ResourceManager.GetString(ResourceKeys.Vsr1Usa(), resourceCulture);
        internal static string XFORMS_VSR1__WRITE_ONCE => ResourceManager.GetString(ResourceKeys.Vsr1WriteOnce(), resourceCulture);
        /// <summary>
        /// The doubled XFORMS prefix exists only in the property name; the key method is the short
        /// Vsr1MpegSettingsOff. This is why the entry sorts at the end of the VSR1 group.
        /// </summary>
        internal static string XFORMS_VSR1__XFORMS_MPEGSETTINGSXML__OFF => ResourceManager.GetString(ResourceKeys.Vsr1MpegSettingsOff(), resourceCulture);
        internal static string XFORMS_VSR1__YYMMDD => ResourceManager.GetString(ResourceKeys.Vsr1Yymmdd(), resourceCulture);
        /// <summary>
        /// The VSR4 group starts here, sorted by character rather than by numeric value. For
        /// example, 1200KBPS comes before 150KBPS because the second character 2 sorts before 5,
        /// and 10PPS comes before both because 0 sorts before 2 and 5. The key methods move the
        /// number to the end, as in Vsr4Pps10.
        /// </summary>
        internal static string XFORMS_VSR4__10PPS => ResourceManager.GetString(ResourceKeys.Vsr4Pps10(), resourceCulture);
        internal static string XFORMS_VSR4__1200KBPS => ResourceManager.GetString(ResourceKeys.Vsr4Kbps1200(), resourceCulture);
        /// <summary>
        /// 12HOUR and 24HOUR map to Vsr4Hour12 and Vsr4Hour24, with the number moved to the end of
        /// the key method name. The sort mixes them in among the rate entries.
        /// </summary>
        internal static string XFORMS_VSR4__12HOUR => ResourceManager.GetString(ResourceKeys.Vsr4Hour12(), resourceCulture);
        internal static string XFORMS_VSR4__13PPS => ResourceManager.GetString(ResourceKeys.Vsr4Pps13(), resourceCulture);
        internal static string XFORMS_VSR4__1500KBPS => ResourceManager.GetString(ResourceKeys.Vsr4Kbps1500(), resourceCulture);
        internal static string XFORMS_VSR4__150KBPS => ResourceManager.GetString(ResourceKeys.Vsr4Kbps150(), resourceCulture);
        internal static string XFORMS_VSR4__1750KBPS => ResourceManager.GetString(ResourceKeys.Vsr4Kbps1750(), resourceCulture);
        internal static string XFORMS_VSR4__17PPS => ResourceManager.GetString(ResourceKeys.Vsr4Pps17(), resourceCulture);
        internal static string XFORMS_VSR4__2000KBPS => ResourceManager.GetString(ResourceKeys.Vsr4Kbps2000(), resourceCulture);
        internal static string XFORMS_VSR4__200KBPS => ResourceManager.GetString(ResourceKeys.Vsr4Kbps200(), resourceCulture);
        internal static string XFORMS_VSR4__24HOUR => ResourceManager.GetString(ResourceKeys.Vsr4Hour24(), resourceCulture);
        internal static string XFORMS_VSR4__25PPS => ResourceManager.GetString(ResourceKeys.Vsr4Pps25(), resourceCulture);
        /// <summary>
        /// The key method reverses the name as Vsr4Cif2. CIF and 2CIF are separate keys, and the
        /// sort places 2CIF far from CIF.
        /// </summary>
        internal static string XFORMS_VSR4__2CIF => ResourceManager.GetString(ResourceKeys.Vsr4Cif2(), resourceCulture);
        internal static string XFORMS_VSR4__300KBPS => ResourceManager.GetString(ResourceKeys.Vsr4Kbps300(), resourceCulture);
        internal static string XFORMS_VSR4__3PPS => ResourceManager.GetString(ResourceKeys.Vsr4Pps3(), resourceCulture);
        internal static string XFORMS_VSR4__450KBPS => ResourceManager.GetString(ResourceKeys.Vsr4Kbps450(), resourceCulture);
        internal static string XFORMS_VSR4__50PPS => ResourceManager.GetString(ResourceKeys.Vsr4Pps50(), resourceCulture);
        internal static string XFORMS_VSR4__5PPS => ResourceManager.GetString(ResourceKeys.Vsr4Pps5(), resourceCulture);
        internal static string XFORMS_VSR4__600KBPS => ResourceManager.GetString(ResourceKeys.Vsr4Kbps600(), resourceCulture);
        internal static string XFORMS_VSR4__6PPS => ResourceManager.GetString(ResourceKeys.Vsr4Pps6(), resourceCulture);
        internal static string XFORMS_VSR4__8PPS => ResourceManager.GetString(ResourceKeys.Vsr4Pps8(), resourceCulture);
        internal static string XFORMS_VSR4__900KBPS => ResourceManager.GetString(ResourceKeys.Vsr4Kbps900(), resourceCulture);
        internal static string XFORMS_VSR4__ACTIVITY => ResourceManager.GetString(ResourceKeys.Vsr4Activity(), resourceCulture);
        internal static string XFORMS_VSR4__ADVANCED_SETTINGS => ResourceManager.GetString(ResourceKeys.Vsr4AdvancedSettings(), resourceCulture);
        internal static string XFORMS_VSR4__ALARM_DURATIONS => ResourceManager.GetString(ResourceKeys.Vsr4AlarmDurations(), resourceCulture);
        /// <summary>
        /// ALARM_ENABLEDISABLE reads a single key, Vsr4AlarmEnableDisable. It does not combine the
        /// separate ENABLE and DISABLE texts.
        /// </summary>
        internal static string XFORMS_VSR4__ALARM_ENABLEDISABLE => ResourceManager.GetString(ResourceKeys.Vsr4AlarmEnableDisable(), resourceCulture);
        internal static string XFORMS_VSR4__ALARM_LATCH => ResourceManager.GetString(ResourceKeys.Vsr4AlarmLatch(), resourceCulture);
        internal static string XFORMS_VSR4__ALARMIDX_ALARM_ENABLE => ResourceManager.GetString(ResourceKeys.Vsr4AlarmIdxAlarmEnable(), resourceCulture);
        internal static string XFORMS_VSR4__ALARMIDX_ALARM_INPUT => ResourceManager.GetString(ResourceKeys.Vsr4AlarmIdxAlarmInput(), resourceCulture);
        internal static string XFORMS_VSR4__ALARMS => ResourceManager.GetString(ResourceKeys.Vsr4Alarms(), resourceCulture);
        internal static string XFORMS_VSR4__AUSTRALIA => ResourceManager.GetString(ResourceKeys.Vsr4Australia(), resourceCulture);
        internal static string XFORMS_VSR4__AUTO_DELETE_MODE => ResourceManager.GetString(ResourceKeys.Vsr4AutoDeleteMode(), resourceCulture);
        internal static string XFORMS_VSR4__BAUD_RATE => ResourceManager.GetString(ResourceKeys.Vsr4BaudRate(), resourceCulture);
        internal static string XFORMS_VSR4__BIT_RATE_ => ResourceManager.GetString(ResourceKeys.Vsr4BitRate(), resourceCulture);
        /// <summary>
        /// BUZZER and BUZZER_SETUP are two keys. Among the entries listed here, only the VSR4 group
        /// has the plain BUZZER entry.
        /// </summary>
        internal static string XFORMS_VSR4__BUZZER => ResourceManager.GetString(ResourceKeys.Vsr4Buzzer(), resourceCulture);
        internal static string XFORMS_VSR4__BUZZER_SETUP => ResourceManager.GetString(ResourceKeys.Vsr4BuzzerSetup(), resourceCulture);
        internal static string XFORMS_VSR4__CAMERA => ResourceManager.GetString(ResourceKeys.Vsr4Camera(), resourceCulture);
        internal static string XFORMS_VSR4__CAMERA_CURRENT_DATETIME => ResourceManager.GetString(ResourceKeys.Vsr4CameraCurrentDateTime(), resourceCulture);
        /// <summary>
        /// This property reads Vsr4CameraIndexCamera, while CAMERAIDX_CAMERA a few lines down reads
        /// Vsr4CameraIdxCamera. The two names differ only by an underscore but point to different
        /// keys.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERA_IDX_CAMERA => ResourceManager.GetString(ResourceKeys.Vsr4CameraIndexCamera(), resourceCulture);
        internal static string XFORMS_VSR4__CAMERA_MPEG_SETTINGS => ResourceManager.GetString(ResourceKeys.Vsr4CameraMpegSettings(), resourceCulture);
        internal static string XFORMS_VSR4__CAMERA_TITLE => ResourceManager.GetString(ResourceKeys.Vsr4CameraTitle(), resourceCulture);
        internal static string XFORMS_VSR4__CAMERA_TITLES => ResourceManager.GetString(ResourceKeys.Vsr4CameraTitles(), resourceCulture);
        /// <summary>
        /// CAMERAID_ALARM_CAMERA reads its own key, separate from CAMERAIDX_MOTION_CAMERA and
        /// CAMERAIDX_CAMERA, even though the three names share a stem.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERAID_ALARM_CAMERA => ResourceManager.GetString(ResourceKeys.Vsr4CameraIdAlarmCamera(), resourceCulture);
        internal static string XFORMS_VSR4__CAMERAIDX_CAMERA => ResourceManager.GetString(ResourceKeys.Vsr4CameraIdxCamera(), resourceCulture);
        internal static string XFORMS_VSR4__CAMERAIDX_MOTION_CAMERA => ResourceManager.GetString(ResourceKeys.Vsr4CameraIdxMotionCamera(), resourceCulture);
        internal static string XFORMS_VSR4__CIF => ResourceManager.GetString(ResourceKeys.Vsr4Cif(), resourceCulture);
        internal static string XFORMS_VSR4__COMMUNICATIONS => ResourceManager.GetString(ResourceKeys.Vsr4Communications(), resourceCulture);
        internal static string XFORMS_VSR4__CONTINUOUS => ResourceManager.GetString(ResourceKeys.Vsr4Continuous(), resourceCulture);
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_BIT => ResourceManager.GetString(ResourceKeys.Vsr4CustomSettingIdxBit(), resourceCulture);
        /// <summary>
        /// This VSR4 name has a single underscore before the final 1, unlike the double underscore
        /// in the matching VSR1 entry. Both key methods end in Camera1Rate1.
        /// </summary>
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_CAMERA1_RATE_1 => ResourceManager.GetString(ResourceKeys.Vsr4CustomSettingIdxCamera1Rate1(), resourceCulture);
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_FRAME => ResourceManager.GetString(ResourceKeys.Vsr4CustomSettingIdxFrame(), resourceCulture);
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_RESOLUTION => ResourceManager.GetString(ResourceKeys.Vsr4CustomSettingIdxResolution(), resourceCulture);
        /// <summary>
        /// SPEEDSTREAM_RATE_1 appears only among the VSR4 CUSTOM_SETTINGIDX entries listed here.
        /// Its key method is Vsr4CustomSettingIdxSpeedStreamRate1.
        /// </summary>
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_SPEEDSTREAM_RATE_1 => ResourceManager.GetString(ResourceKeys.Vsr4CustomSettingIdxSpeedStreamRate1(), resourceCulture);
        internal static string XFORMS_VSR4__D1 => ResourceManager.GetString(ResourceKeys.Vsr4D1(), resourceCulture);
        internal static string XFORMS_VSR4__DATE_SETUP => ResourceManager.GetString(ResourceKeys.Vsr4DateSetup(), resourceCulture);
        internal static string XFORMS_VSR4__DAYLIGHT_SAVINGS => ResourceManager.GetString(ResourceKeys.Vsr4DaylightSavings(), resourceCulture);
        /// <summary>
        /// DDMMYY is the last entry and reads Vsr4Ddmmyy. Like the other entries, its text depends
        /// on resourceCulture at the moment of each read.
        /// </summary>
        internal static string XFORMS_VSR4__DDMMYY => ResourceManager.GetString(ResourceKeys.Vsr4Ddmmyy(), resourceCulture);
    }
}
