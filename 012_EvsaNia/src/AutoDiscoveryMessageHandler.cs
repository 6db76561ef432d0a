/*
 * Decodes one auto-discovery datagram, held as a byte array, into a Device and reports it through
 * events. Start runs ProcessMessageHandler on a background thread. That method calls
 * ProcessMessageDo, which checks the "SM" marker, walks the fixed header and five length-prefixed
 * ASCII strings with a running offset, and verifies the checksum before building the Device.
 * Results never return to the caller: success raises DevicePresent and every failure raises
 * Exception, both on the worker thread. Parsed values live in instance fields, so one instance
 * decodes only the buffer passed to its constructor.
 */
using System;
using System.Text;
using System.Threading;

namespace EvsaNia
{
    public class AutoDiscoveryMessageHandler
    {
        //  Message Handler Thread
        private byte[] _data;
  
        private Thread _threadMessageHandler;

        //  Message Property Variables
        private uint _version;
        private uint _headerLength;
        private uint _messageType;

        private String _address;
        private uint _port;
        private byte[] _macAddress = new byte[6];
        private UInt16 _checksum;
        private string _serialNumber;
        private string _firmware;
        private string _deviceType;
        private string _deviceTitle;
        private string _deviceDefaultStreamingType;

        public delegate void DevicePresentHandler(Device device);
        public delegate void ExceptionHandler(Exception exception);

        public event DevicePresentHandler DevicePresent;
        public event ExceptionHandler Exception;

        public AutoDiscoveryMessageHandler(byte[] data)
        {
            // Only the array reference is stored, and it is read when the worker thread runs. It
            // must hold the 20-byte header plus the five length-prefixed strings, or indexing
            // throws.
            _data = data;
        }

        /// <summary>
        /// Thread the seperates the processing of the incoming message
        /// </summary>
        public void Start()
        {
            _threadMessageHandler = new Thread(ProcessMessageHandler);
            _threadMessageHandler.Name = "Message Handler";
            // A background thread does not keep the process running, so a message still being
            // parsed at shutdown is dropped.
            _threadMessageHandler.IsBackground = true;
            _threadMessageHandler.Start();
        }

        /// <summary>
        /// Try/Catch for the message handler
        /// </summary>
        public void ProcessMessageHandler()
        {
            try
            {
                ProcessMessageDo();
            }
            catch (Exception ex)
            {
                // Every exception from parsing lands here and is raised as the Exception event
                // instead of escaping the thread. Examples are an IndexOutOfRangeException or
                // ArgumentException from a buffer shorter than its length bytes claim, or a
                // failure from Enum.Parse on an unknown device type.
                FireException(ex);
            }
        }

        private void ProcessMessageDo()
        {
            if (!IsValidStartOfMessage())
            {
                FireException(new Exception("ProcessMessageHandler failed.  Invalid start of message."));
                return;
            }

            // Header layout by offset: 0-1 marker, 2 version, 3-4 header length, 5 message type,
            // 6-9 IPv4 address, 10-11 port, 12-17 MAC, 18-19 checksum, then the strings from
            // offset 20.
            var iterator = (UInt32)2;

            //  Offset2
            _version = Convert.ToUInt32(_data[iterator]);
            iterator++;

            var headerlength = new byte[2];
            Array.Copy(_data, iterator, headerlength, 0, 2);
            // Two-byte fields arrive most significant byte first. BitConverter reads in machine
            // order, so reversing gives the right value on a little-endian host: 0x1F 0x90 becomes
            // 8080.
            Array.Reverse(headerlength);
            _headerLength = BitConverter.ToUInt16(headerlength, 0);
            iterator += 2;

            _messageType = Convert.ToUInt32(_data[iterator]);
            iterator++;

            var ipaddress = new byte[4];
            Array.Copy(_data, iterator, ipaddress, 0, 4);
            _address = Convert.ToInt32(ipaddress[0]).ToString() + "." +
                      Convert.ToInt32(ipaddress[1]).ToString() + "." +
                      Convert.ToInt32(ipaddress[2]).ToString() + "." +
                      Convert.ToInt32(ipaddress[3]).ToString();
            iterator = iterator + 4;

            var port = new byte[2];
            Array.Copy(_data, iterator, port, 0, 2);
            Array.Reverse(port);
            _port = BitConverter.ToUInt16(port, 0);
            iterator = iterator + 2;

            Array.Copy(_data, iterator, _macAddress, 0, 6);
            iterator = iterator + 6;

            var checksum = new byte[2];
            Array.Copy(_data, iterator, checksum, 0, 2);
            Array.Reverse(checksum);
            _checksum = BitConverter.ToUInt16(checksum, 0);
            iterator = iterator + 2;

            //  Data Below

            var length = _data[iterator];
            // Each string is one length byte (0 to 255) followed by that many ASCII bytes; 03 'A'
            // 'B' 'C' yields "ABC" and moves the offset by four.
            var rawdatalength = Convert.ToUInt32(length);
            var rawdata = new byte[rawdatalength];
            iterator++;
            Array.Copy(_data, iterator, rawdata, 0, rawdatalength);
            _serialNumber = Encoding.ASCII.GetString(rawdata);
            iterator = iterator + rawdatalength;

            //  Firmware
            length = _data[iterator];
            rawdatalength = Convert.ToUInt32(length);
            rawdata = new byte[rawdatalength];
            iterator++;
            Array.Copy(_data, iterator, rawdata, 0, rawdatalength);
            _firmware = Encoding.ASCII.GetString(rawdata);
            iterator = iterator + rawdatalength;

            //  Device Type
            length = _data[iterator];
            rawdatalength = Convert.ToUInt32(length);
            rawdata = new byte[rawdatalength];
            iterator++;
            Array.Copy(_data, iterator, rawdata, 0, rawdatalength);
            _deviceType = Encoding.ASCII.GetString(rawdata);
            iterator = iterator + rawdatalength;

            //  Device Title                      
            length = _data[iterator];
            rawdatalength = Convert.ToUInt32(length);
            rawdata = new byte[rawdatalength];
            iterator++;
            Array.Copy(_data, iterator, rawdata, 0, rawdatalength);
            _deviceTitle = Encoding.ASCII.GetString(rawdata);
            iterator = iterator + rawdatalength;

            //  Default Streaming Type                      
            length = _data[iterator];
            rawdatalength = Convert.ToUInt32(length);
            rawdata = new byte[rawdatalength];
            iterator++;
            Array.Copy(_data, iterator, rawdata, 0, rawdatalength);
            // The offset is not advanced after the last string because nothing further is read.
            // Bytes beyond it still count toward the checksum.
            _deviceDefaultStreamingType = Encoding.ASCII.GetString(rawdata);

            // The checksum is checked only after all fields are read, so a truncated packet fails
            // with an indexing exception rather than this message.
            if (!IsValidChecksum(_checksum))
            {
                FireException(new Exception("ProcessMessageHandler failed.  Invalid checksum"));
                return;
            }

            var device = new Device();
            device.Address = _address;
            // Case-insensitive parse of the device-type string; a name that matches no DeviceType
            // member throws and is reported through the Exception event.
            device.Type = (DeviceType) Enum.Parse(typeof (DeviceType), _deviceType, true);
            device.Title = _deviceTitle;
            device.Port = (int) _port;
            device.SerialNumber = _serialNumber;
            FireDevicePresent(device);
        }

        public bool IsValidStartOfMessage()
        {
            // Needs at least two bytes; a shorter array throws, and the caller's catch turns that
            // into an Exception event.
            if (_data[0] != (byte) 'S' || _data[1] != (byte) 'M')
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Compares the Passed CheckSum to our calculated checksum to verify a good or bad
        /// packet was recieved.
        /// Algo: Add the sum of the header and the rest of the data,
        /// and with 65535 to get the result
        /// </summary>
        public bool IsValidChecksum(UInt16 checksum)
        {
            var sumbytearray = 0;
            // Sums bytes 0-17 and from 20 to the end, skipping 18-19 because they hold the
            // transmitted checksum itself.
            for (var x = 0; x < 18; x++)
            {
                sumbytearray = sumbytearray + _data[x];
            }

            for (var x = 20; x < _data.Length; x++)
            {
                sumbytearray = sumbytearray + _data[x];
            }

            // Keeps the low 16 bits of the sum, e.g. a total of 70000 becomes 70000 & 0xFFFF =
            // 4464.
            var processedchecksum = sumbytearray & 0xffff;

            return checksum == processedchecksum;
        }

        public void FireDevicePresent(Device device)
        {
            // With no subscriber the device is silently skipped; handlers run on the message
            // handler thread, not the thread that called Start.
            if (DevicePresent != null)
            {
                DevicePresent(device);
            }
        }

        protected void FireException(Exception ex)
        {
            // If nothing subscribes to Exception, failures are silently dropped.
            if (Exception != null)
            {
                Exception(ex);
            }
        }
    }
}
