/*
 * Writes user accounts to the store chosen by DatabaseType: a local SQLite database, SQL Server
 * through SqlCommand objects built by SqlServerCommandCreate, or a remote web service that takes a
 * DataSet. The add helpers each turn one DataStore.UserRow into parameters and produce the new
 * user id. UserUpdate and UserUpdateStatus pick a back end, run its writer and then call
 * LastActivityUpdateUser. An update takes a DataSet with the edited user in the first row of its
 * user table. Tables of site, department and department-right rows follow it and are written after
 * the user row, in that order. Each local writer opens its own connection and closes it in a
 * finally block.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using h;

namespace FenvoBex.TruNav.Common
{
    public partial class DataAdapter
    {
        #region Private Methods

        /// <summary>
        /// Inserts one user through SQLite and returns the id the statement yields as its scalar
        /// result. It returns -1 when ExecuteScalar gives null, which happens when the statement
        /// produces no result row. Most values come straight from the typed row. Department, user
        /// group and certificate file start as database NULL, and the record is flagged for sync.
        /// UserAddSqlServer differs: it throws instead of ever returning -1.
        /// </summary>
        private int UserAddSqlite(DataStore.UserRow row)
        {
            // Declared outside the try so the finally block can reach them. If opening the
            // connection or creating the command throws, they are still null when the finally
            // block runs.
            SQLiteConnection connection = null;
            SQLiteCommand command = null;

            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);

                // Each parameter is added under a name and then fetched by that same name to set
                // its value, so the name given to the constructor and the name given to the
                // indexer must match.
                command.CommandText = cb.biq();
                command.Parameters.Add(new SQLiteParameter(cb.ahw()));
                command.Parameters[cb.ahw()].Value = row.UserName;                                      //@UserName
                command.Parameters.Add(new SQLiteParameter(cb.bht()));
                command.Parameters[cb.bht()].Value = row.PasswordHash;                                  //@PasswordHash
                command.Parameters.Add(new SQLiteParameter(cb.adt()));
                // Department and user group are not taken from the row on insert; a new user
                // starts with NULL in both.
                command.Parameters[cb.adt()].Value = Convert.DBNull;                                    //@DepartmentId
                command.Parameters.Add(new SQLiteParameter(cb.bir()));
                command.Parameters[cb.bir()].Value = Convert.DBNull;                                    //@UserGroup
                command.Parameters.Add(new SQLiteParameter(cb.bis()));
                command.Parameters[cb.bis()].Value = row.IsTempUserName;                                //@IsTempUserName
                command.Parameters.Add(new SQLiteParameter(cb.bit()));
                command.Parameters[cb.bit()].Value = row.IsTempPassword;                                //@IsTempPassword
                command.Parameters.Add(new SQLiteParameter(cb.biu()));
                // Status is not read from the row: each new user gets whatever cb.wd() returns,
                // here and in the SQL Server path.
                command.Parameters[cb.biu()].Value = cb.wd();                                           //@Status
                command.Parameters.Add(new SQLiteParameter(cb.biv()));
                command.Parameters[cb.biv()].Value = row.FirstName;                                     //@FirstName
                command.Parameters.Add(new SQLiteParameter(cb.biw()));
                command.Parameters[cb.biw()].Value = row.LastName;                                      //@LastName
                command.Parameters.Add(new SQLiteParameter(cb.bix()));
                command.Parameters[cb.bix()].Value = row.Email;                                         //@Email
                command.Parameters.Add(new SQLiteParameter(cb.biy()));
                command.Parameters[cb.biy()].Value = row.Phone;                                         //@Phone
                command.Parameters.Add(new SQLiteParameter(cb.biz()));
                command.Parameters[cb.biz()].Value = row.PhoneCountry;                                  //@PhoneCountry
                command.Parameters.Add(new SQLiteParameter(cb.bja()));
                command.Parameters[cb.bja()].Value = row.PhoneCarrier;                                  //@PhoneCarrier
                command.Parameters.Add(new SQLiteParameter(cb.bjb()));
                command.Parameters[cb.bjb()].Value = row.PhoneGateway;                                  //@PhoneGateway
                command.Parameters.Add(new SQLiteParameter(cb.bjc()));
                command.Parameters[cb.bjc()].Value = Convert.DBNull;                                    //@CertificateFile
                command.Parameters.Add(new SQLiteParameter(cb.auk()));
                command.Parameters[cb.auk()].Value = row.ConnectionPriority;                            //@ConnectionPriority
                command.Parameters[cb.bht()].Value = row.PasswordHash;                                  //@PasswordHash
                command.Parameters.Add(new SQLiteParameter(cb.bjd()));
                // An expiration of 0 days means no expiry and stores NULL. Any other count becomes
                // a date measured from the local clock at insert time; for example, 90 days
                // requested at 10:00 stores 10:00 ninety days later. The SQL Server path passes
                // the day count itself instead of a date.
                if (row.PasswordExpirationDays == 0)
                {
                    command.Parameters[cb.bjd()].Value = Convert.DBNull;                                //@PasswordExpirationDate
                }
                else
                {
                    command.Parameters[cb.bjd()].Value = DateTime.Now.AddDays(row.PasswordExpirationDays);
                }
                command.Parameters.Add(new SQLiteParameter(cb.bje()));
                command.Parameters[cb.bje()].Value = row.IsLoggedIn;                                    //@IsLoggedIn
                command.Parameters.Add(new SQLiteParameter(cb.xg()));
                command.Parameters[cb.xg()].Value = row._RlmUserName;                                   //@RlmUserName
                command.Parameters.Add(new SQLiteParameter(cb.afg()));
                // New users are marked as needing sync regardless of the row's contents, in both
                // this path and the SQL Server one.
                command.Parameters[cb.afg()].Value = 1;                                                 //@IsSyncRequired
                command.Parameters.Add(new SQLiteParameter(cb.bjf()));
                command.Parameters[cb.bjf()].Value = row.IsLdapUser;                                    //@IsLdapUser
                command.Parameters.Add(new SQLiteParameter(cb.bjg()));
                command.Parameters[cb.bjg()].Value = row.IsAutoLogin;                                   //@IsAutoLogin
                command.Parameters.Add(new SQLiteParameter(cb.bjh()));
                command.Parameters[cb.bjh()].Value = row.AutoLoginInterval;                             //@AutoLoginInterval
                command.Parameters.Add(new SQLiteParameter(cb.bji()));
                command.Parameters[cb.bji()].Value = row.Is2FAEnabled;                                  //@Is2FAEnabled

                // The new id must be the first column of the statement's first result row.
                // Convert.ToInt32 accepts whichever boxed integer type the provider returns, and
                // it throws OverflowException if the value exceeds the int range.
                object scalar = command.ExecuteScalar();
                if (scalar == null)
                {
                    return -1;
                }
                
                return Convert.ToInt32(scalar);
            }
            finally
            {
                // Runs whether the insert succeeded or threw. The command is disposed before its
                // connection is closed, the reverse of the order in which they were created.
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        /// <summary>
        /// Inserts one user through SQL Server and reads the new id back from an InputOutput
        /// parameter seeded with -1. If the value is still -1 after execution, the insert is
        /// treated as failed and an exception is thrown, so callers never receive -1 from this
        /// path. Parameters carry explicit SqlDbType values: flags are TinyInt, and personal names
        /// are NVarChar.
        /// </summary>
        private int UserAddSqlServer(DataStore.UserRow row)
        {
            SqlConnection connection = null;

            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);

                SqlCommand command = SqlServerCommandCreate(connection, cb.bjj());
                SqlServerParameterAdd(command, cb.ahw(), SqlDbType.VarChar, row.UserName);                      //@UserName
                SqlServerParameterAdd(command, cb.bht(), SqlDbType.VarChar, row.PasswordHash);                  //@PasswordHash
                SqlServerParameterAdd(command, cb.adt(), SqlDbType.Int, Convert.DBNull);                        //@DepartmentId
                SqlServerParameterAdd(command, cb.bir(), SqlDbType.NVarChar, Convert.DBNull);                   //@UserGroup
                SqlServerParameterAdd(command, cb.bis(), SqlDbType.TinyInt, row.IsTempUserName);                //@IsTempUserName
                SqlServerParameterAdd(command, cb.bit(), SqlDbType.TinyInt, row.IsTempPassword);                //@IsTempPassword
                SqlServerParameterAdd(command, cb.biu(), SqlDbType.VarChar, cb.wd());                           //@Status
                SqlServerParameterAdd(command, cb.biv(), SqlDbType.NVarChar, row.FirstName);                    //@FirstName
                SqlServerParameterAdd(command, cb.biw(), SqlDbType.NVarChar, row.LastName);                     //@LastName
                SqlServerParameterAdd(command, cb.bix(), SqlDbType.VarChar, row.Email);                         //@Email
                SqlServerParameterAdd(command, cb.biy(), SqlDbType.VarChar, row.Phone);                         //@PhoneNumber
                SqlServerParameterAdd(command, cb.biz(), SqlDbType.VarChar, row.PhoneCountry);                  //@PhoneCountry
                SqlServerParameterAdd(command, cb.bja(), SqlDbType.VarChar, row.PhoneCarrier);                  //@PhoneCarrier
                SqlServerParameterAdd(command, cb.bjb(), SqlDbType.VarChar, row.PhoneGateway);                  //@PhoneGateway
                SqlServerParameterAdd(command, cb.bjc(), SqlDbType.VarChar, Convert.DBNull);                    //@CertificateFile
                // Zero days becomes NULL; any other count is boxed to object so both branches of
                // the conditional share one type. The count travels as TinyInt, so it has to fit
                // in the range 0 to 255.
                SqlServerParameterAdd(command, cb.bjk(), SqlDbType.TinyInt, row.PasswordExpirationDays == 0 ?   //@PasswordExpirationDays
                                      Convert.DBNull : (object)row.PasswordExpirationDays);
                SqlServerParameterAdd(command, cb.auk(), SqlDbType.Int, row.ConnectionPriority);                //@ConnectionPriority
                SqlServerParameterAdd(command, cb.afg(), SqlDbType.TinyInt, 1);                                 //@IsSyncRequired
                SqlServerParameterAdd(command, cb.xg(), SqlDbType.VarChar, row._RlmUserName);                   //@RlmUserName
                // Seeded with -1 and marked InputOutput, this parameter carries the new id back
                // after ExecuteNonQuery. A -1 that survives the call is the failure signal checked
                // below.
                SqlServerParameterAdd(command, cb.aeb(), SqlDbType.Int, 4, ParameterDirection.InputOutput, -1); //@NewUserId
                SqlServerParameterAdd(command, cb.bjf(), SqlDbType.TinyInt, row.IsLdapUser);                    //@IsLdapUser
                SqlServerParameterAdd(command, cb.bjg(), SqlDbType.TinyInt, row.IsAutoLogin);                   //@IsAutoLogin
                SqlServerParameterAdd(command, cb.bjh(), SqlDbType.Int, row.AutoLoginInterval);                 //@AutoLoginInterval
                SqlServerParameterAdd(command, cb.bji(), SqlDbType.Int, row.Is2FAEnabled);                      //@Is2FAEnabled

                command.ExecuteNonQuery();

                // Read only after ExecuteNonQuery has returned, when the command has copied the
                // output values into its parameters. The statement must leave an integer here,
                // because the direct cast throws on DBNull.
                int result = (int)command.Parameters[cb.aeb()].Value;
                if (result == -1)
                {
                    throw new Exception(cb.bjl());
                }

                return result;
            }
            finally
            {
                // Runs on success and on failure, including when the -1 check above throws.
                SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// Sends one user to the remote service, stores the returned id on the caller's row and
        /// also returns it. Clone gives a table with the same schema, no rows and no owning
        /// DataSet. That lets it be added to the new DataSet below, and the DataSet sent to the
        /// service carries only this user.
        /// </summary>
        private int UserAddRemote(DataStore.UserRow row)
        {
            try
            {
                DataStore.UserDataTable table = _dataStore.User.Clone() as DataStore.UserDataTable;
                DataStore.UserRow dupRow = table.NewUserRow();
                // ItemArray copies values position by position, so row must have the same column
                // layout as _dataStore.User.
                dupRow.ItemArray = row.ItemArray;
                table.Rows.Add(dupRow);

                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(table);

                // The caller's row gets its id only if the service call returns normally; on
                // failure UserId keeps its previous value.
                row.UserId = _clientWebService.UserAdd(dataSet);
            }
            catch (Exception)
            {
                // Any exception from cloning, copying or the service call reaches the caller as
                // DuplicateTitleException, whatever its cause, and the original exception is not
                // attached as an inner exception.
                throw new DuplicateTitleException();
            }

            return row.UserId;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Saves an edited user and the user's site, department and right assignments to the
        /// configured store, then records activity. A DatabaseType outside the three cases writes
        /// nothing but still calls LastActivityUpdateUser. If the chosen writer throws, the
        /// activity call is skipped.
        /// </summary>
        public void UserUpdate(DataSet dataSet)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    UserUpdateSqlite(dataSet);
                    break;
                case DatabaseType.SqlServer:
                    UserUpdateSqlServer(dataSet);
                    break;
                case DatabaseType.Remote:
                    UserUpdateRemote(dataSet);
                    break;
            }

            LastActivityUpdateUser();
        }

        /// <summary>
        /// Writes the edit through one SQLite command whose CommandText is replaced for each
        /// statement. First the user row is updated. Then four statements keyed by the user id run
        /// (site, department, user group and user TRS, per the inline labels). Next comes one
        /// insert per user-site row. Finally, each department row gets an insert, a fill, a scalar
        /// lookup of the department id and inserts for that department's rights.
        /// </summary>
        private void UserUpdateSqlite(DataSet dataSet)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;

            try
            {
                // An empty user table ends the call before any connection is opened, so nothing is
                // written. When the table has several rows, only the first is used.
                if (dataSet.Tables[cb.so()].Rows.Count == 0)
                {
                    return;
                }

                // Columns are read by name from an untyped DataRow, so each name must exist in the
                // table, or the indexer throws ArgumentException.
                DataRow row = dataSet.Tables[cb.so()].Rows[0];
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);

                command.CommandText = cb.bjm();
                command.Parameters.Add(new SQLiteParameter(cb.ahw()));
                command.Parameters[cb.ahw()].Value = row[cb.axv()];                             //@UserName
                command.Parameters.Add(new SQLiteParameter(cb.biu()));
                command.Parameters[cb.biu()].Value = row[cb.bjn()];                             //@Status
                command.Parameters.Add(new SQLiteParameter(cb.biv()));
                command.Parameters[cb.biv()].Value = row[cb.bjo()];                             //@FirstName
                command.Parameters.Add(new SQLiteParameter(cb.biw()));
                command.Parameters[cb.biw()].Value = row[cb.bjp()];                             //@LastName
                command.Parameters.Add(new SQLiteParameter(cb.bix()));
                command.Parameters[cb.bix()].Value = row[cb.zs()];                              //@Email
                command.Parameters.Add(new SQLiteParameter(cb.biy()));
                command.Parameters[cb.biy()].Value = row[cb.bjq()];                             //@PhoneNumber
                command.Parameters.Add(new SQLiteParameter(cb.bjc()));
                command.Parameters[cb.bjc()].Value = row[cb.bjr()];                             //@CertificateFile
                command.Parameters.Add(new SQLiteParameter(cb.biz()));
                command.Parameters[cb.biz()].Value = row[cb.bjs()];                             //@PhoneCountry
                command.Parameters.Add(new SQLiteParameter(cb.bja()));
                command.Parameters[cb.bja()].Value = row[cb.bjt()];                             //@PhoneCarrier
                command.Parameters.Add(new SQLiteParameter(cb.bjb()));
                command.Parameters[cb.bjb()].Value = row[cb.bju()];                             //@PhoneGateway
                command.Parameters.Add(new SQLiteParameter(cb.auk()));
                // An unset priority is sent as database NULL rather than being read through the
                // indexer.
                command.Parameters[cb.auk()].Value = row.IsNull(cb.aut()) ?  DBNull.Value : row[cb.aut()]; //@ConnectionPriority
                command.Parameters.Add(new SQLiteParameter(cb.bjv()));
                // A null hash column goes to the statement as NULL; otherwise the stored hash
                // value is passed as is.
                command.Parameters[cb.bjv()].Value = row.IsNull(cb.bjw()) ? Convert.DBNull : row[cb.bjw()]; //@PasswordHash
                command.Parameters.Add(new SQLiteParameter(cb.aeb()));
                // This user id, taken from the user row, keys the four statements that follow and
                // every department insert.
                command.Parameters[cb.aeb()].Value = row[cb.rm()];                              //@UserId
                command.Parameters.Add(new SQLiteParameter(cb.bjg()));
                command.Parameters[cb.bjg()].Value = row[cb.bjx()];                             //@IsAutoLogin
                command.Parameters.Add(new SQLiteParameter(cb.bjh()));
                command.Parameters[cb.bjh()].Value = row[cb.bjy()];                             //@AutoLoginInterval
                command.Parameters.Add(new SQLiteParameter(cb.bji()));
                command.Parameters[cb.bji()].Value = row[cb.bjz()];                             //@Is2FAEnabled

                command.ExecuteNonQuery();

                // Site
                command.CommandText = cb.bka();
                // Like the three statements after it, this one runs once per update, before any of
                // the per-row inserts below.
                command.Parameters.Add(new SQLiteParameter(cb.aeb()));
                command.Parameters[cb.aeb()].Value = row[cb.rm()];                              //@UserId

                command.ExecuteNonQuery();

                // Department
                command.CommandText = cb.bkb();
                command.Parameters.Add(new SQLiteParameter(cb.aeb()));
                command.Parameters[cb.aeb()].Value = row[cb.rm()];                              //@UserId

                command.ExecuteNonQuery();

                // UserGroup
                command.CommandText = cb.bkc();
                command.Parameters.Add(new SQLiteParameter(cb.aeb()));
                command.Parameters[cb.aeb()].Value = row[cb.rm()];                              //@UserId

                command.ExecuteNonQuery();

                // UserTrs
                command.CommandText = cb.bkd();
                command.Parameters.Add(new SQLiteParameter(cb.aeb()));
                command.Parameters[cb.aeb()].Value = row[cb.rm()];                              //@UserId
                command.Parameters.Add(new SQLiteParameter(cb.xg()));
                command.Parameters[cb.xg()].Value = row[cb.rk()];                               //@CreatedBy

                command.ExecuteNonQuery();

                // One insert per user-site row. Each row supplies its own user id and creator,
                // unlike the department inserts, which take the id from the user row.
                foreach (DataRow userSiteRow in dataSet.Tables[cb.aux()].Rows)
                {
                    // UserSite
                    command.CommandText = cb.bke();
                    command.Parameters.Add(new SQLiteParameter(cb.auo()));
                    command.Parameters[cb.auo()].Value = userSiteRow[cb.arq()];                 //@SiteId
                    command.Parameters.Add(new SQLiteParameter(cb.aeb()));
                    command.Parameters[cb.aeb()].Value = userSiteRow[cb.rm()];                  //@UserId
                    command.Parameters.Add(new SQLiteParameter(cb.xg()));
                    command.Parameters[cb.xg()].Value = userSiteRow[cb.rk()];                   //@CreatedBy
                    command.Parameters.Add(new SQLiteParameter(cb.afg()));
                    command.Parameters[cb.afg()].Value = userSiteRow[cb.vv()];                  //@IsSyncRequired
                    command.Parameters.Add(new SQLiteParameter(cb.auz()));
                    command.Parameters[cb.auz()].Value = userSiteRow[cb.ava()];                 //@ExcludeUnit

                    command.ExecuteNonQuery();
                }

                // Departments are written one at a time. The department id lookup and the rights
                // for each department run straight after its insert, so rights always follow the
                // department they belong to.
                foreach (DataRow userDepartmentRow in dataSet.Tables[cb.bkf()].Rows)
                {
                    // UserDepartment
                    command.CommandText = cb.bkg();
                    command.Parameters.Add(new SQLiteParameter(cb.aeb()));
                    command.Parameters[cb.aeb()].Value = row[cb.rm()];                          //@UserId
                    command.Parameters.Add(new SQLiteParameter(cb.avd()));
                    command.Parameters[cb.avd()].Value = userDepartmentRow[cb.wn()];            //@DepartmentName
                    command.Parameters.Add(new SQLiteParameter(cb.ave()));
                    command.Parameters[cb.ave()].Value = userDepartmentRow[cb.wl()];            //@DeptRank
                    command.Parameters.Add(new SQLiteParameter(cb.xg()));
                    command.Parameters[cb.xg()].Value = userDepartmentRow[cb.rk()];             //@CreatedBy
                    command.Parameters.Add(new SQLiteParameter(cb.afg()));
                    command.Parameters[cb.afg()].Value = userDepartmentRow[cb.vv()];            //@IsSyncRequired

                    // UserRight
                    string[] tableCollection = { cb.xl(), _dataStore.UserRightDirectory.TableName };
                    // The fill receives the command as it stands, still holding the department
                    // insert text and parameters, together with two table names.
                    SqliteDataSetFill(command, tableCollection);

                    command.CommandText = cb.bkh();
                    // departmentId stays -1 when the scalar is null, and the rights below are
                    // still inserted with -1. The SQL Server path instead skips rights when no
                    // positive id comes back.
                    int departmentId = -1;
                    object scalar = command.ExecuteScalar();
                    if (scalar != null)
                    {
                        departmentId = Convert.ToInt32(scalar);
                    }

                    // Rights for this department are chosen with DataTable.Select. The filter is
                    // the text from cb.wh() with the department row's column value appended as
                    // text, so that value must produce a valid filter expression.
                    foreach (DataRow userDeptRightRow in dataSet.Tables[cb.bki()].Select(cb.wh() + userDepartmentRow[cb.wi()]))
                    {
                        // UserDeptRight
                        command.CommandText = cb.bkj();
                        command.Parameters.Add(new SQLiteParameter(cb.bkk()));
                        command.Parameters[cb.bkk()].Value = departmentId;                      //@DepartmentId
                        command.Parameters.Add(new SQLiteParameter(cb.avk()));
                        command.Parameters[cb.avk()].Value = userDeptRightRow[cb.wm()];         //@UserLevelId
                        command.Parameters.Add(new SQLiteParameter(cb.avl()));
                        command.Parameters[cb.avl()].Value = userDeptRightRow[cb.lr()];         //@ExpiryDate
                        command.Parameters.Add(new SQLiteParameter(cb.xg()));
                        command.Parameters[cb.xg()].Value = userDeptRightRow[cb.rk()];          //@CreatedBy
                        command.Parameters.Add(new SQLiteParameter(cb.afg()));
                        command.Parameters[cb.afg()].Value = userDeptRightRow[cb.vv()];         //@IsSyncRequired

                        command.ExecuteNonQuery();
                    }
                }
            }
            finally
            {
                // Releases the command and then the connection, whether all statements ran, one
                // threw, or the method returned early on an empty user table.
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        /// <summary>
        /// Writes the same edit through SQL Server, creating a new SqlCommand for each statement on
        /// one open connection rather than reusing a command. The order matches the SQLite path,
        /// except that a single site statement runs before the per-row inserts. Department rights
        /// are written only when the department insert returns a positive id through its
        /// InputOutput parameter.
        /// </summary>
        private void UserUpdateSqlServer(DataSet dataSet)
        {
            SqlConnection connection = null;

            try
            {
                // Same early exit as the SQLite path: no connection is opened, and only the first
                // user row is ever used.
                if (dataSet.Tables[cb.so()].Rows.Count == 0)
                {
                    return;
                }

                DataRow row = dataSet.Tables[cb.so()].Rows[0];
                connection = SqlServerConnectionOpen(ConnectionString);

                SqlCommand command = SqlServerCommandCreate(connection, cb.bkl());
                SqlServerParameterAdd(command, cb.aeb(), SqlDbType.Int, row[cb.rm()]);                      //@UserId
                SqlServerParameterAdd(command, cb.ahw(), SqlDbType.VarChar, row[cb.axv()]);                 //@UserName
                SqlServerParameterAdd(command, cb.biu(), SqlDbType.VarChar, row[cb.bjn()]);                 //@Status
                SqlServerParameterAdd(command, cb.biv(), SqlDbType.NVarChar, row[cb.bjo()]);                //@FirstName
                SqlServerParameterAdd(command, cb.biw(), SqlDbType.NVarChar, row[cb.bjp()]);                //@LastName
                SqlServerParameterAdd(command, cb.bix(), SqlDbType.VarChar, row[cb.zs()]);                  //@Email
                SqlServerParameterAdd(command, cb.biy(), SqlDbType.VarChar, row[cb.bjq()]);                 //@PhoneNumber
                // Unlike the other columns, the hash goes through SqlServerParameterAddNullable
                // and is given NULL when the column is null.
                SqlServerParameterAddNullable(command, cb.bjv(), SqlDbType.NVarChar,
                                      row.IsNull(cb.bjw()) ? Convert.DBNull : row[cb.bjw()]);               //@PasswordHash
                SqlServerParameterAdd(command, cb.bjc(), SqlDbType.VarChar, row[cb.bjr()]);                 //@CertificateFile
                SqlServerParameterAdd(command, cb.biz(), SqlDbType.NVarChar, row[cb.bjs()]);                //@PhoneCountry
                SqlServerParameterAdd(command, cb.bja(), SqlDbType.NVarChar, row[cb.bjt()]);                //@PhoneCarrier
                SqlServerParameterAdd(command, cb.bjb(), SqlDbType.VarChar, row[cb.bju()]);                 //@PhoneGateway
                SqlServerParameterAdd(command, cb.auk(), SqlDbType.Int,  row.IsNull(cb.aut()) ? DBNull.Value :   //@ConnectionPriority
                                                                                               row[cb.aut()]);
                SqlServerParameterAdd(command, cb.afs(), SqlDbType.Int, 4, ParameterDirection.InputOutput, -1); //@SyncStatus
                SqlServerParameterAdd(command, cb.bjg(), SqlDbType.TinyInt, row[cb.bjx()]);                 //@IsAutoLogin
                SqlServerParameterAdd(command, cb.bjh(), SqlDbType.Int, row[cb.bjy()]);                     //@AutoLoginInterval
                SqlServerParameterAdd(command, cb.bji(), SqlDbType.Int, row[cb.bjz()]);                     //@Is2FAEnabled

                command.ExecuteNonQuery();

                // Site
                command = SqlServerCommandCreate(connection, cb.bkm());
                // This overload takes an explicit ParameterDirection.Input. The site statement
                // records the creator from the user row along with the id.
                SqlServerParameterAdd(command, cb.aeb(), SqlDbType.Int, ParameterDirection.Input, row[cb.rm()]); //@UserId
                SqlServerParameterAdd(command, cb.xg(), SqlDbType.VarChar, ParameterDirection.Input, row[cb.rk()]); //@CreatedBy

                command.ExecuteNonQuery();

                // As in SQLite, each user-site row supplies its own user id rather than using the
                // one from the user row.
                foreach (DataRow userSiteRow in dataSet.Tables[cb.aux()].Rows)
                {
                    // UserSite
                    command = SqlServerCommandCreate(connection, cb.avo());
                    SqlServerParameterAdd(command, cb.aeb(), SqlDbType.Int, 50, userSiteRow[cb.rm()]);      //@UserId
                    SqlServerParameterAdd(command, cb.auo(), SqlDbType.Int, userSiteRow[cb.arq()]);         //@SiteId
                    SqlServerParameterAdd(command, cb.xg(), SqlDbType.VarChar, userSiteRow[cb.rk()]);       //@CreatedBy
                    SqlServerParameterAdd(command, cb.afg(), SqlDbType.TinyInt, userSiteRow[cb.vv()]);      //@IsSyncRequired
                    SqlServerParameterAdd(command, cb.auz(), SqlDbType.TinyInt, userSiteRow[cb.ava()]);     //@ExcludeUnit
                    SqlServerParameterAdd(command, cb.avp(), SqlDbType.Int, ParameterDirection.InputOutput, -1); //@NewUserUnitId

                    command.ExecuteNonQuery();
                }

                foreach (DataRow userDepartmentRow in dataSet.Tables[cb.bkf()].Rows)
                {
                    // UserDepartment
                    command = SqlServerCommandCreate(connection, cb.bkn());
                    SqlServerParameterAdd(command, cb.aeb(), SqlDbType.Int, 50, row[cb.rm()]);              //@UserId
                    SqlServerParameterAdd(command, cb.avd(), SqlDbType.VarChar, userDepartmentRow[cb.wn()]); //@DepartmentName
                    SqlServerParameterAdd(command, cb.ave(), SqlDbType.Int, userDepartmentRow[cb.wl()]);    //@DeptRank
                    SqlServerParameterAdd(command, cb.xg(), SqlDbType.VarChar, userDepartmentRow[cb.rk()]); //@CreatedBy
                    SqlServerParameterAdd(command, cb.afg(), SqlDbType.TinyInt, userDepartmentRow[cb.vv()]); //@IsSyncRequired
                    // Seeded with -1 and read back after execution. A result of 0 or less,
                    // including an unchanged -1, skips this department's rights entirely.
                    SqlServerParameterAdd(command, cb.bkk(), SqlDbType.Int, ParameterDirection.InputOutput, -1); //@NewUserDeptId

                    command.ExecuteNonQuery();

                    // The statement must leave an integer in this parameter, because the direct
                    // cast throws InvalidCastException on DBNull.
                    int userDeptId = (int)command.Parameters[cb.bkk()].Value;
                    if (userDeptId > 0)
                    {
                        // Uses the same filter as the SQLite path to pick the rights rows that
                        // belong to this department row.
                        foreach (DataRow userDeptRightRow in dataSet.Tables[cb.bki()].Select(cb.wh() + userDepartmentRow[cb.wi()]))
                        {
                            // UserDeptRight
                            command = SqlServerCommandCreate(connection, cb.bko());
                            // The new department id is passed twice: once under cb.bkk() and again
                            // under cb.bkp().
                            SqlServerParameterAdd(command, cb.bkk(), SqlDbType.Int, 50, userDeptId);  //@UserDeptId
                            SqlServerParameterAdd(command, cb.avk(), SqlDbType.VarChar, userDeptRightRow[cb.wm()]); //@UserLevelId
                            SqlServerParameterAdd(command, cb.avl(), SqlDbType.Int, userDeptRightRow[cb.lr()]); //@ExpiryDate
                            SqlServerParameterAdd(command, cb.xg(), SqlDbType.VarChar, userDeptRightRow[cb.rk()]); //@CreatedBy
                            SqlServerParameterAdd(command, cb.afg(), SqlDbType.TinyInt, userDeptRightRow[cb.vv()]); //@IsSyncRequired
                            SqlServerParameterAdd(command, cb.bkp(), SqlDbType.Int, ParameterDirection.Input, userDeptId); //@NewUserUnitId

                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
            finally
            {
                // Closes the connection on success, on an exception, or after the early return, in
                // which case the connection is still null.
                SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// Hands the whole DataSet to the web service in one call, including the user table and
        /// every related table. It has no empty-table check of its own, unlike the local writers.
        /// </summary>
        private void UserUpdateRemote(DataSet dataSet)
        {
            _clientWebService.UserUpdate(dataSet);
        }

        /// <summary>
        /// Changes a user's active status in the configured store and then records activity. Other
        /// DatabaseType values write nothing but still record activity, and a writer that throws
        /// skips the activity call.
        /// </summary>
        public void UserUpdateStatus(DataStore.UserRow row)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    UserUpdateStatusSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    UserUpdateStatusSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    UserUpdateStatusRemote(row);
                    break;
            }

            LastActivityUpdateUser();
        }

        /// <summary>
        /// Applies the status in row._Active through three SQLite statements that run in sequence
        /// on one command, each keyed by row.UserId. If one statement fails, the rest do not run,
        /// and the finally block still releases the command and connection.
        /// </summary>
        private void UserUpdateStatusSqlite(DataStore.UserRow row)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;

            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);

                command.CommandText = cb.bkq();
                command.Parameters.Add(new SQLiteParameter(cb.bkr()));
                command.Parameters[cb.bkr()].Value = row._Active;                                   //@Status
                command.Parameters.Add(new SQLiteParameter(cb.aeb()));
                command.Parameters[cb.aeb()].Value = row.UserId;                                    //@UserId

                command.ExecuteNonQuery();

                command.CommandText = cb.bks();
                command.Parameters.Add(new SQLiteParameter(cb.bkr()));
                command.Parameters[cb.bkr()].Value = row._Active;                                   //@Status
                command.Parameters.Add(new SQLiteParameter(cb.aeb()));
                command.Parameters[cb.aeb()].Value = row.UserId;                                    //@UserId

                command.ExecuteNonQuery();

                command.CommandText = cb.bkt();
                command.Parameters.Add(new SQLiteParameter(cb.bkr()));
                command.Parameters[cb.bkr()].Value = row._Active;                                   //@Status
                command.Parameters.Add(new SQLiteParameter(cb.bku()));
                // Only this third statement also receives the forced-logout flag from the row.
                command.Parameters[cb.bku()].Value = row.IsForceLoggedOut;                          //@IsForceLoggedOut
                command.Parameters.Add(new SQLiteParameter(cb.aeb()));
                command.Parameters[cb.aeb()].Value = row.UserId;                                    //@UserId

                command.ExecuteNonQuery();
            }
            finally
            {
                // Runs after all three statements or after the first failure, releasing the
                // command before its connection.
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }
        #endregion
    }
}
