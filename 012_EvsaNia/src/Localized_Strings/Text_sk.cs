/*
 * Each read-only static property fetches one named string through the class's ResourceManager,
 * passing the culture held in resourceCulture. Every getter passes a quoted key identical to its
 * own property name, so each property and its resource entry must stay in step. Nothing is cached:
 * each read performs a fresh lookup, and the culture used is whatever resourceCulture holds at
 * that moment. The keys are grouped by name prefix into Network, Notifications, ObjectCounting,
 * Poe, Recording and System blocks, and every getter works the same way, independent of the
 * others.
 */
using System.Resources;

namespace EvsaNia.Localized_Strings {
    internal partial class Text_sk {
        
        /// <summary>
        /// The three ParentDirUse keys differ only in their last word, so each reaches its own
        /// resource entry. GetString compares the key as an exact string, which is case-sensitive
        /// unless the manager's IgnoreCase flag has been set.
        /// </summary>
        internal static string HikvisionDeviceNetworkFTPParentDirUseDeviceIP {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkFTPParentDirUseDeviceIP", resourceCulture);
            }
        }
        
        /// <summary>
        /// The string stored under this key is returned as it is, with no trimming or formatting.
        /// An entry stored as an empty string comes back as an empty string, not as null.
        /// </summary>
        internal static string HikvisionDeviceNetworkFTPParentDirUseDeviceName {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkFTPParentDirUseDeviceName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The properties appear in case-insensitive alphabetical order of their keys, which is why
        /// DeviceNumber follows DeviceName. Keeping a new entry in that order places it beside its
        /// neighbours with the same prefix.
        /// </summary>
        internal static string HikvisionDeviceNetworkFTPParentDirUseDeviceNumber {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkFTPParentDirUseDeviceNumber", resourceCulture);
            }
        }
        
        /// <summary>
        /// When resourceCulture is null, GetString uses the current thread's UI culture. The text
        /// returned here can then change with that thread setting, although nothing in this getter
        /// changes.
        /// </summary>
        internal static string HikvisionDeviceNetworkFTPSetting {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkFTPSetting", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup follows the resource fallback chain. For a culture such as fr-CA it tries
        /// fr-CA, then fr, then the neutral resources, and it returns the first entry found under
        /// this key.
        /// </summary>
        internal static string HikvisionDeviceNetworkGroupBoxDdns {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkGroupBoxDdns", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and its siblings are static and internal, so any code in the assembly can
        /// read them without an instance. The only state they touch is the shared ResourceManager
        /// and resourceCulture.
        /// </summary>
        internal static string HikvisionDeviceNetworkGroupBoxMain {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkGroupBoxMain", resourceCulture);
            }
        }
        
        /// <summary>
        /// If no culture in the fallback chain holds this key, GetString on a
        /// System.Resources.ResourceManager returns null rather than throwing. Callers that
        /// concatenate or measure the result must therefore allow for null.
        /// </summary>
        internal static string HikvisionDeviceNetworkGroupBoxNtp {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkGroupBoxNtp", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property twice performs two separate lookups. A caller that needs the text
        /// many times can keep the returned string, because .NET strings are immutable.
        /// </summary>
        internal static string HikvisionDeviceNetworkGroupBoxOther {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkGroupBoxOther", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each port label has its own key and its own property. Changing the wording of one label
        /// means editing only its resource entry; this getter stays the same.
        /// </summary>
        internal static string HikvisionDeviceNetworkLabelControlPort {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelControlPort", resourceCulture);
            }
        }
        
        /// <summary>
        /// The seven keys from DdnsHostName to DdnsVerifyPassword form one block by prefix. Each
        /// getter stands alone, so removing one of them leaves the lookups for the others
        /// unaffected.
        /// </summary>
        internal static string HikvisionDeviceNetworkLabelDdnsHostName {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelDdnsHostName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the resource text stored under this key is fetched. No other value passes through
        /// the getter, and nothing is stored.
        /// </summary>
        internal static string HikvisionDeviceNetworkLabelDdnsPassword {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelDdnsPassword", resourceCulture);
            }
        }
        
        /// <summary>
        /// The quoted key is written separately from the property name. Renaming the property alone
        /// keeps the lookup working, but editing only the quoted string makes the getter look up a
        /// different entry.
        /// </summary>
        internal static string HikvisionDeviceNetworkLabelDdnsPort {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelDdnsPort", resourceCulture);
            }
        }
        
        /// <summary>
        /// A lookup for a specific culture that finds no entry under this key moves on to the
        /// parent culture's resources. A partly filled resource set therefore still yields text for
        /// the missing keys.
        /// </summary>
        internal static string HikvisionDeviceNetworkLabelDdnsProvider {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelDdnsProvider", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the culture chain is exhausted and no neutral resources can be located at all,
        /// ResourceManager throws MissingManifestResourceException instead of returning null.
        /// </summary>
        internal static string HikvisionDeviceNetworkLabelDdnsServerAddress {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelDdnsServerAddress", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value comes straight from GetString, so any placeholders or line breaks inside the
        /// stored text reach the caller unchanged.
        /// </summary>
        internal static string HikvisionDeviceNetworkLabelDdnsUsername {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelDdnsUsername", resourceCulture);
            }
        }
        
        /// <summary>
        /// VerifyPassword follows Username because the ordering is alphabetical by key. The
        /// grouping is positional only and has no effect at run time.
        /// </summary>
        internal static string HikvisionDeviceNetworkLabelDdnsVerifyPassword {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelDdnsVerifyPassword", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the entry stored under this key is not a string, such as an image added under the
        /// same name, GetString throws InvalidOperationException instead of returning it.
        /// </summary>
        internal static string HikvisionDeviceNetworkLabelDefRoute {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelDefRoute", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkLabelDnsServer {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelDnsServer", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing 2 is part of the key itself. DnsServer and DnsServer2 are two unrelated
        /// entries, and neither key is built from the other.
        /// </summary>
        internal static string HikvisionDeviceNetworkLabelDnsServer2 {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelDnsServer2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter has no side effects and takes no locks of its own. Any concurrent safety
        /// comes from the ResourceManager it calls.
        /// </summary>
        internal static string HikvisionDeviceNetworkLabelEffectDomain {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelEffectDomain", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two Enable keys, for Ddns and Ntp, sit apart in the sorted order. Each reads its own
        /// resource entry with no shared logic.
        /// </summary>
        internal static string HikvisionDeviceNetworkLabelEnableDdns {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelEnableDdns", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkLabelEnableNtp {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelEnableNtp", resourceCulture);
            }
        }
        
        /// <summary>
        /// Gateway sorts after EnableNtp and before HttpPort. The alphabetical layout lets a
        /// maintainer check at a glance whether a key already has a property.
        /// </summary>
        internal static string HikvisionDeviceNetworkLabelGateway {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelGateway", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkLabelHttpPort {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelHttpPort", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned text does not depend on any address value; only the key and the culture
        /// decide which string comes back.
        /// </summary>
        internal static string HikvisionDeviceNetworkLabelIpAddress {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelIpAddress", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkLabelMacAddress {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelMacAddress", resourceCulture);
            }
        }
        
        /// <summary>
        /// MainNIC sorts before MTU here because case is ignored: "mai" compares below "mtu". An
        /// ordinal, case-sensitive sort would reverse them.
        /// </summary>
        internal static string HikvisionDeviceNetworkLabelMainNIC {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelMainNIC", resourceCulture);
            }
        }
        
        /// <summary>
        /// MTU is upper case in both the property and the key. With case-sensitive lookup, a
        /// resource entry named with different casing would not be found, and the getter would
        /// return null.
        /// </summary>
        internal static string HikvisionDeviceNetworkLabelMTU {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelMTU", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkLabelMulticast {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelMulticast", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three Nfs keys, Directory, DiskNumber and ServerIp, follow the Label segment like
        /// the other field keys. Each resolves on its own.
        /// </summary>
        internal static string HikvisionDeviceNetworkLabelNfsDirectory {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelNfsDirectory", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkLabelNfsDiskNumber {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelNfsDiskNumber", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkLabelNfsServerIp {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelNfsServerIp", resourceCulture);
            }
        }
        
        /// <summary>
        /// Adding a new network label needs two steps: a resource entry under the new key, and a
        /// property here whose quoted string matches that key exactly.
        /// </summary>
        internal static string HikvisionDeviceNetworkLabelNicType {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelNicType", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkLabelNtpHost {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelNtpHost", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkLabelNtpPort {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelNtpPort", resourceCulture);
            }
        }
        
        /// <summary>
        /// NtpTimeZoneValue is one key, not a composition of the Ntp keys above it. It is looked up
        /// as a single literal string.
        /// </summary>
        internal static string HikvisionDeviceNetworkLabelNtpTimeZoneValue {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelNtpTimeZoneValue", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkLabelRTSPServicePort {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelRTSPServicePort", resourceCulture);
            }
        }
        
        /// <summary>
        /// SelectNIC and MainNIC are separate entries, even though both end in NIC.
        /// </summary>
        internal static string HikvisionDeviceNetworkLabelSelectNIC {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelSelectNIC", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkLabelSubnetMask {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelSubnetMask", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TimeSyncHour and TimeSyncInterval keys share a prefix but resolve independently. A
        /// missing translation for one does not affect the other.
        /// </summary>
        internal static string HikvisionDeviceNetworkLabelTimeSyncHour {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelTimeSyncHour", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkLabelTimeSyncInterval {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelTimeSyncInterval", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkLabelWorkingMode {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkLabelWorkingMode", resourceCulture);
            }
        }
        
        /// <summary>
        /// The NetStorage keys carry an extra segment after Network. That segment keeps them
        /// together in sorted order, ahead of RebootWarning and the Snmp block.
        /// </summary>
        internal static string HikvisionDeviceNetworkNetStorageFormTitle {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkNetStorageFormTitle", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkNetStorageLabelFilePath {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkNetStorageLabelFilePath", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkNetStorageLabelServerIP {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkNetStorageLabelServerIP", resourceCulture);
            }
        }
        
        /// <summary>
        /// The message text is only fetched here. Any check for an empty path happens wherever this
        /// property is read, not in the getter.
        /// </summary>
        internal static string HikvisionDeviceNetworkNetStorageMsgFilePathEmpty {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkNetStorageMsgFilePathEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// RebootWarning is returned exactly as stored. If the resource holds several lines, they
        /// arrive as one string with the line breaks included.
        /// </summary>
        internal static string HikvisionDeviceNetworkRebootWarning {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkRebootWarning", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unlike most of the network keys, the seven Snmp keys have no Label segment. The getter
        /// uses the name exactly as written, and no prefix is added or stripped.
        /// </summary>
        internal static string HikvisionDeviceNetworkSnmpEnabled {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkSnmpEnabled", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkSnmpPort {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkSnmpPort", resourceCulture);
            }
        }
        
        /// <summary>
        /// ReadCommunity and WriteCommunity are looked up separately, so their resource entries can
        /// be translated on their own.
        /// </summary>
        internal static string HikvisionDeviceNetworkSnmpReadCommunity {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkSnmpReadCommunity", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkSnmpTrapAddress {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkSnmpTrapAddress", resourceCulture);
            }
        }
        
        /// <summary>
        /// TrapAddress and TrapPort sort together because they share the TrapA/TrapP stem. Each
        /// still performs its own GetString call.
        /// </summary>
        internal static string HikvisionDeviceNetworkSnmpTrapPort {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkSnmpTrapPort", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkSnmpVersion {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkSnmpVersion", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkSnmpWriteCommunity {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkSnmpWriteCommunity", resourceCulture);
            }
        }
        
        /// <summary>
        /// The quoted key matches the property name character for character. The resource entry
        /// must match it the same way for the lookup to succeed.
        /// </summary>
        internal static string HikvisionDeviceNetworkStatisticBandwithAvailable {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkStatisticBandwithAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text under GetStatusFailed is returned like any other entry. The getter neither checks
        /// nor reports any status itself.
        /// </summary>
        internal static string HikvisionDeviceNetworkStatisticGetStatusFailed {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkStatisticGetStatusFailed", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkStatisticIncomingBw {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkStatisticIncomingBw", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkStatisticLiveView {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkStatisticLiveView", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkStatisticNotSupport {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkStatisticNotSupport", resourceCulture);
            }
        }
        
        /// <summary>
        /// OpenedVideoStreams and OpenedVideoStreamsTooltip are two distinct keys. The longer one
        /// is not derived from the shorter, so each needs its own resource entry.
        /// </summary>
        internal static string HikvisionDeviceNetworkStatisticOpenedVideoStreams {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkStatisticOpenedVideoStreams", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkStatisticOpenedVideoStreamsTooltip {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkStatisticOpenedVideoStreamsTooltip", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkStatisticOutgoingBw {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkStatisticOutgoingBw", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkStatisticRxIpc {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkStatisticRxIpc", resourceCulture);
            }
        }
        
        /// <summary>
        /// StatisticsTitle sorts between StatisticRxIpc and StatisticTxUsed. After "Statistic", its
        /// "s" compares below the "t" of TxUsed.
        /// </summary>
        internal static string HikvisionDeviceNetworkStatisticsTitle {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkStatisticsTitle", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkStatisticTxUsed {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkStatisticTxUsed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The UPnP keys keep the mixed casing UPnP in both the property and the key. A resource
        /// named "Upnp…" would not match under the default case-sensitive comparison.
        /// </summary>
        internal static string HikvisionDeviceNetworkUPnPCheckboxEnable {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkUPnPCheckboxEnable", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkUPnPFormTitle {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkUPnPFormTitle", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkUPnPLabelExternalPort {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkUPnPLabelExternalPort", resourceCulture);
            }
        }
        
        /// <summary>
        /// HTTPPort here and HttpPort in the Network labels are different keys, differing in case
        /// and prefix. Each has its own resource entry.
        /// </summary>
        internal static string HikvisionDeviceNetworkUPnPLabelHTTPPort {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkUPnPLabelHTTPPort", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkUPnPLabelMappedType {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkUPnPLabelMappedType", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkUPnPLabelMappingIPAddr {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkUPnPLabelMappingIPAddr", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkUPnPLabelPort {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkUPnPLabelPort", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkUPnPLabelRTSPPort {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkUPnPLabelRTSPPort", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every UPnP port label resolves on its own. The number of such properties equals the
        /// number of keys the resources must provide for this block.
        /// </summary>
        internal static string HikvisionDeviceNetworkUPnPLabelServerPort {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkUPnPLabelServerPort", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNetworkUPnPLabelStatus {
            get {
                return ResourceManager.GetString("HikvisionDeviceNetworkUPnPLabelStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Notifications keys ending in Type form a set of parallel entries. Each is an
        /// independent literal, and no key is built from an enum or an index.
        /// </summary>
        internal static string HikvisionDeviceNotificationsAbnormalArrayType {
            get {
                return ResourceManager.GetString("HikvisionDeviceNotificationsAbnormalArrayType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four CheckBox…Notification keys are looked up one by one. Reading one does not load
        /// or cache the others at this level.
        /// </summary>
        internal static string HikvisionDeviceNotificationsCheckBoxBuzzerNotification {
            get {
                return ResourceManager.GetString("HikvisionDeviceNotificationsCheckBoxBuzzerNotification", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNotificationsCheckBoxSendEmailNotification {
            get {
                return ResourceManager.GetString("HikvisionDeviceNotificationsCheckBoxSendEmailNotification", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNotificationsCheckBoxTriggerAlarmOutNotification {
            get {
                return ResourceManager.GetString("HikvisionDeviceNotificationsCheckBoxTriggerAlarmOutNotification", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNotificationsCheckBoxUploadToClientNotification {
            get {
                return ResourceManager.GetString("HikvisionDeviceNotificationsCheckBoxUploadToClientNotification", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNotificationsDiskFailureType {
            get {
                return ResourceManager.GetString("HikvisionDeviceNotificationsDiskFailureType", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNotificationsGroupBoxNotificationSetup {
            get {
                return ResourceManager.GetString("HikvisionDeviceNotificationsGroupBoxNotificationSetup", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNotificationsHotSpareExceptionType {
            get {
                return ResourceManager.GetString("HikvisionDeviceNotificationsHotSpareExceptionType", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNotificationsIllegalAccessType {
            get {
                return ResourceManager.GetString("HikvisionDeviceNotificationsIllegalAccessType", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNotificationsIPConflictType {
            get {
                return ResourceManager.GetString("HikvisionDeviceNotificationsIPConflictType", resourceCulture);
            }
        }
        
        /// <summary>
        /// AlarmHostNo is read exactly as stored. The "No" is part of the key name.
        /// </summary>
        internal static string HikvisionDeviceNotificationsLabelAlarmHostNo {
            get {
                return ResourceManager.GetString("HikvisionDeviceNotificationsLabelAlarmHostNo", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNotificationsLabelClientIpAddress {
            get {
                return ResourceManager.GetString("HikvisionDeviceNotificationsLabelClientIpAddress", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNotificationsLabelClientPort {
            get {
                return ResourceManager.GetString("HikvisionDeviceNotificationsLabelClientPort", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two SetupDescription keys, for Client and for Type, are separate. Longer descriptive
        /// text is returned in full, with no truncation.
        /// </summary>
        internal static string HikvisionDeviceNotificationsLabelClientSetupDescription {
            get {
                return ResourceManager.GetString("HikvisionDeviceNotificationsLabelClientSetupDescription", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNotificationsLabelNotificationType {
            get {
                return ResourceManager.GetString("HikvisionDeviceNotificationsLabelNotificationType", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNotificationsLabelTypeSetupDescription {
            get {
                return ResourceManager.GetString("HikvisionDeviceNotificationsLabelTypeSetupDescription", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNotificationsMismatchType {
            get {
                return ResourceManager.GetString("HikvisionDeviceNotificationsMismatchType", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNotificationsNetworkErrorType {
            get {
                return ResourceManager.GetString("HikvisionDeviceNotificationsNetworkErrorType", resourceCulture);
            }
        }
        
        /// <summary>
        /// PoEPowerOverloadExceptionType keeps the PoE casing, while the Poe block below uses
        /// "Poe". The two spellings are different keys and cannot be swapped.
        /// </summary>
        internal static string HikvisionDeviceNotificationsPoEPowerOverloadExceptionType {
            get {
                return ResourceManager.GetString("HikvisionDeviceNotificationsPoEPowerOverloadExceptionType", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNotificationsRecordExceptionType {
            get {
                return ResourceManager.GetString("HikvisionDeviceNotificationsRecordExceptionType", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceNotificationsVideoExceptionType {
            get {
                return ResourceManager.GetString("HikvisionDeviceNotificationsVideoExceptionType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ObjectCountingStatistics keys group export, label, radio-button and title text under
        /// one prefix. Each getter still returns just one string.
        /// </summary>
        internal static string HikvisionDeviceObjectCountingStatisticsButtonExportToCsv {
            get {
                return ResourceManager.GetString("HikvisionDeviceObjectCountingStatisticsButtonExportToCsv", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceObjectCountingStatisticsExportColEnterCount {
            get {
                return ResourceManager.GetString("HikvisionDeviceObjectCountingStatisticsExportColEnterCount", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceObjectCountingStatisticsExportColExitCount {
            get {
                return ResourceManager.GetString("HikvisionDeviceObjectCountingStatisticsExportColExitCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// ExportHeader is fetched as one string. Any splitting into columns happens wherever the
        /// value is used, not here.
        /// </summary>
        internal static string HikvisionDeviceObjectCountingStatisticsExportHeader {
            get {
                return ResourceManager.GetString("HikvisionDeviceObjectCountingStatisticsExportHeader", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceObjectCountingStatisticsLabelGraphType {
            get {
                return ResourceManager.GetString("HikvisionDeviceObjectCountingStatisticsLabelGraphType", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceObjectCountingStatisticsLabelReportType {
            get {
                return ResourceManager.GetString("HikvisionDeviceObjectCountingStatisticsLabelReportType", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceObjectCountingStatisticsLabelTime {
            get {
                return ResourceManager.GetString("HikvisionDeviceObjectCountingStatisticsLabelTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// The five Radiobutton keys, BarChart, DailyReport, LineChart, MonthlyReport and
        /// WeeklyReport, are interleaved alphabetically rather than grouped by kind. YearlyReport
        /// comes last.
        /// </summary>
        internal static string HikvisionDeviceObjectCountingStatisticsRadiobuttonBarChart {
            get {
                return ResourceManager.GetString("HikvisionDeviceObjectCountingStatisticsRadiobuttonBarChart", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceObjectCountingStatisticsRadiobuttonDailyReport {
            get {
                return ResourceManager.GetString("HikvisionDeviceObjectCountingStatisticsRadiobuttonDailyReport", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceObjectCountingStatisticsRadiobuttonLineChart {
            get {
                return ResourceManager.GetString("HikvisionDeviceObjectCountingStatisticsRadiobuttonLineChart", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceObjectCountingStatisticsRadiobuttonMonthlyReport {
            get {
                return ResourceManager.GetString("HikvisionDeviceObjectCountingStatisticsRadiobuttonMonthlyReport", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceObjectCountingStatisticsRadiobuttonWeeklyReport {
            get {
                return ResourceManager.GetString("HikvisionDeviceObjectCountingStatisticsRadiobuttonWeeklyReport", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceObjectCountingStatisticsRadiobuttonYearlyReport {
            get {
                return ResourceManager.GetString("HikvisionDeviceObjectCountingStatisticsRadiobuttonYearlyReport", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceObjectCountingStatisticsTitle {
            get {
                return ResourceManager.GetString("HikvisionDeviceObjectCountingStatisticsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Poe block starts here. It sorts after ObjectCounting because "Poe" compares above
        /// "Obj" when case is ignored.
        /// </summary>
        internal static string HikvisionDevicePoeButtonPowerInfo {
            get {
                return ResourceManager.GetString("HikvisionDevicePoeButtonPowerInfo", resourceCulture);
            }
        }
        
        internal static string HikvisionDevicePoeCheckBoxAutoPoeAdjustment {
            get {
                return ResourceManager.GetString("HikvisionDevicePoeCheckBoxAutoPoeAdjustment", resourceCulture);
            }
        }
        
        internal static string HikvisionDevicePoeConsumedPower {
            get {
                return ResourceManager.GetString("HikvisionDevicePoeConsumedPower", resourceCulture);
            }
        }
        
        internal static string HikvisionDevicePoeFormName {
            get {
                return ResourceManager.GetString("HikvisionDevicePoeFormName", resourceCulture);
            }
        }
        
        internal static string HikvisionDevicePoeGroupBoxPoeInformation {
            get {
                return ResourceManager.GetString("HikvisionDevicePoeGroupBoxPoeInformation", resourceCulture);
            }
        }
        
        internal static string HikvisionDevicePoeGroupBoxPoePower {
            get {
                return ResourceManager.GetString("HikvisionDevicePoeGroupBoxPoePower", resourceCulture);
            }
        }
        
        /// <summary>
        /// Help is a single key. Whatever text it holds, including multiple sentences, is returned
        /// in one call.
        /// </summary>
        internal static string HikvisionDevicePoeHelp {
            get {
                return ResourceManager.GetString("HikvisionDevicePoeHelp", resourceCulture);
            }
        }
        
        /// <summary>
        /// LabellNotEnoughPower sorts before LabelNote because, after the shared "Label", its "l"
        /// compares below "n". The key is used exactly as spelled.
        /// </summary>
        internal static string HikvisionDevicePoeLabellNotEnoughPower {
            get {
                return ResourceManager.GetString("HikvisionDevicePoeLabellNotEnoughPower", resourceCulture);
            }
        }
        
        internal static string HikvisionDevicePoeLabelNote {
            get {
                return ResourceManager.GetString("HikvisionDevicePoeLabelNote", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digits 1 to 3 belong to three separate keys. Nothing builds them in a loop, so a
        /// fourth notice would need its own resource entry and its own property.
        /// </summary>
        internal static string HikvisionDevicePoeLabelNotice1 {
            get {
                return ResourceManager.GetString("HikvisionDevicePoeLabelNotice1", resourceCulture);
            }
        }
        
        internal static string HikvisionDevicePoeLabelNotice2 {
            get {
                return ResourceManager.GetString("HikvisionDevicePoeLabelNotice2", resourceCulture);
            }
        }
        
        internal static string HikvisionDevicePoeLabelNotice3 {
            get {
                return ResourceManager.GetString("HikvisionDevicePoeLabelNotice3", resourceCulture);
            }
        }
        
        internal static string HikvisionDevicePoeLabelPoEPortId {
            get {
                return ResourceManager.GetString("HikvisionDevicePoeLabelPoEPortId", resourceCulture);
            }
        }
        
        /// <summary>
        /// RemainingPower and UnusedPower are distinct keys despite the similar names. Each getter
        /// returns only its own entry.
        /// </summary>
        internal static string HikvisionDevicePoeRemainingPower {
            get {
                return ResourceManager.GetString("HikvisionDevicePoeRemainingPower", resourceCulture);
            }
        }
        
        internal static string HikvisionDevicePoeUnusedPower {
            get {
                return ResourceManager.GetString("HikvisionDevicePoeUnusedPower", resourceCulture);
            }
        }
        
        /// <summary>
        /// ReachedMaximumCameras sits outside the Network, Poe and Recording blocks, and it sorts
        /// between them by key. Its lookup is the same single GetString call.
        /// </summary>
        internal static string HikvisionDeviceReachedMaximumCameras {
            get {
                return ResourceManager.GetString("HikvisionDeviceReachedMaximumCameras", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three Recording GroupBox keys, CaptureSettings, Compression and Settings, appear in
        /// alphabetical order. Compression therefore falls between the two Settings keys.
        /// </summary>
        internal static string HikvisionDeviceRecordingGroupBoxCaptureSettings {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingGroupBoxCaptureSettings", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceRecordingGroupBoxCompression {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingGroupBoxCompression", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceRecordingGroupBoxSettings {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingGroupBoxSettings", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceRecordingLabelBitrateType {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingLabelBitrateType", resourceCulture);
            }
        }
        
        /// <summary>
        /// CustomBitrateKbps returns only the stored text. No bitrate number is read or converted
        /// in this getter.
        /// </summary>
        internal static string HikvisionDeviceRecordingLabelCustomBitrateKbps {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingLabelCustomBitrateKbps", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceRecordingLabelEventRecording {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingLabelEventRecording", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceRecordingLabelExpiredTime {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingLabelExpiredTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// ExpiredTime and ExpiredTimeDays are separate entries. The longer key follows the shorter
        /// because a prefix sorts before its extensions.
        /// </summary>
        internal static string HikvisionDeviceRecordingLabelExpiredTimeDays {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingLabelExpiredTimeDays", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceRecordingLabelMaxBitrate {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingLabelMaxBitrate", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceRecordingLabelPostEvent {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingLabelPostEvent", resourceCulture);
            }
        }
        
        /// <summary>
        /// PreEvent sorts after PostEvent ("pr" is above "po"), so the layout does not follow
        /// pre/post order.
        /// </summary>
        internal static string HikvisionDeviceRecordingLabelPreEvent {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingLabelPreEvent", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceRecordingLabelRecording {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingLabelRecording", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceRecordingLabelRecordingAudio {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingLabelRecordingAudio", resourceCulture);
            }
        }
        
        /// <summary>
        /// LabelRecordingDescription sorts before LabelRecordMode, because "recordi" compares below
        /// "recordm".
        /// </summary>
        internal static string HikvisionDeviceRecordingLabelRecordingDescription {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingLabelRecordingDescription", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceRecordingLabelRecordMode {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingLabelRecordMode", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceRecordingLabelRedundant {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingLabelRedundant", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceRecordingLabelStreamAudio {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingLabelStreamAudio", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceRecordingLabelStreamMode {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingLabelStreamMode", resourceCulture);
            }
        }
        
        /// <summary>
        /// StreamModeDescription is read independently of StreamMode. If only one of the two has a
        /// translated entry, fallback applies to each separately.
        /// </summary>
        internal static string HikvisionDeviceRecordingLabelStreamModeDescription {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingLabelStreamModeDescription", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceRecordingLabelVideoRecording {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingLabelVideoRecording", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Vstream keys lack a Label segment except for Bitrate and Framerate. Each quoted key
        /// must be copied exactly when a matching resource is added.
        /// </summary>
        internal static string HikvisionDeviceRecordingVstreamCommand {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingVstreamCommand", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceRecordingVstreamEnableChkbox {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingVstreamEnableChkbox", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceRecordingVstreamGroupCfg {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingVstreamGroupCfg", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceRecordingVstreamLabelBitrate {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingVstreamLabelBitrate", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceRecordingVstreamLabelFramerate {
            get {
                return ResourceManager.GetString("HikvisionDeviceRecordingVstreamLabelFramerate", resourceCulture);
            }
        }
        
        /// <summary>
        /// CheckboxAutoDst and CheckBoxDaylightSavings differ in the casing of "Box". Each getter
        /// passes its key as written, so the resource entries must keep that casing unless
        /// IgnoreCase is enabled.
        /// </summary>
        internal static string HikvisionDeviceSystemCheckboxAutoDst {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemCheckboxAutoDst", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last property in the block and follows the same pattern as the rest: one
        /// key, the shared resourceCulture, and a fresh lookup on every read.
        /// </summary>
        internal static string HikvisionDeviceSystemCheckBoxDaylightSavings {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemCheckBoxDaylightSavings", resourceCulture);
            }
        }
    }
}
