using System;
using System.Windows.Forms;

namespace DiversityWorkbench.Forms
{
    /// <summary>
    /// Asks the user for a text.
    /// </summary>
    public class FormGetString : Form
    {
        private readonly TextBox textBox;

        public FormGetString(string title, string text, string initialValue = "")
        {
            this.Text = title;
            this.textBox = new TextBox { Dock = DockStyle.Top, Text = initialValue, Name = "textBox" };
            Label label = new Label { Dock = DockStyle.Top, Text = text, Height = 40 };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 32 };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Name = "buttonOK" };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Name = "buttonCancel" };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            this.Controls.Add(this.textBox);
            this.Controls.Add(label);
            this.Controls.Add(buttons);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            this.ClientSize = new System.Drawing.Size(360, 110);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        public string String => this.textBox.Text;
    }
}
