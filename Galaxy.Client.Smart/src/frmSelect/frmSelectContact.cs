using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Galaxy.Client.Smart.frmSelect
{
    /// <summary>
    /// Contact picker over Contact, with each contact's customer. A non-empty CustomerID keeps
    /// only that customer's contacts. After OK, ContactID and FullName hold the chosen contacts,
    /// one entry each in the same order.
    /// </summary>
    public class frmSelectContact : frmSelect
    {
        public frmSelectContact(bool MultiSelect, string CustomerID = "")
            : base(App.isEnglishVersion() ? "Contact" : "选择联系人", OfCustomer(SQL.GetDataTable("select ct_ContactID as 联系人ID, ct_FullName as 联系人, ct_MobilePhone as 手机, ct_CustomerID as 客户ID, cm_FullName as 客户名称 from Contact left join Customer on ct_CustomerID=cm_CustomerID order by cm_FullName, ct_FullName"), CustomerID), MultiSelect, "联系人ID", true)
        {
        }

        private static DataTable OfCustomer(DataTable dt, string CustomerID)
        {
            if (string.IsNullOrEmpty(CustomerID)) return dt;
            foreach (DataRow r in dt.Select())
            {
                if (r["客户ID"].ToString() != CustomerID) r.Delete();
            }
            dt.AcceptChanges();
            return dt;
        }

        public List<int> ContactID
        {
            get { return ReturnValue.AsEnumerable().Select(r => Convert.ToInt32(r["联系人ID"])).ToList(); }
        }

        public List<string> FullName
        {
            get { return ReturnValue.AsEnumerable().Select(r => r["联系人"].ToString()).ToList(); }
        }
    }
}
