// A stand-in for the missing server module Galaxy.Server.Spider: its database helper.
using Galaxy.Server.Environment;

namespace Galaxy.Server.Spider
{
    /// <summary>
    /// Galaxy.Server.Environment's RequestHelper on the Spider catalog: a connection with a transaction, for the user of the request key.
    /// </summary>
    public class SpiderHelper : RequestHelper
    {
        public static SpiderHelper BeginWithTranscation(string strRequestKey)
        {
            return OpenWithTranscation(new SpiderHelper(true), strRequestKey);
        }

        protected SpiderHelper(bool isOpenConnection) : base(isOpenConnection) { }

        protected override string GetConnectionString()
        {
            return ConfigManagement.GetConfig("galaxy.server.spider.connectstring", "");
        }
    }
}
