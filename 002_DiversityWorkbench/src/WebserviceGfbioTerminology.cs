/*
 * Searches a remote terminology service over HTTP and serves its JSON answers to the workbench
 * through the Webservice contract: a list of hits, a detail tree and a set of key–value pairs for
 * a chosen term. A search passes the query conditions through Restriction to get an escaped term.
 * getQueryResults then passes it to readJsonInQueryTable, which appends it to UriXmlList, calls
 * ReadJson and fills a DataTable whose first two columns are _URI and _DisplayText. For a chosen
 * URI, UriValues calls getItemResults, which re-reads the URI and refills the shared _UnitValues
 * dictionary that UnitValues and UriValues return. BuildUnitTree turns the same kind of records
 * into TreeView nodes. ReadJson expects a top-level object with a "results" array of objects, and
 * every caller casts the records to dictionaries; the three small classes at the end are property
 * holders shaped like those records.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Net;

using System.Drawing;
using System.Xml;
using System.Text;
using DiversityWorkbench.Forms;
using System.Web;
namespace DiversityWorkbench
{

    /// <summary>
    /// Implements the workbench service contract for term searches; the database and
    /// server-connection overrides below return null, empty values or false instead of reaching a
    /// database.
    /// </summary>
    public class WebserviceGfbioTerminology : Webservice, IWebservice, IWorkbenchUnit
    {
        protected WebserviceGfbioTerminology _WebserviceGfbioTerminology;
        /// <summary>
        /// Term text picked up by AddNode from a name (and appended author) under a result element;
        /// AddAndBuildUnitTree writes it into column 1 of a newly added query row.
        /// </summary>
        protected string _CurrentTerm = "";

        /// <summary>
        /// Replaced by initOrderColumns on each call of QueryDisplayColumnList or
        /// QueryDisplayColumns, and then holds only "_DisplayText".
        /// </summary>
        protected List<string> _OrderColumns;
        /// <summary>
        /// The same instance is cleared and refilled on each UriValues call, so a dictionary
        /// returned earlier changes with the next call.
        /// </summary>
        protected Dictionary<string, string> _UriValues; // Dictionary containing data to be exchanged to other controls
        /// <summary>
        /// Created empty on the first call of AdditionalControls and returned as is, whatever row
        /// is passed in.
        /// </summary>
        protected Dictionary<string, Control> _AdditionalControls;

        /// <summary>
        /// getQueryResults overwrites this with MaxRecords.
        /// </summary>
        public int MaxResults = 50;

        #region Construction

        public WebserviceGfbioTerminology()
        {
            try
            {
            }

            catch (Exception ex)
            {
                ExceptionHandling.WriteToErrorLogFile(ex);
            }

        }

        #endregion

        #region Parameter

        /// <summary>
        /// Replaces a null backing field with the empty string before returning it, so callers
        /// never receive null.
        /// </summary>
        public string CurrentTerm
        { get { if (_CurrentTerm == null) _CurrentTerm = ""; return _CurrentTerm; } }

        /// <summary>
        /// Also used as both the key and the value in AccessibleDatabasesAndServicesOfModule.
        /// </summary>
        public override string ServiceName()
        {
            return "GfbioTerminology";
        }

        /// <summary>
        /// Prepended to each result uri in readJsonInQueryTable for the _URI and URL columns; as an
        /// empty string it leaves those columns holding the uri unchanged.
        /// </summary>
        private string QueryListPrefix = "";

        /// <summary>
        /// Search endpoint ending in "query="; readJsonInQueryTable appends the escaped term from
        /// Restriction and then UriXmlSuffix, so a subclass can override either part to change the
        /// request.
        /// </summary>
        public virtual string UriXmlList() { return "https://terminologies.gfbio.org/api/terminologies/search?query="; }

        // taxon parameter and suffix
        public virtual string UriXmlSuffix() { return "";  }

        /// <summary>
        /// Returned empty here; UriBaseNamesRecord exposes this value statically.
        /// </summary>
        public virtual string UriHtmlRecord() { return ""; }

        /// <summary>
        /// Base of record URIs: AddAndBuildUnitTree appends a numeric ID to it, BaseURI returns it,
        /// and IdFromURI strips it from the front of a URI.
        /// </summary>
        public virtual string UriXmlRecord() { return "http://purl.obolibrary.org/obo/"; }

        /// <summary>
        /// Builds a throwaway instance of this class to read the virtual value, so the result is
        /// always this class's value, not a subclass override.
        /// </summary>
        public static string UriBaseNamesRecord
        {
            get { return new WebserviceGfbioTerminology().UriHtmlRecord(); }
        }

        /// <summary>
        /// Same pattern as UriBaseNamesRecord, returning UriXmlRecord of a fresh instance of this
        /// class.
        /// </summary>
        public static string UriBaseWeb
        {
            get { return new WebserviceGfbioTerminology().UriXmlRecord(); }
        }

        #endregion

        #region Interface

        /// <summary>
        /// Rebuilds the list on each call and hands out the field itself, so callers share that
        /// list until the next rebuild replaces it.
        /// </summary>
        public override List<string> QueryDisplayColumnList()
        {
            initOrderColumns();
            return _OrderColumns;
        }

        public override string BaseURI()
        {
            return UriXmlRecord();
        }

        /// <summary>
        /// XML elements with these names still get a header node in AddNode, but their contents are
        /// not walked.
        /// </summary>
        protected List<string> NotShownColumns { get { return new List<string>() { "name_html" }; } }

        /// <summary>
        /// AddNode paints non-leaf nodes with this colour and RemoveEmptyNodesFromTree recognises
        /// header nodes by it, so both depend on this one value.
        /// </summary>
        protected Color NodeColorForHeaders { get { return Color.Gray; } }

        /// <summary>
        /// Makes sure the query table holds a row for ID, selects that row's position in the
        /// ListBox, then builds the tree from UriXmlRecord() + ID. The row index is used directly
        /// as the ListBox index, so table rows and ListBox items must be in the same order.
        /// </summary>
        public virtual void AddAndBuildUnitTree(int ID, TreeView TreeView, ListBox ListBox, DataTable DtQuery)
        {
            string URI = UriXmlRecord() + ID.ToString();
            if (DtQuery.Columns.Count > 0)
            {
                // For a first column "_URI" and ID 42 the filter is "_URI = 42".
                string filter = DtQuery.Columns[0].ColumnName + " = " + ID.ToString();
                DataRow[] R = DtQuery.Select(filter);
                if (R.Length == 0)
                {
                    // Needs at least two columns: column 0 takes the ID and column 1 the term last
                    // captured in _CurrentTerm.
                    DataRow r = DtQuery.NewRow();
                    r[0] = ID;
                    r[1] = _CurrentTerm;
                    DtQuery.Rows.Add(r);
                }
                // Cleared first so that when no row matches, nothing stays selected.
                ListBox.SelectedIndex = -1;
                int i = 0;
                // Compares string forms, so an ID of 42 matches a cell holding 42 as text or as a
                // number.
                foreach (object o in DtQuery.Rows)
                {
                    DataRow r = (System.Data.DataRow)o;
                    if (r[0].ToString() == ID.ToString())
                    {
                        ListBox.SelectedIndex = i;
                        break;
                    }
                    i++;
                }
            }
            BuildUnitTree(URI, TreeView);
        }

        public virtual void BuildUnitTree(int ID, TreeView TreeView)
        {
        }

        /// <summary>
        /// Builds one root node per JSON record, labelled with its "label" and with child nodes for
        /// each optional field that is present. The tree is cleared only when at least one record
        /// comes back, so an empty result leaves the previous tree in place. Errors are logged and
        /// not rethrown.
        /// </summary>
        public virtual void BuildUnitTree(string URI, TreeView TreeView)
        {
            try
            {
                // Reset before the request so that no link from a previously shown record remains.
                Webservice.UriCurrentHtmlRecord = "";
                object[] TaxonList = ReadJson(URI);
                if (TaxonList.Length > 0)
                {
                    TreeView.Nodes.Clear();
                    for (int i = 0; i < TaxonList.Length; i++)
                    {
                        // Each element must be a JSON object; a record without "label" throws
                        // KeyNotFoundException, which ends the loop in the catch with the root
                        // nodes built so far kept.
                        System.Collections.Generic.Dictionary<string, object> TaxonRecord = (System.Collections.Generic.Dictionary<string, object>)TaxonList[i];
                        TreeNode nt = new TreeNode(TaxonRecord["label"].ToString());
                        TreeView.Nodes.Add(nt);

                        if (TaxonRecord.ContainsKey("kingdom"))
                        {
                            TreeNode tn = new TreeNode("Kingdom: " + TaxonRecord["kingdom"].ToString());
                            nt.Nodes.Add(tn);
                        }
                        if (TaxonRecord.ContainsKey("rank"))
                        {
                            TreeNode tn = new TreeNode("Rank: " + TaxonRecord["rank"].ToString());
                            nt.Nodes.Add(tn);
                        }
                        if (TaxonRecord.ContainsKey("status"))
                        {
                            TreeNode tn = new TreeNode("Status: " + TaxonRecord["status"].ToString());
                            nt.Nodes.Add(tn);
                        }
                        if (TaxonRecord.ContainsKey("externalID"))
                        {
                            TreeNode tn = new TreeNode("ExternalID: " + TaxonRecord["externalID"].ToString());
                            nt.Nodes.Add(tn);
                        }
                        if (TaxonRecord.ContainsKey("embeddedDatabase"))
                        {
                            TreeNode tn = new TreeNode("Database: " + TaxonRecord["embeddedDatabase"].ToString());
                            nt.Nodes.Add(tn);
                        }
                        // Name(s)
                        if (TaxonRecord.ContainsKey("commonNames"))
                        {
                            TreeNode tn = new TreeNode("Common names:");
                            nt.Nodes.Add(tn);
                            // The value must be a JSON array (object[] after parsing), otherwise
                            // the cast throws; each entry becomes a child of the "Common names:"
                            // header.
                            object[] L = (object[])TaxonRecord["commonNames"];
                            for (int x = 0; x < L.Length; x++)
                            {
                                TreeNode tc = new TreeNode(L[x].ToString());
                                tn.Nodes.Add(tc);
                            }
                        }
                        // The key is matched case-sensitively as "Distribution", the same spelling
                        // getItemResults uses.
                        if (TaxonRecord.ContainsKey("Distribution"))
                        {
                            TreeNode tn = new TreeNode("Distribution: ");
                                nt.Nodes.Add(tn);
                            object[] L = (object[])TaxonRecord["Distribution"];
                            for (int x = 0; x < L.Length; x++)
                            {
                                TreeNode tc = new TreeNode(L[x].ToString());
                                tn.Nodes.Add(tc);
                            }
                        }
                        // Expands each root so its field nodes are visible without a click.
                        nt.Expand();
                    }
                }
            }

            catch (Exception ex)
            {
                ExceptionHandling.WriteToErrorLogFile(ex);
            }
        }

        /// <summary>
        /// Mirrors an XML element into the tree recursively: each child element becomes a grey
        /// header node and is walked in turn. A text leaf replaces its node's text with the trimmed
        /// markup and, depending on the names of its parent and grandparent, is underlined, stored
        /// in _CurrentTerm, given a Tag or used as the current link. Any exception ends the walk of
        /// that node without being logged.
        /// </summary>
        protected virtual void AddNode(XmlNode inXmlNode, TreeNode inTreeNode)
        {
            try
            {
                if (inXmlNode.HasChildNodes)
                {
                    XmlNodeList nodeList = inXmlNode.ChildNodes;
                    for (int i = 0; i <= nodeList.Count - 1; i++)
                    {
                        XmlNode xNode = inXmlNode.ChildNodes[i];
                        // The node added here is looked up again below by index i, which only
                        // matches when inTreeNode had no children before this call; the bounds
                        // check stops an out-of-range lookup.
                        inTreeNode.Nodes.Add(new TreeNode(xNode.Name));
                        // A "result" child opens the current node and its parent so the hit is
                        // visible.
                        if (xNode.Name == "result")
                        {
                            if (inTreeNode.Parent != null)
                                inTreeNode.Parent.ExpandAll();
                            inTreeNode.ExpandAll();
                        }
                        if (i < inTreeNode.Nodes.Count)
                        {
                            TreeNode tNode = inTreeNode.Nodes[i];
                            tNode.ForeColor = NodeColorForHeaders;
                            if (!this.NotShownColumns.Contains(xNode.Name))
                                AddNode(xNode, tNode);
                        }
                    }
                }
                else
                {
                    // For a text node OuterXml is its text in escaped form; trimming drops
                    // surrounding whitespace.
                    inTreeNode.Text = inXmlNode.OuterXml.Trim();
                    inTreeNode.ForeColor = Color.Black;

                    // Reads the parent and grandparent names, so the leaf must sit at least two
                    // levels deep; a name under result becomes the current term.
                    if (inXmlNode.ParentNode.Name == "name" && inXmlNode.ParentNode.ParentNode.Name == "result")
                    {
                        inTreeNode.NodeFont = new Font(FontFamily.GenericSansSerif, 8.25f, System.Drawing.FontStyle.Underline);
                        this._CurrentTerm = inXmlNode.Value;
                        inTreeNode.ExpandAll();
                        inTreeNode.Parent.ExpandAll();
                        inTreeNode.Parent.Parent.ExpandAll();
                    }
                    else if (inXmlNode.ParentNode.Name == "name" && inXmlNode.ParentNode.ParentNode.Name == "accepted_name")
                    {
                        inTreeNode.NodeFont = new Font(FontFamily.GenericSansSerif, 8.25f, System.Drawing.FontStyle.Underline);
                        inTreeNode.Parent.ExpandAll();
                        inTreeNode.Parent.Parent.ExpandAll();
                    }

                    else if (inXmlNode.ParentNode.Name == "id" && inXmlNode.ParentNode.ParentNode.Name != "result")
                    {
                        inTreeNode.NodeFont = new Font(FontFamily.GenericSansSerif, 8.25f, System.Drawing.FontStyle.Underline);
                        inTreeNode.ForeColor = Color.Blue;
                        inTreeNode.Tag = inXmlNode.OuterXml.Trim();
                    }
                    else if (inXmlNode.ParentNode.Name == "url")
                        Webservice.UriCurrentHtmlRecord = inXmlNode.Value;
                    else if (inXmlNode.ParentNode.Name == "online_resource")
                        Webservice.UriCurrentHtmlRecord = inXmlNode.Value;
                    else if (inXmlNode.ParentNode.Name == "author" && inXmlNode.ParentNode.ParentNode.Name == "result")
                    {
                        // Trimming before appending drops the trailing padding of a previous
                        // append: name "Abies alba" then author "Mill." gives "Abies alba Mill."
                        // followed by spaces, and a second author is again joined with a single
                        // space.
                        this._CurrentTerm = this._CurrentTerm.Trim() + " " + inXmlNode.Value.ToString() + "             ";
                        inTreeNode.ExpandAll();
                        inTreeNode.Parent.ExpandAll();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Every node is walked recursively; gray header nodes left without children are removed.
        /// </summary>
        protected virtual void RemoveEmptyNodesFromTree(TreeNode Node)
        {
            try
            {
                // Runs backwards so removing a child does not shift the children still to visit;
                // children are cleaned first, so a header that loses all its children is itself
                // removed.
                for (int i = Node.Nodes.Count - 1; i >= 0; i--)
                {
                    TreeNode tn = Node.Nodes[i];
                    RemoveEmptyNodesFromTree(tn);
                    if (tn.Nodes.Count == 0 && tn.ForeColor == NodeColorForHeaders)
                        tn.Remove();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Browse page of the terminology service, as opposed to the search endpoint in UriXmlList.
        /// </summary>
        public override string ServiceURI()
        {
            return "https://terminologies.gfbio.org/browse/";
        }

        public override string SourceURI(WebBrowser WebBrowser)
        {
            return base.SourceURI(WebBrowser);
        }

        /// <summary>
        /// column that stores the URI
        /// </summary>
        /// <returns></returns>
        public override string _URI()
        {
            return "id";
        }

        /// <summary>
        /// Column that is shown in a ListBox
        /// </summary>
        /// <returns></returns>
        public override string _DisplayText()
        {
            return "name";
        }


        public override string TitleQueryField()
        {
            return "Name";
        }

        /// <summary>
        /// Returns the term to search for, URL-encoded, as it follows "query=" of UriXmlList. The
        /// term is the value of the "Title" condition; Year and Authors are keys of a publication
        /// service and are not sent. For example, Title "Quercus robur" gives "Quercus%20robur".
        /// </summary>
        public override string Restriction(System.Collections.Generic.List<QueryCondition> QueryConditions)
        {
            // Stays empty when no condition has the display text "Title", so the request ends at
            // "query=" with no term; with several Title conditions the last one wins.
            string Restriction = "";
            foreach (QueryCondition qc in QueryConditions)
            {
                // The case compares against the same string that QueryConditions() uses when it
                // creates the conditions.
                switch (qc.DisplayText)
                {
                    case "Title":
                        // A null Value throws ArgumentNullException here, which ends Restriction
                        // without a result.
                        Restriction = System.Uri.EscapeDataString(qc.Value);
                        break;
                }
            }
            return Restriction;
        }

        /// <summary>
        /// Errors of the search itself are logged inside readJsonInQueryTable; this catch logs
        /// anything that escapes it, such as a failure while storing MaxRecords.
        /// </summary>
        public override void getQueryResults(string QueryRestriction, int MaxRecords, ref System.Data.DataTable dtQuery)
        {
            try
            {
                MaxResults = MaxRecords;
                this.readJsonInQueryTable(QueryRestriction, MaxRecords, ref dtQuery);
            }
            catch (Exception ex)
            {
                ExceptionHandling.WriteToErrorLogFile(ex);
            }
        }

        /// <summary>
        /// Clears _UnitValues and refills it from the records read at URI; dtQuery is touched only
        /// to write back Distribution. Keys are added with Add, so a second record in the response
        /// throws ArgumentException on "_URL", which is logged, and the first record's values stay.
        /// </summary>
        public override void getItemResults(string URI, ref System.Data.DataTable dtQuery)
        {
            try
            {
                if (this._UnitValues == null)
                    this._UnitValues = new Dictionary<string, string>();
                this._UnitValues.Clear();
                object[] Results = ReadJson(URI);
                for (int i = 0; i < Results.Length; i++)
                {
                    System.Collections.Generic.Dictionary<string, object> TermRecord = (System.Collections.Generic.Dictionary<string, object>)Results[i];
                    // The link starts at this text in URI; without it the link is the whole URI.
                    Webservice.UriCurrentHtmlRecord = URI.Substring(Math.Max(0, URI.IndexOf("http://www.eu-nomen.eu")));
                    // Needs both "uri" and "label" in the record; a missing key throws
                    // KeyNotFoundException and is logged with the values added so far kept.
                    this._UnitValues.Add("_URL", "http://dev-gfbio.bgbm.org/api/terminologies/GfbioTerminology/term?uri="+TermRecord["uri"].ToString());
                    this._UnitValues.Add("_DisplayText", TermRecord["label"].ToString());
                    // The label is stored under both the display key and "Taxon".
                    this._UnitValues.Add("Taxon", TermRecord["label"].ToString());
                    if (TermRecord.ContainsKey("kingdom"))
                        this._UnitValues.Add("Kingdom", TermRecord["kingdom"].ToString());
                    if (TermRecord.ContainsKey("rank"))
                        this._UnitValues.Add("Rank", TermRecord["rank"].ToString());
                    if (TermRecord.ContainsKey("status"))
                        this._UnitValues.Add("Status", TermRecord["status"].ToString());
                    if (TermRecord.ContainsKey("externalID"))
                        this._UnitValues.Add("External ID", TermRecord["externalID"].ToString());
                    if (TermRecord.ContainsKey("embeddedDatabase"))
                        this._UnitValues.Add("Database", TermRecord["embeddedDatabase"].ToString());

                    // Array entries are joined with ", ": ["oak", "English oak"] gives "oak,
                    // English oak".
                    if (TermRecord.ContainsKey("commonNames"))
                    {
                        object[] L = (object[])TermRecord["commonNames"];
                        string CommonNames = "";
                        for (int x = 0; x < L.Length; x++)
                        {
                            if (CommonNames.Length > 0)
                                CommonNames += ", ";
                            CommonNames += L[x].ToString();
                        }
                        this._UnitValues.Add("commonNames", CommonNames);
                    }
                    if (TermRecord.ContainsKey("Distribution"))
                    {
                        object[] L = (object[])TermRecord["Distribution"];
                        string D = "";
                        for (int x = 0; x < L.Length; x++)
                        {
                            if (D.Length > 0)
                                D += ", ";
                            D += L[x].ToString();
                        }
                        this._UnitValues.Add("Distribution", D);

                        // dtQuery must have both a _URI and a Distribution column; Distribution is
                        // written back only when exactly one row matches the record's uri.
                        DataRow[] DRs = dtQuery.Select("_URI = '" + TermRecord["uri"].ToString().Replace("'", "''") + "'", "");
                        if (DRs.Length == 1)
                        {
                            DRs[0]["Distribution"] = D;
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                ExceptionHandling.WriteToErrorLogFile(ex);
            }
        }

        /// <summary>
        /// Adds fourteen string columns, and only when the table has fewer than three columns, so a
        /// table that already holds more columns is left unchanged.
        /// </summary>
        private void AddItemColumns(ref DataTable DT)
        {
            if (DT.Columns.Count < 3)
            {
                DataColumn DCAuthors = new DataColumn("Authors", System.Type.GetType("System.String"));
                DT.Columns.Add(DCAuthors);
                DataColumn DCDatabase = new DataColumn("Database", System.Type.GetType("System.String"));
                DT.Columns.Add(DCDatabase);
                DataColumn DCPublicationType = new DataColumn("PublicationType", System.Type.GetType("System.String"));
                DT.Columns.Add(DCPublicationType);
                DataColumn DCYear = new DataColumn("Year", System.Type.GetType("System.String"));
                DT.Columns.Add(DCYear);
                DataColumn DCTitle = new DataColumn("Title", System.Type.GetType("System.String"));
                DT.Columns.Add(DCTitle);
                DataColumn DCJournal = new DataColumn("Journal", System.Type.GetType("System.String"));
                DT.Columns.Add(DCJournal);
                DataColumn DCVolume = new DataColumn("Volume", System.Type.GetType("System.String"));
                DT.Columns.Add(DCVolume);
                DataColumn DCPages = new DataColumn("Pages", System.Type.GetType("System.String"));
                DT.Columns.Add(DCPages);
                DataColumn DCPulisher = new DataColumn("Publisher", System.Type.GetType("System.String"));
                DT.Columns.Add(DCPulisher);
                DataColumn DCEditorialData = new DataColumn("Editor", System.Type.GetType("System.String"));
                DT.Columns.Add(DCEditorialData);
                DataColumn DCKeyWords = new DataColumn("Keywords", System.Type.GetType("System.String"));
                DT.Columns.Add(DCKeyWords);
                DataColumn DCAbstract = new DataColumn("Abstract", System.Type.GetType("System.String"));
                DT.Columns.Add(DCAbstract);
                DataColumn DCPaperUrl = new DataColumn("PaperUrl", System.Type.GetType("System.String"));
                DT.Columns.Add(DCPaperUrl);
                DataColumn DCJournalUrl = new DataColumn("JournalUrl", System.Type.GetType("System.String"));
                DT.Columns.Add(DCJournalUrl);
            }
        }


        /// <summary>
        /// One entry per order column, using the same name for the column and its display text;
        /// after initOrderColumns that is only "_DisplayText".
        /// </summary>
        public override QueryDisplayColumn[] QueryDisplayColumns()
        {
            initOrderColumns();
            QueryDisplayColumn[] Q = new QueryDisplayColumn[_OrderColumns.Count];
            for (int i = 0; i < _OrderColumns.Count; i++)
            {
                Q[i].DisplayColumn = _OrderColumns[i];
                Q[i].DisplayText = _OrderColumns[i];
            }
            return Q;
        }

        /// <summary>
        /// Returns "URI" first, followed by every value that getItemResults collected for that URI.
        /// D is local, so any Distribution written into it is dropped; only _UnitValues carries the
        /// result. A key "URI" in _UnitValues would make Add throw.
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string> UriValues(string URI)
        {
            if (_UriValues == null)
                _UriValues = new Dictionary<string, string>();
            else
                _UriValues.Clear();
            _UriValues.Add("URI", URI);
            DataTable D = new DataTable();
            this.initTable(D);
            this.getItemResults(URI, ref D);
            foreach (KeyValuePair<string, string> kv in this._UnitValues)
                _UriValues.Add(kv.Key, kv.Value);
            return _UriValues;
        }

        public override System.Collections.Generic.Dictionary<string, System.Windows.Forms.Control> AdditionalControls(System.Data.DataRowView R)
        {
            if (this._AdditionalControls == null)
                this._AdditionalControls = new Dictionary<string, Control>();
            return this._AdditionalControls;
        }

        public override bool IsAnyServiceAvailable()
        {
            return false;
        }

        #endregion

        #region Adressing and queries

        public override void setServerConnection(DiversityWorkbench.ServerConnection ServerConnection)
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

        #endregion

        #region Queries
        /// <summary>
        /// Definition of the query fiels
        /// </summary>
        private List<QueryCondition> _QueryConditions;

        /// <summary>
        /// Built on the first call and cached, so the same three condition objects are returned on
        /// every later call.
        /// </summary>
        public override List<QueryCondition> QueryConditions()
        {
            if (this._QueryConditions == null)
            {
                this._QueryConditions = new List<QueryCondition>();

                QueryCondition QC = new QueryCondition(true, "", "Title", "Title of the publication");
                this._QueryConditions.Add(QC);
                QC = new QueryCondition(true, "", "Year", "Year of the publication");
                this._QueryConditions.Add(QC);
                QC = new QueryCondition(true, "", "Authors", "Authors of the publication");
                this._QueryConditions.Add(QC);
            }
            return this._QueryConditions;
        }
        #endregion
        #region Transfer of data


        /// <summary>
        /// Returns the shared dictionary, creating it if needed; getItemResults clears and refills
        /// that same object, so a reference held by a caller changes with it.
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string> UnitValues()
        {
            if (this._UnitValues == null)
                this._UnitValues = new System.Collections.Generic.Dictionary<string, string>();
            return this._UnitValues;
        }

        public override System.Collections.Generic.Dictionary<string, string> UnitValues(int ID)
        {
            return new System.Collections.Generic.Dictionary<string, string>();
        }


        public override bool DoesExist(int ID)
        {
            return false;
        }

        /// <summary>
        /// Adopts the caller's dictionary itself, not a copy. It must contain "URI"; otherwise
        /// KeyNotFoundException is thrown after _UnitValues has already been replaced.
        /// </summary>
        public override void SetUnitValues(System.Collections.Generic.Dictionary<string, string> UnitValues)
        {
            this._UnitValues = UnitValues;
            Webservice.UriCurrentHtmlRecord = UnitValues["URI"];
        }

        public override List<DatabaseService> DatabaseServices()
        {
            return null;
        }

        /// <summary>
        /// Dictionary contains Keys of the accessible databases and the Values of their URIs
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> DataBaseURIs()
        {
            return null;
        }

        /// <summary>
        /// List of all databases that can be accessed
        /// </summary>
        /// <returns></returns>
        public override List<string> DatabaseList()
        {
            return null;
        }

        /// <summary>
        /// One entry whose key and value are both ServiceName().
        /// </summary>
        public virtual Dictionary<string, string> AccessibleDatabasesAndServicesOfModule()
        {
            return new Dictionary<string, string>() { { ServiceName(), ServiceName() } };
        }

        /// <summary>
        /// All databases that can be accessed and their services accessible
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> DatabaseAndServiceURIs()
        {
            return new Dictionary<string, string>();
        }

        #endregion
        /// <summary>
        /// A numeric string comes back in normalised form ("007" gives "7"); otherwise a leading
        /// BaseURI() is stripped, so UriXmlRecord() followed by "ABC_1" gives "ABC_1", and any
        /// other string is returned unchanged. A null URI fails TryParse and then throws at
        /// StartsWith.
        /// </summary>
        private string IdFromURI(string URI)
        {
            int i = 0;
            if (Int32.TryParse(URI, out i))
                return i.ToString();
            else
            {
                string Id;
                if (URI.StartsWith(BaseURI()))
                    Id = URI.Substring(BaseURI().Length);
                else
                    Id = URI;
                return Id;
            }
        }

        protected void initOrderColumns()
        {
            // A new list rather than a cleared one, so a list handed out earlier by
            // QueryDisplayColumnList keeps its contents.
            _OrderColumns = new List<string>();
            _OrderColumns.Add("_DisplayText");
        }

        /// <summary>
        /// Sends a GET request to URI, reads the body as UTF-8 whatever charset the server
        /// declares, parses it and returns the "results" array. A top-level value that is not an
        /// object, or one without "results", throws to the caller; a null "results" is returned as
        /// null.
        /// </summary>
        protected Object[] ReadJson(string URI)
        {
            System.Net.HttpWebRequest req = (HttpWebRequest)System.Net.WebRequest.Create(URI);
            // GetResponse is outside the try, so a network failure or an HTTP error status throws
            // to the caller. A failure while reading the body is logged and thrown to the caller
            // too, and the response is closed in either case.
            HttpWebResponse webres = (HttpWebResponse)req.GetResponse();
            String jsonString = "";

            #region Antwort in String schreiben (und Fehlerbehandlung

            try
            {
                // Antwortstream ermitteln
                System.IO.Stream s = webres.GetResponseStream();

                // Encoding der Antwort feststellen (für die Anzeige - abhängig von der Sprahe!)
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("utf-8");

                // Antwort in String schreiben
                System.IO.StreamReader Reader = new System.IO.StreamReader(s, enc);
                // The body is read 256 characters at a time until Read returns 0 at the end of the
                // stream; charsRead counts characters, not bytes.
                char[] cbuffer = new char[256];
                int charsRead = Reader.Read(cbuffer, 0, cbuffer.Length);

                while (charsRead > 0)
                {
                    // Each chunk is appended by building a new string, so the body grows piece by
                    // piece until the end of the stream.
                    jsonString += new String(cbuffer, 0, charsRead);
                    charsRead = Reader.Read(cbuffer, 0, cbuffer.Length);
                }
            }

            catch (Exception ex)
            {
                ExceptionHandling.WriteToErrorLogFile(ex);
                throw;
            }
            finally
            {
                webres.Close();
            }
            #endregion

            #region Deserialisieren
            // JavaScriptSerializer turns JSON objects into Dictionary<string, object> and arrays
            // into object[], which is why callers cast records and list fields to those types.
            System.Web.Script.Serialization.JavaScriptSerializer JSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            System.Collections.Generic.Dictionary<string, object> JDictionary = (System.Collections.Generic.Dictionary<string, object>)JSerializer.DeserializeObject(jsonString);

            return (object[])JDictionary["results"];
            #endregion
        }

        /// <summary>
        /// Rebuilds the columns of dtQuery and appends one row per search result that has a "uri".
        /// An exception ends the loop and is logged without being rethrown, and rows already added
        /// stay in the table.
        /// </summary>
        protected void readJsonInQueryTable(string QueryRestriction, int MaxRecords, ref System.Data.DataTable dtQuery)
        {
            try
            {
                // building the table
                dtQuery.Columns.Clear();
                // After Clear the count is always zero, so the columns are rebuilt on every
                // search.
                if (dtQuery.Columns.Count == 0)
                {
                    // Order matters: rows below write the uri to index 0 and the label to index 1,
                    // so _URI and _DisplayText must stay the first two columns.
                    DataColumn DCID = new DataColumn("_URI", System.Type.GetType("System.String"));
                    dtQuery.Columns.Add(DCID);
                    DataColumn DCTaxon = new DataColumn("_DisplayText", System.Type.GetType("System.String"));
                    dtQuery.Columns.Add(DCTaxon);
                    DataColumn DCLabel = new DataColumn("label", System.Type.GetType("System.String"));
                    dtQuery.Columns.Add(DCLabel);
                    DataColumn DCURL = new DataColumn("URL", System.Type.GetType("System.String"));
                    dtQuery.Columns.Add(DCURL);
                    DataColumn DCRank = new DataColumn("rank", System.Type.GetType("System.String"));
                    dtQuery.Columns.Add(DCRank);
                    DataColumn DCKingdom = new DataColumn("Kingdom", System.Type.GetType("System.String"));
                    dtQuery.Columns.Add(DCKingdom);
                    DataColumn DCCommonNames = new DataColumn("commonNames", System.Type.GetType("System.String"));
                    dtQuery.Columns.Add(DCCommonNames);
                    DataColumn DCExternalID = new DataColumn("externalID", System.Type.GetType("System.String"));
                    dtQuery.Columns.Add(DCExternalID);
                    DataColumn DCSourceTerminology = new DataColumn("sourceTerminology", System.Type.GetType("System.String"));
                    dtQuery.Columns.Add(DCSourceTerminology);
                    DataColumn DCCitation = new DataColumn("Citation", System.Type.GetType("System.String"));
                    dtQuery.Columns.Add(DCCitation);
                    // Left empty here; getItemResults fills it later for the row whose _URI
                    // matches the record's uri.
                    DataColumn DCDistribution = new DataColumn("Distribution", System.Type.GetType("System.String"));
                    dtQuery.Columns.Add(DCDistribution);
                }

                // With Restriction "Quercus%20robur" and an empty suffix, the request is
                // UriXmlList() followed by "Quercus%20robur".
                string URL = this.UriXmlList() + QueryRestriction + this.UriXmlSuffix();
                object[] JList = ReadJson(URL);

                for (int i = 0; i < JList.Length; i++)
                {
                    System.Collections.Generic.Dictionary<string, object> JRecord = (System.Collections.Generic.Dictionary<string, object>)JList[i];
                    // The row is created before the uri check, but a skipped record's row is never
                    // added to the table.
                    DataRow DR = dtQuery.NewRow();
                    if (!JRecord.ContainsKey("uri"))
                    {
                        continue;
                    }

                    // _URI and URL receive the same value, the prefixed uri.
                    DR[0] = QueryListPrefix + JRecord["uri"].ToString();
                    // A record with a uri but no "label" throws here, ending the loop with earlier
                    // rows kept.
                    DR[1] = JRecord["label"].ToString();
                    DR["URL"] = QueryListPrefix + JRecord["uri"].ToString();
                    DR["label"] = JRecord["label"].ToString();
                    if (JRecord.ContainsKey("kingdom"))
                        DR["Kingdom"] = JRecord["kingdom"].ToString();
                    if (JRecord.ContainsKey("rank"))
                        DR["rank"] = JRecord["rank"].ToString();
                    if (JRecord.ContainsKey("externalID"))
                        DR["externalID"] = JRecord["externalID"].ToString();
                    if (JRecord.ContainsKey("sourceTerminology"))
                        DR["sourceTerminology"] = JRecord["sourceTerminology"].ToString();
                    if (JRecord.ContainsKey("Citation"))
                        DR["Citation"] = JRecord["Citation"].ToString();
                    if (JRecord.ContainsKey("commonNames"))
                    {
                        object[] L = (object[])JRecord["commonNames"];
                        string CommonNames = "";
                        for (int x = 0; x < L.Length; x++)
                        {
                            if (CommonNames.Length > 0)
                                CommonNames += ", ";
                            CommonNames += L[x].ToString();
                        }
                        DR["commonNames"] = CommonNames;
                    }

                    dtQuery.Rows.Add(DR);
                }



            }
            catch (Exception ex)
            {
                ExceptionHandling.WriteToErrorLogFile(ex);
            }
        }

        protected void readXmlInQuerytable(string QueryRestriction, int MaxRecords, ref System.Data.DataTable dtQuery)
        {
        }

    }


    /// <summary>
    /// Plain get/set holder for a search answer: the request, the results, one term and
    /// diagnostics, all as strings except the term.
    /// </summary>
    public class JsonTermResults
    {
        private string _request;

        public string request
        {
            get { return _request; }
            set { _request = value; }
        }

        private string _results;

        public string results
        {
            get { return _results; }
            set { _results = value; }
        }

        private JsonTerm _Term;

        public JsonTerm Term
        {
            get { return _Term; }
            set { _Term = value; }
        }
        private string _diagnostics;

        public string diagnostics
        {
            get { return _diagnostics; }
            set { _diagnostics = value; }
        }

    }

    /// <summary>
    /// Plain get/set holder whose property names match the JSON keys read above; every field is a
    /// string, including commonNames and Distribution, which arrive as arrays in the parsed
    /// dictionaries.
    /// </summary>
    public class JsonTerm
    {
        private string _label;

        public string label
        {
            get { return _label; }
            set { _label = value; }
        }

        private string _kingdom;

        public string kingdom
        {
            get { return _kingdom; }
            set { _kingdom = value; }
        }
        private string _rank;

        public string rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        private string _status;

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        private string _uri;

        public string uri
        {
            get { return _uri; }
            set { _uri = value; }
        }

        private string _externalID;

        public string externalID
        {
            get { return _externalID; }
            set { _externalID = value; }
        }

        private string _sourceTerminology;

        public string sourceTerminology
        {
            get { return _sourceTerminology; }
            set { _sourceTerminology = value; }
        }

        private string _commonNames;

        public string commonNames
        {
            get { return _commonNames; }
            set { _commonNames = value; }
        }

        private string _Distribution;

        public string Distribution
        {
            get { return _Distribution; }
            set { _Distribution = value; }
        }

        private string _citation;

        public string Citation
        {
            get { return _citation; }
            set { _citation = value; }
        }
    }

    /// <summary>
    /// Data contract that maps the JSON "results" member to an array of Taxon through the Taxa
    /// property.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class TermList
    {
        [System.Runtime.Serialization.DataMember(Name = "results")]
        public Taxon[] Taxa { get; set; }
    }

}
