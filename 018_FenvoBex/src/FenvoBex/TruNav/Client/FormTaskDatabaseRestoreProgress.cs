using System;
using System.ComponentModel;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Runs a database restore while showing a busy bar: the task's file, user name and password
    /// go to CoordinatorDataStore.DatabaseRestore on a worker, and the window closes itself when
    /// the restore ends. DbRestoreSuccess tells CoordinatorTasks whether it worked.
    /// </summary>
    public class FormTaskDatabaseRestoreProgress : Form
    {
        private readonly ScheduledTaskDatabaseRestore _task;
        private readonly BackgroundWorker _worker = new BackgroundWorker();

        public bool DbRestoreSuccess { get; private set; }

        public FormTaskDatabaseRestoreProgress(ScheduledTaskDatabaseRestore task)
        {
            _task = task;
            var grid = DialogLayout.Begin(this, CoordinatorText.GetText(TextId.CoordinatorTasks_DatabaseRestore), 360);
            ControlBox = false;
            DialogLayout.Row(grid, null, new Label { Text = CoordinatorText.GetText(TextId.CoordinatorNavigator_RestoreInProgress), AutoSize = true });
            DialogLayout.Row(grid, null, new ProgressBar { Style = ProgressBarStyle.Marquee, Width = 320 });

            _worker.DoWork += (s, e) => Builder.CoordinatorDataStore.DatabaseRestore(_task.DatabaseFile, _task.DatabaseUsername, _task.DatabasePassword);
            _worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            Shown += (s, e) => _worker.RunWorkerAsync();
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                CoordinatorLogging.LogError("Database restore failed.", e.Error);
            DbRestoreSuccess = e.Error == null;
            DialogResult = DbRestoreSuccess ? DialogResult.OK : DialogResult.Abort;
            Close();
        }
    }
}
