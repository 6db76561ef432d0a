using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>A local video file opened in a player port, and the time span it covers.</summary>
    public class HikvisionDriverLocalFileData
    {
        public int LocalFilePort;
        public DateTime StartTime;
        public DateTime EndTime;
    }

    /// <summary>Live view request of NET_DVR_RealPlay_V30.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ClientInfo
    {
        /// <summary>0 asks for the zero-channel (V-Stream) picture.</summary>
        public int Channel;
        public int LinkMode;
        public IntPtr WindowHandle;
        [MarshalAs(UnmanagedType.LPStr)]
        public string MulticastIpAddress;
    }

    /// <summary>
    /// A device's JSON alarm message with an event type (certificate revocation and the like), as
    /// JavaScriptSerializer reads it: the property names are the message's keys.
    /// </summary>
    public class NotificationCertJson
    {
        public string ipAddress { get; set; }
        public string macAddress { get; set; }
        public int channelID { get; set; }
        public DateTime dateTime { get; set; }
        public JsonXmlEventType eventType { get; set; }
        public string eventDescription { get; set; }
        public List<NotificationCertResultJson> Result { get; set; }
    }

    /// <summary>One certificate entry of a certificate notification.</summary>
    public class NotificationCertResultJson
    {
        public string customID { get; set; }
        public string status { get; set; }
    }

    /// <summary>
    /// A decoder's event message, read from JSON (JavaScriptSerializer) or XML (XmlSerializer):
    /// the member names are the message's keys.
    /// </summary>
    public class NotificationDecoder13
    {
        public string ipAddress { get; set; }
        public int channelID { get; set; }
        public DateTime dateTime { get; set; }
        public JsonXmlEventType eventType { get; set; }
    }

    /// <summary>
    /// A device's JSON event message (vibration detection and the like), as JavaScriptSerializer
    /// reads it; the event type is kept as the text the device sends.
    /// </summary>
    public class NotificationJson
    {
        public string ipAddress { get; set; }
        public string macAddress { get; set; }
        public int channelID { get; set; }
        public DateTime dateTime { get; set; }
        public string eventType { get; set; }
        public string eventDescription { get; set; }
    }
}
