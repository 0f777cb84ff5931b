// The typed dataset DataSetPeriodical, with the members FormPeriodicals uses.
using System.Data;

namespace DiversityReferences.Datasets
{
    /// <summary>
    /// Four tables are registered here. Each accessor below looks its table up by name and casts
    /// it, so a name in the constructor and the string in its accessor must stay identical.
    /// </summary>
    public class DataSetPeriodical : DataSet
    {
        public DataSetPeriodical()
        {
            DataSetName = "DataSetPeriodical";
            // The project-list schema is added twice under two names. A DataSet rejects a second
            // table with an existing name, which is why ProjectListDataTable takes its name as a
            // parameter.
            Tables.AddRange(new DataTable[] { new ReferencePeriodicalDataTable(), new ReferencePeriodicalSynonymDataTable(),
                new ProjectListDataTable("ReferencePeriodicalProjectList"), new ProjectListDataTable("ReferencePeriodicalProjectNoAccessList") });
        }

        /// <summary>
        /// If no table of that name exists, the indexer yields null and the accessor returns null;
        /// a table of another type makes the cast throw.
        /// </summary>
        public ReferencePeriodicalDataTable ReferencePeriodical => (ReferencePeriodicalDataTable)Tables["ReferencePeriodical"];
        public ReferencePeriodicalSynonymDataTable ReferencePeriodicalSynonym => (ReferencePeriodicalSynonymDataTable)Tables["ReferencePeriodicalSynonym"];
        public ProjectListDataTable ReferencePeriodicalProjectList => (ProjectListDataTable)Tables["ReferencePeriodicalProjectList"];
        public ProjectListDataTable ReferencePeriodicalProjectNoAccessList => (ProjectListDataTable)Tables["ReferencePeriodicalProjectNoAccessList"];

        public class ReferencePeriodicalDataTable : DataSetReference.TableBase<ReferencePeriodicalRow>
        {
            public ReferencePeriodicalDataTable() : base("ReferencePeriodical")
            {
                Col("Abbreviation", Str); Col("FullName", Str); Col("Notes", Str); Col("ImportedFrom", Str);
                Key("Abbreviation");
            }
            /// <summary>
            /// Rows.Find works through the primary key, so it depends on Key("Abbreviation") above;
            /// it returns null when no row has that abbreviation.
            /// </summary>
            public ReferencePeriodicalRow FindByAbbreviation(string Abbreviation) => (ReferencePeriodicalRow)Rows.Find(Abbreviation);
            /// <summary>
            /// Makes every row this table creates a ReferencePeriodicalRow, which the cast in
            /// FindByAbbreviation relies on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ReferencePeriodicalRow(builder);
        }

        public class ReferencePeriodicalRow : DataRow
        {
            internal ReferencePeriodicalRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// A DBNull value in the column makes the getter's cast throw InvalidCastException.
            /// </summary>
            public string Abbreviation { get => (string)this["Abbreviation"]; set => this["Abbreviation"] = value; }
        }

        public class ReferencePeriodicalSynonymDataTable : DataSetReference.TableBase<ReferencePeriodicalSynonymRow>
        {
            public ReferencePeriodicalSynonymDataTable() : base("ReferencePeriodicalSynonym")
            {
                Col("Synonym", Str); Col("Abbreviation", Str); Col("Source", Str);
                Key("Synonym");
            }
            /// <summary>
            /// The new row is detached; it joins the table only once it is added to Rows.
            /// </summary>
            public ReferencePeriodicalSynonymRow NewReferencePeriodicalSynonymRow() => (ReferencePeriodicalSynonymRow)NewRow();
            /// <summary>
            /// Without this override NewRow would not return a ReferencePeriodicalSynonymRow, and
            /// the cast above would throw.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ReferencePeriodicalSynonymRow(builder);
        }

        public class ReferencePeriodicalSynonymRow : DataRow
        {
            internal ReferencePeriodicalSynonymRow(DataRowBuilder rb) : base(rb) { }
            public string Synonym { get => (string)this["Synonym"]; set => this["Synonym"] = value; }
            public string Abbreviation { get => (string)this["Abbreviation"]; set => this["Abbreviation"] = value; }
            public string Source { get => (string)this["Source"]; set => this["Source"] = value; }
        }

        /// <summary>The projects of a periodical (ReferencePeriodicalProject joined with the project names).</summary>
        public class ProjectListDataTable : DataSetReference.TableBase<DataRow>
        {
            public ProjectListDataTable() : this("ReferencePeriodicalProjectList") { }
            /// <summary>
            /// Both names carry the same three columns; rows stay plain DataRow and are read by
            /// column name.
            /// </summary>
            public ProjectListDataTable(string name) : base(name) { Col("Project", Str); Col("ProjectID", Int); Col("Abbreviation", Str); }
        }
    }
}
