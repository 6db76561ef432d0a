/*
 * Reads and writes one XML settings value, stored under
 * Constants.Settings.SettingsKeyTruVUSettings, on the back end chosen by DatabaseType. A read
 * parses the stored value and returns its root element, or null when SQLite has no value or
 * DatabaseType matches no case. The SQLite write first asks whether the key exists, then either
 * inserts with the next sequence id or updates. The SQL Server write makes a single SettingsSave
 * call instead. LastActivityUpdateSettings runs after every update dispatch, even when no branch
 * matched.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.IO;
using System.Xml;

namespace FenvoBex.TruNav.Common
{
	public partial class DataAdapter
	{
		public XmlElement SettingsCustomNotificationGet()
		{
			switch (DatabaseType)
			{
				case DatabaseType.SqLite:
					return SettingsCustomNotificationGetSqlite();
				case DatabaseType.SqlServer:
					return SettingsCustomNotificationGetSqlServer();
				case DatabaseType.Remote:
					return SettingsCustomNotificationGetRemote();
			}

			return null;
		}

		private XmlElement SettingsCustomNotificationGetSqlite()
		{
			SQLiteConnection connection = null;
			SQLiteCommand command = null;

			try
			{
				connection = SqliteConnectionOpen();
				command = SqliteCommandCreate(connection);

				// Command text - Settings Key to select.
				command.CommandText = Constants.SqliteStoredProcedureName.SettingsSelectKey;

				// Parameter name - Settings Key.
				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.SettingsKey));
				command.Parameters[Constants.SqliteParameterName.SettingsKey].Value = Constants.Settings.SettingsKeyTruVUSettings;

				// With no stored row the scalar is null and the method returns null rather than an
				// empty element.
				var result = command.ExecuteScalar();
				if (result == null) { return null; }

				var xmlString = Convert.ToString(result);

				// With the resolver cleared and DTDs prohibited, stored text that contains a DTD
				// makes Load throw XmlException instead of processing it, and no external resource
				// is fetched.
				var xmlDocument = new XmlDocument { XmlResolver = null };
				var reader = new StringReader(xmlString);
				var settings = new XmlReaderSettings(); settings.DtdProcessing = DtdProcessing.Prohibit;
				using (var xmlReader = XmlReader.Create(reader, settings)) { xmlDocument.Load(xmlReader); }
				var documentElement = xmlDocument.DocumentElement;

				return documentElement;
			}
			finally
			{
				SqliteCommandDispose(command);
				SqliteConnectionClose(connection);
			}
		}

		private XmlElement SettingsCustomNotificationGetSqlServer()
		{
			SqlConnection connection = null;

			try
			{
				connection = SqlServerConnectionOpen(ConnectionString);
				var command = SqlServerCommandCreate(connection, Constants.SqlServerStoredProcedureName.SettingsSelectKey);

				// Parameter name - Settings Key.
				SqlServerParameterAdd(command, Constants.SqliteParameterName.SettingsKey, SqlDbType.VarChar, Constants.Settings.SettingsKeyTruVUSettings);

				// The whole result is loaded into an in-memory document before the reader is
				// disposed and the connection is closed, so the returned element outlives both.
				using (var xmlReader = command.ExecuteXmlReader())
				{
					var xmlDocument = new XmlDocument();
					xmlDocument.Load(xmlReader);

					return xmlDocument.DocumentElement;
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

		private XmlElement SettingsCustomNotificationGetRemote()
		{
			return _clientWebService.SettingsCustomNotificationGet();
		}

		public void SettingsCustomNotificationUpdate(XmlElement xmlElement, string username)
		{
			switch (DatabaseType)
			{
				case DatabaseType.SqLite:
					SettingsCustomNotificationUpdateSqlite(xmlElement, username);
					break;
				case DatabaseType.SqlServer:
					SettingsCustomNotificationUpdateSqlServer(xmlElement, username);
					break;
				case DatabaseType.Remote:
					SettingsCustomNotificationUpdateRemote(xmlElement, username);
					break;
			}

			// This runs after whichever branch ran, and also when DatabaseType matched none of
			// them.
			LastActivityUpdateSettings();
		}

		private void SettingsCustomNotificationUpdateSqlite(XmlElement xmlElement, string username)
		{
			SQLiteConnection connection = null;
			SQLiteCommand command = null;

			try
			{
				connection = SqliteConnectionOpen();
				command = SqliteCommandCreate(connection);

				// Check if the key exists.
				command.CommandText = Constants.SqliteStoredProcedureName.SettingsKeyExists;

				// Parameter name - Settings Key.
				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.SettingsKey));
				command.Parameters[Constants.SqliteParameterName.SettingsKey].Value = Constants.Settings.SettingsKeyTruVUSettings;

				// OuterXml includes the element's own tag, so the whole element is stored, not
				// just its children.
				var xml = xmlElement.OuterXml;

				// Only a null result counts as "missing"; any other value, DBNull included, takes
				// the update branch.
				var result = command.ExecuteScalar();
				if (result == null)
				{
					// Key doesn't exist, insert a new record.

					// Sequence ID.
					var sequenceId = 0;
					// The same command is reused with its SettingsKey parameter still bound; that
					// parameter is cleared before the insert.
					command.CommandText = Constants.SqliteStoredProcedureName.SettingsSequenceIdGetNextValue;
					result = command.ExecuteScalar();
					// A DBNull result keeps 0 and a null result converts to 0, so both give the id
					// 1; a returned 7 gives 8.
					if (result != DBNull.Value) { sequenceId = Convert.ToInt32(result); }
					sequenceId++;
					
					command.CommandText = Constants.SqliteStoredProcedureName.SettingsInsert;
					// Parameters from the earlier queries are cleared, so each name is held once.
					command.Parameters.Clear();
					command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.SequenceId));
					command.Parameters[Constants.SqliteParameterName.SequenceId].Value = sequenceId;

					// Settings Key.
					command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.SettingsKey));
					command.Parameters[Constants.SqliteParameterName.SettingsKey].Value = Constants.Settings.SettingsKeyTruVUSettings;

					// Settings Value XML.
					command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.SettingsValueXML));
					command.Parameters[Constants.SqliteParameterName.SettingsValueXML].Value = xml;

					command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.rlmUserName));
					command.Parameters[Constants.SqliteParameterName.rlmUserName].Value = username;

					command.ExecuteNonQuery();
				}
				else
				{
					// The update branch binds no sequence id; it rewrites the value and user name
					// for the existing key.
					command.CommandText = Constants.SqliteStoredProcedureName.SettingsUpdate;
					command.Parameters.Clear();

					// Settings Key.
					command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.SettingsKey));
					command.Parameters[Constants.SqliteParameterName.SettingsKey].Value = Constants.Settings.SettingsKeyTruVUSettings;

					// Settings Value XML.
					command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.SettingsValueXML));
					command.Parameters[Constants.SqliteParameterName.SettingsValueXML].Value = xml;

					command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.rlmUserName));
					command.Parameters[Constants.SqliteParameterName.rlmUserName].Value = username;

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
		/// Makes one SettingsSave call, where the SQLite path separates the existence check, insert
		/// and update.
		/// </summary>
		private void SettingsCustomNotificationUpdateSqlServer(XmlElement xmlElement, string username)
		{
			SqlConnection connection = null;

			try
			{
				connection = SqlServerConnectionOpen(_connectionString);
				var command = SqlServerCommandCreate(connection, Constants.SqlServerStoredProcedureName.SettingsSave);

				// Parameter name - Settings Key.
				SqlServerParameterAdd(command, Constants.SqliteParameterName.SettingsKey, SqlDbType.VarChar, Constants.Settings.SettingsKeyTruVUSettings);

				// Parameter name - Settings Value.
				SqlServerParameterAdd(command, Constants.SqliteParameterName.SettingsValueXML, SqlDbType.Xml, new XmlNodeReader(xmlElement));

				// The XML value just above is bound as an XmlNodeReader over the element, not as
				// its OuterXml string as on the SQLite path.
				SqlServerParameterAdd(command, Constants.SqliteParameterName.rlmUserName, SqlDbType.VarChar, username);

				command.ExecuteNonQuery();
			}
			finally
			{
				SqlServerConnectionClose(connection);
			}
		}
	}
}
