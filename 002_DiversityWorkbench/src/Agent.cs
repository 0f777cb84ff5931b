using System;
using System.Data;

namespace DiversityWorkbench
{
    /// <summary>
    /// The agents (persons) of an agents module database, reached through the module connections.
    /// </summary>
    public class Agent
    {
        public Agent(ServerConnection connection)
        {
            throw new NotImplementedException("Export of references (FormExport: text, grid, RIS), export CSV, module connections");
        }

        public DataTable AgentNameDisplayTypes(bool includeEmpty)
        {
            throw new NotImplementedException("Export of references (FormExport: text, grid, RIS), export CSV, module connections");
        }

        public string AgentName(string uri, string displayType)
        {
            throw new NotImplementedException("Export of references (FormExport: text, grid, RIS), export CSV, module connections");
        }
    }
}
