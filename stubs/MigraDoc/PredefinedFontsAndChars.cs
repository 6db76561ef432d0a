// Stand-in for MigraDoc.PredefinedFontsAndChars (Program.Main sets ErrorFontName at start).
namespace MigraDoc
{
    public static class PredefinedFontsAndChars
    {
        /// <summary>
        /// The font MigraDoc falls back to when a requested font is missing. MigraDocCore has no
        /// such setting (PdfSharpCore's font resolver picks its own fallback); the value is kept
        /// for callers that read it.
        /// </summary>
        public static string ErrorFontName { get; set; } = "Arial";
    }
}
