using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace CustomActionLibrary
{
    /// <summary>
    /// The product's internal (SQLite) database as found on this machine before setup runs.
    /// </summary>
    public static class Sqlite
    {
        public const string DatabaseFileName = "TruNav.db";

        /// <summary>
        /// The database file named in the machine settings when they use SQLite, else TruNav.db
        /// in the common data folder; null when that file does not exist.
        /// </summary>
        public static string ExistingFilename
        {
            get
            {
                var settings = SettingsFile.Load();
                var filename = Path.Combine(SettingsMachine.Folder, DatabaseFileName);
                if ((settings.DatabaseTypeClient == DatabaseType.SqLite || settings.DatabaseTypeServer == DatabaseType.SqLite)
                    && !string.IsNullOrEmpty(settings.DatabaseConnectionString))
                {
                    // The connection string is "path" or "path;password".
                    filename = settings.DatabaseConnectionString.Split(';')[0];
                }
                return File.Exists(filename) ? filename : null;
            }
        }

        public static bool IsDatabasePresent
        {
            get { return ExistingFilename != null; }
        }

        /// <summary>
        /// Same device types as SqlServer.GetUnSupportedDeviceList. Any failure, including an
        /// unreadable file, gives an empty list.
        /// </summary>
        public static List<UnSupportedDevices> GetUnSupportedDeviceList(string filename)
        {
            var unSupportedDeviceList = new List<UnSupportedDevices>();
            var unSupportedDeviceQuery = "Select DeviceId, Title, DeviceAddress,  DeviceTypeCode from Device where DeviceTypeCode in('DVMRe CS CD', 'DVMRe CT', 'DVMRe eZT', 'DVSE', 'DSR', 'StoreSafe', 'Garnofen40', 'SymDec1', 'SymDec4', 'SymDec16', 'SymSafe', 'TVR30', 'TVR31');";
            try
            {
                using (var connection = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = filename }.ConnectionString))
                using (var dataAdapter = new SQLiteDataAdapter(unSupportedDeviceQuery, connection))
                {
                    var dataSet = new DataSet();
                    dataAdapter.Fill(dataSet, "Device");
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        unSupportedDeviceList.Add(new UnSupportedDevices
                        {
                            DeviceID = Convert.ToInt32(row["DeviceId"]),
                            Title = row["Title"].ToString(),
                            Address = row["DeviceAddress"].ToString(),
                            DeviceTypeCode = row["DeviceTypeCode"].ToString()
                        });
                    }
                }
            }
            catch
            {
            }
            return unSupportedDeviceList;
        }
    }
}
