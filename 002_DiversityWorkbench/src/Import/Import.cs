using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DiversityWorkbench.Import
{
    /// <summary>
    /// A column of a table as the wizard writes it.
    /// </summary>
    public class TemplateColumn
    {
        public string Name, DataType;
        public bool Identity, Required;
    }

    /// <summary>
    /// The import wizard: templates of the tables (their columns as read from the database) and the import of the lines.
    /// </summary>
    public static class Import
    {
        private static readonly Dictionary<string, List<TemplateColumn>> _Templates = new Dictionary<string, List<TemplateColumn>>();

        /// <summary>
        /// Forgets the columns read so far, so that the next wizard reads them anew from the database.
        /// </summary>
        public static void ResetTemplate()
        {
            _Templates.Clear();
        }

        /// <summary>
        /// The columns of a table; required are those without NULL, default or identity.
        /// </summary>
        public static List<TemplateColumn> Template(string table)
        {
            if (!_Templates.ContainsKey(table))
            {
                List<TemplateColumn> list = new List<TemplateColumn>();
                string SQL = "SELECT C.COLUMN_NAME AS ColumnName, C.DATA_TYPE AS DataType, C.IS_NULLABLE AS Nullable, C.COLUMN_DEFAULT AS ColumnDefault, S.is_identity AS IsIdentity FROM INFORMATION_SCHEMA.COLUMNS C " +
                    "INNER JOIN sys.tables T ON T.name = C.TABLE_NAME INNER JOIN sys.columns S ON S.object_id = T.object_id AND S.name = C.COLUMN_NAME " +
                    "WHERE C.TABLE_NAME = @Table ORDER BY C.ORDINAL_POSITION";
                using (SqlConnection c = new SqlConnection(Settings.ConnectionString))
                using (SqlCommand cmd = new SqlCommand(SQL, c))
                {
                    cmd.Parameters.AddWithValue("@Table", table);
                    c.Open();
                    using (SqlDataReader r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            bool identity = Convert.ToInt32(r["IsIdentity"]) == 1;
                            list.Add(new TemplateColumn { Name = r["ColumnName"].ToString(), DataType = r["DataType"].ToString(), Identity = identity,
                                Required = !identity && r["Nullable"].ToString() == "NO" && r["ColumnDefault"] == DBNull.Value });
                        }
                }
                _Templates[table] = list;
            }
            return _Templates[table];
        }

        /// <summary>
        /// Writes the lines through the active steps, each line in a transaction of its own; a test rolls every line back.
        /// A step whose required column has neither file column nor fixed value refuses the whole import.
        /// </summary>
        public static string Run(List<Step> steps, List<string[]> lines, int firstLineNumber, bool test)
        {
            List<Step> active = steps.Where(s => s.Active).ToList();
            foreach (Step s in active)
            {
                string missing = s.MissingColumn();
                if (missing != null)
                    return "Import refused: the required column " + missing + " of " + s.Title + " has neither a file column nor a fixed value.";
            }
            Dictionary<Step, int> rows = active.ToDictionary(s => s, s => 0);
            StringBuilder errors = new StringBuilder();
            int done = 0, count = 0;
            using (SqlConnection c = new SqlConnection(Settings.ConnectionString))
            {
                c.Open();
                for (int i = 0; i < lines.Count; i++)
                {
                    if (lines[i].All(x => x.Trim().Length == 0))
                        continue;
                    count++;
                    SqlTransaction t = c.BeginTransaction();
                    Dictionary<Step, Dictionary<string, object>> written = new Dictionary<Step, Dictionary<string, object>>();
                    try
                    {
                        foreach (Step s in active)
                            if (s.Parent == null || (written.ContainsKey(s.Parent) && !s.IsEmpty(lines[i])))
                                written[s] = s.Insert(c, t, lines[i], s.Parent == null ? null : written[s.Parent][s.ParentColumn]);
                        if (test) t.Rollback(); else t.Commit();
                        done++;
                        foreach (Step s in written.Keys) rows[s]++;
                    }
                    catch (Exception ex)
                    {
                        t.Rollback();
                        errors.AppendLine("Line " + (firstLineNumber + i) + ": " + ex.Message);
                    }
                }
            }
            StringBuilder report = new StringBuilder((test ? "Test: " + done + " of " + count + " lines can be imported" : "Imported " + done + " of " + count + " lines") + "\r\n");
            foreach (KeyValuePair<Step, int> r in rows)
                report.AppendLine(r.Key.Table + ": " + r.Value + (test ? " rows to write" : " rows written"));
            if (errors.Length > 0)
                report.Append("\r\nFailed lines (nothing of them " + (test ? "would be" : "was") + " written):\r\n" + errors);
            return report.ToString();
        }
    }
}
