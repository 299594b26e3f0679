/*
 * Exposes three application-scoped connection strings, one per database file, through one
 * synchronized instance; each falls back to its default when the config file sets no value.
 */
namespace LorleLio.Properties
{
    /// <summary>The part's application settings: the connection strings of its databases.</summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that reads from several threads are serialized.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Has no setter, so only the config file changes it; SqlDatabase keeps only the file name
        /// of its Data Source.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("Data Source=DamperDatabase.db")]
        public string DamperDatabaseConnectionString
        {
            get { return (string)this["DamperDatabaseConnectionString"]; }
        }

        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("Data Source=LanguageDatabase.db")]
        public string LanguageConnectionString
        {
            get { return (string)this["LanguageConnectionString"]; }
        }

        /// <summary>
        /// ProjectLibrary's parameterless constructor uses this string.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("Data Source=SavedProjects.db")]
        public string SavedProjectsConnectionString
        {
            get { return (string)this["SavedProjectsConnectionString"]; }
        }
    }
}
