/*
 * Acts as a workbench unit over a local MySQL copy of a taxonomic name database, using a typed
 * dataset and its table adapters. IsAnyServiceAvailable decides whether the database can be
 * reached: it loads the database list and, if that yields nothing, launches the local server
 * executable. QueryDatabase runs a filtered search on scientific_names and returns rows that carry
 * a record_id value and a display_text label. CurrentValues takes one such row and gathers its
 * details by name_code from several related tables into one flat dictionary. Many of the interface
 * members return fixed URIs, empty collections or null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DiversityWorkbench
{
    /// <summary>
    /// One search filter for QueryDatabase. Condition is appended verbatim after the column name,
    /// so it must hold both the operator and the operand, for example "LIKE 'Abies%'".
    /// </summary>
    public struct CoLQueryCondition
    {
        public string Table;
        public string Column;
        public string Condition;
        public CoLQueryCondition(string Table, string Column, string Condition)
        {
            this.Table = Table;
            this.Column = Column;
            this.Condition = Condition;
        }
    }

	public partial class CatalogueOfLife : System.ComponentModel.Component, IWorkbenchUnit
	{
        List<string> _OrderColumns;
        TreeView _TreeView;
        Dictionary<string, string> _UriValues;
        /// <summary>
        /// Created on the first UnitValues() call and replaced outright by SetUnitValues. Callers
        /// get this same instance back, so their edits change the unit's state.
        /// </summary>
        Dictionary<string, string> _UnitValues;
        /// <summary>
        /// Built on the first call to Services and returned on every later call.
        /// </summary>
        Dictionary<string, string> _Services;

		/// <summary>
		/// The designer code creates the dataset and the adapters with ClearBeforeFill set, so each
		/// Fill replaces a table's rows rather than adding to them.
		/// </summary>
		public CatalogueOfLife()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Adds the component to the container before initializing it, so that disposing the
        /// container also disposes this component.
        /// </summary>
        public CatalogueOfLife(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        #region IWorkbenchUNit Members

        /// <summary>
        /// This name is the key in the dictionaries returned by Services,
        /// AccessibleDatabasesAndSericesOfModule and DatabaseAndServiceURIs.
        /// </summary>
        public string ServiceName()
        {
            return "CatalogueOfLife";
        }

        /// <summary>
        /// Holds a single entry that maps the service name to the local base URI.
        /// </summary>
        public virtual Dictionary<string, string> Services()
        {
            if (this._Services == null)
            {
                this._Services = new Dictionary<string, string>();
                this._Services.Add(this.ServiceName(), CatalogueOfLife.UriBaseLocal);
            }
            return _Services;
        }

        /// <summary>
        /// Both base URIs end in a record_id query parameter, so a full link is made by appending a
        /// value from ValueColumn.
        /// </summary>
        public static string UriBaseLocal { get { return "http://127.0.0.1/show_species_details.php?record_id="; } }
        public static string UriBaseWeb { get { return "http://www.catalogueoflife.org/show_species_details.php?record_id="; } }
        /// <summary>
        /// A true result from startMySql only means the executable was launched, not that data can
        /// be read yet. A later call tries Fill again because the list is still empty.
        /// </summary>
        public bool IsAnyServiceAvailable()
        {
            // Rows already loaded by an earlier Fill or by initDataset count as available, and the
            // server is not contacted.
            if (this.dataSetCatalogueOfLife.database_list.Rows.Count > 0) return true;
            try
            {
                this.database_listTableAdapter.Fill(this.dataSetCatalogueOfLife.database_list);
                if (this.dataSetCatalogueOfLife.database_list.Rows.Count > 0) return true;
                return startMySql();
            }
            catch (Exception ex)
            {
                // A failed Fill, such as an unreachable server, is logged and handled the same way
                // as an empty list: the local server is launched.
                ExceptionHandling.WriteToErrorLogFile(ex);
                return startMySql();
            }
        }


        /// <summary>
        /// Returns true only if the executable and the data directory both exist under the same one
        /// of the two program-folder roots. An executable under one root with data under the other
        /// gives false.
        /// </summary>
        public static bool IsInstalled()
        {
            string FullInstallationPath = "C:\\Programme\\Catalogue of Life\\2008 Annual Checklist\\mysql\\data\\CoL2008AC";
            string ApplicationPath = "C:\\Programme\\Catalogue of Life\\2008 Annual Checklist\\microweb.exe";
            System.IO.FileInfo f = new System.IO.FileInfo(ApplicationPath);
            System.IO.DirectoryInfo d = new System.IO.DirectoryInfo(FullInstallationPath); 

            string FullInstallationPath1 = "C:\\Programs\\Catalogue of Life\\2008 Annual Checklist\\mysql\\data\\CoL2008AC";
            System.IO.DirectoryInfo d1 = new System.IO.DirectoryInfo(FullInstallationPath1);
            string ApplicationPath1 = "C:\\Programs\\Catalogue of Life\\2008 Annual Checklist\\microweb.exe";
            System.IO.FileInfo f1 = new System.IO.FileInfo(ApplicationPath1);

            if ((f.Exists &&  d.Exists) || (f1.Exists && d1.Exists)) { return true; }
            return false;
        }

        /// <summary>
        /// Uses the first path if it exists and otherwise uses the second without checking it. If
        /// the file is missing, Start throws, and the catch turns that into false.
        /// </summary>
        public static bool startMySql()
        {
            try
            {
                System.Diagnostics.ProcessStartInfo P = new System.Diagnostics.ProcessStartInfo();
                string ApplicationPath = "C:\\Programme\\Catalogue of Life\\2008 Annual Checklist\\microweb.exe";
                if (!System.IO.File.Exists(ApplicationPath)) ApplicationPath = "C:\\Programs\\Catalogue of Life\\2008 Annual Checklist\\microweb.exe";
                P.FileName = ApplicationPath;
                P.CreateNoWindow = true;
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo = P;
                process.Start();
                // Disposing only releases this process handle. The launched program keeps running
                // and is not waited for.
                process.Dispose();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The browser argument is ignored, and the local base URI is always returned.
        /// </summary>
        public string SourceURI(System.Windows.Forms.WebBrowser WebBrowser)
        {
            return CatalogueOfLife.UriBaseLocal;
        }

        /// <summary>
        /// A connection passed here is discarded. The queries in this class always use the
        /// connection of the scientific_names adapter.
        /// </summary>
        public void setServerConnection(ServerConnection ServerConnection)
        {
        }

        public ServerConnection getServerConnection()
        {
            return null;
        }

        public QueryDisplayColumn[] QueryDisplayColumns()
        {
            return null;
        }


        #endregion

        /// <summary>
        /// Names the table that QueryDatabase selects FROM.
        /// </summary>
        public string MainTable()
        {
            return "scientific_names";
        }

        public List<QueryCondition> QueryConditions()
        {
            return null;
        }

        /// <summary>
        /// Returns the cached instance, creating an empty one the first time.
        /// </summary>
        public Dictionary<string, string> UnitValues()
        {
            if (this._UnitValues == null)
            {
                this._UnitValues = new Dictionary<string, string>();
            }
            return _UnitValues;
        }

        /// <summary>
        /// The ID is ignored, and a new empty dictionary is returned on every call.
        /// </summary>
        public Dictionary<string, string> UnitValues(int ID)
        {
            return new Dictionary<string, string>();
        }

        public void SetUnitValues(Dictionary<string, string> UnitValues)
        {
            this._UnitValues = UnitValues;
        }

        public List<DatabaseService> DatabaseServices()
        {
            return null;
        }

        public Dictionary<string, string> DataBaseURIs()
        {
            return null;
        }

        /// <summary>
        /// Reads only rows already in the dataset, so the result is empty until
        /// IsAnyServiceAvailable or initDataset has filled database_list. Rows are sorted by
        /// database_name_displayed, but the value taken is always the first column.
        /// </summary>
        public List<string> DatabaseList()
        {
            List<string> L = new List<string>();
            DataRow[] dd = this.dataSetCatalogueOfLife.database_list.Select("", "database_name_displayed");
            if (dd.Length > 0) foreach (DataRow d in dd) { L.Add(d[0].ToString()); }
            return L;
        }
        /// <summary>
        /// The whole dataset is cleared first, then three lookup tables are filled in order. Any
        /// exception returns false and can leave the tables empty or only partly refilled.
        /// </summary>
        public bool initDataset()
        {
            try
            {
                this.dataSetCatalogueOfLife.Clear();
                this.database_listTableAdapter.Fill(this.dataSetCatalogueOfLife.database_list);
                this.sp2000_statusesTableAdapter.Fill(this.dataSetCatalogueOfLife.sp2000_statuses);
                this.familiesTableAdapter.Fill(this.dataSetCatalogueOfLife.families);
                return true;
            }
            catch { return false; }
        }

        public DataSetCatalogueOfLife DataSetCatalogueOfLife { get { return this.dataSetCatalogueOfLife; } }

        /// <summary>
        /// display_text joins genus with each non-null part followed by a space, with the author
        /// last. For example, genus Abies, species alba, no marker, no infraspecies and author
        /// Mill. gives "Abies alba Mill.". Because MySQL concat returns NULL if any argument is
        /// NULL, a NULL genus gives a NULL display_text.
        /// </summary>
        public DataTable QueryDatabase(List<CoLQueryCondition> Conditions) 
        {
            string SQL = "SELECT record_id, name_code, web_site, genus, species, infraspecies," +
            "  infraspecies_marker, author, accepted_name_code, comment, scrutiny_date, sp2000_status_id," +
            "  database_id, specialist_id, family_id, is_accepted_name," +
            "  concat(genus, ' ', CASE WHEN species IS NULL THEN '' ELSE concat(species , ' ') end," +
            "  CASE WHEN infraspecies_marker IS NULL THEN '' ELSE concat(infraspecies_marker, ' ') end," +
            "  CASE WHEN infraspecies IS NULL THEN '' ELSE concat(infraspecies, ' ') end," +
            "  CASE WHEN author IS NULL THEN '' ELSE author end) AS display_text" +
            "  FROM scientific_names ";

            // "1 = 1" lets every condition be added with a leading AND. With an empty list no
            // WHERE is written and all rows are returned. A null list throws at Count.
            if (Conditions.Count > 0) SQL += " WHERE 1 = 1 ";
            foreach (CoLQueryCondition C in Conditions)
            {
                // A condition on any other table becomes a name_code subquery, so that table must
                // have a name_code column. For example, Table common_names, Column common_name and
                // Condition "= 'fir'" adds "AND scientific_names.name_code IN (SELECT
                // common_names.name_code FROM common_names WHERE common_name = 'fir')".
                if (C.Table == "scientific_names")
                    SQL += " AND " + C.Table + "." + C.Column + " " + C.Condition;
                else
                    SQL += " AND scientific_names.name_code IN (SELECT " + C.Table + ".name_code FROM " + C.Table + " WHERE " + C.Column + " " + C.Condition + ")";
            }

            // If no service is available, the result is a table with no columns. A reachable
            // database with no matches gives a table with columns but no rows.
            MySql.Data.MySqlClient.MySqlDataAdapter MyAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(SQL, this.scientific_namesTableAdapter.Connection);
            DataTable dtSource = new DataTable();
            if (this.IsAnyServiceAvailable())
            {
                MyAdapter.Fill(dtSource);
            }
            return dtSource;



        }

        /// <summary>
        /// R must have the columns that QueryDatabase selects. Each lookup below is a separate
        /// query on the same connection, keyed by name_code or by a foreign key from R. All results
        /// go into one dictionary through Add, which throws if the same key is added twice.
        /// </summary>
        public Dictionary<string, string> CurrentValues(DataRow R)
        {
            Dictionary<string, string> Values = new Dictionary<string, string>(); 

            string NameCode = R["name_code"].ToString();
            string Status = "";
            // Each foreign key is kept only if it is neither DBNull nor empty. An empty key skips
            // its lookup further down.
            if (!R["sp2000_status_id"].Equals(System.DBNull.Value) && R["sp2000_status_id"].ToString().Length > 0)
            {
                Status = R["sp2000_status_id"].ToString();
            }
            string AcceptedName = "";
            if (!R["accepted_name_code"].Equals(System.DBNull.Value) && R["accepted_name_code"].ToString().Length > 0)
            {
                AcceptedName = R["accepted_name_code"].ToString();
            }
            string Database = "";
            if (!R["database_id"].Equals(System.DBNull.Value) && R["database_id"].ToString().Length > 0)
            {
                Database = R["database_id"].ToString();
            }
            string Specialist = "";
            if (!R["specialist_id"].Equals(System.DBNull.Value) && R["specialist_id"].ToString().Length > 0)
            {
                Specialist = R["specialist_id"].ToString();
            }
            string Family = "";
            if (!R["family_id"].Equals(System.DBNull.Value) && R["family_id"].ToString().Length > 0)
            {
                Family = R["family_id"].ToString();
            }
            if (!R["is_accepted_name"].Equals(System.DBNull.Value) && R["is_accepted_name"].ToString().Length > 0)
            {
                string x = R["is_accepted_name"].ToString();
            }
            // The aliases become the dictionary keys: _URI and record_id both hold record_id, and
            // _DisplayText uses the same format as display_text in QueryDatabase.
            string SQL = "SELECT record_id AS _URI," +
                "  concat(genus, ' ', CASE WHEN species IS NULL THEN '' ELSE concat(species, ' ') end," +
                "  CASE WHEN infraspecies_marker IS NULL THEN '' ELSE concat(infraspecies_marker, ' ') end," +
                "  CASE WHEN infraspecies IS NULL THEN '' ELSE concat(infraspecies, ' ') end," +
                "  CASE WHEN author IS NULL THEN '' ELSE author end) AS _DisplayText," +
                "  record_id, genus AS Genus, species AS Species, infraspecies AS Infraspecific_epithet," +
                "  infraspecies_marker AS Taxonomic_rank, author AS Authors," +
                "  web_site AS Website " + 
                " , comment AS Comment " +
                " FROM scientific_names " +
                " WHERE name_code = @NameCode";
            MySql.Data.MySqlClient.MySqlDataAdapter MyAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(SQL, this.scientific_namesTableAdapter.Connection);
            MyAdapter.SelectCommand.Parameters.AddWithValue("@NameCode", NameCode);
            DataTable dtSource = new DataTable();
            MyAdapter.Fill(dtSource);
            // Only the first row is used, even if several records share this name_code.
            if (dtSource.Rows.Count > 0)
            {
                foreach (DataColumn myColumn in dtSource.Rows[0].Table.Columns)
                {
                    Values.Add(myColumn.ColumnName, dtSource.Rows[0][myColumn.ColumnName].ToString());
                }
            }

            // Each common name becomes one line. A name with language English and an empty country
            // gives "fir (language: English) " followed by CRLF. With country Canada as well it
            // gives "fir (language: English. country: Canada) ". With neither set, only the name
            // is written.
            SQL = "SELECT DISTINCT c.`common_name`, c.`language`, c.`country` " +
                "FROM common_names c " +
              "WHERE c.`name_code` = @NameCode";
            MyAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(SQL, this.scientific_namesTableAdapter.Connection);
            MyAdapter.SelectCommand.Parameters.AddWithValue("@NameCode", NameCode);
            dtSource = new DataTable();
            MyAdapter.Fill(dtSource);
            string CommonNames = "";
            if (dtSource.Rows.Count > 0)
            {
                foreach (DataRow CN in dtSource.Rows)
                {
                    CommonNames += CN["common_name"].ToString();
                    if (
                        (!CN["language"].Equals(System.DBNull.Value) && CN["language"].ToString().Length > 0) ||
                    (!CN["country"].Equals(System.DBNull.Value) && CN["country"].ToString().Length > 0)
                    )
                    {
                        CommonNames += " (";
                        if (!CN["language"].Equals(System.DBNull.Value) && CN["language"].ToString().Length > 0)
                        {
                            CommonNames += "language: " + CN["language"].ToString();
                        }
                        // The ". " separator is added only when both language and country are
                        // present. DBNull gives an empty string from ToString, so a length check
                        // alone is enough here.
                        if (CN["country"].ToString().Length > 0 && CN["language"].ToString().Length > 0)
                        {
                            CommonNames += ". ";
                        }
                        if (!CN["country"].Equals(System.DBNull.Value) && CN["country"].ToString().Length > 0)
                        {
                            CommonNames += "country: " + CN["country"].ToString();
                        }
                        CommonNames = CommonNames.TrimEnd();
                        CommonNames += ") ";
                    }
                    CommonNames += "\r\n";
                }
                // The key "Common Names" is added only when at least one common name was found.
                Values.Add("Common Names", CommonNames);
            }

            // Only the distribution value of the first row is stored, under the column name
            // "distribution". Any further distribution rows for the name are not included.
            SQL = "SELECT d.`distribution` FROM distribution d " +
  " WHERE d.`name_code` = @NameCode";
            MyAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(SQL, this.scientific_namesTableAdapter.Connection);
            MyAdapter.SelectCommand.Parameters.AddWithValue("@NameCode", NameCode);
            dtSource = new DataTable();
            MyAdapter.Fill(dtSource);
            if (dtSource.Rows.Count > 0)
            {
                foreach (DataColumn myColumn in dtSource.Rows[0].Table.Columns)
                {
                    Values.Add(myColumn.ColumnName, dtSource.Rows[0][myColumn.ColumnName].ToString());
                }
            }

            // The status text is stored under its alias "Status" and is looked up only when R
            // carries a status id.
            if (Status.Length > 0)
            {
                SQL = "SELECT s.`sp2000_status` AS Status FROM sp2000_statuses s WHERE s.`record_id` = @Status";
                MyAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(SQL, this.scientific_namesTableAdapter.Connection);
                MyAdapter.SelectCommand.Parameters.AddWithValue("@Status", Status);
                dtSource = new DataTable();
                MyAdapter.Fill(dtSource);
                if (dtSource.Rows.Count > 0)
                {
                    foreach (DataColumn myColumn in dtSource.Rows[0].Table.Columns)
                    {
                        Values.Add(myColumn.ColumnName, dtSource.Rows[0][myColumn.ColumnName].ToString());
                    }
                }
            }
            if (AcceptedName.Length > 0)
            {
                // Unlike display_text, this concat puts a space after every part even when it is
                // empty. Abies alba with no marker, no infraspecies and author Mill. gives "Abies
                // alba   Mill." with three spaces before the author.
                SQL = "SELECT concat(genus, ' ', CASE WHEN species IS NULL THEN '' ELSE species end, ' ', " +
                    " CASE WHEN infraspecies_marker IS NULL THEN '' ELSE infraspecies_marker end, ' ', " +
                    " CASE WHEN infraspecies IS NULL THEN '' ELSE infraspecies end, ' ', " +
                    " CASE WHEN author IS NULL THEN '' ELSE author end) AS _DisplayText " +
                    " FROM scientific_names " +
                    " WHERE name_code = @AcceptedName";
                MyAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(SQL, this.scientific_namesTableAdapter.Connection);
                MyAdapter.SelectCommand.Parameters.AddWithValue("@AcceptedName", AcceptedName);
                dtSource = new DataTable();
                MyAdapter.Fill(dtSource);
                if (dtSource.Rows.Count > 0)
                {
                    // The query returns a single column, so this loop stores exactly one "Accepted
                    // name" entry.
                    foreach (DataColumn myColumn in dtSource.Rows[0].Table.Columns)
                    {
                        Values.Add("Accepted name", dtSource.Rows[0][myColumn.ColumnName].ToString());
                    }
                }
            }
            if (Database.Length > 0)
            {
                // The table name is quoted with backticks because DATABASES is a reserved word in
                // MySQL.
                SQL = "SELECT d.`database_name_displayed` FROM `databases` d " +
                    " WHERE d.`record_id` = @Database";
                MyAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(SQL, this.scientific_namesTableAdapter.Connection);
                MyAdapter.SelectCommand.Parameters.AddWithValue("@Database", Database);
                dtSource = new DataTable();
                MyAdapter.Fill(dtSource);
                if (dtSource.Rows.Count > 0)
                {
                    foreach (DataColumn myColumn in dtSource.Rows[0].Table.Columns)
                    {
                        Values.Add("Database", dtSource.Rows[0][myColumn.ColumnName].ToString());
                    }
                }
            }
            if (Specialist.Length > 0)
            {
                // The result is stored under the alias "Specialist".
                SQL = "SELECT s.`specialist_name` AS Specialist FROM specialists s WHERE s.`record_id` = @Specialist";
                MyAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(SQL, this.scientific_namesTableAdapter.Connection);
                MyAdapter.SelectCommand.Parameters.AddWithValue("@Specialist", Specialist);
                dtSource = new DataTable();
                MyAdapter.Fill(dtSource);
                if (dtSource.Rows.Count > 0)
                {
                    foreach (DataColumn myColumn in dtSource.Rows[0].Table.Columns)
                    {
                        Values.Add(myColumn.ColumnName, dtSource.Rows[0][myColumn.ColumnName].ToString());
                    }
                }
            }
            if (Family.Length > 0)
            {
                // The family's hierarchy_code is stored under the key "Hierarchy".
                SQL = "SELECT hierarchy_code AS Hierarchy FROM families f WHERE f.record_id = @Family";
                MyAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(SQL, this.scientific_namesTableAdapter.Connection);
                MyAdapter.SelectCommand.Parameters.AddWithValue("@Family", Family);
                dtSource = new DataTable();
                MyAdapter.Fill(dtSource);
                if (dtSource.Rows.Count > 0)
                {
                    foreach (DataColumn myColumn in dtSource.Rows[0].Table.Columns)
                    {
                        Values.Add(myColumn.ColumnName, dtSource.Rows[0][myColumn.ColumnName].ToString());
                    }
                }
            }
            return Values;
        }

        /// <summary>
        /// These name the label and value columns of the table returned by QueryDatabase.
        /// </summary>
        public string DisplayColumn { get { return "display_text"; } }
        public string ValueColumn { get { return "record_id"; } }
        public string BaseURI { get { return CatalogueOfLife.UriBaseLocal; } }


        /// <summary>
        /// Returns an empty list, not null as QueryConditions does.
        /// </summary>
        public List<QueryCondition> PredefinedQueryPersistentConditionList()
        {
            return new List<QueryCondition>();
        }

        public virtual void setDatabaseServiceRestriction(string Restriction)
        {
        }

        /// <summary>
        /// The single entry maps the service name to itself.
        /// </summary>
        public virtual Dictionary<string, string> AccessibleDatabasesAndSericesOfModule()
        {
            Dictionary<string, string> List = new Dictionary<string, string>();
            List.Add(this.ServiceName(), this.ServiceName());
            return List;
        }

        /// <summary>
        /// Has the same content as Services, but a new dictionary is built on every call instead of
        /// being cached.
        /// </summary>
        public virtual Dictionary<string, string> DatabaseAndServiceURIs()
        {
            Dictionary<string, string> DBService = new Dictionary<string, string>();
            DBService.Add(this.ServiceName(), CatalogueOfLife.UriBaseLocal);
            return DBService;
        }
    }
}
