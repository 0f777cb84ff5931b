/*
 * Finishes building the main reference-editing window. It sets the error-log and update menu
 * items, a right-aligned read-only marker, a bottom dialog panel and a keyed image list for import
 * nodes, then sizes the form, adds its three top-level controls and hooks its Load, Shown and
 * FormClosing handlers. The second half closes the layout and initialization sessions of every
 * container, toolstrip and binding source in the form, working from the outer split containers
 * down through each tab page. Every EndInit and ResumeLayout here has to pair with an earlier
 * BeginInit or SuspendLayout on the same object, so none of these fields may be null when this
 * method runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DiversityWorkbench.Forms;
using DiversityWorkbench.UserControls;
using System.Data.SqlClient;
using DiversityWorkbench;
using DiversityReferences.Forms;
using System.Drawing.Imaging;
using System.Resources;
using DiversityReferences;

namespace DiversityReferences.Forms
{
    public partial class FormDiversityReferences : Form
    {
        /// <summary>
        /// Must run last, because its ResumeLayout and EndInit calls apply the layout only once
        /// every control is set; the Update menu and read-only box start hidden.
        /// </summary>
        private void InitializeFormAndResumeLayout()
        {
            // The resource manager is keyed on the form's type, so it reads this form's own
            // resource set; it is used only for the import image stream and the window icon
            // further down.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDiversityReferences));
            // Only the click handler of the keep-error-log item is attached here; its name, size
            // and text are set before this method runs.
            this.keepErrorLogToolStripMenuItem.Click += new System.EventHandler(this.keepErrorLogToolStripMenuItem_Click);
            // 
            // clearErrorLogAtProgramStartToolStripMenuItem
            // 
            this.clearErrorLogAtProgramStartToolStripMenuItem.Name = "clearErrorLogAtProgramStartToolStripMenuItem";
            // A height of 22 matches the other drop-down items, while the 237 width is wider than
            // the 175 used for the clear-error-log item.
            this.clearErrorLogAtProgramStartToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.clearErrorLogAtProgramStartToolStripMenuItem.Text = "Clear error log at program start";
            this.clearErrorLogAtProgramStartToolStripMenuItem.Click += new System.EventHandler(this.clearErrorLogAtProgramStartToolStripMenuItem_Click);
            // 
            // clearErrorLogToolStripMenuItem
            // 
            this.clearErrorLogToolStripMenuItem.Image = global::DiversityReferences.Properties.Resources.IcoErrorLogClear;
            this.clearErrorLogToolStripMenuItem.Name = "clearErrorLogToolStripMenuItem";
            this.clearErrorLogToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.clearErrorLogToolStripMenuItem.Text = "Clear error log";
            this.clearErrorLogToolStripMenuItem.Click += new System.EventHandler(this.clearErrorLogToolStripMenuItem_Click);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateDatabaseToolStripMenuItem,
            this.updateClientToolStripMenuItem});
            // The two sub-items were attached with AddRange before their own properties were set;
            // this works because the array holds the same objects that are configured below.
            this.updateToolStripMenuItem.Image = global::DiversityReferences.Properties.Resources.Update;
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(73, 23);
            this.updateToolStripMenuItem.Text = "Update";
            // A hidden ToolStripItem takes no room in the strip's layout, so no gap is left where
            // the menu would be. Its sub-items' Click handlers can only be reached once the parent
            // is made visible.
            this.updateToolStripMenuItem.Visible = false;
            // 
            // updateDatabaseToolStripMenuItem
            // 
            this.updateDatabaseToolStripMenuItem.Image = global::DiversityReferences.Properties.Resources.UpdateDatabase;
            this.updateDatabaseToolStripMenuItem.Name = "updateDatabaseToolStripMenuItem";
            this.updateDatabaseToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.updateDatabaseToolStripMenuItem.Text = "Update database ...";
            // Both update entries end in "...", which marks them as items that open further
            // dialogs rather than acting at once.
            this.updateDatabaseToolStripMenuItem.Click += new System.EventHandler(this.updateDatabaseToolStripMenuItem_Click);
            // 
            // updateClientToolStripMenuItem
            // 
            this.updateClientToolStripMenuItem.Image = global::DiversityReferences.Properties.Resources.UpdateClient;
            this.updateClientToolStripMenuItem.Name = "updateClientToolStripMenuItem";
            this.updateClientToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.updateClientToolStripMenuItem.Text = "Update client ...";
            this.updateClientToolStripMenuItem.Click += new System.EventHandler(this.updateClientToolStripMenuItem_Click);
            // 
            // toolStripTextBoxReadOnly
            // 
            this.toolStripTextBoxReadOnly.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            // Yellow background, bold font and centred text make the marker stand out. The tooltip
            // gives the full meaning, because the box is only 100 pixels wide.
            this.toolStripTextBoxReadOnly.BackColor = System.Drawing.Color.Yellow;
            this.toolStripTextBoxReadOnly.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripTextBoxReadOnly.Name = "toolStripTextBoxReadOnly";
            this.toolStripTextBoxReadOnly.Size = new System.Drawing.Size(100, 23);
            this.toolStripTextBoxReadOnly.Text = "Read only";
            this.toolStripTextBoxReadOnly.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolStripTextBoxReadOnly.ToolTipText = "Database is read-only";
            this.toolStripTextBoxReadOnly.Visible = false;
            // 
            // userControlDialogPanel
            // 
            this.userControlDialogPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userControlDialogPanel.Location = new System.Drawing.Point(0, 694);
            this.userControlDialogPanel.Margin = new System.Windows.Forms.Padding(4);
            this.userControlDialogPanel.Name = "userControlDialogPanel";
            // The two-pixel top padding keeps the panel's contents off the edge of the control
            // above it.
            this.userControlDialogPanel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.userControlDialogPanel.Size = new System.Drawing.Size(1034, 27);
            this.userControlDialogPanel.TabIndex = 0;
            // While hidden, a docked control claims no space, so the controls docked above it
            // extend down to the bottom of the form.
            this.userControlDialogPanel.Visible = false;
            // 
            // imageListImport
            // 
            this.imageListImport.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListImport.ImageStream")));
            this.imageListImport.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListImport.Images.SetKeyName(0, "ReferenceTitle");
            this.imageListImport.Images.SetKeyName(1, "ReferenceRelator");
            this.imageListImport.Images.SetKeyName(2, "ReferenceProject");
            this.imageListImport.Images.SetKeyName(3, "ReferenceNote");
            this.imageListImport.Images.SetKeyName(4, "ReferenceDescriptor");
            this.imageListImport.Images.SetKeyName(5, "ReferencePrivateNote");
            this.imageListImport.Images.SetKeyName(6, "ReferencePrivateDescriptor");
            this.imageListImport.Images.SetKeyName(7, "ReferenceDescriptorElement");
            this.imageListImport.Images.SetKeyName(8, "ReferenceDescriptorElementRelation");
            this.imageListImport.Images.SetKeyName(9, "ReferencePeriodical");
            this.imageListImport.Images.SetKeyName(10, "ReferencePeriodicalProject");
            this.imageListImport.Images.SetKeyName(11, "ReferencePeriodicalSynonym");
            // The last five keys name field kinds rather than tables, so one list serves both
            // table nodes and column nodes.
            this.imageListImport.Images.SetKeyName(12, "ID");
            this.imageListImport.Images.SetKeyName(13, "Title");
            this.imageListImport.Images.SetKeyName(14, "Link");
            this.imageListImport.Images.SetKeyName(15, "Publisher");
            this.imageListImport.Images.SetKeyName(16, "Agent");
            // 
            // FormDiversityReferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // The client width of 1034 matches the width given to the bottom dialog panel, so that
            // panel spans the whole form.
            this.ClientSize = new System.Drawing.Size(1034, 721);
            // Docking is applied in reverse order of addition. The menu strip, added last, takes
            // its edge first, then the dialog panel, and the main split container is laid out in
            // what remains. Changing this order changes which control gets the space.
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.userControlDialogPanel);
            this.Controls.Add(this.menuStripMain);
            // Together these three calls make F1 on the form open the help file's keyword index at
            // "Data Editing".
            this.helpProviderDiversityReferences.SetHelpKeyword(this, "Data Editing");
            this.helpProviderDiversityReferences.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.KeywordIndex);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDiversityReferences";
            this.helpProviderDiversityReferences.SetShowHelp(this, true);
            // CenterScreen positions the window only when it is first shown; Load runs before
            // Shown, and both handlers run after this method has finished.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " DiversityReferences";
            // FormClosing is raised before the form closes and can still cancel it, unlike
            // FormClosed.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDiversityReferences_FormClosing);
            this.Load += new System.EventHandler(this.FormDiversityReferences_Load);
            this.Shown += new System.EventHandler(this.FormDiversityReferences_Shown);
            // From here on, layout is resumed from the outside in. ResumeLayout(false) re-enables
            // layout without running it, and the final PerformLayout on the form lays everything
            // out in a single pass.
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            // On each split container, EndInit comes before ResumeLayout. This lets the container
            // apply splitter settings held back during initialization before layout resumes.
            this.splitContainerMain.ResumeLayout(false);
            this.groupBoxReference.ResumeLayout(false);
            this.splitContainerData.Panel1.ResumeLayout(false);
            this.splitContainerData.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerData)).EndInit();
            this.splitContainerData.ResumeLayout(false);
            // Table layout panels and toolstrips also get an explicit PerformLayout, because their
            // children's positions depend on their own rows, columns or overflow. The binding
            // sources that follow end their initialization here, so the data source and member set
            // on each take effect together.
            this.tableLayoutPanelReferenceTitle.ResumeLayout(false);
            this.tableLayoutPanelReferenceTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.referenceTitleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refTypeEnumBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.referenceTitleSourceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.referenceTitleReplacementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.workbenchISOLanguageEnumBindingSource)).EndInit();
            // The header table and the URI panel are closed after the binding sources, so controls
            // bound to the title row are already connected when they are laid out.
            this.tableLayoutPanelHeader.ResumeLayout(false);
            this.tableLayoutPanelHeader.PerformLayout();
            this.panelRefURI.ResumeLayout(false);
            this.panelRefURI.PerformLayout();
            // The tab control is resumed before its pages. Each page below then follows the same
            // order: page, split panels, split container, toolstrip, inner table, then any binding
            // source it uses.
            this.tabControlReferenceDetails.ResumeLayout(false);
            this.tabPageAuthors.ResumeLayout(false);
            this.splitContainerRelators.Panel1.ResumeLayout(false);
            this.splitContainerRelators.Panel1.PerformLayout();
            this.splitContainerRelators.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerRelators)).EndInit();
            this.splitContainerRelators.ResumeLayout(false);
            this.toolStripRelator.ResumeLayout(false);
            this.toolStripRelator.PerformLayout();
            this.tableLayoutPanelRelator.ResumeLayout(false);
            this.tableLayoutPanelRelator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.referenceRelatorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refRelatorRoleEnumBindingSource)).EndInit();
            // The descriptors page ends the binding source for descriptors before its toolstrip
            // and table, and the one for descriptor elements after them. Both must be ended before
            // the final form layout.
            this.tabPageDescriptors.ResumeLayout(false);
            this.splitContainerKeywords.Panel1.ResumeLayout(false);
            this.splitContainerKeywords.Panel1.PerformLayout();
            this.splitContainerKeywords.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerKeywords)).EndInit();
            this.splitContainerKeywords.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.referenceDescriptorBindingSource)).EndInit();
            this.toolStripKeywords.ResumeLayout(false);
            this.toolStripKeywords.PerformLayout();
            this.tableLayoutPanelKeywords.ResumeLayout(false);
            this.tableLayoutPanelKeywords.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.referenceDescriptorElementBindingSource)).EndInit();
            // The marker page repeats the descriptor pattern for the private descriptor sources,
            // in the same order of split container, descriptor source, toolstrip, table, then
            // element source.
            this.tabPageMarker.ResumeLayout(false);
            this.splitContainerMarker.Panel1.ResumeLayout(false);
            this.splitContainerMarker.Panel1.PerformLayout();
            this.splitContainerMarker.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMarker)).EndInit();
            this.splitContainerMarker.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.referencePrivateDescriptorBindingSource)).EndInit();
            this.toolStripPrivateDescriptor.ResumeLayout(false);
            this.toolStripPrivateDescriptor.PerformLayout();
            this.tableLayoutPanelPrivateDescriptor.ResumeLayout(false);
            this.tableLayoutPanelPrivateDescriptor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.referencePrivateDescriptorElementBindingSource)).EndInit();
            this.tabPageAbstracts.ResumeLayout(false);
            this.splitContainerAbstracts.Panel1.ResumeLayout(false);
            this.splitContainerAbstracts.Panel1.PerformLayout();
            this.splitContainerAbstracts.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerAbstracts)).EndInit();
            this.splitContainerAbstracts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.referenceNoteBindingSource)).EndInit();
            this.toolStripNote.ResumeLayout(false);
            this.toolStripNote.PerformLayout();
            this.tableLayoutPanelNote.ResumeLayout(false);
            this.tableLayoutPanelNote.PerformLayout();
            // The notes page has no split container of its own, so only the page and its
            // private-note binding source are closed.
            this.tabPageNotes.ResumeLayout(false);
            this.tabPageNotes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.referencePrivateNoteBindingSource)).EndInit();
            // The availability page ends its reprint-status enum source last, after the table
            // whose controls are bound to it.
            this.tabPageAvailability.ResumeLayout(false);
            this.splitContainerAvailability.Panel1.ResumeLayout(false);
            this.splitContainerAvailability.Panel1.PerformLayout();
            this.splitContainerAvailability.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerAvailability)).EndInit();
            this.splitContainerAvailability.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.referenceAvailabilityBindingSource)).EndInit();
            this.toolStripAvailability.ResumeLayout(false);
            this.toolStripAvailability.PerformLayout();
            this.tableLayoutPanelAvailability.ResumeLayout(false);
            this.tableLayoutPanelAvailability.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refAvailabilityReprintStatusEnumBindingSource)).EndInit();
            // The projects page ends two list sources, one for accessible projects and one for
            // those without access, before its toolstrip is resumed.
            this.tabPageProjects.ResumeLayout(false);
            this.tabPageProjects.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.projectListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectListNoAccessBindingSource)).EndInit();
            this.toolStripProjects.ResumeLayout(false);
            this.toolStripProjects.PerformLayout();
            // The images, web, PDF, full-text and related-links pages share one shape: page, both
            // split panels, split container, then toolstrip. None of them uses a binding source
            // here.
            this.tabPageImages.ResumeLayout(false);
            this.tabPageImages.PerformLayout();
            this.splitContainerImages.Panel1.ResumeLayout(false);
            this.splitContainerImages.Panel1.PerformLayout();
            this.splitContainerImages.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerImages)).EndInit();
            this.splitContainerImages.ResumeLayout(false);
            this.toolStripImages.ResumeLayout(false);
            this.toolStripImages.PerformLayout();
            this.tabPageWeb.ResumeLayout(false);
            this.tabPageWeb.PerformLayout();
            this.splitContainerWeblinks.Panel1.ResumeLayout(false);
            this.splitContainerWeblinks.Panel1.PerformLayout();
            this.splitContainerWeblinks.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerWeblinks)).EndInit();
            this.splitContainerWeblinks.ResumeLayout(false);
            this.toolStripWeblinks.ResumeLayout(false);
            this.toolStripWeblinks.PerformLayout();
            this.tabPagePdf.ResumeLayout(false);
            this.tabPagePdf.PerformLayout();
            this.splitContainerPDF.Panel1.ResumeLayout(false);
            this.splitContainerPDF.Panel1.PerformLayout();
            this.splitContainerPDF.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPDF)).EndInit();
            this.splitContainerPDF.ResumeLayout(false);
            this.toolStripPDF.ResumeLayout(false);
            this.toolStripPDF.PerformLayout();
            this.tabPageText.ResumeLayout(false);
            this.tabPageText.PerformLayout();
            this.splitContainerFullText.Panel1.ResumeLayout(false);
            this.splitContainerFullText.Panel1.PerformLayout();
            this.splitContainerFullText.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFullText)).EndInit();
            this.splitContainerFullText.ResumeLayout(false);
            this.toolStripFullText.ResumeLayout(false);
            this.toolStripFullText.PerformLayout();
            this.tabPageRelated.ResumeLayout(false);
            this.tabPageRelated.PerformLayout();
            this.splitContainerRelatedLinks.Panel1.ResumeLayout(false);
            this.splitContainerRelatedLinks.Panel1.PerformLayout();
            this.splitContainerRelatedLinks.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerRelatedLinks)).EndInit();
            this.splitContainerRelatedLinks.ResumeLayout(false);
            this.toolStripRelatedLinks.ResumeLayout(false);
            this.toolStripRelatedLinks.PerformLayout();
            // The hierarchy page uses a table layout and a toolstrip rather than a split
            // container.
            this.tabPageHierarchy.ResumeLayout(false);
            this.tableLayoutPanelHierarchy.ResumeLayout(false);
            this.tableLayoutPanelHierarchy.PerformLayout();
            this.toolStripHierarchy.ResumeLayout(false);
            this.toolStripHierarchy.PerformLayout();
            // The back-links page only has its table resumed, without a PerformLayout, so it is
            // laid out in the form's closing pass.
            this.tabPageBackLinks.ResumeLayout(false);
            this.tableLayoutPanelBackLinks.ResumeLayout(false);
            // The menu strip is resumed last among the children, so its height is known before the
            // form's own layout docks it to the top.
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            // Resuming and then laying out the form itself applies docking to the three top-level
            // controls, using the sizes settled above.
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
