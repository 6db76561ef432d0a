namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// SQL texts, parameter names and result-set names read by DataAdapter.SpeakerAndAccessControlPanelFolders.cs. Plain texts run on
    /// SQLite; names ending in SqlServer are SQL Server stored procedures or texts. Values always
    /// go in as parameters.
    /// </summary>
    internal static class MobileSpkFolderDal
    {
        public const string GetMobileAllFoldersSqlServer =
            "SELECT * FROM SpeakerFolder";
    }
}
