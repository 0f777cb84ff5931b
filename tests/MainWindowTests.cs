/*
 * Opens the main reference window without a database connection and checks through reflection that
 * its menu, query list, reference group box and detail tabs are visible. The Field helper is
 * shared by the other fixtures.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace DiversityReferences.Tests
{
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class MainWindowTests
    {
        /// <summary>
        /// Looks the field up on the runtime type only, so a private field declared on a base class
        /// is not found. An unknown name makes GetField return null and the call throw, and a wrong
        /// T throws on the cast.
        /// </summary>
        internal static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        [Test]
        public void MainWindowShowsMenuQueryPanelAndReferencePanel()
        {
            using (var f = new Forms.FormDiversityReferences(new string[0]))
            {
                f.Show();
                // Visible reads true only once the form and its parents are shown, hence Show and
                // a message pump before the checks.
                Application.DoEvents();
                var menu = Field<MenuStrip>(f, "menuStripMain");
                Assert.That(menu.Visible, Is.True);
                Assert.That(menu.Items.Cast<ToolStripItem>().Select(i => i.Text), Does.Contain("Database"));
                Assert.That(Field<Control>(f, "userControlQueryList").Visible, Is.True);
                var reference = Field<GroupBox>(f, "groupBoxReference");
                Assert.That(reference.Visible, Is.True);
                Assert.That(Field<TabControl>(f, "tabControlReferenceDetails").TabPages.Count, Is.EqualTo(14));
                f.Hide();
            }
        }
    }
}
