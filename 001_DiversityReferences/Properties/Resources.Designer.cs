// Strongly typed access to the program's resources (Properties/Resources.resx).
namespace DiversityReferences.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("DiversityReferences.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Add => (System.Drawing.Bitmap)ResourceManager.GetObject("Add");
        internal static System.Drawing.Bitmap ArrowDownSmall => (System.Drawing.Bitmap)ResourceManager.GetObject("ArrowDownSmall");
        internal static System.Drawing.Bitmap Feedback => (System.Drawing.Bitmap)ResourceManager.GetObject("Feedback");
        internal static System.Drawing.Bitmap History => (System.Drawing.Bitmap)ResourceManager.GetObject("History");
        internal static System.Drawing.Bitmap IcoErrorLogClear => (System.Drawing.Bitmap)ResourceManager.GetObject("IcoErrorLogClear");
        internal static System.Drawing.Bitmap OpenFolder => (System.Drawing.Bitmap)ResourceManager.GetObject("OpenFolder");
        internal static System.Drawing.Bitmap Save => (System.Drawing.Bitmap)ResourceManager.GetObject("Save");
        internal static System.Drawing.Bitmap Search => (System.Drawing.Bitmap)ResourceManager.GetObject("Search");
        internal static System.Drawing.Bitmap Update => (System.Drawing.Bitmap)ResourceManager.GetObject("Update");
        internal static System.Drawing.Bitmap UpdateClient => (System.Drawing.Bitmap)ResourceManager.GetObject("UpdateClient");
        internal static System.Drawing.Bitmap UpdateDatabase => (System.Drawing.Bitmap)ResourceManager.GetObject("UpdateDatabase");
        internal static string DiversityReferencesUpdate_000000_to_010000 => ResourceManager.GetString("DiversityReferencesUpdate_000000_to_010000");
    }
}
