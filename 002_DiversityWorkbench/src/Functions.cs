using System;

namespace DiversityWorkbench
{
    public static class Functions
    {
        /// <summary>
        /// The description of a column in the database.
        /// </summary>
        public static string ColumnDescription(string table, string column)
        {
            throw new NotImplementedException("Periodicals (FormPeriodicals) with history and feedback");
        }
    }
}
