namespace DiversityWorkbench
{
    partial class UserControlQueryCondition
    {
        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelQueryCondition = new System.Windows.Forms.Panel();
            this.textBoxQueryCondition = new System.Windows.Forms.TextBox();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.checkBoxQueryCondition = new System.Windows.Forms.CheckBox();
            this.labelNull = new System.Windows.Forms.Label();
            this.comboBoxQueryCondition = new System.Windows.Forms.ComboBox();
            this.labelQueryConditionUpper = new System.Windows.Forms.Label();
            this.panelQueryDate = new System.Windows.Forms.Panel();
            this.maskedTextBoxQueryConditionYear = new System.Windows.Forms.MaskedTextBox();
            this.dateTimePickerDate = new System.Windows.Forms.DateTimePicker();
            this.maskedTextBoxQueryConditionMonth = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBoxQueryConditionDay = new System.Windows.Forms.MaskedTextBox();
            this.textBoxQueryConditionUpper = new System.Windows.Forms.TextBox();
            this.buttonQueryConditionOperator = new System.Windows.Forms.Button();
            this.comboBoxQueryConditionOperator = new System.Windows.Forms.ComboBox();
            this.buttonCondition = new System.Windows.Forms.Button();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.toolTipQueryCondition = new System.Windows.Forms.ToolTip(this.components);
            this.panelQueryCondition.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.panelQueryDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelQueryCondition
            // 
            this.panelQueryCondition.Controls.Add(this.textBoxQueryCondition);
            this.panelQueryCondition.Controls.Add(this.toolStrip);
            this.panelQueryCondition.Controls.Add(this.checkBoxQueryCondition);
            this.panelQueryCondition.Controls.Add(this.labelNull);
            this.panelQueryCondition.Controls.Add(this.comboBoxQueryCondition);
            this.panelQueryCondition.Controls.Add(this.labelQueryConditionUpper);
            this.panelQueryCondition.Controls.Add(this.panelQueryDate);
            this.panelQueryCondition.Controls.Add(this.textBoxQueryConditionUpper);
            this.panelQueryCondition.Controls.Add(this.buttonQueryConditionOperator);
            this.panelQueryCondition.Controls.Add(this.comboBoxQueryConditionOperator);
            this.panelQueryCondition.Controls.Add(this.buttonCondition);
            this.panelQueryCondition.Controls.Add(this.dateTimePicker);
            this.panelQueryCondition.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQueryCondition.Location = new System.Drawing.Point(0, 0);
            this.panelQueryCondition.Name = "panelQueryCondition";
            this.panelQueryCondition.Size = new System.Drawing.Size(538, 21);
            this.panelQueryCondition.TabIndex = 8;
            // 
            // textBoxQueryCondition
            // 
            this.textBoxQueryCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxQueryCondition.Location = new System.Drawing.Point(296, 0);
            this.textBoxQueryCondition.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxQueryCondition.Name = "textBoxQueryCondition";
            this.textBoxQueryCondition.Size = new System.Drawing.Size(97, 20);
            this.textBoxQueryCondition.TabIndex = 14;
            this.textBoxQueryCondition.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxQueryCondition.TextChanged += new System.EventHandler(this.textBoxQueryCondition_TextChanged);
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton});
            this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip.Location = new System.Drawing.Point(393, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(21, 21);
            this.toolStrip.TabIndex = 20;
            this.toolStrip.Text = "toolStrip1";
            // 
            // toolStripDropDownButton
            // 
            this.toolStripDropDownButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripDropDownButton.AutoSize = false;
            this.toolStripDropDownButton.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton.Name = "toolStripDropDownButton";
            this.toolStripDropDownButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripDropDownButton.Size = new System.Drawing.Size(20, 18);
            this.toolStripDropDownButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripDropDownButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolStripDropDownButton.ToolTipText = "Select an item from the hierarchy";
            // 
            // checkBoxQueryCondition
            // 
            this.checkBoxQueryCondition.AutoSize = true;
            this.checkBoxQueryCondition.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxQueryCondition.Location = new System.Drawing.Point(281, 0);
            this.checkBoxQueryCondition.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxQueryCondition.Name = "checkBoxQueryCondition";
            this.checkBoxQueryCondition.Size = new System.Drawing.Size(15, 21);
            this.checkBoxQueryCondition.TabIndex = 15;
            this.checkBoxQueryCondition.ThreeState = true;
            this.checkBoxQueryCondition.UseVisualStyleBackColor = true;
            this.checkBoxQueryCondition.Visible = false;
            this.checkBoxQueryCondition.Click += new System.EventHandler(this.checkBoxQueryCondition_Click);
            // 
            // labelNull
            // 
            this.labelNull.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelNull.Location = new System.Drawing.Point(414, 0);
            this.labelNull.Name = "labelNull";
            this.labelNull.Size = new System.Drawing.Size(41, 21);
            this.labelNull.TabIndex = 19;
            this.labelNull.Text = "missing";
            this.labelNull.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNull.Visible = false;
            // 
            // comboBoxQueryCondition
            // 
            this.comboBoxQueryCondition.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxQueryCondition.FormattingEnabled = true;
            this.comboBoxQueryCondition.Location = new System.Drawing.Point(193, 0);
            this.comboBoxQueryCondition.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxQueryCondition.Name = "comboBoxQueryCondition";
            this.comboBoxQueryCondition.Size = new System.Drawing.Size(88, 21);
            this.comboBoxQueryCondition.TabIndex = 13;
            this.comboBoxQueryCondition.Visible = false;
            this.comboBoxQueryCondition.SelectedIndexChanged += new System.EventHandler(this.comboBoxQueryCondition_SelectedIndexChanged);
            this.comboBoxQueryCondition.Validating += new System.ComponentModel.CancelEventHandler(this.comboBoxQueryCondition_Validating);
            // 
            // labelQueryConditionUpper
            // 
            this.labelQueryConditionUpper.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelQueryConditionUpper.Location = new System.Drawing.Point(455, 0);
            this.labelQueryConditionUpper.Name = "labelQueryConditionUpper";
            this.labelQueryConditionUpper.Size = new System.Drawing.Size(10, 21);
            this.labelQueryConditionUpper.TabIndex = 17;
            this.labelQueryConditionUpper.Text = "-";
            this.labelQueryConditionUpper.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelQueryConditionUpper.Visible = false;
            // 
            // panelQueryDate
            // 
            this.panelQueryDate.Controls.Add(this.maskedTextBoxQueryConditionYear);
            this.panelQueryDate.Controls.Add(this.dateTimePickerDate);
            this.panelQueryDate.Controls.Add(this.maskedTextBoxQueryConditionMonth);
            this.panelQueryDate.Controls.Add(this.maskedTextBoxQueryConditionDay);
            this.panelQueryDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelQueryDate.Location = new System.Drawing.Point(104, 0);
            this.panelQueryDate.Margin = new System.Windows.Forms.Padding(0);
            this.panelQueryDate.Name = "panelQueryDate";
            this.panelQueryDate.Size = new System.Drawing.Size(89, 21);
            this.panelQueryDate.TabIndex = 12;
            this.panelQueryDate.Visible = false;
            // 
            // maskedTextBoxQueryConditionYear
            // 
            this.maskedTextBoxQueryConditionYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maskedTextBoxQueryConditionYear.Location = new System.Drawing.Point(40, 0);
            this.maskedTextBoxQueryConditionYear.Mask = "0000";
            this.maskedTextBoxQueryConditionYear.Name = "maskedTextBoxQueryConditionYear";
            this.maskedTextBoxQueryConditionYear.Size = new System.Drawing.Size(35, 20);
            this.maskedTextBoxQueryConditionYear.TabIndex = 12;
            this.maskedTextBoxQueryConditionYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTipQueryCondition.SetToolTip(this.maskedTextBoxQueryConditionYear, "Year");
            this.maskedTextBoxQueryConditionYear.TextChanged += new System.EventHandler(this.maskedTextBoxQueryConditionYear_TextChanged);
            // 
            // dateTimePickerDate
            // 
            this.dateTimePickerDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.dateTimePickerDate.Location = new System.Drawing.Point(75, 0);
            this.dateTimePickerDate.Margin = new System.Windows.Forms.Padding(0);
            this.dateTimePickerDate.MaximumSize = new System.Drawing.Size(14, 20);
            this.dateTimePickerDate.Name = "dateTimePickerDate";
            this.dateTimePickerDate.Size = new System.Drawing.Size(14, 20);
            this.dateTimePickerDate.TabIndex = 20;
            this.dateTimePickerDate.CloseUp += new System.EventHandler(this.dateTimePickerDate_CloseUp);
            // 
            // maskedTextBoxQueryConditionMonth
            // 
            this.maskedTextBoxQueryConditionMonth.Dock = System.Windows.Forms.DockStyle.Left;
            this.maskedTextBoxQueryConditionMonth.Location = new System.Drawing.Point(20, 0);
            this.maskedTextBoxQueryConditionMonth.Mask = "90";
            this.maskedTextBoxQueryConditionMonth.Name = "maskedTextBoxQueryConditionMonth";
            this.maskedTextBoxQueryConditionMonth.Size = new System.Drawing.Size(20, 20);
            this.maskedTextBoxQueryConditionMonth.TabIndex = 11;
            this.maskedTextBoxQueryConditionMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTipQueryCondition.SetToolTip(this.maskedTextBoxQueryConditionMonth, "Month");
            this.maskedTextBoxQueryConditionMonth.TextChanged += new System.EventHandler(this.maskedTextBoxQueryConditionMonth_TextChanged);
            // 
            // maskedTextBoxQueryConditionDay
            // 
            this.maskedTextBoxQueryConditionDay.Dock = System.Windows.Forms.DockStyle.Left;
            this.maskedTextBoxQueryConditionDay.Location = new System.Drawing.Point(0, 0);
            this.maskedTextBoxQueryConditionDay.Mask = "90";
            this.maskedTextBoxQueryConditionDay.Name = "maskedTextBoxQueryConditionDay";
            this.maskedTextBoxQueryConditionDay.Size = new System.Drawing.Size(20, 20);
            this.maskedTextBoxQueryConditionDay.TabIndex = 10;
            this.maskedTextBoxQueryConditionDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTipQueryCondition.SetToolTip(this.maskedTextBoxQueryConditionDay, "Day");
            this.maskedTextBoxQueryConditionDay.TextChanged += new System.EventHandler(this.maskedTextBoxQueryConditionDay_TextChanged);
            // 
            // textBoxQueryConditionUpper
            // 
            this.textBoxQueryConditionUpper.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxQueryConditionUpper.Location = new System.Drawing.Point(465, 0);
            this.textBoxQueryConditionUpper.Name = "textBoxQueryConditionUpper";
            this.textBoxQueryConditionUpper.Size = new System.Drawing.Size(59, 20);
            this.textBoxQueryConditionUpper.TabIndex = 16;
            this.textBoxQueryConditionUpper.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTipQueryCondition.SetToolTip(this.textBoxQueryConditionUpper, "The upper limit of the range");
            this.textBoxQueryConditionUpper.Visible = false;
            // 
            // buttonQueryConditionOperator
            // 
            this.buttonQueryConditionOperator.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonQueryConditionOperator.FlatAppearance.BorderSize = 0;
            this.buttonQueryConditionOperator.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonQueryConditionOperator.Location = new System.Drawing.Point(87, 0);
            this.buttonQueryConditionOperator.Margin = new System.Windows.Forms.Padding(0);
            this.buttonQueryConditionOperator.Name = "buttonQueryConditionOperator";
            this.buttonQueryConditionOperator.Size = new System.Drawing.Size(17, 21);
            this.buttonQueryConditionOperator.TabIndex = 11;
            this.buttonQueryConditionOperator.TabStop = false;
            this.buttonQueryConditionOperator.Text = "~";
            this.toolTipQueryCondition.SetToolTip(this.buttonQueryConditionOperator, "Operator: To search for string similar to use ~ (use % as wildcard).");
            this.buttonQueryConditionOperator.UseVisualStyleBackColor = true;
            this.buttonQueryConditionOperator.TextChanged += new System.EventHandler(this.buttonQueryConditionOperator_TextChanged);
            // 
            // comboBoxQueryConditionOperator
            // 
            this.comboBoxQueryConditionOperator.BackColor = System.Drawing.SystemColors.Control;
            this.comboBoxQueryConditionOperator.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxQueryConditionOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxQueryConditionOperator.DropDownWidth = 24;
            this.comboBoxQueryConditionOperator.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxQueryConditionOperator.FormattingEnabled = true;
            this.comboBoxQueryConditionOperator.Items.AddRange(new object[] {
            "~",
            "=",
            "≠",
            "Ø",
            "•",
            "—",
            "<",
            ">",
            "|"});
            this.comboBoxQueryConditionOperator.Location = new System.Drawing.Point(70, 0);
            this.comboBoxQueryConditionOperator.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxQueryConditionOperator.MaxDropDownItems = 20;
            this.comboBoxQueryConditionOperator.Name = "comboBoxQueryConditionOperator";
            this.comboBoxQueryConditionOperator.Size = new System.Drawing.Size(17, 21);
            this.comboBoxQueryConditionOperator.TabIndex = 10;
            this.comboBoxQueryConditionOperator.TabStop = false;
            this.toolTipQueryCondition.SetToolTip(this.comboBoxQueryConditionOperator, "Choose an operator for the condition");
            this.comboBoxQueryConditionOperator.SelectedIndexChanged += new System.EventHandler(this.comboBoxQueryConditionOperator_SelectedIndexChanged);
            // 
            // buttonCondition
            // 
            this.buttonCondition.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonCondition.FlatAppearance.BorderSize = 0;
            this.buttonCondition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCondition.Location = new System.Drawing.Point(0, 0);
            this.buttonCondition.Margin = new System.Windows.Forms.Padding(0);
            this.buttonCondition.Name = "buttonCondition";
            this.buttonCondition.Size = new System.Drawing.Size(70, 21);
            this.buttonCondition.TabIndex = 9;
            this.buttonCondition.TabStop = false;
            this.buttonCondition.Text = "Condition";
            this.buttonCondition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCondition.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.CustomFormat = "yyyy.mm.dd";
            this.dateTimePicker.Dock = System.Windows.Forms.DockStyle.Right;
            this.dateTimePicker.Location = new System.Drawing.Point(524, 0);
            this.dateTimePicker.MaximumSize = new System.Drawing.Size(14, 20);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(14, 20);
            this.dateTimePicker.TabIndex = 18;
            this.dateTimePicker.Visible = false;
            this.dateTimePicker.CloseUp += new System.EventHandler(this.dateTimePicker_CloseUp);
            this.dateTimePicker.Leave += new System.EventHandler(this.dateTimePicker_Leave);
            // 
            // UserControlQueryCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelQueryCondition);
            this.Name = "UserControlQueryCondition";
            this.Size = new System.Drawing.Size(538, 21);
            this.SizeChanged += new System.EventHandler(this.UserControlQueryCondition_SizeChanged);
            this.panelQueryCondition.ResumeLayout(false);
            this.panelQueryCondition.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.panelQueryDate.ResumeLayout(false);
            this.panelQueryDate.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
