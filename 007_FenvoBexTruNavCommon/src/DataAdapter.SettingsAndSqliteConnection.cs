/*
 * Reads and writes XML settings and per-user view state on whichever backend DatabaseType selects:
 * a local SQLite file, SQL Server, or the web service client. Each public method only dispatches
 * on DatabaseType to a private method for one backend, and the remote variants hand their
 * arguments straight to _clientWebService. On SQLite, SqliteConnectionOpen takes the shared _mutex
 * and SqliteConnectionClose releases it, so every SQLite operation pairs the two inside
 * try/finally. SQLite writes check whether a row exists, then either insert with a version one
 * above the value read back or update in place. Compaction uses a separate temporary open/close
 * pair that never touches the mutex.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Xml;
using FenvoBex.TruNav.Common.Properties;

namespace FenvoBex.TruNav.Common
{
    public partial class DataAdapter
    {
        /// <summary>
        /// Passes the element and username directly to the web service client; no local SQLite or
        /// SQL Server write happens on this path.
        /// </summary>
        private void SettingsCustomNotificationUpdateRemote(XmlElement xmlDocument, string username)
        {
            _clientWebService.SettingsCustomNotificationUpdate(xmlDocument, username);
        }

        /// <summary>
        /// An unrecognised DatabaseType returns null instead of throwing, and the SQLite path also
        /// returns null when no row matches, so callers must treat null as "no server settings
        /// available".
        /// </summary>
        public XmlElement SettingsServerGet()
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    return SettingsServerGetSqlite();

                case DatabaseType.SqlServer:
                    return SettingsServerGetSqlServer();

                case DatabaseType.Remote:
                    return SettingsServerGetRemote();

                default:
                    return null;
            }
        }

        /// <summary>
        /// Runs the settings query on one SQLite command, with the settings type bound to
        /// Resources.ServerId, and parses the returned text into a new XmlDocument.
        /// </summary>
        private XmlElement SettingsServerGetSqlite()
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;

            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);

                command.CommandText = Resources.SqlSettingsServerGet;

                command.Parameters.Add(new SQLiteParameter(Resources.paramSettingsType));
                command.Parameters[Resources.paramSettingsType].Value = Resources.ServerId;

                // ExecuteScalar returns null only when the query yields no row, which maps to a
                // null result; any other value is treated as XML text.
                var xmlStr = command.ExecuteScalar();

                if (xmlStr == null)
                {
                    return null;
                }

                var xmlStrData = Convert.ToString(xmlStr);
                var obj = new XmlDocument();
                // With no resolver and DTDs prohibited, stored text that contains a DOCTYPE makes
                // Load throw instead of resolving external content.
                obj.XmlResolver = null;
                var stringReader = new StringReader(xmlStrData);
                var setting = new XmlReaderSettings();
                setting.DtdProcessing = DtdProcessing.Prohibit;

                using (var reader = XmlReader.Create(stringReader, setting))
                {
                    obj.Load(reader);
                }

                // The returned element belongs to an in-memory document, so it stays usable after
                // the finally block closes the connection.
                return obj.DocumentElement;
            }
            finally
            {
                // The command is disposed before the connection is closed. SqliteConnectionClose
                // also releases the mutex taken when the connection was opened, so this block must
                // run even when opening or the query fails.
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        /// <summary>
        /// Reads the settings through ExecuteXmlReader, so the statement in
        /// Resources.SqlServerSettingsServerGet has to return an XML result rather than a plain
        /// string column.
        /// </summary>
        private XmlElement SettingsServerGetSqlServer()
        {
            SqlConnection connection = null;
            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);

                var command = SqlServerCommandCreate(connection, Resources.SqlServerSettingsServerGet);

                SqlServerParameterAdd(command, Resources.paramSettingsType, SqlDbType.VarChar, Resources.ServerId); ;
                using (XmlReader reader = command.ExecuteXmlReader())
                {
                    var doc = new XmlDocument();
                    // The reader is loaded fully into a document before it is disposed, so nothing
                    // returned depends on the open reader or connection.
                    doc.Load(reader);
                    return doc.DocumentElement;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // This runs on success, on failure and after the return. The connection is still
                // null if SqlServerConnectionOpen threw.
                SqlServerConnectionClose(connection);
            }
        }

        private XmlElement SettingsServerGetRemote()
        {
            return _clientWebService.SettingsServerGet();
        }

        /// <summary>
        /// Unlike the user settings and view-state updates, this method calls
        /// LastActivityUpdateSettings after the write. That call also happens for a DatabaseType
        /// the switch does not match, where nothing was written.
        /// </summary>
        public void SettingsServerUpdate(XmlElement xmlElement, string username)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    SettingsServerUpdateSqlite(xmlElement, username);
                    break;

                case DatabaseType.SqlServer:
                    SettingsServerUpdateSqlServer(xmlElement, username);
                    break;

                case DatabaseType.Remote:
                    SettingsServerUpdateRemote(xmlElement, username);
                    break;
            }
            LastActivityUpdateSettings();
        }

        /// <summary>
        /// Upserts the server settings row on one reused command: an existence query, then either a
        /// version query plus an insert, or a single update.
        /// </summary>
        private void SettingsServerUpdateSqlite(XmlElement xmlElement, string username)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;

            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);

                command.CommandText = Resources.SqlSettingsServerExists;

                command.Parameters.Add(new SQLiteParameter(Resources.paramSettingsType));
                // This parameter stays in the command's collection for every later statement run
                // on the same command object.
                command.Parameters[Resources.paramSettingsType].Value = Resources.ServerId;

                // The element is serialised with its own outer tag, and this happens before any
                // query runs. A null xmlElement therefore fails here without touching the
                // database.
                var doc = xmlElement.OuterXml;

                // Only a null result (no row) counts as missing. Any other value, including DBNull
                // from a NULL column, takes the update branch.
                var exists = command.ExecuteScalar();

                if (exists == null)
                {
                    var version = 0;
                    command.CommandText = Resources.SqlSettingsServerVersionGet;

                    var ver = command.ExecuteScalar();
                    // Convert.ToInt32 turns a null result into 0, so both an empty result and
                    // DBNull lead to version 1. If the query returns 4, the new row gets version
                    // 5.
                    if (ver != DBNull.Value)
                    {
                        version = Convert.ToInt32(ver);
                    }

                    version++;

                    command.CommandText = Resources.SqlSettingsServerInsert;

                    // The insert parameters are added to the collection that already holds the
                    // settings-type parameter from the existence check.
                    command.Parameters.Add(new SQLiteParameter(Resources.paramVersion));
                    command.Parameters[Resources.paramVersion].Value = version;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramSettingsType));
                    command.Parameters[Resources.paramSettingsType].Value = Resources.ServerId ;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramSettingsElement));
                    command.Parameters[Resources.paramSettingsElement].Value = doc;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramLastUpdateBy));
                    command.Parameters[Resources.paramLastUpdateBy].Value = username;

                    command.ExecuteNonQuery();
                }
                else
                {
                    // The update branch binds no version parameter. Only the settings type, the
                    // XML text and the updater's name are sent with the update statement.
                    command.CommandText = Resources.SqlSettingsServerUpdate;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramSettingsType));
                    command.Parameters[Resources.paramSettingsType].Value = Resources.ServerId;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramSettingsElement));
                    command.Parameters[Resources.paramSettingsElement].Value = doc;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramLastUpdateBy));
                    command.Parameters[Resources.paramLastUpdateBy].Value = username;

                    command.ExecuteNonQuery();
                }
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        /// <summary>
        /// SQL Server takes a single statement with no existence check in C#. The XML goes in as
        /// SqlDbType.Xml through a reader over the element, not as its OuterXml string.
        /// </summary>
        private void SettingsServerUpdateSqlServer(XmlElement xmlElement, string username)
        {
            SqlConnection connection = null;
            try
            {
                // This reads the _connectionString field directly, while the other SQL Server
                // methods here use the ConnectionString property.
                connection = SqlServerConnectionOpen(_connectionString);

                var command = SqlServerCommandCreate(connection, Resources.SqlServerSettingsServerUpdate);
                SqlServerParameterAdd(command, Resources.paramSettingsType, SqlDbType.VarChar, Resources.ServerId);
                SqlServerParameterAdd(command, Resources.paramSettingsElement, SqlDbType.Xml, new XmlNodeReader(xmlElement));
                SqlServerParameterAdd(command, Resources.paramLastUpdateBy, SqlDbType.VarChar, username);

                command.ExecuteNonQuery();
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }

        private void SettingsServerUpdateRemote(XmlElement xmlDocument, string username)
        {
            _clientWebService.SettingsServerUpdate(xmlDocument, username);
        }

        /// <summary>
        /// User settings are selected by userId together with Resources.SettingsTypeUser. The null
        /// result for an unrecognised DatabaseType matches SettingsServerGet.
        /// </summary>
        public XmlElement SettingsUserGet(int userId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    return SettingsUserGetSqlite(userId);

                case DatabaseType.SqlServer:
                    return SettingsUserGetSqlServer(userId);

                case DatabaseType.Remote:
                    return SettingsUserGetRemote(userId);

                default:
                    return null;
            }
        }

        /// <summary>
        /// Same query-and-parse sequence as the server read, filtered by both the user id and the
        /// user settings type.
        /// </summary>
        private XmlElement SettingsUserGetSqlite(int userId)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;

            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);

                command.CommandText = Resources.SqlSettingsUserGet;

                command.Parameters.Add(new SQLiteParameter(Resources.paramSettingsType));
                command.Parameters[Resources.paramSettingsType].Value = Resources.SettingsTypeUser;

                command.Parameters.Add(new SQLiteParameter(Resources.paramUserId));
                command.Parameters[Resources.paramUserId].Value = userId;

                // A null result here means this user has no stored settings row, and the caller
                // receives null.
                var xmlStr = command.ExecuteScalar();

                if (xmlStr == null)
                {
                    return null;
                }

                var xmlStrData = Convert.ToString(xmlStr);
                var obj = new XmlDocument();
                // As in the server read, entity resolution is off and DTDs are prohibited before
                // the stored text is parsed.
                obj.XmlResolver = null;
                var stringReader = new StringReader(xmlStrData);
                var setting = new XmlReaderSettings();
                setting.DtdProcessing = DtdProcessing.Prohibit;

                using (var reader = XmlReader.Create(stringReader, setting))
                {
                    obj.Load(reader);
                }

                return obj.DocumentElement;
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        /// <summary>
        /// Binds the user id as SqlDbType.Int and the settings type as VarChar, then loads the XML
        /// result completely before the connection is closed.
        /// </summary>
        private XmlElement SettingsUserGetSqlServer(int userId)
        {
            SqlConnection connection = null;
            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);

                var command = SqlServerCommandCreate(connection, Resources.SqlServerSettingsUserGet);

                SqlServerParameterAdd(command, Resources.paramUserId, SqlDbType.Int, userId);
                SqlServerParameterAdd(command, Resources.paramSettingsType, SqlDbType.VarChar, Resources.SettingsTypeUser);
                using (var reader = command.ExecuteXmlReader())
                {
                    var doc = new XmlDocument();
                    doc.Load(reader);
                    return doc.DocumentElement;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }

        private XmlElement SettingsUserGetRemote(int userId)
        {
            return _clientWebService.SettingsUserGet(userId);
        }

        /// <summary>
        /// Unlike SettingsServerUpdate, this method records no last-activity update after writing.
        /// </summary>
        public void SettingsUserUpdate(int userId, XmlElement xmlElement, string username)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    SettingsUserUpdateSqlite(userId, xmlElement, username);
                    break;

                case DatabaseType.SqlServer:
                    SettingsUserUpdateSqlServer(userId, xmlElement, username);
                    break;

                case DatabaseType.Remote:
                    SettingsUserUpdateRemote(userId, xmlElement, username);
                    break;
            }
        }

        /// <summary>
        /// Follows the same exists-then-insert-or-update sequence as the server upsert, with the
        /// user id bound in the existence check, the insert and the update.
        /// </summary>
        private void SettingsUserUpdateSqlite(int userId, XmlElement xmlElement, string username)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;

            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);

                command.CommandText = Resources.SqlSettingsUserExists;

                command.Parameters.Add(new SQLiteParameter(Resources.paramSettingsType));
                command.Parameters[Resources.paramSettingsType].Value = Resources.SettingsTypeUser;

                command.Parameters.Add(new SQLiteParameter(Resources.paramUserId));
                command.Parameters[Resources.paramUserId].Value = userId;

                // Serialising before the existence check means a null element fails before any
                // statement runs.
                var doc = xmlElement.OuterXml;

                var exists = command.ExecuteScalar();

                if (exists == null)
                {
                    var version = 0;
                    command.CommandText = Resources.SqlSettingsUserVersionGet;

                    // Convert.ToInt32 maps a null result to 0, so a user with no earlier rows
                    // starts at version 1. A returned 2 gives version 3.
                    var ver = command.ExecuteScalar();
                    if (ver != DBNull.Value)
                    {
                        version = Convert.ToInt32(ver);
                    }

                    version++;

                    command.CommandText = Resources.SqlSettingsUserInsert;

                    // The version is bound under paramVersionUserId, whereas the server insert
                    // uses paramVersion.
                    command.Parameters.Add(new SQLiteParameter(Resources.paramVersionUserId));
                    command.Parameters[Resources.paramVersionUserId].Value = version;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramUserId));
                    command.Parameters[Resources.paramUserId].Value = userId;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramSettingsType));
                    command.Parameters[Resources.paramSettingsType].Value = Resources.SettingsTypeUser;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramSettingsElement));
                    command.Parameters[Resources.paramSettingsElement].Value = doc;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramLastUpdateBy));
                    command.Parameters[Resources.paramLastUpdateBy].Value = username;

                    command.ExecuteNonQuery();
                }
                else
                {
                    // The update branch sends the XML text and updater name again with the user id
                    // and settings type, but no version.
                    command.CommandText = Resources.SqlSettingsUserUpdate;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramUserId));
                    command.Parameters[Resources.paramUserId].Value = userId;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramSettingsType));
                    command.Parameters[Resources.paramSettingsType].Value = Resources.SettingsTypeUser;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramSettingsElement));
                    command.Parameters[Resources.paramSettingsElement].Value = doc;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramLastUpdateBy));
                    command.Parameters[Resources.paramLastUpdateBy].Value = username;

                    command.ExecuteNonQuery();
                }
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        /// <summary>
        /// Uses the same SQL Server update resource as the view-state update. Only the
        /// settings-type value bound below differs.
        /// </summary>
        private void SettingsUserUpdateSqlServer(int userId, XmlElement xmlElement, string username)
        {
            SqlConnection connection = null;
            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);

                var command = SqlServerCommandCreate(connection, Resources.SqlServerSettingsUserUpdate);
                SqlServerParameterAdd(command, Resources.paramUserId, SqlDbType.Int, userId);
                SqlServerParameterAdd(command, Resources.paramSettingsType, SqlDbType.VarChar, Resources.SettingsTypeUser);
                SqlServerParameterAdd(command, Resources.paramSettingsElement, SqlDbType.Xml, new XmlNodeReader(xmlElement));
                SqlServerParameterAdd(command, Resources.paramLastUpdateBy, SqlDbType.VarChar, username);

                command.ExecuteNonQuery();
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }

        private void SettingsUserUpdateRemote(int userId, XmlElement xmlElement, string username)
        {
            _clientWebService.SettingsUserUpdate(userId, xmlElement, username);
        }

        /// <summary>
        /// View state reuses the user settings SQL resources on every backend except the remote
        /// one. Only the settings-type value, Resources.ViewStateTypeUser, keeps it separate from
        /// the user's settings.
        /// </summary>
        public XmlElement ViewStateUserGet(int userId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    return ViewStateUserGetSqlite(userId);

                case DatabaseType.SqlServer:
                    return ViewStateUserGetSqlServer(userId);

                case DatabaseType.Remote:
                    return ViewStateUserGetRemote(userId);

                default:
                    return null;
            }
        }

        /// <summary>
        /// Uses the same query text as SettingsUserGetSqlite with the view-state type bound
        /// instead, and parses the result the same way.
        /// </summary>
        private XmlElement ViewStateUserGetSqlite(int userId)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;

            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);

                command.CommandText = Resources.SqlSettingsUserGet;

                command.Parameters.Add(new SQLiteParameter(Resources.paramSettingsType));
                command.Parameters[Resources.paramSettingsType].Value = Resources.ViewStateTypeUser;

                command.Parameters.Add(new SQLiteParameter(Resources.paramUserId));
                command.Parameters[Resources.paramUserId].Value = userId;

                // No row for this user and view-state type gives a null result instead of an empty
                // document.
                var xmlStr = command.ExecuteScalar();

                if (xmlStr == null)
                {
                    return null;
                }

                var xmlStrData = Convert.ToString(xmlStr);
                var obj = new XmlDocument();
                obj.XmlResolver = null;
                var stringReader = new StringReader(xmlStrData);
                var setting = new XmlReaderSettings();
                setting.DtdProcessing = DtdProcessing.Prohibit;

                using (var reader = XmlReader.Create(stringReader, setting))
                {
                    obj.Load(reader);
                }

                return obj.DocumentElement;
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        /// <summary>
        /// Uses the same SQL Server query resource as the user settings read. Passing
        /// ViewStateTypeUser as the settings type is what separates view state from user settings
        /// here.
        /// </summary>
        private XmlElement ViewStateUserGetSqlServer(int userId)
        {
            SqlConnection connection = null;

            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);

                var command = SqlServerCommandCreate(connection, Resources.SqlServerSettingsUserGet);

                SqlServerParameterAdd(command, Resources.paramUserId, SqlDbType.Int, userId);
                SqlServerParameterAdd(command, Resources.paramSettingsType, SqlDbType.VarChar, Resources.ViewStateTypeUser);
                using (var reader = command.ExecuteXmlReader())
                {
                    var doc = new XmlDocument();
                    doc.Load(reader);
                    return doc.DocumentElement;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }

        private XmlElement ViewStateUserGetRemote(int userId)
        {
            return _clientWebService.ViewStateUserGet(userId);
        }

        /// <summary>
        /// As with SettingsUserUpdate, an unmatched DatabaseType writes nothing and records no
        /// last-activity update.
        /// </summary>
        public void ViewStateUserUpdate(int userId, XmlElement xmlElement, string username)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    ViewStateUserUpdateSqlite(userId, xmlElement, username);
                    break;

                case DatabaseType.SqlServer:
                    ViewStateUserUpdateSqlServer(userId, xmlElement, username);
                    break;

                case DatabaseType.Remote:
                    ViewStateUserUpdateRemote(userId, xmlElement, username);
                    break;
            }
        }

        /// <summary>
        /// Same upsert steps as SettingsUserUpdateSqlite, with every settings-type parameter bound
        /// to ViewStateTypeUser.
        /// </summary>
        private void ViewStateUserUpdateSqlite(int userId, XmlElement xmlElement, string username)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;

            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);

                command.CommandText = Resources.SqlSettingsUserExists;

                command.Parameters.Add(new SQLiteParameter(Resources.paramSettingsType));
                command.Parameters[Resources.paramSettingsType].Value = Resources.ViewStateTypeUser;

                command.Parameters.Add(new SQLiteParameter(Resources.paramUserId));
                command.Parameters[Resources.paramUserId].Value = userId;

                var doc = xmlElement.OuterXml;

                var exists = command.ExecuteScalar();

                if (exists == null)
                {
                    var version = 0;
                    command.CommandText = Resources.SqlSettingsUserVersionGet;

                    // The version comes from the same user version query as settings rows. An
                    // empty result or DBNull gives version 1 after the increment.
                    var ver = command.ExecuteScalar();
                    if (ver != DBNull.Value)
                    {
                        version = Convert.ToInt32(ver);
                    }

                    version++;

                    command.CommandText = Resources.SqlSettingsUserInsert;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramVersionUserId));
                    command.Parameters[Resources.paramVersionUserId].Value = version;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramUserId));
                    command.Parameters[Resources.paramUserId].Value = userId;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramSettingsType));
                    command.Parameters[Resources.paramSettingsType].Value = Resources.ViewStateTypeUser;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramSettingsElement));
                    command.Parameters[Resources.paramSettingsElement].Value = doc;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramLastUpdateBy));
                    command.Parameters[Resources.paramLastUpdateBy].Value = username;

                    command.ExecuteNonQuery();
                }
                else
                {
                    command.CommandText = Resources.SqlSettingsUserUpdate;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramUserId));
                    command.Parameters[Resources.paramUserId].Value = userId;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramSettingsType));
                    command.Parameters[Resources.paramSettingsType].Value = Resources.ViewStateTypeUser;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramSettingsElement));
                    command.Parameters[Resources.paramSettingsElement].Value = doc;

                    command.Parameters.Add(new SQLiteParameter(Resources.paramLastUpdateBy));
                    command.Parameters[Resources.paramLastUpdateBy].Value = username;

                    command.ExecuteNonQuery();
                }
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        /// <summary>
        /// Uses the same SQL Server update resource as user settings, with ViewStateTypeUser as the
        /// settings type.
        /// </summary>
        private void ViewStateUserUpdateSqlServer(int userId, XmlElement xmlElement, string username)
        {
            SqlConnection connection = null;
            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);

                var command = SqlServerCommandCreate(connection, Resources.SqlServerSettingsUserUpdate);
                SqlServerParameterAdd(command, Resources.paramUserId, SqlDbType.Int, userId);
                SqlServerParameterAdd(command, Resources.paramSettingsType, SqlDbType.VarChar, Resources.ViewStateTypeUser);
                SqlServerParameterAdd(command, Resources.paramSettingsElement, SqlDbType.Xml, new XmlNodeReader(xmlElement));
                SqlServerParameterAdd(command, Resources.paramLastUpdateBy, SqlDbType.VarChar, username);

                command.ExecuteNonQuery();
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// Forwards to the web service's own view-state method, so the remote side keeps view state
        /// apart from user settings by itself.
        /// </summary>
        private void ViewStateUserUpdateRemote(int userId, XmlElement xmlElement, string username)
        {
            _clientWebService.ViewStateUserUpdate(userId, xmlElement, username);
        }

        private SQLiteConnectionStringBuilder SQLiteConnectionStringBuilder { get; set; }

        /// <summary>
        /// Waits up to six seconds for _mutex and then builds and opens the SQLite connection. A
        /// successful open leaves the mutex held until SqliteConnectionClose releases it.
        /// </summary>
        private SQLiteConnection SqliteConnectionOpen()
        {
            try
            {
                if (!_mutex.WaitOne(TimeSpan.FromSeconds(6)))
                {
                    throw new Exception(Resources.ExceptionUnableToAquireMutex);
                }
                // A value without ".db" is rejected. If it contains a semicolon, the error reports
                // an old database string; otherwise it reports an empty local path.
                if (!ConnectionString.Contains(@".db"))
                {
                    if (ConnectionString.Contains(";"))
                    {
                        throw new Exception(
                          string.Format(Resources.ExceptionOldDatabaseDetectedInSqliteConnectionOpen, ConnectionString));
                    }
                    throw new Exception(
                      string.Format(Resources.ExceptionLocalDatabasePathIsEmptyinSqliteConnectionOpen, ConnectionString));
                }

                var delimiter = new char[] { ';' };
                var obj = new SQLiteConnectionStringBuilder();

                // Splitting on ';' gives the file path first. For "C:\data\nav.db;pw" the length
                // is 2 and "pw" becomes the password. For "C:\data\nav.db" the length is 1, and a
                // string with two semicolons has length 3; in both cases the stored credential
                // password is used.
                var connectionStrings = ConnectionString.Split(delimiter);
                obj.DataSource = connectionStrings[0];
                if (connectionStrings.Length == 2) // Earlier DB file path is stored as "DB file path;password"
                {
                    obj.Password = connectionStrings[1];
                }
                else
                {
                    obj.Password = CredentialsSettings.GetCredentialData.SQLItePassWord;
                }
                obj.Version = 3;
                // These builder values apply to this connection only. With JournalMode Off, SQLite
                // keeps no rollback journal for this connection.
                obj.CacheSize = 4000;
                obj.DefaultTimeout = 5000;
                obj.DateTimeFormat = SQLiteDateFormats.ISO8601;
                obj.JournalMode = SQLiteJournalModeEnum.Off;
                // The file check happens before Open because opening a missing SQLite file creates
                // it. A new file then gets its schema from SqliteSchemaCreate on the same
                // connection.
                var isNewDatabase = !File.Exists(obj.DataSource);
                var connection = new SQLiteConnection(obj.ToString());
                connection.Open();
                if (isNewDatabase)
                {
                    SqliteSchemaCreate(connection, obj.DataSource);
                }
                return connection;
            }
            catch (Exception ex)
            {
                // Every failure is rethrown as one open-failed exception with the cause kept as
                // the inner exception. This includes a mutex timeout, a rejected path, a bad
                // password and a schema creation error.
                throw new Exception(Resources.ExceptionSqliteConnectionOpenFailed, ex);
            }
        }

        /// <summary>
        /// Parses the path and password and uses the same connection settings as
        /// SqliteConnectionOpen. It skips the mutex wait and schema creation and logs that the
        /// temporary purge was called, so it must be closed with SqliteConnectionTempClose.
        /// </summary>
        private SQLiteConnection SqliteConnectionTempOpen()
        {
            try
            {
                if (!ConnectionString.Contains(@".db"))
                {
                    if (ConnectionString.Contains(";"))
                    {
                        throw new Exception(
                          string.Format(Resources.ExceptionOldDatabaseDetectedInSqliteConnectionOpen, ConnectionString));
                    }
                    throw new Exception(
                      string.Format(Resources.ExceptionLocalDatabasePathIsEmptyinSqliteConnectionOpen, ConnectionString));
                }

                var delimiter = new char[] { ';' };
                var obj = new SQLiteConnectionStringBuilder();

                var connectionStrings = ConnectionString.Split(delimiter);
                obj.DataSource = connectionStrings[0];
                if (connectionStrings.Length == 2) // Earlier DB file path is stored as "DB file path;password"
                {
                    obj.Password = connectionStrings[1];
                }
                else
                {
                    obj.Password = CredentialsSettings.GetCredentialData.SQLItePassWord;
                }
                obj.Version = 3;
                obj.CacheSize = 4000;
                obj.DefaultTimeout = 5000;
                obj.DateTimeFormat = SQLiteDateFormats.ISO8601;
                obj.JournalMode = SQLiteJournalModeEnum.Off;
                CoordinatorLogging.LogInfo(Resources.TempPurgeCalled);
                var connection = new SQLiteConnection(obj.ToString());
                connection.Open();

                return connection;
            }
            catch (Exception ex)
            {
                throw new Exception(Resources.ExceptionSqliteConnectionOpenFailed, ex);
            }
        }

        /// <summary>
        /// Closes and disposes without touching the mutex. A null connection returns false and
        /// writes no completion log entry.
        /// </summary>
        public bool SqliteConnectionTempClose(SQLiteConnection connection)
        {
            if (connection == null)
            {
                return false;
            }

            connection.Close();
            connection.Dispose();
            CoordinatorLogging.LogInfo(Resources.TempPurgeTransactionCompleted);
            return true;
        }

        /// <summary>
        /// The finally block releases _mutex whenever it exists, even for a null connection or a
        /// Close that throws. This releases an open that failed after taking the mutex, and it
        /// means this must be called once per SqliteConnectionOpen and never for temporary
        /// connections.
        /// </summary>
        public bool SqliteConnectionClose(SQLiteConnection connection)
        {
            try
            {
                if (connection == null)
                {
                    return false;
                }

                connection.Close();
                connection.Dispose();
                return true;
            }
            finally
            {
                if (_mutex != null)
                {
                    _mutex.ReleaseMutex();
                }
            }
        }

        /// <summary>
        /// Throws an exception from the resource table instead of returning a null command, so
        /// callers can use the result without a null check.
        /// </summary>
        private SQLiteCommand SqliteCommandCreate(SQLiteConnection connection)
        {
            var command = connection.CreateCommand();

            if (command == null)
            {
                throw new Exception(Resources.ExceptionSqliteCommandCreateReturnedNull);
            }
            return command;
        }

        /// <summary>
        /// Like the single-argument overload, but applies timeOut as the command's CommandTimeout.
        /// </summary>
        private SQLiteCommand SqliteCommandCreate(SQLiteConnection connection, int timeOut)
        {
            var command = connection.CreateCommand();

            command.CommandTimeout = timeOut;

            if (command == null)
            {
                throw new Exception(Resources.ExceptionSqliteCommandCreateReturnedNull);
            }
            return command;
        }

        private void SqliteCommandDispose(SQLiteCommand command)
        {
            if (command != null)
            {
                command.Dispose();
            }
        }

        /// <summary>
        /// Arguments come in pairs: a source table name followed by its DataSet table name, so
        /// ("Table", "Users", "Table1", "Roles") adds two mappings. Results go into the shared
        /// _dataStore rather than a new DataSet.
        /// </summary>
        private void SqliteDataSetFill(SQLiteCommand command, params string[] tableMapping)
        {
            try
            {
                // An odd count such as three names leaves one name without a partner, so the call
                // is refused before any query runs. That refusal is also wrapped by the catch
                // below.
                if (tableMapping.Length % 2 == 1)
                {
                    throw new Exception(Resources.ExceptionSqliteDataSetNamesInEvenNumber);
                }

                var adapter = new SQLiteDataAdapter(command);
                for (var i = 0; i < tableMapping.Length / 2; i++)
                {
                    adapter.TableMappings.Add(tableMapping[2 * i], tableMapping[(2 * i) + 1]);
                }

                adapter.Fill(_dataStore);
            }
            catch (Exception ex)
            {
                // The wrapped message includes the command connection's ConnectionString, and the
                // original exception is kept as the inner exception.
                throw new Exception(
                  string.Format(Resources.ExceptionSqliteDataSetFillFailed,
                  command.Connection.ConnectionString), ex);
            }
        }

        /// <summary>
        /// Uses the same pairing rule as SqliteDataSetFill, but fills and returns a new DataSet and
        /// lets adapter errors propagate unwrapped.
        /// </summary>
        private DataSet SqliteDataSetGet(SQLiteCommand command, params string[] tableMapping)
        {
            if (tableMapping.Length % 2 == 1)
            {
                throw new Exception(Resources.ExceptionSqliteDataSetNamesInEvenNumber);
            }

            var adapter = new SQLiteDataAdapter(command);
            for (var i = 0; i < tableMapping.Length / 2; i++)
            {
                adapter.TableMappings.Add(tableMapping[2 * i], tableMapping[(2 * i) + 1]);
            }
            var dataSet = new DataSet();
            adapter.Fill(dataSet);

            return dataSet;
        }

        /// <summary>
        /// Runs the free-page query on the caller's command and compares the result with
        /// FreePagesAvailableVacuumLimit. With a limit of 100, a count of 150 or exactly 100
        /// returns true and 99 returns false; a null result returns false.
        /// </summary>
        private bool IsVacuumRequired(SQLiteConnection connection, SQLiteCommand command)
        {
            command.CommandText = Resources.SqlSqliteFreePagesAvailableCountGet;

            var result = command.ExecuteScalar();

            if (result == null)
            {
                return false;
            }

            return System.Convert.ToInt32(result) >= FreePagesAvailableVacuumLimit;
        }

        /// <summary>
        /// Compacts the database only when IsVacuumRequired reports enough free pages. It works
        /// over a temporary connection, so it neither waits for nor releases the shared mutex.
        /// </summary>
        public void SqliteDatabaseCompact()
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;

            try
            {
                connection = SqliteConnectionTempOpen();
                // The command comes straight from CreateCommand instead of SqliteCommandCreate,
                // and the same command object is reused for the free-page check and the
                // compaction.
                command = connection.CreateCommand();

                if (!IsVacuumRequired(connection, command))
                {
                    // Returning early still runs the finally block, so the temporary connection is
                    // closed and the completion entry is logged even when no compaction happens.
                    return;
                }

                command.CommandText = Resources.SqlSqliteDatabaseCompact;

                command.ExecuteNonQuery();
            }
            finally
            {
                // If the temporary open failed, both helpers receive null: the command disposal
                // does nothing and the close returns false without logging.
                SqliteCommandDispose(command);
                SqliteConnectionTempClose(connection);
            }

        }
    }
}
