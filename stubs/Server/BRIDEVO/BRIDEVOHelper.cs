// A stand-in for the missing server module Galaxy.Server.BRIDEVO: its database helper.
using System.Data;
using System.IO;
using Galaxy.Server.Environment;

namespace Galaxy.Server.BRIDEVO
{
    /// <summary>
    /// Galaxy.Server.Environment's RequestHelper on the BRIDEVO catalog: a connection with a transaction, for the user of the request key.
    /// </summary>
    public class BRIDEVOHelper : RequestHelper
    {
        public static BRIDEVOHelper BeginWithTranscation(string strRequestKey)
        {
            return OpenWithTranscation(new BRIDEVOHelper(true), strRequestKey);
        }

        /// <summary>The DataSet's rows with its schema (tables and columns, also of a table without rows).</summary>
        public string ToResponseDatasetWithSchema()
        {
            StringWriter writer = new StringWriter();
            _dataset.WriteXml(writer, XmlWriteMode.WriteSchema);
            return ToResponseData(writer.ToString());
        }

        protected BRIDEVOHelper(bool isOpenConnection) : base(isOpenConnection) { }

        protected override string GetConnectionString()
        {
            return ConfigManagement.GetConfig("galaxy.server.bridevo.connectstring", "");
        }
    }
}
