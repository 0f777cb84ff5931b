/*
 * Checks the query list that selects references. One test builds conditions in the main window's
 * list by typing into condition boxes. The other connects a standalone list to the periodical
 * table to try a date condition and a predefined WHERE clause. Rows are inserted straight into the
 * database before each query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using DiversityWorkbench;
using DiversityWorkbench.Forms;
using DiversityWorkbench.UserControls;

namespace DiversityReferences.Tests
{
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class QueryTests
    {
        /// <summary>
        /// Inserts a book title and one author at sequence 1, and returns the new RefID parsed from
        /// SCOPE_IDENTITY.
        /// </summary>
        private static int Reference(string title, string author)
        {
            int id = int.Parse(FormFunctions.SqlExecuteScalar("INSERT INTO ReferenceTitle (RefType, Title) VALUES ('BOOK', N'" + title + "'); SELECT SCOPE_IDENTITY()"));
            FormFunctions.SqlExecuteNonQuery("INSERT INTO ReferenceRelator (RefID, Role, Sequence, Name) VALUES (" + id + ", 'aut', 1, N'" + author + "')");
            return id;
        }

        /// <summary>
        /// Types a value into the condition of a column as a user would.
        /// </summary>
        private static void Enter(UserControlQueryList list, string table, string column, string value)
        {
            // First throws if the list shows no condition control for that table and column.
            var c = Dialogs.AllControls(list).OfType<UserControlQueryCondition>().First(x => x.QueryCondition.Table == table && x.QueryCondition.Column == column);
            ((TextBox)typeof(UserControlQueryCondition).GetField("textBoxQueryCondition", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(c)).Text = value;
        }

        [Test]
        public void TitleAndAuthorOfAChildTableListExactlyTheMatchingReferences()
        {
            // Only this one matches both words: the second shares the title word, the third the
            // author.
            int hit = Reference("Snow beetles of the Alps", "Miller, A.");
            Reference("Snow beetles of the Tatra", "Roe, R.");
            Reference("Alpine flowers", "Miller, A.");
            using (var f = ReferenceTests.ConnectedMainWindow())
            {
                var list = MainWindowTests.Field<UserControlQueryList>(f, "userControlQueryList");
                list.StartQuery();
                // At least three, since the database may hold references from other tests.
                Assert.That(list.ListOfIDs.Count, Is.GreaterThanOrEqualTo(3));
                // The first reference of the list is shown and changed: the next query lists it only where it matches.
                MainWindowTests.Field<DataSetReference>(f, "dataSetReference").ReferenceTitle.Rows[0]["Volume"] = "2";
                Enter(list, "ReferenceTitle", "Title", "beetles");
                Enter(list, "ReferenceRelator", "Name", "Miller");
                list.StartQuery();
                // Title and author conditions combine, so a reference matching only one of them is
                // excluded.
                Assert.That(list.ListOfIDs, Is.EqualTo(new[] { hit }));
            }
        }

        [Test]
        public void DateConditionAndPredefinedQuery()
        {
            FormFunctions.SqlExecuteNonQuery("INSERT INTO ReferencePeriodical (Abbreviation, FullName) VALUES ('Q. Date', 'Query by date')");
            using (var list = new UserControlQueryList())
            {
                list.setConnection(DiversityWorkbench.Settings.ConnectionString, "ReferencePeriodical");
                list.QueryDisplayColumns = new[] { new QueryDisplayColumn("Abbreviation", "ReferencePeriodical", "Abbreviation", "Abbreviation", "PeriodicalID") };
                // A date condition on the time the periodical row was inserted.
                var date = new QueryCondition(true, "ReferencePeriodical", "PeriodicalID", "LogInsertedWhen", "Periodical", "Creat. date", "Created", "", QueryCondition.QueryTypes.Date);
                list.setQueryConditions(new List<QueryCondition> { date });
                // The periodical was just inserted, so a condition on the current year finds it.
                date.Year = DateTime.Now.Year;
                list.StartQuery();
                Assert.That(list.listBoxQueryResult.Items.Cast<System.Data.DataRowView>().Select(r => r["Display"]), Does.Contain("Q. Date"));
                // No periodical is expected to have been inserted in that year, so the list comes
                // back empty.
                date.Year = 1990;
                list.StartQuery();
                Assert.That(list.ListOfIDs, Is.Empty);

                string id = FormFunctions.SqlExecuteScalar("SELECT PeriodicalID FROM ReferencePeriodical WHERE Abbreviation = 'Q. Date'");
                // The predefined query takes the WHERE clause as it stands, and ListOfIDs holds
                // the one id right after setQueryConditions, without StartQuery.
                list.IsPredefinedQuery = true;
                list.WhereClause = " WHERE PeriodicalID IN (" + id + ")";
                list.setQueryConditions("Predefined", "ReferencePeriodical", list.WhereClause, "one periodical");
                Assert.That(list.ListOfIDs, Is.EqualTo(new[] { int.Parse(id) }));
            }
        }
    }
}
