/*
 * Writes dashboard rows and dashboard history to the backend that DatabaseType selects: a local
 * SQLite file, a SQL Server database or the remote web service. Each public method switches on
 * DatabaseType to a backend-specific private method and then calls a LastActivityUpdate method,
 * which runs even when DatabaseType matches no case. Remote calls never send the caller's row
 * object; they copy its values into a one-row table cloned from the shared _dataStore schema and
 * send that inside a new DataSet. The SQL helpers open a connection for each call and close it in
 * finally, so the connection is closed even when the command fails.
 */
using System;

namespace FenvoBex.TruNav.Common
{
    using System.Data;

    public partial class DataAdapter
    {
        /// <summary>
        /// Sends one dashboard row to the service, stores the id the service returns in
        /// row.DashBoardId, and returns that field.
        /// </summary>
        private int DashBoardAddRemote(DataStore.DashBoardRow row)
        {
            try
            {
                // Clone copies the table's columns and constraints but no rows, so the outgoing
                // table holds only this row. The original row stays in _dataStore, because a
                // DataRow cannot belong to two tables at once.
                var dataTable = _dataStore.DashBoard.Clone() as DataStore.DashBoardDataTable;
                var newRow = dataTable.NewDashBoardRow();
                // ItemArray copies values by column position, which lines up because both tables
                // share the cloned schema.
                newRow.ItemArray = row.ItemArray;
                dataTable.Rows.Add(newRow);

                var dataSet = new DataSet();
                dataSet.Tables.Add(dataTable);
                row.DashBoardId = _clientWebService.DashBoardAdd(dataSet);
            }
            catch (Exception ex)
            {
                // Any failure, including a transport error, reaches the caller as a
                // DuplicateTitleException built from the original exception. Because the
                // assignment above comes after the service call, a failed call leaves
                // row.DashBoardId unchanged.
                throw new DuplicateTitleException(ex);
            }

            return row.DashBoardId;
        }

	    /// <summary>
	    /// Sends an existing dashboard row to the matching backend update. An unmatched
	    /// DatabaseType skips the write but still records activity.
	    /// </summary>
	    public void DashBoardUpdate(DataStore.DashBoardRow row)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    DashBoardUpdateSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    DashBoardUpdateSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    DashBoardUpdateRemote(row);
                    break;
            }

            LastActivityUpdateDashBoard();
        }

        private void DashBoardUpdateSqlite(DataStore.DashBoardRow row)
        {
            System.Data.SQLite.SQLiteConnection conn = null;
            System.Data.SQLite.SQLiteCommand cmd = null;

            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);
                // Four named parameters are bound: layout mode, title, settings and the
                // DashBoardId that selects the row to update.
                cmd.CommandText = Subs.UpdateDashBoardSubs;
                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter(Subs.PFxLayOutMode));
                cmd.Parameters[Subs.PFxLayOutMode].Value = row.LayOutMode;
                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter(Subs.PFxTitle));
                cmd.Parameters[Subs.PFxTitle].Value = row.Title;
                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter(Subs.PFxSettings));
                cmd.Parameters[Subs.PFxSettings].Value = row.Settings;
                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter(Subs.PFxDashBoardId));
                cmd.Parameters[Subs.PFxDashBoardId].Value = row.DashBoardId;
                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        private void DashBoardUpdateSqlServer(DataStore.DashBoardRow row)
        {
            System.Data.SqlClient.SqlConnection conn = null;
            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);

                // The SQL Server statement also receives the row's _RlmUserName and _RlmDateTime,
                // which the SQLite update does not send.
                var cmd = new System.Data.SqlClient.SqlCommand(Subs.UpdateDashBoardSqlServerSubs, conn);
                SqlServerParameterAdd(cmd, Subs.PFxLayOutMode, SqlDbType.NVarChar, row.LayOutMode);
                SqlServerParameterAdd(cmd, Subs.PFxSettings, SqlDbType.Xml, row.Settings);
                SqlServerParameterAdd(cmd, Subs.PFxTitle, SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(cmd, Subs.PFxRlmUserName, SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(cmd, Subs.PFxRlmDateTime, SqlDbType.DateTime, row._RlmDateTime);
                SqlServerParameterAdd(cmd, Subs.PFxDashBoardId, SqlDbType.NVarChar, row.DashBoardId);
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // The SqlException is replaced by a plain Exception whose message is the full
                // ToString text. Callers therefore cannot catch SqlException by type.
                throw new Exception(ex.ToString());
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Builds the same one-row cloned table as DashBoardAddRemote, but has no try/catch, so
        /// service errors reach the caller unchanged.
        /// </summary>
        private void DashBoardUpdateRemote(DataStore.DashBoardRow row)
        {
            var dataTable = _dataStore.DashBoard.Clone() as DataStore.DashBoardDataTable;
            var newRow = dataTable.NewDashBoardRow();
            newRow.ItemArray = row.ItemArray;
            dataTable.Rows.Add(newRow);

            var dataSet = new DataSet();
            dataSet.Tables.Add(dataTable);
            _clientWebService.DashBoardUpdate(dataSet);
        }

        public void DashBoardDelete(int dashBoardId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    DashBoardDeleteSqlite(dashBoardId);
                    break;
                case DatabaseType.SqlServer:
                    DashBoardDeleteSqlServer(dashBoardId);
                    break;
                case DatabaseType.Remote:
                    DashBoardDeleteRemote(dashBoardId);
                    break;
            }

            LastActivityUpdateDashBoard();
        }

        private void DashBoardDeleteSqlite(int dashBoardId)
        {
            System.Data.SQLite.SQLiteConnection conn = null;
            System.Data.SQLite.SQLiteCommand cmd = null;

            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);
                cmd.CommandText = Subs.DeleteDashBoardSubs;
                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter(Subs.PDashBoardRow));
                cmd.Parameters[Subs.PDashBoardRow].Value = dashBoardId;
                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        private void DashBoardDeleteSqlServer(int dashBoardId)
        {
            System.Data.SqlClient.SqlConnection conn = null;
            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);
                var delCmd = new System.Data.SqlClient.SqlCommand(Subs.DeleteDashBoardSqlServerSubs, conn);
                SqlServerParameterAdd(delCmd, Subs.PDashBoard, SqlDbType.Int, dashBoardId);
                // ExecuteScalar runs the delete, and its result is discarded.
                delCmd.ExecuteScalar();
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        private void DashBoardDeleteRemote(int dashBoardId)
        {
            _clientWebService.DashBoardDelete(dashBoardId);
        }

        /// <summary> 
        /// GetDashBoardType 
        /// </summary> 
        /// <param name="type"></param> 
        /// <returns></returns> 
        private DashBoardType GetDashBoardType(string type)
        {
            // Enum.Parse matches member names case-sensitively and also accepts numeric strings.
            // An unknown name throws ArgumentException, which DashBoardHistoryUpdate does not
            // catch.
            return (DashBoardType)Enum.Parse(typeof(DashBoardType), type);
        }

        public void DashBoardHistoryUpdate(DataStore.DashBoardHistoryRow row, string type)
        {
            // A null or empty type returns before any work, so no activity is recorded either.
            if (string.IsNullOrEmpty(type))
            {
                return;
            }

            switch (DatabaseType)
            {
                // For both local database types this branch only stamps the in-memory row; nothing
                // is written to a database here.
                case DatabaseType.SqLite:
                case DatabaseType.SqlServer:
                    // Example: type "AuditHistory" sets AuditHistoryLastUpdated. A string that
                    // parses to any other member sets none of the four fields, but execution still
                    // reaches the _RlmDateTime stamp below.
                    switch (GetDashBoardType(type))
                    {
                        case DashBoardType.DeviceHealthStatus:
                            row.DeviceHealthLastUpdated = DateTime.Now;
                            break;
                        case DashBoardType.NotificationStatus:
                            row.NotificationLastUpdated = DateTime.Now;
                            break;
                        case DashBoardType.AuditHistory:
                            row.AuditHistoryLastUpdated = DateTime.Now;
                            break;
                        case DashBoardType.ParkingManagement:
                            row.ParkingManagementLastUpdated = DateTime.Now;
                            break;
                    }

                    // Each DateTime.Now call reads the clock separately, so this stamp can differ
                    // slightly from the field set just above.
                    row._RlmDateTime = DateTime.Now;
                    row._RlmUserName = row._RlmUserName;
                    break;
                case DatabaseType.Remote:
                    // The service receives the type string exactly as given; it is never parsed on
                    // this path.
                    DashBoardHistoryUpdateRemote(row, type);
                    break;
            }

            LastActivityUpdateDashBoardHistory();
        }

        private void DashBoardHistoryUpdateRemote(DataStore.DashBoardHistoryRow row, string type)
        {
            var dataTable = _dataStore.DashBoardHistory.Clone() as DataStore.DashBoardHistoryDataTable;
            var newRow = dataTable.NewDashBoardHistoryRow();
            newRow.ItemArray = row.ItemArray;
            dataTable.Rows.Add(newRow);

            var dataSet = new DataSet();
            dataSet.Tables.Add(dataTable);
            _clientWebService.DashBoardHistoryUpdate(dataSet, type);
        }
    }
}
