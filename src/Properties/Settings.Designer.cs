namespace CaldaLio.Properties
{
    /// <summary>
    /// The program's user settings with their defaults, kept per user by ApplicationSettingsBase.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        public Settings()
        {
            // Mono saves a setting that was never read as an empty value, so each one is read and set again first.
            this.SettingsSaving += (sender, e) =>
            {
                foreach (global::System.Configuration.SettingsProperty property in this.Properties)
                {
                    this[property.Name] = this[property.Name];
                }
            };
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FirstTime
        {
            get { return ((bool)(this["FirstTime"])); }
            set { this["FirstTime"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DeleteWarning
        {
            get { return ((bool)(this["DeleteWarning"])); }
            set { this["DeleteWarning"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool StartStopWarning
        {
            get { return ((bool)(this["StartStopWarning"])); }
            set { this["StartStopWarning"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool RecordsWarning
        {
            get { return ((bool)(this["RecordsWarning"])); }
            set { this["RecordsWarning"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
        public int NumberRecords
        {
            get { return ((int)(this["NumberRecords"])); }
            set { this["NumberRecords"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Obratec")]
        public string Logo
        {
            get { return ((string)(this["Logo"])); }
            set { this["Logo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoStart
        {
            get { return ((bool)(this["AutoStart"])); }
            set { this["AutoStart"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int dataAlertBJSleepTime
        {
            get { return ((int)(this["dataAlertBJSleepTime"])); }
            set { this["dataAlertBJSleepTime"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\")]
        public string dataAlertReportLocation
        {
            get { return ((string)(this["dataAlertReportLocation"])); }
            set { this["dataAlertReportLocation"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("dataalert@localhost")]
        public string dataAlertEmailFrom
        {
            get { return ((string)(this["dataAlertEmailFrom"])); }
            set { this["dataAlertEmailFrom"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        public string dataAlertSMTPServer
        {
            get { return ((string)(this["dataAlertSMTPServer"])); }
            set { this["dataAlertSMTPServer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("25")]
        public int dataAlertSMTPPort
        {
            get { return ((int)(this["dataAlertSMTPPort"])); }
            set { this["dataAlertSMTPPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string dataAlertEmailUser
        {
            get { return ((string)(this["dataAlertEmailUser"])); }
            set { this["dataAlertEmailUser"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string dataAlertEmailPassword
        {
            get { return ((string)(this["dataAlertEmailPassword"])); }
            set { this["dataAlertEmailPassword"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool dataAlertEmailSSL
        {
            get { return ((bool)(this["dataAlertEmailSSL"])); }
            set { this["dataAlertEmailSSL"] = value; }
        }
    }
}
