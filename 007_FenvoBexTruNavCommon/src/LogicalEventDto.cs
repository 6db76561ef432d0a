/*
 * Defines a logical event as plain serializable fields: a set of conditions, a set of actions,
 * contact lists, and date and time range flags. Conditions and actions each name a device, a
 * sub-device and a device group, and each carries its own Settings text. LogicalEventId ties them
 * back to the parent event. The settings and metadata classes hold typed defaults.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    [Serializable()]
    public class LogicalEvent
    {
        #region Public member

        public int Id = -1;
        public string EmailIds = string.Empty;
        public string PhoneNumbers = string.Empty;
        public string Settings = string.Empty;
        public bool IsEnabled;
        public string Title;
        public int TimeSpanInSeconds;
        public bool IsAllEventsRequired;
        public bool IsCustomEvent;

        public bool IsDateRange;
        public bool IsTimeRange;
        public DateTime StartDate;
        public DateTime EndDate;
        public List<LogicalEventCondition> Conditions;
        public List<LogicalEventAction> Actions;

        #endregion

        #region Public Methods

        /// <summary>
        /// Creates empty Conditions and Actions lists so callers can add to them without a null
        /// check; Id stays -1 until assigned.
        /// </summary>
        public LogicalEvent()
        {
            Conditions = new List<LogicalEventCondition>();
            Actions = new List<LogicalEventAction>();
        }

        #endregion
    }

    [Serializable()]
    public class LogicalEventSettings
    {
        /// <summary>
        /// Defaults to 5 seconds on each new instance.
        /// </summary>
        public int DigitalOutputActiveTimeInSeconds = 5;
    }

    [Serializable()]
    public class LogicalEventCondition
    {
        #region Public member

        public int Id = -1;
        public int LogicalEventId = -1;
        public int DeviceId;
        public int SubDeviceId;
        public LogicalEventDeviceGroup DeviceGroup;
        public NotificationType NotifiationType;
        /// <summary>
        /// Starts at DateTime.MinValue rather than a real time.
        /// </summary>
        public DateTime TimeOccured = DateTime.MinValue;
        public string Settings = string.Empty;

        #endregion
    }

    [Serializable()]
    public class LogicalEventAction
    {
        #region Public member
       
        public int Id = -1;
        public int LogicalEventId = -1;
        public int DeviceId;
        public int SubDeviceId;
        public LogicalEventDeviceGroup DeviceGroup;
        public LogicalEventActionType ActionType;
        public string Settings = string.Empty;

        #endregion
    }

    [Serializable()]
    public class LogicalEventConditionSettings
    {
        /// <summary>
        /// Each count and the alarm input start at -1, not 0, so an unset value differs from zero.
        /// </summary>
        public int ObjectCountEntered = -1;
        public int ObjectCountAvailable = -1;
        public int ObjectCountExit = -1;
        public int AlarmInputNumber = -1;     
    }

    [Serializable()]
    public class LogicalEventActionSettings
    {     
        public int PresetNumber;
        public int SnapShotInterval;
        public int NumberOfSnapshots;
        public int SnapshotSize;
    }

    [Serializable()]
    public class LogicalEventMetaData
    {
        #region Public member

        public int Id = -1;
        public string Title = string.Empty;
        /// <summary>
        /// Camera ids are held as one string, not as a list.
        /// </summary>
        public string CameraIds = string.Empty;       

        #endregion
    }
}
