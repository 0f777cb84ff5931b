using System;
using System.Collections.Generic;
using System.Linq;

namespace DiversityWorkbench
{
    /// <summary>
    /// The databases of other modules that the program reads, on the server and with the login of the settings; kept between runs.
    /// </summary>
    public static class ModuleConnections
    {
        private class Store : System.Configuration.ApplicationSettingsBase
        {
            [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("")]
            public string ModuleDatabases { get => (string)this["ModuleDatabases"]; set => this["ModuleDatabases"] = value; }
        }

        private static readonly Store _Store = new Store();

        /// <summary>
        /// The modules whose databases the program reads.
        /// </summary>
        public static readonly string[] Modules = { "DiversityAgents" };

        private static Dictionary<string, string> Databases => _Store.ModuleDatabases.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
            .Select(s => s.Split('=')).Where(p => p.Length == 2).ToDictionary(p => p[0], p => p[1]);

        /// <summary>
        /// The database connected for a module, empty when none is.
        /// </summary>
        public static string Database(string module) => Databases.TryGetValue(module, out string db) ? db : "";

        public static void SetDatabase(string module, string database)
        {
            Dictionary<string, string> d = Databases;
            d[module] = database;
            _Store.ModuleDatabases = string.Join(";", d.Where(kv => kv.Value.Length > 0).Select(kv => kv.Key + "=" + kv.Value));
            _Store.Save();
        }
    }
}
