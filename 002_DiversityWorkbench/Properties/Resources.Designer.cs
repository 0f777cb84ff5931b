// Strongly typed access to the library's resources (Properties/Resources.resx): blank placeholder images.
namespace DiversityWorkbench.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("DiversityWorkbench.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Add => (System.Drawing.Bitmap)ResourceManager.GetObject("Add");
        internal static System.Drawing.Bitmap AddTable => (System.Drawing.Bitmap)ResourceManager.GetObject("AddTable");
        internal static System.Drawing.Bitmap ArrowDown => (System.Drawing.Bitmap)ResourceManager.GetObject("ArrowDown");
        internal static System.Drawing.Bitmap ArrowUp => (System.Drawing.Bitmap)ResourceManager.GetObject("ArrowUp");
        internal static System.Drawing.Bitmap Color => (System.Drawing.Bitmap)ResourceManager.GetObject("Color");
        internal static System.Drawing.Bitmap Copy2 => (System.Drawing.Bitmap)ResourceManager.GetObject("Copy2");
        internal static System.Drawing.Bitmap CopyLine => (System.Drawing.Bitmap)ResourceManager.GetObject("CopyLine");
        internal static System.Drawing.Bitmap Delete => (System.Drawing.Bitmap)ResourceManager.GetObject("Delete");
        internal static System.Drawing.Bitmap DiversityWorkbench_3 => (System.Drawing.Bitmap)ResourceManager.GetObject("DiversityWorkbench_3");
        internal static System.Drawing.Bitmap Earth => (System.Drawing.Bitmap)ResourceManager.GetObject("Earth");
        internal static System.Drawing.Bitmap English => (System.Drawing.Bitmap)ResourceManager.GetObject("English");
        internal static System.Drawing.Bitmap Export => (System.Drawing.Bitmap)ResourceManager.GetObject("Export");
        internal static System.Drawing.Bitmap Feedback => (System.Drawing.Bitmap)ResourceManager.GetObject("Feedback");
        internal static System.Drawing.Bitmap Filter => (System.Drawing.Bitmap)ResourceManager.GetObject("Filter");
        internal static System.Drawing.Bitmap Legend => (System.Drawing.Bitmap)ResourceManager.GetObject("Legend");
        internal static System.Drawing.Bitmap MarkColumn => (System.Drawing.Bitmap)ResourceManager.GetObject("MarkColumn");
        internal static System.Drawing.Bitmap Minus => (System.Drawing.Bitmap)ResourceManager.GetObject("Minus");
        internal static System.Drawing.Bitmap NoDatabase => (System.Drawing.Bitmap)ResourceManager.GetObject("NoDatabase");
        internal static System.Drawing.Bitmap OpenFolder => (System.Drawing.Bitmap)ResourceManager.GetObject("OpenFolder");
        internal static System.Drawing.Bitmap OptColumnWidth => (System.Drawing.Bitmap)ResourceManager.GetObject("OptColumnWidth");
        internal static System.Drawing.Bitmap Paste => (System.Drawing.Bitmap)ResourceManager.GetObject("Paste");
        internal static System.Drawing.Bitmap Pin_3 => (System.Drawing.Bitmap)ResourceManager.GetObject("Pin_3");
        internal static System.Drawing.Bitmap Replace => (System.Drawing.Bitmap)ResourceManager.GetObject("Replace");
        internal static System.Drawing.Bitmap Save => (System.Drawing.Bitmap)ResourceManager.GetObject("Save");
        internal static System.Drawing.Bitmap Settings => (System.Drawing.Bitmap)ResourceManager.GetObject("Settings");
        internal static System.Drawing.Bitmap Speadsheet => (System.Drawing.Bitmap)ResourceManager.GetObject("Speadsheet");
        internal static System.Drawing.Bitmap Start => (System.Drawing.Bitmap)ResourceManager.GetObject("Start");
        internal static System.Drawing.Bitmap Time => (System.Drawing.Bitmap)ResourceManager.GetObject("Time");
    }
}
