/*
 * Keeps the in-memory DataStore tables in step with the DataAdapter for three kinds of data: saved
 * custom views, per-device diagnostics and the cached device tree. The custom view methods call
 * the adapter first, then change the local CustomView table and call AcceptChanges. Diagnostics go
 * in as EvsaNia.DeviceDiagnostics objects, are flattened into Diagnostic rows by
 * CreateDiagnosticsRow, and come back out through DeviceDiagnosticsGet as DeviceDiagnostics
 * objects made mostly of strings. The Devices property builds its list once from the Device table,
 * drops orphaned entries, merges refreshed values into objects it already holds, and attaches
 * child devices to their parent. Several methods take lock(DataStore) around their table work.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Contains adapter that is wrapper to writing and reading database
    /// </summary>
    public partial class CoordinatorDataStore
    {
        #region Exporting Views
        /// <summary>
        /// Builds a CustomViewRow that is not yet in the table, with the settings stored as XML. It
        /// marks the row active, stamps the audit time and user name, and sets the current user as
        /// owner.
        /// </summary>
        private DataStore.CustomViewRow CustomViewCreateRow(CustomView customView)
        {
            var row = DataStore.CustomView.NewCustomViewRow();
            row.Title = customView.Title;
            row.ViewSettingsXml = customView.Settings.SerializeToXml();
            row._Active = 1;
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = UserName;
            row.UserId = CurrentUser.Id;
            return row;            
        }

        /// <summary>
        /// Adds the specified custom view.
        /// </summary>
        /// <param name="customView">The custom view.</param>
        public void CustomViewAdd(CustomView customView)
        {
            // The adapter is called before the row goes into the local table, and the id it
            // returns is written back onto the caller's CustomView.
            var row = CustomViewCreateRow(customView);
            customView.Id = DataAdapter.CustomViewAdd(row);
            this.DataStore.CustomView.AddCustomViewRow(row);
            // AcceptChanges marks the new row as unchanged, so the local table does not treat it
            // as a pending insert.
            this.DataStore.CustomView.AcceptChanges();
        }

        /// <summary>
        /// Updates the specified custom view.
        /// </summary>
        /// <param name="customView">The custom view.</param>
        /// <exception cref="System.Exception">View not found</exception>
        public void CustomViewUpdate(CustomView customView)
        {
            // This only finds views that are already in the local CustomView table, for example
            // after CustomViewRefresh. For any other view it throws.
            var row = GetCustomViewRow(customView.Id);
            if(row == null)
                throw new Exception("View not found");
            
            // A public view is stored under UserId 1 and a private one under the current user, so
            // switching IsPublic moves the view between the two owners.
            row.UserId = customView.IsPublic ? 1 : CurrentUser.Id;
            row.Title = customView.Title;
            row.ViewSettingsXml = customView.Settings.SerializeToXml();
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = UserName;
                
            this.DataAdapter.CustomViewUpdate(row);
            // After the adapter has written the row, AcceptChanges clears its modified state in
            // the local table.
            this.DataStore.CustomView.AcceptChanges();
        }

        /// <summary>
        /// Deletes the specified custom view.
        /// </summary>
        /// <param name="customView">The custom view.</param>
        /// <exception cref="System.Exception">View not found</exception>
        public void CustomViewDelete(CustomView customView)
        {
            var row = GetCustomViewRow(customView.Id);
            if(row == null)
                throw new Exception("View not found");

            // The database record is deleted first, by the row's CustomViewId, and only then is
            // the cached row removed.
            DataAdapter.CustomViewDelete(row.CustomViewId);
            this.DataStore.CustomView.Rows.Remove(row);
            this.DataStore.CustomView.AcceptChanges();
        }

        /// <summary>
        /// Gets the custom views list.
        /// </summary>
        public List<CustomView> CustomViewRefresh()
        {
            // Returns a new list, so later refreshes do not change a list that was handed out
            // earlier.
            List<CustomView> result = new List<CustomView>();
            lock (this.DataStore)
            {
                // Emptying the table first means the loop below sees only rows loaded for the
                // current user, not views left over from an earlier call.
                this.DataStore.CustomView.Clear();
                this.DataAdapter.CustomViewsPopulate(this.CurrentUser.Id);
                foreach (DataStore.CustomViewRow row in this.DataStore.CustomView.Rows)
                {
                    // Converts each cached row into a CustomView object. The rows stay in the
                    // table for the update and delete methods.
                    var customView = GetCustomView(row);
                    result.Add(customView);
                }
            }

            return result;
        }

        #endregion

        #region Device Diagnostics

        /// <summary>
        /// Devices the diagnostics populate.
        /// </summary>
        /// <param name="deviceIds">The device ids.</param>
        /// <param name="day">The day.</param>
        public List<DeviceDiagnostics> DeviceDiagnosticsPopulate(List<int> deviceIds, DateTime day)
        {
            // Empties the Diagnostic table so that the loop below reads only rows present after
            // the populate call, not rows left from earlier diagnostics.
            ClearCache();

            this.DataAdapter.DeviceExtendedPropertiesPopulate(deviceIds, day);

            // The result holds one entry per Diagnostic row whose device is still known.
            var deviceDiagnostics = new List<DeviceDiagnostics>();

            lock (this.DataStore)
            {
                foreach (DataStore.DiagnosticRow row in this.DataStore.Diagnostic.Rows)
                {
                    var diagnostics = DeviceDiagnosticsGet(row);
                    // DeviceDiagnosticsGet returns null when the row's DeviceId has no matching
                    // device, and such rows are skipped.
                    if (diagnostics != null)
                    {
                        deviceDiagnostics.Add(diagnostics);
                    }
                }
            }

            return deviceDiagnostics;
        }

        /// <summary>
        /// Flattens a device's diagnostics into a new Diagnostic row, turning nullable values and
        /// per-disk lists into strings. It also writes a computed size back into
        /// diagnostics.LogicalDiskSizes when that is empty.
        /// </summary>
        private DataStore.DiagnosticRow CreateDiagnosticsRow(EvsaNia.DeviceDiagnostics diagnostics)
        {
            DataStore.DiagnosticDataTable diagTable = this.DataStore.Diagnostic;
            // Any cached rows for the same device are removed first, so each device keeps at most
            // one cached Diagnostic row.
            var selectString = $"DeviceId = {diagnostics.Device.Id}";
            var diagRows = diagTable.Select(selectString);
            if (diagRows != null)
            {
                for (int i = 0; i < diagRows.Length; i++)
                {
                    this.DataStore.Diagnostic.Rows.Remove(diagRows[i]);
                }

            }

            // NewDiagnosticRow only creates a row with the table's schema. This method does not
            // add the row to the table.
            var row = this.DataStore.Diagnostic.NewDiagnosticRow();
            row.DeviceId = diagnostics.Device.Id;
            // True only when the recording status is Archiving; every other status stores false.
            row.ArchiveStatus = diagnostics.RecordingStatus == RecordingStatus.Archiving;
            row.ArchiveTimeLeft = diagnostics.RecordingTimeLeft != null ? diagnostics.RecordingTimeLeft.ToString() : string.Empty;
            row.ConnectedStatus = (byte)diagnostics.ConnectedStatus;
            // A DeviceDateTime equal to DateTime.MinValue, the default, is stored as an empty
            // string.
            row.CurrentTime = diagnostics.DeviceDateTime > DateTime.MinValue ? diagnostics.DeviceDateTime.ToString() : string.Empty;
            row.IPAddress = diagnostics.IpAddress;
            row.MACAddress = diagnostics.MacAddress;
            row.ModelName = diagnostics.ModelName;
            row.NoOfConnections = diagnostics.NumberOfConnections != null ? diagnostics.NumberOfConnections.ToString() : string.Empty;
            row.PowerOnDuration = diagnostics.PowerOnDuration != null ? diagnostics.PowerOnDuration.ToString() : string.Empty;
            row.RecordDuration = diagnostics.RecordingDuration != null ? diagnostics.RecordingDuration.ToString() : string.Empty;
            row.RecordEndTime = diagnostics.RecordingEndTime != null ? diagnostics.RecordingEndTime.ToString() : string.Empty;
            row.RecordStartTime = diagnostics.RecordingStartTime != null ? diagnostics.RecordingStartTime.ToString() : string.Empty;
            row.RecordTimeLeft = diagnostics.RecordingTimeLeft != null ? diagnostics.RecordingTimeLeft.ToString() : string.Empty;
            row.SerialNumber = diagnostics.SerialNumber;
            row.SystemHealth = diagnostics.SystemHealthOverall;
            row.SystemTemperatureCelsius = diagnostics.SystemTemperatureC != null ? diagnostics.SystemTemperatureC.ToString() : string.Empty;
            // The Celsius value is converted with C * 9 / 5 + 32 and cast to int?. For example, 40
            // becomes 360 / 5 + 32 = 104.
            row.SystemTemperatureFahrenheit = diagnostics.SystemTemperatureC != null ? ((int?)(diagnostics.SystemTemperatureC * 9 / 5 + 32)).ToString() : string.Empty;
            // A single StringBuilder is reused for each per-disk list below and cleared between
            // lists. Each list is written as comma-separated values with the trailing comma
            // trimmed, so the position of a value matches the order in Disks.
            var sb = new System.Text.StringBuilder();
            foreach (var disk in diagnostics.Disks)
            {
                sb.AppendFormat("{0},", disk.TemperatureC);
            }

            // Two disks at 35 and 40 produce "35,40"; with no disks the result is an empty string.
            row.DiskTemperaturesCelsius = sb.ToString().TrimEnd(',');

            sb.Clear();
            foreach (var disk in diagnostics.Disks)
            {
                // Health is stored as the numeric enum value. GetStringDiskHealth turns these
                // numbers back into names.
                sb.AppendFormat("{0},", (int)disk.Health); 
            }
            // The health list is limited to 50 characters. With one-digit values, 26 disks give 52
            // characters; these are cut to 50, and trimming the trailing comma leaves 25 values.
            if (sb.ToString().Length > 50)
            {
                row.DiskHealth = sb.ToString().Substring(0, 50).Trim().TrimEnd(',');
            }
            else
            {
                row.DiskHealth = sb.ToString().Trim().TrimEnd(',');
            }

            sb.Clear();
            foreach (var disk in diagnostics.Disks)
            {
                sb.AppendFormat("{0},", disk.Name);
            }

            row.PdModelNames = sb.ToString().TrimEnd(',');
            // The count comes from the Disks collection itself, not from parsing the lists above.
            row.PhysicalDiskCount = diagnostics.Disks.Count;

            sb.Clear();
            foreach (var disk in diagnostics.Disks)
            {
                sb.AppendFormat("{0},", disk.CapacityTb.ToString());
            }

            row.PdDiskSizes = sb.ToString().TrimEnd(',');

            sb.Clear();
            foreach (var fan in diagnostics.Fans)
            {
                sb.AppendFormat("{0},", fan.Status);
            }

            row.FanStatus = sb.ToString().TrimEnd(',');

            row.ResponseVersion = diagnostics.ResponseVersion;
            row.RecordStatus = diagnostics.RecordingStatus.ToString();
            row.SWVersion = diagnostics.FirmwareVersion;

            //diagnostics may not provide LDs, computed based on physical disk,
            if (string.IsNullOrEmpty(diagnostics.LogicalDiskSizes))
            {
                // The sum is taken from CapacityTb, so totalGB holds terabytes despite its name. A
                // sum of 0 or less leaves LogicalDiskSizes empty.
                float totalGB = 0;
                foreach (var disk in diagnostics.Disks)
                {
                    totalGB += disk.CapacityTb;
                }

                if (totalGB > 0)
                {
                    if (totalGB < 1)
                    {
                        // A total below one is shown in GB. For example, 0.5 becomes 0.5 * 1024 =
                        // "512 GB".
                        diagnostics.LogicalDiskSizes = string.Format("{0:F0} GB", totalGB * 1024);
                    }
                    else
                    {
                        // A total of one or more is shown with two decimals, for example 2.5
                        // becomes "2.50TB".
                        diagnostics.LogicalDiskSizes = string.Format("{0:F2}TB", totalGB);
                    }

                }

            }

            // The same computed or supplied value fills both DiskCapacity and LdTotalSpaces
            // further down.
            row.DiskCapacity = diagnostics.LogicalDiskSizes;

            // The alarm and video-loss maps are cut to 50 characters by GetTruncatedString; null
            // or empty maps pass through unchanged.
            row.CurrentAlarmMap = this.GetTruncatedString(diagnostics.CamerasInAlarm, 50);
            row.CurrentVideoLossMap = this.GetTruncatedString(diagnostics.CamerasInVideoLoss, 50);
            row.HistoryAlarmMap = this.GetTruncatedString(diagnostics.HistoryAlarmMap, 50);
            row.HistoryVideoLossMap = this.GetTruncatedString(diagnostics.HistoryVideoLossMap,50);
            row.PlayStatus = diagnostics.PlayStatus.ToString();

            row.DHCPExpirationDate = diagnostics.DhcpExpirationDate;
            row.DDNSUpdateStatus = diagnostics.DdnsUpdateStatus;
            row.DDNSUpdateDate = diagnostics.DdnsUpdateDate.ToString();

            // Every row built here starts at attempt 1 and is marked active.
            row.AttemptNo = 1;
            row._Active = 1;

            row.HostName = diagnostics.HostName;
            row.SubnetMask = diagnostics.SubnetMask;
            row.Gateway = diagnostics.Gateway;
            row.NicName = diagnostics.NicName;
            row.NicType = diagnostics.NicType;

            // Nullable counts are written only when present, so a missing count leaves the column
            // at its default.
            if(diagnostics.LogicalDiskCount.HasValue)
                row.LogicalDiskCount = diagnostics.LogicalDiskCount.Value;

            row.LdVolumeNames = diagnostics.LogicalDiskVolumeNames;
            row.LdDeviceNames = diagnostics.LogicalDiskDeviceNames;
            row.LdDiskNumbers = diagnostics.LogicalDiskNumbers;
            row.LdSerialNumbers = diagnostics.LogicalDiskSerialNumbers;
            row.LdTotalSpaces = diagnostics.LogicalDiskSizes;
            row.LdFreeSpaces = diagnostics.LogicalDiskFreeSpaces;
            row.PdPartitionCounts = diagnostics.PhysicalDiskPartitions;
            row.EquipmentName = diagnostics.EquipmentName;
            row.EquipmentHardwareRevision = diagnostics.EquipmentHardwareRevision;
            row.EquipmentBuildTime = diagnostics.EquipmentBuildDateTime;
            row.EquipmentMemorySize = diagnostics.EquipmentMemorySize;

            if(diagnostics.CpuCount.HasValue)
                row.CpuCount = diagnostics.CpuCount.Value;

            if(diagnostics.PowerSupplyCount.HasValue)
                row.PowerSupplyCount = diagnostics.PowerSupplyCount.Value;

            row.Voltages = diagnostics.Voltages;

            return row;
        }

        /// <summary>
        /// Returns null or empty input as it is, and otherwise the first maxLength characters. For
        /// example, a 60-character text with maxLength 50 keeps characters 0 to 49.
        /// </summary>
        private string GetTruncatedString(string text, int maxLength)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            if (text.Length <= maxLength)
                return text;
            else
            {
                return text.Substring(0, maxLength);
            }
        }

        /// <summary>
        /// Converts a cached Diagnostic row into a DeviceDiagnostics object. Null columns become
        /// empty strings or 0, so callers can show the values without null checks.
        /// </summary>
        private DeviceDiagnostics DeviceDiagnosticsGet(DataStore.DiagnosticRow row)
        {
            var deviceDiagnostics = new DeviceDiagnostics();
            deviceDiagnostics.Id = row.DeviceId;
            // The device is looked up by the row's DeviceId. A null result makes the whole row be
            // skipped by the caller.
            deviceDiagnostics.Device = this.GetDevice(deviceDiagnostics.Id);
            if (deviceDiagnostics.Device == null)
                return null;
            deviceDiagnostics.DeviceTitle = deviceDiagnostics.Device.Title;
            deviceDiagnostics.IsDeviceConnected = row.ConnectedStatus;

            deviceDiagnostics.HostName = !row.IsHostNameNull() ? row.HostName : string.Empty;
            deviceDiagnostics.IpAddress = !row.IsIPAddressNull() ? row.IPAddress : string.Empty;
            deviceDiagnostics.SubnetMask = !row.IsSubnetMaskNull() ? row.SubnetMask : string.Empty;
            deviceDiagnostics.Gateway = !row.IsGatewayNull() ? row.Gateway : string.Empty;
            deviceDiagnostics.MacAddress = !row.IsMACAddressNull() ? row.MACAddress : string.Empty;
            deviceDiagnostics.NicName = !row.IsNicNameNull() ? row.NicName : string.Empty;
            deviceDiagnostics.NicType = !row.IsNicTypeNull() ? row.NicType : string.Empty;
            deviceDiagnostics.EquipmentName = !row.IsEquipmentNameNull() ? row.EquipmentName : string.Empty;
            deviceDiagnostics.ModelName = !row.IsModelNameNull() ? row.ModelName : string.Empty;
            deviceDiagnostics.SerialNumber = !row.IsSerialNumberNull() ? row.SerialNumber : string.Empty;
            deviceDiagnostics.HardwareRevision = !row.IsEquipmentHardwareRevisionNull() ? row.EquipmentHardwareRevision : string.Empty;
            deviceDiagnostics.FirmwareVersion = !row.IsSWVersionNull() ? row.SWVersion : string.Empty;
            deviceDiagnostics.BuildDate = !row.IsEquipmentBuildTimeNull() ? row.EquipmentBuildTime : string.Empty;
            deviceDiagnostics.DeviceDateTime = !row.IsCurrentTimeNull() ? row.CurrentTime : string.Empty;
            deviceDiagnostics.MemorySize = !row.IsEquipmentMemorySizeNull() ? row.EquipmentMemorySize : string.Empty;
            deviceDiagnostics.MemorySize = !row.IsEquipmentMemorySizeNull() ? row.EquipmentMemorySize : string.Empty;
            deviceDiagnostics.NumberOfCpus = !row.IsCpuCountNull() ? row.CpuCount : 0;
            deviceDiagnostics.NumberOfPowerSupplies = !row.IsPowerSupplyCountNull() ? row.PowerSupplyCount : 0;
            deviceDiagnostics.DiagnosticDateTime = row._RlmDateTime.ToString();

            // A device counts as responded only when ConnectedStatus is exactly 1.
            deviceDiagnostics.DeviceResponded = row.ConnectedStatus == 1 ? true : false;
            deviceDiagnostics.PowerOnDuration = !row.IsRecordDurationNull() ? row.PowerOnDuration : string.Empty;
            deviceDiagnostics.FanStatus = !row.IsFanStatusNull() ? row.FanStatus : string.Empty;
            deviceDiagnostics.DeviceTemperatureCelsius = !row.IsSystemTemperatureCelsiusNull() ? row.SystemTemperatureCelsius : string.Empty;
            deviceDiagnostics.DeviceTemperatureFahrenheit = !row.IsSystemTemperatureFahrenheitNull() ? row.SystemTemperatureFahrenheit : string.Empty;
            deviceDiagnostics.HddStatus = !row.IsDiskHealthNull() ? row.DiskHealth : string.Empty;
            deviceDiagnostics.HddTemperatureCelsius = !row.IsDiskTemperaturesCelsiusNull() ? row.DiskTemperaturesCelsius : string.Empty;
            deviceDiagnostics.HddTemperatureFahrenheit = !row.IsDiskTemperaturesFahrenheitNull() ? row.DiskTemperaturesFahrenheit : string.Empty;
            deviceDiagnostics.HddCapacityGb = !row.IsDiskCapacityNull() ? row.DiskCapacity : string.Empty;
            deviceDiagnostics.RunningVoltages = !row.IsVoltagesNull() ? row.Voltages : string.Empty;
            deviceDiagnostics.TotalDeviceHealth = !row.IsSystemHealthNull() ? row.SystemHealth : string.Empty;

            deviceDiagnostics.CurrentClientConnections = !row.IsNoOfConnectionsNull() ? row.NoOfConnections : string.Empty;
            deviceDiagnostics.CamerasInVideoLoss = !row.IsCurrentVideoLossMapNull() ? row.CurrentVideoLossMap : string.Empty;
            deviceDiagnostics.CamerasInAlarm = !row.IsCurrentAlarmMapNull() ? row.CurrentAlarmMap : string.Empty;
            deviceDiagnostics.FirstRecordedVideo = !row.IsRecordStartTimeNull() ? row.RecordStartTime : string.Empty;
            deviceDiagnostics.LastRecordedVideo = !row.IsRecordEndTimeNull() ? row.RecordEndTime : string.Empty;
            deviceDiagnostics.RecordingTimeLeft = !row.IsRecordTimeLeftNull() ? row.RecordTimeLeft : string.Empty;
            // When NoOfDaysStored is set, it gives both values. For example, 3 days give "3" and
            // "72" hours.
            deviceDiagnostics.VideoStoredInDays = !row.IsNoOfDaysStoredNull() ? row.NoOfDaysStored.ToString() : string.Empty;
            deviceDiagnostics.VideoStoredInHours = !row.IsNoOfDaysStoredNull() ? (row.NoOfDaysStored * 24).ToString() : string.Empty;

            //Depending on recording duration check
            TimeSpan recDuration;
            // This fallback is used only when NoOfDaysStored is null. For example, a
            // RecordDuration of "1.12:00:00" parses to 1.5 days, giving "1.5" days and "36.0"
            // hours. Text that does not parse leaves both values empty.
            if (string.IsNullOrEmpty(deviceDiagnostics.VideoStoredInHours) && !row.IsRecordDurationNull() && TimeSpan.TryParse(row.RecordDuration, out recDuration))
            {
                deviceDiagnostics.VideoStoredInDays = string.Format("{0:0.0}", recDuration.TotalDays);
                deviceDiagnostics.VideoStoredInHours = string.Format("{0:0.0}", recDuration.TotalHours);
            }
            
            deviceDiagnostics.DeviceExportStatus = !row.IsArchiveStatusNull() ? row.ArchiveStatus.ToString() : string.Empty;
            // LastPolling and DiagnosticDateTime both come from the row's audit timestamp, which
            // DoDiagnosticsAdd sets when the row is written.
            deviceDiagnostics.LastPolling = row._RlmDateTime.ToString();

            deviceDiagnostics.LogicalDiskCount = !row.IsLogicalDiskCountNull() ? row.LogicalDiskCount : 0;
            deviceDiagnostics.LogicalDiskVolumeNames = !row.IsLdVolumeNamesNull() ? row.LdVolumeNames : string.Empty;
            deviceDiagnostics.LogicalDiskDeviceNames = !row.IsLdDeviceNamesNull() ? row.LdDeviceNames : string.Empty;
            deviceDiagnostics.LogicalDiskNumbers = !row.IsLdDiskNumbersNull() ? row.LdDiskNumbers : string.Empty;
            deviceDiagnostics.LogicalDiskSerialNumbers = !row.IsLdSerialNumbersNull() ? row.LdSerialNumbers : string.Empty;
            deviceDiagnostics.LogicalDiskTotalSpace = !row.IsLdTotalSpacesNull() ? row.LdTotalSpaces : string.Empty;
            deviceDiagnostics.LogicalDiskFreeSpace = !row.IsLdFreeSpacesNull() ? row.LdFreeSpaces : string.Empty;
            deviceDiagnostics.PhysicalDiskCount = !row.IsPhysicalDiskCountNull() ? row.PhysicalDiskCount : 0;
            deviceDiagnostics.PhysicalDiskModelNames = !row.IsPdModelNamesNull() ? row.PdModelNames : string.Empty;
            deviceDiagnostics.PhysicalDiskPartitionCount = !row.IsPdPartitionCountsNull() ? row.PdPartitionCounts : string.Empty;
            deviceDiagnostics.PhysicalDiskSizes = !row.IsPdDiskSizesNull() ? row.PdDiskSizes : string.Empty;
            deviceDiagnostics.RecordingStatus = !row.IsRecordStatusNull() ? row.RecordStatus : string.Empty;
            return deviceDiagnostics;
        }

        /// <summary>
        /// Gets the string disk health.
        /// </summary>
        /// <param name="diskHealth">The disk health.</param>
        /// <returns></returns>
        public string GetStringDiskHealth(string diskHealth)
        {
            // diskHealth must not be null, because calling Split on null throws. Empty entries are
            // dropped, so "" gives no keys and is returned as it is.
            var diskHealthKeys = diskHealth.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // If the first entry contains no digit, the text is taken to be already in readable
            // form and is returned unchanged.
            if (diskHealthKeys.Length == 0 || diskHealthKeys[0].IndexOfAny("0123456789".ToCharArray()) < 0)
            {
                return diskHealth;                
            }

            var sb = new System.Text.StringBuilder();
            foreach (var diskHealthKey in diskHealthKeys)
            {
                int enumValue = -1;
                if (int.TryParse(diskHealthKey, out enumValue))
                {
                    // Each number that parses is cast to DiskStatus and written by its enum name;
                    // a number with no defined member prints as the number. Entries that do not
                    // parse are dropped.
                    sb.AppendFormat("{0},", (DiskStatus)enumValue);
                }
            }

            return sb.ToString().TrimEnd(',');
        }

        /// <summary>
        /// Gets the disk temperature fahrenheit.
        /// </summary>
        /// <param name="diskTemC">The disk Temperature C.</param>
        /// <returns></returns>
        public string GetDiskTemperatureFahrenheit(string diskTemC)
        {
            var sb = new System.Text.StringBuilder();
            var temperature = diskTemC.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var temp in temperature)
            {
                int tempValue = -1;                
                if (int.TryParse(temp, out tempValue))
                {
                    // Integer arithmetic truncates. For example, "35,37" becomes 315 / 5 + 32 = 95
                    // and 333 / 5 + 32 = 98, giving "95,98".
                    sb.AppendFormat("{0},", (tempValue * 9 / 5) + 32 );
                }
            }

            return sb.ToString().TrimEnd(',');
        }

        /// <summary>
        /// Diagnosticses the add.
        /// </summary>
        /// <param name="diagnostics">The diagnostics.</param>
        public void DiagnosticsAdd(List<EvsaNia.DeviceDiagnostics> diagnostics)
        {
            // The lock is held for the whole batch, and AcceptChanges runs once after every item
            // has been written.
            lock (this.DataStore)
            {
                foreach (var diagnosticsData in diagnostics)
                {
                    this.DoDiagnosticsAdd(diagnosticsData);
                }

                this.DataStore.Diagnostic.AcceptChanges();            
            }
        }

        /// <summary>
        /// Diagnosticses the add.
        /// </summary>
        /// <param name="diagnostics">The diagnostics.</param>
        public void DiagnosticsAdd(EvsaNia.DeviceDiagnostics diagnostics)
        {
            // Works like the list overload but for one item, holding the same lock and committing
            // the Diagnostic table afterwards.
            lock (this.DataStore)
            {
                this.DoDiagnosticsAdd(diagnostics);
                this.DataStore.Diagnostic.AcceptChanges();
            }
        }

        /// <summary>
        /// Diagnosticses the add.
        /// </summary>
        /// <param name="diagnostics">The diagnostics.</param>
        private void DoDiagnosticsAdd(EvsaNia.DeviceDiagnostics diagnostics)
        {
            // Callers must hold lock(DataStore), as both DiagnosticsAdd overloads do, because
            // CreateDiagnosticsRow removes rows from the shared Diagnostic table.
            var dbDiagnosticsRow = this.CreateDiagnosticsRow(diagnostics);
            // The audit fields are set after the row is built and before the adapter call, so the
            // stored row carries the time and user of this write.
            dbDiagnosticsRow._RlmDateTime = DateTime.Now;
            dbDiagnosticsRow._RlmUserName = this.UserName;
            // The id returned by the adapter is written back onto the caller's diagnostics object.
            diagnostics.Id = this.DataAdapter.DiagnosticsAdd(dbDiagnosticsRow);                                   
        }
       
        /// <summary>
        /// Diagnoses the purge.
        /// </summary>
        /// <param name="daysToKeepRecords">The days to keep records.</param>
        public void DiagnosticsPurge(int daysToKeepRecords)
        {
            // Only the adapter is called. Rows already in the local Diagnostic table are not
            // touched; ClearCache empties them.
            this.DataAdapter.DiagnosticsPurge(daysToKeepRecords);    
        }

        /// <summary>
        /// Clears the cache.
        /// </summary>
        public void ClearCache()
        {
            lock (this.DataStore)
            {
                this.DataStore.Diagnostic.Clear();    
            }
        }

        #endregion

        #region Devices

        /// <summary>
        /// Gets all the devices.
        /// </summary>
        public List<Device> Devices
        {
            // Loads the list once and returns the same instance on later calls until a failure
            // resets it.
            get
            {
                try
                {
                    if (_devices == null)
                    {
                        // _devices is assigned before the refresh, so the nested Devices access
                        // inside DeviceDeleteOrphanedDtos returns this list instead of starting
                        // another load.
                        _devices = new List<Device>();                        
                        DeviceRefreshList(_devices);                     
                    }

                    return _devices;
                }
                catch(Exception ex)
                {
                    // A failed load is thrown away, so the next access starts over instead of
                    // returning a partly filled list.
                    _devices = null;
                    throw new Exception(string.Format("Failed to load devices: {0}" , ex.Message), ex);
                }                
            }
        }

        /// <summary>
        /// Brings the list in line with the Device table under the DataStore lock: stale entries
        /// are dropped first, then each row is merged in.
        /// </summary>
        private void DeviceRefreshList(List<Device> list)
        {
            lock (this.DataStore)
            {
                // Delete any devices that have been deleted from the database.
                DeviceDeleteOrphanedDtos();

                // Add devices that have been added to the database since we saved our DTOs.
                foreach (DataStore.DeviceRow row in this.DataStore.Device.Rows)
                {
                    this.DeviceRefresh(list, row);
                }
            }
        }

        private void DeviceDeleteOrphanedDtos()
        {
            // The loop works on a ToArray snapshot, because DeviceDeleteOrphanedDto can remove
            // items from Devices, and changing a List during foreach would throw.
            foreach (Device device in this.Devices.ToArray())
            {
                this.DeviceDeleteOrphanedDto(device);
            }
        }

        private void DeviceDeleteOrphanedDto(Device device)
        {         
            // A top-level device is dropped when its row is gone. Otherwise each child collection
            // is pruned by the same Device row lookup on the child's Id.
            if (this.GetDeviceRow(device.Id) == null)
            {
                this.Devices.Remove(device);
            }
            else
            {
                foreach (var encoder in device.Encoders.ToArray())
                {
                    if (this.GetDeviceRow(encoder.Id) == null)
                    {
                        device.Encoders.Remove(encoder);
                    }
                }

                foreach (var panoramicCamera in device.PanoramicCameras.ToArray())
                {
                    if (this.GetDeviceRow(panoramicCamera.Id) == null)
                    {
                        device.PanoramicCameras.Remove(panoramicCamera);
                    }
                }

                foreach (var multiViewerCamera in device.MultiViewCameras.ToArray())
                {
                    if (this.GetDeviceRow(multiViewerCamera.Id) == null)
                    {
                        device.MultiViewCameras.Remove(multiViewerCamera);
                    }
                }

                foreach (var thermalCamera in device.ThermalCameras.ToArray())
                {
                    if (this.GetDeviceRow(thermalCamera.Id) == null)
                    {
                        device.ThermalCameras.Remove(thermalCamera);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a fresh Device from the row, attaches its cameras, and sends it to a refresh
        /// method by runtime type. The first type check that matches wins, and any other type is
        /// treated as a top-level recorder.
        /// </summary>
        private void DeviceRefresh(List<Device> list, DataStore.DeviceRow row)
        {
            var device = this.DeviceCreate(row);

            var cameras = this.CamerasCreate(device);
            device.Cameras.AddRange(cameras);

            if (device is Encoder)
            {
                EncoderRefresh(device as Encoder);
            } else if (device is CameraPanoramic)
            {
                PanoramicCameraRefresh(device as CameraPanoramic);
            } else if (device is CameraMultiViewer) {
                multiImageCameraRefresh(device as CameraMultiViewer);
            } else if (device is CameraThermal)
            {
                thermalCameraRefresh(device as CameraThermal);
            } else
            {
                RecorderRefresh(list, device);                
            }
        }

        private void RecorderRefresh(List<Device> list, Device device)
        {
            // An existing entry is updated in place through DevicePropertiesCopy, so objects
            // already held by callers keep their identity.
            if (this.ContainsDevice(device.Id))
            {
                var dtoDevice = this.GetDevice(device.Id);
                this.DevicePropertiesCopy(device, dtoDevice);
            } else {
                // A new device is added to the top-level list unless its Type is one of the two
                // excluded DeviceType values.
                if(device.Type != DeviceType.PelcoDVerMatrix && device.Type != DeviceType.PelcoDVerHvDecoder)
                    list.Add(device);
            }
        }

        /// <summary>
        /// Child devices are never added to the top-level list. They go into their parent's
        /// Encoders collection, and one without a parent is only logged.
        /// </summary>
        private void EncoderRefresh(Encoder encoder)
        {
            if (encoder.ParentDevice == null)
            {
                CoordinatorLogging.LogWarning(String.Format("The encoder '{0}' cannot be properly refreshed because it has no parent.", encoder.Title));
            }
            else
            {
                // If the parent already has an encoder with this Id, the object returned by
                // GetDevice for that Id is updated in place. Otherwise the new encoder is attached
                // to the parent.
                if (this.DeviceContainsEncoder(encoder.ParentDevice, encoder))
                {
                    var dtoDevice = this.GetDevice(encoder.Id);
                    this.DevicePropertiesCopy(encoder, dtoDevice);
                }
                else
                {
                    encoder.ParentDevice.Encoders.Add(encoder);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as EncoderRefresh, but uses the parent's PanoramicCameras
        /// collection.
        /// </summary>
        private void PanoramicCameraRefresh(CameraPanoramic panoramicCamera)
        {
            if (panoramicCamera.ParentDevice == null)
            {
                CoordinatorLogging.LogWarning(String.Format("The panoramic camera '{0}' cannot be properly refreshed because it has no parent.", panoramicCamera.Title));
            }
            else
            {
                if (this.DeviceContainsPanoramicCamera(panoramicCamera.ParentDevice, panoramicCamera))
                {
                    var dtoDevice = this.GetDevice(panoramicCamera.Id);
                    this.DevicePropertiesCopy(panoramicCamera, dtoDevice);
                }
                else
                {
                    panoramicCamera.ParentDevice.PanoramicCameras.Add(panoramicCamera);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as EncoderRefresh, but uses the parent's MultiViewCameras
        /// collection.
        /// </summary>
        private void multiImageCameraRefresh(CameraMultiViewer multiImageCamera)
        {
            if (multiImageCamera.ParentDevice == null)
            {
                CoordinatorLogging.LogWarning(String.Format("The MultiImage camera '{0}' cannot be properly refreshed because it has no parent.", multiImageCamera.Title));
            }
            else
            {
                if (this.DeviceContainsMultiImageCamera(multiImageCamera.ParentDevice, multiImageCamera))
                {
                    var dtoDevice = this.GetDevice(multiImageCamera.Id);
                    this.DevicePropertiesCopy(multiImageCamera, dtoDevice);
                }
                else
                {
                    multiImageCamera.ParentDevice.MultiViewCameras.Add(multiImageCamera);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as EncoderRefresh, but uses the parent's ThermalCameras
        /// collection.
        /// </summary>
        private void thermalCameraRefresh(CameraThermal thermalCamera)
        {
            if (thermalCamera.ParentDevice == null)
            {
                CoordinatorLogging.LogWarning(String.Format("The Thermal camera '{0}' cannot be properly refreshed because it has no parent.", thermalCamera.Title));
            }
            else
            {
                if (this.DeviceContainsThermalCamera(thermalCamera.ParentDevice, thermalCamera))
                {
                    var dtoDevice = this.GetDevice(thermalCamera.Id);
                    this.DevicePropertiesCopy(thermalCamera, dtoDevice);
                }
                else
                {
                    thermalCamera.ParentDevice.ThermalCameras.Add(thermalCamera);
                }
            }
        }

        /// <summary>
        /// The match is made by Id only, with a linear scan. The three methods below work the same
        /// way on the other child collections.
        /// </summary>
        private bool DeviceContainsEncoder(Device device, Encoder encoder)
        {
            foreach (var dtoEncoder in device.Encoders)
            {
                if (dtoEncoder.Id == encoder.Id)
                {
                    return true;
                }
            }

            return false;
        }

        private bool DeviceContainsPanoramicCamera(Device device, CameraPanoramic camera)
        {
            foreach (CameraPanoramic dtoCamera in device.PanoramicCameras)
            {
                if (dtoCamera.Id == camera.Id)
                {
                    return true;
                }
            }

            return false;
        }

        private bool DeviceContainsMultiImageCamera(Device device, CameraMultiViewer camera)
        {
            foreach (CameraMultiViewer dtoCamera in device.MultiViewCameras)
            {
                if (dtoCamera.Id == camera.Id)
                {
                    return true;
                }
            }

            return false;
        }

        private bool DeviceContainsThermalCamera(Device device, CameraThermal camera)
        {
            foreach (CameraThermal dtoCamera in device.ThermalCameras)
            {
                if (dtoCamera.Id == camera.Id)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Copies the editable values and syncs the cameras. Id and the child device collections of
        /// the target are left as they are.
        /// </summary>
        private void DevicePropertiesCopy(Device fromDevice, Device toDevice)
        {
            toDevice.ParentFolderId = fromDevice.ParentFolderId;
            toDevice.Title = fromDevice.Title;
            toDevice.Type = fromDevice.Type;
            toDevice.Address = fromDevice.Address;
            toDevice.Port = fromDevice.Port;
            toDevice.UserName = fromDevice.UserName;
            toDevice.Password = fromDevice.Password;
            toDevice.IsConnected = fromDevice.IsConnected;
            toDevice.UseSecurePort = fromDevice.UseSecurePort;
            toDevice.Tag = fromDevice.Tag;
            toDevice.UltraSyncSid = fromDevice.UltraSyncSid;
            toDevice.UseUltraSyncSid = fromDevice.UseUltraSyncSid;

            this.DeviceCamerasCopy(fromDevice, toDevice);
        }

        /// <summary>
        /// Makes the target's camera list match the source in three steps. It removes missing
        /// cameras, adds new ones, and then copies Number, IsVisible and PtzEnabled from the camera
        /// rows.
        /// </summary>
        private void DeviceCamerasCopy(Device fromDevice, Device toDevice)
        {
            // Remove all of the cameras that are no longer present.
            foreach (Camera toCamera in toDevice.Cameras.ToArray())
            {
                if (!DeviceContainsCamera(fromDevice, toCamera))
                {
                    toDevice.Cameras.Remove(toCamera);
                }
            }

            // Add any cameras that we don't yet have.
            foreach (Camera fromCamera in fromDevice.Cameras)
            {
                if (!DeviceContainsCamera(toDevice, fromCamera))
                {
                    // The source Camera object itself is added, so the same instance now belongs
                    // to both devices.
                    toDevice.Cameras.Add(fromCamera);
                }
            }

            // After the two passes every source camera should be in the target, so a smaller
            // target count aborts the refresh. When this is reached through Devices, the getter's
            // catch resets the cache.
            if (fromDevice.Cameras.Count > toDevice.Cameras.Count)
            {
                throw new Exception(String.Format("There are more cameras in the from device ({0}) than remain in the to device ({1}) for device '{2}'.", fromDevice.Cameras.Count, toDevice.Cameras.Count, fromDevice.Title));
            }

            for (int i = 0; i < toDevice.Cameras.Count; i++)
            {
                Camera toCamera = toDevice.Cameras[i];
                // The values are read from the Camera table by Id through GetCameraWithId, not
                // from the source device's list. A camera with no row keeps its current values.
                Camera fromCamera = this.GetCameraWithId(fromDevice, toCamera.Id);
                if (fromCamera != null)
                {
                    toCamera.Number = fromCamera.Number;
                    toCamera.IsVisible = fromCamera.IsVisible;
                    toCamera.PtzEnabled = fromCamera.PtzEnabled;
                }
            }
        }

        /// <summary>
        /// Finds the first Camera row whose CameraId matches and builds the camera through
        /// CameraGet with the given device. For example, id 12 gives the filter "CameraId = 12". It
        /// returns null when no row matches.
        /// </summary>
        public Camera GetCameraWithId(Device device, int cameraId)
        {
            DataStore.CameraRow[] rows = this.DataStore.Camera.Select("CameraId = " + cameraId.ToString()) as DataStore.CameraRow[];
            if (rows.Length == 0)
            {
                return null;
            }

            return this.CameraGet(device, rows[0]);
        }
        #endregion
    }
}
