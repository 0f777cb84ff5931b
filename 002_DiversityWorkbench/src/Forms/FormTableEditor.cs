using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace DiversityWorkbench.Forms
{
    /// <summary>
    /// Edits the rows of one table in a grid.
    /// </summary>
    public class FormTableEditor : Form
    {
        /// <summary>
        /// The values of a column chosen in a combo box.
        /// </summary>
        public class ComboBoxValues
        {
            public ComboBoxValues(DataTable table, string displayMember, string valueMember, string caption)
            {
                throw new NotImplementedException("Table editors (FormTableEditor) for authors, references, periodicals and keyword types");
            }
        }

        public FormTableEditor(Image formIcon, SqlDataAdapter adapter, List<string> readOnlyColumns, Dictionary<string, ComboBoxValues> comboBoxColumns)
        {
            throw new NotImplementedException("Table editors (FormTableEditor) for authors, references, periodicals and keyword types");
        }

        public bool ReadOnly { get; set; }

        public void setHelpProvider(string helpNameSpace, string keyword)
        {
            throw new NotImplementedException("Table editors (FormTableEditor) for authors, references, periodicals and keyword types");
        }
    }
}
