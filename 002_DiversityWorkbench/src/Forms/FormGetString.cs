/*
 * Dialog that asks for one line of text: the text box goes to the FormDialog base for display, and
 * String reads it back after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace DiversityWorkbench.Forms
{
    /// <summary>
    /// Asks the user for a text.
    /// </summary>
    public class FormGetString : FormDialog
    {
        private readonly TextBox textBox;

        public FormGetString(string title, string text, string initialValue = "")
            : this(title, text, new TextBox { Text = initialValue, Name = "textBox" })
        {
        }

        /// <summary>
        /// The public constructor creates the text box and passes it here, so the same instance
        /// reaches the base constructor and is also kept in the field.
        /// </summary>
        private FormGetString(string title, string text, TextBox textBox) : base(title, text, textBox, 360, 110)
        {
            this.textBox = textBox;
        }

        public string String => this.textBox.Text;
    }
}
