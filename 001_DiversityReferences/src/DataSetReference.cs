// The rest of the typed dataset DataSetReference: its tables, rows and relations.
using System;
using System.Collections;
using System.Data;

namespace DiversityReferences
{
    public partial class DataSetReference : DataSet
    {
        public DataSetReference()
        {
            // DataSetName is the name the DataSet uses as its root element when it writes XML, so
            // it stays fixed even if the class is renamed.
            DataSetName = "DataSetReference";
            // Each table's own constructor defines its columns and primary key, so after this call
            // all sixteen tables are empty but fully shaped. Tables must be added before the
            // relations below, because those relation calls reach the tables through the
            // name-lookup properties, which return null until AddRange has run.
            Tables.AddRange(new DataTable[] { new ReferenceTitleDataTable(), new Ref_Type_EnumDataTable(), new ReferencePeriodicalDataTable(),
                new WorkbenchISO_Language_EnumDataTable(), new ReferenceRelatorDataTable(), new Ref_RelatorRole_EnumDataTable(),
                new ReferenceDescriptorDataTable(), new ReferenceDescriptorElementDataTable(), new ReferencePrivateDescriptorDataTable(),
                new ReferencePrivateDescriptorElementDataTable(), new ReferenceNoteDataTable(), new ReferencePrivateNoteDataTable(),
                new ReferenceAvailabilityDataTable(), new Ref_AvailabilityReprintStatus_EnumDataTable(), new ProjectListDataTable(), new ProjectListNoAccessDataTable() });
            // relations only, without constraints, so the tables can be filled in any order
            Relations.Add(new DataRelation("ReferenceTitle_RefType_FK", Ref_Type_Enum.RefTypeColumn, ReferenceTitle.RefTypeColumn, false));
            // The parent column is ReferencePeriodical.Abbreviation, that table's key, and the
            // child is the free-text ReferenceTitle.Periodical. A title whose Periodical is DBNull
            // or names no loaded periodical has no parent row through this relation, and
            // GetParentRow returns null for it. The RefType relation above behaves the same way
            // against Ref_Type_Enum.RefType.
            Relations.Add(new DataRelation("FK_ReferenceTitle_ReferencePeriodical", ReferencePeriodical.AbbreviationColumn, ReferenceTitle.PeriodicalColumn, false));
        }

        /// <summary>
        /// Every table property looks the table up by name in Tables on each call and casts it. The
        /// string must equal the name that table's constructor passes to TableBase, or the lookup
        /// yields null and so does the property.
        /// </summary>
        public ReferenceTitleDataTable ReferenceTitle => (ReferenceTitleDataTable)Tables["ReferenceTitle"];
        public Ref_Type_EnumDataTable Ref_Type_Enum => (Ref_Type_EnumDataTable)Tables["Ref_Type_Enum"];
        /// <summary>
        /// This table and Ref_Type_Enum are read by the constructor above to build the two
        /// relations, so their names and column names must stay in step with it.
        /// </summary>
        public ReferencePeriodicalDataTable ReferencePeriodical => (ReferencePeriodicalDataTable)Tables["ReferencePeriodical"];
        public WorkbenchISO_Language_EnumDataTable WorkbenchISO_Language_Enum => (WorkbenchISO_Language_EnumDataTable)Tables["WorkbenchISO_Language_Enum"];
        public ReferenceRelatorDataTable ReferenceRelator => (ReferenceRelatorDataTable)Tables["ReferenceRelator"];
        public Ref_RelatorRole_EnumDataTable Ref_RelatorRole_Enum => (Ref_RelatorRole_EnumDataTable)Tables["Ref_RelatorRole_Enum"];
        public ReferenceDescriptorDataTable ReferenceDescriptor => (ReferenceDescriptorDataTable)Tables["ReferenceDescriptor"];
        public ReferenceDescriptorElementDataTable ReferenceDescriptorElement => (ReferenceDescriptorElementDataTable)Tables["ReferenceDescriptorElement"];
        public ReferencePrivateDescriptorDataTable ReferencePrivateDescriptor => (ReferencePrivateDescriptorDataTable)Tables["ReferencePrivateDescriptor"];
        public ReferencePrivateDescriptorElementDataTable ReferencePrivateDescriptorElement => (ReferencePrivateDescriptorElementDataTable)Tables["ReferencePrivateDescriptorElement"];
        public ReferenceNoteDataTable ReferenceNote => (ReferenceNoteDataTable)Tables["ReferenceNote"];
        public ReferencePrivateNoteDataTable ReferencePrivateNote => (ReferencePrivateNoteDataTable)Tables["ReferencePrivateNote"];
        public ReferenceAvailabilityDataTable ReferenceAvailability => (ReferenceAvailabilityDataTable)Tables["ReferenceAvailability"];
        public Ref_AvailabilityReprintStatus_EnumDataTable Ref_AvailabilityReprintStatus_Enum => (Ref_AvailabilityReprintStatus_EnumDataTable)Tables["Ref_AvailabilityReprintStatus_Enum"];
        /// <summary>
        /// ProjectList and ProjectListNoAccess share the same Project/ProjectID layout but are
        /// separate tables with separate keys.
        /// </summary>
        public ProjectListDataTable ProjectList => (ProjectListDataTable)Tables["ProjectList"];
        public ProjectListNoAccessDataTable ProjectListNoAccess => (ProjectListNoAccessDataTable)Tables["ProjectListNoAccess"];

        /// <summary>Base of the typed tables: typed indexer, Count, row type; columns allow DBNull unless they are keys.</summary>
        public abstract class TableBase<TRow> : DataTable, IEnumerable where TRow : DataRow
        {
            /// <summary>
            /// Shorthand type objects keep each column definition short. Short columns hold values
            /// only in -32768..32767, and Date columns hold a DateTime, including its time part.
            /// </summary>
            protected static readonly Type Str = typeof(string), Int = typeof(int), Short = typeof(short), Bool = typeof(bool), Date = typeof(DateTime);
            /// <summary>
            /// The name becomes TableName, the key by which the dataset properties find the table.
            /// </summary>
            protected TableBase(string name) : base(name) { }
            /// <summary>
            /// Columns.Add(name, type) creates a column that allows DBNull and has no default, so a
            /// field never set reads back as DBNull.Value.
            /// </summary>
            protected void Col(string name, Type type) { Columns.Add(name, type); }
            /// <summary>
            /// Setting PrimaryKey makes these columns non-nullable and unique as a combination, so
            /// adding a row with a missing or repeated key throws. The order of names is the order
            /// Rows.Find expects its values in, e.g. Key("RefID","Role","Sequence") is searched
            /// with Rows.Find(new object[] { 12, "A", 1 }).
            /// </summary>
            protected void Key(params string[] names) { PrimaryKey = Array.ConvertAll(names, n => Columns[n]); }
            /// <summary>
            /// Seed and step of -1 give newly created rows -1, -2, -3 and so on, keeping locally
            /// created keys apart from positive ones. It must run after Col for that name, since
            /// Columns[name] has to exist already.
            /// </summary>
            protected void Identity(string name) { DataColumn c = Columns[name]; c.AutoIncrement = true; c.AutoIncrementSeed = -1; c.AutoIncrementStep = -1; }
            /// <summary>
            /// Rows.Count includes rows marked Deleted until AcceptChanges removes them, so Count
            /// can exceed the number of live rows.
            /// </summary>
            public int Count => Rows.Count;
            /// <summary>
            /// The cast holds because each derived table's NewRowFromBuilder creates TRow. An index
            /// outside 0..Count-1 throws IndexOutOfRangeException.
            /// </summary>
            public TRow this[int index] => (TRow)Rows[index];
            /// <summary>
            /// The enumerator yields rows as plain objects, so a foreach needs a typed loop
            /// variable, e.g. foreach (ReferenceTitleRow r in table).
            /// </summary>
            public virtual IEnumerator GetEnumerator() => Rows.GetEnumerator();
            /// <summary>
            /// Tells DataTable which row class it holds. It has to agree with the class the derived
            /// table's NewRowFromBuilder returns.
            /// </summary>
            protected override Type GetRowType() => typeof(TRow);
            /// <summary>
            /// DataTable calls CreateInstance when cloning or copying. Activator uses the public
            /// parameterless constructor, which every table here has and which rebuilds its columns
            /// and key.
            /// </summary>
            protected override DataTable CreateInstance() => (DataTable)Activator.CreateInstance(GetType());
        }

        /// <summary>
        /// Holds one row per reference, keyed by RefID. The child tables below carry RefID as a
        /// plain column with no relation to this table, so matching them up is left to the code
        /// that uses them.
        /// </summary>
        public class ReferenceTitleDataTable : TableBase<ReferenceTitleRow>
        {
            public ReferenceTitleDataTable() : base("ReferenceTitle")
            {
                // Column order here is the table's column order (ordinal 0 is RefType, 1 is
                // RefID), which matters wherever rows are read or filled by position. Date parts
                // and Edition are shorts.
                Col("RefType", Str); Col("RefID", Int); Col("RefDescription_Cache", Str); Col("Title", Str); Col("DateYear", Short); Col("DateMonth", Short);
                Col("DateDay", Short); Col("DateSuppl", Str); Col("SourceTitle", Str); Col("SeriesTitle", Str); Col("Periodical", Str); Col("Volume", Str);
                Col("Issue", Str); Col("Pages", Str); Col("Publisher", Str); Col("PublPlace", Str); Col("Edition", Short); Col("DateYear2", Short);
                Col("DateMonth2", Short); Col("DateDay2", Short); Col("DateSuppl2", Str); Col("ISSN_ISBN", Str); Col("Miscellaneous1", Str);
                Col("Miscellaneous2", Str); Col("Miscellaneous3", Str); Col("UserDef1", Str); Col("UserDef2", Str); Col("UserDef3", Str); Col("UserDef4", Str);
                Col("UserDef5", Str); Col("WebLinks", Str); Col("LinkToPDF", Str); Col("LinkToFullText", Str); Col("RelatedLinks", Str); Col("LinkToImages", Str);
                Col("SourceRefID", Int); Col("Language", Str); Col("DuplicateCheck_Cache", Str); Col("DuplicateOverride", Bool); Col("ReplaceWithRefID", Int);
                Col("Problem", Str); Col("ProblemUpdatedBy", Int); Col("ProblemUpdatedWhen", Date); Col("CitationText", Str); Col("CitationFrom", Str);
                Col("ImportedFrom", Str); Col("ImportedID", Str); Col("PlausibilityCheckedBy", Int); Col("PlausibilityCheckedWhen", Date);
                Col("OriginalComparedBy", Int); Col("OriginalComparedWhen", Date); Col("DateFrom_Cache", Date); Col("DateTo_Cache", Date);
                Col("Date2From_Cache", Date); Col("Date2To_Cache", Date); Col("Responsible", Int);
                // Key comes first so RefID is non-nullable and unique. Identity then fills it, so
                // a row from NewReferenceTitleRow already carries -1, the next -2.
                Key("RefID"); Identity("RefID");
                Columns["DuplicateOverride"].DefaultValue = false; // NOT NULL DEFAULT (0) in the database
            }
            /// <summary>
            /// Each column accessor looks the column up by name on every call. RefTypeColumn and
            /// PeriodicalColumn are the child columns of the dataset's two relations.
            /// </summary>
            public DataColumn RefTypeColumn => Columns["RefType"];
            public DataColumn RefIDColumn => Columns["RefID"];
            public DataColumn RefDescription_CacheColumn => Columns["RefDescription_Cache"];
            public DataColumn TitleColumn => Columns["Title"];
            public DataColumn DateYearColumn => Columns["DateYear"];
            public DataColumn DateMonthColumn => Columns["DateMonth"];
            public DataColumn DateDayColumn => Columns["DateDay"];
            public DataColumn DateSupplColumn => Columns["DateSuppl"];
            public DataColumn SourceTitleColumn => Columns["SourceTitle"];
            public DataColumn SeriesTitleColumn => Columns["SeriesTitle"];
            public DataColumn PeriodicalColumn => Columns["Periodical"];
            public DataColumn VolumeColumn => Columns["Volume"];
            public DataColumn IssueColumn => Columns["Issue"];
            public DataColumn PagesColumn => Columns["Pages"];
            public DataColumn PublisherColumn => Columns["Publisher"];
            public DataColumn PublPlaceColumn => Columns["PublPlace"];
            public DataColumn EditionColumn => Columns["Edition"];
            public DataColumn DateYear2Column => Columns["DateYear2"];
            public DataColumn DateMonth2Column => Columns["DateMonth2"];
            public DataColumn DateDay2Column => Columns["DateDay2"];
            public DataColumn DateSuppl2Column => Columns["DateSuppl2"];
            public DataColumn ISSN_ISBNColumn => Columns["ISSN_ISBN"];
            public DataColumn Miscellaneous1Column => Columns["Miscellaneous1"];
            public DataColumn Miscellaneous2Column => Columns["Miscellaneous2"];
            public DataColumn Miscellaneous3Column => Columns["Miscellaneous3"];
            public DataColumn UserDef1Column => Columns["UserDef1"];
            public DataColumn UserDef2Column => Columns["UserDef2"];
            public DataColumn UserDef3Column => Columns["UserDef3"];
            public DataColumn UserDef4Column => Columns["UserDef4"];
            public DataColumn UserDef5Column => Columns["UserDef5"];
            public DataColumn WebLinksColumn => Columns["WebLinks"];
            public DataColumn LinkToPDFColumn => Columns["LinkToPDF"];
            public DataColumn LinkToFullTextColumn => Columns["LinkToFullText"];
            public DataColumn RelatedLinksColumn => Columns["RelatedLinks"];
            public DataColumn LinkToImagesColumn => Columns["LinkToImages"];
            public DataColumn SourceRefIDColumn => Columns["SourceRefID"];
            public DataColumn LanguageColumn => Columns["Language"];
            public DataColumn DuplicateCheck_CacheColumn => Columns["DuplicateCheck_Cache"];
            public DataColumn DuplicateOverrideColumn => Columns["DuplicateOverride"];
            public DataColumn ReplaceWithRefIDColumn => Columns["ReplaceWithRefID"];
            public DataColumn ProblemColumn => Columns["Problem"];
            public DataColumn ProblemUpdatedByColumn => Columns["ProblemUpdatedBy"];
            public DataColumn ProblemUpdatedWhenColumn => Columns["ProblemUpdatedWhen"];
            public DataColumn CitationTextColumn => Columns["CitationText"];
            public DataColumn CitationFromColumn => Columns["CitationFrom"];
            public DataColumn ImportedFromColumn => Columns["ImportedFrom"];
            public DataColumn ImportedIDColumn => Columns["ImportedID"];
            public DataColumn PlausibilityCheckedByColumn => Columns["PlausibilityCheckedBy"];
            public DataColumn PlausibilityCheckedWhenColumn => Columns["PlausibilityCheckedWhen"];
            public DataColumn OriginalComparedByColumn => Columns["OriginalComparedBy"];
            public DataColumn OriginalComparedWhenColumn => Columns["OriginalComparedWhen"];
            public DataColumn DateFrom_CacheColumn => Columns["DateFrom_Cache"];
            public DataColumn DateTo_CacheColumn => Columns["DateTo_Cache"];
            public DataColumn Date2From_CacheColumn => Columns["Date2From_Cache"];
            public DataColumn Date2To_CacheColumn => Columns["Date2To_Cache"];
            public DataColumn ResponsibleColumn => Columns["Responsible"];
            /// <summary>
            /// NewRow returns a detached row with RefID drawn from the auto-increment,
            /// DuplicateOverride set to false and everything else DBNull. The row joins the table
            /// only when AddReferenceTitleRow is called, and a row that is never added still
            /// consumes its RefID number.
            /// </summary>
            public ReferenceTitleRow NewReferenceTitleRow() => (ReferenceTitleRow)NewRow();
            /// <summary>
            /// Rows.Add checks the primary key and ownership, so adding the same row twice or a row
            /// made by another table throws.
            /// </summary>
            public void AddReferenceTitleRow(ReferenceTitleRow row) => Rows.Add(row);
            /// <summary>
            /// Returns null when no row has that RefID. A single boxed value is enough because the
            /// key has one column.
            /// </summary>
            public ReferenceTitleRow FindByRefID(int RefID) => (ReferenceTitleRow)Rows.Find(RefID);
            /// <summary>
            /// NewRow and the loading of data both build rows through this method, which is what
            /// makes every row here a ReferenceTitleRow and lets the typed indexer cast safely.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ReferenceTitleRow(builder);
        }

        /// <summary>
        /// A lookup table of reference types, keyed by the RefType string that
        /// ReferenceTitle.RefType points at through the dataset relation.
        /// </summary>
        public class Ref_Type_EnumDataTable : TableBase<Ref_Type_EnumRow>
        {
            /// <summary>
            /// Each name becomes one extra string column after the fixed ones, in this order. Most
            /// names equal ReferenceTitle columns; "Date", "Date2" and the Child_ names match none.
            /// </summary>
            internal static readonly string[] LabelColumns = { "Title", "Date", "Date2", "SourceTitle", "SeriesTitle", "Periodical", "Volume", "Issue", "Pages",
                "Publisher", "PublPlace", "Edition", "ISSN_ISBN", "WebLinks", "Miscellaneous1", "Miscellaneous2", "Miscellaneous3", "Child_Address",
                "Child_ReprintStatus", "UserDef1", "UserDef2", "UserDef3", "UserDef4", "UserDef5", "Child_PrivateNote", "Child_PrivateDescriptor",
                "Child_Descriptor", "Child_Note", "Child_Availability" };
            public Ref_Type_EnumDataTable() : base("Ref_Type_Enum")
            {
                // The seven fixed columns come first, so the first label column, Title, sits at
                // ordinal 7.
                Col("RefType", Str); Col("Label", Str); Col("Description", Str); Col("ShowInPicklist", Bool); Col("Notes", Str); Col("RequiredDate", Bool); Col("RequiredJour", Bool);
                // Adding a name that is already a column throws DuplicateNameException, so
                // LabelColumns must not repeat a name or reuse a fixed column name.
                foreach (string c in LabelColumns) Col(c, Str);
                // RefType is both the key and the parent column of the ReferenceTitle_RefType_FK
                // relation.
                Key("RefType");
            }
            public DataColumn RefTypeColumn => Columns["RefType"];
            /// <summary>
            /// Returns null if no type has this code. Matching follows the table's CaseSensitive
            /// setting.
            /// </summary>
            public Ref_Type_EnumRow FindByRefType(string RefType) => (Ref_Type_EnumRow)Rows.Find(RefType);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new Ref_Type_EnumRow(builder);
        }

        /// <summary>A reference type; its other columns (LabelColumns) hold the label of each field of ReferenceTitle, "~" where the type does not use it.</summary>
        public class Ref_Type_EnumRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so rows come only from NewRowFromBuilder and not from
            /// outside code.
            /// </summary>
            internal Ref_Type_EnumRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Getters cast the stored value directly, so reading a field that holds DBNull throws
            /// InvalidCastException. The LabelColumns fields have no property and are read with the
            /// string indexer, e.g. row["Pages"].
            /// </summary>
            public string RefType { get => (string)this["RefType"]; set => this["RefType"] = value; }
            public string Label { get => (string)this["Label"]; set => this["Label"] = value; }
            public bool ShowInPicklist { get => (bool)this["ShowInPicklist"]; set => this["ShowInPicklist"] = value; }
            public bool RequiredDate { get => (bool)this["RequiredDate"]; set => this["RequiredDate"] = value; }
            public bool RequiredJour { get => (bool)this["RequiredJour"]; set => this["RequiredJour"] = value; }
        }

        /// <summary>
        /// Holds one row per periodical, keyed by its abbreviation text.
        /// </summary>
        public class ReferencePeriodicalDataTable : TableBase<ReferencePeriodicalRow>
        {
            public ReferencePeriodicalDataTable() : base("ReferencePeriodical")
            {
                Col("PeriodicalID", Int); Col("Abbreviation", Str); Col("FullName", Str); Col("Notes", Str); Col("ImportedFrom", Str);
                // The key is Abbreviation, not PeriodicalID. Find and the relation therefore match
                // on the abbreviation string, and PeriodicalID is an ordinary nullable column.
                Key("Abbreviation");
            }
            public DataColumn AbbreviationColumn => Columns["Abbreviation"];
            /// <summary>
            /// Returns null when no periodical has this abbreviation. This is the same lookup the
            /// relation performs for a ReferenceTitle row's Periodical value.
            /// </summary>
            public ReferencePeriodicalRow FindByAbbreviation(string Abbreviation) => (ReferencePeriodicalRow)Rows.Find(Abbreviation);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ReferencePeriodicalRow(builder);
        }

        public class ReferencePeriodicalRow : DataRow
        {
            internal ReferencePeriodicalRow(DataRowBuilder rb) : base(rb) { }
            public string Abbreviation { get => (string)this["Abbreviation"]; set => this["Abbreviation"] = value; }
            /// <summary>
            /// FullName allows DBNull, and reading it then throws InvalidCastException.
            /// </summary>
            public string FullName { get => (string)this["FullName"]; set => this["FullName"] = value; }
        }

        public class WorkbenchISO_Language_EnumDataTable : TableBase<WorkbenchISO_Language_EnumRow>
        {
            public WorkbenchISO_Language_EnumDataTable() : base("WorkbenchISO_Language_Enum")
            {
                // DisplayOrder and DisplayEnable have no typed property on the row and are reached
                // only through the indexer.
                Col("Code", Str); Col("Description", Str); Col("DisplayOrder", Int); Col("DisplayEnable", Bool);
                Key("Code");
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new WorkbenchISO_Language_EnumRow(builder);
        }

        public class WorkbenchISO_Language_EnumRow : DataRow
        {
            internal WorkbenchISO_Language_EnumRow(DataRowBuilder rb) : base(rb) { }
            public string Code { get => (string)this["Code"]; set => this["Code"] = value; }
            public string Description { get => (string)this["Description"]; set => this["Description"] = value; }
        }

        public class ReferenceRelatorDataTable : TableBase<ReferenceRelatorRow>
        {
            public ReferenceRelatorDataTable() : base("ReferenceRelator")
            {
                // Each row names one person in one role for one reference. Sequence orders several
                // relators of the same role, e.g. (12, "A", 1) and (12, "A", 2) are two people in
                // the same role.
                Col("RefID", Int); Col("Role", Str); Col("Sequence", Int); Col("Name", Str); Col("AgentURI", Str); Col("SortLabel", Str); Col("Address", Str);
                // The key is the triple, so the same reference, role and position cannot appear
                // twice. Two persons in one role need different Sequence values.
                Key("RefID", "Role", "Sequence");
            }
            /// <summary>
            /// This table has no auto-increment, so RefID, Role and Sequence must all be set before
            /// AddReferenceRelatorRow, or Add throws NoNullAllowedException.
            /// </summary>
            public ReferenceRelatorRow NewReferenceRelatorRow() => (ReferenceRelatorRow)NewRow();
            public void AddReferenceRelatorRow(ReferenceRelatorRow row) => Rows.Add(row);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ReferenceRelatorRow(builder);
        }

        public class ReferenceRelatorRow : DataRow
        {
            internal ReferenceRelatorRow(DataRowBuilder rb) : base(rb) { }
            public int RefID { get => (int)this["RefID"]; set => this["RefID"] = value; }
            public string Role { get => (string)this["Role"]; set => this["Role"] = value; }
            public int Sequence { get => (int)this["Sequence"]; set => this["Sequence"] = value; }
            public string Name { get => (string)this["Name"]; set => this["Name"] = value; }
            /// <summary>
            /// AgentURI and Address are not part of the key and may be DBNull. Their getters throw
            /// InvalidCastException in that case.
            /// </summary>
            public string AgentURI { get => (string)this["AgentURI"]; set => this["AgentURI"] = value; }
            public string Address { get => (string)this["Address"]; set => this["Address"] = value; }
        }

        public class Ref_RelatorRole_EnumDataTable : TableBase<Ref_RelatorRole_EnumRow>
        {
            public Ref_RelatorRole_EnumDataTable() : base("Ref_RelatorRole_Enum")
            {
                // Holds the list of relator roles, keyed by RelatorRole. ReferenceRelator.Role
                // holds those values, but no relation connects the two tables.
                Col("RelatorRole", Str); Col("Label", Str); Col("Description", Str); Col("DisplayOrder", Int);
                Key("RelatorRole");
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new Ref_RelatorRole_EnumRow(builder);
        }

        public class Ref_RelatorRole_EnumRow : DataRow
        {
            internal Ref_RelatorRole_EnumRow(DataRowBuilder rb) : base(rb) { }
            public string RelatorRole { get => (string)this["RelatorRole"]; set => this["RelatorRole"] = value; }
            public string Label { get => (string)this["Label"]; set => this["Label"] = value; }
        }

        public class ReferenceDescriptorDataTable : TableBase<ReferenceDescriptorRow>
        {
            public ReferenceDescriptorDataTable() : base("ReferenceDescriptor")
            {
                // Language is stored with each descriptor but takes no part in the key.
                Col("RefID", Int); Col("ElementID", Int); Col("Content", Str); Col("Language", Str);
                // Content is part of the key. The same text twice under one element of one
                // reference is rejected, while different elements may carry the same text.
                Key("RefID", "ElementID", "Content");
            }
            public ReferenceDescriptorRow NewReferenceDescriptorRow() => (ReferenceDescriptorRow)NewRow();
            /// <summary>
            /// The row must already carry RefID, ElementID and Content, since all three are key
            /// columns and may not be null.
            /// </summary>
            public void AddReferenceDescriptorRow(ReferenceDescriptorRow row) => Rows.Add(row);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ReferenceDescriptorRow(builder);
        }

        public class ReferenceDescriptorRow : DataRow
        {
            internal ReferenceDescriptorRow(DataRowBuilder rb) : base(rb) { }
            public int RefID { get => (int)this["RefID"]; set => this["RefID"] = value; }
            public int ElementID { get => (int)this["ElementID"]; set => this["ElementID"] = value; }
            public string Content { get => (string)this["Content"]; set => this["Content"] = value; }
        }

        public class ReferenceDescriptorElementDataTable : TableBase<ReferenceDescriptorElementRow>
        {
            public ReferenceDescriptorElementDataTable() : base("ReferenceDescriptorElement")
            {
                // DisplayEnabled and DisplayOrder belong to each element and have no typed
                // property on the row.
                Col("ElementID", Int); Col("ElementAbbrev", Str); Col("ElementLabel", Str); Col("DisplayOrder", Int); Col("DisplayEnabled", Bool);
                // ElementID is generated locally from -1 downward, the same way as RefID in
                // ReferenceTitle.
                Key("ElementID"); Identity("ElementID");
            }
            /// <summary>
            /// Returns null when no element has this ID. ReferenceDescriptor.ElementID values are
            /// resolved with this lookup, because no relation links the two tables.
            /// </summary>
            public ReferenceDescriptorElementRow FindByElementID(int ElementID) => (ReferenceDescriptorElementRow)Rows.Find(ElementID);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ReferenceDescriptorElementRow(builder);
        }

        public class ReferenceDescriptorElementRow : DataRow
        {
            internal ReferenceDescriptorElementRow(DataRowBuilder rb) : base(rb) { }
            public int ElementID { get => (int)this["ElementID"]; set => this["ElementID"] = value; }
            public string ElementLabel { get => (string)this["ElementLabel"]; set => this["ElementLabel"] = value; }
        }

        public class ReferencePrivateDescriptorDataTable : TableBase<ReferencePrivateDescriptorRow>
        {
            public ReferencePrivateDescriptorDataTable() : base("ReferencePrivateDescriptor")
            {
                // These descriptors belong to one user (UserID) rather than to the reference as a
                // whole.
                Col("RefID", Int); Col("UserID", Int); Col("Content", Str); Col("ElementID", Int); Col("Language", Str);
                // ElementID is outside the key, so one user cannot file the same text for one
                // reference under two different elements.
                Key("RefID", "UserID", "Content");
            }
            public ReferencePrivateDescriptorRow NewReferencePrivateDescriptorRow() => (ReferencePrivateDescriptorRow)NewRow();
            public void AddReferencePrivateDescriptorRow(ReferencePrivateDescriptorRow row) => Rows.Add(row);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ReferencePrivateDescriptorRow(builder);
        }

        public class ReferencePrivateDescriptorRow : DataRow
        {
            internal ReferencePrivateDescriptorRow(DataRowBuilder rb) : base(rb) { }
            public int RefID { get => (int)this["RefID"]; set => this["RefID"] = value; }
            public int UserID { get => (int)this["UserID"]; set => this["UserID"] = value; }
            public string Content { get => (string)this["Content"]; set => this["Content"] = value; }
            /// <summary>
            /// ElementID is not a key column and may hold DBNull, and its getter then throws
            /// InvalidCastException.
            /// </summary>
            public int ElementID { get => (int)this["ElementID"]; set => this["ElementID"] = value; }
        }

        public class ReferencePrivateDescriptorElementDataTable : TableBase<ReferencePrivateDescriptorElementRow>
        {
            public ReferencePrivateDescriptorElementDataTable() : base("ReferencePrivateDescriptorElement")
            {
                // UserID is an ordinary column here, not part of the key.
                Col("ElementID", Int); Col("UserID", Int); Col("ElementAbbrev", Str); Col("ElementLabel", Str); Col("DisplayOrder", Int); Col("DisplayEnabled", Bool);
                // Because the key is ElementID alone, the elements of all users share one
                // numbering.
                Key("ElementID"); Identity("ElementID");
            }
            /// <summary>
            /// The new row already carries a negative ElementID from the auto-increment, but it is
            /// detached until it is added through Rows.Add.
            /// </summary>
            public ReferencePrivateDescriptorElementRow NewReferencePrivateDescriptorElementRow() => (ReferencePrivateDescriptorElementRow)NewRow();
            public ReferencePrivateDescriptorElementRow FindByElementID(int ElementID) => (ReferencePrivateDescriptorElementRow)Rows.Find(ElementID);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ReferencePrivateDescriptorElementRow(builder);
        }

        public class ReferencePrivateDescriptorElementRow : DataRow
        {
            internal ReferencePrivateDescriptorElementRow(DataRowBuilder rb) : base(rb) { }
            public int ElementID { get => (int)this["ElementID"]; set => this["ElementID"] = value; }
            public int UserID { get => (int)this["UserID"]; set => this["UserID"] = value; }
            public string ElementLabel { get => (string)this["ElementLabel"]; set => this["ElementLabel"] = value; }
        }

        public class ReferenceNoteDataTable : TableBase<ReferenceNoteRow>
        {
            public ReferenceNoteDataTable() : base("ReferenceNote")
            {
                // Content is the only non-key column, so each row is one note text.
                Col("RefID", Int); Col("Language", Str); Col("Content", Str);
                // The key allows one note per reference and language. A note in a second language
                // for the same reference is a second row.
                Key("RefID", "Language");
            }
            public ReferenceNoteRow NewReferenceNoteRow() => (ReferenceNoteRow)NewRow();
            public void AddReferenceNoteRow(ReferenceNoteRow row) => Rows.Add(row);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ReferenceNoteRow(builder);
        }

        public class ReferenceNoteRow : DataRow
        {
            internal ReferenceNoteRow(DataRowBuilder rb) : base(rb) { }
            public int RefID { get => (int)this["RefID"]; set => this["RefID"] = value; }
            public string Language { get => (string)this["Language"]; set => this["Language"] = value; }
            public string Content { get => (string)this["Content"]; set => this["Content"] = value; }
        }

        public class ReferencePrivateNoteDataTable : TableBase<ReferencePrivateNoteRow>
        {
            public ReferencePrivateNoteDataTable() : base("ReferencePrivateNote")
            {
                Col("RefID", Int); Col("UserID", Int); Col("Content", Str);
                // The key allows one private note per user per reference, and adding a second for
                // the same pair throws ConstraintException.
                Key("RefID", "UserID");
            }
            public ReferencePrivateNoteRow NewReferencePrivateNoteRow() => (ReferencePrivateNoteRow)NewRow();
            public void AddReferencePrivateNoteRow(ReferencePrivateNoteRow row) => Rows.Add(row);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ReferencePrivateNoteRow(builder);
        }

        public class ReferencePrivateNoteRow : DataRow
        {
            internal ReferencePrivateNoteRow(DataRowBuilder rb) : base(rb) { }
            public int RefID { get => (int)this["RefID"]; set => this["RefID"] = value; }
            public int UserID { get => (int)this["UserID"]; set => this["UserID"] = value; }
            public string Content { get => (string)this["Content"]; set => this["Content"] = value; }
        }

        public class ReferenceAvailabilityDataTable : TableBase<ReferenceAvailabilityRow>
        {
            public ReferenceAvailabilityDataTable() : base("ReferenceAvailability")
            {
                // RequestDate and Notes have no typed property and may be DBNull.
                Col("RefID", Int); Col("Availability", Str); Col("ReprintStatus", Int); Col("RequestDate", Date); Col("Notes", Str);
                // Availability is a key column, so one reference can list several availabilities
                // but not the same one twice.
                Key("RefID", "Availability");
            }
            public ReferenceAvailabilityRow NewReferenceAvailabilityRow() => (ReferenceAvailabilityRow)NewRow();
            public void AddReferenceAvailabilityRow(ReferenceAvailabilityRow row) => Rows.Add(row);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ReferenceAvailabilityRow(builder);
        }

        public class ReferenceAvailabilityRow : DataRow
        {
            internal ReferenceAvailabilityRow(DataRowBuilder rb) : base(rb) { }
            public int RefID { get => (int)this["RefID"]; set => this["RefID"] = value; }
            public string Availability { get => (string)this["Availability"]; set => this["Availability"] = value; }
            /// <summary>
            /// ReprintStatus holds an integer of the kind that keys
            /// Ref_AvailabilityReprintStatus_Enum, with no relation between the tables. Reading it
            /// when it is DBNull throws InvalidCastException.
            /// </summary>
            public int ReprintStatus { get => (int)this["ReprintStatus"]; set => this["ReprintStatus"] = value; }
        }

        public class Ref_AvailabilityReprintStatus_EnumDataTable : TableBase<Ref_AvailabilityReprintStatus_EnumRow>
        {
            public Ref_AvailabilityReprintStatus_EnumDataTable() : base("Ref_AvailabilityReprintStatus_Enum")
            {
                // Label and Description give the display text for each status number. DisplayOrder
                // has no typed property on the row.
                Col("ReprintStatus", Int); Col("Label", Str); Col("Description", Str); Col("DisplayOrder", Int);
                Key("ReprintStatus");
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new Ref_AvailabilityReprintStatus_EnumRow(builder);
        }

        public class Ref_AvailabilityReprintStatus_EnumRow : DataRow
        {
            internal Ref_AvailabilityReprintStatus_EnumRow(DataRowBuilder rb) : base(rb) { }
            public int ReprintStatus { get => (int)this["ReprintStatus"]; set => this["ReprintStatus"] = value; }
            public string Label { get => (string)this["Label"]; set => this["Label"] = value; }
        }

        public class ProjectListDataTable : TableBase<ProjectListRow>
        {
            public ProjectListDataTable() : base("ProjectList")
            {
                // Both columns allow DBNull except ProjectID, which the key makes non-nullable and
                // unique.
                Col("Project", Str); Col("ProjectID", Int);
                Key("ProjectID");
            }
            /// <summary>
            /// Returns null when the ID is not in the list.
            /// </summary>
            public ProjectListRow FindByProjectID(int ProjectID) => (ProjectListRow)Rows.Find(ProjectID);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ProjectListRow(builder);
        }

        public class ProjectListRow : DataRow
        {
            internal ProjectListRow(DataRowBuilder rb) : base(rb) { }
            public string Project { get => (string)this["Project"]; set => this["Project"] = value; }
            public int ProjectID { get => (int)this["ProjectID"]; set => this["ProjectID"] = value; }
        }

        // The parts of ProjectListNoAccess that DataSetReference.Designer.cs refers to and does not declare
        public partial class ProjectListNoAccessDataTable
        {
            /// <summary>
            /// These column fields are what ProjectColumn and ProjectIDColumn return, and the row
            /// properties index through them.
            /// </summary>
            private DataColumn columnProject, columnProjectID;
            /// <summary>
            /// These delegate fields hold the subscribers added through the events below.
            /// </summary>
            private ProjectListNoAccessRowChangeEventHandler rowChangingHandler, rowChangedHandler, rowDeletingHandler, rowDeletedHandler;
            /// <summary>
            /// TableName is set before BeginInit, so the table already has its name while InitClass
            /// runs between BeginInit and EndInit. The dataset property finds it under that name.
            /// </summary>
            public ProjectListNoAccessDataTable() { TableName = "ProjectListNoAccess"; BeginInit(); InitClass(); EndInit(); }
            public DataColumn ProjectColumn => columnProject;
            public DataColumn ProjectIDColumn => columnProjectID;
            /// <summary>
            /// These give the same behaviour as TableBase: Count includes rows marked Deleted, and
            /// the indexer casts each row to ProjectListNoAccessRow.
            /// </summary>
            public int Count => Rows.Count;
            public ProjectListNoAccessRow this[int index] => (ProjectListNoAccessRow)Rows[index];
            /// <summary>
            /// These accessors only add to and remove from the private delegate fields. Handlers
            /// are called only where those fields are invoked, and they are separate from
            /// DataTable's own RowChanging and RowChanged events.
            /// </summary>
            public event ProjectListNoAccessRowChangeEventHandler ProjectListNoAccessRowChanging { add => rowChangingHandler += value; remove => rowChangingHandler -= value; }
            public event ProjectListNoAccessRowChangeEventHandler ProjectListNoAccessRowChanged { add => rowChangedHandler += value; remove => rowChangedHandler -= value; }
            public event ProjectListNoAccessRowChangeEventHandler ProjectListNoAccessRowDeleting { add => rowDeletingHandler += value; remove => rowDeletingHandler -= value; }
        }

        public class ProjectListNoAccessRow : DataRow
        {
            private readonly ProjectListNoAccessDataTable table;
            /// <summary>
            /// Table is already set when the builder constructs the row, so the owning table is
            /// cast and cached once for use by both properties.
            /// </summary>
            internal ProjectListNoAccessRow(DataRowBuilder rb) : base(rb) { table = (ProjectListNoAccessDataTable)Table; }
            /// <summary>
            /// Indexing by the DataColumn object skips a name lookup. As with the other rows,
            /// reading a DBNull value throws InvalidCastException.
            /// </summary>
            public string Project { get => (string)this[table.ProjectColumn]; set => this[table.ProjectColumn] = value; }
            public int ProjectID { get => (int)this[table.ProjectIDColumn]; set => this[table.ProjectIDColumn] = value; }
        }

        /// <summary>
        /// This is the signature of the three typed events on ProjectListNoAccessDataTable.
        /// </summary>
        public delegate void ProjectListNoAccessRowChangeEventHandler(object sender, ProjectListNoAccessRowChangeEvent e);

        public class ProjectListNoAccessRowChangeEvent : EventArgs
        {
            /// <summary>
            /// Both values are fixed at construction and exposed read-only. Action tells handlers
            /// whether the row is being added, changed or deleted.
            /// </summary>
            public ProjectListNoAccessRowChangeEvent(ProjectListNoAccessRow row, DataRowAction action) { Row = row; Action = action; }
            public ProjectListNoAccessRow Row { get; }
            public DataRowAction Action { get; }
        }
    }
}
