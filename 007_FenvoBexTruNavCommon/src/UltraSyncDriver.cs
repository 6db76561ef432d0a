/*
 * Controls an intrusion panel through its HTTP form API and turns the panel's hex bitmap status
 * into area and sensor state. ConnectSync logs in, keeps the session id, reads device info when
 * the MAC is unknown, fills areas, sensors and scenes, and caches them as XML in panel.Settings.
 * The arm and sensor actions post commands with that session and log in again when a reply starts
 * with the logoff text. A UDP listener on a background worker passes each changed push packet to a
 * handler, which re-reads the panel status and compares it with LastStatus to raise notifications.
 * Panels, keyed by serial number, links packets to connected panels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Per-instance state is the UDP listener, its endpoint, its worker and the per-serial
    /// LastStatus and NotificationStatus maps. The NotificationStarted flag is static, so every
    /// instance of the driver shares it.
    /// </summary>
    public class UltraSyncDriver : IntrusionDriver
    {
        /// <summary>
        /// One serializer parses every JSON reply and every push packet, on both the caller's
        /// thread and the listener thread.
        /// </summary>
        private static readonly JavaScriptSerializer JsonSerializer = new JavaScriptSerializer();

        /// <summary>
        /// Holds an area status together with a display message.
        /// </summary>
        public class UltraSyncAreaStatus
        {
            public AreaStatus Status { get; set; }

            public string Message { get; set; }
        }

        /// <summary>
        /// Per-bit result built by GetSensorStatus(int, string). CurrentState is the state of the
        /// zones entry the bit came from, and Enable is true when the bit is 0 and false when it is
        /// 1.
        /// </summary>
        public class UltraSyncSensorStatus
        {
            public SensorState CurrentState { get; set; }

            public string Message { get; set; }

            public bool Enable { get; set; }
        }

        /// <summary>
        /// Each value is sent as the N parameter of a request. TurnOff, TurnOnStay and TurnOnAway
        /// go to srv.area.set; Bypass, Chime and Notify go to srv.zone.set.
        /// </summary>
        public enum UltraSyncCommand
        {
            TurnOff = 0,
            TurnOnStay = 1,
            TurnOnAway = 15,
            Bypass = 5,
            Chime = 6,
            Notify = 9
        }

        /// <summary>
        /// The members have no explicit values, so they are numbered 0 to 4 in declaration order:
        /// PermissionDenied is 0 and TooManyFailedAttempts is 4. The code in the panel's error JSON
        /// is compared with these numbers through an int cast.
        /// </summary>
        public enum UltraSyncErrorCode
        {
            PermissionDenied,
            InvalidCredentials,
            SessionTimeOut,
            ConnectionLimit,
            TooManyFailedAttempts
        }

        /// <summary>
        /// Inner part of an error reply. Only code is read, to pick the localized message.
        /// </summary>
        public class UltraSyncError
        {
            public int code { get; set; }

            public string time { get; set; }
        }

        /// <summary>
        /// Root object for error replies. Callers first detect these replies by the text error
        /// appearing anywhere in the reply body.
        /// </summary>
        public class ErrorObject
        {
            public UltraSyncError error { get; set; }
        }

        /// <summary>
        /// Reply of srv.menus.get. ParseDeviceInfo reads each inner list with index 0 as the value
        /// and index 1 as a URL-escaped title.
        /// </summary>
        public class UltraSyncPanelInfo
        {
            public string time { get; set; }

            public List<List<string>> menus { get; set; }
        }

        /// <summary>
        /// The listener binds this UDP port, and its receive endpoint uses the same port.
        /// </summary>
        private const int ListeningPort = 30304;

        // Listener objects.
        private UdpClient _udpListener;
        /// <summary>
        /// _endPoint is passed by ref to Receive, so after each packet it holds the sender's
        /// address.
        /// </summary>
        private IPEndPoint _endPoint;
        /// <summary>
        /// Runs ListenerWorker_DoWork. Each ReportProgress call carries a new or changed packet to
        /// ListenerWorker_ProgressChanged.
        /// </summary>
        private BackgroundWorker _listenerWorker;

        // Locker object.
        private object _lockobject = new object();
        /// <summary>
        /// Positions in a status reply's zones list that are read as the bypass, chime and notify
        /// bitmaps. The reply must have at least 17 zone entries for index 16 to exist.
        /// </summary>
        private const int _bypassIndex = 3;
        private const int _chimeIndex = 9;
        private const int _notifyIndex = 16;
        /// <summary>
        /// Each area string in a status reply covers eight ids, so string n is parsed with offset
        /// 8n. For example, in the third string (n = 2), bit 5 maps to id 21.
        /// </summary>
        private const int _sensorStatusIncrement = 8;

        // Keep track of last status
        private Dictionary<string, UltraSyncStatus> LastStatus;

        // Keep track of notifications received
        private Dictionary<string, string> NotificationStatus = new Dictionary<string, string>();

        // Toggle to only start the notification handler once for a given panel
        private static bool NotificationStarted = false;

        /// <summary>
        /// Registers the panel under its serial number and replaces any entry already stored for
        /// that serial. A panel with no serial yet is registered only later, when ConnectSync
        /// learns one from the device info.
        /// </summary>
        public UltraSyncDriver(IntrusionPanel panel)
            : base(panel)
        {
            if (!string.IsNullOrEmpty(panel.SerialNumber))
            {
                if (Panels.ContainsKey(panel.SerialNumber))
                {
                    Panels[panel.SerialNumber] = panel;
                }
                else
                {
                    Panels.Add(panel.SerialNumber, panel);
                }
            }
        }

        /// <summary>
        /// Connect to the panel
        /// </summary>
        public override bool ConnectSync(IntrusionPanel panel)
        {
            // The finally block raises the device update on every exit, including the false
            // returns and any exception. An empty reply, which DoInvokeUrl returns on a
            // WebException, goes to HandleError. HandleError ignores empty text, so in that case
            // IsOnline keeps its previous value.
            try
            {
                // Build the request.
                var request = string.Format("srv.login.pass=L={0}&P={1}", panel.UserName, panel.Password);
                // Every request in this class goes to this one path. The operation name and its
                // parameters travel in the form body.
                var command = "/cgi-bin/ss/web.cgi?api=1";

                var result = DoInvokeUrl(panel, command, request);

                // An empty reply and an error reply both fail the connect. Only the error reply
                // also marks the panel offline.
                if (string.IsNullOrEmpty(result) || result.Contains("error"))
                {
                    HandleError(panel, result);
                    return false;
                }

                // The login reply carries the session id in sess and the panel's system messages
                // in system.
                var system =
                    (UltraSyncSystemInfo)
                    JsonSerializer.Deserialize(result, typeof(UltraSyncSystemInfo));

                // A reply without a session id marks the panel offline and fails the connect.
                if (string.IsNullOrEmpty(system.sess))
                {
                    panel.IsOnline = false;
                    return false;
                }

                panel.SessionId = system.sess;
                panel.IsOnline = true;
                // Messages are replaced, not appended, and each one is URL-unescaped before it is
                // stored.
                panel.CurrentStatusMessages.Clear();

                foreach (var message in system.system)
                {
                    var newMessage = Uri.UnescapeDataString(message);
                    panel.CurrentStatusMessages.Add(newMessage);
                }

                // Only get device info if MAC address is invalid
                if (panel.MacAddress == null || panel.MacAddress == PhysicalAddress.None)
                {
                    // GetDeviceInfo also sets SerialNumber and Model. A panel with no MAC
                    // therefore gets its serial number here, before the registration below.
                    GetDeviceInfo(panel);
                }

                // GetPanelAreasAndSensors already reads the status and applies the area states and
                // the bypass, chime and notify flags. The result of the second GetPanelStatus call
                // is not kept.
                GetPanelAreasAndSensors(panel);
                GetPanelStatus(panel);

                var settings = new IntrusionPanelStatusInfo
                {
                    Areas = panel.Areas,
                    Sensors = panel.Sensors,
                    SessionId = panel.SessionId
                };

                // Serialize the status information for performance as
                // deserialization on this is much faster
                var statusXml = XmlSerializerEx.GetXmlFromObject(typeof(IntrusionPanelStatusInfo), settings);

                panel.Settings = statusXml;

                // Without a serial number, the panel stays online with a session but is not
                // registered, and the connect returns false. Pushed packets then cannot be matched
                // to this panel.
                if (string.IsNullOrEmpty(panel.SerialNumber))
                {
                    return false;
                }

                // Keyed by serial number so that ListenerWorker_ProgressChanged can find the panel
                // from a packet's sid.
                if (Panels.ContainsKey(panel.SerialNumber))
                {
                    Panels[panel.SerialNumber] = panel;
                }
                else
                {
                    Panels.Add(panel.SerialNumber, panel);
                }

                return true;
            }
            finally
            {
                FireDeviceUpdate(panel);
            }
        }

        /// <summary>
        /// Create the panel notification object
        /// </summary>
        private UltraSyncNotification CreateNotification(IntrusionPanel panel, int errorCode, ref UltraSyncStatus status)
        {
            // Builds an empty notification for the panel and, through ref, replaces the caller's
            // status with one holding empty lists. A known error code adds one localized system
            // message; any other code leaves system empty. For example, code 3 (ConnectionLimit)
            // adds the connection-limit text.
            var notification = new UltraSyncNotification
            {
                area = new List<int>(),
                zone = new List<int>(),
                sid = panel.SerialNumber
            };

            status = new UltraSyncStatus
            {
                system = new List<string>(),
                areas = new List<string>(),
                zones = new List<string>(),
                AreasChanged = new Dictionary<int, List<AreaStatus>>(),
                SensorsChanged = new Dictionary<int, SensorState>()
            };

            switch (errorCode)
            {
                case (int)UltraSyncErrorCode.ConnectionLimit:
                    status.system.Add(CoordinatorText.GetText(TextId.panelmessageConnectionLimit));
                    break;
                case (int)UltraSyncErrorCode.InvalidCredentials:
                    status.system.Add(CoordinatorText.GetText(TextId.panelmessageInvalidCredentials));
                    break;
                case (int)UltraSyncErrorCode.PermissionDenied:
                    status.system.Add(CoordinatorText.GetText(TextId.panelmessagePermissionDenied));
                    break;
                case (int)UltraSyncErrorCode.SessionTimeOut:
                    status.system.Add(CoordinatorText.GetText(TextId.panelmessageSessionTimeOut));
                    break;
                case (int)UltraSyncErrorCode.TooManyFailedAttempts:
                    status.system.Add(CoordinatorText.GetText(TextId.panelmessageTooManyFailedAttempts));
                    break;
            }
            return notification;
        }

        /// <summary>
        /// Configuration panel retrieave
        /// </summary>
        public override void ConfigurationPanelRetrieve(IntrusionPanel panel)
        {
            // Re-reads areas, sensors and status with the current session and refreshes the cached
            // XML, without an explicit login. GetPanelStatus, called inside, logs in first when
            // the session id is empty.
            GetPanelAreasAndSensors(panel);
            GetPanelStatus(panel);

            var settings = new IntrusionPanelStatusInfo
            {
                Areas = panel.Areas,
                Sensors = panel.Sensors,
                SessionId = panel.SessionId
            };

            // Serialize the status information for performance as
            // deserialization on this is much faster
            var statusXml = XmlSerializerEx.GetXmlFromObject(
                                typeof(IntrusionPanelStatusInfo), settings);

            panel.Settings = statusXml;
        }

        /// <summary>
        /// Unregisters the panel first, so ListenerWorker_ProgressChanged drops pushed packets for
        /// it, and then logs off.
        /// </summary>
        public override void DisconnectSync(IntrusionPanel panel)
        {
            if (!string.IsNullOrEmpty(panel.SerialNumber))
            {
                if (Panels.ContainsKey(panel.SerialNumber))
                {
                    Panels.Remove(panel.SerialNumber);
                }
            }

            LogOff(panel);
        }

        /// <summary>
        /// Sends a logoff for the current session and sends nothing when there is no session. A
        /// WebException does not reach the catch, because DoInvokeUrl turns it into an empty reply,
        /// so SessionId is still cleared in that case. Other exceptions are logged and keep the old
        /// id.
        /// </summary>
        public void LogOff(IntrusionPanel panel)
        {
            if (string.IsNullOrEmpty(panel.SessionId))
            {
                return;
            }

            var request = string.Format("srv.syst.logoff=S={0}", panel.SessionId);
            var command = "/cgi-bin/ss/web.cgi?api=1";

            try
            {
                DoInvokeUrl(panel, command, request);
                panel.SessionId = String.Empty;
            }
            catch (Exception e)
            {
                CoordinatorLogging.LogError(e);
            }
        }

        /// <summary>
        /// Maps an arm action on one area to the matching area command. Any other action value
        /// sends nothing.
        /// </summary>
        public override void DoAction(IntrusionPanel panel, ArmActionType action, IntrusionArea area)
        {
            switch (action)
            {
                case ArmActionType.Away:
                    ExecuteCommand(panel, UltraSyncCommand.TurnOnAway, area.Id);
                    break;
                case ArmActionType.Stay:
                    ExecuteCommand(panel, UltraSyncCommand.TurnOnStay, area.Id);
                    break;
                case ArmActionType.Off:
                    ExecuteCommand(panel, UltraSyncCommand.TurnOff, area.Id);
                    break;
            }
        }

        /// <summary>
        /// Sends the same commands with area index -1, which ExecuteCommand encodes as offset 0 and
        /// mask 0.
        /// </summary>
        public override void DoActionAll(IntrusionPanel panel, ArmActionType action)
        {
            switch (action)
            {
                case ArmActionType.Away:
                    ExecuteCommand(panel, UltraSyncCommand.TurnOnAway, -1);
                    break;
                case ArmActionType.Stay:
                    ExecuteCommand(panel, UltraSyncCommand.TurnOnStay, -1);
                    break;
                case ArmActionType.Off:
                    ExecuteCommand(panel, UltraSyncCommand.TurnOff, -1);
                    break;
            }
        }

        /// <summary>
        /// Reads the sensor's current bypass, chime or notify bit from the panel first, so the
        /// command sends the opposite of the panel's present setting. For example, a set bypass bit
        /// makes IsBypassed true, and the command then sends 0 as P1.
        /// </summary>
        public override void DoAction(IntrusionPanel panel, SensorEventType action, IntrusionSensor sensor)
        {
            GetCurrentSensorStatusBySensorInfo(panel, action, sensor);

            switch (action)
            {
                case SensorEventType.Bypass:
                    ExecuteSensorCommand(panel, UltraSyncCommand.Bypass, sensor.Id, !sensor.IsBypassed);
                    break;
                case SensorEventType.Chime:
                    ExecuteSensorCommand(panel, UltraSyncCommand.Chime, sensor.Id, !sensor.IsChime);
                    break;
                case SensorEventType.Notify:
                    ExecuteSensorCommand(panel, UltraSyncCommand.Notify, sensor.Id, !sensor.IsNotify);
                    break;
            }
        }

        /// <summary>
        /// Does nothing for a panel marked offline and logs in when there is no session. After a
        /// fresh login, it resends itself when the reply begins with the logoff text.
        /// </summary>
        private void ExecuteCommand(IntrusionPanel panel, UltraSyncCommand cmd, int areaIndex)
        {
            if (!panel.IsOnline)
            {
                return;
            }

            if (string.IsNullOrEmpty(panel.SessionId))
            {
                if (!ConnectSync(panel) || !panel.IsOnline)
                {
                    return;
                }
            }

            var area = 0;
            var offset = 0;

            if (areaIndex == -1)
            {
                area = 0;
                offset = 0;
            }
            else
            {
                // The area index becomes a byte offset (P1) and a one-bit mask within that byte
                // (P2). Index 10 gives offset 1 and mask 2^(10 % 8) = 4; index 3 gives offset 0
                // and mask 8.
                offset = (areaIndex / 8);
                area = (int)(Math.Pow(2, ((areaIndex >= 8) ? (areaIndex % 8) : (areaIndex))));
            }

            var request = string.Format("srv.area.set=S={0}&N={1}&P1={2}&P2={3}",
                panel.SessionId, (int)cmd, offset, area);

            var command = "/cgi-bin/ss/web.cgi?api=1";
            var result = DoInvokeUrl(panel, command, request);

            // An error reply marks the panel offline through HandleError and ends the command. An
            // empty reply from a failed request contains neither the error text nor the logoff
            // text, so the command ends without any action.
            if (result.Contains("error"))
            {
                HandleError(panel, result);
                return;
            }

            // A reply starting with the logoff text is treated as a lost session. After a
            // successful reconnect the same command is sent again, and each further logoff reply
            // repeats this.
            if (result.StartsWith("srv.syst.logoff"))
            {
                if (!ConnectSync(panel) || !panel.IsOnline)
                {
                    return;
                }

                ExecuteCommand(panel, cmd, areaIndex);
            }
        }

        /// <summary>
        /// Unlike ExecuteCommand, this method does not check IsOnline first. It logs in only when
        /// the session id is empty.
        /// </summary>
        private void ExecuteSensorCommand(IntrusionPanel panel, UltraSyncCommand cmd, int zoneId, bool status)
        {
            if (string.IsNullOrEmpty(panel.SessionId))
            {
                if (!ConnectSync(panel) || !panel.IsOnline)
                {
                    return;
                }
            }

            // P1 is the new on/off value, 0 or 1 from Convert.ToByte, and P2 is the zone id.
            var request =
                string.Format("srv.zone.set=S={0}&N={1}&P1={2}&P2={3}",
                    panel.SessionId, (int)cmd, Convert.ToByte(status), zoneId);

            var command = "/cgi-bin/ss/web.cgi?api=1";
            var result = DoInvokeUrl(panel, command, request);

            if (result.Contains("error"))
            {
                HandleError(panel, result);
                return;
            }

            if (result.StartsWith("srv.syst.logoff"))
            {
                if (!ConnectSync(panel) || !panel.IsOnline)
                {
                    return;
                }

                ExecuteSensorCommand(panel, cmd, zoneId, status);
            }
        }

        /// <summary>
        /// Acts only on non-empty text that contains error. It marks the panel offline, raises the
        /// localized error through LogError, and sends a notification whose status carries the same
        /// message in system. A reply that does not parse, or has no error part, is only logged,
        /// and the panel stays offline.
        /// </summary>
        private void HandleError(IntrusionPanel panel, string error)
        {
            if (string.IsNullOrEmpty(error))
            {
                return;
            }

            if (!error.Contains("error"))
            {
                return;
            }

            panel.IsOnline = false;

            try
            {
                var errorObj = (ErrorObject)JsonSerializer.Deserialize(error, typeof(ErrorObject));

                LogError(panel, errorObj.error);

                // CreateNotification replaces this instance through ref, so its contents are never
                // read.
                var updatedStatus = new UltraSyncStatus();
                var notification = CreateNotification(panel, errorObj.error.code, ref updatedStatus);
                FireNotificationReceived(panel, notification, updatedStatus);
            }
            catch (Exception e)
            {
                CoordinatorLogging.LogError(e);
            }
        }

        /// <summary>
        /// Returns the parsed site status, or null in these cases: the panel is offline, the reply
        /// is an error, the reply lacks areas, system or zones, or parsing throws (reported through
        /// FireError). A reply starting with the logoff text triggers a reconnect and a fresh call.
        /// ConnectSync calls this method only after it has a session.
        /// </summary>
        private UltraSyncStatus GetPanelStatus(IntrusionPanel panel)
        {
            if (string.IsNullOrEmpty(panel.SessionId))
            {
                ConnectSync(panel);
            }

            if (!panel.IsOnline)
            {
                return null;
            }

            var command = "/cgi-bin/ss/web.cgi?api=1";
            var request = string.Format("srv.sitestat=S={0}&V=T&P1=0", panel.SessionId);
            var result = DoInvokeUrl(panel, command, request);

            if (result.Contains("error"))
            {
                HandleError(panel, result);
                return null;
            }

            if (result.StartsWith("srv.syst.logoff"))
            {
                ConnectSync(panel);
                return GetPanelStatus(panel);
            }

            try
            {
                var status = (UltraSyncStatus)
                             JsonSerializer.Deserialize(result, typeof(UltraSyncStatus));

                if (status == null || status.areas == null || status.system == null || status.zones == null)
                {
                    return null;
                }

                // Only the system messages are unescaped. Area and zone strings stay as hex text
                // for the bitmap parsers.
                for (int i = 0; i < status.system.Count; i++)
                {
                    status.system[i] = Uri.UnescapeDataString(status.system[i]);
                }

                return status;
            }
            catch (Exception e)
            {
                FireError(panel, e.Message);
            }

            return null;
        }

        /// <summary>
        /// Raises one localized error for each known code; unknown codes raise nothing. A null
        /// error throws here. HandleError catches that exception, and GetPanelAreasAndSensors
        /// passes it on to its caller.
        /// </summary>
        private void LogError(IntrusionPanel panel, UltraSyncError error)
        {
            switch (error.code)
            {
                case (int)UltraSyncErrorCode.ConnectionLimit:
                    FireError(panel, CoordinatorText.GetText(TextId.panelmessageConnectionLimit));
                    break;
                case (int)UltraSyncErrorCode.InvalidCredentials:
                    FireError(panel, CoordinatorText.GetText(TextId.panelmessageInvalidCredentials));
                    break;
                case (int)UltraSyncErrorCode.PermissionDenied:
                    FireError(panel, CoordinatorText.GetText(TextId.panelmessagePermissionDenied));
                    break;
                case (int)UltraSyncErrorCode.SessionTimeOut:
                    FireError(panel, CoordinatorText.GetText(TextId.panelmessageSessionTimeOut));
                    break;
                case (int)UltraSyncErrorCode.TooManyFailedAttempts:
                    FireError(panel, CoordinatorText.GetText(TextId.panelmessageTooManyFailedAttempts));
                    break;
            }
        }

        /// <summary>
        /// Fetches the menu list with the current session and parses it into the MAC, serial number
        /// and model. An error reply goes to HandleError and yields an empty string; otherwise the
        /// raw reply is returned.
        /// </summary>
        private string GetDeviceInfo(IntrusionPanel panel)
        {
            var command = "/cgi-bin/ss/web.cgi?api=1";
            var request = string.Format("srv.menus.get=S={0}", panel.SessionId);
            var result = DoInvokeUrl(panel, command, request);

            if (result.Contains("error"))
            {
                HandleError(panel, result);
                return string.Empty;
            }

            ParseDeviceInfo(panel, result);

            return result;
        }

        private void ParseDeviceInfo(IntrusionPanel panel, string infoData)
        {
            if (string.IsNullOrEmpty(infoData))
            {
                return;
            }

            try
            {
                var info =
                    (UltraSyncPanelInfo)
                        JsonSerializer.Deserialize(infoData, typeof(UltraSyncPanelInfo));

                if (info == null)
                {
                    return;
                }

                var mac = string.Empty;
                var format = string.Empty;
                var serialNum = string.Empty;

                foreach (var menu in info.menus)
                {
                    // Each menu entry is a value followed by an escaped title. Only the title is
                    // unescaped, and the title decides which field the value fills.
                    var title = Uri.UnescapeDataString(menu[1]);
                    var value = menu[0];

                    // Parse MAC Address
                    if (title.Contains("MAC:"))
                    {
                        // Each MAC entry adds the last two characters of its value plus a dash, in
                        // menu order. Values ending in 0a and 1b build 0a-1b-, which is trimmed
                        // and upper-cased to 0A-1B before parsing.
                        mac += value.Substring(value.Length - 2, 2) + "-";
                    }

                    // Parse Version Number (panel on/off serial)
                    else if (title.Contains("Version:"))
                    {
                        // The text after the last 0x is hex, with two digits per character. For
                        // example, 4142 becomes AB.
                        var start = value.LastIndexOf("0x");
                        var hex = value.Substring(start + 2, value.Length - start - 2);

                        var sb = new StringBuilder();

                        // The loop needs an even digit count. A trailing single digit makes
                        // Substring throw, and the outer catch logs the exception.
                        for (var i = 0; i < hex.Length; i += 2)
                        {
                            var curbyte = hex.Substring(i, 2);
                            sb.Append(Convert.ToChar(Convert.ToUInt32(curbyte, 16)));
                        }

                        serialNum = sb.ToString().Trim();
                        // The SC prefix makes this serial match the sid form built in
                        // ListenerWorker_ProgressChanged.
                        panel.SerialNumber = "SC" + serialNum;
                    }

                    // Parse Model version
                    else if (title.Contains("Model"))
                    {
                        var start = value.LastIndexOf("0x");
                        var hex = value.Substring(start + 2, value.Length - start - 2);

                        var sb = new StringBuilder();

                        for (var i = 0; i < hex.Length; i += 2)
                        {
                            var curbyte = hex.Substring(i, 2);
                            sb.Append(Convert.ToChar(Convert.ToUInt32(curbyte, 16)));
                        }

                        // Uses the same decoding, then removes -SV from the text before it is
                        // trimmed and formatted into the model label.
                        format = sb.ToString().Replace("-SV", string.Empty);
                        panel.Model = string.Format("UltraSync for Honeywell Vista {0}", format.Trim());
                    }
                }

                // Runs after the loop, so an exception here leaves SerialNumber and Model already
                // set.
                panel.MacAddress = PhysicalAddress.Parse(mac.TrimEnd('-').ToUpper());
            }
            catch (Exception e)
            {
                CoordinatorLogging.LogError(e);
            }
        }

        /// <summary>
        /// Returns the raw srv.area.get reply without checking it for the error or logoff text.
        /// </summary>
        private string GetPanelAreaStatus(IntrusionPanel panel)
        {
            var command = "/cgi-bin/ss/web.cgi?api=1";
            var request = string.Format("srv.area.get=S={0}", panel.SessionId);
            return DoInvokeUrl(panel, command, request);
        }

        /// <summary>
        /// Loads the names of areas, sensors and scenes, then applies the live status. Returns the
        /// raw zone reply, or an empty string on an error reply. Unlike HandleError, this error
        /// path only raises the error and leaves IsOnline unchanged.
        /// </summary>
        private string GetPanelAreasAndSensors(IntrusionPanel panel)
        {
            var command = "/cgi-bin/ss/web.cgi?api=1";
            var request = string.Format("srv.zone.get=S={0}", panel.SessionId);
            var result = DoInvokeUrl(panel, command, request);

            if (result.Contains("error"))
            {
                var errorObj = (ErrorObject)JsonSerializer.Deserialize(result, typeof(ErrorObject));
                LogError(panel, errorObj.error);
                return string.Empty;
            }

            // The reply holds the name lists areas, sensors and scenes. Each list is read by
            // position, so a list index becomes the Id.
            var info =
                (UltraSyncSensorInfo)JsonSerializer.Deserialize(result, typeof(UltraSyncSensorInfo));


            // If deserializing yields null, the existing areas, sensors and scenes are kept, and
            // status is still applied to them.
            if (info != null)
            {
                RefreshAreas(panel, info);
                RefreshSensors(panel, info);
                RefreshScenes(panel, info);
            }

            // Area states are applied first, then each sensor's bypass, chime and notify flags
            // from their own bitmaps.
            var status = GetPanelStatus(panel);

            if (status != null)
            {
                // For each area, update status 
                var incrementOffset = 0;

                // Area string i is parsed with offset 8i, so its bits land on ids 8i to 8i+7.
                for (int i = 0; i < status.areas.Count; i++)
                {
                    var area = status.areas[i];
                    UpdatePanelStatus(panel, area, incrementOffset);
                    incrementOffset += _sensorStatusIncrement;
                }

                // For each sensor, update status
                List<int> bypassZones = UpdateSensorStatus(status.zones[_bypassIndex]);
                List<int> chimeZones = UpdateSensorStatus(status.zones[_chimeIndex]);
                List<int> notifyZones = UpdateSensorStatus(status.zones[_notifyIndex]);

                // The three loops run in the order bypass, chime, notify. Each sets its own flag
                // and clears the other two, so a sensor in several bitmaps keeps only the last
                // one: a sensor in both the bypass and notify bitmaps ends with only IsNotify.
                // Sensors in none of the bitmaps keep their previous flags, and ids with no sensor
                // are skipped.
                foreach (var sensorBypassId in bypassZones)
                {
                    var sensor = panel.Sensors.FirstOrDefault(x => x.Id == sensorBypassId);
                    if (sensor != null)
                    {
                        sensor.IsBypassed = true;
                        sensor.IsNotify = false;
                        sensor.IsChime = false;
                    }
                }

                foreach (var sensorChimeId in chimeZones)
                {
                    var sensor = panel.Sensors.FirstOrDefault(x => x.Id == sensorChimeId);
                    if (sensor != null)
                    {
                        sensor.IsChime = true;
                        sensor.IsBypassed = false;
                        sensor.IsNotify = false;
                    }
                }

                foreach (var sensorNotifyId in notifyZones)
                {
                    var sensor = panel.Sensors.FirstOrDefault(x => x.Id == sensorNotifyId);
                    if (sensor != null)
                    {
                        sensor.IsNotify = true;
                        sensor.IsChime = false;
                        sensor.IsBypassed = false;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Index i of the name list becomes area Id i. Names are unescaped, and every listed area
        /// is reset to ReadyToArm until status is applied. Areas whose title is NONE, in any case,
        /// are then removed. A removed area is created again on the next refresh, because lookup is
        /// by Id.
        /// </summary>
        private void RefreshAreas(IntrusionPanel panel, UltraSyncSensorInfo sensorInfo)
        {
            for (int i = 0; i < sensorInfo.areas.Count; i++)
            {
                var areaStr = sensorInfo.areas[i];
                var area = GetOrCreateArea(panel, sensorInfo, i);
                area.Id = i;
                area.Title = Uri.UnescapeDataString(areaStr);
                area.Panel = panel;
                area.CurrentStatus = AreaStatus.ReadyToArm;
            }

            panel.Areas.RemoveAll(this.HasNoTitle);
        }

        /// <summary>
        /// Matches only the literal title NONE, ignoring case. An empty title does not match, so
        /// such an area is kept.
        /// </summary>
        private bool HasNoTitle(IntrusionArea a)
        {
            return a.Title.Equals("NONE", StringComparison.InvariantCultureIgnoreCase);
        }

        private bool HasNoTitle(IntrusionSensor s)
        {
            return s.Title.Equals("NONE", StringComparison.InvariantCultureIgnoreCase);
        }

        private IntrusionArea GetOrCreateArea(IntrusionPanel panel,
            UltraSyncSensorInfo sensorInfo, int index)
        {
            // Matches by Id. A new area is added empty and gets its Id, title and panel from
            // RefreshAreas.
            var area = panel.Areas.Where(a => a.Id == index).FirstOrDefault();

            if (area != null)
            {
                return area;
            }

            area = new IntrusionArea();

            panel.Areas.Add(area);

            return area;
        }

        /// <summary>
        /// A blank name gets a 1-based default, so index 4 becomes Sensor5. The fixed-text
        /// replacement is applied before unescaping. Sensors titled NONE are removed the same way
        /// as areas.
        /// </summary>
        private void RefreshSensors(IntrusionPanel panel, UltraSyncSensorInfo sensorInfo)
        {
            for (int i = 0; i < sensorInfo.sensors.Count; i++)
            {
                var sensorStr = sensorInfo.sensors[i];

                if (string.IsNullOrWhiteSpace(sensorStr))
                {
                    sensorStr = string.Format("Sensor{0}", i + 1);
                }

                if (sensorStr.Contains("Kitchen UL985"))
                {
                    sensorStr = sensorStr.ToString().Replace("Kitchen UL985", "Wireless Smoke Detector");
                }

                var sensor = GetOrCreateSensor(panel, sensorInfo, i);
                sensor.Id = i;
                sensor.Title = Uri.UnescapeDataString(sensorStr);
                sensor.Panel = panel;
            }

            panel.Sensors.RemoveAll(this.HasNoTitle);
        }

        private IntrusionSensor GetOrCreateSensor(IntrusionPanel panel,
            UltraSyncSensorInfo sensorInfo, int index)
        {
            // Matches by Id. A new sensor gets an empty event status object before it is added.
            var sensor = panel.Sensors.Where(s => s.Id == index).FirstOrDefault();

            if (sensor != null)
            {
                return sensor;
            }

            sensor = new IntrusionSensor();
            sensor.EventStatus = new IntrusionSensorEventStatus();

            panel.Sensors.Add(sensor);

            return sensor;
        }

        /// <summary>
        /// Scenes are matched by list position, not by Id, and none are removed here. A shorter
        /// name list therefore leaves older scenes in place.
        /// </summary>
        private void RefreshScenes(IntrusionPanel panel, UltraSyncSensorInfo sensorInfo)
        {
            for (int i = 0; i < sensorInfo.scenes.Count; i++)
            {
                var sceneStr = sensorInfo.scenes[i];

                var scene = GetOrCreateScene(panel, sensorInfo, i);
                scene.Id = i;
                scene.Title = Uri.UnescapeDataString(sceneStr);
                scene.Panel = panel;
            }
        }

        private IntrusionDetectionScene GetOrCreateScene(IntrusionPanel panel,
            UltraSyncSensorInfo sensorInfo, int index)
        {
            // An index below the current count reuses the scene at that position; otherwise a new
            // scene is appended.
            if (index < panel.Scenes.Count)
            {
                return panel.Scenes[index];
            }

            var scene = new IntrusionDetectionScene();
            panel.Scenes.Add(scene);

            return scene;
        }

        /// <summary>
        /// Turns a hex bitmap into the positions of its set bits, lowest bit first within each byte
        /// and eight ids per byte. For example, 0501 gives 0 and 2 from 05, then 8 from 01.
        /// </summary>
        private List<int> UpdateSensorStatus(string sensorStatus)
        {
            var sensorCollection = new List<int>();
            var i = 0;

            // Get all sensor statuses
            for (int j = 0; j < sensorStatus.Length; j += 2)
            {
                var indexValue = sensorStatus.Substring(j, 2);
                var statusCollection = ParseHex(indexValue);

                for (int x = 0; x <= statusCollection.Count() - 1; x++)
                {
                    sensorCollection.Add(statusCollection[x] + i);
                }

                i += 8;
            }

            return sensorCollection;
        }

        /// <summary>
        /// Applies only ReadyToArm, ArmedAway and ArmedPartial from the parsed statuses; any other
        /// status leaves the area unchanged. If several of the three appear, the last one in list
        /// order wins. Ids that match no area are skipped.
        /// </summary>
        private void UpdatePanelStatus(IntrusionPanel panel, string status, int index)
        {
            var statuses = ParseStatus(status, index);

            foreach (var id in statuses.Keys)
            {
                var area = panel.Areas.FirstOrDefault(a => a.Id == id);

                if (area != null)
                {
                    foreach (AreaStatus areaStatus in statuses[id])
                    {
                        if (areaStatus == AreaStatus.ReadyToArm)
                        {
                            area.CurrentStatus = areaStatus;
                        }

                        if (areaStatus == AreaStatus.ArmedAway)
                        {
                            area.CurrentStatus = areaStatus;
                        }

                        if (areaStatus == AreaStatus.ArmedPartial)
                        {
                            area.CurrentStatus = areaStatus;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each two-digit hex byte stands for one AreaStatus, the n-th byte being the status with
        /// value n. Each set bit names an area at its bit position plus statusIndex. For 0102 with
        /// offset 0, area 0 gets the value-0 status and area 1 the value-1 status. ArmedAway or
        /// ArmedPartial joining an area that has ReadyToArm drops ReadyToArm; the reverse order
        /// keeps both.
        /// </summary>
        private Dictionary<int, List<AreaStatus>> ParseStatus(string areaStates, int statusIndex)
        {
            var areaStatusCollection = new Dictionary<int, List<AreaStatus>>();

            // Actual status value is incremental per grouping
            var iterator = 0;
            for (var i = 0; i < areaStates.Length; i += 2)
            {
                var curArea = (AreaStatus)iterator;
                var value = areaStates.Substring(i, 2);

                var indexValue = ParseHex(value);
                var areaIndex = 0;
                foreach (var num in indexValue)
                {
                    // When statusIndex is zero, adding it gives the same id, so both branches
                    // compute num + statusIndex.
                    if (statusIndex != 0)
                    {
                        areaIndex = num + statusIndex;
                    }
                    else
                    {
                        areaIndex = num;
                    }

                    if (areaStatusCollection.ContainsKey(areaIndex))
                    {
                        if ((curArea == AreaStatus.ArmedAway ||
                            curArea == AreaStatus.ArmedPartial) &&
                            areaStatusCollection[areaIndex].Contains(AreaStatus.ReadyToArm))
                        {
                            areaStatusCollection[areaIndex].Remove(AreaStatus.ReadyToArm);
                        }

                        areaStatusCollection[areaIndex].Add(curArea);
                    }
                    else
                    {
                        var areaStatus = new List<AreaStatus>();
                        areaStatus.Add(curArea);
                        areaStatusCollection.Add(areaIndex, areaStatus);
                    }
                }

                iterator++;
            }

            return areaStatusCollection;
        }

        /// <summary>
        /// Returns the positions of the set bits in one byte, with position 0 as the lowest bit.
        /// For example, 05 yields 0 and 2.
        /// </summary>
        private List<int> ParseHex(string hexValues)
        {
            var indices = new List<int>();
            var chars = ToBinary(hexValues);

            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] == '1')
                {
                    indices.Add(i);
                }
            }

            return indices;
        }

        /// <summary>
        /// Builds one entry per bit of the whole zone string, keyed by bit position from zero, all
        /// with state (SensorState)stateIndex. A set bit gives Enable false and the enabled form of
        /// the message; a clear bit gives Enable true. For zone string 01 the result has eight
        /// entries, and only key 0 has Enable false.
        /// </summary>
        private Dictionary<int, UltraSyncSensorStatus> GetSensorStatus(int stateIndex, string zoneStates)
        {
            var state = (SensorState)stateIndex;
            var zoneCollection = new Dictionary<int, UltraSyncSensorStatus>();

            int i = 0;
            var binaryChars = GetCompleteBinary(zoneStates);
            foreach (var bin in binaryChars)
            {
                var sensorStatus = new UltraSyncSensorStatus();

                if (bin == '1')
                {
                    sensorStatus.CurrentState = state;
                    sensorStatus.Message = GetSensorStateMessage(state, true);
                    zoneCollection.Add(i, sensorStatus);
                    sensorStatus.Enable = false;
                }
                else
                {
                    sensorStatus.CurrentState = state;
                    sensorStatus.Message = GetSensorStateMessage(state, false);
                    zoneCollection.Add(i, sensorStatus);
                    sensorStatus.Enable = true;
                }

                i++;
            }

            return zoneCollection;
        }

        /// <summary>
        /// Refreshes only the flag that the action will toggle, from the live status. Nothing
        /// changes when the panel is offline or when the status is null or has no zones.
        /// </summary>
        private void GetCurrentSensorStatusBySensorInfo(IntrusionPanel panel, SensorEventType action, IntrusionSensor sensor)
        {
            if (!panel.IsOnline)
            {
                return;
            }

            var status = GetPanelStatus(panel);

            if (status == null || status.zones.Count == 0)
            {
                return;
            }

            var chars = string.Empty;
            if (SensorEventType.Bypass == action)
            {
                chars = status.zones[_bypassIndex];
                sensor.IsBypassed = GetSensorStatus(chars, sensor.Id);
            }
            else if (SensorEventType.Chime == action)
            {
                chars = status.zones[_chimeIndex];
                sensor.IsChime = GetSensorStatus(chars, sensor.Id);
            }
            else if (SensorEventType.Notify == action)
            {
                chars = status.zones[_notifyIndex];
                sensor.IsNotify = GetSensorStatus(chars, sensor.Id);
            }
        }

        /// <summary>
        /// True only when the bit at sensorIndex is set in the expanded bitmap. An index past the
        /// end of the bitmap gives false.
        /// </summary>
        private bool GetSensorStatus(string zoneStates, int sensorIndex)
        {
            var chars = GetCompleteBinary(zoneStates);

            if (chars.Count() > sensorIndex)
            {
                if (chars[sensorIndex] == '1')
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Expands one hex byte to eight characters, lowest bit first. For example, 05 is 5, binary
        /// 101, padded 00000101, reversed 10100000.
        /// </summary>
        private char[] ToBinary(string hex)
        {
            // Base-16 parsing throws on text that is not hex.
            var original = Convert.ToString(Convert.ToInt32(hex, 16), 2);
            var binaryFormat = original.PadLeft(8, '0').ToArray();
            Array.Reverse(binaryFormat);
            return binaryFormat;
        }

        /// <summary>
        /// Concatenates ToBinary of every two-digit chunk, so bit i of the whole string is
        /// character i. For example, 0001 gives a 1 at index 8.
        /// </summary>
        private char[] GetCompleteBinary(string hex)
        {
            var list = new List<char>();
            var chunks = SplitByLength(hex);

            foreach (var chunk in chunks)
            {
                var binaryArray = ToBinary(chunk);
                list.AddRange(binaryArray);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Cuts the string into two-character pieces. An odd length leaves a one-character last
        /// piece, which ToBinary still expands to eight bits; for example, 0A1 gives 0A and 1.
        /// </summary>
        private List<string> SplitByLength(string s)
        {
            var hexValues = new List<string>();
            for (int i = 0; i < s.Length; i += 2)
            {
                if ((i + 2) < s.Length)
                {
                    hexValues.Add(s.Substring(i, 2));
                }
                else
                {
                    hexValues.Add(s.Substring(i));
                }
            }

            return hexValues;
        }

        /// <summary>
        /// Posts the form body to the panel's address, port and path, over https or http according
        /// to UseSsl, with a 5 second timeout and no proxy, and returns the reply text. Timeouts,
        /// refused connections and error statuses that GetResponse raises as WebException become an
        /// empty string. A response that arrives with a status other than OK throws HttpException,
        /// and IOException is rethrown.
        /// </summary>
        private string DoInvokeUrl(IntrusionPanel panel, string command, string paramaters,
                                   string method = "POST")
        {
            var wr =
                WebRequest.Create(
                    string.Format("{0}://{1}:{2}{3}",
                        (panel.UseSsl) ? "https" : "http",
                        panel.IPAddress, panel.Port, command));
            wr.Method = method;
            wr.ContentType = "application/x-www-form-urlencoded";
            wr.Timeout = 5000;
            wr.Proxy = null;

            try
            {
                using (var st = wr.GetRequestStream())
                {
                    // Closing the writer flushes the body into the request stream before
                    // GetResponse is called.
                    var stOut = new StreamWriter(st);
                    stOut.Write(paramaters);
                    stOut.Close();
                }

                using (var resp = wr.GetResponse() as HttpWebResponse)
                {
                    if (resp.StatusCode != HttpStatusCode.OK)
                    {
                        resp.Close();
                        throw new HttpException((int)resp.StatusCode, resp.StatusDescription);
                    }

                    using (var stream = resp.GetResponseStream())
                    {
                        using (var reader = new StreamReader(stream))
                        {
                            return reader.ReadToEnd();
                        }
                    }
                }
            }
            catch (IOException e)
            {
                throw e;
            }
            catch (WebException ex)
            {
                var errResp = ex.Response as HttpWebResponse;
                if (errResp != null)
                {
                    // Closing the error response releases its connection before the empty string
                    // is returned.
                    errResp.Close();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Starts the UDP push listener. The static NotificationStarted flag means only the first
        /// successful start across all driver instances runs a worker, and NotificationStop does
        /// not clear the flag. The listener, endpoint and worker are created only if missing, so a
        /// later start reuses them.
        /// </summary>
        public override void NotifcationStart()
        {
            try
            {
                if (NotificationStarted)
                {
                    return;
                }

                if (_udpListener == null)
                {
                    _udpListener = new UdpClient(ListeningPort);
                }

                if (_endPoint == null)
                {
                    _endPoint = new IPEndPoint(IPAddress.Any, ListeningPort);
                }

                if (_listenerWorker == null)
                {
                    _listenerWorker = new BackgroundWorker();
                    _listenerWorker.WorkerSupportsCancellation = true;
                    _listenerWorker.WorkerReportsProgress = true;
                    _listenerWorker.DoWork += ListenerWorker_DoWork;
                    _listenerWorker.ProgressChanged += ListenerWorker_ProgressChanged;
                }

                // LastStatus is reset before the busy check. Every call that reaches this point
                // forgets earlier statuses, and the next packet for each panel is treated as its
                // first.
                LastStatus = new Dictionary<string, UltraSyncStatus>();

                // Explicit check to see if the background worker is exists and running. If so, stop.
                // The call to stop will cancel notifications only (CancellationPending = True).
                // The call to start has to restart the thread if not busy.
                if (_listenerWorker.IsBusy)
                {
                    return;
                }

                // Continue with notification.
                _listenerWorker.RunWorkerAsync();
                // The flag is set only after the worker starts. A failure to bind the port is
                // logged and leaves the flag false, so a later call can try again.
                NotificationStarted = true;
            }
            catch (Exception e)
            {
                CoordinatorLogging.LogError(e);
            }
        }

        /// <summary>
        /// Handles one new or changed packet. It finds the registered, online panel by sid and
        /// reads its full status. For a panel seen before, it compares that status with LastStatus
        /// to fill AreasChanged, SensorsChanged and SensorEnabled before raising notifications; the
        /// first status of a panel is stored and sent whole. The lock keeps two handlers from
        /// comparing and replacing LastStatus at the same time.
        /// </summary>
        private void ListenerWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lock (_lockobject)
            {
                var notification = e.UserState as UltraSyncNotification;

                if (notification == null)
                {
                    return;
                }

                // A packet may carry the bare serial. The SC prefix makes it match the key built
                // by ParseDeviceInfo.
                if (!notification.sid.StartsWith("SC"))
                {
                    notification.sid = "SC" + notification.sid;
                }

                // Packets from serials that were not registered by the constructor or by
                // ConnectSync are dropped.
                if (!Panels.ContainsKey(notification.sid))
                {
                    return;
                }

                var panel = Panels[notification.sid];

                if (!panel.IsOnline)
                {
                    return;
                }

                UltraSyncStatus status;
                // Any exception while reading the status drops this packet. LastStatus is left as
                // it was, so the next change is compared with the older status.
                try
                {
                    status = GetPanelStatus(panel);
                }
                catch
                {
                    // Fail on 500 http response
                    return;
                }

                if (status == null)
                {
                    return;
                }

                // Sensor changes are rebuilt for each packet. AreasChanged is replaced for each
                // area string below.
                status.SensorsChanged = new Dictionary<int, SensorState>();

                if (LastStatus.ContainsKey(notification.sid))
                {
                    var lastStatus = LastStatus[notification.sid];

                    var incrementOffset = 0;

                    // Area strings are compared by index across the previous list. The offset
                    // advances by 8 on both paths, so string i always maps to ids 8i to 8i+7.
                    // AreasChanged is reset on each pass, so each notification raised here holds
                    // only one string's changes.
                    for (int i = 0; i < lastStatus.areas.Count; i++)
                    {
                        status.AreasChanged = new Dictionary<int, List<AreaStatus>>();

                        if (lastStatus.areas[i] == status.areas[i])
                        {
                            incrementOffset += _sensorStatusIncrement;
                            continue;
                        }

                        var newAreaStatus = status.areas[i];

                        // oldAreaStatuses holds the current string's statuses and newAreaStatuses
                        // the previous string's. Removing the previous statuses leaves, for each
                        // id, only the statuses that are new. For previous 0100 and current 0001
                        // at offset 0, area 0 moves from the value-0 status to the value-1 status,
                        // so AreasChanged gets area 0 with the value-1 status.
                        var oldAreaStatuses = ParseStatus(newAreaStatus, incrementOffset);
                        var newAreaStatuses = ParseStatus(lastStatus.areas[i], incrementOffset);

                        foreach (int id in oldAreaStatuses.Keys)
                        {
                            if (newAreaStatuses.ContainsKey(id))
                            {
                                foreach (var areaStatus in newAreaStatuses[id])
                                {
                                    oldAreaStatuses[id].Remove(areaStatus);
                                }
                            }

                            // An id whose statuses only disappeared is not reported, because
                            // nothing is left after the removal.
                            if (oldAreaStatuses[id].Count > 0)
                            {
                                status.AreasChanged.Add(id, oldAreaStatuses[id]);
                                var settings = new IntrusionPanelStatusInfo
                                {
                                    Areas = panel.Areas,
                                    Sensors = panel.Sensors,
                                    SessionId = panel.SessionId
                                };

                                // Serialize the status information for performance as
                                // deserialization on this is much faster
                                var statusXml = XmlSerializerEx.GetXmlFromObject(typeof(IntrusionPanelStatusInfo), settings);

                                panel.Settings = statusXml;
                            }
                        }

                        Console.WriteLine(status.AreasChanged.Count());
                        // The area is updated and a notification is raised for each changed area
                        // string, even when AreasChanged is empty because statuses were only
                        // removed.
                        UpdatePanelStatus(panel, newAreaStatus, incrementOffset);
                        FireNotificationReceived(panel, notification, status);
                        incrementOffset += _sensorStatusIncrement;
                    }

                    // hasChanges is declared once for the whole zone loop and never cleared. After
                    // the first changed zone string, every later changed string also re-serializes
                    // and sends a notification.
                    var hasChanges = false;
                    Dictionary<int, UltraSyncSensorStatus> sensorStatuses = new Dictionary<int, UltraSyncSensorStatus>();

                    // Zone string i holds the bits for SensorState value i, with bit position used
                    // as the sensor Id. Only strings that differ from the previous status are
                    // parsed.
                    for (int i = 0; i < lastStatus.zones.Count; i++)
                    {
                        if (lastStatus.zones[i] == status.zones[i])
                        {
                            continue;
                        }

                        var zoneStatesNew = status.zones[i];
                        sensorStatuses = GetSensorStatus(i, zoneStatesNew);
                        var zoneStatesOld = lastStatus.zones[i];
                        var lastSensorStatuses = GetSensorStatus(i, zoneStatesOld);

                        foreach (var kvp in sensorStatuses)
                        {
                            var sensor = panel.Sensors.FirstOrDefault(x => x.Id == kvp.Key);
                            if (sensor == null)
                            {
                                continue;
                            }

                            if (lastSensorStatuses.ContainsKey(kvp.Key))
                            {
                                // Only bits whose value flipped are counted. For each one,
                                // SensorsChanged and SensorEnabled record the state and its Enable
                                // value.
                                if (lastSensorStatuses[kvp.Key].Enable == sensorStatuses[kvp.Key].Enable)
                                {
                                    continue;
                                }

                                if (status.SensorsChanged.ContainsKey(kvp.Key))
                                {
                                    status.SensorsChanged[kvp.Key] = kvp.Value.CurrentState;
                                }
                                else
                                {
                                    status.SensorsChanged.Add(kvp.Key, kvp.Value.CurrentState);
                                }

                                if (sensor != null)
                                {
                                    if (sensor.CurrentState != kvp.Value.CurrentState)
                                    {
                                        sensor.CurrentState = kvp.Value.CurrentState;
                                        hasChanges = true;
                                    }

                                    if (sensor.Enabled != kvp.Value.Enable)
                                    {
                                        sensor.Enabled = kvp.Value.Enable;
                                        hasChanges = true;
                                    }
                                }

                                if (status.SensorEnabled.ContainsKey(kvp.Key))
                                {
                                    if (status.SensorEnabled[kvp.Key] != kvp.Value.Enable)
                                    {
                                        status.SensorEnabled[kvp.Key] = kvp.Value.Enable;
                                        hasChanges = true;
                                    }
                                }
                                else
                                {
                                    status.SensorEnabled.Add(kvp.Key, kvp.Value.Enable);
                                    hasChanges = true;
                                }

                                if (sensor != null)
                                {
                                    // The flag matching the state is set when the bit is now set,
                                    // meaning Enable is false. Other states change no flag.
                                    switch (sensor.CurrentState)
                                    {
                                        case SensorState.Bypass:
                                            sensor.IsBypassed = !kvp.Value.Enable;
                                            break;
                                        case SensorState.NotifiedEnabled:
                                            sensor.IsNotify = !kvp.Value.Enable;
                                            break;
                                        case SensorState.Chime:
                                            sensor.IsChime = !kvp.Value.Enable;
                                            break;
                                        case SensorState.NotReady:
                                            sensor.IsReady = !kvp.Value.Enable;
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                // A bit beyond the previous string's length counts as new and is
                                // always reported.
                                status.SensorsChanged.Add(kvp.Key, kvp.Value.CurrentState);
                                status.SensorEnabled.Add(kvp.Key, kvp.Value.Enable);

                                if (sensor != null)
                                {
                                    sensor.CurrentState = kvp.Value.CurrentState;
                                    sensor.Enabled = kvp.Value.Enable;
                                    switch (sensor.CurrentState)
                                    {
                                        case SensorState.Bypass:
                                            sensor.IsBypassed = !kvp.Value.Enable;
                                            break;
                                        case SensorState.NotifiedEnabled:
                                            sensor.IsNotify = !kvp.Value.Enable;
                                            break;
                                        case SensorState.Chime:
                                            sensor.IsChime = !kvp.Value.Enable;
                                            break;
                                        case SensorState.NotReady:
                                            sensor.IsReady = !kvp.Value.Enable;
                                            break;
                                    }
                                }

                                hasChanges = true;
                            }
                        }

                        if (hasChanges)
                        {
                            var settings = new IntrusionPanelStatusInfo
                            {
                                Areas = panel.Areas,
                                Sensors = panel.Sensors,
                                SessionId = panel.SessionId
                            };

                            // Serialize the status information for performance as
                            // deserialization on this is much faster
                            var statusXml = XmlSerializerEx.GetXmlFromObject(
                                                typeof(IntrusionPanelStatusInfo), settings);

                            panel.Settings = statusXml;
                            FireNotificationReceived(panel, notification, status);
                        }
                    }

                    // The stored status is replaced after the comparison, even when nothing
                    // changed.
                    LastStatus[notification.sid] = status;
                }
                else
                {
                    // Any exception from Add is ignored. The full status is still sent as the
                    // first notification for this panel.
                    try
                    {
                        LastStatus.Add(notification.sid, status);
                    }
                    catch
                    {
                    }

                    FireNotificationReceived(panel, notification, status);
                }
            }
        }

        /// <summary>
        /// Receives packets until cancellation is requested; each packet is ASCII JSON with a sid
        /// and area, zone and chime lists. The first packet for each sid is stored and reported. A
        /// later packet is reported only when its text differs from the stored one, ignoring case;
        /// before that, IsArea, IsZone or IsChime is set for each list with a differing element at
        /// a position present in the stored packet.
        /// </summary>
        private void ListenerWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            while (!_listenerWorker.CancellationPending)
            {
                byte[] bytes;

                try
                {
                    // Receive blocks until a packet arrives. Closing the client in
                    // NotificationStop makes it throw; the catch returns to the loop condition,
                    // which ends the loop once cancellation is pending.
                    bytes = _udpListener.Receive(ref _endPoint);

                    if (_listenerWorker.CancellationPending)
                    {
                        break;
                    }
                }
                catch
                {
                    // Swallow close listener exception.
                    continue;
                }

                var status = Encoding.ASCII.GetString(bytes);

                var notification =
                    (UltraSyncNotification)
                    JsonSerializer.Deserialize(status, typeof(UltraSyncNotification));

                // For new serial numbers, add to notification collection and automatically trigger refresh
                if (!NotificationStatus.ContainsKey(notification.sid))
                {
                    // A first packet is always reported, so the handler stores the panel's initial
                    // status.
                    NotificationStatus.Add(notification.sid, status);
                    _listenerWorker.ReportProgress(0, notification);
                }
                else if (!NotificationStatus[notification.sid]
                    .Equals(status, StringComparison.InvariantCultureIgnoreCase))
                {
                    // The check for Chime messes up the Zone (not Sensors) state changes
                    var oldStatusObject =
                        (UltraSyncNotification)
                        JsonSerializer.Deserialize(NotificationStatus[notification.sid], typeof(UltraSyncNotification));

                    // Each comparison runs over the stored packet's list length, so the new list
                    // must be at least as long.
                    for (int j = 0; j < oldStatusObject.area.Count; j++)
                    {
                        if (oldStatusObject.area[j] != notification.area[j])
                        {
                            notification.IsArea = true;
                            break;
                        }
                    }

                    for (int j = 0; j < oldStatusObject.zone.Count; j++)
                    {
                        if (oldStatusObject.zone[j] != notification.zone[j])
                        {
                            notification.IsZone = true;
                            break;
                        }
                    }

                    for (int j = 0; j < oldStatusObject.chime.Count; j++)
                    {
                        if (oldStatusObject.chime[j] != notification.chime[j])
                        {
                            notification.IsChime = true;
                            break;
                        }
                    }

                    // Storing the raw text means that an exact repeat of this packet is ignored
                    // next time.
                    NotificationStatus[notification.sid] = status;
                    _listenerWorker.ReportProgress(0, notification);
                }
            }
        }

        /// <summary>
        /// Closing the client first unblocks Receive. Cancellation is then requested only if the
        /// worker is running, and every registered panel is logged off. The fields keep the closed
        /// client, and NotificationStarted stays true.
        /// </summary>
        public override void NotificationStop()
        {
            if (_udpListener != null)
            {
                _udpListener.Close();
            }

            if (_listenerWorker != null && _listenerWorker.IsBusy)
            {
                _listenerWorker.CancelAsync();
            }

            foreach (IntrusionPanel panel in Panels.Values)
            {
                LogOff(panel);
            }
        }

        /// <summary>
        /// For Bypass, Chime, NotifiedEnabled and NotReady, the enabled argument picks between two
        /// texts; GetSensorStatus passes true for a set bit. States without a case return an empty
        /// string.
        /// </summary>
        public static string GetSensorStateMessage(SensorState state, bool enabled)
        {
            string Msg = string.Empty;

            switch (state)
            {
                case SensorState.ActivityFailed:
                    return CoordinatorText.GetText(TextId.panelstateActivityFailed);
                case SensorState.Alarm:
                    return CoordinatorText.GetText(TextId.panelstateAlarm);
                case SensorState.AlarmMemory:
                    return CoordinatorText.GetText(TextId.panelstateAlarmMemory);
                case SensorState.AntimaskTamper:
                    return CoordinatorText.GetText(TextId.panelstateAntimaskTamper);
                case SensorState.Bypass:
                    if (enabled)
                    {
                        return CoordinatorText.GetText(TextId.panelstateBypass);
                    }
                    else
                    {
                        return CoordinatorText.GetText(TextId.panelstateSensorBypassEnabled);
                    }
                case SensorState.BypassDisabled:
                    return CoordinatorText.GetText(TextId.panelstateBypass);
                case SensorState.Chime:
                    if (enabled)
                    {
                        return CoordinatorText.GetText(TextId.panelstateChime);
                    }
                    else
                    {
                        return CoordinatorText.GetText(TextId.panelstateChimeEnabled);
                    }
                case SensorState.Entry:
                    return CoordinatorText.GetText(TextId.panelstateEntry);
                case SensorState.Inhibited:
                    return CoordinatorText.GetText(TextId.panelstateInhibited);
                case SensorState.LowBattery:
                    return CoordinatorText.GetText(TextId.panelstateLowBattery);
                case SensorState.NotifiedEnabled:
                    if (enabled)
                    {
                        return CoordinatorText.GetText(TextId.panelstateNotified);
                    }
                    else
                    {
                        return CoordinatorText.GetText(TextId.panelstateNotifiedEnabled);
                    }
                case SensorState.NotReady:
                    if (enabled)
                    {
                        return CoordinatorText.GetText(TextId.panelstateNotReady);
                    }
                    else
                    {
                        return CoordinatorText.GetText(TextId.panelstateZoneReady);
                    }
                case SensorState.Reserved:
                    return CoordinatorText.GetText(TextId.panelstateReserved);
                case SensorState.Supervision:
                    return CoordinatorText.GetText(TextId.panelstateSupervision);
                case SensorState.Tamper:
                    return CoordinatorText.GetText(TextId.panelstateZoneTampered);
                case SensorState.Test:
                    return CoordinatorText.GetText(TextId.panelstateTest);
                case SensorState.TestFail:
                    return CoordinatorText.GetText(TextId.panelstateTestFail);
                case SensorState.Trouble:
                    return CoordinatorText.GetText(TextId.panelstateZoneTrouble);
                default:
                    return Msg;
            }
        }

        /// <summary>
        /// Both exit delays share one text. States without a case return an empty string.
        /// </summary>
        public static string GetAreaStateMessage(AreaStatus state)
        {
            switch (state)
            {
                case AreaStatus.ReadyToArm:
                    return CoordinatorText.GetText(TextId.panelstateStatusReadyToArm);
                case AreaStatus.ForceReadyToArm:
                    return CoordinatorText.GetText(TextId.panelstateStateForceReadyToArm);
                case AreaStatus.ArmedPartial:
                    return CoordinatorText.GetText(TextId.panelstateStatusArmedPartial);
                case AreaStatus.ArmedAway:
                    return CoordinatorText.GetText(TextId.panelstateStatusArmedAway);
                case AreaStatus.ExitDelay1:
                case AreaStatus.ExitDelay2:
                    return CoordinatorText.GetText(TextId.panelstateStatusExitDelay);
                case AreaStatus.EntryDelay:
                    return CoordinatorText.GetText(TextId.panelstateStatusEntryDelay);
                case AreaStatus.NoDelay:
                    return CoordinatorText.GetText(TextId.panelstateStatusNoDelay);
                case AreaStatus.FireAlarm:
                    return CoordinatorText.GetText(TextId.panelstateStatusFireAlarm);
                case AreaStatus.PanicAlarm:
                    return CoordinatorText.GetText(TextId.panelstateStatusPanicAlarm);
                case AreaStatus.MedicalAlarm:
                    return CoordinatorText.GetText(TextId.panelstateStatusMedicalAlarm);
                case AreaStatus.BurgAlarm:
                    return CoordinatorText.GetText(TextId.panelstateStatusBurgAlarm);
                case AreaStatus.AbortWindow:
                    return CoordinatorText.GetText(TextId.panelstateAbortWindow);
                case AreaStatus.CancelWindow:
                    return CoordinatorText.GetText(TextId.panelstateCancelWindow);
                case AreaStatus.OpenAfterAlarm:
                    return CoordinatorText.GetText(TextId.panelstateOpenAfterAlarm);
                case AreaStatus.HoldupAbortDelay:
                    return CoordinatorText.GetText(TextId.panelstateHoldupAbortDelay);
                case AreaStatus.FireSiren:
                    return CoordinatorText.GetText(TextId.panelstateFireSiren);
                case AreaStatus.NonFireSiren:
                    return CoordinatorText.GetText(TextId.panelstateNonFireSiren);
                case AreaStatus.ChimeOn:
                    return CoordinatorText.GetText(TextId.panelstateChimeOn);
                case AreaStatus.CodePadSounder:
                    return CoordinatorText.GetText(TextId.panelstateCodePadSounder);
                case AreaStatus.SilentExit:
                    return CoordinatorText.GetText(TextId.panelstateSilentExit);
                case AreaStatus.TwinTripTiming:
                    return CoordinatorText.GetText(TextId.panelstateTwinTripTiming);
                case AreaStatus.OpenSchedule:
                    return CoordinatorText.GetText(TextId.panelstateOpenSchedule);
                case AreaStatus.AutoArmWarning:
                    return CoordinatorText.GetText(TextId.panelstateAutoArmWarning);
                case AreaStatus.ActivityMonitorActive:
                    return CoordinatorText.GetText(TextId.panelstateActivityMonitorActive);
                case AreaStatus.ActivityMontiorAlarm:
                    return CoordinatorText.GetText(TextId.panelstateActivityMontiorAlarm);
                case AreaStatus.NightMode:
                    return CoordinatorText.GetText(TextId.panelstateNightMode);
                case AreaStatus.WalkTestActive:
                    return CoordinatorText.GetText(TextId.panelstateWalkTestActive);
                case AreaStatus.AutomaticZoneTestActive:
                    return CoordinatorText.GetText(TextId.panelstateAutomaticZoneTestActive);
                case AreaStatus.FourPulseSiren:
                    return CoordinatorText.GetText(TextId.panelstateFourPulseSiren);
                case AreaStatus.ZoneBypassed:
                    return CoordinatorText.GetText(TextId.panelstateZoneBypassed);
                case AreaStatus.ZoneTroulbe:
                    return CoordinatorText.GetText(TextId.panelstateZoneTroulbe);
                case AreaStatus.ZoneTamper:
                    return CoordinatorText.GetText(TextId.panelstateZoneTamper);
                case AreaStatus.ZoneLowBattery:
                    return CoordinatorText.GetText(TextId.panelstateZoneLowBattery);
                case AreaStatus.ZoneLost:
                    return CoordinatorText.GetText(TextId.panelstateZoneLost);
            }

            return string.Empty;
        }
    }
}
