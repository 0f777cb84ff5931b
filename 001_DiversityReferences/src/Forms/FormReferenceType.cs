/*
 * Shows the reference types stored in Ref_Type_Enum in a grid and adds new ones. In the grid only
 * the Miscellaneous and UserDef fields can be edited. initForm loads the table through the shared
 * _Adapter and decides which columns are visible and editable. saveChanges writes grid edits back
 * through the same adapter. It runs before the form closes and before an add, and without a prompt
 * before the history dialog opens. Adding a type asks for a label and then a short code, checks
 * each against the database for duplicates, inserts the row with plain SQL, then reloads the grid
 * and selects the new row. Read-only mode hides every editing control and writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DiversityReferences.Properties;
using DiversityWorkbench;
using DiversityWorkbench.Forms;

namespace DiversityReferences.Forms
{
    public class FormReferenceType : Form
    {
        /// <summary>
        /// Built by initForm over the SELECT on Ref_Type_Enum; saveChanges and buttonHistory_Click
        /// call Update on this same adapter to write edited rows of the typed table back to the
        /// database.
        /// </summary>
        private SqlDataAdapter _Adapter;
        /// <summary>
        /// Set once in the constructor; when true, saveChanges writes nothing and the add, history,
        /// feedback and dialog-panel controls are hidden.
        /// </summary>
        private readonly bool _ReadOnly;
        /// <summary>
        /// Becomes true only after an INSERT succeeds and is never reset, so it stays true for the
        /// rest of the form's life once any type has been added.
        /// </summary>
        private bool _InsertDone;
        private System.ComponentModel.IContainer components;
        private DataGridView dataGridViewReferenceType;
        private BindingSource dataSetReferenceTypeBindingSource;
        private Datasets.DataSetReferenceType dataSetReferenceType;
        private DataGridViewTextBoxColumn refTypeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn labelDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn showInPicklistDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn notesDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn requiredDateDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn requiredJourDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn titleDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn date2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sourceTitleDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn seriesTitleDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn periodicalDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn volumeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn issueDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pagesDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn publisherDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn publPlaceDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn editionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iSSNISBNDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn webLinksDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn miscellaneous1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn miscellaneous2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn miscellaneous3DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn childAddressDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn childReprintStatusDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn userDef1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn userDef2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn userDef3DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn userDef4DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn userDef5DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn childPrivateNoteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn childPrivateDescriptorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn childDescriptorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn childNoteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn childAvailabilityDataGridViewTextBoxColumn;
        private HelpProvider helpProvider;
        private Label labelDescription;
        private DiversityWorkbench.UserControls.UserControlDialogPanel userControlDialogPanel;
        private TableLayoutPanel tableLayoutPanelMain;
        private Button buttonHistory;
        private ToolTip toolTip;
        private Button buttonFeedback;
        private Button buttonAdd;

        /// <summary>
        /// Lets the caller check, after the form closes, whether at least one reference type was
        /// inserted.
        /// </summary>
        public bool InsertDone => _InsertDone;

        /// <summary>
        /// The readOnly flag must be applied after InitializeComponent has created the controls;
        /// initForm runs last because it changes the designer's columns and sizes the form from
        /// them.
        /// </summary>
        public FormReferenceType(bool readOnly = false)
        {
            InitializeComponent();
            _ReadOnly = readOnly;
            helpProvider.HelpNamespace = DiversityWorkbench.WorkbenchResources.WorkbenchDirectory.HelpProviderNameSpace();

            buttonAdd.Visible = !_ReadOnly;
            labelDescription.Visible = !_ReadOnly;
            buttonHistory.Visible = !_ReadOnly;
            buttonFeedback.Visible = !_ReadOnly;
            userControlDialogPanel.Visible = !_ReadOnly;
            dataGridViewReferenceType.ReadOnly = _ReadOnly;
            initForm();
        }

        /// <summary>
        /// Loads the rows, then applies the column rules and fits the form's width to the visible
        /// columns; it also runs again after an insert or a history restore to reload the grid.
        /// </summary>
        private void initForm()
        {
            // The select list names the same columns the grid binds by DataPropertyName; rows
            // whose RefType is '~' are left out of the grid.
            var sqlStatement = "SELECT    RefType, Label, Description, ShowInPicklist, Notes, RequiredDate, " +
                               "RequiredJour, Title, Date, Date2, SourceTitle, SeriesTitle, Periodical, Volume, " +
                               "Issue, Pages, Publisher, PublPlace, Edition, ISSN_ISBN, WebLinks, " +
                               "Miscellaneous1, Miscellaneous2, Miscellaneous3, Child_Address, Child_ReprintStatus, UserDef1,  " +
                               "UserDef2, UserDef3, UserDef4, UserDef5, Child_PrivateNote, Child_PrivateDescriptor, " +
                               "Child_Descriptor, Child_Note, Child_Availability FROM Ref_Type_Enum " +
                               "WHERE RefType <> '~'";

            FormFunctions.initSqlAdapter(ref _Adapter, dataSetReferenceType.Ref_Type_Enum, sqlStatement,
                DiversityWorkbench.Settings.ConnectionString);


            // adjust some display parameters
            foreach (DataGridViewColumn column in dataGridViewReferenceType.Columns)
            {
                // Only the Miscellaneous1-3 and UserDef1-5 columns are editable, so these eight
                // columns are the only data this form lets the user change through the grid.
                if (column.DataPropertyName.StartsWith("Miscellaneous") || column.DataPropertyName.StartsWith("UserDef"))
                {
                    column.ReadOnly = false;
                    column.Visible = true;
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                    continue;
                }

                // Every other column is made read-only here. Label stays visible with a grey
                // background and the header "Reference type" as the row caption, and the rest are
                // hidden.
                column.ReadOnly = true;
                if (column.DataPropertyName == "Label")
                {
                    column.Visible = true;
                    column.DefaultCellStyle = new DataGridViewCellStyle {BackColor = SystemColors.Control};
                    column.HeaderText = "Reference type";
                    column.AutoSizeMode =
                        DataGridViewAutoSizeColumnMode.AllCells;
                    continue;
                }

                column.Visible = false;
            }

            // The width sums the visible columns only. For example, a Label column of 120 and
            // eight editable columns of 90 each give 120 + 720 = 840.
            var width = 0;
            foreach (DataGridViewColumn column in dataGridViewReferenceType.Columns)
            {
                if (column.Visible)
                    width += column.Width;
            }

            // The form width becomes that sum plus 62, so the example above gives a width of 902.
            Width = width + 62;
        }

        /// <summary>
        /// Returns false only when the user picks Cancel or when writing fails. The caller then
        /// stops: the close is cancelled or the add is skipped. A true result lets the caller go
        /// on.
        /// </summary>
        private bool saveChanges()
        {
            try
            {
                // In read-only mode nothing is written and true is returned straight away.
                if (!_ReadOnly)
                {
                    labelDescription.Focus();
                    // EndEdit pushes the pending edit of the current row into the DataTable;
                    // without it HasChanges could miss the last change typed into the grid.
                    dataSetReferenceTypeBindingSource.EndEdit();

                    if (dataSetReferenceType.HasChanges())
                    {
                        // The save question is asked only when the form's DialogResult is not
                        // already OK; with OK set, changes are written without asking.
                        if (DialogResult != DialogResult.OK)
                        {
                            var result = MessageBox.Show("Do you want to save changed data?", "Save changes",
                                MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button3);

                            // Cancel is the default button, so pressing Enter on the question
                            // keeps the form open and writes nothing.
                            if (result == DialogResult.Cancel)
                            {
                                return false;
                            }

                            if (result == DialogResult.No)
                            {
                                // No returns true without calling Update. The edits stay unsaved
                                // in the dataset, so the close goes ahead and the add continues.
                                return true;
                            }
                        }

                        // Writes every changed row of Ref_Type_Enum through the adapter's
                        // commands; an exception here is reported by the catch below.
                        _Adapter.Update(dataSetReferenceType.Ref_Type_Enum);
                    }
                }
            }
            catch (Exception e)
            {
                // Save errors are shown and return false, so the form stays open and the add
                // does not continue after a failed Update.
                MessageBox.Show(e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Hooked to FormClosing in InitializeComponent, so every way of closing passes through
        /// saveChanges first.
        /// </summary>
        private void FormReferenceType_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (!saveChanges())
                {
                    // Cancelling the close keeps the form open with the unsaved edits still in the
                    // grid.
                    e.Cancel = true;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Handling this event stops the grid from showing its default error dialog when a cell
        /// value cannot be converted.
        /// </summary>
        private void dataGridViewReferenceType_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The offending cell is reset to an empty string instead.
            dataGridViewReferenceType[e.ColumnIndex, e.RowIndex].Value = "";
        }

        /// <summary>
        /// Asks for a new label, trims it and keeps at most 80 characters. Returns true only when
        /// the dialog is confirmed, and, if the text was truncated, only when the user accepts the
        /// truncated text with OK. label holds the text entered even when the result is false.
        /// </summary>
        private bool readLabel(ref string label)
        {
            var result = false;
            try
            {
                var formGetString =
                    new FormGetString("New reference type", "Please enter a new reference type label!", label);
                
                if (formGetString.ShowDialog() == DialogResult.OK)
                {
                    label = formGetString.String.Trim();
                    if (label.Length > 80)
                    {
                        label = label.Remove(80);
                        if (MessageBox.Show(
                                "Reference type trunkated to 80 characters: \r\n\"" + label + "\"",
                                "String trunkated", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk,
                                MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            result = true;
                        }
                    }
                    else
                        result = true;
                }
            }
            catch (Exception e)
            {
                ExceptionHandling.WriteToErrorLogFile(e);
            }

            return result;
        }

        /// <summary>
        /// Same as readLabel, but the text is upper-cased and limited to 10 characters.
        /// </summary>
        private bool readShortType(ref string refType)
        {
            var result = false;
            try
            {
                var formGetString =
                    new FormGetString("Short reference type", "Short string for reference type (max. 10 characters!)",
                        refType);
                if (formGetString.ShowDialog() == DialogResult.OK)
                {
                    refType = formGetString.String.Trim().ToUpper();
                    if (refType.Length > 10)
                    {
                        refType = refType.Remove(10);
                        if (MessageBox.Show(
                                "Short reference type trunkated to 10 characters: \r\n\"" + refType + "\"",
                                "String trunkated", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk,
                                MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            result = true;
                        }
                    }
                    else
                        result = true;
                }
            }
            catch (Exception e)
            {
                ExceptionHandling.WriteToErrorLogFile(e);
            }

            return result;
        }


        /// <summary>
        /// Asks for a label, checks that no row has it, derives a short code, asks for that code
        /// and checks it too, then inserts the row and reloads the grid. A database error or a
        /// duplicate on either check ends the add; the user must click the button again.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Pending edits are settled first because a successful insert clears and reloads
                // the dataset, which would drop unsaved edits.
                if (!saveChanges())
                    return;
                // The first suggestion shown in the label dialog. Later rounds of the loop start
                // from the last label entered instead.
                var label = "New type";
                bool done = false;
                while (!done)
                {

                    // readLabel returns false when the label dialog is cancelled or a truncation
                    // notice is declined, so done becomes true and the loop ends without
                    // inserting. A confirmed label leaves done false, and the checks below run.
                    done = !readLabel(ref label);

                    if (done)
                        break;

                    // Single quotes are doubled for the SQL literal, so a label such as Author's
                    // copy is searched as 'Author''s copy'.
                    var sqlStatement = "SELECT COUNT(*) FROM [Ref_Type_Enum] WHERE [Label]='" + label.Replace("'", "''") +
                                       "'";
                    var exception = "";
                    // The count comes back as a string, and any error text is returned through the
                    // ref parameter instead of being thrown.
                    var count = FormFunctions.SqlExecuteScalar(sqlStatement, ref exception);

                    // Any error text ends the whole add after it has been shown.
                    if (exception.Length > 0)
                    {
                        MessageBox.Show(exception, "Database error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }

                    // Any count other than "0" means the label already exists.
                    if (count != "0")
                    {
                        exception =
                            $"A reference type with label\r\n\"{label}\"\r\nis already present in the database.\r\n\r\nPlease enter a different value!";
                        MessageBox.Show(exception, "Duplicate value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }

                    // The suggested short code is the label upper-cased with every space removed.
                    // For example, "Journal article extra" becomes "JOURNALARTICLEEXTRA", which
                    // the next step cuts to "JOURNALART".
                    var refType = label.ToUpper();
                    while (refType.Contains(" ")) refType = refType.Replace(" ", "");

                    // The code is cut here so the suggestion already fits the 10-character limit
                    // that readShortType enforces again on the edited text.
                    if (refType.Length > 10)
                        refType = refType.Remove(10);

                    // If the user cancels or declines the short code, done stays false and the
                    // outer loop asks for the label again, starting from the last label entered.
                    if (readShortType(ref refType))
                    {
                        // The final code, as edited in the dialog, is checked the same way as the
                        // label before anything is inserted.
                        sqlStatement = "SELECT COUNT(*) FROM [Ref_Type_Enum] WHERE [RefType]='" +
                                       refType.Replace("'", "''") + "'";
                        exception = "";
                        count = FormFunctions.SqlExecuteScalar(sqlStatement, ref exception);

                        if (exception.Length > 0)
                        {
                            MessageBox.Show(exception, "Database error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }

                        if (count != "0")
                        {
                            exception =
                                $"A short reference type\r\n\"{refType}\"\r\nis already present in the database.\r\n\r\nPlease enter a different value!";
                            MessageBox.Show(exception, "Duplicate value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                        

                        // Only RefType and Label come from the user. Every other column gets a
                        // fixed value: an empty string, 0, '~', or NULL for the four Log columns.
                        // The VALUES list must stay in the same order as the column list.
                        sqlStatement = $"INSERT [dbo].[Ref_Type_Enum] ([RefType], [Label], [Description], [ShowInPicklist], [Notes], " +
                                       $"[RequiredDate], [RequiredJour], [Title], [Date], [Date2], [SourceTitle], [SeriesTitle], " +
                                       $"[Periodical], [Volume], [Issue], [Pages], [Publisher], [PublPlace], [Edition], [ISSN_ISBN], " +
                                       $"[WebLinks], [Miscellaneous1], [Miscellaneous2], [Miscellaneous3], [Child_Address], [Child_ReprintStatus], " +
                                       $"[UserDef1], [UserDef2], [UserDef3], [UserDef4], [UserDef5], [Child_PrivateNote], [Child_PrivateDescriptor], " +
                                       $"[Child_Descriptor], [Child_Note], [Child_Availability], [LogInsertedBy], [LogInsertedWhen], [LogUpdatedBy], [LogUpdatedWhen]) \r\n" +
                                       $"VALUES (N'{refType.Replace("'", "''")}', N'{label.Replace("'", "''")}', N'', 0, " +
                                       $"N'', 0, 0, N'~', N'', N'~', N'', N'~', N'', N'', N'', N'', N'~', N'~', N'', " +
                                       $"N'~', N'~', N'', N'', N'', N'~', N'~', N'~', N'~', N'~', N'~', N'~', N'~', N'~', N'~', N'~', N'~', NULL, NULL, NULL, NULL)";

                        exception = "";
                        // A failed insert shows the error text and ends the add, leaving the grid
                        // and InsertDone unchanged.
                        if (!FormFunctions.SqlExecuteNonQuery(sqlStatement, ref exception))
                        {
                            MessageBox.Show(exception, "Database error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }

                        // Clearing the dataset before initForm makes the reload show the table as
                        // the database now holds it, including the new row.
                        dataSetReferenceType.Clear();
                        initForm();
                        dataGridViewReferenceType.ClearSelection();
                        foreach (DataGridViewRow row in dataGridViewReferenceType.Rows)
                        {
                            // Cells[0] is the RefType column, because it is the first column added
                            // in InitializeComponent. The matching row is selected and scrolled to
                            // the top of the view.
                            if ((string) row.Cells[0].Value != refType) continue;
                            row.Selected = true;
                            dataGridViewReferenceType.FirstDisplayedScrollingRowIndex = row.Index;
                            break;
                        }

                        _InsertDone = true;
                        // Setting done ends the outer loop after a successful insert.
                        done = true;
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHandling.WriteToErrorLogFile(exception);
            }
        }

        /// <summary>
        /// Opens the history of the row under the current cell, identified by its RefType. Nothing
        /// opens when no bound row is current.
        /// </summary>
        private void buttonHistory_Click(object sender, EventArgs e)
        {
            var logOnlyLastAction = false;
            string refType = "";
            if (dataGridViewReferenceType.CurrentCell != null)
            {
                var rowIndex = dataGridViewReferenceType.CurrentCell.RowIndex;
                if (dataGridViewReferenceType.Rows[rowIndex].DataBoundItem != null)
                    refType =
                        (((DataRowView) dataGridViewReferenceType.Rows[rowIndex].DataBoundItem).Row as Datasets
                            .DataSetReferenceType.Ref_Type_EnumRow).RefType;
            }

            if (refType == "")
            {
                MessageBox.Show("Please select any data");
                return;
            }

            try
            {
                try
                {
                    // Pending edits are written here without asking. A write error is only shown,
                    // and the history still opens.
                    labelDescription.Focus();
                    dataSetReferenceTypeBindingSource.EndEdit();
                    if (dataSetReferenceType.HasChanges())
                    {
                        _Adapter.Update(dataSetReferenceType.Ref_Type_Enum);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // History
                string Title = "History of reference types";
                List<DataTable> tables = new List<DataTable>();
                // The selected row is fetched fresh from the database with a parameter, so the
                // history reflects the stored row rather than the grid's copy.
                string Query = "SELECT * FROM Ref_Type_Enum WHERE RefType = @RefType";
                DataTable dtRefType = new DataTable();
                SqlDataAdapter Adap = new SqlDataAdapter(Query, DiversityWorkbench.Settings.ConnectionString);
                Adap.SelectCommand.Parameters.AddWithValue("@RefType", refType);
                Adap.Fill(dtRefType);
                dtRefType.TableName = "Ref_Type_Enum";
                // logOnlyLastAction is false, so DtHistory is asked for the full history rather
                // than only the last action.
                tables.Add(Database.DtHistory(dtRefType, logOnlyLastAction));
                // The history dialog can change data only if the user holds at least one of these
                // roles: DiversityReferencesEditor, DiversityReferencesAdministrator or db_owner.
                DiversityWorkbench.Forms.FormHistory f = new DiversityWorkbench.Forms.FormHistory(Title, tables
                    , DiversityWorkbench.WorkbenchResources.WorkbenchDirectory.HelpProviderNameSpace())
                {
                    ReadOnly = !(DiversityWorkbench.Database.DatabaseRoles()
                        .Contains("DiversityReferencesEditor") ||
                                 DiversityWorkbench.Database.DatabaseRoles().Contains(
                                     "DiversityReferencesAdministrator") ||
                                 DiversityWorkbench.Database.DatabaseRoles().Contains("db_owner"))
                };

                f.setHelpProviderNameSpace(DiversityWorkbench.WorkbenchResources.WorkbenchDirectory.HelpProviderNameSpace(), "History");
                f.ShowDialog();
                // A restore changes the database behind the grid, so initForm reloads it.
                if (f.DataRestored)
                {
                    initForm();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandling.WriteToErrorLogFile(ex);
            }
        }

        /// <summary>
        /// Sends feedback tagged with the name and version of the assembly that contains this form.
        /// </summary>
        private void buttonFeedback_Click(object sender, EventArgs e)
        {
            Feedback.SendFeedback(Assembly.GetAssembly(GetType()).GetName().Name,
                Assembly.GetAssembly(GetType()).GetName().Version.ToString());
        }

        /// <summary>
        /// components holds the binding source and the tooltip, so disposing it releases them along
        /// with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: row 0 holds the add button, the description label, and the history
        /// and feedback buttons; row 1 holds the grid across all four columns; row 2 holds the
        /// dialog panel. AutoGenerateColumns is false, so the grid shows only these designer
        /// columns, each bound by DataPropertyName to Ref_Type_Enum. FormClosing and DataError are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReferenceType));
            dataGridViewReferenceType = new DataGridView();
            refTypeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            labelDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            descriptionDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            showInPicklistDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            notesDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            requiredDateDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            requiredJourDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            titleDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            dateDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            date2DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            sourceTitleDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            seriesTitleDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            periodicalDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            volumeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            issueDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            pagesDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            publisherDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            publPlaceDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            editionDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            iSSNISBNDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            webLinksDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            miscellaneous1DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            miscellaneous2DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            miscellaneous3DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            childAddressDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            childReprintStatusDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            userDef1DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            userDef2DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            userDef3DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            userDef4DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            userDef5DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            childPrivateNoteDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            childPrivateDescriptorDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            childDescriptorDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            childNoteDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            childAvailabilityDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            dataSetReferenceTypeBindingSource = new BindingSource(components);
            dataSetReferenceType = new Datasets.DataSetReferenceType();
            helpProvider = new HelpProvider();
            labelDescription = new Label();
            tableLayoutPanelMain = new TableLayoutPanel();
            buttonAdd = new Button();
            userControlDialogPanel = new DiversityWorkbench.UserControls.UserControlDialogPanel();
            buttonHistory = new Button();
            buttonFeedback = new Button();
            toolTip = new ToolTip(components);
            ((System.ComponentModel.ISupportInitialize) dataGridViewReferenceType).BeginInit();
            ((System.ComponentModel.ISupportInitialize) dataSetReferenceTypeBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize) dataSetReferenceType).BeginInit();
            tableLayoutPanelMain.SuspendLayout();
            SuspendLayout();

            // dataGridViewReferenceType
            dataGridViewReferenceType.AllowDrop = true;
            dataGridViewReferenceType.AllowUserToAddRows = false;
            dataGridViewReferenceType.AllowUserToDeleteRows = false;
            dataGridViewReferenceType.AllowUserToResizeRows = false;
            dataGridViewReferenceType.AutoGenerateColumns = false;
            dataGridViewReferenceType.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewReferenceType.Columns.AddRange(new DataGridViewColumn[]
            {
                refTypeDataGridViewTextBoxColumn,
                labelDataGridViewTextBoxColumn,
                descriptionDataGridViewTextBoxColumn,
                showInPicklistDataGridViewCheckBoxColumn,
                notesDataGridViewTextBoxColumn,
                requiredDateDataGridViewCheckBoxColumn,
                requiredJourDataGridViewCheckBoxColumn,
                titleDataGridViewTextBoxColumn,
                dateDataGridViewTextBoxColumn,
                date2DataGridViewTextBoxColumn,
                sourceTitleDataGridViewTextBoxColumn,
                seriesTitleDataGridViewTextBoxColumn,
                periodicalDataGridViewTextBoxColumn,
                volumeDataGridViewTextBoxColumn,
                issueDataGridViewTextBoxColumn,
                pagesDataGridViewTextBoxColumn,
                publisherDataGridViewTextBoxColumn,
                publPlaceDataGridViewTextBoxColumn,
                editionDataGridViewTextBoxColumn,
                iSSNISBNDataGridViewTextBoxColumn,
                webLinksDataGridViewTextBoxColumn,
                miscellaneous1DataGridViewTextBoxColumn,
                miscellaneous2DataGridViewTextBoxColumn,
                miscellaneous3DataGridViewTextBoxColumn,
                childAddressDataGridViewTextBoxColumn,
                childReprintStatusDataGridViewTextBoxColumn,
                userDef1DataGridViewTextBoxColumn,
                userDef2DataGridViewTextBoxColumn,
                userDef3DataGridViewTextBoxColumn,
                userDef4DataGridViewTextBoxColumn,
                userDef5DataGridViewTextBoxColumn,
                childPrivateNoteDataGridViewTextBoxColumn,
                childPrivateDescriptorDataGridViewTextBoxColumn,
                childDescriptorDataGridViewTextBoxColumn,
                childNoteDataGridViewTextBoxColumn,
                childAvailabilityDataGridViewTextBoxColumn
            });
            tableLayoutPanelMain.SetColumnSpan(dataGridViewReferenceType, 4);
            dataGridViewReferenceType.DataMember = "Ref_Type_Enum";
            dataGridViewReferenceType.DataSource = dataSetReferenceTypeBindingSource;
            dataGridViewReferenceType.Dock = DockStyle.Fill;
            dataGridViewReferenceType.EditMode = DataGridViewEditMode.EditOnEnter;
            helpProvider.SetHelpKeyword(dataGridViewReferenceType, "Reference types");
            helpProvider.SetHelpNavigator(dataGridViewReferenceType, HelpNavigator.KeywordIndex);
            helpProvider.SetHelpString(dataGridViewReferenceType, "");
            dataGridViewReferenceType.Location = new Point(0, 23);
            dataGridViewReferenceType.Margin = new Padding(0);
            dataGridViewReferenceType.Name = "dataGridViewReferenceType";
            dataGridViewReferenceType.RowHeadersVisible = false;
            helpProvider.SetShowHelp(dataGridViewReferenceType, true);
            dataGridViewReferenceType.Size = new Size(664, 261);
            dataGridViewReferenceType.TabIndex = 5;
            dataGridViewReferenceType.DataError += dataGridViewReferenceType_DataError;

            // columns
            refTypeDataGridViewTextBoxColumn.DataPropertyName = "RefType";
            refTypeDataGridViewTextBoxColumn.HeaderText = "RefType";
            refTypeDataGridViewTextBoxColumn.Name = "refTypeDataGridViewTextBoxColumn";
            refTypeDataGridViewTextBoxColumn.ReadOnly = true;
            labelDataGridViewTextBoxColumn.DataPropertyName = "Label";
            labelDataGridViewTextBoxColumn.HeaderText = "Label";
            labelDataGridViewTextBoxColumn.Name = "labelDataGridViewTextBoxColumn";
            labelDataGridViewTextBoxColumn.ReadOnly = true;
            descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            descriptionDataGridViewTextBoxColumn.HeaderText = "Description";
            descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            showInPicklistDataGridViewCheckBoxColumn.DataPropertyName = "ShowInPicklist";
            showInPicklistDataGridViewCheckBoxColumn.HeaderText = "ShowInPicklist";
            showInPicklistDataGridViewCheckBoxColumn.Name = "showInPicklistDataGridViewCheckBoxColumn";
            notesDataGridViewTextBoxColumn.DataPropertyName = "Notes";
            notesDataGridViewTextBoxColumn.HeaderText = "Notes";
            notesDataGridViewTextBoxColumn.Name = "notesDataGridViewTextBoxColumn";
            requiredDateDataGridViewCheckBoxColumn.DataPropertyName = "RequiredDate";
            requiredDateDataGridViewCheckBoxColumn.HeaderText = "RequiredDate";
            requiredDateDataGridViewCheckBoxColumn.Name = "requiredDateDataGridViewCheckBoxColumn";
            requiredJourDataGridViewCheckBoxColumn.DataPropertyName = "RequiredJour";
            requiredJourDataGridViewCheckBoxColumn.HeaderText = "RequiredJour";
            requiredJourDataGridViewCheckBoxColumn.Name = "requiredJourDataGridViewCheckBoxColumn";
            titleDataGridViewTextBoxColumn.DataPropertyName = "Title";
            titleDataGridViewTextBoxColumn.HeaderText = "Title";
            titleDataGridViewTextBoxColumn.Name = "titleDataGridViewTextBoxColumn";
            dateDataGridViewTextBoxColumn.DataPropertyName = "Date";
            dateDataGridViewTextBoxColumn.HeaderText = "Date";
            dateDataGridViewTextBoxColumn.Name = "dateDataGridViewTextBoxColumn";
            date2DataGridViewTextBoxColumn.DataPropertyName = "Date2";
            date2DataGridViewTextBoxColumn.HeaderText = "Date2";
            date2DataGridViewTextBoxColumn.Name = "date2DataGridViewTextBoxColumn";
            sourceTitleDataGridViewTextBoxColumn.DataPropertyName = "SourceTitle";
            sourceTitleDataGridViewTextBoxColumn.HeaderText = "SourceTitle";
            sourceTitleDataGridViewTextBoxColumn.Name = "sourceTitleDataGridViewTextBoxColumn";
            seriesTitleDataGridViewTextBoxColumn.DataPropertyName = "SeriesTitle";
            seriesTitleDataGridViewTextBoxColumn.HeaderText = "SeriesTitle";
            seriesTitleDataGridViewTextBoxColumn.Name = "seriesTitleDataGridViewTextBoxColumn";
            periodicalDataGridViewTextBoxColumn.DataPropertyName = "Periodical";
            periodicalDataGridViewTextBoxColumn.HeaderText = "Periodical";
            periodicalDataGridViewTextBoxColumn.Name = "periodicalDataGridViewTextBoxColumn";
            volumeDataGridViewTextBoxColumn.DataPropertyName = "Volume";
            volumeDataGridViewTextBoxColumn.HeaderText = "Volume";
            volumeDataGridViewTextBoxColumn.Name = "volumeDataGridViewTextBoxColumn";
            issueDataGridViewTextBoxColumn.DataPropertyName = "Issue";
            issueDataGridViewTextBoxColumn.HeaderText = "Issue";
            issueDataGridViewTextBoxColumn.Name = "issueDataGridViewTextBoxColumn";
            pagesDataGridViewTextBoxColumn.DataPropertyName = "Pages";
            pagesDataGridViewTextBoxColumn.HeaderText = "Pages";
            pagesDataGridViewTextBoxColumn.Name = "pagesDataGridViewTextBoxColumn";
            publisherDataGridViewTextBoxColumn.DataPropertyName = "Publisher";
            publisherDataGridViewTextBoxColumn.HeaderText = "Publisher";
            publisherDataGridViewTextBoxColumn.Name = "publisherDataGridViewTextBoxColumn";
            publPlaceDataGridViewTextBoxColumn.DataPropertyName = "PublPlace";
            publPlaceDataGridViewTextBoxColumn.HeaderText = "PublPlace";
            publPlaceDataGridViewTextBoxColumn.Name = "publPlaceDataGridViewTextBoxColumn";
            editionDataGridViewTextBoxColumn.DataPropertyName = "Edition";
            editionDataGridViewTextBoxColumn.HeaderText = "Edition";
            editionDataGridViewTextBoxColumn.Name = "editionDataGridViewTextBoxColumn";
            iSSNISBNDataGridViewTextBoxColumn.DataPropertyName = "ISSN_ISBN";
            iSSNISBNDataGridViewTextBoxColumn.HeaderText = "ISSN_ISBN";
            iSSNISBNDataGridViewTextBoxColumn.Name = "iSSNISBNDataGridViewTextBoxColumn";
            webLinksDataGridViewTextBoxColumn.DataPropertyName = "WebLinks";
            webLinksDataGridViewTextBoxColumn.HeaderText = "WebLinks";
            webLinksDataGridViewTextBoxColumn.Name = "webLinksDataGridViewTextBoxColumn";
            miscellaneous1DataGridViewTextBoxColumn.DataPropertyName = "Miscellaneous1";
            miscellaneous1DataGridViewTextBoxColumn.HeaderText = "Miscellaneous1";
            miscellaneous1DataGridViewTextBoxColumn.Name = "miscellaneous1DataGridViewTextBoxColumn";
            miscellaneous2DataGridViewTextBoxColumn.DataPropertyName = "Miscellaneous2";
            miscellaneous2DataGridViewTextBoxColumn.HeaderText = "Miscellaneous2";
            miscellaneous2DataGridViewTextBoxColumn.Name = "miscellaneous2DataGridViewTextBoxColumn";
            miscellaneous3DataGridViewTextBoxColumn.DataPropertyName = "Miscellaneous3";
            miscellaneous3DataGridViewTextBoxColumn.HeaderText = "Miscellaneous3";
            miscellaneous3DataGridViewTextBoxColumn.Name = "miscellaneous3DataGridViewTextBoxColumn";
            childAddressDataGridViewTextBoxColumn.DataPropertyName = "Child_Address";
            childAddressDataGridViewTextBoxColumn.HeaderText = "Child_Address";
            childAddressDataGridViewTextBoxColumn.Name = "childAddressDataGridViewTextBoxColumn";
            childReprintStatusDataGridViewTextBoxColumn.DataPropertyName = "Child_ReprintStatus";
            childReprintStatusDataGridViewTextBoxColumn.HeaderText = "Child_ReprintStatus";
            childReprintStatusDataGridViewTextBoxColumn.Name = "childReprintStatusDataGridViewTextBoxColumn";
            userDef1DataGridViewTextBoxColumn.DataPropertyName = "UserDef1";
            userDef1DataGridViewTextBoxColumn.HeaderText = "UserDef1";
            userDef1DataGridViewTextBoxColumn.Name = "userDef1DataGridViewTextBoxColumn";
            userDef2DataGridViewTextBoxColumn.DataPropertyName = "UserDef2";
            userDef2DataGridViewTextBoxColumn.HeaderText = "UserDef2";
            userDef2DataGridViewTextBoxColumn.Name = "userDef2DataGridViewTextBoxColumn";
            userDef3DataGridViewTextBoxColumn.DataPropertyName = "UserDef3";
            userDef3DataGridViewTextBoxColumn.HeaderText = "UserDef3";
            userDef3DataGridViewTextBoxColumn.Name = "userDef3DataGridViewTextBoxColumn";
            userDef4DataGridViewTextBoxColumn.DataPropertyName = "UserDef4";
            userDef4DataGridViewTextBoxColumn.HeaderText = "UserDef4";
            userDef4DataGridViewTextBoxColumn.Name = "userDef4DataGridViewTextBoxColumn";
            userDef5DataGridViewTextBoxColumn.DataPropertyName = "UserDef5";
            userDef5DataGridViewTextBoxColumn.HeaderText = "UserDef5";
            userDef5DataGridViewTextBoxColumn.Name = "userDef5DataGridViewTextBoxColumn";
            childPrivateNoteDataGridViewTextBoxColumn.DataPropertyName = "Child_PrivateNote";
            childPrivateNoteDataGridViewTextBoxColumn.HeaderText = "Child_PrivateNote";
            childPrivateNoteDataGridViewTextBoxColumn.Name = "childPrivateNoteDataGridViewTextBoxColumn";
            childPrivateDescriptorDataGridViewTextBoxColumn.DataPropertyName = "Child_PrivateDescriptor";
            childPrivateDescriptorDataGridViewTextBoxColumn.HeaderText = "Child_PrivateDescriptor";
            childPrivateDescriptorDataGridViewTextBoxColumn.Name = "childPrivateDescriptorDataGridViewTextBoxColumn";
            childDescriptorDataGridViewTextBoxColumn.DataPropertyName = "Child_Descriptor";
            childDescriptorDataGridViewTextBoxColumn.HeaderText = "Child_Descriptor";
            childDescriptorDataGridViewTextBoxColumn.Name = "childDescriptorDataGridViewTextBoxColumn";
            childNoteDataGridViewTextBoxColumn.DataPropertyName = "Child_Note";
            childNoteDataGridViewTextBoxColumn.HeaderText = "Child_Note";
            childNoteDataGridViewTextBoxColumn.Name = "childNoteDataGridViewTextBoxColumn";
            childAvailabilityDataGridViewTextBoxColumn.DataPropertyName = "Child_Availability";
            childAvailabilityDataGridViewTextBoxColumn.HeaderText = "Child_Availability";
            childAvailabilityDataGridViewTextBoxColumn.Name = "childAvailabilityDataGridViewTextBoxColumn";

            // dataSetReferenceTypeBindingSource
            dataSetReferenceTypeBindingSource.DataSource = dataSetReferenceType;
            dataSetReferenceTypeBindingSource.Position = 0;

            // dataSetReferenceType
            dataSetReferenceType.DataSetName = "DataSetReferenceType";
            dataSetReferenceType.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;

            // labelDescription
            labelDescription.Dock = DockStyle.Fill;
            helpProvider.SetHelpKeyword(labelDescription, "Reference types");
            helpProvider.SetHelpNavigator(labelDescription, HelpNavigator.KeywordIndex);
            labelDescription.Location = new Point(50, 0);
            labelDescription.Margin = new Padding(0);
            labelDescription.Name = "labelDescription";
            helpProvider.SetShowHelp(labelDescription, true);
            labelDescription.Size = new Size(564, 23);
            labelDescription.TabIndex = 0;
            labelDescription.Text = "Edit the labels for the miscellaneous and user defined fields in dependece of the reference types";
            labelDescription.TextAlign = ContentAlignment.MiddleCenter;

            // tableLayoutPanelMain
            tableLayoutPanelMain.ColumnCount = 4;
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25F));
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25F));
            tableLayoutPanelMain.Controls.Add(buttonAdd, 0, 0);
            tableLayoutPanelMain.Controls.Add(userControlDialogPanel, 0, 2);
            tableLayoutPanelMain.Controls.Add(labelDescription, 1, 0);
            tableLayoutPanelMain.Controls.Add(dataGridViewReferenceType, 0, 1);
            tableLayoutPanelMain.Controls.Add(buttonHistory, 2, 0);
            tableLayoutPanelMain.Controls.Add(buttonFeedback, 3, 0);
            tableLayoutPanelMain.Dock = DockStyle.Fill;
            helpProvider.SetHelpKeyword(tableLayoutPanelMain, "Reference types");
            helpProvider.SetHelpNavigator(tableLayoutPanelMain, HelpNavigator.KeywordIndex);
            tableLayoutPanelMain.Location = new Point(0, 0);
            tableLayoutPanelMain.Margin = new Padding(0);
            tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            tableLayoutPanelMain.RowCount = 3;
            tableLayoutPanelMain.RowStyles.Add(new RowStyle());
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle());
            helpProvider.SetShowHelp(tableLayoutPanelMain, true);
            tableLayoutPanelMain.Size = new Size(664, 311);
            tableLayoutPanelMain.TabIndex = 0;

            // buttonAdd
            buttonAdd.Dock = DockStyle.Left;
            helpProvider.SetHelpKeyword(buttonAdd, "Reference types");
            helpProvider.SetHelpNavigator(buttonAdd, HelpNavigator.KeywordIndex);
            buttonAdd.Image = Properties.Resources.Add;
            buttonAdd.Location = new Point(0, 0);
            buttonAdd.Margin = new Padding(0);
            buttonAdd.Name = "buttonAdd";
            helpProvider.SetShowHelp(buttonAdd, true);
            buttonAdd.Size = new Size(24, 23);
            buttonAdd.TabIndex = 1;
            toolTip.SetToolTip(buttonAdd, "Insert a new reference type entry");
            buttonAdd.UseVisualStyleBackColor = true;
            buttonAdd.Click += buttonAdd_Click;

            // userControlDialogPanel
            tableLayoutPanelMain.SetColumnSpan(userControlDialogPanel, 4);
            userControlDialogPanel.Dock = DockStyle.Fill;
            helpProvider.SetHelpKeyword(userControlDialogPanel, "Reference types");
            helpProvider.SetHelpNavigator(userControlDialogPanel, HelpNavigator.KeywordIndex);
            userControlDialogPanel.Location = new Point(0, 284);
            userControlDialogPanel.Margin = new Padding(0);
            userControlDialogPanel.Name = "userControlDialogPanel";
            userControlDialogPanel.Padding = new Padding(0, 2, 0, 0);
            helpProvider.SetShowHelp(userControlDialogPanel, true);
            userControlDialogPanel.Size = new Size(664, 27);
            userControlDialogPanel.TabIndex = 6;

            // buttonHistory
            buttonHistory.Dock = DockStyle.Left;
            helpProvider.SetHelpKeyword(buttonHistory, "Reference types");
            helpProvider.SetHelpNavigator(buttonHistory, HelpNavigator.KeywordIndex);
            buttonHistory.Image = Properties.Resources.History;
            buttonHistory.Location = new Point(614, 0);
            buttonHistory.Margin = new Padding(0);
            buttonHistory.Name = "buttonHistory";
            helpProvider.SetShowHelp(buttonHistory, true);
            buttonHistory.Size = new Size(24, 23);
            buttonHistory.TabIndex = 2;
            toolTip.SetToolTip(buttonHistory, "View history of selected  dataset");
            buttonHistory.UseVisualStyleBackColor = true;
            buttonHistory.Click += buttonHistory_Click;

            // buttonFeedback
            buttonFeedback.Dock = DockStyle.Right;
            buttonFeedback.Image = Properties.Resources.Feedback;
            buttonFeedback.Location = new Point(640, 0);
            buttonFeedback.Margin = new Padding(0);
            buttonFeedback.Name = "buttonFeedback";
            buttonFeedback.Size = new Size(24, 23);
            buttonFeedback.TabIndex = 3;
            toolTip.SetToolTip(buttonFeedback, "Send feddback");
            buttonFeedback.UseVisualStyleBackColor = true;
            buttonFeedback.Click += buttonFeedback_Click;

            // FormReferenceType
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(664, 311);
            Controls.Add(tableLayoutPanelMain);
            helpProvider.SetHelpKeyword(this, "Reference types");
            helpProvider.SetHelpNavigator(this, HelpNavigator.KeywordIndex);
            helpProvider.SetHelpString(this, "");
            Icon = (Icon) resources.GetObject("$this.Icon");
            Name = "FormReferenceType";
            helpProvider.SetShowHelp(this, true);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Reference types";
            FormClosing += FormReferenceType_FormClosing;
            ((System.ComponentModel.ISupportInitialize) dataGridViewReferenceType).EndInit();
            ((System.ComponentModel.ISupportInitialize) dataSetReferenceTypeBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize) dataSetReferenceType).EndInit();
            tableLayoutPanelMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
