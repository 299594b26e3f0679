namespace CAV_Product_Selector.My
{
    /// <summary>
    /// The VB "My.Settings" class; it holds no settings of its own.
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }
    }
}
