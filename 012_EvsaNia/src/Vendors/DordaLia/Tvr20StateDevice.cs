/*
 * Holds a recorder's settings as plain state objects that are filled from replies already parsed
 * from XML, compared for changes, and copied back into those parsed objects before they are
 * written out. Loading reads several parsed replies held by a Tvr20Http value, and LoadState runs
 * the groups in a fixed order; disk status needs its own call. CreateCameraList and
 * CreateAlarmList must size the per-channel lists before loading, because every camera and alarm
 * step pairs entries by index across the state lists and the parsed lists. Saving goes through
 * SaveState overloads, one for each parsed reply type, which overwrite only the mapped fields.
 * Equals compares the settings groups by content, and motion grids are saved by encoding each byte
 * row into a hex slot of a colon-separated string.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.DordaLia
{
    /// <summary>
    /// Holds one recorder's configuration in plain fields so it can be compared, edited and written
    /// back. Loading copies values out of the deserialized replies, and saving copies them into XML
    /// objects that have already been deserialized.
    /// </summary>
    public class Tvr20StateDevice
    {
        /// <summary>
        /// Excluded from XML serialization along with CameraData, so neither is written when this
        /// state is saved as XML.
        /// </summary>
        [XmlIgnore]
        public Device Device;

        /// <summary>
        /// This property has no initializer, so it stays null until a caller assigns a map, and no
        /// method in this class reads it or fills it. As a Dictionary, it finds entries through the
        /// key type's own Equals and GetHashCode. Two Camera objects that compare equal therefore
        /// share one entry.
        /// </summary>
        [XmlIgnore]
        public Dictionary<Camera, Tvr20Driver.CameraData> CameraData { get; set; }


        /// <summary>
        /// Only LoadDiskStatusState sets this, from the disk reply. LoadState does not touch it, so
        /// until that separate call it holds default(DateTime), which is DateTime.MinValue.
        /// </summary>
        public DateTime RecordingTimeStart;
        /// <summary>
        /// It is set in the same call and from the same reply as RecordingTimeStart. Like that
        /// field, no SaveState overload writes it back.
        /// </summary>
        public DateTime RecordingTimeEnd;

        /// <summary>
        /// These integer fields are never assigned in this class. They are serialized but not
        /// derived from RecordingTimeStart or RecordingTimeEnd.
        /// </summary>
        public int RecordingTimeStartAsInteger;
        public int RecordingTimeEndAsInteger;


        #region network

        /// <summary>
        /// Every group field below is created along with the instance, so the Load and Save helpers
        /// can assign straight into its members. Lan is filled by LoadLanState, written back by
        /// SaveLanState over the same 17 members, and compared first in NetworkMembersAreEqual.
        /// </summary>
        public StateDeviceNetworkLan Lan = new StateDeviceNetworkLan();
        /// <summary>
        /// Holds the mail-server settings. LoadEmailState and SaveEmailState mirror each other over
        /// the same 12 members, and the password is held here exactly as it came from the reply.
        /// </summary>
        public StateDeviceNetworkEmail Email = new StateDeviceNetworkEmail();
        /// <summary>
        /// LoadDdnsState fills the DDNS group and SateDdnsState writes it back, both over the same
        /// six members.
        /// </summary>
        public StateDeviceNetworkDdns Ddns = new StateDeviceNetworkDdns();
        /// <summary>
        /// This group holds the network alarm recipients, port and protocol. It is separate from
        /// the per-input Alarms list further down. The LoadNetworkAlarmState overload that takes
        /// Tvr20Http reads it in, and the overload that takes the parsed network reply writes it
        /// out.
        /// </summary>
        public StateDeviceNetworkAlarm Alarm = new StateDeviceNetworkAlarm();
        /// <summary>
        /// Notification belongs to the network reply, but LoadNetworkState does not load it; only
        /// LoadState calls LoadNotificationState. Calling LoadNetworkState alone therefore leaves
        /// these six flags as they were, while NetworkMembersAreEqual still compares them.
        /// </summary>
        public StateDeviceNetworkNotification Notification = new StateDeviceNetworkNotification();
        #endregion network

        #region cameras

        /// <summary>
        /// The position in this list is the camera's channel index. It must line up with the
        /// deserialized camera, motion and alarm lists.
        /// </summary>
        public List<StateDeviceCamera> Cameras = new List<StateDeviceCamera>();

        #endregion cameras

        #region event

        /// <summary>
        /// The seven event groups share one shape: buzzer, email and remote flags plus four alarm
        /// outputs. Each is loaded by its own Load…EventState method, written back by a matching
        /// SaveSystemEvent… method, and compared in SystemEventsAreEqual in this declared order.
        /// </summary>
        public StateDeviceNetworkLossEvent NetworkLossEvent = new StateDeviceNetworkLossEvent();
        public StateDeviceHarddriveFailureEvent HardDriveFailureEvent = new StateDeviceHarddriveFailureEvent();
        public StateDeviceTemperatureEvent TemperatureEvent = new StateDeviceTemperatureEvent();
        public StateDeviceFanFailureEvent FanFailureEvent = new StateDeviceFanFailureEvent();
        public StateDevicePowerUpEvent PowerUpEvent = new StateDevicePowerUpEvent();
        public StateDeviceUserLockoutEvent UserLockoutEvent = new StateDeviceUserLockoutEvent();
        public StateDeviceRecordFailureEvent RecordFailureEvent = new StateDeviceRecordFailureEvent();

        #endregion event

        #region alarm

        /// <summary>
        /// Alarms are paired with cameras by index in SyncAlarmFramerate, so both lists are
        /// expected to share the same order.
        /// </summary>
        public List<StateDeviceAlarm> Alarms = new List<StateDeviceAlarm>();
        #endregion alarm

        #region system

        /// <summary>
        /// Only LoadDiskStatusState fills the three disk slots, from Disks[0], Disks[1] and
        /// Disks[2] of the disk reply. No SaveState overload writes them back.
        /// </summary>
        public StateDeviceDisk DiskStatusDisk1 = new StateDeviceDisk();
        public StateDeviceDisk DiskStatusDisk2 = new StateDeviceDisk();
        public StateDeviceDisk DiskStatusDisk3 = new StateDeviceDisk();

        /// <summary>
        /// SystemSettings is loaded from two replies, the DVR info reply and the info reply, and
        /// returns early when either one is missing. It is the first system group compared in
        /// SystemMembersAreEqual.
        /// </summary>
        public StateDeviceSystemSettings SystemSettings = new StateDeviceSystemSettings();
        /// <summary>
        /// LoadSystemSettingsState's neighbour LoadSystemNetworkState fills this from the
        /// NetworkInfo part of the info reply. It is distinct from the Lan group above, which comes
        /// from the network reply, and nothing in this class keeps the two in step.
        /// </summary>
        public StateDeviceSystemNetwork SystemNetwork = new StateDeviceSystemNetwork();
        /// <summary>
        /// DateAndTime, DaylightSavingsTime, IO, Miscellaneous and DiskSetting are each loaded from
        /// the system reply. SaveState(SystemDeserializedFromXml) writes them back into it member
        /// for member.
        /// </summary>
        public StateDeviceSystemDateAndTime DateAndTime = new StateDeviceSystemDateAndTime();
        public StateDeviceSystemDaylightSavingsTime DaylightSavingsTime = new StateDeviceSystemDaylightSavingsTime();
        /// <summary>
        /// IO itself is never replaced during loading. LoadRs232State and LoadBus1State assign into
        /// IO.Rs232 and IO.Bus1, so both of those sub-objects must already exist as non-null
        /// objects.
        /// </summary>
        public StateDeviceSystemIO IO = new StateDeviceSystemIO();
        public StateDeviceSystemPridevio Pridevio = new StateDeviceSystemPridevio();
        public StateDeviceSystemMiscellaneous Miscellaneous = new StateDeviceSystemMiscellaneous();
        /// <summary>
        /// LoadDiskManagementState loads its three members from the DiskSetting part of the system
        /// reply. That part is separate from the three disk status slots above.
        /// </summary>
        public StateDeviceSystemDiskSetting DiskSetting = new StateDeviceSystemDiskSetting();

        #endregion system

        #region schedule/holiday

        /// <summary>
        /// LoadScheduleState and SaveState(ScheduleDeserializedFromXml) copy the schedule field by
        /// field over the same 31 members. Equals relies on RecordingSchedule's own Equals for the
        /// comparison, calling it on this side, so this field must not be null.
        /// </summary>
        public RecordingSchedule RecordingSchedule = new RecordingSchedule();

        /// <summary>
        /// Exactly 30 fixed holiday slots are kept, one field each. Load, save and compare all list
        /// every slot, so adding a slot means editing all three places.
        /// </summary>
        public StateDeviceHoliday Holiday1 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday2 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday3 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday4 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday5 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday6 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday7 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday8 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday9 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday10 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday11 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday12 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday13 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday14 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday15 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday16 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday17 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday18 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday19 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday20 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday21 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday22 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday23 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday24 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday25 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday26 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday27 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday28 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday29 = new StateDeviceHoliday();
        public StateDeviceHoliday Holiday30 = new StateDeviceHoliday();

        #endregion

        #region Helpers


        /// <summary>
        /// Two states are equal only when they are the same runtime type and every group of
        /// settings matches. The group checks short-circuit, so the first group that differs ends
        /// the comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The runtime types are compared with GetType rather than a type test. An instance of
            // a class derived from this one and a plain Tvr20StateDevice therefore compare as
            // unequal.
            if (obj == null || GetType() != obj.GetType())
            {
                // A null or differently typed argument returns false before any settings group is
                // examined.
                return false;
            }

            // The type check above has already matched, so this cast gives the same object typed
            // as Tvr20StateDevice for the group helpers.
            var otherObj = obj as Tvr20StateDevice;

            if (otherObj == null)
            {
                return false;
            }

            // The disk status, RecordingTime fields, Pridevio, Device and CameraData play no part in
            // this comparison. States that differ only in those fields compare as equal.
            return NetworkMembersAreEqual(otherObj)
                   && SystemMembersAreEqual(otherObj)
                   && CamerasAreEqual(otherObj)
                   && AlarmsAreEqual(otherObj)
                   && SystemEventsAreEqual(otherObj)
                   && RecordingSchedule.Equals(otherObj.RecordingSchedule)
                   && HolidaysAreEqual(otherObj);
        }

        /// <summary>
        /// A null argument gives false. Otherwise only the cameras are compared, using the
        /// index-by-index rule in CamerasAreEqual.
        /// </summary>
        public bool EqualsCameraOnly(Tvr20StateDevice _deviceState)
        {
            // The null argument is turned away here because CamerasAreEqual reads the other
            // state's Cameras list without a check of its own.
            if (_deviceState == null)
                return false;

            // Only the Cameras lists are looked at, so two states with different alarms, schedules
            // or network settings can still match here. For example, two states that each hold 8
            // cameras equal position by position return true even if their Lan groups differ.
            return CamerasAreEqual(_deviceState);
        }

        private bool HolidaysAreEqual(Tvr20StateDevice tvr20StateDevice)
        {
            // Each slot is compared with the slot of the same number on the other state, and
            // Equals is called on this state's slot. A null slot on this side throws
            // NullReferenceException, while a null slot on the other side is simply passed as the
            // argument. The chain stops at the first slot that differs.
            return Holiday1.Equals(tvr20StateDevice.Holiday1)
                   && Holiday2.Equals(tvr20StateDevice.Holiday2)
                   && Holiday3.Equals(tvr20StateDevice.Holiday3)
                   && Holiday4.Equals(tvr20StateDevice.Holiday4)
                   && Holiday5.Equals(tvr20StateDevice.Holiday5)
                   && Holiday6.Equals(tvr20StateDevice.Holiday6)
                   && Holiday7.Equals(tvr20StateDevice.Holiday7)
                   && Holiday8.Equals(tvr20StateDevice.Holiday8)
                   && Holiday9.Equals(tvr20StateDevice.Holiday9)
                   && Holiday10.Equals(tvr20StateDevice.Holiday10)
                   && Holiday11.Equals(tvr20StateDevice.Holiday11)
                   && Holiday12.Equals(tvr20StateDevice.Holiday12)
                   && Holiday13.Equals(tvr20StateDevice.Holiday13)
                   && Holiday14.Equals(tvr20StateDevice.Holiday14)
                   && Holiday15.Equals(tvr20StateDevice.Holiday15)
                   && Holiday16.Equals(tvr20StateDevice.Holiday16)
                   && Holiday17.Equals(tvr20StateDevice.Holiday17)
                   && Holiday18.Equals(tvr20StateDevice.Holiday18)
                   && Holiday19.Equals(tvr20StateDevice.Holiday19)
                   && Holiday20.Equals(tvr20StateDevice.Holiday20)
                   && Holiday21.Equals(tvr20StateDevice.Holiday21)
                   && Holiday22.Equals(tvr20StateDevice.Holiday22)
                   && Holiday23.Equals(tvr20StateDevice.Holiday23)
                   && Holiday24.Equals(tvr20StateDevice.Holiday24)
                   && Holiday25.Equals(tvr20StateDevice.Holiday25)
                   && Holiday26.Equals(tvr20StateDevice.Holiday26)
                   && Holiday27.Equals(tvr20StateDevice.Holiday27)
                   && Holiday28.Equals(tvr20StateDevice.Holiday28)
                   && Holiday29.Equals(tvr20StateDevice.Holiday29)
                   && Holiday30.Equals(tvr20StateDevice.Holiday30);
        }

        private bool SystemEventsAreEqual(Tvr20StateDevice tvr20StateDevice)
        {
            // The seven events are compared in the same order they are declared. Each comparison
            // uses that event type's own Equals, so what counts as a difference is decided by that
            // type.
            return NetworkLossEvent.Equals(tvr20StateDevice.NetworkLossEvent)
                   && HardDriveFailureEvent.Equals(tvr20StateDevice.HardDriveFailureEvent)
                   && TemperatureEvent.Equals(tvr20StateDevice.TemperatureEvent)
                   && FanFailureEvent.Equals(tvr20StateDevice.FanFailureEvent)
                   && PowerUpEvent.Equals(tvr20StateDevice.PowerUpEvent)
                   && UserLockoutEvent.Equals(tvr20StateDevice.UserLockoutEvent)
                   && RecordFailureEvent.Equals(tvr20StateDevice.RecordFailureEvent);
        }

        /// <summary>
        /// Alarms are compared pairwise by index. The result is true only when both lists have
        /// the same length and each alarm equals the alarm at the same position.
        /// </summary>
        private bool AlarmsAreEqual(Tvr20StateDevice tvr20StateDevice)
        {
            // The length check has to come first, because the loop below indexes the other list
            // with this list's positions. Without it, a shorter other list would throw
            // ArgumentOutOfRangeException instead of returning false.
            if (Alarms.Count != tvr20StateDevice.Alarms.Count)
            {
                return false;
            }

            // Order matters, because alarm i is matched only with alarm i. For example, lists [A,
            // B] and [B, A] return false at i = 0 unless A equals B, even though both lists hold
            // the same alarms.
            for (var i = 0; i < Alarms.Count; i++)
            {
                if (!Alarms[i].Equals(tvr20StateDevice.Alarms[i]))
                {
                    return false;
                }
            }

            // Two empty lists pass the count check and skip the loop, so they reach this line and
            // compare as equal.
            return true;
        }

        /// <summary>
        /// The same pairwise comparison applies to cameras. The result is false when the lists
        /// differ in length or any camera differs from the camera at the same position.
        /// </summary>
        private bool CamerasAreEqual(Tvr20StateDevice tvr20StateDevice)
        {
            // As with alarms, a count mismatch returns false before any camera is indexed. This
            // keeps the loop from reading past the end of the other list.
            if (Cameras.Count != tvr20StateDevice.Cameras.Count)
            {
                return false;
            }

            // Each pair is compared with StateDeviceCamera.Equals on this side's camera, so a null
            // entry in this list throws. The loop returns at the first mismatch.
            for (var i = 0; i < Cameras.Count; i++)
            {
                if (!Cameras[i].Equals(tvr20StateDevice.Cameras[i]))
                {
                    return false;
                }
            }

            // This line is reached only when the counts match and every position matched. That
            // includes the case where both lists are empty.
            return true;
        }

        private bool NetworkMembersAreEqual(Tvr20StateDevice tvr20StateDevice)
        {
            // The five network groups are compared in declaration order, starting with Lan. The
            // Alarm group compared here holds the recipient settings, not the per-input Alarms
            // list, which AlarmsAreEqual handles.
            return Lan.Equals(tvr20StateDevice.Lan)
                   && Email.Equals(tvr20StateDevice.Email)
                   && Ddns.Equals(tvr20StateDevice.Ddns)
                   && Alarm.Equals(tvr20StateDevice.Alarm)
                   && Notification.Equals(tvr20StateDevice.Notification);
        }

        private bool SystemMembersAreEqual(Tvr20StateDevice tvr20StateDevice)
        {
            // SystemSettings and SystemNetwork are only ever loaded, yet they are compared
            // alongside the editable groups. A difference in those reported values, as judged by
            // their own Equals, makes two states unequal even when no editable setting changed.
            return SystemSettings.Equals(tvr20StateDevice.SystemSettings)
                   && SystemNetwork.Equals(tvr20StateDevice.SystemNetwork)
                   && DateAndTime.Equals(tvr20StateDevice.DateAndTime)
                   && DaylightSavingsTime.Equals(tvr20StateDevice.DaylightSavingsTime)
                   && IO.Equals(tvr20StateDevice.IO)
                   && Miscellaneous.Equals(tvr20StateDevice.Miscellaneous)
                   && DiskSetting.Equals(tvr20StateDevice.DiskSetting);
        }

        /// <summary>
        /// The hash code comes from object identity while Equals compares content. Two states that
        /// are Equal can therefore have different hash codes, which matters if these objects are
        /// used as keys in a dictionary or set.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Loads every group of settings from the already-deserialized replies held in tvr20Http.
        /// Each step reads its own reply object, and a missing reply throws NullReferenceException
        /// from that step on. The disk status is not loaded here and needs a separate call to
        /// LoadDiskStatusState.
        /// </summary>
        public void LoadState(Tvr20Http tvr20Http)
        {
            // The network groups come first and read NetworkDeserializedFromXml. A missing network
            // reply throws here, before anything else is loaded.
            LoadNetworkState(tvr20Http);
            // Notification reads the same network reply, but it is called here rather than inside
            // LoadNetworkState.
            LoadNotificationState(tvr20Http);
            // The system step runs before alarms and events. Those later steps read the output
            // channel count straight from DvrInfoDeserializedFromXml, not from the copy stored in
            // SystemSettings.
            LoadSystemState(tvr20Http);
            // The cameras and alarms are filled in place, so CreateCameraList and CreateAlarmList
            // must run before this call. Otherwise the lists are empty and nothing is loaded.
            LoadCameraStateAllCameras(tvr20Http);
            // Alarms are loaded after cameras but do not read the camera state. Both steps pair
            // entries by index with their parsed lists.
            LoadAlarmStateAllAlarms(tvr20Http);
            // Events need both the event reply and the DVR info reply, because each alarm output
            // is gated by the reported output channel count.
            LoadEventState(tvr20Http);
            // The schedule and the 30 holiday slots come last. An exception in any earlier step
            // leaves them holding whatever they held before this call.
            LoadScheduleState(tvr20Http);
            LoadHolidayStateAllHolidays(tvr20Http);
        }

        /// <summary>
        /// Loads Lan, Ddns, Email and the network alarm group, in that order, all from the network
        /// reply. A null network reply throws at the first assignment in LoadLanState, so nothing
        /// is loaded.
        /// </summary>
        public void LoadNetworkState(Tvr20Http tvr20Http)
        {
            LoadLanState(tvr20Http);
            LoadDdnsState(tvr20Http);
            LoadEmailState(tvr20Http);
            LoadNetworkAlarmState(tvr20Http);
        }

        /// <summary>
        /// Copies the schedule reply into RecordingSchedule one member at a time, with no checks. A
        /// missing schedule reply therefore throws NullReferenceException at the first assignment
        /// and leaves every member untouched. The blocks are grouped by kind: time windows, record
        /// modes, resolutions, event framerates, alarm framerates and audio. Each kind is given for
        /// weekend, weekday day, weekday night and holiday.
        /// </summary>
        public void LoadScheduleState(Tvr20Http tvr20Http)
        {
            RecordingSchedule.RecordBySchedule = tvr20Http.ScheduleDeserializedFromXml.RecordBySchedule;

            // The weekend window carries a start and end value as well as hour and minute. The
            // daytime window below has only hour and minute.
            RecordingSchedule.WeekendStart = tvr20Http.ScheduleDeserializedFromXml.WeekendStart;
            RecordingSchedule.WeekendStartHour = tvr20Http.ScheduleDeserializedFromXml.WeekendStartHour;
            RecordingSchedule.WeekendStartMinute = tvr20Http.ScheduleDeserializedFromXml.WeekendStartMinute;
            RecordingSchedule.WeekendEnd = tvr20Http.ScheduleDeserializedFromXml.WeekendEnd;
            RecordingSchedule.WeekendEndHour = tvr20Http.ScheduleDeserializedFromXml.WeekendEndHour;
            RecordingSchedule.WeekendEndMinute = tvr20Http.ScheduleDeserializedFromXml.WeekendEndMinute;
            RecordingSchedule.DaytimeStartHour = tvr20Http.ScheduleDeserializedFromXml.DaytimeStartHour;
            RecordingSchedule.DaytimeStartMinute = tvr20Http.ScheduleDeserializedFromXml.DaytimeStartMinute;
            RecordingSchedule.DaytimeEndHour = tvr20Http.ScheduleDeserializedFromXml.DaytimeEndHour;
            RecordingSchedule.DaytimeEndMinute = tvr20Http.ScheduleDeserializedFromXml.DaytimeEndMinute;

            RecordingSchedule.WeekendRecordMode = tvr20Http.ScheduleDeserializedFromXml.WeekendRecordMode;
            RecordingSchedule.WeekdayDayRecordMode = tvr20Http.ScheduleDeserializedFromXml.WeekdayDayRecordMode;
            RecordingSchedule.WeekdayNightRecordMode = tvr20Http.ScheduleDeserializedFromXml.WeekdayNightRecordMode;
            RecordingSchedule.HolidayRecordMode = tvr20Http.ScheduleDeserializedFromXml.HolidayRecordMode;

            RecordingSchedule.WeekendResolution = tvr20Http.ScheduleDeserializedFromXml.WeekendResolution;
            RecordingSchedule.WeekdayDayResolution = tvr20Http.ScheduleDeserializedFromXml.WeekdayDayResolution;
            RecordingSchedule.WeekdayNightResolution = tvr20Http.ScheduleDeserializedFromXml.WeekdayNightResolution;
            RecordingSchedule.HolidayResolution = tvr20Http.ScheduleDeserializedFromXml.HolidayResolution;

            RecordingSchedule.WeekendFramerateOnEvent = tvr20Http.ScheduleDeserializedFromXml.WeekendFramerateOnEvent;
            RecordingSchedule.WeekdayDayFramerateOnEvent = tvr20Http.ScheduleDeserializedFromXml.WeekdayDayFramerateOnEvent;
            RecordingSchedule.WeekdayNightFramerateOnEvent = tvr20Http.ScheduleDeserializedFromXml.WeekdayNightFramerateOnEvent;
            RecordingSchedule.HolidayFramerateOnEvent = tvr20Http.ScheduleDeserializedFromXml.HolidayFramerateOnEvent;

            RecordingSchedule.WeekendFramerateOnAlarm = tvr20Http.ScheduleDeserializedFromXml.WeekendFramerateOnAlarm;
            RecordingSchedule.WeekdayDayFramerateOnAlarm = tvr20Http.ScheduleDeserializedFromXml.WeekdayDayFramerateOnAlarm;
            RecordingSchedule.WeekdayNightFramerateOnAlarm = tvr20Http.ScheduleDeserializedFromXml.WeekdayNightFramerateOnAlarm;
            RecordingSchedule.HolidayFramerateOnAlarm = tvr20Http.ScheduleDeserializedFromXml.HolidayFramerateOnAlarm;

            RecordingSchedule.WeekendRecordAudio = tvr20Http.ScheduleDeserializedFromXml.WeekendRecordAudio;
            RecordingSchedule.WeekdayDayRecordAudio = tvr20Http.ScheduleDeserializedFromXml.WeekdayDayRecordAudio;
            RecordingSchedule.WeekdayNightRecordAudio = tvr20Http.ScheduleDeserializedFromXml.WeekdayNightRecordAudio;
            RecordingSchedule.HolidayRecordAudio = tvr20Http.ScheduleDeserializedFromXml.HolidayRecordAudio;
        }

        /// <summary>
        /// Loads the seven event groups from the event reply in declaration order. Each helper also
        /// reads DvrInfoDeserializedFromXml, so both replies must be present.
        /// </summary>
        private void LoadEventState(Tvr20Http tvr20Http)
        {
            LoadNetworkLossEventState(tvr20Http);
            LoadHarddriveFailureEventState(tvr20Http);
            LoadTemperatureEventState(tvr20Http);
            LoadFanFailureEventState(tvr20Http);
            LoadPowerUpEventState(tvr20Http);
            LoadUserLockoutEventState(tvr20Http);
            LoadRecordFailureEventState(tvr20Http);
        }

        /// <summary>
        /// The buzzer, email and remote flags are copied as they are. Only the four outputs below
        /// pass through the channel-count gate.
        /// </summary>
        private void LoadRecordFailureEventState(Tvr20Http tvr20Http)
        {
            RecordFailureEvent.Buzzer = tvr20Http.EventDeserializedFromXml.RecordFailureEvent.Buzzer;
            RecordFailureEvent.Email = tvr20Http.EventDeserializedFromXml.RecordFailureEvent.Email;
            RecordFailureEvent.Remote = tvr20Http.EventDeserializedFromXml.RecordFailureEvent.Remote;
            // The same channel-count gate as the alarms applies to system events. Outputs above
            // NumberOfAudioOutputChannels load as false. If the count is null, every comparison is
            // false, so all four outputs load as false. The same gate is repeated in each
            // Load…EventState method below.
            RecordFailureEvent.AlarmOutput1 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 1
                                                  ? tvr20Http.EventDeserializedFromXml.RecordFailureEvent.AlarmOutput1
                                                  : false;
            // Worked example: with a reported count of 3, AlarmOutput1 to AlarmOutput3 take the
            // reply's values and only AlarmOutput4 is set to false, whatever the reply says.
            RecordFailureEvent.AlarmOutput2 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 2
                                                  ? tvr20Http.EventDeserializedFromXml.RecordFailureEvent.AlarmOutput2
                                                  : false;
            RecordFailureEvent.AlarmOutput3 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 3
                                                  ? tvr20Http.EventDeserializedFromXml.RecordFailureEvent.AlarmOutput3
                                                  : false;
            RecordFailureEvent.AlarmOutput4 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 4
                                                  ? tvr20Http.EventDeserializedFromXml.RecordFailureEvent.AlarmOutput4
                                                  : false;
        }

        /// <summary>
        /// User lockout follows the same pattern: three flags are copied directly and four outputs
        /// are gated by the output channel count from the DVR info reply.
        /// </summary>
        private void LoadUserLockoutEventState(Tvr20Http tvr20Http)
        {
            UserLockoutEvent.Buzzer = tvr20Http.EventDeserializedFromXml.UserLockoutEvent.Buzzer;
            UserLockoutEvent.Email = tvr20Http.EventDeserializedFromXml.UserLockoutEvent.Email;
            UserLockoutEvent.Remote = tvr20Http.EventDeserializedFromXml.UserLockoutEvent.Remote;
            UserLockoutEvent.AlarmOutput1 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 1
                                                ? tvr20Http.EventDeserializedFromXml.UserLockoutEvent.AlarmOutput1
                                                : false;
            UserLockoutEvent.AlarmOutput2 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 2
                                                ? tvr20Http.EventDeserializedFromXml.UserLockoutEvent.AlarmOutput2
                                                : false;
            UserLockoutEvent.AlarmOutput3 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 3
                                                ? tvr20Http.EventDeserializedFromXml.UserLockoutEvent.AlarmOutput3
                                                : false;
            UserLockoutEvent.AlarmOutput4 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 4
                                                ? tvr20Http.EventDeserializedFromXml.UserLockoutEvent.AlarmOutput4
                                                : false;
        }

        /// <summary>
        /// The power-up event uses the same pattern. A missing PowerUpEvent part of the event reply
        /// throws NullReferenceException after the network loss, hard-drive, temperature and fan
        /// failure events have already been loaded.
        /// </summary>
        private void LoadPowerUpEventState(Tvr20Http tvr20Http)
        {
            PowerUpEvent.Buzzer = tvr20Http.EventDeserializedFromXml.PowerUpEvent.Buzzer;
            PowerUpEvent.Email = tvr20Http.EventDeserializedFromXml.PowerUpEvent.Email;
            PowerUpEvent.Remote = tvr20Http.EventDeserializedFromXml.PowerUpEvent.Remote;
            PowerUpEvent.AlarmOutput1 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 1 ? tvr20Http.EventDeserializedFromXml.PowerUpEvent.AlarmOutput1 : false;
            PowerUpEvent.AlarmOutput2 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 2 ? tvr20Http.EventDeserializedFromXml.PowerUpEvent.AlarmOutput2 : false;
            PowerUpEvent.AlarmOutput3 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 3 ? tvr20Http.EventDeserializedFromXml.PowerUpEvent.AlarmOutput3 : false;
            PowerUpEvent.AlarmOutput4 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 4 ? tvr20Http.EventDeserializedFromXml.PowerUpEvent.AlarmOutput4 : false;
        }

        /// <summary>
        /// The fan failure event is fourth in LoadEventState, after the temperature event, and is
        /// gated the same way.
        /// </summary>
        private void LoadFanFailureEventState(Tvr20Http tvr20Http)
        {
            FanFailureEvent.Buzzer = tvr20Http.EventDeserializedFromXml.FanFailureEvent.Buzzer;
            FanFailureEvent.Email = tvr20Http.EventDeserializedFromXml.FanFailureEvent.Email;
            FanFailureEvent.Remote = tvr20Http.EventDeserializedFromXml.FanFailureEvent.Remote;
            FanFailureEvent.AlarmOutput1 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 1 ? tvr20Http.EventDeserializedFromXml.FanFailureEvent.AlarmOutput1 : false;
            FanFailureEvent.AlarmOutput2 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 2 ? tvr20Http.EventDeserializedFromXml.FanFailureEvent.AlarmOutput2 : false;
            FanFailureEvent.AlarmOutput3 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 3 ? tvr20Http.EventDeserializedFromXml.FanFailureEvent.AlarmOutput3 : false;
            FanFailureEvent.AlarmOutput4 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 4 ? tvr20Http.EventDeserializedFromXml.FanFailureEvent.AlarmOutput4 : false;
        }

        /// <summary>
        /// Temperature event, same pattern. When the reported count is 0, all four outputs load as
        /// false, while the three flags still come from the reply.
        /// </summary>
        private void LoadTemperatureEventState(Tvr20Http tvr20Http)
        {
            TemperatureEvent.Buzzer = tvr20Http.EventDeserializedFromXml.TemperatureEvent.Buzzer;
            TemperatureEvent.Email = tvr20Http.EventDeserializedFromXml.TemperatureEvent.Email;
            TemperatureEvent.Remote = tvr20Http.EventDeserializedFromXml.TemperatureEvent.Remote;
            TemperatureEvent.AlarmOutput1 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 1 ? tvr20Http.EventDeserializedFromXml.TemperatureEvent.AlarmOutput1 : false;
            TemperatureEvent.AlarmOutput2 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 2 ? tvr20Http.EventDeserializedFromXml.TemperatureEvent.AlarmOutput2 : false;
            TemperatureEvent.AlarmOutput3 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 3 ? tvr20Http.EventDeserializedFromXml.TemperatureEvent.AlarmOutput3 : false;
            TemperatureEvent.AlarmOutput4 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 4 ? tvr20Http.EventDeserializedFromXml.TemperatureEvent.AlarmOutput4 : false;
        }

        /// <summary>
        /// The hard-drive failure event is loaded second. The count is read once per output, so
        /// there are four reads, each against a different threshold from 1 to 4.
        /// </summary>
        private void LoadHarddriveFailureEventState(Tvr20Http tvr20Http)
        {
            HardDriveFailureEvent.Buzzer = tvr20Http.EventDeserializedFromXml.HardDriveFailureEvent.Buzzer;
            HardDriveFailureEvent.Email = tvr20Http.EventDeserializedFromXml.HardDriveFailureEvent.Email;
            HardDriveFailureEvent.Remote = tvr20Http.EventDeserializedFromXml.HardDriveFailureEvent.Remote;
            HardDriveFailureEvent.AlarmOutput1 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 1 ? tvr20Http.EventDeserializedFromXml.HardDriveFailureEvent.AlarmOutput1 : false;
            HardDriveFailureEvent.AlarmOutput2 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 2 ? tvr20Http.EventDeserializedFromXml.HardDriveFailureEvent.AlarmOutput2 : false;
            HardDriveFailureEvent.AlarmOutput3 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 3 ? tvr20Http.EventDeserializedFromXml.HardDriveFailureEvent.AlarmOutput3 : false;
            HardDriveFailureEvent.AlarmOutput4 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 4 ? tvr20Http.EventDeserializedFromXml.HardDriveFailureEvent.AlarmOutput4 : false;
        }

        /// <summary>
        /// The network loss event is loaded first, so a missing event reply throws here before any
        /// event changes. A missing DVR info reply throws only after this event's three flags have
        /// already been set.
        /// </summary>
        private void LoadNetworkLossEventState(Tvr20Http tvr20Http)
        {
            NetworkLossEvent.Buzzer = tvr20Http.EventDeserializedFromXml.NetworkLossEvent.Buzzer;
            NetworkLossEvent.Email = tvr20Http.EventDeserializedFromXml.NetworkLossEvent.Email;
            NetworkLossEvent.Remote = tvr20Http.EventDeserializedFromXml.NetworkLossEvent.Remote;
            NetworkLossEvent.AlarmOutput1 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 1 ? tvr20Http.EventDeserializedFromXml.NetworkLossEvent.AlarmOutput1 : false;
            NetworkLossEvent.AlarmOutput2 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 2 ? tvr20Http.EventDeserializedFromXml.NetworkLossEvent.AlarmOutput2 : false;
            NetworkLossEvent.AlarmOutput3 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 3 ? tvr20Http.EventDeserializedFromXml.NetworkLossEvent.AlarmOutput3 : false;
            NetworkLossEvent.AlarmOutput4 = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels >= 4 ? tvr20Http.EventDeserializedFromXml.NetworkLossEvent.AlarmOutput4 : false;
        }

        /// <summary>
        /// Indexes the deserialized Cameras and MotionForCameras lists by position, so both must
        /// hold at least Cameras.Count entries or the loop throws ArgumentOutOfRangeException.
        /// Calling CreateCameraList first sets that count. If Cameras is empty, nothing is loaded.
        /// </summary>
        public void LoadCameraStateAllCameras(Tvr20Http tvr20Http)
        {
            // The loop bound is this state's camera count, not the count of the parsed lists. If
            // the recorder reports more cameras than were created, the extra parsed entries go
            // unread.
            for (var i = 0; i < Cameras.Count; i++)
            {
                // Camera i takes its settings from parsed camera i and its motion settings from
                // parsed motion entry i, so all three lists must share the same channel order.
                LoadCameraState(Cameras[i], tvr20Http.CameraDeserializedFromXml.Cameras[i], tvr20Http.MotionDeserializedFromXml.MotionForCameras[i]);
            }
        }

        /// <summary>
        /// Copies the 21 camera settings and the motion settings for one channel. The motion grid
        /// is copied twice in different forms, as GridAsString and as the 16 GridRow values, and
        /// nothing here checks that the two agree.
        /// </summary>
        private void LoadCameraState(StateDeviceCamera cameraState, CameraDeserializedFromXml.Camera cameraDeserialized, MotionDeserializedFromXml.MotionForCamera motionDeserialized)
        {
            cameraState.Title = cameraDeserialized.Title;
            cameraState.RecordMode = cameraDeserialized.RecordMode;
            cameraState.Covert = cameraDeserialized.Covert;
            cameraState.Resolution = cameraDeserialized.Resolution;
            cameraState.ImageQuality = cameraDeserialized.ImageQuality;
            cameraState.Framerate = cameraDeserialized.Framerate;
            cameraState.FramerateForAlarm = cameraDeserialized.FramerateForAlarm;
            cameraState.FramerateForEvent = cameraDeserialized.FramerateForEvent;
            cameraState.RecordAudio = cameraDeserialized.RecordAudio;
            cameraState.PtzId = cameraDeserialized.PtzId;
            cameraState.PtzProtocol = cameraDeserialized.PtzProtocol;
            cameraState.PtzSpeed = cameraDeserialized.PtzSpeed;
            cameraState.DualStream = cameraDeserialized.DualStream;
            cameraState.ResolutionOnSecondaryStream = cameraDeserialized.ResolutionOnSecondaryStream;
            cameraState.ImageQualityOnSecondaryStream = cameraDeserialized.ImageQualityOnSecondaryStream;
            cameraState.FramerateOnSecondaryStream = cameraDeserialized.FramerateOnSecondaryStream;
            cameraState.FramerateForAlarmOnSecondaryStream = cameraDeserialized.FramerateForAlarmOnSecondaryStream;
            cameraState.FramerateForEventOnSecondaryStream = cameraDeserialized.FramerateForEventOnSecondaryStream;
            cameraState.Brightness = cameraDeserialized.Brightness;
            cameraState.Contrast = cameraDeserialized.Contrast;
            cameraState.Sharpness = cameraDeserialized.Sharpness;
            // The motion fields come from the separate motion reply. MotionTargetSize is stored
            // under the shorter name TargetSize.
            cameraState.MotionTrigger = motionDeserialized.MotionTrigger;
            cameraState.MotionSensitivity = motionDeserialized.MotionSensitivity;
            cameraState.TargetSize = motionDeserialized.MotionTargetSize;
            // GridAsString is loaded here but never written back from the state. On save, the
            // parsed GridAsString is rebuilt from the GridRow values instead, so an edit made only
            // to the state's GridAsString is not sent.
            cameraState.GridAsString = motionDeserialized.GridAsString;
            cameraState.GridRow1 = motionDeserialized.GridRow1;
            cameraState.GridRow2 = motionDeserialized.GridRow2;
            cameraState.GridRow3 = motionDeserialized.GridRow3;
            cameraState.GridRow4 = motionDeserialized.GridRow4;
            cameraState.GridRow5 = motionDeserialized.GridRow5;
            cameraState.GridRow6 = motionDeserialized.GridRow6;
            cameraState.GridRow7 = motionDeserialized.GridRow7;
            cameraState.GridRow8 = motionDeserialized.GridRow8;
            cameraState.GridRow9 = motionDeserialized.GridRow9;
            cameraState.GridRow10 = motionDeserialized.GridRow10;
            cameraState.GridRow11 = motionDeserialized.GridRow11;
            cameraState.GridRow12 = motionDeserialized.GridRow12;
            cameraState.GridRow13 = motionDeserialized.GridRow13;
            cameraState.GridRow14 = motionDeserialized.GridRow14;
            cameraState.GridRow15 = motionDeserialized.GridRow15;
            cameraState.GridRow16 = motionDeserialized.GridRow16;
        }

        /// <summary>
        /// Loads each alarm by position. The deserialized alarm list must be at least as long as
        /// Alarms. NumberOfAudioOutputChannels.Value throws InvalidOperationException when the
        /// recorder reported no channel count, even if Alarms is empty, as long as the loop runs at
        /// least once.
        /// </summary>
        private void LoadAlarmStateAllAlarms(Tvr20Http tvr20Http)
        {
            // Every alarm gets the same output channel count, which is read from the DVR info
            // reply on each pass through the loop.
            for (var i = 0; i < Alarms.Count; i++)
            {
                LoadAlarmState(Alarms[i], tvr20Http.AlarmDeserializedFromXml.Alarms[i], tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels.Value);
            }
        }

        /// <summary>
        /// Copies one alarm's 12 plain settings and its four outputs. The outputs are the only
        /// values changed on the way in.
        /// </summary>
        private void LoadAlarmState(StateDeviceAlarm alarmState, AlarmDeserializedFromXml.Alarm alarmDeserialized, int numberOfAudioOutputChannels)
        {
            alarmState.AlarmMode = alarmDeserialized.AlarmMode;
            alarmState.Timeout = alarmDeserialized.Timeout;
            alarmState.InputType = alarmDeserialized.InputType;
            alarmState.AlarmBuzzer = alarmDeserialized.AlarmBuzzer;
            alarmState.VideoLossBuzzer = alarmDeserialized.VideoLossBuzzer;
            alarmState.PtzPreset = alarmDeserialized.PtzPreset;
            alarmState.PtzCamera = alarmDeserialized.PtzCamera;
            alarmState.ProtectVideoOnAlarm = alarmDeserialized.ProtectVideoOnAlarm;
            alarmState.AlarmFramerate = alarmDeserialized.AlarmFramerate;
            alarmState.PreAlarmRecording = alarmDeserialized.PreAlarmRecording;
            alarmState.PostAlarmRecording = alarmDeserialized.PostAlarmRecording;
            alarmState.AlarmFramerateForSecondaryStream = alarmDeserialized.AlarmFramerateForSecondaryStream;

            // An alarm output above the reported channel count is forced to false, so outputs the
            // unit does not have never show as enabled. For example, with 2 channels, AlarmOutput3
            // and AlarmOutput4 always load as false.
            alarmState.AlarmOutput1 = numberOfAudioOutputChannels >= 1 ? alarmDeserialized.AlarmOutput1 : false;
            alarmState.AlarmOutput2 = numberOfAudioOutputChannels >= 2 ? alarmDeserialized.AlarmOutput2 : false;
            alarmState.AlarmOutput3 = numberOfAudioOutputChannels >= 3 ? alarmDeserialized.AlarmOutput3 : false;
            alarmState.AlarmOutput4 = numberOfAudioOutputChannels >= 4 ? alarmDeserialized.AlarmOutput4 : false;
        }

        /// <summary>
        /// Each numbered slot is loaded from the parsed slot with the same number. A missing
        /// holiday reply throws at Holiday1 before any slot changes. A null parsed slot, such as
        /// Holiday5, throws inside the helper after slots 1 to 4 have already been loaded.
        /// </summary>
        public void LoadHolidayStateAllHolidays(Tvr20Http tvr20Http)
        {
            LoadHolidayStateAllHolidays(Holiday1, tvr20Http.HolidayDeserializedFromXml.Holiday1);
            LoadHolidayStateAllHolidays(Holiday2, tvr20Http.HolidayDeserializedFromXml.Holiday2);
            LoadHolidayStateAllHolidays(Holiday3, tvr20Http.HolidayDeserializedFromXml.Holiday3);
            LoadHolidayStateAllHolidays(Holiday4, tvr20Http.HolidayDeserializedFromXml.Holiday4);
            LoadHolidayStateAllHolidays(Holiday5, tvr20Http.HolidayDeserializedFromXml.Holiday5);
            LoadHolidayStateAllHolidays(Holiday6, tvr20Http.HolidayDeserializedFromXml.Holiday6);
            LoadHolidayStateAllHolidays(Holiday7, tvr20Http.HolidayDeserializedFromXml.Holiday7);
            LoadHolidayStateAllHolidays(Holiday8, tvr20Http.HolidayDeserializedFromXml.Holiday8);
            LoadHolidayStateAllHolidays(Holiday9, tvr20Http.HolidayDeserializedFromXml.Holiday9);
            LoadHolidayStateAllHolidays(Holiday10, tvr20Http.HolidayDeserializedFromXml.Holiday10);
            LoadHolidayStateAllHolidays(Holiday11, tvr20Http.HolidayDeserializedFromXml.Holiday11);
            LoadHolidayStateAllHolidays(Holiday12, tvr20Http.HolidayDeserializedFromXml.Holiday12);
            LoadHolidayStateAllHolidays(Holiday13, tvr20Http.HolidayDeserializedFromXml.Holiday13);
            LoadHolidayStateAllHolidays(Holiday14, tvr20Http.HolidayDeserializedFromXml.Holiday14);
            LoadHolidayStateAllHolidays(Holiday15, tvr20Http.HolidayDeserializedFromXml.Holiday15);
            LoadHolidayStateAllHolidays(Holiday16, tvr20Http.HolidayDeserializedFromXml.Holiday16);
            LoadHolidayStateAllHolidays(Holiday17, tvr20Http.HolidayDeserializedFromXml.Holiday17);
            LoadHolidayStateAllHolidays(Holiday18, tvr20Http.HolidayDeserializedFromXml.Holiday18);
            LoadHolidayStateAllHolidays(Holiday19, tvr20Http.HolidayDeserializedFromXml.Holiday19);
            LoadHolidayStateAllHolidays(Holiday20, tvr20Http.HolidayDeserializedFromXml.Holiday20);
            LoadHolidayStateAllHolidays(Holiday21, tvr20Http.HolidayDeserializedFromXml.Holiday21);
            LoadHolidayStateAllHolidays(Holiday22, tvr20Http.HolidayDeserializedFromXml.Holiday22);
            LoadHolidayStateAllHolidays(Holiday23, tvr20Http.HolidayDeserializedFromXml.Holiday23);
            LoadHolidayStateAllHolidays(Holiday24, tvr20Http.HolidayDeserializedFromXml.Holiday24);
            LoadHolidayStateAllHolidays(Holiday25, tvr20Http.HolidayDeserializedFromXml.Holiday25);
            LoadHolidayStateAllHolidays(Holiday26, tvr20Http.HolidayDeserializedFromXml.Holiday26);
            LoadHolidayStateAllHolidays(Holiday27, tvr20Http.HolidayDeserializedFromXml.Holiday27);
            LoadHolidayStateAllHolidays(Holiday28, tvr20Http.HolidayDeserializedFromXml.Holiday28);
            LoadHolidayStateAllHolidays(Holiday29, tvr20Http.HolidayDeserializedFromXml.Holiday29);
            LoadHolidayStateAllHolidays(Holiday30, tvr20Http.HolidayDeserializedFromXml.Holiday30);
        }

        /// <summary>
        /// Despite the name, this overload loads a single holiday. The four date fields are copied
        /// as they are, whatever the Occurrence value.
        /// </summary>
        private void LoadHolidayStateAllHolidays(StateDeviceHoliday holidayState, Holiday holidayDeserialized)
        {
            holidayState.Occurrence = holidayDeserialized.Occurrence;
            holidayState.OnceDate = holidayDeserialized.OnceDate;
            holidayState.AnuallyDate = holidayDeserialized.AnuallyDate;
            holidayState.OnDayDate = holidayDeserialized.OnDayDate;
        }

        public void LoadSystemState(Tvr20Http tvr20Http)
        {
            // LoadSystemSettingsState tolerates missing DVR info and info replies, but the next
            // step does not. A missing info reply therefore stops LoadSystemState right after the
            // settings step.
            LoadSystemSettingsState(tvr20Http);
            LoadSystemNetworkState(tvr20Http);
            // From here on, every step reads SystemDeserializedFromXml. A missing system reply
            // throws at DateAndTime and leaves DaylightSavingsTime, IO, Miscellaneous and
            // DiskSetting unchanged.
            LoadDateAndTimeState(tvr20Http);
            LoadDaylightSavingsTimeState(tvr20Http);
            // Rs232 and Bus1 are the two parts of IO, and separate helpers load them, serial port
            // first.
            LoadRs232State(tvr20Http);
            LoadBus1State(tvr20Http);
            LoadMiscellaneousState(tvr20Http);
            LoadDiskManagementState(tvr20Http);
        }

        /// <summary>
        /// A missing DVR info reply leaves SystemSettings untouched. Each later block returns early
        /// when its source is missing, so the fields loaded so far keep their new values and the
        /// rest keep their old ones.
        /// </summary>
        public void LoadSystemSettingsState(Tvr20Http tvr20Http)
        {
            if (tvr20Http.DvrInfoDeserializedFromXml == null)
                return;

            SystemSettings.DvrType = tvr20Http.DvrInfoDeserializedFromXml.DvrType;
            SystemSettings.Model = tvr20Http.DvrInfoDeserializedFromXml.Model;
            SystemSettings.Codec = tvr20Http.DvrInfoDeserializedFromXml.Codec;
            SystemSettings.TelevisionEncoding = tvr20Http.DvrInfoDeserializedFromXml.TelevisionEncoding;
            SystemSettings.CurrentTime = tvr20Http.DvrInfoDeserializedFromXml.CurrentTime;
            SystemSettings.TimeFormat = tvr20Http.DvrInfoDeserializedFromXml.TimeFormat;
            SystemSettings.DateFormat = tvr20Http.DvrInfoDeserializedFromXml.DateFormat;
            SystemSettings.FramerateMaximumInCif = tvr20Http.DvrInfoDeserializedFromXml.FramerateMaximumInCif;
            SystemSettings.FrameRateMaximumInQcif = tvr20Http.DvrInfoDeserializedFromXml.FrameRateMaximumInQcif;
            // The names change across the copy: the reply's NumberOfVideoChannels becomes
            // NumberOfChannels, and its NumberOfAudioChannels becomes NumberOfAudioInputChannels.
            SystemSettings.NumberOfChannels = tvr20Http.DvrInfoDeserializedFromXml.NumberOfVideoChannels;
            SystemSettings.NumberOfAudioInputChannels = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioChannels;
            // The event and alarm loaders read the output channel count directly from the reply,
            // not from this stored copy.
            SystemSettings.NumberOfAudioOutputChannels = tvr20Http.DvrInfoDeserializedFromXml.NumberOfAudioOutputChannels;
            SystemSettings.Language = tvr20Http.DvrInfoDeserializedFromXml.Language;

            // The info reply and its SystemInfo part are checked separately. An info reply without
            // SystemInfo also stops here, before DvrStatus is read.
            if (tvr20Http.InfoDeserializedFromXml == null || tvr20Http.InfoDeserializedFromXml.SystemInfo == null)
                return;

            SystemSettings.FirmwareVersion = tvr20Http.InfoDeserializedFromXml.SystemInfo.FirmwareVersion;
            SystemSettings.ModelName = tvr20Http.InfoDeserializedFromXml.SystemInfo.ModelName;
            SystemSettings.VideoStandardType = tvr20Http.InfoDeserializedFromXml.SystemInfo.VideoStandardType;
            SystemSettings.CodecVersion = tvr20Http.InfoDeserializedFromXml.SystemInfo.CodecVersion;
            SystemSettings.SerialNumber = tvr20Http.InfoDeserializedFromXml.SystemInfo.SerialNumber;

            // Only the first installed-fan entry is read. A null or empty fan list leaves
            // Fan1Installed unchanged.
            if (tvr20Http.InfoDeserializedFromXml.DvrStatus == null || tvr20Http.InfoDeserializedFromXml.DvrStatus.FansInstalled == null || tvr20Http.InfoDeserializedFromXml.DvrStatus.FansInstalled.Count == 0)
                return;

            SystemSettings.Fan1Installed = tvr20Http.InfoDeserializedFromXml.DvrStatus.FansInstalled[0].Fan;
        }

        /// <summary>
        /// Reads exactly three disk entries by index. The Disks list must hold at least 3 items, or
        /// this throws ArgumentOutOfRangeException after the recording times and any earlier disks
        /// have already been set.
        /// </summary>
        public void LoadDiskStatusState(Tvr20Http tvr20Http)
        {
            // A missing disk reply throws NullReferenceException here, before the recording times
            // or any disk slot change.
            RecordingTimeStart = tvr20Http.DiskDeserializedFromXml.RecordingTimeStart;
            RecordingTimeEnd = tvr20Http.DiskDeserializedFromXml.RecordingTimeEnd;

            // Disk slot n reads Disks[n - 1], so the reply's first three entries land in
            // DiskStatusDisk1 to DiskStatusDisk3 and any further entries are ignored.
            DiskStatusDisk1.Installed = tvr20Http.DiskDeserializedFromXml.Disks[0].Installed;
            DiskStatusDisk1.TemperatureInCelcius = tvr20Http.DiskDeserializedFromXml.Disks[0].TemperatureInCelcius;
            DiskStatusDisk1.DiskSizeInGb = tvr20Http.DiskDeserializedFromXml.Disks[0].DiskSizeInGb;
            DiskStatusDisk1.DiskUsageInGb = tvr20Http.DiskDeserializedFromXml.Disks[0].DiskUsageInGb;

            DiskStatusDisk2.Installed = tvr20Http.DiskDeserializedFromXml.Disks[1].Installed;
            DiskStatusDisk2.TemperatureInCelcius = tvr20Http.DiskDeserializedFromXml.Disks[1].TemperatureInCelcius;
            DiskStatusDisk2.DiskSizeInGb = tvr20Http.DiskDeserializedFromXml.Disks[1].DiskSizeInGb;
            DiskStatusDisk2.DiskUsageInGb = tvr20Http.DiskDeserializedFromXml.Disks[1].DiskUsageInGb;

            DiskStatusDisk3.Installed = tvr20Http.DiskDeserializedFromXml.Disks[2].Installed;
            DiskStatusDisk3.TemperatureInCelcius = tvr20Http.DiskDeserializedFromXml.Disks[2].TemperatureInCelcius;
            DiskStatusDisk3.DiskSizeInGb = tvr20Http.DiskDeserializedFromXml.Disks[2].DiskSizeInGb;
            DiskStatusDisk3.DiskUsageInGb = tvr20Http.DiskDeserializedFromXml.Disks[2].DiskUsageInGb;
        }

        /// <summary>
        /// Reads the DiskSetting part of the system reply and is the last step of LoadSystemState.
        /// </summary>
        private void LoadDiskManagementState(Tvr20Http tvr20Http)
        {
            DiskSetting.AutoErase = tvr20Http.SystemDeserializedFromXml.DiskSetting.AutoErase;
            DiskSetting.AudioEraseDurationInDays = tvr20Http.SystemDeserializedFromXml.DiskSetting.AudioEraseDurationInDays;
            DiskSetting.OverwriteDiskWhenFull = tvr20Http.SystemDeserializedFromXml.DiskSetting.OverwriteDiskWhenFull;
        }

        /// <summary>
        /// Copies eight settings. Its Language is separate from the Language held in
        /// SystemSettings, which comes from the DVR info reply.
        /// </summary>
        private void LoadMiscellaneousState(Tvr20Http tvr20Http)
        {
            Miscellaneous.BiDirectionalAudio = tvr20Http.SystemDeserializedFromXml.Miscellaneous.BiDirectionalAudio;
            Miscellaneous.BidirectionalAudioRecord = tvr20Http.SystemDeserializedFromXml.Miscellaneous.BidirectionalAudioRecord;
            Miscellaneous.ReplayInSeconds = tvr20Http.SystemDeserializedFromXml.Miscellaneous.ReplayInSeconds;
            Miscellaneous.Timestamp = tvr20Http.SystemDeserializedFromXml.Miscellaneous.Timestamp;
            Miscellaneous.Language = tvr20Http.SystemDeserializedFromXml.Miscellaneous.Language;
            Miscellaneous.RemoteControlId = tvr20Http.SystemDeserializedFromXml.Miscellaneous.RemoteControlId;
            Miscellaneous.FrontPanelLight = tvr20Http.SystemDeserializedFromXml.Miscellaneous.FrontPanelLight;
            Miscellaneous.FrontPanelTone = tvr20Http.SystemDeserializedFromXml.Miscellaneous.FrontPanelTone;
        }

        /// <summary>
        /// Bus1 holds bus type, PTZ protocol, PTZ id and baud rate. Its BaudRate is separate from
        /// IO.Rs232.BaudRate.
        /// </summary>
        private void LoadBus1State(Tvr20Http tvr20Http)
        {
            IO.Bus1.BusType = tvr20Http.SystemDeserializedFromXml.IO.Bus1.BusType;
            IO.Bus1.PtzProtocol = tvr20Http.SystemDeserializedFromXml.IO.Bus1.PtzProtocol;
            IO.Bus1.PtzId = tvr20Http.SystemDeserializedFromXml.IO.Bus1.PtzId;
            IO.Bus1.BaudRate = tvr20Http.SystemDeserializedFromXml.IO.Bus1.BaudRate;
        }

        /// <summary>
        /// Copies the six serial-port settings. SaveState(SystemDeserializedFromXml) writes back
        /// the same six.
        /// </summary>
        private void LoadRs232State(Tvr20Http tvr20Http)
        {
            IO.Rs232.SerialCommunicationProtocol = tvr20Http.SystemDeserializedFromXml.IO.Rs232.SerialCommunicationProtocol;
            IO.Rs232.BaudRate = tvr20Http.SystemDeserializedFromXml.IO.Rs232.BaudRate;
            IO.Rs232.DataBit = tvr20Http.SystemDeserializedFromXml.IO.Rs232.DataBit;
            IO.Rs232.StopBit = tvr20Http.SystemDeserializedFromXml.IO.Rs232.StopBit;
            IO.Rs232.Parity = tvr20Http.SystemDeserializedFromXml.IO.Rs232.Parity;
            IO.Rs232.FlowControl = tvr20Http.SystemDeserializedFromXml.IO.Rs232.FlowControl;
        }

        /// <summary>
        /// Copies the enable flag plus the start and end rules. Each rule is given by month, day of
        /// month, day of week and hour, for nine members in all.
        /// </summary>
        private void LoadDaylightSavingsTimeState(Tvr20Http tvr20Http)
        {
            DaylightSavingsTime.DaylightSavingsEnable = tvr20Http.SystemDeserializedFromXml.DaylightSavingsTime.DaylightSavingsEnable;
            DaylightSavingsTime.StartMonth = tvr20Http.SystemDeserializedFromXml.DaylightSavingsTime.StartMonth;
            DaylightSavingsTime.StartDayOfMonth = tvr20Http.SystemDeserializedFromXml.DaylightSavingsTime.StartDayOfMonth;
            DaylightSavingsTime.StartDayOfWeek = tvr20Http.SystemDeserializedFromXml.DaylightSavingsTime.StartDayOfWeek;
            DaylightSavingsTime.StartHour = tvr20Http.SystemDeserializedFromXml.DaylightSavingsTime.StartHour;
            DaylightSavingsTime.EndMonth = tvr20Http.SystemDeserializedFromXml.DaylightSavingsTime.EndMonth;
            DaylightSavingsTime.EndDayOfMonth = tvr20Http.SystemDeserializedFromXml.DaylightSavingsTime.EndDayOfMonth;
            DaylightSavingsTime.EndDayOfWeek = tvr20Http.SystemDeserializedFromXml.DaylightSavingsTime.EndDayOfWeek;
            DaylightSavingsTime.EndHour = tvr20Http.SystemDeserializedFromXml.DaylightSavingsTime.EndHour;
        }

        /// <summary>
        /// DateFormat and TimeFormat here come from the system reply. They are distinct from the
        /// members of the same names that SystemSettings takes from the DVR info reply.
        /// </summary>
        private void LoadDateAndTimeState(Tvr20Http tvr20Http)
        {
            DateAndTime.DateFormat = tvr20Http.SystemDeserializedFromXml.DateAndTime.DateFormat;
            DateAndTime.TimeFormat = tvr20Http.SystemDeserializedFromXml.DateAndTime.TimeFormat;
            DateAndTime.TimeZone = tvr20Http.SystemDeserializedFromXml.DateAndTime.TimeZone;
            DateAndTime.NtpEnable = tvr20Http.SystemDeserializedFromXml.DateAndTime.NtpEnable;
            DateAndTime.NtpSyncInterval = tvr20Http.SystemDeserializedFromXml.DateAndTime.NtpSyncInterval;
            DateAndTime.NtpServer = tvr20Http.SystemDeserializedFromXml.DateAndTime.NtpServer;
        }

        /// <summary>
        /// Reads NetworkInfo with no null check, unlike LoadSystemSettingsState, so a missing info
        /// reply throws here.
        /// </summary>
        public void LoadSystemNetworkState(Tvr20Http tvr20Http)
        {
            SystemNetwork.DvrName = tvr20Http.InfoDeserializedFromXml.NetworkInfo.DvrName;
            SystemNetwork.NetworkId = tvr20Http.InfoDeserializedFromXml.NetworkInfo.NetworkId;
            SystemNetwork.MacAddress = tvr20Http.InfoDeserializedFromXml.NetworkInfo.MacAddress;
            SystemNetwork.IpAddress = tvr20Http.InfoDeserializedFromXml.NetworkInfo.IpAddress;
            SystemNetwork.Ddns = tvr20Http.InfoDeserializedFromXml.NetworkInfo.Ddns;
            SystemNetwork.EmailSetup = tvr20Http.InfoDeserializedFromXml.NetworkInfo.EmailSetup;
            SystemNetwork.Recipient1IpAddress = tvr20Http.InfoDeserializedFromXml.NetworkInfo.Recipient1IpAddress;
        }

        /// <summary>
        /// Copies the six notification flags, by email and by IP, for alarms, motion and video
        /// loss. LoadState calls it directly after LoadNetworkState.
        /// </summary>
        private void LoadNotificationState(Tvr20Http tvr20Http)
        {
            Notification.AlarmsByEmail = tvr20Http.NetworkDeserializedFromXml.Notification.AlarmsByEmail;
            Notification.AlarmsByIp = tvr20Http.NetworkDeserializedFromXml.Notification.AlarmsByIp;
            Notification.MotionByEmail = tvr20Http.NetworkDeserializedFromXml.Notification.MotionByEmail;
            Notification.MotionByIp = tvr20Http.NetworkDeserializedFromXml.Notification.MotionByIp;
            Notification.VideoLossByEmail = tvr20Http.NetworkDeserializedFromXml.Notification.VideoLossByEmail;
            Notification.VideoLossByIp = tvr20Http.NetworkDeserializedFromXml.Notification.VideoLossByIp;
        }

        /// <summary>
        /// Reads the parsed reply into this state. The overload of the same name further down runs
        /// the other way, and overload resolution picks between them by argument type.
        /// </summary>
        private void LoadNetworkAlarmState(Tvr20Http tvr20Http)
        {
            Alarm.Recipient1IpAddress = tvr20Http.NetworkDeserializedFromXml.Alarm.Recipient1IpAddress;
            Alarm.Recipient2IpAddress = tvr20Http.NetworkDeserializedFromXml.Alarm.Recipient2IpAddress;
            Alarm.Recipient3IpAddress = tvr20Http.NetworkDeserializedFromXml.Alarm.Recipient3IpAddress;
            Alarm.Protocol = tvr20Http.NetworkDeserializedFromXml.Alarm.Protocol;
            Alarm.Port = tvr20Http.NetworkDeserializedFromXml.Alarm.Port;
            Alarm.NetworkId = tvr20Http.NetworkDeserializedFromXml.Alarm.NetworkId;
        }

        /// <summary>
        /// Copies 12 mail settings. A missing Email part of the network reply throws after Lan and
        /// Ddns have already been loaded.
        /// </summary>
        private void LoadEmailState(Tvr20Http tvr20Http)
        {
            Email.SmtpServer = tvr20Http.NetworkDeserializedFromXml.Email.SmtpServer;
            Email.SmtpPort = tvr20Http.NetworkDeserializedFromXml.Email.SmtpPort;
            Email.Authenticate = tvr20Http.NetworkDeserializedFromXml.Email.Authenticate;
            Email.Username = tvr20Http.NetworkDeserializedFromXml.Email.Username;
            Email.Password = tvr20Http.NetworkDeserializedFromXml.Email.Password;
            Email.EmailOfSender = tvr20Http.NetworkDeserializedFromXml.Email.EmailOfSender;
            Email.EmailOfRecipient1 = tvr20Http.NetworkDeserializedFromXml.Email.EmailOfRecipient1;
            Email.EmailOfRecipient2 = tvr20Http.NetworkDeserializedFromXml.Email.EmailOfRecipient2;
            Email.EmailOfRecipient3 = tvr20Http.NetworkDeserializedFromXml.Email.EmailOfRecipient3;
            Email.EmailSubject = tvr20Http.NetworkDeserializedFromXml.Email.EmailSubject;
            Email.UseSsl = tvr20Http.NetworkDeserializedFromXml.Email.UseSsl;
            Email.UsePassword = tvr20Http.NetworkDeserializedFromXml.Email.UsePassword;
        }

        /// <summary>
        /// Runs second in LoadNetworkState, after LoadLanState, and copies the six DDNS members.
        /// </summary>
        private void LoadDdnsState(Tvr20Http tvr20Http)
        {
            Ddns.DdnsService = tvr20Http.NetworkDeserializedFromXml.Ddns.DdnsService;
            Ddns.DvrName = tvr20Http.NetworkDeserializedFromXml.Ddns.DvrName;
            Ddns.HostName = tvr20Http.NetworkDeserializedFromXml.Ddns.HostName;
            Ddns.Username = tvr20Http.NetworkDeserializedFromXml.Ddns.Username;
            Ddns.Password = tvr20Http.NetworkDeserializedFromXml.Ddns.Password;
            Ddns.UsePassword = tvr20Http.NetworkDeserializedFromXml.Ddns.UsePassword;
        }

        /// <summary>
        /// Because this method is public, it can also be called on its own to refresh only the LAN
        /// group from a new network reply.
        /// </summary>
        public void LoadLanState(Tvr20Http tvr20Http)
        {
            Lan.NetworkType = tvr20Http.NetworkDeserializedFromXml.Lan.NetworkType;
            Lan.IpAddress = tvr20Http.NetworkDeserializedFromXml.Lan.IpAddress;
            Lan.SubnetMask = tvr20Http.NetworkDeserializedFromXml.Lan.SubnetMask;
            Lan.Gateway = tvr20Http.NetworkDeserializedFromXml.Lan.Gateway;
            Lan.DnsServer1 = tvr20Http.NetworkDeserializedFromXml.Lan.DnsServer1;
            Lan.DnsServer2 = tvr20Http.NetworkDeserializedFromXml.Lan.DnsServer2;
            Lan.DhcpIpAddress = tvr20Http.NetworkDeserializedFromXml.Lan.DhcpIpAddress;
            Lan.DhcpSubnetMask = tvr20Http.NetworkDeserializedFromXml.Lan.DhcpSubnetMask;
            Lan.DhcpGateway = tvr20Http.NetworkDeserializedFromXml.Lan.DhcpGateway;
            Lan.DhcpDnsServer1 = tvr20Http.NetworkDeserializedFromXml.Lan.DhcpDnsServer1;
            Lan.DhcpDnsServer2 = tvr20Http.NetworkDeserializedFromXml.Lan.DhcpDnsServer2;
            Lan.Username = tvr20Http.NetworkDeserializedFromXml.Lan.Username;
            Lan.Password = tvr20Http.NetworkDeserializedFromXml.Lan.Password;
            Lan.HttpPort = tvr20Http.NetworkDeserializedFromXml.Lan.HttpPort;
            Lan.ControlPort = tvr20Http.NetworkDeserializedFromXml.Lan.ControlPort;
            Lan.BandwidthLimit = tvr20Http.NetworkDeserializedFromXml.Lan.BandwidthLimit;
            Lan.UsePassword = tvr20Http.NetworkDeserializedFromXml.Lan.UsePassword;
        }

        /// <summary>
        /// Writes the network groups into an XML object that has already been deserialized,
        /// overwriting those fields in place. Fields of that object not mapped here keep their
        /// values from the recorder.
        /// </summary>
        public void SaveState(NetworkDeserializedFromXml networkDeserializedFromXml)
        {
            // Each helper writes one part of the network reply. A null part, such as a missing Lan
            // object, throws NullReferenceException and leaves the later parts unwritten.
            SaveLanState(networkDeserializedFromXml);
            SateDdnsState(networkDeserializedFromXml);
            SaveEmailState(networkDeserializedFromXml);
            // Despite its name, this overload takes the XML object and writes the network alarm
            // settings into it. The overload with the same name that takes Tvr20Http does the
            // reverse.
            LoadNetworkAlarmState(networkDeserializedFromXml);
            // Notification is written last. On the save side, the network overload does include
            // it, unlike LoadNetworkState on the load side.
            SaveNotificationState(networkDeserializedFromXml);
        }

        /// <summary>
        /// Writes the editable system groups only. SystemSettings, SystemNetwork, Pridevio and the disk
        /// status are read-only from this class's point of view and are never saved.
        /// </summary>
        public void SaveState(SystemDeserializedFromXml systemDeserializedFromXml)
        {
            // Six blocks are written in order: DateAndTime, DaylightSavingsTime, Rs232, Bus1,
            // Miscellaneous and DiskSetting. Each block assumes the matching part of the reply
            // object exists. A missing part throws and leaves the later blocks unwritten.
            systemDeserializedFromXml.DateAndTime.DateFormat = DateAndTime.DateFormat;
            systemDeserializedFromXml.DateAndTime.TimeFormat = DateAndTime.TimeFormat;
            systemDeserializedFromXml.DateAndTime.TimeZone = DateAndTime.TimeZone;
            systemDeserializedFromXml.DateAndTime.NtpEnable = DateAndTime.NtpEnable;
            systemDeserializedFromXml.DateAndTime.NtpSyncInterval = DateAndTime.NtpSyncInterval;
            systemDeserializedFromXml.DateAndTime.NtpServer = DateAndTime.NtpServer;

            systemDeserializedFromXml.DaylightSavingsTime.DaylightSavingsEnable = DaylightSavingsTime.DaylightSavingsEnable;
            systemDeserializedFromXml.DaylightSavingsTime.StartMonth = DaylightSavingsTime.StartMonth;
            systemDeserializedFromXml.DaylightSavingsTime.StartDayOfMonth = DaylightSavingsTime.StartDayOfMonth;
            systemDeserializedFromXml.DaylightSavingsTime.StartDayOfWeek = DaylightSavingsTime.StartDayOfWeek;
            systemDeserializedFromXml.DaylightSavingsTime.StartHour = DaylightSavingsTime.StartHour;
            systemDeserializedFromXml.DaylightSavingsTime.EndMonth = DaylightSavingsTime.EndMonth;
            systemDeserializedFromXml.DaylightSavingsTime.EndDayOfMonth = DaylightSavingsTime.EndDayOfMonth;
            systemDeserializedFromXml.DaylightSavingsTime.EndDayOfWeek = DaylightSavingsTime.EndDayOfWeek;
            systemDeserializedFromXml.DaylightSavingsTime.EndHour = DaylightSavingsTime.EndHour;

            // Rs232 and Bus1 are written into the IO part of the reply, mirroring LoadRs232State
            // and LoadBus1State.
            systemDeserializedFromXml.IO.Rs232.SerialCommunicationProtocol = IO.Rs232.SerialCommunicationProtocol;
            systemDeserializedFromXml.IO.Rs232.BaudRate = IO.Rs232.BaudRate;
            systemDeserializedFromXml.IO.Rs232.DataBit = IO.Rs232.DataBit;
            systemDeserializedFromXml.IO.Rs232.StopBit = IO.Rs232.StopBit;
            systemDeserializedFromXml.IO.Rs232.Parity = IO.Rs232.Parity;
            systemDeserializedFromXml.IO.Rs232.FlowControl = IO.Rs232.FlowControl;

            systemDeserializedFromXml.IO.Bus1.BusType = IO.Bus1.BusType;
            systemDeserializedFromXml.IO.Bus1.PtzProtocol = IO.Bus1.PtzProtocol;
            systemDeserializedFromXml.IO.Bus1.PtzId = IO.Bus1.PtzId;
            systemDeserializedFromXml.IO.Bus1.BaudRate = IO.Bus1.BaudRate;

            systemDeserializedFromXml.Miscellaneous.BiDirectionalAudio = Miscellaneous.BiDirectionalAudio;
            systemDeserializedFromXml.Miscellaneous.BidirectionalAudioRecord = Miscellaneous.BidirectionalAudioRecord;
            systemDeserializedFromXml.Miscellaneous.ReplayInSeconds = Miscellaneous.ReplayInSeconds;
            systemDeserializedFromXml.Miscellaneous.Timestamp = Miscellaneous.Timestamp;
            systemDeserializedFromXml.Miscellaneous.Language = Miscellaneous.Language;
            systemDeserializedFromXml.Miscellaneous.RemoteControlId = Miscellaneous.RemoteControlId;
            systemDeserializedFromXml.Miscellaneous.FrontPanelLight = Miscellaneous.FrontPanelLight;
            systemDeserializedFromXml.Miscellaneous.FrontPanelTone = Miscellaneous.FrontPanelTone;

            // DiskSetting comes last here, matching its place in LoadSystemState.
            systemDeserializedFromXml.DiskSetting.AutoErase = DiskSetting.AutoErase;
            systemDeserializedFromXml.DiskSetting.AudioEraseDurationInDays = DiskSetting.AudioEraseDurationInDays;
            systemDeserializedFromXml.DiskSetting.OverwriteDiskWhenFull = DiskSetting.OverwriteDiskWhenFull;
        }

        /// <summary>
        /// Writes the same 31 schedule members that LoadScheduleState reads. A load followed by a
        /// save with no edits in between therefore writes back exactly the values that were read.
        /// </summary>
        public void SaveState(ScheduleDeserializedFromXml scheduleDeserializedFromXml)
        {
            scheduleDeserializedFromXml.RecordBySchedule = RecordingSchedule.RecordBySchedule;

            scheduleDeserializedFromXml.WeekendStart = RecordingSchedule.WeekendStart;
            scheduleDeserializedFromXml.WeekendStartHour = RecordingSchedule.WeekendStartHour;
            scheduleDeserializedFromXml.WeekendStartMinute = RecordingSchedule.WeekendStartMinute;
            scheduleDeserializedFromXml.WeekendEnd = RecordingSchedule.WeekendEnd;
            scheduleDeserializedFromXml.WeekendEndHour = RecordingSchedule.WeekendEndHour;
            scheduleDeserializedFromXml.WeekendEndMinute = RecordingSchedule.WeekendEndMinute;
            scheduleDeserializedFromXml.DaytimeStartHour = RecordingSchedule.DaytimeStartHour;
            scheduleDeserializedFromXml.DaytimeStartMinute = RecordingSchedule.DaytimeStartMinute;
            scheduleDeserializedFromXml.DaytimeEndHour = RecordingSchedule.DaytimeEndHour;
            scheduleDeserializedFromXml.DaytimeEndMinute = RecordingSchedule.DaytimeEndMinute;

            scheduleDeserializedFromXml.WeekendRecordMode = RecordingSchedule.WeekendRecordMode;
            scheduleDeserializedFromXml.WeekdayDayRecordMode = RecordingSchedule.WeekdayDayRecordMode;
            scheduleDeserializedFromXml.WeekdayNightRecordMode = RecordingSchedule.WeekdayNightRecordMode;
            scheduleDeserializedFromXml.HolidayRecordMode = RecordingSchedule.HolidayRecordMode;
            scheduleDeserializedFromXml.WeekendResolution = RecordingSchedule.WeekendResolution;
            scheduleDeserializedFromXml.WeekdayDayResolution = RecordingSchedule.WeekdayDayResolution;
            scheduleDeserializedFromXml.WeekdayNightResolution = RecordingSchedule.WeekdayNightResolution;
            scheduleDeserializedFromXml.HolidayResolution = RecordingSchedule.HolidayResolution;
            // The event and alarm framerates are interleaved per period here, unlike the load
            // order. The result is the same, because each line sets a different member.
            scheduleDeserializedFromXml.WeekendFramerateOnEvent = RecordingSchedule.WeekendFramerateOnEvent;
            scheduleDeserializedFromXml.WeekendFramerateOnAlarm = RecordingSchedule.WeekendFramerateOnAlarm;
            scheduleDeserializedFromXml.WeekdayDayFramerateOnEvent = RecordingSchedule.WeekdayDayFramerateOnEvent;
            scheduleDeserializedFromXml.WeekdayDayFramerateOnAlarm = RecordingSchedule.WeekdayDayFramerateOnAlarm;
            scheduleDeserializedFromXml.WeekdayNightFramerateOnEvent = RecordingSchedule.WeekdayNightFramerateOnEvent;
            scheduleDeserializedFromXml.WeekdayNightFramerateOnAlarm = RecordingSchedule.WeekdayNightFramerateOnAlarm;
            scheduleDeserializedFromXml.HolidayFramerateOnEvent = RecordingSchedule.HolidayFramerateOnEvent;
            scheduleDeserializedFromXml.HolidayFramerateOnAlarm = RecordingSchedule.HolidayFramerateOnAlarm;

            scheduleDeserializedFromXml.WeekendRecordAudio = RecordingSchedule.WeekendRecordAudio;
            scheduleDeserializedFromXml.WeekdayDayRecordAudio = RecordingSchedule.WeekdayDayRecordAudio;
            scheduleDeserializedFromXml.WeekdayNightRecordAudio = RecordingSchedule.WeekdayNightRecordAudio;
            scheduleDeserializedFromXml.HolidayRecordAudio = RecordingSchedule.HolidayRecordAudio;
        }

        /// <summary>
        /// Mirrors LoadNotificationState over the same six flags.
        /// </summary>
        private void SaveNotificationState(NetworkDeserializedFromXml networkDeserializedFromXml)
        {
            networkDeserializedFromXml.Notification.AlarmsByEmail = Notification.AlarmsByEmail;
            networkDeserializedFromXml.Notification.AlarmsByIp = Notification.AlarmsByIp;
            networkDeserializedFromXml.Notification.MotionByEmail = Notification.MotionByEmail;
            networkDeserializedFromXml.Notification.MotionByIp = Notification.MotionByIp;
            networkDeserializedFromXml.Notification.VideoLossByEmail = Notification.VideoLossByEmail;
            networkDeserializedFromXml.Notification.VideoLossByIp = Notification.VideoLossByIp;
        }

        /// <summary>
        /// Copies the six network alarm members from this state into the reply, in the same order
        /// as the loading overload.
        /// </summary>
        private void LoadNetworkAlarmState(NetworkDeserializedFromXml networkDeserializedFromXml)
        {
            networkDeserializedFromXml.Alarm.Recipient1IpAddress = Alarm.Recipient1IpAddress;
            networkDeserializedFromXml.Alarm.Recipient2IpAddress = Alarm.Recipient2IpAddress;
            networkDeserializedFromXml.Alarm.Recipient3IpAddress = Alarm.Recipient3IpAddress;
            networkDeserializedFromXml.Alarm.Protocol = Alarm.Protocol;
            networkDeserializedFromXml.Alarm.Port = Alarm.Port;
            networkDeserializedFromXml.Alarm.NetworkId = Alarm.NetworkId;
        }

        /// <summary>
        /// Writes all 12 mail settings, including Password, as they are held in this state.
        /// </summary>
        private void SaveEmailState(NetworkDeserializedFromXml networkDeserializedFromXml)
        {
            networkDeserializedFromXml.Email.SmtpServer = Email.SmtpServer;
            networkDeserializedFromXml.Email.SmtpPort = Email.SmtpPort;
            networkDeserializedFromXml.Email.Authenticate = Email.Authenticate;
            networkDeserializedFromXml.Email.Username = Email.Username;
            networkDeserializedFromXml.Email.Password = Email.Password;
            networkDeserializedFromXml.Email.EmailOfSender = Email.EmailOfSender;
            networkDeserializedFromXml.Email.EmailOfRecipient1 = Email.EmailOfRecipient1;
            networkDeserializedFromXml.Email.EmailOfRecipient2 = Email.EmailOfRecipient2;
            networkDeserializedFromXml.Email.EmailOfRecipient3 = Email.EmailOfRecipient3;
            networkDeserializedFromXml.Email.EmailSubject = Email.EmailSubject;
            networkDeserializedFromXml.Email.UseSsl = Email.UseSsl;
            networkDeserializedFromXml.Email.UsePassword = Email.UsePassword;
        }

        /// <summary>
        /// Writes the six DDNS members, mirroring LoadDdnsState.
        /// </summary>
        private void SateDdnsState(NetworkDeserializedFromXml networkDeserializedFromXml)
        {
            networkDeserializedFromXml.Ddns.DdnsService = Ddns.DdnsService;
            networkDeserializedFromXml.Ddns.DvrName = Ddns.DvrName;
            networkDeserializedFromXml.Ddns.HostName = Ddns.HostName;
            networkDeserializedFromXml.Ddns.Username = Ddns.Username;
            networkDeserializedFromXml.Ddns.Password = Ddns.Password;
            networkDeserializedFromXml.Ddns.UsePassword = Ddns.UsePassword;
        }

        /// <summary>
        /// Writes the 17 LAN members, the same set that LoadLanState reads.
        /// </summary>
        private void SaveLanState(NetworkDeserializedFromXml networkDeserializedFromXml)
        {
            networkDeserializedFromXml.Lan.NetworkType = Lan.NetworkType;
            networkDeserializedFromXml.Lan.IpAddress = Lan.IpAddress;
            networkDeserializedFromXml.Lan.SubnetMask = Lan.SubnetMask;
            networkDeserializedFromXml.Lan.Gateway = Lan.Gateway;
            networkDeserializedFromXml.Lan.DnsServer1 = Lan.DnsServer1;
            networkDeserializedFromXml.Lan.DnsServer2 = Lan.DnsServer2;
            networkDeserializedFromXml.Lan.DhcpIpAddress = Lan.DhcpIpAddress;
            networkDeserializedFromXml.Lan.DhcpSubnetMask = Lan.DhcpSubnetMask;
            networkDeserializedFromXml.Lan.DhcpGateway = Lan.DhcpGateway;
            networkDeserializedFromXml.Lan.DhcpDnsServer1 = Lan.DhcpDnsServer1;
            networkDeserializedFromXml.Lan.DhcpDnsServer2 = Lan.DhcpDnsServer2;
            networkDeserializedFromXml.Lan.Username = Lan.Username;
            networkDeserializedFromXml.Lan.Password = Lan.Password;
            networkDeserializedFromXml.Lan.HttpPort = Lan.HttpPort;
            networkDeserializedFromXml.Lan.ControlPort = Lan.ControlPort;
            networkDeserializedFromXml.Lan.BandwidthLimit = Lan.BandwidthLimit;
            networkDeserializedFromXml.Lan.UsePassword = Lan.UsePassword;
        }

        /// <summary>
        /// The event outputs are written back as stored. An output forced to false on load, because
        /// the unit has too few channels, is sent as false.
        /// </summary>
        public void SaveState(EventDeserializedFromXml eventDeserializedFromXml)
        {
            // Each event state is paired with the reply's event of the same kind. The helpers are
            // private and differ only in the types they take.
            SaveSystemEventNetworkLossState(NetworkLossEvent, eventDeserializedFromXml.NetworkLossEvent);
            SaveSystemEventHarddriveFailureState(HardDriveFailureEvent, eventDeserializedFromXml.HardDriveFailureEvent);
            SaveSystemEventTemperatureState(TemperatureEvent, eventDeserializedFromXml.TemperatureEvent);
            SaveSystemEventFanFailureState(FanFailureEvent, eventDeserializedFromXml.FanFailureEvent);
            SaveSystemEventPowerUp(PowerUpEvent, eventDeserializedFromXml.PowerUpEvent);
            SaveSystemEventUserLockout(UserLockoutEvent, eventDeserializedFromXml.UserLockoutEvent);
            SaveSystemEventRecordFailure(RecordFailureEvent, eventDeserializedFromXml.RecordFailureEvent);
        }

        /// <summary>
        /// Seven members are copied with no gating, because the channel-count check happens only on
        /// load.
        /// </summary>
        private void SaveSystemEventRecordFailure(StateDeviceRecordFailureEvent recordFailureEventState, RecordFailureEvent recordFailureEventDeserialized)
        {
            recordFailureEventDeserialized.Buzzer = recordFailureEventState.Buzzer;
            recordFailureEventDeserialized.Email = recordFailureEventState.Email;
            recordFailureEventDeserialized.Remote = recordFailureEventState.Remote;
            recordFailureEventDeserialized.AlarmOutput1 = recordFailureEventState.AlarmOutput1;
            recordFailureEventDeserialized.AlarmOutput2 = recordFailureEventState.AlarmOutput2;
            recordFailureEventDeserialized.AlarmOutput3 = recordFailureEventState.AlarmOutput3;
            recordFailureEventDeserialized.AlarmOutput4 = recordFailureEventState.AlarmOutput4;
        }

        /// <summary>
        /// Writes the user lockout event's seven members from the state unchanged.
        /// </summary>
        private void SaveSystemEventUserLockout(StateDeviceUserLockoutEvent userLockoutEventState, UserLockoutEvent userLockoutEventDeserialized)
        {
            userLockoutEventDeserialized.Buzzer = userLockoutEventState.Buzzer;
            userLockoutEventDeserialized.Email = userLockoutEventState.Email;
            userLockoutEventDeserialized.Remote = userLockoutEventState.Remote;
            userLockoutEventDeserialized.AlarmOutput1 = userLockoutEventState.AlarmOutput1;
            userLockoutEventDeserialized.AlarmOutput2 = userLockoutEventState.AlarmOutput2;
            userLockoutEventDeserialized.AlarmOutput3 = userLockoutEventState.AlarmOutput3;
            userLockoutEventDeserialized.AlarmOutput4 = userLockoutEventState.AlarmOutput4;
        }

        /// <summary>
        /// The same seven-member copy, for the power-up event.
        /// </summary>
        private void SaveSystemEventPowerUp(StateDevicePowerUpEvent powerUpEventState, PowerUpEvent powerUpEventDeserialized)
        {
            powerUpEventDeserialized.Buzzer = powerUpEventState.Buzzer;
            powerUpEventDeserialized.Email = powerUpEventState.Email;
            powerUpEventDeserialized.Remote = powerUpEventState.Remote;
            powerUpEventDeserialized.AlarmOutput1 = powerUpEventState.AlarmOutput1;
            powerUpEventDeserialized.AlarmOutput2 = powerUpEventState.AlarmOutput2;
            powerUpEventDeserialized.AlarmOutput3 = powerUpEventState.AlarmOutput3;
            powerUpEventDeserialized.AlarmOutput4 = powerUpEventState.AlarmOutput4;
        }

        /// <summary>
        /// The same seven-member copy, for the fan failure event.
        /// </summary>
        private void SaveSystemEventFanFailureState(StateDeviceFanFailureEvent fanFailureEventState, FanFailureEvent fanFailureEventDeserialized)
        {
            fanFailureEventDeserialized.Buzzer = fanFailureEventState.Buzzer;
            fanFailureEventDeserialized.Email = fanFailureEventState.Email;
            fanFailureEventDeserialized.Remote = fanFailureEventState.Remote;
            fanFailureEventDeserialized.AlarmOutput1 = fanFailureEventState.AlarmOutput1;
            fanFailureEventDeserialized.AlarmOutput2 = fanFailureEventState.AlarmOutput2;
            fanFailureEventDeserialized.AlarmOutput3 = fanFailureEventState.AlarmOutput3;
            fanFailureEventDeserialized.AlarmOutput4 = fanFailureEventState.AlarmOutput4;
        }

        /// <summary>
        /// The same copy, for the temperature event. A null TemperatureEvent in the reply throws
        /// after the network loss and hard-drive events have already been written.
        /// </summary>
        private void SaveSystemEventTemperatureState(StateDeviceTemperatureEvent temperatureEventState, TemperatureEvent temperatureEventDeserialized)
        {
            temperatureEventDeserialized.Buzzer = temperatureEventState.Buzzer;
            temperatureEventDeserialized.Email = temperatureEventState.Email;
            temperatureEventDeserialized.Remote = temperatureEventState.Remote;
            temperatureEventDeserialized.AlarmOutput1 = temperatureEventState.AlarmOutput1;
            temperatureEventDeserialized.AlarmOutput2 = temperatureEventState.AlarmOutput2;
            temperatureEventDeserialized.AlarmOutput3 = temperatureEventState.AlarmOutput3;
            temperatureEventDeserialized.AlarmOutput4 = temperatureEventState.AlarmOutput4;
        }

        /// <summary>
        /// Copies the hard-drive failure event's seven members into the reply's event of that kind.
        /// </summary>
        private void SaveSystemEventHarddriveFailureState(StateDeviceHarddriveFailureEvent harddriveFailureEventState, HardDriveFailureEvent hardDriveFailureEventDeserialized)
        {
            hardDriveFailureEventDeserialized.Buzzer = harddriveFailureEventState.Buzzer;
            hardDriveFailureEventDeserialized.Email = harddriveFailureEventState.Email;
            hardDriveFailureEventDeserialized.Remote = harddriveFailureEventState.Remote;
            hardDriveFailureEventDeserialized.AlarmOutput1 = harddriveFailureEventState.AlarmOutput1;
            hardDriveFailureEventDeserialized.AlarmOutput2 = harddriveFailureEventState.AlarmOutput2;
            hardDriveFailureEventDeserialized.AlarmOutput3 = harddriveFailureEventState.AlarmOutput3;
            hardDriveFailureEventDeserialized.AlarmOutput4 = harddriveFailureEventState.AlarmOutput4;
        }

        /// <summary>
        /// Runs first in SaveState(EventDeserializedFromXml). A missing NetworkLossEvent part
        /// throws before any event is written.
        /// </summary>
        private void SaveSystemEventNetworkLossState(StateDeviceNetworkLossEvent networkLossEventState, NetworkLossEvent networkLossEventDeserialized)
        {
            networkLossEventDeserialized.Buzzer = networkLossEventState.Buzzer;
            networkLossEventDeserialized.Email = networkLossEventState.Email;
            networkLossEventDeserialized.Remote = networkLossEventState.Remote;
            networkLossEventDeserialized.AlarmOutput1 = networkLossEventState.AlarmOutput1;
            networkLossEventDeserialized.AlarmOutput2 = networkLossEventState.AlarmOutput2;
            networkLossEventDeserialized.AlarmOutput3 = networkLossEventState.AlarmOutput3;
            networkLossEventDeserialized.AlarmOutput4 = networkLossEventState.AlarmOutput4;
        }

        public void SaveState(HolidayDeserializedFromXml holidayDeserializedFromXml)
        {
            // Slot n of this state is written into slot n of the reply. A null reply slot throws
            // inside SaveHolidayState after the lower-numbered slots have been written.
            SaveHolidayState(Holiday1, holidayDeserializedFromXml.Holiday1);
            SaveHolidayState(Holiday2, holidayDeserializedFromXml.Holiday2);
            SaveHolidayState(Holiday3, holidayDeserializedFromXml.Holiday3);
            SaveHolidayState(Holiday4, holidayDeserializedFromXml.Holiday4);
            SaveHolidayState(Holiday5, holidayDeserializedFromXml.Holiday5);
            SaveHolidayState(Holiday6, holidayDeserializedFromXml.Holiday6);
            SaveHolidayState(Holiday7, holidayDeserializedFromXml.Holiday7);
            SaveHolidayState(Holiday8, holidayDeserializedFromXml.Holiday8);
            SaveHolidayState(Holiday9, holidayDeserializedFromXml.Holiday9);
            SaveHolidayState(Holiday10, holidayDeserializedFromXml.Holiday10);
            SaveHolidayState(Holiday11, holidayDeserializedFromXml.Holiday11);
            SaveHolidayState(Holiday12, holidayDeserializedFromXml.Holiday12);
            SaveHolidayState(Holiday13, holidayDeserializedFromXml.Holiday13);
            SaveHolidayState(Holiday14, holidayDeserializedFromXml.Holiday14);
            SaveHolidayState(Holiday15, holidayDeserializedFromXml.Holiday15);
            SaveHolidayState(Holiday16, holidayDeserializedFromXml.Holiday16);
            SaveHolidayState(Holiday17, holidayDeserializedFromXml.Holiday17);
            SaveHolidayState(Holiday18, holidayDeserializedFromXml.Holiday18);
            SaveHolidayState(Holiday19, holidayDeserializedFromXml.Holiday19);
            SaveHolidayState(Holiday20, holidayDeserializedFromXml.Holiday20);
            SaveHolidayState(Holiday21, holidayDeserializedFromXml.Holiday21);
            SaveHolidayState(Holiday22, holidayDeserializedFromXml.Holiday22);
            SaveHolidayState(Holiday23, holidayDeserializedFromXml.Holiday23);
            SaveHolidayState(Holiday24, holidayDeserializedFromXml.Holiday24);
            SaveHolidayState(Holiday25, holidayDeserializedFromXml.Holiday25);
            SaveHolidayState(Holiday26, holidayDeserializedFromXml.Holiday26);
            SaveHolidayState(Holiday27, holidayDeserializedFromXml.Holiday27);
            SaveHolidayState(Holiday28, holidayDeserializedFromXml.Holiday28);
            SaveHolidayState(Holiday29, holidayDeserializedFromXml.Holiday29);
            SaveHolidayState(Holiday30, holidayDeserializedFromXml.Holiday30);
        }

        /// <summary>
        /// Copies Occurrence and all three date fields, the same four that the loading overload
        /// reads.
        /// </summary>
        private void SaveHolidayState(StateDeviceHoliday holidayState, Holiday holidayDeserialized)
        {
            holidayDeserialized.Occurrence = holidayState.Occurrence;
            holidayDeserialized.OnceDate = holidayState.OnceDate;
            holidayDeserialized.AnuallyDate = holidayState.AnuallyDate;
            holidayDeserialized.OnDayDate = holidayState.OnDayDate;
        }

        /// <summary>
        /// Copies alarms pairwise up to the shorter of the two lists. Extra entries on either side
        /// are left as they are and are not reported.
        /// </summary>
        public void SaveState(AlarmDeserializedFromXml alarmDeserializedFromXml)
        {
            // Worked example: with 4 state alarms and 8 parsed alarms, number is 4. Alarms 1 to 4
            // are written, and parsed entries 5 to 8 keep the recorder's values.
            var number = Math.Min(Alarms.Count, alarmDeserializedFromXml.Alarms.Count);

            for (int i = 0; i < number; i++)
            {
                SaveAlarmState(Alarms[i], alarmDeserializedFromXml.Alarms[i]);
            }
        }

        /// <summary>
        /// Copies the same 16 members that LoadAlarmState reads, outputs included. The
        /// secondary-stream framerate sits next to the main one in this order.
        /// </summary>
        private void SaveAlarmState(StateDeviceAlarm alarmState, AlarmDeserializedFromXml.Alarm alarmDeserialized)
        {
            alarmDeserialized.AlarmMode = alarmState.AlarmMode;
            alarmDeserialized.Timeout = alarmState.Timeout;
            alarmDeserialized.InputType = alarmState.InputType;
            alarmDeserialized.AlarmBuzzer = alarmState.AlarmBuzzer;
            alarmDeserialized.VideoLossBuzzer = alarmState.VideoLossBuzzer;
            alarmDeserialized.PtzPreset = alarmState.PtzPreset;
            alarmDeserialized.PtzCamera = alarmState.PtzCamera;
            alarmDeserialized.ProtectVideoOnAlarm = alarmState.ProtectVideoOnAlarm;
            alarmDeserialized.AlarmFramerate = alarmState.AlarmFramerate;
            alarmDeserialized.AlarmFramerateForSecondaryStream = alarmState.AlarmFramerateForSecondaryStream;
            alarmDeserialized.PreAlarmRecording = alarmState.PreAlarmRecording;
            alarmDeserialized.PostAlarmRecording = alarmState.PostAlarmRecording;
            alarmDeserialized.AlarmOutput1 = alarmState.AlarmOutput1;
            alarmDeserialized.AlarmOutput2 = alarmState.AlarmOutput2;
            alarmDeserialized.AlarmOutput3 = alarmState.AlarmOutput3;
            alarmDeserialized.AlarmOutput4 = alarmState.AlarmOutput4;
        }

        /// <summary>
        /// Only the first Math.Min(Cameras.Count, cameraDeserializedFromXml.Cameras.Count) cameras
        /// are written. Cameras beyond either count are skipped and never cause an error here.
        /// MotionForCameras is indexed with the same i, so it must hold at least that many entries.
        /// </summary>
        public void SaveState(CameraDeserializedFromXml cameraDeserializedFromXml, MotionDeserializedFromXml motionDeserializedFromXml)
        {
            // Worked example: with 16 state cameras and 8 parsed cameras, number is 8. Only
            // cameras 1 to 8 and motion entries 1 to 8 are touched.
            var number = Math.Min(Cameras.Count, cameraDeserializedFromXml.Cameras.Count);

            for (int i = 0; i < number; i++)
            {
                // A motion list shorter than number throws ArgumentOutOfRangeException partway
                // through, after the cameras before that index have already been written.
                SaveCameraState(Cameras[i], cameraDeserializedFromXml.Cameras[i], motionDeserializedFromXml.MotionForCameras[i]);
            }
        }

        /// <summary>
        /// Copies one camera's settings into the camera XML object and its motion settings into the
        /// matching motion object. The 16 grid rows are written by re-encoding GridAsString one row
        /// at a time instead of assigning GridRow1 to GridRow16 directly.
        /// </summary>
        private void SaveCameraState(StateDeviceCamera cameraState, CameraDeserializedFromXml.Camera cameraDeserialized, MotionDeserializedFromXml.MotionForCamera motionDeserialized)
        {
            // The 21 camera members are copied straight across, the same set that LoadCameraState
            // reads.
            cameraDeserialized.Title = cameraState.Title;
            cameraDeserialized.RecordMode = cameraState.RecordMode;
            cameraDeserialized.Covert = cameraState.Covert;
            cameraDeserialized.Resolution = cameraState.Resolution;
            cameraDeserialized.ImageQuality = cameraState.ImageQuality;
            cameraDeserialized.Framerate = cameraState.Framerate;
            cameraDeserialized.FramerateForAlarm = cameraState.FramerateForAlarm;
            cameraDeserialized.FramerateForEvent = cameraState.FramerateForEvent;
            cameraDeserialized.RecordAudio = cameraState.RecordAudio;
            cameraDeserialized.PtzId = cameraState.PtzId;
            cameraDeserialized.PtzProtocol = cameraState.PtzProtocol;
            cameraDeserialized.PtzSpeed = cameraState.PtzSpeed;
            cameraDeserialized.DualStream = cameraState.DualStream;
            cameraDeserialized.ResolutionOnSecondaryStream = cameraState.ResolutionOnSecondaryStream;
            cameraDeserialized.ImageQualityOnSecondaryStream = cameraState.ImageQualityOnSecondaryStream;
            cameraDeserialized.FramerateOnSecondaryStream = cameraState.FramerateOnSecondaryStream;
            cameraDeserialized.FramerateForAlarmOnSecondaryStream = cameraState.FramerateForAlarmOnSecondaryStream;
            cameraDeserialized.FramerateForEventOnSecondaryStream = cameraState.FramerateForEventOnSecondaryStream;
            cameraDeserialized.Brightness = cameraState.Brightness;
            cameraDeserialized.Contrast = cameraState.Contrast;
            cameraDeserialized.Sharpness = cameraState.Sharpness;

            // TargetSize is written to MotionTargetSize, reversing the renaming done on load.
            motionDeserialized.MotionTrigger = cameraState.MotionTrigger;
            motionDeserialized.MotionSensitivity = cameraState.MotionSensitivity;
            motionDeserialized.MotionTargetSize = cameraState.TargetSize;
            // Rows are encoded in order from 1 to 16. Each call rebuilds GridAsString from the
            // result of the call before it, so a null row keeps whatever that row's slot already
            // held.
            MapByteArrayForRowToStringAndSet(cameraState.GridRow1, 1, motionDeserialized);
            MapByteArrayForRowToStringAndSet(cameraState.GridRow2, 2, motionDeserialized);
            MapByteArrayForRowToStringAndSet(cameraState.GridRow3, 3, motionDeserialized);
            MapByteArrayForRowToStringAndSet(cameraState.GridRow4, 4, motionDeserialized);
            MapByteArrayForRowToStringAndSet(cameraState.GridRow5, 5, motionDeserialized);
            MapByteArrayForRowToStringAndSet(cameraState.GridRow6, 6, motionDeserialized);
            MapByteArrayForRowToStringAndSet(cameraState.GridRow7, 7, motionDeserialized);
            MapByteArrayForRowToStringAndSet(cameraState.GridRow8, 8, motionDeserialized);
            MapByteArrayForRowToStringAndSet(cameraState.GridRow9, 9, motionDeserialized);
            MapByteArrayForRowToStringAndSet(cameraState.GridRow10, 10, motionDeserialized);
            MapByteArrayForRowToStringAndSet(cameraState.GridRow11, 11, motionDeserialized);
            MapByteArrayForRowToStringAndSet(cameraState.GridRow12, 12, motionDeserialized);
            MapByteArrayForRowToStringAndSet(cameraState.GridRow13, 13, motionDeserialized);
            MapByteArrayForRowToStringAndSet(cameraState.GridRow14, 14, motionDeserialized);
            MapByteArrayForRowToStringAndSet(cameraState.GridRow15, 15, motionDeserialized);
            MapByteArrayForRowToStringAndSet(cameraState.GridRow16, 16, motionDeserialized);
        }

        /// <summary>
        /// Encodes one row of the motion grid into the colon-separated GridAsString. The row's
        /// bytes are read from the last to the first, so element 0 becomes the least significant
        /// bit. For example, bytes {1,0,1,1} give the binary string "1101", which is 13, then "d",
        /// and finally "0x0000000d". A null row returns at once and leaves that row's slot in
        /// GridAsString as it was.
        /// </summary>
        public void MapByteArrayForRowToStringAndSet(byte[] rowGrid, int rowNumber, MotionDeserializedFromXml.MotionForCamera motionDeserialized)
        {
            if (rowGrid == null)
            {
                return;
            }

            // The builder collects one binary digit per cell, so its final length equals
            // rowGrid.Length.
            var sb = new System.Text.StringBuilder();

            // Worked example: for a 16-cell row with only index 15 set, the loop writes a 1
            // followed by fifteen 0s. That is 32768, which gives the slot text 0x00008000.
            for (int i = rowGrid.Length - 1; i >= 0; i--)
            {
                // A cell counts as set when its byte is 1 or 49. The character '1' has the value
                // 49, so a row filled with the ASCII digits '0' and '1' encodes the same as one
                // filled with the raw values 0 and 1.
                if (Convert.ToString(rowGrid[i], 10) == "49" || rowGrid[i] == 1)
                {
                    sb.Append(1);
                }
                else if (Convert.ToString(rowGrid[i], 10) == "0" || rowGrid[i] == 0)
                {
                    // This branch and the one below both append 0, so any byte other than 1 or 49
                    // counts as unset. The character '0', value 48, lands in the final branch
                    // rather than this one. For example, bytes {49, 48, 2} give "001", which is 1,
                    // and the slot becomes 0x00000001.
                    sb.Append(0);
                }
                else
                {
                    // Values such as 2 or 255 also end up here. They are written as unset, with no
                    // error.
                    sb.Append(0);
                }
            }


            // Convert.ToInt32 with base 2 reads at most 32 binary digits. A row longer than 32
            // bytes throws here, and a 32-cell row whose last byte is set gives a negative int. In
            // that case the hex digits come from the two's-complement bits, which is still 8
            // digits.
            string result = Convert.ToString(Convert.ToInt32(sb.ToString(), 2), 16);
            // The hex value is padded to 8 digits and prefixed with "0x", so every slot has the
            // same width whatever bits are set. A row with no cells set becomes "0x00000000".
            string number = result.PadLeft(8, '0').Insert(0, "0x");

            // The split is capped at 16 parts, so any further colons stay inside the last element.
            // If GridAsString has fewer than 16 parts, rowNumber values past the end throw
            // IndexOutOfRangeException. A null GridAsString throws NullReferenceException before
            // that.
            var array = motionDeserialized.GridAsString.Split(new[] { ':' }, 16);

            // rowNumber counts from 1, so row 1 replaces array[0]. A rowNumber of 0 or one above
            // the number of parts throws.
            array[rowNumber - 1] = number;

            // The rest of the parts are written back unchanged, so encoding one row never disturbs
            // the other 15.
            motionDeserialized.GridAsString = ConvertStringArrayToString(array);
        }

        /// <summary>
        /// Joins the parts with ':' and then drops the trailing separator. The array passed in
        /// always comes from Split, so it has at least one element and the Remove call always has a
        /// character to remove.
        /// </summary>
        private static string ConvertStringArrayToString(string[] array)
        {
            // Only MapByteArrayForRowToStringAndSet calls this. For example, the parts ["0x1",
            // "0x2"] build "0x1:0x2:", and after the last character is removed the result is
            // "0x1:0x2".
            var sb = new System.Text.StringBuilder();

            foreach (var value in array)
            {
                sb.Append(value);
                sb.Append(':');
            }

            sb.Remove(sb.Length - 1, 1);

            return sb.ToString();
        }

        #endregion


        /// <summary>
        /// This flag is not set anywhere in this class. Callers decide when it applies.
        /// </summary>
        public bool RequiresReboot { get; set; }

        /// <summary>
        /// Builds the list only when it is empty, so calling this again never duplicates or resets
        /// cameras. It also means a later change in the channel count is ignored.
        /// </summary>
        public void CreateCameraList(int numberOfVideoChannels)
        {
            // The guard checks only for an empty list, not for a matching count. A list that
            // already holds 4 cameras stays at 4 even if 8 channels are requested.
            if (Cameras.Count != 0)
                return;

            // A count of 0 or below adds nothing and the list stays empty, so a later call can
            // still fill it.
            for (int i = 0; i < numberOfVideoChannels; i++)
            {
                // Each entry is a fresh StateDeviceCamera with that type's default values, waiting
                // to be filled by LoadCameraStateAllCameras.
                Cameras.Add(new StateDeviceCamera());
            }
        }

        /// <summary>
        /// The camera's position in Cameras is matched by reference to the alarm at the same index.
        /// The alarm framerates then follow the camera's alarm framerates. An object that is not in
        /// the list changes nothing. Alarms must have at least as many entries as the camera's
        /// index, or this throws.
        /// </summary>
        public void SyncAlarmFramerate(StateDeviceCamera stateDeviceCamera)
        {
            // With no alarms there is nothing to pair, so the method returns before searching the
            // cameras.
            if (Alarms.Count == 0)
            {
                return;
            }

            // The search walks Cameras to find the index of this exact object, and that index is
            // then used on Alarms.
            for (var i = 0; i < Cameras.Count; i++)
            {
                // Identity is used rather than Equals, so a copy of a camera with the same values
                // does not match; only the object held in the list does. For example, passing
                // Cameras[2] updates alarm 2.
                if (ReferenceEquals(Cameras[i], stateDeviceCamera))
                {
                    // Both framerates are copied from the camera, main stream first. Any alarm
                    // framerate set earlier on the alarm itself is replaced.
                    Alarms[i].AlarmFramerate = stateDeviceCamera.FramerateForAlarm;
                    Alarms[i].AlarmFramerateForSecondaryStream = stateDeviceCamera.FramerateForAlarmOnSecondaryStream;
                    // Returning here stops at the first match. If the same camera object appears
                    // twice in the list, only the alarm at its first index is updated.
                    return;
                }
            }
        }

        /// <summary>
        /// Unlike CreateCameraList, this always appends new entries. Calling it twice doubles the
        /// list, which would throw off the index pairing used in LoadAlarmStateAllAlarms and
        /// SyncAlarmFramerate.
        /// </summary>
        public void CreateAlarmList(int numberOfAlarms)
        {
            // A count of 0 or below adds nothing. The list is not cleared first, so reloading with
            // a new count needs an empty list to keep alarm i paired with camera i.
            for (int i = 0; i < numberOfAlarms; i++)
            {
                // New entries hold StateDeviceAlarm defaults until LoadAlarmStateAllAlarms fills
                // them from the alarm reply.
                Alarms.Add(new StateDeviceAlarm());
            }
        }
    }
}
