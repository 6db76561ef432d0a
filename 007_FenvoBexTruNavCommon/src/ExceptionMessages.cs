namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Texts of the exceptions and log entries Map raises while copying and loading maps (not shown as UI text).
    /// </summary>
    internal static class ExceptionMessages
    {
        /// <summary>{0}: title of the map being copied.</summary>
        public const string MapImportError = "Failed to import map '{0}'.";

        public const string MapIdMismatch = "The map to import has a different Id than this map.";

        /// <summary>{0}: the map XML that failed to load.</summary>
        public const string MapMarkerDeserializeError = "Failed to create the map markers from XML: {0}";
    }
}
