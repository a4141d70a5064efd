/*
 * Data contract sent to the service: the database key, the SQL text or procedure name, and the
 * procedure inputs as parallel name and value arrays.
 */
using System.Runtime.Serialization;

namespace Galaxy.WCF.Common
{
    [DataContract]
    public class WCFRequest
    {
        [DataMember]
        public string RequestKey { get; set; }

        [DataMember]
        public string RequestData { get; set; }

        [DataMember]
        public string DBKey { get; set; }

        [DataMember]
        public string CommandText { get; set; }

        [DataMember]
        public string[] InParamNames { get; set; }

        [DataMember]
        public string[] InParamValues { get; set; }
    }

}
