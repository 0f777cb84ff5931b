using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace DiversityWorkbench
{
    /// <summary>
    /// Roles, creation, update, backup and history of the module's database.
    /// </summary>
    public static class Database
    {
        private static readonly Dictionary<string, List<string>> _Roles = new Dictionary<string, List<string>>();

        /// <summary>
        /// The database roles of the current user (db_owner included), empty without a connection.
        /// </summary>
        public static List<string> DatabaseRoles()
        {
            string cs = Settings.ConnectionString;
            if (cs.Length == 0)
                return new List<string>();
            if (!_Roles.ContainsKey(cs))
            {
                DataTable dt = new DataTable();
                string error = "";
                Forms.FormFunctions.SqlFillTable("SELECT name FROM sys.database_principals WHERE type = 'R' AND IS_MEMBER(name) = 1", ref dt, ref error);
                List<string> roles = new List<string>();
                foreach (DataRow r in dt.Rows)
                    roles.Add(r[0].ToString());
                if (error.Length > 0)
                    return roles;
                _Roles[cs] = roles;
            }
            return _Roles[cs];
        }

        /// <summary>
        /// The version of a database, "00.00.00" where it has none.
        /// </summary>
        public static string DatabaseVersion(string connectionString)
        {
            try
            {
                using (SqlConnection c = new SqlConnection(connectionString))
                using (SqlCommand cmd = new SqlCommand("SELECT [dbo].[Version]()", c))
                {
                    c.Open();
                    return cmd.ExecuteScalar()?.ToString() ?? "00.00.00";
                }
            }
            catch (SqlException)
            {
                return "00.00.00";
            }
        }

        /// <summary>
        /// Asks for the name of a new database, creates it and runs the creation script (the first of dbVersions) in it.
        /// On success the settings point to the new database.
        /// </summary>
        public static bool CreateDatabase(Dictionary<string, string> dbVersions)
        {
            Forms.FormGetString f = new Forms.FormGetString("New database", "Please enter the name of the new database", Settings.ModuleName + "_");
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK || f.String.Trim().Length == 0)
                return false;
            string name = f.String.Trim();
            string error = "";
            if (!CreateDatabase(name, dbVersions, ref error))
            {
                System.Windows.Forms.MessageBox.Show(error, "Create failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            Settings.DatabaseName = name;
            return true;
        }

        public static bool CreateDatabase(string name, Dictionary<string, string> dbVersions, ref string error)
        {
            try
            {
                using (SqlConnection c = new SqlConnection(Settings.ServerConnection.ConnectionStringForDatabase("master")))
                using (SqlCommand cmd = new SqlCommand("CREATE DATABASE [" + name.Replace("]", "]]") + "]", c))
                {
                    c.Open();
                    cmd.ExecuteNonQuery();
                }
                foreach (string script in dbVersions.Values)
                    RunScript(Settings.ServerConnection.ConnectionStringForDatabase(name), script);
                _Roles.Clear();
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Runs a script batch by batch (batches separated by lines holding GO).
        /// </summary>
        public static void RunScript(string connectionString, string script)
        {
            using (SqlConnection c = new SqlConnection(connectionString))
            {
                c.Open();
                foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (batch.Trim().Length == 0)
                        continue;
                    using (SqlCommand cmd = new SqlCommand(batch, c))
                    {
                        cmd.CommandTimeout = 0;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        public static bool SilentDatabaseUpdate(string database, int formID, string clientVersion, string scriptPrefix, string helpNameSpace, System.Resources.ResourceManager resources)
        {
            throw new NotImplementedException("Command-line modes, update menu, backup, timeout, settings transfer, server activity, error log, about");
        }

        public static void BackupCopy(string database, ref string directory, out string targetFile)
        {
            throw new NotImplementedException("Command-line modes, update menu, backup, timeout, settings transfer, server activity, error log, about");
        }

        public static DataTable DtHistory(int id, string idColumn, string table, string displayColumn, bool historyCompleted, bool logOnlyLastAction)
        {
            throw new NotImplementedException("Periodicals (FormPeriodicals) with history and feedback");
        }

        public static DataTable DtHistory(DataTable data, bool historyCompleted)
        {
            throw new NotImplementedException("Periodicals (FormPeriodicals) with history and feedback");
        }
    }
}
