/*
 * Keeps the workbench's connection and logging settings in one user-scoped settings store, behind
 * static properties. Every property reads or writes the private Store instance. The setters of the
 * values that make up the connection call Changed, which resets the validity of the one shared
 * ServerConnection. While that connection is not valid, ConnectionString gives an empty string.
 * Values are written to disk only by Save or TransferPreviousSettings, except TimeoutDatabase,
 * which saves itself. The feedback SMTP getters fall back to built-in values when the stored ones
 * are empty or not positive.
 */
using System;

namespace DiversityWorkbench
{
    /// <summary>
    /// The connection settings of the workbench, kept between runs (for the command-line modes the login's password too).
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// Each property reads and writes the settings indexer under its own name. When no user
        /// value is stored, the DefaultSettingValue text is converted to the property type, for
        /// example "1433" to an int and "False" to a bool.
        /// </summary>
        private class Store : System.Configuration.ApplicationSettingsBase
        {
            [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("127.0.0.1")]
            public string DatabaseServer { get => (string)this["DatabaseServer"]; set => this["DatabaseServer"] = value; }
            [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("1433")]
            public int DatabasePort { get => (int)this["DatabasePort"]; set => this["DatabasePort"] = value; }
            [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("")]
            public string DatabaseName { get => (string)this["DatabaseName"]; set => this["DatabaseName"] = value; }
            [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("")]
            public string DatabaseUser { get => (string)this["DatabaseUser"]; set => this["DatabaseUser"] = value; }
            [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("")]
            public string Password { get => (string)this["Password"]; set => this["Password"] = value; }
            [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("False")]
            public bool IsTrustedConnection { get => (bool)this["IsTrustedConnection"]; set => this["IsTrustedConnection"] = value; }
            [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("")]
            public string ModuleName { get => (string)this["ModuleName"]; set => this["ModuleName"] = value; }
            [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("15")]
            public int TimeoutDatabase { get => (int)this["TimeoutDatabase"]; set => this["TimeoutDatabase"] = value; }
            [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("False")]
            public bool KeepErrorLog { get => (bool)this["KeepErrorLog"]; set => this["KeepErrorLog"] = value; }
            [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("False")]
            public bool ClearErrorLogAtStart { get => (bool)this["ClearErrorLogAtStart"]; set => this["ClearErrorLogAtStart"] = value; }
            [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("127.0.0.1")]
            public string FeedbackSmtpServer { get => (string)this["FeedbackSmtpServer"]; set => this["FeedbackSmtpServer"] = value; }
            [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("25")]
            public int FeedbackSmtpPort { get => (int)this["FeedbackSmtpPort"]; set => this["FeedbackSmtpPort"] = value; }
        }

        /// <summary>
        /// The single store that every public property uses. It is built when the Settings class is
        /// first used.
        /// </summary>
        private static readonly Store _Store = new Store();

        /// <summary>
        /// A new server, port, database, user, password or trusted-connection flag goes through
        /// Changed, so the shared connection is told to reset its validity before the new values
        /// are used.
        /// </summary>
        public static string DatabaseServer { get => _Store.DatabaseServer; set { _Store.DatabaseServer = value; Changed(); } }
        public static int DatabasePort { get => _Store.DatabasePort; set { _Store.DatabasePort = value; Changed(); } }
        public static string DatabaseName { get => _Store.DatabaseName; set { _Store.DatabaseName = value; Changed(); } }
        public static string DatabaseUser { get => _Store.DatabaseUser; set { _Store.DatabaseUser = value; Changed(); } }
        public static string Password { get => _Store.Password; set { _Store.Password = value; Changed(); } }
        public static bool IsTrustedConnection { get => _Store.IsTrustedConnection; set { _Store.IsTrustedConnection = value; Changed(); } }
        /// <summary>
        /// ModuleName and the two error-log flags are set without Changed, so changing them leaves
        /// the connection's validity as it is.
        /// </summary>
        public static string ModuleName { get => _Store.ModuleName; set => _Store.ModuleName = value; }
        /// <summary>
        /// The timeout is saved at once, unlike the other values, and then the connection validity
        /// is reset like the other connection values.
        /// </summary>
        public static int TimeoutDatabase { get => _Store.TimeoutDatabase; set { _Store.TimeoutDatabase = value; _Store.Save(); Changed(); } }
        public static bool KeepErrorLog { get => _Store.KeepErrorLog; set => _Store.KeepErrorLog = value; }
        public static bool ClearErrorLogAtStart { get => _Store.ClearErrorLogAtStart; set => _Store.ClearErrorLogAtStart = value; }
        /// <summary>The SMTP server that takes the feedback mails to the maintainers (Mono saves untouched settings empty: then the default).</summary>
        public static string FeedbackSmtpServer { get => string.IsNullOrEmpty(_Store.FeedbackSmtpServer) ? "127.0.0.1" : _Store.FeedbackSmtpServer; set => _Store.FeedbackSmtpServer = value; }
        /// <summary>
        /// A stored port of 0 or below gives 25. A positive stored port is used as it is.
        /// </summary>
        public static int FeedbackSmtpPort { get => _Store.FeedbackSmtpPort > 0 ? _Store.FeedbackSmtpPort : 25; set => _Store.FeedbackSmtpPort = value; }

        /// <summary>
        /// One connection object for the whole process, built when the class is first used. Changed
        /// and ConnectionString both work through it.
        /// </summary>
        public static ServerConnection ServerConnection { get; } = new ServerConnection();

        /// <summary>
        /// The connection string of the current database, empty while no valid connection exists.
        /// </summary>
        public static string ConnectionString => ServerConnection.ConnectionIsValid ? ServerConnection.ConnectionString : "";

        /// <summary>
        /// Writes every value of the store. Apart from TimeoutDatabase, a setter keeps its value
        /// only in memory until this runs.
        /// </summary>
        public static void Save() => _Store.Save();

        public static void TransferPreviousSettings()
        {
            // Upgrade carries earlier stored values into the current store as
            // ApplicationSettingsBase defines. Reload then reads the values back from storage, and
            // Save persists them.
            _Store.Upgrade();
            _Store.Reload();
            _Store.Save();
            // The transferred values can include the connection values, so the connection validity
            // is reset as well.
            Changed();
        }

        /// <summary>
        /// Runs after any change to a value the connection is built from.
        /// </summary>
        private static void Changed() => ServerConnection.ResetValidity();
    }
}
