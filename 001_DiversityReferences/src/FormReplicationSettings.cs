namespace DiversityReferences
{
    // The user settings of FormReplication, kept between runs.
    internal sealed class FormReplicationSettings : global::System.Configuration.ApplicationSettingsBase
    {
        public static FormReplicationSettings Default { get; } = (FormReplicationSettings)Synchronized(new FormReplicationSettings());
    }
}
