using System;
using System.Collections.Generic;
using System.Reflection;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Members in the forms the client and the server call them: custom view names, and the
    /// scheduled tasks of one machine (the server's local scheduling).
    /// </summary>
    public partial class CoordinatorDataStore
    {
        /// <summary>True when one of the user's custom views already has this title (letter case ignored).</summary>
        public bool CustomViewExists(string title)
        {
            foreach (CustomView view in CustomViews)
            {
                if (string.Equals(view.Title, title, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        /// <summary>As ScheduledTasksListByStatus(status), for the tasks that run on the given machine.</summary>
        public List<ScheduledTask> ScheduledTasksListByStatus(ScheduledTaskStatusEnum status, Guid machineId)
        {
            try
            {
                lock (DataStore)
                {
                    DataStore.ScheduledTask.Rows.Clear();
                    _scheduledTasks = null;
                    DataAdapter.ScheduledTasksByStatus(machineId, status.ToString(), true);
                    return ScheduledTasks;
                }
            }
            catch (Exception err)
            {
                CoordinatorLogging.LogInfo($"{MethodInfo.GetCurrentMethod().DeclaringType} - Exception - {MethodInfo.GetCurrentMethod().Name} - {err}");
                return new List<ScheduledTask>();
            }
        }

        /// <summary>As ScheduledTaskByStatus(status), for the next task of that status due on the given machine.</summary>
        public ScheduledTask ScheduledTaskByStatus(ScheduledTaskStatusEnum status, Guid machineId)
        {
            try
            {
                lock (DataStore)
                {
                    DataStore.ScheduledTask.Rows.Clear();
                    _scheduledTasks = null;
                    DataAdapter.ScheduledTasksByStatus(machineId, status.ToString(), false);
                    return (ScheduledTasks.Count == 1) ? ScheduledTasks[0] : null;
                }
            }
            catch (Exception err)
            {
                CoordinatorLogging.LogInfo($"{MethodInfo.GetCurrentMethod().DeclaringType} - Exception - {MethodInfo.GetCurrentMethod().Name} - {err}");
                return null;
            }
        }
    }
}
