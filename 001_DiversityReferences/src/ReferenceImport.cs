/*
 * Imports RIS records into the reference tables. ReadRecords first parses the whole file into
 * lists of tag/value pairs. ImportDataFromRisFile then copies the call's options into fields,
 * opens one connection and transaction, loads the valid reference types and the keyword and
 * collection element IDs, and calls ImportRecord for each record. ImportRecord builds the
 * ReferenceTitle column map, inserts or updates the title, then writes relators, descriptors,
 * notes, availabilities, project links and user-defined values, all through Sql, which uses the
 * shared connection and transaction. Because the options live in fields, one instance can run only
 * one import at a time.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace DiversityReferences
{
    /// <summary>
    /// Import of references from RIS text files.
    /// </summary>
    public class ReferenceImport
    {
        #region Parameter
        /// <summary>
        /// RIS tags written into a text column of ReferenceTitle (the tags of the RIS export, plus the usual RIS synonyms).
        /// </summary>
        private static readonly Dictionary<string, string> TitleColumns = new Dictionary<string, string> {
            { "T2", "SourceTitle" }, { "T3", "SeriesTitle" }, { "VL", "Volume" }, { "IS", "Issue" }, { "PB", "Publisher" },
            { "CP", "PublPlace" }, { "CY", "PublPlace" }, { "SN", "ISSN_ISBN" }, { "M1", "Miscellaneous1" }, { "M2", "Miscellaneous2" },
            { "M3", "Miscellaneous3" }, { "L1", "LinkToPDF" }, { "L2", "LinkToFullText" }, { "L4", "LinkToImages" }, { "UR", "WebLinks" },
            { "LA", "Language" }, { "ID", "ImportedID" } };
        /// <summary>
        /// _Con and _Tran are set only inside ImportDataFromRisFile's using blocks, and Sql needs
        /// both, so ImportRecord and its helpers work only while an import is running.
        /// </summary>
        private SqlConnection _Con;
        private SqlTransaction _Tran;
        /// <summary>
        /// The valid RefType codes from Ref_Type_Enum; a TY value not in this set is stored as GEN.
        /// </summary>
        private HashSet<string> _Types;
        /// <summary>
        /// _KeywordElement and _CollectionElement hold the lowest ElementIDs whose ElementAbbrev is
        /// Keyword or ReferenceCollection, read once per import.
        /// </summary>
        private int _KeywordElement, _CollectionElement, _ProjectID, _Responsible;
        private bool _IsPrivate;
        private string _Source, _Collection, _AbstractLanguage, _DescriptorLanguage, _Separator;
        private List<string> _UserDefined;
        /// <summary>
        /// Maps a RIS tag to a descriptor ElementID. A mapped tag is skipped for title columns, U1
        /// to U5, relators, notes and availability, and is written as a descriptor instead.
        /// </summary>
        private Dictionary<string, int> _Mapping;
        #endregion

        #region Import
        /// <summary>
        /// Imports every record of a RIS file in one transaction and returns the IDs of the titles written.
        /// With updateExisting a title imported before from the same source (same ID tag, or same title where the record has no ID) is updated instead of added.
        /// userDefinedColumns: "Table.Column" targets of the tags U1 to U5; descriptorElementMapping: RIS tag -> ElementID of ReferenceDescriptorElement.
        /// </summary>
        public HashSet<int> ImportDataFromRisFile(string source, string fileName, bool isPrivate, int responsibleUserID, int projectID,
            string referenceCollection, string abstractLanguageCode, string descriptorLanguageCode, string availabilitySeparator,
            bool updateExisting, List<string> userDefinedColumns, Dictionary<string, int> descriptorElementMapping)
        {
            // Null options for the collection, separator, user-defined list and mapping become
            // empty values, so later code needs no null checks.
            this._Source = source; this._IsPrivate = isPrivate; this._Responsible = responsibleUserID; this._ProjectID = projectID;
            this._Collection = referenceCollection ?? ""; this._AbstractLanguage = abstractLanguageCode; this._DescriptorLanguage = descriptorLanguageCode;
            this._Separator = availabilitySeparator ?? ""; this._UserDefined = userDefinedColumns ?? new List<string>();
            this._Mapping = descriptorElementMapping ?? new Dictionary<string, int>();
            HashSet<int> IDs = new HashSet<int>();
            // The file is parsed completely before the connection opens, so a read error happens
            // before anything reaches the database.
            List<List<KeyValuePair<string, string>>> records = ReadRecords(fileName);
            using (this._Con = new SqlConnection(DiversityWorkbench.Settings.ConnectionString))
            {
                this._Con.Open();
                using (this._Tran = this._Con.BeginTransaction())
                {
                    this._Types = new HashSet<string>();
                    using (SqlCommand c = new SqlCommand("SELECT RefType FROM Ref_Type_Enum", this._Con, this._Tran))
                    using (SqlDataReader r = c.ExecuteReader())
                        while (r.Read()) this._Types.Add(r.GetString(0));
                    this._KeywordElement = Convert.ToInt32(this.Sql("SELECT MIN(ElementID) FROM ReferenceDescriptorElement WHERE ElementAbbrev = N'Keyword'"));
                    this._CollectionElement = Convert.ToInt32(this.Sql("SELECT MIN(ElementID) FROM ReferenceDescriptorElement WHERE ElementAbbrev = N'ReferenceCollection'"));
                    // IDs is a set, so a title matched by several records in update mode is
                    // returned only once.
                    foreach (List<KeyValuePair<string, string>> record in records)
                        IDs.Add(this.ImportRecord(record, updateExisting));
                    // Commit runs only after every record has succeeded; an exception skips it,
                    // and disposing the uncommitted transaction rolls back all records.
                    this._Tran.Commit();
                }
            }
            return IDs;
        }

        /// <summary>
        /// The records of a RIS file as lists of (tag, value): TY starts a record, ER ends it; a record without ER ends at the next TY
        /// or at the end of the file. A line without a tag continues the value before it.
        /// </summary>
        public static List<List<KeyValuePair<string, string>>> ReadRecords(string fileName)
        {
            List<List<KeyValuePair<string, string>>> records = new List<List<KeyValuePair<string, string>>>();
            List<KeyValuePair<string, string>> record = null;
            foreach (string line in File.ReadAllLines(fileName))
            {
                // A tag is a capital letter followed by a capital letter or digit, then
                // whitespace, a hyphen, and optionally a space and the value. "TI  - A title"
                // gives tag TI and value "A title"; "ER  -" gives an empty value.
                Match m = Regex.Match(line, @"^([A-Z][A-Z0-9])\s+-(?:\s(.*))?$");
                if (!m.Success)
                {
                    // A continuation line is appended, after a space, to the last pair of the open
                    // record. Blank lines are dropped, and so are lines before the first TY or
                    // after an ER.
                    if (record != null && record.Count > 0 && line.Trim().Length > 0)
                    {
                        KeyValuePair<string, string> last = record[record.Count - 1];
                        record[record.Count - 1] = new KeyValuePair<string, string>(last.Key, (last.Value + " " + line.Trim()).Trim());
                    }
                    continue;
                }
                string tag = m.Groups[1].Value;
                // TY always opens a new record, even when the previous record had no ER, and is
                // itself stored as the first pair of that record.
                if (tag == "TY")
                    records.Add(record = new List<KeyValuePair<string, string>>());
                // After ER no record is open, so tags before the next TY are ignored.
                if (tag == "ER")
                    record = null;
                else if (record != null)
                    record.Add(new KeyValuePair<string, string>(tag, m.Groups[2].Value.Trim()));
            }
            return records;
        }

        /// <summary>
        /// Writes one parsed record and returns its RefID. ReferenceTitle is written first because
        /// every dependent table below needs its RefID.
        /// </summary>
        private int ImportRecord(List<KeyValuePair<string, string>> record, bool updateExisting)
        {
            // Empty values are dropped first, so a tag that has no text counts as absent
            // everywhere below.
            List<KeyValuePair<string, string>> values = record.Where(p => p.Value.Length > 0).ToList();
            // Returns the first non-empty value of a tag, or null.
            Func<string, string> first = tag => values.Where(p => p.Key == tag).Select(p => p.Value).FirstOrDefault();
            Dictionary<string, object> cols = new Dictionary<string, object>();
            List<string[]> otherTables = new List<string[]>();
            // Repeated tags are grouped and their distinct values joined with "; ", so two SN
            // lines "123" and "456" give ISSN_ISBN "123; 456". CP and CY both map to PublPlace, so
            // when both occur the later group overwrites the earlier one.
            foreach (IGrouping<string, string> g in values.Where(p => !this._Mapping.ContainsKey(p.Key)).GroupBy(p => p.Key, p => p.Value))
            {
                if (TitleColumns.ContainsKey(g.Key))
                    cols[TitleColumns[g.Key]] = string.Join("; ", g.Distinct());
                // U1 to U5 map to indexes 0 to 4 of the user-defined targets; for example U3 gives
                // '3' - '1' = 2. A tag with no target, or with a target missing its table or
                // column part, is skipped.
                int u = Regex.IsMatch(g.Key, "^U[1-5]$") ? g.Key[1] - '1' : -1;
                if (u < 0 || u >= this._UserDefined.Count || this._UserDefined[u] == null) continue;
                string[] target = this._UserDefined[u].Split(new[] { '.' }, 2);
                if (target.Length < 2 || target[0].Trim().Length == 0 || target[1].Trim().Length == 0) continue;
                // A ReferenceTitle target becomes a title column; a target in any other table is
                // written only after the title has a RefID.
                if (target[0].Trim() == "ReferenceTitle")
                    cols[target[1].Trim()] = string.Join("; ", g.Distinct());
                else
                    otherTables.Add(new[] { target[0].Trim(), target[1].Trim(), string.Join("; ", g.Distinct()) });
            }
            // The fixed columns set from here on replace any user-defined value that has the same
            // column name.
            string type = (first("TY") ?? "").ToUpper();
            cols["RefType"] = this._Types.Contains(type) ? type : "GEN";
            // The title is TI, else T1, else BT. BT also becomes SourceTitle, but only when a TI
            // or T1 title exists and SourceTitle is not set yet.
            string title = first("TI") ?? first("T1");
            cols["Title"] = title ?? first("BT") ?? "";
            if (title != null && first("BT") != null && !cols.ContainsKey("SourceTitle"))
                cols["SourceTitle"] = first("BT");
            // PY, or Y1 when PY is missing, fills the plain date columns; Y2 fills the same
            // columns with the suffix 2.
            SetDate(cols, first("PY") ?? first("Y1"), "");
            SetDate(cols, first("Y2"), "2");
            string sp = first("SP"), ep = first("EP");
            // SP "12" and EP "19" give "12-19"; when only one of them is present, that value is
            // used alone.
            if (sp != null || ep != null)
                cols["Pages"] = sp != null && ep != null ? sp + "-" + ep : sp ?? ep;
            short edition;
            // The first run of digits in ET becomes Edition, so "2nd ed." gives 2. When there are
            // no digits, or the number is too large for a short, Edition is not set.
            if (first("ET") != null && short.TryParse(Regex.Match(first("ET"), @"\d+").Value, out edition))
                cols["Edition"] = edition;
            // JO takes precedence over JA, J2 and JF. Periodical turns the chosen name into an
            // existing abbreviation or creates a new one, using JF as the full name.
            string periodical = first("JO") ?? first("JA") ?? first("J2") ?? first("JF");
            if (periodical != null)
                cols["Periodical"] = this.Periodical(periodical, first("JF"));
            // ImportedFrom ties the title to this source; update runs later use it to find the
            // title again.
            cols["ImportedFrom"] = this._Source;
            cols["Responsible"] = this._Responsible;

            // authors and editors; AD is the address of the relator before it
            List<string[]> relators = new List<string[]>();
            // AU and A1 become authors and ED and A2 editors, kept in file order. An AD belongs to
            // the most recent relator of either role and replaces an earlier AD for that relator;
            // an AD before any relator is dropped.
            foreach (KeyValuePair<string, string> p in values.Where(p => !this._Mapping.ContainsKey(p.Key)))
            {
                string role = p.Key == "AU" || p.Key == "A1" ? "aut" : p.Key == "ED" || p.Key == "A2" ? "edt" : null;
                if (role != null) relators.Add(new[] { role, p.Value, null });
                else if (p.Key == "AD" && relators.Count > 0) relators[relators.Count - 1][2] = p.Value;
            }
            // The cache text lists all relators, editors included, in file order, followed by the
            // DateYear and Title set above.
            cols["RefDescription_Cache"] = Reference.Description(relators.Select(r => r[1]), cols.ContainsKey("DateYear") ? cols["DateYear"] : null, cols["Title"]);

            int refID = -1;
            // A title matches on the ID tag when the record has one, otherwise on the title among
            // this source's titles that have no ID. MIN picks the lowest RefID when several match;
            // with no match it returns DBNull, so a new title is inserted.
            if (updateExisting)
            {
                object id = cols.ContainsKey("ImportedID")
                    ? this.Sql("SELECT MIN(RefID) FROM ReferenceTitle WHERE ImportedFrom = @S AND ImportedID = @I", "@S", this._Source, "@I", cols["ImportedID"])
                    : this.Sql("SELECT MIN(RefID) FROM ReferenceTitle WHERE ImportedFrom = @S AND ImportedID IS NULL AND Title = @T", "@S", this._Source, "@T", cols["Title"]);
                if (id != null && id != DBNull.Value) refID = Convert.ToInt32(id);
            }
            // @p0, @p1 and so on follow the order of the column names; @RefID is added as well but
            // only the UPDATE uses it.
            List<string> names = cols.Keys.ToList();
            object[] parameters = names.SelectMany((n, i) => new[] { "@p" + i, cols[n] }).Concat(new object[] { "@RefID", refID }).ToArray();
            // refID stays -1 unless a matching title was found.
            if (refID > 0)
                this.Sql("UPDATE ReferenceTitle SET " + string.Join(", ", names.Select((n, i) => Name(n) + " = @p" + i)) + " WHERE RefID = @RefID", parameters);
            else
                refID = Convert.ToInt32(this.Sql("INSERT INTO ReferenceTitle (" + string.Join(", ", names.Select(Name)) + ") VALUES ("
                    + string.Join(", ", names.Select((n, i) => "@p" + i)) + "); SELECT SCOPE_IDENTITY()", parameters));

            // For each role in the record, its existing rows are deleted and replaced, with
            // Sequence counting from 1 in file order. A role missing from the record keeps its
            // existing rows on update.
            foreach (string role in relators.Select(r => r[0]).Distinct())
            {
                this.Sql("DELETE FROM ReferenceRelator WHERE RefID = @R AND Role = @Role", "@R", refID, "@Role", role);
                int sequence = 0;
                foreach (string[] r in relators.Where(r => r[0] == role))
                    this.Sql("INSERT INTO ReferenceRelator (RefID, Role, Sequence, Name, Address) VALUES (@R, @Role, @S, @N, @A)",
                        "@R", refID, "@Role", role, "@S", ++sequence, "@N", r[1], "@A", r[2]);
            }
            foreach (KeyValuePair<string, string> p in values)
            {
                int element;
                // A mapped tag uses its mapped element. KW is used only when it is not mapped and
                // a Keyword element above 0 exists; the assignment inside the condition sets
                // element for that case.
                if (this._Mapping.TryGetValue(p.Key, out element) || (p.Key == "KW" && (element = this._KeywordElement) > 0))
                {
                    // In private mode the value goes to the current user's private descriptors,
                    // without an element, and is skipped when that user already has the same
                    // content.
                    if (this._IsPrivate)
                        this.Sql("INSERT INTO ReferencePrivateDescriptor (RefID, Content, Language) SELECT @R, @C, @L WHERE NOT EXISTS " +
                            "(SELECT * FROM ReferencePrivateDescriptor WHERE RefID = @R AND UserID = dbo.UserID() AND Content = @C)",
                            "@R", refID, "@C", p.Value, "@L", this._DescriptorLanguage);
                    else
                        this.AddDescriptor(refID, element, p.Value);
                }
            }
            // The collection descriptor is added to every record of the import.
            if (this._Collection.Length > 0)
                this.AddDescriptor(refID, this._CollectionElement, this._Collection);
            // AB, N2 and N1 are joined with line breaks into one note, which replaces the existing
            // note in the abstract language.
            string[] notes = values.Where(p => (p.Key == "AB" || p.Key == "N2" || p.Key == "N1") && !this._Mapping.ContainsKey(p.Key)).Select(p => p.Value).ToArray();
            if (notes.Length > 0)
                this.Sql("DELETE FROM ReferenceNote WHERE RefID = @R AND Language = @L; INSERT INTO ReferenceNote (RefID, Language, Content) VALUES (@R, @L, @C)",
                    "@R", refID, "@L", this._AbstractLanguage, "@C", string.Join("\r\n", notes));
            string reprint = (first("RP") ?? "").ToUpper();
            // RP text starting with NOT gives status 0, text starting with ON gives 1, any other
            // text gives 4, and no RP stores NULL.
            object status = reprint.Length == 0 ? null : (object)(reprint.StartsWith("NOT") ? 0 : reprint.StartsWith("ON") ? 1 : 4);
            // With separator ";" an AV of "Library A; Library B" gives two entries. Blank and
            // duplicate entries are dropped, and entries the title already has are kept.
            foreach (string availability in values.Where(p => p.Key == "AV" && !this._Mapping.ContainsKey(p.Key))
                .SelectMany(p => this._Separator.Length > 0 ? p.Value.Split(new[] { this._Separator }, StringSplitOptions.None) : new[] { p.Value })
                .Select(a => a.Trim()).Where(a => a.Length > 0).Distinct())
                this.Sql("INSERT INTO ReferenceAvailability (RefID, Availability, ReprintStatus) SELECT @R, @A, @S WHERE NOT EXISTS " +
                    "(SELECT * FROM ReferenceAvailability WHERE RefID = @R AND Availability = @A)", "@R", refID, "@A", availability, "@S", status);
            // The project link is added only for a positive project ID, and only once per title.
            if (this._ProjectID > 0)
                this.Sql("INSERT INTO ReferenceProject (RefID, ProjectID) SELECT @R, @P WHERE NOT EXISTS " +
                    "(SELECT * FROM ReferenceProject WHERE RefID = @R AND ProjectID = @P)", "@R", refID, "@P", this._ProjectID);
            // Values for other tables are inserted unless the title already has the same value
            // there; Name bracket-quotes the table and column names.
            foreach (string[] t in otherTables)
                this.Sql("INSERT INTO " + Name(t[0]) + " (RefID, " + Name(t[1]) + ") SELECT @R, @V WHERE NOT EXISTS (SELECT * FROM " + Name(t[0])
                    + " WHERE RefID = @R AND " + Name(t[1]) + " = @V)", "@R", refID, "@V", t[2]);
            return refID;
        }
        #endregion

        #region Auxiliary
        /// <summary>
        /// Year, month, day and supplement of a RIS date like "2001/05/12/spring".
        /// </summary>
        private static void SetDate(Dictionary<string, object> cols, string value, string suffix)
        {
            // Parts that are not numbers are skipped. "2001/05//spring" with an empty suffix sets
            // DateYear 2001, DateMonth 5 and DateSuppl "spring", and sets no day.
            if (value == null) return;
            string[] parts = value.Split('/');
            string[] names = { "DateYear", "DateMonth", "DateDay" };
            short s;
            for (int i = 0; i < 3 && i < parts.Length; i++)
                if (short.TryParse(parts[i].Trim(), out s)) cols[names[i] + suffix] = s;
            if (parts.Length > 3 && parts[3].Trim().Length > 0) cols["DateSuppl" + suffix] = parts[3].Trim();
        }

        /// <summary>
        /// The abbreviation of the periodical (or of the periodical of a synonym); a missing periodical is created for the project.
        /// </summary>
        private string Periodical(string name, string fullName)
        {
            // Looks the name up as an abbreviation and as a synonym. ExecuteScalar returns the
            // first row's abbreviation, or null when neither matches.
            object abbreviation = this.Sql("SELECT Abbreviation FROM ReferencePeriodical WHERE Abbreviation = @P " +
                "UNION SELECT Abbreviation FROM ReferencePeriodicalSynonym WHERE Synonym = @P", "@P", name);
            if (abbreviation != null && abbreviation != DBNull.Value) return abbreviation.ToString();
            // When nothing matches, the name itself becomes the new abbreviation, with the JF
            // value, possibly null, as full name. It is linked to the project when one is set.
            this.Sql("INSERT INTO ReferencePeriodical (Abbreviation, FullName, ImportedFrom) VALUES (@P, @F, @S)", "@P", name, "@F", fullName, "@S", this._Source);
            if (this._ProjectID > 0)
                this.Sql("INSERT INTO ReferencePeriodicalProject (Abbreviation, ProjectID) VALUES (@P, @Pr)", "@P", name, "@Pr", this._ProjectID);
            return name;
        }

        private void AddDescriptor(int refID, int element, string content)
        {
            this.Sql("INSERT INTO ReferenceDescriptor (RefID, ElementID, Content, Language) SELECT @R, @E, @C, @L WHERE NOT EXISTS " +
                "(SELECT * FROM ReferenceDescriptor WHERE RefID = @R AND ElementID = @E AND Content = @C)",
                "@R", refID, "@E", element, "@C", content, "@L", this._DescriptorLanguage);
        }

        /// <summary>
        /// Bracket-quotes an identifier and doubles any closing bracket, so a]b becomes [a]]b].
        /// </summary>
        private static string Name(string name) => "[" + name.Replace("]", "]]") + "]";

        /// <summary>
        /// Runs SQL in the import's transaction; parameters as name, value, name, value ...
        /// </summary>
        private object Sql(string sql, params object[] parameters)
        {
            using (SqlCommand c = new SqlCommand(sql, this._Con, this._Tran))
            {
                // Parameters come as name/value pairs, and a null value is sent as DBNull.
                // ExecuteScalar returns the first column of the first row, or null when there are
                // no rows.
                for (int i = 0; i < parameters.Length; i += 2)
                    c.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
                return c.ExecuteScalar();
            }
        }
        #endregion
    }
}
