using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;

namespace DiversityWorkbench.Import
{
    /// <summary>
    /// One step of the import wizard: a table, the parent step whose key it takes, and the mapping of its columns
    /// to file columns (index of the column in a line) or fixed values.
    /// </summary>
    public class Step
    {
        public readonly string Title, Table, ParentColumn;
        public readonly Step Parent;
        /// <summary>Whether the step is written; the first step (no parent) always is.</summary>
        public bool Active;
        /// <summary>Column -> SQL giving value and display text of the values offered as fixed value.</summary>
        public readonly Dictionary<string, string> Lookups = new Dictionary<string, string>();
        public readonly Dictionary<string, int> FileColumns = new Dictionary<string, int>();
        public readonly Dictionary<string, string> FixedValues = new Dictionary<string, string>();

        public Step(string title, string table, Step parent = null, string parentColumn = null)
        {
            this.Title = title;
            this.Table = table;
            this.Parent = parent;
            this.ParentColumn = parentColumn;
            this.Active = parent == null;
        }

        /// <summary>
        /// The columns the user maps: all but identity, log columns and the column taken from the parent.
        /// </summary>
        public List<TemplateColumn> Columns => Import.Template(this.Table).Where(c => !c.Identity && c.Name != this.ParentColumn && !c.Name.StartsWith("Log")).ToList();

        /// <summary>
        /// The value of a column in a line: the file column, or the fixed value where the file gives none.
        /// </summary>
        public string Value(string column, string[] line)
        {
            string v = "";
            if (this.FileColumns.TryGetValue(column, out int i) && i < line.Length)
                v = line[i].Trim();
            if (v.Length == 0 && this.FixedValues.TryGetValue(column, out string f))
                v = f;
            return v;
        }

        /// <summary>
        /// The first required column that has neither file column nor fixed value, or null.
        /// </summary>
        public string MissingColumn()
        {
            return this.Columns.FirstOrDefault(x => x.Required && !this.FileColumns.ContainsKey(x.Name)
                && (!this.FixedValues.ContainsKey(x.Name) || this.FixedValues[x.Name].Length == 0))?.Name;
        }

        /// <summary>
        /// Whether all file columns of the step are empty in the line (a dependent step then writes nothing).
        /// </summary>
        public bool IsEmpty(string[] line) => this.FileColumns.Count > 0 && this.FileColumns.Keys.All(c => (this.FileColumns[c] < line.Length ? line[this.FileColumns[c]].Trim() : "").Length == 0);

        /// <summary>
        /// Inserts the row of a line and returns the values written, with the identity given by the database.
        /// </summary>
        public Dictionary<string, object> Insert(SqlConnection c, SqlTransaction t, string[] line, object parentKey)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            if (this.Parent != null)
                values[this.ParentColumn] = parentKey;
            foreach (TemplateColumn col in this.Columns)
            {
                string v = this.Value(col.Name, line);
                if (v.Length == 0 && col.Required)
                    throw new Exception("No value for the required column " + col.Name + " of " + this.Title);
                try
                {
                    if (v.Length > 0)
                        values[col.Name] = Typed(v, col.DataType);
                }
                catch (FormatException)
                {
                    throw new FormatException("'" + v + "' does not fit the column " + col.Name + " (" + col.DataType + ")");
                }
            }
            List<string> keys = values.Keys.ToList();
            SqlCommand cmd = new SqlCommand("INSERT INTO [" + this.Table + "] (" + string.Join(", ", keys.Select(k => "[" + k + "]")) + ") VALUES ("
                + string.Join(", ", keys.Select((k, i) => "@P" + i)) + ")", c, t);
            for (int i = 0; i < keys.Count; i++)
                cmd.Parameters.AddWithValue("@P" + i, values[keys[i]]);
            TemplateColumn identity = Import.Template(this.Table).FirstOrDefault(x => x.Identity);
            if (identity == null)
                cmd.ExecuteNonQuery();
            else
            {
                cmd.CommandText += "; SELECT SCOPE_IDENTITY()";
                values[identity.Name] = Convert.ToInt32(cmd.ExecuteScalar());
            }
            return values;
        }

        private static object Typed(string v, string dataType)
        {
            switch (dataType)
            {
                case "int": case "smallint": case "tinyint": case "bigint": return long.Parse(v, CultureInfo.InvariantCulture);
                case "bit": return v == "1" || v.ToLower() == "true";
                case "float": case "real": return double.Parse(v, CultureInfo.InvariantCulture);
                case "datetime": case "smalldatetime": return DateTime.Parse(v, CultureInfo.InvariantCulture);
                default: return v;
            }
        }
    }
}
