/*
 * Serves display texts through read-only static string properties, each of which asks
 * ResourceManager.GetString for one entry. Every getter follows the same path: it calls a method
 * on ResourceKeyTable.Keys to get the entry's key, passes that key together with the class field
 * resourceCulture, and returns what the lookup yields. The getters keep no state of their own and
 * share only ResourceManager and resourceCulture. Nothing is stored between reads, and no getter
 * depends on another, so they can be read in any order.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    internal partial class Standard_ru {
        
        /// <summary>
        /// Being static, these properties are reached through the class name with no instance. The
        /// lookup result is handed back as it comes: no null check, trimming or fallback text is
        /// applied here.
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUTO_GAIN_CONTROL {
            // Only a get accessor is declared, so callers can read the text but cannot replace it
            // through this property; the stored text changes only through the resources the lookup
            // reads.
            get {
                // The key comes from calling Keys.AutoGainControl() on this read rather than from
                // a string literal. The actual resource name therefore lives in ResourceKeyTable,
                // and changing it there changes what this property finds without touching this
                // getter.
                return ResourceManager.GetString(ResourceKeyTable.Keys.AutoGainControl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BANDWIDTH_LIMIT {
            get {
                // resourceCulture is read at the moment of the call. Text fetched before and after
                // a change to that field can differ, and a caller that keeps a returned string
                // keeps the older text until it reads the property again.
                return ResourceManager.GetString(ResourceKeyTable.Keys.BandwidthLimit(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BAUD_RATE {
            get {
                // Each property is paired by hand with one key method, here BAUD_RATE with
                // Keys.BaudRate(). Adding a text means adding both a key method and a getter like
                // this one, and the two names need not follow the same spelling rule.
                return ResourceManager.GetString(ResourceKeyTable.Keys.BaudRate(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BAXNET {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Baxnet(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BRIGHTNESS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Brightness(), resourceCulture);
            }
        }
        
        /// <summary>
        /// BUS reads Keys.Bus(). The three properties after it look alike, but each calls its own
        /// key method and none of them builds on this text.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Bus(), resourceCulture);
            }
        }
        
        /// <summary>
        /// BUS_1 reads Keys.Bus_1() and keeps the underscore, while BUS1 further down reads
        /// Keys.Bus1(). The two differ by one character, yet they are separate lookups, so swapping
        /// one for the other in calling code changes which stored text is shown.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS_1 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Bus_1(), resourceCulture);
            }
        }
        
        /// <summary>
        /// BUS_2 follows the underscore-keeping form of BUS_1 and calls Keys.Bus_2(). No getter
        /// here computes its key from a number, so each numbered variant needs its own property.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS_2 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Bus_2(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUS1 {
            get {
                // Traced read: XFORMS_SYMSAFE__BUS1 calls Keys.Bus1(), passes that key and
                // resourceCulture to GetString, and returns exactly what comes back. Nothing ties
                // its result to BUS_1 or BUS_2.
                return ResourceManager.GetString(ResourceKeyTable.Keys.Bus1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUZZER {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Buzzer(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CAMERA and CAMERAS further down use separate keys, Keys.Camera() and Keys.Cameras(). No
        /// getter forms a plural from a singular, so each form is stored and fetched on its own.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Camera(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_ALARMS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.CameraAlarms(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The repeated word in CAMERA_CAMERA_NUMBER carries into the key method
        /// CameraCameraNumber, so this pairing is a direct word-for-word conversion.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.CameraCameraNumber(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Even a long name stays one lookup. This property passes the single key from
        /// Keys.CameraIdNetworkStreamingCamera() and does not join CAMERA or other shorter texts.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_ID_NETWORK_STREAMING_CAMERA {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.CameraIdNetworkStreamingCamera(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TITLE {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.CameraTitle(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CAMERA_TITLES and CAMERA_TITLE above call CameraTitles() and CameraTitle(). The trailing
        /// S on both the property and the key method is what keeps the two from pointing at the
        /// same text.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_TITLES {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.CameraTitles(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TYPE_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.CameraTypeSettings(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TYPES {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.CameraTypes(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERAS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Cameras(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CIF {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Cif(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CLEAR_ALL {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.ClearAll(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CONNECT {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Connect(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CONTINUOUS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Continuous(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CONTRAST {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Contrast(), resourceCulture);
            }
        }
        
        /// <summary>
        /// COPY_NOW, COPY_SETTINGS and COPY_TO share only their leading word. Each reads its own
        /// key, and no one of them is composed from another.
        /// </summary>
        internal static string XFORMS_SYMSAFE__COPY_NOW {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.CopyNow(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COPY_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.CopySettings(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COPY_TO {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.CopyTo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COVERT {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Covert(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENCY {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Currency(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENT_DATE {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.CurrentDate(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENT_TIME {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.CurrentTime(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CURRENT_TIMEDATE runs TIMEDATE together, but its key method is CurrentTimeDate, with
        /// Time and Date as separate capitalised words. The key method name therefore cannot be
        /// derived from the property name by just changing case.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CURRENT_TIMEDATE {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.CurrentTimeDate(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CUSTOM {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Custom(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CUSTOM_SETTINGS calls Keys.CustomSettings(), which is independent of Keys.Custom()
        /// above. The two texts can be changed separately without either affecting the other.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CUSTOM_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.CustomSettings(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__D1 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.D1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DATA_BITS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.DataBits(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns a text only and does no date formatting. The same holds for DDMMYYYY
        /// and MMDDYYYY, whose names describe the key, not any work done in this class.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DATE_FORMAT {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.DateFormat(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DATE_TIME {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.DateTime(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DAY_MACRO {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.DayMacro(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.DaylightSaving(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DDMMYYYY {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Ddmmyyyy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DEC {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Dec(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DEVICE_ADDRESS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.DeviceAddress(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DHCP {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Dhcp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DIGIPLEX {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Digiplex(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISABLE {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Disable(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DISABLE and DISABLED read Keys.Disable() and Keys.Disabled(), two separate entries.
        /// ENABLE further down is likewise its own key and is not derived from either.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISABLED {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Disabled(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_FAILURE {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.DiskFailure(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_FULL {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.DiskFull(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_MAINTENANCE {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.DiskMaintenance(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_TOOLS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.DiskTools(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISPLAY {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Display(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.DisplaySettings(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DNS_1 drops its underscore in the key, Keys.Dns1(), unlike BUS_1, which keeps it in
        /// Keys.Bus_1(). Because the two forms coexist, each pairing has to be read rather than
        /// assumed.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DNS_1 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Dns1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DNS_2 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Dns2(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DNS_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.DnsSettings(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DURATION {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Duration(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DWELL_MON_A and DWELL_MON_B differ only in their last letter and call DwellMonA() and
        /// DwellMonB(). Each is a full lookup of its own.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DWELL_MON_A {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.DwellMonA(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DWELL_MON_B {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.DwellMonB(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DYNDNS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Dyndns(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EMAIL {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Email(), resourceCulture);
            }
        }
        
        /// <summary>
        /// EMAIL_1 maps to Keys.Email1(), which follows the underscore-dropping form of DNS_1
        /// rather than the form of BUS_1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EMAIL_1 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Email1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EMAIL_SETUP {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.EmailSetup(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ENABLE {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Enable(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__END_ON {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.EndOn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ENGLISH {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.English(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ETHERNET {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Ethernet(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ETHERNET_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.EthernetSettings(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EUROPE {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Europe(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EVEN {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Even(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EVENT {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Event(), resourceCulture);
            }
        }
        
        /// <summary>
        /// EVENTALARM becomes EventAlarm in the key, split into two capitalised words in the same
        /// way as CURRENT_TIMEDATE.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EVENTALARM {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.EventAlarm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FAN_FAIL {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.FanFail(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FEB {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Feb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FLOW_CONTROL {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.FlowControl(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FOR_ANALOG and FOR_IP begin with the same word but hold separate keys, ForAnalog() and
        /// ForIp().
        /// </summary>
        internal static string XFORMS_SYMSAFE__FOR_ANALOG {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.ForAnalog(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FOR_IP {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.ForIp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FRI {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Fri(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FROM {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.From(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FRONT_PANEL {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.FrontPanel(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FULL_SCREEN_ALARM {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.FullScreenAlarm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GATEWAY {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gateway(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GE_CAMPLUS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.GeCamplus(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT returns the text under Keys.Gmt(). The many GMT__ properties after it each read a
        /// distinct key method, and none of them build on this one.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt(), resourceCulture);
            }
        }
        
        /// <summary>
        /// In GMT__0100 the double underscore disappears and the digits go straight into the key
        /// method name, giving Keys.Gmt0100(). The getter does not parse or check the digits; they
        /// serve only as part of a fixed key.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0100 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt0100(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT__01001 is not a second copy of GMT__0100. The extra trailing digit selects
        /// Keys.Gmt01001(), a different key, so the two properties can return different texts.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__01001 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt01001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0200 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt0200(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__02001 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt02001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0300 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt0300(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__03001 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt03001(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Not every entry has a trailing-1 companion. GMT__0330 has GMT__03301, but GMT__0430,
        /// GMT__0530, GMT__0545, GMT__0630, GMT__0930 and GMT__1300 appear among these properties
        /// only without one.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0330 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt0330(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__03301 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt03301(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0400 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt0400(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__04001 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt04001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0430 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt0430(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0500 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt0500(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__05001 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt05001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0530 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt0530(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0545 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt0545(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0600 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt0600(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__06001 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt06001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0630 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt0630(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The GMT__ getters are plain lookups, so adding or removing one does not shift any other.
        /// Nothing here is an index or table that relies on their count or order.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0700 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt0700(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__07001 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt07001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0800 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt0800(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__08001 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt08001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0900 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt0900(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__09001 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt09001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0930 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt0930(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__1000 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt1000(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__10001 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt10001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__1100 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt1100(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__11001 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt11001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__1200 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt1200(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__12001 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt12001(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT__1300 ends the run. Like every other GMT__ getter, it passes the same
        /// resourceCulture, so all of them follow that field together when it changes.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__1300 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gmt1300(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GNU_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.GnuSettings(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GNUDIP {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Gnudip(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GROUP_ALARM_ENABLE and GROUP_ALARMS read GroupAlarmEnable() and GroupAlarms(). They are
        /// independent, so one text can change without the other.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GROUP_ALARM_ENABLE {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.GroupAlarmEnable(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GROUP_ALARMS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.GroupAlarms(), resourceCulture);
            }
        }
        
        /// <summary>
        /// In GROUPALARMIDX_ALARM_GROUP_ALARMS, the run-together GROUPALARMIDX becomes
        /// GroupAlarmIdx in the key method. Word breaks in key names follow capital letters, not
        /// the underscores of the property name.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GROUPALARMIDX_ALARM_GROUP_ALARMS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.GroupAlarmIdxAlarmGroupAlarms(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__HARDWARE {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Hardware(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__HIGH {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.High(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__HOST_NAME {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.HostName(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__HTTP_PORT {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.HttpPort(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IMAGE_STABILIZATION {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.ImageStabilization(), resourceCulture);
            }
        }
        
        /// <summary>
        /// IN_DAYLIGHT_SAVING is a separate key from DAYLIGHT_SAVING above. It is not that text
        /// with a word added in front.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IN_DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.InDaylightSaving(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INDICATOR {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Indicator(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INPUT {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Input(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INPUT_MODE {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.InputMode(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INPUT_TYPE {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.InputType(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore in INPUTS_AND_OUTPUTS_ has no counterpart in
        /// Keys.InputsAndOutputs(), so neither name can be rebuilt from the other.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INPUTS_AND_OUTPUTS_ {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.InputsAndOutputs(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The three INVALID_CHARACTERS properties differ only in their underscores, and each calls
        /// a different key method: InvalidCharactersShouldBeBetween_AzAz09_(),
        /// InvalidCharactersShouldBeBetweenAzAz09() and InvalidCharactersShouldBeBetweenAzAz09_().
        /// Choosing one by name needs care, because they are distinct lookups.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.InvalidCharactersShouldBeBetween_AzAz09_(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This variant has no underscores around AZAZ09 and reads the key method that has none
        /// either.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.InvalidCharactersShouldBeBetweenAzAz09(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This variant keeps only the trailing underscore, matching the key method
        /// InvalidCharactersShouldBeBetweenAzAz09_().
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.InvalidCharactersShouldBeBetweenAzAz09_(), resourceCulture);
            }
        }
        
        /// <summary>
        /// INVALID_EXPRESSION returns one fixed text and does not inspect any expression. The
        /// longer INVALID_EXPRESSION_ properties after it are separate keys, not this text with
        /// extra words added.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.InvalidExpression(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.InvalidExpressionEx255255255255(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The numbers in these property names belong to the key only. No getter here checks a
        /// value against them or inserts them into the returned text.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.InvalidExpressionRangeShouldBe0To999(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.InvalidExpressionRangeShouldBeBetween032767(), resourceCulture);
            }
        }
        
        /// <summary>
        /// INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767 and the _102432767 form below
        /// call different key methods. The two can hold different texts even though their names
        /// carry the same digits.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.InvalidExpressionRangeShouldBeBetween1024To32767(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.InvalidExpressionRangeShouldBeBetween102432767(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The double underscore after INVALID_RANGE is dropped in the key method
        /// InvalidRangeRangeShouldBeBetween0255(), which leaves Range written twice in a row there.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.InvalidRangeRangeShouldBeBetween0255(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_032 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.InvalidRangeRangeShouldBeBetween032(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This property uses MUST where the two above use SHOULD. The key method keeps that same
        /// wording: InvalidRangeRangeMustBeBetween0To32767().
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.InvalidRangeRangeMustBeBetween0To32767(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The spelling BETWENN is kept exactly in the key method name
        /// InvalidRangeValueMustBeBetwenn0To255(). Renaming the key method without this call fails
        /// to compile, because C# binds the call by exact name.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.InvalidRangeValueMustBeBetwenn0To255(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.InvalidRangeValueMustBeBetwenn5To8(), resourceCulture);
            }
        }
        
        /// <summary>
        /// IP returns the text under Keys.Ip(). The IP_ properties after it are separate lookups,
        /// not this text with suffixes.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Ip(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_ADDRESS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.IpAddress(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_ADVANCED {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.IpAdvanced(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.IpCameraCameraNumber(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_CAMERAS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.IpCameras(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_IDX_ALARM_ANALOG_IP {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.IpIdxAlarmAnalogIp(), resourceCulture);
            }
        }
        
        /// <summary>
        /// IP_IDX_COPY_TO_IP and IP_IDX_COPY_TO_IP3 differ by the trailing 3, which selects
        /// Keys.IpIdxCopyToIp3() instead of Keys.IpIdxCopyToIp().
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.IpIdxCopyToIp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP3 {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.IpIdxCopyToIp3(), resourceCulture);
            }
        }
        
        /// <summary>
        /// IP_SETTINGS and IPSETTINGS below call Keys.IpSettings() and Keys.Ipsettings(). C# names
        /// are case-sensitive, so these are two different methods and two lookups, told apart only
        /// by the case of one letter.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.IpSettings(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The run-together IPALARMCAMERA and NUMBERALARM are split into capitalised words in
        /// Keys.IpAlarmCameraNumberAlarmInputsOutputs(), another case where the key method name
        /// follows no fixed rule from the property name.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.IpAlarmCameraNumberAlarmInputsOutputs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IPSETTINGS {
            get {
                // Traced read: XFORMS_SYMSAFE__IPSETTINGS calls Keys.Ipsettings(), with a
                // lower-case s, and returns the text found for that key in resourceCulture,
                // whatever IP_SETTINGS holds.
                return ResourceManager.GetString(ResourceKeyTable.Keys.Ipsettings(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__JAN {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Jan(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__JUL {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Jul(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__JUN {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Jun(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__KALATEL {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Kalatel(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__KEY {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Key(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LANGUAGE {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Language(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LAST {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Last(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LATCHED {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Latched(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LINK_TO_MACRO {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.LinkToMacro(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LISTEN_PORT {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.ListenPort(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LIVE {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Live(), resourceCulture);
            }
        }
        
        /// <summary>
        /// LIVERECORD maps to Keys.LiveRecord(), split like EVENTALARM. LIVE above it reads its own
        /// Keys.Live() key.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LIVERECORD {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.LiveRecord(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOCAL_AUDIO {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.LocalAudio(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name spells out a whole sentence, but the getter still makes a single
        /// GetString call with the single key from the matching key method. Nothing here builds the
        /// sentence from LOCAL_AUDIO or other shorter texts.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.LocalAudioWillRecordAudioInputsAndEnablesTheAudioOutputForNormalOperation(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOCKOUT {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Lockout(), resourceCulture);
            }
        }
        
        /// <summary>
        /// LOW, MEDIUM and HIGH are read through three independent getters. Nothing here orders
        /// them or relates one to another.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LOW {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Low(), resourceCulture);
            }
        }
        
        /// <summary>
        /// LOW_LATENCY is its own key, Keys.LowLatency(), and is not LOW with another word
        /// appended.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LOW_LATENCY {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.LowLatency(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MACRO {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Macro(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MACRO and MACROS are separate keys, as are DAY_MACRO and LINK_TO_MACRO earlier. No text
        /// here is built from another.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MACROS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Macros(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MANAGER {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Manager(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MAR {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Mar(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MAY {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.May(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MEDIUM {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Medium(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MENU_ACCESS {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.MenuAccess(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MMDDYYYY {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Mmddyyyy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MODE {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Mode(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MON {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Mon(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MOTION is the last getter. Like all the others, it calls its key method, passes
        /// resourceCulture and returns the lookup result unchanged, so any fallback for a missing
        /// text depends on what ResourceManager.GetString itself does.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MOTION {
            get {
                return ResourceManager.GetString(ResourceKeyTable.Keys.Motion(), resourceCulture);
            }
        }
    }
}
