/*
 * Drives the recorder and camera drivers through connecting, settings retrieve and save, alert
 * stream parsing, camera arming and HTTP face picture updates. Most tests build a Device aimed at
 * the loopback recorder, get its driver from the factory and run inside WithDriver, which pairs
 * Initialize with Shutdown. Private members are reached by reflection: fields are replaced to
 * inject a queue or device states, and methods are invoked directly to test one step apart from
 * the path that normally calls it. Small subclasses override one protected method to return null
 * or skip a check, so a recorder lacking that data can be simulated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EvsaNia;
using EvsaNia.Vendors.Hikvision;
using Xunit;

namespace FenvoBex.TruNav.Tests.Hal
{
    /// <summary>
    /// The Hikvision-family drivers against the recorder stand-in (stubs/TruVNetSDK, its settings in
    /// truvnetsdk-standin.ini beside the tests: 127.0.0.1:8000, admin/admin12345, 4 cameras,
    /// serial TVR4516..., firmware 0x04010200).
    /// </summary>
    public class HikvisionDriverTests
    {
        /// <summary>
        /// Each call returns a new Device with no cameras yet, so one test's connect never adds
        /// cameras or settings to another's device.
        /// </summary>
        private static Device Recorder(DeviceType type)
        {
            return new Device { Type = type, Title = "Recorder", Address = "127.0.0.1", Port = 8000, UserName = "admin", Password = "admin12345" };
        }

        private static void WithDriver(Device device, Action<DeviceDriver> use)
        {
            // The factory picks the driver class from device.Type, then the generic overload runs
            // it.
            WithDriver(new DeviceDriverFactory().CreateDeviceDriverFor(device), use);
        }

        private static void WithDriver<T>(T driver, Action<T> use) where T : DeviceDriver
        {
            // Initialize comes before any use and Shutdown sits in finally, so a failing assertion
            // inside use still shuts the driver down. The type parameter lets a test subclass be
            // passed and used without casts.
            driver.Initialize();
            try
            {
                use(driver);
            }
            finally
            {
                driver.Shutdown();
            }
        }

        [Fact]
        public void ConnectingLogsInAndTakesTheRecordersCamerasSerialAndFirmware()
        {
            Device device = Recorder(DeviceType.Tvr45HD);
            WithDriver(device, driver =>
            {
                // ConnectSync blocks until the login ends, so the device's cameras, serial number
                // and firmware version are filled in before the asserts read them.
                driver.ConnectSync();

                Assert.IsType<TvRecorderDriver>(driver);
                Assert.True(driver.IsConnected);
                Assert.Equal(4, device.Cameras.Count);
                Assert.Equal("Camera 1", device.Cameras[0].Title);
                Assert.Equal("TVR4516STANDIN0001", device.SerialNumber);
                // The expected 4.1.2 is the high three bytes of the firmware value, 04, 01 and 02,
                // written with dots.
                Assert.Equal("4.1.2", device.FirmwareVersion);
            });
        }

        [Fact]
        public void ARecorderWhoseSerialNumberIsOfAnotherModelIsRefused()
        {
            Device device = Recorder(DeviceType.Garnofen70);
            WithDriver(device, driver =>
            {
                // The factory also answers Garnofen70 with TvRecorderDriver, so the refusal has to
                // come from the serial number check at connect, and it must fail before any camera
                // is added to the device.
                Assert.Throws<Exception>(() => driver.ConnectSync());
                Assert.Empty(device.Cameras);
            });
        }

        [Fact]
        public void BulkRetrieveReadsTheRecordersSettingsIntoADeviceState()
        {
            Device device = Recorder(DeviceType.Tvr45HD);
            WithDriver(device, driver =>
            {
                driver.ConnectSync();
                // Bulk retrieve needs the connection made first; it stores what it reads as a
                // HikvisionStateDevice in device.SettingsObject.
                driver.ConfigurationDeviceBulkRetrieve();

                HikvisionStateDevice state = Assert.IsType<HikvisionStateDevice>(device.SettingsObject);
                Assert.Equal("127.0.0.1", state.Network.IpAddress);
                Assert.Equal(8000, state.Network.ControlPort);
                // The HTTP port 8080 is read from the recorder; the Device built by Recorder sets
                // no HTTP port.
                Assert.Equal(8080, state.Network.HttpPort);
                Assert.Equal("TVR4516STANDIN0001", state.System.SerialNumber);
                // Local inputs keep their 32 positions, the ones the recorder lacks stay empty.
                Assert.Equal(32, state.Alarms.InputAlarms.Count);
            });
        }

        private class TvRecorderWithoutAdvancedNetwork : TvRecorderDriver
        {
            public TvRecorderWithoutAdvancedNetwork(Device device) : base(device) { }
            /// <summary>
            /// Returning null makes the driver see a recorder that gives no advanced network
            /// settings, so the save below runs without that section.
            /// </summary>
            protected override AdvancedNetworkConfiguration GetNetraAdvancedNetworkConfig() { return null; }
        }

        /// <summary>A bulk save reaches a recorder that gives no advanced network settings.</summary>
        [Fact]
        public void ABulkSaveOnARecorderWithoutAdvancedNetworkSettingsCompletes()
        {
            WithDriver(new TvRecorderWithoutAdvancedNetwork(Recorder(DeviceType.Tvr45HD)), driver =>
            {
                driver.ConnectSync();
                driver.ConfigurationDeviceBulkRetrieve();
                var changed = new List<Device>();
                // The handler is attached after the retrieve, so only events raised by the save
                // are counted.
                driver.ConfigurationDeviceChanged += device => changed.Add(device);

                // The retrieved state is written back as XML and sent as the new configuration,
                // and the save must raise ConfigurationDeviceChanged once.
                driver.ConfigurationDeviceBulkSet(ConfigUtilities.GetXML(typeof(HikvisionStateDevice), driver.Device.SettingsObject));

                Assert.Single(changed);
            });
        }

        /// <summary>An event of the web API alert stream that arrives in two reads is queued whole.</summary>
        [Fact]
        public void AnAlertSplitAcrossTwoReadsIsJoined()
        {
            // The driver is neither initialized nor connected; only the private parsing of alert
            // text is exercised.
            DeviceDriver driver = new DeviceDriverFactory().CreateDeviceDriverFor(Recorder(DeviceType.Tvr11));
            var queue = new Queue<string>();
            // Putting a queue of the test's own in the private field lets the assert read exactly
            // what the parser queues.
            typeof(HikvisionDriver).GetField("_notificationsQueue", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(driver, queue);
            MethodInfo process = typeof(HikvisionDriver).GetMethod("ProcessNotificationString", BindingFlags.Instance | BindingFlags.NonPublic);

            // The first read holds the part headers and a blank line, then breaks the JSON body
            // mid-word; the second read finishes the body and carries the next boundary line,
            // which must not reach the queue.
            process.Invoke(driver, new object[] { "Content-Type: application/json; charset=\"UTF-8\"\r\nContent-Length: 47\r\n\r\n{\"eventType\":\"vibration" });
            process.Invoke(driver, new object[] { "Detection\",\"channelID\":1}\r\n--boundary" });

            // TrimEnd lets trailing line breaks from the stream pass; the event must be queued as
            // one item, not two pieces.
            Assert.Equal("{\"eventType\":\"vibrationDetection\",\"channelID\":1}", Assert.Single(queue).TrimEnd());
        }

        [Fact]
        public void TheRecorderSetupSavesACameraTitleAndRefusesABlankOne()
        {
            WithDriver(Recorder(DeviceType.Tvr45HD), driver =>
            {
                driver.ConnectSync();
                HikvisionStateDevice state = new HikvisionStateDevice((HikvisionDriver)driver, 1);
                state.Cameras[0].Enabled = true;
                state.Cameras[0].Title = "Camera 1";
                HikvisionNetraDeviceConfigurationUi setup = new HikvisionNetraDeviceConfigurationUi(state);
                using (Form form = new Form())
                {
                    form.Controls.Add(setup);
                    form.Show(); // the setup makes its pages (cameras, alarms) when shown
                    // Find searches nested controls as well, so the title box is found inside the
                    // camera page that Show built; [0] throws if no control has that name.
                    TextBox title = (TextBox)form.Controls.Find("textBoxChannelTitle", true)[0];
                    title.Text = "Entrance";
                    // Validation runs before Save, and Save copies the text box into
                    // state.Cameras[0].Title.
                    Assert.True(setup.IsDeviceValidData());
                    setup.Save();
                    Assert.Equal("Entrance", state.Cameras[0].Title);

                    // A blank title has to make validation fail; Save is not called for it.
                    title.Text = string.Empty;
                    Assert.False(setup.IsDeviceValidData());
                }
            });
        }

        /// <summary>An IP camera whose compression settings did not change is saved without a reported failure.</summary>
        [Fact]
        public void AnIpCameraSavedWithItsCompressionUnchangedCountsAsSaved()
        {
            WithDriver(Recorder(DeviceType.Tvr45HD), driver =>
            {
                driver.ConnectSync();
                // Both private states are replaced with states built the same way, so when
                // SetCameraConfig compares current with initial it finds the compression settings
                // unchanged.
                FieldInfo current = typeof(HikvisionDriver).GetField("_currentDeviceState", BindingFlags.Instance | BindingFlags.NonPublic);
                FieldInfo initial = typeof(HikvisionDriver).GetField("_initialDeviceState", BindingFlags.Instance | BindingFlags.NonPublic);
                current.SetValue(driver, new HikvisionStateDevice((HikvisionDriver)driver, 1));
                initial.SetValue(driver, new HikvisionStateDevice((HikvisionDriver)driver, 1));
                // An enabled IP camera with an empty picture configuration; LegendIP is passed as
                // the int the interop type holds.
                var camera = new ConfigurationCameraInterop { Enabled = true, IsIPCamera = true, ManufacturerType = (int)HikvisionCameraManufacturer.LegendIP, PictureConfig = new NET_DVR_PICCFG_V31() };

                // SetCameraConfig is declared on HikvisionNetraGarnofenDriver, so it is looked up
                // there; it returns a bool, boxed by Invoke.
                object saved = typeof(HikvisionNetraGarnofenDriver).GetMethod("SetCameraConfig", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(driver, new object[] { camera, false });

                Assert.True((bool)saved);
            });
        }

        /// <summary>A recording resolution label that names no size leaves the camera's size as it was.</summary>
        [Fact]
        public void AResolutionLabelWithoutASizeKeepsTheCamerasSize()
        {
            DeviceDriver driver = new DeviceDriverFactory().CreateDeviceDriverFor(Recorder(DeviceType.Tvr45HD));
            var camera = new Camera { ResolutionWidth = 1920, ResolutionHeight = 1080 };
            // The parameter types pick the (Camera, string) overload of GetCameraResolutionSize.
            MethodInfo size = typeof(HikvisionDriver).GetMethod("GetCameraResolutionSize", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(Camera), typeof(string) }, null);

            // "4MP" has no width-by-height form, so the 1920x1080 set on the camera must stay.
            size.Invoke(driver, new object[] { camera, "4MP" });

            Assert.Equal(1920, camera.ResolutionWidth);
            Assert.Equal(1080, camera.ResolutionHeight);
        }

        private class Tvr11WithoutDeviceConfiguration : Tvr11Driver
        {
            public Tvr11WithoutDeviceConfiguration(Device device) : base(device) { }
            /// <summary>
            /// Returning null simulates a recorder that gives no device configuration; connecting
            /// must still succeed.
            /// </summary>
            protected override DeviceConfig GetConfigurationForDevice() { return null; }
        }

        [Fact]
        public void ARecorderThatGivesNoDeviceConfigurationStillConnects()
        {
            var driver = new Tvr11WithoutDeviceConfiguration(Recorder(DeviceType.Tvr11));
            driver.Initialize();
            try
            {
                driver.ConnectSync();

                Assert.True(driver.IsConnected);
            }
            finally
            {
                driver.Shutdown();
            }
        }

        /// <summary>A face picture update sends the new picture along with the person's details.</summary>
        [Fact]
        public void AFacePictureUpdateSendsTheNewPicture()
        {
            // Binding port 0 makes the system assign a free port; the listener is stopped at once
            // so HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            try
            {
                // The using declaration disposes the pool when the try block ends, before the
                // listener is closed in finally.
                using var connections = new HttpConnectionPool(port);
                var device = new Device { Type = DeviceType.Tvr11, Address = "127.0.0.1", HttpPort = port, UserName = "admin", Password = "admin12345" };
                var driver = (HikvisionNetraDriver)new DeviceDriverFactory().CreateDeviceDriverFor(device);
                var received = new MemoryStream();
                // The continuation serves the first request only: it copies the request body,
                // answers with status code 1 and closes the response; a second request would get
                // no answer.
                var answered = listener.GetContextAsync().ContinueWith(t =>
                {
                    t.Result.Request.InputStream.CopyTo(received);
                    byte[] reply = Encoding.UTF8.GetBytes("<ResponseStatus><statusCode>1</statusCode></ResponseStatus>");
                    t.Result.Response.OutputStream.Write(reply, 0, reply.Length);
                    t.Result.Response.Close();
                });

                // The call must report success; the picture is five bytes so the whole of it can
                // be searched for in the body.
                Assert.True(driver.DeviceFacePictureUpdate(device, "1", "7", new byte[] { 0xFF, 0xD8, 0x2A, 0xFF, 0xD9 }, "Ann"));
                // Waiting for the continuation makes sure the body is fully copied before it is
                // read.
                answered.Wait();
                Assert.Contains("\u00FF\u00D8*\u00FF\u00D9", Encoding.GetEncoding(28591).GetString(received.ToArray()));
            }
            finally
            {
                listener.Close();
            }
        }

        private class CameraOfAnySerial : HikvisionCameraDriver
        {
            public CameraOfAnySerial(Device device) : base(device) { }
            protected override void ValidateSerialNumber() { }
        }

        /// <summary>Arming a plate-reading camera again (at connect, then at notifications start) closes the earlier arming.</summary>
        [Fact]
        public void ArmingAPlateReadingCameraAgainClosesTheEarlierArming()
        {
            WithDriver(new CameraOfAnySerial(Recorder(DeviceType.TvCamera)), driver =>
            {
                driver.ConnectSync();
                Camera camera = driver.Device.Cameras[0];
                // Plate recognition is set on before arming, so GuardingChannel arms this camera
                // as a plate-reading one.
                camera.Capabilities.SupportAutoNumberPlateRecognition = true;
                MethodInfo arm = typeof(HikvisionCameraDriver).GetMethod("GuardingChannel", BindingFlags.Instance | BindingFlags.NonPublic);
                // GetCameraData returns the driver's record for the camera, which holds the handle
                // of the current arming.
                var data = (HikvisionDriver.CameraData)typeof(HikvisionDriver).GetMethod("GetCameraData", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(Camera) }, null).Invoke(driver, new object[] { camera });
                // The first arming's handle is kept before arming again.
                arm.Invoke(driver, null);
                int first = data.ArmingChannelHandle;

                arm.Invoke(driver, null);

                // Closing the current handle succeeds, and closing the first fails because the
                // second arming closed it already.
                Assert.True(HikvisionInterop.NET_DVR_CloseAlarmChan_V30(data.ArmingChannelHandle));
                Assert.False(HikvisionInterop.NET_DVR_CloseAlarmChan_V30(first));
            });
        }

        /// <summary>A second start of the web API notifications while the first still waits keeps the first.</summary>
        [Fact]
        public void StartingWebApiNotificationsAgainWhileTheFirstStartWaitsKeepsIt()
        {
            // The port is assigned and then freed with nothing listening on it, so every
            // connection the driver tries is refused and the first start keeps waiting.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int closedPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using var connections = new HttpConnectionPool(closedPort);
            // Built directly, without Initialize or ConnectSync; only starting notifications is
            // exercised.
            var driver = new HikvisionCameraDriver(new Device { Type = DeviceType.TvCamera, Address = "127.0.0.1", HttpPort = closedPort, UserName = "admin", Password = "admin12345" });
            MethodInfo start = typeof(HikvisionCameraDriver).GetMethod("NotificationsForWebApiThreadStart", BindingFlags.Instance | BindingFlags.NonPublic);
            FieldInfo workerField = typeof(HikvisionCameraDriver).GetField("_notificationWorkerForIsapi", BindingFlags.Instance | BindingFlags.NonPublic);
            // The first start creates the BackgroundWorker kept in _notificationWorkerForIsapi.
            start.Invoke(driver, null);
            var worker = (BackgroundWorker)workerField.GetValue(driver);
            try
            {
                start.Invoke(driver, null);

                // Assert.Same compares references: the second start must leave the first worker in
                // place, not make a new one.
                Assert.Same(worker, workerField.GetValue(driver));
            }
            finally
            {
                // Polls every 50 ms until the worker ends, so unsubscribing does not run while it
                // is still working.
                while (worker.IsBusy)
                    Thread.Sleep(50);
                typeof(HikvisionDriver).GetMethod("NotificationsIsapiUnsubscribe", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(driver, null);
            }
        }
    }
}
