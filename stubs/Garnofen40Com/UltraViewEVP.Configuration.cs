// Stand-in for UltraViewEVP.Configuration, the outside library through which the Garnofen40 driver
// reads (GetConfiguration) and writes (SetConfiguration) a Caldaro recorder's or camera's whole
// configuration as XML, and asks how many minutes a stream fills on a given storage (GetTimeLength).
// The recorders can't be had here: each address (host part, without "?tunnelport=...") is a device
// held in this process that keeps the last configuration it was given. Only the called members.
using System;
using System.Collections.Generic;
using System.Xml;

namespace UltraViewEVP.Configuration
{
    /// <summary>The outcome of the last call: 0 and an empty message after a call that worked.</summary>
    public class VWError
    {
        public int Code;
        public string Message = string.Empty;
    }

    public class VWConfigure : IDisposable
    {
        public const int ErrorNone = 0;
        public const int ErrorBadAddress = 1;
        public const int ErrorNotConnected = 2;
        public const int ErrorBadXml = 3;
        public const int ErrorNoConfiguration = 4;

        private const double KilobitsPerMegabyte = 8 * 1024;

        // The configuration each device (by address) holds.
        private static readonly Dictionary<string, string> Devices = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private string _address;
        private VWError _lastError = new VWError();

        /// <summary>Milliseconds a call may take (kept; the devices here answer at once).</summary>
        public int Timeout { get; set; }

        public bool IsConnected
        {
            get { return _address != null; }
        }

        /// <summary>Connects to "host" or "host?tunnelport=N".</summary>
        public bool Connect(string address)
        {
            string host = address == null ? string.Empty : address.Split('?')[0].Trim();
            if (host.Length == 0)
            {
                return Fail(ErrorBadAddress, "No address");
            }
            _address = host;
            return Succeed();
        }

        public void Disconnect()
        {
            _address = null;
        }

        /// <summary>The configuration the connected device holds, or an empty string (error says why).</summary>
        public string GetConfiguration(out string error)
        {
            string xml = null;
            if (_address == null)
            {
                Fail(ErrorNotConnected, "Not connected");
            }
            else
            {
                lock (Devices)
                {
                    Devices.TryGetValue(_address, out xml);
                }
                if (xml == null)
                {
                    Fail(ErrorNoConfiguration, "No configuration on " + _address);
                }
                else
                {
                    Succeed();
                }
            }
            error = _lastError.Message;
            return xml ?? string.Empty;
        }

        /// <summary>Stores the configuration on the connected device.</summary>
        public bool SetConfiguration(string xml, out string error)
        {
            bool ok;
            if (_address == null)
            {
                ok = Fail(ErrorNotConnected, "Not connected");
            }
            else
            {
                var doc = new XmlDocument();
                try
                {
                    doc.LoadXml(xml);
                    lock (Devices)
                    {
                        Devices[_address] = doc.OuterXml;
                    }
                    ok = Succeed();
                }
                catch (XmlException x)
                {
                    ok = Fail(ErrorBadXml, x.Message);
                }
            }
            error = _lastError.Message;
            return ok;
        }

        public VWError GetLastError()
        {
            return _lastError;
        }

        /// <summary>
        /// Minutes of video of the given bitrate (kbit/s) that fit in storage (MB). The library's own
        /// figures per brand, resolution and codec can't be had: the plain bitrate quotient is used.
        /// </summary>
        public int GetTimeLength(string manufacturer, int bitrate, int width, int height, int storage, string codec)
        {
            if (bitrate <= 0)
            {
                return 0;
            }
            return (int)Math.Floor(storage * KilobitsPerMegabyte / bitrate / 60);
        }

        public void Dispose()
        {
            Disconnect();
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
