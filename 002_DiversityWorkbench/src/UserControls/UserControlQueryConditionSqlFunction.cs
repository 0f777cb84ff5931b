/*
 * An empty Windows Forms user control whose constructor calls InitializeComponent, which only sets
 * font-based autoscaling, the control name and a 254 by 91 size.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DiversityWorkbench.UserControls
{
    /// <summary>
    /// User control for using a SQL function as condition
    /// </summary>
    public class UserControlQueryConditionSqlFunction : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public UserControlQueryConditionSqlFunction()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The components field stays null unless a component container is assigned, so it is
            // disposed only when present and only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControlQueryConditionSqlFunction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserControlQueryConditionSqlFunction";
            this.Size = new System.Drawing.Size(254, 91);
            this.ResumeLayout(false);
        }
    }
}
