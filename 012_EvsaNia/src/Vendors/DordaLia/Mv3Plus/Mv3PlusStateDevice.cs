/*
 * Keeps an in-memory copy of one Mv3Plus device's settings and status, split into section objects,
 * and copies values between it and the XML-deserialized sections held by an
 * Mv3PlusHttpConfiguration. Private and public Load methods read one section each from the
 * configuration into the matching field. Three entry points (LoadCameraState, LoadDeviceState,
 * LoadDiagnosticsState) run different subsets of those loads. Save methods go the other way and
 * copy the fields into a deserialized object the caller passes in, changing it in place. Camera,
 * alarm input and event loads append to lists instead of replacing them, so loading the same
 * instance twice doubles those lists. Equals compares the settings sections by value, so two
 * loaded snapshots can be checked for differences.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    /// <summary>
    /// Every section field is public, mutable and created by its initializer, so Load methods can
    /// assign into it without null checks. Callers may change the values directly between a Load
    /// and a Save; a Save copies whatever the fields hold when it runs.
    /// </summary>
    public class Mv3PlusStateDevice
    {
        /// <summary>
        /// Filled by LoadGeneralSettings and copied back by SaveGeneralSettings or
        /// SaveGeneralSettingsForBulkConfigutaion. The second of these leaves DvrId out.
        /// </summary>
        public StateDeviceGeneral GeneralSettings = new StateDeviceGeneral();
        public StateDeviceDateTime SystemDateTime = new StateDeviceDateTime();
        /// <summary>
        /// Audio section. It is the only section here with a lower-case field name, and Equals and
        /// the audio Load/Save pair use that name.
        /// </summary>
        public StateDeviceAudio stateDeviceAudio = new StateDeviceAudio();
        /// <summary>
        /// Sets how many entries LoadCameraSettings reads from each camera list in the XML. The
        /// default is 8, and the int constructor can replace it. Equals compares it, so two states
        /// built with different counts are never equal, even if their cameras match.
        /// </summary>
        public int SupportedChannelCount = 8;
        /// <summary>
        /// Fixed number of event slots that LoadEventSettings reads and SaveEventSettings writes.
        /// The XML Events list, and EventsList before a save, must each hold at least 15 entries,
        /// or indexing throws ArgumentOutOfRangeException.
        /// </summary>
        private int SupportedAlarmsCount = 15;
        public StateDeviceWireless WirelessSettings = new StateDeviceWireless();
        public StateDeviceDiagnostics Diagnostics = new StateDeviceDiagnostics();
        public StateDeviceNetwork NetworkSettings = new StateDeviceNetwork();
        public StateDeviceDisk DiskInfo = new StateDeviceDisk();
        /// <summary>
        /// Starts empty and is filled only by LoadAlarmInput, one entry per XML alarm input, in
        /// device order. SaveAlarmInputSettings reads indices 0 to 11 by position, so it needs at
        /// least 12 entries here.
        /// </summary>
        public List<StateDeviceAlarmInput> AlarmInputList = new List<StateDeviceAlarmInput>();
        public StateDeviceNotifications Notifications = new StateDeviceNotifications();
        public StateDeviceAlarmOutput AlarmOutput = new StateDeviceAlarmOutput();
        /// <summary>
        /// Starts empty and receives SupportedAlarmsCount entries on each LoadEventSettings call.
        /// Equals compares it element by element in order.
        /// </summary>
        public List<StateDeviceEvent> EventsList = new List<StateDeviceEvent>();
        public StateDeviceNotificationGSensor GSensor = new StateDeviceNotificationGSensor();
        public StateDeviceOsdCameraCycle OsdCameraCycle = new StateDeviceOsdCameraCycle();
        public StateDeviceDataManagement DataManagement = new StateDeviceDataManagement();
        /// <summary>
        /// Starts empty. Each LoadCameraSettings call appends one StateDeviceCamera per supported
        /// channel, so index i matches XML camera i. A second load adds a second block of entries
        /// after the first.
        /// </summary>
        public List<StateDeviceCamera> Cameras = new List<StateDeviceCamera>();
        public StateDeviceComPorts ComPorts = new StateDeviceComPorts();
        
        /// <summary>
        /// Keeps the default of 8 channels.
        /// </summary>
        public Mv3PlusStateDevice()
        {
        }

        /// <summary>
        /// Sets the channel count before any load runs. LoadCameraSettings reads
        /// SupportedChannelCount when it loops, so changing the count after a load does not resize
        /// Cameras that are already loaded. For example, new Mv3PlusStateDevice(4) makes a camera
        /// load read XML cameras 0 to 3 only.
        /// </summary>
        public Mv3PlusStateDevice(int channelCount)
        {
            SupportedChannelCount = channelCount;
        }

        /// <summary>
        /// Loads only general settings, cameras and diagnostics. The other sections keep their
        /// initial empty values, so Equals between a state loaded this way and a fully loaded one
        /// will usually be false. The configuration's GeneralDeserializedFromXml,
        /// CameraDeserializedFromXml, DeviceInfoDeserializedFromXml and
        /// DeviceHealthDeserializedFromXml must be non-null, or the property access throws
        /// NullReferenceException.
        /// </summary>
        public void LoadCameraState(Mv3PlusHttpConfiguration httpConfig)
        {
            LoadGeneralSettings(httpConfig);
            LoadCameraSettings(httpConfig);
            LoadDiagnosticsSettings(httpConfig);    
        }

        /// <summary>
        /// Loads every section. Each Load writes only to its own field, so the order of these calls
        /// does not change the result. Camera, event and alarm input loads append to their lists,
        /// so calling this twice on one instance doubles those lists. Every XML section on the
        /// configuration must be populated first; a null section throws NullReferenceException on
        /// the first access.
        /// </summary>
        public void LoadDeviceState(Mv3PlusHttpConfiguration httpConfig)
        {
            LoadCameraSettings(httpConfig);            
            LoadComPortsSettings(httpConfig);
            LoadDiskSettings(httpConfig);
            LoadEventSettings(httpConfig);
            LoadGeneralSettings(httpConfig);
            LoadAlarmInput(httpConfig);
            LoadAlarmOutput(httpConfig);
            LoadOsdCameraCycle(httpConfig);
            LoadAudio(httpConfig);
            LoadSystemDatetimeSettings(httpConfig);
            LoadNotificationGSensorSettings(httpConfig);
            LoadNetworkSettings(httpConfig);
            LoadNotificationSettings(httpConfig);
            LoadDataManagementSettings(httpConfig);
            LoadWirelessSettings(httpConfig);
            LoadDiagnosticsSettings(httpConfig);   
        }

        /// <summary>
        /// Loads the status-oriented sections (diagnostics and disk), plus general, wired network
        /// and wireless settings. It leaves the camera, event and alarm input lists untouched, so
        /// it can be called repeatedly without the lists growing.
        /// </summary>
        public void LoadDiagnosticsState(Mv3PlusHttpConfiguration httpConfig)
        {
            LoadDiagnosticsSettings(httpConfig);            
            LoadDiskSettings(httpConfig);            
            LoadGeneralSettings(httpConfig);            
            LoadNetworkSettings(httpConfig);
            LoadWirelessSettings(httpConfig);
               
        }

        /// <summary>
        /// Value comparison over the settings sections. Lists are compared with SequenceEqual, so
        /// order and count both matter; the same cameras in a different order compare unequal. The
        /// section comparisons use the static object Equals, so two null sections compare equal,
        /// while a null and a non-null section do not.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The exact-type check rejects instances of derived classes even when their fields
            // match, so equality stays symmetric between a base instance and a subclass instance.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            Mv3PlusStateDevice other = obj as Mv3PlusStateDevice;
            if (other == null)
            {
                return false;
            }          

            // Only sections with a value equality of their own are compared: general and date/time
            // have none, and diagnostics and disk hold status rather than settings.
            return SupportedChannelCount == other.SupportedChannelCount &&
                Equals(stateDeviceAudio, other.stateDeviceAudio) &&
                Equals(WirelessSettings, other.WirelessSettings) &&
                Equals(NetworkSettings, other.NetworkSettings) &&
                AlarmInputList.SequenceEqual(other.AlarmInputList) &&
                Equals(Notifications, other.Notifications) &&
                Equals(AlarmOutput, other.AlarmOutput) &&
                EventsList.SequenceEqual(other.EventsList) &&
                Equals(GSensor, other.GSensor) &&
                Equals(OsdCameraCycle, other.OsdCameraCycle) &&
                Equals(DataManagement, other.DataManagement) &&
                Cameras.SequenceEqual(other.Cameras) &&
                Equals(ComPorts, other.ComPorts);
        }

        /// <summary>
        /// Hashes only the channel count. Instances that Equals treats as equal always share
        /// SupportedChannelCount, so they also share this hash. Instances that differ only in other
        /// sections share a hash but are still told apart by Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return SupportedChannelCount.GetHashCode();
        }  

        /// <summary>
        /// Audio settings for two inputs and two live output channels. Every field starts as null,
        /// which Equals treats as a distinct value: null equals only null, never false or zero.
        /// </summary>
        public class StateDeviceAudio
        {
            public bool? AudioInputEnabled = null;
            public bool? RecordAudio01Enabled = null;
            public bool? RecordAudio02Enabled = null;
            public string AudioInput01Title = null;
            public string AudioInput02Title = null;
            public int? Audio1Level = null;
            public int? Audio2Level = null;
            public bool? AudioOutputEnabled = null;
            public bool? OutputAudio01Enabled = null;
            public bool? OutputAudio02Enabled = null;

            /// <summary>
            /// Requires the exact same runtime type, then compares all ten fields.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj == null || GetType() != obj.GetType())
                {
                    return false;
                }

                StateDeviceAudio other = obj as StateDeviceAudio;
                if (other == null)
                {
                    return false;
                }

                // Nullable == is true when both sides are null, or both have equal values. String
                // == compares text, case-sensitively. For example, Audio1Level 5 against 5
                // matches, while 5 against null does not and makes the whole comparison false.
                if (AudioInputEnabled == other.AudioInputEnabled &&
                RecordAudio01Enabled == other.RecordAudio01Enabled &&
                RecordAudio02Enabled == other.RecordAudio02Enabled &&
                AudioInput01Title == other.AudioInput01Title &&
                AudioInput02Title == other.AudioInput02Title &&
                Audio1Level == other.Audio1Level &&
                Audio2Level == other.Audio2Level &&
                AudioOutputEnabled == other.AudioOutputEnabled &&
                OutputAudio01Enabled == other.OutputAudio01Enabled &&
                OutputAudio02Enabled == other.OutputAudio02Enabled)
                {
                    return true;
                }

                return false;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }

        /// <summary>
        /// Names and relay state flags for the two alarm output ports. On and off are held as
        /// separate nullable flags, and both are compared and saved independently.
        /// </summary>
        public class StateDeviceAlarmOutput
        {
            public string NameOfPort1 = null;
            public bool? Port1StateOn = null;
            public bool? Port1StateOff = null;
            
            public string NameOfPort2 = null;
            public bool? Port2StateOn = null;
            public bool? Port2StateOff = null;

            public override bool Equals(object obj)
            {
                if (obj == null || GetType() != obj.GetType())
                {
                    return false;
                }

                StateDeviceAlarmOutput other = obj as StateDeviceAlarmOutput;
                if (other == null)
                {
                    return false;
                }

                // All six fields must match. The two names are compared as strings and the four
                // flags as nullable booleans, so a null flag matches only another null.
                if (NameOfPort1 == other.NameOfPort1 &&
                Port1StateOn == other.Port1StateOn &&
                Port1StateOff == other.Port1StateOff &&
                NameOfPort2 == other.NameOfPort2 &&
                Port2StateOn == other.Port2StateOn &&
                Port2StateOff == other.Port2StateOff)

                    return true;

                return false;

            }
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

        }
        /// <summary>
        /// Multiplexed display settings: display mode, whether cycling is on, the dwell time and a
        /// channel number. All start as null until LoadOsdCameraCycle runs.
        /// </summary>
        public class StateDeviceOsdCameraCycle
        {
            public Mv3PlusHttpEnums.IOMultiplexDisplayMode? DisplayMode = null;
            public bool? CycleModeEnabled = null;
            public int? DwellTime = null;
            public int? ChannelNumber = null;
            public override bool Equals(object obj)
            {
                if (obj == null || GetType() != obj.GetType())
                {
                    return false;
                }

                StateDeviceOsdCameraCycle other = obj as StateDeviceOsdCameraCycle;
                if (other == null)
                {
                    return false;
                }

                // The four fields are compared in a different order from their declaration; the
                // order has no effect on the result.
                if (DisplayMode == other.DisplayMode &&
                CycleModeEnabled == other.CycleModeEnabled &&
                ChannelNumber == other.ChannelNumber &&
                DwellTime == other.DwellTime)
                    return true;

                return false;
            }
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }

        /// <summary>
        /// Copies the general block from the configuration. The XML's PowerDelayOn/Off map to
        /// DelayOn/Off, and BuzzerSettingEnabled maps to BuzzerSettingEnable.
        /// </summary>
        private void LoadGeneralSettings(Mv3PlusHttpConfiguration httpConfig)
        {
            GeneralSettings.DelayOn = httpConfig.GeneralDeserializedFromXml.PowerDelayOn;
            GeneralSettings.DelayOff = httpConfig.GeneralDeserializedFromXml.PowerDelayOff;
            GeneralSettings.DepotName = httpConfig.GeneralDeserializedFromXml.DepotName;
            GeneralSettings.Language = httpConfig.GeneralDeserializedFromXml.Language;
            GeneralSettings.VideoStandardType = httpConfig.GeneralDeserializedFromXml.VideoStandardType;
            GeneralSettings.DvrId = httpConfig.GeneralDeserializedFromXml.DvrId;
            GeneralSettings.DvrModel = httpConfig.GeneralDeserializedFromXml.DvrModel;
            GeneralSettings.VehicleId = httpConfig.GeneralDeserializedFromXml.VehicleId;
            GeneralSettings.BuzzerSettingEnable = httpConfig.GeneralDeserializedFromXml.BuzzerSettingEnabled;
        }

        /// <summary>
        /// Writes every general field back into the caller's object, including DvrId. Fields of
        /// that object not assigned here keep whatever value they already had.
        /// </summary>
        public void SaveGeneralSettings(GeneralDeserializedFromXml GeneralDeserializedFromXml)
        {
            GeneralDeserializedFromXml.PowerDelayOn = GeneralSettings.DelayOn;
            GeneralDeserializedFromXml.PowerDelayOff = GeneralSettings.DelayOff;
            GeneralDeserializedFromXml.DepotName = GeneralSettings.DepotName;
            GeneralDeserializedFromXml.Language = GeneralSettings.Language;
            GeneralDeserializedFromXml.VideoStandardType = GeneralSettings.VideoStandardType;
            GeneralDeserializedFromXml.DvrId = GeneralSettings.DvrId;
            GeneralDeserializedFromXml.DvrModel = GeneralSettings.DvrModel;
            GeneralDeserializedFromXml.VehicleId = GeneralSettings.VehicleId;
            GeneralDeserializedFromXml.BuzzerSettingEnabled = GeneralSettings.BuzzerSettingEnable;
        }


        /// <summary>
        /// Same copy as SaveGeneralSettings, but without DvrId. The target object keeps its own
        /// DvrId, so one state can be applied to several devices while each keeps its identifier.
        /// </summary>
        public void SaveGeneralSettingsForBulkConfigutaion(GeneralDeserializedFromXml GeneralDeserializedFromXml)
        {
            GeneralDeserializedFromXml.PowerDelayOn = GeneralSettings.DelayOn;
            GeneralDeserializedFromXml.PowerDelayOff = GeneralSettings.DelayOff;
            GeneralDeserializedFromXml.DepotName = GeneralSettings.DepotName;
            GeneralDeserializedFromXml.Language = GeneralSettings.Language;
            GeneralDeserializedFromXml.VideoStandardType = GeneralSettings.VideoStandardType;
            GeneralDeserializedFromXml.DvrModel = GeneralSettings.DvrModel;
            GeneralDeserializedFromXml.VehicleId = GeneralSettings.VehicleId;
            GeneralDeserializedFromXml.BuzzerSettingEnabled = GeneralSettings.BuzzerSettingEnable;
        }
        
        /// <summary>
        /// Copies the date/time block and then the daylight-saving block. Both sub-objects of
        /// DateTimeDeserializedFromXml must be non-null.
        /// </summary>
        private void LoadSystemDatetimeSettings(Mv3PlusHttpConfiguration httpConfig)
        {
            SystemDateTime.CurrentTime = httpConfig.DateTimeDeserializedFromXml.DateTimeSettings.CurrentTime;
            SystemDateTime.Dateformat = httpConfig.DateTimeDeserializedFromXml.DateTimeSettings.DateFormat;
            SystemDateTime.NtpServer = httpConfig.DateTimeDeserializedFromXml.DateTimeSettings.NtpServer;
            SystemDateTime.NtpUpdateInterval = httpConfig.DateTimeDeserializedFromXml.DateTimeSettings.NtpUpdateInterval;
            SystemDateTime.TimeFormat = httpConfig.DateTimeDeserializedFromXml.DateTimeSettings.TimeFormat;
            SystemDateTime.TimeSync = httpConfig.DateTimeDeserializedFromXml.DateTimeSettings.TimeSync;
            SystemDateTime.TimeZone = httpConfig.DateTimeDeserializedFromXml.DateTimeSettings.TimeZone;
           
            // The daylight-saving rule is stored as separate start and end parts: month, week
            // number, weekday, hours and minutes. It is copied field by field with no check on the
            // ranges.
            SystemDateTime.DaylightSavingEnable = httpConfig.DateTimeDeserializedFromXml.DaylightSavingSettings.DaylightSavingEnabled;
            SystemDateTime.StartMonth = httpConfig.DateTimeDeserializedFromXml.DaylightSavingSettings.StartMonth;
            SystemDateTime.StartWeekNumber = httpConfig.DateTimeDeserializedFromXml.DaylightSavingSettings.StartWeekNumber;
            SystemDateTime.StartWeekDay = httpConfig.DateTimeDeserializedFromXml.DaylightSavingSettings.StartWeekday;
            SystemDateTime.StartTimeHrs = httpConfig.DateTimeDeserializedFromXml.DaylightSavingSettings.StartTimeHrs;
            SystemDateTime.StartTimeMins = httpConfig.DateTimeDeserializedFromXml.DaylightSavingSettings.StartTimeMins;
            SystemDateTime.EndMonth = httpConfig.DateTimeDeserializedFromXml.DaylightSavingSettings.EndMonth;
            SystemDateTime.EndWeekNumber = httpConfig.DateTimeDeserializedFromXml.DaylightSavingSettings.EndWeekNumber;
            SystemDateTime.EndWeekDay = httpConfig.DateTimeDeserializedFromXml.DaylightSavingSettings.EndWeekday;
            SystemDateTime.EndTimeHrs = httpConfig.DateTimeDeserializedFromXml.DaylightSavingSettings.EndTimeHrs;
            SystemDateTime.EndTimeMins = httpConfig.DateTimeDeserializedFromXml.DaylightSavingSettings.EndTimeMins;
        }

        /// <summary>
        /// Copies the date/time and daylight-saving fields back. The current time is handled
        /// differently from the other fields, as the branch below shows.
        /// </summary>
        public void SaveSystemDatetimeSettings(DateTimeDeserializedFromXml DateTimeDeserializedFromXml)
        {
            // Compares the target's CurrentTime with the state's. When they are equal, CurrentTime
            // is left alone and only CurrentTimeAsInteger is set to 0. When they differ, the
            // state's time is written into CurrentTime and CurrentTimeAsInteger is left untouched.
            if (DateTimeDeserializedFromXml.DateTimeSettings.CurrentTime == SystemDateTime.CurrentTime)
            {
                DateTimeDeserializedFromXml.DateTimeSettings.CurrentTimeAsInteger = new Int32?(0);
            }
            else
            {                
                DateTimeDeserializedFromXml.DateTimeSettings.CurrentTime = SystemDateTime.CurrentTime;
            }

            // The remaining fields are always written, whether or not the time changed.
            DateTimeDeserializedFromXml.DateTimeSettings.DateFormat = SystemDateTime.Dateformat;
            DateTimeDeserializedFromXml.DateTimeSettings.NtpServer = SystemDateTime.NtpServer;
            DateTimeDeserializedFromXml.DateTimeSettings.NtpUpdateInterval = SystemDateTime.NtpUpdateInterval;
            DateTimeDeserializedFromXml.DateTimeSettings.TimeFormat = SystemDateTime.TimeFormat;
            DateTimeDeserializedFromXml.DateTimeSettings.TimeSync = SystemDateTime.TimeSync;
            DateTimeDeserializedFromXml.DateTimeSettings.TimeZone = SystemDateTime.TimeZone;
           
            DateTimeDeserializedFromXml.DaylightSavingSettings.DaylightSavingEnabled = SystemDateTime.DaylightSavingEnable;
            DateTimeDeserializedFromXml.DaylightSavingSettings.StartMonth = SystemDateTime.StartMonth;
            DateTimeDeserializedFromXml.DaylightSavingSettings.StartWeekNumber = SystemDateTime.StartWeekNumber;
            DateTimeDeserializedFromXml.DaylightSavingSettings.StartWeekday = SystemDateTime.StartWeekDay;
            DateTimeDeserializedFromXml.DaylightSavingSettings.StartTimeHrs = SystemDateTime.StartTimeHrs;
            DateTimeDeserializedFromXml.DaylightSavingSettings.StartTimeMins = SystemDateTime.StartTimeMins;
            DateTimeDeserializedFromXml.DaylightSavingSettings.EndMonth = SystemDateTime.EndMonth;
            DateTimeDeserializedFromXml.DaylightSavingSettings.EndWeekNumber = SystemDateTime.EndWeekNumber;
            DateTimeDeserializedFromXml.DaylightSavingSettings.EndWeekday = SystemDateTime.EndWeekDay;
            DateTimeDeserializedFromXml.DaylightSavingSettings.EndTimeHrs = SystemDateTime.EndTimeHrs;
            DateTimeDeserializedFromXml.DaylightSavingSettings.EndTimeMins = SystemDateTime.EndTimeMins;
        }

        /// <summary>
        /// Input01 and Input02 in the XML map to the 01/02 fields here. The XML's live-mode flags
        /// become the output flags: LiveModeEnabled becomes AudioOutputEnabled, and
        /// LiveChannel01/02Enabled become OutputAudio01/02Enabled. Input01 and Input02 must be
        /// non-null.
        /// </summary>
        public void LoadAudio(Mv3PlusHttpConfiguration httpConfig)
        {
            stateDeviceAudio.AudioInputEnabled = httpConfig.AudioDeserialzedFromXml.AudioEnabled;
            stateDeviceAudio.RecordAudio01Enabled = httpConfig.AudioDeserialzedFromXml.Input01.RecordChannelEnabled;
            stateDeviceAudio.RecordAudio02Enabled = httpConfig.AudioDeserialzedFromXml.Input02.RecordChannelEnabled;
            stateDeviceAudio.AudioInput01Title = httpConfig.AudioDeserialzedFromXml.Input01.InputName;
            stateDeviceAudio.AudioInput02Title = httpConfig.AudioDeserialzedFromXml.Input02.InputName;
            stateDeviceAudio.Audio1Level = httpConfig.AudioDeserialzedFromXml.Input01.AudioLevel;
            stateDeviceAudio.Audio2Level = httpConfig.AudioDeserialzedFromXml.Input02.AudioLevel;
            // The output side of the state is filled from the XML's live settings, not from a
            // separate output element.
            stateDeviceAudio.AudioOutputEnabled = httpConfig.AudioDeserialzedFromXml.LiveModeEnabled;
            stateDeviceAudio.OutputAudio01Enabled = httpConfig.AudioDeserialzedFromXml.LiveChannel01Enabled;
            stateDeviceAudio.OutputAudio02Enabled = httpConfig.AudioDeserialzedFromXml.LiveChannel02Enabled;
        }

        /// <summary>
        /// Exact reverse of LoadAudio, including the mapping from output flags to live flags. The
        /// caller's Input01 and Input02 objects must already exist, because they are written into
        /// and not created here.
        /// </summary>
        public void SaveAudio(AudioDeserialzedFromXml AudioDeserialzedFromXml)
        {
            AudioDeserialzedFromXml.AudioEnabled = stateDeviceAudio.AudioInputEnabled;
            AudioDeserialzedFromXml.Input01.RecordChannelEnabled = stateDeviceAudio.RecordAudio01Enabled;
            AudioDeserialzedFromXml.Input02.RecordChannelEnabled = stateDeviceAudio.RecordAudio02Enabled;
            AudioDeserialzedFromXml.Input01.InputName = stateDeviceAudio.AudioInput01Title;
            AudioDeserialzedFromXml.Input02.InputName = stateDeviceAudio.AudioInput02Title;
            AudioDeserialzedFromXml.Input01.AudioLevel = stateDeviceAudio.Audio1Level;
            AudioDeserialzedFromXml.Input02.AudioLevel = stateDeviceAudio.Audio2Level;
            AudioDeserialzedFromXml.LiveModeEnabled = stateDeviceAudio.AudioOutputEnabled;
            AudioDeserialzedFromXml.LiveChannel01Enabled = stateDeviceAudio.OutputAudio01Enabled;
            AudioDeserialzedFromXml.LiveChannel02Enabled = stateDeviceAudio.OutputAudio02Enabled;
        }

        /// <summary>
        /// Copies the basic, security and network sub-blocks of the wireless XML. Static and DHCP
        /// address sets are both kept, whichever NetworkType is selected, so switching the type in
        /// the state does not lose the other set.
        /// </summary>
        private void LoadWirelessSettings(Mv3PlusHttpConfiguration httpConfig)
        {
            WirelessSettings.BasicMode = httpConfig.WirelessDeserializedFromXml.BasicSettings.BasicMode;
            WirelessSettings.BasicNetMode = httpConfig.WirelessDeserializedFromXml.BasicSettings.BasicNetMode;
            WirelessSettings.BasicSsid = httpConfig.WirelessDeserializedFromXml.BasicSettings.BasicSsid;
            WirelessSettings.BasicChannel = httpConfig.WirelessDeserializedFromXml.BasicSettings.BasicChannel;
            WirelessSettings.SecurityMode = httpConfig.WirelessDeserializedFromXml.SecuritySettings.SecurityMode;
            WirelessSettings.SecurityAuthentication = httpConfig.WirelessDeserializedFromXml.SecuritySettings.SecurityAuthentication;
            WirelessSettings.SecuritySharedKey = httpConfig.WirelessDeserializedFromXml.SecuritySettings.SecuritySharedKey;
            WirelessSettings.SecurityUnMaskEnabled = httpConfig.WirelessDeserializedFromXml.SecuritySettings.SecurityUnMaskEnabled;
            WirelessSettings.SecurityNetworkType = httpConfig.WirelessDeserializedFromXml.SecuritySettings.SecurityNetworkType;
            // Network sub-block: enabled flag, network type, then parallel static and DHCP address
            // fields.
            WirelessSettings.NetworkEnabled = httpConfig.WirelessDeserializedFromXml.NetworkSettings.NetworkEnabled;
            WirelessSettings.NetworkType = httpConfig.WirelessDeserializedFromXml.NetworkSettings.NetworkType;
            WirelessSettings.StaticIpAddress = httpConfig.WirelessDeserializedFromXml.NetworkSettings.StaticIpAddress;
            WirelessSettings.StaticSubnetMask = httpConfig.WirelessDeserializedFromXml.NetworkSettings.StaticSubnetMask;
            WirelessSettings.StaticGateway = httpConfig.WirelessDeserializedFromXml.NetworkSettings.StaticGateway;
            WirelessSettings.StaticDnsServer1 = httpConfig.WirelessDeserializedFromXml.NetworkSettings.StaticDnsServer1;
            WirelessSettings.StaticDnsServer2 = httpConfig.WirelessDeserializedFromXml.NetworkSettings.StaticDnsServer2;
            WirelessSettings.DhcpIpAddress = httpConfig.WirelessDeserializedFromXml.NetworkSettings.DhcpIpAddress;
            WirelessSettings.DhcpSubnetMask = httpConfig.WirelessDeserializedFromXml.NetworkSettings.DhcpSubnetMask;
            WirelessSettings.DhcpGateway = httpConfig.WirelessDeserializedFromXml.NetworkSettings.DhcpGateway;
            WirelessSettings.DhcpDnsServer1 = httpConfig.WirelessDeserializedFromXml.NetworkSettings.DhcpDnsServer1;
            WirelessSettings.DhcpDnsServer2 = httpConfig.WirelessDeserializedFromXml.NetworkSettings.DhcpDnsServer2;
        }

        /// <summary>
        /// Writes every wireless field back, including both the static and DHCP sets and the shared
        /// key as held in the state. The three sub-objects on the target must be non-null.
        /// </summary>
        public void SaveWirelessSettings(WirelessDeserializedFromXml WirelessDeserializedFromXml)
        {
            WirelessDeserializedFromXml.BasicSettings.BasicMode = WirelessSettings.BasicMode;
            WirelessDeserializedFromXml.BasicSettings.BasicNetMode = WirelessSettings.BasicNetMode;
            WirelessDeserializedFromXml.BasicSettings.BasicSsid = WirelessSettings.BasicSsid;
            WirelessDeserializedFromXml.BasicSettings.BasicChannel = WirelessSettings.BasicChannel;
            WirelessDeserializedFromXml.SecuritySettings.SecurityMode = WirelessSettings.SecurityMode;
            WirelessDeserializedFromXml.SecuritySettings.SecurityAuthentication = WirelessSettings.SecurityAuthentication;
            WirelessDeserializedFromXml.SecuritySettings.SecuritySharedKey = WirelessSettings.SecuritySharedKey;
            WirelessDeserializedFromXml.SecuritySettings.SecurityUnMaskEnabled = WirelessSettings.SecurityUnMaskEnabled;
            WirelessDeserializedFromXml.SecuritySettings.SecurityNetworkType = WirelessSettings.SecurityNetworkType;
            WirelessDeserializedFromXml.NetworkSettings.NetworkEnabled = WirelessSettings.NetworkEnabled;
            WirelessDeserializedFromXml.NetworkSettings.NetworkType = WirelessSettings.NetworkType;
            WirelessDeserializedFromXml.NetworkSettings.StaticIpAddress = WirelessSettings.StaticIpAddress;
            WirelessDeserializedFromXml.NetworkSettings.StaticSubnetMask= WirelessSettings.StaticSubnetMask;
            WirelessDeserializedFromXml.NetworkSettings.StaticGateway= WirelessSettings.StaticGateway;
            WirelessDeserializedFromXml.NetworkSettings.StaticDnsServer1 = WirelessSettings.StaticDnsServer1;
            WirelessDeserializedFromXml.NetworkSettings.StaticDnsServer2 = WirelessSettings.StaticDnsServer2;
            WirelessDeserializedFromXml.NetworkSettings.DhcpIpAddress = WirelessSettings.DhcpIpAddress;
            WirelessDeserializedFromXml.NetworkSettings.DhcpSubnetMask = WirelessSettings.DhcpSubnetMask;
            WirelessDeserializedFromXml.NetworkSettings.DhcpGateway = WirelessSettings.DhcpGateway;
            WirelessDeserializedFromXml.NetworkSettings.DhcpDnsServer1 = WirelessSettings.DhcpDnsServer1;
            WirelessDeserializedFromXml.NetworkSettings.DhcpDnsServer2 = WirelessSettings.DhcpDnsServer2;
        }


        /// <summary>
        /// Builds the read-only status view from two XML sources: device info for identity,
        /// addresses and disk counts, and device health for alarms and video loss. Nothing here has
        /// a matching Save, and Equals does not compare Diagnostics.
        /// </summary>
        private void LoadDiagnosticsSettings(Mv3PlusHttpConfiguration httpConfig)
        {
            Diagnostics.CurrentDateTime = httpConfig.DeviceInfoDeserializedFromXml.CurrentTime;
            Diagnostics.DeviceIPAddress = httpConfig.DeviceInfoDeserializedFromXml.DeviceIPAddress;
            Diagnostics.WirelessAddress = httpConfig.DeviceInfoDeserializedFromXml.WirelessAddress;
            Diagnostics.MacAddress = httpConfig.DeviceInfoDeserializedFromXml.MacAddress;
            Diagnostics.VehicleId = httpConfig.DeviceInfoDeserializedFromXml.VechicleId;
            Diagnostics.FirmwareVersion = httpConfig.DeviceInfoDeserializedFromXml.FirmwareVersion;
            Diagnostics.ModelName = httpConfig.DeviceInfoDeserializedFromXml.Modelname;
            Diagnostics.SerialNumer = httpConfig.DeviceInfoDeserializedFromXml.SerialNumber;
            // ActiveAlarms and CamerasInVideoloss arrive as per-channel lists and are turned into
            // comma-separated 1-based channel numbers for display.
            Diagnostics.ActiveAlarm = CreateDisplayString(httpConfig.DeviceHealthDeserializedFromXml.ActiveAlarms);
            Diagnostics.CamerasInVideoloss = CreateDisplayString(httpConfig.DeviceHealthDeserializedFromXml.CamerasInVideoloss);
            // Disk figures here come from device info. DiskInfo gets its values separately from
            // the disk XML in LoadDiskSettings.
            Diagnostics.DiskSizeinGb = httpConfig.DeviceInfoDeserializedFromXml.HddSizeinGb;
            Diagnostics.ChannelCount = httpConfig.DeviceInfoDeserializedFromXml.ChannelCount;
            Diagnostics.DiskCount = httpConfig.DeviceInfoDeserializedFromXml.HddCount;
            Diagnostics.VideoStandard = httpConfig.DeviceInfoDeserializedFromXml.VideoStandard;
            Diagnostics.HddSerialNumber= httpConfig.DeviceInfoDeserializedFromXml.HddSerialNumber;

        }

        /// <summary>
        /// Turns a flag list into 1-based positions joined by commas. Only entries equal to 1
        /// count, and any other value is skipped. For example, [0,1,0,1] gives "2,4", while an
        /// empty list or one with no 1s gives an empty string. A null list throws
        /// NullReferenceException at cameras.Count.
        /// </summary>
        string CreateDisplayString(List<int> cameras)
        {
            string cameraString = string.Empty;
            for (int i = 0; i < cameras.Count; i++)
            {
                // Each list position is one channel, so i + 1 converts index 0 to channel 1.
                if (cameras[i] == 1)
                {
                    cameraString += string.Format("{0},", i + 1);
                }
            }

            // Every appended number ends with a comma, so the last one is trimmed. For example,
            // "2,4," becomes "2,4". The empty-string check skips the trim when nothing matched.
            if (cameraString != string.Empty)
            {
                cameraString = cameraString.TrimEnd(',');
            }
            return cameraString;
        }
        /// <summary>
        /// Copies three parts of the network XML: LAN (type, static and DHCP sets, HTTP port),
        /// service port (static set and HTTP port) and alarm server (address, type, port, polling
        /// time, network priority). Lan, ServicePort and AlarmServer must all be non-null.
        /// </summary>
        private void LoadNetworkSettings(Mv3PlusHttpConfiguration httpConfig)
        {
            NetworkSettings.NetworkType = httpConfig.NetworkDeserializedFromXml.Lan.NetworkType;
            NetworkSettings.StaticIpAddress = httpConfig.NetworkDeserializedFromXml.Lan.StaticIpAddress;
            NetworkSettings.StaticSubnetMask = httpConfig.NetworkDeserializedFromXml.Lan.StaticSubnetMask;
            NetworkSettings.StaticGateway = httpConfig.NetworkDeserializedFromXml.Lan.StaticGateway;
            NetworkSettings.StaticDnsServer1 = httpConfig.NetworkDeserializedFromXml.Lan.StaticDnsServer1;
            NetworkSettings.StaticDnsServer2 = httpConfig.NetworkDeserializedFromXml.Lan.StaticDnsServer2;
            NetworkSettings.DhcpIpAddress = httpConfig.NetworkDeserializedFromXml.Lan.DhcpIpAddress;
            NetworkSettings.DhcpSubnetMask = httpConfig.NetworkDeserializedFromXml.Lan.DhcpSubnetMask;
            NetworkSettings.DhcpGateway = httpConfig.NetworkDeserializedFromXml.Lan.DhcpGateway;
            NetworkSettings.DhcpDnsServer1 = httpConfig.NetworkDeserializedFromXml.Lan.DhcpDnsServer1;
            NetworkSettings.DhcpDnsServer2 = httpConfig.NetworkDeserializedFromXml.Lan.DhcpDnsServer2;
            NetworkSettings.HttpPort = httpConfig.NetworkDeserializedFromXml.Lan.HttpPort;
            // The service port has no DHCP fields in the state; only its static set and port are
            // kept.
            NetworkSettings.ServicePortNetworkType = httpConfig.NetworkDeserializedFromXml.ServicePort.NetworkType;
            NetworkSettings.ServicePortStaticIpAddress = httpConfig.NetworkDeserializedFromXml.ServicePort.StaticIpAddress;
            NetworkSettings.ServicePortStaticSubnetMask = httpConfig.NetworkDeserializedFromXml.ServicePort.StaticSubnetMask;
            NetworkSettings.ServicePortStaticGateway = httpConfig.NetworkDeserializedFromXml.ServicePort.StaticGateway;
            NetworkSettings.ServicePortStaticDnsServe1 = httpConfig.NetworkDeserializedFromXml.ServicePort.StaticDnsServer1;
            NetworkSettings.ServicePortStaticDnsServer2 = httpConfig.NetworkDeserializedFromXml.ServicePort.StaticDnsServer2;
            NetworkSettings.ServicePortHttpPort = httpConfig.NetworkDeserializedFromXml.ServicePort.HttpPort;
            // These five alarm server fields are the only network values that
            // SaveNetworkSettingsForBulkConfiguration writes.
            NetworkSettings.AlarmServerIpAddress = httpConfig.NetworkDeserializedFromXml.AlarmServer.RecipientIpAddress;
            NetworkSettings.AlarmServerType = httpConfig.NetworkDeserializedFromXml.AlarmServer.RecipientServeType;
            NetworkSettings.AlarmServerPort = httpConfig.NetworkDeserializedFromXml.AlarmServer.Port;
            NetworkSettings.PollingTime = httpConfig.NetworkDeserializedFromXml.AlarmServer.PollingTime;
            NetworkSettings.NetworkTypePriority = httpConfig.NetworkDeserializedFromXml.AlarmServer.NetworkTypePriority;
        }

        /// <summary>
        /// Writes all three network parts back into the caller's object, mirroring
        /// LoadNetworkSettings field for field.
        /// </summary>
        public void SaveNetworkSettings(NetworkDeserializedFromXml NetworkDeserializedFromXml)
        {
            NetworkDeserializedFromXml.Lan.NetworkType = NetworkSettings.NetworkType;
            NetworkDeserializedFromXml.Lan.StaticIpAddress = NetworkSettings.StaticIpAddress;
            NetworkDeserializedFromXml.Lan.StaticSubnetMask = NetworkSettings.StaticSubnetMask;
            NetworkDeserializedFromXml.Lan.StaticGateway = NetworkSettings.StaticGateway;
            NetworkDeserializedFromXml.Lan.StaticDnsServer1 = NetworkSettings.StaticDnsServer1;
            NetworkDeserializedFromXml.Lan.StaticDnsServer2 = NetworkSettings.StaticDnsServer2;
            NetworkDeserializedFromXml.Lan.DhcpIpAddress = NetworkSettings.DhcpIpAddress;
            NetworkDeserializedFromXml.Lan.DhcpSubnetMask = NetworkSettings.DhcpSubnetMask;
            NetworkDeserializedFromXml.Lan.DhcpGateway = NetworkSettings.DhcpGateway;
            NetworkDeserializedFromXml.Lan.DhcpDnsServer1 = NetworkSettings.DhcpDnsServer1;
            NetworkDeserializedFromXml.Lan.DhcpDnsServer2 = NetworkSettings.DhcpDnsServer2;
            NetworkDeserializedFromXml.Lan.HttpPort = NetworkSettings.HttpPort;
            NetworkDeserializedFromXml.ServicePort.NetworkType = NetworkSettings.ServicePortNetworkType;
            NetworkDeserializedFromXml.ServicePort.StaticIpAddress = NetworkSettings.ServicePortStaticIpAddress;
            NetworkDeserializedFromXml.ServicePort.StaticSubnetMask = NetworkSettings.ServicePortStaticSubnetMask;
            NetworkDeserializedFromXml.ServicePort.StaticGateway = NetworkSettings.ServicePortStaticGateway;
            NetworkDeserializedFromXml.ServicePort.StaticDnsServer1 = NetworkSettings.ServicePortStaticDnsServe1;
            NetworkDeserializedFromXml.ServicePort.StaticDnsServer2 = NetworkSettings.ServicePortStaticDnsServer2;
            NetworkDeserializedFromXml.ServicePort.HttpPort = NetworkSettings.ServicePortHttpPort;
            NetworkDeserializedFromXml.AlarmServer.RecipientIpAddress = NetworkSettings.AlarmServerIpAddress;
            NetworkDeserializedFromXml.AlarmServer.RecipientServeType = NetworkSettings.AlarmServerType;
            NetworkDeserializedFromXml.AlarmServer.Port = NetworkSettings.AlarmServerPort;
            NetworkDeserializedFromXml.AlarmServer.PollingTime = NetworkSettings.PollingTime;
            NetworkDeserializedFromXml.AlarmServer.NetworkTypePriority = NetworkSettings.NetworkTypePriority;
        }

        /// <summary>
        /// Writes only the alarm server part. LAN and service port addressing stay as they are in
        /// the target, so one state can be applied to many devices without copying one device's IP
        /// addresses to the others.
        /// </summary>
        public void SaveNetworkSettingsForBulkConfiguration(NetworkDeserializedFromXml NetworkDeserializedFromXml)
        {
            NetworkDeserializedFromXml.AlarmServer.RecipientIpAddress = NetworkSettings.AlarmServerIpAddress;
            NetworkDeserializedFromXml.AlarmServer.RecipientServeType = NetworkSettings.AlarmServerType;
            NetworkDeserializedFromXml.AlarmServer.Port = NetworkSettings.AlarmServerPort;
            NetworkDeserializedFromXml.AlarmServer.PollingTime = NetworkSettings.PollingTime;
            NetworkDeserializedFromXml.AlarmServer.NetworkTypePriority = NetworkSettings.NetworkTypePriority;
        }
        
        /// <summary>
        /// Fills DiskInfo from the first disk only (Disk1), plus the total recording start and end
        /// times. Size, used size and temperature are zeroed when the disk reports NOTFORMATTED.
        /// </summary>
        private void LoadDiskSettings(Mv3PlusHttpConfiguration httpConfig)
        {
            DiskInfo.RecordingStartTime = httpConfig.DiskDeserializedFromXml.TotalRecordingStartTime;
            DiskInfo.RecordingEndTime = httpConfig.DiskDeserializedFromXml.TotalRecordingEndTime;
            // DiskStatus is nullable. A missing status falls through to the branch that reads the
            // real sizes.
            DiskInfo.DiskStatus = httpConfig.DiskDeserializedFromXml.Disk1.Status;

            // An unformatted disk reports 0 for size, used size and temperature, whatever the XML
            // holds. Because both sizes become 0, the capacity left below also works out to 0.
            if (DiskInfo.DiskStatus.HasValue && DiskInfo.DiskStatus == Mv3PlusHttpEnums.DiskStatus.NOTFORMATTED)
            {
                DiskInfo.DiskSizeInGb = 0;
                DiskInfo.DiskUsedSizeInGb = 0;
                DiskInfo.DiskTemparatureInCelcius =  0;
            }
            else
            {
                // Convert.ToSingle turns the XML size values into the float fields. For example, a
                // TotalDiskSizeInGB of 500 becomes 500f.
                DiskInfo.DiskSizeInGb = Convert.ToSingle(httpConfig.DiskDeserializedFromXml.Disk1.TotalDiskSizeInGB);
                DiskInfo.DiskUsedSizeInGb = Convert.ToSingle(httpConfig.DiskDeserializedFromXml.Disk1.UsedDiskSizeInGB);
                DiskInfo.DiskTemparatureInCelcius = httpConfig.DiskDeserializedFromXml.Disk1.TemperatureInCelcius;
            }

            // Capacity left is computed only when both sizes have values. For example, 500 − 120.5
            // gives 379.5. If either is null, DiskCapacityLeftInGb keeps its previous value.
            if (DiskInfo.DiskUsedSizeInGb.HasValue && DiskInfo.DiskSizeInGb.HasValue)
                DiskInfo.DiskCapacityLeftInGb = (float)(DiskInfo.DiskSizeInGb - DiskInfo.DiskUsedSizeInGb);
        }

        /// <summary>
        /// Appends one StateDeviceAlarmInput per XML alarm input, keeping only the name and the
        /// normal-open and normal-close flags. The list is not cleared first, so a second call
        /// appends a second copy after the first.
        /// </summary>
        public void LoadAlarmInput(Mv3PlusHttpConfiguration httpConfig)
        {
            StateDeviceAlarmInput alarminput;
          
            // Iterates whatever AlarmInputs holds, in order. Its count, not a fixed constant, sets
            // how many entries are added.
            foreach (AlarmInput input in httpConfig.AlarmInputDeserialzedFromXml.AlarmInputs)
            {
                alarminput = new StateDeviceAlarmInput();
                alarminput.InputName = input.InputName;
                alarminput.NormalOpen = input.NormalOpen;
                alarminput.NormalClose = input.NormalClose;

                AlarmInputList.Add(alarminput);
            }
        }

        /// <summary>
        /// Writes list entries 0 to 11 into the twelve fixed slots AlarmIn01 to AlarmIn12 by
        /// position. AlarmInputList needs at least 12 entries or indexing throws
        /// ArgumentOutOfRangeException. Entries past index 11 are never written.
        /// </summary>
        public void SaveAlarmInputSettings(AlarmInputDeserialzedFromXml IoInputDeserialzedFromXml)
        {
            // The open and close flags of all twelve slots are written first, then the names
            // below. The two groups touch different fields, so their order has no effect.
            IoInputDeserialzedFromXml.AlarmIn01.NormalOpen = AlarmInputList[0].NormalOpen;
            IoInputDeserialzedFromXml.AlarmIn01.NormalClose = AlarmInputList[0].NormalClose;
            IoInputDeserialzedFromXml.AlarmIn02.NormalOpen = AlarmInputList[1].NormalOpen;
            IoInputDeserialzedFromXml.AlarmIn02.NormalClose = AlarmInputList[1].NormalClose;
            IoInputDeserialzedFromXml.AlarmIn03.NormalOpen = AlarmInputList[2].NormalOpen;
            IoInputDeserialzedFromXml.AlarmIn03.NormalClose = AlarmInputList[2].NormalClose;
            IoInputDeserialzedFromXml.AlarmIn04.NormalOpen = AlarmInputList[3].NormalOpen;
            IoInputDeserialzedFromXml.AlarmIn04.NormalClose = AlarmInputList[3].NormalClose;
            IoInputDeserialzedFromXml.AlarmIn05.NormalOpen = AlarmInputList[4].NormalOpen;
            IoInputDeserialzedFromXml.AlarmIn05.NormalClose = AlarmInputList[4].NormalClose;
            IoInputDeserialzedFromXml.AlarmIn06.NormalOpen = AlarmInputList[5].NormalOpen;
            IoInputDeserialzedFromXml.AlarmIn06.NormalClose = AlarmInputList[5].NormalClose;
            IoInputDeserialzedFromXml.AlarmIn07.NormalOpen = AlarmInputList[6].NormalOpen;
            IoInputDeserialzedFromXml.AlarmIn07.NormalClose = AlarmInputList[6].NormalClose;
            IoInputDeserialzedFromXml.AlarmIn08.NormalOpen = AlarmInputList[7].NormalOpen;
            IoInputDeserialzedFromXml.AlarmIn08.NormalClose = AlarmInputList[7].NormalClose;
            IoInputDeserialzedFromXml.AlarmIn09.NormalOpen = AlarmInputList[8].NormalOpen;
            IoInputDeserialzedFromXml.AlarmIn09.NormalClose = AlarmInputList[8].NormalClose;
            IoInputDeserialzedFromXml.AlarmIn10.NormalOpen = AlarmInputList[9].NormalOpen;
            IoInputDeserialzedFromXml.AlarmIn10.NormalClose = AlarmInputList[9].NormalClose;
            IoInputDeserialzedFromXml.AlarmIn11.NormalOpen = AlarmInputList[10].NormalOpen;
            IoInputDeserialzedFromXml.AlarmIn11.NormalClose = AlarmInputList[10].NormalClose;
            IoInputDeserialzedFromXml.AlarmIn12.NormalOpen = AlarmInputList[11].NormalOpen;
            IoInputDeserialzedFromXml.AlarmIn12.NormalClose = AlarmInputList[11].NormalClose;
            // Names go into the same slots by the same index as the flags above, so entry k always
            // lands in AlarmIn(k+1).
            IoInputDeserialzedFromXml.AlarmIn01.InputName = AlarmInputList[0].InputName;
            IoInputDeserialzedFromXml.AlarmIn02.InputName = AlarmInputList[1].InputName;
            IoInputDeserialzedFromXml.AlarmIn03.InputName = AlarmInputList[2].InputName;
            IoInputDeserialzedFromXml.AlarmIn04.InputName = AlarmInputList[3].InputName;
            IoInputDeserialzedFromXml.AlarmIn05.InputName = AlarmInputList[4].InputName;
            IoInputDeserialzedFromXml.AlarmIn06.InputName = AlarmInputList[5].InputName;
            IoInputDeserialzedFromXml.AlarmIn07.InputName = AlarmInputList[6].InputName;
            IoInputDeserialzedFromXml.AlarmIn08.InputName = AlarmInputList[7].InputName;
            IoInputDeserialzedFromXml.AlarmIn09.InputName = AlarmInputList[8].InputName;
            IoInputDeserialzedFromXml.AlarmIn10.InputName = AlarmInputList[9].InputName;
            IoInputDeserialzedFromXml.AlarmIn11.InputName = AlarmInputList[10].InputName;
            IoInputDeserialzedFromXml.AlarmIn12.InputName = AlarmInputList[11].InputName;
        }

        /// <summary>
        /// Copies five notification groups: video loss, temperature, storage, record-off and fan.
        /// Each has the same six fields: buzzer, fault LED, mode, two relays and timeout. The XML's
        /// FaultLedEnabled maps to the state's FaultyLed fields, and each group object in the XML
        /// must be non-null.
        /// </summary>
        private void LoadNotificationSettings(Mv3PlusHttpConfiguration httpConfig)
        {
            // Each group follows the same field order, so one group can be checked against another
            // line by line.
            Notifications.VideolossBuzzer = httpConfig.NotificationsDeserializedFromXml.Videoloss.BuzzerEnabled;
            Notifications.VideolossFaultyLed = httpConfig.NotificationsDeserializedFromXml.Videoloss.FaultLedEnabled;
            Notifications.VideolossMode = httpConfig.NotificationsDeserializedFromXml.Videoloss.Mode;
            Notifications.VideolossRelay1 = httpConfig.NotificationsDeserializedFromXml.Videoloss.Relay1Enabled;
            Notifications.VideolossRelay2 = httpConfig.NotificationsDeserializedFromXml.Videoloss.Relay2Enabled;
            Notifications.VideolossTimeout = httpConfig.NotificationsDeserializedFromXml.Videoloss.Timeout;

            Notifications.TemparatureBuzzer = httpConfig.NotificationsDeserializedFromXml.Temparature.BuzzerEnabled;
            Notifications.TemparatureFaultyLed = httpConfig.NotificationsDeserializedFromXml.Temparature.FaultLedEnabled;
            Notifications.TemparatureMode = httpConfig.NotificationsDeserializedFromXml.Temparature.Mode;
            Notifications.TemparatureRelay1 = httpConfig.NotificationsDeserializedFromXml.Temparature.Relay1Enabled;
            Notifications.TemparatureRelay2 = httpConfig.NotificationsDeserializedFromXml.Temparature.Relay2Enabled;
            Notifications.TemparatureTimeout = httpConfig.NotificationsDeserializedFromXml.Temparature.Timeout;

            Notifications.StorageBuzzer = httpConfig.NotificationsDeserializedFromXml.Storage.BuzzerEnabled;
            Notifications.StorageFaultyLed = httpConfig.NotificationsDeserializedFromXml.Storage.FaultLedEnabled;
            Notifications.StorageMode = httpConfig.NotificationsDeserializedFromXml.Storage.Mode;
            Notifications.StorageRelay1 = httpConfig.NotificationsDeserializedFromXml.Storage.Relay1Enabled;
            Notifications.StorageRelay2 = httpConfig.NotificationsDeserializedFromXml.Storage.Relay2Enabled;
            Notifications.StorageTimeout = httpConfig.NotificationsDeserializedFromXml.Storage.Timeout;

            Notifications.RecordOffBuzzer = httpConfig.NotificationsDeserializedFromXml.RecordOff.BuzzerEnabled;
            Notifications.RecordOffFaultyLed = httpConfig.NotificationsDeserializedFromXml.RecordOff.FaultLedEnabled;
            Notifications.RecordOffMode = httpConfig.NotificationsDeserializedFromXml.RecordOff.Mode;
            Notifications.RecordOffRelay1 = httpConfig.NotificationsDeserializedFromXml.RecordOff.Relay1Enabled;
            Notifications.RecordOffRelay2 = httpConfig.NotificationsDeserializedFromXml.RecordOff.Relay2Enabled;
            Notifications.RecordOffTimeout = httpConfig.NotificationsDeserializedFromXml.RecordOff.Timeout;

            Notifications.FanBuzzer = httpConfig.NotificationsDeserializedFromXml.Fan.BuzzerEnabled;
            Notifications.FanFaultyLed = httpConfig.NotificationsDeserializedFromXml.Fan.FaultLedEnabled;
            Notifications.FanMode = httpConfig.NotificationsDeserializedFromXml.Fan.Mode;
            Notifications.FanRelay1 = httpConfig.NotificationsDeserializedFromXml.Fan.Relay1Enabled;
            Notifications.FanRelay2 = httpConfig.NotificationsDeserializedFromXml.Fan.Relay2Enabled;
            Notifications.FanTimeout = httpConfig.NotificationsDeserializedFromXml.Fan.Timeout;
        }

        /// <summary>
        /// Reverse of LoadNotificationSettings: the same five groups and six fields, written into
        /// the caller's object.
        /// </summary>
        public void SaveNotificationSettings(NotificationsDeserializedFromXml NotificationsDeserializedFromXml)
        {
            NotificationsDeserializedFromXml.Videoloss.BuzzerEnabled = Notifications.VideolossBuzzer;
            NotificationsDeserializedFromXml.Videoloss.FaultLedEnabled = Notifications.VideolossFaultyLed;
            NotificationsDeserializedFromXml.Videoloss.Mode = Notifications.VideolossMode;
            NotificationsDeserializedFromXml.Videoloss.Relay1Enabled = Notifications.VideolossRelay1;
            NotificationsDeserializedFromXml.Videoloss.Relay2Enabled = Notifications.VideolossRelay2;
            NotificationsDeserializedFromXml.Videoloss.Timeout = Notifications.VideolossTimeout;

            NotificationsDeserializedFromXml.Temparature.BuzzerEnabled = Notifications.TemparatureBuzzer;
            NotificationsDeserializedFromXml.Temparature.FaultLedEnabled = Notifications.TemparatureFaultyLed;
            NotificationsDeserializedFromXml.Temparature.Mode = Notifications.TemparatureMode;
            NotificationsDeserializedFromXml.Temparature.Relay1Enabled = Notifications.TemparatureRelay1;
            NotificationsDeserializedFromXml.Temparature.Relay2Enabled = Notifications.TemparatureRelay2;
            NotificationsDeserializedFromXml.Temparature.Timeout = Notifications.TemparatureTimeout;

            NotificationsDeserializedFromXml.Storage.BuzzerEnabled = Notifications.StorageBuzzer;
            NotificationsDeserializedFromXml.Storage.FaultLedEnabled = Notifications.StorageFaultyLed;
            NotificationsDeserializedFromXml.Storage.Mode = Notifications.StorageMode;
            NotificationsDeserializedFromXml.Storage.Relay1Enabled = Notifications.StorageRelay1;
            NotificationsDeserializedFromXml.Storage.Relay2Enabled = Notifications.StorageRelay2;
            NotificationsDeserializedFromXml.Storage.Timeout = Notifications.StorageTimeout;

            NotificationsDeserializedFromXml.RecordOff.BuzzerEnabled = Notifications.RecordOffBuzzer;
            NotificationsDeserializedFromXml.RecordOff.FaultLedEnabled = Notifications.RecordOffFaultyLed;
            NotificationsDeserializedFromXml.RecordOff.Mode = Notifications.RecordOffMode;
            NotificationsDeserializedFromXml.RecordOff.Relay1Enabled = Notifications.RecordOffRelay1;
            NotificationsDeserializedFromXml.RecordOff.Relay2Enabled = Notifications.RecordOffRelay2;
            NotificationsDeserializedFromXml.RecordOff.Timeout = Notifications.RecordOffTimeout;

            NotificationsDeserializedFromXml.Fan.BuzzerEnabled = Notifications.FanBuzzer;
            NotificationsDeserializedFromXml.Fan.FaultLedEnabled = Notifications.FanFaultyLed;
            NotificationsDeserializedFromXml.Fan.Mode = Notifications.FanMode;
            NotificationsDeserializedFromXml.Fan.Relay1Enabled = Notifications.FanRelay1;
            NotificationsDeserializedFromXml.Fan.Relay2Enabled = Notifications.FanRelay2;
            NotificationsDeserializedFromXml.Fan.Timeout = Notifications.FanTimeout;
        }

        /// <summary>
        /// Copies the name and the on and off relay flags of output ports 1 and 2 from Output01 and
        /// Output02.
        /// </summary>
        public void LoadAlarmOutput(Mv3PlusHttpConfiguration httpConfig)
        {
            AlarmOutput.NameOfPort1 = httpConfig.AlarmOutputDeserialzedFromXml.Output01.OutputName;
            AlarmOutput.Port1StateOn = httpConfig.AlarmOutputDeserialzedFromXml.Output01.RelayStateOn;
            AlarmOutput.Port1StateOff = httpConfig.AlarmOutputDeserialzedFromXml.Output01.RelayStateOff;

            AlarmOutput.NameOfPort2 = httpConfig.AlarmOutputDeserialzedFromXml.Output02.OutputName;
            AlarmOutput.Port2StateOn = httpConfig.AlarmOutputDeserialzedFromXml.Output02.RelayStateOn;
            AlarmOutput.Port2StateOff = httpConfig.AlarmOutputDeserialzedFromXml.Output02.RelayStateOff;
        }

        /// <summary>
        /// Writes both ports' relay flags first and then both names. Each assignment touches its
        /// own field, so the order does not change the result.
        /// </summary>
        public void SaveAlarmOutput(AlarmOutputDeserialzedFromXml AlarmOutputDeserialzedFromXml)
        {
            AlarmOutputDeserialzedFromXml.Output01.RelayStateOn = AlarmOutput.Port1StateOn;
            AlarmOutputDeserialzedFromXml.Output01.RelayStateOff = AlarmOutput.Port1StateOff;
           
            AlarmOutputDeserialzedFromXml.Output02.RelayStateOn = AlarmOutput.Port2StateOn;
            AlarmOutputDeserialzedFromXml.Output02.RelayStateOff = AlarmOutput.Port2StateOff;

            // Names are written back too, so renaming a port in the state changes the target's
            // OutputName.
            AlarmOutputDeserialzedFromXml.Output01.OutputName = AlarmOutput.NameOfPort1;
            AlarmOutputDeserialzedFromXml.Output02.OutputName = AlarmOutput.NameOfPort2;
        }

        /// <summary>
        /// Builds one StateDeviceEvent per slot for the first SupportedAlarmsCount (15) XML events
        /// and appends each to EventsList. Every field of identification, trigger and output
        /// actions is copied, and TriggerInput is clamped.
        /// </summary>
        private void LoadEventSettings(Mv3PlusHttpConfiguration httpConfig)
        {
            // Uses the fixed slot count rather than Events.Count. With fewer than 15 XML events,
            // Events[i] throws ArgumentOutOfRangeException; any events past the fifteenth are
            // ignored.
            for (int i = 0; i < SupportedAlarmsCount; i++)
            {
                StateDeviceEvent eventsettings = new StateDeviceEvent();
                eventsettings.EventActivated = httpConfig.EventDeserializedFromXml.Events[i].EventIdentification.EventActivated;
                eventsettings.EventEnabled = httpConfig.EventDeserializedFromXml.Events[i].EventIdentification.EventEnabled;
                eventsettings.EventName = httpConfig.EventDeserializedFromXml.Events[i].EventIdentification.EventName;
                eventsettings.StartupDisable = httpConfig.EventDeserializedFromXml.Events[i].EventIdentification.StartupDisabled;
                eventsettings.TriggerMaskDuration = httpConfig.EventDeserializedFromXml.Events[i].EventIdentification.TriggerMaskDuration;
                eventsettings.TriggerDelayDuration = httpConfig.EventDeserializedFromXml.Events[i].EventIdentification.TriggerDelayDuration;
                eventsettings.EventPriority = httpConfig.EventDeserializedFromXml.Events[i].EventIdentification.EventPriority;

                eventsettings.SpeedEnabled = httpConfig.EventDeserializedFromXml.Events[i].EventTrigger.SpeedEnabled;
                eventsettings.ImpactEnabled = httpConfig.EventDeserializedFromXml.Events[i].EventTrigger.ImpactEnabled;
                eventsettings.AccelrationEnabled = httpConfig.EventDeserializedFromXml.Events[i].EventTrigger.AccelrationEnabled;
                eventsettings.InputEnabled = httpConfig.EventDeserializedFromXml.Events[i].EventTrigger.InputEnabled;
                eventsettings.TriggerInput = httpConfig.EventDeserializedFromXml.Events[i].EventTrigger.TriggerInput;
                // A TriggerInput above 11 is replaced with 0 before it is stored; values up to 11
                // pass through unchanged. For example, 12 becomes 0 while 11 stays 11.
                // SaveEventSettings later writes the stored value, so a reset value goes back to
                // the device as 0.
                if (eventsettings.TriggerInput > 11)
                {
                    eventsettings.TriggerInput = 0;
                }
                eventsettings.SpeedValue = httpConfig.EventDeserializedFromXml.Events[i].EventTrigger.SpeedValue;
                eventsettings.AccelerationValue = httpConfig.EventDeserializedFromXml.Events[i].EventTrigger.AccelerationValue;
                eventsettings.AccelerationX = httpConfig.EventDeserializedFromXml.Events[i].EventTrigger.AccelerationXEnabled;
                eventsettings.AccelerationY = httpConfig.EventDeserializedFromXml.Events[i].EventTrigger.AccelerationYEnabled;
                eventsettings.AccelerationZ = httpConfig.EventDeserializedFromXml.Events[i].EventTrigger.AccelerationZEnabled;

                eventsettings.ActivateBuzzerEnabled = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.ActivateBuzzerEnabled;
                eventsettings.ActivateBuzzerMode = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.ActivateBuzzerMode;
                eventsettings.ActivateBuzzerDuration = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.ActivateBuzzerDuration; 
                
                eventsettings.ActivateOutputEnabled = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.ActivateOutputEnabled;
                eventsettings.ActivateAlarmOut1 = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.ActivateAlarmOut1;
                eventsettings.ActivateAlarmOut2 = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.ActivateAlarmOut2;
                eventsettings.ActivateOutputMode = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.ActivateOutputMode;
                eventsettings.ActivateOutputDuration = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.ActivateOutputDuration;
                
                eventsettings.CameraCallupEnabled = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.CameraCallupEnabled;
                eventsettings.CameraCallupMode = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.CameraCallupMode;
                eventsettings.CameraCallupDuration = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.CameraCallupDuration;
                // The XML's MuxDisplayEnabled is stored as MuxDisplayType. The per-layout camera
                // maps (one-up to nine-up) are copied as they are.
                eventsettings.MuxDisplayType = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.MuxDisplayEnabled;
                eventsettings.CycleMuxDisplayIndex = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.CycleMuxDisplayIndex;
                eventsettings.OneupModeCameraMap = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.OneupMode;
                eventsettings.FourupModeCameraMap = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.FourupMode;
                eventsettings.SixupModeCameraMap = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.SixupMode;
                eventsettings.EightupModeCameraMap = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.EightupMode;
                eventsettings.NineupModeCameraMap = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.NineupMode;

                eventsettings.ProtectVideoEnabled = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.ProtectVideoEnabled;
                eventsettings.PreAlarmDuration = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.PreAlarmDuration;
                eventsettings.PostAlarmDuration = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.PostAlarmDuration;
                eventsettings.ActivateEventRecordEnabled = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.ActivateEventRecordEnabled;
                // The XML's ProtectedCamerasEnabled is stored as ActivatedEventRecordingCameras,
                // and SaveEventSettings maps it back.
                eventsettings.ActivatedEventRecordingCameras = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.ProtectedCamerasEnabled;
                eventsettings.AudioEnabled = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.AudioEnabled;
                eventsettings.ShutdownDvrEnabled = httpConfig.EventDeserializedFromXml.Events[i].OutputActions.ShutdownDvrEnabled;
                // The event is appended, so EventsList index i matches XML event i only when the
                // list was empty before the load started.
                EventsList.Add(eventsettings);
            }
        }

        /// <summary>
        /// Writes EventsList entries 0 to 14 into the XML events at the same indices. Both lists
        /// need at least 15 entries, and the Events[i] sub-objects (EventIdentification,
        /// EventTrigger, OutputActions) must exist, because they are written into and not created.
        /// </summary>
        public void SaveEventSettings(EventDeserializedFromXml EventDeserializedFromXml)
        {
            // EventsList index i is written to XML index i, so the list must be in the same order
            // as the loaded events.
            for (int i = 0; i < SupportedAlarmsCount; i++)
            {
                EventDeserializedFromXml.Events[i].EventIdentification.EventActivated = EventsList[i].EventActivated;
                EventDeserializedFromXml.Events[i].EventIdentification.EventEnabled = EventsList[i].EventEnabled;
                EventDeserializedFromXml.Events[i].EventIdentification.EventName = EventsList[i].EventName;
                EventDeserializedFromXml.Events[i].EventIdentification.StartupDisabled = EventsList[i].StartupDisable;
                EventDeserializedFromXml.Events[i].EventIdentification.TriggerMaskDuration = EventsList[i].TriggerMaskDuration;
                EventDeserializedFromXml.Events[i].EventIdentification.TriggerDelayDuration = EventsList[i].TriggerDelayDuration;
                EventDeserializedFromXml.Events[i].EventIdentification.EventPriority = EventsList[i].EventPriority;

                EventDeserializedFromXml.Events[i].EventTrigger.InputEnabled = EventsList[i].InputEnabled;
                EventDeserializedFromXml.Events[i].EventTrigger.SpeedEnabled = EventsList[i].SpeedEnabled;
                EventDeserializedFromXml.Events[i].EventTrigger.ImpactEnabled = EventsList[i].ImpactEnabled;
                EventDeserializedFromXml.Events[i].EventTrigger.AccelrationEnabled = EventsList[i].AccelrationEnabled;
                // TriggerInput is written exactly as stored, including any value reset to 0 by the
                // clamp in LoadEventSettings.
                EventDeserializedFromXml.Events[i].EventTrigger.TriggerInput = EventsList[i].TriggerInput;
                EventDeserializedFromXml.Events[i].EventTrigger.SpeedValue = EventsList[i].SpeedValue;
                EventDeserializedFromXml.Events[i].EventTrigger.AccelerationValue = EventsList[i].AccelerationValue;
                EventDeserializedFromXml.Events[i].EventTrigger.AccelerationXEnabled = EventsList[i].AccelerationX;
                EventDeserializedFromXml.Events[i].EventTrigger.AccelerationYEnabled = EventsList[i].AccelerationY;
                EventDeserializedFromXml.Events[i].EventTrigger.AccelerationZEnabled = EventsList[i].AccelerationZ;

                EventDeserializedFromXml.Events[i].OutputActions.ActivateBuzzerEnabled = EventsList[i].ActivateBuzzerEnabled;
                EventDeserializedFromXml.Events[i].OutputActions.ActivateBuzzerMode = EventsList[i].ActivateBuzzerMode;
                EventDeserializedFromXml.Events[i].OutputActions.ActivateBuzzerDuration = EventsList[i].ActivateBuzzerDuration;

                EventDeserializedFromXml.Events[i].OutputActions.ActivateOutputEnabled = EventsList[i].ActivateOutputEnabled;
                EventDeserializedFromXml.Events[i].OutputActions.ActivateAlarmOut1 = EventsList[i].ActivateAlarmOut1;
                EventDeserializedFromXml.Events[i].OutputActions.ActivateAlarmOut2 = EventsList[i].ActivateAlarmOut2;
                EventDeserializedFromXml.Events[i].OutputActions.ActivateOutputMode = EventsList[i].ActivateOutputMode;
                EventDeserializedFromXml.Events[i].OutputActions.ActivateOutputDuration = EventsList[i].ActivateOutputDuration;

                EventDeserializedFromXml.Events[i].OutputActions.CameraCallupEnabled = EventsList[i].CameraCallupEnabled;
                EventDeserializedFromXml.Events[i].OutputActions.CameraCallupMode = EventsList[i].CameraCallupMode;
                EventDeserializedFromXml.Events[i].OutputActions.CameraCallupDuration = EventsList[i].CameraCallupDuration;
                EventDeserializedFromXml.Events[i].OutputActions.CycleMuxDisplayIndex = EventsList[i].CycleMuxDisplayIndex;
                // MuxDisplayType goes back into MuxDisplayEnabled, reversing the mapping used on
                // load.
                EventDeserializedFromXml.Events[i].OutputActions.MuxDisplayEnabled = EventsList[i].MuxDisplayType;
                EventDeserializedFromXml.Events[i].OutputActions.OneupMode = EventsList[i].OneupModeCameraMap;
                EventDeserializedFromXml.Events[i].OutputActions.FourupMode = EventsList[i].FourupModeCameraMap;
                EventDeserializedFromXml.Events[i].OutputActions.SixupMode = EventsList[i].SixupModeCameraMap;
                EventDeserializedFromXml.Events[i].OutputActions.EightupMode = EventsList[i].EightupModeCameraMap;
                EventDeserializedFromXml.Events[i].OutputActions.NineupMode = EventsList[i].NineupModeCameraMap;

                EventDeserializedFromXml.Events[i].OutputActions.ProtectVideoEnabled = EventsList[i].ProtectVideoEnabled;
                EventDeserializedFromXml.Events[i].OutputActions.PreAlarmDuration = EventsList[i].PreAlarmDuration;
                EventDeserializedFromXml.Events[i].OutputActions.PostAlarmDuration = EventsList[i].PostAlarmDuration;
                EventDeserializedFromXml.Events[i].OutputActions.ActivateEventRecordEnabled = EventsList[i].ActivateEventRecordEnabled;
                EventDeserializedFromXml.Events[i].OutputActions.ProtectedCamerasEnabled = EventsList[i].ActivatedEventRecordingCameras;
                EventDeserializedFromXml.Events[i].OutputActions.AudioEnabled = EventsList[i].AudioEnabled;
                EventDeserializedFromXml.Events[i].OutputActions.ShutdownDvrEnabled = EventsList[i].ShutdownDvrEnabled;
            }
        }

        /// <summary>
        /// Copies the G-sensor notification flags and modes for the sensor itself, the HDD, the
        /// buzzer and the fault LED.
        /// </summary>
        private void LoadNotificationGSensorSettings(Mv3PlusHttpConfiguration httpConfig)
        {
            GSensor.GSensorEnabled = httpConfig.NotificationGSensorDeserializedFromXml.GSensorEnabled;
            GSensor.HddEnabled = httpConfig.NotificationGSensorDeserializedFromXml.HddEnabled;
            GSensor.HddMode = httpConfig.NotificationGSensorDeserializedFromXml.HddMode;
            GSensor.BuzzerEnabled = httpConfig.NotificationGSensorDeserializedFromXml.BuzzerEnabled;
            GSensor.BuzzerMode = httpConfig.NotificationGSensorDeserializedFromXml.BuzzerMode;
            GSensor.FaultLedEnabled = httpConfig.NotificationGSensorDeserializedFromXml.FaultLedEnabled;
            GSensor.FaultLedMode = httpConfig.NotificationGSensorDeserializedFromXml.FaultLedMode;
        }

        /// <summary>
        /// Writes the same seven G-sensor fields back into the caller's object.
        /// </summary>
        public void SaveNotificationGSensorSettings(NotificationGSensorDeserializedFromXml GSensorDeserializedFromXml)
        {
            GSensorDeserializedFromXml.GSensorEnabled = GSensor.GSensorEnabled;
            GSensorDeserializedFromXml.HddEnabled = GSensor.HddEnabled;
            GSensorDeserializedFromXml.HddMode = GSensor.HddMode;
            GSensorDeserializedFromXml.BuzzerEnabled = GSensor.BuzzerEnabled;
            GSensorDeserializedFromXml.BuzzerMode = GSensor.BuzzerMode;
            GSensorDeserializedFromXml.FaultLedEnabled = GSensor.FaultLedEnabled;
            GSensorDeserializedFromXml.FaultLedMode = GSensor.FaultLedMode;
        }

        /// <summary>
        /// Copies display mode, cycle flag, dwell time and channel number from the OSD camera cycle
        /// XML.
        /// </summary>
        public void LoadOsdCameraCycle(Mv3PlusHttpConfiguration httpConfig)
        {
            OsdCameraCycle.DisplayMode = httpConfig.OsdCameraCycleDeserializedFromXml.DisplayMode;
            OsdCameraCycle.CycleModeEnabled = httpConfig.OsdCameraCycleDeserializedFromXml.CycleModeEnabled;
            OsdCameraCycle.DwellTime = httpConfig.OsdCameraCycleDeserializedFromXml.DwellTime;
            OsdCameraCycle.ChannelNumber = httpConfig.OsdCameraCycleDeserializedFromXml.ChannelNumber;
        }

        /// <summary>
        /// Writes the four OSD camera cycle fields back unchanged.
        /// </summary>
        public void SaveOsdCameraCycle(OsdCameraCycleDeserializedFromXml OsdCameraCycleDeserializedFromXml)
        {
            OsdCameraCycleDeserializedFromXml.DisplayMode = OsdCameraCycle.DisplayMode;
            OsdCameraCycleDeserializedFromXml.CycleModeEnabled = OsdCameraCycle.CycleModeEnabled;
            OsdCameraCycleDeserializedFromXml.DwellTime = OsdCameraCycle.DwellTime;
            OsdCameraCycleDeserializedFromXml.ChannelNumber = OsdCameraCycle.ChannelNumber;
        }

        /// <summary>
        /// Copies the overwrite flag, the two retention periods in days, the
        /// overwrite-before-expiry fault flag and the bandwidth limit.
        /// </summary>
        private void LoadDataManagementSettings(Mv3PlusHttpConfiguration httpConfig)
        {
            DataManagement.RecordOverWriteEnabled = httpConfig.DataManagementDeserializedFromXml.RecordOverWriteEnabled;
            DataManagement.SurveillanceVideoRetentionDays = httpConfig.DataManagementDeserializedFromXml.SurveillanceVideoRetentionDays;
            DataManagement.ProtectedVideoRetentionDays = httpConfig.DataManagementDeserializedFromXml.ProtectedVideoRetentionDays;
            DataManagement.SetOverwriteBeforeExpirationAsFault = httpConfig.DataManagementDeserializedFromXml.SetOverwriteBeforeExpirationAsFaultEnabled;
            DataManagement.BandwidthLimit = httpConfig.DataManagementDeserializedFromXml.BandwidthLimit;
        }

        /// <summary>
        /// Writes the five data management fields back. The state's
        /// SetOverwriteBeforeExpirationAsFault returns to the XML's field with the Enabled suffix.
        /// </summary>
        public void SaveDataManagementSettings(DataManagementDeserializedFromXml DataManagementDeserializedFromXml)
        {
            DataManagementDeserializedFromXml.RecordOverWriteEnabled = DataManagement.RecordOverWriteEnabled;
            DataManagementDeserializedFromXml.SurveillanceVideoRetentionDays = DataManagement.SurveillanceVideoRetentionDays;
            DataManagementDeserializedFromXml.ProtectedVideoRetentionDays = DataManagement.ProtectedVideoRetentionDays;
            DataManagementDeserializedFromXml.SetOverwriteBeforeExpirationAsFaultEnabled = DataManagement.SetOverwriteBeforeExpirationAsFault; 
            DataManagementDeserializedFromXml.BandwidthLimit = DataManagement.BandwidthLimit;
        }

        /// <summary>
        /// For each supported channel, gathers one camera's values from four parallel XML lists at
        /// the same index and appends the result. Cameras, RecordingSettingsPrimary,
        /// RecordingSettingsAlternate and VideoSettings must each hold at least
        /// SupportedChannelCount entries, or indexing throws ArgumentOutOfRangeException.
        /// </summary>
        private void LoadCameraSettings(Mv3PlusHttpConfiguration config)
        {
            // The loop is bounded by SupportedChannelCount, not by the XML list lengths. For
            // example, with the default of 8 and an XML that lists 16 cameras, only cameras 0 to 7
            // are loaded.
            for (int i = 0; i < SupportedChannelCount; i++)
            {
                StateDeviceCamera camerastate = new StateDeviceCamera();
                // The four helpers each fill a separate group of fields on the same
                // StateDeviceCamera, so their order does not matter.
                LoadCameraState(camerastate, config.CameraDeserializedFromXml.Cameras[i]);
                LoadRecordingSettingsPrimary(camerastate, config.CameraDeserializedFromXml.RecordingSettingsPrimary[i]);
                LoadRecordingSettingsAlternate(camerastate, config.CameraDeserializedFromXml.RecordingSettingsAlternate[i]);
                LoadVideoSettings(camerastate, config.CameraDeserializedFromXml.VideoSettings[i]);

                Cameras.Add(camerastate);
            }
        }       

        /// <summary>
        /// Copies the enabled flag, the title and the audio flag. The XML's AudioEnabled is stored
        /// as RecordAudio.
        /// </summary>
        private void LoadCameraState(StateDeviceCamera cameraState, CameraInformationSetting camera)
        {           
            cameraState.EnableCamera = camera.CameraEnabled;
            cameraState.Title = camera.Title;       
            cameraState.RecordAudio = camera.AudioEnabled;
        }

        /// <summary>
        /// Copies the primary recording stream's enabled flag, resolution, frame rate and event
        /// frame rate.
        /// </summary>
        private void LoadRecordingSettingsPrimary(StateDeviceCamera cameraState,CameraRecordingSetting recording)
        {
            cameraState.EnableRecordingPrimary = recording.RecordingEnabled;
            cameraState.ResolutionPrimary = recording.Resolution;
            cameraState.FrameratePrimary = recording.FrameRate;
            cameraState.FramerateForEventPrimary = recording.FrameRateForEvent;
        }

        /// <summary>
        /// Same four fields as the primary stream, stored in the Alternate fields.
        /// </summary>
        private void LoadRecordingSettingsAlternate(StateDeviceCamera cameraState, CameraRecordingSetting recording)
        {
            cameraState.EnableRecordingAlternate = recording.RecordingEnabled;
            cameraState.ResolutionAlternate = recording.Resolution;
            cameraState.FramerateAlternate = recording.FrameRate;
            cameraState.FramerateForEventAlternate = recording.FrameRateForEvent;
        }

        /// <summary>
        /// Copies the brightness, contrast and color values as they are.
        /// </summary>
        private void LoadVideoSettings(StateDeviceCamera cameraState, CameraVideoSetting videoSetting)
        {
            cameraState.Brightness = videoSetting.Brightness;
            cameraState.Contrast = videoSetting.Contrast;
            cameraState.Color = videoSetting.Color;         
        }

        /// <summary>
        /// Writes cameras back by index, up to the shorter of the state's camera list and the XML's
        /// camera list. For example, with 8 cameras in the state and 4 in the XML, only 4 are
        /// written. The XML's VideoSettings and recording lists must have at least that many
        /// entries too, since they share the index.
        /// </summary>
        public void SaveCameraSettings(CameraDeserializedFromXml cameraDeserializedFromXml)
        {
            // Only the XML Cameras list is measured. The other three XML lists are assumed to be
            // at least as long, and a shorter one throws ArgumentOutOfRangeException.
            int count = Math.Min(Cameras.Count, cameraDeserializedFromXml.Cameras.Count);
           
            for (int i = 0; i < count; i++)
            {
                // Calls the private overload, which has the same name but takes one camera pair.
                // The four calls write separate XML objects, so their order does not matter.
                SaveCameraSettings(Cameras[i], cameraDeserializedFromXml.Cameras[i]);
                SaveVideoSettings(Cameras[i], cameraDeserializedFromXml.VideoSettings[i]);
                SaveRecordingPrimarySettings(Cameras[i], cameraDeserializedFromXml.RecordingSettingsPrimary[i]);
                SaveRecordingAlternateSettings(Cameras[i], cameraDeserializedFromXml.RecordingSettingsAlternate[i]);
            }
        }

        /// <summary>
        /// Reverse of LoadCameraState: the title, the enabled flag, and RecordAudio back into
        /// AudioEnabled.
        /// </summary>
        private void SaveCameraSettings(StateDeviceCamera cameraState,CameraInformationSetting cameraDeserialized)
        {
            cameraDeserialized.Title = cameraState.Title;
            cameraDeserialized.CameraEnabled = cameraState.EnableCamera;
            cameraDeserialized.AudioEnabled = cameraState.RecordAudio;
        }

        /// <summary>
        /// Reverse of LoadVideoSettings: brightness, contrast and color.
        /// </summary>
        private void SaveVideoSettings(StateDeviceCamera cameraState,CameraVideoSetting cameraDeserialized)
        {
            cameraDeserialized.Brightness = cameraState.Brightness;
            cameraDeserialized.Contrast = cameraState.Contrast;
            cameraDeserialized.Color = cameraState.Color;
        }

        /// <summary>
        /// Reverse of LoadRecordingSettingsPrimary for the primary stream object at the same index.
        /// </summary>
        private void SaveRecordingPrimarySettings(StateDeviceCamera cameraState,CameraRecordingSetting recordSetting)
        {
            recordSetting.RecordingEnabled = cameraState.EnableRecordingPrimary;
            recordSetting.Resolution= cameraState.ResolutionPrimary;
            recordSetting.FrameRate = cameraState.FrameratePrimary;
            recordSetting.FrameRateForEvent = cameraState.FramerateForEventPrimary;
        }

        /// <summary>
        /// Reverse of LoadRecordingSettingsAlternate, writing into the alternate recording entry.
        /// </summary>
        private void SaveRecordingAlternateSettings(StateDeviceCamera cameraState, CameraRecordingSetting recordSetting)
        {
            recordSetting.RecordingEnabled = cameraState.EnableRecordingAlternate;
            recordSetting.Resolution = cameraState.ResolutionAlternate;
            recordSetting.FrameRate = cameraState.FramerateAlternate;
            recordSetting.FrameRateForEvent = cameraState.FramerateForEventAlternate;
        }

        /// <summary>
        /// Copies the serial port settings for RS232, RS485 (including its NodeId) and the GPS port
        /// from SystemDeserializedFromXml.IO. The three port objects must be non-null.
        /// </summary>
        private void LoadComPortsSettings(Mv3PlusHttpConfiguration httpConfig)
        {
            ComPorts.Rs232Baudrate = httpConfig.SystemDeserializedFromXml.IO.RS232.BaudRate;
            ComPorts.Rs232Databit = httpConfig.SystemDeserializedFromXml.IO.RS232.Databit;
            ComPorts.Rs232Parity = httpConfig.SystemDeserializedFromXml.IO.RS232.Parity;
            ComPorts.Rs232Stopbit = httpConfig.SystemDeserializedFromXml.IO.RS232.Stopbit;
            ComPorts.Rs485Baudrate = httpConfig.SystemDeserializedFromXml.IO.RS485.Baudrate;
            ComPorts.Rs485Databit = httpConfig.SystemDeserializedFromXml.IO.RS485.Databit;
            ComPorts.Rs485Parity = httpConfig.SystemDeserializedFromXml.IO.RS485.Parity;
            ComPorts.Rs485Stopbit = httpConfig.SystemDeserializedFromXml.IO.RS485.Stopbit;
            ComPorts.NodeId = httpConfig.SystemDeserializedFromXml.IO.RS485.NodeId;
            ComPorts.GpsBaudrate = httpConfig.SystemDeserializedFromXml.IO.GpsConfig.BaudRate;
            ComPorts.GpsDatabit = httpConfig.SystemDeserializedFromXml.IO.GpsConfig.Databit;
            ComPorts.GpsParity = httpConfig.SystemDeserializedFromXml.IO.GpsConfig.Parity;
            ComPorts.GpsStopbit = httpConfig.SystemDeserializedFromXml.IO.GpsConfig.Stopbit;
        }

        /// <summary>
        /// Writes the RS232, RS485 and GPS port settings back into the caller's IO block, field for
        /// field.
        /// </summary>
        public void SaveComPortsSettings(SystemDeserializedFromXml SystemDeserializedFromXml)
        {
            SystemDeserializedFromXml.IO.RS232.BaudRate = ComPorts.Rs232Baudrate;
            SystemDeserializedFromXml.IO.RS232.Databit = ComPorts.Rs232Databit;
            SystemDeserializedFromXml.IO.RS232.Parity = ComPorts.Rs232Parity;
            SystemDeserializedFromXml.IO.RS232.Stopbit = ComPorts.Rs232Stopbit;
            SystemDeserializedFromXml.IO.RS485.Baudrate = ComPorts.Rs485Baudrate;
            SystemDeserializedFromXml.IO.RS485.Databit = ComPorts.Rs485Databit;
            SystemDeserializedFromXml.IO.RS485.Parity = ComPorts.Rs485Parity;
            SystemDeserializedFromXml.IO.RS485.Stopbit = ComPorts.Rs485Stopbit;
            SystemDeserializedFromXml.IO.RS485.NodeId = ComPorts.NodeId;
            SystemDeserializedFromXml.IO.GpsConfig.BaudRate = ComPorts.GpsBaudrate;
            SystemDeserializedFromXml.IO.GpsConfig.Databit = ComPorts.GpsDatabit;
            SystemDeserializedFromXml.IO.GpsConfig.Parity = ComPorts.GpsParity;
            SystemDeserializedFromXml.IO.GpsConfig.Stopbit = ComPorts.GpsStopbit;
        }

    }
}
