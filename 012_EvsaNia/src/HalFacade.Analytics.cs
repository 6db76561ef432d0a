using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace EvsaNia
{
    public partial class HalFacade
    {
        /// <summary>
        /// Provision the device through UI.
        /// </summary>
        /// <param name="device">The device to be provisioned.</param>
        /// <returns>Form for provisioning the device</returns>
        public System.Windows.Forms.Form ProvisionDeviceGetUi(Device device)
        {
            // Every failure, including the null argument, is rethrown as a plain Exception with
            // the same message and the original as its inner exception.
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                FireLogInfo(string.Format("{0} ProvisionDeviceGetUi", GetDeviceTitleAndAddress(device)));
                return GetDeviceDriver(device).ProvisionDeviceGetUi();
            }
            catch (System.Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Start/Stop video download request for given device and video time.
        /// </summary>
        /// <param name="device">The device associated with videos.</param>
        /// <param name="isLiveVideo">True if clip is required from live video.</param>
        /// <param name="videoTime">The time around of which clips are required.</param>
        /// <param name="videoStartList">The video list containing start time for video downloads.</param>
        /// <param name="videoStopList">The video list information containing stop time for videos download.</param>
        /// <returns>True if the request succeeds.</returns>
        public bool VideoPagingStartStop(Device device, bool isLiveVideo,
                        DateTime videoTime, List<Video> videoStartList,
                        List<Video> videoStopList)
        {
            try
            {
                // The request is rejected only when both lists are null; one null list on its own
                // is passed to the driver as it is.
                if ((videoStartList == null) && (videoStopList == null))
                {
                    throw new ArgumentException("videoStartList and videoStopList are null");
                }

                // The device is not checked for null here, so a null device fails inside
                // GetDeviceDriver and is reported wrapped in the message below.
                return GetDeviceDriver(device).VideoPagingStartStop(isLiveVideo, videoTime, videoStartList, videoStopList);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("VideoPagingStart failed. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Delete the Panoramic Camera from its parent device.
        /// </summary>
        /// <param name="panoramicCamera">The panoramic camera to be deleted.</param>
        public virtual void CameraPanoramicDelete(CameraPanoramic panoramicCamera)
        {
            try
            {
                if (panoramicCamera == null)
                {
                    throw new ArgumentNullException("panoramicCamera");
                }

                FireLogInfo(string.Format("{0} CameraPanoramicDelete", GetDeviceTitleAndAddress(panoramicCamera)));
                GetDeviceDriver(panoramicCamera.ParentDevice).CameraPanoramicDelete(panoramicCamera);
            }
            catch (CameraNotAllowedToBeDeletedException ex)
            {
                // A CameraNotAllowedToBeDeletedException is rethrown unwrapped, so callers can
                // catch that type directly, and this clause must stay before the general catch.
                // Because it uses "throw ex", the stack trace restarts at this line.
                throw ex;
            }
            catch (System.Exception emx)
            {
                // When the argument was null the original ArgumentNullException is rethrown as is;
                // only failures for a real camera are wrapped with its address.
                throw panoramicCamera == null
                    ? emx
                    : new Exception(string.Format("Couldn't delete panoramic camera {0}", panoramicCamera.Address), emx);
            }
        }
        /// <summary>
        /// Deletes the Multi Viewer Camera from uni-view
        /// </summary>
        /// <param name="multiImageCamera">The multiViewer camera to be deleted.</param>
        public void CameraMultiImageDelete(CameraMultiViewer multiImageCamera)
        {
            try
            {
                if (multiImageCamera == null)
                {
                    throw new ArgumentNullException("multiImageCamera");
                }
                FireLogInfo(string.Format("{0} CameramultiimageDelete", GetDeviceTitleAndAddress(multiImageCamera)));
                GetDeviceDriver(multiImageCamera.ParentDevice).CameraMultiImageDelete(multiImageCamera);
            }
            catch (CameraNotAllowedToBeDeletedException ex)
            {
                // A CameraNotAllowedToBeDeletedException passes through without wrapping, so
                // callers can still recognise it by type.
                throw ex;
            }
            catch (System.Exception emx)
            {
                throw multiImageCamera == null
                    ? emx
                    : new Exception(string.Format("Couldn't delete MultiViewer camera {0}", multiImageCamera.Address), emx);
            }
        }
        /// <summary>
        /// Delete the Singlesensor Thermal Camera from uniview.
        /// </summary>
        /// <param name="thermalCamera">The thermal camera to be deleted.</param>
        public void CameraThermalDelete(CameraThermal thermalCamera)
        {
            try
            {
                if (thermalCamera == null)
                {
                    throw new ArgumentNullException("thermalCamera");
                }
                FireLogInfo(string.Format("{0} CamerathermalDelete", GetDeviceTitleAndAddress(thermalCamera)));
                GetDeviceDriver(thermalCamera.ParentDevice).CameraThermalDelete(thermalCamera);
            }
            catch (CameraNotAllowedToBeDeletedException ex)
            {
                // A CameraNotAllowedToBeDeletedException passes through without wrapping, so
                // callers can still recognise it by type.
                throw ex;
            }
            catch (System.Exception emx)
            {
                throw thermalCamera == null
                    ? emx
                    : new Exception(string.Format("Couldn't delete MultiViewer camera {0}", thermalCamera.Address), emx);
            }
        }

        /// <summary>
        /// Get the Panoramic Camera configuration as user control.
        /// </summary>
        /// <param name="panoramicCamera">Panoramic camera whose configuration parameter is required</param>
        /// <returns>Panoramic Camera configuration user control.</returns>
        public virtual CameraPanoramicConfigurationUi CameraPanoramicConfigurationGetUi(CameraPanoramic panoramicCamera)
        {
            try
            {
                if (panoramicCamera == null)
                {
                    throw new ArgumentNullException("panoramicCamera");
                }

                FireLogInfo(string.Format("{0} CameraPanoramicConfigurationGetUi", GetDeviceTitleAndAddress(panoramicCamera)));
                return GetDeviceDriver(panoramicCamera.ParentDevice).CameraPanoramicConfigurationGetUi(panoramicCamera);
            }
            catch (System.Exception emx)
            {
                throw panoramicCamera == null
                    ? emx
                    : new Exception(string.Format("Couldn't get configuration user control for panoramic camera {0}", panoramicCamera.Address), emx);
            }
        }

        /// <summary>
        /// Get the Panoramic Camera configuration as form.
        /// </summary>
        /// <param name="panoramicCamera">Panoramic camera whose configuration parameter is required</param>
        /// <returns>Panoramic Camera configuration form.</returns>
        public virtual FormCameraPanoramicConfiguration CameraPanoramicConfigurationGetUiForm(CameraPanoramic panoramicCamera)
        {
            try
            {
                if (panoramicCamera == null)
                {
                    throw new ArgumentNullException("panoramicCamera");
                }

                FireLogInfo(string.Format("{0} CameraPanoramicConfigurationGetUiForm", GetDeviceTitleAndAddress(panoramicCamera)));
                return GetDeviceDriver(panoramicCamera.ParentDevice).CameraPanoramicConfigurationGetUiForm(panoramicCamera);
            }
            catch (System.Exception emx)
            {
                throw panoramicCamera == null
                    ? emx
                    : new Exception(string.Format("Couldn't get configuration form for panoramic camera {0}", panoramicCamera.Address), emx);
            }
        }

        /// <summary>
        /// Set the Panoramic Camera configuration.
        /// </summary>
        /// <param name="panoramicCamera">Panoramic camera whose configuration parameters are to be saved</param>
        public virtual void CameraPanoramicConfigurationSet(CameraPanoramic panoramicCamera)
        {
            try
            {
                if (panoramicCamera == null)
                {
                    throw new ArgumentNullException("panoramicCamera");
                }

                FireLogInfo(string.Format("{0} CameraPanoramicConfigurationSet", GetDeviceTitleAndAddress(panoramicCamera)));
                GetDeviceDriver(panoramicCamera.ParentDevice).CameraPanoramicConfigurationSet(panoramicCamera);
            }
            catch (System.Exception emx)
            {
                throw panoramicCamera == null
                    ? emx
                    : new Exception(string.Format("Couldn't set configuration for panoramic camera {0}. {1}", panoramicCamera.Address, emx.Message), emx);
            }
        }

        /// <summary>
        /// Is Panoramic As Device Has Fisheye View.
        /// </summary>
        /// <param name="device">Device on which panoramic camera is soposed to be added as main camera.</param>
        /// <returns>True if device has fisheye view.</returns>
        public bool IsPanoramicAsDeviceHasFisheyeView(Device device)
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                // The driver is obtained without connecting, so this check can run before the
                // device is reachable.
                return GetDeviceDriverWithoutConnecting(device).IsPanoramicAsDeviceHasFisheyeView(device);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't Import Anpr Platelist. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Trigger the alarm output
        /// </summary>
        /// <param name="device">Device whose alarm output is to be triggered.</param>
        /// <param name="AlmOutput">Alrm output to be triggered</param>
        public void TriggerAlarmOutput(Device device, DigitalOutput AlmOutput)
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                // AlmOutput is dereferenced for the log message before the driver is called, so a
                // null output fails here and is wrapped as a TriggerAlarmOutput error.
                FireLogInfo(string.Format("{0} Trigger Alarm Output {1}", GetDeviceTitleAndAddress(device), AlmOutput.AlarmType));
                GetDeviceDriver(device).TriggerAlarmOutput(AlmOutput);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("TriggerAlarmOutput error. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Update the digital alarm IO collection 
        /// </summary>
        /// <param name="device">Device whose digital alarm IO is to be updated.</param>
        public void UpdateDigitalAlarmIO(Device device)
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                FireLogInfo(string.Format("{0} Update Digital Alarm IO", GetDeviceTitleAndAddress(device)));
                GetDeviceDriver(device).UpdateDigitalAlarmIO();
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("UpdateDigitalAlarmIO error. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Show/Hide line counting for the given video.
        /// </summary>
        /// <param name="video">Video to show/hide line counting</param>
        /// <param name="rule">Analytic to display.</param>
        /// <param name="show">True if line counting is required, false otherwise.</param>
        public void SetDisplayVideoAnalyticsRules(Video video, AnalyticsDisplayRule rule, bool show)
        {
            try
            {
                if (video == null)
                {
                    throw new ArgumentNullException("video");
                }

                FireLogInfo(string.Format("{0} LiveVideoShow", GetDeviceTitleAndAddress(video)));
                // The driver is found through video.Camera.Device, so a video with no camera fails
                // here and is reported through the wrapped exception.
                GetDeviceDriver(video.Camera.Device).SetDisplayVideoAnalyticsRules(video, rule, show);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't show live video. {0}", ex.Message), ex);
            }
        }
        /// <summary>
        /// Gets the displayed analytic rules for the given video.
        /// </summary>
        /// <param name="video">Video to get analytic rules.</param>
        public AnalyticsDisplayRule GetDisplayAnalyticRules(Video video)
        {
            try
            {
                if (video == null)
                {
                    throw new ArgumentNullException("video");
                }
                FireLogInfo(string.Format("{0} LiveVideoShow", GetDeviceTitleAndAddress(video)));
                return GetDeviceDriver(video.Camera.Device).GetDisplayAnalyticRules(video);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't show live video. {0}", ex.Message), ex);
            }
        }



        /// <summary>
        /// Enable the hardware decoding GPU parameters to be used.
        /// </summary>
        /// <param name="enable">true to use the GPU for decoding, false otherwise.</param>
        public void HardDecodeEnable(bool enable)
        {
            // This sets a static driver setting, so the change applies to every device driver in
            // the process, not just to one device.
            DeviceDriver.HardDecodeGpu = enable;
        }

        /// <summary>
        /// Resets object counting values in device.
        /// </summary>
        /// <param name="video">The video to reset object counting.</param>
        public void ObjectCountingReset(Video video)
        {
            try
            {
                if (video == null)
                {
                    throw new ArgumentNullException("video");
                }

                FireLogInfo(string.Format("{0} Reset Object Counting", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).ObjectCountingReset(video);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't reset object counting. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Get the people stastics from device in form.
        /// </summary>
        /// <param name="camera">Device camera</param>
        /// <returns>People counting stastics</returns>
        public System.Windows.Forms.Form ObjectCountingStatisticsGetUiForm(Camera camera)
        {
            try
            {
                if (camera == null)
                {
                    throw new ArgumentNullException("Camera");
                }

                FireLogInfo(string.Format("{0} Object Counting", GetDeviceTitleAndAddress(camera)));
                return GetDeviceDriver(camera.Device).ObjectCountingStatisticsGetUiForm(camera);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't get people counting statistics. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Get the People Count Statistics
        /// </summary>
        /// <param name="camera">Device camera</param>
        /// <param name="type">ObjectCountingType</param>
        /// <param name="dateTime">DateTime of statistics</param>
        /// <returns>People counting stastics</returns>
        public List<PeopleCountStatistics> PeopleCountStatisticsRetrieve(Camera camera, ObjectCountingType type, DateTime dateTime)
        {
            try
            {
                if (camera == null)
                {
                    throw new ArgumentNullException("Camera");
                }

                FireLogInfo(string.Format("{0} Object Counting", GetDeviceTitleAndAddress(camera)));
                return GetDeviceDriver(camera.Device).PeopleCountStatisticsRetrieve(camera, type, dateTime);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't get people counting statistics. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Change the object counting overlay state.
        /// </summary>
        /// <param name="video">The video to change the overlay state.</param>
        public void ObjectCountingOverylayChange(Video video)
        {
            try
            {
                if (video == null)
                {
                    throw new ArgumentNullException("video");
                }

                FireLogInfo(string.Format("{0} Object Counting Overlay", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).ObjectCountingOverylayChange(video);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't change Object Counting Overlay. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Check if object counting overlay is enabled or not.
        /// </summary>
        /// <param name="video">The video to get the object counting overlay state.</param>
        /// <returns>true if enabled, false otherwise.</returns>
        public bool IsObjectCountingOverlayEnable(Video video)
        {
            try
            {
                if (video == null)
                {
                    throw new ArgumentNullException("video");
                }

                FireLogInfo(string.Format("{0} Get Object Counting Overlay State", GetDeviceTitleAndAddress(video)));
                return GetDeviceDriver(video.Camera.Device).IsObjectCountingOverlayEnable(video);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Get Object Counting Overlay failed. {0}", ex.Message), ex);
            }
        }
        /// <summary>
        ///Get Current Object Counting Information
        /// </summary>
        /// <param name="camera">Camera currently</param>
        /// <returns>The current count values</returns>
        public ObjectCountInfo ObjectCountCurrentGet(Camera camera)
        {
            try
            {
                if (camera == null)
                {
                    throw new ArgumentNullException("Camera");
                }
                // Unlike its neighbours, this method logs camera.Device.Address directly, so a
                // camera with no device fails at this line, before any driver call.
                FireLogInfo(string.Format("{0} Get Object Counting Current Values", camera.Device.Address));
                return GetDeviceDriver(camera.Device).ObjectCountCurrentGet(camera);
            }
            catch (System.Exception ex)
            {
                throw new Exception(
                    string.Format("Get Object Counting Current Values failed. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Get the people heat map stastics from device in form.
        /// </summary>
        /// <param name="camera">Device camera</param>
        /// <returns>Heat map stastics</returns>
        public System.Windows.Forms.Form HeatMapStatisticsGetUiForm(Camera camera)
        {
            try
            {
                if (camera == null)
                {
                    throw new ArgumentNullException("Camera");
                }

                FireLogInfo(string.Format("{0} Object Counting", GetDeviceTitleAndAddress(camera)));
                return GetDeviceDriver(camera.Device).HeatMapStatisticsGetUiForm(camera);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't get heat map statistics. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Get the intersection analysis from device in form.
        /// </summary>
        /// <param name="camera">Device camera</param>
        /// <returns>intersection analysis</returns>
        public System.Windows.Forms.Form IntersectionAnalysisGetUiForm(Camera camera)
        {
            try
            {
                if (camera == null)
                {
                    throw new ArgumentNullException("Camera");
                }

                FireLogInfo(string.Format("{0} Intersection Analysis", GetDeviceTitleAndAddress(camera)));
                return GetDeviceDriver(camera.Device).IntersectionAnalysisGetUiForm(camera);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't get intersection analysis. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Gets the queue management statistics
        /// </summary>
        /// <param name="camera">Device camera</param>
        /// <returns>Queue management statistics form</returns>
        public System.Windows.Forms.Form QueueManagementStatisticsGetUiForm(Camera camera)
        {
            try
            {
                if (camera == null)
                {
                    throw new ArgumentNullException("Camera");
                }

                FireLogInfo(string.Format("{0} Queue Management Statistics", GetDeviceTitleAndAddress(camera)));
                return GetDeviceDriver(camera.Device).QueueManagementStatisticsGetUiForm(camera);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't get Queue Management Statistics. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Load the Anpr Platelist for Device.
        /// </summary>
        /// <param name="camera">AnprCamera</param>
        /// <param name="filePath">file path</param>
        /// <returns>true, if successful</returns>
        public bool LoadCameraAnprPlateList(Camera camera, string filePath)
        {
            try
            {
                if (camera == null)
                {
                    throw new ArgumentNullException("camera");
                }
                // The driver's false result is returned unchanged, while exceptions are wrapped;
                // true is returned only after the driver call has succeeded.
                if (!GetDeviceDriver(camera.Device).LoadCameraAnprPlateList(camera, filePath))
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't load Anpr Platelist. {0}", ex.Message), ex);
            }
            return true;
        }

        /// <summary>
        /// Load the Anpr Platelist for Device.
        /// </summary>
        /// <param name="device">Device</param>
        /// <param name="filePath">file path</param>
        /// <returns>true, if successful</returns>
        public bool LoadDeviceAnprPlateList(Device device, string filePath)
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("camera");
                }
                if (!GetDeviceDriver(device).LoadDeviceAnprPlateList(device, filePath))
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't load Anpr Platelist. {0}", ex.Message), ex);
            }
            return true;
        }

        /// <summary>
        /// Import the Anpr Platelist for Device.
        /// </summary>
        /// <param name="camera">AnprCamera</param>
        /// <param name="filePath">file path</param>
        /// <returns>true, if successful</returns>
        public bool ImportCameraAnprPlateList(Camera camera, string filePath)
        {
            try
            {
                if (camera == null)
                {
                    throw new ArgumentNullException("camera");
                }

                if (!GetDeviceDriver(camera.Device).ImportCameraAnprPlateList(camera, filePath))
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't Import Anpr Platelist. {0}", ex.Message), ex);
            }
            return true;
        }

        /// <summary>
        /// Import the Anpr Platelist for Device.
        /// </summary>
        /// <param name="device">Device</param>
        /// <param name="filePath">file path</param>
        /// <returns>true, if successful</returns>
        public bool ImportDeviceAnprPlateList(Device device, string filePath)
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                if (!GetDeviceDriver(device).ImportDeviceAnprPlateList(device, filePath))
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't Import Anpr Platelist. {0}", ex.Message), ex);
            }
            return true;
        }

        /// <summary>
        /// Retrieve device face picture library.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <returns>Face Library.</returns>
        public Vendors.Hikvision.FaceDetection.FacePictureLibrary DeviceFacePictureLibraryRetrieve(Device device)
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                return GetDeviceDriver(device).DeviceFacePictureLibraryRetrieve(device);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't Retrieve Face Libraries. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Retrieve device face pictures.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="fdID">Face libary ID.</param>
        /// <returns>Face pictures.</returns>
        public Vendors.Hikvision.FaceDetection.FDSearchResult DeviceFacePictureRetrieve(Device device, string fdID)
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                return GetDeviceDriver(device).DeviceFacePictureRetrieve(device, fdID);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't Retrieve Face Pictures. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Add device face libary.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="libraryName">Library name.</param>
        /// <param name="faceLibType">Face library type.</param>
        /// <returns>Added face library ID.</returns>
        public string DeviceFacePictureLibraryAdd(Device device, string libraryName, string faceLibType)
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                return GetDeviceDriver(device).DeviceFacePictureLibraryAdd(device, libraryName, faceLibType);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't Add Face Library. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Update device face library.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="fdId">Face libary ID.</param>
        /// <param name="libraryName">Library name.</param>
        /// <param name="faceLibType">Face library type.</param>
        /// <returns>True if this return value is successful; otherwise, it fails.</returns>
        public bool DeviceFacePictureLibraryUpdate(Device device, string fdId, string libraryName, string faceLibType = "blackList")
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                return GetDeviceDriver(device).DeviceFacePictureLibraryUpdate(device, fdId, libraryName, faceLibType);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't Update Face Library. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Delete device face library.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="fdId">Face libary ID.</param>
        /// <returns>True if this return value is successful; otherwise, it fails.</returns>
        public bool DeviceFacePictureLibraryDelete(Device device, string fdId)
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                return GetDeviceDriver(device).DeviceFacePictureLibraryDelete(device, fdId);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't Delete Face Library. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Add device face pictures.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="libraryId">Face library Id.</param>
        /// <param name="imageData">Image bytes.</param>
        /// <param name="personName">Person name.</param>
        /// <param name="contactInfo">Contact infromations.</param>
        /// <param name="birthDate">Birth date.</param>
        /// <param name="gender">Gender.</param>
        /// <param name="idType">The id card type.</param>
        /// <param name="idNumber">The id number.</param>
        /// <returns>True if this return value is successful; otherwise, it fails.</returns>
        public bool DeviceFacePictureAdd(Device device, string libraryId, byte[] imageData, string personName,
            string contactInfo = "", string birthDate = "", string gender = "", string idType = "", string idNumber = "")
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                return GetDeviceDriver(device).DeviceFacePictureAdd(device, libraryId, imageData, personName, contactInfo, birthDate, gender, idType, idNumber);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't Add Face Picture. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Update device face pictures.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="libraryId">Face library Id.</param>
        /// <param name="pictureId">Face picture Id.</param>
        /// <param name="imageData">Image bytes.</param>
        /// <param name="personName">Person name.</param>
        /// <param name="contactInfo">Contact infromations.</param>
        /// <param name="birthDate">Birth date.</param>
        /// <param name="gender">Gender.</param>
        /// <param name="idType">The id card type.</param>
        /// <param name="idNumber">The id number.</param>
        /// <returns>True if this return value is successful; otherwise, it fails.</returns>
        public bool DeviceFacePictureUpdate(Device device, string libraryId, string pictureId, byte[] imageData, string personName,
            string contactInfo = "", string birthDate = "", string gender = "", string idType = "", string idNumber = "")
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                return GetDeviceDriver(device).DeviceFacePictureUpdate(device, libraryId, pictureId, imageData, personName, contactInfo, birthDate, gender, idType, idNumber);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't Update Face Picture. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Delete device face picture.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="libraryId">Face library ID.</param>
        /// <param name="pictureId">Face picture ID.</param>
        /// <returns>True if this return value is successful; otherwise, it fails.</returns>
        public bool DeviceFacePictureDelete(Device device, string libraryId, string pictureId)
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                return GetDeviceDriver(device).DeviceFacePictureDelete(device, libraryId, pictureId);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't Delete Face Picture. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Download picture from device.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="pictureUrl">Picture URL on device.</param>
        /// <returns>An Image, or an exception is raised if the operation fails.</returns>
        public System.Drawing.Image DownloadPictureFromDevice(Device device, string pictureUrl)
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                return GetDeviceDriver(device).DownloadPictureFromDevice(device, pictureUrl);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't Download Face Picture. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Search device face capture information.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="startTime">Query range start time.</param>
        /// <param name="endTime">Query range end time.</param>
        /// <param name="matchLevel">Picture matching status, supported values: matched, mismatched and all.</param>
        /// <returns>Face capture information.</returns>
        public Vendors.Hikvision.FaceDetection.FCSearchResult DeviceFaceCaptureSearch(
            Device device, DateTime startTime, DateTime endTime, string matchLevel = "matched")
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                return GetDeviceDriver(device).DeviceFaceCaptureSearch(device, startTime, endTime, matchLevel);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't Search Face Capture. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Set Device Https.
        /// </summary>
        /// <param name="device">The device.</param>
        public void DeviceSetHttps(Device device)
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                GetDeviceDriver(device).DeviceSetHttps(device);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't Set Https. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Get Device Https. Failures are ignored.
        /// </summary>
        /// <param name="device">The device.</param>
        public void DeviceGetHttps(Device device)
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                // The driver is obtained without connecting, and every exception, including the
                // null-argument check above, is swallowed, so this method never reports failure to
                // the caller.
                GetDeviceDriverWithoutConnecting(device).DeviceGetHttps(device);
            }
            catch
            {
            }
        }

        /// <summary>
        /// To start/stop syncgroup for video playback.
        /// </summary>
        /// <param name="video">The video.</param>
        /// <param name="syncgroup">The Sync Group Id.</param>
        public void VideoToSyncgroup(Video video, int syncgroup)
        {
            try
            {
                if (video == null)
                {
                    throw new ArgumentNullException("video");
                }

                FireLogInfo(string.Format("{0} Playback Sync", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).VideoToSyncgroup(video, syncgroup);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't set Playback Sync Group. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// To activate custom view on Decoder based on the View Type specified.
        /// Currently only Static view activation is supported.
        /// </summary>
        /// <param name="device">Device to activate the view on.</param>
        /// <param name="view">CustomView class instance containing already parsed information about 
        ///                     scene view.</param>
        /// <returns>Returns success on completion.</returns>
        public bool SceneViewActivate(Device device, SceneView view)
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                // Only Decoder devices support scene views; any other device type is refused
                // before a driver is looked up.
                if (!(device is Decoder))
                {
                    throw new Exception("Not Supported");
                }

                FireLogInfo(string.Format("{0} Decoder Custom View Activation", GetDeviceTitleAndAddress(device)));
                return GetDeviceDriver(device).SceneViewActivate(view);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Unable to activate Custom View. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Delete the Custom view on the given device.
        /// </summary>
        /// <param name="device">Device to delete the view on.</param>
        /// <param name="view">Scene view</param>
        public void SceneViewDelete(Device device, SceneView view)
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                if (!(device is Decoder))
                {
                    throw new Exception("Not Supported");
                }

                FireLogInfo(string.Format("{0} Decoder Custom View Deletion", GetDeviceTitleAndAddress(device)));
                GetDeviceDriver(device).SceneViewDelete(view);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Unable to Delete Custom View. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Update the title of the custom view.
        /// </summary>
        /// <param name="device">Device to activate the view on.</param>
        /// <param name="view">Custom view Instance.</param>
        /// <returns>Returns success on completion</returns>
        public bool SceneViewTitleUpdate(Device device, SceneView view)
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                if (!(device is Decoder))
                {
                    throw new Exception("Not Supported");
                }

                FireLogInfo(string.Format("{0} Decoder Custom View Title Updating", GetDeviceTitleAndAddress(device)));

                return GetDeviceDriver(device).SceneViewTitleUpdate(view);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Unable to update Custom View title. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Get the currently used custom view on the given device.
        /// </summary>
        /// <param name="device">Device.</param>
        /// <returns>Currently running Custom view on Decoder.</returns>
        public SceneView SceneViewGetActive(Device device)
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                if (!(device is Decoder))
                {
                    throw new Exception("Not Supported");
                }

                FireLogInfo(string.Format("{0} Decoder Custom View Title Updating", GetDeviceTitleAndAddress(device)));

                return GetDeviceDriver(device).SceneViewGetActive();
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Unable to update Custom View title. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Create a new custom view on the given decoder device.
        /// </summary>
        /// <param name="device">Decoder device.</param>
        /// <param name="sceneView">New SceneView object that is created</param>
        public void SceneViewAdd(Decoder device, SceneView sceneView)
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                // The parameter is already typed as Decoder, so this check never fails for a
                // non-null device.
                if (!(device is Decoder))
                {
                    throw new Exception("Not Supported");
                }

                FireLogInfo(string.Format("{0} Decoder - New Custom View Creating", GetDeviceTitleAndAddress(device)));

                GetDeviceDriver(device).SceneViewAdd(sceneView);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Unable to create Custom View title. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Updates an existing custom view of the given decoder device.
        /// </summary>
        /// <param name="device">Decoder device.</param>
        /// <param name="sceneView">SceneView object with desired layout that needs to be updated</param>
        public void SceneViewUpdate(Decoder device, SceneView sceneView)
        {
            try
            {
                if (device == null)
                {
                    throw new ArgumentNullException("device");
                }

                if (!(device is Decoder))
                {
                    throw new Exception("Not Supported");
                }

                FireLogInfo(string.Format("{0} Decoder - Updating Custom View ", GetDeviceTitleAndAddress(device)));

                GetDeviceDriver(device).SceneViewUpdate(sceneView);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Unable to create Custom View title. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Gets the unique device channel index of the given camera.
        /// </summary>
        /// <param name="camera">Device camera.</param>
        /// <returns>Device channel id.</returns>
        public int DeviceChannelIndexGet(Camera camera)
        {
            try
            {
                if (camera == null)
                {
                    throw new ArgumentNullException("camera");
                }

                FireLogInfo(string.Format("{0} DeviceChannelIndex ({1}) ",
                    GetDeviceTitleAndAddress(camera.Device), camera.Title));
                // The channel index comes from the device driver, so the same camera can give
                // different indices under different drivers.
                return GetDeviceDriver(camera.Device).DeviceChannelIndexGet(camera);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't get camera index. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Sets whether ANPR data of the given video is displayed as POS.
        /// </summary>
        /// <param name="video">Device video.</param>
        /// <param name="enable">True to display as POS.</param>
        public void ANPRDisplayAsPos(Video video, bool enable)
        {
            try
            {
                if (video == null)
                {
                    throw new ArgumentNullException("video");
                }

                GetDeviceDriver(video.Camera.Device).ANPRDisplayAsPos(video, enable);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't Set POS mode. {0}", ex.Message), ex);
            }
        }
        /// <summary>
        /// Gets the thumbnail for the requested time.
        /// </summary>
        /// <returns>The thumbnail. Returns null in failure</returns>
        public System.Drawing.Image GetThumbnailAtTime(Camera camera, DateTime dateTime)
        {
            try
            {
                if (camera == null)
                {
                    throw new ArgumentNullException("Camera");
                }

                FireLogInfo(string.Format("{0} GetThumbnailAtTime", GetDeviceTitleAndAddress(camera)));
                return GetDeviceDriver(camera.Device).GetThumbnailAtTime(camera, dateTime);
            }
            catch (System.Exception ex)
            {
                // camera is dereferenced inside the catch, so when the argument is null the
                // wrapper itself throws a NullReferenceException that replaces the
                // ArgumentNullException.
                throw new Exception(string.Format("Couldn't get camera {0} thumbnail. {1}", camera.Title, ex.Message), ex);
            }
        }

        /// <summary>
        /// Load  the specified camera model capabilities.
        /// </summary>
        /// <param name="camera">Camera whose model capabilities are to be loaded.</param>
        public void LoadCameraModelCapabilities(Camera camera)
        {
            try
            {
                if (camera == null)
                {
                    throw new ArgumentNullException("camera");
                }

                // The capabilities are loaded through the driver obtained without connecting, so
                // this call can run while the device is offline.
                GetDeviceDriverWithoutConnecting(camera.Device).LoadCameraModelCapabilities(camera);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't Set POS mode. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Gets the transcoding settings of the both the main and sub stream of the given camera.
        /// </summary>
        /// <param name="camera">Camera.</param>
        public Transcode GetLiveMultiStreamTranscoding(Camera camera)
        {
            try
            {
                if (camera == null)
                {
                    throw new ArgumentNullException("camera");
                }

                return GetDeviceDriver(camera.Device).GetLiveMultiStreamTranscoding(camera);

            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't Set POS mode. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Sets the transcoding settings for the both main and sub stream of the given camera.
        /// </summary>
        /// <param name="camera">Camera.</param>
        /// <param name="transcode">Transcode settings.</param>
        public bool SetLiveMultiStreamTranscoding(Camera camera, Transcode transcode)
        {
            try
            {
                if (camera == null)
                {
                    throw new ArgumentNullException("camera");
                }

                return GetDeviceDriver(camera.Device).SetLiveMultiStreamTranscoding(camera, transcode);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't Set POS mode. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Gets the transcode model capabilities for the given camera 
        /// </summary>
        /// <param name="camera">Camera.</param>
        /// <returns>StreamingChannel</returns>
        public Vendors.Hikvision.Capabilities.StreamingChannel GetTranscodingCapabilities(Camera camera)
        {
            try
            {
                if (camera == null)
                {
                    throw new ArgumentNullException("camera");
                }

                return GetDeviceDriver(camera.Device).GetTranscodingCapabilities(camera);

            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't retrive camera transcode configuration. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Change the video playback to request for converting of stream to MPEG4 or MJPEG.
        /// </summary>
        /// <param name="video">Video to be changed.</param>
        /// <param name="time">The time of video request.</param>
        public void PlaybackConvert(Video video, DateTime time)
        {
            try
            {
                if (video == null)
                {
                    throw new ArgumentNullException("video");
                }

                FireLogInfo(string.Format("{0} PlaybackConvert", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).PlaybackConvert(video, time);
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't Set POS mode. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Determines whether [is thermal stream] [the specified camera].
        /// </summary>
        /// <param name="camera">The camera.</param>
        /// <returns>
        ///   <c>true</c> if [is thermal stream] [the specified camera]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsThermalStream(Camera camera)
        {
            try
            {
                if (camera == null)
                {
                    throw new ArgumentNullException("camera");
                }

                // The method returns true only when the driver reports a thermal stream; a driver
                // exception is wrapped and not turned into false.
                if (!GetDeviceDriver(camera.Device).IsThermalStream(camera))
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("Couldn't Import Anpr Platelist. {0}", ex.Message), ex);
            }

            return true;
        }

        /// <summary>
        /// Loads device model capabilities.
        /// </summary>
        private void LoadDeviceModelCapabilities()
        {
            // Capabilities are loaded only once; after the first successful deserialisation later
            // calls return immediately and never reread the file, so changes on disk take effect
            // only on a fresh instance.
            if (_deviceModelCapabilities != null)
            {
                return;
            }

            var deviceModelCapabilitiesXml = LoadDeviceModelCapabilitiesXml();
            // If deserialisation throws, the field stays null and the next call tries the whole
            // load again.
            _deviceModelCapabilities =
                (DeviceModelCapabilities)ConfigUtilities.GetDeserializedObjectFromXml(
                    typeof(DeviceModelCapabilities), deviceModelCapabilitiesXml);
        }

        /// <summary>
        /// Returns the capability XML text, preferring a DeviceModelCapabilities.xml file next to
        /// the executing assembly and falling back to the embedded CameraModelCapabilities resource
        /// when the file is absent or any read or parse error occurs, so this method never throws.
        /// </summary>
        private string LoadDeviceModelCapabilitiesXml()
        {
            try
            {
                var deviceModelCapabilitiesPath = System.IO.Path.Combine(
                                                        System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location),
                                                        "DeviceModelCapabilities.xml");

                if (System.IO.File.Exists(deviceModelCapabilitiesPath))
                {
                    // XmlResolver is set to null so that loading the document never resolves
                    // external entities or other external resources referenced by the file.
                    var deviceModelCapabilitiesDoc = new System.Xml.XmlDocument() { XmlResolver = null };
                    using (var streamReader = new System.IO.StreamReader(deviceModelCapabilitiesPath))
                    {
                        var settings = new System.Xml.XmlReaderSettings();
                        // DTD processing is prohibited, so a capabilities file that contains a
                        // DOCTYPE declaration is rejected with an exception; the catch below then
                        // falls back to the embedded resource instead of partially loading it.
                        settings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                        using (var reader = System.Xml.XmlReader.Create(streamReader, settings))
                        {
                            deviceModelCapabilitiesDoc.Load(reader);
                        }
                    }
                    // The document is returned as OuterXml, the re-serialised text, because the
                    // caller deserialises from a string rather than from the loaded document or
                    // the file stream.
                    return deviceModelCapabilitiesDoc.OuterXml;
                }
                else
                {
                    return Properties.Resources.CameraModelCapabilities;
                }
            }
            catch
            {
                // Any failure, including a missing directory, an access error or malformed XML,
                // silently returns the embedded resource, so an invalid file on disk never
                // surfaces as an error.
                return Properties.Resources.CameraModelCapabilities;
            }
        }

        #region Ultra Sync for Hikvision

        /// <summary>
        /// To set the Ultra Sync Devices
        /// </summary>
        /// <param name="ultraSyncConfig">Ultra Sync configuration</param>
        public void UltraSyncDevicesSet(UltraSyncConfig ultraSyncConfig)
        {
            // The new config replaces any earlier one, and every call subscribes the handler
            // again; calling this twice attaches UltraSyncServiceRegistered twice, so it then runs
            // twice for each event.
            _ultraSyncConfig = ultraSyncConfig;
            UltraSyncServiceSubscribe();
        }

        /// <summary>
        /// To Handle Ultra Sync Device Request
        /// </summary>
        /// <param name="ultraSyncSid">ultraSyncSid</param>
        public async System.Threading.Tasks.Task<string> HandleUltraSyncDeviceRequest(string ultraSyncSid)
        {
            // An empty string is the result for every outcome except a successful action with a
            // configured server, so callers cannot distinguish "no config", "no service",
            // "rejected" and "exception" from the return value alone.
            string deviceAddress = string.Empty;
            try
            {
                var config = _ultraSyncConfig;
                if (config == null)
                {
                    return deviceAddress;
                }
                // A null SID list is replaced by an empty one and written back into the config, so
                // later code, including CheckSidExistsInUltraSync, can call Contains and Add on it
                // without a null check.
                var ultraSyncSids = config.UltraSyncSids ?? new List<string>();
                // The action type is chosen before the new SID is added: an empty list means this
                // is the first registration and gets Post, while a list that already holds SIDs
                // gets Cert. Moving this line below CheckSidExistsInUltraSync would make the list
                // non-empty every time and always select Cert.
                var actionType = ultraSyncSids.Count == 0 ? ActionType.Post : ActionType.Cert;
                config.UltraSyncSids = ultraSyncSids;

                // The null check on the service comes after the SID list has been normalised, so
                // the config may already have gained an empty list even when the method returns
                // early here.
                if (_ultraSyncService is null)
                {
                    return deviceAddress;
                }

                // The SID is added to the config before the action runs, so the service request
                // sees the full SID list, including the one being handled now.
                CheckSidExistsInUltraSync(config, ultraSyncSid);

                // ConfigureAwait(false) lets the continuation run on a thread-pool thread instead
                // of the Windows Forms UI context, so the code after the await must not touch
                // controls directly.
                var ultraSyncResponse = await _ultraSyncService.ProcessUltraSyncActionAsync(config, actionType).ConfigureAwait(false);
                // A response that carries a fingerprint counts as success; a null response or a
                // null fingerprint counts as failure.
                if (ultraSyncResponse?.Fingerprint != null)
                {

                    // A successful action with no server configured still returns an empty
                    // address, while the SID stays in the list.
                    if (!string.IsNullOrWhiteSpace(config.UltraSyncServer))
                    {
                        deviceAddress = _ultraSyncService.UltraSyncDeviceAddressGet(ultraSyncSid, config.UltraSyncServer);
                    }
                    return deviceAddress;

                }
                else
                {
                    // On failure the SID that was just added is removed again, so a rejected SID
                    // does not stay in the config and change the next call's action type from Post
                    // to Cert.
                    config.UltraSyncSids?.Remove(ultraSyncSid);
                    return deviceAddress;
                }

            }
            catch (Exception ex)
            {
                // Exceptions are reported through FireException and not rethrown, so the task
                // always completes successfully with an empty address. In this case a SID added
                // before the failure is not removed.
                FireException(new Exception("Exception while handling a Hal.UltraSyncDeviceCertExpiryAsync ", ex));
            }
            return deviceAddress;
        }

        /// <summary>
        /// Check SID exist In UltraSyncSid collection
        /// </summary>
        /// <param name="config">UltraSync Config</param>
        /// <param name="newSid">New SID</param>
        public void CheckSidExistsInUltraSync(UltraSyncConfig config, string newSid)
        {
            // Adding only when the SID is absent keeps the list free of duplicates. The list must
            // be non-null, since a null config or a null UltraSyncSids would throw here.
            if (!config.UltraSyncSids.Contains(newSid))
            {
                config.UltraSyncSids.Add(newSid);
            }
        }

        /// <summary>
        /// UltraSync Service Subscribe
        /// </summary>
        private void UltraSyncServiceSubscribe()
        {
            // The service field must be non-null by this point, or the subscription throws a
            // NullReferenceException that UltraSyncDevicesSet does not catch.
            _ultraSyncService.UltraSyncRegistered += UltraSyncServiceRegistered;
        }
        #endregion
    }
}
