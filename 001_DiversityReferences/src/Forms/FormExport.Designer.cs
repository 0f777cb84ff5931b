namespace DiversityReferences.Forms
{
    partial class FormExport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExport));
            this.tableLayoutPanelTextExport = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxFirstAuthorStyle = new System.Windows.Forms.ComboBox();
            this.splitContainerOutput = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanelExportTextGrid = new System.Windows.Forms.TableLayoutPanel();
            this.buttonTransferToGrid = new System.Windows.Forms.Button();
            this.buttonTransferFromGridToText = new System.Windows.Forms.Button();
            this.dataGridViewTextExport = new System.Windows.Forms.DataGridView();
            this.checkedListBoxGridViewDisplayedColumns = new System.Windows.Forms.CheckedListBox();
            this.labelDisplayedGridColumns = new System.Windows.Forms.Label();
            this.labelSeparator = new System.Windows.Forms.Label();
            this.comboBoxSeparator = new System.Windows.Forms.ComboBox();
            this.labelYearFormat = new System.Windows.Forms.Label();
            this.comboBoxFormatIssue = new System.Windows.Forms.ComboBox();
            this.labelFormatIssue = new System.Windows.Forms.Label();
            this.comboBoxYearFormat = new System.Windows.Forms.ComboBox();
            this.checkBoxTabSeparated = new System.Windows.Forms.CheckBox();
            this.richTextBoxTextExport = new System.Windows.Forms.RichTextBox();
            this.radioButtonAgentNameNative = new System.Windows.Forms.RadioButton();
            this.radioButtonAgentNameDisplayType = new System.Windows.Forms.RadioButton();
            this.comboBoxAgentNameDisplayType = new System.Windows.Forms.ComboBox();
            this.labelAgentNameDisplayType = new System.Windows.Forms.Label();
            this.labelTextExportHeader = new System.Windows.Forms.Label();
            this.labelLinkedAuthorsFraction = new System.Windows.Forms.Label();
            this.checkBoxFirstAuthorStyle = new System.Windows.Forms.CheckBox();
            this.labelSeparatorForLastAuthor = new System.Windows.Forms.Label();
            this.comboBoxSeparatorForLastAuthor = new System.Windows.Forms.ComboBox();
            this.buttonTextExportSave = new System.Windows.Forms.Button();
            this.textBoxTextExportSavePath = new System.Windows.Forms.TextBox();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageTextExport = new System.Windows.Forms.TabPage();
            this.tabPageRisExport = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelRisExport = new System.Windows.Forms.TableLayoutPanel();
            this.buttonRisExport = new System.Windows.Forms.Button();
            this.textBoxRisExport = new System.Windows.Forms.TextBox();
            this.labelRisExport = new System.Windows.Forms.Label();
            this.buttonRisExportSave = new System.Windows.Forms.Button();
            this.textBoxRisExportSavePath = new System.Windows.Forms.TextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelTextExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerOutput)).BeginInit();
            this.splitContainerOutput.Panel1.SuspendLayout();
            this.splitContainerOutput.Panel2.SuspendLayout();
            this.splitContainerOutput.SuspendLayout();
            this.tableLayoutPanelExportTextGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTextExport)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabPageTextExport.SuspendLayout();
            this.tabPageRisExport.SuspendLayout();
            this.tableLayoutPanelRisExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelTextExport
            // 
            this.tableLayoutPanelTextExport.ColumnCount = 6;
            this.tableLayoutPanelTextExport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelTextExport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelTextExport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelTextExport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelTextExport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelTextExport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTextExport.Controls.Add(this.comboBoxFirstAuthorStyle, 5, 2);
            this.tableLayoutPanelTextExport.Controls.Add(this.splitContainerOutput, 0, 5);
            this.tableLayoutPanelTextExport.Controls.Add(this.radioButtonAgentNameNative, 0, 1);
            this.tableLayoutPanelTextExport.Controls.Add(this.radioButtonAgentNameDisplayType, 1, 1);
            this.tableLayoutPanelTextExport.Controls.Add(this.comboBoxAgentNameDisplayType, 5, 1);
            this.tableLayoutPanelTextExport.Controls.Add(this.labelAgentNameDisplayType, 4, 1);
            this.tableLayoutPanelTextExport.Controls.Add(this.labelTextExportHeader, 0, 0);
            this.tableLayoutPanelTextExport.Controls.Add(this.labelLinkedAuthorsFraction, 3, 1);
            this.tableLayoutPanelTextExport.Controls.Add(this.checkBoxFirstAuthorStyle, 1, 2);
            this.tableLayoutPanelTextExport.Controls.Add(this.labelSeparatorForLastAuthor, 0, 3);
            this.tableLayoutPanelTextExport.Controls.Add(this.comboBoxSeparatorForLastAuthor, 1, 3);
            this.tableLayoutPanelTextExport.Controls.Add(this.buttonTextExportSave, 0, 6);
            this.tableLayoutPanelTextExport.Controls.Add(this.textBoxTextExportSavePath, 1, 6);
            this.tableLayoutPanelTextExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTextExport.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelTextExport.Name = "tableLayoutPanelTextExport";
            this.tableLayoutPanelTextExport.RowCount = 7;
            this.tableLayoutPanelTextExport.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTextExport.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTextExport.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTextExport.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTextExport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelTextExport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTextExport.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTextExport.Size = new System.Drawing.Size(803, 588);
            this.tableLayoutPanelTextExport.TabIndex = 0;
            // 
            // comboBoxFirstAuthorStyle
            // 
            this.comboBoxFirstAuthorStyle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxFirstAuthorStyle.FormattingEnabled = true;
            this.comboBoxFirstAuthorStyle.Location = new System.Drawing.Point(472, 43);
            this.comboBoxFirstAuthorStyle.Name = "comboBoxFirstAuthorStyle";
            this.comboBoxFirstAuthorStyle.Size = new System.Drawing.Size(328, 21);
            this.comboBoxFirstAuthorStyle.TabIndex = 8;
            // 
            // splitContainerOutput
            // 
            this.tableLayoutPanelTextExport.SetColumnSpan(this.splitContainerOutput, 6);
            this.splitContainerOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerOutput.Location = new System.Drawing.Point(3, 107);
            this.splitContainerOutput.Name = "splitContainerOutput";
            this.splitContainerOutput.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerOutput.Panel1
            // 
            this.splitContainerOutput.Panel1.Controls.Add(this.tableLayoutPanelExportTextGrid);
            // 
            // splitContainerOutput.Panel2
            // 
            this.splitContainerOutput.Panel2.Controls.Add(this.richTextBoxTextExport);
            this.splitContainerOutput.Size = new System.Drawing.Size(797, 449);
            this.splitContainerOutput.SplitterDistance = 226;
            this.splitContainerOutput.TabIndex = 0;
            // 
            // tableLayoutPanelExportTextGrid
            // 
            this.tableLayoutPanelExportTextGrid.ColumnCount = 5;
            this.tableLayoutPanelExportTextGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelExportTextGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelExportTextGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelExportTextGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelExportTextGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelExportTextGrid.Controls.Add(this.buttonTransferToGrid, 0, 0);
            this.tableLayoutPanelExportTextGrid.Controls.Add(this.buttonTransferFromGridToText, 0, 4);
            this.tableLayoutPanelExportTextGrid.Controls.Add(this.dataGridViewTextExport, 0, 1);
            this.tableLayoutPanelExportTextGrid.Controls.Add(this.checkedListBoxGridViewDisplayedColumns, 4, 1);
            this.tableLayoutPanelExportTextGrid.Controls.Add(this.labelDisplayedGridColumns, 4, 0);
            this.tableLayoutPanelExportTextGrid.Controls.Add(this.labelSeparator, 0, 2);
            this.tableLayoutPanelExportTextGrid.Controls.Add(this.comboBoxSeparator, 0, 3);
            this.tableLayoutPanelExportTextGrid.Controls.Add(this.labelYearFormat, 1, 2);
            this.tableLayoutPanelExportTextGrid.Controls.Add(this.comboBoxFormatIssue, 2, 3);
            this.tableLayoutPanelExportTextGrid.Controls.Add(this.labelFormatIssue, 2, 2);
            this.tableLayoutPanelExportTextGrid.Controls.Add(this.comboBoxYearFormat, 1, 3);
            this.tableLayoutPanelExportTextGrid.Controls.Add(this.checkBoxTabSeparated, 3, 3);
            this.tableLayoutPanelExportTextGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelExportTextGrid.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelExportTextGrid.Name = "tableLayoutPanelExportTextGrid";
            this.tableLayoutPanelExportTextGrid.RowCount = 5;
            this.tableLayoutPanelExportTextGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelExportTextGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelExportTextGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelExportTextGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelExportTextGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelExportTextGrid.Size = new System.Drawing.Size(797, 226);
            this.tableLayoutPanelExportTextGrid.TabIndex = 1;
            // 
            // buttonTransferToGrid
            // 
            this.buttonTransferToGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonTransferToGrid.Image = DiversityReferences.Properties.Resources.ArrowDownSmall;
            this.buttonTransferToGrid.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTransferToGrid.Location = new System.Drawing.Point(3, 3);
            this.buttonTransferToGrid.Name = "buttonTransferToGrid";
            this.buttonTransferToGrid.Size = new System.Drawing.Size(100, 23);
            this.buttonTransferToGrid.TabIndex = 2;
            this.buttonTransferToGrid.Text = "Transfer to grid";
            this.buttonTransferToGrid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTransferToGrid.UseVisualStyleBackColor = true;
            this.buttonTransferToGrid.Click += new System.EventHandler(this.buttonTransferToGrid_Click);
            // 
            // buttonTransferFromGridToText
            // 
            this.buttonTransferFromGridToText.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonTransferFromGridToText.Image = DiversityReferences.Properties.Resources.ArrowDownSmall;
            this.buttonTransferFromGridToText.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTransferFromGridToText.Location = new System.Drawing.Point(3, 200);
            this.buttonTransferFromGridToText.Name = "buttonTransferFromGridToText";
            this.buttonTransferFromGridToText.Size = new System.Drawing.Size(100, 23);
            this.buttonTransferFromGridToText.TabIndex = 0;
            this.buttonTransferFromGridToText.Text = "Transfer to text";
            this.buttonTransferFromGridToText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTransferFromGridToText.UseVisualStyleBackColor = true;
            this.buttonTransferFromGridToText.Click += new System.EventHandler(this.buttonTransferFromGridToText_Click);
            // 
            // dataGridViewTextExport
            // 
            this.dataGridViewTextExport.AllowUserToAddRows = false;
            this.dataGridViewTextExport.AllowUserToDeleteRows = false;
            this.dataGridViewTextExport.AllowUserToOrderColumns = true;
            this.dataGridViewTextExport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanelExportTextGrid.SetColumnSpan(this.dataGridViewTextExport, 4);
            this.dataGridViewTextExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewTextExport.Location = new System.Drawing.Point(3, 32);
            this.dataGridViewTextExport.Name = "dataGridViewTextExport";
            this.dataGridViewTextExport.Size = new System.Drawing.Size(662, 122);
            this.dataGridViewTextExport.TabIndex = 1;
            // 
            // checkedListBoxGridViewDisplayedColumns
            // 
            this.checkedListBoxGridViewDisplayedColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxGridViewDisplayedColumns.FormattingEnabled = true;
            this.checkedListBoxGridViewDisplayedColumns.IntegralHeight = false;
            this.checkedListBoxGridViewDisplayedColumns.Location = new System.Drawing.Point(671, 32);
            this.checkedListBoxGridViewDisplayedColumns.Name = "checkedListBoxGridViewDisplayedColumns";
            this.tableLayoutPanelExportTextGrid.SetRowSpan(this.checkedListBoxGridViewDisplayedColumns, 3);
            this.checkedListBoxGridViewDisplayedColumns.Size = new System.Drawing.Size(123, 162);
            this.checkedListBoxGridViewDisplayedColumns.TabIndex = 3;
            this.checkedListBoxGridViewDisplayedColumns.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedListBoxGridViewDisplayedColumns_MouseUp);
            // 
            // labelDisplayedGridColumns
            // 
            this.labelDisplayedGridColumns.AutoSize = true;
            this.labelDisplayedGridColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDisplayedGridColumns.Location = new System.Drawing.Point(671, 0);
            this.labelDisplayedGridColumns.Name = "labelDisplayedGridColumns";
            this.labelDisplayedGridColumns.Size = new System.Drawing.Size(123, 29);
            this.labelDisplayedGridColumns.TabIndex = 4;
            this.labelDisplayedGridColumns.Text = "Displayed columns";
            this.labelDisplayedGridColumns.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelSeparator
            // 
            this.labelSeparator.AutoSize = true;
            this.labelSeparator.Location = new System.Drawing.Point(3, 157);
            this.labelSeparator.Name = "labelSeparator";
            this.labelSeparator.Size = new System.Drawing.Size(95, 13);
            this.labelSeparator.TabIndex = 10;
            this.labelSeparator.Text = "Separator for fields";
            // 
            // comboBoxSeparator
            // 
            this.comboBoxSeparator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxSeparator.FormattingEnabled = true;
            this.comboBoxSeparator.Location = new System.Drawing.Point(3, 173);
            this.comboBoxSeparator.Name = "comboBoxSeparator";
            this.comboBoxSeparator.Size = new System.Drawing.Size(161, 21);
            this.comboBoxSeparator.TabIndex = 11;
            this.comboBoxSeparator.Text = ".";
            // 
            // labelYearFormat
            // 
            this.labelYearFormat.AutoSize = true;
            this.labelYearFormat.Location = new System.Drawing.Point(170, 157);
            this.labelYearFormat.Name = "labelYearFormat";
            this.labelYearFormat.Size = new System.Drawing.Size(74, 13);
            this.labelYearFormat.TabIndex = 13;
            this.labelYearFormat.Text = "Format of year";
            // 
            // comboBoxFormatIssue
            // 
            this.comboBoxFormatIssue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxFormatIssue.FormattingEnabled = true;
            this.comboBoxFormatIssue.Location = new System.Drawing.Point(337, 173);
            this.comboBoxFormatIssue.Name = "comboBoxFormatIssue";
            this.comboBoxFormatIssue.Size = new System.Drawing.Size(161, 21);
            this.comboBoxFormatIssue.TabIndex = 16;
            // 
            // labelFormatIssue
            // 
            this.labelFormatIssue.AutoSize = true;
            this.labelFormatIssue.Location = new System.Drawing.Point(337, 157);
            this.labelFormatIssue.Name = "labelFormatIssue";
            this.labelFormatIssue.Size = new System.Drawing.Size(78, 13);
            this.labelFormatIssue.TabIndex = 15;
            this.labelFormatIssue.Text = "Format of issue";
            // 
            // comboBoxYearFormat
            // 
            this.comboBoxYearFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxYearFormat.FormattingEnabled = true;
            this.comboBoxYearFormat.Location = new System.Drawing.Point(170, 173);
            this.comboBoxYearFormat.Name = "comboBoxYearFormat";
            this.comboBoxYearFormat.Size = new System.Drawing.Size(161, 21);
            this.comboBoxYearFormat.TabIndex = 14;
            // 
            // checkBoxTabSeparated
            // 
            this.checkBoxTabSeparated.AutoSize = true;
            this.checkBoxTabSeparated.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxTabSeparated.Location = new System.Drawing.Point(504, 173);
            this.checkBoxTabSeparated.Name = "checkBoxTabSeparated";
            this.checkBoxTabSeparated.Size = new System.Drawing.Size(161, 21);
            this.checkBoxTabSeparated.TabIndex = 17;
            this.checkBoxTabSeparated.Text = "Generate tab separated list";
            this.checkBoxTabSeparated.UseVisualStyleBackColor = true;
            this.checkBoxTabSeparated.CheckedChanged += new System.EventHandler(this.checkBoxTabSeparated_CheckedChanged);
            // 
            // richTextBoxTextExport
            // 
            this.richTextBoxTextExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxTextExport.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxTextExport.Name = "richTextBoxTextExport";
            this.richTextBoxTextExport.Size = new System.Drawing.Size(797, 219);
            this.richTextBoxTextExport.TabIndex = 0;
            this.richTextBoxTextExport.Text = "";
            // 
            // radioButtonAgentNameNative
            // 
            this.radioButtonAgentNameNative.AutoSize = true;
            this.radioButtonAgentNameNative.Checked = true;
            this.radioButtonAgentNameNative.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonAgentNameNative.Location = new System.Drawing.Point(3, 16);
            this.radioButtonAgentNameNative.Name = "radioButtonAgentNameNative";
            this.radioButtonAgentNameNative.Size = new System.Drawing.Size(133, 21);
            this.radioButtonAgentNameNative.TabIndex = 1;
            this.radioButtonAgentNameNative.TabStop = true;
            this.radioButtonAgentNameNative.Text = "Authors as in database";
            this.radioButtonAgentNameNative.UseVisualStyleBackColor = true;
            // 
            // radioButtonAgentNameDisplayType
            // 
            this.radioButtonAgentNameDisplayType.AutoSize = true;
            this.tableLayoutPanelTextExport.SetColumnSpan(this.radioButtonAgentNameDisplayType, 2);
            this.radioButtonAgentNameDisplayType.Dock = System.Windows.Forms.DockStyle.Right;
            this.radioButtonAgentNameDisplayType.Location = new System.Drawing.Point(142, 16);
            this.radioButtonAgentNameDisplayType.Name = "radioButtonAgentNameDisplayType";
            this.radioButtonAgentNameDisplayType.Size = new System.Drawing.Size(239, 21);
            this.radioButtonAgentNameDisplayType.TabIndex = 2;
            this.radioButtonAgentNameDisplayType.Text = "Authors according to styles in DiversityAgents";
            this.radioButtonAgentNameDisplayType.UseVisualStyleBackColor = true;
            // 
            // comboBoxAgentNameDisplayType
            // 
            this.comboBoxAgentNameDisplayType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxAgentNameDisplayType.FormattingEnabled = true;
            this.comboBoxAgentNameDisplayType.Location = new System.Drawing.Point(472, 16);
            this.comboBoxAgentNameDisplayType.Name = "comboBoxAgentNameDisplayType";
            this.comboBoxAgentNameDisplayType.Size = new System.Drawing.Size(328, 21);
            this.comboBoxAgentNameDisplayType.TabIndex = 3;
            // 
            // labelAgentNameDisplayType
            // 
            this.labelAgentNameDisplayType.AutoSize = true;
            this.labelAgentNameDisplayType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAgentNameDisplayType.Location = new System.Drawing.Point(433, 13);
            this.labelAgentNameDisplayType.Name = "labelAgentNameDisplayType";
            this.labelAgentNameDisplayType.Size = new System.Drawing.Size(33, 27);
            this.labelAgentNameDisplayType.TabIndex = 4;
            this.labelAgentNameDisplayType.Text = "Style:";
            this.labelAgentNameDisplayType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTextExportHeader
            // 
            this.labelTextExportHeader.AutoSize = true;
            this.tableLayoutPanelTextExport.SetColumnSpan(this.labelTextExportHeader, 6);
            this.labelTextExportHeader.Location = new System.Drawing.Point(3, 0);
            this.labelTextExportHeader.Name = "labelTextExportHeader";
            this.labelTextExportHeader.Size = new System.Drawing.Size(246, 13);
            this.labelTextExportHeader.TabIndex = 5;
            this.labelTextExportHeader.Text = "Choose the options for the export of the references";
            // 
            // labelLinkedAuthorsFraction
            // 
            this.labelLinkedAuthorsFraction.AutoSize = true;
            this.labelLinkedAuthorsFraction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLinkedAuthorsFraction.Location = new System.Drawing.Point(387, 13);
            this.labelLinkedAuthorsFraction.Name = "labelLinkedAuthorsFraction";
            this.labelLinkedAuthorsFraction.Size = new System.Drawing.Size(40, 27);
            this.labelLinkedAuthorsFraction.TabIndex = 6;
            this.labelLinkedAuthorsFraction.Text = "(0 of 0)";
            this.labelLinkedAuthorsFraction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.labelLinkedAuthorsFraction, "Number of Authors for which a link to DiversityAgents could be found");
            // 
            // checkBoxFirstAuthorStyle
            // 
            this.checkBoxFirstAuthorStyle.AutoSize = true;
            this.tableLayoutPanelTextExport.SetColumnSpan(this.checkBoxFirstAuthorStyle, 4);
            this.checkBoxFirstAuthorStyle.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkBoxFirstAuthorStyle.Location = new System.Drawing.Point(306, 43);
            this.checkBoxFirstAuthorStyle.Name = "checkBoxFirstAuthorStyle";
            this.checkBoxFirstAuthorStyle.Size = new System.Drawing.Size(160, 21);
            this.checkBoxFirstAuthorStyle.TabIndex = 7;
            this.checkBoxFirstAuthorStyle.Text = "Different style for first author:";
            this.checkBoxFirstAuthorStyle.UseVisualStyleBackColor = true;
            // 
            // labelSeparatorForLastAuthor
            // 
            this.labelSeparatorForLastAuthor.AutoSize = true;
            this.labelSeparatorForLastAuthor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSeparatorForLastAuthor.Location = new System.Drawing.Point(3, 67);
            this.labelSeparatorForLastAuthor.Name = "labelSeparatorForLastAuthor";
            this.labelSeparatorForLastAuthor.Size = new System.Drawing.Size(133, 27);
            this.labelSeparatorForLastAuthor.TabIndex = 9;
            this.labelSeparatorForLastAuthor.Text = "Separator for last author:";
            this.labelSeparatorForLastAuthor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxSeparatorForLastAuthor
            // 
            this.comboBoxSeparatorForLastAuthor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxSeparatorForLastAuthor.FormattingEnabled = true;
            this.comboBoxSeparatorForLastAuthor.Location = new System.Drawing.Point(142, 70);
            this.comboBoxSeparatorForLastAuthor.Name = "comboBoxSeparatorForLastAuthor";
            this.comboBoxSeparatorForLastAuthor.Size = new System.Drawing.Size(161, 21);
            this.comboBoxSeparatorForLastAuthor.TabIndex = 12;
            // 
            // buttonTextExportSave
            // 
            this.buttonTextExportSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonTextExportSave.Image = DiversityReferences.Properties.Resources.Save;
            this.buttonTextExportSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTextExportSave.Location = new System.Drawing.Point(53, 562);
            this.buttonTextExportSave.Name = "buttonTextExportSave";
            this.buttonTextExportSave.Size = new System.Drawing.Size(83, 23);
            this.buttonTextExportSave.TabIndex = 13;
            this.buttonTextExportSave.Text = "Save to file";
            this.buttonTextExportSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTextExportSave.UseVisualStyleBackColor = true;
            this.buttonTextExportSave.Click += new System.EventHandler(this.buttonTextExportSave_Click);
            // 
            // textBoxTextExportSavePath
            // 
            this.tableLayoutPanelTextExport.SetColumnSpan(this.textBoxTextExportSavePath, 5);
            this.textBoxTextExportSavePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxTextExportSavePath.Location = new System.Drawing.Point(142, 562);
            this.textBoxTextExportSavePath.Name = "textBoxTextExportSavePath";
            this.textBoxTextExportSavePath.Size = new System.Drawing.Size(658, 20);
            this.textBoxTextExportSavePath.TabIndex = 14;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageTextExport);
            this.tabControlMain.Controls.Add(this.tabPageRisExport);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(817, 620);
            this.tabControlMain.TabIndex = 1;
            // 
            // tabPageTextExport
            // 
            this.tabPageTextExport.Controls.Add(this.tableLayoutPanelTextExport);
            this.tabPageTextExport.Location = new System.Drawing.Point(4, 22);
            this.tabPageTextExport.Name = "tabPageTextExport";
            this.tabPageTextExport.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTextExport.Size = new System.Drawing.Size(809, 594);
            this.tabPageTextExport.TabIndex = 0;
            this.tabPageTextExport.Text = "Export as text";
            this.tabPageTextExport.UseVisualStyleBackColor = true;
            // 
            // tabPageRisExport
            // 
            this.tabPageRisExport.Controls.Add(this.tableLayoutPanelRisExport);
            this.tabPageRisExport.Location = new System.Drawing.Point(4, 22);
            this.tabPageRisExport.Name = "tabPageRisExport";
            this.tabPageRisExport.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRisExport.Size = new System.Drawing.Size(809, 594);
            this.tabPageRisExport.TabIndex = 1;
            this.tabPageRisExport.Text = "RIS export";
            this.tabPageRisExport.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelRisExport
            // 
            this.tableLayoutPanelRisExport.ColumnCount = 2;
            this.tableLayoutPanelRisExport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelRisExport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRisExport.Controls.Add(this.buttonRisExport, 0, 0);
            this.tableLayoutPanelRisExport.Controls.Add(this.textBoxRisExport, 0, 1);
            this.tableLayoutPanelRisExport.Controls.Add(this.labelRisExport, 1, 0);
            this.tableLayoutPanelRisExport.Controls.Add(this.buttonRisExportSave, 0, 2);
            this.tableLayoutPanelRisExport.Controls.Add(this.textBoxRisExportSavePath, 1, 2);
            this.tableLayoutPanelRisExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRisExport.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelRisExport.Name = "tableLayoutPanelRisExport";
            this.tableLayoutPanelRisExport.RowCount = 3;
            this.tableLayoutPanelRisExport.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRisExport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRisExport.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRisExport.Size = new System.Drawing.Size(803, 588);
            this.tableLayoutPanelRisExport.TabIndex = 0;
            // 
            // buttonRisExport
            // 
            this.buttonRisExport.Location = new System.Drawing.Point(3, 3);
            this.buttonRisExport.Name = "buttonRisExport";
            this.buttonRisExport.Size = new System.Drawing.Size(75, 23);
            this.buttonRisExport.TabIndex = 0;
            this.buttonRisExport.Text = "Start export";
            this.buttonRisExport.UseVisualStyleBackColor = true;
            this.buttonRisExport.Click += new System.EventHandler(this.buttonRisExport_Click);
            // 
            // textBoxRisExport
            // 
            this.tableLayoutPanelRisExport.SetColumnSpan(this.textBoxRisExport, 2);
            this.textBoxRisExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxRisExport.Location = new System.Drawing.Point(3, 32);
            this.textBoxRisExport.Multiline = true;
            this.textBoxRisExport.Name = "textBoxRisExport";
            this.textBoxRisExport.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxRisExport.Size = new System.Drawing.Size(797, 524);
            this.textBoxRisExport.TabIndex = 1;
            // 
            // labelRisExport
            // 
            this.labelRisExport.AutoSize = true;
            this.labelRisExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRisExport.Location = new System.Drawing.Point(84, 0);
            this.labelRisExport.Name = "labelRisExport";
            this.labelRisExport.Size = new System.Drawing.Size(716, 29);
            this.labelRisExport.TabIndex = 2;
            this.labelRisExport.Text = "Export in a standardized tag format developed by Research Information Systems";
            this.labelRisExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonRisExportSave
            // 
            this.buttonRisExportSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonRisExportSave.Image = DiversityReferences.Properties.Resources.Save;
            this.buttonRisExportSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRisExportSave.Location = new System.Drawing.Point(3, 562);
            this.buttonRisExportSave.Name = "buttonRisExportSave";
            this.buttonRisExportSave.Size = new System.Drawing.Size(75, 23);
            this.buttonRisExportSave.TabIndex = 3;
            this.buttonRisExportSave.Text = "Save";
            this.buttonRisExportSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRisExportSave.UseVisualStyleBackColor = true;
            this.buttonRisExportSave.Click += new System.EventHandler(this.buttonRisExportSave_Click);
            // 
            // textBoxRisExportSavePath
            // 
            this.textBoxRisExportSavePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxRisExportSavePath.Location = new System.Drawing.Point(84, 562);
            this.textBoxRisExportSavePath.Name = "textBoxRisExportSavePath";
            this.textBoxRisExportSavePath.ReadOnly = true;
            this.textBoxRisExportSavePath.Size = new System.Drawing.Size(716, 20);
            this.textBoxRisExportSavePath.TabIndex = 4;
            // 
            // FormExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(817, 620);
            this.Controls.Add(this.tabControlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormExport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export";
            this.tableLayoutPanelTextExport.ResumeLayout(false);
            this.tableLayoutPanelTextExport.PerformLayout();
            this.splitContainerOutput.Panel1.ResumeLayout(false);
            this.splitContainerOutput.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerOutput)).EndInit();
            this.splitContainerOutput.ResumeLayout(false);
            this.tableLayoutPanelExportTextGrid.ResumeLayout(false);
            this.tableLayoutPanelExportTextGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTextExport)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageTextExport.ResumeLayout(false);
            this.tabPageRisExport.ResumeLayout(false);
            this.tableLayoutPanelRisExport.ResumeLayout(false);
            this.tableLayoutPanelRisExport.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTextExport;
        private System.Windows.Forms.SplitContainer splitContainerOutput;
        private System.Windows.Forms.RadioButton radioButtonAgentNameNative;
        private System.Windows.Forms.RadioButton radioButtonAgentNameDisplayType;
        private System.Windows.Forms.ComboBox comboBoxAgentNameDisplayType;
        private System.Windows.Forms.Label labelAgentNameDisplayType;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageTextExport;
        private System.Windows.Forms.TabPage tabPageRisExport;
        private System.Windows.Forms.Label labelTextExportHeader;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelExportTextGrid;
        private System.Windows.Forms.Button buttonTransferFromGridToText;
        private System.Windows.Forms.DataGridView dataGridViewTextExport;
        private System.Windows.Forms.RichTextBox richTextBoxTextExport;
        private System.Windows.Forms.Button buttonTransferToGrid;
        private System.Windows.Forms.Label labelLinkedAuthorsFraction;
        private System.Windows.Forms.CheckedListBox checkedListBoxGridViewDisplayedColumns;
        private System.Windows.Forms.Label labelDisplayedGridColumns;
        private System.Windows.Forms.CheckBox checkBoxFirstAuthorStyle;
        private System.Windows.Forms.ComboBox comboBoxFirstAuthorStyle;
        private System.Windows.Forms.Label labelSeparatorForLastAuthor;
        private System.Windows.Forms.Label labelSeparator;
        private System.Windows.Forms.ComboBox comboBoxSeparator;
        private System.Windows.Forms.ComboBox comboBoxSeparatorForLastAuthor;
        private System.Windows.Forms.Label labelYearFormat;
        private System.Windows.Forms.ComboBox comboBoxYearFormat;
        private System.Windows.Forms.Label labelFormatIssue;
        private System.Windows.Forms.ComboBox comboBoxFormatIssue;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRisExport;
        private System.Windows.Forms.Button buttonRisExport;
        private System.Windows.Forms.TextBox textBoxRisExport;
        private System.Windows.Forms.Label labelRisExport;
        private System.Windows.Forms.Button buttonRisExportSave;
        private System.Windows.Forms.TextBox textBoxRisExportSavePath;
        private System.Windows.Forms.Button buttonTextExportSave;
        private System.Windows.Forms.TextBox textBoxTextExportSavePath;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.CheckBox checkBoxTabSeparated;
    }
}
