namespace Garredex.Utilities.PerformancePoint.PPSCMD_GUI.Properties
{
    /// <summary>
    /// The user settings, edited in Preferences and saved per user.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PPSCMDLocation
        {
            get { return ((string)(this["PPSCMDLocation"])); }
            set { this["PPSCMDLocation"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost")]
        public string DefaultServerUri
        {
            get { return ((string)(this["DefaultServerUri"])); }
            set { this["DefaultServerUri"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableLogging
        {
            get { return ((bool)(this["EnableLogging"])); }
            set { this["EnableLogging"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LogFileLocation
        {
            get { return ((string)(this["LogFileLocation"])); }
            set { this["LogFileLocation"] = value; }
        }
    }
}
