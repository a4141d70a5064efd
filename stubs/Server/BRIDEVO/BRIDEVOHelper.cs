// A stand-in for the missing server module Galaxy.Server.BRIDEVO: its database helper.
using Galaxy.Server.Environment;

namespace Galaxy.Server.BRIDEVO
{
    /// <summary>
    /// 027's RequestHelper on the BRIDEVO catalog: a connection with a transaction, for the user of the request key.
    /// </summary>
    public class BRIDEVOHelper : RequestHelper
    {
        public static BRIDEVOHelper BeginWithTranscation(string strRequestKey)
        {
            BRIDEVOHelper theHelper = new BRIDEVOHelper(true);

            theHelper.OpenTranscation();
            theHelper.OpenRequestKey(strRequestKey);

            return theHelper;
        }

        protected BRIDEVOHelper(bool isOpenConnection) : base(isOpenConnection) { }

        protected override string GetConnectionString()
        {
            return ConfigManagement.GetConfig("galaxy.server.bridevo.connectstring", "");
        }
    }
}
