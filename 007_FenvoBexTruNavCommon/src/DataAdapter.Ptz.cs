/*
 * Writes PTZ sequence, sequence-preset and preset changes to whichever store DatabaseType selects:
 * a local SQLite database, SQL Server, or a remote web service reached through _clientWebService.
 * Each public method is a switch that calls one of three private variants and then calls
 * LastActivityUpdatePtz after the write. The SQLite variants open a connection, bind parameters by
 * name using "@" plus a DataStore column constant, and release the command and connection in
 * finally. The SQL Server variants use the shared helpers and read new keys back from InputOutput
 * parameters. The remote variants copy the row into a one-table DataSet built from a clone of the
 * matching _dataStore table and send that DataSet to the service.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using FenvoBex.TruNav.Common.Properties;

namespace FenvoBex.TruNav.Common
{
    public partial class DataAdapter
    {
        #region PtzSequenes

        //METHODS
        private void PtzSequenceDeleteSqlite(Int32 ptzSequenceId)
        {
            // Both start as null so the finally block can pass them to the cleanup helpers even
            // when SqliteConnectionOpen throws before either one is assigned.
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = SqliteConnectionOpen();
                command = connection.CreateCommand();
                command.CommandText = Resources.TEXT_CommandText_PtzSequenceDelete;
                // SQLite binds by parameter name, so "@" plus the column constant has to match the
                // placeholder in the delete text from the resources; the value is set in a second
                // step by looking the parameter up under the same name.
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzSequencesTable.PTZSEQUENCEID));
                command.Parameters["@" + DataStore.PtzSequencesTable.PTZSEQUENCEID].Value = ptzSequenceId;
                // The affected-row count returned by ExecuteNonQuery is not checked here.
                command.ExecuteNonQuery();
            }
            finally
            {
                // The command is released before the connection, the reverse of the order in which
                // they were created.
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }
        /// <summary>
        /// Same delete against SQL Server; the command comes from SqlServerCommandCreate and the id
        /// is bound as an Int through SqlServerParameterAdd, and only the connection is released in
        /// finally.
        /// </summary>
        private void PtzSequenceDeleteSqlServer(Int32 ptzSequenceId)
        {
            SqlConnection connection = null;
            try
            {
                // The SQL Server open helper takes the connection string explicitly, whereas the
                // SQLite open helper takes no argument.
                connection = SqlServerConnectionOpen(ConnectionString);

                SqlCommand command = SqlServerCommandCreate(connection, Resources.TEXT_CommandText_PtzSequenceDelete);
                SqlServerParameterAdd(command, "@" + DataStore.PtzSequencesTable.PTZSEQUENCEID, SqlDbType.Int, ptzSequenceId);
                command.ExecuteNonQuery();
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }
        /// <summary>
        /// The remote store performs the delete itself; only the id is passed to the service.
        /// </summary>
        private void PtzSequenceDeleteRemote(Int32 ptzSequenceId)
        {
            _clientWebService.PtzSequenceDelete(ptzSequenceId);
        }

        /*========================================================*/

        //PTZ SEQUENCE PRESETS
        public Int32 PtzSequencsePresetAdd(DataStore.PtzSequencePresetsRow row)
        {
            // Stays 0 if DatabaseType matches none of the three cases, and LastActivityUpdatePtz
            // still runs after the switch in that case.
            Int32 ptzSequencePresetId = 0;

            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    ptzSequencePresetId = PtzSequencsePresetAddSqlite(row);
                    break;

                case DatabaseType.SqlServer:
                    ptzSequencePresetId = PtzSequencsePresetAddSqlServer(row);
                    break;

                case DatabaseType.Remote:
                    ptzSequencePresetId = PtzSequencsePresetAddRemote(row);
                    break;
            }

            //UPDATE LAST ACTIVITY
            LastActivityUpdatePtz();

            // Returns the id reported by the chosen variant: the new key from SQLite or SQL
            // Server, or the value the service returns for the remote case.
            return ptzSequencePresetId;
        }
        /// <summary>
        /// Adds a sequence preset in two statements on one connection and one command: a lookup
        /// bound with sequence id, preset id and order, then, only if that lookup returns nothing,
        /// the insert, whose scalar result is taken as the new key.
        /// </summary>
        private Int32 PtzSequencsePresetAddSqlite(DataStore.PtzSequencePresetsRow row)
        {
            Int32 ptzSequencePresetId = 0;

            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);

                //CHECK IF PRESET ORDER ALREADY EXISTS
                command.CommandText = Resources.TEXT_CommandText_PtzSequencePresetOrderExists;
                // The same three parameters are later added again under the same names for the
                // insert, because the command object is reused and its parameter collection is
                // cleared in between.
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzSequencePresetsTable.PTZSEQUENCEID));
                command.Parameters["@" + DataStore.PtzSequencePresetsTable.PTZSEQUENCEID].Value = row.SequenceId;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzSequencePresetsTable.PTZPRESETID));
                command.Parameters["@" + DataStore.PtzSequencePresetsTable.PTZPRESETID].Value = row.PresetId;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzSequencePresetsTable.PRESETORDER));
                command.Parameters["@" + DataStore.PtzSequencePresetsTable.PRESETORDER].Value = row.PresetOrder;
                // ExecuteScalar returns null when the query yields no rows, so any returned value,
                // even zero or DBNull, counts as an existing match.
                object result = command.ExecuteScalar();
                if (result != null)
                {
                    // -2 is the duplicate marker that the remote path also tests for; the throw
                    // that follows leaves through finally, so the caller gets the exception rather
                    // than this value.
                    ptzSequencePresetId = -2;
                    throw new Exception(Resources.EXCEPTION_DuplicateTitle);
                }

                //INSERT
                command.CommandText = Resources.TEXT_CommandText_PtzSequencePresetInsert;
                command.Parameters.Clear();
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzSequencePresetsTable.PTZSEQUENCEID));
                command.Parameters["@" + DataStore.PtzSequencePresetsTable.PTZSEQUENCEID].Value = row.SequenceId;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzSequencePresetsTable.PTZPRESETID));
                command.Parameters["@" + DataStore.PtzSequencePresetsTable.PTZPRESETID].Value = row.PresetId;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzSequencePresetsTable.PRESETORDER));
                command.Parameters["@" + DataStore.PtzSequencePresetsTable.PRESETORDER].Value = row.PresetOrder;
                // The insert takes two values the lookup did not use: dwell seconds and the user
                // name from row._RlmUserName.
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzSequencePresetsTable.DWELLSECONDS));
                command.Parameters["@" + DataStore.PtzSequencePresetsTable.DWELLSECONDS].Value = row.DwellSeconds;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.USERS_USER_NAME));
                command.Parameters["@" + DataStore.USERS_USER_NAME].Value = row._RlmUserName;
                // The insert text is run with ExecuteScalar so the first column of its first row
                // becomes the new key; if it yields nothing, the method returns the initial 0.
                result = command.ExecuteScalar();
                if (result != null)
                {
                    // Convert rather than a cast, because the provider can hand back the integer
                    // as a 64-bit value; for example a boxed long 17 becomes 17 here, where an
                    // (Int32) unboxing cast would throw.
                    ptzSequencePresetId = Convert.ToInt32(result);
                }
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }

            return ptzSequencePresetId;
        }
        /// <summary>
        /// The SQL Server insert has no separate lookup query; the new key comes back through an
        /// InputOutput parameter once ExecuteNonQuery has run.
        /// </summary>
        private Int32 PtzSequencsePresetAddSqlServer(DataStore.PtzSequencePresetsRow row)
        {
            SqlConnection connection = null;
            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);

                SqlCommand command = SqlServerCommandCreate(connection, Resources.TEXT_CommandText_PtzSequencePresetInsert);
                SqlServerParameterAdd(command, "@" + DataStore.PtzSequencePresetsTable.PTZSEQUENCEID, SqlDbType.Int, row.SequenceId);
                SqlServerParameterAdd(command, "@" + DataStore.PtzSequencePresetsTable.PTZPRESETID, SqlDbType.Int, row.PresetId);
                SqlServerParameterAdd(command, "@" + DataStore.PtzSequencePresetsTable.PRESETORDER, SqlDbType.Int, row.PresetOrder);
                SqlServerParameterAdd(command, "@" + DataStore.PtzSequencePresetsTable.DWELLSECONDS, SqlDbType.Int, row.DwellSeconds);
                SqlServerParameterAdd(command, "@" + DataStore.USERS_USER_NAME, SqlDbType.VarChar, row._RlmUserName);
                // Seeded with -1 and sized 4 bytes for an Int; after execution its value is read
                // as the new key.
                SqlServerParameterAdd(command, "@" + DataStore.PtzSequencePresetsTable.PTZSEQUENCEPRESETID, SqlDbType.Int, 4, ParameterDirection.InputOutput, -1);

                command.ExecuteNonQuery();

                // The direct (Int32) cast needs the parameter to hold a boxed Int32 after
                // execution; if the command leaves it untouched, the caller receives the seed
                // value -1.
                return (Int32)command.Parameters["@" + DataStore.PtzSequencePresetsTable.PTZSEQUENCEPRESETID].Value;
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }
        /// <summary>
        /// Sends the row to the web service as a DataSet and treats a -2 result as a duplicate.
        /// </summary>
        private Int32 PtzSequencsePresetAddRemote(DataStore.PtzSequencePresetsRow row)
        {

            // Overwritten by the service result whenever the try completes, and any failure leaves
            // through the catch, so this start value is never returned on its own.
            Int32 ptzSequencePresetId = -1;

            try
            {
                //CLONE THE DATABASE SCHEMA
                DataStore.PtzSequencePresetsDataTable ptzSequencePresetsTable = _dataStore.PtzSequencePresets.Clone() as DataStore.PtzSequencePresetsDataTable;

                //ADD ROW
                DataStore.PtzSequencePresetsRow newRow = ptzSequencePresetsTable.NewPtzSequencePresetsRow();
                // ItemArray copies every column value by position; the clone has the same column
                // layout as the typed source row, so the positions line up.
                newRow.ItemArray = row.ItemArray;
                ptzSequencePresetsTable.Rows.Add(newRow);

                //ASSIGN TO A DATASET
                DataSet dataSet = new DataSet();
                // A DataTable can belong to only one DataSet; the clone is unattached, which is
                // why it, rather than _dataStore's own table, can be added here.
                dataSet.Tables.Add(ptzSequencePresetsTable);

                //FIRE WEB SERVICE METHOD
                ptzSequencePresetId = _clientWebService.PtzSequencsePresetAdd(dataSet);
                // -2 from the service means a duplicate, the same value the SQLite path assigns in
                // that case.
                if (ptzSequencePresetId == -2)
                {
                    throw new Exception(Resources.EXCEPTION_DuplicateTitle);
                }
            }
            catch (Exception)
            {
                // Every exception raised in the try, including one from the service call itself
                // and not only the -2 case, is rethrown as DuplicateTitleException, and the
                // original exception is not attached to it.
                throw new DuplicateTitleException();
            }

            return ptzSequencePresetId;
        }

        /*========================================================*/

        //UPDATE
        public void PtzSequencsePresetUpdate(DataStore.PtzSequencePresetsRow row)
        {
            // Same three-way dispatch as the add methods; the activity update runs after the
            // switch whichever branch, if any, was taken.
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    PtzSequencsePresetUpdateSqlite(row);
                    break;

                case DatabaseType.SqlServer:
                    PtzSequencsePresetUpdateSqlServer(row);
                    break;

                case DatabaseType.Remote:
                    //FIRE WEB SERVICE USING DATASET

                    PtzSequencsePresetUpdateRemote(row);
                    break;
            }

            //UPDATE LAST ACTIVITY
            LastActivityUpdatePtz();
        }
        /// <summary>
        /// Binds all six values, including the row's own PtzSequencePresetId as the key of the
        /// entry to change; no duplicate lookup runs before the update.
        /// </summary>
        private void PtzSequencsePresetUpdateSqlite(DataStore.PtzSequencePresetsRow row)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);
                command.CommandText = Resources.TEXT_CommandText_PtzSequencePresetUpdate;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzSequencePresetsTable.PTZSEQUENCEID));
                command.Parameters["@" + DataStore.PtzSequencePresetsTable.PTZSEQUENCEID].Value = row.SequenceId;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzSequencePresetsTable.PTZPRESETID));
                command.Parameters["@" + DataStore.PtzSequencePresetsTable.PTZPRESETID].Value = row.PresetId;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzSequencePresetsTable.PRESETORDER));
                command.Parameters["@" + DataStore.PtzSequencePresetsTable.PRESETORDER].Value = row.PresetOrder;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzSequencePresetsTable.DWELLSECONDS));
                command.Parameters["@" + DataStore.PtzSequencePresetsTable.DWELLSECONDS].Value = row.DwellSeconds;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.USERS_USER_NAME));
                command.Parameters["@" + DataStore.USERS_USER_NAME].Value = row._RlmUserName;
                // The key parameter is added last; with named binding only the names have to match
                // the command text, not the order in Parameters.
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzSequencePresetsTable.PTZSEQUENCEPRESETID));
                command.Parameters["@" + DataStore.PtzSequencePresetsTable.PTZSEQUENCEPRESETID].Value = row.PtzSequencePresetId;
                command.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }


        }
        /// <summary>
        /// The SQL Server update binds the key first and the remaining values after it through the
        /// same helper.
        /// </summary>
        private void PtzSequencsePresetUpdateSqlServer(DataStore.PtzSequencePresetsRow row)
        {
            SqlConnection connection = null;
            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);

                SqlCommand command = SqlServerCommandCreate(connection, Resources.TEXT_CommandText_PtzSequencePresetUpdate);
                SqlServerParameterAdd(command, "@" + DataStore.PtzSequencePresetsTable.PTZSEQUENCEPRESETID, SqlDbType.Int, row.PtzSequencePresetId);
                SqlServerParameterAdd(command, "@" + DataStore.PtzSequencePresetsTable.PTZSEQUENCEID, SqlDbType.Int, row.SequenceId);
                SqlServerParameterAdd(command, "@" + DataStore.PtzSequencePresetsTable.PTZPRESETID, SqlDbType.Int, row.PresetId);
                SqlServerParameterAdd(command, "@" + DataStore.PtzSequencePresetsTable.PRESETORDER, SqlDbType.Int, row.PresetOrder);
                SqlServerParameterAdd(command, "@" + DataStore.PtzSequencePresetsTable.DWELLSECONDS, SqlDbType.Int, row.DwellSeconds);
                SqlServerParameterAdd(command, "@" + DataStore.USERS_USER_NAME, SqlDbType.VarChar, row._RlmUserName);
                // ROWCOUNT is an InputOutput parameter seeded with -1; its value after execution
                // is not read, so the method reports nothing back to the caller.
                SqlServerParameterAdd(command, "@" + DataStore.PtzSequencePresetsTable.ROWCOUNT, SqlDbType.Int, 4, ParameterDirection.InputOutput, -1);
                command.ExecuteNonQuery();

            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }
        /// <summary>
        /// Builds the same one-row DataSet as PtzSequencsePresetAddRemote and sends it to the
        /// service's update call, with no result checked.
        /// </summary>
        private void PtzSequencsePresetUpdateRemote(DataStore.PtzSequencePresetsRow row)
        {
            //CLONE THE DATABASE SCHEMA
            DataStore.PtzSequencePresetsDataTable ptzSequencePresetsTable = _dataStore.PtzSequencePresets.Clone() as DataStore.PtzSequencePresetsDataTable;

            //ADD ROW
            DataStore.PtzSequencePresetsRow newRow = ptzSequencePresetsTable.NewPtzSequencePresetsRow();
            newRow.ItemArray = row.ItemArray;
            ptzSequencePresetsTable.Rows.Add(newRow);

            //ASSIGN TO A DATASET
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(ptzSequencePresetsTable);

            //FIRE WEB SERVICE METHOD
            _clientWebService.PtzSequencsePresetUpdate(dataSet);
        }

        /*========================================================*/

        //DELETE
        public void PtzSequencePresetDelete(Int32 ptzSequencePresetId)
        {
            // Deletes by sequence-preset key through the store DatabaseType selects, then records
            // the activity.
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    PtzSequencePresetDeleteSqlite(ptzSequencePresetId);
                    break;

                case DatabaseType.SqlServer:
                    PtzSequencePresetDeleteSqlServer(ptzSequencePresetId);
                    break;

                case DatabaseType.Remote:
                    PtzSequencePresetDeleteRemote(ptzSequencePresetId);
                    break;
            }

            //UPDATE LAST ACTIVITY
            LastActivityUpdatePtz();
        }

        //METHODS
        private void PtzSequencePresetDeleteSqlite(Int32 ptzSequencePresetId)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = SqliteConnectionOpen();
                // Uses connection.CreateCommand directly, as the sequence delete does, rather than
                // SqliteCommandCreate, which the add and update methods use.
                command = connection.CreateCommand();
                command.CommandText = Resources.TEXT_CommandText_PtzSequencePresetDelete;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzSequencePresetsTable.PTZSEQUENCEPRESETID));
                command.Parameters["@" + DataStore.PtzSequencePresetsTable.PTZSEQUENCEPRESETID].Value = ptzSequencePresetId;
                command.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }
        private void PtzSequencePresetDeleteSqlServer(Int32 ptzSequencePresetId)
        {
            SqlConnection connection = null;
            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);

                SqlCommand command = SqlServerCommandCreate(connection, Resources.TEXT_CommandText_PtzSequencePresetDelete);
                SqlServerParameterAdd(command, "@" + DataStore.PtzSequencePresetsTable.PTZSEQUENCEPRESETID, SqlDbType.Int, ptzSequencePresetId);
                command.ExecuteNonQuery();
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }
        /// <summary>
        /// Only the key is sent; the service performs the delete.
        /// </summary>
        private void PtzSequencePresetDeleteRemote(Int32 ptzSequencePresetId)
        {
            //FIRE WEB SERVICE
            _clientWebService.PtzSequencePresetDelete(ptzSequencePresetId);
        }
        #endregion

        #region PanTiltZoom

        //METHODS
        public Int32 PtzPresetAdd(DataStore.PtzPresetsRow row)
        {
            // Stays 0 for a DatabaseType outside the three cases.
            Int32 ptzPresetId = 0;

            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    ptzPresetId = PtzPresetAddSqlite(row);
                    break;

                case DatabaseType.SqlServer:
                    ptzPresetId = PtzPresetAddSqlServer(row);
                    break;

                case DatabaseType.Remote:
                    //FIRE WEB SERVICE USING DATASET
                    ptzPresetId = PtzPresetAddRemote(row);
                    break;
            }

            //UPDATE LAST ACTIVITY
            LastActivityUpdatePtz();

            return ptzPresetId;
        }
        /// <summary>
        /// Two steps on one command: a lookup bound with camera id, preset number and preset name,
        /// then, if it returns nothing, an insert whose scalar result is the new key.
        /// </summary>
        private Int32 PtzPresetAddSqlite(DataStore.PtzPresetsRow row)
        {
            //LOCALS
            Int32 ptzPresetId = 0;

            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);

                //CHECK IF PRESET NUMBER ALREADY EXISTS
                command.CommandText = Resources.TEXT_CommandText_PtzPresetNumberExists;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzPresetsTable.CAMERAID));
                command.Parameters["@" + DataStore.PtzPresetsTable.CAMERAID].Value = row.CameraId;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzPresetsTable.PRESETNUMBER));
                command.Parameters["@" + DataStore.PtzPresetsTable.PRESETNUMBER].Value = row.PresetNumber;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzPresetsTable.PRESETNAME));
                command.Parameters["@" + DataStore.PtzPresetsTable.PRESETNAME].Value = row.PresetName;
                object result = command.ExecuteScalar();
                // Any non-null scalar means the lookup found a match, so the insert is skipped and
                // the exception leaves through finally.
                if (result != null)
                {
                    ptzPresetId = -2;
                    throw new Exception(Resources.EXCEPTION_DuplicateTitle);
                }

                //INSERT
                command.CommandText = Resources.TEXT_CommandText_PtzPresetInsert;
                command.Parameters.Clear();
                // The parameters from the existence check are cleared and added again on the same
                // command; the insert text is bound with the values these calls give.
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzPresetsTable.CAMERAID));
                command.Parameters["@" + DataStore.PtzPresetsTable.CAMERAID].Value = row.CameraId;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzPresetsTable.PRESETNUMBER));
                command.Parameters["@" + DataStore.PtzPresetsTable.PRESETNUMBER].Value = row.PresetNumber;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzPresetsTable.PRESETNAME));
                command.Parameters["@" + DataStore.PtzPresetsTable.PRESETNAME].Value = row.PresetName;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.USERS_USER_NAME));
                // The user name is the only value the insert binds that the lookup did not.
                command.Parameters["@" + DataStore.USERS_USER_NAME].Value = row._RlmUserName;
                result = command.ExecuteScalar();
                if (result != null)
                {
                    // Convert copes with a 64-bit scalar; a null result leaves the returned id at
                    // 0.
                    ptzPresetId = Convert.ToInt32(result);
                }
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }

            return ptzPresetId;
        }
        /// <summary>
        /// Unlike the SQLite path there is no lookup first; a duplicate shows up as a negative key
        /// in the output parameter.
        /// </summary>
        private Int32 PtzPresetAddSqlServer(DataStore.PtzPresetsRow row)
        {
            SqlConnection connection = null;
            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);

                SqlCommand command = SqlServerCommandCreate(connection, Resources.TEXT_CommandText_PtzPresetInsert);
                SqlServerParameterAdd(command, "@" + DataStore.PtzPresetsTable.CAMERAID, SqlDbType.Int, row.CameraId);
                SqlServerParameterAdd(command, "@" + DataStore.PtzPresetsTable.PRESETNUMBER, SqlDbType.Int, row.PresetNumber);
                // The preset name is bound as NVarChar, while the user name on the next line is
                // bound as VarChar.
                SqlServerParameterAdd(command, "@" + DataStore.PtzPresetsTable.PRESETNAME, SqlDbType.NVarChar, row.PresetName);
                SqlServerParameterAdd(command, "@" + DataStore.USERS_USER_NAME, SqlDbType.VarChar, row._RlmUserName);
                SqlServerParameterAdd(command, "@" + DataStore.PtzPresetsTable.PTZPRESETID, SqlDbType.Int, 4, ParameterDirection.InputOutput, -1);

                command.ExecuteNonQuery();

                // The key is written back into the caller's row before the sign check, so a
                // rejected insert still leaves the negative value in row.PtzPresetId; for example
                // an output of -2 sets PtzPresetId to -2 and then throws.
                row.PtzPresetId = (Int32)command.Parameters["@" + DataStore.PtzPresetsTable.PTZPRESETID].Value;
                if (row.PtzPresetId < 0)
                {
                    throw new Exception(Resources.EXCEPTION_DuplicateTitle);
                }

                return row.PtzPresetId;
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }

        }
        /// <summary>
        /// Returns the service's result as is; unlike the sequence-preset remote add, it makes no
        /// -2 check and wraps no exceptions.
        /// </summary>
        private Int32 PtzPresetAddRemote(DataStore.PtzPresetsRow row)
        {
            //CLONE THE DATABASE SCHEMA
            DataStore.PtzPresetsDataTable ptzPresetsTable = _dataStore.PtzPresets.Clone() as DataStore.PtzPresetsDataTable;

            //ADD ROW
            DataStore.PtzPresetsRow newRow = ptzPresetsTable.NewPtzPresetsRow();
            newRow.ItemArray = row.ItemArray;
            ptzPresetsTable.Rows.Add(newRow);

            //ASSIGN TO A DATASET
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(ptzPresetsTable);

            //FIRE WEB SERVICE METHOD
            return _clientWebService.PtzPresetAdd(dataSet);
        }

        /*========================================================*/

        //METHODS
        public void PtzPresetUpdate(DataStore.PtzPresetsRow row)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    PtzPresetUpdateSqlite(row);
                    break;

                case DatabaseType.SqlServer:
                    PtzPresetUpdateSqlServer(row);
                    break;

                case DatabaseType.Remote:
                    //FIRE WEB SERVICE USING DATASET
                    PtzPresetUpdateRemote(row);
                    break;
            }

            //UPDATE LAST ACTIVITY
            LastActivityUpdatePtz();
        }
        /// <summary>
        /// The update binds only the name, the user name and the key, so camera id and preset
        /// number are not changed through this path.
        /// </summary>
        private void PtzPresetUpdateSqlite(DataStore.PtzPresetsRow row)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);
                command.CommandText = Resources.TEXT_CommandText_PtzPresetUpdate;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzPresetsTable.PRESETNAME));
                command.Parameters["@" + DataStore.PtzPresetsTable.PRESETNAME].Value = row.PresetName;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.USERS_USER_NAME));
                command.Parameters["@" + DataStore.USERS_USER_NAME].Value = row._RlmUserName;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PtzPresetsTable.PTZPRESETID));
                command.Parameters["@" + DataStore.PtzPresetsTable.PTZPRESETID].Value = row.PtzPresetId;
                command.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }
        /// <summary>
        /// Binds the same three values as the SQLite update plus a ROWCOUNT output that is not read
        /// after execution.
        /// </summary>
        private void PtzPresetUpdateSqlServer(DataStore.PtzPresetsRow row)
        {
            SqlConnection connection = null;
            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);

                //UPDATE
                SqlCommand command = SqlServerCommandCreate(connection, Resources.TEXT_CommandText_PtzPresetUpdate);
                SqlServerParameterAdd(command, "@" + DataStore.PtzPresetsTable.PTZPRESETID, SqlDbType.Int, row.PtzPresetId);
                SqlServerParameterAdd(command, "@" + DataStore.PtzPresetsTable.PRESETNAME, SqlDbType.NVarChar, row.PresetName);
                SqlServerParameterAdd(command, "@" + DataStore.USERS_USER_NAME, SqlDbType.VarChar, row._RlmUserName);
                SqlServerParameterAdd(command, "@" + DataStore.PtzPresetsTable.ROWCOUNT, SqlDbType.Int, 4, ParameterDirection.InputOutput, -1);

                command.ExecuteNonQuery();

            }
            finally
            {
                SqlServerConnectionClose(connection);
            }

        }
        /// <summary>
        /// Same one-row DataSet pattern as the add, sent to the service's update call with no
        /// result checked.
        /// </summary>
        private void PtzPresetUpdateRemote(DataStore.PtzPresetsRow row)
        {
            //CLONE THE DATABASE SCHEMA
            DataStore.PtzPresetsDataTable ptzPresetsTable = _dataStore.PtzPresets.Clone() as DataStore.PtzPresetsDataTable;

            //ADD ROW
            DataStore.PtzPresetsRow newRow = ptzPresetsTable.NewPtzPresetsRow();
            newRow.ItemArray = row.ItemArray;
            ptzPresetsTable.Rows.Add(newRow);

            //ASSIGN TO A DATASET
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(ptzPresetsTable);

            //FIRE WEB SERVICE METHOD
            _clientWebService.PtzPresetUpdate(dataSet);
        }
        #endregion
    }
}
