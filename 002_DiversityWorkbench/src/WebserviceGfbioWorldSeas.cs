/*
 * Points the shared terminology lookup at IHO by overriding the service name, the record page
 * prefix, the XML record prefix and the search suffix; the base class builds every URL from these.
 */
namespace DiversityWorkbench
{
    /// <summary>
    /// Summary description for WebserviceGfbioWorldSeas
    /// </summary>
    public class WebserviceGfbioWorldSeas : WebserviceGfbio
    {
        public WebserviceGfbioWorldSeas() : base() { }
        
		public override string ServiceName()
        {
            return "Gfbio_WorldSeas";
        }

		public override string UriHtmlRecord()
        {
            return "https://terminologies.gfbio.org/describe/?url=http://terminologies.gfbio.org/terms/IHO/";
        }

		public override string UriXmlRecord()
        {
            return "https://terminologies.gfbio.org/api/terminologies/IHO/term?format=xml&uri=";
        }

        public override string UriXmlSuffix()
        {
            return "&terminologies=IHO&match_type=included";
        }

        /// <summary>
        /// Hides the base static, returning UriXmlRecord from a temporary instance.
        /// </summary>
        public static string UriBaseWeb
        {
            get
            {
                return new WebserviceGfbioWorldSeas().UriXmlRecord();
            }
        }
    }
}
