/*
 * Holds the SQL Server command texts for maps and notification history: stored procedure names and
 * two plain statements. Member paths such as Map.Insert.Insert, Map.Update.Update and
 * NotificationHistory.Delete.Where match the nested classes of the same names in Sql, so a caller
 * picks one class or the other with the same path.
 */
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// SQL Server side of the map and notification parts of the data adapter: stored procedure
    /// names, and the statement texts run as plain commands.
    /// </summary>
    internal static class Sp
    {
        public static class Map
        {
            public static class Select
            {
                public const string All = "MapsPopulate";
            }

            public static readonly InsertTexts Insert = new InsertTexts();

            /// <summary>
            /// An instance rather than a nested static class, because C# forbids a member with the
            /// same name as its enclosing type, and the text is reached as Insert.Insert.
            /// </summary>
            public sealed class InsertTexts
            {
                /// <summary>
                /// SCOPE_IDENTITY returns the new MapId from this batch as a decimal, hence the
                /// cast to int.
                /// </summary>
                public readonly string Insert =
                    "INSERT INTO Map (MapFolderId, Title, Image, MarkersXml, _Active, _RlmUserName, _RlmDateTime) " +
                    "VALUES (@MapFolderId, @Title, @Image, @MarkersXml, 1, @_RlmUserName, @_RlmDateTime); SELECT CAST(SCOPE_IDENTITY() AS int);";
            }

            public static readonly UpdateTexts Update = new UpdateTexts();

            public sealed class UpdateTexts
            {
                /// <summary>
                /// Unlike the SQLite text in Sql, the modification time comes in as a bound
                /// parameter.
                /// </summary>
                public readonly string Update =
                    "UPDATE Map SET MapFolderId = @MapFolderId, Title = @Title, Image = @Image, MarkersXml = @MarkersXml, " +
                    "_RlmUserName = @_RlmUserName, _RlmDateTime = @_RlmDateTime WHERE MapId = @MapId";
            }
        }

        public static class NotificationHistory
        {
            public static readonly InsertTexts Insert = new InsertTexts();

            public sealed class InsertTexts
            {
                public readonly string Insert = "NotificationHistoryInsert";
            }

            public static class Delete
            {
                public const string Where = "NotificationHistoryPurge";
                public const string WherePMOnly = "NotificationHistoryPurgePeopleCount";
            }
        }
    }
}
