// A stand-in for the missing server module Galaxy.Server.NORVANIX: the work of the procedures its ClassDB requests
// name (SPName), on the XML the client sends (ClsNORVANIX.CreateXMlBYArray: the values as the attributes of <Root>,
// detail rows as Root/Detail/DT/DT).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using Galaxy.Base.Common;

namespace Galaxy.Server.NORVANIX
{
    public static class Procedures
    {
        private delegate string Procedure(NORVANIXHelper dh, XmlDocument doc, ValueHelper vh);

        private static readonly Dictionary<string, Procedure> _Procedures = new Dictionary<string, Procedure>(StringComparer.OrdinalIgnoreCase)
        {
            { "sp_Update", Update },
            { "sp_Item_Insert_200812", ItemInsert },
            { "sp_Item_Memo", ItemMemo },
            { "sp_FinExport_Manu", FinExportManu },
            { "sp_Invoice_Del", InvoiceDel },
            { "sp_WH2User_Edit", WH2UserEdit },
            { "sp_LinkCSM", LinkCSM },
            { "sp_LinkContainerNo", LinkContainerNo },
        };

        /// <summary>
        /// Does procedure strSPName's work on the XML; a procedure this stand-in does not hold is called in the catalog
        /// with @XML. Answers the procedure's result, "True" when it has none.
        /// </summary>
        public static string Execute(NORVANIXHelper dh, string strSPName, string strXml, ValueHelper vh)
        {
            Procedure p;
            if (_Procedures.TryGetValue(strSPName, out p))
            {
                return p(dh, NORVANIXHelper.LoadXml(strXml), vh);
            }
            SqlCommand cmd = dh.CreateStoredProcedureCommand(strSPName);
            cmd.Parameters.AddWithValue("@XML", strXml);
            object o = cmd.ExecuteScalar();
            return o == null || o == DBNull.Value ? "True" : o.ToString();
        }

        private static readonly HashSet<string> _ReportViews = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "vi_Inbound_Head", "vi_Export", "vi_Domestic" };

        /// <summary>
        /// Sets Field of the row of TableName whose TableIDFieldName is TableID to FieldValue (an empty value clears it);
        /// where the table keeps the time of that field (a column named Field + "Time"), it is set to now, or cleared.
        /// The names must be the catalog's.
        /// </summary>
        private static string Update(NORVANIXHelper dh, XmlDocument doc, ValueHelper vh)
        {
            Dictionary<string, string> a = NORVANIXHelper.RootAttributes(doc);
            string strTable = NORVANIXHelper.Get(a, "TableName");
            string strField = NORVANIXHelper.Get(a, "Field");
            string strValue = NORVANIXHelper.Get(a, "FieldValue");
            if (_ReportViews.Contains(strTable))
            {
                // The daily reports' views: what the desk enters goes into t_NORVANIX_Report (a row an invoice, made
                // when first entered), the job number into the invoice.
                if (strField == "JobNo")
                {
                    strTable = "t_NORVANIX_Invoice";
                }
                else
                {
                    strTable = "t_NORVANIX_Report";
                    dh.Execute("insert into t_NORVANIX_Report (ID) select ID from t_NORVANIX_Invoice where ID = @ID"
                        + " and not exists (select 1 from t_NORVANIX_Report where ID = @ID)", "@ID", NORVANIXHelper.Get(a, "TableID"));
                }
            }
            DataTable columns = dh.Table("select * from " + NORVANIXHelper.Name(strTable) + " where 1=0");
            if (!columns.Columns.Contains(strField))
            {
                throw new Exception(strTable + "没有字段" + strField + "！");
            }
            string strSet = NORVANIXHelper.Name(strField) + " = @V";
            if (columns.Columns.Contains(strField + "Time"))
            {
                strSet += ", " + NORVANIXHelper.Name(strField + "Time") + (strValue == string.Empty ? " = NULL" : " = GETDATE()");
            }
            int n = dh.Execute("update " + NORVANIXHelper.Name(strTable) + " set " + strSet + " where " + NORVANIXHelper.Name(NORVANIXHelper.Get(a, "TableIDFieldName")) + " = @ID",
                "@V", strValue == string.Empty ? (object)DBNull.Value : strValue, "@ID", NORVANIXHelper.Get(a, "TableID"));
            if (n == 0)
            {
                throw new Exception(string.Format("{0} {1} 不存在！", strTable, NORVANIXHelper.Get(a, "TableID")));
            }
            return "True";
        }

        /// <summary>
        /// Books an item of the customs account book (Form_ItemFromExcel, Form_ItemEdit): the item (KBookID) of book WH is
        /// added or, when it is there, changed, and its article numbers (the detail rows) replace the earlier ones.
        /// </summary>
        private static string ItemInsert(NORVANIXHelper dh, XmlDocument doc, ValueHelper vh)
        {
            Dictionary<string, string> a = NORVANIXHelper.RootAttributes(doc);
            int iKBookID;
            if (!int.TryParse(NORVANIXHelper.Get(a, "KBookID"), out iKBookID))
            {
                throw new Exception("帐册项号必须是数字！");
            }
            string strBook = NORVANIXHelper.Get(a, "WH");
            if (Convert.ToInt32(dh.Scalar("select count(*) from t_Warehouse where WarehouseName = @B", "@B", strBook)) == 0)
            {
                throw new Exception("帐册" + strBook + "不存在！");
            }
            // An empty field is stored as NULL (the certificate lines take only items whose USED IS NULL).
            Func<string, object> v = k => NORVANIXHelper.Get(a, k) == string.Empty ? (object)DBNull.Value : NORVANIXHelper.Get(a, k);
            object[] values = {
                "@K", iKBookID, "@B", strBook, "@H", v("HSCode"), "@N", v("Deseription_Name_CH"),
                "@S", v("Deseription_CH"), "@FS", v("Exl_Deseription_CH"), "@U", v("Unit"),
                "@C", v("Currency"), "@C1", v("Condition1"), "@C2", v("Condition2"),
                "@C3", v("Condition3"), "@USED", v("USED"), "@BILL", v("Bill"),
                "@A", v("ArticleNo"), "@USER", dh.theRequestUser.UserId };
            if (Convert.ToInt32(dh.Scalar("select count(*) from t_NORVANIX_Item where KBookID = @K and Warehouse = @B", "@K", iKBookID, "@B", strBook)) == 0)
            {
                dh.Execute("insert into t_NORVANIX_Item (KBookID, Warehouse, HSCode, Name, Spec, FullSpec, Unit, Currency, Condition1, Condition2, Condition3, USED, Bill, ArticleNo, AddUserID, AddTime)"
                    + " values (@K, @B, @H, @N, @S, @FS, @U, @C, @C1, @C2, @C3, @USED, @BILL, @A, @USER, GETDATE())", values);
            }
            else
            {
                dh.Execute("insert into t_NORVANIX_Item_Log (KBookID, Warehouse, ArticleNo, HSCode, Name, Spec, FullSpec, Unit, Currency, Condition1, Condition2, Condition3, USED, Bill, CancelTime)"
                    + " select KBookID, Warehouse, ArticleNo, HSCode, Name, Spec, FullSpec, Unit, Currency, Condition1, Condition2, Condition3, USED, Bill, GETDATE()"
                    + " from t_NORVANIX_Item where KBookID = @K and Warehouse = @B", "@K", iKBookID, "@B", strBook);
                dh.Execute("update t_NORVANIX_Item set HSCode = @H, Name = @N, Spec = @S, FullSpec = @FS, Unit = @U, Currency = @C, Condition1 = @C1, Condition2 = @C2,"
                    + " Condition3 = @C3, USED = @USED, Bill = @BILL, ArticleNo = @A where KBookID = @K and Warehouse = @B", values);
            }
            List<Dictionary<string, string>> arts = NORVANIXHelper.DetailRows(doc);
            if (arts.Count > 0)
            {
                dh.Execute("delete from t_NORVANIX_Item2ArticleNo where KBookID = @K and Warehouse = @B", "@K", iKBookID, "@B", strBook);
                foreach (Dictionary<string, string> art in arts)
                {
                    dh.Execute("insert into t_NORVANIX_Item2ArticleNo (KBookID, ArticleNo, Warehouse) values (@K, @A, @B)",
                        "@K", iKBookID, "@A", NORVANIXHelper.Get(art, "ArticleNo"), "@B", strBook);
                }
            }
            return "True";
        }

        /// <summary>A note on a book item: put above its earlier notes.</summary>
        private static string ItemMemo(NORVANIXHelper dh, XmlDocument doc, ValueHelper vh)
        {
            Dictionary<string, string> a = NORVANIXHelper.RootAttributes(doc);
            int n = dh.Execute("update t_NORVANIX_Item set Memo = case when Memo is null or Memo = '' then @M else @M + CHAR(13) + CHAR(10) + Memo end"
                + " where KBookID = @K and Warehouse = @B", "@M", NORVANIXHelper.Get(a, "Memo"), "@K", NORVANIXHelper.Get(a, "KBookID"), "@B", NORVANIXHelper.Get(a, "AboutBook"));
            if (n == 0) throw new Exception("帐册项号不存在！");
            return "True";
        }

        /// <summary>
        /// An export invoice read from an Excel invoice file (Form_FinExportExcel): its header and lines are saved as an
        /// export invoice of the warehouse with a customs declaration for each page of lines, once per file (FN): a file
        /// imported before is refused. The file's name is the invoice's link number (关联号(文件名)).
        /// </summary>
        private static string FinExportManu(NORVANIXHelper dh, XmlDocument doc, ValueHelper vh)
        {
            Dictionary<string, string> a = NORVANIXHelper.RootAttributes(doc);
            string strFN = NORVANIXHelper.Get(a, "FN");
            if (Convert.ToInt32(dh.Scalar("select count(*) from t_NORVANIX_Invoice where FN = @FN and DelUserID is null", "@FN", strFN)) > 0)
            {
                return "文件" + strFN + "已经导入过了。";
            }
            List<Dictionary<string, string>> lines = NORVANIXHelper.DetailRows(doc);
            if (lines.Count == 0)
            {
                return "文件" + strFN + "没有明细。";
            }
            dh.Execute("insert into t_NORVANIX_Invoice (InvoiceNO, InvDate, CSMID, InvFrom, InvTo, ContainerNo, ShipmentID, Currency, Warehouse, BusinessCategory, FN, LinkNo, AddUserID, AddTime)"
                + " values (@I, @D, @CSM, @F, @T, @C, @S, @CUR, @W, @BC, @FN, @FN, @U, GETDATE())",
                "@I", NORVANIXHelper.Get(a, "InvoiceNO"), "@D", NORVANIXHelper.Get(a, "InvDate"), "@CSM", NORVANIXHelper.Get(a, "CSMID"),
                "@F", NORVANIXHelper.Get(a, "InvFrom"), "@T", NORVANIXHelper.Get(a, "InvTo"), "@C", NORVANIXHelper.Get(a, "ContainerNo"),
                "@S", NORVANIXHelper.Get(a, "ShipmentID"), "@CUR", a.ContainsKey("Currency") ? NORVANIXHelper.Get(a, "Currency") : "USD",
                "@W", NORVANIXHelper.Get(a, "Warehouse"), "@BC", NORVANIXHelper.Get(a, "BusinessCategory"), "@FN", strFN, "@U", NORVANIXHelper.Get(a, "AddUserID"));
            int id = Convert.ToInt32(dh.Scalar("select SCOPE_IDENTITY()"));
            int show = 0;
            SortedSet<int> pages = new SortedSet<int>();
            foreach (Dictionary<string, string> l in lines)
            {
                show++;
                // The page (第几页) is the declaration the line goes on: P where the layout gives it, else the line
                // number's sheet (20 lines a sheet).
                int page = (int)Dec(NORVANIXHelper.Get(l, "P"), ((int)Dec(NORVANIXHelper.Get(l, "ID"), show) - 1) / 20 + 1);
                pages.Add(page);
                dh.Execute("insert into t_NORVANIX_Invoice_Detail (ID, ShowID, Page, ArticleNo, HSCode, ZZ1, Description_EN, CountryofOrigin, QTY, UnitPrice, Amount, NW, GW, SupplierID)"
                    + " values (@ID, @SH, @P, @A, @H, @N, @E, @O, @Q, @UP, @AM, @NW, @GW, @SUP)",
                    "@ID", id, "@SH", show, "@P", page, "@A", NORVANIXHelper.Get(l, "ArticleNo"), "@H", NORVANIXHelper.Get(l, "HSCode"),
                    "@N", NORVANIXHelper.Get(l, "Description_CH"), "@E", NORVANIXHelper.Get(l, "Description_EN"), "@O", NORVANIXHelper.Get(l, "CountryofOrigin"),
                    "@Q", Dec(NORVANIXHelper.Get(l, "QTY"), 0), "@UP", Dec(NORVANIXHelper.Get(l, "UnitPrice"), 0), "@AM", Dec(NORVANIXHelper.Get(l, "Amount"), 0),
                    "@NW", Dec(NORVANIXHelper.Get(l, "NW"), 0), "@GW", Dec(NORVANIXHelper.Get(l, "GW"), 0), "@SUP", NORVANIXHelper.Get(l, "SupplierID"));
            }
            // One customs declaration a page, its bar code entered later (Form_CustomBarCode).
            foreach (int page in pages)
            {
                dh.Execute("insert into t_NORVANIX_Invoice_CustomBar (InvoiceID, ShowID) values (@ID, @P)", "@ID", id, "@P", page);
            }
            return "True";
        }

        /// <summary>Deletes an invoice (InvID) for the user (DelUserID): it is marked, not removed.</summary>
        private static string InvoiceDel(NORVANIXHelper dh, XmlDocument doc, ValueHelper vh)
        {
            Dictionary<string, string> a = NORVANIXHelper.RootAttributes(doc);
            if (dh.Execute("update t_NORVANIX_Invoice set DelUserID = @U, DelTime = GETDATE() where ID = @ID and DelUserID is null",
                "@U", NORVANIXHelper.Get(a, "DelUserID"), "@ID", NORVANIXHelper.Get(a, "InvID")) == 0)
            {
                throw new Exception("发票不存在或已删除！");
            }
            return "True";
        }

        /// <summary>Gives a user (UserID) a warehouse (WH); ID other than "0" takes the assignment ID away.</summary>
        private static string WH2UserEdit(NORVANIXHelper dh, XmlDocument doc, ValueHelper vh)
        {
            Dictionary<string, string> a = NORVANIXHelper.RootAttributes(doc);
            string strID = NORVANIXHelper.Get(a, "ID");
            if (strID == "0")
            {
                if (Convert.ToInt32(dh.Scalar("select count(*) from t_WH2User where UserID = @U and WareHouse = @W", "@U", NORVANIXHelper.Get(a, "UserID"), "@W", NORVANIXHelper.Get(a, "WH"))) == 0)
                {
                    dh.Execute("insert into t_WH2User (UserID, WareHouse) values (@U, @W)", "@U", NORVANIXHelper.Get(a, "UserID"), "@W", NORVANIXHelper.Get(a, "WH"));
                }
            }
            else
            {
                dh.Execute("delete from t_WH2User where ID = @ID", "@ID", strID);
            }
            return "True";
        }

        /// <summary>The monthly summary's link number (关联号) of the invoices of a CSM of a warehouse and business category.</summary>
        private static string LinkCSM(NORVANIXHelper dh, XmlDocument doc, ValueHelper vh)
        {
            return Link(dh, NORVANIXHelper.RootAttributes(doc), "CSMID");
        }

        /// <summary>The monthly summary's link number (关联号) of the invoices of a container.</summary>
        private static string LinkContainerNo(NORVANIXHelper dh, XmlDocument doc, ValueHelper vh)
        {
            return Link(dh, NORVANIXHelper.RootAttributes(doc), "ContainerNo");
        }

        private static string Link(NORVANIXHelper dh, Dictionary<string, string> a, string strBy)
        {
            int n = dh.Execute("update t_NORVANIX_Invoice set LinkNo = @L where " + strBy + " = @V and Warehouse = @W and BusinessCategory = @BC and DelUserID is null",
                "@L", NORVANIXHelper.Get(a, "LinkNo"), "@V", NORVANIXHelper.Get(a, strBy), "@W", NORVANIXHelper.Get(a, "WH"), "@BC", NORVANIXHelper.Get(a, "BC"));
            if (n == 0) throw new Exception("没有找到" + NORVANIXHelper.Get(a, strBy) + "的发票！");
            return "True";
        }

        private static decimal Dec(string s, decimal dDefault)
        {
            decimal d;
            return decimal.TryParse(s.Replace(",", ""), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : dDefault;
        }
    }
}
