/*
 * Gives the forms one place to run SQL, read permissions, wire up text boxes and attach help. An
 * instance is bound to one form, a connection string and a tool tip; its wiring methods walk every
 * nested control of that form through the recursive Controls enumerator. The static helpers open a
 * fresh connection per call, use Settings.TimeoutDatabase as the command timeout where they set
 * one, and report failures through a ref error string or a false or empty result instead of
 * throwing. Permission and read-only checks build on these helpers and on the connection in
 * Settings.
 */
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

        /// <summary>
        /// The tool tip is only stored; setDescriptions writes into it later, so it must be the
        /// form's own tool tip to show anything.
        /// </summary>
        public FormFunctions(Form form, string connectionString, ref ToolTip toolTip)
        {
            this._Form = form;
            this._ConnectionString = connectionString;
            this._ToolTip = toolTip;
        }

        /// <summary>
        /// A double click on an editable text box opens its text in a larger editing window.
        /// </summary>
        public void addEditOnDoubleClickToTextboxes()
        {
            // Only text boxes present at call time are wired, and each call adds another handler,
            // so calling twice would open the editor twice per double click.
            foreach (TextBox t in TextBoxes(this._Form))
                t.DoubleClick += (s, e) => this.editText((TextBox)s);
        }

        /// <summary>
        /// The tool tip of every bound control gives the description of its database column.
        /// </summary>
        public void setDescriptions()
        {
            foreach (Control c in Controls(this._Form))
                foreach (Binding b in c.DataBindings)
                {
                    // A binding whose source is not a BindingSource yields an empty table name
                    // here.
                    string table = (b.DataSource as BindingSource)?.DataMember ?? "";
                    string description = Functions.ColumnDescription(table, b.BindingMemberInfo.BindingField);
                    // SetToolTip replaces earlier text, so with several bindings on one control
                    // the last one with a description wins.
                    if (description.Length > 0)
                        this._ToolTip.SetToolTip(c, description);
                }
        }

        private void editText(TextBox textBox)
        {
            if (textBox.ReadOnly || !textBox.Enabled)
                return;
            // The title drops "textBox" from the name, e.g. "textBoxNotes" becomes "Notes".
            using (Form f = new Form { Text = textBox.Name.Replace("textBox", ""), ClientSize = new System.Drawing.Size(500, 300), StartPosition = FormStartPosition.CenterParent })
            {
                TextBox edit = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, Text = textBox.Text, Name = "textBoxEdit" };
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 32 };
                buttons.Controls.Add(new Button { Text = "OK", DialogResult = DialogResult.OK, Name = "buttonOK" });
                buttons.Controls.Add(new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Name = "buttonCancel" });
                // The fill box is added first so that WinForms docks it last, leaving the bottom
                // strip to the button panel.
                f.Controls.Add(edit);
                f.Controls.Add(buttons);
                // Both buttons carry a DialogResult, so either click closes the dialog; unchanged
                // text is not written back.
                if (f.ShowDialog(this._Form) == DialogResult.OK && edit.Text != textBox.Text)
                {
                    textBox.Text = edit.Text;
                    // WriteValue pushes the new text into the data source at once instead of
                    // waiting for the box to be validated.
                    foreach (Binding b in textBox.DataBindings)
                        b.WriteValue();
                }
            }
        }

        /// <summary>
        /// Depth-first, parent before its children: a panel is returned, then each control inside
        /// it, then the panel's next sibling.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in Controls(c))
                    yield return child;
            }
        }

        private static System.Collections.Generic.IEnumerable<TextBox> TextBoxes(Control parent) => System.Linq.Enumerable.OfType<TextBox>(Controls(parent));

        /// <summary>
        /// Creates the adapter of a table with its commands from a command builder and fills the table.
        /// </summary>
        public void initSqlAdapter(ref SqlDataAdapter adapter, string sql, DataTable table)
        {
            // Note the reordered arguments: the static overload takes the table before the SQL.
            initSqlAdapter(ref adapter, table, sql, this._ConnectionString);
        }

        #endregion

        #region Static SQL helpers

        public static void initSqlAdapter(ref SqlDataAdapter adapter, DataTable table, string sql, string connectionString)
        {
            adapter = new SqlDataAdapter(sql, connectionString);
            SqlCommandBuilder builder = new SqlCommandBuilder(adapter);
            try
            {
                // The builder derives the commands from the select; for a select it cannot update
                // it throws, and any command assigned before the failure stays set.
                adapter.InsertCommand = builder.GetInsertCommand();
                adapter.UpdateCommand = builder.GetUpdateCommand();
                adapter.DeleteCommand = builder.GetDeleteCommand();
            }
            catch (InvalidOperationException)
            {
                // e.g. a join over several tables: the adapter only reads
            }
            // Clearing first keeps repeated calls from stacking rows; errors from Fill are not
            // caught here and reach the caller.
            table.Clear();
            adapter.Fill(table);
        }

        /// <summary>
        /// An empty string falls back to Settings.ConnectionString; a null one throws, which
        /// SqlFillTable's catch turns into an error message.
        /// </summary>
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
                    // Unlike initSqlAdapter this does not clear the table, so new rows add to
                    // those already in it.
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
                // Always uses Settings.ConnectionString, never a per-form connection.
                using (SqlConnection c = new SqlConnection(Settings.ConnectionString))
                using (SqlCommand cmd = new SqlCommand(SQL, c))
                {
                    cmd.CommandTimeout = Settings.TimeoutDatabase;
                    c.Open();
                    object o = cmd.ExecuteScalar();
                    // NULL and no row both give "", the same as a failure, so only the error
                    // string tells them apart.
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
                    // True means only that the statement ran; the affected row count is ignored.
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
                    // Upper-casing lets callers pass e.g. "select".
                    cmd.Parameters.AddWithValue("@Permission", permission.ToUpper());
                    c.Open();
                    object o = cmd.ExecuteScalar();
                    // HAS_PERMS_BY_NAME gives 1, 0, or NULL when the object cannot be resolved;
                    // only 1 counts, and any exception below also reads as no permission.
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
            // Updateability is READ_ONLY or READ_WRITE; a failed query returns "" and so reports
            // the database as writable.
            return SqlExecuteScalar("SELECT DATABASEPROPERTYEX(DB_NAME(), 'Updateability')").ToUpper() == "READ_ONLY";
        }

        #endregion

        /// <summary>
        /// Lists the sessions on the server (of the current database only where asked).
        /// </summary>
        public static void ShowServerActiviy(string server, string database, bool onlyCurrentDatabase)
        {
            DataTable dt = new DataTable();
            string error = "";
            // DB_ID() is the database of Settings.ConnectionString, since the empty connection
            // string falls back to it.
            SqlFillTable("SELECT session_id, login_name, host_name, program_name, status, DB_NAME(database_id) AS database_name FROM sys.dm_exec_sessions"
                + (onlyCurrentDatabase ? " WHERE database_id = DB_ID()" : ""), ref dt, ref error);
            if (error.Length > 0)
                MessageBox.Show(error, "Current activity on server", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                new FormTableContent("Current activity on server " + (server ?? Settings.DatabaseServer), "The sessions on the server", dt, false).ShowDialog();
        }

        /// <summary>
        /// Connects a form to the help file at a keyword.
        /// </summary>
        public static void SetHelp(HelpProvider helpProvider, Form form, string keyword)
        {
            helpProvider.SetHelpKeyword(form, keyword);
            // KeywordIndex makes F1 open the help index at the keyword rather than at a topic.
            helpProvider.SetHelpNavigator(form, HelpNavigator.KeywordIndex);
            helpProvider.SetShowHelp(form, true);
        }
    }
}
