/*
 * Holds one taxon record as eleven string properties that a DataContract serializer maps to and
 * from the named members. Each property only wraps its backing field, with no checks or
 * conversions.
 */
using System.Runtime.Serialization;

namespace DiversityWorkbench
{
    [DataContract]
    public class Taxon
    {
        /// <summary>
        /// The backing fields carry no DataMember attribute, so only the properties below are
        /// serialized.
        /// </summary>
        private string _label;
        private string _kingdom;
        private string _rank;
        private string _status;
        private string _uri;
        private string _externalID;
        private string _sourceTerminology;
        private string _embeddedDatabase;
        private string _commonNames;
        private string _Distribution;
        private string _Citation;

        /// <summary>
        /// IsRequired makes deserialization fail when the input has no label member. Every other
        /// member may be absent and then stays null.
        /// </summary>
        [DataMember(Name = "label", IsRequired = true)]
        public string label { get => _label; set => _label = value; }

        [DataMember(Name = "kingdom", IsRequired = false)]
        public string kingdom { get => _kingdom; set => _kingdom = value; }

        [DataMember(Name = "rank", IsRequired = false)]
        public string rank { get => _rank; set => _rank = value; }

        [DataMember(Name = "status", IsRequired = false)]
        public string status { get => _status; set => _status = value; }

        [DataMember(Name = "uri", IsRequired = false)]
        public string uri { get => _uri; set => _uri = value; }

        [DataMember(Name = "externalID", IsRequired = false)]
        public string externalID { get => _externalID; set => _externalID = value; }

        [DataMember(Name = "sourceTerminology", IsRequired = false)]
        public string sourceTerminology { get => _sourceTerminology; set => _sourceTerminology = value; }

        [DataMember(Name = "embeddedDatabase", IsRequired = false)]
        public string embeddedDatabase { get => _embeddedDatabase; set => _embeddedDatabase = value; }

        [DataMember(Name = "commonNames", IsRequired = false)]
        public string commonNames { get => _commonNames; set => _commonNames = value; }

        /// <summary>
        /// Member names are matched case-sensitively, so the serialized keys for Distribution and
        /// Citation keep their capital letters, unlike the other nine.
        /// </summary>
        [DataMember(Name = "Distribution", IsRequired = false)]
        public string Distribution { get => _Distribution; set => _Distribution = value; } 

        [DataMember(Name = "Citation", IsRequired = false)]
        public string Citation { get => _Citation; set => _Citation = value; } 

    }
}
