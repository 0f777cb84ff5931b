using System;
using System.Data;
using System.Windows.Forms;

namespace DiversityWorkbench.Forms
{
    /// <summary>
    /// Lets the user choose one entry of a table.
    /// </summary>
    public class FormGetStringFromList : Form
    {
        private readonly ComboBox comboBox;

        public FormGetStringFromList(DataTable table, string displayMember, string valueMember, string title, string text)
        {
            this.Text = title;
            this.comboBox = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, Name = "comboBox" };
            this.comboBox.DataSource = table;
            this.comboBox.DisplayMember = displayMember;
            this.comboBox.ValueMember = valueMember;
            Label label = new Label { Dock = DockStyle.Top, Text = text, Height = 30 };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 32 };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Name = "buttonOK" };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Name = "buttonCancel" };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            this.Controls.Add(this.comboBox);
            this.Controls.Add(label);
            this.Controls.Add(buttons);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            this.ClientSize = new System.Drawing.Size(360, 100);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        public object SelectedValue => this.comboBox.SelectedValue;

        public string SelectedString => this.comboBox.Text;
    }
}
