using System;
using System.IO;
using System.Threading;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.Server;
using Xunit;

namespace FenvoBex.TruNav.Tests.Server
{
    // Runs the local scheduling worker as the service does, against a standalone (SQLite) database made on
    // first use: of two scheduled database backups, only the one whose time has passed runs (into the
    // Backup folder made beside the new database); the other stays scheduled; the service's heartbeat says it stopped.
    // It runs in its own application domain, as the service runs in its own process: under Mono, what other
    // tests' programs do to this process's configuration left its appSettings (the encryption keys) unread.
    public class LocalSchedulingTests
    {
        [Fact]
        public void OnlyTheDueBackupRuns()
        {
            AppDomain domain = AppDomain.CreateDomain("LocalScheduling", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(RunTheWorker);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private static void RunTheWorker()
        {
            string folder = Path.Combine(Path.GetTempPath(), "trunav-scheduling-" + Guid.NewGuid().ToString("N"));
            string backups = Path.Combine(folder, "Backup");
            Directory.CreateDirectory(folder);
            string settingsPath = SettingsMachine.FilePath;
            var machineId = Guid.NewGuid();
            using (new MachineFilesAside("Settings.xml"))
            {
                Directory.CreateDirectory(SettingsMachine.Folder);
                File.WriteAllText(settingsPath, "<?xml version=\"1.0\"?><MachineSettings><Id>" + machineId + "</Id>"
                    + "<DatabaseTypeClient>SqLite</DatabaseTypeClient><DatabaseTypeServer>SqLite</DatabaseTypeServer>"
                    + "<DatabaseConnectionString>" + Path.Combine(folder, "trunav.db") + "</DatabaseConnectionString>"
                    + "<LocalSchedulingServiceInterval>100</LocalSchedulingServiceInterval></MachineSettings>");
                Builder.Build();

                Backup(machineId, DateTime.Now.AddMinutes(-1), "due.bak");
                ScheduledTask later = Backup(machineId, DateTime.Now.AddHours(1), "later.bak");

                var worker = new LocalSchedulingServiceWorker("LocalSchedulingService");
                var thread = new Thread(worker.Process);
                thread.Start();
                for (int i = 0; i < 100 && !File.Exists(Path.Combine(backups, "due.db")); i++)
                {
                    Thread.Sleep(100);
                }
                // A few more cycles, in which the other task is looked at and not yet due.
                Thread.Sleep(500);
                worker.Cancel();
                thread.Join();

                Assert.True(File.Exists(Path.Combine(backups, "due.db")));
                Assert.False(File.Exists(Path.Combine(backups, "later.db")));
                Assert.Equal(ScheduledTaskStatusEnum.Scheduled, Builder.CoordinatorDataStore.ScheduledTaskById(later.Id).Status);
                Assert.Single(Builder.CoordinatorDataStore.ScheduledTasksListByStatus(ScheduledTaskStatusEnum.Completed, machineId));
                Assert.Equal("Stopped", Builder.CoordinatorDataStore.HeartbeatGet(ServiceTypeEnum.LocalScheduling, machineId).StatusMessage);
            }
        }

        private static ScheduledTask Backup(Guid machineId, DateTime when, string file)
        {
            var task = new ScheduledTaskDatabaseBackup
            {
                UserId = 2,
                MachineId = machineId,
                MachineName = Environment.MachineName,
                Type = ScheduledTaskTypeEnum.DatabaseBackup,
                ScheduledTime = when,
                Status = ScheduledTaskStatusEnum.Scheduled,
                DatabaseFile = file
            };
            Builder.CoordinatorDataStore.ScheduledTaskAdd(task);
            return task;
        }
    }
}
