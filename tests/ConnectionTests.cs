/*
 * Checks the connection side of the program against the ServerFixture server. The login dialog
 * must refuse a wrong password without storing a connection string. After the right password it
 * must list the fixture database, and on Accept it must store a string naming that database. A
 * second test reads the created schema through sys.tables and checks the role and version reported
 * for the current connection. The teardown reconnects so the dialog test cannot leave the process
 * on another connection.
 */
using System.Data;
using System.Linq;
using NUnit.Framework;
using DiversityWorkbench.Forms;

namespace DiversityReferences.Tests
{
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class ConnectionTests
    {
        [TearDown]
        public void Reconnect() => ServerFixture.Connect(ServerFixture.DatabaseName);

        [Test]
        public void LoginDialogConnectsWithTheRightPasswordAndRefusesAWrongOne()
        {
            using (var f = new FormConnectToDatabase("DiversityReferences", ServerFixture.CreationScripts(), false))
            {
                f.textBoxServer.Text = "127.0.0.1";
                f.numericUpDownPort.Value = ServerFixture.Port;
                f.textBoxLogin.Text = ServerFixture.Login;
                f.textBoxPassword.Text = "wrong";
                Assert.That(f.Connect(), Is.False);
                Assert.That(f.labelMessage.Text, Does.Contain("Login failed"));
                // The string stays empty after the refused login, so a failed attempt stores
                // nothing global.
                Assert.That(DiversityWorkbench.Settings.ConnectionString, Is.Empty);

                f.textBoxPassword.Text = ServerFixture.Password;
                Assert.That(f.Connect(), Is.True);
                Assert.That(f.comboBoxDatabase.Items.Cast<string>(), Does.Contain(ServerFixture.DatabaseName));
                f.comboBoxDatabase.SelectedItem = ServerFixture.DatabaseName;
                // Accept succeeds only after a database is picked from the list that the
                // successful Connect filled.
                Assert.That(f.Accept(), Is.True);
                Assert.That(DiversityWorkbench.Settings.ConnectionString, Does.Contain(ServerFixture.DatabaseName));
            }
        }

        [Test]
        public void CreatedDatabaseHoldsTheTablesAndTheCreatorIsOwner()
        {
            DataTable dt = new DataTable();
            FormFunctions.SqlFillTable("SELECT name FROM sys.tables", ref dt, "");
            var tables = dt.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
            Assert.That(tables, Is.SupersetOf(new[] { "ReferenceTitle", "ReferenceRelator", "ReferencePeriodical", "Ref_Type_Enum", "ReferenceTitle_log" }));
            Assert.That(DiversityWorkbench.Database.DatabaseRoles(), Does.Contain("db_owner"));
            // The database must report the version named in the settings, so the creation scripts
            // and the DatabaseVersion setting have to change together.
            Assert.That(DiversityWorkbench.Database.DatabaseVersion(DiversityWorkbench.Settings.ConnectionString), Is.EqualTo(Properties.Settings.Default.DatabaseVersion));
        }
    }
}
