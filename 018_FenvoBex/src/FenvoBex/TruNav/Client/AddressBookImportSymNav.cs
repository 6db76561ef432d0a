/*
 * Turns one comma-separated address book line per call into a Device with contact details and
 * notes. Problems are collected as text instead of stopping the import. ImportLine reads one line
 * from the stream and passes it to ImportDevice, which reads the split fields in a fixed order
 * using a running index. In the finally block, whatever was parsed is built into a device, checked
 * for a duplicate title and address in the coordinator data store, and added to DevicesImported
 * with its line number, raw text and errors.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Import Address Book files for Sym Nav Application devices
    /// </summary>
    public class AddressBookImportSymNav : AddressBookImport
    {
        /// <summary>
        /// Constructor to initialze the import file path
        /// </summary>
        /// <param name="filePath">Address book import file path</param>
        public AddressBookImportSymNav(string filePath)
            : base(filePath) { }

        /// <summary>
        /// Import a line from the file
        /// </summary>
        /// <param name="sr"></param>
        protected override void ImportLine(StreamReader sr, int lineNumber)
        {
            // Each call consumes exactly one line from the reader.
            String line = sr.ReadLine();

            ImportDevice(line, lineNumber);
        }

        /// <summary>
        /// Import the components of a device that are on one line in the import file 
        /// </summary>
        /// <param name="line"></param>
        /// <param name="lineNumber"></param>
        protected override void ImportDevice(String line, int lineNumber)
        {
            int index = 0;
            string errorMessage = String.Empty;
            string deviceTitle = string.Empty;
            string streetAddress = string.Empty;
            string city = string.Empty;
            string state = string.Empty;
            string zip = string.Empty;
            string country = string.Empty;
            string serialNumber = string.Empty;
            string name = string.Empty;
            string phone = string.Empty;
            int devicePort = 0;
            int numCameras = 0;
            StringBuilder sb = new StringBuilder();
            DeviceType deviceType = DeviceType.NotSupported;
            IPAddress devAddress = null;
            string devAddrStr = string.Empty;

            // The split is on plain commas with no quoting, so no field can contain a comma. Field
            // order is title, street, city, state, zip, country, address, port, device type,
            // camera count, serial number, contact name, phone, then four note fields.
            string[] sa = line.Split(",".ToCharArray());
            try
            {
                // If any GetWord call here throws, the catch records one generic error. Fields not
                // yet read keep their empty or zero defaults.
                deviceTitle = GetWord(sa, index); ++index;
                streetAddress = GetWord(sa, index); ++index;
                city = GetWord(sa, index); ++index;
                state = GetWord(sa, index); ++index;
                zip = GetWord(sa, index); ++index;
                country = GetWord(sa, index); ++index;
                // address
                if (IPAddress.TryParse(GetWord(sa, index), out devAddress) == false)
                {
                    // Text that is not an IP literal is kept as a host name. It is flagged only
                    // when Uri.CheckHostName cannot classify it, so "cam01.local" is accepted as a
                    // DNS name.
                    devAddrStr = GetWord(sa, index);
                    if (Uri.CheckHostName(devAddrStr) == UriHostNameType.Unknown)
                    { errorMessage += CoordinatorText.GetText(TextId.INVALID_ADDR); }
                }
                // The index advances even after an invalid field, so the later fields stay
                // aligned.
                ++index;
                // port
                if (Int32.TryParse(GetWord(sa, index), out devicePort) == false)
                {
                    // A failed parse leaves devicePort at 0. No range check is made, so "70000" is
                    // accepted.
                    errorMessage += CoordinatorText.GetText(TextId.INVALID_PORT);
                }
                ++index;
                // device type
                deviceType = ConvertDeviceType(GetWord(sa, index));
                if (deviceType == DeviceType.NotSupported)
                {
                    // The error message includes the raw device type text as it appeared in the
                    // file.
                    errorMessage += String.Format(CoordinatorText.GetText(TextId.NOT_VALID_DEVICE_TYPE), GetWord(sa, index));
                }
                ++index;
                //cameras found in device
                if (Int32.TryParse(GetWord(sa, index), out numCameras) == false)
                {
                    errorMessage += CoordinatorText.GetText(TextId.INVALID_CAMERA_COUNT);
                }
                ++index;

                // In this method, only the serial number and the note fields are trimmed.
                serialNumber = GetWord(sa, index).Trim(); ++index;
                name = GetWord(sa, index); ++index;
                phone = GetWord(sa, index); ++index;
                // notes
                String txt = GetWord(sa, index).Trim(); ++index;
                // Non-empty note fields are joined with a blank line after each of the first
                // three. For example, notes "a", "", "b", "" give "a\n\nb\n\n".
                if (txt.Length > 0)
                {
                    sb.Append(txt);
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                }

                txt = GetWord(sa, index).Trim(); ++index;
                if (txt.Length > 0)
                {
                    sb.Append(txt);
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                }
                                               
                txt = GetWord(sa, index).Trim(); ++index;
                if (txt.Length > 0)
                {
                    sb.Append(txt);
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                }

                txt = GetWord(sa, index).Trim(); ++index;
                if (txt.Length > 0)
                {
                    sb.Append(txt);
                }
            }
            catch (Exception)
            {
                // Any exception from the field reads lands here, and parsing of that line simply
                // stops.
                errorMessage += CoordinatorText.GetText(TextId.OTHER_FIELD_INCOR);
                //  just carry on 
            }
            finally
            {
                // The finally block runs after both success and failure, so every line produces an
                // imported entry.
                Device device = new Device();
                device.Title = deviceTitle;
                device.Type = deviceType;
                // A parsed IP is stored in IPAddress.ToString form; otherwise the raw host text is
                // stored.
                device.Address = devAddress != null ? devAddress.ToString() : devAddrStr;
                device.Port = devicePort;
                // Only the Vision and HD types use AxisImage. Panorama, KeySafe and NotSupported
                // all fall through to RtspOverHttp.
                device.StreamingProtocol = (device.Type == DeviceType.SymmetriCamNavVision || device.Type == DeviceType.SymmetriCamNavHD) ? VideoStreamingProtocol.AxisImage : VideoStreamingProtocol.RtspOverHttp;
                device.SerialNumber = serialNumber;
                device.Tag = new DeviceInfo();
                (device.Tag as DeviceInfo).Contact.Name = name;
                (device.Tag as DeviceInfo).Contact.Phone = phone;
                (device.Tag as DeviceInfo).Contact.Street = streetAddress;
                (device.Tag as DeviceInfo).Contact.City = city;
                (device.Tag as DeviceInfo).Contact.StateOrProvince = state;
                (device.Tag as DeviceInfo).Contact.PostalCode = zip;
                (device.Tag as DeviceInfo).Contact.Country = country;
                (device.Tag as DeviceInfo).Notes = sb.ToString();
                device.CamerasFoundInDevice = numCameras;

                // The duplicate checks compare against the data store and run even when earlier
                // field errors exist, so their messages add to those errors.
                if (Builder.CoordinatorDataStore.DeviceTitleExists(device))
                {
                    errorMessage += String.Format(CoordinatorText.GetText(TextId.DUPLICATE_DEVICE_NAME), device.Title);
                }

                if (Builder.CoordinatorDataStore.DeviceAddressExists(device, device.Address, device.Port))
                {
                    errorMessage += String.Format(CoordinatorText.GetText(TextId.DUPLICATE_DEVICE_ADDRESS), device.Address);
                }
                
                // The device is added even when errors exist. An empty errorMessage marks a line
                // with no detected problems.
                DevicesImported.Add(new AddressBookDeviceInfo(device, lineNumber, line, errorMessage));
            }
        }

        /// <summary>
        /// Map device type from the import file to device enum, make sure its supported
        /// </summary>
        /// <param name="importDeviceType"></param>
        /// <returns></returns>
        private DeviceType ConvertDeviceType(string importDeviceType)
        {
            // Spaces are removed anywhere in the text, so "Sym Dec 4" matches SymDec4. Matching is
            // case-sensitive.
            importDeviceType = importDeviceType.Replace(" ", "").Trim();

            if (importDeviceType.StartsWith("SymSafe"))
            {
                // Any value that starts with SymSafe, such as "SymSafe2", maps to the key safe
                // type.
                return DeviceType.SymmetriKeySafe;
            }
            else
            {
                switch (importDeviceType)
                {
                    case "SymDec1":
                        return DeviceType.SymmetriCamNavVision;
                    case "SymDec4":
                        return DeviceType.SymmetriCamNavHD;
                    case "SymDec16":
                        return DeviceType.SymmetriCamNavPanorama;
                    default:
                        // An unrecognised type is reported by ImportDevice as
                        // NOT_VALID_DEVICE_TYPE.
                        return DeviceType.NotSupported;
                }
            }
        }
    }
}
