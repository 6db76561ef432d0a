namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    /// <summary>Why Mv3PlusDriver runs an event search: a user search or a disk analysis.</summary>
    public enum SearchType
    {
        Search,
        DiskAnalysis
    }
}
