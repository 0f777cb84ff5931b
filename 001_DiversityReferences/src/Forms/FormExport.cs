/*
 * A dialog that exports the references whose IDs are passed to the constructor, either as
 * formatted text or as RIS records. For text export, the reference titles are loaded once into a
 * cached DataTable. Author and editor strings are built per reference from ReferenceRelator using
 * the chosen agent styles and separators, and the table is bound to a grid. The grid's visible
 * columns, in their on-screen order, drive the text output, which can be saved to a file. The RIS
 * tab queries each reference and its related tables and appends tagged lines to a text box, which
 * can then be saved.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;
using DiversityWorkbench;
using System.IO;

namespace DiversityReferences.Forms
{
    public partial class FormExport : System.Windows.Forms.Form
    {
        #region Construction
        public FormExport(List<int> ListOfIDs)
        {
            InitializeComponent();
            // The ID list must be stored before initFrom runs, because IDlist reads it when
            // building the SQL for the label counts and for the reference table.
            this._ListOfIDs = ListOfIDs;

            this.initFrom();
            this.Shown += (s, e) => this.setGridSource(); // Mono regenerates the grid columns when the form is shown
        }
        private void initFrom()
        {
            // The agent style combos are set up first. setGridSource then loads the reference
            // table, whose getter calls setAuthors, and the separator and format combos are filled
            // only afterwards. During that first load the separators come from the combo texts set
            // in the designer ("." for fields, empty for the last author).
            this.initDisplayAgentType();
            this.setGridSource();
            this.setStyleSeparatorAndFormatSources();
        }
        private void setStyleSeparatorAndFormatSources()
        {
            // Each combo only lists the dictionary keys. The matching properties later map the
            // combo text back through the same dictionary, so for instance the item "Space" turns
            // into a single blank.
            foreach (KeyValuePair<string, string> kv in FormatsIssue)
                this.comboBoxFormatIssue.Items.Add(kv.Key);
            foreach (KeyValuePair<string, string> kv in FormatsYear)
                this.comboBoxYearFormat.Items.Add(kv.Key);
            foreach (KeyValuePair<string, string> kv in Separators)
                this.comboBoxSeparator.Items.Add(kv.Key);
            foreach (KeyValuePair<string, string> kv in SeparatorsLastAgent)
                this.comboBoxSeparatorForLastAuthor.Items.Add(kv.Key);
        }
        /// <summary>
        /// Initialising the source for the display of agents as linked by referenceRelator
        /// </summary>
        private void initDisplayAgentType()
        {
            // A relator whose AgentURI is NULL does not satisfy AgentURI <> '' in SQL, so it is
            // counted as 'missing' together with empty URIs.
            string SQL = "SELECT CASE WHEN AgentURI <> '' THEN 'present' ELSE 'missing' END AS LinkToAgents, COUNT(*) AS Anzahl " +
                "FROM ReferenceRelator " +
                "WHERE RefID IN (" + this.IDlist + ") " +
                "GROUP BY CASE WHEN AgentURI <> '' THEN 'present' ELSE 'missing' END";
            try
            {
                string Fraction = "";
                SqlDataAdapter da = new SqlDataAdapter(SQL, Settings.ConnectionString);
                DataTable dt = new DataTable();
                da.Fill(dt);
                int CountPresent = 0;
                DataRow[] RowPresent = dt.Select("LinkToAgents = 'present'");
                if (RowPresent.Length > 0)
                    int.TryParse(RowPresent[0]["Anzahl"].ToString(), out CountPresent);
                int CountMissing = 0;
                DataRow[] RowMissing = dt.Select("LinkToAgents = 'missing'");
                if (RowMissing.Length > 0)
                    int.TryParse(RowMissing[0]["Anzahl"].ToString(), out CountMissing);
                // Shows linked relators out of all relators of the selected references. For
                // example, 3 present and 2 missing gives "(3 of 5)".
                Fraction = "(" + CountPresent.ToString() + " of " + (CountPresent + CountMissing).ToString() + ")";
                this.labelLinkedAuthorsFraction.Text = Fraction;

                // With no linked relator there is nothing to style, so every agent style control
                // is disabled. The "Authors as in database" radio button stays checked from the
                // designer, so names are taken from the Name column.
                if (CountPresent == 0)
                {
                    this.labelLinkedAuthorsFraction.Enabled = false;
                    this.labelAgentNameDisplayType.Enabled = false;
                    this.comboBoxAgentNameDisplayType.Enabled = false;
                    this.radioButtonAgentNameDisplayType.Enabled = false;
                    this.radioButtonAgentNameNative.Enabled = false;
                    this.checkBoxFirstAuthorStyle.Enabled = false;
                    this.comboBoxFirstAuthorStyle.Enabled = false;
                }
                else
                {
                    // Column 1 of the style table is shown to the user and column 0 is the value
                    // that AgentNameDisplayType and FirstAuthorDisplayType pass to
                    // Agent.AgentName.
                    this.comboBoxAgentNameDisplayType.DataSource = Agent.AgentNameDisplayTypes(true);
                    this.comboBoxAgentNameDisplayType.DisplayMember = Agent.AgentNameDisplayTypes(true).Columns[1].ColumnName;
                    this.comboBoxAgentNameDisplayType.ValueMember = Agent.AgentNameDisplayTypes(true).Columns[0].ColumnName;
                    this.comboBoxFirstAuthorStyle.DataSource = Agent.AgentNameDisplayTypes(true);
                    this.comboBoxFirstAuthorStyle.DisplayMember = Agent.AgentNameDisplayTypes(true).Columns[1].ColumnName;
                    this.comboBoxFirstAuthorStyle.ValueMember = Agent.AgentNameDisplayTypes(true).Columns[0].ColumnName;
                }
            }
            catch { }
        }
        /// <summary>
        /// Initialising the source of the grid
        /// </summary>
        private void setGridSource()
        {
            // The first read of dtReferences runs the database query and rebuilds the checked list
            // of column names. Each later call reuses the cached table.
            this.dataGridViewTextExport.DataSource = dtReferences;
            this.dataGridViewTextExport.Columns[0].Visible = false;
            // The loop sets the final visibility of every column, column 0 included, by matching
            // its DataPropertyName against the checked column names. RefID is added unchecked, so
            // it stays hidden unless the user checks it.
            for (int c = 0; c < this.dataGridViewTextExport.Columns.Count; c++)
            {
                bool Visible = false;
                foreach (string s in this.checkedListBoxGridViewDisplayedColumns.CheckedItems)
                {
                    if (s == this.dataGridViewTextExport.Columns[c].DataPropertyName)
                        Visible = true;
                }
                this.dataGridViewTextExport.Columns[c].Visible = Visible;
            }
        }
        /// <summary>
        /// Returns the name of the next column in the grid
        /// </summary>
        /// <param name="CurrentColumnIndex"></param>
        /// <returns></returns>
        private string NextColumnDataProperty(int CurrentColumnIndex)
        {
            // The next column is looked up by DisplayIndex + 1 in ColumnIndex, which only holds
            // visible columns. For example, Volume at display index 8 with a visible Issue at 9
            // returns "Issue". If the next display slot is a hidden column or past the end, the
            // lookup throws and "" is returned.
            string NextName = "";
            try
            {
                DataGridViewColumn c = this.dataGridViewTextExport.Columns[CurrentColumnIndex];
                int CurrentDisplayIndex = c.DisplayIndex;
                int NewDisplayIndex = CurrentDisplayIndex + 1;
                NextName = this.dataGridViewTextExport.Columns[this.ColumnIndex[NewDisplayIndex]].DataPropertyName;
            }
            catch { }
            return NextName;
        }
        #endregion

        #region Parameter

        private List<int> _ListOfIDs;

        #region References
        /// <summary>
        /// Holds the cached reference table. It is null until dtReferences is first read, and
        /// setAuthors relies on it being filled.
        /// </summary>
        private DataTable _dtReferences;
        private DataTable dtReferences
        {
            get
            {
                if (this._dtReferences == null)
                {
                    this._dtReferences = new DataTable();
                    // Authors and Editors are selected as empty placeholder columns that
                    // setAuthors fills. DateYear is aliased to "Year", the name the text export
                    // checks for.
                    SqlDataAdapter daRefs = new SqlDataAdapter(" " +
                        "SELECT RefID, '' AS Authors, '' AS Editors, DateYear AS Year, Title, SourceTitle AS [Source title], SeriesTitle AS [Series title], " +
                        "Periodical, Volume, Issue, Pages, Publisher, PublPlace AS [Publ. place], Edition  " +
                        "FROM ReferenceTitle " +
                        "WHERE RefID IN (" + this.IDlist + ")", Settings.ConnectionString);
                    daRefs.Fill(this._dtReferences);
                    // setAuthors works on the field directly, so it needs _dtReferences to be
                    // assigned, as it is here, and must not go through the property.
                    this.setAuthors();
                    this.checkedListBoxGridViewDisplayedColumns.Items.Clear();
                    // The checked list mirrors the table's column names, and setGridSource matches
                    // these names against DataPropertyName. The first column, RefID, is listed
                    // unchecked.
                    for (int c = 0; c < this._dtReferences.Columns.Count; c++)
                    {
                        if (c == 0)
                            this.checkedListBoxGridViewDisplayedColumns.Items.Add(this._dtReferences.Columns[c].ColumnName, false);
                        else
                            this.checkedListBoxGridViewDisplayedColumns.Items.Add(this._dtReferences.Columns[c].ColumnName, true);                    
                    }
                }
                return this._dtReferences;
            }
        }
        /// <summary>
        /// Compiling a list of the IDs
        /// </summary>
        private string IDlist
        {
            get
            {
                // Joins the IDs with commas, e.g. 4, 7, 9 gives "4,7,9", for use inside the SQL IN
                // clauses. An empty list yields an empty string.
                string s = "";
                foreach (int i in this._ListOfIDs)
                    s += i.ToString() + ",";
                if (s.Length > 0)
                    s = s.Substring(0, s.Length- 1);
                return s;
            }
        }
        #endregion
        #endregion

        #region Export as text
        /// <summary>
        /// Transferring the configuration of the export of authors as in the from to the grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonTransferToGrid_Click(object sender, EventArgs e)
        {
            // The grid is unbound while setAuthors rewrites every row with the current style
            // settings. After rebinding, setGridSource applies the checked-column visibility again
            // to the columns the grid generates.
            this.dataGridViewTextExport.DataSource = null;
            this.setAuthors();
            this.dataGridViewTextExport.DataSource = this.dtReferences;
            this.setGridSource();
        }
        private DiversityWorkbench.Agent _Agent;
        private DiversityWorkbench.Agent Agent
        {
            get
            {
                // The Agent instance is created on first use from Settings.ServerConnection and
                // then shared by the style combos and by Authors.
                if (this._Agent == null)
                    this._Agent = new DiversityWorkbench.Agent(Settings.ServerConnection);
                return this._Agent;
            }
        }
        /// <summary>
        /// Setting the Authors and Editors for display in the grid
        /// </summary>
        private void setAuthors()
        {
            // Each reference row gets its authors (role "aut") and editors (role "edt") as one
            // formatted string. A RefID that fails to parse leaves ID at 0.
            foreach (DataRow r in this._dtReferences.Rows)
            {
                int ID;
                int.TryParse(r[0].ToString(), out ID);
                r["Authors"] = this.Authors(ID, "aut");
                r["Editors"] = this.Authors(ID, "edt");
            }
        }
        /// <summary>
        /// Obtain the authors in the form as defined in the from
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Role"></param>
        /// <returns></returns>
        private string Authors(int ID, string Role)
        {
            string Authors = "";
            string SQL = "SELECT Name, AgentURI " +
                "FROM ReferenceRelator " +
                "WHERE RefID = " + ID.ToString() +
                " AND (Role = N'" + Role + "') ORDER BY Sequence";
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(SQL, Settings.ConnectionString);
            da.Fill(dt);
            // Each relator, in Sequence order, picks one of three name sources. The first author's
            // own style is used only when the style radio is checked, the first-author box is
            // ticked, a first-author style is chosen and the AgentURI is not empty. Otherwise the
            // general style is used if one is selected and the URI is set. Any other case uses the
            // stored Name.
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                if(i == 0 &&
                   this.radioButtonAgentNameDisplayType.Checked &&
                    this.checkBoxFirstAuthorStyle.Checked &&
                    this.FirstAuthorDisplayType.Length > 0 &&
                    !dt.Rows[i]["AgentURI"].Equals(DBNull.Value) &&
                    dt.Rows[i]["AgentURI"].ToString().Length > 0)
                    Authors += Agent.AgentName(dt.Rows[i]["AgentURI"].ToString(), this.FirstAuthorDisplayType);
                else if (this.AgentNameDisplayType.Length > 0 &&
                    this.radioButtonAgentNameDisplayType.Checked &&
                    !dt.Rows[i]["AgentURI"].Equals(DBNull.Value) &&
                    dt.Rows[i]["AgentURI"].ToString().Length > 0)
                    Authors += Agent.AgentName(dt.Rows[i]["AgentURI"].ToString(), this.AgentNameDisplayType);
                else
                    Authors += dt.Rows[i]["Name"].ToString();
                // A separator is only inserted between names. Before the last name, a non-empty
                // last-author separator wins. For example, names A, B, C with "," and "and" give
                // "A, B and C", while "." and no last separator give "A. B. C".
                if (i < dt.Rows.Count - 1)
                {
                    if (i == dt.Rows.Count - 2 &&
                        this.LastAuthorSeparator != "")
                        Authors += " " + this.LastAuthorSeparator + " ";
                    else
                        Authors += this.Separator + " ";
                }
            }
            return Authors.Trim();
        }
        /// <summary>
        /// Returning the selected agent style for the linked authors
        /// </summary>
        private string AgentNameDisplayType
        {
            get
            {
                string s = "";
                // Visible reads false while the combo is not on screen, such as before the form is
                // shown, and then an empty style is returned. Authors treats an empty style as a
                // fallback to the stored Name.
                if (this.comboBoxAgentNameDisplayType.Visible &&
                    this.comboBoxAgentNameDisplayType.SelectedIndex > -1)
                    s = this.comboBoxAgentNameDisplayType.SelectedValue.ToString();
                return s;
            }
        }
        /// <summary>
        /// Returns the style for the first author
        /// </summary>
        private string FirstAuthorDisplayType
        {
            get
            {
                string s = "";
                // Unlike the general style, this one also requires the first-author box to be
                // ticked, otherwise it is empty.
                if (this.comboBoxFirstAuthorStyle.Visible &&
                    this.comboBoxFirstAuthorStyle.SelectedIndex > -1 &&
                    this.checkBoxFirstAuthorStyle.Checked)
                    s = this.comboBoxFirstAuthorStyle.SelectedValue.ToString();
                return s;

            }
        }
        /// <summary>
        /// Slippting the authors
        /// </summary>
        private string LastAuthorSeparator
        {
            get
            {
                // This is a double lookup. SeparatorLastAgent already maps the combo text to its
                // value, and that value is used as a key again, which works because every key here
                // equals its value. Unknown text yields "" in both steps.
                return SeparatorsLastAgent[this.SeparatorLastAgent];
            }
        }
        private string SeparatorLastAgent
        {
            get
            {
                try
                {
                    return SeparatorsLastAgent[this.comboBoxSeparatorForLastAuthor.Text];
                }
                catch { return ""; }
            }
        }
        /// <summary>
        /// A new dictionary is built on every access. Its keys are the combo items and its values
        /// are the text inserted before the last author.
        /// </summary>
        private Dictionary<string, string> SeparatorsLastAgent { get { return new Dictionary<string, string>() { { "", "" }, { "and", "and" }, { "und", "und" }, { "&", "&" } }; } }
        /// <summary>
        /// The indices of the grid columns in the DislayIndex sorted order
        /// </summary>
        private SortedDictionary<int, int> ColumnIndex
        {
            get
            {
                // Keys are DisplayIndex values of visible columns only, so iterating gives the
                // columns in on-screen order. Hidden columns leave gaps in the keys, e.g. 1, 2, 5.
                SortedDictionary<int, int> ColumnIndex = new SortedDictionary<int, int>();
                foreach (DataGridViewColumn c in this.dataGridViewTextExport.Columns)
                {
                    if (c.Visible)
                    {
                        ColumnIndex.Add(c.DisplayIndex, c.Index);
                    }
                }
                return ColumnIndex;
            }
        }
        /// <summary>
        /// The display indices sorted by the actual index
        /// </summary>
        private SortedDictionary<int, int> ColumnDisplayIndex
        {
            get
            {
                SortedDictionary<int, int> ColumnDisplayIndex = new SortedDictionary<int, int>();
                foreach (DataGridViewColumn c in this.dataGridViewTextExport.Columns)
                {
                    if (c.Visible)
                    {
                        ColumnDisplayIndex.Add(c.Index, c.DisplayIndex);
                    }
                }
                return ColumnDisplayIndex;
            }
        }
        private void checkBoxTabSeparated_CheckedChanged(object sender, EventArgs e)
        {
            // Separator, year format and issue format only affect the non-tab layout, so these
            // controls are disabled while tab-separated output is chosen.
            this.labelSeparator.Enabled = !this.checkBoxTabSeparated.Checked;
            this.labelYearFormat.Enabled = !this.checkBoxTabSeparated.Checked;
            this.labelFormatIssue.Enabled = !this.checkBoxTabSeparated.Checked;
            this.comboBoxSeparator.Enabled = !this.checkBoxTabSeparated.Checked;
            this.comboBoxYearFormat.Enabled = !this.checkBoxTabSeparated.Checked;
            this.comboBoxFormatIssue.Enabled = !this.checkBoxTabSeparated.Checked;
        }
        private void buttonTransferFromGridToText_Click(object sender, EventArgs e)
        {
            this.richTextBoxTextExport.Text = "";
            // get a list with the invorved indices of the grid
            SortedDictionary<int, int> ColumnIndex = this.ColumnIndex;
            /// make the test tab separated
            if (this.checkBoxTabSeparated.Checked)
            {
                // make the header
                string r = "";
                foreach (KeyValuePair<int, int> kv in ColumnIndex)
                {
                    // Each header cell, and each data field below, is followed by a tab, so every
                    // line ends with a trailing tab before the line break.
                    r += this.dataGridViewTextExport.Columns[kv.Value].HeaderCell.Value?.ToString() + "\t";
                }
                this.richTextBoxTextExport.Text += r + "\r\n";
                // fill the cells
                foreach (DataGridViewRow row in this.dataGridViewTextExport.Rows)
                {
                    r = "";
                    foreach (KeyValuePair<int, int> kv in ColumnIndex)
                    {
                        // For example, a cell reading He said "x" becomes "He said ""x""", which
                        // is the usual doubled-quote escaping for quoted fields.
                        string s = row.Cells[kv.Value].Value.ToString().Replace("\t", " "); /// remove the tabs
                        if (s.Contains("\"")) // in the Contant with quatation marks they have to be duplicated and the string must be enframed
                            s = "\"" + s.Replace("\"", "\"\"") + "\"";
                        r += s + "\t";
                    }
                    this.richTextBoxTextExport.Text += r + "\r\n";
                }
            }
            // make non tab separetd
            else
            {
                // fill the cells
                foreach (DataGridViewRow row in this.dataGridViewTextExport.Rows)
                {
                    // Empty cells are skipped entirely, along with their separator. For example,
                    // Authors "Smith", Year 1999 with "(....)", Title "Foo" and separator "." give
                    // "Smith (1999) Foo. ". No separator follows the authors because the Year
                    // column comes next.
                    string ResultRow = "";
                    foreach (KeyValuePair<int, int> kv in ColumnIndex)
                    {
                        if (row.Cells[kv.Value].Value.ToString().Trim().Length > 0)
                        {
                            if (this.dataGridViewTextExport.Columns[kv.Value].DataPropertyName == "Year")
                            {
                                // If the combo text is unknown, FormatYear returns ".". That
                                // matches no case here, so the year is written plain.
                                switch (this.FormatYear)
                                {
                                    case "":
                                        ResultRow += row.Cells[kv.Value].Value.ToString();
                                        break;
                                    case "()":
                                        ResultRow += "(" + row.Cells[kv.Value].Value.ToString() + ")";

                                        break;
                                    case ":":
                                        ResultRow += row.Cells[kv.Value].Value.ToString() + ":";
                                        break;
                                    default:
                                        ResultRow += row.Cells[kv.Value].Value.ToString();
                                        break;
                                }

                                ResultRow += " ";
                            }
                            else if (this.dataGridViewTextExport.Columns[kv.Value].DataPropertyName == "Volume")
                            {
                                ResultRow += row.Cells[kv.Value].Value.ToString();
                                // Trimming removes the blank left by the previous field before
                                // deciding on a space. In the condition below, the
                                // ColumnIndex[kv.Key + 1] lookup is only reached when the next
                                // displayed column is Issue, so that key exists.
                                ResultRow = ResultRow.Trim();
                                // A space follows the volume unless the next field is the issue
                                // in parentheses, giving "12(3)".
                                if (this.FormatIssue != "()" || this.NextColumnDataProperty(kv.Value) != "Issue" || row.Cells[ColumnIndex[kv.Key + 1]].Value.ToString().Trim().Length == 0)
                                    ResultRow += " ";
                            }
                            else if (this.dataGridViewTextExport.Columns[kv.Value].DataPropertyName == "Issue")
                            {
                                switch (this.FormatIssue)
                                {
                                    case "":
                                        ResultRow += row.Cells[kv.Value].Value.ToString();
                                        break;
                                    case "()":
                                        ResultRow += "(" + row.Cells[kv.Value].Value.ToString() + ")";
                                        break;
                                    default:
                                        ResultRow += row.Cells[kv.Value].Value.ToString();
                                        break;
                                }
                                // Unlike the other fields, the issue never gets the field
                                // separator, only a space.
                                ResultRow += " ";
                            }
                            else if (this.dataGridViewTextExport.Columns[kv.Value].DataPropertyName == "Authors")
                            {
                                ResultRow += row.Cells[kv.Value].Value.ToString();
                                ResultRow = ResultRow.Trim();
                                // The separator is skipped if the author string already ends with
                                // it, if the year is set to be parenthesised, or if Year is the
                                // next displayed column.
                                if (!ResultRow.EndsWith(this.Separator) &&
                                    this.FormatYear != "()" &&
                                    this.NextColumnDataProperty(kv.Value) != "Year")
                                    ResultRow += this.Separator;
                                ResultRow += " ";
                            }
                            else
                            {
                                ResultRow += row.Cells[kv.Value].Value.ToString();
                                ResultRow = ResultRow.Trim();
                                // Fields that already end with the separator, such as a title
                                // ending in ".", do not get a second one.
                                if (!ResultRow.EndsWith(this.Separator))
                                    ResultRow += this.Separator;
                                ResultRow += " ";
                            }
                        }
                    }
                    // Each row keeps the trailing space of its last field before the line break.
                    this.richTextBoxTextExport.Text += ResultRow + "\r\n";
                }
            }
            // Builds a default file name in the workbench module directory from the current date
            // and time. The parts are not zero-padded, so month 3 and day 5 give "35". The colons
            // of the short time string are removed.
            this.textBoxTextExportSavePath.Text = DiversityWorkbench.WorkbenchResources.WorkbenchDirectory.WorkbenchDirectoryModule() +
                    "\\Export_" + DateTime.Now.Year.ToString() +
                    DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() +
                    "_" + DateTime.Now.ToShortTimeString().Replace(":", "") + DateTime.Now.Second.ToString() + ".txt";

        }
        private void checkedListBoxGridViewDisplayedColumns_MouseUp(object sender, MouseEventArgs e)
        {
            // Column visibility is reapplied from the checked items after each mouse click on the
            // list. Only MouseUp is wired to this handler.
            this.setGridSource();
        }
        private string Separator
        {
            get
            {
                try
                {
                    // Maps the combo text to the field separator, and any text that is not a key
                    // falls back to ".".
                    return this.Separators[this.comboBoxSeparator.Text];
                }
                catch { return "."; }
            }
        }
        private Dictionary<string, string> Separators { get { return new Dictionary<string, string>() { { ".", "." }, { ",", "," }, { "Space", " " } }; } }
        /// <summary>
        /// Year format
        /// </summary>
        private string FormatYear
        {
            get
            {
                try
                {
                    // Any text that is not a key returns ".", which the year switch handles
                    // through its default branch as a plain year.
                    return this.FormatsYear[this.comboBoxYearFormat.Text];
                }
                catch
                {
                    return ".";
                }
            }
        }
        private Dictionary<string, string> FormatsYear { get { return new Dictionary<string, string>() { { "", "" }, { "(....)", "()" }, { ":", ":" } }; } }
        /// <summary>
        /// Issue format
        /// </summary>
        private string FormatIssue
        {
            get
            {
                try
                {
                    // Any text that is not a key returns ".", which the issue switch writes
                    // plainly.
                    return this.FormatsIssue[this.comboBoxFormatIssue.Text];
                }
                catch
                {
                    return ".";
                }
            }

        }
        private Dictionary<string, string> FormatsIssue { get { return new Dictionary<string, string>() { { "", "" }, { "(....)", "()" } }; } }
        private void buttonTextExportSave_Click(object sender, EventArgs e)
        {
            try
            { 
                StreamWriter sw;
                // An existing file is appended to rather than overwritten. An empty or invalid
                // path raises an exception, which is shown in the message box below.
                if (System.IO.File.Exists(this.textBoxTextExportSavePath.Text))
                    sw = new StreamWriter(this.textBoxTextExportSavePath.Text, true);
                else
                    sw = new StreamWriter(this.textBoxTextExportSavePath.Text);
                // Line endings are first collapsed to "\n" and then expanded, so the file gets
                // uniform "\r\n" whatever the box holds.
                sw.Write(this.richTextBoxTextExport.Text.Replace("\r\n", "\n").Replace("\n", "\r\n"));
                System.Windows.Forms.MessageBox.Show("Data exported to \r\n" + this.textBoxTextExportSavePath.Text);
                sw.Close();
                sw.Dispose();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Export as RIS
        private void buttonRisExport_Click(object sender, EventArgs e)
        {
            this.textBoxRisExport.Text = "";
            DataTable dtReference = new DataTable();
            DataTable dtAuthors = new DataTable();
            DataTable dtKeywords = new DataTable();
            DataTable dtNotes = new DataTable();
            DataTable dtAvailability = new DataTable();
            // The column aliases are RIS tags. Every non-empty column except TY is later written
            // as "tag  - value", and this includes the "ID" column holding RefID.
            string SQL = "SELECT RefID AS ID,  RefType AS TY, Title AS BT, DateYear AS PY, SourceTitle AS T2, SeriesTitle AS T3, Volume AS VL, Issue AS [IS], " +
                "Pages AS EP, Publisher AS PB, PublPlace AS CP, DateYear2 AS Y2, ISSN_ISBN AS SN, Miscellaneous1 AS M1, Miscellaneous2 AS M2, Miscellaneous3 AS M3, " +
                "UserDef1 AS U1, UserDef2 AS U2, UserDef3 AS U3, UserDef4 AS U4, UserDef5 AS U5, LinkToImages AS L4, LinkToPDF AS L1, LinkToFullText AS L2 " +
                "FROM ReferenceTitle AS R " +
                "WHERE RefID IN (" + this.IDlist + ")";
            try
            {
                // One adapter is reused for every later query by swapping its command text. Each
                // target table is cleared before it is filled again, so rows from the previous
                // reference do not carry over.
                SqlDataAdapter daReference = new SqlDataAdapter(SQL, Settings.ConnectionString);
                daReference.Fill(dtReference);
                foreach (DataRow rReference in dtReference.Rows)
                {
                    int RefID;
                    int.TryParse(rReference["ID"].ToString(), out RefID);
                    // A record always starts with its TY line, so TY is excluded from the loop
                    // over title fields below.
                    this.textBoxRisExport.Text += "TY  - " + rReference["TY"].ToString() + "\r\n";
                    // Authors
                    SQL = "SELECT Name, Address " +
                        "FROM ReferenceRelator " +
                        "WHERE RefID = " + RefID.ToString() +
                        " AND Role = N'aut' ORDER BY Sequence";
                    dtAuthors.Clear();
                    daReference.SelectCommand.CommandText = SQL;
                    daReference.Fill(dtAuthors);
                    foreach (DataRow r in dtAuthors.Rows)
                    {
                        this.textBoxRisExport.Text += "AU  - " + r[0].ToString() + "\r\n";
                        // An address line (AD) is only written right after its author when the
                        // address is neither NULL nor empty.
                        if (!r[1].Equals(DBNull.Value) &&
                            r[1].ToString().Length > 0)
                            this.textBoxRisExport.Text += "AD  - " + r[1].ToString() + "\r\n";
                    }
                    // Editors
                    SQL = "SELECT  Name, Address " +
                        "FROM ReferenceRelator " +
                        "WHERE RefID = " + RefID.ToString() +
                        " AND Role = N'edt' ORDER BY Sequence";
                    // The author table is reused for the editors after clearing. Both queries
                    // return the same two columns.
                    dtAuthors.Clear();
                    daReference.SelectCommand.CommandText = SQL;
                    daReference.Fill(dtAuthors);
                    foreach (DataRow r in dtAuthors.Rows)
                    {
                        this.textBoxRisExport.Text += "ED  - " + r[0].ToString() + "\r\n";
                        if (!r[1].Equals(DBNull.Value) &&
                            r[1].ToString().Length > 0)
                            this.textBoxRisExport.Text += "AD  - " + r[1].ToString() + "\r\n";
                    }
                    // Titlefields
                    foreach (DataColumn c in dtReference.Columns)
                    {
                        // The ToString length test skips both DBNull values and empty strings.
                        if (rReference[c.ColumnName].ToString().Length > 0 && c.ColumnName != "TY")
                            this.textBoxRisExport.Text += c.ColumnName + "  - " + rReference[c.ColumnName].ToString() + "\r\n";
                    }
                    // KeyWords
                    dtKeywords.Clear();
                    // Descriptors whose element has DisplayEnabled = 'false' are left out of the
                    // keywords.
                    SQL = "SELECT [Content] FROM ReferenceDescriptor WHERE RefID = " + RefID.ToString() + " AND NOT ElementID IN " +
                        "(SELECT ElementID FROM ReferenceDescriptorElement WHERE DisplayEnabled = 'false')";
                    daReference.SelectCommand.CommandText = SQL;
                    daReference.Fill(dtKeywords);
                    foreach (DataRow r in dtKeywords.Rows)
                        this.textBoxRisExport.Text += "KW  - " + r[0].ToString() + "\r\n";
                    // Notes and Reprintstatus (RP)
                    dtNotes.Clear();
                    SQL = "SELECT [Content] " +
                        "FROM ReferenceNote " +
                        "WHERE RefID = " + RefID.ToString();
                    daReference.SelectCommand.CommandText = SQL;
                    daReference.Fill(dtNotes);
                    foreach (DataRow r in dtNotes.Rows)
                        this.textBoxRisExport.Text += "N1  - " + r[0].ToString() + "\r\n";

                    // Reprintstatus (RP)
                    dtAvailability.Clear();
                    // A ReprintStatus of 0 gives NOT IN FILE, 1 to 3 give ON REQUEST, and any
                    // other value gives IN FILE. A request date, if present, is appended in
                    // parentheses in SQL Server style 1 (mm/dd/yy).
                    SQL = "SELECT CASE WHEN [ReprintStatus] = 0 THEN 'NOT IN FILE' ELSE CASE WHEN [ReprintStatus] BETWEEN 1 AND 3 THEN 'ON REQUEST' ELSE 'IN FILE' END END + " + 
                        "CASE WHEN [RequestDate] IS NULL THEN '' ELSE ' (' + CONVERT(varchar(10), [RequestDate], 1) + ')' END AS ReprintStatus " +
                        "FROM ReferenceAvailability WHERE RefID = " + RefID.ToString();
                    daReference.SelectCommand.CommandText = SQL;
                    daReference.Fill(dtAvailability);
                    foreach (DataRow r in dtAvailability.Rows)
                        this.textBoxRisExport.Text += "RP  - " + r[0].ToString() + "\r\n";

                    // ER closes the record, and the blank line separates it from the next one.
                    this.textBoxRisExport.Text += "ER  -\r\n\r\n";
                }
            }
            catch { }
            this.textBoxRisExportSavePath.Text = DiversityWorkbench.WorkbenchResources.WorkbenchDirectory.WorkbenchDirectoryModule() +
                    "\\RIS_Export_" + DateTime.Now.Year.ToString() +
                    DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() +
                    "_" + DateTime.Now.ToShortTimeString().Replace(":", "") + DateTime.Now.Second.ToString() + ".txt";
        }
        private void buttonRisExportSave_Click(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw;
                // The path box is read-only and only filled by the export button. Saving before an
                // export therefore fails with an exception, which is shown as a message. An
                // existing file is appended to.
                if (File.Exists(this.textBoxRisExportSavePath.Text))
                    sw = new StreamWriter(this.textBoxRisExportSavePath.Text, true);
                else
                    sw = new StreamWriter(this.textBoxRisExportSavePath.Text);
                sw.Write(this.textBoxRisExport.Text);
                System.Windows.Forms.MessageBox.Show("Data exported to \r\n" + this.textBoxRisExportSavePath.Text);
                sw.Close();
                sw.Dispose();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        #endregion
    }
}
