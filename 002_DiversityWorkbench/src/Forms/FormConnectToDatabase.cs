using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DiversityWorkbench.Forms
{
    /// <summary>
    /// The login dialog: server, port, login and password, the databases of the server to choose from,
    /// and creating a new database from the scripts handed in.
    /// </summary>
    public class FormConnectToDatabase : Form
    {
        private readonly Dictionary<string, string> _CreateScripts;
        private readonly HelpProvider helpProvider = new HelpProvider();
        public TextBox textBoxServer;
        public NumericUpDown numericUpDownPort;
        public TextBox textBoxLogin;
        public TextBox textBoxPassword;
        public CheckBox checkBoxTrusted;
        public ComboBox comboBoxDatabase;
        public Button buttonConnect;
        public Button buttonCreateDatabase;
        public Button buttonOK;
        public Label labelMessage;

        public FormConnectToDatabase(string module, Dictionary<string, string> createScripts, bool createOnly)
        {
            this._CreateScripts = createScripts ?? new Dictionary<string, string>();
            this.Text = "Connect to a " + module + " database";
            TableLayoutPanel t = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            this.textBoxServer = new TextBox { Dock = DockStyle.Fill, Text = Settings.DatabaseServer, Name = "textBoxServer" };
            this.numericUpDownPort = new NumericUpDown { Dock = DockStyle.Fill, Maximum = 65535, Value = Settings.DatabasePort, Name = "numericUpDownPort" };
            this.textBoxLogin = new TextBox { Dock = DockStyle.Fill, Text = Settings.DatabaseUser, Name = "textBoxLogin" };
            this.textBoxPassword = new TextBox { Dock = DockStyle.Fill, UseSystemPasswordChar = true, Name = "textBoxPassword" };
            this.checkBoxTrusted = new CheckBox { Text = "Windows authentication", Checked = Settings.IsTrustedConnection, AutoSize = true, Name = "checkBoxTrusted" };
            this.buttonConnect = new Button { Text = "Connect", AutoSize = true, Name = "buttonConnect" };
            this.comboBoxDatabase = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, Name = "comboBoxDatabase" };
            this.buttonCreateDatabase = new Button { Text = "Create new database ...", AutoSize = true, Enabled = false, Visible = this._CreateScripts.Count > 0, Name = "buttonCreateDatabase" };
            this.labelMessage = new Label { Dock = DockStyle.Fill, ForeColor = System.Drawing.Color.Red, Name = "labelMessage" };
            this.buttonOK = new Button { Text = "OK", Enabled = false, Name = "buttonOK" };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Name = "buttonCancel" };
            foreach (var row in new (string, Control)[] { ("Server:", textBoxServer), ("Port:", numericUpDownPort), ("Login:", textBoxLogin), ("Password:", textBoxPassword),
                ("", checkBoxTrusted), ("", buttonConnect), ("Database:", comboBoxDatabase), ("", buttonCreateDatabase), ("", labelMessage) })
            {
                t.Controls.Add(new Label { Text = row.Item1, AutoSize = true, Anchor = AnchorStyles.Left });
                t.Controls.Add(row.Item2);
            }
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            buttons.Controls.AddRange(new Control[] { cancel, this.buttonOK });
            this.Controls.Add(t);
            this.Controls.Add(buttons);
            this.ClientSize = new System.Drawing.Size(420, 330);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.AcceptButton = this.buttonConnect;
            this.CancelButton = cancel;
            this.checkBoxTrusted.CheckedChanged += (s, e) => this.textBoxLogin.Enabled = this.textBoxPassword.Enabled = !this.checkBoxTrusted.Checked;
            this.buttonConnect.Click += (s, e) => this.Connect();
            this.buttonCreateDatabase.Click += (s, e) => this.CreateDatabase();
            this.buttonOK.Click += (s, e) => this.Accept();
        }

        public void setHelpProviderNameSpace(string helpNameSpace, string keyword)
        {
            this.helpProvider.HelpNamespace = helpNameSpace;
            FormFunctions.SetHelp(this.helpProvider, this, keyword);
        }

        /// <summary>
        /// Logs in to the server (master) and lists its databases; a failed login shows the server's message.
        /// </summary>
        public bool Connect()
        {
            Settings.DatabaseServer = this.textBoxServer.Text.Trim();
            Settings.DatabasePort = (int)this.numericUpDownPort.Value;
            Settings.IsTrustedConnection = this.checkBoxTrusted.Checked;
            Settings.DatabaseUser = this.textBoxLogin.Text.Trim();
            Settings.Password = this.textBoxPassword.Text;
            string master = Settings.ServerConnection.ConnectionStringForDatabase("master");
            string error = ServerConnection.TestConnection(master);
            this.labelMessage.Text = error ?? "";
            this.comboBoxDatabase.Items.Clear();
            if (error != null)
            {
                this.buttonOK.Enabled = this.buttonCreateDatabase.Enabled = false;
                return false;
            }
            DataTable dt = new DataTable();
            FormFunctions.SqlFillTable("SELECT name FROM sys.databases ORDER BY name", ref dt, ref error, master);
            foreach (DataRow r in dt.Rows)
                if (!new[] { "master", "tempdb", "model", "msdb" }.Contains(r[0].ToString()))
                    this.comboBoxDatabase.Items.Add(r[0].ToString());
            if (this.comboBoxDatabase.Items.Contains(Settings.DatabaseName))
                this.comboBoxDatabase.SelectedItem = Settings.DatabaseName;
            else if (this.comboBoxDatabase.Items.Count > 0)
                this.comboBoxDatabase.SelectedIndex = 0;
            this.buttonOK.Enabled = this.comboBoxDatabase.Items.Count > 0;
            this.buttonCreateDatabase.Enabled = true;
            this.AcceptButton = this.buttonOK;
            return true;
        }

        private void CreateDatabase()
        {
            if (Database.CreateDatabase(this._CreateScripts))
            {
                this.Connect();
                this.comboBoxDatabase.SelectedItem = Settings.DatabaseName;
            }
        }

        /// <summary>
        /// Takes the chosen database into the settings and closes with OK when it can be opened.
        /// </summary>
        public bool Accept()
        {
            if (this.comboBoxDatabase.SelectedItem == null)
                return false;
            Settings.DatabaseName = this.comboBoxDatabase.SelectedItem.ToString();
            string error = ServerConnection.TestConnection(Settings.ServerConnection.ConnectionString);
            this.labelMessage.Text = error ?? "";
            if (error != null)
                return false;
            Settings.Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
            return true;
        }
    }
}
