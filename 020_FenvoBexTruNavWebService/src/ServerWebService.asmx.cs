using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Xml;
using System.Data;
using FenvoBex.TruNav.Common;
using System.Reflection;
using static FenvoBex.TruNav.Common.DataStore;

namespace FenvoBex.TruNav.WebService
{
    /// <summary>
    /// Contains a set of methods of TruNav Server that can be consumed as a web services
    /// </summary>
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [WebService(Namespace="http://tempuri.org/")]
    public class ServerWebService : System.Web.Services.WebService
    {
        /// <summary>
        /// This prefix needs to be added to all "well known" server exceptions for the
        /// service clients to understand that they need to look for an inner exception
        /// details. Without this prefix, there is no way for client recognize custom
        /// exception information in SOAP faults.
        /// </summary>
        private const string SoapExceptionPrefix = "SN_EX_";

        /// <summary>
        /// Specific database access exception number that appears when database is unavailable.
        /// </summary>
        private const int DB_ACCESS_EXCEPTION_NUMBER = -2146232060;

        private CoordinatorSettings _coordinatorSettings;
        private CoordinatorDataStore _coordinatorDataStore;
        #region PtzSequence
        /// <summary>
        /// Add PTZ Sequence to database and return its ID
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        [WebMethod]
        public int PtzSequenceAdd(WebServiceToken token, DataTable table )
        {
            ValidateAccessToken(token);
            try
            {
                PtzSequencesDataTable copyOfPtzsequencesdatatable = _coordinatorDataStore.DataStore.PtzSequences.Clone() as PtzSequencesDataTable;
                copyOfPtzsequencesdatatable.Merge(table);
                PtzSequencesRow newptzsequencesrow = copyOfPtzsequencesdatatable.NewPtzSequencesRow();
                newptzsequencesrow.ItemArray = copyOfPtzsequencesdatatable.Rows[0].ItemArray;
                return _coordinatorDataStore.DataAdapter.PtzSequenceAddLocal(newptzsequencesrow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// Populates PTZ sequences with associated PTZ presets
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        [WebMethod]
        public DataSet PtzSequencesPopulate(WebServiceToken token)
        {
            ValidateAccessToken(token);
            try
            {
                return _coordinatorDataStore.DataAdapter.PtzSequencesPopulate();
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// Updates PTZ sequence
        /// </summary>
        /// <param name="token"></param>
        /// <param name="table"></param>
        [WebMethod]
        public void PtzSequenceUpdate(WebServiceToken token,DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                PtzSequencesDataTable copyOfPtzsequencesdatatable = _coordinatorDataStore.DataStore.PtzSequences.Clone() as PtzSequencesDataTable;
                copyOfPtzsequencesdatatable.Merge(table);
                PtzSequencesRow newptzsequencesrow = copyOfPtzsequencesdatatable.NewPtzSequencesRow();
                newptzsequencesrow.ItemArray = copyOfPtzsequencesdatatable.Rows[0].ItemArray;
                _coordinatorDataStore.DataAdapter.PtzSequenceUpdate(newptzsequencesrow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// Adds PTZ preset to database and return PTZ preset ID
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        [WebMethod]
        public int PtzPresetAdd(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                PtzPresetsDataTable copyOfptzpresetsdatatable = _coordinatorDataStore.DataStore.PtzPresets.Clone() as PtzPresetsDataTable;
                copyOfptzpresetsdatatable.Merge(table);
                PtzPresetsRow newptzpresetsrow = copyOfptzpresetsdatatable.NewPtzPresetsRow();
                newptzpresetsrow.ItemArray = copyOfptzpresetsdatatable.Rows[0].ItemArray;
                return _coordinatorDataStore.DataAdapter.PtzPresetAdd(newptzpresetsrow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// Updates PTZ Preset
        /// </summary>
        /// <param name="token"></param>
        /// <param name="table"></param>
        [WebMethod]
        public void PtzPresetUpdate(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                PtzPresetsDataTable copyOfptzpresetsdatatable = _coordinatorDataStore.DataStore.PtzPresets.Clone() as PtzPresetsDataTable;
                copyOfptzpresetsdatatable.Merge(table);
                PtzPresetsRow newptzpresetsrow = copyOfptzpresetsdatatable.NewPtzPresetsRow();
                newptzpresetsrow.ItemArray = copyOfptzpresetsdatatable.Rows[0].ItemArray;
                _coordinatorDataStore.DataAdapter.PtzPresetUpdate(newptzpresetsrow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// Deletes PTZ sequence and all PTZ sequence presets
        /// </summary>
        /// <param name="token"></param>
        /// <param name="ptzSequenceId"></param>
        [WebMethod]
        public void PtzSequenceDelete(WebServiceToken token, int ptzSequenceId)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.PtzSequenceDelete(ptzSequenceId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// Adds PTZ sequence preset to database and return PTZ sequence preset ID
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        [WebMethod]
        public int PtzSequencsePresetAdd(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);

            try
            {
                PtzSequencePresetsDataTable copyOfptzsequencepresetsdatatable = _coordinatorDataStore.DataStore.PtzSequencePresets.Clone() as PtzSequencePresetsDataTable;
                copyOfptzsequencepresetsdatatable.Merge(table);
                PtzSequencePresetsRow newptzsequencePresetsrow = copyOfptzsequencepresetsdatatable.NewPtzSequencePresetsRow();
                newptzsequencePresetsrow.ItemArray = copyOfptzsequencepresetsdatatable.Rows[0].ItemArray;
                return _coordinatorDataStore.DataAdapter.PtzSequencsePresetAdd(newptzsequencePresetsrow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);

            }
        }

        /// <summary>
        /// Updates PTZ sequence preset
        /// </summary>
        /// <param name="token"></param>
        /// <param name="table"></param>
        [WebMethod]
        public void PtzSequencsePresetUpdate(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                PtzSequencePresetsDataTable copyOfptzsequencepresetsdatatable = _coordinatorDataStore.DataStore.PtzSequencePresets.Clone() as PtzSequencePresetsDataTable;
                copyOfptzsequencepresetsdatatable.Merge(table);
                PtzSequencePresetsRow newptzsequencePresetsrow = copyOfptzsequencepresetsdatatable.NewPtzSequencePresetsRow();
                newptzsequencePresetsrow.ItemArray = copyOfptzsequencepresetsdatatable.Rows[0].ItemArray;
                _coordinatorDataStore.DataAdapter.PtzSequencsePresetUpdate(newptzsequencePresetsrow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// Deletes PTZ sequence preset
        /// </summary>
        /// <param name="token"></param>
        /// <param name="ptzSequenceId"></param>
        [WebMethod]
        public void PtzSequencePresetDelete(WebServiceToken token, int ptzSequenceId)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.PtzSequencePresetDelete(ptzSequenceId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        #endregion

        #region Notifications
        /// <summary>
        /// Perform search acknowledged types of notifications.
        /// </summary>
        /// <param name="token"></param>
        /// <param name="userId"></param>
        /// <param name="startTime">Inclusive value.</param>
        /// <param name="endTime">Exclusive value.</param>
        /// <param name="latestNotificationId">If not null, set the upper limit for search.</param>
        /// <param name="doSelectAll"></param>
        /// <param name="withAlarm"></param>
        /// <param name="withAlarmCleared"></param>
        /// <param name="withAbnormalTemperature"></param>
        /// <param name="withAuthenticationLockup"></param>
        /// <param name="withDevicePoweredUp"></param>
        /// <param name="withDiagnosticsPollingFailed"></param>
        /// <param name="withDiskFailure"></param>
        /// <param name="withDiskFull"></param>
        /// <param name="withDiskNotFormatted"></param>
        /// <param name="withDiskSpaceLow"></param>
        /// <param name="withFanFailure"></param>
        /// <param name="withLensCovered"></param>
        /// <param name="withMotion"></param>
        /// <param name="withNetworkDisconnected"></param>
        /// <param name="withNetworkFailure"></param>
        /// <param name="withRecordingStarted"></param>
        /// <param name="withRecordingStopped"></param>
        /// <param name="withSpam"></param>
        /// <param name="withSystemClockNotSet"></param>
        /// <param name="withSystemVoltage"></param>
        /// <param name="withOther"></param>
        /// <param name="withVideoFailure"></param>
        /// <param name="withVideoLoss"></param>
        /// <param name="withIllegalAccess"></param>
        /// <returns></returns>
        [WebMethod]
        public DataSet NotificationsAcknowledgedSearch(
            WebServiceToken token,
            int userId,
            DateTime startTime,
            DateTime endTime,
            int? latestNotificationId,
            bool doSelectAll,
            bool withAlarm,
            bool withAlarmCleared,
            bool withAbnormalTemperature,
            bool withAuthenticationLockup,
            bool withDevicePoweredUp,
            bool withDiagnosticsPollingFailed,
            bool withDiskFailure,
            bool withDiskFull,
            bool withDiskNotFormatted,
            bool withDiskSpaceLow,
            bool withFanFailure,
            bool withLensCovered,
            bool withMotion,
            bool withNetworkDisconnected,
            bool withNetworkFailure,
            bool withRecordingStarted,
            bool withRecordingStopped,
            bool withSpam,
            bool withSystemClockNotSet,
            bool withSystemVoltage,
            bool withOther,
            bool withVideoFailure,
            bool withVideoLoss,
            bool withIllegalAccess
            )
        {
            ValidateAccessToken(token);
            try
            {
                return _coordinatorDataStore.DataAdapter.NotificationsAcknowledgedSearch(
                    userId,
                    startTime,
                    endTime,
                    latestNotificationId,
                    doSelectAll,
                    withAlarm,
                    withAlarmCleared,
                    withAbnormalTemperature,
                    withAuthenticationLockup,
                    withDevicePoweredUp,
                    withDiagnosticsPollingFailed,
                    withDiskFailure,
                    withDiskFull,
                    withDiskNotFormatted,
                    withDiskSpaceLow,
                    withFanFailure,
                    withLensCovered,
                    withMotion,
                    withNetworkDisconnected,
                    withNetworkFailure,
                    withRecordingStarted,
                    withRecordingStopped,
                    withSpam,
                    withSystemClockNotSet,
                    withSystemVoltage,
                    withOther,
                    withVideoFailure,
                    withVideoLoss,
                    withIllegalAccess
                    );
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// Updates notification details.
        /// </summary>
        /// <param name="token"></param>
        /// <param name="notificationHistoryId"></param>
        /// <param name="isAcknowledged"></param>
        /// <param name="acknowledgedByUserId"></param>
        /// <param name="rlmUserName"></param>
        [WebMethod]
        public void NotificationUpdate(
            WebServiceToken token,
            int notificationHistoryId,
            bool isAcknowledged,
            int? acknowledgedByUserId,
            string rlmUserName
            )
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.NotificationUpdate(
                    notificationHistoryId,
                    isAcknowledged,
                    acknowledgedByUserId,
                    rlmUserName
                    );
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// Returns a count for notifications, unacknowledged by given user through teammates. Web service count will return notifications for a specific user.
        /// </summary>
        /// <param name="userId">
        /// userId is the unique identifier of a user for whom NotificationUnACKCount is requested.
        /// </param>
        [WebMethod]
        public int NotificationsUnacknowledgedCount(WebServiceToken token, int userId)
        {
            ValidateAccessToken(token);
            try
            {
                return _coordinatorDataStore.DataAdapter.NotificationsUnacknowledgedCount(userId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// Returns a list of unacknowledged notifications up to a certain ID.
        /// </summary>
        /// <param name="token"></param>
        /// <param name="userId">
        /// userId is the unique identifier of a user for whom the list is requested.
        /// </param>
        /// <param name="latestNotificationId">
        /// Include notifications only up to this ID. If null then no restriction applied.
        /// </param>
        /// <param name="doSelectAll">
        /// If true then select notifications for the whole group; if false then substract notifications acknowledged by the user.
        /// </param>
        /// <returns></returns>
        [WebMethod]
        public DataSet NotificationsUnacknowledgedList(
            WebServiceToken token,
            int userId,
            int? latestNotificationId,
            bool doSelectAll
            )
        {
            ValidateAccessToken(token);
            return _coordinatorDataStore.DataAdapter.NotificationsUnacknowledgedList(
                userId,
                latestNotificationId,
                doSelectAll
                );
        }

        /// <summary>
        /// Acknowledge all unacknowledged notifications.
        /// </summary>
        /// <param name="token"></param>
        /// <param name="acknowledgedByUserId">Acknowledging user ID</param>
        /// <param name="rlmUserName">User login name for RLM notifications processing.</param>
        [WebMethod]
        public void NotificationsAcknowledgeAll(WebServiceToken token, int acknowledgedByUserId, string rlmUserName)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.NotificationsAcknowledgeAll(acknowledgedByUserId, rlmUserName);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// Acknowledge all unacknowledged notifications for a givet device.
        /// </summary>
        /// <param name="token"></param>
        /// <param name="acknowledgedByUserId"></param>
        /// <param name="rlmUserName"></param>
        /// <param name="deviceId"></param>
        [WebMethod]
        public void NotificationsAcknowledgeAllForDevice(WebServiceToken token, int acknowledgedByUserId, string rlmUserName, int deviceId)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.NotificationsAcknowledgeAllForDevice(acknowledgedByUserId, rlmUserName, deviceId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// Acknowledge all unacknowledged notifications for a given camera.
        /// </summary>
        /// <param name="token"></param>
        /// <param name="acknowledgedByUserId"></param>
        /// <param name="rlmUserName"></param>
        /// <param name="cameraId"></param>
        [WebMethod]
        public void NotificationsAcknowledgeAllForCamera(WebServiceToken token, int acknowledgedByUserId, string rlmUserName, int cameraId)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.NotificationsAcknowledgeAllForCamera(acknowledgedByUserId, rlmUserName, cameraId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        #endregion

        #region ScheduledTask

        [WebMethod]
        public DataSet ScheduledTasksPopulate(WebServiceToken token, int userId, Guid machineId)
        {
            ValidateAccessToken(token);
            try
            {
                return _coordinatorDataStore.DataAdapter.ScheduledTasksPopulate(userId, machineId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }


        [WebMethod]
        public DataSet ScheduledTasksByStatus(WebServiceToken token, Guid machineId, string status, bool bSelectAll)
        {
            ValidateAccessToken(token);
            try
            {
                return _coordinatorDataStore.DataAdapter.ScheduledTasksByStatus(machineId, status, bSelectAll);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// Add ScheduledTask and return schedule task ID
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        [WebMethod]
        public int ScheduledTaskAdd(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                ScheduledTaskDataTable copyOfscheduledTaskdatatable = _coordinatorDataStore.DataStore.ScheduledTask.Clone() as ScheduledTaskDataTable;
                copyOfscheduledTaskdatatable.Merge(table);
                ScheduledTaskRow newscheduledTaskrow = copyOfscheduledTaskdatatable.NewScheduledTaskRow();
                newscheduledTaskrow.ItemArray = copyOfscheduledTaskdatatable.Rows[0].ItemArray;
                return _coordinatorDataStore.DataAdapter.ScheduledTaskAdd(newscheduledTaskrow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// Updates ScheduledTask
        /// </summary>
        /// <param name="token"></param>
        /// <param name="table"></param>
        [WebMethod]
        public void ScheduledTaskUpdate(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                ScheduledTaskDataTable copyOfscheduledTaskdatatable = _coordinatorDataStore.DataStore.ScheduledTask.Clone() as ScheduledTaskDataTable;
                copyOfscheduledTaskdatatable.Merge(table);
                ScheduledTaskRow newscheduledTaskrow = copyOfscheduledTaskdatatable.NewScheduledTaskRow();
                newscheduledTaskrow.ItemArray = copyOfscheduledTaskdatatable.Rows[0].ItemArray;
                _coordinatorDataStore.DataAdapter.ScheduledTaskUpdate(newscheduledTaskrow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        [WebMethod]
        public void ScheduledTaskUpdateStatus(
            WebServiceToken token,
            int id,
            int status,
            string statusMessage,
            string failureReason,
            DateTime startTime,
            DateTime endTime
            )
        {
            ValidateAccessToken(token);
            try
            {
                ScheduledTaskStatusEnum scheduledTaskStatus = (ScheduledTaskStatusEnum)status;
                _coordinatorDataStore.DataAdapter.ScheduledTaskUpdateStatus(id, scheduledTaskStatus, statusMessage, failureReason, startTime, endTime);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        [WebMethod]
        public void ScheduledTaskDelete(WebServiceToken token, int taskId)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.ScheduledTaskDelete(taskId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        [WebMethod]
        public DataSet ScheduledTaskById(WebServiceToken token, int taskId)
        {
            ValidateAccessToken(token);
            try
            {
                return _coordinatorDataStore.DataAdapter.ScheduledTaskById(taskId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        #endregion

        #region Settings

        /// <summary>
        /// Gets the user settings
        /// </summary>
        /// <param name="token"></param>
        /// <param name="userId"></param>
        [WebMethod]
        public XmlDocument SettingsUserGet(WebServiceToken token, int userId)
        {
            ValidateAccessToken(token);
            try
            {
                return _coordinatorDataStore.DataAdapter.SettingsUserGet(userId)?.OwnerDocument;
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// Updates the user settings
        /// </summary>
        /// <param name="token"></param>
        /// <param name="userId"></param>
        /// <param name="xmlDocument"></param>
        /// <param name="username">RLM user name.</param>
        [WebMethod]
        public void SettingsUserUpdate(WebServiceToken token, int userId, XmlDocument xmlDocument, string username)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.SettingsUserUpdate(userId, xmlDocument.DocumentElement, username);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        #endregion

        #region ExtendedProperties

        [WebMethod]
        public DataSet DeviceExtendedPropertiesPopulate(WebServiceToken token, int[] deviceIds_a, DateTime day)
        {
            ValidateAccessToken(token);
            try
            {
                List<int> deviceIds = new List<int>();
                deviceIds.AddRange(deviceIds_a);
                return _coordinatorDataStore.DataAdapter.DeviceExtendedPropertiesPopulate(deviceIds, day);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        #endregion

        #region Diagnostics
        [WebMethod]
        public int DiagnosticsAdd(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                DiagnosticDataTable copyOfdiagnosticsdatatable = _coordinatorDataStore.DataStore.Diagnostic.Clone() as DiagnosticDataTable;
                copyOfdiagnosticsdatatable.Merge(table);
                DiagnosticRow newdiagnosticrow = copyOfdiagnosticsdatatable.NewDiagnosticRow();
                newdiagnosticrow.ItemArray = copyOfdiagnosticsdatatable.Rows[0].ItemArray;
                return _coordinatorDataStore.DataAdapter.DiagnosticsAdd(newdiagnosticrow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        #endregion

        #region CustomViews
        [WebMethod]
        public DataSet CustomViewsPopulate(WebServiceToken token, int userId)
        {
            ValidateAccessToken(token);
            try
            {
                return _coordinatorDataStore.DataAdapter.CustomViewsPopulate(userId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        [WebMethod]
        public int CustomViewAdd(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                CustomViewDataTable copyOfcustomviewsdatatable = _coordinatorDataStore.DataStore.CustomView.Clone() as CustomViewDataTable;
                copyOfcustomviewsdatatable.Merge(table);
                CustomViewRow newcustomviewrow = copyOfcustomviewsdatatable.NewCustomViewRow();
                newcustomviewrow.ItemArray = copyOfcustomviewsdatatable.Rows[0].ItemArray;
                return _coordinatorDataStore.DataAdapter.CustomViewAdd(newcustomviewrow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        [WebMethod]
        public void CustomViewUpdate(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                CustomViewDataTable copyOfcustomviewsdatatable = _coordinatorDataStore.DataStore.CustomView.Clone() as CustomViewDataTable;
                copyOfcustomviewsdatatable.Merge(table);
                CustomViewRow newcustomviewrow = copyOfcustomviewsdatatable.NewCustomViewRow();
                newcustomviewrow.ItemArray = copyOfcustomviewsdatatable.Rows[0].ItemArray;
                _coordinatorDataStore.DataAdapter.CustomViewUpdate(newcustomviewrow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        [WebMethod]
        public void CustomViewDelete(WebServiceToken token, int customViewId)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.CustomViewDelete(customViewId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        #endregion
    
        public ServerWebService()
        {
            _coordinatorDataStore = new CoordinatorDataStore();
            _coordinatorSettings = new CoordinatorSettings(_coordinatorDataStore);
            _coordinatorSettings.Machine.DataServiceCode = DataServiceCode.Direct;
            _coordinatorDataStore.DataAdapter.ConnectionString = _coordinatorSettings.Machine.ConnectionString;
            _coordinatorDataStore.DataAdapter.IsServerLocal = true;
        }

        /// <summary>
        /// WebMethod exposed to the clients to help the client generate an access token
        /// </summary>
        /// <returns>Access token seed</returns>
        [WebMethod]
        public string GetAccessTokenSeed()
        {
            return GetAccessTokenSeeds()[0];
        }

        [WebMethod]
        public void Configure(WebServiceToken token, string configParam)
        {
            ValidateAccessToken(token);

            // This function is not implemented on local server.
            throw WrapIntoSoapException(new NotImplementedException());
        }

        /// <summary>
        /// Authenticates the client version against the server version
        /// </summary>
        /// <param name="clientVersion">Cleint version provided in complete four-part form</param>
        /// <returns>True if the versions of server and client match</returns>
        [WebMethod]
        public bool AuthenticateClientVersion(WebServiceToken token, string clientVersion)
        {
            ValidateAccessToken(token);
            try
            {
                Assembly dataAdapterAssembly = Assembly.GetAssembly(typeof(DataAdapter));
                if (dataAdapterAssembly != null)
                {
                    return clientVersion.CompareTo(dataAdapterAssembly.GetName().Version.ToString()) == 0;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// Generate a hash for the current date and previous day. This hash will be used by the client to generate an access token
        /// and verify by server during each service call (security reason)
        /// </summary>
        /// <returns>Hash using the date (2 days)</returns>
        private string[] GetAccessTokenSeeds()
        {
            DateTime currentDate = DateTime.Today;
            DateTime dayBeforeDate = DateTime.Today.AddDays( -1 );
            String[] accessTokenArray = new string[] {
                WebServiceToken.CalculateAccessTokenSeed( currentDate ),
                WebServiceToken.CalculateAccessTokenSeed( dayBeforeDate ),
            };
            return accessTokenArray;
        }

        /// <summary>
        /// Validation token received by the client for security reason. The server uses the date to help generate
        /// a hash that needs to match the accesstoken received from the client. If they don't match, the request is rejected.
        /// </summary>
        /// <param name="token"></param>
        private void ValidateAccessToken(WebServiceToken token)
        {
            if (!token.Validate(GetAccessTokenSeeds()))
            {
                throw WrapIntoSoapException(new Exception("Invalid access token"));
            }
        }

        /// <summary>
        /// Custom exception. Under the hood, this is SOAP Fault Exception
        /// </summary>
        /// <param name="ex">Exception sent back to the client as a SOAP Fault</param>
        /// <returns>Custom Exception</returns>
        private static Exception WrapIntoSoapException(Exception ex)
        {
            return new System.Web.Services.Protocols.SoapException( ex.ToString(), new XmlQualifiedName( "SoapCompatibleException" ) );
        }

        #region Heartbeat methods
        /// <summary>
        /// Get heartbeat data for a service type and machine
        /// </summary>
        /// <param name="token"></param>
        /// <param name="serviceType"></param>
        /// <param name="machineId"></param>
        [WebMethod]
        public DataSet HeartbeatGet(WebServiceToken token, int serviceType, Guid machineId)
        {
            ValidateAccessToken(token);
            try
            {
                return _coordinatorDataStore.DataAdapter.HeartbeatGet((ServiceTypeEnum)serviceType, machineId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        #endregion

        #region LeaseDevice methods
        /// <summary>
        /// This method is used to get lease device object by lease device ID
        /// </summary>
        /// <param name="leaseDeviceId"></param>
        [WebMethod]
        public DataSet LeaseDeviceGetByLeaseDeviceId(WebServiceToken token, int leaseDeviceId)
        {
            ValidateAccessToken(token);
            try
            {
                return _coordinatorDataStore.DataAdapter.LeaseDeviceGetByLeaseDeviceId(leaseDeviceId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// This method is used to get lease device object by user ID
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="clientId"></param>
        [WebMethod]
        public DataSet LeaseDeviceGetByUserIdAndClientId(WebServiceToken token, int userId, Guid clientId)
        {
            ValidateAccessToken(token);
            try
            {
                return _coordinatorDataStore.DataAdapter.LeaseDeviceGetByUserIdAndClientId(userId, clientId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// This method is used to get lease device object by device ID
        /// </summary>
        /// <param name="deviceId"></param>
        [WebMethod]
        public DataSet LeaseDeviceGetByDeviceId(WebServiceToken token, int deviceId)
        {
            ValidateAccessToken(token);
            try
            {
                return _coordinatorDataStore.DataAdapter.LeaseDeviceGetByDeviceId(deviceId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// This method is used to delete all expired data
        /// </summary>
        [WebMethod]
        public void LeaseDeviceDeleteExpired(WebServiceToken token)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.LeaseDeviceDeleteExpired();
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// This method is used to add lease device object into the DB.
        /// </summary>
        /// <param name="table"></param>
        [WebMethod]
        public DatabaseConnectionResponseEnum LeaseDeviceAdd(WebServiceToken token, DataTable table, int allowedInactiveMinutes)
        {
            ValidateAccessToken(token);
            try
            {
                LeaseDeviceDataTable copyOfLeaseDeviceDataTable = _coordinatorDataStore.DataStore.LeaseDevice.Clone() as LeaseDeviceDataTable;
                copyOfLeaseDeviceDataTable.Merge(table);
                LeaseDeviceRow newLeaseDeviceRow = copyOfLeaseDeviceDataTable.NewLeaseDeviceRow();
                newLeaseDeviceRow.ItemArray = copyOfLeaseDeviceDataTable.Rows[0].ItemArray;
                return _coordinatorDataStore.DataAdapter.LeaseDeviceAdd(newLeaseDeviceRow, allowedInactiveMinutes);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// This method is used to delete lease device object in the DB using lease device ID.
        /// </summary>
        /// <param name="leaseDeviceId"></param>
        [WebMethod]
        public void LeaseDeviceDeleteByLeaseDeviceId(WebServiceToken token, int leaseDeviceId)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.LeaseDeviceDeleteByLeaseDeviceId(leaseDeviceId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// This method is used to delete lease device object in the DB using device ID.
        /// </summary>
        /// <param name="deviceId"></param>
        [WebMethod]
        public void LeaseDeviceDelete(WebServiceToken token, int deviceId, Guid clientId, int connectionType)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.LeaseDeviceDelete(deviceId, clientId, connectionType);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// This method is used to update lease device object in DB using lease device ID.
        /// </summary>
        /// <param name="table"></param>
        [WebMethod]
        public void LeaseDeviceUpdate(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                LeaseDeviceDataTable copyOfLeaseDeviceDataTable = _coordinatorDataStore.DataStore.LeaseDevice.Clone() as LeaseDeviceDataTable;
                copyOfLeaseDeviceDataTable.Merge(table);
                LeaseDeviceRow newLeaseDeviceRow = copyOfLeaseDeviceDataTable.NewLeaseDeviceRow();
                newLeaseDeviceRow.ItemArray = copyOfLeaseDeviceDataTable.Rows[0].ItemArray;
                _coordinatorDataStore.DataAdapter.LeaseDeviceUpdate(newLeaseDeviceRow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// This method is used to update lease device object by GUID.
        /// </summary>
        /// <param name="clientId"></param>
        [WebMethod]
        public void LeaseDeviceUpdateHeartBeat(WebServiceToken token, Guid clientId)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.LeaseDeviceUpdateHeartBeat(clientId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        #endregion
        #region LeaseCamera methods
        /// <summary>
        /// This method is used to add lease camera object into the DB.
        /// </summary>
        /// <param name="table"></param>
        [WebMethod]
        public DatabaseConnectionResponseEnum LeaseCameraAdd(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                LeaseCameraDataTable copyOfLeaseCameraDataTable = _coordinatorDataStore.DataStore.LeaseCamera.Clone() as LeaseCameraDataTable;
                copyOfLeaseCameraDataTable.Merge(table);
                LeaseCameraRow newLeaseCameraRow = copyOfLeaseCameraDataTable.NewLeaseCameraRow();
                newLeaseCameraRow.ItemArray = copyOfLeaseCameraDataTable.Rows[0].ItemArray;
                return _coordinatorDataStore.DataAdapter.LeaseCameraAdd(newLeaseCameraRow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// This method is used to get lease camera object by camera ID
        /// </summary>
        /// <param name="cameraId"></param>
        [WebMethod]
        public DataSet LeaseCameraGetByCameraId(WebServiceToken token, int cameraId)
        {
            ValidateAccessToken(token);
            try
            {
                return _coordinatorDataStore.DataAdapter.LeaseCameraGetByCameraId(cameraId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// This method is used to get lease camera object by lease camera ID
        /// </summary>
        /// <param name="leaseCameraId"></param>
        [WebMethod]
        public DataSet LeaseCameraGetByLeaseCameraId(WebServiceToken token, int leaseCameraId)
        {
            ValidateAccessToken(token);
            try
            {
                return _coordinatorDataStore.DataAdapter.LeaseCameraGetByLeaseCameraId(leaseCameraId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// This method is used to get lease camera object by lease device ID and camera ID
        /// </summary>
        /// <param name="leaseDeviceId"></param>
        /// <param name="cameraId"></param>
        [WebMethod]
        public DataSet LeaseCameraGetByLeaseDeviceIdAndCameraId(WebServiceToken token, int leaseDeviceId, int cameraId)
        {
            ValidateAccessToken(token);
            try
            {
                return _coordinatorDataStore.DataAdapter.LeaseCameraGetByLeaseDeviceIdAndCameraId(leaseDeviceId, cameraId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// This method is used to get lease camera objects by lease device ID
        /// </summary>
        /// <param name="leaseDeviceId"></param>
        [WebMethod]
        public DataSet LeaseCameraGetByLeaseDeviceId(WebServiceToken token, int leaseDeviceId)
        {
            ValidateAccessToken(token);
            try
            {
                return _coordinatorDataStore.DataAdapter.LeaseCameraGetByLeaseDeviceId(leaseDeviceId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        /// <summary>
        /// This method is used to delete lease camera object in the DB using lease camera ID.
        /// </summary>
        /// <param name="leaseCameraId"></param>
        [WebMethod]
        public void LeaseCameraDeleteByLeaseCameraId(WebServiceToken token, int leaseCameraId)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.LeaseCameraDeleteByLeaseCameraId(leaseCameraId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// This method is used to delete lease camera objects in the DB using lease device ID.
        /// </summary>
        /// <param name="leaseDeviceId"></param>
        [WebMethod]
        public void LeaseCameraDeleteByLeaseDeviceId(WebServiceToken token, int leaseDeviceId)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.LeaseCameraDeleteByLeaseDeviceId(leaseDeviceId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// This method is used to update lease camera object in DB.
        /// </summary>
        /// <param name="table"></param>
        [WebMethod]
        public void LeaseCameraUpdate(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                LeaseCameraDataTable copyOfLeaseCameraDataTable = _coordinatorDataStore.DataStore.LeaseCamera.Clone() as LeaseCameraDataTable;
                copyOfLeaseCameraDataTable.Merge(table);
                LeaseCameraRow newLeaseCameraRow = copyOfLeaseCameraDataTable.NewLeaseCameraRow();
                newLeaseCameraRow.ItemArray = copyOfLeaseCameraDataTable.Rows[0].ItemArray;
                _coordinatorDataStore.DataAdapter.LeaseCameraUpdate(newLeaseCameraRow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        #endregion
        #region LeaseTransferRequest methods
        /// <summary>
        /// This method is used to get lease transfer request object by user ID
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="clientId"></param>
        [WebMethod]
        public DataSet LeaseTransferRequestGet(WebServiceToken token, int userId, Guid clientId)
        {
            ValidateAccessToken(token);
            try
            {
                return _coordinatorDataStore.DataAdapter.LeaseTransferRequestGet(userId, clientId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// This method is used to add lease transfer request object into the DB.
        /// </summary>
        /// <param name="table"></param>
        [WebMethod]
        public int LeaseTransferRequestAdd(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                LeaseTransferRequestDataTable copyOfLeaseTransferRequestDataTable = _coordinatorDataStore.DataStore.LeaseTransferRequest.Clone() as LeaseTransferRequestDataTable;
                copyOfLeaseTransferRequestDataTable.Merge(table);
                LeaseTransferRequestRow newLeaseTransferRequestRow = copyOfLeaseTransferRequestDataTable.NewLeaseTransferRequestRow();
                newLeaseTransferRequestRow.ItemArray = copyOfLeaseTransferRequestDataTable.Rows[0].ItemArray;
                return _coordinatorDataStore.DataAdapter.LeaseTransferRequestAdd(newLeaseTransferRequestRow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// This method is used to delete lease transfer request object in the DB using lease transfer request ID.
        /// </summary>
        /// <param name="leaseTransferRequestId"></param>
        [WebMethod]
        public void LeaseTransferRequestDelete(WebServiceToken token, int leaseTransferRequestId)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.LeaseTransferRequestDelete(leaseTransferRequestId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// This method is used to update lease transfer request object in DB using lease transfer request ID.
        /// </summary>
        /// <param name="table"></param>
        [WebMethod]
        public void LeaseTransferRequestUpdate(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                LeaseTransferRequestDataTable copyOfLeaseTransferRequestDataTable = _coordinatorDataStore.DataStore.LeaseTransferRequest.Clone() as LeaseTransferRequestDataTable;
                copyOfLeaseTransferRequestDataTable.Merge(table);
                LeaseTransferRequestRow newLeaseTransferRequestRow = copyOfLeaseTransferRequestDataTable.NewLeaseTransferRequestRow();
                newLeaseTransferRequestRow.ItemArray = copyOfLeaseTransferRequestDataTable.Rows[0].ItemArray;
                _coordinatorDataStore.DataAdapter.LeaseTransferRequestUpdate(newLeaseTransferRequestRow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        #endregion

        #region Server State

        /// <summary>
        /// Returns the server settings; the key is not used
        /// </summary>
        /// <param name="token"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        [WebMethod]
        public XmlDocument GetServerState(WebServiceAccessToken token, string key)
        {
            return SettingsServerGet(token);
        }

        /// <summary>
        /// Get server settings data
        /// </summary>
        [WebMethod]
        public XmlDocument SettingsServerGet(WebServiceToken token)
        {
            ValidateAccessToken(token);
            try
            {
                return _coordinatorDataStore.DataAdapter.SettingsServerGet()?.OwnerDocument;
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// Update server settings data
        /// </summary>
        /// <param name="xmlDocument">settings</param>
        [WebMethod]
        public void SettingsServerUpdate(WebServiceToken token, XmlDocument xmlDocument, string username)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.SettingsServerUpdate(xmlDocument.DocumentElement, username);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        #endregion

        #region Device methods
        /// <summary>
        /// Populate the device and camera object from the database.
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public DataSet DevicesAndCamerasPopulate(WebServiceToken token)
        {
            ValidateAccessToken(token);
            try
            {
                return _coordinatorDataStore.DataAdapter.DevicesAndCamerasPopulate();
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }

        }
        /// <summary>
        /// Add a new device into the database.
        /// Returns the ID generated during insertion.
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        [WebMethod]
        public int DeviceAdd(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                DeviceDataTable copyOfDeviceDataTable = _coordinatorDataStore.DataStore.Device.Clone() as DeviceDataTable;
                copyOfDeviceDataTable.Merge(table);
                DeviceRow newDeviceRow = copyOfDeviceDataTable.NewDeviceRow();
                newDeviceRow.ItemArray = copyOfDeviceDataTable.Rows[0].ItemArray;
                return _coordinatorDataStore.DataAdapter.DeviceAdd(newDeviceRow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        /// <summary>
        /// Apply changes made to the device to the database
        /// based on id provided.
        /// </summary>
        /// <param name="table"></param>
        [WebMethod]
        public void DeviceUpdate(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                DeviceDataTable copyOfDeviceDataTable = _coordinatorDataStore.DataStore.Device.Clone() as DeviceDataTable;
                copyOfDeviceDataTable.Merge(table);
                DeviceRow newDeviceRow = copyOfDeviceDataTable.NewDeviceRow();
                newDeviceRow.ItemArray = copyOfDeviceDataTable.Rows[0].ItemArray;
                _coordinatorDataStore.DataAdapter.DeviceUpdate(newDeviceRow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// Delete a device from the database
        /// </summary>
        /// <param name="deviceId"></param>
        [WebMethod]
        public void DeviceDelete(WebServiceToken token, int deviceId)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.DeviceDelete(deviceId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        [WebMethod]
        public int DeviceGetCountAndLastTimestamp(WebServiceToken token, out DateTime lastTimeStamp)
        {
            ValidateAccessToken(token);
            try
            {
                int deviceAndCameraCount;
                _coordinatorDataStore.DataAdapter.DeviceGetCountAndLastTimestamp(out deviceAndCameraCount, out lastTimeStamp);
                return deviceAndCameraCount;
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        #endregion

        #region Camera methods
        /// <summary>
        /// Add a new camera into the database.
        /// Returns the ID generated during insertion.
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        [WebMethod]
        public int CameraAdd(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                CameraDataTable copyOfCameraDataTable = _coordinatorDataStore.DataStore.Camera.Clone() as CameraDataTable;
                copyOfCameraDataTable.Merge(table);
                CameraRow newCameraRow = copyOfCameraDataTable.NewCameraRow();
                newCameraRow.ItemArray = copyOfCameraDataTable.Rows[0].ItemArray;
                return _coordinatorDataStore.DataAdapter.CameraAdd(newCameraRow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        /// <summary>
        /// Apply changes made to the camera to the database
        /// based on id provided.
        /// </summary>
        /// <param name="table"></param>
        [WebMethod]
        public void CameraUpdate(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                CameraDataTable copyOfCameraDataTable = _coordinatorDataStore.DataStore.Camera.Clone() as CameraDataTable;
                copyOfCameraDataTable.Merge(table);
                CameraRow newCameraRow = copyOfCameraDataTable.NewCameraRow();
                newCameraRow.ItemArray = copyOfCameraDataTable.Rows[0].ItemArray;
                _coordinatorDataStore.DataAdapter.CameraUpdate(newCameraRow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// Delete a camera from the database
        /// </summary>
        /// <param name="cameraId"></param>
        [WebMethod]
        public void CameraDelete(WebServiceToken token, int cameraId)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.CameraDelete(cameraId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        #endregion

        #region User methods
        /// <summary>
        /// Add a new user into the database.
        /// </summary>
        /// <param name="table"></param>
        [WebMethod]
        public int UserAdd(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                UserDataTable copyOfUserDataTable = _coordinatorDataStore.DataStore.User.Clone() as UserDataTable;
                copyOfUserDataTable.Merge(table);
                UserRow newUserRow = copyOfUserDataTable.NewUserRow();
                newUserRow.ItemArray = copyOfUserDataTable.Rows[0].ItemArray;
                return _coordinatorDataStore.DataAdapter.UserAdd(newUserRow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        /// <summary>
        /// Apply changes made to the user to the database
        /// </summary>
        /// <param name="dataSet"></param>
        [WebMethod]
        public void UserUpdate(WebServiceToken token, DataSet dataSet)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.UserUpdate(dataSet);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        /// <summary>
        /// Apply status changes made to the user to the database
        /// </summary>
        /// <param name="table"></param>
        [WebMethod]
        public void UserUpdateStatus(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                UserDataTable copyOfUserDataTable = _coordinatorDataStore.DataStore.User.Clone() as UserDataTable;
                copyOfUserDataTable.Merge(table);
                UserRow newUserRow = copyOfUserDataTable.NewUserRow();
                newUserRow.ItemArray = copyOfUserDataTable.Rows[0].ItemArray;
                _coordinatorDataStore.DataAdapter.UserUpdateStatus(newUserRow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        [WebMethod]
        public AuthenticationResult UserAuthenticate(WebServiceToken token, string userName, string passwordHash,
                                 int maxNumberOfAttempts, out int userId, out int curentNumberOfAttempts)
        {
            ValidateAccessToken(token);
            try
            {
                return _coordinatorDataStore.DataAdapter.UserAuthenticate(userName, passwordHash, maxNumberOfAttempts, out userId, out curentNumberOfAttempts);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        [WebMethod]
        public void UserUpdateAuthentication(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                UserDataTable copyOfUserDataTable = _coordinatorDataStore.DataStore.User.Clone() as UserDataTable;
                copyOfUserDataTable.Merge(table);
                UserRow newUserRow = copyOfUserDataTable.NewUserRow();
                newUserRow.ItemArray = copyOfUserDataTable.Rows[0].ItemArray;
                _coordinatorDataStore.DataAdapter.UserUpdateAuthentication(newUserRow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }

        }

        [WebMethod]
        public void UserReset(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                UserDataTable copyOfUserDataTable = _coordinatorDataStore.DataStore.User.Clone() as UserDataTable;
                copyOfUserDataTable.Merge(table);
                UserRow newUserRow = copyOfUserDataTable.NewUserRow();
                newUserRow.ItemArray = copyOfUserDataTable.Rows[0].ItemArray;
                _coordinatorDataStore.DataAdapter.UserReset(newUserRow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        #endregion

        #region Database methods
        [WebMethod]
        public string DatabaseGetSqlServerInformation(WebServiceToken token)
        {
            ValidateAccessToken(token);
            try
            {
                return _coordinatorDataStore.DataAdapter.DatabaseGetSqlServerInformation();
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        
        [WebMethod]
        public void DatabaseBackup(WebServiceToken token, string databaseFile)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.DatabaseBackup(databaseFile);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        [WebMethod]
        public void DatabaseRestore(WebServiceToken token, string databaseFile, string username, string password)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.DatabaseRestore(databaseFile, username, password);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        #endregion

        #region Group methods

        [WebMethod]
        public DataSet GroupsAndUsersPopulate(WebServiceToken token)
        {
            ValidateAccessToken(token);
            try
            {
                // The data layer hands the groups and users out encrypted, as its other callers take them.
                DataSet dataSet = new DataSet();
                dataSet.ReadXml(new System.IO.StringReader(Encrypter.Decrypt(_coordinatorDataStore.DataAdapter.GroupsAndUsersPopulate())));
                return dataSet;
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        /// <summary>
        /// Add a new group into the database.
        /// </summary>
        /// <param name="table"></param>
        [WebMethod]
        public int GroupAdd(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                UserGroupDataTable copyOfUserGroupDataTable = _coordinatorDataStore.DataStore.UserGroup.Clone() as UserGroupDataTable;
                copyOfUserGroupDataTable.Merge(table);
                UserGroupRow newUserGroupRow = copyOfUserGroupDataTable.NewUserGroupRow();
                newUserGroupRow.ItemArray = copyOfUserGroupDataTable.Rows[0].ItemArray;
                return _coordinatorDataStore.DataAdapter.GroupAdd(newUserGroupRow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        /// <summary>
        /// Apply changes made to the group to the database
        /// </summary>
        /// <param name="dataSet"></param>
        [WebMethod]
        public void GroupUpdate(WebServiceToken token, DataSet dataSet)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.GroupUpdate(dataSet);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        /// <summary>
        /// Removes the group from the database
        /// based on key fields.
        /// </summary>
        /// <param name="table"></param>
        [WebMethod]
        public void GroupDelete(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                UserGroupDataTable copyOfUserGroupDataTable = _coordinatorDataStore.DataStore.UserGroup.Clone() as UserGroupDataTable;
                copyOfUserGroupDataTable.Merge(table);
                UserGroupRow newUserGroupRow = copyOfUserGroupDataTable.NewUserGroupRow();
                newUserGroupRow.ItemArray = copyOfUserGroupDataTable.Rows[0].ItemArray;
                _coordinatorDataStore.DataAdapter.GroupDelete(newUserGroupRow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        #endregion

        #region DeviceFolder methods
        /// <summary>
        /// Add a new DeviceFolder into the database.
        /// </summary>
        /// <param name="table"></param>
        [WebMethod]
        public int DeviceFolderAdd(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                DeviceFolderDataTable copyOfDeviceFolderDataTable = _coordinatorDataStore.DataStore.DeviceFolder.Clone() as DeviceFolderDataTable;
                copyOfDeviceFolderDataTable.Merge(table);
                DeviceFolderRow newDeviceFolderRow = copyOfDeviceFolderDataTable.NewDeviceFolderRow();
                newDeviceFolderRow.ItemArray = copyOfDeviceFolderDataTable.Rows[0].ItemArray;
                return _coordinatorDataStore.DataAdapter.DeviceFolderAdd(newDeviceFolderRow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        /// <summary>
        /// Apply changes made to the DeviceFolder to the database
        /// based on id provided.
        /// </summary>
        /// <param name="table"></param>
        [WebMethod]
        public void DeviceFolderUpdate(WebServiceToken token, DataTable table)
        {
            ValidateAccessToken(token);
            try
            {
                DeviceFolderDataTable copyOfDeviceFolderDataTable = _coordinatorDataStore.DataStore.DeviceFolder.Clone() as DeviceFolderDataTable;
                copyOfDeviceFolderDataTable.Merge(table);
                DeviceFolderRow newDeviceFolderRow = copyOfDeviceFolderDataTable.NewDeviceFolderRow();
                newDeviceFolderRow.ItemArray = copyOfDeviceFolderDataTable.Rows[0].ItemArray;
                _coordinatorDataStore.DataAdapter.DeviceFolderUpdate(newDeviceFolderRow);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }

        /// <summary>
        /// Delete a DeviceFolder from the database
        /// </summary>
        /// <param name="deviceFolderId"></param>
        [WebMethod]
        public void DeviceFolderDelete(WebServiceToken token, int deviceFolderId)
        {
            ValidateAccessToken(token);
            try
            {
                _coordinatorDataStore.DataAdapter.DeviceFolderDelete(deviceFolderId);
            }
            catch (Exception ex)
            {
                throw WrapIntoSoapException(ex);
            }
        }
        #endregion
    }
}
