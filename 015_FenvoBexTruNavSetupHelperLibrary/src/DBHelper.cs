/*
 * Runs SQL Server maintenance for setup: executing multi-batch scripts, dropping or renaming a
 * database, copying IP camera details from settings XML into columns, rewriting challenge answers
 * and truncating a table. GetSQLStatements splits scripts into batches at GO lines, and each batch
 * runs as its own command on one open connection. Apart from RunScript, the public routines build
 * their connection strings through Common from Windows or SQL credentials. They also catch
 * exceptions, either directly or through ExecuteSQLScript, and return false with a message that
 * leaves out the password. Database names and string literals placed into SQL text go through
 * QuoteName and QuoteString.
 */
namespace FenvoBex.TruNav.Setup.HelperLibrary
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml;

    internal static class DBHelper
    {
        /// <summary>
        /// Runs each non-blank GO-separated batch in order on one connection. Unlike
        /// ExecuteSQLScript, it takes a ready connection string and lets exceptions propagate, so a
        /// failing batch stops the rest while earlier batches stay applied.
        /// </summary>
        public static void RunScript(string connectionString, string sqlScript)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.Text;
                string[] sqlStatements = GetSQLStatements(sqlScript);
                foreach (string sql in sqlStatements)
                {
                    // Empty or whitespace-only pieces, such as the one after a trailing GO, are
                    // skipped; an empty CommandText would make ExecuteNonQuery throw.
                    if (sql.Trim() != string.Empty)
                    {
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Builds three batches. SINGLE_USER WITH ROLLBACK IMMEDIATE disconnects other sessions so
        /// they cannot block the drop, USE master moves this session off the database, and then
        /// DROP DATABASE runs, all on a server-level connection via ExecuteSQLScript.
        /// </summary>
        public static bool DropDatabase(string fullInstanceName, bool useWindowsAuth, string sqlAuthUsername, string sqlAuthPassword, string databaseName, out string errorMessage)
        {
            errorMessage = string.Empty;
            // QuoteName doubles closing brackets so the name stays one bracketed identifier; for
            // example, a]b becomes [a]]b].
            string script = string.Format("ALTER DATABASE [{0}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE{1}GO{2}", QuoteName(databaseName), Environment.NewLine, Environment.NewLine);
            script += string.Format("USE master{0}GO{1}", Environment.NewLine, Environment.NewLine);
            script += string.Format("DROP DATABASE [{0}]{1}GO{2}", QuoteName(databaseName), Environment.NewLine, Environment.NewLine);
            return ExecuteSQLScript(script, fullInstanceName, useWindowsAuth, sqlAuthUsername, sqlAuthPassword, out errorMessage);
        }

        /// <summary>
        /// Three batches: switch the old name to single user, rename it with sp_renamedb, then
        /// restore MULTI_USER under the new name. Execution stops at the first failing batch, so if
        /// the rename fails the database stays single-user under its old name.
        /// </summary>
        public static bool RenameSQLDatabase(string fullInstanceName, bool useWindowsAuth, string sqlAuthUsername, string sqlAuthPassword, string oldDatabaseName, string newDatabaseName, out string errorMessage)
        {
            string script = string.Format("ALTER DATABASE [{0}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE{1}GO{2}", QuoteName(oldDatabaseName), Environment.NewLine, Environment.NewLine);
            // The names are passed here as string literals, so QuoteString doubles single quotes;
            // for example, O'Brien becomes 'O''Brien'.
            script += string.Format("EXEC sys.sp_renamedb '{0}', '{1}'{2}GO{3}", QuoteString(oldDatabaseName), QuoteString(newDatabaseName), Environment.NewLine, Environment.NewLine);
            script += string.Format("ALTER DATABASE [{0}] SET MULTI_USER{1}GO{2}", QuoteName(newDatabaseName), Environment.NewLine, Environment.NewLine);
            return ExecuteSQLScript(script, fullInstanceName, useWindowsAuth, sqlAuthUsername, sqlAuthPassword, out errorMessage);
        }

        #region Execute queries

        /// <summary>
        /// Opens a server-level connection (no Initial Catalog), runs each non-blank batch in order
        /// and returns true only when all of them succeed. On the first exception it stops and
        /// fills result with the instance, the auth mode, the user name and the full exception
        /// text; the password is not part of the message, and batches already run are not undone.
        /// </summary>
        public static bool ExecuteSQLScript(string scriptText, string fullInstanceName, bool useWindowsAuth, string sqlAuthUsername, string sqlAuthPassword, out string result)
        {
            result = string.Empty;
            SqlConnection conn = null;
            try
            {
                string connectionString;
                if (useWindowsAuth)
                {
                    connectionString = Common.GetWinConnString(fullInstanceName);
                }
                else
                {
                    connectionString = Common.GetSqlConnString(fullInstanceName, sqlAuthUsername, sqlAuthPassword);
                }

                conn = new SqlConnection(connectionString);
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                string[] sqlStatements = GetSQLStatements(scriptText);
                foreach (string sql in sqlStatements)
                {
                    if (sql.Trim() != string.Empty)
                    {
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Appending string.Empty turns a null instance or user name into empty text in the
                // message.
                result = string.Format("ExecuteSQLScript failed: instance: {0}, use win authentication: {1}, user: {2}", fullInstanceName + string.Empty, useWindowsAuth.ToString(), sqlAuthUsername + string.Empty) + Environment.NewLine + ex.ToString();
                return false;
            }
            finally
            {
                // The connection is closed on both success and failure; conn is still null if
                // building the string or opening the connection threw first.
                if (conn != null)
                {
                    conn.Close();
                }
            }
        }

        #endregion

        /// <summary>
        /// For each camera on a device of type TVR60 with non-null Settings, reads the IP camera
        /// fields from the Settings XML and copies them into that Camera row's own columns, setting
        /// IsIp to 1. Cameras whose XML has no Manufacturer, or an empty one, are left untouched.
        /// </summary>
        public static bool UpdateTvr60Cameras(string fullInstanceName, string databaseName, bool useWindowsAuth, string sqlAuthUsername, string sqlAuthPassword, out string result)
        {
            result = string.Empty;
            SqlConnection conn = null;
            SqlConnection updateConn = null;
            string connectionString;
            if(useWindowsAuth)
            {
                connectionString = Common.GetWinConnString(fullInstanceName, databaseName);
            }
            else
            {
                connectionString = Common.GetSqlConnString(fullInstanceName, databaseName, sqlAuthUsername, sqlAuthPassword);
            }
            
            try
            {
                conn = new SqlConnection(connectionString);
                conn.Open();
                // A second connection is opened for the updates because the first one stays busy
                // with the open SqlDataReader until the reader is closed.
                updateConn = new SqlConnection(connectionString);
                updateConn.Open();

                SqlCommand selectTvr60 = conn.CreateCommand();
                selectTvr60.CommandText = "select d.DeviceId, d.DeviceTypeCode, c.CameraId, c.Settings from Device d, Camera c where d.DeviceId = c.DeviceId and d.DeviceTypeCode = 'TVR60' and c.Settings is not null";
                SqlDataReader reader = selectTvr60.ExecuteReader();
                while (reader.Read())
                {
                    // CameraId is parsed from its string form. The integer goes straight into the
                    // UPDATE text, while every value taken from the XML is passed as a parameter.
                    int cameraId = Convert.ToInt32(reader["CameraId"].ToString());
                    // SqlDataReader falls back to a case-insensitive column match, so "settings"
                    // finds the Settings column.
                    string settingsXml = reader["settings"].ToString();
                    if (!string.IsNullOrEmpty(settingsXml))
                    {
                        XmlDocument xmlDoc = new XmlDocument();
                        // Malformed XML throws here, which ends the whole loop and returns false;
                        // rows already updated keep their new values.
                        xmlDoc.LoadXml(settingsXml);

                        // Manufacturer marks an IP camera. Each of the other fields becomes an
                        // empty string when its element is missing.
                        string manufacturer = GetSetting(xmlDoc, "//VideoInput/General/IpCamera/Manufacturer");
                        if (!string.IsNullOrEmpty(manufacturer))
                        {
                            string type = GetSetting(xmlDoc, "//VideoInput/General/IpCamera/Type");
                            string model = GetSetting(xmlDoc, "//VideoInput/General/IpCamera/Model");
                            string address = GetSetting(xmlDoc, "//VideoInput/General/IpCamera/Address");
                            string username = GetSetting(xmlDoc, "//VideoInput/General/IpCamera/UserName");
                            string password = GetSetting(xmlDoc, "//VideoInput/General/IpCamera/Password");
                            string port = GetSetting(xmlDoc, "//VideoInput/General/IpCamera/Port");
                            // Example: a missing or empty Port element stores "80", while a value
                            // such as 8080 is stored as read.
                            if (string.IsNullOrEmpty(port))
                            {
                                //default to port 80
                                port = "80";
                            }

                            SqlCommand updateCmd = updateConn.CreateCommand();
                            updateCmd.CommandText = String.Format("Update camera set type = @type, model = @model, manufacturer = @manufacturer, address = @address, username=@username, password=@password, port = @port, IsIp = 1 where cameraid = {0}", cameraId);
                            updateCmd.Parameters.AddWithValue("@type", type);
                            updateCmd.Parameters.AddWithValue("@model", model);
                            updateCmd.Parameters.AddWithValue("@manufacturer", manufacturer);
                            updateCmd.Parameters.AddWithValue("@address", address);
                            updateCmd.Parameters.AddWithValue("@username", username);
                            updateCmd.Parameters.AddWithValue("@password", password);
                            updateCmd.Parameters.AddWithValue("@port", port);
                            updateCmd.ExecuteNonQuery();
                            updateCmd.Dispose();
                        }
                    }
                }
                reader.Close();
                return true;
            }
            catch (Exception ex)
            {
                result = string.Format("UpdateTvr60Cameras failed: {0}{1}connection string: {2}", ex.ToString(), Environment.NewLine, GetLogConnString(fullInstanceName, databaseName, useWindowsAuth, sqlAuthUsername, connectionString));
                return false;
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
                if (updateConn != null)
                {
                    updateConn.Close();
                }
            }
        }

        /// <summary>
        /// Encrypt all user challenge answers
        /// </summary>
        public static bool EncryptUserChallengeAnswer(string fullInstanceName, string databaseName, bool useWindowsAuth, string sqlAuthUsername, string sqlAuthPassword, out string result)
        {
            // Walks every row of the User table in the given database and replaces each non-empty
            // ChallengeAnswer with the Base64 text of its UTF-16 (Encoding.Unicode) bytes; for
            // example, "ab" becomes YQBiAA==.
            result = string.Empty;
            SqlConnection conn = null;
            SqlConnection updateConn = null;

            string connectionString;
            if (useWindowsAuth)
            {
                connectionString = Common.GetWinConnString(fullInstanceName, databaseName);
            }
            else
            {
                connectionString = Common.GetSqlConnString(fullInstanceName, databaseName, sqlAuthUsername, sqlAuthPassword);
            }

            try
            {
                conn = new SqlConnection(connectionString);
                conn.Open();
                updateConn = new SqlConnection(connectionString);
                updateConn.Open();

                SqlCommand getUserAnswers = conn.CreateCommand();
                // The database name is already in the connection string and is also written into
                // the three-part table name, bracketed after QuoteName.
                getUserAnswers.CommandText = string.Format("select UserId, ChallengeAnswer from [{0}].[dbo].[User]", QuoteName(databaseName));
                SqlDataReader reader = getUserAnswers.ExecuteReader();
                while (reader.Read())
                {
                    int userId = Convert.ToInt32(reader["UserId"].ToString());

                    string challengeAnswer = reader["ChallengeAnswer"].ToString();
                    // Empty or NULL answers are logged but not updated, since a NULL column reads
                    // back as empty text. Log entries are joined with no separator, so an empty
                    // user 3 followed by user 4 gives Id=3 Answer=encrypt Id=4.
                    if (string.IsNullOrEmpty(challengeAnswer))
                    {
                        result += string.Format("Id={0} Answer={1}", userId.ToString(), challengeAnswer);
                    }
                    else
                    {
                        challengeAnswer = Convert.ToBase64String(Encoding.Unicode.GetBytes(challengeAnswer));

                        if (!string.IsNullOrEmpty(challengeAnswer))
                        {
                            //
                            //  update previously unencrypted challenge answer
                            //
                            SqlCommand updateCommand = updateConn.CreateCommand();
                            updateCommand.CommandText = String.Format("Update [{0}].[dbo].[User] set [ChallengeAnswer] = @challengeAnswer where [UserId] = {1}", QuoteName(databaseName), userId);
                            updateCommand.Parameters.AddWithValue("@challengeAnswer", challengeAnswer);
                            updateCommand.ExecuteNonQuery();
                            updateCommand.Dispose();
                            result += string.Format("encrypt Id={0}", userId.ToString());
                        }
                    }
                }
                reader.Close();
                return true;
            }
            catch (Exception ex)
            {
                // On failure result is overwritten, so the per-user log built so far is lost.
                result = string.Format("Encrypt challenge answer failed: {0}{1}connection string: {2}", ex.ToString(), Environment.NewLine, GetLogConnString(fullInstanceName, databaseName, useWindowsAuth, sqlAuthUsername, connectionString));
                return false;
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
                if (updateConn != null)
                {
                    updateConn.Close();
                }
            }
        }

        /// <summary>
        /// Returns the inner text of the first node matching the XPath, or an empty string when
        /// nothing matches, so callers get no null.
        /// </summary>
        private static string GetSetting(XmlDocument xmlDoc, string propertyName)
        {
            XmlNode node = xmlDoc.SelectSingleNode(propertyName);
            if (node != null)
            {
                return node.InnerText;
            }
            return string.Empty;
        }

        private static string[] GetSQLStatements(string sqlScript)
        {
            // Splits on lines that hold only GO, in any case, with optional surrounding
            // whitespace; GO inside a longer line does not split. For example, SELECT 1, a line
            // with go, then SELECT 2 yields SELECT 1 and SELECT 2, each with leftover line breaks.
            return Regex.Split(sqlScript, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Empties the HeartBeat table in one TRUNCATE TABLE statement; result reports whatever
        /// count ExecuteNonQuery returned.
        /// </summary>
        public static bool ClearHeartBeatTable(string fullInstanceName, string databaseName, bool useWindowsAuth, string sqlAuthUsername, string sqlAuthPassword, out string result)
        {
            result = string.Empty;
            SqlConnection conn = null;

            string connectionString;
            if (useWindowsAuth)
            {
                connectionString = Common.GetWinConnString(fullInstanceName, databaseName);
            }
            else
            {
                connectionString = Common.GetSqlConnString(fullInstanceName, databaseName, sqlAuthUsername, sqlAuthPassword);
            }

            try
            {
                conn = new SqlConnection(connectionString);
                conn.Open();
                SqlCommand deleteHeartBeat = conn.CreateCommand();
                deleteHeartBeat.CommandText = String.Format("Truncate table [{0}].[dbo].[HeartBeat]", QuoteName(databaseName));
                int rowsCount = deleteHeartBeat.ExecuteNonQuery();
                result = String.Format("Deleted rows from table HeartBeat={0}", rowsCount);
                return true;
            }
            catch (Exception ex)
            {
                result = string.Format("Deleting rows from HeartBeat table failed: {0}{1}connection string: {2}", ex.ToString(), Environment.NewLine, GetLogConnString(fullInstanceName, databaseName, useWindowsAuth, sqlAuthUsername, connectionString));
                return false;
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Escapes a name for use inside [...], and a null name becomes empty; the caller supplies
        /// the brackets.
        /// </summary>
        private static string QuoteName(string name)
        {
            return (name + string.Empty).Replace("]", "]]");
        }

        /// <summary>
        /// Escapes a value for use inside '...', and a null value becomes empty; the caller
        /// supplies the quotes.
        /// </summary>
        private static string QuoteString(string value)
        {
            return (value + string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Builds connection text for error messages. The Windows form contains no password and is
        /// returned as built; for SQL auth the string is rebuilt with the password shown as *****,
        /// for example User Id=setup;Password=*****.
        /// </summary>
        private static string GetLogConnString(string fullInstanceName, string databaseName, bool useWindowsAuth, string sqlAuthUsername, string connectionString)
        {
            if (useWindowsAuth)
            {
                return connectionString + string.Empty;
            }
            return Common.GetSqlConnString(fullInstanceName, databaseName, sqlAuthUsername, "*****");
        }
    }
}
