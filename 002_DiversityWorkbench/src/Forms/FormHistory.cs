using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DiversityWorkbench.Forms
{
    /// <summary>
    /// The history of a dataset from the log tables, with restoring a version.
    /// </summary>
    public class FormHistory : Form
    {
        public FormHistory(string title, List<DataTable> tables, string helpNameSpace)
        {
            throw new NotImplementedException("Periodicals (FormPeriodicals) with history and feedback");
        }

        public bool ReadOnly { get; set; }

        public bool DataRestored { get; private set; }

        public void SetRestoreRootTables(Dictionary<string, List<string>> rootTables, object parameter)
        {
            throw new NotImplementedException("Periodicals (FormPeriodicals) with history and feedback");
        }

        public void setHelpProviderNameSpace(string helpNameSpace, string keyword)
        {
            throw new NotImplementedException("Periodicals (FormPeriodicals) with history and feedback");
        }
    }
}
