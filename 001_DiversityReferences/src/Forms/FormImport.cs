/*
 * Runs a dialog that imports reference records from a file into the database. The constructor
 * calls initForm, which fills every drop-down with SQL queries over the workbench connection,
 * restores earlier choices from FormImportSettings and loads the project list. Each table box for
 * user-defined fields loads its table list when opened and, once a table is picked, loads that
 * table's columns into the column box linked through its Tag. Start checks the required inputs,
 * then passes them to ReferenceImport.ImportDataFromRisFile together with the user-defined targets
 * and the descriptor mapping, and collects the returned IDs in ImportList. Selection handlers
 * write choices into the settings, and closing the form saves them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using DiversityWorkbench;
using DiversityWorkbench.Forms;
using System.IO;
using System.Collections.ObjectModel;
using DiversityReferences.Forms;

namespace DiversityReferences.Forms
{
    public partial class FormImport : Form
    {

        private DataTable _DtPeriodicalMapping;
        /// <summary>
        /// Created on first read, so callers always get a set. It gathers IDs across every import
        /// run while this form instance lives, and the HashSet drops IDs that are returned twice.
        /// </summary>
        private HashSet<int> _ImportList = null;
        public HashSet<int> ImportList
        {
            get 
            {
                if(_ImportList == null)
                    _ImportList = new HashSet<int>();
                return _ImportList; 
            }
        }

        public FormImport()
        {
            // InitializeComponent has to run first because initForm binds data to the controls it
            // creates.
            InitializeComponent();
            this.initForm();
        }

        private void buttonOpenFile_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog == null)
            {
                this.openFileDialog = new OpenFileDialog();
            }
            // The start folder is reset on every click, so the dialog opens in the workbench
            // module directory rather than the folder picked last time.
            this.openFileDialog.InitialDirectory = DiversityWorkbench.WorkbenchResources.WorkbenchDirectory.WorkbenchDirectoryModule();

            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.textBoxFileName.Text = this.openFileDialog.FileName;
            }
        }

        #region Setup form
        /// <summary>
        /// inits the form on loading the form
        /// </summary>
        private void initForm()
        {
            // The data sources are filled before getSettings so that the stored indices and texts
            // point into lists that already hold rows.
            this.setExternalDBSource();
            this.setResponsibleSource();
            this.setLanguageSource();
            this.setReferenceCollectionSource();
            this.setDescriptorElementSource();

            // Index 0 is the "Reference Manager (RIS)" entry from the designer item list.
            this.comboBoxImportFormat.SelectedIndex = 0;
            this.setUserDefinedMappingSource();

            this.getSettings();
            // The project list is loaded after the settings, and no project choice is restored
            // from them.
            this.initProject();
        }

        private void initProject()
        {
            DataTable dtProj = new System.Data.DataTable();
            // Rows are ordered by project name. ProjectID() later reads the ProjectID column of
            // the selected row.
            SqlDataAdapter aProj = new System.Data.SqlClient.SqlDataAdapter("SELECT Project, ProjectID FROM ProjectList ORDER BY Project", DiversityWorkbench.Settings.ConnectionString);
            aProj.Fill(dtProj);
            this.comboBoxProject.DataSource = dtProj;
            this.comboBoxProject.DisplayMember = "Project";
            this.comboBoxProject.ValueMember = "ProjectID";
        }

        private int ProjectID()
        {
            int i = 0;
            // Falls back to 0 when nothing is selected or the value does not parse as an integer.
            if (this.comboBoxProject.SelectedItem != null)
                int.TryParse(((DataRowView)this.comboBoxProject.SelectedItem)["ProjectID"].ToString(), out i);
            return i;
        }
        /// <summary>
        /// Restores the four stored mapping texts into text boxes 1, 3, 5 and 7, plus the
        /// collection, source, separator, responsible person, mapping indices and user-defined
        /// targets. Any exception, for example a stored index beyond the list length, ends the
        /// method quietly, so the later settings in the block are not applied.
        /// </summary>
        private void getSettings()
        {
            try
            {
                this.textBoxDescriptorElement1.Text = FormImportSettings.Default.Mapping_1;
                this.textBoxDescriptorElement3.Text = FormImportSettings.Default.Mapping_2;
                this.textBoxDescriptorElement5.Text = FormImportSettings.Default.Mapping_3;
                this.textBoxDescriptorElement7.Text = FormImportSettings.Default.Mapping_4;
                this.comboBoxReferenceCollection.Text = FormImportSettings.Default.Collection;
                this.comboBoxSource.Text = FormImportSettings.Default.Source;
                this.textBoxAvailability.Text = FormImportSettings.Default.AvailabilitySeparator;
                // If a stored index applies, it is used. Otherwise the current database user is
                // looked up. For example, if dbo.UserID() returns "12", the row whose UserID is 12
                // is selected. A result that does not parse as an integer leaves the selection
                // unchanged.
                if (this.comboBoxResponsible.SelectedItem == null && FormImportSettings.Default.Responsible_Index > -1)
                    this.comboBoxResponsible.SelectedIndex = FormImportSettings.Default.Responsible_Index;
                else
                {
                    string user = DiversityWorkbench.Forms.FormFunctions.SqlExecuteScalar(
                        "SELECT dbo.UserID()", false);
                    int userID = 0;
                    if (int.TryParse(user, out userID))
                    {
                        foreach (DataRowView dr in this.comboBoxResponsible.Items)
                        {
                            if ((int)dr["UserID"] == userID)
                            {
                                this.comboBoxResponsible.SelectedItem = dr;
                                break;
                            }
                        }
                    }
                }

                // Only the first box's item count is checked. Boxes 3, 5 and 7 are filled by the
                // same query, so they hold the same rows. Boxes 2, 4, 6 and 8 have no stored
                // index.
                if (this.comboBoxDescriptorElement1.Items.Count > 0)
                {
                    if (FormImportSettings.Default.Mapping_1_Index > -1)
                        this.comboBoxDescriptorElement1.SelectedIndex = FormImportSettings.Default.Mapping_1_Index;
                    if (FormImportSettings.Default.Mapping_2_Index > -1)
                        this.comboBoxDescriptorElement3.SelectedIndex = FormImportSettings.Default.Mapping_2_Index;
                    if (FormImportSettings.Default.Mapping_3_Index > -1)
                        this.comboBoxDescriptorElement5.SelectedIndex = FormImportSettings.Default.Mapping_3_Index;
                    if (FormImportSettings.Default.Mapping_4_Index > -1)
                        this.comboBoxDescriptorElement7.SelectedIndex = FormImportSettings.Default.Mapping_4_Index;
                }

                // An empty stored name keeps the designer text, "ReferenceTitle" for tables and
                // "UserDef1" to "UserDef5" for columns.
                if (FormImportSettings.Default.UserDef1Table.Length > 0)
                    this.comboBoxTableUserDefined1.Text = FormImportSettings.Default.UserDef1Table;
                if (FormImportSettings.Default.UserDef2Table.Length > 0)
                    this.comboBoxTableUserDefined2.Text = FormImportSettings.Default.UserDef2Table;
                if (FormImportSettings.Default.UserDef3Table.Length > 0)
                    this.comboBoxTableUserDefined3.Text = FormImportSettings.Default.UserDef3Table;
                if (FormImportSettings.Default.UserDef4Table.Length > 0)
                    this.comboBoxTableUserDefined4.Text = FormImportSettings.Default.UserDef4Table;
                if (FormImportSettings.Default.UserDef5Table.Length > 0)
                    this.comboBoxTableUserDefined5.Text = FormImportSettings.Default.UserDef5Table;
                if (FormImportSettings.Default.UserDef1Column.Length > 0)
                    this.comboBoxColumnUserDef1.Text = FormImportSettings.Default.UserDef1Column;
                if (FormImportSettings.Default.UserDef2Column.Length > 0)
                    this.comboBoxColumnUserDef2.Text = FormImportSettings.Default.UserDef2Column;
                if (FormImportSettings.Default.UserDef3Column.Length > 0)
                    this.comboBoxColumnUserDef3.Text = FormImportSettings.Default.UserDef3Column;
                if (FormImportSettings.Default.UserDef4Column.Length > 0)
                    this.comboBoxColumnUserDef4.Text = FormImportSettings.Default.UserDef4Column;
                if (FormImportSettings.Default.UserDef5Column.Length > 0)
                    this.comboBoxColumnUserDef5.Text = FormImportSettings.Default.UserDef5Column;

            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Fild the language source for the controls
        /// </summary>
        private void setLanguageSource()
        {
            // Both language boxes show one table, the second through a copy so that each box keeps its
            // own choice. It is ordered by DisplayOrder, so the index found below depends on that order.
            SqlDataAdapter da = new SqlDataAdapter("SELECT Code, Description AS DisplayText FROM dbo.WorkbenchISO_Language_Enum ORDER BY DisplayOrder ",
                DiversityWorkbench.Settings.ConnectionString);
            System.Data.DataTable dt = new System.Data.DataTable();
            da.Fill(dt);
            this.comboBoxLanguageCode.DataSource = dt;
            this.comboBoxLanguageCode.DisplayMember = "DisplayText";
            this.comboBoxLanguageCode.ValueMember = "Code";
            this.comboBoxLanguageDescriptors.DataSource = dt.Copy();
            this.comboBoxLanguageDescriptors.DisplayMember = "DisplayText";
            this.comboBoxLanguageDescriptors.ValueMember = "Code";
            int i = 0;
            foreach (DataRow r in dt.Rows)
            {
                if (r[0].ToString() == "en")
                    break;
                i++;
            }
            this.comboBoxLanguageCode.SelectedIndex = i;
            this.comboBoxLanguageDescriptors.SelectedIndex = i;
        }

        /// <summary>
        /// Fills the source for the external DB source
        /// </summary>
        private void setExternalDBSource()
        {
            // Lists each non-empty ImportedFrom value already in ReferenceTitle once. The box is
            // not a drop-down list, so a new source name can also be typed.
            SqlDataAdapter da = new SqlDataAdapter("SELECT DISTINCT ImportedFrom FROM ReferenceTitle WHERE LEN(ImportedFrom) > 0",
                DiversityWorkbench.Settings.ConnectionString);
            System.Data.DataTable dt = new System.Data.DataTable();
            da.Fill(dt);
            this.comboBoxSource.DataSource = dt;
            this.comboBoxSource.DisplayMember = "ImportedFrom";
            this.comboBoxSource.ValueMember = "ImportedFrom";
        }

        /// <summary>
        /// Fills the drop down list of reference collections
        /// </summary>
        private void setReferenceCollectionSource()
        {
            // Offers the existing contents of descriptors whose element is ReferenceCollection.
            // The box stays editable, so a collection name not yet in the database can be entered.
            string SQL = "SELECT DISTINCT ReferenceDescriptor.[Content] " +
"FROM ReferenceDescriptor INNER JOIN ReferenceDescriptorElement " +
"ON ReferenceDescriptor.ElementID = ReferenceDescriptorElement.ElementID " +
"WHERE (ReferenceDescriptorElement.ElementAbbrev = N'ReferenceCollection') " +
"ORDER BY ReferenceDescriptor.[Content]";

            SqlDataAdapter da = new SqlDataAdapter(SQL, DiversityWorkbench.Settings.ConnectionString);
            System.Data.DataTable dt = new System.Data.DataTable();
            da.Fill(dt);
            this.comboBoxReferenceCollection.DataSource = dt;
            this.comboBoxReferenceCollection.DisplayMember = "Content";
            this.comboBoxReferenceCollection.ValueMember = "Content";
        }

        /// <summary>
        /// Fills the comboboxes for the descriptor elements
        /// </summary>
        private void setDescriptorElementSource()
        {
            // One adapter fills a separate DataTable for each of the eight boxes. If the boxes
            // shared one table, they would share one currency manager and every box would show the
            // same selection.
            SqlDataAdapter da = new SqlDataAdapter("SELECT ElementID, ElementLabel " +
                "FROM ReferenceDescriptorElement ORDER BY DisplayOrder", DiversityWorkbench.Settings.ConnectionString);
            List<ComboBox> Boxes = new List<ComboBox>();
            Boxes.Add(this.comboBoxDescriptorElement1);
            Boxes.Add(this.comboBoxDescriptorElement2);
            Boxes.Add(this.comboBoxDescriptorElement3);
            Boxes.Add(this.comboBoxDescriptorElement4);
            Boxes.Add(this.comboBoxDescriptorElement5);
            Boxes.Add(this.comboBoxDescriptorElement6);
            Boxes.Add(this.comboBoxDescriptorElement7);
            Boxes.Add(this.comboBoxDescriptorElement8);
            foreach (ComboBox Box in Boxes)
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                Box.DataSource = dt;
                Box.DisplayMember = "ElementLabel";
                Box.ValueMember = "ElementID";
            }
        }

        /// <summary>
        /// The mapping of the elements
        /// </summary>
        private Dictionary<string, int> DescriptorElementMapping
        {
            // Rebuilt on every read from the eight text box and combo box pairs in order: the
            // typed text becomes the key and the chosen ElementID the value. For example, "KW" in
            // text box 1 with an element whose ID is 3 in box 1 gives {"KW": 3}. Rows with empty
            // text or no selected value are skipped.
            get
            {
                Dictionary<string, int> Dic = new Dictionary<string, int>();
                List<ComboBox> Boxes = new List<ComboBox>();
                Boxes.Add(this.comboBoxDescriptorElement1);
                Boxes.Add(this.comboBoxDescriptorElement2);
                Boxes.Add(this.comboBoxDescriptorElement3);
                Boxes.Add(this.comboBoxDescriptorElement4);
                Boxes.Add(this.comboBoxDescriptorElement5);
                Boxes.Add(this.comboBoxDescriptorElement6);
                Boxes.Add(this.comboBoxDescriptorElement7);
                Boxes.Add(this.comboBoxDescriptorElement8);
                List<TextBox> Fields = new List<TextBox>();
                Fields.Add(this.textBoxDescriptorElement1);
                Fields.Add(this.textBoxDescriptorElement2);
                Fields.Add(this.textBoxDescriptorElement3);
                Fields.Add(this.textBoxDescriptorElement4);
                Fields.Add(this.textBoxDescriptorElement5);
                Fields.Add(this.textBoxDescriptorElement6);
                Fields.Add(this.textBoxDescriptorElement7);
                Fields.Add(this.textBoxDescriptorElement8);

                // If a selected value fails int.Parse, the loop stops and the pairs added so far
                // are returned.
                try
                {
                    for (int i = 0; i < 8; i++)
                    {
                        // If the same text appears in two rows, the first row's mapping is kept
                        // and the later rows still count.
                        if (Fields[i].Text.Length > 0
                            && Boxes[i].SelectedValue != null
                            && !Dic.ContainsKey(Fields[i].Text))
                            Dic.Add(Fields[i].Text, int.Parse(Boxes[i].SelectedValue.ToString()));
                    }
                }
                catch (Exception ex) { }
                return Dic;
            }
        }

        /// <summary>
        /// Fills the source for the responsible combobox
        /// </summary>
        private void setResponsibleSource()
        {
            // The display name falls back to LoginName when CombinedNameCache is blank. The UserID
            // value is what getSettings matches against and what buttonStart_Click parses as the
            // responsible ID.
            SqlDataAdapter da = new SqlDataAdapter("SELECT case when LEN(RTRIM([CombinedNameCache])) = 0 " +
              "then [LoginName] else [CombinedNameCache] end AS UserName, [ID] AS UserID " +
              "FROM [dbo].[UserProxy]", DiversityWorkbench.Settings.ConnectionString);
            System.Data.DataTable dt = new System.Data.DataTable();
            da.Fill(dt);
            this.comboBoxResponsible.DataSource = dt;
            this.comboBoxResponsible.DisplayMember = "UserName";
            this.comboBoxResponsible.ValueMember = "UserID";
        }

        /// <summary>
        /// Assigns the actions to the comboboxes for user defined fields
        /// </summary>
        private void setUserDefinedMappingSource()
        {
            List<ComboBox> tableBoxes = new List<ComboBox>();
            tableBoxes.Add(this.comboBoxTableUserDefined1);
            tableBoxes.Add(this.comboBoxTableUserDefined2);
            tableBoxes.Add(this.comboBoxTableUserDefined3);
            tableBoxes.Add(this.comboBoxTableUserDefined4);
            tableBoxes.Add(this.comboBoxTableUserDefined5);
            // Each table box carries its column box in Tag, which lets setTableList and
            // setColumnList share one handler for all five rows.
            this.comboBoxTableUserDefined1.Tag = this.comboBoxColumnUserDef1;
            this.comboBoxTableUserDefined2.Tag = this.comboBoxColumnUserDef2;
            this.comboBoxTableUserDefined3.Tag = this.comboBoxColumnUserDef3;
            this.comboBoxTableUserDefined4.Tag = this.comboBoxColumnUserDef4;
            this.comboBoxTableUserDefined5.Tag = this.comboBoxColumnUserDef5;
            foreach (ComboBox tableBox in tableBoxes)
            {
                // The table list is queried again each time a drop-down opens. Selecting a table
                // then refills the column list through setColumnList.
                tableBox.DropDown += new EventHandler(this.setTableList);
                tableBox.SelectedIndexChanged += new EventHandler(this.setColumnList);
            }
        }

        /// <summary>
        /// Extracts the tables of the DiversityReferences instance
        /// </summary>
        private void setTableList(object sender, EventArgs e)
        {
            try
            {
                ComboBox Combo = (ComboBox)sender;
                ComboBox Column = (ComboBox)Combo.Tag;
                string Table = Combo.Text;
                // Offers tables whose names start with "Reference", leaving out the descriptor
                // element, type and reprint status lookup tables and the periodical tables.
                string SQL = "select name " +
                    "from sys.tables " +
                    "where name like 'Reference%' " +
                        "and name <> 'ReferenceDescriptorElement' " + 
                        "and name <> 'ReferenceDescriptorElementRelation' " +
                        "and name <> 'Ref_Type_Enum' " +
                        "and name <> 'Ref_AvailabilityReprintStatus_Enum' " +
                        "and name <> 'ReferencePeriodical' " +
                        "and name <> 'ReferencePeriodicalSynonym' " +
                    "order by name";
                DataTable dt = new System.Data.DataTable();
                SqlDataAdapter da = new SqlDataAdapter(SQL, DiversityWorkbench.Settings.ConnectionString);
                da.Fill(dt);
                // Binding selects the first table; the chosen table is kept and the column list left as it is.
                Combo.SelectedIndexChanged -= this.setColumnList;
                Combo.DataSource = dt;
                Combo.DisplayMember = "name";
                Combo.ValueMember = "name";
                Combo.Text = Table;
                Combo.SelectedIndexChanged += this.setColumnList;
            }
            catch (Exception ex) { ExceptionHandling.WriteToErrorLogFile(ex); }
        }

        /// <summary>
        /// Adds the fields of a DiversityReferences table to the columns combobox
        /// </summary>
        private void setColumnList(object sender, EventArgs e)
        {
            try
            {
                ComboBox Combo = (ComboBox)sender;
                ComboBox Column = (ComboBox)Combo.Tag;
                string Table = Combo.Text;
                // Returns the column names of the chosen table, leaving out names that start with
                // "Log" or end with "ID". For example, LogUpdatedWhen and ReferenceID are dropped.
                string SQL = 
                    "select sys.columns.name " +
                    "from sys.tables, sys.columns " +
                        "where sys.columns.object_id = sys.tables.object_id " +
                        "and sys.tables.name = @Table " +
                        "and sys.columns.name not like 'Log%' " +
                        "and sys.columns.name not like '%ID' " +
                    "order by sys.columns.name";
                DataTable dt = new System.Data.DataTable();
                SqlDataAdapter da = new SqlDataAdapter(SQL, DiversityWorkbench.Settings.ConnectionString);
                // The table name is passed as a parameter, not concatenated, so typed text is only
                // compared against sys.tables.name.
                da.SelectCommand.Parameters.AddWithValue("@Table", Table);
                da.Fill(dt);
                Column.DataSource = dt;
                Column.DisplayMember = "name";
                Column.ValueMember = "name";
            }
            catch (Exception ex) { ExceptionHandling.WriteToErrorLogFile(ex); }
        }

        #endregion

        #region Import
        /// <summary>
        /// Checks the requirements and starts the import
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order, and the first missing input shows its message and stops
                // the import.
                if (this.comboBoxSource.Text.Length == 0)
                {
                    MessageBox.Show("Please specify a source");
                    return;
                }

                if (this.comboBoxImportFormat.Text.Length == 0)
                {
                    MessageBox.Show("Please choose a import format");
                    return;
                }

                if (this.textBoxFileName.Text.Length == 0)
                {
                    MessageBox.Show("Please choose a file");
                    return;
                }

                if (this.comboBoxResponsible.SelectedValue == null)
                {
                    MessageBox.Show("Please choose a responsible");
                    return;
                }

                // Builds one "Table.Column" entry per user-defined slot, in slot order 1 to 5,
                // such as "ReferenceTitle.UserDef1". A slot whose column box is empty still adds
                // an entry ending in ".".
                List<string> list = new List<string>();
                list.Add(this.comboBoxTableUserDefined1.Text + "." + this.comboBoxColumnUserDef1.Text);
                list.Add(this.comboBoxTableUserDefined2.Text + "." + this.comboBoxColumnUserDef2.Text);
                list.Add(this.comboBoxTableUserDefined3.Text + "." + this.comboBoxColumnUserDef3.Text);
                list.Add(this.comboBoxTableUserDefined4.Text + "." + this.comboBoxColumnUserDef4.Text);
                list.Add(this.comboBoxTableUserDefined5.Text + "." + this.comboBoxColumnUserDef5.Text);

                ReferenceImport RI = new ReferenceImport();
                // When no file exists at the given path, the method ends without a message and
                // nothing is imported.
                if (File.Exists(this.textBoxFileName.Text))
                {
                    // Any exception raised while reading the inputs or importing, such as a
                    // responsible value that does not parse, reaches the outer catch and is shown
                    // as a message box.
                    HashSet<int> ImportedReferences = RI.ImportDataFromRisFile(
                        this.comboBoxSource.Text,                                //srcFile,
                        this.textBoxFileName.Text,                               //fileName,
                        this.checkBoxAsPrivateDescriptors.Checked,               //isPrivate,
                        int.Parse(this.comboBoxResponsible.SelectedValue.ToString()),  //responsibleUserID,
                        this.ProjectID(),
                        this.comboBoxReferenceCollection.Text,                   //referenceCollection,
                        this.comboBoxLanguageCode.SelectedValue.ToString(),       //abstractLangCode,
                        this.comboBoxLanguageDescriptors.SelectedValue.ToString(), //descriptorsLangCode,
                        this.textBoxAvailability.Text,                           //availabilitySeparator,
                        this.radioButtonUpdate.Checked ,                         //UpdateExisting
                        list,
                        this.DescriptorElementMapping
                        );
                    // The count covers only this run. The IDs are then merged into ImportList,
                    // which may already hold IDs from earlier runs.
                    MessageBox.Show(ImportedReferences.Count.ToString() + " datasets imported");
                    foreach (int ID in ImportedReferences)
                        this.ImportList.Add(ID);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        private void FormImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The texts and the responsible index are stored here. The mapping indices and
            // user-defined names were already written by the selection handlers, and Save persists
            // all of them together.
            FormImportSettings.Default.Mapping_1 = this.textBoxDescriptorElement1.Text;
            FormImportSettings.Default.Mapping_2 = this.textBoxDescriptorElement3.Text;
            FormImportSettings.Default.Mapping_3 = this.textBoxDescriptorElement5.Text;
            FormImportSettings.Default.Mapping_4 = this.textBoxDescriptorElement7.Text;
            FormImportSettings.Default.Collection = this.comboBoxReferenceCollection.Text;
            FormImportSettings.Default.Source = this.comboBoxSource.Text;
            FormImportSettings.Default.AvailabilitySeparator = this.textBoxAvailability.Text;
            FormImportSettings.Default.Responsible_Index = this.comboBoxResponsible.SelectedIndex;

            FormImportSettings.Default.Save();
        }

        private void comboBoxDescriptorElement1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only on a user choice, so the indices restored in
            // getSettings are not written back. Mapping_1 to Mapping_4 belong to boxes 1, 3, 5 and
            // 7.
            FormImportSettings.Default.Mapping_1_Index = this.comboBoxDescriptorElement1.SelectedIndex;
        }

        private void comboBoxDescriptorElement3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            FormImportSettings.Default.Mapping_2_Index = this.comboBoxDescriptorElement3.SelectedIndex;
        }

        private void comboBoxDescriptorElement5_SelectionChangeCommitted(object sender, EventArgs e)
        {
            FormImportSettings.Default.Mapping_3_Index = this.comboBoxDescriptorElement5.SelectedIndex;
        }

        private void comboBoxDescriptorElement7_SelectionChangeCommitted(object sender, EventArgs e)
        {
            FormImportSettings.Default.Mapping_4_Index = this.comboBoxDescriptorElement7.SelectedIndex;
        }

        private void comboBoxTableUserDefined1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The item is a DataRowView from the list loaded by setTableList, and column 0 holds
            // the table name.
            DataRowView Row = (DataRowView)this.comboBoxTableUserDefined1.SelectedItem;
            FormImportSettings.Default.UserDef1Table = Row[0].ToString();
        }

        private void comboBoxTableUserDefined2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView Row = (DataRowView)this.comboBoxTableUserDefined2.SelectedItem;
            FormImportSettings.Default.UserDef2Table = Row[0].ToString();
        }

        private void comboBoxTableUserDefined3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView Row = (DataRowView)this.comboBoxTableUserDefined3.SelectedItem;
            FormImportSettings.Default.UserDef3Table = Row[0].ToString();
        }

        private void comboBoxTableUserDefined4_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView Row = (DataRowView)this.comboBoxTableUserDefined4.SelectedItem;
            FormImportSettings.Default.UserDef4Table = Row[0].ToString();
        }

        private void comboBoxTableUserDefined5_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView Row = (DataRowView)this.comboBoxTableUserDefined5.SelectedItem;
            FormImportSettings.Default.UserDef5Table = Row[0].ToString();
        }

        private void comboBoxColumnUserDef1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The item is a DataRowView from the list loaded by setColumnList, and column 0 holds
            // the column name. Boxes 2 to 5 follow the same pattern.
            DataRowView Row = (DataRowView)this.comboBoxColumnUserDef1.SelectedItem;
            FormImportSettings.Default.UserDef1Column = Row[0].ToString();
        }

        private void comboBoxColumnUserDef2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView Row = (DataRowView)this.comboBoxColumnUserDef2.SelectedItem;
            FormImportSettings.Default.UserDef2Column = Row[0].ToString();
        }

        private void comboBoxColumnUserDef3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView Row = (DataRowView)this.comboBoxColumnUserDef3.SelectedItem;
            FormImportSettings.Default.UserDef3Column  = Row[0].ToString();
        }

        private void comboBoxColumnUserDef4_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView Row = (DataRowView)this.comboBoxColumnUserDef4.SelectedItem;
            FormImportSettings.Default.UserDef4Column = Row[0].ToString();
        }

        private void comboBoxColumnUserDef5_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView Row = (DataRowView)this.comboBoxColumnUserDef5.SelectedItem;
            FormImportSettings.Default.UserDef5Column = Row[0].ToString();
        }
    }
}
