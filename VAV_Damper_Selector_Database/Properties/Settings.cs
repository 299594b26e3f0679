/*
 * Holds the part's application settings through one shared Default instance; each connection
 * string is read-only at run time and falls back to its DefaultSettingValue when no configured
 * value is given.
 */
namespace VAV_Damper_Selector_Database.Properties
{
    /// <summary>The part's application settings: the connection strings of its databases.</summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so several threads can read the settings at once.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("Data Source=RegulatorDatabase.db")]
        public string RegulatorDatabaseConnectionString
        {
            get { return (string)this["RegulatorDatabaseConnectionString"]; }
        }

        /// <summary>
        /// ProjectData and ProjectLibrary both open this one, so project lines and headers share
        /// one database.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("Data Source=SavedProjects.db")]
        public string SavedProjectsConnectionString
        {
            get { return (string)this["SavedProjectsConnectionString"]; }
        }
    }
}
