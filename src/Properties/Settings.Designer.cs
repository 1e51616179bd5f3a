namespace EzControl_II.Properties
{
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("")]
        public string lanotaLocation
        {
            get { return ((string)(this["lanotaLocation"])); }
            set { this["lanotaLocation"] = value; }
        }

        [System.Configuration.ApplicationScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("https://textuploader.com/159x6/raw")]
        public string databaseUrl
        {
            get { return ((string)(this["databaseUrl"])); }
        }
    }
}
