/*
 * Supplies what the reference query panel and the description cache need: a static column list for
 * periodical synonyms, a static builder of the description text, and query conditions tied to one
 * connection. QueryConditions adds the title columns from a fixed table, then adds conditions on
 * the tables joined by RefID. Two of those conditions get pick lists that ValueTable reads over
 * the connection passed to the constructor. ValueTable logs any failure instead of throwing, so a
 * broken lookup gives an empty pick list rather than an exception.
 */
using System;
using System.Collections.Generic;

namespace DiversityReferences
{
    /// <summary>
    /// The references of the database: their query conditions and column lists.
    /// </summary>
    public class Reference
    {
        /// <summary>
        /// Set once by the constructor; ValueTable uses only its connection string.
        /// </summary>
        private readonly DiversityWorkbench.ServerConnection _ServerConnection;

        /// <summary>
        /// The columns of ReferencePeriodicalSynonym that the forms read.
        /// </summary>
        public static string ReferencePeriodicalSynonymFields = "Synonym, Abbreviation, Source";

        /// <summary>
        /// The description of a reference kept in RefDescription_Cache: authors, year and title, e.g. "Doe, J.; Roe, R. (2001): A title".
        /// </summary>
        public static string Description(IEnumerable<string> authors, object year, object title)
        {
            // With no authors the text starts empty, so no leading separator is added. Year 2001
            // and title "T" alone give "(2001): T"; with neither authors nor year only the title
            // is returned.
            string description = string.Join("; ", authors);
            if (year != null && year != DBNull.Value)
                description += (description.Length > 0 ? " " : "") + "(" + year + ")";
            // A DBNull title becomes empty, and a null title also adds nothing, because string
            // concatenation treats null as empty.
            return (description.Length > 0 ? description + ": " : "") + (title == DBNull.Value ? "" : title);
        }

        public Reference(DiversityWorkbench.ServerConnection serverConnection)
        {
            this._ServerConnection = serverConnection;
        }

        /// <summary>
        /// The conditions of the query panel for references: the title's columns and the tables joined by RefID.
        /// </summary>
        public List<DiversityWorkbench.QueryCondition> QueryConditions()
        {
            List<DiversityWorkbench.QueryCondition> QCs = new List<DiversityWorkbench.QueryCondition>();
            // Each row holds a flag passed as the first QueryCondition argument ("1" means true),
            // the ReferenceTitle column, and a label used both as display text and as description.
            string[,] titleColumns = {
                { "1", "Title", "Title" }, { "1", "DateYear", "Year" }, { "1", "Periodical", "Periodical" }, { "1", "SourceTitle", "Source title" },
                { "0", "SeriesTitle", "Series title" }, { "0", "Volume", "Volume" }, { "0", "Issue", "Issue" }, { "0", "Publisher", "Publisher" },
                { "0", "PublPlace", "Place" }, { "0", "ISSN_ISBN", "ISSN/ISBN" }, { "0", "ImportedFrom", "Imported from" }, { "0", "RefDescription_Cache", "Description" } };
            // Only DateYear is queried as numeric; every other title column is queried as text.
            for (int i = 0; i < titleColumns.GetLength(0); i++)
                QCs.Add(new DiversityWorkbench.QueryCondition(titleColumns[i, 0] == "1", "ReferenceTitle", "RefID", titleColumns[i, 1], "Reference", titleColumns[i, 2], titleColumns[i, 2], "",
                    titleColumns[i, 1] == "DateYear" ? DiversityWorkbench.QueryCondition.QueryTypes.Numeric : DiversityWorkbench.QueryCondition.QueryTypes.Text));
            // Reference type and project read their choices from lookup tables, one database round
            // trip each time QueryConditions is called.
            QCs.Add(new DiversityWorkbench.QueryCondition(true, "ReferenceTitle", "RefID", "RefType", "Reference", "Type", "Reference type", "",
                this.ValueTable("SELECT RefType AS [Value], Label AS Display FROM Ref_Type_Enum ORDER BY Label"), false));
            QCs.Add(new DiversityWorkbench.QueryCondition(true, "ReferenceRelator", "RefID", "Name", "Author", "Author", "Name of an author or editor", ""));
            QCs.Add(new DiversityWorkbench.QueryCondition(true, "ReferenceDescriptor", "RefID", "Content", "Keyword", "Keyword", "Keyword", ""));
            QCs.Add(new DiversityWorkbench.QueryCondition(false, "ReferenceNote", "RefID", "Content", "Abstract", "Abstract", "Abstract", ""));
            QCs.Add(new DiversityWorkbench.QueryCondition(false, "ReferenceProject", "RefID", "ProjectID", "Project", "Project", "Project", "",
                this.ValueTable("SELECT ProjectID AS [Value], Project AS Display FROM ProjectList ORDER BY Project"), true));
            return QCs;
        }

        /// <summary>
        /// Fills a new table through a data adapter. On any error the exception is logged and the
        /// table is returned as it stands, so callers always get a table.
        /// </summary>
        private System.Data.DataTable ValueTable(string SQL)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                new System.Data.SqlClient.SqlDataAdapter(SQL, this._ServerConnection.ConnectionString).Fill(dt);
            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
            }
            return dt;
        }
    }
}
