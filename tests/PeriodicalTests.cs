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
    public class PeriodicalTests
    {
        [Test]
        public void Diag()
        {
            FormFunctions.SqlExecuteNonQuery("INSERT INTO ReferencePeriodical (Abbreviation, FullName) VALUES ('Diag J.', 'Diag'); INSERT INTO ReferencePeriodicalSynonym (Synonym, Abbreviation) VALUES ('Diag syn', 'Diag J.'); INSERT INTO ReferencePeriodicalProject (Abbreviation, ProjectID) VALUES ('Diag J.', 1)");
            using (var f = new Forms.FormPeriodicals(false))
            {
                f.Show(); Application.DoEvents();
                TestContext.Progress.WriteLine("active " + f.ActiveControl?.Name + " / " + (f.ActiveControl as ContainerControl)?.ActiveControl?.Name);
                MainWindowTests.Field<TextBox>(f, "textBoxNotes").Focus(); Application.DoEvents();
                MainWindowTests.Field<TextBox>(f, "textBoxFullName").Focus(); Application.DoEvents();
                foreach (string b in new[] { "referencePeriodicalBindingSource", "referencePeriodicalSynonymBindingSource" }) MainWindowTests.Field<BindingSource>(f, b).EndEdit();
                var ds = MainWindowTests.Field<DataSet>(f, "dataSetPeriodical");
                foreach (DataTable t in ds.Tables) foreach (DataRow r in t.Rows) TestContext.Progress.WriteLine(t.TableName + " " + r.RowState + " " + string.Join("|", r.ItemArray) + (r.RowState == DataRowState.Modified ? " orig " + string.Join("|", t.Columns.Cast<DataColumn>().Select(c => r[c, DataRowVersion.Original])) : ""));
                TestContext.Progress.WriteLine("HasChanges " + ds.HasChanges());
                Dialogs.Answer(() => f.Close());
            }
        }
    }
}
