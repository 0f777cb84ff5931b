/*
 * Two per-user values, AskOnExit (true by default) and QueryConditionVisibility (empty by
 * default), are read and written through the ApplicationSettingsBase indexer under their property
 * names.
 */
namespace DiversityReferences
{
    // The user settings of FormDiversityReferences, kept between runs.
    internal sealed class FormDiversityReferencesSettings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the one shared instance, so calls from several threads are
        /// serialized.
        /// </summary>
        public static FormDiversityReferencesSettings Default { get; } = (FormDiversityReferencesSettings)Synchronized(new FormDiversityReferencesSettings());

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool AskOnExit { get => (bool)this["AskOnExit"]; set => this["AskOnExit"] = value; }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string QueryConditionVisibility { get => (string)this["QueryConditionVisibility"]; set => this["QueryConditionVisibility"] = value; }
    }
}
