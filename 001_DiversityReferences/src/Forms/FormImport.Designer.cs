namespace DiversityReferences.Forms
{
    partial class FormImport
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImport));
            this.textBoxFileName = new System.Windows.Forms.TextBox();
            this.labelFile = new System.Windows.Forms.Label();
            this.buttonOpenFile = new System.Windows.Forms.Button();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.comboBoxImportFormat = new System.Windows.Forms.ComboBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.labelImportFormat = new System.Windows.Forms.Label();
            this.labelSource = new System.Windows.Forms.Label();
            this.comboBoxSource = new System.Windows.Forms.ComboBox();
            this.labelResponsible = new System.Windows.Forms.Label();
            this.comboBoxResponsible = new System.Windows.Forms.ComboBox();
            this.labelLanguageCode = new System.Windows.Forms.Label();
            this.comboBoxLanguageCode = new System.Windows.Forms.ComboBox();
            this.radioButtonAppend = new System.Windows.Forms.RadioButton();
            this.radioButtonUpdate = new System.Windows.Forms.RadioButton();
            this.groupBoxKeyword = new System.Windows.Forms.GroupBox();
            this.textBoxDescriptorElement8 = new System.Windows.Forms.TextBox();
            this.comboBoxDescriptorElement8 = new System.Windows.Forms.ComboBox();
            this.comboBoxDescriptorElement7 = new System.Windows.Forms.ComboBox();
            this.textBoxDescriptorElement7 = new System.Windows.Forms.TextBox();
            this.textBoxDescriptorElement6 = new System.Windows.Forms.TextBox();
            this.comboBoxDescriptorElement6 = new System.Windows.Forms.ComboBox();
            this.comboBoxDescriptorElement5 = new System.Windows.Forms.ComboBox();
            this.textBoxDescriptorElement5 = new System.Windows.Forms.TextBox();
            this.textBoxDescriptorElement4 = new System.Windows.Forms.TextBox();
            this.comboBoxDescriptorElement4 = new System.Windows.Forms.ComboBox();
            this.comboBoxDescriptorElement3 = new System.Windows.Forms.ComboBox();
            this.textBoxDescriptorElement3 = new System.Windows.Forms.TextBox();
            this.textBoxDescriptorElement2 = new System.Windows.Forms.TextBox();
            this.comboBoxDescriptorElement2 = new System.Windows.Forms.ComboBox();
            this.comboBoxDescriptorElement1 = new System.Windows.Forms.ComboBox();
            this.textBoxDescriptorElement1 = new System.Windows.Forms.TextBox();
            this.labelDescriptorElementMapping = new System.Windows.Forms.Label();
            this.comboBoxReferenceCollection = new System.Windows.Forms.ComboBox();
            this.labelReferenceCollection = new System.Windows.Forms.Label();
            this.comboBoxLanguageDescriptors = new System.Windows.Forms.ComboBox();
            this.labelLanguageDescriptors = new System.Windows.Forms.Label();
            this.checkBoxAsPrivateDescriptors = new System.Windows.Forms.CheckBox();
            this.groupBoxImportOptions = new System.Windows.Forms.GroupBox();
            this.labelHeader = new System.Windows.Forms.Label();
            this.groupBoxAbstracts = new System.Windows.Forms.GroupBox();
            this.groupBoxUserDefined = new System.Windows.Forms.GroupBox();
            this.labelColumnUserDefined = new System.Windows.Forms.Label();
            this.comboBoxColumnUserDef5 = new System.Windows.Forms.ComboBox();
            this.comboBoxColumnUserDef4 = new System.Windows.Forms.ComboBox();
            this.comboBoxColumnUserDef3 = new System.Windows.Forms.ComboBox();
            this.comboBoxColumnUserDef2 = new System.Windows.Forms.ComboBox();
            this.comboBoxColumnUserDef1 = new System.Windows.Forms.ComboBox();
            this.labelTableUserDefined = new System.Windows.Forms.Label();
            this.comboBoxTableUserDefined5 = new System.Windows.Forms.ComboBox();
            this.comboBoxTableUserDefined4 = new System.Windows.Forms.ComboBox();
            this.comboBoxTableUserDefined3 = new System.Windows.Forms.ComboBox();
            this.comboBoxTableUserDefined2 = new System.Windows.Forms.ComboBox();
            this.comboBoxTableUserDefined1 = new System.Windows.Forms.ComboBox();
            this.labelUserDefined5 = new System.Windows.Forms.Label();
            this.labelUserDefined4 = new System.Windows.Forms.Label();
            this.labelUserDefined3 = new System.Windows.Forms.Label();
            this.labelUserDefined2 = new System.Windows.Forms.Label();
            this.labelUserDefined1 = new System.Windows.Forms.Label();
            this.groupBoxAvailability = new System.Windows.Forms.GroupBox();
            this.labelAvailability = new System.Windows.Forms.Label();
            this.textBoxAvailability = new System.Windows.Forms.TextBox();
            this.labelProject = new System.Windows.Forms.Label();
            this.comboBoxProject = new System.Windows.Forms.ComboBox();
            this.groupBoxKeyword.SuspendLayout();
            this.groupBoxImportOptions.SuspendLayout();
            this.groupBoxAbstracts.SuspendLayout();
            this.groupBoxUserDefined.SuspendLayout();
            this.groupBoxAvailability.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxFileName
            // 
            this.textBoxFileName.Location = new System.Drawing.Point(85, 45);
            this.textBoxFileName.Multiline = true;
            this.textBoxFileName.Name = "textBoxFileName";
            this.textBoxFileName.Size = new System.Drawing.Size(458, 37);
            this.textBoxFileName.TabIndex = 0;
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Location = new System.Drawing.Point(11, 45);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(52, 13);
            this.labelFile.TabIndex = 1;
            this.labelFile.Text = "Filename:";
            // 
            // buttonOpenFile
            // 
            this.buttonOpenFile.Image = global::DiversityReferences.Properties.Resources.OpenFolder;
            this.buttonOpenFile.Location = new System.Drawing.Point(16, 58);
            this.buttonOpenFile.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.buttonOpenFile.Name = "buttonOpenFile";
            this.buttonOpenFile.Size = new System.Drawing.Size(39, 24);
            this.buttonOpenFile.TabIndex = 2;
            this.buttonOpenFile.UseVisualStyleBackColor = true;
            this.buttonOpenFile.Click += new System.EventHandler(this.buttonOpenFile_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "OPENFOLD.ICO");
            this.imageList.Images.SetKeyName(1, "ExternalDB.ico");
            this.imageList.Images.SetKeyName(2, "ReferenceCollection.ico");
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "RIS-Format|*.ris|Any file|*.*";
            // 
            // comboBoxImportFormat
            // 
            this.comboBoxImportFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxImportFormat.FormattingEnabled = true;
            this.comboBoxImportFormat.Items.AddRange(new object[] {
            "Reference Manager (RIS)",
            "MEDLARS (National Library of Medicine's tags)"});
            this.comboBoxImportFormat.Location = new System.Drawing.Point(92, 629);
            this.comboBoxImportFormat.Name = "comboBoxImportFormat";
            this.comboBoxImportFormat.Size = new System.Drawing.Size(371, 21);
            this.comboBoxImportFormat.TabIndex = 3;
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(469, 627);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(75, 23);
            this.buttonStart.TabIndex = 4;
            this.buttonStart.Text = "Start import";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // labelImportFormat
            // 
            this.labelImportFormat.AutoSize = true;
            this.labelImportFormat.Location = new System.Drawing.Point(12, 632);
            this.labelImportFormat.Name = "labelImportFormat";
            this.labelImportFormat.Size = new System.Drawing.Size(71, 13);
            this.labelImportFormat.TabIndex = 5;
            this.labelImportFormat.Text = "Import format:";
            // 
            // labelSource
            // 
            this.labelSource.AutoSize = true;
            this.labelSource.Location = new System.Drawing.Point(13, 91);
            this.labelSource.Name = "labelSource";
            this.labelSource.Size = new System.Drawing.Size(44, 13);
            this.labelSource.TabIndex = 6;
            this.labelSource.Text = "Source:";
            // 
            // comboBoxSource
            // 
            this.comboBoxSource.FormattingEnabled = true;
            this.comboBoxSource.Location = new System.Drawing.Point(85, 88);
            this.comboBoxSource.Name = "comboBoxSource";
            this.comboBoxSource.Size = new System.Drawing.Size(458, 21);
            this.comboBoxSource.TabIndex = 7;
            // 
            // labelResponsible
            // 
            this.labelResponsible.AutoSize = true;
            this.labelResponsible.Location = new System.Drawing.Point(13, 118);
            this.labelResponsible.Name = "labelResponsible";
            this.labelResponsible.Size = new System.Drawing.Size(68, 13);
            this.labelResponsible.TabIndex = 11;
            this.labelResponsible.Text = "Responsible:";
            // 
            // comboBoxResponsible
            // 
            this.comboBoxResponsible.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResponsible.FormattingEnabled = true;
            this.comboBoxResponsible.Location = new System.Drawing.Point(84, 115);
            this.comboBoxResponsible.Name = "comboBoxResponsible";
            this.comboBoxResponsible.Size = new System.Drawing.Size(459, 21);
            this.comboBoxResponsible.TabIndex = 12;
            // 
            // labelLanguageCode
            // 
            this.labelLanguageCode.AutoSize = true;
            this.labelLanguageCode.Location = new System.Drawing.Point(9, 20);
            this.labelLanguageCode.Name = "labelLanguageCode";
            this.labelLanguageCode.Size = new System.Drawing.Size(58, 13);
            this.labelLanguageCode.TabIndex = 16;
            this.labelLanguageCode.Text = "Language:";
            // 
            // comboBoxLanguageCode
            // 
            this.comboBoxLanguageCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguageCode.FormattingEnabled = true;
            this.comboBoxLanguageCode.Location = new System.Drawing.Point(70, 17);
            this.comboBoxLanguageCode.Name = "comboBoxLanguageCode";
            this.comboBoxLanguageCode.Size = new System.Drawing.Size(173, 21);
            this.comboBoxLanguageCode.TabIndex = 17;
            // 
            // radioButtonAppend
            // 
            this.radioButtonAppend.AutoSize = true;
            this.radioButtonAppend.Location = new System.Drawing.Point(334, 19);
            this.radioButtonAppend.Name = "radioButtonAppend";
            this.radioButtonAppend.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButtonAppend.Size = new System.Drawing.Size(132, 17);
            this.radioButtonAppend.TabIndex = 20;
            this.radioButtonAppend.Text = "Only append new data";
            this.radioButtonAppend.UseVisualStyleBackColor = true;
            // 
            // radioButtonUpdate
            // 
            this.radioButtonUpdate.AutoSize = true;
            this.radioButtonUpdate.Checked = true;
            this.radioButtonUpdate.Location = new System.Drawing.Point(30, 19);
            this.radioButtonUpdate.Name = "radioButtonUpdate";
            this.radioButtonUpdate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButtonUpdate.Size = new System.Drawing.Size(228, 17);
            this.radioButtonUpdate.TabIndex = 21;
            this.radioButtonUpdate.TabStop = true;
            this.radioButtonUpdate.Text = "Append new data and update existing data";
            this.radioButtonUpdate.UseVisualStyleBackColor = true;
            // 
            // groupBoxKeyword
            // 
            this.groupBoxKeyword.Controls.Add(this.textBoxDescriptorElement8);
            this.groupBoxKeyword.Controls.Add(this.comboBoxDescriptorElement8);
            this.groupBoxKeyword.Controls.Add(this.comboBoxDescriptorElement7);
            this.groupBoxKeyword.Controls.Add(this.textBoxDescriptorElement7);
            this.groupBoxKeyword.Controls.Add(this.textBoxDescriptorElement6);
            this.groupBoxKeyword.Controls.Add(this.comboBoxDescriptorElement6);
            this.groupBoxKeyword.Controls.Add(this.comboBoxDescriptorElement5);
            this.groupBoxKeyword.Controls.Add(this.textBoxDescriptorElement5);
            this.groupBoxKeyword.Controls.Add(this.textBoxDescriptorElement4);
            this.groupBoxKeyword.Controls.Add(this.comboBoxDescriptorElement4);
            this.groupBoxKeyword.Controls.Add(this.comboBoxDescriptorElement3);
            this.groupBoxKeyword.Controls.Add(this.textBoxDescriptorElement3);
            this.groupBoxKeyword.Controls.Add(this.textBoxDescriptorElement2);
            this.groupBoxKeyword.Controls.Add(this.comboBoxDescriptorElement2);
            this.groupBoxKeyword.Controls.Add(this.comboBoxDescriptorElement1);
            this.groupBoxKeyword.Controls.Add(this.textBoxDescriptorElement1);
            this.groupBoxKeyword.Controls.Add(this.labelDescriptorElementMapping);
            this.groupBoxKeyword.Controls.Add(this.comboBoxReferenceCollection);
            this.groupBoxKeyword.Controls.Add(this.labelReferenceCollection);
            this.groupBoxKeyword.Controls.Add(this.comboBoxLanguageDescriptors);
            this.groupBoxKeyword.Controls.Add(this.labelLanguageDescriptors);
            this.groupBoxKeyword.Controls.Add(this.checkBoxAsPrivateDescriptors);
            this.groupBoxKeyword.Location = new System.Drawing.Point(15, 142);
            this.groupBoxKeyword.Name = "groupBoxKeyword";
            this.groupBoxKeyword.Size = new System.Drawing.Size(529, 182);
            this.groupBoxKeyword.TabIndex = 22;
            this.groupBoxKeyword.TabStop = false;
            this.groupBoxKeyword.Text = "Keywords";
            // 
            // textBoxDescriptorElement8
            // 
            this.textBoxDescriptorElement8.Location = new System.Drawing.Point(287, 156);
            this.textBoxDescriptorElement8.Name = "textBoxDescriptorElement8";
            this.textBoxDescriptorElement8.Size = new System.Drawing.Size(48, 20);
            this.textBoxDescriptorElement8.TabIndex = 45;
            // 
            // comboBoxDescriptorElement8
            // 
            this.comboBoxDescriptorElement8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDescriptorElement8.FormattingEnabled = true;
            this.comboBoxDescriptorElement8.Location = new System.Drawing.Point(341, 156);
            this.comboBoxDescriptorElement8.Name = "comboBoxDescriptorElement8";
            this.comboBoxDescriptorElement8.Size = new System.Drawing.Size(180, 21);
            this.comboBoxDescriptorElement8.TabIndex = 44;
            // 
            // comboBoxDescriptorElement7
            // 
            this.comboBoxDescriptorElement7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDescriptorElement7.FormattingEnabled = true;
            this.comboBoxDescriptorElement7.Location = new System.Drawing.Point(63, 155);
            this.comboBoxDescriptorElement7.Name = "comboBoxDescriptorElement7";
            this.comboBoxDescriptorElement7.Size = new System.Drawing.Size(180, 21);
            this.comboBoxDescriptorElement7.TabIndex = 43;
            this.comboBoxDescriptorElement7.SelectionChangeCommitted += new System.EventHandler(this.comboBoxDescriptorElement7_SelectionChangeCommitted);
            // 
            // textBoxDescriptorElement7
            // 
            this.textBoxDescriptorElement7.Location = new System.Drawing.Point(9, 155);
            this.textBoxDescriptorElement7.Name = "textBoxDescriptorElement7";
            this.textBoxDescriptorElement7.Size = new System.Drawing.Size(48, 20);
            this.textBoxDescriptorElement7.TabIndex = 42;
            // 
            // textBoxDescriptorElement6
            // 
            this.textBoxDescriptorElement6.Location = new System.Drawing.Point(287, 131);
            this.textBoxDescriptorElement6.Name = "textBoxDescriptorElement6";
            this.textBoxDescriptorElement6.Size = new System.Drawing.Size(48, 20);
            this.textBoxDescriptorElement6.TabIndex = 41;
            // 
            // comboBoxDescriptorElement6
            // 
            this.comboBoxDescriptorElement6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDescriptorElement6.FormattingEnabled = true;
            this.comboBoxDescriptorElement6.Location = new System.Drawing.Point(341, 131);
            this.comboBoxDescriptorElement6.Name = "comboBoxDescriptorElement6";
            this.comboBoxDescriptorElement6.Size = new System.Drawing.Size(180, 21);
            this.comboBoxDescriptorElement6.TabIndex = 40;
            // 
            // comboBoxDescriptorElement5
            // 
            this.comboBoxDescriptorElement5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDescriptorElement5.FormattingEnabled = true;
            this.comboBoxDescriptorElement5.Location = new System.Drawing.Point(63, 130);
            this.comboBoxDescriptorElement5.Name = "comboBoxDescriptorElement5";
            this.comboBoxDescriptorElement5.Size = new System.Drawing.Size(180, 21);
            this.comboBoxDescriptorElement5.TabIndex = 39;
            this.comboBoxDescriptorElement5.SelectionChangeCommitted += new System.EventHandler(this.comboBoxDescriptorElement5_SelectionChangeCommitted);
            // 
            // textBoxDescriptorElement5
            // 
            this.textBoxDescriptorElement5.Location = new System.Drawing.Point(9, 130);
            this.textBoxDescriptorElement5.Name = "textBoxDescriptorElement5";
            this.textBoxDescriptorElement5.Size = new System.Drawing.Size(48, 20);
            this.textBoxDescriptorElement5.TabIndex = 38;
            // 
            // textBoxDescriptorElement4
            // 
            this.textBoxDescriptorElement4.Location = new System.Drawing.Point(287, 104);
            this.textBoxDescriptorElement4.Name = "textBoxDescriptorElement4";
            this.textBoxDescriptorElement4.Size = new System.Drawing.Size(48, 20);
            this.textBoxDescriptorElement4.TabIndex = 37;
            // 
            // comboBoxDescriptorElement4
            // 
            this.comboBoxDescriptorElement4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDescriptorElement4.FormattingEnabled = true;
            this.comboBoxDescriptorElement4.Location = new System.Drawing.Point(341, 104);
            this.comboBoxDescriptorElement4.Name = "comboBoxDescriptorElement4";
            this.comboBoxDescriptorElement4.Size = new System.Drawing.Size(180, 21);
            this.comboBoxDescriptorElement4.TabIndex = 36;
            // 
            // comboBoxDescriptorElement3
            // 
            this.comboBoxDescriptorElement3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDescriptorElement3.FormattingEnabled = true;
            this.comboBoxDescriptorElement3.Location = new System.Drawing.Point(63, 103);
            this.comboBoxDescriptorElement3.Name = "comboBoxDescriptorElement3";
            this.comboBoxDescriptorElement3.Size = new System.Drawing.Size(180, 21);
            this.comboBoxDescriptorElement3.TabIndex = 35;
            this.comboBoxDescriptorElement3.SelectionChangeCommitted += new System.EventHandler(this.comboBoxDescriptorElement3_SelectionChangeCommitted);
            // 
            // textBoxDescriptorElement3
            // 
            this.textBoxDescriptorElement3.Location = new System.Drawing.Point(9, 103);
            this.textBoxDescriptorElement3.Name = "textBoxDescriptorElement3";
            this.textBoxDescriptorElement3.Size = new System.Drawing.Size(48, 20);
            this.textBoxDescriptorElement3.TabIndex = 34;
            // 
            // textBoxDescriptorElement2
            // 
            this.textBoxDescriptorElement2.Location = new System.Drawing.Point(287, 77);
            this.textBoxDescriptorElement2.Name = "textBoxDescriptorElement2";
            this.textBoxDescriptorElement2.Size = new System.Drawing.Size(48, 20);
            this.textBoxDescriptorElement2.TabIndex = 33;
            // 
            // comboBoxDescriptorElement2
            // 
            this.comboBoxDescriptorElement2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDescriptorElement2.FormattingEnabled = true;
            this.comboBoxDescriptorElement2.Location = new System.Drawing.Point(341, 77);
            this.comboBoxDescriptorElement2.Name = "comboBoxDescriptorElement2";
            this.comboBoxDescriptorElement2.Size = new System.Drawing.Size(180, 21);
            this.comboBoxDescriptorElement2.TabIndex = 32;
            // 
            // comboBoxDescriptorElement1
            // 
            this.comboBoxDescriptorElement1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDescriptorElement1.FormattingEnabled = true;
            this.comboBoxDescriptorElement1.Location = new System.Drawing.Point(63, 76);
            this.comboBoxDescriptorElement1.Name = "comboBoxDescriptorElement1";
            this.comboBoxDescriptorElement1.Size = new System.Drawing.Size(180, 21);
            this.comboBoxDescriptorElement1.TabIndex = 31;
            this.comboBoxDescriptorElement1.SelectionChangeCommitted += new System.EventHandler(this.comboBoxDescriptorElement1_SelectionChangeCommitted);
            // 
            // textBoxDescriptorElement1
            // 
            this.textBoxDescriptorElement1.Location = new System.Drawing.Point(9, 76);
            this.textBoxDescriptorElement1.Name = "textBoxDescriptorElement1";
            this.textBoxDescriptorElement1.Size = new System.Drawing.Size(48, 20);
            this.textBoxDescriptorElement1.TabIndex = 30;
            // 
            // labelDescriptorElementMapping
            // 
            this.labelDescriptorElementMapping.AutoSize = true;
            this.labelDescriptorElementMapping.Location = new System.Drawing.Point(6, 58);
            this.labelDescriptorElementMapping.Name = "labelDescriptorElementMapping";
            this.labelDescriptorElementMapping.Size = new System.Drawing.Size(157, 13);
            this.labelDescriptorElementMapping.TabIndex = 29;
            this.labelDescriptorElementMapping.Text = "Mapping for descriptor elements";
            // 
            // comboBoxReferenceCollection
            // 
            this.comboBoxReferenceCollection.FormattingEnabled = true;
            this.comboBoxReferenceCollection.Location = new System.Drawing.Point(254, 21);
            this.comboBoxReferenceCollection.Name = "comboBoxReferenceCollection";
            this.comboBoxReferenceCollection.Size = new System.Drawing.Size(121, 21);
            this.comboBoxReferenceCollection.TabIndex = 27;
            // 
            // labelReferenceCollection
            // 
            this.labelReferenceCollection.AutoSize = true;
            this.labelReferenceCollection.Location = new System.Drawing.Point(201, 25);
            this.labelReferenceCollection.Name = "labelReferenceCollection";
            this.labelReferenceCollection.Size = new System.Drawing.Size(56, 13);
            this.labelReferenceCollection.TabIndex = 28;
            this.labelReferenceCollection.Text = "Collection:";
            // 
            // comboBoxLanguageDescriptors
            // 
            this.comboBoxLanguageDescriptors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguageDescriptors.FormattingEnabled = true;
            this.comboBoxLanguageDescriptors.Location = new System.Drawing.Point(69, 21);
            this.comboBoxLanguageDescriptors.Name = "comboBoxLanguageDescriptors";
            this.comboBoxLanguageDescriptors.Size = new System.Drawing.Size(120, 21);
            this.comboBoxLanguageDescriptors.TabIndex = 18;
            // 
            // labelLanguageDescriptors
            // 
            this.labelLanguageDescriptors.AutoSize = true;
            this.labelLanguageDescriptors.Location = new System.Drawing.Point(6, 24);
            this.labelLanguageDescriptors.Name = "labelLanguageDescriptors";
            this.labelLanguageDescriptors.Size = new System.Drawing.Size(58, 13);
            this.labelLanguageDescriptors.TabIndex = 17;
            this.labelLanguageDescriptors.Text = "Language:";
            // 
            // checkBoxAsPrivateDescriptors
            // 
            this.checkBoxAsPrivateDescriptors.AutoSize = true;
            this.checkBoxAsPrivateDescriptors.Location = new System.Drawing.Point(394, 24);
            this.checkBoxAsPrivateDescriptors.Name = "checkBoxAsPrivateDescriptors";
            this.checkBoxAsPrivateDescriptors.Size = new System.Drawing.Size(127, 17);
            this.checkBoxAsPrivateDescriptors.TabIndex = 16;
            this.checkBoxAsPrivateDescriptors.Text = "As private descriptors";
            this.checkBoxAsPrivateDescriptors.UseVisualStyleBackColor = true;
            // 
            // groupBoxImportOptions
            // 
            this.groupBoxImportOptions.Controls.Add(this.radioButtonUpdate);
            this.groupBoxImportOptions.Controls.Add(this.radioButtonAppend);
            this.groupBoxImportOptions.Location = new System.Drawing.Point(14, 574);
            this.groupBoxImportOptions.Name = "groupBoxImportOptions";
            this.groupBoxImportOptions.Size = new System.Drawing.Size(530, 47);
            this.groupBoxImportOptions.TabIndex = 23;
            this.groupBoxImportOptions.TabStop = false;
            this.groupBoxImportOptions.Text = "Import options";
            // 
            // labelHeader
            // 
            this.labelHeader.AutoSize = true;
            this.labelHeader.Location = new System.Drawing.Point(12, 12);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(261, 13);
            this.labelHeader.TabIndex = 24;
            this.labelHeader.Text = "Import data from a source file into DiversityReferences";
            // 
            // groupBoxAbstracts
            // 
            this.groupBoxAbstracts.Controls.Add(this.labelLanguageCode);
            this.groupBoxAbstracts.Controls.Add(this.comboBoxLanguageCode);
            this.groupBoxAbstracts.Location = new System.Drawing.Point(15, 330);
            this.groupBoxAbstracts.Name = "groupBoxAbstracts";
            this.groupBoxAbstracts.Size = new System.Drawing.Size(257, 50);
            this.groupBoxAbstracts.TabIndex = 25;
            this.groupBoxAbstracts.TabStop = false;
            this.groupBoxAbstracts.Text = "Abstracts";
            // 
            // groupBoxUserDefined
            // 
            this.groupBoxUserDefined.Controls.Add(this.labelColumnUserDefined);
            this.groupBoxUserDefined.Controls.Add(this.comboBoxColumnUserDef5);
            this.groupBoxUserDefined.Controls.Add(this.comboBoxColumnUserDef4);
            this.groupBoxUserDefined.Controls.Add(this.comboBoxColumnUserDef3);
            this.groupBoxUserDefined.Controls.Add(this.comboBoxColumnUserDef2);
            this.groupBoxUserDefined.Controls.Add(this.comboBoxColumnUserDef1);
            this.groupBoxUserDefined.Controls.Add(this.labelTableUserDefined);
            this.groupBoxUserDefined.Controls.Add(this.comboBoxTableUserDefined5);
            this.groupBoxUserDefined.Controls.Add(this.comboBoxTableUserDefined4);
            this.groupBoxUserDefined.Controls.Add(this.comboBoxTableUserDefined3);
            this.groupBoxUserDefined.Controls.Add(this.comboBoxTableUserDefined2);
            this.groupBoxUserDefined.Controls.Add(this.comboBoxTableUserDefined1);
            this.groupBoxUserDefined.Controls.Add(this.labelUserDefined5);
            this.groupBoxUserDefined.Controls.Add(this.labelUserDefined4);
            this.groupBoxUserDefined.Controls.Add(this.labelUserDefined3);
            this.groupBoxUserDefined.Controls.Add(this.labelUserDefined2);
            this.groupBoxUserDefined.Controls.Add(this.labelUserDefined1);
            this.groupBoxUserDefined.Location = new System.Drawing.Point(14, 387);
            this.groupBoxUserDefined.Name = "groupBoxUserDefined";
            this.groupBoxUserDefined.Size = new System.Drawing.Size(530, 181);
            this.groupBoxUserDefined.TabIndex = 26;
            this.groupBoxUserDefined.TabStop = false;
            this.groupBoxUserDefined.Text = "Mapping User defined";
            // 
            // labelColumnUserDefined
            // 
            this.labelColumnUserDefined.AutoSize = true;
            this.labelColumnUserDefined.Location = new System.Drawing.Point(394, 23);
            this.labelColumnUserDefined.Name = "labelColumnUserDefined";
            this.labelColumnUserDefined.Size = new System.Drawing.Size(42, 13);
            this.labelColumnUserDefined.TabIndex = 17;
            this.labelColumnUserDefined.Text = "Column";
            // 
            // comboBoxColumnUserDef5
            // 
            this.comboBoxColumnUserDef5.FormattingEnabled = true;
            this.comboBoxColumnUserDef5.Location = new System.Drawing.Point(312, 148);
            this.comboBoxColumnUserDef5.Name = "comboBoxColumnUserDef5";
            this.comboBoxColumnUserDef5.Size = new System.Drawing.Size(210, 21);
            this.comboBoxColumnUserDef5.TabIndex = 16;
            this.comboBoxColumnUserDef5.Text = "UserDef5";
            this.comboBoxColumnUserDef5.SelectionChangeCommitted += new System.EventHandler(this.comboBoxColumnUserDef5_SelectionChangeCommitted);
            // 
            // comboBoxColumnUserDef4
            // 
            this.comboBoxColumnUserDef4.FormattingEnabled = true;
            this.comboBoxColumnUserDef4.Location = new System.Drawing.Point(312, 121);
            this.comboBoxColumnUserDef4.Name = "comboBoxColumnUserDef4";
            this.comboBoxColumnUserDef4.Size = new System.Drawing.Size(210, 21);
            this.comboBoxColumnUserDef4.TabIndex = 15;
            this.comboBoxColumnUserDef4.Text = "UserDef4";
            this.comboBoxColumnUserDef4.SelectionChangeCommitted += new System.EventHandler(this.comboBoxColumnUserDef4_SelectionChangeCommitted);
            // 
            // comboBoxColumnUserDef3
            // 
            this.comboBoxColumnUserDef3.FormattingEnabled = true;
            this.comboBoxColumnUserDef3.Location = new System.Drawing.Point(312, 93);
            this.comboBoxColumnUserDef3.Name = "comboBoxColumnUserDef3";
            this.comboBoxColumnUserDef3.Size = new System.Drawing.Size(210, 21);
            this.comboBoxColumnUserDef3.TabIndex = 14;
            this.comboBoxColumnUserDef3.Text = "UserDef3";
            this.comboBoxColumnUserDef3.SelectionChangeCommitted += new System.EventHandler(this.comboBoxColumnUserDef3_SelectionChangeCommitted);
            // 
            // comboBoxColumnUserDef2
            // 
            this.comboBoxColumnUserDef2.FormattingEnabled = true;
            this.comboBoxColumnUserDef2.Location = new System.Drawing.Point(312, 66);
            this.comboBoxColumnUserDef2.Name = "comboBoxColumnUserDef2";
            this.comboBoxColumnUserDef2.Size = new System.Drawing.Size(210, 21);
            this.comboBoxColumnUserDef2.TabIndex = 13;
            this.comboBoxColumnUserDef2.Text = "UserDef2";
            this.comboBoxColumnUserDef2.SelectionChangeCommitted += new System.EventHandler(this.comboBoxColumnUserDef2_SelectionChangeCommitted);
            // 
            // comboBoxColumnUserDef1
            // 
            this.comboBoxColumnUserDef1.FormattingEnabled = true;
            this.comboBoxColumnUserDef1.Location = new System.Drawing.Point(312, 39);
            this.comboBoxColumnUserDef1.Name = "comboBoxColumnUserDef1";
            this.comboBoxColumnUserDef1.Size = new System.Drawing.Size(210, 21);
            this.comboBoxColumnUserDef1.TabIndex = 12;
            this.comboBoxColumnUserDef1.Text = "UserDef1";
            this.comboBoxColumnUserDef1.SelectionChangeCommitted += new System.EventHandler(this.comboBoxColumnUserDef1_SelectionChangeCommitted);
            // 
            // labelTableUserDefined
            // 
            this.labelTableUserDefined.AutoSize = true;
            this.labelTableUserDefined.Location = new System.Drawing.Point(171, 23);
            this.labelTableUserDefined.Name = "labelTableUserDefined";
            this.labelTableUserDefined.Size = new System.Drawing.Size(34, 13);
            this.labelTableUserDefined.TabIndex = 11;
            this.labelTableUserDefined.Text = "Table";
            // 
            // comboBoxTableUserDefined5
            // 
            this.comboBoxTableUserDefined5.FormattingEnabled = true;
            this.comboBoxTableUserDefined5.Location = new System.Drawing.Point(87, 148);
            this.comboBoxTableUserDefined5.Name = "comboBoxTableUserDefined5";
            this.comboBoxTableUserDefined5.Size = new System.Drawing.Size(219, 21);
            this.comboBoxTableUserDefined5.TabIndex = 10;
            this.comboBoxTableUserDefined5.Text = "ReferenceTitle";
            this.comboBoxTableUserDefined5.SelectionChangeCommitted += new System.EventHandler(this.comboBoxTableUserDefined5_SelectionChangeCommitted);
            // 
            // comboBoxTableUserDefined4
            // 
            this.comboBoxTableUserDefined4.FormattingEnabled = true;
            this.comboBoxTableUserDefined4.Location = new System.Drawing.Point(87, 121);
            this.comboBoxTableUserDefined4.Name = "comboBoxTableUserDefined4";
            this.comboBoxTableUserDefined4.Size = new System.Drawing.Size(219, 21);
            this.comboBoxTableUserDefined4.TabIndex = 9;
            this.comboBoxTableUserDefined4.Text = "ReferenceTitle";
            this.comboBoxTableUserDefined4.SelectionChangeCommitted += new System.EventHandler(this.comboBoxTableUserDefined4_SelectionChangeCommitted);
            // 
            // comboBoxTableUserDefined3
            // 
            this.comboBoxTableUserDefined3.FormattingEnabled = true;
            this.comboBoxTableUserDefined3.Location = new System.Drawing.Point(87, 93);
            this.comboBoxTableUserDefined3.Name = "comboBoxTableUserDefined3";
            this.comboBoxTableUserDefined3.Size = new System.Drawing.Size(219, 21);
            this.comboBoxTableUserDefined3.TabIndex = 8;
            this.comboBoxTableUserDefined3.Text = "ReferenceTitle";
            this.comboBoxTableUserDefined3.SelectionChangeCommitted += new System.EventHandler(this.comboBoxTableUserDefined3_SelectionChangeCommitted);
            // 
            // comboBoxTableUserDefined2
            // 
            this.comboBoxTableUserDefined2.FormattingEnabled = true;
            this.comboBoxTableUserDefined2.Location = new System.Drawing.Point(87, 66);
            this.comboBoxTableUserDefined2.Name = "comboBoxTableUserDefined2";
            this.comboBoxTableUserDefined2.Size = new System.Drawing.Size(219, 21);
            this.comboBoxTableUserDefined2.TabIndex = 7;
            this.comboBoxTableUserDefined2.Text = "ReferenceTitle";
            this.comboBoxTableUserDefined2.SelectionChangeCommitted += new System.EventHandler(this.comboBoxTableUserDefined2_SelectionChangeCommitted);
            // 
            // comboBoxTableUserDefined1
            // 
            this.comboBoxTableUserDefined1.FormattingEnabled = true;
            this.comboBoxTableUserDefined1.Location = new System.Drawing.Point(87, 39);
            this.comboBoxTableUserDefined1.Name = "comboBoxTableUserDefined1";
            this.comboBoxTableUserDefined1.Size = new System.Drawing.Size(219, 21);
            this.comboBoxTableUserDefined1.TabIndex = 6;
            this.comboBoxTableUserDefined1.Text = "ReferenceTitle";
            this.comboBoxTableUserDefined1.SelectionChangeCommitted += new System.EventHandler(this.comboBoxTableUserDefined1_SelectionChangeCommitted);
            // 
            // labelUserDefined5
            // 
            this.labelUserDefined5.AutoSize = true;
            this.labelUserDefined5.Location = new System.Drawing.Point(6, 151);
            this.labelUserDefined5.Name = "labelUserDefined5";
            this.labelUserDefined5.Size = new System.Drawing.Size(75, 13);
            this.labelUserDefined5.TabIndex = 5;
            this.labelUserDefined5.Text = "UserDefined 5";
            // 
            // labelUserDefined4
            // 
            this.labelUserDefined4.AutoSize = true;
            this.labelUserDefined4.Location = new System.Drawing.Point(6, 124);
            this.labelUserDefined4.Name = "labelUserDefined4";
            this.labelUserDefined4.Size = new System.Drawing.Size(75, 13);
            this.labelUserDefined4.TabIndex = 4;
            this.labelUserDefined4.Text = "UserDefined 4";
            // 
            // labelUserDefined3
            // 
            this.labelUserDefined3.AutoSize = true;
            this.labelUserDefined3.Location = new System.Drawing.Point(6, 96);
            this.labelUserDefined3.Name = "labelUserDefined3";
            this.labelUserDefined3.Size = new System.Drawing.Size(75, 13);
            this.labelUserDefined3.TabIndex = 3;
            this.labelUserDefined3.Text = "UserDefined 3";
            // 
            // labelUserDefined2
            // 
            this.labelUserDefined2.AutoSize = true;
            this.labelUserDefined2.Location = new System.Drawing.Point(6, 69);
            this.labelUserDefined2.Name = "labelUserDefined2";
            this.labelUserDefined2.Size = new System.Drawing.Size(75, 13);
            this.labelUserDefined2.TabIndex = 2;
            this.labelUserDefined2.Text = "UserDefined 2";
            // 
            // labelUserDefined1
            // 
            this.labelUserDefined1.AutoSize = true;
            this.labelUserDefined1.Location = new System.Drawing.Point(6, 42);
            this.labelUserDefined1.Name = "labelUserDefined1";
            this.labelUserDefined1.Size = new System.Drawing.Size(75, 13);
            this.labelUserDefined1.TabIndex = 0;
            this.labelUserDefined1.Text = "UserDefined 1";
            // 
            // groupBoxAvailability
            // 
            this.groupBoxAvailability.Controls.Add(this.labelAvailability);
            this.groupBoxAvailability.Controls.Add(this.textBoxAvailability);
            this.groupBoxAvailability.Location = new System.Drawing.Point(288, 330);
            this.groupBoxAvailability.Name = "groupBoxAvailability";
            this.groupBoxAvailability.Size = new System.Drawing.Size(254, 50);
            this.groupBoxAvailability.TabIndex = 27;
            this.groupBoxAvailability.TabStop = false;
            this.groupBoxAvailability.Text = "Availability";
            // 
            // labelAvailability
            // 
            this.labelAvailability.AutoSize = true;
            this.labelAvailability.Location = new System.Drawing.Point(11, 20);
            this.labelAvailability.Name = "labelAvailability";
            this.labelAvailability.Size = new System.Drawing.Size(156, 13);
            this.labelAvailability.TabIndex = 1;
            this.labelAvailability.Text = "Separator for availability entries:";
            // 
            // textBoxAvailability
            // 
            this.textBoxAvailability.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAvailability.Location = new System.Drawing.Point(181, 17);
            this.textBoxAvailability.Name = "textBoxAvailability";
            this.textBoxAvailability.Size = new System.Drawing.Size(67, 20);
            this.textBoxAvailability.TabIndex = 0;
            this.textBoxAvailability.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelProject
            // 
            this.labelProject.AutoSize = true;
            this.labelProject.Location = new System.Drawing.Point(300, 11);
            this.labelProject.Name = "labelProject";
            this.labelProject.Size = new System.Drawing.Size(43, 13);
            this.labelProject.TabIndex = 28;
            this.labelProject.Text = "Project:";
            // 
            // comboBoxProject
            // 
            this.comboBoxProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProject.FormattingEnabled = true;
            this.comboBoxProject.Location = new System.Drawing.Point(348, 4);
            this.comboBoxProject.Name = "comboBoxProject";
            this.comboBoxProject.Size = new System.Drawing.Size(194, 21);
            this.comboBoxProject.TabIndex = 29;
            // 
            // FormImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 661);
            this.Controls.Add(this.comboBoxProject);
            this.Controls.Add(this.labelProject);
            this.Controls.Add(this.groupBoxAvailability);
            this.Controls.Add(this.groupBoxUserDefined);
            this.Controls.Add(this.groupBoxAbstracts);
            this.Controls.Add(this.labelHeader);
            this.Controls.Add(this.groupBoxImportOptions);
            this.Controls.Add(this.groupBoxKeyword);
            this.Controls.Add(this.comboBoxResponsible);
            this.Controls.Add(this.labelResponsible);
            this.Controls.Add(this.comboBoxSource);
            this.Controls.Add(this.labelSource);
            this.Controls.Add(this.labelImportFormat);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.comboBoxImportFormat);
            this.Controls.Add(this.buttonOpenFile);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.textBoxFileName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormImport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Import";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormImport_FormClosing);
            this.groupBoxKeyword.ResumeLayout(false);
            this.groupBoxKeyword.PerformLayout();
            this.groupBoxImportOptions.ResumeLayout(false);
            this.groupBoxImportOptions.PerformLayout();
            this.groupBoxAbstracts.ResumeLayout(false);
            this.groupBoxAbstracts.PerformLayout();
            this.groupBoxUserDefined.ResumeLayout(false);
            this.groupBoxUserDefined.PerformLayout();
            this.groupBoxAvailability.ResumeLayout(false);
            this.groupBoxAvailability.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxFileName;
        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.Button buttonOpenFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ComboBox comboBoxImportFormat;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Label labelImportFormat;
        private System.Windows.Forms.Label labelSource;
        private System.Windows.Forms.ComboBox comboBoxSource;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Label labelResponsible;
        private System.Windows.Forms.ComboBox comboBoxResponsible;
        private System.Windows.Forms.Label labelLanguageCode;
        private System.Windows.Forms.ComboBox comboBoxLanguageCode;
        private System.Windows.Forms.RadioButton radioButtonAppend;
        private System.Windows.Forms.RadioButton radioButtonUpdate;
        private System.Windows.Forms.GroupBox groupBoxKeyword;
        private System.Windows.Forms.GroupBox groupBoxImportOptions;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.GroupBox groupBoxAbstracts;
        private System.Windows.Forms.GroupBox groupBoxUserDefined;
        private System.Windows.Forms.Label labelUserDefined5;
        private System.Windows.Forms.Label labelUserDefined4;
        private System.Windows.Forms.Label labelUserDefined3;
        private System.Windows.Forms.Label labelUserDefined2;
        private System.Windows.Forms.Label labelUserDefined1;
        private System.Windows.Forms.ComboBox comboBoxTableUserDefined5;
        private System.Windows.Forms.ComboBox comboBoxTableUserDefined4;
        private System.Windows.Forms.ComboBox comboBoxTableUserDefined3;
        private System.Windows.Forms.ComboBox comboBoxTableUserDefined2;
        private System.Windows.Forms.ComboBox comboBoxTableUserDefined1;
        private System.Windows.Forms.Label labelColumnUserDefined;
        private System.Windows.Forms.ComboBox comboBoxColumnUserDef5;
        private System.Windows.Forms.ComboBox comboBoxColumnUserDef4;
        private System.Windows.Forms.ComboBox comboBoxColumnUserDef3;
        private System.Windows.Forms.ComboBox comboBoxColumnUserDef2;
        private System.Windows.Forms.ComboBox comboBoxColumnUserDef1;
        private System.Windows.Forms.Label labelTableUserDefined;
        private System.Windows.Forms.ComboBox comboBoxLanguageDescriptors;
        private System.Windows.Forms.Label labelLanguageDescriptors;
        private System.Windows.Forms.CheckBox checkBoxAsPrivateDescriptors;
        private System.Windows.Forms.ComboBox comboBoxReferenceCollection;
        private System.Windows.Forms.Label labelReferenceCollection;
        private System.Windows.Forms.TextBox textBoxDescriptorElement2;
        private System.Windows.Forms.ComboBox comboBoxDescriptorElement2;
        private System.Windows.Forms.ComboBox comboBoxDescriptorElement1;
        private System.Windows.Forms.TextBox textBoxDescriptorElement1;
        private System.Windows.Forms.Label labelDescriptorElementMapping;
        private System.Windows.Forms.TextBox textBoxDescriptorElement8;
        private System.Windows.Forms.ComboBox comboBoxDescriptorElement8;
        private System.Windows.Forms.ComboBox comboBoxDescriptorElement7;
        private System.Windows.Forms.TextBox textBoxDescriptorElement7;
        private System.Windows.Forms.TextBox textBoxDescriptorElement6;
        private System.Windows.Forms.ComboBox comboBoxDescriptorElement6;
        private System.Windows.Forms.ComboBox comboBoxDescriptorElement5;
        private System.Windows.Forms.TextBox textBoxDescriptorElement5;
        private System.Windows.Forms.TextBox textBoxDescriptorElement4;
        private System.Windows.Forms.ComboBox comboBoxDescriptorElement4;
        private System.Windows.Forms.ComboBox comboBoxDescriptorElement3;
        private System.Windows.Forms.TextBox textBoxDescriptorElement3;
        private System.Windows.Forms.GroupBox groupBoxAvailability;
        private System.Windows.Forms.Label labelAvailability;
        private System.Windows.Forms.TextBox textBoxAvailability;
        private System.Windows.Forms.Label labelProject;
        private System.Windows.Forms.ComboBox comboBoxProject;
    }
}
