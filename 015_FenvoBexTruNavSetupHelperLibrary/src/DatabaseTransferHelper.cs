/*
 * Copies data from a source database into a destination database inside a single destination
 * transaction, reshaping some of it on the way. StartDataTransfer first clears several destination
 * tables. Then, for each table, it reads the source rows into a DataTable with GetSourceTable,
 * rewrites some values in memory (settings XML, streaming types, permission codes, custom view
 * XML), and bulk-inserts the table with TransferData on the shared connection and transaction.
 * After all copies it trims device channel counts and cameras, then commits. Any exception rolls
 * back the whole transaction, shows the error in a message box and yields false; the source is
 * only read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using FenvoBex.TruNav.Setup.HelperLibrary.Classes;

namespace FenvoBex.TruNav.Setup.HelperLibrary
{
    /// <summary>
    /// Holds no state; each transfer works only from its two connection strings and the connection
    /// it opens.
    /// </summary>
    internal static class DatabaseTransferHelper
    {
        /// <summary>
        /// Returns true after a commit and false after any failure; on failure the deletes and
        /// inserts done so far are undone together, since every command and bulk copy shares the
        /// one transaction.
        /// </summary>
        internal static bool StartDataTransfer(string sourceConnectionString, string destinationConnectionString)
        {
            // Declared outside the try so the catch can roll back and the finally can dispose
            // them; both may still be null if opening the connection or beginning the transaction
            // fails.
            SqlConnection destinationConnection = null;
            SqlTransaction transaction = null;

            try
            {
                destinationConnection = new SqlConnection(destinationConnectionString);
                destinationConnection.Open();
                // Every destination write below passes this transaction; SqlCommand and
                // SqlBulkCopy on a connection with an open local transaction throw if they are not
                // given it.
                transaction = destinationConnection.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);

                // Clear Default Data
                using (var command = new SqlCommand(QueryText.ClearTables, destinationConnection, transaction))
                {
                    command.CommandType = CommandType.Text;
                    // Removes the existing rows of UserState, the two user right tables and [user]
                    // before anything is copied, inside the transaction so a later failure
                    // restores them.
                    command.ExecuteNonQuery();
                }

                // Transfer ServerSettings (is transformed into the new ServerState)
                using (var table = GetSourceTable(TablesEnum.ServerSettings, QueryText.ServerSettings, sourceConnectionString))
                {
                    // Only the first row's Data is converted; with zero rows nothing is converted
                    // and TransferData skips the empty table, while any further rows are copied
                    // with their Data unchanged.
                    if (table.Rows.Count > 0)
                    {
                        string settings = table.Rows[0]["Data"].ToString();
                        // Data holds the source Settings column, aliased in
                        // QueryText.ServerSettings, and is replaced by a full settings document
                        // built from the defaults.
                        table.Rows[0]["Data"] = GetGlobalConfigSettingsAsXml(settings);

                        // Marks the edit as Unchanged; the WriteToServer overload used copies rows
                        // whatever their state, so this only clears pending changes.
                        table.AcceptChanges();
                    }

                    // The destination is ServerState rather than ServerSettings; the source query
                    // already renamed the columns to ServerStateId, Key and Data.
                    TransferData(TablesEnum.ServerState, table, destinationConnection, transaction);
                }

                // DeviceFolder
                using (var table = GetSourceTable(TablesEnum.DeviceFolder, QueryText.Default, sourceConnectionString))
                    TransferData(TablesEnum.DeviceFolder, table, destinationConnection, transaction);

                // Device
                using (var table = GetSourceTable(TablesEnum.Device, QueryText.Device, sourceConnectionString))
                {
                    // Rewrites old streaming type codes in memory before the insert; the query
                    // reads DeviceTypeCode too, because the new code depends on it.
                    EnsureValidStreamingType(table);
                    TransferData(TablesEnum.Device, table, destinationConnection, transaction);
                }

                // Camera
                using (var table = GetSourceTable(TablesEnum.Camera, QueryText.Default, sourceConnectionString))
                    TransferData(TablesEnum.Camera, table, destinationConnection, transaction);

                // Diagnostic
                using (var table = GetSourceTable(TablesEnum.Diagnostic, QueryText.Diagnostic, sourceConnectionString))
                    TransferData(TablesEnum.Diagnostic, table, destinationConnection, transaction);

                // User
                using (var table = GetSourceTable(TablesEnum.User, QueryText.User, sourceConnectionString))
                    TransferData(TablesEnum.User, table, destinationConnection, transaction);

                // UserGroup
                using (var table = GetSourceTable(TablesEnum.UserGroup, QueryText.Default, sourceConnectionString))
                    TransferData(TablesEnum.UserGroup, table, destinationConnection, transaction);

                // UserGroupMember
                using (var table = GetSourceTable(TablesEnum.UserGroupMember, QueryText.Default, sourceConnectionString))
                    TransferData(TablesEnum.UserGroupMember, table, destinationConnection, transaction);

                // UserGroupRightDirectory
                using (var table = GetSourceTable(TablesEnum.UserGroupRightDirectory, QueryText.Default, sourceConnectionString))
                    TransferData(TablesEnum.UserGroupRightDirectory, table, destinationConnection, transaction);

                // UserGroupRightPermission
                using (var table = GetSourceTable(TablesEnum.UserGroupRightPermission, QueryText.Default, sourceConnectionString))
                {
                    EnsureValidPermissions(table);
                    TransferData(TablesEnum.UserGroupRightPermission, table, destinationConnection, transaction);
                }

                // UserRightDirectory
                using (var table = GetSourceTable(TablesEnum.UserRightDirectory, QueryText.Default, sourceConnectionString))
                    TransferData(TablesEnum.UserRightDirectory, table, destinationConnection, transaction);

                // UserRightPermission
                using (var table = GetSourceTable(TablesEnum.UserRightPermission, QueryText.Default, sourceConnectionString))
                {
                    EnsureValidPermissions(table);
                    TransferData(TablesEnum.UserRightPermission, table, destinationConnection, transaction);
                }

                // NavigatorFavorite
                using (var table = GetSourceTable(TablesEnum.NavigatorFavorite, QueryText.Default, sourceConnectionString))
                    TransferData(TablesEnum.NavigatorFavorite, table, destinationConnection, transaction);

                // CustomView
                using (var table = GetSourceTable(TablesEnum.CustomView, QueryText.Default, sourceConnectionString))
                {
                    // Converts each row's view XML from the SymNav settings shape to the RalroLin
                    // shape before insertion.
                    ChangeCustomViewXml(table);
                    TransferData(TablesEnum.CustomView, table, destinationConnection, transaction);
                }

                // AlertHistory
                using (var table = GetSourceTable(TablesEnum.AlertHistory, QueryText.AlertHistory, sourceConnectionString))
                    TransferData(TablesEnum.NotificationHistory, table, destinationConnection, transaction);

                // Remove old IP cameras.
                using (var command = new SqlCommand(QueryText.RemoveIpCameras, destinationConnection, transaction))
                {
                    command.CommandType = CommandType.Text;
                    // Runs after Device and Camera rows are inserted, so it trims the copied data;
                    // see QueryText.RemoveIpCameras for the rules.
                    command.ExecuteNonQuery();
                }

                // Makes all the deletes, inserts and updates above permanent at once.
                transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // If Rollback itself throws, the second message box still shows the original
                // exception, prefixed with the rollback notice.
                try
                {
                    // Null when the failure happened before BeginTransaction, for example when the
                    // connection could not open.
                    if (transaction != null)
                        transaction.Rollback();

                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
                catch { System.Windows.Forms.MessageBox.Show("Unable to rollback transaction.\n" + ex.ToString()); }
                
                return false;
            }
            finally
            {
                // Runs after both the success and the failure return; the transaction is disposed
                // before the connection is closed.
                if (transaction != null)
                    transaction.Dispose();

                if (destinationConnection != null)
                {
                    destinationConnection.Close();
                    destinationConnection.Dispose();
                }
            }
        }

        /// <summary>
        /// Reads one whole source table into memory through its own connection; SqlDataAdapter.Fill
        /// opens and closes that connection itself, so source reads are never part of the
        /// destination transaction.
        /// </summary>
        private static DataTable GetSourceTable(TablesEnum tableEnum, string commandText, string sourceConnectionString)
        {
            DataTable result = new DataTable(tableEnum.ToString());

            // If the query is the default query we need to replace the table name
            if (commandText == QueryText.Default)
                commandText = string.Format(commandText, tableEnum.ToString());

            // Example: Camera with QueryText.Default gives select * from [Camera]; specific
            // queries such as QueryText.Device have no placeholder and are used as given.
            using (SqlDataAdapter adapter = new SqlDataAdapter(commandText, sourceConnectionString))
            {
                adapter.Fill(result);
                return result;
            }
        }

        /// <summary>
        /// Bulk-inserts every row into the destination table named by the enum, using the caller's
        /// connection and transaction. No column mappings are set, so SqlBulkCopy matches columns
        /// by position and each source query's column order must line up with its destination
        /// table. KeepIdentity writes the source identity values instead of generating new ones, so
        /// copied ids such as DeviceId keep their source values.
        /// </summary>
        private static void TransferData(TablesEnum destinationTableEnum, DataTable dataTable, SqlConnection destinationConnection, SqlTransaction transaction)
        {
            // An empty table is skipped, so no bulk copy runs for it.
            if (dataTable.Rows.Count == 0)
                return;

            try
            {
                SqlBulkCopy bulk = new SqlBulkCopy(destinationConnection, SqlBulkCopyOptions.KeepIdentity, transaction);
                // Brackets allow names such as User, a reserved word, as table names.
                bulk.DestinationTableName = string.Format("[{0}]", destinationTableEnum.ToString());
                bulk.WriteToServer(dataTable);
                bulk.Close();
            }
            catch (Exception ex)
            {
                // Wraps any failure with the destination table name; the caller's catch then rolls
                // back the whole transfer.
                throw new ApplicationException(string.Format("Error copying table {0}. Ex: {1}", destinationTableEnum, ex.ToString()));
            }
        }

        /// <summary>
        /// For every row, parses ViewSettingsXml in the old format and writes back a newly
        /// serialized document with the same layout mode and the same tile keys.
        /// </summary>
        private static void ChangeCustomViewXml(DataTable dataTable)
        {
            foreach (DataRow dr in dataTable.Rows)
            {
                string xml = dr["ViewSettingsXml"].ToString();

                var oldViewSettings = CustomViewSettingsSymNav.DeserializeFromXml(xml);

                var newViewSettings = new CustomViewSettingsRalroLin();
                newViewSettings.LayoutMode = oldViewSettings.LayoutMode;

                foreach (var item in oldViewSettings.TileCameraAssignments)
                {
                    var oldItem = item.Value;

                    CustomViewItemRalroLin newItem = null;

                    // An empty tile stays empty: a null item is added under its key, so the set of
                    // tile keys is unchanged.
                    if (oldItem != null)
                    {
                        newItem = new CustomViewItemRalroLin();
                        newItem.CustomViewItemType = CustomViewItemType.Camera;
                        newItem.DeviceId = oldItem.DeviceId;
                        newItem.CameraId = oldItem.CameraId;
                        // Only the exact value HighQuality maps to High; anything else, including
                        // other spellings or null, becomes Low.
                        newItem.StreamQuality = oldItem.StreamQuality == "HighQuality" ? "High" : "Low";
                    }

                    newViewSettings.TileCameraAssignments.Add(item.Key, newItem);
                }

                // Replace the Xml with the new format
                dr["ViewSettingsXml"] = newViewSettings.SerializeToXml();
            }

            // Clears the pending edits; the rows keep their new XML.
            dataTable.AcceptChanges();
        }

        /// <summary>
        /// Builds the new settings from the RalroLin_Settings defaults. A mapped element keeps its
        /// default when the source has no matching element or the mapping name is empty.
        /// </summary>
        private static string GetGlobalConfigSettingsAsXml(string sourceXml)
        {
            // Elements never passed to CopyNode, such as RalroLinEULA, keep their template value
            // in every case.
            XmlDocument result = new XmlDocument();
            result.LoadXml(GlobalSettings.RalroLin_Settings);

            XmlDocument sourceDoc = new XmlDocument();
            // With no resolver, external resources referenced by the source XML are not fetched
            // while loading.
            sourceDoc.XmlResolver = null;
            sourceDoc.LoadXml(sourceXml);

            // Each call names the target element first and the source element second. An empty
            // source name, as here, keeps the default. Pairs with different names, such as
            // AlarmMonitorPort into NotificationWriter_SymTcpListenerPort, move a value between
            // differently named elements.
            CopyNode("DiagnosticPolling_DiagnosticLifeSpanInDays", "", result, sourceDoc);
            CopyNode("DiagnosticPolling_PollingInterval", "AlertManager_DiagnosticPollingInterval", result, sourceDoc);
            CopyNode("DiagnosticPolling_PollingStartTimeOfDay", "AlertManager_DiagnosticStartTimeOfDay", result, sourceDoc);
            CopyNode("DiagnosticPolling_TimerInterval", "", result, sourceDoc);
            CopyNode("DiagnosticPolling_MaxAttempts", "", result, sourceDoc);
            CopyNode("NotificationWriter_SmtpListenerPort", "", result, sourceDoc);
            CopyNode("NotificationWriter_SymTcpListenerPort", "AlarmMonitorPort", result, sourceDoc);
            CopyNode("NotificationProcessor_NotificationRequestLifeSpanInDays", "", result, sourceDoc);
            CopyNode("NotificationProcessor_NotificationLifeSpanInDays", "", result, sourceDoc);
            CopyNode("NotificationProcessor_TimerInterval", "", result, sourceDoc);
            CopyNode("SMTPAddress", "SMTPAddress", result, sourceDoc);
            CopyNode("SMTPPort", "SMTPPort", result, sourceDoc);
            CopyNode("SMTPUsername", "SMTPUsername", result, sourceDoc);
            CopyNode("SMTPPassword", "SMTPPassword", result, sourceDoc);
            CopyNode("SMTPSSL", "SMTPSSL", result, sourceDoc);
            CopyNode("ServerLanguageCode", "", result, sourceDoc);
            CopyNode("PermissionModel", "PermissionModel", result, sourceDoc);
            CopyNode("AuthenticationComplexity", "AuthenticationComplexity", result, sourceDoc);
            CopyNode("SchedulingServiceInterval", "SchedulingServiceInterval", result, sourceDoc);
            CopyNode("HeartBeatInterval", "HeartBeatInterval", result, sourceDoc);
            CopyNode("HeartBeatAllowedInactivity", "HeartBeatAllowedInactivity", result, sourceDoc);
            CopyNode("HeartBeatServiceCheckInterval", "HeartBeatServiceCheckInterval", result, sourceDoc);
            var serverUrlNode = CopyNode("ServerURL", "ServerURL", result, sourceDoc);

            // Null when ServerURL is missing from either document; otherwise every case-sensitive
            // occurrence of SymNav2 in the copied text becomes RalroLin, so a/SymNav2/b turns into
            // a/RalroLin/b.
            if (serverUrlNode != null)
                serverUrlNode.InnerText = serverUrlNode.InnerText.Replace("SymNav2", "RalroLin");

            CopyNode("CustomHelpTitle", "CustomHelpTitle", result, sourceDoc);
            CopyNode("CustomHelpLink", "CustomHelpLink", result, sourceDoc);
            CopyNode("InstantReplayInterval", "", result, sourceDoc);

            // Returns the whole document as one string, which becomes the ServerState Data value.
            return result.OuterXml;
        }

        /// <summary>
        /// Copies the text of the first element named sourceName anywhere under the source root
        /// into the first element named currentName anywhere under the target root. Returns the
        /// changed target node, or null when sourceName is empty or either element is absent; in
        /// those cases the target stays untouched.
        /// </summary>
        private static XmlNode CopyNode(string currentName, string sourceName, XmlDocument currentDoc, XmlDocument sourceDoc)
        {
            if (string.IsNullOrEmpty(sourceName))
                return null;

            XmlNode sourceNode = sourceDoc.DocumentElement.SelectSingleNode(string.Format("//{0}", sourceName));
            if (sourceNode == null)
                return null;

            XmlNode currentNode = currentDoc.DocumentElement.SelectSingleNode(string.Format("//{0}", currentName));
            if (currentNode == null)
                return null;

            // Setting InnerText replaces any child nodes with one text node holding the source's
            // concatenated text.
            currentNode.InnerText = sourceNode.InnerText;
            return currentNode;
        }

        /// <summary>
        /// Picks the replacement streaming code for a device whose stored code is TcpIFrame or
        /// ReverseTcpIFrame. Matching is exact and case-sensitive. Example: DSR gives Wavelet,
        /// while an unlisted or empty code gives ReverseTcpIFrame.
        /// </summary>
        private static string GetNewStreamType(string deviceCode)
        {
            switch (deviceCode)
            {
                case "DVMRe":
                case "DVMRe_CS_CD":
                case "DVSE":
                case "DSR":
                case "StoreSafe":
                    return "Wavelet";
                default:
                    return "ReverseTcpIFrame";
            }
        }

        private static void EnsureValidStreamingType(DataTable table)
        {
            foreach (DataRow row in table.Rows)
            {
                // Only these two codes are rewritten; any other streaming code, including DBNull
                // read as an empty string, is kept.
                if (row["ConnectionStreamingTypeCode"].ToString() == "TcpIFrame"
                    || row["ConnectionStreamingTypeCode"].ToString() == "ReverseTcpIFrame")
                {
                    row["ConnectionStreamingTypeCode"] = GetNewStreamType(row["DeviceTypeCode"].ToString());
                }
            }

            table.AcceptChanges();
        }

        /// <summary>
        /// Renames two permission codes from the alert wording to the notification wording; every
        /// other code is copied as is. Used for both the group and the per-user permission tables.
        /// </summary>
        private static void EnsureValidPermissions(DataTable table)
        {
            foreach (DataRow row in table.Rows)
            {
                if (row["PermissionCode"].ToString() == "AcknowledgeAlerts")
                    row["PermissionCode"] = "AcknowledgeNotifications";
                else if (row["PermissionCode"].ToString() == "ViewAlerts")
                    row["PermissionCode"] = "ViewNotifications";
            }

            table.AcceptChanges();
        }

        /// <summary>
        /// Member names are used verbatim as SQL table names by QueryText.Default and TransferData,
        /// so renaming a member changes which table is read or written. ServerState and
        /// NotificationHistory serve only as destinations; ServerSettings and AlertHistory serve
        /// only as sources.
        /// </summary>
        private enum TablesEnum
        {
            ServerSettings,
            DeviceFolder,
            Device,
            Camera,
            Diagnostic,
            User,
            UserGroup,
            UserGroupMember,
            UserGroupRightDirectory,
            UserGroupRightPermission,
            UserRightDirectory,
            UserRightPermission,
            NavigatorFavorite,
            CustomView,
            AlertHistory,
            ServerState,
            NotificationHistory
        }


        private static class GlobalSettings
        {
            /// <summary>
            /// Template for the converted settings, with its element values as defaults; CopyNode
            /// changes only the first element with a given name, so each name should appear once.
            /// </summary>
            internal const string RalroLin_Settings = @"<ServerSettings>
                        <ServiceSettings>
	                        <DiagnosticPolling_DiagnosticLifeSpanInDays>60</DiagnosticPolling_DiagnosticLifeSpanInDays>
	                        <DiagnosticPolling_PollingInterval>1:0:0:0</DiagnosticPolling_PollingInterval>
	                        <DiagnosticPolling_PollingStartTimeOfDay>00:00:00</DiagnosticPolling_PollingStartTimeOfDay>
	                        <DiagnosticPolling_TimerInterval>00:05:00</DiagnosticPolling_TimerInterval>
                    		<DiagnosticPolling_MaxAttempts>3</DiagnosticPolling_MaxAttempts>
	                        <NotificationWriter_SmtpListenerPort>25</NotificationWriter_SmtpListenerPort>
	                        <NotificationWriter_SymTcpListenerPort>1027</NotificationWriter_SymTcpListenerPort>
	                        <NotificationProcessor_NotificationRequestLifeSpanInDays>1</NotificationProcessor_NotificationRequestLifeSpanInDays>
	                        <NotificationProcessor_NotificationLifeSpanInDays>60</NotificationProcessor_NotificationLifeSpanInDays>
                            <NotificationProcessor_TimerInterval>00:00:03</NotificationProcessor_TimerInterval>                        
                        </ServiceSettings>
                        <BusinessServiceSettings>
	                        <SMTPAddress></SMTPAddress>
	                        <SMTPPort></SMTPPort>
	                        <SMTPUsername></SMTPUsername>
	                        <SMTPPassword></SMTPPassword>
	                        <SMTPSSL></SMTPSSL>
	                        <ServerLanguageCode></ServerLanguageCode>
	                        <PermissionModel>Simple</PermissionModel>
	                        <AuthenticationComplexity>Low</AuthenticationComplexity>
	                        <SchedulingServiceInterval>00:00:15</SchedulingServiceInterval>
	                        <HeartBeatInterval>00:00:10</HeartBeatInterval>
	                        <HeartBeatAllowedInactivity>00:00:30</HeartBeatAllowedInactivity>
	                        <HeartBeatServiceCheckInterval>00:05:00</HeartBeatServiceCheckInterval>
	                        <ServerURL></ServerURL>
	                        <RalroLinEULA>GENavv21EULA.pdf</RalroLinEULA>
	                        <CustomHelpTitle></CustomHelpTitle>
	                        <CustomHelpLink></CustomHelpLink>
	                        <InstantReplayInterval>00:00:10</InstantReplayInterval>
                        </BusinessServiceSettings>
                    </ServerSettings>";
        }

        private static class QueryText
        {
            /// <summary>
            /// Each source server row becomes one ServerState row keyed GlobalConfigSettings, with
            /// Settings exposed as Data for conversion.
            /// </summary>
            internal const string ServerSettings = @"select ServerId [ServerStateId], 'GlobalConfigSettings' [Key], Settings [Data], _Active, _RlmUserName, _RlmDateTime, _Version from ServerSettings";
            internal const string Device = @"select DeviceId, DeviceFolderId, Title, IPAddress [DeviceAddress], Port, DeviceTypeCode, DeviceFirmwareCode, ConnectionStreamingTypeCode, ChannelCount, EtherNetPassword, ModelName, ContactName, ContactPhone, ContactStreet, ContactCity, ContactState_Province, ContactPostalCode, ContactRegion_Country, Notes, _Active, _RlmUserName, _RlmDateTime, _Version from Device";
            /// <summary>
            /// comments is cast to nvarchar(1000), which silently cuts longer text to 1000
            /// characters.
            /// </summary>
            internal const string User = @"select UserId, UserName, PasswordHash, ChallengeQuestionID, ChallengeAnswer, FailedLoginCount, AccountStatusCode, IsTempUserName, IsTempPassword, FirstName, LastName, Email, Phone, PhoneExt, ConnectionPriority, PreviousPasswordHash, ExpiryDate, cast(comments as nvarchar(1000)) [Comments], SystemAccount, _Active, _RlmUserName, _RlmDateTime, _Version from [User]";
            internal const string AlertHistory = @"select AlertHistoryId [NotificationHistoryId], DeviceId, CameraId, IsDeviceAlert [IsDeviceNotification], AlertTypeCode [NotificationTypeCode], AlertStartDateTime [StartDateTime], AlertEndDateTime [EndDateTime], Indexes, ClipIndex, IsAcknowledged, AcknowledgedBy, _Active, _RlmUserName, _RlmDateTime, _Version from AlertHistory";
            /// <summary>
            /// Both Fahrenheit columns are filled with null, and AttemptNo is derived: 1 when
            /// ConnectStatus is 1, otherwise 3.
            /// </summary>
            internal const string Diagnostic = @"select DiagnosticId, DeviceId, ResponseVersion, RecordStatus, RecordDuration, RecordTimeLeft, ArchiveStatus, ArchiveDuration, ArchiveTimeLeft, CurrentTime, PowerOnDuration, SWVersion, DiskCapacity, CurrentAlarmMap, CurrentVideoLossMap, HistoryAlarmMap, HistoryVideoLossMap, PlayStatus, NoOfConnections, ModelName, IPAddress, SerialNumber, MACAddress, SystemHealth, SystemTemperature [SystemTemperatureCelsius], cast(null as nvarchar(50)) [SystemTemperatureFahrenheit], DiskTemperatures [DiskTemperaturesCelsius], cast(null as nvarchar(50)) DiskTemperaturesFahrenheit, DiskHealth, FanStatus, NoOfDaysStored, RecordStartTime, RecordEndTime, DHCPExpirationDate, DDNSUpdateStatus, DDNSUpdateDate, ConnectStatus [ConnectedStatus], case when ConnectStatus = 1 then 1 else 3 end [AttemptNo], _Active, _RlmUserName, _RlmDateTime, _Version from Diagnostic";
            /// <summary>
            /// The {0} placeholder receives the enum member name inside brackets; GetSourceTable
            /// recognises this query by its value.
            /// </summary>
            internal const string Default = @"select * from [{0}]";

            /// <summary>
            /// The statements run in the order listed, ending with [user].
            /// </summary>
            internal const string ClearTables = @"delete from UserState; delete from userrightpermission; delete from userrightdirectory; delete from [user]";

            /// <summary>
            /// Steps run in order. Devices whose type contains Sym and that have more than 16
            /// channels drop to 16, and SymSafe types go from 10 to 8 and from 6 to 4. Then any
            /// camera whose cameraNumber is at or above its device's new channelCount is deleted.
            /// Example: a Sym device with 20 channels becomes 16, and its cameras numbered 16 to 19
            /// are removed.
            /// </summary>
            internal const string RemoveIpCameras = @"update device set channelCount = 16 where channelCount > 16 and deviceTypeCode like '%Sym%';update device set channelCount = 8 where channelCount = 10 and deviceTypeCode like '%SymSafe%';update device set channelCount = 4 where channelCount = 6 and deviceTypeCode like '%SymSafe%';delete from camera from camera inner join device on camera.deviceId = device.deviceId where cameraNumber >= channelCount";
        }
    }
}
