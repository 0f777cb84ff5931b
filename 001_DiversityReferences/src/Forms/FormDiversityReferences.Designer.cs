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
        /// The designer code in its sections; InitializeFormAndResumeLayout ends the layout and must run last.
        /// </summary>
        private void InitializeComponent()
        {
            this.CreateControlsAndSuspendLayout();
            this.InitializeMainMenu();
            this.InitializeReferencePanelAndDataSources();
            this.InitializeReferenceDetailTabs();
            this.InitializeLinkAndHierarchyTabs();
            this.InitializeFormAndResumeLayout();
        }

        private void CreateControlsAndSuspendLayout()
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
            this.periodicalsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.referenceTypesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.workbenchISOLanguageEnumKeywordsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.workbenchISOLanguageEnumNoteBindingSource = new System.Windows.Forms.BindingSource(this.components);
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
            this.labelRefID = new System.Windows.Forms.Label();
            this.textBoxRefDescription = new System.Windows.Forms.TextBox();
            this.labelRefType = new System.Windows.Forms.Label();
            this.comboBoxRefType = new System.Windows.Forms.ComboBox();
            this.labelLanguage = new System.Windows.Forms.Label();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.labelDateYear = new System.Windows.Forms.Label();
            this.textBoxDateYear = new System.Windows.Forms.TextBox();
            this.labelDateMonth = new System.Windows.Forms.Label();
            this.textBoxDateMonth = new System.Windows.Forms.TextBox();
            this.labelDateDay = new System.Windows.Forms.Label();
            this.textBoxDateDay = new System.Windows.Forms.TextBox();
            this.labelDateSuppl = new System.Windows.Forms.Label();
            this.textBoxDateSuppl = new System.Windows.Forms.TextBox();
            this.labelSourceTitle = new System.Windows.Forms.Label();
            this.textBoxSourceTitle = new System.Windows.Forms.TextBox();
            this.labelSeriesTitle = new System.Windows.Forms.Label();
            this.textBoxSeriesTitle = new System.Windows.Forms.TextBox();
            this.labelPeriodical = new System.Windows.Forms.Label();
            this.textBoxPeriodical = new System.Windows.Forms.TextBox();
            this.labelVolume = new System.Windows.Forms.Label();
            this.textBoxVolume = new System.Windows.Forms.TextBox();
            this.labelIssue = new System.Windows.Forms.Label();
            this.textBoxIssue = new System.Windows.Forms.TextBox();
            this.labelPages = new System.Windows.Forms.Label();
            this.textBoxPages = new System.Windows.Forms.TextBox();
            this.labelPublisher = new System.Windows.Forms.Label();
            this.textBoxPublisher = new System.Windows.Forms.TextBox();
            this.labelPublPlace = new System.Windows.Forms.Label();
            this.textBoxPublPlace = new System.Windows.Forms.TextBox();
            this.labelEdition = new System.Windows.Forms.Label();
            this.textBoxEdition = new System.Windows.Forms.TextBox();
            this.labelISSN_ISBN = new System.Windows.Forms.Label();
            this.textBoxISSN_ISBN = new System.Windows.Forms.TextBox();
            this.labelDateYear2 = new System.Windows.Forms.Label();
            this.textBoxDateYear2 = new System.Windows.Forms.TextBox();
            this.labelDateMonth2 = new System.Windows.Forms.Label();
            this.textBoxDateMonth2 = new System.Windows.Forms.TextBox();
            this.labelDateDay2 = new System.Windows.Forms.Label();
            this.textBoxDateDay2 = new System.Windows.Forms.TextBox();
            this.labelDateSuppl2 = new System.Windows.Forms.Label();
            this.textBoxDateSuppl2 = new System.Windows.Forms.TextBox();
            this.labelMiscellaneous1 = new System.Windows.Forms.Label();
            this.textBoxMiscellaneous1 = new System.Windows.Forms.TextBox();
            this.labelMiscellaneous2 = new System.Windows.Forms.Label();
            this.textBoxMiscellaneous2 = new System.Windows.Forms.TextBox();
            this.labelMiscellaneous3 = new System.Windows.Forms.Label();
            this.textBoxMiscellaneous3 = new System.Windows.Forms.TextBox();
            this.labelUserDef1 = new System.Windows.Forms.Label();
            this.textBoxUserDef1 = new System.Windows.Forms.TextBox();
            this.labelUserDef2 = new System.Windows.Forms.Label();
            this.textBoxUserDef2 = new System.Windows.Forms.TextBox();
            this.labelUserDef3 = new System.Windows.Forms.Label();
            this.textBoxUserDef3 = new System.Windows.Forms.TextBox();
            this.labelUserDef4 = new System.Windows.Forms.Label();
            this.textBoxUserDef4 = new System.Windows.Forms.TextBox();
            this.labelUserDef5 = new System.Windows.Forms.Label();
            this.textBoxUserDef5 = new System.Windows.Forms.TextBox();
            this.labelCitationText = new System.Windows.Forms.Label();
            this.textBoxCitationText = new System.Windows.Forms.TextBox();
            this.labelCitationFrom = new System.Windows.Forms.Label();
            this.textBoxCitationFrom = new System.Windows.Forms.TextBox();
            this.labelImportedFrom = new System.Windows.Forms.Label();
            this.textBoxImportedFrom = new System.Windows.Forms.TextBox();
            this.labelImportedID = new System.Windows.Forms.Label();
            this.textBoxImportedID = new System.Windows.Forms.TextBox();
            this.labelSourceRefID = new System.Windows.Forms.Label();
            this.textBoxSourceRefID = new System.Windows.Forms.TextBox();
            this.labelReplaceWithRefID = new System.Windows.Forms.Label();
            this.textBoxReplaceWithRefID = new System.Windows.Forms.TextBox();
            this.labelProblem = new System.Windows.Forms.Label();
            this.textBoxProblem = new System.Windows.Forms.TextBox();
            this.labelDuplicateOverride = new System.Windows.Forms.Label();
            this.checkBoxDuplicateOverride = new System.Windows.Forms.CheckBox();
            this.listBoxRelator = new System.Windows.Forms.ListBox();
            this.toolStripButtonRelatorAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRelatorRemove = new System.Windows.Forms.ToolStripButton();
            this.labelRelatorName = new System.Windows.Forms.Label();
            this.textBoxRelatorName = new System.Windows.Forms.TextBox();
            this.labelRelatorRole = new System.Windows.Forms.Label();
            this.comboBoxRelatorRole = new System.Windows.Forms.ComboBox();
            this.labelRelatorSequence = new System.Windows.Forms.Label();
            this.textBoxRelatorSequence = new System.Windows.Forms.TextBox();
            this.labelRelatorAgentURI = new System.Windows.Forms.Label();
            this.textBoxRelatorAgentURI = new System.Windows.Forms.TextBox();
            this.labelRelatorAddress = new System.Windows.Forms.Label();
            this.textBoxRelatorAddress = new System.Windows.Forms.TextBox();
            this.listBoxKeywords = new System.Windows.Forms.ListBox();
            this.toolStripButtonKeywordsAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonKeywordsRemove = new System.Windows.Forms.ToolStripButton();
            this.labelKeywordsElementID = new System.Windows.Forms.Label();
            this.comboBoxKeywordsElementID = new System.Windows.Forms.ComboBox();
            this.labelKeywordsContent = new System.Windows.Forms.Label();
            this.textBoxKeywordsContent = new System.Windows.Forms.TextBox();
            this.labelKeywordsLanguage = new System.Windows.Forms.Label();
            this.comboBoxKeywordsLanguage = new System.Windows.Forms.ComboBox();
            this.listBoxPrivateDescriptor = new System.Windows.Forms.ListBox();
            this.toolStripButtonPrivateDescriptorAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrivateDescriptorRemove = new System.Windows.Forms.ToolStripButton();
            this.labelPrivateDescriptorElementID = new System.Windows.Forms.Label();
            this.comboBoxPrivateDescriptorElementID = new System.Windows.Forms.ComboBox();
            this.labelPrivateDescriptorContent = new System.Windows.Forms.Label();
            this.textBoxPrivateDescriptorContent = new System.Windows.Forms.TextBox();
            this.listBoxNote = new System.Windows.Forms.ListBox();
            this.toolStripButtonNoteAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonNoteRemove = new System.Windows.Forms.ToolStripButton();
            this.labelNoteLanguage = new System.Windows.Forms.Label();
            this.comboBoxNoteLanguage = new System.Windows.Forms.ComboBox();
            this.labelNoteContent = new System.Windows.Forms.Label();
            this.textBoxNoteContent = new System.Windows.Forms.TextBox();
            this.textBoxPrivateNote = new System.Windows.Forms.TextBox();
            this.listBoxAvailability = new System.Windows.Forms.ListBox();
            this.toolStripButtonAvailabilityAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAvailabilityRemove = new System.Windows.Forms.ToolStripButton();
            this.labelAvailabilityAvailability = new System.Windows.Forms.Label();
            this.textBoxAvailabilityAvailability = new System.Windows.Forms.TextBox();
            this.labelAvailabilityReprintStatus = new System.Windows.Forms.Label();
            this.comboBoxAvailabilityReprintStatus = new System.Windows.Forms.ComboBox();
            this.labelAvailabilityRequestDate = new System.Windows.Forms.Label();
            this.textBoxAvailabilityRequestDate = new System.Windows.Forms.TextBox();
            this.labelAvailabilityNotes = new System.Windows.Forms.Label();
            this.textBoxAvailabilityNotes = new System.Windows.Forms.TextBox();
            this.listBoxProjects = new System.Windows.Forms.ListBox();
            this.listBoxProjectsNoAccess = new System.Windows.Forms.ListBox();
            this.toolStripButtonProjectsAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonProjectsRemove = new System.Windows.Forms.ToolStripButton();
            this.listBoxImages = new System.Windows.Forms.ListBox();
            this.toolStripButtonImagesAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonImagesRemove = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonImagesOpen = new System.Windows.Forms.ToolStripButton();
            this.textBoxImages = new System.Windows.Forms.TextBox();
            this.listBoxWeblinks = new System.Windows.Forms.ListBox();
            this.toolStripButtonWeblinksAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWeblinksRemove = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWeblinksOpen = new System.Windows.Forms.ToolStripButton();
            this.textBoxWeblinks = new System.Windows.Forms.TextBox();
            this.listBoxPDF = new System.Windows.Forms.ListBox();
            this.toolStripButtonPDFAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPDFRemove = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPDFOpen = new System.Windows.Forms.ToolStripButton();
            this.textBoxPDF = new System.Windows.Forms.TextBox();
            this.listBoxFullText = new System.Windows.Forms.ListBox();
            this.toolStripButtonFullTextAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFullTextRemove = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFullTextOpen = new System.Windows.Forms.ToolStripButton();
            this.textBoxFullText = new System.Windows.Forms.TextBox();
            this.listBoxRelatedLinks = new System.Windows.Forms.ListBox();
            this.toolStripButtonRelatedLinksAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRelatedLinksRemove = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRelatedLinksOpen = new System.Windows.Forms.ToolStripButton();
            this.textBoxRelatedLinks = new System.Windows.Forms.TextBox();
            this.listBoxHierarchySource = new System.Windows.Forms.ListBox();
            this.listBoxHierarchyParts = new System.Windows.Forms.ListBox();
            this.listBoxBackLinks = new System.Windows.Forms.ListBox();
            this.labelHierarchySource = new System.Windows.Forms.Label();
            this.labelHierarchyParts = new System.Windows.Forms.Label();
            this.labelBackLinks = new System.Windows.Forms.Label();
            this.SuspendLayout();
        }

        /// <summary>
        /// The main menu.
        /// </summary>
        private void InitializeMainMenu()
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
            this.menuStripMain.ShowItemToolTips = true;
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
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // exportCsvToolStripMenuItem
            // 
            this.exportCsvToolStripMenuItem.Name = "exportCsvToolStripMenuItem";
            this.exportCsvToolStripMenuItem.Text = "Export CSV ...";
            this.exportCsvToolStripMenuItem.Click += new System.EventHandler(this.exportCsvToolStripMenuItem_Click);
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
            this.gridToolStripMenuItem,
            this.periodicalsToolStripMenuItem,
            this.referenceTypesToolStripMenuItem});
            this.administrationToolStripMenuItem.Name = "administrationToolStripMenuItem";
            this.administrationToolStripMenuItem.Text = "Administration";
            // 
            // periodicalsToolStripMenuItem
            // 
            this.periodicalsToolStripMenuItem.Name = "periodicalsToolStripMenuItem";
            this.periodicalsToolStripMenuItem.Text = "Periodicals ...";
            this.periodicalsToolStripMenuItem.Click += new System.EventHandler(this.periodicalsToolStripMenuItem_Click);
            // 
            // referenceTypesToolStripMenuItem
            // 
            this.referenceTypesToolStripMenuItem.Name = "referenceTypesToolStripMenuItem";
            this.referenceTypesToolStripMenuItem.Text = "Reference types ...";
            this.referenceTypesToolStripMenuItem.Click += new System.EventHandler(this.referenceTypesToolStripMenuItem_Click);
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
        private void InitializeReferencePanelAndDataSources()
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
            this.workbenchISOLanguageEnumKeywordsBindingSource.DataMember = "WorkbenchISO_Language_Enum";
            this.workbenchISOLanguageEnumKeywordsBindingSource.DataSource = this.dataSetReference;
            this.workbenchISOLanguageEnumNoteBindingSource.DataMember = "WorkbenchISO_Language_Enum";
            this.workbenchISOLanguageEnumNoteBindingSource.DataSource = this.dataSetReference;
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
            this.labelRefID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelRefID.AutoSize = true;
            this.labelRefID.Name = "labelRefID";
            this.labelRefID.Text = "RefID";
            this.textBoxRefDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxRefDescription.Name = "textBoxRefDescription";
            this.textBoxRefDescription.ReadOnly = true;
            this.textBoxRefDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "RefDescription_Cache", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelRefID.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelRefID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "RefID", true));
            this.panelRefURI.Controls.Add(this.textBoxRefDescription);
            this.panelRefURI.Controls.Add(this.labelRefID);
            this.labelRefType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelRefType.AutoSize = true;
            this.labelRefType.Name = "labelRefType";
            this.labelRefType.Text = "Type";
            this.comboBoxRefType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxRefType.DataSource = this.refTypeEnumBindingSource;
            this.comboBoxRefType.DisplayMember = "Label";
            this.comboBoxRefType.ValueMember = "RefType";
            this.comboBoxRefType.Name = "comboBoxRefType";
            this.comboBoxRefType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.referenceTitleBindingSource, "RefType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelLanguage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelLanguage.AutoSize = true;
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Text = "Language";
            this.comboBoxLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxLanguage.DataSource = this.workbenchISOLanguageEnumBindingSource;
            this.comboBoxLanguage.DisplayMember = "Description";
            this.comboBoxLanguage.ValueMember = "Code";
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.referenceTitleBindingSource, "Language", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelTitle.AutoSize = true;
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = "Title";
            this.textBoxTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "Title", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelDateYear.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDateYear.AutoSize = true;
            this.labelDateYear.Name = "labelDateYear";
            this.labelDateYear.Text = "Year";
            this.textBoxDateYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDateYear.Name = "textBoxDateYear";
            this.textBoxDateYear.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "DateYear", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelDateMonth.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDateMonth.AutoSize = true;
            this.labelDateMonth.Name = "labelDateMonth";
            this.labelDateMonth.Text = "Month";
            this.textBoxDateMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDateMonth.Name = "textBoxDateMonth";
            this.textBoxDateMonth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "DateMonth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelDateDay.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDateDay.AutoSize = true;
            this.labelDateDay.Name = "labelDateDay";
            this.labelDateDay.Text = "Day";
            this.textBoxDateDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDateDay.Name = "textBoxDateDay";
            this.textBoxDateDay.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "DateDay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelDateSuppl.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDateSuppl.AutoSize = true;
            this.labelDateSuppl.Name = "labelDateSuppl";
            this.labelDateSuppl.Text = "Date suppl.";
            this.textBoxDateSuppl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDateSuppl.Name = "textBoxDateSuppl";
            this.textBoxDateSuppl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "DateSuppl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelSourceTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelSourceTitle.AutoSize = true;
            this.labelSourceTitle.Name = "labelSourceTitle";
            this.labelSourceTitle.Text = "Source title";
            this.textBoxSourceTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSourceTitle.Name = "textBoxSourceTitle";
            this.textBoxSourceTitle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "SourceTitle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelSeriesTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelSeriesTitle.AutoSize = true;
            this.labelSeriesTitle.Name = "labelSeriesTitle";
            this.labelSeriesTitle.Text = "Series title";
            this.textBoxSeriesTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSeriesTitle.Name = "textBoxSeriesTitle";
            this.textBoxSeriesTitle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "SeriesTitle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelPeriodical.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelPeriodical.AutoSize = true;
            this.labelPeriodical.Name = "labelPeriodical";
            this.labelPeriodical.Text = "Periodical";
            this.textBoxPeriodical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPeriodical.Name = "textBoxPeriodical";
            this.textBoxPeriodical.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "Periodical", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelVolume.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelVolume.AutoSize = true;
            this.labelVolume.Name = "labelVolume";
            this.labelVolume.Text = "Volume";
            this.textBoxVolume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxVolume.Name = "textBoxVolume";
            this.textBoxVolume.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "Volume", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelIssue.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelIssue.AutoSize = true;
            this.labelIssue.Name = "labelIssue";
            this.labelIssue.Text = "Issue";
            this.textBoxIssue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxIssue.Name = "textBoxIssue";
            this.textBoxIssue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "Issue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelPages.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelPages.AutoSize = true;
            this.labelPages.Name = "labelPages";
            this.labelPages.Text = "Pages";
            this.textBoxPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPages.Name = "textBoxPages";
            this.textBoxPages.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "Pages", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelPublisher.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelPublisher.AutoSize = true;
            this.labelPublisher.Name = "labelPublisher";
            this.labelPublisher.Text = "Publisher";
            this.textBoxPublisher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPublisher.Name = "textBoxPublisher";
            this.textBoxPublisher.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "Publisher", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelPublPlace.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelPublPlace.AutoSize = true;
            this.labelPublPlace.Name = "labelPublPlace";
            this.labelPublPlace.Text = "Place";
            this.textBoxPublPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPublPlace.Name = "textBoxPublPlace";
            this.textBoxPublPlace.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "PublPlace", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelEdition.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelEdition.AutoSize = true;
            this.labelEdition.Name = "labelEdition";
            this.labelEdition.Text = "Edition";
            this.textBoxEdition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxEdition.Name = "textBoxEdition";
            this.textBoxEdition.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "Edition", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelISSN_ISBN.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelISSN_ISBN.AutoSize = true;
            this.labelISSN_ISBN.Name = "labelISSN_ISBN";
            this.labelISSN_ISBN.Text = "ISSN/ISBN";
            this.textBoxISSN_ISBN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxISSN_ISBN.Name = "textBoxISSN_ISBN";
            this.textBoxISSN_ISBN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "ISSN_ISBN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelDateYear2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDateYear2.AutoSize = true;
            this.labelDateYear2.Name = "labelDateYear2";
            this.labelDateYear2.Text = "Year 2";
            this.textBoxDateYear2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDateYear2.Name = "textBoxDateYear2";
            this.textBoxDateYear2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "DateYear2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelDateMonth2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDateMonth2.AutoSize = true;
            this.labelDateMonth2.Name = "labelDateMonth2";
            this.labelDateMonth2.Text = "Month 2";
            this.textBoxDateMonth2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDateMonth2.Name = "textBoxDateMonth2";
            this.textBoxDateMonth2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "DateMonth2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelDateDay2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDateDay2.AutoSize = true;
            this.labelDateDay2.Name = "labelDateDay2";
            this.labelDateDay2.Text = "Day 2";
            this.textBoxDateDay2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDateDay2.Name = "textBoxDateDay2";
            this.textBoxDateDay2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "DateDay2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelDateSuppl2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDateSuppl2.AutoSize = true;
            this.labelDateSuppl2.Name = "labelDateSuppl2";
            this.labelDateSuppl2.Text = "Date suppl. 2";
            this.textBoxDateSuppl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDateSuppl2.Name = "textBoxDateSuppl2";
            this.textBoxDateSuppl2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "DateSuppl2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelMiscellaneous1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelMiscellaneous1.AutoSize = true;
            this.labelMiscellaneous1.Name = "labelMiscellaneous1";
            this.labelMiscellaneous1.Text = "Misc. 1";
            this.textBoxMiscellaneous1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMiscellaneous1.Name = "textBoxMiscellaneous1";
            this.textBoxMiscellaneous1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "Miscellaneous1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelMiscellaneous2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelMiscellaneous2.AutoSize = true;
            this.labelMiscellaneous2.Name = "labelMiscellaneous2";
            this.labelMiscellaneous2.Text = "Misc. 2";
            this.textBoxMiscellaneous2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMiscellaneous2.Name = "textBoxMiscellaneous2";
            this.textBoxMiscellaneous2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "Miscellaneous2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelMiscellaneous3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelMiscellaneous3.AutoSize = true;
            this.labelMiscellaneous3.Name = "labelMiscellaneous3";
            this.labelMiscellaneous3.Text = "Misc. 3";
            this.textBoxMiscellaneous3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMiscellaneous3.Name = "textBoxMiscellaneous3";
            this.textBoxMiscellaneous3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "Miscellaneous3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelUserDef1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelUserDef1.AutoSize = true;
            this.labelUserDef1.Name = "labelUserDef1";
            this.labelUserDef1.Text = "User def. 1";
            this.textBoxUserDef1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxUserDef1.Name = "textBoxUserDef1";
            this.textBoxUserDef1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "UserDef1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelUserDef2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelUserDef2.AutoSize = true;
            this.labelUserDef2.Name = "labelUserDef2";
            this.labelUserDef2.Text = "User def. 2";
            this.textBoxUserDef2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxUserDef2.Name = "textBoxUserDef2";
            this.textBoxUserDef2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "UserDef2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelUserDef3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelUserDef3.AutoSize = true;
            this.labelUserDef3.Name = "labelUserDef3";
            this.labelUserDef3.Text = "User def. 3";
            this.textBoxUserDef3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxUserDef3.Name = "textBoxUserDef3";
            this.textBoxUserDef3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "UserDef3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelUserDef4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelUserDef4.AutoSize = true;
            this.labelUserDef4.Name = "labelUserDef4";
            this.labelUserDef4.Text = "User def. 4";
            this.textBoxUserDef4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxUserDef4.Name = "textBoxUserDef4";
            this.textBoxUserDef4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "UserDef4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelUserDef5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelUserDef5.AutoSize = true;
            this.labelUserDef5.Name = "labelUserDef5";
            this.labelUserDef5.Text = "User def. 5";
            this.textBoxUserDef5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxUserDef5.Name = "textBoxUserDef5";
            this.textBoxUserDef5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "UserDef5", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelCitationText.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelCitationText.AutoSize = true;
            this.labelCitationText.Name = "labelCitationText";
            this.labelCitationText.Text = "Citation";
            this.textBoxCitationText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxCitationText.Name = "textBoxCitationText";
            this.textBoxCitationText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "CitationText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelCitationFrom.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelCitationFrom.AutoSize = true;
            this.labelCitationFrom.Name = "labelCitationFrom";
            this.labelCitationFrom.Text = "Citation from";
            this.textBoxCitationFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxCitationFrom.Name = "textBoxCitationFrom";
            this.textBoxCitationFrom.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "CitationFrom", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelImportedFrom.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelImportedFrom.AutoSize = true;
            this.labelImportedFrom.Name = "labelImportedFrom";
            this.labelImportedFrom.Text = "Imported from";
            this.textBoxImportedFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxImportedFrom.Name = "textBoxImportedFrom";
            this.textBoxImportedFrom.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "ImportedFrom", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelImportedID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelImportedID.AutoSize = true;
            this.labelImportedID.Name = "labelImportedID";
            this.labelImportedID.Text = "Imported ID";
            this.textBoxImportedID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxImportedID.Name = "textBoxImportedID";
            this.textBoxImportedID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "ImportedID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelSourceRefID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelSourceRefID.AutoSize = true;
            this.labelSourceRefID.Name = "labelSourceRefID";
            this.labelSourceRefID.Text = "Source RefID";
            this.textBoxSourceRefID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSourceRefID.Name = "textBoxSourceRefID";
            this.textBoxSourceRefID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "SourceRefID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelReplaceWithRefID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelReplaceWithRefID.AutoSize = true;
            this.labelReplaceWithRefID.Name = "labelReplaceWithRefID";
            this.labelReplaceWithRefID.Text = "Replaced by";
            this.textBoxReplaceWithRefID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxReplaceWithRefID.Name = "textBoxReplaceWithRefID";
            this.textBoxReplaceWithRefID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "ReplaceWithRefID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelProblem.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelProblem.AutoSize = true;
            this.labelProblem.Name = "labelProblem";
            this.labelProblem.Text = "Problem";
            this.textBoxProblem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxProblem.Name = "textBoxProblem";
            this.textBoxProblem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "Problem", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelDuplicateOverride.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDuplicateOverride.AutoSize = true;
            this.labelDuplicateOverride.Name = "labelDuplicateOverride";
            this.labelDuplicateOverride.Text = "Duplicate";
            this.checkBoxDuplicateOverride.AutoSize = true;
            this.checkBoxDuplicateOverride.Name = "checkBoxDuplicateOverride";
            this.checkBoxDuplicateOverride.Text = "override";
            this.checkBoxDuplicateOverride.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.referenceTitleBindingSource, "DuplicateOverride", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tableLayoutPanelReferenceTitle.ColumnCount = 4;
            this.tableLayoutPanelReferenceTitle.ColumnStyles.Clear();
            this.tableLayoutPanelReferenceTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelReferenceTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelReferenceTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelReferenceTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelReferenceTitle.RowCount = 21;
            this.tableLayoutPanelReferenceTitle.AutoScroll = true;
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelRefType, 0, 0);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.comboBoxRefType, 1, 0);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelLanguage, 2, 0);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.comboBoxLanguage, 3, 0);
            this.tableLayoutPanelReferenceTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelTitle, 0, 1);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxTitle, 1, 1);
            this.tableLayoutPanelReferenceTitle.SetColumnSpan(this.textBoxTitle, 3);
            this.tableLayoutPanelReferenceTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelDateYear, 0, 2);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxDateYear, 1, 2);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelDateMonth, 2, 2);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxDateMonth, 3, 2);
            this.tableLayoutPanelReferenceTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelDateDay, 0, 3);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxDateDay, 1, 3);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelDateSuppl, 2, 3);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxDateSuppl, 3, 3);
            this.tableLayoutPanelReferenceTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelSourceTitle, 0, 4);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxSourceTitle, 1, 4);
            this.tableLayoutPanelReferenceTitle.SetColumnSpan(this.textBoxSourceTitle, 3);
            this.tableLayoutPanelReferenceTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelSeriesTitle, 0, 5);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxSeriesTitle, 1, 5);
            this.tableLayoutPanelReferenceTitle.SetColumnSpan(this.textBoxSeriesTitle, 3);
            this.tableLayoutPanelReferenceTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelPeriodical, 0, 6);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxPeriodical, 1, 6);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelVolume, 2, 6);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxVolume, 3, 6);
            this.tableLayoutPanelReferenceTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelIssue, 0, 7);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxIssue, 1, 7);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelPages, 2, 7);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxPages, 3, 7);
            this.tableLayoutPanelReferenceTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelPublisher, 0, 8);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxPublisher, 1, 8);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelPublPlace, 2, 8);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxPublPlace, 3, 8);
            this.tableLayoutPanelReferenceTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelEdition, 0, 9);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxEdition, 1, 9);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelISSN_ISBN, 2, 9);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxISSN_ISBN, 3, 9);
            this.tableLayoutPanelReferenceTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelDateYear2, 0, 10);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxDateYear2, 1, 10);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelDateMonth2, 2, 10);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxDateMonth2, 3, 10);
            this.tableLayoutPanelReferenceTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelDateDay2, 0, 11);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxDateDay2, 1, 11);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelDateSuppl2, 2, 11);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxDateSuppl2, 3, 11);
            this.tableLayoutPanelReferenceTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelMiscellaneous1, 0, 12);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxMiscellaneous1, 1, 12);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelMiscellaneous2, 2, 12);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxMiscellaneous2, 3, 12);
            this.tableLayoutPanelReferenceTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelMiscellaneous3, 0, 13);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxMiscellaneous3, 1, 13);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelUserDef1, 2, 13);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxUserDef1, 3, 13);
            this.tableLayoutPanelReferenceTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelUserDef2, 0, 14);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxUserDef2, 1, 14);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelUserDef3, 2, 14);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxUserDef3, 3, 14);
            this.tableLayoutPanelReferenceTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelUserDef4, 0, 15);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxUserDef4, 1, 15);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelUserDef5, 2, 15);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxUserDef5, 3, 15);
            this.tableLayoutPanelReferenceTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelCitationText, 0, 16);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxCitationText, 1, 16);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelCitationFrom, 2, 16);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxCitationFrom, 3, 16);
            this.tableLayoutPanelReferenceTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelImportedFrom, 0, 17);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxImportedFrom, 1, 17);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelImportedID, 2, 17);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxImportedID, 3, 17);
            this.tableLayoutPanelReferenceTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelSourceRefID, 0, 18);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxSourceRefID, 1, 18);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelReplaceWithRefID, 2, 18);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxReplaceWithRefID, 3, 18);
            this.tableLayoutPanelReferenceTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelProblem, 0, 19);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.textBoxProblem, 1, 19);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.labelDuplicateOverride, 2, 19);
            this.tableLayoutPanelReferenceTitle.Controls.Add(this.checkBoxDuplicateOverride, 3, 19);
            this.tableLayoutPanelReferenceTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        }

        /// <summary>
        /// The details of a reference: the tabs of authors, keywords, markers, abstracts, notes, availability and projects.
        /// </summary>
        private void InitializeReferenceDetailTabs()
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
            this.splitContainerRelators.Size = new System.Drawing.Size(830, 180);
            this.splitContainerRelators.SplitterDistance = 400;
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
            this.splitContainerKeywords.Size = new System.Drawing.Size(830, 180);
            this.splitContainerKeywords.SplitterDistance = 400;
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
            this.splitContainerMarker.Size = new System.Drawing.Size(830, 180);
            this.splitContainerMarker.SplitterDistance = 400;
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
            this.splitContainerAbstracts.Size = new System.Drawing.Size(830, 180);
            this.splitContainerAbstracts.SplitterDistance = 400;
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
            this.splitContainerAvailability.Size = new System.Drawing.Size(830, 180);
            this.splitContainerAvailability.SplitterDistance = 400;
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
            this.listBoxRelator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxRelator.IntegralHeight = false;
            this.listBoxRelator.Name = "listBoxRelator";
            this.listBoxRelator.DataSource = this.referenceRelatorBindingSource;
            this.listBoxRelator.DisplayMember = "Name";
            this.splitContainerRelators.Panel1.Controls.Add(this.listBoxRelator);
            this.splitContainerRelators.Panel1.Controls.SetChildIndex(this.listBoxRelator, 0);
            this.toolStripRelator.Items.Add(this.toolStripButtonRelatorAdd);
            this.toolStripButtonRelatorAdd.Name = "toolStripButtonRelatorAdd";
            this.toolStripButtonRelatorAdd.Text = "Add";
            this.toolStripButtonRelatorAdd.Click += new System.EventHandler(this.toolStripButtonRelatorAdd_Click);
            this.toolStripRelator.Items.Add(this.toolStripButtonRelatorRemove);
            this.toolStripButtonRelatorRemove.Name = "toolStripButtonRelatorRemove";
            this.toolStripButtonRelatorRemove.Text = "Remove";
            this.toolStripButtonRelatorRemove.Click += new System.EventHandler(this.toolStripButtonRelatorRemove_Click);
            this.labelRelatorName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelRelatorName.AutoSize = true;
            this.labelRelatorName.Name = "labelRelatorName";
            this.labelRelatorName.Text = "Name";
            this.textBoxRelatorName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxRelatorName.Name = "textBoxRelatorName";
            this.textBoxRelatorName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceRelatorBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelRelatorRole.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelRelatorRole.AutoSize = true;
            this.labelRelatorRole.Name = "labelRelatorRole";
            this.labelRelatorRole.Text = "Role";
            this.comboBoxRelatorRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxRelatorRole.DataSource = this.refRelatorRoleEnumBindingSource;
            this.comboBoxRelatorRole.DisplayMember = "Label";
            this.comboBoxRelatorRole.ValueMember = "RelatorRole";
            this.comboBoxRelatorRole.Name = "comboBoxRelatorRole";
            this.comboBoxRelatorRole.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.referenceRelatorBindingSource, "Role", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelRelatorSequence.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelRelatorSequence.AutoSize = true;
            this.labelRelatorSequence.Name = "labelRelatorSequence";
            this.labelRelatorSequence.Text = "Sequence";
            this.textBoxRelatorSequence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxRelatorSequence.Name = "textBoxRelatorSequence";
            this.textBoxRelatorSequence.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceRelatorBindingSource, "Sequence", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelRelatorAgentURI.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelRelatorAgentURI.AutoSize = true;
            this.labelRelatorAgentURI.Name = "labelRelatorAgentURI";
            this.labelRelatorAgentURI.Text = "Agent URI";
            this.textBoxRelatorAgentURI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxRelatorAgentURI.Name = "textBoxRelatorAgentURI";
            this.textBoxRelatorAgentURI.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceRelatorBindingSource, "AgentURI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelRelatorAddress.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelRelatorAddress.AutoSize = true;
            this.labelRelatorAddress.Name = "labelRelatorAddress";
            this.labelRelatorAddress.Text = "Address";
            this.textBoxRelatorAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxRelatorAddress.Name = "textBoxRelatorAddress";
            this.textBoxRelatorAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceRelatorBindingSource, "Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.tableLayoutPanelRelator.ColumnCount = 2;
            this.tableLayoutPanelRelator.ColumnStyles.Clear();
            this.tableLayoutPanelRelator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelRelator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRelator.RowCount = 6;
            this.tableLayoutPanelRelator.AutoScroll = true;
            this.tableLayoutPanelRelator.Controls.Add(this.labelRelatorName, 0, 0);
            this.tableLayoutPanelRelator.Controls.Add(this.textBoxRelatorName, 1, 0);
            this.tableLayoutPanelRelator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelRelator.Controls.Add(this.labelRelatorRole, 0, 1);
            this.tableLayoutPanelRelator.Controls.Add(this.comboBoxRelatorRole, 1, 1);
            this.tableLayoutPanelRelator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelRelator.Controls.Add(this.labelRelatorSequence, 0, 2);
            this.tableLayoutPanelRelator.Controls.Add(this.textBoxRelatorSequence, 1, 2);
            this.tableLayoutPanelRelator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelRelator.Controls.Add(this.labelRelatorAgentURI, 0, 3);
            this.tableLayoutPanelRelator.Controls.Add(this.textBoxRelatorAgentURI, 1, 3);
            this.tableLayoutPanelRelator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelRelator.Controls.Add(this.labelRelatorAddress, 0, 4);
            this.tableLayoutPanelRelator.Controls.Add(this.textBoxRelatorAddress, 1, 4);
            this.tableLayoutPanelRelator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.listBoxKeywords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxKeywords.IntegralHeight = false;
            this.listBoxKeywords.Name = "listBoxKeywords";
            this.listBoxKeywords.DataSource = this.referenceDescriptorBindingSource;
            this.listBoxKeywords.DisplayMember = "Content";
            this.splitContainerKeywords.Panel1.Controls.Add(this.listBoxKeywords);
            this.splitContainerKeywords.Panel1.Controls.SetChildIndex(this.listBoxKeywords, 0);
            this.toolStripKeywords.Items.Add(this.toolStripButtonKeywordsAdd);
            this.toolStripButtonKeywordsAdd.Name = "toolStripButtonKeywordsAdd";
            this.toolStripButtonKeywordsAdd.Text = "Add";
            this.toolStripButtonKeywordsAdd.Click += new System.EventHandler(this.toolStripButtonKeywordsAdd_Click);
            this.toolStripKeywords.Items.Add(this.toolStripButtonKeywordsRemove);
            this.toolStripButtonKeywordsRemove.Name = "toolStripButtonKeywordsRemove";
            this.toolStripButtonKeywordsRemove.Text = "Remove";
            this.toolStripButtonKeywordsRemove.Click += new System.EventHandler(this.toolStripButtonKeywordsRemove_Click);
            this.labelKeywordsElementID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelKeywordsElementID.AutoSize = true;
            this.labelKeywordsElementID.Name = "labelKeywordsElementID";
            this.labelKeywordsElementID.Text = "Type";
            this.comboBoxKeywordsElementID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxKeywordsElementID.DataSource = this.referenceDescriptorElementBindingSource;
            this.comboBoxKeywordsElementID.DisplayMember = "ElementLabel";
            this.comboBoxKeywordsElementID.ValueMember = "ElementID";
            this.comboBoxKeywordsElementID.Name = "comboBoxKeywordsElementID";
            this.comboBoxKeywordsElementID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.referenceDescriptorBindingSource, "ElementID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelKeywordsContent.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelKeywordsContent.AutoSize = true;
            this.labelKeywordsContent.Name = "labelKeywordsContent";
            this.labelKeywordsContent.Text = "Keyword";
            this.textBoxKeywordsContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxKeywordsContent.Name = "textBoxKeywordsContent";
            this.textBoxKeywordsContent.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceDescriptorBindingSource, "Content", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelKeywordsLanguage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelKeywordsLanguage.AutoSize = true;
            this.labelKeywordsLanguage.Name = "labelKeywordsLanguage";
            this.labelKeywordsLanguage.Text = "Language";
            this.comboBoxKeywordsLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxKeywordsLanguage.DataSource = this.workbenchISOLanguageEnumKeywordsBindingSource;
            this.comboBoxKeywordsLanguage.DisplayMember = "Description";
            this.comboBoxKeywordsLanguage.ValueMember = "Code";
            this.comboBoxKeywordsLanguage.Name = "comboBoxKeywordsLanguage";
            this.comboBoxKeywordsLanguage.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.referenceDescriptorBindingSource, "Language", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tableLayoutPanelKeywords.ColumnCount = 2;
            this.tableLayoutPanelKeywords.ColumnStyles.Clear();
            this.tableLayoutPanelKeywords.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelKeywords.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelKeywords.RowCount = 4;
            this.tableLayoutPanelKeywords.AutoScroll = true;
            this.tableLayoutPanelKeywords.Controls.Add(this.labelKeywordsElementID, 0, 0);
            this.tableLayoutPanelKeywords.Controls.Add(this.comboBoxKeywordsElementID, 1, 0);
            this.tableLayoutPanelKeywords.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelKeywords.Controls.Add(this.labelKeywordsContent, 0, 1);
            this.tableLayoutPanelKeywords.Controls.Add(this.textBoxKeywordsContent, 1, 1);
            this.tableLayoutPanelKeywords.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelKeywords.Controls.Add(this.labelKeywordsLanguage, 0, 2);
            this.tableLayoutPanelKeywords.Controls.Add(this.comboBoxKeywordsLanguage, 1, 2);
            this.tableLayoutPanelKeywords.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.listBoxPrivateDescriptor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxPrivateDescriptor.IntegralHeight = false;
            this.listBoxPrivateDescriptor.Name = "listBoxPrivateDescriptor";
            this.listBoxPrivateDescriptor.DataSource = this.referencePrivateDescriptorBindingSource;
            this.listBoxPrivateDescriptor.DisplayMember = "Content";
            this.splitContainerMarker.Panel1.Controls.Add(this.listBoxPrivateDescriptor);
            this.splitContainerMarker.Panel1.Controls.SetChildIndex(this.listBoxPrivateDescriptor, 0);
            this.toolStripPrivateDescriptor.Items.Add(this.toolStripButtonPrivateDescriptorAdd);
            this.toolStripButtonPrivateDescriptorAdd.Name = "toolStripButtonPrivateDescriptorAdd";
            this.toolStripButtonPrivateDescriptorAdd.Text = "Add";
            this.toolStripButtonPrivateDescriptorAdd.Click += new System.EventHandler(this.toolStripButtonPrivateDescriptorAdd_Click);
            this.toolStripPrivateDescriptor.Items.Add(this.toolStripButtonPrivateDescriptorRemove);
            this.toolStripButtonPrivateDescriptorRemove.Name = "toolStripButtonPrivateDescriptorRemove";
            this.toolStripButtonPrivateDescriptorRemove.Text = "Remove";
            this.toolStripButtonPrivateDescriptorRemove.Click += new System.EventHandler(this.toolStripButtonPrivateDescriptorRemove_Click);
            this.labelPrivateDescriptorElementID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelPrivateDescriptorElementID.AutoSize = true;
            this.labelPrivateDescriptorElementID.Name = "labelPrivateDescriptorElementID";
            this.labelPrivateDescriptorElementID.Text = "Type";
            this.comboBoxPrivateDescriptorElementID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxPrivateDescriptorElementID.DataSource = this.referencePrivateDescriptorElementBindingSource;
            this.comboBoxPrivateDescriptorElementID.DisplayMember = "ElementLabel";
            this.comboBoxPrivateDescriptorElementID.ValueMember = "ElementID";
            this.comboBoxPrivateDescriptorElementID.Name = "comboBoxPrivateDescriptorElementID";
            this.comboBoxPrivateDescriptorElementID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.referencePrivateDescriptorBindingSource, "ElementID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelPrivateDescriptorContent.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelPrivateDescriptorContent.AutoSize = true;
            this.labelPrivateDescriptorContent.Name = "labelPrivateDescriptorContent";
            this.labelPrivateDescriptorContent.Text = "Marker";
            this.textBoxPrivateDescriptorContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPrivateDescriptorContent.Name = "textBoxPrivateDescriptorContent";
            this.textBoxPrivateDescriptorContent.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referencePrivateDescriptorBindingSource, "Content", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.tableLayoutPanelPrivateDescriptor.ColumnCount = 2;
            this.tableLayoutPanelPrivateDescriptor.ColumnStyles.Clear();
            this.tableLayoutPanelPrivateDescriptor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelPrivateDescriptor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrivateDescriptor.RowCount = 3;
            this.tableLayoutPanelPrivateDescriptor.AutoScroll = true;
            this.tableLayoutPanelPrivateDescriptor.Controls.Add(this.labelPrivateDescriptorElementID, 0, 0);
            this.tableLayoutPanelPrivateDescriptor.Controls.Add(this.comboBoxPrivateDescriptorElementID, 1, 0);
            this.tableLayoutPanelPrivateDescriptor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelPrivateDescriptor.Controls.Add(this.labelPrivateDescriptorContent, 0, 1);
            this.tableLayoutPanelPrivateDescriptor.Controls.Add(this.textBoxPrivateDescriptorContent, 1, 1);
            this.tableLayoutPanelPrivateDescriptor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.listBoxNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxNote.IntegralHeight = false;
            this.listBoxNote.Name = "listBoxNote";
            this.listBoxNote.DataSource = this.referenceNoteBindingSource;
            this.listBoxNote.DisplayMember = "Language";
            this.splitContainerAbstracts.Panel1.Controls.Add(this.listBoxNote);
            this.splitContainerAbstracts.Panel1.Controls.SetChildIndex(this.listBoxNote, 0);
            this.toolStripNote.Items.Add(this.toolStripButtonNoteAdd);
            this.toolStripButtonNoteAdd.Name = "toolStripButtonNoteAdd";
            this.toolStripButtonNoteAdd.Text = "Add";
            this.toolStripButtonNoteAdd.Click += new System.EventHandler(this.toolStripButtonNoteAdd_Click);
            this.toolStripNote.Items.Add(this.toolStripButtonNoteRemove);
            this.toolStripButtonNoteRemove.Name = "toolStripButtonNoteRemove";
            this.toolStripButtonNoteRemove.Text = "Remove";
            this.toolStripButtonNoteRemove.Click += new System.EventHandler(this.toolStripButtonNoteRemove_Click);
            this.labelNoteLanguage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelNoteLanguage.AutoSize = true;
            this.labelNoteLanguage.Name = "labelNoteLanguage";
            this.labelNoteLanguage.Text = "Language";
            this.comboBoxNoteLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxNoteLanguage.DataSource = this.workbenchISOLanguageEnumNoteBindingSource;
            this.comboBoxNoteLanguage.DisplayMember = "Description";
            this.comboBoxNoteLanguage.ValueMember = "Code";
            this.comboBoxNoteLanguage.Name = "comboBoxNoteLanguage";
            this.comboBoxNoteLanguage.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.referenceNoteBindingSource, "Language", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelNoteContent.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelNoteContent.AutoSize = true;
            this.labelNoteContent.Name = "labelNoteContent";
            this.labelNoteContent.Text = "Abstract";
            this.textBoxNoteContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNoteContent.Name = "textBoxNoteContent";
            this.textBoxNoteContent.Multiline = true;
            this.textBoxNoteContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNoteContent.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceNoteBindingSource, "Content", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.tableLayoutPanelNote.ColumnCount = 2;
            this.tableLayoutPanelNote.ColumnStyles.Clear();
            this.tableLayoutPanelNote.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelNote.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelNote.RowCount = 3;
            this.tableLayoutPanelNote.AutoScroll = true;
            this.tableLayoutPanelNote.Controls.Add(this.labelNoteLanguage, 0, 0);
            this.tableLayoutPanelNote.Controls.Add(this.comboBoxNoteLanguage, 1, 0);
            this.tableLayoutPanelNote.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelNote.Controls.Add(this.labelNoteContent, 0, 1);
            this.tableLayoutPanelNote.Controls.Add(this.textBoxNoteContent, 1, 1);
            this.tableLayoutPanelNote.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.textBoxPrivateNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPrivateNote.Name = "textBoxPrivateNote";
            this.textBoxPrivateNote.Multiline = true;
            this.textBoxPrivateNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxPrivateNote.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referencePrivateNoteBindingSource, "Content", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.tabPageNotes.Controls.Add(this.textBoxPrivateNote);
            this.listBoxAvailability.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxAvailability.IntegralHeight = false;
            this.listBoxAvailability.Name = "listBoxAvailability";
            this.listBoxAvailability.DataSource = this.referenceAvailabilityBindingSource;
            this.listBoxAvailability.DisplayMember = "Availability";
            this.splitContainerAvailability.Panel1.Controls.Add(this.listBoxAvailability);
            this.splitContainerAvailability.Panel1.Controls.SetChildIndex(this.listBoxAvailability, 0);
            this.toolStripAvailability.Items.Add(this.toolStripButtonAvailabilityAdd);
            this.toolStripButtonAvailabilityAdd.Name = "toolStripButtonAvailabilityAdd";
            this.toolStripButtonAvailabilityAdd.Text = "Add";
            this.toolStripButtonAvailabilityAdd.Click += new System.EventHandler(this.toolStripButtonAvailabilityAdd_Click);
            this.toolStripAvailability.Items.Add(this.toolStripButtonAvailabilityRemove);
            this.toolStripButtonAvailabilityRemove.Name = "toolStripButtonAvailabilityRemove";
            this.toolStripButtonAvailabilityRemove.Text = "Remove";
            this.toolStripButtonAvailabilityRemove.Click += new System.EventHandler(this.toolStripButtonAvailabilityRemove_Click);
            this.labelAvailabilityAvailability.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelAvailabilityAvailability.AutoSize = true;
            this.labelAvailabilityAvailability.Name = "labelAvailabilityAvailability";
            this.labelAvailabilityAvailability.Text = "Availability";
            this.textBoxAvailabilityAvailability.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAvailabilityAvailability.Name = "textBoxAvailabilityAvailability";
            this.textBoxAvailabilityAvailability.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceAvailabilityBindingSource, "Availability", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelAvailabilityReprintStatus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelAvailabilityReprintStatus.AutoSize = true;
            this.labelAvailabilityReprintStatus.Name = "labelAvailabilityReprintStatus";
            this.labelAvailabilityReprintStatus.Text = "Reprint status";
            this.comboBoxAvailabilityReprintStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxAvailabilityReprintStatus.DataSource = this.refAvailabilityReprintStatusEnumBindingSource;
            this.comboBoxAvailabilityReprintStatus.DisplayMember = "Label";
            this.comboBoxAvailabilityReprintStatus.ValueMember = "ReprintStatus";
            this.comboBoxAvailabilityReprintStatus.Name = "comboBoxAvailabilityReprintStatus";
            this.comboBoxAvailabilityReprintStatus.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.referenceAvailabilityBindingSource, "ReprintStatus", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelAvailabilityRequestDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelAvailabilityRequestDate.AutoSize = true;
            this.labelAvailabilityRequestDate.Name = "labelAvailabilityRequestDate";
            this.labelAvailabilityRequestDate.Text = "Request date";
            this.textBoxAvailabilityRequestDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAvailabilityRequestDate.Name = "textBoxAvailabilityRequestDate";
            this.textBoxAvailabilityRequestDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceAvailabilityBindingSource, "RequestDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.labelAvailabilityNotes.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelAvailabilityNotes.AutoSize = true;
            this.labelAvailabilityNotes.Name = "labelAvailabilityNotes";
            this.labelAvailabilityNotes.Text = "Notes";
            this.textBoxAvailabilityNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAvailabilityNotes.Name = "textBoxAvailabilityNotes";
            this.textBoxAvailabilityNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceAvailabilityBindingSource, "Notes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.tableLayoutPanelAvailability.ColumnCount = 2;
            this.tableLayoutPanelAvailability.ColumnStyles.Clear();
            this.tableLayoutPanelAvailability.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelAvailability.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAvailability.RowCount = 5;
            this.tableLayoutPanelAvailability.AutoScroll = true;
            this.tableLayoutPanelAvailability.Controls.Add(this.labelAvailabilityAvailability, 0, 0);
            this.tableLayoutPanelAvailability.Controls.Add(this.textBoxAvailabilityAvailability, 1, 0);
            this.tableLayoutPanelAvailability.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelAvailability.Controls.Add(this.labelAvailabilityReprintStatus, 0, 1);
            this.tableLayoutPanelAvailability.Controls.Add(this.comboBoxAvailabilityReprintStatus, 1, 1);
            this.tableLayoutPanelAvailability.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelAvailability.Controls.Add(this.labelAvailabilityRequestDate, 0, 2);
            this.tableLayoutPanelAvailability.Controls.Add(this.textBoxAvailabilityRequestDate, 1, 2);
            this.tableLayoutPanelAvailability.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelAvailability.Controls.Add(this.labelAvailabilityNotes, 0, 3);
            this.tableLayoutPanelAvailability.Controls.Add(this.textBoxAvailabilityNotes, 1, 3);
            this.tableLayoutPanelAvailability.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.listBoxProjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxProjects.IntegralHeight = false;
            this.listBoxProjects.Name = "listBoxProjects";
            this.listBoxProjects.DataSource = this.projectListBindingSource;
            this.listBoxProjects.DisplayMember = "Project";
            this.tabPageProjects.Controls.Add(this.listBoxProjects);
            this.listBoxProjectsNoAccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxProjectsNoAccess.IntegralHeight = false;
            this.listBoxProjectsNoAccess.Name = "listBoxProjectsNoAccess";
            this.listBoxProjectsNoAccess.DataSource = this.projectListNoAccessBindingSource;
            this.listBoxProjectsNoAccess.DisplayMember = "Project";
            this.tabPageProjects.Controls.Add(this.listBoxProjectsNoAccess);
            this.listBoxProjectsNoAccess.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.listBoxProjectsNoAccess.Enabled = false;
            this.listBoxProjectsNoAccess.Height = 60;
            this.tabPageProjects.Controls.SetChildIndex(this.listBoxProjects, 0);
            this.toolStripProjects.Items.Add(this.toolStripButtonProjectsAdd);
            this.toolStripButtonProjectsAdd.Name = "toolStripButtonProjectsAdd";
            this.toolStripButtonProjectsAdd.Text = "Add";
            this.toolStripButtonProjectsAdd.Click += new System.EventHandler(this.toolStripButtonProjectsAdd_Click);
            this.toolStripProjects.Items.Add(this.toolStripButtonProjectsRemove);
            this.toolStripButtonProjectsRemove.Name = "toolStripButtonProjectsRemove";
            this.toolStripButtonProjectsRemove.Text = "Remove";
            this.toolStripButtonProjectsRemove.Click += new System.EventHandler(this.toolStripButtonProjectsRemove_Click);
        }

        /// <summary>
        /// The tabs of the links (images, web, PDF, full text, related), the hierarchy and the back links.
        /// </summary>
        private void InitializeLinkAndHierarchyTabs()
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
            this.splitContainerImages.Size = new System.Drawing.Size(830, 180);
            this.splitContainerImages.SplitterDistance = 400;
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
            this.splitContainerWeblinks.Size = new System.Drawing.Size(830, 180);
            this.splitContainerWeblinks.SplitterDistance = 400;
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
            this.splitContainerPDF.Size = new System.Drawing.Size(830, 180);
            this.splitContainerPDF.SplitterDistance = 400;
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
            this.splitContainerFullText.Size = new System.Drawing.Size(830, 180);
            this.splitContainerFullText.SplitterDistance = 400;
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
            this.splitContainerRelatedLinks.Size = new System.Drawing.Size(830, 180);
            this.splitContainerRelatedLinks.SplitterDistance = 400;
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
            this.listBoxImages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxImages.IntegralHeight = false;
            this.listBoxImages.Name = "listBoxImages";
            this.splitContainerImages.Panel1.Controls.Add(this.listBoxImages);
            this.splitContainerImages.Panel1.Controls.SetChildIndex(this.listBoxImages, 0);
            this.listBoxImages.Tag = "LinkToImages";
            this.toolStripImages.Items.Add(this.toolStripButtonImagesAdd);
            this.toolStripButtonImagesAdd.Name = "toolStripButtonImagesAdd";
            this.toolStripButtonImagesAdd.Text = "Add";
            this.toolStripButtonImagesAdd.Click += new System.EventHandler(this.toolStripButtonLinkAdd_Click);
            this.toolStripImages.Items.Add(this.toolStripButtonImagesRemove);
            this.toolStripButtonImagesRemove.Name = "toolStripButtonImagesRemove";
            this.toolStripButtonImagesRemove.Text = "Remove";
            this.toolStripButtonImagesRemove.Click += new System.EventHandler(this.toolStripButtonLinkRemove_Click);
            this.toolStripImages.Items.Add(this.toolStripButtonImagesOpen);
            this.toolStripButtonImagesOpen.Name = "toolStripButtonImagesOpen";
            this.toolStripButtonImagesOpen.Text = "Open";
            this.toolStripButtonImagesOpen.Click += new System.EventHandler(this.toolStripButtonLinkOpen_Click);
            this.toolStripButtonImagesAdd.Tag = this.listBoxImages;
            this.toolStripButtonImagesRemove.Tag = this.listBoxImages;
            this.toolStripButtonImagesOpen.Tag = this.listBoxImages;
            this.textBoxImages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxImages.Name = "textBoxImages";
            this.textBoxImages.Multiline = true;
            this.textBoxImages.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxImages.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "LinkToImages", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.splitContainerImages.Panel2.Controls.Add(this.textBoxImages);
            this.listBoxWeblinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxWeblinks.IntegralHeight = false;
            this.listBoxWeblinks.Name = "listBoxWeblinks";
            this.splitContainerWeblinks.Panel1.Controls.Add(this.listBoxWeblinks);
            this.splitContainerWeblinks.Panel1.Controls.SetChildIndex(this.listBoxWeblinks, 0);
            this.listBoxWeblinks.Tag = "WebLinks";
            this.toolStripWeblinks.Items.Add(this.toolStripButtonWeblinksAdd);
            this.toolStripButtonWeblinksAdd.Name = "toolStripButtonWeblinksAdd";
            this.toolStripButtonWeblinksAdd.Text = "Add";
            this.toolStripButtonWeblinksAdd.Click += new System.EventHandler(this.toolStripButtonLinkAdd_Click);
            this.toolStripWeblinks.Items.Add(this.toolStripButtonWeblinksRemove);
            this.toolStripButtonWeblinksRemove.Name = "toolStripButtonWeblinksRemove";
            this.toolStripButtonWeblinksRemove.Text = "Remove";
            this.toolStripButtonWeblinksRemove.Click += new System.EventHandler(this.toolStripButtonLinkRemove_Click);
            this.toolStripWeblinks.Items.Add(this.toolStripButtonWeblinksOpen);
            this.toolStripButtonWeblinksOpen.Name = "toolStripButtonWeblinksOpen";
            this.toolStripButtonWeblinksOpen.Text = "Open";
            this.toolStripButtonWeblinksOpen.Click += new System.EventHandler(this.toolStripButtonLinkOpen_Click);
            this.toolStripButtonWeblinksAdd.Tag = this.listBoxWeblinks;
            this.toolStripButtonWeblinksRemove.Tag = this.listBoxWeblinks;
            this.toolStripButtonWeblinksOpen.Tag = this.listBoxWeblinks;
            this.textBoxWeblinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxWeblinks.Name = "textBoxWeblinks";
            this.textBoxWeblinks.Multiline = true;
            this.textBoxWeblinks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxWeblinks.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "WebLinks", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.splitContainerWeblinks.Panel2.Controls.Add(this.textBoxWeblinks);
            this.listBoxPDF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxPDF.IntegralHeight = false;
            this.listBoxPDF.Name = "listBoxPDF";
            this.splitContainerPDF.Panel1.Controls.Add(this.listBoxPDF);
            this.splitContainerPDF.Panel1.Controls.SetChildIndex(this.listBoxPDF, 0);
            this.listBoxPDF.Tag = "LinkToPDF";
            this.toolStripPDF.Items.Add(this.toolStripButtonPDFAdd);
            this.toolStripButtonPDFAdd.Name = "toolStripButtonPDFAdd";
            this.toolStripButtonPDFAdd.Text = "Add";
            this.toolStripButtonPDFAdd.Click += new System.EventHandler(this.toolStripButtonLinkAdd_Click);
            this.toolStripPDF.Items.Add(this.toolStripButtonPDFRemove);
            this.toolStripButtonPDFRemove.Name = "toolStripButtonPDFRemove";
            this.toolStripButtonPDFRemove.Text = "Remove";
            this.toolStripButtonPDFRemove.Click += new System.EventHandler(this.toolStripButtonLinkRemove_Click);
            this.toolStripPDF.Items.Add(this.toolStripButtonPDFOpen);
            this.toolStripButtonPDFOpen.Name = "toolStripButtonPDFOpen";
            this.toolStripButtonPDFOpen.Text = "Open";
            this.toolStripButtonPDFOpen.Click += new System.EventHandler(this.toolStripButtonLinkOpen_Click);
            this.toolStripButtonPDFAdd.Tag = this.listBoxPDF;
            this.toolStripButtonPDFRemove.Tag = this.listBoxPDF;
            this.toolStripButtonPDFOpen.Tag = this.listBoxPDF;
            this.textBoxPDF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPDF.Name = "textBoxPDF";
            this.textBoxPDF.Multiline = true;
            this.textBoxPDF.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxPDF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "LinkToPDF", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.splitContainerPDF.Panel2.Controls.Add(this.textBoxPDF);
            this.listBoxFullText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxFullText.IntegralHeight = false;
            this.listBoxFullText.Name = "listBoxFullText";
            this.splitContainerFullText.Panel1.Controls.Add(this.listBoxFullText);
            this.splitContainerFullText.Panel1.Controls.SetChildIndex(this.listBoxFullText, 0);
            this.listBoxFullText.Tag = "LinkToFullText";
            this.toolStripFullText.Items.Add(this.toolStripButtonFullTextAdd);
            this.toolStripButtonFullTextAdd.Name = "toolStripButtonFullTextAdd";
            this.toolStripButtonFullTextAdd.Text = "Add";
            this.toolStripButtonFullTextAdd.Click += new System.EventHandler(this.toolStripButtonLinkAdd_Click);
            this.toolStripFullText.Items.Add(this.toolStripButtonFullTextRemove);
            this.toolStripButtonFullTextRemove.Name = "toolStripButtonFullTextRemove";
            this.toolStripButtonFullTextRemove.Text = "Remove";
            this.toolStripButtonFullTextRemove.Click += new System.EventHandler(this.toolStripButtonLinkRemove_Click);
            this.toolStripFullText.Items.Add(this.toolStripButtonFullTextOpen);
            this.toolStripButtonFullTextOpen.Name = "toolStripButtonFullTextOpen";
            this.toolStripButtonFullTextOpen.Text = "Open";
            this.toolStripButtonFullTextOpen.Click += new System.EventHandler(this.toolStripButtonLinkOpen_Click);
            this.toolStripButtonFullTextAdd.Tag = this.listBoxFullText;
            this.toolStripButtonFullTextRemove.Tag = this.listBoxFullText;
            this.toolStripButtonFullTextOpen.Tag = this.listBoxFullText;
            this.textBoxFullText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxFullText.Name = "textBoxFullText";
            this.textBoxFullText.Multiline = true;
            this.textBoxFullText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxFullText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "LinkToFullText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.splitContainerFullText.Panel2.Controls.Add(this.textBoxFullText);
            this.listBoxRelatedLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxRelatedLinks.IntegralHeight = false;
            this.listBoxRelatedLinks.Name = "listBoxRelatedLinks";
            this.splitContainerRelatedLinks.Panel1.Controls.Add(this.listBoxRelatedLinks);
            this.splitContainerRelatedLinks.Panel1.Controls.SetChildIndex(this.listBoxRelatedLinks, 0);
            this.listBoxRelatedLinks.Tag = "RelatedLinks";
            this.toolStripRelatedLinks.Items.Add(this.toolStripButtonRelatedLinksAdd);
            this.toolStripButtonRelatedLinksAdd.Name = "toolStripButtonRelatedLinksAdd";
            this.toolStripButtonRelatedLinksAdd.Text = "Add";
            this.toolStripButtonRelatedLinksAdd.Click += new System.EventHandler(this.toolStripButtonLinkAdd_Click);
            this.toolStripRelatedLinks.Items.Add(this.toolStripButtonRelatedLinksRemove);
            this.toolStripButtonRelatedLinksRemove.Name = "toolStripButtonRelatedLinksRemove";
            this.toolStripButtonRelatedLinksRemove.Text = "Remove";
            this.toolStripButtonRelatedLinksRemove.Click += new System.EventHandler(this.toolStripButtonLinkRemove_Click);
            this.toolStripRelatedLinks.Items.Add(this.toolStripButtonRelatedLinksOpen);
            this.toolStripButtonRelatedLinksOpen.Name = "toolStripButtonRelatedLinksOpen";
            this.toolStripButtonRelatedLinksOpen.Text = "Open";
            this.toolStripButtonRelatedLinksOpen.Click += new System.EventHandler(this.toolStripButtonLinkOpen_Click);
            this.toolStripButtonRelatedLinksAdd.Tag = this.listBoxRelatedLinks;
            this.toolStripButtonRelatedLinksRemove.Tag = this.listBoxRelatedLinks;
            this.toolStripButtonRelatedLinksOpen.Tag = this.listBoxRelatedLinks;
            this.textBoxRelatedLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxRelatedLinks.Name = "textBoxRelatedLinks";
            this.textBoxRelatedLinks.Multiline = true;
            this.textBoxRelatedLinks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxRelatedLinks.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.referenceTitleBindingSource, "RelatedLinks", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.splitContainerRelatedLinks.Panel2.Controls.Add(this.textBoxRelatedLinks);
            this.listBoxHierarchySource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxHierarchySource.IntegralHeight = false;
            this.listBoxHierarchySource.Name = "listBoxHierarchySource";
            this.listBoxHierarchySource.DoubleClick += new System.EventHandler(this.listBoxLinkedReference_DoubleClick);
            this.listBoxHierarchyParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxHierarchyParts.IntegralHeight = false;
            this.listBoxHierarchyParts.Name = "listBoxHierarchyParts";
            this.listBoxHierarchyParts.DoubleClick += new System.EventHandler(this.listBoxLinkedReference_DoubleClick);
            this.listBoxBackLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxBackLinks.IntegralHeight = false;
            this.listBoxBackLinks.Name = "listBoxBackLinks";
            this.listBoxBackLinks.DoubleClick += new System.EventHandler(this.listBoxLinkedReference_DoubleClick);
            this.labelHierarchySource.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelHierarchySource.AutoSize = true;
            this.labelHierarchySource.Name = "labelHierarchySource";
            this.labelHierarchySource.Text = "Part of";
            this.labelHierarchyParts.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelHierarchyParts.AutoSize = true;
            this.labelHierarchyParts.Name = "labelHierarchyParts";
            this.labelHierarchyParts.Text = "Parts";
            this.labelBackLinks.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelBackLinks.AutoSize = true;
            this.labelBackLinks.Name = "labelBackLinks";
            this.labelBackLinks.Text = "Replacing";
            this.tableLayoutPanelHierarchy.ColumnCount = 1;
            this.tableLayoutPanelHierarchy.Controls.Add(this.labelHierarchySource, 0, 0);
            this.tableLayoutPanelHierarchy.Controls.Add(this.listBoxHierarchySource, 0, 1);
            this.tableLayoutPanelHierarchy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelHierarchy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.labelHierarchySource.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanelHierarchy.Controls.Add(this.labelHierarchyParts, 0, 2);
            this.tableLayoutPanelHierarchy.Controls.Add(this.listBoxHierarchyParts, 0, 3);
            this.tableLayoutPanelHierarchy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelHierarchy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.labelHierarchyParts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanelHierarchy.RowCount = 4;
            this.tableLayoutPanelBackLinks.ColumnCount = 1;
            this.tableLayoutPanelBackLinks.Controls.Add(this.labelBackLinks, 0, 0);
            this.tableLayoutPanelBackLinks.Controls.Add(this.listBoxBackLinks, 0, 1);
            this.tableLayoutPanelBackLinks.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelBackLinks.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.labelBackLinks.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanelBackLinks.RowCount = 2;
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
        private System.Windows.Forms.ToolStripMenuItem periodicalsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem referenceTypesToolStripMenuItem;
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
        private System.Windows.Forms.BindingSource workbenchISOLanguageEnumKeywordsBindingSource;
        private System.Windows.Forms.BindingSource workbenchISOLanguageEnumNoteBindingSource;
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
        private System.Windows.Forms.Label labelRefID;
        private System.Windows.Forms.TextBox textBoxRefDescription;
        private System.Windows.Forms.Label labelRefType;
        private System.Windows.Forms.ComboBox comboBoxRefType;
        private System.Windows.Forms.Label labelLanguage;
        private System.Windows.Forms.ComboBox comboBoxLanguage;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.Label labelDateYear;
        private System.Windows.Forms.TextBox textBoxDateYear;
        private System.Windows.Forms.Label labelDateMonth;
        private System.Windows.Forms.TextBox textBoxDateMonth;
        private System.Windows.Forms.Label labelDateDay;
        private System.Windows.Forms.TextBox textBoxDateDay;
        private System.Windows.Forms.Label labelDateSuppl;
        private System.Windows.Forms.TextBox textBoxDateSuppl;
        private System.Windows.Forms.Label labelSourceTitle;
        private System.Windows.Forms.TextBox textBoxSourceTitle;
        private System.Windows.Forms.Label labelSeriesTitle;
        private System.Windows.Forms.TextBox textBoxSeriesTitle;
        private System.Windows.Forms.Label labelPeriodical;
        private System.Windows.Forms.TextBox textBoxPeriodical;
        private System.Windows.Forms.Label labelVolume;
        private System.Windows.Forms.TextBox textBoxVolume;
        private System.Windows.Forms.Label labelIssue;
        private System.Windows.Forms.TextBox textBoxIssue;
        private System.Windows.Forms.Label labelPages;
        private System.Windows.Forms.TextBox textBoxPages;
        private System.Windows.Forms.Label labelPublisher;
        private System.Windows.Forms.TextBox textBoxPublisher;
        private System.Windows.Forms.Label labelPublPlace;
        private System.Windows.Forms.TextBox textBoxPublPlace;
        private System.Windows.Forms.Label labelEdition;
        private System.Windows.Forms.TextBox textBoxEdition;
        private System.Windows.Forms.Label labelISSN_ISBN;
        private System.Windows.Forms.TextBox textBoxISSN_ISBN;
        private System.Windows.Forms.Label labelDateYear2;
        private System.Windows.Forms.TextBox textBoxDateYear2;
        private System.Windows.Forms.Label labelDateMonth2;
        private System.Windows.Forms.TextBox textBoxDateMonth2;
        private System.Windows.Forms.Label labelDateDay2;
        private System.Windows.Forms.TextBox textBoxDateDay2;
        private System.Windows.Forms.Label labelDateSuppl2;
        private System.Windows.Forms.TextBox textBoxDateSuppl2;
        private System.Windows.Forms.Label labelMiscellaneous1;
        private System.Windows.Forms.TextBox textBoxMiscellaneous1;
        private System.Windows.Forms.Label labelMiscellaneous2;
        private System.Windows.Forms.TextBox textBoxMiscellaneous2;
        private System.Windows.Forms.Label labelMiscellaneous3;
        private System.Windows.Forms.TextBox textBoxMiscellaneous3;
        private System.Windows.Forms.Label labelUserDef1;
        private System.Windows.Forms.TextBox textBoxUserDef1;
        private System.Windows.Forms.Label labelUserDef2;
        private System.Windows.Forms.TextBox textBoxUserDef2;
        private System.Windows.Forms.Label labelUserDef3;
        private System.Windows.Forms.TextBox textBoxUserDef3;
        private System.Windows.Forms.Label labelUserDef4;
        private System.Windows.Forms.TextBox textBoxUserDef4;
        private System.Windows.Forms.Label labelUserDef5;
        private System.Windows.Forms.TextBox textBoxUserDef5;
        private System.Windows.Forms.Label labelCitationText;
        private System.Windows.Forms.TextBox textBoxCitationText;
        private System.Windows.Forms.Label labelCitationFrom;
        private System.Windows.Forms.TextBox textBoxCitationFrom;
        private System.Windows.Forms.Label labelImportedFrom;
        private System.Windows.Forms.TextBox textBoxImportedFrom;
        private System.Windows.Forms.Label labelImportedID;
        private System.Windows.Forms.TextBox textBoxImportedID;
        private System.Windows.Forms.Label labelSourceRefID;
        private System.Windows.Forms.TextBox textBoxSourceRefID;
        private System.Windows.Forms.Label labelReplaceWithRefID;
        private System.Windows.Forms.TextBox textBoxReplaceWithRefID;
        private System.Windows.Forms.Label labelProblem;
        private System.Windows.Forms.TextBox textBoxProblem;
        private System.Windows.Forms.Label labelDuplicateOverride;
        private System.Windows.Forms.CheckBox checkBoxDuplicateOverride;
        private System.Windows.Forms.ListBox listBoxRelator;
        private System.Windows.Forms.ToolStripButton toolStripButtonRelatorAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonRelatorRemove;
        private System.Windows.Forms.Label labelRelatorName;
        private System.Windows.Forms.TextBox textBoxRelatorName;
        private System.Windows.Forms.Label labelRelatorRole;
        private System.Windows.Forms.ComboBox comboBoxRelatorRole;
        private System.Windows.Forms.Label labelRelatorSequence;
        private System.Windows.Forms.TextBox textBoxRelatorSequence;
        private System.Windows.Forms.Label labelRelatorAgentURI;
        private System.Windows.Forms.TextBox textBoxRelatorAgentURI;
        private System.Windows.Forms.Label labelRelatorAddress;
        private System.Windows.Forms.TextBox textBoxRelatorAddress;
        private System.Windows.Forms.ListBox listBoxKeywords;
        private System.Windows.Forms.ToolStripButton toolStripButtonKeywordsAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonKeywordsRemove;
        private System.Windows.Forms.Label labelKeywordsElementID;
        private System.Windows.Forms.ComboBox comboBoxKeywordsElementID;
        private System.Windows.Forms.Label labelKeywordsContent;
        private System.Windows.Forms.TextBox textBoxKeywordsContent;
        private System.Windows.Forms.Label labelKeywordsLanguage;
        private System.Windows.Forms.ComboBox comboBoxKeywordsLanguage;
        private System.Windows.Forms.ListBox listBoxPrivateDescriptor;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrivateDescriptorAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrivateDescriptorRemove;
        private System.Windows.Forms.Label labelPrivateDescriptorElementID;
        private System.Windows.Forms.ComboBox comboBoxPrivateDescriptorElementID;
        private System.Windows.Forms.Label labelPrivateDescriptorContent;
        private System.Windows.Forms.TextBox textBoxPrivateDescriptorContent;
        private System.Windows.Forms.ListBox listBoxNote;
        private System.Windows.Forms.ToolStripButton toolStripButtonNoteAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonNoteRemove;
        private System.Windows.Forms.Label labelNoteLanguage;
        private System.Windows.Forms.ComboBox comboBoxNoteLanguage;
        private System.Windows.Forms.Label labelNoteContent;
        private System.Windows.Forms.TextBox textBoxNoteContent;
        private System.Windows.Forms.TextBox textBoxPrivateNote;
        private System.Windows.Forms.ListBox listBoxAvailability;
        private System.Windows.Forms.ToolStripButton toolStripButtonAvailabilityAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonAvailabilityRemove;
        private System.Windows.Forms.Label labelAvailabilityAvailability;
        private System.Windows.Forms.TextBox textBoxAvailabilityAvailability;
        private System.Windows.Forms.Label labelAvailabilityReprintStatus;
        private System.Windows.Forms.ComboBox comboBoxAvailabilityReprintStatus;
        private System.Windows.Forms.Label labelAvailabilityRequestDate;
        private System.Windows.Forms.TextBox textBoxAvailabilityRequestDate;
        private System.Windows.Forms.Label labelAvailabilityNotes;
        private System.Windows.Forms.TextBox textBoxAvailabilityNotes;
        private System.Windows.Forms.ListBox listBoxProjects;
        private System.Windows.Forms.ListBox listBoxProjectsNoAccess;
        private System.Windows.Forms.ToolStripButton toolStripButtonProjectsAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonProjectsRemove;
        private System.Windows.Forms.ListBox listBoxImages;
        private System.Windows.Forms.ToolStripButton toolStripButtonImagesAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonImagesRemove;
        private System.Windows.Forms.ToolStripButton toolStripButtonImagesOpen;
        private System.Windows.Forms.TextBox textBoxImages;
        private System.Windows.Forms.ListBox listBoxWeblinks;
        private System.Windows.Forms.ToolStripButton toolStripButtonWeblinksAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonWeblinksRemove;
        private System.Windows.Forms.ToolStripButton toolStripButtonWeblinksOpen;
        private System.Windows.Forms.TextBox textBoxWeblinks;
        private System.Windows.Forms.ListBox listBoxPDF;
        private System.Windows.Forms.ToolStripButton toolStripButtonPDFAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonPDFRemove;
        private System.Windows.Forms.ToolStripButton toolStripButtonPDFOpen;
        private System.Windows.Forms.TextBox textBoxPDF;
        private System.Windows.Forms.ListBox listBoxFullText;
        private System.Windows.Forms.ToolStripButton toolStripButtonFullTextAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonFullTextRemove;
        private System.Windows.Forms.ToolStripButton toolStripButtonFullTextOpen;
        private System.Windows.Forms.TextBox textBoxFullText;
        private System.Windows.Forms.ListBox listBoxRelatedLinks;
        private System.Windows.Forms.ToolStripButton toolStripButtonRelatedLinksAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonRelatedLinksRemove;
        private System.Windows.Forms.ToolStripButton toolStripButtonRelatedLinksOpen;
        private System.Windows.Forms.TextBox textBoxRelatedLinks;
        private System.Windows.Forms.ListBox listBoxHierarchySource;
        private System.Windows.Forms.ListBox listBoxHierarchyParts;
        private System.Windows.Forms.ListBox listBoxBackLinks;
        private System.Windows.Forms.Label labelHierarchySource;
        private System.Windows.Forms.Label labelHierarchyParts;
        private System.Windows.Forms.Label labelBackLinks;
    }
}
