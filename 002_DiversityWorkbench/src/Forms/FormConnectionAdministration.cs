using System;
using System.Windows.Forms;

namespace DiversityWorkbench.Forms
{
    /// <summary>
    /// The connections to the databases of other modules.
    /// </summary>
    public class FormConnectionAdministration : Form
    {
        public FormConnectionAdministration(string helpNameSpace, bool readOnly)
        {
            throw new NotImplementedException("Export of references (FormExport: text, grid, RIS), export CSV, module connections");
        }

        public void setHelp(string keyword)
        {
            throw new NotImplementedException("Export of references (FormExport: text, grid, RIS), export CSV, module connections");
        }
    }
}
