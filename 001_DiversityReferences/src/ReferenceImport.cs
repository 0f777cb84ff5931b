using System;
using System.Collections.Generic;

namespace DiversityReferences
{
    /// <summary>
    /// Import of references from RIS text files.
    /// </summary>
    public class ReferenceImport
    {
        public HashSet<int> ImportDataFromRisFile(string source, string fileName, bool isPrivate, int responsibleUserID, int projectID,
            string referenceCollection, string abstractLanguageCode, string descriptorLanguageCode, string availabilitySeparator,
            bool updateExisting, List<string> userDefinedColumns, Dictionary<string, int> descriptorElementMapping)
        {
            throw new NotImplementedException("Import of RIS text files (FormImport, ReferenceImport)");
        }
    }
}
