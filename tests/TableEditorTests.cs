/*
 * Drives FormTableEditor through the main window's menu items against the live database. Each test
 * inserts its own references with Ref, and Edit limits the main window's query list to those ids
 * and clicks the menu item. Inside the dialog callback it edits the editor's grid, saves through
 * the editor's tool strip and closes every dialog, and can then hand the main window to a
 * follow-up check. Assertions read the database directly through FormFunctions. One test switches
 * to a reader login and must restore the default connection in finally, so that later tests keep
 * full rights.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using DiversityWorkbench.Forms;

namespace DiversityReferences.Tests
{
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class TableEditorTests
    {
        /// <summary>
        /// Inserts a journal reference and returns its new RefID as text, which callers splice into
        /// IN lists and SQL.
        /// </summary>
        private static string Ref(string title) => FormFunctions.SqlExecuteScalar("INSERT INTO ReferenceTitle (RefType, Title) VALUES ('JOUR', '" + title + "'); SELECT SCOPE_IDENTITY()");

        /// <summary>Lists the references in the main window, opens the editor through its menu item, edits the grid and saves; returns the dialogs seen.
        /// With <paramref name="shown"/> the main window shows the reference first and hands itself to it once the editor is closed.</summary>
        private static List<string> Edit(string menuItem, string ids, Action<DataGridView> edit, Action<Forms.FormDiversityReferences> shown = null)
        {
            // The main window is disposed when Edit returns, after shown has run.
            using (var f = new Forms.FormDiversityReferences())
            {
                var q = MainWindowTests.Field<DiversityWorkbench.UserControls.UserControlQueryList>(f, "userControlQueryList");
                q.IsPredefinedQuery = true;
                // The id text goes straight into an IN clause, so ids is a comma-separated list of
                // RefIDs.
                q.setQueryConditions("t", "ReferenceTitle", " WHERE RefID IN (" + ids + ")", "d");
                // fillReference takes one id, so when shown is given the list must hold a single
                // RefID.
                if (shown != null)
                    ReferenceTests.Call(f, "fillReference", int.Parse(ids));
                var item = MainWindowTests.Field<ToolStripMenuItem>(f, menuItem);
                // Fails early if the menu item is not available for the listed references.
                Assert.That(item.Available, Is.True);
                // Every dialog is closed after it is handled, so message boxes cannot block; only
                // the table editor is edited and saved before it closes.
                List<string> seen = Dialogs.Answer(() => item.PerformClick(), d =>
                {
                    if (d is FormTableEditor t)
                    {
                        edit((DataGridView)Dialogs.AllControls(t).First(c => c is DataGridView));
                        ((ToolStrip)Dialogs.AllControls(t).First(c => c is ToolStrip)).Items["toolStripButtonSave"].PerformClick();
                    }
                    d.Close();
                });
                shown?.Invoke(f);
                return seen;
            }
        }

        [Test]
        public void AuthorRoleChosenInItsComboBoxIsSaved()
        {
            string a = Ref("Editor test A"), b = Ref("Editor test B");
            // Each reference gets one author, so the author editor is expected to list exactly two
            // rows.
            FormFunctions.SqlExecuteNonQuery("INSERT INTO ReferenceRelator (RefID, Role, Sequence, Name) VALUES (" + a + ", 'aut', 1, 'Miller'); INSERT INTO ReferenceRelator (RefID, Role, Sequence, Name) VALUES (" + b + ", 'aut', 1, 'Smith')");
            int rows = 0; object shown = null;
            var seen = Edit("authorToolStripMenuItem", a + "," + b, g =>
            {
                rows = g.Rows.Count;
                DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Name"].Value == "Smith");
                // The RefID column is expected to display the reference title rather than the
                // number.
                shown = row.Cells["RefID"].FormattedValue;
                g.CurrentCell = row.Cells["Role"];
                // BeginEdit(true) opens the combo box editing control, whose SelectedValue picks
                // the new role.
                if (g.BeginEdit(true))
                    ((ComboBox)g.EditingControl).SelectedValue = "edt";
            });
            // Only the editor itself is expected to open, and the joined texts show any extra
            // dialog in the failure message.
            Assert.That(seen.Count, Is.EqualTo(1), string.Join("; ", seen));
            Assert.That(new object[] { rows, shown }, Is.EqualTo(new object[] { 2, "Editor test B" }));
            Assert.That(FormFunctions.SqlExecuteScalar("SELECT Role FROM ReferenceRelator WHERE RefID = " + b), Is.EqualTo("edt"));
            // Only the edited reference may change its role.
            Assert.That(FormFunctions.SqlExecuteScalar("SELECT Role FROM ReferenceRelator WHERE RefID = " + a), Is.EqualTo("aut"));
        }

        [Test]
        public void ShownReferenceChangedInTheEditorIsShownAnewAndSavesAfterwards()
        {
            string id = Ref("Editor test D");
            object volume = null;
            List<string> afterwards = null;
            Edit("referenceToolStripMenuItem", id, g =>
            {
                // Sets Volume while the main window already shows the same reference.
                g.CurrentCell = g.Rows[0].Cells["Volume"];
                if (g.BeginEdit(true))
                    g.EditingControl.Text = "46";
            }, f =>
            {
                // After the editor closes, the main window's dataset must already hold the new
                // volume, so the reference was reloaded.
                DataRow title = MainWindowTests.Field<DataSetReference>(f, "dataSetReference").ReferenceTitle.Rows[0];
                volume = title["Volume"];
                title["DateDay"] = 5;
                // A further change must then save through updateReference without any dialog,
                // leaving both values in the database.
                afterwards = Dialogs.Answer(() => ReferenceTests.Call(f, "updateReference", false));
            });
            Assert.That(volume, Is.EqualTo("46"));
            Assert.That(afterwards, Is.Empty);
            Assert.That(FormFunctions.SqlExecuteScalar("SELECT Volume + '|' + CAST(DateDay AS VARCHAR) FROM ReferenceTitle WHERE RefID = " + id), Is.EqualTo("46|5"));
        }

        [Test]
        public void EditorOfATableWithoutTheUpdateRightIsReadOnly()
        {
            // An editor may update the references but not the keyword types.
            FormFunctions.SqlExecuteNonQuery("EXEC sp_addrolemember 'DiversityReferencesEditor', '" + ServerFixture.Reader + "'");
            // The reference is created on the default connection before switching to the reader
            // login.
            string id = Ref("Editor test E");
            bool editable = true;
            // Reconnects as the reader, who is now also an editor; finally returns to the default
            // login so other tests keep its rights.
            ServerFixture.Connect(ServerFixture.DatabaseName, ServerFixture.ReaderPassword, ServerFixture.Reader);
            try
            {
                Edit("keywordTypeToolStripMenuItem", id, g =>
                {
                    g.CurrentCell = g.Rows[0].Cells["ElementLabel"];
                    // BeginEdit returns false when the cell cannot be edited, which the test
                    // expects for ElementLabel here.
                    editable = g.BeginEdit(true);
                });
            }
            finally { ServerFixture.Connect(ServerFixture.DatabaseName); }
            Assert.That(editable, Is.False);
        }

        [Test]
        public void LockedIdColumnStaysAsItWas()
        {
            // Inserts its own keyword type and keeps its id as text for matching grid rows.
            string id = FormFunctions.SqlExecuteScalar("INSERT INTO ReferenceDescriptorElement (ElementLabel) VALUES ('Habitat'); SELECT SCOPE_IDENTITY()");
            bool idEditable = true;
            Edit("keywordTypeToolStripMenuItem", Ref("Editor test C"), g =>
            {
                DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ElementID"].Value.ToString() == id);
                g.CurrentCell = row.Cells["ElementID"];
                // The id cell is expected to refuse editing; if it opened anyway, 999 would be
                // typed so the change shows up.
                idEditable = g.BeginEdit(true);
                if (idEditable)
                    g.EditingControl.Text = "999";
                g.CurrentCell = row.Cells["ElementLabel"];
                // The label in the same row is changed so that the save writes this row.
                if (g.BeginEdit(true))
                    g.EditingControl.Text = "Habitat type";
            });
            Assert.That(idEditable, Is.False);
            // The renamed row must still have its original ElementID.
            Assert.That(FormFunctions.SqlExecuteScalar("SELECT ElementID FROM ReferenceDescriptorElement WHERE ElementLabel = 'Habitat type'"), Is.EqualTo(id));
        }
    }
}
