namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// TruNavService is 0 and therefore the default value.
    /// </summary>
    public enum ServiceType
    {
        TruNavService,
        Ntp,
    }
}
