namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    internal partial class Text_hu {
        
        /// <summary>
        ///   Looks up a localized string similar to A local recording&apos;s end time is in the future (invalid end time). Long-term recording cannot resume..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A conflict occurred while updating the node within the database..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ModelStateConflict
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ModelStateConflict", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The node name in the database does not match the node being updated..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NodeNameMismatch
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NodeNameMismatch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Node was not found with ID {0}..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NodeNotFound
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NodeNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The node type in the database does not match the node being updated..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NodeTypeMismatch
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NodeTypeMismatch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Testing does not support overriding..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NoOverrideSupport
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NoOverrideSupport", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unexpected string conversion from a null object..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NullStringConversion
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NullStringConversion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tests may only set an issue description and status..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ReadOnlyPermission
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ReadOnlyPermission", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Server database has not been initialized (server context is null)..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ServerNotInitialized
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ServerNotInitialized", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The SplitterManager property has not been attached..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_SplitterManagerNotAttached
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_SplitterManagerNotAttached", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Table mapping property should return an even number of mapped tables..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_TableMappingIsNotEven
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_TableMappingIsNotEven", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unexpected error ({0})..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_Unexpected
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_Unexpected", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The data server code {0} has not been handled for this node type..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledDataServiceCode
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledDataServiceCode", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The device type {0} has not been handled..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledDeviceType
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledDeviceType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The event code {0} has not been handled..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledEventCode
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledEventCode", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The node type {0} has not been handled..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledNodeType
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledNodeType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The task type {0} has not been handled..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledTaskType
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledTaskType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The value {0} has not been handled..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledValue
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledValue", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The video clip type {0} has not been handled..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledVideoclipType
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledVideoclipType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The data server code {0} has not been handled..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnknownNodeType
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnknownNodeType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The node type {0} is not supported by the given hardware capability type {1}..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnsupportedCapabilityType
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnsupportedCapabilityType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The device type {0} has not been handled..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnsupportedDeviceType
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnsupportedDeviceType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unable to find the specified user ID..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UserIdNotFound
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UserIdNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The user ID changed..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UserIdNotMatch
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UserIdNotMatch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A user with that username was not found..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UsernameNotFound
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UsernameNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The worker thread has not been defined..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_WindowServiceBaseWorkerNotDefined
         {
            get
             {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_WindowServiceBaseWorkerNotDefined", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Diagnostic task cancelled..
        /// </summary>
        internal static string DiagnosticListenerAgent_DIAGNOSTICTASKCANCELLED
         {
            get
             {
                return ResourceManager.GetString("DiagnosticListenerAgent_DIAGNOSTICTASKCANCELLED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The diagnostic task details do not match the node configuration for the {0} task..
        /// </summary>
        internal static string DiagnosticListenerAgent_INVALIDPARAMETERS
         {
            get
             {
                return ResourceManager.GetString("DiagnosticListenerAgent_INVALIDPARAMETERS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The received task is not a diagnostic task..
        /// </summary>
        internal static string DiagnosticListenerAgent_INVALIDTASK
         {
            get
             {
                return ResourceManager.GetString("DiagnosticListenerAgent_INVALIDTASK", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Test Results..
        /// </summary>
        internal static string DiagnosticResultsDialog_Title
         {
            get
             {
                return ResourceManager.GetString("DiagnosticResultsDialog_Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GalteBex NVR 11 Database Files (*.db)|*.db|All Files (*.*)|*.*.
        /// </summary>
        internal static string Dialog_Filter_DatabaseFile
         {
            get
             {
                return ResourceManager.GetString("Dialog_Filter_DatabaseFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GalteBex Update Files|*.tpe;*.tpx|All Files (*.*)|*.*.
        /// </summary>
        internal static string Dialog_Filter_Firmware
         {
            get
             {
                return ResourceManager.GetString("Dialog_Filter_Firmware", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Text files|*.txt|All files|*.*.
        /// </summary>
        internal static string Dialog_Filter_TXT
         {
            get
             {
                return ResourceManager.GetString("Dialog_Filter_TXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Video Recorders in Long Term Recording mode must be switched to Normal mode for this operation..
        /// </summary>
        internal static string DisallowedIfLocalRecording
         {
            get
             {
                return ResourceManager.GetString("DisallowedIfLocalRecording", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No Archived or Protected Media has been found for: {0}\{1}..
        /// </summary>
        internal static string DiskAnalysis_Absent
         {
            get
             {
                return ResourceManager.GetString("DiskAnalysis_Absent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The specified camera could not be determined..
        /// </summary>
        internal static string DiskAnalysis_CameraNotFound
         {
            get
             {
                return ResourceManager.GetString("DiskAnalysis_CameraNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You cannont watch Playback Video..
        /// </summary>
        internal static string DiskAnalysis_CantWatchPlaybackVideo
         {
            get
             {
                return ResourceManager.GetString("DiskAnalysis_CantWatchPlaybackVideo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Disk Analysis.
        /// </summary>
        internal static string DiskAnalysis_Caption
         {
            get
             {
                return ResourceManager.GetString("DiskAnalysis_Caption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Event.
        /// </summary>
        internal static string DiskAnalysis_Event
         {
            get
             {
                return ResourceManager.GetString("DiskAnalysis_Event", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Executing Run at: {0}.
        /// </summary>
        internal static string DiskAnalysis_Executing
         {
            get
             {
                return ResourceManager.GetString("DiskAnalysis_Executing", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fit to Screen / Full.
        /// </summary>
        internal static string DiskAnalysis_FitToScreen
         {
            get
             {
                return ResourceManager.GetString("DiskAnalysis_FitToScreen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Get.
        /// </summary>
        internal static string DiskAnalysis_Get
         {
            get
             {
                return ResourceManager.GetString("DiskAnalysis_Get", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You must pause the video to view the: {0}.
        /// </summary>
        internal static string DiskAnalysis_MustPause
         {
            get
             {
                return ResourceManager.GetString("DiskAnalysis_MustPause", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unable to find any information that fits your request..
        /// </summary>
        internal static string DiskAnalysis_NoDataAvailable
         {
            get
             {
                return ResourceManager.GetString("DiskAnalysis_NoDataAvailable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No video could be retrieved for this component..
        /// </summary>
        internal static string DiskAnalysis_NoVideoAvailable
         {
            get
             {
                return ResourceManager.GetString("DiskAnalysis_NoVideoAvailable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to (Protected).
        /// </summary>
        internal static string DiskAnalysis_Protected
         {
            get
             {
                return ResourceManager.GetString("DiskAnalysis_Protected", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Recorded.
        /// </summary>
        internal static string DiskAnalysis_Recorded
         {
            get
             {
                return ResourceManager.GetString("DiskAnalysis_Recorded", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to There was an error trying to get the archived video files: {0}, {1}..
        /// </summary>
        internal static string DiskAnalysis_UnableToGet
         {
            get
             {
                return ResourceManager.GetString("DiskAnalysis_UnableToGet", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unable to get disk volumes: {0}\{1}..
        /// </summary>
        internal static string DiskAnalysis_UnableToGetDiskVolumes
         {
            get
             {
                return ResourceManager.GetString("DiskAnalysis_UnableToGetDiskVolumes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Playback.
        /// </summary>
        internal static string DiskAnalysis_View
         {
            get
             {
                return ResourceManager.GetString("DiskAnalysis_View", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Volume.
        /// </summary>
        internal static string DiskAnalysis_Volume
         {
            get
             {
                return ResourceManager.GetString("DiskAnalysis_Volume", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Results..
        /// </summary>
        internal static string DiskAnalysisHelper_Results
         {
            get
             {
                return ResourceManager.GetString("DiskAnalysisHelper_Results", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Failed.
        /// </summary>
        internal static string DiskHealthEnum_Failed
         {
            get
             {
                return ResourceManager.GetString("DiskHealthEnum_Failed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No Hard Disk.
        /// </summary>
        internal static string DiskHealthEnum_NoHardDisk
         {
            get
             {
                return ResourceManager.GetString("DiskHealthEnum_NoHardDisk", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Healthy.
        /// </summary>
        internal static string DiskHealthEnum_Normal
         {
            get
             {
                return ResourceManager.GetString("DiskHealthEnum_Normal", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unhealthy.
        /// </summary>
        internal static string DiskHealthEnum_Unhealthy
         {
            get
             {
                return ResourceManager.GetString("DiskHealthEnum_Unhealthy", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to In order to perform this operation, pause video playback..
        /// </summary>
        internal static string DVSE_CameraMustBePaused
         {
            get
             {
                return ResourceManager.GetString("DVSE_CameraMustBePaused", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This method is not implemented..
        /// </summary>
        internal static string Exception_MethodNotImplemented
         {
            get
             {
                return ResourceManager.GetString("Exception_MethodNotImplemented", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to total camera {0}.
        /// </summary>
        internal static string Export_CameraCount
         {
            get
             {
                return ResourceManager.GetString("Export_CameraCount", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Camera {0}.
        /// </summary>
        internal static string Export_CameraTitle
         {
            get
             {
                return ResourceManager.GetString("Export_CameraTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export CSV.
        /// </summary>
        internal static string Export_CSV
         {
            get
             {
                return ResourceManager.GetString("Export_CSV", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CSV Files (.CSV)|*.csv|All Files (*.*)|*.*.
        /// </summary>
        internal static string Export_CSVFilter
         {
            get
             {
                return ResourceManager.GetString("Export_CSVFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export Finished.
        /// </summary>
        internal static string Export_CSVFinished
         {
            get
             {
                return ResourceManager.GetString("Export_CSVFinished", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Exporting to.
        /// </summary>
        internal static string Export_CSVLabel
         {
            get
             {
                return ResourceManager.GetString("Export_CSVLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export CSV File.
        /// </summary>
        internal static string Export_CSVTitle
         {
            get
             {
                return ResourceManager.GetString("Export_CSVTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Exporting files to folder: {0}.
        /// </summary>
        internal static string Export_FolderPath
         {
            get
             {
                return ResourceManager.GetString("Export_FolderPath", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to There was an error when exporting {0} to {1}. Please check {0}, you have permission to create and/or save {1}..
        /// </summary>
        internal static string Export_IOException
         {
            get
             {
                return ResourceManager.GetString("Export_IOException", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Item.
        /// </summary>
        internal static string Export_ItemType
         {
            get
             {
                return ResourceManager.GetString("Export_ItemType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error Long Term Recording Export.
        /// </summary>
        internal static string Export_LocalRecording_IOException
         {
            get
             {
                return ResourceManager.GetString("Export_LocalRecording_IOException", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Video clip.
        /// </summary>
        internal static string Export_VideoClip
         {
            get
             {
                return ResourceManager.GetString("Export_VideoClip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No matching clips were found with the specified search parameters..
        /// </summary>
        internal static string ExportVideo_NoMatchingClipsFound
         {
            get
             {
                return ResourceManager.GetString("ExportVideo_NoMatchingClipsFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error during firmware upload operation. The specified files are not a valid firmware: {0}.
        /// </summary>
        internal static string Firmware_InvalidFirmwareException
         {
            get
             {
                return ResourceManager.GetString("Firmware_InvalidFirmwareException", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to One or more devices did not accept the upload because the current version running on the recorder {0} is the same as the firmware version. If this happens, the device rejects the upload..
        /// </summary>
        internal static string FirmwareUpload_VersionDidNotChange
         {
            get
             {
                return ResourceManager.GetString("FirmwareUpload_VersionDidNotChange", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select one or more firmware files to upload to your GalteBex DVR unit..
        /// </summary>
        internal static string FirmwareUploadDialog_Description
         {
            get
             {
                return ResourceManager.GetString("FirmwareUploadDialog_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Firmware Upload.
        /// </summary>
        internal static string FirmwareUploadDialog_FirmwareUpload
         {
            get
             {
                return ResourceManager.GetString("FirmwareUploadDialog_FirmwareUpload", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hide Folders.
        /// </summary>
        internal static string FirmwareUploadDialog_HideFolders
         {
            get
             {
                return ResourceManager.GetString("FirmwareUploadDialog_HideFolders", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You must select at least one device to receive the firmware upload..
        /// </summary>
        internal static string FirmwareUploadDialog_MissingDestinationDevice
         {
            get
             {
                return ResourceManager.GetString("FirmwareUploadDialog_MissingDestinationDevice", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You must select at least one firmware file to upload..
        /// </summary>
        internal static string FirmwareUploadDialog_MissingFirmware
         {
            get
             {
                return ResourceManager.GetString("FirmwareUploadDialog_MissingFirmware", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Upload controls do not currently support sharing network firmware locations. Choose one of your local firmware sets from the available list..
        /// </summary>
        internal static string FirmwareUploadDialog_NetworkShareNotSupported
         {
            get
             {
                return ResourceManager.GetString("FirmwareUploadDialog_NetworkShareNotSupported", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Upload Now.
        /// </summary>
        internal static string FirmwareUploadDialog_UploadNow
         {
            get
             {
                return ResourceManager.GetString("FirmwareUploadDialog_UploadNow", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Folder Location:.
        /// </summary>
        internal static string FolderPicker_FolderLocationLabel
         {
            get
             {
                return ResourceManager.GetString("FolderPicker_FolderLocationLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This recorder already has a firmware upload in progress. New firmware cannot be sent until its finished..
        /// </summary>
        internal static string ForceTransferMessgeDialog_Message
         {
            get
             {
                return ResourceManager.GetString("ForceTransferMessgeDialog_Message", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Acknowledge.
        /// </summary>
        internal static string FormNotifier_DataGridViewColumnNotificationAcknowledge
         {
            get
             {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnNotificationAcknowledge", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Camera.
        /// </summary>
        internal static string FormTitle_CameraProperties
         {
            get
             {
                return ResourceManager.GetString("FormTitle_CameraProperties", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GalteBex NVR 12 Client / Server Address.
        /// </summary>
        internal static string FormTitle_ClientServerProperties
         {
            get
             {
                return ResourceManager.GetString("FormTitle_ClientServerProperties", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Device.
        /// </summary>
        internal static string FormTitle_DeviceProperties
         {
            get
             {
                return ResourceManager.GetString("FormTitle_DeviceProperties", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Group.
        /// </summary>
        internal static string FormTitle_GroupProperties
         {
            get
             {
                return ResourceManager.GetString("FormTitle_GroupProperties", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import From Address Book.
        /// </summary>
        internal static string FormTitle_ImportAddressBook
         {
            get
             {
                return ResourceManager.GetString("FormTitle_ImportAddressBook", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GalteBex NVR 12 Server Address.
        /// </summary>
        internal static string FormTitle_ServerProperties
         {
            get
             {
                return ResourceManager.GetString("FormTitle_ServerProperties", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User.
        /// </summary>
        internal static string FormTitle_UserProperties
         {
            get
             {
                return ResourceManager.GetString("FormTitle_UserProperties", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Test Email.
        /// </summary>
        internal static string Fotm_Title_SendTestEmail
         {
            get
             {
                return ResourceManager.GetString("Fotm_Title_SendTestEmail", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to An exception happened with logging level ({0}) out of range..
        /// </summary>
        internal static string Foundation_AppLogUnhandledLevel
         {
            get
             {
                return ResourceManager.GetString("Foundation_AppLogUnhandledLevel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Can&apos;t find RalroLin.dll..
        /// </summary>
        internal static string RalroLin
         {
            get
             {
                return ResourceManager.GetString("RalroLin", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtaining configuration data for {0}:{1}.
        /// </summary>
        internal static string GetConfigurationTask_InProgress
         {
            get
             {
                return ResourceManager.GetString("GetConfigurationTask_InProgress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Parsing the configuration data for {0}.
        /// </summary>
        internal static string GetConfigurationTask_ParseData
         {
            get
             {
                return ResourceManager.GetString("GetConfigurationTask_ParseData", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to An error has occurred raising the {0} event. (exception of type &apos;{1}&apos;, with message &apos;{2}&apos;).
        /// </summary>
        internal static string GlobalEventManager_ErrorRasingEvent
         {
            get
             {
                return ResourceManager.GetString("GlobalEventManager_ErrorRasingEvent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional events still subscribed. Verify that all events are properly unsubscribed before adding additional subscriptions..
        /// </summary>
        internal static string GlobalEventManager_EventsNotUnsubscribed
         {
            get
             {
                return ResourceManager.GetString("GlobalEventManager_EventsNotUnsubscribed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        internal static string GroupMgmtTab_Add
         {
            get
             {
                return ResourceManager.GetString("GroupMgmtTab_Add", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Add All.
        /// </summary>
        internal static string GroupMgmtTab_AddAll
         {
            get
             {
                return ResourceManager.GetString("GroupMgmtTab_AddAll", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reset Password.
        /// </summary>
        internal static string GroupMgmtTab_AskResetAccount
         {
            get
             {
                return ResourceManager.GetString("GroupMgmtTab_AskResetAccount", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save current changes?.
        /// </summary>
        internal static string GroupMgmtTab_AskSave
         {
            get
             {
                return ResourceManager.GetString("GroupMgmtTab_AskSave", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete &apos;&apos;{0}&apos;&apos;?.
        /// </summary>
        internal static string GroupMgmtTab_ConfirmDelete
         {
            get
             {
                return ResourceManager.GetString("GroupMgmtTab_ConfirmDelete", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Editing {0}-{1}.
        /// </summary>
        internal static string GroupMgmtTab_Editing
         {
            get
             {
                return ResourceManager.GetString("GroupMgmtTab_Editing", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Group Management.
        /// </summary>
        internal static string GroupMgmtTab_GroupManagement
         {
            get
             {
                return ResourceManager.GetString("GroupMgmtTab_GroupManagement", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Member.
        /// </summary>
        internal static string GroupMgmtTab_GroupMember
         {
            get
             {
                return ResourceManager.GetString("GroupMgmtTab_GroupMember", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Group Name.
        /// </summary>
        internal static string GroupMgmtTab_GroupName
         {
            get
             {
                return ResourceManager.GetString("GroupMgmtTab_GroupName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The group named &apos;&apos;{0}&apos;&apos; already exists. Please enter a different group name..
        /// </summary>
        internal static string GroupMgmtTab_GroupNameIsNotUniqueException
         {
            get
             {
                return ResourceManager.GetString("GroupMgmtTab_GroupNameIsNotUniqueException", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Priority.
        /// </summary>
        internal static string GroupMgmtTab_Priority
         {
            get
             {
                return ResourceManager.GetString("GroupMgmtTab_Priority", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Priority Override.
        /// </summary>
        internal static string GroupMgmtTab_PriorityOverride
         {
            get
             {
                return ResourceManager.GetString("GroupMgmtTab_PriorityOverride", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove.
        /// </summary>
        internal static string GroupMgmtTab_Remove
         {
            get
             {
                return ResourceManager.GetString("GroupMgmtTab_Remove", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove All.
        /// </summary>
        internal static string GroupMgmtTab_RemoveAll
         {
            get
             {
                return ResourceManager.GetString("GroupMgmtTab_RemoveAll", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changes saved successfully.
        /// </summary>
        internal static string GroupMgmtTab_SaveSuccess
         {
            get
             {
                return ResourceManager.GetString("GroupMgmtTab_SaveSuccess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The selected account could not be reset..
        /// </summary>
        internal static string GroupMgmtTab_UnableToResetAccount
         {
            get
             {
                return ResourceManager.GetString("GroupMgmtTab_UnableToResetAccount", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to An e-mail notification for reseting the password could not be sent..
        /// </summary>
        internal static string GroupMgmtTab_UnableToSendResetEmail
         {
            get
             {
                return ResourceManager.GetString("GroupMgmtTab_UnableToSendResetEmail", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Foscam.
        /// </summary>
        internal static string HalString_127b
         {
            get
             {
                return ResourceManager.GetString("HalString_127b", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Intelvin.
        /// </summary>
        internal static string HalString_128i
         {
            get
             {
                return ResourceManager.GetString("HalString_128i", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pelco FTP.
        /// </summary>
        internal static string HalString_146r
         {
            get
             {
                return ResourceManager.GetString("HalString_146r", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kalatel.
        /// </summary>
        internal static string HalString_147k
         {
            get
             {
                return ResourceManager.GetString("HalString_147k", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Request Status TCP.
        /// </summary>
        internal static string HalString_571
         {
            get
             {
                return ResourceManager.GetString("HalString_571", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Symmetrical DSR.
        /// </summary>
        internal static string HalString_dsr
         {
            get
             {
                return ResourceManager.GetString("HalString_dsr", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Symmetrical DVMRe.
        /// </summary>
        internal static string HalString_dvmre
         {
            get
             {
                return ResourceManager.GetString("HalString_dvmre", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Symmetrical DVMRe (CS, CD).
        /// </summary>
        internal static string HalString_dvmre_cs_cd
         {
            get
             {
                return ResourceManager.GetString("HalString_dvmre_cs_cd", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Symmetrical DVSE.
        /// </summary>
        internal static string HalString_dvse
         {
            get
             {
                return ResourceManager.GetString("HalString_dvse", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Symmetrical Orchid (NVR).
        /// </summary>
        internal static string HalString_orchidnvr
         {
            get
             {
                return ResourceManager.GetString("HalString_orchidnvr", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reverse TCP.
        /// </summary>
        internal static string HalString_reversetcp
         {
            get
             {
                return ResourceManager.GetString("HalString_reversetcp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reverse TCP IFrame.
        /// </summary>
        internal static string HalString_reversetcpiframe
         {
            get
             {
                return ResourceManager.GetString("HalString_reversetcpiframe", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Symmetrical StoreSafe.
        /// </summary>
        internal static string HalString_storesafe
         {
            get
             {
                return ResourceManager.GetString("HalString_storesafe", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Symmetrical Model 1 (PE).
        /// </summary>
        internal static string HalString_symdec1
         {
            get
             {
                return ResourceManager.GetString("HalString_symdec1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Symmetrical Model 16.
        /// </summary>
        internal static string HalString_symdec16
         {
            get
             {
                return ResourceManager.GetString("HalString_symdec16", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Symmetrical Model 4.
        /// </summary>
        internal static string HalString_symdec4
         {
            get
             {
                return ResourceManager.GetString("HalString_symdec4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Symmetrical SafeReader.
        /// </summary>
        internal static string HalString_symsafe
         {
            get
             {
                return ResourceManager.GetString("HalString_symsafe", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TCP IFrame.
        /// </summary>
        internal static string HalString_tcpiframe
         {
            get
             {
                return ResourceManager.GetString("HalString_tcpiframe", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to UDP.
        /// </summary>
        internal static string HalString_udp
         {
            get
             {
                return ResourceManager.GetString("HalString_udp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wavelet.
        /// </summary>
        internal static string HalString_wavelet
         {
            get
             {
                return ResourceManager.GetString("HalString_wavelet", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Can&apos;t find Adobe Acrobat Reader.
        /// </summary>
        internal static string HelpTabPage_AcrobatReaderNotInstalledException
         {
            get
             {
                return ResourceManager.GetString("HelpTabPage_AcrobatReaderNotInstalledException", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Customer support.
        /// </summary>
        internal static string HelpTabPage_CustomerSupport
         {
            get
             {
                return ResourceManager.GetString("HelpTabPage_CustomerSupport", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up the localized customer support phone numbers.
        /// </summary>
        internal static string HelpTabPage_CustomerSupportPhone
         {
            get
             {
                return ResourceManager.GetString("HelpTabPage_CustomerSupportPhone", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        internal static string HelpTabPage_Help
         {
            get
             {
                return ResourceManager.GetString("HelpTabPage_Help", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to International inquiries.
        /// </summary>
        internal static string HelpTabPage_International
         {
            get
             {
                return ResourceManager.GetString("HelpTabPage_International", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up the localized international support phone numbers.
        /// </summary>
        internal static string HelpTabPage_InternationalPhone
         {
            get
             {
                return ResourceManager.GetString("HelpTabPage_InternationalPhone", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Launch Help Manual.
        /// </summary>
        internal static string HelpTabPage_LaunchHelp
         {
            get
             {
                return ResourceManager.GetString("HelpTabPage_LaunchHelp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error launching help: {0}..
        /// </summary>
        internal static string HelpTabPage_LaunchHelpException
         {
            get
             {
                return ResourceManager.GetString("HelpTabPage_LaunchHelpException", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Install GalteBex NVR.
        /// </summary>
        internal static string ImportAddressBook_AddressBookTypeLable
         {
            get
             {
                return ResourceManager.GetString("ImportAddressBook_AddressBookTypeLable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Days.
        /// </summary>
        internal static string IntervalTypeEnum_Days
         {
            get
             {
                return ResourceManager.GetString("IntervalTypeEnum_Days", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hours.
        /// </summary>
        internal static string IntervalTypeEnum_Hours
         {
            get
             {
                return ResourceManager.GetString("IntervalTypeEnum_Hours", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Minutes.
        /// </summary>
        internal static string IntervalTypeEnum_Minutes
         {
            get
             {
                return ResourceManager.GetString("IntervalTypeEnum_Minutes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Seconds.
        /// </summary>
        internal static string IntervalTypeEnum_Seconds
         {
            get
             {
                return ResourceManager.GetString("IntervalTypeEnum_Seconds", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid configuration from firmware version 1.3.6 for TVR 60..
        /// </summary>
        internal static string Invalid_D105_Configuration_For_Tvr60
         {
            get
             {
                return ResourceManager.GetString("Invalid_D105_Configuration_For_Tvr60", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Simplified Chinese.
        /// </summary>
        internal static string LanguageEnum_Chinese_Simplified
         {
            get
             {
                return ResourceManager.GetString("LanguageEnum_Chinese_Simplified", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Traditional Chinese.
        /// </summary>
        internal static string LanguageEnum_Chinese_Traditional
         {
            get
             {
                return ResourceManager.GetString("LanguageEnum_Chinese_Traditional", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dutch.
        /// </summary>
        internal static string LanguageEnum_Dutch
         {
            get
             {
                return ResourceManager.GetString("LanguageEnum_Dutch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to English.
        /// </summary>
        internal static string LanguageEnum_English
         {
            get
             {
                return ResourceManager.GetString("LanguageEnum_English", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to French.
        /// </summary>
        internal static string LanguageEnum_French
         {
            get
             {
                return ResourceManager.GetString("LanguageEnum_French", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to German.
        /// </summary>
        internal static string LanguageEnum_German
         {
            get
             {
                return ResourceManager.GetString("LanguageEnum_German", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Italian.
        /// </summary>
        internal static string LanguageEnum_Italian
         {
            get
             {
                return ResourceManager.GetString("LanguageEnum_Italian", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Polish.
        /// </summary>
        internal static string LanguageEnum_Polish
         {
            get
             {
                return ResourceManager.GetString("LanguageEnum_Polish", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Russian.
        /// </summary>
        internal static string LanguageEnum_Russian
         {
            get
             {
                return ResourceManager.GetString("LanguageEnum_Russian", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Spanish.
        /// </summary>
        internal static string LanguageEnum_Spanish
         {
            get
             {
                return ResourceManager.GetString("LanguageEnum_Spanish", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Turkish.
        /// </summary>
        internal static string LanguageEnum_Turkish
         {
            get
             {
                return ResourceManager.GetString("LanguageEnum_Turkish", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to (Full Refresh on Seek).
        /// </summary>
        internal static string LegacyPlaybackSpeedAdjuster
         {
            get
             {
                return ResourceManager.GetString("LegacyPlaybackSpeedAdjuster", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A local recording&apos;s end time is in the future (invalid end time). Long-term recording cannot resume..
        /// </summary>
        internal static string LocalRecordingError
         {
            get
             {
                return ResourceManager.GetString("LocalRecordingError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to What was the name of your first pet?.
        /// </summary>
        internal static string Login_ChallengeQuestionID1
         {
            get
             {
                return ResourceManager.GetString("Login_ChallengeQuestionID1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to What was the name of your first elementary school?.
        /// </summary>
        internal static string Login_ChallengeQuestionID2
         {
            get
             {
                return ResourceManager.GetString("Login_ChallengeQuestionID2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to What was the last name of your favorite teacher?.
        /// </summary>
        internal static string Login_ChallengeQuestionID3
         {
            get
             {
                return ResourceManager.GetString("Login_ChallengeQuestionID3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to What was the make of your first car?.
        /// </summary>
        internal static string Login_ChallengeQuestionID4
         {
            get
             {
                return ResourceManager.GetString("Login_ChallengeQuestionID4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up the fifth localized challenge question.
        /// </summary>
        internal static string Login_ChallengeQuestionID5
         {
            get
             {
                return ResourceManager.GetString("Login_ChallengeQuestionID5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Your account is locked.
        /// </summary>
        internal static string LoginForm_AccountLocked
         {
            get
             {
                return ResourceManager.GetString("LoginForm_AccountLocked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Checking Client Version.
        /// </summary>
        internal static string LoginForm_CheckingClientVersion
         {
            get
             {
                return ResourceManager.GetString("LoginForm_CheckingClientVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Checking Credentials..
        /// </summary>
        internal static string LoginForm_CheckingCredentials
         {
            get
             {
                return ResourceManager.GetString("LoginForm_CheckingCredentials", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Connecting To Server, Please Wait.
        /// </summary>
        internal static string LoginForm_ConnectingPleaseWait
         {
            get
             {
                return ResourceManager.GetString("LoginForm_ConnectingPleaseWait", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Connection Details.
        /// </summary>
        internal static string LoginForm_ConnectionDetails
         {
            get
             {
                return ResourceManager.GetString("LoginForm_ConnectionDetails", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Forgot your access details?.
        /// </summary>
        internal static string LoginForm_Forgot
         {
            get
             {
                return ResourceManager.GetString("LoginForm_Forgot", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Incompatible Client Version.
        /// </summary>
        internal static string LoginForm_IncompatibleClientVersion
         {
            get
             {
                return ResourceManager.GetString("LoginForm_IncompatibleClientVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Log In.
        /// </summary>
        internal static string LoginForm_Login
         {
            get
             {
                return ResourceManager.GetString("LoginForm_Login", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sorry, login rejected..
        /// </summary>
        internal static string LoginForm_LoginError
         {
            get
             {
                return ResourceManager.GetString("LoginForm_LoginError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sorry, login rejected. {0} attempts remaining..
        /// </summary>
        internal static string LoginForm_LoginErrorXAttemptsRemaining
         {
            get
             {
                return ResourceManager.GetString("LoginForm_LoginErrorXAttemptsRemaining", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The current user has insufficient permissions to access NVR..
        /// </summary>
        internal static string LoginForm_NoPermission
         {
            get
             {
                return ResourceManager.GetString("LoginForm_NoPermission", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Saving Connection Settings.
        /// </summary>
        internal static string LoginForm_SavingSettings
         {
            get
             {
                return ResourceManager.GetString("LoginForm_SavingSettings", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Version is Old.
        /// </summary>
        internal static string LoginForm_VersionIsOld
         {
            get
             {
                return ResourceManager.GetString("LoginForm_VersionIsOld", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The specified username does not meet the required complexity level. The username must be at least 8 characters in length. It should contain characters from at least 3 of the following categories: uppercase alphabetic, lowercase alphabetic, numeric, and/or non-alphanumeric..
        /// </summary>
        internal static string LoginManager_InsufficientPasswordComplexityLevelHigh
         {
            get
             {
                return ResourceManager.GetString("LoginManager_InsufficientPasswordComplexityLevelHigh", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to  The password does not need to meet any complexity requirements and should be at least 1 character in length.
        /// </summary>
        internal static string LoginManager_InsufficientPasswordComplexityLevelLow
         {
            get
             {
                return ResourceManager.GetString("LoginManager_InsufficientPasswordComplexityLevelLow", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The specified password does not meet the required complexity level. The password must be at least 6 characters in length. It should contain characters from at least 2 of the following categories: uppercase alphabetic, lowercase alphabetic, numeric, and/or non-alphanumeric..
        /// </summary>
        internal static string LoginManager_InsufficientPasswordComplexityLevelMedium
         {
            get
             {
                return ResourceManager.GetString("LoginManager_InsufficientPasswordComplexityLevelMedium", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The specified username does not meet the required complexity level. The username must be at least 8 characters in length. It should contain characters from at least 3 of the following categories: uppercase alphabetic, lowercase alphabetic, numeric, and/or non-alphanumeric..
        /// </summary>
        internal static string LoginManager_InsufficientUsernameComplexityLevelHigh
         {
            get
             {
                return ResourceManager.GetString("LoginManager_InsufficientUsernameComplexityLevelHigh", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The username and password are not checked for any complexity requirements and should be at least 1 character in length.
        /// </summary>
        internal static string LoginManager_InsufficientusernameComplexityLevelLow
         {
            get
             {
                return ResourceManager.GetString("LoginManager_InsufficientusernameComplexityLevelLow", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Enable CPU Cop.
        /// </summary>
        internal static string MachineSettings_CPUCop
         {
            get
             {
                return ResourceManager.GetString("MachineSettings_CPUCop", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Max CPU Usage.
        /// </summary>
        internal static string MachineSettings_MaxCPUUsage
         {
            get
             {
                return ResourceManager.GetString("MachineSettings_MaxCPUUsage", resourceCulture);
            }
        }
    }
}
