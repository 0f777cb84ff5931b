/*
 * Queries a remote web service for publication records and turns its XML answers into rows of a
 * DataTable and into a TreeView. Restriction turns query conditions into a parameter string;
 * getQueryResults passes it to readXmlInQuerytable, which streams the list response into _URI and
 * _DisplayText rows, one per record with id, author, year and title. For a chosen record,
 * BuildUnitTree loads its XML, mirrors it node by node through AddNode and prunes empty headers.
 * Along the way AddNode sets the _CurrentTaxon heading and the static UriCurrentHtmlRecord of
 * Webservice. getItemResults and UriValues load one record again to fill detail columns and a
 * name-to-value dictionary. Failures are mostly written to the error log or ignored rather than
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Xml;
using System.Drawing;

namespace DiversityWorkbench
{
    /// <summary>
    /// Every query and display method builds its addresses from the four virtual Uri methods, so a
    /// subclass can point the service elsewhere by overriding them.
    /// </summary>
    public class WebserviceRLL : Webservice, IWebservice, IWorkbenchUnit
    {

        #region Parameter

        protected WebserviceRLL _WebserviceRLL;
        /// <summary>
        /// Rebuilt by initOrderColumns on each call, so it holds just _DisplayText.
        /// </summary>
        protected List<string> _OrderColumns;

        /// <summary>
        /// Heading of the record last loaded into the tree. It is cleared at the start of
        /// BuildUnitTree(string), set by AddNode from the result's name and extended with its
        /// author; AddAndBuildUnitTree copies it into a new query row.
        /// </summary>
        protected string _CurrentTaxon = "";
        /// <summary>
        /// Sent as the max parameter by Restriction; getQueryResults overwrites it with its
        /// MaxRecords argument.
        /// </summary>
        public int MaxResults = 50;

        /// <summary>
        /// One instance is reused by UriValues, which clears it on each call, so a dictionary
        /// returned earlier changes with the next call.
        /// </summary>
        protected Dictionary<string, string> _UriValues;

        /// <summary>
        /// Created on first request and never filled here, so AdditionalControls returns the same
        /// empty dictionary every time.
        /// </summary>
        protected Dictionary<string, Control> _AdditionalControls;

        #endregion

        #region Construction and properties

        /// <summary>
        /// The try block is empty, so construction does nothing beyond the field initializers.
        /// </summary>
        public WebserviceRLL()
        {
            try
            {
            }
            catch (System.Exception e)
            {
                ExceptionHandling.WriteToErrorLogFile(e);
            }
        }

        /// <summary>
        /// Never returns null. The text may end in padding spaces when an author was appended.
        /// </summary>
        public string CurrentTaxon
        {
            get
            {
                if (_CurrentTaxon == null)
                    _CurrentTaxon = "";
                return _CurrentTaxon;
            }
        }

        #endregion

        #region The Webservice


        public override string ServiceName()
        {
            return "RLL";
        }

        #region XMLStrings

        public virtual string UriHtmlRecord()
        {
            return "http://nhm2.uio.no/botanisk/cgi-bin/rll.pl?au=&rn=";
        }

        public virtual string UriXmlRecord()
        {
            return "http://nhm2.uio.no/botanisk/cgi-bin/rll.pl?au=&rn=";
        }

        public virtual string UriXmlList()
        {
            return "http://nhm2.uio.no/botanisk/cgi-bin/rll.pl?";
        }

        public virtual string UriXmlSuffix()
        {
            return "&fo=w";
        }
        

        /// <summary>
        /// The URI methods are instance methods, so these static properties build a throwaway
        /// WebserviceRLL and yield this class's values, not a subclass override.
        /// </summary>
        public static string UriBaseNamesRecord
        {
            get 
            {
                return new WebserviceRLL().UriHtmlRecord();
            }
        }

        public static string UriBaseWeb
        {
            get 
            {
                return new WebserviceRLL().UriXmlRecord();
            }
        }

        #endregion 

        /// <summary>
        /// Returns a new one-column list on each call.
        /// </summary>
        public override List<string> QueryDisplayColumnList()
        {
            initOrderColumns();
            return _OrderColumns;
        }

        /// <summary>
        /// Same as the record address, so IdFromURI can strip it from a record URI to get back the
        /// id.
        /// </summary>
        public override string BaseURI()
        {
            return UriXmlRecord();
        }

        /// <summary>
        /// Gray marks header nodes that stand for XML element names, while leaf text is set black.
        /// RemoveEmptyNodesFromTree relies on this color to tell the two apart.
        /// </summary>
        protected Color NodeColorForHeaders
        {
            get { return Color.Gray; }
        }

        /// <summary>
        /// Calls BuildUnitTree(URI, TreeView)
        /// then copies the ID und the Searchresult into the Query table
        /// </summary>
        /// <param name="ID">The unit ID</param>
        /// <param name="TreeView">The TreeView with the unit information</param>
        /// <param name="ListBox">The ListBox with the selected record</param>
        /// <param name="DtQuery">the Datatable with the list of query results</param>
        public virtual void AddAndBuildUnitTree(int ID, TreeView TreeView, ListBox ListBox, DataTable DtQuery)
        {
            // The suffix is added as in BuildUnitTree(int, TreeView), so the response comes in the
            // parsed format.
            string URI = UriXmlRecord() + ID.ToString() + UriXmlSuffix();
            // Built first so that a new row gets the heading of this record.
            BuildUnitTree(URI, TreeView);

            // With no columns the record is still shown in the tree, but nothing is added or
            // selected.
            if (DtQuery.Columns.Count > 0)
            {
                // For example, for ID 12 and a first column named Key, the filter is Key = 12,
                // with the ID unquoted.
                string Expression = DtQuery.Columns[0].ColumnName + " = " + ID.ToString();
                DataRow[] R = DtQuery.Select(Expression);
                if (R.Length == 0)
                {
                    // Only the first two columns are set, so the table needs at least two; any
                    // other columns stay null.
                    DataRow NewR = DtQuery.NewRow();
                    NewR[0] = ID;
                    NewR[1] = _CurrentTaxon;
                    DtQuery.Rows.Add(NewR);
                }

                // Setzt die Listbox im das entsprechende Item
                ListBox.SelectedIndex = -1;
                // Assumes the ListBox lists the table rows in the same order, so a row's position
                // is its item index. With no match the selection stays cleared at -1.
                int i = 0;
                foreach (DataRow r in DtQuery.Rows)
                {
                    if (r[0].ToString() == ID.ToString())
                    {
                        ListBox.SelectedIndex = i;
                        break;
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// The string overload catches and logs its own errors, so this catch only sees failures in
        /// building the address, which it drops.
        /// </summary>
        public override void BuildUnitTree(int ID, TreeView TreeView)
        {
            try
            {
                string URI = UriXmlRecord() + ID.ToString();
                URI += UriXmlSuffix();
                BuildUnitTree(URI, TreeView);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Loads the XML at URI and replaces the tree only when the document element has children.
        /// Otherwise the current tree is left as it was.
        /// </summary>
        public override void BuildUnitTree(string URI, TreeView TreeView)
        {
            // Bold heading font, applied to the root once a taxon name has been found.
            Font NodeFontHeadLine = new Font(FontFamily.GenericSansSerif, 8.25F, FontStyle.Bold);
            // Reset before loading so a URL or heading from a previous record is not kept when the
            // new record has no url or online_resource element or no name under result.
            UriCurrentHtmlRecord = "";
            _CurrentTaxon = "";
            try
            {
                XmlDocument XmlDoc = new XmlDocument();
                XmlDoc.XmlResolver = null;
                XmlDoc.Load(URI);

                if (XmlDoc.DocumentElement.ChildNodes.Count > 0)
                {
                    // Namen voneiner vorhandenen Anzeige löschen
                    TreeView.Nodes.Clear();
                    // Add a root TreeNode for each Document element
                    TreeView.Nodes.Add(new TreeNode(XmlDoc.DocumentElement.Name));
                    TreeNode tNode = TreeView.Nodes[0];

                    // Gray marks the root as a header until a heading replaces its text below.
                    tNode.ForeColor = NodeColorForHeaders;
                    // AddNode fills the whole tree recursively and sets _CurrentTaxon and
                    // UriCurrentHtmlRecord on the way, so the checks below depend on it running
                    // first.
                    AddNode(XmlDoc.DocumentElement, tNode);
                    // Pruning runs on the root's children only, so the root stays even if every
                    // header below it is removed.
                    RemoveEmptyNodesFromTree(tNode);
                    // Without a name under result, the root keeps the document element's name in
                    // gray.
                    if (_CurrentTaxon.Length > 0)
                    {
                        TreeView.Nodes[0].Text = _CurrentTaxon + "       ";
                        TreeView.Nodes[0].ForeColor = Color.Black;
                        TreeView.Nodes[0].NodeFont = NodeFontHeadLine;
                        tNode.Expand();
                    }
                }
                else
                {
                    // An empty document element is treated as a service error; if the
                    // error_message attribute is missing, the exception is logged and nothing
                    // is shown.
                    if (XmlDoc.DocumentElement.Attributes["error_message"].InnerText.Length > 0)
                    {
                        string s = XmlDoc.DocumentElement.Attributes["error_message"].InnerText;
                        System.Windows.Forms.MessageBox.Show(s);
                    }
                }
            }
            catch (System.Exception e)
            {
                ExceptionHandling.WriteToErrorLogFile(e);
            }
        }

        /// <summary>
        /// Mirrors inXmlNode under inTreeNode. Each child element gets a gray header node named
        /// after it, and a node without children becomes a black leaf whose text is its markup. The
        /// names of the leaf's parent and grandparent decide its font, color, Tag and the heading
        /// values it sets.
        /// </summary>
        protected virtual void AddNode(XmlNode inXmlNode, TreeNode inTreeNode)
        {
            // An exception anywhere in here is swallowed by the catch below and ends this node's
            // loop, so later siblings at that level are not added.
            try
            {
                if (inXmlNode.HasChildNodes)
                {
                    XmlNode xNode;
                    XmlNodeList nodeList = inXmlNode.ChildNodes;
                    // Headers are added in XML order, so tree node i matches XML child i as long
                    // as inTreeNode started without children.
                    for (int i = 0; i <= nodeList.Count - 1; i++)
                    {
                        xNode = inXmlNode.ChildNodes[i];
                        inTreeNode.Nodes.Add(new TreeNode(xNode.Name));
                        // A result element expands the node holding it and that node's parent, so
                        // the record's main part is open when shown.
                        if (xNode.Name == "result")
                        {
                            if (inTreeNode.Parent != null)
                                inTreeNode.Parent.ExpandAll();
                            inTreeNode.ExpandAll();
                        }
                        // Index guard for the lookup below, which relies on the tree children
                        // lining up with the XML children.
                        if (i >= inTreeNode.Nodes.Count)
                        {
                            continue;
                        }

                        TreeNode tNode = inTreeNode.Nodes[i];
                        tNode.ForeColor = NodeColorForHeaders;
                        // Elements listed in NotShownColumns get no content, so
                        // RemoveEmptyNodesFromTree removes their header node.
                        if (!NotShownColumns.Contains(xNode.Name))
                            AddNode(xNode, tNode);
                    }
                }
                //if the node has no child nodes, we want to display the content of the node
                else
                {
                    // For text nodes OuterXml is the escaped text, so entities such as &amp;
                    // appear escaped in the caption.
                    inTreeNode.Text = inXmlNode.OuterXml.Trim();
                    // Leaves are black, so the header pruning never removes them.
                    inTreeNode.ForeColor = Color.Black;
                    // Only a name directly under result sets the heading. Because the walk follows
                    // document order, an author under result that comes later is appended to it;
                    // for example, name Xus yus and then author L. give "Xus yus L." plus trailing
                    // spaces.
                    if (inXmlNode.ParentNode.Name == "name" && inXmlNode.ParentNode.ParentNode.Name == "result")
                    {
                        inTreeNode.NodeFont = new Font(FontFamily.GenericSansSerif, 8.25F, FontStyle.Underline);
                        // Value is the unescaped text, while the caption above uses the escaped
                        // OuterXml.
                        _CurrentTaxon = inXmlNode.Value;
                        inTreeNode.ExpandAll();
                        // Both ancestors exist here, since the leaf lies under the name and result
                        // headers.
                        inTreeNode.Parent.ExpandAll();
                        inTreeNode.Parent.Parent.ExpandAll();
                    }
                    else if (inXmlNode.ParentNode.Name == "name" && inXmlNode.ParentNode.ParentNode.Name == "accepted_name")
                    {
                        inTreeNode.NodeFont = new Font(FontFamily.GenericSansSerif, 8.25F, FontStyle.Underline);
                        inTreeNode.Parent.ExpandAll();
                        inTreeNode.Parent.Parent.ExpandAll();
                    }
                    else if (inXmlNode.ParentNode.Name == "id" && inXmlNode.ParentNode.ParentNode.Name != "result")
                    {
                        // Ids outside result are drawn like links in blue, and their text is kept
                        // in Tag.
                        inTreeNode.NodeFont = new Font(FontFamily.GenericSansSerif, 8.25F, FontStyle.Underline);
                        inTreeNode.ForeColor = Color.Blue;
                        inTreeNode.Tag = inXmlNode.OuterXml.Trim();
                    }
                    else if (inXmlNode.ParentNode.Name == "url")
                        Webservice.UriCurrentHtmlRecord = inXmlNode.Value;
                    else if (inXmlNode.ParentNode.Name == "online_resource")
                        Webservice.UriCurrentHtmlRecord = inXmlNode.Value;
                    else if (inXmlNode.ParentNode.Name == "author" && inXmlNode.ParentNode.ParentNode.Name == "result")
                    {
                        // Trim drops padding left by an earlier author before the new one and
                        // fresh padding are appended.
                        _CurrentTaxon = _CurrentTaxon.Trim() + " " + inXmlNode.Value.ToString() + "             ";
                        inTreeNode.ExpandAll();
                        inTreeNode.Parent.ExpandAll();
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Walks the tree from the leaves up and removes header nodes left without children.
        /// </summary>
        protected virtual void RemoveEmptyNodesFromTree(TreeNode Node)
        {
            try
            {
                // Iterates backwards so that removing a child does not shift the indexes still to
                // be visited. Children are pruned first, so a header whose only content was other
                // empty headers is removed too.
                for (int i = Node.Nodes.Count - 1; i >= 0; i--)
                {
                    TreeNode TreeNode = Node.Nodes[i];
                    RemoveEmptyNodesFromTree(TreeNode);
                    // A black leaf always survives. A gray header with no children, such as one
                    // whose element is in NotShownColumns, is removed.
                    if (TreeNode.Nodes.Count == 0 && TreeNode.ForeColor == NodeColorForHeaders)
                    {
                        TreeNode.Remove();
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }



        public override string ServiceURI()
        {
            return "http://nhm2.uio.no/botanisk/lav/RLL/ABOUTRLL.HTM";
        }

        public override string SourceURI(System.Windows.Forms.WebBrowser WebBrowser)
        {
            return base.SourceURI(WebBrowser);
        }
        public override string _URI()
        {
            return "id";
        }

        public override string _DisplayText()
        {
            return "name";
        }

        public override string TitleQueryField()
        {
            return "Name";
        }


        /// <summary>
        /// Builds the query string for the list address and always sends all five keys, empty when
        /// unset. For example, MaxResults 50, Title "Lichen flora" and Year 1990 to 2000 give
        /// max=50&amp;au=&amp;fr=1990&amp;to=2000&amp;t1=Lichen%20flora, with the pairs joined as
        /// the dictionary enumerates them.
        /// </summary>
        public override string Restriction(System.Collections.Generic.List<QueryCondition> QueryConditions)
        {
            string Result = "";

            Dictionary<string, string> Restrictions = new Dictionary<string, string>();
            Restrictions.Add("max", MaxResults.ToString());
            Restrictions.Add("au", "");
            Restrictions.Add("fr", "");
            Restrictions.Add("to", "");
            Restrictions.Add("t1", "");

            // Conditions with any other DisplayText are ignored, and a repeated one overwrites the
            // earlier value.
            foreach (QueryCondition QC in QueryConditions)
            {
                switch (QC.DisplayText)
                {
                    case "Title":
                        // Values are URL-encoded when the pairs are joined below.
                        Restrictions["t1"] = QC.Value;
                        break;
                    case "Year":
                        // Year fills fr from Value and to from UpperValue separately, so a range
                        // can be open at either end.
                        if (QC.Value.Length > 0)
                            Restrictions["fr"] = QC.Value;
                        if (QC.UpperValue.Length > 0)
                            Restrictions["to"] = QC.UpperValue;
                        break;
                    case "Authors":
                        Restrictions["au"] = QC.Value;
                        break;                    
                }
            }            
            foreach (KeyValuePair<string, string> KV in Restrictions)
            {
                // EscapeDataString encodes spaces as %20 and commas as %2C, so such values stay
                // inside their parameter.
                Result += "&" + KV.Key + "=" + System.Uri.EscapeDataString(KV.Value);
            }
            // Every pair begins with &, so the leading one is dropped here.
            if (Result.StartsWith("&")) Result = Result.Substring(1);
            return Result;
        }

        public override void getQueryResults(string QueryRestriction, int MaxRecords, ref DataTable dtQuery)
        {
            try
            {
                // QueryRestriction already carries the max built from the old value, so this
                // affects only restrictions built later.
                MaxResults = MaxRecords;
                readXmlInQuerytable(QueryRestriction, MaxRecords, ref dtQuery);
            }
            catch (System.Exception e)
            {
                ExceptionHandling.WriteToErrorLogFile(e);
            }
        }

        /// <summary>
        /// Loads one record's XML and flattens it into a name-to-text dictionary. It fills the
        /// detail columns of the row whose _URI equals URI, copies the dictionary into _UnitValues
        /// and, for a table without rows, adds one new row.
        /// </summary>
        public override void getItemResults(string URI, ref DataTable dtQuery)
        {
            try
            {
                // Adds the fourteen detail columns only when the table has fewer than three
                // columns, so a table that already holds them is not extended twice.
                AddItemColumns(ref dtQuery);
                XmlDocument XmlDoc = new XmlDocument();
                XmlDoc.XmlResolver = null;

                XmlDoc.Load(URI);

                Dictionary<string, string> Columns = new Dictionary<string, string>();
                if (XmlDoc.DocumentElement.ChildNodes.Count > 0)
                {
                    // Only grandchildren of the document element are read, keyed by element name.
                    // A repeated name makes Add throw; the outer catch logs it and nothing below
                    // runs.
                    foreach (XmlNode XN in XmlDoc.DocumentElement)
                    {
                        foreach (XmlNode X in XN.ChildNodes)
                        {
                            Columns.Add(X.Name, X.InnerText);
                        }
                    }
                }

                try
                {
                    // Single quotes are doubled because the filter wraps the URI in quotes; for
                    // example, a'b gives _URI = 'a''b'.
                    DataRow[] RR = dtQuery.Select("_URI = '" + URI.Replace("'", "''") + "'");
                    if (RR.Length > 0)
                    {
                        // A key missing from the response throws here, and the inner catch drops
                        // it, so the columns after it stay unchanged while processing goes on.
                        if (Columns["author"].Length > 0) RR[0]["Authors"] = Columns["author"];
                        if (Columns["database"].Length > 0) RR[0]["Database"] = Columns["database"];
                        if (Columns["publicationType"].Length > 0) RR[0]["PublicationType"] = Columns["publicationType"];
                        if (Columns["year"].Length > 0) RR[0]["Year"] = Columns["year"];
                        if (Columns["title"].Length > 0) RR[0]["Title"] = Columns["title"];
                        if (Columns["journal"].Length > 0) RR[0]["Journal"] = Columns["journal"];
                        if (Columns["volume"].Length > 0) RR[0]["Volume"] = Columns["volume"];
                        if (Columns["pages"].Length > 0) RR[0]["Pages"] = Columns["pages"];
                        if (Columns["publisher"].Length > 0) RR[0]["Publisher"] = Columns["publisher"];
                        if (Columns["editor"].Length > 0) RR[0]["Editor"] = Columns["editor"];
                        if (Columns["keywords"].Length > 0) RR[0]["Keywords"] = Columns["keywords"];
                        if (Columns["abstract"].Length > 0) RR[0]["Abstract"] = Columns["abstract"];
                        if (Columns["paperUrl"].Length > 0) RR[0]["PaperUrl"] = Columns["paperUrl"];
                        if (Columns["journalUrl"].Length > 0) RR[0]["JournalUrl"] = Columns["journalUrl"];
                    }
                }
                catch (System.Exception)
                { }

                if (_UnitValues == null)
                    _UnitValues = new Dictionary<string, string>();
                // _UnitValues always gets the values of this item.
                _UnitValues.Clear();
                foreach (KeyValuePair<string, string> KV in Columns)
                    _UnitValues.Add(KV.Key, KV.Value);
                if (dtQuery.Rows.Count > 0)
                {
                    DataRow[] RRQuery = dtQuery.Select("_URI = '" + URI.Replace("'", "''") + "'");

                    // With no row for URI nothing is added to a table that already has rows.
                    if (RRQuery.Length > 0 && dtQuery.Columns.Count > 2)
                    {
                        for (int ic = 2; ic < dtQuery.Columns.Count; ic++)
                        {
                            // Returns early if any detail column already holds text.
                            if (RRQuery[0][dtQuery.Columns[ic]].ToString().Length > 0)
                                return;
                        }
                    }
                }
                else if (dtQuery.Rows.Count == 0 && Columns.Count > 0)
                {
                    // Every key is read here, so a response missing any of them throws before the
                    // row is added, and the exception is logged.
                    DataRow rNew = dtQuery.NewRow();
                    rNew["Authors"] = Columns["author"];
                    rNew["Database"] = Columns["database"];
                    rNew["PublicationType"] = Columns["publicationType"];
                    rNew["Year"] = Columns["year"];
                    rNew["Title"] = Columns["title"];
                    rNew["Journal"] = Columns["journal"];
                    rNew["Volume"] = Columns["volume"];
                    rNew["Pages"] = Columns["pages"];
                    rNew["Publisher"] = Columns["publisher"];
                    rNew["Editor"] = Columns["editor"];
                    rNew["Keywords"] = Columns["keywords"];
                    rNew["Abstract"] = Columns["abstract"];
                    rNew["PaperUrl"] = Columns["paperUrl"];
                    rNew["JournalUrl"] = Columns["journalUrl"];
                    dtQuery.Rows.Add(rNew);
                }
            }
            catch (System.Exception e)
            {
                ExceptionHandling.WriteToErrorLogFile(e);
            }
        }

        /// <summary>
        /// Fewer than three columns means at most _URI and _DisplayText exist. Every detail column
        /// holds strings.
        /// </summary>
        private void AddItemColumns(ref DataTable DT)
        {
            if (DT.Columns.Count < 3)
            {
                DataColumn dc = new DataColumn("Authors", Type.GetType("System.String"));
                DT.Columns.Add(dc);
                DataColumn dc1 = new DataColumn("Database", Type.GetType("System.String"));
                DT.Columns.Add(dc1);
                DataColumn dc2 = new DataColumn("PublicationType", Type.GetType("System.String"));
                DT.Columns.Add(dc2);
                DataColumn dc3 = new DataColumn("Year", Type.GetType("System.String"));
                DT.Columns.Add(dc3);
                DataColumn dc4 = new DataColumn("Title", Type.GetType("System.String"));
                DT.Columns.Add(dc4);
                DataColumn dc5 = new DataColumn("Journal", Type.GetType("System.String"));
                DT.Columns.Add(dc5);
                DataColumn dc6 = new DataColumn("Volume", Type.GetType("System.String"));
                DT.Columns.Add(dc6);
                DataColumn dc7 = new DataColumn("Pages", Type.GetType("System.String"));
                DT.Columns.Add(dc7);
                DataColumn dc8 = new DataColumn("Publisher", Type.GetType("System.String"));
                DT.Columns.Add(dc8);
                DataColumn dc9 = new DataColumn("Editor", Type.GetType("System.String"));
                DT.Columns.Add(dc9);
                DataColumn dc10 = new DataColumn("Keywords", Type.GetType("System.String"));
                DT.Columns.Add(dc10);
                DataColumn dc11 = new DataColumn("Abstract", Type.GetType("System.String"));
                DT.Columns.Add(dc11);
                DataColumn dc12 = new DataColumn("PaperUrl", Type.GetType("System.String"));
                DT.Columns.Add(dc12);
                DataColumn dc13 = new DataColumn("JournalUrl", Type.GetType("System.String"));
                DT.Columns.Add(dc13);
            }
        }



        /// <summary>
        /// Builds one entry per order column, using the column name as both the column and the
        /// display text.
        /// </summary>
        public override QueryDisplayColumn[] QueryDisplayColumns()
        {
            initOrderColumns();

            QueryDisplayColumn[] QDCs = new QueryDisplayColumn[_OrderColumns.Count];
            for (int i = 0; i < _OrderColumns.Count; i++)
            {
                QDCs[i].DisplayColumn = _OrderColumns[i];
                QDCs[i].DisplayText = _OrderColumns[i];
            }
            return QDCs;
        }

        /// <summary>
        /// Loads the record at URI into a fresh table and returns URI plus every column of the
        /// first row whose name does not start with an underscore. If getItemResults leaves no row,
        /// only URI is returned.
        /// </summary>
        public override Dictionary<string, string> UriValues(string URI)
        {
            if (_UriValues == null)
                _UriValues = new Dictionary<string, string>();
            else
                _UriValues.Clear();

            _UriValues.Add("URI", URI);

            DataTable DT = new DataTable();
            initTable(DT);

            getItemResults(URI, ref DT);

            if (DT.Rows.Count > 0)
            {
                foreach (DataColumn DC in DT.Columns)
                {
                    // Columns starting with an underscore, such as _URI and _DisplayText, are left
                    // out.
                    if (!DC.ColumnName.StartsWith("_"))
                        _UriValues.Add(DC.ColumnName, DT.Rows[0][DC.ColumnName].ToString());
                }
            }
            return _UriValues;
        }

        public override Dictionary<string, Control> AdditionalControls(DataRowView R)
        {
            if (_AdditionalControls == null)
                _AdditionalControls = new Dictionary<string, Control>();
            return _AdditionalControls;
        }

        public override bool IsAnyServiceAvailable()
        {
            return false;
        }

        public override void setServerConnection(ServerConnection ServerConnection)
        {
        }

        public override ServerConnection getServerConnection()
        {
            return null;
        }

        public override string MainTable()
        {
            return "";
        }

        private List<QueryCondition> _QueryConditions;
        /// <summary>
        /// Built once and cached. The three conditions carry the same strings, Title, Year and
        /// Authors, that Restriction switches on.
        /// </summary>
        public override List<QueryCondition> QueryConditions()
        {
            if (_QueryConditions == null)
            {
                _QueryConditions = new List<QueryCondition>();
                QueryCondition QC = new QueryCondition(true, "", "Title", "Title of the publication");
                _QueryConditions.Add(QC);

                QueryCondition Year = new QueryCondition(true, "", "Year", "Year of the publication");
                _QueryConditions.Add(Year);

                QueryCondition Author = new QueryCondition(true, "", "Authors", "Authors of the publication");
                _QueryConditions.Add(Author);
            }
            return _QueryConditions;

        }

        public override Dictionary<string, string> UnitValues()
        {
            if (_UnitValues == null)
                _UnitValues = new Dictionary<string, string>();
            return _UnitValues;
        }


        /// <summary>
        /// Ignores ID and returns a new empty dictionary on each call.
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
        /// Keeps the caller's dictionary itself, so later changes by the caller, or by
        /// getItemResults, which clears and refills _UnitValues, affect both.
        /// </summary>
        public override void SetUnitValues(Dictionary<string, string> UnitValues)
        {
            _UnitValues = UnitValues;
        }

        /// <summary>
        /// This method and the two below return null rather than empty collections.
        /// </summary>
        public override List<DatabaseService> DatabaseServices()
        {
            return null;
        }

        public override Dictionary<string, string> DataBaseURIs()
        {
            return null;
        }

        public override List<string> DatabaseList() {return null; }

        /// <summary>
        /// A single entry mapping the service name to itself, RLL to RLL.
        /// </summary>
        public virtual Dictionary<string, string> AccessibleDatabasesAndServicesOfModule()
        {
            return new Dictionary<string, string>() { {ServiceName(), ServiceName()} };
        }


        public override Dictionary<string, string> DatabaseAndServiceURIs()
        {
            return new Dictionary<string, string>();
        }


        /// <summary>
        /// Returns the numeric ID given as URI, otherwise the part of the URI following the base URI, or the URI itself if it does not start with the base URI
        /// </summary>
        private string IdFromURI(string URI)
        {
            // int.TryParse accepts surrounding white space and leading zeros, so " 007" returns
            // "7".
            int i = 0;
            if (int.TryParse(URI, out i))
                return i.ToString();
            else
            {
                string s;
                if (URI.StartsWith(BaseURI()))
                    s = URI.Substring(BaseURI().Length);
                else
                    s = URI;
                return s;
            }
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Replaces the list rather than adding to it, so repeated calls never duplicate
        /// _DisplayText.
        /// </summary>
        protected void initOrderColumns()
        {
            _OrderColumns = new List<string>();
            _OrderColumns.Add("_DisplayText");
        }

        /// <summary>
        /// Rebuilds dtQuery's columns as _URI and _DisplayText and streams the list response with
        /// XmlTextReader. A row is added for each record once its id, author, year and title are
        /// all known.
        /// </summary>
        protected void readXmlInQuerytable(string QueryRestriction, int MaxRecords, ref DataTable dtQuery)
        {
            try
            {
                // Any columns from an earlier query, including detail columns added by
                // getItemResults, are dropped here.
                dtQuery.Columns.Clear();
                if (dtQuery.Columns.Count == 0)
                {
                    DataColumn DC = new DataColumn("_URI", Type.GetType("System.String"));
                    dtQuery.Columns.Add(DC);
                    DataColumn DC1 = new DataColumn("_DisplayText", Type.GetType("System.String"));
                    dtQuery.Columns.Add(DC1);
                }

                // The restriction goes between the list address and the format suffix, e.g. list
                // address, then max=50&au=&fr=&to=&t1=..., then &fo=w.
                string p_URL = UriXmlList() + QueryRestriction + UriXmlSuffix();

                // XmlTextReader opens the URL on the first Read, so a failing address shows up in
                // the try below.
                XmlTextReader textReader = new XmlTextReader(p_URL);
                textReader.XmlResolver = null;
                try
                {
                    textReader.Read();
                    textReader.MoveToContent();
                }
                catch (System.Exception)
                {
                    // Only an address containing spaces is retried: spaces become + and commas are
                    // dropped, so t1=Lichen flora, Norway becomes t1=Lichen+flora+Norway.
                    // Otherwise the same reader goes on to the loop.
                    if (p_URL.IndexOf(" ") > -1)
                    {
                        p_URL = p_URL.Replace(" ", "+");
                        p_URL = p_URL.Replace(",", "");
                        textReader.Close();
                        textReader = new XmlTextReader(p_URL);
                        textReader.XmlResolver = null;
                    }
                }

                string id = "";
                string Label = "";
                string Title = "";
                string Author = "";
                string Year = "";

                using (textReader)
                while (textReader.Read())
                {
                    textReader.MoveToContent();
                    // A record's start and end tags both have the name record, so the fields are
                    // cleared at both, and values from one record never carry into the next.
                    if (textReader.Name == "record")
                    {
                        id = "";
                        Label = "";
                        Author = "";
                        Year = "";
                        Title = "";
                    }

                    // Text and other nameless nodes are passed over.
                    if (textReader.Name == "")
                    { }
                    else 
                    {
                        if (textReader.Name == "id" && textReader.NodeType == XmlNodeType.Element)
                        {
                            // Read steps into the element's text. An empty element moves to its
                            // end tag, whose Value is empty, so the field keeps its current value.
                            textReader.Read();
                            if (textReader.Value != "" && textReader.Value.Trim() != "")
                                id = textReader.Value;
                        }
                        else if (textReader.Name == "author" && textReader.NodeType == XmlNodeType.Element)
                        {
                            textReader.Read();
                            if (textReader.Value != "" && textReader.Value.Trim() != "")
                                Author = textReader.Value;
                        }
                        else if (textReader.Name == "year" && textReader.NodeType == XmlNodeType.Element)
                        {
                            textReader.Read();
                            if (textReader.Value != "" && textReader.Value.Trim() != "")
                                Year = textReader.Value;
                        }
                        else if (textReader.Name == "title" && textReader.NodeType == XmlNodeType.Element)
                        {
                            textReader.Read();
                            if (textReader.Value != "" && textReader.Value.Trim() != "")
                                Title = textReader.Value;
                        }                           

                        // For example, id 12, author Smith, year 1999 and title Lichens give the
                        // record address plus 12 plus the suffix as _URI and "Smith (1999):
                        // Lichens" as _DisplayText.
                        if (id.Length > 0 && Author.Length > 0 && Year.Length > 0 && Title.Length > 0)
                        {
                            string Uri = UriXmlRecord() + id + UriXmlSuffix();
                            Label = Author + " (" + Year + "): " + Title;

                            DataRow r = dtQuery.NewRow();
                            r[0] = Uri;
                            r[1] = Label;
                            dtQuery.Rows.Add(r);
                            // Clearing id stops the same record from adding a second row on later
                            // elements. Author, year and title are cleared only at the next record
                            // tag.
                            id = "";
                            Label = "";
                        }
                        else
                        {
                        }
                    }
                }

            }
            catch (System.Exception e)
            {
                ExceptionHandling.WriteToErrorLogFile(e);
            }
        }

        /// <summary>
        /// A new list on each access; element names added here are not shown, neither their
        /// header nor their content.
        /// </summary>
        protected List<String> NotShownColumns { get { return new List<string>() { "name_html" }; } }


        #endregion

    }
}
