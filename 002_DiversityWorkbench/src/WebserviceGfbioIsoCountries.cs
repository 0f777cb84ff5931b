/*
 * Points the shared terminology lookup at ISOCOUNTRIES by overriding the service name, the record
 * page prefix, the XML record prefix and the search suffix; the base class does all querying and
 * parsing with these values.
 */
namespace DiversityWorkbench
{
    /// <summary>
    /// Summary description for WebserviceGfbioIsoCountries
    /// </summary>
    public class WebserviceGfbioIsoCountries : WebserviceGfbio
    {
        public WebserviceGfbioIsoCountries() : base() { }

        public override string ServiceName()
        {
            return "Gfbio_IsoCountries";
        }

        public override string UriHtmlRecord()
        {
            return "https://terminologies.gfbio.org/describe/?url=http://terminologies.gfbio.org/terms/ISOCOUNTRIES/";
        }

        public override string UriXmlRecord()
        {
            return "https://terminologies.gfbio.org/api/terminologies/ISOCOUNTRIES/term?format=xml&uri=";
        }

        public override string UriXmlSuffix()
        {
            return "&terminologies=ISOCOUNTRIES&match_type=included";
        }

        /// <summary>
        /// Hides the base static and creates a throwaway instance, so the value always matches
        /// UriXmlRecord.
        /// </summary>
        public static string UriBaseWeb
        {
            get
            {
                return new WebserviceGfbioIsoCountries().UriXmlRecord();
            }
        }
    }
}
