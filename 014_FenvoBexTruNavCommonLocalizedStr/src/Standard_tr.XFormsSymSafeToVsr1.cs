namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    internal partial class Standard_tr {
        
        /// <summary>
        ///   Looks up a localized string similar to Motion Grid.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MOTION_GRID {
            // Nothing is cached here, so every read performs a fresh lookup. The result follows
            // whatever culture is current at the time of the call.
            get {
                // Each getter looks up its key in ResourceManager under resourceCulture. If
                // resourceCulture is null, ResourceManager uses the current UI culture. A key
                // missing from the Turkish resources falls back to the neutral resources. A key
                // missing everywhere returns null rather than throwing, so callers can receive
                // null.
                return ResourceManager.GetString("XFORMS_SYMSAFE__MOTION_GRID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MTU.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MTU {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MTU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multicast.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multicast Only.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MULTICAST_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MULTICAST_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name Service.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NAME_SERVICE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NAME_SERVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NC {
            // The key literal has to stay equal to the resource name even if the property is
            // renamed. Renaming only the property compiles cleanly but leaves the old key in
            // place.
            get {
                // The property name and the returned text disagree, because the summary shows
                // "Auto". Callers depend on the key, not on the meaning of the name. Leave the
                // name and key string as they stand unless the resource entry is renamed too.
                return ResourceManager.GetString("XFORMS_SYMSAFE__NC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Net Failure.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NET_FAILURE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NET_FAILURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NETWORK {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NETWORK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network Notification.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NETWORK_NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NETWORK_NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Never.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NEVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NEVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Zealand (NTSC).
        /// </summary>
        internal static string XFORMS_SYMSAFE__NEW_ZEALAND_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NEW_ZEALAND_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Night Macro.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NIGHT_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NIGHT_MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Overwrite.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NO_OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NO_OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to North America (NTSC).
        /// </summary>
        internal static string XFORMS_SYMSAFE__NORTH_AMERICA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NORTH_AMERICA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification Setup.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NOTIFICATION_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NOTIFICATION_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nov.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NOV {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NOV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP 1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NTP_SERVER_1 {
            get {
                // The key names SERVER_1 while the text is the shorter "NTP 1". The key and the
                // label are independent, so only the resource entry decides what is shown.
                return ResourceManager.GetString("XFORMS_SYMSAFE__NTP_SERVER_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP 2.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NTP_SERVER_2 {
            get {
                // This is the same pattern as NTP_SERVER_1. The key and the text differ, and only
                // the key has to stay stable.
                return ResourceManager.GetString("XFORMS_SYMSAFE__NTP_SERVER_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Interval.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NTP_UPDATE_INTERVEL {
            get {
                // The key keeps the spelling INTERVEL. It must match the resource entry exactly,
                // so correcting only this literal would make the lookup return null.
                return ResourceManager.GetString("XFORMS_SYMSAFE__NTP_UPDATE_INTERVEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oct.
        /// </summary>
        internal static string XFORMS_SYMSAFE__OCT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OCT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Odd.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ODD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ODD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        internal static string XFORMS_SYMSAFE__OFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        internal static string XFORMS_SYMSAFE__OFF1 {
            // This key gives the same text as XFORMS_SYMSAFE__OFF but is a separate resource
            // entry. The two may be translated differently, so merging them would change whichever
            // screen reads this one.
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OFF1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Once Per Day.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ONCE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Once Per Hour.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ONCE_PER_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operator.
        /// </summary>
        internal static string XFORMS_SYMSAFE__OPERATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OPERATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overwrite.
        /// </summary>
        internal static string XFORMS_SYMSAFE__OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Panel Key Tone.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PANEL_KEY_TONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PANEL_KEY_TONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parity.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PARITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PARITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Passthrough.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PASSTHROUGH {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PASSTHROUGH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pelco-D.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PELCO_D {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PELCO_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pelco-P.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PELCO_P {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PELCO_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playback Time &amp; Date.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PLAYBACK_TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PLAYBACK_TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Post Alarm (Secs).
        /// </summary>
        internal static string XFORMS_SYMSAFE__POSTALARM_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__POSTALARM_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Post Event (Secs).
        /// </summary>
        internal static string XFORMS_SYMSAFE__POSTEVENT_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__POSTEVENT_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power On.
        /// </summary>
        internal static string XFORMS_SYMSAFE__POWER_ON {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__POWER_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power Up.
        /// </summary>
        internal static string XFORMS_SYMSAFE__POWER_UP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__POWER_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PPPoE.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PPPOE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PPPOE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PPPoE Entry.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PPPOE_ENTRY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PPPOE_ENTRY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PPPoE Password.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PPPOE_PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PPPOE_PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PPPoE User.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PPPOE_USER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PPPOE_USER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre Alarm (Secs).
        /// </summary>
        internal static string XFORMS_SYMSAFE__PREALARM_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PREALARM_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre Event (Secs).
        /// </summary>
        internal static string XFORMS_SYMSAFE__PREEVENT_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PREEVENT_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preset.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PRESET {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PRESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preset 1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PRESET_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PRESET_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preset.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PRESETS {
            // This key gives the same text as XFORMS_SYMSAFE__PRESET but is a separate entry. Keep
            // both keys so each screen keeps its own translation.
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PRESETS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protect.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PROTECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PROTECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protocol.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PTZ Enabled.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PTZ_ENABLED {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PTZ_ENABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PTZ Preset.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PTZ_PRESET {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PTZ_PRESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PTZ Preset &lt;n&gt;.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PTZ_PRESET_ {
            get {
                // The returned text carries the literal marker "<n>", shown escaped as &lt;n&gt;
                // in the summary. It is not a {0} format item, so string.Format leaves it
                // untouched. Whatever fills in the number has to replace the marker text itself.
                return ResourceManager.GetString("XFORMS_SYMSAFE__PTZ_PRESET_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quality.
        /// </summary>
        internal static string XFORMS_SYMSAFE__QUALITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__QUALITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quality must be between 1 and 6.
        /// </summary>
        internal static string XFORMS_SYMSAFE__QUALITY_MUST_BE_BETWEEN_1_TO_6 {
            get {
                // This only returns the message text. No range check happens here, so changing the
                // numbers in the text does not change any limit that is enforced.
                return ResourceManager.GetString("XFORMS_SYMSAFE__QUALITY_MUST_BE_BETWEEN_1_TO_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quality must be between 1 and 999.
        /// </summary>
        internal static string XFORMS_SYMSAFE__QUALITY_MUST_BE_BETWEEN_1_TO_999 {
            get {
                // This is message text only. The 1 to 999 in it has to be kept in step by hand
                // with whatever check shows this message.
                return ResourceManager.GetString("XFORMS_SYMSAFE__QUALITY_MUST_BE_BETWEEN_1_TO_999", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range must be between 0 and 99.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RANGE_MUST_BE_BETWEEN_0_TO_99 {
            get {
                // This is message text only. The 0 to 99 bound is stated in the text, not enforced
                // by this getter.
                return ResourceManager.GetString("XFORMS_SYMSAFE__RANGE_MUST_BE_BETWEEN_0_TO_99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rates.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RATES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RATES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receiver.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RECEIVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECEIVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receiver Control.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RECEIVER_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECEIVER_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receiver Port.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RECEIVER_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECEIVER_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RECORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record Mode.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RECORD_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECORD_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recording.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RECORDING {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECORDING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recording Playback Speed.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RECORDING_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECORDING_PLAYBACK_SPEED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rejection.
        /// </summary>
        internal static string XFORMS_SYMSAFE__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REJECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay Index or Numeric IP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RELAYIDX_NUMERIC_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RELAYIDX_NUMERIC_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Audio.
        /// </summary>
        internal static string XFORMS_SYMSAFE__REMOTE_AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REMOTE_AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Audio will record audio inputs and enables the audio output for bidirectional operation..
        /// </summary>
        internal static string XFORMS_SYMSAFE__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_BIDIRECTIONAL_OPERATION {
            get {
                // The key is split across two literals joined with +, and the joined text must
                // match the resource name character for character. Adding a space or line break
                // inside either literal gives a different key, and the lookup then returns null.
                return ResourceManager.GetString("XFORMS_SYMSAFE__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FO" +
                        "R_BIDIRECTIONAL_OPERATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Control ID.
        /// </summary>
        internal static string XFORMS_SYMSAFE__REMOTE_CONTROL_ID {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REMOTE_CONTROL_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote IP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__REMOTE_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REMOTE_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Replay.
        /// </summary>
        internal static string XFORMS_SYMSAFE__REPLAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resolution.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RESOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS-232.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RS232 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RS232", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS-422.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RS422 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RS422", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS-485.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RS485 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RS485", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS-485/422 Bus 1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RS485422_BUS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RS485422_BUS_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS-485/422 Bus 2.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RS485422_BUS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RS485422_BUS_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RTP over Multicast.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RTP_OVER_MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RTP_OVER_MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RTP over UDP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RTP_OVER_UDP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RTP_OVER_UDP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RTP over UDP and Multicast.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RTP_OVER_UDP_AND_MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RTP_OVER_UDP_AND_MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RTSP Port.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RTSP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RTSP_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Russia (PAL).
        /// </summary>
        internal static string XFORMS_SYMSAFE__RUSSIA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RUSSIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sat.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saturation.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SATURATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SATURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedules.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SCHEDULES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SCHEDULES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SEARCH {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SEARCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Security.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SECURITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SECURITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Alarm Input For Group .
        /// </summary>
        internal static string XFORMS_SYMSAFE__SELECT_ALARM_INPUT_FOR_GROUP_ {
            get {
                // The neutral text ends in a trailing space, presumably for appending a group
                // number. A translation that drops the space will run the appended value straight
                // into the word.
                return ResourceManager.GetString("XFORMS_SYMSAFE__SELECT_ALARM_INPUT_FOR_GROUP_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select All.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SELECT_ALL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SELECT_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sender.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SENDER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SENDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sender Control.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SENDER_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SENDER_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sender Port.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SENDER_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SENDER_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensitivity.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SENSITIVITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SENSITIVITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SEP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SEP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SERIAL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERIAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Communication.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SERIAL_COMMUNICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERIAL_COMMUNICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Passthrough.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SERIAL_PASSTHROUGH {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERIAL_PASSTHROUGH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Port.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SERIAL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERIAL_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server Name.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SERVER_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERVER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Login.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SERVICE_LOGIN {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERVICE_LOGIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Services.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SERVICES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERVICES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Silent Alarm.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SILENT_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SILENT_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size must be between 0 and 250.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SIZE_MUST_BE_BETWEEN_0_TO_250 {
            get {
                // This is message text only. The 0 to 250 bound is stated in the text, not
                // enforced by this getter.
                return ResourceManager.GetString("XFORMS_SYMSAFE__SIZE_MUST_BE_BETWEEN_0_TO_250", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP Authentication.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SMTP_AUTHENTICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SMTP_AUTHENTICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP Password.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SMTP_PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SMTP_PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP Server.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SMTP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SMTP_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP SSL.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SMTP_SSL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SMTP_SSL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mail User Name.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SMTP_USER_NAME {
            get {
                // The key says SMTP_USER_NAME while the text reads "Mail User Name". The label
                // wording can change in the resources without touching this key.
                return ResourceManager.GetString("XFORMS_SYMSAFE__SMTP_USER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source Address.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SOURCE_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SOURCE_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Date must be between 1/1/2000 to 12/31/2069.
        /// </summary>
        internal static string XFORMS_SYMSAFE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                // The neutral text writes dates month first (12/31/2069). A Turkish translation
                // may reorder them, so the message should not be parsed for its bounds.
                return ResourceManager.GetString("XFORMS_SYMSAFE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start On.
        /// </summary>
        internal static string XFORMS_SYMSAFE__START_ON {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__START_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Static.
        /// </summary>
        internal static string XFORMS_SYMSAFE__STATIC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STATIC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop Bits.
        /// </summary>
        internal static string XFORMS_SYMSAFE__STOP_BITS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STOP_BITS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream Port.
        /// </summary>
        internal static string XFORMS_SYMSAFE__STREAM_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STREAM_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streaming.
        /// </summary>
        internal static string XFORMS_SYMSAFE__STREAMING {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STREAMING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streaming Method.
        /// </summary>
        internal static string XFORMS_SYMSAFE__STREAMING_METHOD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STREAMING_METHOD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streaming Protocol.
        /// </summary>
        internal static string XFORMS_SYMSAFE__STREAMING_PROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STREAMING_PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subnet.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SUBNET {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SUBNET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sun.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SUN {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symessa Protocol.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SYMPROTOCOL {
            get {
                // The text names a protocol while the key is shortened to SYMPROTOCOL. Keep the
                // key as written.
                return ResourceManager.GetString("XFORMS_SYMSAFE__SYMPROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SYSTEM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SYSTEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Alarms.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SYSTEM_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SYSTEM_ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Notification.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SYSTEM_NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SYSTEM_NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target Size.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TARGET_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TARGET_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TCP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TCP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TCP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TCP and Multicast.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TCP_AND_MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TCP_AND_MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TCP Only.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TCP_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TCP_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text Insertion.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TEXT_INSERTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TEXT_INSERTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text Timeout Mins.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TEXT_TIMEOUT_MINS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TEXT_TIMEOUT_MINS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thu.
        /// </summary>
        internal static string XFORMS_SYMSAFE__THU {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__THU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Format.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TIME_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIME_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Out (sec).
        /// </summary>
        internal static string XFORMS_SYMSAFE__TIME_OUTSEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIME_OUTSEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Zone.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TIME_ZONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIME_ZONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time &amp; Date.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timeout -- User will be logged off automatically when timeout occurs.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TIMEOUT {
            get {
                // This single entry holds both a label and an explanation joined by "--".
                // Splitting it would need two keys and changes to every caller.
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timeout (sec).
        /// </summary>
        internal static string XFORMS_SYMSAFE__TIMEOUT_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIMEOUT_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TITLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transparent.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TRANSPARENT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TRANSPARENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Triggers.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TRIGGERS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TRIGGERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tue.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TUE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Twice Per Day.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TWICE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TYPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TZO.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TZO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TZO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TZO Settings.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TZO_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TZO_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UDP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__UDP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__UDP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UNIT2UNIT.
        /// </summary>
        internal static string XFORMS_SYMSAFE__UNIT2UNIT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__UNIT2UNIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USA (NTSC).
        /// </summary>
        internal static string XFORMS_SYMSAFE__USA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__USA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Name.
        /// </summary>
        internal static string XFORMS_SYMSAFE__USER_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__USER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User ID .
        /// </summary>
        internal static string XFORMS_SYMSAFE__USER_USER_ID {
            get {
                // The neutral text ends in a trailing space, as the summary shows. Code that
                // appends to it relies on that space being present in each culture.
                return ResourceManager.GetString("XFORMS_SYMSAFE__USER_USER_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Users.
        /// </summary>
        internal static string XFORMS_SYMSAFE__USERS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__USERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Control Port.
        /// </summary>
        internal static string XFORMS_SYMSAFE__VIDEO_CONTROL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__VIDEO_CONTROL_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Loss.
        /// </summary>
        internal static string XFORMS_SYMSAFE__VIDEO_LOSS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__VIDEO_LOSS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Port.
        /// </summary>
        internal static string XFORMS_SYMSAFE__VIDEO_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__VIDEO_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Streaming Port.
        /// </summary>
        internal static string XFORMS_SYMSAFE__VIDEO_STREAMING_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__VIDEO_STREAMING_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web.
        /// </summary>
        internal static string XFORMS_SYMSAFE__WEB {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__WEB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Write Once.
        /// </summary>
        internal static string XFORMS_SYMSAFE__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__WRITE_ONCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Xon/Xoff.
        /// </summary>
        internal static string XFORMS_SYMSAFE__XON_XOFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__XON_XOFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YYYYMMDD.
        /// </summary>
        internal static string XFORMS_SYMSAFE__YYYYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__YYYYMMDD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 10PPS.
        /// </summary>
        internal static string XFORMS_VSR1__10PPS {
            get {
                // The number is part of both the key and the text, for example "10PPS". Changing
                // the text alone leaves the key naming the old value.
                return ResourceManager.GetString("XFORMS_VSR1__10PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1200Kbps.
        /// </summary>
        internal static string XFORMS_VSR1__1200KBPS {
            get {
                // This is display text only. Any numeric bitrate behind this choice is held
                // elsewhere and does not come from this string.
                return ResourceManager.GetString("XFORMS_VSR1__1200KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 12HOUR.
        /// </summary>
        internal static string XFORMS_VSR1__12HOUR {
            get {
                // The key starts with a digit after the double underscore, which the prefix makes
                // a valid identifier. Keep the prefix if this is renamed.
                return ResourceManager.GetString("XFORMS_VSR1__12HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 13PPS.
        /// </summary>
        internal static string XFORMS_VSR1__13PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__13PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1500Kbps.
        /// </summary>
        internal static string XFORMS_VSR1__1500KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__1500KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 150Kbps.
        /// </summary>
        internal static string XFORMS_VSR1__150KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__150KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1750Kbps.
        /// </summary>
        internal static string XFORMS_VSR1__1750KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__1750KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 17PPS.
        /// </summary>
        internal static string XFORMS_VSR1__17PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__17PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2000Kbps.
        /// </summary>
        internal static string XFORMS_VSR1__2000KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__2000KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 200Kbps.
        /// </summary>
        internal static string XFORMS_VSR1__200KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__200KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 24HOUR.
        /// </summary>
        internal static string XFORMS_VSR1__24HOUR {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__24HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 25PPS.
        /// </summary>
        internal static string XFORMS_VSR1__25PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__25PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2CIF.
        /// </summary>
        internal static string XFORMS_VSR1__2CIF {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__2CIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 300Kbps.
        /// </summary>
        internal static string XFORMS_VSR1__300KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__300KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3PPS.
        /// </summary>
        internal static string XFORMS_VSR1__3PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__3PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 450Kbps.
        /// </summary>
        internal static string XFORMS_VSR1__450KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__450KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 50PPS.
        /// </summary>
        internal static string XFORMS_VSR1__50PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__50PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5PPS.
        /// </summary>
        internal static string XFORMS_VSR1__5PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__5PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 600Kbps.
        /// </summary>
        internal static string XFORMS_VSR1__600KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__600KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6PPS.
        /// </summary>
        internal static string XFORMS_VSR1__6PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__6PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 8PPS.
        /// </summary>
        internal static string XFORMS_VSR1__8PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__8PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 900Kbps.
        /// </summary>
        internal static string XFORMS_VSR1__900KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__900KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activity.
        /// </summary>
        internal static string XFORMS_VSR1__ACTIVITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ACTIVITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced.
        /// </summary>
        internal static string XFORMS_VSR1__ADVANCED_SETTINGS {
            get {
                // The key says ADVANCED_SETTINGS but the text is just "Advanced". Look it up by
                // this key as it stands.
                return ResourceManager.GetString("XFORMS_VSR1__ADVANCED_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Durations.
        /// </summary>
        internal static string XFORMS_VSR1__ALARM_DURATIONS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ALARM_DURATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Enable/Disable.
        /// </summary>
        internal static string XFORMS_VSR1__ALARM_ENABLEDISABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ALARM_ENABLEDISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Latch.
        /// </summary>
        internal static string XFORMS_VSR1__ALARM_LATCH {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ALARM_LATCH", resourceCulture);
            }
        }
    }
}
