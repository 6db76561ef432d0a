/*
 * Drives CoordinatorDataStore against a real SQLite file in a unique temporary folder; xunit makes
 * a new instance for each test, so each test gets its own folder, which Dispose deletes. Open sets
 * the database type and uses the bare file path as the connection string. OpenAs adds the current
 * user, and Reload opens a second store on the same file and populates it, standing in for another
 * client. Tests write through one store and then check the result through another store, through
 * the raw DataSet tables, or through a direct SQLiteConnection. Together these show what reached
 * the database, not just what sits in memory.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.ServiceModel;
using EvsaNia;
using FenvoBex.TruNav.Common;
using Xunit;

namespace FenvoBex.TruNav.Tests.Data
{
    /// <summary>
    /// The data layer as the client drives it: a CoordinatorDataStore on a standalone SQLite
    /// file, created on first open.
    /// </summary>
    public class CoordinatorDataStoreTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so parallel or repeated runs never
        /// share a folder.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "trunav-data-" + Guid.NewGuid().ToString("N"));
        private readonly string _database;

        public CoordinatorDataStoreTests()
        {
            Directory.CreateDirectory(_folder);
            _database = Path.Combine(_folder, "TruNav.db");
        }

        public void Dispose()
        {
            // Only IOException is swallowed, for example from a file still held open, so cleanup
            // never fails a test that passed; other exceptions still propagate.
            try { Directory.Delete(_folder, true); } catch (IOException) { }
        }

        private CoordinatorDataStore Open(string connectionString)
        {
            var store = new CoordinatorDataStore();
            store.DataAdapter.DatabaseType = DatabaseType.SqLite;
            // The store takes the plain path here, while the direct SQLite queries below need a
            // "Data Source=" prefix.
            store.DataAdapter.ConnectionString = connectionString;
            return store;
        }

        private CoordinatorDataStore OpenAs(int userId, string userName)
        {
            // Every store opened this way shares the one database file, which is what lets a
            // second store read the first one's writes.
            var store = Open(_database);
            store.CurrentUser = new User(userName) { Id = userId };
            return store;
        }

        /// <summary>A second client on the same database: what it shows after populating.</summary>
        private CoordinatorDataStore Reload()
        {
            var store = OpenAs(1, "operator");
            // Populating is what loads the device folders and devices that the assertions then
            // read.
            store.DevicesAndCamerasPopulate();
            return store;
        }

        [Fact]
        public void FolderAndDevice_AreStoredRenamedAndDeleted()
        {
            var store = OpenAs(1, "operator");
            // The device tree is read before anything is added, as the client shows it first.
            Assert.Empty(store.Devices);
            var folder = new DeviceFolder { Title = "Site A" };
            store.DeviceFolderAdd(folder);
            var recorder = new Device { Title = "Recorder 1", Address = "127.0.0.1", Port = 8000, Type = DeviceType.Dvr,
                FirmwareVersion = "1.0", ParentFolderId = folder.Id, UserName = "viewer", Password = "pw" };
            store.DeviceAdd(recorder);

            var other = Reload();
            Assert.Equal("Site A", other.DeviceFolders.Single(f => f.Id == folder.Id).Title);
            var read = other.Devices.Single(d => d.Id == recorder.Id);
            Assert.Equal("Recorder 1", read.Title);
            Assert.Equal(folder.Id, read.ParentFolderId);
            // The login is stored encrypted with the device id, and read back in clear.
            var row = ((DataSet)other.DataStore).Tables["Device"].Rows.Cast<DataRow>().Single(r => (int)r["DeviceId"] == recorder.Id);
            Assert.NotEqual("viewer", row["EthernetUsername"]);
            Assert.Equal("viewer", read.UserName);

            folder.Title = "Site B";
            store.DeviceFolderUpdate(folder);
            Assert.Equal("Site B", Reload().DeviceFolders.Single(f => f.Id == folder.Id).Title);

            store.DeviceDelete(recorder);
            store.DeviceFolderDelete(folder);
            // DeviceGet returning null shows that the same store also drops the device from its
            // own cache, not only from the file.
            Assert.Null(store.DeviceGet(recorder.Id));
            other = Reload();
            Assert.DoesNotContain(other.Devices, d => d.Id == recorder.Id);
            Assert.DoesNotContain(other.DeviceFolders, f => f.Id == folder.Id);
        }

        /// <summary>A folder row as stored: its title and its parent (null at the top level).</summary>
        private object[] StoredFolder(string table, string idColumn, int id)
        {
            // A separate connection reads the file directly, so values the store keeps in memory
            // cannot hide what was written.
            using (var connection = new SQLiteConnection("Data Source=" + _database))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                // The table and id-column names cannot be bound as parameters, so they are
                // concatenated (with the table quoted); only the id value is bound.
                command.CommandText = "SELECT Title, ParentFolderId FROM \"" + table + "\" WHERE " + idColumn + " = @id";
                command.Parameters.AddWithValue("@id", id);
                using (var reader = command.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    // The raw reader values are returned, so a null parent comes back as
                    // DBNull.Value, which is what callers compare against.
                    return new[] { reader[0], reader[1] };
                }
            }
        }

        [Fact]
        public void TopLevelSpeakerAndAccessControlFolders_AreRenamed()
        {
            var store = OpenAs(1, "operator");
            // Folders at the top level have no parent: their ParentFolderId stays null.
            var speakers = store.DataStore.SpeakerFolder.NewSpeakerFolderRow();
            speakers.Title = "Speakers";
            speakers._RlmUserName = "operator";
            speakers._RlmDateTime = DateTime.Now;
            // The Add call returns the new id, and the same row object is then updated, so that
            // update must keep the null parent.
            int speakersId = store.DataAdapter.SpeakerFolderAdd(speakers);
            speakers.Title = "Lobby speakers";
            store.DataAdapter.SpeakerFolderUpdate(speakers);
            var doors = store.DataStore.AccessControlPanelFolder.NewAccessControlPanelFolderRow();
            doors.Title = "Doors";
            doors._RlmUserName = "operator";
            doors._RlmDateTime = DateTime.Now;
            int doorsId = store.DataAdapter.AccessControlPanelFolderAdd(doors);
            doors.Title = "Front doors";
            store.DataAdapter.AccessControlPanelFolderUpdate(doors);

            Assert.Equal(new object[] { "Lobby speakers", DBNull.Value }, StoredFolder("SpeakerFolder", "SpeakerFolderId", speakersId));
            // The id column is named AccessControlFolderId, not after the table, so the helper
            // takes the column name separately.
            Assert.Equal(new object[] { "Front doors", DBNull.Value }, StoredFolder("AccessControlPanelFolder", "AccessControlFolderId", doorsId));
        }

        [Fact]
        public void EncoderOfARecorder_KeepsItsLoginAfterReload()
        {
            var store = OpenAs(1, "operator");
            Assert.Empty(store.Devices);
            var recorder = new Device { Title = "Recorder 1", Address = "127.0.0.1", Port = 8000, Type = DeviceType.Dvr,
                FirmwareVersion = "1.0", UserName = "viewer", Password = "pw" };
            var encoder = new Encoder { Title = "Encoder 1", Address = "127.0.0.2", Port = 8000, Type = DeviceType.EncoderHikvision,
                FirmwareVersion = "1.0", UserName = "encoder", Password = "secret", ParentDevice = recorder };
            // Because the encoder is attached to the recorder before DeviceAdd, adding the
            // recorder alone must also store the encoder and give it an id.
            recorder.Encoders.Add(encoder);
            store.DeviceAdd(recorder);

            // The encoder's login is stored encrypted with its own id, as the recorder's is, and
            // another client reads it back in clear.
            var other = Reload();
            // The column name is spelled EtherNetPassword here and EthernetUsername above; the
            // lookup must match each spelling.
            var row = ((DataSet)other.DataStore).Tables["Device"].Rows.Cast<DataRow>().Single(r => (int)r["DeviceId"] == encoder.Id);
            Assert.NotEqual("secret", row["EtherNetPassword"]);
            var read = other.GetDevice(encoder.Id);
            Assert.Equal("encoder", read.UserName);
            Assert.Equal("secret", read.Password);
        }

        [Fact]
        public void BulkConfigurationTask_IsSavedAndReadBack()
        {
            var store = OpenAs(1, "operator");
            Assert.Empty(store.Devices);
            var recorder = new Device { Title = "Recorder 1", Address = "127.0.0.1", Port = 8000, Type = DeviceType.Dvr,
                FirmwareVersion = "1.0", UserName = "viewer", Password = "pw" };
            store.DeviceAdd(recorder);
            var task = new ScheduledTaskBulkConfiguration { Device = recorder, BulkConfigurationData = "<Settings Brightness=\"5\" />",
                ScheduledTime = DateTime.Now };
            store.ScheduledTaskAdd(task);

            // Another client reads the task back with its device and its configuration.
            var read = Assert.IsType<ScheduledTaskBulkConfiguration>(Reload().ScheduledTaskById(task.Id));
            Assert.Equal(recorder.Id, read.Device.Id);
            Assert.Equal("<Settings Brightness=\"5\" />", read.BulkConfigurationData);
        }

        [Fact]
        public void ScheduledTaskRowsCount_TellsWhetherTheTaskListHasTasks()
        {
            // The task list's "remove all" asks this before it prompts the user.
            var store = OpenAs(1, "operator");
            // Despite its name, the method returns a bool: false on an empty task table, true once
            // one task exists.
            Assert.False(store.GetScheduledTaskRowsCount());
            store.ScheduledTaskAdd(new ScheduledTaskDatabaseBackup { DatabaseFile = "backup.db", ScheduledTime = DateTime.Now });

            Assert.True(store.GetScheduledTaskRowsCount());
        }

        [Fact]
        public void BookmarkAdd_BeforeTheBookmarksWereRead_ListsTheBookmarkOnce()
        {
            var store = OpenAs(1, "operator");
            var bookmark = new BookmarkInfo("Door", "Opened", DateTime.Now) { CameraId = 7 };
            store.BookmarkAdd(bookmark);

            // The added instance itself must be listed exactly once, even though Bookmarks is
            // first read after the add; a fresh store must also read back the same id once.
            Assert.Same(bookmark, Assert.Single(store.Bookmarks));
            Assert.Equal(bookmark.Id, Assert.Single(OpenAs(1, "operator").Bookmarks).Id);
        }

        [Fact]
        public void TopLevelDecoderFolder_IsAddedAndRenamed()
        {
            var store = OpenAs(1, "operator");
            // A folder at the top level has no parent: its ParentFolderId stays null.
            var row = store.DataStore.DecoderFolder.NewDecoderFolderRow();
            row.Title = "Decoders";
            row._RlmUserName = "operator";
            row._RlmDateTime = DateTime.Now;
            int id = store.DataAdapter.DecoderFolderAdd(row);
            row.Title = "Wall decoders";
            store.DataAdapter.DecoderFolderUpdate(row);

            Assert.Equal(new object[] { "Wall decoders", DBNull.Value }, StoredFolder("DecoderFolder", "DecoderFolderId", id));
        }

        [Fact]
        public void UserAuthenticate_RefusesWrongPassword()
        {
            var store = Open(_database);
            int userId;
            // The first query creates the database: it has no users yet.
            Assert.Throws<AuthenticationException>(() => store.UserAuthenticate("operator", "secret", out userId));
            Assert.True(File.Exists(_database));

            // A user as the user editor stores it: encrypted name, salted hash of the password.
            using (var connection = new SQLiteConnection("Data Source=" + _database))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = "INSERT INTO \"User\" (UserName, PasswordHash, _Active) VALUES (@name, @hash, 1)";
                // The name is encrypted with UsersKey and the password hashed with salt, the same
                // way UserAuthenticate is expected to check them; _Active is set to 1.
                command.Parameters.AddWithValue("@name", store.Encrypt(CoordinatorDataStore.UsersKey, "operator"));
                command.Parameters.AddWithValue("@hash", store.DataAdapter.HashSha256GetWithSalt("secret"));
                command.ExecuteNonQuery();
            }

            // Success here is simply the absence of an exception, plus a positive id.
            store.UserAuthenticate("operator", "secret", out userId);
            Assert.True(userId > 0);
            Assert.Throws<AuthenticationException>(() => store.UserAuthenticate("operator", "wrong", out userId));
        }

        [Fact]
        public void UserAuthenticate_WithTheServerOffline_GivesTheUsersId()
        {
            // With the server offline the users come from the copy the client keeps.
            var store = Open(_database);
            // In offline mode the user row is added only to the in-memory DataStore, never to the
            // file, and authentication must find id 7 there.
            store.DataAdapter.DatabaseType = DatabaseType.RemoteOffline;
            var user = store.DataStore.User.NewUserRow();
            user.UserId = 7;
            user.UserName = store.Encrypt(CoordinatorDataStore.UsersKey, "operator");
            user.PasswordHash = store.DataAdapter.HashSha256GetWithSalt("secret");
            store.DataStore.User.AddUserRow(user);

            int userId;
            store.UserAuthenticate("operator", "secret", out userId);
            Assert.Equal(7, userId);
        }

        [Fact]
        public void SaveOfflineAuditHistory_KeepsTheEntriesSavedEarlierAndNotYetSent()
        {
            var store = OpenAs(1, "operator");
            using (new MachineFilesAside(Path.GetFileName(store.OfflineAuditHistoryFilepath)))
            {
                // The machine settings folder must exist before SaveOfflineAuditHistory writes its
                // file there.
                Directory.CreateDirectory(SettingsMachine.Folder);
                // The server was offline at two exits in a row, so the first file was never sent.
                store.AuditHistoryAddOffline(AuditEvents.Logon, "Login", "First session");
                store.SaveOfflineAuditHistory();
                store.AuditHistoryAddOffline(AuditEvents.Logon, "Login", "Second session");
                store.SaveOfflineAuditHistory();

                var saved = new DataSet();
                saved.ReadXml(store.OfflineAuditHistoryFilepath);
                // The second save must merge into the existing file instead of overwriting it:
                // both entries are kept, in the order they were added.
                Assert.Equal(new object[] { "First session", "Second session" }, saved.Tables[0].Rows.Cast<DataRow>().Select(r => r["Details"]));
            }
        }

        [Fact]
        public void Query_OnMissingDatabase_ReportsTheOpenError()
        {
            // A path that is not a database file is refused before anything is created.
            var store = Open(Path.Combine(_folder, "missing"));
            store.CurrentUser = new User("operator") { Id = 1 };

            // Assert.Throws requires exactly Exception, not a subtype; the inner exception's
            // message must name the bad path.
            var error = Assert.Throws<Exception>(() => store.DevicesAndCamerasPopulate());
            Assert.Equal("The local database could not be opened.", error.Message);
            Assert.Contains("missing", error.InnerException.Message);
            // Nothing may be created at the bad path, unlike the normal first open, which creates
            // the database.
            Assert.False(File.Exists(Path.Combine(_folder, "missing")));
        }

        [Fact]
        public void GroupNotificationAdd_OnAServerThatCannotBeReached_ReportsTheConnectionError()
        {
            // A client in remote mode whose server address has nothing listening.
            var store = OpenAs(1, "operator");
            // Switching to remote mode after OpenAs makes the same store send calls to the web
            // service instead of the local file; port 9 on the loopback address has no listener.
            store.DataAdapter.DatabaseType = DatabaseType.Remote;
            store.DataAdapter.WebServiceUri = "https://127.0.0.1:9/TruNavWebService.svc";
            store.DataAdapter.LoadWebServiceToken();

            var error = Record.Exception(() => store.GroupNotificationAdd(new GroupNotification { Title = "Night shift", Settings = "" }));
            // IsAssignableFrom accepts any CommunicationException subtype, such as the
            // endpoint-not-found error WCF raises when nothing answers.
            Assert.IsAssignableFrom<CommunicationException>(error);
        }
    }
}
