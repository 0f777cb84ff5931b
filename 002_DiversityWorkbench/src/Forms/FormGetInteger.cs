using System;
using System.Windows.Forms;

namespace DiversityWorkbench.Forms
{
    /// <summary>
    /// Asks the user for a whole number.
    /// </summary>
    public class FormGetInteger : Form
    {
        private readonly NumericUpDown numericUpDown;

        public FormGetInteger(int? value, string title, string text, string helpKeyword)
        {
            this.Text = title;
            this.numericUpDown = new NumericUpDown { Dock = DockStyle.Top, Maximum = int.MaxValue, Minimum = 0, Value = value ?? 0, Name = "numericUpDown" };
            Label label = new Label { Dock = DockStyle.Top, Text = text, Height = 30 };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 32 };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Name = "buttonOK" };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Name = "buttonCancel" };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            this.Controls.Add(this.numericUpDown);
            this.Controls.Add(label);
            this.Controls.Add(buttons);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// The number entered, null where the field was left empty.
        /// </summary>
        public int? Integer => this.numericUpDown.Text.Trim().Length == 0 ? (int?)null : (int)this.numericUpDown.Value;
    }
}
