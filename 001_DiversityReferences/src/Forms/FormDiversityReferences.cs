/*
 * Main window of the references module: it connects to a database, works out the user's rights and
 * whether the database version matches the client, and shows or hides menus to match. A query list
 * finds references. Choosing one loads it into a typed DataSet, with one adapter per part table,
 * and `updateReference` writes it back. `setDatabase` is the central reset that every connection
 * change goes through: it clears the cached rights and user ID, the data and the query list, then
 * checks the version and rights again and rebuilds the query conditions, the reference panel and
 * the menus. Nearly every action that changes what is shown first calls `updateReference`, so
 * pending edits are saved before being replaced. The argument constructor can open a single
 * reference from another program, or run a silent database update and end the process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DiversityWorkbench.Import;
using DiversityWorkbench.Forms;

namespace DiversityReferences.Forms
{
    public partial class FormDiversityReferences : Form, DiversityWorkbench.WorkbenchUnitUserInterface
    {
        /// <summary>
        /// Caches the read-only state. Null means the database has not been asked yet;
        /// `setDatabase` and the setter's false branch reset it to null, so the next read of
        /// `PermissionReadOnly` asks again.
        /// </summary>
        private bool? _PermissionReadOnly;
        /// <summary>
        /// Set by `setDatabase` when the database's version text differs from the client's setting.
        /// While true, `PermissionReadOnly` reports read-only and some data menus stay hidden.
        /// </summary>
        private bool _DatabaseVersionMismatch;
        /// <summary>
        /// Caches the result of `UserID`. It is null until the first read and is reset by
        /// `setDatabase`; -1 is cached when the database returns no numeric value.
        /// </summary>
        private int? _UserID;
        /// <summary>
        /// Filled lazily from `DiversityWorkbench.Settings` by the `ServerConnection` getter.
        /// </summary>
        private DiversityWorkbench.ServerConnection _ServerConnection;
        /// <summary>
        /// Version text of the connected database, read in `setDatabase`; it stays empty until a
        /// connection is made. `initHelpMenu` compares it with the client's version, and the update
        /// messages show it.
        /// </summary>
        private string _DatabaseVersion = "";

        public FormDiversityReferences()
        {
            // Designer controls must exist before the settings and help namespace are applied to
            // them below.
            InitializeComponent();
            // The error log is prepared before `initMenu`, whose failures are written to it.
            this.initExceptionHandling();
            this.askOnExitToolStripMenuItem.Checked = FormDiversityReferencesSettings.Default.AskOnExit;
            this.helpProviderDiversityReferences.HelpNamespace = DiversityWorkbench.WorkbenchResources.WorkbenchDirectory.HelpProviderNameSpace();
            // Runs with whatever connection the saved settings hold; the menus are rebuilt by
            // `setDatabase` once a database is applied.
            this.initMenu();
        }

        /// <summary>
        /// Executing the workbench with arguments for direct jumps from another application
        /// </summary>
        public FormDiversityReferences(string[] args) : this()
        {
            // Runs after the default constructor has built the form. Every failure that the inner
            // cases do not catch is only logged, and the form then opens as usual.
            try
            {
                // One or two arguments are ignored and the form opens normally.
                if (args.Length > 2)
                {
                    // Collects every argument, one per line, only for use in error messages and
                    // the log.
                    string ArgumentText = "";
                    List<string> ArgumentList = new List<string>();
                    foreach (string s in args)
                    {
                        ArgumentList.Add(s);
                        // The seventh argument is the password, so it is replaced by asterisks in
                        // the ArgumentText that goes into error messages and the log.
                        if (ArgumentList.Count == 7)
                            ArgumentText += "********" + "\r\n";
                        else
                            ArgumentText += s + "\r\n";
                    }
                    ArgumentText = "Arguments:\r\n" + ArgumentText;
                    // The first argument picks the mode, ignoring case and surrounding spaces. A
                    // mode matching neither case does nothing.
                    string Argument = ArgumentList[0].ToLower().Trim();
                    switch (Argument)
                    {
                        // Argument layout: [1] server, [2] port, [3] database, [4] dataset URI,
                        // and optionally [5] user and [6] password. For example, "singleitem srv
                        // 1433 DB uri" uses a trusted connection. With only three arguments,
                        // reading [3] throws and the catch below shows the message.
                        case "singleitem":
                            try
                            {
                                int Port;
                                // A non-numeric port skips the whole case without a message, and
                                // the form opens normally.
                                if (Int32.TryParse(ArgumentList[2], out Port))
                                {
                                    DiversityWorkbench.Settings.DatabaseServer = ArgumentList[1];
                                    DiversityWorkbench.Settings.DatabasePort = Port;
                                    DiversityWorkbench.Settings.DatabaseName = ArgumentList[3];
                                    string DatasetURI = ArgumentList[4];
                                    // SQL login is used only when both a user and a password are
                                    // given. A user without a password, or no user at all, falls
                                    // back to a trusted connection.
                                    if (ArgumentList.Count > 5)
                                    {
                                        string User = ArgumentList[5];
                                        string Password = ArgumentList.Count > 6 ? ArgumentList[6] : "";
                                        if (User.Length > 0 && Password.Length > 0)
                                        {
                                            DiversityWorkbench.Settings.DatabaseUser = User;
                                            DiversityWorkbench.Settings.Password = Password;
                                            DiversityWorkbench.Settings.IsTrustedConnection = false;
                                        }
                                        else
                                            DiversityWorkbench.Settings.IsTrustedConnection = true;
                                    }
                                    else
                                        DiversityWorkbench.Settings.IsTrustedConnection = true;
                                    // Applies the server, port, database and login just stored in
                                    // the settings, the same way a menu connection does.
                                    this.setDatabase();
                                    // Opening the item needs a valid connection and SELECT rights
                                    // on ReferenceTitle. If either is missing, the program ends.
                                    if (this.ServerConnection.ConnectionIsValid
                                        && DatabaseAccessible)
                                    {
                                        // `TryParse` lets only an integer into the where clause. A
                                        // URI whose ID part is not an integer leaves the list
                                        // empty, without a message.
                                        string ID = DiversityWorkbench.WorkbenchUnit.getIDFromURI(DatasetURI, true);
                                        int numericID;

                                        if (Int32.TryParse(ID, out numericID))
                                        {
                                            // For example, an ID of 42 gives " WHERE RefID IN
                                            // (42)".
                                            string whereClause = " WHERE RefID IN (" + ID + ")";
                                            this.userControlQueryList.clearQueryList();
                                            this.userControlQueryList.IsPredefinedQuery = true;
                                            this.userControlQueryList.WhereClause = whereClause;
                                            // Sets the query as a predefined one over
                                            // ReferenceTitle, and `StartQuery` runs it at once, so
                                            // the list shows just this reference.
                                            this.userControlQueryList.setQueryConditions("Query results", "ReferenceTitle", whereClause, "Found description IDs");
                                            this.userControlQueryList.StartQuery();
                                        }
                                    }
                                    else
                                    {
                                        // ArgumentText lists the arguments that were passed, with the
                                        // password masked, so the caller can see what was used.
                                        MessageBox.Show("No database access" + "\r\n\r\n" + ArgumentText, "Data error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        // `Environment.Exit` ends the process immediately; the
                                        // calls before it close the form and the message loop.
                                        this.Close();
                                        Application.Exit();
                                        Environment.Exit(0);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any failure of this case shows the masked arguments. The program
                                // ends only when there is no valid connection; otherwise the form
                                // stays open.
                                MessageBox.Show(ex.Message + "\r\n\r\n" + ArgumentText, "Data error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                if (!this.ServerConnection.ConnectionIsValid)
                                {
                                    this.Close();
                                    Application.Exit();
                                    Environment.Exit(0);
                                }
                            }
                            break;
                        // Argument layout: [1] database name and [2] form ID. The process always
                        // ends here, with exit code 1 when `SilentDatabaseUpdate` returned true
                        // and 0 otherwise, including after an exception.
                        case "updatedatabase":
                            int ExitCode = 0;
                            try
                            {
                                string DatabaseName = ArgumentList[1];
                                // `Int32.Parse` throws on a non-numeric form ID; the catch below
                                // logs that together with the argument text.
                                int FormID = Int32.Parse(ArgumentList[2]);
                                if (DiversityWorkbench.Database.SilentDatabaseUpdate(DatabaseName, FormID, DiversityReferences.Properties.Settings.Default.DatabaseVersion, "DiversityReferencesUpdate_",
                                    DiversityWorkbench.WorkbenchResources.WorkbenchDirectory.HelpProviderNameSpace(), DiversityReferences.Properties.Resources.ResourceManager))
                                    ExitCode = 1;
                            }
                            catch (Exception ex)
                            {
                                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex, ArgumentText);
                            }
                            this.Close();
                            Application.Exit();
                            // Passes the outcome of the update to the calling program as the
                            // process exit code.
                            Environment.Exit(ExitCode);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions of the argument handling outside the inner catches are logged without
                // the argument text, and the form then opens.
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
            }
        }

        #region Interface

        #region UserInterfaceSettings

        public bool PermissionReadOnly
        {
            // Is only asked of the database while a connection string exists and nothing is
            // cached. Without a connection string the cached value, or false, is combined with the
            // version mismatch.
            get
            {
                if (this._PermissionReadOnly == null && DiversityWorkbench.Settings.ConnectionString.Length > 0)
                {
                    // A version mismatch returns read-only without asking the database and without
                    // caching, so each read repeats this check.
                    bool readOnly = this.DatabaseVersionMismatch;
                    if (!readOnly)
                    {
                        // The database's own read-only state is cached, so later reads return it
                        // without another query.
                        this._PermissionReadOnly = DiversityWorkbench.Forms.FormFunctions.SqlDatabaseReadOnly();
                        if (this._PermissionReadOnly.GetValueOrDefault())
                        {
                            this.toolStripTextBoxReadOnly.ToolTipText = "Database is read-only";
                        }
                        readOnly = (bool)this._PermissionReadOnly;
                    }
                    // Each uncached read also shows or hides the read-only marker in the tool
                    // strip.
                    this.toolStripTextBoxReadOnly.Visible = readOnly;
                    return readOnly;
                }
                else
                    return (this._PermissionReadOnly.GetValueOrDefault() || this.DatabaseVersionMismatch);
            }
            set
            {
                // True is cached and marks "No edit rights". False clears the cache to null
                // instead of storing false, so the next read asks the database again.
                if (value)
                {
                    this._PermissionReadOnly = true;
                    this.toolStripTextBoxReadOnly.ToolTipText = "No edit rights";
                    this.toolStripTextBoxReadOnly.Visible = true;
                }
                else
                {
                    this._PermissionReadOnly = null;
                    this.toolStripTextBoxReadOnly.Visible = false;
                }
            }
        }

        public bool DatabaseVersionMismatch
        {
            get
            {
                return this._DatabaseVersionMismatch;
            }
            set
            {
                this._DatabaseVersionMismatch = value;
                // Clearing the mismatch leaves the marker to `PermissionReadOnly`, whose getter
                // may query the database.
                if (this._DatabaseVersionMismatch)
                {
                    this.toolStripTextBoxReadOnly.ToolTipText = "Database version mismatch";
                    this.toolStripTextBoxReadOnly.Visible = true;
                }
                else
                    this.toolStripTextBoxReadOnly.Visible = this.PermissionReadOnly;
            }
        }

        #endregion

        #region DataSettings

        public int UserID
        {
            get
            {
                // The first read asks `wbCurrentUserID` of a new connection. A non-numeric answer
                // caches -1. A failure, including a null result whose `ToString` throws, returns
                // -1 without caching, so the next read tries again.
                if (this._UserID == null)
                {
                    string SQL = "SELECT [dbo].[wbCurrentUserID] ()";
                    System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(DiversityWorkbench.Settings.ConnectionString);
                    System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand(SQL, myConnection);
                    try
                    {
                        myConnection.Open();
                        int i;
                        if (Int32.TryParse(myCommand.ExecuteScalar().ToString(), out i))
                            this._UserID = i;
                        else
                            this._UserID = -1;
                        // The connection is closed on both paths, inside the try and in the catch.
                        myConnection.Close();
                    }
                    catch
                    {
                        myConnection.Close();
                        return -1;
                    }
                }
                return (int)this._UserID;
            }
        }
        #endregion

        #region Database

        public DiversityWorkbench.ServerConnection ServerConnection
        {
            get
            {
                // Assigning null makes the next read take the connection from the settings again.
                if (this._ServerConnection == null)
                    this._ServerConnection = DiversityWorkbench.Settings.ServerConnection;
                return this._ServerConnection;
            }
            set
            {
                this._ServerConnection = value;
            }
        }

        internal Reference Reference
        {
            get
            {
                // Builds a new object on each read, bound to the current connection, so no state
                // is kept between calls.
                return new Reference(this.ServerConnection);
            }
        }
        #endregion

        #region Data
        public int ItemID
        {
            // Always -1.
            get { return -1; }
        }
        #endregion

        #endregion

        #region Exception handling

        private void initExceptionHandling()
        {
            DiversityWorkbench.ExceptionHandling.InitErrorLogFile();
        }

        #endregion

        #region WorkbenchModulForm

        /// <summary>
        /// Show informations about the tool
        /// </summary>
        private void About()
        {
            new FormAbout().ShowDialog();
        }

        /// <summary>
        /// Initialisation of the menu
        /// </summary>
        private void initMenu()
        {
            try
            {
                // The create item is shown only on a valid connection for a db_owner. If the role
                // query throws, the catch logs it and the admin, data and help menus are not
                // rebuilt.
                bool connected = this.ServerConnection.ConnectionIsValid;
                this.createDatabaseToolStripMenuItem.Visible = connected
                    && DiversityWorkbench.Database.DatabaseRoles().Contains("db_owner");
                this.reconnectToDatabaseToolStripMenuItem.Visible = connected;
                // Order of the submenus: admin, data, help. An exception in any of them leaves the
                // later ones unchanged.
                this.initAdminMenu();
                this.initDataMenu();
                this.initHelpMenu();
            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
            }
        }

        private void createDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The role is checked again at click time, not only through the menu's visibility.
            if (!DiversityWorkbench.Database.DatabaseRoles().Contains("db_owner"))
            {
                MessageBox.Show("You do not have sufficient rights to create a new database. Please contact your database administrator for help!", "Insufficient rights", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Pending edits of the shown reference are saved before the connection changes.
            this.updateReference(false);
            if (DiversityWorkbench.Settings.ModuleName.Length == 0)
            {
                // The module name is the text of the assembly's full name before the first comma,
                // for example the "Name" of "Name, Version=…, Culture=…".
                string module = System.Reflection.Assembly.GetExecutingAssembly().FullName;
                module = module.Substring(0, module.IndexOf(","));
                DiversityWorkbench.Settings.ModuleName = module;
            }
            // Saves the module name and the form settings before the database is created.
            this.saveSettings();
            // Holds at most the initial creation script. An empty dictionary means the resource
            // was not found, or reading it failed.
            Dictionary<string, string> dbVersions = this.createDatabase_Versions();
            if (dbVersions.Count > 0)
            {
                string Messages = "";
                if (DiversityWorkbench.Database.CreateDatabase(dbVersions))
                {
                    // A newly created database is applied like any other connection.
                    this.setDatabase();
                }
                else if (Messages.Length > 0)
                {
                    MessageBox.Show(Messages, "Create failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("No database has been created");
                }
            }
            else
                MessageBox.Show("The initial command file to create the database contents is missing", "Create failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private Dictionary<string, string> createDatabase_Versions()
        {
            Dictionary<string, string> dbVersions = new Dictionary<string, string>();
            try
            {
                // Reads the en-US resource set, creating it if needed and falling back to parent
                // cultures. If no set is found, the result stays empty.
                System.Resources.ResourceSet rs = DiversityReferences.Properties.Resources.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.CreateSpecificCulture("en-US"), true, true);
                if (rs != null)
                {
                    System.Collections.IDictionaryEnumerator dbVersionsResources = rs.GetEnumerator();
                    while (dbVersionsResources.MoveNext())
                    {
                        // Only string resources whose key starts with the module name followed by
                        // "Update_000000_to_" count. The loop stops at the first match.
                        if (dbVersionsResources.Entry.Value is System.String
                            && dbVersionsResources.Key.ToString().StartsWith(DiversityWorkbench.Settings.ModuleName + "Update_000000_to_"))
                        {
                            dbVersions.Add(dbVersionsResources.Key.ToString(), dbVersionsResources.Value.ToString());
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged, and the dictionary is returned as far as it was filled.
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
            }
            return dbVersions;
        }
        #endregion

        #region Workbench menu
        private void databaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves edits and settings first, as the dialog may switch to another database.
                this.updateReference(false);
                if (DiversityWorkbench.Settings.ModuleName.Length == 0)
                {
                    string module = System.Reflection.Assembly.GetExecutingAssembly().FullName;
                    module = module.Substring(0, module.IndexOf(","));
                    DiversityWorkbench.Settings.ModuleName = module;
                }
                this.saveSettings();
                // The creation scripts are passed in so that the connect dialog can create a
                // database.
                DiversityWorkbench.Forms.FormConnectToDatabase f = new DiversityWorkbench.Forms.FormConnectToDatabase(DiversityWorkbench.Settings.ModuleName, this.createDatabase_Versions(), false);
                f.setHelpProviderNameSpace(DiversityWorkbench.WorkbenchResources.WorkbenchDirectory.HelpProviderNameSpace(), "Login");
                f.StartPosition = FormStartPosition.CenterParent;
                f.ShowDialog();
                // Only a confirmed dialog applies the new connection. The cursor is reset after
                // the try block, so an exception does not leave it waiting.
                if (f.DialogResult == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.setDatabase();
                }
            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
            }
            this.Cursor = Cursors.Default;
        }

        private void reconnectToDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Applies the current settings again, after saving the shown reference.
            this.updateReference(false);
            this.Cursor = Cursors.WaitCursor;
            this.setDatabase();
            this.Cursor = Cursors.Default;
        }

        private void moduleConnectionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DiversityWorkbench.Forms.FormConnectionAdministration f = new DiversityWorkbench.Forms.FormConnectionAdministration(DiversityWorkbench.WorkbenchResources.WorkbenchDirectory.HelpProviderNameSpace(), false);
            f.setHelp("Connections");
            f.ShowDialog();
        }

        private void timeoutForDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts from the current timeout. Only an OK with a number changes it;
            // `Settings.Save` in `saveSettings` persists it.
            DiversityWorkbench.Forms.FormGetInteger f = new DiversityWorkbench.Forms.FormGetInteger(DiversityWorkbench.Settings.TimeoutDatabase, "Timeout", "Please enter timeout value", "");
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                if (f.Integer != null)
                    DiversityWorkbench.Settings.TimeoutDatabase = (int)f.Integer;
            }
        }

        private void transferPreviousSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The shown reference is saved before the question, so it is saved even when the
            // answer is No.
            this.updateReference(false);
            if (MessageBox.Show("Do you really want to transfer previous settings?",
                "Transfer settings", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            try
            {
                // Each settings class copies the values of the previous client version
                // (`Upgrade`), loads them (`Reload`) and stores them (`Save`). The menu check and
                // the connection are then taken from them.
                DiversityWorkbench.Settings.TransferPreviousSettings();
                FormDiversityReferencesSettings.Default.Upgrade();
                FormDiversityReferencesSettings.Default.Reload();
                FormDiversityReferencesSettings.Default.Save();
                FormImportSettings.Default.Upgrade();
                FormImportSettings.Default.Reload();
                FormImportSettings.Default.Save();
                FormReplicationSettings.Default.Upgrade();
                FormReplicationSettings.Default.Reload();
                FormReplicationSettings.Default.Save();
                this.askOnExitToolStripMenuItem.Checked = FormDiversityReferencesSettings.Default.AskOnExit;
                this.setDatabase();
                // The stored visibility has one character per query condition, '1' for shown and
                // '0' for hidden.
                string Condition = FormDiversityReferencesSettings.Default.GetPreviousVersion("QueryConditionVisibility")?.ToString() ?? "";
                if (Condition.Length > 0)
                {
                    List<DiversityWorkbench.QueryCondition> qcs = this.Reference.QueryConditions();
                    // If the previous string has another length than the current list of
                    // conditions, it is rebuilt from the conditions' own `showCondition` flags.
                    // For example, "1101" with five conditions is replaced.
                    if (qcs.Count != Condition.Length)
                    {
                        Condition = "";
                        foreach (DiversityWorkbench.QueryCondition qc in qcs)
                            Condition += (qc.showCondition ? "1" : "0");
                    }
                    FormDiversityReferencesSettings.Default.QueryConditionVisibility = Condition;
                    FormDiversityReferencesSettings.Default.Save();
                    // The list's current visibility is emptied before the conditions are set with
                    // the chosen string.
                    this.userControlQueryList.QueryConditionVisiblity = "";
                    this.userControlQueryList.setQueryConditions(qcs, Condition);
                }

            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                MessageBox.Show(ex.Message);
            }
        }

        private void currentServerActivityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // All three arguments are left at their defaults: null, null and false.
                DiversityWorkbench.Forms.FormFunctions.ShowServerActiviy(null, null, false);
            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                MessageBox.Show(ex.Message);
            }
        }


        private void setTableEditorMenu()
        {
            try
            {
                // Each of the four table editors is shown only with SELECT rights on its table.
                // The grid and table-editor menus appear if any one of them is readable; for
                // example, only ReferenceTitle being readable still shows both.
                if (DiversityWorkbench.Settings.ConnectionString.Length > 0)
                {
                    bool readable = false;
                    bool hasRight;
                    string Tablename = "";
                    Tablename = "ReferenceRelator";
                    hasRight = FormFunctions.getObjectPermissions(Tablename, "SELECT");
                    this.authorToolStripMenuItem.Visible = hasRight;
                    if (hasRight)
                        readable = true;
                    Tablename = "ReferenceTitle";
                    hasRight = FormFunctions.getObjectPermissions(Tablename, "SELECT");
                    this.referenceToolStripMenuItem.Visible = hasRight;
                    if (hasRight)
                        readable = true;
                    Tablename = "ReferencePeriodical";
                    hasRight = FormFunctions.getObjectPermissions(Tablename, "SELECT");
                    this.periodicalToolStripMenuItem.Visible = hasRight;
                    if (hasRight)
                        readable = true;
                    Tablename = "ReferenceDescriptorElement";
                    hasRight = FormFunctions.getObjectPermissions(Tablename, "SELECT");
                    this.keywordTypeToolStripMenuItem.Visible = hasRight;
                    if (hasRight)
                        readable = true;
                    this.gridToolStripMenuItem.Visible = readable;
                    this.tableEditorsToolStripMenuItem.Visible = readable;
                }
                else
                {
                    this.gridToolStripMenuItem.Visible = false;
                    this.tableEditorsToolStripMenuItem.Visible = false;
                    this.authorToolStripMenuItem.Visible = false;
                    this.referenceToolStripMenuItem.Visible = false;
                    this.periodicalToolStripMenuItem.Visible = false;
                    this.keywordTypeToolStripMenuItem.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // If the permission lookup fails, the whole administration menu is hidden.
                this.administrationToolStripMenuItem.Visible = false;
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
            }
        }

        #endregion

        #region Data
        private string idList()
        {
            // Joins the IDs of the query list with commas, for example 3, 7 and 12 give "3,7,12".
            // An empty list gives "". The callers check that the result list has items before
            // using this.
            string IDs = "";
            foreach (int i in this.userControlQueryList.ListOfIDs)
            {
                if (IDs.Length > 0)
                    IDs += ",";
                IDs += i.ToString();
            }
            return IDs;
        }

        private void addQueryValues(Dictionary<string, DiversityWorkbench.Forms.FormTableEditor.ComboBoxValues> comboBoxColumns)
        {
            // Offers the references of the current result list as choices for RefID. Each item's
            // value and display member are cast to int and string.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Value", typeof(int));
            dt.Columns.Add("Display", typeof(string));
            foreach (System.Data.DataRowView drv in this.userControlQueryList.listBoxQueryResult.Items)
            {
                System.Data.DataRow r = dt.Rows.Add();
                r["Value"] = (int)drv[this.userControlQueryList.listBoxQueryResult.ValueMember];
                r["Display"] = (string)drv[this.userControlQueryList.listBoxQueryResult.DisplayMember];
            }
            // Keyed on "RefID", so `TableEditing` lets this column take the combo box instead of
            // forcing it read-only.
            comboBoxColumns.Add("RefID", new DiversityWorkbench.Forms.FormTableEditor.ComboBoxValues(dt, "Display", "Value", "Reference " + this.userControlQueryList.QueryDisplayColumn.DisplayText));
        }

        private void addEnumValues(string column, string table, string value, string display, Dictionary<string, DiversityWorkbench.Forms.FormTableEditor.ComboBoxValues> comboBoxColumns)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // Builds the lookup query from the given names. For example, ("Role",
            // "Ref_RelatorRole_Enum", "RelatorRole", "Label") reads RelatorRole as Value and Label
            // as Display, sorted by Label.
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(String.Format
                ("SELECT {0} AS [Value], {1} AS [Display] FROM {2} ORDER BY [Display]", value, display, table), DiversityWorkbench.Settings.ConnectionString);
            da.Fill(dt);
            // `Dictionary.Add` throws if the same column is given twice.
            comboBoxColumns.Add(column, new DiversityWorkbench.Forms.FormTableEditor.ComboBoxValues(dt, "Display", "Value", column + " " + display));
        }

        private void addLangValues(string column, Dictionary<string, DiversityWorkbench.Forms.FormTableEditor.ComboBoxValues> comboBoxColumns)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // Language codes with their descriptions, for a column that stores the code.
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter
                ("SELECT [Code] AS [Value], [Description] AS [Display] FROM [WorkbenchISO_Language_Enum] ORDER BY [Display]", DiversityWorkbench.Settings.ConnectionString);
            da.Fill(dt);
            comboBoxColumns.Add(column, new DiversityWorkbench.Forms.FormTableEditor.ComboBoxValues(dt, "Display", "Value", column + " " + column + " (long)"));
        }

        #endregion

        #region Menu Actions

        private void authorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs at least one listed reference, because the editor is limited to the listed
            // IDs.
            if (this.userControlQueryList.listBoxQueryResult.Items.Count == 0)
            {
                MessageBox.Show("Nothing selected");
                return;
            }
            List<string> readOnlyColumns = new List<string>();
            // RefID stays read-only even though it has a combo box, since it is named in this
            // list.
            readOnlyColumns.Add("RefID");
            Dictionary<string, DiversityWorkbench.Forms.FormTableEditor.ComboBoxValues> comboBoxColumns = new Dictionary<string, DiversityWorkbench.Forms.FormTableEditor.ComboBoxValues>();
            addEnumValues("Role", "Ref_RelatorRole_Enum", "RelatorRole", "Label", comboBoxColumns);
            addQueryValues(comboBoxColumns);
            string Tablename = "ReferenceRelator";
            // The table gets the alias T, which the where clause uses. `TableEditing` appends this
            // text after the table name.
            string whereClause = " T WHERE T.RefID IN (" + this.idList() + ")";
            this.TableEditing(Tablename, whereClause, ((ToolStripMenuItem)sender).Image, readOnlyColumns, comboBoxColumns);
        }

        private void referenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.userControlQueryList.listBoxQueryResult.Items.Count == 0)
            {
                MessageBox.Show("Nothing selected");
                return;
            }
            Dictionary<string, DiversityWorkbench.Forms.FormTableEditor.ComboBoxValues> comboBoxColumns = new Dictionary<string, DiversityWorkbench.Forms.FormTableEditor.ComboBoxValues>();
            // The Periodical column stores the abbreviation and shows the full name of the
            // periodical.
            addEnumValues("RefType", "Ref_Type_Enum", "RefType", "Label", comboBoxColumns);
            addEnumValues("Periodical", "ReferencePeriodical", "Abbreviation", "FullName", comboBoxColumns);
            addLangValues("Language", comboBoxColumns);
            string Tablename = "ReferenceTitle";
            string whereClause = " T WHERE T.RefID IN (" + this.idList() + ")";
            // No read-only list is given, so `TableEditing` makes RefID read-only because of its
            // "id" ending.
            this.TableEditing(Tablename, whereClause, ((ToolStripMenuItem)sender).Image, null, comboBoxColumns);
        }

        private void periodicalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string Tablename = "ReferencePeriodical";
            // Limits the periodicals to those linked to a project of the current login through
            // ProjectUser.
            string whereClause = " T WHERE T.Abbreviation IN (SELECT Abbreviation FROM ReferencePeriodicalProject P WHERE P.ProjectID IN (SELECT ProjectID FROM ProjectUser WHERE LoginName=USER_NAME()))";
            this.TableEditing(Tablename, whereClause, ((ToolStripMenuItem)sender).Image);
        }

        private void periodicalsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormPeriodicals f = new FormPeriodicals(this.PermissionReadOnly);
            f.ShowDialog();
            // The titles the user chose to see when closing the form become a predefined query.
            if (f.SelectedRefIDs != null && f.SelectedRefIDs.Count > 0)
            {
                // For example, the IDs 4 and 9 give " WHERE RefID IN (4, 9)". The selection text
                // names both the query and its description.
                string whereClause = " WHERE RefID IN (" + string.Join(", ", f.SelectedRefIDs) + ")";
                this.userControlQueryList.clearQueryList();
                this.userControlQueryList.IsPredefinedQuery = true;
                this.userControlQueryList.WhereClause = whereClause;
                this.userControlQueryList.setQueryConditions(f.SelectionText, "ReferenceTitle", whereClause, f.SelectionText);
            }
        }

        private void referenceTypesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormReferenceType f = new FormReferenceType(this.PermissionReadOnly);
            f.ShowDialog();
            // An added type can be chosen at once: the list of types and the query conditions are built again and the reference shown anew.
            if (f.InsertDone)
            {
                this.updateReference(false);
                this.fillTable(this.dataSetReference.Ref_Type_Enum, "SELECT * FROM Ref_Type_Enum ORDER BY Label");
                this.setQueryConditions();
                this.fillReference(this.RefID);
            }
        }

        private void keywordTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string Tablename = "ReferenceDescriptorElement";
            // An empty where clause lists every keyword type.
            string whereClause = "";
            this.TableEditing(Tablename, whereClause, ((ToolStripMenuItem)sender).Image);
        }

        private void TableEditing(string tableName, string whereClause, System.Drawing.Image formIcon, List<string> readOnlyColumns = null, Dictionary<string, DiversityWorkbench.Forms.FormTableEditor.ComboBoxValues> comboBoxColumns = null)
        {
            // Saves the shown reference first, since the editor may change the same rows.
            this.updateReference(false);
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (readOnlyColumns == null)
                    readOnlyColumns = new List<string>();
                // Reads the table's column names to decide which columns may not be edited.
                string SQL = "SELECT C.COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = '" + tableName + "'";
                System.Data.DataTable dt = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(SQL, DiversityWorkbench.Settings.ConnectionString);
                da.Fill(dt);

                foreach (System.Data.DataRow r in dt.Rows)
                {
                    // Columns ending in "id" (ignoring case) are read-only unless they have a
                    // combo box. For example, in ReferenceTitle, RefID is locked, while Periodical
                    // with its combo box stays editable.
                    if (r[0].ToString().ToLower().EndsWith("id")
                        && (comboBoxColumns == null || !comboBoxColumns.ContainsKey(r[0].ToString()))
                        && !readOnlyColumns.Contains(r[0].ToString()))
                        readOnlyColumns.Add(r[0].ToString());
                    // Columns starting with "log" or "sys", or ending in "_cache", are always
                    // read-only. For example, RefDescription_Cache is locked. The `Contains`
                    // checks keep each name in the list only once.
                    if (r[0].ToString().ToLower().StartsWith("log") || r[0].ToString().ToLower().StartsWith("sys") || r[0].ToString().ToLower().EndsWith("_cache"))
                        if (!readOnlyColumns.Contains(r[0].ToString()))
                            readOnlyColumns.Add(r[0].ToString());
                }
                // The where clause follows the table name, so " T WHERE …" becomes the table's
                // alias and filter.
                System.Data.SqlClient.SqlDataAdapter dataadapter = new System.Data.SqlClient.SqlDataAdapter("SELECT * FROM " + tableName + " " + whereClause, DiversityWorkbench.Settings.ConnectionString);

                if (this.PermissionReadOnly)
                    MessageBox.Show("The result list contains write protected elements. The form will be opened in read-only mode.", "No edit rights", MessageBoxButtons.OK, MessageBoxIcon.Information);

                DiversityWorkbench.Forms.FormTableEditor t = new DiversityWorkbench.Forms.FormTableEditor(formIcon, dataadapter, readOnlyColumns, comboBoxColumns);
                // The editor is read-only without UPDATE rights on the table. Further down it is
                // also made read-only when the form is.
                t.ReadOnly = FormFunctions.getObjectPermissions(tableName, "Update") == false;
                // Only an editor that is not disposed is sized and shown.
                if (!t.IsDisposed)
                {
                    t.StartPosition = FormStartPosition.CenterParent;
                    // The editor is sized 10 pixels smaller than the main window in each
                    // direction.
                    t.Width = this.Width - 10;
                    t.Height = this.Height - 10;
                    t.ReadOnly = t.ReadOnly || this.PermissionReadOnly;
                    t.setHelpProvider(this.helpProviderDiversityReferences.HelpNamespace, "Table editor");
                    t.ShowDialog();
                    // The reference is loaded again from the database, since the editor may have
                    // changed its rows or the keyword types.
                    this.showReferenceAnew();
                }
            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
            }
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region Data

        private void initDataMenu()
        {
            // The log read right is granted only to DiversityReferencesAdministrator members or
            // db_owner. It controls the CSV export and is passed on to the replication menu.
            bool logReadAccess = false;
            try
            {
                if (DiversityWorkbench.Settings.ConnectionString.Length > 0)
                {
                    this.dataToolStripMenuItem.Visible = true;
                    this.exportToolStripMenuItem.Visible = true;
                    if (DiversityWorkbench.Database.DatabaseRoles().Contains("DiversityReferencesAdministrator")
                            || DiversityWorkbench.Database.DatabaseRoles().Contains("db_owner"))
                        logReadAccess = true;
                }
                else
                {
                    this.dataToolStripMenuItem.Visible = false;
                    this.exportToolStripMenuItem.Visible = false;
                }
                // The table-editor menu follows the same connection state and checks the rights of
                // each table.
                this.setTableEditorMenu();
                this.exportCsvToolStripMenuItem.Visible = logReadAccess;
                // Backup is offered only to db_owner. Archive and restore-from-log are always
                // hidden here.
                this.backupDatabaseToolStripMenuItem.Visible = DiversityWorkbench.Database.DatabaseRoles().Contains("db_owner");
                this.archiveToolStripMenuItem.Visible = false;
                this.initReplicationMenu(logReadAccess);
                // Import needs INSERT rights on ReferenceTitle.
                bool importAllowed = FormFunctions.getObjectPermissions("ReferenceTitle", "INSERT");
                this.importToolStripMenuItem.Visible = importAllowed;
                this.restoreFromLogToolStripMenuItem.Visible = false;
                // A version mismatch also hides import, whatever the rights.
                if (this.DatabaseVersionMismatch)
                {
                    this.restoreFromLogToolStripMenuItem.Visible = false;
                    this.importToolStripMenuItem.Visible = false;
                    this.archiveToolStripMenuItem.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // On failure, the data, export and import menus are hidden rather than left in an
                // unknown state.
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                this.dataToolStripMenuItem.Visible = false;
                this.exportCsvToolStripMenuItem.Visible = false;
                this.exportToolStripMenuItem.Visible = false;
                this.importToolStripMenuItem.Visible = false;
                this.importWizardToolStripMenuItem.Visible = false;
                this.archiveToolStripMenuItem.Visible = false;
            }
        }

        #region Export
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves first, so the export reads the current data.
            this.updateReference(false);
            if (this.userControlQueryList.ListOfIDs.Count == 0)
            {
                MessageBox.Show("Please list the references to export", "Export");
                return;
            }
            // The export gets the IDs of the query list, not just the shown reference.
            FormExport f = new FormExport(this.userControlQueryList.ListOfIDs);
            DiversityWorkbench.Forms.FormFunctions.SetHelp(this.helpProviderDiversityReferences, f, "Export");
            f.ShowDialog();
        }

        private void exportCsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts in the module's folder of the workbench.
            FolderBrowserDialog fbd = new FolderBrowserDialog { Description = "Folder for the CSV files of the tables", SelectedPath = DiversityWorkbench.WorkbenchResources.WorkbenchDirectory.WorkbenchDirectoryModule() };
            if (fbd.ShowDialog() != DialogResult.OK)
                return;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Shows the number of tables written and the target folder. Any failure is logged
                // and shown, and the cursor is reset afterwards.
                MessageBox.Show(this.exportCsv(fbd.SelectedPath) + " tables exported to\r\n" + fbd.SelectedPath, "Export CSV");
            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                MessageBox.Show(ex.Message);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the data of every table of the database as <table>.csv (header line, comma separated) into the folder; returns the number of tables.
        /// </summary>
        private int exportCsv(string folder)
        {
            // Lists the user tables of the connected database by name.
            System.Data.DataTable tables = new System.Data.DataTable();
            DiversityWorkbench.Forms.FormFunctions.SqlFillTable("SELECT name FROM sys.tables ORDER BY name", ref tables, DiversityWorkbench.Settings.ConnectionString);
            foreach (System.Data.DataRow t in tables.Rows)
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                // The table name is bracket-quoted with each ']' doubled. For example, a]b becomes
                // [a]]b].
                using (var da = new System.Data.SqlClient.SqlDataAdapter("SELECT * FROM [" + t[0].ToString().Replace("]", "]]") + "]", DiversityWorkbench.Settings.ConnectionString))
                    da.Fill(dt);
                // A value is quoted only when it holds a comma, a quote, CR or LF, and its quotes
                // are doubled. For example, He said "x" is written as "He said ""x""". DBNull is
                // written as an empty field.
                Func<object, string> csv = v => { string s = v.ToString(); return s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\""; };
                // Each table goes to `<name>.csv`, overwriting an existing file, in UTF-8.
                using (var sw = new System.IO.StreamWriter(System.IO.Path.Combine(folder, t[0] + ".csv"), false, System.Text.Encoding.UTF8))
                {
                    sw.WriteLine(string.Join(",", dt.Columns.Cast<System.Data.DataColumn>().Select(c => csv(c.ColumnName))));
                    foreach (System.Data.DataRow r in dt.Rows)
                        sw.WriteLine(string.Join(",", r.ItemArray.Select(v => v is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss") : csv(v))));
                }
            }
            // The count equals the number of tables, because an exception stops the loop and
            // reaches the caller's catch.
            return tables.Rows.Count;
        }
        #endregion

        #region Backup
        private void backupDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves pending edits, so the backup includes them.
            this.updateReference(false);
            if (MessageBox.Show("Do you want to create a backup of the whole database?", "Backup", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string targetFile;
                string Directory = "";
                // An empty directory is passed in; the call may fill it and returns the path of
                // the backup file, which is then shown.
                DiversityWorkbench.Database.BackupCopy(DiversityWorkbench.Settings.DatabaseName, ref Directory, out targetFile);
                MessageBox.Show(targetFile);
            }
        }

        #endregion

        #region Import

        private void importRisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the shown reference before importing.
            this.updateReference(false);
            if (DiversityWorkbench.Settings.ConnectionString.Length > 0)
            {
                // Import needs a connection and edit rights; otherwise a message is shown instead.
                if (!this.PermissionReadOnly)
                {
                    FormImport f = new FormImport();
                    DiversityWorkbench.Forms.FormFunctions.SetHelp(this.helpProviderDiversityReferences, f, "Import text");
                    f.ShowDialog();
                    // The shown reference is loaded again after the dialog, whether or not
                    // anything was imported.
                    this.showReferenceAnew();
                    if (f.ImportList.Count > 0)
                    {
                        string IDsList = "";
                        foreach (int i in f.ImportList)
                        {
                            if (IDsList.Length > 0)
                                IDsList += ", ";
                            IDsList += i.ToString();
                        }
                        // The imported IDs become a predefined query. For example, 5 and 6 give "
                        // WHERE RefId IN (5, 6)".
                        string whereClause = " WHERE RefId IN (" + IDsList + ")";
                        this.userControlQueryList.clearQueryList();
                        this.userControlQueryList.IsPredefinedQuery = true;
                        this.userControlQueryList.WhereClause = whereClause;
                        this.userControlQueryList.setQueryConditions("Import results", "ReferenceTitle", whereClause, "Imported reference title IDs");
                    }
                }
                else
                    MessageBox.Show("You have not sufficient rights for import of data", "Insufficient rights", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show("Please connect to database");
            }
        }
        #endregion

        #region Import Wizard

        private void keywordTypeImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The target text has to match one of the cases in `StartWizard`.
            this.StartWizard("Keyword type");
        }

        private void periodicalImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.StartWizard("Periodical");
        }

        private void referenceImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.StartWizard("Reference");
        }

        private void StartWizard(string Target)
        {
            // Saves first, since the wizard writes to the same tables.
            this.updateReference(false);
            DiversityWorkbench.Import.FormStartWizard sw = new DiversityWorkbench.Import.FormStartWizard();
            // The progress window is shown first, and `DoEvents` lets it paint before the slow
            // steps begin.
            sw.Show();
            Application.DoEvents();
            try
            {
                if (!this.PermissionReadOnly)
                {
                    this.Cursor = Cursors.WaitCursor;
                    sw.ShowCurrentStep("Resetting the templates for the tables\r\n..........");
                    // The table templates are reset before the steps of the new target are built.
                    DiversityWorkbench.Import.Import.ResetTemplate();
                    Dictionary<string, Step> ImportSteps = null;

                    sw.ShowCurrentStep("Getting the steps for " + Target + "\r\n|.........");
                    // A target text matching none of the cases leaves the steps null; they are
                    // then replaced by an empty set.
                    switch (Target)
                    {
                        case "Keyword type":
                            ImportSteps = this.ImportStepsReferenceDescriptorElement;
                            break;
                        case "Periodical":
                            ImportSteps = this.ImportStepsReferencePeriodical;
                            break;
                        case "Reference":
                            ImportSteps = this.ImportStepsReferenceTitle;
                            break;

                    }
                    if (ImportSteps == null)
                        ImportSteps = new Dictionary<string, Step>();

                    sw.ShowCurrentStep("Import steps for " + Target + " created. Opening import form\r\n||||||||..");
                    // The progress window is passed in so the wizard can report its own start, and
                    // is closed before the wizard shows modally.
                    DiversityWorkbench.Import.FormWizard f = new FormWizard(Target,
                        Properties.Settings.Default.DatabaseVersion,
                        ImportSteps,
                        this.helpProviderDiversityReferences.HelpNamespace, sw);
                    f.Height = this.Height - 10;
                    f.StartPosition = FormStartPosition.CenterParent;
                    sw.Close();
                    f.ShowDialog();
                    // After the wizard, the shown reference is loaded again from the database.
                    this.showReferenceAnew();
                }
                else
                {
                    MessageBox.Show("You have not sufficient rights for import of data", "Insufficient rights", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
            }
            // The progress window is released and the cursor is reset even after an exception
            // has been logged.
            sw.Dispose();
            this.Cursor = Cursors.Default;
        }

        #endregion

        #endregion

        #region Connection and settings

        /// <summary>
        /// Whether the user can read the references of the connected database.
        /// </summary>
        private bool DatabaseAccessible => FormFunctions.getObjectPermissions("ReferenceTitle", "SELECT");

        /// <summary>
        /// Applies the connection of the settings: version check, rights, query panel and menus.
        /// </summary>
        private void setDatabase()
        {
            // Caches are cleared before anything reads them, so the rights and user of the new
            // connection are asked anew.
            this._PermissionReadOnly = null;
            this._UserID = null;
            this.dataSetReference.Clear();
            this.userControlQueryList.clearQueryList();
            this.groupBoxReference.Text = "Reference";
            // The reference panel stays hidden until `fillReference` loads a reference.
            this.splitContainerData.Visible = false;
            if (this.ServerConnection.ConnectionIsValid)
            {
                this.Text = " DiversityReferences - " + DiversityWorkbench.Settings.DatabaseServer + " - " + DiversityWorkbench.Settings.DatabaseName;
                // The version is read before the rights, because the mismatch setter below may
                // itself read `PermissionReadOnly`.
                this._DatabaseVersion = DiversityWorkbench.Database.DatabaseVersion(DiversityWorkbench.Settings.ConnectionString);
                // Without UPDATE rights on ReferenceTitle, the read-only state is set and cached.
                if (!FormFunctions.getObjectPermissions("ReferenceTitle", "UPDATE"))
                    this.PermissionReadOnly = true;
                // Any difference in the text counts as a mismatch, whether the database is older
                // or newer.
                this.DatabaseVersionMismatch = this._DatabaseVersion != Properties.Settings.Default.DatabaseVersion;
                // The query list is connected to ReferenceTitle before its conditions are built.
                this.userControlQueryList.setConnection(DiversityWorkbench.Settings.ConnectionString, "ReferenceTitle");
                this.setQueryConditions();
                try
                {
                    // Loads the lookup tables, connects the query list's events and applies the
                    // read-only state.
                    this.initReference();
                }
                catch (Exception ex)
                {
                    // A database of another version may lack the tables of the panel; its menus offer the update.
                    DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                    this.setReadOnlyState();
                }
            }
            else
            {
                this.Text = " DiversityReferences - not connected";
                this.DatabaseVersionMismatch = false;
            }
            // Runs on both branches, so the menus follow the new state of connection, rights and
            // version.
            this.initMenu();
        }

        /// <summary>
        /// Builds the query conditions; conditions built before keep the user's current choice of shown ones, the first ones take the saved choice.
        /// </summary>
        private void setQueryConditions() => this.userControlQueryList.setQueryConditions(this.Reference.QueryConditions(), this.userControlQueryList.QueryConditions.Count > 0
            ? this.userControlQueryList.QueryConditionVisiblity : FormDiversityReferencesSettings.Default.QueryConditionVisibility);

        private void saveSettings()
        {
            // The exit question is always stored.
            FormDiversityReferencesSettings.Default.AskOnExit = this.askOnExitToolStripMenuItem.Checked;
            // The condition choice is stored only with a valid connection, so that an unconnected
            // session does not overwrite the saved one.
            if (this.ServerConnection.ConnectionIsValid)
                FormDiversityReferencesSettings.Default.QueryConditionVisibility = this.userControlQueryList.QueryConditionVisiblity;
            FormDiversityReferencesSettings.Default.Save();
            // The workbench settings, including connection and timeout, are saved together with
            // the form settings.
            DiversityWorkbench.Settings.Save();
        }


        private void initAdminMenu()
        {
            // Administration is offered only with a valid connection.
            this.administrationToolStripMenuItem.Visible = this.ServerConnection.ConnectionIsValid;
        }

        private void initHelpMenu()
        {
            this.keepErrorLogToolStripMenuItem.Checked = DiversityWorkbench.Settings.KeepErrorLog;
            this.clearErrorLogAtProgramStartToolStripMenuItem.Checked = DiversityWorkbench.Settings.ClearErrorLogAtStart;
            // The update menu appears only when the versions differ.
            this.updateToolStripMenuItem.Visible = this.DatabaseVersionMismatch;
            // Ordinal comparison goes character by character, so an empty version counts as older
            // than any stored one. When the database is older, its update is offered; otherwise a
            // newer client is recommended.
            bool databaseOlder = string.CompareOrdinal(this._DatabaseVersion, Properties.Settings.Default.DatabaseVersion) < 0;
            this.updateDatabaseToolStripMenuItem.Visible = databaseOlder;
            this.updateClientToolStripMenuItem.Visible = !databaseOlder;
        }

        /// <summary>
        /// This client offers no replication: its menu stays hidden whatever the rights.
        /// </summary>
        private void initReplicationMenu(bool logReadAccess)
        {
        }

        private void FormDiversityReferences_Load(object sender, EventArgs e)
        {
            // Mono's bindings write a value back while they show it, let a text that the column can't take end the program,
            // store '' for an emptied field and keep showing a value when their table has no row left: as on .NET, the panel's
            // bindings show without writing, keep such a text out, store NULL and show nothing without a row.
            foreach (Binding b in this.Bindings(this.splitContainerData))
            {
                // Each binding's own update mode is kept, so it can be restored after every
                // display.
                DataSourceUpdateMode mode = b.DataSourceUpdateMode;
                ((BindingSource)b.DataSource).ListChanged += (s, a) => { if (((BindingSource)s).Count == 0) b.Control.Text = null; };
                // While a value is being formatted for display, the binding does not write back.
                // The mode is restored when the control update completes.
                b.Format += (s, a) => b.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                b.BindingComplete += (s, a) =>
                {
                    if (a.BindingCompleteContext != BindingCompleteContext.ControlUpdate)
                        return;
                    b.DataSourceUpdateMode = mode;
                    // A combo box that shows no item may still hold the text of an item it showed before.
                    if (b.Control is ComboBox c && c.SelectedIndex < 0)
                        c.Text = null;
                };
                // An empty or null-equal entry is stored as the binding's DataSourceNullValue.
                b.Parse += (s, a) => { if (a.Value == null || a.Value.Equals(b.NullValue)) a.Value = b.DataSourceNullValue; };
                // Formatting is switched on so that the Format and Parse handlers above are
                // raised.
                b.FormattingEnabled = true;
            }
        }

        /// <summary>
        /// Collects a control's own bindings and, recursively, those of all its children, depth
        /// first.
        /// </summary>
        private IEnumerable<Binding> Bindings(Control c) => c.DataBindings.Cast<Binding>().Concat(c.Controls.Cast<Control>().SelectMany(this.Bindings));

        private void FormDiversityReferences_Shown(object sender, EventArgs e)
        {
            // The database of the last session is opened again where its login still works, unless the command line opened one.
            if (DiversityWorkbench.Settings.DatabaseName.Length > 0 && this.ServerConnection.ConnectionIsValid && this.userControlQueryList.Connection == null)
                this.setDatabase();
        }

        private void FormDiversityReferences_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user's close asks the question. Answering No cancels the close without saving
            // anything.
            if (e.CloseReason == CloseReason.UserClosing && this.askOnExitToolStripMenuItem.Checked
                && MessageBox.Show("Do you want to quit?", "Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            // The shown reference is saved before the settings, and both happen on every close
            // that is not cancelled.
            this.updateReference(false);
            this.saveSettings();
        }

        private void askOnExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The choice is saved at once, not only on exit.
            FormDiversityReferencesSettings.Default.AskOnExit = this.askOnExitToolStripMenuItem.Checked;
            FormDiversityReferencesSettings.Default.Save();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.About();
        }

        #endregion

        #region Reference

        /// <summary>
        /// One adapter per table of `ReferenceTables`, with generated insert, update and delete
        /// commands, created by `fillReference` and used by `updateReference`. `initReference`
        /// clears them on each new connection, so nothing is saved until a reference has been
        /// loaded.
        /// </summary>
        private readonly Dictionary<string, System.Data.SqlClient.SqlDataAdapter> _Adapters = new Dictionary<string, System.Data.SqlClient.SqlDataAdapter>();
        /// <summary>
        /// `initReference` runs on every `setDatabase`; this flag makes sure the query list's
        /// handlers are attached only once.
        /// </summary>
        private bool _QueryEventsSet;

        /// <summary>
        /// The tables of a reference in the order they are saved: the title first, its parts after it.
        /// </summary>
        private static readonly string[] ReferenceTables = { "ReferenceTitle", "ReferenceRelator", "ReferenceDescriptor", "ReferencePrivateDescriptor",
            "ReferenceNote", "ReferencePrivateNote", "ReferenceAvailability" };

        /// <summary>
        /// The RefID of the shown reference, -1 where none is shown.
        /// </summary>
        private int RefID => this.dataSetReference.ReferenceTitle.Rows.Count > 0 && this.dataSetReference.ReferenceTitle.Rows[0].RowState != System.Data.DataRowState.Deleted
            ? (int)this.dataSetReference.ReferenceTitle.Rows[0]["RefID"] : -1;

        /// <summary>
        /// Loads the lookup tables of the connected database and connects the query list's events once.
        /// </summary>
        private void initReference()
        {
            // Adapters of the previous connection are dropped before any reference of the new one
            // is loaded.
            this._Adapters.Clear();
            this.fillTable(this.dataSetReference.Ref_Type_Enum, "SELECT * FROM Ref_Type_Enum ORDER BY Label");
            this.fillTable(this.dataSetReference.WorkbenchISO_Language_Enum, "SELECT * FROM WorkbenchISO_Language_Enum ORDER BY DisplayOrder, Description");
            this.fillTable(this.dataSetReference.Ref_RelatorRole_Enum, "SELECT * FROM Ref_RelatorRole_Enum ORDER BY DisplayOrder");
            this.fillTable(this.dataSetReference.ReferenceDescriptorElement, "SELECT * FROM ReferenceDescriptorElement ORDER BY DisplayOrder");
            // Only the current user's private keyword types are loaded, filtered by
            // `dbo.UserID()`.
            this.fillTable(this.dataSetReference.ReferencePrivateDescriptorElement, "SELECT * FROM ReferencePrivateDescriptorElement WHERE UserID = dbo.UserID() ORDER BY DisplayOrder");
            this.fillTable(this.dataSetReference.Ref_AvailabilityReprintStatus_Enum, "SELECT * FROM Ref_AvailabilityReprintStatus_Enum ORDER BY DisplayOrder");
            if (!this._QueryEventsSet)
            {
                this._QueryEventsSet = true;
                this.userControlQueryList.listBoxQueryResult.SelectedIndexChanged += new EventHandler(this.listBoxQueryResult_SelectedIndexChanged);
                this.userControlQueryList.toolStripButtonSave.Click += (s, e) => this.updateReference(false);
                this.userControlQueryList.toolStripButtonNew.Click += (s, e) => this.newReference();
                this.userControlQueryList.toolStripButtonUndo.Click += (s, e) => this.undoReference();
                this.userControlQueryList.toolStripButtonDelete.Click += (s, e) => this.deleteReference();
            }
            // Locks or unlocks the panel's controls for the new connection's rights.
            this.setReadOnlyState();
        }

        private void fillTable(System.Data.DataTable table, string SQL, params System.Data.SqlClient.SqlParameter[] parameters)
        {
            // Old rows are removed before filling, so the table holds only the new result.
            table.Clear();
            System.Data.SqlClient.SqlDataAdapter a = new System.Data.SqlClient.SqlDataAdapter(SQL, DiversityWorkbench.Settings.ConnectionString);
            a.SelectCommand.Parameters.AddRange(parameters);
            a.Fill(table);
        }

        private void listBoxQueryResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            int ID;
            // Nothing happens for no selection, a non-integer value or the reference already
            // shown. Selecting the same reference again therefore does not reload it and lose
            // edits.
            if (this.userControlQueryList.listBoxQueryResult.SelectedValue == null
                || !int.TryParse(this.userControlQueryList.listBoxQueryResult.SelectedValue.ToString(), out ID) || ID == this.RefID)
                return;
            // The current reference is saved before the newly selected one replaces it.
            this.updateReference(false);
            this.fillReference(ID);
        }

        /// <summary>
        /// Shows the reference as the database holds it after another window changed it, with the keyword types loaded again.
        /// </summary>
        private void showReferenceAnew()
        {
            // Keyword types are reloaded, because a table editor may have changed them. When
            // nothing is shown, RefID is -1 and the panel stays hidden.
            this.fillTable(this.dataSetReference.ReferenceDescriptorElement, "SELECT * FROM ReferenceDescriptorElement ORDER BY DisplayOrder");
            this.fillReference(this.RefID);
        }

        /// <summary>
        /// Loads a reference with its authors, keywords, markers, abstracts, notes, availability and projects.
        /// </summary>
        private void fillReference(int ID)
        {
            try
            {
                // Loads every table of `ReferenceTables` for the given ID. The private tables add
                // the user filter; for example, ReferencePrivateNote reads "WHERE RefID = @RefID
                // AND UserID = dbo.UserID()".
                foreach (string table in ReferenceTables)
                {
                    System.Data.DataTable t = this.dataSetReference.Tables[table];
                    string where = " WHERE RefID = @RefID" + (table.StartsWith("ReferencePrivate") ? " AND UserID = dbo.UserID()" : "");
                    System.Data.SqlClient.SqlDataAdapter a = new System.Data.SqlClient.SqlDataAdapter("SELECT * FROM " + table + where, DiversityWorkbench.Settings.ConnectionString);
                    a.SelectCommand.Parameters.AddWithValue("@RefID", ID);
                    // The command builder derives the insert, update and delete commands from this
                    // SELECT, which needs a primary key in the selected columns.
                    System.Data.SqlClient.SqlCommandBuilder b = new System.Data.SqlClient.SqlCommandBuilder(a);
                    a.InsertCommand = b.GetInsertCommand();
                    a.UpdateCommand = b.GetUpdateCommand();
                    a.DeleteCommand = b.GetDeleteCommand();
                    // Clearing removes the rows of the previous reference. If no title row is
                    // found, RefID becomes -1.
                    t.Clear();
                    a.Fill(t);
                    // Replaces the adapter of the previous reference, so saving targets this one.
                    this._Adapters[table] = a;
                }
                // Projects the user can see are listed first. Those linked to the reference but
                // missing from ProjectList go to ProjectListNoAccess.
                this.fillTable(this.dataSetReference.ProjectList, "SELECT P.Project, P.ProjectID FROM ProjectList P INNER JOIN ReferenceProject R ON R.ProjectID = P.ProjectID WHERE R.RefID = @RefID ORDER BY P.Project",
                    new System.Data.SqlClient.SqlParameter("@RefID", ID));
                this.fillTable(this.dataSetReference.ProjectListNoAccess, "SELECT P.Project, P.ProjectID FROM ProjectProxy P INNER JOIN ReferenceProject R ON R.ProjectID = P.ProjectID WHERE R.RefID = @RefID AND P.ProjectID NOT IN (SELECT ProjectID FROM ProjectList) ORDER BY P.Project",
                    new System.Data.SqlClient.SqlParameter("@RefID", ID));
                this.addPrivateNote();
                this.fillLinks();
            }
            catch (Exception ex)
            {
                // A failed load is only logged. The heading and the panel visibility below still
                // follow the rows that were loaded.
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
            }
            this.groupBoxReference.Text = "Reference " + (this.RefID > -1 ? this.RefID.ToString() : "");
            this.splitContainerData.Visible = this.RefID > -1;
        }

        /// <summary>
        /// The private note box edits an empty new note where the user has none yet.
        /// </summary>
        private void addPrivateNote()
        {
            // The new note row has the Added state. `updateReference` deletes it while it is still
            // empty, so an untouched note is never saved.
            if (this.dataSetReference.ReferencePrivateNote.Rows.Count == 0 && this.RefID > -1)
            {
                DataSetReference.ReferencePrivateNoteRow n = this.dataSetReference.ReferencePrivateNote.NewReferencePrivateNoteRow();
                n.RefID = this.RefID;
                // The user's ID keeps the note inside the private filter when it is loaded again.
                n.UserID = this.UserID;
                this.dataSetReference.ReferencePrivateNote.Rows.Add(n);
            }
        }

        /// <summary>
        /// Saves the changes of the shown reference and keeps its description for the query list.
        /// </summary>
        private void updateReference(bool ask)
        {
            // Does nothing before a reference is loaded and its adapters exist.
            if (this.RefID < 0 || this._Adapters.Count == 0)
                return;
            // `Validate` pushes the focused control's value into its binding, and `EndEdit`
            // commits the pending row edits, so `HasChanges` sees them.
            this.Validate();
            foreach (BindingSource bs in new[] { this.referenceTitleBindingSource, this.referenceRelatorBindingSource, this.referenceDescriptorBindingSource,
                this.referencePrivateDescriptorBindingSource, this.referenceNoteBindingSource, this.referencePrivateNoteBindingSource, this.referenceAvailabilityBindingSource })
                bs.EndEdit();
            // Empty notes that were added and never filled are deleted; a deleted Added row is
            // dropped entirely.
            foreach (System.Data.DataRow r in this.dataSetReference.ReferencePrivateNote.Select("Content IS NULL OR Content = ''", "", System.Data.DataViewRowState.Added))
                r.Delete();
            // Saves only when something changed and the form is not read-only. When asked, only a
            // Yes saves.
            if (this.dataSetReference.HasChanges() && !this.PermissionReadOnly
                && (!ask || MessageBox.Show("Save the changes of the reference?", "Save", MessageBoxButtons.YesNo) == DialogResult.Yes))
            {
                try
                {
                    DataSetReference.ReferenceTitleRow t = (DataSetReference.ReferenceTitleRow)this.dataSetReference.ReferenceTitle.Rows[0];
                    // The stored description is built from the author names sorted by Sequence,
                    // the year and the title.
                    t.RefDescription_Cache = Reference.Description(this.dataSetReference.ReferenceRelator.Select("", "Sequence").Select(r => r["Name"].ToString()), t["DateYear"], t["Title"]);
                    // Saves in the order of `ReferenceTables`, with the title first.
                    foreach (string table in ReferenceTables)
                        this._Adapters[table].Update(this.dataSetReference.Tables[table]);
                    // A listed reference gets its list text refreshed from the column the list
                    // displays.
                    if (this.userControlQueryList.ListOfIDs.Contains(t.RefID))
                        this.userControlQueryList.AddListItem(t.RefID, t[this.userControlQueryList.QueryDisplayColumn.DisplayColumn].ToString());
                    this.referenceTitleBindingSource.ResetBindings(false);
                    // Mono paints a part list anew only when another part is chosen: the lists show the saved values at once.
                    foreach (ListBox lb in new[] { this.listBoxRelator, this.listBoxKeywords, this.listBoxPrivateDescriptor, this.listBoxNote, this.listBoxAvailability })
                        lb.Refresh();
                }
                catch (Exception ex)
                {
                    // A failed save is shown and logged, and the unsaved changes stay in the data
                    // set.
                    MessageBox.Show(ex.Message, "Save failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                }
            }
            // Adds the empty note again if the one above was removed, so the note box keeps a row
            // to edit.
            this.addPrivateNote();
        }

        private void newReference()
        {
            // Saves the shown reference before creating another.
            this.updateReference(false);
            string error = "";
            // The new reference takes the first type in RefType order.
            string type = DiversityWorkbench.Forms.FormFunctions.SqlExecuteScalar("SELECT TOP 1 RefType FROM Ref_Type_Enum ORDER BY RefType", ref error);
            using (System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(DiversityWorkbench.Settings.ConnectionString))
            using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(
                "INSERT INTO ReferenceTitle (RefType, Title, RefDescription_Cache) VALUES (@RefType, @Title, @Title); SELECT SCOPE_IDENTITY()", c))
            {
                cmd.Parameters.AddWithValue("@RefType", type);
                cmd.Parameters.AddWithValue("@Title", "New reference");
                c.Open();
                int ID = Convert.ToInt32(cmd.ExecuteScalar());
                this.fillReference(ID);
                // The new reference is shown, and appended to the list with its title.
                this.userControlQueryList.AddListItem(ID, "New reference");
            }
        }

        private void undoReference()
        {
            if (this.RefID < 0)
                return;
            // Drops every unsaved change in the whole data set, then loads the reference again
            // from the database.
            this.dataSetReference.RejectChanges();
            this.fillReference(this.RefID);
        }

        private void deleteReference()
        {
            int ID = this.RefID;
            // Nothing happens without a shown reference or without a Yes.
            if (ID < 0 || MessageBox.Show("Do you want to delete the reference " + ID + "?", "Delete", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            string error = "";
            using (System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(DiversityWorkbench.Settings.ConnectionString))
            using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("DELETE FROM ReferenceTitle WHERE RefID = @RefID", c))
            {
                cmd.Parameters.AddWithValue("@RefID", ID);
                try
                {
                    c.Open();
                    // Only the title row is deleted by this statement.
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                }
            }
            // On failure, the message is shown and the reference stays loaded.
            if (error.Length > 0)
            {
                MessageBox.Show(error, "Delete failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Pending changes are accepted before clearing, so nothing is left for a later save.
            this.dataSetReference.AcceptChanges();
            foreach (string table in ReferenceTables)
                this.dataSetReference.Tables[table].Clear();
            // The deleted reference is taken out of the list, and the panel is hidden.
            this.userControlQueryList.RemoveListItem(ID);
            this.groupBoxReference.Text = "Reference";
            this.splitContainerData.Visible = false;
        }

        /// <summary>
        /// A new row of a part of the reference, keyed to the shown reference.
        /// </summary>
        private void addPart(BindingSource source, Action<System.Data.DataRow> init)
        {
            // Nothing is added without a shown reference or when read-only.
            if (this.RefID < 0 || this.PermissionReadOnly)
                return;
            // The table is found by the binding source's DataMember, which must name a table of
            // the data set.
            System.Data.DataTable t = this.dataSetReference.Tables[source.DataMember];
            System.Data.DataRow r = t.NewRow();
            // The key to the shown reference is set before `init` fills the other columns.
            r["RefID"] = this.RefID;
            init(r);
            try
            {
                // A constraint violation, such as a duplicate key within the data set, is shown
                // and the row is not added. `MoveLast` selects the new row.
                t.Rows.Add(r);
                source.MoveLast();
            }
            catch (System.Data.ConstraintException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void removePart(BindingSource source)
        {
            // The row is only marked deleted; the next `updateReference` deletes it in the
            // database.
            if (source.Current != null && !this.PermissionReadOnly)
                source.RemoveCurrent();
        }

        /// <summary>
        /// Returns DBNull when the lookup table is empty.
        /// </summary>
        private object FirstValue(System.Data.DataTable table, string column) => table.Rows.Count > 0 ? table.Rows[0][column] : DBNull.Value;

        private void toolStripButtonRelatorAdd_Click(object sender, EventArgs e) => this.addPart(this.referenceRelatorBindingSource, r =>
        {
            // New authors take the role "aut". The sequence is the row count plus one, and the
            // count includes rows marked deleted; for example, two rows give Sequence 3.
            r["Role"] = "aut";
            r["Sequence"] = this.dataSetReference.ReferenceRelator.Rows.Count + 1;
            r["Name"] = "New author";
        });

        private void toolStripButtonRelatorRemove_Click(object sender, EventArgs e) => this.removePart(this.referenceRelatorBindingSource);

        private void toolStripButtonKeywordsAdd_Click(object sender, EventArgs e) => this.addPart(this.referenceDescriptorBindingSource, r =>
        {
            // Takes the first keyword type in display order, and numbers the text by the row
            // count.
            r["ElementID"] = this.FirstValue(this.dataSetReference.ReferenceDescriptorElement, "ElementID");
            r["Content"] = "New keyword " + (this.dataSetReference.ReferenceDescriptor.Rows.Count + 1);
        });

        private void toolStripButtonKeywordsRemove_Click(object sender, EventArgs e) => this.removePart(this.referenceDescriptorBindingSource);

        private void toolStripButtonPrivateDescriptorAdd_Click(object sender, EventArgs e) => this.addPart(this.referencePrivateDescriptorBindingSource, r =>
        {
            // The user's ID keeps the marker inside the private filter when it is loaded again.
            r["UserID"] = this.UserID;
            r["ElementID"] = this.FirstValue(this.dataSetReference.ReferencePrivateDescriptorElement, "ElementID");
            r["Content"] = "New marker " + (this.dataSetReference.ReferencePrivateDescriptor.Rows.Count + 1);
        });

        private void toolStripButtonPrivateDescriptorRemove_Click(object sender, EventArgs e) => this.removePart(this.referencePrivateDescriptorBindingSource);

        private void toolStripButtonNoteAdd_Click(object sender, EventArgs e)
        {
            // Uses the first language, in lookup order, that has no note yet. For example, with
            // notes in the first two languages, the third is used. With every language used,
            // nothing is added.
            foreach (System.Data.DataRow l in this.dataSetReference.WorkbenchISO_Language_Enum.Rows)
                if (this.dataSetReference.ReferenceNote.Select("Language = '" + l["Code"].ToString().Replace("'", "''") + "'").Length == 0)
                {
                    this.addPart(this.referenceNoteBindingSource, r => r["Language"] = l["Code"]);
                    return;
                }
        }

        private void toolStripButtonNoteRemove_Click(object sender, EventArgs e) => this.removePart(this.referenceNoteBindingSource);

        private void toolStripButtonAvailabilityAdd_Click(object sender, EventArgs e) => this.addPart(this.referenceAvailabilityBindingSource, r =>
        {
            // Takes the first reprint status and numbers the location text by the row count.
            r["Availability"] = "New location " + (this.dataSetReference.ReferenceAvailability.Rows.Count + 1);
            r["ReprintStatus"] = this.FirstValue(this.dataSetReference.Ref_AvailabilityReprintStatus_Enum, "ReprintStatus");
        });

        private void toolStripButtonAvailabilityRemove_Click(object sender, EventArgs e) => this.removePart(this.referenceAvailabilityBindingSource);

        private void toolStripButtonProjectsAdd_Click(object sender, EventArgs e)
        {
            // Nothing is added without a shown reference or when read-only.
            if (this.RefID < 0 || this.PermissionReadOnly)
                return;
            System.Data.DataTable dt = new System.Data.DataTable();
            // Offers only projects the user can see and that are not yet linked to this reference.
            this.fillTable(dt, "SELECT Project, ProjectID FROM ProjectList WHERE ProjectID NOT IN (SELECT ProjectID FROM ReferenceProject WHERE RefID = @RefID) ORDER BY Project",
                new System.Data.SqlClient.SqlParameter("@RefID", this.RefID));
            DiversityWorkbench.Forms.FormGetStringFromList f = new DiversityWorkbench.Forms.FormGetStringFromList(dt, "Project", "ProjectID", "Project", "Please select a project");
            // The chosen project is written to the database at once, not through the data set.
            if (f.ShowDialog() == DialogResult.OK && f.SelectedValue != null)
                this.changeProject("INSERT INTO ReferenceProject (RefID, ProjectID) VALUES (@RefID, @ProjectID)", f.SelectedValue);
        }

        private void toolStripButtonProjectsRemove_Click(object sender, EventArgs e)
        {
            // Needs a selected visible project and edit rights. Projects without access are listed
            // elsewhere and cannot be removed here.
            if (this.listBoxProjects.SelectedItem != null && !this.PermissionReadOnly)
                this.changeProject("DELETE FROM ReferenceProject WHERE RefID = @RefID AND ProjectID = @ProjectID", ((System.Data.DataRowView)this.listBoxProjects.SelectedItem)["ProjectID"]);
        }

        private void changeProject(string SQL, object projectID)
        {
            // Runs the statement with the shown RefID and the given project ID.
            using (System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(DiversityWorkbench.Settings.ConnectionString))
            using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(SQL, c))
            {
                cmd.Parameters.AddWithValue("@RefID", this.RefID);
                cmd.Parameters.AddWithValue("@ProjectID", projectID);
                c.Open();
                cmd.ExecuteNonQuery();
            }
            // Other edits are saved before the reload, which would otherwise discard them. The
            // reload shows the new project lists.
            this.updateReference(false);
            this.fillReference(this.RefID);
        }

        #region Links, hierarchy and back links

        /// <summary>
        /// Link text is split at CR, LF, space and semicolon, and empty pieces are dropped. For
        /// example, "a; b\r\nc" gives a, b and c.
        /// </summary>
        private static readonly char[] LinkSeparators = { '\r', '\n', ' ', ';' };

        /// <summary>
        /// Lists the links of the link columns, the references this one is part of and its parts, and the references it replaces.
        /// </summary>
        private void fillLinks()
        {
            // Each link list box has a Tag naming the title column it shows. With no reference,
            // the lists are only emptied.
            System.Data.DataRow t = this.RefID < 0 ? null : this.dataSetReference.ReferenceTitle.Rows[0];
            foreach (ListBox lb in new[] { this.listBoxImages, this.listBoxWeblinks, this.listBoxPDF, this.listBoxFullText, this.listBoxRelatedLinks })
            {
                lb.Items.Clear();
                if (t != null)
                    lb.Items.AddRange(t[lb.Tag.ToString()].ToString().Split(LinkSeparators, StringSplitOptions.RemoveEmptyEntries));
            }
            this.listBoxHierarchySource.Items.Clear();
            this.listBoxHierarchyParts.Items.Clear();
            this.listBoxBackLinks.Items.Clear();
            if (t == null)
                return;
            object source = t["SourceRefID"];
            // Walks up the SourceRefID chain, at most 20 steps, inserting each source at the top
            // so the outermost comes first. For example, A within B within C lists C, then B. A
            // missing source ends the walk, and a cycle ends after 20 steps.
            for (int depth = 0; source != DBNull.Value && depth < 20; depth++)
            {
                System.Data.DataTable s = this.linkedReferences("RefID = @ID", source);
                if (s.Rows.Count == 0)
                    break;
                this.listBoxHierarchySource.Items.Insert(0, new LinkedReference(s.Rows[0]));
                source = s.Rows[0]["SourceRefID"];
            }
            // Direct parts are the references whose SourceRefID is this one.
            foreach (System.Data.DataRow r in this.linkedReferences("SourceRefID = @ID", this.RefID).Rows)
                this.listBoxHierarchyParts.Items.Add(new LinkedReference(r));
            // Back links are the references whose ReplaceWithRefID is this one.
            foreach (System.Data.DataRow r in this.linkedReferences("ReplaceWithRefID = @ID", this.RefID).Rows)
                this.listBoxBackLinks.Items.Add(new LinkedReference(r));
        }

        private System.Data.DataTable linkedReferences(string where, object ID)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // Uses the stored description, falling back to the title when it is NULL. The where
            // text is one of this file's fixed conditions, and the ID is passed as a parameter.
            this.fillTable(dt, "SELECT RefID, SourceRefID, CASE WHEN RefDescription_Cache IS NULL THEN Title ELSE RefDescription_Cache END AS Display FROM ReferenceTitle WHERE " + where + " ORDER BY RefID",
                new System.Data.SqlClient.SqlParameter("@ID", ID));
            return dt;
        }

        private class LinkedReference
        {
            public readonly int RefID;
            private readonly string _Display;
            /// <summary>
            /// Keeps the ID for loading, and the text for display.
            /// </summary>
            public LinkedReference(System.Data.DataRow r) { this.RefID = (int)r["RefID"]; this._Display = r["Display"].ToString(); }
            /// <summary>
            /// For example, RefID 12 with the title "Flora" shows as "12: Flora".
            /// </summary>
            public override string ToString() => this.RefID + ": " + this._Display;
        }

        /// <summary>
        /// A double click on a linked reference shows it.
        /// </summary>
        private void listBoxLinkedReference_DoubleClick(object sender, EventArgs e)
        {
            // Items that are not linked references are ignored.
            LinkedReference l = ((ListBox)sender).SelectedItem as LinkedReference;
            if (l == null)
                return;
            this.updateReference(false);
            this.fillReference(l.RefID);
            // The reference is loaded and also added to the query list with its display text.
            this.userControlQueryList.AddListItem(l.RefID, l.ToString());
        }

        private void setLinks(ListBox lb)
        {
            // The list's items are joined with CRLF into the column named by its Tag; an empty
            // list stores DBNull. For example, a and b give "a\r\nb". The title row is saved with
            // the next `updateReference`.
            List<string> links = new List<string>();
            foreach (object o in lb.Items)
                links.Add(o.ToString());
            this.dataSetReference.ReferenceTitle.Rows[0][lb.Tag.ToString()] = links.Count > 0 ? (object)string.Join("\r\n", links) : DBNull.Value;
        }

        private void toolStripButtonLinkAdd_Click(object sender, EventArgs e)
        {
            // The tool strip item's Tag holds the list box it edits.
            ListBox lb = (ListBox)((ToolStripItem)sender).Tag;
            if (this.RefID < 0 || this.PermissionReadOnly)
                return;
            DiversityWorkbench.Forms.FormGetString f = new DiversityWorkbench.Forms.FormGetString("Link", "Please enter the link");
            // Text that is empty after trimming is ignored.
            if (f.ShowDialog() == DialogResult.OK && f.String.Trim().Length > 0)
            {
                lb.Items.Add(f.String.Trim());
                this.setLinks(lb);
            }
        }

        private void toolStripButtonLinkRemove_Click(object sender, EventArgs e)
        {
            ListBox lb = (ListBox)((ToolStripItem)sender).Tag;
            // Needs a selected item and edit rights.
            if (lb.SelectedIndex < 0 || this.PermissionReadOnly)
                return;
            lb.Items.RemoveAt(lb.SelectedIndex);
            this.setLinks(lb);
        }

        private void toolStripButtonLinkOpen_Click(object sender, EventArgs e)
        {
            ListBox lb = (ListBox)((ToolStripItem)sender).Tag;
            if (lb.SelectedItem == null)
                return;
            try
            {
                // Hands the text to the shell, which opens it with its registered program.
                // Failures are shown.
                System.Diagnostics.Process.Start(lb.SelectedItem.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// The reference panel follows the user's rights and the version check.
        /// </summary>
        private void setReadOnlyState()
        {
            // The read-only state is read once and applied to all panels and tool strips of the
            // reference.
            bool readOnly = this.PermissionReadOnly;
            foreach (Control c in new Control[] { this.tableLayoutPanelReferenceTitle, this.tableLayoutPanelRelator, this.tableLayoutPanelKeywords,
                this.tableLayoutPanelPrivateDescriptor, this.tableLayoutPanelNote, this.tableLayoutPanelAvailability, this.textBoxPrivateNote, this.textBoxImages,
                this.textBoxWeblinks, this.textBoxPDF, this.textBoxFullText, this.textBoxRelatedLinks, this.toolStripRelator, this.toolStripKeywords,
                this.toolStripPrivateDescriptor, this.toolStripNote, this.toolStripAvailability, this.toolStripProjects, this.toolStripImages,
                this.toolStripWeblinks, this.toolStripPDF, this.toolStripFullText, this.toolStripRelatedLinks })
                c.Enabled = !readOnly;
            // New and delete are hidden, while save and undo are only disabled.
            this.userControlQueryList.toolStripButtonNew.Visible = this.userControlQueryList.toolStripButtonDelete.Visible = !readOnly;
            this.userControlQueryList.toolStripButtonSave.Enabled = this.userControlQueryList.toolStripButtonUndo.Enabled = !readOnly;
        }

        #endregion

        #region Error log and update

        private void keepErrorLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores the item's check state as set by the click, and saves it at once.
            DiversityWorkbench.Settings.KeepErrorLog = this.keepErrorLogToolStripMenuItem.Checked;
            DiversityWorkbench.Settings.Save();
        }

        private void clearErrorLogAtProgramStartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This item switches its check itself before storing it.
            this.clearErrorLogAtProgramStartToolStripMenuItem.Checked = !this.clearErrorLogAtProgramStartToolStripMenuItem.Checked;
            DiversityWorkbench.Settings.ClearErrorLogAtStart = this.clearErrorLogAtProgramStartToolStripMenuItem.Checked;
            DiversityWorkbench.Settings.Save();
        }

        private void clearErrorLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Empties the error log file right away.
            DiversityWorkbench.ExceptionHandling.ClearErrorLog();
        }

        /// <summary>
        /// Runs the update scripts from the database's version up to the client's (db_owner only).
        /// </summary>
        private void updateDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only db_owner may update, whatever the menu shows.
            if (!DiversityWorkbench.Database.DatabaseRoles().Contains("db_owner"))
            {
                MessageBox.Show("Only the owner of the database can update it", "Insufficient rights", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("Update the database " + DiversityWorkbench.Settings.DatabaseName + " from version " + this._DatabaseVersion + " to version "
                + Properties.Settings.Default.DatabaseVersion + "?", "Update database", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            try
            {
                // Form ID 0 is passed here. The update scripts are the module's resources with the
                // prefix "DiversityReferencesUpdate_".
                bool updated = DiversityWorkbench.Database.SilentDatabaseUpdate(DiversityWorkbench.Settings.DatabaseName, 0, Properties.Settings.Default.DatabaseVersion,
                    "DiversityReferencesUpdate_", DiversityWorkbench.WorkbenchResources.WorkbenchDirectory.HelpProviderNameSpace(), Properties.Resources.ResourceManager);
                MessageBox.Show(updated ? "The database has been updated" : "No update script found for version " + this._DatabaseVersion, "Update database");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Update failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
            }
            // Applies the database again, so the new version is checked and the menus follow it.
            this.setDatabase();
        }

        private void updateClientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only informs the user; nothing is changed.
            MessageBox.Show("The database " + DiversityWorkbench.Settings.DatabaseName + " has version " + this._DatabaseVersion + ".\r\nThis client is made for version "
                + Properties.Settings.Default.DatabaseVersion + ". Please install a client for database version " + this._DatabaseVersion + ".", "Update client");
        }

        #endregion

        #region Import wizard steps

        /// <summary>
        /// Keyword types are imported in a single step.
        /// </summary>
        private Dictionary<string, Step> ImportStepsReferenceDescriptorElement =>
            new Dictionary<string, Step> { { "ReferenceDescriptorElement", new Step("Keyword type", "ReferenceDescriptorElement") } };

        private Dictionary<string, Step> ImportStepsReferencePeriodical
        {
            get
            {
                // The project and synonym steps are created with the periodical step and
                // Abbreviation, the key their tables share with ReferencePeriodical.
                Step periodical = new Step("Periodical", "ReferencePeriodical");
                Step project = new Step("Project", "ReferencePeriodicalProject", periodical, "Abbreviation") { Active = true };
                project.Lookups["ProjectID"] = "SELECT ProjectID, Project FROM ProjectList ORDER BY Project";
                // The smallest visible ProjectID is the fixed project. Since the property is built
                // on each read, it is queried again for every wizard start.
                project.FixedValues["ProjectID"] = FormFunctions.SqlExecuteScalar("SELECT MIN(ProjectID) FROM ProjectList");
                return new Dictionary<string, Step> { { "ReferencePeriodical", periodical },
                    { "ReferencePeriodicalSynonym", new Step("Synonym", "ReferencePeriodicalSynonym", periodical, "Abbreviation") }, { "ReferencePeriodicalProject", project } };
            }
        }

        private Dictionary<string, Step> ImportStepsReferenceTitle
        {
            get
            {
                // Authors and keywords are created with the title step and RefID. Authors get the
                // fixed role "aut" and Sequence "1".
                Step title = new Step("Reference", "ReferenceTitle");
                title.Lookups["RefType"] = "SELECT RefType, Label FROM Ref_Type_Enum ORDER BY Label";
                Step relator = new Step("Author", "ReferenceRelator", title, "RefID");
                relator.Lookups["Role"] = "SELECT RelatorRole, Label FROM Ref_RelatorRole_Enum ORDER BY DisplayOrder";
                relator.FixedValues["Role"] = "aut";
                relator.FixedValues["Sequence"] = "1";
                Step descriptor = new Step("Keyword", "ReferenceDescriptor", title, "RefID");
                descriptor.Lookups["ElementID"] = "SELECT ElementID, ElementLabel FROM ReferenceDescriptorElement ORDER BY DisplayOrder";
                return new Dictionary<string, Step> { { "ReferenceTitle", title }, { "ReferenceRelator", relator }, { "ReferenceDescriptor", descriptor } };
            }
        }

        #endregion
    }

}
