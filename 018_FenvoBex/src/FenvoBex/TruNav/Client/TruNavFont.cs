namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Font names of the client's own drawing (the navigator menu).
    /// </summary>
    public static class TruNavFont
    {
        public const string FONT_FAMILY_BASIC = "Segoe UI";
    }
}
