/*
 * Checks the reference type form: adding a type through the main window menu, refusing a label
 * that already exists, and saving label edits on closing. Closing is tried both when the row was
 * changed in the database meanwhile and when it was not. Grid reads the form's private grid, and
 * Edit types into a cell through the editing control the way a user would. Results are read from
 * the dataset, the query list and the database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using DiversityWorkbench.Forms;

namespace DiversityReferences.Tests
{
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class ReferenceTypeTests
    {
        private static string Scalar(string sql) => FormFunctions.SqlExecuteScalar(sql);

        private static DataGridView Grid(Form f) => MainWindowTests.Field<DataGridView>(f, "dataGridViewReferenceType");

        /// <summary>Types a label into the cell of the type's row as the user does.</summary>
        private static void Edit(Form f, string label, string column, string text)
        {
            DataGridView g = Grid(f);
            // Finds the row by its label column; First throws when no row carries that label.
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["labelDataGridViewTextBoxColumn"].Value == label);
            g.CurrentCell = row.Cells[column];
            // BeginEdit with true selects the cell's text, so setting the editing control's text
            // replaces it, and EndEdit commits it to the cell.
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            g.EndEdit();
        }

        [Test]
        public void TypeAddedFromTheMenuGetsItsCodeAndTheUserDefLabelIsSavedWithOK()
        {
            using (var main = new Forms.FormDiversityReferences())
            {
                ReferenceTests.Call(main, "setDatabase");
                object selected = null;
                // The type form opens modally from the menu, so its steps are queued onto its own
                // message loop.
                var seen = Dialogs.Answer(() => MainWindowTests.Field<ToolStripMenuItem>(main, "referenceTypesToolStripMenuItem").PerformClick(), d =>
                {
                    if (d is Forms.FormReferenceType t)
                        t.BeginInvoke((Action)(() =>
                        {
                            // Adding asks for a name in a separate dialog, which the else branch
                            // answers.
                            ReferenceTests.Call(t, "buttonAdd_Click", null, EventArgs.Empty);
                            // The first cell of the selected row holds the new type's code,
                            // checked below.
                            selected = Grid(t).SelectedRows[0].Cells[0].Value;
                            Edit(t, "Field notebook", "userDef1DataGridViewTextBoxColumn", "Collector");
                            // Clicking OK ends the form; the saved label is checked after the
                            // window is disposed.
                            MainWindowTests.Field<DiversityWorkbench.UserControls.UserControlDialogPanel>(t, "userControlDialogPanel").buttonOK.PerformClick();
                        }));
                    else
                    {
                        // Only the name dialog gets a text; every other dialog is accepted with
                        // OK.
                        if (d.Text == "New reference type")
                            MainWindowTests.Field<TextBox>(d, "textBox").Text = "Field notebook";
                        d.DialogResult = DialogResult.OK;
                    }
                });
                // Three dialogs in all are expected; the seen list is printed when the count
                // differs.
                Assert.That(seen.Count, Is.EqualTo(3), string.Join("; ", seen));
                Assert.That(selected, Is.EqualTo("FIELDNOTEB"));
                // The new code must reach both the main window's type list and the values offered
                // by the RefType query condition.
                Assert.That(MainWindowTests.Field<DataSetReference>(main, "dataSetReference").Ref_Type_Enum.Select("RefType = 'FIELDNOTEB'"), Has.Length.EqualTo(1));
                Assert.That(MainWindowTests.Field<DiversityWorkbench.UserControls.UserControlQueryList>(main, "userControlQueryList").QueryConditions
                    .Single(c => c.Column == "RefType").dtValues.Select("Value = 'FIELDNOTEB'"), Has.Length.EqualTo(1));
            }
            Assert.That(Scalar("SELECT Label + '|' + UserDef1 FROM Ref_Type_Enum WHERE RefType = 'FIELDNOTEB'"), Is.EqualTo("Field notebook|Collector"));
        }

        [Test]
        public void ALabelThatExistsIsRefused()
        {
            string count = Scalar("SELECT COUNT(*) FROM Ref_Type_Enum");
            using (var f = new Forms.FormReferenceType(false))
            {
                f.Show();
                // An existing label goes into the name dialog, and the message box gets Yes if it
                // has one, else OK.
                var seen = PeriodicalTests.Answer(() => ReferenceTests.Call(f, "buttonAdd_Click", null, EventArgs.Empty), "Book");
                Assert.That(seen.Last(), Does.StartWith("Duplicate value"), string.Join("; ", seen));
                // Nothing is inserted: InsertDone stays false and the row count is unchanged.
                Assert.That(f.InsertDone, Is.False);
            }
            Assert.That(Scalar("SELECT COUNT(*) FROM Ref_Type_Enum"), Is.EqualTo(count));
        }

        [Test]
        public void LabelEditThatCannotBeSavedKeepsTheFormOpen()
        {
            using (var f = new Forms.FormReferenceType(false))
            {
                f.Show();
                Edit(f, "Thesis", "miscellaneous1DataGridViewTextBoxColumn", "University");
                // The row is changed in the database after the form loaded it, so saving the grid
                // edit meets a conflicting row.
                FormFunctions.SqlExecuteNonQuery("UPDATE Ref_Type_Enum SET Miscellaneous1 = 'Faculty' WHERE Label = 'Thesis'");
                // Answering Yes to saving on close leads to a second dialog, and the form stays
                // open.
                var seen = PeriodicalTests.Answer(() => f.Close(), null, "Yes");
                Assert.That(seen.Count, Is.EqualTo(2), string.Join("; ", seen));
                Assert.That(f.Visible, Is.True);
                // Closing again with No discards the edit, so the database keeps the other value.
                PeriodicalTests.Answer(() => f.Close(), null, "No");
            }
            Assert.That(Scalar("SELECT Miscellaneous1 FROM Ref_Type_Enum WHERE Label = 'Thesis'"), Is.EqualTo("Faculty"));
        }

        [Test]
        public void LabelEditIsSavedOnClosingAndItsHistoryShowsTheOldLabel()
        {
            using (var f = new Forms.FormReferenceType(false))
            {
                f.Show();
                Edit(f, "Report", "miscellaneous1DataGridViewTextBoxColumn", "Institution");
                // Yes saves the edit on closing.
                PeriodicalTests.Answer(() => f.Close(), null, "Yes");
            }
            Assert.That(Scalar("SELECT Miscellaneous1 FROM Ref_Type_Enum WHERE Label = 'Report'"), Is.EqualTo("Institution"));
            using (var f = new Forms.FormReferenceType(false))
            {
                f.Show();
                DataTable history = null;
                // The history button works on the current cell's row, here the Report row.
                Grid(f).CurrentCell = Grid(f).Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["labelDataGridViewTextBoxColumn"].Value == "Report").Cells[1];
                Dialogs.Answer(() => ReferenceTests.Call(f, "buttonHistory_Click", null, EventArgs.Empty), d =>
                {
                    // The history grid's data source is taken before the dialog is closed.
                    history = (DataTable)Dialogs.AllControls(d).OfType<DataGridView>().First().DataSource;
                    d.Close();
                });
                // Newest first: the current value, then the logged earlier version as shown.
                Assert.That(history.Rows.Cast<DataRow>().Select(r => r["LogState"] + " " + r["Miscellaneous1"]), Is.EqualTo(new[] { "current Institution", "U ~" }));
                PeriodicalTests.Answer(() => f.Close(), null, "No");
            }
        }
    }
}
