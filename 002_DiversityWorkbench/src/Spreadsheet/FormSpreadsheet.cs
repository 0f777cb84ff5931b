/*
 * Shows a main database table and the tables joined to it in three aligned grids over one Sheet:
 * the data page, a single row for adding a new row, and a single row of filters. Start initialises
 * the Sheet, BuildColumns creates the same columns in all three grids (each carrying its
 * SheetColumn in Tag), and LoadPage reads one page into _Data through Sheet.Page. Edits stay in
 * _Data until SaveData, and every action that leaves the page first goes through SaveOrDrop.
 * Filters typed into the filter row take effect only when TakeFilters copies them into the columns
 * before a requery. Horizontal scrolling is mirrored from the data grid to the other two grids and
 * to the table markers. The sheet's settings are kept in one XML file per main table and context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DiversityWorkbench.Spreadsheet
{
    /// <summary>
    /// A spreadsheet on a main table of the connected database and the tables joined to it: page through the rows, filter, sort,
    /// edit cells, add and delete rows, export, show the SQL and the coordinates, and keep the settings of the sheet.
    /// </summary>
    public partial class FormSpreadsheet : Form
    {
        #region Designer fields

        /// <summary>
        /// Controls made by InitializeComponent. The constructor then rebuilds the row and column
        /// styles of the layout panels in code.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain, tableLayoutPanelConnection, tableLayoutPanelSettings, tableLayoutPanelGrids, tableLayoutPanelAdding, tableLayoutPanelFilter;
        private System.Windows.Forms.Button buttonPrevious, buttonConnect, buttonNext, buttonEdit, buttonStart, buttonSettings, buttonSettingsSave, buttonSettingsLoad, buttonSettingsReset,
            buttonLanguage, buttonSettingsAddTable, buttonExport, buttonEditMode, buttonFeedback, buttonMarkWholeColumn, buttonMainForm, buttonSaveData, buttonAdaptColumnWidth,
            buttonGetSQL, buttonShowMap, buttonSetMapIcons, buttonFixSource, buttonResetToFactorySettings, buttonAddingClear, buttonFilter, buttonTimeout, buttonReadOnly;
        private System.Windows.Forms.Label labelProject, labelReplaceWith, labelMaxResults, labelSetting, labelContext, labelResultRange, labelResultMax;
        private System.Windows.Forms.ComboBox comboBoxReplaceWith, comboBoxReplace, comboBoxProject;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxResults;
        private System.Windows.Forms.PictureBox pictureBoxImage;
        private System.Windows.Forms.GroupBox groupBoxSettings;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMap, contextMenuStripAdding, contextMenuStripGrid, contextMenuStripFilterButton, contextMenuStripFilter, contextMenuStripTableMarker;
        private System.Windows.Forms.ToolStripMenuItem showLegendToolStripMenuItem, removeToolStripMenuItem1, toolStripMenuItemRemove, useThisRowAsTemplateForNewRowsToolStripMenuItem,
            copyValuesToClipboardToolStripMenuItem, insertValesFromClipboardToolStripMenuItem, toolStripMenuItemClear, removeToolStripMenuItem, removeTableToolStripMenuItem;
        private System.Windows.Forms.DataGridView dataGridViewAdding, dataGridView, dataGridViewFilter;
        private System.Windows.Forms.Panel panelTableMarkerScroll, panelTableMarker;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ImageList imageListEditMode;
        private System.Windows.Forms.HelpProvider helpProvider;

        #endregion

        #region Fields

        /// <summary>
        /// The model that supplies the tables, columns, queries and storage. The form keeps the
        /// instance it was given and never replaces it.
        /// </summary>
        private readonly Sheet _Sheet;
        /// <summary>
        /// _Data is the page read by Sheet.Page and bound to dataGridView; its original row
        /// versions are what DataChanged compares against. _Adding has _Data's schema and exactly
        /// one row, is bound to the adding grid, and is null between BuildColumns and the next
        /// LoadPage.
        /// </summary>
        private DataTable _Data, _Adding;
        /// <summary>
        /// _Offset is the zero-based index of the page's first row, and _Total is the count of all
        /// matching rows. _EditMode indexes EditModes and starts at 3 (Replace). _FilterColumn is
        /// the last clicked filter column, or -1 for none.
        /// </summary>
        private int _Offset, _Total, _EditMode = 3, _FilterColumn = -1;
        /// <summary>
        /// _ReadOnlyForced is set when the user lacks the UPDATE right on the main table, and keeps
        /// _ReadOnly true. _FixSource stops cell clicks from changing the text to replace.
        /// </summary>
        private bool _ReadOnly, _ReadOnlyForced, _FixSource, _ShowLegend = true;
        /// <summary>
        /// Part of the settings file name. labelContext_Click accepts only names without invalid
        /// file name characters.
        /// </summary>
        private string _Context = "Default";
        private Color _MapColor = Color.Red;
        /// <summary>
        /// The panel of the last opened map window. It is kept so that changes of colour or legend
        /// can repaint it.
        /// </summary>
        private Panel _Map;
        /// <summary>
        /// The order of these names matches the index used by buttonEdit_Click, the tooltips and
        /// imageListEditMode: 0 Append, 1 Delete, 2 Insert, 3 Replace, 4 Overwrite.
        /// </summary>
        private static readonly string[] EditModes = { "Append", "Delete", "Insert", "Replace", "Overwrite" };
        /// <summary>
        /// The cultures buttonLanguage cycles through. The first is the one the factory reset
        /// restores.
        /// </summary>
        private static readonly string[] Cultures = { "en-US", "de-DE" };

        #endregion

        #region Construction

        /// <summary>
        /// Opens the sheet of the caller; with a valid connection the first page is read at once.
        /// </summary>
        public FormSpreadsheet(Sheet sheet)
        {
            this.InitializeComponent();
            this._Sheet = sheet;
            // Each token gives a size type and a size. For example, "A66 S0 P100" makes three
            // rows: 66 pixels absolute, auto-sized, and 100 percent.
            Styles(this.tableLayoutPanelMain, "P100", "A66 S0 P100");
            Styles(this.tableLayoutPanelConnection, "S0 S0 A72 S0 S0 S0 S0 S0 S0 S0 P100 S0 A2 A350 A2 S0 S0 S0 A62", "A2 A28 A17 A17");
            Styles(this.tableLayoutPanelSettings, "S0 A0 S0 S0 S0 S0 S0", "A24 A2 A14");
            Styles(this.tableLayoutPanelGrids, "P100", "A66 P100 A26");
            Styles(this.tableLayoutPanelFilter, "A60 P100", "A22 A22 A22");
            Styles(this.tableLayoutPanelAdding, "A60 P100", "P100");
            // Every control in the four small panels gets a 1-pixel margin, and their buttons grow
            // or shrink to fit their content.
            foreach (Control c in this.tableLayoutPanelConnection.Controls.Cast<Control>().Concat(this.tableLayoutPanelSettings.Controls.Cast<Control>())
                .Concat(this.tableLayoutPanelFilter.Controls.Cast<Control>()).Concat(this.tableLayoutPanelAdding.Controls.Cast<Control>()))
            {
                c.Margin = new Padding(1);
                if (c is Button b)
                    b.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            }
            // The grids, the panels around them and the three small buttons lose all margins, so
            // they sit edge to edge.
            foreach (Control c in new Control[] { this.tableLayoutPanelFilter, this.tableLayoutPanelAdding, this.dataGridView, this.dataGridViewFilter, this.dataGridViewAdding, this.panelTableMarkerScroll,
                this.buttonReadOnly, this.buttonTimeout, this.buttonFilter })
                c.Margin = Padding.Empty;
            this.tableLayoutPanelSettings.Margin = this.groupBoxSettings.Padding = Padding.Empty;
            // The row headers show the absolute row number painted in dataGridView_RowPostPaint.
            // Resizing is off, so the width stays 60.
            this.dataGridView.RowHeadersWidth = 60;
            this.dataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // BuildColumns creates the columns itself and binds them by alias. Without this,
            // binding a DataTable would add a grid column for every field.
            this.dataGridView.AutoGenerateColumns = this.dataGridViewAdding.AutoGenerateColumns = false;
            // The filter and adding grids have no scroll bars of their own; SyncScroll moves them
            // with the data grid.
            this.dataGridViewFilter.ScrollBars = this.dataGridViewAdding.ScrollBars = ScrollBars.None;
            // With visual styles off, the header back colour set in BuildColumns (the table's
            // colour) is painted.
            this.dataGridViewFilter.EnableHeadersVisualStyles = false;
            this.dataGridViewFilter.ColumnHeaderMouseClick += this.dataGridViewFilter_ColumnHeaderMouseClick;
            this.dataGridViewFilter.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewFilter.ColumnHeadersHeight = 22;
            this.pictureBoxImage.SizeMode = PictureBoxSizeMode.Zoom;
            // The button to the main form is shown only when the caller gave a MainForm callback.
            this.buttonMainForm.Visible = sheet.MainForm != null;
            this.ShowFactorySettings();
            this.helpProvider.HelpNamespace = WorkbenchResources.WorkbenchDirectory.HelpProviderNameSpace();
            this.saveFileDialog.Filter = "Tab-separated text (*.txt)|*.txt|All files (*.*)|*.*";
            this.showLegendToolStripMenuItem.Checked = true;
            this.ShowEditMode();
            // The first page is read at once only when Settings.ConnectionString is not empty,
            // that is, while the connection is valid.
            if (Settings.ConnectionString.Length > 0)
                this.Start();
        }

        /// <summary>
        /// The first character of a token picks the size type through Kind, and the rest is parsed
        /// as an invariant-culture number. A token of one character throws in float.Parse. Column
        /// and row counts become the number of tokens.
        /// </summary>
        private static void Styles(TableLayoutPanel p, string columns, string rows)
        {
            p.ColumnStyles.Clear();
            p.RowStyles.Clear();
            foreach (string s in columns.Split(' '))
                p.ColumnStyles.Add(new ColumnStyle(Kind(s[0]), float.Parse(s.Substring(1), CultureInfo.InvariantCulture)));
            foreach (string s in rows.Split(' '))
                p.RowStyles.Add(new RowStyle(Kind(s[0]), float.Parse(s.Substring(1), CultureInfo.InvariantCulture)));
            p.ColumnCount = p.ColumnStyles.Count;
            p.RowCount = p.RowStyles.Count;
        }

        /// <summary>
        /// Any letter other than A or P gives AutoSize, which ignores the number given with it.
        /// </summary>
        private static SizeType Kind(char c) => c == 'A' ? SizeType.Absolute : c == 'P' ? SizeType.Percent : SizeType.AutoSize;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Connection, start and paging

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // Unsaved changes are asked about first; Cancel leaves the current connection and page
            // as they are.
            if (!this.SaveOrDrop())
                return;
            // "Diversity" is used as the module name while none is stored in Settings.
            Forms.FormConnectToDatabase f = new Forms.FormConnectToDatabase(Settings.ModuleName.Length > 0 ? Settings.ModuleName : "Diversity", null, false);
            if (f.ShowDialog(this) == DialogResult.OK)
                this.Start();
        }

        /// <summary>
        /// Reads the tables of the sheet from the connected database, the user's rights and projects, and the first page.
        /// </summary>
        internal void Start()
        {
            try
            {
                // On the first start Tables is empty and the Sheet gets its JoinedTables. On a
                // later start, all tables but the first keep their place, so the joined tables the
                // user chose survive a reconnect.
                this._Sheet.Init(this._Sheet.Tables.Count > 0 ? this._Sheet.Tables.Skip(1).Select(t => t.Name).ToList() : this._Sheet.JoinedTables);
                // Without the UPDATE right on the main table the sheet is forced to read only.
                // SetReadOnly then combines this with the user's own choice.
                this._ReadOnlyForced = !Forms.FormFunctions.getObjectPermissions(this._Sheet.MainTable, "UPDATE");
                this.SetReadOnly(this._ReadOnly);
                this.InitProjects();
                // Columns must exist before LoadPage, which binds _Data to them and clones a new
                // _Adding after BuildColumns has dropped the old one.
                this.BuildColumns();
                this._Offset = 0;
                this.LoadPage();
                this.toolTip.SetToolTip(this.buttonConnect, "Connected to " + Settings.DatabaseName + " on " + Settings.DatabaseServer + "; click to connect to another database");
                this.Text = "Spreadsheet - " + this._Sheet.MainTable + " - " + Settings.DatabaseName;
            }
            catch (Exception ex)
            {
                this.Failed(ex, "Opening the sheet failed");
            }
        }

        private void InitProjects()
        {
            // The project selector is shown only when the sheet has a project table.
            this.labelProject.Visible = this.comboBoxProject.Visible = this._Sheet.ProjectTable != null;
            if (this._Sheet.ProjectTable == null)
                return;
            // A row with no ProjectID and the text "- all projects -" is put at position 0, so the
            // list always starts with a choice that restricts nothing.
            DataTable dt = Sheet.Query("SELECT ProjectID, Project FROM ProjectList ORDER BY Project");
            DataRow all = dt.NewRow();
            all["Project"] = "- all projects -";
            dt.Rows.InsertAt(all, 0);
            this.comboBoxProject.DataSource = dt;
            this.comboBoxProject.DisplayMember = "Project";
            this.comboBoxProject.ValueMember = "ProjectID";
            // With no project set in the sheet, the "all projects" row is chosen. Otherwise the
            // row whose ProjectID equals the sheet's is searched; with no match, FirstOrDefault
            // gives null.
            this.comboBoxProject.SelectedIndex = this._Sheet.ProjectID == null ? 0 : dt.Rows.IndexOf(dt.Rows.Cast<DataRow>().FirstOrDefault(r => r[0].Equals(this._Sheet.ProjectID)));
        }

        private void comboBoxProject_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The "all projects" row has no int value, so picking it sets ProjectID to null and
            // drops the project restriction.
            this._Sheet.ProjectID = this.comboBoxProject.SelectedValue is int id ? id : (int?)null;
            this.Requery();
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // Empty Tables means the sheet was never started or was reset, so it is opened
            // completely. Otherwise only the query is repeated.
            if (this._Sheet.Tables.Count == 0)
                this.Start();
            else
                this.Requery();
        }

        private int Max => (int)this.numericUpDownMaxResults.Value;

        private void buttonNext_Click(object sender, EventArgs e) => this.Page(this._Offset + this.Max);

        /// <summary>
        /// Going back never goes below the first row: offset 50 with 100 rows per page gives 0.
        /// </summary>
        private void buttonPrevious_Click(object sender, EventArgs e) => this.Page(Math.Max(0, this._Offset - this.Max));

        private void numericUpDownMaxResults_ValueChanged(object sender, EventArgs e)
        {
            // A new page size re-reads from the current offset, but only once a page has been
            // read.
            if (this._Data != null)
                this.Page(this._Offset);
        }

        private void Page(int offset)
        {
            // The page is left only after the user has saved or dropped the changes, or is kept
            // when the user cancels.
            if (!this.SaveOrDrop())
                return;
            this._Offset = offset;
            this.LoadPage();
        }

        /// <summary>
        /// Takes the filters of the filter row and reads the first page.
        /// </summary>
        internal void Requery()
        {
            // Without tables there is nothing to query. A cancelled save question keeps the page
            // and the filters as they are.
            if (this._Sheet.Tables.Count == 0 || !this.SaveOrDrop())
                return;
            this.TakeFilters();
            this._Offset = 0;
            this.LoadPage();
        }

        private void TakeFilters()
        {
            // EndEdit commits a filter still being typed. Each filter cell's trimmed text is then
            // copied into its column's Filter, and an empty cell becomes "".
            this.dataGridViewFilter.EndEdit();
            if (this.dataGridViewFilter.Rows.Count > 0)
                foreach (DataGridViewColumn c in this.dataGridViewFilter.Columns)
                    ((SheetColumn)c.Tag).Filter = (this.dataGridViewFilter.Rows[0].Cells[c.Index].Value?.ToString() ?? "").Trim();
        }

        private void LoadPage()
        {
            try
            {
                // Sheet.Page gives the rows of the page and, through _Total, the count of all
                // matching rows.
                this._Data = this._Sheet.Page(this._Offset, this.Max, out this._Total);
                this.dataGridView.DataSource = this._Data;
                // The adding table is made only once after each BuildColumns, with _Data's schema
                // and one empty row, so values typed into it survive paging.
                if (this._Adding == null)
                {
                    this._Adding = this._Data.Clone();
                    this._Adding.Rows.Add(this._Adding.NewRow());
                    this.dataGridViewAdding.DataSource = this._Adding;
                }
                // The range is shown one-based: offset 100 with 37 rows read gives "101 - 137".
                this.labelResultRange.Text = this._Data.Rows.Count == 0 ? "0 - 0" : (this._Offset + 1) + " - " + (this._Offset + this._Data.Rows.Count);
                this.labelResultMax.Text = "of " + this._Total;
                this.buttonPrevious.Enabled = this._Offset > 0;
                // Next stays enabled while rows follow the page: offset 100, page size 100 and 250
                // rows give true; offset 200 gives false.
                this.buttonNext.Enabled = this._Offset + this.Max < this._Total;
                // The filters shown are now the ones applied, so the yellow set in
                // dataGridViewFilter_CellEndEdit is removed.
                this.buttonFilter.BackColor = SystemColors.Control;
                this.SyncScroll();
                this.ShowChanges();
                this.ShowImage();
            }
            catch (Exception ex)
            {
                this.Failed(ex, "Reading the data failed");
            }
        }

        private void Failed(Exception ex, string title)
        {
            // The error is written to the log file and shown. The caller carries on with the state
            // it had before the failure.
            ExceptionHandling.WriteToErrorLogFile(ex);
            MessageBox.Show(ex.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion

        #region Columns and table markers

        /// <summary>
        /// The three grids carry the same columns in the same order, so a column index of one grid
        /// addresses the same SheetColumn in the others.
        /// </summary>
        private DataGridView[] Grids => new[] { this.dataGridView, this.dataGridViewAdding, this.dataGridViewFilter };

        /// <summary>
        /// Reads the SheetColumn from the data grid's column Tag. It is also used with indexes from
        /// the filter and adding grids, which works because their columns are in the same order.
        /// </summary>
        private SheetColumn Col(int index) => (SheetColumn)this.dataGridView.Columns[index].Tag;

        private void BuildColumns()
        {
            // Dropping _Adding lets the next LoadPage clone it with the new schema. The data
            // sources are unbound before the columns are cleared.
            this._Adding = null;
            this.dataGridView.DataSource = this.dataGridViewAdding.DataSource = null;
            foreach (DataGridView g in this.Grids)
                g.Columns.Clear();
            foreach (DataGridView g in this.Grids)
                foreach (SheetColumn c in this._Sheet.Columns)
                {
                    // The grid column's Name is the alias, which SetVisible and ClearAdding use
                    // for lookups and the bound grids use as the data property. Only the filter
                    // grid uses programmatic sorting, so its header can show a sort glyph.
                    DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn { Name = c.Alias, HeaderText = c.Name, Width = c.Width, Visible = c.Visible, Tag = c,
                        SortMode = g == this.dataGridViewFilter ? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.NotSortable };
                    if (g == this.dataGridViewFilter)
                        col.HeaderCell.Style.BackColor = c.Table.Color;
                    else
                    {
                        col.DataPropertyName = c.Alias;
                        col.ReadOnly = c.ReadOnly;
                    }
                    g.Columns.Add(col);
                }
            // The filter grid gets its single unbound row, holding the filters currently stored in
            // the columns.
            if (this.dataGridViewFilter.Columns.Count > 0)
            {
                this.dataGridViewFilter.Rows.Add();
                foreach (SheetColumn c in this._Sheet.Columns)
                    this.dataGridViewFilter.Rows[0].Cells[c.Alias].Value = c.Filter;
            }
            this.ShowSortGlyph();
            this.MarkTables();
        }

        private void MarkTables()
        {
            this.panelTableMarker.Controls.Clear();
            int x = 0;
            foreach (SheetTable t in this._Sheet.Tables)
            {
                // A table's label is as wide as its visible columns together. For example, widths
                // of 100, 80 and 120 give a label from 0 to 300, and the next table starts at 300.
                // A table with no visible column gets no label.
                int w = t.Columns.Where(c => c.Visible).Sum(c => c.Width);
                if (w == 0)
                    continue;
                Label l = new Label { Text = t.Name, BackColor = t.Color, Location = new Point(x, 3), Size = new Size(w, 18), Tag = t, ContextMenuStrip = this.contextMenuStripTableMarker, AutoEllipsis = true };
                this.toolTip.SetToolTip(l, t == this._Sheet.Main ? t.Name + ": the main table" : t.Name + ": joined to " + this._Sheet.MainTable + " (right click to remove)");
                this.panelTableMarker.Controls.Add(l);
                x += w;
            }
            // The panel is kept at least 1 pixel wide when no table has a visible column.
            this.panelTableMarker.Size = new Size(Math.Max(x, 1), 22);
            this.SyncScroll();
        }

        private void dataGridViewFilter_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Column widths are dragged in the filter grid. The width is stored in the
            // SheetColumn, so saved settings keep it, and copied to the other two grids before the
            // markers are laid out again.
            SheetColumn c = this.Col(e.Column.Index);
            c.Width = e.Column.Width;
            this.dataGridView.Columns[e.Column.Index].Width = this.dataGridViewAdding.Columns[e.Column.Index].Width = c.Width;
            this.MarkTables();
        }

        private void buttonAdaptColumnWidth_Click(object sender, EventArgs e)
        {
            this.dataGridViewFilter.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.ColumnHeader);
            this.dataGridView.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            // Each column takes the wider of its header width and its cell width, kept between 40
            // and 300. For example, a header of 30 and cells of 350 give 300, and a header of 20
            // and cells of 25 give 40.
            foreach (DataGridViewColumn c in this.dataGridViewFilter.Columns)
                c.Width = this.dataGridView.Columns[c.Index].Width = Math.Min(300, Math.Max(40, Math.Max(c.Width, this.dataGridView.Columns[c.Index].Width)));
        }

        private void dataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            // Only horizontal scrolling moves the other grids. EndEdit commits a cell being edited
            // before the grids shift.
            if (e.ScrollOrientation != ScrollOrientation.HorizontalScroll)
                return;
            this.dataGridView.EndEdit();
            this.SyncScroll();
        }

        // Mono's grid scrolls by whole columns and paints from this field; its HorizontalScrollingOffset does not move the grid
        private static readonly System.Reflection.FieldInfo MonoFirstColumn = typeof(DataGridView).GetField("first_col_index", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

        /// <summary>
        /// The filter row, the adding row and the table markers follow the horizontal scrolling of the sheet.
        /// </summary>
        private void SyncScroll()
        {
            int offset = this.dataGridView.HorizontalScrollingOffset;
            // Under Mono the offset is the width of the visible columns left of the first shown
            // column: first index 2 with widths 100 and 80 gives 180.
            if (MonoFirstColumn != null)
            {
                int first = (int)MonoFirstColumn.GetValue(this.dataGridView);
                offset = this.dataGridView.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.Index < first).Sum(c => c.Width);
            }
            foreach (DataGridView g in new[] { this.dataGridViewFilter, this.dataGridViewAdding })
                if (MonoFirstColumn != null)
                {
                    // The first-column index is copied into both grids, and Invalidate makes them
                    // paint from it.
                    MonoFirstColumn.SetValue(g, MonoFirstColumn.GetValue(this.dataGridView));
                    g.Invalidate();
                }
                else
                    try { g.HorizontalScrollingOffset = offset; }
                    catch (ArgumentOutOfRangeException) { } // the grid without vertical scroll bar ends a little earlier
            // The markers are shifted by the same pixels as the columns beneath them.
            this.panelTableMarker.Left = -offset;
        }

        private void buttonSettings_Click(object sender, EventArgs e)
        {
            List<SheetColumn> cols = this._Sheet.Columns.ToList();
            using (Form f = new Form { Text = "Columns shown", ClientSize = new Size(320, 480), StartPosition = FormStartPosition.CenterParent })
            {
                // Items are added in the order of cols, so item i belongs to cols[i] when the
                // checks are read back.
                CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                foreach (SheetColumn c in cols)
                    list.Items.Add(c.Table.Name + "." + c.Name, c.Visible);
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                f.Controls.Add(list);
                f.Controls.Add(ok);
                f.AcceptButton = ok;
                // Cancel leaves every column's visibility unchanged. The using block disposes the
                // dialog on both paths.
                if (f.ShowDialog(this) != DialogResult.OK)
                    return;
                for (int i = 0; i < cols.Count; i++)
                    this.SetVisible(cols[i], list.GetItemChecked(i));
            }
            this.MarkTables();
        }

        internal void SetVisible(SheetColumn c, bool visible)
        {
            // Stored in the SheetColumn, so saved settings keep it, and applied to the column of
            // that alias in all three grids.
            c.Visible = visible;
            foreach (DataGridView g in this.Grids)
                g.Columns[c.Alias].Visible = visible;
        }

        private void buttonSettingsAddTable_Click(object sender, EventArgs e)
        {
            if (this._Sheet.Tables.Count == 0)
                return;
            DataTable dt = new DataTable();
            dt.Columns.Add("Table");
            // Sheet.JoinableTables lists the tables that can still be joined. An empty list only
            // brings a message.
            foreach (string t in this._Sheet.JoinableTables())
                dt.Rows.Add(t);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("No further table refers to " + this._Sheet.MainTable);
                return;
            }
            Forms.FormGetStringFromList f = new Forms.FormGetStringFromList(dt, "Table", "Table", "Add table", "Table joined to " + this._Sheet.MainTable);
            if (f.ShowDialog(this) == DialogResult.OK && f.SelectedValue != null)
                this.ChangeTables(() => this._Sheet.AddTable(f.SelectedValue.ToString()));
        }

        private void removeTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The right-clicked marker label carries its SheetTable in Tag. A click on anything
            // else does nothing.
            if (!(this.contextMenuStripTableMarker.SourceControl?.Tag is SheetTable t))
                return;
            if (t == this._Sheet.Main)
                MessageBox.Show("The main table can not be removed");
            else
                this.ChangeTables(() => this._Sheet.Tables.Remove(t));
        }

        private void ChangeTables(Action change)
        {
            // The change runs only after the save question, so a cancel leaves the tables
            // untouched.
            if (!this.SaveOrDrop())
                return;
            try
            {
                change();
                // The set of columns has changed, so the grids are rebuilt and the first page is
                // read.
                this.BuildColumns();
                this._Offset = 0;
                this.LoadPage();
            }
            catch (Exception ex)
            {
                this.Failed(ex, "Changing the tables failed");
            }
        }

        #endregion

        #region Filter row and sorting

        private void buttonFilter_Click(object sender, EventArgs e) => this.Requery();

        /// <summary>
        /// A second click on a filter cell lets you type the filter (as a double click does).
        /// </summary>
        private void dataGridViewFilter_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            // The first click only remembers the column. A second click on the same column starts
            // editing, as a double click does: clicking column 3 and then column 3 again edits it,
            // while clicking column 3 and then column 4 only moves the mark.
            if (e.ColumnIndex == this._FilterColumn)
                this.dataGridViewFilter_CellDoubleClick(sender, e);
            this._FilterColumn = e.ColumnIndex;
        }

        /// <summary>
        /// A click on a column name sorts by the column, a second click sorts descending.
        /// </summary>
        private void dataGridViewFilter_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SheetColumn c = this.Col(e.ColumnIndex);
            // The order becomes descending only when the column clicked is already the ascending
            // sort column. Example: A ascending, then a click on A gives descending, another click
            // on A gives ascending again, and a click on B gives B ascending.
            this._Sheet.OrderDescending = this._Sheet.OrderColumn == c && !this._Sheet.OrderDescending;
            this._Sheet.OrderColumn = c;
            this.ShowSortGlyph();
            this.Requery();
        }

        private void ShowSortGlyph()
        {
            foreach (DataGridViewColumn c in this.dataGridViewFilter.Columns)
                c.HeaderCell.SortGlyphDirection = c.Tag != this._Sheet.OrderColumn ? SortOrder.None : this._Sheet.OrderDescending ? SortOrder.Descending : SortOrder.Ascending;
        }

        private void dataGridViewFilter_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The filter row goes back to read only, so only a double click or a second click
            // starts editing.
            this.dataGridViewFilter.ReadOnly = true;
            // A filter typed but not yet applied turns the filter button yellow until LoadPage
            // resets it.
            if ((this.dataGridViewFilter.Rows[0].Cells[e.ColumnIndex].Value?.ToString() ?? "") != this.Col(e.ColumnIndex).Filter)
                this.buttonFilter.BackColor = Color.Yellow;
        }

        /// <summary>
        /// A double click on a filter cell lets you type the filter.
        /// </summary>
        private void dataGridViewFilter_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            // The grid has to leave read-only before BeginEdit can open an editor. Row 0 is the
            // only filter row.
            this.dataGridViewFilter.ReadOnly = false;
            this.dataGridViewFilter.CurrentCell = this.dataGridViewFilter.Rows[0].Cells[e.ColumnIndex];
            this.dataGridViewFilter.BeginEdit(true);
        }

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewFilter.CurrentCell == null)
                return;
            // An edit in progress is ended before the current filter cell is emptied and the query
            // repeated.
            this.dataGridViewFilter.EndEdit();
            this.dataGridViewFilter.CurrentCell.Value = "";
            this.Requery();
        }

        private void toolStripMenuItemClear_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewFilter.Rows.Count == 0)
                return;
            this.dataGridViewFilter.EndEdit();
            foreach (DataGridViewCell c in this.dataGridViewFilter.Rows[0].Cells)
                c.Value = "";
            this.Requery();
        }

        private void dataGridViewFilter_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0)
                this.toolTip.SetToolTip(this.dataGridViewFilter, this.Describe(this.Col(e.ColumnIndex))
                    + "\r\nDouble click to enter a filter: text = contains the text, =text = equals, % = any characters; click the column name to sort");
        }

        /// <summary>
        /// Gives, for example, "T.C (Int32, key, set by the database)". "refers to" is added when
        /// the column name is a key of its table's Join.
        /// </summary>
        private string Describe(SheetColumn c) => c.Table.Name + "." + c.Name + " (" + c.Type.Name + (c.Key ? ", key" : "") + (c.Identity ? ", set by the database" : "")
            + (c.Table.Join.ContainsKey(c.Name) ? ", refers to " + this._Sheet.MainTable : "") + ")";

        /// <summary>
        /// Errors in the unbound filter row are swallowed without a message.
        /// </summary>
        private void dataGridViewFilter_DataError(object sender, DataGridViewDataErrorEventArgs e) => e.ThrowException = false;

        #endregion

        #region Editing and saving

        private void dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e) => this.ShowChanges();

        /// <summary>
        /// The save button turns yellow while there are changes or values for a new row that are not saved.
        /// </summary>
        private void ShowChanges()
        {
            this.buttonSaveData.BackColor = this.DataChanged || this.AddingFilled ? Color.Yellow : SystemColors.Control;
        }

        /// <summary>
        /// Whether a cell of the page holds another value than read from the database (also while its row is still being edited).
        /// </summary>
        private bool DataChanged => this._Data != null && this._Data.Rows.Cast<DataRow>().Any(r => r.HasVersion(DataRowVersion.Original)
            && this._Data.Columns.Cast<DataColumn>().Any(c => !Equals(Sheet.Stored(r[c, DataRowVersion.Original]), Sheet.Stored(r[c]))));

        /// <summary>
        /// True as soon as any field of the adding row holds a value that Sheet.Stored does not
        /// turn into DBNull.
        /// </summary>
        private bool AddingFilled => this._Adding != null && this._Adding.Rows[0].ItemArray.Any(v => Sheet.Stored(v) != DBNull.Value);

        private void dataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            SheetColumn c = this.Col(e.ColumnIndex);
            // Grey text marks cells that cannot be edited: read-only columns, or the whole sheet
            // while it is read only.
            if (c.ReadOnly || this._ReadOnly)
                e.CellStyle.ForeColor = Color.Gray;
            DataRow r = (this.dataGridView.Rows[e.RowIndex].DataBoundItem as DataRowView)?.Row;
            // Only modified rows are checked, and only cells whose stored value differs from the
            // original are yellow.
            if (r != null && r.RowState == DataRowState.Modified && !Equals(Sheet.Stored(r[c.Alias, DataRowVersion.Original]), Sheet.Stored(r[c.Alias])))
                e.CellStyle.BackColor = Color.Yellow;
        }

        private void dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) => this.GridDataError(this.dataGridView, e);

        private void dataGridViewAdding_DataError(object sender, DataGridViewDataErrorEventArgs e) => this.GridDataError(this.dataGridViewAdding, e);

        /// <summary>
        /// A cell left empty gets no value (Mono's grid parses its "" as a value of the column's type); any other value not accepted is shown.
        /// </summary>
        private void GridDataError(DataGridView g, DataGridViewDataErrorEventArgs e)
        {
            // With ThrowException false the grid does not throw. This method decides what the user
            // sees.
            e.ThrowException = false;
            if (g.IsCurrentCellInEditMode && "".Equals(g.CurrentCell.EditedFormattedValue))
            {
                g.CancelEdit();
                g.CurrentCell.Value = DBNull.Value;
            }
            else
                MessageBox.Show(e.Exception.Message, "Value not accepted", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void dataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0)
                this.toolTip.SetToolTip(this.dataGridView, this.Describe(this.Col(e.ColumnIndex)));
        }

        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            if (!this._FixSource)
                this.comboBoxReplace.Text = Convert.ToString(this.Row(e.RowIndex)?[this.Col(e.ColumnIndex).Alias], this._Sheet.Culture);
            this.ShowImage();
        }

        private void dataGridView_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on a row header marks just that row, so Copy and the delete menu act on it
            // alone.
            this.dataGridView.ClearSelection();
            this.dataGridView.Rows[e.RowIndex].Selected = true;
            this.ShowImage();
        }

        private void dataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The number shown is the absolute row number: offset 100 and row index 0 give "101".
            // It is right-aligned within the header, 6 pixels short of its edge.
            TextRenderer.DrawText(e.Graphics, (this._Offset + e.RowIndex + 1).ToString(), this.dataGridView.Font,
                new Rectangle(e.RowBounds.Left, e.RowBounds.Top, this.dataGridView.RowHeadersWidth - 6, e.RowBounds.Height), Color.Black, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        private void dataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C, Ctrl+V and Delete are handled here. Every other key goes on to the grid,
            // since only these set Handled.
            if (e.Control && e.KeyCode == Keys.C)
                this.Copy();
            else if (e.Control && e.KeyCode == Keys.V)
                this.Paste();
            else if (e.KeyCode == Keys.Delete && !this._ReadOnly)
                this.SetCells(this.dataGridView.SelectedCells.Cast<DataGridViewCell>(), (c, v) => null);
            else
                return;
            e.Handled = true;
        }

        /// <summary>
        /// Escape drops the unsaved changes of the current row.
        /// </summary>
        private void dataGridView_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Escape || !(this.dataGridView.CurrentRow?.DataBoundItem is DataRowView v))
                return;
            // CancelEdit ends the editor, and RejectChanges then restores the whole row to its
            // original values, including cells edited earlier in that row.
            this.dataGridView.CancelEdit();
            v.Row.RejectChanges();
            this.dataGridView.Invalidate();
            e.Handled = true;
        }

        /// <summary>
        /// Gives null for an index outside the grid or for a grid row without a bound DataRowView.
        /// </summary>
        private DataRow Row(int index) => index < 0 || index >= this.dataGridView.Rows.Count ? null : (this.dataGridView.Rows[index].DataBoundItem as DataRowView)?.Row;

        private DataRow CurrentRow => this.dataGridView.CurrentCell == null ? null : this.Row(this.dataGridView.CurrentCell.RowIndex);

        /// <summary>
        /// Sets the editable cells to the values the function gives for their present text (null or empty: no value).
        /// </summary>
        private void SetCells(IEnumerable<DataGridViewCell> cells, Func<DataGridViewCell, string, string> value)
        {
            // Pending edits are committed first, so the text passed to the function is the value
            // as it now stands.
            this.EndEdits();
            try
            {
                // The cells are listed before any change. Cells without a row or in read-only
                // columns are skipped. Sheet.Value converts the function's result to the column's
                // type.
                foreach (DataGridViewCell cell in cells.ToList())
                {
                    SheetColumn c = this.Col(cell.ColumnIndex);
                    DataRow r = this.Row(cell.RowIndex);
                    if (r != null && !c.ReadOnly)
                        r[c.Alias] = this._Sheet.Value(value(cell, Convert.ToString(r[c.Alias], this._Sheet.Culture)), c);
                }
            }
            catch (Exception ex)
            {
                // The first value not accepted ends the loop: cells already set keep their new
                // values, and the rest stay as they were.
                MessageBox.Show(ex.Message, "Value not accepted", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.dataGridView.Invalidate();
            this.ShowChanges();
        }

        private void buttonSaveData_Click(object sender, EventArgs e) => this.SaveData();

        /// <summary>
        /// Saves the changed cells and, where the adding row holds values, adds it as new row; then reads the page again.
        /// </summary>
        internal bool SaveData()
        {
            this.EndEdits();
            try
            {
                // Changed cells are saved first and the adding row afterwards. Any exception in
                // either step makes SaveData return false.
                if (this._Data != null)
                    this._Sheet.Save(this._Data);
                if (this.AddingFilled)
                {
                    this._Sheet.AddRow(this._Adding.Rows[0]);
                    // Emptying the adding row makes AddingFilled false, so the next save does not
                    // add the same row again.
                    this.ClearAdding(this.dataGridViewAdding.Columns.Cast<DataGridViewColumn>());
                }
                // The page is read again, so saved values and new rows come from the database.
                this.LoadPage();
                return true;
            }
            catch (Exception ex)
            {
                this.Failed(ex, "Saving failed");
                return false;
            }
        }

        /// <summary>
        /// Before the page is left: asks whether the changes should be saved; false where the user cancels.
        /// </summary>
        private bool SaveOrDrop()
        {
            this.EndEdits();
            // Only changes in _Data bring the question; values typed only into the adding row do
            // not.
            if (!this.DataChanged)
                return true;
            switch (MessageBox.Show("Save the changes?", "Unsaved changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes: return this.SaveData();
                // No drops every change of the page. Cancel or closing the box gives false, and
                // the caller keeps the page.
                case DialogResult.No: this._Data.RejectChanges(); return true;
                default: return false;
            }
        }

        private void EndEdits()
        {
            // EndEdit writes the grid editors into their rows, and EndCurrentEdit on each table's
            // binding manager ends the pending row edit.
            this.dataGridView.EndEdit();
            this.dataGridViewAdding.EndEdit();
            foreach (DataTable t in new[] { this._Data, this._Adding }.Where(t => t != null))
                this.BindingContext[t].EndCurrentEdit();
        }

        /// <summary>
        /// Closing is stopped when the user cancels the question or saving fails.
        /// </summary>
        private void FormSpreadsheet_FormClosing(object sender, FormClosingEventArgs e) => e.Cancel = !this.SaveOrDrop();

        private void buttonReadOnly_Click(object sender, EventArgs e)
        {
            this.SetReadOnly(!this._ReadOnly);
            // With _ReadOnlyForced, SetReadOnly keeps the sheet read only whatever was asked, and
            // the message says why.
            if (this._ReadOnlyForced)
                MessageBox.Show("You have no right to edit " + this._Sheet.MainTable);
        }

        private void SetReadOnly(bool readOnly)
        {
            // The stored state is what the user asked for, or read only while the right to update
            // is missing.
            this._ReadOnly = readOnly || this._ReadOnlyForced;
            this.dataGridView.ReadOnly = this._ReadOnly;
            foreach (DataGridViewColumn c in this.dataGridView.Columns)
                c.ReadOnly = this._ReadOnly || ((SheetColumn)c.Tag).ReadOnly;
            // The adding row, the save and edit buttons, removing and pasting are available only
            // while editing.
            this.tableLayoutPanelAdding.Visible = !this._ReadOnly;
            this.buttonSaveData.Enabled = this.buttonEdit.Enabled = this.toolStripMenuItemRemove.Enabled = this.insertValesFromClipboardToolStripMenuItem.Enabled = !this._ReadOnly;
            this.buttonReadOnly.BackColor = this._ReadOnly ? Color.LightGray : SystemColors.Control;
            this.toolTip.SetToolTip(this.buttonReadOnly, this._ReadOnly ? "Read only; click to edit" : "Editing; click to switch to read only");
            this.dataGridView.Invalidate();
        }

        /// <summary>
        /// Deletes the rows of the table of the current column for the marked rows.
        /// </summary>
        private void toolStripMenuItemRemove_Click(object sender, EventArgs e)
        {
            if (this.dataGridView.CurrentCell == null || this._ReadOnly)
                return;
            // The table whose rows are deleted is the table of the current cell's column.
            SheetTable t = this.Col(this.dataGridView.CurrentCell.ColumnIndex).Table;
            // The distinct rows of the selected cells are used, or the current row when nothing is
            // selected: three cells in two rows give two rows.
            List<DataRow> rows = this.dataGridView.SelectedCells.Cast<DataGridViewCell>().Select(c => this.Row(c.RowIndex)).DefaultIfEmpty(this.CurrentRow)
                .Where(r => r != null).Distinct().ToList();
            if (MessageBox.Show("Delete " + rows.Count + " row(s) of " + t.Name + (t == this._Sheet.Main ? " with their joined rows" : "") + " from the database?",
                "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                this._Sheet.Delete(rows, t);
                // Edits still pending on the page are dropped before the page is read again.
                this._Data.RejectChanges();
                this.LoadPage();
            }
            catch (Exception ex)
            {
                this.Failed(ex, "Deleting failed");
            }
        }

        #endregion

        #region Edit mode over the marked cells

        private void buttonEditMode_Click(object sender, EventArgs e)
        {
            // The mode cycles through the five modes, and after 4 (Overwrite) it comes back to 0.
            this._EditMode = (this._EditMode + 1) % EditModes.Length;
            this.ShowEditMode();
        }

        private void ShowEditMode()
        {
            this.buttonEditMode.Image = this.imageListEditMode.Images[this._EditMode];
            this.buttonEdit.Text = EditModes[this._EditMode];
            // The text to replace is used only by Replace (3), and the new text is used by every
            // mode but Delete (1).
            this.comboBoxReplace.Enabled = this._EditMode == 3;
            this.comboBoxReplaceWith.Enabled = this.labelReplaceWith.Enabled = this._EditMode != 1;
            this.toolTip.SetToolTip(this.buttonEdit, new[] { "Append the text to", "Remove the values of", "Insert the text at the start of", "Replace the upper text with the lower text in", "Overwrite with the text" }[this._EditMode] + " the marked cells");
            this.toolTip.SetToolTip(this.buttonEditMode, "Edit mode: " + EditModes[this._EditMode] + "; click to change");
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            // The texts and the mode are read once, so every cell gets the same operation even if
            // the controls change meanwhile.
            string with = this.comboBoxReplaceWith.Text, find = this.comboBoxReplace.Text;
            int mode = this._EditMode;
            this.SetCells(this.dataGridView.SelectedCells.Cast<DataGridViewCell>(),
                (c, v) => mode == 0 ? v + with : mode == 1 ? null : mode == 2 ? with + v : mode == 3 ? (find.Length > 0 ? v.Replace(find, with) : v) : with);
        }

        private void buttonMarkWholeColumn_Click(object sender, EventArgs e)
        {
            if (this.dataGridView.CurrentCell == null)
                return;
            int column = this.dataGridView.CurrentCell.ColumnIndex;
            this.dataGridView.ClearSelection();
            // The current column's cell is selected in every row of the page.
            foreach (DataGridViewRow r in this.dataGridView.Rows)
                r.Cells[column].Selected = true;
        }

        private void comboBoxReplaceWith_DropDown(object sender, EventArgs e)
        {
            this.comboBoxReplaceWith.Items.Clear();
            if (this.dataGridView.CurrentCell == null || this._Data == null)
                return;
            string alias = this.Col(this.dataGridView.CurrentCell.ColumnIndex).Alias;
            // The list offers the distinct values of the current column on this page, formatted in
            // the sheet's culture and sorted. Deleted rows and empty cells are left out.
            foreach (string v in this._Data.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r[alias] != DBNull.Value)
                .Select(r => Convert.ToString(r[alias], this._Sheet.Culture)).Distinct().OrderBy(v => v))
                this.comboBoxReplaceWith.Items.Add(v);
        }

        private void comboBoxReplaceWith_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.comboBoxReplaceWith.Text = this.comboBoxReplaceWith.SelectedItem?.ToString();
            // Delete uses no text, so picking a value switches the mode to Overwrite.
            if (this._EditMode == 1)
            {
                this._EditMode = 4;
                this.ShowEditMode();
            }
        }

        private void comboBoxReplaceWith_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Setting Handled keeps the form's help provider from also answering.
            hlpevent.Handled = true;
            MessageBox.Show("The text that is appended to, inserted into, replaces the upper text in, or overwrites the marked cells when you click the edit button.\r\n"
                + "The list offers the values of the current column.", "Replace with");
        }

        private void buttonFixSource_Click(object sender, EventArgs e)
        {
            this._FixSource = !this._FixSource;
            this.buttonFixSource.BackColor = this._FixSource ? Color.LightGray : SystemColors.Control;
        }

        private void buttonFixSource_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            hlpevent.Handled = true;
            MessageBox.Show("Fixed: the text to replace stays as it is. Not fixed: a click on a cell takes its value as the text to replace.", "Fix");
        }

        #endregion

        #region Copy, paste, adding row and template

        internal void Copy()
        {
            // Cells are grouped by row in ascending order, joined by tabs in display order, and
            // rows are separated by CRLF. Example: cells A1, B1 and B2 give "A1\tB1\r\nB2". Gaps
            // are not kept, so row 2's B value lands first on the line.
            string text = string.Join("\r\n", this.dataGridView.SelectedCells.Cast<DataGridViewCell>().GroupBy(c => c.RowIndex).OrderBy(g => g.Key)
                .Select(g => string.Join("\t", g.OrderBy(c => c.OwningColumn.DisplayIndex).Select(c => Convert.ToString(c.FormattedValue)))));
            if (text.Length > 0)
                Clipboard.SetText(text);
        }

        private void copyValuesToClipboardToolStripMenuItem_Click(object sender, EventArgs e) => this.Copy();

        private void insertValesFromClipboardToolStripMenuItem_Click(object sender, EventArgs e) => this.Paste();

        /// <summary>
        /// Pastes tab-separated lines from the current cell on, to the right and down; read-only columns are skipped.
        /// </summary>
        internal void Paste()
        {
            if (this._ReadOnly || this.dataGridView.CurrentCell == null || !Clipboard.ContainsText())
                return;
            // Line endings are normalised and trailing empty lines are dropped before splitting.
            string[] lines = Clipboard.GetText().Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
            DataGridViewCell start = this.dataGridView.CurrentCell;
            // The hidden columns and the columns left of the start are left out. A read-only
            // column still takes its field of the line, and SetCells leaves that cell unchanged.
            List<DataGridViewColumn> cols = this.dataGridView.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.DisplayIndex >= start.OwningColumn.DisplayIndex).OrderBy(c => c.DisplayIndex).ToList();
            List<DataGridViewCell> cells = new List<DataGridViewCell>();
            Dictionary<DataGridViewCell, string> values = new Dictionary<DataGridViewCell, string>();
            // Lines past the last row of the page and fields past the last column are dropped.
            // Starting at row index 5 of 10 rows, 8 lines paste only 5.
            for (int i = 0; i < lines.Length && start.RowIndex + i < this.dataGridView.Rows.Count; i++)
            {
                string[] v = lines[i].Split('\t');
                for (int j = 0; j < v.Length && j < cols.Count; j++)
                {
                    DataGridViewCell cell = this.dataGridView.Rows[start.RowIndex + i].Cells[cols[j].Index];
                    cells.Add(cell);
                    values[cell] = v[j];
                }
            }
            this.SetCells(cells, (c, v) => values[c]);
        }

        private void useThisRowAsTemplateForNewRowsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow r = this.CurrentRow;
            if (r == null || this._Adding == null)
                return;
            // Only editable columns are copied, so values such as identities set by the database
            // stay empty in the new row.
            foreach (SheetColumn c in this._Sheet.Columns.Where(c => !c.ReadOnly))
                this._Adding.Rows[0][c.Alias] = r[c.Alias];
            this.ShowChanges();
        }

        private void ClearAdding(IEnumerable<DataGridViewColumn> columns)
        {
            this.dataGridViewAdding.EndEdit();
            foreach (DataGridViewColumn c in columns.ToList())
                this._Adding.Rows[0][c.Name] = DBNull.Value;
            this.dataGridViewAdding.Invalidate();
            this.ShowChanges();
        }

        private void buttonAddingClear_Click(object sender, EventArgs e)
        {
            if (this._Adding != null)
                this.ClearAdding(this.dataGridViewAdding.Columns.Cast<DataGridViewColumn>());
        }

        private void removeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (this._Adding != null)
                this.ClearAdding(this.dataGridViewAdding.SelectedCells.Cast<DataGridViewCell>().Select(c => c.OwningColumn).Distinct());
        }

        private void dataGridViewAdding_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A single click opens the editor in editable cells of the adding row.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && !this.dataGridViewAdding.Columns[e.ColumnIndex].ReadOnly)
                this.dataGridViewAdding.BeginEdit(true);
        }

        private void dataGridViewAdding_CellValueChanged(object sender, DataGridViewCellEventArgs e) => this.ShowChanges();

        private void dataGridViewAdding_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0)
                this.toolTip.SetToolTip(this.dataGridViewAdding, "New row: " + this.Describe(this.Col(e.ColumnIndex)) + "; enter the values and click Save");
        }

        #endregion

        #region Settings of the sheet

        private string SettingsFile
        {
            get
            {
                // The directory is created on every read. Main table "T" with context "Default"
                // gives the file "T_Default.xml" in it.
                string dir = Path.Combine(WorkbenchResources.WorkbenchDirectory.WorkbenchDirectoryModule(), "Spreadsheet");
                Directory.CreateDirectory(dir);
                return Path.Combine(dir, this._Sheet.MainTable + "_" + this._Context + ".xml");
            }
        }

        private void buttonSettingsSave_Click(object sender, EventArgs e)
        {
            if (this._Sheet.Tables.Count == 0)
                return;
            // Filters typed but not yet applied are saved too, together with the page size.
            this.TakeFilters();
            this._Sheet.SaveSettings(this.SettingsFile, this.Max);
            this.labelSetting.Text = "Saved " + DateTime.Now.ToString("g");
            // Now that a file exists, the factory settings button is offered.
            this.ShowFactorySettings();
        }

        private void buttonSettingsLoad_Click(object sender, EventArgs e)
        {
            // The file is checked before the save question, so a missing file loses nothing.
            if (!File.Exists(this.SettingsFile))
            {
                MessageBox.Show("No settings saved for " + this._Sheet.MainTable + " in the context " + this._Context);
                return;
            }
            if (!this.SaveOrDrop())
                return;
            try
            {
                // LoadSettings gives the stored page size. Its culture is applied to the grids,
                // and the rebuilt filter row shows the loaded filters, which Requery then reads
                // back through TakeFilters.
                int max = this._Sheet.LoadSettings(this.SettingsFile);
                this.SetCulture(this._Sheet.Culture.Name);
                this.BuildColumns();
                // A stored page size of 0 or below becomes 1.
                this.numericUpDownMaxResults.Value = Math.Max(1, max);
                this.labelSetting.Text = "Loaded: " + this._Context;
                this.Requery();
            }
            catch (Exception ex)
            {
                this.Failed(ex, "Loading the settings failed");
            }
        }

        private void buttonSettingsReset_Click(object sender, EventArgs e) => this.ResetSheet();

        /// <summary>
        /// Back to the tables the sheet was opened with, all columns shown, no filter.
        /// </summary>
        private void ResetSheet()
        {
            if (!this.SaveOrDrop())
                return;
            // With Tables empty, Start initialises the sheet with its JoinedTables again.
            this._Sheet.Tables.Clear();
            this.Start();
            this.labelSetting.Text = "Settings as opened";
        }

        private void buttonResetToFactorySettings_Click(object sender, EventArgs e)
        {
            // Deletes the settings of this main table for every context before the sheet is reset.
            foreach (string f in this.SavedSettings)
                File.Delete(f);
            this._Context = this.labelContext.Text = "Default";
            this.SetCulture(Cultures[0]);
            this.ShowFactorySettings();
            this.ResetSheet();
        }

        /// <summary>
        /// Lists every "&lt;main table&gt;_*.xml" file in the settings directory, whatever its
        /// context.
        /// </summary>
        private string[] SavedSettings => Directory.GetFiles(Path.GetDirectoryName(this.SettingsFile), this._Sheet.MainTable + "_*.xml");

        /// <summary>
        /// The factory settings are offered while settings of the sheet are saved.
        /// </summary>
        private void ShowFactorySettings() => this.buttonResetToFactorySettings.Visible = this.SavedSettings.Length > 0;

        private void labelContext_Click(object sender, EventArgs e)
        {
            Forms.FormGetString f = new Forms.FormGetString("Context", "Name of the context under which the settings of the sheet are saved", this._Context);
            // An empty name, or one with characters not allowed in file names, is ignored and the
            // old context stays.
            if (f.ShowDialog(this) == DialogResult.OK && f.String.Trim().Length > 0 && f.String.IndexOfAny(Path.GetInvalidFileNameChars()) < 0)
                this._Context = this.labelContext.Text = f.String.Trim();
        }

        /// <summary>
        /// The next culture in the list, cycling around. An unlisted culture gives index -1, so it
        /// moves to the first entry.
        /// </summary>
        private void buttonLanguage_Click(object sender, EventArgs e) => this.SetCulture(Cultures[(Array.IndexOf(Cultures, this._Sheet.Culture.Name) + 1) % Cultures.Length]);

        /// <summary>
        /// The language in which dates and numbers are shown, entered and exported.
        /// </summary>
        private void SetCulture(string name)
        {
            this._Sheet.Culture = CultureInfo.GetCultureInfo(name);
            this.buttonLanguage.Text = name;
            this.buttonLanguage.Tag = name;
            // The data and adding grids show and parse dates and numbers in this culture.
            this.dataGridView.DefaultCellStyle.FormatProvider = this.dataGridViewAdding.DefaultCellStyle.FormatProvider = this._Sheet.Culture;
            this.dataGridView.Invalidate();
        }

        private void buttonTimeout_Click(object sender, EventArgs e)
        {
            Forms.FormGetInteger f = new Forms.FormGetInteger(Settings.TimeoutDatabase, "Timeout", "Timeout of the queries in seconds (0: no limit)", "");
            if (f.ShowDialog(this) != DialogResult.OK || f.Integer == null)
                return;
            // The Settings setter saves the timeout and resets the connection validity itself.
            Settings.TimeoutDatabase = f.Integer.Value;
            Settings.Save();
            this.toolTip.SetToolTip(this.buttonTimeout, "Timeout of the queries: " + f.Integer + " s");
        }

        #endregion

        #region Export, SQL, feedback, main form

        private void buttonExport_Click(object sender, EventArgs e)
        {
            if (this._Sheet.Tables.Count == 0)
                return;
            // The export uses the filters in the filter row, and unsaved changes are asked about
            // first.
            this.Requery();
            this.saveFileDialog.FileName = this._Sheet.MainTable + ".txt";
            if (this.saveFileDialog.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                int n = this.Export(this.saveFileDialog.FileName);
                MessageBox.Show(n + " rows exported to " + this.saveFileDialog.FileName, "Export");
            }
            catch (Exception ex)
            {
                this.Failed(ex, "Export failed");
            }
        }

        /// <summary>
        /// Writes all rows that match the filters, with the shown columns, to a tab-separated file; returns the number of rows.
        /// </summary>
        internal int Export(string file)
        {
            // Only visible columns are written, in the order of the sheet's columns. The header
            // holds "Table.Column" names.
            List<SheetColumn> cols = this._Sheet.Columns.Where(c => c.Visible).ToList();
            DataTable dt = this._Sheet.Page(0, 0, out int count);
            // Tabs and line breaks inside values become spaces, so every row stays one line with
            // the same number of fields. Values are written in the sheet's culture.
            string Clean(object v) => Convert.ToString(v, this._Sheet.Culture).Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
            File.WriteAllLines(file, new[] { string.Join("\t", cols.Select(c => c.Table.Name + "." + c.Name)) }
                .Concat(dt.Rows.Cast<DataRow>().Select(r => string.Join("\t", cols.Select(c => Clean(r[c.Alias]))))), System.Text.Encoding.UTF8);
            return dt.Rows.Count;
        }

        private void buttonGetSQL_Click(object sender, EventArgs e)
        {
            if (this._Sheet.Tables.Count == 0)
                return;
            // Filters typed but not applied are taken, so the SQL shown matches the filter row.
            this.TakeFilters();
            this.ShowText("SQL of the query", this._Sheet.SqlText());
        }

        private void ShowText(string title, string text)
        {
            Form f = new Form { Text = title, ClientSize = new Size(720, 360), StartPosition = FormStartPosition.CenterParent };
            f.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Text = text, Font = new Font(FontFamily.GenericMonospace, 9) });
            f.ShowDialog(this);
        }

        private void buttonFeedback_Click(object sender, EventArgs e)
        {
            DataRow r = this.CurrentRow;
            // The current row's key columns of the main table, as "K = 5, L = 7"; empty without a
            // current row.
            string item = r == null ? "" : string.Join(", ", this._Sheet.Main.Columns.Where(c => c.Key).Select(c => c.Name + " = " + r[c.Alias]));
            // The SQL of the query goes with the feedback once the sheet has tables, and only the
            // main table's name before that.
            Feedback.SendFeedback(typeof(FormSpreadsheet).Assembly.GetName().Version.ToString(), this._Sheet.Tables.Count > 0 ? this._Sheet.SqlText() : this._Sheet.MainTable, item);
        }

        private void buttonMainForm_Click(object sender, EventArgs e)
        {
            DataRow r = this.CurrentRow;
            // The first key column of the main table. Its value in the current row is handed to
            // the MainForm callback.
            SheetColumn key = this._Sheet.Tables.Count == 0 ? null : this._Sheet.Main.Columns.FirstOrDefault(c => c.Key);
            if (r == null || key == null)
                MessageBox.Show("Please select a row");
            else
                this._Sheet.MainForm?.Invoke(r[key.Alias]);
        }

        #endregion

        #region Image and map

        /// <summary>
        /// Looks a column up by its name, not its alias, and takes the first match. A null name
        /// gives null.
        /// </summary>
        private SheetColumn Named(string name) => name == null ? null : this._Sheet.Columns.FirstOrDefault(c => c.Name == name);

        /// <summary>
        /// Shows the image whose file the image column of the current row names.
        /// </summary>
        private void ShowImage()
        {
            // The old image is cleared first, so a row without a file shows nothing.
            this.pictureBoxImage.Image = null;
            SheetColumn c = this.Named(this._Sheet.ImageColumn);
            string file = c == null || this.CurrentRow == null ? "" : Convert.ToString(this.CurrentRow[c.Alias]).Trim();
            // Only an existing file is loaded. A file that cannot be read is logged without a
            // message.
            if (file.Length > 0 && File.Exists(file))
                try { this.pictureBoxImage.Image = Image.FromFile(file); }
                catch (Exception ex) { ExceptionHandling.WriteToErrorLogFile(ex); }
        }

        private void pictureBoxImage_Click(object sender, EventArgs e)
        {
            if (this.pictureBoxImage.Image == null)
            {
                MessageBox.Show(this._Sheet.ImageColumn == null ? "The sheet has no image column" : "No image file for the current row");
                return;
            }
            // The window takes the image's size, capped at 1000 by 800, and shows the same Image
            // object.
            Form f = new Form { Text = "Image", ClientSize = new Size(Math.Min(1000, this.pictureBoxImage.Image.Width), Math.Min(800, this.pictureBoxImage.Image.Height)) };
            f.Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = this.pictureBoxImage.Image, SizeMode = PictureBoxSizeMode.Zoom });
            f.Show(this);
        }

        /// <summary>
        /// The coordinates of the rows of the page as points on a plain longitude/latitude panel.
        /// </summary>
        private void buttonShowMap_Click(object sender, EventArgs e)
        {
            if (this._Data == null)
                return;
            // Longitude is asked first, and latitude only when a longitude column was given.
            SheetColumn lon = this.MapColumn(true), lat = lon == null ? null : this.MapColumn(false);
            if (lat == null)
                return;
            List<PointF> points = new List<PointF>();
            // Values are read in the invariant culture. Only coordinates within 180 degrees of
            // longitude and 90 of latitude are kept, so 200 is dropped.
            foreach (DataRow r in this._Data.Rows)
                if (double.TryParse(Convert.ToString(r[lon.Alias], CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out double x)
                    && double.TryParse(Convert.ToString(r[lat.Alias], CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out double y)
                    && Math.Abs(x) <= 180 && Math.Abs(y) <= 90)
                    points.Add(new PointF((float)x, (float)y));
            Form f = new Form { Text = "Map: " + points.Count + " of " + this._Data.Rows.Count + " rows with coordinates (" + lon.Name + ", " + lat.Name + ")", ClientSize = new Size(720, 380) };
            this._Map = new Panel { Dock = DockStyle.Fill, BackColor = Color.White };
            // The latest map window replaces _Map. Its paint handler keeps the points read here.
            Panel map = this._Map;
            map.Paint += (s, a) => this.PaintMap(a.Graphics, map.ClientSize, points);
            map.Resize += (s, a) => map.Invalidate();
            f.Controls.Add(map);
            f.Show(this);
        }

        private SheetColumn MapColumn(bool longitude)
        {
            // A column already chosen for the sheet is used without asking.
            SheetColumn c = this.Named(longitude ? this._Sheet.LongitudeColumn : this._Sheet.LatitudeColumn);
            if (c != null)
                return c;
            DataTable dt = new DataTable();
            dt.Columns.Add("Alias");
            dt.Columns.Add("Name");
            // Text, boolean, date and GUID columns are not offered. The list shows "Table.Column"
            // and returns the alias.
            foreach (SheetColumn n in this._Sheet.Columns.Where(n => n.Type != typeof(string) && n.Type != typeof(bool) && n.Type != typeof(DateTime) && n.Type != typeof(Guid)))
                dt.Rows.Add(n.Alias, n.Table.Name + "." + n.Name);
            Forms.FormGetStringFromList f = new Forms.FormGetStringFromList(dt, "Name", "Alias", "Map", "Column holding the " + (longitude ? "longitude" : "latitude"));
            if (f.ShowDialog(this) != DialogResult.OK || f.SelectedValue == null)
                return null;
            c = this._Sheet.Columns.First(n => n.Alias == f.SelectedValue.ToString());
            // The choice is stored by name in the sheet, so later maps and saved settings use it.
            if (longitude)
                this._Sheet.LongitudeColumn = c.Name;
            else
                this._Sheet.LatitudeColumn = c.Name;
            return c;
        }

        private void PaintMap(Graphics g, Size size, List<PointF> points)
        {
            // Longitude and latitude map linearly onto the panel: on 720 by 380 pixels, (0, 0)
            // gives (360, 190) and (90, 45) gives (540, 95).
            PointF PanelPoint(double x, double y) => new PointF((float)((x + 180) / 360 * size.Width), (float)((90 - y) / 180 * size.Height));
            // Grid lines every 30 degrees, with the zero meridian and the equator drawn darker.
            for (int x = -180; x <= 180; x += 30)
                g.DrawLine(x == 0 ? Pens.Gray : Pens.LightGray, PanelPoint(x, 90), PanelPoint(x, -90));
            for (int y = -90; y <= 90; y += 30)
                g.DrawLine(y == 0 ? Pens.Gray : Pens.LightGray, PanelPoint(-180, y), PanelPoint(180, y));
            using (Brush b = new SolidBrush(this._MapColor))
            {
                foreach (PointF p in points)
                {
                    PointF q = PanelPoint(p.X, p.Y);
                    // A 7-pixel dot centred on the point.
                    g.FillEllipse(b, q.X - 3, q.Y - 3, 7, 7);
                }
                if (this._ShowLegend)
                {
                    // The legend sits in the bottom-left corner, in the dot colour, with the point
                    // count.
                    g.FillRectangle(Brushes.WhiteSmoke, 4, size.Height - 26, 220, 22);
                    g.FillEllipse(b, 10, size.Height - 19, 7, 7);
                    g.DrawString(this._Sheet.MainTable + ": " + points.Count + " points", this.Font, Brushes.Black, 22, size.Height - 22);
                }
            }
        }

        private void buttonSetMapIcons_Click(object sender, EventArgs e)
        {
            using (ColorDialog d = new ColorDialog { Color = this._MapColor })
                if (d.ShowDialog(this) == DialogResult.OK)
                {
                    // The new colour is shown on the button and used by the open map.
                    this._MapColor = this.buttonSetMapIcons.BackColor = d.Color;
                    this._Map?.Invalidate();
                }
        }

        private void showLegendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._ShowLegend = !this._ShowLegend;
            this.showLegendToolStripMenuItem.Checked = this._ShowLegend;
            // The open map is repainted with or without the legend.
            this._Map?.Invalidate();
        }

        #endregion
    }
}
