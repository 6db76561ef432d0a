/*
 * Custom views, database backup and restore, database information, device extended properties and
 * diagnostics are each routed through one public method that switches on DatabaseType and calls a
 * SQLite, SQL Server or Remote variant. The Remote variants only forward to _clientWebService.
 * SQLite and SQL Server variants open a connection for each call and close it in a finally block,
 * so no connection outlives a call. Custom view writes and diagnostic inserts end by updating a
 * last-activity stamp. Device extended property results are merged into the local _dataStore
 * before they are returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.IO;
using System.Text;
using JetBrains.Annotations;

namespace FenvoBex.TruNav.Common
{
  public partial class DataAdapter
  {
    /// <summary>
    /// Sends the edited row to the active backend, then updates the custom view activity stamp; if
    /// DatabaseType matches no case, nothing is written but the stamp is still updated.
    /// </summary>
    public void CustomViewUpdate([NotNull] DataStore.CustomViewRow row)
    {
      switch (DatabaseType)
      {
        case DatabaseType.SqLite:
          CustomViewUpdateSqlite(row);
          break;
        case DatabaseType.SqlServer:
          CustomViewUpdateSqlServer(row);
          break;
        case DatabaseType.Remote:
          CustomViewUpdateRemote(row);
          break;
      }
      // Reached only when the backend call did not throw, so a failed update leaves the activity
      // stamp unchanged.
      LastActivityUpdateCustomView();
    }

    /// <summary>
    /// Binds title, settings XML, user id and custom view id under the ResCommon parameter names,
    /// which must match the placeholders in Q_CUSTOMVIEW_UPDATE.
    /// </summary>
    private void CustomViewUpdateSqlite([NotNull] DataStore.CustomViewRow row)
    {
      SQLiteConnection connection = null;
      SQLiteCommand command = null;
      try
      {
        // Both locals are declared before the try so the finally block can release whatever was
        // created, which is still null if opening the connection threw.
        connection = SqliteConnectionOpen();
        command = SqliteCommandCreate(connection);

        command.CommandText = ResCommon.Q_CUSTOMVIEW_UPDATE;
        command.Parameters.Add(new SQLiteParameter(ResCommon.P_TITLE));
        command.Parameters[ResCommon.P_TITLE].Value = row.Title;
        command.Parameters.Add(new SQLiteParameter(ResCommon.P_VIEWSETTINGSXML));
        command.Parameters[ResCommon.P_VIEWSETTINGSXML].Value = row.ViewSettingsXml;
        command.Parameters.Add(new SQLiteParameter(ResCommon.P_USERID));
        command.Parameters[ResCommon.P_USERID].Value = row.UserId;
        command.Parameters.Add(new SQLiteParameter(ResCommon.P_CUSTOMVIEWID));
        command.Parameters[ResCommon.P_CUSTOMVIEWID].Value = row.CustomViewId;
        command.ExecuteNonQuery();
      }
      finally
      {
        // Local variables, clean up
        SqliteCommandDispose(command);
        SqliteConnectionClose(connection);
      }
    }

    /// <summary>
    /// Unlike the SQLite variant, parameters are typed here: the settings go in as Xml under a
    /// separate parameter name, and the ids as NVarChar.
    /// </summary>
    private void CustomViewUpdateSqlServer([NotNull] DataStore.CustomViewRow row)
    {
      SqlConnection connection = null;

      try
      {
        connection = SqlServerConnectionOpen(ConnectionString);
        var command = new SqlCommand(ResCommon.Q_SQLSERVER_CUSTOMVIEW_UPDATE, connection);
        SqlServerParameterAdd(command, ResCommon.P_TITLE, SqlDbType.NVarChar, row.Title);
        SqlServerParameterAdd(command, ResCommon.P_SQLSERVER_VIEWSETTINGSXML, SqlDbType.Xml,
          row.ViewSettingsXml);
        SqlServerParameterAdd(command, ResCommon.P_USERID, SqlDbType.NVarChar, row.UserId);
        SqlServerParameterAdd(command, ResCommon.P_CUSTOMVIEWID, SqlDbType.NVarChar,
          row.CustomViewId);
        command.ExecuteNonQuery();
      }
      catch (SqlException e)
      {
        // Callers receive a plain Exception carrying the full SqlException text, not a
        // SqlException they could catch by type.
        throw new Exception(e.ToString());
      }
      finally
      {
        SqlServerConnectionClose(connection);
      }
    }

    /// <summary>
    /// The web service takes a DataSet, so the single row is copied into a one-row table shaped
    /// like the local CustomView table.
    /// </summary>
    private void CustomViewUpdateRemote([NotNull] DataStore.CustomViewRow row)
    {
      // Create a table that the system will recognize.
      var rows = _dataStore.CustomView.Clone() as DataStore.CustomViewDataTable;

      // Copy the one row to the richly typed table.
      var customViewTableUpdate = rows.NewCustomViewRow();
      // ItemArray copies values by position, so the row's columns must be in the same order as the
      // cloned CustomView schema.
      customViewTableUpdate.ItemArray = row.ItemArray;
      rows.Rows.Add(customViewTableUpdate);

      // Summon the system and do the update.
      var data = new DataSet();
      // The clone belongs to no DataSet yet; a table already owned by another DataSet would make
      // Tables.Add throw.
      data.Tables.Add(rows);
      _clientWebService.CustomViewUpdate(data);
    }

    /// <summary>
    /// Removes the custom view with this id from the active backend and then updates the same
    /// activity stamp as CustomViewUpdate.
    /// </summary>
    public void CustomViewDelete(int customViewId)
    {
      switch (DatabaseType)
      {
        case DatabaseType.SqLite:
          CustomViewDeleteSqlite(customViewId);
          break;
        case DatabaseType.SqlServer:
          CustomViewDeleteSqlServer(customViewId);
          break;
        case DatabaseType.Remote:
          CustomViewDeleteRemote(customViewId);
          break;
      }
      LastActivityUpdateCustomView();
    }

    private void CustomViewDeleteSqlite(int customViewId)
    {
      SQLiteConnection connection = null;
      SQLiteCommand command = null;
      try
      {
        connection = SqliteConnectionOpen();
        command = SqliteCommandCreate(connection);

        command.CommandText = ResCommon.Q_CUSTOMVIEW_DELETE;
        command.Parameters.Add(new SQLiteParameter(ResCommon.P_CUSTOMVIEWID));
        command.Parameters[ResCommon.P_CUSTOMVIEWID].Value = customViewId;
        command.ExecuteNonQuery();
      }
      finally
      {
        // Local variables, clean up
        SqliteCommandDispose(command);
        SqliteConnectionClose(connection);
      }
    }

    private void CustomViewDeleteSqlServer(int customViewId)
    {
      SqlConnection connection = null;
      try
      {
        connection = SqlServerConnectionOpen(ConnectionString);
        SqlCommand command = SqlServerCommandCreate(connection, ResCommon.Q_SQLSERVER_CUSTOMVIEW_DELETE);

        // SQL Server binds the id as Int; the SQLite variant sets the value without an explicit
        // type.
        SqlServerParameterAdd(command, ResCommon.P_CUSTOMVIEWID, SqlDbType.Int, customViewId);
        command.ExecuteNonQuery();
      }
      finally
      {
        SqlServerConnectionClose(connection);
      }
    }

    private void CustomViewDeleteRemote(int customViewId)
    {
      _clientWebService.CustomViewDelete(customViewId);
    }

    /// <summary>
    /// For SQL Server no branch does any work, so the call returns without making a copy.
    /// </summary>
    public void DatabaseBackup([NotNull] string databaseFile)
    {
      switch (DatabaseType)
      {
        case DatabaseType.SqLite:
          DatabaseBackupSqlite(databaseFile);
          break;
        case DatabaseType.SqlServer:
          break;
        case DatabaseType.Remote:
          DatabaseBackupRemote(databaseFile);
          break;
      }
    }

    /// <summary>
    /// Copies the live SQLite file into a backup subdirectory next to it, overwriting any earlier
    /// backup with the same name.
    /// </summary>
    private void DatabaseBackupSqlite([NotNull] string databaseFile)
    {
      try
      {
        var databaseLocationPath = ConnectionString;

        // The database path is the first ';' segment only when the connection string contains
        // SQLITE_VERSION and splits into exactly two parts; otherwise the whole string is treated
        // as the path.
        if (databaseLocationPath.Contains(ResCommon.SQLITE_VERSION))
        {
          var strSplitArray = databaseLocationPath.Split(';');
          if (strSplitArray.Length == 2)
          {
            databaseLocationPath = strSplitArray[0];
          }
        }

        var backupPath = Path.Combine(Path.GetDirectoryName(databaseLocationPath),
          ResCommon.BACKUP_SUBDIRECTORY);

        // The name is the separator, then databaseFile without its extension, then the live file's
        // extension. Example: live "C:\Data\nav.db" and databaseFile "nightly.bak" give the
        // subdirectory path + BACKUP_SEPERATOR + "nightly" + ".db".
        backupPath += ResCommon.BACKUP_SEPERATOR + Path.GetFileNameWithoutExtension(databaseFile)
                      + Path.GetExtension(databaseLocationPath);
        // File.Copy does not create folders, so the backup subdirectory must already exist;
        // DatabaseGetSqlliteInformation creates a directory with that subdirectory name.
        File.Copy(databaseLocationPath, backupPath, true);
      }
      catch (Exception ex)
      {
        // Any failure, including a missing directory, reaches the caller as a plain Exception
        // holding the original text.
        throw new Exception(ex.ToString());
      }
    }

    private void DatabaseBackupSqlServer([NotNull] string databaseFile)
    {
      try
      {
        using (var sqlCon = new SqlConnection(_connectionString))
        {
          // ClearPool empties the pool for this connection string, so Open makes a new physical
          // connection.
          SqlConnection.ClearPool(sqlCon);
          sqlCon.Open();
          string dbName = sqlCon.Database;
        }
      }
      catch (Exception ex)
      {
        // The new exception's message is built by GetExceptionMessages from ex.
        throw new Exception(GetExceptionMessages(ex).ToString());
      }
    }

    private void DatabaseBackupRemote([NotNull] string databaseFile)
    {
      _clientWebService.DatabaseBackup(databaseFile);
    }

    /// <summary>
    /// As with DatabaseBackup, the SQL Server case does no work; username and password reach only
    /// the Remote variant.
    /// </summary>
    public void DatabaseRestore(string databaseFile, string username, string password)
    {
      switch (DatabaseType)
      {
        case DatabaseType.SqLite:
          DatabaseRestoreSqlite(databaseFile, username, password);
          break;
        case DatabaseType.SqlServer:
          break;
        case DatabaseType.Remote:
          DatabaseRestoreRemote(databaseFile, username, password);
          break;
      }
    }

    private void DatabaseRestoreSqlite(string databaseFile, string username, string password)
    {
      try
      {
        // A path that fails validation ends the restore silently, with no copy and no exception.
        if (!IsValidDatabasePath(ref databaseFile, ResCommon.SQLITE_EXTENSION))
        {
          return;
        }

        // Unlike DatabaseBackupSqlite, this always takes the first ';' segment, whether or not the
        // version marker is present.
        var databaseLocationPath = ConnectionString.Split(';')[0];
        // Overwrites the live database file in place with the chosen file.
        File.Copy(databaseFile, databaseLocationPath, true);
      }
      catch (Exception ex)
      {
        throw new Exception(ex.ToString());
      }
    }

    /// <summary>
    /// Returns true only if the path has no invalid characters, can be made absolute, is accepted
    /// by FileInfo and ends in the given extension, compared without regard to case. Example:
    /// "backup.DB" with ".db" is true, and path becomes its full form resolved against the current
    /// directory.
    /// </summary>
    private bool IsValidDatabasePath(ref string path, [CanBeNull] string extension)
    {
      if (path.IndexOfAny(Path.GetInvalidPathChars()) != -1)
      {
        return false;
      }

      try
      {
        if (!Path.IsPathRooted(path))
        {
          path = Path.GetFullPath(path);
        }

        // The FileInfo constructor throws exceptions on illegal paths.
        var fileInfo = new FileInfo(path);

        // A null or empty extension rejects every path.
        if (string.IsNullOrEmpty(extension))
        {
          return false;
        }

        if (Path.GetExtension(path).Equals(extension, StringComparison.InvariantCultureIgnoreCase))
        {
          // The trimmed path is written back through ref only on success.
          path = path.Trim();
          return true;
        }

        return false;
      }
      catch
      {
        return false;
      }
    }

    private void DatabaseRestoreRemote(string databaseFile, string username, string password)
    {
      _clientWebService.DatabaseRestore(databaseFile, username, password);
    }

    /// <summary>
    /// Returns two values joined by SQLSERVERVERSION_SEPERATOR: server version and backup path for
    /// SQL Server, machine name and backup directory for SQLite, or the web service's string for
    /// Remote; null if DatabaseType matches no case.
    /// </summary>
    [CanBeNull]
    public string DatabaseGetSqlServerInformation()
    {
      switch (DatabaseType)
      {
        case DatabaseType.SqLite:
          return DatabaseGetSqlliteInformation();
        case DatabaseType.SqlServer:
          return DatabaseGetSqlServerInformationSqlServer();
        case DatabaseType.Remote:
          return DatabaseGetSqlServerInformationRemote();
      }
      return null;
    }

    [NotNull]
    private string DatabaseGetSqlliteInformation()
    {
      string hostName = Environment.MachineName;
      // GetDirectoryName is applied to the whole ConnectionString, with no split on ';' as in the
      // backup and restore paths.
      var availableBackupsPath = Path.Combine(Path.GetDirectoryName(ConnectionString),
        ResCommon.BACKUP_SUBDIRECTORY);

      // Asking for information has a side effect: it creates the backup directory if it is
      // missing.
      if (!Directory.Exists(availableBackupsPath))
      {
        Directory.CreateDirectory(availableBackupsPath);
      }

      return hostName + ResCommon.SQLSERVERVERSION_SEPERATOR + availableBackupsPath;
    }

    [NotNull]
    private string DatabaseGetSqlServerInformationSqlServer()
    {
      try
      {
        var sqlserverVersion = string.Empty;
        var availableBackupsPath = string.Empty;

        using (var con = new SqlConnection(_connectionString))
        {
          SqlConnection.ClearPool(con);
          con.Open();

          string dbName = con.Database;

          using (var cmd = con.CreateCommand())
          {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = ResCommon.Q_SQLSERVER_VERSION;

            using (var reader = cmd.ExecuteReader())
            {
              // If the version query returns no row, the version part of the result is an empty
              // string.
              if (reader != null && reader.Read())
              {
                sqlserverVersion = reader[0].ToString();
              }
            }
          }

          using (var cmd = new SqlCommand())
          {
            cmd.CommandText = ResCommon.Q_SQLSERVER_OUTPUTPATH;
            cmd.CommandType = CommandType.Text;
            cmd.Connection = con;

            using (var reader = cmd.ExecuteReader())
            {
              // The result of Read is not checked; if the query returns no row, GetString throws
              // InvalidOperationException. The path comes from the second column.
              reader.Read();
              availableBackupsPath = reader.GetString(1);
            }
          }
        }

        return sqlserverVersion + ResCommon.SQLSERVERVERSION_SEPERATOR + availableBackupsPath;
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    [NotNull]
    private string DatabaseGetSqlServerInformationRemote()
    {
      return _clientWebService.DatabaseGetSqlServerInformation();
    }

    /// <summary>
    /// The connection must already be open, because the command runs at once on it.
    /// </summary>
    private void RunCommandNonQuery([NotNull] SqlConnection connection, string sqlCommandText)
    {
      SqlCommand command = connection.CreateCommand();

      // Set the Text property of the object to be the SQL statement
      // (ensure there are no trailing spaces in the command line).
      command.CommandType = CommandType.Text;
      command.CommandText = sqlCommandText;
      command.ExecuteNonQuery();
    }

    /// <summary>
    /// Every branch that gets a non-null DataSet merges it into the local store with
    /// MergeUsingIgnoreSchema and returns that same DataSet; null means nothing was merged.
    /// </summary>
    [CanBeNull]
    public DataSet DeviceExtendedPropertiesPopulate([NotNull] List<int> deviceIds, DateTime day)
    {
      DataSet rows = null;
      switch (DatabaseType)
      {
        case DatabaseType.SqLite:
          rows = DeviceExtendedPropertiesPopulateSqlite(deviceIds, day);
          if (rows != null)
          {
            MergeUsingIgnoreSchema(rows);
          }
          break;
        case DatabaseType.SqlServer:
          rows = DeviceExtendedPropertiesPopulateSqlServer(deviceIds, day);
          if (rows != null)
          {
            MergeUsingIgnoreSchema(rows);
          }
          break;
        case DatabaseType.Remote:
          rows = DeviceExtendedPropertiesPopulateRemote(deviceIds, day);
          if (rows != null)
          {
            MergeUsingIgnoreSchema(rows);
          }
          break;
      }
      return rows;
    }

    [CanBeNull]
    private DataSet DeviceExtendedPropertiesPopulateSqlite([NotNull] List<int> deviceIds,
      DateTime day)
    {
      DataSet deviceExtendedPropertiesDS = null;
      SQLiteConnection connection = null;
      SQLiteCommand command = null;

      try
      {
        connection = SqliteConnectionOpen();
        command = SqliteCommandCreate(connection);

        // the 1st parameter to the procedure is startDateTime
        command.Parameters.Add(new SQLiteParameter(ResCommon.P_DATETIME));
        command.Parameters[ResCommon.P_DATETIME].Value = day;
        // The day is bound as a parameter and also placed into the query text by string.Format,
        // where any {0} in the resource query receives the DateTime's default string form.
        command.CommandText = string.Format(ResCommon.Q_DEVICE_EXTENDEDPROPERTIES_POPULATE, day);

        // The second name is taken from the store's Diagnostic table, so that result can line up
        // with the table the merge fills.
        string[] tableNames = {ResCommon.TN_DEVICE_EXTENDEDPROPERTIES, _dataStore.Diagnostic.TableName};
        deviceExtendedPropertiesDS = SqliteDataSetGet(command, tableNames);
      }
      catch (ConstraintException cex)
      {
        // A ConstraintException is logged and swallowed, so null is returned and the caller skips
        // the merge.
        CoordinatorLogging.LogError(ResCommon.ST_DEVICE_EXTENDEDPROPERTIES_POP, cex);
      }
      catch (Exception ex)
      {
        CoordinatorLogging.LogError(ResCommon.ST_DEVICE_EXTENDEDPROPERTIES_POP, ex);
        // Any other failure is logged, then rethrown with a resource message, keeping the original
        // as the inner exception.
        throw new Exception(ResCommon.DEV_DEVICE_EXTENDEDPROPERTIES_POP, ex);
      }
      finally
      {
        SqliteCommandDispose(command);
        SqliteConnectionClose(connection);
      }

      return deviceExtendedPropertiesDS;
    }

    [CanBeNull]
    private DataSet DeviceExtendedPropertiesPopulateSqlServer([NotNull] List<int> deviceIds,
      DateTime day)
    {
      DataSet deviceExtendedPropertiesDS = null;
      var sbDevices = new StringBuilder();
      foreach (int deviceId in deviceIds)
      {
        sbDevices.AppendFormat("{0},", deviceId);
      }

      sbDevices.ToString().Trim(',');
      SqlConnection connection = null;

      try
      {
        connection = SqlServerConnectionOpen(ConnectionString);

        using (SqlCommand command = connection.CreateCommand())
        {
          // the 1st parameter to the procedure is startDateTime
          SqlServerParameterAdd(command, ResCommon.P_DATETIME, SqlDbType.DateTime, day);
          command.CommandType = CommandType.Text;
          command.CommandText =
            string.Format(ResCommon.Q_SQLSERVER_DEVICE_EXTENDEDPROPERTIES_POPULATE, day);
          // Both table names are taken from the DataStore's own tables, where SQLite uses the
          // TN_DEVICE_EXTENDEDPROPERTIES constant for the first.
          string[] tableNames = {_dataStore.DeviceExtendedProperties.TableName,_dataStore.Diagnostic.TableName};
          deviceExtendedPropertiesDS = SqlServerDataSetGet(command, tableNames);
        }
      }
      finally
      {
        // There is no catch block, so query errors reach the caller unwrapped after the connection
        // is closed.
        SqlServerConnectionClose(connection);
      }

      return deviceExtendedPropertiesDS;
    }

    [CanBeNull]
    private DataSet DeviceExtendedPropertiesPopulateRemote([NotNull] List<int> deviceIds,
      DateTime day)
    {
      return _clientWebService.DeviceExtendedPropertiesPopulate(deviceIds, day);
    }

    /// <summary>
    /// Returns the identity the backend assigns to the new diagnostic row, or 0 if DatabaseType
    /// matches no case; the activity stamp is updated only when the insert did not throw.
    /// </summary>
    public int DiagnosticsAdd([NotNull] DataStore.DiagnosticRow row)
    {
      var identity = 0;
      switch (DatabaseType)
      {
        case DatabaseType.SqLite:
          identity = DiagnosticsAddSqlite(row);
          break;
        case DatabaseType.SqlServer:
          identity = DiagnosticsAddSqlServer(row);
          break;
        case DatabaseType.Remote:
          identity = DiagnosticsAddRemote(row);
          break;
      }

      LastActivityUpdateDiagnostic();
      return identity;
    }
  }
}
