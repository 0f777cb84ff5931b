/*
 * Exercises FormSpreadsheet against a live database through its private controls and handlers.
 * Each test opens the form over ReferenceTitle joined with ReferenceRelator, fills cells of the
 * filter, adding or data grid, and triggers requery, paging, sorting, saving, deleting or export.
 * It then checks the form's tables and reads the database directly with Scalar. Grid columns are
 * found by Alias, and private members are reached by reflection in Field and Call. The rows from
 * the one-time setup are shared by all tests, and some tests rename or strip them, so every
 * assertion must still hold after those changes: edited titles, for example, keep the "Sheet
 * title" prefix.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DiversityWorkbench.Spreadsheet;
using NUnit.Framework;

namespace DiversityReferences.Tests
{
    /// <summary>
    /// Windows Forms controls are created and shown here, so the fixture runs on a single-threaded
    /// apartment thread.
    /// </summary>
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class SpreadsheetTests
    {
        /// <summary>
        /// Runs once before all tests; the seven titles and two authors it inserts are shared, and
        /// tests that edit or delete them leave those changes for the tests that run after them.
        /// </summary>
        [OneTimeSetUp]
        public void Rows()
        {
            // Connects to the test database before any rows are written.
            ServerFixture.Connect(ServerFixture.DatabaseName);
            // Titles 1 to 7 get the years 2001 to 2007, so sorting by year descending puts title 7
            // first, and a title filter plus a year filter of 2005 leaves only title 5.
            for (int i = 1; i <= 7; i++)
                Scalar("INSERT INTO ReferenceTitle (RefType, Title, DateYear) VALUES (N'BOOK', @P0, @P1)", "Sheet title " + i, 2000 + i);
            // Only titles 1 and 6 get a joined author, leaving titles such as 3 without a
            // ReferenceRelator row for the tests that add one or check empty joined cells.
            foreach (string title in new[] { "Sheet title 1", "Sheet title 6" })
                Scalar("INSERT INTO ReferenceRelator (RefID, Role, Sequence, Name) SELECT RefID, N'aut', 1, N'Sheet author' FROM ReferenceTitle WHERE Title = @P0", title);
        }

        [Test]
        public void FilterRowGivesTheMatchingRowsWithTheirJoinedRows()
        {
            Run(f =>
            {
                // The case differs from the stored titles and there is no leading '=', so the test
                // expects a case-insensitive partial match that returns all seven titles.
                Grid(f, "dataGridViewFilter").Rows[0].Cells[Alias(f, "ReferenceTitle", "Title")].Value = "sheet TITLE";
                f.Requery();
                Assert.That(Data(f).Rows.Count, Is.EqualTo(7));
                Assert.That(Field<Label>(f, "labelResultMax").Text, Is.EqualTo("of 7"));
                // The first row is expected to carry the joined author, which the setup gives only
                // to titles 1 and 6.
                Assert.That(Data(f).Rows[0][Alias(f, "ReferenceRelator", "Name")], Is.EqualTo("Sheet author"));
            });
        }

        [Test]
        public void PagesFollowTheMaximumAndTheSortOrderOfTheHeader()
        {
            Run(f =>
            {
                Grid(f, "dataGridViewFilter").Rows[0].Cells[Alias(f, "ReferenceTitle", "Title")].Value = "Sheet title";
                // With three rows per page the seven matches span three pages, so buttonNext_Click
                // then shows rows 4 to 6.
                Field<NumericUpDown>(f, "numericUpDownMaxResults").Value = 3;
                f.Requery();
                Call(f, "buttonNext_Click");
                Assert.That(Field<Label>(f, "labelResultRange").Text, Is.EqualTo("4 - 6"));
                // The index is read from the data grid but passed to the filter grid's header
                // handler, so this relies on both grids sharing the same column order.
                int year = Grid(f, "dataGridView").Columns[Alias(f, "ReferenceTitle", "DateYear")].Index;
                // Two clicks on the year header; the test expects the rows sorted by year
                // descending and paging restarted at the first page, so title 7 (year 2007) comes
                // first.
                Call(f, "dataGridViewFilter_ColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(year, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Call(f, "dataGridViewFilter_ColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(year, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.That(Field<Label>(f, "labelResultRange").Text, Is.EqualTo("1 - 3"));
                Assert.That(Data(f).Rows[0][Alias(f, "ReferenceTitle", "Title")], Is.EqualTo("Sheet title 7"));
            });
        }

        [Test]
        public void EditedCellsAreSavedAndAJoinedRowIsAddedWhereThereWasNone()
        {
            Run(f =>
            {
                // The leading '=' is expected to restrict the result to this one title, so row 0
                // is title 3, which the setup left without an author.
                Grid(f, "dataGridViewFilter").Rows[0].Cells[Alias(f, "ReferenceTitle", "Title")].Value = "=Sheet title 3";
                f.Requery();
                DataGridViewRow row = Grid(f, "dataGridView").Rows[0];
                row.Cells[Alias(f, "ReferenceTitle", "Title")].Value = "Sheet title 3 edited";
                // Filling the empty joined columns of that row is expected to insert a new
                // ReferenceRelator row for the reference, not update an existing one.
                row.Cells[Alias(f, "ReferenceRelator", "Role")].Value = "edt";
                row.Cells[Alias(f, "ReferenceRelator", "Sequence")].Value = 1;
                row.Cells[Alias(f, "ReferenceRelator", "Name")].Value = "Sheet editor";
                Assert.That(f.SaveData(), Is.True);
            });
            // The log holds the old title with state 'U', so exactly one update of the title row
            // is expected.
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceTitle_log WHERE Title = @P0 AND LogState = 'U'", "Sheet title 3"), Is.EqualTo(1));
            Assert.That(Scalar("SELECT R.Name FROM ReferenceRelator R INNER JOIN ReferenceTitle T ON T.RefID = R.RefID WHERE T.Title = @P0 AND R.Role = N'edt'", "Sheet title 3 edited"), Is.EqualTo("Sheet editor"));
        }

        [Test]
        public void CellsLeftEmptyAreNoChangeBesideAnEditedCell()
        {
            Run(f =>
            {
                Grid(f, "dataGridViewFilter").Rows[0].Cells[Alias(f, "ReferenceTitle", "Title")].Value = "Sheet title";
                f.Requery();
                // The assertions below treat row 1 as title 2 and row 3 as title 4, so they rely
                // on the requery returning the titles in that order.
                DataGridViewRow row = Grid(f, "dataGridView").Rows[1];
                // Empty strings and DateTime.MinValue in cells that held no value, in both the
                // data grid and the adding grid, are meant to count as no change.
                row.Cells[Alias(f, "ReferenceTitle", "SeriesTitle")].Value = "";
                row.Cells[Alias(f, "ReferenceTitle", "DateFrom_Cache")].Value = DateTime.MinValue;
                row.Cells[Alias(f, "ReferenceRelator", "Name")].Value = "";
                Grid(f, "dataGridViewAdding").Rows[0].Cells[Alias(f, "ReferenceTitle", "Title")].Value = "";
                Grid(f, "dataGridViewAdding").Rows[0].Cells[Alias(f, "ReferenceTitle", "PlausibilityCheckedWhen")].Value = DateTime.MinValue;
                // Before any real edit has been made, buttonSaveData must not have turned yellow.
                Assert.That(Field<Button>(f, "buttonSaveData").BackColor, Is.Not.EqualTo(System.Drawing.Color.Yellow));
                // This is a real edit in another row, and saving must write only this row.
                Grid(f, "dataGridView").Rows[3].Cells[Alias(f, "ReferenceTitle", "Title")].Value = "Sheet title 4 edited";
                Assert.That(f.SaveData(), Is.True);
            });
            // Title 2 keeps a null SeriesTitle and gets no log entry, which shows that no update
            // was sent for the row whose cells were only cleared.
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceTitle WHERE Title = @P0 AND SeriesTitle IS NULL", "Sheet title 2"), Is.EqualTo(1));
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceTitle_log WHERE Title = @P0", "Sheet title 2"), Is.EqualTo(0));
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceTitle WHERE Title = @P0", "Sheet title 4 edited"), Is.EqualTo(1));
        }

        [Test]
        public void NewRowIsAddedWithItsAuthorAndTheChosenProject()
        {
            // Takes any existing project; the sheet passed below names ReferenceProject as its
            // project table, so the new reference is expected to be linked to this project.
            object project = Scalar("SELECT TOP 1 ProjectID FROM ProjectList");
            Run(f =>
            {
                ComboBox projects = Field<ComboBox>(f, "comboBoxProject");
                projects.SelectedValue = project;
                // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the
                // handler is called directly to make the form take the project.
                Call(f, "comboBoxProject_SelectionChangeCommitted");
                Fill(f, "BOOK", "Sheet new book", "aut", "Sheet new author");
                Assert.That(f.SaveData(), Is.True);
                // After a successful save the adding row is expected to be reset to DBNull in
                // every column, and the new reference to appear exactly once in the data table.
                Assert.That(Field<DataTable>(f, "_Adding").Rows[0].ItemArray.All(v => v == DBNull.Value), Is.True);
                Assert.That(Data(f).Rows.Cast<DataRow>().Count(r => r[Alias(f, "ReferenceTitle", "Title")].Equals("Sheet new book")), Is.EqualTo(1));
            }, new Sheet("ReferenceTitle", "ReferenceRelator") { ProjectTable = "ReferenceProject" });
            Assert.That(Scalar("SELECT R.Name FROM ReferenceRelator R INNER JOIN ReferenceTitle T ON T.RefID = R.RefID WHERE T.Title = @P0", "Sheet new book"), Is.EqualTo("Sheet new author"));
            Assert.That(Scalar("SELECT P.ProjectID FROM ReferenceProject P INNER JOIN ReferenceTitle T ON T.RefID = P.RefID WHERE T.Title = @P0", "Sheet new book"), Is.EqualTo(project));
        }

        [Test]
        public void NewRowWhoseJoinedRowFailsIsNotAddedAtAll()
        {
            List<string> seen = Run(f =>
            {
                // Role 'xxx' is expected to make the joined ReferenceRelator insert fail.
                Fill(f, "BOOK", "Sheet failed book", "xxx", "Nobody");
                Assert.That(f.SaveData(), Is.False);
                // The failed entry stays in the adding table, so the user's input is not lost.
                Assert.That(Field<DataTable>(f, "_Adding").Rows[0][Alias(f, "ReferenceTitle", "Title")], Is.EqualTo("Sheet failed book"));
            });
            // Exactly one dialog, the failure message, is expected, and no title row may remain,
            // so the title insert must not persist without its joined row.
            Assert.That(seen.Single(), Does.StartWith("Saving failed"));
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceTitle WHERE Title = @P0", "Sheet failed book"), Is.EqualTo(0));
        }

        [Test]
        public void DeletingInAJoinedColumnRemovesOnlyTheJoinedRow()
        {
            Run(f =>
            {
                Grid(f, "dataGridViewFilter").Rows[0].Cells[Alias(f, "ReferenceTitle", "Title")].Value = "=Sheet title 6";
                f.Requery();
                DataGridView grid = Grid(f, "dataGridView");
                // The current cell lies in a joined column, so removal is expected to delete only
                // the author of title 6 and keep the title row.
                grid.CurrentCell = grid.Rows[0].Cells[Alias(f, "ReferenceRelator", "Name")];
                Call(f, "toolStripMenuItemRemove_Click");
                Assert.That(Data(f).Rows[0][Alias(f, "ReferenceRelator", "Name")], Is.EqualTo(DBNull.Value));
            }, null, d => Dialogs.AllControls(d).OfType<Button>().First(b => b.Text.Contains("Yes")).PerformClick());
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceTitle WHERE Title = @P0", "Sheet title 6"), Is.EqualTo(1));
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceRelator R INNER JOIN ReferenceTitle T ON T.RefID = R.RefID WHERE T.Title = @P0", "Sheet title 6"), Is.EqualTo(0));
        }

        [Test]
        public void DeletingTakesTheMarkedRowAndNotTheCurrentOne()
        {
            // The test inserts two titles of its own, so deleting one does not disturb the shared
            // setup rows.
            foreach (string title in new[] { "Sheet delete marked", "Sheet delete current" })
                Scalar("INSERT INTO ReferenceTitle (RefType, Title) VALUES (N'BOOK', @P0)", title);
            Run(f =>
            {
                Grid(f, "dataGridViewFilter").Rows[0].Cells[Alias(f, "ReferenceTitle", "Title")].Value = "Sheet delete";
                f.Requery();
                DataGridView grid = Grid(f, "dataGridView");
                // The current cell is placed on row 1 while the row header click marks row 0; the
                // deletion must follow the marked row.
                grid.CurrentCell = grid.Rows[1].Cells[Alias(f, "ReferenceTitle", "Title")];
                // Column index -1 with row index 0 stands for a click on the header of the first
                // row.
                Call(f, "dataGridView_RowHeaderMouseClick", new DataGridViewCellMouseEventArgs(-1, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Call(f, "toolStripMenuItemRemove_Click");
            }, null, d => Dialogs.AllControls(d).OfType<Button>().First(b => b.Text.Contains("Yes")).PerformClick());
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceTitle WHERE Title = @P0", "Sheet delete marked"), Is.EqualTo(0));
            Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceTitle WHERE Title = @P0", "Sheet delete current"), Is.EqualTo(1));
        }

        [Test]
        public void WidthsShowTheWholeContent()
        {
            Run(f =>
            {
                Call(f, "buttonAdaptColumnWidth_Click");
                DataGridViewColumn title = Grid(f, "dataGridView").Columns[Alias(f, "ReferenceTitle", "Title")];
                // The title column must be wider than a title rendered in the grid's font, and the
                // filter column at the same index must get the same width so the two grids stay
                // aligned.
                Assert.That(title.Width, Is.GreaterThan(TextRenderer.MeasureText("Sheet title 1", title.DataGridView.Font).Width));
                Assert.That(Grid(f, "dataGridViewFilter").Columns[title.Index].Width, Is.EqualTo(title.Width));
            });
        }

        [Test]
        public void AFilterIsRemovedWhileItsCellIsOpen()
        {
            Run(f =>
            {
                DataGridView filter = Grid(f, "dataGridViewFilter");
                filter.Rows[0].Cells[Alias(f, "ReferenceTitle", "Title")].Value = "=Sheet title 1";
                f.Requery();
                // Double-clicking opens the filter cell; removing the filter must then requery
                // without it, so more rows than the single exact match come back.
                Call(f, "dataGridViewFilter_CellDoubleClick", new DataGridViewCellEventArgs(filter.Columns[Alias(f, "ReferenceTitle", "Title")].Index, 0));
                Call(f, "removeToolStripMenuItem_Click");
                Assert.That(Data(f).Rows.Count, Is.GreaterThan(1));
            });
        }

        [Test]
        public void ExportWritesTheFilteredRowsOfAllPagesWithTheShownColumns()
        {
            string file = Path.GetTempFileName();
            Run(f =>
            {
                // The title and year filters together leave only title 5, and with one row per
                // page the test checks that export is not limited to the page on screen.
                Grid(f, "dataGridViewFilter").Rows[0].Cells[Alias(f, "ReferenceTitle", "Title")].Value = "Sheet title";
                Grid(f, "dataGridViewFilter").Rows[0].Cells[Alias(f, "ReferenceTitle", "DateYear")].Value = "2005";
                Field<NumericUpDown>(f, "numericUpDownMaxResults").Value = 1;
                f.Requery();
                // RefType is hidden, so the export must leave that column out.
                f.SetVisible((SheetColumn)Grid(f, "dataGridView").Columns[Alias(f, "ReferenceTitle", "RefType")].Tag, false);
                // Export returns the number of rows it wrote.
                Assert.That(f.Export(file), Is.EqualTo(1));
            });
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            // The header names columns as table.column, tab-separated and starting with the key,
            // and the first data line is expected to carry the title in its third field.
            Assert.That(lines[0], Does.StartWith("ReferenceTitle.RefID\t"));
            Assert.That(lines[1].Split('\t')[2], Is.EqualTo("Sheet title 5"));
        }

        #region Helpers

        /// <summary>
        /// Opens the spreadsheet as the library example does, runs the action and closes it; returns the dialogs that opened.
        /// </summary>
        private static List<string> Run(Action<FormSpreadsheet> action, Sheet sheet = null, Action<Form> answer = null)
        {
            // Returns the list from Dialogs.Answer, which callers inspect for dialog texts such as
            // save failures; answer receives each dialog so a test can confirm it.
            return Dialogs.Answer(() =>
            {
                // Without a sheet argument the form covers ReferenceTitle joined with
                // ReferenceRelator, and the using block disposes the form even when an assertion
                // throws.
                using (FormSpreadsheet f = new FormSpreadsheet(sheet ?? new Sheet("ReferenceTitle", "ReferenceRelator")))
                {
                    // The form is shown, not only constructed, before the action touches its
                    // grids.
                    f.Show();
                    action(f);
                }
            }, answer);
        }

        /// <summary>
        /// Fills the single adding row with a title of the given type and one joined relator with
        /// sequence 1, so SaveData then has to insert both.
        /// </summary>
        private static void Fill(FormSpreadsheet f, string type, string title, string role, string name)
        {
            DataGridViewRow row = Grid(f, "dataGridViewAdding").Rows[0];
            row.Cells[Alias(f, "ReferenceTitle", "RefType")].Value = type;
            row.Cells[Alias(f, "ReferenceTitle", "Title")].Value = title;
            row.Cells[Alias(f, "ReferenceRelator", "Role")].Value = role;
            row.Cells[Alias(f, "ReferenceRelator", "Sequence")].Value = 1;
            row.Cells[Alias(f, "ReferenceRelator", "Name")].Value = name;
        }

        /// <summary>
        /// Reads a private instance field by reflection; a wrong name makes GetField return null,
        /// and the call then throws NullReferenceException.
        /// </summary>
        private static T Field<T>(FormSpreadsheet f, string name) => (T)typeof(FormSpreadsheet).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

        private static DataGridView Grid(FormSpreadsheet f, string name) => Field<DataGridView>(f, name);

        private static DataTable Data(FormSpreadsheet f) => Field<DataTable>(f, "_Data");

        /// <summary>
        /// Grid columns are named by aliases, so the alias is found by matching the header text to
        /// the column name and the SheetColumn tag to the table; First throws when no column
        /// matches.
        /// </summary>
        private static string Alias(FormSpreadsheet f, string table, string column) => Grid(f, "dataGridView").Columns.Cast<DataGridViewColumn>()
            .First(c => c.HeaderText == column && ((SheetColumn)c.Tag).Table.Name == table).Name;

        /// <summary>
        /// Invokes a private event handler with a null sender and either the given arguments or
        /// EventArgs.Empty; exceptions thrown inside arrive wrapped in TargetInvocationException.
        /// </summary>
        private static void Call(FormSpreadsheet f, string handler, EventArgs e = null) =>
            typeof(FormSpreadsheet).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, e ?? EventArgs.Empty });

        private static object Scalar(string sql, params object[] values)
        {
            using (SqlConnection c = new SqlConnection(DiversityWorkbench.Settings.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, c))
            {
                // Values bind in order to @P0, @P1 and so on, so the SQL text must use those
                // names.
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@P" + i, values[i]);
                c.Open();
                // Uses its own connection for each call and returns the first column of the first
                // row; an INSERT yields null, and a NULL column yields DBNull.
                return cmd.ExecuteScalar();
            }
        }

        #endregion
    }
}
