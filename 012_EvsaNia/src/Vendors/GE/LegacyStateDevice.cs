/*
 * Holds a legacy recorder's configuration in two forms: a 3600-byte raw image split into 225
 * numbered 16-byte blocks, and typed state objects for cameras, recording, alarms, network,
 * notifications and system settings. The full constructor parses the bytes into blocks, sizes the
 * state arrays from the camera count, keeps a baseline block set and, when raw data is given,
 * calls ConfigurationRead to decode every field from fixed block, byte and bit positions through
 * BlockConverters. ConfigurationWrite runs the matching encoders in the same section order to put
 * state back into the same positions. SaveStateDeviceTo merges only the values this instance has
 * set into another instance's state. SetRequiredBitToUpdateBlock raises flag bits when network or
 * notification addresses differ from an initial state, and equality compares XML produced from
 * both objects.
 */
using System;
using System.Xml.Serialization;


namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Blocks and state live side by side in one instance: Read methods fill state from
    /// _configBlocks and Write methods fill _configBlocks from state, so edits made to the state
    /// objects reach the blocks only after ConfigurationWrite runs.
    /// </summary>
    public class LegacyStateDevice
    {
        /// <summary>
        /// Number of 16-byte blocks; 0xe1 blocks of 16 bytes is exactly LegacyDataLength (225 × 16
        /// = 3600), so the ParseRawData loop fills this many slots with no index left over and none
        /// overrun.
        /// </summary>
        protected const int LegacyBlockCount = 0xe1;
        /// <summary>
        /// Byte length of a full raw image; ParseRawData always walks this many bytes whatever
        /// array it is given, so a shorter input makes Array.Copy throw ArgumentException partway
        /// through.
        /// </summary>
        protected const int LegacyDataLength = 0xe10;
        /// <summary>
        /// Value ParseRawData stores in _rawDataStartIndex; no other start index is assigned
        /// anywhere in this class.
        /// </summary>
        protected const int LegacyStartIndex = 0x0;
        /// <summary>
        /// Working block set: the Read methods decode from it, and the Write methods and
        /// SetRequiredBitToUpdateBlock encode into it.
        /// </summary>
        protected Block[] _configBlocks;
        /// <summary>
        /// Baseline block set built in the driver constructor right after parsing and before any
        /// decoding; nothing in this class writes to it afterwards.
        /// </summary>
        protected Block[] _configBlocksInitial; 
        /// <summary>
        /// Raw image passed to a constructor, or a zero-filled 3600-byte array when none was
        /// passed.
        /// </summary>
        protected byte[] _rawData;
        /// <summary>
        /// Set to LegacyDataLength by ParseRawData regardless of how long the given array actually
        /// is.
        /// </summary>
        protected int _rawDataLength;
        protected int _rawDataStartIndex;
        
        // State
        private LegacyStateCamera[] _camerasState;
        /// <summary>
        /// Created with the camera count in the driver constructor; every alarm-input loop here
        /// indexes AlarmInputs from 0 to _numberOfCameras - 1, so that array must hold at least
        /// that many inputs.
        /// </summary>
        private LegacyStateAlarm _alarmState;
        /// <summary>
        /// Network values decoded from blocks 0xc1, 0xd8 and 0xd9; the public
        /// SetRequiredBitToUpdateBlock compares them with another state's values.
        /// </summary>
        private LegacyStateNetwork _networkState;
        /// <summary>
        /// Notification values decoded from blocks 0xc7, 0xc8–0xd4 and 0xdb–0xe0.
        /// </summary>
        private LegacyStateNotification _notificationState;
        /// <summary>
        /// System values; the lengths of its RecordingTimers and MacroEvents arrays decide how many
        /// entries the system Read and Write loops process, and SubMacros is replaced on read by an
        /// array with one entry per camera.
        /// </summary>
        private LegacyStateSystem _systemState;

        // Info
        private DeviceDriver _deviceDriver;
        private DeviceType _deviceType;
        /// <summary>
        /// Drives every per-camera and per-input loop and the size of the camera, alarm and
        /// sub-macro arrays; 16 by default in the driver constructor, taken from the raw data when
        /// present, and 0 with the other constructors.
        /// </summary>
        private int _numberOfCameras;
        private VideoStandard _videoFormat;
        /// <summary>
        /// Nullable so it can stay null when the driver has no diagnostics.
        /// </summary>
        private bool? _hasAudioHardware;
        /// <summary>
        /// Besides being reported, the model string selects which recording-quality bit layout is
        /// read and written.
        /// </summary>
        private string _sysInfoDeviceModel;
        private string _sysInfoFirmwareVersion;
        private string _sysInfoFpgaVersion;
        private string _sysInfoHardDriveCount;
        private string _sysInfoHardDriveCapacity;
        private string _sysInfoAlarmOutputs;
        private string _sysInfoSerialNumber;
        /// <summary>
        /// Filled only by the driver constructor from diagnostics and exposed through a get-only
        /// property.
        /// </summary>
        private string _camerasInVideoLoss;
        
        #region Store state helper methods (not to be confused with the 'Configuration' methods that send/retrieve configuration settings to device)

        #region LegacyStateNotification Helper Methods

        // Helper method for 'SaveStateDeviceTo()'
        private void SaveStateNotificationSettingsTo(LegacyStateNotification notificationsSaveTo)
        {
            // Loops once per NotificationType enum value, so both NotificationConfigs arrays must
            // have at least that many entries; each pair of entries is merged field by field by
            // SaveStateNotificationSettings.
            for (int i = 0; i < Enum.GetValues(typeof(LegacyEnums.NotificationType)).Length; i++)
                SaveStateNotificationSettings(notificationsSaveTo.NotificationConfigs[i], _notificationState.NotificationConfigs[i]);

            // Each check copies a value only when this instance has one, so a null here leaves the
            // target's existing value in place rather than clearing it.
            if (_notificationState.NetworkEmailSmtpPort.HasValue)
                notificationsSaveTo.NetworkEmailSmtpPort = _notificationState.NetworkEmailSmtpPort;

            if (_notificationState.NetworkEmailUser1Name != null)
                notificationsSaveTo.NetworkEmailUser1Name = _notificationState.NetworkEmailUser1Name;

            if (_notificationState.NetworkEmailUser1Domain != null)
                notificationsSaveTo.NetworkEmailUser1Domain = _notificationState.NetworkEmailUser1Domain;

            if (_notificationState.NetworkEmailUser2Name != null)
                notificationsSaveTo.NetworkEmailUser2Name = _notificationState.NetworkEmailUser2Name;

            if (_notificationState.NetworkEmailUser2Domain != null)
                notificationsSaveTo.NetworkEmailUser2Domain = _notificationState.NetworkEmailUser2Domain;

            if (_notificationState.NetworkEmailUser3Name != null)
                notificationsSaveTo.NetworkEmailUser3Name = _notificationState.NetworkEmailUser3Name;

            if (_notificationState.NetworkEmailUser3Domain != null)
                notificationsSaveTo.NetworkEmailUser3Domain = _notificationState.NetworkEmailUser3Domain;
             
            // String-typed and address values use a null test instead of HasValue but follow the
            // same merge rule.
            if (_notificationState.NetworkEmailSmtpServer != null)
                notificationsSaveTo.NetworkEmailSmtpServer = _notificationState.NetworkEmailSmtpServer;
             
            if (_notificationState.NetworkAlarmPrimaryServerIpAddress != null)
                notificationsSaveTo.NetworkAlarmPrimaryServerIpAddress = _notificationState.NetworkAlarmPrimaryServerIpAddress;

            if (_notificationState.NetworkAlarmSecondaryServerIpAddress != null)
                notificationsSaveTo.NetworkAlarmSecondaryServerIpAddress = _notificationState.NetworkAlarmSecondaryServerIpAddress;

            if (_notificationState.NetworkAlarmPort.HasValue)
                notificationsSaveTo.NetworkAlarmPort = _notificationState.NetworkAlarmPort;

            if (_notificationState.NetworkAlarmMinutesDelay.HasValue)
                notificationsSaveTo.NetworkAlarmMinutesDelay = _notificationState.NetworkAlarmMinutesDelay;

        }

        // Helper method for 'SaveStateNotificationSettingsTo()'
        private void SaveStateNotificationSettings(LegacyStateNotification.NotificationConfig notificationNetworkConfigSaveTo, LegacyStateNotification.NotificationConfig notificationNetworkConfigSaveFrom)
        {
            // NotificationConfig fields follow the same rule: a source value that is null never
            // overwrites the target's value.
            if (notificationNetworkConfigSaveFrom.NotificationType.HasValue)
                notificationNetworkConfigSaveTo.NotificationType = notificationNetworkConfigSaveFrom.NotificationType;                

            if (notificationNetworkConfigSaveFrom.EmailNotificationEnabled.HasValue)
                notificationNetworkConfigSaveTo.EmailNotificationEnabled = notificationNetworkConfigSaveFrom.EmailNotificationEnabled;

            if (notificationNetworkConfigSaveFrom.TcpNotificationEnabled.HasValue)
                notificationNetworkConfigSaveTo.TcpNotificationEnabled = notificationNetworkConfigSaveFrom.TcpNotificationEnabled;
        }

        #endregion

        
        #region LegacyStateNetwork Helper Methods

        // Helper method for 'SaveStateDeviceTo()'
        private void SaveStateNetworkSettingsTo(LegacyStateNetwork networkSaveTo)
        {
            // Only the three NTP values are merged here; the target's IP, DHCP, DNS, name-service
            // and MTU values are left as they were.
            if (_networkState.ServiceNtpUpdateInterval.HasValue)
                networkSaveTo.ServiceNtpUpdateInterval = _networkState.ServiceNtpUpdateInterval;

            if (_networkState.ServiceNtpPrimaryServerIpAddress != null)
                networkSaveTo.ServiceNtpPrimaryServerIpAddress = _networkState.ServiceNtpPrimaryServerIpAddress;
            
            if (_networkState.ServiceNtpBackupServerIpAddress != null)
                networkSaveTo.ServiceNtpBackupServerIpAddress = _networkState.ServiceNtpBackupServerIpAddress;
        }

        #endregion

        #region LegacyStateAlarm Helper Methods

        // Helper method for 'SaveStateDeviceTo()'
        private void SaveStateAlarmSettingsTo(LegacyStateAlarm alarmsSaveTo)
        {
            // Indexes both AlarmInputs arrays by this instance's camera count, so a target sized
            // for fewer inputs throws IndexOutOfRangeException.
            for (int i = 0; i < _numberOfCameras; i++)
                SaveStateAlarmInput(alarmsSaveTo.AlarmInputs[i], _alarmState.AlarmInputs[i]);

            // The global alarm options below are merged one by one with the same rule that null
            // source values are skipped.
            if(_alarmState.InputMode.HasValue)
                alarmsSaveTo.InputMode = _alarmState.InputMode;

            if (_alarmState.Timeout.HasValue)
                alarmsSaveTo.Timeout = _alarmState.Timeout;

            if(_alarmState.DurationPreAlarm.HasValue)
                alarmsSaveTo.DurationPreAlarm = _alarmState.DurationPreAlarm;
            
            if(_alarmState.DurationPostAlarm.HasValue)
                alarmsSaveTo.DurationPostAlarm = _alarmState.DurationPostAlarm;

            if(_alarmState.AlarmOutputRelay1Type.HasValue)
                alarmsSaveTo.AlarmOutputRelay1Type = _alarmState.AlarmOutputRelay1Type;

            if(_alarmState.AlarmOutputRelay2Type.HasValue)
                alarmsSaveTo.AlarmOutputRelay2Type = _alarmState.AlarmOutputRelay2Type;

            if(_alarmState.DisplayFullscreenAlarm.HasValue)
                alarmsSaveTo.DisplayFullscreenAlarm = _alarmState.DisplayFullscreenAlarm;

            if(_alarmState.TriggerRelay2OnArchiveFailure.HasValue)
                alarmsSaveTo.TriggerRelay2OnArchiveFailure = _alarmState.TriggerRelay2OnArchiveFailure;

            if (_alarmState.AlarmRecordMode.HasValue)
                alarmsSaveTo.AlarmRecordMode = _alarmState.AlarmRecordMode;

            if(_alarmState.BuzzerGlobalAlarm.HasValue)
                alarmsSaveTo.BuzzerGlobalAlarm = _alarmState.BuzzerGlobalAlarm;

            if (_alarmState.BuzzerLiveAlarm.HasValue)
                alarmsSaveTo.BuzzerLiveAlarm = _alarmState.BuzzerLiveAlarm;

            if (_alarmState.BuzzerVideoLossAlarm.HasValue)
                alarmsSaveTo.BuzzerVideoLossAlarm = _alarmState.BuzzerVideoLossAlarm;

            if (_alarmState.BuzzerPlaybackAlarm.HasValue)
                alarmsSaveTo.BuzzerPlaybackAlarm = _alarmState.BuzzerPlaybackAlarm;

            if (_alarmState.BuzzerDiskFailureAlarm.HasValue)
                alarmsSaveTo.BuzzerDiskFailureAlarm = _alarmState.BuzzerDiskFailureAlarm;
        }

        // Helper method for 'SaveStateAlarmSettingsTo()'
        private void SaveStateAlarmInput(LegacyStateAlarm.AlarmInput alarmInputSaveTo, LegacyStateAlarm.AlarmInput alarmInputSaveFrom)
        {
            // Per-input merge; called once for each input index from SaveStateAlarmSettingsTo, so
            // 16 times for a 16-camera device.
            if (alarmInputSaveFrom.Enabled.HasValue)
                alarmInputSaveTo.Enabled = alarmInputSaveFrom.Enabled;

            if (alarmInputSaveFrom.AlarmInputType.HasValue)
                alarmInputSaveTo.AlarmInputType = alarmInputSaveFrom.AlarmInputType;

            if (alarmInputSaveFrom.AlarmLinkToMacro.HasValue)
                alarmInputSaveTo.AlarmLinkToMacro = alarmInputSaveFrom.AlarmLinkToMacro;

            if (alarmInputSaveFrom.AlarmRelayType.HasValue)
                alarmInputSaveTo.AlarmRelayType = alarmInputSaveFrom.AlarmRelayType;

            if (alarmInputSaveFrom.CameraDisplayOnQuad1.HasValue)
                alarmInputSaveTo.CameraDisplayOnQuad1 = alarmInputSaveFrom.CameraDisplayOnQuad1;

            if (alarmInputSaveFrom.CameraDisplayOnQuad2.HasValue)
                alarmInputSaveTo.CameraDisplayOnQuad2 = alarmInputSaveFrom.CameraDisplayOnQuad2;

            if (alarmInputSaveFrom.CameraDisplayOnQuad3.HasValue)
                alarmInputSaveTo.CameraDisplayOnQuad3 = alarmInputSaveFrom.CameraDisplayOnQuad3;

            if (alarmInputSaveFrom.CameraDisplayOnQuad4.HasValue)
                alarmInputSaveTo.CameraDisplayOnQuad4 = alarmInputSaveFrom.CameraDisplayOnQuad4;

            if (alarmInputSaveFrom.CameraDisplayOnQuad1Preset.HasValue)
                alarmInputSaveTo.CameraDisplayOnQuad1Preset = alarmInputSaveFrom.CameraDisplayOnQuad1Preset;

            if (alarmInputSaveFrom.CameraDisplayOnQuad2Preset.HasValue)
                alarmInputSaveTo.CameraDisplayOnQuad2Preset = alarmInputSaveFrom.CameraDisplayOnQuad2Preset;

            if (alarmInputSaveFrom.CameraDisplayOnQuad3Preset.HasValue)
                alarmInputSaveTo.CameraDisplayOnQuad3Preset = alarmInputSaveFrom.CameraDisplayOnQuad3Preset;

            if (alarmInputSaveFrom.CameraDisplayOnQuad4Preset.HasValue)
                alarmInputSaveTo.CameraDisplayOnQuad4Preset = alarmInputSaveFrom.CameraDisplayOnQuad4Preset;

            if (alarmInputSaveFrom.FreezeMode.HasValue)
                alarmInputSaveTo.FreezeMode = alarmInputSaveFrom.FreezeMode;

            if (alarmInputSaveFrom.Instrusion.HasValue)
                alarmInputSaveTo.Instrusion = alarmInputSaveFrom.Instrusion;
        }

        #endregion

        #region LegacyStateCamera methods
        // Helper method for 'SaveStateDeviceTo()'
        private void SaveStateCamerasTo(LegacyStateCamera[] camerasSaveTo, bool isConfigFile)
        {
            // Uses this instance's camera count for both arrays; a target built for fewer cameras
            // throws IndexOutOfRangeException, and a target with more cameras keeps its extra
            // entries unchanged.
            for (int i = 0; i < _numberOfCameras; i++)
                SaveStateCamera(camerasSaveTo[i], _camerasState[i], isConfigFile);
        }

        // Helper method for 'SaveStateCamerasTo()'
        private void SaveStateCamera(LegacyStateCamera cameraSaveTo, LegacyStateCamera cameraSaveFrom, bool isConfigFile)
        {
            // General settings then recording settings; the two calls touch separate sub-objects,
            // CameraSettings and RecordingSettings, so swapping them would not change the result.
            SaveStateCameraGeneralSettings(cameraSaveTo, cameraSaveFrom, isConfigFile);
            SaveStateCameraRecordingSettings(cameraSaveTo, cameraSaveFrom);
        }

        // Helper method for 'SaveStateCamera()'
        public void SaveStateCameraGeneralSettings(LegacyStateCamera cameraSaveTo, LegacyStateCamera cameraSaveFrom, bool isConfigFile)
        {
            // Title and motion grid are merged only when isConfigFile is true; otherwise the
            // target keeps its own title and grid while the remaining fields are still merged.
            if (isConfigFile)
            {
                if (cameraSaveFrom.CameraSettings.Title != null)
                    cameraSaveTo.CameraSettings.Title = cameraSaveFrom.CameraSettings.Title;

                // Motion Grid
                if (cameraSaveFrom.CameraSettings.MotionGrid != null)
                {
                    // Copies element by element into the target's existing grid, so the target's
                    // MotionGrid must be non-null and at least as long as the source; a null
                    // source grid leaves the target's grid untouched.
                    for (int i = 0; i < cameraSaveFrom.CameraSettings.MotionGrid.Length; i++)
                    {
                        cameraSaveTo.CameraSettings.MotionGrid[i] = cameraSaveFrom.CameraSettings.MotionGrid[i];
                    }
                }
            }

            // The fields from here on are merged regardless of isConfigFile.
            if (cameraSaveFrom.CameraSettings.SignalGain.HasValue)
                cameraSaveTo.CameraSettings.SignalGain = cameraSaveFrom.CameraSettings.SignalGain;

            if (cameraSaveFrom.CameraSettings.AlarmVideoLossRelay1Enabled.HasValue)
                cameraSaveTo.CameraSettings.AlarmVideoLossRelay1Enabled = cameraSaveFrom.CameraSettings.AlarmVideoLossRelay1Enabled;

            if (cameraSaveFrom.CameraSettings.AlarmVideoLossRelay2Enabled.HasValue)
                cameraSaveTo.CameraSettings.AlarmVideoLossRelay2Enabled = cameraSaveFrom.CameraSettings.AlarmVideoLossRelay2Enabled;

            if (cameraSaveFrom.CameraSettings.AlarmVideoLossBuzzerEnabled.HasValue)
                cameraSaveTo.CameraSettings.AlarmVideoLossBuzzerEnabled = cameraSaveFrom.CameraSettings.AlarmVideoLossBuzzerEnabled;

            if (cameraSaveFrom.CameraSettings.MotionDetectionEnable.HasValue)
                cameraSaveTo.CameraSettings.MotionDetectionEnable = cameraSaveFrom.CameraSettings.MotionDetectionEnable;

            if (cameraSaveFrom.CameraSettings.MotionDetectionType.HasValue)
                cameraSaveTo.CameraSettings.MotionDetectionType = cameraSaveFrom.CameraSettings.MotionDetectionType;

            if (cameraSaveFrom.CameraSettings.MotionSensitivity.HasValue)
                cameraSaveTo.CameraSettings.MotionSensitivity = cameraSaveFrom.CameraSettings.MotionSensitivity;

            if (cameraSaveFrom.CameraSettings.MotionRelayOutput.HasValue)
                cameraSaveTo.CameraSettings.MotionRelayOutput = cameraSaveFrom.CameraSettings.MotionRelayOutput;

            if (cameraSaveFrom.CameraSettings.MotionRejectionRatio.HasValue)
                cameraSaveTo.CameraSettings.MotionRejectionRatio = cameraSaveFrom.CameraSettings.MotionRejectionRatio;

            if (cameraSaveFrom.CameraSettings.MotionAlarmLinkToMacro.HasValue)
                cameraSaveTo.CameraSettings.MotionAlarmLinkToMacro = cameraSaveFrom.CameraSettings.MotionAlarmLinkToMacro;

            if (cameraSaveFrom.CameraSettings.MotionTargetSize.HasValue)
                cameraSaveTo.CameraSettings.MotionTargetSize = cameraSaveFrom.CameraSettings.MotionTargetSize;

            if (cameraSaveFrom.CameraSettings.MotionLinkToEventEnabled.HasValue)
                cameraSaveTo.CameraSettings.MotionLinkToEventEnabled = cameraSaveFrom.CameraSettings.MotionLinkToEventEnabled;

            if (cameraSaveFrom.CameraSettings.CovertEnabled.HasValue)
                cameraSaveTo.CameraSettings.CovertEnabled = cameraSaveFrom.CameraSettings.CovertEnabled;
        }

        // Helper method for 'SaveStateCamera()'
        public void SaveStateCameraRecordingSettings(LegacyStateCamera cameraSaveTo, LegacyStateCamera cameraSaveFrom)
        {
            // Recording fields use the same skip-on-null rule as the general camera fields.
            if (cameraSaveFrom.RecordingSettings.ActivityFrameRate.HasValue)
                cameraSaveTo.RecordingSettings.ActivityFrameRate = cameraSaveFrom.RecordingSettings.ActivityFrameRate;

            if (cameraSaveFrom.RecordingSettings.DurationPostEvent.HasValue)
                cameraSaveTo.RecordingSettings.DurationPostEvent = cameraSaveFrom.RecordingSettings.DurationPostEvent;

            if (cameraSaveFrom.RecordingSettings.DurationPreEvent.HasValue)
                cameraSaveTo.RecordingSettings.DurationPreEvent = cameraSaveFrom.RecordingSettings.DurationPreEvent;

            if (cameraSaveFrom.RecordingSettings.EventAssociatedCamera1.HasValue)
                cameraSaveTo.RecordingSettings.EventAssociatedCamera1 = cameraSaveFrom.RecordingSettings.EventAssociatedCamera1;

            if (cameraSaveFrom.RecordingSettings.EventAssociatedCamera2.HasValue)
                cameraSaveTo.RecordingSettings.EventAssociatedCamera2 = cameraSaveFrom.RecordingSettings.EventAssociatedCamera2;

            if (cameraSaveFrom.RecordingSettings.EventAssociatedCamera3.HasValue)
                cameraSaveTo.RecordingSettings.EventAssociatedCamera3 = cameraSaveFrom.RecordingSettings.EventAssociatedCamera3;

            if (cameraSaveFrom.RecordingSettings.EventFrameRate.HasValue)
                cameraSaveTo.RecordingSettings.EventFrameRate = cameraSaveFrom.RecordingSettings.EventFrameRate;

            if (cameraSaveFrom.RecordingSettings.EventType.HasValue)
                cameraSaveTo.RecordingSettings.EventType = cameraSaveFrom.RecordingSettings.EventType;

            if (cameraSaveFrom.RecordingSettings.TimelapseFrameRate.HasValue)
                cameraSaveTo.RecordingSettings.TimelapseFrameRate = cameraSaveFrom.RecordingSettings.TimelapseFrameRate;

            if (cameraSaveFrom.RecordingSettings.Quality.HasValue)
                cameraSaveTo.RecordingSettings.Quality = cameraSaveFrom.RecordingSettings.Quality;
        }

        /// <summary>
        /// Narrower merge that carries over only EventType, leaving every other recording field of
        /// the target as it was.
        /// </summary>
        public void SaveStateCameraRecordingEventType(LegacyStateCamera cameraSaveTo, LegacyStateCamera cameraSaveFrom)
        {
            if (cameraSaveFrom.RecordingSettings.EventType.HasValue)
                cameraSaveTo.RecordingSettings.EventType = cameraSaveFrom.RecordingSettings.EventType;
        }
        #endregion
        #endregion

        #region Update settings required to rewrite block (configuration methods)

        // Helper method for 'SetRequiredBitToUpdateBlock(LegacyStateDevice)'
        private void SetRequiredBitToUpdateBlock(LegacyStateNetwork networkStateInitial)
        {
            // Compares this instance's current network values with the given initial state; a
            // changed, non-null primary DNS sets bits 0 and 1 of byte 0 in block 0xd9. The DNS
            // addresses themselves start at bytes 3 and 7 of that block, and a current value that
            // is null raises nothing even if the initial one was set.
            if (NetworkState.IpSettingDnsServerPrimary != null && NetworkState.IpSettingDnsServerPrimary != networkStateInitial.IpSettingDnsServerPrimary)
            {
                BlockConverters.Bit1Set(true, _configBlocks, 0xd9, 0, 0);
                BlockConverters.Bit1Set(true, _configBlocks, 0xd9, 0, 1);
            }

            // A secondary DNS change also raises bit 0 and adds bit 2, so bit 0 is set when either
            // DNS address changes.
            if (NetworkState.IpSettingDnsServerSecondary != null && NetworkState.IpSettingDnsServerSecondary != networkStateInitial.IpSettingDnsServerSecondary)
            {
                BlockConverters.Bit1Set(true, _configBlocks, 0xd9, 0, 0);
                BlockConverters.Bit1Set(true, _configBlocks, 0xd9, 0, 2);
            }

            // An MTU change raises only bit 0. The initial state's MTU must have a value whenever
            // the current one does, because reading Value of an empty nullable throws
            // InvalidOperationException.
            if (NetworkState.IpAdvancedSettingTcpMtuSize.HasValue && NetworkState.IpAdvancedSettingTcpMtuSize.Value != networkStateInitial.IpAdvancedSettingTcpMtuSize.Value)
                BlockConverters.Bit1Set(true, _configBlocks, 0xd9, 0, 0);

            // NTP changes flag block 0xd8 instead: bit 0 of byte 0 for the primary address and bit
            // 1 for the backup; the addresses are stored from bytes 2 and 6 of that block. No
            // Write call here starts at byte 0 of 0xd8, 0xd9 or 0xd4, so these flags are not reset
            // by a later ConfigurationWrite.
            if (NetworkState.ServiceNtpPrimaryServerIpAddress != null && NetworkState.ServiceNtpPrimaryServerIpAddress != networkStateInitial.ServiceNtpPrimaryServerIpAddress)
                BlockConverters.Bit1Set(true, _configBlocks, 0xd8, 0, 0);

            if (NetworkState.ServiceNtpBackupServerIpAddress != null && NetworkState.ServiceNtpBackupServerIpAddress != networkStateInitial.ServiceNtpBackupServerIpAddress)
                BlockConverters.Bit1Set(true, _configBlocks, 0xd8, 0, 1);
        }

        // Helper method for 'SetRequiredBitToUpdateBlock(LegacyStateDevice)'
        private void SetRequiredBitToUpdateBlock(LegacyStateNotification notificationStateInitial)
        {
            // Notification flags go into byte 0 of block 0xd4: bit 0 for the SMTP server, bit 1
            // for the primary alarm server and bit 2 for the secondary; the three addresses start
            // at bytes 1, 5 and 9 of the same block.
            if (NotificationState.NetworkEmailSmtpServer != null && NotificationState.NetworkEmailSmtpServer != notificationStateInitial.NetworkEmailSmtpServer)
                BlockConverters.Bit1Set(true, _configBlocks, 0xd4, 0, 0);

            if (NotificationState.NetworkAlarmPrimaryServerIpAddress != null && NotificationState.NetworkAlarmPrimaryServerIpAddress != notificationStateInitial.NetworkAlarmPrimaryServerIpAddress)
                BlockConverters.Bit1Set(true, _configBlocks, 0xd4, 0, 1);

            if (NotificationState.NetworkAlarmSecondaryServerIpAddress != null && NotificationState.NetworkAlarmSecondaryServerIpAddress != notificationStateInitial.NetworkAlarmSecondaryServerIpAddress)                
                BlockConverters.Bit1Set(true, _configBlocks, 0xd4, 0, 2);
        }

        #endregion

        #region Configuration Notification methods

        /// <summary>
        /// Decodes notification settings. Block 0xc7 byte 0 holds one email-enable bit per
        /// notification type and byte 8 holds the TCP-enable bit at the same bit position, using
        /// bits 0 to 6 for the seven types handled here.
        /// </summary>
        private void ConfigurationNotificationRead()
        {
            LegacyStateNotification.NotificationConfig notificationNetworkConfig;

            // Email 
            notificationNetworkConfig = _notificationState.NotificationConfigs[(int)LegacyEnums.NotificationType.Email];
            // Email uses bit 0 in both byte 0 and byte 8 of block 0xc7.
            notificationNetworkConfig.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 0xc7, 0, 0));
            notificationNetworkConfig.TcpNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 0xc7, 8, 0));

            // Drving
            notificationNetworkConfig = _notificationState.NotificationConfigs[(int)LegacyEnums.NotificationType.Driving];
            // Driving uses bit 1; each later type moves one bit up, ending with Egress at bit 6.
            notificationNetworkConfig.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 0xc7, 0, 1));
            notificationNetworkConfig.TcpNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 0xc7, 8, 1));

            // Drving Detail
            notificationNetworkConfig = _notificationState.NotificationConfigs[(int)LegacyEnums.NotificationType.DrivingDetail];
            notificationNetworkConfig.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 0xc7, 0, 2));
            notificationNetworkConfig.TcpNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 0xc7, 8, 2));

            // Parking
            notificationNetworkConfig = _notificationState.NotificationConfigs[(int)LegacyEnums.NotificationType.Parking];
            notificationNetworkConfig.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 0xc7, 0, 3));
            notificationNetworkConfig.TcpNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 0xc7, 8, 3));
            
            // Impact
            notificationNetworkConfig = _notificationState.NotificationConfigs[(int)LegacyEnums.NotificationType.Impact];
            notificationNetworkConfig.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 0xc7, 0, 4));
            notificationNetworkConfig.TcpNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 0xc7, 8, 4));
            
            // Annunciate
            notificationNetworkConfig = _notificationState.NotificationConfigs[(int)LegacyEnums.NotificationType.Annunciate];
            notificationNetworkConfig.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 0xc7, 0, 5));
            notificationNetworkConfig.TcpNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 0xc7, 8, 5));

            // Egress
            notificationNetworkConfig = _notificationState.NotificationConfigs[(int)LegacyEnums.NotificationType.Egress];
            notificationNetworkConfig.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 0xc7, 0, 6));
            notificationNetworkConfig.TcpNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 0xc7, 8, 6));

            // General
            _notificationState.NetworkEmailSmtpPort = BlockConverters.ByteGet(_configBlocks, 0xc7, 5, 6);
            // Each user name and domain is passed a range of three consecutive block numbers with
            // bytes 0 to 0xf, while a camera title is passed a single block; user 3 sits at
            // 0xdb–0xe0 because 0xd4–0xda carry addresses, associated cameras, NTP, DNS and turbo
            // mode.
            _notificationState.NetworkEmailUser1Name = BlockConverters.StringGet(_configBlocks, 0xc8, 0xca, 0x0, 0xf);
            _notificationState.NetworkEmailUser1Domain = BlockConverters.StringGet(_configBlocks, 0xcb, 0xcd, 0x0, 0xf);
            _notificationState.NetworkEmailUser2Name = BlockConverters.StringGet(_configBlocks, 0xce, 0xd0, 0x0, 0xf);
            _notificationState.NetworkEmailUser2Domain = BlockConverters.StringGet(_configBlocks, 0xd1, 0xd3, 0x0, 0xf);
            _notificationState.NetworkEmailUser3Name = BlockConverters.StringGet(_configBlocks, 0xdb, 0xdd, 0x0, 0xf);
            _notificationState.NetworkEmailUser3Domain = BlockConverters.StringGet(_configBlocks, 0xde, 0xe0, 0x0, 0xf);
            // The three addresses start four bytes apart at 1, 5 and 9, after the flag byte that
            // SetRequiredBitToUpdateBlock writes.
            _notificationState.NetworkEmailSmtpServer = BlockConverters.IpAddressGet(_configBlocks, 0xd4, 1);                       
            _notificationState.NetworkAlarmPrimaryServerIpAddress = BlockConverters.IpAddressGet(_configBlocks, 0xd4, 5);
            _notificationState.NetworkAlarmSecondaryServerIpAddress = BlockConverters.IpAddressGet(_configBlocks, 0xd4, 9);
            // The alarm port is passed the byte range 0xd to 0xe and the SMTP port the range 5 to
            // 6, the only two-byte ranges among these fields; the minutes delay is byte 0xc alone.
            _notificationState.NetworkAlarmPort = BlockConverters.ByteGet(_configBlocks, 0xc7, 0xd, 0xe);
            _notificationState.NetworkAlarmMinutesDelay = BlockConverters.ByteGet(_configBlocks, 0xc7, 0xc, 0xc);
        }

        /// <summary>
        /// Mirrors ConfigurationNotificationRead position for position; the SMTP server address is
        /// written last here rather than first, and because its bytes do not overlap the other
        /// fields the order does not change the result.
        /// </summary>
        private void ConfigurationNotificationWrite()
        {
            LegacyStateNotification.NotificationConfig notificationNetworkConfig;

            // Email is the first notification (index 0x0 in decimal)
            notificationNetworkConfig = _notificationState.NotificationConfigs[(int)LegacyEnums.NotificationType.Email];
            BlockConverters.Bit1Set( notificationNetworkConfig.EmailNotificationEnabled, _configBlocks, 0xc7, 0x0, 0x0);                       
            // The TCP flag for the same type goes to byte 8 at the same bit index as the email
            // flag in byte 0.
            BlockConverters.Bit1Set( notificationNetworkConfig.TcpNotificationEnabled, _configBlocks, 0xc7, 0x8, 0x0);

            // Driving
            notificationNetworkConfig = _notificationState.NotificationConfigs[(int)LegacyEnums.NotificationType.Driving];
            BlockConverters.Bit1Set(notificationNetworkConfig.EmailNotificationEnabled, _configBlocks, 0xc7, 0x0, 0x1);
            BlockConverters.Bit1Set(notificationNetworkConfig.TcpNotificationEnabled, _configBlocks, 0xc7, 0x8, 0x1);
           
            // Driving detail
            notificationNetworkConfig = _notificationState.NotificationConfigs[(int)LegacyEnums.NotificationType.DrivingDetail];
            BlockConverters.Bit1Set(notificationNetworkConfig.EmailNotificationEnabled, _configBlocks, 0xc7, 0x0, 0x2);
            BlockConverters.Bit1Set(notificationNetworkConfig.TcpNotificationEnabled, _configBlocks, 0xc7, 0x8, 0x2);

            // Parking is the 4th notification (index 0x3 in decimal)
            notificationNetworkConfig = _notificationState.NotificationConfigs[(int)LegacyEnums.NotificationType.Parking];
            BlockConverters.Bit1Set(notificationNetworkConfig.EmailNotificationEnabled, _configBlocks, 0xc7, 0x0, 0x3);
            BlockConverters.Bit1Set(notificationNetworkConfig.TcpNotificationEnabled, _configBlocks, 0xc7, 0x8, 0x3);

            // Impact is the 5th notification (index 0x4 in decimal)
            notificationNetworkConfig = _notificationState.NotificationConfigs[(int)LegacyEnums.NotificationType.Impact];
            BlockConverters.Bit1Set(notificationNetworkConfig.EmailNotificationEnabled, _configBlocks, 0xc7, 0x0, 0x4);
            BlockConverters.Bit1Set(notificationNetworkConfig.TcpNotificationEnabled, _configBlocks, 0xc7, 0x8, 0x4);

            // Annunciate is the 6th notification (index 0x5 in decimal)
            notificationNetworkConfig = _notificationState.NotificationConfigs[(int)LegacyEnums.NotificationType.Annunciate];
            BlockConverters.Bit1Set(notificationNetworkConfig.EmailNotificationEnabled, _configBlocks, 0xc7, 0x0, 0x5);
            BlockConverters.Bit1Set(notificationNetworkConfig.TcpNotificationEnabled, _configBlocks, 0xc7, 0x8, 0x5);

            // Egress is the 7th notification (index 0x6 in decimal)
            notificationNetworkConfig = _notificationState.NotificationConfigs[(int)LegacyEnums.NotificationType.Egress];
            BlockConverters.Bit1Set(notificationNetworkConfig.EmailNotificationEnabled, _configBlocks, 0xc7, 0x0, 0x6);
            BlockConverters.Bit1Set(notificationNetworkConfig.TcpNotificationEnabled, _configBlocks, 0xc7, 0x8, 0x6);
          
            // General            
            BlockConverters.ByteSet(_notificationState.NetworkEmailSmtpPort, _configBlocks, 0xc7, 5, 6);
            // Strings are written over the same block ranges and byte bounds the reader uses, so a
            // round trip keeps each one in place.
            BlockConverters.StringSet(_notificationState.NetworkEmailUser1Name, _configBlocks, 0xc8, 0xca, 0x0, 0xf);                    
            BlockConverters.StringSet(_notificationState.NetworkEmailUser1Domain, _configBlocks, 0xcb, 0xcd, 0x0, 0xf);                     
            BlockConverters.StringSet(_notificationState.NetworkEmailUser2Name, _configBlocks, 0xce, 0xd0, 0x0, 0xf);
            BlockConverters.StringSet(_notificationState.NetworkEmailUser2Domain, _configBlocks, 0xd1, 0xd3, 0x0, 0xf);
            BlockConverters.StringSet(_notificationState.NetworkEmailUser3Name, _configBlocks, 0xdb, 0xdd, 0x0, 0xf);
            BlockConverters.StringSet(_notificationState.NetworkEmailUser3Domain, _configBlocks, 0xde, 0xe0, 0x0, 0xf);                        
            BlockConverters.IpAddressSet(_notificationState.NetworkAlarmPrimaryServerIpAddress, _configBlocks, 0xd4, 5);
            BlockConverters.IpAddressSet(_notificationState.NetworkAlarmSecondaryServerIpAddress, _configBlocks, 0xd4, 9);
            // Same two-byte range for the alarm port as on read; the minutes delay stays a single
            // byte.
            BlockConverters.ByteSet(_notificationState.NetworkAlarmPort, _configBlocks, 0xc7, 0xd, 0xe);
            BlockConverters.ByteSet(_notificationState.NetworkAlarmMinutesDelay, _configBlocks, 0xc7, 0xc, 0xc);
            BlockConverters.IpAddressSet(_notificationState.NetworkEmailSmtpServer, _configBlocks, 0xd4, 1);
        }

        #endregion

        #region Configuration Alarm methods

        /// <summary>
        /// Runs the alarm decoders; each step only assigns to alarm state, so the call order has no
        /// effect on the result.
        /// </summary>
        private void ConfigurationAlarmRead()
        {
            ConfigurationAlarmGeneralRead();
            ConfigurationAlarmEnableRead();
            ConfigurationAlarmInputTypeRead();
            ConfigurationAlarmFreezeRead();
            ConfigurationAlarmLinkToMacroRead();
            ConfigurationAlarmRelayRead();
            ConfigurationAlarmCamerasDisplayedOnOsdRead();
            ConfigurationAlarmPresetsRead();
            ConfigurationAlarmIntrusionRead(); 
        }

        /// <summary>
        /// Encode counterpart; within this section each writer uses its own bytes, so their
        /// relative order does not change what ends up in the blocks.
        /// </summary>
        private void ConfigurationAlarmWrite()
        {
            ConfigurationAlarmGeneralWrite();
            ConfigurationAlarmEnableWrite();
            ConfigurationAlarmInputTypeWrite();
            ConfigurationAlarmFreezeWrite();
            ConfigurationAlarmLinkToMacroWrite();
            ConfigurationAlarmRelayWrite();
            ConfigurationAlarmCamerasDisplayedOnOsdWrite();
            ConfigurationAlarmPresetsWrite();
            ConfigurationAlarmIntrusionWrite(); 
        }

        /// <summary>
        /// The global alarm options sit in blocks 0x3a, 0x3b and 0x3c, which also carry system
        /// fields decoded by ConfigurationSystemGeneralRead; each option is a whole byte except the
        /// two relay types.
        /// </summary>
        private void ConfigurationAlarmGeneralRead()
        {
            _alarmState.Timeout = BlockConverters.ByteGet(_configBlocks, 0x3a, 9, 9);
            // The byte is cast directly to the enum, so a value the enum does not define is kept
            // as is; only signal gain is range-checked on read.
            _alarmState.InputMode = (LegacyEnums.AlarmInputMode)BlockConverters.ByteGet(_configBlocks, 0x3a, 10, 10);
            _alarmState.DurationPreAlarm = BlockConverters.ByteGet(_configBlocks, 0x3a, 13, 13);
            _alarmState.DurationPostAlarm = BlockConverters.ByteGet(_configBlocks, 0x3a, 14, 14);
            // Relay output types are single bits, bits 0 and 1 of byte 6 in block 0x3b, so only
            // enum values 0 and 1 can come back from the device.
            _alarmState.AlarmOutputRelay1Type = (LegacyEnums.AlarmInputType)Convert.ToInt32(BlockConverters.Bit1Get(_configBlocks, 0x3b, 6, 0));
            _alarmState.AlarmOutputRelay2Type = (LegacyEnums.AlarmInputType)Convert.ToInt32(BlockConverters.Bit1Get(_configBlocks, 0x3b, 6, 1));
            // Flags are stored as whole bytes; Convert.ToBoolean maps any nonzero value to true
            // and a null to false.
            _alarmState.DisplayFullscreenAlarm = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 0x3b, 7, 7));
            _alarmState.TriggerRelay2OnArchiveFailure = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 0x3b, 11, 11));
            _alarmState.AlarmRecordMode = (LegacyEnums.AlarmRecordMode)BlockConverters.ByteGet(_configBlocks, 0x3b, 13, 13);
            _alarmState.BuzzerGlobalAlarm = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 0x3c, 10, 10));
            _alarmState.BuzzerLiveAlarm = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 0x3c, 11, 11));
            _alarmState.BuzzerVideoLossAlarm = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 0x3c, 12, 12));
            _alarmState.BuzzerPlaybackAlarm = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 0x3c, 13, 13));
            _alarmState.BuzzerDiskFailureAlarm = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 0x3c, 14, 14));
        }

        private void ConfigurationAlarmGeneralWrite()
        {
            // Mirror of the general read. The (int?) casts pass a null through to ByteSet, while
            // Convert.ToInt32 turns a null flag into 0 and true or false into 1 or 0.
            BlockConverters.ByteSet(_alarmState.Timeout, _configBlocks, 0x3a, 9, 9);                      
            BlockConverters.ByteSet((int?)_alarmState.InputMode, _configBlocks, 0x3a, 10, 10);
            BlockConverters.ByteSet(_alarmState.DurationPreAlarm, _configBlocks, 0x3a, 13, 13);
            BlockConverters.ByteSet(_alarmState.DurationPostAlarm, _configBlocks, 0x3a, 14, 14);
            // Convert.ToBoolean turns the relay enum into true for any nonzero value and false for
            // 0 or null, so a value above 1 is stored as a set bit and reads back as 1.
            BlockConverters.Bit1Set(Convert.ToBoolean(_alarmState.AlarmOutputRelay1Type), _configBlocks, 0x3b, 0x6, 0x0);
            BlockConverters.Bit1Set(Convert.ToBoolean(_alarmState.AlarmOutputRelay2Type), _configBlocks, 0x3b, 0x6, 0x1);
            BlockConverters.ByteSet(Convert.ToInt32(_alarmState.DisplayFullscreenAlarm), _configBlocks, 0x3b, 0x7, 0x7);
            BlockConverters.ByteSet(Convert.ToInt32(_alarmState.TriggerRelay2OnArchiveFailure), _configBlocks, 0x3b, 0xb, 0xb);
            BlockConverters.ByteSet((int?)_alarmState.AlarmRecordMode, _configBlocks, 0x3b, 0xd, 0xd);
            BlockConverters.ByteSet(Convert.ToInt32(_alarmState.BuzzerGlobalAlarm), _configBlocks, 0x3c, 10, 10);
            BlockConverters.ByteSet(Convert.ToInt32(_alarmState.BuzzerLiveAlarm), _configBlocks, 0x3c, 11, 11);
            BlockConverters.ByteSet(Convert.ToInt32(_alarmState.BuzzerVideoLossAlarm), _configBlocks, 0x3c, 12, 12);
            BlockConverters.ByteSet(Convert.ToInt32(_alarmState.BuzzerPlaybackAlarm), _configBlocks, 0x3c, 13, 13);
            BlockConverters.ByteSet(Convert.ToInt32(_alarmState.BuzzerDiskFailureAlarm), _configBlocks, 0x3c, 14, 14);
        }

        /// <summary>
        /// Alarm-input enable flags are one bit per input in block 0x20: inputs 0–7 use bits 0–7 of
        /// byte 0, and inputs 8–15 restart at bit 0 of byte 1. Example: input 10 reads byte 1, bit
        /// 2.
        /// </summary>
        private void ConfigurationAlarmEnableRead()
        {
            int blockOffset = 0;
            int bitOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                // The byte advance happens only once, at input 8, so this map covers 16 inputs
                // across two bytes.
                if (i == 0x8)
                {
                    blockOffset++;
                    bitOffset = 0;
                }
                // The postfix increment passes the current bit and then advances it for the next
                // input.
                _alarmState.AlarmInputs[i].Enabled = BlockConverters.Bit1Get(_configBlocks, 0x20, blockOffset, bitOffset++);
            }
        }

        /// <summary>
        /// Same bit map as ConfigurationAlarmEnableRead, written from each input's Enabled value.
        /// </summary>
        private void ConfigurationAlarmEnableWrite()
        {
            int blockOffset = 0;
            int bitOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 0x8)
                {
                    blockOffset++;
                    bitOffset = 0;
                }
                BlockConverters.Bit1Set(_alarmState.AlarmInputs[i].Enabled, _configBlocks, 0x20, blockOffset, bitOffset++);
            }
        }

        /// <summary>
        /// Input types share block 0x20 with the enable flags, starting at byte 4: inputs 0–7 in
        /// byte 4, inputs 8–15 in byte 5, each bit decoded as AlarmInputType 0 or 1.
        /// </summary>
        private void ConfigurationAlarmInputTypeRead()
        {
            int blockOffset = 4;
            int bitOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 0x8)
                {
                    blockOffset++;
                    bitOffset = 0;
                }
                _alarmState.AlarmInputs[i].AlarmInputType = (LegacyEnums.AlarmInputType)Convert.ToInt32(BlockConverters.Bit1Get(_configBlocks, 0x20, blockOffset, bitOffset++));
            }
        }

        /// <summary>
        /// Stores true when the type's numeric value is nonzero; Convert.ToBoolean turns a null
        /// type into false.
        /// </summary>
        private void ConfigurationAlarmInputTypeWrite()
        {
            int blockOffset = 4;
            int bitOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 0x8)
                {
                    blockOffset++;
                    bitOffset = 0;
                }
                BlockConverters.Bit1Set(Convert.ToBoolean((int?)_alarmState.AlarmInputs[i].AlarmInputType), _configBlocks, 0x20, blockOffset, bitOffset++);
            }
        }

        /// <summary>
        /// Freeze modes are one bit per input in bytes 8 and 9 of block 0x20, decoded as EnableMode
        /// 0 or 1.
        /// </summary>
        private void ConfigurationAlarmFreezeRead()
        {
            int blockOffset = 8;
            int bitOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 0x8)
                {
                    blockOffset++;
                    bitOffset = 0;
                }
                _alarmState.AlarmInputs[i].FreezeMode = (LegacyEnums.EnableMode)Convert.ToInt32(BlockConverters.Bit1Get(_configBlocks, 0x20, blockOffset, bitOffset++));
            }
        }

        /// <summary>
        /// Same bytes and bit order as the freeze read; a nonzero mode stores a set bit.
        /// </summary>
        private void ConfigurationAlarmFreezeWrite()
        {
            int blockOffset = 8;
            int bitOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 0x8)
                {
                    blockOffset++;
                    bitOffset = 0;
                }
                BlockConverters.Bit1Set(Convert.ToBoolean((int?)_alarmState.AlarmInputs[i].FreezeMode), _configBlocks, 0x20, blockOffset, bitOffset++);
            }
        }

        /// <summary>
        /// One whole byte per input in block 0x21: input i uses byte i, passed as both ends of the
        /// byte range.
        /// </summary>
        private void ConfigurationAlarmLinkToMacroRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
                _alarmState.AlarmInputs[i].AlarmLinkToMacro = (LegacyEnums.MacroLink)BlockConverters.ByteGet(_configBlocks, 0x21, i, i);
        }

        /// <summary>
        /// Writes the macro link back to byte i of block 0x21 for each input.
        /// </summary>
        private void ConfigurationAlarmLinkToMacroWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
                BlockConverters.ByteSet((int?)_alarmState.AlarmInputs[i].AlarmLinkToMacro, _configBlocks, 0x21, i, i);
        }

        /// <summary>
        /// Relay modes are two-bit fields packed four to a byte in block 0x2b from byte 0: input i
        /// lands in byte i / 4 at bit position 2 × (i % 4). Example: input 6 goes to byte 1 at
        /// position 4, and 16 inputs fill bytes 0–3.
        /// </summary>
        private void ConfigurationAlarmRelayRead()
        {
            int offset = 0;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                // Moves to the next byte at inputs 4, 8 and 12; the i != 0 test keeps input 0 in
                // byte 0.
                if (i % 4 == 0 && i != 0)
                {
                    offset++;
                    intOffset = 0;
                }
                _alarmState.AlarmInputs[i].AlarmRelayType = (LegacyEnums.AlarmRelayOutputMode)BlockConverters.Bits2Get(_configBlocks, 0x2b, offset, intOffset);
                // Advances by the field width so the next input takes the next two bits.
                intOffset += 2;
            }
        }

        /// <summary>
        /// Same packing as ConfigurationAlarmRelayRead; the two must agree or modes would land in a
        /// neighbour's bits.
        /// </summary>
        private void ConfigurationAlarmRelayWrite()
        {
            int offset = 0;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 4 == 0 && i != 0)
                {
                    offset++;
                    intOffset = 0;
                }
                BlockConverters.Bits2Set((int?)_alarmState.AlarmInputs[i].AlarmRelayType, _configBlocks, 0x2b, offset, intOffset);
                intOffset += 2;
            }
        }

        /// <summary>
        /// Four quad-display bytes per input, one per quad, in blocks 0x23, 0x25, 0x27 and 0x29;
        /// input i uses byte i of each block.
        /// </summary>
        private void ConfigurationAlarmCamerasDisplayedOnOsdRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _alarmState.AlarmInputs[i].CameraDisplayOnQuad1 = BlockConverters.ByteGet(_configBlocks, 0x23, i, i);
                _alarmState.AlarmInputs[i].CameraDisplayOnQuad2 = BlockConverters.ByteGet(_configBlocks, 0x25, i, i);
                _alarmState.AlarmInputs[i].CameraDisplayOnQuad3 = BlockConverters.ByteGet(_configBlocks, 0x27, i, i);
                _alarmState.AlarmInputs[i].CameraDisplayOnQuad4 = BlockConverters.ByteGet(_configBlocks, 0x29, i, i);
            }
        }

        /// <summary>
        /// Writes each input's four quad values to byte i of the same four blocks.
        /// </summary>
        private void ConfigurationAlarmCamerasDisplayedOnOsdWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                BlockConverters.ByteSet(_alarmState.AlarmInputs[i].CameraDisplayOnQuad1, _configBlocks, 0x23, i, i);
                BlockConverters.ByteSet(_alarmState.AlarmInputs[i].CameraDisplayOnQuad2, _configBlocks, 0x25, i, i);
                BlockConverters.ByteSet(_alarmState.AlarmInputs[i].CameraDisplayOnQuad3, _configBlocks, 0x27, i, i);
                BlockConverters.ByteSet(_alarmState.AlarmInputs[i].CameraDisplayOnQuad4, _configBlocks, 0x29, i, i);
            }
        }

        /// <summary>
        /// Preset numbers for the four quads use blocks 0xb9, 0xbb, 0xbd and 0xbf the same way,
        /// byte i for input i.
        /// </summary>
        private void ConfigurationAlarmPresetsRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _alarmState.AlarmInputs[i].CameraDisplayOnQuad1Preset = BlockConverters.ByteGet(_configBlocks, 0xb9, i, i);
                _alarmState.AlarmInputs[i].CameraDisplayOnQuad2Preset = BlockConverters.ByteGet(_configBlocks, 0xbb, i, i);
                _alarmState.AlarmInputs[i].CameraDisplayOnQuad3Preset = BlockConverters.ByteGet(_configBlocks, 0xbd, i, i);
                _alarmState.AlarmInputs[i].CameraDisplayOnQuad4Preset = BlockConverters.ByteGet(_configBlocks, 0xbf, i, i);
            }
        }

        /// <summary>
        /// Writes the four presets back to byte i of those blocks.
        /// </summary>
        private void ConfigurationAlarmPresetsWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                BlockConverters.ByteSet(_alarmState.AlarmInputs[i].CameraDisplayOnQuad1Preset, _configBlocks, 0xb9, i, i);
                BlockConverters.ByteSet(_alarmState.AlarmInputs[i].CameraDisplayOnQuad2Preset, _configBlocks, 0xbb, i, i);
                BlockConverters.ByteSet(_alarmState.AlarmInputs[i].CameraDisplayOnQuad3Preset, _configBlocks, 0xbd, i, i);
                BlockConverters.ByteSet(_alarmState.AlarmInputs[i].CameraDisplayOnQuad4Preset, _configBlocks, 0xbf, i, i);
            }
        }

        /// <summary>
        /// Intrusion modes are one bit per input in bytes 8 and 9 of block 0xb7, decoded as
        /// AlarmIntrusionMode 0 or 1; byte 0xd of the same block holds the system's PortSelectMode.
        /// </summary>
        private void ConfigurationAlarmIntrusionRead()
        {
            int offset = 8;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 0x8)
                {
                    offset++;
                    intOffset = 0;
                }
                _alarmState.AlarmInputs[i].Instrusion = (LegacyEnums.AlarmIntrusionMode)Convert.ToInt32(BlockConverters.Bit1Get(_configBlocks, 0xb7, offset, intOffset++));
            }
        }

        /// <summary>
        /// Same bytes as the intrusion read; any nonzero mode becomes a set bit.
        /// </summary>
        private void ConfigurationAlarmIntrusionWrite()
        {
            int offset = 8;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 0x8)
                {
                    offset++;
                    intOffset = 0;
                }
                BlockConverters.Bit1Set(Convert.ToBoolean((int?)_alarmState.AlarmInputs[i].Instrusion), _configBlocks, 0xb7, offset, intOffset++);
            }
        }
        #endregion

        #region Configuration Network methods

        /// <summary>
        /// Decodes network settings from block 0xc1 (ethernet and DHCP flags, then address, mask
        /// and gateway at bytes 2, 6 and 10), block 0xd9 (name service type, two DNS addresses, MTU
        /// size) and block 0xd8 (NTP interval and two addresses).
        /// </summary>
        private void ConfigurationNetworkRead()
        {
            // IP address settings
            _networkState.IpSettingEthernetEnabled = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 0xc1, 0, 0));
            _networkState.IpSettingDhcpEnabled = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 0xc1, 1, 1));
            // The name service type is byte 2 of the DNS block 0xd9, not part of the 0xc1 IP
            // settings.
            _networkState.ServiceNameType = (LegacyEnums.NetworkNameServiceType)BlockConverters.ByteGet(_configBlocks, 0xd9, 2, 2);
            // Addresses begin four bytes apart, the same spacing the other address fields in this
            // class use.
            _networkState.IpSettingAddress = BlockConverters.IpAddressGet(_configBlocks, 0xc1, 2);
            _networkState.IpSettingSubnetMask = BlockConverters.IpAddressGet(_configBlocks, 0xc1, 6);
            _networkState.IpSettingGateway = BlockConverters.IpAddressGet(_configBlocks, 0xc1, 10);
            _networkState.IpSettingDnsServerPrimary = BlockConverters.IpAddressGet(_configBlocks, 0xd9, 3);
            _networkState.IpSettingDnsServerSecondary = BlockConverters.IpAddressGet(_configBlocks, 0xd9, 7);
            
            // Network service settings
            _networkState.ServiceNtpUpdateInterval = (LegacyEnums.NetworkNtpUpdateInterval)BlockConverters.ByteGet(_configBlocks, 0xd8, 1, 1); 
            // NTP addresses start at bytes 2 and 6 of block 0xd8, after the interval at byte 1 and
            // the change-flag byte 0.
            _networkState.ServiceNtpPrimaryServerIpAddress = BlockConverters.IpAddressGet(_configBlocks, 0xd8, 2);
            _networkState.ServiceNtpBackupServerIpAddress = BlockConverters.IpAddressGet(_configBlocks, 0xd8, 6);

            // Advanced IP address settings
            _networkState.IpAdvancedSettingTcpMtuSize = (LegacyEnums.NetworkTcpMtuSize)BlockConverters.ByteGet(_configBlocks, 0xd9, 15, 15);
        }

        /// <summary>
        /// Writes the same positions as the read except byte 0 of block 0xc1: the ethernet flag is
        /// decoded but not written, so that byte keeps whatever the raw data held.
        /// </summary>
        private void ConfigurationNetworkWrite()
        {
            // IP address settings
            BlockConverters.ByteSet(Convert.ToInt32(_networkState.IpSettingDhcpEnabled), _configBlocks, 0xc1, 1, 1);
            // Name service type back to byte 2 of block 0xd9; the (int?) cast hands a null through
            // unchanged.
            BlockConverters.ByteSet((int?)_networkState.ServiceNameType, _configBlocks, 0xd9, 2, 2);
            BlockConverters.IpAddressSet(_networkState.IpSettingAddress, _configBlocks, 0xc1, 2);
            BlockConverters.IpAddressSet(_networkState.IpSettingSubnetMask, _configBlocks, 0xc1, 6);
            BlockConverters.IpAddressSet(_networkState.IpSettingGateway, _configBlocks, 0xc1, 10);
            BlockConverters.IpAddressSet(_networkState.IpSettingDnsServerPrimary, _configBlocks, 0xd9, 3);
            BlockConverters.IpAddressSet(_networkState.IpSettingDnsServerSecondary, _configBlocks, 0xd9, 7);

            // Network service settings
            BlockConverters.ByteSet((int?)_networkState.ServiceNtpUpdateInterval, _configBlocks, 0xd8, 1, 1);
            BlockConverters.IpAddressSet(_networkState.ServiceNtpPrimaryServerIpAddress, _configBlocks, 0xd8, 2);
            BlockConverters.IpAddressSet(_networkState.ServiceNtpBackupServerIpAddress, _configBlocks, 0xd8, 6); 

            // Advanced IP address settings
            BlockConverters.ByteSet((int?)_networkState.IpAdvancedSettingTcpMtuSize, _configBlocks, 0xd9, 0xf, 0xf);
        }

        #endregion

        #region Configuration Camera methods

        /// <summary>
        /// Camera-section decode; the first step takes navigator visibility and PTZ from the
        /// driver's camera list rather than from blocks, and the rest decode per-camera fields from
        /// fixed block positions.
        /// </summary>
        private void ConfigurationCameraRead()
        {
            ConfigurationCameraDeviceRead();
            ConfigurationCameraTitleRead();           
            ConfigurationCameraEnableRead();          
            ConfigurationCameraSignalGainRead();            
            ConfigurationCameraCovertEnableRead();          
            ConfigurationCameraAlarmVideoLossRelay1Read();      
            ConfigurationCameraAlarmVideoLossRelay2Read();     
            ConfigurationCameraAlarmVideoLossBuzzerRead();          
            ConfigurationCameraMotionDetectionEnableRead();        
            ConfigurationCameraMotionDetectionTypeRead();            
            ConfigurationCameraMotionSensitivityRead();            
            ConfigurationCameraMotionRelayRead();           
            ConfigurationCameraMotionRejectionRatioRead();             
            ConfigurationCameraMotionTargetSizeRead();             
            ConfigurationCameraMotionLinkToAlarmRead();            
            ConfigurationCameraMotionLinkToEventRead();          
            ConfigurationCameraMotionGridRead();
        }

        /// <summary>
        /// Encode counterpart; it has no driver step, so navigator visibility and PTZ are never
        /// written into blocks.
        /// </summary>
        private void ConfigurationCameraWrite()
        { 
            ConfigurationCameraTitleWrite();           
            ConfigurationCameraEnableWrite();         
            ConfigurationCameraSignalGainWrite();             
            ConfigurationCameraCovertEnableWrite();           
            ConfigurationCameraAlarmVideoLossRelay1Write();             
            ConfigurationCameraAlarmVideoLossRelay2Write();          
            ConfigurationCameraAlarmVideoLossBuzzerWrite();         
            ConfigurationCameraMotionDetectionEnableWrite();      
            ConfigurationCameraMotionDetectionTypeWrite();             
            ConfigurationCameraMotionSensitivityWrite();                 
            ConfigurationCameraMotionRelayWrite();         
            ConfigurationCameraMotionRejectionRatioWrite();              
            ConfigurationCameraMotionTargetSizeWrite();            
            ConfigurationCameraMotionLinkToAlarmWrite();              
            ConfigurationCameraMotionLinkToEventWrite();            
            ConfigurationCameraMotionGridWrite();
        }

        /// <summary>
        /// Requires a non-null driver whose Device.Cameras list has at least _numberOfCameras
        /// entries; camera i of the state takes entry i of that list.
        /// </summary>
        private void ConfigurationCameraDeviceRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _camerasState[i].CameraSettings.ShowCameraInNavigator = _deviceDriver.Device.Cameras[i].IsVisible;
                _camerasState[i].CameraSettings.PtzEnabled = _deviceDriver.Device.Cameras[i].PtzEnabled;
            }
        }

        /// <summary>
        /// Quality has two bit layouts chosen by device model (see the two Quality readers below);
        /// the other recording fields share one layout.
        /// </summary>
        private void ConfigurationRecordingRead()
        {
            // The model string is set only when the driver had diagnostics, so without them this
            // passes null.
            if (Utilities.IsLegacyHydraplex(_sysInfoDeviceModel))
                ConfigurationRecordingQualityHydraplexRead();
            else
                ConfigurationRecordingQualityRead();

            ConfigurationRecordingRateRead();
            ConfigurationRecordingEventAssociatedCameraRead();
            ConfigurationRecordingEventTypeRead();
            ConfigurationRecordingPreEventDurationRead();
            ConfigurationRecordingPostEventDurationRead();  
        }

        /// <summary>
        /// Must choose the same layout as ConfigurationRecordingRead for the same model, or quality
        /// values would be written into the other layout's bit positions.
        /// </summary>
        private void ConfigurationRecordingWrite()
        {
            if (Utilities.IsLegacyHydraplex(_sysInfoDeviceModel))
                ConfigurationRecordingQualityHydraplexWrite();
            else
                ConfigurationRecordingQualityWrite();
            
            ConfigurationRecordingRateWrite();
            ConfigurationRecordingEventAssociatedCameraWrite();
            ConfigurationRecordingEventTypeWrite();
            ConfigurationRecordingPreEventDurationWrite();
            ConfigurationRecordingPostEventDurationWrite();
        }

        /// <summary>
        /// Camera i's title is read from block i, bytes 0 to 14, so titles occupy the first
        /// _numberOfCameras block indices.
        /// </summary>
        private void ConfigurationCameraTitleRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
                _camerasState[i].CameraSettings.Title = BlockConverters.StringGet(_configBlocks, i, i, 0, 14);
        }

        /// <summary>
        /// Writes each title back to block i over the same byte range.
        /// </summary>
        private void ConfigurationCameraTitleWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
                BlockConverters.StringSet(_camerasState[i].CameraSettings.Title, _configBlocks, i, i, 0, 14);
        }

        /// <summary>
        /// Camera enable bits live in block 0x20 byte 0xc for cameras 0–7 and byte 0xd for cameras
        /// 8–15, after the alarm enable, type and freeze bytes of the same block.
        /// </summary>
        private void ConfigurationCameraEnableRead()
        {
            int blockOffset = 0xc;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 0x8)
                {
                    blockOffset++;
                    intOffset = 0;
                }
                _camerasState[i].CameraSettings.Enabled = BlockConverters.Bit1Get(_configBlocks, 0x20, blockOffset, intOffset++);
            }
        }

        /// <summary>
        /// Same two bytes as the read, bit i % 8 for camera i.
        /// </summary>
        private void ConfigurationCameraEnableWrite()
        {
            int blockOffset = 0xc;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 0x8)
                {
                    blockOffset++;
                    intOffset = 0;
                }
                BlockConverters.Bit1Set(_camerasState[i].CameraSettings.Enabled, _configBlocks, 0x20, blockOffset, intOffset++);
            }
        }

        /// <summary>
        /// Signal gain is one byte per camera in block 0x2e.
        /// </summary>
        private void ConfigurationCameraSignalGainRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _camerasState[i].CameraSettings.SignalGain = (LegacyEnums.SignalGain)BlockConverters.ByteGet(_configBlocks, 0x2e, i, i);

                // A byte that is not a defined SignalGain value is replaced with SignalGain._0, so
                // an unknown raw value becomes _0 in state and is written back as _0 by the next
                // ConfigurationCameraSignalGainWrite.
                if (!Enum.IsDefined(typeof(LegacyEnums.SignalGain), _camerasState[i].CameraSettings.SignalGain))
                    _camerasState[i].CameraSettings.SignalGain = LegacyEnums.SignalGain._0;
            }
        }

        /// <summary>
        /// Writes the gain back to byte i of block 0x2e; after a read it can only be a defined
        /// value.
        /// </summary>
        private void ConfigurationCameraSignalGainWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
                BlockConverters.ByteSet((int?)_camerasState[i].CameraSettings.SignalGain, _configBlocks, 0x2e, i, i);
        }

        /// <summary>
        /// Covert flags occupy bytes 8–9 of block 0x30, one bit per camera; motion detection enable
        /// (bytes 0–1) and type (bytes 4–5) share this block.
        /// </summary>
        private void ConfigurationCameraCovertEnableRead()
        {
            int blockOffset = 8;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 0x8)
                {
                    blockOffset++;
                    intOffset = 0;
                }
                _camerasState[i].CameraSettings.CovertEnabled = BlockConverters.Bit1Get(_configBlocks, 0x30, blockOffset, intOffset++);
            }
        }

        /// <summary>
        /// Same bytes as the covert read.
        /// </summary>
        private void ConfigurationCameraCovertEnableWrite()
        {
            int blockOffset = 8;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 0x8)
                {
                    blockOffset++;
                    intOffset = 0;
                }
                BlockConverters.Bit1Set(_camerasState[i].CameraSettings.CovertEnabled, _configBlocks, 0x30, blockOffset, intOffset++);
            }
        }

        /// <summary>
        /// Video-loss relay 1 bits are bytes 0–1 of block 0x2f; relay 2 and the buzzer use bytes
        /// 4–5 and 8–9 of the same block.
        /// </summary>
        private void ConfigurationCameraAlarmVideoLossRelay1Read()
        {
            int blockOffset = 0;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 0x8)
                {
                    blockOffset++;
                    intOffset = 0;
                }
                _camerasState[i].CameraSettings.AlarmVideoLossRelay1Enabled = BlockConverters.Bit1Get(_configBlocks, 0x2f, blockOffset, intOffset++);
            }
        }

        /// <summary>
        /// Same two bytes as the relay 1 read.
        /// </summary>
        private void ConfigurationCameraAlarmVideoLossRelay1Write()
        {
            int blockOffset = 0;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 0x8)
                {
                    blockOffset++;
                    intOffset = 0;
                }
                BlockConverters.Bit1Set(_camerasState[i].CameraSettings.AlarmVideoLossRelay1Enabled, _configBlocks, 0x2f, blockOffset, intOffset++);
            }
        }

        /// <summary>
        /// Relay 2 starts at byte 4 of block 0x2f, cameras 8–15 in byte 5.
        /// </summary>
        private void ConfigurationCameraAlarmVideoLossRelay2Read()
        {
            int blockOffset = 4;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 0x8)
                {
                    blockOffset++;
                    intOffset = 0;
                }
                _camerasState[i].CameraSettings.AlarmVideoLossRelay2Enabled = BlockConverters.Bit1Get(_configBlocks, 0x2f, blockOffset, intOffset++);
            }
        }

        /// <summary>
        /// Same layout as the relay 2 read.
        /// </summary>
        private void ConfigurationCameraAlarmVideoLossRelay2Write()
        {
            int blockOffset = 4;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 0x8)
                {
                    blockOffset++;
                    intOffset = 0;
                }
                BlockConverters.Bit1Set(_camerasState[i].CameraSettings.AlarmVideoLossRelay2Enabled, _configBlocks, 0x2f, blockOffset, intOffset++);
            }
        }

        /// <summary>
        /// Buzzer starts at byte 8 of block 0x2f, cameras 8–15 in byte 9.
        /// </summary>
        private void ConfigurationCameraAlarmVideoLossBuzzerRead()
        {
            int blockOffset = 8;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 0x8)
                {
                    blockOffset++;
                    intOffset = 0;
                }
                _camerasState[i].CameraSettings.AlarmVideoLossBuzzerEnabled = BlockConverters.Bit1Get(_configBlocks, 0x2f, blockOffset, intOffset++);
            }
        }

        /// <summary>
        /// Same layout as the buzzer read.
        /// </summary>
        private void ConfigurationCameraAlarmVideoLossBuzzerWrite()
        {
            int blockOffset = 8;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 0x8)
                {
                    blockOffset++;
                    intOffset = 0;
                }
                BlockConverters.Bit1Set(_camerasState[i].CameraSettings.AlarmVideoLossBuzzerEnabled, _configBlocks, 0x2f, blockOffset, intOffset++);
            }
        }

        /// <summary>
        /// Motion-detection enable bits occupy bytes 0–1 of block 0x30.
        /// </summary>
        private void ConfigurationCameraMotionDetectionEnableRead()
        {
            int blockOffset = 0;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 0x8)
                {
                    blockOffset++;
                    intOffset = 0;
                }
                _camerasState[i].CameraSettings.MotionDetectionEnable = BlockConverters.Bit1Get(_configBlocks, 0x30, blockOffset, intOffset++);
            }
        }

        /// <summary>
        /// Same two bytes as the enable read.
        /// </summary>
        private void ConfigurationCameraMotionDetectionEnableWrite()
        {
            int blockOffset = 0;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 0x8)
                {
                    blockOffset++;
                    intOffset = 0;
                }
                BlockConverters.Bit1Set(_camerasState[i].CameraSettings.MotionDetectionEnable, _configBlocks, 0x30, blockOffset, intOffset++);
            }
        }

        /// <summary>
        /// Detection type is stored as one bit in bytes 4–5 of block 0x30, so only
        /// MotionDetectionType values 0 and 1 come back from the device.
        /// </summary>
        private void ConfigurationCameraMotionDetectionTypeRead()
        {
            int blockOffset = 4;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 0x8)
                {
                    blockOffset++;
                    intOffset = 0;
                }
                _camerasState[i].CameraSettings.MotionDetectionType = (LegacyEnums.MotionDetectionType)Convert.ToInt32(BlockConverters.Bit1Get(_configBlocks, 0x30, blockOffset, intOffset++));
            }
        }

        /// <summary>
        /// Stores a set bit for any nonzero detection type and a clear bit for 0 or null.
        /// </summary>
        private void ConfigurationCameraMotionDetectionTypeWrite()
        {
            int blockOffset = 4;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i == 0x8)
                {
                    blockOffset++;
                    intOffset = 0;
                }
                BlockConverters.Bit1Set(Convert.ToBoolean((int?)_camerasState[i].CameraSettings.MotionDetectionType), _configBlocks, 0x30, blockOffset, intOffset++);
            }
        }

        /// <summary>
        /// Sensitivity is a four-bit field, two cameras per byte in block 0x31: camera i uses byte
        /// i / 2 at position 0 for even i and 4 for odd i. Example: camera 5 uses byte 2 at
        /// position 4, and a stored 3 there reads as sensitivity 4.
        /// </summary>
        private void ConfigurationCameraMotionSensitivityRead()
        {
            int offset = 0;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 2 == 0 && i != 0)
                {
                    offset++;
                    intOffset = 0;
                }

                // The +1 shifts the stored range up by one, so a stored 0 reads as 1;
                // ConfigurationCameraMotionSensitivityWrite subtracts it again.
                _camerasState[i].CameraSettings.MotionSensitivity = BlockConverters.Bits4Get(_configBlocks, 0x31, offset, intOffset) + 1;

                // Assigned rather than added: only two fields fit per byte, so each odd camera
                // uses position 4 and the next even camera resets to 0 in the next byte.
                intOffset = 4;
            }
        }

        /// <summary>
        /// Writes the state value minus one, so a sensitivity of 1 is stored as 0 and the round
        /// trip with the read is exact.
        /// </summary>
        private void ConfigurationCameraMotionSensitivityWrite()
        {
            int offset = 0;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 2 == 0 && i != 0)
                {
                    offset++;
                    intOffset = 0;
                }

                BlockConverters.Bits4Set(_camerasState[i].CameraSettings.MotionSensitivity - 1, _configBlocks, 0x31, offset, intOffset);

                intOffset = 4;
            }
        }

        /// <summary>
        /// Motion relay modes use two bits per camera, four per byte, in block 0x94 from byte 0,
        /// the same arithmetic as the alarm relay map.
        /// </summary>
        private void ConfigurationCameraMotionRelayRead()
        {
            int offset = 0;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 4 == 0 && i != 0)
                {
                    offset++;
                    intOffset = 0;
                }
                _camerasState[i].CameraSettings.MotionRelayOutput = (LegacyEnums.AlarmRelayOutputMode)BlockConverters.Bits2Get(_configBlocks, 0x94, offset, intOffset);
                intOffset += 2;
            }
        }

        /// <summary>
        /// Same packing as ConfigurationCameraMotionRelayRead.
        /// </summary>
        private void ConfigurationCameraMotionRelayWrite()
        {
            int offset = 0;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 4 == 0 && i != 0)
                {
                    offset++;
                    intOffset = 0;
                }
                BlockConverters.Bits2Set((int?)_camerasState[i].CameraSettings.MotionRelayOutput, _configBlocks, 0x94, offset, intOffset);
                intOffset += 2;
            }
        }

        /// <summary>
        /// Rejection ratio uses two bits per camera in block 0x32 starting at byte 8: camera i uses
        /// byte 8 + i / 4 at position 2 × (i % 4), so 16 cameras fill bytes 8–11.
        /// </summary>
        private void ConfigurationCameraMotionRejectionRatioRead()
        {
            int offset = 8;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 4 == 0 && i != 0)
                {
                    offset++;
                    intOffset = 0;
                }
                _camerasState[i].CameraSettings.MotionRejectionRatio = (LegacyEnums.MotionRejectionRatio)BlockConverters.Bits2Get(_configBlocks, 0x32, offset, intOffset);
                intOffset += 2;
            }
        }

        /// <summary>
        /// Same packing as the rejection-ratio read.
        /// </summary>
        private void ConfigurationCameraMotionRejectionRatioWrite()
        {
            int offset = 8;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 4 == 0 && i != 0)
                {
                    offset++;
                    intOffset = 0;
                }
                BlockConverters.Bits2Set((int?)_camerasState[i].CameraSettings.MotionRejectionRatio, _configBlocks, 0x32, offset, intOffset);
                intOffset += 2;
            }
        }

        /// <summary>
        /// Target size is one byte per camera in block 0x33.
        /// </summary>
        private void ConfigurationCameraMotionTargetSizeRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
                _camerasState[i].CameraSettings.MotionTargetSize = BlockConverters.ByteGet(_configBlocks, 0x33, i, i);
        }

        private void ConfigurationCameraMotionTargetSizeWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
                BlockConverters.ByteSet(_camerasState[i].CameraSettings.MotionTargetSize, _configBlocks, 0x33, i, i);
        }

        /// <summary>
        /// Motion alarm macro link is one byte per camera in block 0x35, cast to MacroLink.
        /// </summary>
        private void ConfigurationCameraMotionLinkToAlarmRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
                _camerasState[i].CameraSettings.MotionAlarmLinkToMacro = (LegacyEnums.MacroLink)BlockConverters.ByteGet(_configBlocks, 0x35, i, i);
        }

        private void ConfigurationCameraMotionLinkToAlarmWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
                BlockConverters.ByteSet((int?)_camerasState[i].CameraSettings.MotionAlarmLinkToMacro, _configBlocks, 0x35, i, i);
        }

        /// <summary>
        /// Link-to-event is bit 4 of byte i in block 0x37; the same byte also holds the pre-event
        /// duration (three bits from position 0) and the event type (two bits from position 6).
        /// </summary>
        private void ConfigurationCameraMotionLinkToEventRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
                _camerasState[i].CameraSettings.MotionLinkToEventEnabled = BlockConverters.Bit1Get(_configBlocks, 0x37, i, 0x4);
        }

        /// <summary>
        /// Writes only bit 4 of each camera's byte, alongside the duration and event-type fields in
        /// the same byte.
        /// </summary>
        private void ConfigurationCameraMotionLinkToEventWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
                BlockConverters.Bit1Set(_camerasState[i].CameraSettings.MotionLinkToEventEnabled, _configBlocks, 0x37, i, 0x4);
        }

        /// <summary>
        /// The grid is fetched per camera index from the blocks and replaces the camera's
        /// MotionGrid array.
        /// </summary>
        private void ConfigurationCameraMotionGridRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
                _camerasState[i].CameraSettings.MotionGrid = BlockConverters.MotionGridGet(_configBlocks, i);
        }

        /// <summary>
        /// Writes each camera's grid back by camera index.
        /// </summary>
        private void ConfigurationCameraMotionGridWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
                BlockConverters.MotionGridSet(_camerasState[i].CameraSettings.MotionGrid, _configBlocks, i);
        }

        /// <summary>
        /// Non-Hydraplex quality uses two bits per camera in block 0x2b from byte 8, four cameras
        /// per byte, so 16 cameras take bytes 8–11; bytes 0–3 of this block hold the alarm relay
        /// modes.
        /// </summary>
        private void ConfigurationRecordingQualityRead()
        {
            int offset = 8;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 4 == 0 && i != 0)
                {
                    offset++;
                    intOffset = 0;
                }
                _camerasState[i].RecordingSettings.Quality = BlockConverters.Bits2Get(_configBlocks, 0x2b, offset, intOffset);
                intOffset += 2;
            }
        }

        /// <summary>
        /// Same packing as ConfigurationRecordingQualityRead.
        /// </summary>
        private void ConfigurationRecordingQualityWrite()
        {
            int offset = 8;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 4 == 0 && i != 0)
                {
                    offset++;
                    intOffset = 0;
                }
                BlockConverters.Bits2Set(_camerasState[i].RecordingSettings.Quality, _configBlocks, 0x2b, offset, intOffset);
                intOffset += 2;
            }
        }

        /// <summary>
        /// Hydraplex quality uses four bits per camera in block 0x2b from byte 8, two cameras per
        /// byte, so 16 cameras take bytes 8–15; values are stored without the plus-one shift used
        /// for motion sensitivity.
        /// </summary>
        private void ConfigurationRecordingQualityHydraplexRead()
        {
            int offset = 8;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 2 == 0 && i != 0)
                {
                    offset++;
                    intOffset = 0;
                }
                _camerasState[i].RecordingSettings.Quality = BlockConverters.Bits4Get(_configBlocks, 0x2b, offset, intOffset);
                // Odd cameras use position 4; the next even camera resets to position 0 in the
                // next byte.
                intOffset = 4;
            }
        }

        /// <summary>
        /// Same packing as the Hydraplex quality read.
        /// </summary>
        private void ConfigurationRecordingQualityHydraplexWrite()
        {
            int offset = 8;
            int intOffset = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if (i % 2 == 0 && i != 0)
                {
                    offset++;
                    intOffset = 0;
                }
                BlockConverters.Bits4Set(_camerasState[i].RecordingSettings.Quality, _configBlocks, 0x2b, offset, intOffset);
                intOffset = 4;
            }
        }

        /// <summary>
        /// Three frame rates, one byte per camera each: event rate in block 0x39, timelapse in 0x3d
        /// and activity in 0x3e.
        /// </summary>
        private void ConfigurationRecordingRateRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _camerasState[i].RecordingSettings.EventFrameRate = BlockConverters.ByteGet(_configBlocks, 0x39, i, i);
                _camerasState[i].RecordingSettings.TimelapseFrameRate = BlockConverters.ByteGet(_configBlocks, 0x3d, i, i);
                _camerasState[i].RecordingSettings.ActivityFrameRate = BlockConverters.ByteGet(_configBlocks, 0x3e, i, i);
            }
        }

        /// <summary>
        /// Writes the three rates back to byte i of the same blocks.
        /// </summary>
        private void ConfigurationRecordingRateWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                BlockConverters.ByteSet(_camerasState[i].RecordingSettings.EventFrameRate, _configBlocks, 0x39, i, i);
                BlockConverters.ByteSet(_camerasState[i].RecordingSettings.TimelapseFrameRate, _configBlocks, 0x3d, i, i);
                BlockConverters.ByteSet(_camerasState[i].RecordingSettings.ActivityFrameRate, _configBlocks, 0x3e, i, i);
            }
        }

        /// <summary>
        /// Up to three associated cameras per camera, in blocks 0xd5, 0xd6 and 0xd7, byte i of
        /// each.
        /// </summary>
        private void ConfigurationRecordingEventAssociatedCameraRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _camerasState[i].RecordingSettings.EventAssociatedCamera1 = BlockConverters.ByteGet(_configBlocks, 0xd5, i, i);
                _camerasState[i].RecordingSettings.EventAssociatedCamera2 = BlockConverters.ByteGet(_configBlocks, 0xd6, i, i);
                _camerasState[i].RecordingSettings.EventAssociatedCamera3 = BlockConverters.ByteGet(_configBlocks, 0xd7, i, i);
            }
        }

        /// <summary>
        /// Writes the three associations back to byte i of those blocks.
        /// </summary>
        private void ConfigurationRecordingEventAssociatedCameraWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                BlockConverters.ByteSet(_camerasState[i].RecordingSettings.EventAssociatedCamera1, _configBlocks, 0xd5, i, i);
                BlockConverters.ByteSet(_camerasState[i].RecordingSettings.EventAssociatedCamera2, _configBlocks, 0xd6, i, i);
                BlockConverters.ByteSet(_camerasState[i].RecordingSettings.EventAssociatedCamera3, _configBlocks, 0xd7, i, i);
            }
        }

        /// <summary>
        /// Event type is the two-bit field at position 6 of byte i in block 0x37.
        /// </summary>
        private void ConfigurationRecordingEventTypeRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
                _camerasState[i].RecordingSettings.EventType = (LegacyEnums.RecordingEventType)BlockConverters.Bits2Get(_configBlocks, 0x37, i, 0x6);
        }

        /// <summary>
        /// Writes only the two-bit event-type field of each camera's byte.
        /// </summary>
        private void ConfigurationRecordingEventTypeWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
                BlockConverters.Bits2Set((int?)_camerasState[i].RecordingSettings.EventType, _configBlocks, 0x37, i, 0x6);
        }

        /// <summary>
        /// Pre-event duration is the three-bit field at position 0 of byte i in block 0x37, so the
        /// stored value spans 0 to 7.
        /// </summary>
        private void ConfigurationRecordingPreEventDurationRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
                _camerasState[i].RecordingSettings.DurationPreEvent = BlockConverters.Bits3Get(_configBlocks, 0x37, i, 0x0);
        }

        /// <summary>
        /// Writes the three-bit duration field and leaves the link and event-type bits of the byte
        /// to their own writers.
        /// </summary>
        private void ConfigurationRecordingPreEventDurationWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
                BlockConverters.Bits3Set(_camerasState[i].RecordingSettings.DurationPreEvent, _configBlocks, 0x37, i, 0x0);
        }

        /// <summary>
        /// Post-event duration takes a whole byte per camera in block 0x38.
        /// </summary>
        private void ConfigurationRecordingPostEventDurationRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
                _camerasState[i].RecordingSettings.DurationPostEvent = BlockConverters.ByteGet(_configBlocks, 0x38, i, i);
        }

        /// <summary>
        /// Writes the duration back to byte i of block 0x38.
        /// </summary>
        private void ConfigurationRecordingPostEventDurationWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
                BlockConverters.ByteSet(_camerasState[i].RecordingSettings.DurationPostEvent, _configBlocks, 0x38, i, i);
        }

        #endregion
      
        #region Properties

        /// <summary>
        /// Replacing the array does not re-run ConfigurationRead; the state objects keep what was
        /// decoded earlier.
        /// </summary>
        public Block[] ConfigBlocks
        {
            get { return _configBlocks; }
            set { _configBlocks = value; }
        }

        /// <summary>
        /// The baseline is built only in the driver constructor; setting it here replaces it
        /// without any decoding.
        /// </summary>
        public Block[] ConfigBlocksInitial
        {
            get { return _configBlocksInitial; }
            set { _configBlocksInitial = value; }
        }

        /// <summary>
        /// Setting RawData does not rebuild ConfigBlocks; blocks are built only by ParseRawData
        /// from the constructors.
        /// </summary>
        public byte[] RawData
        {
            get { return _rawData; }
            set { _rawData = value; }
        }

        /// <summary>
        /// Always LegacyDataLength after construction; changing it does not reparse anything.
        /// </summary>
        public int RawDataLength
        {
            get { return _rawDataLength; }
            set { _rawDataLength = value; }
        }

        public int RawDataStartIndex
        {
            get { return _rawDataStartIndex; }
            set { _rawDataStartIndex = value; }
        }

        public LegacyStateCamera[] CamerasState
        {
            get { return _camerasState; }
            set { _camerasState = value; }
        }

        public LegacyStateAlarm AlarmState
        {
            get { return _alarmState; }
            set { _alarmState = value; }
        }

        public LegacyStateNetwork NetworkState
        {
            get { return _networkState; }
            set { _networkState = value; }
        }

        public LegacyStateNotification NotificationState
        {
            get { return _notificationState; }
            set { _notificationState = value; }
        }

        public LegacyStateSystem SystemState
        {
            get { return _systemState; }
            set { _systemState = value; }
        }

        /// <summary>
        /// XmlIgnore tells XmlSerializer to leave the driver out of the serialized XML.
        /// </summary>
        [XmlIgnore]
        public DeviceDriver DeviceDriver
        {
            get { return _deviceDriver; }
            set { _deviceDriver = value; }
        }

        public DeviceType DeviceType
        { 
            get { return _deviceType; }
            set { _deviceType = value; }
        }

        /// <summary>
        /// Setting the count does not resize CamerasState or AlarmState; the per-camera loops
        /// assume those arrays are at least this long.
        /// </summary>
        public int NumberOfCameras
        {
            get { return _numberOfCameras; }
            set { _numberOfCameras = value; }
        }

        public VideoStandard VideoFormat
        {
            get { return _videoFormat; }
            set { _videoFormat = value; }
        }

        public bool? HasAudioHardware
        {
            get { return _hasAudioHardware; }
            set { _hasAudioHardware = value; }
        }

        public string SysInfoDeviceModel
        {
            get { return _sysInfoDeviceModel; }
            set { _sysInfoDeviceModel = value; }
        }

        public string SysInfoFirmwareVersion
        {
            get { return _sysInfoFirmwareVersion; }
            set { _sysInfoFirmwareVersion = value; }
        }

        public string SysInfoFpgaVersion
        {
            get { return _sysInfoFpgaVersion; }
            set { _sysInfoFpgaVersion = value; }
        }

        public string SysInfoHardDriveCount
        {
            get { return _sysInfoHardDriveCount; }
            set { _sysInfoHardDriveCount = value; }
        }

        public string SysInfoHardDriveCapacity
        {
            get { return _sysInfoHardDriveCapacity; }
            set { _sysInfoHardDriveCapacity = value; }
        }

        /// <summary>
        /// Derived from the camera count and get-only, so XmlSerializer does not write it.
        /// </summary>
        public string SysInfoNumberOfCameras
        {
            get { return _numberOfCameras.ToString(); }
        }

        /// <summary>
        /// Reports the same count as SysInfoNumberOfCameras, because the number of alarm inputs is
        /// taken to equal the camera count.
        /// </summary>
        public string SysInfoAlarmInputs
        {
            get { return _numberOfCameras.ToString(); }
        }

        public string SysInfoAlarmOutputs
        {
            get { return _sysInfoAlarmOutputs; }
            set { _sysInfoAlarmOutputs = value; }
        }

        public string SysInfoSerialNumber
        {
            get { return _sysInfoSerialNumber; }
            set { _sysInfoSerialNumber = value; }
        }

        /// <summary>
        /// Get-only: filled only by the driver constructor from diagnostics, otherwise null.
        /// </summary>
        public string CamerasInVideoLoss
        {
            get { return _camerasInVideoLoss; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field at its default: no blocks, no state objects and a camera count of 0;
        /// XmlSerializer needs a public parameterless constructor to rebuild an instance.
        /// </summary>
        public LegacyStateDevice() { }

        /// <summary>
        /// Builds only the block array from rawData; no state objects are created and
        /// ConfigurationRead is not run, so NumberOfCameras stays 0.
        /// </summary>
        public LegacyStateDevice(byte[] rawData)
        {
            ParseRawData(rawData);
        }

        /// <summary>
        /// Blank device: with no raw data the blocks are all zero and empty state is created for 16
        /// cameras.
        /// </summary>
        public LegacyStateDevice(DeviceDriver deviceDriver)
            : this(deviceDriver, null)
        { }

        /// <summary>
        /// Order matters here: blocks must exist before the camera count is read from them, the
        /// count must be known before the state arrays are sized, and the baseline is taken before
        /// decoding.
        /// </summary>
        public LegacyStateDevice(DeviceDriver deviceDriver, byte[] rawData)
        {
            _deviceDriver = deviceDriver;
            // deviceDriver and its Device must be non-null, and the driver is cast to LegacyDriver
            // below, which throws InvalidCastException for any other driver type.
            _deviceType = _deviceDriver.Device.Type;
            // Default camera count used when no raw data is given; with raw data it is replaced
            // after parsing.
            _numberOfCameras = 0x10;

            // Without diagnostics the video format, audio flag, system-info strings and video-loss
            // list keep their default values.
            if (((LegacyDriver)deviceDriver).Diagnostics != null)
            {
                // Fill device info with Device Driver information (not available from Raw Device Data!)
                _videoFormat = ((LegacyDriver)deviceDriver).Diagnostics.VideoFormat;
                _hasAudioHardware = ((LegacyDriver)deviceDriver).HasAudioHardware;
                // The hard drive count is the number of disks reported in diagnostics, turned into
                // text.
                _sysInfoHardDriveCount = ((LegacyDriver)deviceDriver).Diagnostics.Disks.Count.ToString();                
                _sysInfoDeviceModel = deviceDriver.Device.Model;
                _sysInfoFirmwareVersion = ((LegacyDriver)deviceDriver).Diagnostics.FirmwareVersion;
                _sysInfoFpgaVersion = ((LegacyDriver)deviceDriver).Diagnostics.FpgaVersion;
                // Reads Disks[0], so diagnostics must list at least one disk; the first disk's
                // CapacityTb is multiplied by 1024 before formatting, e.g. 2 becomes 2048.
                _sysInfoHardDriveCapacity = Converters.StorageCapacityToString(((LegacyDriver)deviceDriver).Diagnostics.Disks[0].CapacityTb * 1024);
                _sysInfoSerialNumber = ((LegacyDriver)deviceDriver).Diagnostics.SerialNumber;

                // Alarm outputs is a fixed string set here, not read from the device.
                _sysInfoAlarmOutputs = "2";

                _camerasInVideoLoss = ((LegacyDriver)deviceDriver).Diagnostics.CamerasInVideoLoss;
            }

            // Parsing runs whether or not rawData is null; with null it produces 225 zero-filled
            // blocks.
            ParseRawData(rawData);

            // With raw data the camera count becomes the first byte of the block at array index
            // 184, which has BlockNumber 185; a 0 there gives zero-length camera and sub-macro
            // arrays.
            if (rawData != null)
                _numberOfCameras = ConfigBlocks[184].BlockData[0];

            // State
            _camerasState = new LegacyStateCamera[_numberOfCameras];
            // Sized by the same count as the camera array so per-input loops line up with
            // per-camera loops.
            _alarmState = new LegacyStateAlarm(_numberOfCameras);
            _networkState = new LegacyStateNetwork();
            _notificationState = new LegacyStateNotification();
            _systemState = new LegacyStateSystem();

            // Each slot gets its own camera object; a newly allocated array holds only nulls.
            for (int i = 0; i < _numberOfCameras; i++)           
                _camerasState[i] = new LegacyStateCamera();

            // One new Block per parsed block, built through the Block(Block) constructor before
            // any decoding or later writes touch _configBlocks.
            _configBlocksInitial = new Block[LegacyBlockCount];
            for (int i = 0; i < LegacyBlockCount; i++)            
                _configBlocksInitial[i] = new Block(_configBlocks[i]);   

            // Decoding runs only for real data; a blank device keeps its state objects as their
            // constructors left them.
            if (rawData != null)
                ConfigurationRead();
        }

        #endregion   

        #region Store settings from file to state (Save 'member' State from file, i.e. SaveState*To*() methods)

        /// <summary>
        /// Saves the current configuration to a given device state object.        
        /// </summary>
        /// <param name="deviceStateSaveTo">The device state object to save to.</param>
        /// <UsedBy>Admin.CommandSettingsSave.OnExecutionWorkerThread</UsedBy>
        public void SaveStateDeviceTo(LegacyStateDevice deviceStateSaveTo, bool isConfigFile)
        {          
            // The target's arrays and objects must already exist and be at least as large as this
            // instance's; wherever this instance holds null, the target keeps its own value.
            SaveStateCamerasTo(deviceStateSaveTo.CamerasState, isConfigFile);
            SaveStateNetworkSettingsTo(deviceStateSaveTo.NetworkState);
            SaveStateNotificationSettingsTo(deviceStateSaveTo.NotificationState);
            SaveStateSystemSettingsTo(deviceStateSaveTo.SystemState);
            // Alarm settings are merged last; each merge writes only its own state object, so the
            // order has no effect on the result.
            SaveStateAlarmSettingsTo(deviceStateSaveTo.AlarmState);
        }

        #endregion

        #region Equals

        public override int GetHashCode()
        {

            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // Direct cast: an argument of another type throws InvalidCastException instead of
            // returning false.
            LegacyStateDevice other = (LegacyStateDevice)obj;

            // Serialize both to XML and compare the results
            string objString = ConfigUtilities.GetXmlFromSerializedObject(typeof(LegacyStateDevice), other);
            // Both sides are serialized with typeof(LegacyStateDevice), and string.Equals then
            // compares the two XML strings ordinally.
            string thisString = ConfigUtilities.GetXmlFromSerializedObject(typeof(LegacyStateDevice), this);
           
            return objString.Equals(thisString);
        }

        #endregion

        #region Functionality Methods

        /// <details>
        /// Generates valid XML given a distinct LegacyStateDevice instance
        /// </details>
        /// 
        /// <UsedBy>LegacyDriver.CompareConfigurationDelta</UsedBy>
        /// <UsedBy>Play.CommandConfigurationCompare.EndCommand</UsedBy>
        public string GetXmlFromSerializedObject()
        {
            // Produces the same XML text Equals builds for each side.
            return ConfigUtilities.GetXmlFromSerializedObject(typeof(LegacyStateDevice), this);
        }

        /// <details>
        /// Used to indicate if a device requires immediate reboot.  This is used when certain configuration options require a reboot to take effect
        /// </details>
        /// 
        /// <UsedBy>LegacyDriver.InternalWriteConfigurationDelta</UsedBy>
        /// <UsedBy>Admin.CommandSettingsSave.OnExecutionWorkerThread</UsedBy>
        /// <UsedBy>Legacy.CommandDeviceRebootByCommand</UsedBy>
        public bool ShouldRebootDevice(LegacyStateDevice deviceState)
        {
            // Returns false for every input; deviceState is not read.
            return false;
        }

        /// <summary>
        /// Call before getting max arrays which require a rewrite of the block (For example: any configuration options/settings which are located on the same block)
        /// </summary>
        /// 
        /// <UsedBy>LegacyDriver.InternalWriteConfigurationDelta</UsedBy>
        public void SetRequiredBitToUpdateBlock(LegacyStateDevice deviceState)
        {
            // Network configuration settings
            SetRequiredBitToUpdateBlock(deviceState.NetworkState);

            // Notification configuration settings
            SetRequiredBitToUpdateBlock(deviceState.NotificationState);

        }

        #endregion

        #region Represent Device Raw Data
        
        // Helper method for constructors
        private void ParseRawData(byte[] rawData)
        {
            // Walks the raw image 16 bytes at a time, making one Block per step with BlockNumber
            // set to index + 1.
            int blockIndex = 0;         
            int rawDataIndex = 0;

            // Zero-filled image kept when no data is passed.
            _rawData = new byte[LegacyDataLength];

            // A given array is used as _rawData directly; it must be at least 3600 bytes because
            // the loop below always copies up to LegacyDataLength.
            if (rawData != null)
                _rawData = rawData;
           
            // Always 225 slots, independent of the input's length.
            _configBlocks = new Block[LegacyBlockCount];
            _rawDataStartIndex = LegacyStartIndex;
            _rawDataLength = LegacyDataLength;

            // Runs 225 times, with rawDataIndex taking the values 0, 16, …, 3584.
            while (rawDataIndex < _rawDataLength)
            {
                // Fresh 16-byte buffer per block; with null input it stays zero-filled.
                byte[] blockData = new byte[16];

                if (rawData != null)
                    Array.Copy(rawData, rawDataIndex, blockData, 0, 16);

                _configBlocks[blockIndex] = new Block();
                _configBlocks[blockIndex].BlockData = blockData;
                // Block numbers are 1-based, so array index 184 has BlockNumber 185.
                _configBlocks[blockIndex].BlockNumber = blockIndex + 1;
                rawDataIndex += 16;
                blockIndex += 1;
            }
        }

        #endregion
        #region Configuration read and write methods

        // Helper method for constructors
        private void ConfigurationRead()
        {
            // Camera first, then recording, alarm, network, notification and system; each step
            // only assigns to state, so the order has no effect on the blocks.
            ConfigurationCameraRead();
            ConfigurationRecordingRead();
            ConfigurationAlarmRead();
            ConfigurationNetworkRead();
            ConfigurationNotificationRead();
            ConfigurationSystemRead();
        }

        /// <details>
        /// Generates a device configuration which can be used by a driver to write to a legacy device
        /// </details>
        /// 
        /// <UsedBy>LegacyDriver.InternalWriteConfigurationDelta</UsedBy>
        /// <UsedBy>Admin.CommandSettingsSave.OnExecutionWorkerThread</UsedBy>
        public void ConfigurationWrite()
        {
            // Same section order as ConfigurationRead; where two sections write the same byte, the
            // later section decides the stored value.
            ConfigurationCameraWrite();
            ConfigurationRecordingWrite();
            ConfigurationAlarmWrite();
            ConfigurationNetworkWrite();
            ConfigurationNotificationWrite();
            ConfigurationSystemWrite();
        }

        #endregion
        #region Store state helper methods (not to be confused with the 'Configuration' methods that send/retrieve configuration settings to device)

        #region LegacyStateSystem Helper Methods

        // Helper method for 'SaveStateDeviceTo()'
        private void SaveStateSystemSettingsTo(LegacyStateSystem systemSaveTo)
        {
            // Merges general, timer, macro-event and sub-macro settings into the target; each step
            // writes separate members, so the order does not matter.
            SaveStateSystemGeneralSettingsTo(systemSaveTo);
            SaveStateSystemRecordingTimerSettingsTo(systemSaveTo);
            SaveStateSystemMacroEventSettingsTo(systemSaveTo);
            SaveStateSystemSubMacroSettingsTo(systemSaveTo);
        }

        // Helper mehod for 'SaveStateSystemSettingsTo()'
        private void SaveStateSystemGeneralSettingsTo(LegacyStateSystem systemSaveTo)
        {
            // Same rule as the other merges: only values this instance has set overwrite the
            // target.
            if (_systemState.DisplayCurrentTimeDateOnMonA.HasValue)
                systemSaveTo.DisplayCurrentTimeDateOnMonA = _systemState.DisplayCurrentTimeDateOnMonA;

            if (_systemState.DisplayCurrentTimeDateOnMonB.HasValue)
                systemSaveTo.DisplayCurrentTimeDateOnMonB = _systemState.DisplayCurrentTimeDateOnMonB;

            if (_systemState.MonBSvhsEnabled.HasValue)
                systemSaveTo.MonBSvhsEnabled = _systemState.MonBSvhsEnabled;

            if (_systemState.DisplayCameraTitlesOnMonA.HasValue)
                systemSaveTo.DisplayCameraTitlesOnMonA = _systemState.DisplayCameraTitlesOnMonA;

            if (_systemState.DisplayCameraTitlesOnMonB.HasValue)
                systemSaveTo.DisplayCameraTitlesOnMonB = _systemState.DisplayCameraTitlesOnMonB;

            if (_systemState.DisableCamerasInVideoLossOnPowerUp.HasValue)
                systemSaveTo.DisableCamerasInVideoLossOnPowerUp = _systemState.DisableCamerasInVideoLossOnPowerUp;

            if (_systemState.DisplayMotionIndicator.HasValue)
                systemSaveTo.DisplayMotionIndicator = _systemState.DisplayMotionIndicator;
            
            if (_systemState.MasterClockMode.HasValue)
                systemSaveTo.MasterClockMode = _systemState.MasterClockMode;
            
            if (_systemState.TimeDaylightSavings.HasValue)
                systemSaveTo.TimeDaylightSavings = _systemState.TimeDaylightSavings;

            if (_systemState.TimeZone.HasValue)
                systemSaveTo.TimeZone = _systemState.TimeZone;

            if (_systemState.TimeFormat.HasValue)
                systemSaveTo.TimeFormat = _systemState.TimeFormat;

            if (_systemState.DateFormat.HasValue)
                systemSaveTo.DateFormat = _systemState.DateFormat;

            if (_systemState.MultiScreenDwell.HasValue)
                systemSaveTo.MultiScreenDwell = _systemState.MultiScreenDwell;

            if (_systemState.FullScreenDwell.HasValue)
                systemSaveTo.FullScreenDwell = _systemState.FullScreenDwell;

            if (_systemState.SerialBusRs232Port1BaudRate.HasValue)
                systemSaveTo.SerialBusRs232Port1BaudRate = _systemState.SerialBusRs232Port1BaudRate;

            if (_systemState.SerialBusRs232Port2BaudRate.HasValue)
                systemSaveTo.SerialBusRs232Port2BaudRate = _systemState.SerialBusRs232Port2BaudRate;

            if (_systemState.SerialBusRs485Address.HasValue)
                systemSaveTo.SerialBusRs485Address = _systemState.SerialBusRs485Address;

            if (_systemState.FrontPanelKeyboardLockStatus.HasValue)
                systemSaveTo.FrontPanelKeyboardLockStatus = _systemState.FrontPanelKeyboardLockStatus;

            if (_systemState.RecordingAlarmRate.HasValue)
                systemSaveTo.RecordingAlarmRate = _systemState.RecordingAlarmRate;

            if (_systemState.RecordingLock.HasValue)
                systemSaveTo.RecordingLock = _systemState.RecordingLock;

            if (_systemState.RecordingAlarmRate.HasValue)
                systemSaveTo.RecordingAlarmRate = _systemState.RecordingAlarmRate;

            if (_systemState.RecordingTurboMode.HasValue)
                systemSaveTo.RecordingTurboMode = _systemState.RecordingTurboMode;

            if (_systemState.RecordingAudioMode.HasValue)
                systemSaveTo.RecordingAudioMode = _systemState.RecordingAudioMode;

            if (_systemState.RecordingDiskOverwriteMode.HasValue)
                systemSaveTo.RecordingDiskOverwriteMode = _systemState.RecordingDiskOverwriteMode;

            if (_systemState.RecordingDaysTillAutoDelete.HasValue)
                systemSaveTo.RecordingDaysTillAutoDelete = _systemState.RecordingDaysTillAutoDelete;

            if (_systemState.PortSelectMode.HasValue)
                systemSaveTo.PortSelectMode = _systemState.PortSelectMode;

            if (_systemState.BackgroundArchive.HasValue)
                systemSaveTo.BackgroundArchive = _systemState.BackgroundArchive;

            if (_systemState.Quickwave.HasValue)
                systemSaveTo.Quickwave = _systemState.Quickwave;
        }

        // Helper mehod for 'SaveStateSystemSettingsTo()'
        private void SaveStateSystemRecordingTimerSettingsTo(LegacyStateSystem systemSaveTo)
        {
            // Loops over this instance's timer count, so the target's RecordingTimers must be at
            // least that long.
            for (int i = 0; i < _systemState.RecordingTimers.Length; i++)
            {
                if (_systemState.RecordingTimers[i].Day.HasValue)
                    systemSaveTo.RecordingTimers[i].Day = _systemState.RecordingTimers[i].Day;

                if (_systemState.RecordingTimers[i].StartHour.HasValue)
                    systemSaveTo.RecordingTimers[i].StartHour = _systemState.RecordingTimers[i].StartHour;

                if (_systemState.RecordingTimers[i].StartMinute.HasValue)
                    systemSaveTo.RecordingTimers[i].StartMinute = _systemState.RecordingTimers[i].StartMinute;

                if (_systemState.RecordingTimers[i].EndHour.HasValue)
                    systemSaveTo.RecordingTimers[i].EndHour = _systemState.RecordingTimers[i].EndHour;

                if (_systemState.RecordingTimers[i].EndMinute.HasValue)
                    systemSaveTo.RecordingTimers[i].EndMinute = _systemState.RecordingTimers[i].EndMinute;

                if (_systemState.RecordingTimers[i].LinkToMacro.HasValue)
                    systemSaveTo.RecordingTimers[i].LinkToMacro = _systemState.RecordingTimers[i].LinkToMacro;

                if (_systemState.RecordingTimers[i].Status.HasValue)
                    systemSaveTo.RecordingTimers[i].Status = _systemState.RecordingTimers[i].Status;
            }
        }

        // Helper mehod for 'SaveStateSystemSettingsTo()'
        private void SaveStateSystemMacroEventSettingsTo(LegacyStateSystem systemSaveTo)
        {
            // Loops over this instance's macro events, so the target's MacroEvents must be at
            // least that long.
            for (int i = 0; i < _systemState.MacroEvents.Length; i++)
            {
                if (_systemState.MacroEvents[i].Day.HasValue)
                    systemSaveTo.MacroEvents[i].Day = _systemState.MacroEvents[i].Day;

                if (_systemState.MacroEvents[i].Hour.HasValue)
                    systemSaveTo.MacroEvents[i].Hour = _systemState.MacroEvents[i].Hour;

                if (_systemState.MacroEvents[i].Minute.HasValue)
                    systemSaveTo.MacroEvents[i].Minute = _systemState.MacroEvents[i].Minute;

                if (_systemState.MacroEvents[i].MacroNumber.HasValue)
                    systemSaveTo.MacroEvents[i].MacroNumber = _systemState.MacroEvents[i].MacroNumber;
            }
        }

        // Helper mehod for 'SaveStateSystemSettingsTo()'
        private void SaveStateSystemSubMacroSettingsTo(LegacyStateSystem systemSaveTo)
        {
            // Loops over this instance's sub-macros; after a read there is one per camera, and the
            // target must hold at least as many.
            for (int i = 0; i < _systemState.SubMacros.Length; i++)
            {
                if (_systemState.SubMacros[i].Length.HasValue)
                    systemSaveTo.SubMacros[i].Length = _systemState.SubMacros[i].Length;

                if (_systemState.SubMacros[i].Char1.HasValue)
                    systemSaveTo.SubMacros[i].Char1 = _systemState.SubMacros[i].Char1;

                if (_systemState.SubMacros[i].Char2.HasValue)
                    systemSaveTo.SubMacros[i].Char2 = _systemState.SubMacros[i].Char2;

                if (_systemState.SubMacros[i].Char3.HasValue)
                    systemSaveTo.SubMacros[i].Char3 = _systemState.SubMacros[i].Char3;

                if (_systemState.SubMacros[i].Char4.HasValue)
                    systemSaveTo.SubMacros[i].Char4 = _systemState.SubMacros[i].Char4;

                if (_systemState.SubMacros[i].Char5.HasValue)
                    systemSaveTo.SubMacros[i].Char5 = _systemState.SubMacros[i].Char5;

                if (_systemState.SubMacros[i].Char6.HasValue)
                    systemSaveTo.SubMacros[i].Char6 = _systemState.SubMacros[i].Char6;

                if (_systemState.SubMacros[i].Char7.HasValue)
                    systemSaveTo.SubMacros[i].Char7 = _systemState.SubMacros[i].Char7;

                if (_systemState.SubMacros[i].Char8.HasValue)
                    systemSaveTo.SubMacros[i].Char8 = _systemState.SubMacros[i].Char8;

                if (_systemState.SubMacros[i].Char9.HasValue)
                    systemSaveTo.SubMacros[i].Char9 = _systemState.SubMacros[i].Char9;

                if (_systemState.SubMacros[i].Char10.HasValue)
                    systemSaveTo.SubMacros[i].Char10 = _systemState.SubMacros[i].Char10;
            }
        }
        #endregion

        #region Configuration System methods
       
        /// <summary>
        /// Sub-macros are read last, rebuilding their array with one entry per camera.
        /// </summary>
        private void ConfigurationSystemRead()
        {
            ConfigurationSystemGeneralRead();
            ConfigurationSystemRecordingTimerRead();
            ConfigurationSystemMacroEventsRead();
            ConfigurationSystemSubMacroRead();
        }

        /// <summary>
        /// Encode counterpart in the same order; timers, macro events and sub-macros use separate
        /// blocks from the general settings.
        /// </summary>
        private void ConfigurationSystemWrite()
        {
            ConfigurationSystemGeneralWrite();
            ConfigurationSystemRecordingTimerWrite();
            ConfigurationSystemMacroEventsWrite();
            ConfigurationSystemSubMacroWrite();
        }

        /// <summary>
        /// System fields are spread over blocks 0x2c, 0x3a, 0x3b, 0x3c, 0xda and 0xb7; blocks
        /// 0x3a–0x3c are shared with the global alarm fields.
        /// </summary>
        private void ConfigurationSystemGeneralRead()
        {
            _systemState.MonBSvhsEnabled = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 0x2c, 11, 11));
            // Time/date display flags for the two monitors are bits 0 and 1 of byte 0 in 0x3a; the
            // camera-title flags use bits 0 and 1 of byte 8.
            _systemState.DisplayCurrentTimeDateOnMonA = BlockConverters.Bit1Get(_configBlocks, 0x3a, 0x0, 0x0);
            _systemState.DisplayCurrentTimeDateOnMonB = BlockConverters.Bit1Get(_configBlocks, 0x3a, 0x0, 0x1);
            _systemState.DisplayMotionIndicator = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 0x3a, 11, 11));
            _systemState.DisplayCameraTitlesOnMonA = BlockConverters.Bit1Get(_configBlocks, 0x3a, 8, 0x0);
            _systemState.DisplayCameraTitlesOnMonB = BlockConverters.Bit1Get(_configBlocks, 0x3a, 8, 0x1);
            _systemState.DisableCamerasInVideoLossOnPowerUp = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 0x3b, 12, 12));
            _systemState.MasterClockMode = (LegacyEnums.EnableMode)BlockConverters.ByteGet(_configBlocks, 0x3a, 3, 3);
            _systemState.TimeDaylightSavings = (LegacyEnums.SystemDaylightSavings)BlockConverters.ByteGet(_configBlocks, 0x2c, 9, 9);
            _systemState.TimeZone = (LegacyEnums.SystemTimeZone)BlockConverters.ByteGet(_configBlocks, 0x2c, 10, 10);
            _systemState.TimeFormat = (LegacyEnums.SystemTimeFormat)BlockConverters.ByteGet(_configBlocks, 0x3a, 1, 1);
            _systemState.DateFormat = (LegacyEnums.SystemDateFormat)BlockConverters.ByteGet(_configBlocks, 0x3a, 2, 2);
            // Current time and date are bytes 0–5 of block 0x3c in the order hour, minute, second,
            // month, day, year.
            _systemState.TimeCurrentHour = BlockConverters.ByteGet(_configBlocks, 0x3c, 0, 0);
            _systemState.TimeCurrentMinute = BlockConverters.ByteGet(_configBlocks, 0x3c, 1, 1);
            _systemState.TimeCurrentSecond = BlockConverters.ByteGet(_configBlocks, 0x3c, 2, 2);
            _systemState.DateCurrentMonth = BlockConverters.ByteGet(_configBlocks, 0x3c, 3, 3);
            _systemState.DateCurrentDay = BlockConverters.ByteGet(_configBlocks, 0x3c, 4, 4);
            _systemState.DateCurrentYear = BlockConverters.ByteGet(_configBlocks, 0x3c, 5, 5);
            _systemState.MultiScreenDwell = BlockConverters.ByteGet(_configBlocks, 0x3a, 4, 4);
            _systemState.FullScreenDwell = BlockConverters.ByteGet(_configBlocks, 0x3a, 5, 5);
            _systemState.SerialBusRs485Address = BlockConverters.ByteGet(_configBlocks, 0x3a, 12, 12);
            _systemState.SerialBusRs232Port1BaudRate = (LegacyEnums.SystemSerialBusRs232BaudRate)BlockConverters.ByteGet(_configBlocks, 0x3b, 10, 10);
            _systemState.SerialBusRs232Port2BaudRate = (LegacyEnums.SystemSerialBusRs232BaudRate)BlockConverters.ByteGet(_configBlocks, 0x3b, 8, 8);
            _systemState.OnScreenDisplayLanguage = (LegacyEnums.SystemOnScreenDisplayLanguage)BlockConverters.ByteGet(_configBlocks, 0x3b, 4, 4);
            _systemState.FrontPanelKeyboardLockStatus = (LegacyEnums.SystemKeyboardLockStatus)BlockConverters.ByteGet(_configBlocks, 0x3b, 5, 5);
            _systemState.RecordingAudioMode = (LegacyEnums.AudioMode)BlockConverters.ByteGet(_configBlocks, 0x3a, 6, 6);
            _systemState.RecordingAlarmRate = (LegacyEnums.RecordingSpeed48Pps)BlockConverters.ByteGet(_configBlocks, 0x3a, 7, 7);
            _systemState.RecordingDiskOverwriteMode = (LegacyEnums.RecordingDiskOverwriteMode)BlockConverters.ByteGet(_configBlocks, 0x3b, 14, 14);
            _systemState.RecordingDaysTillAutoDelete = BlockConverters.ByteGet(_configBlocks, 0x3b, 9, 9);
            _systemState.RecordingLock = (LegacyEnums.RecordingLock)BlockConverters.ByteGet(_configBlocks, 0x3b, 15, 15);
            // Turbo mode is the only field decoded from block 0xda.
            _systemState.RecordingTurboMode = (LegacyEnums.EnableMode)BlockConverters.ByteGet(_configBlocks, 0xda, 0, 0);
            // Port select mode is byte 0xd of block 0xb7, whose bytes 8–9 hold the alarm intrusion
            // bits.
            _systemState.PortSelectMode = (LegacyEnums.PortSelectMode)BlockConverters.ByteGet(_configBlocks, 0xb7, 0xd, 0xd);
            _systemState.BackgroundArchive = (LegacyEnums.EnableMode)BlockConverters.ByteGet(_configBlocks, 0x3b, 3, 3);
            _systemState.Quickwave = (LegacyEnums.EnableMode)BlockConverters.ByteGet(_configBlocks, 0x3c, 14, 14);
        }

        /// <summary>
        /// Mirror of the general read; Convert.ToInt32 writes a null flag as 0 and true as 1, while
        /// (int?) casts hand nulls through to ByteSet.
        /// </summary>
        private void ConfigurationSystemGeneralWrite()
        {
            BlockConverters.ByteSet(Convert.ToInt32(_systemState.MonBSvhsEnabled), _configBlocks, 0x2c, 0xb, 0xb);
            BlockConverters.Bit1Set(_systemState.DisplayCurrentTimeDateOnMonA, _configBlocks, 0x3a, 0x0, 0x0);
            BlockConverters.Bit1Set(_systemState.DisplayCurrentTimeDateOnMonB, _configBlocks, 0x3a, 0x0, 0x1);
            BlockConverters.ByteSet( Convert.ToInt32(_systemState.DisplayMotionIndicator), _configBlocks, 0x3a, 0xb, 0xb);
            BlockConverters.Bit1Set(_systemState.DisplayCameraTitlesOnMonA, _configBlocks, 0x3a, 0x8, 0x0);
            BlockConverters.Bit1Set(_systemState.DisplayCameraTitlesOnMonB, _configBlocks, 0x3a, 0x8, 0x1);
            BlockConverters.ByteSet(Convert.ToInt32(_systemState.DisableCamerasInVideoLossOnPowerUp), _configBlocks, 0x3b, 0xc, 0xc);
            BlockConverters.ByteSet((int?)_systemState.MasterClockMode, _configBlocks, 0x3a, 3, 3);
            BlockConverters.ByteSet((int?)_systemState.TimeDaylightSavings, _configBlocks, 0x2c, 9, 9);
            BlockConverters.ByteSet((int?)_systemState.TimeZone, _configBlocks, 0x2c, 10, 10);
            BlockConverters.ByteSet((int?)_systemState.TimeFormat, _configBlocks, 0x3a, 1, 1);
            BlockConverters.ByteSet((int?)_systemState.DateFormat, _configBlocks, 0x3a, 2, 2);
            BlockConverters.ByteSet(Convert.ToInt32(_systemState.MasterClockMode), _configBlocks, 0x3a, 3, 3);
            // Current time and date bytes are written on every call, whether or not
            // DateTimeHasChanged is set.
            BlockConverters.ByteSet(_systemState.TimeCurrentHour, _configBlocks, 0x3c, 0, 0);
            BlockConverters.ByteSet(_systemState.TimeCurrentMinute, _configBlocks, 0x3c, 1, 1);
            BlockConverters.ByteSet(_systemState.TimeCurrentSecond, _configBlocks, 0x3c, 2, 2);
            BlockConverters.ByteSet(_systemState.DateCurrentMonth, _configBlocks, 0x3c, 3, 3);
            BlockConverters.ByteSet(_systemState.DateCurrentDay, _configBlocks, 0x3c, 4, 4);
            BlockConverters.ByteSet(_systemState.DateCurrentYear, _configBlocks, 0x3c, 5, 5);
            // When the date/time is unchanged, byte 0xf of block 0x3c gets the fixed value 0xbd;
            // when it has changed, this call leaves that byte as it was.
            if (!_systemState.DateTimeHasChanged)
                BlockConverters.ByteSet(0xbd, _configBlocks, 0x3c, 0xf, 0xf);            
            BlockConverters.ByteSet(_systemState.MultiScreenDwell, _configBlocks, 0x3a, 4, 4);
            BlockConverters.ByteSet(_systemState.FullScreenDwell, _configBlocks, 0x3a, 5, 5);
            BlockConverters.ByteSet(_systemState.SerialBusRs485Address, _configBlocks, 0x3a, 12, 12);
            BlockConverters.ByteSet((int?)_systemState.SerialBusRs232Port1BaudRate, _configBlocks, 0x3b, 10, 10);
            BlockConverters.ByteSet((int?)_systemState.SerialBusRs232Port2BaudRate, _configBlocks, 0x3b, 8, 8);
            BlockConverters.ByteSet((int?)_systemState.FrontPanelKeyboardLockStatus, _configBlocks, 0x3b, 5, 5);
            BlockConverters.ByteSet((int?)_systemState.OnScreenDisplayLanguage, _configBlocks, 0x3b, 4, 4);
            BlockConverters.ByteSet((int?)_systemState.RecordingAudioMode, _configBlocks, 0x3a, 6, 6);
            BlockConverters.ByteSet((int?)_systemState.RecordingAlarmRate, _configBlocks, 0x3a, 7, 7);
            BlockConverters.ByteSet((int?)_systemState.RecordingLock, _configBlocks, 0x3b, 0xf, 0xf);            
            BlockConverters.ByteSet((int?)_systemState.RecordingDiskOverwriteMode, _configBlocks, 0x3b, 14, 14);
            BlockConverters.ByteSet(_systemState.RecordingDaysTillAutoDelete, _configBlocks, 0x3b, 9, 9);           
            BlockConverters.ByteSet((int?)_systemState.RecordingTurboMode, _configBlocks, 0xda, 0, 0);                        
            BlockConverters.ByteSet((int?)_systemState.PortSelectMode, _configBlocks, 0xb7, 0xd, 0xd);            
            BlockConverters.ByteSet((int?)_systemState.BackgroundArchive, _configBlocks, 0x3b, 3, 3);            
            BlockConverters.ByteSet((int?)_systemState.Quickwave, _configBlocks, 0x3c, 14, 14);
        }

        /// <summary>
        /// Recording timers sit two per block from 0xc2, eight bytes each: day, start hour, start
        /// minute, end hour, end minute and macro link at bytes 0–5, then a two-bit status at byte
        /// 6. Example: timer 3 uses block 0xc3, bytes 8–14.
        /// </summary>
        private void ConfigurationSystemRecordingTimerRead()
        {
            int blockOffset = 0xc2;
            int intOffset = 0;

            for (int i = 0; i < _systemState.RecordingTimers.Length; i++)
            {
                // Each even timer after the first starts a new block at byte 0.
                if (i != 0 && i % 2 == 0)
                {
                    blockOffset += 1;
                    intOffset = 0;
                }

                // intOffset is passed twice; C# evaluates arguments left to right, so both ends of
                // the range are the current byte and only the postfix increment advances it.
                _systemState.RecordingTimers[i].Day = (LegacyEnums.RecordingTimerDate)BlockConverters.ByteGet(_configBlocks, blockOffset, intOffset, intOffset++);
                _systemState.RecordingTimers[i].StartHour = BlockConverters.ByteGet(_configBlocks, blockOffset, intOffset, intOffset++);
                _systemState.RecordingTimers[i].StartMinute = BlockConverters.ByteGet(_configBlocks, blockOffset, intOffset, intOffset++);
                _systemState.RecordingTimers[i].EndHour = BlockConverters.ByteGet(_configBlocks, blockOffset, intOffset, intOffset++);
                _systemState.RecordingTimers[i].EndMinute = BlockConverters.ByteGet(_configBlocks, blockOffset, intOffset, intOffset++);
                _systemState.RecordingTimers[i].LinkToMacro = (LegacyEnums.MacroLink)BlockConverters.ByteGet(_configBlocks, blockOffset, intOffset, intOffset++);
                // Status is passed byte 6 (or 14 for the second timer) with bit position 0; the
                // increment here is overridden by the assignment that follows.
                _systemState.RecordingTimers[i].Status = (LegacyEnums.RecordingTimerStatus)BlockConverters.Bits2Get(_configBlocks, blockOffset, intOffset++, 0);

                // The second timer in a block starts at byte 8.
                intOffset = 0x8;
            }
        }

        /// <summary>
        /// Same eight-byte layout as the timer read, plus a flag bit set below.
        /// </summary>
        private void ConfigurationSystemRecordingTimerWrite()
        {
            int blockOffset = 0xc2;
            int intOffset = 0;

            for (int i = 0; i < _systemState.RecordingTimers.Length; i++)
            {
                if (i != 0 && i % 2 == 0)
                {
                    blockOffset += 1;
                    intOffset = 0;
                }

                BlockConverters.ByteSet((int?)_systemState.RecordingTimers[i].Day, _configBlocks, blockOffset, intOffset, intOffset++);
                BlockConverters.ByteSet(_systemState.RecordingTimers[i].StartHour, _configBlocks, blockOffset, intOffset, intOffset++);
                BlockConverters.ByteSet(_systemState.RecordingTimers[i].StartMinute, _configBlocks, blockOffset, intOffset, intOffset++);
                BlockConverters.ByteSet(_systemState.RecordingTimers[i].EndHour, _configBlocks, blockOffset, intOffset, intOffset++);
                BlockConverters.ByteSet(_systemState.RecordingTimers[i].EndMinute, _configBlocks, blockOffset, intOffset, intOffset++);
                BlockConverters.ByteSet((int?)_systemState.RecordingTimers[i].LinkToMacro, _configBlocks, blockOffset, intOffset, intOffset++);
                BlockConverters.Bits2Set((int?)_systemState.RecordingTimers[i].Status, _configBlocks, blockOffset, intOffset++, 0);

                // For a timer whose Day is set and not Never, bit 7 of byte 7 (byte 15 for the
                // second timer in a block) is set; nothing here clears that bit for Never or null,
                // and the reader does not decode it.
                if (_systemState.RecordingTimers[i].Day.HasValue && _systemState.RecordingTimers[i].Day.Value != LegacyEnums.RecordingTimerDate.Never)
                    BlockConverters.Bit1Set(true, _configBlocks, blockOffset, intOffset, 7);

                // The next timer in the same block starts at byte 8.
                intOffset = 0x8;
            }
        }

        /// <summary>
        /// Macro events sit four per block from 0x3f, four bytes each: day, hour, minute, macro
        /// number. Example: event 5 uses block 0x40, bytes 4–7.
        /// </summary>
        private void ConfigurationSystemMacroEventsRead()
        {
            int blockOffset = 0x3f;
            int intOffset = 0;

            for (int i = 0; i < _systemState.MacroEvents.Length; i++)
            {
                if (i != 0 && i % 4 == 0)
                {
                    blockOffset += 1;
                    intOffset = 0;
                }
                _systemState.MacroEvents[i].Day = (LegacyEnums.MacroDay)BlockConverters.ByteGet(_configBlocks, blockOffset, intOffset, intOffset++);
                _systemState.MacroEvents[i].Hour = BlockConverters.ByteGet(_configBlocks, blockOffset, intOffset, intOffset++);
                _systemState.MacroEvents[i].Minute = BlockConverters.ByteGet(_configBlocks, blockOffset, intOffset, intOffset++);
                _systemState.MacroEvents[i].MacroNumber = BlockConverters.ByteGet(_configBlocks, blockOffset, intOffset, intOffset++);
            }
        }

        /// <summary>
        /// Same four-per-block layout as the macro-event read.
        /// </summary>
        private void ConfigurationSystemMacroEventsWrite()
        {
            int blockOffset = 0x3f;
            int intOffset = 0;

            for (int i = 0; i < _systemState.MacroEvents.Length; i++)
            {
                if (i != 0 && i % 4 == 0)
                {
                    blockOffset += 1;
                    intOffset = 0;
                }
                BlockConverters.ByteSet((int?)_systemState.MacroEvents[i].Day, _configBlocks, blockOffset, intOffset, intOffset++);
                BlockConverters.ByteSet(_systemState.MacroEvents[i].Hour, _configBlocks, blockOffset, intOffset, intOffset++);
                BlockConverters.ByteSet(_systemState.MacroEvents[i].Minute, _configBlocks, blockOffset, intOffset, intOffset++);
                BlockConverters.ByteSet(_systemState.MacroEvents[i].MacroNumber, _configBlocks, blockOffset, intOffset, intOffset++);
            }
        }

        /// <summary>
        /// Replaces whatever SubMacros array the system state held with one new entry per camera,
        /// then decodes one sub-macro per block from 0x44: byte 0 is the length and bytes 1–10 the
        /// characters. Example: sub-macro 2 is block 0x46.
        /// </summary>
        private void ConfigurationSystemSubMacroRead()
        {
            _systemState.SubMacros = new LegacyStateSystem.SubMacro[_numberOfCameras];
            for (int i = 0; i < _systemState.SubMacros.Length; i++)                
                _systemState.SubMacros[i] = new LegacyStateSystem.SubMacro();                
            
            int blockOffset = 0x44;
            int intOffset = 0;

            for (int i = 0; i < _systemState.SubMacros.Length; i++)
            {
                // Every sub-macro after the first moves to the next block and restarts at byte 0;
                // bytes 11–15 of each block are not touched.
                if (i != 0)
                {
                    blockOffset++;
                    intOffset = 0;
                }
                _systemState.SubMacros[i].Length = BlockConverters.ByteGet(_configBlocks, blockOffset, intOffset, intOffset++);
                _systemState.SubMacros[i].Char1 = BlockConverters.ByteGet(_configBlocks, blockOffset, intOffset, intOffset++);
                _systemState.SubMacros[i].Char2 = BlockConverters.ByteGet(_configBlocks, blockOffset, intOffset, intOffset++);
                _systemState.SubMacros[i].Char3 = BlockConverters.ByteGet(_configBlocks, blockOffset, intOffset, intOffset++);
                _systemState.SubMacros[i].Char4 = BlockConverters.ByteGet(_configBlocks, blockOffset, intOffset, intOffset++);
                _systemState.SubMacros[i].Char5 = BlockConverters.ByteGet(_configBlocks, blockOffset, intOffset, intOffset++);
                _systemState.SubMacros[i].Char6 = BlockConverters.ByteGet(_configBlocks, blockOffset, intOffset, intOffset++);
                _systemState.SubMacros[i].Char7 = BlockConverters.ByteGet(_configBlocks, blockOffset, intOffset, intOffset++);
                _systemState.SubMacros[i].Char8 = BlockConverters.ByteGet(_configBlocks, blockOffset, intOffset, intOffset++);
                _systemState.SubMacros[i].Char9 = BlockConverters.ByteGet(_configBlocks, blockOffset, intOffset, intOffset++);
                _systemState.SubMacros[i].Char10 = BlockConverters.ByteGet(_configBlocks, blockOffset, intOffset, intOffset++);
            }
        }

        /// <summary>
        /// Writes as many sub-macros as SubMacros holds, one per block from 0x44, using the same
        /// byte layout as the read.
        /// </summary>
        private void ConfigurationSystemSubMacroWrite()
        {
            int blockOffset = 0x44;
            int intOffset = 0;

            for (int i = 0; i < _systemState.SubMacros.Length; i++)
            {
                if (i != 0)
                {
                    blockOffset++;
                    intOffset = 0;
                }
                BlockConverters.ByteSet(_systemState.SubMacros[i].Length, _configBlocks, blockOffset, intOffset, intOffset++);
                BlockConverters.ByteSet(_systemState.SubMacros[i].Char1, _configBlocks, blockOffset, intOffset, intOffset++);
                BlockConverters.ByteSet(_systemState.SubMacros[i].Char2, _configBlocks, blockOffset, intOffset, intOffset++);
                BlockConverters.ByteSet(_systemState.SubMacros[i].Char3, _configBlocks, blockOffset, intOffset, intOffset++);
                BlockConverters.ByteSet(_systemState.SubMacros[i].Char4, _configBlocks, blockOffset, intOffset, intOffset++);
                BlockConverters.ByteSet(_systemState.SubMacros[i].Char5, _configBlocks, blockOffset, intOffset, intOffset++);
                BlockConverters.ByteSet(_systemState.SubMacros[i].Char6, _configBlocks, blockOffset, intOffset, intOffset++);
                BlockConverters.ByteSet(_systemState.SubMacros[i].Char7, _configBlocks, blockOffset, intOffset, intOffset++);
                BlockConverters.ByteSet(_systemState.SubMacros[i].Char8, _configBlocks, blockOffset, intOffset, intOffset++);
                BlockConverters.ByteSet(_systemState.SubMacros[i].Char9, _configBlocks, blockOffset, intOffset, intOffset++);
                BlockConverters.ByteSet(_systemState.SubMacros[i].Char10, _configBlocks, blockOffset, intOffset, intOffset++);
            }
        }

        #endregion
        #endregion
    }
}
