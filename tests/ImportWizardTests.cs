/*
 * Runs the import wizard end to end. Each test writes tab-separated text to a temporary file and
 * opens the wizard for a target through the main window's private StartWizard. It then maps wizard
 * combo boxes to file columns or fixed values, calls ImportData and checks the returned summary
 * and the database rows. ImportData(true) is a test run that must write nothing. ImportData(false)
 * imports, and a failing line must leave none of its rows behind.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DiversityWorkbench.Forms;
using DiversityWorkbench.Import;
using NUnit.Framework;

namespace DiversityReferences.Tests
{
    [TestFixture, Apartment(ApartmentState.STA)]
    public class ImportWizardTests
    {
        /// <summary>
        /// Opens the wizard through the main window's StartWizard, reads the file and lets the test map and import.
        /// </summary>
        private static string Wizard(string target, string text, Func<FormWizard, string> act)
        {
            string path = Path.GetTempFileName(), result = null;
            File.WriteAllText(path, text);
            // The callback's return value leaves through result. The wizard is closed inside the
            // callback, and the main window is disposed once Answer returns.
            using (var main = new Forms.FormDiversityReferences(new string[0]))
                Dialogs.Answer(() => typeof(Forms.FormDiversityReferences).GetMethod("StartWizard", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { target }),
                    f => { var w = (FormWizard)f; w.ReadFile(path); result = act(w); w.Close(); });
            return result;
        }

        private static void Map(Form f, string name, string item)
        {
            // Find searches all nested controls, and Single throws if the name is missing or
            // repeated, so a renamed mapping control fails here. Names are a file: or fixed:
            // prefix followed by table and column.
            var c = (ComboBox)f.Controls.Find(name, true).Single();
            // The first item whose text contains the fragment is selected, so "Keyword (" picks
            // the element item starting with that label. When none matches, FindIndex gives -1,
            // which leaves the box without a selection instead of failing.
            c.SelectedIndex = c.Items.Cast<object>().ToList().FindIndex(i => i.ToString().Contains(item));
        }

        private static string Scalar(string sql) => FormFunctions.SqlExecuteScalar(sql);

        [Test]
        public void KeywordTypesAreImported()
        {
            // A header line plus three data lines; the summary counts only data lines, giving "3
            // of 3".
            string r = Wizard("Keyword type", "Label\tShort\nWizard soil\tSoil\nWizard habitat\tHab\nWizard method\tMeth\n", w =>
            {
                Map(w, "file:ReferenceDescriptorElement.ElementLabel", "Label");
                Map(w, "file:ReferenceDescriptorElement.ElementAbbrev", "Short");
                return w.ImportData(false);
            });
            Assert.That(r, Does.StartWith("Imported 3 of 3 lines"));
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceDescriptorElement WHERE ElementLabel IN ('Wizard soil', 'Wizard habitat', 'Wizard method')"), Is.EqualTo("3"));
            Assert.That(Scalar("SELECT ElementAbbrev FROM ReferenceDescriptorElement WHERE ElementLabel = 'Wizard habitat'"), Is.EqualTo("Hab"));
        }

        [Test]
        public void PeriodicalIsImportedWithSynonymAndProject()
        {
            string r = Wizard("Periodical", "Abbrev\tName\tSyn\nJ. Wiz. Imp.\tJournal of Wizard Imports\tJWI\n", w =>
            {
                Map(w, "file:ReferencePeriodical.Abbreviation", "Abbrev");
                Map(w, "file:ReferencePeriodical.FullName", "Name");
                Map(w, "file:ReferencePeriodicalSynonym.Synonym", "Syn");
                return w.ImportData(false);
            });
            Assert.That(r, Does.StartWith("Imported 1 of 1 lines"));
            Assert.That(Scalar("SELECT FullName FROM ReferencePeriodical WHERE Abbreviation = 'J. Wiz. Imp.'"), Is.EqualTo("Journal of Wizard Imports"));
            Assert.That(Scalar("SELECT Abbreviation FROM ReferencePeriodicalSynonym WHERE Synonym = 'JWI'"), Is.EqualTo("J. Wiz. Imp."));
            // No column maps a project, yet the new periodical is expected in project 1.
            Assert.That(Scalar("SELECT ProjectID FROM ReferencePeriodicalProject WHERE Abbreviation = 'J. Wiz. Imp.'"), Is.EqualTo("1"));
        }

        [Test]
        public void ReferenceIsImportedWithAuthorAndKeyword()
        {
            string r = Wizard("Reference", "Title\tYear\tAuthor\tKeyword\nWizard reference\t2001\tMiller, A.\tsoil\n", w =>
            {
                // A fixed mapping gives every line the same RefType, chosen by the item containing
                // "(JOUR)".
                Map(w, "fixed:ReferenceTitle.RefType", "(JOUR)");
                Map(w, "file:ReferenceTitle.DateYear", "Year");
                Map(w, "file:ReferenceRelator.Name", "Author");
                Map(w, "file:ReferenceDescriptor.Content", "Keyword");
                Map(w, "fixed:ReferenceDescriptor.ElementID", "Keyword (");
                return w.ImportData(false);
            });
            Assert.That(r, Does.StartWith("Imported 1 of 1 lines"));
            // Title is never mapped by the test, yet the row is looked up by its title, so the
            // wizard is expected to match the Title header itself.
            string id = Scalar("SELECT RefID FROM ReferenceTitle WHERE Title = 'Wizard reference' AND RefType = 'JOUR' AND DateYear = 2001");
            // Neither Role nor Sequence is mapped; the importer is expected to store aut and 1 for
            // the single author.
            Assert.That(Scalar("SELECT Name + '|' + Role + '|' + CAST(Sequence AS varchar) FROM ReferenceRelator WHERE RefID = " + id), Is.EqualTo("Miller, A.|aut|1"));
            Assert.That(Scalar("SELECT Content FROM ReferenceDescriptor D INNER JOIN ReferenceDescriptorElement E ON D.ElementID = E.ElementID WHERE E.ElementLabel = 'Keyword' AND D.RefID = " + id), Is.EqualTo("soil"));
        }

        [Test]
        public void MappingWithoutRequiredColumnIsRefused()
        {
            // Nothing is mapped, so the RefType required for ReferenceTitle is missing. The
            // summary must name it, and no row may be written.
            string r = Wizard("Reference", "Title\nRefused title\n", w => w.ImportData(false));
            Assert.That(r, Does.StartWith("Import refused").And.Contains("RefType"));
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceTitle WHERE Title = 'Refused title'"), Is.EqualTo("0"));
        }

        [Test]
        public void TestWritesNothingAndAFailedLineLeavesNoPart()
        {
            string test = null, afterTest = null;
            string r = Wizard("Reference", "Title\tAuthor\tSeq\nWizline ok\tA\t1\nWizline bad\tB\tx\n", w =>
            {
                Map(w, "fixed:ReferenceTitle.RefType", "(BOOK)");
                Map(w, "file:ReferenceRelator.Name", "Author");
                Map(w, "file:ReferenceRelator.Sequence", "Seq");
                test = w.ImportData(true);
                // Counted between the two runs to show that the test run wrote nothing.
                afterTest = Scalar("SELECT COUNT(*) FROM ReferenceTitle WHERE Title LIKE 'Wizline %'");
                return w.ImportData(false);
            });
            Assert.That(test, Does.StartWith("Test: 1 of 2 lines can be imported").And.Contains("Line 3:"));
            Assert.That(afterTest, Is.EqualTo("0"));
            Assert.That(r, Does.StartWith("Imported 1 of 2 lines"));
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceTitle WHERE Title LIKE 'Wizline %'"), Is.EqualTo("1"));
            // The bad line's title is absent as well, so its ReferenceTitle row is not kept when
            // its relator row fails.
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceTitle WHERE Title = 'Wizline bad'"), Is.EqualTo("0"));
        }
    }
}
