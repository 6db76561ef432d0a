namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// SQL texts, parameter names and result-set names read by DataAdapter.WebSites.cs. Plain texts run on
    /// SQLite; names ending in SqlServer are SQL Server stored procedures or texts. Values always
    /// go in as parameters.
    /// </summary>
    internal static class Fields
    {
        public const string RlmUserId = "@RlmUserId";
        public const string Title = "@Title";
        public const string ParentFolderId = "@ParentFolderId";
        public const string RlmUserName = "@_RlmUserName";
        public const string RlmDateTime = "@_RlmDateTime";
        public const string WebSiteFolderId = "@WebSiteFolderId";
        public const string Url = "@Url";
        public const string WebSiteId = "@WebSiteId";
    }
}
