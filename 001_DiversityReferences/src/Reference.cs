using System;
using System.Collections.Generic;

namespace DiversityReferences
{
    /// <summary>
    /// The references of the database: their query conditions and column lists.
    /// </summary>
    public class Reference
    {
        private readonly DiversityWorkbench.ServerConnection _ServerConnection;

        /// <summary>
        /// The columns of ReferencePeriodicalSynonym that the forms read.
        /// </summary>
        public static string ReferencePeriodicalSynonymFields = "Synonym, Abbreviation, Source";

        public Reference(DiversityWorkbench.ServerConnection serverConnection)
        {
            this._ServerConnection = serverConnection;
        }

        public List<DiversityWorkbench.QueryCondition> QueryConditions()
        {
            throw new NotImplementedException("The query panel: conditions, query and result list (UserControlQueryList, UserControlQueryCondition)");
        }
    }
}
