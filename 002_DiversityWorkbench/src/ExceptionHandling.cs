using System;
using System.IO;

namespace DiversityWorkbench
{
    /// <summary>
    /// The error log of the program: a text file in the workbench directory.
    /// </summary>
    public static class ExceptionHandling
    {
        public static string ErrorLogFile => Path.Combine(WorkbenchResources.WorkbenchDirectory.WorkbenchDirectoryModule(), "ErrorLog.txt");

        /// <summary>
        /// Sets up the error log at program start: cleared when the settings ask for it.
        /// </summary>
        public static void InitErrorLogFile()
        {
            if (Settings.ClearErrorLogAtStart && !Settings.KeepErrorLog)
                ClearErrorLog();
        }

        public static void ClearErrorLog()
        {
            if (File.Exists(ErrorLogFile))
                File.Delete(ErrorLogFile);
        }

        public static void WriteToErrorLogFile(Exception ex, string step = "")
        {
            try
            {
                File.AppendAllText(ErrorLogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + ex.GetType().Name + ": " + ex.Message
                    + (step.Length > 0 ? "\r\n" + step : "") + "\r\n" + ex.StackTrace + "\r\n\r\n");
            }
            catch { }
        }
    }
}
