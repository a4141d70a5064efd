/*
 * Static helpers for the client's forms: modal pickers for contracts and incomes, routing from a
 * record ID to the matching edit form, Infragistics grid and editor wiring, profit-center lookups,
 * USD conversion, a customer-access SQL filter and date formatting. The edit-form routers query
 * the database for a category and open a form based on it. The grid click handler calls those
 * routers. The profit-center editor buttons call the private lookup methods. Integer IDs are
 * normalised by SqlInt and text by SqlText before being formatted into SQL. The flag-returning
 * SelectContracts is the only method that writes shared state, RunTime.SelectedContract.
 */
using System;
using System.Data;
using System.Globalization;
using Galaxy.Base;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
using Galaxy.Client.Garvetor.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Garvetor
{
    static class app
    {
        /// <summary>
        /// Opens the contract picker with no customer or company filter. On OK with a non-null
        /// table, it copies row 0 into RunTime.SelectedContract and returns true. Cancel or a null
        /// table returns false and leaves that state unchanged. The code reads Rows[0] directly, so
        /// it assumes the returned table has at least one row.
        /// </summary>
        public static bool SelectContracts(bool AllowMultiSelect, BusinessCategoryLimitType bcLimit)
        {
            using (Common.frmSelectContract frm = new Galaxy.Client.Garvetor.Common.frmSelectContract(AllowMultiSelect, "", "", bcLimit))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return false;
                dsCommon.v_ContractDataTable vContractDT0 = frm.ReturnValue;
                if (vContractDT0 == null) return false;
                RunTime.SelectedContract.CompanyID = vContractDT0.Rows[0]["所属公司ID"].ToString();
                RunTime.SelectedContract.CompanyName = vContractDT0.Rows[0]["所属公司"].ToString();
                RunTime.SelectedContract.CustomerID = vContractDT0.Rows[0]["客户ID"].ToString();
                RunTime.SelectedContract.CustomerName = vContractDT0.Rows[0]["客户名称"].ToString();
                RunTime.SelectedContract.BusinessCategoryID = vContractDT0.Rows[0]["业务类型ID"].ToString();
                RunTime.SelectedContract.BusinessCategoryName = vContractDT0.Rows[0]["业务类型"].ToString();
                // dtContract keeps every selected row, but the company, customer, category and
                // FirstContract fields above and below come only from row 0, even with
                // multi-select.
                RunTime.SelectedContract.dtContract = vContractDT0;
                RunTime.SelectedContract.FirstContract.CompanyContractNo = vContractDT0.Rows[0]["公司合同号"].ToString();
                RunTime.SelectedContract.FirstContract.ContractID = vContractDT0.Rows[0]["合同ID"].ToString();
                return true;  
            }
        }

        /// <summary>
        /// 选择“已审核”的合同
        /// </summary>
        /// <param name="AllowMultiSelect"></param>
        /// <returns></returns>
        public static dsCommon.v_ContractDataTable SelectContracts(bool AllowMultiSelect, string CustomerID, string CompanyID, string BusinessCatgoryID)
        {
            // Uses the constructor overload that takes a business category ID string rather than a
            // limit type. Cancel gives null; otherwise ReturnValue is passed through unchanged, so
            // it may still be null.
            using (Common.frmSelectContract frm = new Galaxy.Client.Garvetor.Common.frmSelectContract(AllowMultiSelect, CustomerID, CompanyID, BusinessCatgoryID))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return null;
            
                return frm.ReturnValue;
            }
        }

        /// <summary>
        /// 选择“已审核”的合同
        /// </summary>
        /// <param name="AllowMultiSelect"></param>
        /// <param name="CustomerID">客户ID</param>
        /// <param name="CompanyID">所属公司ID</param>
        /// <param name="bcLimit">业务类型：全部或者进出口</param>
        /// <returns></returns>
        public static dsCommon.v_ContractDataTable SelectContracts(bool AllowMultiSelect, string CustomerID, string CompanyID, BusinessCategoryLimitType bcLimit)
        {
            using (Common.frmSelectContract frm = new Galaxy.Client.Garvetor.Common.frmSelectContract(AllowMultiSelect, CustomerID, CompanyID, bcLimit))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return null;
            
                return frm.ReturnValue;
            }
        }

        /// <summary>
        /// 选择“已审核”的合同
        /// </summary>
        /// <param name="AllowMultiSelect"></param>
        /// <returns></returns>
        public static dsCommon.v_ContractRow SelectContract(bool AllowMultiSelect, BusinessCategoryLimitType bcLimit)
        {
            // Returns only the first picked row, even when AllowMultiSelect is true.
            using (Common.frmSelectContract frm = new Galaxy.Client.Garvetor.Common.frmSelectContract(AllowMultiSelect, "", "", bcLimit))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return null;
                dsCommon.v_ContractDataTable vContractDT0 = frm.ReturnValue;
                if (vContractDT0 == null) return null;
                // The 'as' cast yields null rather than throwing if the row is not a
                // v_ContractRow.
                return vContractDT0.Rows[0] as dsCommon.v_ContractRow;

            }
        }

        /// <summary>
        /// 选择“已审核”的收款
        /// </summary>
        /// <param name="CompanyID">所属公司ID</param>
        /// <param name="CustomerID">客户ID</param>
        /// <param name="AllowMultiSelect">单选多选</param>
        /// <returns></returns>
        public static DataTable SelectIncomes(string CompanyID, string CustomerID, bool AllowMultiSelect, string RecpayCategoryID)
        {
            using (Common.frmSelectIncome frm = new Galaxy.Client.Garvetor.Common.frmSelectIncome(CompanyID, CustomerID, AllowMultiSelect, RecpayCategoryID))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return null;
                DataTable dt = frm.ReturnValue;
                // An empty result is treated the same as a cancel, so callers need to check only
                // for null.
                if (dt == null || dt.Rows.Count == 0) return null;
                return dt;
            }
        }



        /// <summary>
        /// Reads the contract's business category and type, then opens one modal edit form. Import
        /// categories open the import form whatever the type. Export categories choose by type: "1"
        /// sale, "2" project, "3" purchase. Any other combination opens nothing.
        /// </summary>
        public static void ShowFrmContract(string ContractID)
        {
            // An empty ID returns early. Any other non-numeric ID makes SqlInt throw a
            // FormatException.
            if (ContractID == "") return;

            // Normalised once and reused by both queries; for example " 0012" becomes "12".
            string contractKey = SqlInt(ContractID);
            string BusinessCategoryID = SQL.GetValue(string.Format(@"select ct_BusinessCategoryID  from jck.Contract where ct_id={0}", contractKey));
            string ContractType = SQL.GetValue(string.Format(@"select ct_Type from jck.Contract where ct_id={0}", contractKey));
            // The database value comes back as text, so each enum member is compared by its
            // integer value rendered as a string.
            if (BusinessCategoryID == Convert.ToInt32(BusinessCategoryCode.ImportSales).ToString() ||
                BusinessCategoryID == Convert.ToInt32(BusinessCategoryCode.ImportPurchase).ToString())
            {
                using (Import.frmContractEdit frm = new Galaxy.Client.Garvetor.Import.frmContractEdit())
                {
                    frm.ShowForm(new string[] { ContractID });
                }
            }
            else if (BusinessCategoryID == Convert.ToInt32(BusinessCategoryCode.ExportSales).ToString() ||
                BusinessCategoryID == Convert.ToInt32(BusinessCategoryCode.ExportPurchase).ToString())
            {
                if (ContractType == "1")
                {
                    using (Export.frmContractSaleEdit frm = new Galaxy.Client.Garvetor.Export.frmContractSaleEdit())
                    {
                        frm.ShowForm(new string[] { ContractID });
                    }
                }
                else if (ContractType == "2")
                {
                    using (Export.frmProjectEdit frm = new Galaxy.Client.Garvetor.Export.frmProjectEdit())
                    {
                        frm.ShowForm(new string[] { ContractID });
                    }
                }
                else if (ContractType == "3")
                {
                    using (Export.frmContractPurchaseEdit frm = new Galaxy.Client.Garvetor.Export.frmContractPurchaseEdit())
                    {
                        frm.ShowForm(new string[] { ContractID });
                    }
                }
            }
        }

        /// <summary>
        /// Picks the agreement edit form by business category: import, export, Neimao or Logistics.
        /// Unknown categories open nothing. There is no empty-ID guard, so an empty or non-numeric
        /// ID throws from SqlInt.
        /// </summary>
        public static void ShowFrmAgreement(string AgreementID)
        {
            string BusinessCategoryID = SQL.GetValue(string.Format(@"select ag_BusinessCategoryID from Agreement where ag_AgreementID={0}", SqlInt(AgreementID)));
            if (BusinessCategoryID == Convert.ToInt32(BusinessCategoryCode.ImportSales).ToString() ||
                BusinessCategoryID == Convert.ToInt32(BusinessCategoryCode.ImportPurchase).ToString())
            {
                using (Galaxy.Client.Garvetor.Import.frmAgreementEdit frm = new Galaxy.Client.Garvetor.Import.frmAgreementEdit())
                {
                    frm.ShowForm(new string[] { AgreementID });
                }
            }
            else if (BusinessCategoryID == Convert.ToInt32(BusinessCategoryCode.ExportSales).ToString() ||
                BusinessCategoryID == Convert.ToInt32(BusinessCategoryCode.ExportPurchase).ToString())
            {
                using (Galaxy.Client.Garvetor.Export.frmAgreementEdit frm = new Galaxy.Client.Garvetor.Export.frmAgreementEdit())
                {
                    frm.ShowForm(new string[] { AgreementID });
                }
            }
            else if (BusinessCategoryID == Convert.ToInt32(BusinessCategoryCode.Neimao).ToString())
            {
                using (Galaxy.Client.Garvetor.Others.frmAgreementNeimaoEdit frm = new Galaxy.Client.Garvetor.Others.frmAgreementNeimaoEdit())
                {
                    frm.ShowForm(new string[] { AgreementID });
                }
            }
            else if (BusinessCategoryID == Convert.ToInt32(BusinessCategoryCode.Logistics).ToString())
            {
                using (Galaxy.Client.Garvetor.Others.frmAgreementLogisticsEdit frm = new Galaxy.Client.Garvetor.Others.frmAgreementLogisticsEdit())
                {
                    frm.ShowForm(new string[] { AgreementID });
                }
            }
        }

        /// <summary>
        /// Opens the payment-request view directly with the given ID, with no category lookup.
        /// </summary>
        public static void ShowFrmBusinessPay(string BusinessPayID)
        {
            using (RecPay.frmBusinessPayView frm = new Galaxy.Client.Garvetor.RecPay.frmBusinessPayView())
            {
                frm.ShowForm(new string[] { BusinessPayID });
            }
        }





        /// <summary>
        /// 列表绑定单元格按钮单击事件
        /// </summary>
        /// <param name="ultGrid"></param>
        public static void JCKBindCellButtonClick(this UltraGrid ultGrid)
        {

            // Each call attaches another handler, so calling it twice on one grid opens each form
            // twice per click. The empty catch swallows every exception, including SqlInt format
            // errors and a null ActiveRow, so a failed click does nothing visible.
            ultGrid.ClickCellButton += delegate(object sender, CellEventArgs e)
            {
                try
                {
                    string ColumnName = e.Cell.Column.Key;
                    if (ColumnName == "协议ID")
                    {
                        ShowFrmAgreement(e.Cell.Text);
                    }
                    else if (ColumnName == "合同ID" || ColumnName == "销售合同ID" ||
                        ColumnName == "采购合同ID" || ColumnName == "项目合同ID")
                    {
                        ShowFrmContract(e.Cell.Text);
                    }
                    else if (ColumnName == "公司合同号")
                    {
                        // The contract-number column holds a number, not an ID, so the ID is taken
                        // from the 合同ID cell of the active row. Grids whose first band has no such
                        // column are ignored.
                        if (!ultGrid.DisplayLayout.Bands[0].Columns.Exists("合同ID"))
                        {
                            return;
                        }
                        ShowFrmContract(ultGrid.ActiveRow.Cells["合同ID"].Text);
                    }
                    else if (ColumnName == "付款申请ID")
                    {
                        // Reads the cell from ActiveRow rather than from e.Cell.
                        ShowFrmBusinessPay(ultGrid.ActiveRow.Cells["付款申请ID"].Text);
                    }
                }
                catch
                {
                }
            };

        }




        #region 利润中心

        /// <summary>
        /// 根据一个客户和当前登录人员获取利润中心编号
        /// </summary>
        /// <returns></returns>
        static string GetProfitCenter(string CustomerFullName)
        {
            // Uses the logged-in user's ID and name.
            return GetProfitCenter(CustomerFullName, App.GetUserID().ToString(), App.GetUserName());
        }

        /// <summary>
        /// UserID为空串或者为null则取当前登录人员信息
        /// </summary>
        /// <param name="CustomerFullName"></param>
        /// <param name="UserID"></param>
        /// <param name="UserName"></param>
        /// <returns></returns>
        static string GetProfitCenter(string CustomerFullName, string UserID, string UserName)
        {
            // Two-step lookup. First it reads the user's department code from UserSystemCode. Then
            // it queries the finance database (DBPDSN) for a non-deprecated jcode under that code
            // whose jname equals the customer's full name. Every failure is shown to the user and
            // returns "", which callers treat as "no result".
            try
            {
                if (CustomerFullName == "") throw new Exception("还未指定客户!");
                if (UserID == "") throw new Exception("还未指定人员!");

                string sql = string.Format("select isnull(uc_PDFinPDDeptCode,'') from UserSystemCode where uc_UserID={0}", SqlInt(UserID));
                string bcode = SQL.GetValue(sql).Trim();
                if (bcode == "") throw new Exception("在[UserSystemCode]中还未配置该用户的[uc_PDFinPDDeptCode]!");

                sql = string.Format("select jcode from jcode where bcode='{0}' and ymdeprecated IS NULL and jname='{1}'",
                    SqlText(bcode), SqlText(CustomerFullName));
                DataTable dtJcode = DBPDSN.DB.SqlForDataTable(sql, false);
                // Exactly one match is required: zero rows, or two rows with the same customer
                // name under one department code, both fail.
                if (dtJcode == null || dtJcode.Rows.Count != 1)
                    throw new Exception(string.Format("获取财务软件成本利润中心失败, 请联系财务部!" +
                        "\r\n\r\n 客户={0}  人员={1}", CustomerFullName, UserName));

                string result = dtJcode.Rows[0]["jcode"].ToString();
                if (result == "") throw new Exception("获取财务软件成本利润中心失败, 请联系财务部!");

                return result;
            }
            catch (Exception ex)
            {
                Smart.Base.ShowError(ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Same first step as GetProfitCenter, but it returns every non-deprecated jcode and jname
        /// under the user's department. Null means an error was already shown.
        /// </summary>
        static DataTable ViewProfitCenter(string UserID)
        {
            try
            {
                if (UserID == "") throw new Exception("还未指定人员");

                string sql = string.Format("select isnull(uc_PDFinPDDeptCode,'') from UserSystemCode where uc_UserID={0}", SqlInt(UserID));
                string bcode = SQL.GetValue(sql).Trim();
                if (bcode == "") throw new Exception("在[UserSystemCode]中还未配置该用户的[uc_PDFinPDDeptCode]!");

                sql = string.Format("select jcode, jname from jcode where bcode='{0}' and ymdeprecated IS NULL ", SqlText(bcode));

                return DBPDSN.DB.SqlForDataTable(sql, false);
            }
            catch (Exception ex)
            {
                Smart.Base.ShowError(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Extension method that makes the profit-center box read-only and adds get and view
        /// buttons. When infoUser.Text is not empty, infoUser.Tag must hold the user ID, because
        /// the handlers call Tag.ToString().
        /// </summary>
        public static void FmtToProfitCenter(this UltraTextEditor infoProfitCenter,
            UltraTextEditor infoCustomer, UltraTextEditor infoUser)
        {
            infoProfitCenter.ReadOnly = true;
            EditorButton btnGet = new EditorButton("get");
            EditorButton btnView = new EditorButton("view");
            btnGet.Text = "获取";
            btnView.Text = "查看";
            infoProfitCenter.ButtonsRight.Add(btnGet);
            infoProfitCenter.ButtonsRight.Add(btnView);



            infoCustomer.ValueChanged += delegate(object sender, EventArgs e)
            {
                // Only a visible customer editor clears the code, so changes made while it is
                // hidden keep the current value.
                if (infoCustomer.Visible) infoProfitCenter.Text = "";
            };
            infoUser.ValueChanged += delegate(object sender, EventArgs e)
            {
                if (infoUser.Visible) infoProfitCenter.Text = "";
            };
            btnGet.Click += delegate(object sender, EditorButtonEventArgs e)
            {
                // An empty user text passes "" as the ID, which makes GetProfitCenter report that
                // no user is set.
                string ProfitCenter = GetProfitCenter(infoCustomer.Text,
                    infoUser.Text == "" ? "" : infoUser.Tag.ToString(), infoUser.Text);
                // On failure the previous code is kept, because "" means an error was already
                // shown.
                if (ProfitCenter != "") infoProfitCenter.Text = ProfitCenter;
            };
            btnView.Click += delegate(object sender, EditorButtonEventArgs e)
            {
                DataTable dt = ViewProfitCenter(infoUser.Text == "" ? "" : infoUser.Tag.ToString());
                if (dt == null) return;
                using (Smart.frmSelect.frmSelect frm = new Galaxy.Client.Smart.frmSelect.frmSelect("查看利润中心", dt, false, "", false))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Only the first returned row is used; an empty jcode leaves the box
                        // unchanged.
                        string jcode = frm.ReturnValue.Rows[0]["jcode"].ToString();
                        if (jcode != "") infoProfitCenter.Text = jcode;
                    }
                }
            };
        }
        #endregion

        #region CheckRelatedCustomer
        /// <summary>
        /// 协议下能选择关联客户，而合同不行，但是合同下有关联客户则要求对应协议下该客户已审核
        /// </summary>
        /// <param name="ContractID"></param>
        /// <param name="CustomerID"></param>
        public static void CheckRelatedCustomer(string ContractID, string CustomerID)
        {
            // The database function returns a status code. "1" means the customer is not related
            // to the agreement, and "2" means related but not yet confirmed; both throw for the
            // caller to handle. Any other result passes silently.
            string ret = SQL.GetValue(string.Format("select jck.f_IsRelatedCustomer({0}, {1})", SqlInt(ContractID), SqlInt(CustomerID)));
            if (ret == "1") throw new Exception("当前客户不是协议的关联客户!");
            if (ret == "2") throw new Exception("当前客户不是协议的已确认关联客户, 请去协议关联客户界面审核该客户!");
        }
        #endregion

        #region ToUSD

        /// <summary>
        /// Fetches the currency's rate to USD for RateDate. Dividing by 100 treats the rate as per
        /// 100 units of Currency. For example, Amount 1000 at rate 14.5 gives 1000 * 14.5 / 100 =
        /// 145.00. ueRate100 returns the raw per-100 rate. Math.Round uses banker's rounding, so
        /// 0.125 becomes 0.12.
        /// </summary>
        public static void ToUSD(string Currency, string RateDate, decimal Amount,
            out decimal AmountUSD, out decimal ueRate100)
        {
            // Convert.ToDecimal parses the returned text with the current culture.
            decimal RateSellUSD = Convert.ToDecimal(SQL.GetValue(string.Format("SELECT jck.f_ExchangeRateToUSD('{0}','{1}')", SqlText(Currency), SqlText(RateDate))));
            AmountUSD = Math.Round(Amount * RateSellUSD / 100, 2);
            ueRate100 = RateSellUSD;
        }

        #endregion

        /// <summary>
        /// Doubles single quotes for use inside '...' SQL literals; for example O'Neil becomes
        /// O''Neil. A null input returns null, which string.Format renders as empty text.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Accepts only text that parses as a long under the invariant culture. Surrounding
        /// whitespace and a leading sign are allowed. Returns the canonical digits, so " 42 " gives
        /// "42" and "-7" gives "-7". Empty or non-numeric text throws a FormatException that names
        /// the value.
        /// </summary>
        private static string SqlInt(string value)
        {
            long number;
            if (!long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                throw new FormatException("ID格式无效: " + value);
            return number.ToString(CultureInfo.InvariantCulture);
        }

        #region 增加对客户授权的控件
        /// <summary>
        /// Returns "" for users with unrestricted permission, so callers must handle an empty
        /// condition. Without department permission, allowed customers are those on confirmed
        /// agreements the user operates, plus confirmed related customers of those agreements, plus
        /// customers with no agreement at all. With department permission, the department's
        /// confirmed agreements replace the user's, and related customers are not included.
        /// </summary>
        public static string BuildCustomerUserCondition(string CustomerIDField)
        {
            if (!App.HasPermission("pisces.user.用户限制条件.无限制.Garvetor", false))
            {
                string strSql;
                if (!App.HasPermission("pisces.user.用户限制条件.本部门用户.Garvetor", false))
                {
                    // CustomerIDField is inserted verbatim as the column expression being
                    // filtered; only the user ID comes from UserManagement.
                    strSql = string.Format(@"{0} IN (  
                                                    SELECT distinct ag_CustomerID from dbo.Agreement where ag_OperatorUserID={1} AND ag_ConfirmUserID IS NOT NULL 
                                                    UNION ALL
                                                    SELECT dbo.AgreementRelatedCustomer.rc_CustomerID FROM   dbo.Agreement INNER JOIN  dbo.AgreementRelatedCustomer ON dbo.Agreement.ag_AgreementID = dbo.AgreementRelatedCustomer.rc_AgreementID
                                                        WHERE dbo.AgreementRelatedCustomer.rc_ConfirmUserID IS NOT NULL AND dbo.Agreement.ag_OperatorUserID = {1} 
                                                    UNION ALL
                                                    SELECT cm_CustomerID FROM dbo.Customer WHERE cm_CustomerID NOT IN(SELECT DISTINCT ag_CustomerID FROM dbo.Agreement)
                                               )",
                                                   CustomerIDField, UserManagement.CurrentUser.UserIntId);
                    // The outer parentheses let callers join the fragment with AND or OR without
                    // precedence surprises.
                    return "(" + strSql + ")";

                }
                else//本部门用户
                {
                    strSql = string.Format(@"{0} IN (select distinct ag_CustomerID from dbo.Agreement where ag_OperatorDepartmentID={1} AND ag_ConfirmUserID IS NOT NULL union all select cm_CustomerID FROM dbo.Customer WHERE cm_CustomerID NOT IN(select distinct ag_CustomerID from dbo.Agreement))",
                    UserManagement.CurrentUser.UserDeptIntID);
                    return "(" + strSql + ")";


                }

            }
            else
            {
                return "";
            }
        }
        #endregion

        #region 日期格式化
        /// <summary>
        /// 获取格式化日期格式为：yyyy-MM-dd
        /// 参数为Date类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string getYYYYMMDD(Object obj)
        {
            // Null and DBNull give ""; otherwise the value's text is parsed with the current
            // culture.
            string result = "";
            if (obj == null || obj == System.DBNull.Value)
            {
                return result;
            }
            try
            {
              // Unparsable text leaves result as "" because the exception is swallowed.
              result=  System.DateTime.Parse(obj.ToString()).ToString("yyyy-MM-dd");
            }
            catch
            {
            
            }
            return result;
        
        }

        #endregion
        #region 通过单据编号查询单据名称

        /// <summary>
        /// Looks up one column by numeric key. Table and column names are inserted verbatim, and
        /// only keyID is validated by SqlInt. Returns "" for a blank key, a non-numeric key, no
        /// matching row or any query error.
        /// </summary>
        public static string getParamFromTable(string tableName,string fieldValue,string fieldText,string keyID)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(keyID))
                {
                    return "";
                }
                // Reading Rows[0] on an empty result throws, and the catch turns that into "".
                return SQL.GetDataTable(string.Format(@"select   {0} from  {1} where    {2}  = {3}",fieldText,tableName,fieldValue,SqlInt(keyID))).Rows[0][0].ToString();
            }
            catch
            {
                return "";
            }


        }



        #endregion





    }
}
