/*
 * Holds configuration state for one Device. GetConfigurationFromDevice fetches a
 * CaldaRoConfiguration and its raw XML from an IP and port through Garnofen40DriverUtilities. It
 * caches the result either per IP in the discovery dictionary or as the single current VosConfig.
 * The other two methods convert such configurations to and from XML through ConfigUtilities.
 */
using System.Collections.Generic;

namespace EvsaNia.Vendors.Caldaro
{
    public class Garnofen40StateDevice
    {
        private Device _device;
        public Device Device
        {
            get { return _device; }
        }

        private Dictionary<string, CaldaRoConfiguration> _discovery105Configuration;
        public Dictionary<string, CaldaRoConfiguration> Discovery105Configuration
        {
            get { return _discovery105Configuration; }
            set { _discovery105Configuration = value; }
        }

        private CaldaRoConfiguration _vosConfig;
        public CaldaRoConfiguration VosConfig
        {
            get { return _vosConfig; }
            set { _vosConfig = value; }
        }

        public Garnofen40StateDevice(Device device)
        {
            _discovery105Configuration = new Dictionary<string, CaldaRoConfiguration>();
            _device = device;
        }

        public CaldaRoConfiguration GetConfigurationFromDevice(string ip, int port, bool isDiscovery, out string xmlData)
        {
            xmlData = string.Empty;
            CaldaRoConfiguration vosConfig = Garnofen40DriverUtilities.GetVosConfig(ip, port, out xmlData);
            // Discovery results are keyed by IP, so a repeat query for the same address replaces
            // the earlier entry instead of throwing on a duplicate key; a non-discovery call
            // overwrites VosConfig.
            if (isDiscovery)
            {
                if (_discovery105Configuration.ContainsKey(ip))
                {
                    _discovery105Configuration[ip] = vosConfig;
                }
                else
                {
                    _discovery105Configuration.Add(ip, vosConfig);
                }
            }
            else
            {
                _vosConfig = vosConfig;
            }
            return vosConfig;
        }

        public string VosConfigurationToXml(CaldaRoConfiguration config)
        {
            return ConfigUtilities.GetXmlFromSerializedObject(typeof(CaldaRoConfiguration), config);
        }

        public CaldaRoConfiguration XmlToVosConfig(string xml)
        {
            // Reverses VosConfigurationToXml; the cast expects the XML to describe a
            // CaldaRoConfiguration.
            return (CaldaRoConfiguration)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CaldaRoConfiguration), xml);
        }
    }
}
