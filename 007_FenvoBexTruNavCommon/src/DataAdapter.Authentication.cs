/*
 * Authenticates users and records logins against one of four stores picked by DatabaseType:
 * SQLite, SQL Server, a remote web service, or the offline copy of user rows held in _dataStore.
 * The caller's password arrives hex-encoded and XOR-scrambled; Decrypt recovers the plain text,
 * and the length of the stored hash picks the scheme it is rehashed with (MD5, SHA-1 or salted
 * SHA-256) so the store can compare like with like. After a successful local login, a hash not yet
 * in the salted form is replaced by a freshly salted SHA-256 one. Helpers open SQL Server
 * connections, build commands and parameters, fill DataSets, check directory rights and merge
 * results into _dataStore on the dispatcher thread.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace FenvoBex.TruNav.Common
{
    public partial class DataAdapter
    {
        /// <summary>
        /// Runs the merge on the dispatcher's thread and waits for it, so _dataStore is only
        /// changed from that thread.
        /// </summary>
        private void MergeUsingIgnoreSchema(DataSet ds)
        {
            _dispatcher.Invoke((DataSetHandler)DoMergeUsingIgnoreSchema, new object[] { ds });
        }

        private void DoMergeUsingIgnoreSchema(DataSet ds)
        {
            // The lock keeps other threads that lock _dataStore from reading it while rows are
            // merged in.
            lock (_dataStore)
            {
                // Constraints are switched off before merging so that incoming rows whose related
                // rows are absent do not make Merge throw; they stay off afterwards.
                _dataStore.EnforceConstraints = false;
                // preserveChanges true keeps pending edits already in _dataStore over the incoming
                // values; MissingSchemaAction.Ignore drops tables and columns that _dataStore does
                // not define.
                _dataStore.Merge(ds, true, MissingSchemaAction.Ignore);
            }
        }

        /// <summary>
        /// Checks with the caller's open command whether the user may reach the given directory
        /// item type. Parameters are added to those the command already holds, unlike
        /// GroupHasRightsToServerDirectory, which clears them first.
        /// </summary>
        private bool UserHasRightsToServerDirectory(int userId, string directoryItemType, SQLiteCommand command)
        {
            // User id 2 is granted every directory item type without a query.
            if (userId == 2)
            {
                return true;
            }

            // A null or empty item type denies access before any query runs.
            if (string.IsNullOrEmpty(directoryItemType))
            {
                return false;
            }

            command.CommandText = TruNavSettings.Localizer.GetString("UserHasRightsToServerDirectory");
            command.Parameters.Add(new SQLiteParameter(TruNavSettings.Localizer.GetString("UserId")));
            command.Parameters[TruNavSettings.Localizer.GetString("UserId")].Value = userId;
            command.Parameters.Add(new SQLiteParameter(TruNavSettings.Localizer.GetString("DirectoryItemType")));
            command.Parameters[TruNavSettings.Localizer.GetString("DirectoryItemType")].Value = directoryItemType;
            object rowCountObject = command.ExecuteScalar();
            // No row means no grant; otherwise any count above zero grants, so 0 denies and 3
            // allows.
            if (rowCountObject == null)
            {
                return false;
            }

            return (Convert.ToInt32(rowCountObject) > 0);
        }

        /// <summary>
        /// Group counterpart of UserHasRightsToServerDirectory, with no id that bypasses the query;
        /// same null, empty and zero-count rules.
        /// </summary>
        private bool GroupHasRightsToServerDirectory(int grpId, string directoryItemType, SQLiteCommand command)
        {
            if (string.IsNullOrEmpty(directoryItemType))
            {
                return false;
            }

            // The command is shared with earlier checks, so old parameters and text are dropped
            // before this query is built.
            command.Parameters.Clear();
            command.CommandText = TruNavSettings.Localizer.GetString("GroupHasRightsToServerDirectory");
            command.Parameters.Add(new SQLiteParameter(TruNavSettings.Localizer.GetString("GrpId")));
            command.Parameters[TruNavSettings.Localizer.GetString("GrpId")].Value = grpId;
            command.Parameters.Add(new SQLiteParameter(TruNavSettings.Localizer.GetString("DirectoryItemType")));
            command.Parameters[TruNavSettings.Localizer.GetString("DirectoryItemType")].Value = directoryItemType;
            object rowCountObject = command.ExecuteScalar();
            if (rowCountObject == null)
            {
                return false;
            }

             return (Convert.ToInt32(rowCountObject) > 0);
        }

        #region SQL Server
        /// <summary>
        /// Opens and returns a SQL Server connection that the caller must close, normally through
        /// SqlServerConnectionClose in a finally block.
        /// </summary>
        private SqlConnection SqlServerConnectionOpen(string connectionString)
        {
            // A string ending in an empty Data Source has no server to reach, so it is refused
            // before any connect attempt.
            if (connectionString.EndsWith("Data Source=;"))
            {
                throw (new Exception(string.Format("Inavlid connection string in registry: '{0}'", connectionString)));
            }

            try
            {
                SqlConnection connection = new SqlConnection(connectionString);
                connection.Open();
                return (connection);
            }
            catch (Exception e)
            {
                // Any open failure is rethrown with a general message and the original exception
                // kept as InnerException.
                throw (new Exception("Failed to open connection to SQL server. Ensure connection is properly configured & server is available.", e));
            }
        }

        /// <summary>
        /// Accepts null so finally blocks can call it even when opening failed before the variable
        /// was set.
        /// </summary>
        private void SqlServerConnectionClose(SqlConnection connection)
        {
            if (connection == null)
            {
                return;
            }

            connection.Close();
        }

        /// <summary>
        /// Returns a command that runs spName as a stored procedure on the given connection;
        /// parameters are added afterwards with SqlServerParameterAdd.
        /// </summary>
        private SqlCommand SqlServerCommandCreate(SqlConnection connection, string spName)
        {
            SqlCommand command = connection.CreateCommand();
            command.CommandType = CommandType.StoredProcedure;
            command.CommandText = spName;
            return (command);
        }

        /// <summary>
        /// Shortest overload: input direction, no size. The overloads chain down to the two that
        /// build the SqlParameter.
        /// </summary>
        private void SqlServerParameterAdd(SqlCommand command, string name, SqlDbType type, object value)
        {
            SqlServerParameterAdd(command, name, type, ParameterDirection.Input, value);
        }

        private void SqlServerParameterAdd(SqlCommand command, string name, SqlDbType type, Int32 length, object value)
        {
            SqlServerParameterAdd(command, name, type, length, ParameterDirection.Input, value);
        }

        /// <summary>
        /// Adds a parameter with an explicit direction; output and input-output values can be read
        /// back from command.Parameters after execution.
        /// </summary>
        private void SqlServerParameterAdd(SqlCommand command, string name, SqlDbType type,
          ParameterDirection direction, object value)
        {
            SqlParameter parameter = new SqlParameter(name, type);
            parameter.Direction = direction;
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }

        /// <summary>
        /// Same as the overload above but with a fixed size, as used for the 4-byte input-output
        /// Int parameters of the SQL Server login.
        /// </summary>
        private void SqlServerParameterAdd(SqlCommand command, string name, SqlDbType type, Int32 length,
          ParameterDirection direction, object value)
        {
            SqlParameter parameter = new SqlParameter(name, type, length);
            parameter.Direction = direction;
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }

        private void SqlServerParameterAddNullable(SqlCommand command, string name, SqlDbType type, object value)
        {
            SqlParameter parameter = new SqlParameter(name, type);
            parameter.Direction = ParameterDirection.Input;
            // Null becomes DBNull.Value so the database receives SQL NULL.
            parameter.Value = value ?? DBNull.Value;
            parameter.IsNullable = true;
            command.Parameters.Add(parameter);
        }

        /// <summary>
        /// Fills a new DataSet from the command, renaming result sets by pairs of source and
        /// DataSet table names. For example ("Table", "Group", "Table1", "Users") puts the first
        /// result set in table Group and the second in Users.
        /// </summary>
        private DataSet SqlServerDataSetGet(SqlCommand command, params string[] tableMapping)
        {
            // Names must come in pairs; an odd count such as three names throws before anything
            // runs.
            if (tableMapping.Length % 2 == 1)
            {
                throw (new Exception("Invalid table mapping specified in SqlServerDataSetGet"));
            }

            SqlDataAdapter adapter = new SqlDataAdapter(command);
            // Pair i uses elements 2i and 2i+1, so for four names i takes 0 and 1.
            for (Int32 i = 0; i < tableMapping.Length / 2; i++)
            {
                adapter.TableMappings.Add(tableMapping[2 * i], tableMapping[(2 * i) + 1]);
            }

            DataSet ds = new DataSet();
            adapter.Fill(ds);
            return (ds);
        }
        #endregion

        #region Authenticate
        /// <summary>
        /// Failed attempts allowed before lock-out; passed to both local login paths and compared
        /// against the stored attempt count.
        /// </summary>
        private Int32 UserAuthenticateMaxAttempts
        {
            get
            {
                return (3);
            }
        }

         /// <summary>
         /// Picks the login path for the current DatabaseType and throws AuthenticationException
         /// carrying the result for anything but success. userId is -1 unless a path sets it.
         /// </summary>
         public void UserAuthenticate(String userName, String passwordHash, out Int32 userId)
        {
            // Starts as LoginError, so a DatabaseType not handled below ends in an exception.
            AuthenticationResult result = AuthenticationResult.LoginError;
            userId = -1;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    result = UserAuthenticateSqlite(userName, passwordHash, UserAuthenticateMaxAttempts, out userId);
                    break;
                case DatabaseType.SqlServer:
                    result = UserAuthenticateSqlServer(userName, passwordHash, UserAuthenticateMaxAttempts, out userId);
                    break;
                case DatabaseType.Remote:
                    result = UserAuthenticateRemote(userName, passwordHash, out userId);
                    break;
                case DatabaseType.RemoteOffline:
                    result = UserAuthenticateRemoteOffline(userName, passwordHash, out userId);
                    break;
            }

            if (result != AuthenticationResult.LoginSuccess)
            {
                throw new AuthenticationException(result);
            }
        }

        /// <summary>
        /// Reverses the caller's encoding of a password: hex pairs become characters, then each is
        /// XORed with a key that changes per position. The key is (90 + f) % 127 with f starting at
        /// 19 and rising by 3, so the first two characters use 109 and 112.
        /// </summary>
        public string Decrypt(String text)
        {
            StringBuilder result = new StringBuilder();

            // An empty or null input gives an empty result and the loop does nothing.
            text = FromHex(text);
            int factorForDiff = 19;

            // Decrypting char value with each char of text using ^ operator
            foreach (char item in text.ToCharArray())
            {
                // At f = 37 the sum reaches 127 and the key wraps to 0, leaving that character
                // unchanged.
                Byte subtractUnit = (Byte)((90 + factorForDiff) % 127);
                char val = (char)(item ^ subtractUnit);
                //Adding seperated Encrypted characters to string value
                result.Append(val);
                //Increasing factorForDiff value
                factorForDiff += 3;
            }
            return result.ToString();
        }

        /// <summary>
        /// Turns each pair of hex digits into one character; for example "4A" becomes char 74.
        /// </summary>
        private string FromHex(String text)
        {
            //Convert pairs of hex digits into characters
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            StringBuilder result = new StringBuilder();
            // The loop steps by two, so an odd-length string makes Substring throw on its last
            // single digit.
            for (int i = 0; i < text.Length; i += 2)
            {
                int hexa = Convert.ToInt32(text.Substring(i, 2), 16);
                result.Append((char)hexa);
            }
            return result.ToString();
        }
        #endregion

        #region Authenticate SqLite
        /// <summary>
        /// SQLite login. After the setup, queries run in order on one command: active-account
        /// match, then for a miss a deactivated-account check, an attempt count increment, a
        /// password-expired check and a lock-out check. The first query that returns a row decides
        /// the result; with none, the result is LoginError or AccountDeActivated.
        /// </summary>
        private AuthenticationResult UserAuthenticateSqlite(string userName, string passwordEnc,
          Int32 maxNumberOfAttempts, out Int32 userId)
        {
            #region Initialization
            AuthenticationResult returnValue = AuthenticationResult.LoginError;
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            #endregion

            try
            {
                #region Query Setup
                connection = SqliteConnectionOpen();
                // The plain password is needed because the stored hash may use any of three
                // schemes; passwordEnc itself is only used when no scheme matches.
                string passwordHashNonSalted = Decrypt(passwordEnc);
                string passwordSalt;
                string passwordHash = passwordEnc;
                // Returns 0 for an unknown user, so passwordHash stays as passwordEnc and will not
                // match a stored hash.
                int passwordHashLength = CurrentPasswordHashGetSqlite(connection, userName, out passwordSalt);
                bool isSaltBasedHash = true;
                // 60 characters is the salted SHA-256 form: a 12-byte salt gives 16 Base64
                // characters and the 32-byte hash gives 44. isSaltBasedHash is set false here,
                // meaning no rehash is needed after login.
                if (passwordHashLength == 60)
                {
                    passwordHash = HashSha256GetWithSalt(passwordHashNonSalted, passwordSalt);
                    isSaltBasedHash = false;
                }
                else if (passwordHashLength == 24)
                {
                    // 24 characters is the Base64 length of a 16-byte MD5 hash; 28, below, is that
                    // of a 20-byte SHA-1 hash.
                    passwordHash = HashMd5Get(passwordHashNonSalted);
                }
                else if (passwordHashLength == 28)
                {
                    passwordHash = HashSha1Get(passwordHashNonSalted);
                }
                command = SqliteCommandCreate(connection);
                #endregion

                #region Active Account Check
                // Returns the user id only when name, hash and attempt limit all pass; null means
                // one of them did not.
                command.CommandText = TruNavSettings.Localizer.GetString("UserActive");
                command.Parameters.Add(new SQLiteParameter(TruNavSettings.Localizer.GetString("UserName")));
                command.Parameters[TruNavSettings.Localizer.GetString("UserName")].Value = userName;
                command.Parameters.Add(new SQLiteParameter(TruNavSettings.Localizer.GetString("PasswordHash")));
                command.Parameters[TruNavSettings.Localizer.GetString("PasswordHash")].Value = passwordHash;
                command.Parameters.Add(new SQLiteParameter(TruNavSettings.Localizer.GetString("MaxAttempts")));
                command.Parameters[TruNavSettings.Localizer.GetString("MaxAttempts")].Value = maxNumberOfAttempts;

                object userIdObject = command.ExecuteScalar();
                #endregion

                #region Active Check

                if (userIdObject != null)
                {
                    // TryParse leaves userId at 0 when the value is not numeric, which skips the
                    // update below but still reports success.
                    Int32.TryParse(userIdObject.ToString(), out userId);
                    if (userId > 0)
                    {
                        // True here means the stored hash is MD5, SHA-1 or another length, so a
                        // new salted SHA-256 hash replaces it while the last activity is updated.
                        if (isSaltBasedHash)
                        {
                            string newPassHash = HashSha256GetWithSalt(passwordHashNonSalted);
                            command.CommandText = TruNavSettings.Localizer.GetString("UpdatePasswordAndLastActivity");
                            command.Parameters.Add(new SQLiteParameter(TruNavSettings.Localizer.GetString("NewPasswordHash")));
                            command.Parameters[TruNavSettings.Localizer.GetString("NewPasswordHash")].Value = newPassHash;
                        }
                        else
                        {
                            // Already salted: only the last activity date is written.
                            command.CommandText = TruNavSettings.Localizer.GetString("UpdateLastActivityDate");
                        }
                        command.Parameters.Add(new SQLiteParameter(TruNavSettings.Localizer.GetString("UserId")));
                        command.Parameters[TruNavSettings.Localizer.GetString("UserId")].Value = userId;
                        command.ExecuteNonQuery();
                    }
                    returnValue = AuthenticationResult.LoginSuccess;
                    return (returnValue);
                }

                // Reset before the failure checks so the caller gets 0 when no later query finds
                // the user.
                userId = 0;
                // A row for name and hash means the password matched but the account failed the
                // active check, reported as AccountDeActivated unless a later check overrides it.
                command.CommandText = TruNavSettings.Localizer.GetString("UserRecordWithUserName");
                command.Parameters.Add(new SQLiteParameter(TruNavSettings.Localizer.GetString("UserName")));
                command.Parameters[TruNavSettings.Localizer.GetString("userName")].Value = userName;
                command.Parameters.Add(new SQLiteParameter(TruNavSettings.Localizer.GetString("PasswordHash")));
                command.Parameters[TruNavSettings.Localizer.GetString("PasswordHash")].Value = passwordHash;
                userIdObject = command.ExecuteScalar();
                if (userIdObject != null)
                {
                    Int32.TryParse(userIdObject.ToString(), out userId);
                    returnValue = AuthenticationResult.AccountDeActivated;
                }
                #endregion

                #region Active check

                // The count is read and incremented before the expired and lock checks, so this
                // failed attempt is already counted there; with 2 stored failures and a limit of
                // 3, this attempt makes 3.
                Int32 numLoginAttempts = GetCurrentNumberOfAttempts(connection, userName);
                numLoginAttempts++;

                command.CommandText = TruNavSettings.Localizer.GetString("UpdateNumLoginAttempts");
                command.Parameters.Add(new SQLiteParameter(TruNavSettings.Localizer.GetString("NumLoginAttempts")));
                command.Parameters[TruNavSettings.Localizer.GetString("NumLoginAttempts")].Value = numLoginAttempts;
                command.Parameters.Add(new SQLiteParameter(TruNavSettings.Localizer.GetString("UserName")));
                command.Parameters[TruNavSettings.Localizer.GetString("UserName")].Value = userName;
                command.ExecuteNonQuery();

                // Password expired check
                command.CommandText = TruNavSettings.Localizer.GetString("PasswordExpired");
                // On a row, the login time is written and PasswordExpired returned without the
                // lock check.
                command.Parameters.Add(new SQLiteParameter(TruNavSettings.Localizer.GetString("UserName")));
                command.Parameters[TruNavSettings.Localizer.GetString("userName")].Value = userName;
                command.Parameters.Add(new SQLiteParameter(TruNavSettings.Localizer.GetString("PasswordHash")));
                command.Parameters[TruNavSettings.Localizer.GetString("PasswordHash")].Value = passwordHash;
                userIdObject = command.ExecuteScalar();
                if (userIdObject != null)
                {
                    Int32.TryParse(userIdObject.ToString(), out userId);
                    returnValue = AuthenticationResult.PasswordExpired;
                    command.CommandText = TruNavSettings.Localizer.GetString("UpdateLoginDateTime");
                    command.ExecuteNonQuery();
                    return (returnValue);
                }

                // Damage control - we lock user logins after 3 failed attempts
                command.CommandText = TruNavSettings.Localizer.GetString("CheckLoginAttempts");
                // The attempt limit and hash go to the stored query; a returned row marks the
                // account locked and the login time is written.
                command.Parameters.Add(new SQLiteParameter(TruNavSettings.Localizer.GetString("UserName")));
                command.Parameters[TruNavSettings.Localizer.GetString("UserName")].Value = userName;
                command.Parameters.Add(new SQLiteParameter(TruNavSettings.Localizer.GetString("MaxNumberOfAttempts")));
                command.Parameters[TruNavSettings.Localizer.GetString("MaxNumberOfAttempts")].Value = maxNumberOfAttempts;
                command.Parameters.Add(new SQLiteParameter(TruNavSettings.Localizer.GetString("PasswordHash")));
                command.Parameters[TruNavSettings.Localizer.GetString("PasswordHash")].Value = passwordHash;

                userIdObject = command.ExecuteScalar();
                if (userIdObject != null)
                {
                    Int32.TryParse(userIdObject.ToString(), out userId);
                    returnValue = AuthenticationResult.AccountLocked;
                    command.CommandText = TruNavSettings.Localizer.GetString("UpdateLoginDateTime");
                    command.ExecuteNonQuery();
                    return (returnValue);
                }

                // Reached when no check matched: LoginError, or AccountDeActivated if the record
                // check above found the user.
                return (returnValue);
                #endregion
            }
            finally
            {
                // Runs on every exit, including the early returns and exceptions; the command is
                // disposed before its connection closes.
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }
        #endregion

        #region Password Encryption
        /// <summary>
        /// Hashes the UTF-16 bytes of the input with MD5 and returns 24 Base64 characters; null
        /// hashes as the empty string.
        /// </summary>
        private string HashMd5Get(string input)
        {
            if (input == null)
            {
                input = string.Empty;
            }

            byte[] byteArray = UnicodeEncoding.Unicode.GetBytes(input);
            using (var hash = new MD5CryptoServiceProvider())
            {
                return (Convert.ToBase64String(hash.ComputeHash(byteArray)));
            }
        }

        /// <summary>
        /// SHA-1 counterpart of HashMd5Get, returning 28 Base64 characters.
        /// </summary>
        private string HashSha1Get(string input)
        {
            if (input == null)
            {
                input = string.Empty;
            }

            byte[] byteArray = UnicodeEncoding.Unicode.GetBytes(input);
            using (var hash = new SHA1CryptoServiceProvider())
            {
                return (Convert.ToBase64String(hash.ComputeHash(byteArray)));
            }
        }

        /// <summary>
        /// Creates a new salted hash for storage: a fresh random salt, SHA-256 over the password's
        /// UTF-16 bytes followed by the salt bytes, and both Base64 strings placed by the
        /// SaltHashFormat text, salt first.
        /// </summary>
        public string HashSha256GetWithSalt(string input)
        {
            if (input == null)
            {
                input = string.Empty;
            }

            byte[] nonSalted = UnicodeEncoding.Unicode.GetBytes(input);
            byte[] salt = GenerateRandomSalt();
            // Salt bytes go after the password bytes; HashSha256GetWithSalt(input, salt) must join
            // them in the same order to reproduce the hash.
            byte[] byteArray = Enumerable.ToArray(Enumerable.Concat(nonSalted, salt));
            using (var hash = new SHA256CryptoServiceProvider())
            {
                string passHash = Convert.ToBase64String(hash.ComputeHash(byteArray));
                string saltAsString = Convert.ToBase64String(salt);
                return (string.Format(TruNavSettings.Localizer.GetString("SaltHashFormat"), saltAsString, passHash));
            }
        }

        /// <summary>
        /// Recomputes a stored hash from a known salt so the result can be compared with the stored
        /// value; the salt string is decoded for hashing but written back unchanged.
        /// </summary>
        private string HashSha256GetWithSalt(string input, string salt)
        {
            if (input == null)
            {
                input = string.Empty;
            }

            byte[] nonSalted = UnicodeEncoding.Unicode.GetBytes(input);
            byte[] saltAsBytes = Convert.FromBase64String(salt);
            byte[] byteArray = Enumerable.ToArray(Enumerable.Concat(nonSalted, saltAsBytes));
            using (var hash = new SHA256CryptoServiceProvider())
            {
                string passHash = Convert.ToBase64String(hash.ComputeHash(byteArray));
                return (string.Format(TruNavSettings.Localizer.GetString("SaltHashFormat"), salt, passHash));
            }
        }

        /// <summary>
        /// Takes the first 16 characters, the Base64 length of the 12-byte salt that
        /// GenerateRandomSalt makes. Throws for strings shorter than 16.
        /// </summary>
        private string SaltFromHash256Get(string passwordHashWithSalt)
        {
            return (passwordHashWithSalt.Substring(0, 16));
        }

        /// <summary>
        /// Returns 12 random bytes from the cryptographic generator, disposing the generator
        /// afterwards.
        /// </summary>
        private byte[] GenerateRandomSalt()
        {
            // Create a new RNGCryptoServiceProvider.
            var rng = new RNGCryptoServiceProvider();
            var salt = new byte[12];
            // Fill the array with a random value.
            try
            {
                rng.GetBytes(salt);
            }
            catch (Exception)
            {
                if (rng != null)
                {
                    rng.Dispose();
                }
            }
            finally
            {
                if (rng != null)
                {
                    rng.Dispose();
                }
            }
            return (salt);
        }
        #endregion

        #region Login Attempt
        /// <summary>
        /// Reads the stored failed-attempt count for the user on the caller's connection, which it
        /// leaves open. No row, or a value that does not parse, gives 0.
        /// </summary>
        private Int32 GetCurrentNumberOfAttempts(SQLiteConnection connection, string userName)
        {
            Int32 num = 0;
            SQLiteCommand command = null;
            try
            {
                command = SqliteCommandCreate(connection);
                command.CommandText = TruNavSettings.Localizer.GetString("CurrentNumLoginAttempts");
                command.Parameters.Add(new SQLiteParameter(TruNavSettings.Localizer.GetString("UserName")));
                command.Parameters[TruNavSettings.Localizer.GetString("userName")].Value = userName;

                object numObject = command.ExecuteScalar();
                if (numObject == null)
                {
                    return 0;
                }

                Int32.TryParse(numObject.ToString(), out num);
            }
            finally
            {
                SqliteCommandDispose(command);
            }
            return (num);
        }

        /// <summary>
        /// SQL Server login. The stored hash length and salt are read first on their own
        /// connection, then one stored procedure does the checks and reports through input-output
        /// parameters. A zero return code with a hash not in salted form triggers a rewrite to
        /// salted SHA-256 on a third connection.
        /// </summary>
        private AuthenticationResult UserAuthenticateSqlServer(string userName, string passwordEnc,
        Int32 maxNumberOfAttempts, out Int32 userId)
        {
            #region Initialization
            string passwordHashNonSalted = Decrypt(passwordEnc);
            string passwordSalt;
            string passwordHash = passwordEnc;
            // Returns -1 when the user is not found or the read fails, which matches no branch
            // below, so passwordHash stays as passwordEnc.
            var passwordHashLength = CurrentPasswordHashGetSqlServer(userName, out passwordSalt);
            var isSaltBasedHash = true;
            if (passwordHashLength == 60)
            {
                passwordHash = HashSha256GetWithSalt(passwordHashNonSalted, passwordSalt);
                isSaltBasedHash = false;
            }
            else if (passwordHashLength == 24)
            {
                passwordHash = HashMd5Get(passwordHashNonSalted);
            }
            else if (passwordHashLength == 28)
            {
                passwordHash = HashSha1Get(passwordHashNonSalted);
            }

            SqlConnection connection = null;
            #endregion

            try
            {
                #region ExecuteQuery
                int returnCode = 0;
                connection = SqlServerConnectionOpen(ConnectionString);
                SqlCommand command = SqlServerCommandCreate(connection, TruNavSettings.Localizer.GetString("UserAuthenticateSqlServerSp"));
                SqlServerParameterAdd(command, TruNavSettings.Localizer.GetString("UserName"), SqlDbType.VarChar, userName);
                SqlServerParameterAdd(command, TruNavSettings.Localizer.GetString("PasswordHash"), SqlDbType.VarChar, passwordHash);
                SqlServerParameterAdd(command, TruNavSettings.Localizer.GetString("MaxAttempts"), SqlDbType.Int, maxNumberOfAttempts);
                // UserId, NumLoginAttempts and ReturnCode are input-output parameters with
                // starting values -1, 0 and 0; the procedure's values are read back after
                // execution.
                SqlServerParameterAdd(command, TruNavSettings.Localizer.GetString("UserId"), SqlDbType.Int, 4,
                ParameterDirection.InputOutput, -1);
                SqlServerParameterAdd(command, TruNavSettings.Localizer.GetString("NumLoginAttempts"), SqlDbType.Int, 4,
                    ParameterDirection.InputOutput, 0);
                SqlServerParameterAdd(command, TruNavSettings.Localizer.GetString("ReturnCode"), SqlDbType.Int, 4,
                    ParameterDirection.InputOutput, 0);
                command.ExecuteNonQuery();
                #endregion

                #region OutParameter
                // TryParse writes 0 into the target when the returned value does not parse.
                Int32.TryParse(command.Parameters[TruNavSettings.Localizer.GetString("UserId")].Value.ToString(), out userId);
                Int32 loginAttemptsTemp;
                Int32.TryParse(command.Parameters[TruNavSettings.Localizer.GetString("NumLoginAttempts")].Value.ToString(), out loginAttemptsTemp);
                Int32.TryParse(command.Parameters[TruNavSettings.Localizer.GetString("ReturnCode")].Value.ToString(), out returnCode);

                // Only a successful login rehashes; isSaltBasedHash is true when the stored hash
                // was not the 60-character salted form.
                if (returnCode == 0 && isSaltBasedHash)
                {
                    string hashNewSalted = HashSha256GetWithSalt(passwordHashNonSalted);
                    CurrentPasswordHashUpdateSqlServer(userId, hashNewSalted);
                }

                // Return codes map as 0 success, -2 locked, -3 expired, -4 deactivated; -1 and any
                // other value give LoginError.
                switch (returnCode)
                {
                    case 0:
                        return (AuthenticationResult.LoginSuccess);
                    case -2:
                        return (AuthenticationResult.AccountLocked);
                    case -3:
                        return (AuthenticationResult.PasswordExpired);
                    case -4:
                        return (AuthenticationResult.AccountDeActivated);
                    default:
                        return (AuthenticationResult.LoginError);
                }
                #endregion
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }
        #endregion
        #region PasswordUpate
        /// <summary>
        /// Returns the length of the user's stored hash and, for the 60-character form, its salt; 0
        /// and an empty salt when no row comes back. Uses the caller's connection.
        /// </summary>
        private Int32 CurrentPasswordHashGetSqlite(SQLiteConnection connection, string username, out string salt)
        {
            Int32 returnValue = 0;
            SQLiteCommand command = null;
            salt = string.Empty;
            try
            {
                command = SqliteCommandCreate(connection);
                command.CommandText = TruNavSettings.Localizer.GetString("PasswordHashLength");
                command.Parameters.Add(new SQLiteParameter(TruNavSettings.Localizer.GetString("UserName")));
                command.Parameters[TruNavSettings.Localizer.GetString("UserName")].Value = username;

                object hashLengthObject = command.ExecuteScalar();
                if (hashLengthObject == null)
                {
                    return 0;
                }

                string hash = hashLengthObject.ToString();
                returnValue = hash.Length;
                // Only the salted form carries a salt; for other lengths salt stays empty.
                if (returnValue == 60)
                {
                    salt = SaltFromHash256Get(hash);
                }
            }
            finally
            {
                SqliteCommandDispose(command);
            }

            return (returnValue);
        }

        /// <summary>
        /// Returns the stored hash length and salt on a new connection it opens and closes. Any
        /// failure, including no row, gives -1 and an empty salt.
        /// </summary>
        private int CurrentPasswordHashGetSqlServer(string username, out string salt)
        {
            #region Initialization
            SqlConnection connection = null;
            SqlCommand command = new SqlCommand();
            #endregion

            try
            {
                #region Query Setup
                connection = SqlServerConnectionOpen(ConnectionString);
                command.Connection = connection;
                // The user name is placed inside the text between two localized parts, with each
                // single quote doubled so it stays within the SQL string literal, e.g. O'Neil
                // becomes O''Neil.
                command.CommandText = TruNavSettings.Localizer.GetString("PasswordHashSelect") +
                                      (username ?? string.Empty).Replace("'", "''") +
                                      TruNavSettings.Localizer.GetString("OpenParenTableUserAlias");
                #endregion
                #region ExecuteQuery
                object hashLengthObject = command.ExecuteScalar();
                #endregion

                #region Things
                if (hashLengthObject == null)
                {
                    salt = string.Empty;
                    return -1;
                }
                // A value that is not a string gives null here; the Length access then throws and
                // the catch returns -1.
                string hash = hashLengthObject as string;
                if (hash.Length == 60)
                {
                    salt = SaltFromHash256Get(hash);
                }
                else
                {
                    salt = string.Empty;
                }
                return (hash.Length);
                #endregion
            }
            catch (Exception)
            {
                // Errors are not rethrown; the caller sees -1 and treats it as no known scheme.
                command.Dispose();
                salt = string.Empty;
                return -1;
            }
            finally
            {
                SqlServerConnectionClose(connection);
                command.Dispose();
            }
        }

        /// <summary>
        /// Writes a new hash for the user on its own connection; the hash goes in as a parameter
        /// and the user id is appended to the localized text.
        /// </summary>
        private void CurrentPasswordHashUpdateSqlServer(int userId, string passwordHash)
        {
            #region Initialization
            SqlConnection connection = null;
            SqlCommand command = new SqlCommand();
            #endregion

            try
            {
                #region Query Setup
                connection = SqlServerConnectionOpen(ConnectionString);
                command.Connection = connection;
                command.CommandText = TruNavSettings.Localizer.GetString("Update") +
                                      userId.ToString();
                SqlServerParameterAdd(command, TruNavSettings.Localizer.GetString("NewPasswordHash"), SqlDbType.VarChar, passwordHash);
                #endregion
                #region ExecuteQuery
                command.ExecuteScalar();
                #endregion
            }
            catch (Exception)
            {
                // Any failure is caught without rethrowing, so a login that already succeeded is
                // still reported as success.
                command.Dispose();
            }
            finally
            {
                SqlServerConnectionClose(connection);
                command.Dispose();
            }
        }
        #endregion

        #region Login Remote
        /// <summary>
        /// Defers the check to the web service; its AuthenticationException is turned back into a
        /// result so UserAuthenticate can rethrow it uniformly.
        /// </summary>
        private AuthenticationResult UserAuthenticateRemote(string userName, string passwordHash, out Int32 userId)
        {
            try
            {
                _clientWebService.UserAuthenticate(userName, passwordHash, out userId);
                return (AuthenticationResult.LoginSuccess);
            }
            catch (AuthenticationException ae)
            {
                userId = -1;
                return (ae.Result);
            }
        }
        #endregion

        #region Login Remote Offline
        /// <summary>
        /// Checks the password against the user rows cached in _dataStore, without any database or
        /// service. Success needs the recomputed hash to equal the cached one exactly.
        /// </summary>
        private AuthenticationResult UserAuthenticateRemoteOffline(string userName, string passwordEnc, out Int32 userId)
        {
            userId = -1;
            string passwordHashNonSalted = Decrypt(passwordEnc);
            string dataRowSelectFormat = TruNavSettings.Localizer.GetString("UserNameUniqueIdentifier");
            // Single quotes in the name are doubled so it stays inside the quoted value of the
            // DataTable filter expression.
            string whereClause = string.Format(dataRowSelectFormat, (userName ?? string.Empty).Replace("'", "''"));
            DataRow[] rows = _dataStore.User.Select(whereClause);
            // An unknown user gives LoginError and userId -1.
            if (rows.Length == 0)
            {
                return (AuthenticationResult.LoginError);
            }
            string passwordHashFromWebService = ((DataStore.UserRow)rows[0]).PasswordHash;
            string passwordSalt;
            // 24 and 28 characters select MD5 and SHA-1; any other length is treated as salted
            // SHA-256 with its first 16 characters taken as salt.
            if (passwordHashFromWebService.Length == 24)
            {
                passwordHashNonSalted = HashMd5Get(passwordHashNonSalted);
            }
            else if (passwordHashFromWebService.Length == 28)
            {
                passwordHashNonSalted = HashSha1Get(passwordHashNonSalted);
            }
            else
            {
                passwordSalt = SaltFromHash256Get(passwordHashFromWebService);
                passwordHashNonSalted = HashSha256GetWithSalt(passwordHashNonSalted, passwordSalt);
            }
            // Only a match sets userId from the row; on mismatch it stays -1.
            if (passwordHashFromWebService == passwordHashNonSalted)
            {
                userId = ((DataStore.UserRow)rows[0]).UserId;
            }
            return
              ((passwordHashFromWebService == passwordHashNonSalted)
                 ? AuthenticationResult.LoginSuccess
                 : AuthenticationResult.LoginError);
        }
        #endregion

        #region LogIn/LogOut
        /// <summary>
        /// Records a login or logout in the current store. RemoteOffline and any other type write
        /// nothing.
        /// </summary>
        public void UserLoggedIn(Int32 userId, Boolean isLoggedIn)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    UserLoggedInSqlite(userId, isLoggedIn);
                    break;
                case DatabaseType.SqlServer:
                    UserLoggedInSqlServer(userId, isLoggedIn);
                    break;
                case DatabaseType.Remote:
                    UserLoggedInRemote(userId, isLoggedIn);
                    break;
            }
        }

        /// <summary>
        /// The user id is formatted into the localized SQLite text; the text chosen depends on
        /// isLoggedIn.
        /// </summary>
        private void UserLoggedInSqlite(Int32 userId, Boolean isLoggedIn)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);
                if (isLoggedIn)
                {
                    command.CommandText = string.Format(TruNavSettings.Localizer.GetString("UserLoggedInSqlite"), userId);
                }
                else
                {
                    command.CommandText = string.Format(TruNavSettings.Localizer.GetString("UserLoggedOutSqlite"), userId);
                }
                command.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        private void UserLoggedInSqlServer(Int32 userId, Boolean isLoggedIn)
        {
            SqlConnection connection = null;
            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);
                SqlCommand command = connection.CreateCommand();
                if (isLoggedIn)
                {
                    // Login writes the current local time, formatted by the localized pattern,
                    // together with the user id into the text.
                    command.CommandText = string.Format(TruNavSettings.Localizer.GetString("UpdateLogin"),
                    DateTime.Now.ToString(TruNavSettings.Localizer.GetString("DateTimePattern")), userId);
                }
                else
                {
                    command.CommandText = string.Format(TruNavSettings.Localizer.GetString("UserLoggedOutSqlServer"), userId);
                }
                command.ExecuteNonQuery();
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// Forwards the login or logout to the web service.
        /// </summary>
        private void UserLoggedInRemote(Int32 userId, Boolean isLoggedIn)
        {
            _clientWebService.UserLoggedIn(userId, isLoggedIn);
        }
        #endregion

        #region Users
        /// <summary>
        /// Adds the user through the current store and returns the value of that path, or 0 for
        /// types not handled.
        /// </summary>
        public Int32 UserAdd(DataStore.UserRow row)
        {
            Int32 returnValue = 0;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    returnValue = UserAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    returnValue = UserAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    returnValue = UserAddRemote(row);
                    break;
            }
            // Runs for every DatabaseType after the add, including those that added nothing.
            LastActivityUpdateUser();
            return (returnValue);
        }
        #endregion
    }
}
