// The code half of the library's query condition control: one condition of the query panel and its SQL.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Txt = DiversityWorkbench.UserControls.UserControlQueryConditionText;

namespace DiversityWorkbench
{
    public partial class UserControlQueryCondition : UserControl
    {
        /// <summary>
        /// Edits one QueryCondition through an input chosen by its query type (text box,
        /// day/month/year boxes, value list, or an existence check box or list) and turns that
        /// condition into a parameterized SQL restriction. The constructor builds the input for the
        /// type. ShowValues then copies the condition into the controls while _Loading is true, so
        /// the change handlers do not write those values back. After loading, each handler writes
        /// the user's edit straight into the shared QueryCondition. The static SqlRestriction reads
        /// only a QueryCondition and appends its values to the caller's parameter list, so SQL can
        /// be built without a control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panelQueryCondition, panelQueryDate;
        private TextBox textBoxQueryCondition, textBoxQueryConditionUpper;
        private ToolStrip toolStrip;
        private ToolStripDropDownButton toolStripDropDownButton;
        private CheckBox checkBoxQueryCondition;
        private Label labelNull, labelQueryConditionUpper;
        private ComboBox comboBoxQueryCondition, comboBoxQueryConditionOperator;
        private MaskedTextBox maskedTextBoxQueryConditionYear, maskedTextBoxQueryConditionMonth, maskedTextBoxQueryConditionDay;
        private DateTimePicker dateTimePickerDate, dateTimePicker;
        private Button buttonQueryConditionOperator, buttonCondition;
        private ToolTip toolTipQueryCondition;

        /// <summary>
        /// The condition this control edits. Every handler writes into this object and
        /// SqlRestriction reads it, so the caller's QueryCondition reflects edits as they are made.
        /// </summary>
        private readonly QueryCondition _QC;
        /// <summary>
        /// Starts true so that events raised by InitializeComponent and the constructor, and by
        /// ShowValues, do not overwrite the condition with the controls' interim contents.
        /// </summary>
        private bool _Loading = true;
        /// <summary>
        /// Entry of comboBoxQueryCondition pairing the shown text with the stored value; ToString
        /// returns Display so the combo box shows it.
        /// </summary>
        private class Item { public string Display; public object Value; public override string ToString() => Display; }

        public UserControlQueryCondition(QueryCondition queryCondition)
        {
            InitializeComponent();
            _QC = queryCondition;
            toolStrip.Visible = false;
            buttonCondition.Text = _QC.DisplayText;
            // Trim drops the line break when there is no description.
            toolTipQueryCondition.SetToolTip(buttonCondition, (_QC.DisplayLongText + "\r\n" + _QC.Description).Trim());
            textBoxQueryConditionUpper.TextChanged += (s, e) => { if (!_Loading) _QC.UpperValue = textBoxQueryConditionUpper.Text; };
            switch (_QC.QueryType)
            {
                case QueryCondition.QueryTypes.Date:
                    textBoxQueryCondition.Visible = false; panelQueryDate.Visible = true; break;
                case QueryCondition.QueryTypes.List:
                    textBoxQueryCondition.Visible = false; comboBoxQueryCondition.Visible = true; comboBoxQueryCondition.Dock = DockStyle.Fill;
                    // An empty first entry with a null Value lets the user clear the choice;
                    // comboBoxQueryCondition_SelectedIndexChanged stores "" for it.
                    comboBoxQueryCondition.Items.Add(new Item { Display = "", Value = null });
                    // Rows with a DBNull value are skipped. When DisplayColumn is not in the
                    // table, the value itself is shown, so a table with only the value column
                    // lists its raw values.
                    if (_QC.dtValues != null && _QC.dtValues.Columns.Contains(_QC.ValueColumn))
                        foreach (DataRow r in _QC.dtValues.Rows)
                            if (r[_QC.ValueColumn] != DBNull.Value)
                                comboBoxQueryCondition.Items.Add(new Item { Display = r[_QC.dtValues.Columns.Contains(_QC.DisplayColumn) ? _QC.DisplayColumn : _QC.ValueColumn].ToString(), Value = r[_QC.ValueColumn] });
                    break;
                case QueryCondition.QueryTypes.Existence:
                    // For existence the operator combo is hidden and the button stays "="; the
                    // condition's Operator carries the choice as "•" present, "Ø" missing or ""
                    // for no restriction.
                    textBoxQueryCondition.Visible = false; comboBoxQueryConditionOperator.Visible = false; buttonQueryConditionOperator.Text = "=";
                    if (_QC.CheckExistence == QueryCondition.CheckDataExistence.AsCheckBox)
                        checkBoxQueryCondition.Visible = true;
                    else
                    {
                        comboBoxQueryCondition.Visible = true; comboBoxQueryCondition.Dock = DockStyle.Fill; comboBoxQueryCondition.DropDownStyle = ComboBoxStyle.DropDownList;
                        // Item values are the operator symbols themselves, so selecting an item
                        // sets _QC.Operator directly.
                        comboBoxQueryCondition.Items.AddRange(new object[] { new Item { Display = "", Value = "" }, new Item { Display = Txt.present, Value = "•" }, new Item { Display = Txt.missing, Value = "Ø" } });
                    }
                    break;
            }
            // The button only opens the operator list when that list is visible, so clicks on
            // existence conditions do nothing.
            buttonQueryConditionOperator.Click += (s, e) => { if (comboBoxQueryConditionOperator.Visible) comboBoxQueryConditionOperator.DroppedDown = true; };
            int i = comboBoxQueryConditionOperator.Items.IndexOf(_QC.Operator);
            // An operator that is empty or not in the list falls back to the first entry. The
            // resulting SelectedIndexChanged event runs while _Loading is true and does not write
            // the operator back.
            comboBoxQueryConditionOperator.SelectedIndex = i < 0 ? 0 : i;
            ShowValues();
            _Loading = false;
            // Called after _Loading is cleared to set the operator tooltip and the input
            // visibility. The handler on the next line also writes the shown operator into _QC, so
            // a stored operator missing from the list is replaced by the first entry, except for
            // existence conditions, where the handler returns early.
            buttonQueryConditionOperator_TextChanged(null, null);
            comboBoxQueryConditionOperator_SelectedIndexChanged(null, null);
        }

        public QueryCondition QueryCondition => _QC;

        /// <summary>Shows the values held by the condition in the controls.</summary>
        public void ShowValues()
        {
            // Saves and restores _Loading so this works both inside the constructor, where it is
            // already true, and when called later, without the handlers echoing values back.
            bool wasLoading = _Loading; _Loading = true;
            textBoxQueryCondition.Text = _QC.Value; textBoxQueryConditionUpper.Text = _QC.UpperValue;
            // Zero means the date part is unset and shows as an empty box.
            maskedTextBoxQueryConditionDay.Text = _QC.Day > 0 ? _QC.Day.ToString() : "";
            maskedTextBoxQueryConditionMonth.Text = _QC.Month > 0 ? _QC.Month.ToString() : "";
            maskedTextBoxQueryConditionYear.Text = _QC.Year > 0 ? _QC.Year.ToString() : "";
            checkBoxQueryCondition.CheckState = _QC.Operator == "•" ? CheckState.Checked : _QC.Operator == "Ø" ? CheckState.Unchecked : CheckState.Indeterminate;
            if (_QC.QueryType == QueryCondition.QueryTypes.List || (_QC.QueryType == QueryCondition.QueryTypes.Existence && _QC.CheckExistence != QueryCondition.CheckDataExistence.AsCheckBox))
            {
                // An existence list keeps its choice in Operator, and a value list keeps it in
                // Value.
                string v = _QC.QueryType == QueryCondition.QueryTypes.Existence ? _QC.Operator : _QC.Value;
                // Cleared first so that no stale selection remains when no item matches.
                comboBoxQueryCondition.SelectedIndex = -1;
                foreach (Item it in comboBoxQueryCondition.Items)
                    if ((it.Value?.ToString() ?? "") == (v ?? "")) { comboBoxQueryCondition.SelectedItem = it; break; }
                // Unmatched text is shown only in an editable combo box; a DropDownList can only
                // show its items.
                if (comboBoxQueryCondition.SelectedIndex < 0 && comboBoxQueryCondition.DropDownStyle != ComboBoxStyle.DropDownList) comboBoxQueryCondition.Text = v;
            }
            _Loading = wasLoading;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region SQL
        /// <summary>The SQL restriction of this condition on the main table (alias T), or "" when not set. Values go into parameters.</summary>
        public string SqlRestriction(string mainTable, string mainIdColumn, List<SqlParameter> parameters)
        {
            return SqlRestriction(_QC, mainTable, mainIdColumn, parameters);
        }

        public static string SqlRestriction(QueryCondition qc, string mainTable, string mainIdColumn, List<SqlParameter> parameters)
        {
            if (!qc.IsSet) return "";
            bool child = !string.IsNullOrEmpty(qc.Table) && !string.Equals(qc.Table, mainTable, StringComparison.OrdinalIgnoreCase);
            // Without its own IdentityColumn, a child table is joined through a column of the same
            // name as the main table's identity column.
            string id = "[" + (string.IsNullOrEmpty(qc.IdentityColumn) ? mainIdColumn : qc.IdentityColumn) + "]";
            string col = (child ? "" : "T.") + "[" + qc.Column + "]";
            string op = qc.Operator;
            // Parameter names come from the list's current count, so several conditions that share
            // one list get @p0, @p1 and so on without clashes; DateTime values are typed as
            // DateTime.
            Func<object, string> addParameter = v => { var p = new SqlParameter("@p" + parameters.Count, v); if (v is DateTime) p.SqlDbType = SqlDbType.DateTime; parameters.Add(p); return p.ParameterName; };
            string inner; bool negate = false;
            if (qc.QueryType == QueryCondition.QueryTypes.Existence)
            {
                // On the main table, existence is a NULL test on the column. On a child table it
                // means that at least one child row has a non-null id, and "Ø" turns this into NOT
                // IN.
                if (!child) return col + (op == "Ø" ? " IS NULL" : " IS NOT NULL");
                return "T." + id + (op == "Ø" ? " NOT" : "") + " IN (SELECT " + id + " FROM [" + qc.Table + "] WHERE " + id + " IS NOT NULL)";
            }
            if (op == "Ø" && !child) return col + " IS NULL";
            // On a child table, "Ø" becomes NOT IN over child rows with a value, so a row passes
            // when it has no child row holding a value.
            if (op == "Ø" || op == "•") { inner = col + " IS NOT NULL"; negate = op == "Ø"; }
            else if (qc.QueryType == QueryCondition.QueryTypes.Date)
            {
                DateTime from;
                // A missing month or day defaults to 1, so "from" is the start of the given day,
                // month or year. An impossible date, such as day 31 in month 2 or year 0, is
                // reported as a FormatException with a readable message.
                try { from = new DateTime(qc.Year, qc.Month > 0 ? qc.Month : 1, qc.Day > 0 ? qc.Day : 1); }
                catch (ArgumentOutOfRangeException) { throw new FormatException(qc.Day + "." + qc.Month + "." + qc.Year + " " + Txt.is_not_a_valid_date); }
                // "to" is the exclusive end of the same period. With month 3 and day 0 the period
                // runs from the 1st of March up to, but not including, the 1st of April.
                DateTime to = qc.Day > 0 ? from.AddDays(1) : qc.Month > 0 ? from.AddMonths(1) : from.AddYears(1);
                // "<" means before the period starts and ">" means on or after its end, so the
                // whole given period is excluded from both.
                if (op == "<") inner = col + " < " + addParameter(from);
                else if (op == ">") inner = col + " >= " + addParameter(to);
                else if (op == "—")
                {
                    // Parsed in the invariant culture first, which reads the yyyy-MM-dd text
                    // written by dateTimePicker_CloseUp, then in the current culture. Adding one
                    // day to the date makes the upper day inclusive.
                    if (!DateTime.TryParse(qc.UpperValue, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime up)
                        && !DateTime.TryParse(qc.UpperValue, out up))
                        throw new FormatException(qc.UpperValue + " " + Txt.is_not_a_valid_date);
                    inner = col + " >= " + addParameter(from) + " AND " + col + " < " + addParameter(up.Date.AddDays(1));
                }
                else { inner = col + " >= " + addParameter(from) + " AND " + col + " < " + addParameter(to); negate = op == "≠"; }
            }
            else
            {
                switch (op)
                {
                    case "~":
                        // Value lists and numeric columns have no substring match, so "~" falls
                        // through to "=". Otherwise the value is wrapped in % unless the user
                        // already wrote a % wildcard.
                        if (qc.QueryType == QueryCondition.QueryTypes.List || qc.IsNumeric) goto case "=";
                        inner = col + " LIKE " + addParameter(qc.Value.Contains("%") ? qc.Value : "%" + qc.Value + "%"); break;
                    case "≠":
                        negate = true;
                        if (qc.QueryType == QueryCondition.QueryTypes.List || qc.IsNumeric) goto case "=";
                        // A text "≠" uses LIKE without added wildcards, so a % typed by the user
                        // still works as a pattern.
                        inner = col + " LIKE " + addParameter(qc.Value); break;
                    // The range includes both ends; Val converts both bounds for numeric columns.
                    case "—": inner = col + " >= " + addParameter(Val(qc, qc.Value)) + " AND " + col + " <= " + addParameter(Val(qc, qc.UpperValue)); break;
                    case "<": inner = col + " < " + addParameter(Val(qc, qc.Value)); break;
                    case ">": inner = col + " > " + addParameter(Val(qc, qc.Value)); break;
                    case "|":
                        var ps = new List<string>();
                        // Values are separated by | or ; and blanks are dropped, so "a| b;;c"
                        // gives IN (@p0, @p1, @p2).
                        foreach (string v in qc.Value.Split(new[] { '|', ';' }, StringSplitOptions.RemoveEmptyEntries))
                            if (v.Trim().Length > 0) ps.Add(addParameter(Val(qc, v.Trim())));
                        // A value holding only separators adds no restriction.
                        if (ps.Count == 0) return "";
                        inner = col + " IN (" + string.Join(", ", ps) + ")"; break;
                    // The default case covers "=" and any operator not listed above.
                    case "=": default: inner = col + " = " + addParameter(Val(qc, qc.Value)); break;
                }
            }
            // A negated child condition keeps the main rows that have no matching child row.
            if (child)
                return "T." + id + (negate ? " NOT" : "") + " IN (SELECT " + id + " FROM [" + qc.Table + "] WHERE " + inner + ")";
            // On the main table, NOT alone would drop rows whose column is NULL under SQL's
            // three-valued logic, so IS NULL OR lets missing values count as not matching.
            return negate ? "(" + col + " IS NULL OR NOT (" + inner + "))" : "(" + inner + ")";
        }

        /// <summary>
        /// Text conditions pass the string unchanged. Numeric conditions try int first, then
        /// decimal, both in the invariant culture, so "7" becomes an int and "3.5" a decimal;
        /// anything else throws a FormatException that names the value.
        /// </summary>
        private static object Val(QueryCondition qc, string v)
        {
            if (!qc.IsNumeric) return v;
            if (int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) return i;
            if (decimal.TryParse(v, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d)) return d;
            throw new FormatException(v + " " + Txt.is_not_a_numeric_value);
        }
        #endregion

        #region Events
        /// <summary>
        /// The value is stored on every keystroke, not only when focus leaves the box.
        /// </summary>
        private void textBoxQueryCondition_TextChanged(object sender, EventArgs e) { if (!_Loading) _QC.Value = textBoxQueryCondition.Text; }

        private void checkBoxQueryCondition_Click(object sender, EventArgs e)
        {
            // Maps the three check states to operators: checked "•", unchecked "Ø", and
            // indeterminate "" for no restriction.
            _QC.Operator = checkBoxQueryCondition.CheckState == CheckState.Checked ? "•" : checkBoxQueryCondition.CheckState == CheckState.Unchecked ? "Ø" : "";
            toolTipQueryCondition.SetToolTip(checkBoxQueryCondition, _QC.Operator == "•" ? Txt.where_a_value_is_present : _QC.Operator == "Ø" ? Txt.where_a_value_is_missing : Txt.where_a_value_is_present_or_missing);
        }

        private void comboBoxQueryCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores loading and typed text that has no Item selected;
            // comboBoxQueryCondition_Validating handles the latter.
            if (_Loading || !(comboBoxQueryCondition.SelectedItem is Item it)) return;
            // A null or DBNull value, which the empty first entry has, is stored as "".
            if (_QC.QueryType == QueryCondition.QueryTypes.Existence) _QC.Operator = it.Value?.ToString() ?? "";
            else _QC.Value = it.Value == null || it.Value == DBNull.Value ? "" : it.Value.ToString();
        }

        private void comboBoxQueryCondition_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Acts only for value lists when the user typed text instead of picking an entry.
            if (_QC.QueryType != QueryCondition.QueryTypes.List || comboBoxQueryCondition.SelectedItem != null) return;
            string t = comboBoxQueryCondition.Text.Trim();
            // A case-insensitive match on the shown text selects that entry, and its
            // SelectedIndexChanged stores the item's Value rather than the typed text.
            foreach (Item it in comboBoxQueryCondition.Items)
                if (string.Equals(it.Display, t, StringComparison.OrdinalIgnoreCase)) { comboBoxQueryCondition.SelectedItem = it; return; }
            // Text that matches no entry is kept as the raw value.
            _QC.Value = t;
        }

        /// <summary>
        /// Mask placeholders "_" are removed before parsing. An empty box or a number from 1 to max
        /// is valid and keeps the normal background; anything else is tinted and gets an error
        /// tooltip. The result is 0 for empty or invalid input, so month "13" gives Month 0. Day
        /// accepts up to 31 for any month; an impossible combination fails later in SqlRestriction.
        /// </summary>
        private int DatePart(MaskedTextBox box, int max, string error)
        {
            string t = box.Text.Replace("_", "").Trim();
            bool ok = int.TryParse(t, out int v) && v >= 1 && v <= max;
            box.BackColor = t.Length == 0 || ok ? SystemColors.Window : Color.MistyRose;
            toolTipQueryCondition.SetToolTip(box, t.Length == 0 || ok ? "" : t + " " + error);
            return ok ? v : 0;
        }

        private void maskedTextBoxQueryConditionYear_TextChanged(object sender, EventArgs e) { if (!_Loading) _QC.Year = DatePart(maskedTextBoxQueryConditionYear, 9999, Txt.is_not_a_valid_year); }
        private void maskedTextBoxQueryConditionMonth_TextChanged(object sender, EventArgs e) { if (!_Loading) _QC.Month = DatePart(maskedTextBoxQueryConditionMonth, 12, Txt.is_not_a_valid_month); }
        private void maskedTextBoxQueryConditionDay_TextChanged(object sender, EventArgs e) { if (!_Loading) _QC.Day = DatePart(maskedTextBoxQueryConditionDay, 31, Txt.is_not_a_valid_day); }

        private void dateTimePickerDate_CloseUp(object sender, EventArgs e)
        {
            DateTime d = dateTimePickerDate.Value;
            // Fills the three boxes; their TextChanged handlers copy the parts into the condition.
            maskedTextBoxQueryConditionDay.Text = d.Day.ToString(); maskedTextBoxQueryConditionMonth.Text = d.Month.ToString(); maskedTextBoxQueryConditionYear.Text = d.Year.ToString();
        }

        /// <summary>
        /// Written as yyyy-MM-dd, which SqlRestriction parses in the invariant culture; the box's
        /// TextChanged handler stores it as UpperValue.
        /// </summary>
        private void dateTimePicker_CloseUp(object sender, EventArgs e) { textBoxQueryConditionUpper.Text = dateTimePicker.Value.ToString("yyyy-MM-dd"); }
        /// <summary>
        /// Leaving the picker while the upper box is empty takes the picker's current date as the
        /// upper bound.
        /// </summary>
        private void dateTimePicker_Leave(object sender, EventArgs e) { if (textBoxQueryConditionUpper.Text.Length == 0) dateTimePicker_CloseUp(sender, e); }

        private void buttonQueryConditionOperator_TextChanged(object sender, EventArgs e)
        {
            toolTipQueryCondition.SetToolTip(buttonQueryConditionOperator, OperatorText(buttonQueryConditionOperator.Text));
        }

        /// <summary>
        /// Tooltip text for each operator symbol; an unknown symbol gets "".
        /// </summary>
        private static string OperatorText(string op)
        {
            switch (op)
            {
                case "~": return Txt.similar_to_the_given_value + ", " + Txt.use_wildcard;
                case "=": return Txt.exactly_like_the_given_value;
                case "≠": return Txt.that_are_not_like_the_given_value;
                case "Ø": return Txt.where_a_value_is_missing;
                case "•": return Txt.where_a_value_is_present;
                case "—": return Txt.within_the_range_of_the_given_values;
                case "<": return Txt.smaller_than_the_given_value;
                case ">": return Txt.bigger_than_the_given_value;
                case "|": return Txt.use_separator + " | ;";
                default: return "";
            }
        }

        private void comboBoxQueryConditionOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection the operator is taken as "~".
            string op = comboBoxQueryConditionOperator.SelectedItem?.ToString() ?? "~";
            // Existence conditions keep their fixed "=" button and their own inputs, so nothing
            // here applies to them.
            if (_QC.QueryType == QueryCondition.QueryTypes.Existence) return;
            if (!_Loading) _QC.Operator = op;
            buttonQueryConditionOperator.Text = op;
            toolTipQueryCondition.SetToolTip(comboBoxQueryConditionOperator, Txt.Operator_for_comparision_between_the_given_value_and_the_values_in_the_database + ": " + OperatorText(op));
            // "Ø" and "•" need no value, so the inputs are hidden and a label names the state. "—"
            // adds the upper-bound box, and for dates also the picker.
            bool nul = op == "Ø" || op == "•", range = op == "—";
            labelNull.Visible = nul; labelNull.Text = op == "Ø" ? Txt.missing : Txt.present;
            textBoxQueryCondition.Visible = !nul && _QC.QueryType != QueryCondition.QueryTypes.Date && _QC.QueryType != QueryCondition.QueryTypes.List;
            panelQueryDate.Visible = !nul && _QC.QueryType == QueryCondition.QueryTypes.Date;
            comboBoxQueryCondition.Visible = !nul && _QC.QueryType == QueryCondition.QueryTypes.List;
            labelQueryConditionUpper.Visible = textBoxQueryConditionUpper.Visible = range && !nul;
            dateTimePicker.Visible = range && _QC.QueryType == QueryCondition.QueryTypes.Date;
            // Resizes the upper box, which may just have become visible.
            UserControlQueryCondition_SizeChanged(null, null);
        }

        private void UserControlQueryCondition_SizeChanged(object sender, EventArgs e)
        {
            // The upper box gets half the width left beside the condition button and operator
            // combo, minus 20, but at least 30. Width 300, button 100 and combo 40 give 160 / 2 -
            // 20 = 60.
            if (textBoxQueryConditionUpper.Visible)
                textBoxQueryConditionUpper.Width = Math.Max(30, (Width - buttonCondition.Width - comboBoxQueryConditionOperator.Width) / 2 - 20);
        }
        #endregion
    }
}
