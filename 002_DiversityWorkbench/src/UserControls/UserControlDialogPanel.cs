/*
 * Provides a strip with OK and Cancel buttons docked at the right edge of a dialog. Each button
 * carries a DialogResult, so clicking it on a modal form closes the form with that result.
 */
using System;
using System.Windows.Forms;

namespace DiversityWorkbench.UserControls
{
    /// <summary>
    /// The OK and Cancel buttons at the bottom of a dialog.
    /// </summary>
    public class UserControlDialogPanel : UserControl
    {
        public Button buttonOK;
        public Button buttonCancel;

        public UserControlDialogPanel()
        {
            this.buttonOK = new Button { Text = "OK", Dock = DockStyle.Right, DialogResult = DialogResult.OK, Name = "buttonOK" };
            this.buttonCancel = new Button { Text = "Cancel", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel, Name = "buttonCancel" };
            // Both buttons are public fields, so the hosting dialog can change their text or
            // handlers.
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
        }
    }
}
