#pragma warning disable 1591

namespace DiversityReferences {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetReference : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ProjectListNoAccessDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            ///Occurs after a ProjectListNoAccess row has been deleted.
            ///</summary>
            public event ProjectListNoAccessRowChangeEventHandler ProjectListNoAccessRowDeleted {
                add {
                    this.rowDeletedHandler = (ProjectListNoAccessRowChangeEventHandler)global::System.Delegate.Combine(this.rowDeletedHandler, value);
                }
                remove {
                    this.rowDeletedHandler = (ProjectListNoAccessRowChangeEventHandler)global::System.Delegate.Remove(this.rowDeletedHandler, value);
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProjectListNoAccessRow(ProjectListNoAccessRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectListNoAccessRow AddProjectListNoAccessRow(string Project, int ProjectID) {
                ProjectListNoAccessRow rowProjectListNoAccessRow = ((ProjectListNoAccessRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Project,
                        ProjectID};
                rowProjectListNoAccessRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProjectListNoAccessRow);
                return rowProjectListNoAccessRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProjectListNoAccessDataTable cln = ((ProjectListNoAccessDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProjectListNoAccessDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProject = this.Columns["Project"];
                this.columnProjectID = this.Columns["ProjectID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProject = new global::System.Data.DataColumn("Project", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProject);
                this.columnProjectID = new global::System.Data.DataColumn("ProjectID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjectID);
                this.columnProject.MaxLength = 50;
                this.columnProjectID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectListNoAccessRow NewProjectListNoAccessRow() {
                return ((ProjectListNoAccessRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProjectListNoAccessRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProjectListNoAccessRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new ProjectListNoAccessRowChangeEvent(((ProjectListNoAccessRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new ProjectListNoAccessRowChangeEvent(((ProjectListNoAccessRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new ProjectListNoAccessRowChangeEvent(((ProjectListNoAccessRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new ProjectListNoAccessRowChangeEvent(((ProjectListNoAccessRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveProjectListNoAccessRow(ProjectListNoAccessRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataSetReference ds = new DataSetReference();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ProjectListNoAccessDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ReferenceTitleRow : global::System.Data.DataRow {
            
            private ReferenceTitleDataTable tableReferenceTitle;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReferenceTitleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReferenceTitle = ((ReferenceTitleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefType {
                get {
                    return ((string)(this[this.tableReferenceTitle.RefTypeColumn]));
                }
                set {
                    this[this.tableReferenceTitle.RefTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RefID {
                get {
                    return ((int)(this[this.tableReferenceTitle.RefIDColumn]));
                }
                set {
                    this[this.tableReferenceTitle.RefIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefDescription_Cache {
                get {
                    return ((string)(this[this.tableReferenceTitle.RefDescription_CacheColumn]));
                }
                set {
                    this[this.tableReferenceTitle.RefDescription_CacheColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    return ((string)(this[this.tableReferenceTitle.TitleColumn]));
                }
                set {
                    this[this.tableReferenceTitle.TitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short DateYear {
                get {
                    try {
                        return ((short)(this[this.tableReferenceTitle.DateYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DateYear in Tabelle ReferenceTitle ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferenceTitle.DateYearColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short DateMonth {
                get {
                    try {
                        return ((short)(this[this.tableReferenceTitle.DateMonthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DateMonth in Tabelle ReferenceTitle ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferenceTitle.DateMonthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short DateDay {
                get {
                    try {
                        return ((short)(this[this.tableReferenceTitle.DateDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DateDay in Tabelle ReferenceTitle ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferenceTitle.DateDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DateSuppl {
                get {
                    return ((string)(this[this.tableReferenceTitle.DateSupplColumn]));
                }
                set {
                    this[this.tableReferenceTitle.DateSupplColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SourceTitle {
                get {
                    return ((string)(this[this.tableReferenceTitle.SourceTitleColumn]));
                }
                set {
                    this[this.tableReferenceTitle.SourceTitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SeriesTitle {
                get {
                    return ((string)(this[this.tableReferenceTitle.SeriesTitleColumn]));
                }
                set {
                    this[this.tableReferenceTitle.SeriesTitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Periodical {
                get {
                    return ((string)(this[this.tableReferenceTitle.PeriodicalColumn]));
                }
                set {
                    this[this.tableReferenceTitle.PeriodicalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Volume {
                get {
                    return ((string)(this[this.tableReferenceTitle.VolumeColumn]));
                }
                set {
                    this[this.tableReferenceTitle.VolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Issue {
                get {
                    return ((string)(this[this.tableReferenceTitle.IssueColumn]));
                }
                set {
                    this[this.tableReferenceTitle.IssueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Pages {
                get {
                    return ((string)(this[this.tableReferenceTitle.PagesColumn]));
                }
                set {
                    this[this.tableReferenceTitle.PagesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Publisher {
                get {
                    return ((string)(this[this.tableReferenceTitle.PublisherColumn]));
                }
                set {
                    this[this.tableReferenceTitle.PublisherColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PublPlace {
                get {
                    return ((string)(this[this.tableReferenceTitle.PublPlaceColumn]));
                }
                set {
                    this[this.tableReferenceTitle.PublPlaceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Edition {
                get {
                    try {
                        return ((short)(this[this.tableReferenceTitle.EditionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Edition in Tabelle ReferenceTitle ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferenceTitle.EditionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short DateYear2 {
                get {
                    try {
                        return ((short)(this[this.tableReferenceTitle.DateYear2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DateYear2 in Tabelle ReferenceTitle ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferenceTitle.DateYear2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short DateMonth2 {
                get {
                    try {
                        return ((short)(this[this.tableReferenceTitle.DateMonth2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DateMonth2 in Tabelle ReferenceTitle ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferenceTitle.DateMonth2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short DateDay2 {
                get {
                    try {
                        return ((short)(this[this.tableReferenceTitle.DateDay2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DateDay2 in Tabelle ReferenceTitle ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferenceTitle.DateDay2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DateSuppl2 {
                get {
                    return ((string)(this[this.tableReferenceTitle.DateSuppl2Column]));
                }
                set {
                    this[this.tableReferenceTitle.DateSuppl2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ISSN_ISBN {
                get {
                    return ((string)(this[this.tableReferenceTitle.ISSN_ISBNColumn]));
                }
                set {
                    this[this.tableReferenceTitle.ISSN_ISBNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Miscellaneous1 {
                get {
                    return ((string)(this[this.tableReferenceTitle.Miscellaneous1Column]));
                }
                set {
                    this[this.tableReferenceTitle.Miscellaneous1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Miscellaneous2 {
                get {
                    return ((string)(this[this.tableReferenceTitle.Miscellaneous2Column]));
                }
                set {
                    this[this.tableReferenceTitle.Miscellaneous2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Miscellaneous3 {
                get {
                    return ((string)(this[this.tableReferenceTitle.Miscellaneous3Column]));
                }
                set {
                    this[this.tableReferenceTitle.Miscellaneous3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserDef1 {
                get {
                    return ((string)(this[this.tableReferenceTitle.UserDef1Column]));
                }
                set {
                    this[this.tableReferenceTitle.UserDef1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserDef2 {
                get {
                    return ((string)(this[this.tableReferenceTitle.UserDef2Column]));
                }
                set {
                    this[this.tableReferenceTitle.UserDef2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserDef3 {
                get {
                    return ((string)(this[this.tableReferenceTitle.UserDef3Column]));
                }
                set {
                    this[this.tableReferenceTitle.UserDef3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserDef4 {
                get {
                    return ((string)(this[this.tableReferenceTitle.UserDef4Column]));
                }
                set {
                    this[this.tableReferenceTitle.UserDef4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserDef5 {
                get {
                    return ((string)(this[this.tableReferenceTitle.UserDef5Column]));
                }
                set {
                    this[this.tableReferenceTitle.UserDef5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WebLinks {
                get {
                    return ((string)(this[this.tableReferenceTitle.WebLinksColumn]));
                }
                set {
                    this[this.tableReferenceTitle.WebLinksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LinkToPDF {
                get {
                    return ((string)(this[this.tableReferenceTitle.LinkToPDFColumn]));
                }
                set {
                    this[this.tableReferenceTitle.LinkToPDFColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LinkToFullText {
                get {
                    return ((string)(this[this.tableReferenceTitle.LinkToFullTextColumn]));
                }
                set {
                    this[this.tableReferenceTitle.LinkToFullTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RelatedLinks {
                get {
                    return ((string)(this[this.tableReferenceTitle.RelatedLinksColumn]));
                }
                set {
                    this[this.tableReferenceTitle.RelatedLinksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LinkToImages {
                get {
                    return ((string)(this[this.tableReferenceTitle.LinkToImagesColumn]));
                }
                set {
                    this[this.tableReferenceTitle.LinkToImagesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SourceRefID {
                get {
                    try {
                        return ((int)(this[this.tableReferenceTitle.SourceRefIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte SourceRefID in Tabelle ReferenceTitle ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferenceTitle.SourceRefIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Language {
                get {
                    return ((string)(this[this.tableReferenceTitle.LanguageColumn]));
                }
                set {
                    this[this.tableReferenceTitle.LanguageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DuplicateCheck_Cache {
                get {
                    try {
                        return ((string)(this[this.tableReferenceTitle.DuplicateCheck_CacheColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DuplicateCheck_Cache in Tabelle ReferenceTitle ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferenceTitle.DuplicateCheck_CacheColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DuplicateOverride {
                get {
                    return ((bool)(this[this.tableReferenceTitle.DuplicateOverrideColumn]));
                }
                set {
                    this[this.tableReferenceTitle.DuplicateOverrideColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReplaceWithRefID {
                get {
                    try {
                        return ((int)(this[this.tableReferenceTitle.ReplaceWithRefIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ReplaceWithRefID in Tabelle ReferenceTitle ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferenceTitle.ReplaceWithRefIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Problem {
                get {
                    return ((string)(this[this.tableReferenceTitle.ProblemColumn]));
                }
                set {
                    this[this.tableReferenceTitle.ProblemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProblemUpdatedBy {
                get {
                    try {
                        return ((int)(this[this.tableReferenceTitle.ProblemUpdatedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ProblemUpdatedBy in Tabelle ReferenceTitle ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferenceTitle.ProblemUpdatedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ProblemUpdatedWhen {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReferenceTitle.ProblemUpdatedWhenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ProblemUpdatedWhen in Tabelle ReferenceTitle ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferenceTitle.ProblemUpdatedWhenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CitationText {
                get {
                    return ((string)(this[this.tableReferenceTitle.CitationTextColumn]));
                }
                set {
                    this[this.tableReferenceTitle.CitationTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CitationFrom {
                get {
                    return ((string)(this[this.tableReferenceTitle.CitationFromColumn]));
                }
                set {
                    this[this.tableReferenceTitle.CitationFromColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ImportedFrom {
                get {
                    return ((string)(this[this.tableReferenceTitle.ImportedFromColumn]));
                }
                set {
                    this[this.tableReferenceTitle.ImportedFromColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ImportedID {
                get {
                    return ((string)(this[this.tableReferenceTitle.ImportedIDColumn]));
                }
                set {
                    this[this.tableReferenceTitle.ImportedIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PlausibilityCheckedBy {
                get {
                    try {
                        return ((int)(this[this.tableReferenceTitle.PlausibilityCheckedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte PlausibilityCheckedBy in Tabelle ReferenceTitle ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferenceTitle.PlausibilityCheckedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PlausibilityCheckedWhen {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReferenceTitle.PlausibilityCheckedWhenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte PlausibilityCheckedWhen in Tabelle ReferenceTitle ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferenceTitle.PlausibilityCheckedWhenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OriginalComparedBy {
                get {
                    try {
                        return ((int)(this[this.tableReferenceTitle.OriginalComparedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte OriginalComparedBy in Tabelle ReferenceTitle ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferenceTitle.OriginalComparedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime OriginalComparedWhen {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReferenceTitle.OriginalComparedWhenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte OriginalComparedWhen in Tabelle ReferenceTitle ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferenceTitle.OriginalComparedWhenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DateFrom_Cache {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReferenceTitle.DateFrom_CacheColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DateFrom_Cache in Tabelle ReferenceTitle ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferenceTitle.DateFrom_CacheColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DateTo_Cache {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReferenceTitle.DateTo_CacheColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DateTo_Cache in Tabelle ReferenceTitle ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferenceTitle.DateTo_CacheColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Date2From_Cache {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReferenceTitle.Date2From_CacheColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Date2From_Cache in Tabelle ReferenceTitle ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferenceTitle.Date2From_CacheColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Date2To_Cache {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReferenceTitle.Date2To_CacheColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Date2To_Cache in Tabelle ReferenceTitle ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferenceTitle.Date2To_CacheColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Responsible {
                get {
                    try {
                        return ((int)(this[this.tableReferenceTitle.ResponsibleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Responsible in Tabelle ReferenceTitle ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferenceTitle.ResponsibleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Ref_Type_EnumRow Ref_Type_EnumRow {
                get {
                    return ((Ref_Type_EnumRow)(this.GetParentRow(this.Table.ParentRelations["ReferenceTitle_RefType_FK"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ReferenceTitle_RefType_FK"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReferencePeriodicalRow ReferencePeriodicalRow {
                get {
                    return ((ReferencePeriodicalRow)(this.GetParentRow(this.Table.ParentRelations["FK_ReferenceTitle_ReferencePeriodical"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_ReferenceTitle_ReferencePeriodical"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateYearNull() {
                return this.IsNull(this.tableReferenceTitle.DateYearColumn);
            }
        }
    }
}

#pragma warning restore 1591
