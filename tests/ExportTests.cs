/*
 * Tests the export form on fixed data. A one-time setup inserts a periodical, a journal article
 * with three authors (two linked to agent URIs), and a book with one unlinked author. It adds
 * notes, descriptors and availability for the article, then runs a script for a DiversityAgents
 * database on the server. The tests reach the form either from the main window's export menu
 * through Dialogs.Answer or by building it from a list of RefIDs. They drive it through private
 * handlers and controls and compare text, RIS, tab-separated and CSV output character for
 * character.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using DiversityWorkbench.Forms;

namespace DiversityReferences.Tests
{
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class ExportTests
    {
        /// <summary>
        /// Written once by the one-time setup and read by every test: the RefID of the article and
        /// of the book.
        /// </summary>
        private static int _A, _B;

        /// <summary>
        /// Appends SELECT SCOPE_IDENTITY() so the same batch returns the identity of the row just
        /// inserted; int.Parse expects that result to be a number.
        /// </summary>
        private static int Insert(string sql) => int.Parse(FormFunctions.SqlExecuteScalar(sql + "; SELECT SCOPE_IDENTITY()"));

        /// <summary>
        /// Writes one author row with role aut. A null uri becomes SQL NULL, and those authors
        /// count as unlinked in the "(2 of 4)" fraction checked later.
        /// </summary>
        private static void Relator(int id, int seq, string name, string uri) =>
            FormFunctions.SqlExecuteNonQuery("INSERT INTO ReferenceRelator (RefID, Role, Sequence, Name, AgentURI) VALUES (" + id + ", 'aut', " + seq + ", N'" + name + "', " + (uri == null ? "NULL" : "N'" + uri + "'") + ")");

        /// <summary>
        /// CallerFilePath yields this source file's path at compile time. Taking the directory
        /// twice climbs from the tests folder to the folder that holds stubs/DiversityAgents.sql.
        /// </summary>
        private static string Root([System.Runtime.CompilerServices.CallerFilePath] string f = "") => Path.GetDirectoryName(Path.GetDirectoryName(f));

        private static T Field<T>(object o, string name) => MainWindowTests.Field<T>(o, name);

        [OneTimeSetUp]
        public void ReferencesAndAgentsDatabase()
        {
            FormFunctions.SqlExecuteNonQuery("INSERT INTO ReferencePeriodical (Abbreviation) VALUES (N'Ecol. Exp.')");
            _A = Insert("INSERT INTO ReferenceTitle (RefType, Title, DateYear, Periodical, Volume, Issue, Pages) VALUES ('JOUR', N'On ants, \"bees\"', 2001, N'Ecol. Exp.', N'12', N'3', N'1-9')");
            _B = Insert("INSERT INTO ReferenceTitle (RefType, Title, DateYear, Volume, Publisher) VALUES ('BOOK', N'Meadows.', 1999, N'3', N'Ulmer')");
            Relator(_A, 1, "Schmidt, A.", "http://127.0.0.1/DiversityAgents/1");
            Relator(_A, 2, "Doe, J.", null);
            Relator(_A, 3, "P. Meyer", "http://127.0.0.1/DiversityAgents/2");
            Relator(_B, 1, "Roe, R.", null);
            // This element has DisplayEnabled 0. Its descriptor is attached to the article below,
            // yet the RIS keywords list only the element 1 descriptor.
            int hidden = Insert("INSERT INTO ReferenceDescriptorElement (ElementLabel, DisplayEnabled) VALUES (N'Hidden', 0)");
            foreach (string sql in new[] { "ReferenceNote (RefID, Language, Content) VALUES ({0}, 'en', N'Field study')", "ReferenceDescriptor (RefID, ElementID, Content) VALUES ({0}, 1, N'Formicidae')",
                "ReferenceDescriptor (RefID, ElementID, Content) VALUES ({0}, " + hidden + ", N'secret')", "ReferenceAvailability (RefID, Availability, ReprintStatus, RequestDate) VALUES ({0}, N'Library', 2, '2020-03-04')" })
                Assert.That(FormFunctions.SqlExecuteNonQuery("INSERT INTO " + string.Format(sql, _A)), Is.True, sql);
            // The stub runs on the master connection rather than the references database, and the
            // linked-authors test later selects DiversityAgents from the connection list.
            DiversityWorkbench.Database.RunScript(DiversityWorkbench.Settings.ServerConnection.ConnectionStringForDatabase("master"), File.ReadAllText(Path.Combine(Root(), "stubs/DiversityAgents.sql")));
        }

        [Test]
        public void ExportMenuListsReferencesAsTextAndSavesThem()
        {
            string file = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N") + ".txt");
            using (var main = ReferenceTests.ConnectedMainWindow())
            {
                var list = Field<DiversityWorkbench.UserControls.UserControlQueryList>(main, "userControlQueryList");
                list.AddListItem(_A, "A");
                list.AddListItem(_B, "B");
                Forms.FormExport x = null;
                bool refIdShown = true;
                string plainIssue = null;
                List<string> unknownLast = null;
                // Dialogs.Answer runs the menu handler and passes the opened dialog to the
                // callback. Every value checked afterwards is copied into locals there, and the
                // form itself is kept in x.
                Dialogs.Answer(() => ReferenceTests.Call(main, "exportToolStripMenuItem_Click", null, EventArgs.Empty), d =>
                {
                    x = (Forms.FormExport)d;
                    refIdShown = Field<DataGridView>(x, "dataGridViewTextExport").Columns["RefID"].Visible;
                    Field<ComboBox>(x, "comboBoxSeparator").Text = ",";
                    Field<ComboBox>(x, "comboBoxSeparatorForLastAuthor").Text = "x";
                    ReferenceTests.Call(x, "buttonTransferToGrid_Click", null, EventArgs.Empty);
                    // Reads the Authors column right after the transfer made with the unoffered
                    // "x" separator, for the fallback check below.
                    unknownLast = Field<DataGridView>(x, "dataGridViewTextExport").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Authors"].Value.ToString()).ToList();
                    Field<ComboBox>(x, "comboBoxSeparatorForLastAuthor").Text = "and";
                    // The "(....)" year format wraps the year, so 2001 becomes "(2001)" in the
                    // text.
                    Field<ComboBox>(x, "comboBoxYearFormat").Text = "(....)";
                    // An empty issue format writes volume and issue apart, giving "12 3" in
                    // plainIssue. The "(....)" format set afterwards turns this into "12(3)" in
                    // the saved file.
                    Field<ComboBox>(x, "comboBoxFormatIssue").Text = "";
                    ReferenceTests.Call(x, "buttonTransferToGrid_Click", null, EventArgs.Empty);
                    ReferenceTests.Call(x, "buttonTransferFromGridToText_Click", null, EventArgs.Empty);
                    plainIssue = Field<RichTextBox>(x, "richTextBoxTextExport").Text;
                    Field<ComboBox>(x, "comboBoxFormatIssue").Text = "(....)";
                    ReferenceTests.Call(x, "buttonTransferFromGridToText_Click", null, EventArgs.Empty);
                    Field<TextBox>(x, "textBoxTextExportSavePath").Text = file;
                    // Closing the dialog lets Answer return, and x still references the form so
                    // its save handler can be called below.
                    d.Close();
                });
                Assert.That(refIdShown, Is.False);
                // A last-author separator that is not offered falls back to the separator for fields.
                Assert.That(unknownLast, Does.Contain("Schmidt, A., Doe, J., P. Meyer"));
                Assert.That(plainIssue, Does.Contain("Ecol. Exp., 12 3 1-9, "));
                // Saving is expected to raise exactly one further dialog, which Answer counts.
                Assert.That(Dialogs.Answer(() => ReferenceTests.Call(x, "buttonTextExportSave_Click", null, EventArgs.Empty)).Count, Is.EqualTo(1));
            }
            // Authors are joined with ", " and "and" comes before the last one. Each reference
            // ends with ", " and CRLF. For the book, which has no periodical or issue, only the
            // volume and the publisher follow the title.
            Assert.That(File.ReadAllText(file), Is.EqualTo("Schmidt, A., Doe, J. and P. Meyer (2001) On ants, \"bees\", Ecol. Exp., 12(3) 1-9, \r\n" +
                "Roe, R. (1999) Meadows., 3 Ulmer, \r\n"));
        }

        [Test]
        public void RisExportWritesTheLinesOfAReference()
        {
            using (var x = new Forms.FormExport(new List<int> { _A }))
            {
                ReferenceTests.Call(x, "buttonRisExport_Click", null, EventArgs.Empty);
                // Each line is a two-letter tag, two spaces, a hyphen and a space. The two
                // trailing empty strings mean the text ends with two line breaks after "ER  -".
                // The hidden descriptor does not appear among the KW lines.
                Assert.That(Field<TextBox>(x, "textBoxRisExport").Text.Split(new[] { "\r\n" }, StringSplitOptions.None), Is.EqualTo(new[] { "TY  - JOUR",
                    "AU  - Schmidt, A.", "AU  - Doe, J.", "AU  - P. Meyer", "ID  - " + _A, "BT  - On ants, \"bees\"", "PY  - 2001", "VL  - 12", "IS  - 3", "EP  - 1-9",
                    "KW  - Formicidae", "N1  - Field study", "RP  - ON REQUEST (03/04/20)", "ER  -", "", "" }));
            }
        }

        [Test]
        public void LinkedAuthorsTakeTheAgentStyleOfTheConnectedAgentsDatabase()
        {
            // Choosing the DiversityAgents database for that module and accepting lets the export
            // form look up the linked authors' agent names.
            using (var c = new FormConnectionAdministration("", false))
            {
                c.ComboBoxes["DiversityAgents"].SelectedItem = "DiversityAgents";
                c.Accept();
            }
            using (var x = new Forms.FormExport(new List<int> { _A, _B }))
            {
                // Show raises the form's Load event before the label is read. Two of the four
                // author rows of the chosen references have an agent URI, hence "(2 of 4)".
                x.Show();
                Assert.That(Field<Label>(x, "labelLinkedAuthorsFraction").Text, Is.EqualTo("(2 of 4)"));
                Field<RadioButton>(x, "radioButtonAgentNameDisplayType").Checked = true;
                Field<ComboBox>(x, "comboBoxAgentNameDisplayType").SelectedValue = "Inherited name, initials";
                Field<CheckBox>(x, "checkBoxFirstAuthorStyle").Checked = true;
                Field<ComboBox>(x, "comboBoxFirstAuthorStyle").SelectedValue = "Initials inherited name";
                Field<ComboBox>(x, "comboBoxSeparator").Text = ",";
                Field<ComboBox>(x, "comboBoxSeparatorForLastAuthor").Text = "and";
                Field<CheckBox>(x, "checkBoxTabSeparated").Checked = true;
                ReferenceTests.Call(x, "buttonTransferToGrid_Click", null, EventArgs.Empty);
                ReferenceTests.Call(x, "buttonTransferFromGridToText_Click", null, EventArgs.Empty);
                // Index 1 skips the text's first line. The first author, who is linked, gets the
                // initials-first style. The other linked author gets inherited name then initials,
                // and the unlinked author keeps the stored name. Fields are separated by tabs, and
                // the title is quoted with its inner quotes doubled.
                Assert.That(Field<RichTextBox>(x, "richTextBoxTextExport").Text.Replace("\r\n", "\n").Split('\n')[1], Is.EqualTo(
                    "A. M. Schmidt, Doe, J. and Meyer, P.\t\t2001\t\"On ants, \"\"bees\"\"\"\t\t\tEcol. Exp.\t12\t3\t1-9\t\t\t\t"));
            }
        }

        [Test]
        public void ExportCsvWritesOneFilePerTable()
        {
            string folder = Path.Combine(Path.GetTempPath(), "csv-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // exportCsv returns the number of tables it wrote, which must equal the count in
            // sys.tables; the folder must then hold one file per table.
            using (var main = ReferenceTests.ConnectedMainWindow())
                Assert.That(ReferenceTests.Call(main, "exportCsv", folder), Is.EqualTo(int.Parse(FormFunctions.SqlExecuteScalar("SELECT COUNT(*) FROM sys.tables"))));
            Assert.That(Directory.GetFiles(folder).Length, Is.EqualTo(int.Parse(FormFunctions.SqlExecuteScalar("SELECT COUNT(*) FROM sys.tables"))));
            string[] lines = File.ReadAllLines(Path.Combine(folder, "ReferenceTitle.csv"));
            // One header line plus one line per ReferenceTitle row.
            Assert.That(lines.Length, Is.EqualTo(1 + int.Parse(FormFunctions.SqlExecuteScalar("SELECT COUNT(*) FROM ReferenceTitle"))));
            // A field holding a comma and quotes is wrapped in quotes with each inner quote
            // doubled.
            Assert.That(lines.Single(l => l.Contains("On ants")), Does.Contain(",\"On ants, \"\"bees\"\"\","));
        }
    }
}
