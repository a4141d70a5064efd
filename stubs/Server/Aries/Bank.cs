// A stand-in for the missing server module Galaxy.Server.Aries: the banks kept by Galaxy.Client.Aries's Base.frmBankEdit.
using System.Xml;
using Galaxy.Server.Environment;
using Galaxy.Server.Pisces;

namespace Galaxy.Server.Aries.Base
{
    public class Bank
    {
        /// <summary>The bank id with its company's name and its updater, into the client's Bank table (schema dsXML).</summary>
        public string QueryBankByID(string strRequestKey, string strRequestData)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitClientDataSet(vhPara);
                dh.QueryData("Bank", dh.Command(
                    "select b.*, c.cp_Company, u.us_FullName from Bank b left join Company c on c.cp_CompanyID = b.bk_CompanyID" +
                    " left join Users u on u.us_UserID = b.bk_UpdateUserID where b.bk_BankID=@ID",
                    "@ID", vhPara.GetValue("id", 0)));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>Adds the bank of xmldata (root/bank/bk_*); the new bk_BankID is the response.</summary>
        public string InsertBank(string strRequestKey, string strRequestData)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                XmlNode bank = BankNode(vhPara.GetValue("xmldata", ""));
                dh.Execute("insert into Bank (bk_BankName, bk_PinYin, bk_IsDelete, bk_CompanyID, bk_BankAddress, bk_SWIFTCode, bk_Remark, bk_UpdateUserID, bk_UpdateDT)" +
                    " values (@Name, @PinYin, @IsDelete, @CompanyID, @Address, @SWIFT, @Remark, @UserID, getdate())",
                    Parameters(bank, vhPara.GetValue("userid", 0)));
                return RequestHelper.ToResponseData(dh.Scalar("select max(bk_BankID) from Bank").ToString());
            });
        }

        /// <summary>Writes the bank of xmldata (root/bank/bk_*) over the bank id.</summary>
        public string UpdateBank(string strRequestKey, string strRequestData)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                XmlNode bank = BankNode(vhPara.GetValue("xmldata", ""));
                object[] p = Parameters(bank, vhPara.GetValue("userid", 0));
                object[] all = new object[p.Length + 2];
                p.CopyTo(all, 0);
                all[p.Length] = "@ID";
                all[p.Length + 1] = vhPara.GetValue("id", 0);
                if (dh.Execute("update Bank set bk_BankName=@Name, bk_PinYin=@PinYin, bk_IsDelete=@IsDelete, bk_CompanyID=@CompanyID," +
                    " bk_BankAddress=@Address, bk_SWIFTCode=@SWIFT, bk_Remark=@Remark, bk_UpdateUserID=@UserID, bk_UpdateDT=getdate()" +
                    " where bk_BankID=@ID", all) != 1)
                {
                    throw new System.Exception("银行不存在!");
                }
                return RequestHelper.ToResponseOk("");
            });
        }

        private static XmlNode BankNode(string strXml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(strXml);
            XmlNode bank = doc.SelectSingleNode("/root/bank");
            if (bank == null || Value(bank, "bk_BankName") == null || Value(bank, "bk_BankName") == "")
            {
                throw new System.Exception("银行名称不能为空!");
            }
            return bank;
        }

        private static string Value(XmlNode node, string strName)
        {
            XmlNode child = node.SelectSingleNode(strName);
            return child == null ? null : child.InnerText;
        }

        private static object[] Parameters(XmlNode bank, int userID)
        {
            return new object[] {
                "@Name", Value(bank, "bk_BankName"), "@PinYin", Value(bank, "bk_PinYin") ?? "",
                "@IsDelete", Value(bank, "bk_IsDelete") == "1", "@CompanyID", PiscesHelper.Text(Value(bank, "bk_CompanyID")),
                "@Address", PiscesHelper.Text(Value(bank, "bk_BankAddress")), "@SWIFT", PiscesHelper.Text(Value(bank, "bk_SWIFTCode")),
                "@Remark", PiscesHelper.Text(Value(bank, "bk_Remark")), "@UserID", userID };
        }
    }
}
