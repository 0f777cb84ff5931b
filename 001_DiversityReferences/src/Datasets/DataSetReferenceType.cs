// The typed dataset DataSetReferenceType, with the members FormReferenceType uses.
using System.Data;

namespace DiversityReferences.Datasets
{
    public class DataSetReferenceType : DataSet
    {
        public DataSetReferenceType()
        {
            DataSetName = "DataSetReferenceType";
            Tables.Add(new Ref_Type_EnumDataTable());
        }

        public Ref_Type_EnumDataTable Ref_Type_Enum => (Ref_Type_EnumDataTable)Tables["Ref_Type_Enum"];

        public class Ref_Type_EnumDataTable : DataSetReference.TableBase<Ref_Type_EnumRow>
        {
            public Ref_Type_EnumDataTable() : base("Ref_Type_Enum")
            {
                Col("RefType", Str); Col("Label", Str); Col("Description", Str); Col("ShowInPicklist", Bool); Col("Notes", Str); Col("RequiredDate", Bool); Col("RequiredJour", Bool);
                // After the seven fixed columns, one string column is added for each name in
                // DataSetReference.Ref_Type_EnumDataTable.LabelColumns, so this table shares those
                // column names with that one.
                foreach (string c in DataSetReference.Ref_Type_EnumDataTable.LabelColumns) Col(c, Str);
                // RefType is the primary key, so a second row with the same RefType is rejected.
                Key("RefType");
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new Ref_Type_EnumRow(builder);
        }

        public class Ref_Type_EnumRow : DataRow
        {
            internal Ref_Type_EnumRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Reading RefType from a row holding DBNull makes the cast throw.
            /// </summary>
            public string RefType { get => (string)this["RefType"]; set => this["RefType"] = value; }
        }
    }
}
