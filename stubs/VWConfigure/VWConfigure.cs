// Stand-in for PELMEVEL.Security.Configuration.VWConfigure, the outside library that connects to a
// device by its address and sends it (or reads back) an XML configuration. The device can't be had
// here: each address is a device held in this process, which keeps the last configuration it was
// given. Only the calls that XmlTranslatorTester's ConfigData makes are present.
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Xml;

namespace PELMEVEL.Security.Configuration
{
    /// <summary>The outcome of the last call: 0 and an empty message after a call that worked.</summary>
    public class VWError
    {
        public int Code;
        public string Message = string.Empty;
    }

    public class VWConfigure
    {
        public const int ErrorNone = 0;
        public const int ErrorBadAddress = 1;
        public const int ErrorNotConnected = 2;
        public const int ErrorBadXml = 3;
        public const int ErrorNoConfiguration = 4;

        // The configuration each device (by address) holds.
        private static readonly Dictionary<string, string> Devices = new Dictionary<string, string>();

        private string _address;
        private VWError _lastError = new VWError();

        public bool Connect(string address)
        {
            IPAddress ip;
            if (!IPAddress.TryParse(address, out ip))
                return Fail(ErrorBadAddress, "Not an IP address: '" + address + "'");
            _address = ip.ToString();
            return Succeed();
        }

        public bool Disconnect()
        {
            if (_address == null)
                return Fail(ErrorNotConnected, "Not connected");
            _address = null;
            return Succeed();
        }

        /// <summary>Stores the configuration on the connected device; outputXml gets what the device now holds, or null on failure.</summary>
        public bool SetConfiguration(string inputXml, ref string outputXml)
        {
            outputXml = null;
            if (_address == null)
                return Fail(ErrorNotConnected, "Not connected");
            var doc = new XmlDocument();
            try
            {
                doc.LoadXml(inputXml);
            }
            catch (XmlException x)
            {
                return Fail(ErrorBadXml, x.Message);
            }
            lock (Devices)
                Devices[_address] = doc.OuterXml;
            outputXml = doc.OuterXml;
            return Succeed();
        }

        /// <summary>Returns the configuration the connected device holds (also in outputXml), or null.</summary>
        public string GetConfiguration(ref string outputXml)
        {
            outputXml = null;
            if (_address == null)
            {
                Fail(ErrorNotConnected, "Not connected");
                return null;
            }
            lock (Devices)
                Devices.TryGetValue(_address, out outputXml);
            if (outputXml == null)
                Fail(ErrorNoConfiguration, "No configuration on " + _address);
            else
                Succeed();
            return outputXml;
        }

        public VWError GetLastError()
        {
            return _lastError;
        }

        /// <summary>The stand-in device reports this library's own version.</summary>
        public string GetVOSVersion()
        {
            if (_address == null)
            {
                Fail(ErrorNotConnected, "Not connected");
                return null;
            }
            Succeed();
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private bool Succeed()
        {
            _lastError = new VWError();
            return true;
        }

        private bool Fail(int code, string message)
        {
            _lastError = new VWError { Code = code, Message = message };
            return false;
        }
    }
}
