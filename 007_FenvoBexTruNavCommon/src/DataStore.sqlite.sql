-- SQLite schema of the DataStore tables: the database in its plainest working form.
-- Run by the data adapter when it opens a database file that did not exist yet.
CREATE TABLE IF NOT EXISTS "IntrusionPanel" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Address" TEXT,
    "Port" INT,
    "MacAddress" TEXT,
    "Title" TEXT,
    "IntrusionPanelFolderId" INT,
    "SerialNumber" TEXT,
    "Model" TEXT,
    "Username" TEXT,
    "Password" TEXT,
    "IsSslEnable" BOOLEAN,
    "Settings" TEXT,
    "_RlmUserName" TEXT,
    "IsActive" BOOLEAN,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "IntrusionPanelFolder" (
    "IntrusionPanelFolderId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "ParentFolderId" INT,
    "Title" TEXT,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "DeviceFolder" (
    "DeviceFolderId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "ParentFolderId" INT,
    "Title" TEXT,
    "_Active" INT DEFAULT 1,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_RlmUserName" TEXT
);
CREATE TABLE IF NOT EXISTS "Device" (
    "DeviceId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "DeviceFolderId" INT,
    "_Active" TINYINT DEFAULT 1,
    "IsVerified" BOOLEAN,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_RlmUserName" TEXT,
    "ChannelCount" INT,
    "ConnectionStreamingTypeCode" TEXT,
    "ContactCity" TEXT,
    "ContactName" TEXT,
    "ContactPhone" TEXT,
    "ContactPostalCode" TEXT,
    "ContactRegion_Country" TEXT,
    "ContactState_Province" TEXT,
    "ContactStreet" TEXT,
    "Notes" TEXT,
    "DeviceAddress" TEXT,
    "DeviceFirmwareCode" TEXT,
    "DeviceFirmwareDateTime" DATETIME,
    "SerialNumber" TEXT,
    "DeviceTypeCode" TEXT,
    "EthernetUsername" TEXT,
    "EtherNetPassword" TEXT,
    "ModelName" TEXT,
    "MacAddress" TEXT,
    "DeviceInfo" TEXT,
    "ParentDeviceId" INT,
    "Port" INT,
    "Settings" TEXT,
    "Title" TEXT,
    "UltraSyncSid" TEXT,
    "IsUltraSync" BOOLEAN
);
CREATE TABLE IF NOT EXISTS "Camera" (
    "CameraId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "DeviceId" INT,
    "PTZEnabled" TINYINT,
    "Visible" TINYINT,
    "IsIp" TINYINT,
    "CameraNumber" INT,
    "Address" TEXT,
    "Port" INT,
    "UserName" TEXT,
    "Password" TEXT,
    "Manufacturer" TEXT,
    "Model" TEXT,
    "Type" TEXT,
    "Settings" TEXT,
    "Title" TEXT,
    "MacAddress" TEXT,
    "FirmwareVersion" TEXT,
    "SerialNumber" TEXT,
    "IsLicensed" TINYINT,
    "CameraInfo" TEXT,
    "_Active" INT DEFAULT 1,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_RlmUserName" TEXT,
    "_Version" BLOB
);
CREATE TABLE IF NOT EXISTS "MapFolder" (
    "MapFolderId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "ParentFolderId" INT,
    "Title" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_RlmUserName" TEXT,
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "Map" (
    "MapId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "MapFolderId" INT,
    "Title" TEXT,
    "Image" BLOB,
    "MarkersXml" TEXT,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "WebSiteFolder" (
    "WebSiteFolderId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "ParentFolderId" INT,
    "Title" TEXT,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "WebSite" (
    "WebSiteId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "WebSiteFolderId" INT,
    "Title" TEXT,
    "Url" TEXT,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "AccessControlPanelFolder" (
    "AccessControlFolderId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "ParentFolderId" INT,
    "Title" TEXT,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "AccessControlPanel" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "AccessControlFolderId" INT,
    "Title" TEXT,
    "Address" TEXT,
    "Port" INT,
    "MacAddress" TEXT,
    "Manufacturer" TEXT,
    "FirmwareVersion" TEXT,
    "SerialNumber" TEXT,
    "Model" TEXT,
    "Username" TEXT,
    "Password" TEXT,
    "IsSslEnable" BOOLEAN,
    "IsActive" BOOLEAN,
    "Type" TEXT,
    "Settings" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_RlmUserName" TEXT,
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "NetworkSwitchDeviceFolder" (
    "SwitchFolderId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "ParentFolderId" INT,
    "Title" TEXT,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "NetworkSwitchDevice" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "SwitchFolderId" INT,
    "Title" TEXT,
    "Address" TEXT,
    "Port" INT,
    "MaxPorts" INT,
    "IsActive" BOOLEAN,
    "MacAddress" TEXT,
    "Model" TEXT,
    "Username" TEXT,
    "Password" TEXT,
    "IsSslEnable" BOOLEAN,
    "Settings" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_RlmUserName" TEXT,
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "DecoderFolder" (
    "DecoderFolderId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "ParentFolderId" INT,
    "Title" TEXT,
    "_RlmUserName" TEXT,
    "Id" INT,
    "_Active" INT DEFAULT 1,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "Decoder" (
    "DecoderId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "DecoderFolderId" INT,
    "DeviceTypeCode" TEXT,
    "Title" TEXT,
    "Address" TEXT,
    "Port" INT,
    "EtherNetPassword" TEXT,
    "EthernetUsername" TEXT,
    "DeviceFirmwareCode" TEXT,
    "DeviceFirmwareDateTime" DATETIME,
    "SerialNumber" TEXT,
    "ChannelCount" INT,
    "ConnectionStreamingTypeCode" TEXT,
    "ModelName" TEXT,
    "ContactName" TEXT,
    "ContactPhone" TEXT,
    "ContactStreet" TEXT,
    "ContactCity" TEXT,
    "ContactState_Province" TEXT,
    "ContactPostalCode" TEXT,
    "ContactRegion_Country" TEXT,
    "Notes" TEXT,
    "Settings" TEXT,
    "IsVerified" BOOLEAN,
    "_Active" TINYINT DEFAULT 1,
    "_RlmUserName" TEXT,
    "DeviceInfo" TEXT,
    "MacAddress" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "ParentDeviceId" INT
);
CREATE TABLE IF NOT EXISTS "PeopleCountViewFolder" (
    "PeopleCountViewFolderId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "ParentFolderId" INT,
    "Title" TEXT,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "PeopleCountView" (
    "PeopleCountViewId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "PeopleCountViewFolderId" INT,
    "Title" TEXT,
    "MaxAllowedCount" INT,
    "InitialCount" INT,
    "WarningCount" INT,
    "Disabled" BOOLEAN,
    "WebPageDisplayEnabled" BOOLEAN,
    "AudibleWarningEnabled" BOOLEAN,
    "EventMonitorOnWarningEnabled" BOOLEAN,
    "EventMonitorOnThresholEnabled" BOOLEAN,
    "ResetCountEnabled" BOOLEAN,
    "EmailEnabled" BOOLEAN,
    "ResetTime" DATETIME,
    "EmailIds" TEXT,
    "ShowGroupNameEnabled" BOOLEAN,
    "ShowCountEnabled" BOOLEAN,
    "TextViewEnabled" BOOLEAN,
    "GraphViewEnabled" BOOLEAN,
    "ShowLogoEnabled" BOOLEAN,
    "CustomLogo" BLOB,
    "HeaderText" TEXT,
    "NoteMessage" TEXT,
    "NoteWarning" TEXT,
    "NoteThreshold" TEXT,
    "Settings" TEXT,
    "CurrentInCount" INT,
    "CurrentAllowedCount" INT,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "SpeakerFolder" (
    "SpeakerFolderId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "ParentFolderId" INT,
    "Title" TEXT,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "Speaker" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "SpeakerFolderId" INT,
    "Title" TEXT,
    "Address" TEXT,
    "Port" INT,
    "MacAddress" TEXT,
    "Manufacturer" TEXT,
    "FirmwareVersion" TEXT,
    "SerialNumber" TEXT,
    "Model" TEXT,
    "Username" TEXT,
    "Password" TEXT,
    "IsSslEnable" BOOLEAN,
    "IsActive" BOOLEAN,
    "Settings" TEXT,
    "Type" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_RlmUserName" TEXT,
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "ParkingZone" (
    "ParkingZoneId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "MaxAllowedCount" INT,
    "OccupiedVehicleSlots" INT,
    "RemainingVehicleSlots" INT,
    "_RlmUserName" TEXT,
    "Title" TEXT,
    "EmailEnabled" BOOLEAN,
    "EmailIds" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "UserGroup" (
    "UserGroupId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Name" TEXT,
    "_RlmUserName" TEXT,
    "IsAutoLogout" TINYINT,
    "AutoLogoutInterval" INT,
    "ConnectionPriority" INT,
    "_Active" INT DEFAULT 1,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "SectorId" INT,
    "Status" INT
);
CREATE TABLE IF NOT EXISTS "UserGroupRightDirectory" (
    "UserGroupRightDirectoryId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "DirectoryNodeTypeCode" TEXT,
    "UserGroupId" INT,
    "DataId" INT,
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "UserGroupRightPermission" (
    "PermissionCode" TEXT,
    "Allowed" TINYINT,
    "UserGroupRightDirectoryId" INT,
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "User" (
    "UserId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "ConnectionPriority" INT,
    "UserName" TEXT,
    "PasswordHash" TEXT,
    "IsTempUserName" TINYINT,
    "IsTempPassword" TINYINT,
    "FirstName" TEXT,
    "LastName" TEXT,
    "Email" TEXT,
    "Phone" TEXT,
    "PhoneCountry" TEXT,
    "PhoneCarrier" TEXT,
    "PhoneGateway" TEXT,
    "PasswordExpirationDays" INT,
    "IsLoggedIn" TINYINT,
    "_RlmUserName" TEXT,
    "IsLdapUser" TINYINT,
    "IsAutoLogin" TINYINT,
    "AutoLoginInterval" INT,
    "Is2FAEnabled" TINYINT,
    "_Active" INT DEFAULT 1,
    "IsForceLoggedOut" INT,
    "PhoneExt" TEXT,
    "Comments" TEXT,
    "ChallengeQuestionId" INT,
    "ChallengeAnswer" TEXT,
    "LastSeen" DATETIME,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "AccountStatusCode" TEXT,
    "PreviousPasswordHash" TEXT,
    "_Version" BLOB,
    "NumLoginAttempts" INT,
    "PasswordDateTime" DATETIME,
    "LastLoginDateTime" DATETIME
);
CREATE TABLE IF NOT EXISTS "UserRightDirectory" (
    "UserRightDirectoryId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "UserId" INT,
    "DataId" INT,
    "DirectoryNodeTypeCode" TEXT,
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "UserRightPermission" (
    "DataId" INT,
    "PermissionCode" TEXT,
    "Allowed" TINYINT,
    "UserRightDirectoryId" INT,
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "UserGroupMember" (
    "UserId" INT,
    "IsLdapGroupUser" BOOLEAN,
    "UserGroupId" INT,
    "_Active" INT DEFAULT 1,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_RlmUserName" TEXT
);
CREATE TABLE IF NOT EXISTS "CustomView" (
    "Title" TEXT,
    "ViewSettingsXml" TEXT,
    "UserId" INT,
    "CustomViewId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "_Active" INT DEFAULT 1,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_RlmUserName" TEXT
);
CREATE TABLE IF NOT EXISTS "Diagnostic" (
    "DeviceId" INT,
    "ResponseVersion" TEXT,
    "RecordStatus" TEXT,
    "RecordDuration" TEXT,
    "RecordTimeLeft" TEXT,
    "ArchiveStatus" BOOLEAN,
    "ArchiveDuration" TEXT,
    "ArchiveTimeLeft" TEXT,
    "CurrentTime" TEXT,
    "PowerOnDuration" TEXT,
    "SWVersion" TEXT,
    "DiskCapacity" TEXT,
    "CurrentAlarmMap" TEXT,
    "CurrentVideoLossMap" TEXT,
    "HistoryAlarmMap" TEXT,
    "HistoryVideoLossMap" TEXT,
    "PlayStatus" TEXT,
    "NoOfConnections" TEXT,
    "ModelName" TEXT,
    "IPAddress" TEXT,
    "SerialNumber" TEXT,
    "MACAddress" TEXT,
    "SystemHealth" TEXT,
    "SystemTemperatureFahrenheit" TEXT,
    "SystemTemperatureCelsius" TEXT,
    "DiskTemperaturesFahrenheit" TEXT,
    "DiskTemperaturesCelsius" TEXT,
    "DiskHealth" TEXT,
    "FanStatus" TEXT,
    "NoOfDaysStored" INT,
    "RecordStartTime" TEXT,
    "RecordEndTime" TEXT,
    "DHCPExpirationDate" DATETIME,
    "DDNSUpdateStatus" INT,
    "DDNSUpdateDate" TEXT,
    "ConnectedStatus" INT,
    "AttemptNo" INT,
    "HostName" TEXT,
    "SubnetMask" TEXT,
    "Gateway" TEXT,
    "NicName" TEXT,
    "NicType" TEXT,
    "LogicalDiskCount" INT,
    "LdVolumeNames" TEXT,
    "LdDeviceNames" TEXT,
    "LdDiskNumbers" TEXT,
    "LdSerialNumbers" TEXT,
    "LdTotalSpaces" TEXT,
    "LdFreeSpaces" TEXT,
    "PhysicalDiskCount" INT,
    "PdDiskSizes" TEXT,
    "PdModelNames" TEXT,
    "PdPartitionCounts" TEXT,
    "EquipmentName" TEXT,
    "EquipmentHardwareRevision" TEXT,
    "EquipmentBuildTime" TEXT,
    "EquipmentMemorySize" TEXT,
    "CpuCount" INT,
    "PowerSupplyCount" INT,
    "Voltages" TEXT,
    "_Active" INT DEFAULT 1,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_RlmUserName" TEXT
);
CREATE TABLE IF NOT EXISTS "NotificationHistory" (
    "NotificationTypeCode" TEXT,
    "StartDateTime" DATETIME,
    "Message" TEXT,
    "MetaData" TEXT,
    "DeviceId" INT,
    "CameraId" INT,
    "IsDeviceNotification" BOOLEAN,
    "PortInputs" TEXT,
    "PortOutputs" TEXT,
    "IsAcknowledged" BOOLEAN,
    "_Active" INT DEFAULT 1,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_RlmUserName" TEXT,
    "CopyTo" TEXT,
    "AcknowledgedBy" INT,
    "NotificationHistoryId" INT
);
CREATE TABLE IF NOT EXISTS "ParkingManagement" (
    "ParkingManagementId" INT,
    "ParkingZoneId" INT,
    "EntryCameraId" INT,
    "LicensePlateNumber" TEXT,
    "LicensePlateType" TEXT,
    "EntryTime" DATETIME,
    "ExitTime" DATETIME,
    "Duration" INT,
    "Settings" TEXT,
    "EnterTime" DATETIME,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_RlmUserName" TEXT,
    "ExitCameraId" INT,
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "PtzSequences" (
    "CameraId" INT,
    "SequenceName" TEXT,
    "Enabled" BOOLEAN,
    "_RlmUserName" TEXT,
    "PtzSequenceId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "GroupUserMemberOf" (
    "GroupId" INT,
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "LogicalViewDecoder" (
    "SceneViewId" INT,
    "DeviceId" INT,
    "LogicalViewId" INT,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "Id" INT,
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "Bookmark" (
    "BookmarkId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Title" TEXT,
    "Notes" TEXT,
    "CameraId" INT,
    "TimeStamp" DATETIME,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "LogicalEvent" (
    "Id" INT,
    "Title" TEXT,
    "TimeSpanInSeconds" INT,
    "PhoneNumbers" TEXT,
    "EmailIds" TEXT,
    "IsAllEventsRequired" BOOLEAN,
    "IsCustomEvent" BOOLEAN,
    "IsEnabled" BOOLEAN,
    "IsDateRange" BOOLEAN,
    "IsTimeRange" BOOLEAN,
    "StartDate" DATETIME,
    "EndDate" DATETIME,
    "Settings" TEXT,
    "_RlmUserName" TEXT,
    "_Active" INT DEFAULT 1,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "LogicalEventCondition" (
    "Id" INT,
    "LogicalEventId" INT,
    "DeviceId" INT,
    "SubDeviceId" INT,
    "DeviceGroup" TEXT,
    "NotificationType" TEXT,
    "Settings" TEXT,
    "_RlmUserName" TEXT,
    "_Active" INT DEFAULT 1,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "LogicalEventAction" (
    "Id" INT,
    "LogicalEventId" INT,
    "DeviceGroup" TEXT,
    "ActionType" TEXT,
    "DeviceId" INT,
    "SubDeviceId" INT,
    "Settings" TEXT,
    "_RlmUserName" TEXT,
    "_Active" INT DEFAULT 1,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "LogicalViewIntrusionArea" (
    "AreaId" INT,
    "PanelId" INT,
    "LogicalViewId" INT,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "Id" INT,
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "LeaseTransferRequest" (
    "RequestUserId" INT,
    "TransferAccepted" TINYINT,
    "ResponseMessage" TEXT,
    "_RlmUserName" TEXT,
    "LeaseTransferRequestId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "LeaseDeviceId" INT,
    "ForceTransfer" TINYINT,
    "RequestMessage" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" TINYINT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "LogicalView" (
    "LogicalViewFolderId" INT,
    "Title" TEXT,
    "_RlmUserName" TEXT,
    "LogicalViewId" INT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "LogicalViewCamera" (
    "CameraId" INT,
    "LogicalViewId" INT,
    "_RlmUserName" TEXT,
    "Id" INT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "ScheduledTask" (
    "ScheduledTaskStatusCode" TEXT,
    "ScheduledTaskId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "UserId" INT,
    "MachineId" GUID,
    "MachineName" TEXT,
    "ScheduledTaskTypeCode" TEXT,
    "ScheduledTime" DATETIME,
    "ParametersXml" TEXT,
    "StatusMessage" TEXT,
    "StartTime" DATETIME,
    "EndTime" DATETIME,
    "FailureReason" TEXT,
    "RemoveTaskOnCompleted" TINYINT,
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "UserToken" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "ChallengeQuestion" (
    "Question" TEXT,
    "_RlmUserName" TEXT,
    "ChallengeQuestionId" INT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "LeaseCamera" (
    "LeaseCameraId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "LeaseDeviceId" INT,
    "CameraId" INT,
    "ConnectionType" INT,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" TINYINT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "LeaseDevice" (
    "LeaseDeviceId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "_RlmUserName" TEXT,
    "ClientId" GUID,
    "ConnectionType" INT,
    "ConnectionPriority" INT,
    "UserId" INT,
    "DeviceId" INT,
    "_Active" TINYINT DEFAULT 1,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "HeartBeat" DATETIME
);
CREATE TABLE IF NOT EXISTS "LastActivity" (
    "Camera" DATETIME,
    "CustomView" DATETIME,
    "Device" DATETIME,
    "Diagnostic" DATETIME,
    "Folder" DATETIME,
    "Group" DATETIME,
    "Licensing" DATETIME,
    "Map" DATETIME,
    "MapFolder" DATETIME,
    "Notification" DATETIME,
    "Ptz" DATETIME,
    "ScheduledTask" DATETIME,
    "Settings" DATETIME,
    "User" DATETIME,
    "WebSite" DATETIME,
    "WebSiteFolder" DATETIME,
    "AccessControlPanel" DATETIME,
    "AccessControlPanelFolder" DATETIME,
    "LogicalView" DATETIME,
    "LogicalViewFolder" DATETIME,
    "NotificationPurge" DATETIME,
    "IntrusionDetectionPanel" DATETIME,
    "IntrusionDetectionPanelFolder" DATETIME,
    "NetworkSwitchDevice" DATETIME,
    "NetworkSwitchDeviceFolder" DATETIME,
    "Decoder" DATETIME,
    "DecoderFolder" DATETIME,
    "BookMark" DATETIME,
    "LogicalEvent" DATETIME,
    "PeopleCountView" DATETIME,
    "PeopleCountViewFolder" DATETIME,
    "PeopleCountChange" DATETIME,
    "Speaker" DATETIME,
    "SpeakerFolder" DATETIME,
    "ParkingZone" DATETIME,
    "ParkingManagement" DATETIME,
    "GroupNotification" DATETIME,
    "DashBoard" DATETIME,
    "DashBoardHistory" DATETIME,
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "PeopleCountViewCamera" (
    "CameraId" INT,
    "PeopleCountViewId" INT,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "PeopleCountViewCameraId" INT,
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "LogicalViewNetworkSwitch" (
    "PortId" INT,
    "DeviceId" INT,
    "LogicalViewId" INT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_RlmUserName" TEXT,
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "LogicalViewAccessDoor" (
    "DoorId" INT,
    "PanelId" INT,
    "LogicalViewId" INT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_RlmUserName" TEXT,
    "Id" INT,
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "WaveformVoltageScaleAndOffset" (
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "GroupNotification" (
    "Id" INT,
    "Title" TEXT,
    "FromDateTime" DATETIME,
    "ToDateTime" DATETIME,
    "IsDateRange" TINYINT,
    "_RlmUserName" TEXT,
    "Settings" TEXT,
    "_Active" INT DEFAULT 1,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "ParkingCamera" (
    "ParkingZoneId" INT,
    "CameraId" INT,
    "IsEntryCamera" BOOLEAN,
    "_RlmUserName" TEXT,
    "ParkingCameraId" INT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "Camera" TEXT,
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "PtzSequencePresets" (
    "SequenceId" INT,
    "PresetId" INT,
    "PresetOrder" INT,
    "DwellSeconds" INT,
    "_RlmUserName" TEXT,
    "PtzSequencePresetId" INT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "PtzPresets" (
    "CameraId" INT,
    "PresetNumber" INT,
    "PresetName" TEXT,
    "_RlmUserName" TEXT,
    "PtzPresetId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "EventCenter" (
    "IsAcknowledged" BOOLEAN,
    "AcknowledgedBy" INT,
    "AcknowledgedByName" TEXT,
    "NotificationHistoryId" INT,
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "LogicalViewSpeaker" (
    "Id" INT,
    "DigitalOutputId" INT,
    "DeviceId" INT,
    "LogicalViewId" INT,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "DashBoard" (
    "DashBoardId" INT,
    "LayOutMode" TEXT,
    "Title" TEXT,
    "Settings" TEXT,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "DashBoardHistory" (
    "DeviceHealthLastUpdated" DATETIME,
    "NotificationLastUpdated" DATETIME,
    "AuditHistoryLastUpdated" DATETIME,
    "ParkingManagementLastUpdated" DATETIME,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_RlmUserName" TEXT,
    "DashBoardHistoryId" INT,
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "GroupNotificationEventType" (
    "GroupNotificationId" INT,
    "NotificationType" TEXT,
    "_RlmUserName" TEXT,
    "Id" INT,
    "_Active" INT DEFAULT 1,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "GroupNotificationUserGroup" (
    "Id" INT,
    "GroupNotificationId" INT,
    "UserGroupId" INT,
    "_RlmUserName" TEXT,
    "_Active" INT DEFAULT 1,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "GroupNotificationCamera" (
    "Id" INT,
    "GroupNotificationId" INT,
    "CameraId" INT,
    "_RlmUserName" TEXT,
    "_Active" INT DEFAULT 1,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "AuditHistory" (
    "IsActive" BOOLEAN,
    "EventName" TEXT,
    "Device" TEXT,
    "Details" TEXT,
    "EventDateTime" DATETIME,
    "UserName" TEXT,
    "Id" INT,
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "AuditHistoryOffline" (
    "EventName" TEXT,
    "Device" TEXT,
    "Details" TEXT,
    "EventDateTime" DATETIME,
    "UserName" TEXT,
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "CameraCheck" (
    "CameraId" INT,
    "UserId" INT,
    "LastModifyDate" DATETIME,
    "DeviceId" INT,
    "ReferenceImage" BLOB,
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "LogicalViewFolder" (
    "LogicalViewFolderId" INT,
    "ParentFolderId" INT,
    "Title" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime')),
    "_RlmUserName" TEXT,
    "_Active" INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS "UserPermission" (
    "UserId" INT,
    "DirectoryNodeId" INT,
    "PermissionCode" TEXT,
    "DirectoryNodeTypeCode" TEXT,
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "NotificationResults" (
    "DeviceTitle" TEXT,
    "CameraTitle" TEXT,
    "Alarms" TEXT,
    "NotificationTypeCode" TEXT,
    "StartDateTime" DATETIME,
    "Message" TEXT,
    "IsAcknowledged" BOOLEAN,
    "AcknowledgedByName" TEXT,
    "IsDeviceNotification" BOOLEAN,
    "CameraId" INT,
    "DeviceId" INT,
    "DeviceNotificationId" INT,
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "NamedDirectory" (
    "FolderId" INT,
    "NamedDirectoryId" INTEGER,
    "MapFolderId" INT,
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "DeviceExtendedProperties" (
    "DeviceId" INT,
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "Settings" (
    "SequenceId" INTEGER PRIMARY KEY,
    "SettingsKey" TEXT,
    "SettingsValueXML" TEXT,
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "SettingsXml" (
    "SettingsType" TEXT,
    "UserId" INT,
    "Version" INT,
    "SettingsElement" TEXT,
    "LastUpdateBy" TEXT,
    "LastUpdate" DATETIME,
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "UserGroupPermission" (
    "UserGroupPermissionId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "UserGroupId" INT,
    "PermissionId" INT,
    "Status" INT,
    "ReasonId" INT,
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "UserGroupForms" (
    "UserGroupFormId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "UserGroupId" INT,
    "FormName" TEXT,
    "IsActive" BOOLEAN,
    "Status" INT,
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "UserGroupFormLocation" (
    "UserGroupFormLocationId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "UserGroupFormId" INT,
    "FormLocationId" INT,
    "IsActive" BOOLEAN,
    "Status" INT,
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
CREATE TABLE IF NOT EXISTS "Heartbeat" (
    "ServiceType" TEXT,
    "MachineId" TEXT,
    "Timestamp" DATETIME,
    "StatusMessage" TEXT,
    "HasError" BOOLEAN,
    "_Active" INT DEFAULT 1,
    "_RlmUserName" TEXT,
    "_RlmDateTime" DATETIME DEFAULT (datetime('now','localtime'))
);
-- First-run data: the admin user (id 2, the id UserType.Admin and CoordinatorEmail.UserAdmin name), its
-- name stored as CoordinatorDataStore.Encrypt(UsersKey, "admin") gives it, no password set (empty hash). The
-- services log in as this user; the columns the user reader takes as set are given empty values.
INSERT OR IGNORE INTO "User" ("UserId", "UserName", "PasswordHash", "IsTempUserName", "IsTempPassword", "FirstName", "LastName", "Email", "IsForceLoggedOut", "_Active")
    VALUES (2, '0c141e1f17', '', 0, 0, '', '', '', 0, 1);
