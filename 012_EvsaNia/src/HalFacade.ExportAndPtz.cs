/*
 * Forwards export, snapshot, PTZ, bandwidth and audio requests from the rest of the program to the
 * device driver that owns each camera or device. Most public methods follow one pattern: check the
 * argument, log through FireLogInfo, look up the driver with GetDeviceDriver, forward the call,
 * and rethrow any failure as a plain Exception that keeps the original as InnerException. Calls
 * that take several videos pick the driver from the first video's device. The file-based overloads
 * read a VideoFileTag footer to rebuild Video and Device objects and use
 * GetDeviceDriverWithoutConnecting. ExportVideoFinalize is a separate call that has the driver
 * write a file footer for videos already exported.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EvsaNia
{
    public partial class HalFacade
    {
        /// <summary>
        /// Asks the driver whether the video's file is encrypted. Any failure, including the
        /// ArgumentNullException from the null check, reaches the caller as a plain Exception. A
        /// caller that needs the specific type must look at InnerException.
        /// </summary>
        public bool IsVideoFileEncrypted(Video video)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }

                FireLogInfo(string.Format("{0} IsVideoFileEncrypted", GetDeviceTitleAndAddress(video)));
                // The driver is chosen from video.Camera.Device. A video whose Camera is null
                // fails here with a NullReferenceException, which the catch below wraps.
                return GetDeviceDriver(video.Camera.Device).IsVideoFileEncrypted(video);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't get IsVideoFileEncrypted. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Wraps one video in a one-element list and passes it to the state overload. That overload
        /// adds maxFileSize 0, and the next one adds an empty applicationData. The call therefore
        /// ends in the full overload, which creates the destination folder and runs the same-device
        /// check.
        /// </summary>
        public void ExportVideo(Video video, string destinationFilepath, DateTime startTime, DateTime endTime, string state)
        {
            List<Video> videos = new List<Video>();
            videos.Add(video);
            ExportVideo(videos, destinationFilepath, startTime, endTime, state);
        }

        /// <summary>
        /// Takes no state string. It checks only that the list is non-empty, then passes the whole
        /// array to the driver of the first video's device. It neither creates the destination
        /// folder nor checks that all the videos share one device.
        /// </summary>
        public void ExportVideo(List<Video> videos, string destinationFilepath, DateTime startTime, DateTime endTime)
        {
            try
            {
                if (videos == null || videos.Count == 0)
                {
                    throw new ArgumentException("videos is null or empty");
                }

                FireLogInfo(string.Format("{0} ExportVideo", GetDeviceTitleAndAddress(videos[0])));
                GetDeviceDriver(videos[0].Camera.Device).ExportVideo(videos.ToArray(), destinationFilepath, startTime, endTime);
            }
            catch (Exception ex)
            {
                // Rethrows with the same message and keeps the original as InnerException, so only
                // the exception type changes.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Supplies an empty applicationData so the call reaches the full overload below.
        /// </summary>
        public void ExportVideo(List<Video> videos,
            string destinationFilepath,
            DateTime startTime,
            DateTime endTime,
            string state,
            uint maxFileSize)
        {
            ExportVideo(
                videos,
                destinationFilepath,
                startTime,
                endTime,
                state,
                maxFileSize,
                string.Empty);
        }

        /// <summary>
        /// The full export path that the state-taking list overloads lead into. Steps in order:
        /// reject a null or empty list, log, make sure the destination folder exists, confirm every
        /// video belongs to one Device, then hand the array and all options to that device's
        /// driver.
        /// </summary>
        public void ExportVideo(List<Video> videos,
            string destinationFilepath,
            DateTime startTime,
            DateTime endTime,
            string state,
            uint maxFileSize,
            string applicationData)
        {
            try
            {
                if (videos == null || videos.Count == 0)
                {
                    throw new ArgumentException("videos is null or empty");
                }

                FireLogInfo(string.Format("{0} ExportVideo", GetDeviceTitleAndAddress(videos[0])));

                // The folder is created before the driver runs so the driver can write straight to
                // destinationFilepath. For example, "exports\case7\clip" gives "exports\case7",
                // which is created here if it is missing.
                string destinationDirectory = Path.GetDirectoryName(destinationFilepath);
                if (!Directory.Exists(destinationDirectory))
                {
                    Directory.CreateDirectory(destinationDirectory);
                }

                Device device = videos[0].Camera.Device;
                for (int i = 0; i < videos.Count; i++)
                {
                    // Casting to object forces a reference comparison. Two separate Device objects
                    // describing the same hardware still count as different devices. Only one
                    // driver receives the whole array, so a mixed list is rejected before any
                    // driver is called.
                    if ((object)device != (object)videos[i].Camera.Device)
                    {
                        throw new ArgumentException("Videos are not all from the same device.");
                    }
                }

                GetDeviceDriver(videos[0].Camera.Device).ExportVideo(
                    videos.ToArray(),
                    destinationFilepath,
                    startTime,
                    endTime,
                    state,
                    maxFileSize,
                    applicationData);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Passes maxFileSize 0 and continues down the overload chain to the full export.
        /// </summary>
        public void ExportVideo(List<Video> videos, string destinationFilepath, DateTime startTime,
            DateTime endTime, string state)
        {
            ExportVideo(videos, destinationFilepath, startTime, endTime, state, 0);
        }

        /// <summary>
        /// Exports from an existing recording file instead of a live device. It reads the file's
        /// footer to rebuild its videos, keeps only the requested cameras, fills in missing device
        /// and time data, and hands the result to the driver. It returns the videos that were
        /// exported, or null if none matched.
        /// </summary>
        public Video[] ExportVideo(string sourceFilepath, List<int> cameraNumbers, string destinationFilepath, DateTime startTime, DateTime endTime)
        {
            try
            {
                if (!File.Exists(sourceFilepath))
                {
                    throw new Exception(string.Format("The video file [{0}] doesn't exist", sourceFilepath));
                }

                // The footer tag records what was stored in the file. GetVideoFromPlaybackFileTag
                // turns it into Video objects tied to this source path.
                VideoFileTag videoFileTag = new VideoFileTag();
                videoFileTag.LoadFromFile(sourceFilepath);

                Video[] videos = GetVideoFromPlaybackFileTag(sourceFilepath, videoFileTag);

                // Null and empty camera lists both mean every camera in the file.
                if (videos != null && cameraNumbers != null && cameraNumbers.Count > 0)
                {
                    // Keeps only the videos whose camera number is in the list. For example, a
                    // file with cameras 1, 2 and 3 and a request for [2, 5] leaves only camera 2's
                    // video. Number 5 is ignored because the file has no such camera.
                    List<Video> requestedVideos = new List<Video>();
                    foreach (Video candidate in videos)
                    {
                        if (cameraNumbers.Contains(candidate.Camera.Number))
                        {
                            requestedVideos.Add(candidate);
                        }
                    }
                    videos = requestedVideos.ToArray();
                }

                // Returning null instead of throwing makes "no requested camera in this file" a
                // normal result. Nothing is logged, created or exported in that case.
                if (videos == null || videos.Length == 0)
                {
                    return null;
                }

                FireLogInfo(string.Format("ExportVideo ({0})", sourceFilepath));

                Video video = videos[0];
                // If the footer gave no device type, it is taken from the file extension. This
                // happens before the driver lookup below, which receives this same Device object.
                if (video.Camera.Device.Type == DeviceType.NotSpecified)
                {
                    video.Camera.Device.Type = GetDeviceTypeFromFileExtension(sourceFilepath);
                }

                // Uses the lookup without connecting, unlike the live-device methods, because the
                // data comes from the file.
                DeviceDriver deviceDriver = GetDeviceDriverWithoutConnecting(video.Camera.Device);

                // Only the first video's playback info is checked. A MinValue at either end means
                // the time is unknown, so the driver is asked to read it from the file.
                if (video.LocalFilePlayback.StartTime == DateTime.MinValue || video.LocalFilePlayback.EndTime == DateTime.MinValue)
                {
                    deviceDriver.UpdateVideoFileInfo(video.LocalFilePlayback);
                }

                string destinationDirectory = Path.GetDirectoryName(destinationFilepath);
                if (!Directory.Exists(destinationDirectory))
                {
                    Directory.CreateDirectory(destinationDirectory);
                }

                // The driver gets the filtered array, so only the requested cameras are exported.
                // The same array is returned to the caller.
                deviceDriver.ExportVideo(videos, destinationFilepath, startTime, endTime);
                return videos;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns quietly for a null video or a video with no camera. The list overload throws in
        /// the matching case.
        /// </summary>
        public void ExportVideoAbort(Video video)
        {
            if (video == null || video.Camera == null)
            {
                return;
            }

            List<Video> videos = new List<Video>();
            videos.Add(video);
            ExportVideoAbort(videos);
        }

        /// <summary>
        /// Stops exports in progress for a list of videos on the first video's device.
        /// </summary>
        public void ExportVideoAbort(List<Video> videos)
        {
            try
            {
                if (videos == null || videos.Count == 0)
                {
                    throw new ArgumentException("video");
                }

                FireLogInfo(string.Format("{0} ExportVideoAbort", GetDeviceTitleAndAddress(videos[0])));

                // LocalFileRecording is cleared on each video only after the driver call returns.
                // If the driver throws, the loop is skipped and those fields keep their values.
                GetDeviceDriver(videos[0].Camera.Device).ExportVideoAbort(videos.ToArray());

                for (int i = 0; i < videos.Count; i++)
                {
                    videos[i].LocalFileRecording = null;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't stop export. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Forwards the pause for the whole array to the first video's driver. Unlike abort, it
        /// changes no per-video state here.
        /// </summary>
        public void ExportVideoPause(List<Video> videos)
        {
            try
            {
                if (videos == null || videos.Count == 0)
                {
                    throw new ArgumentException("video");
                }

                FireLogInfo(string.Format("File {0} ExportVideoPause", GetDeviceTitleAndAddress(videos[0])));

                Video video = videos[0];

                GetDeviceDriver(video.Camera.Device).ExportVideoPause(videos.ToArray());
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't pause a video export. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Has no try/catch, so exceptions reach the caller with their original type, not wrapped.
        /// </summary>
        public void ExportVideoFinalize(List<Video> videos, string filepath)
        {
            if (videos == null || videos.Count == 0)
            {
                throw new ArgumentException("video");
            }

            FireLogInfo(string.Format("{0} ExportVideoFinalize", GetDeviceTitleAndAddress(videos[0])));

            // The VideoFile carries only the path. The driver writes the footer for the given
            // videos into that file.
            VideoFile videoFile = new VideoFile();
            videoFile.Filepath = filepath;
            GetDeviceDriver(videos[0].Camera.Device).WriteVideoFileFooter(videos.ToArray(), videoFile);
        }
        /// <summary>
        /// 获取导出视频文件的估计大小
        /// </summary>
        public long ExportVideoEstimatedFileSize(Video video, DateTime startTime, DateTime endTime)
        {
            // The size estimate comes entirely from the driver. This method only validates the
            // inputs and logs.
            try
            {
                if (video == null)
                {
                    throw new ArgumentNullException("video");
                }

                // Zero-length and reversed ranges are rejected. For example, a start of
                // 10:00:00.000 and an end of 10:00:00.000 throws. Both times appear in the message
                // to the millisecond.
                if (startTime >= endTime)
                {
                    throw new ArgumentException(string.Format("startTime [{0}] must be earlier than endTime [{1}]",
                        startTime.ToString("yyyy-MM-dd HH:mm:ss.fff"), endTime.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                }
                FireLogInfo(string.Format("{0} ExportVideoEstimatedFileSize", GetDeviceTitleAndAddress(video)));
                return GetDeviceDriver(video.Camera.Device).ExportVideoEstimatedFileSize(video, startTime, endTime);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't get estimated size of video clip to export. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// 获取视频文件的估计大小
        /// </summary>
        public long ExportVideoFutureEstimatedFileSize(Video video, DateTime startTime, DateTime endTime)
        {
            // Same null and range checks as the export estimate, but it forwards to the driver's
            // future-estimate call.
            try
            {
                if (video == null)
                {
                    throw new ArgumentNullException("video");
                }

                if (startTime >= endTime)
                {
                    throw new ArgumentException(string.Format("startTime [{0}] must be earlier than endTime [{1}]",
                        startTime.ToString("yyyy-MM-dd HH:mm:ss.fff"), endTime.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                }
                FireLogInfo(string.Format("{0} ExportVideoFutureEstimatedFileSize", GetDeviceTitleAndAddress(video)));
                return GetDeviceDriver(video.Camera.Device).ExportVideoFutureEstimatedFileSize(video, startTime, endTime);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't get estimated size of video clip to export. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// 估计导出视频文件的大小
        /// </summary>
        public long ExportVideoEstimatedFileSize(Video[] videos, DateTime startTime, DateTime endTime)
        {
            // Adds up the single-video estimates. Videos estimated at 10, 20 and 30 MB give 60 MB,
            // and an empty array gives 0. Each element is checked and logged again. The first
            // failure stops the loop, and its already-wrapped exception passes through, since this
            // overload has no catch. A null array throws a NullReferenceException.
            long fileSize = 0;
            for (int i = 0; i < videos.Length; i++)
            {
                fileSize += ExportVideoEstimatedFileSize(videos[i], startTime, endTime);
            }
            return fileSize;
        }

        /// <summary>
        /// Returns the Bitmap the driver produces for this video.
        /// </summary>
        public Bitmap ExportSnapshot(Video video)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }
                FireLogInfo(string.Format("{0} ExportSnapshot", GetDeviceTitleAndAddress(video)));
                return GetDeviceDriver(video.Camera.Device).ExportSnapshot(video);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't export snapshot. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Asks the driver for a snapshot at dateTime but returns nothing. What happens to the
        /// image is up to the driver. It logs the same "ExportSnapshot" text as the method above.
        /// </summary>
        public void ExportSnapshotRetrieve(Video video, DateTime dateTime)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }
                FireLogInfo(string.Format("{0} ExportSnapshot", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).ExportSnapshotRetrieve(video, dateTime);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't export snapshot. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// snapshotTime is passed to the driver by reference, so any value the driver writes to it
        /// reaches the caller.
        /// </summary>
        public Image ExportSnapshotLive(Camera camera, ref DateTime snapshotTime)
        {
            try
            {
                if (camera == null) { throw new ArgumentNullException("camera"); }
                FireLogInfo(
                    string.Format("{0} ExportSnapshotLive(Camera, DateTime)", GetDeviceTitleAndAddress(camera)));
                return GetDeviceDriver(camera.Device).ExportSnapshotLive(camera, ref snapshotTime);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't ExportSnapshotLive. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Same as the ref overload but passes an ImageSize instead of a time. The log text still
        /// reads "(Camera, DateTime)".
        /// </summary>
        public Image ExportSnapshotLive(Camera camera, ImageSize imageSize)
        {
            try
            {
                if (camera == null) { throw new ArgumentNullException("camera"); }
                FireLogInfo(string.Format("{0} ExportSnapshotLive(Camera, DateTime)", GetDeviceTitleAndAddress(camera)));
                return GetDeviceDriver(camera.Device).ExportSnapshotLive(camera, imageSize);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't ExportSnapshotLive. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// The camera-based snapshot, also passing snapshotTime by reference to the driver.
        /// </summary>
        public Image ExportSnapshot(Camera camera, ref DateTime snapshotTime)
        {
            try
            {
                if (camera == null) { throw new ArgumentNullException("camera"); }
                FireLogInfo(string.Format("{0} ExportSnapshot(Camera, DateTime)", GetDeviceTitleAndAddress(camera)));
                return GetDeviceDriver(camera.Device).ExportSnapshot(camera, ref snapshotTime);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't export snapshot. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Exports a series of snapshots from a live device's cameras over a time range, one every
        /// imageInterval.
        /// </summary>
        public void ExportSnapshots(Device device, List<int> cameraNumbers, DateTime startTime, DateTime endTime,
            TimeSpan imageInterval)
        {
            try
            {
                if (device == null) { throw new ArgumentNullException("device"); }
                // Only an interval of exactly zero is rejected. A negative TimeSpan passes through
                // to the driver.
                if (imageInterval == TimeSpan.Zero)
                {
                    throw new ArgumentException("imageInterval can't be zero");
                }

                FireLogInfo(string.Format("{0} ExportSnapshot", GetDeviceTitleAndAddress(device)));

                // A null camera list is made empty so the check below treats null and empty the
                // same way.
                if (cameraNumbers == null)
                {
                    cameraNumbers = new List<int>();
                }

                // All cameras
                if (cameraNumbers.Count == 0)
                {
                    // A new list is built instead of filling the caller's, so the caller's empty
                    // list stays unchanged. For a device with cameras 1 to 4, the driver receives
                    // [1, 2, 3, 4].
                    cameraNumbers = new List<int>();
                    foreach (Camera camera in device.Cameras)
                    {
                        cameraNumbers.Add(camera.Number);
                    }
                }

                GetDeviceDriver(device).ExportSnapshots(device, cameraNumbers, startTime, endTime, imageInterval);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't export snapshot. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// File version of the snapshot series. The device and, when needed, the camera numbers
        /// come from the recording's footer.
        /// </summary>
        public void ExportSnapshots(string sourceFilepath, List<int> cameraNumbers, DateTime startTime, DateTime endTime,
            TimeSpan imageInterval)
        {
            try
            {
                if (imageInterval == TimeSpan.Zero)
                {
                    throw new ArgumentException("imageInterval can't be zero");
                }

                FireLogInfo(string.Format("ExportSnapshots ({0})", sourceFilepath));

                // Resolving the device first also checks that the file exists, and throws if it
                // does not.
                Device device = GetDeviceFromVideoFile(sourceFilepath);
                if (cameraNumbers == null)
                {
                    cameraNumbers = new List<int>();
                }

                // All cameras
                if (cameraNumbers.Count == 0)
                {
                    // For an empty request, the camera numbers come from the footer. A file tagged
                    // with cameras 2 and 7 gives the driver [2, 7].
                    VideoFileTag videoFileTag = new VideoFileTag();
                    videoFileTag.LoadFromFile(sourceFilepath);
                    cameraNumbers = new List<int>();
                    foreach (int cameraNumber in videoFileTag.CameraNumbers)
                    {
                        cameraNumbers.Add(cameraNumber);
                    }
                }

                // Uses the driver lookup without connecting, because the snapshots are read from
                // the file.
                GetDeviceDriverWithoutConnecting(device).ExportSnapshots(sourceFilepath, cameraNumbers, startTime, endTime,
                    imageInterval);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't play video from file ({0}). {1}", sourceFilepath, ex.Message),
                    ex);
            }
        }


        public void ExportSnapshotsAbort(string sourceFilepath)
        {
            try
            {
                FireLogInfo(string.Format("File {0} ExportSnapshotsAbort", sourceFilepath));

                // The device comes from the file's footer, and the driver is asked to stop the
                // snapshot export for that path.
                Device device = GetDeviceFromVideoFile(sourceFilepath);
                GetDeviceDriver(device).ExportSnapshotsAbort(sourceFilepath);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't abort the exporting of snapshots. {0}", ex.Message), ex);
            }
        }

        public void ExportSnapshotsAbort(Device device)
        {
            try
            {
                // Stops a snapshot series started from a live device.
                if (device == null) { throw new ArgumentNullException("device"); }

                FireLogInfo(string.Format("{0} ExportSnapshotsAbort", GetDeviceTitleAndAddress(device)));

                GetDeviceDriver(device).ExportSnapshotsAbort(device);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't abort the export of snapshots. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Parses the device from the playback video and the video end tag.
        /// </summary>
        private Device GetDeviceFromVideoFile(string sourceFilepath)
        {
            // Throws if the path is null or the file does not exist, before any parsing.
            if (sourceFilepath == null) { throw new ArgumentNullException("sourceFilepath"); }
            if (!File.Exists(sourceFilepath)) { throw new Exception(string.Format("File [{0}] doesn't exist", sourceFilepath)); }

            VideoFileTag videoFileTag = new VideoFileTag();

            // GetExtension returns only the last part. For "clip.abc.video.partial" this is
            // ".partial", and after trimming the dot it is "partial".
            if (Path.GetExtension(sourceFilepath).TrimStart(new char[] { '.' }) == "partial")
            {
                // The throwaway Device carries only a type. It lets DeviceDriverInitialize pick
                // the driver that can parse a partial file's tag. For "clip.abc.video.partial",
                // the type lookup receives "clip.abc".
                Device dummyDevice = new Device();
                dummyDevice.Type = GetDeviceTypeFromSecondFileExtension(sourceFilepath.Replace(".video.partial", string.Empty));
                videoFileTag = DeviceDriverInitialize(dummyDevice).GetVideoPartialFileTag(sourceFilepath);
            }
            else
            {
                videoFileTag.LoadFromFile(sourceFilepath);
            }

            // The null check matters for the partial branch, which replaces the newly created tag
            // with whatever the driver returns.
            if (videoFileTag == null)
            {
                throw new Exception("Invalid video file tag");
            }

            Video[] videos = GetVideoFromPlaybackFileTag(sourceFilepath, videoFileTag);

            if (videos == null || videos.Length == 0)
            {
                throw new ArgumentNullException(string.Format("No videos found in video footer of file [{0}]", sourceFilepath));
            }

            // The first video's device stands for the whole file. A missing type is filled in from
            // the extension before the device is returned.
            Video video = videos[0];
            if (video.Camera.Device.Type == DeviceType.NotSpecified)
            {
                video.Camera.Device.Type = GetDeviceTypeFromFileExtension(sourceFilepath);
            }

            return video.Camera.Device;
        }

        public DeviceType GetDeviceTypeFromVideFile(string filePath)
        {
            // Reads the device type straight from the footer. Unlike the methods above, it has no
            // fallback to the file extension.
            if (filePath == null) { throw new ArgumentNullException("filePath"); }
            if (!File.Exists(filePath)) { throw new Exception(string.Format("File [{0}] doesn't exist", filePath)); }
            VideoFileTag videoFileTag = new VideoFileTag();
            videoFileTag.LoadFromFile(filePath);
            return videoFileTag.DeviceType;
        }


        /// <summary>
        /// Retrieves the VideoFileTag for partial footed video files.
        /// </summary>
        public VideoFileTag GetVideoFileTag(Device device, string filePath)
        {
            // Reads the tag of a partial video file through the device's driver. Only the device
            // is checked for null.
            try
            {
                if (device == null) { throw new ArgumentNullException("device"); }

                return GetDeviceDriver(device).GetVideoPartialFileTag(filePath);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't get Video File Tag {0}", ex.Message), ex);
            }
        }

        public void ExportDeviceLog(Device device, string filepath)
        {
            try
            {
                // Has the driver save the device's log to filepath.
                if (device == null) { throw new ArgumentNullException("device"); }

                FireLogInfo(string.Format("{0} Downloading device log", GetDeviceTitleAndAddress(device)));
                GetDeviceDriver(device).ExportDeviceLog(filepath);
            }
            catch (Exception ex)
            {
                // The message uses the device's string form, not ex.Message. The original failure
                // is still kept as InnerException.
                throw new Exception(string.Format("Couldn't download log file for device {0}", device), ex);
            }
        }

        /// <summary>
        /// Stores the current position as preset presetIndex. The driver receives the video here,
        /// but the Goto overloads pass the camera.
        /// </summary>
        public void PtzPresetSet(Video video, int presetIndex)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }

                FireLogInfo(string.Format("{0} PtzPresetSet", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).PtzPresetSet(video, presetIndex);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't set preset. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Passes video.Camera to the driver, so this overload and the camera overload below end in
        /// the same driver call.
        /// </summary>
        public void PtzPresetGoto(Video video, int presetIndex)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }

                FireLogInfo(string.Format("{0} PtzPresetGoto", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).PtzPresetGoto(video.Camera, presetIndex);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't goto preset. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Logs with camera.Device, so a camera with a null Device fails inside the try and is
        /// wrapped.
        /// </summary>
        public void PtzPresetGoto(Camera camera, int presetIndex)
        {
            try
            {
                if (camera == null) { throw new ArgumentNullException("camera"); }

                FireLogInfo(string.Format("{0} PtzPresetGoto", GetDeviceTitleAndAddress(camera.Device)));
                GetDeviceDriver(camera.Device).PtzPresetGoto(camera, presetIndex);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't goto preset. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// This and the move, zoom, iris and focus methods below each forward a single command and
        /// a speed to the driver. The speed is passed unchecked, so its range is whatever the
        /// driver accepts.
        /// </summary>
        public void PtzPanLeft(Video video, int speed)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }
                FireLogInfo(string.Format("{0} PtzPanLeft", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).PtzPanLeft(video, speed);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't pan left. {0}", ex.Message), ex);
            }
        }

        public void PtzPanRight(Video video, int speed)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }
                FireLogInfo(string.Format("{0} PtzPanRight", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).PtzPanRight(video, speed);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't pan right. {0}", ex.Message), ex);
            }
        }

        public void PtzTiltUp(Video video, int speed)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }

                FireLogInfo(string.Format("{0} PtzTiltUp", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).PtzTiltUp(video, speed);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't tilt up. {0}", ex.Message), ex);
            }
        }

        public void PtzTiltDown(Video video, int speed)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }

                FireLogInfo(string.Format("{0} PtzTiltDown", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).PtzTiltDown(video, speed);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't tilt down. {0}", ex.Message), ex);
            }
        }

        public void PtzZoomIn(Video video, int speed)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }

                FireLogInfo(string.Format("{0} PtzZoomIn", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).PtzZoomIn(video, speed);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't zoom in. {0}", ex.Message), ex);
            }
        }

        public void PtzZoomOut(Video video, int speed)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }

                FireLogInfo(string.Format("{0} PtzZoomOut", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).PtzZoomOut(video, speed);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't zoom out. {0}", ex.Message), ex);
            }
        }

        public void PtzIrisEnlarge(Video video, int speed)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }

                FireLogInfo(string.Format("{0} PtzIrisEnlarge", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).PtzIrisEnlarge(video, speed);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't enlarge iris. {0}", ex.Message), ex);
            }
        }

        public void PtzIrisShrink(Video video, int speed)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }

                FireLogInfo(string.Format("{0} PtzIrisShrink", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).PtzIrisShrink(video, speed);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't shrink iris. {0}", ex.Message), ex);
            }
        }

        public void PtzFocusNear(Video video, int speed)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }

                FireLogInfo(string.Format("{0} PtzFocusNear", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).PtzFocusNear(video, speed);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't focus near. {0}", ex.Message), ex);
            }
        }

        public void PtzFocusFar(Video video, int speed)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }

                FireLogInfo(string.Format("{0} PtzFocusFar", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).PtzFocusFar(video, speed);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't focus far. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Sends pan, tilt and zoom speeds together in one driver call.
        /// </summary>
        public void Ptz(Video video, int panSpeed, int tiltSpeed, int zoomSpeed)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }

                FireLogInfo(string.Format("{0} Ptz", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).Ptz(video, panSpeed, tiltSpeed, zoomSpeed);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Cannot execute ptz. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Stops PTZ motion. The message calls this a pan stop even though it stops the whole
        /// command.
        /// </summary>
        public void PtzStop(Video video)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }

                FireLogInfo(string.Format("{0} PtzStop", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).PtzStop(video);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't stop panning. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Same combined command, with a timestamp forwarded to the driver.
        /// </summary>
        public void Ptz(Video video, int panSpeed, int tiltSpeed, int zoomSpeed, DateTime dateTimeStamp)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }

                FireLogInfo(string.Format("{0} Ptz", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).Ptz(video, panSpeed, tiltSpeed, zoomSpeed, dateTimeStamp);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Cannot execute ptz. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Timestamped stop that pairs with the timestamped Ptz call above.
        /// </summary>
        public void PtzStop(Video video, DateTime dateTimeStamp)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }

                FireLogInfo(string.Format("{0} PtzStop", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).PtzStop(video, dateTimeStamp);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't stop panning. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Passes video.Camera, so it reaches the same driver call as the camera overload.
        /// </summary>
        public void PtzTourGoto(Video video, int tour)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }

                FireLogInfo(string.Format("{0} PtzTourGoto", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).PtzTourGoto(video.Camera, tour);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't goto tour. {0}", ex.Message), ex);
            }
        }

        public void PtzTourGoto(Camera camera, int tour)
        {
            try
            {
                if (camera == null) { throw new ArgumentNullException("camera"); }

                FireLogInfo(string.Format("{0} PtzTourGoto", GetDeviceTitleAndAddress(camera.Device)));
                GetDeviceDriver(camera.Device).PtzTourGoto(camera, tour);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't goto tour. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Starts recording a tour numbered tour on the driver. PtzTourRecordStop below ends the
        /// recording and passes the same number.
        /// </summary>
        public void PtzTourRecordStart(Video video, int tour)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }

                FireLogInfo(string.Format("{0} PtzTourRecordStart", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).PtzTourRecordStart(video, tour);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't start record tour. {0}", ex.Message), ex);
            }
        }

        public void PtzTourRecordStop(Video video, int tour)
        {
            try
            {
                if (video == null)
                {
                    throw new ArgumentNullException("video");
                }
                FireLogInfo(string.Format("{0} PtzTourRecordStop", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).PtzTourRecordStop(video, tour);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't stop record tour. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// The driver reporting NotImplementedException is turned into a localized "not supported"
        /// message from CoordinatorText. That catch must come before the general one, or the
        /// general catch would take the exception first.
        /// </summary>
        public void PtzAutofocus(Video video)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }
                FireLogInfo(string.Format("{0} PtzAutofocus", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).PtzAutofocus(video);
            }
            catch (NotImplementedException ex)
            {
                throw new Exception(CoordinatorText.GetText(TextId.HikvisionPtzMessageAutoFocusNotSupport), ex);
            }
            catch (Exception ex)
            {
                // Any other failure keeps its message and is wrapped.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Forwards the lens reset. Failures keep their message and are wrapped.
        /// </summary>
        public void PtzResetLens(Video video)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }
                FireLogInfo(string.Format("{0} PtzResetLens", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).PtzResetLens(video);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Switches the video to the driver's low-bandwidth setting. The message on failure names
        /// the operation.
        /// </summary>
        public void BandwidthSetLow(Video video)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }

                FireLogInfo(string.Format("{0} BandwidthSetLow", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).BandwidthSetLow(video);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't set low bandwidth video. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// High-bandwidth counterpart of the method above. Its failure text is the same as the
        /// low-bandwidth one.
        /// </summary>
        public void BandwidthSetHigh(Video video)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }

                FireLogInfo(string.Format("{0} BandwidthSetHigh", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).BandwidthSetHigh(video);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't set low bandwidth video. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Returns a Form that the driver builds for the device's network statistics. Showing or
        /// disposing it is left to the caller.
        /// </summary>
        public Form DeviceNetworkStatistics(Device device)
        {
            try
            {
                if (device == null) { throw new ArgumentNullException("device"); }

                FireLogInfo(string.Format("{0} Network Bandwidth", GetDeviceTitleAndAddress(device)));

                return GetDeviceDriver(device).DeviceNetworkStatistics(device);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Network Statistic error. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// The bare catch means this method never throws. A null video also returns quietly, just
        /// like a driver failure.
        /// </summary>
        public void AudioInputEnable(Video video, bool doEnable)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }

                FireLogInfo(string.Format("{0} AudioInputEnable", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).AudioInputEnable(video, doEnable);
            }
            catch
            {
                //Do nothing.  The PTZ panels are not aware of audio and they'll call this method for non audio
                //camera.  to avoid catastrophic errors we're not morphing this exception.
            }
        }

        /// <summary>
        /// Device-level audio input. Unlike the video overload, it reports failures as wrapped
        /// exceptions.
        /// </summary>
        public void AudioInputEnable(Device device)
        {
            try
            {
                if (device == null) { throw new ArgumentNullException("device"); }

                FireLogInfo(string.Format("{0} AudioInputEnable", GetDeviceTitleAndAddress(device)));
                GetDeviceDriver(device).AudioInputEnable(device);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't change device-level audio input state. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Turns audio output on or off. Failures are wrapped, unlike in the audio input method for
        /// a video.
        /// </summary>
        public void AudioOutputEnable(Video video, bool doEnable)
        {
            try
            {
                if (video == null) { throw new ArgumentNullException("video"); }

                FireLogInfo(string.Format("{0} AudioOutputEnable", GetDeviceTitleAndAddress(video)));
                GetDeviceDriver(video.Camera.Device).AudioOutputEnable(video, doEnable);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't change audio output state. {0}", ex.Message), ex);
            }
        }
    }
}
