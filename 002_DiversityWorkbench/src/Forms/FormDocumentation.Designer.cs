namespace DiversityWorkbench.Forms
{
    partial class FormDocumentation
    {
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode f¸r die Designerunterstuetzung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geaendert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDocumentation));
            this.splitContainerDocu = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanelDocumentationTabelList = new System.Windows.Forms.TableLayoutPanel();
            this.labelDocuTables = new System.Windows.Forms.Label();
            this.checkedListBoxDocuTables = new System.Windows.Forms.CheckedListBox();
            this.buttonDocuFillTable = new System.Windows.Forms.Button();
            this.checkBoxDocuTableListAll = new System.Windows.Forms.CheckBox();
            this.checkBoxDocuTableListNone = new System.Windows.Forms.CheckBox();
            this.labelAddToSelection = new System.Windows.Forms.Label();
            this.textBoxAddToSelection = new System.Windows.Forms.TextBox();
            this.buttonAddToSelection = new System.Windows.Forms.Button();
            this.labelRemoveFromSelection = new System.Windows.Forms.Label();
            this.textBoxRemoveFromSelection = new System.Windows.Forms.TextBox();
            this.buttonRemoveFromSelection = new System.Windows.Forms.Button();
            this.buttonRequeryEntity = new System.Windows.Forms.Button();
            this.groupBoxDokuIncludeObjectTypes = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanelInclude = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxIncludeTables = new System.Windows.Forms.CheckBox();
            this.checkBoxIncludeViews = new System.Windows.Forms.CheckBox();
            this.checkBoxIncludeRoles = new System.Windows.Forms.CheckBox();
            this.checkBoxIncludeFunctions = new System.Windows.Forms.CheckBox();
            this.buttonFeedback = new System.Windows.Forms.Button();
            this.tabControlDocu = new System.Windows.Forms.TabControl();
            this.tabPageHtml = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelHtmlDocu = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxHtmlContext = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelHtmlContext = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxContext = new System.Windows.Forms.ComboBox();
            this.checkBoxIncludeUsageVisibility = new System.Windows.Forms.CheckBox();
            this.labelHtmlLanguage = new System.Windows.Forms.Label();
            this.comboBoxHtmlLanguage = new System.Windows.Forms.ComboBox();
            this.checkBoxIncludeUsageNotes = new System.Windows.Forms.CheckBox();
            this.checkBoxHtmlIncludeAccessibility = new System.Windows.Forms.CheckBox();
            this.checkBoxHtmlIncludeDetermination = new System.Windows.Forms.CheckBox();
            this.checkBoxHtmlContext = new System.Windows.Forms.CheckBox();
            this.checkBoxHtmlIncludeTableColorCode = new System.Windows.Forms.CheckBox();
            this.userControlColorSettings = new DiversityWorkbench.UserControls.UserControlColorSettings();
            this.webBrowserDocuHtml = new System.Windows.Forms.WebBrowser();
            this.panelDocuHtml = new System.Windows.Forms.Panel();
            this.checkBoxExcludeSystemObjects = new System.Windows.Forms.CheckBox();
            this.checkBoxIncludeNullable = new System.Windows.Forms.CheckBox();
            this.checkBoxIncludeLookupRelations = new System.Windows.Forms.CheckBox();
            this.labelSuppressSpecialColumns = new System.Windows.Forms.Label();
            this.textBoxSuppressSpecialColumnsEnding = new System.Windows.Forms.TextBox();
            this.checkBoxSuppressSpecialColumnsEnding = new System.Windows.Forms.CheckBox();
            this.checkBoxIndex = new System.Windows.Forms.CheckBox();
            this.buttonDocuHtmlCreate = new System.Windows.Forms.Button();
            this.textBoxSuppressSpecialColumns = new System.Windows.Forms.TextBox();
            this.checkBoxSuppressSpecialColumns = new System.Windows.Forms.CheckBox();
            this.tabPageMediaWiki = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelMediaWiki = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxMediaWikiSuppressColumns = new System.Windows.Forms.CheckBox();
            this.textBoxMediaWiki = new System.Windows.Forms.TextBox();
            this.buttonDocuMediaWikiCreate = new System.Windows.Forms.Button();
            this.numericUpDownMediaWikiBorder = new System.Windows.Forms.NumericUpDown();
            this.labelMediaWikiBorder = new System.Windows.Forms.Label();
            this.labelMediaWikiCellpadding = new System.Windows.Forms.Label();
            this.numericUpDownMediaWikiCellpadding = new System.Windows.Forms.NumericUpDown();
            this.buttonMediaWikiColor = new System.Windows.Forms.Button();
            this.textBoxMediaWikiColor = new System.Windows.Forms.TextBox();
            this.buttonMediaWikiColorTableBack = new System.Windows.Forms.Button();
            this.textBoxMediaWikiColorTableBack = new System.Windows.Forms.TextBox();
            this.buttonMediaWikiColorTableLine = new System.Windows.Forms.Button();
            this.textBoxMediaWikiColorTableLine = new System.Windows.Forms.TextBox();
            this.labelMediaWikiPK = new System.Windows.Forms.Label();
            this.checkBoxMediaWikiPKbold = new System.Windows.Forms.CheckBox();
            this.checkBoxMediaWikiPKunderlined = new System.Windows.Forms.CheckBox();
            this.checkBoxMediaWikiIncludeRequired = new System.Windows.Forms.CheckBox();
            this.checkBoxMediaWikiIncludeContraints = new System.Windows.Forms.CheckBox();
            this.checkBoxMediaWikiIncludeIndex = new System.Windows.Forms.CheckBox();
            this.labelMediaWikiInclude = new System.Windows.Forms.Label();
            this.checkBoxMediaWikiIncludeRelation = new System.Windows.Forms.CheckBox();
            this.labelMediaWikiTableHeaederWeight = new System.Windows.Forms.Label();
            this.numericUpDownMediaWikiTableHeaederWeight = new System.Windows.Forms.NumericUpDown();
            this.textBoxMediaWikiSuppressColumns = new System.Windows.Forms.TextBox();
            this.groupBoxMediaWikiContext = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelMediaWikiContext = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxMediaWikiShowDetermination = new System.Windows.Forms.CheckBox();
            this.checkBoxMediaWikiShowAccessibility = new System.Windows.Forms.CheckBox();
            this.checkBoxMediaWikiShowUsageNotes = new System.Windows.Forms.CheckBox();
            this.checkBoxMediaWikiShowVisibility = new System.Windows.Forms.CheckBox();
            this.comboBoxMediaWikiContextLanguage = new System.Windows.Forms.ComboBox();
            this.checkBoxMediaWikiUseContext = new System.Windows.Forms.CheckBox();
            this.comboBoxMediaWikiContext = new System.Windows.Forms.ComboBox();
            this.labelMediaWikiContextLanguage = new System.Windows.Forms.Label();
            this.checkBoxMediaWikiCreateColorCodeTable = new System.Windows.Forms.CheckBox();
            this.userControlColorSettingsMediaWiki = new DiversityWorkbench.UserControls.UserControlColorSettings();
            this.tabPageWiki = new System.Windows.Forms.TabPage();
            this.textBoxDocuWiki = new System.Windows.Forms.TextBox();
            this.panelDocuWiki = new System.Windows.Forms.Panel();
            this.labelDocuWikiCSSProfix = new System.Windows.Forms.Label();
            this.textBoxDocuWikiCSSPrefix = new System.Windows.Forms.TextBox();
            this.buttonDocuWikiCreate = new System.Windows.Forms.Button();
            this.tabPageContent = new System.Windows.Forms.TabPage();
            this.webBrowserDocuContent = new System.Windows.Forms.WebBrowser();
            this.panelDocuContent = new System.Windows.Forms.Panel();
            this.comboBoxDocuContentContextLanguage = new System.Windows.Forms.ComboBox();
            this.labelDocuContentContextLanguage = new System.Windows.Forms.Label();
            this.tableLayoutPanelDocuContent = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxDocuContent1 = new System.Windows.Forms.ComboBox();
            this.comboBoxDocuContent2 = new System.Windows.Forms.ComboBox();
            this.comboBoxDocuContent3 = new System.Windows.Forms.ComboBox();
            this.comboBoxDocuContent4 = new System.Windows.Forms.ComboBox();
            this.comboBoxDocuContent5 = new System.Windows.Forms.ComboBox();
            this.buttonDocuContentGetColumns = new System.Windows.Forms.Button();
            this.labelDocuContentColumns = new System.Windows.Forms.Label();
            this.comboBoxDocuContentRestrictionColumn = new System.Windows.Forms.ComboBox();
            this.textBoxDocuContentRestrictionValue = new System.Windows.Forms.TextBox();
            this.labelDocuContentRestriction = new System.Windows.Forms.Label();
            this.labelDocuContentOrder = new System.Windows.Forms.Label();
            this.comboBoxDocuContentOrder = new System.Windows.Forms.ComboBox();
            this.checkBoxDocuContentIncludeIndex = new System.Windows.Forms.CheckBox();
            this.buttonCreateDocuContent = new System.Windows.Forms.Button();
            this.tabPageSMWiki = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelSMWiki = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxSMWikiDocu = new System.Windows.Forms.TextBox();
            this.labelSMWikiTarget = new System.Windows.Forms.Label();
            this.checkBoxSMWikiSuppressColumns = new System.Windows.Forms.CheckBox();
            this.buttonSMWikiCreateDocu = new System.Windows.Forms.Button();
            this.comboBoxSMWikiTarget = new System.Windows.Forms.ComboBox();
            this.labelSMWikiPrefix = new System.Windows.Forms.Label();
            this.textBoxSMWikiPrefix = new System.Windows.Forms.TextBox();
            this.textBoxSMWikiSuppressColumns = new System.Windows.Forms.TextBox();
            this.labelSMWikiScheme = new System.Windows.Forms.Label();
            this.textBoxSMWikiScheme = new System.Windows.Forms.TextBox();
            this.radioButtonSMWikiNone = new System.Windows.Forms.RadioButton();
            this.radioButtonSMWikiUnderline = new System.Windows.Forms.RadioButton();
            this.radioButtonSMWikiItalic = new System.Windows.Forms.RadioButton();
            this.labelSMWikiKeys = new System.Windows.Forms.Label();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.splitContainerDocu.Panel1.SuspendLayout();
            this.splitContainerDocu.Panel2.SuspendLayout();
            this.splitContainerDocu.SuspendLayout();
            this.tableLayoutPanelDocumentationTabelList.SuspendLayout();
            this.groupBoxDokuIncludeObjectTypes.SuspendLayout();
            this.flowLayoutPanelInclude.SuspendLayout();
            this.tabControlDocu.SuspendLayout();
            this.tabPageHtml.SuspendLayout();
            this.tableLayoutPanelHtmlDocu.SuspendLayout();
            this.groupBoxHtmlContext.SuspendLayout();
            this.tableLayoutPanelHtmlContext.SuspendLayout();
            this.panelDocuHtml.SuspendLayout();
            this.tabPageMediaWiki.SuspendLayout();
            this.tableLayoutPanelMediaWiki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMediaWikiBorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMediaWikiCellpadding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMediaWikiTableHeaederWeight)).BeginInit();
            this.groupBoxMediaWikiContext.SuspendLayout();
            this.tableLayoutPanelMediaWikiContext.SuspendLayout();
            this.tabPageWiki.SuspendLayout();
            this.panelDocuWiki.SuspendLayout();
            this.tabPageContent.SuspendLayout();
            this.panelDocuContent.SuspendLayout();
            this.tableLayoutPanelDocuContent.SuspendLayout();
            this.tabPageSMWiki.SuspendLayout();
            this.tableLayoutPanelSMWiki.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerDocu
            // 
            this.splitContainerDocu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider.SetHelpString(this.splitContainerDocu, "");
            this.splitContainerDocu.Location = new System.Drawing.Point(0, 0);
            this.splitContainerDocu.Name = "splitContainerDocu";
            // 
            // splitContainerDocu.Panel1
            // 
            this.splitContainerDocu.Panel1.Controls.Add(this.tableLayoutPanelDocumentationTabelList);
            // 
            // splitContainerDocu.Panel2
            // 
            this.splitContainerDocu.Panel2.Controls.Add(this.buttonFeedback);
            this.splitContainerDocu.Panel2.Controls.Add(this.tabControlDocu);
            this.helpProvider.SetShowHelp(this.splitContainerDocu, true);
            this.splitContainerDocu.Size = new System.Drawing.Size(972, 537);
            this.splitContainerDocu.SplitterDistance = 246;
            this.splitContainerDocu.TabIndex = 1;
            // 
            // tableLayoutPanelDocumentationTabelList
            // 
            this.tableLayoutPanelDocumentationTabelList.ColumnCount = 5;
            this.tableLayoutPanelDocumentationTabelList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDocumentationTabelList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDocumentationTabelList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDocumentationTabelList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDocumentationTabelList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelDocumentationTabelList.Controls.Add(this.labelDocuTables, 0, 0);
            this.tableLayoutPanelDocumentationTabelList.Controls.Add(this.checkedListBoxDocuTables, 0, 3);
            this.tableLayoutPanelDocumentationTabelList.Controls.Add(this.buttonDocuFillTable, 3, 0);
            this.tableLayoutPanelDocumentationTabelList.Controls.Add(this.checkBoxDocuTableListAll, 0, 1);
            this.tableLayoutPanelDocumentationTabelList.Controls.Add(this.checkBoxDocuTableListNone, 1, 1);
            this.tableLayoutPanelDocumentationTabelList.Controls.Add(this.labelAddToSelection, 0, 4);
            this.tableLayoutPanelDocumentationTabelList.Controls.Add(this.textBoxAddToSelection, 1, 4);
            this.tableLayoutPanelDocumentationTabelList.Controls.Add(this.buttonAddToSelection, 2, 4);
            this.tableLayoutPanelDocumentationTabelList.Controls.Add(this.labelRemoveFromSelection, 0, 5);
            this.tableLayoutPanelDocumentationTabelList.Controls.Add(this.textBoxRemoveFromSelection, 1, 5);
            this.tableLayoutPanelDocumentationTabelList.Controls.Add(this.buttonRemoveFromSelection, 2, 5);
            this.tableLayoutPanelDocumentationTabelList.Controls.Add(this.buttonRequeryEntity, 4, 0);
            this.tableLayoutPanelDocumentationTabelList.Controls.Add(this.groupBoxDokuIncludeObjectTypes, 0, 2);
            this.tableLayoutPanelDocumentationTabelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDocumentationTabelList.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelDocumentationTabelList.Name = "tableLayoutPanelDocumentationTabelList";
            this.tableLayoutPanelDocumentationTabelList.RowCount = 6;
            this.tableLayoutPanelDocumentationTabelList.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDocumentationTabelList.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDocumentationTabelList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanelDocumentationTabelList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDocumentationTabelList.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDocumentationTabelList.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDocumentationTabelList.Size = new System.Drawing.Size(246, 537);
            this.tableLayoutPanelDocumentationTabelList.TabIndex = 32;
            // 
            // labelDocuTables
            // 
            this.labelDocuTables.AutoSize = true;
            this.tableLayoutPanelDocumentationTabelList.SetColumnSpan(this.labelDocuTables, 3);
            this.labelDocuTables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDocuTables.Location = new System.Drawing.Point(3, 3);
            this.labelDocuTables.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelDocuTables.Name = "labelDocuTables";
            this.labelDocuTables.Size = new System.Drawing.Size(100, 13);
            this.labelDocuTables.TabIndex = 30;
            this.labelDocuTables.Text = "Database objects";
            this.labelDocuTables.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // checkedListBoxDocuTables
            // 
            this.checkedListBoxDocuTables.CheckOnClick = true;
            this.tableLayoutPanelDocumentationTabelList.SetColumnSpan(this.checkedListBoxDocuTables, 5);
            this.checkedListBoxDocuTables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxDocuTables.FormattingEnabled = true;
            this.checkedListBoxDocuTables.IntegralHeight = false;
            this.checkedListBoxDocuTables.Location = new System.Drawing.Point(3, 98);
            this.checkedListBoxDocuTables.Name = "checkedListBoxDocuTables";
            this.checkedListBoxDocuTables.Size = new System.Drawing.Size(240, 378);
            this.checkedListBoxDocuTables.TabIndex = 31;
            // 
            // buttonDocuFillTable
            // 
            this.buttonDocuFillTable.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonDocuFillTable.Location = new System.Drawing.Point(109, 5);
            this.buttonDocuFillTable.Name = "buttonDocuFillTable";
            this.tableLayoutPanelDocumentationTabelList.SetRowSpan(this.buttonDocuFillTable, 2);
            this.buttonDocuFillTable.Size = new System.Drawing.Size(107, 25);
            this.buttonDocuFillTable.TabIndex = 32;
            this.buttonDocuFillTable.Text = "List objects";
            this.buttonDocuFillTable.UseVisualStyleBackColor = true;
            this.buttonDocuFillTable.Click += new System.EventHandler(this.buttonDocuFillTable_Click);
            // 
            // checkBoxDocuTableListAll
            // 
            this.checkBoxDocuTableListAll.AutoCheck = false;
            this.checkBoxDocuTableListAll.AutoSize = true;
            this.checkBoxDocuTableListAll.Checked = true;
            this.checkBoxDocuTableListAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDocuTableListAll.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkBoxDocuTableListAll.Location = new System.Drawing.Point(17, 16);
            this.checkBoxDocuTableListAll.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.checkBoxDocuTableListAll.Name = "checkBoxDocuTableListAll";
            this.checkBoxDocuTableListAll.Size = new System.Drawing.Size(36, 17);
            this.checkBoxDocuTableListAll.TabIndex = 33;
            this.checkBoxDocuTableListAll.Text = "all";
            this.checkBoxDocuTableListAll.UseVisualStyleBackColor = true;
            this.checkBoxDocuTableListAll.Visible = false;
            this.checkBoxDocuTableListAll.Click += new System.EventHandler(this.checkBoxDocuTableListAll_Click);
            // 
            // checkBoxDocuTableListNone
            // 
            this.checkBoxDocuTableListNone.AutoCheck = false;
            this.checkBoxDocuTableListNone.AutoSize = true;
            this.tableLayoutPanelDocumentationTabelList.SetColumnSpan(this.checkBoxDocuTableListNone, 2);
            this.checkBoxDocuTableListNone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxDocuTableListNone.Location = new System.Drawing.Point(56, 16);
            this.checkBoxDocuTableListNone.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxDocuTableListNone.Name = "checkBoxDocuTableListNone";
            this.checkBoxDocuTableListNone.Size = new System.Drawing.Size(50, 17);
            this.checkBoxDocuTableListNone.TabIndex = 34;
            this.checkBoxDocuTableListNone.Text = "none";
            this.checkBoxDocuTableListNone.UseVisualStyleBackColor = true;
            this.checkBoxDocuTableListNone.Visible = false;
            this.checkBoxDocuTableListNone.Click += new System.EventHandler(this.checkBoxDocuTableListNone_Click);
            // 
            // labelAddToSelection
            // 
            this.labelAddToSelection.AutoSize = true;
            this.labelAddToSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAddToSelection.Location = new System.Drawing.Point(3, 479);
            this.labelAddToSelection.Name = "labelAddToSelection";
            this.labelAddToSelection.Size = new System.Drawing.Size(50, 29);
            this.labelAddToSelection.TabIndex = 35;
            this.labelAddToSelection.Text = "Add:";
            this.labelAddToSelection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAddToSelection
            // 
            this.textBoxAddToSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAddToSelection.Location = new System.Drawing.Point(59, 482);
            this.textBoxAddToSelection.Name = "textBoxAddToSelection";
            this.textBoxAddToSelection.Size = new System.Drawing.Size(42, 20);
            this.textBoxAddToSelection.TabIndex = 36;
            this.textBoxAddToSelection.Text = "*";
            this.toolTip.SetToolTip(this.textBoxAddToSelection, "Filter string with * as wildcard");
            // 
            // buttonAddToSelection
            // 
            this.tableLayoutPanelDocumentationTabelList.SetColumnSpan(this.buttonAddToSelection, 3);
            this.buttonAddToSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonAddToSelection.Image = global::DiversityWorkbench.Properties.Resources.Add;
            this.buttonAddToSelection.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAddToSelection.Location = new System.Drawing.Point(107, 482);
            this.buttonAddToSelection.Name = "buttonAddToSelection";
            this.buttonAddToSelection.Size = new System.Drawing.Size(136, 23);
            this.buttonAddToSelection.TabIndex = 37;
            this.buttonAddToSelection.Text = "Add to selection";
            this.buttonAddToSelection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.buttonAddToSelection, "Add objects according to the filter");
            this.buttonAddToSelection.UseVisualStyleBackColor = true;
            this.buttonAddToSelection.Click += new System.EventHandler(this.buttonAddToSelection_Click);
            // 
            // labelRemoveFromSelection
            // 
            this.labelRemoveFromSelection.AutoSize = true;
            this.labelRemoveFromSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRemoveFromSelection.Location = new System.Drawing.Point(3, 508);
            this.labelRemoveFromSelection.Name = "labelRemoveFromSelection";
            this.labelRemoveFromSelection.Size = new System.Drawing.Size(50, 29);
            this.labelRemoveFromSelection.TabIndex = 38;
            this.labelRemoveFromSelection.Text = "Remove:";
            this.labelRemoveFromSelection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxRemoveFromSelection
            // 
            this.textBoxRemoveFromSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxRemoveFromSelection.Location = new System.Drawing.Point(59, 511);
            this.textBoxRemoveFromSelection.Name = "textBoxRemoveFromSelection";
            this.textBoxRemoveFromSelection.Size = new System.Drawing.Size(42, 20);
            this.textBoxRemoveFromSelection.TabIndex = 39;
            this.textBoxRemoveFromSelection.Text = "*";
            this.toolTip.SetToolTip(this.textBoxRemoveFromSelection, "Filter string with * as wildcard");
            // 
            // buttonRemoveFromSelection
            // 
            this.tableLayoutPanelDocumentationTabelList.SetColumnSpan(this.buttonRemoveFromSelection, 3);
            this.buttonRemoveFromSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonRemoveFromSelection.Image = global::DiversityWorkbench.Properties.Resources.Minus;
            this.buttonRemoveFromSelection.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRemoveFromSelection.Location = new System.Drawing.Point(107, 511);
            this.buttonRemoveFromSelection.Name = "buttonRemoveFromSelection";
            this.buttonRemoveFromSelection.Size = new System.Drawing.Size(136, 23);
            this.buttonRemoveFromSelection.TabIndex = 40;
            this.buttonRemoveFromSelection.Text = "Remove from selection";
            this.buttonRemoveFromSelection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.buttonRemoveFromSelection, "Remove objects according to the filter");
            this.buttonRemoveFromSelection.UseVisualStyleBackColor = true;
            this.buttonRemoveFromSelection.Click += new System.EventHandler(this.buttonRemoveFromSelection_Click);
            // 
            // buttonRequeryEntity
            // 
            this.buttonRequeryEntity.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonRequeryEntity.Image = global::DiversityWorkbench.Properties.Resources.Replace;
            this.buttonRequeryEntity.Location = new System.Drawing.Point(219, 5);
            this.buttonRequeryEntity.Margin = new System.Windows.Forms.Padding(0, 2, 3, 3);
            this.buttonRequeryEntity.Name = "buttonRequeryEntity";
            this.tableLayoutPanelDocumentationTabelList.SetRowSpan(this.buttonRequeryEntity, 2);
            this.buttonRequeryEntity.Size = new System.Drawing.Size(24, 25);
            this.buttonRequeryEntity.TabIndex = 41;
            this.buttonRequeryEntity.UseVisualStyleBackColor = true;
            this.buttonRequeryEntity.Click += new System.EventHandler(this.buttonRequeryEntity_Click);
            // 
            // groupBoxDokuIncludeObjectTypes
            // 
            this.tableLayoutPanelDocumentationTabelList.SetColumnSpan(this.groupBoxDokuIncludeObjectTypes, 5);
            this.groupBoxDokuIncludeObjectTypes.Controls.Add(this.flowLayoutPanelInclude);
            this.groupBoxDokuIncludeObjectTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDokuIncludeObjectTypes.Location = new System.Drawing.Point(3, 33);
            this.groupBoxDokuIncludeObjectTypes.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.groupBoxDokuIncludeObjectTypes.Name = "groupBoxDokuIncludeObjectTypes";
            this.groupBoxDokuIncludeObjectTypes.Size = new System.Drawing.Size(240, 62);
            this.groupBoxDokuIncludeObjectTypes.TabIndex = 42;
            this.groupBoxDokuIncludeObjectTypes.TabStop = false;
            this.groupBoxDokuIncludeObjectTypes.Text = "Include";
            // 
            // flowLayoutPanelInclude
            // 
            this.flowLayoutPanelInclude.Controls.Add(this.checkBoxIncludeTables);
            this.flowLayoutPanelInclude.Controls.Add(this.checkBoxIncludeViews);
            this.flowLayoutPanelInclude.Controls.Add(this.checkBoxIncludeRoles);
            this.flowLayoutPanelInclude.Controls.Add(this.checkBoxIncludeFunctions);
            this.flowLayoutPanelInclude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelInclude.Location = new System.Drawing.Point(3, 16);
            this.flowLayoutPanelInclude.Name = "flowLayoutPanelInclude";
            this.flowLayoutPanelInclude.Size = new System.Drawing.Size(234, 43);
            this.flowLayoutPanelInclude.TabIndex = 0;
            // 
            // checkBoxIncludeTables
            // 
            this.checkBoxIncludeTables.AutoSize = true;
            this.checkBoxIncludeTables.Checked = true;
            this.checkBoxIncludeTables.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIncludeTables.Location = new System.Drawing.Point(3, 3);
            this.checkBoxIncludeTables.Name = "checkBoxIncludeTables";
            this.checkBoxIncludeTables.Size = new System.Drawing.Size(58, 17);
            this.checkBoxIncludeTables.TabIndex = 0;
            this.checkBoxIncludeTables.Text = "Tables";
            this.checkBoxIncludeTables.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeViews
            // 
            this.checkBoxIncludeViews.AutoSize = true;
            this.checkBoxIncludeViews.Location = new System.Drawing.Point(67, 3);
            this.checkBoxIncludeViews.Name = "checkBoxIncludeViews";
            this.checkBoxIncludeViews.Size = new System.Drawing.Size(54, 17);
            this.checkBoxIncludeViews.TabIndex = 1;
            this.checkBoxIncludeViews.Text = "Views";
            this.checkBoxIncludeViews.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeRoles
            // 
            this.checkBoxIncludeRoles.AutoSize = true;
            this.checkBoxIncludeRoles.Location = new System.Drawing.Point(127, 3);
            this.checkBoxIncludeRoles.Name = "checkBoxIncludeRoles";
            this.checkBoxIncludeRoles.Size = new System.Drawing.Size(53, 17);
            this.checkBoxIncludeRoles.TabIndex = 3;
            this.checkBoxIncludeRoles.Text = "Roles";
            this.checkBoxIncludeRoles.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeFunctions
            // 
            this.checkBoxIncludeFunctions.AutoSize = true;
            this.checkBoxIncludeFunctions.Location = new System.Drawing.Point(3, 26);
            this.checkBoxIncludeFunctions.Name = "checkBoxIncludeFunctions";
            this.checkBoxIncludeFunctions.Size = new System.Drawing.Size(149, 17);
            this.checkBoxIncludeFunctions.TabIndex = 2;
            this.checkBoxIncludeFunctions.Text = "Functions and procedures";
            this.checkBoxIncludeFunctions.UseVisualStyleBackColor = true;
            // 
            // buttonFeedback
            // 
            this.buttonFeedback.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFeedback.Image = global::DiversityWorkbench.Properties.Resources.Feedback;
            this.buttonFeedback.Location = new System.Drawing.Point(697, 1);
            this.buttonFeedback.Name = "buttonFeedback";
            this.buttonFeedback.Size = new System.Drawing.Size(24, 23);
            this.buttonFeedback.TabIndex = 1;
            this.buttonFeedback.UseVisualStyleBackColor = true;
            this.buttonFeedback.Click += new System.EventHandler(this.buttonFeedback_Click);
            // 
            // tabControlDocu
            // 
            this.tabControlDocu.Controls.Add(this.tabPageHtml);
            this.tabControlDocu.Controls.Add(this.tabPageMediaWiki);
            this.tabControlDocu.Controls.Add(this.tabPageWiki);
            this.tabControlDocu.Controls.Add(this.tabPageContent);
            this.tabControlDocu.Controls.Add(this.tabPageSMWiki);
            this.tabControlDocu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlDocu.Location = new System.Drawing.Point(0, 0);
            this.tabControlDocu.Name = "tabControlDocu";
            this.tabControlDocu.SelectedIndex = 0;
            this.tabControlDocu.Size = new System.Drawing.Size(722, 537);
            this.tabControlDocu.TabIndex = 0;
            // 
            // tabPageHtml
            // 
            this.tabPageHtml.Controls.Add(this.tableLayoutPanelHtmlDocu);
            this.tabPageHtml.Location = new System.Drawing.Point(4, 22);
            this.tabPageHtml.Name = "tabPageHtml";
            this.tabPageHtml.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHtml.Size = new System.Drawing.Size(714, 511);
            this.tabPageHtml.TabIndex = 0;
            this.tabPageHtml.Text = "HTML";
            this.tabPageHtml.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelHtmlDocu
            // 
            this.tableLayoutPanelHtmlDocu.ColumnCount = 1;
            this.tableLayoutPanelHtmlDocu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHtmlDocu.Controls.Add(this.groupBoxHtmlContext, 0, 2);
            this.tableLayoutPanelHtmlDocu.Controls.Add(this.webBrowserDocuHtml, 0, 0);
            this.tableLayoutPanelHtmlDocu.Controls.Add(this.panelDocuHtml, 0, 1);
            this.tableLayoutPanelHtmlDocu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelHtmlDocu.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelHtmlDocu.Name = "tableLayoutPanelHtmlDocu";
            this.tableLayoutPanelHtmlDocu.RowCount = 3;
            this.tableLayoutPanelHtmlDocu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHtmlDocu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanelHtmlDocu.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelHtmlDocu.Size = new System.Drawing.Size(708, 505);
            this.tableLayoutPanelHtmlDocu.TabIndex = 2;
            // 
            // groupBoxHtmlContext
            // 
            this.groupBoxHtmlContext.Controls.Add(this.tableLayoutPanelHtmlContext);
            this.groupBoxHtmlContext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxHtmlContext.Location = new System.Drawing.Point(3, 428);
            this.groupBoxHtmlContext.Name = "groupBoxHtmlContext";
            this.groupBoxHtmlContext.Size = new System.Drawing.Size(702, 74);
            this.groupBoxHtmlContext.TabIndex = 13;
            this.groupBoxHtmlContext.TabStop = false;
            this.groupBoxHtmlContext.Text = "Context";
            // 
            // tableLayoutPanelHtmlContext
            // 
            this.tableLayoutPanelHtmlContext.ColumnCount = 6;
            this.tableLayoutPanelHtmlContext.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelHtmlContext.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelHtmlContext.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelHtmlContext.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelHtmlContext.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelHtmlContext.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHtmlContext.Controls.Add(this.comboBoxContext, 1, 0);
            this.tableLayoutPanelHtmlContext.Controls.Add(this.checkBoxIncludeUsageVisibility, 3, 0);
            this.tableLayoutPanelHtmlContext.Controls.Add(this.labelHtmlLanguage, 0, 1);
            this.tableLayoutPanelHtmlContext.Controls.Add(this.comboBoxHtmlLanguage, 1, 1);
            this.tableLayoutPanelHtmlContext.Controls.Add(this.checkBoxIncludeUsageNotes, 3, 1);
            this.tableLayoutPanelHtmlContext.Controls.Add(this.checkBoxHtmlIncludeAccessibility, 4, 0);
            this.tableLayoutPanelHtmlContext.Controls.Add(this.checkBoxHtmlIncludeDetermination, 4, 1);
            this.tableLayoutPanelHtmlContext.Controls.Add(this.checkBoxHtmlContext, 0, 0);
            this.tableLayoutPanelHtmlContext.Controls.Add(this.checkBoxHtmlIncludeTableColorCode, 2, 0);
            this.tableLayoutPanelHtmlContext.Controls.Add(this.userControlColorSettings, 5, 0);
            this.tableLayoutPanelHtmlContext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelHtmlContext.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelHtmlContext.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelHtmlContext.Name = "tableLayoutPanelHtmlContext";
            this.tableLayoutPanelHtmlContext.RowCount = 2;
            this.tableLayoutPanelHtmlContext.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelHtmlContext.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelHtmlContext.Size = new System.Drawing.Size(696, 55);
            this.tableLayoutPanelHtmlContext.TabIndex = 5;
            // 
            // comboBoxContext
            // 
            this.comboBoxContext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxContext.FormattingEnabled = true;
            this.comboBoxContext.Location = new System.Drawing.Point(92, 3);
            this.comboBoxContext.Name = "comboBoxContext";
            this.comboBoxContext.Size = new System.Drawing.Size(120, 21);
            this.comboBoxContext.TabIndex = 4;
            this.comboBoxContext.SelectedIndexChanged += new System.EventHandler(this.comboBoxContext_SelectedIndexChanged);
            // 
            // checkBoxIncludeUsageVisibility
            // 
            this.checkBoxIncludeUsageVisibility.AutoSize = true;
            this.checkBoxIncludeUsageVisibility.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxIncludeUsageVisibility.Location = new System.Drawing.Point(298, 3);
            this.checkBoxIncludeUsageVisibility.Name = "checkBoxIncludeUsageVisibility";
            this.checkBoxIncludeUsageVisibility.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxIncludeUsageVisibility.Size = new System.Drawing.Size(86, 21);
            this.checkBoxIncludeUsageVisibility.TabIndex = 12;
            this.checkBoxIncludeUsageVisibility.Text = "Visibility";
            this.checkBoxIncludeUsageVisibility.UseVisualStyleBackColor = true;
            // 
            // labelHtmlLanguage
            // 
            this.labelHtmlLanguage.AutoSize = true;
            this.labelHtmlLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHtmlLanguage.Location = new System.Drawing.Point(3, 27);
            this.labelHtmlLanguage.Name = "labelHtmlLanguage";
            this.labelHtmlLanguage.Size = new System.Drawing.Size(83, 28);
            this.labelHtmlLanguage.TabIndex = 18;
            this.labelHtmlLanguage.Text = "Language:";
            this.labelHtmlLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxHtmlLanguage
            // 
            this.comboBoxHtmlLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxHtmlLanguage.FormattingEnabled = true;
            this.comboBoxHtmlLanguage.Location = new System.Drawing.Point(92, 30);
            this.comboBoxHtmlLanguage.Name = "comboBoxHtmlLanguage";
            this.comboBoxHtmlLanguage.Size = new System.Drawing.Size(120, 21);
            this.comboBoxHtmlLanguage.TabIndex = 19;
            this.comboBoxHtmlLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxHtmlLanguage_SelectedIndexChanged);
            // 
            // checkBoxIncludeUsageNotes
            // 
            this.checkBoxIncludeUsageNotes.AutoSize = true;
            this.checkBoxIncludeUsageNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxIncludeUsageNotes.Location = new System.Drawing.Point(298, 30);
            this.checkBoxIncludeUsageNotes.Name = "checkBoxIncludeUsageNotes";
            this.checkBoxIncludeUsageNotes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxIncludeUsageNotes.Size = new System.Drawing.Size(86, 22);
            this.checkBoxIncludeUsageNotes.TabIndex = 8;
            this.checkBoxIncludeUsageNotes.Text = "Usage notes";
            this.checkBoxIncludeUsageNotes.UseVisualStyleBackColor = true;
            // 
            // checkBoxHtmlIncludeAccessibility
            // 
            this.checkBoxHtmlIncludeAccessibility.AutoSize = true;
            this.checkBoxHtmlIncludeAccessibility.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxHtmlIncludeAccessibility.Location = new System.Drawing.Point(390, 3);
            this.checkBoxHtmlIncludeAccessibility.Name = "checkBoxHtmlIncludeAccessibility";
            this.checkBoxHtmlIncludeAccessibility.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxHtmlIncludeAccessibility.Size = new System.Drawing.Size(91, 21);
            this.checkBoxHtmlIncludeAccessibility.TabIndex = 21;
            this.checkBoxHtmlIncludeAccessibility.Text = "Accessibility";
            this.checkBoxHtmlIncludeAccessibility.UseVisualStyleBackColor = true;
            // 
            // checkBoxHtmlIncludeDetermination
            // 
            this.checkBoxHtmlIncludeDetermination.AutoSize = true;
            this.checkBoxHtmlIncludeDetermination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxHtmlIncludeDetermination.Location = new System.Drawing.Point(390, 30);
            this.checkBoxHtmlIncludeDetermination.Name = "checkBoxHtmlIncludeDetermination";
            this.checkBoxHtmlIncludeDetermination.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxHtmlIncludeDetermination.Size = new System.Drawing.Size(91, 22);
            this.checkBoxHtmlIncludeDetermination.TabIndex = 22;
            this.checkBoxHtmlIncludeDetermination.Text = "Determination";
            this.checkBoxHtmlIncludeDetermination.UseVisualStyleBackColor = true;
            // 
            // checkBoxHtmlContext
            // 
            this.checkBoxHtmlContext.AutoSize = true;
            this.checkBoxHtmlContext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxHtmlContext.Location = new System.Drawing.Point(3, 3);
            this.checkBoxHtmlContext.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.checkBoxHtmlContext.Name = "checkBoxHtmlContext";
            this.checkBoxHtmlContext.Size = new System.Drawing.Size(86, 21);
            this.checkBoxHtmlContext.TabIndex = 23;
            this.checkBoxHtmlContext.Text = "Use context:";
            this.checkBoxHtmlContext.UseVisualStyleBackColor = true;
            // 
            // checkBoxHtmlIncludeTableColorCode
            // 
            this.checkBoxHtmlIncludeTableColorCode.AutoSize = true;
            this.checkBoxHtmlIncludeTableColorCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxHtmlIncludeTableColorCode.Location = new System.Drawing.Point(218, 3);
            this.checkBoxHtmlIncludeTableColorCode.Name = "checkBoxHtmlIncludeTableColorCode";
            this.tableLayoutPanelHtmlContext.SetRowSpan(this.checkBoxHtmlIncludeTableColorCode, 2);
            this.checkBoxHtmlIncludeTableColorCode.Size = new System.Drawing.Size(74, 49);
            this.checkBoxHtmlIncludeTableColorCode.TabIndex = 24;
            this.checkBoxHtmlIncludeTableColorCode.Text = "Incl. tab. for color code";
            this.checkBoxHtmlIncludeTableColorCode.UseVisualStyleBackColor = true;
            // 
            // userControlColorSettings
            // 
            this.userControlColorSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlColorSettings.Location = new System.Drawing.Point(487, 3);
            this.userControlColorSettings.Name = "userControlColorSettings";
            this.tableLayoutPanelHtmlContext.SetRowSpan(this.userControlColorSettings, 2);
            this.userControlColorSettings.Size = new System.Drawing.Size(206, 49);
            this.userControlColorSettings.TabIndex = 25;
            // 
            // webBrowserDocuHtml
            // 
            this.webBrowserDocuHtml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserDocuHtml.Location = new System.Drawing.Point(3, 3);
            this.webBrowserDocuHtml.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserDocuHtml.Name = "webBrowserDocuHtml";
            this.webBrowserDocuHtml.Size = new System.Drawing.Size(702, 349);
            this.webBrowserDocuHtml.TabIndex = 0;
            // 
            // panelDocuHtml
            // 
            this.panelDocuHtml.Controls.Add(this.checkBoxExcludeSystemObjects);
            this.panelDocuHtml.Controls.Add(this.checkBoxIncludeNullable);
            this.panelDocuHtml.Controls.Add(this.checkBoxIncludeLookupRelations);
            this.panelDocuHtml.Controls.Add(this.labelSuppressSpecialColumns);
            this.panelDocuHtml.Controls.Add(this.textBoxSuppressSpecialColumnsEnding);
            this.panelDocuHtml.Controls.Add(this.checkBoxSuppressSpecialColumnsEnding);
            this.panelDocuHtml.Controls.Add(this.checkBoxIndex);
            this.panelDocuHtml.Controls.Add(this.buttonDocuHtmlCreate);
            this.panelDocuHtml.Controls.Add(this.textBoxSuppressSpecialColumns);
            this.panelDocuHtml.Controls.Add(this.checkBoxSuppressSpecialColumns);
            this.panelDocuHtml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDocuHtml.Location = new System.Drawing.Point(3, 358);
            this.panelDocuHtml.Name = "panelDocuHtml";
            this.panelDocuHtml.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panelDocuHtml.Size = new System.Drawing.Size(702, 64);
            this.panelDocuHtml.TabIndex = 1;
            // 
            // checkBoxExcludeSystemObjects
            // 
            this.checkBoxExcludeSystemObjects.AutoSize = true;
            this.checkBoxExcludeSystemObjects.Checked = true;
            this.checkBoxExcludeSystemObjects.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxExcludeSystemObjects.Location = new System.Drawing.Point(373, 6);
            this.checkBoxExcludeSystemObjects.Name = "checkBoxExcludeSystemObjects";
            this.checkBoxExcludeSystemObjects.Size = new System.Drawing.Size(302, 17);
            this.checkBoxExcludeSystemObjects.TabIndex = 12;
            this.checkBoxExcludeSystemObjects.Text = "Permissions: Include _Enum, _log, exclude system objects ";
            this.checkBoxExcludeSystemObjects.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeNullable
            // 
            this.checkBoxIncludeNullable.AutoSize = true;
            this.checkBoxIncludeNullable.Location = new System.Drawing.Point(154, 42);
            this.checkBoxIncludeNullable.Name = "checkBoxIncludeNullable";
            this.checkBoxIncludeNullable.Size = new System.Drawing.Size(131, 17);
            this.checkBoxIncludeNullable.TabIndex = 11;
            this.checkBoxIncludeNullable.Text = "Include Null / Not Null";
            this.checkBoxIncludeNullable.UseVisualStyleBackColor = true;
            this.checkBoxIncludeNullable.CheckedChanged += new System.EventHandler(this.checkBoxIncludeNullable_CheckedChanged);
            // 
            // checkBoxIncludeLookupRelations
            // 
            this.checkBoxIncludeLookupRelations.AutoSize = true;
            this.checkBoxIncludeLookupRelations.Location = new System.Drawing.Point(154, 23);
            this.checkBoxIncludeLookupRelations.Name = "checkBoxIncludeLookupRelations";
            this.checkBoxIncludeLookupRelations.Size = new System.Drawing.Size(194, 17);
            this.checkBoxIncludeLookupRelations.TabIndex = 10;
            this.checkBoxIncludeLookupRelations.Text = "Include relations and dependencies";
            this.checkBoxIncludeLookupRelations.UseVisualStyleBackColor = true;
            this.checkBoxIncludeLookupRelations.CheckedChanged += new System.EventHandler(this.checkBoxIncludeLookupRelations_CheckedChanged);
            // 
            // labelSuppressSpecialColumns
            // 
            this.labelSuppressSpecialColumns.AutoSize = true;
            this.labelSuppressSpecialColumns.Location = new System.Drawing.Point(370, 24);
            this.labelSuppressSpecialColumns.Name = "labelSuppressSpecialColumns";
            this.labelSuppressSpecialColumns.Size = new System.Drawing.Size(188, 13);
            this.labelSuppressSpecialColumns.TabIndex = 9;
            this.labelSuppressSpecialColumns.Text = "Suppress columns (use | as separator):";
            // 
            // textBoxSuppressSpecialColumnsEnding
            // 
            this.textBoxSuppressSpecialColumnsEnding.Location = new System.Drawing.Point(615, 38);
            this.textBoxSuppressSpecialColumnsEnding.Name = "textBoxSuppressSpecialColumnsEnding";
            this.textBoxSuppressSpecialColumnsEnding.Size = new System.Drawing.Size(72, 20);
            this.textBoxSuppressSpecialColumnsEnding.TabIndex = 7;
            // 
            // checkBoxSuppressSpecialColumnsEnding
            // 
            this.checkBoxSuppressSpecialColumnsEnding.AutoSize = true;
            this.checkBoxSuppressSpecialColumnsEnding.Checked = true;
            this.checkBoxSuppressSpecialColumnsEnding.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSuppressSpecialColumnsEnding.Location = new System.Drawing.Point(534, 41);
            this.checkBoxSuppressSpecialColumnsEnding.Name = "checkBoxSuppressSpecialColumnsEnding";
            this.checkBoxSuppressSpecialColumnsEnding.Size = new System.Drawing.Size(84, 17);
            this.checkBoxSuppressSpecialColumnsEnding.TabIndex = 6;
            this.checkBoxSuppressSpecialColumnsEnding.Text = "Ending with:";
            this.checkBoxSuppressSpecialColumnsEnding.UseVisualStyleBackColor = true;
            // 
            // checkBoxIndex
            // 
            this.checkBoxIndex.AutoSize = true;
            this.checkBoxIndex.Location = new System.Drawing.Point(154, 6);
            this.checkBoxIndex.Name = "checkBoxIndex";
            this.checkBoxIndex.Size = new System.Drawing.Size(141, 17);
            this.checkBoxIndex.TabIndex = 1;
            this.checkBoxIndex.Text = "Include index for objects";
            this.checkBoxIndex.UseVisualStyleBackColor = true;
            // 
            // buttonDocuHtmlCreate
            // 
            this.buttonDocuHtmlCreate.Location = new System.Drawing.Point(3, 6);
            this.buttonDocuHtmlCreate.Name = "buttonDocuHtmlCreate";
            this.buttonDocuHtmlCreate.Size = new System.Drawing.Size(130, 55);
            this.buttonDocuHtmlCreate.TabIndex = 0;
            this.buttonDocuHtmlCreate.Text = "Create HTML documentation";
            this.buttonDocuHtmlCreate.UseVisualStyleBackColor = true;
            this.buttonDocuHtmlCreate.Click += new System.EventHandler(this.buttonDocuHtmlCreate_Click);
            // 
            // textBoxSuppressSpecialColumns
            // 
            this.textBoxSuppressSpecialColumns.Location = new System.Drawing.Point(453, 39);
            this.textBoxSuppressSpecialColumns.Name = "textBoxSuppressSpecialColumns";
            this.textBoxSuppressSpecialColumns.Size = new System.Drawing.Size(74, 20);
            this.textBoxSuppressSpecialColumns.TabIndex = 3;
            this.textBoxSuppressSpecialColumns.Text = "xx_";
            // 
            // checkBoxSuppressSpecialColumns
            // 
            this.checkBoxSuppressSpecialColumns.AutoSize = true;
            this.checkBoxSuppressSpecialColumns.Checked = true;
            this.checkBoxSuppressSpecialColumns.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSuppressSpecialColumns.Location = new System.Drawing.Point(373, 42);
            this.checkBoxSuppressSpecialColumns.Name = "checkBoxSuppressSpecialColumns";
            this.checkBoxSuppressSpecialColumns.Size = new System.Drawing.Size(87, 17);
            this.checkBoxSuppressSpecialColumns.TabIndex = 2;
            this.checkBoxSuppressSpecialColumns.Text = "Starting with:";
            this.checkBoxSuppressSpecialColumns.UseVisualStyleBackColor = true;
            // 
            // tabPageMediaWiki
            // 
            this.tabPageMediaWiki.Controls.Add(this.tableLayoutPanelMediaWiki);
            this.tabPageMediaWiki.Location = new System.Drawing.Point(4, 22);
            this.tabPageMediaWiki.Name = "tabPageMediaWiki";
            this.tabPageMediaWiki.Size = new System.Drawing.Size(714, 511);
            this.tabPageMediaWiki.TabIndex = 3;
            this.tabPageMediaWiki.Text = "MediaWiki";
            this.tabPageMediaWiki.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelMediaWiki
            // 
            this.tableLayoutPanelMediaWiki.ColumnCount = 8;
            this.tableLayoutPanelMediaWiki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMediaWiki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMediaWiki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMediaWiki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMediaWiki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMediaWiki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMediaWiki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMediaWiki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMediaWiki.Controls.Add(this.checkBoxMediaWikiSuppressColumns, 2, 4);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.textBoxMediaWiki, 0, 0);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.buttonDocuMediaWikiCreate, 0, 1);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.numericUpDownMediaWikiBorder, 1, 2);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.labelMediaWikiBorder, 1, 1);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.labelMediaWikiCellpadding, 2, 1);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.numericUpDownMediaWikiCellpadding, 2, 2);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.buttonMediaWikiColor, 3, 1);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.textBoxMediaWikiColor, 3, 2);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.buttonMediaWikiColorTableBack, 4, 1);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.textBoxMediaWikiColorTableBack, 4, 2);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.buttonMediaWikiColorTableLine, 5, 1);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.textBoxMediaWikiColorTableLine, 5, 2);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.labelMediaWikiPK, 6, 1);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.checkBoxMediaWikiPKbold, 6, 2);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.checkBoxMediaWikiPKunderlined, 7, 2);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.checkBoxMediaWikiIncludeRequired, 5, 3);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.checkBoxMediaWikiIncludeContraints, 4, 3);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.checkBoxMediaWikiIncludeIndex, 2, 3);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.labelMediaWikiInclude, 1, 3);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.checkBoxMediaWikiIncludeRelation, 3, 3);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.labelMediaWikiTableHeaederWeight, 6, 3);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.numericUpDownMediaWikiTableHeaederWeight, 7, 3);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.textBoxMediaWikiSuppressColumns, 5, 4);
            this.tableLayoutPanelMediaWiki.Controls.Add(this.groupBoxMediaWikiContext, 0, 5);
            this.tableLayoutPanelMediaWiki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMediaWiki.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMediaWiki.Name = "tableLayoutPanelMediaWiki";
            this.tableLayoutPanelMediaWiki.RowCount = 6;
            this.tableLayoutPanelMediaWiki.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMediaWiki.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMediaWiki.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMediaWiki.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMediaWiki.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMediaWiki.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMediaWiki.Size = new System.Drawing.Size(714, 511);
            this.tableLayoutPanelMediaWiki.TabIndex = 0;
            // 
            // checkBoxMediaWikiSuppressColumns
            // 
            this.checkBoxMediaWikiSuppressColumns.AutoSize = true;
            this.checkBoxMediaWikiSuppressColumns.Checked = true;
            this.checkBoxMediaWikiSuppressColumns.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanelMediaWiki.SetColumnSpan(this.checkBoxMediaWikiSuppressColumns, 3);
            this.checkBoxMediaWikiSuppressColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxMediaWikiSuppressColumns.Location = new System.Drawing.Point(161, 402);
            this.checkBoxMediaWikiSuppressColumns.Name = "checkBoxMediaWikiSuppressColumns";
            this.checkBoxMediaWikiSuppressColumns.Size = new System.Drawing.Size(277, 20);
            this.checkBoxMediaWikiSuppressColumns.TabIndex = 22;
            this.checkBoxMediaWikiSuppressColumns.Text = "Suppress columns starting with (use | as separator):";
            this.checkBoxMediaWikiSuppressColumns.UseVisualStyleBackColor = true;
            // 
            // textBoxMediaWiki
            // 
            this.tableLayoutPanelMediaWiki.SetColumnSpan(this.textBoxMediaWiki, 8);
            this.textBoxMediaWiki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMediaWiki.Location = new System.Drawing.Point(3, 3);
            this.textBoxMediaWiki.Multiline = true;
            this.textBoxMediaWiki.Name = "textBoxMediaWiki";
            this.textBoxMediaWiki.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxMediaWiki.Size = new System.Drawing.Size(708, 312);
            this.textBoxMediaWiki.TabIndex = 0;
            // 
            // buttonDocuMediaWikiCreate
            // 
            this.buttonDocuMediaWikiCreate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonDocuMediaWikiCreate.Location = new System.Drawing.Point(3, 321);
            this.buttonDocuMediaWikiCreate.Name = "buttonDocuMediaWikiCreate";
            this.tableLayoutPanelMediaWiki.SetRowSpan(this.buttonDocuMediaWikiCreate, 2);
            this.buttonDocuMediaWikiCreate.Size = new System.Drawing.Size(104, 49);
            this.buttonDocuMediaWikiCreate.TabIndex = 1;
            this.buttonDocuMediaWikiCreate.Text = "Create doku";
            this.buttonDocuMediaWikiCreate.UseVisualStyleBackColor = true;
            this.buttonDocuMediaWikiCreate.Click += new System.EventHandler(this.buttonDocuMediaWikiCreate_Click);
            // 
            // numericUpDownMediaWikiBorder
            // 
            this.numericUpDownMediaWikiBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownMediaWikiBorder.Location = new System.Drawing.Point(113, 350);
            this.numericUpDownMediaWikiBorder.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownMediaWikiBorder.Name = "numericUpDownMediaWikiBorder";
            this.numericUpDownMediaWikiBorder.Size = new System.Drawing.Size(42, 20);
            this.numericUpDownMediaWikiBorder.TabIndex = 2;
            this.numericUpDownMediaWikiBorder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownMediaWikiBorder.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelMediaWikiBorder
            // 
            this.labelMediaWikiBorder.AutoSize = true;
            this.labelMediaWikiBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMediaWikiBorder.Location = new System.Drawing.Point(113, 318);
            this.labelMediaWikiBorder.Name = "labelMediaWikiBorder";
            this.labelMediaWikiBorder.Size = new System.Drawing.Size(42, 29);
            this.labelMediaWikiBorder.TabIndex = 3;
            this.labelMediaWikiBorder.Text = "Border:";
            this.labelMediaWikiBorder.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelMediaWikiCellpadding
            // 
            this.labelMediaWikiCellpadding.AutoSize = true;
            this.labelMediaWikiCellpadding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMediaWikiCellpadding.Location = new System.Drawing.Point(161, 318);
            this.labelMediaWikiCellpadding.Name = "labelMediaWikiCellpadding";
            this.labelMediaWikiCellpadding.Size = new System.Drawing.Size(65, 29);
            this.labelMediaWikiCellpadding.TabIndex = 4;
            this.labelMediaWikiCellpadding.Text = "Cellpadding:";
            this.labelMediaWikiCellpadding.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // numericUpDownMediaWikiCellpadding
            // 
            this.numericUpDownMediaWikiCellpadding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownMediaWikiCellpadding.Location = new System.Drawing.Point(161, 350);
            this.numericUpDownMediaWikiCellpadding.Name = "numericUpDownMediaWikiCellpadding";
            this.numericUpDownMediaWikiCellpadding.Size = new System.Drawing.Size(65, 20);
            this.numericUpDownMediaWikiCellpadding.TabIndex = 5;
            this.numericUpDownMediaWikiCellpadding.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownMediaWikiCellpadding.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // buttonMediaWikiColor
            // 
            this.buttonMediaWikiColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMediaWikiColor.Location = new System.Drawing.Point(232, 321);
            this.buttonMediaWikiColor.Name = "buttonMediaWikiColor";
            this.buttonMediaWikiColor.Size = new System.Drawing.Size(100, 23);
            this.buttonMediaWikiColor.TabIndex = 6;
            this.buttonMediaWikiColor.Text = "Color header";
            this.buttonMediaWikiColor.UseVisualStyleBackColor = true;
            this.buttonMediaWikiColor.Click += new System.EventHandler(this.buttonMediaWikiColor_Click);
            // 
            // textBoxMediaWikiColor
            // 
            this.textBoxMediaWikiColor.BackColor = System.Drawing.Color.LightGray;
            this.textBoxMediaWikiColor.Location = new System.Drawing.Point(232, 350);
            this.textBoxMediaWikiColor.Name = "textBoxMediaWikiColor";
            this.textBoxMediaWikiColor.Size = new System.Drawing.Size(100, 20);
            this.textBoxMediaWikiColor.TabIndex = 7;
            // 
            // buttonMediaWikiColorTableBack
            // 
            this.buttonMediaWikiColorTableBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMediaWikiColorTableBack.Location = new System.Drawing.Point(338, 321);
            this.buttonMediaWikiColorTableBack.Name = "buttonMediaWikiColorTableBack";
            this.buttonMediaWikiColorTableBack.Size = new System.Drawing.Size(100, 23);
            this.buttonMediaWikiColorTableBack.TabIndex = 8;
            this.buttonMediaWikiColorTableBack.Text = "Color table";
            this.buttonMediaWikiColorTableBack.UseVisualStyleBackColor = true;
            this.buttonMediaWikiColorTableBack.Click += new System.EventHandler(this.buttonMediaWikiColorTableBack_Click);
            // 
            // textBoxMediaWikiColorTableBack
            // 
            this.textBoxMediaWikiColorTableBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMediaWikiColorTableBack.Location = new System.Drawing.Point(338, 350);
            this.textBoxMediaWikiColorTableBack.Name = "textBoxMediaWikiColorTableBack";
            this.textBoxMediaWikiColorTableBack.Size = new System.Drawing.Size(100, 20);
            this.textBoxMediaWikiColorTableBack.TabIndex = 9;
            // 
            // buttonMediaWikiColorTableLine
            // 
            this.buttonMediaWikiColorTableLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMediaWikiColorTableLine.Location = new System.Drawing.Point(444, 321);
            this.buttonMediaWikiColorTableLine.Name = "buttonMediaWikiColorTableLine";
            this.buttonMediaWikiColorTableLine.Size = new System.Drawing.Size(100, 23);
            this.buttonMediaWikiColorTableLine.TabIndex = 10;
            this.buttonMediaWikiColorTableLine.Text = "Color lines";
            this.buttonMediaWikiColorTableLine.UseVisualStyleBackColor = true;
            this.buttonMediaWikiColorTableLine.Click += new System.EventHandler(this.buttonMediaWikiColorTableLine_Click);
            // 
            // textBoxMediaWikiColorTableLine
            // 
            this.textBoxMediaWikiColorTableLine.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxMediaWikiColorTableLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMediaWikiColorTableLine.Location = new System.Drawing.Point(444, 350);
            this.textBoxMediaWikiColorTableLine.Name = "textBoxMediaWikiColorTableLine";
            this.textBoxMediaWikiColorTableLine.Size = new System.Drawing.Size(100, 20);
            this.textBoxMediaWikiColorTableLine.TabIndex = 11;
            // 
            // labelMediaWikiPK
            // 
            this.labelMediaWikiPK.AutoSize = true;
            this.tableLayoutPanelMediaWiki.SetColumnSpan(this.labelMediaWikiPK, 2);
            this.labelMediaWikiPK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMediaWikiPK.Location = new System.Drawing.Point(550, 318);
            this.labelMediaWikiPK.Margin = new System.Windows.Forms.Padding(3, 0, 25, 0);
            this.labelMediaWikiPK.Name = "labelMediaWikiPK";
            this.labelMediaWikiPK.Size = new System.Drawing.Size(139, 29);
            this.labelMediaWikiPK.TabIndex = 12;
            this.labelMediaWikiPK.Text = "Primary key";
            this.labelMediaWikiPK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // checkBoxMediaWikiPKbold
            // 
            this.checkBoxMediaWikiPKbold.AutoSize = true;
            this.checkBoxMediaWikiPKbold.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkBoxMediaWikiPKbold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxMediaWikiPKbold.Location = new System.Drawing.Point(550, 350);
            this.checkBoxMediaWikiPKbold.Name = "checkBoxMediaWikiPKbold";
            this.checkBoxMediaWikiPKbold.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxMediaWikiPKbold.Size = new System.Drawing.Size(50, 20);
            this.checkBoxMediaWikiPKbold.TabIndex = 13;
            this.checkBoxMediaWikiPKbold.Text = "bold";
            this.checkBoxMediaWikiPKbold.UseVisualStyleBackColor = true;
            // 
            // checkBoxMediaWikiPKunderlined
            // 
            this.checkBoxMediaWikiPKunderlined.AutoSize = true;
            this.checkBoxMediaWikiPKunderlined.Checked = true;
            this.checkBoxMediaWikiPKunderlined.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxMediaWikiPKunderlined.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxMediaWikiPKunderlined.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxMediaWikiPKunderlined.Location = new System.Drawing.Point(606, 350);
            this.checkBoxMediaWikiPKunderlined.Name = "checkBoxMediaWikiPKunderlined";
            this.checkBoxMediaWikiPKunderlined.Size = new System.Drawing.Size(75, 20);
            this.checkBoxMediaWikiPKunderlined.TabIndex = 14;
            this.checkBoxMediaWikiPKunderlined.Text = "underlined";
            this.checkBoxMediaWikiPKunderlined.UseVisualStyleBackColor = true;
            // 
            // checkBoxMediaWikiIncludeRequired
            // 
            this.checkBoxMediaWikiIncludeRequired.AutoSize = true;
            this.checkBoxMediaWikiIncludeRequired.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxMediaWikiIncludeRequired.Location = new System.Drawing.Point(444, 376);
            this.checkBoxMediaWikiIncludeRequired.Name = "checkBoxMediaWikiIncludeRequired";
            this.checkBoxMediaWikiIncludeRequired.Size = new System.Drawing.Size(100, 20);
            this.checkBoxMediaWikiIncludeRequired.TabIndex = 17;
            this.checkBoxMediaWikiIncludeRequired.Text = "Required";
            this.checkBoxMediaWikiIncludeRequired.UseVisualStyleBackColor = true;
            // 
            // checkBoxMediaWikiIncludeContraints
            // 
            this.checkBoxMediaWikiIncludeContraints.AutoSize = true;
            this.checkBoxMediaWikiIncludeContraints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxMediaWikiIncludeContraints.Location = new System.Drawing.Point(338, 376);
            this.checkBoxMediaWikiIncludeContraints.Name = "checkBoxMediaWikiIncludeContraints";
            this.checkBoxMediaWikiIncludeContraints.Size = new System.Drawing.Size(100, 20);
            this.checkBoxMediaWikiIncludeContraints.TabIndex = 16;
            this.checkBoxMediaWikiIncludeContraints.Text = "Constraints";
            this.checkBoxMediaWikiIncludeContraints.UseVisualStyleBackColor = true;
            // 
            // checkBoxMediaWikiIncludeIndex
            // 
            this.checkBoxMediaWikiIncludeIndex.AutoSize = true;
            this.checkBoxMediaWikiIncludeIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxMediaWikiIncludeIndex.Location = new System.Drawing.Point(161, 376);
            this.checkBoxMediaWikiIncludeIndex.Name = "checkBoxMediaWikiIncludeIndex";
            this.checkBoxMediaWikiIncludeIndex.Size = new System.Drawing.Size(65, 20);
            this.checkBoxMediaWikiIncludeIndex.TabIndex = 15;
            this.checkBoxMediaWikiIncludeIndex.Text = "Indices";
            this.checkBoxMediaWikiIncludeIndex.UseVisualStyleBackColor = true;
            // 
            // labelMediaWikiInclude
            // 
            this.labelMediaWikiInclude.AutoSize = true;
            this.labelMediaWikiInclude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMediaWikiInclude.Location = new System.Drawing.Point(113, 373);
            this.labelMediaWikiInclude.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelMediaWikiInclude.Name = "labelMediaWikiInclude";
            this.labelMediaWikiInclude.Size = new System.Drawing.Size(45, 26);
            this.labelMediaWikiInclude.TabIndex = 18;
            this.labelMediaWikiInclude.Text = "Include:";
            this.labelMediaWikiInclude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxMediaWikiIncludeRelation
            // 
            this.checkBoxMediaWikiIncludeRelation.AutoSize = true;
            this.checkBoxMediaWikiIncludeRelation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxMediaWikiIncludeRelation.Location = new System.Drawing.Point(232, 376);
            this.checkBoxMediaWikiIncludeRelation.Name = "checkBoxMediaWikiIncludeRelation";
            this.checkBoxMediaWikiIncludeRelation.Size = new System.Drawing.Size(100, 20);
            this.checkBoxMediaWikiIncludeRelation.TabIndex = 19;
            this.checkBoxMediaWikiIncludeRelation.Text = "Relations";
            this.checkBoxMediaWikiIncludeRelation.UseVisualStyleBackColor = true;
            // 
            // labelMediaWikiTableHeaederWeight
            // 
            this.labelMediaWikiTableHeaederWeight.AutoSize = true;
            this.labelMediaWikiTableHeaederWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMediaWikiTableHeaederWeight.Location = new System.Drawing.Point(550, 373);
            this.labelMediaWikiTableHeaederWeight.Name = "labelMediaWikiTableHeaederWeight";
            this.labelMediaWikiTableHeaederWeight.Size = new System.Drawing.Size(50, 26);
            this.labelMediaWikiTableHeaederWeight.TabIndex = 20;
            this.labelMediaWikiTableHeaederWeight.Text = "Header:";
            this.labelMediaWikiTableHeaederWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownMediaWikiTableHeaederWeight
            // 
            this.numericUpDownMediaWikiTableHeaederWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownMediaWikiTableHeaederWeight.Location = new System.Drawing.Point(606, 376);
            this.numericUpDownMediaWikiTableHeaederWeight.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownMediaWikiTableHeaederWeight.Name = "numericUpDownMediaWikiTableHeaederWeight";
            this.numericUpDownMediaWikiTableHeaederWeight.Size = new System.Drawing.Size(105, 20);
            this.numericUpDownMediaWikiTableHeaederWeight.TabIndex = 21;
            this.numericUpDownMediaWikiTableHeaederWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownMediaWikiTableHeaederWeight.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // textBoxMediaWikiSuppressColumns
            // 
            this.tableLayoutPanelMediaWiki.SetColumnSpan(this.textBoxMediaWikiSuppressColumns, 3);
            this.textBoxMediaWikiSuppressColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMediaWikiSuppressColumns.Location = new System.Drawing.Point(444, 402);
            this.textBoxMediaWikiSuppressColumns.Name = "textBoxMediaWikiSuppressColumns";
            this.textBoxMediaWikiSuppressColumns.Size = new System.Drawing.Size(267, 20);
            this.textBoxMediaWikiSuppressColumns.TabIndex = 23;
            this.textBoxMediaWikiSuppressColumns.Text = "xx_";
            // 
            // groupBoxMediaWikiContext
            // 
            this.tableLayoutPanelMediaWiki.SetColumnSpan(this.groupBoxMediaWikiContext, 8);
            this.groupBoxMediaWikiContext.Controls.Add(this.tableLayoutPanelMediaWikiContext);
            this.groupBoxMediaWikiContext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxMediaWikiContext.Location = new System.Drawing.Point(3, 428);
            this.groupBoxMediaWikiContext.Name = "groupBoxMediaWikiContext";
            this.groupBoxMediaWikiContext.Size = new System.Drawing.Size(708, 80);
            this.groupBoxMediaWikiContext.TabIndex = 26;
            this.groupBoxMediaWikiContext.TabStop = false;
            this.groupBoxMediaWikiContext.Text = "Context";
            // 
            // tableLayoutPanelMediaWikiContext
            // 
            this.tableLayoutPanelMediaWikiContext.ColumnCount = 6;
            this.tableLayoutPanelMediaWikiContext.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMediaWikiContext.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanelMediaWikiContext.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanelMediaWikiContext.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMediaWikiContext.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMediaWikiContext.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanelMediaWikiContext.Controls.Add(this.checkBoxMediaWikiShowDetermination, 4, 1);
            this.tableLayoutPanelMediaWikiContext.Controls.Add(this.checkBoxMediaWikiShowAccessibility, 4, 0);
            this.tableLayoutPanelMediaWikiContext.Controls.Add(this.checkBoxMediaWikiShowUsageNotes, 3, 1);
            this.tableLayoutPanelMediaWikiContext.Controls.Add(this.checkBoxMediaWikiShowVisibility, 3, 0);
            this.tableLayoutPanelMediaWikiContext.Controls.Add(this.comboBoxMediaWikiContextLanguage, 1, 1);
            this.tableLayoutPanelMediaWikiContext.Controls.Add(this.checkBoxMediaWikiUseContext, 0, 0);
            this.tableLayoutPanelMediaWikiContext.Controls.Add(this.comboBoxMediaWikiContext, 1, 0);
            this.tableLayoutPanelMediaWikiContext.Controls.Add(this.labelMediaWikiContextLanguage, 0, 1);
            this.tableLayoutPanelMediaWikiContext.Controls.Add(this.checkBoxMediaWikiCreateColorCodeTable, 2, 0);
            this.tableLayoutPanelMediaWikiContext.Controls.Add(this.userControlColorSettingsMediaWiki, 5, 0);
            this.tableLayoutPanelMediaWikiContext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMediaWikiContext.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelMediaWikiContext.Name = "tableLayoutPanelMediaWikiContext";
            this.tableLayoutPanelMediaWikiContext.RowCount = 2;
            this.tableLayoutPanelMediaWikiContext.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMediaWikiContext.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMediaWikiContext.Size = new System.Drawing.Size(702, 61);
            this.tableLayoutPanelMediaWikiContext.TabIndex = 6;
            // 
            // checkBoxMediaWikiShowDetermination
            // 
            this.checkBoxMediaWikiShowDetermination.AutoSize = true;
            this.checkBoxMediaWikiShowDetermination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxMediaWikiShowDetermination.Location = new System.Drawing.Point(395, 33);
            this.checkBoxMediaWikiShowDetermination.Name = "checkBoxMediaWikiShowDetermination";
            this.checkBoxMediaWikiShowDetermination.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxMediaWikiShowDetermination.Size = new System.Drawing.Size(64, 25);
            this.checkBoxMediaWikiShowDetermination.TabIndex = 31;
            this.checkBoxMediaWikiShowDetermination.Text = ".Determ";
            this.checkBoxMediaWikiShowDetermination.UseVisualStyleBackColor = true;
            // 
            // checkBoxMediaWikiShowAccessibility
            // 
            this.checkBoxMediaWikiShowAccessibility.AutoSize = true;
            this.checkBoxMediaWikiShowAccessibility.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxMediaWikiShowAccessibility.Location = new System.Drawing.Point(395, 3);
            this.checkBoxMediaWikiShowAccessibility.Name = "checkBoxMediaWikiShowAccessibility";
            this.checkBoxMediaWikiShowAccessibility.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxMediaWikiShowAccessibility.Size = new System.Drawing.Size(64, 24);
            this.checkBoxMediaWikiShowAccessibility.TabIndex = 30;
            this.checkBoxMediaWikiShowAccessibility.Text = ".Access";
            this.checkBoxMediaWikiShowAccessibility.UseVisualStyleBackColor = true;
            // 
            // checkBoxMediaWikiShowUsageNotes
            // 
            this.checkBoxMediaWikiShowUsageNotes.AutoSize = true;
            this.checkBoxMediaWikiShowUsageNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxMediaWikiShowUsageNotes.Location = new System.Drawing.Point(327, 33);
            this.checkBoxMediaWikiShowUsageNotes.Name = "checkBoxMediaWikiShowUsageNotes";
            this.checkBoxMediaWikiShowUsageNotes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxMediaWikiShowUsageNotes.Size = new System.Drawing.Size(62, 25);
            this.checkBoxMediaWikiShowUsageNotes.TabIndex = 29;
            this.checkBoxMediaWikiShowUsageNotes.Text = "Notes";
            this.checkBoxMediaWikiShowUsageNotes.UseVisualStyleBackColor = true;
            // 
            // checkBoxMediaWikiShowVisibility
            // 
            this.checkBoxMediaWikiShowVisibility.AutoSize = true;
            this.checkBoxMediaWikiShowVisibility.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxMediaWikiShowVisibility.Location = new System.Drawing.Point(327, 3);
            this.checkBoxMediaWikiShowVisibility.Name = "checkBoxMediaWikiShowVisibility";
            this.checkBoxMediaWikiShowVisibility.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxMediaWikiShowVisibility.Size = new System.Drawing.Size(62, 24);
            this.checkBoxMediaWikiShowVisibility.TabIndex = 28;
            this.checkBoxMediaWikiShowVisibility.Text = "Visibility";
            this.checkBoxMediaWikiShowVisibility.UseVisualStyleBackColor = true;
            // 
            // comboBoxMediaWikiContextLanguage
            // 
            this.comboBoxMediaWikiContextLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxMediaWikiContextLanguage.FormattingEnabled = true;
            this.comboBoxMediaWikiContextLanguage.Location = new System.Drawing.Point(92, 33);
            this.comboBoxMediaWikiContextLanguage.Name = "comboBoxMediaWikiContextLanguage";
            this.comboBoxMediaWikiContextLanguage.Size = new System.Drawing.Size(154, 21);
            this.comboBoxMediaWikiContextLanguage.TabIndex = 19;
            // 
            // checkBoxMediaWikiUseContext
            // 
            this.checkBoxMediaWikiUseContext.AutoSize = true;
            this.checkBoxMediaWikiUseContext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxMediaWikiUseContext.Location = new System.Drawing.Point(3, 3);
            this.checkBoxMediaWikiUseContext.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.checkBoxMediaWikiUseContext.Name = "checkBoxMediaWikiUseContext";
            this.checkBoxMediaWikiUseContext.Size = new System.Drawing.Size(86, 24);
            this.checkBoxMediaWikiUseContext.TabIndex = 26;
            this.checkBoxMediaWikiUseContext.Text = "Use context:";
            this.checkBoxMediaWikiUseContext.UseVisualStyleBackColor = true;
            // 
            // comboBoxMediaWikiContext
            // 
            this.comboBoxMediaWikiContext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxMediaWikiContext.FormattingEnabled = true;
            this.comboBoxMediaWikiContext.Location = new System.Drawing.Point(92, 3);
            this.comboBoxMediaWikiContext.Name = "comboBoxMediaWikiContext";
            this.comboBoxMediaWikiContext.Size = new System.Drawing.Size(154, 21);
            this.comboBoxMediaWikiContext.TabIndex = 25;
            this.comboBoxMediaWikiContext.SelectedIndexChanged += new System.EventHandler(this.comboBoxMediaWikiContext_SelectedIndexChanged);
            // 
            // labelMediaWikiContextLanguage
            // 
            this.labelMediaWikiContextLanguage.AutoSize = true;
            this.labelMediaWikiContextLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMediaWikiContextLanguage.Location = new System.Drawing.Point(3, 30);
            this.labelMediaWikiContextLanguage.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelMediaWikiContextLanguage.Name = "labelMediaWikiContextLanguage";
            this.labelMediaWikiContextLanguage.Size = new System.Drawing.Size(86, 31);
            this.labelMediaWikiContextLanguage.TabIndex = 18;
            this.labelMediaWikiContextLanguage.Text = "Language:";
            this.labelMediaWikiContextLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxMediaWikiCreateColorCodeTable
            // 
            this.checkBoxMediaWikiCreateColorCodeTable.AutoSize = true;
            this.checkBoxMediaWikiCreateColorCodeTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxMediaWikiCreateColorCodeTable.Location = new System.Drawing.Point(252, 3);
            this.checkBoxMediaWikiCreateColorCodeTable.Name = "checkBoxMediaWikiCreateColorCodeTable";
            this.tableLayoutPanelMediaWikiContext.SetRowSpan(this.checkBoxMediaWikiCreateColorCodeTable, 2);
            this.checkBoxMediaWikiCreateColorCodeTable.Size = new System.Drawing.Size(69, 55);
            this.checkBoxMediaWikiCreateColorCodeTable.TabIndex = 20;
            this.checkBoxMediaWikiCreateColorCodeTable.Text = "Incl. tab. for color code";
            this.checkBoxMediaWikiCreateColorCodeTable.UseVisualStyleBackColor = true;
            // 
            // userControlColorSettingsMediaWiki
            // 
            this.userControlColorSettingsMediaWiki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlColorSettingsMediaWiki.Location = new System.Drawing.Point(465, 3);
            this.userControlColorSettingsMediaWiki.Name = "userControlColorSettingsMediaWiki";
            this.tableLayoutPanelMediaWikiContext.SetRowSpan(this.userControlColorSettingsMediaWiki, 2);
            this.userControlColorSettingsMediaWiki.Size = new System.Drawing.Size(234, 55);
            this.userControlColorSettingsMediaWiki.TabIndex = 32;
            // 
            // tabPageWiki
            // 
            this.tabPageWiki.Controls.Add(this.textBoxDocuWiki);
            this.tabPageWiki.Controls.Add(this.panelDocuWiki);
            this.tabPageWiki.Location = new System.Drawing.Point(4, 22);
            this.tabPageWiki.Name = "tabPageWiki";
            this.tabPageWiki.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWiki.Size = new System.Drawing.Size(714, 511);
            this.tabPageWiki.TabIndex = 1;
            this.tabPageWiki.Text = "JSP-WIKI";
            this.tabPageWiki.UseVisualStyleBackColor = true;
            // 
            // textBoxDocuWiki
            // 
            this.textBoxDocuWiki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDocuWiki.Location = new System.Drawing.Point(3, 3);
            this.textBoxDocuWiki.Multiline = true;
            this.textBoxDocuWiki.Name = "textBoxDocuWiki";
            this.textBoxDocuWiki.Size = new System.Drawing.Size(708, 477);
            this.textBoxDocuWiki.TabIndex = 0;
            // 
            // panelDocuWiki
            // 
            this.panelDocuWiki.Controls.Add(this.labelDocuWikiCSSProfix);
            this.panelDocuWiki.Controls.Add(this.textBoxDocuWikiCSSPrefix);
            this.panelDocuWiki.Controls.Add(this.buttonDocuWikiCreate);
            this.panelDocuWiki.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDocuWiki.Location = new System.Drawing.Point(3, 480);
            this.panelDocuWiki.Name = "panelDocuWiki";
            this.panelDocuWiki.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panelDocuWiki.Size = new System.Drawing.Size(708, 28);
            this.panelDocuWiki.TabIndex = 2;
            // 
            // labelDocuWikiCSSProfix
            // 
            this.labelDocuWikiCSSProfix.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelDocuWikiCSSProfix.Location = new System.Drawing.Point(450, 3);
            this.labelDocuWikiCSSProfix.Name = "labelDocuWikiCSSProfix";
            this.labelDocuWikiCSSProfix.Size = new System.Drawing.Size(63, 25);
            this.labelDocuWikiCSSProfix.TabIndex = 2;
            this.labelDocuWikiCSSProfix.Text = "CSS prefix:";
            this.labelDocuWikiCSSProfix.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxDocuWikiCSSPrefix
            // 
            this.textBoxDocuWikiCSSPrefix.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxDocuWikiCSSPrefix.Location = new System.Drawing.Point(513, 3);
            this.textBoxDocuWikiCSSPrefix.Name = "textBoxDocuWikiCSSPrefix";
            this.textBoxDocuWikiCSSPrefix.Size = new System.Drawing.Size(195, 20);
            this.textBoxDocuWikiCSSPrefix.TabIndex = 1;
            // 
            // buttonDocuWikiCreate
            // 
            this.buttonDocuWikiCreate.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonDocuWikiCreate.Location = new System.Drawing.Point(0, 3);
            this.buttonDocuWikiCreate.Name = "buttonDocuWikiCreate";
            this.buttonDocuWikiCreate.Size = new System.Drawing.Size(75, 25);
            this.buttonDocuWikiCreate.TabIndex = 0;
            this.buttonDocuWikiCreate.Text = "Create docu";
            this.buttonDocuWikiCreate.UseVisualStyleBackColor = true;
            this.buttonDocuWikiCreate.Click += new System.EventHandler(this.buttonDocuWikiCreate_Click);
            // 
            // tabPageContent
            // 
            this.tabPageContent.Controls.Add(this.webBrowserDocuContent);
            this.tabPageContent.Controls.Add(this.panelDocuContent);
            this.tabPageContent.Location = new System.Drawing.Point(4, 22);
            this.tabPageContent.Name = "tabPageContent";
            this.tabPageContent.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageContent.Size = new System.Drawing.Size(714, 511);
            this.tabPageContent.TabIndex = 4;
            this.tabPageContent.Text = "Content";
            this.tabPageContent.UseVisualStyleBackColor = true;
            // 
            // webBrowserDocuContent
            // 
            this.webBrowserDocuContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserDocuContent.Location = new System.Drawing.Point(3, 3);
            this.webBrowserDocuContent.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserDocuContent.Name = "webBrowserDocuContent";
            this.webBrowserDocuContent.Size = new System.Drawing.Size(708, 348);
            this.webBrowserDocuContent.TabIndex = 3;
            // 
            // panelDocuContent
            // 
            this.panelDocuContent.Controls.Add(this.comboBoxDocuContentContextLanguage);
            this.panelDocuContent.Controls.Add(this.labelDocuContentContextLanguage);
            this.panelDocuContent.Controls.Add(this.tableLayoutPanelDocuContent);
            this.panelDocuContent.Controls.Add(this.checkBoxDocuContentIncludeIndex);
            this.panelDocuContent.Controls.Add(this.buttonCreateDocuContent);
            this.panelDocuContent.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDocuContent.Location = new System.Drawing.Point(3, 351);
            this.panelDocuContent.Name = "panelDocuContent";
            this.panelDocuContent.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panelDocuContent.Size = new System.Drawing.Size(708, 157);
            this.panelDocuContent.TabIndex = 2;
            // 
            // comboBoxDocuContentContextLanguage
            // 
            this.comboBoxDocuContentContextLanguage.FormattingEnabled = true;
            this.comboBoxDocuContentContextLanguage.Location = new System.Drawing.Point(520, 6);
            this.comboBoxDocuContentContextLanguage.Name = "comboBoxDocuContentContextLanguage";
            this.comboBoxDocuContentContextLanguage.Size = new System.Drawing.Size(131, 21);
            this.comboBoxDocuContentContextLanguage.TabIndex = 11;
            // 
            // labelDocuContentContextLanguage
            // 
            this.labelDocuContentContextLanguage.AutoSize = true;
            this.labelDocuContentContextLanguage.Location = new System.Drawing.Point(377, 9);
            this.labelDocuContentContextLanguage.Name = "labelDocuContentContextLanguage";
            this.labelDocuContentContextLanguage.Size = new System.Drawing.Size(137, 13);
            this.labelDocuContentContextLanguage.TabIndex = 10;
            this.labelDocuContentContextLanguage.Text = "Use language from context:";
            // 
            // tableLayoutPanelDocuContent
            // 
            this.tableLayoutPanelDocuContent.ColumnCount = 5;
            this.tableLayoutPanelDocuContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelDocuContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelDocuContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelDocuContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelDocuContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelDocuContent.Controls.Add(this.comboBoxDocuContent1, 0, 1);
            this.tableLayoutPanelDocuContent.Controls.Add(this.comboBoxDocuContent2, 1, 1);
            this.tableLayoutPanelDocuContent.Controls.Add(this.comboBoxDocuContent3, 2, 1);
            this.tableLayoutPanelDocuContent.Controls.Add(this.comboBoxDocuContent4, 3, 1);
            this.tableLayoutPanelDocuContent.Controls.Add(this.comboBoxDocuContent5, 4, 1);
            this.tableLayoutPanelDocuContent.Controls.Add(this.buttonDocuContentGetColumns, 4, 0);
            this.tableLayoutPanelDocuContent.Controls.Add(this.labelDocuContentColumns, 0, 0);
            this.tableLayoutPanelDocuContent.Controls.Add(this.comboBoxDocuContentRestrictionColumn, 1, 3);
            this.tableLayoutPanelDocuContent.Controls.Add(this.textBoxDocuContentRestrictionValue, 3, 3);
            this.tableLayoutPanelDocuContent.Controls.Add(this.labelDocuContentRestriction, 0, 3);
            this.tableLayoutPanelDocuContent.Controls.Add(this.labelDocuContentOrder, 0, 5);
            this.tableLayoutPanelDocuContent.Controls.Add(this.comboBoxDocuContentOrder, 1, 5);
            this.tableLayoutPanelDocuContent.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanelDocuContent.Location = new System.Drawing.Point(0, 33);
            this.tableLayoutPanelDocuContent.Name = "tableLayoutPanelDocuContent";
            this.tableLayoutPanelDocuContent.RowCount = 6;
            this.tableLayoutPanelDocuContent.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDocuContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDocuContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDocuContent.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDocuContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDocuContent.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDocuContent.Size = new System.Drawing.Size(708, 124);
            this.tableLayoutPanelDocuContent.TabIndex = 9;
            // 
            // comboBoxDocuContent1
            // 
            this.comboBoxDocuContent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxDocuContent1.FormattingEnabled = true;
            this.comboBoxDocuContent1.Location = new System.Drawing.Point(3, 27);
            this.comboBoxDocuContent1.Name = "comboBoxDocuContent1";
            this.comboBoxDocuContent1.Size = new System.Drawing.Size(135, 21);
            this.comboBoxDocuContent1.TabIndex = 0;
            // 
            // comboBoxDocuContent2
            // 
            this.comboBoxDocuContent2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxDocuContent2.FormattingEnabled = true;
            this.comboBoxDocuContent2.Location = new System.Drawing.Point(144, 27);
            this.comboBoxDocuContent2.Name = "comboBoxDocuContent2";
            this.comboBoxDocuContent2.Size = new System.Drawing.Size(135, 21);
            this.comboBoxDocuContent2.TabIndex = 1;
            // 
            // comboBoxDocuContent3
            // 
            this.comboBoxDocuContent3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxDocuContent3.FormattingEnabled = true;
            this.comboBoxDocuContent3.Location = new System.Drawing.Point(285, 27);
            this.comboBoxDocuContent3.Name = "comboBoxDocuContent3";
            this.comboBoxDocuContent3.Size = new System.Drawing.Size(135, 21);
            this.comboBoxDocuContent3.TabIndex = 2;
            // 
            // comboBoxDocuContent4
            // 
            this.comboBoxDocuContent4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxDocuContent4.FormattingEnabled = true;
            this.comboBoxDocuContent4.Location = new System.Drawing.Point(426, 27);
            this.comboBoxDocuContent4.Name = "comboBoxDocuContent4";
            this.comboBoxDocuContent4.Size = new System.Drawing.Size(135, 21);
            this.comboBoxDocuContent4.TabIndex = 3;
            // 
            // comboBoxDocuContent5
            // 
            this.comboBoxDocuContent5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxDocuContent5.FormattingEnabled = true;
            this.comboBoxDocuContent5.Location = new System.Drawing.Point(567, 27);
            this.comboBoxDocuContent5.Name = "comboBoxDocuContent5";
            this.comboBoxDocuContent5.Size = new System.Drawing.Size(138, 21);
            this.comboBoxDocuContent5.TabIndex = 4;
            // 
            // buttonDocuContentGetColumns
            // 
            this.buttonDocuContentGetColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonDocuContentGetColumns.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDocuContentGetColumns.Location = new System.Drawing.Point(564, 0);
            this.buttonDocuContentGetColumns.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDocuContentGetColumns.Name = "buttonDocuContentGetColumns";
            this.buttonDocuContentGetColumns.Size = new System.Drawing.Size(144, 24);
            this.buttonDocuContentGetColumns.TabIndex = 5;
            this.buttonDocuContentGetColumns.Text = "Get columns";
            this.buttonDocuContentGetColumns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDocuContentGetColumns.UseVisualStyleBackColor = true;
            // 
            // labelDocuContentColumns
            // 
            this.labelDocuContentColumns.AutoSize = true;
            this.tableLayoutPanelDocuContent.SetColumnSpan(this.labelDocuContentColumns, 3);
            this.labelDocuContentColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDocuContentColumns.Location = new System.Drawing.Point(3, 0);
            this.labelDocuContentColumns.Name = "labelDocuContentColumns";
            this.labelDocuContentColumns.Size = new System.Drawing.Size(417, 24);
            this.labelDocuContentColumns.TabIndex = 6;
            this.labelDocuContentColumns.Text = "Columns of the tables that should be inserted in the documentation";
            this.labelDocuContentColumns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxDocuContentRestrictionColumn
            // 
            this.tableLayoutPanelDocuContent.SetColumnSpan(this.comboBoxDocuContentRestrictionColumn, 2);
            this.comboBoxDocuContentRestrictionColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxDocuContentRestrictionColumn.FormattingEnabled = true;
            this.comboBoxDocuContentRestrictionColumn.Location = new System.Drawing.Point(144, 63);
            this.comboBoxDocuContentRestrictionColumn.Name = "comboBoxDocuContentRestrictionColumn";
            this.comboBoxDocuContentRestrictionColumn.Size = new System.Drawing.Size(276, 21);
            this.comboBoxDocuContentRestrictionColumn.TabIndex = 8;
            // 
            // textBoxDocuContentRestrictionValue
            // 
            this.tableLayoutPanelDocuContent.SetColumnSpan(this.textBoxDocuContentRestrictionValue, 2);
            this.textBoxDocuContentRestrictionValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDocuContentRestrictionValue.Location = new System.Drawing.Point(426, 63);
            this.textBoxDocuContentRestrictionValue.Name = "textBoxDocuContentRestrictionValue";
            this.textBoxDocuContentRestrictionValue.Size = new System.Drawing.Size(279, 20);
            this.textBoxDocuContentRestrictionValue.TabIndex = 9;
            // 
            // labelDocuContentRestriction
            // 
            this.labelDocuContentRestriction.AutoSize = true;
            this.labelDocuContentRestriction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDocuContentRestriction.Location = new System.Drawing.Point(3, 60);
            this.labelDocuContentRestriction.Name = "labelDocuContentRestriction";
            this.labelDocuContentRestriction.Size = new System.Drawing.Size(135, 27);
            this.labelDocuContentRestriction.TabIndex = 7;
            this.labelDocuContentRestriction.Text = "Restriction for values:";
            this.labelDocuContentRestriction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDocuContentOrder
            // 
            this.labelDocuContentOrder.AutoSize = true;
            this.labelDocuContentOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDocuContentOrder.Location = new System.Drawing.Point(3, 97);
            this.labelDocuContentOrder.Name = "labelDocuContentOrder";
            this.labelDocuContentOrder.Size = new System.Drawing.Size(135, 27);
            this.labelDocuContentOrder.TabIndex = 10;
            this.labelDocuContentOrder.Text = "Ordered by:";
            this.labelDocuContentOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxDocuContentOrder
            // 
            this.comboBoxDocuContentOrder.AccessibleDescription = " ";
            this.tableLayoutPanelDocuContent.SetColumnSpan(this.comboBoxDocuContentOrder, 2);
            this.comboBoxDocuContentOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxDocuContentOrder.FormattingEnabled = true;
            this.comboBoxDocuContentOrder.Location = new System.Drawing.Point(144, 100);
            this.comboBoxDocuContentOrder.Name = "comboBoxDocuContentOrder";
            this.comboBoxDocuContentOrder.Size = new System.Drawing.Size(276, 21);
            this.comboBoxDocuContentOrder.TabIndex = 11;
            // 
            // checkBoxDocuContentIncludeIndex
            // 
            this.checkBoxDocuContentIncludeIndex.AutoSize = true;
            this.checkBoxDocuContentIncludeIndex.Location = new System.Drawing.Point(133, 7);
            this.checkBoxDocuContentIncludeIndex.Name = "checkBoxDocuContentIncludeIndex";
            this.checkBoxDocuContentIncludeIndex.Size = new System.Drawing.Size(135, 17);
            this.checkBoxDocuContentIncludeIndex.TabIndex = 1;
            this.checkBoxDocuContentIncludeIndex.Text = "Include index for tables";
            this.checkBoxDocuContentIncludeIndex.UseVisualStyleBackColor = true;
            // 
            // buttonCreateDocuContent
            // 
            this.buttonCreateDocuContent.Location = new System.Drawing.Point(3, 0);
            this.buttonCreateDocuContent.Name = "buttonCreateDocuContent";
            this.buttonCreateDocuContent.Size = new System.Drawing.Size(106, 29);
            this.buttonCreateDocuContent.TabIndex = 0;
            this.buttonCreateDocuContent.Text = "Create docu";
            this.buttonCreateDocuContent.UseVisualStyleBackColor = true;
            // 
            // tabPageSMWiki
            // 
            this.tabPageSMWiki.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabPageSMWiki.Controls.Add(this.tableLayoutPanelSMWiki);
            this.tabPageSMWiki.Location = new System.Drawing.Point(4, 22);
            this.tabPageSMWiki.Name = "tabPageSMWiki";
            this.tabPageSMWiki.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSMWiki.Size = new System.Drawing.Size(714, 511);
            this.tabPageSMWiki.TabIndex = 5;
            this.tabPageSMWiki.Text = "Semantic MediaWiki";
            // 
            // tableLayoutPanelSMWiki
            // 
            this.tableLayoutPanelSMWiki.ColumnCount = 7;
            this.tableLayoutPanelSMWiki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelSMWiki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelSMWiki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelSMWiki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelSMWiki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelSMWiki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelSMWiki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSMWiki.Controls.Add(this.textBoxSMWikiDocu, 0, 0);
            this.tableLayoutPanelSMWiki.Controls.Add(this.labelSMWikiTarget, 1, 1);
            this.tableLayoutPanelSMWiki.Controls.Add(this.checkBoxSMWikiSuppressColumns, 1, 3);
            this.tableLayoutPanelSMWiki.Controls.Add(this.buttonSMWikiCreateDocu, 0, 1);
            this.tableLayoutPanelSMWiki.Controls.Add(this.comboBoxSMWikiTarget, 2, 1);
            this.tableLayoutPanelSMWiki.Controls.Add(this.labelSMWikiPrefix, 1, 2);
            this.tableLayoutPanelSMWiki.Controls.Add(this.textBoxSMWikiPrefix, 2, 2);
            this.tableLayoutPanelSMWiki.Controls.Add(this.textBoxSMWikiSuppressColumns, 4, 3);
            this.tableLayoutPanelSMWiki.Controls.Add(this.labelSMWikiScheme, 3, 2);
            this.tableLayoutPanelSMWiki.Controls.Add(this.textBoxSMWikiScheme, 4, 2);
            this.tableLayoutPanelSMWiki.Controls.Add(this.radioButtonSMWikiNone, 4, 1);
            this.tableLayoutPanelSMWiki.Controls.Add(this.radioButtonSMWikiUnderline, 5, 1);
            this.tableLayoutPanelSMWiki.Controls.Add(this.radioButtonSMWikiItalic, 6, 1);
            this.tableLayoutPanelSMWiki.Controls.Add(this.labelSMWikiKeys, 3, 1);
            this.tableLayoutPanelSMWiki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSMWiki.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelSMWiki.Name = "tableLayoutPanelSMWiki";
            this.tableLayoutPanelSMWiki.RowCount = 4;
            this.tableLayoutPanelSMWiki.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSMWiki.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSMWiki.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSMWiki.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSMWiki.Size = new System.Drawing.Size(708, 505);
            this.tableLayoutPanelSMWiki.TabIndex = 0;
            // 
            // textBoxSMWikiDocu
            // 
            this.tableLayoutPanelSMWiki.SetColumnSpan(this.textBoxSMWikiDocu, 8);
            this.textBoxSMWikiDocu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSMWikiDocu.Location = new System.Drawing.Point(3, 3);
            this.textBoxSMWikiDocu.Multiline = true;
            this.textBoxSMWikiDocu.Name = "textBoxSMWikiDocu";
            this.textBoxSMWikiDocu.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxSMWikiDocu.Size = new System.Drawing.Size(702, 420);
            this.textBoxSMWikiDocu.TabIndex = 31;
            // 
            // labelSMWikiTarget
            // 
            this.labelSMWikiTarget.AutoSize = true;
            this.labelSMWikiTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSMWikiTarget.Location = new System.Drawing.Point(118, 426);
            this.labelSMWikiTarget.Name = "labelSMWikiTarget";
            this.labelSMWikiTarget.Size = new System.Drawing.Size(54, 27);
            this.labelSMWikiTarget.TabIndex = 30;
            this.labelSMWikiTarget.Text = "Generate:";
            this.labelSMWikiTarget.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxSMWikiSuppressColumns
            // 
            this.checkBoxSMWikiSuppressColumns.AutoSize = true;
            this.checkBoxSMWikiSuppressColumns.Checked = true;
            this.checkBoxSMWikiSuppressColumns.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanelSMWiki.SetColumnSpan(this.checkBoxSMWikiSuppressColumns, 3);
            this.checkBoxSMWikiSuppressColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxSMWikiSuppressColumns.Location = new System.Drawing.Point(118, 482);
            this.checkBoxSMWikiSuppressColumns.Name = "checkBoxSMWikiSuppressColumns";
            this.checkBoxSMWikiSuppressColumns.Size = new System.Drawing.Size(266, 20);
            this.checkBoxSMWikiSuppressColumns.TabIndex = 23;
            this.checkBoxSMWikiSuppressColumns.Text = "Suppress columns starting with (use | as separator):";
            this.checkBoxSMWikiSuppressColumns.UseVisualStyleBackColor = true;
            // 
            // buttonSMWikiCreateDocu
            // 
            this.buttonSMWikiCreateDocu.Location = new System.Drawing.Point(3, 429);
            this.buttonSMWikiCreateDocu.Name = "buttonSMWikiCreateDocu";
            this.tableLayoutPanelSMWiki.SetRowSpan(this.buttonSMWikiCreateDocu, 3);
            this.buttonSMWikiCreateDocu.Size = new System.Drawing.Size(109, 49);
            this.buttonSMWikiCreateDocu.TabIndex = 0;
            this.buttonSMWikiCreateDocu.Text = "Create documentation";
            this.buttonSMWikiCreateDocu.UseVisualStyleBackColor = true;
            this.buttonSMWikiCreateDocu.Click += new System.EventHandler(this.buttonSMWikiCreateDocu_Click);
            // 
            // comboBoxSMWikiTarget
            // 
            this.comboBoxSMWikiTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxSMWikiTarget.FormattingEnabled = true;
            this.comboBoxSMWikiTarget.Items.AddRange(new object[] {
            "Plain text",
            "XML"});
            this.comboBoxSMWikiTarget.Location = new System.Drawing.Point(178, 429);
            this.comboBoxSMWikiTarget.Name = "comboBoxSMWikiTarget";
            this.comboBoxSMWikiTarget.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSMWikiTarget.TabIndex = 24;
            // 
            // labelSMWikiPrefix
            // 
            this.labelSMWikiPrefix.AutoSize = true;
            this.labelSMWikiPrefix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSMWikiPrefix.Location = new System.Drawing.Point(118, 453);
            this.labelSMWikiPrefix.Name = "labelSMWikiPrefix";
            this.labelSMWikiPrefix.Size = new System.Drawing.Size(54, 26);
            this.labelSMWikiPrefix.TabIndex = 27;
            this.labelSMWikiPrefix.Text = "Prefix:";
            this.labelSMWikiPrefix.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxSMWikiPrefix
            // 
            this.textBoxSMWikiPrefix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSMWikiPrefix.Location = new System.Drawing.Point(178, 456);
            this.textBoxSMWikiPrefix.Name = "textBoxSMWikiPrefix";
            this.textBoxSMWikiPrefix.Size = new System.Drawing.Size(121, 20);
            this.textBoxSMWikiPrefix.TabIndex = 28;
            this.textBoxSMWikiPrefix.Text = "dwbWorkbench";
            // 
            // textBoxSMWikiSuppressColumns
            // 
            this.tableLayoutPanelSMWiki.SetColumnSpan(this.textBoxSMWikiSuppressColumns, 3);
            this.textBoxSMWikiSuppressColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSMWikiSuppressColumns.Location = new System.Drawing.Point(390, 482);
            this.textBoxSMWikiSuppressColumns.Name = "textBoxSMWikiSuppressColumns";
            this.textBoxSMWikiSuppressColumns.Size = new System.Drawing.Size(315, 20);
            this.textBoxSMWikiSuppressColumns.TabIndex = 29;
            this.textBoxSMWikiSuppressColumns.Text = "xx_";
            // 
            // labelSMWikiScheme
            // 
            this.labelSMWikiScheme.AutoSize = true;
            this.labelSMWikiScheme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSMWikiScheme.Location = new System.Drawing.Point(305, 453);
            this.labelSMWikiScheme.Name = "labelSMWikiScheme";
            this.labelSMWikiScheme.Size = new System.Drawing.Size(79, 26);
            this.labelSMWikiScheme.TabIndex = 32;
            this.labelSMWikiScheme.Text = "Scheme:";
            this.labelSMWikiScheme.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxSMWikiScheme
            // 
            this.tableLayoutPanelSMWiki.SetColumnSpan(this.textBoxSMWikiScheme, 3);
            this.textBoxSMWikiScheme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSMWikiScheme.Location = new System.Drawing.Point(390, 456);
            this.textBoxSMWikiScheme.Name = "textBoxSMWikiScheme";
            this.textBoxSMWikiScheme.Size = new System.Drawing.Size(315, 20);
            this.textBoxSMWikiScheme.TabIndex = 33;
            this.textBoxSMWikiScheme.Text = "dwbWorkbench";
            // 
            // radioButtonSMWikiNone
            // 
            this.radioButtonSMWikiNone.AutoSize = true;
            this.radioButtonSMWikiNone.Checked = true;
            this.radioButtonSMWikiNone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonSMWikiNone.Location = new System.Drawing.Point(390, 429);
            this.radioButtonSMWikiNone.Name = "radioButtonSMWikiNone";
            this.radioButtonSMWikiNone.Size = new System.Drawing.Size(77, 21);
            this.radioButtonSMWikiNone.TabIndex = 34;
            this.radioButtonSMWikiNone.TabStop = true;
            this.radioButtonSMWikiNone.Text = "No markup";
            this.radioButtonSMWikiNone.UseVisualStyleBackColor = true;
            // 
            // radioButtonSMWikiUnderline
            // 
            this.radioButtonSMWikiUnderline.AutoSize = true;
            this.radioButtonSMWikiUnderline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonSMWikiUnderline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSMWikiUnderline.Location = new System.Drawing.Point(473, 429);
            this.radioButtonSMWikiUnderline.Name = "radioButtonSMWikiUnderline";
            this.radioButtonSMWikiUnderline.Size = new System.Drawing.Size(70, 21);
            this.radioButtonSMWikiUnderline.TabIndex = 35;
            this.radioButtonSMWikiUnderline.Text = "Underline";
            this.radioButtonSMWikiUnderline.UseVisualStyleBackColor = true;
            // 
            // radioButtonSMWikiItalic
            // 
            this.radioButtonSMWikiItalic.AutoSize = true;
            this.radioButtonSMWikiItalic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonSMWikiItalic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSMWikiItalic.Location = new System.Drawing.Point(549, 429);
            this.radioButtonSMWikiItalic.Name = "radioButtonSMWikiItalic";
            this.radioButtonSMWikiItalic.Size = new System.Drawing.Size(156, 21);
            this.radioButtonSMWikiItalic.TabIndex = 36;
            this.radioButtonSMWikiItalic.Text = "Italic";
            this.radioButtonSMWikiItalic.UseVisualStyleBackColor = true;
            // 
            // labelSMWikiKeys
            // 
            this.labelSMWikiKeys.AutoSize = true;
            this.labelSMWikiKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSMWikiKeys.Location = new System.Drawing.Point(305, 426);
            this.labelSMWikiKeys.Name = "labelSMWikiKeys";
            this.labelSMWikiKeys.Size = new System.Drawing.Size(79, 27);
            this.labelSMWikiKeys.TabIndex = 37;
            this.labelSMWikiKeys.Text = "Primary keys:";
            this.labelSMWikiKeys.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormDocumentation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 537);
            this.Controls.Add(this.splitContainerDocu);
            this.helpProvider.SetHelpString(this, "");
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDocumentation";
            this.helpProvider.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Documentation";
            this.splitContainerDocu.Panel1.ResumeLayout(false);
            this.splitContainerDocu.Panel2.ResumeLayout(false);
            this.splitContainerDocu.ResumeLayout(false);
            this.tableLayoutPanelDocumentationTabelList.ResumeLayout(false);
            this.tableLayoutPanelDocumentationTabelList.PerformLayout();
            this.groupBoxDokuIncludeObjectTypes.ResumeLayout(false);
            this.flowLayoutPanelInclude.ResumeLayout(false);
            this.flowLayoutPanelInclude.PerformLayout();
            this.tabControlDocu.ResumeLayout(false);
            this.tabPageHtml.ResumeLayout(false);
            this.tableLayoutPanelHtmlDocu.ResumeLayout(false);
            this.groupBoxHtmlContext.ResumeLayout(false);
            this.tableLayoutPanelHtmlContext.ResumeLayout(false);
            this.tableLayoutPanelHtmlContext.PerformLayout();
            this.panelDocuHtml.ResumeLayout(false);
            this.panelDocuHtml.PerformLayout();
            this.tabPageMediaWiki.ResumeLayout(false);
            this.tableLayoutPanelMediaWiki.ResumeLayout(false);
            this.tableLayoutPanelMediaWiki.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMediaWikiBorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMediaWikiCellpadding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMediaWikiTableHeaederWeight)).EndInit();
            this.groupBoxMediaWikiContext.ResumeLayout(false);
            this.tableLayoutPanelMediaWikiContext.ResumeLayout(false);
            this.tableLayoutPanelMediaWikiContext.PerformLayout();
            this.tabPageWiki.ResumeLayout(false);
            this.tabPageWiki.PerformLayout();
            this.panelDocuWiki.ResumeLayout(false);
            this.panelDocuWiki.PerformLayout();
            this.tabPageContent.ResumeLayout(false);
            this.panelDocuContent.ResumeLayout(false);
            this.panelDocuContent.PerformLayout();
            this.tableLayoutPanelDocuContent.ResumeLayout(false);
            this.tableLayoutPanelDocuContent.PerformLayout();
            this.tabPageSMWiki.ResumeLayout(false);
            this.tableLayoutPanelSMWiki.ResumeLayout(false);
            this.tableLayoutPanelSMWiki.PerformLayout();
            this.ResumeLayout(false);

        }        

        #endregion

        DiversityWorkbench.UserControls.UserControlColorSettings userControlColorSettings;
        DiversityWorkbench.UserControls.UserControlColorSettings userControlColorSettingsMediaWiki;



    }
}
