/*
 * Collects the settings for importing a reference file into the database and passes them to
 * ReferenceImport. The constructor runs initForm, which fills every list from database queries,
 * attaches the lazy loaders for the user-defined table and column lists, restores saved choices,
 * and then loads projects. Start checks the required fields, builds the keyword map and the five
 * "Table.Column" targets, and passes them to ImportDataFromRisFile. The IDs it returns gather in
 * ImportList. Choices go to FormImportSettings.Default in two ways: user commits in some lists
 * change it in memory, and closing the form saves it.
 */
using DiversityReferences.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace DiversityReferences
{
    public partial class FormImport : Form
    {

        #region Parameter

        DataTable _DtPeriodicalMapping;

        /// <summary>
        /// Backing field for ImportList. It stays null until the property is first read.
        /// </summary>
        private HashSet<int> _ImportList;
        /// <summary>
        /// IDs from every successful Start click made while the form was open. Because it is a set,
        /// an ID returned by two runs is stored once. The getter creates the set on first use, so
        /// readers never get null.
        /// </summary>
        public HashSet<int> ImportList
        {
            get
            {
                if (this._ImportList == null)
                {
                    this._ImportList = new HashSet<int>();
                }
                return this._ImportList;
            }
        }

        #endregion

        #region Construction

        public FormImport()
        {
            // The designer setup must come first, because initForm reads and binds the controls it
            // creates.
            InitializeComponent();
            this.initForm();
        }

        /// <summary>
        /// The dialog is recreated only if the field is null. The start folder is set again on each
        /// click. The text box changes only on OK, so cancelling keeps the earlier path.
        /// </summary>
        private void buttonOpenFile_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog == null)
                this.openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = DiversityWorkbench.WorkbenchResources.WorkbenchDirectory.WorkbenchDirectoryModule();
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.textBoxFileName.Text = this.openFileDialog.FileName;
            }
        }

        #endregion

        #region Set comboboxes

        /// <summary>
        /// Order matters. The lists are bound before getSettings, because it sets SelectedIndex
        /// values and searches the responsible rows. Those calls need items in place, or they throw
        /// inside getSettings' catch. Index 0 of the format list is the RIS entry. The project list
        /// is filled last, and no saved project is restored.
        /// </summary>
        private void initForm()
        {
            this.setExternalDBSource();
            this.setResponsibleSource();
            this.setLanguageSource();
            this.setReferenceCollectionSource();
            this.setDescriptorElementSource();
            this.comboBoxImportFormat.SelectedIndex = 0;
            this.setUserDefinedMappingSource();
            this.getSettings();
            this.initProject();
        }

        private void initProject()
        {
            // The list shows project names and keeps ProjectID as its value. ProjectID() reads
            // that value back from the selected row.
            DataTable dt = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter("SELECT Project, ProjectID FROM ProjectList ORDER BY Project", DiversityWorkbench.Settings.ConnectionString);
            adapter.Fill(dt);
            this.comboBoxProject.DataSource = dt;
            this.comboBoxProject.DisplayMember = "Project";
            this.comboBoxProject.ValueMember = "ProjectID";
        }

        private int ProjectID()
        {
            // Returns 0 when no project is selected or the value does not parse as an int. That 0
            // is what Start passes on.
            int id = 0;
            DataRowView r = (DataRowView)this.comboBoxProject.SelectedItem;
            if (r != null)
                int.TryParse(r["ProjectID"].ToString(), out id);
            return id;
        }

        private void getSettings()
        {
            // One catch covers every step. If a step throws, the rest is skipped. For example, a
            // saved Mapping_2_Index beyond the list length throws, so no user-defined table or
            // column is restored.
            try
            {
                // Only four tags are saved, and they go to the left-hand rows 1, 3, 5 and 7. Rows
                // 2, 4, 6 and 8 always start empty.
                this.textBoxDescriptorElement1.Text = FormImportSettings.Default.Mapping_1;
                this.textBoxDescriptorElement3.Text = FormImportSettings.Default.Mapping_2;
                this.textBoxDescriptorElement5.Text = FormImportSettings.Default.Mapping_3;
                this.textBoxDescriptorElement7.Text = FormImportSettings.Default.Mapping_4;
                this.comboBoxReferenceCollection.Text = FormImportSettings.Default.Collection;
                this.comboBoxSource.Text = FormImportSettings.Default.Source;
                this.textBoxAvailability.Text = FormImportSettings.Default.AvailabilitySeparator;

                // A saved index is used only when nothing is selected yet and the index is not -1.
                // Otherwise the current login's ID from dbo.UserID() is matched against the UserID
                // column of the bound rows.
                if (this.comboBoxResponsible.SelectedItem == null
                    && FormImportSettings.Default.Responsible_Index > -1)
                {
                    this.comboBoxResponsible.SelectedIndex = FormImportSettings.Default.Responsible_Index;
                }
                else
                {
                    string UserID = DiversityWorkbench.Forms.FormFunctions.SqlExecuteScalar("SELECT dbo.UserID()", false);
                    int id = 0;
                    if (int.TryParse(UserID, out id))
                    {
                        foreach (DataRowView r in this.comboBoxResponsible.Items)
                        {
                            // The cast requires the UserID column to hold an int. Any other type
                            // throws and ends getSettings through the catch.
                            if ((int)r["UserID"] == id)
                            {
                                this.comboBoxResponsible.SelectedItem = r;
                                break;
                            }
                        }
                    }
                }
                // Only the first list's count is checked. All eight lists come from the same
                // query, so they have the same number of rows.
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

                // An empty saved value leaves the designer text in place, for example
                // "ReferenceTitle" in the table boxes and "UserDef1" in the first column box.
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
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Both language lists show one table, each through its own copy so that each keeps its own
        /// choice. Both lists start on the row whose Code is "en".
        /// </summary>
        private void setLanguageSource()
        {
            string SQL = "SELECT Code, Description AS DisplayText FROM dbo.WorkbenchISO_Language_Enum ORDER BY DisplayOrder ";
            SqlDataAdapter adapter = new SqlDataAdapter(SQL, DiversityWorkbench.Settings.ConnectionString);
            DataTable dt = new DataTable();
            adapter.Fill(dt);
            this.comboBoxLanguageCode.DataSource = dt;
            this.comboBoxLanguageCode.DisplayMember = "DisplayText";
            this.comboBoxLanguageCode.ValueMember = "Code";
            this.comboBoxLanguageDescriptors.DataSource = dt.Copy();
            this.comboBoxLanguageDescriptors.DisplayMember = "DisplayText";
            this.comboBoxLanguageDescriptors.ValueMember = "Code";
            // Counts the rows before the one whose Code is "en". For example, if "en" is the third
            // row in DisplayOrder, the index is 2.
            int index = 0;
            foreach (DataRow r in dt.Rows)
            {
                if (r[0].ToString() == "en")
                    break;
                index++;
            }
            this.comboBoxLanguageCode.SelectedIndex = index;
            this.comboBoxLanguageDescriptors.SelectedIndex = index;
        }

        private void setExternalDBSource()
        {
            // Only distinct, non-empty ImportedFrom values are offered. The list is not a
            // drop-down-only list, so a new source name can be typed. Start requires this text to
            // be non-empty.
            string SQL = "SELECT DISTINCT ImportedFrom " +
                "FROM ReferenceTitle WHERE LEN(ImportedFrom) > 0";
            SqlDataAdapter adapter = new SqlDataAdapter(SQL, DiversityWorkbench.Settings.ConnectionString);
            DataTable dt = new DataTable();
            adapter.Fill(dt);
            this.comboBoxSource.DataSource = dt;
            this.comboBoxSource.DisplayMember = "ImportedFrom";
            this.comboBoxSource.ValueMember = "ImportedFrom";
        }

        private void setReferenceCollectionSource()
        {
            // Offers the distinct contents of descriptors whose element is "ReferenceCollection",
            // sorted. The box is editable, and Start passes its Text, so a typed collection name
            // is used as typed.
            string SQL = "SELECT DISTINCT ReferenceDescriptor.[Content] " +
                "FROM ReferenceDescriptor INNER JOIN ReferenceDescriptorElement ON ReferenceDescriptor.ElementID = ReferenceDescriptorElement.ElementID WHERE " +
                "(ReferenceDescriptorElement.ElementAbbrev = N'ReferenceCollection') ORDER BY ReferenceDescriptor.[Content]";
            SqlDataAdapter adapter = new SqlDataAdapter(SQL, DiversityWorkbench.Settings.ConnectionString);
            DataTable dt = new DataTable();
            adapter.Fill(dt);
            this.comboBoxReferenceCollection.DataSource = dt;
            this.comboBoxReferenceCollection.DisplayMember = "Content";
            this.comboBoxReferenceCollection.ValueMember = "Content";
        }

        private void setDescriptorElementSource()
        {
            string SQL = "SELECT ElementID, ElementLabel FROM ReferenceDescriptorElement ORDER BY DisplayOrder";
            SqlDataAdapter adapter = new SqlDataAdapter(SQL, DiversityWorkbench.Settings.ConnectionString);
            // A single adapter fills a new DataTable for each list. Two lists bound to one table
            // share a position in WinForms, so picking an element in one row would change the
            // others.
            List<ComboBox> lists = new List<ComboBox>();
            lists.Add(this.comboBoxDescriptorElement1);
            lists.Add(this.comboBoxDescriptorElement2);
            lists.Add(this.comboBoxDescriptorElement3);
            lists.Add(this.comboBoxDescriptorElement4);
            lists.Add(this.comboBoxDescriptorElement5);
            lists.Add(this.comboBoxDescriptorElement6);
            lists.Add(this.comboBoxDescriptorElement7);
            lists.Add(this.comboBoxDescriptorElement8);
            foreach (ComboBox c in lists)
            {
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                c.DataSource = dt;
                c.DisplayMember = "ElementLabel";
                c.ValueMember = "ElementID";
            }
        }

        /// <summary>
        /// Builds a map from the file's keyword tag, typed in a text box, to the ElementID chosen
        /// beside it. For example, "KW" next to an element with ID 3 gives {"KW", 3}. Rows with an
        /// empty tag or no selection are skipped. A repeated tag keeps its first pair, and the
        /// rows after it still count.
        /// </summary>
        private Dictionary<string, int> DescriptorElementMapping
        {
            get
            {
                Dictionary<string, int> dict = new Dictionary<string, int>();
                List<ComboBox> elements = new List<ComboBox>();
                elements.Add(this.comboBoxDescriptorElement1);
                elements.Add(this.comboBoxDescriptorElement2);
                elements.Add(this.comboBoxDescriptorElement3);
                elements.Add(this.comboBoxDescriptorElement4);
                elements.Add(this.comboBoxDescriptorElement5);
                elements.Add(this.comboBoxDescriptorElement6);
                elements.Add(this.comboBoxDescriptorElement7);
                elements.Add(this.comboBoxDescriptorElement8);
                List<TextBox> mappings = new List<TextBox>();
                mappings.Add(this.textBoxDescriptorElement1);
                mappings.Add(this.textBoxDescriptorElement2);
                mappings.Add(this.textBoxDescriptorElement3);
                mappings.Add(this.textBoxDescriptorElement4);
                mappings.Add(this.textBoxDescriptorElement5);
                mappings.Add(this.textBoxDescriptorElement6);
                mappings.Add(this.textBoxDescriptorElement7);
                mappings.Add(this.textBoxDescriptorElement8);
                try
                {
                    // Exactly eight rows are read. Tags are compared as typed: case and spaces
                    // count, so "KW", "kw" and "KW " are three keys. If a SelectedValue fails
                    // int.Parse, the catch returns the pairs collected so far.
                    for (int i = 0; i < 8; i++)
                    {
                        if (mappings[i].Text.Length > 0
                            && elements[i].SelectedValue != null
                            && !dict.ContainsKey(mappings[i].Text))
                        {
                            dict.Add(mappings[i].Text, int.Parse(elements[i].SelectedValue.ToString()));
                        }
                    }
                }
                catch
                {

                }
                return dict;
            }
        }

        private void setResponsibleSource()
        {
            // A blank CombinedNameCache falls back to LoginName. A NULL one is not blank for LEN,
            // so that row keeps the NULL name.
            string SQL = "SELECT case when LEN(RTRIM([CombinedNameCache])) = 0 then [LoginName] else [CombinedNameCache] end AS UserName, [ID] AS UserID FROM [dbo].[UserProxy]";
            SqlDataAdapter adapter = new SqlDataAdapter(SQL, DiversityWorkbench.Settings.ConnectionString);
            DataTable dt = new DataTable();
            adapter.Fill(dt);
            this.comboBoxResponsible.DataSource = dt;
            this.comboBoxResponsible.DisplayMember = "UserName";
            this.comboBoxResponsible.ValueMember = "UserID";
        }

        private void setUserDefinedMappingSource()
        {
            List<ComboBox> Tables = new List<ComboBox>();
            Tables.Add(this.comboBoxTableUserDefined1);
            Tables.Add(this.comboBoxTableUserDefined2);
            Tables.Add(this.comboBoxTableUserDefined3);
            Tables.Add(this.comboBoxTableUserDefined4);
            Tables.Add(this.comboBoxTableUserDefined5);
            // Each table box carries its column box in Tag. setTableList and setColumnList use it
            // to find which column list belongs to the table that raised the event.
            this.comboBoxTableUserDefined1.Tag = this.comboBoxColumnUserDef1;
            this.comboBoxTableUserDefined2.Tag = this.comboBoxColumnUserDef2;
            this.comboBoxTableUserDefined3.Tag = this.comboBoxColumnUserDef3;
            this.comboBoxTableUserDefined4.Tag = this.comboBoxColumnUserDef4;
            this.comboBoxTableUserDefined5.Tag = this.comboBoxColumnUserDef5;
            foreach (ComboBox tableBox in Tables)
            {
                // The table list is loaded from the database each time a drop-down opens, not at
                // start-up. A new table choice then reloads the column list.
                tableBox.DropDown += new EventHandler(setTableList);
                tableBox.SelectedIndexChanged += new EventHandler(setColumnList);
            }
        }

        private void setTableList(object sender, EventArgs e)
        {
            try
            {
                ComboBox c = (ComboBox)sender;
                ComboBox columnBox = (ComboBox)c.Tag;
                // Rebinding the DataSource resets the displayed text, so the current text is kept
                // here and written back after binding.
                string table = c.Text;
                // Lists tables whose names start with "Reference", minus six named tables, in name
                // order.
                string SQL = "select name from sys.tables where name like 'Reference%' and name <> 'ReferenceDescriptorElement' and name <> 'ReferenceDescriptorElementRelation' " +
                    "and name <> 'Ref_Type_Enum' and name <> 'Ref_AvailabilityReprintStatus_Enum' and name <> 'ReferencePeriodical' and name <> 'ReferencePeriodicalSynonym' order by name";
                DataTable dt = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter(SQL, DiversityWorkbench.Settings.ConnectionString);
                adapter.Fill(dt);
                // setColumnList is detached while the list is rebound and the text restored.
                // Otherwise binding would fire it and replace the column list, losing the column
                // already chosen.
                c.SelectedIndexChanged -= setColumnList;
                c.DataSource = dt;
                c.DisplayMember = "name";
                c.ValueMember = "name";
                c.Text = table;
                c.SelectedIndexChanged += setColumnList;
            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
            }
        }

        private void setColumnList(object sender, EventArgs e)
        {
            try
            {
                ComboBox c = (ComboBox)sender;
                ComboBox columnBox = (ComboBox)c.Tag;
                string table = c.Text;
                // Lists the chosen table's columns by name, leaving out names that begin with
                // "Log" or end with "ID". For example, columns named "LogCreatedWhen" or
                // "ParentRefID" would not appear. The table name goes in as the @TableName
                // parameter.
                string SQL = "select sys.columns.name from sys.tables, sys.columns where sys.columns.object_id = sys.tables.object_id and sys.tables.name = @TableName and sys.columns.name not like 'Log%' and sys.columns.name not like '%ID' order by sys.columns.name";
                DataTable dt = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter(SQL, DiversityWorkbench.Settings.ConnectionString);
                adapter.SelectCommand.Parameters.AddWithValue("@TableName", table);
                adapter.Fill(dt);
                columnBox.DataSource = dt;
                columnBox.DisplayMember = "name";
                columnBox.ValueMember = "name";
            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
            }
        }

        #endregion

        private void buttonStart_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in this order, and the first empty field shows its message and stops
                // the click. The format check only tests that some entry is chosen; the same
                // import call follows for either entry.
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
                // Always five entries, in box order, each written as "Table.Column". With
                // untouched defaults the first is "ReferenceTitle.UserDef1".
                List<string> UserDefined = new List<string>();
                UserDefined.Add(this.comboBoxTableUserDefined1.Text + "." + this.comboBoxColumnUserDef1.Text);
                UserDefined.Add(this.comboBoxTableUserDefined2.Text + "." + this.comboBoxColumnUserDef2.Text);
                UserDefined.Add(this.comboBoxTableUserDefined3.Text + "." + this.comboBoxColumnUserDef3.Text);
                UserDefined.Add(this.comboBoxTableUserDefined4.Text + "." + this.comboBoxColumnUserDef4.Text);
                UserDefined.Add(this.comboBoxTableUserDefined5.Text + "." + this.comboBoxColumnUserDef5.Text);

                ReferenceImport I = new ReferenceImport();
                // If the path does not exist, the click ends here without a message and ImportList
                // stays unchanged.
                if (File.Exists(this.textBoxFileName.Text))
                {
                    // The responsible ID is parsed from the selected row, and the project is 0
                    // when none is chosen. The update flag is true unless "Only append new data"
                    // is selected. If a language list has no selection, ToString throws, and the
                    // catch shows the exception text.
                    HashSet<int> Added = I.ImportDataFromRisFile(this.comboBoxSource.Text, this.textBoxFileName.Text, 
                        this.checkBoxAsPrivateDescriptors.Checked,
                        int.Parse(this.comboBoxResponsible.SelectedValue.ToString()), this.ProjectID(), this.comboBoxReferenceCollection.Text,
                        this.comboBoxLanguageCode.SelectedValue.ToString(), 
                        this.comboBoxLanguageDescriptors.SelectedValue.ToString(),
                        this.textBoxAvailability.Text,
                        this.radioButtonUpdate.Checked,
                        UserDefined,
                        this.DescriptorElementMapping);
                    // The count covers this run only. The loop below merges the returned IDs into
                    // ImportList, so repeated runs add to it.
                    MessageBox.Show(Added.Count.ToString() + " datasets imported");
                    foreach (int i in Added)
                        this.ImportList.Add(i);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void FormImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The four tag boxes saved here are the same odd rows that getSettings restores.
            FormImportSettings.Default.Mapping_1 = this.textBoxDescriptorElement1.Text;
            FormImportSettings.Default.Mapping_2 = this.textBoxDescriptorElement3.Text;
            FormImportSettings.Default.Mapping_3 = this.textBoxDescriptorElement5.Text;
            FormImportSettings.Default.Mapping_4 = this.textBoxDescriptorElement7.Text;
            FormImportSettings.Default.Collection = this.comboBoxReferenceCollection.Text;
            FormImportSettings.Default.Source = this.comboBoxSource.Text;
            FormImportSettings.Default.AvailabilitySeparator = this.textBoxAvailability.Text;
            FormImportSettings.Default.Responsible_Index = this.comboBoxResponsible.SelectedIndex;

            // This is the only Save call shown. Mapping indexes and user-defined tables and
            // columns are changed in memory by the commit handlers below, and are persisted only
            // by this call.
            FormImportSettings.Default.Save();
        }

        private void comboBoxDescriptorElement1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires for user picks, not for the SelectedIndex values set
            // in getSettings. So only real choices change the stored index. Only the odd rows have
            // these handlers: row 1 stores Mapping_1, row 3 Mapping_2, row 5 Mapping_3 and row 7
            // Mapping_4.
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
            // The table boxes hold DataRowView items only after a drop-down has bound them in
            // setTableList, which happens before a pick can be committed. Column 0 is the "name"
            // column of that query.
            DataRowView r = (DataRowView)this.comboBoxTableUserDefined1.SelectedItem;
            FormImportSettings.Default.UserDef1Table = r[0].ToString();
        }

        private void comboBoxTableUserDefined2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView r = (DataRowView)this.comboBoxTableUserDefined2.SelectedItem;
            FormImportSettings.Default.UserDef2Table = r[0].ToString();
        }

        private void comboBoxTableUserDefined3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView r = (DataRowView)this.comboBoxTableUserDefined3.SelectedItem;
            FormImportSettings.Default.UserDef3Table = r[0].ToString();
        }

        private void comboBoxTableUserDefined4_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView r = (DataRowView)this.comboBoxTableUserDefined4.SelectedItem;
            FormImportSettings.Default.UserDef4Table = r[0].ToString();
        }

        private void comboBoxTableUserDefined5_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView r = (DataRowView)this.comboBoxTableUserDefined5.SelectedItem;
            FormImportSettings.Default.UserDef5Table = r[0].ToString();
        }

        private void comboBoxColumnUserDef1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The column boxes are bound by setColumnList to a one-column table, so r[0] is the
            // column name that is stored.
            DataRowView r = (DataRowView)this.comboBoxColumnUserDef1.SelectedItem;
            FormImportSettings.Default.UserDef1Column = r[0].ToString();
        }

        private void comboBoxColumnUserDef2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView r = (DataRowView)this.comboBoxColumnUserDef2.SelectedItem;
            FormImportSettings.Default.UserDef2Column = r[0].ToString();
        }

        private void comboBoxColumnUserDef3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView r = (DataRowView)this.comboBoxColumnUserDef3.SelectedItem;
            FormImportSettings.Default.UserDef3Column = r[0].ToString();
        }

        private void comboBoxColumnUserDef4_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView r = (DataRowView)this.comboBoxColumnUserDef4.SelectedItem;
            FormImportSettings.Default.UserDef4Column = r[0].ToString();
        }

        private void comboBoxColumnUserDef5_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView r = (DataRowView)this.comboBoxColumnUserDef5.SelectedItem;
            FormImportSettings.Default.UserDef5Column = r[0].ToString();
        }


    }
}
