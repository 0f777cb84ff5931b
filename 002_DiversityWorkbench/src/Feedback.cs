using System;

namespace DiversityWorkbench
{
    /// <summary>
    /// Feedback of the user to the maintainers.
    /// </summary>
    public static class Feedback
    {
        public static void SendFeedback(string version, string query, string item)
        {
            throw new NotImplementedException("Periodicals (FormPeriodicals) with history and feedback");
        }

        public static void SendFeedback(string module, string version)
        {
            throw new NotImplementedException("Periodicals (FormPeriodicals) with history and feedback");
        }
    }
}
