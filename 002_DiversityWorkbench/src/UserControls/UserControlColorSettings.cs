using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DiversityWorkbench.UserControls
{
    /// <summary>
    /// The colours of the colour code of a documentation: one button per access of a context to an object.
    /// </summary>
    public class UserControlColorSettings : UserControl
    {
        public static readonly string[] Accesses = { "editable", "read only", "no access" };
        private readonly Button[] _Buttons;

        public UserControlColorSettings()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, Margin = new Padding(0) };
            Color[] colors = { Color.PaleGreen, Color.LightYellow, Color.LightPink };
            this._Buttons = Accesses.Select((a, i) => new Button { Text = a, BackColor = colors[i], AutoSize = true, Name = "button" + a.Replace(" ", "") }).ToArray();
            foreach (Button b in this._Buttons)
            {
                b.Click += (s, e) =>
                {
                    using (ColorDialog d = new ColorDialog { Color = b.BackColor })
                        if (d.ShowDialog(this) == DialogResult.OK) b.BackColor = d.Color;
                };
                panel.Controls.Add(b);
            }
            this.Controls.Add(panel);
        }

        /// <summary>
        /// The HTML colour (#RRGGBB) of an access, e.g. "read only".
        /// </summary>
        public string HtmlColor(string access) => Html(this._Buttons[Array.IndexOf(Accesses, access)].BackColor);

        public static string Html(Color c) => "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
    }
}
