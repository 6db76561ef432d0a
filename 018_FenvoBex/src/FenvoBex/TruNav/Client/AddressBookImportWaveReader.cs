/*
 * Turns one comma-separated address book line into a Device record plus a string of remarks
 * describing any problems. ImportDevice reads the columns by index in a fixed order: title, five
 * address parts, device address, port, device type, camera count, serial number, owner, phone and
 * four note columns. Each problem it finds appends a localized message to Remarks instead of
 * stopping the parse, and any exception adds an invalid-line remark. The finally block then builds
 * the device from whatever was parsed, checks the coordinator data store for duplicate titles and
 * addresses, and adds the result to DevicesImported.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public class AddressBookImportWaveReader : AddressBookImport
    {
        public AddressBookImportWaveReader(string filePath)
            : base(filePath)
        {
        }

        protected override void ImportDevice(string line, int lineNumber)
        {
            // WordCount is the column index passed to GetWord, and each read is followed by an
            // increment, so the column order is set by the order of the statements below.
            int WordCount = 0;
            String Remarks = String.Empty;
            
            String DeviceTitle        = String.Empty;
            String Street             = String.Empty;
            String City               = String.Empty;
            String StateOrProvince    = String.Empty;
            String PostalCode         = String.Empty;
            String Country            = String.Empty;
            String DeviceIPAddress    = String.Empty;
            String DeviceSerialNumber = String.Empty;
            String DeviceOwner        = String.Empty;
            String DeviceOwnersPhone  = String.Empty;

            String[] addressBookList;

            int  DevicePort = 1024;
            DeviceType CoordinatorDeviceType = DeviceType.Unknown;
            IPAddress devAddress = null;

            int CamerasFoundInDevice = 0;

            StringBuilder DeviceNotes = new StringBuilder();

            String[] comaDelimiter = line.Split(",".ToCharArray());

            try
            {
                DeviceTitle = GetWord(comaDelimiter, WordCount); WordCount++;
                Street   = GetWord(comaDelimiter, WordCount); WordCount++;
                City     = GetWord(comaDelimiter, WordCount); WordCount++;
                StateOrProvince = GetWord(comaDelimiter, WordCount); WordCount++;
                PostalCode  = GetWord(comaDelimiter, WordCount); WordCount++;
                Country     = GetWord(comaDelimiter, WordCount); WordCount++;

                DevicePort = 1024;

                //if incoming ipaddress is not blank, then split ipaddress on :. some address books will have :port included.
                //default port, if not supplied, is 1024.
                DeviceIPAddress = GetWord(comaDelimiter, WordCount); WordCount++;
                // An address that parses as an IP, including IPv6 forms that contain colons, sets
                // devAddress and skips the ip:port split; a failed TryParse leaves devAddress
                // null.
                if (!IPAddress.TryParse(DeviceIPAddress, out devAddress))
                {
                    addressBookList = DeviceIPAddress.Split(new Char[] { ':' });  //ip:port

                    if (addressBookList.Length == 2)
                    {
                        bool validAddress = IPAddress.TryParse(addressBookList[0], out devAddress);
                        if (!validAddress)
                        {
                            validAddress = Uri.CheckHostName(addressBookList[0]) != UriHostNameType.Unknown;
                        }

                        if (!validAddress)
                        {
                            Remarks += CoordinatorText.GetText(TextId.None_Or_IncorrectIPAddressImported);
                        }
                        else
                        {
                            // On failure int.TryParse sets DevicePort to 0, which also makes the
                            // port column check below skip that column.
                            if (!int.TryParse(addressBookList[1], out DevicePort))
                            {
                                Remarks += CoordinatorText.GetText(TextId.Incorrect_PortImported);
                            }
                        }
                    }
                    else
                    {
                        //DNS name may have become the issue. Call it out specifically.
                        if (Uri.CheckHostName(DeviceIPAddress) == UriHostNameType.Unknown)
                        {
                            // A value with no colon or with several colons gets this remark only
                            // if it is neither an IP nor a valid host name; a valid host name adds
                            // no remark but leaves devAddress null.
                            Remarks += CoordinatorText.GetText(TextId.None_Or_IncorrectIPAddressImported);
                        }
                    }
                }

                // The column after the address holds the port; it is read when the address carried no
                // ":port" (DevicePort still 1024), and a blank column keeps the default 1024.
                String portColumn = GetWord(comaDelimiter, WordCount);
                if (DevicePort == 1024 && !String.IsNullOrEmpty(portColumn) && !int.TryParse(portColumn, out DevicePort))
                {
                    Remarks += CoordinatorText.GetText(TextId.Incorrect_PortImported);
                }
                WordCount++;

                // An unrecognized type stays DeviceType.Unknown, and the remark quotes the raw
                // column text through a second GetWord read of the same column.
                CoordinatorDeviceType = ConvertDeviceType(GetWord(comaDelimiter, WordCount));
                if (CoordinatorDeviceType == DeviceType.Unknown)
                {
                    Remarks += string.Format(CoordinatorText.GetText(TextId.ImportDeviceCoordinatorTypeNotFound), GetWord(comaDelimiter, WordCount));
                }
                WordCount++;

                // A non-numeric count adds the remark and leaves CamerasFoundInDevice at 0,
                // because TryParse writes 0 on failure.
                if (!(int.TryParse(GetWord(comaDelimiter, WordCount), out CamerasFoundInDevice)))
                {
                    Remarks += CoordinatorText.GetText(TextId.ImportDeviceCamerasFoundInDeviceNotValid);
                }
                WordCount++;

                DeviceSerialNumber = GetWord(comaDelimiter, WordCount); WordCount++;
                DeviceOwner = GetWord(comaDelimiter, WordCount); WordCount++;
                DeviceOwnersPhone = GetWord(comaDelimiter, WordCount); WordCount++;

                String devNote;

                // Four note columns are joined, and each non-empty one except the last is followed
                // by a blank line; notes "a", "", "b", "" give "a", two newlines, "b" and two
                // newlines.
                devNote = GetWord(comaDelimiter, WordCount);
                WordCount++;
                if (devNote.Length > 0)
                {
                    DeviceNotes.Append(devNote);
                    DeviceNotes.Append(Environment.NewLine);
                    DeviceNotes.Append(Environment.NewLine);
                }

                devNote = GetWord(comaDelimiter, WordCount);
                WordCount++;
                if (devNote.Length > 0)
                {
                    DeviceNotes.Append(devNote);
                    DeviceNotes.Append(Environment.NewLine);
                    DeviceNotes.Append(Environment.NewLine);
                }

                devNote = GetWord(comaDelimiter, WordCount);
                WordCount++;
                if (devNote.Length > 0)
                {
                    DeviceNotes.Append(devNote);
                    DeviceNotes.Append(Environment.NewLine);
                    DeviceNotes.Append(Environment.NewLine);
                }

                devNote = GetWord(comaDelimiter, WordCount);
                WordCount++;
                if (devNote.Length > 0)
                {
                    DeviceNotes.Append(devNote);
                }
            }
            catch (Exception)
            {
                // Fields read before the exception keep their values and the rest keep their
                // defaults, so a partly parsed device is still recorded by the finally block.
                Remarks += CoordinatorText.GetText(TextId.InvalidLine);
            }

            finally
            {
                // This block runs after both success and failure, so a line that threw still
                // produces an entry carrying the original line, its number and every remark
                // gathered so far.
                Device devInfo = new Device();
                devInfo.Title = DeviceTitle;
                devInfo.Type = CoordinatorDeviceType;
                
                //if devAddress is null, as in fail case, set entire address to the address column value 
                //Devices with bad IP addresses will get package into the Duplicate Check report.
                devInfo.Address = devAddress != null ? devAddress.ToString() : DeviceIPAddress;

                devInfo.Port = DevicePort;
                devInfo.StreamingProtocol = VideoStreamingProtocol.All;

                devInfo.SerialNumber = DeviceSerialNumber;
                // Tag is set to a new DeviceInfo here because the casts below assume it holds one.
                devInfo.Tag = new DeviceInfo();

                (devInfo.Tag as DeviceInfo).Contact.Name = DeviceOwner;
                (devInfo.Tag as DeviceInfo).Contact.Phone = DeviceOwnersPhone;

                (devInfo.Tag as DeviceInfo).Contact.Street = Street;
                (devInfo.Tag as DeviceInfo).Contact.City = City;
                (devInfo.Tag as DeviceInfo).Contact.StateOrProvince = StateOrProvince;
                (devInfo.Tag as DeviceInfo).Contact.PostalCode = PostalCode;
                (devInfo.Tag as DeviceInfo).Contact.Country = Country;

                (devInfo.Tag as DeviceInfo).Notes = DeviceNotes.ToString();
                devInfo.CamerasFoundInDevice = CamerasFoundInDevice;

                //Check for duplicate cameras
                if (Builder.CoordinatorDataStore.DeviceTitleExists(devInfo))
                {
                    // The device title is passed into the message.
                    Remarks += string.Format(CoordinatorText.GetText(TextId.DuplicateCameraName), DeviceTitle);
                }

                //Check for duplicate device based on IP and port.
                if (Builder.CoordinatorDataStore.DeviceAddressExists(devInfo, devInfo.Address, devInfo.Port))
                {
                    // The reported address is devInfo.Address, which is the parsed IP or, for host
                    // names and bad values, the raw column text with any ":port" still attached.
                    Remarks += string.Format(CoordinatorText.GetText(TextId.DuplicateCameraIP), devInfo.Address);
                }

                // The entry keeps the raw line and line number next to the built device, so each
                // remark can be traced back to its source row.
                DevicesImported.Add(new AddressBookDeviceInfo(devInfo, lineNumber, line, Remarks));
            }
        }

        /// <summary>
        /// All spaces are removed before matching, so "DVMRe Triplex" matches "DVMReTriplex"; the
        /// match is case-sensitive, so "dvr" returns Unknown, and three import names share the
        /// VR1000 type.
        /// </summary>
        private DeviceType ConvertDeviceType(String importDeviceType)
        {
            importDeviceType = importDeviceType.Replace(" ", "").Trim();
            switch (importDeviceType)
            {
                case "DVR": return DeviceType.TVR;

                case "DVRTriplex":
                case "DVMRe":
                case "DVMReTriplex":
                    return DeviceType.VR1000;

                case "DVS": return DeviceType.DVS;
                case "DSR": return DeviceType.DVR;
                default: return DeviceType.Unknown;
            }
        }
    }
}
