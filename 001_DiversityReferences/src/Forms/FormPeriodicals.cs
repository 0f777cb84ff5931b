/*
 * Drives a dialog for browsing and editing periodicals, their synonyms and their project
 * assignments. The query list on the left holds PeriodicalIDs; a change of selection first saves
 * pending edits silently, then reloads the periodical row by ID and its synonyms and projects by
 * the abbreviation text. `_PeriodicalAbbr` is the shared key: null means nothing is loaded, and
 * every handler checks it before acting. Periodical fields and synonyms wait in the dataset until
 * `saveData` writes them through the adapters. New periodicals, bulk deletes and project
 * assignments go to the database at once. When the user chooses to view referencing titles, their
 * RefIDs and a caption are stored before the form closes.
 */
using DiversityReferences.Datasets;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DiversityWorkbench;
using DiversityWorkbench.Forms;

namespace DiversityReferences.Forms
{
    /// <summary>
    /// Dialogue for the database table list of periodicals
    /// </summary>
    public partial class FormPeriodicals : Form
    {
        #region Parameter

        /// <summary>
        /// Created lazily by the FormFunctions property; every database helper call in this form
        /// goes through it.
        /// </summary>
        private FormFunctions _FormFunctions;
        /// <summary>
        /// Built and filled by initSqlAdapter when a periodical is selected, and reused by saveData
        /// to write synonym inserts, edits and deletions.
        /// </summary>
        private SqlDataAdapter _SqlDataAdapterReferencePeriodicalSynonym;
        /// <summary>
        /// Holds the SELECT for the single selected periodical row; saveData uses it to write
        /// changes to that row, including deletion and a renamed abbreviation.
        /// </summary>
        private SqlDataAdapter _SqlDateAdapterReferencePeriodical;
        /// <summary>
        /// Only used to fill the project list; project changes are written by direct SQL, never
        /// through this adapter.
        /// </summary>
        private SqlDataAdapter _SqlDataAdapterReferencePeriodicalProjectList;
        private SqlDataAdapter _SqlDataAdapterReferencePeriodicalProjectNoAccessList;
        /// <summary>
        /// Stored abbreviation of the loaded periodical and the key for synonym, project and title
        /// lookups. Null means no selection; an empty string means the selected ID returned no row,
        /// which still passes the null checks.
        /// </summary>
        private string _PeriodicalAbbr;
        /// <summary>
        /// Text of the selected query list item, used only in messages and in the selection
        /// caption.
        /// </summary>
        private string _PeriodicalLabel = "";
        private bool _ReadOnly = false;
        /// <summary>
        /// Set together with _SelectedRefIDs just before the form closes to show titles; the caller
        /// reads both afterwards. Otherwise it stays empty and the ID list stays null.
        /// </summary>
        private string _SelectionText = "";
        private List<int> _SelectedRefIDs;

        public List<int> SelectedRefIDs { get { return this._SelectedRefIDs; } }
        public string SelectionText { get { return this._SelectionText; } }

        #endregion

        #region Construction

        /// <summary>
        /// InitializeComponent must run before the controls are touched. _ReadOnly must be set
        /// before initForm, because initQuery reads it to hide the editing buttons.
        /// </summary>
        public FormPeriodicals(bool readOnly = false)
        {
            InitializeComponent();
            this._ReadOnly = readOnly;
            // Panel2 holds the detail fields, synonyms and projects, so read-only mode disables
            // all of them together and leaves only the query list active.
            this.splitContainerMain.Panel2.Enabled = !this._ReadOnly;
            this.initForm();
        }

        #endregion

        #region Form and control events

        /// <summary>
        /// Query setup comes before the permission check, so the permission flags are the last to
        /// set Enabled on the New and Delete buttons. The first query runs only when a connection
        /// string is present.
        /// </summary>
        private void initForm()
        {
            this.initQuery();
            this.FormFunctions.addEditOnDoubleClickToTextboxes();
            this.FormFunctions.setDescriptions();
            this.setToolbarPermissions();
            if (DiversityWorkbench.Settings.ConnectionString.Length > 0)
                this.userControlQueryList.StartQuery();
        }

        private void initQuery()
        {
            // Binds the query list to the ReferencePeriodical table. Its result values are
            // PeriodicalIDs, which the selection handler puts into its SQL.
            this.userControlQueryList.setConnection(DiversityWorkbench.Settings.ServerConnection.ConnectionString, "ReferencePeriodical");
            this.setQueryControlEvents();
            this.setSearchOptions();
            this.setQueryDisplayColumns();
            this.userControlQueryList.toolStripButtonConnection.Visible = false;
            this.userControlQueryList.toolStripButtonCopy.Visible = false;
            this.userControlQueryList.toolStripSeparator1.Visible = false;
            this.userControlQueryList.toolStripButtonSwitchOrientation.Visible = false;
            this.userControlQueryList.OptimizingAvailable(false);
            this.userControlQueryList.OptimizingAllow(false);
            this.userControlQueryList.RememberSettingIsAvailable(false);
            // In read-only mode Save is disabled instead of hidden. New, Undo and Delete are
            // hidden, so the Enabled values set later by setToolbarPermissions have no visible
            // effect.
            if (this._ReadOnly)
            {
                this.userControlQueryList.toolStripButtonSave.Enabled = false;
                this.userControlQueryList.toolStripButtonNew.Visible = false;
                this.userControlQueryList.toolStripButtonUndo.Visible = false;
                this.userControlQueryList.toolStripButtonDelete.Visible = false;
            }
        }

        /// <summary>
        /// Routes the query list's own toolbar buttons and its selection change to this form.
        /// SelectedIndexChanged is the single entry point that loads the detail panels. If an
        /// exception is thrown partway, it is only logged and the remaining handlers stay unwired.
        /// </summary>
        private void setQueryControlEvents()
        {
            try
            {
                this.userControlQueryList.toolStripButtonDelete.Click += new EventHandler(this.toolStripButtonPeriodicalDelete_Click);
                this.userControlQueryList.toolStripButtonNew.Click += new EventHandler(this.toolStripButtonPeriodicalNew_Click);
                this.userControlQueryList.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
                this.userControlQueryList.toolStripButtonUndo.Click += new System.EventHandler(this.undoChangesInPeriodical_Click);
                this.userControlQueryList.listBoxQueryResult.SelectedIndexChanged += new EventHandler(this.listBoxPeriodical_SelectedIndexChanged);
            }
            catch (Exception Ex)
            {
                ExceptionHandling.WriteToErrorLogFile(Ex);
            }
        }

        /// <summary>
        /// Both display options are keyed by PeriodicalID, so the list value stays the same whether
        /// the list shows abbreviations or full names. This is why the item text can differ from
        /// the stored abbreviation.
        /// </summary>
        private void setQueryDisplayColumns()
        {
            DiversityWorkbench.UserControls.QueryDisplayColumn[] DisplayList = new DiversityWorkbench.UserControls.QueryDisplayColumn[2];
            DisplayList[0].DisplayText = "Abbreviation";
            DisplayList[0].DisplayColumn = "Abbreviation";
            DisplayList[0].OrderColumn = "Abbreviation";
            DisplayList[0].IdentityColumn = "PeriodicalID";
            DisplayList[0].TableName = "ReferencePeriodical";
            DisplayList[1].DisplayText = "Full name";
            DisplayList[1].DisplayColumn = "FullName";
            DisplayList[1].OrderColumn = "FullName";
            DisplayList[1].IdentityColumn = "PeriodicalID";
            DisplayList[1].TableName = "ReferencePeriodical";
            this.userControlQueryList.QueryDisplayColumns = DisplayList;
        }

        /// <summary>
        /// Builds every search condition offered by the query list: project conditions, periodical
        /// and synonym fields, and creation and change logging for three tables, 20 conditions in
        /// all. Lookup tables for projects and users are filled first; fill errors are swallowed
        /// and leave those tables empty.
        /// </summary>
        private void setSearchOptions()
        {
            string ConnectionString = DiversityWorkbench.Settings.ServerConnection.ConnectionString;
            string DboPrefix = "dbo.";
            List<DiversityWorkbench.QueryCondition> QCs = new List<DiversityWorkbench.QueryCondition>();
            DataTable dtProject = new DataTable();
            string sqlProject = "SELECT ProjectID AS [Value], Project AS Display FROM " + DboPrefix + "ProjectList ORDER BY Display";
            SqlDataAdapter sdaProjects = new SqlDataAdapter(sqlProject, ConnectionString);
            if (ConnectionString.Length > 0)
            {
                try { sdaProjects.Fill(dtProject); }
                catch { }
            }
            // With more than one project the table is refilled with a leading NULL row so that a
            // blank choice is offered. For example, three projects give four rows, with the NULL
            // row sorting first. With exactly one project no blank row is added.
            if (dtProject.Rows.Count > 1)
            {
                // Clear removes the rows but keeps the columns, so the second fill reuses the same
                // schema.
                dtProject.Clear();
                sqlProject = "SELECT NULL AS [Value], NULL AS Display " +
                    "UNION SELECT ProjectID AS [Value], Project AS Display FROM " + DboPrefix + "ProjectList ORDER BY Display";
                sdaProjects.SelectCommand.CommandText = sqlProject;
                try { sdaProjects.Fill(dtProject); }
                catch { }
            }
            // With no connection string, or a first fill that failed before any schema was read,
            // the table has no columns. Value and Display are added so the project condition
            // always gets a table of the expected shape, even an empty one.
            if (dtProject.Columns.Count == 0)
            {
                DataColumn ValueColumn = new DataColumn("Value");
                DataColumn DisplayColumn = new DataColumn("Display");
                dtProject.Columns.Add(ValueColumn);
                dtProject.Columns.Add(DisplayColumn);
            }

            #region ReferencePeriodical
            // Attachment/Project
            string Description = DiversityWorkbench.Functions.ColumnDescription("ProjectProxy", "Project");
            DiversityWorkbench.QueryCondition QCAtProject = new DiversityWorkbench.QueryCondition(true,
                "ReferencePeriodicalProject_PeriodicalID", "PeriodicalID", "ProjectID", "Project", "Project",
                "Project", Description, dtProject, true);
            QCs.Add(QCAtProject);
            // The assignment condition takes its description from the same ProjectProxy column as
            // the project condition above; it is given a data existence check instead of a lookup
            // table.
            Description = DiversityWorkbench.Functions.ColumnDescription("ProjectProxy", "Project");
            DiversityWorkbench.QueryCondition QCAtAssignment = new DiversityWorkbench.QueryCondition(true,
                "ReferencePeriodicalProject_PeriodicalID", "PeriodicalID", "Project", "Assignment",
                "Assignment of the periodical to a project", Description,
                DiversityWorkbench.QueryCondition.CheckDataExistence.AsString);
            QCs.Add(QCAtAssignment);
            // ReferencePeriodical
            Description = DiversityWorkbench.Functions.ColumnDescription("ReferencePeriodical", "Abbreviation");
            DiversityWorkbench.QueryCondition QCAbbr = new DiversityWorkbench.QueryCondition(true,
                "ReferencePeriodical", "PeriodicalID", "Abbreviation", "Periodical", "Abbreviation",
                "Abbreviation", Description);
            QCs.Add(QCAbbr);
            Description = DiversityWorkbench.Functions.ColumnDescription("ReferencePeriodical", "FullName");
            DiversityWorkbench.QueryCondition QCFullName = new DiversityWorkbench.QueryCondition(true,
                "ReferencePeriodical", "PeriodicalID", "FullName", "Periodical", "Full name",
                "Full name", Description);
            QCs.Add(QCFullName);
            Description = DiversityWorkbench.Functions.ColumnDescription("ReferencePeriodical", "Notes");
            DiversityWorkbench.QueryCondition QCNotes = new DiversityWorkbench.QueryCondition(false,
                "ReferencePeriodical", "PeriodicalID", "Notes", "Periodical", "Notes",
                "Notes", Description);
            QCs.Add(QCNotes);
            Description = DiversityWorkbench.Functions.ColumnDescription("ReferencePeriodical", "ImportedFrom");
            DiversityWorkbench.QueryCondition QCImportedFrom = new DiversityWorkbench.QueryCondition(false,
                "ReferencePeriodical", "PeriodicalID", "ImportedFrom", "Periodical", "Imp. from",
                "Imported from", Description);
            QCs.Add(QCImportedFrom);
            // ReferencePeriodicalSynonym
            Description = DiversityWorkbench.Functions.ColumnDescription("ReferencePeriodicalSynonym", "Synonym");
            DiversityWorkbench.QueryCondition QCSynonym = new DiversityWorkbench.QueryCondition(true,
                "ReferencePeriodicalSynonym_PeriodicalID", "PeriodicalID", "Synonym", "Synonym", "Synonym",
                "Synonym", Description);
            QCs.Add(QCSynonym);
            Description = DiversityWorkbench.Functions.ColumnDescription("ReferencePeriodicalSynonym", "Source");
            DiversityWorkbench.QueryCondition QCSource = new DiversityWorkbench.QueryCondition(true,
                "ReferencePeriodicalSynonym_PeriodicalID", "PeriodicalID", "Source", "Synonym", "Source",
                "Source", Description);
            QCs.Add(QCSource);
            // User list for logging columns
            System.Data.DataTable dtUsers = new System.Data.DataTable();
            string sqlUsers = "SELECT NULL AS [Value], NULL AS Display " +
                "UNION SELECT CAST(ID AS NVARCHAR), CombinedNameCache FROM " + DboPrefix + "UserProxy ORDER BY Display";
            SqlDataAdapter sdaUsers = new SqlDataAdapter(sqlUsers, ConnectionString);
            if (ConnectionString.Length > 0)
            {
                try { sdaUsers.Fill(dtUsers); }
                catch { }
            }
            // ReferencePeriodical
            Description = DiversityWorkbench.Functions.ColumnDescription("ReferencePeriodical", "LogInsertedBy");
            // Each of the three tables gets the same four logging conditions. The "by" conditions
            // use the user lookup, and the "when" conditions use the date query type.
            DiversityWorkbench.QueryCondition QCReferencePeriodicalLogInsertedBy = new DiversityWorkbench.QueryCondition(false,
                "ReferencePeriodical", "PeriodicalID",
                "LogInsertedBy", "Periodical", "Creat. by",
                "The user that created the dataset", Description, dtUsers, false);
            QCs.Add(QCReferencePeriodicalLogInsertedBy);
            Description = DiversityWorkbench.Functions.ColumnDescription("ReferencePeriodical", "LogInsertedWhen");
            DiversityWorkbench.QueryCondition QCReferencePeriodicalLogInsertedWhen = new DiversityWorkbench.QueryCondition(false,
                "ReferencePeriodical", "PeriodicalID",
                "LogInsertedWhen", "Periodical", "Creat. date",
                "The date when the dataset was created", Description, DiversityWorkbench.QueryCondition.QueryTypes.Date);
            QCs.Add(QCReferencePeriodicalLogInsertedWhen);
            Description = DiversityWorkbench.Functions.ColumnDescription("ReferencePeriodical", "LogUpdatedBy");
            DiversityWorkbench.QueryCondition QCReferencePeriodicalLogUpdatedBy = new DiversityWorkbench.QueryCondition(false,
                "ReferencePeriodical", "PeriodicalID",
                "LogUpdatedBy", "Periodical", "Chg. by",
                "The last user that changed the dataset", Description, dtUsers, false);
            QCs.Add(QCReferencePeriodicalLogUpdatedBy);
            Description = DiversityWorkbench.Functions.ColumnDescription("ReferencePeriodical", "LogUpdatedWhen");
            DiversityWorkbench.QueryCondition QCReferencePeriodicalLogUpdatedWhen = new DiversityWorkbench.QueryCondition(false,
                "ReferencePeriodical", "PeriodicalID",
                "LogUpdatedWhen", "Periodical", "Chg. date",
                "The last date when the dataset was changed", Description, DiversityWorkbench.QueryCondition.QueryTypes.Date);
            QCs.Add(QCReferencePeriodicalLogUpdatedWhen);
            // ReferencePeriodicalSynonym
            Description = DiversityWorkbench.Functions.ColumnDescription("ReferencePeriodicalSynonym", "LogInsertedBy");
            DiversityWorkbench.QueryCondition QCReferencePeriodicalSynonymLogInsertedBy = new DiversityWorkbench.QueryCondition(false,
                "ReferencePeriodicalSynonym_PeriodicalID", "PeriodicalID",
                "LogInsertedBy", "Synonym", "Creat. by",
                "The user that created the dataset", Description, dtUsers, false);
            QCs.Add(QCReferencePeriodicalSynonymLogInsertedBy);
            Description = DiversityWorkbench.Functions.ColumnDescription("ReferencePeriodicalSynonym", "LogInsertedWhen");
            DiversityWorkbench.QueryCondition QCReferencePeriodicalSynonymLogInsertedWhen = new DiversityWorkbench.QueryCondition(false,
                "ReferencePeriodicalSynonym_PeriodicalID", "PeriodicalID",
                "LogInsertedWhen", "Synonym", "Creat. date",
                "The date when the dataset was created", Description, DiversityWorkbench.QueryCondition.QueryTypes.Date);
            QCs.Add(QCReferencePeriodicalSynonymLogInsertedWhen);
            Description = DiversityWorkbench.Functions.ColumnDescription("ReferencePeriodicalSynonym", "LogUpdatedBy");
            DiversityWorkbench.QueryCondition QCReferencePeriodicalSynonymLogUpdatedBy = new DiversityWorkbench.QueryCondition(false,
                "ReferencePeriodicalSynonym_PeriodicalID", "PeriodicalID",
                "LogUpdatedBy", "Synonym", "Chg. by",
                "The last user that changed the dataset", Description, dtUsers, false);
            QCs.Add(QCReferencePeriodicalSynonymLogUpdatedBy);
            Description = DiversityWorkbench.Functions.ColumnDescription("ReferencePeriodicalSynonym", "LogUpdatedWhen");
            DiversityWorkbench.QueryCondition QCReferencePeriodicalSynonymLogUpdatedWhen = new DiversityWorkbench.QueryCondition(false,
                "ReferencePeriodicalSynonym_PeriodicalID", "PeriodicalID",
                "LogUpdatedWhen", "Synonym", "Chg. date",
                "The last date when the dataset was changed", Description, DiversityWorkbench.QueryCondition.QueryTypes.Date);
            QCs.Add(QCReferencePeriodicalSynonymLogUpdatedWhen);
            // ReferencePeriodicalProject
            Description = DiversityWorkbench.Functions.ColumnDescription("ReferencePeriodicalProject", "LogInsertedBy");
            DiversityWorkbench.QueryCondition QCReferencePeriodicalProjectLogInsertedBy = new DiversityWorkbench.QueryCondition(false,
                "ReferencePeriodicalProject_PeriodicalID", "PeriodicalID",
                "LogInsertedBy", "Project", "Creat. by",
                "The user that created the dataset", Description, dtUsers, false);
            QCs.Add(QCReferencePeriodicalProjectLogInsertedBy);
            Description = DiversityWorkbench.Functions.ColumnDescription("ReferencePeriodicalProject", "LogInsertedWhen");
            DiversityWorkbench.QueryCondition QCReferencePeriodicalProjectLogInsertedWhen = new DiversityWorkbench.QueryCondition(false,
                "ReferencePeriodicalProject_PeriodicalID", "PeriodicalID",
                "LogInsertedWhen", "Project", "Creat. date",
                "The date when the dataset was created", Description, DiversityWorkbench.QueryCondition.QueryTypes.Date);
            QCs.Add(QCReferencePeriodicalProjectLogInsertedWhen);
            Description = DiversityWorkbench.Functions.ColumnDescription("ReferencePeriodicalProject", "LogUpdatedBy");
            DiversityWorkbench.QueryCondition QCReferencePeriodicalProjectLogUpdatedBy = new DiversityWorkbench.QueryCondition(false,
                "ReferencePeriodicalProject_PeriodicalID", "PeriodicalID",
                "LogUpdatedBy", "Project", "Chg. by",
                "The last user that changed the dataset", Description, dtUsers, false);
            QCs.Add(QCReferencePeriodicalProjectLogUpdatedBy);
            Description = DiversityWorkbench.Functions.ColumnDescription("ReferencePeriodicalProject", "LogUpdatedWhen");
            DiversityWorkbench.QueryCondition QCReferencePeriodicalProjectLogUpdatedWhen = new DiversityWorkbench.QueryCondition(false,
                "ReferencePeriodicalProject_PeriodicalID", "PeriodicalID",
                "LogUpdatedWhen", "Project", "Chg. date",
                "The last date when the dataset was changed", Description, DiversityWorkbench.QueryCondition.QueryTypes.Date);
            QCs.Add(QCReferencePeriodicalProjectLogUpdatedWhen);
            #endregion

            // Conditions reach the query list in the order they were added above.
            this.userControlQueryList.setQueryConditions(QCs);
        }

        /// <summary>
        /// The helper is built on first use, with the connection string current at that moment and
        /// the form's tooltip passed by reference.
        /// </summary>
        private FormFunctions FormFunctions
        {
            get
            {
                if (this._FormFunctions == null)
                    this._FormFunctions = new FormFunctions(this, DiversityWorkbench.Settings.ConnectionString, ref this.toolTip);
                return this._FormFunctions;
            }
        }

        /// <summary>
        /// doubles single quotes for the use of a value within an SQL string literal
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlEscape(object value)
        {
            // Works for both SQL literals and DataTable filter expressions, which both escape a
            // quote by doubling it. For example, O'Hara becomes O''Hara. DBNull turns into an
            // empty string through ToString.
            if (value == null)
                return "";
            return value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Checks INSERT and DELETE rights on the periodical and synonym tables and enables the
        /// matching buttons. The project buttons, Save and Undo are not touched. An exception is
        /// logged and leaves the buttons as they were.
        /// </summary>
        private void setToolbarPermissions()
        {
            try
            {
                bool hasPermission;
                string sqlObjectName = "";

                sqlObjectName = "ReferencePeriodical";
                hasPermission = FormFunctions.getObjectPermissions(sqlObjectName, "INSERT");
                this.userControlQueryList.toolStripButtonNew.Enabled = hasPermission;
                hasPermission = FormFunctions.getObjectPermissions(sqlObjectName, "DELETE");
                this.userControlQueryList.toolStripButtonDelete.Enabled = hasPermission;

                sqlObjectName = "ReferencePeriodicalSynonym";
                hasPermission = FormFunctions.getObjectPermissions(sqlObjectName, "INSERT");
                this.toolStripButtonSynonymNew.Enabled = hasPermission;
                hasPermission = FormFunctions.getObjectPermissions(sqlObjectName, "DELETE");
                this.toolStripButtonSynonymDelete.Enabled = hasPermission;
            }
            catch (Exception Ex)
            {
                ExceptionHandling.WriteToErrorLogFile(Ex);
            }
        }

        /// <summary>
        /// Returns false only when writing throws. It returns true when nothing changed, when the
        /// user declines, or when both updates succeed. Callers use false to roll back rows that
        /// carry errors.
        /// </summary>
        private bool saveData(bool ask = true)
        {
            try
            {
                // EndEdit pushes values still held in the bound text boxes into the rows; without
                // it, HasChanges would miss an edit that has not been committed yet.
                this.referencePeriodicalBindingSource.EndEdit();
                this.referencePeriodicalSynonymBindingSource.EndEdit();
                if (this.dataSetPeriodical.HasChanges())
                {
                    if (ask)
                        if (MessageBox.Show("Do you want to save changed data?", "Save changes",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                        {
                            // The changes stay in the dataset. On closing, that means they are
                            // dropped with the form.
                            return true;  // don't save, but data are valid
                        }
                    // The synonyms are written first, under the abbreviation they hold; a rename of
                    // the periodical then reaches them through the cascade of the database.
                    this._SqlDataAdapterReferencePeriodicalSynonym.Update(this.dataSetPeriodical.ReferencePeriodicalSynonym);
                    // The two Update calls are separate. If this one throws, the synonym changes
                    // have already been sent.
                    this._SqlDateAdapterReferencePeriodical.Update(this.dataSetPeriodical.ReferencePeriodical);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Save error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Needs a loaded periodical. Pending edits are saved first, then titles whose Periodical
        /// column matches the loaded abbreviation are listed. If the user agrees, their RefIDs are
        /// handed to the caller by closing the form.
        /// </summary>
        private void buttonSearchTitles_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._PeriodicalAbbr == null)
                    return;
                this.Cursor = Cursors.WaitCursor;

                this.saveData(false);

                // Titles are matched on the abbreviation text, not on PeriodicalID, so a renamed
                // periodical only finds titles whose Periodical value holds the same text.
                string SqlTitle = String.Format("SELECT RefID AS [RefID], RefDescription_Cache AS [Description text] " +
                    "FROM ReferenceTitle WHERE Periodical='{0}'", SqlEscape(this._PeriodicalAbbr));

                DataTable dt = new DataTable();
                DiversityWorkbench.Forms.FormFunctions.SqlFillTable(SqlTitle, ref dt, "");
                this.Cursor = Cursors.Default;
                if (dt.Rows.Count > 0)
                {
                    string Description = String.Format("Titles referencing the periodical '{0}'", this._PeriodicalLabel);
                    FormTableContent frmT = new FormTableContent("Reference titles", Description, dt, false);
                    frmT.ShowDialog();
                    string msg = String.Format("Do you want to close the current form and view the found \r\n{0} title(s) in the main window?", dt.Rows.Count);
                    // The default button is No, so pressing Enter keeps the form open and discards
                    // the found IDs.
                    if (MessageBox.Show(msg, "Exit form", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        this._SelectionText = Description;
                        this._SelectedRefIDs = new List<int>();
                        foreach (DataRow r in dt.Rows)
                        {
                            // The cast expects RefID to come back as an int column.
                            this._SelectedRefIDs.Add((int)r["RefID"]);
                        }
                        this.Close();
                    }
                }
                else
                {
                    string msg = String.Format("The periodical '{0}' is not referenced by any title.", this._PeriodicalLabel);
                    MessageBox.Show(msg);
                }
            }
            catch (Exception Ex)
            {
                ExceptionHandling.WriteToErrorLogFile(Ex);
            }
            // Restores the cursor also after an exception, because the catch block does not do it.
            this.Cursor = Cursors.Default;
        }

        private void buttonFeedback_Click(object sender, EventArgs e)
        {
            // Sends the assembly version, the current query text and the loaded abbreviation,
            // which is null when nothing is selected.
            DiversityWorkbench.Feedback.SendFeedback(System.Reflection.Assembly.GetAssembly(this.GetType()).GetName().Version.ToString(), 
                this.userControlQueryList.QueryString(), this._PeriodicalAbbr);
        }

        #region Periodical events

        /// <summary>
        /// The close is never cancelled. The user is asked to save; after a failed save, rows
        /// carrying errors are rolled back and the rest is saved once more without asking. A
        /// failure on that second save is only logged.
        /// </summary>
        private void FormPeriodicals_FormClosing(object sender, FormClosingEventArgs e)
        {
            try {
                if (!this.saveData(true))
                {
                    // RejectChanges returns an edited row to its loaded values and removes a row
                    // that was only added, so the second save can send the remaining valid
                    // changes.
                    if (this.dataSetPeriodical.ReferencePeriodical.HasErrors)
                        for (int i = 0; i < this.dataSetPeriodical.ReferencePeriodical.Rows.Count; i++)
                        {
                            if (this.dataSetPeriodical.ReferencePeriodical.Rows[i].HasErrors)
                            {
                                this.dataSetPeriodical.ReferencePeriodical.Rows[i].RejectChanges();
                            }
                        }
                    if (this.dataSetPeriodical.ReferencePeriodicalSynonym.HasErrors)
                        for (int i = 0; i < this.dataSetPeriodical.ReferencePeriodicalSynonym.Rows.Count; i++)
                        {
                            if (this.dataSetPeriodical.ReferencePeriodicalSynonym.Rows[i].HasErrors)
                            {
                                this.dataSetPeriodical.ReferencePeriodicalSynonym.Rows[i].RejectChanges();
                            }
                        }
                    this.saveData(false);
                }
            }
            catch (Exception Ex)
            {
                ExceptionHandling.WriteToErrorLogFile(Ex);
            }

        }

        /// <summary>
        /// applying the changes if the selected index changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBoxPeriodical_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Edits of the previous periodical are saved before the tables are cleared; without
            // this, Clear would drop them. The abbreviation is reset to null first, so nothing
            // selected, or an exception during loading, leaves the form with no periodical loaded.
            this.saveData(false);
            try
            {
                this._PeriodicalAbbr = null;
                this.dataSetPeriodical.ReferencePeriodical.Clear();
                this.dataSetPeriodical.ReferencePeriodicalSynonym.Clear();
                if (this.userControlQueryList.listBoxQueryResult.SelectedIndex > -1)
                {
                    // SelectedValue is the numeric PeriodicalID of the list item, placed directly
                    // into the query.
                    string sql = "SELECT Abbreviation, FullName, Notes, ImportedFrom " +
                        "FROM ReferencePeriodical WHERE PeriodicalID=" + this.userControlQueryList.listBoxQueryResult.SelectedValue + " " +
                        "ORDER BY Abbreviation";
                    // The adapter is created and filled here, then kept for saveData. The row
                    // count checked below is the result of this fill.
                    this.FormFunctions.initSqlAdapter(ref this._SqlDateAdapterReferencePeriodical, sql, this.dataSetPeriodical.ReferencePeriodical);
                    if (this.dataSetPeriodical.ReferencePeriodical.Rows.Count > 0)
                    {
                        this._PeriodicalAbbr = this.dataSetPeriodical.ReferencePeriodical.Rows[0]["Abbreviation"].ToString();
                        // The label is the text shown in the query list, which can differ from the
                        // stored abbreviation. It is used only in messages.
                        this._PeriodicalLabel = ((DataRowView)this.userControlQueryList.listBoxQueryResult.SelectedItem)[this.userControlQueryList.listBoxQueryResult.DisplayMember].ToString();
                        // Synonyms are loaded by abbreviation text rather than by ID, so after a
                        // rename they are found under the new abbreviation once the database has
                        // passed it on.
                        sql = "SELECT " + Reference.ReferencePeriodicalSynonymFields + " FROM ReferencePeriodicalSynonym WHERE Abbreviation = '" + SqlEscape(this._PeriodicalAbbr) + "' ORDER BY Synonym";
                        this.FormFunctions.initSqlAdapter(ref this._SqlDataAdapterReferencePeriodicalSynonym, sql, this.dataSetPeriodical.ReferencePeriodicalSynonym);
                    }
                    else
                    {
                        // An ID with no matching row, for example one deleted elsewhere, gives an
                        // empty key instead of null, so the edit handlers still run with an empty
                        // abbreviation.
                        this._PeriodicalAbbr = "";
                        this._PeriodicalLabel = "";
                    }
                }
            }
            catch (Exception Ex)
            {
                ExceptionHandling.WriteToErrorLogFile(Ex);
            }
            // Always runs, even after an exception. With a null abbreviation it just empties both
            // project lists.
            this.SetProjectList();
        }

        /// <summary>
        /// Runs only when the abbreviation text differs from the loaded one. For example, a rename
        /// from "Abc." to "Abc" while 12 titles use "Abc." reports those 12. Yes writes the rename,
        /// No shows those titles in the main window, and Cancel keeps the old text.
        /// </summary>
        private void textBoxAbbreviation_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this._PeriodicalAbbr == null)
                    return;
                if (this._PeriodicalAbbr != this.textBoxAbbreviation.Text)
                {
                    // Titles are counted under the old abbreviation, the one still stored in the
                    // database.
                    string SqlTitle = String.Format("SELECT RefID AS [RefID], RefDescription_Cache AS [Description text] " +
                        "FROM ReferenceTitle WHERE Periodical='{0}'", SqlEscape(this._PeriodicalAbbr));
                    DataTable dt = new DataTable();
                    DiversityWorkbench.Forms.FormFunctions.SqlFillTable(SqlTitle, ref dt, "");
                    if (dt.Rows.Count > 0)
                    {
                        string msg = String.Format("There are {0} title(s) referencing the periodical \r\n'{1}'.", dt.Rows.Count, this._PeriodicalLabel) +
                            "\r\n\r\nDo you really want to change the periodical abbreviation?" +
                            String.Format("\r\n\r\nClick 'YES' to change the periodical abbreviation to \r\n'{0}'.", this.textBoxAbbreviation.Text) +
                            "\r\n\r\nClick 'NO' to close the current form without changing the abbreviation and view the found titles in the main window." +
                            String.Format("\r\n\r\nClick 'CANCEL' to keep the periodical abbreviation as \r\n'{0}'.", this._PeriodicalAbbr);
                        DialogResult dlg = MessageBox.Show(msg, "Change abbreviation",
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                        switch (dlg)
                        {
                            case DialogResult.Yes:
                                this.textBoxAbbreviation.DataBindings[0].WriteValue(); // under Mono EndEdit does not push it
                                // Reselecting saves through saveData(false) and reloads by
                                // PeriodicalID, so _PeriodicalAbbr becomes the new abbreviation.
                                this.listBoxPeriodical_SelectedIndexChanged(sender, e);
                                break;
                            case DialogResult.No:
                                // The old text is put back before saving, so the save does not
                                // carry the rename along with other pending edits.
                                this.textBoxAbbreviation.Text = this._PeriodicalAbbr;
                                this.saveData(false);
                                this._SelectionText = String.Format("Titles referencing the periodical '{0}'", this._PeriodicalLabel);
                                this._SelectedRefIDs = new List<int>();
                                foreach (DataRow r in dt.Rows)
                                {
                                    this._SelectedRefIDs.Add((int)r["RefID"]);
                                }
                                this.Close();
                                break;
                            case DialogResult.Cancel:
                                this.textBoxAbbreviation.Text = this._PeriodicalAbbr;
                                break;
                            // Only Yes, No and Cancel are offered, so this branch treats any other
                            // result like Cancel.
                            default:
                                this.textBoxAbbreviation.Text = this._PeriodicalAbbr;
                                break;
                        }
                    }
                    else
                    {
                        // With no referencing titles the rename is written and reloaded without
                        // asking.
                        this.textBoxAbbreviation.DataBindings[0].WriteValue();
                        this.listBoxPeriodical_SelectedIndexChanged(sender, e);
                    }
                }
            }
            catch (Exception Ex)
            {
                ExceptionHandling.WriteToErrorLogFile(Ex);
            }
        }

        /// <summary>
        /// undo the changes related to the selected properties
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void undoChangesInPeriodical_Click(object sender, EventArgs e)
        {
            // Undo works by clearing both tables before the reselect. The saveData inside
            // listBoxPeriodical_SelectedIndexChanged then finds no changes, and the reload
            // restores the stored values. The synonym load here is repeated by that reselect.
            if (this._PeriodicalAbbr != null)
            {
                this.dataSetPeriodical.ReferencePeriodical.Clear();
                this.dataSetPeriodical.ReferencePeriodicalSynonym.Clear();
                string sql = "SELECT " + Reference.ReferencePeriodicalSynonymFields + " FROM ReferencePeriodicalSynonym WHERE Abbreviation = '" + SqlEscape(this._PeriodicalAbbr) + "' ORDER BY Synonym";
                this.FormFunctions.initSqlAdapter(ref this._SqlDataAdapterReferencePeriodicalSynonym, sql, this.dataSetPeriodical.ReferencePeriodicalSynonym);
                this.SetProjectList();
                this.listBoxPeriodical_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// deleting the selected periodical
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonPeriodicalDelete_Click(object sender, EventArgs e)
        {
            // Moving focus to the result list makes the detail text box that had focus raise
            // Leave, so a pending abbreviation change is handled before the delete.
            this.userControlQueryList.listBoxQueryResult.Focus();
            bool PeriodicalIsDeleted = false;
            try
            {
                // With several items selected, each periodical is deleted in the database at once,
                // and only if no title uses its abbreviation. Referenced periodicals and failed
                // deletes are reported by display text and selected again. For example, with three
                // selected and one used by two titles, two are removed and the third stays
                // selected.
                if (this.userControlQueryList.listBoxQueryResult.SelectedItems.Count > 1)
                {
                    string msg = String.Format("Do you really want to delete {0} periodicals? \r\n\r\n Undo will not be possible!", this.userControlQueryList.listBoxQueryResult.SelectedItems.Count);
                    if (MessageBox.Show(msg, "Delete periodicals", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        List<int> DeletedIDs = new List<int>();
                        List<string> NotDeletedNames = new List<string>();
                        DataTable Abbreviations = new DataTable();
                        // Abbreviations are fetched by ID because the list items carry only ID and
                        // display text.
                        FormFunctions.SqlFillTable("SELECT PeriodicalID, Abbreviation FROM ReferencePeriodical", ref Abbreviations, "");
                        foreach (DataRowView r in this.userControlQueryList.listBoxQueryResult.SelectedItems)
                        {
                            // The list may display the full name, so the abbreviation is taken
                            // by the ID of the list item. "Display" names it in the messages.
                            string Abbreviation = Abbreviations.Select("PeriodicalID = " + r["ID"])[0]["Abbreviation"].ToString();
                            string SqlCount = String.Format("SELECT COUNT(*) FROM ReferenceTitle WHERE Periodical='{0}'", SqlEscape(Abbreviation));
                            string Count = FormFunctions.SqlExecuteScalar(SqlCount);
                            // The count comes back as text, so "0" is the only value that allows a
                            // delete.
                            if (Count == "0")
                            {
                                string SqlDelete = String.Format("DELETE FROM ReferencePeriodical WHERE Abbreviation = '{0}'", SqlEscape(Abbreviation));
                                if (FormFunctions.SqlExecuteNonQuery(SqlDelete))
                                    DeletedIDs.Add((int)r["ID"]);
                                else
                                    NotDeletedNames.Add((string)r["Display"]);
                            }
                            else
                                NotDeletedNames.Add((string)r["Display"]);
                        }
                        foreach (int ID in DeletedIDs)
                        {
                            this.userControlQueryList.RemoveListItem(ID);
                        }
                        if (NotDeletedNames.Count > 0)
                        {
                            string Message = "The following periodicals have not been deleted:\r\n\r\n";
                            foreach (string s in NotDeletedNames)
                                Message += "'" + s + "'\r\n";
                            MessageBox.Show(Message);
                        }
                        // Selection is rebuilt: items not deleted are selected again by matching
                        // their display text, and otherwise the first item is selected, which
                        // loads it.
                        if (this.userControlQueryList.listBoxQueryResult.Items.Count>0)
                        {
                            this.userControlQueryList.listBoxQueryResult.ClearSelected();
                            if (NotDeletedNames.Count > 0)
                            {
                                for (int i = 0; i < this.userControlQueryList.listBoxQueryResult.Items.Count; i++)
                                {
                                    if (NotDeletedNames.Contains((string)((DataRowView)this.userControlQueryList.listBoxQueryResult.Items[i])["Display"]))
                                        this.userControlQueryList.listBoxQueryResult.SelectedIndices.Add(i);
                                }
                            }
                            else
                                this.userControlQueryList.listBoxQueryResult.SelectedIndex = 0;
                        }
                    }
                }
                else if (this._PeriodicalAbbr != null)
                {
                    string SqlTitle = String.Format("SELECT RefID AS [RefID] FROM ReferenceTitle WHERE Periodical='{0}'", SqlEscape(this._PeriodicalAbbr));
                    DataTable dt = new DataTable();
                    DiversityWorkbench.Forms.FormFunctions.SqlFillTable(SqlTitle, ref dt, "");
                    if (dt.Rows.Count > 0)
                    {
                        string msg = String.Format("There are {0} title(s) referencing the periodical \r\n'{1}'.", dt.Rows.Count, this._PeriodicalLabel) +
                            "\r\n\r\nDo you really want to delete the periodical?" +
                            "\r\n\r\nClick 'YES' to delete the periodical." +
                            "\r\n\r\nClick 'NO' to close the current form without deleting the periodical and view the found titles in the main window." +
                            "\r\n\r\nClick 'CANCEL' to keep the periodical.";
                        DialogResult dlg = MessageBox.Show(msg, "Delete periodical",
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                        // Cancel has no case, so PeriodicalIsDeleted stays false and nothing
                        // changes.
                        switch (dlg)
                        {
                            case DialogResult.Yes:
                                PeriodicalIsDeleted = true;
                                break;
                            case DialogResult.No:
                                this.saveData(false);
                                this._SelectionText = String.Format("Titles referencing the periodical '{0}'", this._PeriodicalLabel);
                                this._SelectedRefIDs = new List<int>();
                                foreach (DataRow r in dt.Rows)
                                {
                                    this._SelectedRefIDs.Add((int)r["RefID"]);
                                }
                                this.Close();
                                break;
                        }
                    }
                    else
                    {
                        string msg = String.Format("Do you really want to delete the selected periodical \r\n'{0}'?", this._PeriodicalLabel);
                        if (MessageBox.Show(msg, "Delete periodical", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            PeriodicalIsDeleted = true;
                        }
                    }
                    if (PeriodicalIsDeleted)
                    {
                        // FindByAbbreviation searches by the table's primary key. It returns null
                        // for an empty key, which ends in the catch below with a message.
                        this.dataSetPeriodical.ReferencePeriodical.FindByAbbreviation(this._PeriodicalAbbr).Delete();
                        this.userControlQueryList.RemoveSelectedListItem();
                        // This call saves first, which sends the row deletion, then reloads
                        // whatever is now selected.
                        this.listBoxPeriodical_SelectedIndexChanged(sender, e);
                    }
                }
                else
                    MessageBox.Show("Please select the periodical that should be deleted");
            }
            catch (Exception ex)
            {
                ExceptionHandling.WriteToErrorLogFile(ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// insert a new periodical
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonPeriodicalNew_Click(object sender, EventArgs e)
        {
            // The new name is stored as both abbreviation and full name. It is refused if it
            // already matches either column of any periodical; for example, "Flora" is rejected
            // when some periodical has the full name "Flora". A cancel or an empty entry does
            // nothing.
            this.userControlQueryList.listBoxQueryResult.Focus();
            FormGetString frmGS = new FormGetString("New periodical", "Please enter the name for the new periodical");
            frmGS.ShowDialog();
            if (frmGS.DialogResult == DialogResult.OK && frmGS.String.Length > 0)
            {
                string sqlCheckPeriodical = String.Format("SELECT COUNT(*) FROM [dbo].[ReferencePeriodical] " +
                    "WHERE [Abbreviation]='{0}' OR [FullName]='{0}'", SqlEscape(frmGS.String));
                string error = "";
                string result = FormFunctions.SqlExecuteScalar(sqlCheckPeriodical, ref error);
                if (error != "")
                {
                    MessageBox.Show(error, "Database error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (result != "0")
                {
                    MessageBox.Show("The periodical '" + frmGS.String + "' is already present in the database.", "Create error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // OUTPUT sends the generated PeriodicalID into the table variable, and the final
                // SELECT returns it as the scalar result.
                string sqlInstert = String.Format("DECLARE @Tab TABLE (ID int); \r\n" +
                    "INSERT INTO [dbo].[ReferencePeriodical] ([Abbreviation] ,[FullName]) \r\nOUTPUT INSERTED.[PeriodicalID] INTO @Tab \r\n VALUES ('{0}', '{0}'); \r\n" +
                    "SELECT TOP 1 ID FROM @Tab;", SqlEscape(frmGS.String));
                result = FormFunctions.SqlExecuteScalar(sqlInstert, ref error);
                if (error != "")
                {
                    MessageBox.Show(error, "Create error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // A non-numeric result makes int.Parse throw; this handler has no catch.
                int ID = int.Parse(result);
                this.userControlQueryList.AddListItem(ID, frmGS.String);
                // The code takes the new item to be the last one; selecting it raises
                // SelectedIndexChanged, which loads the new periodical.
                this.userControlQueryList.listBoxQueryResult.SelectedIndex = this.userControlQueryList.listBoxQueryResult.Items.Count - 1;
            }
        }

        /// <summary>
        /// apply the changes to the selected properties
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            // After a failed save, rows with errors are rolled back. The reselect always follows,
            // and its own saveData sends whatever valid changes remain before reloading from the
            // database.
            this.userControlQueryList.listBoxQueryResult.Focus();
            try
            {
                if (!this.saveData(false))
                {
                    if (this.dataSetPeriodical.ReferencePeriodical.HasErrors)
                        for (int i = 0; i < this.dataSetPeriodical.ReferencePeriodical.Rows.Count; i++)
                        {
                            if (this.dataSetPeriodical.ReferencePeriodical.Rows[i].HasErrors)
                            {
                                this.dataSetPeriodical.ReferencePeriodical.Rows[i].RejectChanges();
                            }
                        }
                    if (this.dataSetPeriodical.ReferencePeriodicalSynonym.HasErrors)
                        for (int i = 0; i < this.dataSetPeriodical.ReferencePeriodicalSynonym.Rows.Count; i++)
                        {
                            if (this.dataSetPeriodical.ReferencePeriodicalSynonym.Rows[i].HasErrors)
                            {
                                this.dataSetPeriodical.ReferencePeriodicalSynonym.Rows[i].RejectChanges();
                            }
                        }
                }
                this.listBoxPeriodical_SelectedIndexChanged(sender, e);
            }
            catch (Exception Ex)
            {
                ExceptionHandling.WriteToErrorLogFile(Ex);
            }
        }

        /// <summary>
        /// insert a new synonym
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonSynonymNew_Click(object sender, EventArgs e)
        {
            // A new synonym is only added to the dataset; it is written on the next save. Source
            // defaults to the operating system user name. All exceptions are swallowed.
            this.userControlQueryList.listBoxQueryResult.Focus();
            try
            {
                if (this._PeriodicalAbbr == null)
                {
                    MessageBox.Show("Please select the periodical you want to edit");
                    return;
                }
                FormGetString frmGS = new FormGetString("New Synonym", "Please enter the name for the synonym of the periodical:\r\n    " + this._PeriodicalLabel);
                frmGS.ShowDialog();
                if (frmGS.DialogResult == DialogResult.OK && frmGS.String.Length > 0)
                {                    
                    // The database check counts the same synonym text under other periodicals
                    // only. Rows of this periodical are checked in the dataset below, which also
                    // covers unsaved synonyms.
                    string sqlCheckSyn = String.Format("SELECT COUNT(*) FROM [dbo].[ReferencePeriodicalSynonym] WHERE [Synonym]='{0}' AND [Abbreviation]<>'{1}'", SqlEscape(frmGS.String), SqlEscape(this._PeriodicalAbbr));
                    string error = "";
                    string result = FormFunctions.SqlExecuteScalar(sqlCheckSyn, ref error);
                    if (error != "")
                    {
                        MessageBox.Show(error, "Database error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    bool synonymIsPresent = false;
                    if (result != "0")
                        synonymIsPresent = true;
                    else if(this.dataSetPeriodical.ReferencePeriodicalSynonym.Select("Synonym = '" + SqlEscape(frmGS.String) + "'").Length > 0)
                        synonymIsPresent = true;
                    if (synonymIsPresent)
                    {
                        MessageBox.Show("The synonym '" + frmGS.String + "' is already present in the database.", "Create error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }                    
                    // The abbreviation links the synonym to the periodical; this is the key the
                    // synonym query loads by.
                    DataSetPeriodical.ReferencePeriodicalSynonymRow r = this.dataSetPeriodical.ReferencePeriodicalSynonym.NewReferencePeriodicalSynonymRow();
                    r.Synonym = frmGS.String;
                    r.Abbreviation = this._PeriodicalAbbr;
                    r.Source = Environment.UserName;
                    this.dataSetPeriodical.ReferencePeriodicalSynonym.Rows.Add(r);
                }
                else if (frmGS.DialogResult == DialogResult.OK && frmGS.String.Length == 0)
                    MessageBox.Show("You did not give a name for the synonym.", "Create error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch
            {
            }
        }

        /// <summary>
        /// delete the selected synonym
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonSynonymDelete_Click(object sender, EventArgs e)
        {
            // Deletion only marks the row in the dataset; saveData writes it later. An added row
            // that was never saved just disappears.
            this.userControlQueryList.listBoxQueryResult.Focus();
            try
            {
                if (this._PeriodicalAbbr == null)
                {
                    MessageBox.Show("Please select the periodical you want to edit");
                    return;
                }
                if (this.listBoxSynonym.SelectedIndex > -1)
                {
                    DataRowView r = (DataRowView)this.listBoxSynonym.SelectedItem;
                    string msg = String.Format("Do you really want to delete the selected synonym \r\n'{0}'?", r["Synonym"]);
                    if (MessageBox.Show(msg, "Delete synonym", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        r.Delete();
                    }
                }
                else
                    MessageBox.Show("Please select the synonym that should be deleted");
            }
            catch {}
        }

        /// <summary>
        /// insert a new project
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonProjectNew_Click(object sender, EventArgs e)
        {
            // Offers projects from ProjectList that are not yet assigned to this abbreviation. The
            // chosen assignment is inserted into the database at once, then the lists are
            // reloaded.
            this.userControlQueryList.listBoxQueryResult.Focus();
            try
            {
                if (this._PeriodicalAbbr == null)
                {
                    MessageBox.Show("Please select the periodical you want to edit");
                    return;
                }
                DataTable dt = new DataTable();
                SqlDataAdapter sdaProjects = new SqlDataAdapter("SELECT Project, ProjectID FROM ProjectList AS P WHERE ProjectID NOT IN " +
                    "   (SELECT ProjectID    FROM ReferencePeriodicalProject AS R    WHERE Abbreviation = N'" + SqlEscape(this._PeriodicalAbbr) + "') " +
                    "ORDER BY Project", DiversityWorkbench.Settings.ConnectionString);
                sdaProjects.Fill(dt);
                DiversityWorkbench.Forms.FormGetStringFromList frmGSFL = new DiversityWorkbench.Forms.FormGetStringFromList(dt, "Project", "ProjectID", "New project", "Select the new project from the list");
                frmGSFL.ShowDialog();
                if (frmGSFL.DialogResult == DialogResult.OK)
                {
                    // SelectedValue is the ProjectID from the offered table, inserted as a number
                    // next to the escaped abbreviation.
                    FormFunctions.SqlExecuteNonQuery("INSERT INTO ReferencePeriodicalProject (Abbreviation, ProjectID) VALUES " +
                        "('" + SqlEscape(this._PeriodicalAbbr) + "', " + frmGSFL.SelectedValue.ToString() + ")");
                    this.SetProjectList();
                }
            }
            catch (Exception Ex)
            {
                ExceptionHandling.WriteToErrorLogFile(Ex);
            }
        }

        /// <summary>
        /// delete the selected project
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonProjectDelete_Click(object sender, EventArgs e)
        {
            // The assignment is removed by abbreviation and ProjectID straight in the database,
            // then both project lists are reloaded.
            this.userControlQueryList.listBoxQueryResult.Focus();
            if (this._PeriodicalAbbr == null)
            {
                MessageBox.Show("Please select the periodical you want to edit");
                return;
            }
            if (this.listBoxProjects.SelectedValue == null)
            {
                MessageBox.Show("Please select the project you want to remove");
                return;
            }
            string Project = ((DataRowView)this.listBoxProjects.SelectedItem)["Project"].ToString();
            string msg = String.Format("Do you really want to remove the project \r\n'{0}'?", Project);
            if (MessageBox.Show(msg, "Remove project", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                FormFunctions.SqlExecuteNonQuery("DELETE FROM ReferencePeriodicalProject WHERE Abbreviation = '" + SqlEscape(this._PeriodicalAbbr) + "' AND ProjectID = " + this.listBoxProjects.SelectedValue.ToString());
                this.SetProjectList();
            }
        }

        /// <summary>
        /// update the project list
        /// </summary>
        private void SetProjectList()
        {
            // Splits the periodical's project assignments in two. Projects found in ProjectList
            // fill the main list; projects found in ProjectProxy but absent from ProjectList fill
            // the red list. For example, with assignments to projects 5 and 7 and only project 5
            // in ProjectList, project 7 appears in the red list.
            try
            {
                this.dataSetPeriodical.ReferencePeriodicalProjectNoAccessList.Clear();
                this.dataSetPeriodical.ReferencePeriodicalProjectList.Clear();
                // Returning here leaves both lists empty and keeps the red list's visibility as it
                // was.
                if (this._PeriodicalAbbr == null)
                    return;
                string sql = "SELECT L.Project, R.ProjectID, R.Abbreviation FROM ReferencePeriodicalProject AS R " +
                    "INNER JOIN ProjectList AS L ON R.ProjectID = L.ProjectID WHERE (R.Abbreviation = N'" + SqlEscape(this._PeriodicalAbbr) + "') " +
                    "ORDER BY L.Project";
                this.FormFunctions.initSqlAdapter(ref this._SqlDataAdapterReferencePeriodicalProjectList, sql, this.dataSetPeriodical.ReferencePeriodicalProjectList);
                sql = "SELECT P.Project, R.ProjectID, R.Abbreviation FROM ReferencePeriodicalProject AS R " +
                    "INNER JOIN ProjectProxy AS P ON R.ProjectID = P.ProjectID LEFT OUTER JOIN " +
                    "ProjectList AS L ON P.ProjectID = L.ProjectID WHERE (R.Abbreviation = N'" + SqlEscape(this._PeriodicalAbbr) + "') AND (L.ProjectID IS NULL) " +
                    "ORDER BY P.Project ";
                this.FormFunctions.initSqlAdapter(ref this._SqlDataAdapterReferencePeriodicalProjectNoAccessList, sql, this.dataSetPeriodical.ReferencePeriodicalProjectNoAccessList);
                // The red list is shown only when it has entries, so the main list fills the group
                // box otherwise.
                if (this.dataSetPeriodical.ReferencePeriodicalProjectNoAccessList.Rows.Count > 0)
                {
                    this.listBoxProjectsNoAccess.Visible = true;
                }
                else
                {
                    this.listBoxProjectsNoAccess.Visible = false;
                }
            }
            catch (Exception Ex)
            {
                ExceptionHandling.WriteToErrorLogFile(Ex);
            }
        }

        /// <summary>
        /// Looks up the ID by abbreviation and saves pending edits. It then shows the logged
        /// history of the periodical, its synonyms and, if any are listed, its projects. Restored
        /// data is reloaded into the form.
        /// </summary>
        private void buttonHistory_Click(object sender, EventArgs e)
        {
            bool HistoryCompleted = false;
            int PeriodicalID = -1;
            if (this._PeriodicalAbbr != null)
            {
                try
                {
                    // The ID is looked up by the abbreviation (the displayed label may be the full
                    // name or the name before a rename).
                    string sqlValue = "SELECT PeriodicalID FROM ReferencePeriodical WHERE Abbreviation = '" + SqlEscape(this._PeriodicalAbbr) + "' ORDER BY Abbreviation";
                    string sResult = FormFunctions.SqlExecuteScalar(sqlValue);
                    // An empty result, as for a periodical that is not found, stops the dialog
                    // below.
                    if (!int.TryParse(sResult, out PeriodicalID))
                        PeriodicalID = -1;
                }
                catch (Exception Ex)
                {
                    ExceptionHandling.WriteToErrorLogFile(Ex);
                }
            }
            if (PeriodicalID < 0)
            {
                MessageBox.Show("Please select any data");
                return;
            }
            try
            {
                this.saveData(false);
                string Title = "History of " + this.textBoxAbbreviation.Text;
                List<DataTable> Tables = new List<DataTable>();
                Tables.Add(DiversityWorkbench.Database.DtHistory(PeriodicalID, "PeriodicalID", this.dataSetPeriodical.ReferencePeriodical.TableName, "", HistoryCompleted, false));
                string sqlPeriodicalSynonmy = "SELECT * FROM ReferencePeriodicalSynonym WHERE Abbreviation = '" + SqlEscape(this._PeriodicalAbbr) + "'";
                DataTable dtSynonym = new DataTable();
                SqlDataAdapter sdaSynonym = new SqlDataAdapter(sqlPeriodicalSynonmy, DiversityWorkbench.Settings.ConnectionString);
                sdaSynonym.Fill(dtSynonym);
                dtSynonym.TableName = "ReferencePeriodicalSynonym";
                Tables.Add(DiversityWorkbench.Database.DtHistory(dtSynonym, HistoryCompleted));
                // Project history is included only when the main project list has rows, so
                // assignments shown only in the red list are left out.
                if (this.dataSetPeriodical.ReferencePeriodicalProjectList.Rows.Count > 0)
                {
                    string sqlPeriodicalProject = "SELECT * FROM ReferencePeriodicalProject WHERE Abbreviation = '" + SqlEscape(this._PeriodicalAbbr) + "'";
                    DataTable dtProject = new DataTable();
                    SqlDataAdapter sdaProject = new SqlDataAdapter(sqlPeriodicalProject, DiversityWorkbench.Settings.ConnectionString);
                    sdaProject.Fill(dtProject);
                    dtProject.TableName = "ReferencePeriodicalProject";
                    Tables.Add(DiversityWorkbench.Database.DtHistory(dtProject, HistoryCompleted));
                }
                FormHistory History = new FormHistory(Title,
                    Tables, DiversityWorkbench.WorkbenchResources.WorkbenchDirectory.HelpProviderNameSpace());
                // The history view is read-only unless the user holds one of the three editing
                // roles; only the two highest roles can restore root tables.
                History.ReadOnly = !(DiversityWorkbench.Database.DatabaseRoles().Contains("DiversityReferencesEditor")
                    || DiversityWorkbench.Database.DatabaseRoles().Contains("DiversityReferencesAdministrator")
                    || DiversityWorkbench.Database.DatabaseRoles().Contains("db_owner"));
                if (DiversityWorkbench.Database.DatabaseRoles().Contains("DiversityReferencesAdministrator")
                    || DiversityWorkbench.Database.DatabaseRoles().Contains("db_owner"))
                {
                    History.SetRestoreRootTables(this.restoreRootTables(), null);
                }                
                History.setHelpProviderNameSpace(DiversityWorkbench.WorkbenchResources.WorkbenchDirectory.HelpProviderNameSpace(), "History");
                History.ShowDialog();
                if (History.DataRestored)
                {
                    this.listBoxPeriodical_SelectedIndexChanged(sender, e);
                }
            }
            catch (Exception Ex)
            {
                ExceptionHandling.WriteToErrorLogFile(Ex);
            }
        }

        /// <summary>
        /// Lists the dbo base tables, except those matching the _Enum and _log patterns. In LIKE, _
        /// matches any single character, so '%_log' drops every name ending in "log" after at least
        /// one other character. The same list instance is given to all three root tables, and a
        /// query error leaves it empty.
        /// </summary>
        private Dictionary<string, List<string>> restoreRootTables()
        {
            Dictionary<string, List<string>> RestoreRootTables = new Dictionary<string, List<string>>();
            List<string> tables = new List<string>();
            DataTable dt = new DataTable();
            string error = "";
            string sqlTables = "select T.TABLE_NAME from " +
                " INFORMATION_SCHEMA.TABLES T where T.TABLE_TYPE = 'BASE TABLE' and T.TABLE_SCHEMA = 'dbo' and " +
                "not T.TABLE_NAME like '%_Enum' and not T.TABLE_NAME like '%_log' and not T.TABLE_NAME like '%_log_%' order by T.TABLE_NAME";
            dt.Clear();
            DiversityWorkbench.Forms.FormFunctions.SqlFillTable(sqlTables, ref dt, ref error);
            foreach (DataRow r in dt.Rows)
            {
                // Guards against listing a table name twice.
                if (!tables.Contains(r[0].ToString()))
                    tables.Add(r[0].ToString());
            }
            RestoreRootTables.Add("ReferencePeriodical", tables);
            RestoreRootTables.Add("ReferencePeriodicalSynonym", tables);
            RestoreRootTables.Add("ReferencePeriodicalProject", tables);
            return RestoreRootTables;
        }

        #endregion

        #endregion
    }
}
