/*
 * Keeps scheduled tasks in step across three places: the local ScheduledTask data table, the
 * ScheduledTasks list, and the database reached through DataAdapter. It also converts between
 * table rows and typed task objects. Reading goes from a row to ScheduledTaskGet(row), which picks
 * a builder by the row's type code; each builder fills the shared fields through
 * ScheduledTaskGetCommonProperties and then parses the type-specific ParametersXml. Writing goes
 * the other way: ScheduledTaskSetProperties picks a writer by the task's runtime class, and each
 * writer fills the shared columns and then rebuilds ParametersXml on both task and row. Most
 * public methods lock DataStore, call DataAdapter where they touch the database, and then commit
 * the local table with AcceptChanges.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using EvsaNia;
using Camera = EvsaNia.Camera;

namespace FenvoBex.TruNav.Common
{
    public partial class CoordinatorDataStore
    {
        #region ScheduledTask

        /// <summary>
        /// Drops from the caller's list every task whose Id no longer has a row in the local
        /// ScheduledTask table. It iterates a ToArray copy because removing from a List while
        /// enumerating it throws InvalidOperationException. Only the given list changes; the table
        /// is only read.
        /// </summary>
        private void RemoveDeletedScheduledTasks(List<ScheduledTask> knownTasks)
        {
            foreach (var task in knownTasks.ToArray())
            {
                if (!ScheduledTaskTableContains(task.Id))
                {
                    knownTasks.Remove(task);
                }
            }
        }

        /// <summary>
        /// Answers from the local table only, by looking for a row with this Id through
        /// ScheduledTaskGetRow; the database is not queried.
        /// </summary>
        private bool ScheduledTaskTableContains(int taskId)
        {
            return (ScheduledTaskGetRow(taskId) != null);
        }

        /// <summary>
        /// Walks the given tasks and pushes each one's status text onto the task with the same Id
        /// in ScheduledTasks; see UpdateScheduledTask for what is copied.
        /// </summary>
        private void UpdateScheduledTasks(List<ScheduledTask> knownTasks)
        {
            foreach (var task in knownTasks)
            {
                UpdateScheduledTask(task);
            }
        }

        /// <summary>
        /// Finds the task with the same Id in ScheduledTasks and copies over only StatusMessage and
        /// FailureReason, leaving every other field as it was. A task with no match is skipped
        /// silently.
        /// </summary>
        private void UpdateScheduledTask(ScheduledTask task)
        {
            var knownTask = ScheduledTaskGet(task.Id);
            if (knownTask == null) return;
            knownTask.StatusMessage = task.StatusMessage;
            knownTask.FailureReason = task.FailureReason;
        }

        /// <summary>
        /// Reloads the local table from the database and returns ScheduledTasks. The table rows and
        /// the _scheduledTasks field are both reset before the adapter call, so nothing from an
        /// earlier query stays in the table when ScheduledTasks is read. Any exception is logged
        /// and turns into an empty list, so callers cannot tell a failure from no matching tasks.
        /// </summary>
        public List<ScheduledTask> ScheduledTasksListByStatus(ScheduledTaskStatusEnum status)
        {
            try
            {
                // Locking DataStore keeps the clear, reload and read together, so another thread
                // using the same lock cannot change the table in between.
                lock (DataStore)
                {
                    // Locally clear the previous values
                    DataStore.ScheduledTask.Rows.Clear();
                    _scheduledTasks = null;

                    // Now get fresh from the database
                    DataAdapter.ScheduledTasksByStatus(status.ToString(), true);

                    // Now return all of the tasks in the local list
                    return ScheduledTasks;
                }
            }
            catch (Exception err)
            {
                // The exception is logged at info level and swallowed; the caller only sees the
                // empty list below.
                CoordinatorLogging.LogInfo($"{MethodInfo.GetCurrentMethod().DeclaringType} - Exception - {MethodInfo.GetCurrentMethod().Name} - {err}");
                return new List<ScheduledTask>();
            }
        }

        /// <summary>
        /// Get a scheduled task from the datastore and query mechanically by status
        /// </summary>
        public ScheduledTask ScheduledTaskByStatus(ScheduledTaskStatusEnum status)
        {
            // Does the same reload as ScheduledTasksListByStatus, but returns a task only when
            // exactly one is loaded. Zero tasks, two or more tasks, and any logged exception all
            // give null.
            try
            {
                lock (DataStore)
                {
                    // Locally clear the previous values
                    DataStore.ScheduledTask.Rows.Clear();
                    _scheduledTasks = null;

                    // Now get fresh from the database
                    DataAdapter.ScheduledTasksByStatus(status.ToString(), false);

                    // Now return all of the tasks in the local list
                    return (ScheduledTasks.Count == 1) ? ScheduledTasks[0] : null;
                }
            }
            catch (Exception err)
            {
                CoordinatorLogging.LogInfo($"{MethodInfo.GetCurrentMethod().DeclaringType} - Exception - {MethodInfo.GetCurrentMethod().Name} - {err}");
                return null;
            }
        }

        /// <summary>
        /// Get a scheduled task from the datastore and query mechanically by Id
        /// </summary>
        public ScheduledTask ScheduledTaskById(int taskId)
        {
            // Reloads just this Id from the database into the emptied table. Clearing first also
            // drops every other task from the local table, so afterwards it holds only what the
            // adapter loaded for this Id. The task is returned when exactly one was loaded;
            // otherwise, or on a logged exception, the result is null.
            try
            {
                lock (DataStore)
                {
                    // Locally clear the previous values
                    DataStore.ScheduledTask.Rows.Clear();
                    _scheduledTasks = null;

                    // Now get fresh from the database
                    DataAdapter.ScheduledTaskById(taskId);

                    // Now return all of the tasks in the local list
                    return (ScheduledTasks.Count == 1) ? ScheduledTasks[0] : null;
                }
            }
            catch (Exception err)
            {
                CoordinatorLogging.LogInfo($"{MethodInfo.GetCurrentMethod().DeclaringType} - Exception - {MethodInfo.GetCurrentMethod().Name} - {err}");
                return null;
            }
        }

        /// <summary>
        /// Get a scheduled task from the list.
        /// </summary>
        public ScheduledTask ScheduledTaskGet(int taskId)
        {
            // Searches ScheduledTasks linearly by Id without touching the database and returns the
            // first match, or null when none. UpdateScheduledTask and ScheduledTaskDelete rely on
            // it.
            foreach (var test in ScheduledTasks)
            {
                if (test.Id == taskId)
                {
                    return test;
                }
            }
            return null;
        }

        /// <summary>
        /// Turns a table row into a typed task by parsing ScheduledTaskTypeCode and handing the row
        /// to the builder for that type. The two export types share one builder, which tells them
        /// apart later by Type.
        /// </summary>
        public ScheduledTask ScheduledTaskGet(DataStore.ScheduledTaskRow row)
        {
            // Enum.Parse is case-sensitive here and throws ArgumentException for a code that names
            // no ScheduledTaskTypeEnum member, before the switch is reached.
            var taskType = (ScheduledTaskTypeEnum)Enum.Parse(typeof(ScheduledTaskTypeEnum), row.ScheduledTaskTypeCode);
            switch (taskType)
            {
                case ScheduledTaskTypeEnum.VideoExport:
                    return ScheduledTaskGetVideoExport(row);
                case ScheduledTaskTypeEnum.VideoExportRecurring:
                        return ScheduledTaskGetVideoExport(row);
                case ScheduledTaskTypeEnum.FirmwareUpload:
                    return ScheduledTaskGetFirmwareUpload(row);
                case ScheduledTaskTypeEnum.BulkConfig:
                    return ScheduledTaskGetBulkConfiguration(row);
                case ScheduledTaskTypeEnum.DatabaseBackUp:
                    return ScheduledTaskGetDatabaseBackup(row);
                case ScheduledTaskTypeEnum.DatabaseRestore:
                    return ScheduledTaskGetDatabaseRestore(row);
                default:
                    // Only a parsed enum value with no case above reaches this branch, and it
                    // throws instead of returning null.
                    throw new Exception(string.Format("ScheduledTaskType.Get - {0} - not defined", taskType));
            }
        }

        /// <summary>
        /// Null start or end times in the row become DateTime.MinValue, and stored values are
        /// converted from PRIDEVIO to local time. This mirrors the setter, which skips MinValue and
        /// converts back to PRIDEVIO. Any nonzero RemoveTaskOnCompleted byte reads as true.
        /// </summary>
        private void ScheduledTaskGetCommonProperties(ScheduledTask scheduledTask, DataStore.ScheduledTaskRow row)
        {
            scheduledTask.Id = row.ScheduledTaskId;
            scheduledTask.UserId = row.UserId;
            // Type and Status are parsed from their code text, so the codes must be member names
            // as written by ScheduledTaskSetCommonProperties; an unknown code throws
            // ArgumentException.
            scheduledTask.Type = (ScheduledTaskTypeEnum)Enum.Parse(typeof(ScheduledTaskTypeEnum), row.ScheduledTaskTypeCode);
            scheduledTask.ScheduledTime = row.ScheduledTime;
            scheduledTask.Status = (ScheduledTaskStatusEnum)Enum.Parse(typeof(ScheduledTaskStatusEnum), row.ScheduledTaskStatusCode);
            scheduledTask.ScheduledTime = row.ScheduledTime;
            scheduledTask.ParametersXml = row.ParametersXml;
            scheduledTask.StatusMessage = row.StatusMessage;
            scheduledTask.StartTime = (row.IsStartTimeNull()) ? DateTime.MinValue : row.StartTime.ToLocalTime();
            scheduledTask.EndTime = (row.IsEndTimeNull()) ? DateTime.MinValue : row.EndTime.ToLocalTime();
            scheduledTask.FailureReason = row.FailureReason;
            scheduledTask.MachineId = row.MachineId;
            scheduledTask.MachineName = row.MachineName;
            scheduledTask.RemoveTaskWhenCompleted = (row.RemoveTaskOnCompleted != 0);
        }

        /// <summary>
        /// Builds a video export task, recurring or not, from the attributes of the item element
        /// written by ScheduledTaskSetVideoExport. It returns null when no camera matches the
        /// stored device and stream, so ScheduledTaskGet can yield null for an export row. A
        /// missing attribute makes Attributes[...] null, and reading its Value then throws
        /// NullReferenceException, so every attribute read here must be written by the setter.
        /// </summary>
        public ScheduledTask ScheduledTaskGetVideoExport(DataStore.ScheduledTaskRow row)
        {
            // Create a new object from the common base
            var scheduledTask = new ScheduledTaskVideoExport();
            ScheduledTaskGetCommonProperties(scheduledTask, row);

            // Finally save the type specific properties
            scheduledTask.CanCancelWhileInProgress = true;

            //Grab the xml from the field, put in a variable that we can extract from
            var document = new XmlDocument { XmlResolver = null };//Secure XML Processing: Must manually set XmlResolver to null to prevent XXE.
            // The XmlReader wraps this StringReader, and DtdProcessing.Prohibit makes any DOCTYPE
            // in ParametersXml raise XmlException instead of being processed.
            StringReader stringReader = new StringReader(scheduledTask.ParametersXml);
            var settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            using (XmlReader reader = XmlReader.Create(stringReader, settings))
            {
                document.Load(reader);
            }
            // The setter's XmlTextWriter writes no XML declaration, so the first child is the item
            // element itself; text with a declaration or a leading comment would make this a
            // different node.
            var node = document.FirstChild; //Get the first xml item

            //Get all of the Attributes from that xml item
            var deviceId = Convert.ToInt32(node.Attributes["device_id"].Value);
            // device_id and lowercase streamNumber select the camera. The setter writes
            // streamNumber from Camera.Slot for a CameraView and from Camera.Number otherwise, so
            // GetCamera receives the number that was stored.
            var number = Convert.ToInt32(node.Attributes["streamNumber"].Value);
            var camera = GetCamera(deviceId, number);

            //If the device is not valid then exit.
            //this will happen when there is a scheduled backup or restore
            if (camera == null)
                return null;

            scheduledTask.OutputFilepath = XmlUnescape(node.Attributes["videoName"].Value);
            // Capitalised StreamNumber is a separate attribute from the lowercase streamNumber
            // above and carries the task's own StreamNumber property.
            scheduledTask.StreamNumber = Convert.ToInt32(node.Attributes["StreamNumber"].Value);
            scheduledTask.ExportProgress = float.Parse(node.Attributes["percentComplete"].Value);
            // Using RoundtripKind on both write and read keeps the DateTime Kind. A UTC value
            // carries a trailing Z and comes back as Utc; a local value carries its offset and
            // comes back as Local.
            scheduledTask.StartDateTime = XmlConvert.ToDateTime(node.Attributes["startDateTime"].Value, XmlDateTimeSerializationMode.RoundtripKind);
            scheduledTask.EndDateTime = XmlConvert.ToDateTime(node.Attributes["endDateTime"].Value, XmlDateTimeSerializationMode.RoundtripKind);
            scheduledTask.SourceName = XmlUnescape(node.Attributes["SourceName"].Value);
            // bool.Parse accepts the True/False text produced by bool.ToString in the setter,
            // ignoring case; any other text throws FormatException.
            scheduledTask.IsAlternateStream = bool.Parse(node.Attributes["IsAlternativeStream"].Value);

            //This is a recurring video expert, requires additional attributes
            if (scheduledTask.Type == ScheduledTaskTypeEnum.VideoExportRecurring)
            {
                // These two attributes are read only for the recurring type, while the setter
                // writes them only when IsScheduledDays is set. A recurring task must therefore
                // have been saved with IsScheduledDays true, or these reads throw.
                scheduledTask.IsWholeDay = bool.Parse(node.Attributes["IsWholeDay"].Value);
                scheduledTask.Days = XmlUnescape(node.Attributes["Days"].Value);
            }

            // An empty IsVideoView falls through to a plain Video; the setter always writes true
            // or false here.
            var isVideoViewText = node.Attributes["IsVideoView"].Value;
            if (!String.IsNullOrEmpty(isVideoViewText))
            {
                bool isVideoView = Boolean.Parse(isVideoViewText);
                if (isVideoView == true)
                {
                    // A VideoView is used when the saved camera had dewarping on. Its mount type
                    // is always read, while display type and position are read only when
                    // isDewarpStream is true, matching what the setter writes in each case.
                    scheduledTask.Video = new VideoView(camera);
                    var mountTypeText = XmlUnescape(node.Attributes["mountType"].Value);
                    (scheduledTask.Video as VideoView).MountType = DewarpMountTypeConverter.GetDewarpDisplayType(mountTypeText);

                    var isDewarpStreamText = node.Attributes["isDewarpStream"].Value;
                    if (!String.IsNullOrEmpty(isDewarpStreamText))
                    {
                        var isDewarpStream = Boolean.Parse(isDewarpStreamText);
                        (scheduledTask.Video as VideoView).IsDewarpStream = isDewarpStream;

                        if (isDewarpStream)
                        {
                            var displayText = XmlUnescape(node.Attributes["displayType"].Value);
                            (scheduledTask.Video as VideoView).DisplayType = DewarpDisplayTypeConverter.GetDewarpDisplayType(displayText);

                            // xPos and yPos come from float.ToString in the setter and are parsed
                            // with Convert.ToSingle, both under the current culture, then rebuilt
                            // into the dewarp PointF.
                            var xPos = Convert.ToSingle(XmlUnescape(node.Attributes["xPos"].Value));
                            var yPos = Convert.ToSingle(XmlUnescape(node.Attributes["yPos"].Value));
                            var pointF = new PointF(xPos, yPos);
                            (scheduledTask.Video as VideoView).Position = pointF;
                        }
                    }
                }
                else
                {
                    scheduledTask.Video = new Video(camera);
                }

            }
            else
            {
                scheduledTask.Video = new Video(camera);
            }

            // When IsBandwidthHigh is empty, the task keeps whatever value it had after
            // construction; that value is then copied onto the Video.
            var isBandwidthHighText = node.Attributes["IsBandwidthHigh"].Value;
            if (!String.IsNullOrEmpty(isBandwidthHighText))
            {
                scheduledTask.IsBandwidthHigh = Boolean.Parse(isBandwidthHighText);
            }

            scheduledTask.Video.IsBandwidthHigh = scheduledTask.IsBandwidthHigh;

            // long.Parse and float.Parse throw when EstimatedBytes or SourceFps is missing or not
            // numeric, so an export row needs both attributes.
            scheduledTask.EstimatedBytes = long.Parse(node.Attributes["EstimatedBytes"].Value);
            scheduledTask.SourceFps = float.Parse(node.Attributes["SourceFps"].Value);
            // The stream and bandwidth flags are mirrored onto the Video object so that it matches
            // the task-level values.
            scheduledTask.Video.IsAlternateStream = scheduledTask.IsAlternateStream;
            scheduledTask.Video.IsBandwidthHigh = scheduledTask.IsBandwidthHigh;
            // Bookmarks come from the item's child elements; see GetBookmarks for when this is
            // null.
            scheduledTask.Bookmarks = GetBookmarks(node);
            return scheduledTask;
        }

        /// <summary>
        /// Reads the bookmarkList element that the setter nests inside the item and takes each
        /// child's title, notes and timestamp. The item has child nodes only when at least one
        /// bookmark was saved, so a task saved with an empty or null list reads back as null, not
        /// as an empty list. Every bookmark child needs all three attributes, or the Value access
        /// throws.
        /// </summary>
        private List<BookmarkInfo> GetBookmarks(XmlNode itemNode)
        {
            if (itemNode.ChildNodes.Count == 0) return null;
            // Only the first child is taken as the list, matching the setter, which writes
            // bookmarkList as the item's only child.
            var uletList = itemNode.FirstChild;
            if (uletList == null) return null;
            var bookmarkNodeList = uletList.ChildNodes;
            var bookmarkList = new List<BookmarkInfo>();
            foreach (XmlNode bookmarkNode in bookmarkNodeList)
            {
                var bookmarkInfo = new BookmarkInfo();
                bookmarkInfo.Title = bookmarkNode.Attributes["title"].Value;
                bookmarkInfo.Notes = bookmarkNode.Attributes["notes"].Value;
                bookmarkInfo.Timestamp = XmlConvert.ToDateTime(bookmarkNode.Attributes["timestamp"].Value, XmlDateTimeSerializationMode.RoundtripKind);
                bookmarkList.Add(bookmarkInfo);
            }
            return bookmarkList;
        }

        /// <summary>
        /// Builds a firmware upload task from the single item element written by
        /// ScheduledTaskSetFirmwareUpload. It reads with a forward-only XmlTextReader instead of
        /// loading a document, and marks the task as not cancellable while in progress.
        /// </summary>
        private ScheduledTask ScheduledTaskGetFirmwareUpload(DataStore.ScheduledTaskRow row)
        {
            // Create a new object from the common base
            var scheduledTask = new ScheduledTaskFirmwareUpload();
            ScheduledTaskGetCommonProperties(scheduledTask, row);
            // Finally save the type specific properties
            scheduledTask.CanCancelWhileInProgress = false;
            //Deserialize the XML text back into variables
            using (var stringReader = new StringReader(scheduledTask.ParametersXml))
            {
                using (var reader = new XmlTextReader(stringReader) { DtdProcessing = DtdProcessing.Prohibit })
                {
                    // MoveToContent skips any declaration or whitespace and stops on the item
                    // element, so the GetAttribute calls below read that element's attributes.
                    reader.MoveToContent();
                    // GetAttribute returns null for a missing attribute, and Convert.ToInt32 turns
                    // a null string into 0, so a missing device_id looks up device 0.
                    var deviceId = Convert.ToInt32(reader.GetAttribute("device_id"));
                    scheduledTask.Device = GetDevice(deviceId);
                    scheduledTask.FirmwareFilepath = XmlUnescape(reader.GetAttribute("filename"));
                    scheduledTask.FirmwareVersion = XmlUnescape(reader.GetAttribute("version"));
                    scheduledTask.CheckUploadProgressTime = XmlConvert.ToDateTime(reader.GetAttribute("checkUploadProgressTime"), XmlDateTimeSerializationMode.RoundtripKind);
                    return scheduledTask;
                }
            }
        }

        /// <summary>
        /// Builds a bulk configuration task from the tree that ScheduledTaskSetBulkConfiguration
        /// writes: a root named after the type, holding device_id and config_data children. Loading
        /// through XmlDocument decodes the escaping that the setter's InnerText assignment
        /// produced, so BulkConfigurationData comes back as the original text.
        /// </summary>
        private ScheduledTask ScheduledTaskGetBulkConfiguration(DataStore.ScheduledTaskRow row)
        {
            // Create a new object from the common base
            var scheduledTask = new ScheduledTaskBulkConfiguration();
            ScheduledTaskGetCommonProperties(scheduledTask, row);

            // Finally save the type specific properties
            scheduledTask.CanCancelWhileInProgress = false;

            //Grab the xml from the field, put in a variable that we can extract from
            var document = new XmlDocument { XmlResolver = null }; //Secure XML Processing: Must manually set XmlResolver to null to prevent XXE.
            StringReader stringReader = new StringReader(scheduledTask.ParametersXml);
            var settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            using (XmlReader reader = XmlReader.Create(stringReader, settings))
            {
                document.Load(reader);
            }

            // SelectSingleNode returns null when the child is missing, and the InnerText access
            // then throws NullReferenceException.
            scheduledTask.BulkConfigurationData = document.DocumentElement.SelectSingleNode("config_data").InnerText;

            // int.Parse throws FormatException on empty or non-numeric device_id text.
            int deviceId = int.Parse(document.DocumentElement.SelectSingleNode("device_id").InnerText);
            scheduledTask.Device = GetDevice(deviceId);

            return scheduledTask;
        }

        /// <summary>
        /// Builds a database backup task from the backup_file, username and password children under
        /// the type-named root written by ScheduledTaskSetDatabaseBackup; each child must exist or
        /// the InnerText access throws. Backup tasks cannot be cancelled once started, unlike
        /// restore tasks below.
        /// </summary>
        private ScheduledTask ScheduledTaskGetDatabaseBackup(DataStore.ScheduledTaskRow row)
        {
            // Create a new object from the common base
            var scheduledTask = new ScheduledTaskDatabaseBackup();
            ScheduledTaskGetCommonProperties(scheduledTask, row);

            // Finally save the type specific properties
            scheduledTask.CanCancelWhileInProgress = false;

            //Grab the xml from the field, put in a variable that we can extract from
            var document = new XmlDocument { XmlResolver = null }; //Secure XML Processing: Must manually set XmlResolver to null to prevent XXE.
            StringReader stringReader = new StringReader(scheduledTask.ParametersXml);
            var settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            using (XmlReader reader = XmlReader.Create(stringReader, settings))
            {
                document.Load(reader);
            }

            scheduledTask.DatabaseFile = document.DocumentElement.SelectSingleNode("backup_file").InnerText;
            scheduledTask.DatabaseUsername = document.DocumentElement.SelectSingleNode("username").InnerText;
            scheduledTask.DatabasePassword = document.DocumentElement.SelectSingleNode("password").InnerText;

            return scheduledTask;
        }

        /// <summary>
        /// Uses the same layout and parsing as the backup builder. A restore differs only in its
        /// task class and in allowing cancellation while in progress.
        /// </summary>
        private ScheduledTask ScheduledTaskGetDatabaseRestore(DataStore.ScheduledTaskRow row)
        {
            // Create a new object from the common base
            var scheduledTask = new ScheduledTaskDatabaseRestore();
            ScheduledTaskGetCommonProperties(scheduledTask, row);

            // Finally save the type specific properties
            scheduledTask.CanCancelWhileInProgress = true;

            //Grab the xml from the field, put in a variable that we can extract from
            var document = new XmlDocument { XmlResolver = null }; //Secure XML Processing: Must manually set XmlResolver to null to prevent XXE.
            StringReader stringReader = new StringReader(scheduledTask.ParametersXml);
            var settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            using (XmlReader reader = XmlReader.Create(stringReader, settings))
            {
                document.Load(reader);
            }

            scheduledTask.DatabaseFile = document.DocumentElement.SelectSingleNode("backup_file").InnerText;
            scheduledTask.DatabaseUsername = document.DocumentElement.SelectSingleNode("username").InnerText;
            scheduledTask.DatabasePassword = document.DocumentElement.SelectSingleNode("password").InnerText;

            return scheduledTask;
        }

        /// <summary>
        /// Finds a row by Id with a DataTable.Select filter; for taskId 42 the expression is
        /// ScheduledTaskId = '42'. It searches only the local table and returns the first matching
        /// row, or null when none.
        /// </summary>
        public DataStore.ScheduledTaskRow ScheduledTaskGetRow(int scheduledTaskId)
        {
            var strExpr = $"ScheduledTaskId = '{scheduledTaskId}'";
            var tasks = DataStore.ScheduledTask.Select(strExpr);
            if (tasks == null) return null;
            if (tasks.Length == 0) return null;
            return tasks[0] as DataStore.ScheduledTaskRow;
        }

        /// <summary>
        /// Start and end times equal to DateTime.MinValue are not written, so those row fields keep
        /// their previous value or stay null. Set times are stored as PRIDEVIO.
        /// </summary>
        private void ScheduledTaskSetCommonProperties(ScheduledTask scheduledTask, DataStore.ScheduledTaskRow row)
        {
            // Copies the shared fields onto the row. The type-specific writers call this before
            // building their own ParametersXml, which then replaces the value written here.
            row.ScheduledTaskId = scheduledTask.Id;
            row.UserId = scheduledTask.UserId;
            // Type and Status are stored as their enum member names, which is what
            // ScheduledTaskGetCommonProperties parses back.
            row.ScheduledTaskTypeCode = scheduledTask.Type.ToString();
            row.ScheduledTime = scheduledTask.ScheduledTime;
            row.ScheduledTaskStatusCode = scheduledTask.Status.ToString();
            row.ParametersXml = scheduledTask.ParametersXml;
            row.StatusMessage = scheduledTask.StatusMessage;
            if (scheduledTask.StartTime != DateTime.MinValue)
            {
                row.StartTime = scheduledTask.StartTime.ToUniversalTime();
            }
            if (scheduledTask.EndTime != DateTime.MinValue)
            {
                row.EndTime = scheduledTask.EndTime.ToUniversalTime();
            }
            row.FailureReason = scheduledTask.FailureReason;
            // MachineId is always written as Guid.Empty, whatever the task holds, while
            // MachineName is copied from the task.
            row.MachineId = Guid.Empty;
            row.MachineName = scheduledTask.MachineName;
            row.RemoveTaskOnCompleted = (byte)((scheduledTask.RemoveTaskWhenCompleted) ? 1 : 0);

            //Set Active and the UserName
            row._Active = 1;
            row._RlmUserName = UserName;
        }

        /// <summary>
        /// Chooses the writer from the task's runtime class, not its Type value, so a
        /// ScheduledTaskVideoExport with Type VideoExportRecurring uses the same video writer. The
        /// checks run in order and the first matching class wins; a task of any other class throws
        /// before the row is touched.
        /// </summary>
        private void ScheduledTaskSetProperties(ScheduledTask scheduledTask, DataStore.ScheduledTaskRow row)
        {
            // Save the type specific properties as well
            if (scheduledTask is ScheduledTaskVideoExport)
            {
                ScheduledTaskSetVideoExport(scheduledTask as ScheduledTaskVideoExport, row);
            }
            else if (scheduledTask is ScheduledTaskFirmwareUpload)
            {
                ScheduledTaskSetFirmwareUpload(scheduledTask as ScheduledTaskFirmwareUpload, row);
            }
            else if (scheduledTask is ScheduledTaskBulkConfiguration)
            {
                ScheduledTaskSetBulkConfiguration(scheduledTask as ScheduledTaskBulkConfiguration, row);
            }
            else if (scheduledTask is ScheduledTaskDatabaseBackup)
            {
                ScheduledTaskSetDatabaseBackup(scheduledTask as ScheduledTaskDatabaseBackup, row);
            }
            else if (scheduledTask is ScheduledTaskDatabaseRestore)
            {
                ScheduledTaskSetDatabaseRestore(scheduledTask as ScheduledTaskDatabaseRestore, row);
            }
            else
            {
                throw new Exception($"Unrecognized type: {scheduledTask.Type}");
            }
        }

        /// <summary>
        /// Writes a video export task as one item element of attributes plus an optional
        /// bookmarkList child, which ScheduledTaskGetVideoExport reads back. When the video has no
        /// camera, it returns before writing anything to the row, common fields included.
        /// </summary>
        private void ScheduledTaskSetVideoExport(ScheduledTaskVideoExport scheduledTask, DataStore.ScheduledTaskRow row)
        {
            if (scheduledTask.Video.Camera == null)
                return;

            ScheduledTaskSetCommonProperties(scheduledTask, row);

            //Save all of our variables in our xml document.
            using (var stringWriter = new StringWriter())
            {
                using (var writer = new XmlTextWriter(stringWriter))
                {
                    writer.WriteStartElement("item");
                    // The reader passes the camera's device Id and the lowercase streamNumber to
                    // GetCamera to find the camera again. A CameraView stores its Slot there, and
                    // any other camera stores its Number.
                    writer.WriteAttributeString("device_id", scheduledTask.Video.Camera.Device.Id.ToString());
                    writer.WriteAttributeString("videoName", XmlEscape(scheduledTask.OutputFilepath));

                    if (scheduledTask.Video.Camera is CameraView)
                    {
                        writer.WriteAttributeString("streamNumber", scheduledTask.Video.Camera.Slot.ToString());
                    }
                    else
                    {
                        writer.WriteAttributeString("streamNumber", scheduledTask.Video.Camera.Number.ToString());
                    }
                    writer.WriteAttributeString("endDateTime", XmlConvert.ToString(scheduledTask.EndDateTime, XmlDateTimeSerializationMode.RoundtripKind));
                    writer.WriteAttributeString("percentComplete", scheduledTask.ExportProgress.ToString());
                    writer.WriteAttributeString("startDateTime", XmlConvert.ToString(scheduledTask.StartDateTime, XmlDateTimeSerializationMode.RoundtripKind));
                    writer.WriteAttributeString("StreamNumber", scheduledTask.StreamNumber.ToString());
                    writer.WriteAttributeString("SourceName", scheduledTask.SourceName);
                    writer.WriteAttributeString("IsAlternativeStream", scheduledTask.IsAlternateStream.ToString());
                    writer.WriteAttributeString("IsBandwidthHigh", scheduledTask.IsBandwidthHigh.ToString());
                    writer.WriteAttributeString("EstimatedBytes", scheduledTask.EstimatedBytes.ToString());
                    writer.WriteAttributeString("SourceFps", scheduledTask.SourceFps.ToString());
                    writer.WriteAttributeString("Title", scheduledTask.Video.Camera.Title);

                    //We will only have these tags for recurring scheduled tasks
                    if (scheduledTask.IsScheduledDays)
                    {
                        writer.WriteAttributeString("IsWholeDay", scheduledTask.IsWholeDay.ToString());
                        writer.WriteAttributeString("Days", scheduledTask.Days);
                    }

                    // Whether the video is written as a dewarp view depends on the camera's own
                    // settings through IsDewarpEnabled. The choice of a dewarped stream, with its
                    // display type and position, comes from the task.
                    if (IsDewarpEnabled(scheduledTask.Video.Camera))
                    {
                        writer.WriteAttributeString("IsVideoView", "true");
                        writer.WriteAttributeString("mountType", GetMountTypeText(scheduledTask.Video.Camera));
                        if (scheduledTask.IsDewarpedStream)
                        {
                            writer.WriteAttributeString("isDewarpStream", "true");
                            writer.WriteAttributeString("displayType", DewarpDisplayTypeConverter.GetDisplayText(scheduledTask.DewarpDisplayType));
                            writer.WriteAttributeString("xPos", scheduledTask.DewarpPosition.X.ToString());
                            writer.WriteAttributeString("yPos", scheduledTask.DewarpPosition.Y.ToString());
                        }
                        else
                        {
                            writer.WriteAttributeString("isDewarpStream", "false");
                        }
                    }
                    else
                    {
                        writer.WriteAttributeString("IsVideoView", "false");
                    }

                    // Bookmarks go in a nested bookmarkList of item elements, and the list element
                    // is left out when there are none.
                    if (scheduledTask.Bookmarks != null && scheduledTask.Bookmarks.Count > 0)
                    {
                        writer.WriteStartElement("bookmarkList");
                        foreach (var bookmark in scheduledTask.Bookmarks)
                        {
                            writer.WriteStartElement("item");
                            writer.WriteAttributeString("title", bookmark.Title);
                            writer.WriteAttributeString("notes", bookmark.Notes);
                            writer.WriteAttributeString("timestamp", XmlConvert.ToString(bookmark.Timestamp, XmlDateTimeSerializationMode.RoundtripKind));
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                    }

                    // The item element is closed before reading the StringWriter so that the text
                    // holds the complete element; the same string then goes on both the task and
                    // the row.
                    writer.WriteEndElement();
                    scheduledTask.ParametersXml = stringWriter.ToString();
                    row.ParametersXml = scheduledTask.ParametersXml;
                }
            }
        }

        /// <summary>
        /// Reads the dewarp flag from the camera's Tag when it holds a CameraInfo with Settings;
        /// any other tag, or none, means no dewarping.
        /// </summary>
        private bool IsDewarpEnabled(Camera camera)
        {
            var tag = camera.Tag as CameraInfo;
            if (tag == null) return false;
            if (tag.Settings == null) return false;
            return tag.Settings.IsDewarp;
        }

        /// <summary>
        /// Returns the display text of the camera's mount type, falling back to the Wall mount type
        /// when the Tag is not a CameraInfo or has no Settings. The reader turns this text back
        /// into a mount type.
        /// </summary>
        private string GetMountTypeText(Camera camera)
        {
            var tag = camera.Tag as CameraInfo;
            if (tag == null) return DewarpMountTypeConverter.GetDisplayText(DewarpMountType.Wall);
            if (tag.Settings == null) return DewarpMountTypeConverter.GetDisplayText(DewarpMountType.Wall);
            return DewarpMountTypeConverter.GetDisplayText(tag.Settings.MountType);
        }

        /// <summary>
        /// Writes a firmware upload task as one item element whose attributes hold the device, file
        /// path, version and progress-check time, and stores the result on both task and row. A
        /// null Device throws NullReferenceException after the common fields are already on the
        /// row.
        /// </summary>
        private void ScheduledTaskSetFirmwareUpload(ScheduledTaskFirmwareUpload scheduledTask, DataStore.ScheduledTaskRow row)
        {
            ScheduledTaskSetCommonProperties(scheduledTask, row);

            //Setup XML document
            using (var stringWriter = new StringWriter())
            {
                using (var writer = new XmlTextWriter(stringWriter))
                {
                    writer.WriteStartElement("item");
                    writer.WriteAttributeString("device_id", scheduledTask.Device.Id.ToString());
                    writer.WriteAttributeString("deviceType", scheduledTask.Device.Type.ToString());
                    writer.WriteAttributeString("filename", XmlEscape(scheduledTask.FirmwareFilepath));
                    writer.WriteAttributeString("version", XmlEscape(scheduledTask.FirmwareVersion));
                    writer.WriteAttributeString("checkUploadProgressTime", XmlConvert.ToString(scheduledTask.CheckUploadProgressTime, XmlDateTimeSerializationMode.RoundtripKind));
                    writer.WriteEndElement();

                    scheduledTask.ParametersXml = stringWriter.ToString();
                    row.ParametersXml = scheduledTask.ParametersXml;
                }
            }
        }

        /// <summary>
        /// Builds ParametersXml from a template and then sets config_data through the DOM, so
        /// characters such as &lt; or &amp; in the data are escaped by XmlDocument instead of
        /// breaking the markup. For a BulkConfig task on device 12, the template is
        /// &lt;BulkConfig&gt;&lt;device_id&gt;12&lt;/device_id&gt;&lt;config_data&gt;&lt;/config_data&gt;&lt;/BulkConfig&gt;
        /// before the data is filled in.
        /// </summary>
        private void ScheduledTaskSetBulkConfiguration(ScheduledTaskBulkConfiguration scheduledTask, DataStore.ScheduledTaskRow row)
        {
            ScheduledTaskSetCommonProperties(scheduledTask, row);

            string valueText = $"<{scheduledTask.Type}><device_id>{scheduledTask.Device.Id}</device_id><config_data></config_data></{scheduledTask.Type}>";

            //Secure XML Processing: Must manually set XmlResolver to null to prevent XXE.
            var document = new XmlDocument { XmlResolver = null };
            StringReader stringReader = new StringReader(valueText);
            var settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            using (XmlReader reader = XmlReader.Create(stringReader, settings))
            {
                document.Load(reader);
            }

            document.DocumentElement.SelectSingleNode("config_data").InnerText = scheduledTask.BulkConfigurationData;
            // OuterXml gives the whole root element as text, which is stored on both the task and
            // the row.
            scheduledTask.ParametersXml = document.OuterXml;
            row.ParametersXml = scheduledTask.ParametersXml;
        }

        /// <summary>
        /// Builds the backup parameters as a plain string whose root is named after the task type,
        /// for example a DatabaseBackUp root holding backup_file, username and password children.
        /// Each value passes through XmlEscape before being placed between the tags.
        /// </summary>
        private void ScheduledTaskSetDatabaseBackup(ScheduledTaskDatabaseBackup scheduledTask, DataStore.ScheduledTaskRow row)
        {
            ScheduledTaskSetCommonProperties(scheduledTask, row);

            StringBuilder sb = new StringBuilder();
            sb.Append($"<{scheduledTask.Type}><backup_file>{XmlEscape(scheduledTask.DatabaseFile)}</backup_file><username>{XmlEscape(scheduledTask.DatabaseUsername)}</username><password>{XmlEscape(scheduledTask.DatabasePassword)}</password></{scheduledTask.Type}>");

            scheduledTask.ParametersXml = sb.ToString();
            row.ParametersXml = scheduledTask.ParametersXml;
        }

        /// <summary>
        /// Uses the same layout as the backup writer; only the task type that names the root
        /// element differs.
        /// </summary>
        private void ScheduledTaskSetDatabaseRestore(ScheduledTaskDatabaseRestore scheduledTask, DataStore.ScheduledTaskRow row)
        {
            ScheduledTaskSetCommonProperties(scheduledTask, row);

            StringBuilder sb = new StringBuilder();
            sb.Append($"<{scheduledTask.Type}><backup_file>{XmlEscape(scheduledTask.DatabaseFile)}</backup_file><username>{XmlEscape(scheduledTask.DatabaseUsername)}</username><password>{XmlEscape(scheduledTask.DatabasePassword)}</password></{scheduledTask.Type}>");

            scheduledTask.ParametersXml = sb.ToString();
            row.ParametersXml = scheduledTask.ParametersXml;
        }

        /// <summary>
        /// Adds a new task. The fresh row is filled first because DataAdapter.ScheduledTaskAdd
        /// receives it, and the Id the adapter returns is stored on the task. The row is then added
        /// to the local table, AcceptChanges marks it unchanged, and the task is appended to
        /// ScheduledTasks. There is no catch here, so an unrecognized task class or an adapter
        /// failure reaches the caller.
        /// </summary>
        public void ScheduledTaskAdd(ScheduledTask scheduledTask)
        {
            lock (DataStore)
            {
                var row = DataStore.ScheduledTask.NewScheduledTaskRow();
                ScheduledTaskSetProperties(scheduledTask, row);
                scheduledTask.Id = DataAdapter.ScheduledTaskAdd(row);
                DataStore.ScheduledTask.AddScheduledTaskRow(row);
                DataStore.ScheduledTask.AcceptChanges();

                ScheduledTasks.Add(scheduledTask);
            }
        }

        /// <summary>
        /// Rewrites the existing row from the task and sends it to the database. A missing row or
        /// any other exception is logged and not rethrown, so callers get no signal that the update
        /// failed.
        /// </summary>
        public void ScheduledTaskUpdate(ScheduledTask scheduledTask)
        {
            try
            {
                lock (DataStore)
                {
                    var row = ScheduledTaskGetRow(scheduledTask.Id);
                    if (row == null)
                    {
                        throw new Exception("scheduled task not found");
                    }
                    ScheduledTaskSetProperties(scheduledTask, row);

                    //Update the state of the scheduled task and datastore
                    switch (scheduledTask.Status)
                    {
                        case ScheduledTaskStatusEnum.Cancelled:
                        case ScheduledTaskStatusEnum.Failed:
                        case ScheduledTaskStatusEnum.Pending:
                        case ScheduledTaskStatusEnum.Successful:
                        case ScheduledTaskStatusEnum.Active:
                            DataAdapter.ScheduledTaskUpdate(row);
                            break;
                    }

                    //Make sure we have saved this current row
                    DataStore.ScheduledTask.AcceptChanges();
                }
            }
            catch (Exception err)
            {
                CoordinatorLogging.LogInfo($"{MethodInfo.GetCurrentMethod().DeclaringType} - Exception - {MethodInfo.GetCurrentMethod().Name} - {err}");
            }
        }
        /// <summary>
        /// Updates only the status code and message in the local row, while the adapter call also
        /// sends FailureReason, StartTime and EndTime to the database. Unlike ScheduledTaskUpdate,
        /// this method has no catch, so a missing row throws to the caller.
        /// </summary>
        public void ScheduledTaskUpdateStatus(ScheduledTask scheduledTask)
        {
            lock (DataStore)
            {
                var row = ScheduledTaskGetRow(scheduledTask.Id);
                if (row == null)
                {
                    throw new Exception("scheduled task not found");
                }

                row.StatusMessage = scheduledTask.StatusMessage;
                row.ScheduledTaskStatusCode = scheduledTask.Status.ToString();

                DataAdapter.ScheduledTaskUpdateStatus(scheduledTask.Id, scheduledTask.Status, scheduledTask.StatusMessage, scheduledTask.FailureReason, scheduledTask.StartTime, scheduledTask.EndTime);
                DataStore.ScheduledTask.AcceptChanges();
            }
        }

        /// <summary>
        /// Deletes by the task's Id through the overload below, so its error handling applies.
        /// </summary>
        public void ScheduledTaskDelete(ScheduledTask scheduledTask)
        {
            ScheduledTaskDelete(scheduledTask.Id);
        }

        /// <summary>
        /// Deletes the task from the database first, then from the local table, then from
        /// ScheduledTasks. A missing row or an adapter failure is logged and swallowed; because the
        /// database call comes first, a failure there leaves the local row and list entry in place.
        /// </summary>
        public void ScheduledTaskDelete(int taskId)
        {
            try
            {
                lock (DataStore)
                {
                    var row = ScheduledTaskGetRow(taskId);
                    if (row == null)
                    {
                        throw new Exception("scheduled task not found");
                    }

                    //Write to the database
                    DataAdapter.ScheduledTaskDelete(taskId);

                    //Since we are datastore and the database are in sync, remove current row
                    DataStore.ScheduledTask.Rows.Remove(row);
                    DataStore.ScheduledTask.AcceptChanges();

                    // The list entry is looked up again by Id, so it is removed even when the
                    // caller held a different instance with the same Id.
                    var test = ScheduledTaskGet(taskId);
                    if (test == null) return;
                    ScheduledTasks.Remove(test);
                }
            }
            catch (Exception err)
            {
                CoordinatorLogging.LogInfo($"{MethodInfo.GetCurrentMethod().DeclaringType} - Exception - {MethodInfo.GetCurrentMethod().Name} - {err}");
            }
        }

        /// <summary>
        /// Deletes from the database whether or not the Id has a local row, and removes the local
        /// row only when one exists. The ScheduledTasks list is not touched, and errors are logged
        /// and swallowed.
        /// </summary>
        public void RecurringTaskDelete(int taskId)
        {
            try
            {
                lock (DataStore)
                {
                    var row = ScheduledTaskGetRow(taskId);
                    if (row == null)
                    {
                        DataAdapter.ScheduledTaskDelete(taskId);
                    }
                    else
                    {
                        DataAdapter.ScheduledTaskDelete(taskId);
                        DataStore.ScheduledTask.Rows.Remove(row);
                        DataStore.ScheduledTask.AcceptChanges();
                    }
                }
            }
            catch (Exception err)
            {
                CoordinatorLogging.LogInfo($"{MethodInfo.GetCurrentMethod().DeclaringType} - Exception - {MethodInfo.GetCurrentMethod().Name} - {err}");
            }
        }

        /// <summary>
        /// Clears only the local table and the ScheduledTasks list; nothing is sent to DataAdapter,
        /// so the database rows remain.
        /// </summary>
        public void ScheduledTaskDeleteAll()
        {
            lock (DataStore)
            {
                DataStore.ScheduledTask.Rows.Clear();
                DataStore.ScheduledTask.AcceptChanges();

                ScheduledTasks.Clear();
            }
        }

        /// <summary>
        /// Deletes every finished task, meaning any row whose status is Cancelled, Failed or
        /// Successful. Each goes through ScheduledTaskDelete, so it is removed from the database,
        /// the table and the list. The Ids are gathered first because deleting while enumerating
        /// Rows would change the collection mid-loop and throw InvalidOperationException.
        /// </summary>
        public void ScheduledTaskDeleteAllSuccessful()
        {
            List<int> scheduledTaskIdList = new List<int>();
            foreach (DataStore.ScheduledTaskRow row in DataStore.ScheduledTask.Rows)
            {
                if (row.ScheduledTaskStatusCode == ScheduledTaskStatusEnum.Cancelled.ToString() ||
                    row.ScheduledTaskStatusCode == ScheduledTaskStatusEnum.Failed.ToString() ||
                    row.ScheduledTaskStatusCode == ScheduledTaskStatusEnum.Successful.ToString())
                    scheduledTaskIdList.Add(row.ScheduledTaskId);
            }
            for (int scheduledTaskIdListIdx = 0; scheduledTaskIdListIdx < scheduledTaskIdList.Count; scheduledTaskIdListIdx++)
            {
                ScheduledTaskDelete(scheduledTaskIdList[scheduledTaskIdListIdx]);
            }
        }

        /// <summary>
        /// Returns whether the local table has any row, not a count. Select with no filter returns
        /// every row, and an empty result gives false.
        /// </summary>
        public bool GetScheduledTaskRowsCount()
        {
            var scheduledTaskRows = DataStore.ScheduledTask.Select();
            if (scheduledTaskRows == null)
                return false;
            if (scheduledTaskRows.Length == 0)
                return false;

            return true;
        }
        #endregion scheduled_task
    }
}
