/*
 * Exercises the documentation form by invoking its private click handlers through reflection and
 * reading its private controls through MainWindowTests.Field. Chosen builds the common start: it
 * fills the table list, then adds tables by a name pattern and optionally removes others. From
 * that selection the tests create HTML, MediaWiki, wiki and semantic-wiki output. The assertions
 * pin exact markup fragments, so any change to the form's output format must be matched here.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using DiversityWorkbench.Forms;

namespace DiversityReferences.Tests
{
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class DocumentationTests
    {
        /// <summary>
        /// The handler is looked up by name among non-public instance methods, so renaming it makes
        /// GetMethod return null and the Invoke throw. It receives a null sender and
        /// EventArgs.Empty.
        /// </summary>
        private static void Click(FormDocumentation f, string handler) =>
            typeof(FormDocumentation).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });

        private static T Field<T>(FormDocumentation f, string name) => MainWindowTests.Field<T>(f, name);

        private static FormDocumentation Chosen(string add, string remove = null)
        {
            var f = new FormDocumentation();
            // The table list is filled before any pattern is applied, because the selection is
            // later read from the checked items of that list.
            Click(f, "buttonDocuFillTable_Click");
            Field<TextBox>(f, "textBoxAddToSelection").Text = add;
            Click(f, "buttonAddToSelection_Click");
            if (remove != null)
            {
                Field<TextBox>(f, "textBoxRemoveFromSelection").Text = remove;
                Click(f, "buttonRemoveFromSelection_Click");
            }
            return f;
        }

        [Test]
        public void HtmlOfATableListsItsColumnsAndLookupRelationsWhenAsked()
        {
            using (var f = Chosen("ReferenceTitle"))
            {
                Click(f, "buttonDocuHtmlCreate_Click");
                string html = File.ReadAllText(f.SavedFile);
                Assert.That(html, Does.Contain("<h2 id=\"ReferenceTitle\">Table ReferenceTitle</h2>").And.Contain("<td><b>RefID</b></td><td>int</td>")
                    .And.Contain("<td>RefType</td><td>nvarchar(10)</td><td>FK</td>").And.Contain("<td>Title</td>"));
                // Without the lookup option, neither the enum table nor the tables that refer to
                // ReferenceTitle may appear.
                Assert.That(html, Does.Not.Contain("Ref_Type_Enum").And.Not.Contain("ReferenceRelator"));
                // Only the checkbox changes here, yet the file read next already holds the lookup
                // relations, so toggling the option rewrites SavedFile without another click.
                Field<CheckBox>(f, "checkBoxIncludeLookupRelations").Checked = true;
                html = File.ReadAllText(f.SavedFile);
                Assert.That(html, Does.Contain("<td>Ref_Type_Enum.RefType</td>").And.Contain("Referenced by: ").And.Contain("ReferenceRelator.RefID"));
            }
        }

        [Test]
        public void SelectionFollowsTheWildcardsAndContextTellsTheAccessOfTheRole()
        {
            // "Reference*" checks every table whose name starts with Reference, and "*_log" then
            // unchecks the log tables. Ref_Type_Enum never matches the first pattern, so it stays
            // out.
            using (var f = Chosen("Reference*", "*_log"))
            {
                var chosen = Field<CheckedListBox>(f, "checkedListBoxDocuTables").CheckedItems.Cast<string>().ToList();
                Assert.That(chosen, Does.Contain("ReferenceTitle").And.Contain("ReferencePeriodical").And.Not.Contain("ReferenceTitle_log").And.Not.Contain("Ref_Type_Enum"));
                Click(f, "checkBoxDocuTableListNone_Click");
                // After the list is cleared, a lower-case name still selects ReferenceTitle, so
                // name matching ignores case.
                Field<TextBox>(f, "textBoxAddToSelection").Text = "referencetitle";
                Click(f, "buttonAddToSelection_Click");
                Field<CheckBox>(f, "checkBoxMediaWikiUseContext").Checked = Field<CheckBox>(f, "checkBoxMediaWikiShowAccessibility").Checked = true;
                Field<ComboBox>(f, "comboBoxMediaWikiContext").SelectedItem = "DiversityReferencesUser";
                Click(f, "buttonDocuMediaWikiCreate_Click");
                string wiki = Field<TextBox>(f, "textBoxMediaWiki").Text;
                Assert.That(wiki, Does.Contain("=== ReferenceTitle ===").And.Contain("Access for DiversityReferencesUser: read only").And.Contain("| <u>RefID</u> || int"));
                // Only the context changes, yet the text already shows the new role's access, so
                // the MediaWiki text follows the selected role without another click.
                Field<ComboBox>(f, "comboBoxMediaWikiContext").SelectedItem = "DiversityReferencesAdministrator";
                Assert.That(Field<TextBox>(f, "textBoxMediaWiki").Text, Does.Contain("Access for DiversityReferencesAdministrator: editable"));
            }
        }

        [Test]
        public void WikiTextsOfTheChosenObjects()
        {
            using (var f = Chosen("ReferenceRelator"))
            {
                Click(f, "buttonDocuWikiCreate_Click");
                Assert.That(Field<TextBox>(f, "textBoxDocuWiki").Text, Does.Contain("!!! Table ReferenceRelator").And.Contain("| __RefID__ | int |"));
                // With the second target chosen, the output is saved to SavedFile as XML. For one
                // chosen table the root must hold exactly one element, or Single throws.
                Field<ComboBox>(f, "comboBoxSMWikiTarget").SelectedIndex = 1;
                Click(f, "buttonSMWikiCreateDocu_Click");
                var page = System.Xml.Linq.XDocument.Load(f.SavedFile).Root.Elements().Single();
                Assert.That(page.ToString(), Does.Contain("dwbWorkbench ReferenceRelator").And.Contain("[[dwbWorkbench relation::ReferenceTitle.RefID]]"));
            }
        }
    }
}
