using System;

namespace DiversityWorkbench
{
    /// <summary>
    /// The connection to the database that the settings name.
    /// </summary>
    public class ServerConnection
    {
        private bool? _ConnectionIsValid;

        public string DatabaseName => Settings.DatabaseName;

        /// <summary>
        /// The connection string built from the settings, whether valid or not.
        /// </summary>
        public string ConnectionString => ConnectionStringForDatabase(Settings.DatabaseName);

        public string ConnectionStringForDatabase(string database)
        {
            var b = new System.Data.SqlClient.SqlConnectionStringBuilder();
            b.DataSource = Settings.DatabaseServer + (Settings.DatabasePort > 0 ? "," + Settings.DatabasePort : "");
            b.InitialCatalog = database.Length > 0 ? database : "master";
            if (Settings.IsTrustedConnection)
                b.IntegratedSecurity = true;
            else
            {
                b.UserID = Settings.DatabaseUser;
                b.Password = Settings.Password;
            }
            b.ConnectTimeout = Settings.TimeoutDatabase > 0 ? Settings.TimeoutDatabase : 15;
            b.Pooling = false;
            return b.ConnectionString;
        }

        /// <summary>
        /// True when a connection to the database of the settings can be opened; the answer is kept until a setting changes.
        /// </summary>
        public bool ConnectionIsValid
        {
            get
            {
                if (_ConnectionIsValid == null)
                    _ConnectionIsValid = Settings.DatabaseServer.Length > 0 && (Settings.IsTrustedConnection || Settings.DatabaseUser.Length > 0) && TestConnection(ConnectionString) == null;
                return _ConnectionIsValid.Value;
            }
        }

        internal void ResetValidity() => _ConnectionIsValid = null;

        /// <summary>
        /// Opens a connection; returns null on success, else the error message.
        /// </summary>
        public static string TestConnection(string connectionString)
        {
            try
            {
                using (var c = new System.Data.SqlClient.SqlConnection(connectionString))
                    c.Open();
                return null;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
