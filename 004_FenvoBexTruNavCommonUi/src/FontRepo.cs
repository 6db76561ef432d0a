namespace FenvoBex.TruNav.CommonUi
{
    /// <summary>
    /// Font family names used by the controls. A family that is not installed falls back to the
    /// default sans serif font when a Font is created from it.
    /// </summary>
    public static class FontRepo
    {
        public static string Bariol_Display_Font => "Bariol";
    }
}
