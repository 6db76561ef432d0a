/*
 * Drives the web service's SOAP methods directly, each test on its own instance whose private
 * coordinator data store is pointed by reflection at a new SQLite file in the temp folder, which
 * Dispose deletes. The constructor also builds the access token from the service's own seed, and
 * most calls pass it. Input tables for the add methods are made by Row from an empty DataStore
 * table's schema, so column names and types match the store's. Tests then read their rows back
 * through the populate or get methods, or check that a wrong or stale token makes the call throw.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.WebService;
using Xunit;

namespace FenvoBex.TruNav.Tests.WebService
{
    /// <summary>
    /// The SOAP methods through ServerWebService itself, each test on a new SQLite file that the
    /// data layer creates (the service's connection string is pointed at it after construction).
    /// </summary>
    [Collection("CommonStatics")]
    public class ServerWebServiceTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each test instance gives each test its own database file.
        /// </summary>
        private readonly string _databaseFile = Path.Combine(Path.GetTempPath(), "ws-" + Guid.NewGuid().ToString("N") + ".db");
        private readonly ServerWebService _service = new ServerWebService();
        private readonly WebServiceToken _token;

        public ServerWebServiceTests()
        {
            // The store is read after the service has been constructed, so the type and connection
            // string set next replace any that construction set.
            var store = (CoordinatorDataStore)typeof(ServerWebService)
                .GetField("_coordinatorDataStore", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_service);
            store.DataAdapter.DatabaseType = DatabaseType.SqLite;
            store.DataAdapter.ConnectionString = _databaseFile;
            // Every test that is not about tokens passes this token, built from the seed the
            // service itself returns.
            _token = new WebServiceToken { AccessToken = _service.GetAccessTokenSeed() };
        }

        public void Dispose()
        {
            File.Delete(_databaseFile);
        }

        /// <summary>A one-row copy of a store table with the given column values.</summary>
        private static DataTable Row(DataTable storeTable, params object[] namesAndValues)
        {
            // Clone copies the columns and constraints but no rows, so the one row added fits the
            // store table's schema.
            DataTable table = storeTable.Clone();
            DataRow row = table.NewRow();
            // The arguments alternate column name and value: ("Title", "Site A", "ParentFolderId",
            // 0) fills two columns, the others keep their defaults or DBNull; an odd count throws
            // at i + 1.
            for (int i = 0; i < namesAndValues.Length; i += 2)
                row[(string)namesAndValues[i]] = namesAndValues[i + 1];
            table.Rows.Add(row);
            return table;
        }

        /// <summary>
        /// Builds a token from the seed calculated for the given day, so a test can present an
        /// earlier day's token.
        /// </summary>
        private static WebServiceToken TokenOf(DateTime day)
        {
            return new WebServiceToken { AccessToken = WebServiceToken.CalculateAccessTokenSeed(day) };
        }

        [Fact]
        public void Token_TodaysAndYesterdaysSeedsPass_OlderOrWrongOnesAreRefused()
        {
            // Yesterday's seed is accepted: the call returns the count, zero on the empty
            // database, instead of throwing.
            Assert.Equal(0, _service.NotificationsUnacknowledgedCount(TokenOf(DateTime.Today.AddDays(-1)), 1));

            // A seed from two days back is refused with a message naming the invalid token; a
            // string that is no seed is refused too, on another method.
            Exception refused = Assert.ThrowsAny<Exception>(() => _service.NotificationsUnacknowledgedCount(TokenOf(DateTime.Today.AddDays(-2)), 1));
            Assert.Contains("Invalid access token", refused.Message);
            Assert.ThrowsAny<Exception>(() => _service.DevicesAndCamerasPopulate(new WebServiceToken { AccessToken = "wrong" }));
        }

        [Fact]
        public void DeviceAndFolder_AddedAreReadBack()
        {
            var dataStore = new DataStore();
            // The folder is added with parent 0, and the returned ids are then used to pick these
            // rows out of everything DevicesAndCamerasPopulate returns.
            int folderId = _service.DeviceFolderAdd(_token, Row(dataStore.DeviceFolder, "Title", "Site A", "ParentFolderId", 0));
            int deviceId = _service.DeviceAdd(_token, Row(dataStore.Device, "Title", "Recorder 1", "DeviceFolderId", folderId, "DeviceAddress", "127.0.0.1"));

            DataSet devices = _service.DevicesAndCamerasPopulate(_token);

            Assert.Equal("Site A", devices.Tables["DeviceFolder"].Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["DeviceFolderId"]) == folderId)["Title"]);
            DataRow device = devices.Tables["Device"].Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["DeviceId"]) == deviceId);
            Assert.Equal("Recorder 1", device["Title"]);

            _service.DeviceDelete(_token, deviceId);
            Assert.DoesNotContain(_service.DevicesAndCamerasPopulate(_token).Tables["Device"].Rows.Cast<DataRow>(), r => Convert.ToInt32(r["DeviceId"]) == deviceId);
        }

        [Fact]
        public void AuthenticateClientVersion_MatchesOnlyTheDataLayersVersion()
        {
            // Only the data layer assembly's own version string is accepted; any other string,
            // here one with a suffix, is refused.
            string serverVersion = typeof(DataAdapter).Assembly.GetName().Version.ToString();
            Assert.True(_service.AuthenticateClientVersion(_token, serverVersion));
            Assert.False(_service.AuthenticateClientVersion(_token, "1.0.0.0-older"));
        }

        [Fact]
        public void SettingsServer_UpdatedDocumentIsReadBack()
        {
            var document = new XmlDocument();
            document.LoadXml("<ServerSettings><SmtpServer>127.0.0.1</SmtpServer></ServerSettings>");
            _service.SettingsServerUpdate(_token, document, "admin");

            Assert.Equal("127.0.0.1", _service.SettingsServerGet(_token).SelectSingleNode("//SmtpServer").InnerText);
        }

        [Fact]
        public void ScheduledTasksByStatus_AllOrTheNextOne_OfTheUserAndStatus()
        {
            var dataStore = new DataStore();
            // Three tasks for user 1, two scheduled and one completed, none of them given a
            // machine id.
            foreach (string status in new[] { "Scheduled", "Scheduled", "Completed" })
                _service.ScheduledTaskAdd(_token, Row(dataStore.ScheduledTask, "ScheduledTaskId", 0, "UserId", 1, "_Active", true, "RemoveTaskOnCompleted", false, "ParametersXml", "<Parameters />",
                    "ScheduledTaskStatusCode", status, "ScheduledTaskTypeCode", "DatabaseBackup", "ScheduledTime", DateTime.Now));

            // A new machine id that no task carries still finds the tasks: true returns all
            // matching tasks (2), false only one.
            Guid machine = Guid.NewGuid();
            Assert.Equal(2, _service.ScheduledTasksByStatus(_token, machine, "Scheduled", true).Tables[0].Rows.Count);
            Assert.Single(_service.ScheduledTasksByStatus(_token, machine, "Scheduled", false).Tables[0].Rows.Cast<DataRow>());
            // User 1 gets all three tasks whatever their status; user 2 gets none.
            Assert.Equal(3, _service.ScheduledTasksPopulate(_token, 1, machine).Tables[0].Rows.Count);
            Assert.Empty(_service.ScheduledTasksPopulate(_token, 2, machine).Tables[0].Rows.Cast<DataRow>());
        }

        [Fact]
        public void PtzSequence_AddedIsPopulated()
        {
            var dataStore = new DataStore();
            int id = _service.PtzSequenceAdd(_token, Row(dataStore.PtzSequences, "SequenceName", "Tour 1", "CameraId", 1, "Enabled", true));

            // The id is searched for in every returned table that has a PtzSequenceId column, so
            // the check does not depend on the table's position in the set.
            Assert.Contains(_service.PtzSequencesPopulate(_token).Tables.Cast<DataTable>().SelectMany(t => t.Rows.Cast<DataRow>()),
                r => r.Table.Columns.Contains("PtzSequenceId") && Convert.ToInt32(r["PtzSequenceId"]) == id);
        }

        [Fact]
        public void CustomView_AddedIsPopulatedForItsUser()
        {
            var dataStore = new DataStore();
            // The view is added for user 7 and must come back when that user's views are
            // populated.
            int id = _service.CustomViewAdd(_token, Row(dataStore.CustomView, "UserId", 7, "Title", "Lobby", "_Active", 1));

            Assert.Contains(_service.CustomViewsPopulate(_token, 7).Tables[0].Rows.Cast<DataRow>(), r => Convert.ToInt32(r["CustomViewId"]) == id);
        }

        [Fact]
        public void DiagnosticsAdd_WithAWrongTokenIsRefused()
        {
            var dataStore = new DataStore();
            // Even a diagnostics add is refused with a wrong token, with the same message as the
            // other calls.
            Exception refused = Assert.ThrowsAny<Exception>(() => _service.DiagnosticsAdd(new WebServiceToken { AccessToken = "wrong" },
                Row(dataStore.Diagnostic, "DeviceId", 5)));
            Assert.Contains("Invalid access token", refused.Message);
        }

        [Fact]
        public void LeaseDevice_AddedIsFoundByDeviceAndDeletedByClient()
        {
            var dataStore = new DataStore();
            Guid client = Guid.NewGuid();
            // The trailing 5 repeats the row's DeviceId, the device by which the lease is then
            // looked up.
            _service.LeaseDeviceAdd(_token, Row(dataStore.LeaseDevice, "DeviceId", 5, "ClientId", client, "UserId", 1,
                "ConnectionType", 0, "HeartBeat", DateTime.UtcNow), 5);
            Assert.Single(_service.LeaseDeviceGetByDeviceId(_token, 5).Tables[0].Rows.Cast<DataRow>());

            // Deletion uses device 5, the same client and connection type 0, the values the lease
            // row was added with, after which the lookup finds nothing.
            _service.LeaseDeviceDelete(_token, 5, client, 0);
            Assert.Empty(_service.LeaseDeviceGetByDeviceId(_token, 5).Tables[0].Rows.Cast<DataRow>());
        }
    }
}
