namespace EvsaNia.Vendors.Hikvision.IsApi {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeviceCap {
        
        private string voicetalkNumsField;
        
        private string isSupportSnapshotField;
        
        private string isSupportHotSpareField;
        
        private string isSupportPTZLinkField;
        
        private string poENumsField;
        
        private DeviceCapSysCap[] sysCapField;
        
        private DeviceCapSecurityCap[] securityCapField;
        
        private DeviceCapEventCap[] eventCapField;
        
        private DeviceCapRacmCap[] racmCapField;
        
        private DeviceCapPTZCtrlCap[] pTZCtrlCapField;
        
        private DeviceCapSmartCap[] smartCapField;
        
        private string versionField;
        
        public string voicetalkNums {
            get {
                return this.voicetalkNumsField;
            }
            set {
                this.voicetalkNumsField = value;
            }
        }
        
        public string isSupportSnapshot {
            get {
                return this.isSupportSnapshotField;
            }
            set {
                this.isSupportSnapshotField = value;
            }
        }
        
        public string isSupportHotSpare {
            get {
                return this.isSupportHotSpareField;
            }
            set {
                this.isSupportHotSpareField = value;
            }
        }
        
        public string isSupportPTZLink {
            get {
                return this.isSupportPTZLinkField;
            }
            set {
                this.isSupportPTZLinkField = value;
            }
        }
        
        public string PoENums {
            get {
                return this.poENumsField;
            }
            set {
                this.poENumsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SysCap")]
        public DeviceCapSysCap[] SysCap {
            get {
                return this.sysCapField;
            }
            set {
                this.sysCapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SecurityCap")]
        public DeviceCapSecurityCap[] SecurityCap {
            get {
                return this.securityCapField;
            }
            set {
                this.securityCapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EventCap")]
        public DeviceCapEventCap[] EventCap {
            get {
                return this.eventCapField;
            }
            set {
                this.eventCapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RacmCap")]
        public DeviceCapRacmCap[] RacmCap {
            get {
                return this.racmCapField;
            }
            set {
                this.racmCapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PTZCtrlCap")]
        public DeviceCapPTZCtrlCap[] PTZCtrlCap {
            get {
                return this.pTZCtrlCapField;
            }
            set {
                this.pTZCtrlCapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SmartCap")]
        public DeviceCapSmartCap[] SmartCap {
            get {
                return this.smartCapField;
            }
            set {
                this.smartCapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeviceCapSysCap {
        
        private string isSupportdualstreamField;
        
        private string isSupportAlarmAudioField;
        
        private string isSupportProfIntelField;
        
        private string isSupportIntrusionField;
        
        private string isSupportHolidyField;
        
        private DeviceCapSysCapIsSupportDst[] isSupportDstField;
        
        private DeviceCapSysCapNetworkCap[] networkCapField;
        
        private DeviceCapSysCapIOCap[] iOCapField;
        
        private DeviceCapSysCapSerialCap[] serialCapField;
        
        private DeviceCapSysCapVideoCap[] videoCapField;
        
        private DeviceCapSysCapAudioCap[] audioCapField;
        
        public string isSupportdualstream {
            get {
                return this.isSupportdualstreamField;
            }
            set {
                this.isSupportdualstreamField = value;
            }
        }
        
        public string isSupportAlarmAudio {
            get {
                return this.isSupportAlarmAudioField;
            }
            set {
                this.isSupportAlarmAudioField = value;
            }
        }
        
        public string isSupportProfIntel {
            get {
                return this.isSupportProfIntelField;
            }
            set {
                this.isSupportProfIntelField = value;
            }
        }
        
        public string isSupportIntrusion {
            get {
                return this.isSupportIntrusionField;
            }
            set {
                this.isSupportIntrusionField = value;
            }
        }
        
        public string isSupportHolidy {
            get {
                return this.isSupportHolidyField;
            }
            set {
                this.isSupportHolidyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DeviceCapSysCapIsSupportDst[] isSupportDst {
            get {
                return this.isSupportDstField;
            }
            set {
                this.isSupportDstField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NetworkCap")]
        public DeviceCapSysCapNetworkCap[] NetworkCap {
            get {
                return this.networkCapField;
            }
            set {
                this.networkCapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IOCap")]
        public DeviceCapSysCapIOCap[] IOCap {
            get {
                return this.iOCapField;
            }
            set {
                this.iOCapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SerialCap")]
        public DeviceCapSysCapSerialCap[] SerialCap {
            get {
                return this.serialCapField;
            }
            set {
                this.serialCapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VideoCap")]
        public DeviceCapSysCapVideoCap[] VideoCap {
            get {
                return this.videoCapField;
            }
            set {
                this.videoCapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AudioCap")]
        public DeviceCapSysCapAudioCap[] AudioCap {
            get {
                return this.audioCapField;
            }
            set {
                this.audioCapField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeviceCapSysCapIsSupportDst {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeviceCapSysCapNetworkCap {
        
        private string isSupportWirelessField;
        
        private string isSupportPPPoEField;
        
        private string isSupportBondField;
        
        private string isSupport802_1xField;
        
        private string isSupportNtpField;
        
        private string isSupportFtpField;
        
        private string isSupportUpnpField;
        
        private string isSupportDdnsField;
        
        private string isSupportHttpsField;
        
        private string isSupportExtNetCfgField;
        
        private DeviceCapSysCapNetworkCapSnmpCap[] snmpCapField;
        
        private string versionField;
        
        public string isSupportWireless {
            get {
                return this.isSupportWirelessField;
            }
            set {
                this.isSupportWirelessField = value;
            }
        }
        
        public string isSupportPPPoE {
            get {
                return this.isSupportPPPoEField;
            }
            set {
                this.isSupportPPPoEField = value;
            }
        }
        
        public string isSupportBond {
            get {
                return this.isSupportBondField;
            }
            set {
                this.isSupportBondField = value;
            }
        }
        
        public string isSupport802_1x {
            get {
                return this.isSupport802_1xField;
            }
            set {
                this.isSupport802_1xField = value;
            }
        }
        
        public string isSupportNtp {
            get {
                return this.isSupportNtpField;
            }
            set {
                this.isSupportNtpField = value;
            }
        }
        
        public string isSupportFtp {
            get {
                return this.isSupportFtpField;
            }
            set {
                this.isSupportFtpField = value;
            }
        }
        
        public string isSupportUpnp {
            get {
                return this.isSupportUpnpField;
            }
            set {
                this.isSupportUpnpField = value;
            }
        }
        
        public string isSupportDdns {
            get {
                return this.isSupportDdnsField;
            }
            set {
                this.isSupportDdnsField = value;
            }
        }
        
        public string isSupportHttps {
            get {
                return this.isSupportHttpsField;
            }
            set {
                this.isSupportHttpsField = value;
            }
        }
        
        public string isSupportExtNetCfg {
            get {
                return this.isSupportExtNetCfgField;
            }
            set {
                this.isSupportExtNetCfgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SnmpCap")]
        public DeviceCapSysCapNetworkCapSnmpCap[] SnmpCap {
            get {
                return this.snmpCapField;
            }
            set {
                this.snmpCapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeviceCapSysCapNetworkCapSnmpCap {
        
        private string isSupportField;
        
        public string isSupport {
            get {
                return this.isSupportField;
            }
            set {
                this.isSupportField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeviceCapSysCapIOCap {
        
        private string iOInputPortNumsField;
        
        private string iOOutputPortNumsField;
        
        private string versionField;
        
        public string IOInputPortNums {
            get {
                return this.iOInputPortNumsField;
            }
            set {
                this.iOInputPortNumsField = value;
            }
        }
        
        public string IOOutputPortNums {
            get {
                return this.iOOutputPortNumsField;
            }
            set {
                this.iOOutputPortNumsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeviceCapSysCapSerialCap {
        
        private string rs485PortNumsField;
        
        private string rs422PortNumsField;
        
        private string rs232PortNumsField;
        
        private string supportRS232ConfigField;
        
        private string versionField;
        
        public string rs485PortNums {
            get {
                return this.rs485PortNumsField;
            }
            set {
                this.rs485PortNumsField = value;
            }
        }
        
        public string rs422PortNums {
            get {
                return this.rs422PortNumsField;
            }
            set {
                this.rs422PortNumsField = value;
            }
        }
        
        public string rs232PortNums {
            get {
                return this.rs232PortNumsField;
            }
            set {
                this.rs232PortNumsField = value;
            }
        }
        
        public string supportRS232Config {
            get {
                return this.supportRS232ConfigField;
            }
            set {
                this.supportRS232ConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeviceCapSysCapVideoCap {
        
        private string videoInputPortNumsField;
        
        private string videoOutputPortNumsField;
        
        private string menuNumsField;
        
        private string versionField;
        
        public string videoInputPortNums {
            get {
                return this.videoInputPortNumsField;
            }
            set {
                this.videoInputPortNumsField = value;
            }
        }
        
        public string videoOutputPortNums {
            get {
                return this.videoOutputPortNumsField;
            }
            set {
                this.videoOutputPortNumsField = value;
            }
        }
        
        public string menuNums {
            get {
                return this.menuNumsField;
            }
            set {
                this.menuNumsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeviceCapSysCapAudioCap {
        
        private string audioInputNumsField;
        
        private string audioOutputNumsField;
        
        private string versionField;
        
        public string audioInputNums {
            get {
                return this.audioInputNumsField;
            }
            set {
                this.audioInputNumsField = value;
            }
        }
        
        public string audioOutputNums {
            get {
                return this.audioOutputNumsField;
            }
            set {
                this.audioOutputNumsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeviceCapSecurityCap {
        
        private string supportUserNumsField;
        
        private string userBondIpNumsField;
        
        private string userBondMacNumsField;
        
        private string versionField;
        
        public string supportUserNums {
            get {
                return this.supportUserNumsField;
            }
            set {
                this.supportUserNumsField = value;
            }
        }
        
        public string userBondIpNums {
            get {
                return this.userBondIpNumsField;
            }
            set {
                this.userBondIpNumsField = value;
            }
        }
        
        public string userBondMacNums {
            get {
                return this.userBondMacNumsField;
            }
            set {
                this.userBondMacNumsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeviceCapEventCap {
        
        private string isSupportHDFullField;
        
        private string isSupportHDErrorField;
        
        private string isSupportNicBrokenField;
        
        private string isSupportIpConflictField;
        
        private string isSupportIllAccessField;
        
        private string isSupportViExceptionField;
        
        private string isSupportViMismatchField;
        
        private string isSupportRecordExceptionField;
        
        private string isSupportRaidExceptionField;
        
        private string isSupportSmartDetectionField;
        
        private string isSupportSpareExceptionField;
        
        private string isSupportPoePowerExceptionField;
        
        private string versionField;
        
        public string isSupportHDFull {
            get {
                return this.isSupportHDFullField;
            }
            set {
                this.isSupportHDFullField = value;
            }
        }
        
        public string isSupportHDError {
            get {
                return this.isSupportHDErrorField;
            }
            set {
                this.isSupportHDErrorField = value;
            }
        }
        
        public string isSupportNicBroken {
            get {
                return this.isSupportNicBrokenField;
            }
            set {
                this.isSupportNicBrokenField = value;
            }
        }
        
        public string isSupportIpConflict {
            get {
                return this.isSupportIpConflictField;
            }
            set {
                this.isSupportIpConflictField = value;
            }
        }
        
        public string isSupportIllAccess {
            get {
                return this.isSupportIllAccessField;
            }
            set {
                this.isSupportIllAccessField = value;
            }
        }
        
        public string isSupportViException {
            get {
                return this.isSupportViExceptionField;
            }
            set {
                this.isSupportViExceptionField = value;
            }
        }
        
        public string isSupportViMismatch {
            get {
                return this.isSupportViMismatchField;
            }
            set {
                this.isSupportViMismatchField = value;
            }
        }
        
        public string isSupportRecordException {
            get {
                return this.isSupportRecordExceptionField;
            }
            set {
                this.isSupportRecordExceptionField = value;
            }
        }
        
        public string isSupportRaidException {
            get {
                return this.isSupportRaidExceptionField;
            }
            set {
                this.isSupportRaidExceptionField = value;
            }
        }
        
        public string isSupportSmartDetection {
            get {
                return this.isSupportSmartDetectionField;
            }
            set {
                this.isSupportSmartDetectionField = value;
            }
        }
        
        public string isSupportSpareException {
            get {
                return this.isSupportSpareExceptionField;
            }
            set {
                this.isSupportSpareExceptionField = value;
            }
        }
        
        public string isSupportPoePowerException {
            get {
                return this.isSupportPoePowerExceptionField;
            }
            set {
                this.isSupportPoePowerExceptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
}
