/*
 * Serializable container that groups a device's network, email, DDNS, NTP, NFS, SNMP, FTP and UPnP
 * structures so they can be held and passed around as one object.
 */
using System;

namespace EvsaNia.Vendors.Hikvision
{
    [System.Serializable]
    public class NetworkConfiguration
    {
        public INET_DVR_NETCFG NetworkSettings;
        public NET_DVR_NETAPPCFG NetAppConfig;
        public INET_DVR_EMAILCFG EmailSettings;
        public INET_DVR_DDNSPARA DdnsSettings;
        public NET_DVR_NTPPARA NtpSettings;
        public NET_DVR_NFSCFG NfsSettings;
        public NET_DVR_SNMPCFG SNMPConfig;
        public NET_DVR_FTPCFG FTPConfig;
        public NET_DVR_UPNP_CFG UPnPConfig;
        public NET_DVR_UPNP_NAT_STATE UPnPNATState;
    }
}
