using System;
using System.Windows.Forms;

namespace DiversityWorkbench.Forms
{
    /// <summary>
    /// A small dialog: a text above one input control, with OK and Cancel.
    /// </summary>
    public class FormDialog : Form
    {
        protected FormDialog(string title, string text, Control input, int width, int height)
        {
            this.Text = title;
            input.Dock = DockStyle.Top;
            Label label = new Label { Dock = DockStyle.Top, Text = text, Height = height - 70 };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 32 };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Name = "buttonOK" };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Name = "buttonCancel" };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            this.Controls.Add(input);
            this.Controls.Add(label);
            this.Controls.Add(buttons);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            this.ClientSize = new System.Drawing.Size(width, height);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
