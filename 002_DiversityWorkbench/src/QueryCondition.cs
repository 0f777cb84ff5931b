// The library's query condition: one searchable column of the query panel and the value entered for it.
using System.Data;

namespace DiversityWorkbench
{
    /// <summary>
    /// Holds one searchable column and the condition entered for it. The constructor used sets the
    /// query type and the starting operator, IsSet decides whether the condition counts, and Clear
    /// returns to that starting state.
    /// </summary>
    public class QueryCondition
    {
        /// <summary>
        /// The query type picks the starting operator in the constructors and the rule IsSet
        /// applies: Date conditions count by Year, and Existence conditions never count by value.
        /// </summary>
        public enum QueryTypes { Text, Numeric, Date, List, Existence }
        /// <summary>
        /// Only the existence constructor sets this. Every other condition keeps No.
        /// </summary>
        public enum CheckDataExistence { No, AsString, AsCheckBox }

        public bool showCondition;
        public string Table, IdentityColumn, Column, Entity, DisplayText, DisplayLongText, Description;
        public QueryTypes QueryType = QueryTypes.Text;
        public CheckDataExistence CheckExistence = CheckDataExistence.No;
        /// <summary>
        /// The values a List condition offers. ValueColumn and DisplayColumn name the fields of
        /// this table that hold the value and the shown text.
        /// </summary>
        public DataTable dtValues;
        public string ValueColumn = "Value", DisplayColumn = "Display";
        /// <summary>
        /// True for the Numeric type, or as passed for a list. Every other constructor leaves it
        /// false.
        /// </summary>
        public bool IsNumeric;

        // The condition as entered: Operator is one of ~ = ≠ Ø • — < > | ; Day/Month/Year (0 = not given) for dates.
        public string Operator = "~";
        public string Value = "";
        public string UpperValue = "";
        public int Day, Month, Year;

        public QueryCondition(bool showCondition, string table, string identityColumn, string column, string entity,
            string displayText, string displayLongText, string description)
        {
            this.showCondition = showCondition; Table = table; IdentityColumn = identityColumn; Column = column;
            Entity = entity; DisplayText = displayText; DisplayLongText = displayLongText; Description = description;
        }

        /// <summary>
        /// A date condition starts with "=". Every other type keeps the default "~".
        /// </summary>
        public QueryCondition(bool showCondition, string table, string identityColumn, string column, string entity,
            string displayText, string displayLongText, string description, QueryTypes queryType)
            : this(showCondition, table, identityColumn, column, entity, displayText, displayLongText, description)
        {
            QueryType = queryType;
            IsNumeric = queryType == QueryTypes.Numeric;
            if (queryType == QueryTypes.Date) Operator = "=";
        }

        /// <summary>
        /// A list condition compares with "=" against one of the dtValues values.
        /// </summary>
        public QueryCondition(bool showCondition, string table, string identityColumn, string column, string entity,
            string displayText, string displayLongText, string description, DataTable dtValues, bool isNumeric)
            : this(showCondition, table, identityColumn, column, entity, displayText, displayLongText, description)
        {
            QueryType = QueryTypes.List; this.dtValues = dtValues; IsNumeric = isNumeric; Operator = "=";
        }

        /// <summary>Whether rows exist in the table for the item; no column.</summary>
        public QueryCondition(bool showCondition, string table, string identityColumn, string entity,
            string displayText, string displayLongText, string description, CheckDataExistence checkDataExistence)
            : this(showCondition, table, identityColumn, identityColumn, entity, displayText, displayLongText, description)
        {
            QueryType = QueryTypes.Existence; CheckExistence = checkDataExistence; Operator = "";
        }

        /// <summary>True when a value or operator restricts the query.</summary>
        public bool IsSet
        {
            // The Ø and • test comes before the type checks, so with either operator even an
            // Existence condition, or a Date condition with Year 0, counts as set. Example: a Date
            // condition with Operator "=" and Year 0 gives false, and with Year 1850 gives true.
            get
            {
                if (Operator == "Ø" || Operator == "•") return true;
                if (QueryType == QueryTypes.Existence) return false;
                if (QueryType == QueryTypes.Date) return Year > 0;
                return !string.IsNullOrEmpty(Value);
            }
        }

        /// <summary>
        /// Empties the value, the upper value and the date parts, and restores the operator the
        /// constructors start with: "" for Existence, "~" for Text and Numeric, and "=" for Date
        /// and List.
        /// </summary>
        public void Clear() { Value = UpperValue = ""; Day = Month = Year = 0; Operator = QueryType == QueryTypes.Existence ? "" : (QueryType == QueryTypes.Text || QueryType == QueryTypes.Numeric ? "~" : "="); }
    }
}
