/*
 * Holds the tool's user-scoped ExportDestinationFolder setting, read and written through the
 * shared Default instance.
 */
namespace TestFixture.Properties
{
    /// <summary>
    /// The tool's user settings: the folder exports and local recordings are written to.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so that access from several threads is
        /// serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Exports")]
        public string ExportDestinationFolder
        {
            // Until the user saves another value this returns the relative folder name "Exports".
            get { return ((string)(this["ExportDestinationFolder"])); }
            set { this["ExportDestinationFolder"] = value; }
        }
    }
}
