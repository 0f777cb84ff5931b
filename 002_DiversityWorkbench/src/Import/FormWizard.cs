/*
 * Import wizard that reads a tab-separated text file and lets the user map its columns, or fixed
 * values, onto the columns of each import step. The constructor builds one tab per Step, and the
 * controls there write straight into the step's FileColumns, FixedValues and Active, so the steps
 * themselves hold the mapping. Opening a file or toggling the header box runs showLines, which
 * rebuilds the preview grid and refills every file combo box, auto-mapping columns whose names
 * match. Test and Import pass the steps and the data lines to Import.Run and show its report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DiversityWorkbench.Import
{
    /// <summary>
    /// The import wizard: a tab-separated text file, its lines, the mapping of file columns or fixed values to the
    /// columns of each step, test and import.
    /// </summary>
    public class FormWizard : Form
    {
        #region Fields and construction

        /// <summary>
        /// The step values become tab pages in order. The same Step objects are handed to
        /// Import.Run, so edits on the pages reach the import.
        /// </summary>
        private readonly Dictionary<string, Step> _Steps;
        /// <summary>
        /// All file-column combo boxes of all steps, refilled together by showLines.
        /// </summary>
        private readonly List<ComboBox> _FileComboBoxes = new List<ComboBox>();
        /// <summary>
        /// Each line of the file split into fields. The first entry is the header when
        /// checkBoxHeader is checked.
        /// </summary>
        private List<string[]> _Lines = new List<string[]>();
        private readonly TextBox textBoxFile, textBoxResult;
        private readonly CheckBox checkBoxHeader;
        private readonly DataGridView dataGridViewFile;

        /// <summary>
        /// List entry for a lookup value: Value is written to the step, and Display is shown
        /// because ToString returns it.
        /// </summary>
        private class Item
        {
            public string Value, Display;
            public override string ToString() => this.Display;
        }

        public FormWizard(string target, string databaseVersion, Dictionary<string, Step> steps, string helpNameSpace, FormStartWizard startWizard)
        {
            this._Steps = steps;
            this.Text = "Import wizard - " + target;
            Panel top = new Panel { Dock = DockStyle.Top, Height = 34 };
            this.textBoxFile = new TextBox { Location = new Point(8, 6), Width = 380, ReadOnly = true, Name = "textBoxFile" };
            Button open = new Button { Text = "Open file ...", Location = new Point(394, 4), Width = 90, Name = "buttonOpenFile" };
            open.Click += (s, e) => this.openFile();
            this.checkBoxHeader = new CheckBox { Text = "First line holds the column names", Checked = true, Location = new Point(492, 6), AutoSize = true, Name = "checkBoxHeader" };
            this.checkBoxHeader.CheckedChanged += (s, e) => this.showLines();
            top.Controls.AddRange(new Control[] { this.textBoxFile, open, this.checkBoxHeader });

            TabControl tabControl = new TabControl { Dock = DockStyle.Fill, Name = "tabControlWizard" };
            TabPage file = new TabPage("File") { Name = "tabPageFile" };
            this.dataGridViewFile = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, Name = "dataGridViewFile" };
            file.Controls.Add(this.dataGridViewFile);
            tabControl.TabPages.Add(file);
            // Each step reports progress on the optional start window before its page is built,
            // which runs its lookup queries.
            foreach (Step step in steps.Values)
            {
                startWizard?.ShowCurrentStep("Reading the columns of " + step.Table + "\r\n|||||||||.");
                tabControl.TabPages.Add(this.stepPage(step));
            }
            TabPage import = new TabPage("Test and import") { Name = "tabPageImport" };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            Button test = new Button { Text = "Test", Name = "buttonTest" };
            Button start = new Button { Text = "Import", Name = "buttonImport" };
            Button close = new Button { Text = "Close", Name = "buttonClose", DialogResult = DialogResult.Cancel };
            test.Click += (s, e) => this.ImportData(true);
            start.Click += (s, e) => this.ImportData(false);
            buttons.Controls.AddRange(new Control[] { test, start, close });
            this.CancelButton = close;
            this.textBoxResult = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Name = "textBoxResult" };
            import.Controls.AddRange(new Control[] { this.textBoxResult, buttons });
            tabControl.TabPages.Add(import);
            this.Controls.Add(tabControl);
            // The tab control is added before the top panel, so the panel docks first and the tabs
            // fill the rest.
            this.Controls.Add(top);
            this.ClientSize = new Size(720, 560);
            HelpProvider help = new HelpProvider { HelpNamespace = helpNameSpace };
            Forms.FormFunctions.SetHelp(help, this, "Import wizard");
        }

        /// <summary>
        /// A page with the columns of a step: label (* required), file column and fixed value.
        /// </summary>
        private TabPage stepPage(Step step)
        {
            TabPage page = new TabPage(step.Title) { AutoScroll = true, Name = "tabPage" + step.Table };
            int y = 8;
            CheckBox active = null;
            // Only steps with a parent get an activity check box. Other steps have none, and their
            // Active flag is not changed here.
            if (step.Parent != null)
            {
                active = new CheckBox { Text = "Import " + step.Title.ToLower() + " (" + step.Table + ") for each " + step.Parent.Title.ToLower(),
                    Checked = step.Active, Location = new Point(8, y), AutoSize = true, Name = "active:" + step.Table };
                active.CheckedChanged += (s, e) => step.Active = active.Checked;
                page.Controls.Add(active);
                y += 28;
            }
            page.Controls.Add(new Label { Text = "Column (* = required)", Location = new Point(8, y), Width = 200 });
            page.Controls.Add(new Label { Text = "File column", Location = new Point(215, y), Width = 200 });
            page.Controls.Add(new Label { Text = "Fixed value", Location = new Point(420, y), Width = 250 });
            y += 24;
            foreach (TemplateColumn col in step.Columns)
            {
                page.Controls.Add(new Label { Text = col.Name + (col.Required ? " *" : ""), Location = new Point(8, y + 3), Width = 200 });
                // Tag keeps the template column name, which showLines uses to map a file column of
                // the same name.
                ComboBox file = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(215, y), Width = 200, Name = "file:" + step.Table + "." + col.Name, Tag = col.Name };
                file.SelectedIndexChanged += (s, e) =>
                {
                    // Index 0 is the empty entry, so index k stands for file column k - 1:
                    // choosing the entry at index 3 maps the template column to field 2 of each
                    // line. Index 0 or -1 removes the mapping.
                    if (file.SelectedIndex > 0)
                    {
                        step.FileColumns[col.Name] = file.SelectedIndex - 1;
                        // Mapping any column turns the child step on, so the user need not tick
                        // the box as well.
                        if (active != null) active.Checked = true;
                    }
                    else step.FileColumns.Remove(col.Name);
                };
                this._FileComboBoxes.Add(file);
                page.Controls.Add(file);
                page.Controls.Add(this.fixedValueControl(step, col, new Point(420, y)));
                y += 26;
            }
            return page;
        }

        /// <summary>
        /// A text box for the fixed value, or a list where the step offers the values of a lookup table.
        /// </summary>
        private Control fixedValueControl(Step step, TemplateColumn col, Point location)
        {
            string name = "fixed:" + step.Table + "." + col.Name;
            // preset stays null when the step has no fixed value for the column.
            step.FixedValues.TryGetValue(col.Name, out string preset);
            // A lookup SQL for the column turns the field into a list; without one, a free text
            // box is used.
            if (!step.Lookups.TryGetValue(col.Name, out string sql))
            {
                TextBox t = new TextBox { Location = location, Width = 250, Name = name, Text = preset ?? "" };
                // The handler is attached after the initial text is set, so only user edits write
                // to FixedValues.
                t.TextChanged += (s, e) => step.FixedValues[col.Name] = t.Text;
                return t;
            }
            ComboBox c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = location, Width = 250, Name = name };
            // The empty first entry lets the user clear the fixed value.
            c.Items.Add(new Item { Value = "", Display = "" });
            DataTable dt = new DataTable();
            Forms.FormFunctions.SqlFillTable(sql, ref dt, "");
            foreach (DataRow r in dt.Rows)
                c.Items.Add(new Item { Value = r[0].ToString(), Display = r[1] + " (" + r[0] + ")" });
            // Preselects the entry holding the preset value. When there is none, FindIndex gives
            // -1 and Math.Max falls back to the empty entry. This runs before the handler is
            // attached, so it does not write back.
            c.SelectedIndex = Math.Max(0, c.Items.Cast<Item>().ToList().FindIndex(i => i.Value == preset));
            c.SelectedIndexChanged += (s, e) => step.FixedValues[col.Name] = ((Item)c.SelectedItem).Value;
            return c;
        }

        #endregion

        #region File

        private void openFile()
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "Tab-separated text (*.txt;*.tab;*.csv)|*.txt;*.tab;*.csv|All files (*.*)|*.*" };
            if (dialog.ShowDialog() == DialogResult.OK)
                this.ReadFile(dialog.FileName);
        }

        /// <summary>
        /// Reads the tab-separated lines of a file and shows them.
        /// </summary>
        public void ReadFile(string path)
        {
            try
            {
                // Every line is split at each tab, so lines can have different field counts. If
                // reading throws, the previous lines are kept.
                this._Lines = File.ReadAllLines(path).Select(l => l.Split('\t')).ToList();
                this.textBoxFile.Text = path;
                this.showLines();
            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Recomputed on each use from the current state of the header box.
        /// </summary>
        private List<string[]> DataLines => this._Lines.Skip(this.checkBoxHeader.Checked ? 1 : 0).ToList();

        /// <summary>
        /// Shows the lines in the grid and offers the file columns for the mapping; columns named like a table column are mapped to it.
        /// </summary>
        private void showLines()
        {
            // The grid gets as many columns as the longest line, and none when there are no lines.
            int n = this._Lines.Count == 0 ? 0 : this._Lines.Max(l => l.Length);
            DataTable dt = new DataTable();
            for (int i = 0; i < n; i++)
            {
                // A header name is taken from the first line only where that line has a field at
                // this position.
                string h = this.checkBoxHeader.Checked && i < this._Lines[0].Length ? this._Lines[0][i].Trim() : "";
                // Blank or repeated names fall back to the position, so header fields A, empty, A
                // give A, Column 2 and Column 3.
                dt.Columns.Add(h.Length == 0 || dt.Columns.Contains(h) ? "Column " + (i + 1) : h);
            }
            foreach (string[] l in this.DataLines)
                dt.Rows.Add(l.Cast<object>().ToArray());
            this.dataGridViewFile.DataSource = dt;
            foreach (ComboBox c in this._FileComboBoxes)
            {
                // Clearing the selection first raises SelectedIndexChanged, which removes the old
                // mapping from the step before the items change.
                c.SelectedIndex = -1;
                c.Items.Clear();
                c.Items.Add("");
                foreach (DataColumn col in dt.Columns)
                    c.Items.Add(col.ColumnName);
                // Reselects the file column named like the template column, which maps it again
                // through the handler. With no such name, the empty entry is selected and the
                // column stays unmapped. IndexOf compares exactly, so case must match.
                c.SelectedIndex = Math.Max(0, c.Items.IndexOf(c.Tag.ToString()));
            }
        }

        #endregion

        #region Import

        /// <summary>
        /// Tests or imports the lines of the file and shows the report.
        /// </summary>
        public string ImportData(bool test)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The last argument says whether to test only. The value 2 or 1 matches the
                // one-based file line of the first data line, depending on whether a header line
                // is skipped.
                this.textBoxResult.Text = this._Lines.Count == 0 ? "Please open a file first."
                    : Import.Run(this._Steps.Values.ToList(), this.DataLines, this.checkBoxHeader.Checked ? 2 : 1, test);
            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                this.textBoxResult.Text = ex.Message;
            }
            // Reached after success and after a caught error alike, so the wait cursor is always
            // reset.
            this.Cursor = Cursors.Default;
            // Returns the report so a caller can use it without reading the text box.
            return this.textBoxResult.Text;
        }

        #endregion
    }
}
