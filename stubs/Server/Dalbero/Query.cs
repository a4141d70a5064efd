// A stand-in for the missing server module Galaxy.Server.Dalbero: the ledger and the FX difference, as Galaxy.Client.Dalbero's Query
// screens call them.
namespace Galaxy.Server.Dalbero
{
    public class Query
    {
        public string QueryBookAccount(string strRequestKey, string strRequestData)
        {
            return RequestValues.Query(strRequestKey, strRequestData, "v_BookAccount", "id_ID");
        }

        /// <summary>The same lines; the client shows only a few of their columns.</summary>
        public string QuerySimplyBookAccount(string strRequestKey, string strRequestData)
        {
            return RequestValues.Query(strRequestKey, strRequestData, "v_BookAccount", "id_ID");
        }

        public string QueryHuiCha_ByContractSupplier(string strRequestKey, string strRequestData)
        {
            return RequestValues.Query(strRequestKey, strRequestData, "vi_Dalbero_ExpHuiCha_ByContractSupplier", "合同编号");
        }
    }
}
