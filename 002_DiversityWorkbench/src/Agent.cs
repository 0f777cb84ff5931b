using System;
using System.Data;
using System.Linq;

namespace DiversityWorkbench
{
    /// <summary>
    /// The agents (persons) of an agents module database, reached through the module connections.
    /// </summary>
    public class Agent
    {
        public const string Module = "DiversityAgents";
        private readonly string _ConnectionString;

        public Agent(ServerConnection connection)
        {
            string database = ModuleConnections.Database(Module);
            this._ConnectionString = database.Length > 0 ? connection.ConnectionStringForDatabase(database) : "";
        }

        /// <summary>
        /// The name styles of the agents module: column 0 the code, column 1 the text shown; includeEmpty adds an empty first entry.
        /// </summary>
        public DataTable AgentNameDisplayTypes(bool includeEmpty)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("DisplayText");
            if (includeEmpty)
                dt.Rows.Add("", "");
            if (this._ConnectionString.Length > 0)
                Forms.FormFunctions.SqlFillTable("SELECT Code, DisplayText FROM AgentNameDisplayType_Enum ORDER BY DisplayOrder", ref dt, this._ConnectionString);
            return dt;
        }

        /// <summary>
        /// The name of the agent whose ID ends the URI in the style of the display type; empty when there is no such agent.
        /// </summary>
        public string AgentName(string uri, string displayType)
        {
            if (this._ConnectionString.Length == 0 || !int.TryParse(uri.Substring(uri.LastIndexOf('/') + 1), out int id))
                return "";
            DataTable dt = new DataTable();
            try
            {
                using (var da = new System.Data.SqlClient.SqlDataAdapter("SELECT GivenName, InheritedName FROM Agent WHERE AgentID = @ID", this._ConnectionString))
                {
                    da.SelectCommand.Parameters.AddWithValue("@ID", id);
                    da.Fill(dt);
                }
            }
            catch (Exception ex) { ExceptionHandling.WriteToErrorLogFile(ex); }
            if (dt.Rows.Count == 0)
                return "";
            string given = dt.Rows[0]["GivenName"].ToString().Trim(), inherited = dt.Rows[0]["InheritedName"].ToString().Trim();
            string initials = string.Join(" ", given.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(g => g[0] + "."));
            switch (displayType)
            {
                case "Inherited name, initials": return initials.Length > 0 ? inherited + ", " + initials : inherited;
                case "Initials inherited name": return (initials + " " + inherited).Trim();
                default: return (given + " " + inherited).Trim();
            }
        }
    }
}
