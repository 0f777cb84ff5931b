// The library's query panel: query conditions, toolbar, query and result list.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Txt = DiversityWorkbench.UserControls.UserControlQueryListText;

namespace DiversityWorkbench.UserControls
{
    /// <summary>
    /// Shows a column of condition controls above a toolbar and a result list, and runs them as a
    /// single SELECT of ID and display text. setConnection, setQueryConditions and
    /// QueryDisplayColumns supply the connection, the conditions and the ID/display columns.
    /// StartQuery asks QuerySql for the SQL, runs it, and Bind makes the rows the list box's data
    /// source in _dtResult. AddListItem and the Remove methods then edit that table in place, so
    /// the list follows edits without a new query. A predefined query replaces the conditions with
    /// a caller's where clause on a given table.
    /// </summary>
    public class UserControlQueryList : UserControl
    {
        /// <summary>
        /// These members are public; New, Delete, Save and Undo get no click handler in this class.
        /// </summary>
        public ListBox listBoxQueryResult;
        public ToolStripButton toolStripButtonConnection, toolStripButtonCopy, toolStripButtonSwitchOrientation,
            toolStripButtonSave, toolStripButtonNew, toolStripButtonUndo, toolStripButtonDelete;
        public ToolStripSeparator toolStripSeparator, toolStripSeparator1;
        private ToolStrip toolStripQuery;
        private ToolStripButton toolStripButtonQuery;
        private ToolStripSplitButton toolStripButtonConditions;
        private ToolStripComboBox toolStripComboBoxDisplayColumn;
        private SplitContainer splitContainer;
        private Panel panelConditions;
        private Label labelHeader;
        private ToolTip toolTip;

        /// <summary>
        /// An empty _ConnectionString makes StartQuery use Settings.ConnectionString. _Visibility
        /// holds a visibility string until conditions exist, and _LastQuery keeps the last SQL for
        /// QueryString and the error log.
        /// </summary>
        private string _ConnectionString = "", _MainTable = "", _PredefinedTable, _Visibility = "", _LastQuery = "";
        private QueryDisplayColumn[] _QueryDisplayColumns;
        /// <summary>
        /// The order here matches the menu items of toolStripButtonConditions and the characters of
        /// the visibility string, and ShowCondition relies on the shared index.
        /// </summary>
        private readonly List<UserControlQueryCondition> _Conditions = new List<UserControlQueryCondition>();
        /// <summary>
        /// Data source of the list box, with an int ID column and a string Display column.
        /// </summary>
        private DataTable _dtResult;
        private bool _OptimizingAvailable, _OptimizingAllowed, _RememberSettingIsAvailable = true;

        public UserControlQueryList()
        {
            toolTip = new ToolTip();
            listBoxQueryResult = new ListBox { Dock = DockStyle.Fill, SelectionMode = SelectionMode.MultiExtended, IntegralHeight = false };
            // Copies the Display text of the selected row; it becomes "" when nothing is selected.
            listBoxQueryResult.SelectedIndexChanged += (s, e) => DisplayTextSelectedItem = listBoxQueryResult.SelectedItem is DataRowView r ? r["Display"].ToString() : "";
            labelHeader = new Label { Dock = DockStyle.Top, Height = 16, Text = Txt.No_query };
            // The Query button leaves predefined mode, so the conditions are used.
            toolStripButtonQuery = Button("Query", "Start the query", (s, e) => { IsPredefinedQuery = false; StartQuery(); });
            toolStripButtonConditions = new ToolStripSplitButton("Cond.") { DisplayStyle = ToolStripItemDisplayStyle.Text, ToolTipText = Txt.Hide_the_query_conditions };
            // Clicking the button part toggles the panel: a collapsed panel is shown, a visible
            // one is hidden.
            toolStripButtonConditions.ButtonClick += (s, e) => ShowConditions(splitContainer.Panel1Collapsed);
            toolStripComboBoxDisplayColumn = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Visible = false, AutoSize = false, Width = 80, ToolTipText = "Display column" };
            // A new display column reruns the query only when the list already has rows.
            toolStripComboBoxDisplayColumn.SelectedIndexChanged += (s, e) => { if (_dtResult != null && _dtResult.Rows.Count > 0) StartQuery(); };
            toolStripSeparator = new ToolStripSeparator();
            toolStripButtonConnection = Button("Conn.", "Connection", (s, e) => MessageBox.Show(ConnectionText(), "Connection"));
            toolStripButtonCopy = Button("Copy", "Copy the result list to the clipboard", (s, e) => CopyList());
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripButtonSwitchOrientation = Button("⇅", Txt.Switch_to_horizontal_orientation, (s, e) => SwitchOrientation());
            toolStripButtonNew = Button("New", "New", null);
            toolStripButtonDelete = Button("Del.", "Delete", null);
            toolStripButtonSave = Button("Save", "Save", null);
            toolStripButtonUndo = Button("Undo", "Undo", null);
            toolStripQuery = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.Flow };
            toolStripQuery.Items.AddRange(new ToolStripItem[] { toolStripButtonQuery, toolStripButtonConditions, toolStripComboBoxDisplayColumn, toolStripSeparator,
                toolStripButtonConnection, toolStripButtonCopy, toolStripSeparator1, toolStripButtonSwitchOrientation,
                toolStripButtonNew, toolStripButtonDelete, toolStripButtonSave, toolStripButtonUndo });
            panelConditions = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            splitContainer = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            splitContainer.Panel1.Controls.Add(panelConditions);
            // Each control is brought to the front after it is added. WinForms docks front-most
            // controls last, so the Fill list box takes the space left below the toolbar and the
            // header.
            foreach (Control c in new Control[] { toolStripQuery, labelHeader, listBoxQueryResult }) { splitContainer.Panel2.Controls.Add(c); c.BringToFront(); }
            Controls.Add(splitContainer);
            Size = new Size(240, 500);
        }

        /// <summary>
        /// A null handler leaves the button without a click handler.
        /// </summary>
        private ToolStripButton Button(string text, string tip, EventHandler click)
        {
            var b = new ToolStripButton(text) { DisplayStyle = ToolStripItemDisplayStyle.Text, ToolTipText = tip };
            if (click != null) b.Click += click;
            return b;
        }

        #region Properties
        public SqlConnection Connection
        {
            // Each get creates a new, unopened SqlConnection that the caller must dispose. Set
            // keeps only the connection string and ignores null.
            get => string.IsNullOrEmpty(_ConnectionString) ? null : new SqlConnection(_ConnectionString);
            set { if (value != null) _ConnectionString = value.ConnectionString; }
        }
        public string DisplayTextSelectedItem { get; set; } = "";
        public bool IDisNumeric { get; set; } = true;
        public ImageList ImageList { get; set; }
        public bool IsPredefinedQuery { get; set; }
        public int MaximalNumberOfResults { get; set; } = 100;
        public int ProjectID { get; set; } = -1;
        public int? SelectedProjectID { get; set; }
        public string QueryMainTableLocal { get; set; }
        /// <summary>SQL restriction of the caller added to every query (AND).</summary>
        public string QueryRestriction { get; set; } = "";
        public string RememberQuerySettingsIdentifier { get; set; } = "";
        public Dictionary<string, Color> TableColors { get; set; }
        public Dictionary<string, int> TableImageIndex { get; set; }
        /// <summary>The clause of a predefined query, e.g. " WHERE RefID IN (1, 2)".</summary>
        public string WhereClause { get; set; }

        public QueryDisplayColumn[] QueryDisplayColumns
        {
            get => _QueryDisplayColumns;
            // The combo box lists each column's ToString and is shown only when there is a choice
            // of more than one. Selecting the first entry may rerun an existing query through its
            // SelectedIndexChanged handler.
            set
            {
                _QueryDisplayColumns = value;
                toolStripComboBoxDisplayColumn.Items.Clear();
                if (value != null) foreach (QueryDisplayColumn c in value) toolStripComboBoxDisplayColumn.Items.Add(c.ToString());
                toolStripComboBoxDisplayColumn.Visible = value != null && value.Length > 1;
                if (value != null && value.Length > 0) { toolStripComboBoxDisplayColumn.ComboBox.SelectedIndex = 0; }
            }
        }

        /// <summary>The display column the list shows.</summary>
        public QueryDisplayColumn QueryDisplayColumn
        {
            get
            {
                if (_QueryDisplayColumns == null || _QueryDisplayColumns.Length == 0) return new QueryDisplayColumn();
                int i = toolStripComboBoxDisplayColumn.SelectedIndex;
                // An index outside the array falls back to the first column.
                return _QueryDisplayColumns[i < 0 || i >= _QueryDisplayColumns.Length ? 0 : i];
            }
            set
            {
                // Matched on DisplayColumn and TableName; with no match the selection stays
                // unchanged.
                int i = _QueryDisplayColumns == null ? -1 : Array.FindIndex(_QueryDisplayColumns, c => c.DisplayColumn == value.DisplayColumn && c.TableName == value.TableName);
                if (i >= 0) toolStripComboBoxDisplayColumn.SelectedIndex = i;
            }
        }

        /// <summary>One character per condition: "1" shown, "0" hidden.</summary>
        public string QueryConditionVisiblity
        {
            // With no conditions the stored string is returned; otherwise it is built from the
            // shown flags. With three conditions where the first and third are shown, it is "101".
            get => _Conditions.Count == 0 ? _Visibility : string.Concat(_Conditions.Select(c => IsShown(c) ? "1" : "0"));
            // The string is applied at once only when its length equals the number of conditions;
            // otherwise it waits for setQueryConditions.
            set { _Visibility = value ?? ""; if (_Visibility.Length == _Conditions.Count) for (int i = 0; i < _Conditions.Count; i++) ShowCondition(i, _Visibility[i] == '1'); }
        }

        public List<QueryCondition> QueryConditions => _Conditions.Select(c => c.QueryCondition).ToList();

        public List<int> ListOfIDs
        {
            get
            {
                var ids = new List<int>();
                // Deleted rows are skipped, and each ID is read as an int.
                if (_dtResult != null) foreach (DataRow r in _dtResult.Rows) if (r.RowState != DataRowState.Deleted) ids.Add((int)r["ID"]);
                return ids;
            }
        }
        #endregion

        #region Conditions
        public void setConnection(string connectionString, string mainTable)
        {
            _ConnectionString = connectionString ?? ""; _MainTable = mainTable ?? "";
        }

        public void setQueryConditions(List<QueryCondition> queryConditions, string visibility)
        {
            // Stored before the rebuild so the rebuild can apply it.
            _Visibility = visibility ?? "";
            setQueryConditions(queryConditions);
        }

        public void setQueryConditions(List<QueryCondition> queryConditions)
        {
            panelConditions.SuspendLayout();
            // Old controls are removed and disposed, and the menu is cleared, so indexes restart
            // at 0.
            foreach (var c in _Conditions) { panelConditions.Controls.Remove(c); c.Dispose(); }
            _Conditions.Clear();
            toolStripButtonConditions.DropDownItems.Clear();
            // The visibility string is used only when its length matches the list; otherwise each
            // condition's own showCondition decides.
            bool useVisibility = _Visibility.Length == queryConditions.Count;
            for (int i = 0; i < queryConditions.Count; i++)
            {
                QueryCondition qc = queryConditions[i];
                var uc = new UserControlQueryCondition(qc) { Dock = DockStyle.Top };
                if (TableColors != null && qc.Table != null && TableColors.TryGetValue(qc.Table, out Color col)) uc.BackColor = col;
                _Conditions.Add(uc);
                panelConditions.Controls.Add(uc);
                // With DockStyle.Top, bringing each new control to the front docks it below the
                // earlier ones, so conditions appear top to bottom in list order.
                uc.BringToFront();
                // Copying the index gives each menu item's handler its own value instead of the
                // shared loop variable.
                int n = i;
                var item = new ToolStripMenuItem(qc.Entity + ": " + qc.DisplayText) { CheckOnClick = true, ToolTipText = qc.DisplayLongText };
                item.CheckedChanged += (s, e) => ShowCondition(n, item.Checked);
                toolStripButtonConditions.DropDownItems.Add(item);
                // ShowCondition sets Checked only when it differs, so the CheckedChanged handler
                // above does not loop.
                ShowCondition(i, useVisibility ? _Visibility[i] == '1' : qc.showCondition);
            }
            panelConditions.ResumeLayout();
        }

        /// <summary>A predefined query: lists what the where clause selects from the table.</summary>
        public void setQueryConditions(string title, string table, string whereClause, string description)
        {
            // The mode, clause and table are set before StartQuery, because QuerySql reads them.
            IsPredefinedQuery = true;
            WhereClause = whereClause;
            _PredefinedTable = table;
            labelHeader.Text = title;
            toolTip.SetToolTip(labelHeader, description);
            StartQuery();
        }

        /// <summary>
        /// The shown flag is kept in Tag because Visible reads false whenever a parent is hidden,
        /// for example when the conditions panel is collapsed.
        /// </summary>
        private bool IsShown(UserControlQueryCondition c) => (c.Tag as bool?) ?? false;

        private void ShowCondition(int i, bool show)
        {
            _Conditions[i].Tag = show;
            _Conditions[i].Visible = show;
            var item = (ToolStripMenuItem)toolStripButtonConditions.DropDownItems[i];
            if (item.Checked != show) item.Checked = show;
        }

        private void ShowConditions(bool show)
        {
            splitContainer.Panel1Collapsed = !show;
            toolStripButtonConditions.ToolTipText = show ? Txt.Hide_the_query_conditions : Txt.Show_the_query_conditions;
        }
        #endregion

        #region Query
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter inside the conditions panel runs a condition query and consumes the key.
            if (keyData == Keys.Enter && panelConditions.ContainsFocus) { IsPredefinedQuery = false; StartQuery(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>The SQL of the query and the parameters it needs.</summary>
        public string QuerySql(List<SqlParameter> parameters)
        {
            // Throws when no display or identity column is selected.
            QueryDisplayColumn dc = QueryDisplayColumn;
            if (string.IsNullOrEmpty(dc.DisplayColumn) || string.IsNullOrEmpty(dc.IdentityColumn))
                throw new InvalidOperationException(Txt.Please_select_an_order_column);
            // Main table, in order of preference: QueryMainTableLocal, then the table from
            // setConnection, then the display column's table.
            string main = !string.IsNullOrEmpty(QueryMainTableLocal) ? QueryMainTableLocal : !string.IsNullOrEmpty(_MainTable) ? _MainTable : dc.TableName;
            string table = IsPredefinedQuery && !string.IsNullOrEmpty(_PredefinedTable) ? _PredefinedTable : main;
            // Only condition queries are capped by TOP MaximalNumberOfResults; predefined queries
            // return every row.
            string sql = "SELECT DISTINCT " + (IsPredefinedQuery ? "" : "TOP " + MaximalNumberOfResults + " ")
                + "T.[" + dc.IdentityColumn + "] AS ID, T.[" + dc.DisplayColumn + "] AS Display FROM [" + table + "] T";
            var where = new List<string>();
            if (IsPredefinedQuery)
            {
                string w = (WhereClause ?? "").Trim();
                // A leading WHERE is stripped so the clause can be joined with AND like the other
                // restrictions.
                if (w.StartsWith("WHERE ", StringComparison.OrdinalIgnoreCase)) w = w.Substring(6);
                if (w.Length > 0) where.Add("(" + w + ")");
            }
            else
                foreach (var c in _Conditions)
                {
                    // Each condition is given the queried table as the main table, so conditions
                    // on that table test T's columns and the others become subqueries. Conditions
                    // that are not set add nothing.
                    string r = c.SqlRestriction(table, dc.IdentityColumn, parameters);
                    if (r.Length > 0) where.Add(r);
                }
            // The caller's restriction is added in both modes.
            if (!string.IsNullOrEmpty(QueryRestriction?.Trim())) where.Add("(" + QueryRestriction + ")");
            if (where.Count > 0) sql += " WHERE " + string.Join(" AND ", where);
            // ORDER BY uses the Display alias from the select list, which DISTINCT allows.
            return sql + " ORDER BY Display";
        }

        public void StartQuery()
        {
            // With no connection string in either place, nothing happens.
            string cs = _ConnectionString.Length > 0 ? _ConnectionString : Settings.ConnectionString;
            if (cs.Length == 0) return;
            var ps = new List<SqlParameter>();
            try
            {
                string sql = QuerySql(ps);
                // Records the SQL followed by one "name = value" line per parameter. If QuerySql
                // throws, this line is skipped and the previous query stays recorded.
                _LastQuery = sql + string.Concat(ps.Select(p => "\r\n" + p.ParameterName + " = " + p.Value));
                var dt = new DataTable();
                using (var con = new SqlConnection(cs))
                using (var cmd = new SqlCommand(sql, con))
                {
                    cmd.Parameters.AddRange(ps.ToArray());
                    try { if (Settings.TimeoutDatabase > 0) cmd.CommandTimeout = Settings.TimeoutDatabase; } catch { }
                    new SqlDataAdapter(cmd).Fill(dt);
                }
                var result = NewResultTable();
                foreach (DataRow r in dt.Rows)
                    if (r[0] != DBNull.Value) result.Rows.Add(Convert.ToInt32(r[0]), r[1] == DBNull.Value ? "" : r[1].ToString());
                // Marks all rows unchanged before binding, so later row edits start from a clean
                // state.
                result.AcceptChanges();
                Bind(result);
            }
            catch (Exception ex)
            {
                // Any failure, including format errors from the conditions, is logged with the
                // last query and shown to the user; the list keeps its previous contents.
                ExceptionHandling.WriteToErrorLogFile(ex, _LastQuery);
                MessageBox.Show(ex.Message, Txt.Error_in_Query, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The last query with its parameter values.</summary>
        public string QueryString() => _LastQuery;

        private static DataTable NewResultTable()
        {
            var t = new DataTable("QueryResult");
            t.Columns.Add("ID", typeof(int)); t.Columns.Add("Display", typeof(string));
            return t;
        }

        private void Bind(DataTable t)
        {
            // The data source is cleared first so the display and value members are set before the
            // new table is bound.
            listBoxQueryResult.DataSource = null;
            _dtResult = t;
            listBoxQueryResult.DisplayMember = "Display";
            listBoxQueryResult.ValueMember = "ID";
            listBoxQueryResult.DataSource = t;
            UpdateHeader();
        }

        private void UpdateHeader()
        {
            int n = _dtResult?.Rows.Count ?? 0;
            // In predefined mode the title is the header text before the first colon, so repeated
            // updates do not stack counts; "Title: 3 items" gives back "Title".
            string title = IsPredefinedQuery ? labelHeader.Text.Split(':')[0] : Txt.Query_results;
            labelHeader.Text = n == 0 ? title + ": " + Txt.No_match : title + ": " + n + " " + Txt.items;
        }

        public void clearQueryList()
        {
            Bind(NewResultTable());
            labelHeader.Text = Txt.No_query;
        }

        public void AddListItem(int ID, string display)
        {
            if (_dtResult == null) Bind(NewResultTable());
            // An existing ID has its display text updated instead of being added a second time.
            DataRow present = _dtResult.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToInt32(r["ID"]) == ID);
            if (present == null) _dtResult.Rows.Add(ID, display ?? ""); else present["Display"] = display ?? "";
            _dtResult.AcceptChanges();
            UpdateHeader();
            // The list allows several selected items, so earlier selections are cleared before the
            // new ID is selected.
            listBoxQueryResult.ClearSelected();
            listBoxQueryResult.SelectedValue = ID;
        }

        public void RemoveListItem(int ID)
        {
            if (_dtResult == null) return;
            // Selects by the numeric ID in a DataTable filter expression and removes every
            // matching row.
            foreach (DataRow r in _dtResult.Select("ID = " + ID)) _dtResult.Rows.Remove(r);
            UpdateHeader();
        }

        public void RemoveSelectedListItem()
        {
            // Only the first selected item is removed.
            if (listBoxQueryResult.SelectedItem is DataRowView r) { _dtResult.Rows.Remove(r.Row); UpdateHeader(); }
        }

        public void OptimizingAvailable(bool available) { _OptimizingAvailable = available; }
        public void OptimizingAllow(bool allow) { _OptimizingAllowed = allow; }
        public void RememberSettingIsAvailable(bool available) { _RememberSettingIsAvailable = available; }
        #endregion

        #region Toolbar
        private string ConnectionText()
        {
            // Shows the server and database from the connection string, or "" when the string
            // cannot be parsed.
            try { var b = new SqlConnectionStringBuilder(_ConnectionString); return b.DataSource + "\r\n" + b.InitialCatalog; }
            catch { return ""; }
        }

        private void CopyList()
        {
            if (_dtResult != null && _dtResult.Rows.Count > 0)
                Clipboard.SetText(string.Join("\r\n", _dtResult.Rows.Cast<DataRow>().Select(r => r["ID"] + "\t" + r["Display"])));
        }

        private void SwitchOrientation()
        {
            // Horizontal orientation stacks the conditions above the list; each click switches
            // between stacked and side by side.
            bool vertical = splitContainer.Orientation == Orientation.Horizontal;
            splitContainer.Orientation = vertical ? Orientation.Vertical : Orientation.Horizontal;
            toolStripButtonSwitchOrientation.ToolTipText = vertical ? Txt.Switch_to_vertical_orientation : Txt.Switch_to_horizontal_orientation;
        }
        #endregion
    }
}
