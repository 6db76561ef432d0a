/*
 * Persists people-count views, their camera links and the door links of logical views. It does
 * this against whichever backend DatabaseType selects: a local SQLite file, SQL Server, or the
 * remote _clientWebService. Each public entry point switches on DatabaseType and hands off to a
 * private backend method. The SQLite and SQL Server methods open a connection per call, bind row
 * values as named parameters (":" prefix for SQLite, "@" for SQL Server), run one statement and
 * close the connection in a finally block. The remote methods either send a bare id or copy the
 * row into a one-row clone of the matching _dataStore table, wrapped in a DataSet. Populate
 * results are merged into the shared store, adds write the generated key back into the caller's
 * row, and every public add or delete ends by calling a LastActivityUpdate method.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Pipes;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Common
{
    public partial class DataAdapter
    {
        #region Methods ([S]QLite, [S]QL Server, Remote) - (30)

        /// <summary>
        /// Writes every editable column of one PeopleCountView row to SQLite, matching on
        /// PeopleCountViewId. If no stored row has that id, the UPDATE changes nothing and raises
        /// no error.
        /// </summary>
        private void PeopleCountViewUpdateSqlite(DataStore.PeopleCountViewRow row)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                // A fresh connection is opened on every call and closed in the finally block, so
                // nothing is held open between calls.
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);
                // The full-row form rewrites the settings, the counts and CustomLogo together. The
                // count-change method further down touches only the two count columns and the user
                // name.
                command.CommandText = @"UPDATE PeopleCountView SET
Title = :Title,
InitialCount = :InitialCount,
MaxAllowedCount = :MaxAllowedCount,
WarningCount = :WarningCount,
CurrentAllowedCount = :CurrentAllowedCount,
CurrentInCount = :CurrentInCount,
Disabled = :Disabled,
WebPageDisplayEnabled = :WebPageDisplayEnabled,
AudibleWarningEnabled = :AudibleWarningEnabled,
EventMonitorOnWarningEnabled = :EventMonitorOnWarningEnabled,
EventMonitorOnThresholEnabled = :EventMonitorOnThresholEnabled,
ResetCountEnabled = :ResetCountEnabled,
ResetTime = :ResetTime,
EmailEnabled = :EmailEnabled,
EmailIds = :EmailIds,
ShowGroupNameEnabled = :ShowGroupNameEnabled,
ShowCountEnabled = :ShowCountEnabled,
GraphViewEnabled = :GraphViewEnabled,
TextViewEnabled = :TextViewEnabled,
ShowLogoEnabled = :ShowLogoEnabled,
CustomLogo = :CustomLogo,
HeaderText = :HeaderText,
NoteMessage = :NoteMessage,
NoteWarning = :NoteWarning,
NoteThreshold = :NoteThreshold,
Settings = :Settings,
_RlmUserName = :userName
WHERE PeopleCountViewId = :PeopleCountViewId";

                command.Parameters.Add(new SQLiteParameter(EntityProperty.PeopleCountViewFolderId));
                command.Parameters[EntityProperty.PeopleCountViewFolderId].Value = row.IsPeopleCountViewFolderIdNull() ? Convert.DBNull : row.PeopleCountViewFolderId;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.Title));
                command.Parameters[EntityProperty.Title].Value = row.Title;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.InitialCount));
                command.Parameters[EntityProperty.InitialCount].Value = row.InitialCount;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.MaxAllowedCount));
                command.Parameters[EntityProperty.MaxAllowedCount].Value = row.MaxAllowedCount;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.CurrentAllowedCount));
                command.Parameters[EntityProperty.CurrentAllowedCount].Value = row.CurrentAllowedCount;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.WarningCount));
                command.Parameters[EntityProperty.WarningCount].Value = row.WarningCount;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.CurrentInCount));
                command.Parameters[EntityProperty.CurrentInCount].Value = row.CurrentInCount;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.Disabled));
                command.Parameters[EntityProperty.Disabled].Value = row.Disabled;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.WebPageDisplayEnabled));
                command.Parameters[EntityProperty.WebPageDisplayEnabled].Value = row.WebPageDisplayEnabled;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.AudibleWarningEnabled));
                command.Parameters[EntityProperty.AudibleWarningEnabled].Value = row.AudibleWarningEnabled;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.EventMonitorOnWarningEnabled));
                command.Parameters[EntityProperty.EventMonitorOnWarningEnabled].Value = row.EventMonitorOnWarningEnabled;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.EventMonitorOnThresholEnabled));
                command.Parameters[EntityProperty.EventMonitorOnThresholEnabled].Value = row.EventMonitorOnThresholEnabled;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.ResetCountEnabled));
                command.Parameters[EntityProperty.ResetCountEnabled].Value = row.ResetCountEnabled;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.ResetTime));
                command.Parameters[EntityProperty.ResetTime].Value = row.ResetTime;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.EmailEnabled));
                command.Parameters[EntityProperty.EmailEnabled].Value = row.EmailEnabled;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.EmailIds));
                command.Parameters[EntityProperty.EmailIds].Value = row.EmailIds;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.ShowGroupNameEnabled));
                command.Parameters[EntityProperty.ShowGroupNameEnabled].Value = row.ShowGroupNameEnabled;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.ShowCountEnabled));
                command.Parameters[EntityProperty.ShowCountEnabled].Value = row.ShowCountEnabled;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.GraphViewEnabled));
                command.Parameters[EntityProperty.GraphViewEnabled].Value = row.GraphViewEnabled;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.TextViewEnabled));
                command.Parameters[EntityProperty.TextViewEnabled].Value = row.TextViewEnabled;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.ShowLogoEnabled));
                command.Parameters[EntityProperty.ShowLogoEnabled].Value = row.ShowLogoEnabled;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.CustomLogo));
                // Typed DataSet properties throw when the column holds DBNull, so IsCustomLogoNull
                // is checked first and DBNull is bound in place of the logo bytes.
                command.Parameters[EntityProperty.CustomLogo].Value = row.IsCustomLogoNull() ? Convert.DBNull : row.CustomLogo;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.HeaderText));
                command.Parameters[EntityProperty.HeaderText].Value = row.HeaderText;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.NoteMessage));
                command.Parameters[EntityProperty.NoteMessage].Value = row.NoteMessage;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.NoteWarning));
                command.Parameters[EntityProperty.NoteWarning].Value = row.NoteWarning;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.NoteThreshold));
                command.Parameters[EntityProperty.NoteThreshold].Value = row.NoteThreshold;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.Settings));
                command.Parameters[EntityProperty.Settings].Value = row.Settings;
                command.Parameters.Add(new SQLiteParameter(EntityProperty._RlmUserName));
                command.Parameters[EntityProperty._RlmUserName].Value = row._RlmUserName;
                // Parameters are matched by name, not position, so binding the key last has no
                // effect on which placeholder it fills.
                command.Parameters.Add(new SQLiteParameter(EntityProperty.PeopleCountViewId));
                command.Parameters[EntityProperty.PeopleCountViewId].Value = row.PeopleCountViewId;

                // The affected-row count is discarded, so a missing id is indistinguishable from a
                // successful update.
                command.ExecuteNonQuery();
            }
            finally
            {
                // Runs even when opening or executing throws. If SqliteConnectionOpen failed, both
                // variables are still null when they reach these helpers.
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        /// <summary>
        /// SQL Server counterpart of the full-row update. Unlike the SQLite version, it also writes
        /// _RlmDateTime from the row.
        /// </summary>
        private void PeopleCountViewUpdateSqlServer(DataStore.PeopleCountViewRow row)
        {
            SqlConnection connection = null;
            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);
                // The command is bound to the connection opened above, and it is only valid while
                // that connection is open, which is until the finally block runs.
                var command = new SqlCommand(
@"UPDATE PeopleCountView SET
Title = @Title,
InitialCount = @InitialCount,
MaxAllowedCount = @MaxAllowedCount,
WarningCount = @WarningCount,
CurrentAllowedCount = @CurrentAllowedCount,
CurrentInCount = @CurrentInCount,
Disabled = @Disabled,
WebPageDisplayEnabled = @WebPageDisplayEnabled,
AudibleWarningEnabled = @AudibleWarningEnabled,
EventMonitorOnWarningEnabled = @EventMonitorOnWarningEnabled,
EventMonitorOnThresholEnabled = @EventMonitorOnThresholEnabled,
ResetCountEnabled = @ResetCountEnabled,
ResetTime = @ResetTime,
EmailEnabled = @EmailEnabled,
EmailIds = @EmailIds,
ShowGroupNameEnabled = @ShowGroupNameEnabled,
ShowCountEnabled = @ShowCountEnabled,
GraphViewEnabled = @GraphViewEnabled,
TextViewEnabled = @TextViewEnabled,
ShowLogoEnabled = @ShowLogoEnabled,
CustomLogo = @CustomLogo,
HeaderText = @HeaderText,
NoteMessage = @NoteMessage,
NoteWarning = @NoteWarning,
NoteThreshold = @NoteThreshold,
Settings = @Settings,
_RlmUserName = @_RlmUserName,
_RlmDateTime = @_RlmDateTime
WHERE PeopleCountViewId = @PeopleCountViewId", connection);
                // SqlServerParameterAdd receives an explicit SqlDbType for each value. A different
                // type here would change how the value is converted before it reaches the column.
                SqlServerParameterAdd(command, EntityProperty.PeopleCountViewFolderId, SqlDbType.Int, row.IsPeopleCountViewFolderIdNull() ? Convert.DBNull : row.PeopleCountViewFolderId);
                // Title and _RlmUserName are sent as NVarChar, while HeaderText, the note fields,
                // EmailIds and Settings go as VarChar. Changing a column's Unicode handling means
                // changing the type here as well.
                SqlServerParameterAdd(command, EntityProperty.Title, SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(command, EntityProperty.InitialCount, SqlDbType.Int, row.InitialCount);
                SqlServerParameterAdd(command, EntityProperty.MaxAllowedCount, SqlDbType.Int, row.MaxAllowedCount);
                SqlServerParameterAdd(command, EntityProperty.WarningCount, SqlDbType.Int, row.WarningCount);
                SqlServerParameterAdd(command, EntityProperty.CurrentAllowedCount, SqlDbType.Int, row.CurrentAllowedCount);
                SqlServerParameterAdd(command, EntityProperty.CurrentInCount, SqlDbType.Int, row.CurrentInCount);
                SqlServerParameterAdd(command, EntityProperty.Disabled, SqlDbType.Bit, row.Disabled);
                SqlServerParameterAdd(command, EntityProperty.WebPageDisplayEnabled, SqlDbType.Bit, row.WebPageDisplayEnabled);
                SqlServerParameterAdd(command, EntityProperty.AudibleWarningEnabled, SqlDbType.Bit, row.AudibleWarningEnabled);
                SqlServerParameterAdd(command, EntityProperty.EventMonitorOnWarningEnabled, SqlDbType.Bit, row.EventMonitorOnWarningEnabled);
                SqlServerParameterAdd(command, EntityProperty.EventMonitorOnThresholEnabled, SqlDbType.Bit, row.EventMonitorOnThresholEnabled);
                SqlServerParameterAdd(command, EntityProperty.ResetCountEnabled, SqlDbType.Bit, row.ResetCountEnabled);
                // ResetTime is bound as DateTime. The value comes straight from the row, so the
                // row must hold a value this type can carry.
                SqlServerParameterAdd(command, EntityProperty.ResetTime, SqlDbType.DateTime, row.ResetTime);
                SqlServerParameterAdd(command, EntityProperty.EmailEnabled, SqlDbType.Bit, row.EmailEnabled);
                SqlServerParameterAdd(command, EntityProperty.EmailIds, SqlDbType.VarChar, row.EmailIds);
                SqlServerParameterAdd(command, EntityProperty.ShowGroupNameEnabled, SqlDbType.Bit, row.ShowGroupNameEnabled);
                SqlServerParameterAdd(command, EntityProperty.ShowCountEnabled, SqlDbType.Bit, row.ShowCountEnabled);
                SqlServerParameterAdd(command, EntityProperty.GraphViewEnabled, SqlDbType.Bit, row.GraphViewEnabled);
                SqlServerParameterAdd(command, EntityProperty.TextViewEnabled, SqlDbType.Bit, row.TextViewEnabled);
                SqlServerParameterAdd(command, EntityProperty.ShowLogoEnabled, SqlDbType.Bit, row.ShowLogoEnabled);
                // The logo is sent as SqlDbType.Image. A null logo becomes DBNull through the same
                // IsCustomLogoNull check used by the SQLite path.
                SqlServerParameterAdd(command, EntityProperty.CustomLogo, SqlDbType.Image, row.IsCustomLogoNull() ? Convert.DBNull : row.CustomLogo);
                SqlServerParameterAdd(command, EntityProperty.HeaderText, SqlDbType.VarChar, row.HeaderText);
                SqlServerParameterAdd(command, EntityProperty.NoteMessage, SqlDbType.VarChar, row.NoteMessage);
                SqlServerParameterAdd(command, EntityProperty.NoteWarning, SqlDbType.VarChar, row.NoteWarning);
                SqlServerParameterAdd(command, EntityProperty.NoteThreshold, SqlDbType.VarChar, row.NoteThreshold);
                SqlServerParameterAdd(command, EntityProperty.Settings, SqlDbType.VarChar, row.Settings);
                SqlServerParameterAdd(command, EntityProperty._RlmUserName, SqlDbType.NVarChar, row._RlmUserName);
                // Only the SQL Server statement stamps _RlmDateTime, so this backend records when
                // the row was last written.
                SqlServerParameterAdd(command, EntityProperty._RlmDateTime, SqlDbType.DateTime, row._RlmDateTime);
                SqlServerParameterAdd(command, EntityProperty.PeopleCountViewId, SqlDbType.Int, row.PeopleCountViewId);
                
                // ExecuteScalar on an UPDATE returns no meaningful value here and the result is
                // discarded. The call is made only for its side effect.
                command.ExecuteScalar();
            }
            catch (SqlException se)
            {
                // The SqlException is replaced by a plain Exception whose message is the full
                // ToString text. Callers therefore cannot catch SqlException or read its error
                // numbers from this method.
                throw new Exception(se.ToString());
            }
            finally
            {
                // Always reached, including after the rethrow above. The connection is still null
                // if SqlServerConnectionOpen itself failed.
                SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// Sends the row to the web service as a one-row DataSet with the same schema as
        /// _dataStore.PeopleCountView.
        /// </summary>
        private void PeopleCountViewUpdateRemote(DataStore.PeopleCountViewRow row)
        {
            // Clone copies the table's columns and constraints but no rows, giving an empty table
            // with the store's layout.
            DataStore.PeopleCountViewDataTable dataTable = _dataStore.PeopleCountView.Clone() as DataStore.PeopleCountViewDataTable;
            DataStore.PeopleCountViewRow newRow = dataTable.NewPeopleCountViewRow();
            // A DataRow can belong to only one table, so the values are copied across rather than
            // the row itself. Copying ItemArray relies on the clone having the same column order
            // as the source.
            newRow.ItemArray = row.ItemArray;
            dataTable.Rows.Add(newRow);

            // The service call takes a DataSet, so the single table is wrapped in a new one.
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(dataTable);

            _clientWebService.PeopleCountViewUpdate(dataSet);
        }

        /// <summary>
        /// SQLite update that writes only CurrentAllowedCount, CurrentInCount and the user name.
        /// The view's settings and logo are not rewritten when just the counts change.
        /// </summary>
        private void PeopleCountViewUpdateCountChangeSqlite(DataStore.PeopleCountViewRow row)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);
                // Every other column keeps its stored value, so unsaved edits to those fields in
                // the row are not written by this path.
                command.CommandText = @"UPDATE PeopleCountView SET
CurrentAllowedCount = :CurrentAllowedCount,
CurrentInCount = :CurrentInCount,
_RlmUserName = :userName
WHERE PeopleCountViewId = :PeopleCountViewId";

                command.Parameters.Add(new SQLiteParameter(EntityProperty.CurrentAllowedCount));
                command.Parameters[EntityProperty.CurrentAllowedCount].Value = row.CurrentAllowedCount;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.CurrentInCount));
                command.Parameters[EntityProperty.CurrentInCount].Value = row.CurrentInCount;
                command.Parameters.Add(new SQLiteParameter(EntityProperty._RlmUserName));
                command.Parameters[EntityProperty._RlmUserName].Value = row._RlmUserName;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.PeopleCountViewId));
                command.Parameters[EntityProperty.PeopleCountViewId].Value = row.PeopleCountViewId;

                // As with the full update, an unknown PeopleCountViewId changes zero rows and is
                // not reported.
                command.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        /// <summary>
        /// SQL Server form of the count-only update. It also stamps _RlmDateTime from the row.
        /// </summary>
        private void PeopleCountViewUpdateCountChangeSqlServer(DataStore.PeopleCountViewRow row)
        {
            SqlConnection connection = null;
            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);
                // The column list matches the SQLite variant except for _RlmDateTime, which only
                // this backend writes.
                var command = new SqlCommand(
@"UPDATE PeopleCountView SET
CurrentAllowedCount = @CurrentAllowedCount,
CurrentInCount = @CurrentInCount,
_RlmUserName = @_RlmUserName,
_RlmDateTime = @_RlmDateTime
WHERE PeopleCountViewId = @PeopleCountViewId", connection);
                SqlServerParameterAdd(command, EntityProperty.CurrentAllowedCount, SqlDbType.Int, row.CurrentAllowedCount);
                SqlServerParameterAdd(command, EntityProperty.CurrentInCount, SqlDbType.Int, row.CurrentInCount);
                SqlServerParameterAdd(command, EntityProperty._RlmUserName, SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(command, EntityProperty._RlmDateTime, SqlDbType.DateTime, row._RlmDateTime);
                SqlServerParameterAdd(command, EntityProperty.PeopleCountViewId, SqlDbType.Int, row.PeopleCountViewId);

                // The scalar result of the UPDATE is ignored. The call runs the statement and
                // nothing more.
                command.ExecuteScalar();
            }
            catch (SqlException se)
            {
                // Same wrapping as the full update: callers see a plain Exception carrying the
                // SqlException text.
                throw new Exception(se.ToString());
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// Packs the row exactly as the full remote update does, but sends it to the count-change
        /// service method, which decides on the server which columns to apply.
        /// </summary>
        private void PeopleCountViewUpdateCountChangeRemote(DataStore.PeopleCountViewRow row)
        {
            DataStore.PeopleCountViewDataTable dataTable = _dataStore.PeopleCountView.Clone() as DataStore.PeopleCountViewDataTable;
            DataStore.PeopleCountViewRow newRow = dataTable.NewPeopleCountViewRow();
            newRow.ItemArray = row.ItemArray;
            dataTable.Rows.Add(newRow);

            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(dataTable);

            _clientWebService.PeopleCountViewCountChangeUpdate(dataSet);
        }

        /// <summary>
        /// Deletes one people-count view by id on the active backend, then records the activity. A
        /// DatabaseType outside the three cases deletes nothing but still reaches the activity
        /// update.
        /// </summary>
        public void PeopleCountViewDelete(int viewId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    PeopleCountViewDeleteSqlite(viewId);
                    break;
                case DatabaseType.SqlServer:
                    PeopleCountViewDeleteSqlServer(viewId);
                    break;
                case DatabaseType.Remote:
                    PeopleCountViewDeleteRemote(viewId);
                    break;
            }
            // Runs after the delete returns. An exception from the backend call skips this step.
            LastActivityUpdatePeopleCountView();
        }

        /// <summary>
        /// Removes the PeopleCountView row with the given id from SQLite. An id with no row deletes
        /// nothing and raises no error.
        /// </summary>
        private void PeopleCountViewDeleteSqlite(int viewId)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = SqliteConnectionOpen();
                command = connection.CreateCommand();
                // Only the PeopleCountView row is deleted here. Camera links keyed by the same
                // PeopleCountViewId are not touched by this statement.
                command.CommandText = @"DELETE FROM PeopleCountView WHERE PeopleCountViewId = :PeopleCountViewId";

                command.Parameters.Add(new SQLiteParameter(EntityProperty.PeopleCountViewId));
                command.Parameters[EntityProperty.PeopleCountViewId].Value = viewId;

                command.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        /// <summary>
        /// SQL Server delete by id. A SqlException is rethrown as a plain Exception carrying its
        /// text.
        /// </summary>
        private void PeopleCountViewDeleteSqlServer(int viewId)
        {
            SqlConnection connection = null;
            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);
                var command = new SqlCommand(
                    "DELETE FROM PeopleCountView WHERE PeopleCountViewId = @PeopleCountViewId", connection);
                SqlServerParameterAdd(command, EntityProperty.PeopleCountViewId, SqlDbType.Int, viewId);

                // ExecuteScalar is used only to run the DELETE. The row count is not read.
                command.ExecuteScalar();
            }
            catch (SqlException se)
            {
                throw new Exception(se.ToString());
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// The remote service receives just the id, so no row packaging is needed.
        /// </summary>
        private void PeopleCountViewDeleteRemote(int viewId)
        {
            _clientWebService.PeopleCountViewDelete(viewId);
        }

        /// <summary>
        /// Loads every LogicalViewAccessDoor row from the active backend and returns the DataSet. A
        /// non-null result is also merged into the shared store first.
        /// </summary>
        public DataSet LogicalViewAccessDoorPopulate()
        {
            DataSet dataSet = null;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = LogicalViewAccessDoorPopulateSqlite();
                    // The null check keeps MergeUsingIgnoreSchema from receiving nothing, which
                    // happens if a backend method returns null.
                    if (dataSet != null) MergeUsingIgnoreSchema(dataSet);
                    break;
                case DatabaseType.SqlServer:
                    dataSet = LogicalViewAccessDoorPopulateSqlServer();
                    if (dataSet != null) MergeUsingIgnoreSchema(dataSet);
                    break;
                case DatabaseType.Remote:
                    dataSet = LogicalViewAccessDoorPopulateRemote();
                    if (dataSet != null) MergeUsingIgnoreSchema(dataSet);
                    break;
            }
            // The caller gets the same DataSet that was merged. It stays null if DatabaseType
            // matched no case.
            return dataSet;
        }

        /// <summary>
        /// Reads the whole LogicalViewAccessDoor table from SQLite in ascending Id order.
        /// </summary>
        private DataSet LogicalViewAccessDoorPopulateSqlite()
        {
            DataSet dataSet = null;
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);
                // Ordering by Id makes rows arrive in insertion-key order, which also fixes the
                // order they are merged in.
                command.CommandText = @"SELECT * FROM LogicalViewAccessDoor ORDER BY Id ASC";

                // SqliteDataSetGet receives both the default table name and the store's own table
                // name. The SQL Server path passes the same pair, so both backends build their
                // result the same way.
                string[] tableNames = { TableAdapter.DefaultTableName, _dataStore.LogicalViewAccessDoor.TableName };
                dataSet = SqliteDataSetGet(command, tableNames);
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }

            // Exceptions from the query propagate after the finally block has closed the
            // connection. This line is reached only when the read succeeded.
            return dataSet;
        }

        /// <summary>
        /// SQL Server version of the door-link read, with the same query and the same table-name
        /// pair as the SQLite path.
        /// </summary>
        private DataSet LogicalViewAccessDoorPopulateSqlServer()
        {
            DataSet dataSet = null;
            SqlConnection connection = null;
            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);
                var command = new SqlCommand();
                command.Connection = connection;
                command.CommandText =
                    "SELECT * FROM LogicalViewAccessDoor ORDER BY Id ASC";
                string[] tableNames = { TableAdapter.DefaultTableName, _dataStore.LogicalViewAccessDoor.TableName };
                dataSet = SqlServerDataSetGet(command, tableNames);
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }

            return dataSet;
        }

        /// <summary>
        /// The service returns the DataSet directly. The dispatcher above merges it if it is not
        /// null.
        /// </summary>
        private DataSet LogicalViewAccessDoorPopulateRemote()
        {
            return _clientWebService.LogicalViewAccessDoorPopulate();
        }

        /// <summary>
        /// Inserts one door link on the active backend and returns its new Id. The backend method
        /// also writes that Id back into the row.
        /// </summary>
        public int LogicalViewAccessDoorAdd(DataStore.LogicalViewAccessDoorRow row)
        {
            // Stays 0 only when DatabaseType matches none of the cases. Otherwise it is replaced
            // by the backend's result.
            var id = 0;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    id = LogicalViewAccessDoorAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    id = LogicalViewAccessDoorAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    id = LogicalViewAccessDoorAddRemote(row);
                    break;
            }
            // Marks the logical view as changed, not the people-count view, because door links
            // belong to logical views.
            LastActivityUpdateLogicalView();

            return id;
        }

        /// <summary>
        /// Inserts the link into SQLite and reads back the rowid SQLite assigned. It returns -1 if
        /// no value comes back.
        /// </summary>
        private int LogicalViewAccessDoorAddSqlite(DataStore.LogicalViewAccessDoorRow row)
        {
            int id = -1;
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);
                // Both statements run on the same connection. That matters because
                // last_insert_rowid reports the most recent insert on that connection, which is
                // this INSERT.
                command.CommandText =
                    @"INSERT INTO LogicalViewAccessDoor (DoorId, PanelId, LogicalViewId, _RlmUserName) VALUES (:DoorId, :PanelId, :LogicalViewId, :userName);
                      SELECT last_insert_rowid()";

                command.Parameters.Add(new SQLiteParameter(EntityProperty.DoorId));
                command.Parameters[EntityProperty.DoorId].Value = row.DoorId;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.PanelId));
                command.Parameters[EntityProperty.PanelId].Value = row.PanelId;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.LogicalViewId));
                command.Parameters[EntityProperty.LogicalViewId].Value = row.LogicalViewId;
                command.Parameters.Add(new SQLiteParameter(EntityProperty._RlmUserName));
                command.Parameters[EntityProperty._RlmUserName].Value = row._RlmUserName;

                // The INSERT yields no result set, so ExecuteScalar returns the first column of
                // the SELECT that follows it.
                object result = command.ExecuteScalar();

                if (result != null)
                {
                    // SQLite returns the rowid as a 64-bit integer, so a result of 42L becomes 42
                    // here. A rowid above int.MaxValue would make Convert.ToInt32 throw
                    // OverflowException.
                    id = Convert.ToInt32(result);
                    // Writing the Id into the caller's row lets the caller use the new key without
                    // re-reading the table.
                    row.Id = id;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }

            return id;
        }

        /// <summary>
        /// SQL Server insert that returns the new identity through an OUTPUT clause instead of a
        /// follow-up SELECT.
        /// </summary>
        private int LogicalViewAccessDoorAddSqlServer(DataStore.LogicalViewAccessDoorRow row)
        {
            SqlConnection connection = null;
            try
            {
                var id = 0;
                connection = SqlServerConnectionOpen(ConnectionString);
                // OUTPUT Inserted.Id makes the INSERT itself return a one-row result holding the
                // generated Id, which ExecuteScalar then reads.
                var command = new SqlCommand(
                    @"
INSERT INTO LogicalViewAccessDoor
(DoorId, PanelId, LogicalViewId, _RlmUserName, _RlmDateTime)
OUTPUT Inserted.Id
VALUES (@DoorId, @PanelId, @LogicalViewId, @_RlmUserName, @_RlmDateTime)", connection);
                SqlServerParameterAdd(command, EntityProperty.DoorId, SqlDbType.Int, row.DoorId);
                SqlServerParameterAdd(command, EntityProperty.PanelId, SqlDbType.Int, row.PanelId);
                SqlServerParameterAdd(command, EntityProperty.LogicalViewId, SqlDbType.Int, row.LogicalViewId);
                SqlServerParameterAdd(command, EntityProperty._RlmUserName, SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(command, EntityProperty._RlmDateTime, SqlDbType.DateTime, row._RlmDateTime);

                // The unboxing cast works only if the Id column comes back as an int. A bigint
                // column would make this line throw InvalidCastException.
                id = (int)command.ExecuteScalar();
                row.Id = id;

                return id;
            }
            catch (SqlException se)
            {
                // Wrapping as elsewhere: callers see a plain Exception carrying the SqlException
                // text.
                throw new Exception(se.ToString());
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// Sends the row to the service as a one-row DataSet and stores the Id the service returns
        /// in the caller's row.
        /// </summary>
        private int LogicalViewAccessDoorAddRemote(DataStore.LogicalViewAccessDoorRow row)
        {
            try
            {
                // Clone gives an empty table with the store's schema, so the copied ItemArray
                // lines up column for column.
                DataStore.LogicalViewAccessDoorDataTable dataTable = _dataStore.LogicalViewAccessDoor.Clone() as
                    DataStore.LogicalViewAccessDoorDataTable;
                DataStore.LogicalViewAccessDoorRow newRow = dataTable.NewLogicalViewAccessDoorRow();
                newRow.ItemArray = row.ItemArray;
                dataTable.Rows.Add(newRow);

                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(dataTable);

                // The service's return value is treated as the new key and becomes the row's Id.
                row.Id = _clientWebService.LogicalViewAccessDoorAdd(dataSet);
            }
            catch (Exception)
            {
                // Any exception from packaging or from the service call, whatever its cause,
                // reaches the caller as a DuplicateTitleException.
                throw new DuplicateTitleException();
            }

            // Returns the Id that was just stored in the row.
            return row.Id;
        }

        /// <summary>
        /// Removes every door link of one logical view on the active backend, then marks the
        /// logical view as changed. A view with no links is a no-op apart from that activity
        /// update.
        /// </summary>
        public void LogicalViewAccessDoorDeleteAll(int logicalViewId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    LogicalViewAccessDoorDeleteAllSqlite(logicalViewId);
                    break;
                case DatabaseType.SqlServer:
                    LogicalViewAccessDoorDeleteAllSqlServer(logicalViewId);
                    break;
                case DatabaseType.Remote:
                    LogicalViewAccessDoorDeleteAllRemote(logicalViewId);
                    break;
            }
            LastActivityUpdateLogicalView();
        }

        /// <summary>
        /// SQLite delete keyed on LogicalViewId, so it removes every matching link in a single
        /// statement rather than one link at a time.
        /// </summary>
        private void LogicalViewAccessDoorDeleteAllSqlite(int logicalViewId)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = SqliteConnectionOpen();
                command = connection.CreateCommand();
                command.CommandText = @"DELETE FROM LogicalViewAccessDoor WHERE LogicalViewId = :LogicalViewId;";

                command.Parameters.Add(new SQLiteParameter(EntityProperty.LogicalViewId));
                command.Parameters[EntityProperty.LogicalViewId].Value = logicalViewId;

                command.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        /// <summary>
        /// SQL Server delete of every link of the given logical view. It has no catch block, so a
        /// SqlException reaches the caller unwrapped.
        /// </summary>
        private void LogicalViewAccessDoorDeleteAllSqlServer(int logicalViewId)
        {
            SqlConnection connection = null;
            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);
                var command = new SqlCommand(
                    "DELETE FROM LogicalViewAccessDoor WHERE LogicalViewId = @LogicalViewId", connection);
                SqlServerParameterAdd(command, EntityProperty.LogicalViewId, SqlDbType.Int, logicalViewId);

                // ExecuteScalar only runs the DELETE here. The number of removed links is not
                // returned.
                command.ExecuteScalar();
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// The service receives only the logical view id and performs the delete on the server.
        /// </summary>
        private void LogicalViewAccessDoorDeleteAllRemote(int logicalViewId)
        {
            _clientWebService.LogicalViewAccessDoorDeleteAll(logicalViewId);
        }

        /// <summary>
        /// Loads every PeopleCountViewCamera row from the active backend, merges a non-null result
        /// into the shared store and returns it. It returns null when DatabaseType matches no case.
        /// </summary>
        public DataSet PeopleCountViewCameraPopulate()
        {
            DataSet dataSet = null;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = PeopleCountViewCameraPopulateSqlite();
                    if (dataSet != null) MergeUsingIgnoreSchema(dataSet);
                    break;
                case DatabaseType.SqlServer:
                    dataSet = PeopleCountViewCameraPopulateSqlServer();
                    if (dataSet != null) MergeUsingIgnoreSchema(dataSet);
                    break;
                case DatabaseType.Remote:
                    dataSet = PeopleCountViewCameraPopulateRemote();
                    if (dataSet != null) MergeUsingIgnoreSchema(dataSet);
                    break;
            }
            return dataSet;
        }

        private DataSet PeopleCountViewCameraPopulateSqlite()
        {
            DataSet dataSet = null;
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);
                // Ordering by PeopleCountViewCameraId keeps camera links in key order when they
                // are merged into the store.
                command.CommandText = @"SELECT * FROM PeopleCountViewCamera ORDER BY PeopleCountViewCameraId ASC";

                // Same table-name pair pattern as the door-link read, here naming the store's
                // PeopleCountViewCamera table.
                string[] tableNames = { TableAdapter.DefaultTableName, _dataStore.PeopleCountViewCamera.TableName };
                dataSet = SqliteDataSetGet(command, tableNames);
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }

            return dataSet;
        }

        /// <summary>
        /// SQL Server read of every camera link, using the same query and naming as the SQLite
        /// path.
        /// </summary>
        private DataSet PeopleCountViewCameraPopulateSqlServer()
        {
            DataSet dataSet = null;
            SqlConnection connection = null;
            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);
                var command = new SqlCommand();
                command.Connection = connection;
                command.CommandText =
                    "SELECT * FROM PeopleCountViewCamera ORDER BY PeopleCountViewCameraId ASC";
                string[] tableNames = { TableAdapter.DefaultTableName, _dataStore.PeopleCountViewCamera.TableName };
                dataSet = SqlServerDataSetGet(command, tableNames);
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }

            return dataSet;
        }

        /// <summary>
        /// The service builds and returns the camera-link DataSet. Merging happens in the
        /// dispatcher.
        /// </summary>
        private DataSet PeopleCountViewCameraPopulateRemote()
        {
            return _clientWebService.PeopleCountViewCameraPopulate();
        }

        /// <summary>
        /// Inserts one camera link on the active backend and returns its new
        /// PeopleCountViewCameraId. It then marks the people-count view as changed.
        /// </summary>
        public int PeopleCountViewCameraAdd(DataStore.PeopleCountViewCameraRow row)
        {
            // Stays 0 only when DatabaseType matches none of the cases.
            var id = 0;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    id = PeopleCountViewCameraAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    id = PeopleCountViewCameraAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    id = PeopleCountViewCameraAddRemote(row);
                    break;
            }
            // Camera links belong to people-count views, so this activity update targets the
            // people-count view instead of the logical view.
            LastActivityUpdatePeopleCountView();

            return id;
        }

        /// <summary>
        /// Inserts a camera link into SQLite and reads back the assigned rowid in the same way as
        /// the door-link insert.
        /// </summary>
        private int PeopleCountViewCameraAddSqlite(DataStore.PeopleCountViewCameraRow row)
        {
            int id = -1;
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);
                // The trailing SELECT runs on the same connection, so last_insert_rowid returns
                // the key of this camera-link insert.
                command.CommandText =
                    @"INSERT INTO PeopleCountViewCamera (CameraId, PeopleCountViewId, _RlmUserName) VALUES (:CameraId, :PeopleCountViewId, :userName);
                      SELECT last_insert_rowid()";

                command.Parameters.Add(new SQLiteParameter(EntityProperty.CameraId));
                command.Parameters[EntityProperty.CameraId].Value = row.CameraId;
                command.Parameters.Add(new SQLiteParameter(EntityProperty.PeopleCountViewId));
                command.Parameters[EntityProperty.PeopleCountViewId].Value = row.PeopleCountViewId;
                command.Parameters.Add(new SQLiteParameter(EntityProperty._RlmUserName));
                command.Parameters[EntityProperty._RlmUserName].Value = row._RlmUserName;

                object result = command.ExecuteScalar();

                if (result != null)
                {
                    // A returned 7L becomes 7 and is written into PeopleCountViewCameraId so the
                    // caller's row carries its new key.
                    id = Convert.ToInt32(result);
                    row.PeopleCountViewCameraId = id;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }

            // Returns -1 only when ExecuteScalar produced null. Failures inside the try block
            // leave as exceptions instead.
            return id;
        }

        #endregion Methods
    }
}
