/*
 * Small tool window, kept out of the taskbar, whose label shows the step the import wizard is
 * currently setting up.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DiversityWorkbench.Import
{
    /// <summary>
    /// The progress window shown while the wizard is set up.
    /// </summary>
    public class FormStartWizard : Form
    {
        private readonly Label labelStep;

        public FormStartWizard()
        {
            this.Text = "Starting the import wizard";
            this.labelStep = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Name = "labelStep" };
            this.Controls.Add(this.labelStep);
            this.ClientSize = new Size(420, 70);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        public void ShowCurrentStep(string text)
        {
            this.labelStep.Text = text;
            // Refresh repaints the label at once, so the text appears even while the caller keeps
            // the UI thread busy.
            this.labelStep.Refresh();
        }
    }
}
