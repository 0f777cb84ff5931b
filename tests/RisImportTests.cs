/*
 * Tests the import of RIS files. Ris writes lines to temporary files that are removed after the
 * fixture, and Import calls ReferenceImport with fixed settings and returns the ids it touched.
 * The assertions read the stored titles, relators, keywords, notes and availabilities. One test
 * goes through the main window menu and the import form; the others call the importer directly to
 * check updating by source and ID, tag mapping, user-defined columns and private imports.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using DiversityWorkbench.Forms;
using static DiversityReferences.Tests.ReferenceTests;

namespace DiversityReferences.Tests
{
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class RisImportTests
    {
        private static string Scalar(string sql) => FormFunctions.SqlExecuteScalar(sql);

        /// <summary>
        /// Static so the one-time teardown can delete every file written by any test of the
        /// fixture.
        /// </summary>
        private static readonly List<string> _Files = new List<string>();

        private static string Ris(params string[] lines)
        {
            // A new GUID per file keeps names unique across tests and runs.
            string file = Path.Combine(Path.GetTempPath(), "ris-" + Guid.NewGuid().ToString("N") + ".ris");
            File.WriteAllLines(file, lines);
            _Files.Add(file);
            return file;
        }

        [OneTimeTearDown]
        public void DeleteFiles() => _Files.ForEach(File.Delete);

        /// <summary>
        /// Every call passes the same fixed values for the arguments between file and update;
        /// userDefined and mapping may be null.
        /// </summary>
        private static HashSet<int> Import(string source, string file, bool isPrivate, bool update, List<string> userDefined, Dictionary<string, int> mapping) =>
            new ReferenceImport().ImportDataFromRisFile(source, file, isPrivate, 1, 0, "", "en", "en", ";", update, userDefined, mapping);

        [Test]
        public void RisFileImportedThroughMenuIsListedAsImportResults()
        {
            // The first record has an address after the first author, an abstract continued on an
            // indented line, two availabilities split by a semicolon and an unknown tag. The
            // second record has no closing ER line.
            string file = Ris("TY  - JOUR", "AU  - Doe, J.", "AD  - Berlin", "AU  - Roe, R.", "TI  - Mosses of the Alps", "JO  - Alp. Bot.",
                "PY  - 2001/05//", "KW  - moss", "KW  - Alps", "AB  - Mosses were counted", "  on ten summits.", "AV  - Shelf A; Library B",
                "XX  - an unknown tag", "ER  - ", "", "TY  - BOOK", "AU  - Poe, E.", "TI  - Lichens", "KW  - lichen", "N2  - A book.", "AV  - Shelf C");
            using (var main = new Forms.FormDiversityReferences())
            {
                Call(main, "setDatabase");
                Forms.FormImport import = null;
                Dialogs.Answer(() => Call(main, "importRisToolStripMenuItem_Click", null, EventArgs.Empty), d =>
                {
                    // Dialogs other than the import form are closed unanswered.
                    if (!(d is Forms.FormImport)) { d.Close(); return; }
                    import = (Forms.FormImport)d;
                    MainWindowTests.Field<ComboBox>(d, "comboBoxSource").Text = "Menu test";
                    MainWindowTests.Field<TextBox>(d, "textBoxFileName").Text = file;
                    MainWindowTests.Field<ComboBox>(d, "comboBoxLanguageDescriptors").SelectedValue = "de";
                    // Start and close are queued on the import form's message loop so they run
                    // while it is showing.
                    d.BeginInvoke((Action)(() => { Call(d, "buttonStart_Click", null, EventArgs.Empty); d.Close(); }));
                });
                Assert.That(import.ImportList.Count, Is.EqualTo(2));
                var list = MainWindowTests.Field<DiversityWorkbench.UserControls.UserControlQueryList>(main, "userControlQueryList");
                // After the import, the main window's list shows the imported titles under an
                // import results header.
                Assert.That(MainWindowTests.Field<Label>(list, "labelHeader").Text, Does.StartWith("Import results: 2"));
                Assert.That(list.listBoxQueryResult.Items.Count, Is.EqualTo(2));
            }
            string id = Scalar("SELECT RefID FROM ReferenceTitle WHERE ImportedFrom = N'Menu test' AND Title = N'Mosses of the Alps'");
            // The date "2001/05//" gives year 2001 and month 5, the journal abbreviation goes into
            // Periodical, and the cached description is built from the authors, year and title.
            Assert.That(Scalar("SELECT RefType + '|' + Periodical + '|' + CAST(DateMonth AS nvarchar(5)) + '|' + RefDescription_Cache FROM ReferenceTitle WHERE RefID = " + id),
                Is.EqualTo("JOUR|Alp. Bot.|5|Doe, J.; Roe, R. (2001): Mosses of the Alps"));
            // The address belongs to the author it follows, the one at sequence 1.
            Assert.That(Scalar("SELECT Address FROM ReferenceRelator WHERE Sequence = 1 AND RefID = " + id), Is.EqualTo("Berlin"));
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceRelator WHERE RefID = " + id), Is.EqualTo("2"));
            // Keywords take the language chosen in the form's descriptor box.
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceDescriptor WHERE Language = 'de' AND RefID = " + id), Is.EqualTo("2"));
            // The continued line is joined to the abstract with a space, and the note carries the
            // language "en".
            Assert.That(Scalar("SELECT Language + ': ' + Content FROM ReferenceNote WHERE RefID = " + id), Is.EqualTo("en: Mosses were counted on ten summits."));
            // The semicolon splits the availability field into two rows.
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceAvailability WHERE Availability IN (N'Shelf A', N'Library B') AND RefID = " + id), Is.EqualTo("2"));
            // Exactly one periodical row exists for the journal abbreviation after the import.
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferencePeriodical WHERE Abbreviation = N'Alp. Bot.'"), Is.EqualTo("1"));
            // The unterminated second record is still imported, with its N2 text as a note.
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceTitle T INNER JOIN ReferenceNote N ON N.RefID = T.RefID WHERE T.RefType = 'BOOK' AND T.ImportedFrom = N'Menu test'"), Is.EqualTo("1"));
        }

        [Test]
        public void OlderImportFormKeepsTheChoiceOfEachLanguageBox()
        {
            using (var f = new FormImport())
            {
                f.Show();
                MainWindowTests.Field<ComboBox>(f, "comboBoxLanguageDescriptors").SelectedValue = "de";
                // Choosing the descriptor language leaves the language code box at "en".
                Assert.That(MainWindowTests.Field<ComboBox>(f, "comboBoxLanguageCode").SelectedValue, Is.EqualTo("en"));
            }
        }

        [Test]
        public void UpdateExistingUpdatesTheTitlesOfTheSourceInsteadOfAddingThem()
        {
            // One record has ID 7, the other has no ID.
            string first = Ris("TY  - JOUR", "ID  - 7", "AU  - Doe, J.", "TI  - Old title", "KW  - moss", "ER  -", "TY  - ABST", "TI  - No ID", "ER  -");
            HashSet<int> added = Import("Update test", first, false, false, null, null);
            string second = Ris("TY  - JOUR", "ID  - 7", "AU  - Doe, J.", "AU  - Roe, R.", "TI  - New title", "KW  - moss", "ER  -", "TY  - ABST", "TI  - No ID", "ER  -");
            // Importing again from the same source with update set returns the same ids instead of
            // new ones.
            HashSet<int> updated = Import("Update test", second, false, true, null, null);
            Assert.That(updated, Is.EquivalentTo(added));
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceTitle WHERE ImportedFrom = N'Update test'"), Is.EqualTo("2"));
            Assert.That(Scalar("SELECT Title FROM ReferenceTitle WHERE ImportedFrom = N'Update test' AND ImportedID = N'7'"), Is.EqualTo("New title"));
            // The ABST record is stored as GEN.
            Assert.That(Scalar("SELECT RefType FROM ReferenceTitle WHERE ImportedFrom = N'Update test' AND Title = N'No ID'"), Is.EqualTo("GEN"));
            string id = Scalar("SELECT RefID FROM ReferenceTitle WHERE ImportedFrom = N'Update test' AND ImportedID = N'7'");
            // Relators follow the second file, while the keyword is not doubled.
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceRelator WHERE RefID = " + id), Is.EqualTo("2"));
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceDescriptor WHERE RefID = " + id), Is.EqualTo("1"));
            // Without update the same file adds new references that share no id with the first
            // import.
            Assert.That(Import("Update test", second, false, false, null, null).Intersect(added), Is.Empty);
        }

        [Test]
        public void MappedTagsPrivateKeywordsAndUserDefinedColumns()
        {
            // The element abbreviated Taxon, to which the KT tag is mapped below.
            int taxon = int.Parse(Scalar("SELECT ElementID FROM ReferenceDescriptorElement WHERE ElementAbbrev = N'Taxon'"));
            string file = Ris("TY  - JOUR", "TI  - Mapped", "KW  - moss", "KT  - Bryum", "U1  - misc", "U2  - Cabinet 3", "ER  -");
            // U1 goes to the first listed column and U2 to the second, as the assertions show.
            var userDefined = new List<string> { "ReferenceTitle.Miscellaneous2", "ReferenceAvailability.Availability" };
            int id = Import("Mapping test", file, false, false, userDefined, new Dictionary<string, int> { { "KT", taxon } }).Single();
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceDescriptor WHERE Content = N'Bryum' AND ElementID = " + taxon + " AND RefID = " + id), Is.EqualTo("1"));
            Assert.That(Scalar("SELECT Miscellaneous2 FROM ReferenceTitle WHERE RefID = " + id), Is.EqualTo("misc"));
            Assert.That(Scalar("SELECT Availability FROM ReferenceAvailability WHERE RefID = " + id), Is.EqualTo("Cabinet 3"));

            // A private import puts keywords in the private descriptor table and leaves UserDef1
            // empty.
            int privateID = Import("Private test", file, true, false, null, null).Single();
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceDescriptor WHERE RefID = " + privateID), Is.EqualTo("0"));
            Assert.That(Scalar("SELECT Content FROM ReferencePrivateDescriptor WHERE RefID = " + privateID), Is.EqualTo("moss"));
            Assert.That(Scalar("SELECT UserDef1 FROM ReferenceTitle WHERE RefID = " + privateID), Is.EqualTo(""));
        }
    }
}
