namespace DiversityReferences.Properties
{
    // The program's settings: DatabaseVersion is the version of the database this client is made for.
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [global::System.Configuration.ApplicationScopedSetting, global::System.Configuration.DefaultSettingValue("01.00.00")]
        public string DatabaseVersion => (string)this["DatabaseVersion"];
    }
}
