/*
 * Keeps two device lists: devices that answered a SADP network inquiry, and devices the navigator
 * holds. Each discovered device's IsInTruNav flag follows the navigator list, matched by a key
 * built from the MAC address or, when there is none, from the serial number. Network changes go
 * through a short SADP session. Recorder settings go through an SDK login, a read–edit–write of a
 * configuration block, and a logout. Firmware checks compare version numbers against a catalogue
 * that is downloaded once and cached. Outcomes reach callers through the events as well as through
 * return values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Serialization;

namespace DeviceManager
{
    /// <summary>
    /// Keeps the two device lists of the device manager: the devices found on the network (SADP
    /// discovery) and the devices the navigator holds (TruNav list). Devices are keyed by their
    /// lower-case, dash-separated MAC address, or by serial number when there is none. It also reads
    /// the firmware catalogue and talks to devices through the SDK (Sdk).
    /// </summary>
    public class CoordinatorDeviceManager
    {
        public delegate void DeviceCountHandler(Device device, int count);
        public delegate void DeviceMessageHandler(Device device, string message);

        /// <summary>Raised after a device's network settings changed; count is how many changed.</summary>
        public event DeviceCountHandler DeviceUpdated;
        /// <summary>Raised after a device's password changed; count is how many changed.</summary>
        public event DeviceCountHandler DevicePasswordChanged;
        /// <summary>Raised when the navigator should send its device list again (Refresh).</summary>
        public event EventHandler DeviceRefresh;
        /// <summary>Raised when a task on a device finished, with the text to record.</summary>
        public event DeviceMessageHandler DeviceManagerTaskCompleted;

        /// <summary>Firmware downloads in progress, keyed by Firmware.DeviceType.</summary>
        public Dictionary<string, DownloadInfo> Downloads = new Dictionary<string, DownloadInfo>();

        /// <summary>
        /// Each Discover call replaces entries with the same DeviceKey instead of adding a
        /// duplicate, and every IsInTruNav flag here is set by comparing keys with TruNavDevices.
        /// </summary>
        public List<Device> DiscoveredDevices = new List<Device>();
        public List<Device> TruNavDevices = new List<Device>();

        /// <summary>
        /// Null until LoadFirmwareXml succeeds; IsClouldOnline treats any non-null value as online
        /// and never downloads again.
        /// </summary>
        public FirmwareXml FirmwareCatalogue;

        /// <summary>
        /// Static, so every instance shares it; Login keeps calling NET_DVR_Init until one call
        /// reports success.
        /// </summary>
        private static bool _sdkInitialized;

        #region Lists

        /// <summary>
        /// MAC "00:1A:2B:3C:4D:5E" gives "00-1a-2b-3c-4d-5e"; an empty MAC gives the serial number
        /// instead, which may itself be null or empty.
        /// </summary>
        public static string DeviceKey(Device device)
        {
            return string.IsNullOrEmpty(device.MacAddress) ? device.SerialNumber : NormalizeMac(device.MacAddress);
        }

        private static string NormalizeMac(string mac)
        {
            // Null passes through unchanged, so a missing MAC only matches devices whose key is
            // also null.
            return mac == null ? null : mac.ToLower().Replace(':', '-');
        }

        public void AddToTruNavList(Device device)
        {
            // The flag is set before storing, so the entry in TruNavDevices always reads as in
            // TruNav.
            device.IsInTruNav = true;
            string key = DeviceKey(device);
            // With no MAC and no serial, address and port are the only identity; no discovered
            // device is flagged in this case.
            if (string.IsNullOrEmpty(key))
            {
                TruNavDevices.RemoveAll(d => d.IPAddress == device.IPAddress && d.Port == device.Port);
            }
            else
            {
                // Removing by key first keeps one entry per key, so adding a device again replaces
                // the older entry rather than duplicating it.
                TruNavDevices.RemoveAll(d => DeviceKey(d) == key);
                foreach (var found in DiscoveredDevices.Where(d => DeviceKey(d) == key))
                {
                    found.IsInTruNav = true;
                }
            }

            TruNavDevices.Add(device);
        }

        public void RemoveFromTruNavList(string macAddress)
        {
            // The argument is normalized like DeviceKey, so "00:1A:…" and "00-1a-…" both match; a
            // serial-keyed device matches only if its serial equals this lower-cased,
            // dash-replaced text.
            string key = NormalizeMac(macAddress);
            TruNavDevices.RemoveAll(d => DeviceKey(d) == key);
            foreach (var found in DiscoveredDevices.Where(d => DeviceKey(d) == key))
            {
                found.IsInTruNav = false;
            }
        }

        /// <summary>
        /// Removes by address and port only; discovered devices keep their IsInTruNav flags.
        /// </summary>
        public void RemoveFromTruNavList(string address, int port)
        {
            TruNavDevices.RemoveAll(d => d.IPAddress == address && d.Port == port);
        }

        /// <summary>
        /// Removes a device from both lists; the key is a MAC address or, for devices without one,
        /// a serial number.
        /// </summary>
        public void RemoveDeviceFromList(string key)
        {
            string mac = NormalizeMac(key);
            // Either test is enough: the normalized MAC through DeviceKey, or an exact serial
            // match, which also hits devices that have a MAC but whose serial equals the key.
            Predicate<Device> match = d => DeviceKey(d) == mac || (d.SerialNumber != null && d.SerialNumber == key);
            TruNavDevices.RemoveAll(match);
            DiscoveredDevices.RemoveAll(match);
        }

        /// <summary>
        /// Empties the TruNav list and asks the navigator to send its devices again.
        /// </summary>
        public void Refresh()
        {
            // Only the navigator list is emptied; discovered devices keep their IsInTruNav flags
            // until they are discovered again.
            TruNavDevices.Clear();
            if (DeviceRefresh != null)
            {
                DeviceRefresh(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Discovery

        /// <summary>
        /// Sends one SADP inquiry, collects the answers for the given time and merges them into
        /// DiscoveredDevices.
        /// </summary>
        public List<Device> Discover(int waitMilliseconds)
        {
            // Answers are collected under a lock because the callback may run on another thread
            // while this one sleeps, and the merge below locks the same list.
            var found = new List<Device>();
            Sdk.PDEVICE_FIND_CALLBACK callback = (info, userData) =>
            {
                Device device = ParseSadpDevice(info);
                lock (found)
                {
                    found.Add(device);
                }
            };

            // A failed start throws with the SADP error code, so no inquiry is sent and
            // DiscoveredDevices stays unchanged.
            if (!Sdk.SADP_Start_V30(callback, 0, IntPtr.Zero))
            {
                throw new InvalidOperationException("SADP start failed: " + (Sdk.SadpError)Sdk.SADP_GetLastError());
            }

            try
            {
                Sdk.SADP_SendInquiry();
                // The wait is the only collection window: answers arriving after SADP_Stop are not
                // recorded, so a short wait can miss slow devices.
                Thread.Sleep(waitMilliseconds);
            }
            finally
            {
                Sdk.SADP_Stop();
                // Keeps the delegate alive until the native session has stopped; otherwise the
                // garbage collector could free it while native code still holds a pointer to it.
                GC.KeepAlive(callback);
            }

            lock (found)
            {
                foreach (var device in found)
                {
                    // Each answer replaces any entry with the same key. If a device answered twice
                    // within the window, only its last answer remains in DiscoveredDevices, while
                    // the returned list holds both.
                    string key = DeviceKey(device);
                    DiscoveredDevices.RemoveAll(d => DeviceKey(d) == key);
                    device.IsInTruNav = TruNavDevices.Any(d => DeviceKey(d) == key);
                    DiscoveredDevices.Add(device);
                }

                // Returns a copy, so later changes to the caller's list do not affect found.
                return new List<Device>(found);
            }
        }

        /// <summary>
        /// Builds a Device from one Sadp_DeviceInfo record handed over by the SADP callback.
        /// </summary>
        public static Device ParseSadpDevice(IntPtr deviceInfo)
        {
            // Copies the native record into a managed struct; the pointer is only read here, never
            // kept.
            var info = (Sdk.Sadp_DeviceInfo)Marshal.PtrToStructure(deviceInfo, typeof(Sdk.Sadp_DeviceInfo));

            // ChannelNumber adds encoders and digital channels (4 + 8 gives 12). Any hard disk or
            // digital channel makes the device a Recorder; otherwise it is a Camera.
            var device = new Device
            {
                Model = Text(info.Description),
                SerialNumber = Text(info.SerialNumber),
                MacAddress = NormalizeMac(Text(info.MacAddress)),
                IPAddress = Text(info.IpV4Address),
                Subnet = Text(info.Ipv4Subnet),
                Gateway = Text(info.Ipv4Gateway),
                IPV6Address = Text(info.Ipv6Address),
                IPV6Gateway = Text(info.Ipv6Gateway),
                Firmware = Text(info.SoftwareVersion),
                BootTime = Text(info.BootTime),
                Port = (int)info.Port,
                HttpPort = info.HttpPort,
                HttpsPort = info.HttpsPort,
                Dhcp = info.DhcpEnabled == 1,
                HasDhcp = true,
                // SADP reports 0 for an activated device and 1 for one still to be activated.
                Activated = info.Activated == 0,
                ChannelNumber = (int)info.EncodersCount + info.DigitalChannelCount,
                Type = (info.HddCount > 0 || info.DigitalChannelCount > 0) ? DeviceType.Recorder : DeviceType.Camera,
                Capabilities = DeviceCapabilities.ChangeIp | DeviceCapabilities.ChangePassword | DeviceCapabilities.FirmwareUpgrade | DeviceCapabilities.Reboot,
            };
            // Kept so ChangeIp can send the IPv6 prefix length back unchanged.
            device.IPV6MaskLen = info.IpV6MaskLen;
            device.SupportPasswordReset = info.SupportXmlResetPw == 1;
            // PasswordReset is added to the fixed capability set only when SADP reports the XML
            // reset flag as 1.
            if (device.SupportPasswordReset)
            {
                device.Capabilities |= DeviceCapabilities.PasswordReset;
            }

            // The title defaults to the model until something else sets it.
            device.Title = device.Model;
            return device;
        }

        private static string Text(byte[] field)
        {
            if (field == null)
            {
                return string.Empty;
            }

            // Reads up to the first zero byte: bytes 'A','B',0,'C' give "AB". A field without a
            // zero is read in full, and the result is trimmed.
            int end = Array.IndexOf(field, (byte)0);
            return Encoding.ASCII.GetString(field, 0, end < 0 ? field.Length : end).Trim();
        }

        private static void WriteText(byte[] field, string value)
        {
            // Clearing first leaves zero bytes after a shorter value, which terminate it. A value
            // exactly the field's size has no terminator, and a longer one makes GetBytes throw.
            Array.Clear(field, 0, field.Length);
            Encoding.ASCII.GetBytes(value, 0, value.Length, field, 0);
        }

        /// <summary>
        /// Gives the model of a device from its serial number: a discovered device with that serial
        /// tells it; otherwise it is the part before the production date (20yymmdd).
        /// </summary>
        public string GetModelFromSerialNumber(string serialNumber)
        {
            if (string.IsNullOrEmpty(serialNumber))
            {
                return string.Empty;
            }

            // A discovered device with the same serial and a known model takes precedence over
            // parsing the serial.
            var known = DiscoveredDevices.FirstOrDefault(d => d.SerialNumber == serialNumber && !string.IsNullOrEmpty(d.Model));
            if (known != null)
            {
                return known.Model;
            }

            // The lazy group stops at the first "20" followed by six digits: "ABC-1220190315XYZ"
            // gives "ABC-12". Without such a date, the whole serial is returned.
            Match match = Regex.Match(serialNumber, @"^(.+?)20\d{6}");
            return match.Success ? match.Groups[1].Value : serialNumber;
        }

        public static bool TestPingIcmp(IPAddress address, int timeout)
        {
            using (var ping = new Ping())
            {
                try
                {
                    // Timeouts and other non-Success statuses return false, just as a
                    // PingException does.
                    return ping.Send(address, timeout).Status == IPStatus.Success;
                }
                catch (PingException)
                {
                    return false;
                }
            }
        }

        #endregion

        #region Device commands

        /// <summary>
        /// Sets a new IPv4 address through SADP (the device is addressed by its MAC and admin
        /// password), then reports the result through DeviceUpdated and DeviceManagerTaskCompleted.
        /// </summary>
        public bool ChangeIp(Device device, string ipAddress, string subnet, string gateway)
        {
            var param = new Sdk.Sadp_DeviceNetworkParam();
            WriteText(param.Ipv4Address, ipAddress);
            WriteText(param.Ipv4SubnetMask, subnet);
            WriteText(param.Ipv4Gateway, gateway);
            // The IPv6 values are sent back as last read, so only the IPv4 settings change.
            WriteText(param.Ipv6Address, device.IPV6Address ?? string.Empty);
            WriteText(param.Ipv6Gateway, device.IPV6Gateway ?? string.Empty);
            param.Port = (ushort)device.Port;
            param.HttpPort = (ushort)device.HttpPort;
            param.IpV6MaskLen = (byte)device.IPV6MaskLen;
            // Fixed addresses switch DHCP off, which is why a successful change also sets
            // device.Dhcp to false below.
            param.DhcpEnable = 0;

            bool success;
            // The struct is copied to unmanaged memory for the native call; the finally block
            // frees it even when the call throws.
            IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf(param));
            // A callback that ignores every answer; the session is opened only to send the change.
            Sdk.PDEVICE_FIND_CALLBACK callback = (info, userData) => { };
            try
            {
                Marshal.StructureToPtr(param, buffer, false);
                Sdk.SADP_Start_V30(callback, 0, IntPtr.Zero);
                // The device is addressed by its MAC and admin password, not by its current IP
                // address.
                success = Sdk.SADP_ModifyDeviceNetParam(device.MacAddress, device.Password, buffer);
                Sdk.SADP_Stop();
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
                GC.KeepAlive(callback);
            }

            // The local copy is updated only on success, so a failure leaves the old addresses
            // shown.
            if (success)
            {
                device.IPAddress = ipAddress;
                device.Subnet = subnet;
                device.Gateway = gateway;
                device.Dhcp = false;
            }

            device.Status = success ? DeviceStatus.SuccessIpChange : DeviceStatus.ErrorIpChange;
            device.StatusMessage = success ? "IP address changed to " + ipAddress : "IP address change failed: " + (Sdk.SadpError)Sdk.SADP_GetLastError();
            if (DeviceUpdated != null)
            {
                // Always reports a count of 1, since each call changes one device.
                DeviceUpdated(device, 1);
            }

            FireTaskCompleted(device, device.StatusMessage);
            return success;
        }

        /// <summary>
        /// Sets the password the recorder uses for its IP cameras: every enabled IP channel of the
        /// recorder's digital channel table (NET_DVR_IPPARACFG_V40) gets the new password.
        /// </summary>
        public bool SetCameraDefaultPassword(Device recorder, string password)
        {
            // Login sits outside the try, so a failed login throws before anything needs freeing
            // or logging out.
            int userId = Login(recorder);
            IntPtr buffer = IntPtr.Zero;
            try
            {
                var config = new Sdk.NET_DVR_IPPARACFG_V40();
                int size = Marshal.SizeOf(config);
                buffer = Marshal.AllocHGlobal(size);
                // The buffer gets an initialized layout before the SDK fills it.
                Marshal.StructureToPtr(config, buffer, false);
                uint returned;
                // On failure this throws; the finally block still frees the buffer and logs out.
                if (!Sdk.NET_DVR_GetDVRConfig(userId, (uint)Sdk.DeviceConfigCommand.NET_DVR_GET_IPPARACFG_V40, 0, buffer, (uint)size, out returned))
                {
                    throw new InvalidOperationException("Reading the IP channels failed: " + (Sdk.SdkError)Sdk.NET_DVR_GetLastError());
                }

                config = (Sdk.NET_DVR_IPPARACFG_V40)Marshal.PtrToStructure(buffer, typeof(Sdk.NET_DVR_IPPARACFG_V40));
                for (int i = 0; i < config.IpDevInfo.Length; i++)
                {
                    // Only enabled channels get the new password; disabled ones keep theirs.
                    if (config.IpDevInfo[i].Enable != 0)
                    {
                        config.IpDevInfo[i].Password = password;
                    }
                }

                // Passing true frees whatever the structure written earlier in this buffer
                // referenced before writing the edited copy.
                Marshal.StructureToPtr(config, buffer, true);
                bool success = Sdk.NET_DVR_SetDVRConfig(userId, (uint)Sdk.DeviceConfigCommand.NET_DVR_SET_IPPARACFG_V40, 0, buffer, (uint)size);
                // A failed write is reported and returned as false, not thrown, unlike a failed
                // read.
                FireTaskCompleted(recorder, success ? "Camera default password set" : "Camera default password not set: " + (Sdk.SdkError)Sdk.NET_DVR_GetLastError());
                return success;
            }
            finally
            {
                if (buffer != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(buffer);
                }

                // Runs after every successful login, whether the read or write worked or not.
                Sdk.NET_DVR_Logout_V30(userId);
            }
        }

        private static int Login(Device device)
        {
            if (!_sdkInitialized)
            {
                // If initialization fails, the next Login tries again.
                _sdkInitialized = Sdk.NET_DVR_Init();
            }

            // The SDK fills this device-info block at login; nothing reads it, and it is freed on
            // every path.
            IntPtr deviceInfo = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Sdk.DeviceInfo_V30)));
            try
            {
                // A port of 0 falls back to 8000.
                int userId = Sdk.NET_DVR_Login_V30(device.IPAddress, device.Port == 0 ? 8000 : device.Port, device.Username, device.Password, deviceInfo);
                // A negative user id means the login failed; the status is set before throwing so
                // the caller sees InvalidCredentials.
                if (userId < 0)
                {
                    device.Status = DeviceStatus.InvalidCredentials;
                    throw new InvalidOperationException("Login to " + device.IPAddress + " failed: " + (Sdk.SdkError)Sdk.NET_DVR_GetLastError());
                }

                device.Status = DeviceStatus.LoginSuccess;
                return userId;
            }
            finally
            {
                Marshal.FreeHGlobal(deviceInfo);
            }
        }

        private void FireTaskCompleted(Device device, string message)
        {
            if (DeviceManagerTaskCompleted != null)
            {
                DeviceManagerTaskCompleted(device, message);
            }
        }

        #endregion

        #region Firmware

        /// <summary>
        /// True once the firmware catalogue could be read from Settings.FirmwareXmlUrl.
        /// </summary>
        public bool IsClouldOnline
        {
            get
            {
                // Once a catalogue is loaded, it is never downloaded again.
                if (FirmwareCatalogue != null)
                {
                    return true;
                }

                try
                {
                    using (var client = new WebClient())
                    {
                        // XmlSerializer throws InvalidOperationException for a document it cannot
                        // read as FirmwareXml, which the second catch turns into false.
                        LoadFirmwareXml(client.DownloadString(Properties.Settings.Default.FirmwareXmlUrl));
                    }

                    return true;
                }
                catch (WebException)
                {
                    return false;
                }
                catch (InvalidOperationException)
                {
                    // The catalogue was read but is no firmware list.
                    return false;
                }
            }
        }

        public void LoadFirmwareXml(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                // If deserializing throws, the previous catalogue is kept.
                FirmwareCatalogue = (FirmwareXml)new XmlSerializer(typeof(FirmwareXml)).Deserialize(reader);
            }
        }

        /// <summary>
        /// The catalogue entry whose model list names the device's model, taken from the section of
        /// the device's type; null when the catalogue has none.
        /// </summary>
        public FirmwareDescription FindFirmwareDescription(Device device)
        {
            if (FirmwareCatalogue == null || string.IsNullOrEmpty(device.Model))
            {
                return null;
            }

            List<FirmwareDescription> descriptions = null;
            // Each device type reads its own catalogue section; a type without a case here leaves
            // descriptions null, so no firmware is found.
            switch (device.Type)
            {
                case DeviceType.Camera:
                case DeviceType.Encoder:
                    descriptions = FirmwareCatalogue.CameraFirmware == null ? null : FirmwareCatalogue.CameraFirmware.Descriptions;
                    break;
                case DeviceType.Recorder:
                case DeviceType.Decoder:
                    descriptions = FirmwareCatalogue.RecorderFirmware == null ? null : FirmwareCatalogue.RecorderFirmware.Descriptions;
                    break;
                case DeviceType.TruPortal:
                    descriptions = FirmwareCatalogue.TruPortalFirmware == null ? null : FirmwareCatalogue.TruPortalFirmware.Descriptions;
                    break;
                case DeviceType.IFS:
                    descriptions = FirmwareCatalogue.IfsFirmware == null ? null : FirmwareCatalogue.IfsFirmware.Descriptions;
                    break;
                case DeviceType.Intrusion:
                case DeviceType.Keypad:
                    descriptions = FirmwareCatalogue.UltraSyncFirmware == null ? null : FirmwareCatalogue.UltraSyncFirmware.Descriptions;
                    break;
            }

            if (descriptions == null)
            {
                return null;
            }

            // Returns the first entry whose model list contains the model, ignoring case; entries
            // without a model list are skipped.
            return descriptions.FirstOrDefault(d => d.Models != null && d.Models.Model != null
                && d.Models.Model.Any(m => string.Equals(m, device.Model, StringComparison.OrdinalIgnoreCase)));
        }

        public Firmware FindFirmwareInfo(Device device)
        {
            FirmwareDescription description = FindFirmwareDescription(device);
            if (description == null)
            {
                return null;
            }

            // The description's Name becomes Firmware.DeviceType, the key Downloads uses.
            return new Firmware { Version = description.Version, DeviceType = description.Name, Path = description.Path };
        }

        /// <summary>
        /// A device is up to date unless the catalogue offers a newer version for its model.
        /// </summary>
        public bool IsFirmwareUpToDate(Device device)
        {
            FirmwareDescription description = FindFirmwareDescription(device);
            if (description == null)
            {
                // Models the catalogue does not know count as up to date.
                return true;
            }

            FirmwareInfo current = ParseFirmwareVersion(device.Firmware);
            FirmwareInfo latest = ParseFirmwareVersion(description.Version);
            if (current == null || latest == null)
            {
                // A version that cannot be parsed on either side also counts as up to date.
                return true;
            }

            // Compares major, then minor, then revision. Current 5.4.12 against latest 5.5.0 is
            // out of date because 4 < 5; equal versions count as up to date.
            if (current.Major != latest.Major)
            {
                return current.Major > latest.Major;
            }

            if (current.Minor != latest.Minor)
            {
                return current.Minor > latest.Minor;
            }

            return current.Rev >= latest.Rev;
        }

        /// <summary>
        /// Reads the first major.minor.rev group of a version text such as "V5.0.12 build 190101".
        /// </summary>
        public static FirmwareInfo ParseFirmwareVersion(string version)
        {
            if (string.IsNullOrEmpty(version))
            {
                return null;
            }

            // Takes the first digit group: "V5.0.12 build 190101" gives 5, 0, 12. A group too long
            // for an int makes int.Parse throw.
            Match match = Regex.Match(version, @"(\d+)\.(\d+)\.(\d+)");
            if (!match.Success)
            {
                return null;
            }

            return new FirmwareInfo
            {
                Major = int.Parse(match.Groups[1].Value),
                Minor = int.Parse(match.Groups[2].Value),
                Rev = int.Parse(match.Groups[3].Value)
            };
        }

        #endregion
    }
}
