/*
 * Wraps a terminology web service that answers in XML and offers it to the workbench as a query
 * source, a record viewer and a value provider. A search goes from getQueryResults to
 * readXmlInQuerytable, which joins UriXmlList, the escaped query and UriXmlSuffix, then streams
 * each result into a table of record address and label. BuildUnitTree loads one record and mirrors
 * it into a TreeView through recursive AddNode, then prunes empty gray headers. AddNode sets
 * _CurrentTerm and UriCurrentHtmlRecord as shared state. getItemResults flattens a record into
 * columns and _UnitValues, and UriValues builds on it. Subclasses change only the name and URL
 * parts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace DiversityWorkbench
{
    /// <summary>
    /// Summary description for WebserviceGfbio
    /// </summary>
    abstract public class WebserviceGfbio : Webservice, IWebservice, IWorkbenchUnit
    {
        #region Parameter

        protected WebserviceGfbio _WebserviceGfbio;

        /// <summary>
        /// Rebuilt from scratch by initOrderColumns on every QueryDisplayColumnList and
        /// QueryDisplayColumns call, so it holds just "_DisplayText".
        /// </summary>
        protected List<string> _OrderColumns;
        /// <summary>
        /// One dictionary reused by UriValues and cleared on each call, so a reference a caller
        /// kept from an earlier call changes under it.
        /// </summary>
        protected Dictionary<string, string> _UriValues;
        /// <summary>
        /// Created empty on the first AdditionalControls call; nothing in this class adds entries.
        /// </summary>
        protected Dictionary<string, Control> _AdditionalControls;
        /// <summary>
        /// Label of the record currently shown, set by AddNode when a results/label text has no
        /// "@"; AddAndBuildUnitTree copies it into new query rows.
        /// </summary>
        protected string _CurrentTerm = "";
        /// <summary>
        /// Overwritten with MaxRecords on each getQueryResults call.
        /// </summary>
        public int MaxResults = 50;
        /// <summary>
        /// Built on first use by QueryConditions with a single "Term" condition and reused
        /// afterwards.
        /// </summary>
        private List<QueryCondition> _QueryConditions;

        #endregion

        public WebserviceGfbio()
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionHandling.WriteToErrorLogFile(ex);
            }
        }

        /// <summary>
        /// Never returns null; BuildUnitTree clears it, and it stays empty until AddNode finds a
        /// label without "@".
        /// </summary>
        public string CurrentTerm
        {
            get
            {
                if (_CurrentTerm is null) _CurrentTerm = "";
                return _CurrentTerm;
            }
        }

        public override string ServiceName()
        {
            return "Gfbio";
        }

        /// <summary>
        /// Empty here, so the base offers no web page for a record; each subclass returns its own
        /// page prefix.
        /// </summary>
        public virtual string UriHtmlRecord()
        {
            return "";
        }

        /// <summary>
        /// Prefix that a term identifier is appended to; BaseURI, BuildUnitTree(int),
        /// AddAndBuildUnitTree and the search rows all build record addresses from it.
        /// </summary>
        public virtual string UriXmlRecord()
        {
            return "https://terminologies.gfbio.org/api/terminologies/RECORDBASIS/term?format=xml&uri=";
        }

        /// <summary>
        /// Search prefix; readXmlInQuerytable appends the escaped query text and then UriXmlSuffix,
        /// so subclasses pick a terminology through the suffix alone.
        /// </summary>
        public virtual string UriXmlList()
        {
            return "https://terminologies.gfbio.org/api/terminologies/search?format=xml&query=";
        }

        /// <summary>
        /// Ends the search URLs and the record URL built by BuildUnitTree(int).
        /// </summary>
        public virtual string UriXmlSuffix()
        {
            return "&terminologies=RecordBasis&match_type=regex";
        }

        /// <summary>
        /// Static members cannot be overridden, so this and UriBaseWeb return the base values
        /// whatever subclass is in use; subclasses declare their own UriBaseWeb, which hides this
        /// one.
        /// </summary>
        public static string UriBaseNamesRecord
        {
            get
            {
                return "";
            }
        }

        public static string UriBaseWeb
        {
            get
            {
                return "https://terminologies.gfbio.org/api/terminologies/RECORDBASIS/term?format=xml&uri=";
            }
        }

        /// <summary>
        /// Each call creates a new one-entry list, so a list returned earlier is not touched by
        /// later calls.
        /// </summary>
        public override List<string> QueryDisplayColumnList()
        {
            initOrderColumns();
            return _OrderColumns;
        }

        /// <summary>
        /// IdFromURI strips this prefix when turning a record address back into an identifier.
        /// </summary>
        public override string BaseURI()
        {
            return this.UriXmlRecord();
        }

        /// <summary>
        /// Gray marks nodes made for XML elements; AddNode turns value nodes black, and
        /// RemoveEmptyNodesFromTree removes only gray nodes without children, so the color is what
        /// tells a header from a value.
        /// </summary>
        protected Color NodeColorForHeaders
        {
            get
            {
                return Color.Gray;
            }
        }

        /// <summary>
        /// Shows the record, makes sure DtQuery has a row whose first column equals ID, then
        /// selects the list box item at that row's index. The list box items must follow the row
        /// order of DtQuery.
        /// </summary>
        public virtual void AddAndBuildUnitTree(int ID, TreeView TreeView, ListBox ListBox, DataTable DtQuery)
        {
            // No UriXmlSuffix here, unlike BuildUnitTree(int); the address is prefix plus ID only.
            string URI = this.UriXmlRecord() + ID.ToString();
            this.BuildUnitTree(URI, TreeView);
            if (DtQuery.Columns.Count > 0)
            {
                // Example: first column "ID" and ID 7 give "ID = 7", a numeric comparison in
                // DataTable.Select.
                string Filter = DtQuery.Columns[0].ColumnName + " = " + ID.ToString();
                DataRow[] Rs = DtQuery.Select(Filter);
                DataRow R;
                // A new row needs at least two columns; column 1 gets the term AddNode read from
                // this record.
                if (Rs.Length == 0)
                {
                    R = DtQuery.NewRow();
                    R[0] = ID;
                    R[1] = this._CurrentTerm;
                    DtQuery.Rows.Add(R);
                }
                // Cleared first so that nothing stays selected if no row matches; the loop counts
                // rows to find the index.
                ListBox.SelectedIndex = -1;
                int i = 0;
                foreach (object o in DtQuery.Rows)
                {
                    R = (DataRow)o;
                    // Compared as text so the match works whatever type column 0 holds.
                    if (R[0].ToString() == ID.ToString())
                    {
                        ListBox.SelectedIndex = i;
                        break;
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// On any failure the tree keeps its previous content.
        /// </summary>
        public override void BuildUnitTree(int ID, TreeView TreeView)
        {
            try
            {
                // Example: ID 12 gives UriXmlRecord() + "12" + UriXmlSuffix().
                string URI = this.UriXmlRecord() + ID.ToString()+ UriXmlSuffix();
                this.BuildUnitTree(URI, TreeView);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Loads the XML record and rebuilds the tree from it. UriCurrentHtmlRecord and
        /// _CurrentTerm are cleared before AddNode refills them, so they belong to this record
        /// only. Every exception is logged, leaving the tree as it was.
        /// </summary>
        public override void BuildUnitTree(string URI, TreeView TreeView)
        {
            // Applied only to the root node once a term has been found.
            Font BoldFont = new Font(FontFamily.GenericSansSerif, 8.25F, FontStyle.Bold);
            UriCurrentHtmlRecord = "";
            _CurrentTerm = "";
            try
            {
                System.Xml.XmlDocument XML = new System.Xml.XmlDocument();
                XML.Load(URI);
                // Only a root with children replaces the tree, so an empty answer leaves the old
                // tree in place.
                if (XML.DocumentElement.ChildNodes.Count > 0)
                {
                    TreeView.Nodes.Clear();
                    TreeView.Nodes.Add(new TreeNode(XML.DocumentElement.Name));
                    TreeNode oNode = TreeView.Nodes[0];
                    // The root is gray but never pruned, since RemoveEmptyNodesFromTree visits
                    // only its children.
                    oNode.ForeColor = this.NodeColorForHeaders;
                    this.AddNode(XML.DocumentElement, oNode);
                    // Runs after AddNode so headers that got no content, such as names in
                    // NotShownColumns, disappear.
                    RemoveEmptyNodesFromTree(oNode);
                    if (_CurrentTerm.Length > 0)
                    {
                        // The root shows the term instead of the XML element name; the trailing
                        // spaces leave room for the bold text, since a TreeView sizes a node's
                        // label with the tree's own font.
                        TreeView.Nodes[0].Text = _CurrentTerm + "       ";
                        TreeView.Nodes[0].ForeColor = Color.Black;
                        TreeView.Nodes[0].NodeFont = BoldFont;
                        oNode.Expand();
                    }
                }
                else {
                    // A root without children carries the message in the error_message attribute.
                    // If that attribute is absent, the null access ends in the catch, which logs
                    // it, and nothing is shown.
                    if (XML.DocumentElement.Attributes["error_message"].InnerText.Length > 0)
                    {
                        string Message = XML.DocumentElement.Attributes["error_message"].InnerText;
                        System.Windows.Forms.MessageBox.Show(Message);
                    }
                }
            }
            catch (System.Exception ex) { ExceptionHandling.WriteToErrorLogFile(ex); }
        }

        protected virtual void AddNode(System.Xml.XmlNode inXmlNode, TreeNode inTreeNode)
        {
            try
            {
                if (inXmlNode.HasChildNodes)
                {
                    XmlNode xNode;
                    TreeNode tNode;
                    System.Xml.XmlNodeList nodeList;                   
                    int i = 0;
                    nodeList = inXmlNode.ChildNodes;
                    // Index i serves both the XML child list and inTreeNode.Nodes; they stay
                    // aligned because exactly one tree node is added per XML child, given
                    // inTreeNode starts without children.
                    for (i = 0; i <= nodeList.Count - 1; i++)
                    {
                        xNode = inXmlNode.ChildNodes[i];
                        inTreeNode.Nodes.Add(new TreeNode(xNode.Name));
                        // When a child named "results" is added, the node holding it and that
                        // node's parent are expanded with all their descendants.
                        if (xNode.Name == "results")
                        {
                            if (inTreeNode.Parent != null) inTreeNode.Parent.ExpandAll() ;
                            inTreeNode.ExpandAll();
                        }
                        if (i < inTreeNode.Nodes.Count)
                        {
                            tNode = inTreeNode.Nodes[i];
                            tNode.ForeColor = this.NodeColorForHeaders;
                            // Names in NotShownColumns get no children, so RemoveEmptyNodesFromTree
                            // removes their gray header node.
                            if (!this.NotShownColumns.Contains(xNode.Name))
                                this.AddNode(xNode, tNode);
                        }
                        else 
                        {
                            // TreeNode in TreeView was not created
                        }
                    }
                }
                else
                {
                    // For a text node OuterXml is its text with XML escaping; for an empty element
                    // it is the element's markup.
                    inTreeNode.Text = (inXmlNode.OuterXml).Trim() ;
                    inTreeNode.ForeColor = Color.Black;
                    if (inXmlNode.ParentNode.Name == "label" && inXmlNode.ParentNode.ParentNode.Name == "results")
                    {
                        inTreeNode.NodeFont = new Font(FontFamily.GenericSansSerif, 8.25F, FontStyle.Underline);
                        if (inXmlNode.Value.IndexOf("@") > -1)
                        {
                            TreeNode PN = inTreeNode.Parent;
                            PN.Text += " " + inTreeNode.Text.Substring(inXmlNode.Value.IndexOf("@"));
                            inTreeNode.Text = inTreeNode.Text.Substring(0, inXmlNode.Value.IndexOf("@"));
                        }
                        else
                        {
                            this._CurrentTerm = inXmlNode.Value;
                            inTreeNode.ExpandAll();
                            inTreeNode.Parent.ExpandAll();
                            // The grandparent is the results node, so the whole result around the
                            // term is opened.
                            inTreeNode.Parent.Parent.ExpandAll();
                        }
                    }
                    else if (inXmlNode.ParentNode.Name == "uri") UriCurrentHtmlRecord = inXmlNode.Value;
                    else if (inXmlNode.ParentNode.Name == "description") UriCurrentHtmlRecord = inXmlNode.Value;
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Post-order pruning: children are cleaned first, so a gray header whose gray children all
        /// vanish is removed too; the loop runs backwards so that removing a node does not shift
        /// the ones still to visit.
        /// </summary>
        protected virtual void RemoveEmptyNodesFromTree(TreeNode Node)
        {
            try
            {
                for (int i = Node.Nodes.Count - 1; i >= 0; i--)
                {
                    TreeNode N = Node.Nodes[i];
                    RemoveEmptyNodesFromTree(N);
                    if (N.Nodes.Count == 0 & N.ForeColor == NodeColorForHeaders) N.Remove();
                }
            }
            catch (Exception ex) { }
        }

        public override string ServiceURI()
		{
            return "https://terminologies.gfbio.org/api/#/";
		}

		public override string SourceURI(WebBrowser WebBrowser)
		{
			return base.SourceURI(WebBrowser);
		}

        public override string _URI()
        {
            return "uri";
        }

        public override string _DisplayText()
        {
            return "term";
        }

        public override string TitleQueryField()
		{
            // Title for the Form
            return "Term";
		}

		/// <summary>
		/// Errors while searching are logged and dtQuery keeps whatever rows were read before the
		/// failure.
		/// </summary>
		public override void getQueryResults(string QueryRestriction, int MaxRecords, ref DataTable dtQuery)
		{
            // Get the results of the Query
            try
            {
                this.MaxResults = MaxRecords;
                this.readXmlInQuerytable(QueryRestriction, MaxRecords, ref dtQuery);
            }
			catch (Exception ex)
            {
				ExceptionHandling.WriteToErrorLogFile(ex);
			}
        }

		/// <summary>
		/// Flattens one record into dtQuery and _UnitValues. It ensures the label, description and
		/// uri columns, then reads every grandchild of the root: text with "@" goes into a column
		/// named after the element plus the part after "@", holding the part before, so label
		/// "Ocean@en" gives column "label en" with "Ocean". Other elements use their own name, and
		/// a repeated name becomes name_2, name_3 and so on. Elements whose parent is "request" get
		/// no column of their own.
		/// </summary>
		public override void getItemResults(string URI, ref DataTable dtQuery)
		{
            try
            {
				this.AddItemColumns(ref dtQuery);
                System.Xml.XmlDocument XML = new System.Xml.XmlDocument();
                XML.Load(URI);
                List<string> Columns = new List<string>();
                Dictionary<string, string> ValuePerColumn = new Dictionary<string, string>();
                if (XML.DocumentElement.ChildNodes.Count > 0)
                {
                    foreach (XmlNode N in XML.DocumentElement)
                    {
                        foreach (XmlNode N1 in N.ChildNodes)
                        {
                            if (N1.InnerText.IndexOf("@") > -1)
                            {
                                string Label = N1.Name + " " + N1.InnerText.Substring(N1.InnerText.IndexOf("@") + 1);
                                string Values = N1.InnerText.Substring(0, N1.InnerText.IndexOf("@"));
                                ValuePerColumn.Add(Label, Values);
                                Columns.Add(Label);
                                if (!dtQuery.Columns.Contains(Label))
                                {
                                    DataColumn NewColumn = new DataColumn(Label, System.Type.GetType("System.String"));
                                    dtQuery.Columns.Add(NewColumn);
                                }
                            }
                            else {
                                if (ValuePerColumn.ContainsKey(N1.Name))
                                {
                                    int i = 2;
                                    string NameN = N1.Name + "_" + i.ToString();
                                    while (ValuePerColumn.ContainsKey(NameN))
                                    {
                                        i++;
                                        NameN = N1.Name + "_" + i.ToString();
                                    }
                                    ValuePerColumn.Add(NameN, N1.InnerText);
                                    Columns.Add(NameN);
                                    DataColumn NewColumn = new DataColumn(NameN, System.Type.GetType("System.String"));
                                    dtQuery.Columns.Add(NewColumn);
                                }
                                else ValuePerColumn.Add(N1.Name, N1.InnerText);
                                // Also adds a new unsuffixed name to Columns, so the copy loops
                                // below fill it.
                                if (!dtQuery.Columns.Contains(N1.Name) && N1.ParentNode.Name != "request")
                                {
                                    Columns.Add(N1.Name);
                                    DataColumn NewColumn = new DataColumn(N1.Name, System.Type.GetType("System.String"));
                                    dtQuery.Columns.Add(NewColumn);
                                }
                            }
                        }

                    }

                }
                DataRow[] Rs;
                // Single quotes are doubled because DataTable.Select delimits string literals with
                // them, so a'b becomes 'a''b'. The filter needs a "_URI" column in dtQuery.
                string UriFilter = "_URI = '" + URI.Replace("'", "''") + "'";
                try
                {
                    Rs = dtQuery.Select(UriFilter);
                    if (Rs.Length > 0)
                    {
                        // Reading label and uri needs both keys; a missing key ends the update
                        // through the inner catch, keeping the assignments made so far.
                        if (ValuePerColumn["label"].Length > 0) Rs[0]["label"] = ValuePerColumn["label"];
                        if (ValuePerColumn.ContainsKey("description") && ValuePerColumn["description"].Length > 0) Rs[0]["description"] = ValuePerColumn["description"];
                        if (ValuePerColumn["uri"].Length > 0) Rs[0]["uri"] = ValuePerColumn["uri"];
                        if (Columns.Count > 0)
                        {
                            foreach (string Column in Columns)
                            {
                                if (ValuePerColumn[Column].Length > 0) Rs[0][Column] = ValuePerColumn[Column];
                            }
                        }
                    }
                }
                catch (Exception ex) { }
                // _UnitValues is inherited and is filled even when no row is updated or added.
                if (_UnitValues is null) _UnitValues = new Dictionary<string, string>();
                // _UnitValues always gets the values of this record. With rows present no row is
                // added, whether or not one has a _URI equal to URI.
                _UnitValues.Clear();
                foreach (KeyValuePair<string, string> KV in ValuePerColumn)
                    _UnitValues.Add(KV.Key, KV.Value);
                if (dtQuery.Rows.Count > 0) // If there is already a row for this URI then nothing needs to be done
                {
                    Rs = dtQuery.Select(UriFilter);
                    if (Rs.Length > 0 && dtQuery.Columns.Count > 2)
                    {
                        for (int i = 2; i < dtQuery.Columns.Count; i++)
                        {
                            if (Rs[0][dtQuery.Columns[i]].ToString().Length > 0)
                                return;
                        }
                    }
                }
                else if (dtQuery.Rows.Count == 0 && ValuePerColumn.Count > 0)
                {
                    DataRow R = dtQuery.NewRow();
                    R["label"] = ValuePerColumn["label"];
                    if (ValuePerColumn.ContainsKey("description")) R["description"] = ValuePerColumn["description"];
                    R["uri"] = ValuePerColumn["uri"];
                    if (Columns.Count > 0)
                    {
                        foreach (string Column in Columns)
                        {
                            if (ValuePerColumn[Column].Length > 0) R[Column] = ValuePerColumn[Column];
                        }
                    }
                    dtQuery.Rows.Add(R);
                }
            }
            catch (Exception ex) {
                ExceptionHandling.WriteToErrorLogFile(ex);                
            }

        }

        /// <summary>
        /// Adds the three item columns only when the table has fewer than three; a search table
        /// with _URI and _DisplayText therefore grows to five.
        /// </summary>
        private void AddItemColumns(ref DataTable DT)
        {
            if (DT.Columns.Count < 3)
            {
                DataColumn DCLabel = new DataColumn("label", System.Type.GetType("System.String"));
                DT.Columns.Add(DCLabel);
                DataColumn DCDescription = new DataColumn("description", System.Type.GetType("System.String"));
                DT.Columns.Add(DCDescription);
                DataColumn DCUri = new DataColumn("uri", System.Type.GetType("System.String"));
                DT.Columns.Add(DCUri);
            }
        }

		/// <summary>
		/// Array elements are set field by field without being created, which relies on
		/// QueryDisplayColumn being a value type; both fields get the column name.
		/// </summary>
		public override QueryDisplayColumn[] QueryDisplayColumns()
		{
            // The orderd list of the columns with thr DisplayColumn that shows the databases column and the DisplayText which is visible to the user
			initOrderColumns();
			QueryDisplayColumn[] qdc = new QueryDisplayColumn[_OrderColumns.Count];
			for (int i = 0; i < _OrderColumns.Count; i++)
			{
				qdc[i].DisplayColumn = _OrderColumns[i];
				qdc[i].DisplayText = _OrderColumns[i];
			}
			return qdc;
		}

        /// <summary>
        /// Returns the record's values keyed by column name, plus "URI" for the address. It builds
        /// a fresh table with initTable, lets getItemResults fill it and copies columns not
        /// starting with "_" from the first row only; with no row, only "URI" is returned.
        /// </summary>
        public override Dictionary<string, string> UriValues(string URI)
		// Gets the values of the columns for the unit
		{
			if (this._UriValues is null)
				this._UriValues = new Dictionary<string, string>();
			else
				this._UriValues.Clear();
            this._UriValues.Add("URI", URI);
            DataTable dt = new DataTable();
            this.initTable(dt);   
            this.getItemResults(URI, ref dt);
			if (dt.Rows.Count > 0)
			{
				foreach (DataColumn dc in dt.Columns)
				{
					if (!dc.ColumnName.StartsWith("_"))
						this._UriValues.Add(dc.ColumnName, dt.Rows[0][dc.ColumnName].ToString());
				}
			}
			return this._UriValues;
		}

		/// <summary>
		/// Returns the same dictionary whatever row R is passed.
		/// </summary>
		public override Dictionary<string, Control> AdditionalControls(DataRowView R)
		{
			if (this._AdditionalControls is null)
				this._AdditionalControls = new Dictionary<string, Control>();
			return this._AdditionalControls;
		}

		#region queries

		/// <summary>
		/// The service is not database backed: no service is reported, connection calls do nothing
		/// or return null, and there is no main table.
		/// </summary>
		public override Boolean IsAnyServiceAvailable()
		{
            return false;
        }

		public override void setServerConnection(ServerConnection ServerConnection)
		{
			// do nothing
		}

		public override ServerConnection getServerConnection()
		{
			return null;
		}

		public override string MainTable()
		{
            return "";
		}

		#endregion

		

		#region IWorkbenchUnit Member

		
		public override List<QueryCondition> QueryConditions()
        {
            if (_QueryConditions is null)
            {
                _QueryConditions = new List<QueryCondition>();
                QueryCondition QC = new QueryCondition(true, "", "Term", "Term");
                _QueryConditions.Add(QC);
            }
            return _QueryConditions;
        }
                
        public override Dictionary<string, string> UnitValues()
        {
            if (_UnitValues is null)
                this._UnitValues = new Dictionary<string, string>();
            return this._UnitValues;
        }

        /// <summary>
        /// Returns a new empty dictionary per call, separate from _UnitValues; DoesExist answers
        /// false for every ID.
        /// </summary>
        public override Dictionary<string, string> UnitValues(int ID)
		{

            return new Dictionary<string, string>();
		}

		public override bool DoesExist(int ID)
		{
            return false;
		}
        
        /// <summary>
        /// Stores the caller's dictionary itself; a later getItemResults clears and refills that
        /// same object.
        /// </summary>
        public override void SetUnitValues(Dictionary<string, string> UnitValues)
		{
			this._UnitValues = UnitValues;
		}

		#endregion

		#region IWorkbenchModule

		/// <summary>
		/// These three return null, so callers must check before use.
		/// </summary>
		public override List<DatabaseService> DatabaseServices()
        {
            return null;
        }

        public override Dictionary<string, string> DataBaseURIs()
		{
			return null;
        }

		public override List<string> DatabaseList()
		{
			return null;
        }
        
        /// <summary>
        /// One entry with ServiceName as both key and value, so each subclass reports its own name.
        /// </summary>
        public virtual Dictionary<string, string> AccessibleDatabasesAndServicesOfModule()
        {
            return new Dictionary<string,string>() { { this.ServiceName(), this.ServiceName() } };
        }

        public override Dictionary<string, string> DatabaseAndServiceURIs()
        {
            return new Dictionary<string, string>();
        }

		#endregion

        #region Auxilliary
        /// <summary>
        /// A purely numeric address comes back as its number, so "042" becomes "42"; otherwise a
        /// leading BaseURI is stripped, so BaseURI() + "abc" gives "abc", and other text is
        /// returned unchanged.
        /// </summary>
        private string IdFromURI(string URI)
        {
            int ID = 0;
            if (int.TryParse(URI, out ID))
                return ID.ToString();
            else
            {
                string Result;
                if (URI.StartsWith(this.BaseURI()))
                    Result = URI.Substring(this.BaseURI().Length);
                else
                    Result = URI;
                return Result;
            }
        }

        protected void initOrderColumns()
		{
			this._OrderColumns = new List<string>();
			this._OrderColumns.Add("_DisplayText");
		}
        /// <summary>
        /// Replaces dtQuery's columns with _URI and _DisplayText and adds one row per search
        /// result. It streams the answer with XmlTextReader, keeping the current uri and label in
        /// locals that reset at each "results" element.
        /// </summary>
        protected void readXmlInQuerytable(string QueryRestriction, int MaxRecords, ref DataTable dtQuery)
        {
            // Save XRecordML in Querytable
            try
            {
                dtQuery.Columns.Clear();
                if (dtQuery.Columns.Count == 0)
                {
                    System.Data.DataColumn DCURI = new System.Data.DataColumn("_URI", System.Type.GetType("System.String"));
                    dtQuery.Columns.Add(DCURI);
                    System.Data.DataColumn DCDisplayText = new System.Data.DataColumn("_DisplayText", System.Type.GetType("System.String"));
                    dtQuery.Columns.Add(DCDisplayText);
                }

                // The query text is URL-encoded and inserted between the list prefix and the suffix.
                string sUrl = UriXmlList() + System.Uri.EscapeDataString(QueryRestriction) + UriXmlSuffix();
                // The first Read and MoveToContent test the connection; if they throw and the URL
                // contains a space, the reader is reopened on a URL with spaces turned into "+"
                // and commas removed.
                System.Xml.XmlTextReader objXmlTextReader;    //Verwendung: http://msdn2.microsoft.com/en-us/library/system.xml.xmltextreader.aspx
                objXmlTextReader = new System.Xml.XmlTextReader(sUrl);
                try
                {
                    objXmlTextReader.Read();
                    objXmlTextReader.MoveToContent();
                }
                catch (System.Exception exc1)
                {
                    if (sUrl.IndexOf(" ") > -1)
                    {
                        sUrl = sUrl.Replace(" ", "+");
                        sUrl = sUrl.Replace(",", "");
                        objXmlTextReader.Close();
                        objXmlTextReader = new System.Xml.XmlTextReader(sUrl);
                    }
                }
                string _URI = "";
                string _DisplayText = "";
                string _Label = "";
                using (objXmlTextReader)
                while (objXmlTextReader.Read())
                {
                    objXmlTextReader.MoveToContent();
                    // Both the opening and the closing "results" tag reset the locals, so values
                    // never carry from one result to the next.
                    if (objXmlTextReader.Name == "results")
                    {
                        _URI = "";
                        _DisplayText = "";
                        _Label = "";
                    }
                    if (objXmlTextReader.Name == "")
                    {
                        // Ignore Whitespace
                    }
                    else
                    {
                        if (objXmlTextReader.Name == "description" && objXmlTextReader.NodeType == XmlNodeType.Element)
                        {
                            objXmlTextReader.Read();
                            if (objXmlTextReader.Value != "" &&
                                objXmlTextReader.Value.Trim() != "")
                            {
                                _DisplayText = objXmlTextReader.Value;
                            }
                        }
                        else if (objXmlTextReader.Name == "label" && objXmlTextReader.NodeType == XmlNodeType.Element)
                        {
                            objXmlTextReader.Read();
                            if (objXmlTextReader.Value != "" &&
                                objXmlTextReader.Value.Trim() != "")
                            {
                                // The first label is kept unless a later one without "@" arrives:
                                // "Ocean@en" then "Ocean" gives "Ocean", while "Ocean" then
                                // "Ozean@de" keeps "Ocean".
                                if (_Label.Length == 0 || objXmlTextReader.Value.IndexOf("@") == - 1)
                                    _Label = objXmlTextReader.Value;
                            }
                        }
                        else if (objXmlTextReader.Name == "uri" && objXmlTextReader.NodeType == XmlNodeType.Element)
                        {
                            objXmlTextReader.Read();
                            if (objXmlTextReader.Value != "" &&
                                objXmlTextReader.Value.Trim() != "")
                            {
                                _URI = objXmlTextReader.Value;
                            }
                        }
                        // A row is written as soon as a uri text is read, using the label
                        // collected so far, so a label that follows uri within a result does not
                        // reach that row.
                        if (_URI.Length > 0)
                        {
                            // The row holds the full record address, for example UriXmlRecord() +
                            // "x", and the label as display text; clearing _URI keeps it to one
                            // row per uri element.
                            string URI = UriXmlRecord() + _URI;
                            _DisplayText = _Label;
                            System.Data.DataRow R = dtQuery.NewRow();
                            R[0] = URI;
                            R[1] = _DisplayText;
                            dtQuery.Rows.Add(R);
                            _URI = "";
                        }
                    }
                }
            }
            catch (System.Exception exc)
            {
                ExceptionHandling.WriteToErrorLogFile(exc);
            }
        }


        /// <summary>
        /// Notations that are not shown in the Tree
        /// </summary>
        protected List<string> NotShownColumns
        {
            // A new empty list on every access, so AddNode recurses into every element.
            get
            {
                return new List<string>();
            }
        }

        #endregion
    }
}
