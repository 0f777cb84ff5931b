namespace DiversityReferences.Forms
{
    partial class FormPeriodicals
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPeriodicals));
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.userControlQueryList = new DiversityWorkbench.UserControls.UserControlQueryList();
            this.splitContainerPeriodical = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanelPeriodical = new System.Windows.Forms.TableLayoutPanel();
            this.labelAbbreviation = new System.Windows.Forms.Label();
            this.textBoxAbbreviation = new System.Windows.Forms.TextBox();
            this.referencePeriodicalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetPeriodical = new DiversityReferences.Datasets.DataSetPeriodical();
            this.labelFullName = new System.Windows.Forms.Label();
            this.textBoxFullName = new System.Windows.Forms.TextBox();
            this.labelNotes = new System.Windows.Forms.Label();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            this.labelImportedFrom = new System.Windows.Forms.Label();
            this.textBoxImportedFrom = new System.Windows.Forms.TextBox();
            this.buttonHistory = new System.Windows.Forms.Button();
            this.buttonSearchTitles = new System.Windows.Forms.Button();
            this.buttonFeedback = new System.Windows.Forms.Button();
            this.splitContainerSynonymAndProject = new System.Windows.Forms.SplitContainer();
            this.groupBoxSynonym = new System.Windows.Forms.GroupBox();
            this.splitContainerSynonym = new System.Windows.Forms.SplitContainer();
            this.listBoxSynonym = new System.Windows.Forms.ListBox();
            this.referencePeriodicalSynonymBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStripSynonym = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonSynonymNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSynonymDelete = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanelSynonym = new System.Windows.Forms.TableLayoutPanel();
            this.labelSynonym = new System.Windows.Forms.Label();
            this.textBoxSynonym = new System.Windows.Forms.TextBox();
            this.labelSource = new System.Windows.Forms.Label();
            this.textBoxSource = new System.Windows.Forms.TextBox();
            this.labelAbbreviationOfSynonym = new System.Windows.Forms.Label();
            this.textBoxAbbreviationOfSynonym = new System.Windows.Forms.TextBox();
            this.groupBoxProjects = new System.Windows.Forms.GroupBox();
            this.listBoxProjects = new System.Windows.Forms.ListBox();
            this.referencePeriodicalProjectListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.listBoxProjectsNoAccess = new System.Windows.Forms.ListBox();
            this.referencePeriodicalProjectNoAccessListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStripProjects = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonProjectNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonProjectDelete = new System.Windows.Forms.ToolStripButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPeriodical)).BeginInit();
            this.splitContainerPeriodical.Panel1.SuspendLayout();
            this.splitContainerPeriodical.Panel2.SuspendLayout();
            this.splitContainerPeriodical.SuspendLayout();
            this.tableLayoutPanelPeriodical.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.referencePeriodicalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetPeriodical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSynonymAndProject)).BeginInit();
            this.splitContainerSynonymAndProject.Panel1.SuspendLayout();
            this.splitContainerSynonymAndProject.Panel2.SuspendLayout();
            this.splitContainerSynonymAndProject.SuspendLayout();
            this.groupBoxSynonym.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSynonym)).BeginInit();
            this.splitContainerSynonym.Panel1.SuspendLayout();
            this.splitContainerSynonym.Panel2.SuspendLayout();
            this.splitContainerSynonym.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.referencePeriodicalSynonymBindingSource)).BeginInit();
            this.toolStripSynonym.SuspendLayout();
            this.tableLayoutPanelSynonym.SuspendLayout();
            this.groupBoxProjects.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.referencePeriodicalProjectListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referencePeriodicalProjectNoAccessListBindingSource)).BeginInit();
            this.toolStripProjects.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Panel1.Controls.Add(this.userControlQueryList);
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerPeriodical);
            this.splitContainerMain.Size = new System.Drawing.Size(784, 561);
            this.splitContainerMain.SplitterDistance = 240;
            this.splitContainerMain.TabIndex = 0;
            // 
            // userControlQueryList
            // 
            this.userControlQueryList.Connection = null;
            this.userControlQueryList.DisplayTextSelectedItem = "";
            this.userControlQueryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlQueryList.IDisNumeric = true;
            this.userControlQueryList.ImageList = null;
            this.userControlQueryList.IsPredefinedQuery = false;
            this.userControlQueryList.Location = new System.Drawing.Point(0, 0);
            this.userControlQueryList.MaximalNumberOfResults = 100;
            this.userControlQueryList.Name = "userControlQueryList";
            this.userControlQueryList.ProjectID = -1;
            this.userControlQueryList.QueryConditionVisiblity = "";
            this.userControlQueryList.QueryDisplayColumns = null;
            this.userControlQueryList.QueryMainTableLocal = null;
            this.userControlQueryList.QueryRestriction = "";
            this.userControlQueryList.RememberQuerySettingsIdentifier = "QueryListPeriodical";
            this.userControlQueryList.SelectedProjectID = null;
            this.userControlQueryList.Size = new System.Drawing.Size(240, 561);
            this.userControlQueryList.TabIndex = 0;
            this.userControlQueryList.TableColors = null;
            this.userControlQueryList.TableImageIndex = null;
            this.userControlQueryList.WhereClause = null;
            // 
            // splitContainerPeriodical
            // 
            this.splitContainerPeriodical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerPeriodical.Location = new System.Drawing.Point(0, 0);
            this.splitContainerPeriodical.Name = "splitContainerPeriodical";
            this.splitContainerPeriodical.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerPeriodical.Panel1.Controls.Add(this.tableLayoutPanelPeriodical);
            this.splitContainerPeriodical.Panel2.Controls.Add(this.splitContainerSynonymAndProject);
            this.splitContainerPeriodical.Size = new System.Drawing.Size(540, 561);
            this.splitContainerPeriodical.SplitterDistance = 306;
            this.splitContainerPeriodical.TabIndex = 0;
            // 
            // tableLayoutPanelPeriodical
            // 
            this.tableLayoutPanelPeriodical.ColumnCount = 5;
            this.tableLayoutPanelPeriodical.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelPeriodical.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPeriodical.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelPeriodical.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelPeriodical.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelPeriodical.Controls.Add(this.labelAbbreviation, 0, 0);
            this.tableLayoutPanelPeriodical.Controls.Add(this.textBoxAbbreviation, 1, 0);
            this.tableLayoutPanelPeriodical.Controls.Add(this.labelFullName, 0, 1);
            this.tableLayoutPanelPeriodical.Controls.Add(this.textBoxFullName, 1, 1);
            this.tableLayoutPanelPeriodical.Controls.Add(this.labelNotes, 0, 2);
            this.tableLayoutPanelPeriodical.Controls.Add(this.textBoxNotes, 1, 2);
            this.tableLayoutPanelPeriodical.Controls.Add(this.labelImportedFrom, 0, 3);
            this.tableLayoutPanelPeriodical.Controls.Add(this.textBoxImportedFrom, 1, 3);
            this.tableLayoutPanelPeriodical.Controls.Add(this.buttonHistory, 3, 0);
            this.tableLayoutPanelPeriodical.Controls.Add(this.buttonSearchTitles, 2, 0);
            this.tableLayoutPanelPeriodical.Controls.Add(this.buttonFeedback, 4, 0);
            this.tableLayoutPanelPeriodical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPeriodical.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPeriodical.Name = "tableLayoutPanelPeriodical";
            this.tableLayoutPanelPeriodical.RowCount = 4;
            this.tableLayoutPanelPeriodical.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPeriodical.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPeriodical.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPeriodical.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPeriodical.Size = new System.Drawing.Size(540, 306);
            this.tableLayoutPanelPeriodical.TabIndex = 0;
            // 
            // labelAbbreviation
            // 
            this.labelAbbreviation.AutoSize = true;
            this.labelAbbreviation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAbbreviation.Location = new System.Drawing.Point(3, 0);
            this.labelAbbreviation.Name = "labelAbbreviation";
            this.labelAbbreviation.Size = new System.Drawing.Size(74, 26);
            this.labelAbbreviation.TabIndex = 0;
            this.labelAbbreviation.Text = "Abbreviation:";
            this.labelAbbreviation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAbbreviation
            // 
            this.textBoxAbbreviation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referencePeriodicalBindingSource, "Abbreviation", true));
            this.textBoxAbbreviation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAbbreviation.Location = new System.Drawing.Point(83, 3);
            this.textBoxAbbreviation.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.textBoxAbbreviation.Name = "textBoxAbbreviation";
            this.textBoxAbbreviation.Size = new System.Drawing.Size(376, 20);
            this.textBoxAbbreviation.TabIndex = 1;
            this.textBoxAbbreviation.Leave += new System.EventHandler(this.textBoxAbbreviation_Leave);
            // 
            // referencePeriodicalBindingSource
            // 
            this.referencePeriodicalBindingSource.DataMember = "ReferencePeriodical";
            this.referencePeriodicalBindingSource.DataSource = this.dataSetPeriodical;
            // 
            // dataSetPeriodical
            // 
            this.dataSetPeriodical.DataSetName = "DataSetPeriodical";
            this.dataSetPeriodical.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // labelFullName
            // 
            this.labelFullName.AutoSize = true;
            this.labelFullName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFullName.Location = new System.Drawing.Point(3, 32);
            this.labelFullName.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelFullName.Name = "labelFullName";
            this.labelFullName.Size = new System.Drawing.Size(74, 121);
            this.labelFullName.TabIndex = 2;
            this.labelFullName.Text = "Full name:";
            this.labelFullName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxFullName
            // 
            this.tableLayoutPanelPeriodical.SetColumnSpan(this.textBoxFullName, 4);
            this.textBoxFullName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referencePeriodicalBindingSource, "FullName", true));
            this.textBoxFullName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxFullName.Location = new System.Drawing.Point(83, 29);
            this.textBoxFullName.Multiline = true;
            this.textBoxFullName.Name = "textBoxFullName";
            this.textBoxFullName.Size = new System.Drawing.Size(454, 121);
            this.textBoxFullName.TabIndex = 3;
            // 
            // labelNotes
            // 
            this.labelNotes.AutoSize = true;
            this.labelNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNotes.Location = new System.Drawing.Point(3, 159);
            this.labelNotes.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(74, 121);
            this.labelNotes.TabIndex = 4;
            this.labelNotes.Text = "Notes:";
            this.labelNotes.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxNotes
            // 
            this.tableLayoutPanelPeriodical.SetColumnSpan(this.textBoxNotes, 4);
            this.textBoxNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referencePeriodicalBindingSource, "Notes", true));
            this.textBoxNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNotes.Location = new System.Drawing.Point(83, 156);
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.Size = new System.Drawing.Size(454, 121);
            this.textBoxNotes.TabIndex = 5;
            // 
            // labelImportedFrom
            // 
            this.labelImportedFrom.AutoSize = true;
            this.labelImportedFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelImportedFrom.Location = new System.Drawing.Point(3, 280);
            this.labelImportedFrom.Name = "labelImportedFrom";
            this.labelImportedFrom.Size = new System.Drawing.Size(74, 26);
            this.labelImportedFrom.TabIndex = 6;
            this.labelImportedFrom.Text = "Imported from:";
            this.labelImportedFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxImportedFrom
            // 
            this.tableLayoutPanelPeriodical.SetColumnSpan(this.textBoxImportedFrom, 4);
            this.textBoxImportedFrom.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referencePeriodicalBindingSource, "ImportedFrom", true));
            this.textBoxImportedFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxImportedFrom.Location = new System.Drawing.Point(83, 283);
            this.textBoxImportedFrom.Name = "textBoxImportedFrom";
            this.textBoxImportedFrom.Size = new System.Drawing.Size(454, 20);
            this.textBoxImportedFrom.TabIndex = 7;
            // 
            // buttonHistory
            // 
            this.buttonHistory.Image = DiversityReferences.Properties.Resources.History;
            this.buttonHistory.Location = new System.Drawing.Point(486, 1);
            this.buttonHistory.Margin = new System.Windows.Forms.Padding(0, 1, 3, 0);
            this.buttonHistory.Name = "buttonHistory";
            this.buttonHistory.Size = new System.Drawing.Size(24, 23);
            this.buttonHistory.TabIndex = 0;
            this.toolTip.SetToolTip(this.buttonHistory, "View history of selected  dataset");
            this.buttonHistory.UseVisualStyleBackColor = true;
            this.buttonHistory.Click += new System.EventHandler(this.buttonHistory_Click);
            // 
            // buttonSearchTitles
            // 
            this.buttonSearchTitles.Image = DiversityReferences.Properties.Resources.Search;
            this.buttonSearchTitles.Location = new System.Drawing.Point(459, 1);
            this.buttonSearchTitles.Margin = new System.Windows.Forms.Padding(0, 1, 3, 0);
            this.buttonSearchTitles.Name = "buttonSearchTitles";
            this.buttonSearchTitles.Size = new System.Drawing.Size(24, 23);
            this.buttonSearchTitles.TabIndex = 1;
            this.toolTip.SetToolTip(this.buttonSearchTitles, "Search titles referencing this periodical");
            this.buttonSearchTitles.UseVisualStyleBackColor = true;
            this.buttonSearchTitles.Click += new System.EventHandler(this.buttonSearchTitles_Click);
            // 
            // buttonFeedback
            // 
            this.buttonFeedback.Image = DiversityReferences.Properties.Resources.Feedback;
            this.buttonFeedback.Location = new System.Drawing.Point(513, 1);
            this.buttonFeedback.Margin = new System.Windows.Forms.Padding(0, 1, 3, 0);
            this.buttonFeedback.Name = "buttonFeedback";
            this.buttonFeedback.Size = new System.Drawing.Size(24, 23);
            this.buttonFeedback.TabIndex = 0;
            this.toolTip.SetToolTip(this.buttonFeedback, "Send feedback");
            this.buttonFeedback.UseVisualStyleBackColor = true;
            this.buttonFeedback.Click += new System.EventHandler(this.buttonFeedback_Click);
            // 
            // splitContainerSynonymAndProject
            // 
            this.splitContainerSynonymAndProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerSynonymAndProject.Location = new System.Drawing.Point(0, 0);
            this.splitContainerSynonymAndProject.Name = "splitContainerSynonymAndProject";
            this.splitContainerSynonymAndProject.Panel1.Controls.Add(this.groupBoxSynonym);
            this.splitContainerSynonymAndProject.Panel2.Controls.Add(this.groupBoxProjects);
            this.splitContainerSynonymAndProject.Size = new System.Drawing.Size(540, 251);
            this.splitContainerSynonymAndProject.SplitterDistance = 372;
            this.splitContainerSynonymAndProject.TabIndex = 2;
            // 
            // groupBoxSynonym
            // 
            this.groupBoxSynonym.Controls.Add(this.splitContainerSynonym);
            this.groupBoxSynonym.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSynonym.Location = new System.Drawing.Point(0, 0);
            this.groupBoxSynonym.Name = "groupBoxSynonym";
            this.groupBoxSynonym.Size = new System.Drawing.Size(372, 251);
            this.groupBoxSynonym.TabIndex = 1;
            this.groupBoxSynonym.TabStop = false;
            this.groupBoxSynonym.Text = "Synonyms";
            // 
            // splitContainerSynonym
            // 
            this.splitContainerSynonym.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerSynonym.Location = new System.Drawing.Point(3, 16);
            this.splitContainerSynonym.Name = "splitContainerSynonym";
            this.splitContainerSynonym.Panel1.Controls.Add(this.listBoxSynonym);
            this.splitContainerSynonym.Panel1.Controls.Add(this.toolStripSynonym);
            this.splitContainerSynonym.Panel2.Controls.Add(this.tableLayoutPanelSynonym);
            this.splitContainerSynonym.Size = new System.Drawing.Size(366, 232);
            this.splitContainerSynonym.SplitterDistance = 198;
            this.splitContainerSynonym.TabIndex = 0;
            // 
            // listBoxSynonym
            // 
            this.listBoxSynonym.DataSource = this.referencePeriodicalSynonymBindingSource;
            this.listBoxSynonym.DisplayMember = "Synonym";
            this.listBoxSynonym.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxSynonym.FormattingEnabled = true;
            this.listBoxSynonym.IntegralHeight = false;
            this.listBoxSynonym.Location = new System.Drawing.Point(0, 0);
            this.listBoxSynonym.Name = "listBoxSynonym";
            this.listBoxSynonym.Size = new System.Drawing.Size(198, 207);
            this.listBoxSynonym.TabIndex = 1;
            this.listBoxSynonym.ValueMember = "Synonym";
            // 
            // referencePeriodicalSynonymBindingSource
            // 
            this.referencePeriodicalSynonymBindingSource.DataMember = "ReferencePeriodicalSynonym";
            this.referencePeriodicalSynonymBindingSource.DataSource = this.dataSetPeriodical;
            // 
            // toolStripSynonym
            // 
            this.toolStripSynonym.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripSynonym.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSynonym.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonSynonymNew,
            this.toolStripButtonSynonymDelete});
            this.toolStripSynonym.Location = new System.Drawing.Point(0, 207);
            this.toolStripSynonym.Name = "toolStripSynonym";
            this.toolStripSynonym.Size = new System.Drawing.Size(198, 25);
            this.toolStripSynonym.TabIndex = 0;
            this.toolStripSynonym.Text = "toolStrip1";
            // 
            // toolStripButtonSynonymNew
            // 
            this.toolStripButtonSynonymNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSynonymNew.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSynonymNew.Image")));
            this.toolStripButtonSynonymNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSynonymNew.Name = "toolStripButtonSynonymNew";
            this.toolStripButtonSynonymNew.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSynonymNew.Text = "Insert a new synonym";
            this.toolStripButtonSynonymNew.Click += new System.EventHandler(this.toolStripButtonSynonymNew_Click);
            // 
            // toolStripButtonSynonymDelete
            // 
            this.toolStripButtonSynonymDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSynonymDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSynonymDelete.Image")));
            this.toolStripButtonSynonymDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSynonymDelete.Name = "toolStripButtonSynonymDelete";
            this.toolStripButtonSynonymDelete.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSynonymDelete.Text = "Remove the selected synonym";
            this.toolStripButtonSynonymDelete.Click += new System.EventHandler(this.toolStripButtonSynonymDelete_Click);
            // 
            // tableLayoutPanelSynonym
            // 
            this.tableLayoutPanelSynonym.ColumnCount = 1;
            this.tableLayoutPanelSynonym.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSynonym.Controls.Add(this.labelSynonym, 0, 0);
            this.tableLayoutPanelSynonym.Controls.Add(this.textBoxSynonym, 0, 1);
            this.tableLayoutPanelSynonym.Controls.Add(this.labelSource, 0, 4);
            this.tableLayoutPanelSynonym.Controls.Add(this.textBoxSource, 0, 5);
            this.tableLayoutPanelSynonym.Controls.Add(this.labelAbbreviationOfSynonym, 0, 2);
            this.tableLayoutPanelSynonym.Controls.Add(this.textBoxAbbreviationOfSynonym, 0, 3);
            this.tableLayoutPanelSynonym.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSynonym.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelSynonym.Name = "tableLayoutPanelSynonym";
            this.tableLayoutPanelSynonym.RowCount = 6;
            this.tableLayoutPanelSynonym.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSynonym.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSynonym.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSynonym.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSynonym.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSynonym.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSynonym.Size = new System.Drawing.Size(164, 232);
            this.tableLayoutPanelSynonym.TabIndex = 0;
            // 
            // labelSynonym
            // 
            this.labelSynonym.AutoSize = true;
            this.labelSynonym.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSynonym.Location = new System.Drawing.Point(3, 0);
            this.labelSynonym.Name = "labelSynonym";
            this.labelSynonym.Size = new System.Drawing.Size(158, 13);
            this.labelSynonym.TabIndex = 0;
            this.labelSynonym.Text = "Synonym";
            this.labelSynonym.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // textBoxSynonym
            // 
            this.textBoxSynonym.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referencePeriodicalSynonymBindingSource, "Synonym", true));
            this.textBoxSynonym.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSynonym.Location = new System.Drawing.Point(3, 13);
            this.textBoxSynonym.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.textBoxSynonym.Multiline = true;
            this.textBoxSynonym.Name = "textBoxSynonym";
            this.textBoxSynonym.Size = new System.Drawing.Size(158, 75);
            this.textBoxSynonym.TabIndex = 1;
            // 
            // labelSource
            // 
            this.labelSource.AutoSize = true;
            this.labelSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSource.Location = new System.Drawing.Point(3, 134);
            this.labelSource.Name = "labelSource";
            this.labelSource.Size = new System.Drawing.Size(158, 20);
            this.labelSource.TabIndex = 2;
            this.labelSource.Text = "Source";
            this.labelSource.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // textBoxSource
            // 
            this.textBoxSource.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referencePeriodicalSynonymBindingSource, "Source", true));
            this.textBoxSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSource.Location = new System.Drawing.Point(3, 154);
            this.textBoxSource.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.textBoxSource.Multiline = true;
            this.textBoxSource.Name = "textBoxSource";
            this.textBoxSource.Size = new System.Drawing.Size(158, 75);
            this.textBoxSource.TabIndex = 3;
            // 
            // labelAbbreviationOfSynonym
            // 
            this.labelAbbreviationOfSynonym.AutoSize = true;
            this.labelAbbreviationOfSynonym.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAbbreviationOfSynonym.Location = new System.Drawing.Point(3, 91);
            this.labelAbbreviationOfSynonym.Name = "labelAbbreviationOfSynonym";
            this.labelAbbreviationOfSynonym.Size = new System.Drawing.Size(158, 20);
            this.labelAbbreviationOfSynonym.TabIndex = 4;
            this.labelAbbreviationOfSynonym.Text = "Abbreviation";
            // 
            // textBoxAbbreviationOfSynonym
            // 
            this.textBoxAbbreviationOfSynonym.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referencePeriodicalSynonymBindingSource, "Abbreviation", true));
            this.textBoxAbbreviationOfSynonym.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAbbreviationOfSynonym.Location = new System.Drawing.Point(3, 111);
            this.textBoxAbbreviationOfSynonym.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.textBoxAbbreviationOfSynonym.Name = "textBoxAbbreviationOfSynonym";
            this.textBoxAbbreviationOfSynonym.ReadOnly = true;
            this.textBoxAbbreviationOfSynonym.Size = new System.Drawing.Size(158, 20);
            this.textBoxAbbreviationOfSynonym.TabIndex = 5;
            // 
            // groupBoxProjects
            // 
            this.groupBoxProjects.Controls.Add(this.listBoxProjects);
            this.groupBoxProjects.Controls.Add(this.listBoxProjectsNoAccess);
            this.groupBoxProjects.Controls.Add(this.toolStripProjects);
            this.groupBoxProjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxProjects.Location = new System.Drawing.Point(0, 0);
            this.groupBoxProjects.Name = "groupBoxProjects";
            this.groupBoxProjects.Size = new System.Drawing.Size(164, 251);
            this.groupBoxProjects.TabIndex = 0;
            this.groupBoxProjects.TabStop = false;
            this.groupBoxProjects.Text = "Projects";
            // 
            // listBoxProjects
            // 
            this.listBoxProjects.DataSource = this.referencePeriodicalProjectListBindingSource;
            this.listBoxProjects.DisplayMember = "Project";
            this.listBoxProjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxProjects.FormattingEnabled = true;
            this.listBoxProjects.IntegralHeight = false;
            this.listBoxProjects.Location = new System.Drawing.Point(3, 72);
            this.listBoxProjects.Name = "listBoxProjects";
            this.listBoxProjects.Size = new System.Drawing.Size(158, 151);
            this.listBoxProjects.Sorted = true;
            this.listBoxProjects.TabIndex = 2;
            this.listBoxProjects.ValueMember = "ProjectID";
            // 
            // referencePeriodicalProjectListBindingSource
            // 
            this.referencePeriodicalProjectListBindingSource.DataMember = "ReferencePeriodicalProjectList";
            this.referencePeriodicalProjectListBindingSource.DataSource = this.dataSetPeriodical;
            // 
            // listBoxProjectsNoAccess
            // 
            this.listBoxProjectsNoAccess.DataSource = this.referencePeriodicalProjectNoAccessListBindingSource;
            this.listBoxProjectsNoAccess.DisplayMember = "Project";
            this.listBoxProjectsNoAccess.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBoxProjectsNoAccess.ForeColor = System.Drawing.Color.Red;
            this.listBoxProjectsNoAccess.FormattingEnabled = true;
            this.listBoxProjectsNoAccess.Location = new System.Drawing.Point(3, 16);
            this.listBoxProjectsNoAccess.Name = "listBoxProjectsNoAccess";
            this.listBoxProjectsNoAccess.Size = new System.Drawing.Size(158, 56);
            this.listBoxProjectsNoAccess.TabIndex = 3;
            this.listBoxProjectsNoAccess.ValueMember = "ProjectID";
            // 
            // referencePeriodicalProjectNoAccessListBindingSource
            // 
            this.referencePeriodicalProjectNoAccessListBindingSource.DataMember = "ReferencePeriodicalProjectNoAccessList";
            this.referencePeriodicalProjectNoAccessListBindingSource.DataSource = this.dataSetPeriodical;
            // 
            // toolStripProjects
            // 
            this.toolStripProjects.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripProjects.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripProjects.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonProjectNew,
            this.toolStripButtonProjectDelete});
            this.toolStripProjects.Location = new System.Drawing.Point(3, 223);
            this.toolStripProjects.Name = "toolStripProjects";
            this.toolStripProjects.Size = new System.Drawing.Size(158, 25);
            this.toolStripProjects.TabIndex = 1;
            this.toolStripProjects.Text = "toolStrip1";
            // 
            // toolStripButtonProjectNew
            // 
            this.toolStripButtonProjectNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonProjectNew.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonProjectNew.Image")));
            this.toolStripButtonProjectNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonProjectNew.Name = "toolStripButtonProjectNew";
            this.toolStripButtonProjectNew.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonProjectNew.Text = "Insert a new project";
            this.toolStripButtonProjectNew.Click += new System.EventHandler(this.toolStripButtonProjectNew_Click);
            // 
            // toolStripButtonProjectDelete
            // 
            this.toolStripButtonProjectDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonProjectDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonProjectDelete.Image")));
            this.toolStripButtonProjectDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonProjectDelete.Name = "toolStripButtonProjectDelete";
            this.toolStripButtonProjectDelete.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonProjectDelete.Text = "Remove the selected project";
            this.toolStripButtonProjectDelete.Click += new System.EventHandler(this.toolStripButtonProjectDelete_Click);
            // 
            // FormPeriodicals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.splitContainerMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormPeriodicals";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Periodicals";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPeriodicals_FormClosing);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.splitContainerPeriodical.Panel1.ResumeLayout(false);
            this.splitContainerPeriodical.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPeriodical)).EndInit();
            this.splitContainerPeriodical.ResumeLayout(false);
            this.tableLayoutPanelPeriodical.ResumeLayout(false);
            this.tableLayoutPanelPeriodical.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.referencePeriodicalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetPeriodical)).EndInit();
            this.splitContainerSynonymAndProject.Panel1.ResumeLayout(false);
            this.splitContainerSynonymAndProject.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSynonymAndProject)).EndInit();
            this.splitContainerSynonymAndProject.ResumeLayout(false);
            this.groupBoxSynonym.ResumeLayout(false);
            this.splitContainerSynonym.Panel1.ResumeLayout(false);
            this.splitContainerSynonym.Panel1.PerformLayout();
            this.splitContainerSynonym.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSynonym)).EndInit();
            this.splitContainerSynonym.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.referencePeriodicalSynonymBindingSource)).EndInit();
            this.toolStripSynonym.ResumeLayout(false);
            this.toolStripSynonym.PerformLayout();
            this.tableLayoutPanelSynonym.ResumeLayout(false);
            this.tableLayoutPanelSynonym.PerformLayout();
            this.groupBoxProjects.ResumeLayout(false);
            this.groupBoxProjects.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.referencePeriodicalProjectListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.referencePeriodicalProjectNoAccessListBindingSource)).EndInit();
            this.toolStripProjects.ResumeLayout(false);
            this.toolStripProjects.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.SplitContainer splitContainerPeriodical;
        private System.Windows.Forms.GroupBox groupBoxSynonym;
        private System.Windows.Forms.SplitContainer splitContainerSynonym;
        private System.Windows.Forms.ListBox listBoxSynonym;
        private System.Windows.Forms.ToolStrip toolStripSynonym;
        private System.Windows.Forms.ToolStripButton toolStripButtonSynonymNew;
        private System.Windows.Forms.ToolStripButton toolStripButtonSynonymDelete;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSynonym;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPeriodical;
        private System.Windows.Forms.Label labelAbbreviation;
        private System.Windows.Forms.TextBox textBoxAbbreviation;
        private System.Windows.Forms.Label labelFullName;
        private System.Windows.Forms.TextBox textBoxFullName;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.TextBox textBoxNotes;
        private System.Windows.Forms.Label labelImportedFrom;
        private System.Windows.Forms.TextBox textBoxImportedFrom;
        private System.Windows.Forms.Label labelSynonym;
        private System.Windows.Forms.TextBox textBoxSynonym;
        private System.Windows.Forms.Label labelSource;
        private System.Windows.Forms.TextBox textBoxSource;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label labelAbbreviationOfSynonym;
        private System.Windows.Forms.TextBox textBoxAbbreviationOfSynonym;
        private System.Windows.Forms.SplitContainer splitContainerSynonymAndProject;
        private System.Windows.Forms.GroupBox groupBoxProjects;
        private System.Windows.Forms.ToolStrip toolStripProjects;
        private System.Windows.Forms.ToolStripButton toolStripButtonProjectNew;
        private System.Windows.Forms.ToolStripButton toolStripButtonProjectDelete;
        private System.Windows.Forms.ListBox listBoxProjects;
        private System.Windows.Forms.ListBox listBoxProjectsNoAccess;
        private DiversityReferences.Datasets.DataSetPeriodical dataSetPeriodical;
        private System.Windows.Forms.BindingSource referencePeriodicalProjectListBindingSource;
        private System.Windows.Forms.BindingSource referencePeriodicalProjectNoAccessListBindingSource;
        private System.Windows.Forms.BindingSource referencePeriodicalBindingSource;
        private System.Windows.Forms.BindingSource referencePeriodicalSynonymBindingSource;
        private System.Windows.Forms.Button buttonHistory;
        private DiversityWorkbench.UserControls.UserControlQueryList userControlQueryList;
        private System.Windows.Forms.Button buttonSearchTitles;
        private System.Windows.Forms.Button buttonFeedback;
    }
}
