/*
 * Writes one diagnostic record to the configured store and dispatches the purging of old records.
 * Each add path copies the row's columns one at a time into named parameters. A column flagged
 * null by its Is...Null check becomes a database null. The SQLite path returns the first value the
 * command yields, the SQL Server path returns an input-output parameter seeded with -1, and the
 * remote path returns whatever the web service returns for a one-row dataset. Both database paths
 * take every parameter name from the same h.cb calls. Purging picks a store-specific routine from
 * DatabaseType.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
#endregion

namespace FenvoBex.TruNav.Common
{
    public partial class DataAdapter
    {
        /// <summary>
        /// Opens a SQLite connection, binds every diagnostic column as a named parameter, runs the
        /// command text from h.cb.aon() with ExecuteScalar, and converts the first value returned
        /// to an int. All the work sits inside the try, so the finally block releases the command
        /// and connection even when binding or execution throws. Exceptions are not caught here and
        /// still reach the caller.
        /// </summary>
        private int DiagnosticsAddSqlite(DataStore.DiagnosticRow row)
        {
            // Both variables start as null so they are definitely assigned when the finally block
            // reads them, which C# requires for locals used there.
            SQLiteConnection conn = null;
            SQLiteCommand command = null;
            try
            {
                // Assigned inside the try, so a failure in any later step still reaches the
                // finally block with conn set.
                conn = SqliteConnectionOpen();
                // The command is created on the connection just opened, so the connection has to
                // exist first.
                command = SqliteCommandCreate(conn);
                command.CommandText = (h.cb.aon());
                // Each column takes two steps: the parameter is added under the name from an h.cb
                // call, then looked up by that same name to set its value. Both calls in each pair
                // must therefore return the same string, or the lookup will not find the parameter
                // just added.
                command.Parameters.Add(new SQLiteParameter((h.cb.zd())));
                // DeviceId and ConnectedStatus are the only columns read without an Is...Null
                // check. A typed row throws when a null column is read through its property, so
                // the row must carry both values.
                command.Parameters[(h.cb.zd())].Value = row.DeviceId;
                command.Parameters.Add(new SQLiteParameter((h.cb.aoo())));
                // Convert.DBNull is the same value as DBNull.Value but is typed object, which lets
                // the conditional compile against any column type. A null string column such as
                // ResponseVersion therefore reaches the database as NULL, not as an empty string.
                command.Parameters[(h.cb.aoo())].Value = row.IsResponseVersionNull() ? Convert.DBNull : row.ResponseVersion;
                command.Parameters.Add(new SQLiteParameter((h.cb.aop())));
                command.Parameters[(h.cb.aop())].Value = row.IsRecordStatusNull() ? Convert.DBNull : row.RecordStatus;
                command.Parameters.Add(new SQLiteParameter((h.cb.aoq())));
                command.Parameters[(h.cb.aoq())].Value = row.IsRecordDurationNull() ? Convert.DBNull : row.RecordDuration;
                command.Parameters.Add(new SQLiteParameter((h.cb.aor())));
                command.Parameters[(h.cb.aor())].Value = row.IsRecordTimeLeftNull() ? Convert.DBNull : row.RecordTimeLeft;
                command.Parameters.Add(new SQLiteParameter((h.cb.aos())));
                // DBNull.Value has type DBNull, so the value-type branch needs the (object) cast
                // to give both branches a common type. The same pattern recurs for NoOfDaysStored,
                // LogicalDiskCount, PhysicalDiskCount, CpuCount and PowerSupplyCount.
                command.Parameters[(h.cb.aos())].Value = row.IsArchiveStatusNull() ? DBNull.Value : (object)row.ArchiveStatus;
                command.Parameters.Add(new SQLiteParameter((h.cb.aot())));
                command.Parameters[(h.cb.aot())].Value = row.IsArchiveDurationNull() ? Convert.DBNull : row.ArchiveDuration;
                command.Parameters.Add(new SQLiteParameter((h.cb.aou())));
                command.Parameters[(h.cb.aou())].Value = row.IsArchiveTimeLeftNull() ? Convert.DBNull : row.ArchiveTimeLeft;
                command.Parameters.Add(new SQLiteParameter((h.cb.aov())));
                command.Parameters[(h.cb.aov())].Value = row.IsCurrentTimeNull() ? Convert.DBNull : row.CurrentTime;
                command.Parameters.Add(new SQLiteParameter((h.cb.aow())));
                command.Parameters[(h.cb.aow())].Value = row.IsPowerOnDurationNull() ? Convert.DBNull : row.PowerOnDuration;
                command.Parameters.Add(new SQLiteParameter((h.cb.aox())));
                command.Parameters[(h.cb.aox())].Value = row.IsSWVersionNull() ? Convert.DBNull : row.SWVersion;
                command.Parameters.Add(new SQLiteParameter((h.cb.aoy())));
                command.Parameters[(h.cb.aoy())].Value = row.IsDiskCapacityNull() ? Convert.DBNull : row.DiskCapacity;
                command.Parameters.Add(new SQLiteParameter((h.cb.aoz())));
                command.Parameters[(h.cb.aoz())].Value = row.IsCurrentAlarmMapNull() ? Convert.DBNull : row.CurrentAlarmMap;
                command.Parameters.Add(new SQLiteParameter((h.cb.apa())));
                command.Parameters[(h.cb.apa())].Value = row.IsCurrentVideoLossMapNull() ? Convert.DBNull : row.CurrentVideoLossMap;
                command.Parameters.Add(new SQLiteParameter((h.cb.apb())));
                command.Parameters[(h.cb.apb())].Value = row.IsHistoryAlarmMapNull() ? Convert.DBNull : row.HistoryAlarmMap;
                command.Parameters.Add(new SQLiteParameter((h.cb.apc())));
                command.Parameters[(h.cb.apc())].Value = row.IsHistoryVideoLossMapNull() ? Convert.DBNull : row.HistoryVideoLossMap;
                command.Parameters.Add(new SQLiteParameter((h.cb.apd())));
                command.Parameters[(h.cb.apd())].Value = row.IsPlayStatusNull() ? Convert.DBNull : row.PlayStatus;
                command.Parameters.Add(new SQLiteParameter((h.cb.ape())));
                command.Parameters[(h.cb.ape())].Value = row.IsNoOfConnectionsNull() ? Convert.DBNull : row.NoOfConnections;
                command.Parameters.Add(new SQLiteParameter((h.cb.aex())));
                command.Parameters[(h.cb.aex())].Value = row.IsModelNameNull() ? Convert.DBNull : row.ModelName;
                command.Parameters.Add(new SQLiteParameter((h.cb.apf())));
                command.Parameters[(h.cb.apf())].Value = row.IsIPAddressNull() ? Convert.DBNull : row.IPAddress;
                command.Parameters.Add(new SQLiteParameter((h.cb.aer())));
                command.Parameters[(h.cb.aer())].Value = row.IsSerialNumberNull() ? Convert.DBNull : row.SerialNumber;
                command.Parameters.Add(new SQLiteParameter((h.cb.apg())));
                command.Parameters[(h.cb.apg())].Value = row.IsMACAddressNull() ? Convert.DBNull : row.MACAddress;
                command.Parameters.Add(new SQLiteParameter((h.cb.aph())));
                command.Parameters[(h.cb.aph())].Value = row.IsSystemHealthNull() ? Convert.DBNull : row.SystemHealth;
                command.Parameters.Add(new SQLiteParameter((h.cb.api())));
                // For both system and disk temperatures, Fahrenheit is added before Celsius here,
                // while the SQL Server method adds Celsius first. Each value is still set under
                // its own name.
                command.Parameters[(h.cb.api())].Value = row.IsSystemTemperatureFahrenheitNull() ? Convert.DBNull : row.SystemTemperatureFahrenheit;
                command.Parameters.Add(new SQLiteParameter((h.cb.apj())));
                command.Parameters[(h.cb.apj())].Value = row.IsSystemTemperatureCelsiusNull() ? Convert.DBNull : row.SystemTemperatureCelsius;
                command.Parameters.Add(new SQLiteParameter((h.cb.apk())));
                command.Parameters[(h.cb.apk())].Value = row.IsDiskTemperaturesFahrenheitNull() ? Convert.DBNull : row.DiskTemperaturesFahrenheit;
                command.Parameters.Add(new SQLiteParameter((h.cb.apl())));
                command.Parameters[(h.cb.apl())].Value = row.IsDiskTemperaturesCelsiusNull() ? Convert.DBNull : row.DiskTemperaturesCelsius;
                command.Parameters.Add(new SQLiteParameter((h.cb.apm())));
                command.Parameters[(h.cb.apm())].Value = row.IsDiskHealthNull() ? Convert.DBNull : row.DiskHealth;
                command.Parameters.Add(new SQLiteParameter((h.cb.apn())));
                command.Parameters[(h.cb.apn())].Value = row.IsFanStatusNull() ? Convert.DBNull : row.FanStatus;
                command.Parameters.Add(new SQLiteParameter((h.cb.apo())));
                command.Parameters[(h.cb.apo())].Value = row.IsNoOfDaysStoredNull() ? DBNull.Value : (object)row.NoOfDaysStored;
                command.Parameters.Add(new SQLiteParameter((h.cb.app())));
                command.Parameters[(h.cb.app())].Value = row.IsRecordStartTimeNull() ? Convert.DBNull : row.RecordStartTime;
                command.Parameters.Add(new SQLiteParameter((h.cb.apq())));
                command.Parameters[(h.cb.apq())].Value = row.IsRecordEndTimeNull() ? Convert.DBNull : row.RecordEndTime;
                command.Parameters.Add(new SQLiteParameter((h.cb.apr())));
                command.Parameters[(h.cb.apr())].Value = row.IsDHCPExpirationDateNull() ? Convert.DBNull : row.DHCPExpirationDate;
                command.Parameters.Add(new SQLiteParameter((h.cb.aps())));
                command.Parameters[(h.cb.aps())].Value = row.IsDDNSUpdateStatusNull() ? Convert.DBNull : row.DDNSUpdateStatus;
                command.Parameters.Add(new SQLiteParameter((h.cb.apt())));
                command.Parameters[(h.cb.apt())].Value = row.IsDDNSUpdateDateNull() ? Convert.DBNull : row.DDNSUpdateDate;
                command.Parameters.Add(new SQLiteParameter((h.cb.apu())));
                // ConnectedStatus is sent as the row's current value with no null substitution.
                command.Parameters[(h.cb.apu())].Value = row.ConnectedStatus;
                command.Parameters.Add(new SQLiteParameter((h.cb.apv())));
                // An absent AttemptNo is stored as 1 instead of NULL. For example, AttemptNo 3 is
                // sent as 3, and a null AttemptNo is sent as 1.
                command.Parameters[(h.cb.apv())].Value = row.IsAttemptNoNull() ? (byte)1 : row.AttemptNo;
                command.Parameters.Add(new SQLiteParameter((h.cb.apw())));
                command.Parameters[(h.cb.apw())].Value = row.IsHostNameNull() ? Convert.DBNull : row.HostName;
                command.Parameters.Add(new SQLiteParameter((h.cb.apx())));
                command.Parameters[(h.cb.apx())].Value = row.IsSubnetMaskNull() ? Convert.DBNull : row.SubnetMask;
                command.Parameters.Add(new SQLiteParameter((h.cb.apy())));
                command.Parameters[(h.cb.apy())].Value = row.IsGatewayNull() ? Convert.DBNull : row.Gateway;
                command.Parameters.Add(new SQLiteParameter((h.cb.apz())));
                command.Parameters[(h.cb.apz())].Value = row.IsNicNameNull() ? Convert.DBNull : row.NicName;
                command.Parameters.Add(new SQLiteParameter((h.cb.aqa())));
                command.Parameters[(h.cb.aqa())].Value = row.IsNicTypeNull() ? Convert.DBNull : row.NicType;
                command.Parameters.Add(new SQLiteParameter((h.cb.aqb())));
                command.Parameters[(h.cb.aqb())].Value = row.IsLogicalDiskCountNull() ? DBNull.Value : (object)row.LogicalDiskCount;
                command.Parameters.Add(new SQLiteParameter((h.cb.aqc())));
                command.Parameters[(h.cb.aqc())].Value = row.IsLdVolumeNamesNull() ? Convert.DBNull : row.LdVolumeNames;
                command.Parameters.Add(new SQLiteParameter((h.cb.aqd())));
                command.Parameters[(h.cb.aqd())].Value = row.IsLdDeviceNamesNull() ? Convert.DBNull : row.LdDeviceNames;
                command.Parameters.Add(new SQLiteParameter((h.cb.aqe())));
                command.Parameters[(h.cb.aqe())].Value = row.IsLdDiskNumbersNull() ? Convert.DBNull : row.LdDiskNumbers;
                command.Parameters.Add(new SQLiteParameter((h.cb.aqf())));
                command.Parameters[(h.cb.aqf())].Value = row.IsLdSerialNumbersNull() ? Convert.DBNull : row.LdSerialNumbers;
                command.Parameters.Add(new SQLiteParameter((h.cb.aqg())));
                command.Parameters[(h.cb.aqg())].Value = row.IsLdTotalSpacesNull() ? Convert.DBNull : row.LdTotalSpaces;
                command.Parameters.Add(new SQLiteParameter((h.cb.aqh())));
                command.Parameters[(h.cb.aqh())].Value = row.IsLdFreeSpacesNull() ? Convert.DBNull : row.LdFreeSpaces;
                command.Parameters.Add(new SQLiteParameter((h.cb.aqi())));
                command.Parameters[(h.cb.aqi())].Value = row.IsPhysicalDiskCountNull() ? DBNull.Value : (object)row.PhysicalDiskCount;
                command.Parameters.Add(new SQLiteParameter((h.cb.aqj())));
                command.Parameters[(h.cb.aqj())].Value = row.IsPdDiskSizesNull() ? Convert.DBNull : row.PdDiskSizes;
                command.Parameters.Add(new SQLiteParameter((h.cb.aqk())));
                command.Parameters[(h.cb.aqk())].Value = row.IsPdModelNamesNull() ? Convert.DBNull : row.PdModelNames;
                command.Parameters.Add(new SQLiteParameter((h.cb.aql())));
                command.Parameters[(h.cb.aql())].Value = row.IsPdPartitionCountsNull() ? Convert.DBNull : row.PdPartitionCounts;
                command.Parameters.Add(new SQLiteParameter((h.cb.aqm())));
                command.Parameters[(h.cb.aqm())].Value = row.IsEquipmentNameNull() ? Convert.DBNull : row.EquipmentName;
                command.Parameters.Add(new SQLiteParameter((h.cb.aqn())));
                command.Parameters[(h.cb.aqn())].Value = row.IsEquipmentHardwareRevisionNull() ? Convert.DBNull : row.EquipmentHardwareRevision;
                command.Parameters.Add(new SQLiteParameter((h.cb.aqo())));
                command.Parameters[(h.cb.aqo())].Value = row.IsEquipmentBuildTimeNull() ? Convert.DBNull : row.EquipmentBuildTime;
                command.Parameters.Add(new SQLiteParameter((h.cb.aqp())));
                command.Parameters[(h.cb.aqp())].Value = row.IsEquipmentMemorySizeNull() ? Convert.DBNull : row.EquipmentMemorySize;
                command.Parameters.Add(new SQLiteParameter((h.cb.aqq())));
                command.Parameters[(h.cb.aqq())].Value = row.IsCpuCountNull() ? DBNull.Value : (object)row.CpuCount;
                command.Parameters.Add(new SQLiteParameter((h.cb.aqr())));
                command.Parameters[(h.cb.aqr())].Value = row.IsPowerSupplyCountNull() ? DBNull.Value : (object)row.PowerSupplyCount;
                command.Parameters.Add(new SQLiteParameter((h.cb.aqs())));
                command.Parameters[(h.cb.aqs())].Value = row.IsVoltagesNull() ? Convert.DBNull : row.Voltages;
                // ExecuteScalar yields the first column of the first row the command returns, or
                // null when it returns no rows.
                object returnValue = command.ExecuteScalar();
                // No row maps to -1, the same value the SQL Server path seeds its result parameter
                // with.
                if (returnValue == null) return (-1);
                // Convert.ToInt32 accepts whichever boxed integer type the provider returns, so 42
                // held as a 64-bit integer becomes 42. A value outside the Int32 range throws
                // OverflowException instead of wrapping.
                return Convert.ToInt32(returnValue);
            }
            finally
            {
                // The command is released before its connection is closed, and both calls run
                // whether the method returns or throws.
                SqliteCommandDispose(command);
                SqliteConnectionClose(conn);
            }
        }



        /// <summary>
        /// Binds the same diagnostic columns as the SQLite method to a SQL Server command built
        /// with h.cb.aqt(), executes it without reading a result set, and returns the integer left
        /// in the parameter named by h.cb.aqu(). Unlike the SQLite path, each parameter gets an
        /// explicit SqlDbType. Exceptions are logged as warnings and then passed on, and the
        /// connection is closed in every case.
        /// </summary>
        public int DiagnosticsAddSqlServer(DataStore.DiagnosticRow row)
        {
            // Declared outside the try so the finally block can close it. It stays null if opening
            // the connection fails.
            SqlConnection conn = null;
            try
            {
                // The connection is opened with the class's ConnectionString, whereas the SQLite
                // helper is called with no argument.
                conn = SqlServerConnectionOpen(ConnectionString);
                SqlCommand command = SqlServerCommandCreate(conn, (h.cb.aqt()));

                // DeviceId is sent as Int with no null check, as in the SQLite method.
                SqlServerParameterAdd(command, (h.cb.zd()), SqlDbType.Int, row.DeviceId);
                SqlServerParameterAdd(command, (h.cb.aoo()), SqlDbType.VarChar, row.IsResponseVersionNull() ? Convert.DBNull : row.ResponseVersion);
                SqlServerParameterAdd(command, (h.cb.aop()), SqlDbType.VarChar, row.IsRecordStatusNull() ? Convert.DBNull : row.RecordStatus);
                SqlServerParameterAdd(command, (h.cb.aoq()), SqlDbType.VarChar, row.IsRecordDurationNull() ? Convert.DBNull : row.RecordDuration);
                SqlServerParameterAdd(command, (h.cb.aor()), SqlDbType.VarChar, row.IsRecordTimeLeftNull() ? Convert.DBNull : row.RecordTimeLeft);
                // ArchiveStatus is typed TinyInt, as are ConnectedStatus and AttemptNo below. The
                // (object) cast gives DBNull.Value and the column's value type a common type for
                // the conditional.
                SqlServerParameterAdd(command, (h.cb.aos()), SqlDbType.TinyInt, row.IsArchiveStatusNull() ? DBNull.Value : (object)row.ArchiveStatus);
                SqlServerParameterAdd(command, (h.cb.aot()), SqlDbType.VarChar, row.IsArchiveDurationNull() ? Convert.DBNull : row.ArchiveDuration);
                SqlServerParameterAdd(command, (h.cb.aou()), SqlDbType.VarChar, row.IsArchiveTimeLeftNull() ? Convert.DBNull : row.ArchiveTimeLeft);
                SqlServerParameterAdd(command, (h.cb.aov()), SqlDbType.VarChar, row.IsCurrentTimeNull() ? Convert.DBNull : row.CurrentTime);
                SqlServerParameterAdd(command, (h.cb.aow()), SqlDbType.VarChar, row.IsPowerOnDurationNull() ? Convert.DBNull : row.PowerOnDuration);
                SqlServerParameterAdd(command, (h.cb.aox()), SqlDbType.VarChar, row.IsSWVersionNull() ? Convert.DBNull : row.SWVersion);
                SqlServerParameterAdd(command, (h.cb.aoy()), SqlDbType.VarChar, row.IsDiskCapacityNull() ? Convert.DBNull : row.DiskCapacity);
                SqlServerParameterAdd(command, (h.cb.aoz()), SqlDbType.VarChar, row.IsCurrentAlarmMapNull() ? Convert.DBNull : row.CurrentAlarmMap);
                SqlServerParameterAdd(command, (h.cb.apa()), SqlDbType.VarChar, row.IsCurrentVideoLossMapNull() ? Convert.DBNull : row.CurrentVideoLossMap);
                SqlServerParameterAdd(command, (h.cb.apb()), SqlDbType.VarChar, row.IsHistoryAlarmMapNull() ? Convert.DBNull : row.HistoryAlarmMap);
                SqlServerParameterAdd(command, (h.cb.apc()), SqlDbType.VarChar, row.IsHistoryVideoLossMapNull() ? Convert.DBNull : row.HistoryVideoLossMap);
                SqlServerParameterAdd(command, (h.cb.apd()), SqlDbType.VarChar, row.IsPlayStatusNull() ? Convert.DBNull : row.PlayStatus);
                SqlServerParameterAdd(command, (h.cb.ape()), SqlDbType.VarChar, row.IsNoOfConnectionsNull() ? Convert.DBNull : row.NoOfConnections);
                SqlServerParameterAdd(command, (h.cb.aex()), SqlDbType.VarChar, row.IsModelNameNull() ? Convert.DBNull : row.ModelName);
                SqlServerParameterAdd(command, (h.cb.apf()), SqlDbType.VarChar, row.IsIPAddressNull() ? Convert.DBNull : row.IPAddress);
                SqlServerParameterAdd(command, (h.cb.aer()), SqlDbType.VarChar, row.IsSerialNumberNull() ? Convert.DBNull : row.SerialNumber);
                SqlServerParameterAdd(command, (h.cb.apg()), SqlDbType.VarChar, row.IsMACAddressNull() ? Convert.DBNull : row.MACAddress);
                SqlServerParameterAdd(command, (h.cb.aph()), SqlDbType.VarChar, row.IsSystemHealthNull() ? Convert.DBNull : row.SystemHealth);
                // Celsius is added before Fahrenheit here, the reverse of the SQLite order. The
                // values still travel under their own names.
                SqlServerParameterAdd(command, (h.cb.apj()), SqlDbType.VarChar, row.IsSystemTemperatureCelsiusNull() ? Convert.DBNull : row.SystemTemperatureCelsius);
                SqlServerParameterAdd(command, (h.cb.api()), SqlDbType.VarChar, row.IsSystemTemperatureFahrenheitNull() ? Convert.DBNull : row.SystemTemperatureFahrenheit);
                SqlServerParameterAdd(command, (h.cb.apl()), SqlDbType.VarChar, row.IsDiskTemperaturesCelsiusNull() ? Convert.DBNull : row.DiskTemperaturesCelsius);
                SqlServerParameterAdd(command, (h.cb.apk()), SqlDbType.VarChar, row.IsDiskTemperaturesFahrenheitNull() ? Convert.DBNull : row.DiskTemperaturesFahrenheit);
                SqlServerParameterAdd(command, (h.cb.apm()), SqlDbType.VarChar, row.IsDiskHealthNull() ? Convert.DBNull : row.DiskHealth);
                SqlServerParameterAdd(command, (h.cb.apn()), SqlDbType.VarChar, row.IsFanStatusNull() ? Convert.DBNull : row.FanStatus);

                // NoOfDaysStored is declared Int, unlike most of the neighbouring columns, which
                // are VarChar.
                SqlServerParameterAdd(command, (h.cb.apo()), SqlDbType.Int, row.IsNoOfDaysStoredNull() ? DBNull.Value : (object)row.NoOfDaysStored);
                SqlServerParameterAdd(command, (h.cb.app()), SqlDbType.VarChar, row.IsRecordStartTimeNull() ? Convert.DBNull : row.RecordStartTime);
                SqlServerParameterAdd(command, (h.cb.apq()), SqlDbType.VarChar, row.IsRecordEndTimeNull() ? Convert.DBNull : row.RecordEndTime);
                SqlServerParameterAdd(command, (h.cb.apr()), SqlDbType.VarChar, row.IsDHCPExpirationDateNull() ? Convert.DBNull : row.DHCPExpirationDate);
                SqlServerParameterAdd(command, (h.cb.aps()), SqlDbType.VarChar, row.IsDDNSUpdateStatusNull() ? Convert.DBNull : row.DDNSUpdateStatus);
                SqlServerParameterAdd(command, (h.cb.apt()), SqlDbType.VarChar, row.IsDDNSUpdateDateNull() ? Convert.DBNull : row.DDNSUpdateDate);
                // ConnectedStatus is bound with no null check, matching the SQLite method.
                SqlServerParameterAdd(command, (h.cb.apu()), SqlDbType.TinyInt, row.ConnectedStatus);
                // An absent AttemptNo is sent as 1 rather than NULL, matching the SQLite method.
                SqlServerParameterAdd(command, (h.cb.apv()), SqlDbType.TinyInt, row.IsAttemptNoNull() ? (byte)1 : row.AttemptNo);
                // This parameter carries the method's result. It is passed with 4,
                // ParameterDirection.InputOutput and an initial -1, so if the command never
                // assigns it, the method returns -1.
                SqlServerParameterAdd(command, (h.cb.aqu()), SqlDbType.Int, 4, ParameterDirection.InputOutput, -1);
                SqlServerParameterAdd(command, (h.cb.apw()), SqlDbType.VarChar, row.IsHostNameNull() ? Convert.DBNull : row.HostName);
                SqlServerParameterAdd(command, (h.cb.apx()), SqlDbType.VarChar, row.IsSubnetMaskNull() ? Convert.DBNull : row.SubnetMask);
                SqlServerParameterAdd(command, (h.cb.apy()), SqlDbType.VarChar, row.IsGatewayNull() ? Convert.DBNull : row.Gateway);
                SqlServerParameterAdd(command, (h.cb.apz()), SqlDbType.VarChar, row.IsNicNameNull() ? Convert.DBNull : row.NicName);
                SqlServerParameterAdd(command, (h.cb.aqa()), SqlDbType.VarChar, row.IsNicTypeNull() ? Convert.DBNull : row.NicType);
                // LogicalDiskCount is declared VarChar here, as are PhysicalDiskCount, CpuCount
                // and PowerSupplyCount below, while the SQLite path gives no explicit type.
                SqlServerParameterAdd(command, (h.cb.aqb()), SqlDbType.VarChar, row.IsLogicalDiskCountNull() ? DBNull.Value : (object)row.LogicalDiskCount);
                SqlServerParameterAdd(command, (h.cb.aqc()), SqlDbType.VarChar, row.IsLdVolumeNamesNull() ? Convert.DBNull : row.LdVolumeNames);
                SqlServerParameterAdd(command, (h.cb.aqd()), SqlDbType.VarChar, row.IsLdDeviceNamesNull() ? Convert.DBNull : row.LdDeviceNames);
                SqlServerParameterAdd(command, (h.cb.aqe()), SqlDbType.VarChar, row.IsLdDiskNumbersNull() ? Convert.DBNull : row.LdDiskNumbers);
                SqlServerParameterAdd(command, (h.cb.aqf()), SqlDbType.VarChar, row.IsLdSerialNumbersNull() ? Convert.DBNull : row.LdSerialNumbers);
                SqlServerParameterAdd(command, (h.cb.aqg()), SqlDbType.VarChar, row.IsLdTotalSpacesNull() ? Convert.DBNull : row.LdTotalSpaces);
                SqlServerParameterAdd(command, (h.cb.aqh()), SqlDbType.VarChar, row.IsLdFreeSpacesNull() ? Convert.DBNull : row.LdFreeSpaces);
                SqlServerParameterAdd(command, (h.cb.aqi()), SqlDbType.VarChar, row.IsPhysicalDiskCountNull() ? DBNull.Value : (object)row.PhysicalDiskCount);
                SqlServerParameterAdd(command, (h.cb.aqj()), SqlDbType.VarChar, row.IsPdDiskSizesNull() ? Convert.DBNull : row.PdDiskSizes);
                SqlServerParameterAdd(command, (h.cb.aqk()), SqlDbType.VarChar, row.IsPdModelNamesNull() ? Convert.DBNull : row.PdModelNames);
                SqlServerParameterAdd(command, (h.cb.aql()), SqlDbType.VarChar, row.IsPdPartitionCountsNull() ? Convert.DBNull : row.PdPartitionCounts);
                SqlServerParameterAdd(command, (h.cb.aqm()), SqlDbType.VarChar, row.IsEquipmentNameNull() ? Convert.DBNull : row.EquipmentName);
                SqlServerParameterAdd(command, (h.cb.aqn()), SqlDbType.VarChar, row.IsEquipmentHardwareRevisionNull() ? Convert.DBNull : row.EquipmentHardwareRevision);
                SqlServerParameterAdd(command, (h.cb.aqo()), SqlDbType.VarChar, row.IsEquipmentBuildTimeNull() ? Convert.DBNull : row.EquipmentBuildTime);
                SqlServerParameterAdd(command, (h.cb.aqp()), SqlDbType.VarChar, row.IsEquipmentMemorySizeNull() ? Convert.DBNull : row.EquipmentMemorySize);
                SqlServerParameterAdd(command, (h.cb.aqq()), SqlDbType.VarChar, row.IsCpuCountNull() ? DBNull.Value : (object)row.CpuCount);
                SqlServerParameterAdd(command, (h.cb.aqr()), SqlDbType.VarChar, row.IsPowerSupplyCountNull() ? DBNull.Value : (object)row.PowerSupplyCount);
                SqlServerParameterAdd(command, (h.cb.aqs()), SqlDbType.VarChar, row.IsVoltagesNull() ? Convert.DBNull : row.Voltages);


                // ExecuteNonQuery is enough because the result comes back through the input-output
                // parameter rather than a result set.
                command.ExecuteNonQuery();
                // The parameter is looked up by name again after execution. The direct (int) cast
                // needs a boxed Int32, such as -1 when untouched or whatever integer the command
                // assigned.
                return (int)command.Parameters[h.cb.aqu()].Value;
            }
            catch (Exception ex)
            {
                // Only the exception's message is logged, as a warning, before it is thrown again
                // so the caller still sees the failure.
                CoordinatorLogging.DoLogWarning(ex.Message);
                throw ex;
            }
            finally
            {
                // Runs after a normal return and after the rethrow. When opening failed, conn is
                // still null at this point.
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Sends the row to the remote web service instead of a local database and returns the
        /// service's integer result unchanged. The row is copied rather than sent itself because a
        /// DataRow belongs to a single table, and the caller's row stays where it is.
        /// </summary>
        private int DiagnosticsAddRemote(DataStore.DiagnosticRow row)
        {
            // Hand off the processing to the remote service.
            DataStore.DiagnosticDataTable diagnostics = _dataStore.Diagnostic.Clone() as DataStore.DiagnosticDataTable;
            // Clone copies the Diagnostic table's schema without its rows, and NewDiagnosticRow
            // creates a detached row with that schema.
            DataStore.DiagnosticRow newrow = diagnostics.NewDiagnosticRow();
            // ItemArray copies every column value by position, so the clone must have the same
            // columns in the same order as the source row.
            newrow.ItemArray = row.ItemArray;
            // Attaching the copy yields a table holding exactly one row, the one being sent.
            diagnostics.Rows.Add(newrow);
            // A fresh DataSet is used because a table can sit in only one DataSet. The clone
            // belongs to none, so adding it here succeeds.
            DataSet dataset = new DataSet();
            dataset.Tables.Add(diagnostics);
            // The service's return value is passed straight back. Nothing local changes after the
            // call.
            return _clientWebService.DiagnosticsAdd(dataset);
        }


        /// <summary>
        /// Routes the purge to the routine matching DatabaseType, passing daysToRetain through
        /// unchanged.
        /// </summary>
        public void DiagnosticsPurge(int daysToRetain)
        {
            // There is no default branch, so any DatabaseType other than the three listed does
            // nothing and raises no error.
            switch (DatabaseType)
            {
                // SQLite stores get their own purge routine, separate from the SQL Server ones.
                case DatabaseType.SqLite:
                    DiagnosticsPurgeSqlite(daysToRetain);
                    break;

                case DatabaseType.SqlServer:
                // SqlServer and SqlServerExpress fall through to the same SQL routine.
                case DatabaseType.SqlServerExpress:
                    DiagnosticsPurgeSql(daysToRetain);
                    break;
            }
        }




    }
}
