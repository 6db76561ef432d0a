namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Text_cs {
        
        /// <summary>
        ///   Looks up a localized string similar to (IN DAYLIGHT SAVING).
        /// </summary>
        internal static string XFORMS_SYMDEC16__IN_DAYLIGHT_SAVING {
            get {
                // The key string must match the resource name exactly, because ResourceManager
                // compares names as written. With resourceCulture left null, the lookup uses the
                // current UI culture and falls back to the neutral resources when a translation is
                // missing. GetString returns null if no resource set holds the key, so callers
                // that put the result straight into a label or concatenate it get no text rather
                // than an exception.
                return ResourceManager.GetString("XFORMS_SYMDEC16__IN_DAYLIGHT_SAVING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indicator.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INDICATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INDICATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Mode.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Select.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT_SELECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT_SELECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Type.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inputs and Outputs.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUTS_AND_OUTPUTS_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUTS_AND_OUTPUTS_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid characters, should be between [a-zA-Z0-9_./-.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS__SHOULD_BE_BETWEEN__AZAZ09_ {
            // This key differs from the three that follow only in its underscores, so each name
            // maps to a separate resource entry. Renaming a property without renaming its key, or
            // the reverse, breaks the lookup without any compile error.
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS__SHOULD_BE_BETWEEN__AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid characters, should be between [a-zA-Z0-9_./-]$.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_ {
            // The value ends in "]$". Showing it through String.Format is still possible because
            // it has no braces, but any change that adds braces to it would need escaping.
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid characters, should be between [a-zA-Z0-9_./-].
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid characters, should be between [a-zA-Z0-9_.-].
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            // This text leaves "/" out of the allowed set, unlike the entries above it. Callers
            // showing it should keep it paired with the check that rejects "/".
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid email format.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EMAIL_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EMAIL_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression!.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression! ex: 255.255.255.255.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_EX255255255255 {
            get {
                // The sample address sits inside the translated text. A translation that changes
                // the number format changes what the user is told to type, but not what the
                // validator accepts.
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_EX255255255255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression! Range should be 0 to 999 ms.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999 {
            get {
                // Only the message carries the 0 to 999 ms bound. The check that enforces it lives
                // elsewhere and has to be kept in step with this wording.
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression! range should be between [0-32767].
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression! range should be between [1024,32767].
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767 {
            get {
                // This entry and the next show the same 1024 to 32767 range, one with a comma and
                // one with a dash. They are separate keys, so editing one translation leaves the
                // other unchanged.
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression! range should be between [1024-32767].
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid range! : range should be between [0-255].
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid range! range must be between [0-32767].
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid range value! must be between [0-255].
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid range value! must be between [5-8].
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8 {
            get {
                // Each range message hard-codes its bounds in the text. If a limit changes, the
                // resource value has to change in every language.
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP: .
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP {
            get {
                // The value keeps a trailing space so that text appended after it stays separated.
                // Trimming the resource would join the label to the value.
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Advanced.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_ADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_ADVANCED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP {alarmIdx} Trigger IP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_ALARM_IDX_TRIGGER_IP {
            get {
                // The value holds a named placeholder, {alarmIdx}. String.Format accepts only
                // numeric placeholders and throws FormatException on a named one, so callers must
                // substitute it with string Replace using the exact same name in every
                // translation.
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_ALARM_IDX_TRIGGER_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Camera {cameraNumber}.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERA_CAMERA_NUMBER {
            get {
                // {cameraNumber} is a named placeholder that callers have to replace themselves. A
                // translation that renames or drops it leaves the raw braces on screen, or leaves
                // the number out.
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERA_CAMERA_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Camera {cameraIdx} Alarm {analogAlarmIdx} IP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_ANALOG_IP {
            get {
                // Two named placeholders, {cameraIdx} and {analogAlarmIdx}, each need their own
                // replacement. A translation may reorder them, but both names must survive
                // unchanged.
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_ANALOG_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Camera {cameraIdx} Alarm {netAlarmIdx} IP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_IP_IP {
            get {
                // This entry uses {netAlarmIdx} where the entry above uses {analogAlarmIdx}.
                // Replacing the wrong name leaves the placeholder in the displayed text.
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_IP_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Cameras.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP {idx} Copy To IP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP {
            get {
                // {idx} is replaced by the caller. The neighbouring key ending in 3 has different
                // text and is not a duplicate of this one.
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP {idx} Copy To IP3.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Settings.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP,Alarm,Camera {cameraNumber},Alarm Inputs And Outputs.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS {
            get {
                // The comma-separated text carries the {cameraNumber} placeholder inside it. If
                // callers split the text on commas, translations must keep both the commas and the
                // placeholder.
                return ResourceManager.GetString("XFORMS_SYMDEC16__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Settings.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IPSETTINGS {
            get {
                // This key shows the same English text as IP_SETTINGS, but the two are separate
                // entries, and either may be translated differently.
                return ResourceManager.GetString("XFORMS_SYMDEC16__IPSETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jan.
        /// </summary>
        internal static string XFORMS_SYMDEC16__JAN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__JAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jul.
        /// </summary>
        internal static string XFORMS_SYMDEC16__JUL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__JUL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jun.
        /// </summary>
        internal static string XFORMS_SYMDEC16__JUN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__JUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kalatel.
        /// </summary>
        internal static string XFORMS_SYMDEC16__KALATEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__KALATEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LANGUAGE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LANGUAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latched.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LATCHED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LATCHED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Listen Port.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LISTEN_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LISTEN_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Live.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LIVE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Live/Record.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LIVERECORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LIVERECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Audio.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOCAL_AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOCAL_AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local audio will record audio inputs, and enables the audio output for normal operation..
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lockout.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOCKOUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOCKOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOW {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Latency.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOW_LATENCY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOW_LATENCY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Macro.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Macro ID CBO MACRO.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MACRO_ID_CBO_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MACRO_ID_CBO_MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Macro ID IP CBO MACRO.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MACRO_ID_IP_CBO_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MACRO_ID_IP_CBO_MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Macro(Up/Right Arrow).
        /// </summary>
        internal static string XFORMS_SYMDEC16__MACROS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MACROS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manager.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MANAGER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MANAGER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mar.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MAR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to May.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MEDIUM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MEDIUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menu Access.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MENU_ACCESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MENU_ACCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MM/DD/YYYY.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MMDDYYYY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MMDDYYYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mode.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mon.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MON {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motion.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MOTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MOTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motion Grid.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MOTION_GRID {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MOTION_GRID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MTU Size.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MTU_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MTU_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multicast.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multicast Only.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MULTICAST_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MULTICAST_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name/Service.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NAME_SERVICE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NAME_SERVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NC.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Net Failure.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NET_FAILURE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NET_FAILURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network{Host/Slave}.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NETWORK {
            get {
                // The braces in "{Host/Slave}" make this value unsafe for String.Format. Passing
                // it as a format string throws FormatException, so it has to be shown as literal
                // text.
                return ResourceManager.GetString("XFORMS_SYMDEC16__NETWORK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network Notification.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NETWORK_NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NETWORK_NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Never.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NEVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NEVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Zealand.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NEW_ZEALAND_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NEW_ZEALAND_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Overwrite.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NO_OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NO_OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to North America.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NORTH_AMERICA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NORTH_AMERICA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification Setup.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NOTIFICATION_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NOTIFICATION_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nov.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NOV {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NOV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP Server 1:.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NTP_SERVER_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NTP_SERVER_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP Server 2:.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NTP_SERVER_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NTP_SERVER_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP Update Intervel: .
        /// </summary>
        internal static string XFORMS_SYMDEC16__NTP_UPDATE_INTERVEL {
            get {
                // The value keeps the spelling "Intervel" and a trailing space. The key spells it
                // the same way, so fixing the spelling in the value alone does not touch the key.
                return ResourceManager.GetString("XFORMS_SYMDEC16__NTP_UPDATE_INTERVEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oct.
        /// </summary>
        internal static string XFORMS_SYMDEC16__OCT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OCT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Odd.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ODD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ODD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        internal static string XFORMS_SYMDEC16__OFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        internal static string XFORMS_SYMDEC16__OFF1 {
            get {
                // The text matches OFF, but OFF1 is its own resource entry, so the two can be
                // translated differently in different contexts.
                return ResourceManager.GetString("XFORMS_SYMDEC16__OFF1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Once Per Day.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ONCE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Once Per Hour.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ONCE_PER_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operator.
        /// </summary>
        internal static string XFORMS_SYMDEC16__OPERATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OPERATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overwrite.
        /// </summary>
        internal static string XFORMS_SYMDEC16__OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Panel Key Tone.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PANEL_KEY_TONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PANEL_KEY_TONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parity.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PARITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PARITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Passthrough.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PASSTHROUGH {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PASSTHROUGH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PELCO-D.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PELCO_D {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PELCO_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PELCO-P.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PELCO_P {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PELCO_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playback Time/Date.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PLAYBACK_TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PLAYBACK_TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Postalarm (secs).
        /// </summary>
        internal static string XFORMS_SYMDEC16__POSTALARM_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POSTALARM_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Postevent (secs).
        /// </summary>
        internal static string XFORMS_SYMDEC16__POSTEVENT_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POSTEVENT_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power On.
        /// </summary>
        internal static string XFORMS_SYMDEC16__POWER_ON {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POWER_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power Up.
        /// </summary>
        internal static string XFORMS_SYMDEC16__POWER_UP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POWER_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PPPoE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PPPOE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PPPoE Entry.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PPPOE_ENTRY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_ENTRY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PPPoE Password.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PPPOE_PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PPPoE User.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PPPOE_USER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_USER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prealarm (secs).
        /// </summary>
        internal static string XFORMS_SYMDEC16__PREALARM_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PREALARM_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preevent (secs).
        /// </summary>
        internal static string XFORMS_SYMDEC16__PREEVENT_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PREEVENT_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preset 1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESET_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preset 2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESET_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preset 3.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESET_3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preset 4.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESET_4 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Presets.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESETS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESETS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protect.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PROTECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PROTECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protocol.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PTZ Enabled.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PTZ_ENABLED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PTZ_ENABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PTZ Preset.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PTZ_PRESET {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PTZ_PRESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quality.
        /// </summary>
        internal static string XFORMS_SYMDEC16__QUALITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__QUALITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quality must be between 1 to 9!.
        /// </summary>
        internal static string XFORMS_SYMDEC16__QUALITY_MUST_BE_BETWEEN_1_TO_9 {
            get {
                // The 1 to 9 bound lives only in this message text. The validation that shows it
                // has to use the same limits.
                return ResourceManager.GetString("XFORMS_SYMDEC16__QUALITY_MUST_BE_BETWEEN_1_TO_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range must be between 0 to 99!.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RANGE_MUST_BE_BETWEEN_0_TO_99 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RANGE_MUST_BE_BETWEEN_0_TO_99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rates.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RATES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RATES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receiver.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECEIVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receiver Control.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECEIVER_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receiver Port.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECEIVER_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record Mode.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECORD_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORD_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recording.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECORDING {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORDING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recording Play SPeed.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECORDING_PLAYBACK_SPEED {
            get {
                // The key says PLAYBACK but the value reads "Play SPeed". The lookup depends only
                // on the key, so the displayed text can be edited freely in the resources.
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORDING_PLAYBACK_SPEED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rejection.
        /// </summary>
        internal static string XFORMS_SYMDEC16__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REJECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Audio.
        /// </summary>
        internal static string XFORMS_SYMDEC16__REMOTE_AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote audio will record audio inputs, and enables the audio output for bidirectional operation..
        /// </summary>
        internal static string XFORMS_SYMDEC16__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_BIDIRECTIONAL_OPERATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_BIDIRECTIONAL_OPERATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Control Id.
        /// </summary>
        internal static string XFORMS_SYMDEC16__REMOTE_CONTROL_ID {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_CONTROL_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote IP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__REMOTE_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Replay.
        /// </summary>
        internal static string XFORMS_SYMDEC16__REPLAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resolution.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RESOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS232.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS232 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS232", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS422.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS422 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS422", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS485.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS485 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS485", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS485/422 Bus 1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS485422_BUS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS485422_BUS_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS485/422 Bus 2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS485422_BUS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS485422_BUS_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RTP Over Multicast.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RTP_OVER_MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RTP_OVER_MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RTP Over UDP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RTP_OVER_UDP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RTP_OVER_UDP", resourceCulture);
            }
        }
    }
}
