/*
 * Dialog that lets the user pick one row of a DataTable from a drop-down list and gives back the
 * value-member value of that row through SelectedValue.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DiversityWorkbench.Forms
{
    /// <summary>
    /// Lets the user choose one entry of a table.
    /// </summary>
    public class FormGetStringFromList : FormDialog
    {
        private readonly ComboBox comboBox;

        /// <summary>
        /// Only rows of the table can be chosen, because the drop-down list style allows no typed
        /// text.
        /// </summary>
        public FormGetStringFromList(DataTable table, string displayMember, string valueMember, string title, string text)
            : this(title, text, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Name = "comboBox" })
        {
            this.comboBox.DataSource = table;
            this.comboBox.DisplayMember = displayMember;
            this.comboBox.ValueMember = valueMember;
        }

        private FormGetStringFromList(string title, string text, ComboBox comboBox) : base(title, text, comboBox, 360, 100)
        {
            this.comboBox = comboBox;
        }

        /// <summary>
        /// This is null when nothing is selected, as with an empty table.
        /// </summary>
        public object SelectedValue => this.comboBox.SelectedValue;
    }
}
