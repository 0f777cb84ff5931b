/*
 * Per-user import settings are stored through ApplicationSettingsBase: four mapping strings, each
 * with an integer index, plus a collection, a source, an availability separator, a responsible
 * index and five user-defined table and column pairs. Each property reads and writes the base
 * indexer under its own name. When no stored value exists, the attribute text is converted to the
 * property type. Changes stay in memory on the shared Default instance and are written to the
 * user's configuration only when Save is called.
 */
namespace DiversityReferences
{
    // The user settings of FormImport, kept between runs.
    internal sealed class FormImportSettings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized returns a thread-safe wrapper, so all callers share this single instance
        /// and see each other's changes.
        /// </summary>
        public static FormImportSettings Default { get; } = (FormImportSettings)Synchronized(new FormImportSettings());

        /// <summary>
        /// The indexer key must match the property name exactly; a misspelled key throws
        /// SettingsPropertyNotFoundException at run time.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string Mapping_1 { get => (string)this["Mapping_1"]; set => this["Mapping_1"] = value; }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string Mapping_2 { get => (string)this["Mapping_2"]; set => this["Mapping_2"] = value; }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string Mapping_3 { get => (string)this["Mapping_3"]; set => this["Mapping_3"] = value; }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string Mapping_4 { get => (string)this["Mapping_4"]; set => this["Mapping_4"] = value; }

        /// <summary>
        /// Collection and Source start as empty strings, like every string setting here except
        /// AvailabilitySeparator.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string Collection { get => (string)this["Collection"]; set => this["Collection"] = value; }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string Source { get => (string)this["Source"]; set => this["Source"] = value; }

        /// <summary>
        /// This is the only non-empty string default: the text ";" is returned until another
        /// separator is stored.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue(";")]
        public string AvailabilitySeparator { get => (string)this["AvailabilitySeparator"]; set => this["AvailabilitySeparator"] = value; }

        /// <summary>
        /// The text "-1" is parsed to the int -1, which is returned until an index is saved;
        /// Mapping_1_Index to Mapping_4_Index pair by number with Mapping_1 to Mapping_4.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("-1")]
        public int Mapping_1_Index { get => (int)this["Mapping_1_Index"]; set => this["Mapping_1_Index"] = value; }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("-1")]
        public int Mapping_2_Index { get => (int)this["Mapping_2_Index"]; set => this["Mapping_2_Index"] = value; }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("-1")]
        public int Mapping_3_Index { get => (int)this["Mapping_3_Index"]; set => this["Mapping_3_Index"] = value; }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("-1")]
        public int Mapping_4_Index { get => (int)this["Mapping_4_Index"]; set => this["Mapping_4_Index"] = value; }

        /// <summary>
        /// Responsible_Index has the same -1 default but no matching string setting.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("-1")]
        public int Responsible_Index { get => (int)this["Responsible_Index"]; set => this["Responsible_Index"] = value; }

        /// <summary>
        /// Table and column are separate settings for each of the five user-defined slots, so
        /// setting one leaves the other as it was.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string UserDef1Table { get => (string)this["UserDef1Table"]; set => this["UserDef1Table"] = value; }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string UserDef1Column { get => (string)this["UserDef1Column"]; set => this["UserDef1Column"] = value; }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string UserDef2Table { get => (string)this["UserDef2Table"]; set => this["UserDef2Table"] = value; }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string UserDef2Column { get => (string)this["UserDef2Column"]; set => this["UserDef2Column"] = value; }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string UserDef3Table { get => (string)this["UserDef3Table"]; set => this["UserDef3Table"] = value; }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string UserDef3Column { get => (string)this["UserDef3Column"]; set => this["UserDef3Column"] = value; }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string UserDef4Table { get => (string)this["UserDef4Table"]; set => this["UserDef4Table"] = value; }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string UserDef4Column { get => (string)this["UserDef4Column"]; set => this["UserDef4Column"] = value; }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string UserDef5Table { get => (string)this["UserDef5Table"]; set => this["UserDef5Table"] = value; }

        /// <summary>
        /// Unset slots read as an empty string, the default for all ten table and column entries.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string UserDef5Column { get => (string)this["UserDef5Column"]; set => this["UserDef5Column"] = value; }
    }
}
