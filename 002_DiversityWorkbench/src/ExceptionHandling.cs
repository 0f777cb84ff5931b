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
        /// Sets up the error log at program start: cleared when the settings ask for it; exceptions of the message loop go into it.
        /// </summary>
        public static void InitErrorLogFile()
        {
            if (Settings.ClearErrorLogAtStart && !Settings.KeepErrorLog)
                ClearErrorLog();
            // An exception that reaches the message loop of a window is logged and shown instead of ending the program.
            System.Windows.Forms.Application.ThreadException -= ShowException;
            System.Windows.Forms.Application.ThreadException += ShowException;
        }

        private static void ShowException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            WriteToErrorLogFile(e.Exception);
            System.Windows.Forms.MessageBox.Show(e.Exception.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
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
