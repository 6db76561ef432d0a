using System.Data.SQLite;
using System.IO;

namespace FenvoBex.TruNav.Common
{
    public partial class DataAdapter
    {
        /// <summary>The CREATE TABLE statements of the DataStore tables, embedded in this assembly.</summary>
        private const string SqliteSchemaResourceName = "FenvoBex.TruNav.Common.DataStore.sqlite.sql";

        /// <summary>
        /// Gives a database file that was just created its tables, and the Backup folder beside it
        /// that backups are copied into, so a new standalone database starts in its plainest working form.
        /// </summary>
        private static void SqliteSchemaCreate(SQLiteConnection connection, string databaseFile)
        {
            Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(databaseFile),
                ResCommon.BACKUP_SUBDIRECTORY));
            string script;
            using (var stream = typeof(DataAdapter).Assembly.GetManifestResourceStream(SqliteSchemaResourceName))
            using (var reader = new StreamReader(stream))
            {
                script = reader.ReadToEnd();
            }

            using (var command = connection.CreateCommand())
            {
                command.CommandText = script;
                command.ExecuteNonQuery();
            }
        }
    }
}
