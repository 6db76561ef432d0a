namespace FenvoBex.TruNav.Common.Properties
{
    /// <summary>
    /// Application settings of the Common library: the address of the server's data web service
    /// that the generated ServerWebService proxy starts with (the client sets its own address
    /// from the machine settings).
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/WSServerDataService.asmx")]
        public string BridaFen_RalroLin_Data_WSServer_WSServerDataService
        {
            get { return ((string)(this["BridaFen_RalroLin_Data_WSServer_WSServerDataService"])); }
        }
    }
}
