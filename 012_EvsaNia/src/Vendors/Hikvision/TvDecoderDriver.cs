/*
 * Drives a video-wall decoder: it logs in through the native SDK, then reads and changes scenes,
 * windows and input channels over HTTP ISAPI calls. ConnectSync picks the address, logs in and
 * fills the device record, then loads wall outputs and scene views. Every ISAPI call goes through
 * SendHttpCommand, which returns string.Empty on failure; callers treat that as "no data". The
 * output geometry in _wallConfiguration and the input-channel cache in _decoderCameras are shared
 * state. The populate calls fill them, and window creation and retrieval read them. Snapshots of
 * the cameras behind each window are fetched over HTTP and, failing that, through the SDK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using EvsaNia.Properties;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// Decoder driver built on the recorder driver; the login handle (_userId), _webPort,
    /// _maxChannels and the capability fields it sets come from the base class.
    /// </summary>
    internal class TvDecoderDriver : TvRecorderDriver
    {
        #region Variables

        /// <summary>
        /// Device type this driver handles.
        /// </summary>
        public const DeviceType Type = DeviceType.TvDecoder;

        /// <summary>
        /// Mapped to an HTTP verb string by GetCommandType.
        /// </summary>
        public enum HttpCommandType { Get, Put, Post, Delete }

        /// <summary>
        /// Kind of decoder input: a camera addressed by domain and port (IP), or a channel that
        /// only carries a stream URL (RTSP).
        /// </summary>
        public enum DecoderStreamType { IP, RTSP }

        /// <summary>
        /// Set by ConnectSync when the configured address is not an IP literal; SendHttpCommand
        /// then uses plain http with _deviceAddress and _webPort instead of the device's own
        /// address and ports.
        /// </summary>
        bool _isDdns;
        /// <summary>
        /// When true, SetupHttpRequest passes credentials through Encode before building the
        /// request credentials.
        /// </summary>
        bool _isEncryptionRequired;
        /// <summary>
        /// Compared with the lower-cased stream type of each decoder input channel to detect
        /// domain-addressed camera inputs.
        /// </summary>
        const string STREAM_TYPE = "by domain";
        /// <summary>
        /// Prefix added to the titles of URL-only input channels so they stand apart from
        /// domain-addressed cameras.
        /// </summary>
        const string RTSP = "RTSP- ";

        /// <summary>
        /// Address resolved at connect time; only read by SendHttpCommand on the DDNS path.
        /// </summary>
        private string _deviceAddress = string.Empty;

        /// <summary>
        /// One entry per wall output, rebuilt by PopulateWallConfiguration. SceneViewWindowAdd
        /// looks entries up by mode to place a window, and SceneViewWindowRetrieve matches them by
        /// origin to map a window back to a mode.
        /// </summary>
        public List<VideoWallConfiguration> _wallConfiguration = new List<VideoWallConfiguration>();

        /// <summary>
        /// Mode and rectangle of one wall output in wall coordinates, copied from the outputs list.
        /// </summary>
        public class VideoWallConfiguration
        {
            public SceneViewWindowMode Mode;
            public int OutputId;
            public int X;
            public int Y;
            public int Height;
            public int Width;
            public VideoWallConfiguration()
            {
            }
        }

        #endregion

        #region Variables

        /// <summary>
        /// Decoder input channels keyed by the decoder's channel id, rebuilt by
        /// PopulateInputChannels. Used to reuse an existing input for a camera and to resolve
        /// window channels back to camera details.
        /// </summary>
        Dictionary<int, DecoderCamera> _decoderCameras = new Dictionary<int, DecoderCamera>();

        /// <summary>
        /// Cached view of one decoder input channel. For RTSP entries only ChannelId, Title and
        /// StreamType are filled.
        /// </summary>
        private class DecoderCamera
        {
            public int ChannelId;
            public string Title;
            public string Address;
            public int Port;
            public int StreamId;
            public string Username;
            public string Password;
            public DecoderStreamType StreamType;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Caps the channel count at 16 and makes sure the device has a capabilities object before
        /// any call uses it.
        /// </summary>
        public TvDecoderDriver(Device device)
            : base(device)
        {
            _maxChannels = 16;
            SetSupportedFeatures();
        }

        /// <summary>
        /// Keeps capabilities the device already carries. Otherwise it creates defaults and stores
        /// them on the device, so later drivers for the same device reuse them.
        /// </summary>
        protected void SetSupportedFeatures()
        {
            if (_device.Capabilities != null)
            {
                _deviceCapabilities = _device.Capabilities as DeviceCapabilities;
                return;
            }
            _deviceCapabilities = new DeviceCapabilities();
            _device.Capabilities = _deviceCapabilities;
            _deviceCapabilities.DefaultPort = 8000;
            _deviceCapabilities.MaxPlaybackConnectionsPerDevice = 24;
            _deviceCapabilities.MaxUserNameLength = 20;
            _deviceCapabilities.MaxPasswordLength = 20;
            _deviceCapabilities.ExportSnapshot = true;
            _deviceCapabilities.ExportSnapshotsFromDevice = true;
            _deviceCapabilities.Reboot = true;
            _deviceCapabilities.ConfigurationGet = true;
            _deviceCapabilities.ConfigurationSet = false;
            _deviceCapabilities.ConfigurationByWebPageOnly = true;
            _deviceCapabilities.SupportHttps = true;
            _deviceCapabilities.StreamingProtocols = new VideoStreamingProtocol[1];
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Connects to the decoder device
        /// </summary>
        public override void ConnectSync()
        {
            _ = Device;
            IntPtr deviceInfoPointer = IntPtr.Zero;

            try
            {
                // Listeners may cancel the connection. The early return still runs the finally
                // block, and freeing a zero pointer does nothing.
                var cancelEventArgs = new CancelEventArgs();
                FireDeviceConnecting(Device, ConnectionType.CommandAndControl, cancelEventArgs);
                if (cancelEventArgs.Cancel)
                {
                    return;
                }

                // The SDK login writes device information into this unmanaged block, so it must
                // stay allocated until the finally block frees it.
                DeviceInfo deviceInfo = new DeviceInfo();
                deviceInfoPointer = Marshal.AllocHGlobal(Marshal.SizeOf(deviceInfo));
                Marshal.StructureToPtr(deviceInfo, deviceInfoPointer, false);

                string deviceAddress = string.Empty;
                IPAddress address;
                int devicePort = Device.Port;

                // A non-IP address is resolved as a DDNS name; a literal IP is used directly.
                if (!IPAddress.TryParse(Device.Address, out address))
                {
                    try
                    {
                        // The resolved address and port replace the configured ones for the SDK
                        // login. A resolution failure is only logged, and the code then carries on
                        // with whatever address was returned.
                        ResolveDdnsConnection(Device.Address, Device.Port, Device.UserName, Device.Password, out deviceAddress, out devicePort);
                    }
                    catch (Exception exception)
                    {
                        FireLogWarning(exception.Message);
                    }

                    // A resolved address that is still not an IP literal goes through the driver's
                    // host-name resolution.
                    if (IPAddress.TryParse(deviceAddress, out address))
                    {
                        _deviceAddress = deviceAddress;
                    }
                    else
                    {
                        _deviceAddress = DeviceDriver.ResolveDeviceAddress(deviceAddress);
                    }
                    _isDdns = true;
                }
                else
                {
                    _deviceAddress = Device.Address;
                    // The web port is chosen only on the direct path: 443 with SSL, otherwise 80.
                    _webPort = Device.UseSSL ? 443 : 80;
                }

                // A negative user id means the login failed; the error thrown carries the device
                // title in the localized message.
                _userId = HikvisionInterop.NET_DVR_Login(_deviceAddress, devicePort, Device.UserName, Device.Password, deviceInfoPointer);
                if (_userId < 0)
                {
                    var errorMessage = string.Format(CoordinatorText.GetText(TextId.HikvisionCommonCouldNotConnectToDevice), Device.Title);
                    throw new Exception(errorMessage);
                }

                // Firmware, serial and channel count come from the device configuration. When it
                // is unavailable these fields keep their old values and serial validation is
                // skipped.
                var cfg = GetDeviceConfiguration_V40();
                if (cfg != null)
                {
                    Device.FirmwareVersion = cfg.FirmwareVersion;
                    Device.SerialNumber = cfg.SerialNumber;
                    Device.Model = DeviceTypeConverter.GetDisplayText(Device.Type);

                    _defaultCameras = cfg.ChannelCount;

                    ValidateSerialNumber();
                }

                string macAddress = GetMacAddress();
                Device.MacAddress = Utility.FormatMacAddress(macAddress);

                // The HTTPS state is refreshed before the ISAPI calls below, since SendHttpCommand
                // picks its protocol and port from it.
                UpdateDeviceHttps();
                PopulateCapabilities();
                PopulateSceneViews();

                // The device is marked connected only after the capabilities and scene views have
                // loaded; an exception in any earlier step skips this and the connected event.
                _isConnected = true;
                FireDeviceConnected(Device, ConnectionType.CommandAndControl);
            }
            finally
            {
                Marshal.FreeHGlobal(deviceInfoPointer);
            }
        }

        public override bool SceneViewActivate(SceneView view)
        {
            return ActivateSceneView(view);
        }

        public override void SceneViewDelete(SceneView view)
        {
            DeleteSceneView(view);
        }

        public override bool SceneViewTitleUpdate(SceneView view)
        {
            return UpdateSceneViewTitle(view);
        }

        /// <summary>
        /// Builds the running scene from live device state. The input-channel cache is refreshed
        /// first so that window retrieval can resolve camera titles and addresses.
        /// </summary>
        public override SceneView SceneViewGetActive()
        {
            PopulateInputChannels();

            var retSceneView = new SceneView();
            var viewId = GetActiveSceneViewId();
            Decoder decoder = Device as Decoder;

            // The scene title is filled only when the details request deserializes; the Id is set
            // either way.
            var liveView = GetSceneViewDetails(viewId);

            retSceneView.Id = viewId;
            retSceneView.IsActive = true;

            if (liveView != null)
            {
                retSceneView.Title = liveView.Title;
            }

            retSceneView.Parent = decoder;

            // Can be null when the windows request fails.
            retSceneView.SceneViewWindows = SceneViewWindowsRetrieve();

            return retSceneView;
        }

        /// <summary>
        /// Adds a scene: checks the scene limit, clears wall windows 1 to 4, posts the new windows,
        /// then creates the scene and saves the wall into it. The scene is activated and the list
        /// reloaded at the end.
        /// </summary>
        public override void SceneViewAdd(SceneView sceneView)
        {
            Decoder decoder = Device as Decoder;

            // MaxNumberOfOutputViews is filled from the video-wall capabilities by
            // PopulateSupportedMaximumLimits.
            if (decoder.SceneViews.Count >= decoder.Capabilities.MaxNumberOfOutputViews)
            {
                throw new Exception("Reached maximum limit.");
            }
            sceneView.Parent = decoder;

            // Windows 1 to 4 are deleted so that only the new scene's windows remain on the wall
            // when it is saved.
            for (int i = 1; i <= 4 ; i++)
            {
                SceneViewWindowDelete(windowId: i);
            }

            foreach (var match in sceneView.SceneViewWindows)
            {
                SceneViewWindowAdd(match);
            }

            // The scene id is parsed from the response. GetNodeValueAsInteger yields 0 when the
            // request fails or no id comes back, so 0 means the create failed.
            int viewId = SceneViewCreate(sceneView);

            if (viewId == 0)
            {
                throw new Exception("Unable to create new Scene View");
            }

            sceneView.Id = viewId;
            // saveData is sent after the windows are posted; moving it earlier would store the
            // scene before its windows exist.
            SceneViewSaveWithWindows(viewId);
            ActivateSceneView(sceneView);
            PopulateSceneViews();
        }

        /// <summary>
        /// Same window rebuild as SceneViewAdd but saved into the existing scene id, with no limit
        /// check or create step.
        /// </summary>
        public override void SceneViewUpdate(SceneView sceneView)
        {
            for (int i = 1; i <= 4; i++)
            {
                SceneViewWindowDelete(windowId: i);
            }

            foreach (var match in sceneView.SceneViewWindows)
            {
                SceneViewWindowAdd(match);
            }

            SceneViewSaveWithWindows(sceneView.Id);
            ActivateSceneView(sceneView);
            PopulateSceneViews();
        }

        public override void ConfigurationDeviceRetrieve()
        {
            PopulateCapabilities();
            PopulateSceneViews();

            FireConfigurationDeviceRetrieved(Device as Decoder);
        }

        /// <summary>
        /// Reloads HTTPS state, capabilities and scenes after settings were changed through the
        /// device's web page. Failure or a lost connection marks the device disconnected, but
        /// listeners are still told the configuration changed.
        /// </summary>
        public override void UpdateDeviceAfterWebPageConfig()
        {
            if (TestConnectionSync())
            {
                try
                {
                    UpdateDeviceHttps();
                    PopulateCapabilities();
                    PopulateSceneViews();
                    FireConfigurationDeviceChanged(Device as Decoder);
                }
                catch (Exception exception)
                {
                    FireLogWarning(exception.Message);
                    _device.IsConnected = false;
                    FireConfigurationDeviceChanged(Device as Decoder);
                }
            }
            else
            {
                _device.IsConnected = false;
                FireConfigurationDeviceChanged(Device as Decoder);
            }
        }

        #endregion

        #region Populating

        private void PopulateCapabilities()
        {
            // Forcing HTTPS support means SendHttpCommand's protocol choice depends only on the
            // device's UseSSL flag.
            Device.Capabilities.SupportHttps = true;
            PopulateSupportedMaximumLimits();
            PopulateWallConfiguration();
        }

        /// <summary>
        /// Reads the scene and wall limits from the video-wall capabilities. On an empty or
        /// unparsable response the current limits stay as they were.
        /// </summary>
        private void PopulateSupportedMaximumLimits()
        {
            string url = "ISAPI/DisplayDev/VideoWall/capabilities";
            var response = SendHttpCommand(url, HttpCommandType.Get, string.Empty);

            if (response == string.Empty)
            {
                return;
            }

            var result = (VideoWallCapabilities)ConfigUtilities.GetDeserializedObjectFromXml(typeof(VideoWallCapabilities), response);
            if (result == null)
            {
                return;
            }

            // This scene limit is what SceneViewAdd checks before creating a scene.
            Device.Capabilities.MaxNumberOfOutputViews = result.SceneCapability.MaxSceneNums;
            Device.Capabilities.MaxNumberOfVideoWalls = result.MaxWallNums;
        }

        /// <summary>
        /// Rebuilds the output list of wall 1 and counts outputs per connector type. The type is
        /// chosen by output id range.
        /// </summary>
        public virtual void PopulateWallConfiguration()
        {
            string url = "ISAPI/DisplayDev/VideoWall/1/outputs";
            var response = SendHttpCommand(url, HttpCommandType.Get, string.Empty);

            if (response == string.Empty)
            {
                return;
            }

            // The counters are reset before parsing. If deserialization then fails, the counts
            // stay zero while the old entries in _wallConfiguration are kept.
            Device.Capabilities.NumberOfHdmiOutputs = 0;
            Device.Capabilities.NumberOfVgaOutputs = 0;
            Device.Capabilities.NumberOfBncOutputs = 0;

            var result = (WallOutputList)ConfigUtilities.GetDeserializedObjectFromXml(typeof(WallOutputList), response);
            if (result == null)
            {
                return;
            }
            _wallConfiguration.Clear();

            foreach (var output in result.WallOutputs)
            {
                VideoWallConfiguration config = new VideoWallConfiguration();

                // Ids 1 to 16 count as VGA, 17 to 48 as BNC, and 49 or higher as HDMI. For
                // example, output 20 becomes BNC. Ids below 1 leave Mode at its default value and
                // change no counter.
                if (output.OutputId >= 1 & output.OutputId <= 16)
                {
                    Device.Capabilities.NumberOfVgaOutputs++;
                    config.Mode = SceneViewWindowMode.Vga;
                }
                else if (output.OutputId >= 17 & output.OutputId <= 48)
                {
                    Device.Capabilities.NumberOfBncOutputs++;
                    config.Mode = SceneViewWindowMode.Bnc;
                }
                else if (output.OutputId >= 49)
                {
                    Device.Capabilities.NumberOfHdmiOutputs++;
                    config.Mode = SceneViewWindowMode.Hdmi;
                }
                config.OutputId = output.OutputId;
                config.X = output.Rect.Coordinate.X;
                config.Y = output.Rect.Coordinate.Y;
                config.Height = output.Rect.Height;
                config.Width = output.Rect.Width;
                _wallConfiguration.Add(config);
            }
        }

        /// <summary>
        /// Finds the decoder input already fed by this camera, matching device address, device port
        /// and camera index. Returns -1 when none matches. RTSP entries carry no address, so they
        /// only match a camera whose address is also null.
        /// </summary>
        public int DecoderCameraIdGet(SceneCamera sceneCamera)
        {
            foreach (DecoderCamera item in _decoderCameras.Values)
            {
                int streamId = sceneCamera.CameraIndex;
                if (item.Address == sceneCamera.Camera.Device.Address &&
                    item.Port == sceneCamera.Camera.Device.Port &&
                    item.StreamId == streamId)
                {
                    return item.ChannelId;
                }
            }
            return -1;
        }

        public string DecoderCameraTitleGet(SceneCamera sCamera)
        {
            bool decoderTitleExists = false;

            foreach (DecoderCamera item in _decoderCameras.Values)
            {
                if (item.Title.Equals(sCamera.Camera.Title, StringComparison.InvariantCultureIgnoreCase))
                {
                    decoderTitleExists = true;
                    break;
                }
            }

            if (!decoderTitleExists)
            {
                return sCamera.Camera.Title;
            }

            // Only a four-part dotted address yields a suffix; IPv6 addresses and host names fall
            // through to a random one.
            var deviceIP = sCamera.Camera.Device.Address.Split('.');

            if(deviceIP.Length == 4)
            {
                return $"{sCamera.Camera.Title}-{deviceIP[3]}";
            }

            // The random suffix is a signed 32-bit value and may be negative, for example
            // "Lobby--123456".
            using (var rngCsp = RandomNumberGenerator.Create())
            {
                byte[] randomNumber = new byte[4];
                rngCsp.GetBytes(randomNumber);
                
                return $"{sCamera.Camera.Title}-{BitConverter.ToInt32(randomNumber, 0)}";
            }
        }

        #endregion

        #region SceneView

        /// <summary>
        /// Renames a scene and reports success only when the response's statusCode is 1. A failed
        /// request returns string.Empty, which parses to 0 and so returns false.
        /// </summary>
        private bool UpdateSceneViewTitle(SceneView view)
        {
            string url = $"ISAPI/DisplayDev/VideoWall/1/scene/{view.Id}";

            // The doubled braces survive interpolation as {0} and {1}, which string.Format fills
            // next; the string starts with a byte-order mark character.
            string output = $"\uFEFF<WallScene><id>{{0}}</id><name>{{1}}</name></WallScene>";
            output = string.Format(output, view.Id, view.Title);
            // Only '&' in the name is escaped; other markup characters in the title pass through
            // unchanged.
            output = ReplaceSpecialCharactersForName(output);
            string response = SendHttpCommand(url, HttpCommandType.Put, output);
            if (response == null)
            {
                return false;
            }
            string pattern = "<statusCode>(.*?)</statusCode>";
            return (GetNodeValueAsInteger(response, pattern) == 1);
        }

        /// <summary>
        /// Deletes a scene and reloads the list. An empty response and any statusCode other than 1
        /// both throw, and status 52 is reported as the view being active.
        /// </summary>
        private void DeleteSceneView(SceneView view)
        {
            string url = $"ISAPI/DisplayDev/VideoWall/1/scene/{view.Id}";
            var response = SendHttpCommand(url, HttpCommandType.Delete, string.Empty);
            if (response == string.Empty)
            {
                throw new Exception("Output View might be active");
            }
            string pattern = "<statusCode>(.*?)</statusCode>";
            int statusCode = GetNodeValueAsInteger(response, pattern);
            if (statusCode == 52)
            {
                throw new Exception("Output View is Active");
            }
            if (statusCode != 1)
            {
                throw new Exception("Error while deleting Output View");
            }
            PopulateSceneViews();
        }

        /// <summary>
        /// Sends the activate request without checking its response, then re-reads the running
        /// scene id so that exactly the matching entries in the decoder's list are flagged active.
        /// Any exception is replaced by one naming the view.
        /// </summary>
        public bool ActivateSceneView(SceneView view)
        {
            try
            {
                string url = $"ISAPI/DisplayDev/VideoWall/1/scene/{view.Id}/activate";
                var response = SendHttpCommand(url, HttpCommandType.Put, string.Empty);
                var decoder = Device as Decoder;
                var activeSceneViewId = GetActiveSceneViewId();
                foreach (var sv in decoder.SceneViews)
                {
                    sv.IsActive = sv.Id == activeSceneViewId;
                }
                return true;
            }
            catch
            {
                throw new Exception("Unable to activate " + view.Title);
            }
        }

        /// <summary>
        /// Returns the first regex capture as an integer, or 0 when nothing matches or the capture
        /// is not a number. For example, "&lt;statusCode&gt;1&lt;/statusCode&gt;" yields 1.
        /// Matching is case-sensitive, so the "&lt;ID&gt;" pattern will not match "&lt;id&gt;".
        /// </summary>
        public int GetNodeValueAsInteger(string inputXml, string pattern)
        {
            Match match = Regex.Match(inputXml, pattern);
            int value = 0;

            if (match.Success)
            {
                int.TryParse(match.Groups[1].Value, out value);
            }
            return value;
        }

        #endregion

        #region Snapshot functions

        /// <summary>
        /// Fetches a JPEG from a camera's ISAPI picture endpoint. Returns null on any request or
        /// image failure, which lets the caller try the next method.
        /// </summary>
        private Image ExportSnapshotLive(string address, string username, string password, int channelIndex, int httpPort, bool isSsl, bool isEncryptionRequired)
        {
            string command = GetCommandType(HttpCommandType.Get);

            // The stream id is channel times 100 plus 1, so channel 2 requests stream 201.
            int camId = (channelIndex * 100 + 1);
            var commandString = $"ISAPI/Streaming/channels/{camId}/picture";
            string protocol = isSsl ? "https" : "http";

            var deviceAddress = string.Empty;
            IPAddress.Parse(address);
            if (Device.AddressType == AddressType.IPv4 || Device.AddressType == AddressType.Ddns)
            {
                deviceAddress = $"{protocol}://{address}:{httpPort}/{commandString}";
            }
            else if (Device.AddressType == AddressType.IPv6)
            {
                deviceAddress = $"{protocol}://[{address}]:{httpPort}/{commandString}";
            }

            // The caller first tries encoded credentials and then retries with plain ones when
            // this returns null.
            if (isEncryptionRequired)
            {
                username = Encode(username);
                password = Encode(password);
            }
          
            Image image = null;

            try
            {
                HttpWebRequest request = SetupHttpRequest(username, password, deviceAddress, string.Empty, command);
                using (HttpWebResponse resp = (HttpWebResponse)request.GetResponse())
                {
                    using (Stream stream = resp.GetResponseStream())
                    using (Bitmap source = new Bitmap(stream))
                    {
                        // The image is copied into a new Bitmap, so it stays usable after the
                        // response stream and source bitmap are disposed.
                        image = new Bitmap(source);
                    }
                }
            }
            catch (Exception exception)
            {
                FireLogWarning(exception.Message);
            }
            return image;
        }

        /// <summary>
        /// Fallback snapshot through the SDK: logs in to the camera's device, captures a JPEG into
        /// a fixed buffer and logs out. Returns null on capture failure but returns the failure
        /// placeholder image when the login itself fails.
        /// </summary>
        private Image ExportSnapshotLive(string address, int port, string username, string password, int channelIndex)
        {
            DeviceInfo deviceInfo = new DeviceInfo();
            IntPtr DeviceInfoPtr = Marshal.AllocHGlobal(Marshal.SizeOf(deviceInfo));
            Marshal.StructureToPtr(deviceInfo, DeviceInfoPtr, false);

            int userId = HikvisionInterop.NET_DVR_Login(address, port, username, password, DeviceInfoPtr);

            if (userId < 0)
            {
                return Resources.VideoPlayer_SnapshotFailed;
            }

            DeviceInfo device = (DeviceInfo)Marshal.PtrToStructure(DeviceInfoPtr, typeof(DeviceInfo));
            Byte[] data = new Byte[10];
            // The first seven bytes of the serial are copied into a zero-filled ten-byte buffer,
            // and the trailing zeros are trimmed before the prefix test.
            Array.Copy(device.SerialNumber, 0, data, 0, 7);
            string deviceSerial = Encoding.ASCII.GetString(data).Trim('\0');
            if (deviceSerial.StartsWith("GARNOFEN12"))
            {
                channelIndex += 32;
            }

            NET_DVR_JPEGPARA jpegPara = new NET_DVR_JPEGPARA();
            jpegPara.PicQuality = 0;
            jpegPara.PicSize = 0;
            IntPtr JpegParaPointer = IntPtr.Zero;
            Int32 sizeofJpegPara = Marshal.SizeOf(jpegPara);

            // Fixed 460800-byte buffer for the capture; the SDK reports the bytes actually written
            // in returnedBytes.
            byte[] picDataBuffer = new byte[460800];
            int returnedBytes = 0;

            try
            {
                JpegParaPointer = Marshal.AllocHGlobal(sizeofJpegPara);
                Marshal.StructureToPtr(jpegPara, JpegParaPointer, false);

                int structSize = picDataBuffer.Length;

                bool success = HikvisionInterop.NET_DVR_CaptureJPEGPicture_NEW(userId,
                    channelIndex,
                    JpegParaPointer,
                    picDataBuffer,
                    structSize,
                    out returnedBytes);

                if (!success)
                {
                    uint hikvisionLastError = HikvisionInterop.NET_DVR_GetLastError();
                    if (userId >= 0)
                    {
                        HikvisionInterop.NET_DVR_Logout(userId);
                    }
                    return null;
                }

                if (userId >= 0)
                {
                    HikvisionInterop.NET_DVR_Logout(userId);
                }

                // A capture of 32 bytes or fewer is not treated as an image, and the method falls
                // through to return null.
                if (returnedBytes > 32)
                {
                    MemoryStream stream = new MemoryStream(picDataBuffer);
                    return Image.FromStream(stream);
                }                
            }
            catch (Exception exception)
            {
                FireLogWarning(exception.Message);
                return null;
            }
            finally
            {
                // Runs on every path after the try starts, including the early null return on
                // capture failure.
                Marshal.FreeHGlobal(JpegParaPointer);
                Marshal.FreeHGlobal(DeviceInfoPtr);
                picDataBuffer = null;
            }
            return null;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Checks that a TCP port accepts a connection within 2 seconds. Host names are rejected up
        /// front, and a timeout returns false without calling EndConnect.
        /// </summary>
        private bool TestConnectionSync(string address, int port)
        {
            try
            {
                using (TcpClient tcpClient = new TcpClient())
                {
                    IPAddress ipAddress;
                    int connectTimeout = 2000;
                    if (!IPAddress.TryParse(address, out ipAddress))
                    {
                        return false;
                    }
                    IAsyncResult asyncResult = tcpClient.BeginConnect(IPAddress.Parse(address), port, null, null);
                    bool isConnectionSuccessful = false;
                    if (asyncResult.AsyncWaitHandle.WaitOne(connectTimeout, false))
                    {
                        tcpClient.EndConnect(asyncResult);
                        isConnectionSuccessful = true;
                    }

                    tcpClient.Close();

                    return isConnectionSuccessful;
                }
            }
            catch (Exception exception)
            {
                FireLogWarning(exception.Message);
                return false;
            }            
        }

        /// <summary>
        /// Finds the web port of a camera's device through an SDK login. The HTTPS port is used
        /// when HTTPS is enabled, otherwise the HTTP port from the network configuration. The
        /// default of 80 over plain http is used when login or either read fails.
        /// </summary>
        private void GetHttpPort(string address, int devicePort, string username, string password, out int port, out bool isSsl)
        {
            port = 80;
            isSsl = false;

            int loginID = HikvisionInterop.NET_DVR_Login(address, devicePort, username, password, IntPtr.Zero);

            if (loginID < 0)
            {
                return;
            }

            // The HTTPS check runs first; when it reports SSL, the method logs out and returns its
            // port without reading the network configuration.
            GetHttpsPort(loginID, address, devicePort, username, password, out port, out isSsl);
            if (isSsl)
            {
                HikvisionInterop.NET_DVR_Logout(loginID);
                return;
            }
            NET_DVR_NETCFG_V30 deviceNetworkCfgV30 = new NET_DVR_NETCFG_V30();
            int structSize = Marshal.SizeOf(typeof(NET_DVR_NETCFG_V30));
            IntPtr netCfgPtr = IntPtr.Zero;

            try
            {
                netCfgPtr = Marshal.AllocHGlobal(structSize);
                // Reads the network configuration block into unmanaged memory; HttpPort is taken
                // from it only when the call succeeds.
                var success = HikvisionInterop.NET_DVR_GetDVRConfig(loginID, 1000u,
                    0,
                    netCfgPtr,
                    (uint)structSize, out uint returnedBytes);
                if (!success)
                {
                    return;
                }

                deviceNetworkCfgV30 = (NET_DVR_NETCFG_V30)Marshal.PtrToStructure(netCfgPtr, typeof(NET_DVR_NETCFG_V30));
                isSsl = false;
                port = deviceNetworkCfgV30.HttpPort;
            }
            finally
            {
                Marshal.FreeHGlobal(netCfgPtr);

                if (loginID >= 0)
                {
                    HikvisionInterop.NET_DVR_Logout(loginID);
                }
            }
        }

        /// <summary>
        /// Reads the HTTPS configuration with an existing login. It reports SSL and the HTTPS port
        /// only when the block comes back with a non-zero size and a non-zero Enable flag, and it
        /// leaves logout to the caller.
        /// </summary>
        private void GetHttpsPort(int loginId, string address, int devicePort, string username, string password, out int port, out bool isSsl)
        {
            port = 80;
            isSsl = false;
            var deviceHttpsCfg = new NET_DVR_HTTPS_CFG();

            int structSize = Marshal.SizeOf(typeof(NET_DVR_HTTPS_CFG));
            IntPtr httpsCfgPtr = IntPtr.Zero;

            try
            {
                httpsCfgPtr = Marshal.AllocHGlobal(structSize);
                var success = HikvisionInterop.NET_DVR_GetDVRConfig(loginId, 6134u, 0, httpsCfgPtr, (uint)structSize, out uint returnedBytes);
                if (!success)
                {
                    return;
                }

                deviceHttpsCfg = (NET_DVR_HTTPS_CFG)Marshal.PtrToStructure(httpsCfgPtr, typeof(NET_DVR_HTTPS_CFG));

                // A zero Size is treated as an unfilled block, and the defaults are kept.
                if (deviceHttpsCfg.Size > 0)
                {
                    isSsl = Convert.ToBoolean(deviceHttpsCfg.Enable);
                    if (isSsl)
                    {
                        port = deviceHttpsCfg.HttpsPort;
                    }
                }
            }
            catch
            {
                return;
            }
            finally
            {
                Marshal.FreeHGlobal(httpsCfgPtr);
            }
        }

        /// <summary>
        /// Sends one ISAPI request and returns the body with xmlns declarations removed. On a
        /// WebException it returns string.Empty, which every caller treats as failure.
        /// </summary>
        public string SendHttpCommand(string command, HttpCommandType commandType, string inputString)
        {
            string commandVerb = GetCommandType(commandType);
            string response = string.Empty;

            string commandString = string.Empty;

            string protocol;
            int port;
            string deviceAddress;

            // On the DDNS path, a _webPort still at 0 falls back to 80, and plain http is used
            // whatever the SSL setting.
            if (_isDdns)
            {
                protocol = "http";
                deviceAddress = _deviceAddress;
                port = _webPort == 0 ? 80 : _webPort;
            }
            else
            {
                // Protocol and port both follow UseSSL, so an SSL device uses its HTTPS port over
                // https; otherwise it uses the HTTP port over http.
                protocol = Device.UseSSL && Device.Capabilities.SupportHttps
                   ? "https"
                   : "http";

                deviceAddress = Device.Address;

                port = Device.UseSSL && Device.Capabilities.SupportHttps
                   ? Device.HttpsPort
                   : Device.HttpPort;
            }

            if (Device.AddressType == AddressType.IPv4 || Device.AddressType == AddressType.Ddns)
            {
                commandString = $"{protocol}://{deviceAddress}:{port}/{command}";
            }
            else if (Device.AddressType == AddressType.IPv6)
            {
                commandString = $"{protocol}://[{deviceAddress}]:{port}/{command}";
            }

            try
            {
                using (HttpWebResponse resp = (HttpWebResponse)SetupHttpRequest(Device.UserName, Device.Password, commandString, inputString, commandVerb, 10000).GetResponse())
                {
                    using (Stream stream = resp.GetResponseStream())
                    {
                        using (StreamReader rdr = new StreamReader(stream))
                        {
                            response = rdr.ReadToEnd();
                        }
                    }
                }

                return RemoveExtraXmlInfo(response.ToString());
            }
            catch (System.Net.WebException exception)
            {                
                // A timeout from this decoder model is swallowed silently; every other web error
                // is raised through FireException before the empty result is returned.
                if (Device.Type == DeviceType.TvDecoder13 && exception.Status == WebExceptionStatus.Timeout)
                {
                    return string.Empty;
                }
                FireException(new Exception(string.Format("Command failed with device ({0}:{1}). Error: {2}", Device.Address, Device.Port, exception.Message)));
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds the request with certificate checks bypassed by the callback, gzip accepted and
        /// no proxy. Credentials come from DeviceCredentials. Any body is written while the request
        /// is being set up, so this call can already fail on network errors.
        /// </summary>
        private HttpWebRequest SetupHttpRequest(string username, string password, string commandString, string postData, string method, int timeout = 5000)
        {
            Uri uri = new Uri(commandString);

            var request = (HttpWebRequest)WebRequest.Create(commandString);
            request.ServerCertificateValidationCallback = (sender, cert, chain, sslPolicyErrors) => true;
            request.KeepAlive = true;
            request.Timeout = timeout;
            request.PreAuthenticate = false;
            request.Accept = "*/*";
            request.Headers[HttpRequestHeader.AcceptEncoding] = "gzip";
            request.AutomaticDecompression = DecompressionMethods.GZip;
            request.Method = method;

            string currentUserName = username;
            string currentPassword = password;

            if (_isEncryptionRequired)
            {
                currentUserName = Encode(username);
                currentPassword = Encode(password);
            }
            // The credentials passed here are encoded first when _isEncryptionRequired is set.
            request.Credentials = DeviceCredentials(uri, request.Headers, currentUserName, currentPassword);

            request.Proxy = null;
            // An empty body sends no content; GET and DELETE calls in this driver always pass
            // string.Empty.
            if (postData.Length > 0)
            {
                var byteArrayToPost = Encoding.UTF8.GetBytes(postData);
                request.ContentLength = byteArrayToPost.Length;
                request.ContentType = "application/x-www-form-urlencoded";
                Stream newStream = request.GetRequestStream();
                newStream.Write(byteArrayToPost, 0, byteArrayToPost.Length);
                newStream.Close();
            }
            return request;
        }

        /// <summary>
        /// Removes every xmlns declaration, for example ' xmlns="..."'. This lets the XML
        /// deserialize into types that declare no namespace.
        /// </summary>
        private string RemoveExtraXmlInfo(string xmlData)
        {
            string pattern = "\\s+xmlns\\s*(:\\w)?\\s*=\\s*\\\"(?<url>[^\\\"]*)\\\"";
            foreach (Match match in Regex.Matches(xmlData, pattern))
            {
                xmlData = xmlData.Replace(match.ToString(), string.Empty);
            }
            return xmlData;
        }

        /// <summary>
        /// Escapes '&amp;', '&lt;' and '&gt;' inside each password element so the channel list
        /// parses as XML. For example, "a&amp;b&lt;c" becomes "a&amp;amp;b&amp;lt;c". A value that
        /// already contains "&amp;amp;" keeps its bare ampersands, and an empty password stops
        /// processing of any later matches.
        /// </summary>
        private string ReplaceSpecialCharactersForPassword(string xmlData)
        {
            string pattern = "<password>(.*?)</password>";
            foreach (Match match in Regex.Matches(xmlData, pattern))
            {
                if (match == null || match.Groups == null || match.Groups.Count != 2)
                    return xmlData;

                string value = match.Groups[1].Value;
                if (string.IsNullOrEmpty(value))
                    return xmlData;

                if (value.Contains("&") && !value.Contains("&amp;"))
                    value = value.Replace("&", "&amp;");

                if (value.Contains("<"))
                    value = value.Replace("<", "&lt;");

                if (value.Contains(">"))
                    value = value.Replace(">", "&gt;");
                
                xmlData = xmlData.Replace(match.ToString(), $"<password>{value}</password>");
            }
            return xmlData;
        }

        /// <summary>
        /// Escapes bare '&amp;' inside name elements, so a title "R&amp;D" is sent as
        /// "R&amp;amp;D". An empty name or a value already holding "&amp;amp;" is left as it is.
        /// </summary>
        public string ReplaceSpecialCharactersForName(string xmlData)
        {
            string pattern = "<name>(.*?)</name>";
            foreach (Match match in Regex.Matches(xmlData, pattern))
            {
                if (match == null || match.Groups == null || match.Groups.Count != 2)
                    return xmlData;

                string value = match.Groups[1].Value;
                if (string.IsNullOrEmpty(value))
                    return xmlData;
                if (value.Contains("&") && !value.Contains("&amp;"))
                    value = value.Replace("&", "&amp;");

                xmlData = xmlData.Replace(match.ToString(), $"<name>{value}</name>");
            }
            return xmlData;

        }

        /// <summary>
        /// Turns a credential into a digit-derived ASCII string. First it builds a weighted sum of
        /// the characters, multiplies it by a constant modulo 2^32 and prints the decimal digits.
        /// Each digit is then mapped to a letter by range. An empty input returns string.Empty.
        /// </summary>
        private String Encode(String value)
        {
            StringBuilder encode = new StringBuilder();
            int clen = value.Length;

            if (clen == 0)
            {
                return string.Empty;
            }

            long chDec = 0;
            long magicKey = 1751873395L;

            // Each character is multiplied by its 1-based position and then XORed with that
            // position. For "a" this gives (97*1)^1 = 96.
            for (int index = 0; index < clen; index++)
            {
                chDec += (value[index] * (index + 1)) ^ (index + 1);
            }

            // The result always lies between 0 and 4294967295, so it has at most ten decimal
            // digits.
            long encodeValue = (chDec * magicKey) % 0x100000000;
            String encodeString = string.Format("{0}", encodeValue);

            int value2;

            // Digits 0-2 map to 'r' to 't', digits 3-4 to 'b' and 'c', digits 5-6 to 's' and 't',
            // and digits 7-8 to 'X' and 'Y'. Digit 9 stays '9'. So the digits "0", "3", "5", "7"
            // become "r", "b", "s", "X".
            for (int index = 0; index < encodeString.Length; index++)
            {
                if (encodeString[index] < '3')
                {
                    value2 = encodeString[index] + 'B';
                }
                else
                {
                    if (encodeString[index] < '5')
                    {
                        value2 = encodeString[index] + '/';
                    }
                    else
                    {
                        if (encodeString[index] < '7')
                        {
                            value2 = encodeString[index] + '>';
                        }
                        else
                        {
                            if (encodeString[index] < '9')
                            {
                                value2 = encodeString[index] + '!';
                            }
                            else
                            {
                                value2 = encodeString[index];
                            }
                        }
                    }
                }

                encode.Append(Encoding.ASCII.GetChars(new Byte[] { (byte)value2 })[0]);
            }

            return encode.ToString();
        }

        /// <summary>
        /// Any value outside the four named verbs falls back to GET.
        /// </summary>
        private string GetCommandType(HttpCommandType commandType)
        {
            if (commandType == HttpCommandType.Get)
            {
                return "GET";
            }
            if (commandType == HttpCommandType.Post)
            {
                return "POST";
            }
            if (commandType == HttpCommandType.Delete)
            {
                return "DELETE";
            }
            if (commandType == HttpCommandType.Put)
            {
                return "PUT";
            }
            return "GET";
        }

        /// <summary>
        /// The delete response is ignored, so deleting a window that does not exist does not stop
        /// SceneViewAdd or SceneViewUpdate.
        /// </summary>
        private void SceneViewWindowDelete(int windowId)
        {
            string url = $"//ISAPI/DisplayDev/VideoWall/1/window/{windowId}";
            var response = SendHttpCommand(url, HttpCommandType.Delete, string.Empty);
        }

        /// <summary>
        /// Posts one wall window covering the first output whose mode matches, with Layout
        /// sub-windows. A Layout of 0 adds nothing, and a mode with no known output is reported
        /// through FireException and skipped.
        /// </summary>
        public void SceneViewWindowAdd(SceneViewWindow sceneView)
        {
            if (sceneView.Layout == 0)
                return;
            string url = $"ISAPI/DisplayDev/VideoWall/1/windows";
            
            var window = new WallWindow();
            // Only the first output of a given mode is used, so a window always lands on that
            // output's rectangle.
            VideoWallConfiguration config = null;
            foreach (var item in _wallConfiguration)
            {
                if (item.Mode == sceneView.Mode)
                {
                    config = item;
                    break;
                }
            }

            if (config == null)
            {
                FireException(new Exception($"{sceneView.Mode} - Configuration not available"));
                return;
            }           

            window.WindowOperateMode = "uniformCoordinate";
            window.Rect = new Rect();
            window.Rect.Coordinate = new Coordinate();
            window.Rect.Coordinate.X = config.X;
            window.Rect.Coordinate.Y = config.Y;
            window.Rect.Height = config.Height;
            window.Rect.Width = config.Width;
            window.Layout = sceneView.Layout;
            SubWindowList subWindowList = new SubWindowList();
            subWindowList.SubWindows = new List<SubWindow>();

            // Refreshes the input cache so DecoderCameraAdd can reuse an existing decoder input
            // for a camera instead of creating a duplicate.
            PopulateInputChannels();

            // Each slot 1 to Layout gets the channel whose SequenceId equals the slot, or channel
            // 0 when none does. With Layout 4 and channels at 1 and 3, slots 2 and 4 are sent
            // empty.
            for (int index = 1; index <= window.Layout; index++)
            {
                bool hasProcessed = true;
                foreach(var cchann in sceneView.StreamingChannels)
                {
                    if (index == cchann.SequenceId)
                    {
                        var subWindow = new SubWindow();
                        subWindow.Id = cchann.SequenceId;
                        subWindow.SubWindowParam = new SubWindowParam();
                        subWindow.SubWindowParam.SignalMode = "stream id";

                        // A positive SceneCameraId is already a decoder input id. Otherwise the
                        // camera is looked up or added as an input, and the result becomes the
                        // slot's channel.
                        if (cchann.SceneCameraId > 0)
                        {
                            subWindow.SubWindowParam.ChannelId = cchann.SceneCameraId;
                        }
                        else
                        {
                            subWindow.SubWindowParam.ChannelId = DecoderCameraAdd(cchann);
                        }

                        subWindowList.SubWindows.Add(subWindow);
                        hasProcessed = false;
                        break;
                    }
                    
                }
                // The flag is still true when no channel claimed this slot, so an empty sub-window
                // is added.
                if (hasProcessed)
                {
                    var subWindow = new SubWindow();
                    subWindow.Id = index;
                    subWindow.SubWindowParam = new SubWindowParam();
                    subWindow.SubWindowParam.SignalMode = "stream id";
                    subWindow.SubWindowParam.ChannelId = 0;
                    subWindowList.SubWindows.Add(subWindow);
                }
                }
            
            

            window.SubWindowList = subWindowList;
            var input = ConfigUtilities.GetXmlFromSerializedObject(typeof(WallWindow), window);
            var response = SendHttpCommand(url, HttpCommandType.Post, input);
        }

        /// <summary>
        /// Creates an empty scene with the given title and returns its id from the response's
        /// &lt;ID&gt; element. The id is 0 when the request fails.
        /// </summary>
        private int SceneViewCreate(SceneView sceneView)
        {
            string url = $"ISAPI/DisplayDev/VideoWall/1/scene";
            string input = $"<WallScene><id>0</id><name>{sceneView.Title}</name></WallScene>";
            input = ReplaceSpecialCharactersForName(input);
            var response = SendHttpCommand(url, HttpCommandType.Post, input);
            string pattern = "<ID>(.*?)</ID>";
            return GetNodeValueAsInteger(response, pattern);
        }

        /// <summary>
        /// Stores the windows now on the wall into the given scene; the response is not checked.
        /// </summary>
        public void SceneViewSaveWithWindows(int viewId)
        {
            string url = $"ISAPI/DisplayDev/VideoWall/1/scene/{viewId}/saveData";
            var response = SendHttpCommand(url, HttpCommandType.Put, string.Empty);
        }

        /// <summary>
        /// Returns the decoder input for this camera, creating one when none exists. The new input
        /// is domain-addressed over tcp, using the camera device's address, port, credentials and
        /// main stream of the camera index. The cache is reloaded afterwards, and 0 comes back when
        /// the create response has no id.
        /// </summary>
        public virtual int DecoderCameraAdd(SceneCamera sceneCamera)
        {
            // DecoderCameraIdGet returns -1 when nothing matches, so only a positive id is reused.
            int cameraId = DecoderCameraIdGet(sceneCamera);
            if (cameraId > 0)
            {
                return cameraId;
            }

            

            var input = new StreamInputChannel();
            input.Title = DecoderCameraTitleGet(sceneCamera);
            input.Group = "TruNav";
            input.StreamInput = new StreamInput();
            input.StreamInput.InputMode = "realtime";

            var streamByDomain = new StreamByDomain();

            var deviceInfo = new EncodeDevInfo();
            deviceInfo.Domain = sceneCamera.Camera.Device.Address;
            deviceInfo.Port = sceneCamera.Camera.Device.Port;
            deviceInfo.TransmitProtocol = "tcp";
            deviceInfo.Protocol = "GALTEBEX";
            deviceInfo.Username = sceneCamera.Camera.Device.UserName;
            deviceInfo.Password = sceneCamera.Camera.Device.Password;
            deviceInfo.ChannelMode = "normal";
            deviceInfo.ChannelType = "main";
            deviceInfo.ChannelNormal = sceneCamera.CameraIndex;

            var mediaGatewayInfo = new MediaGatewayInfo();
            mediaGatewayInfo.Enabled = "false";
            mediaGatewayInfo.Domain = "0.0.0.0";
            mediaGatewayInfo.TransmitProtocol = "tcp";
            mediaGatewayInfo.Port = 0;

            streamByDomain.DeviceInfo = deviceInfo;
            streamByDomain.MediaGatewayInfo = mediaGatewayInfo;

            input.StreamInput.StreamInputRealtime = new StreamInputRealtime();
            input.StreamInput.StreamInputRealtime.StreamRealtimeUnitList = new StreamRealtimeUnitList();
            input.StreamInput.StreamInputRealtime.StreamRealtimeUnitList.StreamRealtimeUnit = new StreamRealtimeUnit();
            input.StreamInput.StreamInputRealtime.StreamRealtimeUnitList.StreamRealtimeUnit.StreamByDomain = streamByDomain;

            var requestXml = ConfigUtilities.GetXmlFromSerializedObject(typeof(StreamInputChannel), input);

            string url = $"ISAPI/DisplayDev/Video/streaming/channels";
            var response = SendHttpCommand(url, HttpCommandType.Post, requestXml);

            string pattern = "<ID>(.*?)</ID>";
            // Parsed before the cache reload, so the id is returned even if the reload finds
            // nothing.
            int channelId = GetNodeValueAsInteger(response, pattern);
            PopulateInputChannels();

            return channelId;
        }

        private int GetChannelId(Camera camera)
        {
            if (camera.Device.SerialNumber.StartsWith("TVE") ||
                camera.Device.SerialNumber.StartsWith("TVF") ||
                camera.Device.SerialNumber.StartsWith("TVPA"))
            {
                return camera.Slot + 1;
            }
            if (camera.Device.Type == DeviceType.TvCamera)
            {
                return 1;
            }
            if (camera.Device.SerialNumber.StartsWith("GARNOFEN70") ||
               camera.Device.SerialNumber.StartsWith("GARNOFEN71") ||
               camera.Device.SerialNumber.StartsWith("GARNOFEN22"))
            {
                return camera.Slot;
            }
            if (camera.Device.SerialNumber.StartsWith("GARNOFEN"))
            {
                return camera.Slot - 32;
            }
            if (camera.Device.SerialNumber.StartsWith("TVR12") ||
               camera.Device.SerialNumber.StartsWith("TVR15") ||
               camera.Device.SerialNumber.StartsWith("TVR44") ||
               camera.Device.SerialNumber.StartsWith("TVR45") ||
               camera.Device.SerialNumber.StartsWith("TVR46"))
            {
                if (camera.IsIpCamera)
                {
                    return camera.Slot;
                }
                return camera.Slot + 1;
            }
            return camera.Slot;
        }

        /// <summary>
        /// Rebuilds the input-channel cache from the decoder's streaming channel list. On an empty
        /// response the existing cache is left untouched, and channels with id 0 are skipped.
        /// </summary>
        public void PopulateInputChannels()
        {
            string url = $"ISAPI/DisplayDev/Video/streaming/channels";
            var response = SendHttpCommand(url, HttpCommandType.Get, string.Empty);

            if (response == string.Empty)
                return;

            // Raw passwords in the list may hold XML markup characters, which would break
            // deserialization unless escaped first.
            response = ReplaceSpecialCharactersForPassword(response);

            var streamChannelList = (StreamInputChannelList)ConfigUtilities.GetDeserializedObjectFromXml(typeof(StreamInputChannelList), response);
            _decoderCameras.Clear();
            foreach(var item in streamChannelList.StreamInputChannels)
            {
                if(item.Id != 0)
                {
                    DecoderCamerasListUpdate(item);
                }
            }
        }

        /// <summary>
        /// Adds one cache entry: a full camera record for domain-addressed inputs, a title-only
        /// RTSP record for inputs with a stream URL, and nothing for any other input.
        /// </summary>
        private void DecoderCamerasListUpdate(StreamInputChannel channel)
        {
            var decoderCamera = new DecoderCamera();
            // Compared case-insensitively by lower-casing the device value against the lower-case
            // constant.
            if (channel.StreamInput.StreamInputRealtime.StreamRealtimeUnitList.StreamRealtimeUnit.StreamType.ToLower() == STREAM_TYPE)
            {
                decoderCamera.ChannelId = channel.Id;
                decoderCamera.Title = channel.Title;
                decoderCamera.Address = channel.StreamInput.StreamInputRealtime.StreamRealtimeUnitList.StreamRealtimeUnit.StreamByDomain.DeviceInfo.Domain;
                decoderCamera.Port = channel.StreamInput.StreamInputRealtime.StreamRealtimeUnitList.StreamRealtimeUnit.StreamByDomain.DeviceInfo.Port;
                decoderCamera.Username = channel.StreamInput.StreamInputRealtime.StreamRealtimeUnitList.StreamRealtimeUnit.StreamByDomain.DeviceInfo.Username;
                decoderCamera.Password = channel.StreamInput.StreamInputRealtime.StreamRealtimeUnitList.StreamRealtimeUnit.StreamByDomain.DeviceInfo.Password;
                decoderCamera.StreamId = channel.StreamInput.StreamInputRealtime.StreamRealtimeUnitList.StreamRealtimeUnit.StreamByDomain.DeviceInfo.ChannelNormal;
                decoderCamera.StreamType = DecoderStreamType.IP;
            }
            else if(!string.IsNullOrEmpty(channel.StreamInput.StreamInputRealtime.StreamRealtimeUnitList.StreamRealtimeUnit.StreamInURL.URL))
            {
                // URL-only inputs keep no address, port or credentials, so windows showing them
                // always get the failure placeholder image.
                decoderCamera.ChannelId = channel.Id;
                decoderCamera.Title = RTSP + channel.Title;
                decoderCamera.StreamType = DecoderStreamType.RTSP;
            }
         
            // A ChannelId still at 0 means neither branch matched. Dictionary.Add throws on a
            // repeated channel id.
            if (decoderCamera.ChannelId != 0)
            {
                _decoderCameras.Add(channel.Id, decoderCamera);
            }
        }

        /// <summary>
        /// Reloads the decoder's scene list and flags the running scene as active. The running id
        /// is read before the list is cleared, and an empty or unparsable response leaves the list
        /// empty.
        /// </summary>
        public void PopulateSceneViews()
        {
            var activeSceneViewId = GetActiveSceneViewId();

            string url = "ISAPI/DisplayDev/VideoWall/1/scene";
            var decoder = Device as Decoder;
            decoder.SceneViews.Clear();
            var response = SendHttpCommand(url, HttpCommandType.Get, string.Empty);

            if (response == string.Empty)
                return;

            var result = (WallSceneList)ConfigUtilities.GetDeserializedObjectFromXml(typeof(WallSceneList), response);
            if (result == null)
            {
                return;
            }
            
            foreach (var scene in result.WallScenes)
            {
                var sceneView = new SceneView();
                sceneView.Id = scene.Id;
                sceneView.IsActive = scene.Id == activeSceneViewId;
                sceneView.Title = scene.Title;
                sceneView.Parent = decoder;
                decoder.SceneViews.Add(sceneView);
            }
        }

        /// <summary>
        /// Reads the windows now on wall 1 and converts each into a scene window. Returns null when
        /// the request fails, an empty list when the XML does not deserialize, and it drops windows
        /// that match no known output.
        /// </summary>
        public List<SceneViewWindow> SceneViewWindowsRetrieve()
        {
            string url = $"ISAPI/DisplayDev/VideoWall/1/windows";
            var response = SendHttpCommand(url, HttpCommandType.Get, string.Empty);
            if (response == string.Empty)
                return null;

            var windowList = (WallWindowList)ConfigUtilities.GetDeserializedObjectFromXml(typeof(WallWindowList), response);

            List<SceneViewWindow> sceneViewWindowList = new List<SceneViewWindow>();

            if (windowList == null)
            {
                return sceneViewWindowList;
            }

            foreach (var subWindow in windowList.WallWindows)
            {
                var sceneViewWindow = SceneViewWindowRetrieve(subWindow);
                if (sceneViewWindow == null)
                    continue;
                sceneViewWindowList.Add(sceneViewWindow);
            }

            return sceneViewWindowList;
        }

        /// <summary>
        /// Maps a wall window back to an output mode by exact origin match, then fills its camera
        /// slots from the input cache, including a live snapshot per camera. Returns null when no
        /// output starts at the window's origin.
        /// </summary>
        private SceneViewWindow SceneViewWindowRetrieve(WallWindow modeSettings)
        {
            SceneViewWindow sceneViewWindow = new SceneViewWindow();
            sceneViewWindow.Mode = SceneViewWindowMode.Unknown;
            foreach (var config in _wallConfiguration)
            {
                if (config.X == modeSettings.Rect.Coordinate.X && config.Y == modeSettings.Rect.Coordinate.Y)
                {
                    sceneViewWindow.Mode = config.Mode;
                    break;
                }
            }
            if (sceneViewWindow.Mode == SceneViewWindowMode.Unknown)
            {
                return null;
            }
            // Layout is the number of sub-windows the device reports, empty ones included.
            sceneViewWindow.Layout = modeSettings.SubWindowList.SubWindows.Count;
            foreach (var subwindow in modeSettings.SubWindowList.SubWindows)
            {
                if (subwindow.SubWindowParam.ChannelId != 0)
                {

                    SceneCamera streamingChannel = new SceneCamera();
                    streamingChannel.SceneCameraId = subwindow.SubWindowParam.ChannelId;
                    streamingChannel.SequenceId = subwindow.Id;
                    sceneViewWindow.StreamingChannels.Add(streamingChannel);

                    // Channel ids not in the cache keep only their id and sequence, and get no
                    // title or image.
                    if (_decoderCameras.ContainsKey(streamingChannel.SceneCameraId))
                    {
                        var decoderCamera = _decoderCameras[streamingChannel.SceneCameraId];
                        if (decoderCamera == null)
                        {
                            continue;
                        }
                        streamingChannel.Camera.Title = decoderCamera.Title;
                        streamingChannel.Camera.Address = decoderCamera.Address;
                        streamingChannel.Camera.Number = decoderCamera.StreamId;

                        Image snapShotImage = null;

                        // Snapshot order: RTSP inputs and unreachable hosts get the placeholder. A
                        // missing password gives the placeholder with the camera title drawn on
                        // it. Otherwise the code tries HTTP with encoded credentials, then HTTP
                        // with plain credentials, then SDK capture.
                        if (decoderCamera.StreamType == DecoderStreamType.RTSP)
                        {
                            streamingChannel.LiveImage = Resources.VideoPlayer_SnapshotFailed;
                        }
                        else if (!TestConnectionSync(decoderCamera.Address, decoderCamera.Port))
                        {
                            streamingChannel.LiveImage = Resources.VideoPlayer_SnapshotFailed;
                        }
                        else
                        {
                            // The title is drawn into the rectangle at (20, 130) on the
                            // placeholder bitmap before it is assigned.
                            if (decoderCamera.Password == null)
                            {
                                Bitmap bitmapSnapshot = Resources.VideoPlayer_SnapshotFailed;
                                using (Graphics g = Graphics.FromImage(bitmapSnapshot))
                                {
                                    RectangleF camTitleRectF = new RectangleF(20, 130, 100, 122);
                                    g.DrawString(decoderCamera.Title, new Font("Microsoft Sans Serif", 8), Brushes.White, camTitleRectF);
                                }
                                streamingChannel.LiveImage = bitmapSnapshot;
                            }
                            else
                            {
                                int httpsPort = 80;
                                bool isSsl = false;
                                // The web port and protocol are taken from the camera's own device
                                // through an SDK login, not from the decoder's settings.
                                GetHttpPort(decoderCamera.Address, decoderCamera.Port, decoderCamera.Username, decoderCamera.Password, out httpsPort, out isSsl);

                                snapShotImage = ExportSnapshotLive(decoderCamera.Address, decoderCamera.Username, decoderCamera.Password, decoderCamera.StreamId, httpsPort, isSsl, true);
                                if (snapShotImage == null)
                                {
                                    snapShotImage = ExportSnapshotLive(decoderCamera.Address, decoderCamera.Username, decoderCamera.Password, decoderCamera.StreamId, httpsPort, isSsl, false);
                                }

                                if (snapShotImage == null)
                                {
                                    snapShotImage = ExportSnapshotLive(decoderCamera.Address, decoderCamera.Port, decoderCamera.Username, decoderCamera.Password, decoderCamera.StreamId);
                                }

                                if (snapShotImage == null)
                                {
                                    streamingChannel.LiveImage = Resources.VideoPlayer_SnapshotFailed;
                                }
                                else
                                {
                                    streamingChannel.LiveImage = snapShotImage;
                                }
                            }
                        }
                    }
                }
            }
            return sceneViewWindow;
        }

        /// <summary>
        /// Returns the deserialized scene, or whatever the deserializer yields for an empty
        /// response when the request fails.
        /// </summary>
        public WallScene GetSceneViewDetails(int sceneId)
        {
            string url = $"ISAPI/DisplayDev/VideoWall/1/scene/{sceneId}";
            string response = SendHttpCommand(url, HttpCommandType.Get, string.Empty);
            return (WallScene)ConfigUtilities.GetDeserializedObjectFromXml(typeof(WallScene), response);
        }

        /// <summary>
        /// Reads the running scene id from the isRunning endpoint; 0 means no match or a failed
        /// request.
        /// </summary>
        public int GetActiveSceneViewId()
        {
            string url = $"ISAPI/DisplayDev/VideoWall/1/scene/isRunning";
            string response = SendHttpCommand(url, HttpCommandType.Get, string.Empty);
            string pattern = "<sceneID>(.*?)</sceneID>";
            return GetNodeValueAsInteger(response, pattern);
        }

        #endregion
    }
}
