/*
 * Validates HS codes, reads customs rates for a code from the jck.COMPLEX table, and adds buttons
 * to a query form that move the grid's selected products into or out of a CM group through stored
 * procedures. GetCustomInfo runs each code through CheckHSCode before building its query. Both
 * button methods share one sequence: align columns, collect the selected ProductIDs as XML, run
 * the procedure, report success, then requery the form. Errors are shown to the user through
 * ShowError and are not rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

using Galaxy.Client.Smart;
using Galaxy.Client.Dalvolio.Properties;
using System.Windows.Forms;

namespace Galaxy.Client.Dalvolio.Base
{
    public class Product
    {        
        public enum HELP_INFO_CATEGORY
        {
            海关注释
        }
        /// <summary>
        /// Any category other than 海关注释 leaves the text empty, and the info form is still shown.
        /// </summary>
        public static void ShowHelpinfo(HELP_INFO_CATEGORY HelpInfoCategory)
        {
            String str = "";
            if (HelpInfoCategory == HELP_INFO_CATEGORY.海关注释)
                str = Galaxy.Client.Dalvolio.Properties.Resources.Remark1.ToString();
            Galaxy.Client.Smart.Base.ShowInfoForm(str);
        }

        /// <summary>
        /// Trims the code, requires 8 or 10 characters, and drops a trailing "00" so that
        /// "1234567800" becomes "12345678" while "1234567890" is returned unchanged. A null
        /// argument throws from Trim.
        /// </summary>
        public static string CheckHSCode(string hscode)
        {
            hscode = hscode.Trim();
            if (hscode.Length != 8 && hscode.Length != 10)
                throw new Exception("HSCode's lenth must be 8 or 10 !");
            if (hscode.Length == 10 && hscode.Substring(8, 2) == "00")
            {
                hscode = hscode.Substring(0, 8);
            }
            long i = 0;
            // The numeric check runs after truncation, so it tests the returned value.
            if (!long.TryParse(hscode, out i))
                throw new Exception("HSCode must be Numeric Charactes !");
            return hscode;
        }
        public class CustomInfo
        {
            public String CMControlCode = "";
            public String CMDutyRate = "";
            public String CMVATRate = "";
            public String CMConTaxRate = "";            
        }
        /// <summary>
        /// Returns null after showing the error for a bad code, a failed query or no match, so
        /// callers must check for null.
        /// </summary>
        public static CustomInfo GetCustomInfo(string hscode)
        {
           CustomInfo  item = new CustomInfo ();
            try
            {
                hscode = CheckHSCode(hscode);
                

                
                String INS = hscode.Substring(0, 8);//INS
                String INS2 = hscode.Length == 8 ? "" : hscode.Substring(8, 2); //扩展的后两位

                String sql = "";
                // After CheckHSCode, a 10-character code always ends in something other than "00",
                // so it is matched on both CODE_T and CODE_S, while an 8-character code is matched
                // on CODE_T alone.
                if (hscode.Length == 10)
                    sql = string.Format("SELECT top 1  LOW_RATE, TAX_RATE, CONTROL_MA, OTHER_RATE FROM  jck.COMPLEX WHERE  CODE_T = N'{0}' AND CODE_S = N'{1}'", INS, INS2);
                else if (hscode.Length == 8)
                    sql = string.Format("SELECT top 1  LOW_RATE, TAX_RATE, CONTROL_MA, OTHER_RATE FROM  jck.COMPLEX WHERE  CODE_T = N'{0}'", INS);

                DataTable dt = SQL.GetDataTable(sql);
                // Because of "top 1", a count other than one can only mean no row was found.
                if (dt.Rows.Count != 1)
                    throw new Exception("can not find customs info by this HSCode !");

                item.CMControlCode = dt.Rows[0]["CONTROL_MA"].ToString();
                item.CMDutyRate = dt.Rows[0]["LOW_RATE"].ToString();
                item.CMVATRate = dt.Rows[0]["TAX_RATE"].ToString();
                item.CMConTaxRate = dt.Rows[0]["OTHER_RATE"].ToString();

                return item;
            }
            catch (Exception err)
            {
                Galaxy.Client.Smart.Base.ShowError(err);
                return null ;
            }
        }       


        /// <summary>
        /// 加入货物组
        /// </summary>
        public static  void AddToProductCMGroup(Form frm, UltraGrid ultGrid, string Category)
        {
            try
            {
                // A form that is not a frmQuery throws InvalidCastException here, which the catch
                // reports. The try covers only the registration of the button, not the delegate's
                // later runs.
                Galaxy.Client.Smart.FormBase.frmQuery me = (Galaxy.Client.Smart.FormBase.frmQuery)frm;
                me.AddButton("AddToCMGroup", delegate()
                    {
                        ultGridHelper.GXSetColumnAligmentToCenter(ultGrid, "ProductID,CMGroupID,CIFPriceCurrency,RetailPriceCurrency,Unit");
                        string XmlStr = ultGridHelper.GXGetSelectedIDListXml(ultGrid, "ProductID", "pid");
                        // An empty string means no rows are selected, so nothing is sent to the
                        // database.
                        if (XmlStr == "")
                            throw new Exception("There are no items have been selected !");

                        using (Galaxy.Client.Dalvolio.Common.frmSelectProductCMGroup dlgSelect = new Galaxy.Client.Dalvolio.Common.frmSelectProductCMGroup())                        
                        {
                            dlgSelect.ShowForm(Category);
                            // An empty group ID means no group was chosen, and the method returns
                            // before any database call.
                            if (dlgSelect.Return_GroupID == "")
                                return;

                            string CurrentUserID = Galaxy.Client.Smart.App.GetUserID().ToString();
                            // Single quotes are doubled so the XML and the group ID stay inside
                            // their N'...' literals.
                            string sql1 = string.Format("exec [cnl].[p_ProductCMGroup_ProductListAdd] @userid={0}, @xmldata=N'{1}', @id=N'{2}'",CurrentUserID, XmlStr.Replace("'", "''"), dlgSelect.Return_GroupID.Replace("'", "''"));
                            SQL.ExecDDL(sql1);
                            Galaxy.Client.Smart.Base.ShowInfo("Operate completed !");
                            // The form is requeried so the grid shows the changed group
                            // membership.
                            me.QueryDataAnyway ();
                        }
                    });
            }
            catch (Exception err)
            {
                Galaxy.Client.Smart.Base.ShowError(err);
            }
            return;
        }

        /// <summary>
        /// 从货物组移除
        /// </summary>
        public static void RemoveFromProductCMGroup(Form frm, UltraGrid ultGrid)
        {
            try
            {
                Galaxy.Client.Smart.FormBase.frmQuery me = (Galaxy.Client.Smart.FormBase.frmQuery)frm;
                me.AddButton("RemoveFromCMGroup", delegate()
                {
                    ultGridHelper.GXSetColumnAligmentToCenter(ultGrid, "ProductID,CMGroupID,CIFPriceCurrency,RetailPriceCurrency,Unit");
                    string XmlStr = ultGridHelper.GXGetSelectedIDListXml(ultGrid, "ProductID", "pid");
                    if (XmlStr == "")
                        throw new Exception("There are no items have been selected !");

                    string CurrentUserID = Galaxy.Client.Smart.App.GetUserID().ToString();
                    // Removal needs no group ID, only the selected products.
                    string sql = string.Format("exec [cnl].[p_ProductCMGroup_ProductListRemove] @userid={0}, @xmldata=N'{1}'", CurrentUserID, XmlStr.Replace("'", "''"));
                    SQL.ExecDDL(sql);
                    Galaxy.Client.Smart.Base.ShowInfo("Operate completed !");
                    me.QueryDataAnyway();
                });
            }
            catch (Exception err)
            {
                Galaxy.Client.Smart.Base.ShowError(err);
            }
            return;
        }
        
    }    
}
