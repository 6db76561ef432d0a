/*
 * Holds one device's full configuration in two forms, a flat raw byte image and a table of 16-byte
 * config blocks, and translates between those blocks and typed state objects for cameras,
 * recording, alarms, alarm groups, network, notifications and system settings. The constructor
 * sizes the state objects from the driver's diagnostics, slices the raw bytes into blocks with
 * ParseRawData, decodes macro names from the same bytes, and, when raw data was given, runs
 * ConfigurationRead to fill the state objects from fixed block coordinates. ConfigurationWrite
 * runs the matching writers and then copies the blocks back into the raw image. SaveStateDeviceTo
 * merges this instance's non-null state into another instance, and Equals compares two instances
 * through their XML serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Net;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// This class represents the device state and consists of the cameras state, alarm state,
    /// network state, notification state and system state.
    /// </summary>
    public class SymSafeStateDevice
    {
        #region Constants

        /// <summary>
        /// The Sym4 values describe a smaller image that divides evenly: 241 blocks of 16 bytes
        /// starting at offset 14 end exactly at 3870, since (3870 - 14) / 16 = 241. Sym4StartIndex
        /// is also reused by the audio recording reader and writer as their first position inside
        /// block 32, so changing it moves those audio bits as well.
        /// </summary>
        protected const int Sym4BlockCount = 241;
        protected const int Sym4DataLength = 3870;
        protected const int Sym4StartIndex = 14;
        /// <summary>
        /// The Sym16 values drive ParseRawData: stepping 16 bytes from offset 18 while the index
        /// stays below 4752 visits 18, 34, ... 4738, which is 296 steps and matches
        /// Sym16BlockCount. The last block covers bytes 4738 to 4753, so a raw image must hold at
        /// least 4754 bytes. Changing one of these three constants without the others changes the
        /// number of loop steps, and more steps than array slots would index past the block array.
        /// </summary>
        protected const int Sym16BlockCount = 296;
        protected const int Sym16DataLength = 4752;
        protected const int Sym16StartIndex = 18;
        #endregion Constants

        #region Private Member Variables

        /// <summary>
        /// Block table built by ParseRawData and shared by every Configuration...Read and ...Write
        /// method, which address it by the numeric block argument; SetConfigurationBlocksToRawData
        /// copies it back in array order, block 0 to offset 18, block 1 to offset 34, and so on.
        /// </summary>
        protected Block[] _configBlocks;
        /// <summary>
        /// Full raw image. When the constructor receives raw data this field refers to the caller's
        /// own array, not a copy, so ConfigurationWrite changes the caller's bytes in place.
        /// Without raw data it is a zeroed buffer of 4770 bytes, which is 4752 + 18.
        /// </summary>
        protected byte[] _rawData;
        /// <summary>
        /// Exclusive end offset for the copy-back loop; ParseRawData sets it to Sym16DataLength,
        /// 4752.
        /// </summary>
        protected int _rawDataLength;
        /// <summary>
        /// Offset of the first block's bytes inside the raw image; ParseRawData sets it to
        /// Sym16StartIndex, 18.
        /// </summary>
        protected int _rawDataStartIndex;

        /// <summary>
        /// One camera state per camera, created by the constructor with _numberOfCameras entries.
        /// The camera loops index it from 0 to _numberOfCameras - 1, so it must never be shorter
        /// than that count.
        /// </summary>
        private SymSafeStateCamera[] _camerasState;
        private SymSafeStateAlarm _alarmState;
        /// <summary>
        /// Three groups for models that Utilities.IsSymSafeBasic accepts and five for the others;
        /// the group reader and writer map entry j to block 75 + j, so the array length decides how
        /// many blocks from 75 on are used.
        /// </summary>
        private SymSafeStateAlarmGroup[] _alarmGroupsState;
        private SymSafeStateNetwork _networkState;
        private SymSafeStateNotification _notificationState;
        private SymSafeStateSystem _systemState;
        /// <summary>
        /// Driver supplied to the constructor; it provides the device type, model, camera list and,
        /// through the SymDriver cast, diagnostics. ConfigurationCameraDeviceRead reads camera
        /// visibility and PTZ flags from it.
        /// </summary>
        private DeviceDriver _deviceDriver;
        private DeviceType _deviceType;
        /// <summary>
        /// Loop bound for per-camera and per-alarm-input work across the whole class; 16 unless
        /// diagnostics are available, in which case it is the driver's camera count.
        /// </summary>
        private int _numberOfCameras;
        /// <summary>
        /// Macro names decoded by SetupMacro; stays null when the instance is built without raw
        /// data.
        /// </summary>
        private List<string> _macros;
        private VideoStandard _videoFormat;

        /// <summary>
        /// These system-info strings are filled only by the constructor, and only when the driver's
        /// diagnostics are present; otherwise they remain null.
        /// </summary>
        private string _sysInfoDeviceModel;
        private string _sysInfoFirmwareVersion;
        private string _sysInfoFpgaVersion;
        private string _sysInfoHardDriveCount;
        private string _sysInfoHardDriveCapacity;
        private string _sysInfoAlarmOutputs;
        private string _sysInfoSerialNumber;
        #endregion Private Member Variables

        #region Private Methods

        /// <summary>
        /// Saves the device state to the specified system.
        /// </summary>
        /// <param name="systemSaveTo">The system state where to save this object's system state.</param>
        private void SaveStateSystemSettingsTo(SymSafeStateSystem systemSaveTo)
        {
            // Merges this instance's system settings into the target: each value is copied only
            // when it is non-null here, so null means "leave the target's value alone" rather than
            // "clear it". The current hour, minute, second, month, day and year, and the
            // DateTimeHasChanged flag, are not part of this merge, so the target keeps its own
            // clock values.
            if (_systemState.DisplayCurrentTimeDate != null)
            {
                systemSaveTo.DisplayCurrentTimeDate = _systemState.DisplayCurrentTimeDate;
            }

            if (_systemState.DisplayRecordingPlaybackSpeed != null)
            {
                systemSaveTo.DisplayRecordingPlaybackSpeed = _systemState.DisplayRecordingPlaybackSpeed;
            }

            if (_systemState.DisplayPlabackTimeDate != null)
            {
                systemSaveTo.DisplayPlabackTimeDate = _systemState.DisplayPlabackTimeDate;
            }

            if (_systemState.DisplayCameraTitles != null)
            {
                systemSaveTo.DisplayCameraTitles = _systemState.DisplayCameraTitles;
            }

            if (_systemState.DisplayPointOfSaleText != null)
            {
                systemSaveTo.DisplayPointOfSaleText = _systemState.DisplayPointOfSaleText;
            }

            if (_systemState.DisplayTextTimeout != null)
            {
                systemSaveTo.DisplayTextTimeout = _systemState.DisplayTextTimeout;
            }

            if (_systemState.DisplayImageStabilzation != null)
            {
                systemSaveTo.DisplayImageStabilzation = _systemState.DisplayImageStabilzation;
            }

            // Time and date formats, the daylight-saving choice and the time zone come from blocks
            // 60 and 44 when read; the custom daylight-saving start and end fields that follow
            // come from block 194.
            if (_systemState.TimeFormat != null)
            {
                systemSaveTo.TimeFormat = _systemState.TimeFormat;
            }

            if (_systemState.DateFormat != null)
            {
                systemSaveTo.DateFormat = _systemState.DateFormat;
            }

            if (_systemState.TimeDaylightSavings != null)
            {
                systemSaveTo.TimeDaylightSavings = _systemState.TimeDaylightSavings;
            }

            if (_systemState.TimeZone != null)
            {
                systemSaveTo.TimeZone = _systemState.TimeZone;
            }

            // The fourteen custom daylight-saving fields are merged independently, so a partially
            // filled source can update the start rule while leaving the target's end rule as it
            // was.
            if (_systemState.TimeDaylightCustomStartMonth != null)
            {
                systemSaveTo.TimeDaylightCustomStartMonth = _systemState.TimeDaylightCustomStartMonth;
            }

            if (_systemState.TimeDaylightCustomStartWeek != null)
            {
                systemSaveTo.TimeDaylightCustomStartWeek = _systemState.TimeDaylightCustomStartWeek;
            }

            if (_systemState.TimeDaylightCustomStartDay != null)
            {
                systemSaveTo.TimeDaylightCustomStartDay = _systemState.TimeDaylightCustomStartDay;
            }

            if (_systemState.TimeDaylightCustomStartFromHour != null)
            {
                systemSaveTo.TimeDaylightCustomStartFromHour = _systemState.TimeDaylightCustomStartFromHour;
            }

            if (_systemState.TimeDaylightCustomStartFromMinute != null)
            {
                systemSaveTo.TimeDaylightCustomStartFromMinute = _systemState.TimeDaylightCustomStartFromMinute;
            }

            if (_systemState.TimeDaylightCustomStartToHour != null)
            {
                systemSaveTo.TimeDaylightCustomStartToHour = _systemState.TimeDaylightCustomStartToHour;
            }

            if (_systemState.TimeDaylightCustomStartToMinute != null)
            {
                systemSaveTo.TimeDaylightCustomStartToMinute = _systemState.TimeDaylightCustomStartToMinute;
            }

            if (_systemState.TimeDaylightCustomEndMonth != null)
            {
                systemSaveTo.TimeDaylightCustomEndMonth = _systemState.TimeDaylightCustomEndMonth;
            }

            if (_systemState.TimeDaylightCustomEndWeek != null)
            {
                systemSaveTo.TimeDaylightCustomEndWeek = _systemState.TimeDaylightCustomEndWeek;
            }

            if (_systemState.TimeDaylightCustomEndDay != null)
            {
                systemSaveTo.TimeDaylightCustomEndDay = _systemState.TimeDaylightCustomEndDay;
            }

            if (_systemState.TimeDaylightCustomEndFromHour != null)
            {
                systemSaveTo.TimeDaylightCustomEndFromHour = _systemState.TimeDaylightCustomEndFromHour;
            }

            if (_systemState.TimeDaylightCustomEndFromMinute != null)
            {
                systemSaveTo.TimeDaylightCustomEndFromMinute = _systemState.TimeDaylightCustomEndFromMinute;
            }

            if (_systemState.TimeDaylightCustomEndToHour != null)
            {
                systemSaveTo.TimeDaylightCustomEndToHour = _systemState.TimeDaylightCustomEndToHour;
            }

            if (_systemState.TimeDaylightCustomEndToMinute != null)
            {
                systemSaveTo.TimeDaylightCustomEndToMinute = _systemState.TimeDaylightCustomEndToMinute;
            }

            // Front panel, audio and security values follow; as with the rest of this method, a
            // null source value is skipped and does not clear the target.
            if (_systemState.FrontPanelDwellMonitorTimeA != null)
            {
                systemSaveTo.FrontPanelDwellMonitorTimeA = _systemState.FrontPanelDwellMonitorTimeA;
            }

            if (_systemState.FrontPanelDwellMonitorTimeB != null)
            {
                systemSaveTo.FrontPanelDwellMonitorTimeB = _systemState.FrontPanelDwellMonitorTimeB;
            }

            if (_systemState.FrontPanelInstandReplay != null)
            {
                systemSaveTo.FrontPanelInstandReplay = _systemState.FrontPanelInstandReplay;
            }

            if (_systemState.FrontPanelKeyToneEnabled != null)
            {
                systemSaveTo.FrontPanelKeyToneEnabled = _systemState.FrontPanelKeyToneEnabled;
            }

            if (_systemState.FrontPanelAllLightsOff != null)
            {
                systemSaveTo.FrontPanelAllLightsOff = _systemState.FrontPanelAllLightsOff;
            }

            if (_systemState.FrontPanelRemoteControlId != null)
            {
                systemSaveTo.FrontPanelRemoteControlId = _systemState.FrontPanelRemoteControlId;
            }

            if (_systemState.AudioOutput != null)
            {
                systemSaveTo.AudioOutput = _systemState.AudioOutput;
            }

            // Six access modes are merged one by one; each maps to its own position in block 62
            // when written, so merging one does not affect the others.
            if (_systemState.SecurityFrontPanelAccessMode != null)
            {
                systemSaveTo.SecurityFrontPanelAccessMode = _systemState.SecurityFrontPanelAccessMode;
            }

            if (_systemState.SecurityMacrosAccessMode != null)
            {
                systemSaveTo.SecurityMacrosAccessMode = _systemState.SecurityMacrosAccessMode;
            }

            if (_systemState.SecurityMenuAccessMode != null)
            {
                systemSaveTo.SecurityMenuAccessMode = _systemState.SecurityMenuAccessMode;
            }

            if (_systemState.SecuritySearchAccessMode != null)
            {
                systemSaveTo.SecuritySearchAccessMode = _systemState.SecuritySearchAccessMode;
            }

            if (_systemState.SecurityArchiveAccessMode != null)
            {
                systemSaveTo.SecurityArchiveAccessMode = _systemState.SecurityArchiveAccessMode;
            }

            if (_systemState.SecurityCovertAccessMode != null)
            {
                systemSaveTo.SecurityCovertAccessMode = _systemState.SecurityCovertAccessMode;
            }

            if (_systemState.OnScreenDisplayLanguage != null)
            {
                systemSaveTo.OnScreenDisplayLanguage = _systemState.OnScreenDisplayLanguage;
            }

            if (_systemState.OnScreenDisplayCurrency != null)
            {
                systemSaveTo.OnScreenDisplayCurrency = _systemState.OnScreenDisplayCurrency;
            }

            // Both serial buses and the RS-232 port are merged field by field. The RS-232 fields
            // live in block 228, which the passthrough network settings also use, so this merge
            // and the network merge both feed that block once ConfigurationWrite runs on the
            // target.
            if (_systemState.SerialBus1Type != null)
            {
                systemSaveTo.SerialBus1Type = _systemState.SerialBus1Type;
            }

            if (_systemState.SerialBus1Protocol != null)
            {
                systemSaveTo.SerialBus1Protocol = _systemState.SerialBus1Protocol;
            }

            if (_systemState.SerialBus1BaudRate != null)
            {
                systemSaveTo.SerialBus1BaudRate = _systemState.SerialBus1BaudRate;
            }

            if (_systemState.SerialBus1Address != null)
            {
                systemSaveTo.SerialBus1Address = _systemState.SerialBus1Address;
            }

            if (_systemState.SerialBus2Type != null)
            {
                systemSaveTo.SerialBus2Type = _systemState.SerialBus2Type;
            }

            if (_systemState.SerialBus2Protocol != null)
            {
                systemSaveTo.SerialBus2Protocol = _systemState.SerialBus2Protocol;
            }

            if (_systemState.SerialBus2BaudRate != null)
            {
                systemSaveTo.SerialBus2BaudRate = _systemState.SerialBus2BaudRate;
            }

            if (_systemState.SerialBus2Address != null)
            {
                systemSaveTo.SerialBus2Address = _systemState.SerialBus2Address;
            }

            if (_systemState.SerialBusRs232Protocol != null)
            {
                systemSaveTo.SerialBusRs232Protocol = _systemState.SerialBusRs232Protocol;
            }

            if (_systemState.SerialBusRs232BaudRate != null)
            {
                systemSaveTo.SerialBusRs232BaudRate = _systemState.SerialBusRs232BaudRate;
            }

            if (_systemState.SerialBusRs232DataBits != null)
            {
                systemSaveTo.SerialBusRs232DataBits = _systemState.SerialBusRs232DataBits;
            }

            if (_systemState.SerialBusRs232Parity != null)
            {
                systemSaveTo.SerialBusRs232Parity = _systemState.SerialBusRs232Parity;
            }

            if (_systemState.SerialBusRs232StopBits != null)
            {
                systemSaveTo.SerialBusRs232StopBits = _systemState.SerialBusRs232StopBits;
            }

            if (_systemState.SerialBusRs232FlowControl != null)
            {
                systemSaveTo.SerialBusRs232FlowControl = _systemState.SerialBusRs232FlowControl;
            }

            // Recording overwrite mode and auto-delete days close the merge. Language and currency
            // are merged above, but ConfigurationSystemWrite does not include the language group,
            // so they do not reach the target's blocks on a write.
            if (_systemState.RecordingDiskOverwriteMode != null)
            {
                systemSaveTo.RecordingDiskOverwriteMode = _systemState.RecordingDiskOverwriteMode;
            }

            if (_systemState.RecordingDaysTillAutoDelete != null)
            {
                systemSaveTo.RecordingDaysTillAutoDelete = _systemState.RecordingDaysTillAutoDelete;
            }
        }

        /// <summary>
        /// Reads the system configuration state.
        /// </summary>
        private void ConfigurationSystemRead()
        {
            // Fills _systemState from the blocks. No sub-reader depends on a value produced by
            // another, so their order carries no meaning; each touches its own state fields.
            ConfigurationSystemDisplayRead();
            ConfigurationSystemDateTimeRead();
            ConfigurationSystemFrontPanelRead();
            ConfigurationSystemAudioOutRead();
            ConfigurationSystemSecurityRead();
            ConfigurationSystemLanguageRead();
            ConfigurationSystemRecordingRead();
            ConfigurationSystemSerialCommunicationRead();
        }

        /// <summary>
        /// Writes the system configuration state.
        /// </summary>
        private void ConfigurationSystemWrite()
        {
            // Writes the same groups ConfigurationSystemRead reads except the language group, so
            // the on-screen language and currency at block 63 positions 0 and 1 keep whatever the
            // raw image already held.
            ConfigurationSystemDisplayWrite();
            ConfigurationSystemDateTimeWrite();
            ConfigurationSystemFrontPanelWrite();
            ConfigurationSystemAudioOutWrite();
            ConfigurationSystemSecurityWrite();
            ConfigurationSystemRecordingWrite();
            ConfigurationSystemSerialCommunicationWrite();
        }

        /// <summary>
        /// Reads the system display configuration state.
        /// </summary>
        private void ConfigurationSystemDisplayRead()
        {
            // Display flags are single bits in block 59, one flag per position: positions 0 to 4
            // and 6 each use bit 0, while position 5 holds the text timeout as a whole byte.
            _systemState.DisplayCurrentTimeDate = BlockConverters.Bit1Get(_configBlocks, 59, 0, 0);
            _systemState.DisplayRecordingPlaybackSpeed = BlockConverters.Bit1Get(_configBlocks, 59, 1, 0);
            _systemState.DisplayPlabackTimeDate = BlockConverters.Bit1Get(_configBlocks, 59, 2, 0);
            _systemState.DisplayCameraTitles = BlockConverters.Bit1Get(_configBlocks, 59, 3, 0);
            _systemState.DisplayPointOfSaleText = BlockConverters.Bit1Get(_configBlocks, 59, 4, 0);
            _systemState.DisplayTextTimeout = BlockConverters.ByteGet(_configBlocks, 59, 5, 5);
            _systemState.DisplayImageStabilzation = BlockConverters.Bit1Get(_configBlocks, 59, 6, 0);
        }

        /// <summary>
        /// Writes the system display configuration state.
        /// </summary>
        private void ConfigurationSystemDisplayWrite()
        {
            // Mirrors ConfigurationSystemDisplayRead coordinate for coordinate; changing a
            // position in one without the other would make values land in a different place on
            // every read-write cycle.
            BlockConverters.Bit1Set(_systemState.DisplayCurrentTimeDate, _configBlocks, 59, 0, 0);
            BlockConverters.Bit1Set(_systemState.DisplayRecordingPlaybackSpeed, _configBlocks, 59, 1, 0);
            BlockConverters.Bit1Set(_systemState.DisplayPlabackTimeDate, _configBlocks, 59, 2, 0);
            BlockConverters.Bit1Set(_systemState.DisplayCameraTitles, _configBlocks, 59, 3, 0);
            BlockConverters.Bit1Set(_systemState.DisplayPointOfSaleText, _configBlocks, 59, 4, 0);
            BlockConverters.ByteSet(_systemState.DisplayTextTimeout, _configBlocks, 59, 5, 5);
            BlockConverters.Bit1Set(_systemState.DisplayImageStabilzation, _configBlocks, 59, 6, 0);
        }

        /// <summary>
        /// Reads the system date and time display configuration state.
        /// </summary>
        private void ConfigurationSystemDateTimeRead()
        {
            // Block 60 positions 0 to 5 hold the current clock as single bytes in the order hour,
            // minute, second, month, day, year; the year occupies one byte, so it cannot carry a
            // value above 255.
            _systemState.TimeCurrentHour = BlockConverters.ByteGet(_configBlocks, 60, 0, 0);
            _systemState.TimeCurrentMinute = BlockConverters.ByteGet(_configBlocks, 60, 1, 1);
            _systemState.TimeCurrentSecond = BlockConverters.ByteGet(_configBlocks, 60, 2, 2);
            _systemState.DateCurrentMonth = BlockConverters.ByteGet(_configBlocks, 60, 3, 3);
            _systemState.DateCurrentDay = BlockConverters.ByteGet(_configBlocks, 60, 4, 4);
            _systemState.DateCurrentYear = BlockConverters.ByteGet(_configBlocks, 60, 5, 5);
            // Positions 6 and 7 of block 60 hold the time and date format codes, cast straight to
            // their enums; C# allows casting an undefined number to an enum, so an unknown byte
            // becomes an unnamed enum value rather than an error.
            _systemState.TimeFormat = (SymEnums.SystemTimeFormat)BlockConverters.ByteGet(_configBlocks, 60, 6, 6);
            _systemState.DateFormat = (SymEnums.SystemDateFormat)BlockConverters.ByteGet(_configBlocks, 60, 7, 7);
            // Daylight-saving mode and time zone are kept in a different block, 44, at positions 9
            // and 10, not next to the clock in block 60.
            _systemState.TimeDaylightSavings = (SymEnums.SystemDaylightSavings)BlockConverters.ByteGet(_configBlocks, 44, 9, 9);
            _systemState.TimeZone = (SymEnums.SystemTimeZone)BlockConverters.ByteGet(_configBlocks, 44, 10, 10);
            // Block 194 holds the custom daylight-saving rule: positions 0 to 6 are the start
            // (month, week, day, from hour, from minute, to hour, to minute) and positions 7 to 13
            // repeat the same seven fields for the end. Month, week and day are enums; the hours
            // and minutes are plain numbers.
            _systemState.TimeDaylightCustomStartMonth = (SymEnums.SystemDateMonth)BlockConverters.ByteGet(_configBlocks, 194, 0, 0);
            _systemState.TimeDaylightCustomStartWeek = (SymEnums.SystemDateWeek)BlockConverters.ByteGet(_configBlocks, 194, 1, 1);
            _systemState.TimeDaylightCustomStartDay = (SymEnums.SystemDateDay)BlockConverters.ByteGet(_configBlocks, 194, 2, 2);
            _systemState.TimeDaylightCustomStartFromHour = BlockConverters.ByteGet(_configBlocks, 194, 3, 3);
            _systemState.TimeDaylightCustomStartFromMinute = BlockConverters.ByteGet(_configBlocks, 194, 4, 4);
            _systemState.TimeDaylightCustomStartToHour = BlockConverters.ByteGet(_configBlocks, 194, 5, 5);
            _systemState.TimeDaylightCustomStartToMinute = BlockConverters.ByteGet(_configBlocks, 194, 6, 6);
            _systemState.TimeDaylightCustomEndMonth = (SymEnums.SystemDateMonth)BlockConverters.ByteGet(_configBlocks, 194, 7, 7);
            _systemState.TimeDaylightCustomEndWeek = (SymEnums.SystemDateWeek)BlockConverters.ByteGet(_configBlocks, 194, 8, 8);
            _systemState.TimeDaylightCustomEndDay = (SymEnums.SystemDateDay)BlockConverters.ByteGet(_configBlocks, 194, 9, 9);
            _systemState.TimeDaylightCustomEndFromHour = BlockConverters.ByteGet(_configBlocks, 194, 10, 10);
            _systemState.TimeDaylightCustomEndFromMinute = BlockConverters.ByteGet(_configBlocks, 194, 11, 11);
            _systemState.TimeDaylightCustomEndToHour = BlockConverters.ByteGet(_configBlocks, 194, 12, 12);
            _systemState.TimeDaylightCustomEndToMinute = BlockConverters.ByteGet(_configBlocks, 194, 13, 13);
        }

        /// <summary>
        /// Writes the system date and time configuration state.
        /// </summary>
        private void ConfigurationSystemDateTimeWrite()
        {
            // The current clock fields are written on every call, whether or not they were edited,
            // so the values read at load time go back into block 60 unchanged unless something
            // updates the state first.
            BlockConverters.ByteSet(_systemState.TimeCurrentHour, _configBlocks, 60, 0, 0);
            BlockConverters.ByteSet(_systemState.TimeCurrentMinute, _configBlocks, 60, 1, 1);
            BlockConverters.ByteSet(_systemState.TimeCurrentSecond, _configBlocks, 60, 2, 2);
            BlockConverters.ByteSet(_systemState.DateCurrentMonth, _configBlocks, 60, 3, 3);
            BlockConverters.ByteSet(_systemState.DateCurrentDay, _configBlocks, 60, 4, 4);
            BlockConverters.ByteSet(_systemState.DateCurrentYear, _configBlocks, 60, 5, 5);
            // When DateTimeHasChanged is false, position 15 of block 60 is set to the constant
            // 189; when it is true, that position is left as the raw image had it. This happens
            // before the format bytes, but they use other positions, so the order does not matter.
            if (!_systemState.DateTimeHasChanged)
            {
                BlockConverters.ByteSet(189, _configBlocks, 60, 15, 15);//for device in-use flag
            }
            // Nullable enums are cast to int? so ByteSet receives the same numeric code that the
            // reader cast from; for example a TimeFormat read from a stored 1 is written back as
            // 1.
            BlockConverters.ByteSet((int?)_systemState.TimeFormat, _configBlocks, 60, 6, 6);
            BlockConverters.ByteSet((int?)_systemState.DateFormat, _configBlocks, 60, 7, 7);
            BlockConverters.ByteSet((int?)_systemState.TimeDaylightSavings, _configBlocks, 44, 9, 9);
            BlockConverters.ByteSet((int?)_systemState.TimeZone, _configBlocks, 44, 10, 10);
            BlockConverters.ByteSet((int?)_systemState.TimeDaylightCustomStartMonth, _configBlocks, 194, 0, 0);
            BlockConverters.ByteSet((int?)_systemState.TimeDaylightCustomStartWeek, _configBlocks, 194, 1, 1);
            BlockConverters.ByteSet((int?)_systemState.TimeDaylightCustomStartDay, _configBlocks, 194, 2, 2);
            BlockConverters.ByteSet(_systemState.TimeDaylightCustomStartFromHour, _configBlocks, 194, 3, 3);
            BlockConverters.ByteSet(_systemState.TimeDaylightCustomStartFromMinute, _configBlocks, 194, 4, 4);
            BlockConverters.ByteSet(_systemState.TimeDaylightCustomStartToHour, _configBlocks, 194, 5, 5);
            BlockConverters.ByteSet(_systemState.TimeDaylightCustomStartToMinute, _configBlocks, 194, 6, 6);
            BlockConverters.ByteSet((int?)_systemState.TimeDaylightCustomEndMonth, _configBlocks, 194, 7, 7);
            BlockConverters.ByteSet((int?)_systemState.TimeDaylightCustomEndWeek, _configBlocks, 194, 8, 8);
            BlockConverters.ByteSet((int?)_systemState.TimeDaylightCustomEndDay, _configBlocks, 194, 9, 9);
            BlockConverters.ByteSet(_systemState.TimeDaylightCustomEndFromHour, _configBlocks, 194, 10, 10);
            BlockConverters.ByteSet(_systemState.TimeDaylightCustomEndFromMinute, _configBlocks, 194, 11, 11);
            BlockConverters.ByteSet(_systemState.TimeDaylightCustomEndToHour, _configBlocks, 194, 12, 12);
            BlockConverters.ByteSet(_systemState.TimeDaylightCustomEndToMinute, _configBlocks, 194, 13, 13);
        }

        /// <summary>
        /// Reads the system front panel configuration state.
        /// </summary>
        private void ConfigurationSystemFrontPanelRead()
        {
            // Front panel settings continue in block 60: dwell times at positions 8 and 9, instant
            // replay as the two-position range 10 to 11, key tone at 12 and lights-off at 14.
            // Position 13 is not touched by the front panel reader or writer.
            _systemState.FrontPanelDwellMonitorTimeA = BlockConverters.ByteGet(_configBlocks, 60, 8, 8);
            _systemState.FrontPanelDwellMonitorTimeB = BlockConverters.ByteGet(_configBlocks, 60, 9, 9);
            _systemState.FrontPanelInstandReplay = BlockConverters.ByteGet(_configBlocks, 60, 10, 11);
            // Convert.ToBoolean maps any nonzero byte to true, so a stored 2 reads as true and is
            // written back as 1 by the writer.
            _systemState.FrontPanelKeyToneEnabled = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 60, 12, 12));
            _systemState.FrontPanelAllLightsOff = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 60, 14, 14));
            // The remote control id is kept in block 62 at position 13, the block that otherwise
            // holds the security access modes, not in block 60.
            _systemState.FrontPanelRemoteControlId = (SymEnums.SystemFrontPanelRemoteControlId)BlockConverters.ByteGet(_configBlocks, 62, 13, 13);
        }

        /// <summary>
        /// Writes the system front panel configuration state.
        /// </summary>
        private void ConfigurationSystemFrontPanelWrite()
        {
            BlockConverters.ByteSet(_systemState.FrontPanelDwellMonitorTimeA, _configBlocks, 60, 8, 8);
            BlockConverters.ByteSet(_systemState.FrontPanelDwellMonitorTimeB, _configBlocks, 60, 9, 9);
            BlockConverters.ByteSet(_systemState.FrontPanelInstandReplay, _configBlocks, 60, 10, 11);
            // Convert.ToInt32 maps true to 1 and false to 0; a null flag is boxed to null, and
            // Convert.ToInt32 turns null into 0, so these bytes are overwritten even when the
            // setting is unset.
            BlockConverters.ByteSet(Convert.ToInt32(_systemState.FrontPanelKeyToneEnabled), _configBlocks, 60, 12, 12);
            BlockConverters.ByteSet(Convert.ToInt32(_systemState.FrontPanelAllLightsOff), _configBlocks, 60, 14, 14);
            BlockConverters.ByteSet((int?)_systemState.FrontPanelRemoteControlId, _configBlocks, 62, 13, 13);
        }

        /// <summary>
        /// Reads the system audio out configuration state.
        /// </summary>
        private void ConfigurationSystemAudioOutRead()
        {
            // Audio output mode is a single byte at block 63 position 7; the same block also holds
            // language, currency and recording settings at positions 0 to 4.
            _systemState.AudioOutput = (SymEnums.SystemAudioOutput)BlockConverters.ByteGet(_configBlocks, 63, 7, 7);
        }

        /// <summary>
        /// Writes the system audio out configuration state.
        /// </summary>
        private void ConfigurationSystemAudioOutWrite()
        {
            BlockConverters.ByteSet((int?)_systemState.AudioOutput, _configBlocks, 63, 7, 7);
        }

        /// <summary>
        /// Reads the system security configuration state.
        /// </summary>
        private void ConfigurationSystemSecurityRead()
        {
            // Block 62 positions 0 to 5 each hold one access mode of the same enum, in the order
            // front panel, macros, menu, search, archive, covert.
            _systemState.SecurityFrontPanelAccessMode = (SymEnums.SystemUserAccessMode)BlockConverters.ByteGet(_configBlocks, 62, 0, 0);
            _systemState.SecurityMacrosAccessMode = (SymEnums.SystemUserAccessMode)BlockConverters.ByteGet(_configBlocks, 62, 1, 1);
            _systemState.SecurityMenuAccessMode = (SymEnums.SystemUserAccessMode)BlockConverters.ByteGet(_configBlocks, 62, 2, 2);
            _systemState.SecuritySearchAccessMode = (SymEnums.SystemUserAccessMode)BlockConverters.ByteGet(_configBlocks, 62, 3, 3);
            _systemState.SecurityArchiveAccessMode = (SymEnums.SystemUserAccessMode)BlockConverters.ByteGet(_configBlocks, 62, 4, 4);
            _systemState.SecurityCovertAccessMode = (SymEnums.SystemUserAccessMode)BlockConverters.ByteGet(_configBlocks, 62, 5, 5);
        }

        /// <summary>
        /// Writes the system security configuration state.
        /// </summary>
        private void ConfigurationSystemSecurityWrite()
        {
            BlockConverters.ByteSet((int?)_systemState.SecurityFrontPanelAccessMode, _configBlocks, 62, 0, 0);
            BlockConverters.ByteSet((int?)_systemState.SecurityMacrosAccessMode, _configBlocks, 62, 1, 1);
            BlockConverters.ByteSet((int?)_systemState.SecurityMenuAccessMode, _configBlocks, 62, 2, 2);
            BlockConverters.ByteSet((int?)_systemState.SecuritySearchAccessMode, _configBlocks, 62, 3, 3);
            BlockConverters.ByteSet((int?)_systemState.SecurityArchiveAccessMode, _configBlocks, 62, 4, 4);
            BlockConverters.ByteSet((int?)_systemState.SecurityCovertAccessMode, _configBlocks, 62, 5, 5);
        }

        /// <summary>
        /// Reads the system language configuration state.
        /// </summary>
        private void ConfigurationSystemLanguageRead()
        {
            // Block 63 position 0 is the on-screen language, cast to an enum, and position 1 the
            // currency, kept as a plain number.
            _systemState.OnScreenDisplayLanguage = (SymEnums.SystemOnScreenDisplayLanguage)BlockConverters.ByteGet(_configBlocks, 63, 0, 0);
            _systemState.OnScreenDisplayCurrency = BlockConverters.ByteGet(_configBlocks, 63, 1, 1);
        }

        /// <summary>
        /// Writes the system Language configuration state.
        /// </summary>
        private void ConfigurationSystemLanguageWrite()
        {
        }

        /// <summary>
        /// Reads the system recording configuration state.
        /// </summary>
        private void ConfigurationSystemRecordingRead()
        {
            // Disk overwrite mode is a single byte at block 63 position 2; the auto-delete day
            // count spans the two-position range 3 to 4.
            _systemState.RecordingDiskOverwriteMode = (SymEnums.RecordingDiskOverwriteMode)BlockConverters.ByteGet(_configBlocks, 63, 2, 2);
            _systemState.RecordingDaysTillAutoDelete = BlockConverters.ByteGet(_configBlocks, 63, 3, 4);
        }

        /// <summary>
        /// Writes the system recording configuration state.
        /// </summary>
        private void ConfigurationSystemRecordingWrite()
        {
            BlockConverters.ByteSet((int?)_systemState.RecordingDiskOverwriteMode, _configBlocks, 63, 2, 2);
            BlockConverters.ByteSet(_systemState.RecordingDaysTillAutoDelete, _configBlocks, 63, 3, 4);
        }

        /// <summary>
        /// Reads the system serial communication configuration state.
        /// </summary>
        private void ConfigurationSystemSerialCommunicationRead()
        {
            // Block 64 holds the two serial buses, four bytes each: type, protocol, baud rate and
            // address for bus 1 at positions 0 to 3 and for bus 2 at 4 to 7. RS-232 settings come
            // from block 228 instead. Stop bits are stored one lower than their enum value: a
            // stored 0 reads as enum value 1, and the writer subtracts 1 again, so the two
            // adjustments must stay symmetric.
            _systemState.SerialBus1Type = (SymEnums.SystemSerialBusType)BlockConverters.ByteGet(_configBlocks, 64, 0, 0);
            _systemState.SerialBus1Protocol = (SymEnums.SystemSerialBusProtocol)BlockConverters.ByteGet(_configBlocks, 64, 1, 1);
            _systemState.SerialBus1BaudRate = (SymEnums.SystemSerialBusBaudRate)BlockConverters.ByteGet(_configBlocks, 64, 2, 2);
            _systemState.SerialBus1Address = BlockConverters.ByteGet(_configBlocks, 64, 3, 3);
            _systemState.SerialBus2Type = (SymEnums.SystemSerialBusType)BlockConverters.ByteGet(_configBlocks, 64, 4, 4);
            _systemState.SerialBus2Protocol = (SymEnums.SystemSerialBusProtocol)BlockConverters.ByteGet(_configBlocks, 64, 5, 5);
            _systemState.SerialBus2BaudRate = (SymEnums.SystemSerialBusBaudRate)BlockConverters.ByteGet(_configBlocks, 64, 6, 6);
            _systemState.SerialBus2Address = BlockConverters.ByteGet(_configBlocks, 64, 7, 7);
            _systemState.SerialBusRs232Protocol = (SymEnums.SystemSerialBusRs232Protocol)BlockConverters.ByteGet(_configBlocks, 228, 14, 14);
            _systemState.SerialBusRs232BaudRate = (SymEnums.SystemSerialBusRs232BaudRate)BlockConverters.ByteGet(_configBlocks, 228, 2, 2);
            _systemState.SerialBusRs232DataBits = (SymEnums.SystemSerialBusRs232DataBits)BlockConverters.ByteGet(_configBlocks, 228, 10, 10);
            _systemState.SerialBusRs232Parity = (SymEnums.SystemSerialBusRs232Parity)BlockConverters.ByteGet(_configBlocks, 228, 11, 11);
            //BUG 19891 - workaround.
            _systemState.SerialBusRs232StopBits = (SymEnums.SystemSerialBusRs232StopBits)(BlockConverters.ByteGet(_configBlocks, 228, 12, 12) + 1);
            _systemState.SerialBusRs232FlowControl = (SymEnums.SystemSerialBusRs232FlowControl)BlockConverters.ByteGet(_configBlocks, 228, 15, 15);
        }

        /// <summary>
        /// Writes the system serial communication configuration state.
        /// </summary>
        private void ConfigurationSystemSerialCommunicationWrite()
        {
            // Mirrors the reader position for position, including the minus one on stop bits that
            // undoes the plus one applied on read; for example, stop-bit enum value 2 is stored as
            // 1.
            BlockConverters.ByteSet((int?)_systemState.SerialBus1Type, _configBlocks, 64, 0, 0);
            BlockConverters.ByteSet((int?)_systemState.SerialBus1Protocol, _configBlocks, 64, 1, 1);
            BlockConverters.ByteSet((int?)_systemState.SerialBus1BaudRate, _configBlocks, 64, 2, 2);
            BlockConverters.ByteSet(_systemState.SerialBus1Address, _configBlocks, 64, 3, 3);
            BlockConverters.ByteSet((int?)_systemState.SerialBus2Type, _configBlocks, 64, 4, 4);
            BlockConverters.ByteSet((int?)_systemState.SerialBus2Protocol, _configBlocks, 64, 5, 5);
            BlockConverters.ByteSet((int?)_systemState.SerialBus2BaudRate, _configBlocks, 64, 6, 6);
            BlockConverters.ByteSet((int?)_systemState.SerialBus2Address, _configBlocks, 64, 7, 7);
            BlockConverters.ByteSet((int?)_systemState.SerialBusRs232Protocol, _configBlocks, 228, 14, 14);
            BlockConverters.ByteSet((int?)_systemState.SerialBusRs232BaudRate, _configBlocks, 228, 2, 2);
            BlockConverters.ByteSet((int?)_systemState.SerialBusRs232DataBits, _configBlocks, 228, 10, 10);
            BlockConverters.ByteSet((int?)_systemState.SerialBusRs232Parity, _configBlocks, 228, 11, 11);
            //BUG 19891 - workaround.
            BlockConverters.ByteSet((int?)(_systemState.SerialBusRs232StopBits - 1), _configBlocks, 228, 12, 12);
            BlockConverters.ByteSet((int?)_systemState.SerialBusRs232FlowControl, _configBlocks, 228, 15, 15);
        }

        /// <summary>
        /// Saves the device state to the specified network.
        /// </summary>
        /// <param name="networkSaveTo">The network state where to save this object's network state.</param>
        private void SaveStateNetworkSettingsTo(SymSafeStateNetwork networkSaveTo)
        {
            // Merges non-null network values into the target. The ethernet type, DHCP flag, IP
            // address, secondary DNS server and the unit-to-unit streaming settings are not
            // merged, so the target keeps its own values for those.
            if (_networkState.IpSettingSubnetMask != null)
            {
                networkSaveTo.IpSettingSubnetMask = _networkState.IpSettingSubnetMask;
            }

            if (_networkState.IpSettingGateway != null)
            {
                networkSaveTo.IpSettingGateway = _networkState.IpSettingGateway;
            }

            if (_networkState.IpSettingDnsServerPrimary != null)
            {
                networkSaveTo.IpSettingDnsServerPrimary = _networkState.IpSettingDnsServerPrimary;
            }

            if (_networkState.IpSettingPassword != null)
            {
                networkSaveTo.IpSettingPassword = _networkState.IpSettingPassword;
            }

            if (_networkState.IpSettingPppoeUserName != null)
            {
                networkSaveTo.IpSettingPppoeUserName = _networkState.IpSettingPppoeUserName;
            }

            if (_networkState.IpSettingPppoePassword != null)
            {
                networkSaveTo.IpSettingPppoePassword = _networkState.IpSettingPppoePassword;
            }

            // Advanced IP values: MTU size, bandwidth limit, listen and video ports, streaming
            // protocol, multicast address and the sender and receiver control settings, each
            // merged only when non-null.
            if (_networkState.IpAdvancedSettingTcpMtuSize != null)
            {
                networkSaveTo.IpAdvancedSettingTcpMtuSize = _networkState.IpAdvancedSettingTcpMtuSize;
            }

            if (_networkState.IpAdvancedSettingBandwidthLimit != null)
            {
                networkSaveTo.IpAdvancedSettingBandwidthLimit = _networkState.IpAdvancedSettingBandwidthLimit;
            }

            if (_networkState.IpAdvancedSettingListenPort != null)
            {
                networkSaveTo.IpAdvancedSettingListenPort = _networkState.IpAdvancedSettingListenPort;
            }

            if (_networkState.IpAdvancedSettingVideoPort != null)
            {
                networkSaveTo.IpAdvancedSettingVideoPort = _networkState.IpAdvancedSettingVideoPort;
            }

            if (_networkState.IpAdvancedSettingStreamingProtocol != null)
            {
                networkSaveTo.IpAdvancedSettingStreamingProtocol = _networkState.IpAdvancedSettingStreamingProtocol;
            }

            if (_networkState.IpAdvancedSettingMulticastIpAddress != null)
            {
                networkSaveTo.IpAdvancedSettingMulticastIpAddress = _networkState.IpAdvancedSettingMulticastIpAddress;
            }

            if (_networkState.IpAdvancedSettingStreamingPort != null)
            {
                networkSaveTo.IpAdvancedSettingStreamingPort = _networkState.IpAdvancedSettingStreamingPort;
            }

            if (_networkState.IpAdvancedSettingSenderControlEnabled != null)
            {
                networkSaveTo.IpAdvancedSettingSenderControlEnabled = _networkState.IpAdvancedSettingSenderControlEnabled;
            }

            if (_networkState.IpAdvancedSettingSenderControlPort != null)
            {
                networkSaveTo.IpAdvancedSettingSenderControlPort = _networkState.IpAdvancedSettingSenderControlPort;
            }

            if (_networkState.IpAdvancedSettingReceiverEnabled != null)
            {
                networkSaveTo.IpAdvancedSettingReceiverEnabled = _networkState.IpAdvancedSettingReceiverEnabled;
            }

            if (_networkState.IpAdvancedSettingReceiverControlPort != null)
            {
                networkSaveTo.IpAdvancedSettingReceiverControlPort = _networkState.IpAdvancedSettingReceiverControlPort;
            }

            // Service values cover the HTTP port, NTP servers and interval, the name-service
            // choice and three sets of name-service credentials. ServiceDisabledDomainName and
            // ServiceDnsServerName are merged separately here, although they map to the same
            // blocks when written.
            if (_networkState.ServiceHttpPort != null)
            {
                networkSaveTo.ServiceHttpPort = _networkState.ServiceHttpPort;
            }

            if (_networkState.ServiceNtpPrimaryServerIpAddress != null)
            {
                networkSaveTo.ServiceNtpPrimaryServerIpAddress = _networkState.ServiceNtpPrimaryServerIpAddress;
            }

            if (_networkState.ServiceNtpBackupServerIpAddress != null)
            {
                networkSaveTo.ServiceNtpBackupServerIpAddress = _networkState.ServiceNtpBackupServerIpAddress;
            }

            if (_networkState.ServiceNtpUpdateInterval != null)
            {
                networkSaveTo.ServiceNtpUpdateInterval = _networkState.ServiceNtpUpdateInterval;
            }

            if (_networkState.ServiceNameType != null)
            {
                networkSaveTo.ServiceNameType = _networkState.ServiceNameType;
            }

            if (_networkState.ServiceDisabledDomainName != null)
            {
                networkSaveTo.ServiceDisabledDomainName = _networkState.ServiceDisabledDomainName;
            }

            if (_networkState.ServiceDnsUserName != null)
            {
                networkSaveTo.ServiceDnsUserName = _networkState.ServiceDnsUserName;
            }

            if (_networkState.ServiceDnsPassword != null)
            {
                networkSaveTo.ServiceDnsPassword = _networkState.ServiceDnsPassword;
            }

            if (_networkState.ServiceDnsServerName != null)
            {
                networkSaveTo.ServiceDnsServerName = _networkState.ServiceDnsServerName;
            }

            if (_networkState.ServiceDnsDomainName != null)
            {
                networkSaveTo.ServiceDnsDomainName = _networkState.ServiceDnsDomainName;
            }

            if (_networkState.ServiceGnuDipUserName != null)
            {
                networkSaveTo.ServiceGnuDipUserName = _networkState.ServiceGnuDipUserName;
            }

            if (_networkState.ServiceGnuDipPassword != null)
            {
                networkSaveTo.ServiceGnuDipPassword = _networkState.ServiceGnuDipPassword;
            }

            if (_networkState.ServiceGnuDipServerAddress != null)
            {
                networkSaveTo.ServiceGnuDipServerAddress = _networkState.ServiceGnuDipServerAddress;
            }

            if (_networkState.ServiceGnuDipDomainName != null)
            {
                networkSaveTo.ServiceGnuDipDomainName = _networkState.ServiceGnuDipDomainName;
            }

            if (_networkState.ServiceTzoDomainName != null)
            {
                networkSaveTo.ServiceTzoDomainName = _networkState.ServiceTzoDomainName;
            }

            if (_networkState.ServiceTzoEmail != null)
            {
                networkSaveTo.ServiceTzoEmail = _networkState.ServiceTzoEmail;
            }

            if (_networkState.ServiceTzoKey != null)
            {
                networkSaveTo.ServiceTzoKey = _networkState.ServiceTzoKey;
            }

            // Passthrough values end the merge; they share block 228 with the RS-232 serial
            // settings merged by SaveStateSystemSettingsTo.
            if (_networkState.PassthroughMode != null)
            {
                networkSaveTo.PassthroughMode = _networkState.PassthroughMode;
            }

            if (_networkState.PassthroughRemoteIpAddress != null)
            {
                networkSaveTo.PassthroughRemoteIpAddress = _networkState.PassthroughRemoteIpAddress;
            }

            if (_networkState.PassthroughPort != null)
            {
                networkSaveTo.PassthroughPort = _networkState.PassthroughPort;
            }

            if (_networkState.PassthroughSerialPort != null)
            {
                networkSaveTo.PassthroughSerialPort = _networkState.PassthroughSerialPort;
            }

            if (_networkState.PassthroughAutoConnectEnable != null)
            {
                networkSaveTo.PassthroughAutoConnectEnable = _networkState.PassthroughAutoConnectEnable;
            }
        }

        /// <summary>
        /// Reads the network configuration state.
        /// </summary>
        private void ConfigurationNetworkRead()
        {
            // Runs the network sub-readers; none reads a value another produces, so the sequence
            // has no dependency.
            ConfigurationNetworkIpSettingsRead();
            ConfigurationNetworkIpAdvancedSettingsRead();
            ConfigurationNetworkServiceSettingsRead();
            ConfigurationNetworkStreamingRead();
            ConfigurationNetworkPassthroughRead();
        }

        /// <summary>
        /// Writes the network configuration state.
        /// </summary>
        private void ConfigurationNetworkWrite()
        {
            // Writes the same five groups in the same order as the reader. The advanced and
            // streaming groups both write into block 229, but at different positions (advanced at
            // 1, 3 to 4 and 9 to 14; streaming at 0, 2 and 5 onward), so their order does not
            // change the result.
            ConfigurationNetworkIpSettingsWrite();
            ConfigurationNetworkIpAdvancedSettingsWrite();
            ConfigurationNetworkServiceSettingsWrite();
            ConfigurationNetworkStreamingWrite();
            ConfigurationNetworkPassthroughWrite();
        }

        /// <summary>
        /// Reads the ip network settings configuration state.
        /// </summary>
        private void ConfigurationNetworkIpSettingsRead()
        {
            // Block 193 starts with the ethernet type at position 0 and the DHCP flag at 1,
            // followed by the IP address, subnet mask and gateway at offsets 2, 6 and 10, four
            // bytes apart as IPv4 addresses need.
            _networkState.IpSettingEthernetType = (SymEnums.NetworkEthernetType)BlockConverters.ByteGet(_configBlocks, 193, 0, 0);
            _networkState.IpSettingDhcpEnable = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 193, 1, 1));
            _networkState.IpSettingAddress = BlockConverters.IpAddressGet(_configBlocks, 193, 2);
            _networkState.IpSettingSubnetMask = BlockConverters.IpAddressGet(_configBlocks, 193, 6);
            _networkState.IpSettingGateway = BlockConverters.IpAddressGet(_configBlocks, 193, 10);
            // The DNS servers live in block 217 at offsets 3 and 7, sharing that block with the
            // name-service type at position 2 and the MTU at position 15.
            _networkState.IpSettingDnsServerPrimary = BlockConverters.IpAddressGet(_configBlocks, 217, 3);
            _networkState.IpSettingDnsServerSecondary = BlockConverters.IpAddressGet(_configBlocks, 217, 7);
            // Password and PPPoE strings use their own blocks: the password uses only positions 0
            // to 3 of block 240, the PPPoE user name spans blocks 116 to 119, and the PPPoE
            // password uses the single block 120.
            _networkState.IpSettingPassword = BlockConverters.StringGet(_configBlocks, 240, 240, 0, 3);
            _networkState.IpSettingPppoeUserName = BlockConverters.StringGet(_configBlocks, 116, 119, 0, 15);
            _networkState.IpSettingPppoePassword = BlockConverters.StringGet(_configBlocks, 120, 120, 0, 15);
        }

        /// <summary>
        /// Writes the ip network settings configuration state.
        /// </summary>
        private void ConfigurationNetworkIpSettingsWrite()
        {
            // Writes block 193, block 217 and the string blocks at exactly the coordinates the
            // reader used; the DHCP flag goes through Convert.ToInt32, so a null flag is stored as
            // 0.
            BlockConverters.ByteSet((int?)_networkState.IpSettingEthernetType, _configBlocks, 193, 0, 0);
            BlockConverters.ByteSet(Convert.ToInt32(_networkState.IpSettingDhcpEnable), _configBlocks, 193, 1, 1);
            BlockConverters.IpAddressSet(_networkState.IpSettingAddress, _configBlocks, 193, 2);
            BlockConverters.IpAddressSet(_networkState.IpSettingSubnetMask, _configBlocks, 193, 6);
            BlockConverters.IpAddressSet(_networkState.IpSettingGateway, _configBlocks, 193, 10);
            BlockConverters.IpAddressSet(_networkState.IpSettingDnsServerPrimary, _configBlocks, 217, 3);
            BlockConverters.IpAddressSet(_networkState.IpSettingDnsServerSecondary, _configBlocks, 217, 7);
            BlockConverters.StringSet(_networkState.IpSettingPassword, _configBlocks, 240, 240, 0, 3);
            BlockConverters.StringSet(_networkState.IpSettingPppoeUserName, _configBlocks, 116, 119, 0, 15);
            BlockConverters.StringSet(_networkState.IpSettingPppoePassword, _configBlocks, 120, 120, 0, 15);
        }

        /// <summary>
        /// Reads the ip advanced network settings configuration state.
        /// </summary>
        private void ConfigurationNetworkIpAdvancedSettingsRead()
        {
            // Advanced settings are spread over four blocks: MTU at block 217 position 15;
            // bandwidth limit, listen port and video port as two-position ranges in block 227; the
            // multicast address at offset 0 of block 218; and the streaming protocol, ports and
            // enable flags in block 229.
            _networkState.IpAdvancedSettingTcpMtuSize = (SymEnums.NetworkTcpMtuSize)BlockConverters.ByteGet(_configBlocks, 217, 15, 15);
            _networkState.IpAdvancedSettingBandwidthLimit = BlockConverters.ByteGet(_configBlocks, 227, 0, 1);
            _networkState.IpAdvancedSettingListenPort = BlockConverters.ByteGet(_configBlocks, 227, 2, 3);
            _networkState.IpAdvancedSettingVideoPort = BlockConverters.ByteGet(_configBlocks, 227, 9, 10);
            _networkState.IpAdvancedSettingStreamingProtocol = (SymEnums.NetworkStreamingProtocol)BlockConverters.ByteGet(_configBlocks, 229, 1, 1);
            _networkState.IpAdvancedSettingMulticastIpAddress = BlockConverters.IpAddressGet(_configBlocks, 218, 0);
            _networkState.IpAdvancedSettingStreamingPort = BlockConverters.ByteGet(_configBlocks, 229, 3, 4);
            _networkState.IpAdvancedSettingSenderControlEnabled = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 229, 9, 9));
            _networkState.IpAdvancedSettingSenderControlPort = BlockConverters.ByteGet(_configBlocks, 229, 10, 11);
            _networkState.IpAdvancedSettingReceiverEnabled = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 229, 12, 12));
            _networkState.IpAdvancedSettingReceiverControlPort = BlockConverters.ByteGet(_configBlocks, 229, 13, 14);
        }

        /// <summary>
        /// Writes the ip advanced network settings configuration state.
        /// </summary>
        private void ConfigurationNetworkIpAdvancedSettingsWrite()
        {
            // Before the advanced values, three single-bit settings in block 217 at coordinates
            // (0, 0), (0, 1) and (0, 2) are set to true on each write, whatever the raw image
            // held; no reader in this class loads these coordinates into state.
            BlockConverters.Bit1Set(true, _configBlocks, 217, 0, 0);
            BlockConverters.Bit1Set(true, _configBlocks, 217, 0, 1);
            BlockConverters.Bit1Set(true, _configBlocks, 217, 0, 2);
            BlockConverters.ByteSet((int?)_networkState.IpAdvancedSettingTcpMtuSize, _configBlocks, 217, 15, 15);
            BlockConverters.ByteSet(_networkState.IpAdvancedSettingBandwidthLimit, _configBlocks, 227, 0, 1);
            BlockConverters.ByteSet(_networkState.IpAdvancedSettingListenPort, _configBlocks, 227, 2, 3);
            BlockConverters.ByteSet(_networkState.IpAdvancedSettingVideoPort, _configBlocks, 227, 9, 10);
            BlockConverters.ByteSet((int?)_networkState.IpAdvancedSettingStreamingProtocol, _configBlocks, 229, 1, 1);
            BlockConverters.IpAddressSet(_networkState.IpAdvancedSettingMulticastIpAddress, _configBlocks, 218, 0);
            BlockConverters.ByteSet(_networkState.IpAdvancedSettingStreamingPort, _configBlocks, 229, 3, 4);
            BlockConverters.ByteSet(Convert.ToInt32(_networkState.IpAdvancedSettingSenderControlEnabled), _configBlocks, 229, 9, 9);
            BlockConverters.ByteSet(_networkState.IpAdvancedSettingSenderControlPort, _configBlocks, 229, 10, 11);
            BlockConverters.ByteSet(Convert.ToInt32(_networkState.IpAdvancedSettingReceiverEnabled), _configBlocks, 229, 12, 12);
            BlockConverters.ByteSet(_networkState.IpAdvancedSettingReceiverControlPort, _configBlocks, 229, 13, 14);
        }

        /// <summary>
        /// Reads the network service settings configuration state.
        /// </summary>
        private void ConfigurationNetworkServiceSettingsRead()
        {
            // The HTTP port is the two-position range 4 to 5 of block 227. The NTP settings occupy
            // block 216, with the update interval at position 1 and the primary and backup server
            // addresses at offsets 2 and 6.
            _networkState.ServiceHttpPort = BlockConverters.ByteGet(_configBlocks, 227, 4, 5);
            _networkState.ServiceNtpPrimaryServerIpAddress = BlockConverters.IpAddressGet(_configBlocks, 216, 2);
            _networkState.ServiceNtpBackupServerIpAddress = BlockConverters.IpAddressGet(_configBlocks, 216, 6);
            _networkState.ServiceNtpUpdateInterval = (SymEnums.NetworkNtpUpdateInterval)BlockConverters.ByteGet(_configBlocks, 216, 1, 1);
            _networkState.ServiceNameType = (SymEnums.NetworkNameServiceType)BlockConverters.ByteGet(_configBlocks, 217, 2, 2);
            // ServiceDisabledDomainName and ServiceDnsServerName both read blocks 124 to 127, so
            // right after a read they hold the same text.
            _networkState.ServiceDisabledDomainName = BlockConverters.StringGet(_configBlocks, 124, 127, 0, 15);
            _networkState.ServiceDnsUserName = BlockConverters.StringGet(_configBlocks, 121, 122, 0, 15);
            _networkState.ServiceDnsPassword = BlockConverters.StringGet(_configBlocks, 123, 123, 0, 15);
            _networkState.ServiceDnsServerName = BlockConverters.StringGet(_configBlocks, 124, 127, 0, 15);
            _networkState.ServiceDnsDomainName = BlockConverters.StringGet(_configBlocks, 128, 131, 0, 15);
            _networkState.ServiceGnuDipUserName = BlockConverters.StringGet(_configBlocks, 132, 133, 0, 15);
            _networkState.ServiceGnuDipPassword = BlockConverters.StringGet(_configBlocks, 134, 134, 0, 15);
            _networkState.ServiceGnuDipServerAddress = BlockConverters.StringGet(_configBlocks, 135, 138, 0, 15);
            _networkState.ServiceGnuDipDomainName = BlockConverters.StringGet(_configBlocks, 139, 142, 0, 15);
            _networkState.ServiceTzoDomainName = BlockConverters.StringGet(_configBlocks, 166, 169, 0, 15);
            _networkState.ServiceTzoEmail = BlockConverters.StringGet(_configBlocks, 161, 164, 0, 15);
            _networkState.ServiceTzoKey = BlockConverters.StringGet(_configBlocks, 165, 165, 0, 15);
        }

        /// <summary>
        /// Writes the network service settings configuration state.
        /// </summary>
        private void ConfigurationNetworkServiceSettingsWrite()
        {
            // Writes mirror the reader, with two added bits in block 216 at coordinates (0, 0) and
            // (0, 1) set to true before the NTP addresses are written; the reader does not load
            // those bits.
            BlockConverters.ByteSet(_networkState.ServiceHttpPort, _configBlocks, 227, 4, 5);
            BlockConverters.Bit1Set(true, _configBlocks, 216, 0, 0);
            BlockConverters.Bit1Set(true, _configBlocks, 216, 0, 1);
            BlockConverters.IpAddressSet(_networkState.ServiceNtpPrimaryServerIpAddress, _configBlocks, 216, 2);
            BlockConverters.IpAddressSet(_networkState.ServiceNtpBackupServerIpAddress, _configBlocks, 216, 6);
            BlockConverters.ByteSet((int?)_networkState.ServiceNtpUpdateInterval, _configBlocks, 216, 1, 1);
            BlockConverters.ByteSet((int?)_networkState.ServiceNameType, _configBlocks, 217, 2, 2);
            // ServiceDisabledDomainName is written into blocks 124 to 127 first, and
            // ServiceDnsServerName is written to the same blocks three calls later, so when the
            // two differ the DNS server name is what ends up in the image.
            BlockConverters.StringSet(_networkState.ServiceDisabledDomainName, _configBlocks, 124, 127, 0, 15);
            BlockConverters.StringSet(_networkState.ServiceDnsUserName, _configBlocks, 121, 122, 0, 15);
            BlockConverters.StringSet(_networkState.ServiceDnsPassword, _configBlocks, 123, 123, 0, 15);
            BlockConverters.StringSet(_networkState.ServiceDnsServerName, _configBlocks, 124, 127, 0, 15);
            BlockConverters.StringSet(_networkState.ServiceDnsDomainName, _configBlocks, 128, 131, 0, 15);
            BlockConverters.StringSet(_networkState.ServiceGnuDipUserName, _configBlocks, 132, 133, 0, 15);
            BlockConverters.StringSet(_networkState.ServiceGnuDipPassword, _configBlocks, 134, 134, 0, 15);
            BlockConverters.StringSet(_networkState.ServiceGnuDipServerAddress, _configBlocks, 135, 138, 0, 15);
            BlockConverters.StringSet(_networkState.ServiceGnuDipDomainName, _configBlocks, 139, 142, 0, 15);
            BlockConverters.StringSet(_networkState.ServiceTzoDomainName, _configBlocks, 166, 169, 0, 15);
            BlockConverters.StringSet(_networkState.ServiceTzoEmail, _configBlocks, 161, 164, 0, 15);
            BlockConverters.StringSet(_networkState.ServiceTzoKey, _configBlocks, 165, 165, 0, 15);
        }

        /// <summary>
        /// Reads the network streaming configuration state.
        /// </summary>
        private void ConfigurationNetworkStreamingRead()
        {
            // Unit-to-unit streaming uses block 229 positions 0 and 2 and the address at offset 5;
            // the same block carries the advanced streaming fields at the other positions.
            _networkState.StreamingUnitToUnitEnabled = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 229, 0, 0));
            _networkState.StreamingCamera = BlockConverters.ByteGet(_configBlocks, 229, 2, 2);
            _networkState.StreamingIpAddress = BlockConverters.IpAddressGet(_configBlocks, 229, 5);
        }

        /// <summary>
        /// Writes the network streaming configuration state.
        /// </summary>
        private void ConfigurationNetworkStreamingWrite()
        {
            // Same three coordinates as the reader; the enable flag goes through Convert.ToInt32,
            // so a null flag is stored as 0.
            BlockConverters.ByteSet(Convert.ToInt32(_networkState.StreamingUnitToUnitEnabled), _configBlocks, 229, 0, 0);
            BlockConverters.ByteSet(_networkState.StreamingCamera, _configBlocks, 229, 2, 2);
            BlockConverters.IpAddressSet(_networkState.StreamingIpAddress, _configBlocks, 229, 5);
        }

        /// <summary>
        /// Reads the network passthrough configuration state.
        /// </summary>
        private void ConfigurationNetworkPassthroughRead()
        {
            // Block 228 positions used here are 0 for mode, 3 for auto-connect, the range 4 to 5
            // for the port, offset 6 for the remote address and 13 for the serial port. Positions
            // 2, 10, 11, 12, 14 and 15 of this block hold the RS-232 settings handled by the
            // system serial reader.
            _networkState.PassthroughMode = (SymEnums.NetworkPassthroughMode)BlockConverters.ByteGet(_configBlocks, 228, 0, 0);
            _networkState.PassthroughRemoteIpAddress = BlockConverters.IpAddressGet(_configBlocks, 228, 6);
            _networkState.PassthroughPort = BlockConverters.ByteGet(_configBlocks, 228, 4, 5);
            _networkState.PassthroughSerialPort = (SymEnums.NetworkPassthroughSerialPort)BlockConverters.ByteGet(_configBlocks, 228, 13, 13);
            _networkState.PassthroughAutoConnectEnable = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 228, 3, 3));
        }

        /// <summary>
        /// Writes  the network passthrough configuration state.
        /// </summary>
        private void ConfigurationNetworkPassthroughWrite()
        {
            // Writes the same block 228 coordinates the reader used; the auto-connect flag goes
            // through Convert.ToInt32, so a null flag becomes 0.
            BlockConverters.ByteSet((int?)_networkState.PassthroughMode, _configBlocks, 228, 0, 0);
            BlockConverters.IpAddressSet(_networkState.PassthroughRemoteIpAddress, _configBlocks, 228, 6);
            BlockConverters.ByteSet(_networkState.PassthroughPort, _configBlocks, 228, 4, 5);
            BlockConverters.ByteSet((int?)_networkState.PassthroughSerialPort, _configBlocks, 228, 13, 13);
            BlockConverters.ByteSet(Convert.ToInt32(_networkState.PassthroughAutoConnectEnable), _configBlocks, 228, 3, 3);
        }

        #endregion Private Methods

        #region Public Properties

        /// <summary>
        /// Gets or sets the config blocks.
        /// </summary>
        /// <value>The config blocks.</value>
        public Block[] ConfigBlocks
        {
            // Replacing the array here does not update RawData; the two stay out of step until
            // ConfigurationWrite copies the blocks back into the raw image.
            get { return _configBlocks; }
            set { _configBlocks = value; }
        }

        /// <summary>
        /// Gets or sets the raw data.
        /// </summary>
        /// <value>The raw data.</value>
        public byte[] RawData
        {
            // Setting this does not re-slice the blocks; only ParseRawData, called from the
            // constructor, builds blocks from raw bytes, and ConfigurationWrite later copies
            // blocks into whatever array is held here.
            get { return _rawData; }
            set { _rawData = value; }
        }

        /// <summary>
        /// Gets or sets the raw data length.
        /// </summary>
        /// <value>The raw data length.</value>
        public int RawDataLength
        {
            // Together with RawDataStartIndex this bounds the copy loop in
            // SetConfigurationBlocksToRawData; both are set from the Sym16 constants by
            // ParseRawData.
            get { return _rawDataLength; }
            set { _rawDataLength = value; }
        }

        /// <summary>
        /// Gets or sets the index of the raw data start.
        /// </summary>
        /// <value>The index of the raw data start.</value>
        public int RawDataStartIndex
        {
            // Changing this shifts where SetConfigurationBlocksToRawData starts writing blocks
            // into the raw image.
            get { return _rawDataStartIndex; }
            set { _rawDataStartIndex = value; }
        }

        /// <summary>
        /// Gets or sets the state of the cameras.
        /// </summary>
        /// <value>The state of the cameras.</value>
        public SymSafeStateCamera[] CamerasState
        {
            // The setter replaces the camera array wholesale; the camera loops still run to
            // NumberOfCameras, so an array assigned here needs at least that many entries.
            get { return _camerasState; }
            set { _camerasState = value; }
        }

        /// <summary>
        /// Gets or sets the state of the alarm.
        /// </summary>
        /// <value>The state of the alarm.</value>
        public SymSafeStateAlarm AlarmState
        {
            get { return _alarmState; }
            set { _alarmState = value; }
        }

        /// <summary>
        /// Gets or sets the state of the alarm groups.
        /// </summary>
        /// <value>The state of the alarm groups.</value>
        public SymSafeStateAlarmGroup[] AlarmGroupsState
        {
            get { return _alarmGroupsState; }
            set { _alarmGroupsState = value; }
        }

        /// <summary>
        /// Gets or sets the state of the network.
        /// </summary>
        /// <value>The state of the network.</value>
        public SymSafeStateNetwork NetworkState
        {
            get { return _networkState; }
            set { _networkState = value; }
        }

        /// <summary>
        /// Gets or sets the state of the notification.
        /// </summary>
        /// <value>The state of the notification.</value>
        public SymSafeStateNotification NotificationState
        {
            get { return _notificationState; }
            set { _notificationState = value; }
        }

        /// <summary>
        /// Gets or sets the state of the system.
        /// </summary>
        /// <value>The state of the system.</value>
        public SymSafeStateSystem SystemState
        {
            get { return _systemState; }
            set { _systemState = value; }
        }

        /// <summary>
        /// Gets or sets the device driver.
        /// </summary>
        /// <value>The device driver.</value>
        [XmlIgnore()]
        public DeviceDriver DeviceDriver
        {
            // Marked XmlIgnore, so the driver is neither serialized nor part of Equals; an
            // instance created by XML deserialization has no driver.
            get { return _deviceDriver; }
            set { _deviceDriver = value; }
        }

        /// <summary>
        /// Gets or sets the type of the device model.
        /// </summary>
        /// <value>The type of the device model.</value>
        public DeviceType DeviceType
        {
            get { return _deviceType; }
            set { _deviceType = value; }
        }

        /// <summary>
        /// Gets or sets the number of cameras.
        /// </summary>
        /// <value>The number of cameras.</value>
        public int NumberOfCameras
        {
            // Setting this after construction does not resize the camera, alarm or alarm-group
            // arrays the constructor created, yet the loops use the new count.
            get { return _numberOfCameras; }
            set { _numberOfCameras = value; }
        }

        /// <summary>
        /// Gets or sets the macros.
        /// </summary>
        /// <value>The macros.</value>
        [XmlIgnore()]
        public List<string> Macros
        {
            // XmlIgnore keeps the macro list out of the XML, and therefore out of the comparison
            // in Equals.
            get { return _macros; }
            set { _macros = value; }
        }

        /// <summary>
        /// Gets or sets the system format.
        /// </summary>
        /// <value>The system format.</value>
        public VideoStandard VideoFormat
        {
            get { return _videoFormat; }
            set { _videoFormat = value; }
        }

        /// <summary>
        /// Gets or sets the system--device model.
        /// </summary>
        /// <value>The system--device model.</value>
        public string SysInfoDeviceModel
        {
            get { return _sysInfoDeviceModel; }
            set { _sysInfoDeviceModel = value; }
        }

        /// <summary>
        /// Gets or sets the system--firmware version.
        /// </summary>
        /// <value>The system--firmware version.</value>
        public string SysInfoFirmwareVersion
        {
            get { return _sysInfoFirmwareVersion; }
            set { _sysInfoFirmwareVersion = value; }
        }

        /// <summary>
        /// Gets or sets the system--FPGA version.
        /// </summary>
        /// <value>The system--FPGA version.</value>
        public string SysInfoFpgaVersion
        {
            get { return _sysInfoFpgaVersion; }
            set { _sysInfoFpgaVersion = value; }
        }

        /// <summary>
        /// Gets or sets the system--hard drive count.
        /// </summary>
        /// <value>The system--hard drive count.</value>
        public string SysInfoHardDriveCount
        {
            get { return _sysInfoHardDriveCount; }
            set { _sysInfoHardDriveCount = value; }
        }

        /// <summary>
        /// Gets or sets the system--hard drive capacity.
        /// </summary>
        /// <value>The system--hard drive capacity.</value>
        public string SysInfoHardDriveCapacity
        {
            get { return _sysInfoHardDriveCapacity; }
            set { _sysInfoHardDriveCapacity = value; }
        }

        /// <summary>
        /// Gets the system--number of cameras.
        /// </summary>
        /// <value>The system--number of cameras.</value>
        public string SysInfoNumberOfCameras
        {
            // Computed from _numberOfCameras on each get; with no setter, XmlSerializer leaves it
            // out of the XML.
            get { return _numberOfCameras.ToString(); }
        }

        /// <summary>
        /// Gets the system--number of alarm inputs.
        /// </summary>
        /// <value>The system--number of alarm inputs.</value>
        public string SysInfoAlarmInputs
        {
            // Returns the camera count, the same count the alarm loops use for alarm inputs.
            get { return _numberOfCameras.ToString(); }
        }

        /// <summary>
        /// Gets or sets the system--number of alarm outputs.
        /// </summary>
        /// <value>The system--number of alarm outputs.</value>
        public string SysInfoAlarmOutputs
        {
            get { return _sysInfoAlarmOutputs; }
            set { _sysInfoAlarmOutputs = value; }
        }

        /// <summary>
        /// Gets or sets the system--device serial number.
        /// </summary>
        /// <value>The system--device serial number.</value>
        public string SysInfoSerialNumber
        {
            get { return _sysInfoSerialNumber; }
            set { _sysInfoSerialNumber = value; }
        }
        #endregion Public Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SymSafeStateDevice"/> class.
        /// </summary>
        public SymSafeStateDevice()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SymSafeStateDevice"/> class.
        /// </summary>
        /// <param name="deviceDriver">The device driver.</param>
        public SymSafeStateDevice(DeviceDriver deviceDriver)
            : this(deviceDriver, null)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="SymSafeStateDevice"/> class.
        /// </summary>
        /// <param name="deviceDriver">The device driver.</param>
        /// <param name="rawData">The raw data.</param>
        public SymSafeStateDevice(DeviceDriver deviceDriver, byte[] rawData)
        {
            // The driver must be non-null and a SymDriver: its Device is read immediately, and it
            // is cast to SymDriver below, which throws InvalidCastException for any other driver
            // type.
            _deviceDriver = deviceDriver;
            _deviceType = _deviceDriver.Device.Type;
            // Sixteen cameras is the fallback when diagnostics are missing; in that case the
            // system-info fields stay null and VideoFormat keeps its default value.
            _numberOfCameras = 16;

            if (((SymDriver)deviceDriver).Diagnostics != null)
            {
                // With diagnostics present, the camera count comes from the driver's
                // Device.Cameras list, which ConfigurationCameraDeviceRead later indexes up to the
                // same count.
                _numberOfCameras = deviceDriver.Device.Cameras.Count;
                // Video format, disk count, firmware, FPGA version and serial number all come from
                // the diagnostics object; the model comes from the device itself.
                _videoFormat = ((SymDriver)deviceDriver).Diagnostics.VideoFormat;
                _sysInfoHardDriveCount = ((SymDriver)deviceDriver).Diagnostics.Disks.Count.ToString();
                _sysInfoDeviceModel = deviceDriver.Device.Model;
                _sysInfoFirmwareVersion = ((SymDriver)deviceDriver).Diagnostics.FirmwareVersion;
                _sysInfoFpgaVersion = ((SymDriver)deviceDriver).Diagnostics.FpgaVersion;
                // Only the first disk is used: its CapacityTb is multiplied by 1024 before
                // formatting, so a 2 TB disk is passed in as 2048. Disks must contain at least one
                // entry, or indexing Disks[0] throws.
                _sysInfoHardDriveCapacity = Converters.StorageCapacityToString((((SymDriver)deviceDriver).Diagnostics.Disks[0].CapacityTb * 1024));
                _sysInfoSerialNumber = ((SymDriver)deviceDriver).Diagnostics.SerialNumber;

                // SymDec16 devices report four alarm outputs and every other type reports two;
                // this runs only when diagnostics are present.
                if (deviceDriver.Device.Type == DeviceType.SymDec16)
                {
                    _sysInfoAlarmOutputs = "4";
                }
                else
                {
                    _sysInfoAlarmOutputs = "2";
                }
            }

            // State objects are created before ParseRawData so that ConfigurationRead has targets
            // to fill; the alarm state is built with the camera count.
            _camerasState = new SymSafeStateCamera[_numberOfCameras];
            _alarmState = new SymSafeStateAlarm(_numberOfCameras);
            _networkState = new SymSafeStateNetwork();
            _notificationState = new SymSafeStateNotification();
            _systemState = new SymSafeStateSystem();

            // Each camera slot gets its own empty state; without this the readers would
            // dereference null slots.
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _camerasState[i] = new SymSafeStateCamera();
            }

            // The model check picks 3 or 5 alarm groups, which decides how many blocks the group
            // reader and writer use: 75 to 77 or 75 to 79.
            if (Utilities.IsSymSafeBasic(deviceDriver.Device.Model))
            {
                _alarmGroupsState = new SymSafeStateAlarmGroup[3];
            } 
            else
            {
                _alarmGroupsState = new SymSafeStateAlarmGroup[5];
            }

            // Every group slot gets its own empty state before the blocks are read into it.
            for (int i = 0; i < _alarmGroupsState.Length; i++)
            {
                _alarmGroupsState[i] = new SymSafeStateAlarmGroup();
            }

            // Raw data is parsed even when null: that still creates 296 zero-filled blocks and a
            // zeroed 4770-byte image, so ConfigurationWrite can run on a fresh instance.
            ParseRawData(rawData);

            // Only real raw data is decoded into state; with null, the state objects keep whatever
            // their own constructors set, and no macros are decoded.
            if (rawData != null)
            {
                ConfigurationRead();
            }
        }

        /// <summary>
        /// Saves the device state to the specified device.
        /// </summary>
        /// <param name="symStateDeviceSaveTo">The device state where to save this object's device state.</param>
        /// <param name="isConfigFile">if set to <c>true</c> if this is a configuration file.</param>
        public void SaveStateDeviceTo(SymSafeStateDevice symStateDeviceSaveTo, bool isConfigFile)
        {
            // Pushes this instance's state into another instance, group by group. Only the
            // target's state objects change; its blocks and raw image stay as they were until
            // ConfigurationWrite runs on the target. isConfigFile decides whether camera titles
            // and motion grids are copied as well.
            SaveStateCamerasTo(symStateDeviceSaveTo.CamerasState, isConfigFile);
            SaveStateNetworkSettingsTo(symStateDeviceSaveTo.NetworkState);
            SaveStateNotificationSettingsTo(symStateDeviceSaveTo.NotificationState);
            SaveStateSystemSettingsTo(symStateDeviceSaveTo.SystemState);
            SaveStateAlarmSettingsTo(symStateDeviceSaveTo.AlarmState);
            // Alarm groups are merged last and only up to the shorter of the two group arrays, so
            // a 3-group and a 5-group device can be merged in either direction.
            SaveStateAlarmGroupSettingsTo(symStateDeviceSaveTo.AlarmGroupsState);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Compares this instance to another object to determine if they are the same state.
        /// Both instances are serialized to xml and the xml texts are compared.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Equality is decided by serializing both instances with the same type and comparing
            // the XML text, so every serialized property has to match, RawData included;
            // DeviceDriver and Macros are excluded by XmlIgnore.
            SymSafeStateDevice other = (SymSafeStateDevice)obj;

            string serializedOther = ConfigUtilities.GetXmlFromSerializedObject(typeof(SymSafeStateDevice), other);
            string serializedThis = ConfigUtilities.GetXmlFromSerializedObject(typeof(SymSafeStateDevice), this);

            return serializedOther.Equals(serializedThis);
        }

        /// <summary>
        /// Convert current instance into xml
        /// </summary>
        public string GetXmlFromSerializedObject()
        {
            // Same serialization that Equals uses, exposed for callers that need the XML text of
            // this instance.
            return ConfigUtilities.GetXmlFromSerializedObject(typeof(SymSafeStateDevice), this);
        }
        #endregion Constructors
        #region Private Methods

        /// <summary>
        /// Initializes the config blocks.
        /// </summary>
        private void InitConfigBlocks()
        {
            int i = 0;
            int rawDataIndex = Sym16StartIndex;
            _configBlocks = new Block[Sym16BlockCount];
            _rawDataStartIndex = Sym16StartIndex;
            _rawDataLength = Sym16DataLength;
            while (rawDataIndex < _rawDataLength)
            {
                byte[] blockData = new byte[16];
                _configBlocks[i] = new Block();
                _configBlocks[i].BlockData = blockData;
                _configBlocks[i].BlockNumber = i + 1;
                rawDataIndex += 16;
                i++;
            }
        }

        /// <summary>
        /// Parses the raw data.
        /// </summary>
        /// <param name="rawData">The raw data.</param>
        private void ParseRawData(byte[] rawData)
        {
            // Slices the raw image into 16-byte blocks starting at offset 18; with null input the
            // blocks stay zero-filled and no macros are decoded.
            int i = 0;
            int rawDataIndex = Sym16StartIndex;
            // The default image is 4752 + 18 = 4770 bytes, large enough for the copy-back loop,
            // which writes up to offset 4753.
            _rawData = new byte[Sym16DataLength + rawDataIndex];

            if (rawData != null)
            {
                // The caller's array is kept by reference, so later copy-backs modify it directly.
                _rawData = rawData;
            }
            // A fresh block array replaces any earlier one on each call, along with the start
            // index and length used for copying back.
            _configBlocks = new Block[Sym16BlockCount];
            _rawDataStartIndex = Sym16StartIndex;
            _rawDataLength = Sym16DataLength;

            // Loop trace: index 18 gives block 0 with BlockNumber 1, index 34 gives block 1, and
            // so on until 4738 gives block 295 with BlockNumber 296; the next value, 4754, ends
            // the loop.
            while (rawDataIndex < _rawDataLength)
            {
                // Each block gets its own new buffer, so editing one block never changes another
                // or the raw image until copy-back.
                byte[] blockData = new byte[16];
                if (rawData != null)
                {
                    // Array.Copy throws ArgumentException if rawData holds fewer than 4754 bytes,
                    // since the last block needs bytes 4738 to 4753.
                    Array.Copy(rawData, rawDataIndex, blockData, 0, 16);
                }
                _configBlocks[i] = new Block();
                _configBlocks[i].BlockData = blockData;
                // BlockNumber is one-based while the array index is zero-based, so block index 59
                // carries BlockNumber 60.
                _configBlocks[i].BlockNumber = i + 1;
                rawDataIndex += 16;
                i++;
            }
            // Macro names are decoded from the same raw image, but only when one was given.
            if (rawData != null) SetupMacro(rawData);
        }

        private void SetupMacro(byte[] rawData)
        {
            // The array is pinned so its address can be handed to Marshal; the finally block frees
            // the handle whether decoding succeeds or throws.
            GCHandle gcHandle = GCHandle.Alloc(rawData, GCHandleType.Pinned);
            try
            {
                int sizeOfComboBlockHeader = Marshal.SizeOf(typeof(SymComboBlock.ComboBlockHeader));

                // Marshal.PtrToStructure reads the header from offset 0 of the raw image using the
                // struct's declared layout.
                SymComboBlock.ComboBlockHeader configHeader = (SymComboBlock.ComboBlockHeader)Marshal.PtrToStructure(gcHandle.AddrOfPinnedObject(), typeof(SymComboBlock.ComboBlockHeader));

                // Header sizes are stored big-endian, so each passes through
                // IPAddress.NetworkToHostOrder; the int and short casts select the 32-bit and
                // 16-bit overloads. The 16-bit macro size is used as the stride between macro
                // records, and the 32-bit one as the offset, from the macro area start, at which
                // those records end.
                int maroSizeNetOrder = IPAddress.NetworkToHostOrder((int)configHeader.MacroSize);
                int maroSizeNetOrder16 = IPAddress.NetworkToHostOrder((short)configHeader.ComboBlockInfo.MacroSize);
                int blockSize = IPAddress.NetworkToHostOrder((int)configHeader.BlockSize);
                int configHeaderSize = IPAddress.NetworkToHostOrder((short)configHeader.HeaderSize);
                // The macro count is used as read, without any byte-order conversion.
                int numberOfMacros = configHeader.ComboBlockInfo.NumberOfMacros;

                //
                //Macro index to the raw data = 8 (BlockSize) + 18 (ConfigHeaderSize) + 3782 (BlockSize) + 1
                //
                long rawDataMacroStartIndex = (8 + configHeaderSize + blockSize + 1);
                //
                // start of the macro names inside the macro block
                //
                long macroRawDataIndex = (maroSizeNetOrder - 1 - (numberOfMacros * maroSizeNetOrder16));

                // Worked example with header size 20, block size 4000, 32-bit macro size 600,
                // 16-bit record size 32 and 4 macros: the area starts at 8 + 20 + 4000 + 1 = 4029,
                // the names start at 600 - 1 - 4 * 32 = 471 into it, so macroRawDataIndex becomes
                // 4500.
                macroRawDataIndex += rawDataMacroStartIndex;

                // A new list is created on each decode, so earlier names are discarded rather than
                // appended to.
                _macros = new List<string>();

                for (int i = 0; i < numberOfMacros; i++)
                {
                    byte[] macroByteArr = new byte[16];
                    // Continuing the example, the minus 8 and plus 1 place macro 0 at 4500 - 8 + 1
                    // = 4493 and macro 2 at 4493 + 2 * 32 = 4557; 16 bytes are copied from each
                    // start, so the index plus 16 must stay inside rawData or Array.Copy throws.
                    long index = (macroRawDataIndex - 8) + (i * maroSizeNetOrder16) + 1;
                    Array.Copy(rawData, index, macroByteArr, 0, 16);
                    // Bytes are decoded as UTF-8, then NUL characters are removed and surrounding
                    // whitespace trimmed, so a zero-padded name comes out at its visible length.
                    string macro = System.Text.Encoding.UTF8.GetString(macroByteArr);
                    _macros.Add(macro.Replace("\0", "").Trim());
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Releasing the pin here lets the garbage collector move the array again,
                // including when decoding threw.
                gcHandle.Free();
            }
        }

        /// <summary>
        /// Sets the configuration blocks to raw data.
        /// </summary>
        private void SetConfigurationBlocksToRawData()
        {
            // Copies the blocks back into _rawData in the same order ParseRawData sliced them:
            // block 0 to offset 18, block 1 to 34, and so on to offset 4738. _rawData must hold at
            // least 4754 bytes and the block array at least 296 entries.
            int rawDataIndex = _rawDataStartIndex;
            int blockIndex = 0;
            while (rawDataIndex < _rawDataLength)
            {
                Array.Copy(_configBlocks[blockIndex].BlockData, 0, _rawData, rawDataIndex, 16);
                rawDataIndex += 16;
                blockIndex++;
            }
        }

        /// <summary>
        /// Parses the configuration state.
        /// </summary>
        private void ConfigurationRead()
        {
            // Camera reads come first: ConfigurationCameraDeviceRead needs the driver's camera
            // list, and ConfigurationRecordingRead sets CameraEnabled on the camera settings
            // objects. The other readers fill separate state and do not depend on one another.
            ConfigurationCameraRead();
            ConfigurationRecordingRead();
            ConfigurationAlarmRead();
            ConfigurationAlarmGroupRead();
            ConfigurationNetworkRead();
            ConfigurationNotificationRead();
            ConfigurationSystemRead();
        }

        /// <summary>
        /// Writes the configuration state into the config blocks and the raw data.
        /// </summary>
        public void ConfigurationWrite()
        {
            // Public entry for saving: runs every writer into the blocks and then
            // SetConfigurationBlocksToRawData, which must come last so that RawData reflects the
            // writes. Camera visibility, PTZ flags and CameraEnabled have no writer, so they never
            // reach the image.
            ConfigurationCameraWrite();
            ConfigurationRecordingWrite();
            ConfigurationAlarmWrite();
            ConfigurationAlarmGroupWrite();
            ConfigurationNetworkWrite();
            ConfigurationNotificationWrite();
            ConfigurationSystemWrite();
            // Without this copy-back the edits would stay in the block table only, and RawData
            // would still show the loaded values.
            SetConfigurationBlocksToRawData();
        }

        /// <summary>
        /// Saves the alarm-state to the specified alarm state.
        /// </summary>
        /// <param name="alarmsSaveTo">The alarm state where to save this object's alarm state.</param>
        private void SaveStateAlarmSettingsTo(SymSafeStateAlarm alarmsSaveTo)
        {
            // The two silent flags are copied even when null, unlike the per-input fields below,
            // which skip nulls.
            alarmsSaveTo.SilentCameraAlarms = _alarmState.SilentCameraAlarms;
            alarmsSaveTo.SilentSystemAlarms = _alarmState.SilentSystemAlarms;

            // Walks _numberOfCameras inputs; both alarm states need at least that many AlarmInputs
            // and AlarmInputOnCameras entries.
            for (int i = 0; i < _numberOfCameras; i++)
            {
                SaveStateAlarmInput(alarmsSaveTo.AlarmInputs[i], _alarmState.AlarmInputs[i]);
                SaveStateAlarmInputOnCamera(alarmsSaveTo.AlarmInputOnCameras[i], _alarmState.AlarmInputOnCameras[i]);
            }
        }

        public void SaveStateAlarmInputOnCamera(SymSafeStateAlarm.AlarmInputOnCamera alarmSaveTo, SymSafeStateAlarm.AlarmInputOnCamera alarmSaveFrom)
        {
            // Copies only non-null links, slot by slot, over the source's length; the target's
            // array must be at least as long as the source's.
            for (int i = 0; i < alarmSaveFrom.LinkToAlarmInputs.Length; i++)
            {
                if (alarmSaveFrom.LinkToAlarmInputs[i] != null)
                {
                    alarmSaveTo.LinkToAlarmInputs[i] = alarmSaveFrom.LinkToAlarmInputs[i];
                }
            }
        }

        /// <summary>
        /// This method is used to save alarm settings
        /// </summary>
        /// <param name="alarmSaveTo">Alarm to save Settings To</param>
        /// <param name="alarmSaveFrom">Alarm to save Settings From</param>
        private void SaveStateAlarmInput(SymSafeStateAlarm.AlarmInput alarmSaveTo, SymSafeStateAlarm.AlarmInput alarmSaveFrom)
        {
            // Null-skipping merge of one alarm input: timeout, macro link, mode and type, seven
            // action flags, then four PTZ actions with enabled flag, bus, address and preset each.
            if (alarmSaveFrom.AlarmTimeout != null)
            {
                alarmSaveTo.AlarmTimeout = alarmSaveFrom.AlarmTimeout;
            }

            if (alarmSaveFrom.AlarmLinkToMacro != null)
            {
                alarmSaveTo.AlarmLinkToMacro = alarmSaveFrom.AlarmLinkToMacro;
            }

            if (alarmSaveFrom.AlarmInputMode != null)
            {
                alarmSaveTo.AlarmInputMode = alarmSaveFrom.AlarmInputMode;
            }

            if (alarmSaveFrom.AlarmInputType != null)
            {
                alarmSaveTo.AlarmInputType = alarmSaveFrom.AlarmInputType;
            }

            if (alarmSaveFrom.AlarmActionBuzzer != null)
            {
                alarmSaveTo.AlarmActionBuzzer = alarmSaveFrom.AlarmActionBuzzer;
            }

            if (alarmSaveFrom.AlarmActionEmail != null)
            {
                alarmSaveTo.AlarmActionEmail = alarmSaveFrom.AlarmActionEmail;
            }

            if (alarmSaveFrom.AlarmActionAlarmOut1 != null)
            {
                alarmSaveTo.AlarmActionAlarmOut1 = alarmSaveFrom.AlarmActionAlarmOut1;
            }

            if (alarmSaveFrom.AlarmActionAlarmOut2 != null)
            {
                alarmSaveTo.AlarmActionAlarmOut2 = alarmSaveFrom.AlarmActionAlarmOut2;
            }

            if (alarmSaveFrom.AlarmActionAlarmOut3 != null)
            {
                alarmSaveTo.AlarmActionAlarmOut3 = alarmSaveFrom.AlarmActionAlarmOut3;
            }

            if (alarmSaveFrom.AlarmActionAlarmOut4 != null)
            {
                alarmSaveTo.AlarmActionAlarmOut4 = alarmSaveFrom.AlarmActionAlarmOut4;
            }

            if (alarmSaveFrom.AlarmActionProtect != null)
            {
                alarmSaveTo.AlarmActionProtect = alarmSaveFrom.AlarmActionProtect;
            }
            // The four PTZ actions are merged field by field, so a source with only action 2 set
            // changes only action 2 on the target.
            if (alarmSaveFrom.AlarmPtzAction1Enabled != null)
            {
                alarmSaveTo.AlarmPtzAction1Enabled = alarmSaveFrom.AlarmPtzAction1Enabled;
            }
            if (alarmSaveFrom.AlarmPtzAction1Bus != null)
            {
                alarmSaveTo.AlarmPtzAction1Bus = alarmSaveFrom.AlarmPtzAction1Bus;
            }
            if (alarmSaveFrom.AlarmPtzAction1Address != null)
            {
                alarmSaveTo.AlarmPtzAction1Address = alarmSaveFrom.AlarmPtzAction1Address;
            }
            if (alarmSaveFrom.AlarmPtzAction1Preset != null)
            {
                alarmSaveTo.AlarmPtzAction1Preset = alarmSaveFrom.AlarmPtzAction1Preset;
            }
            if (alarmSaveFrom.AlarmPtzAction2Enabled != null)
            {
                alarmSaveTo.AlarmPtzAction2Enabled = alarmSaveFrom.AlarmPtzAction2Enabled;
            }
            if (alarmSaveFrom.AlarmPtzAction2Bus != null)
            {
                alarmSaveTo.AlarmPtzAction2Bus = alarmSaveFrom.AlarmPtzAction2Bus;
            }
            if (alarmSaveFrom.AlarmPtzAction2Address != null)
            {
                alarmSaveTo.AlarmPtzAction2Address = alarmSaveFrom.AlarmPtzAction2Address;
            }
            if (alarmSaveFrom.AlarmPtzAction2Preset != null)
            {
                alarmSaveTo.AlarmPtzAction2Preset = alarmSaveFrom.AlarmPtzAction2Preset;
            }
            if (alarmSaveFrom.AlarmPtzAction3Enabled != null)
            {
                alarmSaveTo.AlarmPtzAction3Enabled = alarmSaveFrom.AlarmPtzAction3Enabled;
            }
            if (alarmSaveFrom.AlarmPtzAction3Bus != null)
            {
                alarmSaveTo.AlarmPtzAction3Bus = alarmSaveFrom.AlarmPtzAction3Bus;
            }
            if (alarmSaveFrom.AlarmPtzAction3Address != null)
            {
                alarmSaveTo.AlarmPtzAction3Address = alarmSaveFrom.AlarmPtzAction3Address;
            }
            if (alarmSaveFrom.AlarmPtzAction3Preset != null)
            {
                alarmSaveTo.AlarmPtzAction3Preset = alarmSaveFrom.AlarmPtzAction3Preset;
            }
            if (alarmSaveFrom.AlarmPtzAction4Enabled != null)
            {
                alarmSaveTo.AlarmPtzAction4Enabled = alarmSaveFrom.AlarmPtzAction4Enabled;
            }
            if (alarmSaveFrom.AlarmPtzAction4Bus != null)
            {
                alarmSaveTo.AlarmPtzAction4Bus = alarmSaveFrom.AlarmPtzAction4Bus;
            }
            if (alarmSaveFrom.AlarmPtzAction4Address != null)
            {
                alarmSaveTo.AlarmPtzAction4Address = alarmSaveFrom.AlarmPtzAction4Address;
            }
            if (alarmSaveFrom.AlarmPtzAction4Preset != null)
            {
                alarmSaveTo.AlarmPtzAction4Preset = alarmSaveFrom.AlarmPtzAction4Preset;
            }
        }

        /// <summary>
        /// Reads the alarm configuration state.
        /// </summary>
        private void ConfigurationAlarmRead()
        {
            // Alarm sub-readers each fill separate fields, so their order carries no dependency;
            // the writer list uses the same sequence.
            ConfigurationAlarmSilentCameraRead();
            ConfigurationAlarmSilentSystemRead();
            ConfigurationAlarmInputOnCamerasRead();
            ConfigurationAlarmTimeoutRead();
            ConfigurationAlarmLinkToMacroRead();
            ConfigurationAlarmInputModeRead();
            ConfigurationAlarmInputTypeRead();
            ConfigurationAlarmActionOnAlarmInputRead();
            ConfigurationAlarmPresetsRead();
        }

        /// <summary>
        /// Writes the alarm configuration state.
        /// </summary>
        private void ConfigurationAlarmWrite()
        {
            // Mirrors ConfigurationAlarmRead; each writer uses the same block coordinates as its
            // reader.
            ConfigurationAlarmSilentCameraWrite();
            ConfigurationAlarmSilentSystemWrite();
            ConfigurationAlarmInputOnCamerasWrite();
            ConfigurationAlarmTimeoutWrite();
            ConfigurationAlarmLinkToMacroWrite();
            ConfigurationAlarmInputModeWrite();
            ConfigurationAlarmInputTypeWrite();
            ConfigurationAlarmActionOnAlarmInputWrite();
            ConfigurationAlarmPresetsWrite();
        }

        /// <summary>
        /// Reads the alarm silent camera configuration state.
        /// </summary>
        private void ConfigurationAlarmSilentCameraRead()
        {
            // Block 65 positions 6 and 7 hold the silent camera and silent system flags; positions
            // 0 to 5 of the same block belong to the system notification bits.
            _alarmState.SilentCameraAlarms = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 65, 6, 6));
        }

        /// <summary>
        /// Writes the alarm silent camera configuration state.
        /// </summary>
        private void ConfigurationAlarmSilentCameraWrite()
        {
            BlockConverters.ByteSet(Convert.ToInt32(_alarmState.SilentCameraAlarms), _configBlocks, 65, 6, 6);
        }

        /// <summary>
        /// Reads the alarm silent system configuration state.
        /// </summary>
        private void ConfigurationAlarmSilentSystemRead()
        {
            _alarmState.SilentSystemAlarms = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 65, 7, 7));
        }

        /// <summary>
        /// Writes the alarm silent system configuration state.
        /// </summary>
        private void ConfigurationAlarmSilentSystemWrite()
        {
            BlockConverters.ByteSet(Convert.ToInt32(_alarmState.SilentSystemAlarms), _configBlocks, 65, 7, 7);
        }

        /// <summary>
        /// Reads the input on cameras configuration state.
        /// </summary>
        private void ConfigurationAlarmInputOnCamerasRead()
        {
            // Cameras come four per block starting at block 54, and each camera takes two
            // positions, 4 * (i mod 4) and the one after, for links 0 to 7 and 8 to 15. Trace for
            // camera 6: i = 4 resets rightShift to 0 and moves k to 55, i = 5 raises it from 1 to
            // 4 and then 5, i = 6 raises it to 8, so camera 6 uses block 55 positions 8 and 9.
            int rightShift = 0;
            int k = 54;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                int j = 0;
                if (i != 0)
                {
                    // Every fourth camera moves to the next block and restarts at position 0; on
                    // the other steps the += 3, together with the increment after link 7, advances
                    // four positions per camera.
                    if (i % 4 == 0)
                    {
                        rightShift = 0;
                        k++;
                    }
                    else
                    {
                        rightShift += 3;
                    }
                }
                // j counts bits 0 to 7 within the current position and restarts at 0 for the
                // second position.
                _alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[0] = BlockConverters.Bit1Get(_configBlocks, k, rightShift, j++);
                _alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[1] = BlockConverters.Bit1Get(_configBlocks, k, rightShift, j++);
                _alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[2] = BlockConverters.Bit1Get(_configBlocks, k, rightShift, j++);
                _alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[3] = BlockConverters.Bit1Get(_configBlocks, k, rightShift, j++);
                _alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[4] = BlockConverters.Bit1Get(_configBlocks, k, rightShift, j++);
                _alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[5] = BlockConverters.Bit1Get(_configBlocks, k, rightShift, j++);
                _alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[6] = BlockConverters.Bit1Get(_configBlocks, k, rightShift, j++);
                _alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[7] = BlockConverters.Bit1Get(_configBlocks, k, rightShift, j++);
                // Links 8 to 15 use the next position; rightShift is left one higher here, which
                // the += 3 on the next camera already accounts for.
                rightShift++;
                j = 0;
                _alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[8] = BlockConverters.Bit1Get(_configBlocks, k, rightShift, j++);
                _alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[9] = BlockConverters.Bit1Get(_configBlocks, k, rightShift, j++);
                _alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[10] = BlockConverters.Bit1Get(_configBlocks, k, rightShift, j++);
                _alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[11] = BlockConverters.Bit1Get(_configBlocks, k, rightShift, j++);
                _alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[12] = BlockConverters.Bit1Get(_configBlocks, k, rightShift, j++);
                _alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[13] = BlockConverters.Bit1Get(_configBlocks, k, rightShift, j++);
                _alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[14] = BlockConverters.Bit1Get(_configBlocks, k, rightShift, j++);
                _alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[15] = BlockConverters.Bit1Get(_configBlocks, k, rightShift, j++);
            }
        }

        /// <summary>
        /// Writes the input on cameras configuration state.
        /// </summary>
        private void ConfigurationAlarmInputOnCamerasWrite()
        {
            // Uses exactly the walk of ConfigurationAlarmInputOnCamerasRead; positions 2 and 3 of
            // each group of four are not written here, so they keep their raw contents.
            int rightShift = 0;
            int k = 54;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                int j = 0;
                if (i != 0)
                {
                    if (i % 4 == 0)
                    {
                        rightShift = 0;
                        k++;
                    }
                    else
                    {
                        rightShift += 3;
                    }
                }

                BlockConverters.Bit1Set(_alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[0], _configBlocks, k, rightShift, j++);
                BlockConverters.Bit1Set(_alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[1], _configBlocks, k, rightShift, j++);
                BlockConverters.Bit1Set(_alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[2], _configBlocks, k, rightShift, j++);
                BlockConverters.Bit1Set(_alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[3], _configBlocks, k, rightShift, j++);
                BlockConverters.Bit1Set(_alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[4], _configBlocks, k, rightShift, j++);
                BlockConverters.Bit1Set(_alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[5], _configBlocks, k, rightShift, j++);
                BlockConverters.Bit1Set(_alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[6], _configBlocks, k, rightShift, j++);
                BlockConverters.Bit1Set(_alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[7], _configBlocks, k, rightShift, j++);
                rightShift++;
                j = 0;
                BlockConverters.Bit1Set(_alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[8], _configBlocks, k, rightShift, j++);
                BlockConverters.Bit1Set(_alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[9], _configBlocks, k, rightShift, j++);
                BlockConverters.Bit1Set(_alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[10], _configBlocks, k, rightShift, j++);
                BlockConverters.Bit1Set(_alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[11], _configBlocks, k, rightShift, j++);
                BlockConverters.Bit1Set(_alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[12], _configBlocks, k, rightShift, j++);
                BlockConverters.Bit1Set(_alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[13], _configBlocks, k, rightShift, j++);
                BlockConverters.Bit1Set(_alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[14], _configBlocks, k, rightShift, j++);
                BlockConverters.Bit1Set(_alarmState.AlarmInputOnCameras[i].LinkToAlarmInputs[15], _configBlocks, k, rightShift, j++);
            }
        }

        /// <summary>
        /// Reads the alarm timeout configuration state.
        /// </summary>
        private void ConfigurationAlarmTimeoutRead()
        {
            // Block 66 holds one timeout byte per alarm input, at position i.
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _alarmState.AlarmInputs[i].AlarmTimeout = BlockConverters.ByteGet(_configBlocks, 66, i, i);
            }
        }

        /// <summary>
        /// Writes the alarm timeout configuration state.
        /// </summary>
        private void ConfigurationAlarmTimeoutWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                BlockConverters.ByteSet(_alarmState.AlarmInputs[i].AlarmTimeout, _configBlocks, 66, i, i);
            }
        }

        /// <summary>
        /// Reads the alarm link to macro configuration state.
        /// </summary>
        private void ConfigurationAlarmLinkToMacroRead()
        {
            // Block 67 holds the linked macro number for each input the same way, one byte at
            // position i.
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _alarmState.AlarmInputs[i].AlarmLinkToMacro = BlockConverters.ByteGet(_configBlocks, 67, i, i);
            }
        }

        /// <summary>
        /// Writes the alarm link to macro configuration state.
        /// </summary>
        private void ConfigurationAlarmLinkToMacroWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                BlockConverters.ByteSet(_alarmState.AlarmInputs[i].AlarmLinkToMacro, _configBlocks, 67, i, i);
            }
        }

        /// <summary>
        /// Reads the alarm input mode configuration state.
        /// </summary>
        private void ConfigurationAlarmInputModeRead()
        {
            // Input modes pack four 2-bit values per step of up, all in block 69: up is i / 4 and
            // right is 2 * (i mod 4), so input 9 uses up 2 and right 2.
            int up = 0;
            int right = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 4 == 0 && i != 0)
                {
                    up++;
                    right = 0;
                }

                // The 2-bit value is cast straight to the mode enum, so it can only be 0 to 3.
                _alarmState.AlarmInputs[i].AlarmInputMode = (SymEnums.AlarmInputMode)BlockConverters.Bits2Get(_configBlocks, 69, up, right);
                right += 2;
            }
        }

        /// <summary>
        /// Writes the alarm input mode configuration state.
        /// </summary>
        private void ConfigurationAlarmInputModeWrite()
        {
            int up = 0;
            int right = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 4 == 0 && i != 0)
                {
                    up++;
                    right = 0;
                }
                BlockConverters.Bits2Set((int?)_alarmState.AlarmInputs[i].AlarmInputMode, _configBlocks, 69, up, right);
                right += 2;
            }
        }

        /// <summary>
        /// Reads the alarm input type configuration state.
        /// </summary>
        private void ConfigurationAlarmInputTypeRead()
        {
            // Input type is one bit per input in block 69: inputs 0 to 7 use position 8 bits 0 to
            // 7 and inputs 8 to 15 use position 9; the bit becomes enum value 0 or 1 through
            // Convert.ToInt32.
            int blockNo = 8;
            int bitNo = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 8)
                {
                    blockNo++;
                    bitNo = 0;
                }
                _alarmState.AlarmInputs[i].AlarmInputType = (SymEnums.AlarmInputType)Convert.ToInt32(BlockConverters.Bit1Get(_configBlocks, 69, blockNo, bitNo++));
            }
        }

        /// <summary>
        /// Writes the alarm input type configuration state.
        /// </summary>
        private void ConfigurationAlarmInputTypeWrite()
        {
            int blockNo = 8;
            int bitNo = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 8)
                {
                    blockNo++;
                    bitNo = 0;
                }
                // The enum goes back through int? to bool, so only zero versus nonzero survives; a
                // type value of 2 would read back as 1 after a round trip.
                BlockConverters.Bit1Set(Convert.ToBoolean((int?)_alarmState.AlarmInputs[i].AlarmInputType), _configBlocks, 69, blockNo, bitNo++);
            }
        }

        /// <summary>
        /// Reads the alarm action on alarm input configuration state.
        /// </summary>
        private void ConfigurationAlarmActionOnAlarmInputRead()
        {
            // Block 68 gives each input a whole position i, with bits 0 to 6 for buzzer, email,
            // four alarm outputs and protect; bit 7 is not used here.
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _alarmState.AlarmInputs[i].AlarmActionBuzzer = BlockConverters.Bit1Get(_configBlocks, 68, i, 0);
                _alarmState.AlarmInputs[i].AlarmActionEmail = BlockConverters.Bit1Get(_configBlocks, 68, i, 1);
                _alarmState.AlarmInputs[i].AlarmActionAlarmOut1 = BlockConverters.Bit1Get(_configBlocks, 68, i, 2);
                _alarmState.AlarmInputs[i].AlarmActionAlarmOut2 = BlockConverters.Bit1Get(_configBlocks, 68, i, 3);
                _alarmState.AlarmInputs[i].AlarmActionAlarmOut3 = BlockConverters.Bit1Get(_configBlocks, 68, i, 4);
                _alarmState.AlarmInputs[i].AlarmActionAlarmOut4 = BlockConverters.Bit1Get(_configBlocks, 68, i, 5);
                _alarmState.AlarmInputs[i].AlarmActionProtect = BlockConverters.Bit1Get(_configBlocks, 68, i, 6);
            }
        }

        /// <summary>
        /// Writes the alarm action on alarm input configuration state.
        /// </summary>
        private void ConfigurationAlarmActionOnAlarmInputWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                BlockConverters.Bit1Set(_alarmState.AlarmInputs[i].AlarmActionBuzzer, _configBlocks, 68, i, 0);
                BlockConverters.Bit1Set(_alarmState.AlarmInputs[i].AlarmActionEmail, _configBlocks, 68, i, 1);
                BlockConverters.Bit1Set(_alarmState.AlarmInputs[i].AlarmActionAlarmOut1, _configBlocks, 68, i, 2);
                BlockConverters.Bit1Set(_alarmState.AlarmInputs[i].AlarmActionAlarmOut2, _configBlocks, 68, i, 3);
                BlockConverters.Bit1Set(_alarmState.AlarmInputs[i].AlarmActionAlarmOut3, _configBlocks, 68, i, 4);
                BlockConverters.Bit1Set(_alarmState.AlarmInputs[i].AlarmActionAlarmOut4, _configBlocks, 68, i, 5);
                BlockConverters.Bit1Set(_alarmState.AlarmInputs[i].AlarmActionProtect, _configBlocks, 68, i, 6);
            }

        }

        /// <summary>
        /// Reads the alarm ptz presets configuration state.
        /// </summary>
        private void ConfigurationAlarmPresetsRead()
        {
            // Presets use one block per alarm input starting at block 145, four bytes per PTZ
            // action: enabled, bus, address, preset. With 16 inputs that is blocks 145 to 160; i
            // tracks the block and j the input.
            int j = 0;
            for (int i = 145; i < _alarmState.AlarmInputs.Length + 145; i++)
            {
                _alarmState.AlarmInputs[j].AlarmPtzAction1Enabled = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, i, 0, 0));
                _alarmState.AlarmInputs[j].AlarmPtzAction1Bus = (SymEnums.AlarmPtzPresetBus)BlockConverters.ByteGet(_configBlocks, i, 1, 1);
                // A stored bus of 0 is replaced with bus _1 on read, while a null bus stays null.
                if (_alarmState.AlarmInputs[j].AlarmPtzAction1Bus == 0 && _alarmState.AlarmInputs[j].AlarmPtzAction1Bus != null)
                {
                    _alarmState.AlarmInputs[j].AlarmPtzAction1Bus = SymEnums.AlarmPtzPresetBus._1;
                }
                _alarmState.AlarmInputs[j].AlarmPtzAction1Address = BlockConverters.ByteGet(_configBlocks, i, 2, 2);
                _alarmState.AlarmInputs[j].AlarmPtzAction1Preset = BlockConverters.ByteGet(_configBlocks, i, 3, 3);
                // The same substitution turns a stored preset of 0 into 1, so after a read-write
                // round trip the image holds 1 where it held 0.
                if (_alarmState.AlarmInputs[j].AlarmPtzAction1Preset == 0 && _alarmState.AlarmInputs[j].AlarmPtzAction1Preset != null)
                {
                    _alarmState.AlarmInputs[j].AlarmPtzAction1Preset = 1;
                }
                _alarmState.AlarmInputs[j].AlarmPtzAction2Enabled = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, i, 4, 4));
                _alarmState.AlarmInputs[j].AlarmPtzAction2Bus = (SymEnums.AlarmPtzPresetBus)BlockConverters.ByteGet(_configBlocks, i, 5, 5);
                if (_alarmState.AlarmInputs[j].AlarmPtzAction2Bus == 0 && _alarmState.AlarmInputs[j].AlarmPtzAction2Bus != null)
                {
                    _alarmState.AlarmInputs[j].AlarmPtzAction2Bus = SymEnums.AlarmPtzPresetBus._1;
                }
                _alarmState.AlarmInputs[j].AlarmPtzAction2Address = BlockConverters.ByteGet(_configBlocks, i, 6, 6);
                _alarmState.AlarmInputs[j].AlarmPtzAction2Preset = BlockConverters.ByteGet(_configBlocks, i, 7, 7);
                if (_alarmState.AlarmInputs[j].AlarmPtzAction2Preset == 0 && _alarmState.AlarmInputs[j].AlarmPtzAction2Preset != null)
                {
                    _alarmState.AlarmInputs[j].AlarmPtzAction2Preset = 1;
                }
                _alarmState.AlarmInputs[j].AlarmPtzAction3Enabled = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, i, 8, 8));
                _alarmState.AlarmInputs[j].AlarmPtzAction3Bus = (SymEnums.AlarmPtzPresetBus)BlockConverters.ByteGet(_configBlocks, i, 9, 9);
                if (_alarmState.AlarmInputs[j].AlarmPtzAction3Bus == 0 && _alarmState.AlarmInputs[j].AlarmPtzAction3Bus != null)
                {
                    _alarmState.AlarmInputs[j].AlarmPtzAction3Bus = SymEnums.AlarmPtzPresetBus._1;
                }
                _alarmState.AlarmInputs[j].AlarmPtzAction3Address = BlockConverters.ByteGet(_configBlocks, i, 10, 10);
                _alarmState.AlarmInputs[j].AlarmPtzAction3Preset = BlockConverters.ByteGet(_configBlocks, i, 11, 11);
                if (_alarmState.AlarmInputs[j].AlarmPtzAction3Preset == 0 && _alarmState.AlarmInputs[j].AlarmPtzAction3Preset != null)
                {
                    _alarmState.AlarmInputs[j].AlarmPtzAction3Preset = 1;
                }
                _alarmState.AlarmInputs[j].AlarmPtzAction4Enabled = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, i, 12, 12));
                _alarmState.AlarmInputs[j].AlarmPtzAction4Bus = (SymEnums.AlarmPtzPresetBus)BlockConverters.ByteGet(_configBlocks, i, 13, 13);
                if (_alarmState.AlarmInputs[j].AlarmPtzAction4Bus == 0 && _alarmState.AlarmInputs[j].AlarmPtzAction4Bus != null)
                {
                    _alarmState.AlarmInputs[j].AlarmPtzAction4Bus = SymEnums.AlarmPtzPresetBus._1;
                }
                _alarmState.AlarmInputs[j].AlarmPtzAction4Address = BlockConverters.ByteGet(_configBlocks, i, 14, 14);
                _alarmState.AlarmInputs[j].AlarmPtzAction4Preset = BlockConverters.ByteGet(_configBlocks, i, 15, 15);
                if (_alarmState.AlarmInputs[j].AlarmPtzAction4Preset == 0 && _alarmState.AlarmInputs[j].AlarmPtzAction4Preset != null)
                {
                    _alarmState.AlarmInputs[j].AlarmPtzAction4Preset = 1;
                }
                j++;
            }
        }

        /// <summary>
        /// Writes the alarm ptz presets configuration state.
        /// </summary>
        private void ConfigurationAlarmPresetsWrite()
        {
            // Writes the same 4 * 4 layout per block as the reader; the enabled flags go through
            // Convert.ToInt32, so a null flag stores 0.
            int j = 0;
            for (int i = 145; i < _alarmState.AlarmInputs.Length + 145; i++)
            {
                BlockConverters.ByteSet(Convert.ToInt32(_alarmState.AlarmInputs[j].AlarmPtzAction1Enabled), _configBlocks, i, 0, 0);
                BlockConverters.ByteSet((int?)(_alarmState.AlarmInputs[j].AlarmPtzAction1Bus), _configBlocks, i, 1, 1);
                BlockConverters.ByteSet(_alarmState.AlarmInputs[j].AlarmPtzAction1Address, _configBlocks, i, 2, 2);
                BlockConverters.ByteSet(_alarmState.AlarmInputs[j].AlarmPtzAction1Preset, _configBlocks, i, 3, 3);
                BlockConverters.ByteSet(Convert.ToInt32(_alarmState.AlarmInputs[j].AlarmPtzAction2Enabled), _configBlocks, i, 4, 4);
                BlockConverters.ByteSet((int?)(_alarmState.AlarmInputs[j].AlarmPtzAction2Bus), _configBlocks, i, 5, 5);
                BlockConverters.ByteSet(_alarmState.AlarmInputs[j].AlarmPtzAction2Address, _configBlocks, i, 6, 6);
                BlockConverters.ByteSet(_alarmState.AlarmInputs[j].AlarmPtzAction2Preset, _configBlocks, i, 7, 7);
                BlockConverters.ByteSet(Convert.ToInt32(_alarmState.AlarmInputs[j].AlarmPtzAction3Enabled), _configBlocks, i, 8, 8);
                BlockConverters.ByteSet((int?)(_alarmState.AlarmInputs[j].AlarmPtzAction3Bus), _configBlocks, i, 9, 9);
                BlockConverters.ByteSet(_alarmState.AlarmInputs[j].AlarmPtzAction3Address, _configBlocks, i, 10, 10);
                BlockConverters.ByteSet(_alarmState.AlarmInputs[j].AlarmPtzAction3Preset, _configBlocks, i, 11, 11);
                BlockConverters.ByteSet(Convert.ToInt32(_alarmState.AlarmInputs[j].AlarmPtzAction4Enabled), _configBlocks, i, 12, 12);
                BlockConverters.ByteSet((int?)(_alarmState.AlarmInputs[j].AlarmPtzAction4Bus), _configBlocks, i, 13, 13);
                BlockConverters.ByteSet(_alarmState.AlarmInputs[j].AlarmPtzAction4Address, _configBlocks, i, 14, 14);
                BlockConverters.ByteSet(_alarmState.AlarmInputs[j].AlarmPtzAction4Preset, _configBlocks, i, 15, 15);
                j++;
            }
        }

        /// <summary>
        /// Saves the alarm group-state to the specified alarm groups.
        /// </summary>
        /// <param name="alarmGroupsSaveTo">The alarm groups where to save this object's alarm group state.</param>
        private void SaveStateAlarmGroupSettingsTo(SymSafeStateAlarmGroup[] alarmGroupsSaveTo)
        {
            // Copies only as many groups as both arrays hold, so a five-group source merged into a
            // three-group target copies groups 0 to 2 and leaves the rest out.
            for (int i = 0; i < Math.Min(alarmGroupsSaveTo.Length, _alarmGroupsState.Length); i++)
            {
                SaveStateAlarmGroupConfiguration(alarmGroupsSaveTo[i], _alarmGroupsState[i]);
            }
        }

        private void SaveStateAlarmGroupConfiguration(SymSafeStateAlarmGroup alarmGroupSaveTo, SymSafeStateAlarmGroup alarmGroupSaveFrom)
        {
            // Null-skipping merge of one group: sixteen input memberships, the enabled flag, mode,
            // type, timeout, macro link, eight action flags and the first PTZ action.
            if (alarmGroupSaveFrom.AlarmInput1 != null)
            {
                alarmGroupSaveTo.AlarmInput1 = alarmGroupSaveFrom.AlarmInput1;
            }

            if (alarmGroupSaveFrom.AlarmInput2 != null)
            {
                alarmGroupSaveTo.AlarmInput2 = alarmGroupSaveFrom.AlarmInput2;
            }

            if (alarmGroupSaveFrom.AlarmInput3 != null)
            {
                alarmGroupSaveTo.AlarmInput3 = alarmGroupSaveFrom.AlarmInput3;
            }

            if (alarmGroupSaveFrom.AlarmInput4 != null)
            {
                alarmGroupSaveTo.AlarmInput4 = alarmGroupSaveFrom.AlarmInput4;
            }

            if (alarmGroupSaveFrom.AlarmInput5 != null)
            {
                alarmGroupSaveTo.AlarmInput5 = alarmGroupSaveFrom.AlarmInput5;
            }

            if (alarmGroupSaveFrom.AlarmInput6 != null)
            {
                alarmGroupSaveTo.AlarmInput6 = alarmGroupSaveFrom.AlarmInput6;
            }

            if (alarmGroupSaveFrom.AlarmInput7 != null)
            {
                alarmGroupSaveTo.AlarmInput7 = alarmGroupSaveFrom.AlarmInput7;
            }

            if (alarmGroupSaveFrom.AlarmInput8 != null)
            {
                alarmGroupSaveTo.AlarmInput8 = alarmGroupSaveFrom.AlarmInput8;
            }

            if (alarmGroupSaveFrom.AlarmInput9 != null)
            {
                alarmGroupSaveTo.AlarmInput9 = alarmGroupSaveFrom.AlarmInput9;
            }

            if (alarmGroupSaveFrom.AlarmInput10 != null)
            {
                alarmGroupSaveTo.AlarmInput10 = alarmGroupSaveFrom.AlarmInput10;
            }

            if (alarmGroupSaveFrom.AlarmInput11 != null)
            {
                alarmGroupSaveTo.AlarmInput11 = alarmGroupSaveFrom.AlarmInput11;
            }

            if (alarmGroupSaveFrom.AlarmInput12 != null)
            {
                alarmGroupSaveTo.AlarmInput12 = alarmGroupSaveFrom.AlarmInput12;
            }

            if (alarmGroupSaveFrom.AlarmInput13 != null)
            {
                alarmGroupSaveTo.AlarmInput13 = alarmGroupSaveFrom.AlarmInput13;
            }

            if (alarmGroupSaveFrom.AlarmInput14 != null)
            {
                alarmGroupSaveTo.AlarmInput14 = alarmGroupSaveFrom.AlarmInput14;
            }

            if (alarmGroupSaveFrom.AlarmInput15 != null)
            {
                alarmGroupSaveTo.AlarmInput15 = alarmGroupSaveFrom.AlarmInput15;
            }

            if (alarmGroupSaveFrom.AlarmInput16 != null)
            {
                alarmGroupSaveTo.AlarmInput16 = alarmGroupSaveFrom.AlarmInput16;
            }

            // Group-wide settings follow the memberships; each is merged only when non-null.
            if (alarmGroupSaveFrom.AlarmGroupEnabled != null)
            {
                alarmGroupSaveTo.AlarmGroupEnabled = alarmGroupSaveFrom.AlarmGroupEnabled;
            }

            if (alarmGroupSaveFrom.InputMode != null)
            {
                alarmGroupSaveTo.InputMode = alarmGroupSaveFrom.InputMode;
            }

            if (alarmGroupSaveFrom.InputType != null)
            {
                alarmGroupSaveTo.InputType = alarmGroupSaveFrom.InputType;
            }

            if (alarmGroupSaveFrom.Timeout != null)
            {
                alarmGroupSaveTo.Timeout = alarmGroupSaveFrom.Timeout;
            }

            if (alarmGroupSaveFrom.LinkToMacro != null)
            {
                alarmGroupSaveTo.LinkToMacro = alarmGroupSaveFrom.LinkToMacro;
            }

            if (alarmGroupSaveFrom.ActionBuzzer != null)
            {
                alarmGroupSaveTo.ActionBuzzer = alarmGroupSaveFrom.ActionBuzzer;
            }

            if (alarmGroupSaveFrom.ActionEmail != null)
            {
                alarmGroupSaveTo.ActionEmail = alarmGroupSaveFrom.ActionEmail;
            }

            if (alarmGroupSaveFrom.ActionAlarmOut1 != null)
            {
                alarmGroupSaveTo.ActionAlarmOut1 = alarmGroupSaveFrom.ActionAlarmOut1;
            }

            if (alarmGroupSaveFrom.ActionAlarmOut2 != null)
            {
                alarmGroupSaveTo.ActionAlarmOut2 = alarmGroupSaveFrom.ActionAlarmOut2;
            }

            if (alarmGroupSaveFrom.ActionAlarmOut3 != null)
            {
                alarmGroupSaveTo.ActionAlarmOut3 = alarmGroupSaveFrom.ActionAlarmOut3;
            }

            if (alarmGroupSaveFrom.ActionAlarmOut4 != null)
            {
                alarmGroupSaveTo.ActionAlarmOut4 = alarmGroupSaveFrom.ActionAlarmOut4;
            }

            if (alarmGroupSaveFrom.ActionProtect != null)
            {
                alarmGroupSaveTo.ActionProtect = alarmGroupSaveFrom.ActionProtect;
            }

            if (alarmGroupSaveFrom.ActionTcp != null)
            {
                alarmGroupSaveTo.ActionTcp = alarmGroupSaveFrom.ActionTcp;
            }

            // Only PTZ action 1 exists per group, matching the four PTZ bytes the group reader
            // loads.
            if (alarmGroupSaveFrom.PtzAction1Enabled != null)
            {
                alarmGroupSaveTo.PtzAction1Enabled = alarmGroupSaveFrom.PtzAction1Enabled;
            }

            if (alarmGroupSaveFrom.PtzAction1Bus != null)
            {
                alarmGroupSaveTo.PtzAction1Bus = alarmGroupSaveFrom.PtzAction1Bus;
            }

            if (alarmGroupSaveFrom.PtzAction1Address != null)
            {
                alarmGroupSaveTo.PtzAction1Address = alarmGroupSaveFrom.PtzAction1Address;
            }

            if (alarmGroupSaveFrom.PtzAction1Preset != null)
            {
                alarmGroupSaveTo.PtzAction1Preset = alarmGroupSaveFrom.PtzAction1Preset;
            }
        }

        /// <summary>
        /// Reads the alarm group configuration state.
        /// </summary>
        public void ConfigurationAlarmGroupRead()
        {
            // Each alarm group has its own block starting at 75. Bits 0 to 7 of positions 0 and 1
            // hold inputs 1 to 16, position 3 bit 7 the enabled flag, positions 4 to 7 mode, type,
            // timeout and macro, position 8 the eight action bits, and positions 9 to 12 the
            // single PTZ action.
            int j = 0;
            for (int i = 75; i < _alarmGroupsState.Length + 75; i++)
            {
                _alarmGroupsState[j].AlarmInput1 = BlockConverters.Bit1Get(_configBlocks, i, 0, 0);
                _alarmGroupsState[j].AlarmInput2 = BlockConverters.Bit1Get(_configBlocks, i, 0, 1);
                _alarmGroupsState[j].AlarmInput3 = BlockConverters.Bit1Get(_configBlocks, i, 0, 2);
                _alarmGroupsState[j].AlarmInput4 = BlockConverters.Bit1Get(_configBlocks, i, 0, 3);
                _alarmGroupsState[j].AlarmInput5 = BlockConverters.Bit1Get(_configBlocks, i, 0, 4);
                _alarmGroupsState[j].AlarmInput6 = BlockConverters.Bit1Get(_configBlocks, i, 0, 5);
                _alarmGroupsState[j].AlarmInput7 = BlockConverters.Bit1Get(_configBlocks, i, 0, 6);
                _alarmGroupsState[j].AlarmInput8 = BlockConverters.Bit1Get(_configBlocks, i, 0, 7);
                _alarmGroupsState[j].AlarmInput9 = BlockConverters.Bit1Get(_configBlocks, i, 1, 0);
                _alarmGroupsState[j].AlarmInput10 = BlockConverters.Bit1Get(_configBlocks, i, 1, 1);
                _alarmGroupsState[j].AlarmInput11 = BlockConverters.Bit1Get(_configBlocks, i, 1, 2);
                _alarmGroupsState[j].AlarmInput12 = BlockConverters.Bit1Get(_configBlocks, i, 1, 3);
                _alarmGroupsState[j].AlarmInput13 = BlockConverters.Bit1Get(_configBlocks, i, 1, 4);
                _alarmGroupsState[j].AlarmInput14 = BlockConverters.Bit1Get(_configBlocks, i, 1, 5);
                _alarmGroupsState[j].AlarmInput15 = BlockConverters.Bit1Get(_configBlocks, i, 1, 6);
                _alarmGroupsState[j].AlarmInput16 = BlockConverters.Bit1Get(_configBlocks, i, 1, 7);
                // Position 2 and the low seven bits of position 3 are not read here.
                _alarmGroupsState[j].AlarmGroupEnabled = BlockConverters.Bit1Get(_configBlocks, i, 3, 7);
                _alarmGroupsState[j].InputMode = (SymEnums.AlarmInputMode)BlockConverters.ByteGet(_configBlocks, i, 4, 4);
                _alarmGroupsState[j].InputType = (SymEnums.AlarmInputType)BlockConverters.ByteGet(_configBlocks, i, 5, 5);
                _alarmGroupsState[j].Timeout = BlockConverters.ByteGet(_configBlocks, i, 6, 6);
                _alarmGroupsState[j].LinkToMacro = BlockConverters.ByteGet(_configBlocks, i, 7, 7);
                _alarmGroupsState[j].ActionBuzzer = BlockConverters.Bit1Get(_configBlocks, i, 8, 0);
                _alarmGroupsState[j].ActionEmail = BlockConverters.Bit1Get(_configBlocks, i, 8, 1);
                _alarmGroupsState[j].ActionAlarmOut1 = BlockConverters.Bit1Get(_configBlocks, i, 8, 2);
                _alarmGroupsState[j].ActionAlarmOut2 = BlockConverters.Bit1Get(_configBlocks, i, 8, 3);
                _alarmGroupsState[j].ActionAlarmOut3 = BlockConverters.Bit1Get(_configBlocks, i, 8, 4);
                _alarmGroupsState[j].ActionAlarmOut4 = BlockConverters.Bit1Get(_configBlocks, i, 8, 5);
                _alarmGroupsState[j].ActionProtect = BlockConverters.Bit1Get(_configBlocks, i, 8, 6);
                _alarmGroupsState[j].ActionTcp = BlockConverters.Bit1Get(_configBlocks, i, 8, 7);
                // The group's PTZ bus is kept as a plain number, and unlike the per-input presets,
                // a stored zero is not replaced with 1.
                _alarmGroupsState[j].PtzAction1Enabled = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, i, 9, 9));
                _alarmGroupsState[j].PtzAction1Bus = BlockConverters.ByteGet(_configBlocks, i, 10, 10);
                _alarmGroupsState[j].PtzAction1Address = BlockConverters.ByteGet(_configBlocks, i, 11, 11);
                _alarmGroupsState[j].PtzAction1Preset = BlockConverters.ByteGet(_configBlocks, i, 12, 12);

                j++;
            }
        }

        /// <summary>
        /// Writes the alarm group configuration state.
        /// </summary>
        public void ConfigurationAlarmGroupWrite()
        {
            // Mirrors the group reader position for position; position 2 and positions 13 to 15 of
            // each group block are not written.
            int j = 0;
            for (int i = 75; i < _alarmGroupsState.Length + 75; i++)
            {
                BlockConverters.Bit1Set(_alarmGroupsState[j].AlarmInput1, _configBlocks, i, 0, 0);
                BlockConverters.Bit1Set(_alarmGroupsState[j].AlarmInput2, _configBlocks, i, 0, 1);
                BlockConverters.Bit1Set(_alarmGroupsState[j].AlarmInput3, _configBlocks, i, 0, 2);
                BlockConverters.Bit1Set(_alarmGroupsState[j].AlarmInput4, _configBlocks, i, 0, 3);
                BlockConverters.Bit1Set(_alarmGroupsState[j].AlarmInput5, _configBlocks, i, 0, 4);
                BlockConverters.Bit1Set(_alarmGroupsState[j].AlarmInput6, _configBlocks, i, 0, 5);
                BlockConverters.Bit1Set(_alarmGroupsState[j].AlarmInput7, _configBlocks, i, 0, 6);
                BlockConverters.Bit1Set(_alarmGroupsState[j].AlarmInput8, _configBlocks, i, 0, 7);
                BlockConverters.Bit1Set(_alarmGroupsState[j].AlarmInput9, _configBlocks, i, 1, 0);
                BlockConverters.Bit1Set(_alarmGroupsState[j].AlarmInput10, _configBlocks, i, 1, 1);
                BlockConverters.Bit1Set(_alarmGroupsState[j].AlarmInput11, _configBlocks, i, 1, 2);
                BlockConverters.Bit1Set(_alarmGroupsState[j].AlarmInput12, _configBlocks, i, 1, 3);
                BlockConverters.Bit1Set(_alarmGroupsState[j].AlarmInput13, _configBlocks, i, 1, 4);
                BlockConverters.Bit1Set(_alarmGroupsState[j].AlarmInput14, _configBlocks, i, 1, 5);
                BlockConverters.Bit1Set(_alarmGroupsState[j].AlarmInput15, _configBlocks, i, 1, 6);
                BlockConverters.Bit1Set(_alarmGroupsState[j].AlarmInput16, _configBlocks, i, 1, 7);
                BlockConverters.Bit1Set(_alarmGroupsState[j].AlarmGroupEnabled, _configBlocks, i, 3, 7);
                BlockConverters.ByteSet((int?)_alarmGroupsState[j].InputMode, _configBlocks, i, 4, 4);
                BlockConverters.ByteSet((int?)_alarmGroupsState[j].InputType, _configBlocks, i, 5, 5);
                BlockConverters.ByteSet(_alarmGroupsState[j].Timeout, _configBlocks, i, 6, 6);
                BlockConverters.ByteSet(_alarmGroupsState[j].LinkToMacro, _configBlocks, i, 7, 7);
                BlockConverters.Bit1Set(_alarmGroupsState[j].ActionBuzzer, _configBlocks, i, 8, 0);
                BlockConverters.Bit1Set(_alarmGroupsState[j].ActionEmail, _configBlocks, i, 8, 1);
                BlockConverters.Bit1Set(_alarmGroupsState[j].ActionAlarmOut1, _configBlocks, i, 8, 2);
                BlockConverters.Bit1Set(_alarmGroupsState[j].ActionAlarmOut2, _configBlocks, i, 8, 3);
                BlockConverters.Bit1Set(_alarmGroupsState[j].ActionAlarmOut3, _configBlocks, i, 8, 4);
                BlockConverters.Bit1Set(_alarmGroupsState[j].ActionAlarmOut4, _configBlocks, i, 8, 5);
                BlockConverters.Bit1Set(_alarmGroupsState[j].ActionProtect, _configBlocks, i, 8, 6);
                BlockConverters.Bit1Set(_alarmGroupsState[j].ActionTcp, _configBlocks, i, 8, 7);
                BlockConverters.ByteSet(Convert.ToInt32(_alarmGroupsState[j].PtzAction1Enabled), _configBlocks, i, 9, 9);
                BlockConverters.ByteSet(_alarmGroupsState[j].PtzAction1Bus, _configBlocks, i, 10, 10);
                BlockConverters.ByteSet(_alarmGroupsState[j].PtzAction1Address, _configBlocks, i, 11, 11);
                BlockConverters.ByteSet(_alarmGroupsState[j].PtzAction1Preset, _configBlocks, i, 12, 12);
                j++;
            }
        }

        /// <summary>
        /// Saves the cameras state to the specified cameras.
        /// </summary>
        /// <param name="camerasSaveTo">The cameras where to save this object's cameras state.</param>
        private void SaveStateCamerasTo(SymSafeStateCamera[] camerasSaveTo, bool isConfigFile)
        {
            // Walks _numberOfCameras entries, so the target array must hold at least that many
            // cameras.
            for (int i = 0; i < _numberOfCameras; i++)
            {
                SaveStateCamera(camerasSaveTo[i], _camerasState[i], isConfigFile);
            }
        }

        /// <summary>
        /// Saves the specified cameras state device-state.
        /// </summary>
        /// <param name="cameraSaveTo">The camera state where to save this object's camera state.</param>
        private void SaveStateCamera(SymSafeStateCamera cameraSaveTo, SymSafeStateCamera cameraSaveFrom, bool isConfigFile)
        {
            // General settings first, then recording settings; the two touch separate sub-objects,
            // so the order does not matter.
            SaveStateCameraGeneralSettings(cameraSaveTo, cameraSaveFrom, isConfigFile);
            SaveStateCameraRecordingSettings(cameraSaveTo, cameraSaveFrom);
        }

        /// <summary>
        /// This method is used to save camera settings
        /// </summary>
        /// <param name="cameraSaveTo">Camera to save Settings To</param>
        /// <param name="cameraSaveFrom">Camera to save Settings From</param>
        public void SaveStateCameraGeneralSettings(SymSafeStateCamera cameraSaveTo, SymSafeStateCamera cameraSaveFrom, bool isConfigFile)
        {
            // Camera titles and motion grids are copied only for configuration-file merges;
            // otherwise the target keeps its own titles and grids.
            if (isConfigFile)
            {
                if (cameraSaveFrom.CameraSettings.Title != null)
                {
                    cameraSaveTo.CameraSettings.Title = cameraSaveFrom.CameraSettings.Title;
                }

                if (cameraSaveFrom.CameraSettings.MotionGrid != null)
                {
                    // The grid is copied element by element into the target's existing array, so
                    // that array must be at least as long as the source grid, and the target keeps
                    // its own array instance.
                    for (int i = 0; i < cameraSaveFrom.CameraSettings.MotionGrid.Length; i++)
                    {
                        cameraSaveTo.CameraSettings.MotionGrid[i] = cameraSaveFrom.CameraSettings.MotionGrid[i];
                    }
                }
            }
            // The remaining settings are merged whenever non-null, regardless of isConfigFile;
            // CameraEnabled, ShowCameraInNavigator and PtzEnabled are not merged.
            if (cameraSaveFrom.CameraSettings.CovertEnabled != null)
            {
                cameraSaveTo.CameraSettings.CovertEnabled = cameraSaveFrom.CameraSettings.CovertEnabled;
            }

            if (cameraSaveFrom.CameraSettings.DisplayAlarmVideoLossRelay != null)
            {
                cameraSaveTo.CameraSettings.DisplayAlarmVideoLossRelay = cameraSaveFrom.CameraSettings.DisplayAlarmVideoLossRelay;
            }

            if (cameraSaveFrom.CameraSettings.DisplayAlarmFullScreen != null)
            {
                cameraSaveTo.CameraSettings.DisplayAlarmFullScreen = cameraSaveFrom.CameraSettings.DisplayAlarmFullScreen;
            }

            if (cameraSaveFrom.CameraSettings.DisplayAlarmIndicator != null)
            {
                cameraSaveTo.CameraSettings.DisplayAlarmIndicator = cameraSaveFrom.CameraSettings.DisplayAlarmIndicator;
            }

            if (cameraSaveFrom.CameraSettings.AdjustVideoAutoGainControlEnabled != null)
            {
                cameraSaveTo.CameraSettings.AdjustVideoAutoGainControlEnabled = cameraSaveFrom.CameraSettings.AdjustVideoAutoGainControlEnabled;
            }

            if (cameraSaveFrom.CameraSettings.AdjustVideoBrightness != null)
            {
                cameraSaveTo.CameraSettings.AdjustVideoBrightness = cameraSaveFrom.CameraSettings.AdjustVideoBrightness;
            }

            if (cameraSaveFrom.CameraSettings.AdjustVideoContrast != null)
            {
                cameraSaveTo.CameraSettings.AdjustVideoContrast = cameraSaveFrom.CameraSettings.AdjustVideoContrast;
            }

            if (cameraSaveFrom.CameraSettings.AdjustVideoSaturation != null)
            {
                cameraSaveTo.CameraSettings.AdjustVideoSaturation = cameraSaveFrom.CameraSettings.AdjustVideoSaturation;
            }

            if (cameraSaveFrom.CameraSettings.DisplayMotionIndicator != null)
            {
                cameraSaveTo.CameraSettings.DisplayMotionIndicator = cameraSaveFrom.CameraSettings.DisplayMotionIndicator;
            }

            if (cameraSaveFrom.CameraSettings.MotionRejectionRatio != null)
            {
                cameraSaveTo.CameraSettings.MotionRejectionRatio = cameraSaveFrom.CameraSettings.MotionRejectionRatio;
            }

            if (cameraSaveFrom.CameraSettings.MotionSensitivity != null)
            {
                cameraSaveTo.CameraSettings.MotionSensitivity = cameraSaveFrom.CameraSettings.MotionSensitivity;
            }

            if (cameraSaveFrom.CameraSettings.MotionTargetSize != null)
            {
                cameraSaveTo.CameraSettings.MotionTargetSize = cameraSaveFrom.CameraSettings.MotionTargetSize;
            }

            if (cameraSaveFrom.CameraSettings.MotionTrigger != null)
            {
                cameraSaveTo.CameraSettings.MotionTrigger = cameraSaveFrom.CameraSettings.MotionTrigger;
            }
        }

        /// <summary>
        /// This method is used to save recording settings
        /// </summary>
        /// <param name="cameraSaveTo">Camera to save Settings To</param>
        /// <param name="cameraSaveFrom">Camera to save Settings From</param>
        public void SaveStateCameraRecordingSettings(SymSafeStateCamera cameraSaveTo, SymSafeStateCamera cameraSaveFrom)
        {
            // Null-skipping merge of the recording settings: input, audio, quality, latency, mode,
            // resolution, three rates and four durations.
            if (cameraSaveFrom.RecordingSettings.Input != null)
            {
                cameraSaveTo.RecordingSettings.Input = cameraSaveFrom.RecordingSettings.Input;
            }

            if (cameraSaveFrom.RecordingSettings.AudioRecordingEnabled != null)
            {
                cameraSaveTo.RecordingSettings.AudioRecordingEnabled = cameraSaveFrom.RecordingSettings.AudioRecordingEnabled;
            }

            if (cameraSaveFrom.RecordingSettings.Quality != null)
            {
                cameraSaveTo.RecordingSettings.Quality = cameraSaveFrom.RecordingSettings.Quality;
            }

            if (cameraSaveFrom.RecordingSettings.LowLatencyEnabled != null)
            {
                cameraSaveTo.RecordingSettings.LowLatencyEnabled = cameraSaveFrom.RecordingSettings.LowLatencyEnabled;
            }

            if (cameraSaveFrom.RecordingSettings.Mode != null)
            {
                cameraSaveTo.RecordingSettings.Mode = cameraSaveFrom.RecordingSettings.Mode;
            }

            if (cameraSaveFrom.RecordingSettings.Resolution != null)
            {
                cameraSaveTo.RecordingSettings.Resolution = cameraSaveFrom.RecordingSettings.Resolution;
            }

            if (cameraSaveFrom.RecordingSettings.RateNormal != null)
            {
                cameraSaveTo.RecordingSettings.RateNormal = cameraSaveFrom.RecordingSettings.RateNormal;
            }

            if (cameraSaveFrom.RecordingSettings.RateEvent != null)
            {
                cameraSaveTo.RecordingSettings.RateEvent = cameraSaveFrom.RecordingSettings.RateEvent;
            }

            if (cameraSaveFrom.RecordingSettings.RateAlarm != null)
            {
                cameraSaveTo.RecordingSettings.RateAlarm = cameraSaveFrom.RecordingSettings.RateAlarm;
            }

            if (cameraSaveFrom.RecordingSettings.DurationPreEvent != null)
            {
                cameraSaveTo.RecordingSettings.DurationPreEvent = cameraSaveFrom.RecordingSettings.DurationPreEvent;
            }

            if (cameraSaveFrom.RecordingSettings.DurationPostEvent != null)
            {
                cameraSaveTo.RecordingSettings.DurationPostEvent = cameraSaveFrom.RecordingSettings.DurationPostEvent;
            }

            if (cameraSaveFrom.RecordingSettings.DurationPreAlarm != null)
            {
                cameraSaveTo.RecordingSettings.DurationPreAlarm = cameraSaveFrom.RecordingSettings.DurationPreAlarm;
            }

            if (cameraSaveFrom.RecordingSettings.DurationPostAlarm != null)
            {
                cameraSaveTo.RecordingSettings.DurationPostAlarm = cameraSaveFrom.RecordingSettings.DurationPostAlarm;
            }
        }

        /// <summary>
        /// Reads the camera configuration state.
        /// </summary>
        private void ConfigurationCameraRead()
        {
            // ConfigurationCameraDeviceRead runs first and takes visibility and PTZ flags from the
            // driver rather than from blocks; the remaining readers use blocks 0 to 15 for titles,
            // 32, 43, 45 to 51 and 80, plus the motion grid converter.
            ConfigurationCameraDeviceRead();
            ConfigurationCameraTitleRead();
            ConfigurationCameraCovertRead();
            ConfigurationCameraAlarmVideoLossRelayRead();
            ConfigurationCameraAlarmFullscreenRead();
            ConfigurationCameraAlarmIndicatorRead();
            ConfigurationCameraAdjustVideoAutoGainControlRead();
            ConfigurationCameraAdjustVideoBrightnessRead();
            ConfigurationCameraAdjustVideoContrastRead();
            ConfigurationCameraAdjustVideoSaturationRead();
            ConfigurationCameraMotionIndicatorRead();
            ConfigurationCameraMotionDetectionModeRead();
            ConfigurationCameraMotionSensitivityRead();
            ConfigurationCameraMotionRejectionRatioRead();
            ConfigurationCameraMotionTargetSizeRead();
            ConfigurationCameraMotionGridRead();
        }

        /// <summary>
        /// Writes the camera configuration state.
        /// </summary>
        private void ConfigurationCameraWrite()
        {
            // Same list as the reader without the device step, since visibility and PTZ flags come
            // from the driver and are not stored in blocks.
            ConfigurationCameraTitleWrite();
            ConfigurationCameraCovertWrite();
            ConfigurationCameraAlarmVideoLossRelayWrite();
            ConfigurationCameraAlarmFullscreenWrite();
            ConfigurationCameraAlarmIndicatorWrite();
            ConfigurationCameraAdjustVideoAutoGainControlWrite();
            ConfigurationCameraAdjustVideoBrightnessWrite();
            ConfigurationCameraAdjustVideoContrastWrite();
            ConfigurationCameraAdjustVideoSaturationWrite();
            ConfigurationCameraMotionIndicatorWrite();
            ConfigurationCameraMotionDetectionModeWrite();
            ConfigurationCameraMotionSensitivityWrite();
            ConfigurationCameraMotionRejectionRatioWrite();
            ConfigurationCameraMotionTargetSizeWrite();
            ConfigurationCameraMotionGridWrite();
        }

        /// <summary>
        /// Reads the recording configuration state.
        /// </summary>
        private void ConfigurationRecordingRead()
        {
            // Recording fields come from blocks 32 to 41; the input reader also derives
            // CameraEnabled from each camera's input value.
            ConfigurationRecordingInputRead();
            ConfigurationRecordingAudioRead();
            ConfigurationRecordingQualityRead();
            ConfigurationRecordingLowLatencyRead();
            ConfigurationRecordingModeRead();
            ConfigurationRecordingResolutionRead();
            ConfigurationRecordingTimelapseRateRead();
            ConfigurationRecordingEventRateRead();
            ConfigurationRecordingAlarmRateRead();
            ConfigurationRecordingPreEventDurationRead();
            ConfigurationRecordingPostEventDurationRead();
            ConfigurationRecordingPreAlarmDurationRead();
            ConfigurationRecordingPostAlarmDurationRead();
        }

        /// <summary>
        /// Writes the recording configuration state.
        /// </summary>
        private void ConfigurationRecordingWrite()
        {
            // Same writers as the reader list, with the pre-alarm and post-alarm writers swapped;
            // they use different blocks, 40 and 41, so the swap changes nothing.
            ConfigurationRecordingInputWrite();
            ConfigurationRecordingAudioWrite();
            ConfigurationRecordingQualityWrite();
            ConfigurationRecordingLowLatencyWrite();
            ConfigurationRecordingModeWrite();
            ConfigurationRecordingResolutionWrite();
            ConfigurationRecordingTimelapseRateWrite();
            ConfigurationRecordingEventRateWrite();
            ConfigurationRecordingAlarmRateWrite();
            ConfigurationRecordingPreEventDurationWrite();
            ConfigurationRecordingPostEventDurationWrite();
            ConfigurationRecordingPostAlarmDurationWrite();
            ConfigurationRecordingPreAlarmDurationWrite();
        }

        /// <summary>
        /// Reads the camera device configuration state.
        /// </summary>
        private void ConfigurationCameraDeviceRead()
        {
            // Indexes Device.Cameras up to _numberOfCameras, so the driver's list must be at least
            // that long; when diagnostics were missing the count is 16 whatever the list holds.
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _camerasState[i].CameraSettings.ShowCameraInNavigator = this.DeviceDriver.Device.Cameras[i].IsVisible;
                _camerasState[i].CameraSettings.PtzEnabled = this.DeviceDriver.Device.Cameras[i].PtzEnabled;
            }
        }

        /// <summary>
        /// Reads the camera title configuration state.
        /// </summary>
        private void ConfigurationCameraTitleRead()
        {
            // Camera i's title is in block i, positions 0 to 14, so titles fill blocks 0 to 15 on
            // a 16-camera unit.
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _camerasState[i].CameraSettings.Title = BlockConverters.StringGet(_configBlocks, i, i, 0, 14);
            }
        }

        /// <summary>
        /// Writes the camera title configuration state.
        /// </summary>
        private void ConfigurationCameraTitleWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                BlockConverters.StringSet(_camerasState[i].CameraSettings.Title, _configBlocks, i, i, 0, 14);
            }
        }

        /// <summary>
        /// Reads the camera covert configuration state.
        /// </summary>
        private void ConfigurationCameraCovertRead()
        {
            // Covert is one bit per camera in block 32: cameras 0 to 7 use position 6 bits 0 to 7
            // and cameras 8 to 15 position 7, so camera 10 is position 7 bit 2.
            int blockNo = 6;
            int bitNo = 0;

            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 8)
                {
                    blockNo++;
                    bitNo = 0;
                }
                _camerasState[i].CameraSettings.CovertEnabled = BlockConverters.Bit1Get(_configBlocks, 32, blockNo, bitNo++);
            }
        }

        /// <summary>
        /// Write the camera covert configuration state.
        /// </summary>
        private void ConfigurationCameraCovertWrite()
        {
            int blockNo = 6;
            int bitNo = 0;

            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 8)
                {
                    blockNo++;
                    bitNo = 0;
                }
                BlockConverters.Bit1Set(_camerasState[i].CameraSettings.CovertEnabled, _configBlocks, 32, blockNo, bitNo++);
            }
        }

        /// <summary>
        /// Reads the camera alarm videl loss relay configuration state.
        /// </summary>
        private void ConfigurationCameraAlarmVideoLossRelayRead()
        {
            // The same one-bit-per-camera walk in block 43 starting at position 0, so cameras 0 to
            // 7 use position 0 and cameras 8 to 15 position 1.
            int blockNo = 0;
            int bitNo = 0;

            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 8)
                {
                    blockNo++;
                    bitNo = 0;
                }
                _camerasState[i].CameraSettings.DisplayAlarmVideoLossRelay = BlockConverters.Bit1Get(_configBlocks, 43, blockNo, bitNo++);
            }
        }

        /// <summary>
        /// Writes the camera alarm videl loss relay configuration state.
        /// </summary>
        private void ConfigurationCameraAlarmVideoLossRelayWrite()
        {
            int blockNo = 0;
            int bitNo = 0;

            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 8)
                {
                    blockNo++;
                    bitNo = 0;
                }
                BlockConverters.Bit1Set(_camerasState[i].CameraSettings.DisplayAlarmVideoLossRelay, _configBlocks, 43, blockNo, bitNo++);
            }
        }

        /// <summary>
        /// Reads the camera alarm fullscreen configuration state.
        /// </summary>
        private void ConfigurationCameraAlarmFullscreenRead()
        {
            // Fullscreen bits are at block 80 positions 0 and 1; the alarm indicator uses
            // positions 4 and 5 of the same block and the motion indicator positions 8 and 9.
            int blockNo = 0;
            int bitNo = 0;

            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 8)
                {
                    blockNo++;
                    bitNo = 0;
                }
                _camerasState[i].CameraSettings.DisplayAlarmFullScreen = BlockConverters.Bit1Get(_configBlocks, 80, blockNo, bitNo++);
            }
        }

        /// <summary>
        /// Writes the camera alarm fullscreen configuration state.
        /// </summary>
        private void ConfigurationCameraAlarmFullscreenWrite()
        {
            int blockNo = 0;
            int bitNo = 0;

            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 8)
                {
                    blockNo++;
                    bitNo = 0;
                }
                BlockConverters.Bit1Set(_camerasState[i].CameraSettings.DisplayAlarmFullScreen, _configBlocks, 80, blockNo, bitNo++);
            }
        }

        /// <summary>
        /// Reads the camera alarm indicator configuration state.
        /// </summary>
        private void ConfigurationCameraAlarmIndicatorRead()
        {
            // Alarm indicator bits at block 80 positions 4 and 5, with the same
            // eight-cameras-per-position walk.
            int blockNo = 4;
            int bitNo = 0;

            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 8)
                {
                    blockNo++;
                    bitNo = 0;
                }
                _camerasState[i].CameraSettings.DisplayAlarmIndicator = BlockConverters.Bit1Get(_configBlocks, 80, blockNo, bitNo++);
            }
        }

        /// <summary>
        /// Writes the camera alarm indicator configuration state.
        /// </summary>
        private void ConfigurationCameraAlarmIndicatorWrite()
        {
            int blockNo = 4;
            int bitNo = 0;

            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 8)
                {
                    blockNo++;
                    bitNo = 0;
                }
                BlockConverters.Bit1Set(_camerasState[i].CameraSettings.DisplayAlarmIndicator, _configBlocks, 80, blockNo, bitNo++);
            }
        }

        /// <summary>
        /// Reads the camera adjust video automatic gain control configuration state.
        /// </summary>
        private void ConfigurationCameraAdjustVideoAutoGainControlRead()
        {
            // Automatic gain control bits at block 43 positions 4 and 5, next to the video-loss
            // bits at 0 and 1.
            int blockNo = 4;
            int bitNo = 0;

            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 8)
                {
                    blockNo++;
                    bitNo = 0;
                }
                _camerasState[i].CameraSettings.AdjustVideoAutoGainControlEnabled = BlockConverters.Bit1Get(_configBlocks, 43, blockNo, bitNo++);
            }
        }

        /// <summary>
        /// Writes the camera adjust video automatic gain control configuration state.
        /// </summary>
        private void ConfigurationCameraAdjustVideoAutoGainControlWrite()
        {
            int blockNo = 4;
            int bitNo = 0;

            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 8)
                {
                    blockNo++;
                    bitNo = 0;
                }
                BlockConverters.Bit1Set(_camerasState[i].CameraSettings.AdjustVideoAutoGainControlEnabled, _configBlocks, 43, blockNo, bitNo++);
            }
        }

        /// <summary>
        /// Reads the camera adjust video brightness configuration state.
        /// </summary>
        private void ConfigurationCameraAdjustVideoBrightnessRead()
        {
            // Brightness, contrast and saturation each take one byte per camera at position i of
            // blocks 45, 46 and 47.
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _camerasState[i].CameraSettings.AdjustVideoBrightness = BlockConverters.ByteGet(_configBlocks, 45, i, i);
            }
        }

        /// <summary>
        /// Write the camera adjust video brightness configuration state.
        /// </summary>
        private void ConfigurationCameraAdjustVideoBrightnessWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                BlockConverters.ByteSet(_camerasState[i].CameraSettings.AdjustVideoBrightness, _configBlocks, 45, i, i);
            }
        }

        /// <summary>
        /// Reads the camera adjust video contrast configuration state.
        /// </summary>
        private void ConfigurationCameraAdjustVideoContrastRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _camerasState[i].CameraSettings.AdjustVideoContrast = BlockConverters.ByteGet(_configBlocks, 46, i, i);
            }
        }

        /// <summary>
        /// Writes the camera adjust video contrast configuration state.
        /// </summary>
        private void ConfigurationCameraAdjustVideoContrastWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                BlockConverters.ByteSet(_camerasState[i].CameraSettings.AdjustVideoContrast, _configBlocks, 46, i, i);
            }
        }

        /// <summary>
        /// Reads the camera adjust video saturation configuration state.
        /// </summary>
        private void ConfigurationCameraAdjustVideoSaturationRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _camerasState[i].CameraSettings.AdjustVideoSaturation = BlockConverters.ByteGet(_configBlocks, 47, i, i);
            }
        }

        /// <summary>
        /// Writes the camera adjust video saturation configuration state.
        /// </summary>
        private void ConfigurationCameraAdjustVideoSaturationWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                BlockConverters.ByteSet(_camerasState[i].CameraSettings.AdjustVideoSaturation, _configBlocks, 47, i, i);
            }
        }

        /// <summary>
        /// Reads the motion indicator configuration state.
        /// </summary>
        private void ConfigurationCameraMotionIndicatorRead()
        {
            // Motion indicator bits at block 80 positions 8 and 9.
            int blockNo = 8;
            int bitNo = 0;

            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 8)
                {
                    blockNo++;
                    bitNo = 0;
                }
                _camerasState[i].CameraSettings.DisplayMotionIndicator = BlockConverters.Bit1Get(_configBlocks, 80, blockNo, bitNo++);
            }
        }

        /// <summary>
        /// Writes the motion indicator configuration state.
        /// </summary>
        private void ConfigurationCameraMotionIndicatorWrite()
        {
            int blockNo = 8;
            int bitNo = 0;

            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 8)
                {
                    blockNo++;
                    bitNo = 0;
                }
                BlockConverters.Bit1Set(_camerasState[i].CameraSettings.DisplayMotionIndicator, _configBlocks, 80, blockNo, bitNo++);
            }
        }

        /// <summary>
        /// Reads the motion detection mode configuration state.
        /// </summary>
        private void ConfigurationCameraMotionDetectionModeRead()
        {
            // Motion trigger is one byte per camera at position i of block 48, cast straight to
            // the enum.
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _camerasState[i].CameraSettings.MotionTrigger = (SymEnums.MotionTrigger)BlockConverters.ByteGet(_configBlocks, 48, i, i);
            }
        }

        /// <summary>
        /// Writes the motion detection mode configuration state.
        /// </summary>
        private void ConfigurationCameraMotionDetectionModeWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                BlockConverters.ByteSet((int?)_camerasState[i].CameraSettings.MotionTrigger, _configBlocks, 48, i, i);
            }
        }

        /// <summary>
        /// Reads the motion sensitivity configuration state.
        /// </summary>
        private void ConfigurationCameraMotionSensitivityRead()
        {
            // Sensitivity packs two 4-bit values per step in block 49: upSize is i / 2 and
            // rightSize is 0 for even and 4 for odd cameras, so camera 5 uses upSize 2 and
            // rightSize 4.
            int upSize = 0;
            int rightSize = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 2 == 0 && i != 0)
                {
                    upSize++;
                    rightSize = 0;
                }
                _camerasState[i].CameraSettings.MotionSensitivity = BlockConverters.Bits4Get(_configBlocks, 49, upSize, rightSize);
                rightSize = 4;
            }
        }

        /// <summary>
        /// Writes the motion sensitivity configuration state.
        /// </summary>
        private void ConfigurationCameraMotionSensitivityWrite()
        {
            int upSize = 0;
            int rightSize = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 2 == 0 && i != 0)
                {
                    upSize++;
                    rightSize = 0;
                }
                BlockConverters.Bits4Set(_camerasState[i].CameraSettings.MotionSensitivity, _configBlocks, 49, upSize, rightSize);
                rightSize = 4;
            }
        }

        /// <summary>
        /// Reads the motion rejection ratio configuration state.
        /// </summary>
        private void ConfigurationCameraMotionRejectionRatioRead()
        {
            // Rejection ratio packs four 2-bit values per step in block 50, starting at upSize 8,
            // so camera 6 uses upSize 9 and rightSize 4.
            int upSize = 8;
            int rightSize = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 4 == 0 && i != 0)
                {
                    upSize++;
                    rightSize = 0;
                }
                _camerasState[i].CameraSettings.MotionRejectionRatio = (SymEnums.MotionRejectionRatio)BlockConverters.Bits2Get(_configBlocks, 50, upSize, rightSize);
                rightSize += 2;
            }
        }

        /// <summary>
        /// Writes the motion rejection ratio configuration state.
        /// </summary>
        private void ConfigurationCameraMotionRejectionRatioWrite()
        {
            int upSize = 8;
            int rightSize = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 4 == 0 && i != 0)
                {
                    upSize++;
                    rightSize = 0;
                }
                BlockConverters.Bits2Set((int?)_camerasState[i].CameraSettings.MotionRejectionRatio, _configBlocks, 50, upSize, rightSize);
                rightSize += 2;
            }
        }

        /// <summary>
        /// Reads the motion target size configuration state.
        /// </summary>
        private void ConfigurationCameraMotionTargetSizeRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                // The stored byte is one lower than the state value: a stored 0 reads as target
                // size 1.
                _camerasState[i].CameraSettings.MotionTargetSize = BlockConverters.ByteGet(_configBlocks, 51, i, i) + 1;
            }
        }

        /// <summary>
        /// Writes the motion target size configuration state.
        /// </summary>
        private void ConfigurationCameraMotionTargetSizeWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                // Subtracts 1 to undo the reader's plus one, so a target size of 3 is stored as 2;
                // the two adjustments must change together.
                BlockConverters.ByteSet(_camerasState[i].CameraSettings.MotionTargetSize - 1, _configBlocks, 51, i, i);
            }
        }

        /// <summary>
        /// Reads the motion grid configuration state.
        /// </summary>
        private void ConfigurationCameraMotionGridRead()
        {
            // Grids are read through BlockConverters.MotionGridGet with the camera index; the
            // writer uses MotionGridSet with the same index.
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _camerasState[i].CameraSettings.MotionGrid = BlockConverters.MotionGridGet(_configBlocks, i);
            }
        }

        /// <summary>
        /// Writes the motion grid configuration state.
        /// </summary>
        private void ConfigurationCameraMotionGridWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                BlockConverters.MotionGridSet(_camerasState[i].CameraSettings.MotionGrid, _configBlocks, i);
            }
        }

        /// <summary>
        /// Reads the recording input configuration state.
        /// </summary>
        private void ConfigurationRecordingInputRead()
        {
            // Recording input packs four 2-bit values per step in block 32 starting at 0, so
            // camera 5 uses upSize 1 and rightSize 2, and steps 0 to 3 cover 16 cameras.
            int upSize = 0;
            int rightSize = 0;

            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 4 == 0 && i != 0)
                {
                    upSize++;
                    rightSize = 0;
                }
                _camerasState[i].RecordingSettings.Input = (SymEnums.RecordingInput)BlockConverters.Bits2Get(_configBlocks, 32, upSize, rightSize);

                // An input of Off marks the camera disabled and any other value enabled;
                // CameraEnabled is derived only here and is not written back.
                if (_camerasState[i].RecordingSettings.Input == SymEnums.RecordingInput.Off)
                {
                    _camerasState[i].CameraSettings.CameraEnabled = false;
                }
                else
                {
                    _camerasState[i].CameraSettings.CameraEnabled = true;
                }
                rightSize += 2;
            }
        }

        /// <summary>
        /// Writes the recording input configuration state.
        /// </summary>
        private void ConfigurationRecordingInputWrite()
        {
            int upSize = 0;
            int rightSize = 0;

            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 4 == 0 && i != 0)
                {
                    upSize++;
                    rightSize = 0;
                }
                BlockConverters.Bits2Set((int?)_camerasState[i].RecordingSettings.Input, _configBlocks, 32, upSize, rightSize);
                rightSize += 2;
            }
        }

        /// <summary>
        /// Reads the recording audio configuration state.
        /// </summary>
        private void ConfigurationRecordingAudioRead()
        {
            // Audio bits start at Sym4StartIndex, position 14 of block 32, and cameras 8 to 15 use
            // position 15; the same block also carries recording inputs at 0 to 3 and covert bits
            // at 6 and 7.
            int blockNo = Sym4StartIndex;
            int bitNo = 0;

            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 8)
                {
                    blockNo++;
                    bitNo = 0;
                }
                _camerasState[i].RecordingSettings.AudioRecordingEnabled = BlockConverters.Bit1Get(_configBlocks, 32, blockNo, bitNo++);
            }
        }

        /// <summary>
        /// Writes the recording audio configuration state.
        /// </summary>
        private void ConfigurationRecordingAudioWrite()
        {
            int blockNo = Sym4StartIndex;
            int bitNo = 0;

            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 8)
                {
                    blockNo++;
                    bitNo = 0;
                }
                BlockConverters.Bit1Set(_camerasState[i].RecordingSettings.AudioRecordingEnabled, _configBlocks, 32, blockNo, bitNo++);
            }
        }

        /// <summary>
        /// Reads the recording quality configuration state.
        /// </summary>
        private void ConfigurationRecordingQualityRead()
        {
            // Quality packs two 4-bit values per step in block 33, with the same even and odd walk
            // as motion sensitivity.
            int upSize = 0;
            int rightSize = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 2 == 0 && i != 0)
                {
                    upSize++;
                    rightSize = 0;
                }
                _camerasState[i].RecordingSettings.Quality = BlockConverters.Bits4Get(_configBlocks, 33, upSize, rightSize);
                rightSize = 4;
            }
        }

        /// <summary>
        /// Writes the recording quality configuration state.
        /// </summary>
        private void ConfigurationRecordingQualityWrite()
        {
            int upSize = 0;
            int rightSize = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 2 == 0 && i != 0)
                {
                    upSize++;
                    rightSize = 0;
                }
                BlockConverters.Bits4Set(_camerasState[i].RecordingSettings.Quality, _configBlocks, 33, upSize, rightSize);
                rightSize = 4;
            }
        }

        /// <summary>
        /// Reads the recording low latency configuration state.
        /// </summary>
        private void ConfigurationRecordingLowLatencyRead()
        {
            // Low latency bits are at positions 8 and 9 of block 33, after the quality values at 0
            // to 7.
            int blockNo = 8;
            int bitNo = 0;

            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 8)
                {
                    blockNo++;
                    bitNo = 0;
                }
                _camerasState[i].RecordingSettings.LowLatencyEnabled = BlockConverters.Bit1Get(_configBlocks, 33, blockNo, bitNo++);
            }
        }

        /// <summary>
        /// Writes the recording low latency configuration state.
        /// </summary>
        private void ConfigurationRecordingLowLatencyWrite()
        {
            int blockNo = 8;
            int bitNo = 0;

            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 8)
                {
                    blockNo++;
                    bitNo = 0;
                }
                BlockConverters.Bit1Set(_camerasState[i].RecordingSettings.LowLatencyEnabled, _configBlocks, 33, blockNo, bitNo++);
            }
        }

        /// <summary>
        /// Reads the recording mode configuration state.
        /// </summary>
        private void ConfigurationRecordingModeRead()
        {
            // Mode uses block 34 starting at 0, and resolution uses the same block starting at 8,
            // each with four 2-bit values per step.
            int upSize = 0;
            int rightSize = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 4 == 0 && i != 0)
                {
                    upSize++;
                    rightSize = 0;
                }
                _camerasState[i].RecordingSettings.Mode = (SymEnums.RecordingMode)BlockConverters.Bits2Get(_configBlocks, 34, upSize, rightSize);
                rightSize += 2;
            }
        }

        /// <summary>
        /// Writes the recording mode configuration state.
        /// </summary>
        private void ConfigurationRecordingModeWrite()
        {
            int upSize = 0;
            int rightSize = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 4 == 0 && i != 0)
                {
                    upSize++;
                    rightSize = 0;
                }
                BlockConverters.Bits2Set((int?)_camerasState[i].RecordingSettings.Mode, _configBlocks, 34, upSize, rightSize);
                rightSize += 2;
            }
        }

        /// <summary>
        /// Reads the recording resolution configuration state.
        /// </summary>
        private void ConfigurationRecordingResolutionRead()
        {
            // Resolution shares block 34 with the recording mode; camera 4 uses upSize 9 and
            // rightSize 0.
            int upSize = 8;
            int rightSize = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 4 == 0 && i != 0)
                {
                    upSize++;
                    rightSize = 0;
                }
                _camerasState[i].RecordingSettings.Resolution = (SymEnums.RecordingResolution)BlockConverters.Bits2Get(_configBlocks, 34, upSize, rightSize);
                rightSize += 2;
            }
        }

        /// <summary>
        /// Writes the recording resolution configuration state.
        /// </summary>
        private void ConfigurationRecordingResolutionWrite()
        {
            int upSize = 8;
            int rightSize = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 4 == 0 && i != 0)
                {
                    upSize++;
                    rightSize = 0;
                }
                BlockConverters.Bits2Set((int?)_camerasState[i].RecordingSettings.Resolution, _configBlocks, 34, upSize, rightSize);
                rightSize += 2;
            }
        }

        /// <summary>
        /// Reads the recording timelapse rate configuration state.
        /// </summary>
        private void ConfigurationRecordingTimelapseRateRead()
        {
            // Rates take one byte per camera at position i of blocks 35, 36 and 37 for normal,
            // event and alarm, each cast to the NTSC frame-rate enum.
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _camerasState[i].RecordingSettings.RateNormal = (SymEnums.FrameRateNtsc)BlockConverters.ByteGet(_configBlocks, 35, i, i);
            }
        }

        /// <summary>
        /// Writes the recording timelapsed rate configuration state.
        /// </summary>
        private void ConfigurationRecordingTimelapseRateWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                BlockConverters.ByteSet((int?)_camerasState[i].RecordingSettings.RateNormal, _configBlocks, 35, i, i);
            }
        }

        /// <summary>
        /// Reads the recording event rate configuration state.
        /// </summary>
        private void ConfigurationRecordingEventRateRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _camerasState[i].RecordingSettings.RateEvent = (SymEnums.FrameRateNtsc)BlockConverters.ByteGet(_configBlocks, 36, i, i);
            }
        }

        /// <summary>
        /// Writes the recording event rate configuration state.
        /// </summary>
        private void ConfigurationRecordingEventRateWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                BlockConverters.ByteSet((int?)_camerasState[i].RecordingSettings.RateEvent, _configBlocks, 36, i, i);
            }
        }

        /// <summary>
        /// Reads the recording alarm rate configuration state.
        /// </summary>
        private void ConfigurationRecordingAlarmRateRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _camerasState[i].RecordingSettings.RateAlarm = (SymEnums.FrameRateNtsc)BlockConverters.ByteGet(_configBlocks, 37, i, i);
            }
        }

        /// <summary>
        /// Writes the recording alarm rate configuration state.
        /// </summary>
        private void ConfigurationRecordingAlarmRateWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                BlockConverters.ByteSet((int?)_camerasState[i].RecordingSettings.RateAlarm, _configBlocks, 37, i, i);
            }
        }

        /// <summary>
        /// Reads the recording pre-event duration configuration state.
        /// </summary>
        private void ConfigurationRecordingPreEventDurationRead()
        {
            // Durations take one byte per camera in blocks 38 to 41: pre-event, post-event,
            // pre-alarm and post-alarm.
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _camerasState[i].RecordingSettings.DurationPreEvent = BlockConverters.ByteGet(_configBlocks, 38, i, i);
            }
        }

        /// <summary>
        /// Write the recording pre-event duration configuration state.
        /// </summary>
        private void ConfigurationRecordingPreEventDurationWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                BlockConverters.ByteSet(_camerasState[i].RecordingSettings.DurationPreEvent, _configBlocks, 38, i, i);
            }
        }

        /// <summary>
        /// Reads the recording post-event duration configuration state.
        /// </summary>
        private void ConfigurationRecordingPostEventDurationRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _camerasState[i].RecordingSettings.DurationPostEvent = BlockConverters.ByteGet(_configBlocks, 39, i, i);
            }
        }

        /// <summary>
        /// Writes the recording post-event duration configuration state.
        /// </summary>
        private void ConfigurationRecordingPostEventDurationWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                BlockConverters.ByteSet(_camerasState[i].RecordingSettings.DurationPostEvent, _configBlocks, 39, i, i);
            }
        }

        /// <summary>
        /// Reads the recording pre-alarm duration configuration state.
        /// </summary>
        private void ConfigurationRecordingPreAlarmDurationRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _camerasState[i].RecordingSettings.DurationPreAlarm = BlockConverters.ByteGet(_configBlocks, 40, i, i);
            }
        }

        /// <summary>
        /// Writes the recording pre-alarm duration configuration state.
        /// </summary>
        private void ConfigurationRecordingPreAlarmDurationWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                BlockConverters.ByteSet(_camerasState[i].RecordingSettings.DurationPreAlarm, _configBlocks, 40, i, i);
            }
        }

        /// <summary>
        /// Reads the recording post-alarm duration configuration state.
        /// </summary>
        private void ConfigurationRecordingPostAlarmDurationRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _camerasState[i].RecordingSettings.DurationPostAlarm = BlockConverters.ByteGet(_configBlocks, 41, i, i);
            }
        }

        /// <summary>
        /// Writes the recording post-alarm duration configuration state.
        /// </summary>
        private void ConfigurationRecordingPostAlarmDurationWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                BlockConverters.ByteSet(_camerasState[i].RecordingSettings.DurationPostAlarm, _configBlocks, 41, i, i);
            }
        }

        private void SaveStateNotificationSettingsTo(SymSafeStateNotification notificationsSaveTo)
        {
            // The loops run to the number of values in each notification enum, so both instances'
            // config arrays need at least that many entries.
            for (int i = 0; i < Enum.GetValues(typeof(SymEnums.NotificationSystemType)).Length; i++)
            {
                SaveStateNotificationSystemSettings(notificationsSaveTo.NotificationSystemConfigs[i], _notificationState.NotificationSystemConfigs[i]);
            }

            for (int i = 0; i < Enum.GetValues(typeof(SymEnums.NotificationNetworkType)).Length; i++)
            {
                SaveStateNotificationNetworkSettings(notificationsSaveTo.NotificationNetworkConfigs[i], _notificationState.NotificationNetworkConfigs[i]);
            }

            // Email and alarm server values are merged only when non-null, like the rest of the
            // merge methods.
            if (_notificationState.NetworkEmailAddress1 != null)
            {
                notificationsSaveTo.NetworkEmailAddress1 = _notificationState.NetworkEmailAddress1;
            }

            if (_notificationState.NetworkEmailAddress2 != null)
            {
                notificationsSaveTo.NetworkEmailAddress2 = _notificationState.NetworkEmailAddress2;
            }

            if (_notificationState.NetworkEmailAddress3 != null)
            {
                notificationsSaveTo.NetworkEmailAddress3 = _notificationState.NetworkEmailAddress3;
            }

            if (_notificationState.NetworkEmailSmtpServer != null)
            {
                notificationsSaveTo.NetworkEmailSmtpServer = _notificationState.NetworkEmailSmtpServer;
            }

            if (_notificationState.NetworkEmailSmtpPort != null)
            {
                notificationsSaveTo.NetworkEmailSmtpPort = _notificationState.NetworkEmailSmtpPort;
            }

            if (_notificationState.NetworkEmailSmtpUserName != null)
            {
                notificationsSaveTo.NetworkEmailSmtpUserName = _notificationState.NetworkEmailSmtpUserName;
            }

            if (_notificationState.NetworkEmailSmtpPassword != null)
            {
                notificationsSaveTo.NetworkEmailSmtpPassword = _notificationState.NetworkEmailSmtpPassword;
            }

            if (_notificationState.NetworkEmailSmtpAuthenticationEnabled != null)
            {
                notificationsSaveTo.NetworkEmailSmtpAuthenticationEnabled = _notificationState.NetworkEmailSmtpAuthenticationEnabled;
            }

            if (_notificationState.NetworkEmailSmtpSslEnabled != null)
            {
                notificationsSaveTo.NetworkEmailSmtpSslEnabled = _notificationState.NetworkEmailSmtpSslEnabled;
            }

            if (_notificationState.NetworkAlarmPrimaryServerIpAddress != null)
            {
                notificationsSaveTo.NetworkAlarmPrimaryServerIpAddress = _notificationState.NetworkAlarmPrimaryServerIpAddress;
            }

            if (_notificationState.NetworkAlarmSecondaryServerIpAddress != null)
            {
                notificationsSaveTo.NetworkAlarmSecondaryServerIpAddress = _notificationState.NetworkAlarmSecondaryServerIpAddress;
            }

            if (_notificationState.NetworkAlarmPort != null)
            {
                notificationsSaveTo.NetworkAlarmPort = _notificationState.NetworkAlarmPort;
            }

            if (_notificationState.NetworkAlarmMinutesDelay != null)
            {
                notificationsSaveTo.NetworkAlarmMinutesDelay = _notificationState.NetworkAlarmMinutesDelay;
            }
        }

        private void SaveStateNotificationNetworkSettings(SymSafeStateNotification.NotificationNetworkConfig notificationNetworkConfigSaveTo, SymSafeStateNotification.NotificationNetworkConfig notificationNetworkConfigSaveFrom)
        {
            // Null-skipping merge of one network notification entry: its type and the email and
            // TCP flags.
            if (notificationNetworkConfigSaveFrom.NotificationNetworkType != null)
            {
                notificationNetworkConfigSaveTo.NotificationNetworkType = notificationNetworkConfigSaveFrom.NotificationNetworkType;
            }

            if (notificationNetworkConfigSaveFrom.EmailNotificationEnabled != null)
            {
                notificationNetworkConfigSaveTo.EmailNotificationEnabled = notificationNetworkConfigSaveFrom.EmailNotificationEnabled;
            }

            if (notificationNetworkConfigSaveFrom.TcpNotificationEnabled != null)
            {
                notificationNetworkConfigSaveTo.TcpNotificationEnabled = notificationNetworkConfigSaveFrom.TcpNotificationEnabled;
            }
        }

        /// <summary>
        /// This method is used to save notification system settings
        /// </summary>
        /// <param name="notificationSystemConfigSaveTo">NotificationSystemConfig to save Settings To</param>
        /// <param name="notificationSystemConfigSaveFrom">NotificationSystemConfig to save Settings From</param>
        private void SaveStateNotificationSystemSettings(SymSafeStateNotification.NotificationSystemConfig notificationSystemConfigSaveTo, SymSafeStateNotification.NotificationSystemConfig notificationSystemConfigSaveFrom)
        {
            // Null-skipping merge of one system notification entry: its type, buzzer, email and
            // TCP flags, and the four alarm output flags.
            if (notificationSystemConfigSaveFrom.NotificationSystemType != null)
            {
                notificationSystemConfigSaveTo.NotificationSystemType = notificationSystemConfigSaveFrom.NotificationSystemType;
            }

            if (notificationSystemConfigSaveFrom.BuzzerNotificationEnabled != null)
            {
                notificationSystemConfigSaveTo.BuzzerNotificationEnabled = notificationSystemConfigSaveFrom.BuzzerNotificationEnabled;
            }

            if (notificationSystemConfigSaveFrom.EmailNotificationEnabled != null)
            {
                notificationSystemConfigSaveTo.EmailNotificationEnabled = notificationSystemConfigSaveFrom.EmailNotificationEnabled;
            }

            if (notificationSystemConfigSaveFrom.TcpNotificationEnabled != null)
            {
                notificationSystemConfigSaveTo.TcpNotificationEnabled = notificationSystemConfigSaveFrom.TcpNotificationEnabled;
            }

            if (notificationSystemConfigSaveFrom.AlarmOut1NotificationEnabled != null)
            {
                notificationSystemConfigSaveTo.AlarmOut1NotificationEnabled = notificationSystemConfigSaveFrom.AlarmOut1NotificationEnabled;
            }

            if (notificationSystemConfigSaveFrom.AlarmOut2NotificationEnabled != null)
            {
                notificationSystemConfigSaveTo.AlarmOut2NotificationEnabled = notificationSystemConfigSaveFrom.AlarmOut2NotificationEnabled;
            }

            if (notificationSystemConfigSaveFrom.AlarmOut3NotificationEnabled != null)
            {
                notificationSystemConfigSaveTo.AlarmOut3NotificationEnabled = notificationSystemConfigSaveFrom.AlarmOut3NotificationEnabled;
            }

            if (notificationSystemConfigSaveFrom.AlarmOut4NotificationEnabled != null)
            {
                notificationSystemConfigSaveTo.AlarmOut4NotificationEnabled = notificationSystemConfigSaveFrom.AlarmOut4NotificationEnabled;
            }
        }

        /// <summary>
        /// Reads the notification configuration state.
        /// </summary>
        private void ConfigurationNotificationRead()
        {
            // Network notifications come from block 199 and the string and address blocks around
            // it; system notifications come from block 65.
            ConfigurationNotificationNetworkRead();
            ConfigurationNotificationSystemRead();
        }

        /// <summary>
        /// Writes the notification configuration state.
        /// </summary>
        private void ConfigurationNotificationWrite()
        {
            ConfigurationNotificationNetworkWrite();
            ConfigurationNotificationSystemWrite();
        }

        /// <summary>
        /// Reads the notification network configuration state.
        /// </summary>
        private void ConfigurationNotificationNetworkRead()
        {
            // Block 199 keeps email flags at position 0 and TCP flags at position 8, one bit per
            // network notification config, but the bits are not in array order: bit b belongs to
            // config (b + 5) mod 7, so bit 0 is config 5, bit 1 config 6 and bit 2 config 0.
            SymSafeStateNotification.NotificationNetworkConfig tmp = _notificationState.NotificationNetworkConfigs[5];

            tmp.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 199, 0, 0));
            tmp.TcpNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 199, 8, 0));

            tmp = _notificationState.NotificationNetworkConfigs[6];
            tmp.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 199, 0, 1));
            tmp.TcpNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 199, 8, 1));

            tmp = _notificationState.NotificationNetworkConfigs[0];
            tmp.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 199, 0, 2));
            tmp.TcpNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 199, 8, 2));

            tmp = _notificationState.NotificationNetworkConfigs[1];
            tmp.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 199, 0, 3));
            tmp.TcpNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 199, 8, 3));

            tmp = _notificationState.NotificationNetworkConfigs[2];
            tmp.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 199, 0, 4));
            tmp.TcpNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 199, 8, 4));

            tmp = _notificationState.NotificationNetworkConfigs[3];
            tmp.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 199, 0, 5));
            tmp.TcpNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 199, 8, 5));

            tmp = _notificationState.NotificationNetworkConfigs[4];
            tmp.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 199, 0, 6));
            tmp.TcpNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 199, 8, 6));

            // Email addresses take six blocks each (200 to 205, 206 to 211 and 219 to 224), the
            // SMTP server four (195 to 198), and the SMTP user name and password one each (225 and
            // 226).
            _notificationState.NetworkEmailAddress1 = BlockConverters.StringGet(_configBlocks, 200, 205, 0, 15);
            _notificationState.NetworkEmailAddress2 = BlockConverters.StringGet(_configBlocks, 206, 211, 0, 15);
            _notificationState.NetworkEmailAddress3 = BlockConverters.StringGet(_configBlocks, 219, 224, 0, 15);
            _notificationState.NetworkEmailSmtpServer = BlockConverters.StringGet(_configBlocks, 195, 198, 0, 15);
            // The SMTP port is the range 5 to 6 of block 199; auth and SSL flags are at block 227
            // positions 7 and 8; the alarm servers at block 212 offsets 5 and 9; the alarm port at
            // block 199 range 13 to 14 and the delay at position 12.
            _notificationState.NetworkEmailSmtpPort = BlockConverters.ByteGet(_configBlocks, 199, 5, 6);
            _notificationState.NetworkEmailSmtpUserName = BlockConverters.StringGet(_configBlocks, 225, 225, 0, 15);
            _notificationState.NetworkEmailSmtpPassword = BlockConverters.StringGet(_configBlocks, 226, 226, 0, 15);
            _notificationState.NetworkEmailSmtpAuthenticationEnabled = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 227, 7, 7));
            _notificationState.NetworkEmailSmtpSslEnabled = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 227, 8, 8));
            _notificationState.NetworkAlarmPrimaryServerIpAddress = BlockConverters.IpAddressGet(_configBlocks, 212, 5);
            _notificationState.NetworkAlarmSecondaryServerIpAddress = BlockConverters.IpAddressGet(_configBlocks, 212, 9);
            _notificationState.NetworkAlarmPort = BlockConverters.ByteGet(_configBlocks, 199, 13, 14);
            _notificationState.NetworkAlarmMinutesDelay = BlockConverters.ByteGet(_configBlocks, 199, 12, 12);
        }

        /// <summary>
        /// Writes the notification network configuration state.
        /// </summary>
        private void ConfigurationNotificationNetworkWrite()
        {
            // Uses the same bit-to-config mapping as the reader; moving an entry changes which
            // notification type a bit is written for.
            SymSafeStateNotification.NotificationNetworkConfig tmp = _notificationState.NotificationNetworkConfigs[5];

            BlockConverters.Bit1Set(tmp.EmailNotificationEnabled, _configBlocks, 199, 0, 0);
            BlockConverters.Bit1Set(tmp.TcpNotificationEnabled, _configBlocks, 199, 8, 0);

            tmp = _notificationState.NotificationNetworkConfigs[6];
            BlockConverters.Bit1Set(tmp.EmailNotificationEnabled, _configBlocks, 199, 0, 1);
            BlockConverters.Bit1Set(tmp.TcpNotificationEnabled, _configBlocks, 199, 8, 1);

            tmp = _notificationState.NotificationNetworkConfigs[0];
            BlockConverters.Bit1Set(tmp.EmailNotificationEnabled, _configBlocks, 199, 0, 2);
            BlockConverters.Bit1Set(tmp.TcpNotificationEnabled, _configBlocks, 199, 8, 2);

            tmp = _notificationState.NotificationNetworkConfigs[1];
            BlockConverters.Bit1Set(tmp.EmailNotificationEnabled, _configBlocks, 199, 0, 3);
            BlockConverters.Bit1Set(tmp.TcpNotificationEnabled, _configBlocks, 199, 8, 3);

            tmp = _notificationState.NotificationNetworkConfigs[2];
            BlockConverters.Bit1Set(tmp.EmailNotificationEnabled, _configBlocks, 199, 0, 4);
            BlockConverters.Bit1Set(tmp.TcpNotificationEnabled, _configBlocks, 199, 8, 4);

            tmp = _notificationState.NotificationNetworkConfigs[3];
            BlockConverters.Bit1Set(tmp.EmailNotificationEnabled, _configBlocks, 199, 0, 5);
            BlockConverters.Bit1Set(tmp.TcpNotificationEnabled, _configBlocks, 199, 8, 5);

            tmp = _notificationState.NotificationNetworkConfigs[4];
            BlockConverters.Bit1Set(tmp.EmailNotificationEnabled, _configBlocks, 199, 0, 6);
            BlockConverters.Bit1Set(tmp.TcpNotificationEnabled, _configBlocks, 199, 8, 6);

            BlockConverters.StringSet(_notificationState.NetworkEmailAddress1, _configBlocks, 200, 205, 0, 15);
            BlockConverters.StringSet(_notificationState.NetworkEmailAddress2, _configBlocks, 206, 211, 0, 15);
            BlockConverters.StringSet(_notificationState.NetworkEmailAddress3, _configBlocks, 219, 224, 0, 15);
            BlockConverters.StringSet(_notificationState.NetworkEmailSmtpServer, _configBlocks, 195, 198, 0, 15);
            BlockConverters.ByteSet(_notificationState.NetworkEmailSmtpPort, _configBlocks, 199, 5, 6);
            BlockConverters.StringSet(_notificationState.NetworkEmailSmtpUserName, _configBlocks, 225, 225, 0, 15);
            BlockConverters.StringSet(_notificationState.NetworkEmailSmtpPassword, _configBlocks, 226, 226, 0, 15);
            BlockConverters.ByteSet(Convert.ToInt32(_notificationState.NetworkEmailSmtpAuthenticationEnabled), _configBlocks, 227, 7, 7);
            BlockConverters.ByteSet(Convert.ToInt32(_notificationState.NetworkEmailSmtpSslEnabled), _configBlocks, 227, 8, 8);
            // Two bits at block 212 coordinates (0, 1) and (0, 2) are set to true before the alarm
            // server addresses are written; the reader does not load them into state.
            BlockConverters.Bit1Set(true, _configBlocks, 212, 0, 1);
            BlockConverters.Bit1Set(true, _configBlocks, 212, 0, 2);
            BlockConverters.IpAddressSet(_notificationState.NetworkAlarmPrimaryServerIpAddress, _configBlocks, 212, 5);
            BlockConverters.IpAddressSet(_notificationState.NetworkAlarmSecondaryServerIpAddress, _configBlocks, 212, 9);
            BlockConverters.ByteSet(_notificationState.NetworkAlarmPort, _configBlocks, 199, 13, 14);
            BlockConverters.ByteSet(_notificationState.NetworkAlarmMinutesDelay, _configBlocks, 199, 12, 12);
        }

        /// <summary>
        /// Reads the notification system configuration state.
        /// </summary>
        private void ConfigurationNotificationSystemRead()
        {
            // Block 65 gives system notification config k its own position k, for k from 0 to 5;
            // bits 0 to 5 hold buzzer, email and alarm outputs 1 to 4, and bit 7 holds the TCP
            // flag.
            SymSafeStateNotification.NotificationSystemConfig tmp = _notificationState.NotificationSystemConfigs[0];

            tmp.BuzzerNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 0, 0));
            tmp.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 0, 1));
            tmp.AlarmOut1NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 0, 2));
            tmp.AlarmOut2NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 0, 3));
            tmp.AlarmOut3NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 0, 4));
            tmp.AlarmOut4NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 0, 5));

            // This is not a real value. This alarm bit is fake here in order to make the whole thing work. There is no such thing as "in use" on want to send email.
            tmp.TcpNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 0, 7));

            tmp = _notificationState.NotificationSystemConfigs[1];

            tmp.BuzzerNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 1, 0));
            tmp.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 1, 1));
            tmp.AlarmOut1NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 1, 2));
            tmp.AlarmOut2NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 1, 3));
            tmp.AlarmOut3NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 1, 4));
            tmp.AlarmOut4NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 1, 5));

            // This is not a real value. This alarm bit is fake here in order to make the whole thing work. There is no such thing as "in use" on want to send email.
            tmp.TcpNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 1, 7));

            tmp = _notificationState.NotificationSystemConfigs[2];

            tmp.BuzzerNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 2, 0));
            tmp.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 2, 1));
            tmp.AlarmOut1NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 2, 2));
            tmp.AlarmOut2NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 2, 3));
            tmp.AlarmOut3NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 2, 4));
            tmp.AlarmOut4NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 2, 5));

            // This is not a real value. This alarm bit is fake here in order to make the whole thing work. There is no such thing as "in use" on want to send email.
            tmp.TcpNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 2, 7));

            tmp = _notificationState.NotificationSystemConfigs[3];

            tmp.BuzzerNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 3, 0));
            tmp.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 3, 1));
            tmp.AlarmOut1NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 3, 2));
            tmp.AlarmOut2NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 3, 3));
            tmp.AlarmOut3NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 3, 4));
            tmp.AlarmOut4NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 3, 5));

            // This is not a real value. This alarm bit is fake here in order to make the whole thing work. There is no such thing as "in use" on want to send email.
            tmp.TcpNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 3, 7));

            tmp = _notificationState.NotificationSystemConfigs[4];

            tmp.BuzzerNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 4, 0));
            tmp.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 4, 1));
            tmp.AlarmOut1NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 4, 2));
            tmp.AlarmOut2NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 4, 3));
            tmp.AlarmOut3NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 4, 4));
            tmp.AlarmOut4NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 4, 5));

            // This is not a real value. This alarm bit is fake here in order to make the whole thing work. There is no such thing as "in use" on want to send email.
            tmp.TcpNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 4, 7));

            tmp = _notificationState.NotificationSystemConfigs[5];

            tmp.BuzzerNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 5, 0));
            tmp.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 5, 1));
            tmp.AlarmOut1NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 5, 2));
            tmp.AlarmOut2NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 5, 3));
            tmp.AlarmOut3NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 5, 4));
            tmp.AlarmOut4NotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 5, 5));

            // This is not a real value. This alarm bit is fake here in order to make the whole thing work. There is no such thing as "in use" on want to send email.
            tmp.TcpNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 65, 5, 7));
        }

        /// <summary>
        /// Writes the notification system configuration state.
        /// </summary>
        private void ConfigurationNotificationSystemWrite()
        {
            // Mirrors the reader: configs 0 to 5 go to positions 0 to 5 of block 65, and bit 6 of
            // each position keeps its loaded value.
            SymSafeStateNotification.NotificationSystemConfig tmp = _notificationState.NotificationSystemConfigs[0];

            BlockConverters.Bit1Set(tmp.BuzzerNotificationEnabled, _configBlocks, 65, 0, 0);
            BlockConverters.Bit1Set(tmp.EmailNotificationEnabled, _configBlocks, 65, 0, 1);
            BlockConverters.Bit1Set(tmp.AlarmOut1NotificationEnabled, _configBlocks, 65, 0, 2);
            BlockConverters.Bit1Set(tmp.AlarmOut2NotificationEnabled, _configBlocks, 65, 0, 3);
            BlockConverters.Bit1Set(tmp.AlarmOut3NotificationEnabled, _configBlocks, 65, 0, 4);
            BlockConverters.Bit1Set(tmp.AlarmOut4NotificationEnabled, _configBlocks, 65, 0, 5);
            // This is not a real value. This alarm bit is fake here in order to make the whole thing work. There is no such thing as "in use" on want to send email.
            BlockConverters.Bit1Set(tmp.TcpNotificationEnabled, _configBlocks, 65, 0, 7);

            tmp = _notificationState.NotificationSystemConfigs[1];

            BlockConverters.Bit1Set(tmp.BuzzerNotificationEnabled, _configBlocks, 65, 1, 0);
            BlockConverters.Bit1Set(tmp.EmailNotificationEnabled, _configBlocks, 65, 1, 1);
            BlockConverters.Bit1Set(tmp.AlarmOut1NotificationEnabled, _configBlocks, 65, 1, 2);
            BlockConverters.Bit1Set(tmp.AlarmOut2NotificationEnabled, _configBlocks, 65, 1, 3);
            BlockConverters.Bit1Set(tmp.AlarmOut3NotificationEnabled, _configBlocks, 65, 1, 4);
            BlockConverters.Bit1Set(tmp.AlarmOut4NotificationEnabled, _configBlocks, 65, 1, 5);
            // This is not a real value. This alarm bit is fake here in order to make the whole thing work. There is no such thing as "in use" on want to send email.
            BlockConverters.Bit1Set(tmp.TcpNotificationEnabled, _configBlocks, 65, 1, 7);

            tmp = _notificationState.NotificationSystemConfigs[2];

            BlockConverters.Bit1Set(tmp.BuzzerNotificationEnabled, _configBlocks, 65, 2, 0);
            BlockConverters.Bit1Set(tmp.EmailNotificationEnabled, _configBlocks, 65, 2, 1);
            BlockConverters.Bit1Set(tmp.AlarmOut1NotificationEnabled, _configBlocks, 65, 2, 2);
            BlockConverters.Bit1Set(tmp.AlarmOut2NotificationEnabled, _configBlocks, 65, 2, 3);
            BlockConverters.Bit1Set(tmp.AlarmOut3NotificationEnabled, _configBlocks, 65, 2, 4);
            BlockConverters.Bit1Set(tmp.AlarmOut4NotificationEnabled, _configBlocks, 65, 2, 5);
            // This is not a real value. This alarm bit is fake here in order to make the whole thing work. There is no such thing as "in use" on want to send email.
            BlockConverters.Bit1Set(tmp.TcpNotificationEnabled, _configBlocks, 65, 2, 7);

            tmp = _notificationState.NotificationSystemConfigs[3];

            BlockConverters.Bit1Set(tmp.BuzzerNotificationEnabled, _configBlocks, 65, 3, 0);
            BlockConverters.Bit1Set(tmp.EmailNotificationEnabled, _configBlocks, 65, 3, 1);
            BlockConverters.Bit1Set(tmp.AlarmOut1NotificationEnabled, _configBlocks, 65, 3, 2);
            BlockConverters.Bit1Set(tmp.AlarmOut2NotificationEnabled, _configBlocks, 65, 3, 3);
            BlockConverters.Bit1Set(tmp.AlarmOut3NotificationEnabled, _configBlocks, 65, 3, 4);
            BlockConverters.Bit1Set(tmp.AlarmOut4NotificationEnabled, _configBlocks, 65, 3, 5);
            // This is not a real value. This alarm bit is fake here in order to make the whole thing work. There is no such thing as "in use" on want to send email.
            BlockConverters.Bit1Set(tmp.TcpNotificationEnabled, _configBlocks, 65, 3, 7);

            tmp = _notificationState.NotificationSystemConfigs[4];

            BlockConverters.Bit1Set(tmp.BuzzerNotificationEnabled, _configBlocks, 65, 4, 0);
            BlockConverters.Bit1Set(tmp.EmailNotificationEnabled, _configBlocks, 65, 4, 1);
            BlockConverters.Bit1Set(tmp.AlarmOut1NotificationEnabled, _configBlocks, 65, 4, 2);
            BlockConverters.Bit1Set(tmp.AlarmOut2NotificationEnabled, _configBlocks, 65, 4, 3);
            BlockConverters.Bit1Set(tmp.AlarmOut3NotificationEnabled, _configBlocks, 65, 4, 4);
            BlockConverters.Bit1Set(tmp.AlarmOut4NotificationEnabled, _configBlocks, 65, 4, 5);
            // This is not a real value. This alarm bit is fake here in order to make the whole thing work. There is no such thing as "in use" on want to send email.
            BlockConverters.Bit1Set(tmp.TcpNotificationEnabled, _configBlocks, 65, 4, 7);

            tmp = _notificationState.NotificationSystemConfigs[5];

            BlockConverters.Bit1Set(tmp.BuzzerNotificationEnabled, _configBlocks, 65, 5, 0);
            BlockConverters.Bit1Set(tmp.EmailNotificationEnabled, _configBlocks, 65, 5, 1);
            BlockConverters.Bit1Set(tmp.AlarmOut1NotificationEnabled, _configBlocks, 65, 5, 2);
            BlockConverters.Bit1Set(tmp.AlarmOut2NotificationEnabled, _configBlocks, 65, 5, 3);
            BlockConverters.Bit1Set(tmp.AlarmOut3NotificationEnabled, _configBlocks, 65, 5, 4);
            BlockConverters.Bit1Set(tmp.AlarmOut4NotificationEnabled, _configBlocks, 65, 5, 5);
            // This is not a real value. This alarm bit is fake here in order to make the whole thing work. There is no such thing as "in use" on want to send email.
            BlockConverters.Bit1Set(tmp.TcpNotificationEnabled, _configBlocks, 65, 5, 7);
        }

        #endregion Private Methods
    }
}
