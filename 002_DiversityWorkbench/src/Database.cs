using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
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

        /// <summary>
        /// Runs the update scripts of the resources (prefix + "010000_to_010100" ...) from the database's version up to the
        /// client's version, without asking; true when a script ran.
        /// </summary>
        public static bool SilentDatabaseUpdate(string database, int formID, string clientVersion, string scriptPrefix, string helpNameSpace, System.Resources.ResourceManager resources)
        {
            string cs = Settings.ServerConnection.ConnectionStringForDatabase(database);
            string current = DatabaseVersion(cs).Replace(".", "");
            string target = clientVersion.Replace(".", "");
            Dictionary<string, string> scripts = new Dictionary<string, string>();
            System.Collections.IDictionaryEnumerator e = resources.GetResourceSet(System.Globalization.CultureInfo.InvariantCulture, true, true).GetEnumerator();
            while (e.MoveNext())
                if (e.Value is string && e.Key.ToString().StartsWith(scriptPrefix))
                    scripts[e.Key.ToString().Substring(scriptPrefix.Length)] = (string)e.Value;
            bool updated = false;
            string step;
            while (current != target && (step = scripts.Keys.FirstOrDefault(k => k.StartsWith(current + "_to_"))) != null)
            {
                RunScript(cs, scripts[step]);
                current = step.Substring(current.Length + 4);
                updated = true;
            }
            _Roles.Clear();
            return updated;
        }

        /// <summary>
        /// Writes a copy of the whole database into the directory (the module's Backup folder where none is given).
        /// </summary>
        public static void BackupCopy(string database, ref string directory, out string targetFile)
        {
            if (directory.Length == 0)
                directory = System.IO.Path.Combine(WorkbenchResources.WorkbenchDirectory.WorkbenchDirectoryModule(), "Backup");
            System.IO.Directory.CreateDirectory(directory);
            targetFile = System.IO.Path.Combine(directory, database + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".bak");
            using (SqlConnection c = new SqlConnection(Settings.ConnectionString))
            using (SqlCommand cmd = new SqlCommand("BACKUP DATABASE [" + database.Replace("]", "]]") + "] TO DISK = @File", c))
            {
                cmd.Parameters.AddWithValue("@File", targetFile);
                cmd.CommandTimeout = 0;
                c.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The history of the dataset with the ID: its current version (LogState "current", left out when historyCompleted)
        /// and its versions in the log table [table]_log, newest first (only the last one when logOnlyLastAction).
        /// ExtendedProperties["KeyColumns"] holds the columns that identify the dataset (for restoring).
        /// </summary>
        public static DataTable DtHistory(int id, string idColumn, string table, string displayColumn, bool historyCompleted, bool logOnlyLastAction)
        {
            DataTable dt = new DataTable(table);
            dt.ExtendedProperties["KeyColumns"] = new[] { idColumn };
            string where = " WHERE [" + idColumn + "] = @p0";
            using (SqlDataAdapter a = new SqlDataAdapter("SELECT * FROM [" + table + "]" + where, Settings.ConnectionString))
            {
                a.SelectCommand.Parameters.AddWithValue("@p0", id);
                if (!historyCompleted)
                    a.Fill(dt);
                a.SelectCommand.CommandText = "SELECT " + (logOnlyLastAction ? "TOP 1 " : "") + "* FROM [" + table + "_log]" + where + " ORDER BY LogDate DESC, LogID DESC";
                a.Fill(dt);
            }
            if (displayColumn.Length > 0 && dt.Columns.Contains(displayColumn))
                dt.Columns[displayColumn].SetOrdinal(0);
            return DtHistory(dt, true);
        }

        /// <summary>
        /// The history of the datasets in data (TableName: the table): each current version (left out when historyCompleted)
        /// followed by its versions in the log table, matched by the primary key of the table.
        /// </summary>
        public static DataTable DtHistory(DataTable data, bool historyCompleted)
        {
            DataTable dt = data;
            if (!data.ExtendedProperties.ContainsKey("KeyColumns")) // else: the history of the first overload, to be arranged only
            {
                dt = data.Clone();
                DataTable keys = new DataTable();
                using (SqlDataAdapter a = new SqlDataAdapter("SELECT K.COLUMN_NAME FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS C INNER JOIN INFORMATION_SCHEMA.KEY_COLUMN_USAGE K " +
                    "ON C.CONSTRAINT_NAME = K.CONSTRAINT_NAME AND C.TABLE_NAME = K.TABLE_NAME WHERE C.CONSTRAINT_TYPE = 'PRIMARY KEY' AND C.TABLE_NAME = @Table ORDER BY K.ORDINAL_POSITION", Settings.ConnectionString))
                {
                    a.SelectCommand.Parameters.AddWithValue("@Table", data.TableName);
                    a.Fill(keys);
                }
                string[] keyColumns = new string[keys.Rows.Count];
                string where = "";
                for (int i = 0; i < keyColumns.Length; i++)
                {
                    keyColumns[i] = keys.Rows[i][0].ToString();
                    where += (i > 0 ? " AND [" : "[") + keyColumns[i] + "] = @p" + i;
                }
                dt.ExtendedProperties["KeyColumns"] = keyColumns;
                foreach (DataRow r in data.Rows)
                {
                    if (!historyCompleted)
                        dt.ImportRow(r);
                    using (SqlDataAdapter a = new SqlDataAdapter("SELECT * FROM [" + data.TableName + "_log] WHERE " + where + " ORDER BY LogDate DESC, LogID DESC", Settings.ConnectionString))
                    {
                        for (int i = 0; i < keyColumns.Length; i++)
                            a.SelectCommand.Parameters.AddWithValue("@p" + i, r[keyColumns[i]]);
                        a.Fill(dt);
                    }
                }
            }
            // the log columns first; the current versions are the rows without a LogID
            string[] logColumns = { "LogState", "LogDate", "LogUser" };
            for (int i = 0; i < logColumns.Length; i++)
                if (dt.Columns.Contains(logColumns[i]))
                    dt.Columns[logColumns[i]].SetOrdinal(i);
            if (dt.Columns.Contains("LogID"))
                foreach (DataRow r in dt.Rows)
                    if (r["LogID"] == DBNull.Value)
                        r["LogState"] = "current";
            dt.AcceptChanges();
            return dt;
        }
    }
}
