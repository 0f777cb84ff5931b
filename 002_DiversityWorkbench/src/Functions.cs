/*
 * Reads column descriptions stored as MS_Description extended properties in SQL Server. It caches
 * them per connection string and table, so each table is queried at most once for a given
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DiversityWorkbench
{
    public static class Functions
    {
        /// <summary>
        /// The key is the connection string, a bar and the table name, so table Unit gives
        /// "…|Unit". The value maps column names to descriptions.
        /// </summary>
        private static readonly Dictionary<string, Dictionary<string, string>> _Descriptions = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// The description of a column in the database (its extended property MS_Description), empty where it has none.
        /// </summary>
        public static string ColumnDescription(string table, string column)
        {
            if (Settings.ConnectionString.Length == 0)
                return "";
            string key = Settings.ConnectionString + "|" + table;
            if (!_Descriptions.TryGetValue(key, out Dictionary<string, string> descriptions))
            {
                descriptions = new Dictionary<string, string>();
                try
                {
                    // Class 1 together with the column join limits the properties to columns. The
                    // table is matched by object name only, in any schema.
                    using (SqlConnection c = new SqlConnection(Settings.ConnectionString))
                    using (SqlCommand cmd = new SqlCommand("SELECT C.name, CAST(P.value AS nvarchar(500)) FROM sys.extended_properties P " +
                        "INNER JOIN sys.columns C ON P.major_id = C.object_id AND P.minor_id = C.column_id " +
                        "INNER JOIN sys.objects O ON O.object_id = C.object_id " +
                        "WHERE P.class = 1 AND P.name = N'MS_Description' AND O.name = @Table", c))
                    {
                        cmd.Parameters.AddWithValue("@Table", table);
                        c.Open();
                        using (SqlDataReader r = cmd.ExecuteReader())
                            while (r.Read())
                                descriptions[r.GetString(0)] = r.IsDBNull(1) ? "" : r.GetString(1);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHandling.WriteToErrorLogFile(ex);
                }
                // The result is cached even when the query failed, so later calls for that table
                // return empty texts without querying again.
                _Descriptions[key] = descriptions;
            }
            // The column lookup is case-sensitive, and a column without a description gives an
            // empty string.
            return descriptions.TryGetValue(column, out string d) ? d : "";
        }
    }
}
