using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DiversityWorkbench.Forms
{
    /// <summary>
    /// The connections to the databases of other modules: per module a database of the current server, kept in the module connections.
    /// </summary>
    public class FormConnectionAdministration : Form
    {
        private readonly HelpProvider helpProvider = new HelpProvider();
        public readonly Dictionary<string, ComboBox> ComboBoxes = new Dictionary<string, ComboBox>();
        public Button buttonOK;

        public FormConnectionAdministration(string helpNameSpace, bool readOnly)
        {
            this.helpProvider.HelpNamespace = helpNameSpace;
            this.Text = "Module connections";
            TableLayoutPanel t = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 3, Padding = new Padding(8) };
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            List<string> databases = this.Databases();
            foreach (string module in ModuleConnections.Modules)
            {
                ComboBox c = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, Enabled = !readOnly, Name = "comboBox" + module };
                c.Items.Add("");
                c.Items.AddRange(databases.ToArray());
                string current = ModuleConnections.Database(module);
                if (current.Length > 0 && !c.Items.Contains(current))
                    c.Items.Add(current);
                Label state = new Label { Dock = DockStyle.Fill, AutoEllipsis = true, TextAlign = System.Drawing.ContentAlignment.MiddleLeft, Name = "label" + module };
                c.SelectedIndexChanged += (s, e) => this.ShowState(c, state);
                c.SelectedItem = current;
                t.Controls.Add(new Label { Text = module, AutoSize = true, Anchor = AnchorStyles.Left });
                t.Controls.Add(c);
                t.Controls.Add(state);
                this.ComboBoxes[module] = c;
            }
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            this.buttonOK = new Button { Text = "OK", Name = "buttonOK", Visible = !readOnly };
            Button cancel = new Button { Text = readOnly ? "Close" : "Cancel", DialogResult = DialogResult.Cancel, Name = "buttonCancel" };
            buttons.Controls.AddRange(new Control[] { cancel, this.buttonOK });
            this.buttonOK.Click += (s, e) => this.Accept();
            this.Controls.Add(t);
            this.Controls.Add(buttons);
            this.AcceptButton = this.buttonOK;
            this.CancelButton = cancel;
            this.ClientSize = new System.Drawing.Size(560, 80 + 30 * ModuleConnections.Modules.Length);
            this.StartPosition = FormStartPosition.CenterParent;
        }

        public void setHelp(string keyword)
        {
            FormFunctions.SetHelp(this.helpProvider, this, keyword);
        }

        /// <summary>
        /// The databases of the server of the current connection.
        /// </summary>
        private List<string> Databases()
        {
            DataTable dt = new DataTable();
            string error = "";
            FormFunctions.SqlFillTable("SELECT name FROM sys.databases ORDER BY name", ref dt, ref error, Settings.ServerConnection.ConnectionStringForDatabase("master"));
            return dt.Rows.Cast<DataRow>().Select(r => r[0].ToString()).Where(n => !new[] { "master", "tempdb", "model", "msdb" }.Contains(n)).ToList();
        }

        private void ShowState(ComboBox c, Label state)
        {
            string database = c.SelectedItem?.ToString() ?? "";
            string error = database.Length == 0 ? null : ServerConnection.TestConnection(Settings.ServerConnection.ConnectionStringForDatabase(database));
            state.Text = database.Length == 0 ? "not connected" : error ?? "connected";
            state.ForeColor = error == null ? System.Drawing.SystemColors.ControlText : System.Drawing.Color.Red;
        }

        /// <summary>
        /// Keeps the chosen databases and closes with OK.
        /// </summary>
        public void Accept()
        {
            foreach (KeyValuePair<string, ComboBox> kv in this.ComboBoxes)
                ModuleConnections.SetDatabase(kv.Key, kv.Value.SelectedItem?.ToString() ?? "");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
