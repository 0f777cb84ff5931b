using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DiversityWorkbench.Forms
{
    /// <summary>
    /// Helpers of the forms: SQL execution against the current database, permissions, adapters and help.
    /// </summary>
    public class FormFunctions
    {
        #region Instance: one form and its connection

        private readonly Form _Form;
        private readonly string _ConnectionString;
        private readonly ToolTip _ToolTip;

        public FormFunctions(Form form, string connectionString, ref ToolTip toolTip)
        {
            this._Form = form;
            this._ConnectionString = connectionString;
            this._ToolTip = toolTip;
        }

        public void addEditOnDoubleClickToTextboxes()
        {
            throw new NotImplementedException("Periodicals (FormPeriodicals) with history and feedback");
        }

        public void setDescriptions()
        {
            throw new NotImplementedException("Periodicals (FormPeriodicals) with history and feedback");
        }

        /// <summary>
        /// Creates the adapter of a table with its commands from a command builder and fills the table.
        /// </summary>
        public void initSqlAdapter(ref SqlDataAdapter adapter, string sql, DataTable table)
        {
            initSqlAdapter(ref adapter, table, sql, this._ConnectionString);
        }

        #endregion

        #region Static SQL helpers

        public static void initSqlAdapter(ref SqlDataAdapter adapter, DataTable table, string sql, string connectionString)
        {
            adapter = new SqlDataAdapter(sql, connectionString);
            SqlCommandBuilder builder = new SqlCommandBuilder(adapter);
            adapter.InsertCommand = builder.GetInsertCommand();
            adapter.UpdateCommand = builder.GetUpdateCommand();
            adapter.DeleteCommand = builder.GetDeleteCommand();
            table.Clear();
            adapter.Fill(table);
        }

        private static string Connection(string connectionString) => connectionString.Length > 0 ? connectionString : Settings.ConnectionString;

        public static bool SqlFillTable(string SQL, ref DataTable table, string connectionString)
        {
            string error = "";
            return SqlFillTable(SQL, ref table, ref error, connectionString);
        }

        public static bool SqlFillTable(string SQL, ref DataTable table, ref string error, string connectionString = "")
        {
            try
            {
                using (SqlDataAdapter a = new SqlDataAdapter(SQL, Connection(connectionString)))
                {
                    a.SelectCommand.CommandTimeout = Settings.TimeoutDatabase;
                    a.Fill(table);
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        public static string SqlExecuteScalar(string SQL)
        {
            string error = "";
            return SqlExecuteScalar(SQL, ref error);
        }

        public static string SqlExecuteScalar(string SQL, bool showMessage)
        {
            string error = "";
            string result = SqlExecuteScalar(SQL, ref error);
            if (showMessage && error.Length > 0)
                MessageBox.Show(error);
            return result;
        }

        public static string SqlExecuteScalar(string SQL, ref string error)
        {
            try
            {
                using (SqlConnection c = new SqlConnection(Settings.ConnectionString))
                using (SqlCommand cmd = new SqlCommand(SQL, c))
                {
                    cmd.CommandTimeout = Settings.TimeoutDatabase;
                    c.Open();
                    object o = cmd.ExecuteScalar();
                    return o == null || o == DBNull.Value ? "" : o.ToString();
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return "";
            }
        }

        public static bool SqlExecuteNonQuery(string SQL)
        {
            string error = "";
            return SqlExecuteNonQuery(SQL, ref error);
        }

        public static bool SqlExecuteNonQuery(string SQL, ref string error)
        {
            try
            {
                using (SqlConnection c = new SqlConnection(Settings.ConnectionString))
                using (SqlCommand cmd = new SqlCommand(SQL, c))
                {
                    cmd.CommandTimeout = Settings.TimeoutDatabase;
                    c.Open();
                    cmd.ExecuteNonQuery();
                    return true;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        #endregion

        #region Permissions

        /// <summary>
        /// Whether the current user holds a permission (SELECT, INSERT, UPDATE, DELETE) on a table or view.
        /// </summary>
        public static bool getObjectPermissions(string objectName, string permission)
        {
            try
            {
                using (SqlConnection c = new SqlConnection(Settings.ConnectionString))
                using (SqlCommand cmd = new SqlCommand("SELECT HAS_PERMS_BY_NAME(@Object, 'OBJECT', @Permission)", c))
                {
                    cmd.Parameters.AddWithValue("@Object", objectName);
                    cmd.Parameters.AddWithValue("@Permission", permission.ToUpper());
                    c.Open();
                    object o = cmd.ExecuteScalar();
                    return o != null && o != DBNull.Value && Convert.ToInt32(o) == 1;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Whether the current database can not be written to.
        /// </summary>
        public static bool SqlDatabaseReadOnly()
        {
            return SqlExecuteScalar("SELECT DATABASEPROPERTYEX(DB_NAME(), 'Updateability')").ToUpper() == "READ_ONLY";
        }

        #endregion

        public static void ShowServerActiviy(string server, string database, bool onlyCurrentDatabase)
        {
            throw new NotImplementedException("Command-line modes, update menu, backup, timeout, settings transfer, server activity, error log, about");
        }

        /// <summary>
        /// Connects a form to the help file at a keyword.
        /// </summary>
        public static void SetHelp(HelpProvider helpProvider, Form form, string keyword)
        {
            helpProvider.SetHelpKeyword(form, keyword);
            helpProvider.SetHelpNavigator(form, HelpNavigator.KeywordIndex);
            helpProvider.SetShowHelp(form, true);
        }
    }
}
