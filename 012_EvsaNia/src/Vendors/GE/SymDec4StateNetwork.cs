/*
 * Holds one network configuration snapshot as public fields. Every value-type field is nullable,
 * so each setting can be left unset. Equals and ShouldRebootDevice both serialize the two objects
 * with ConfigUtilities and compare the XML strings, so two snapshots count as equal only when
 * every field serializes identically.
 */
using System;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.GE
{
    public class SymDec4StateNetwork
    {
        #region Network

        public bool? IpSettingEthernetEnabled;
        
        public bool? IpSettingDhcpEnabled;
        
        public SymDec4Enums.NetworkNameServiceType? ServiceNameType;
        
        public string IpSettingAddress;

        public string IpSettingSubnetMask;

        public string IpSettingGateway;

        public string IpSettingDnsServerPrimary;

        public string IpSettingDnsServerSecondary;

        public string IpSettingHostName;

        public string ServiceNtpPrimaryServerIpAddress;

        public string ServiceNtpBackupServerIpAddress;

        public SymEnums.NetworkNtpUpdateInterval? ServiceNtpUpdateInterval;

        public SymEnums.NetworkTcpMtuSize? IpAdvancedSettingTcpMtuSize;

        public string IpSettingEthernetPassword;

        public SymDec4Enums.NetworkStreamingMode? IpAdvancedSettingStreamingMode;

        public int? IpAdvancedSettingStreamingProtocol;

        public int? IpAdvancedSettingStreamingCamera;

        public string IpAdvancedSettingStreamingIpAddress;

        public string IpAdvancedSettingStreamingIpAddressCamera5;

        public int? IpAdvancedSettingStreamingPort;

        public bool? IpAdvancedSettingSenderControlEnabled;

        public int? IpAdvancedSettingSenderControlPort;

        public bool? IpAdvancedSettingReceiverEnabled;

        public int? IpAdvancedSettingReceiverControlPort;

        #endregion

        /// <summary>
        /// Returns object's default hash, which does not depend on the field values that Equals
        /// compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // The direct cast means an argument of any other type throws InvalidCastException
            // instead of returning false.
            SymDec4StateNetwork cameraState = (SymDec4StateNetwork)obj;

            string originalStateXML = ConfigUtilities.GetXmlFromSerializedObject(typeof(SymDec4StateNetwork), cameraState);
            string newStateXML      = ConfigUtilities.GetXmlFromSerializedObject(typeof(SymDec4StateNetwork), this);
            return originalStateXML.Equals(newStateXML);
        }

        /// <summary>
        /// Returns true when any field serializes differently from the given state. This is always
        /// the negation of Equals(cameraState), so any network setting change counts as one needing
        /// a reboot.
        /// </summary>
        public bool ShouldRebootDevice(SymDec4StateNetwork cameraState)
        {
            string originalStateXML = ConfigUtilities.GetXmlFromSerializedObject(typeof(SymDec4StateNetwork), cameraState);
            string newStateXML = ConfigUtilities.GetXmlFromSerializedObject(typeof(SymDec4StateNetwork), this);
            return (!originalStateXML.Equals(newStateXML));
        }
    }
}
