using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Client;
using FenvoBex.TruNav.Common;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace FenvoBex.TruNav.Tests.ClientNoDevice
{
    /// <summary>
    /// Client jobs that need no device, through the client's own coordinators on a standalone
    /// SQLite store set into Builder the way Builder.Build does.
    /// </summary>
    public class ClientNoDeviceJobsTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "trunav-j2-" + Guid.NewGuid().ToString("N"));

        public ClientNoDeviceJobsTests()
        {
            Directory.CreateDirectory(_folder);
            Builder.CoordinatorDataStore = Open();
            Builder.CoordinatorSettings = Builder.CoordinatorDataStore.Settings;
            Builder.CoordinatorPermissions = Builder.CoordinatorDataStore.CoordinatorPermissions;
        }

        public void Dispose()
        {
            try { Directory.Delete(_folder, true); } catch (IOException) { }
        }

        private CoordinatorDataStore Open()
        {
            var store = new CoordinatorDataStore();
            store.DataAdapter.DatabaseType = DatabaseType.SqLite;
            store.DataAdapter.ConnectionString = Path.Combine(_folder, "TruNav.db");
            store.CurrentUser = new User("admin") { Id = 1 };
            return store;
        }

        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>Notification settings typed in the client are kept in the server settings.</summary>
        [Fact]
        public void NotificationSettings_AreSavedWithTheServerSettings()
        {
            // The main window reads the server settings first (CoordinatorMain).
            Builder.CoordinatorSettings.RefreshServerSetting();
            var notifications = new CoordinatorNotifications();
            notifications.PrimaryEmail = "operator@example.com";
            notifications.SmtpListenerPort = 2525;
            Builder.CoordinatorDataStore.SettingsServerSave();

            ServiceSettings saved = Open().SettingsServerLoad().Service;
            Assert.Equal("operator@example.com", saved.NotificationProcessor_PrimaryEmail);
            Assert.Equal(2525, saved.NotificationWriter_SmtpListenerPort);
        }

        /// <summary>
        /// A plate list read from a spreadsheet is shown, numbered, and written into the
        /// plate file sent to the recorder, blocked plates as the block list.
        /// </summary>
        [Fact]
        public void AnprPlateList_FromExcel_IsWrittenForTheRecorderWithItsListTypes()
        {
            string source = Path.Combine(_folder, "plates.xls");
            var workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Plates");
            string[][] rows = { new[] { "No.", "Plate", "Type", "Start" }, new[] { "1", "AB123", "allowList", "2026-01-01" }, new[] { "2", "XY999", "blockList", "2026-02-01" } };
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++)
                    (sheet.GetRow(r) ?? sheet.CreateRow(r)).CreateCell(c).SetCellValue(rows[r][c]);
            using (var stream = File.Create(source))
                workbook.Write(stream, false);

            var coordinator = new CoordinatorDeviceAnprConfig { Device = new Device { Title = "Recorder 1" } };
            using (var form = new FormAnprConfiguration(false))
            {
                typeof(CoordinatorDeviceAnprConfig).GetField("_formAnprconfig", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(coordinator, form);
                Call(coordinator, "ImportPlateListFromExcel", source);

                var shown = form.dataGridViewAnprData.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
                Assert.Equal(new[] { "AB123", "XY999" }, shown.Select(r => r.Cells[ColumnNames.PlateNumberCol].Value));
                Assert.Equal(form.BLOCKED_TYPE, shown[1].Cells[ColumnNames.PlateTypeCol].Value);

                // No recorder answers here: the send fails after the file is written, and the
                // coordinator's error box is closed as a user would.
                using (var closer = new Timer { Interval = 200 })
                {
                    closer.Tick += (s, e) =>
                    {
                        foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                            open.Close();
                    };
                    closer.Start();
                    Call(coordinator, "ImportPlateListToDevice");
                }
                IWorkbook sent;
                using (var stream = File.OpenRead(coordinator.ANPRFilePATH))
                    sent = new HSSFWorkbook(stream);
                ISheet plates = sent.GetSheetAt(0);
                Assert.Equal("AB123", plates.GetRow(1).GetCell(1).StringCellValue);
                Assert.Equal(Licenses.AllowList, plates.GetRow(1).GetCell(2).StringCellValue);
                Assert.Equal(Licenses.BlockedList, plates.GetRow(2).GetCell(2).StringCellValue);
                Assert.Equal(Color.Red, form.statusMessage.ForeColor);
            }
        }

        /// <summary>A CSV export (audit history, import report) has one column per cell: no line ends with a separator.</summary>
        [Fact]
        public void CsvExport_WritesNoEmptyLastColumn()
        {
            string file = Path.Combine(_folder, "export.csv");
            CsvExporter.ExportToCsv(file, new List<string> { "Title", "Message" }, new List<List<object>> { new List<object> { "Door 1", "Open" } });
            Assert.Equal(new[] { "'Title', 'Message'", "'Door 1', 'Open'" }, File.ReadAllLines(file));
        }

        /// <summary>
        /// A device delete the user answers No to keeps the device's recurring export task, even
        /// when the user had agreed to remove its tasks.
        /// </summary>
        [Fact]
        public void DeviceDelete_AnsweredNo_KeepsTheDevicesRecurringExportTask()
        {
            var recorder = new Device { Title = "Recorder 4", Address = "127.0.0.1", Port = 8004, Type = DeviceType.Dvr, FirmwareVersion = "1.0" };
            var camera = new Camera { Title = "Door", Number = 1, Slot = 1, Device = recorder, Parent = recorder };
            recorder.Cameras.Add(camera);
            Builder.CoordinatorDataStore.DeviceAdd(recorder);
            Builder.CoordinatorDataStore.ScheduledTaskAdd(new ScheduledTaskVideoExport { Type = ScheduledTaskTypeEnum.VideoExportRecurring, Video = new Video(camera), IsScheduledDays = true, Days = "Monday",
                StartTime = DateTime.Now, EndTime = DateTime.Now.AddDays(7) });
            CoordinatorTasks tasks = Builder.CoordinatorTasks;
            Builder.CoordinatorTasks = new CoordinatorTasks();
            string deletePrompt = FenvoBex.TruNav.Common.CoordinatorText.GetText(FenvoBex.TruNav.Common.TextId.PromptDeleteDevice);
            var navigator = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CoordinatorNavigator));
            bool deleted;
            using (var answer = new Timer { Interval = 200 })
            {
                // Yes to the task prompts, No to the delete confirmation.
                answer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                    {
                        bool isDeletePrompt = box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Any(f => f.FieldType == typeof(string) && deletePrompt.Equals(f.GetValue(box)));
                        box.DialogResult = isDeletePrompt ? DialogResult.No : DialogResult.Yes;
                    }
                };
                answer.Start();
                deleted = (bool)Call(navigator, "DeviceDelete", recorder, true);
            }

            List<int> kept = Builder.CoordinatorTasks.HasRecurringVideoExportTasks(recorder.Id);
            Builder.CoordinatorTasks = tasks;
            Assert.False(deleted);
            Assert.Single(kept);
        }

        /// <summary>A door an access control panel reports as locked is shown locked on the map.</summary>
        [Fact]
        public void DoorLockedNotification_GivesTheLockedDoorState()
        {
            var viewer = (CoordinatorViewer)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CoordinatorViewer));
            Assert.Equal(AccessControlDoorState.Locked, viewer.GetAccessControlDoorState(NotificationType.AccessControlDoorAccessAccessLocked));
        }

        /// <summary>A view whose tiles hold only cameras is saved as a camera sequence.</summary>
        [Fact]
        public void CustomViewSave_CameraSequenceOfVideoTiles_IsSaved()
        {
            CoordinatorHal hal = Builder.CoordinatorHal;
            Builder.CoordinatorHal = new CoordinatorHal();
            using (var tabbed = new TabbedViewerControl())
            using (var answer = new Timer { Interval = 200 })
            {
                var coordinator = new CoordinatorViewer(tabbed);
                Viewer viewer = tabbed.Viewers[0];
                var recorder = new Device { Title = "Recorder 5", Type = DeviceType.Tvr45HD };
                viewer.Tiles[0].Content = new VideoPlayer { Video = new Video(new Camera { Id = 7, Title = "Door", Device = recorder }) };
                var save = (FormCustomViewSave)typeof(CoordinatorViewer).GetField("_formCustomViewSave", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(coordinator);
                save.Title = "Lobby";
                save.IsCameraSequence = true;
                // OK to the save dialog and to any message.
                answer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                        open.DialogResult = DialogResult.OK;
                };
                answer.Start();
                try
                {
                    coordinator.Viewer_CustomViewSave(viewer);
                }
                catch (NullReferenceException)
                {
                    // There is no main window here for the status line written after the save.
                }
            }
            Builder.CoordinatorHal.Dispose();
            Builder.CoordinatorHal = hal;
            Assert.Contains(Builder.CoordinatorDataStore.CustomViews, v => v.Title == "Lobby" && v.Settings.IsCameraSquence);
        }

        /// <summary>Dewarp ticked for an IP camera that has no camera info yet is kept on the camera when saved.</summary>
        [Fact]
        public void IpCameraSave_DewarpOnACameraWithoutInfo_IsKept()
        {
            var camera = new Camera { Title = "Lobby" };
            new CameraIPPropertiesState(camera) { IsDewarp = true, MountType = DewarpMountType.Wall }.CopyTo(camera);

            var info = Assert.IsType<CameraInfo>(camera.Tag);
            Assert.True(info.Settings.IsDewarp);
            Assert.Equal(DewarpMountType.Wall, info.Settings.MountType);
        }

        /// <summary>The server's password rule (medium: four kinds of character) is applied as the login states it.</summary>
        [Fact]
        public void PasswordComplexity_Medium_NeedsLowerUpperDigitAndSpecial()
        {
            Builder.CoordinatorDataStore.Settings.Server.Business.AuthenticationComplexity = AuthenticationComplexityEnum.Medium;
            var login = new CoordinatorLogin();
            object[] weak = { "password1", string.Empty };
            object[] strong = { "Pass word1!", string.Empty };

            Assert.False((bool)Call(login, "IsSufficientPasswordComplexity", weak));
            Assert.NotEqual(string.Empty, weak[1]);
            Assert.True((bool)Call(login, "IsSufficientPasswordComplexity", strong));
        }

        /// <summary>The stored notification list filtered on Disk Full shows the disk-full notifications only.</summary>
        [Fact]
        public void StoredNotifications_FilteredOnDiskFull_ShowOnlyDiskFull()
        {
            Builder.CoordinatorDataStore.NotificationsUnacknowledgedCount();
            using (var connection = new SQLiteConnection("Data Source=" + Path.Combine(_folder, "TruNav.db")))
            {
                connection.Open();
                string[] types = { "DiskFull", "Motion" };
                for (int id = 0; id < types.Length; id++)
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = "INSERT INTO NotificationHistory (NotificationTypeCode, StartDateTime, Message, IsAcknowledged, NotificationHistoryId) " +
                            "VALUES (@type, @time, '', 1, @id)";
                        command.Parameters.AddWithValue("@type", types[id]);
                        command.Parameters.AddWithValue("@id", id + 1);
                        command.Parameters.AddWithValue("@time", DateTime.Today.AddHours(12));
                        command.ExecuteNonQuery();
                    }
            }
            using (var form = new FormNotifier())
            {
                BindingFlags field = BindingFlags.Instance | BindingFlags.NonPublic;
                ((RadioButton)typeof(FormNotifier).GetField("radioButtonViewStored", field).GetValue(form)).Checked = true;
                // The fourth item of the list the user sees is Disk Full.
                ((CheckedListBox)typeof(FormNotifier).GetField("checkedListBoxFilters", field).GetValue(form)).SetItemChecked(3, true);

                Assert.Equal(new[] { "DiskFull" }, Builder.CoordinatorDataStore.DataStore.NotificationResults.Select(r => r.NotificationTypeCode));
            }
        }

        /// <summary>A diagnostic polling interval of 36 hours is kept when the health diagnostics settings are saved.</summary>
        [Fact]
        public void HealthDiagnostics_Interval36Hours_IsSavedUnchanged()
        {
            Builder.CoordinatorDataStore.SettingsServerLoad().Service.DiagnosticPolling_PollingInterval = TimeSpan.FromHours(36);
            using (var form = new FormServerHealthDiagnostics())
                Call(form, "SaveDiagnosticServiceSettings");

            Assert.Equal(TimeSpan.FromHours(36), Open().SettingsServerLoad().Service.DiagnosticPolling_PollingInterval);
        }

        /// <summary>
        /// A second client asking for a recorder another user holds is shown who holds it
        /// (FormLeaseRequestor) and is refused when the window closes without a handover.
        /// </summary>
        [Fact]
        public void Lease_SecondClient_AsksTheHolderAndIsRefusedWithoutHandover()
        {
            CoordinatorDataStore first = Builder.CoordinatorDataStore;
            var recorder = new Device { Title = "Recorder 1", Address = "127.0.0.1", Port = 8000, Type = DeviceType.Dvr,
                FirmwareVersion = "1.0", UserName = "viewer", Password = "pw" };
            // One playback connection at a time, as the recorder reports it.
            recorder.Capabilities = new EvsaNia.DeviceCapabilities { MaxPlaybackConnectionsPerDevice = 1 };
            first.DeviceAdd(recorder);
            // Two users as the user editor stores them (its insert text is a hidden string here).
            using (var connection = new SQLiteConnection("Data Source=" + Path.Combine(_folder, "TruNav.db")))
            {
                connection.Open();
                foreach (string name in new[] { "alice", "bob" })
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = "INSERT INTO \"User\" (UserName, PasswordHash, IsTempUserName, IsTempPassword, FirstName, LastName, Email, IsForceLoggedOut, _Active) " +
                            "VALUES (@name, @hash, 0, 0, '', '', '', 0, 1)";
                        command.Parameters.AddWithValue("@name", first.Encrypt(CoordinatorDataStore.UsersKey, name));
                        command.Parameters.AddWithValue("@hash", first.DataAdapter.HashSha256GetWithSalt("Secret1!"));
                        command.ExecuteNonQuery();
                    }
            }
            first.RefreshUsers();

            first.CurrentUser = first.UserGet("alice");
            var holder = new CoordinatorLeases();
            holder.DeviceConnected(recorder, ConnectionType.Playback);
            holder.StopTimer();

            CoordinatorDataStore second = Open();
            second.Settings.Machine.Id = Guid.NewGuid();
            second.CurrentUser = second.UserGet("bob");
            Builder.CoordinatorDataStore = second;
            var asking = new CoordinatorLeases();
            var connecting = new System.ComponentModel.CancelEventArgs();
            string shownHolders = null;
            using (var closer = new Timer { Interval = 200 })
            {
                closer.Tick += (s, e) =>
                {
                    FormLeaseRequestor requestor = Application.OpenForms.OfType<FormLeaseRequestor>().FirstOrDefault();
                    if (requestor == null)
                        return;
                    shownHolders = string.Join(",", requestor.LeaseDevicesForConnectedUsers.Select(l => l.User.Name));
                    requestor.Close();
                };
                closer.Start();
                asking.DeviceConnecting(recorder, ConnectionType.Playback, connecting);
            }
            asking.StopTimer();

            Assert.Equal("alice", shownHolders);
            Assert.True(connecting.Cancel);
        }

        /// <summary>
        /// A handover once allowed, whose window has since closed, does not keep a later
        /// disconnect from releasing the recorder.
        /// </summary>
        [Fact]
        public void Lease_AfterAnAllowedHandoverClosed_IsReleasedOnDisconnect()
        {
            var recorder = new Device { Title = "Recorder 2", Address = "127.0.0.1", Port = 8001, Type = DeviceType.Dvr,
                FirmwareVersion = "1.0", UserName = "viewer", Password = "pw" };
            recorder.Capabilities = new EvsaNia.DeviceCapabilities { MaxPlaybackConnectionsPerDevice = 1 };
            Builder.CoordinatorDataStore.DeviceAdd(recorder);
            var leases = new CoordinatorLeases();
            leases.DeviceConnected(recorder, ConnectionType.Playback);
            leases.StopTimer();
            Assert.True(Builder.CoordinatorDataStore.LeaseDeviceExists(Builder.CoordinatorDataStore.LeaseDeviceCreate(recorder, ConnectionType.Playback)));

            var answered = new FormLeaseRequestee();
            typeof(FormLeaseRequestee).GetProperty("AccessAllowed").SetValue(answered, true);
            typeof(CoordinatorLeases).GetField("formLeaseRequestee", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(leases, answered);
            answered.Close();
            answered.Dispose();
            leases.DeviceDisconnected(recorder, ConnectionType.Playback);
            leases.StopTimer();

            Assert.False(Builder.CoordinatorDataStore.LeaseDeviceExists(Builder.CoordinatorDataStore.LeaseDeviceCreate(recorder, ConnectionType.Playback)));
        }

        /// <summary>A logical view folder moved under a folder that has no node in the tree stays where it was.</summary>
        [Fact]
        public void LogicalViewFolder_MovedUnderAFolderWithoutNode_StaysInTheTree()
        {
            using (var navigator = new Navigator())
            {
                TreeNode views = navigator.LogicalViewsAdd();
                var folder = new LogicalViewFolder { FolderId = 1, Title = "Lobby" };
                navigator.LogicalViewFolderAdd(null, folder);
                folder.Parent = new LogicalViewFolder { FolderId = 2, Title = "Floor 2" };

                navigator.LogicalViewFolderUpdate(folder);

                Assert.Same(views, navigator.LogicalViewFolderNodeFind(1).Parent);
            }
        }

        /// <summary>A view moved to a folder that has no node in the tree keeps its node where it was.</summary>
        [Fact]
        public void LogicalViewUpdate_ToAFolderWithoutNode_KeepsTheViewNode()
        {
            using (var navigator = new Navigator())
            {
                TreeNode views = navigator.LogicalViewsAdd();
                var view = new LogicalView { Id = 1, Title = "Lobby" };
                views.Nodes.Add(new TreeNode(view.Title) { Tag = view });
                view.Parent = new LogicalViewFolder { FolderId = 5 };
                navigator.LogicalViewUpdate(view);
                Assert.Same(views, navigator.LogicalViewNodeFind(1, views).Parent);
            }
        }

        /// <summary>A switch folder moved to a folder that has no node in the tree stays in the tree.</summary>
        [Fact]
        public void NetworkSwitchFolderUpdate_ToAFolderWithoutNode_KeepsTheFolderNode()
        {
            using (var navigator = new Navigator())
            {
                navigator.NetworkSwitchesNodeAdd();
                var folder = new NetworkSwitchDeviceFolder { Id = 1, Title = "Floor 1" };
                navigator.NetworkSwitchFolderAdd(null, folder);
                folder.Parent = new NetworkSwitchDeviceFolder { Id = 2, Title = "Building" };
                navigator.NetworkSwitchFolderUpdate(folder);
                Assert.NotNull(navigator.NetworkSwitchFolderNodeFind(1));
            }
        }

        /// <summary>
        /// Permissions editor: a device folder holding a device with no permission entry of its own
        /// (null Tag) whose thermal camera is permitted shows the "permitted below" icon.
        /// </summary>
        [Fact]
        public void PermissionIcons_FolderWithPermittedThermalCamera_ShowsPermittedBelow()
        {
            var thermal = new CameraThermal();
            thermal.Cameras.Add(new Camera { Tag = new CameraInfo { HasPermissions = true } });
            var device = new Device { Title = "Recorder 3" };
            device.ThermalCameras.Add(thermal);
            var folderNode = new TreeNode { Tag = new DeviceFolder { Id = 5 } };
            folderNode.Nodes.Add(new TreeNode { Tag = device });
            var devicesNode = new TreeNode();
            devicesNode.Nodes.Add(folderNode);
            using (var navigator = new NavigatorPermissions())
            {
                typeof(Navigator).GetField("treeNodeDevices", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(navigator, devicesNode);
                navigator.ShowBreadCrumbs(folderNode);
            }
            Assert.Equal(21, folderNode.ImageIndex);
        }

        /// <summary>
        /// The bookmarks loaded in the background after login join the client's bookmark map on the thread that
        /// started the load, where the user adds, reads and deletes them, and not on the worker's thread.
        /// </summary>
        [Fact]
        public void BookmarksLoadedAfterLogin_JoinTheMapOnTheStartingThread()
        {
            var camera = new Camera { Id = 7, Title = "Camera 1" };
            var device = new Device { Title = "Recorder 4" };
            device.Cameras.Add(camera);
            Builder.CoordinatorDataStore.Devices.Add(device);
            typeof(CoordinatorDataStore).GetField("_bookmarks", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(Builder.CoordinatorDataStore, new List<BookmarkInfo> { new BookmarkInfo { CameraId = 7, Title = "Door" } });
            var live = new PermissionList(false, DirectoryNodeType.Camera);
            live.SetPermission(PermissionCodeEnum.WatchLiveVideo, AuthorizationCodeEnum.Allowed);
            var permissions = new EffectivePermissionTree(new PermissionTree(false), 0, null, null, null, Builder.CoordinatorDataStore);
            permissions.EffectiveTree.SetPermissionList(DirectoryNodeType.Camera, 7, live);
            Builder.CoordinatorPermissions.CurrentUserPermissions = permissions;
            // The client's coordinator without the event hooks of its constructor.
            var bookmarks = (CoordinatorBookmarks)FormatterServices.GetUninitializedObject(typeof(CoordinatorBookmarks));
            typeof(CoordinatorBookmarks).GetField("_bookmarks", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(bookmarks, new Dictionary<Camera, List<BookmarkInfo>>());

            var uiThread = new QueuedContext();
            var previous = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(uiThread);
            try { bookmarks.LoadAllBookMarks(); }
            finally { System.Threading.SynchronizationContext.SetSynchronizationContext(previous); }
            Action completed;
            Assert.True(uiThread.Posted.TryTake(out completed, 10000));
            Assert.Empty(bookmarks.Bookmarks);
            completed();
            Assert.Equal("Door", bookmarks.Bookmarks[camera].Single().Title);
        }

        /// <summary>
        /// A player downloaded while the installed one was in use waits in the player's Temp folder; at the next
        /// start the client installs it when it is a new version, newer than the installed one.
        /// </summary>
        [Fact]
        public void DownloadedPlayerOfANewVersion_IsInstalledAtTheNextStart()
        {
            string older = typeof(ClientNoDeviceJobsTests).Assembly.Location, newer = typeof(FactAttribute).Assembly.Location;
            Assert.NotEqual(FileVersionInfo.GetVersionInfo(older).FileVersion, FileVersionInfo.GetVersionInfo(newer).FileVersion);
            using (new MachineFilesAside(Path.Combine("Player", "standaloneplayer.exe"), Path.Combine("Player", "Temp", "standaloneplayer.exe")))
            {
                Directory.CreateDirectory(SettingsMachine.PlayerTempFolderPath);
                File.Copy(older, SettingsMachine.PlayerFilePath);
                File.SetLastWriteTimeUtc(SettingsMachine.PlayerFilePath, DateTime.UtcNow.AddDays(-2));
                File.Copy(newer, SettingsMachine.PlayerTempFilePath);
                File.SetLastWriteTimeUtc(SettingsMachine.PlayerTempFilePath, DateTime.UtcNow.AddDays(-1));

                typeof(CoordinatorCloudUpdates).GetMethod("CopyPlayer", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);

                Assert.Equal(FileVersionInfo.GetVersionInfo(newer).FileVersion, FileVersionInfo.GetVersionInfo(SettingsMachine.PlayerFilePath).FileVersion);
                Assert.False(Directory.Exists(SettingsMachine.PlayerTempFolderPath));
            }
        }

        /// <summary>The client's resolver loads the language pack asked for from the machine's LanguagePack folder.</summary>
        [Fact]
        public void LanguagePackAssembly_IsResolvedFromTheLanguagePackFolder()
        {
            using (new MachineFilesAside(Path.Combine("LanguagePack", "LanguagePack.dll")))
            {
                Directory.CreateDirectory(SettingsMachine.LanguagePackFolderPath);
                File.Copy(typeof(FactAttribute).Assembly.Location, SettingsMachine.LanguagePackFilePath);

                Assembly pack = CoordinatorCloudUpdates.CurrentDomain_AssemblyResolve(null, new ResolveEventArgs("LanguagePack, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"));

                Assert.Equal(typeof(FactAttribute).Assembly.GetName().Name, pack?.GetName().Name);
            }
        }

        /// <summary>
        /// A plain press on a node of a multi-selection keeps the selection, so the group can be dragged; the
        /// release without a drag then selects that node alone.
        /// </summary>
        [Fact]
        public void TreeMultiSelection_PlainPressOnASelectedNode_KeepsTheGroupUntilRelease()
        {
            using (var form = new Form())
            {
                var tree = new TreeViewMultiSelect { Dock = DockStyle.Fill };
                form.Controls.Add(tree);
                TreeNode first = tree.Nodes.Add("Camera 1"), second = tree.Nodes.Add("Camera 2");
                first.Tag = new Camera();
                second.Tag = new Camera();
                form.Show();
                tree.SelectedNodes = new List<TreeNode> { first, second };
                Point onFirst = new Point(first.Bounds.X + 5, first.Bounds.Y + first.Bounds.Height / 2);

                Call(tree, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, onFirst.X, onFirst.Y, 0));
                Assert.Equal(new[] { first, second }, tree.SelectedNodes);
                Call(tree, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, onFirst.X, onFirst.Y, 0));
                Assert.Equal(new[] { first }, tree.SelectedNodes);
            }
        }

        /// <summary>An address-book line with a plain IP address gives the device the port of the port column.</summary>
        [Fact]
        public void AddressBookImport_PlainAddress_TakesThePortColumn()
        {
            string file = Path.Combine(_folder, "addressbook.csv");
            File.WriteAllText(file, "Shop,1 Main St,Town,ST,12345,US,192.168.1.20,8000,DVR,4,SN1,Owner,555,,,," + Environment.NewLine);
            var import = new AddressBookImportWaveReader(file);
            import.ImportFromFile();

            Assert.Equal(8000, import.DevicesImported.Single().Device.Port);
        }

        /// <summary>A map tile dragged onto a video tile swaps with it, and the viewer still lists the map and the video.</summary>
        [Fact]
        public void MapTileDroppedOnAVideoTile_BothStayListedInTheViewer()
        {
            using (var tabbed = new TabbedViewerControl())
            {
                var coordinator = new CoordinatorViewer(tabbed);
                Viewer viewer = tabbed.Viewers[0];
                var map = new MapControl();
                var player = new VideoPlayer();
                viewer.Tiles[0].MapControl = map;
                viewer.Maps.Add(map);
                viewer.Tiles[1].VideoPlayer = player;
                viewer.VideoPlayers.Add(player);

                Call(coordinator, "Viewer_MapControlDropped", viewer.Tiles[1], map);

                Assert.Equal(new[] { map }, viewer.Maps);
                Assert.Equal(new[] { player }, viewer.VideoPlayers);
            }
        }

        /// <summary>The face match search window opens with today's whole day, up to 23:59:59, as its range.</summary>
        [Fact]
        public void FaceMatchSearch_Opens_WithTodaysWholeDay()
        {
            using (var form = new FormFaceMatchSearch())
            {
                var end = (FenvoBex.TruNav.CommonUi.NavDateTimePicker)typeof(FormFaceMatchSearch)
                    .GetField("dateTimePickerEndDate", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Assert.Equal(DateTime.Today.AddDays(1).AddSeconds(-1), end.Value);
            }
        }

        /// <summary>A camera unchecked in the face match search is left out: only the checked cameras' captures are shown and counted.</summary>
        [Fact]
        public void FaceMatchSearch_UncheckedCamera_IsLeftOutOfTheResults()
        {
            var device = new Device { Title = "Recorder" };
            device.Cameras.Add(new Camera { Title = "Gate", Slot = 0 });
            device.Cameras.Add(new Camera { Title = "Hall", Slot = 1 });
            using (var form = new FormFaceMatchSearch { Device = device })
            {
                form.Populate();
                var cameras = (CheckedListBox)typeof(FormFaceMatchSearch).GetField("checkedListBoxFaceMatchCameras", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                cameras.SetItemChecked(1, false);
                var result = new EvsaNia.Vendors.Hikvision.FaceDetection.FCSearchResult { MatchList = new EvsaNia.Vendors.Hikvision.FaceDetection.FCMatchList { MatchElements = new List<EvsaNia.Vendors.Hikvision.FaceDetection.FCMatchElement> { new EvsaNia.Vendors.Hikvision.FaceDetection.FCMatchElement { ChannelID = 1 }, new EvsaNia.Vendors.Hikvision.FaceDetection.FCMatchElement { ChannelID = 2 } } } };

                form.LoadFCSearchResults(result);

                var grid = (DataGridView)typeof(FormFaceMatchSearch).GetField("dataGridViewFaceSearchResults", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Assert.Equal(new object[] { "Gate" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["ColumnCamera"].Value));
                Assert.Single(result.MatchList.MatchElements);
            }
        }

        /// <summary>A UI thread whose posted callbacks wait until the test runs them.</summary>
        private class QueuedContext : System.Threading.SynchronizationContext
        {
            public readonly BlockingCollection<Action> Posted = new BlockingCollection<Action>();

            public override void Post(System.Threading.SendOrPostCallback d, object state)
            {
                Posted.Add(() => d(state));
            }
        }
    }
}
