// The library's display column of the query list: what the result list shows and orders by.
namespace DiversityWorkbench.UserControls
{
    public struct QueryDisplayColumn
    {
        public string DisplayText;
        public string DisplayColumn;
        public string OrderColumn;
        public string IdentityColumn;
        public string TableName;
        public QueryDisplayColumn(string displayText, string tableName, string displayColumn, string orderColumn, string identityColumn)
        {
            DisplayText = displayText; TableName = tableName; DisplayColumn = displayColumn; OrderColumn = orderColumn; IdentityColumn = identityColumn;
        }
        public override string ToString() => DisplayText ?? DisplayColumn ?? "";
    }
}
