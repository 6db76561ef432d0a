/*
 * Drives an IP speaker through the ONVIF device and media SOAP services, and streams audio to it
 * over an RTSP client. ConnectSync and UpdateDigitalAlarmIO both follow the same path. They check
 * the device type, let connecting listeners cancel, confirm that the device service is listed, and
 * then rebuild Device.DigitalOutputs from the speaker's relay outputs, keeping stored titles and
 * reset intervals by position. ConnectSync also reads ports, the MAC address, the manufacturer and
 * the firmware first. TriggerAlarmOutput pulses a relay by setting it active and then inactive.
 * StartAudio gets an RTSP URI from the media service and opens the client held in
 * _galteBexIpSpeakerRtsp; AudioOutpuStream writes to that client and StopAudio closes and clears
 * it, so StartAudio must run before any streaming.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using EvsaNia.OnvifMediaServiceReference;

namespace EvsaNia.Vendors.GalteBexIpSpeakers
{
    // EvsaNia.StreamType (the model) would hide the ONVIF media StreamType used below.
    using StreamType = EvsaNia.OnvifMediaServiceReference.StreamType;

    /// <summary>
    /// Driver for one speaker device. _isConnected is set to true only by ConnectSync and
    /// UpdateDigitalAlarmIO, and nothing in this class sets it back to false. The RTSP client
    /// exists only between StartAudio and StopAudio.
    /// </summary>
    public class GalteBexIpSpeaker : DeviceDriver
    {
        /// <summary>
        /// The is connected
        /// </summary>
        protected bool _isConnected;
        /// <summary>
        /// The Target device Speaker
        /// </summary>
        private Speaker _speaker;
        /// <summary>
        /// Instance of the RTSP client.
        /// </summary>
        private GalteBexIpSpeakerRtspClient _galteBexIpSpeakerRtsp;
        /// <summary>
        /// Gets a value indicating whether this instance is connected.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is connected; otherwise, <c>false</c>.
        /// </value>
        public override bool IsConnected
        {
            get { return _isConnected; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GalteBexIpSpeaker" /> class.
        /// </summary>
        /// <param name="device">The device.</param>
        public GalteBexIpSpeaker(Device device)
            : base(device)
        {
            // SetSupportedFeatures writes to the base class's _deviceCapabilities and _device
            // fields, so it runs after the base constructor has stored the device.
            SetSupportedFeatures();
            // _speaker is null when the device is not a Speaker. StartAudio reads its audio
            // streaming port range, so audio streaming needs a Speaker instance.
            _speaker = device as Speaker;
        }

        /// <summary>
        /// Setting the supported features
        /// </summary>
        private void SetSupportedFeatures()
        {
            // The same capabilities object is stored on the driver and on the device, so a change
            // made through either reference is seen through the other.
            _deviceCapabilities = new DeviceCapabilities();
            _device.Capabilities = _deviceCapabilities;
            _deviceCapabilities.DefaultPort = 80;
            _deviceCapabilities.MaxUserNameLength = 16;
            _deviceCapabilities.MaxPasswordLength = 16;
            // Ten digital outputs are declared here, while ConnectSync builds the actual output
            // list from however many relays the speaker reports.
            _deviceCapabilities.DigitalOutputs = 10;
            _deviceCapabilities.ConfigurationGet = true;
            // Configuration can be read but not written from here; changes are made only through
            // the device's web page.
            _deviceCapabilities.ConfigurationSet = false;
            _deviceCapabilities.ConfigurationByWebPageOnly = true;
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public override void Initialize()
        {
        }

        /// <summary>
        /// Connects the synchronous.
        /// </summary>
        /// <exception cref="System.Exception">
        /// </exception>
        public override void ConnectSync()
        {
            // Any failure, the type check included, is logged as a warning and replaced by a
            // generic could-not-connect exception that carries Device.Title, so callers never see
            // the original exception type.
            try
            {
                // Only this one speaker device type is accepted; any other type fails the connect.
                if (Device.Type != DeviceType.IPSpeakerZenitel)
                {
                    throw new Exception("Invalid Type");
                }

                var cancelEventArgs = new CancelEventArgs();
                // Listeners may set Cancel. In that case the method returns without contacting the
                // device, leaves _isConnected unchanged and fires no connected event.
                FireDeviceConnecting(Device, ConnectionType.CommandAndControl, cancelEventArgs);
                if (cancelEventArgs.Cancel) return;

                // The placeholder host and port are replaced with Device.Address and Device.Port,
                // while the path stays the ONVIF device service path.
                var builder = new UriBuilder("http://host/onvif/device_service");
                builder.Host = Device.Address;
                builder.Port = Device.Port;

                Binding binding;
                var httpTransport =
                    new HttpTransportBindingElement
                    {
                        AuthenticationScheme = AuthenticationSchemes.Digest
                    };
                // The binding uses SOAP 1.2 with WS-Addressing 1.0 and UTF-8 text encoding, over
                // HTTP with Digest authentication.
                binding = new CustomBinding(new TextMessageEncodingBindingElement(MessageVersion.Soap12WSAddressing10, Encoding.UTF8), httpTransport);

                // This first client carries no credentials and is used only to list the device's
                // services.
                var deviceClient = new ONVIF_MediaProfilDashboard.Device.DeviceClient(binding, new EndpointAddress(builder.ToString()));
                // If the device service namespace is not in the list, the device details and the
                // output refresh are both skipped, but the method still marks the driver connected
                // below.
                if (deviceClient.GetServices(true).FirstOrDefault(s => s.Namespace == "http://www.onvif.org/ver10/device/wsdl") != null)
                {
                    // A second client on the same binding and address carries the Digest user name
                    // and password for every call that follows.
                    deviceClient = new ONVIF_MediaProfilDashboard.Device.DeviceClient(binding, new EndpointAddress(builder.ToString()));
                    deviceClient.ClientCredentials.HttpDigest.ClientCredential.UserName = Device.UserName;
                    deviceClient.ClientCredentials.HttpDigest.ClientCredential.Password = Device.Password;
                    deviceClient.ClientCredentials.HttpDigest.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                    //Collect the current DigitalOutput configurations
                    string strFirmwareVersion;
                    string strModel;
                    string strHardwareId;
                    string strSerialNumber;

                    // Reading the network interfaces, device information and protocols is best
                    // effort. A failure here is logged as a warning and does not stop the relay
                    // output refresh.
                    try
                    {
                        //Network Interfaces -- for getting MAC address
                        var networkInterfaces = deviceClient.GetNetworkInterfaces();

                        //Serail Number and Software Version
                        var strManufacturer = deviceClient.GetDeviceInformation(out strModel, out strFirmwareVersion, out strSerialNumber, out strHardwareId);

                        //Port to Device
                        var networkProtocols = deviceClient.GetNetworkProtocols();
                        // For each protocol only the first listed port is kept. A protocol with an
                        // empty port array, or a protocol type other than HTTP, HTTPS or RTSP,
                        // leaves the matching device port unchanged.
                        foreach (var protocol in networkProtocols)
                        {
                            if (protocol.Name == ONVIF_MediaProfilDashboard.Device.NetworkProtocolType.HTTP)
                            {
                                if (protocol.Port.Length > 0)
                                {
                                    Device.HttpPort = protocol.Port[0];
                                }
                            }
                            else if (protocol.Name == ONVIF_MediaProfilDashboard.Device.NetworkProtocolType.HTTPS)
                            {
                                if (protocol.Port.Length > 0)
                                {
                                    Device.HttpsPort = protocol.Port[0];
                                }
                            }
                            else if (protocol.Name == ONVIF_MediaProfilDashboard.Device.NetworkProtocolType.RTSP)
                            {
                                if (protocol.Port.Length > 0)
                                {
                                    Device.StreamingPort = protocol.Port[0];
                                }
                            }
                        }

                        if (networkInterfaces != null && networkInterfaces.Length > 0)
                        {
                            // Only the first interface's hardware address is stored; an empty or
                            // null interface list leaves MacAddress as it was.
                            Device.MacAddress = networkInterfaces[0].Info.HwAddress;
                        }

                        Device.Manufacturer = strManufacturer;
                        Device.FirmwareVersion = strFirmwareVersion;
                    }
                    catch (Exception ex)
                    {
                        FireLogWarning(string.Format("{0}:{1}", "Error while getting Speaker Device Information", ex.Message));
                    }

                    // Unlike the block above, a failure here goes to the outer catch and fails the
                    // whole connect.
                    var outputs = deviceClient.GetRelayOutputs();

                    //Exisiting digtial Output Title and Alarm pair - If output index saved in DB is increased in speaker backend
                    var existingDigitalOutputs = Device.DigitalOutputs.ToArray();

                    // The old outputs are copied to an array before the list is cleared, so their
                    // titles and reset intervals can still be looked up by number.
                    Device.DigitalOutputs.Clear();
                    // Outputs are numbered from 1 in the order the device returns its relays.
                    // Matching with stored entries is therefore by position, not by token.
                    var intIndex = 0;

                    foreach (var output in outputs)
                    {
                        intIndex++;
                        var digitalOutput = new DigitalOutput();
                        digitalOutput.Number = intIndex;

                        //Get the exisiting digital output title and Reset interval
                        var existingDigitalOutput = GetExistingDigitalOutputTitle(existingDigitalOutputs, intIndex);
                        // A missing stored entry, or one with an empty title, gets a default title
                        // built from the relay token and a 10 second reset interval. For example,
                        // token relay2 becomes Sound Clip 2.
                        if (existingDigitalOutput == null || existingDigitalOutput.Title == string.Empty)
                        {
                            var strTitle = output.token;
                            strTitle = strTitle.Replace("relay", "Sound Clip ");
                            digitalOutput.Title = strTitle;
                            digitalOutput.ResetIntervalInSec = 10;
                        }
                        else
                        {
                            // A stored title is kept together with its reset interval, even if the
                            // relay at this position now has a different token.
                            digitalOutput.Title = existingDigitalOutput.Title;
                            digitalOutput.ResetIntervalInSec = existingDigitalOutput.ResetIntervalInSec;
                        }

                        // AlarmType holds the relay token; TriggerAlarmOutput passes it back to
                        // the device to pick which relay to switch.
                        digitalOutput.AlarmType = output.token;

                        digitalOutput.Device = Device;
                        Device.DigitalOutputs.Add(digitalOutput);
                    }
                }

                // This is also reached when the device service was not listed, in which case the
                // outputs are left as they were.
                _isConnected = true;
                FireDeviceConnected(Device, ConnectionType.CommandAndControl);
            }
            catch (Exception ex)
            {
                FireLogWarning(ex.Message);
                throw new Exception(string.Format(CoordinatorText.GetText(TextId.HikvisionCommonCouldNotConnectToDevice), Device.Title));
            }
        }

        /// <summary>
        /// Handles 'UpdateDigitalAlarmIO' command of all devices
        /// </summary>
        /// <exception cref="System.Exception">
        /// Invalid Type
        /// </exception>
        public override void UpdateDigitalAlarmIO()
        {
            // Runs the same checks and output rebuild as ConnectSync, but without reading device
            // information or ports. Exceptions are rethrown as they are rather than logged and
            // wrapped.
            try
            {
                if (Device.Type != DeviceType.IPSpeakerZenitel)
                {
                    throw new Exception("Invalid Type");
                }

                var cancelEventArgs = new CancelEventArgs();
                FireDeviceConnecting(Device, ConnectionType.CommandAndControl, cancelEventArgs);
                // A cancelled connecting event makes this method a no-op, with no refresh and no
                // connected event.
                if (cancelEventArgs.Cancel) return;

                var builder = new UriBuilder("http://host/onvif/device_service");
                builder.Host = Device.Address;
                builder.Port = Device.Port;

                Binding binding;
                var httpTransport =
                    new HttpTransportBindingElement
                    {
                        AuthenticationScheme = AuthenticationSchemes.Digest
                    };
                binding = new CustomBinding(new TextMessageEncodingBindingElement(MessageVersion.Soap12WSAddressing10, Encoding.UTF8), httpTransport);

                var deviceClient = new ONVIF_MediaProfilDashboard.Device.DeviceClient(binding, new EndpointAddress(builder.ToString()));
                if (deviceClient.GetServices(true).FirstOrDefault(s => s.Namespace == "http://www.onvif.org/ver10/device/wsdl") != null)
                {
                    deviceClient = new ONVIF_MediaProfilDashboard.Device.DeviceClient(binding, new EndpointAddress(builder.ToString()));
                    deviceClient.ClientCredentials.HttpDigest.ClientCredential.UserName = Device.UserName;
                    deviceClient.ClientCredentials.HttpDigest.ClientCredential.Password = Device.Password;
                    deviceClient.ClientCredentials.HttpDigest.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;

                    //Collect the current DigitalOutput configurations
                    var outputs = deviceClient.GetRelayOutputs();

                    //Exisiting digtial Output Title and Alarm pair - If output index saved in DB is increased in speaker backend
                    var existingDigitalOutputs = Device.DigitalOutputs.ToArray();

                    // Clearing happens only after GetRelayOutputs has returned, so a failed call
                    // leaves the existing outputs in place.
                    Device.DigitalOutputs.Clear();
                    var intIndex = 0;

                    foreach (var output in outputs)
                    {
                        intIndex++;
                        var digitalOutput = new DigitalOutput();
                        digitalOutput.Number = intIndex;

                        //Get the exisiting digital output title and Reset interval
                        var existingDigitalOutput = GetExistingDigitalOutputTitle(existingDigitalOutputs, intIndex);
                        // Uses the same default naming as ConnectSync: token relay1 becomes Sound
                        // Clip 1, with a 10 second reset interval.
                        if (existingDigitalOutput == null || existingDigitalOutput.Title == string.Empty)
                        {
                            var strTitle = output.token;
                            strTitle = strTitle.Replace("relay", "Sound Clip ");
                            digitalOutput.Title = strTitle;
                            digitalOutput.ResetIntervalInSec = 10;
                        }
                        else
                        {
                            digitalOutput.Title = existingDigitalOutput.Title;
                            digitalOutput.ResetIntervalInSec = existingDigitalOutput.ResetIntervalInSec;
                        }

                        digitalOutput.AlarmType = output.token;

                        digitalOutput.Device = Device;
                        Device.DigitalOutputs.Add(digitalOutput);
                    }
                }

                // This also fires the connected event, so listeners see an output refresh the same
                // way as a connection.
                _isConnected = true;
                FireDeviceConnected(Device, ConnectionType.CommandAndControl);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gets the digital output title.
        /// </summary>
        /// <param name="existingOutputs">The existing outputs.</param>
        /// <param name="index">The index.</param>
        /// <returns></returns>
        private DigitalOutput GetExistingDigitalOutputTitle(DigitalOutput[] existingOutputs, int index)
        {
            // Returns the first stored output whose Number equals index. It returns null when none
            // matches, including when the array is empty.
            foreach (var output in existingOutputs)
            {
                if (output.Number == index)
                {
                    return output;
                }
            }

            return null;
        }

        /// <summary>
        /// Handles the 'TriggerAlarmOutput' command of all devices.
        /// </summary>
        /// <param name="alarmOutput">The alarm output.</param>
        public override void TriggerAlarmOutput(DigitalOutput alarmOutput)
        {
            // Builds the same SOAP binding as the other calls, but goes straight to an
            // authenticated client, without listing services first or checking the device type.
            Binding binding;
            var httpTransport =
                new HttpTransportBindingElement
                {
                    AuthenticationScheme = AuthenticationSchemes.Digest
                };
            binding = new CustomBinding(new TextMessageEncodingBindingElement(MessageVersion.Soap12WSAddressing10, Encoding.UTF8), httpTransport);

            try
            {
                var builder = new UriBuilder("http://host/onvif/device_service");
                builder.Host = Device.Address;
                builder.Port = Device.Port;
                var deviceClient = new ONVIF_MediaProfilDashboard.Device.DeviceClient(binding, new EndpointAddress(builder.ToString()));
                deviceClient.ClientCredentials.HttpDigest.ClientCredential.UserName = Device.UserName;
                deviceClient.ClientCredentials.HttpDigest.ClientCredential.Password = Device.Password;
                deviceClient.ClientCredentials.HttpDigest.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                // The relay is set active and then at once inactive, which gives a pulse as long
                // as the two calls take. ResetIntervalInSec plays no part in this method.
                deviceClient.SetRelayOutputState(alarmOutput.AlarmType, ONVIF_MediaProfilDashboard.Device.RelayLogicalState.active);
                deviceClient.SetRelayOutputState(alarmOutput.AlarmType, ONVIF_MediaProfilDashboard.Device.RelayLogicalState.inactive);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Tests the credentials
        /// Uses the Get Network Default Gateway as this is a non impacting onvif call.
        /// </summary>
        /// <returns></returns>
        public override bool TestCredentialsSync()
        {
            // The client is declared outside the try so that finally can close it. Only this
            // authenticated client is closed there.
            ONVIF_MediaProfilDashboard.Device.DeviceClient deviceClient = null;

            try
            {
                if (Device.Type != DeviceType.IPSpeakerZenitel)
                {
                    throw new Exception("Invalid Type");
                }

                var builder = new UriBuilder("http://host/onvif/device_service");
                builder.Host = Device.Address;
                builder.Port = Device.Port;

                Binding binding;
                var httpTransport =
                    new HttpTransportBindingElement
                    {
                        AuthenticationScheme = AuthenticationSchemes.Digest
                    };
                binding = new CustomBinding(new TextMessageEncodingBindingElement(MessageVersion.Soap12WSAddressing10, Encoding.UTF8), httpTransport);

                var deviceClient1 = new ONVIF_MediaProfilDashboard.Device.DeviceClient(binding, new EndpointAddress(builder.ToString()));
                // When the device service is not listed, the method returns false without trying
                // the credentials.
                if (deviceClient1.GetServices(true).FirstOrDefault(s => s.Namespace == "http://www.onvif.org/ver10/device/wsdl") != null)
                {
                    deviceClient = new ONVIF_MediaProfilDashboard.Device.DeviceClient(binding, new EndpointAddress(builder.ToString()));
                    deviceClient.ClientCredentials.HttpDigest.ClientCredential.UserName = Device.UserName;
                    deviceClient.ClientCredentials.HttpDigest.ClientCredential.Password = Device.Password;
                    deviceClient.ClientCredentials.HttpDigest.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                    // Any non-null default gateway counts as success. If the call throws, for
                    // example when authentication fails, the catch below turns that into false.
                    if (deviceClient.GetNetworkDefaultGateway() != null)
                        return true;
                }
                return false;
            }
            catch
            {
                // Every failure, the device type check included, returns false instead of
                // throwing.
                return false;
            }
            finally
            {
                if (deviceClient != null)
                {
                    deviceClient.Close();
                }
            }
        }

        /// <summary>
        /// Enable/Disable audio on IP Speaker
        /// </summary>
        /// <param name="state"></param>
        public override void AudioOutputEnable(bool state)
        {
            // True starts RTSP streaming and false closes it, with no check of whether streaming
            // is already running.
            if (state==true)
            {
                StartAudio();
            }
            else
            {
                StopAudio();
            }                    
        }
                      
        /// <summary>
        /// Transmit the two way audio (Voice/Energizer/TTS/Tone)
        /// </summary>
        /// <param name="packets">Audio copression packet type and payload</param> 
        public override void AudioOutpuStream(byte[] packets)
        {
            // Needs StartAudio to have set the client first. The whole array is handed over in one
            // call, with its full length as the count.
            _galteBexIpSpeakerRtsp.SendAudioPackets(packets, packets.Length);
            // Writes a millisecond timestamp and the buffer size to the console for each buffer
            // sent.
            Console.WriteLine(string.Format("{0}-Buffer Length:{1}", DateTime.Now.ToString("HH:mm:ss.fff"), packets.Length));
        }

        /// <summary>
        /// Starts the audio.
        /// </summary>
        /// <exception cref="System.Exception"></exception>
        public void StartAudio()
        {
            try
            {
                // The device and media services share a host and port and differ only in their
                // path.
                UriBuilder builderDeVice = new UriBuilder("http://host/onvif/device_service");
                UriBuilder builderMedia = new UriBuilder("http://host/onvif/media_service");
                builderDeVice.Host = Device.Address;
                builderDeVice.Port = Device.Port;
                builderMedia.Host = Device.Address;
                builderMedia.Port = Device.Port;
                Binding binding;

                var httpTransport = new HttpTransportBindingElement
                {
                    AuthenticationScheme = AuthenticationSchemes.Digest
                };

                binding = new CustomBinding(
                new TextMessageEncodingBindingElement(MessageVersion.Soap12WSAddressing10,
                        Encoding.UTF8), httpTransport);

                var deviceClient = new ONVIF_MediaProfilDashboard.Device.DeviceClient(binding, new EndpointAddress(builderDeVice.ToString()))
                {
                    ClientCredentials =
                    {
                        HttpDigest =
                        {
                            ClientCredential = { UserName = Device.UserName, Password = Device.Password },
                            AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation
                        }
                    }
                };
                // The result of this call, and of the two media calls below, is discarded; these
                // calls are made before the stream URI request.
                deviceClient.GetServices(false);

                var mediaClient = new MediaClient(binding, new EndpointAddress(builderMedia.ToString()))
                {
                    ClientCredentials =
                    {
                        HttpDigest =
                        {
                            ClientCredential = { UserName = Device.UserName, Password = Device.Password },
                            AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation
                        }
                    }
                };

                mediaClient.GetProfiles();
                mediaClient.GetAudioDecoderConfigurationOptions(null, null);

                // Asks for RTP unicast over RTSP with no tunnel.
                var streamSetup = new StreamSetup();
                streamSetup.Stream = StreamType.RTPUnicast;
                streamSetup.Transport = new Transport();
                streamSetup.Transport.Protocol = TransportProtocol.RTSP;
                streamSetup.Transport.Tunnel = null;
                //Get the RTSP URI
                var mediaUri = mediaClient.GetStreamUri(streamSetup, "1");

                //Trigger the RTSP connection
                _galteBexIpSpeakerRtsp = new GalteBexIpSpeakerRtspClient(Device, mediaUri.Uri);
                // Sets the client's UDP port range from the Speaker's configured audio streaming
                // ports. If _speaker is null, this throws and the catch below wraps the error.
                _galteBexIpSpeakerRtsp.SetUdpPortRange(_speaker.AudioStreamingPortStart, _speaker.AudioStreamingPortEnd);
                // The handler is subscribed before Connect, so connection status reported from
                // Connect onward reaches the UI through FireAudioOutputEnabled.
                _galteBexIpSpeakerRtsp.RtspConnectionStatus += GalteBexIpSpeakerRtsp_RtspConnected;
                _galteBexIpSpeakerRtsp.Connect();
            }
            catch (Exception ex)
            {
                // Wraps any failure in a fixed message plus the inner message, and keeps the
                // original exception as InnerException.
                throw new Exception($"Couldn't establish connection for IP Speaker audio streaming. {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Stops the audio.
        /// </summary>
        private void StopAudio()
        {
            // A missing client is simply skipped. Clearing the field afterwards means a later
            // AudioOutpuStream call finds null until StartAudio runs again.
            if (_galteBexIpSpeakerRtsp != null)
            {
                _galteBexIpSpeakerRtsp.Close();
            }
            _galteBexIpSpeakerRtsp = null;
        }

        /// <summary>
        /// The RTSP connection event handler.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="status">The Status</param>
        private void GalteBexIpSpeakerRtsp_RtspConnected(string message, bool status)
        {
            //Audio Status to UI
            FireAudioOutputEnabled(Device, status);
        }
    }
}
