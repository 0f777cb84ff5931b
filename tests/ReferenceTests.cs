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
        internal static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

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
                Call(f, "newReference");
                var ds = MainWindowTests.Field<DataSetReference>(f, "dataSetReference");
                int id = (int)ds.ReferenceTitle.Rows[0]["RefID"];
                ds.ReferenceTitle.Rows[0]["Title"] = "On saving";
                ds.ReferenceTitle.Rows[0]["DateYear"] = 2001;
                Call(f, "toolStripButtonRelatorAdd_Click", null, EventArgs.Empty);
                Call(f, "toolStripButtonRelatorAdd_Click", null, EventArgs.Empty);
                ds.ReferenceRelator.Rows[0]["Name"] = "Doe, J.";
                ds.ReferenceRelator.Rows[1]["Name"] = "Roe, R.";
                Call(f, "toolStripButtonKeywordsAdd_Click", null, EventArgs.Empty);
                Call(f, "toolStripButtonNoteAdd_Click", null, EventArgs.Empty);
                ds.ReferenceNote.Rows[0]["Content"] = "An abstract";
                Call(f, "updateReference", false);

                Call(f, "fillReference", id);
                Assert.That(ds.ReferenceTitle.Rows[0]["Title"], Is.EqualTo("On saving"));
                Assert.That(ds.ReferenceRelator.Rows.Count, Is.EqualTo(2));
                Assert.That(ds.ReferenceDescriptor.Rows.Count, Is.EqualTo(1));
                Assert.That(ds.ReferenceNote.Rows[0]["Content"], Is.EqualTo("An abstract"));
                Assert.That(Scalar("SELECT RefDescription_Cache FROM ReferenceTitle WHERE RefID = " + id), Is.EqualTo("Doe, J.; Roe, R. (2001): On saving"));

                ds.ReferenceTitle.Rows[0]["Title"] = "Changed";
                Call(f, "undoReference");
                Assert.That(ds.ReferenceTitle.Rows[0]["Title"], Is.EqualTo("On saving"));

                Dialogs.Answer(() => Call(f, "deleteReference"), d => Dialogs.AllControls(d).OfType<Button>().First(b => b.Text.Contains("Yes")).PerformClick());
                Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceTitle WHERE RefID = " + id), Is.EqualTo("0"));
                Assert.That(Scalar("SELECT COUNT(*) FROM ReferenceRelator WHERE RefID = " + id), Is.EqualTo("0"));
            }
        }

        [Test]
        public void ReadOnlyDatabaseVersionLocksThePanel()
        {
            using (var f = ConnectedMainWindow())
            {
                f.DatabaseVersionMismatch = true;
                Call(f, "setReadOnlyState");
                Assert.That(MainWindowTests.Field<Control>(f, "tableLayoutPanelReferenceTitle").Enabled, Is.False);
                Assert.That(MainWindowTests.Field<ToolStripItem>(f, "toolStripTextBoxReadOnly").ToolTipText, Is.EqualTo("Database version mismatch"));
            }
        }
    }
}
