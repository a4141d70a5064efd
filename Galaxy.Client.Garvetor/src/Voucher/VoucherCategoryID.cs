/*
 * Supplies numeric category codes for voucher records and adds voucher-number maintenance buttons
 * to query forms. VoucherCategoryID holds the codes, and helper.AddVoucherFunction finds the
 * frmQuery that hosts a grid and adds a "凭证" drop-down with clear and set actions. Each action
 * reads the selected rows' primary keys as one comma-separated string and passes it on with a
 * category code. Clearing runs a permission check and a confirmation prompt, then calls a stored
 * procedure once per id. Setting opens frmChangeVoucherInfo, which does its own per-id updates,
 * and either path calls the caller's act callback only when it reports success.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Business.Fin;
using Galaxy.Client.Smart.DB;
using Galaxy.Linq;

namespace Galaxy.Client.Garvetor.Voucher
{
    using Base = Galaxy.Client.Smart.Base;
    public class VoucherCategoryID
    {

        /// <summary>
        /// 来款
        /// </summary>
        public static int Income = 10;

        /// <summary>
        /// 销售暂收款核销(客户付款核销发票用 )
        /// </summary>
        public static int expRecFBill_yushou = 21;

        /// <summary>
        /// 销售暂收款转收入
        /// </summary>
        public static int expRecFBill_fenpei = 22;


        /// <summary>
        /// 付款
        /// </summary>
        public static int Payout = 30;


        /// <summary>
        /// 销售发票
        /// </summary>
        public static int expSalesInvoice = 40;



        /// <summary>
        /// 增值税
        /// </summary>
        public static int expVATInvoice1 = 51;

        /// <summary>
        /// 增值税2
        /// </summary>
        public static int expVATInvoice2 = 52;



        /// <summary>
        /// 开票申请 
        /// </summary>
        public static int IssueInvoice = 60;

        /// <summary>
        /// 征用分摊入账
        /// </summary>
        public static int impStorageIn = 70;

        /// <summary>
        /// 质押回岔
        /// </summary>
        public static int ImpZYHuiCha = 82;

        /// <summary>
        /// 退税差额计提
        /// </summary>
        public static int expTaxRefundDifference = 53;

        /// <summary>
        /// 退税收入确认
        /// </summary>
        public static int expTaxRefundIncome = 54;

        /// <summary>
        /// 出口结算
        /// </summary>
        public static int expSalesJS = 80;

        /// <summary>
        /// 其他帐款记帐(资金调拨)
        /// </summary>
        public static int otherBZ = 110;

        /// <summary>
        /// 进口结算
        /// </summary>
        public static int impJS = 81;


        /// <summary>
        /// Capital-transfer category code 90; no other field in this class uses this value.
        /// </summary>
        public static int finCapitalTransfer = 90;
    }

    /// <summary>
    /// Stateless helpers; each button lambda captures the grid, key column name, category code and
    /// callback passed to AddVoucherFunction.
    /// </summary>
    public class helper
    {
        /// <summary>
        /// 添加一个凭证菜单功能
        /// </summary>
        public static void AddVoucherFunction(Infragistics.Win.UltraWinGrid.UltraGrid ultGrid, string strPrimaryKey, string VColumn, int cid, Action act)
        {
            // The grid must sit on a frmQuery: the as-cast gives null for any other form, and the
            // next call would then throw a NullReferenceException.
            frmQuery frm = ultGrid.FindForm() as frmQuery;
            ToolStripDropDownButton dForm = frm.AddDropDownButton("凭证");
            frm.AddButton(dForm, "清除凭证号", () =>
            {
                // GXGetSelectedIDList gives the selected rows' strPrimaryKey values; an empty
                // string means nothing is selected, so the button does nothing and act is not
                // called.
                string idList = ultGrid.GXGetSelectedIDList(strPrimaryKey);
                if (idList == "")
                {
                    return;
                }

                // act runs after a complete clear or a partial one; a declined confirmation or a
                // permission failure returns false and skips it.
                if (CleanVoucherNo(cid, idList))
                {
                    act();
                }



            });
            // Opens frmChangeVoucherInfo for the same selection and category; act runs only if
            // that dialog ends with OK.
            frm.AddButton(dForm, "设置凭证号", () =>
            {
                string idList = ultGrid.GXGetSelectedIDList(strPrimaryKey);
                if (idList == "")
                {
                    return;
                }

                if (UpdateVoucherNo(cid, idList))
                {
                    act();
                }


            });
        }

        /// <summary>
        /// 添加两个凭证菜单功能
        /// </summary>
        public static void AddVoucherFunction(Infragistics.Win.UltraWinGrid.UltraGrid ultGrid, string strPrimaryKey, string V1Column, int cid1,string V2Column, int cid2, Action act)
        {
            // Same pattern as the one-category overload, but adds four buttons, clear and set for
            // cid1 and for cid2, which share one selection source and one act callback.
            frmQuery frm = ultGrid.FindForm() as frmQuery;
            ToolStripDropDownButton dForm = frm.AddDropDownButton("凭证");
            frm.AddButton(dForm, "清除凭证号(第一个凭证)", () =>
            {
                string idList = ultGrid.GXGetSelectedIDList(strPrimaryKey);
                if (idList == "")
                {
                    return;
                }

                if (CleanVoucherNo(cid1, idList))
                {
                    act();
                }



            });
            frm.AddButton(dForm, "清除凭证号(第二个凭证)", () =>
            {
                string idList = ultGrid.GXGetSelectedIDList(strPrimaryKey);
                if (idList == "")
                {
                    return;
                }

                if (CleanVoucherNo(cid2, idList))
                {
                    act();
                }



            });
            frm.AddButton(dForm, "设置凭证号(第一个凭证)", () =>
            {
                string idList = ultGrid.GXGetSelectedIDList(strPrimaryKey);
                if (idList == "")
                {
                    return;
                }

                if (UpdateVoucherNo(cid1, idList))
                {
                    act();
                }


            });

            frm.AddButton(dForm, "设置凭证号(第二个凭证)", () =>
            {
                string idList = ultGrid.GXGetSelectedIDList(strPrimaryKey);
                if (idList == "")
                {
                    return;
                }

                if (UpdateVoucherNo(cid2, idList))
                {
                    act();
                }


            });



        }


        /// <summary>
        /// True only when ShowForm2 returns OK. ShowForm2 returns Cancel without showing anything
        /// if the category or id list is empty, and the form sets OK after a full save or after a
        /// failed save that had already updated at least one id. The using block disposes the form
        /// once the modal dialog closes.
        /// </summary>
        private static bool UpdateVoucherNo(int CategoryID, string idList)
        {
            using (frmChangeVoucherInfo frm = new frmChangeVoucherInfo())
            {
                return frm.ShowForm2(CategoryID.ToString(), idList) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Clears the voucher number of each id through p_VoucherInfo_CleanNo, one call per id, and
        /// returns true when all succeed. On any exception it shows the message and returns true
        /// only if some ids were already processed. Example: "5,7,9" failing on 9 leaves
        /// recordCount 2 and returns true, so the caller still refreshes. Split does not trim, so
        /// spaces around ids reach the procedure unchanged.
        /// </summary>
        private static bool CleanVoucherNo(int CategoryID, string idList)
        {
            int recordCount = 0;
            try
            {
                string[] ids = idList.Split(new char[] { ',' });

                // The check comes before the prompt; if it throws, the catch sees recordCount 0
                // and returns false.
                App.HasPermissionWithException("Garvetor.Fin.凭证接口.修改凭证");

                // Declining returns false before any procedure runs, so nothing is cleared.
                if (!Base.ShowQuestion("删除凭证信息, 是否继续?"))
                {
                    return false;
                }

                for (int i = 0; i < ids.Length; i++)
                {

                    SQL.ExecProc2("[dbo].[p_VoucherInfo_CleanNo]",
                       new string[] { "@categoryid", "@keyid" },
                       new string[] { CategoryID.ToString(), ids[i] });

                    recordCount++;
                }

                Base.ShowInfo("凭证信息删除完毕!");
                return true;
            }

            catch (Exception e)
            {
                Base.ShowError(e.Message);
                return recordCount > 0;
            }
        }

    }
}
