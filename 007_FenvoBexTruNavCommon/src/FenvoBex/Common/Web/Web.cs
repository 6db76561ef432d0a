using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenvoBex.Common.Web
{

    #region Web Api model classes

    /// <summary>
    /// Represents an alarm output in a CCTV system.
    /// </summary>
    public class AlarmOutput
    {
        /// <summary>
        /// Gets or sets the number of the alarm output.
        /// </summary>
        public int Number;

        /// <summary>
        /// Gets or sets the title of the alarm output.
        /// </summary>
        public string Title = String.Empty;

        /// <summary>
        /// Gets or sets a value indicating whether the alarm output is enabled.
        /// </summary>
        public bool IsEnabled;

        /// <summary>
        /// Gets or sets a value indicating whether the alarm output is triggered.
        /// </summary>
        public bool IsTriggered;

        /// <summary>
        /// Gets or sets the number of the camera associated with the alarm output.
        /// </summary>
        public int CameraNumber;

        /// <summary>
        /// Gets or sets the type of alarm for the alarm output.
        /// </summary>
        public string AlarmType = String.Empty;

        /// <summary>
        /// Gets or sets the reset interval in seconds for the alarm output.
        /// </summary>
        public int ResetIntervalInSec = -1;
    }

    /// <summary>
    /// Represents a camera in a video surveillance system.
    /// </summary>
    public class Camera
    {
        /// <summary>
        /// Id identifies the camera record, while SlotNumber is its channel position on the
        /// recorder.
        /// </summary>
        public int Id;
        public int SlotNumber;
        public string Title;
        public string Address;
        public string Model;
        public string Username;
        public string Password;
        public string MacAddress;
        public string FirwareVersion;
        public string Type;
        public string Manufacturer;
        /// <summary>
        /// These flags are independent of one another, so a camera may be, for example, both an IP
        /// camera and PTZ.
        /// </summary>
        public bool IsIpCamera;
        public bool IsPtzCamera;
        public bool IsFisheye;
        public bool IsEncoder;
        public bool IsVisible;
        public bool IsVStream;
        /// <summary>
        /// Lower-case name, kept as it stands because serializers that go by member name will use
        /// it.
        /// </summary>
        public string videoStandard;

    }

    /// <summary>
    /// Represents a device with its properties and associated cameras.
    /// </summary>
    public class Device
    {
        /// <summary>
        /// Gets or sets the unique identifier of the device.
        /// </summary>
        public int Id;

        /// <summary>
        /// Gets or sets the title/name of the device.
        /// </summary>
        public string Title;

        /// <summary>
        /// Gets or sets the network address of the device.
        /// </summary>
        public string Address;

        /// <summary>
        /// Gets or sets the username for accessing the device.
        /// </summary>
        public string Username;

        /// <summary>
        /// Gets or sets the password for accessing the device.
        /// </summary>
        public string Password;

        /// <summary>
        /// Gets or sets the model name of the device.
        /// </summary>
        public string deviceModel;

        /// <summary>
        /// Gets or sets the port number for notifications.
        /// </summary>
        public int NotificationPort;

        /// <summary>
        /// Gets or sets the port number for services.
        /// </summary>
        public int ServicePort = 8000;

        /// <summary>
        /// Gets or sets the HTTP port for accessing the device's web interface.
        /// </summary>
        public int HttpPort = 80;

        /// <summary>
        /// Gets or sets the RTSP port for accessing the device's video stream.
        /// </summary>
        public int RtspPort = 554;


        /// <summary>
        /// Gets or sets a value indicating whether the device is online.
        /// </summary>
        public bool IsOnline;
        /// <summary>
        /// Gets or sets the list of cameras associated with the device.
        /// </summary>
        public List<Camera> Cameras = new List<Camera>();

    }


    /// <summary>
    /// Represents the diagnostic information of a device.
    /// </summary>
    [DataContract]
    public class DeviceDiagnostics
    {
        /// <summary>
        /// Gets or sets the timestamp of the diagnostics.
        /// </summary>
        [DataMember]
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets the device date and time.
        /// </summary>
        [DataMember]
        public DateTime DeviceDateTime { get; set; }

        /// <summary>
        /// Gets or sets the IP address of the device.
        /// </summary>
        [DataMember]
        public string IpAddress { get; set; }

        /// <summary>
        /// Gets or sets the MAC address of the device.
        /// </summary>
        [DataMember]
        public string MacAddress { get; set; }

        /// <summary>
        /// Gets or sets the model name of the device.
        /// </summary>
        [DataMember]
        public string ModelName { get; set; }

        /// <summary>
        /// Gets or sets the serial number of the device.
        /// </summary>
        [DataMember]
        public string SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the firmware version of the device.
        /// </summary>
        [DataMember]
        public string FirmwareVersion { get; set; }

        /// <summary>
        /// Gets or sets the firmware date of the device.
        /// </summary>
        [DataMember]
        public string FirmwareDate { get; set; }

        /// <summary>
        /// Gets or sets the number of cameras in video loss.
        /// </summary>
        [DataMember]
        public string CamerasInVideoloss { get; set; }

        /// <summary>
        /// Gets or sets the number of active alarms.
        /// </summary>
        [DataMember]
        public string ActiveAlarms { get; set; }

        /// <summary>
        /// Gets or sets the recording status of the device.
        /// </summary>
        [DataMember]
        public string RecordingStatus { get; set; }

        /// <summary>
        /// Gets or sets the remaining recording capacity of the device in terabytes.
        /// </summary>
        [DataMember]
        public float RecordingCapacityLeftTb { get; set; }

        /// <summary>
        /// Gets or sets the start time of the recording.
        /// </summary>
        [DataMember]
        public string RecordingStartTime { get; set; }

        /// <summary>
        /// Gets or sets the end time of the recording.
        /// </summary>
        [DataMember]
        public string RecordingEndTime { get; set; }

        /// <summary>
        /// Gets or sets the duration of the recording.
        /// </summary>
        [DataMember]
        public string RecordingDuration { get; set; }

        /// <summary>
        /// Gets or sets the connected status of the device.
        /// </summary>
        [DataMember]
        public string ConnectedStatus { get; set; }

        /// <summary>
        /// Gets or sets the overall health of the system.
        /// </summary>
        [DataMember]
        public string SystemOverallHealth { get; set; }

        /// <summary>
        /// Gets or sets the list of disks in the device.
        /// </summary>
        [DataMember]
        public List<Disk> Disks { get; set; }

        /// <summary>
        /// Represents a disk in a device.
        /// </summary>
        public class Disk
        {
            /// <summary>
            /// Gets or sets the name of the disk.
            /// </summary>
            [DataMember]
            public string Name { get; set; }

            /// <summary>
            /// Gets or sets the type of the disk.
            /// </summary>
            [DataMember]
            public string Type { get; set; }

            /// <summary>
            /// Gets or sets the capacity of the disk in terabytes.
            /// </summary>
            [DataMember]
            public float CapacityTb { get; set; }

            /// <summary>
            /// Gets or sets the health status of the disk.
            /// </summary>
            [DataMember]
            public DiskStatus Health { get; set; }

            /// <summary>
            /// Gets or sets the temperature of the disk in Celsius.
            /// </summary>
            [DataMember]
            public int? TemperatureC { get; set; }
        }

    }

    /// <summary>
    /// Empty placeholder type, so it serializes with no members.
    /// </summary>
    public class NetworkStatistics
    {
    }

    /// <summary>
    /// Empty placeholder type, so it serializes with no members.
    /// </summary>
    public class ObjectCountingStatistics
    {
    }

    /// <summary>
    /// Represents a request for searching events in a CCTV system.
    /// </summary>
    public class SearchRequest
    {
    }


    /// <summary>
    /// Represents the result of an event search.
    /// </summary>
    public class SearchResult
    {
        /// <summary>
        /// Gets or sets the ID of the event.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the ID of the device.
        /// </summary>
        public int DeviceId { get; set; }

        /// <summary>
        /// Gets or sets the camera number associated with the event.
        /// </summary>
        public int CameraNumber { get; set; }

        /// <summary>
        /// Gets or sets the text associated with the event.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets the size of the event.
        /// </summary>
        public long Size { get; set; }

        /// <summary>
        /// Gets or sets the name of the event.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the description of the event.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the pre-duration of the event.
        /// </summary>
        public TimeSpan PreDuration { get; set; }

        /// <summary>
        /// Gets or sets the post-duration of the event.
        /// </summary>
        public TimeSpan PostDuration { get; set; }

        /// <summary>
        /// Gets or sets the end time of the event.
        /// </summary>
        public string EndTime { get; set; }

        /// <summary>
        /// Gets or sets the start time of the event.
        /// </summary>
        public string StartTime { get; set; }

        /// <summary>
        /// Gets or sets the type of the event.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the priority of the event.
        /// </summary>
        public string Priority { get; set; }

    }

    #endregion
}
