using System;
using System.IO;

namespace DiversityWorkbench.WorkbenchResources
{
    /// <summary>
    /// The folders of the workbench in the user's documents.
    /// </summary>
    public static class WorkbenchDirectory
    {
        public static string WorkbenchDirectoryModule()
        {
            string module = Settings.ModuleName.Length > 0 ? Settings.ModuleName : "DiversityWorkbench";
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DiversityWorkbench", module);
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// The help file of the workbench (a compiled help file beside the program).
        /// </summary>
        public static string HelpProviderNameSpace()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DiversityWorkbench.chm");
        }
    }
}
