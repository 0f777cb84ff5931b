namespace DiversityReferences.Forms
{
    partial class FormDiversityReferences
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// The designer code, split into parts; Part6 ends the layout and must run last.
        /// </summary>
        private void InitializeComponent()
        {
            this.InitializeComponentPart1();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }

        private void InitializeComponentPart1()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.databaseMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reconnectToDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moduleConnectionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeoutForDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferPreviousSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.currentServerActivityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importRisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importWizardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keywordTypeImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.periodicalImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.referenceImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportCsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.archiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreFromLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.administrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableEditorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.authorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.referenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.periodicalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keywordTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.askOnExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.errorLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keepErrorLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearErrorLogAtProgramStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearErrorLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateClientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxReadOnly = new System.Windows.Forms.ToolStripTextBox();
            this.helpProviderDiversityReferences = new System.Windows.Forms.HelpProvider();
            this.imageListImport = new System.Windows.Forms.ImageList(this.components);
            this.userControlDialogPanel = new DiversityWorkbench.UserControls.UserControlDialogPanel();
            this.userControlQueryList = new DiversityWorkbench.UserControls.UserControlQueryList();
            this.groupBoxReference = new System.Windows.Forms.GroupBox();
            this.panelRefURI = new System.Windows.Forms.Panel();
            this.tabControlReferenceDetails = new System.Windows.Forms.TabControl();
            this.dataSetReference = new DiversityReferences.DataSetReference();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.splitContainerData = new System.Windows.Forms.SplitContainer();
            this.splitContainerRelators = new System.Windows.Forms.SplitContainer();
            this.splitContainerKeywords = new System.Windows.Forms.SplitContainer();
            this.splitContainerMarker = new System.Windows.Forms.SplitContainer();
            this.splitContainerAbstracts = new System.Windows.Forms.SplitContainer();
            this.splitContainerAvailability = new System.Windows.Forms.SplitContainer();
            this.splitContainerImages = new System.Windows.Forms.SplitContainer();
            this.splitContainerWeblinks = new System.Windows.Forms.SplitContainer();
            this.splitContainerPDF = new System.Windows.Forms.SplitContainer();
            this.splitContainerFullText = new System.Windows.Forms.SplitContainer();
            this.splitContainerRelatedLinks = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanelReferenceTitle = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelHeader = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelRelator = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKeywords = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelPrivateDescriptor = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelNote = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelAvailability = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelHierarchy = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBackLinks = new System.Windows.Forms.TableLayoutPanel();
            this.toolStripRelator = new System.Windows.Forms.ToolStrip();
            this.toolStripKeywords = new System.Windows.Forms.ToolStrip();
            this.toolStripPrivateDescriptor = new System.Windows.Forms.ToolStrip();
            this.toolStripNote = new System.Windows.Forms.ToolStrip();
            this.toolStripAvailability = new System.Windows.Forms.ToolStrip();
            this.toolStripProjects = new System.Windows.Forms.ToolStrip();
            this.toolStripImages = new System.Windows.Forms.ToolStrip();
            this.toolStripWeblinks = new System.Windows.Forms.ToolStrip();
            this.toolStripPDF = new System.Windows.Forms.ToolStrip();
            this.toolStripFullText = new System.Windows.Forms.ToolStrip();
            this.toolStripRelatedLinks = new System.Windows.Forms.ToolStrip();
            this.toolStripHierarchy = new System.Windows.Forms.ToolStrip();
            this.tabPageAuthors = new System.Windows.Forms.TabPage();
            this.tabPageDescriptors = new System.Windows.Forms.TabPage();
            this.tabPageMarker = new System.Windows.Forms.TabPage();
            this.tabPageAbstracts = new System.Windows.Forms.TabPage();
            this.tabPageNotes = new System.Windows.Forms.TabPage();
            this.tabPageAvailability = new System.Windows.Forms.TabPage();
            this.tabPageProjects = new System.Windows.Forms.TabPage();
            this.tabPageImages = new System.Windows.Forms.TabPage();
            this.tabPageWeb = new System.Windows.Forms.TabPage();
            this.tabPagePdf = new System.Windows.Forms.TabPage();
            this.tabPageText = new System.Windows.Forms.TabPage();
            this.tabPageRelated = new System.Windows.Forms.TabPage();
            this.tabPageHierarchy = new System.Windows.Forms.TabPage();
            this.tabPageBackLinks = new System.Windows.Forms.TabPage();
            this.referenceTitleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.refTypeEnumBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.referenceTitleSourceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.referenceTitleReplacementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.workbenchISOLanguageEnumBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.referenceRelatorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.refRelatorRoleEnumBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.referenceDescriptorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.referenceDescriptorElementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.referencePrivateDescriptorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.referencePrivateDescriptorElementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.referenceNoteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.referencePrivateNoteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.referenceAvailabilityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.refAvailabilityReprintStatusEnumBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.projectListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.projectListNoAccessBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerData)).BeginInit();
            this.splitContainerData.Panel1.SuspendLayout();
            this.splitContainerData.Panel2.SuspendLayout();
            this.splitContainerData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerRelators)).BeginInit();
            this.splitContainerRelators.Panel1.SuspendLayout();
            this.splitContainerRelators.Panel2.SuspendLayout();
            this.splitContainerRelators.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerKeywords)).BeginInit();
            this.splitContainerKeywords.Panel1.SuspendLayout();
            this.splitContainerKeywords.Panel2.SuspendLayout();
            this.splitContainerKeywords.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMarker)).BeginInit();
            this.splitContainerMarker.Panel1.SuspendLayout();
            this.splitContainerMarker.Panel2.SuspendLayout();
            this.splitContainerMarker.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerAbstracts)).BeginInit();
            this.splitContainerAbstracts.Panel1.SuspendLayout();
            this.splitContainerAbstracts.Panel2.SuspendLayout();
            this.splitContainerAbstracts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerAvailability)).BeginInit();
            this.splitContainerAvailability.Panel1.SuspendLayout();
            this.splitContainerAvailability.Panel2.SuspendLayout();
            this.splitContainerAvailability.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerImages)).BeginInit();
            this.splitContainerImages.Panel1.SuspendLayout();
            this.splitContainerImages.Panel2.SuspendLayout();
            this.splitContainerImages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerWeblinks)).BeginInit();
            this.splitContainerWeblinks.Panel1.SuspendLayout();
            this.splitContainerWeblinks.Panel2.SuspendLayout();
            this.splitContainerWeblinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPDF)).BeginInit();
            this.splitContainerPDF.Panel1.SuspendLayout();
            this.splitContainerPDF.Panel2.SuspendLayout();
            this.splitContainerPDF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFullText)).BeginInit();
            this.splitContainerFullText.Panel1.SuspendLayout();
            this.splitContainerFullText.Panel2.SuspendLayout();
            this.splitContainerFullText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerRelatedLinks)).BeginInit();
            this.splitContainerRelatedLinks.Panel1.SuspendLayout();
            this.splitContainerRelatedLinks.Panel2.SuspendLayout();
            this.splitContainerRelatedLinks.SuspendLayout();
            this.groupBoxReference.SuspendLayout();
            this.panelRefURI.SuspendLayout();
            this.tabControlReferenceDetails.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.tableLayoutPanelReferenceTitle.SuspendLayout();
            this.tableLayoutPanelHeader.SuspendLayout();
            this.tableLayoutPanelRelator.SuspendLayout();
            this.tableLayoutPanelKeywords.SuspendLayout();
            this.tableLayoutPanelPrivateDescriptor.SuspendLayout();
            this.tableLayoutPanelNote.SuspendLayout();
            this.tableLayoutPanelAvailability.SuspendLayout();
            this.tableLayoutPanelHierarchy.SuspendLayout();
            this.tableLayoutPanelBackLinks.SuspendLayout();
            this.toolStripRelator.SuspendLayout();
            this.toolStripKeywords.SuspendLayout();
            this.toolStripPrivateDescriptor.SuspendLayout();
            this.toolStripNote.SuspendLayout();
            this.toolStripAvailability.SuspendLayout();
            this.toolStripProjects.SuspendLayout();
            this.toolStripImages.SuspendLayout();
            this.toolStripWeblinks.SuspendLayout();
            this.toolStripPDF.SuspendLayout();
            this.toolStripFullText.SuspendLayout();
            this.toolStripRelatedLinks.SuspendLayout();
            this.toolStripHierarchy.SuspendLayout();
            this.tabPageAuthors.SuspendLayout();
            this.tabPageDescriptors.SuspendLayout();
            this.tabPageMarker.SuspendLayout();
            this.tabPageAbstracts.SuspendLayout();
            this.tabPageNotes.SuspendLayout();
            this.tabPageAvailability.SuspendLayout();
            this.tabPageProjects.SuspendLayout();
            this.tabPageImages.SuspendLayout();
            this.tabPageWeb.SuspendLayout();
            this.tabPagePdf.SuspendLayout();
            this.tabPageText.SuspendLayout();
            this.tabPageRelated.SuspendLayout();
            this.tabPageHierarchy.SuspendLayout();
            this.tabPageBackLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referenceTitleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refTypeEnumBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referenceTitleSourceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referenceTitleReplacementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.workbenchISOLanguageEnumBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referenceRelatorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refRelatorRoleEnumBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referenceDescriptorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referenceDescriptorElementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referencePrivateDescriptorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referencePrivateDescriptorElementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referenceNoteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referencePrivateNoteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referenceAvailabilityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refAvailabilityReprintStatusEnumBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectListNoAccessBindingSource)).BeginInit();
            this.SuspendLayout();
        }

        /// <summary>
        /// The main menu.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.databaseMenuToolStripMenuItem,
            this.dataToolStripMenuItem,
            this.administrationToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.updateToolStripMenuItem,
            this.toolStripTextBoxReadOnly});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(1034, 27);
            this.menuStripMain.TabIndex = 1;
            // 
            // databaseMenuToolStripMenuItem
            // 
            this.databaseMenuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.databaseToolStripMenuItem,
            this.reconnectToDatabaseToolStripMenuItem,
            this.createDatabaseToolStripMenuItem,
            this.moduleConnectionsToolStripMenuItem,
            this.timeoutForDatabaseToolStripMenuItem,
            this.transferPreviousSettingsToolStripMenuItem,
            this.currentServerActivityToolStripMenuItem});
            this.databaseMenuToolStripMenuItem.Name = "databaseMenuToolStripMenuItem";
            this.databaseMenuToolStripMenuItem.Text = "Database";
            // 
            // databaseToolStripMenuItem
            // 
            this.databaseToolStripMenuItem.Name = "databaseToolStripMenuItem";
            this.databaseToolStripMenuItem.Text = "Connect ...";
            this.databaseToolStripMenuItem.Click += new System.EventHandler(this.databaseToolStripMenuItem_Click);
            // 
            // reconnectToDatabaseToolStripMenuItem
            // 
            this.reconnectToDatabaseToolStripMenuItem.Name = "reconnectToDatabaseToolStripMenuItem";
            this.reconnectToDatabaseToolStripMenuItem.Text = "Reconnect";
            this.reconnectToDatabaseToolStripMenuItem.Click += new System.EventHandler(this.reconnectToDatabaseToolStripMenuItem_Click);
            // 
            // createDatabaseToolStripMenuItem
            // 
            this.createDatabaseToolStripMenuItem.Name = "createDatabaseToolStripMenuItem";
            this.createDatabaseToolStripMenuItem.Text = "Create new database ...";
            this.createDatabaseToolStripMenuItem.Click += new System.EventHandler(this.createDatabaseToolStripMenuItem_Click);
            // 
            // moduleConnectionsToolStripMenuItem
            // 
            this.moduleConnectionsToolStripMenuItem.Name = "moduleConnectionsToolStripMenuItem";
            this.moduleConnectionsToolStripMenuItem.Text = "Module connections ...";
            this.moduleConnectionsToolStripMenuItem.Click += new System.EventHandler(this.moduleConnectionsToolStripMenuItem_Click);
            // 
            // timeoutForDatabaseToolStripMenuItem
            // 
            this.timeoutForDatabaseToolStripMenuItem.Name = "timeoutForDatabaseToolStripMenuItem";
            this.timeoutForDatabaseToolStripMenuItem.Text = "Timeout for database ...";
            this.timeoutForDatabaseToolStripMenuItem.Click += new System.EventHandler(this.timeoutForDatabaseToolStripMenuItem_Click);
            // 
            // transferPreviousSettingsToolStripMenuItem
            // 
            this.transferPreviousSettingsToolStripMenuItem.Name = "transferPreviousSettingsToolStripMenuItem";
            this.transferPreviousSettingsToolStripMenuItem.Text = "Transfer previous settings";
            this.transferPreviousSettingsToolStripMenuItem.Click += new System.EventHandler(this.transferPreviousSettingsToolStripMenuItem_Click);
            // 
            // currentServerActivityToolStripMenuItem
            // 
            this.currentServerActivityToolStripMenuItem.Name = "currentServerActivityToolStripMenuItem";
            this.currentServerActivityToolStripMenuItem.Text = "Current activity on server ...";
            this.currentServerActivityToolStripMenuItem.Click += new System.EventHandler(this.currentServerActivityToolStripMenuItem_Click);
            // 
            // dataToolStripMenuItem
            // 
            this.dataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.exportCsvToolStripMenuItem,
            this.backupDatabaseToolStripMenuItem,
            this.archiveToolStripMenuItem,
            this.restoreFromLogToolStripMenuItem});
            this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            this.dataToolStripMenuItem.Text = "Data";
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importRisToolStripMenuItem,
            this.importWizardToolStripMenuItem});
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Text = "Import";
            // 
            // importRisToolStripMenuItem
            // 
            this.importRisToolStripMenuItem.Name = "importRisToolStripMenuItem";
            this.importRisToolStripMenuItem.Text = "RIS text file ...";
            this.importRisToolStripMenuItem.Click += new System.EventHandler(this.importRisToolStripMenuItem_Click);
            // 
            // importWizardToolStripMenuItem
            // 
            this.importWizardToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.keywordTypeImportToolStripMenuItem,
            this.periodicalImportToolStripMenuItem,
            this.referenceImportToolStripMenuItem});
            this.importWizardToolStripMenuItem.Name = "importWizardToolStripMenuItem";
            this.importWizardToolStripMenuItem.Text = "Import wizard";
            // 
            // keywordTypeImportToolStripMenuItem
            // 
            this.keywordTypeImportToolStripMenuItem.Name = "keywordTypeImportToolStripMenuItem";
            this.keywordTypeImportToolStripMenuItem.Text = "Keyword types ...";
            this.keywordTypeImportToolStripMenuItem.Click += new System.EventHandler(this.keywordTypeImportToolStripMenuItem_Click);
            // 
            // periodicalImportToolStripMenuItem
            // 
            this.periodicalImportToolStripMenuItem.Name = "periodicalImportToolStripMenuItem";
            this.periodicalImportToolStripMenuItem.Text = "Periodicals ...";
            this.periodicalImportToolStripMenuItem.Click += new System.EventHandler(this.periodicalImportToolStripMenuItem_Click);
            // 
            // referenceImportToolStripMenuItem
            // 
            this.referenceImportToolStripMenuItem.Name = "referenceImportToolStripMenuItem";
            this.referenceImportToolStripMenuItem.Text = "References ...";
            this.referenceImportToolStripMenuItem.Click += new System.EventHandler(this.referenceImportToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Text = "Export ...";
            // 
            // exportCsvToolStripMenuItem
            // 
            this.exportCsvToolStripMenuItem.Name = "exportCsvToolStripMenuItem";
            this.exportCsvToolStripMenuItem.Text = "Export CSV ...";
            // 
            // backupDatabaseToolStripMenuItem
            // 
            this.backupDatabaseToolStripMenuItem.Name = "backupDatabaseToolStripMenuItem";
            this.backupDatabaseToolStripMenuItem.Text = "Backup database ...";
            this.backupDatabaseToolStripMenuItem.Click += new System.EventHandler(this.backupDatabaseToolStripMenuItem_Click);
            // 
            // archiveToolStripMenuItem
            // 
            this.archiveToolStripMenuItem.Name = "archiveToolStripMenuItem";
            this.archiveToolStripMenuItem.Text = "Archive";
            // 
            // restoreFromLogToolStripMenuItem
            // 
            this.restoreFromLogToolStripMenuItem.Name = "restoreFromLogToolStripMenuItem";
            this.restoreFromLogToolStripMenuItem.Text = "Restore from log";
            // 
            // administrationToolStripMenuItem
            // 
            this.administrationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gridToolStripMenuItem});
            this.administrationToolStripMenuItem.Name = "administrationToolStripMenuItem";
            this.administrationToolStripMenuItem.Text = "Administration";
            // 
            // gridToolStripMenuItem
            // 
            this.gridToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tableEditorsToolStripMenuItem});
            this.gridToolStripMenuItem.Name = "gridToolStripMenuItem";
            this.gridToolStripMenuItem.Text = "Grid";
            // 
            // tableEditorsToolStripMenuItem
            // 
            this.tableEditorsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.authorToolStripMenuItem,
            this.referenceToolStripMenuItem,
            this.periodicalToolStripMenuItem,
            this.keywordTypeToolStripMenuItem});
            this.tableEditorsToolStripMenuItem.Name = "tableEditorsToolStripMenuItem";
            this.tableEditorsToolStripMenuItem.Text = "Table editors";
            // 
            // authorToolStripMenuItem
            // 
            this.authorToolStripMenuItem.Name = "authorToolStripMenuItem";
            this.authorToolStripMenuItem.Text = "Authors ...";
            this.authorToolStripMenuItem.Click += new System.EventHandler(this.authorToolStripMenuItem_Click);
            // 
            // referenceToolStripMenuItem
            // 
            this.referenceToolStripMenuItem.Name = "referenceToolStripMenuItem";
            this.referenceToolStripMenuItem.Text = "References ...";
            this.referenceToolStripMenuItem.Click += new System.EventHandler(this.referenceToolStripMenuItem_Click);
            // 
            // periodicalToolStripMenuItem
            // 
            this.periodicalToolStripMenuItem.Name = "periodicalToolStripMenuItem";
            this.periodicalToolStripMenuItem.Text = "Periodicals ...";
            this.periodicalToolStripMenuItem.Click += new System.EventHandler(this.periodicalToolStripMenuItem_Click);
            // 
            // keywordTypeToolStripMenuItem
            // 
            this.keywordTypeToolStripMenuItem.Name = "keywordTypeToolStripMenuItem";
            this.keywordTypeToolStripMenuItem.Text = "Keyword types ...";
            this.keywordTypeToolStripMenuItem.Click += new System.EventHandler(this.keywordTypeToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.askOnExitToolStripMenuItem,
            this.errorLogToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "?";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "About ...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // askOnExitToolStripMenuItem
            // 
            this.askOnExitToolStripMenuItem.Name = "askOnExitToolStripMenuItem";
            this.askOnExitToolStripMenuItem.Text = "Ask on exit";
            this.askOnExitToolStripMenuItem.CheckOnClick = true;
            this.askOnExitToolStripMenuItem.Click += new System.EventHandler(this.askOnExitToolStripMenuItem_Click);
            // 
            // errorLogToolStripMenuItem
            // 
            this.errorLogToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.keepErrorLogToolStripMenuItem,
            this.clearErrorLogAtProgramStartToolStripMenuItem,
            this.clearErrorLogToolStripMenuItem});
            this.errorLogToolStripMenuItem.Name = "errorLogToolStripMenuItem";
            this.errorLogToolStripMenuItem.Text = "Error log";
            // 
            // keepErrorLogToolStripMenuItem
            // 
            this.keepErrorLogToolStripMenuItem.Name = "keepErrorLogToolStripMenuItem";
            this.keepErrorLogToolStripMenuItem.Text = "Keep error log";
            this.keepErrorLogToolStripMenuItem.CheckOnClick = true;
        }

        /// <summary>
        /// The query panel beside the reference panel, its header and title area, and the data sources.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 27);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Panel1.Controls.Add(this.userControlQueryList);
            this.splitContainerMain.Panel2.Controls.Add(this.groupBoxReference);
            this.splitContainerMain.Size = new System.Drawing.Size(1034, 667);
            this.splitContainerMain.SplitterDistance = 300;
            this.splitContainerMain.TabIndex = 2;
            // 
            // userControlQueryList
            // 
            this.userControlQueryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlQueryList.Name = "userControlQueryList";
            this.userControlQueryList.QueryDisplayColumns = new DiversityWorkbench.UserControls.QueryDisplayColumn[] {
            new DiversityWorkbench.UserControls.QueryDisplayColumn("Title", "ReferenceTitle", "Title", "Title", "RefID"),
            new DiversityWorkbench.UserControls.QueryDisplayColumn("Description", "ReferenceTitle", "RefDescription_Cache", "RefDescription_Cache", "RefID")};
            this.userControlQueryList.TabIndex = 0;
            // 
            // groupBoxReference
            // 
            this.groupBoxReference.Controls.Add(this.splitContainerData);
            this.groupBoxReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxReference.Name = "groupBoxReference";
            this.groupBoxReference.TabIndex = 0;
            this.groupBoxReference.TabStop = false;
            this.groupBoxReference.Text = "Reference";
            // 
            // splitContainerData
            // 
            this.splitContainerData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerData.Name = "splitContainerData";
            this.splitContainerData.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerData.Panel1.Controls.Add(this.tableLayoutPanelReferenceTitle);
            this.splitContainerData.Panel1.Controls.Add(this.tableLayoutPanelHeader);
            this.splitContainerData.Panel2.Controls.Add(this.tabControlReferenceDetails);
            this.splitContainerData.SplitterDistance = 330;
            this.splitContainerData.TabIndex = 0;
            // 
            // tableLayoutPanelHeader
            // 
            this.tableLayoutPanelHeader.ColumnCount = 1;
            this.tableLayoutPanelHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHeader.Controls.Add(this.panelRefURI, 0, 0);
            this.tableLayoutPanelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelHeader.Name = "tableLayoutPanelHeader";
            this.tableLayoutPanelHeader.RowCount = 1;
            this.tableLayoutPanelHeader.Size = new System.Drawing.Size(728, 26);
            this.tableLayoutPanelHeader.TabIndex = 0;
            // 
            // panelRefURI
            // 
            this.panelRefURI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRefURI.Name = "panelRefURI";
            this.panelRefURI.TabIndex = 0;
            // 
            // tableLayoutPanelReferenceTitle
            // 
            this.tableLayoutPanelReferenceTitle.ColumnCount = 2;
            this.tableLayoutPanelReferenceTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanelReferenceTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelReferenceTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelReferenceTitle.Name = "tableLayoutPanelReferenceTitle";
            this.tableLayoutPanelReferenceTitle.TabIndex = 1;
            // 
            // dataSetReference
            // 
            this.dataSetReference.DataSetName = "DataSetReference";
            this.dataSetReference.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // referenceTitleBindingSource
            // 
            this.referenceTitleBindingSource.DataMember = "ReferenceTitle";
            this.referenceTitleBindingSource.DataSource = this.dataSetReference;
            // 
            // refTypeEnumBindingSource
            // 
            this.refTypeEnumBindingSource.DataMember = "Ref_Type_Enum";
            this.refTypeEnumBindingSource.DataSource = this.dataSetReference;
            // 
            // referenceTitleSourceBindingSource
            // 
            this.referenceTitleSourceBindingSource.DataMember = "ReferenceTitle";
            this.referenceTitleSourceBindingSource.DataSource = this.dataSetReference;
            // 
            // referenceTitleReplacementBindingSource
            // 
            this.referenceTitleReplacementBindingSource.DataMember = "ReferenceTitle";
            this.referenceTitleReplacementBindingSource.DataSource = this.dataSetReference;
            // 
            // workbenchISOLanguageEnumBindingSource
            // 
            this.workbenchISOLanguageEnumBindingSource.DataMember = "WorkbenchISO_Language_Enum";
            this.workbenchISOLanguageEnumBindingSource.DataSource = this.dataSetReference;
            // 
            // referenceRelatorBindingSource
            // 
            this.referenceRelatorBindingSource.DataMember = "ReferenceRelator";
            this.referenceRelatorBindingSource.DataSource = this.dataSetReference;
            // 
            // refRelatorRoleEnumBindingSource
            // 
            this.refRelatorRoleEnumBindingSource.DataMember = "Ref_RelatorRole_Enum";
            this.refRelatorRoleEnumBindingSource.DataSource = this.dataSetReference;
            // 
            // referenceDescriptorBindingSource
            // 
            this.referenceDescriptorBindingSource.DataMember = "ReferenceDescriptor";
            this.referenceDescriptorBindingSource.DataSource = this.dataSetReference;
            // 
            // referenceDescriptorElementBindingSource
            // 
            this.referenceDescriptorElementBindingSource.DataMember = "ReferenceDescriptorElement";
            this.referenceDescriptorElementBindingSource.DataSource = this.dataSetReference;
            // 
            // referencePrivateDescriptorBindingSource
            // 
            this.referencePrivateDescriptorBindingSource.DataMember = "ReferencePrivateDescriptor";
            this.referencePrivateDescriptorBindingSource.DataSource = this.dataSetReference;
            // 
            // referencePrivateDescriptorElementBindingSource
            // 
            this.referencePrivateDescriptorElementBindingSource.DataMember = "ReferencePrivateDescriptorElement";
            this.referencePrivateDescriptorElementBindingSource.DataSource = this.dataSetReference;
            // 
            // referenceNoteBindingSource
            // 
            this.referenceNoteBindingSource.DataMember = "ReferenceNote";
            this.referenceNoteBindingSource.DataSource = this.dataSetReference;
            // 
            // referencePrivateNoteBindingSource
            // 
            this.referencePrivateNoteBindingSource.DataMember = "ReferencePrivateNote";
            this.referencePrivateNoteBindingSource.DataSource = this.dataSetReference;
            // 
            // referenceAvailabilityBindingSource
            // 
            this.referenceAvailabilityBindingSource.DataMember = "ReferenceAvailability";
            this.referenceAvailabilityBindingSource.DataSource = this.dataSetReference;
            // 
            // refAvailabilityReprintStatusEnumBindingSource
            // 
            this.refAvailabilityReprintStatusEnumBindingSource.DataMember = "Ref_AvailabilityReprintStatus_Enum";
            this.refAvailabilityReprintStatusEnumBindingSource.DataSource = this.dataSetReference;
            // 
            // projectListBindingSource
            // 
            this.projectListBindingSource.DataMember = "ProjectList";
            this.projectListBindingSource.DataSource = this.dataSetReference;
            // 
            // projectListNoAccessBindingSource
            // 
            this.projectListNoAccessBindingSource.DataMember = "ProjectListNoAccess";
            this.projectListNoAccessBindingSource.DataSource = this.dataSetReference;
        }

        /// <summary>
        /// The details of a reference: the tabs of authors, keywords, markers, abstracts, notes, availability and projects.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // tabControlReferenceDetails
            // 
            this.tabControlReferenceDetails.Controls.Add(this.tabPageAuthors);
            this.tabControlReferenceDetails.Controls.Add(this.tabPageDescriptors);
            this.tabControlReferenceDetails.Controls.Add(this.tabPageMarker);
            this.tabControlReferenceDetails.Controls.Add(this.tabPageAbstracts);
            this.tabControlReferenceDetails.Controls.Add(this.tabPageNotes);
            this.tabControlReferenceDetails.Controls.Add(this.tabPageAvailability);
            this.tabControlReferenceDetails.Controls.Add(this.tabPageProjects);
            this.tabControlReferenceDetails.Controls.Add(this.tabPageImages);
            this.tabControlReferenceDetails.Controls.Add(this.tabPageWeb);
            this.tabControlReferenceDetails.Controls.Add(this.tabPagePdf);
            this.tabControlReferenceDetails.Controls.Add(this.tabPageText);
            this.tabControlReferenceDetails.Controls.Add(this.tabPageRelated);
            this.tabControlReferenceDetails.Controls.Add(this.tabPageHierarchy);
            this.tabControlReferenceDetails.Controls.Add(this.tabPageBackLinks);
            this.tabControlReferenceDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlReferenceDetails.Name = "tabControlReferenceDetails";
            this.tabControlReferenceDetails.SelectedIndex = 0;
            this.tabControlReferenceDetails.TabIndex = 0;
            // 
            // tabPageAuthors
            // 
            this.tabPageAuthors.Controls.Add(this.splitContainerRelators);
            this.tabPageAuthors.Name = "tabPageAuthors";
            this.tabPageAuthors.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAuthors.Text = "Authors";
            this.tabPageAuthors.UseVisualStyleBackColor = true;
            // 
            // splitContainerRelators
            // 
            this.splitContainerRelators.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerRelators.Name = "splitContainerRelators";
            this.splitContainerRelators.Panel1.Controls.Add(this.toolStripRelator);
            this.splitContainerRelators.Panel2.Controls.Add(this.tableLayoutPanelRelator);
            this.splitContainerRelators.SplitterDistance = 200;
            // 
            // toolStripRelator
            // 
            this.toolStripRelator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripRelator.Name = "toolStripRelator";
            // 
            // tableLayoutPanelRelator
            // 
            this.tableLayoutPanelRelator.ColumnCount = 2;
            this.tableLayoutPanelRelator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRelator.Name = "tableLayoutPanelRelator";
            // 
            // tabPageDescriptors
            // 
            this.tabPageDescriptors.Controls.Add(this.splitContainerKeywords);
            this.tabPageDescriptors.Name = "tabPageDescriptors";
            this.tabPageDescriptors.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDescriptors.Text = "Keywords";
            this.tabPageDescriptors.UseVisualStyleBackColor = true;
            // 
            // splitContainerKeywords
            // 
            this.splitContainerKeywords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerKeywords.Name = "splitContainerKeywords";
            this.splitContainerKeywords.Panel1.Controls.Add(this.toolStripKeywords);
            this.splitContainerKeywords.Panel2.Controls.Add(this.tableLayoutPanelKeywords);
            this.splitContainerKeywords.SplitterDistance = 200;
            // 
            // toolStripKeywords
            // 
            this.toolStripKeywords.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripKeywords.Name = "toolStripKeywords";
            // 
            // tableLayoutPanelKeywords
            // 
            this.tableLayoutPanelKeywords.ColumnCount = 2;
            this.tableLayoutPanelKeywords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelKeywords.Name = "tableLayoutPanelKeywords";
            // 
            // tabPageMarker
            // 
            this.tabPageMarker.Controls.Add(this.splitContainerMarker);
            this.tabPageMarker.Name = "tabPageMarker";
            this.tabPageMarker.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMarker.Text = "Markers";
            this.tabPageMarker.UseVisualStyleBackColor = true;
            // 
            // splitContainerMarker
            // 
            this.splitContainerMarker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMarker.Name = "splitContainerMarker";
            this.splitContainerMarker.Panel1.Controls.Add(this.toolStripPrivateDescriptor);
            this.splitContainerMarker.Panel2.Controls.Add(this.tableLayoutPanelPrivateDescriptor);
            this.splitContainerMarker.SplitterDistance = 200;
            // 
            // toolStripPrivateDescriptor
            // 
            this.toolStripPrivateDescriptor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripPrivateDescriptor.Name = "toolStripPrivateDescriptor";
            // 
            // tableLayoutPanelPrivateDescriptor
            // 
            this.tableLayoutPanelPrivateDescriptor.ColumnCount = 2;
            this.tableLayoutPanelPrivateDescriptor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrivateDescriptor.Name = "tableLayoutPanelPrivateDescriptor";
            // 
            // tabPageAbstracts
            // 
            this.tabPageAbstracts.Controls.Add(this.splitContainerAbstracts);
            this.tabPageAbstracts.Name = "tabPageAbstracts";
            this.tabPageAbstracts.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAbstracts.Text = "Abstracts";
            this.tabPageAbstracts.UseVisualStyleBackColor = true;
            // 
            // splitContainerAbstracts
            // 
            this.splitContainerAbstracts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerAbstracts.Name = "splitContainerAbstracts";
            this.splitContainerAbstracts.Panel1.Controls.Add(this.toolStripNote);
            this.splitContainerAbstracts.Panel2.Controls.Add(this.tableLayoutPanelNote);
            this.splitContainerAbstracts.SplitterDistance = 200;
            // 
            // toolStripNote
            // 
            this.toolStripNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripNote.Name = "toolStripNote";
            // 
            // tableLayoutPanelNote
            // 
            this.tableLayoutPanelNote.ColumnCount = 2;
            this.tableLayoutPanelNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelNote.Name = "tableLayoutPanelNote";
            // 
            // tabPageNotes
            // 
            this.tabPageNotes.Name = "tabPageNotes";
            this.tabPageNotes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNotes.Text = "Notes";
            this.tabPageNotes.UseVisualStyleBackColor = true;
            // 
            // tabPageAvailability
            // 
            this.tabPageAvailability.Controls.Add(this.splitContainerAvailability);
            this.tabPageAvailability.Name = "tabPageAvailability";
            this.tabPageAvailability.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAvailability.Text = "Availability";
            this.tabPageAvailability.UseVisualStyleBackColor = true;
            // 
            // splitContainerAvailability
            // 
            this.splitContainerAvailability.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerAvailability.Name = "splitContainerAvailability";
            this.splitContainerAvailability.Panel1.Controls.Add(this.toolStripAvailability);
            this.splitContainerAvailability.Panel2.Controls.Add(this.tableLayoutPanelAvailability);
            this.splitContainerAvailability.SplitterDistance = 200;
            // 
            // toolStripAvailability
            // 
            this.toolStripAvailability.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripAvailability.Name = "toolStripAvailability";
            // 
            // tableLayoutPanelAvailability
            // 
            this.tableLayoutPanelAvailability.ColumnCount = 2;
            this.tableLayoutPanelAvailability.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAvailability.Name = "tableLayoutPanelAvailability";
            // 
            // tabPageProjects
            // 
            this.tabPageProjects.Controls.Add(this.toolStripProjects);
            this.tabPageProjects.Name = "tabPageProjects";
            this.tabPageProjects.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProjects.Text = "Projects";
            this.tabPageProjects.UseVisualStyleBackColor = true;
            // 
            // toolStripProjects
            // 
            this.toolStripProjects.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStripProjects.Name = "toolStripProjects";
        }

        /// <summary>
        /// The tabs of the links (images, web, PDF, full text, related), the hierarchy and the back links.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // 
            // tabPageImages
            // 
            this.tabPageImages.Controls.Add(this.splitContainerImages);
            this.tabPageImages.Name = "tabPageImages";
            this.tabPageImages.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageImages.Text = "Images";
            this.tabPageImages.UseVisualStyleBackColor = true;
            // 
            // splitContainerImages
            // 
            this.splitContainerImages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerImages.Name = "splitContainerImages";
            this.splitContainerImages.Panel1.Controls.Add(this.toolStripImages);
            this.splitContainerImages.SplitterDistance = 200;
            // 
            // toolStripImages
            // 
            this.toolStripImages.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripImages.Name = "toolStripImages";
            // 
            // tabPageWeb
            // 
            this.tabPageWeb.Controls.Add(this.splitContainerWeblinks);
            this.tabPageWeb.Name = "tabPageWeb";
            this.tabPageWeb.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWeb.Text = "Web";
            this.tabPageWeb.UseVisualStyleBackColor = true;
            // 
            // splitContainerWeblinks
            // 
            this.splitContainerWeblinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerWeblinks.Name = "splitContainerWeblinks";
            this.splitContainerWeblinks.Panel1.Controls.Add(this.toolStripWeblinks);
            this.splitContainerWeblinks.SplitterDistance = 200;
            // 
            // toolStripWeblinks
            // 
            this.toolStripWeblinks.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripWeblinks.Name = "toolStripWeblinks";
            // 
            // tabPagePdf
            // 
            this.tabPagePdf.Controls.Add(this.splitContainerPDF);
            this.tabPagePdf.Name = "tabPagePdf";
            this.tabPagePdf.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePdf.Text = "PDF";
            this.tabPagePdf.UseVisualStyleBackColor = true;
            // 
            // splitContainerPDF
            // 
            this.splitContainerPDF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerPDF.Name = "splitContainerPDF";
            this.splitContainerPDF.Panel1.Controls.Add(this.toolStripPDF);
            this.splitContainerPDF.SplitterDistance = 200;
            // 
            // toolStripPDF
            // 
            this.toolStripPDF.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripPDF.Name = "toolStripPDF";
            // 
            // tabPageText
            // 
            this.tabPageText.Controls.Add(this.splitContainerFullText);
            this.tabPageText.Name = "tabPageText";
            this.tabPageText.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageText.Text = "Full text";
            this.tabPageText.UseVisualStyleBackColor = true;
            // 
            // splitContainerFullText
            // 
            this.splitContainerFullText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerFullText.Name = "splitContainerFullText";
            this.splitContainerFullText.Panel1.Controls.Add(this.toolStripFullText);
            this.splitContainerFullText.SplitterDistance = 200;
            // 
            // toolStripFullText
            // 
            this.toolStripFullText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripFullText.Name = "toolStripFullText";
            // 
            // tabPageRelated
            // 
            this.tabPageRelated.Controls.Add(this.splitContainerRelatedLinks);
            this.tabPageRelated.Name = "tabPageRelated";
            this.tabPageRelated.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRelated.Text = "Related";
            this.tabPageRelated.UseVisualStyleBackColor = true;
            // 
            // splitContainerRelatedLinks
            // 
            this.splitContainerRelatedLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerRelatedLinks.Name = "splitContainerRelatedLinks";
            this.splitContainerRelatedLinks.Panel1.Controls.Add(this.toolStripRelatedLinks);
            this.splitContainerRelatedLinks.SplitterDistance = 200;
            // 
            // toolStripRelatedLinks
            // 
            this.toolStripRelatedLinks.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripRelatedLinks.Name = "toolStripRelatedLinks";
            // 
            // tabPageHierarchy
            // 
            this.tabPageHierarchy.Controls.Add(this.tableLayoutPanelHierarchy);
            this.tabPageHierarchy.Controls.Add(this.toolStripHierarchy);
            this.tabPageHierarchy.Name = "tabPageHierarchy";
            this.tabPageHierarchy.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHierarchy.Text = "Hierarchy";
            this.tabPageHierarchy.UseVisualStyleBackColor = true;
            // 
            // toolStripHierarchy
            // 
            this.toolStripHierarchy.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStripHierarchy.Name = "toolStripHierarchy";
            // 
            // tableLayoutPanelHierarchy
            // 
            this.tableLayoutPanelHierarchy.ColumnCount = 2;
            this.tableLayoutPanelHierarchy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelHierarchy.Name = "tableLayoutPanelHierarchy";
            // 
            // tabPageBackLinks
            // 
            this.tabPageBackLinks.Controls.Add(this.tableLayoutPanelBackLinks);
            this.tabPageBackLinks.Name = "tabPageBackLinks";
            this.tabPageBackLinks.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBackLinks.Text = "Back links";
            this.tabPageBackLinks.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelBackLinks
            // 
            this.tableLayoutPanelBackLinks.ColumnCount = 2;
            this.tableLayoutPanelBackLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBackLinks.Name = "tableLayoutPanelBackLinks";
        }

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem databaseMenuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem databaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reconnectToDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moduleConnectionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem timeoutForDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transferPreviousSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem currentServerActivityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importRisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importWizardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keywordTypeImportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem periodicalImportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem referenceImportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportCsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem archiveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreFromLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem administrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gridToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tableEditorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem authorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem referenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem periodicalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keywordTypeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem askOnExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem errorLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keepErrorLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearErrorLogAtProgramStartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearErrorLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateClientToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxReadOnly;
        private System.Windows.Forms.HelpProvider helpProviderDiversityReferences;
        private System.Windows.Forms.ImageList imageListImport;
        private DiversityWorkbench.UserControls.UserControlDialogPanel userControlDialogPanel;
        private DiversityWorkbench.UserControls.UserControlQueryList userControlQueryList;
        private System.Windows.Forms.GroupBox groupBoxReference;
        private System.Windows.Forms.Panel panelRefURI;
        private System.Windows.Forms.TabControl tabControlReferenceDetails;
        private DiversityReferences.DataSetReference dataSetReference;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.SplitContainer splitContainerData;
        private System.Windows.Forms.SplitContainer splitContainerRelators;
        private System.Windows.Forms.SplitContainer splitContainerKeywords;
        private System.Windows.Forms.SplitContainer splitContainerMarker;
        private System.Windows.Forms.SplitContainer splitContainerAbstracts;
        private System.Windows.Forms.SplitContainer splitContainerAvailability;
        private System.Windows.Forms.SplitContainer splitContainerImages;
        private System.Windows.Forms.SplitContainer splitContainerWeblinks;
        private System.Windows.Forms.SplitContainer splitContainerPDF;
        private System.Windows.Forms.SplitContainer splitContainerFullText;
        private System.Windows.Forms.SplitContainer splitContainerRelatedLinks;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelReferenceTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHeader;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRelator;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKeywords;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrivateDescriptor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNote;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAvailability;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHierarchy;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBackLinks;
        private System.Windows.Forms.ToolStrip toolStripRelator;
        private System.Windows.Forms.ToolStrip toolStripKeywords;
        private System.Windows.Forms.ToolStrip toolStripPrivateDescriptor;
        private System.Windows.Forms.ToolStrip toolStripNote;
        private System.Windows.Forms.ToolStrip toolStripAvailability;
        private System.Windows.Forms.ToolStrip toolStripProjects;
        private System.Windows.Forms.ToolStrip toolStripImages;
        private System.Windows.Forms.ToolStrip toolStripWeblinks;
        private System.Windows.Forms.ToolStrip toolStripPDF;
        private System.Windows.Forms.ToolStrip toolStripFullText;
        private System.Windows.Forms.ToolStrip toolStripRelatedLinks;
        private System.Windows.Forms.ToolStrip toolStripHierarchy;
        private System.Windows.Forms.TabPage tabPageAuthors;
        private System.Windows.Forms.TabPage tabPageDescriptors;
        private System.Windows.Forms.TabPage tabPageMarker;
        private System.Windows.Forms.TabPage tabPageAbstracts;
        private System.Windows.Forms.TabPage tabPageNotes;
        private System.Windows.Forms.TabPage tabPageAvailability;
        private System.Windows.Forms.TabPage tabPageProjects;
        private System.Windows.Forms.TabPage tabPageImages;
        private System.Windows.Forms.TabPage tabPageWeb;
        private System.Windows.Forms.TabPage tabPagePdf;
        private System.Windows.Forms.TabPage tabPageText;
        private System.Windows.Forms.TabPage tabPageRelated;
        private System.Windows.Forms.TabPage tabPageHierarchy;
        private System.Windows.Forms.TabPage tabPageBackLinks;
        private System.Windows.Forms.BindingSource referenceTitleBindingSource;
        private System.Windows.Forms.BindingSource refTypeEnumBindingSource;
        private System.Windows.Forms.BindingSource referenceTitleSourceBindingSource;
        private System.Windows.Forms.BindingSource referenceTitleReplacementBindingSource;
        private System.Windows.Forms.BindingSource workbenchISOLanguageEnumBindingSource;
        private System.Windows.Forms.BindingSource referenceRelatorBindingSource;
        private System.Windows.Forms.BindingSource refRelatorRoleEnumBindingSource;
        private System.Windows.Forms.BindingSource referenceDescriptorBindingSource;
        private System.Windows.Forms.BindingSource referenceDescriptorElementBindingSource;
        private System.Windows.Forms.BindingSource referencePrivateDescriptorBindingSource;
        private System.Windows.Forms.BindingSource referencePrivateDescriptorElementBindingSource;
        private System.Windows.Forms.BindingSource referenceNoteBindingSource;
        private System.Windows.Forms.BindingSource referencePrivateNoteBindingSource;
        private System.Windows.Forms.BindingSource referenceAvailabilityBindingSource;
        private System.Windows.Forms.BindingSource refAvailabilityReprintStatusEnumBindingSource;
        private System.Windows.Forms.BindingSource projectListBindingSource;
        private System.Windows.Forms.BindingSource projectListNoAccessBindingSource;
    }
}
