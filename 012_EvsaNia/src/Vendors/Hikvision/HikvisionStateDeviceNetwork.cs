/*
 * Holds a recorder's network settings as public fields and lists: addresses, ports, NTP, DDNS,
 * mail, PPPoE, SNMP, FTP, NFS, UPnP and network cards. Initialize sizes the DDNS list by device
 * type. Equals compares the text that ConfigUtilities.GetXML returns for the two objects, and
 * ShouldRebootDevice returns true whenever that comparison finds a difference. A set of XmlIgnore
 * properties exposes some of the same fields under other names without adding storage or
 * serialized elements. NicCard, NfsDisk and HikvisionStateDDNSPara are plain holders used by the
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using EvsaNia.Vendors.Hikvision;

namespace EvsaNia.Vendors.HikVision
{
    public class HikvisionStateDeviceNetwork
    {
        public int? AdapterType;
        public string IpAddress;
        public string SubnetMask;
        public string Gateway;
        public string MacAddress;
        public string MulticastAddress;
        public int? ControlPort;
        public int? HttpPort;
        /// <summary>The largest packet the device's network card sends (bytes).</summary>
        public int? Mtu;
        public bool? EnableDHCP;
        public bool? EnableNAT;
        public int? NATServerPort;
        public int? NATHttpPort;
        public int? EnableNtp;
        public int? NtpTimeSyncInterval;
        public string NtpServer;
        public int? NtpPort;
        public int? NtpOffsetHours;
        public int? NtpOffsetMinutes;
        public int? EnableDdns;
        public int? DdnsServiceProvider;
        public string DdnsDomainName;
        public string DdnsUsername;
        public string DdnsPassword;
        public string DdnsVerifyPassword;
        public string DdnsServerAddress;
        public int? DdnsPort;
        public string DnsServer1;
        public string DnsServer2;
        public string EmailSenderName;
        public string EmailSenderAddress;
        public int? EmailEnableAuthentication;
        public string EmailSenderUsername;
        public string EmailSenderPassword;
        public string EmailSenderAccountVerifyPassword;
        public string EmailReceiverName1;
        public string EmailReceiverAddress1;
        public string EmailReceiverName2;
        public string EmailReceiverAddress2;
        public string EmailReceiverName3;
        public string EmailReceiverAddress3;
        public string StmpServer;
        public bool? EmailEnableAttachSnapshots;
        public int? EmailAttachSnapshotsNumber;
        public string PppoeIpServerIpAddress;
        public int? EnablePppoe;
        public string PppoeIpAddress;
        public string PppoeUsername;
        public string PppoePassword;
        public string PppoeVerifyPassword;
        public bool? EnableSNMP;
        public int? Version;
        public int? SNMPPort;
        public string SNMPReadComm;
        public string SNMPWriteComm;
        public string TrapAddr;
        public int? TrapPort;
        public int? EnableFTP;
        public string FTPServerIP;
        public int? FTPPort;
        public string FTPUsername;
        public string FTPPassword;
        public int? FTPDirectory;
        public int? FTPParentDir;
        public int? FTPChildDir;

        /// <summary>
        /// Empty by default. Initialize replaces it with ten blank entries for Tvr41 and Tvr11.
        /// </summary>
        public List<HikvisionStateDDNSPara> DDNSTypeState = new List<HikvisionStateDDNSPara>();
        /// <summary>
        /// The argument only sets the initial capacity, so the list still starts with no entries.
        /// </summary>
        public List<NfsDisk> NfsDisks = new List<NfsDisk>(1);

        // Settings of the newer recorders: UPnP port mapping, mail server port and SSL, the
        // network cards' work mode and the cards themselves.
        public bool? EnableUPnP;
        public int? UPnPMappedType;
        public int? ExternalHttpPort;
        public int? ExternalRtspPort;
        public int? ExternalServerPort;
        public int? EmailSmtpPort;
        public bool? EmailEnableSSL;
        public int? WorkMode;
        /// <summary>
        /// One entry per network card, empty at construction.
        /// </summary>
        public List<NicCard> NICCardState = new List<NicCard>();

        // The newer drivers read the FTP, SNMP and DDNS settings above under these names: one
        // value each, so they are not serialized twice.
        [XmlIgnore] public int? EnableFtp { get { return EnableFTP; } set { EnableFTP = value; } }
        [XmlIgnore] public string FtpServerIpAddress { get { return FTPServerIP; } set { FTPServerIP = value; } }
        [XmlIgnore] public int? FtpPort { get { return FTPPort; } set { FTPPort = value; } }
        [XmlIgnore] public string FtpUsername { get { return FTPUsername; } set { FTPUsername = value; } }
        [XmlIgnore] public string FtpPassword { get { return FTPPassword; } set { FTPPassword = value; } }
        [XmlIgnore] public int? FtpDirectory { get { return FTPDirectory; } set { FTPDirectory = value; } }
        [XmlIgnore] public int? FtpParentDirectory { get { return FTPParentDir; } set { FTPParentDir = value; } }
        [XmlIgnore] public int? FtpChildDirectory { get { return FTPChildDir; } set { FTPChildDir = value; } }
        [XmlIgnore] public bool? SnmpEnabled { get { return EnableSNMP; } set { EnableSNMP = value; } }
        [XmlIgnore] public int? SnmpPort { get { return SNMPPort; } set { SNMPPort = value; } }
        [XmlIgnore] public string SnmpReadCommunity { get { return SNMPReadComm; } set { SNMPReadComm = value; } }
        [XmlIgnore] public string SnmpWriteCommunity { get { return SNMPWriteComm; } set { SNMPWriteComm = value; } }
        [XmlIgnore] public string TrapAddress { get { return TrapAddr; } set { TrapAddr = value; } }
        /// <summary>
        /// The getter hands back the same list instance, so changes through either name show in
        /// both. The setter replaces DDNSTypeState itself.
        /// </summary>
        [XmlIgnore] public List<HikvisionStateDDNSPara> DynamicDnsTypeState { get { return DDNSTypeState; } set { DDNSTypeState = value; } }

        /// <summary>
        /// Leaves DDNSTypeState as the empty list from its initializer until Initialize is called.
        /// </summary>
        public HikvisionStateDeviceNetwork()
        {
        }

        /// <summary>
        /// Always replaces DDNSTypeState and drops any entries already there. Tvr41 and Tvr11 get
        /// ten slots, while every other type gets an empty list.
        /// </summary>
        public void Initialize(DeviceType deviceType)
        {
            switch (deviceType)
            {
                case DeviceType.Tvr41:
                case DeviceType.Tvr11:

                    DDNSTypeState = new List<HikvisionStateDDNSPara>(10);
                    // Each slot is a separate instance, so filling one entry never changes
                    // another.
                    for (int i = 0;i < 10;i++)
                    {
                        DDNSTypeState.Add(new HikvisionStateDDNSPara());
                    }
                    break;
                case DeviceType.TvrH:
                case DeviceType.Other:
                default:
                    DDNSTypeState = new List<HikvisionStateDDNSPara>();
                    break;
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Calls Equals on the argument with this object, so any difference between the two XML
        /// texts means a reboot.
        /// </summary>
        public bool ShouldRebootDevice(HikvisionStateDeviceNetwork stateNetwork)
        {
            if (!stateNetwork.Equals(this))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Equality is by content. Both objects go through ConfigUtilities.GetXML with the same
        /// type, and the two strings must match character for character.
        /// </summary>
        public override bool Equals(object obj)
        {
            HikvisionStateDeviceNetwork localObj = (HikvisionStateDeviceNetwork)obj;

            String localObjAsXml = ConfigUtilities.GetXML(typeof(HikvisionStateDeviceNetwork), localObj);
            String thisObjAsXml = ConfigUtilities.GetXML(typeof(HikvisionStateDeviceNetwork), this);

            return localObjAsXml.Equals(thisObjAsXml);
        }
    }

    /// <summary>One network card of a recorder with several cards.</summary>
    public class NicCard
    {
        public string IpAddress;
        public string SubnetMask;
        public string Gateway;
        public bool? EnableDHCP;
    }

    /// <summary>
    /// One NFS share, given by its host address and directory on that host.
    /// </summary>
    public class NfsDisk
    {
        public string NfsDirectory;
        public string NfsHostIpAddress;

        public NfsDisk()
        {
        }
    }

    /// <summary>
    /// One DDNS entry. Initialize preallocates ten of these for Tvr41 and Tvr11.
    /// </summary>
    public class HikvisionStateDDNSPara
    {
        public string DdnsDomainName;
        public string DdnsUsername;
        public string DdnsPassword;
        public string DdnsVerifyPassword;
        public string DdnsServerAddress;
        public int? DdnsPort;
    }
}
