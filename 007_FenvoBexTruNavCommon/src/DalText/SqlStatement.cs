/*
 * Holds the SQLite statement texts for access-control folders, bookmarks and challenge questions,
 * and the parameter names they bind. Each placeholder in a text must be bound under the identical
 * constant. For example, BookMarkUpdateSql needs @Title, @TimeStamp, @Notes, @_RlmUserName and
 * @BookmarkId. Several texts come in two forms. One stamps _RlmDateTime itself with
 * datetime('now', 'localtime'). Its numbered twin takes the stamp from the caller through
 * @_RlmDateTime.
 */
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// SQL texts, parameter names and result-set names read by DataAdapter.BookmarksAndChallengeQuestions.cs. Plain texts run on
    /// SQLite; names ending in SqlServer are SQL Server stored procedures or texts. Values always
    /// go in as parameters.
    /// </summary>
    internal static class SqlStatement
    {
        public const string AccessControlPanelFolderUpdateSql =
            "UPDATE \"AccessControlPanelFolder\" SET ParentFolderId = @ParentFolderId, Title = @Title, _RlmUserName = @_RlmUserName, _RlmDateTime = datetime('now', 'localtime') WHERE AccessControlFolderId = @AccessControlFolderId";
        public const string ParentFolderIdParam = "@ParentFolderId";
        public const string TitleParam = "@Title";
        public const string UserNameParam = "@_RlmUserName";
        public const string AccessControlPanelFolderIdParam = "@AccessControlFolderId";
        /// <summary>
        /// Matches on ParentFolderId, not on the folder's own id, so it retitles every folder under
        /// that parent at once. It leaves _RlmUserName as it was.
        /// </summary>
        public const string AccessControlPanelFolderUpdateSql2 =
            "UPDATE \"AccessControlPanelFolder\" SET Title = @Title, _RlmDateTime = datetime('now', 'localtime') WHERE ParentFolderId = @ParentFolderId";
        public const string AccessControlPanelFolderUpdateSql3 =
            "UPDATE \"AccessControlPanelFolder\" SET ParentFolderId = @ParentFolderId, Title = @Title, _RlmUserName = @_RlmUserName, _RlmDateTime = @_RlmDateTime WHERE AccessControlFolderId = @AccessControlFolderId";
        public const string RlmDateTimeParam = "@_RlmDateTime";
        /// <summary>
        /// The text SQLite puts in the error it raises when a write breaks a UNIQUE constraint, so
        /// a duplicate title can be told apart from other failures by searching the error message.
        /// </summary>
        public const string DuplicateTitleSProc = "UNIQUE constraint failed";
        public const string DuplicateTitleErrorMessage = "UNIQUE constraint failed";
        public const string AccessControlPanelFolderDeleteSql =
            "DELETE FROM \"AccessControlPanelFolder\" WHERE AccessControlFolderId = @AccessControlPanelFolderDeleteId";
        public const string AccessControlPanelFolderDeleteIdParam = "@AccessControlPanelFolderDeleteId";
        public const string BookMarkPopulateSql =
            "SELECT * FROM \"Bookmark\"";
        /// <summary>
        /// The name an ADO.NET data adapter's Fill gives the first result table when no other name
        /// is set, so the populated DataSet is read under this key.
        /// </summary>
        public const string DatasetTableName = "Table";
        /// <summary>
        /// Two statements in one batch: after the insert, SELECT last_insert_rowid() returns the
        /// rowid SQLite just assigned on this connection, which becomes the command's scalar result
        /// and the new bookmark's id.
        /// </summary>
        public const string BookMarkInsertSql =
            "INSERT INTO \"Bookmark\" (CameraId, Title, TimeStamp, Notes, _RlmUserName, _RlmDateTime) VALUES (@CameraId, @Title, @TimeStamp, @Notes, @_RlmUserName, datetime('now', 'localtime')); SELECT last_insert_rowid();";
        public const string CameraIdParam = "@CameraId";
        public const string TimeStampParam = "@TimeStamp";
        public const string NotesParam = "@Notes";
        public const string BookMarkInsertSql2 =
            "INSERT INTO \"Bookmark\" (CameraId, Title, TimeStamp, Notes, _RlmUserName, _RlmDateTime) VALUES (@CameraId, @Title, @TimeStamp, @Notes, @_RlmUserName, @_RlmDateTime); SELECT last_insert_rowid();";
        public const string BookMarkUpdateSql =
            "UPDATE \"Bookmark\" SET Title = @Title, TimeStamp = @TimeStamp, Notes = @Notes, _RlmUserName = @_RlmUserName, _RlmDateTime = datetime('now', 'localtime') WHERE BookmarkId = @BookmarkId";
        public const string BookMarkIdParam = "@BookmarkId";
        public const string BookMarkUpdateSql2 =
            "UPDATE \"Bookmark\" SET Title = @Title, TimeStamp = @TimeStamp, Notes = @Notes, _RlmUserName = @_RlmUserName, _RlmDateTime = @_RlmDateTime WHERE BookmarkId = @BookmarkId";
        public const string BookMarkDeleteSql =
            "DELETE FROM \"Bookmark\" WHERE BookmarkId = @BookMarkDeleteId";
        public const string BookMarkDeleteIdParam = "@BookMarkDeleteId";
        public const string ChallengeQuestionPopulateSql =
            "SELECT * FROM \"ChallengeQuestion\"";
        public const string ChallengeQuestionPopulateSql2 =
            "SELECT * FROM \"ChallengeQuestion\"";
        /// <summary>
        /// Returns the new question's id the same way as BookMarkInsertSql.
        /// </summary>
        public const string ChallengeQuestionInsertSql =
            "INSERT INTO \"ChallengeQuestion\" (Question, _RlmUserName, _RlmDateTime) VALUES (@Question, @_RlmUserName, datetime('now', 'localtime')); SELECT last_insert_rowid();";
        public const string QuestionParam = "@Question";
        public const string ChallengeQuestionInsertSql2 =
            "INSERT INTO \"ChallengeQuestion\" (Question, _RlmUserName, _RlmDateTime) VALUES (@Question, @_RlmUserName, @_RlmDateTime); SELECT last_insert_rowid();";
        public const string ChallengeQuestionUpdateSql =
            "UPDATE \"ChallengeQuestion\" SET Question = @Question, _RlmUserName = @_RlmUserName, _RlmDateTime = datetime('now', 'localtime') WHERE ChallengeQuestionId = @ChallengeQuestionId";
        public const string ChallengeQuestionIdParam = "@ChallengeQuestionId";
        public const string ChallengeQuestionUpdateSql2 =
            "UPDATE \"ChallengeQuestion\" SET Question = @Question, _RlmUserName = @_RlmUserName, _RlmDateTime = @_RlmDateTime WHERE ChallengeQuestionId = @ChallengeQuestionId";
        public const string ChallengeQuestionDeleteSql =
            "DELETE FROM \"ChallengeQuestion\" WHERE ChallengeQuestionId = @ChallengeQuestionId";
        /// <summary>
        /// Selects whole rows for the given id rather than a COUNT, so the result is a row set that
        /// is empty when no question has that id.
        /// </summary>
        public const string ChallengeQuestionUsedCountSql =
            "SELECT * FROM \"ChallengeQuestion\" WHERE ChallengeQuestionId = @ChallengeQuestionId";
        public const string ChallengeQuestionDeleteSql2 =
            "DELETE FROM \"ChallengeQuestion\" WHERE ChallengeQuestionId = @ChallengeQuestionId";
    }
}
