namespace FenvoBex.TruNav.CommonUi
{
    /// <summary>
    /// Shared helpers for code that builds fonts outside the controls.
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// Name of the font family the controls use.
        /// </summary>
        public static string GetFontName()
        {
            return FontRepo.Bariol_Display_Font;
        }
    }
}
