using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Linq;
using System.Threading;

namespace FenvoBex.TruNav.Common
{
	public partial class DataAdapter
	{
		#region IntrusionDetectionPanelFolder Add

		/// <summary>
		/// Add the Intrusion Detection Panel Folder and returns the identifier for the newly created Intrusion Detection Panel Folder.
		/// </summary>
		/// <param name="row">A DataRow record representing the Intrusion Detection Panel Folder.</param>
		/// <returns>A unique Integer representing the new Intrusion Detection Panel Folder.</returns>
		/// <exception cref="TruNav.Common.DuplicateTitleException">A Duplicate Title Exception will be raised when this Intrusion Detection Panel Folder Name already exists with the chosen Intrusion Detection Panel Folder Category.</exception>
		private int IntrusionDetectionPanelFolderAddSqlServer(DataStore.IntrusionPanelFolderRow row)
		{
			int iFolder;
			SqlConnection conn = null;

			try
			{
				// A parent id below -1 is refused the same way as a duplicate title, so callers
				// see a single error type.
				if (!row.IsParentFolderIdNull() && row.ParentFolderId < -1)
				{
					throw new DuplicateTitleException();
				}
				conn = SqlServerConnectionOpen(ConnectionString);

				using (SqlCommand cmdTitleCheck = new SqlCommand(SQLCommands.IntrusionDetectionPanelFolderTitleCheck, conn))
				{
					SqlServerParameterAdd(cmdTitleCheck, ParameterTitle, SqlDbType.NVarChar, row.Title);
					SqlServerParameterAdd(cmdTitleCheck, ParameterIntrusionDetectionPanelFolderId, SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);

					// Any row returned means the title is already taken under this parent.
					object o = cmdTitleCheck.ExecuteScalar();
					if (o != null)
					{
						throw new DuplicateTitleException();
					}
				}

				using (SqlCommand cmd = new SqlCommand(SQLCommands.IntrusionDetectionPanelFolderAdd, conn))
				{
					SqlServerParameterAdd(cmd, ParameterTitle, SqlDbType.NVarChar, row.Title);
					// A null parent is sent as DBNull, so the add is stored without a parent.
					SqlServerParameterAdd(cmd, ParameterIntrusionDetectionPanelFolderId, SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);
					SqlServerParameterAdd(cmd, ParameterRlmUserName, SqlDbType.NVarChar, row._RlmUserName);
					SqlServerParameterAdd(cmd, ParameterRlmDateTime, SqlDbType.DateTime, row._RlmDateTime);

					// The add command returns the new id as a scalar. If nothing comes back, 0 is
					// returned and the row id is left as it was.
					object o = cmd.ExecuteScalar();
					if (o != null)
					{
						iFolder = Convert.ToInt32(o);
                        row.IntrusionPanelFolderId = iFolder;
                    }
					else
					{
						iFolder = 0;
					}
					return iFolder;
				}
			}
			catch (SqlException ex)
			{
				// The SqlException is wrapped with its full text, so callers only see a plain
				// Exception.
				throw new Exception(ex.ToString());
			}
			finally
			{
				SqlServerConnectionClose(conn);
			}
		}

		/// <summary>
		/// Add the Intrusion Detection Panel Folder and returns the identifier for the newly created Intrusion Detection Panel Folder.
		/// </summary>
		/// <param name="row">A DataRow record representing the Intrusion Detection Panel Folder.</param>
		/// <returns>A unique Integer representing the new Intrusion Detection Panel Folder.</returns>
		/// <exception cref="TruNav.Common.DuplicateTitleException">A Duplicate Title Exception will be raised when the remote call fails.</exception>
		private int IntrusionDetectionPanelFolderAddRemote(DataStore.IntrusionPanelFolderRow row)
		{
			try
			{
				// Clone copies only the schema, so the DataSet sent holds just this one row.
				var ds = _dataStore.IntrusionPanelFolder.Clone() as DataStore.IntrusionPanelFolderDataTable;
				// The id is reset to 0 before copying, so the service receives a row without an
				// assigned id. The service's id is then written back into the row.
				row.IntrusionPanelFolderId = 0;
				DataStore.IntrusionPanelFolderRow newRow = ds.NewIntrusionPanelFolderRow();
				newRow.ItemArray = row.ItemArray;
				ds.Rows.Add(newRow);
				DataSet dds = new DataSet();
				dds.Tables.Add(ds);
				row.IntrusionPanelFolderId = _clientWebService.IntrusionDetectionPanelFolderAdd(dds);
			}
			catch (Exception)
			{
				// Any failure of the remote call, not only a title clash, is reported as a
				// duplicate title.
				throw new DuplicateTitleException();
			}
			return row.IntrusionPanelFolderId;
		}

		/// <summary>
		/// Checks if the Intrusion Detection Panel Folder already exists.  
		/// </summary>
		/// <param name="conn">A SQLite connection object</param>
		/// <param name="row">A DataRow record representing the Intrusion Detection Panel Folder to check</param>
		/// <returns>True when the Name and Category combination already exists in the application or the parent folder is invalid.</returns>
		/// <remarks>One Intrusion Detection Panel Folder can not share the same Name with another Intrusion Detection Panel Folder in the same Category.</remarks>
		private bool IsDuplicateIntrusionDetectionPanelFolderTitle(SQLiteConnection conn, DataStore.IntrusionPanelFolderRow row)
		{
			// A null parent is passed as a null parameter value rather than a number.
			int? iParentId = null;
			if (row.IsParentFolderIdNull() == false)
			{
				iParentId = row.ParentFolderId;
			}
		
			// A parent id below -1 is treated as a duplicate, so the insert or update is refused.
			if (iParentId.HasValue && iParentId.Value < -1)
			{
				return true;
			}

			using (SQLiteCommand cmd = SqliteCommandCreate(conn))
			{
				cmd.CommandText = SQLiteCommands.IntrusionDetectionPanelFolderTitleCheck;
				cmd.Parameters.Add(new SQLiteParameter(ParameterTitle));
				cmd.Parameters[ParameterTitle].Value = row.Title;
				cmd.Parameters.Add(new SQLiteParameter(ParameterIntrusionDetectionPanelFolderId));
				cmd.Parameters[ParameterIntrusionDetectionPanelFolderId].Value = iParentId;
				object o = cmd.ExecuteScalar();

				if (o != null)
				{
					//There exists a Intrusion Detection Panel Folder with the same name for this Category
					return true;
				}
				return false;
			}
		}

		#endregion

		#region IntrusionDetectionPanelFolder Update	

		/// <summary>
		/// Update the Intrusion Detection Panel Folder.
		/// </summary>
		/// <param name="row">A DataRow record representing the back end data for the specific Intrusion Detection Panel Folder.</param>
		/// <exception cref="TruNav.Common.DuplicateTitleException">A Duplicate Title Exception will be raised when this Intrusion Detection Panel Folder Name already exists with the chosen Intrusion Detection Panel Folder Category.</exception>
		public void IntrusioPanelFolderUpdate(DataStore.IntrusionPanelFolderRow row)
		{

			switch (DatabaseType)
			{
				case DatabaseType.SqLite:
					IntrusionDetectionPanelFolderUpdateSqlite(row);
					break;
				case DatabaseType.SqlServer:
					IntrusionDetectionPanelFolderUpdateSqlServer(row);
					break;
				case DatabaseType.Remote:
					IntrusionDetectionPanelFolderUpdateRemote(row);
					break;
			}

			// The activity time is bumped after any backend, so waiting clients are told about the
			// change.
			LastActivityUpdateIntrusionDetectionPanelFolder();
		}

		/// <summary>
		/// Update the Intrusion Detection Panel Folder in SQLite.
		/// </summary>
		/// <param name="row">A DataRow record representing the back end data for the specific Intrusion Detection Panel Folder.</param>
		/// <exception cref="TruNav.Common.DuplicateTitleException">A Duplicate Title Exception will be raised when this Intrusion Detection Panel Folder Name already exists with the chosen Intrusion Detection Panel Folder Category.</exception>
		private void IntrusionDetectionPanelFolderUpdateSqlite(DataStore.IntrusionPanelFolderRow row)
		{
			SQLiteConnection connection = null;
			SQLiteCommand cmd = null;

			int? iParentId = null;
			if (row.IsParentFolderIdNull() == false)
			{
				iParentId = row.ParentFolderId;
			}

			try
			{
				connection = SqliteConnectionOpen();

				// The title check runs on the same open connection as the update.
				if (IsDuplicateIntrusionDetectionPanelFolderTitle(connection, row))
				{
					throw new DuplicateTitleException();
				}

				cmd = SqliteCommandCreate(connection);
				cmd.CommandText = SQLiteCommands.IntrusionDetectionPanelFolderUpdate;

				cmd.Parameters.Add(new SQLiteParameter(ParameterIntrusionDetectionPanelFolderId));
				cmd.Parameters[ParameterIntrusionDetectionPanelFolderId].Value = iParentId;

				cmd.Parameters.Add(new SQLiteParameter(ParameterTitle));
				cmd.Parameters[ParameterTitle].Value = row.Title;
				cmd.Parameters.Add(new SQLiteParameter(ParameterRlmUserName));
				cmd.Parameters[ParameterRlmUserName].Value = row._RlmUserName;

				cmd.Parameters.Add(new SQLiteParameter(ParameterRowId));
				cmd.Parameters[ParameterRowId].Value = row.IntrusionPanelFolderId;

				cmd.ExecuteNonQuery();
			}
			finally
			{
				SqliteCommandDispose(cmd);
				SqliteConnectionClose(connection);
			}
		}

		/// <summary>
		/// Update Intrusion Detection Panel Folder in Microsoft SQL Server.
		/// </summary>
		/// <param name="row">A DataRow record representing the back end data for the specific Intrusion Detection Panel Folder.</param>
		/// <exception cref="TruNav.Common.DuplicateTitleException">A Duplicate Title Exception will be raised when this Intrusion Detection Panel Folder Name already exists with the chosen Intrusion Detection Panel Folder Category.</exception>
		private void IntrusionDetectionPanelFolderUpdateSqlServer(DataStore.IntrusionPanelFolderRow row)
		{
			SqlConnection connection = null;
		
			try
			{
				connection = SqlServerConnectionOpen(ConnectionString);

				using (SqlCommand cmdTitleCheck = new SqlCommand(SQLCommands.IntrusionDetectionPanelFolderTitleCheck, connection))
				{
					SqlServerParameterAdd(cmdTitleCheck, ParameterTitle, SqlDbType.NVarChar, row.Title);
					SqlServerParameterAdd(cmdTitleCheck, ParameterIntrusionDetectionPanelFolderId, SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);

					object o = cmdTitleCheck.ExecuteScalar();
					if (o != null)
					{
						throw new DuplicateTitleException();
					}
				}

				using (SqlCommand cmdUpdate = new SqlCommand(SQLCommands.IntrusionDetectionPanelFolderUpdate, connection))
				{
					SqlServerParameterAdd(cmdUpdate, ParameterIntrusionDetectionPanelFolderId, SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value: (object)row.ParentFolderId);
					SqlServerParameterAdd(cmdUpdate, ParameterTitle, SqlDbType.NVarChar, row.Title);
					SqlServerParameterAdd(cmdUpdate, ParameterRlmUserName, SqlDbType.NVarChar, row._RlmUserName);
					SqlServerParameterAdd(cmdUpdate, ParameterRlmDateTime, SqlDbType.DateTime, row._RlmDateTime);
					SqlServerParameterAdd(cmdUpdate, ParameterRowId, SqlDbType.Int, row.IntrusionPanelFolderId);

					cmdUpdate.ExecuteNonQuery();
				}
			}
			catch (SqlException ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				SqlServerConnectionClose(connection);
			}
		}

		/// <summary>
		/// Update Intrusion Detection Panel Folder on a remote Sentry.
		/// </summary>
		/// <param name="row">A DataRow record representing the back end data for the specific Intrusion Detection Panel Folder.</param>
		/// <exception cref="TruNav.Common.DuplicateTitleException">A Duplicate Title Exception will be raised when this Intrusion Detection Panel Folder Name already exists with the chosen Intrusion Detection Panel Folder Category.</exception>
		private void IntrusionDetectionPanelFolderUpdateRemote(DataStore.IntrusionPanelFolderRow row)
		{
			var ds = _dataStore.IntrusionPanelFolder.Clone() as DataStore.IntrusionPanelFolderDataTable;
			DataStore.IntrusionPanelFolderRow newRow = ds.NewIntrusionPanelFolderRow();
			newRow.ItemArray = row.ItemArray;
			ds.Rows.Add(newRow);
			try
			{
				DataSet dds = new DataSet();
				dds.Tables.Add(ds);
				_clientWebService.IntrusionDetectionPanelFolderUpdate(dds);
			}
			catch (Exception ex)
			{
				// A version mismatch from the service is also reported as a duplicate title.
				if (ex.Message.Contains(ErrorTag.DuplicateTitleException) || ex.Message.Contains(ErrorTag.VersionMismatchTag))
				{
					throw new DuplicateTitleException();
				}
				else
				{
					// Rethrowing with "throw ex" resets the stack trace to this point.
					throw ex;
				}
			}
		}
		#endregion

		#region Delete IntrusionDetectionPanelFolder

		/// <summary>
		/// Delete the Intrusion Detection Panel Folder with the provided Id field.
		/// </summary>
		/// <param name="acpFolderId">The unique Intrusion Detection Panel Folder Id of the record to delete.</param>
		public void IntrusionPanelFolderDelete(int acpFolderId)
		{
			switch (DatabaseType)
			{
				case DatabaseType.SqLite:
					IntrusionDetectionPanelFolderDeleteSqlite(acpFolderId);
					// For local databases, user permissions tied to this folder id are deleted
					// after the folder itself.
					UserPermisionDeleteSqlite(acpFolderId);
					break;
				case DatabaseType.SqlServer:
					IntrusionDetectionPanelFolderDeleteSqlServer(acpFolderId);
					UserPermisionDeleteSqlServer(acpFolderId);
					break;
				case DatabaseType.Remote:
					// For the remote backend, only the folder delete is called from here.
					IntrusionDetectionPanelFolderDeleteRemote(acpFolderId);
					break;
			}
			LastActivityUpdateIntrusionDetectionPanelFolder();
		}

		/// <summary>
		/// Delete the Intrusion Detection Panel Folder with the provided Id field.
		/// </summary>
		/// <param name="acpFolderId">The unique device Folder Id of the record to delete.</param>
		private void IntrusionDetectionPanelFolderDeleteSqlite(int acpFolderId)
		{
			SQLiteConnection connection = null;
			SQLiteCommand cmd = null;

			try
			{
				connection = SqliteConnectionOpen();
				cmd = connection.CreateCommand();

				cmd.CommandText = SQLiteCommands.IntrusionDetectionPanelFolderDelete;
				cmd.Parameters.Add(new SQLiteParameter(ParameterIntrusionDetectionPanelFolderDeleteId));
				cmd.Parameters[ParameterIntrusionDetectionPanelFolderDeleteId].Value = acpFolderId;
				cmd.ExecuteNonQuery();
			}
			finally
			{
				SqliteCommandDispose(cmd);
				SqliteConnectionClose(connection);
			}
		}

		/// <summary>
		/// Delete the Intrusion Detection Panel Folder with the provided Id field.
		/// </summary>
		/// <param name="acpFolderId">The unique device Folder Id of the record to delete.</param>
		private void IntrusionDetectionPanelFolderDeleteSqlServer(int acpFolderId)
		{
			SqlConnection conn = null;

			try
			{
				conn = SqlServerConnectionOpen(ConnectionString);
				using (SqlCommand cmdDelete = new SqlCommand(SQLCommands.IntrusionDetectionPanelFolderDelete, conn))
				{
					SqlServerParameterAdd(cmdDelete, ParameterIntrusionDetectionPanelFolderDeleteId, SqlDbType.Int, acpFolderId);

					cmdDelete.ExecuteScalar();
				}
			}
			catch (SqlException err)
			{
				throw new Exception(err.ToString());
			}
			finally
			{
				SqlServerConnectionClose(conn);
			}
		}

		/// <summary>
		/// Delete the Intrusion Detection Panel Folder with the provided Id field.
		/// </summary>
		/// <param name="acpFolderId">The unique folder Id of the record to delete.</param>
		private void IntrusionDetectionPanelFolderDeleteRemote(int acpFolderId)
		{
			_clientWebService.IntrusionDetectionPanelFolderDelete(acpFolderId);
		}
		#endregion

        /// <summary>
        /// Removes the session from the waiting clients and releases its pending request.
        /// </summary>
        /// <param name="sessionId"></param>
        public void ClientDied(Guid sessionId)
        {
            lock (_clientsWaiting)
            {
                if (!_clientsWaiting.ContainsKey(sessionId))
                {
                    return;
                }
                var r = _clientsWaiting[sessionId];
                _clientsWaiting.Remove(sessionId);
                if (PotentiallyOfflineClients.ContainsKey(sessionId))
                {
                    PotentiallyOfflineClients.Remove(sessionId);
                }
                // Setting the handle wakes any request still waiting for this session. It then
                // returns early, instead of waiting out the 45 second timeout.
                r.Semaphore.Set();
            }
        }

        /// <summary>
        /// Registers the session as a waiting client and records when it was last seen.
        /// </summary>
        private ClientRequest LastActivityMarkClientActive(Guid sessionId, string processName)
        {
            lock (_clientsWaiting)
            {
                ClientRequest r;
                if (_clientsWaiting.ContainsKey(sessionId))
                {
                    r = _clientsWaiting[sessionId];
                }
                else
                {
                    r = new ClientRequest(sessionId, processName);
                }

                // Adds the request only when it is new. An existing session keeps its request
                // object, along with its LastResponseVersion and wait handle.
                if (!_clientsWaiting.ContainsKey(sessionId))
                {
                    _clientsWaiting.Add(sessionId, r);
                }

                r.LastSeen = DateTime.Now;
                return r;
            }
        }

        /// <summary>
        /// Restarts the timer that notifies the waiting clients.
        /// </summary>
        private void LastActivityNotifyClients()
        {
            // Stopping and starting again restarts the 1 second countdown. A burst of updates
            // within a second therefore produces one wake-up for all clients, about a second after
            // the last update.
            _timerLastActivityNotifyClients.Stop();
            _timerLastActivityNotifyClients.Interval = 1000d;
            _timerLastActivityNotifyClients.Start();
        }

        private static void _timerLastActivityNotifyClients_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            LastActivityNotifyClientsImmediately();
        }

        private static void LastActivityNotifyClientsImmediately()
        {
            lock (_clientsWaiting)
            {
                foreach (var client in _clientsWaiting.Values)
                {
                    client.Semaphore.Set();
                }
            }
        }

        /// <summary>
        /// Update the last Activity date for the Camera.
        /// </summary>
        public void LastActivityUpdateCamera()
        {
            _lastActivity.Camera = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Custom View.
        /// </summary>
        public void LastActivityUpdateCustomView()
        {
            _lastActivity.CustomView = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Device.
        /// </summary>
        public void LastActivityUpdateDevice()
        {
            _lastActivity.Device = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Device Folder.
        /// </summary>
        public void LastActivityUpdateDeviceFolder()
        {
            _lastActivity.DeviceFolder = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Decoder.
        /// </summary>
        public void LastActivityUpdateDecoder()
        {
            _lastActivity.Decoder = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Decoder Folder.
        /// </summary>
        public void LastActivityUpdateDecoderFolder()
        {
            _lastActivity.DecoderFolder = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Diagnostic.
        /// </summary>
        public void LastActivityUpdateDiagnostic()
        {
            _lastActivity.Diagnostic = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Group.
        /// </summary>
        public void LastActivityUpdateGroup()
        {
            _lastActivity.Group = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Map.
        /// </summary>
        public void LastActivityUpdateMap()
        {
            _lastActivity.Map = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Map Folder.
        /// </summary>
        public void LastActivityUpdateMapFolder()
        {
            _lastActivity.MapFolder = DateTime.Now;
            LastActivityNotifyClients();
        }


        /// <summary>
        /// Update the last Activity date for the Licensing.
        /// </summary>
        public void LastActivityUpdateLicensing()
        {
            _lastActivity.Licensing = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Notification Purge.
        /// </summary>
        public void LastActivityUpdateNotificationPurge()
        {
            _lastActivity.NotificationPurge = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Notification.
        /// </summary>
        public void LastActivityUpdateNotification()
        {
            _lastActivity.Notification = DateTime.Now;
            // Notifications skip the 1 second debounce and wake every waiting client at once.
            LastActivityNotifyClientsImmediately();
        }

        /// <summary>
        /// Update the last Activity date for the Logical Event.
        /// </summary>
        public void LastActivityUpdateLogicalEvent()
        {
            _lastActivity.LogicalEvent = DateTime.Now;
            // Logical events also wake clients at once rather than after the debounce.
            LastActivityNotifyClientsImmediately();
        }

        /// <summary>
        /// Update the last Activity date for the PTZ Control.
        /// </summary>
        public void LastActivityUpdatePtz()
        {
            _lastActivity.Ptz = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Settings.
        /// </summary>
        public void LastActivityUpdateSettings()
        {
            _lastActivity.Settings = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the User.
        /// </summary>
        public void LastActivityUpdateUser()
        {
            _lastActivity.User = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the WebSite.
        /// </summary>
        public void LastActivityUpdateWebSite()
        {
            _lastActivity.WebSite = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the WebSite Folder.
        /// </summary>
        public void LastActivityUpdateWebSiteFolder()
        {
            _lastActivity.WebSiteFolder = DateTime.Now;
            LastActivityNotifyClients();
        }
        /// <summary>
        /// Update the last Activity date for the Access Control Panel Folder.
        /// </summary>
        public void LastActivityUpdateAccessControlPanelFolder()
        {
            _lastActivity.AccessControlPanelFolder = DateTime.Now;
            LastActivityNotifyClients();
        }
        /// <summary>
        /// Update the last Activity date for the Access Control Panel.
        /// </summary>
        public void LastActivityUpdateAccessControlPanel()
        {
            _lastActivity.AccessControlPanel = DateTime.Now;
            LastActivityNotifyClients();
        }
        /// <summary>
        /// Update the last Activity date for the LogicalView.
        /// </summary>
        public void LastActivityUpdateLogicalView()
        {
            _lastActivity.LogicalView = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Logical View Folder.
        /// </summary>
        public void LastActivityUpdateLogicalViewFolder()
        {
            _lastActivity.LogicalViewFolder = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Intrusion Detection Panel Folder.
        /// </summary>
        public void LastActivityUpdateIntrusionDetectionPanelFolder()
        {
            _lastActivity.IntrusionPanelFolder = DateTime.Now;
            LastActivityNotifyClients();
        }
        /// <summary>
        /// Update the last Activity date for the Intrusion Detection Panel.
        /// </summary>
        public void LastActivityUpdateIntrusionDetectionPanel()
        {
            _lastActivity.IntrusionPanel = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Network Switch Device Folder.
        /// </summary>
        public void LastActivityUpdateNetworkSwitchDeviceFolder()
        {
            _lastActivity.NetworkSwitchDeviceFolder = DateTime.Now;
            LastActivityNotifyClients();
        }
        /// <summary>
        /// Update the last Activity date for the Network Switch Device.
        /// </summary>
        public void LastActivityUpdateNetworkSwitchDevice()
        {
            _lastActivity.NetworkSwitchDevice = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Book Mark.
        /// </summary>
        public void LastActivityUpdateBookMark()
        {
            _lastActivity.BookMark = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the People Count View.
        /// </summary>
        public void LastActivityUpdatePeopleCountView()
        {
            _lastActivity.PeopleCountViews = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the People Count Change.
        /// </summary>
        public void LastActivityUpdatePeopleCountChange()
        {
            _lastActivity.PeopleCountChange = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the People Count Change Ex.
        /// </summary>
        public void LastActivityUpdatePeopleCountChangeEx()
        {
            _lastActivity.PeopleCountChange = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the People Count View Folder.
        /// </summary>
        public void LastActivityUpdatePeopleCountViewFolder()
        {
            _lastActivity.PeopleCountViewFolder = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Speaker Folder.
        /// </summary>
        public void LastActivityUpdateSpeakerFolder()
        {
            _lastActivity.SpeakerFolder = DateTime.Now;

            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Speaker.
        /// </summary>
        public void LastActivityUpdateSpeaker()
        {
            _lastActivity.Speaker = DateTime.Now;

            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Parking Zone.
        /// </summary>
        public void LastActivityUpdateParkingZone()
        {
            _lastActivity.ParkingZones = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Parking Zone Change.
        /// </summary>
        public void LastActivityUpdateParkingZoneChange()
        {
            _lastActivity.ParkingZonesChange = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Parking Management.
        /// </summary>
        public void LastActivityUpdateParkingManagement()
        {
            _lastActivity.ParkingManagement = DateTime.Now;
            LastActivityNotifyClients();
        }

        /// <summary>
        /// Update the last Activity date for the Group Notification.
        /// </summary>
        public void LastActivityUpdateGroupNotification()
        {
            _lastActivity.GroupNotification = DateTime.Now;
            LastActivityNotifyClients();
        }

        public void LastActivityUpdateDashBoard()
        {
        }

        public void LastActivityUpdateDashBoardHistory()
        {
        }

        /// <summary>
        /// Set all class level Last Activity variables to the current date.
        /// </summary>
        public void LastActivityGetInitialState(string username)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                case DatabaseType.SqlServer:
                case DatabaseType.Remote:
                    _lastActivity.Camera = DateTime.Now;
                    _lastActivity.CustomView = DateTime.Now;
                    _lastActivity.Device = DateTime.Now;
                    _lastActivity.DeviceFolder = DateTime.Now;
                    _lastActivity.Diagnostic = DateTime.Now;
                    _lastActivity.Group = DateTime.Now;
                    _lastActivity.Licensing = DateTime.Now;
                    _lastActivity.Map = DateTime.Now;
                    _lastActivity.MapFolder = DateTime.Now;
                    _lastActivity.Notification = DateTime.Now;
                    _lastActivity.Ptz = DateTime.Now;
                    _lastActivity.ScheduledTask = DateTime.Now;
                    _lastActivity.Settings = DateTime.Now;
                    _lastActivity.User = DateTime.Now;
                    _lastActivity.WebSite = DateTime.Now;
                    _lastActivity.WebSiteFolder = DateTime.Now;
                    _lastActivity.AccessControlPanel = DateTime.Now;
                    _lastActivity.AccessControlPanelFolder = DateTime.Now;
                    _lastActivity.LogicalView = DateTime.Now;
                    _lastActivity.LogicalViewFolder = DateTime.Now;
                    _lastActivity.IntrusionPanel = DateTime.Now;
                    _lastActivity.IntrusionPanelFolder = DateTime.Now;
                    _lastActivity.NetworkSwitchDevice = DateTime.Now;
                    _lastActivity.NetworkSwitchDeviceFolder = DateTime.Now;
                    _lastActivity.Decoder = DateTime.Now;
                    _lastActivity.DecoderFolder = DateTime.Now;
                    _lastActivity.PeopleCountViews = DateTime.Now;
                    _lastActivity.PeopleCountViewFolder = DateTime.Now;
                    _lastActivity.PeopleCountChange = DateTime.Now;
                    _lastActivity.ParkingZones = DateTime.Now;
                    _lastActivity.ParkingZonesChange = DateTime.Now;
                    _lastActivity.ParkingManagement = DateTime.Now;
                    _lastActivity.GroupNotification = DateTime.Now;
                    _lastActivity.DashBoard = DateTime.Now;
                    _lastActivity.DashBoardHistory = DateTime.Now;
                    break;
            }
        }

        private ClientWebService ClientWebServiceForLastActivityTracking
        {
            get
            {
                // A separate client is created on first use, with a 90 second timeout. That gives
                // enough margin for the server to hold a 45 second long poll without the call
                // timing out.
                if (_clientWebServiceForLastActivityTracking == null)
                {
                    const int timeoutSeconds = 90;
                    var timeout = TimeSpan.FromSeconds(timeoutSeconds);

                    _clientWebServiceForLastActivityTracking = new ClientWebService(WebServiceUri, timeout, RootThumbPrint);

                    _clientWebServiceForLastActivityTracking.UserName = _clientWebService.UserName;
                    _clientWebServiceForLastActivityTracking.SessionId = SessionId;
                }

                return _clientWebServiceForLastActivityTracking;
            }
        }

        public DataSet LastActivityGetChanges(int userId,Guid sessionId,string processName)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                case DatabaseType.SqlServer:
                    break;
                default:
                    // For remote databases the long poll runs on the server, and this call just
                    // forwards to it.
                    return ClientWebServiceForLastActivityTracking.LastActivityGetChanges(userId);
            }

            return GetChangedData(userId, sessionId, processName);
        }
        public void LastActivityClientLogout(int userId,Guid sessionId,string processName)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                case DatabaseType.SqlServer:
                    lock (_clientsWaiting)
                    {
                        // On logout the client is removed without signalling its handle, so any
                        // request it still has waiting will run until its timeout.
                        if (_clientsWaiting.ContainsKey(sessionId))
                        {
                            _clientsWaiting.Remove(sessionId);
                            if (PotentiallyOfflineClients.ContainsKey(sessionId))
                            {
                                PotentiallyOfflineClients.Remove(sessionId);
                            }
                        }
                    }
                    break;
                default:
                    ClientWebServiceForLastActivityTracking.LastActivityClientLogout(userId);
                    break;
            }
        }

        private DataSet GetChangedData(int userId, Guid sessionId, string processName)
        {

            ClientRequest r = null;
            try
            {
                // Locks on the type, so this lock and the one after the wait cover every
                // DataAdapter instance. Registration and the shared change snapshot never
                // interleave with another client's response.
                lock (typeof(DataAdapter))
                {
                    r = LastActivityMarkClientActive(sessionId, processName);

                    UserLoggedIn(userId, true);
                }

                // Blocks for up to 45 seconds outside the class-wide lock, so other clients can
                // register and writers can signal while this request waits. A timeout returns
                // null, and the client simply polls again.
                bool triggeredBySemaphore = r.Semaphore.WaitOne(TimeSpan.FromSeconds(45));

                lock (typeof(DataAdapter))
                {

                    if (triggeredBySemaphore == false)
                    {
                        return null;
                    }

                    // The first released client builds the snapshot. Later clients get a copy of
                    // the same DataSet until every waiting client has been handled, so all of them
                    // see one consistent set of changes per version.
                    if (dataSetChanges == null)
                    {
                        PopulatingDevicesAndCameras = true;
                        dataSetChanges = LastActivityAsDataSet();
                        PopulatingDevicesAndCameras = false;
                    }
                    // Copies the snapshot per client, so clearing dataSetChanges later never
                    // affects a DataSet already handed out.
                    DataSet ds = dataSetChanges.Copy();

                    // Records that this client has received the current version.
                    // CheckAllClientsHandled compares every other client against this number.
                    r.LastResponseVersion = dataSetChangesVersion;

                    // make sure all clients have been handled
                    if (CheckAllClientsHandled(r))
                    {
                        // Once every client has the current version, the snapshot is dropped and
                        // the version is bumped. The next release then builds a fresh snapshot
                        // from the data store.
                        dataSetChanges = null;
                        dataSetChangesVersion++;
                    }

                    return ds;
                }
            }
            catch (ThreadAbortException)
            {
                // Ignore the thread abort exception as it ends the thread.  This happens when the service is stopping.
                return null;
            }
            catch (Exception ex)
            {
                // If r is still null, the exception was thrown before registration, and reading
                // r.SessionId here throws again.
                CoordinatorLogging.LogError($"An error occurred processing LastActivityGetChangesSqlite for client ID {r.SessionId}", ex);
                return null;
            }

        }
        private void ShowNotificationsBeingReturned(DataSet dataSetChanges)
        {
            if (dataSetChanges.Tables[ClientConstant.NotificationLastActivityRecordIdsVersionGreaterThan].Rows.Count == 0)
            {
                return;
            }

            List<string> ids = new List<string>();
            foreach (DataRow crow in dataSetChanges.Tables[ClientConstant.NotificationLastActivityRecordIdsVersionGreaterThan].Rows)
            {
                ids.Add(crow[ClientConstant.NotificationLastActivityRecordIdsVersionGreaterThanId].ToString());
            }
            var s = string.Join(NotificationConstants.NotificationIdSeparator, ids);

            Console.WriteLine($"{DateTime.Now} : Returning {dataSetChanges.Tables[ClientConstant.NotificationLastActivityRecordIdsVersionGreaterThan].Rows.Count} notifications: {s}");
        }

        /// <summary>
        /// Only use this method when all clients are in the list of waiting clients
        /// </summary>
        private bool CheckAllClientsHandled(ClientRequest r)
        {
            // Decides whether every waiting client has received dataSetChangesVersion. The caller
            // must already have set its own LastResponseVersion, because the caller is skipped in
            // the loop.
            lock (_clientsWaiting)
            {
                // reset PotentiallyOfflineClients if limit of increments reached or if client is seen again
                if (PotentiallyOfflineClients.Count > 0)
                {
                    // A client that is calling again is evidently alive, so it leaves the suspect
                    // list.
                    if (PotentiallyOfflineClients.ContainsKey(r.SessionId))
                    {
                        PotentiallyOfflineClients.Remove(r.SessionId);
                    }
                }


                foreach (ClientRequest cr in _clientsWaiting.Values)
                {
                    if (cr.SessionId != r.SessionId)
                    {
                        if (cr.LastResponseVersion != dataSetChangesVersion)
                        {
                            // The first time a lagging client is seen, it is added with a count of
                            // 0 and the method returns false at once. The snapshot is kept so that
                            // client can still collect it.
                            if (!PotentiallyOfflineClients.ContainsKey(cr.SessionId))
                            {
                                PotentiallyOfflineClients.Add(cr.SessionId, 0);
                                return false;
                            }
                            // Each later pass that still finds the client behind raises its count
                            // by one. For example, with 3 waiting clients, a laggard is dropped
                            // once its count reaches 4.
                            PotentiallyOfflineClients[cr.SessionId]++;
                        }
                        // reset PotentiallyOfflineClients if limit of increments reached or if client is seen again
                        else if (PotentiallyOfflineClients.Count > 0 &&
                            PotentiallyOfflineClients.ContainsKey(cr.SessionId))
                        {
                            PotentiallyOfflineClients.Remove(cr.SessionId);
                        }
                    }
                }
                // reset PotentiallyOfflineClients if limit of increments reached or if client is seen again
                if (PotentiallyOfflineClients.Count > 0)
                {
                    List<Guid> potentiallyDroppedSessions = new List<Guid>();
                    foreach (KeyValuePair<Guid, int> kp in PotentiallyOfflineClients)
                    {
                        // A client whose count exceeds the number of waiting clients is treated as
                        // gone. ClientDied removes it and releases its wait handle, so the current
                        // version can finally be retired.
                        if (kp.Value > _clientsWaiting.Count)
                        {
                            potentiallyDroppedSessions.Add(kp.Key);
                        }
                    }
                    if (potentiallyDroppedSessions.Count > 0)
                    {
                        foreach (Guid sessionId in potentiallyDroppedSessions)
                        {
                            // ClientDied takes the same lock on _clientsWaiting. That works
                            // because Monitor locks are re-entrant on the same thread, and the
                            // list is built first so the dictionary is not changed while it is
                            // being enumerated.
                            ClientDied(sessionId);
                        }
                        return true;
                    }
                    else
                    {
                        // Some clients are still suspect but not yet over the limit, so the
                        // snapshot must stay for them.
                        return false;
                    }
                }

                return true;
            }
        }
        private bool ClientRequestAlreadyProcessed(Guid sessionId)
        {
            lock (_clientsWaiting)
            {
                // An unknown session counts as not yet processed.
                if (!_clientsWaiting.ContainsKey(sessionId))
                    return false;

                return _clientsWaiting[sessionId].LastResponseVersion == dataSetChangesVersion;
            }

        }
        /// <summary>
        /// AcceptChanges() applies the changes to DataSet
        /// </summary>
        public void AcceptChanges()
        {
            try
            {
                // Runs on the dispatcher thread, because the data store belongs to that thread and
                // is edited there.
                _dispatcher.Invoke(new UniversalHandler(DoAcceptChanges));
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError("An error occurred in AcceptChanges method. ", ex);
            }

        }

        private void DoAcceptChanges()
        {
            try
            {
                AcceptChangesOnAllTables();
            }
            catch (Exception ex)
            {
                Console.WriteLine("DataAdapter.DoAcceptChanges exception {0}", ex.ToString());
            }
        }

        private void AcceptChangesOnAllTables()
        {
            // Every table except the notification record ids is accepted.
            foreach (DataTable tableName in _dataStore.Tables)
            {
                if (tableName.TableName == ClientConstant.GetNotificationTableLastActivityRecordIds)
                {
                    continue;
                }
                tableName.AcceptChanges();
            }
        }

        public DataStore LastActivityAsDataSet()
        {
            try
            {
                // Builds the change set on the dispatcher thread so it does not race with edits to
                // the data store. A null result means the build failed and the error has been
                // logged.
                return _dispatcher.Invoke(new DataStoreFetcher(GetDataStoreWithChanges)) as DataStore;
            }
            catch (ThreadAbortException)
            {
                // Ignore the thread abort exception as it ends the thread.  This happens when the service is stopping.
                return null;
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError("An error occurred processing getLastActivity", ex);
                return null;
            }
        }
        private DataStore GetDataStoreWithChanges()
        {
            try
            {
                // Keeps exactly one LastActivity row. The fresh row is added, so it shows up in
                // GetChanges below along with every other pending change in the store.
                _dataStore.LastActivity.Rows.Clear();
                DataStore.LastActivityRow newRow = _dataStore.LastActivity.NewLastActivityRow();
                _dataStore.LastActivity.AddLastActivityRow(newRow);
                // This should never happen after Clear, so if it does it is only logged.
                if (_dataStore.LastActivity.Rows.Count > 1)
                {
                    CoordinatorLogging.LogError("TruNav.Common.Client.GetLastActivityAll",
                        new Exception("Delete called on multiple Last Activity Row"));
                }
                newRow.Camera = _lastActivity.Camera;
                newRow.CustomView = _lastActivity.CustomView;
                newRow.Device = _lastActivity.Device;
                newRow.Folder = _lastActivity.DeviceFolder;
                newRow.Diagnostic = _lastActivity.Diagnostic;
                newRow.Group = _lastActivity.Group;
                newRow.Licensing = _lastActivity.Licensing;
                newRow.Map = _lastActivity.Map;
                newRow.MapFolder = _lastActivity.MapFolder;
                newRow.Notification = _lastActivity.Notification;
                newRow.Ptz = _lastActivity.Ptz;
                newRow.ScheduledTask = _lastActivity.ScheduledTask;
                newRow.Settings = _lastActivity.Settings;
                newRow.User = _lastActivity.User;
                newRow.WebSite = _lastActivity.WebSite;
                newRow.WebSiteFolder = _lastActivity.WebSiteFolder;
                newRow.AccessControlPanel = _lastActivity.AccessControlPanel;
                newRow.AccessControlPanelFolder = _lastActivity.AccessControlPanelFolder;
                newRow.LogicalView = _lastActivity.LogicalView;
                newRow.LogicalViewFolder = _lastActivity.LogicalViewFolder;
                newRow.NotificationPurge = _lastActivity.NotificationPurge;
                newRow.IntrusionDetectionPanel = _lastActivity.IntrusionPanel;
                newRow.IntrusionDetectionPanelFolder = _lastActivity.IntrusionPanelFolder;
                newRow.NetworkSwitchDevice = _lastActivity.NetworkSwitchDevice;
                newRow.NetworkSwitchDeviceFolder = _lastActivity.NetworkSwitchDeviceFolder;
                newRow.Decoder = _lastActivity.Decoder;
                newRow.DecoderFolder = _lastActivity.DecoderFolder;
                newRow.LogicalEvent = _lastActivity.LogicalEvent;
                newRow.BookMark = _lastActivity.BookMark;
                newRow.PeopleCountView = _lastActivity.PeopleCountViews;
                newRow.PeopleCountViewFolder = _lastActivity.PeopleCountViewFolder;
                newRow.PeopleCountChange = _lastActivity.PeopleCountChange;
                newRow.Speaker = _lastActivity.Speaker;
                newRow.SpeakerFolder = _lastActivity.SpeakerFolder;
                newRow.ParkingZone = _lastActivity.ParkingZones;
                newRow.ParkingManagement = _lastActivity.ParkingManagement;
                newRow.GroupNotification = _lastActivity.GroupNotification;
                newRow.DashBoard = _lastActivity.DashBoard;
                newRow.DashBoardHistory = _lastActivity.DashBoardHistory;


                // Takes only the rows added, changed or deleted since the last AcceptChanges.
                // These pending changes are what the clients are sent.
                DataStore changesDataStore = _dataStore.GetChanges() as DataStore;
                
                //when this was set to false, modifications were not saved to DB
                _dataStore.AcceptChanges();

                // Notification record ids are not sent in the change set. AcceptChangesOnAllTables
                // skips that table for the same reason.
                if (changesDataStore.Tables.Contains(ClientConstant.GetNotificationTableLastActivityRecordIds))
                {
                    changesDataStore.Tables.Remove(ClientConstant.GetNotificationTableLastActivityRecordIds);
                }
                if (changesDataStore.Tables.Contains(ClientConstant.BookMarkLastActivity))
                {
                    // Bookmark rows are cleared, but the table is kept in the change set.
                    changesDataStore.Tables[ClientConstant.BookMarkLastActivity].Rows.Clear();
                }


                // Sends data without schema. Receivers must already hold a DataStore with the same
                // schema to read it.
                changesDataStore.SchemaSerializationMode = SchemaSerializationMode.ExcludeSchema;

                return changesDataStore;
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError("TruNav.Common.Client.GetLastActivityAll", ex);
                return null;
            }
        }
	}
}
