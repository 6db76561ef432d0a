namespace FenvoBex.TruNav.Client.Properties
{
    /// <summary>
    /// Application settings of the client. The remembered login is kept in DeviceManager's
    /// settings; these are the fixed names the client compares with and draws with.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Font of the server browser's tree nodes.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI")]
        public string ServerBrowserFontName
        {
            get { return ((string)(this["ServerBrowserFontName"])); }
        }

        /// <summary>
        /// Tile content names (TileContent) that count as video when a view is saved as a camera
        /// sequence.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Camera")]
        public string Tile_Live_Video
        {
            get { return ((string)(this["Tile_Live_Video"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PlaybackCamera")]
        public string Tile_Playback_Video
        {
            get { return ((string)(this["Tile_Playback_Video"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("EventCamera")]
        public string Tile_Event_Video
        {
            get { return ((string)(this["Tile_Event_Video"])); }
        }

        /// <summary>
        /// Characters a PDF column header is split on before over-long words are shortened.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(" ")]
        public string padLocationStatus
        {
            get { return ((string)(this["padLocationStatus"])); }
        }
    }
}
