/*
 * Drives the periodicals form and the main window through their controls and private handlers,
 * answering every modal dialog through Dialogs.Answer, and checks the database with scalar queries
 * afterwards. Open shows the form and hands back its query list, Select picks list rows by their
 * displayed text, and Answer fills text dialogs and chooses message box buttons. The tests cover
 * creating and renaming a periodical with its synonym and project. They also cover refusing to
 * delete periodicals that titles still cite, and the history of a periodical that was deleted or
 * updated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using DiversityWorkbench.Forms;
using DiversityWorkbench.UserControls;
using static DiversityReferences.Tests.ReferenceTests;

namespace DiversityReferences.Tests
{
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class PeriodicalTests
    {
        /// <summary>
        /// Returns the result as a string, so counts are compared with "1" rather than 1.
        /// </summary>
        private static string Scalar(string sql) => FormFunctions.SqlExecuteScalar(sql);

        /// <summary>Runs the action; a text dialog gets the text and OK, a list dialog OK, a message box its button with the text (else OK).</summary>
        internal static List<string> Answer(Action action, string text, string button = "Yes") => Dialogs.Answer(action, d =>
        {
            // A name dialog gets the text written into its private text box before it is accepted;
            // a null text leaves the box empty.
            if (d is FormGetString)
                MainWindowTests.Field<TextBox>(d, "textBox").Text = text;
            // Setting DialogResult on a form shown modally closes it, which hands control back to
            // the code waiting on the dialog.
            if (d is FormGetString || d is FormGetStringFromList)
                d.DialogResult = DialogResult.OK;
            else
            {
                // Message boxes are answered by clicking the button with the requested caption,
                // otherwise OK; if neither exists, First throws.
                var buttons = Dialogs.AllControls(d).OfType<Button>().ToList();
                (buttons.FirstOrDefault(b => b.Text == button) ?? buttons.First(b => b.Text == "OK")).PerformClick();
            }
        });

        /// <summary>
        /// Shows the form and pumps messages so its query list is loaded before the test reads it;
        /// the caller owns the returned form and disposes it.
        /// </summary>
        private static Forms.FormPeriodicals Open(out UserControlQueryList query)
        {
            var f = new Forms.FormPeriodicals(false);
            f.Show();
            Application.DoEvents();
            query = MainWindowTests.Field<UserControlQueryList>(f, "userControlQueryList");
            return f;
        }

        /// <summary>
        /// Matches on the Display column, so the same call selects by abbreviation or by full name
        /// depending on the chosen display column. Names not in the list are skipped silently, and
        /// several names stay selected together only in a multi-select list.
        /// </summary>
        private static void Select(UserControlQueryList q, params string[] abbreviations)
        {
            q.listBoxQueryResult.ClearSelected();
            for (int i = 0; i < q.listBoxQueryResult.Items.Count; i++)
                if (abbreviations.Contains(((DataRowView)q.listBoxQueryResult.Items[i])["Display"].ToString()))
                    q.listBoxQueryResult.SetSelected(i, true);
        }

        [Test]
        public void NewPeriodicalWithSynonymAndProjectIsSavedAndItsRenameReachesThem()
        {
            using (var f = Open(out var q))
            {
                // The typed text becomes the abbreviation, and the query below shows the full name
                // is set to the same text.
                Answer(() => q.toolStripButtonNew.PerformClick(), "Acta Test.");
                string id = Scalar("SELECT PeriodicalID FROM ReferencePeriodical WHERE Abbreviation = 'Acta Test.' AND FullName = 'Acta Test.'");
                Assert.That(q.listBoxQueryResult.SelectedValue?.ToString(), Is.EqualTo(id));
                Answer(() => Call(f, "toolStripButtonSynonymNew_Click", null, EventArgs.Empty), "Acta Testorum");
                // With a null text the project dialog is accepted with OK and whatever it has
                // selected.
                Answer(() => Call(f, "toolStripButtonProjectNew_Click", null, EventArgs.Empty), null);
                Assert.That(MainWindowTests.Field<ListBox>(f, "listBoxProjects").Items.Count, Is.EqualTo(1));
                var t = MainWindowTests.Field<TextBox>(f, "textBoxAbbreviation");
                t.Text = "Acta Test. N.S.";
                // An empty list means leaving the box saved the rename without raising any dialog.
                Assert.That(Answer(() => Call(f, "textBoxAbbreviation_Leave", t, EventArgs.Empty), null), Is.Empty);
                Assert.That(Scalar("SELECT Abbreviation FROM ReferencePeriodical WHERE PeriodicalID = " + id), Is.EqualTo("Acta Test. N.S."));
                // The rename must reach the synonym and project rows, which refer to the
                // periodical by abbreviation.
                Assert.That(Scalar("SELECT Abbreviation FROM ReferencePeriodicalSynonym WHERE Synonym = 'Acta Testorum'"), Is.EqualTo("Acta Test. N.S."));
                Assert.That(Scalar("SELECT COUNT(*) FROM ReferencePeriodicalProject WHERE Abbreviation = 'Acta Test. N.S.'"), Is.EqualTo("1"));
                // Creating a second periodical with the new abbreviation must fail; the last
                // dialog seen is the error message.
                Assert.That(Answer(() => q.toolStripButtonNew.PerformClick(), "Acta Test. N.S.").Last(), Does.StartWith("Create error"));
                // Any message box raised while closing gets No.
                Answer(() => f.Close(), null, "No");
            }
        }

        [Test]
        public void DeletingAPeriodicalInUseHandsItsTitlesToTheMainWindow()
        {
            // The title cites the periodical by abbreviation in its Periodical column, which is
            // what blocks the deletion.
            FormFunctions.SqlExecuteNonQuery("INSERT INTO ReferencePeriodical (Abbreviation, FullName) VALUES ('Used J.', 'Used Journal')");
            string refID = Scalar("INSERT INTO ReferenceTitle (RefType, Title, Periodical) VALUES ('JOUR', 'Used title', 'Used J.'); SELECT SCOPE_IDENTITY()");
            using (var main = new Forms.FormDiversityReferences())
            {
                Call(main, "setDatabase");
                // The periodicals form opens modally from the menu, so everything inside it has to
                // happen in the callback.
                var seen = Dialogs.Answer(() => MainWindowTests.Field<ToolStripMenuItem>(main, "periodicalsToolStripMenuItem").PerformClick(), d =>
                {
                    if (d is Forms.FormPeriodicals p)
                    {
                        var q = MainWindowTests.Field<UserControlQueryList>(p, "userControlQueryList");
                        Select(q, "Used J.");
                        // BeginInvoke queues the delete click on the periodical form's message
                        // loop, so it runs while that form is showing rather than inside this
                        // callback.
                        p.BeginInvoke((Action)(() => q.toolStripButtonDelete.PerformClick()));
                    }
                    else
                        Dialogs.AllControls(d).OfType<Button>().First(b => b.Text == "No").PerformClick();
                });
                // The delete prompt must have offered Yes, No and Cancel; the seen list is printed
                // when the assertion fails.
                Assert.That(seen.Any(s => s.StartsWith("Delete periodical: Yes No Cancel")), string.Join("; ", seen));
                // Every other dialog got No, so the periodical remains, and the main window ends
                // up listing exactly the citing title.
                Assert.That(Scalar("SELECT COUNT(*) FROM ReferencePeriodical WHERE Abbreviation = 'Used J.'"), Is.EqualTo("1"));
                Assert.That(MainWindowTests.Field<UserControlQueryList>(main, "userControlQueryList").ListOfIDs, Is.EqualTo(new[] { int.Parse(refID) }));
            }
        }

        [Test]
        public void DeletingSeveralSkipsThePeriodicalInUse()
        {
            // Two periodicals with only an abbreviation here and two with a full name below, one
            // of each pair cited by a title.
            FormFunctions.SqlExecuteNonQuery("INSERT INTO ReferencePeriodical (Abbreviation) VALUES ('Free J.'); INSERT INTO ReferencePeriodical (Abbreviation) VALUES ('Cited J.')");
            FormFunctions.SqlExecuteNonQuery("INSERT INTO ReferencePeriodical (Abbreviation, FullName) VALUES ('Free N.', 'Free Name'); INSERT INTO ReferencePeriodical (Abbreviation, FullName) VALUES ('Cited N.', 'Cited Name')");
            FormFunctions.SqlExecuteNonQuery("INSERT INTO ReferenceTitle (RefType, Title, Periodical) VALUES ('JOUR', 'Cited title', 'Cited J.'); INSERT INTO ReferenceTitle (RefType, Title, Periodical) VALUES ('JOUR', 'Cited by name', 'Cited N.')");
            using (var f = Open(out var q))
            {
                // Both are selected and deleted in one go: the free one goes, the cited one stays.
                Select(q, "Free J.", "Cited J.");
                Answer(() => q.toolStripButtonDelete.PerformClick(), null);
                // A count of 1 for the pair shows one deletion; the next query shows the survivor
                // is the cited one.
                Assert.That(Scalar("SELECT COUNT(*) FROM ReferencePeriodical WHERE Abbreviation IN ('Free J.', 'Cited J.')"), Is.EqualTo("1"));
                Assert.That(Scalar("SELECT COUNT(*) FROM ReferencePeriodical WHERE Abbreviation = 'Cited J.'"), Is.EqualTo("1"));
                // The list showing the full names deletes the periodicals behind them.
                MainWindowTests.Field<ToolStripComboBox>(q, "toolStripComboBoxDisplayColumn").SelectedIndex = 1;
                Select(q, "Free Name", "Cited Name");
                Answer(() => q.toolStripButtonDelete.PerformClick(), null);
                // The full-name pass behaves the same way: only the cited periodical remains, and
                // the list drops the deleted one.
                Assert.That(Scalar("SELECT Abbreviation FROM ReferencePeriodical WHERE Abbreviation IN ('Free N.', 'Cited N.')"), Is.EqualTo("Cited N."));
                Assert.That(q.listBoxQueryResult.Items.Cast<DataRowView>().Select(r => r["Display"].ToString()), Does.Contain("Cited Name").And.No.Contain("Free Name"));
                Answer(() => f.Close(), null, "No");
            }
        }

        [Test]
        public void HistoryOfAPeriodicalDeletedMeanwhileAsksForASelection()
        {
            FormFunctions.SqlExecuteNonQuery("INSERT INTO ReferencePeriodical (Abbreviation) VALUES ('Gone J.')");
            using (var f = Open(out var q))
            {
                // Deleting after the form has loaded leaves the row in the list while the database
                // no longer has it.
                FormFunctions.SqlExecuteNonQuery("DELETE FROM ReferencePeriodical WHERE Abbreviation = 'Gone J.'");
                Select(q, "Gone J.");
                // The message asks for a selection instead of opening the history.
                Assert.That(Answer(() => Call(f, "buttonHistory_Click", null, EventArgs.Empty), null), Is.EqualTo(new[] { ": OK" }));
                Answer(() => f.Close(), null, "No");
            }
        }

        [Test]
        public void HistoryAfterAnUpdateShowsTheOldVersionWhichCanBeRestored()
        {
            // The update after the insert leaves one logged earlier version, so the history holds
            // the current row and one updated row.
            string id = Scalar("INSERT INTO ReferencePeriodical (Abbreviation, FullName) VALUES ('Hist. J.', 'Old name'); SELECT SCOPE_IDENTITY()");
            FormFunctions.SqlExecuteNonQuery("UPDATE ReferencePeriodical SET FullName = 'New name' WHERE PeriodicalID = " + id);
            DataTable history = DiversityWorkbench.Database.DtHistory(int.Parse(id), "PeriodicalID", "ReferencePeriodical", "", false, false);
            // Rows come newest first: the current row, then the logged version with the old full
            // name.
            Assert.That(history.Rows.Cast<DataRow>().Select(r => r["LogState"] + " " + r["FullName"]), Is.EqualTo(new[] { "current New name", "U Old name" }));
            using (var f = Open(out var q))
            {
                Select(q, "Hist. J.");
                bool restored = false;
                Dialogs.Answer(() => Call(f, "buttonHistory_Click", null, EventArgs.Empty), d =>
                {
                    if (d is FormHistory h)
                    {
                        var grid = Dialogs.AllControls(h).OfType<DataGridView>().First();
                        // Row 1 is the older version, as the direct history read above shows.
                        grid.CurrentCell = grid.Rows[1].Cells[0];
                        // Restore runs from the history form's message loop, and DataRestored is
                        // read in the same queued action while the form still exists.
                        h.BeginInvoke((Action)(() => { MainWindowTests.Field<Button>(h, "buttonRestore").PerformClick(); restored = h.DataRestored; }));
                    }
                    else
                        Dialogs.AllControls(d).OfType<Button>().First(b => b.Text == "Yes").PerformClick();
                });
                // The restore must reach both the database and the text box of the still open
                // periodicals form.
                Assert.That(restored, Is.True);
                Assert.That(Scalar("SELECT FullName FROM ReferencePeriodical WHERE PeriodicalID = " + id), Is.EqualTo("Old name"));
                Assert.That(MainWindowTests.Field<TextBox>(f, "textBoxFullName").Text, Is.EqualTo("Old name"));
                Answer(() => f.Close(), null, "No");
            }
        }
    }
}
