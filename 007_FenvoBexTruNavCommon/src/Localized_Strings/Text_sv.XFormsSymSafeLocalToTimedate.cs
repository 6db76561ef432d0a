/*
 * Exposes one block of read-only static string properties on the Text_sv partial class. Each
 * property fetches one localized entry by a fixed key through ResourceManager.GetString, passing
 * resourceCulture. The getters share no state of their own and need no call order. Every read does
 * a fresh lookup, so the text follows whatever resourceCulture holds at that moment. In each
 * getter the key literal is the property name spelled exactly, including odd spellings and
 * trailing underscores. A key with no entry in the resources gives null rather than text.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings
{
    internal partial class Text_sv
    {
        /// <summary>
        /// This getter only returns message text. It starts no recording and changes no audio
        /// output, whatever the key says.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION
        {
            get
            {
                // The key is written as two string constants joined with +, which C# joins into
                // one constant. The lookup therefore uses the full unbroken name. Editing either
                // half changes the key, and if no entry has the new name the getter returns null.
                return ResourceManager.GetString("XFORMS_SYMSAFE__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL" +
                        "_OPERATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Get-only, with no setter, so the returned text can change only through the resource data
        /// or through resourceCulture.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LOCKOUT
        {
            get
            {
                // Passing resourceCulture makes this lookup use the class's chosen culture. If
                // that field is null, ResourceManager uses the current thread's UI culture
                // instead.
                return ResourceManager.GetString("XFORMS_SYMSAFE__LOCKOUT", resourceCulture);
            }
        }
        
        /// <summary>
        /// LOW and LOW_LATENCY are separate keys. Sharing a prefix links nothing between them, so
        /// editing one entry leaves the other unchanged.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LOW
        {
            get
            {
                // If the selected culture has no entry for this key, ResourceManager walks its
                // parent cultures and the neutral resources before it gives up.
                return ResourceManager.GetString("XFORMS_SYMSAFE__LOW", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOW_LATENCY
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__LOW_LATENCY", resourceCulture);
            }
        }
        
        /// <summary>
        /// MACRO and MACROS differ only by a final S. Both keys exist, so picking the wrong
        /// property compiles and runs but shows the other entry's text.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MACRO
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MACRO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MACROS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MACROS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Static and internal, so any code in the same assembly can read it without creating a
        /// Text_sv instance.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MANAGER
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MANAGER", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing is cached here. Code that reads this property inside a loop repeats the resource
        /// lookup on every pass.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MAR
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MAR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter in this block, the result depends only on the key literal and
        /// resourceCulture at the moment of the call.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MAY
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MAY", resourceCulture);
            }
        }
        
        /// <summary>
        /// No order among LOW, MEDIUM and similar entries is encoded in this code. Any list built
        /// from them must set its own order.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MEDIUM
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MEDIUM", resourceCulture);
            }
        }
        
        /// <summary>
        /// A missing entry gives null, so a caller that puts the result straight into a label or
        /// concatenation should expect that case.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MENU_ACCESS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MENU_ACCESS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns display text only. No date is formatted or parsed in this getter, so the key's
        /// letters are never applied to a value here.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MMDDYYYY
        {
            get
            {
                // The key literal must match the resource entry's name. Renaming the property
                // alone keeps the lookup working, but editing this literal alone breaks it.
                return ResourceManager.GetString("XFORMS_SYMSAFE__MMDDYYYY", resourceCulture);
            }
        }
        
        /// <summary>
        /// MODE is a short, general key. It is a different entry from RECORD_MODE further down, so
        /// the two can carry different text.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MODE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MODE", resourceCulture);
            }
        }
        
        /// <summary>
        /// One lookup per read. A list that shows several of these short labels costs one GetString
        /// call per item each time it is built.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MON
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MON", resourceCulture);
            }
        }
        
        /// <summary>
        /// MOTION and MOTION_GRID are separate keys; their entries are looked up and translated
        /// independently.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MOTION
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MOTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MOTION_GRID
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MOTION_GRID", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the resource text for this key; no numeric value or network setting is read or
        /// changed here.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MTU
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MTU", resourceCulture);
            }
        }
        
        /// <summary>
        /// MULTICAST and MULTICAST_ONLY are distinct keys. Choosing between them is up to the
        /// caller, since nothing here relates the two.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MULTICAST
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MULTICAST", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MULTICAST_ONLY
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MULTICAST_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads only a label string through the same ResourceManager and culture as the rest of
        /// the block.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NAME_SERVICE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NAME_SERVICE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NC
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NC", resourceCulture);
            }
        }
        
        /// <summary>
        /// NET_FAILURE, NETWORK and NETWORK_NOTIFICATION share a prefix but map to three separate
        /// entries.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NET_FAILURE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NET_FAILURE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NETWORK
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NETWORK", resourceCulture);
            }
        }
        
        /// <summary>
        /// NETWORK_NOTIFICATION and NOTIFICATION are different keys. A rename that drops the prefix
        /// would quietly point to the other entry.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NETWORK_NOTIFICATION
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NETWORK_NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key text and property name are identical, so a search for the key finds both this
        /// accessor and the resource entry.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NEVER
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NEVER", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore is part of the key. Removing it from the literal alone looks up
        /// a different name, which gives null unless such an entry exists.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NEW_ZEALAND_
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NEW_ZEALAND_", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns only text; no macro is run or chosen by this property.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NIGHT_MACRO
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NIGHT_MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        /// NO and NONE are separate keys, and both exist. Swapping the two properties compiles fine
        /// but shows the other word.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NO
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NO", resourceCulture);
            }
        }
        
        /// <summary>
        /// NO_OVERWRITE and OVERWRITE are independent entries. Code that shows one of two choices
        /// must read both properties, at one lookup each.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NO_OVERWRITE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NO_OVERWRITE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NONE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NONE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Region-style labels like this one are plain resource strings. No time zone or locale
        /// setting is applied by reading them.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NORTH_AMERICA
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NORTH_AMERICA", resourceCulture);
            }
        }
        
        /// <summary>
        /// NOTIFICATION_SETUP below is a separate key; reading one never loads the other.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NOTIFICATION
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NOTIFICATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NOTIFICATION_SETUP
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NOTIFICATION_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NOV
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NOV", resourceCulture);
            }
        }
        
        /// <summary>
        /// NTP_SERVER_1 and NTP_SERVER_2 differ only in the final digit, so each needs its own
        /// entry in the resources.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NTP_SERVER_1
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NTP_SERVER_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NTP_SERVER_2
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NTP_SERVER_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps the spelling INTERVEL. Correcting it in the literal without renaming the
        /// resource entry makes this getter return null.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NTP_UPDATE_INTERVEL
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NTP_UPDATE_INTERVEL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__OCT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OCT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns text only. No parity or numeric test is done here, whatever the key suggests.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ODD
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ODD", resourceCulture);
            }
        }
        
        /// <summary>
        /// OFF and OFF1 are two distinct keys, so the resources can hold different text for each
        /// even though the names are close.
        /// </summary>
        internal static string XFORMS_SYMSAFE__OFF
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digit suffix is part of the key; dropping it makes the property read the OFF entry's
        /// neighbour name instead.
        /// </summary>
        internal static string XFORMS_SYMSAFE__OFF1
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OFF1", resourceCulture);
            }
        }
        
        /// <summary>
        /// ONCE_PER_DAY and ONCE_PER_HOUR are separate entries; the getter sets no schedule or
        /// timer.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ONCE_PER_DAY
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ONCE_PER_DAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ONCE_PER_HOUR
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ONCE_PER_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup pattern as the rest: fixed key, resourceCulture, no caching, null when the
        /// entry is absent.
        /// </summary>
        internal static string XFORMS_SYMSAFE__OPERATOR
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OPERATOR", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__OVERWRITE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label text only; no sound or key handling is triggered by reading this property.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PANEL_KEY_TONE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PANEL_KEY_TONE", resourceCulture);
            }
        }
        
        /// <summary>
        /// PARITY is independent of the ODD entry above. Each is read with its own key.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PARITY
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PARITY", resourceCulture);
            }
        }
        
        /// <summary>
        /// PASSTHROUGH and SERIAL_PASSTHROUGH are separate keys, so shortening the latter's name in
        /// code would read the wrong entry.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PASSTHROUGH
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PASSTHROUGH", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like PPPOE_PASSWORD and SMTP_PASSWORD, this returns a resource string. Nothing here
        /// reads, holds or checks a password value.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PASSWORD
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the one after it differ only in their last letter. Both entries exist, so a
        /// slip between them still compiles and shows the wrong text.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PELCO_D
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PELCO_D", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PELCO_P
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PELCO_P", resourceCulture);
            }
        }
        
        /// <summary>
        /// PLAYBACK_TIMEDATE and TIMEDATE at the end of the block are separate keys with separate
        /// entries.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PLAYBACK_TIMEDATE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PLAYBACK_TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        /// PORT is the general entry; RECEIVER_PORT, SENDER_PORT, STREAM_PORT and RTSP_PORT each
        /// use a key of their own.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PORT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PORT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns a label only. No number of seconds is held or checked in this getter.
        /// </summary>
        internal static string XFORMS_SYMSAFE__POSTALARM_SECS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__POSTALARM_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        /// POSTALARM_SECS and POSTEVENT_SECS are different keys, as are the PREALARM and PREEVENT
        /// pair below.
        /// </summary>
        internal static string XFORMS_SYMSAFE__POSTEVENT_SECS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__POSTEVENT_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        /// POWER_ON and POWER_UP are distinct keys with independent entries, even though the names
        /// are close.
        /// </summary>
        internal static string XFORMS_SYMSAFE__POWER_ON
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__POWER_ON", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__POWER_UP
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__POWER_UP", resourceCulture);
            }
        }
        
        /// <summary>
        /// PPPOE, PPPOE_ENTRY, PPPOE_PASSWORD and PPPOE_USER are four separate lookups; none is
        /// derived from another.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PPPOE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PPPOE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PPPOE_ENTRY
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PPPOE_ENTRY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns resource text only, not a stored credential.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PPPOE_PASSWORD
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PPPOE_PASSWORD", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PPPOE_USER
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PPPOE_USER", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same form as the post-event pair above: one fixed key per property, with text only.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PREALARM_SECS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PREALARM_SECS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PREEVENT_SECS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PREEVENT_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        /// PRESET, PRESET_1 and PRESETS are three separate keys. The suffix decides which entry is
        /// read.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PRESET
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PRESET", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digit is part of the key literal; nothing here builds a key from a number, so other
        /// numbered entries need their own properties.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PRESET_1
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PRESET_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PRESETS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PRESETS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property only fetches text and changes no protection state.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PROTECT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PROTECT", resourceCulture);
            }
        }
        
        /// <summary>
        /// PROTOCOL, STREAMING_PROTOCOL and SYMPROTOCOL are distinct keys looked up independently.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PROTOCOL
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        /// PTZ_ENABLED returns a label; no enabled state is read or stored here.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PTZ_ENABLED
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PTZ_ENABLED", resourceCulture);
            }
        }
        
        /// <summary>
        /// PTZ_PRESET and PTZ_PRESET_ differ only by the trailing underscore. Both are live keys,
        /// so removing it here would read the other entry.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PTZ_PRESET
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PTZ_PRESET", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore marks a separate key from PTZ_PRESET above, and it must stay in
        /// the literal to reach this entry.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PTZ_PRESET_
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PTZ_PRESET_", resourceCulture);
            }
        }
        
        /// <summary>
        /// QUALITY is a plain label; the two QUALITY_MUST_BE entries after it are messages with
        /// separate keys.
        /// </summary>
        internal static string XFORMS_SYMSAFE__QUALITY
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__QUALITY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Supplies only message text. No value is checked against a range here, so entering 7 or 0
        /// is not caught by this getter.
        /// </summary>
        internal static string XFORMS_SYMSAFE__QUALITY_MUST_BE_BETWEEN_1_TO_6
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__QUALITY_MUST_BE_BETWEEN_1_TO_6", resourceCulture);
            }
        }
        
        /// <summary>
        /// This message and the previous one name different ranges and use separate keys. Choosing
        /// the right one is up to the caller.
        /// </summary>
        internal static string XFORMS_SYMSAFE__QUALITY_MUST_BE_BETWEEN_1_TO_999
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__QUALITY_MUST_BE_BETWEEN_1_TO_999", resourceCulture);
            }
        }
        
        /// <summary>
        /// Message text only. No range check on an input happens in this property.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RANGE_MUST_BE_BETWEEN_0_TO_99
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RANGE_MUST_BE_BETWEEN_0_TO_99", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the entry for this key through the shared ResourceManager and resourceCulture.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RATES
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RATES", resourceCulture);
            }
        }
        
        /// <summary>
        /// RECEIVER, RECEIVER_CONTROL and RECEIVER_PORT mirror the SENDER keys further down, and
        /// each is a separate lookup.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RECEIVER
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECEIVER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RECEIVER_CONTROL
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECEIVER_CONTROL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RECEIVER_PORT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECEIVER_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        /// RECORD, RECORD_MODE, RECORDING and RECORDING_PLAYBACK_SPEED are four separate keys that
        /// share a stem.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RECORD
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECORD", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RECORD_MODE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECORD_MODE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RECORDING
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECORDING", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label text only; no playback speed value is handled in this getter.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RECORDING_PLAYBACK_SPEED
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECORDING_PLAYBACK_SPEED", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the resource string for this key; null if the resources lack it.
        /// </summary>
        internal static string XFORMS_SYMSAFE__REJECTION
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REJECTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used as it stands; the getter returns text and parses no address.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RELAYIDX_NUMERIC_IP
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RELAYIDX_NUMERIC_IP", resourceCulture);
            }
        }
        
        /// <summary>
        /// REMOTE_AUDIO is a short label. The long key after it is a separate message entry.
        /// </summary>
        internal static string XFORMS_SYMSAFE__REMOTE_AUDIO
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REMOTE_AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        /// A separate, longer key from REMOTE_AUDIO. The getter returns the message only and
        /// enables no audio path.
        /// </summary>
        internal static string XFORMS_SYMSAFE__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_BIDIRECTIONAL_OPERATION
        {
            get
            {
                // Like the LOCAL_AUDIO key, this one is two joined constants. The break point does
                // not matter, but the joined text must match the resource name exactly.
                return ResourceManager.GetString("XFORMS_SYMSAFE__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_BIDI" +
                        "RECTIONAL_OPERATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label only; no control ID value is stored or checked here.
        /// </summary>
        internal static string XFORMS_SYMSAFE__REMOTE_CONTROL_ID
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REMOTE_CONTROL_ID", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns text for this key. No IP value is read or validated by the property.
        /// </summary>
        internal static string XFORMS_SYMSAFE__REMOTE_IP
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REMOTE_IP", resourceCulture);
            }
        }
        
        /// <summary>
        /// REPLAY is independent of the PLAYBACK and RECORDING keys, even though they may sit
        /// together in a screen.
        /// </summary>
        internal static string XFORMS_SYMSAFE__REPLAY
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same fixed-key lookup; the result reflects resourceCulture at call time.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RESOLUTION
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RESOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// RS232, RS422 and RS485 are three separate keys, one per property.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RS232
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RS232", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RS422
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RS422", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RS485
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RS485", resourceCulture);
            }
        }
        
        /// <summary>
        /// RS485422_BUS_1 and RS485422_BUS_2 differ only in the final digit and need separate
        /// entries.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RS485422_BUS_1
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RS485422_BUS_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RS485422_BUS_2
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RS485422_BUS_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three RTP keys below each name a different combination. Each is its own entry, not
        /// built from the others.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RTP_OVER_MULTICAST
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RTP_OVER_MULTICAST", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RTP_OVER_UDP
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RTP_OVER_UDP", resourceCulture);
            }
        }
        
        /// <summary>
        /// This combination key is independent of RTP_OVER_UDP and RTP_OVER_MULTICAST. Changing
        /// either of those entries leaves this text unchanged.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RTP_OVER_UDP_AND_MULTICAST
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RTP_OVER_UDP_AND_MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        /// RTSP_PORT is separate from the general PORT key above.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RTSP_PORT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RTSP_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Region label read like the others; reading it sets no locale or time zone.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RUSSIA
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RUSSIA", resourceCulture);
            }
        }
        
        /// <summary>
        /// One GetString call per read. Building a list of short labels like this one performs one
        /// lookup per item.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SAT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SAT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the entry for this key; no saturation value is read or changed.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SATURATION
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SATURATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// SCHEDULES is a single label key; no schedule data is touched by this getter.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SCHEDULES
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SCHEDULES", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SEARCH
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SEARCH", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label text only; this property grants or checks nothing.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SECURITY
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SECURITY", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore is part of the key. Nothing here appends a group number, so any
        /// number must be added by the caller.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SELECT_ALARM_INPUT_FOR_GROUP_
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SELECT_ALARM_INPUT_FOR_GROUP_", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SELECT_ALL
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SELECT_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        /// SENDER, SENDER_CONTROL and SENDER_PORT parallel the RECEIVER keys but are looked up
        /// separately.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SENDER
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SENDER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SENDER_CONTROL
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SENDER_CONTROL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SENDER_PORT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SENDER_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns text only; no sensitivity value is handled here.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SENSITIVITY
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SENSITIVITY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SEP
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SEP", resourceCulture);
            }
        }
        
        /// <summary>
        /// SERIAL, SERIAL_COMMUNICATION, SERIAL_PASSTHROUGH and SERIAL_PORT are four separate keys
        /// with a shared prefix.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SERIAL
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERIAL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SERIAL_COMMUNICATION
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERIAL_COMMUNICATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SERIAL_PASSTHROUGH
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERIAL_PASSTHROUGH", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SERIAL_PORT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERIAL_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label only; no server name is resolved or stored.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SERVER_NAME
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERVER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// SERVICE_LOGIN and SERVICES are separate entries, and reading this performs no login.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SERVICE_LOGIN
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERVICE_LOGIN", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SERVICES
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERVICES", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns a label; no alarm is raised or silenced by reading it.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SILENT_ALARM
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SILENT_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        /// Message text only. No size is compared against a limit in this getter.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SIZE_MUST_BE_BETWEEN_0_TO_250
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SIZE_MUST_BE_BETWEEN_0_TO_250", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SMTP keys here are five separate lookups. None reads or stores mail settings; each
        /// only returns text.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SMTP_AUTHENTICATION
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SMTP_AUTHENTICATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SMTP_PASSWORD
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SMTP_PASSWORD", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SMTP_SERVER
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SMTP_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label only; this getter turns no SSL setting on or off.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SMTP_SSL
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SMTP_SSL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SMTP_USER_NAME
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SMTP_USER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the entry for this key; no address is parsed.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SOURCE_ADDRESS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SOURCE_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns the message only. No start date is compared with the bounds in its
        /// key, so any check must be done where the value is entered.
        /// </summary>
        internal static string XFORMS_SYMSAFE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", resourceCulture);
            }
        }
        
        /// <summary>
        /// START_ON is independent of the START_DATE message above.
        /// </summary>
        internal static string XFORMS_SYMSAFE__START_ON
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__START_ON", resourceCulture);
            }
        }
        
        /// <summary>
        /// STATIC is a plain label entry read through the same lookup as the rest.
        /// </summary>
        internal static string XFORMS_SYMSAFE__STATIC
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STATIC", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text only; no serial setting is applied.
        /// </summary>
        internal static string XFORMS_SYMSAFE__STOP_BITS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STOP_BITS", resourceCulture);
            }
        }
        
        /// <summary>
        /// STREAM_PORT, STREAMING, STREAMING_METHOD and STREAMING_PROTOCOL are separate keys
        /// despite their shared stem.
        /// </summary>
        internal static string XFORMS_SYMSAFE__STREAM_PORT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STREAM_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__STREAMING
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STREAMING", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__STREAMING_METHOD
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STREAMING_METHOD", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__STREAMING_PROTOCOL
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STREAMING_PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the label for this key; no subnet value is checked.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SUBNET
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SUBNET", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SUN
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SUN", resourceCulture);
            }
        }
        
        /// <summary>
        /// SYMPROTOCOL is its own key, distinct from PROTOCOL and STREAMING_PROTOCOL.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SYMPROTOCOL
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SYMPROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        /// SYSTEM, SYSTEM_ALARMS and SYSTEM_NOTIFICATION are three separate entries looked up
        /// independently.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SYSTEM
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SYSTEM", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SYSTEM_ALARMS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SYSTEM_ALARMS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SYSTEM_NOTIFICATION
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SYSTEM_NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label only; no target size is stored or checked.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TARGET_SIZE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TARGET_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        /// TCP, TCP_AND_MULTICAST and TCP_ONLY are three distinct keys. The caller chooses which
        /// one to show.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TCP
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TCP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TCP_AND_MULTICAST
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TCP_AND_MULTICAST", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TCP_ONLY
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TCP_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        /// TEXT_INSERTION and TEXT_TIMEOUT_MINS share a prefix but are separate entries.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TEXT_INSERTION
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TEXT_INSERTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns text only; no timeout in minutes is held here.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TEXT_TIMEOUT_MINS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TEXT_TIMEOUT_MINS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__THU
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__THU", resourceCulture);
            }
        }
        
        /// <summary>
        /// TIME_FORMAT returns display text; no time is formatted with it in this getter.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TIME_FORMAT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIME_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        /// TIME_OUTSEC keeps its key spelling as written; the literal must match the resource name
        /// for the lookup to succeed.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TIME_OUTSEC
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIME_OUTSEC", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label text only; no time zone is applied to any clock by reading it.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TIME_ZONE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIME_ZONE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last accessor in the block follows the same rule as the others: one fixed key,
        /// resourceCulture, and a fresh lookup on every read.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TIMEDATE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIMEDATE", resourceCulture);
            }
        }
    }
}
