namespace DiversityWorkbench
{
    public static class WorkbenchUnit
    {
        /// <summary>
        /// The ID at the end of a URI such as http://server/Database/1234 (trailing slashes removed when asked).
        /// </summary>
        public static string getIDFromURI(string URI, bool removeTrailingSlash)
        {
            string uri = removeTrailingSlash ? URI.TrimEnd('/') : URI;
            return uri.Substring(uri.LastIndexOf('/') + 1);
        }
    }
}
