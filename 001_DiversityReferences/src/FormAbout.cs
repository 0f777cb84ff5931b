/*
 * Sets up the application's about dialog on top of a shared workbench about form. The constructor
 * lays out the form, then fills the authors label and takes the description label's text from the
 * assembly's description attribute, then calls setSeize.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;


namespace DiversityReferences
{
    public class FormAbout : DiversityWorkbench.FormAbout
    {
        private System.ComponentModel.IContainer components;
        public FormAbout()
        {
            InitializeComponent();
            this.setDescription();
            this.setSeize();
        }

        protected void setDescription()
        {
            labelAuthorsText.Text = "Client software: J. Doe, R. Roe" + "\r\n" +
                "Database: P. Poe, J. Doe, K. Koe";
            Assembly assy = typeof(FormAbout).Assembly;

            // If the assembly has no description attribute, labelDescription keeps whatever text
            // it already had.
            if (System.Attribute.IsDefined(assy, typeof(AssemblyDescriptionAttribute)))
            {
                AssemblyDescriptionAttribute descriptionAttribute =
                    (AssemblyDescriptionAttribute)System.Attribute.GetCustomAttribute(assy, typeof(AssemblyDescriptionAttribute));
                if (descriptionAttribute != null)
                {
                    labelDescription.Text = descriptionAttribute.Description;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // base.Dispose runs in every case, even when components is null.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended while scaling and size are set, and ResumeLayout(false) skips an
        /// immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(434, 430);
            this.Name = "FormAbout";
            this.ResumeLayout(false);
        }
    }
}
