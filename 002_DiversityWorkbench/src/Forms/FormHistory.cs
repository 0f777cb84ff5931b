/*
 * Shows each history table on its own read-only tab and can write a logged version back into the
 * database. The Restore button reads the selected row of the visible tab, asks for confirmation
 * and passes the row to restore. restore loads the dataset with the same key values, copies the
 * version's values into it and saves it with a command builder. A dataset that no longer exists is
 * inserted again only for tables registered through SetRestoreRootTables. DataRestored and an OK
 * dialog result tell the caller that data changed, and ReadOnly hides the button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace DiversityWorkbench.Forms
{
    /// <summary>
    /// The history of a dataset from the log tables, with restoring a version.
    /// The tables come from Database.DtHistory: the current version (LogState "current") and the logged versions.
    /// </summary>
    public class FormHistory : Form
    {
        private readonly TabControl tabControl = new TabControl { Dock = DockStyle.Fill, Name = "tabControl" };
        private readonly Button buttonRestore = new Button { Text = "Restore selected version", AutoSize = true, Name = "buttonRestore" };
        private readonly HelpProvider helpProvider = new HelpProvider();
        /// <summary>
        /// Keys are table names, and only ContainsKey is used, so the lists are not read here. This
        /// is never null, because the setter replaces null with an empty dictionary.
        /// </summary>
        private Dictionary<string, List<string>> _RestoreRootTables = new Dictionary<string, List<string>>();
        private bool _ReadOnly;

        public FormHistory(string title, List<DataTable> tables, string helpNameSpace)
        {
            this.Text = title;
            this.helpProvider.HelpNamespace = helpNameSpace;
            foreach (DataTable t in tables)
            {
                // The tab caption carries the row count: a table named Unit with 4 rows gives
                // "Unit (4)".
                TabPage page = new TabPage(t.TableName + " (" + t.Rows.Count + ")");
                page.Controls.Add(new DataGridView
                {
                    Dock = DockStyle.Fill, DataSource = t, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false, Name = "dataGridView" + t.TableName,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
                });
                this.tabControl.TabPages.Add(page);
            }
            Button close = new Button { Text = "Close", DialogResult = DialogResult.Cancel, Name = "buttonClose" };
            this.buttonRestore.Click += this.buttonRestore_Click;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 32 };
            panel.Controls.AddRange(new Control[] { close, this.buttonRestore });
            // The tab control is added before the button panel, so the bottom panel is docked
            // first and the tab control fills the remaining space.
            this.Controls.Add(this.tabControl);
            this.Controls.Add(panel);
            this.CancelButton = close;
            this.ClientSize = new System.Drawing.Size(800, 400);
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Without editing rights no version can be restored.
        /// </summary>
        public bool ReadOnly
        {
            get => this._ReadOnly;
            // Setting this to true hides the restore button, which is the only way a restore is
            // started here.
            set { this._ReadOnly = value; this.buttonRestore.Visible = !value; }
        }

        /// <summary>
        /// This becomes true only after restore has written a version. It stays false when the user
        /// says no, lacks the rights for a deleted dataset, or the save throws.
        /// </summary>
        public bool DataRestored { get; private set; }

        /// <summary>
        /// The tables whose deleted datasets may be inserted again (only these; updated datasets can always be restored).
        /// </summary>
        public void SetRestoreRootTables(Dictionary<string, List<string>> rootTables, object parameter)
        {
            this._RestoreRootTables = rootTables ?? new Dictionary<string, List<string>>();
        }

        public void setHelpProviderNameSpace(string helpNameSpace, string keyword)
        {
            this.helpProvider.HelpNamespace = helpNameSpace;
            FormFunctions.SetHelp(this.helpProvider, this, keyword);
        }

        private void buttonRestore_Click(object sender, EventArgs e)
        {
            // Controls[0] is the grid the constructor put on each tab page, and grid is null when
            // no tab is selected.
            DataGridView grid = this.tabControl.SelectedTab?.Controls[0] as DataGridView;
            // Rows without a LogID, such as the current version, cannot be restored, and neither
            // can an empty selection.
            if (grid?.CurrentRow?.DataBoundItem is DataRowView v && v.Row["LogID"] != DBNull.Value)
            {
                if (MessageBox.Show("Do you want to restore the version of " + v.Row["LogDate"] + "?", "Restore", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                try
                {
                    if (this.restore(v.Row))
                    {
                        this.DataRestored = true;
                        // An OK result closes a form shown with ShowDialog and reports the change
                        // to its caller.
                        this.DialogResult = DialogResult.OK;
                    }
                }
                catch (Exception ex)
                {
                    // Database errors end up here: DataRestored stays false and the form stays
                    // open.
                    MessageBox.Show(ex.Message, "Restore failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
                MessageBox.Show("Please select a logged version (not the current one)");
        }

        /// <summary>
        /// Writes the values of a logged version into the dataset with the same key, or inserts it again where it was deleted.
        /// </summary>
        private bool restore(DataRow version)
        {
            string table = version.Table.TableName;
            // The table must carry its key column names as a string array under KeyColumns in
            // ExtendedProperties, and the dataset is selected by these.
            string[] keys = (string[])version.Table.ExtendedProperties["KeyColumns"];
            // This builds one parameter per key, so keys ID and Part give WHERE [ID] = @p0 AND
            // [Part] = @p1, and the key values never become part of the SQL text.
            using (SqlDataAdapter a = new SqlDataAdapter("SELECT * FROM [" + table + "] WHERE " + string.Join(" AND ", keys.Select((k, i) => "[" + k + "] = @p" + i)), Settings.ConnectionString))
            {
                for (int i = 0; i < keys.Length; i++)
                    a.SelectCommand.Parameters.AddWithValue("@p" + i, version[keys[i]]);
                // the commands are built before the fill, so that they run on a connection of their own
                SqlCommandBuilder builder = new SqlCommandBuilder(a) { ConflictOption = ConflictOption.OverwriteChanges };
                // OverwriteChanges makes the update match the row by its key alone, so the logged
                // version replaces whatever the current values are.
                a.UpdateCommand = builder.GetUpdateCommand();
                a.InsertCommand = builder.GetInsertCommand();
                DataTable current = new DataTable();
                a.Fill(current);
                // Null means no dataset with these key values exists any more, i.e. it was
                // deleted.
                DataRow r = current.Rows.Count > 0 ? current.Rows[0] : null;
                if (r == null && !this._RestoreRootTables.ContainsKey(table))
                {
                    MessageBox.Show("This dataset has been deleted. You have no rights to restore deleted data.");
                    return false;
                }
                if (r == null)
                    r = current.NewRow();
                foreach (DataColumn c in current.Columns)
                    r[c] = version[c.ColumnName];
                // A new row stays detached until it is added. Adding it makes Update run the
                // insert command, while a filled row that was changed runs the update command.
                if (r.RowState == DataRowState.Detached)
                    current.Rows.Add(r);
                a.Update(current);
                return true;
            }
        }
    }
}
