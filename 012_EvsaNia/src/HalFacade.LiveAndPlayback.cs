/*
 * Routes UI requests for IP cameras, encoders, live video, playback, streaming and local recording
 * to the device driver that owns the target device, and turns local video files into Video
 * objects. Almost every public method follows one pattern: reject null input, log the call through
 * FireLogInfo with the device title and address, look up the driver and forward the call, then
 * rewrap any failure in an Exception whose message starts with a short phrase for the action and
 * keeps the original as inner exception. Driver lookup goes through GetDeviceDriver, which
 * reconnects a disconnected device, except where GetDeviceDriverWithoutConnecting is used to avoid
 * that. PlaybackLocalFileOpen reads a file tag, builds one Video per recorded camera sharing a
 * single VideoFile, and infers the device type from file extensions when the tag lacks it.
 * VideoClose and VideoGetTime share the Video.IsClosing flag so that time queries stop while a
 * close is in progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EvsaNia;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace EvsaNia

{
	#region HalFacade

	/// <summary>
	///     This class provides a facade between the UI and the device drivers.
	/// </summary>

	public partial class HalFacade
	{
		/// <summary>
		/// Deletes the ip camera from the specified equipment.
		/// </summary>
		/// <param name="camera"></param>
		public void CameraIpDelete(Camera camera)
		{
			try
			{
				if (camera == null)
				{
					throw new ArgumentNullException("camera");
				}

				if (camera.Device == null)
				{
					throw new ArgumentNullException("camera.Device");
				}


				FireLogInfo(String.Format("{0} IpCameraDelete ({1}) ",
				                          GetDeviceTitleAndAddress(camera.Device),
				                          camera.Title));

				// The driver is chosen from the camera's own Device, so the camera must already be
				// attached to a device before it can be deleted.
				GetDeviceDriver(camera.Device).CameraIpDelete(camera);
			}
			catch (CameraNotAllowedToBeDeletedException dex)
			{
				// This exception type is passed on without the generic wrapper, so callers can
				// still catch it by type and tell a refused deletion apart from other failures.
				throw dex;
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't delete IP camera. {0}", ex.Message), ex);
			}
		}

		/// <summary>
		/// Deletes all ip cameras from the specified equipment.
		/// </summary>
		/// <param name="device"></param>
		public void CameraIpDeleteAll(Device device)
		{
			try
			{
				if (device == null)
				{
					throw new ArgumentNullException("device");
				}

				FireLogInfo(String.Format("{0} CameraIpDeleteList ({1}) ",
				                          GetDeviceTitleAndAddress(device),
				                          device.Title));

				// The whole device is handed to the driver, which removes its IP cameras in one
				// call instead of this facade looping over cameras.
				GetDeviceDriver(device).CameraIpDeleteAll(device);
			}
			catch (CameraNotAllowedToBeDeletedException dex)
			{
				// As in CameraIpDelete, a refused deletion reaches the caller unwrapped.
				throw dex;
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't delete ip camera list. {0}", ex.Message), ex);
			}
		}

		/// <summary>
		/// Checks to see if the device supports the camera model.
		/// </summary>
		/// <param name="device"></param>
		/// <param name="cameraManufacturer"></param>
		/// <param name="cameraModel"></param>
		/// <returns></returns>
		public bool DeviceSupportsIpCameraModel(Device device, EquipmentManufacturer cameraManufacturer,
		                                        string cameraModel)
		{
			try
			{
				if (device == null)
				{
					throw new ArgumentNullException("device");
				}

				FireLogInfo(String.Format("{0} DeviceSupportsIpCameraModel ({1}) ",
				                          GetDeviceTitleAndAddress(device),
				                          device.Title));

				// Uses the driver without connecting, so this check does not trigger the reconnect
				// that GetDeviceDriver would attempt on a disconnected device.
				return GetDeviceDriverWithoutConnecting(device).DeviceSupportsIpCameraModel(cameraManufacturer,
				                                                                            cameraModel);
			}
			catch (Exception ex)
			{
				throw new Exception(
					String.Format("Couldn't check to see if {0} supports {1} camera model {2}. Details:{3}",
					              device.Type, cameraManufacturer, cameraModel, ex.Message), ex);
			}
		}

		/// <summary>
		/// Returns whatever list the device's driver reports; the facade adds only the null check,
		/// logging and error wrapping.
		/// </summary>
		public List<EquipmentManufacturer> CameraIpGetManufacturers(Device device)
		{
			try
			{
				if (device == null)
				{
					throw new ArgumentNullException("device");
				}

				FireLogInfo(String.Format("{0} CameraIpGetManufacturers ({1}) ",
				                          GetDeviceTitleAndAddress(device),
				                          device.Title));

				return GetDeviceDriver(device).CameraIpGetManufacturers();
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't get list of ip camera manufacturers. {0}", ex.Message), ex);
			}
		}

		/// <summary>
		/// Declared virtual, so a subclass can replace how the model list is obtained; the base
		/// version forwards both the device and the manufacturer to the driver.
		/// </summary>
		public virtual List<string> CameraIpGetModels(Device device, EquipmentManufacturer manufacturer)
		{
			try
			{
				if (device == null)
				{
					throw new ArgumentNullException("device");
				}

				FireLogInfo(String.Format("{0} CameraIpGetModels ({1}) ",
				                          GetDeviceTitleAndAddress(device),
				                          device.Title));

				return GetDeviceDriver(device).CameraIpGetModels(device, manufacturer);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't get list of ip camera models. {0}", ex.Message), ex);
			}
		}
		/// <summary>
		/// Obtains a driver-supplied FormEncoderAdd, which the caller can show and later pass to
		/// EncoderAdd(Device, Form).
		/// </summary>
		public FormEncoderAdd EncoderAddGetUiForm(Device device)
		{
			try
			{
				if (device == null)
				{
					throw new ArgumentNullException("device");
				}

				FireLogInfo(String.Format("{0} EncoderAddGetUiForm", GetDeviceTitleAndAddress(device)));

				return GetDeviceDriver(device).EncoderAddGetUiForm(device);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't get UI form for adding encoders. {0}", ex.Message), ex);
			}
		}
		/// <summary>
		/// Takes any Form, so the driver must read the values it needs from it; the device argument
		/// only selects the driver and is not forwarded.
		/// </summary>
		public void EncoderAdd(Device device, System.Windows.Forms.Form encoderAddForm)
		{
			try
			{
				if (device == null)
				{
					throw new ArgumentNullException("device");
				}

				if (encoderAddForm == null)
				{
					throw new ArgumentNullException("encoderAddForm");
				}

				FireLogInfo(String.Format("{0} EncoderAdd", GetDeviceTitleAndAddress(device)));

				GetDeviceDriver(device).EncoderAdd(encoderAddForm);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't add encoder. {0}", ex.Message), ex);
			}
		}

		/// <summary>
		/// The camera number list is passed through unchanged; only device and encoder are
		/// null-checked, so a null list reaches the driver as is.
		/// </summary>
		public void EncoderAdd(Device device, Encoder encoder, List<int> encoderCameraNumbers)
		{
			try
			{
				if (device == null)
				{
					throw new ArgumentNullException("device");
				}

				if (encoder == null)
				{
					throw new ArgumentNullException("encoder");
				}

				FireLogInfo(String.Format("{0} EncoderAdd", GetDeviceTitleAndAddress(device)));

				var driver = GetDeviceDriver(device);
				// ParentDevice is set before the driver call so the driver sees the owning device,
				// and so EncoderDelete can later find the same driver through
				// encoder.ParentDevice.
				encoder.ParentDevice = device;
				driver.EncoderAdd(encoder, encoderCameraNumbers);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't add encoder. {0}", ex.Message), ex);
			}
		}

		public void EncoderDelete(Encoder encoder)
		{
			try
			{
				if (encoder == null)
				{
					throw new ArgumentNullException("encoder");
				}

				FireLogInfo(String.Format("{0} EncoderDelete", GetDeviceTitleAndAddress(encoder)));

				// The driver is found through the encoder's ParentDevice, which EncoderAdd(Device,
				// Encoder, List<int>) sets, so the encoder must carry that link to be deleted
				// here.
				GetDeviceDriver(encoder.ParentDevice).EncoderDelete(encoder);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't delete encoder. {0}", ex.Message), ex);
			}
		}

		public void LiveVideoPause(Video video)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} LiveVideoPause", GetDeviceTitleAndAddress(video)));

				// Every live and playback method below reaches the driver through
				// video.Camera.Device, so a Video must be bound to a camera that is bound to a
				// device.
				GetDeviceDriver(video.Camera.Device).LiveVideoPause(video);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't pause live video. {0}", ex.Message), ex);
			}
		}

		public void LiveVideoShow(Video video)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} LiveVideoShow", GetDeviceTitleAndAddress(video)));


				GetDeviceDriver(video.Camera.Device).LiveVideoShow(video);
			}

				#region Exception

			catch (HalException ex)
			{
				// A HalException becomes an Exception whose Message is just the driver error code
				// as text, without the usual sentence; it is caught before the general handler,
				// which would otherwise wrap it.
				throw new Exception(ex.ErrorCode.ToString(), ex);
			}

				#endregion

			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't show live video. {0}", ex.Message), ex);
			}
		}

		public void DewarpLiveVideoShow(List<Video> video)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} LiveVideoShow", GetDeviceTitleAndAddress(video[0])));


				// The whole list goes to the driver of the first video's device, and only that
				// first video is named in the log entry.
				GetDeviceDriver(video[0].Camera.Device).DewarpLiveVideoShow(video);
			}

				#region Exception

			catch (HalException ex)
			{
				throw new Exception(ex.ErrorCode.ToString(), ex);
			}

				#endregion

			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't show live video. {0}", ex.Message), ex);
			}
		}

		public void LiveVideoDigitalZoom(Video video, Rectangle rect)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} Live Video Digital Zoom", GetDeviceTitleAndAddress(video)));

				// The rectangle is forwarded unchanged; this facade does not check it against the
				// video size.
				GetDeviceDriver(video.Camera.Device).LiveVideoDigitalZoom(video, rect);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't Digital Zoom video. {0}", ex.Message), ex);
			}
		}

		public void VideoClose(Video video)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} VideoClose", GetDeviceTitleAndAddress(video)));


				// Don't use GetDeviceDriver because it will try to re-connect
				// to the device if the device is in its 'disconnected' state.
				DeviceDriver deviceDriver = GetDeviceDriverWithoutConnecting(video.Camera.Device);

				//set this video is closing to prevent closed video from accessing playback time
				video.IsClosing = true;

				// If the driver close throws, the reset below is skipped and IsClosing stays true,
				// so VideoGetTime keeps returning DateTime.MinValue for this video.
				deviceDriver.VideoClose(video);

				//set the video if built lets GC it
				video.IsClosing = false;
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't close video. {0}", ex.Message), ex);
			}
		}

		public DateTime VideoGetTime(Video video)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				// A video that VideoClose is tearing down reports DateTime.MinValue instead of
				// querying the driver, so callers get MinValue as the no-time answer.
				if (video.IsClosing)
				{
					return DateTime.MinValue;
				}

				DeviceDriver driver;

				//When we are doing local file playback or recording we may not have a device connection or device 
				//in the list of connected devices
				if ((video.IsLocalFilePlayback) || (video.IsLocalFileRecording))
				{
					// Uses the driver without connecting and skips the IsConnected check below, so
					// a file video still gets its time while its device is offline.
					driver = GetDeviceDriverWithoutConnecting(video.Camera.Device);
				}
				else
				{
					//Check if device is connected first
					if (!video.Camera.Device.IsConnected)
					{
						// A disconnected device yields MinValue here, before GetDeviceDriver could
						// try to reconnect it.
						return DateTime.MinValue;
					}

					driver = GetDeviceDriver(video.Camera.Device);
				}

				return driver.VideoGetTime(video);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't get video time. {0}", ex.Message), ex);
			}
		}

		public void PlaybackPlay(Video video)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} PlaybackPlay", GetDeviceTitleAndAddress(video)));

				GetDeviceDriver(video.Camera.Device).PlaybackPlay(video);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't play video. {0}", ex.Message), ex);
			}
		}

		public void PlaybackPlayWithSeek(Video video)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} PlaybackPlay", GetDeviceTitleAndAddress(video)));

				// Same routing and log text as PlaybackPlay; no seek target is passed, so the
				// driver has to take it from the Video itself.
				GetDeviceDriver(video.Camera.Device).PlaybackPlayWithSeek(video);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't play video. {0}", ex.Message), ex);
			}
		}

		public void PlaybackPlay(List<Video> videoList)
		{
			try
			{
				if (videoList == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} PlaybackPlay", GetDeviceTitleAndAddress(videoList[0])));

				// The whole list is sent to the driver of the first video's device.
				GetDeviceDriver(videoList[0].Camera.Device).PlaybackPlay(videoList);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't play video. {0}", ex.Message), ex);
			}
		}

		public void PlaybackPlay(Video video, float speed)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} PlaybackPlay", GetDeviceTitleAndAddress(video)));

				// The speed value is forwarded unchanged with no range check in this facade.
				GetDeviceDriver(video.Camera.Device).PlaybackPlay(video, speed);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't play video. {0}", ex.Message), ex);
			}
		}

		public void PlaybackPause(Video video)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} PlaybackPause", GetDeviceTitleAndAddress(video)));

				GetDeviceDriver(video.Camera.Device).PlaybackPause(video);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't pause video. {0}", ex.Message), ex);
			}
		}

		public void PlaybackResume(Video video)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} PlaybackResume", GetDeviceTitleAndAddress(video)));

				GetDeviceDriver(video.Camera.Device).PlaybackResume(video);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't resume video. {0}", ex.Message), ex);
			}
		}


		public void PlaybackResume(List<Video> videos)
		{
			try
			{
				if (videos == null)
				{
					throw new ArgumentNullException("videos");
				}
				if (videos.Count == 0)
				{
					// An empty list is rejected before videos[0] is read, so the caller gets the
					// wrapped message instead of an index error.
					throw new ArgumentNullException("videos size = 0");
				}

				FireLogInfo(String.Format("{0} PlaybackResume", GetDeviceTitleAndAddress(videos[0])));

				GetDeviceDriver(videos[0].Camera.Device).PlaybackResume(videos);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't resume video. {0}", ex.Message), ex);
			}
		}

		public void PlaybackFastForward(Video video, float speed)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} PlaybackFastForward", GetDeviceTitleAndAddress(video)));

				GetDeviceDriver(video.Camera.Device).PlaybackFastForward(video, speed);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't fast forward video. {0}", ex.Message), ex);
			}
		}

		public void PlaybackFastForward(Video video, float speed, int numOfIFrameToSkip)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} PlaybackFastForward", GetDeviceTitleAndAddress(video)));

				// numOfIFrameToSkip and speed are forwarded unchanged; neither is range-checked
				// here.
				GetDeviceDriver(video.Camera.Device).PlaybackFastForward(video, speed, numOfIFrameToSkip);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't fast forward video. {0}", ex.Message), ex);
			}
		}

		public void PlaybackFastForward(List<Video> videos, float speed, int numOfIFrameToSkip)
		{
			try
			{
				if (videos == null)
				{
					throw new ArgumentNullException("videos");
				}
				if (videos.Count == 0)
				{
					// An empty list is rejected with an ArgumentException, which the catch below
					// wraps like any other failure.
					throw new ArgumentException("videos count == 0");
				}

				FireLogInfo(String.Format("{0} PlaybackFastForward", GetDeviceTitleAndAddress(videos[0])));

				GetDeviceDriver(videos[0].Camera.Device).PlaybackFastForward(videos, speed, numOfIFrameToSkip);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't fast forward video. {0}", ex.Message), ex);
			}
		}

		public void PlaybackFramePrevious(Video video)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} PlaybackFramePrevious", GetDeviceTitleAndAddress(video)));

				GetDeviceDriver(video.Camera.Device).PlaybackFramePrevious(video);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't frame-reverse video. {0}", ex.Message), ex);
			}
		}

		public void PlaybackFrameNext(Video video)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} PlaybackFrameNext", GetDeviceTitleAndAddress(video)));

				GetDeviceDriver(video.Camera.Device).PlaybackFrameNext(video);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't frame-advance video. {0}", ex.Message), ex);
			}
		}

		public void PlaybackSeek(Video video, DateTime time)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} PlaybackSeek", GetDeviceTitleAndAddress(video)));

				DeviceDriver driver = GetDeviceDriver(video.Camera.Device);

				// Seeking while recording locally first stops that recording, which also clears
				// video.LocalFileRecording, so the recording is closed before the playback
				// position jumps.
				if (video.IsLocalFileRecording)
				{
					LocalRecordingStop(video);
				}

				driver.PlaybackSeek(video, time);
			}
			catch (Exception ex)
			{
				// Unlike most methods here, the rewrapped exception keeps only the inner message
				// with no action prefix.
				throw new Exception(ex.Message, ex);
			}
		}

		public void PlaybackSeek(List<Video> videos, DateTime time)
		{
			try
			{
				if (videos == null)
				{
					throw new ArgumentNullException("videos");
				}

				FireLogInfo(String.Format("{0} PlaybackSeek", GetDeviceTitleAndAddress(videos[0])));

				// The list overload sends every video to the first video's driver and does not
				// stop local recordings the way the single-video seek does.
				GetDeviceDriver(videos[0].Camera.Device).PlaybackSeek(videos, time);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message, ex);
			}
		}


		public void PlaybackRewind(Video video, float speed)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} PlaybackRewind", GetDeviceTitleAndAddress(video)));

				GetDeviceDriver(video.Camera.Device).PlaybackRewind(video, speed);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't rewind video. {0}", ex.Message), ex);
			}
		}

		public void PlaybackRewind(Video video, float speed, int numOfIFrameToSkip)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} PlaybackRewind", GetDeviceTitleAndAddress(video)));

				GetDeviceDriver(video.Camera.Device).PlaybackRewind(video, speed, numOfIFrameToSkip);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't rewind video. {0}", ex.Message), ex);
			}
		}

		public void PlaybackRewind(Video video, DateTime startTime, float speed, int numOfIFrameToSkip)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} PlaybackRewind", GetDeviceTitleAndAddress(video)));

				// This overload adds the time to start rewinding from; all four values go to the
				// driver unchanged.
				GetDeviceDriver(video.Camera.Device).PlaybackRewind(video, startTime, speed, numOfIFrameToSkip);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't rewind video. {0}", ex.Message), ex);
			}
		}

		public void PlaybackRewind(List<Video> videoList, float speed, int numOfIFrameToSkip)
		{
			try
			{
				if (videoList == null)
				{
					throw new ArgumentNullException("videolist");
				}
				if (videoList.Count == 0)
				{
					throw new ArgumentNullException("videolist count = 0");
				}

				// Logs a fixed text instead of a device title, so this entry does not say which
				// device was rewound.
				FireLogInfo("PlaybackRewind video list");

				GetDeviceDriver(videoList[0].Camera.Device).PlaybackRewind(videoList, speed, numOfIFrameToSkip);
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Couldn't rewind video. {0}", ex.Message), ex);
			}
		}

		/// <summary>
		/// Converts VideoFileTag into Video object.  Creates new device and camera 
		/// references if driver isn't connected to device.
		/// </summary>
		/// <param name="videoFileTag"></param>
		private Video[] GetVideoFromPlaybackFileTag(string filePath, VideoFileTag videoFileTag)
		{
			// Collects one Video per camera number in the tag, in tag order.
			List<Video> videoList = new List<Video>();

			// Create a temp device outside loop so we only look up drivers once
			Device deviceTemp = new Device();
			// The type is set first because the known-driver lookup below is made with this
			// device.
			deviceTemp.Type = videoFileTag.DeviceType;

			// When a driver for this device type is already known and its device isn't connected,
			// that Device object is reused instead of the temporary one. Its Title is then
			// overwritten and its Cameras list is cleared below, which changes that shared device.
			if (_knownDeviceDrivers.Contains(deviceTemp)
			    && !_knownDeviceDrivers.GetDeviceDriver(deviceTemp).Device.IsConnected)
			{
				deviceTemp = _knownDeviceDrivers.GetDeviceDriver(deviceTemp).Device;
			}

			// The title comes from the file tag whichever Device object ended up in use.
			deviceTemp.Title = videoFileTag.DeviceTitle;

			// One VideoFile is built and shared by every Video returned, so a later change to it,
			// such as UpdateVideoFileInfo filling missing times, is seen by all of them.
			VideoFile file = new VideoFile();
			file.Filepath = filePath;
			file.StartTime = videoFileTag.VideoStartTime;
			file.EndTime = videoFileTag.VideoEndTime;
			file.FrameRate = videoFileTag.FrameRate;
			file.IsEncrypted = videoFileTag.IsEncrypted;
			file.ApplicationData = videoFileTag.ApplicationData;

			List<int> incodedCamNumbers = new List<int>();

			// Cameras is cleared so a reused device holds only the cameras from this file, not
			// ones left from earlier use.
			deviceTemp.Cameras.Clear();

			// CameraTitles is read with the same index, so it must be at least as long as
			// CameraNumbers. For CameraNumbers {2, 5} the loop makes cameras numbered 2 and 5, and
			// file.CameraNumbers ends up {2, 5}.
			for (int i = 0; i < videoFileTag.CameraNumbers.Length; i++)
			{
				int camNum = videoFileTag.CameraNumbers[i];

				Camera cam = new Camera();
				cam.Number = camNum;
				cam.Title = videoFileTag.CameraTitles[i];
				cam.Device = deviceTemp;

				deviceTemp.Cameras.Add(cam);
				Video video;

				// Any positive IsFishEye gives a VideoView carrying the tag's mount type, display
				// type, dewarp flag and position; zero or a negative value gives a plain Video.
				if (videoFileTag.IsFishEye > 0)
				{
					video = new VideoView(cam);

					(video as VideoView).MountType =
						DewarpMountTypeConverter.GetDewarpDisplayType(videoFileTag.MountType);
					(video as VideoView).IsDewarpEnabled = videoFileTag.IsDewarpEnabled;
					(video as VideoView).DisplayType =
						DewarpDisplayTypeConverter.GetDewarpDisplayType(videoFileTag.DewarpDisplayType);
					(video as VideoView).Position = new PointF(videoFileTag.DewarpPositionX, videoFileTag.DewarpPositionY);

					cam.Capabilities = new CameraCapabilities();
					// A value of 2 sets SupportDewarpFisheye; any other positive value sets
					// SupportsFisheye, so 1 and 3 behave alike.
					if (videoFileTag.IsFishEye == 2)
					{
						cam.Capabilities.SupportDewarpFisheye = true;
					}
					else
					{
						cam.Capabilities.SupportsFisheye = true;
					}
				}
				else
				{
					video = new Video(cam);
				}

				// Every video points at the same file object built above.
				video.LocalFilePlayback = file;

				videoList.Add(video);
				incodedCamNumbers.Add(camNum);
			}

			// Set after the loop so the file lists exactly the cameras that received a Video.
			file.CameraNumbers = incodedCamNumbers.ToArray();
			return videoList.ToArray();
		}

		public Video[] PlaybackLocalFileOpen(string filepath)
		{
			// Stays null on the .partial path until the tag has been read and passed the null
			// check below.
			Video[] videoList = null;

			try
			{
				// Existence is checked before any driver work, so a missing file gives this
				// message rather than a driver error.
				if (!File.Exists(filepath))
				{
					throw new Exception(String.Format("The video file [{0}] doesn't exist", filepath));
				}

				FireLogInfo(String.Format("PlaybackLocalFileOpen ({0})", filepath));

				VideoFileTag videoFileTag = new VideoFileTag();

				// .partial file support

				if (Path.GetExtension(filepath).TrimStart(new char[] {'.'}) == "partial")
				{
					// For a name like clip.X.video.partial, removing .video.partial leaves clip.X,
					// and X is parsed as the device type, because a partial file's tag is read
					// through that type's driver instead of VideoFileTag.LoadFromFile.
					DeviceType devicetype = GetDeviceTypeFromSecondFileExtension(filepath.Replace(".video.partial", String.Empty));
					Device device = new Device();
					device.Type = devicetype;
					// A temporary Device holding only the type is enough to initialize the driver
					// that reads the partial file's tag.
					DeviceDriver deviceDriver = DeviceDriverInitialize(device);
					videoFileTag = deviceDriver.GetVideoPartialFileTag(filepath);
				}
				else
				{
					videoFileTag.LoadFromFile(filepath);

					videoList = GetVideoFromPlaybackFileTag(filepath, videoFileTag);
				}


				// Only the driver path can yield null here, since the other path keeps the tag
				// created above.
				if (videoFileTag == null)
				{
					throw new Exception("Invalid video file tag");
				}

				// The list is still null here only on the .partial path; the other path has
				// already built it.
				if (videoList == null)
				{
					videoList = GetVideoFromPlaybackFileTag(filepath, videoFileTag);
				}

				// this occurs when we load a .video.partial file
				if (videoList == null || videoList.Length == 0)
				{
					return null;
				}

				// The first video's device decides the type and the driver, since all videos from
				// the file share that device and the same VideoFile.
				Video video = videoList[0];



				// Have to use the second file extension to figure out the device type because
				// MP4 files probably wouldn't have (and didn't need to have) this information
				// before.  If this is a problem down the road, we'll just start requiring it.	

				if (video.Camera.Device.Type == DeviceType.Unknown)
				{
					// Filled in only when the tag left the type Unknown; an unrecognized extension
					// throws and is wrapped below.
					video.Camera.Device.Type = GetDeviceTypeFromFileExtension(filepath);
				}

				// Don't use GetDeviceDriver because it will try to re-connect
				// to the device if the device is in its 'disconnected' state.
				DeviceDriver driver = GetDeviceDriverWithoutConnecting(video.Camera.Device);

				// This occurs in most cases where we open a single video file before
				// turning off device, for example.
				if ((video.LocalFilePlayback.StartTime == DateTime.MinValue)
				    || (video.LocalFilePlayback.EndTime == DateTime.MinValue))
				{
					// A start or end time of DateTime.MinValue means the tag did not provide it,
					// so the driver is asked to update the file info before opening.
					driver.UpdateVideoFileInfo(video.LocalFilePlayback);
				}

				// The driver opens the file once through the first video; the returned array still
				// holds every camera's Video.
				driver.PlaybackLocalFileOpen(video);

				return videoList;
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't play video from file ({0}). {1}", filepath, ex.Message), ex);
			}
		}

		private DeviceType GetDeviceTypeFromFileExtension(string filename)
		{
			// Lowercased so clip.MP4 and clip.mp4 map to the same case.
			string extension = Path.GetExtension(filename).TrimStart(new char[] {'.'}).ToLower();

			DeviceType type;
			switch (extension)
			{
				// This is for MP4 files which should only be created by the TVR10 for now.
				case "mp4":
					type = DeviceType.Tvr10;
					break;

					// This is for *.video files which could be created by any of the 
					// HAL drivers.  They have to look inside the file or the second
					// file extension (*.X.video) to see which type of device to use. 
				case "video":
					// For clip.X.video, removing .video leaves clip.X, whose last extension X
					// names the device type.
					type = GetDeviceTypeFromSecondFileExtension(filename.Replace(".video", String.Empty));
					break;

				default:
					throw new Exception("Unknown file type.");
			}

			return type;
		}

		private DeviceType GetDeviceTypeFromSecondFileExtension(string filename)
		{
			string type = Path.GetExtension(filename);
			type = type.TrimStart(new char[] {'.'});

			try
			{
				// Parsing ignores case, so a second extension that matches a DeviceType name in
				// any letter case is accepted.
				return (DeviceType) Enum.Parse(typeof (DeviceType), type, true);
			}
			catch (Exception enumParseEx)
			{
				// Only the parse message is kept; the original exception is not attached as inner
				// exception.
				throw new Exception(String.Format("Unknown file type - {0}.", enumParseEx.Message));
			}
		}

		public void PlaybackDigitalZoom(Video video, Rectangle rect)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} Playback Digital Zoom", GetDeviceTitleAndAddress(video)));

				// Same checks as LiveVideoDigitalZoom, but the call goes to the driver's playback
				// zoom.
				GetDeviceDriver(video.Camera.Device).PlaybackDigitalZoom(video, rect);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't Digital Zoom video. {0}", ex.Message), ex);
			}
		}

		public void PlaybackDecodeIFrameOnly(Video video, bool iFrameOnly)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} DecodeIFrameOnly", GetDeviceTitleAndAddress(video)));

				// The flag is forwarded as given; true and false both go through the same driver
				// call.
				GetDeviceDriver(video.Camera.Device).PlaybackDecodeIFrameOnly(video, iFrameOnly);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't Set DecodeIFrameOnly. {0}", ex.Message), ex);
			}
		}



		#region Stream Methods

		public void StreamOpen(Video video)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} StreamOpen", GetDeviceTitleAndAddress(video)));

				// This overload opens the stream without a timestamp; the next one adds a
				// timestamp that is forwarded unchanged.
				GetDeviceDriver(video.Camera.Device).StreamOpen(video);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't open streaming. {0}", ex.Message), ex);
			}
		}

		public void StreamOpen(Video video, DateTime timeStamp)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} StreamOpen", GetDeviceTitleAndAddress(video)));

				GetDeviceDriver(video.Camera.Device).StreamOpen(video, timeStamp);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't open streaming. {0}", ex.Message), ex);
			}
		}

		public void StreamClose(Video video)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} StreamClose", GetDeviceTitleAndAddress(video)));

				GetDeviceDriver(video.Camera.Device).StreamClose(video);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't close streaming. {0}", ex.Message), ex);
			}
		}

		public void StreamPacketEnable(Video video, bool enable)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} StreamPacketEnable", GetDeviceTitleAndAddress(video)));

				// Each Enable method toggles one kind of stream content with a bool; the facade
				// keeps no record of which ones are on.
				GetDeviceDriver(video.Camera.Device).StreamPacketEnable(video, enable);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't enable/disable packet streaming. {0}", ex.Message), ex);
			}
		}

		public void StreamVideoEnable(Video video, bool enable)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} StreamVideoEnable", GetDeviceTitleAndAddress(video)));

				GetDeviceDriver(video.Camera.Device).StreamVideoEnable(video, enable);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't enable/disable video streaming. {0}", ex.Message), ex);
			}
		}

		public void StreamAudioEnable(Video video, bool enable)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} StreamAudioEnable", GetDeviceTitleAndAddress(video)));

				GetDeviceDriver(video.Camera.Device).StreamAudioEnable(video, enable);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't enable/disable audio streaming. {0}", ex.Message), ex);
			}
		}

		public void StreamMetadataEnable(Video video, bool enable)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} StreamMetaDataEnable", GetDeviceTitleAndAddress(video)));

				GetDeviceDriver(video.Camera.Device).StreamMetadataEnable(video, enable);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't enable/disable metadata streaming. {0}", ex.Message), ex);
			}
		}

		#endregion Stream Methods

		#region Local File Record Methods

		private string ValidateLocalRecordingDirectory(string directoryPath)
		{
			// Null, empty and all-whitespace paths are rejected before any other check.
			if (string.IsNullOrWhiteSpace(directoryPath))
				throw new ArgumentException("Directory path cannot be null or empty.", nameof(directoryPath));

			// Trimmed first so the later checks and GetFullPath see the same text that is
			// returned; " D:\clips " becomes D:\clips.
			directoryPath = directoryPath.Trim();

			// Any occurrence of two dots, a tilde or a NUL character rejects the path, even inside
			// a folder name such as D:\a..b.
			if (directoryPath.Contains("..") || directoryPath.Contains("~") || directoryPath.IndexOf('\0') >= 0)
				throw new ArgumentException("Path traversal characters are not allowed.", nameof(directoryPath));
			char[] invalidChars = System.IO.Path.GetInvalidPathChars();
			if (directoryPath.IndexOfAny(invalidChars) >= 0)
				throw new ArgumentException("Directory path contains invalid characters.", nameof(directoryPath));

			// Get the full path of the specified path
			string fullPath;
			try
			{
				// GetFullPath resolves a relative path against the current directory, so the
				// system-folder test below compares absolute paths.
				fullPath = System.IO.Path.GetFullPath(directoryPath);
			}
			catch (Exception pathEx)
			{
				throw new ArgumentException("Invalid directory path format.", nameof(directoryPath), pathEx);
			}

			string systemPath = Environment.GetFolderPath(Environment.SpecialFolder.System);
			string windowsPath = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
			string programFilesPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);

			// The test is a case-insensitive prefix match: if the Windows folder is C:\Windows,
			// then C:\Windows\Temp and also C:\WindowsData are rejected, while D:\clips passes.
			if (fullPath.StartsWith(systemPath, StringComparison.OrdinalIgnoreCase) ||
				fullPath.StartsWith(windowsPath, StringComparison.OrdinalIgnoreCase) ||
				fullPath.StartsWith(programFilesPath, StringComparison.OrdinalIgnoreCase))
			{
				throw new UnauthorizedAccessException("Cannot record to system directories.");
			}

			return fullPath;  // Return the sanitized path for use in the rest of the method
		}
		public void LocalRecordingStart(Video video, string destinationDirectory)
		{
			// Validation and directory creation run before the try, so their exceptions reach the
			// caller as thrown, without the local recording prefix.
			string recordingDir = ValidateLocalRecordingDirectory(destinationDirectory);

			string parentDirectory = Path.GetDirectoryName(recordingDir);	
			// GetDirectoryName returns null for a root such as D:\, so no creation is attempted
			// there; for D:\clips\new the parent is D:\clips, and CreateDirectory makes the folder
			// and any missing parents.
			if (!string.IsNullOrEmpty(parentDirectory) && !Directory.Exists(recordingDir))
			{
				Directory.CreateDirectory(recordingDir);
			}
			
			
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} LocalRecordingStart", GetDeviceTitleAndAddress(video)));

				// A fresh VideoFile is attached before the driver starts, with its start time
				// taken from the device through GetDeviceDateTime.
				video.LocalFileRecording = new VideoFile();
				video.LocalFileRecording.Filepath = destinationDirectory;
				video.LocalFileRecording.StartTime = GetDeviceDateTime(video);

				// The driver receives the validated absolute directory returned by
				// ValidateLocalRecordingDirectory.
				GetDeviceDriver(video.Camera.Device).LocalRecordingStart(video, recordingDir);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't start local recording. {0}", ex.Message), ex);
			}
		}

		public void LocalRecordingStop(Video video)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} LocalRecordingStop", GetDeviceTitleAndAddress(video)));

				// LocalFileRecording is cleared only after the driver stops without error; if the
				// stop throws, the video keeps its recording record and IsLocalFileRecording-based
				// routing can still apply.
				GetDeviceDriver(video.Camera.Device).LocalRecordingStop(video);

				video.LocalFileRecording = null;
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't stop local recording. {0}", ex.Message), ex);
			}
		}

		public void LocalRecordingExport(Video video, string fromFilepath, string destinationFilepath)
		{
			try
			{
				if (video == null)
				{
					throw new ArgumentNullException("video");
				}

				FireLogInfo(String.Format("{0} LocalRecordingExport", GetDeviceTitleAndAddress(video)));

				// Both paths are forwarded unchanged to the driver of the video's device.
				GetDeviceDriver(video.Camera.Device).LocalRecordingExport(video, fromFilepath, destinationFilepath);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Couldn't export local recording. {0}", ex.Message), ex);
			}
		}

		#endregion Local File Record Methods
	}

	#endregion
}
