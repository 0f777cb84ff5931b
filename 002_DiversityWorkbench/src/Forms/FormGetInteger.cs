using System;
using System.Windows.Forms;

namespace DiversityWorkbench.Forms
{
    /// <summary>
    /// Asks the user for a whole number.
    /// </summary>
    public class FormGetInteger : FormDialog
    {
        private readonly NumericUpDown numericUpDown;

        public FormGetInteger(int? value, string title, string text, string helpKeyword)
            : this(title, text, new NumericUpDown { Maximum = int.MaxValue, Minimum = 0, Value = value ?? 0, Name = "numericUpDown" })
        {
        }

        private FormGetInteger(string title, string text, NumericUpDown numericUpDown) : base(title, text, numericUpDown, 300, 100)
        {
            this.numericUpDown = numericUpDown;
        }

        /// <summary>
        /// The number entered, null where the field was left empty.
        /// </summary>
        public int? Integer => this.numericUpDown.Text.Trim().Length == 0 ? (int?)null : (int)this.numericUpDown.Value;
    }
}
