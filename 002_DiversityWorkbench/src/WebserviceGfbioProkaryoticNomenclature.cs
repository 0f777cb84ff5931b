/*
 * Points the shared terminology lookup at PNU by overriding the service name, the record page
 * prefix, the XML record prefix and the search suffix; every search, tree and value operation runs
 * in the base class with these parts.
 */
namespace DiversityWorkbench
{
    /// <summary>
    /// Summary description for WebserviceGfbioProkaryoticNomenclature
    /// </summary>
    public class WebserviceGfbioProkaryoticNomenclature : WebserviceGfbio
    {
        public WebserviceGfbioProkaryoticNomenclature() : base() { }

        public override string ServiceName()
        {
            return "Gfbio_ProkaryoticNomenclature";
        }

        public override string UriHtmlRecord()
        {
            return "https://terminologies.gfbio.org/describe/?url=http://terminologies.gfbio.org/terms/PNU/";
        }

        public override string UriXmlRecord()
        {
            return "https://terminologies.gfbio.org/api/terminologies/PNU/term?format=xml&uri=";
        }

        public override string UriXmlSuffix()
        {
            return "&terminologies=PNU&match_type=included";
        }

        /// <summary>
        /// Hides the base static; building a temporary instance keeps it identical to UriXmlRecord.
        /// </summary>
        public static string UriBaseWeb
        {
            get
            {
                return new WebserviceGfbioProkaryoticNomenclature().UriXmlRecord();
            }
        }
    }
}
