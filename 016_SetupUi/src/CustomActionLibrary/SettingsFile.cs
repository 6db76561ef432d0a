using System.IO;

namespace CustomActionLibrary
{
    /// <summary>
    /// What setup needs to know from an existing installation's machine settings. Without a
    /// settings file the defaults of a new SettingsMachine apply: SQLite on the client, so
    /// standalone, and no web service port.
    /// </summary>
    public static class SettingsFile
    {
        public static SettingsMachine Load()
        {
            return File.Exists(SettingsMachine.FilePath) ? SettingsMachine.Load() : new SettingsMachine();
        }

        /// <summary>
        /// A client that reaches its data through the web service (Remote) is a client/server
        /// installation; any local database means standalone.
        /// </summary>
        public static bool IsStandalone
        {
            get { return Load().DatabaseTypeClient != DatabaseType.Remote; }
        }

        public static int WebServicePort
        {
            get { return Load().WebServicePort; }
        }
    }
}
