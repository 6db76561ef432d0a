namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// TruNavService is 0 and therefore the default value.
    /// </summary>
    public enum ServiceType
    {
        TruNavService,
        Ntp,
        // The client's service groups: Main (the server) and VideoServices (the services that
        // load the language pack).
        Main,
        VideoServices,
    }
}
