/*
 * Adds face library management, HTTPS settings, a polled licence plate feed shown as POS text, and
 * recorded or local-file playback control to the Hikvision driver. Face add and update build a
 * multipart body by hand (an XML part, then raw JPEG bytes, then the closing boundary) and send it
 * with SendHttpCommandMultipart; an empty reply counts as failure. The plate feed runs in a loop:
 * a timer tick, then a BackgroundWorker query, then RunWorkerCompleted restarting the timer. That
 * loop shares the query start in _anprRealTimeResult.realTime and its cap in _anprLastRequestTime.
 * The playback methods share CameraData fields (IsReversePlay, ForwardMultiplier, PlaybackHandle),
 * so each direction or speed change depends on the command before it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;

namespace EvsaNia.Vendors.Hikvision
{
    public partial class HikvisionNetraDriver : HikvisionDriver
    {
        //Face Library
        //ISAPI/Intelligent/FDLib

        /// <summary>
        /// Deletes a face library from device
        /// </summary>
        /// <param name="device">Target device</param>
        /// <param name="fdId">Face library ID</param>
        /// <returns>True if successful</returns>
        public override bool DeviceFacePictureLibraryDelete(Device device, string fdId)
        {
            // The library id goes straight into the path, so id 2 addresses
            // ISAPI/Intelligent/FDLib/2 with an HTTP DELETE.
            string uri = $"ISAPI/Intelligent/FDLib/{fdId}";

            try
            {
                // The request has no body and no password encryption. Only an empty or null reply
                // string counts as failure: any non-empty reply returns true, and its content is
                // not inspected.
                var response = SendHttpCommand(device, uri, false, string.Empty, "DELETE");

                if (string.IsNullOrEmpty(response))
                {
                    FireLogWarning($"Failed to delete face library '{fdId}': Empty response from device");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Exceptions from the request become a warning and false, so callers only ever see
                // the boolean.
                FireLogWarning($"Error deleting face library '{fdId}': {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Adds a new face picture to the device library
        /// </summary>
        /// <param name="device">Target device</param>
        /// <param name="libraryId">Face library ID</param>
        /// <param name="imageData">Image data as byte array</param>
        /// <param name="personName">Person's name</param>
        /// <param name="contactInfo">Contact information</param>
        /// <param name="birthDate">Birth date in YYYY-MM-DD format (optional)</param>
        /// <param name="gender">Gender: "male" or "female" (optional)</param>
        /// <param name="idType">ID type: e.g., "officerID", "passport" (optional)</param>
        /// <param name="idNumber">ID number (optional)</param>
        /// <returns>True if successful</returns>
        public override bool DeviceFacePictureAdd(
            Device device,
            string libraryId,
            byte[] imageData,
            string personName,
            string contactInfo = "",
            string birthDate = "",
            string gender = "",
            string idType = "",
            string idNumber = ""
            )
        {
            // The library id is not in this path. It travels in the FDID element of the XML part,
            // whereas update and delete put it in the URL.
            string uri = $"ISAPI/Intelligent/FDLib/pictureUpload?type=concurrent";

            try
            {
                // An empty or null image is rejected before the body is built, so an upload sent
                // from here always carries picture bytes.
                if (imageData == null || imageData.Length == 0)
                {
                    FireLogWarning("Image data is empty or null");
                    return false;
                }

                // 1. Create Boundary
                string boundary = "----WebKitFormBoundary" + DateTime.Now.Ticks.ToString("x");

                // 2. Build XML Text Part
                string xmlBody = BuildFaceAppendDataXml(libraryId, personName, contactInfo, birthDate, gender, idType, idNumber);

                // Build the multipart data
                StringBuilder requestBuilder = new StringBuilder();
                // Body layout: boundary line, FaceAppendData part headers, blank line, XML, CRLF,
                // then the image part's headers ending in a blank line. The JPEG bytes are
                // appended raw after this text instead of being encoded into it.
                requestBuilder.AppendFormat("--{0}\r\n", boundary);
                requestBuilder.Append("Content-Disposition: form-data; name=\"FaceAppendData\"\r\n");
                requestBuilder.Append("Content-Type: text/xml\r\n\r\n");
                requestBuilder.Append(xmlBody);
                requestBuilder.Append("\r\n");
                requestBuilder.AppendFormat("--{0}\r\n", boundary);
                // Double quotes are stripped from the name so the filename attribute stays one
                // quoted token. A name written as Ann "Jo" gives filename="Ann Jo.jpg".
                requestBuilder.AppendFormat("Content-Disposition: form-data; name=\"importImage\"; filename=\"{0}.jpg\"\r\n", personName.Replace("\"", ""));
                requestBuilder.Append("Content-Type: image/jpeg\r\n\r\n");
                // Only the text parts go through UTF-8 encoding. The image is copied as raw bytes
                // below, so no text encoding touches it.
                byte[] requestHeader = Encoding.UTF8.GetBytes(requestBuilder.ToString());

                // The closing delimiter is the boundary followed by "--". Its leading CRLF ends
                // the image part so the image bytes are not run into the delimiter.
                string boundaryFooter = string.Format("\r\n--{0}--\r\n", boundary);
                byte[] requestFooter = Encoding.UTF8.GetBytes(boundaryFooter);

                // Combine byte arrays
                byte[] combinedData = new byte[requestHeader.Length + imageData.Length + requestFooter.Length];
                // The three copies lay the arrays end to end. With a 300-byte header, a 5000-byte
                // image and a 50-byte footer, the buffer is 5350 bytes, the image starts at offset
                // 300 and the footer at offset 5300.
                Buffer.BlockCopy(requestHeader, 0, combinedData, 0, requestHeader.Length);
                Buffer.BlockCopy(imageData, 0, combinedData, requestHeader.Length, imageData.Length);
                Buffer.BlockCopy(requestFooter, 0, combinedData, requestHeader.Length + imageData.Length, requestFooter.Length);

                // Send request with boundary
                var response = SendHttpCommandMultipart(device, uri, combinedData, boundary, "POST");

                if (string.IsNullOrEmpty(response))
                {
                    FireLogWarning($"Failed to add face picture '{personName}' to library '{libraryId}': Empty response from device");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                FireLogWarning($"Error adding face picture '{personName}' to library '{libraryId}': {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Builds face append data XML
        /// </summary>
        private string BuildFaceAppendDataXml(
            string libraryId,
            string personName,
            string contactInfo = "",
            string birthDate = "",
            string gender = "",
            string idType = "",
            string idNumber = ""
            )
        {
            StringBuilder xml = new StringBuilder();
            xml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            xml.Append("<PictureUploadData>");
            // FDID sits beside FaceAppendData inside PictureUploadData, which is how this body
            // names the target library for the pictureUpload endpoint.
            xml.AppendFormat("<FDID>{0}</FDID>", libraryId);
            xml.Append("<FaceAppendData>");
            xml.AppendFormat("<name>{0}</name>", personName);
            // name and phoneNumber are always written, even when empty, so an empty contactInfo
            // yields <phoneNumber></phoneNumber>.
            xml.AppendFormat("<phoneNumber>{0}</phoneNumber>", contactInfo);

            // The other four fields are written only when non-empty. With an empty birthDate and
            // gender "female", the elements are name, phoneNumber and sex, in that order.
            if (!string.IsNullOrEmpty(birthDate))
            {
                xml.AppendFormat("<bornTime>{0}</bornTime>", birthDate);
            }
            if (!string.IsNullOrEmpty(gender))
            {
                xml.AppendFormat("<sex>{0}</sex>", gender);
            }
            if (!string.IsNullOrEmpty(idType))
            {
                xml.AppendFormat("<certificateType>{0}</certificateType>", idType);
            }
            if (!string.IsNullOrEmpty(idNumber))
            {
                xml.AppendFormat("<certificateNumber>{0}</certificateNumber>", idNumber);
            }

            xml.Append("</FaceAppendData>");
            xml.Append("</PictureUploadData>");

            return xml.ToString();
        }

        /// <summary>
        /// Updates a face picture on the device library
        /// </summary>
        /// <param name="device">Target device</param>
        /// <param name="libraryId">Face library ID</param>
        /// <param name="pictureId">Person's unique ID</param>
        /// <param name="imageData">Image data as byte array</param>
        /// <param name="personName">Person's name</param>
        /// <param name="contactInfo">Contact information</param>
        /// <param name="birthDate">Birth date in YYYY-MM-DD format (optional)</param>
        /// <param name="gender">Gender: "male" or "female" (optional)</param>
        /// <param name="idType">ID type: e.g., "officerID", "passport" (optional)</param>
        /// <param name="idNumber">ID number (optional)</param>
        /// <returns>True if successful</returns>
        public override bool DeviceFacePictureUpdate(
             Device device,
             string libraryId,
             string pictureId,
             byte[] imageData,
             string personName,
             string contactInfo = "",
             string birthDate = "",
             string gender = "",
             string idType = "",
             string idNumber = ""
             )
        {
            // Both ids go into the path, so this request replaces picture pictureId inside library
            // libraryId.
            string uri = $"ISAPI/Intelligent/FDLib/{libraryId}/picture/{pictureId}";

            try
            {
                // For face picture update, we need to send the complete face data
                // This includes the face attribute information in XML format and the new picture
                string xmlBody = $@"<?xml version=""1.0"" encoding=""UTF-8""?>
                <FaceAppendData>
	            <name>{personName}</name>
	            <bornTime>{birthDate}</bornTime>
                <phoneNumber>{contactInfo}</phoneNumber>
                <sex>{gender}</sex>
                <certificateType>{idType}</certificateType>
                <certificateNumber>{idNumber}</certificateNumber>
                </FaceAppendData>";

                // The XML above always holds all six elements, so any optional field left at its
                // default goes out as an empty element. It has no PictureUploadData or FDID
                // wrapper because the ids are in the URL. The boundary is the tick count in hex,
                // so it differs between calls.
                string boundary = "----WebKitFormBoundary" + DateTime.Now.Ticks.ToString("x");
                // This builds the same two-part layout as the add path in one format string: {0}
                // is the boundary, {1} the XML and {2} the quote-stripped name used as the JPEG
                // filename.
                byte[] requestHeader = Encoding.UTF8.GetBytes(string.Format("--{0}\r\nContent-Disposition: form-data; name=\"FaceAppendData\"\r\nContent-Type: text/xml\r\n\r\n{1}\r\n--{0}\r\n" +
                    "Content-Disposition: form-data; name=\"importImage\"; filename=\"{2}.jpg\"\r\nContent-Type: image/jpeg\r\n\r\n", boundary, xmlBody, personName.Replace("\"", "")));
                byte[] requestFooter = Encoding.UTF8.GetBytes(string.Format("\r\n--{0}--\r\n", boundary));
                byte[] combinedData = new byte[requestHeader.Length + imageData.Length + requestFooter.Length];
                Buffer.BlockCopy(requestHeader, 0, combinedData, 0, requestHeader.Length);
                Buffer.BlockCopy(imageData, 0, combinedData, requestHeader.Length, imageData.Length);
                Buffer.BlockCopy(requestFooter, 0, combinedData, requestHeader.Length + imageData.Length, requestFooter.Length);

                // The request is sent as a PUT. Beyond being non-empty, the reply content is not
                // examined.
                var response = SendHttpCommandMultipart(device, uri, combinedData, boundary, "PUT");

                if (string.IsNullOrEmpty(response))
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                FireLogWarning($"Error updating face picture '{personName}' (ID: {pictureId}) in library '{libraryId}': {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Updates a face picture on the device library using image file path
        /// </summary>
        /// <param name="device">Target device</param>
        /// <param name="libraryId">Face library ID</param>
        /// <param name="pictureId">Person's unique ID</param>
        /// <param name="imagePath">Path to the image file</param>
        /// <param name="personName">Person's name</param>
        /// <param name="contactInfo">Contact information</param>
        /// <returns>True if successful</returns>
        public virtual bool DeviceFacePictureUpdate(
            Device device,
            string libraryId,
            string pictureId,
            string imagePath,
            string personName,
            string contactInfo = ""
            )
        {
            try
            {
                // A missing file is reported and returns false without any request reaching the
                // device.
                if (!File.Exists(imagePath))
                {
                    FireLogWarning($"Image file not found: {imagePath}");
                    return false;
                }

                byte[] imageData = File.ReadAllBytes(imagePath);
                // Overload resolution picks the byte-array update. Only name and contact are
                // forwarded, so birth date, gender and the id fields take their empty defaults and
                // are sent as empty XML elements.
                return DeviceFacePictureUpdate(device, libraryId, pictureId, imageData, personName, contactInfo);
            }
            catch (Exception ex)
            {
                // The byte-array update catches its own exceptions, so this handler mainly sees
                // read failures from File.ReadAllBytes, such as denied access.
                FireLogWarning($"Error reading image file '{imagePath}': {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Deletes a face picture from the device library
        /// </summary>
        /// <param name="device">Target device</param>
        /// <param name="libraryId">Face library ID</param>
        /// <param name="pictureId">Person's unique ID</param>
        /// <returns>True if successful</returns>
        public override bool DeviceFacePictureDelete(Device device, string libraryId, string pictureId)
        {
            string uri = $"ISAPI/Intelligent/FDLib/{libraryId}/picture/{pictureId}";

            try
            {
                // This follows the same rule as library delete: a DELETE with no body, where any
                // non-empty reply means success.
                var response = SendHttpCommand(device, uri, false, string.Empty, "DELETE");

                if (string.IsNullOrEmpty(response))
                {
                    FireLogWarning($"Failed to delete face picture (ID: {pictureId}) from library '{libraryId}': Empty response from device");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                FireLogWarning($"Error deleting face picture (ID: {pictureId}) from library '{libraryId}': {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Downloads a face picture from the device using its URL
        /// </summary>
        /// <param name="device">Target device</param>
        /// <param name="pictureUrl">Picture URL from face library info</param>
        /// <returns>Downloaded image as Image object, or null if failed</returns>
        public override Image DownloadPictureFromDevice(Device device, string pictureUrl)
        {
            try
            {
                // Download image using the device's picture download functionality
                Image image = DownloadImage(device, pictureUrl);

                // A null result from DownloadImage and a thrown exception both return null.
                // Neither warning includes the URL or the exception text.
                if (image == null)
                {
                    FireLogWarning($"Failed to download face picture");
                    return null;
                }

                return image;
            }
            catch (Exception)
            {
                FireLogWarning($"Error in downloading face picture");
                return null;
            }
        }


        /// <summary>
        /// Works on the driver's own Device, not on a parameter. Accounts using UseUltraSyncSid are
        /// always set to plain HTTP and skip the SDK query. Otherwise the SDK HTTPS config is read
        /// only while SupportHttps is still false. Once a non-zero Size marks HTTPS as supported,
        /// later calls leave UseSSL and HttpsPort as they are.
        /// </summary>
        public void UpdateDeviceHttpsCapability()
        {
            if (Device.UseUltraSyncSid)
            {
                Device.UseSSL = false;
                return;
            }

            if (!Device.Capabilities.SupportHttps)
            {
                //No information about whether https is supported.
                NET_DVR_HTTPS_CFG httpsConfig = GetHttpsConfig();
                // A zero Size is taken to mean the device has no HTTPS config. In that case
                // SupportHttps stays false, and the next call queries the SDK again.
                if (httpsConfig.Size > 0)
                {
                    //Supported
                    Device.Capabilities.SupportHttps = true;
                    // Convert.ToBoolean on the Enable byte maps 0 to false and any other value to
                    // true.
                    Device.UseSSL = Convert.ToBoolean(httpsConfig.Enable);
                    Device.HttpsPort = httpsConfig.HttpsPort;
                }
            }
        }


        /// <summary>
        /// Does the same job as the capability check, except that it reads the SDK config on every
        /// call. It refreshes UseSSL and HttpsPort whenever Size is non-zero and never changes
        /// SupportHttps.
        /// </summary>
        public void UpdateDeviceHttps()
        {
            if (Device.UseUltraSyncSid)
            {
                Device.UseSSL = false;
                return;
            }

            NET_DVR_HTTPS_CFG httpsConfig = GetHttpsConfig();

            if (httpsConfig.Size > 0)
            {
                //Supported
                Device.UseSSL = Convert.ToBoolean(httpsConfig.Enable);
                Device.HttpsPort = httpsConfig.HttpsPort;
            }
        }

        /// <summary>
        /// Writes the device's UseSSL and HttpsPort into the SDK HTTPS config. The config is read
        /// first and the same structure is written back, so its other fields keep their read
        /// values. Nothing is written when the device reports no config (Size 0), or when both
        /// values already match, which avoids a redundant SetHttpsConfig call.
        /// </summary>
        public override void DeviceSetHttps(Device device)
        {
            NET_DVR_HTTPS_CFG httpsConfig = GetHttpsConfig();
            // Convert.ToByte maps true to 1 and false to 0, which is the form compared against
            // Enable below.
            byte enable = Convert.ToByte(device.UseSSL);

            if (httpsConfig.Size == 0)
            {
                // Devices not supporting https
                return;
            }

            if (httpsConfig.Enable == enable && httpsConfig.HttpsPort == device.HttpsPort)
            {
                return;
            }

            httpsConfig.Enable = enable;
            // The port is cast to short before it is stored in the structure.
            httpsConfig.HttpsPort = (short)device.HttpsPort;

            SetHttpsConfig(httpsConfig);
        }

        /// <summary>
        /// Reads the HTTPS state into the given device. If that device has this driver's address
        /// and no SDK session exists yet, it logs in first. A failed connection test or failed
        /// login returns early, leaving SupportHttps and UseSSL unchanged.
        /// </summary>
        public override void DeviceGetHttps(Device device)
        {
            if (device.UseUltraSyncSid)
            {
                device.UseSSL = false;
                return;
            }

            // A _userId below zero means there is no SDK login session. A successful login below
            // stores a non-negative id, so later calls skip this whole block.
            if ((Device.Address == device.Address) && (_userId < 0))
            {
                if (!TestConnectionSync())
                {
                    return;
                }

                IntPtr lpDeviceInfo = IntPtr.Zero;

                try
                {
                    DeviceInfo_V30 deviceInfo = new DeviceInfo_V30();

                    // An empty DeviceInfo_V30 is copied into unmanaged memory for the login call
                    // to fill. The finally block frees it whether the login succeeds, fails or
                    // throws.
                    lpDeviceInfo = Marshal.AllocHGlobal(Marshal.SizeOf(deviceInfo));
                    Marshal.StructureToPtr(deviceInfo, lpDeviceInfo, false);

                    string srvAddress = string.Empty;
                    int srvPort = 0;

                    // For DDNS addresses the server address is resolved before login, and the
                    // resolved name is passed through ResolveDeviceAddress. Any other address type
                    // is used as stored.
                    if (Device.AddressType == AddressType.Ddns)
                    {
                        ResolveDdnsConnection(device.Address, device.Port, device.UserName, device.Password, out srvAddress, out srvPort);
                        srvAddress = ResolveDeviceAddress(srvAddress);
                    }
                    else
                    {
                        srvAddress = Device.Address;
                    }

                    // UseSecurePort selects NET_DVR_Login_V31, passed 1 as its extra argument.
                    // Otherwise NET_DVR_Login_V30 is used. Both write the session id into _userId.
                    if (Device.UseSecurePort)
                    {
                        _userId = HikvisionInterop.NET_DVR_Login_V31(srvAddress, device.Port, device.UserName, device.Password, 1, lpDeviceInfo);
                    }
                    else
                    {
                        _userId = HikvisionInterop.NET_DVR_Login_V30(srvAddress, device.Port, device.UserName, device.Password, lpDeviceInfo);
                    }

                    if (_userId < 0)
                    {
                        return;
                    }
                }
                finally
                {
                    Marshal.FreeHGlobal(lpDeviceInfo);
                }
            }

            NET_DVR_HTTPS_CFG httpsConfig = GetHttpsConfig();

            // Support is recomputed from Size on every call, so a device that reports no config is
            // marked unsupported here, even if it was marked supported before.
            device.Capabilities.SupportHttps = httpsConfig.Size > 0;
            device.UseSSL = Convert.ToBoolean(httpsConfig.Enable);
        }

        /// <summary>
        /// Set by ANPRDisplayAsPos and read in the worker completion handler to decide whether
        /// polling continues. It is volatile so a change is seen by that handler, which may run on
        /// another thread.
        /// </summary>
        private volatile bool _anprDisplayEnabled;

        // When the last ANPR request was sent; the next query starts no later than this.
        private DateTime _anprLastRequestTime;

        // Timer to send GET request for ANPR Polling
        private void InitializeTimerAnprRealtime()
        {
            // This hooks DoPollingAnpr to Elapsed and sets a one-second interval but does not
            // start the timer. The worker completion handler starts it after each query.
            timerAnprRealtime.Elapsed += DoPollingAnpr;
            timerAnprRealtime.Interval = 1000;
        }

        // ANPR Time Adjuster
        private void DoPollingAnpr(object sender, EventArgs e)
        {
            // The timer is stopped first, so the next one-second wait begins only after the worker
            // completion handler restarts it following this tick's query.
            timerAnprRealtime.Stop();

            DateTime adv5 = _anprRealTimeResult.realTime;
            // Each tick moves the query start 5 seconds forward while the timer fires every
            // second. Results are therefore asked for from a point that moves forward faster than
            // real time until it reaches the time of the last request, where it is held.
            adv5 = adv5.AddSeconds(5);
            // For example, if realTime is 3 seconds before _anprLastRequestTime, adding 5 would
            // pass it, so realTime is set to exactly the last request time.
            if (adv5 > _anprLastRequestTime)
            {
                adv5 = _anprLastRequestTime;
            }
            _anprRealTimeResult.realTime = adv5;
            // This reuses the Video stored when display was enabled. If a query is still running,
            // the start call drops this tick.
            ANPRPosTextOutOfBandStart(_anprRealTimeResult.video);
        }

        /// <summary>
        /// Turning display on stores the video and sets the query start two minutes before now. It
        /// then hooks the timer and fires one query at once; after that, the worker completion
        /// keeps the polling going. Turning it off clears the flag first, so a query still running
        /// does not restart the timer, then stops the timer and asks the worker to cancel. Videos
        /// that are not open, or whose playback ended, are ignored.
        /// </summary>
        public override void ANPRDisplayAsPos(Video video, bool enable)
        {
            if ((video.State == VideoState.NotOpen) ||
                (video.State == VideoState.PlaybackEnded))
            {
                return;
            }

            try
            {
                if (enable)
                {
                    _anprRealTimeResult.video = video;
                    _anprDisplayEnabled = true;
                    DateTime currentTimeSubtract = DateTime.Now;
                    // For example, if display is enabled at time T, the first query asks for
                    // plates after T minus two minutes.
                    _anprRealTimeResult.realTime = currentTimeSubtract.Subtract(new TimeSpan(0, 2, 0));

                    InitializeTimerAnprRealtime();

                    ANPRPosTextOutOfBandStart(video);
                }
                else
                {
                    _anprDisplayEnabled = false;
                    timerAnprRealtime.Stop();
                    _anprWorker.CancelAsync();
                }
            }
            catch (Exception ex)
            {
                FireLogWarning(ex.Message);
            }
        }
        /// <summary>
        /// Creates the worker and attaches its handlers on first use. If a query is still running
        /// the call is dropped, not queued, so this method never starts a second concurrent query.
        /// </summary>
        private void ANPRPosTextOutOfBandStart(Video video)
        {
            if (_anprWorker == null)
            {
                _anprWorker = new BackgroundWorker();
                _anprWorker.WorkerSupportsCancellation = true;
                _anprWorker.DoWork += AnprWorker_DoWork;
                _anprWorker.RunWorkerCompleted += AnprWorker_RunWorkerCompleted;
            }
            if (_anprWorker.IsBusy)
                return;
            _anprWorker.RunWorkerAsync(video);
        }
        /// <summary>
        /// Runs on the worker thread. Exceptions are reported through FireException instead of
        /// reaching RunWorkerCompleted, so completion sees a normal finish and the timer is
        /// restarted.
        /// </summary>
        private void AnprWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Video video = e.Argument as Video;
            try
            {
                DoRealtimeLPRResult(video);
            }
            catch (Exception ex)
            {
                FireException(ex);
            }
        }

        /// <summary>
        /// Restarts the one-second timer only while display is enabled, closing the loop of tick,
        /// query and restart.
        /// </summary>
        private void AnprWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_anprDisplayEnabled)
            {
                timerAnprRealtime.Start();
            }
        }

        /// <summary>
        /// Parses fixed character offsets: year at 0–3, month 4–5, day 6–7, position 8 skipped,
        /// hour 9–10, minute 11–12 and second 13–14. Anything after that is ignored. A string
        /// shorter than 15 characters throws from Substring, and non-digits throw from
        /// Convert.ToInt32.
        /// </summary>
        protected DateTime DateTimeCaptureFromString(string datetime)
        {
            int year = Convert.ToInt32(datetime.Substring(0, 4));
            int month = Convert.ToInt32(datetime.Substring(4, 2));
            int day = Convert.ToInt32(datetime.Substring(6, 2));
            int hour = Convert.ToInt32(datetime.Substring(9, 2));
            int minute = Convert.ToInt32(datetime.Substring(11, 2));
            int second = Convert.ToInt32(datetime.Substring(13, 2));
            return new DateTime(year, month, day, hour, minute, second);
        }

        /// <summary>
        /// Queries the plates seen after realTime on the camera's channel and raises one POS text
        /// event per plate. _anprLastRequestTime is set before the request is sent, so the next
        /// tick's advance is capped at the moment this query went out.
        /// </summary>
        protected void DoRealtimeLPRResult(Video video)
        {
            int channel = DeviceChannelIndex(video.Camera.Slot);
            string uri = $@"ISAPI/Traffic/channels/{channel}/vehicleDetect/plates";

            var requestContent = "<AfterTime><picTime>{0}</picTime></AfterTime>";
            DateTime dtTemp = _anprRealTimeResult.realTime;
            // The format yields 18 digits: a 4-digit year, 2 digits each for month, day, hour,
            // minute and second, and 4 digits of ten-thousandths of a second.
            string xmlBody = string.Format(requestContent, dtTemp.ToString("yyyyMMddHHmmssffff"));
            _anprLastRequestTime = DateTime.Now;

            string responseContent = SendHttpCommand(video.Camera.Device, uri, false, xmlBody, "POST");
            // An empty reply or a failed deserialization ends this round quietly. The completion
            // handler still schedules the next tick.
            if (string.IsNullOrEmpty(responseContent))
                return;

            Plates plates = ConfigUtilities.GetDeserializedObjectFromXml(typeof(Plates), responseContent) as Plates;
            if (plates == null)
                return;

            TEXT_INFO textInfo = new TEXT_INFO();
            DateTime dtCapture = DateTime.MinValue;
            // Each plate fills the localized template with capture time, plate number and matching
            // result as arguments 0, 1 and 2. Its captureTime must follow the layout
            // DateTimeCaptureFromString reads, and the time is printed with the current culture.
            foreach (PlatesPlate val in plates.Plate)
            {
                dtCapture = DateTimeCaptureFromString(val.captureTime);
                textInfo.text = string.Format(CoordinatorText.GetText(TextId.HikvisionAnprRealtimeLPRResults),
                  dtCapture.ToString(), val.plateNumber, val.matchingResult);

                FirePosTextChanged(video, textInfo.text);
            }
        }

        /// <summary>
        /// Requests the channel's intelliType resource and returns true for any non-empty reply.
        /// The reply content is not examined, and an empty reply gives false.
        /// </summary>
        public override bool IsThermalStream(Camera camera)
        {
            int channel = DeviceChannelIndexGet(camera);
            string uri = $"ISAPI/Intelligent/channels/{channel}/intelliType";
            var response = SendHttpCommand(camera.Device, uri, false, "", "GET");

            if (string.IsNullOrEmpty(response))
                return false;

            return true;
        }






        #region Private Methods

        /// <summary>
        /// Checks if the device supports face detection/recognition via HTTP API
        /// This is used to determine if device provides face data instead of using SDK callbacks
        /// </summary>
        /// <returns>True if device supports face detection</returns>
        protected bool IsDeviceSupportFaceDetection()
        {
            try
            {
                // Method 1: Check via ISAPI capabilities endpoint (recommended approach)
                string uri = "ISAPI/System/capabilities";

                // Check if device uses password encryption
                bool usePasswordEncryption = UsesPasswordEncryption(Device);

                // This request passes the device's password encryption setting, while the fallback
                // probe always passes false.
                var response = SendHttpCommand(Device, uri, usePasswordEncryption, "", "GET");

                // An empty reply falls through to the FDLib capabilities probe instead of
                // returning false.
                if (string.IsNullOrEmpty(response))
                {
                    // Fallback to capability check
                    return IsDeviceSupportFaceDetectionFallback();
                }

                // Parse XML for face detection capability
                bool hasFaceDetection = IsDeviceSupportObjElement(response, "isSupportFaceDetection");

                // Also check for face recognition capability
                if (!hasFaceDetection)
                {
                    // Face comparison support also counts, so either element is enough for the
                    // method to return true.
                    hasFaceDetection = IsDeviceSupportObjElement(response, "isSupportFaceComparison");
                }

                return hasFaceDetection;
            }
            catch (Exception ex)
            {
                FireLogWarning($"Error checking face detection support: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Alternative method to check if device supports face detection
        /// Used as fallback when /ISAPI/System/capabilities endpoint is not available
        /// </summary>
        protected bool IsDeviceSupportFaceDetectionFallback()
        {
            try
            {
                // Try to access face capabilities endpoint
                string uri = "ISAPI/Intelligent/FDLib/capabilities";

                var response = SendHttpCommand(Device, uri, false, "", "GET");

                // Any non-empty reply from the FDLib capabilities resource is taken as face
                // support.
                return !string.IsNullOrEmpty(response);
            }
            catch (WebException webEx)
            {
                HttpWebResponse errorResp = webEx.Response as HttpWebResponse;
                // A 404 means the device lacks the endpoint and returns false without a warning.
                // Other web errors log a warning and also return false.
                if (errorResp?.StatusCode == HttpStatusCode.NotFound)
                {
                    return false;
                }

                FireLogWarning($"Error in face detection fallback check: {webEx.Message}");
                return false;
            }
            catch (Exception ex)
            {
                FireLogWarning($"Error in face detection fallback check: {ex.Message}");
                return false;
            }
        }

        #endregion










        /// <summary>
        /// Gets the current playback time
        /// </summary>
        /// <param name="video">Video</param>
        /// <returns>Current playback time</returns>
        public override DateTime PlaybackGetTime(Video video)
        {
            IntPtr lpTimeUnmanaged = IntPtr.Zero;
            CameraData cameraData = GetCameraData(video);
            // Missing camera data is reported with DateTime.MinValue, the same value every failure
            // below returns. Callers such as PlaybackFramePrevious compare against it.
            if (cameraData == null)
            {
                return DateTime.MinValue;
            }

            DateTime playbackTime = DateTime.MinValue;

            try
            {
                if (video.IsLocalFilePlayback)
                {
                    // For local files, the elapsed seconds from the player are added to the file's
                    // StartTime. For example, 90 gives StartTime plus 1 minute 30 seconds.
                    uint offset = HikvisionInterop.PlayM4_GetPlayedTime(cameraData.FileData.LocalFilePort);
                    // The all-ones value is replaced by 0, so StartTime itself is returned.
                    if (offset == 0xFFFFFFFF)
                    {
                        offset = 0;
                    }
                    return cameraData.FileData.StartTime.AddSeconds(offset);
                }
                else if (IsPlayingBack(video))
                {
                    // The position is handled on a 0–100 scale, and any value above 100 is treated
                    // as unreadable.
                    int position = GetPlaybackPosition(video);

                    if (position > 100)
                    {
                        return DateTime.MinValue;
                    }

                    // Reaching 100 while moving forward (fast forward, play or frame next) ends
                    // playback: a failure event is raised, the last frame is removed, the state
                    // becomes PlaybackEnded and MinValue is returned. At 100 in any other state,
                    // the time is still read.
                    if (position == 100)
                    {
                        if ((video.State == VideoState.PlaybackFastForwarding) ||
                            (video.State == VideoState.PlaybackPlaying) ||
                            (video.State == VideoState.PlaybackFrameNext))
                        {
                            FireCommandVideoFailed(video, Command.PlaybackPlay, CoordinatorText.GetText(TextId.HikvisionDriverErrorMessageVideoReachedEndOrBegin));
                            VideoRemoveLastFrame(cameraData);
                            SetVideoState(video, VideoState.PlaybackEnded);
                            return DateTime.MinValue;
                        }
                    }

                    // This mirrors the end case: position 0 while rewinding or stepping back ends
                    // playback the same way.
                    if (position == 0)
                    {
                        if ((video.State == VideoState.PlaybackRewinding) ||
                            (video.State == VideoState.PlaybackFramePrevious))
                        {
                            FireCommandVideoFailed(video, Command.PlaybackPlay, CoordinatorText.GetText(TextId.HikvisionDriverErrorMessageVideoReachedEndOrBegin));
                            VideoRemoveLastFrame(cameraData);
                            SetVideoState(video, VideoState.PlaybackEnded);
                            return DateTime.MinValue;
                        }
                    }

                    DvrTime dvrTime = new DvrTime();
                    lpTimeUnmanaged = Marshal.AllocHGlobal(Marshal.SizeOf(dvrTime));
                    // The structure is copied into unmanaged memory and filled by
                    // NET_DVR_GetPlayBackOsdTime. It is read back as a DateTime only if that call
                    // succeeds.
                    Marshal.StructureToPtr(dvrTime, lpTimeUnmanaged, true);

                    if (HikvisionInterop.NET_DVR_GetPlayBackOsdTime(cameraData.PlaybackHandle, lpTimeUnmanaged))
                    {
                        playbackTime = ((DvrTime)Marshal.PtrToStructure(lpTimeUnmanaged, typeof(DvrTime))).AsDateTime;
                    }
                    else
                    {
                        playbackTime = DateTime.MinValue;
                    }
                }

                return playbackTime;
            }
            finally
            {
                // FreeHGlobal does nothing for IntPtr.Zero, so the local-file path and the early
                // returns, which never allocate, pass through here without effect.
                Marshal.FreeHGlobal(lpTimeUnmanaged);
            }
        }

        /// <summary>
        /// Steps one frame backward. Local files use the player's own back step. For remote
        /// playback, the session is first switched into reverse when it is not already, and the
        /// state and reverse flag are set. At position 0 it pauses instead of stepping; otherwise
        /// it steps back one frame. An SDK call that fails with a disconnected socket is retried
        /// after the session is rebuilt at the current time.
        /// </summary>
        public override void PlaybackFramePrevious(Video video)
        {
            CameraData camData = GetCameraData(video);

            if (video.IsLocalFilePlayback)
            {
                HikvisionInterop.PlayM4_OneByOneBack(camData.FileData.LocalFilePort);
            }
            else
            {
                if (!IsPlayingBack(video))
                {
                    return;
                }

                if (!camData.IsReversePlay)
                {
                    // In this driver StartPlayback is the control sent to enter reverse mode, as
                    // PlaybackRewind also does.
                    if (!HikvisionInterop.NET_DVR_PlayBackControl_V40(camData.PlaybackHandle, (int)PlaybackControlCode.StartPlayback, 0, 0, IntPtr.Zero, 0))
                    {
                        if (GetErrorCode() == ErrorCodeHikSdk.SocketHasbeenDisconnected)
                        {
                            DateTime dtTime = PlaybackGetTime(video);
                            // This compares against MinValue, which is how PlaybackGetTime reports
                            // failure. If the time can't be read, the session is not rebuilt.
                            if (dtTime == DateTime.MinValue) return;
                            // Recovery re-seeks at the last readable time and waits 250 ms. It
                            // then sets normal speed and re-enters reverse using
                            // camData.PlaybackHandle as it stands after the seek. Failures here go
                            // to HandleError without stopping the method.
                            DoSeekForRange_V40(video, dtTime);
                            System.Threading.Thread.Sleep(250);
                            if (!HikvisionInterop.NET_DVR_PlayBackControl_V40(camData.PlaybackHandle, (int)PlaybackControlCode.PlaybackNormalPlay, 0, 0, IntPtr.Zero, 0))
                            {
                                HandleError();
                            }
                            if (!HikvisionInterop.NET_DVR_PlayBackControl_V40(camData.PlaybackHandle, (int)PlaybackControlCode.StartPlayback, 0, 0, IntPtr.Zero, 0))
                            {
                                HandleError();
                            }
                        }
                    }
                }

                // The state and reverse flag are set before the position check, so pausing at
                // position 0 still leaves the video marked as reversed.
                SetVideoState(video, VideoState.PlaybackFramePrevious);
                camData.IsReversePlay = true;

                // At the start of the recording there is no earlier frame, so the video is paused
                // and this method raises no completion event.
                if (GetPlaybackPosition(video) == 0)
                {
                    PlaybackPause(video);
                    return;
                }

                if (!HikvisionInterop.NET_DVR_PlayBackControl(camData.PlaybackHandle, (int)PlaybackControlCode.FramePrevious, 0, 0))
                {
                    if (GetErrorCode() == ErrorCodeHikSdk.SocketHasbeenDisconnected)
                    {
                        DateTime dtTime = PlaybackGetTime(video);
                        if (dtTime == DateTime.MinValue) return;
                        DoSeekForRange_V40(video, dtTime);
                        System.Threading.Thread.Sleep(250);
                        if (!HikvisionInterop.NET_DVR_PlayBackControl_V40(camData.PlaybackHandle, (int)PlaybackControlCode.PlaybackNormalPlay, 0, 0, IntPtr.Zero, 0))
                        {
                            HandleError();
                        }
                        if (!HikvisionInterop.NET_DVR_PlayBackControl_V40(camData.PlaybackHandle, (int)PlaybackControlCode.StartPlayback, 0, 0, IntPtr.Zero, 0))
                        {
                            HandleError();
                        }
                        // After recovery the back step is sent once more on the rebuilt session.
                        if (!HikvisionInterop.NET_DVR_PlayBackControl(camData.PlaybackHandle, (int)PlaybackControlCode.FramePrevious, 0, 0))
                        {
                            HandleError();
                        }
                    }
                }

                // Frame stepping resets the speed multiplier, so a later rewind or fast forward
                // starts from 1x.
                camData.ForwardMultiplier = 1;
            }

            // Local-file steps and remote steps that are not stopped early both end here. The
            // early returns skip this event.
            FireCommandVideoCompleted(video, Command.PlaybackFramePrevious);
        }

        /// <summary>
        /// Works in two stages. The first call, made while the state is not yet rewinding, enters
        /// reverse mode at normal speed and raises completion. Only calls made while already
        /// rewinding reach PlaybackRewindSetSpeed to change speed. Local-file playback has no
        /// rewind here and returns without any event.
        /// </summary>
        public override void PlaybackRewind(Video video, float speed)
        {
            CameraData camData = GetCameraData(video);

            if (video.IsLocalFilePlayback)
            {
                return;
            }

            //Turn reverse play mode on
            if (!camData.IsReversePlay)
            {
                if (!HikvisionInterop.NET_DVR_PlayBackControl_V40(camData.PlaybackHandle, (int)PlaybackControlCode.StartPlayback, 0, 0, IntPtr.Zero, 0))
                {
                    if (GetErrorCode() == ErrorCodeHikSdk.SocketHasbeenDisconnected)
                    {
                        DateTime dtTime = PlaybackGetTime(video);
                        // If the current time cannot be read after a disconnect, the method
                        // returns without rebuilding the session or raising any event.
                        if (dtTime == DateTime.MinValue) return;
                        DoSeekForRange_V40(video, dtTime);
                        System.Threading.Thread.Sleep(250);
                        if (!HikvisionInterop.NET_DVR_PlayBackControl_V40(camData.PlaybackHandle, (int)PlaybackControlCode.PlaybackNormalPlay, 0, 0, IntPtr.Zero, 0))
                        {
                            HandleError();
                        }
                        if (!HikvisionInterop.NET_DVR_PlayBackControl_V40(camData.PlaybackHandle, (int)PlaybackControlCode.StartPlayback, 0, 0, IntPtr.Zero, 0))
                        {
                            HandleError();
                        }
                    }
                }

                camData.IsReversePlay = true;
            }

            if (video.State != VideoState.PlaybackRewinding)
            {
                if (!HikvisionInterop.NET_DVR_PlayBackControl(camData.PlaybackHandle, (int)PlaybackControlCode.PlaybackNormalPlay, 0, 0))
                {
                    FireLogWarning("PlaybackRewind: Set Normal speed - SDK call failed" + GetErrorMessage());
                }

                // Coming from paused or stepping back, a SinglePause control is also sent after
                // the normal-speed reset. Its result is not checked.
                if ((video.State == VideoState.PlaybackPaused) ||
                    (video.State == VideoState.PlaybackFramePrevious))
                {
                    HikvisionInterop.NET_DVR_PlayBackControl(camData.PlaybackHandle, (int)PlaybackControlCode.SinglePause, 0, 0);
                }

                camData.ForwardMultiplier = 1;
                SetVideoState(video, VideoState.PlaybackRewinding);

                FireCommandVideoCompleted(video, Command.PlaybackRewind);
                return;
            }

            PlaybackRewindSetSpeed(video, speed);
        }

        /// <summary>
        /// Changes speed while already rewinding. At position 0 it shows live video, since there is
        /// nothing earlier to play. From paused or stepping back, or when the requested speed is
        /// below the current multiplier, it drops to normal speed with SetDecodeIFrame(handle, 0,
        /// 1). Otherwise it sends PlaySpeed and stores the speed as the multiplier. Above 2x it
        /// calls SetDecodeIFrame(handle, 1, speed).
        /// </summary>
        protected virtual void PlaybackRewindSetSpeed(Video video, float speed)
        {
            CameraData camData = GetCameraData(video);

            //Player is closed. Handle the exception.
            if (camData.PlaybackHandle < 0)
            {
                return;
            }

            if (GetPlaybackPosition(video) == 0)
            {
                //Start beginning of Recording, no reverse allowed
                LiveVideoShow(video);
                return;
            }

            //Decoding P frame of reverse play occurrs lag phenomenon, so change the playback mode to single frame play.
            //Single frame only supports positive play
            if ((video.State == VideoState.PlaybackPaused) ||
                (video.State == VideoState.PlaybackFramePrevious))
            {
                if (!HikvisionInterop.NET_DVR_PlayBackControl_V40(camData.PlaybackHandle, (int)PlaybackControlCode.PlaybackNormalPlay, 0, 0, IntPtr.Zero, 0))
                {
                    FireLogWarning("PlaybackRewind - SDK call failed" + GetErrorMessage());
                }

                camData.ForwardMultiplier = 1;

                SetDecodeIFrame(camData.PlaybackHandle, 0, 1);

                SetVideoState(video, VideoState.PlaybackRewinding);

                FireCommandVideoCompleted(video, Command.PlaybackRewind);
                return;
            }

            //Reverse play refusal slows playback
            if (speed < camData.ForwardMultiplier)
            {
                if (!HikvisionInterop.NET_DVR_PlayBackControl_V40(camData.PlaybackHandle, (int)PlaybackControlCode.PlaybackNormalPlay, 0, 0, IntPtr.Zero, 0))
                {
                    FireLogWarning("PlaybackRewind - SDK call failed" + GetErrorMessage());
                }

                camData.ForwardMultiplier = 1;

                SetDecodeIFrame(camData.PlaybackHandle, 0, 1);

                SetVideoState(video, VideoState.PlaybackRewinding);

                FireCommandVideoCompleted(video, Command.PlaybackRewind);
                return;
            }

            if (!HikvisionInterop.NET_DVR_PlayBackControl_V40(camData.PlaybackHandle, (int)PlaybackControlCode.PlaySpeed, 0, 0, IntPtr.Zero, 0))
            {
                FireLogWarning("PlaybackRewind - SDK call failed: " + GetErrorMessage());
            }

            // For example, with the multiplier at 1 and speed 4, this stores 4 and calls
            // SetDecodeIFrame(handle, 1, 4). A following call with speed 2 is below 4, so it takes
            // the branch above and returns to multiplier 1.
            camData.ForwardMultiplier = speed;

            if (camData.ForwardMultiplier > 2)
            {
                SetDecodeIFrame(camData.PlaybackHandle, 1, (int)speed);
            }
            else
            {
                SetDecodeIFrame(camData.PlaybackHandle, 0, 1);
            }

            SetVideoState(video, VideoState.PlaybackRewinding);

            FireCommandVideoCompleted(video, Command.PlaybackRewind);
        }


        /// <summary>
        /// Leaves reverse mode first by sending normal speed and then FrameForward. If FrameForward
        /// fails, it logs and returns with IsReversePlay still true. From any state other than
        /// playing or fast-forwarding, it resets to normal play at 1x and sets the state to
        /// Playing. The base implementation then applies the requested speed.
        /// </summary>
        public override void PlaybackFastForward(Video video, float speed)
        {
            CameraData camData = GetCameraData(video);

            //Turn off reverse play mode
            if (camData.IsReversePlay)
            {
                if (!HikvisionInterop.NET_DVR_PlayBackControl_V40(camData.PlaybackHandle, (int)PlaybackControlCode.PlaybackNormalPlay, 0, 0, IntPtr.Zero, 0))
                {
                    HandleError();
                }

                if (!HikvisionInterop.NET_DVR_PlayBackControl_V40(camData.PlaybackHandle, (int)PlaybackControlCode.FrameForward, 0, 0, IntPtr.Zero, 0))
                {
                    FireLogWarning("PlaybackFastForward - SDK call failed: " + GetErrorMessage());
                    return;
                }

                camData.IsReversePlay = false;
            }

            //For reverse playback, always change to normal speed first before increase speed
            //Otherwise the Fast Forward speed has issue.
            if (video.State != VideoState.PlaybackFastForwarding && video.State != VideoState.PlaybackPlaying)
            {
                HikvisionInterop.NET_DVR_PlayBackControl(camData.PlaybackHandle, (int)PlaybackControlCode.PlaybackNormalPlay, 0, 0);

                if ((video.State == VideoState.PlaybackPaused) ||
                    (video.State == VideoState.PlaybackFrameNext))
                {
                    // From paused or frame-next, a SinglePause is sent and followed by a 50 ms
                    // wait before the state is changed. The result of that call is not checked.
                    HikvisionInterop.NET_DVR_PlayBackControl(camData.PlaybackHandle, (int)PlaybackControlCode.SinglePause, 0, 0);
                    System.Threading.Thread.Sleep(50);
                }

                SetVideoState(video, VideoState.PlaybackPlaying);

                camData.ForwardMultiplier = 1;
            }

            // This override only prepares direction, state and multiplier; the base implementation
            // performs the speed change itself.
            base.PlaybackFastForward(video, speed);
        }

        /// <summary>
        /// Virtual streams ignore seeks. Local files seek in place and report completion or
        /// failure. Remote seeks raise a cancellable opening event, stop live and playback
        /// silently, and then retry DoSeekForRange_V40 at the same or earlier times until one
        /// succeeds.
        /// </summary>
        public override void PlaybackSeek(Video video, DateTime time)
        {
            if (video.Camera.IsVirtualStream)
            {
                return;
            }

            // The speed index is reset before any branch, so even a failed seek leaves the video
            // at normal speed.
            video.PlaybackSpeedIndex = 0; //Set to normal speed
            CameraData camData = GetCameraData(video);

            // The video is stored only when it is unset, so an existing link in the camera data is
            // kept.
            if (camData.Video == null)
            {
                camData.Video = video;
            }

            if (video.IsLocalFilePlayback)
            {
                if (DoSeekFilePlayback(camData, time))
                {
                    camData.ForwardMultiplier = 1;
                    FireCommandVideoCompleted(video, Command.PlaybackSeek);
                    return;
                }

                string message = string.Format(CoordinatorText.GetText(TextId.CommonErrorMessageCannotSeek), time);
                string sdkError = GetErrorMessage();
                if (!string.IsNullOrEmpty(sdkError))
                {
                    message += string.Format(" ({0})", sdkError);
                }
                FireCommandVideoFailed(video, Command.PlaybackSeek, message);
                return;
            }

            CancelEventArgs e = new CancelEventArgs();
            FireVideoOpening(video, ConnectionType.Playback, e);

            // A handler that sets Cancel stops the seek before live or playback is touched, and no
            // event follows.
            if (e.Cancel)
            {
                return;
            }

            LiveVideoStopSilent(video);
            PlaybackStopSilentForSeek(video);

            int seekOrg = 0;
            bool seekReturnValue = false;

            // With IsAlternateStream true, the first failure clears the flag and retries the same
            // time without counting. Each later failure steps back one minute. That allows up to
            // 10 counted failures, trying T, T−1 min and so on down to T−9 min; after the last
            // one, time holds T−10 min.
            while (seekOrg < 10)
            {
                seekReturnValue = DoSeekForRange_V40(video, time);

                if (seekReturnValue)
                {
                    break;
                }

                if (video.IsAlternateStream)
                {
                    video.IsAlternateStream = false;
                }
                else
                {
                    time = time.Subtract(TimeSpan.FromMinutes(1));
                    seekOrg += 1;
                }
            }

            if (!seekReturnValue)
            {
                // On failure the view returns to live video before the failure event, which is
                // formatted with the value time holds after the loop.
                LiveVideoShow(video);

                string message = string.Format(CoordinatorText.GetText(TextId.CommonErrorMessageCannotSeek), time);
                string sdkError = GetErrorMessage();
                if (!string.IsNullOrEmpty(sdkError))
                {
                    message += string.Format(" ({0})", sdkError);
                }
                FireCommandVideoFailed(video, Command.PlaybackSeek, message);
                return;
            }

            FireVideoOpened(video, ConnectionType.Playback);
            FireCommandVideoCompleted(video, Command.PlaybackSeek);
        }

        /// <summary>
        /// Resumes normal forward play. For local files it starts sound and the player on the
        /// video's display handle; the watermark handler is attached whenever callback registration
        /// succeeds, even if play then fails. Remote playback is left alone while live or when the
        /// handle is closed; otherwise speed returns to 1x with full decoding. Virtual streams stop
        /// there. All other videos become Playing, leave reverse mode, reapply audio, POS text and
        /// analytics display, and raise completion.
        /// </summary>
        public override void PlaybackPlay(Video video)
        {
            CameraData camData = GetCameraData(video);

            if (video.IsLocalFilePlayback)
            {
                int port = camData.FileData.LocalFilePort;

                HikvisionInterop.PlayM4_PlaySound(port);

                bool ret = HikvisionInterop.PlayM4_Play(port, video.DisplayHandle);

                // Registration happens before the PlayM4_Play result is checked, so a failed play
                // can still leave FireWatermarkInfoReceived attached.
                if (HikvisionInterop.PlayM4_SetCheckWatermarkCallBack(port, camData.WatermarkCallback, 0))
                {
                    camData.WatermarkInfoCallback += FireWatermarkInfoReceived;
                }

                if (!ret)
                {
                    HandleError("SDK call failed: PlayM4_Play");
                    return;
                }
            }
            else
            {
                if (IsLive(video))
                {
                    return; //Live + Play button on the UI.
                }

                //Player is closed. Handle the exception.
                if (camData.PlaybackHandle < 0)
                {
                    return;
                }

                // Normal speed is sent only when running faster than 1x. The multiplier and decode
                // mode are reset in every case.
                if (camData.ForwardMultiplier > 1)
                {
                    if (!HikvisionInterop.NET_DVR_PlayBackControl(camData.PlaybackHandle, (int)PlaybackControlCode.PlaybackNormalPlay, 0, 0))
                    {
                        HandleError();
                    }
                }

                camData.ForwardMultiplier = 1;
                SetDecodeIFrame(camData.PlaybackHandle, 0, 1);
            }

            // Virtual streams return before the state changes, so no completion event is raised
            // for them.
            if (video.Camera.IsVirtualStream)
            {
                return;
            }

            SetVideoState(video, VideoState.PlaybackPlaying);

            // Clearing the reverse flag here makes the next PlaybackRewind or
            // PlaybackFramePrevious send StartPlayback again.
            camData.IsReversePlay = false;

            AudioInputEnable(video, video.IsAudioInputEnabled);

            // POS text is redrawn only when a POS mode is set.
            if (camData.PosTextMode != PosMode.None)
            {
                ShowPosText(camData);
            }

            HandleAnalyticsDisplayRule(camData);

            FireCommandVideoCompleted(video, Command.PlaybackPlay);
        }
    }
}
