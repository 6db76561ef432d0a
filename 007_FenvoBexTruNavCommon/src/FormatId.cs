namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Fixed (not translated) format strings, read through CoordinatorText.GetFormat.
    /// </summary>
    public enum FormatId
    {
        /// <summary>The server's authentication web service; {0} is the host, {1} the port.</summary>
        GalteBexAuthenticationServerAddressFormat
    }
}
