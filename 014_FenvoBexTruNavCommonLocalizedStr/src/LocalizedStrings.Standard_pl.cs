/*
 * Exposes a set of user-interface texts as read-only static string properties, each fetched by key
 * from the class's shared ResourceManager for the culture held in resourceCulture. Every getter
 * works the same way: it calls its own method on StringStore.Keys to get the key, passes that key
 * with resourceCulture to GetString, and returns the result unchanged. Nothing is cached,
 * formatted, checked or defaulted here, so what a caller sees, including when an entry is absent,
 * is decided by the resource lookup alone. Every property calls a different key method, even where
 * property names look almost the same, so near-twins are separate entries. The getters share only
 * ResourceManager and resourceCulture, need no call order among themselves, and expect both
 * members to be usable on the first read.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_pl {
        
        /// <summary>
        /// Each getter runs two steps in a fixed order: StringStore.Keys.PlAutoGainControl() is
        /// evaluated first to produce the key, and only then is GetString called with that key and
        /// resourceCulture. The returned string goes straight to the caller.
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUTO_GAIN_CONTROL {
            get {
                // The culture comes from the class-level resourceCulture, not from the caller,
                // since the getter takes no arguments. Changing that member changes the text every
                // getter here returns on its next read.
                return ResourceManager.GetString(StringStore.Keys.PlAutoGainControl(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The property is static and has only a getter, so callers can read it without an instance
        /// but can never assign it. Its text changes only through the resource data or the culture
        /// it is looked up for.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BANDWIDTH_LIMIT {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlBandwidthLimit(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the whole lookup. Reading BAUD_RATE twice calls PlBaudRate() twice and
        /// GetString twice, so code that uses the same text for many rows can read it once into a
        /// local.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BAUD_RATE {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlBaudRate(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BAXNET {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlBaxnet(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name is what callers compile against. The key is whatever PlBrightness()
        /// returns, so renaming the property leaves the looked-up entry unchanged, and changing the
        /// key method leaves callers unchanged.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BRIGHTNESS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlBrightness(), resourceCulture);
            }
        }
        
        /// <summary>
        /// BUS, BUS_1, BUS_2 and BUS1 call four different key methods: PlBus, PlBus1, PlBus2 and
        /// PlBus1Joined. None of them is built from another; each is a separate lookup.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlBus(), resourceCulture);
            }
        }
        
        /// <summary>
        /// BUS_1 reads the key from PlBus1(). Compare BUS1 below, whose name differs only by the
        /// underscore but which calls a different key method.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS_1 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlBus1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUS_2 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlBus2(), resourceCulture);
            }
        }
        
        /// <summary>
        /// BUS1 is not an alias of BUS_1. It calls PlBus1Joined() where BUS_1 calls PlBus1(), so
        /// the two can return different text. Choose between them by the property, not by how the
        /// name reads.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS1 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlBus1Joined(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUZZER {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlBuzzer(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlCamera(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CAMERA_ALARMS is its own entry. It is not CAMERA with more text added, so changing the
        /// CAMERA entry leaves this one as it is.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_ALARMS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlCameraAlarms(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter takes no parameters and inserts nothing into the text. If a caller combines
        /// this string with a camera number, that happens outside this property, on the raw entry
        /// returned here.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlCameraCameraNumber(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the entry keyed by PlCameraIdNetworkStreamingCamera(), unchanged. Like every
        /// getter here, it adds no formatting or padding.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_ID_NETWORK_STREAMING_CAMERA {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlCameraIdNetworkStreamingCamera(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TITLE {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlCameraTitle(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CAMERA_TITLES and CAMERA_TITLE differ by one letter but call PlCameraTitles() and
        /// PlCameraTitle(). They are two lookups, and swapping them would silently show the other
        /// entry's text.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_TITLES {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlCameraTitles(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TYPE_SETTINGS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlCameraTypeSettings(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CAMERA_TYPES and CAMERA_TYPE_SETTINGS above call separate key methods. Neither getter
        /// reads or changes the other.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_TYPES {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlCameraTypes(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CAMERAS is fetched under PlCameras(), separate from CAMERA's PlCamera(). No plural is
        /// derived from the singular in this code.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERAS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlCameras(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CIF {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlCif(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CLEAR_ALL only supplies text. Reading it has no side effect beyond the key computation
        /// and the resource lookup.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CLEAR_ALL {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlClearAll(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CONNECT {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlConnect(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CONTINUOUS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlContinuous(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CONTRAST {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlContrast(), resourceCulture);
            }
        }
        
        /// <summary>
        /// COPY_NOW, COPY_SETTINGS and COPY_TO are three separate lookups with three separate key
        /// methods. They share only the ResourceManager and the culture.
        /// </summary>
        internal static string XFORMS_SYMSAFE__COPY_NOW {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlCopyNow(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COPY_SETTINGS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlCopySettings(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COPY_TO {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlCopyTo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COVERT {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlCovert(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENCY {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlCurrency(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENT_DATE {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlCurrentDate(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENT_TIME {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlCurrentTime(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CURRENT_TIMEDATE reads its own key, PlCurrentTimeDate(). It is not built by joining
        /// CURRENT_TIME and CURRENT_DATE, so editing those two entries does not change this one.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CURRENT_TIMEDATE {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlCurrentTimeDate(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CUSTOM {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlCustom(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CUSTOM_SETTINGS is a separate entry from CUSTOM. The two are not concatenated here.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CUSTOM_SETTINGS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlCustomSettings(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the entry keyed by PlD1(), unchanged. The name D1 is used only as the property
        /// name, and this getter gives it no further meaning.
        /// </summary>
        internal static string XFORMS_SYMSAFE__D1 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlD1(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DATA_BITS returns a string, not a number. This getter does no parsing, so any numeric
        /// use is up to the caller.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DATA_BITS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDataBits(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DATE_FORMAT returns the text stored under PlDateFormat(). This getter does not apply it
        /// to any date.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DATE_FORMAT {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDateFormat(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DATE_TIME {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDateTime(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DAY_MACRO {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDayMacro(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDaylightSaving(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DDMMYYYY returns resource text only. This code parses and formats no DateTime with it,
        /// and its pairing with MMDDYYYY exists only in the names.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DDMMYYYY {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDdMmYyyy(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DEC sits among other short names that each map one to one to a key method, here PlDec().
        /// The getter adds nothing to the stored text.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DEC {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDec(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DEVICE_ADDRESS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDeviceAddress(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DHCP returns display text under the key PlDhcp(). It reads no network setting.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DHCP {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDhcp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DIGIPLEX {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDigiplex(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DISABLE and DISABLED, like ENABLE further down, are separate entries. No tense or form
        /// is derived from another, so each must exist on its own in the resources.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISABLE {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDisable(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISABLED {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDisabled(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The DISK_ properties (FAILURE, FULL, MAINTENANCE, TOOLS) are four independent lookups.
        /// Reading one neither loads nor affects the others.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISK_FAILURE {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDiskFailure(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_FULL {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDiskFull(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_MAINTENANCE {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDiskMaintenance(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_TOOLS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDiskTools(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISPLAY {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDisplay(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDisplaySettings(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DNS_1 and DNS_2 call PlDns1() and PlDns2(). The digit is not passed as an argument, so a
        /// third DNS text would need its own property and key method.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DNS_1 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDns1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DNS_2 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDns2(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DNS_SETTINGS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDnsSettings(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DURATION {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDuration(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DWELL_MON_A and DWELL_MON_B are a pair that differ only in the final letter. Each has
        /// its own key method, so their texts can be edited separately.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DWELL_MON_A {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDwellMonA(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DWELL_MON_B {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDwellMonB(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DYNDNS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlDyndns(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EMAIL {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlEmail(), resourceCulture);
            }
        }
        
        /// <summary>
        /// EMAIL_1 reads PlEmail1(), not PlEmail(). It is not EMAIL with a suffix added at run
        /// time.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EMAIL_1 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlEmail1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EMAIL_SETUP {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlEmailSetup(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ENABLE {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlEnable(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__END_ON {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlEndOn(), resourceCulture);
            }
        }
        
        /// <summary>
        /// ENGLISH is looked up with the same resourceCulture as every other getter. The property
        /// name does not switch the culture used for the lookup.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ENGLISH {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlEnglish(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ETHERNET {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlEthernet(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ETHERNET_SETTINGS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlEthernetSettings(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EUROPE {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlEurope(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EVEN {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlEven(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EVENT {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlEvent(), resourceCulture);
            }
        }
        
        /// <summary>
        /// EVENTALARM reads PlEventAlarm(), separate from EVENT's PlEvent(). It is not produced by
        /// joining EVENT with another string.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EVENTALARM {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlEventAlarm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FAN_FAIL {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlFanFail(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Month and weekday getters such as FEB each fetch one entry. This code builds no list,
        /// array or ordering of them, so anything that needs them in calendar order must arrange
        /// that itself.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FEB {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlFeb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FLOW_CONTROL {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlFlowControl(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FOR_ANALOG and FOR_IP are a pair of separate lookups under PlForAnalog() and PlForIp().
        /// Neither one refers to the other.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FOR_ANALOG {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlForAnalog(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FOR_IP {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlForIp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FRI {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlFri(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FROM {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlFrom(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FRONT_PANEL {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlFrontPanel(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FULL_SCREEN_ALARM is one entry under PlFullScreenAlarm(). The getter does not split or
        /// join words.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FULL_SCREEN_ALARM {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlFullScreenAlarm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GATEWAY {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGateway(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GE_CAMPLUS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGeCamplus(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT and the GMT__ family are separate entries. The digits belong to the property names
        /// only, and nothing here parses them into an offset or a TimeSpan.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT__0100 calls PlGmt0100(). Its companion GMT__01001, next, calls PlGmt0100Alt() and is
        /// therefore a distinct entry, not a copy.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0100 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0100(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The ...1 companions map to the Alt key methods: GMT__01001 to PlGmt0100Alt(), GMT__02001
        /// to PlGmt0200Alt(), and so on. Renaming one side of a pair does not keep the other side
        /// in step.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__01001 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0100Alt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0200 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0200(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__02001 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0200Alt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0300 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0300(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__03001 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0300Alt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0330 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0330(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__03301 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0330Alt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0400 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0400(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__04001 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0400Alt(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Unlike GMT__0400, GMT__0430 has no companion ending in 1. Among the GMT__ properties
        /// here, the same holds for 0530, 0545, 0630, 0930 and 1300, so code that picks between a
        /// pair must handle these six on their own.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0430 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0430(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0500 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0500(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__05001 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0500Alt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0530 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0530(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT__0545 reads PlGmt0545(). Like the others, it returns the stored text as is, with no
        /// arithmetic on the digits in its name.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0545 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0545(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0600 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0600(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__06001 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0600Alt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0630 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0630(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0700 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0700(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__07001 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0700Alt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0800 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0800(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__08001 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0800Alt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0900 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0900(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__09001 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0900Alt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0930 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt0930(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__1000 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt1000(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__10001 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt1000Alt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__1100 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt1100(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__11001 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt1100Alt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__1200 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt1200(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__12001 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt1200Alt(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT__1300 is the last of the GMT__ properties in this class, and it has no ...1
        /// companion.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__1300 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGmt1300(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GNU_SETTINGS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGnuSettings(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GNUDIP {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGnudip(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GROUP_ALARM_ENABLE {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGroupAlarmEnable(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GROUP_ALARMS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGroupAlarms(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GROUPALARMIDX_ALARM_GROUP_ALARMS takes no index even though its name contains one. Any
        /// index a caller shows with this text must be supplied outside the getter.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GROUPALARMIDX_ALARM_GROUP_ALARMS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlGroupAlarmIdxAlarmGroupAlarms(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__HARDWARE {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlHardware(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__HIGH {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlHigh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__HOST_NAME {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlHostName(), resourceCulture);
            }
        }
        
        /// <summary>
        /// HTTP_PORT returns a string under PlHttpPort(). It holds no port value and does no
        /// integer conversion.
        /// </summary>
        internal static string XFORMS_SYMSAFE__HTTP_PORT {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlHttpPort(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IMAGE_STABILIZATION {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlImageStabilization(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IN_DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlInDaylightSaving(), resourceCulture);
            }
        }
        
        /// <summary>
        /// INDICATOR, INPUT, INPUT_MODE and INPUT_TYPE are separate lookups. Sharing a prefix in
        /// the name creates no link between their entries.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INDICATOR {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlIndicator(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INPUT {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlInput(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INPUT_MODE {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlInputMode(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INPUT_TYPE {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlInputType(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore is part of the identifier INPUTS_AND_OUTPUTS_, and the key
        /// method is PlInputsAndOutputs(). Callers must use the name with the underscore.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INPUTS_AND_OUTPUTS_ {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlInputsAndOutputs(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The three INVALID_CHARACTERS properties differ only in underscores but call three key
        /// methods: PlInvalidCharactersAzaz09Padded(), PlInvalidCharactersAzaz09() and
        /// PlInvalidCharactersAzaz09Trailing().
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlInvalidCharactersAzaz09Padded(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter checks no characters. It only returns message text, so whatever does the
        /// validation decides when to show it.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlInvalidCharactersAzaz09(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore selects PlInvalidCharactersAzaz09Trailing(), not the key of the
        /// property just above. Dropping the underscore at a call site would bind to the other
        /// message.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlInvalidCharactersAzaz09Trailing(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlInvalidExpression(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Maps the property name ending EX255255255255 to the key method
        /// PlInvalidExpressionIpAddress(). The getter validates no address; it only returns the
        /// message.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlInvalidExpressionIpAddress(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The range messages enforce no range themselves. The numbers in names like
        /// RANGE_SHOULD_BE_0_TO_999 are part of the identifier and are not compared with any value
        /// here.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlInvalidExpressionRange0To999(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The property ending 032767 calls PlInvalidExpressionRange0To32767(). That is a different
        /// key method from the one INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767 calls further
        /// down, so the two messages are separate entries.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlInvalidExpressionRange0To32767(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The property ending 1024_TO_32767 calls PlInvalidExpressionRange1024To32767(). The next
        /// property, ending 102432767, calls the Joined variant, so the pair are two separate
        /// lookups.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlInvalidExpressionRange1024To32767(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Calls PlInvalidExpressionRange1024To32767Joined(). Editing the entry for the property
        /// just above leaves this text unchanged.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlInvalidExpressionRange1024To32767Joined(), resourceCulture);
            }
        }
        
        /// <summary>
        /// INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255 calls PlInvalidRange0To255(), and the
        /// property ending 032 calls PlInvalidRange0To32(). The double underscore is part of each
        /// name.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlInvalidRange0To255(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_032 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlInvalidRange0To32(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Calls PlInvalidRange0To32767(), distinct from PlInvalidExpressionRange0To32767() used
        /// above. A caller switching between the two gets different entries.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlInvalidRange0To32767(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The names containing BETWENN are used exactly as declared, and callers must match that
        /// spelling. This one calls PlInvalidRangeValue0To255(), not PlInvalidRange0To255(), so it
        /// is separate from INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlInvalidRangeValue0To255(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Calls PlInvalidRangeValue5To8(). As with the other range texts, no value is checked
        /// against 5 or 8 here.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlInvalidRangeValue5To8(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlIp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_ADDRESS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlIpAddress(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_ADVANCED {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlIpAdvanced(), resourceCulture);
            }
        }
        
        /// <summary>
        /// IP_CAMERA_CAMERA_NUMBER, like CAMERA_CAMERA_NUMBER, takes no number argument. It returns
        /// the raw entry from PlIpCameraCameraNumber().
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlIpCameraCameraNumber(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_CAMERAS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlIpCameras(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The IP_IDX_ properties take no index parameter. Each reads one fixed key, here
        /// PlIpIdxAlarmAnalogIp().
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_IDX_ALARM_ANALOG_IP {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlIpIdxAlarmAnalogIp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlIpIdxCopyToIp(), resourceCulture);
            }
        }
        
        /// <summary>
        /// IP_IDX_COPY_TO_IP3 calls PlIpIdxCopyToIp3(), not PlIpIdxCopyToIp(). The trailing 3 picks
        /// a separate entry rather than an argument.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP3 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlIpIdxCopyToIp3(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_SETTINGS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlIpSettings(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the entry keyed by PlIpAlarmCameraNumberAlarmInputsOutputs() unchanged. It takes
        /// no camera number.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlIpAlarmCameraNumberAlarmInputsOutputs(), resourceCulture);
            }
        }
        
        /// <summary>
        /// IPSETTINGS calls PlIpSettingsJoined(), while IP_SETTINGS calls PlIpSettings(). The two
        /// names differ only by an underscore but return separate entries.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IPSETTINGS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlIpSettingsJoined(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__JAN {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlJan(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__JUL {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlJul(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__JUN {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlJun(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__KALATEL {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlKalatel(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__KEY {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlKey(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LANGUAGE {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlLanguage(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LAST {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlLast(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LATCHED {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlLatched(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LINK_TO_MACRO {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlLinkToMacro(), resourceCulture);
            }
        }
        
        /// <summary>
        /// LISTEN_PORT, like HTTP_PORT, returns text only. No port number is read or parsed.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LISTEN_PORT {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlListenPort(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LIVE {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlLive(), resourceCulture);
            }
        }
        
        /// <summary>
        /// LIVERECORD reads PlLiveRecord(), separate from LIVE. The getter does not join LIVE with
        /// another string.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LIVERECORD {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlLiveRecord(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOCAL_AUDIO {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlLocalAudio(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The long property name maps to PlLocalAudioDescription(), which is separate from
        /// LOCAL_AUDIO's PlLocalAudio(). Reading this text changes no audio setting.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlLocalAudioDescription(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOCKOUT {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlLockout(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOW {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlLow(), resourceCulture);
            }
        }
        
        /// <summary>
        /// LOW_LATENCY is not LOW plus a suffix. It calls PlLowLatency(), so the LOW entry can
        /// change without affecting it.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LOW_LATENCY {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlLowLatency(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MACRO {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlMacro(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MACROS, MACRO, DAY_MACRO and LINK_TO_MACRO each read a separate key. No plural or
        /// compound text is built from another entry.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MACROS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlMacros(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MANAGER {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlManager(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MAR {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlMar(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MAY {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlMay(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MEDIUM {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlMedium(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MENU_ACCESS {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlMenuAccess(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MMDDYYYY calls PlMmDdYyyy(), the counterpart of DDMMYYYY's PlDdMmYyyy(). Like that one,
        /// it returns text and formats no date.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MMDDYYYY {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlMmDdYyyy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MODE {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlMode(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MON {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlMon(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MOTION follows the same pattern as every getter above: compute the key, look it up for
        /// resourceCulture, and return the result with no fallback.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MOTION {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlMotion(), resourceCulture);
            }
        }
    }
}
