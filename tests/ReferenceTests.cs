/*
 * Exercises the main reference window end to end. It creates, saves, reloads, undoes and deletes a
 * reference with its parts, types into the detail panel so that only what changed is saved, and
 * checks the read-only state on a database version mismatch. Handlers and private methods are
 * invoked by name through Call, and results are read back with scalar queries. ConnectedMainWindow
 * and Call are shared with the other fixtures.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using DiversityWorkbench.Forms;

namespace DiversityReferences.Tests
{
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class ReferenceTests
    {
        /// <summary>
        /// GetMethod throws when the name is overloaded and returns null when it is missing, making
        /// Invoke throw. An exception inside the method arrives wrapped in a
        /// TargetInvocationException, and the arguments must match the parameters in number and
        /// type.
        /// </summary>
        internal static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        /// <summary>
        /// The window is not shown; the caller owns it and disposes it.
        /// </summary>
        internal static Forms.FormDiversityReferences ConnectedMainWindow()
        {
            var f = new Forms.FormDiversityReferences();
            Call(f, "setDatabase");
            return f;
        }

        private static string Scalar(string sql) => FormFunctions.SqlExecuteScalar(sql);

        [Test]
        public void NewReferenceWithPartsIsSavedAndReloadedThenDeleted()
        {
            using (var f = ConnectedMainWindow())
            {
                // The RefID is read from the first title row and used for every check below.
                Call(f, "newReference");
                var ds = MainWindowTests.Field<DataSetReference>(f, "dataSetReference");
                int id = (int)ds.ReferenceTitle.Rows[0]["RefID"];
                ds.ReferenceTitle.Rows[0]["Title"] = "On saving";
                ds.ReferenceTitle.Rows[0]["DateYear"] = 2001;
                // Two relator rows are added, and the names are written into the dataset rows
                // rather than typed into text boxes.
                Call(f, "toolStripButtonRelatorAdd_Click", null, EventArgs.Empty);
                Call(f, "toolStripButtonRelatorAdd_Click", null, EventArgs.Empty);
                ds.ReferenceRelator.Rows[0]["Name"] = "Doe, J.";
                ds.ReferenceRelator.Rows[1]["Name"] = "Roe, R.";
                Call(f, "toolStripButtonKeywordsAdd_Click", null, EventArgs.Empty);
                Call(f, "toolStripButtonNoteAdd_Click", null, EventArgs.Empty);
                ds.ReferenceNote.Rows[0]["Content"] = "An abstract";
                // One save writes the title together with all parts added above.
                Call(f, "updateReference", false);

                // Reloading replaces the dataset contents, so the checks below read what the
                // database holds.
                Call(f, "fillReference", id);
                Assert.That(ds.ReferenceTitle.Rows[0]["Title"], Is.EqualTo("On saving"));
                Assert.That(ds.ReferenceRelator.Rows.Count, Is.EqualTo(2));
                Assert.That(ds.ReferenceDescriptor.Rows.Count, Is.EqualTo(1));
                Assert.That(ds.ReferenceNote.Rows[0]["Content"], Is.EqualTo("An abstract"));
                // The cached description joins the author names with a semicolon, adds the year in
                // brackets and a colon, then the title.
                Assert.That(Scalar("SELECT RefDescription_Cache FROM ReferenceTitle WHERE RefID = " + id), Is.EqualTo("Doe, J.; Roe, R. (2001): On saving"));

                ds.ReferenceTitle.Rows[0]["Title"] = "Changed";
                // Undo brings back the last saved title, not the unsaved change.
                Call(f, "undoReference");
                Assert.That(ds.ReferenceTitle.Rows[0]["Title"], Is.EqualTo("On saving"));

                // The delete confirmation is answered with the button whose caption contains Yes;
                // the relators go with the title.
                Dialogs.Answer(() => Call(f, "deleteReference"), d => Dialogs.AllControls(d).OfType<Button>().First(b => b.Text.Contains("Yes")).PerformClick());
                Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceTitle WHERE RefID = " + id), Is.EqualTo("0"));
                Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceRelator WHERE RefID = " + id), Is.EqualTo("0"));
            }
        }

        [Test]
        public void PanelStoresWhatIsTypedAndChosenShowsEachReferenceAndLeavesAnUntouchedOneAlone()
        {
            // One reference with volume, publisher, abstract and keyword, and a bare one with only
            // a title.
            int full = int.Parse(Scalar("INSERT INTO ReferenceTitle (RefType, Title, Volume, Publisher) VALUES ('BOOK', 'Full', '12', 'Springer'); SELECT SCOPE_IDENTITY()"));
            FormFunctions.SqlExecuteNonQuery("INSERT INTO ReferenceNote (RefID, Language, Content) VALUES (" + full + ", 'en', 'An abstract')");
            FormFunctions.SqlExecuteNonQuery("INSERT INTO ReferenceDescriptor (RefID, ElementID, Content) VALUES (" + full + ", 1, 'Bryum')");
            int bare = int.Parse(Scalar("INSERT INTO ReferenceTitle (RefType, Title) VALUES ('BOOK', 'Bare'); SELECT SCOPE_IDENTITY()"));
            using (var f = new Forms.FormDiversityReferences())
            {
                // The form is shown first so the bound boxes can be read and typed into.
                f.Show();
                Call(f, "setDatabase");
                TextBox Box(string name) => MainWindowTests.Field<TextBox>(f, name);
                // Selecting a page and pumping messages shows its controls before the test uses
                // them.
                void Tab(string page) { MainWindowTests.Field<TabControl>(f, "tabControlReferenceDetails").SelectedTab = MainWindowTests.Field<TabPage>(f, page); Application.DoEvents(); }
                Tab("tabPageAbstracts");
                Call(f, "fillReference", full);
                // Loading the bare reference right after the full one must clear every box the
                // full one filled.
                Call(f, "fillReference", bare);
                Application.DoEvents();
                Assert.That(Box("textBoxVolume").Text + Box("textBoxPublisher").Text + Box("textBoxNoteContent").Text, Is.Empty);
                // Saving an untouched reference writes no row to its log table.
                Call(f, "updateReference", false);
                Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceTitle_log WHERE RefID = " + bare), Is.EqualTo("0"));

                Tab("tabPageAuthors");
                Call(f, "toolStripButtonRelatorAdd_Click", null, EventArgs.Empty);
                Box("textBoxRelatorName").Text = "D";
                // The name is edited twice in turn; only the last text is expected in the
                // database.
                Box("textBoxRelatorName").Text = "Doe";
                // A non-numeric year ends up as NULL, as the assertion below shows.
                Box("textBoxDateYear").Text = "x";
                MainWindowTests.Field<ComboBox>(f, "comboBoxRefType").SelectedValue = "JOUR";
                Call(f, "updateReference", false);
                Tab("tabPageNotes");
                Box("textBoxPrivateNote").Text = "Mine";
                Call(f, "updateReference", false);

                // Back to the full reference to change the language of its keyword and its
                // abstract on their own tabs.
                Call(f, "fillReference", full);
                Tab("tabPageDescriptors");
                MainWindowTests.Field<ComboBox>(f, "comboBoxKeywordsLanguage").SelectedValue = "la";
                Tab("tabPageAbstracts");
                MainWindowTests.Field<ComboBox>(f, "comboBoxNoteLanguage").SelectedValue = "de";
                Call(f, "updateReference", false);
            }
            // Checked after the window is disposed: "la" and "de" concatenated give "lade".
            Assert.That(Scalar("SELECT Language FROM ReferenceDescriptor WHERE RefID = " + full) + Scalar("SELECT Language FROM ReferenceNote WHERE RefID = " + full), Is.EqualTo("lade"));
            Assert.That(Scalar("SELECT Name FROM ReferenceRelator WHERE RefID = " + bare), Is.EqualTo("Doe"));
            Assert.That(Scalar("SELECT RefType + '|' + ISNULL(CAST(DateYear AS VARCHAR), 'NULL') + '|' + ISNULL(Volume, 'NULL') FROM ReferenceTitle WHERE RefID = " + bare), Is.EqualTo("JOUR|NULL|NULL"));
            Assert.That(Scalar("SELECT Content FROM ReferencePrivateNote WHERE RefID = " + bare), Is.EqualTo("Mine"));
        }

        [Test]
        public void DatabaseWithoutTheTablesOffersTheUpdate()
        {
            // A fresh database has none of the application's tables.
            FormFunctions.SqlExecuteNonQuery("CREATE DATABASE [DiversityReferences_Old]");
            ServerFixture.Connect("DiversityReferences_Old");
            try
            {
                using (var f = ConnectedMainWindow())
                {
                    // The update menu item is offered, and the read-only box names the version
                    // mismatch.
                    Assert.That(MainWindowTests.Field<ToolStripItem>(f, "updateDatabaseToolStripMenuItem").Available, Is.True);
                    Assert.That(MainWindowTests.Field<ToolStripItem>(f, "toolStripTextBoxReadOnly").ToolTipText, Is.EqualTo("Database version mismatch"));
                }
            }
            finally
            {
                // Reconnects to the fixture database even when an assertion failed, so later tests
                // do not run against the empty one.
                ServerFixture.Connect(ServerFixture.DatabaseName);
            }
        }

        [Test]
        public void ReadOnlyDatabaseVersionLocksThePanel()
        {
            using (var f = ConnectedMainWindow())
            {
                f.DatabaseVersionMismatch = true;
                // setReadOnlyState is called after the flag is set so the panel reflects it.
                Call(f, "setReadOnlyState");
                Assert.That(MainWindowTests.Field<Control>(f, "tableLayoutPanelReferenceTitle").Enabled, Is.False);
                Assert.That(MainWindowTests.Field<ToolStripItem>(f, "toolStripTextBoxReadOnly").ToolTipText, Is.EqualTo("Database version mismatch"));
            }
        }
    }
}
