using System;
using System.Reflection;
using System.Windows.Forms;

namespace DiversityWorkbench
{
    /// <summary>
    /// The About dialog of a workbench module: product, version, description and authors.
    /// </summary>
    public class FormAbout : Form
    {
        protected Label labelProduct;
        protected Label labelVersion;
        protected Label labelDescription;
        protected Label labelAuthors;
        protected Label labelAuthorsText;
        protected Button buttonOK;
        private TableLayoutPanel tableLayoutPanel;

        public FormAbout()
        {
            this.labelProduct = new Label { Dock = DockStyle.Fill, Font = new System.Drawing.Font(Font.FontFamily, 14F), Name = "labelProduct" };
            this.labelVersion = new Label { Dock = DockStyle.Fill, Name = "labelVersion" };
            this.labelDescription = new Label { Dock = DockStyle.Fill, Name = "labelDescription" };
            this.labelAuthors = new Label { Dock = DockStyle.Fill, Text = "Authors:", Name = "labelAuthors" };
            this.labelAuthorsText = new Label { Dock = DockStyle.Fill, Name = "labelAuthorsText" };
            this.buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right, Name = "buttonOK" };
            this.tableLayoutPanel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 6, Padding = new Padding(12) };
            foreach (Control c in new Control[] { labelProduct, labelVersion, labelDescription, labelAuthors, labelAuthorsText, buttonOK })
                this.tableLayoutPanel.Controls.Add(c);
            this.Controls.Add(this.tableLayoutPanel);
            this.AcceptButton = this.buttonOK;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += (s, e) => this.setProduct();
        }

        /// <summary>
        /// Product name and version of the running program.
        /// </summary>
        private void setProduct()
        {
            AssemblyName name = (Assembly.GetEntryAssembly() ?? GetType().Assembly).GetName();
            this.Text = "About " + name.Name;
            this.labelProduct.Text = name.Name;
            this.labelVersion.Text = "Version " + name.Version;
        }

        /// <summary>
        /// Sizes the rows to the texts they hold.
        /// </summary>
        protected void setSeize()
        {
            this.tableLayoutPanel.RowStyles.Clear();
            foreach (float h in new float[] { 40, 24, 30, 24, 30, 40 })
                this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, h));
        }
    }
}
