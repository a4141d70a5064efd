// A stand-in for the missing server module Galaxy.Server.Dalbero: suppliers, purchase requesters and the product library
// (the customs books' items), as Galaxy.Client.Dalbero's Base and Product screens call them.
using System;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Dalbero
{
    public class Supplier
    {
        private static readonly string[] Columns = { "sp_FullName", "sp_ShortName1", "sp_ShortName2", "sp_ShortName3", "sp_Contact", "sp_Address",
            "sp_Postcode", "sp_Telephone", "sp_Fax", "sp_Mobile", "sp_EMail", "sp_LoginName", "sp_Password", "sp_Remark" };

        public string Query(string strRequestKey, string strRequestData)
        {
            return RequestValues.Query(strRequestKey, strRequestData, "Supplier", "sp_ID");
        }

        public string Save(string strRequestKey, string strRequestData)
        {
            return RequestValues.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                RequestValues.Save(dh, vhPara, "Supplier", "sp_ID", Columns, (c, v) => RequestValues.Text(v));
                return RequestHelper.ToResponseOk("");
            });
        }

        public string Delete(string strRequestKey, string strRequestData)
        {
            return RequestValues.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.Command("delete from Supplier where sp_ID=@ID", "@ID", int.Parse(vhPara.GetValue("ID", ""))).ExecuteNonQuery();
                return RequestHelper.ToResponseOk("");
            });
        }

        /// <summary>供应商确认：记下到期时间与确认人。</summary>
        public string Affirm(string strRequestKey, string strRequestData)
        {
            return RequestValues.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                if (dh.Command("update Supplier set sp_ExpiryDate=@ExpiryDate, sp_AffirmUserID=@UserID where sp_ID=@ID",
                    "@ExpiryDate", RequestValues.Date(vhPara.GetValue("ExpiryDate", "")),
                    "@UserID", int.Parse(dh.theRequestUser.UserIntId),
                    "@ID", int.Parse(vhPara.GetValue("ID", ""))).ExecuteNonQuery() == 0)
                {
                    throw new Exception("供应商不存在！");
                }
                return RequestHelper.ToResponseOk("");
            });
        }
    }

    public class Purchaser
    {
        private static readonly string[] Columns = { "pc_FullName", "pc_EMail", "pc_Mobile", "pc_Telephone", "pc_Fax", "pc_Remark" };

        public string Query(string strRequestKey, string strRequestData)
        {
            return RequestValues.Query(strRequestKey, strRequestData, "Purchaser", "pc_ID");
        }

        public string Save(string strRequestKey, string strRequestData)
        {
            return RequestValues.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                RequestValues.Save(dh, vhPara, "Purchaser", "pc_ID", Columns, (c, v) => RequestValues.Text(v));
                return RequestHelper.ToResponseOk("");
            });
        }

        public string Delete(string strRequestKey, string strRequestData)
        {
            return RequestValues.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.Command("delete from Purchaser where pc_ID=@ID", "@ID", int.Parse(vhPara.GetValue("ID", ""))).ExecuteNonQuery();
                return RequestHelper.ToResponseOk("");
            });
        }
    }

    public class Product
    {
        private static readonly string[] Columns = { "bd_Description", "bd_CustomsBookID", "bd_CustomsItem", "bd_HSNo", "bd_Specification",
            "bd_100TaxRefundRate", "bd_CustomsSupervision", "bd_CIQ", "bd_Remark" };

        public string Query(string strRequestKey, string strRequestData)
        {
            return RequestValues.Query(strRequestKey, strRequestData, "v_CustomsBookDetail", "bd_ID");
        }

        /// <summary>The item goes to the customs book of the request's number (cb_CustomsNo).</summary>
        public string Save(string strRequestKey, string strRequestData)
        {
            return RequestValues.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                object bookID = dh.Command("select cb_ID from CustomsBook where cb_CustomsNo=@CustomsNo", "@CustomsNo", vhPara.GetValue("cb_CustomsNo", "")).ExecuteScalar();
                if (bookID == null || bookID == DBNull.Value)
                {
                    throw new Exception("手册号不存在！");
                }
                vhPara.SetValue("bd_CustomsBookID", Convert.ToString(bookID));
                RequestValues.Save(dh, vhPara, "CustomsBookDetail", "bd_ID", Columns,
                    (c, v) => c == "bd_CustomsBookID" || c == "bd_CustomsItem" || c == "bd_100TaxRefundRate" ? RequestValues.Number(v) : RequestValues.Text(v));
                return RequestHelper.ToResponseOk("");
            });
        }

        public string Delete(string strRequestKey, string strRequestData)
        {
            return RequestValues.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.Command("delete from CustomsBookDetail where bd_ID=@ID", "@ID", int.Parse(vhPara.GetValue("ID", ""))).ExecuteNonQuery();
                return RequestHelper.ToResponseOk("");
            });
        }
    }
}
