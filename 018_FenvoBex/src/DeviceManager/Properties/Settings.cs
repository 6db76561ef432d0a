namespace DeviceManager.Properties
{
    /// <summary>
    /// User settings of the device manager; the client keeps its remembered login here.
    /// FirmwareXmlUrl is where the firmware catalogue (FirmwareXml) is read from.
    /// </summary>
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UserName
        {
            get { return ((string)(this["UserName"])); }
            set { this["UserName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Password
        {
            get { return ((string)(this["Password"])); }
            set { this["Password"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachineName
        {
            get { return ((string)(this["MachineName"])); }
            set { this["MachineName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public global::System.DateTime LoggedInDateTime
        {
            get { return ((global::System.DateTime)(this["LoggedInDateTime"])); }
            set { this["LoggedInDateTime"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/firmware/firmware.xml")]
        public string FirmwareXmlUrl
        {
            get { return ((string)(this["FirmwareXmlUrl"])); }
        }
    }
}
