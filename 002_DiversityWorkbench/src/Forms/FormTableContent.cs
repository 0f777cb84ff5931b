/*
 * Window that shows a DataTable in a grid under a description label. With editable set, cells can
 * be changed and rows added or deleted, which changes only the passed table.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DiversityWorkbench.Forms
{
    /// <summary>
    /// Shows the rows of a table, read-only unless asked otherwise.
    /// </summary>
    public class FormTableContent : Form
    {
        private readonly DataGridView dataGridView;

        public FormTableContent(string title, string description, DataTable table, bool editable)
        {
            this.Text = title;
            this.dataGridView = new DataGridView { Dock = DockStyle.Fill, DataSource = table, ReadOnly = !editable, AllowUserToAddRows = editable, AllowUserToDeleteRows = editable, Name = "dataGridView" };
            Label label = new Label { Dock = DockStyle.Top, Text = description, Height = 30 };
            // The grid is added before the label, so the top label is docked first and the grid
            // fills the rest.
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(label);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
