/*
 * Keeps coordinator settings and the user directory in step with the database through DataAdapter.
 * Settings objects (server, custom notification, per-user settings and per-user view state) travel
 * as XML: they are read by deserializing an XmlElement, replaced by a new default object when the
 * element is missing or reading fails, and saved by serializing to a string, reparsing it into an
 * XmlDocument with DTDs prohibited and handing its root element on. Users live both as rows in
 * DataStore.User and as User objects in the _users dictionary, keyed by lower-cased name.
 * RefreshUsers rebuilds both views, and the add, update, rename and delete methods change the row,
 * the dictionary and the adapter together, mostly while holding a lock on DataStore. A timer pass
 * marks non-admin users logged out once their LastSeen is at least 90 seconds old.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Timers;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.SqlServer.Server;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Represent a data store of user settings
    /// </summary>
    public partial class CoordinatorDataStore
    {
        /// <summary>
        /// Counts rows in the in-memory ScheduledTask table whose status code equals the Pending
        /// value. The database is not queried. A null result from the array cast counts as zero.
        /// </summary>
        public int GetScheduledTaskPendingRowsCount()
        {
            // The enum is cast to int and wrapped in quotes, so the filter compares text, in the
            // form ScheduledTaskStatusCodeColumn='<Pending as int>'.
            var scheduledTaskRows =
                DataStore.ScheduledTask.Select(DataStore.ScheduledTask.ScheduledTaskStatusCodeColumn + "='" +
                                               (int) ScheduledTaskStatusEnum.Pending + "'") as DataStore.ScheduledTaskRow[];

            return (scheduledTaskRows == null) ? 0 : scheduledTaskRows.Length;
        }

        /// <summary>
        /// Asks DataAdapter for recurring scheduled tasks and copies each data row into a
        /// ScheduledTaskRow. Each row is converted by ScheduledTaskGetVideoExport, and the ids of
        /// tasks whose video's camera belongs to deviceId are collected. A null DataSet, or no
        /// match, yields an empty list rather than null. Every recurring task is treated as a video
        /// export, because the result is cast to ScheduledTaskVideoExport without a type check.
        /// </summary>
        public List<int> GetVideoExportRecurring(int deviceId)
        {
            var scheduledTaskIds = new List<int>();
            var ds = DataAdapter.ScheduledTasksGetRecurring();

            if (ds != null)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // NewScheduledTaskRow gives a row with the table's schema that is never added
                    // to the table, so DataStore.ScheduledTask is left unchanged by this method.
                    var row = DataStore.ScheduledTask.NewScheduledTaskRow();
                    row.ScheduledTaskId = Convert.ToInt32(dr[DataStore.ScheduledTask.ScheduledTaskIdColumn.ColumnName]);
                    row.UserId = Convert.ToInt32(dr[DataStore.ScheduledTask.UserIdColumn.ColumnName]);
                    row.MachineId = (Guid) dr[DataStore.ScheduledTask.MachineIdColumn.ColumnName];
                    row.MachineName = dr[DataStore.ScheduledTask.MachineNameColumn.ColumnName].ToString();
                    row.ScheduledTaskTypeCode = dr[DataStore.ScheduledTask.ScheduledTaskTypeCodeColumn.ColumnName].ToString();
                    row.ScheduledTime = Convert.ToDateTime(dr[DataStore.ScheduledTask.ScheduledTimeColumn.ColumnName]);
                    row.ScheduledTaskStatusCode = dr[DataStore.ScheduledTask.ScheduledTaskStatusCodeColumn.ColumnName].ToString();
                    row.ParametersXml = dr[DataStore.ScheduledTask.ParametersXmlColumn.ColumnName].ToString();
                    row.StatusMessage = dr[DataStore.ScheduledTask.StatusMessageColumn.ColumnName].ToString();
                    row.StartTime = Convert.ToDateTime(dr[DataStore.ScheduledTask.StartTimeColumn.ColumnName]);
                    row.EndTime = Convert.ToDateTime(dr[DataStore.ScheduledTask.EndTimeColumn.ColumnName]);
                    row.FailureReason = dr[DataStore.ScheduledTask.FailureReasonColumn.ColumnName].ToString();
                    row.RemoveTaskOnCompleted = Convert.ToByte(dr[DataStore.ScheduledTask.RemoveTaskOnCompletedColumn.ColumnName]);
                    row._Active = Convert.ToByte(dr[DataStore.ScheduledTask._ActiveColumn.ColumnName]);
                    row._RlmUserName = dr[DataStore.ScheduledTask._RlmUserNameColumn.ColumnName].ToString();

                    // The detached row serves only as input to the conversion. Only the task's Id
                    // and its device are used afterwards.
                    var task = ScheduledTaskGetVideoExport(row);
                    if(((ScheduledTaskVideoExport)task).Video.Camera.Device.Id == deviceId)
                        scheduledTaskIds.Add(task.Id);
                }
            }               

            return scheduledTaskIds;
        }

        /// <summary>
        /// Never returns null. A missing element, a deserialization that yields no
        /// SettingsCustomNotification, or any exception (which is logged) all produce a new default
        /// instance instead.
        /// </summary>
        public SettingsCustomNotification CustomNotificationGet()
        {
            try
            {
                var ele = DataAdapter.SettingsCustomNotificationGet();

                if (ele == null)
                    return new SettingsCustomNotification();

                // XmlNodeReader lets XmlSerializer read straight from the element that DataAdapter
                // returns, without turning it into text first.
                var nr = new XmlNodeReader(ele);
                var xs = new XmlSerializer(typeof(SettingsCustomNotification));

                var csn = xs.Deserialize(nr) as SettingsCustomNotification;
                if (csn == null)
                {
                    csn = new SettingsCustomNotification();
                }
                return csn;
            }
            catch (Exception e)
            {
                CoordinatorLogging.LogError("CoordinatorDataStore.SettingsCustomNotificationGet failed to read data.", e);
                return new SettingsCustomNotification();
            }
        }

        /// <summary>
        /// Serializes the settings to text, loads that text into an XmlDocument with no resolver
        /// and DTD processing prohibited, and stores the root element with CurrentUser.Name. Any
        /// exception is logged and swallowed, so a caller cannot tell whether the save happened.
        /// </summary>
        public void SettingsCustomNotificationSave(SettingsCustomNotification settingsCustomNotifications)
        {
            try
            {
                var xclass = new XmlSerializer(typeof(SettingsCustomNotification));
                var textWriter = new StringWriter();
                xclass.Serialize(textWriter, settingsCustomNotifications);
                var doc = new XmlDocument { XmlResolver = null };

                // The text is reparsed because DataAdapter takes an XmlElement, not a string.
                var reader = new StringReader(textWriter.ToString());
                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit };

                using (var xmlReader = XmlReader.Create(reader, settings))
                {
                    doc.Load(xmlReader);
                }
                DataAdapter.SettingsCustomNotificationUpdate(doc.DocumentElement, CurrentUser.Name);
            }
            catch (Exception e)
            {
                CoordinatorLogging.LogError("CoordinatorDataStore.SettingsCustomNotificationSave failed to save data.", e);
            }
        }

        /// <summary>
        /// Returns the cached instance as it stands. It stays null until SettingsServerLoad,
        /// RefreshSettingsServer or SettingsServerPopulate has run.
        /// </summary>
        public SettingsServer SettingsServer
        {
            get { return _settingsServer; }
        }

        /// <summary>
        /// Reads from the database only the first time. Later calls return the same cached object,
        /// including any unsaved changes made to it.
        /// </summary>
        public SettingsServer SettingsServerLoad()
        {
            if (_settingsServer == null)
                SettingsServerPopulate();
            return _settingsServer;
        }

        /// <summary>
        /// Rereads on every call and replaces the cached instance, so references taken earlier from
        /// SettingsServer no longer point at the cached object.
        /// </summary>
        public SettingsServer RefreshSettingsServer()
        {
            SettingsServerPopulate();
            return _settingsServer;
        }
        
        #region Helper Methods for SettingsServer

        /// <summary>
        /// Wraps DoSettingsServerPopulate so that callers never see an exception. On failure the
        /// cache becomes a default SettingsServer, and the error is logged.
        /// </summary>
        public void SettingsServerPopulate()
        {
            try
            {
                DoSettingsServerPopulate();
            }
            catch (Exception e)
            {
                _settingsServer = new SettingsServer();
                CoordinatorLogging.LogError("CoordinatorDataStore.SettingsServeGet failed to get data.", e);
            }
        }

        /// <summary>
        /// Lets exceptions from the adapter or the serializer reach the caller. Every path that
        /// returns normally leaves _settingsServer non-null.
        /// </summary>
        public void DoSettingsServerPopulate()
        {
            var ele = DataAdapter.SettingsServerGet();

            if (ele == null)
            {
                _settingsServer = new SettingsServer();
                return;
            }

            var nr = new XmlNodeReader(ele);
            var xs = new XmlSerializer(typeof (SettingsServer));

            _settingsServer = xs.Deserialize(nr) as SettingsServer;
            if (_settingsServer == null)
            {
                _settingsServer = new SettingsServer();
            }
        }

        /// <summary>
        /// Does nothing when no settings have been loaded, so a save made before any load cannot
        /// write an empty document. Errors are logged, not thrown.
        /// </summary>
        public void SettingsServerSave()
        {
            try
            {
                if (_settingsServer == null)
                    return;
                DoSettingsServerSave();
            }
            catch (Exception e)
            {
                CoordinatorLogging.LogError("CoordinatorDataStore.SettingsServerUpdate failed to save data.", e);
            }
        }

        /// <summary>
        /// The new instance becomes the cache before the write. If the write then fails, the cache
        /// still holds the new object, while the database keeps the old one.
        /// </summary>
        public void SettingsServerSave(SettingsServer server)
        {
            try
            {
                _settingsServer = server;
                DoSettingsServerSave();
            }
            catch (Exception e)
            {
                CoordinatorLogging.LogError("CoordinatorDataStore.SettingsServerUpdate failed to save data.", e);
            }
        }

        /// <summary>
        /// Serialization path shared by both SettingsServerSave overloads. The result is stored
        /// with CurrentUser.Name.
        /// </summary>
        private void DoSettingsServerSave()
        {
            var xclass = new XmlSerializer(typeof(SettingsServer));
            var textWriter = new StringWriter();
            xclass.Serialize(textWriter, _settingsServer);
            var doc = new XmlDocument { XmlResolver = null };

            StringReader reader = new StringReader(textWriter.ToString());
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit };

            using (XmlReader xmlReader = XmlReader.Create(reader, settings))
            {
                doc.Load(xmlReader);
            }
            DataAdapter.SettingsServerUpdate(doc.DocumentElement, CurrentUser.Name);
        }


        #endregion Helper Methods for SettingsServer

        #region Methods for Settings User

        /// <summary>
        /// Loads settings for CurrentUser.Id once and then caches them. The cache is a single field
        /// and is not keyed by user id.
        /// </summary>
        public SettingsUser SettingsUserLoad()
        {
            if (_settingsUser == null)
                SettingsUserPopulate();
            return _settingsUser;
        }

        /// <summary>
        /// Has no try/catch, so adapter and serializer exceptions reach the caller. The record is
        /// written under CurrentUser.Id.
        /// </summary>
        public void SettingsUserSave()
        {
            var xclass = new XmlSerializer(typeof(SettingsUser));
            var textWriter = new StringWriter();
            xclass.Serialize(textWriter, _settingsUser);
            var doc = new XmlDocument { XmlResolver = null };

            StringReader reader = new StringReader(textWriter.ToString());
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit };

            using (XmlReader xmlReader = XmlReader.Create(reader, settings))
            {
                doc.Load(xmlReader);
            }
            DataAdapter.SettingsUserUpdate(CurrentUser.Id, doc.DocumentElement, CurrentUser.Name);
        }

        #region Helper Methods for SettingsUser

        /// <summary>
        /// A missing element, or a deserialization that returns no SettingsUser, leaves the field
        /// null, and the check below then puts defaults in place. CreateUserFolders runs on both
        /// the normal path and the failure path.
        /// </summary>
        private void SettingsUserPopulate()
        {
            try
            {
                var ele = DataAdapter.SettingsUserGet(CurrentUser.Id);

                if (ele != null)
                {
                    var nr = new XmlNodeReader(ele);
                    var xs = new XmlSerializer(typeof(SettingsUser));

                    _settingsUser = xs.Deserialize(nr) as SettingsUser;
                }

                // Also covers the case of no element: the method is only entered while
                // _settingsUser is null, so the field is still null here.
                if (_settingsUser == null)
                {
                    _settingsUser = new SettingsUser();
                }

                _settingsUser.CreateUserFolders(CurrentUser);
            }
            catch (Exception e)
            {
                // After a failed read, default settings are written back through SettingsUserSave.
                // That call is outside any try, so an error while saving leaves this catch block
                // as an exception.
                CoordinatorLogging.LogError("CoordinatorDataStore.SettingsUserGet failed to get data.", e);
                _settingsUser = new SettingsUser();

                _settingsUser.CreateUserFolders(CurrentUser);

                SettingsUserSave();
            }
        }

        #endregion Helper Methods for SettingsUser

        #endregion #region Methods for Settings User

        #region Methods for ViewState User

        /// <summary>
        /// Reads view state for CurrentUser.Id on first use only and caches it in a single field.
        /// </summary>
        public ViewStateUser ViewStateUserLoad()
        {
            if (_viewStateUser == null)
                ViewStateUserPopulate();
            return _viewStateUser;
        }

        /// <summary>
        /// Like SettingsUserSave, this lets exceptions reach the caller. The record is stored under
        /// CurrentUser.Id.
        /// </summary>
        public void ViewStateUserSave()
        {
            var xclass = new XmlSerializer(typeof(ViewStateUser));
            var textWriter = new StringWriter();
            xclass.Serialize(textWriter, _viewStateUser);
            var doc = new XmlDocument { XmlResolver = null };

            StringReader reader = new StringReader(textWriter.ToString());
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit };

            using (XmlReader xmlReader = XmlReader.Create(reader, settings))
            {
                doc.Load(xmlReader);
            }
            DataAdapter.ViewStateUserUpdate(CurrentUser.Id, doc.DocumentElement, CurrentUser.Name);
        }

        #region Helper Methods for ViewStateUser

        /// <summary>
        /// Follows the same pattern as SettingsUserPopulate but creates no folders. On failure it
        /// logs the error, sets defaults and saves them at once, and an error from that save is not
        /// caught here.
        /// </summary>
        private void ViewStateUserPopulate()
        {
            try
            {
                var ele = DataAdapter.ViewStateUserGet(CurrentUser.Id);

                if (ele != null)
                {
                    var nr = new XmlNodeReader(ele);
                    var xs = new XmlSerializer(typeof(ViewStateUser));

                    _viewStateUser = xs.Deserialize(nr) as ViewStateUser;
                }

                if (_viewStateUser == null)
                {
                    _viewStateUser = new ViewStateUser();
                }
            }
            catch (Exception e)
            {
                CoordinatorLogging.LogError("CoordinatorDataStore.ViewStateUserGet failed to get data.", e);
                _viewStateUser = new ViewStateUser();

                ViewStateUserSave();
            }
        }

        #endregion Helper Methods for ViewStateUser

        #endregion #region Methods for ViewState User

        /// <summary>
        /// Passes the values to the adapter unchanged, so the caller must already supply the
        /// username and the password value in the encrypted form the adapter expects. userId is set
        /// by the adapter.
        /// </summary>
        public void UserAuthenticateHash(string username, string passwordHash, out int userId)
        {
            DataAdapter.UserAuthenticate(username, passwordHash, out userId);
        }

        /// <summary>
        /// Encrypts both the username and the password with UsersKey before checking them, so the
        /// stored username must have been written with the same key. Only AuthenticationException
        /// is logged and rethrown. Other exception types pass through without being logged.
        /// </summary>
        public void UserAuthenticate(string username, string password, out int userId)
        {
            try
            {
                username = Encrypt(UsersKey, username);
                password = Encrypt(UsersKey, password);

                UserAuthenticateHash(username, password, out userId);
            }
            catch (AuthenticationException e)
            {
                CoordinatorLogging.LogError(e);
                throw e;
            }
        }

        /// <summary>
        /// Writes the logged-in flag to the database first, then updates the cached User if it is
        /// found by id and is still listed under its lower-cased name. LastSeen is moved to the
        /// current time only when a user logs in.
        /// </summary>
        public void UserLoggedIn(int userId, bool isLoggedIn)
        {
            DataAdapter.UserLoggedIn(userId, isLoggedIn);
            User user = UserGet(userId);

            if (user == null)
                return;

            if (!Users.ContainsKey(user.Name.ToLower())) return;

            user.IsLoggedIn = isLoggedIn;
            if (isLoggedIn)
                user.LastSeen = DateTime.Now;
        }

        #region User Logout
        /// <summary>
        /// Turns the periodic logout check on or off by enabling or disabling the timer.
        /// </summary>
        public void MonitorUserStatus(bool doCheck)
        {
            _timerLogoutTerminatedUsers.Enabled = doCheck;
        }

        /// <summary>
        /// The timer is stopped during the pass so that a slow pass cannot overlap the next tick.
        /// The finally block restarts it even if the pass throws.
        /// </summary>
        private void TimerLogoutTerminatedUsers_Tick(object sender, EventArgs e)
        {
            try
            {
                _timerLogoutTerminatedUsers.Stop();
                LogoutTerminatedUsers();
            }
            finally
            {
                _timerLogoutTerminatedUsers.Start();
            }
        }

        /// <summary>
        /// A user is logged out when they are logged in, are not an admin, and the time since
        /// LastSeen is at least 90 seconds. For example, LastSeen 12:00:00 and now 12:01:30 gives a
        /// gap of exactly 90 s, so the user is logged out; at 12:01:29 they are not. Any exception
        /// is swallowed, which ends the rest of the pass for that tick.
        /// </summary>
        private void LogoutTerminatedUsers()
        {
            try
            {
                int sessionTimeout = 90; // seconds
                foreach (var user in Users.Values)
                {
                    if (!user.IsLoggedIn)
                        continue;
                    if (user.IsAdmin)
                        continue;

                    // A user whose LastSeen is DateTime.MinValue (never seen) has a very large
                    // gap, so they are logged out on the first pass if the flag says logged in.
                    TimeSpan gap = DateTime.Now.Subtract(user.LastSeen);
                    if (gap >= TimeSpan.FromSeconds(sessionTimeout))
                    {
                        // The cached flag is cleared before the call, and UserLoggedIn then writes
                        // false to the database as well.
                        user.IsLoggedIn = false;
                        UserLoggedIn(user.Id, false);
                    }
                }
            }
            catch
            {

            }
        }


        #endregion User Logout

        #region Helpers for User Information

        /// <summary>
        /// Refreshes lazily. Whenever the dictionary is empty, each access calls RefreshUsers
        /// again, so a store with no users reloads on every read.
        /// </summary>
        public Dictionary<string, User> Users
        {
            get
            {
                if(_users.Count > 0)
                    return _users;
                RefreshUsers();
                return _users;
            }
        }

        public string DefaultUserPhoneCountry
        {
            get { return _defaultUserPhoneCountry; }
        }

        /// <summary>
        /// Runs while holding a lock on DataStore. Except in RemoteOffline mode, it empties the
        /// seven user and group tables before calling DataAdapter.GroupsAndUsersPopulate. In
        /// RemoteOffline mode the tables keep their rows. It then rebuilds the dictionary from the
        /// rows DataStore.User holds at that point.
        /// </summary>
        public void RefreshUsers()
        {
            lock (DataStore)
            {
                if (DataAdapter.DatabaseType != DatabaseType.RemoteOffline)
                {
                    _dataStore.User.Clear();
                    _dataStore.UserRightDirectory.Clear();
                    _dataStore.UserRightPermission.Clear();
                    _dataStore.UserGroup.Clear();
                    _dataStore.UserGroupMember.Clear();
                    _dataStore.UserGroupRightDirectory.Clear();
                    _dataStore.UserGroupRightPermission.Clear();
                }

                _users.Clear();
                DataAdapter.GroupsAndUsersPopulate();

                // Rows whose name decrypts to an empty string are skipped. When two rows share a
                // lower-cased name, the first one is kept and the later ones are dropped.
                foreach (DataStore.UserRow row in DataStore.User.Rows)
                {
                    var user = UserGet(row);
                    if ((user != null) && !_users.ContainsKey(user.Name.ToLower()))
                        _users.Add(user.Name.ToLower(), user);
                }

                return;
            }
        }

        /// <summary>
        /// Merges changed user data from the adapter into DataStore. preserveChanges false lets
        /// incoming values overwrite local ones, and MissingSchemaAction.Ignore drops tables and
        /// columns that DataStore lacks. The User table's changes are accepted, and then each
        /// changed user's dictionary entry is refreshed.
        /// </summary>
        public void RefreshUpdatedUsers(DateTime dateTime)
        {
            DataSet changes = DataAdapter.RefreshUpdatedUsers(dateTime);
            if (changes == null)
                return;

            DataStore.Merge(changes, false, MissingSchemaAction.Ignore);
            DataStore.User.AcceptChanges();

            // Each row is looked up again in the merged DataStore, so the User built here reflects
            // the merged values rather than the raw incoming row.
            foreach (DataRow dataRow in changes.Tables[DataStore.User.TableName].Rows)
            {
                User user = GetUserById(Convert.ToInt32(dataRow[DataStore.User.UserIdColumn.ColumnName]));
                if (user != null)
                {
                    // Finds the cached entry by id, not by name. A renamed user therefore has its
                    // entry replaced under the old name key, while a user not seen before is added
                    // under the new name.
                    User oldUser = UserGet(user.Id);
                    if (oldUser == null)
                    {
                        _users.Add(user.Name.ToLower(), user);
                    }
                    else
                        _users[oldUser.Name.ToLower()] = user;
                }
            }
        }

        /// <summary>
        /// Case-insensitive because every key and every lookup is lower-cased.
        /// </summary>
        public bool UserNameExists(string username)
        {
            return Users.ContainsKey(username.ToLower());
        }

        public User UserGet(string username)
        {
            if (!UserNameExists(username))
                return null;
        
            return _users[username.ToLower()];
        }

        /// <summary>
        /// Returns false without asking the database only when the user is cached but their current
        /// Name no longer matches a key, for example after Name was changed in place without
        /// rekeying. In every other case, including a user who is not cached, the adapter decides.
        /// </summary>
        public bool UserGetStatus(int userId, UserStatusField fieldName)
        {
            if (UserGet(userId) != null)
            {
                if (!UserNameExists(UserGet(userId).Name))
                    return false;
            }
           
            return DataAdapter.UserGetStatus(userId, fieldName);
        }

        /// <summary>
        /// Uses the same cache check as UserGetStatus but asks the adapter for the
        /// temporary-password status.
        /// </summary>
        public bool UserGetTempPasswordStatus(int userId, UserStatusField fieldName)
        {
            if (UserGet(userId) != null)
            {
                if (!UserNameExists(UserGet(userId).Name))
                    return false;
            }
            return DataAdapter.UserGetTempPasswordStatus(userId, fieldName);
        }

        /// <summary>
        /// A linear scan over the cached users, so the cost grows with the number of users. It may
        /// trigger RefreshUsers through the Users getter.
        /// </summary>
        public User UserGet(int userId)
        {
            foreach (User user in Users.Values)
            {
                if (user.Id == userId)
                    return user;
            }

            return null;
        }

        /// <summary>
        /// Builds a new User from a row and returns null for a null row or an empty decrypted name.
        /// Nullable columns get fixed defaults: empty strings for text, 1 for ConnectionPriority
        /// and ChallengeQuestion, 0 for AutoLoginInterval, and DateTime.MinValue for LastSeen. Byte
        /// flag columns map to true when they are non-zero.
        /// </summary>
        private User UserGet(DataStore.UserRow row)
        {
            if (row == null)
                return null;

            var user = new User(Decrypt(UsersKey, row.UserName));

            if (string.IsNullOrEmpty(user.Name))
                return null;
            user.Id = row.UserId;
            user.IsActive = row._Active != 0;
            user.FirstName = row.FirstName;
            user.LastName = row.LastName;
            user.Phone = row.IsPhoneNull() ? string.Empty : row.Phone;
           
            // The plain password is never loaded. Only the stored hash is carried over.
            user.Password = string.Empty;
            // The stored hash is Base64 text. Convert.FromBase64String throws FormatException if
            // the text is not valid Base64.
            user.PasswordHash = Convert.FromBase64String(row.PasswordHash);
            user.PhoneExtension = row.IsPhoneExtNull() ? string.Empty : row.PhoneExt;
            user.PhoneCountry = row.IsPhoneCountryNull() ? string.Empty : row.PhoneCountry;
            user.PhoneCarrier = row.IsPhoneCarrierNull() ? string.Empty : row.PhoneCarrier;
            user.PhoneGateway = row.IsPhoneGatewayNull() ? string.Empty : row.PhoneGateway;
            user.Email = row.Email;
            user.ConnectionPriority = row.IsConnectionPriorityNull() ? 1 : row.ConnectionPriority;
            user.Comments = row.IsCommentsNull() ? string.Empty : row.Comments;
            user.IsTemporaryUsername = Convert.ToBoolean(row.IsTempUserName);
            user.IsTemporaryPassword = Convert.ToBoolean(row.IsTempPassword);
            user.ChallengeQuestion = row.IsChallengeQuestionIdNull() ? 1 : row.ChallengeQuestionId;
            user.ChallengeAnswer = row.IsChallengeAnswerNull() ? string.Empty : row.ChallengeAnswer;
            // A null IsLoggedIn counts as logged out, and only the value 1 counts as logged in.
            user.IsLoggedIn = !row.IsIsLoggedInNull() && row.IsLoggedIn == 1;
            user.LastSeen = row.IsLastSeenNull() ? DateTime.MinValue : row.LastSeen;
            user.IsForceLoggedOut = row.IsForceLoggedOut != 0;
            user.IsLdapUser = (!row.IsIsLdapUserNull() && (Convert.ToBoolean(row.IsLdapUser)));
            user.IsAutoLogin = (!row.IsIsAutoLoginNull() && (Convert.ToBoolean(row.IsAutoLogin)));
            user.AutoLoginInterval = (row.IsAutoLoginIntervalNull()) ? 0 : row.AutoLoginInterval;
            user.UsesTwoFactorAuthentication =(!row.IsIs2FAEnabledNull() && (Convert.ToBoolean(row.Is2FAEnabled)));
            return user;
        }

        /// <summary>
        /// Builds a new row from a User. The row is not attached to the table; UserAdd attaches it
        /// after the adapter insert. The account starts active, open, logged out and with no
        /// previous password hash. The audit name falls back to CoordinatorCore.ServerUserName when
        /// UserName is empty.
        /// </summary>
        private DataStore.UserRow UserRowCreate(User user)
        {
            var userRow = DataStore.User.NewUserRow();

            userRow._Active = 1;
            userRow._RlmDateTime = DateTime.Now;
            if (string.IsNullOrEmpty(UserName))
                userRow._RlmUserName = CoordinatorCore.ServerUserName;
            else
                userRow._RlmUserName = UserName;
            userRow.AccountStatusCode = UserAccountStatus.Open;
            userRow.ConnectionPriority = user.ConnectionPriority;
            userRow.Email = user.Email;
            userRow.FirstName = user.FirstName;
            userRow.IsTempPassword = (byte)(user.IsTemporaryPassword ? 1 : 0);
            userRow.IsTempUserName = (byte)(user.IsTemporaryUsername ? 1 : 0);
            userRow.LastName = user.LastName;
            userRow.PasswordExpirationDays = 0;

            // The password is passed to the one-argument Decrypt, not to the UsersKey overload,
            // before being hashed with salt. This means User.Password is expected to hold that
            // encrypted form.
            userRow.PasswordHash = DataAdapter.HashSha256GetWithSalt(Decrypt(user.Password));

            userRow.Phone = user.Phone;
            userRow.PhoneExt = user.PhoneExtension;
            userRow.PhoneCarrier = user.PhoneCarrier;
            userRow.PhoneCountry = user.PhoneCountry;
            userRow.PhoneGateway = user.PhoneGateway;
            // Stores the name in its UsersKey-encrypted form, which is the form UserGet(row)
            // decrypts and UserAuthenticate produces.
            userRow.UserName = Encrypt(UsersKey, user.Name);
            userRow.ChallengeQuestionId = user.ChallengeQuestion;
            // The challenge answer is stored Base64-encoded at creation.
            userRow.ChallengeAnswer = EncodeToBase64(user.ChallengeAnswer);
            userRow.IsLoggedIn = 0;
            userRow.IsForceLoggedOut = 0;
            userRow.PreviousPasswordHash = string.Empty;
            userRow.Comments = user.Comments;
            // _Version is set to a one-byte array so the column has a value when the row is
            // created.
            userRow._Version = new byte[1];
            userRow.LastSeen = user.LastSeen;
            userRow.IsLdapUser = (byte)(user.IsLdapUser ? 1 : 0);
            userRow.IsAutoLogin = (byte)(user.IsAutoLogin ? 1 : 0);
            userRow.AutoLoginInterval = user.AutoLoginInterval;
            userRow.Is2FAEnabled =  (byte)(user.UsesTwoFactorAuthentication ? 1 : 0);

            return userRow;
        }

        ///<exclude/>
        private DataStore.UserRow UserRowGet(User user)
        {
            // The Select filter concatenates the numeric id, giving for example "UserId = 42". The
            // first match is returned, or null when there is none.
            var rows = DataStore.User.Select(DataStore.User.UserIdColumn.ColumnName + " = " + user.Id);
            if (rows == null)
                return null;
            if (rows.Length == 0)
                return null;
           
            return rows[0] as DataStore.UserRow;
        }

        /// <summary>
        /// Returns null when no row has this id, and an empty string when a row exists but its name
        /// decrypts to empty. Callers can therefore tell the two cases apart.
        /// </summary>
        public string UserNameGet(int id)
        {
            var rows = DataStore.User.Select(DataStore.User.UserIdColumn.ColumnName + " = " + id);
            if (rows == null)
                return null;
            if (rows.Length == 0)
                return null;

            var user = UserGet(rows[0] as DataStore.UserRow);
            if (user == null)
                return string.Empty;
            return user.Name;
        }

        /// <summary>
        /// Lower-cases the name before encrypting it with UsersKey and asks the adapter whether
        /// such a user exists. It returns a bool, not a User.
        /// </summary>
        public bool GetUserByUserName(string userName)
        {
            userName = Encrypt(UsersKey, userName.ToLower());
            return _dataAdapter.GetUserByUserName(userName);
        }

        /// <summary>
        /// Builds a new User object from the DataStore row. It does not return the cached instance
        /// held in Users.
        /// </summary>
        public User GetUserById(int id)
        {
            var rows = DataStore.User.Select(DataStore.User.UserIdColumn.ColumnName + " = " + id.ToString());
            if (rows == null)
                return null;
            if (rows.Length == 0)
                return null;
           
            return UserGet(rows[0] as DataStore.UserRow);
        }

        /// <summary>
        /// While holding a lock on DataStore, the adapter inserts the row and returns the new id,
        /// which is copied to both the User and the row. Users.Add throws ArgumentException for a
        /// name already present, and by that point the adapter insert has already run.
        /// AcceptChanges leaves the added row Unchanged, so it is not sent again as a new row.
        /// </summary>
        public void UserAdd(User user)
        {
            lock (DataStore)
            {
                DataStore.UserRow userRow = UserRowCreate(user);
                user.Id = DataAdapter.UserAdd(userRow);
                userRow.UserId = user.Id;

                Users.Add(user.Name.ToLower(), user);

                DataStore.User.AddUserRow(userRow);
                DataStore.User.AcceptChanges();
            }
        }

        /// <summary>
        /// The old entry is removed under its lower-case name, and the new key is also
        /// lower-cased.
        /// </summary>
        public void UserRename(User user, string newName)
        {
            // Only the dictionary changes. The DataStore row and the database keep the old name.
            // If the old name is not present, nothing changes, not even user.Name.
            if (UserNameExists(user.Name))
            {
                Users.Remove(user.Name.ToLower());

                // update this user record
                user.Name = newName;

                Users.Add(newName.ToLower(), user);
            }
        }

        /// <summary>
        /// Copies the editable fields into the existing row, keeps the stored challenge question
        /// and answer (filling nulls with 1 and an empty string), and saves the current hash as the
        /// previous hash. The user row, group memberships and rights are then sent to the adapter
        /// as one DataSet. Throws when no row has the user's id.
        /// </summary>
        public void UserUpdate(User user)
        {
            lock (DataStore)
            {
                var userRow = UserRowGet(user);
                if (userRow == null)
                    throw new Exception("Couldn't find user.");

                userRow._Active = (byte) (user.IsActive ? 1 : 0);
                userRow._RlmDateTime = DateTime.Now;
                userRow._RlmUserName = UserName;
                userRow.Comments = user.Comments;
                userRow.ConnectionPriority = user.ConnectionPriority;
                userRow.Email = user.Email;
                userRow.FirstName = user.FirstName;
                userRow.PasswordExpirationDays = 0;
                userRow.ChallengeQuestionId = userRow.IsChallengeQuestionIdNull() ? 1 : userRow.ChallengeQuestionId;
                userRow.ChallengeAnswer = userRow.IsChallengeAnswerNull() ? string.Empty : userRow.ChallengeAnswer;
                userRow.LastName = user.LastName;
                // Copied before the new hash is written, so the previous hash always holds the
                // value the row had before this update.
                userRow.PreviousPasswordHash = userRow.PasswordHash;

                // When no hash is cached, it is computed from the one-argument Decrypt of
                // user.Password.
                if (user.PasswordHash == null)
                    user.PasswordHash = Convert.FromBase64String(DataAdapter.HashSha256GetWithSalt(Decrypt(user.Password)));

                userRow.PasswordHash = Convert.ToBase64String(user.PasswordHash);

                userRow.Phone = user.Phone;
                userRow.PhoneExt = user.PhoneExtension;
                userRow.PhoneCountry = user.PhoneCountry;
                userRow.PhoneCarrier = user.PhoneCarrier;
                userRow.PhoneGateway = user.PhoneGateway;
                userRow.UserName = Encrypt(UsersKey, user.Name);
                userRow.IsAutoLogin = (byte)(user.IsAutoLogin ? 1 : 0);
                userRow.AutoLoginInterval = user.AutoLoginInterval;
                userRow.Is2FAEnabled = (byte)(user.UsesTwoFactorAuthentication ? 1 : 0);

                //optimized ds to get the permissions
                DataSet ds = GetUserPermissions(user);

                // The DataSet is null only when no row exists for the id, which the check above
                // has already ruled out. The AcceptChanges calls therefore follow a successful
                // adapter call.
                if (ds != null)
                {
                    DataAdapter.UserUpdate(ds);
                    DataStore.User.AcceptChanges();
                    DataStore.UserRightDirectory.AcceptChanges();
                    DataStore.UserRightPermission.AcceptChanges();
                    DataStore.UserGroupMember.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Writes only the status flags: active, force-logged-out and logged-in. Null _Version,
        /// PasswordExpirationDays and LastSeen values are filled with defaults first. The cached
        /// User's IsActive is updated only when _users has a key exactly equal to user.Name.
        /// </summary>
        public void UserUpdateStatus(User user)
        {
            lock (DataStore)
            {
                var userRow = UserRowGet(user);
                if (userRow == null)
                    throw new Exception("Couldn't find user.");

                userRow._Active = (byte)(user.IsActive ? 1 : 0);
                userRow.IsForceLoggedOut = (byte)(user.IsForceLoggedOut ? 1 : 0);
                userRow.IsLoggedIn = (byte)(user.IsLoggedIn ? 1 : 0);
                userRow._Version = userRow.Is_VersionNull() ? new byte[1] : userRow._Version;
                userRow.PasswordExpirationDays = userRow.IsPasswordExpirationDaysNull() ? 0 : userRow.PasswordExpirationDays;
                userRow.LastSeen = userRow.IsLastSeenNull() ? DateTime.MinValue : userRow.LastSeen;

                DataAdapter.UserUpdateStatus(userRow);
                DataStore.User.AcceptChanges();

                if (!_users.ContainsKey(user.Name))
                    return;
                _users[user.Name].IsActive = user.IsActive;
            }
        }

        /// <summary>
        /// Writes the name, the active flag and the challenge fields. The hash is recomputed only
        /// when user.Password is non-empty. Otherwise the existing user.PasswordHash is written
        /// back, and it must not be null, because ToBase64String throws on null.
        /// </summary>
        public void UserUpdateAuthentication(User user)
        {
            lock (DataStore)
            {
                var userRow = UserRowGet(user);
                if (userRow == null)
                    throw new Exception("Couldn't find user.");

                userRow.UserName = Encrypt(UsersKey, user.Name);
                userRow._Active = (byte)(user.IsActive ? 1 : 0);
                userRow._RlmDateTime = DateTime.Now;
                userRow._RlmUserName = UserName;
                userRow.ChallengeQuestionId = user.ChallengeQuestion;
                userRow.ChallengeAnswer = user.ChallengeAnswer;

                if (!string.IsNullOrEmpty(user.Password))
                {
                    userRow.PreviousPasswordHash = userRow.PasswordHash;
                    string passwordHash = DataAdapter.HashSha256GetWithSalt(Decrypt(user.Password));
                    user.PasswordHash = Convert.FromBase64String(passwordHash);
                }
                userRow.PasswordHash = Convert.ToBase64String(user.PasswordHash);
                userRow.PasswordExpirationDays = 0;

                DataAdapter.UserUpdateAuthentication(userRow);

                //Updated loggedin state to true
                if (CurrentUser == user)
                {
                    if (CurrentUser.IsAdmin || CurrentUser.Id == user.Id)
                    {
                        UserLoggedIn(user.Id, true);
                    }
                }

                DataStore.User.AcceptChanges();
            }
        }

        /// <summary>
        /// Keys are lower-cased. Add throws if the new name is already present.
        /// </summary>
        public void UserReplaceName(string oldUsername, User user)
        {
            // Locks _users rather than DataStore. Remove does nothing when the old name is absent.
            lock (_users)
            {
                _users.Remove(oldUsername.ToLower());
                _users.Add(user.Name.ToLower(), user);
            }
        }

        /// <summary>
        /// Always rehashes from user.Password, reopens the account, keeps the old hash as the
        /// previous hash and records UserName as the editor. Throws when no row has the user's id.
        /// </summary>
        public void UserReset(User user)
        {
            lock (DataStore)
            {
                var userRow = UserRowGet(user);
                if (userRow == null)
                    throw new Exception("Couldn't find user.");

                userRow.AccountStatusCode = UserAccountStatus.Open;
                userRow._RlmUserName = UserName;
                userRow.PreviousPasswordHash = userRow.PasswordHash;

                string passwordHash = DataAdapter.HashSha256GetWithSalt(Decrypt(user.Password));
                user.PasswordHash = Convert.FromBase64String(passwordHash);
                userRow.PasswordHash = Convert.ToBase64String(user.PasswordHash);

                userRow.PasswordExpirationDays = 0;

                DataAdapter.UserReset(userRow);
                DataStore.User.AcceptChanges();
            }
        }

        /// <summary>
        /// Admins are returned from silently. For other users, every group membership is removed
        /// both in memory and through UserGroupMemberDelete, then the dictionary entry, the
        /// database record and the DataStore row are removed. RemoveUserRow followed by
        /// AcceptChanges leaves no pending delete in the table.
        /// </summary>
        public void UserDelete(User user)
        {
            lock (DataStore)
            {
                if (user.IsAdmin)
                    return;

                var userRow = UserRowGet(user);
                if (userRow == null)
                    throw new Exception("Couldn't find user.");

                foreach (Group group in Groups)
                {
                    // Matches group members by id rather than by reference, so a different User
                    // object for the same account is still found.
                    User match = group.Users.Find(u => u.Id == user.Id);
                    if (match != null)
                    {
                        group.Users.Remove(match);
                        UserGroupMemberDelete(group, user);
                    }
                }

                if (UserNameExists(user.Name))
                    Users.Remove(user.Name.ToLower());

                DataAdapter.UserDelete(user.Id);
                DataStore.User.RemoveUserRow(userRow);
                DataStore.User.AcceptChanges();
            }
        }

        /// <summary>
        /// Holds the DataStore lock while copying, so the snapshot is not taken while other locked
        /// methods are changing the tables.
        /// </summary>
        public DataSet GetUserPermissions(User user)
        {
            lock (DataStore)
            {
                return DoGetUserPermissions(user);
            }
        }

        /// <summary>
        /// Splits a comma-separated id list, for example "3,7", maps each id to a name and then to
        /// a cached User, and collects the non-empty email addresses. int.Parse accepts surrounding
        /// spaces, so "3, 7" also works. An empty item such as "3,,7", or any non-number, ends in
        /// the catch block and returns null, as does null or empty input. Ids with no user are
        /// skipped, and a repeated id repeats its email.
        /// </summary>
        public List<string> GetSelectedUsersEmailAddress(string userIdList)
        {
            if (string.IsNullOrEmpty(userIdList))
                return null;
            try
            {
                string[] array = userIdList.Split(new[] { "," }, StringSplitOptions.None);
                var useridList = array.Select(int.Parse).ToList();
                var sendToMailList = new List<string>();
                foreach (int item in useridList)
                {
                    // UserNameGet gives null when no row exists. In that case the id is skipped.
                    var userName = UserNameGet(item);
                    if (userName != null)
                    {
                        User user = UserGet(userName);
                        if (user != null)
                            if (!string.IsNullOrEmpty(user.Email))
                                sendToMailList.Add(user.Email);
                    }
                }
                return sendToMailList;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Builds a DataSet of four tables that share DataStore's schemas: the user's row, the
        /// user's group memberships, the user's directory rights, and the permission rows linked to
        /// those rights. Returns null when the user has no row. Tables with no matching rows are
        /// still added, empty.
        /// </summary>
        private DataSet DoGetUserPermissions(User user)
        {
            var ds = new DataSet();
            var userTable = (DataStore.User.Clone() as DataStore.UserDataTable);
            DataRow[] rows;
            DataStore.UserGroupMemberDataTable userGroupMemberTable;
            DataRow[] memberRows;
            DataStore.UserRightDirectoryDataTable rightsDirectoryTable;
            DataStore.UserRightPermissionDataTable rightsPermissionTable;
            DataRow[] directoryRows;

            // Every row matching the id is imported, not only the first one.
            rows = (DataStore.User.Select(DataStore.User.UserIdColumn.ColumnName + " = " + user.Id));
            if (rows == null)
                return null;
            if (rows.Length == 0)
                return null;

            foreach (var userRow in rows)
            {
                userTable.ImportRow(userRow);
            }

            userGroupMemberTable = (DataStore.UserGroupMember.Clone() as DataStore.UserGroupMemberDataTable);
            memberRows = (DataStore.UserGroupMember.Select(DataStore.UserGroupMember.UserIdColumn.ColumnName + " = " + user.Id));
            if (memberRows != null)
                if (memberRows.Length != 0)
                {
                    foreach (var row in memberRows)
                    {
                        userGroupMemberTable.ImportRow(row);
                    }
                }

            rightsDirectoryTable = (DataStore.UserRightDirectory.Clone() as DataStore.UserRightDirectoryDataTable);
            rightsPermissionTable = (DataStore.UserRightPermission.Clone() as DataStore.UserRightPermissionDataTable);
            directoryRows = (DataStore.UserRightDirectory.Select(DataStore.UserRightDirectory.UserIdColumn.ColumnName + " = " + user.Id));
            if (directoryRows != null)
                if (directoryRows.Length != 0)
                {
                    foreach (var row in directoryRows)
                    {
                        rightsDirectoryTable.ImportRow(row);

                        // Permissions are matched on DataId. For example, directory rows with
                        // DataId 10 and 11 pull in every permission row whose DataId is 10 or 11.
                        // A permission row linked to more than one imported directory row is
                        // imported once for each of them.
                        var permissionRows = DataStore.UserRightPermission.Select(DataStore.UserRightPermission.DataIdColumn.ColumnName + " = " + row[DataStore.UserRightDirectory.DataIdColumn]);
                        if (permissionRows != null)
                            if (permissionRows.Length != 0)
                                foreach (var userPermissionRow in permissionRows)
                                    rightsPermissionTable.ImportRow(userPermissionRow);
                    }
                }

            // The tables are added in this order, with the user table first.
            ds.Tables.Add(userTable);
            ds.Tables.Add(userGroupMemberTable);
            ds.Tables.Add(rightsDirectoryTable);
            ds.Tables.Add(rightsPermissionTable);

            return ds;
        }

        /// <summary>
        /// validating LDAP user existance in db
        /// </summary>
        public bool IsLdapUserExist(string userName)
        {
            // offline scenario
            if (_dataAdapter.DatabaseType == DatabaseType.RemoteOffline)
                return UserNameExists(userName);
            else
                return DataAdapter.IsLdapUserExist(userName);
        }
        #endregion
    }
}
