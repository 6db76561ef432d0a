// DRAFT for src/Vendors/Hikvision (issue D, next pass): the device state itself (HikvisionStateDevice)
// and its parts that exist nowhere else, written from the drivers' and the pages' uses. Kept out with
// HikvisionDriver (the constructor takes the driver). OPEN: LoadState, SaveState, SaveStateCamera,
// SaveStateSystem, BulkPushConfig and BulkSaveStateNvr (the translation between
// ConfigurationDeviceInterop's SDK structures and this state) are not written yet: they need the
// fields of the SDK configuration structures (HikvisionSdkDeviceConfigTypes.cs declares most of
// them as size + body for now).
using System.Collections.Generic;
using System.Xml.Serialization;
using EvsaNia.Vendors.HikVision;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// A device's settings snapshot: the configuration pages edit it, the driver compares the initial
    /// and the current snapshot part by part (by XML) to decide what to write, and Device.Settings
    /// keeps it as XML.
    /// </summary>
    public class HikvisionStateDevice
    {
        [XmlIgnore]
        public HikvisionDriver DeviceDriver;
        public DeviceType DeviceType;
        public bool isMultiNetwork;
        public bool isHotSpareRedundantDevice;

        public HikvisionStateDeviceSystem System = new HikvisionStateDeviceSystem();
        public HikvisionStateDeviceNetwork Network = new HikvisionStateDeviceNetwork();
        public HikvisionStateDeviceAlarm Alarms = new HikvisionStateDeviceAlarm();
        public HikvisionStateDeviceNotifications Notifications = new HikvisionStateDeviceNotifications();
        public HikvisionStateDeviceVstream VstreamState = new HikvisionStateDeviceVstream();
        public HikvisionStateNetStorage StateNetStorage = new HikvisionStateNetStorage();
        public HikvisionStateNetraAdvNet StateNetraAdvNet = new HikvisionStateNetraAdvNet();
        public HikvisionStateNetraAdvSystem StateNetraAdvSystem = new HikvisionStateNetraAdvSystem();
        public HikvisionStateNetraPoePower StateNetraPoePower = new HikvisionStateNetraPoePower();
        public List<HikvisionStateCamera> Cameras = new List<HikvisionStateCamera>();

        /// <summary>The callers name the system part both System and SystemState: one object.</summary>
        [XmlIgnore]
        public HikvisionStateDeviceSystem SystemState
        {
            get { return System; }
            set { System = value; }
        }

        /// <summary>Network and NetworkState: one object.</summary>
        [XmlIgnore]
        public HikvisionStateDeviceNetwork NetworkState
        {
            get { return Network; }
            set { Network = value; }
        }

        /// <summary>Alarms and AlarmState: one object.</summary>
        [XmlIgnore]
        public HikvisionStateDeviceAlarm AlarmState
        {
            get { return Alarms; }
            set { Alarms = value; }
        }

        /// <summary>For the XML round trip (Device.Settings).</summary>
        public HikvisionStateDevice()
        {
        }

        public HikvisionStateDevice(HikvisionDriver deviceDriver, int numberOfCameras)
        {
            DeviceDriver = deviceDriver;
            for (int i = 0; i < numberOfCameras; i++)
            {
                Cameras.Add(new HikvisionStateCamera());
            }
        }

        /// <summary>True when a camera's enable flag was changed (EnabledNewValue differs from Enabled).</summary>
        public bool HasCamerasEnableStateChanged()
        {
            foreach (HikvisionStateCamera camera in Cameras)
            {
                if (camera.EnabledNewValue != camera.Enabled)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Called on the state read before a save with the state read back after it: the device is
        /// restarted when its network settings changed, or a camera was switched between enabled and
        /// disabled.
        /// </summary>
        public bool ShouldRebootDevice(HikvisionStateDevice newDeviceState)
        {
            if (Network.ShouldRebootDevice(newDeviceState.Network))
            {
                return true;
            }
            for (int i = 0; i < Cameras.Count && i < newDeviceState.Cameras.Count; i++)
            {
                if (Cameras[i].Enabled != newDeviceState.Cameras[i].Enabled)
                {
                    return true;
                }
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>Equality of the serialized XML (the driver reference is not serialized).</summary>
        public override bool Equals(object obj)
        {
            HikvisionStateDevice source = (HikvisionStateDevice)obj;
            return ConfigUtilities.GetXML(typeof(HikvisionStateDevice), source).Equals(ConfigUtilities.GetXML(typeof(HikvisionStateDevice), this));
        }
    }

    /// <summary>How the device reacts to each of its own events (disk full, network error ...), indexed by event type.</summary>
    public class HikvisionStateDeviceNotifications
    {
        public List<Notification> Notifications = new List<Notification>();

        /// <summary>
        /// The reactions to one event type. OPEN: the pages name it plain "Notification" (which,
        /// outside a class that nests it, is the core EvsaNia.Notification); their base page must
        /// bring this type into scope.
        /// </summary>
        public class Notification
        {
            public bool? NotificationTypeBuzzerOnAlarm;
            public bool? NotificationTypeUploadToClientOnAlarm;
            public bool? NotificationTypeSendEmailOnAlarm;
            public bool? NotificationTypeTriggerAlarmOutOnAlarm;
            /// <summary>Analog outputs first, the IP ones from index 32.</summary>
            public List<bool?> OutputAlarms = new List<bool?>();
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            HikvisionStateDeviceNotifications source = (HikvisionStateDeviceNotifications)obj;
            return ConfigUtilities.GetXML(typeof(HikvisionStateDeviceNotifications), source).Equals(ConfigUtilities.GetXML(typeof(HikvisionStateDeviceNotifications), this));
        }
    }

    /// <summary>The virtual stream (V-Stream) switch; null = not offered by the device.</summary>
    public class HikvisionStateDeviceVstream
    {
        public bool? IsEnableVstream;

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            HikvisionStateDeviceVstream source = (HikvisionStateDeviceVstream)obj;
            return ConfigUtilities.GetXML(typeof(HikvisionStateDeviceVstream), source).Equals(ConfigUtilities.GetXML(typeof(HikvisionStateDeviceVstream), this));
        }
    }

    /// <summary>The network storage part (compared whole; its fields are read by the missing storage page).</summary>
    public class HikvisionStateNetStorage
    {
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            HikvisionStateNetStorage source = (HikvisionStateNetStorage)obj;
            return ConfigUtilities.GetXML(typeof(HikvisionStateNetStorage), source).Equals(ConfigUtilities.GetXML(typeof(HikvisionStateNetStorage), this));
        }
    }

    /// <summary>Advanced network settings of the newer recorders.</summary>
    public class HikvisionStateNetraAdvNet
    {
        public int? RtspPort;
        public bool? EnableTelnet;
        public string PoeIpAddress;

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            HikvisionStateNetraAdvNet source = (HikvisionStateNetraAdvNet)obj;
            return ConfigUtilities.GetXML(typeof(HikvisionStateNetraAdvNet), source).Equals(ConfigUtilities.GetXML(typeof(HikvisionStateNetraAdvNet), this));
        }
    }

    /// <summary>Advanced system settings of the newer recorders (eSATA use, hot spare, screen resolutions, archive).</summary>
    public class HikvisionStateNetraAdvSystem
    {
        public int? System_eSataUsage;
        public int? HotSpareWorkMode;
        public int? CurrentVgaScreenResol;
        public int? CurrentHdmiScreenResol;
        /// <summary>OPEN: the archive settings' type (compared with Equals only so far).</summary>
        public HikvisionStateNetStorage StateArchive = new HikvisionStateNetStorage();

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            HikvisionStateNetraAdvSystem source = (HikvisionStateNetraAdvSystem)obj;
            return ConfigUtilities.GetXML(typeof(HikvisionStateNetraAdvSystem), source).Equals(ConfigUtilities.GetXML(typeof(HikvisionStateNetraAdvSystem), this));
        }
    }

    /// <summary>PoE power settings of recorders with PoE ports.</summary>
    public class HikvisionStateNetraPoePower
    {
        public bool IsPoEPowerSwitch;
        public bool? AutoPoeModeEnable;
        public int TotalPowerPorts;
        public List<PowerPort> PowerPortList = new List<PowerPort>();

        public class PowerPort
        {
            public int? PowerMode;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            HikvisionStateNetraPoePower source = (HikvisionStateNetraPoePower)obj;
            return ConfigUtilities.GetXML(typeof(HikvisionStateNetraPoePower), source).Equals(ConfigUtilities.GetXML(typeof(HikvisionStateNetraPoePower), this));
        }
    }
}
