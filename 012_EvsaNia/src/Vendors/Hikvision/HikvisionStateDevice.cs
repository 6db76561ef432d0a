/*
 * Plain state holders for a device's system settings, holidays and disk management, compared and
 * copied field by field. Equals serializes both objects with ConfigUtilities.GetXML and compares
 * the strings, so fields marked XmlIgnore do not affect equality. ShouldRebootDevice,
 * IsSerialRs232Changed and IsDstChanged each compare a fixed subset of fields. Initialize must
 * fill the holiday list before Copy is called, because Copy writes into existing holiday and quota
 * objects instead of replacing them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.Hikvision
{
    public class HikvisionStateDeviceSystem
    {
        public int? DeviceId;
        public string FirmwareVersion;
        public string EncoderVersion;
        public int? InputAlarmsCount;
        public int? OutputAlarmsCount;
        public int? HardDrivesCount;
        public string HardDrivesCapacity;
        public string SerialNumber;

        /// <summary>
        /// XmlIgnore keeps the device clock out of the XML, so a changed time alone does not make
        /// two states unequal.
        /// </summary>
        [XmlIgnore]
        public DateTime? DeviceDateTime;
        /// <summary>
        /// Unlike DeviceDateTime this flag is serialized, so it takes part in Equals.
        /// </summary>
        public bool DeviceDateTimeChanged;

        // DST
        public bool? DstEnable;
        public int? DstStartOnMonth;
        public int? DstStartOnWeek;
        public int? DstStartOnDay;
        public int? DstStartOnHour;
        public int? DstStartOnMinute;
        public int? DstEndOnMonth;
        public int? DstEndOnWeek;
        public int? DstEndOnDay;
        public int? DstEndOnHour;
        public int? DstEndOnMinute;
        public int? DstBiasMinute;
        public bool? DstAutoAdjust;

        // RS232 related
        public int? BaudRate;
        public int? Parity;
        public int? FlowControl;
        public int? DataBits;
        public int? StopBits;
        public int? WorkMode;

        // Serial Port related
        public int? EnablePos;
        public int? PosProtocol;

        // Device Hardware Revision
        public byte? TiType;

        // Holiday
        public List<HikvisionStateDeviceHoliday> Holidaystate = new List<HikvisionStateDeviceHoliday>(32);

        /// <summary>
        /// Is device to be circular recording
        /// </summary>
        public bool? CircularRecording;

        /// <summary>
        /// HDD State from device
        /// </summary>
        public HikvisionDeviceStateHDDManagement HDDState;

        /// <summary>
        /// Returns the default reference-based hash, not one derived from the XML that Equals
        /// compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // A non-null argument of another type throws InvalidCastException instead of returning
            // false.
            HikvisionStateDeviceSystem source = (HikvisionStateDeviceSystem)obj;
            string strSource = ConfigUtilities.GetXML(typeof(HikvisionStateDeviceSystem), source);
            string strTarget = ConfigUtilities.GetXML(typeof(HikvisionStateDeviceSystem), this);
            // The XML covers every serialized public field, including the nested holiday list and
            // HDDState, so a difference anywhere makes the states unequal.
            bool bRet = strSource.Equals(strTarget);
            return bRet;
        }

        /// <summary>
        ///  initialize default value 
        /// </summary>
        public void Initialize()
        {
            // Adds 32 new entries on each call; a second call leaves 64, and Copy then needs a
            // source with at least as many.
            for (int i = 0; i < 32; i++)
            {
                Holidaystate.Add(new HikvisionStateDeviceHoliday());
            }
        }

        /// <summary>
        /// Determines whether settings that require a device reboot have changed.
        /// </summary>
        /// <param name="SystemState">The state to compare with.</param>
        /// <returns>True if such a setting is changed.</returns>
        internal bool ShouldRebootDevice(HikvisionStateDeviceSystem SystemState)
        {
            // Nullable comparisons treat two nulls as equal and null against a value as a change;
            // DstAutoAdjust is not checked here, unlike in IsDstChanged.
            if (SystemState.PosProtocol != this.PosProtocol)
                return true;
            if (SystemState.WorkMode != this.WorkMode)
                return true;
            if (SystemState.DstEnable != this.DstEnable) return true;
            if (SystemState.DstBiasMinute != this.DstBiasMinute) return true;
            if (SystemState.DstEndOnDay != this.DstEndOnDay) return true;
            if (SystemState.DstEndOnHour != this.DstEndOnHour) return true;
            if (SystemState.DstEndOnMinute != this.DstEndOnMinute) return true;
            if (SystemState.DstEndOnMonth != this.DstEndOnMonth) return true;
            if (SystemState.DstEndOnWeek != this.DstEndOnWeek) return true;
            if (SystemState.DstStartOnDay != this.DstStartOnDay) return true;
            if (SystemState.DstStartOnHour != this.DstStartOnHour) return true;
            if (SystemState.DstStartOnMinute != this.DstStartOnMinute) return true;
            if (SystemState.DstStartOnMonth != this.DstStartOnMonth) return true;
            if (SystemState.DstStartOnWeek != this.DstStartOnWeek) return true;
            // The storage mode is compared only when the argument has HDDState, and this object's
            // HDDState must then be non-null.
            if ((SystemState.HDDState != null) && (SystemState.HDDState.HDDStorageMode != this.HDDState.HDDStorageMode))
                return true;
            return false;
        }

        public void Copy(HikvisionStateDeviceSystem source)
        {
            this.DeviceId = source.DeviceId;
            this.FirmwareVersion = source.FirmwareVersion;
            this.EncoderVersion = source.EncoderVersion;
            this.InputAlarmsCount = source.InputAlarmsCount;
            this.OutputAlarmsCount = source.OutputAlarmsCount;
            this.HardDrivesCount = source.HardDrivesCount;
            this.HardDrivesCapacity = source.HardDrivesCapacity;
            this.SerialNumber = source.SerialNumber;

            // DeviceDateTime is copied even though Equals ignores it.
            this.DeviceDateTime = source.DeviceDateTime;
            this.DeviceDateTimeChanged = source.DeviceDateTimeChanged;

            // DST part
            this.DstEnable = source.DstEnable;
            this.DstStartOnMonth = source.DstStartOnMonth;
            this.DstStartOnWeek = source.DstStartOnWeek;
            this.DstStartOnDay = source.DstStartOnDay;
            this.DstStartOnHour = source.DstStartOnHour;
            this.DstStartOnMinute = source.DstStartOnMinute;
            this.DstEndOnMonth = source.DstEndOnMonth;
            this.DstEndOnWeek = source.DstEndOnWeek;
            this.DstEndOnDay = source.DstEndOnDay;
            this.DstEndOnHour = source.DstEndOnHour;
            this.DstEndOnMinute = source.DstEndOnMinute;
            this.DstBiasMinute = source.DstBiasMinute;
            this.DstAutoAdjust = source.DstAutoAdjust;

            // RS232 related
            this.BaudRate = source.BaudRate;
            this.Parity = source.Parity;
            this.FlowControl = source.FlowControl;
            this.DataBits = source.DataBits;
            this.StopBits = source.StopBits;
            this.WorkMode = source.WorkMode;

            // Serial Port related
            this.EnablePos = source.EnablePos;
            this.PosProtocol = source.PosProtocol;

            // Device Hardware Revision
            this.TiType = source.TiType;

            // Holiday
            for (int i = 0; i < this.Holidaystate.Count; i++)
            {
                // Copies into this list's existing entries, so an empty list copies no holidays
                // and a source with fewer entries throws ArgumentOutOfRangeException.
                this.Holidaystate[i].Copy(source.Holidaystate[i]);
            }

            // Circular Recording
            this.CircularRecording = source.CircularRecording;
            // HDD State copy from 
            if (this.HDDState != null)
            {
                // HDDState is copied only into an existing object; when this one is null it stays
                // null.
                this.HDDState.Copy(source.HDDState);
            }
        }

        /// <summary>
        /// Covers the port framing settings plus WorkMode, which ShouldRebootDevice also checks on
        /// its own.
        /// </summary>
        public bool IsSerialRs232Changed(HikvisionStateDeviceSystem source)
        {
            if (this.BaudRate != source.BaudRate) return true;
            if (this.Parity != source.Parity) return true;
            if (this.FlowControl != source.FlowControl) return true;
            if (this.DataBits != source.DataBits) return true;
            if (this.StopBits != source.StopBits) return true;
            if (this.WorkMode != source.WorkMode) return true;

            return false;
        }

        /// <summary>
        /// Checks all thirteen DST fields including DstAutoAdjust; the reboot check leaves that one
        /// out.
        /// </summary>
        public bool IsDstChanged(HikvisionStateDeviceSystem source)
        {
            if (this.DstEnable != source.DstEnable) return true;
            if (this.DstStartOnMonth != source.DstStartOnMonth) return true;
            if (this.DstStartOnWeek != source.DstStartOnWeek) return true;
            if (this.DstStartOnDay != source.DstStartOnDay) return true;
            if (this.DstStartOnHour != source.DstStartOnHour) return true;
            if (this.DstStartOnMinute != source.DstStartOnMinute) return true;
            if (this.DstEndOnMonth != source.DstEndOnMonth) return true;
            if (this.DstEndOnWeek != source.DstEndOnWeek) return true;
            if (this.DstEndOnDay != source.DstEndOnDay) return true;
            if (this.DstEndOnHour != source.DstEndOnHour) return true;
            if (this.DstEndOnMinute != source.DstEndOnMinute) return true;
            if (this.DstBiasMinute != source.DstBiasMinute) return true;
            if (this.DstAutoAdjust != source.DstAutoAdjust) return true;
            return false;
        }
    }

    /// <summary>
    /// One holiday rule; Initialize creates 32 of these, which Copy then fills in place.
    /// </summary>
    public class HikvisionStateDeviceHoliday
    {
        public bool? EnableHoliday;
        public string HolidayName;
        public int? HolidayMode;

        public int? HolidayStartMonth;
        public int? HolidayStartWeek;
        public int? HolidayStartDay;
        public int? HolidayStartYear;
        public int? HolidayStartWeekDay;

        public int? HolidayEndMonth;
        public int? HolidayEndWeek;
        public int? HolidayEndDay;
        public int? HolidayEndYear;
        public int? HolidayEndWeekDay;

        public void Copy(HikvisionStateDeviceHoliday source)
        {
            this.EnableHoliday = source.EnableHoliday;
            this.HolidayName = source.HolidayName;
            this.HolidayMode = source.HolidayMode;

            this.HolidayStartMonth = source.HolidayStartMonth;
            this.HolidayStartWeek = source.HolidayStartWeek;
            this.HolidayStartDay = source.HolidayStartDay;
            this.HolidayStartYear = source.HolidayStartYear;
            this.HolidayStartWeekDay = source.HolidayStartWeekDay;

            this.HolidayEndMonth = source.HolidayEndMonth;
            this.HolidayEndWeek = source.HolidayEndWeek;
            this.HolidayEndDay = source.HolidayEndDay;
            this.HolidayEndYear = source.HolidayEndYear;
            this.HolidayEndWeekDay = source.HolidayEndWeekDay;
        }
    }

    public class HikvisionDeviceStateHDDManagement
    {
        public List<NET_DVR_SINGLE_HDGROUP> GrpCameras = new List<NET_DVR_SINGLE_HDGROUP>();
        public int? HDDStorageMode;
        public int? NumberOfHddGroup;
        /// <summary>
        /// This parameter is the Recording / Thin Recording Quota for Dual Streaming HDD 
        /// </summary>
        public int? DualStreamNormRecRatio;
        /// <summary>
        /// This parameter is the Thin Recording / Normal Recording Quota for Dual Streaming HDD 
        /// </summary>
        public int? DualStreamThinRecRatio;
        /// <summary>
        /// This parameter is the Picture / Normal Recording Quota for Dual Streaming HDD 
        /// </summary>
        public int? DualStreamPictureRatio;
        /// <summary>
        /// Starts as 64 null references; Copy calls Copy on each element, so all 64 must be
        /// assigned first or it throws NullReferenceException.
        /// </summary>
        public HikvisionDeviceStateHDDDiskQuota[] DiskQuotaPerCamera = new HikvisionDeviceStateHDDDiskQuota[64];
        public UInt32 HDDCapacityGB;
        public bool IsSupportedGroupHdd;
        public bool IsSupportedDualStreamHdd;

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            HikvisionDeviceStateHDDManagement source = (HikvisionDeviceStateHDDManagement)obj;
            string strSource = ConfigUtilities.GetXML(typeof(HikvisionDeviceStateHDDManagement), source);
            string strTarget = ConfigUtilities.GetXML(typeof(HikvisionDeviceStateHDDManagement), this);
            bool bRet = strSource.Equals(strTarget);
            return bRet;
        }

        /// <summary>
        /// Copies the mode, ratios, capacity and per-camera quotas; GrpCameras and the two
        /// IsSupported flags are not copied.
        /// </summary>
        public void Copy(HikvisionDeviceStateHDDManagement source)
        {
            this.HDDStorageMode = source.HDDStorageMode;
            this.NumberOfHddGroup = source.NumberOfHddGroup;
            this.DualStreamNormRecRatio = source.DualStreamNormRecRatio;
            this.DualStreamThinRecRatio = source.DualStreamThinRecRatio;
            this.DualStreamPictureRatio = source.DualStreamPictureRatio;
            this.HDDCapacityGB = source.HDDCapacityGB;

            for (int i = 0; i < this.DiskQuotaPerCamera.Length; i++)
            {
                this.DiskQuotaPerCamera[i].Copy(source.DiskQuotaPerCamera[i]);
            }
        }
    }

    public class HikvisionDeviceStateHDDDiskQuota
    {
        public string HDDUsedRecCapacity;
        public string HDDUsedPicCapacity;
        public int? MaxRecordCapacity;
        public int? MaxPictureCapacity;

        /// <summary>
        /// Overwrites all four quota fields on this existing instance.
        /// </summary>
        public void Copy(HikvisionDeviceStateHDDDiskQuota source)
        {
            this.HDDUsedRecCapacity = source.HDDUsedRecCapacity;
            this.HDDUsedPicCapacity = source.HDDUsedPicCapacity;
            this.MaxRecordCapacity = source.MaxRecordCapacity;
            this.MaxPictureCapacity = source.MaxPictureCapacity;
        }
    }
}
