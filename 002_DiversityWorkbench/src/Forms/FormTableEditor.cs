/*
 * Editor window for the rows that a caller's SqlDataAdapter selects. The constructor attaches a
 * command builder, fills a table and builds one grid column per table column, as a combo box,
 * check box or text column. Save commits pending grid edits and sends all changes through the
 * adapter, while Undo clears the table and fills it again. Column read-only state and the Save
 * button follow the ReadOnly property, and the listed columns are always read-only. On any error
 * during setup, the error is logged and shown and the form is disposed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace DiversityWorkbench.Forms
{
    /// <summary>
    /// Edits the rows of one table in a grid and saves them through the adapter.
    /// </summary>
    public class FormTableEditor : Form
    {
        /// <summary>
        /// The values of a column chosen in a combo box.
        /// </summary>
        public class ComboBoxValues
        {
            /// <summary>
            /// This is the lookup table for the column: DisplayMember names the shown column,
            /// ValueMember the stored one, and Caption becomes the header text.
            /// </summary>
            public readonly DataTable Table;
            public readonly string DisplayMember, ValueMember, Caption;

            public ComboBoxValues(DataTable table, string displayMember, string valueMember, string caption)
            {
                this.Table = table;
                this.DisplayMember = displayMember;
                this.ValueMember = valueMember;
                this.Caption = caption;
            }
        }

        /// <summary>
        /// Shows the display member and saves the value member (Mono's combo-box cell passes both through unchanged).
        /// </summary>
        private class ComboBoxCell : DataGridViewComboBoxCell
        {
            /// <summary>
            /// Scans for the first row whose from-column text equals the text of v and returns its
            /// to-column value. It returns null when v is null, the data source is not a DataTable,
            /// or nothing matches. For example, with a row ID 3, Name Alpha, looking up 3 from ID
            /// to Name gives Alpha.
            /// </summary>
            private object Lookup(string from, string to, object v)
            {
                if (this.DataSource is DataTable t && v != null)
                    foreach (DataRow r in t.Rows)
                        if (r[from].ToString() == v.ToString())
                            return r[to];
                return null;
            }

            /// <summary>
            /// Turns the stored value into the shown text. A value missing from the lookup table is
            /// shown as its own text, and null stays null.
            /// </summary>
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
                => (this.Lookup(this.ValueMember, this.DisplayMember, value) ?? value)?.ToString();

            /// <summary>
            /// Turns the shown text back into the stored value. Text with no match keeps the cell's
            /// current value instead of writing null.
            /// </summary>
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
                => this.Lookup(this.DisplayMember, this.ValueMember, formattedValue) ?? this.Value;

            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                ComboBox c = (ComboBox)this.DataGridView.EditingControl;
                // Selects the list entry whose text equals the shown text exactly. With no match
                // the index is -1 and nothing is selected.
                c.SelectedIndex = c.FindStringExact(initialFormattedValue as string);
            }
        }

        #region Parameter
        /// <summary>
        /// The caller owns this adapter. Its SelectCommand defines the rows and columns, and the
        /// command builder created in the constructor supplies the commands that Update uses.
        /// </summary>
        private readonly SqlDataAdapter _Adapter;
        private readonly DataTable _Table = new DataTable();
        /// <summary>
        /// Column names that stay read-only even when ReadOnly is false; never null.
        /// </summary>
        private readonly List<string> _ReadOnlyColumns;
        private readonly HelpProvider helpProvider = new HelpProvider();
        private readonly DataGridView dataGridView;
        private readonly ToolStripButton toolStripButtonSave, toolStripButtonUndo;
        private bool _ReadOnly;
        #endregion

        #region Construction
        public FormTableEditor(Image formIcon, SqlDataAdapter adapter, List<string> readOnlyColumns, Dictionary<string, ComboBoxValues> comboBoxColumns)
        {
            this._Adapter = adapter;
            this._ReadOnlyColumns = readOnlyColumns ?? new List<string>();
            this.Text = "Table editor";
            if (formIcon is Bitmap b)
                this.Icon = Icon.FromHandle(b.GetHicon());
            // AutoGenerateColumns is off, so only the columns built below appear, each bound to
            // its table column by name.
            this.dataGridView = new DataGridView { Dock = DockStyle.Fill, Name = "dataGridView", AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            this.toolStripButtonSave = new ToolStripButton("Save", null, (s, e) => this.Save()) { Name = "toolStripButtonSave", ToolTipText = "Save the changes" };
            this.toolStripButtonUndo = new ToolStripButton("Undo", null, (s, e) => this.Reload()) { Name = "toolStripButtonUndo", ToolTipText = "Undo the changes and reload the data" };
            ToolStrip toolStrip = new ToolStrip { Dock = DockStyle.Top };
            toolStrip.Items.AddRange(new ToolStripItem[] { this.toolStripButtonSave, this.toolStripButtonUndo });
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(toolStrip);
            this.ClientSize = new Size(800, 500);
            try
            {
                // The builder registers itself with the adapter. That is why this otherwise unused
                // instance is enough for later Update calls to get insert, update and delete
                // commands.
                new SqlCommandBuilder(this._Adapter);
                this._Adapter.Fill(this._Table);
                foreach (DataColumn c in this._Table.Columns)
                {
                    DataGridViewColumn col;
                    // The combo-box check comes first, so a column listed in comboBoxColumns gets
                    // a lookup list even if it is boolean.
                    if (comboBoxColumns != null && comboBoxColumns.TryGetValue(c.ColumnName, out ComboBoxValues v))
                        col = new DataGridViewComboBoxColumn { CellTemplate = new ComboBoxCell(), DataSource = v.Table, DisplayMember = v.DisplayMember, ValueMember = v.ValueMember, HeaderText = v.Caption };
                    else if (c.DataType == typeof(bool))
                        col = new DataGridViewCheckBoxColumn { HeaderText = c.ColumnName };
                    else
                        col = new DataGridViewTextBoxColumn { HeaderText = c.ColumnName };
                    col.Name = col.DataPropertyName = c.ColumnName;
                    if (this._ReadOnlyColumns.Contains(c.ColumnName))
                        col.DefaultCellStyle.BackColor = SystemColors.Control;
                    this.dataGridView.Columns.Add(col);
                }
                this.dataGridView.DataSource = this._Table;
                // This runs after all columns exist, so every column gets its read-only flag and
                // Save is enabled.
                this.ReadOnly = false;
            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // When the fill or the column setup fails, the form is disposed here, inside its
                // own constructor.
                this.Dispose();
            }
        }
        #endregion

        #region Interface
        public bool ReadOnly
        {
            get => this._ReadOnly;
            set
            {
                this._ReadOnly = value;
                foreach (DataGridViewColumn col in this.dataGridView.Columns)
                    col.ReadOnly = value || this._ReadOnlyColumns.Contains(col.Name);
                this.toolStripButtonSave.Enabled = !value;
            }
        }

        public void setHelpProvider(string helpNameSpace, string keyword)
        {
            this.helpProvider.HelpNamespace = helpNameSpace;
            DiversityWorkbench.Forms.FormFunctions.SetHelp(this.helpProvider, this, keyword);
        }
        #endregion

        #region Data
        private void Save()
        {
            try
            {
                // EndEdit pushes the open cell's value into the row, and EndCurrentEdit ends the
                // row edit through the binding, so the change is in the table before Update.
                // Without them the last edited cell would not be saved.
                this.dataGridView.EndEdit();
                this.BindingContext[this._Table].EndCurrentEdit();
                // Writes added, changed and deleted rows with the builder's commands. On failure,
                // rows not yet written keep their changes, so Save can be tried again.
                this._Adapter.Update(this._Table);
            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                MessageBox.Show(ex.Message, "Saving failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Reload()
        {
            try
            {
                // Drops the open cell edit before its row is removed.
                this.dataGridView.CancelEdit();
                // Clearing first makes the table hold only the freshly read rows, so local
                // additions and changes are dropped rather than kept beside them.
                this._Table.Clear();
                this._Adapter.Fill(this._Table);
            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
