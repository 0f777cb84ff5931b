/*
 * Points the shared terminology lookup at GEONAMES by overriding the service name, the record page
 * prefix, the XML record prefix and the search suffix; searching, tree building and value parsing
 * stay in the base class, which reads these overrides.
 */
namespace DiversityWorkbench
{
    /// <summary>
    /// Summary description for WebserviceGfbioGeonames
    /// </summary>
    public class WebserviceGfbioGeonames : WebserviceGfbio
    {
        public WebserviceGfbioGeonames() : base() { }

        public override string ServiceName()
        {
            return "Gfbio_Geonames";
        }

        public override string UriHtmlRecord()
        {
            return "https://terminologies.gfbio.org/describe/?url=http://terminologies.gfbio.org/terms/GEONAMES/";
        }

        public override string UriXmlRecord()
        {
            return "https://terminologies.gfbio.org/api/terminologies/GEONAMES/term?format=xml&uri=";
        }

        public override string UriXmlSuffix()
        {
            return "&terminologies=GEONAMES&match_type=included";
        }

        /// <summary>
        /// Hides the base static; a temporary instance keeps it equal to UriXmlRecord.
        /// </summary>
        public static string UriBaseWeb
        {
            get
            {
                return new WebserviceGfbioGeonames().UriXmlRecord();
            }
        }
    }
}
