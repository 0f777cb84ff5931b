using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DiversityWorkbench.Import
{
    /// <summary>
    /// The import wizard: templates of the tables, steps and the wizard form.
    /// </summary>
    public static class Import
    {
        public static void ResetTemplate()
        {
            throw new NotImplementedException("Import wizard for keyword types, periodicals and references (DiversityWorkbench.Import)");
        }
    }

    /// <summary>
    /// One step of the import wizard.
    /// </summary>
    public class Step
    {
    }

    /// <summary>
    /// The progress window shown while the wizard is set up.
    /// </summary>
    public class FormStartWizard : Form
    {
        public void ShowCurrentStep(string text)
        {
            throw new NotImplementedException("Import wizard for keyword types, periodicals and references (DiversityWorkbench.Import)");
        }
    }

    public class FormWizard : Form
    {
        public FormWizard(string target, string databaseVersion, Dictionary<string, Step> steps, string helpNameSpace, FormStartWizard startWizard)
        {
            throw new NotImplementedException("Import wizard for keyword types, periodicals and references (DiversityWorkbench.Import)");
        }
    }
}
