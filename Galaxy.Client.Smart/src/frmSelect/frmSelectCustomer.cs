using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment.Base;

namespace Galaxy.Client.Smart.frmSelect
{
    /// <summary>
    /// Customer picker over the Customer table. After OK, CustomerID and FullName hold the chosen
    /// customers, one entry each in the same order (one entry in single-select mode).
    /// </summary>
    public class frmSelectCustomer : frmSelect
    {
        private const string strSQL = "select cm_CustomerID as 客户ID, cm_FullName as 客户名称, cm_Pinyin as 客户助记码 from Customer order by cm_FullName";

        private DataTable _dtCustomer;

        public frmSelectCustomer(bool MultiSelect, bool AllowAddNew = false)
            : this(MultiSelect, AllowAddNew, SQL.GetDataTable(strSQL))
        {
        }

        private frmSelectCustomer(bool MultiSelect, bool AllowAddNew, DataTable dtCustomer)
            : base(App.isEnglishVersion() ? "Customer" : "选择客户", dtCustomer, MultiSelect, "客户ID", true)
        {
            _dtCustomer = dtCustomer;
            // A new customer is entered in the customer editor; the list is then read again so
            // it can be picked.
            if (AllowAddNew) AddButton("新增", "New", () =>
            {
                using (dynamic f = AutoObjectDictionary.CreateObject("Galaxy.Client.Pisces.Customer.frmEditCustomer"))
                {
                    if (f.ShowForm("") != DialogResult.OK) return;
                }
                _dtCustomer.Clear();
                _dtCustomer.Merge(SQL.GetDataTable(strSQL));
            });
        }

        public List<int> CustomerID
        {
            get { return ReturnValue.AsEnumerable().Select(r => Convert.ToInt32(r["客户ID"])).ToList(); }
        }

        public List<string> FullName
        {
            get { return ReturnValue.AsEnumerable().Select(r => r["客户名称"].ToString()).ToList(); }
        }
    }
}
