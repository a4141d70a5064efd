/*
 * Data contract returned by the service, holding either an error message or a string, table or
 * out-parameter result; the client checks Sucess before reading any payload.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Galaxy.WCF.Common {
    [DataContract]
    public class WCFResponse {
        [DataMember]
        public bool Sucess { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public string ReturnString { get; set; }

        [DataMember]
        public DataTable ReturnDataTable { get; set; }

        [DataMember]
        public string[] OutParamNames { get; set; }

        [DataMember]
        public string[] OutParamTypes { get; set; }

        [DataMember]
        public string[] OutParamValues { get; set; }

        /// <summary>
        /// Success is the default, so only SetException marks a failure; it also copies the
        /// exception's message for the client to rethrow.
        /// </summary>
        public WCFResponse() {
            Sucess = true;
        }

        public void SetException(Exception ex) {
            Sucess = false;
            ErrorMessage = ex.Message;
        }
    }
}
