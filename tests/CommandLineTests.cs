/*
 * Drives the program's command-line and maintenance entry points against the server that
 * ServerFixture provides. It opens the main form with a singleitem argument list, silently updates
 * a freshly created database, and writes a backup file. A test may leave the connection on another
 * database, so the teardown reconnects to the fixture's database before the next test runs.
 */
using System.Data.SqlClient;
using System.IO;
using NUnit.Framework;
using DiversityWorkbench.Forms;

namespace DiversityReferences.Tests
{
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class CommandLineTests
    {
        /// <summary>
        /// Teardown runs after every test, failed ones included, so a switched connection cannot
        /// carry over into later tests.
        /// </summary>
        [TearDown]
        public void Reconnect() => ServerFixture.Connect(ServerFixture.DatabaseName);

        [Test]
        public void SingleItemListsTheReferenceOfTheUri()
        {
            // SCOPE_IDENTITY returns the RefID inserted in the same batch. The URI built below
            // ends in that number, and the query list must then hold exactly that one id.
            string id = FormFunctions.SqlExecuteScalar("INSERT INTO ReferenceTitle (RefType, Title) VALUES ('BOOK', 'Single'); SELECT SCOPE_IDENTITY()");
            string[] args = { "singleitem", "127.0.0.1", ServerFixture.Port.ToString(), ServerFixture.DatabaseName,
                "http://server/DiversityReferences_Test/" + id + "/", ServerFixture.Login, ServerFixture.Password };
            using (var f = new Forms.FormDiversityReferences(args))
                Assert.That(MainWindowTests.Field<DiversityWorkbench.UserControls.UserControlQueryList>(f, "userControlQueryList").ListOfIDs, Is.EqualTo(new[] { int.Parse(id) }));
        }

        [Test]
        public void UpdateCreatesTheContentOfAnEmptyDatabaseAndLeavesACurrentOneAlone()
        {
            FormFunctions.SqlExecuteNonQuery("CREATE DATABASE [DiversityReferences_Empty]");
            bool Update(string db) => DiversityWorkbench.Database.SilentDatabaseUpdate(db, 1, Properties.Settings.Default.DatabaseVersion, "DiversityReferencesUpdate_",
                "", Properties.Resources.ResourceManager);
            Assert.That(Update("DiversityReferences_Empty"), Is.True);
            ServerFixture.Connect("DiversityReferences_Empty");
            // A non-zero row count in the lookup table shows that the creation scripts filled the
            // empty database.
            Assert.That(FormFunctions.SqlExecuteScalar("SELECT COUNT(*) FROM Ref_Type_Enum"), Is.Not.EqualTo("0"));
            // A second run on the now current database must return false, which is how the test
            // sees that nothing was applied again.
            Assert.That(Update("DiversityReferences_Empty"), Is.False);
        }

        [Test]
        public void BackupWritesACopyOfTheDatabase()
        {
            string dir = Path.Combine(Path.GetTempPath(), "drbackup" + System.Guid.NewGuid().ToString("N"));
            DiversityWorkbench.Database.BackupCopy(ServerFixture.DatabaseName, ref dir, out string file);
            Assert.That(new FileInfo(file).Length, Is.GreaterThan(0));
        }
    }
}
