/*
 * Opens a small Windows Forms window on a DiversityReferences database given by five command-line
 * arguments, with one button for the library's spreadsheet on ReferenceTitle with ReferenceRelator
 * and one for the database documentation. Main fills the library's static Settings and checks the
 * connection before building any window, so both forms only open on a working connection. The
 * spreadsheet gets ShowReference as its MainForm callback, which reads one reference with its
 * relators into a DataTable and shows it in a table window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DiversityWorkbench;

namespace LibraryExample
{
    /// <summary>
    /// Opens the library's screens that the program itself does not open on a DiversityReferences database:
    /// LibraryExample.exe server port login password database
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            // Exit code 2 marks too few arguments; arguments after the fifth are ignored.
            if (args.Length < 5)
            {
                Console.Error.WriteLine("usage: LibraryExample.exe <server> <port> <login> <password> <database>");
                return 2;
            }
            Settings.DatabaseServer = args[0];
            // int.Parse throws on a port that is not a whole number, which ends the program before
            // any connection is tried.
            Settings.DatabasePort = int.Parse(args[1]);
            Settings.IsTrustedConnection = false;
            Settings.DatabaseUser = args[2];
            Settings.Password = args[3];
            Settings.DatabaseName = args[4];
            Settings.ModuleName = "DiversityReferences";
            // A failed check ends with exit code 1 before any window exists and prints the result
            // of TestConnection for the same connection string.
            if (!Settings.ServerConnection.ConnectionIsValid)
            {
                Console.Error.WriteLine("No connection to " + args[4] + ": " + ServerConnection.TestConnection(Settings.ServerConnection.ConnectionString));
                return 1;
            }
            Application.EnableVisualStyles();
            Form f = new Form { Text = "Library example - " + args[4], ClientSize = new System.Drawing.Size(320, 80), StartPosition = FormStartPosition.CenterScreen };
            FlowLayoutPanel p = new FlowLayoutPanel { Dock = DockStyle.Fill };
            Button sheet = new Button { Text = "Spreadsheet: references and authors", AutoSize = true };
            sheet.Click += (s, e) => new DiversityWorkbench.Spreadsheet.FormSpreadsheet(new DiversityWorkbench.Spreadsheet.Sheet("ReferenceTitle", "ReferenceRelator")
            {
                ProjectTable = "ReferenceProject",
                ImageColumn = "LinkToImages",
                MainForm = id => ShowReference(id)
            }).Show(f);
            Button docu = new Button { Text = "Documentation of the database", AutoSize = true };
            docu.Click += (s, e) => new DiversityWorkbench.Forms.FormDocumentation().Show(f);
            p.Controls.AddRange(new Control[] { sheet, docu });
            f.Controls.Add(p);
            // Run blocks until the window is closed; only then does Main return 0.
            Application.Run(f);
            return 0;
        }

        /// <summary>
        /// The main form of the example: the reference with its authors.
        /// </summary>
        private static void ShowReference(object refID)
        {
            DataTable dt = new DataTable();
            // The left outer join keeps a reference without relators as one row with empty Role,
            // Sequence and Name; otherwise there is one row per relator, ordered by role and then
            // sequence.
            using (var a = new System.Data.SqlClient.SqlDataAdapter("SELECT T.RefID, T.Title, T.DateYear, R.Role, R.Sequence, R.Name FROM ReferenceTitle T "
                + "LEFT OUTER JOIN ReferenceRelator R ON R.RefID = T.RefID WHERE T.RefID = @RefID ORDER BY R.Role, R.Sequence", Settings.ConnectionString))
            {
                a.SelectCommand.Parameters.AddWithValue("@RefID", refID);
                a.Fill(dt);
            }
            new DiversityWorkbench.Forms.FormTableContent("Reference " + refID, "The reference and its authors", dt, false).Show();
        }
    }
}
