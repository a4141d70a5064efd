/*
 * Static helpers behind the warehouse document screens: deleting documents, setting up detail
 * grids, picking products, allocating and releasing inventory, receiving goods, confirming and
 * unconfirming documents, sending EDI messages and importing detail lines from Excel. Each public
 * method reads keys from the active or selected rows of an Infragistics UltraGrid, checks a
 * permission through App.HasPermissionWithException, usually asks the user to confirm through
 * Base.ShowQuestion, and then calls a stored procedure through SQL.ExecProc2 or a DataExchange
 * method. A switch on DocCategoryID picks the permission name, key column and procedure for each
 * document kind. Every public method catches its own exceptions and shows the message with
 * Base.ShowInfo, so callers get a bool or nothing back, never an exception. The batch methods loop
 * over selected rows, call the single-row method with its prompt turned off, and stop at the first
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Brarevel.Common
{ 
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// All members are static and the class holds no mutable state, so each call depends only on
    /// its arguments and on the grid rows it reads.
    /// </summary>
    public class Inventory
    {
        //系统中不能写死客户ID
        //系统中不能写死客户ID
        //系统中不能写死客户ID
        //系统中不能写死客户ID
        //系统中不能写死客户ID
        //系统中不能写死客户ID
        //系统中不能写死客户ID
        //系统中不能写死客户ID
        //系统中不能写死客户ID
        //系统中不能写死客户ID
        //系统中不能写死客户ID
        public const int CusID_OS = 1318;       //客户ID
        public const int CusID_Quarinia = 8108;    //客户ID
        public const int CusID_DALRITRA = 8109;          //客户ID
        public const int CusID_Telmelix = 3189;         //客户ID
        //系统中不能写死客户ID
        //系统中不能写死客户ID
        //系统中不能写死客户ID
        //系统中不能写死客户ID
        //系统中不能写死客户ID
        //系统中不能写死客户ID
        //系统中不能写死客户ID
        //系统中不能写死客户ID
        //系统中不能写死客户ID
        //系统中不能写死客户ID
        //系统中不能写死客户ID
        //系统中不能写死客户ID
        //系统中不能写死客户ID


        #region 删除单据 公共方法

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="ultGrid">UltraGrid控件</param>
        /// <param name="strPrimaryKey">单据主键ID名称</param>
        /// <param name="strDeleteProc">数据库存储过程名称</param>
        /// <param name="strPermission">权限</param>
        /// <param name="ShowWarningInfo">是否显示警告信息</param>
        /// <returns>返回是否删除成功</returns>
        public static bool DeleteDoc(UltraGrid ultGrid, string strPrimaryKey, 
            string strDeleteProc, string strPermission, bool ShowWarningInfo)
        {
            // Any exception here, from the permission check, the procedure call or a missing key
            // column, ends in the catch below, which shows its message and returns false. The grid
            // row is then left in place.
            try
            {
                // With no active row there is nothing to delete, so the method returns quietly
                // without checking permissions or prompting.
                if (ultGrid.ActiveRow == null)
                    return false;

                //检查权限
                App.HasPermissionWithException(strPermission);

                // DeleteDocBatch passes false for ShowWarningInfo, so the user sees one prompt for
                // the whole batch instead of one per row.
                if ((ShowWarningInfo) && (!Base.ShowQuestion("你确信要删除该记录吗?")))
                    return false;

                // The primary key is read as cell text, so an unsaved row gives an empty string,
                // and that empty string is what gets passed to the procedure.
                string strDocID = ultGrid.ActiveRow.Cells[strPrimaryKey].Text;
                // The database delete runs before the grid row is removed. If the call throws, the
                // row stays visible, which matches what is still stored.
                SQL.ExecProc2(strDeleteProc, strDocID);

                //删除行
                ultGrid.ActiveRow.Delete(false);
                // Passing false to Delete stops the grid from showing its own confirmation,
                // because the user has already been asked above.
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 批量删除单据
        /// </summary>
        /// <param name="ultGrid">UltraGrid控件</param>
        /// <param name="strPrimaryKey">单据主键ID名称</param>
        /// <param name="strDeleteProc">数据库存储过程名称</param>
        /// <param name="strPermission">权限</param>
        public static void DeleteDocBatch(UltraGrid ultGrid, string strPrimaryKey,
            string strDeleteProc, string strPermission)
        {
            // Permissions are not checked here. Each DeleteDoc call in the loop checks them again,
            // so a missing permission fails on the first row, shows its message and stops the
            // loop.
            try
            {
                // Both guards return before any prompt, so an empty grid or empty selection is a
                // silent no-op.
                if (ultGrid.Rows.Count == 0)
                    return;
                if (ultGrid.Selected.Rows.Count == 0)
                    return;

                // This prompt is the only one shown in the batch, because every DeleteDoc call
                // below passes false for ShowWarningInfo.
                if (!Base.ShowQuestion("你确信要删除选中的记录吗?"))
                    return;

                //批量删除
                while (ultGrid.Selected.Rows.Count != 0)
                {
                    //激活首行
                    ultGrid.ActiveRow = ultGrid.Selected.Rows[0];

                    //删除行
                    if (DeleteDoc(ultGrid,
                                  strPrimaryKey,
                                  strDeleteProc,
                                  strPermission,
                                  false) == false)
                        break;
                }
            }
            catch (Exception ex)
            {
                // DeleteDoc catches its own errors and returns false. This catch only covers the
                // setup steps and the grid access in the loop.
                Base.ShowInfo(ex.Message);
            }
        }
        /// <summary>
        /// 批量删除单据
        /// </summary>
        /// <param name="ultGrid">UltraGrid控件</param>
        /// <param name="strPrimaryKey">单据主键ID名称</param>
        /// <param name="strDeleteProc">数据库存储过程名称</param>
        /// <param name="strPermission">权限</param>
        public static void DeleteDocBatchNew(UltraGrid ultGrid, string strPrimaryKey,
            string strDeleteProc, string strPermission)
        {
            // Unlike DeleteDocBatch, this variant checks the permission once, before the prompt,
            // and calls the procedure directly for each row instead of going through DeleteDoc. An
            // exception on any row ends the whole loop: rows already deleted stay deleted and the
            // rest stay selected.
            try
            {
                // An empty grid or empty selection returns before the permission check and the
                // prompt.
                if (ultGrid.Rows.Count == 0)
                    return;
                if (ultGrid.Selected.Rows.Count == 0)
                    return;

                //检查权限
                App.HasPermissionWithException(strPermission);

                // The user confirms once for all selected rows. After this no further prompt
                // appears.
                if (!Base.ShowQuestion("你确信要删除选中的记录吗?"))
                    return;

                //批量删除
                while (ultGrid.Selected.Rows.Count != 0)
                {
                    //激活首行
                    ultGrid.ActiveRow = ultGrid.Selected.Rows[0];

                    //删除行
                    string strDocID = ultGrid.ActiveRow.Cells[strPrimaryKey].Text;
                    // Each iteration makes the first selected row active, reads its key, deletes
                    // it in the database and then removes it from the grid. The loop moves on only
                    // as rows leave Selected.Rows. For example, with three rows selected it runs
                    // three times, each time taking whatever is left at index 0.
                    SQL.ExecProc2(strDeleteProc, strDocID);

                    //删除行
                    ultGrid.ActiveRow.Delete(false);
                }
            }
            catch (Exception ex)
            {
                // One message is shown for the first failure, and the loop does not resume after
                // it.
                Base.ShowInfo(ex.Message);
            }
        }
        #endregion


        #region 初始化 UltraGrid

        /// <summary>
        /// 初始化 UltraGrid
        /// </summary>
        public static void InitUltGrid(UltraGrid ultGridDocDetail, UltraGrid ultGrid2,
                                       int DocCategoryID)
        {
            // Sets up the detail grid (editable, add-new row at the bottom, a button on the SKU
            // column) and the second grid (read-only) the same way for every category. The
            // category then decides which columns are locked, hidden and summed.
            try
            {
                //设置"选择SKU"列结构
                ultGridHelper.GXSetColumnButton(ultGridDocDetail, "SKU");
                //允许新增
                ultGridDocDetail.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom;
                //允许修改明细
                ultGridDocDetail.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
                //禁止修改选择库存
                ultGrid2.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;

                // Column lists are passed as single comma-separated strings of column captions to
                // the ultGridHelper methods, so they must match the bound column names exactly.
                switch (DocCategoryID)
                {
                    // Only this branch loads a lookup table: the Country rows, ordered by
                    // co_Order, feed a drop-down on the 原产地 column that shows co_Name and stores
                    // co_ID.
                    case 1:   //入库单
                        //锁定列
                        ultGridHelper.GXSetColumnLocked(ultGridDocDetail, "入库单ID,入库单明细ID,产品ID,产品中文名称,单位,已收货数量");
                        //隐藏列
                        ultGridHelper.GXSetColumnHidden(ultGridDocDetail, "入库单ID,入库单明细ID,产品ID");
                        //设置"原产地"列结构
                        DataTable dt = SQL.GetDataTable("select * from Country order by co_Order");
                        // The query runs every time the grid is set up, so the drop-down reflects
                        // the Country table as it is at setup time.
                        ultGridHelper.GXSetColumnDropdownList(ultGridDocDetail, "原产地", dt, "co_ID", "co_Name");
                        //汇总列
                        ultGridHelper.GXSetColumnSummary(ultGridDocDetail, true, "数量,已收货数量");

                        //隐藏列
                        ultGridHelper.GXSetColumnHidden(ultGrid2, "入库单ID,入库单明细ID,收货明细ID,产品ID");
                        //汇总列
                        ultGridHelper.GXSetColumnSummary(ultGrid2, true, "收货数量");
                        // For this category the second grid lists receipt lines, so its sum column
                        // is 收货数量 rather than 数量.
                        break;

                    // All nine adjustment categories share one layout keyed by 业务ID and 业务明细ID.
                    // The second grid hides 仓库ID here but hides 库存ID and 库位ID in the outbound case
                    // below.
                    case (int)Common.DocCategoryID.InDoc_Adjust_Location:   //调整库位
                    case (int)Common.DocCategoryID.InDoc_Adjust_Lot:   //批次调整
                    case (int)Common.DocCategoryID.InDoc_Adjust_Qty1:   //商检增加
                    case (int)Common.DocCategoryID.InDoc_Adjust_Qty2:   //商检减少
                    case (int)Common.DocCategoryID.InDoc_Adjust_Status1:   //良品坏品调整
                    case (int)Common.DocCategoryID.InDoc_Adjust_Status2:   //良品坏品调整
                    case (int)Common.DocCategoryID.InDoc_Adjust_FreezeInv1:   //交接冻结, AND冻结
                    case (int)Common.DocCategoryID.InDoc_Adjust_FreezeInv2:   //交接冻结, AND解冻
                    case (int)Common.DocCategoryID.InDoc_Adjust_Customs:   //清关

                        //库存调整单
                        //锁定列
                        ultGridHelper.GXSetColumnLocked(ultGridDocDetail, "业务ID,业务明细ID,产品ID,产品中文名称,单位,已分配数量");
                        //隐藏列
                        ultGridHelper.GXSetColumnHidden(ultGridDocDetail, "业务ID,业务明细ID,产品ID");
                        //汇总列
                        ultGridHelper.GXSetColumnSummary(ultGridDocDetail, true, "数量,已分配数量");

                        //隐藏列
                        ultGridHelper.GXSetColumnHidden(ultGrid2, "业务ID,业务明细ID,分配明细ID,产品ID,仓库ID");
                        //汇总列
                        ultGridHelper.GXSetColumnSummary(ultGrid2, true, "数量");
                        // The adjustment and outbound layouts differ only in their key column
                        // names and in which columns of the second grid are hidden.
                        break;

                    // The outbound layout locks and sums the same amount columns as the adjustment
                    // layout, but keys on 出库单ID and 出库单明细ID.
                    case (int)Common.DocCategoryID.OutDoc:   //出库单
                        //锁定列
                        ultGridHelper.GXSetColumnLocked(ultGridDocDetail, "出库单ID,出库单明细ID,产品ID,产品中文名称,单位,已分配数量");
                        //隐藏列
                        ultGridHelper.GXSetColumnHidden(ultGridDocDetail, "出库单ID,出库单明细ID,产品ID");
                        //汇总列
                        ultGridHelper.GXSetColumnSummary(ultGridDocDetail, true, "数量,已分配数量");
                        
                        //隐藏列
                        ultGridHelper.GXSetColumnHidden(ultGrid2, "业务ID,业务明细ID,分配明细ID,库存ID,产品ID,库位ID");
                        //汇总列
                        ultGridHelper.GXSetColumnSummary(ultGrid2, true, "数量");
                        break;
                    // An unknown category throws. The catch then shows the message, and the final
                    // GXSetGridNormalStyle call on the second grid is skipped.
                    default:
                        throw new Exception("DocCategoryID有误!");
                }

                //设置UltraGrid2为常规风格
                ultGridHelper.GXSetGridNormalStyle(ultGrid2, false, true);
            }
            catch (Exception ex)
            {
                // Errors from any helper call also land here, so a grid left half set up shows a
                // message instead of raising an exception to the caller.
                Base.ShowInfo(ex.Message);
            }
        }
        #endregion


        #region 选择产品 公共方法
        /// <summary>
        /// 选择产品
        /// </summary>
        /// <param name="ultGridDocDetail">业务明细Ultragrid对象</param>
        /// <param name="CustomerID">客户ID</param>
        public static void SelectProduct(UltraGrid ultGridDocDetail, int CustomerID)
        {
            // Copies the first product chosen in frmSelectProduct into the active detail row.
            // CustomerID is passed to the form, which is disposed when the using block ends.
            try
            {
                // If the detail grid has no active row, setting the cells below throws, and the
                // outer catch shows the message.
                using (frmSelectProduct f = new frmSelectProduct(CustomerID))
                {
                    // Only index 0 of each list from the form is used, so choosing several
                    // products still fills just one row.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        UltraGridRow DesRow = ultGridDocDetail.ActiveRow;
                        DesRow.Cells["SKU"].Value = f.SKU[0].ToString();
                        DesRow.Cells["产品ID"].Value = f.ProductID[0].ToString();
                        DesRow.Cells["产品中文名称"].Value = f.ProductDescCH[0].ToString();
                        DesRow.Cells["单位"].Value = f.ProductUnit[0].ToString();
                        // The origin value is optional: the empty catch means a grid without a 原产地
                        // column, or a form that supplied no origin, still keeps the SKU, ID, name
                        // and unit already written.
                        try
                        {
                            DesRow.Cells["原产地"].Value = f.ProductCO[0].ToString();
                        }
                        catch { }
                        // Update commits the edited cells to the grid's bound data source, so the
                        // values are stored in the data source and not only shown on screen.
                        DesRow.Update();
                    }
                }
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
            }
        }
        #endregion


        #region 删除全部明细记录
        /// <summary>
        /// 删除全部明细记录
        /// </summary>
        public static void DeleteDocDetailAll(UltraGrid ultGridDocDetail)
        {
            // Removes every row from the detail grid only. No stored procedure is called, so the
            // database changes only when the bound data is saved later.
            try
            {
                // An empty grid returns before the prompt.
                if (ultGridDocDetail.Rows.Count == 0)
                    return;
                if (!Base.ShowQuestion("你确信要删除全部明细记录吗?"))
                    return;

                // Every row is selected first so that a single DeleteSelectedRows call removes
                // them all. Passing false stops the grid from asking a second time.
                foreach (UltraGridRow ItemRow in ultGridDocDetail.Rows)
                    ItemRow.Selected = true;
                ultGridDocDetail.DeleteSelectedRows(false);
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
            }
        }
        #endregion


        #region 分配库存 公共方法
        /// <summary>
        /// 分配库存, 根据当前单据明细行进行分配
        /// </summary>
        public static bool AllocateInventory(int CustomerID, 
            UltraGrid ultGridDocDetail, int DocCategoryID)
        {
            // The three strings start empty and are filled by the switch. The default case throws,
            // so they are never used while still empty.
            string strPermission = "";
            string strPrimaryKey = "";
            string strAllocateProc = "";
            try
            {
                // Only the nine adjustment categories and the two outbound order categories listed
                // here can be allocated. Any other category, including the plain OutDoc value used
                // by the other methods, throws 'DocCategoryID有误!'.
                switch (DocCategoryID)
                {
                    case (int)Common.DocCategoryID.InDoc_Adjust_Location:   //调整库位
                    case (int)Common.DocCategoryID.InDoc_Adjust_Lot:   //批次调整
                    case (int)Common.DocCategoryID.InDoc_Adjust_Qty1:   //商检增加
                    case (int)Common.DocCategoryID.InDoc_Adjust_Qty2:   //商检减少
                    case (int)Common.DocCategoryID.InDoc_Adjust_Status1:   //良品坏品调整
                    case (int)Common.DocCategoryID.InDoc_Adjust_Status2:   //良品坏品调整
                    case (int)Common.DocCategoryID.InDoc_Adjust_FreezeInv1:   //交接冻结, AND冻结
                    case (int)Common.DocCategoryID.InDoc_Adjust_FreezeInv2:   //交接冻结, AND解冻
                    case (int)Common.DocCategoryID.InDoc_Adjust_Customs:   //清关
                        strPermission = "Brarevel.AdjustDoc.分配库存";   //库存调整单分配库存权限
                        strPrimaryKey = "业务明细ID";
                        strAllocateProc = "p_wmsAdjustDocAllocate_Insert";
                        break;

                    case (int)Common.DocCategoryID.OutDoc_Order_Sales_Outbound:   //出库单
                    case (int)Common.DocCategoryID.OutDoc_Order_Sales_Outbound_DALRITRA:   //出库单
                        strPermission = "Brarevel.OutDoc.分配库存";   //出库单分配库存权限
                        strPrimaryKey = "出库单明细ID";
                        strAllocateProc = "p_wmsOutDocAllocate_Insert";
                        break;
                    default:
                        throw new Exception("DocCategoryID有误!");
                }
                //检查权限
                App.HasPermissionWithException(strPermission);
                // The checks run in this order: permission, non-empty grid, active row, saved row.
                // The first one that fails ends the method through the catch with its message
                // shown.
                if (ultGridDocDetail.Rows.Count == 0)
                    throw new Exception("业务明细为空, 无法分配库存!");
                if (ultGridDocDetail.ActiveRow == null)
                    throw new Exception("请先选择一行业务明细再分配库存!");
                // An empty key means the detail row has not been saved yet. The allocate procedure
                // needs that saved ID, so the method stops here.
                if (ultGridDocDetail.ActiveRow.Cells[strPrimaryKey].Text == "")
                    throw new Exception("当前业务明细还未保存, 请先提交保存再做分配库存!");

                //弹出选择库存框分配库存
                using (frmSelectInventory f = new frmSelectInventory(DocCategoryID, CustomerID,
                                                ultGridDocDetail.ActiveRow))
                {
                    // Cancelling the selection dialog, or confirming it with nothing picked,
                    // returns false without calling the database.
                    if (f.ShowDialog() != DialogResult.OK)
                        return false;

                    //如果还没有分配库存则返回
                    if (f.InventoryID.Count == 0)
                        return false;

                    //遍历选中的分配库存明细
                    xmlHelper xh = new xmlHelper();
                    xh.Start();
                    // Builds one 分配明细 element per picked inventory line, pairing InventoryID[i]
                    // with AllocateQuantity[i] by index. For example, two picks of 5 and 3 give
                    // two elements with 数量 5 and 3, so AllocateQuantity must have at least as many
                    // entries as InventoryID.
                    for (int i = 0; i < f.InventoryID.Count; i++)
                    {
                        xh.ElementStart("分配明细");
                        xh.WriteElementString("库存ID", f.InventoryID[i].ToString());
                        xh.WriteElementString("数量", f.AllocateQuantity[i].ToString());
                        xh.ElementFinish();
                    }
                    xh.Finish();
                    // Start must come before the elements and Finish after them. GetXml is called
                    // only after Finish, which closes the document.
                    string strAllocateDetail_xml = xh.GetXml();

                    // The key is read again from the active row. The dialog received that row too,
                    // and the ID sent here is the one shown in the grid after the dialog closes.
                    string strDocID = ultGridDocDetail.ActiveRow.Cells[strPrimaryKey].Text;
                    //执行相关分配存储过程
                    //将选中的库存明细分配到业务明细中
                    SQL.ExecProc2(strAllocateProc, strDocID, strAllocateDetail_xml);

                    // True means the procedure call returned without throwing. The grids are not
                    // reloaded here.
                    return true;
                }
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 取消分配库存
        /// </summary>
        /// <param name="ultGridAllocateDetail">当前被分配的业务明细库存行</param>
        public static bool DeleteAllocateInventory(UltraGrid ultGridAllocateDetail, int DocCategoryID)
        {
            // Both categories use the key column 分配明细ID, so only the permission and the procedure
            // name depend on the category.
            string strPrimaryKey = "";
            string strDeleteAllocateProc = "";
            try
            {
                // An empty grid returns false before the permission check and before the category
                // is validated.
                if (ultGridAllocateDetail.Rows.Count == 0)
                    return false;

                switch (DocCategoryID)
                {
                    case (int)Common.DocCategoryID.InDoc_Adjust_Location:   //调整库位
                    case (int)Common.DocCategoryID.InDoc_Adjust_Lot:   //批次调整
                    case (int)Common.DocCategoryID.InDoc_Adjust_Qty1:   //商检增加
                    case (int)Common.DocCategoryID.InDoc_Adjust_Qty2:   //商检减少
                    case (int)Common.DocCategoryID.InDoc_Adjust_Status1:   //良品坏品调整
                    case (int)Common.DocCategoryID.InDoc_Adjust_Status2:   //良品坏品调整
                    case (int)Common.DocCategoryID.InDoc_Adjust_FreezeInv1:   //交接冻结, AND冻结
                    case (int)Common.DocCategoryID.InDoc_Adjust_FreezeInv2:   //交接冻结, AND解冻
                    case (int)Common.DocCategoryID.InDoc_Adjust_Customs:   //清关
                        //检查权限
                        App.HasPermissionWithException("Brarevel.AdjustDoc.分配库存");   //库存调整单分配库存权限
                        strPrimaryKey = "分配明细ID";
                        strDeleteAllocateProc = "p_wmsAdjustDocAllocate_Delete";
                        break;

                    // Only the plain OutDoc value is accepted here, not the outbound order
                    // categories that AllocateInventory accepts.
                    case (int)Common.DocCategoryID.OutDoc:   //出库单
                        strPrimaryKey = "分配明细ID";
                        //检查权限
                        App.HasPermissionWithException("Brarevel.OutDoc.分配库存");   //出库单分配库存权限
                        strDeleteAllocateProc = "p_wmsOutDocAllocate_Delete";
                        break;
                    default:
                        throw new Exception("DocCategoryID有误!");
                }

                // The active row is checked after the permission check and before the prompt, so a
                // user without permission gets that message first.
                if (ultGridAllocateDetail.ActiveRow == null)
                    throw new Exception("请选择要删除的分配明细记录!");

                if (!Base.ShowQuestion("你确信要删除该条分配明细记录吗?"))
                    return false;

                // Only the database record is removed. The grid row stays until the caller reloads
                // the allocation grid.
                string strAllocateID = ultGridAllocateDetail.ActiveRow.Cells[strPrimaryKey].Text;
                //执行相关删除存储过程
                SQL.ExecProc2(strDeleteAllocateProc, strAllocateID);

                // Returning true tells the caller the delete procedure ran without throwing.
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 取消所有分配库存
        /// </summary>
        /// <param name="ultGridAllocateDetail">当前被分配的业务明细库存行</param>
        public static bool DeleteAllocateInventoryAll(UltraGrid ultGridAllocateDetail, int DocCategoryID)
        {
            // flag records whether at least one row was deleted before a failure, and the catch
            // returns it.
            string strPrimaryKey = "";
            string strDeleteAllocateProc = "";
            // flag starts false, so a failure before the first delete returns false.
            bool flag = false;
            try
            {
                if (ultGridAllocateDetail.Rows.Count == 0)
                    return false;

                // Permission and procedure are chosen the same way as in DeleteAllocateInventory.
                switch (DocCategoryID)
                {
                    case (int)Common.DocCategoryID.InDoc_Adjust_Location:   //调整库位
                    case (int)Common.DocCategoryID.InDoc_Adjust_Lot:   //批次调整
                    case (int)Common.DocCategoryID.InDoc_Adjust_Qty1:   //商检增加
                    case (int)Common.DocCategoryID.InDoc_Adjust_Qty2:   //商检减少
                    case (int)Common.DocCategoryID.InDoc_Adjust_Status1:   //良品坏品调整
                    case (int)Common.DocCategoryID.InDoc_Adjust_Status2:   //良品坏品调整
                    case (int)Common.DocCategoryID.InDoc_Adjust_FreezeInv1:   //交接冻结, AND冻结
                    case (int)Common.DocCategoryID.InDoc_Adjust_FreezeInv2:   //交接冻结, AND解冻
                    case (int)Common.DocCategoryID.InDoc_Adjust_Customs:   //清关
                        //检查权限
                        App.HasPermissionWithException("Brarevel.AdjustDoc.分配库存");   //库存调整单分配库存权限
                        strPrimaryKey = "分配明细ID";
                        strDeleteAllocateProc = "p_wmsAdjustDocAllocate_Delete";
                        break;

                    case (int)Common.DocCategoryID.OutDoc:   //出库单
                        //检查权限
                        App.HasPermissionWithException("Brarevel.OutDoc.分配库存");   //出库单分配库存权限
                        strPrimaryKey = "分配明细ID";
                        strDeleteAllocateProc = "p_wmsOutDocAllocate_Delete";
                        break;
                    default:
                        throw new Exception("DocCategoryID有误!");
                }

                // One prompt covers all rows. There is no per-row prompt or active-row check.
                if (!Base.ShowQuestion("你确信要删除全部分配明细记录吗?"))
                    return false;

                // Each row's allocation is deleted in turn. If the second of three calls throws,
                // the first stays deleted, the message is shown and the method returns true
                // because flag is already set. If the first call throws, it returns false.
                foreach (UltraGridRow ItemRow in ultGridAllocateDetail.Rows)
                {
                    // Grid rows are not removed here, so iterating Rows while calling the
                    // procedure does not change the collection being looped over.
                    string strAllocateID = ItemRow.Cells[strPrimaryKey].Text;
                    //执行相关删除存储过程
                    SQL.ExecProc2(strDeleteAllocateProc, strAllocateID);
                    flag = true;
                }
                // A grid with rows that finishes the loop returns true even though the grid itself
                // still shows the old rows.
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
                // Returning flag tells the caller whether anything was deleted before the failure,
                // so the grid may need reloading even on error.
                return flag;
            }
        }
        #endregion


        #region 批量完成库位调整
        /// <summary>
        /// 批量完成库位调整
        /// </summary>
        public static bool AllocateInventoryUpdate_LoactionAll(string strDocID, string strLocationID)
        {
            // Sends one 库位调整 element with only 业务ID and 目标库位ID. The single-row version below also
            // sends 分配明细ID, and both call the same procedure.
            try
            {
                //执行库位调整存储过程
                string strSQL = "p_wmsAdjustDocAllocate_Update_Location";
                // No permission check or prompt is done here, so the caller must handle both
                // before calling.
                xmlHelper xh = new xmlHelper();
                xh.Start();
                xh.ElementStart("库位调整");
                xh.WriteElementString("业务ID", strDocID);
                xh.WriteElementString("目标库位ID", strLocationID);
                xh.ElementFinish();
                xh.Finish();
                string Ids_xml = xh.GetXml();

                // The first argument is passed as an empty string. Everything the procedure reads
                // travels in the XML second argument.
                SQL.ExecProc2(strSQL, "", Ids_xml);

                // True only means the call returned without throwing.
                return true;
            }
            catch (Exception ex)
            {
                // Failures show their message and return false. No partial state is tracked here.
                Base.ShowInfo(ex.Message);
                return false;
            }
        }
        #endregion


        #region 调整库位
        /// <summary>
        /// 调整库位
        /// </summary>
        public static bool AllocateInventoryUpdate_Loaction(string strDocID, string strAllocateID, 
                                                      string strLocationID)
        {
            // Same XML shape as the batch version plus 分配明细ID, naming the single allocation line
            // to move to the target location.
            try
            {
                //执行库位调整存储过程
                string strSQL = "p_wmsAdjustDocAllocate_Update_Location";
                // All three IDs are written as given. An empty string still produces its element,
                // because no values are checked here.
                xmlHelper xh = new xmlHelper();
                xh.Start();
                xh.ElementStart("库位调整");
                xh.WriteElementString("业务ID", strDocID);
                xh.WriteElementString("分配明细ID", strAllocateID);
                xh.WriteElementString("目标库位ID", strLocationID);
                xh.ElementFinish();
                xh.Finish();
                string Ids_xml = xh.GetXml();

                // As in the batch version, the procedure gets an empty first argument and the XML
                // second.
                SQL.ExecProc2(strSQL, "", Ids_xml);

                // No permission check or confirmation happens here, so callers must guard this
                // method.
                return true;
            }
            catch (Exception ex)
            {
                // The message is shown and false is returned, so the caller can tell whether to
                // refresh.
                Base.ShowInfo(ex.Message);
                return false;
            }
        }
        #endregion


        #region 确认单据
        /// <summary>
        /// 确认单据
        /// </summary>
        public static bool ConfirmDoc(string strDocID, int DocCategoryID, bool ShowWarningInfo)
        {
            // Confirms one document: checks the category permission, optionally prompts, then runs
            // the category's confirm procedure with the document ID.
            try
            {
                // An empty ID returns false before any permission check or prompt. ConfirmDocBatch
                // can pass an empty ID when a selected row's key cell is blank.
                if (strDocID == "")
                    return false;

                // This placeholder never reaches ExecProc2, because every path that leaves the
                // switch either assigns a procedure name or throws.
                string strSP = "未提供存储过程!";
                // All adjustment categories share p_wmsAdjustDoc_Confirm but need different
                // permissions. For example, InDoc_Adjust_Qty1 and Qty2 both need 确认_商检, while
                // FreezeInv1 and FreezeInv2 both need 确认_冻结解冻.
                switch (DocCategoryID)
                {
                    case (int)Common.DocCategoryID.InDoc_Receive_Normal:   //入库单
                        App.HasPermissionWithException("Brarevel.InDoc.确认");
                        strSP = "p_wmsInDoc_Confirm";
                        break;
                    case (int)Common.DocCategoryID.InDoc_Adjust_Customs:   //清关
                        App.HasPermissionWithException("Brarevel.AdjustDoc.确认_清关");
                        strSP = "p_wmsAdjustDoc_Confirm";
                        break;
                    case (int)Common.DocCategoryID.InDoc_Adjust_FreezeInv1:   //交接冻结
                        App.HasPermissionWithException("Brarevel.AdjustDoc.确认_冻结解冻");
                        strSP = "p_wmsAdjustDoc_Confirm";
                        break;
                    case (int)Common.DocCategoryID.InDoc_Adjust_FreezeInv2:   //解冻
                        App.HasPermissionWithException("Brarevel.AdjustDoc.确认_冻结解冻");
                        strSP = "p_wmsAdjustDoc_Confirm";
                        break;
                    case (int)Common.DocCategoryID.InDoc_Adjust_Status1:   //调整为良品
                        App.HasPermissionWithException("Brarevel.AdjustDoc.确认_良品坏品");
                        strSP = "p_wmsAdjustDoc_Confirm";
                        break;
                    case (int)Common.DocCategoryID.InDoc_Adjust_Status2:   //调整为坏品
                        App.HasPermissionWithException("Brarevel.AdjustDoc.确认_良品坏品");
                        strSP = "p_wmsAdjustDoc_Confirm";
                        break;
                    case (int)Common.DocCategoryID.InDoc_Adjust_Qty1:   //商检增加
                    case(int)Common.DocCategoryID.InDoc_Adjust_Qty2:   //商检减少
                        App.HasPermissionWithException("Brarevel.AdjustDoc.确认_商检");
                        strSP = "p_wmsAdjustDoc_Confirm";
                        break;
                    case (int)Common.DocCategoryID.InDoc_Adjust_Location:   //调整库位
                        App.HasPermissionWithException("Brarevel.AdjustDoc.确认_库位调整");
                        strSP = "p_wmsAdjustDoc_Confirm";
                        break;
                    case (int)Common.DocCategoryID.InDoc_Adjust_Lot:   //批次调整
                        App.HasPermissionWithException("Brarevel.AdjustDoc.确认_批次调整");
                        strSP = "p_wmsAdjustDoc_Confirm";
                        break;
                    case (int)Common.DocCategoryID.OutDoc:   //出库单
                        App.HasPermissionWithException("Brarevel.OutDoc.确认");
                        strSP = "p_wmsOutDoc_Confirm";
                        break;
                    default:
                        throw new Exception("DocCategoryID有误!");
                }

                // The permission check runs before the prompt, so a user without the permission
                // never sees the question.
                if (ShowWarningInfo)
                {
                    string strInput = "";

                    //提示
                    strInput = "业务确认之后不可再次执行任何操作!\r\n\r\n你确信要继续吗?";

                    if (!Base.ShowQuestion(strInput)) return false;
                }

                // The document ID string is passed straight through. Whatever the procedure raises
                // is caught below and returns false.
                SQL.ExecProc2(strSP, strDocID);

                // True means the confirm procedure returned without throwing.
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
                return false;
            }
        }
        #endregion


        #region 撤销确认单据
        /// <summary>
        /// 撤销确认单据
        /// </summary>
        public static bool CancelConfirmDoc(string strDocID, int DocCategoryID)
        {
            // Mirrors ConfirmDoc with the CancelConfirm procedures and the same permission per
            // category, but it always prompts and has no ShowWarningInfo switch.
            try
            {
                // An empty ID returns false before the permission check and before the prompt.
                if (strDocID == "")
                    return false;

                string strSP = "未提供存储过程!";
                // The permission names are the ones ConfirmDoc uses, so whoever may confirm a
                // category may also undo it.
                switch (DocCategoryID)
                {
                    case (int)Common.DocCategoryID.InDoc_Receive_Normal:   //入库单
                        App.HasPermissionWithException("Brarevel.InDoc.确认");
                        strSP = "p_wmsInDoc_CancelConfirm";
                        break;
                    case (int)Common.DocCategoryID.InDoc_Adjust_Customs:   //清关
                        App.HasPermissionWithException("Brarevel.AdjustDoc.确认_清关");
                        strSP = "p_wmsAdjustDoc_CancelConfirm";
                        break;
                    case (int)Common.DocCategoryID.InDoc_Adjust_FreezeInv1:   //交接冻结
                        App.HasPermissionWithException("Brarevel.AdjustDoc.确认_冻结解冻");
                        strSP = "p_wmsAdjustDoc_CancelConfirm";
                        break;
                    case (int)Common.DocCategoryID.InDoc_Adjust_FreezeInv2:   //解冻
                        App.HasPermissionWithException("Brarevel.AdjustDoc.确认_冻结解冻");
                        strSP = "p_wmsAdjustDoc_CancelConfirm";
                        break;
                    case (int)Common.DocCategoryID.InDoc_Adjust_Status1:   //调整为良品
                        App.HasPermissionWithException("Brarevel.AdjustDoc.确认_良品坏品");
                        strSP = "p_wmsAdjustDoc_CancelConfirm";
                        break;
                    case (int)Common.DocCategoryID.InDoc_Adjust_Status2:   //调整为坏品
                        App.HasPermissionWithException("Brarevel.AdjustDoc.确认_良品坏品");
                        strSP = "p_wmsAdjustDoc_CancelConfirm";
                        break;
                    case (int)Common.DocCategoryID.InDoc_Adjust_Qty1:   //商检增加
                    case(int)Common.DocCategoryID.InDoc_Adjust_Qty2:   //商检减少
                        App.HasPermissionWithException("Brarevel.AdjustDoc.确认_商检");
                        strSP = "p_wmsAdjustDoc_CancelConfirm";
                        break;
                    case (int)Common.DocCategoryID.InDoc_Adjust_Location:   //调整库位
                        App.HasPermissionWithException("Brarevel.AdjustDoc.确认_库位调整");
                        strSP = "p_wmsAdjustDoc_CancelConfirm";
                        break;
                    case (int)Common.DocCategoryID.InDoc_Adjust_Lot:   //批次调整
                        App.HasPermissionWithException("Brarevel.AdjustDoc.确认_批次调整");
                        strSP = "p_wmsAdjustDoc_CancelConfirm";
                        break;
                    case (int)Common.DocCategoryID.OutDoc:   //出库单
                        App.HasPermissionWithException("Brarevel.OutDoc.确认");
                        strSP = "p_wmsOutDoc_CancelConfirm";
                        break;
                    default:
                        throw new Exception("DocCategoryID有误!");
                }
                
                // The prompt is unconditional, so this method cannot be used silently in a batch
                // loop.
                string strInput = "";
                //提示
                strInput = "业务撤销确认之后可再次执行操作!\r\n\r\n你确信要继续吗?";
                
                if (!Base.ShowQuestion(strInput)) return false;

                // The procedure runs only after the user says yes.
                SQL.ExecProc2(strSP, strDocID);

                // True means the cancel procedure returned without throwing.
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
                return false;
            }
        }
        #endregion


        #region 批量确认单据
        /// <summary>
        /// 批量确认单据
        /// </summary>
        public static bool ConfirmDocBatch(UltraGrid ultGrid, int DocCategoryID, 
                                           string strPrimaryKey)
        {
            // Confirms each selected row after a single prompt, calling ConfirmDoc with its prompt
            // turned off.
            try
            {
                // An empty grid or empty selection returns false with no prompt.
                if (ultGrid.Rows.Count == 0)
                    return false;
                if (ultGrid.Selected.Rows.Count == 0)
                    return false;
                
                string strInput = "";
                //提示
                strInput = "业务确认之后不可再次执行任何操作!\r\n\r\n你确信要继续吗?";

                if (!Base.ShowQuestion(strInput)) return false;

                // flag turns true after the first confirmed row, so the result means at least one
                // document was confirmed.
                bool flag = false;
                //批量确认
                foreach (UltraGridRow ItemRow in ultGrid.Selected.Rows)
                {
                    // ConfirmDoc shows its own error and returns false, which stops the batch.
                    // With rows A, B and C, where B fails, A stays confirmed, B's message is
                    // shown, C is skipped and the method returns true.
                    if (ConfirmDoc(ItemRow.Cells[strPrimaryKey].Text,
                        DocCategoryID, false) == false)
                        break;
                    flag = true;
                }
                // Returns false only when the first selected row fails.
                return flag;
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
                return false;
            }
        }
        #endregion


        #region 向EDI发送单据
        /// <summary>
        /// 向EDI发送单据
        /// </summary>
        /// <returns>返回是否EDI成功</returns>
        public static bool EDIDoc(string strDocID, int DocCategoryID,
            bool ShowWarningInfo, bool ShowSuccessfulInfo)
        {
            // isSuccessful is also the result when the catch runs, and the catch sets it to false.
            bool isSuccessful = false; //记录EDI是否成功, 默认为不成功
            try
            {
                // An empty ID returns false before the prompt.
                if (strDocID == "")
                    return false;

                // Unlike ConfirmDoc, the prompt comes before the permission check, so the user may
                // agree and only then learn they lack the permission.
                if (ShowWarningInfo)
                {
                    string strInput = "";

                    //提示
                    strInput = "EDI报文发送后不可撤销, 你确信要继续吗?";

                    if (!Base.ShowQuestion(strInput)) return false;
                }

                switch (DocCategoryID)
                {
                    case (int)Common.DocCategoryID.InDoc_Receive_Normal:   //入库单
                        App.HasPermissionWithException("Brarevel.InDoc.EDI");

                        // int.Parse throws on a non-numeric ID. The catch shows that message and
                        // returns false.
                        DataExchange dx = new DataExchange();
                        isSuccessful = dx.InDoc_Confirm_Response(int.Parse(strDocID));
                        if (isSuccessful)
                        {
                            if (ShowSuccessfulInfo)
                                Base.ShowInfo("EDI完成!!!");
                        }
                        else
                        {
                            // On failure the DataExchange ReturnCode and ReturnDescription are
                            // shown whatever ShowSuccessfulInfo is set to. Only the success
                            // message is optional.
                            Base.ShowInfo(string.Format("返回代码: {0}\r\n\r\n" +
                                "返回描述: {1}", dx.ReturnCode, dx.ReturnDescription));
                        }
                        break;

                    // Only the inbound and plain outbound categories are accepted. Each uses its
                    // own EDI permission and DataExchange method.
                    case (int)Common.DocCategoryID.OutDoc:   //出库单
                        App.HasPermissionWithException("Brarevel.OutDoc.EDI");

                        DataExchange dx1 = new DataExchange();
                        isSuccessful = dx1.OutDoc_Confirm_Response(int.Parse(strDocID));
                        if (isSuccessful)
                        {
                            if (ShowSuccessfulInfo)
                                Base.ShowInfo("EDI完成!!!");
                        }
                        else
                        {
                            // The same failure message as the inbound branch, read from this
                            // branch's own DataExchange instance.
                            Base.ShowInfo(string.Format("返回代码: {0}\r\n\r\n" +
                                "返回描述: {1}", dx1.ReturnCode, dx1.ReturnDescription));
                        }
                        break;

                    default:
                        throw new Exception("DocCategoryID有误!");
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the permission check, the ID parsing or DataExchange all end
                // here with false.
                Base.ShowInfo(ex.Message);
                isSuccessful = false;
            }

            // The single return point after the switch hands back the DataExchange result.
            return isSuccessful;
        }
        #endregion


        #region 批量向EDI发送单据
        /// <summary>
        /// 批量向EDI发送单据
        /// </summary>
        /// <returns>返回是否EDI成功</returns>
        public static bool EDIDocBatch(UltraGrid ultGrid, int DocCategoryID,
            string strPrimaryKey)
        {
            // EDIcount counts documents sent before the first failure and is shown in the summary.
            int EDIcount = 0; //记录EDI成功的数量
            bool isSuccessful = false; //记录EDI是否成功, 默认为不成功
            try
            {
                // An empty grid or empty selection returns false without a prompt.
                if (ultGrid.Rows.Count == 0)
                    return false;
                if (ultGrid.Selected.Rows.Count == 0)
                    return false;

                string strInput = "";
                //提示
                strInput = "EDI报文发送后不可撤销, 你确信要继续吗?";

                // One prompt covers the batch. Each EDIDoc call below passes false for both its
                // prompt and its success message.
                if (!Base.ShowQuestion(strInput)) return false;

                //批量EDI
                foreach (UltraGridRow ItemRow in ultGrid.Selected.Rows)
                {
                    // A failed send shows EDIDoc's return code message and stops the loop. For
                    // example, if the third of five fails, two were sent and the summary reports
                    // 2.
                    if (EDIDoc(ItemRow.Cells[strPrimaryKey].Text,
                        DocCategoryID,
                        false,
                       false) == false)
                        break;
                    isSuccessful = true;
                    EDIcount++;
                }
                // The summary appears only when at least one document was sent.
                if (isSuccessful)
                    Base.ShowInfo(string.Format("有{0}个EDI成功!!!", EDIcount));

                return isSuccessful;
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
                // Returns whether anything was sent before the exception, so the caller can still
                // refresh.
                return isSuccessful;
            }         
       }
        #endregion


        #region 向物流公司发送出库单信息
        /// <summary>
        /// 向物流公司发送出库单信息
        /// </summary>
        /// <returns>返回是否发送出库单信息成功</returns>
        public static bool EDIQuariniaDoc(string strDocID, int DocCategoryID,
            bool ShowWarningInfo, bool ShowSuccessfulInfo)
        {
            // Same structure as EDIDoc but for a single outbound path that sends the document to
            // the logistics company through OutDoc_EDIToLogisticCompany.
            bool isSuccessful = false; //记录EDI是否成功, 默认为不成功
            try
            {
                // An empty ID returns false before the prompt.
                if (strDocID == "")
                    return false;

                // As in EDIDoc, the prompt comes before the permission check.
                if (ShowWarningInfo)
                {
                    string strInput = "";

                    //提示
                    strInput = "将出库单信息发送到远川, 你确信要继续吗?";

                    if (!Base.ShowQuestion(strInput)) return false;
                }

                // Only the plain OutDoc category is accepted. Every other value throws and returns
                // false.
                switch (DocCategoryID)
                {
                    case (int)Common.DocCategoryID.OutDoc:   //出库单
                        // This uses the same permission as the outbound EDI in EDIDoc, so no
                        // separate right exists for this send.
                        App.HasPermissionWithException("Brarevel.OutDoc.EDI");

                        DataExchange dx1 = new DataExchange();
                        // A non-numeric ID makes int.Parse throw, which is caught below.
                        isSuccessful = dx1.OutDoc_EDIToLogisticCompany(int.Parse(strDocID));
                        if (isSuccessful)
                        {
                            if (ShowSuccessfulInfo)
                                Base.ShowInfo("出库单信息发送完成!!!");
                        }
                        else
                        {
                            // Failure details come from the DataExchange return code and
                            // description.
                            Base.ShowInfo(string.Format("返回代码: {0}\r\n\r\n" +
                                "返回描述: {1}", dx1.ReturnCode, dx1.ReturnDescription));
                        }
                        break;

                    default:
                        throw new Exception("DocCategoryID有误!");
                }
            }
            catch (Exception ex)
            {
                // Any exception resets the result to false.
                Base.ShowInfo(ex.Message);
                isSuccessful = false;
            }

            // The result is returned after the catch, as in EDIDoc.
            return isSuccessful;
        }
        #endregion


        #region 批量向物流公司发送出库单信息
        /// <summary>
        /// 批量向物流公司发送出库单信息
        /// </summary>
        /// <returns>返回是否发送出库单信息成功</returns>
        public static bool EDIQuariniaDocBatch(UltraGrid ultGrid, int DocCategoryID,
            string strPrimaryKey)
        {
            // Tracks how many documents were sent before a stop, for the summary message.
            int EDIcount = 0; //记录EDI成功的数量
            bool isSuccessful = false; //记录EDI是否成功, 默认为不成功
            try
            {
                // An empty grid or empty selection returns false without a prompt.
                if (ultGrid.Rows.Count == 0)
                    return false;
                if (ultGrid.Selected.Rows.Count == 0)
                    return false;

                string strInput = "";
                //提示
                strInput = "将出库单信息发送到远川, 你确信要继续吗?";

                // The single prompt for the batch. The per-row calls pass false for both messages.
                if (!Base.ShowQuestion(strInput)) return false;

                //批量EDI
                foreach (UltraGridRow ItemRow in ultGrid.Selected.Rows)
                {
                    // The first failure stops the loop. EDIQuariniaDoc has already shown its
                    // return code or exception message.
                    if (EDIQuariniaDoc(ItemRow.Cells[strPrimaryKey].Text,
                        DocCategoryID,
                        false,
                       false) == false)
                        break;
                    isSuccessful = true;
                    EDIcount++;
                }
                // The count message appears only when at least one send worked.
                if (isSuccessful)
                    Base.ShowInfo(string.Format("有{0}个出库单信息发送成功!!!", EDIcount));

                return isSuccessful;
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
                // Returns whether any document was sent before the exception.
                return isSuccessful;
            }
        }
        #endregion


        #region 收货
        /// <summary>
        /// 收货, 根据当前入库单明细行进行收货
        /// </summary>
        public static bool ReceiveInventory(int CustomerID, UltraGrid ultGridDocDetail)
        {
            // Opens the receiving form for the active inbound detail row. The form does the
            // receiving itself, and this method only guards and reports the outcome.
            try
            {
                // An empty grid returns false silently, before the permission check.
                if (ultGridDocDetail.Rows.Count == 0)
                    return false;
                
                App.HasPermissionWithException("Brarevel.InDoc.收货");

                if (ultGridDocDetail.ActiveRow == null)
                    throw new Exception("请选择一行入库明细!");
                UltraGridRow DocDetailRow = ultGridDocDetail.ActiveRow;
                // An empty 入库单明细ID means the detail row has not been saved, so receiving is
                // refused until it is.
                if (DocDetailRow.Cells["入库单明细ID"].Text =="")
                    throw new Exception("当前入库明细行还未保存, 请先提交保存再做收货操作!");

                //弹出收货界面进行收货
                using (InDoc.frmInDocReceiveEdit f = new InDoc.frmInDocReceiveEdit(CustomerID, DocDetailRow))
                {
                    // The form gets the grid row object itself along with CustomerID. OK means
                    // receiving completed, and any other result returns false.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Errors from the guards or from creating the form are shown and give false.
                Base.ShowInfo(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 取消收货
        /// </summary>
        /// <param name="ultGridReceive">入库单收货明细Ultragrid对象</param>
        public static bool DeleteReceiveInventory(UltraGrid ultGridReceive)
        {
            // Deletes one receipt line through p_wmsInDocReceive_Delete, keyed by 收货明细ID of the
            // active row.
            try
            {
                // An empty grid returns false before the permission check.
                if (ultGridReceive.Rows.Count == 0)
                    return false;

                App.HasPermissionWithException("Brarevel.InDoc.收货");

                // The active-row check comes after the permission check, so users without the
                // permission see that error instead.
                if (ultGridReceive.ActiveRow == null)
                    throw new Exception("请选择一条需要删除的收货明细记录!");

                if (!Base.ShowQuestion("你确信要删除这条收货明细记录吗?"))
                    return false;

                string strReceiveID = ultGridReceive.ActiveRow.Cells["收货明细ID"].Text;
                // Only the database record is removed. The grid row stays until the caller
                // reloads.
                SQL.ExecProc2("p_wmsInDocReceive_Delete", strReceiveID);

                return true;
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 取消全部收货
        /// </summary>
        /// <param name="ultGridReceive">入库单收货明细Ultragrid对象</param>
        public static bool DeleteReceiveInventoryAll(UltraGrid ultGridReceive)
        {
            // flag records whether any receipt line was deleted before a failure.
            bool flag = false;
            try
            {
                // An empty grid returns false with no prompt.
                if (ultGridReceive.Rows.Count == 0)
                    return false;

                App.HasPermissionWithException("Brarevel.InDoc.收货");

                if (!Base.ShowQuestion("你确信要删除全部收货明细记录吗?"))
                    return false;

                // Deletes each row's receipt line in grid order. If a later call throws, the
                // earlier ones stay deleted and the catch returns true through flag.
                foreach (UltraGridRow ItemRow in ultGridReceive.Rows)
                {
                    string strReceiveID = ItemRow.Cells["收货明细ID"].Text;
                    SQL.ExecProc2("p_wmsInDocReceive_Delete", strReceiveID);
                    flag = true;
                }
                // Every row was processed without an exception.
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
                // True here means some lines were deleted before the failure.
                return flag;
            }
        }
        #endregion


        #region 从Excel导入单据明细
        /// <summary>
        /// 导入单据明细
        /// </summary>
        public static void ImportDocDetailFromExcel(int DocCategoryID, int CustomerID,
            ref DataSet ds, string strDataTableName)
        {
            // Reads detail lines from the first worksheet of a chosen Excel file, checks them,
            // confirms every SKU exists for the customer, looks up product ID, name and unit, then
            // appends rows to the named table in ds. Any failed check throws before a single row
            // is added, so a bad file leaves the table unchanged.
            try
            {
                //提示选择Excel文件
                string FileName = "";
                // An empty file name, such as when the user cancels the dialog, returns without
                // touching Excel.
                FileName = Base.SelectXlsFile(false);
                if (FileName == "")
                    return;

                //读取Excel内容
                List<string> poNo = new List<string>();
                List<string> SKU = new List<string>();
                List<string> factoryID = new List<string>();
                List<string> UnitPrice = new List<string>();
                List<string> customerOrderID = new List<string>();
                List<string> customerField1 = new List<string>();
                List<string> customerField2 = new List<string>();
                List<string> Qty = new List<string>();
                List<string> ProductID = new List<string>();
                List<string> ProductDescCH = new List<string>();
                List<string> ProductUnit = new List<string>();
                xlsHelper xls = new xlsHelper();
                
                // Excel is started and the file opened with 1 as the second argument. Both are
                // closed once reading ends, before any validation.
                xls.ExcelStart();
                xls.FileOpen(FileName, 1);
                
                //DocCategoryID: 入库单
                if (DocCategoryID == (int)Common.DocCategoryID.InDoc_Receive_Normal)
                {
                    // Reading starts at row 2, so row 1 is not read as data. The loop stops at the
                    // first row whose columns 1 and 2 are both empty, which also ends the import
                    // at a blank line in the middle of the sheet.
                    for (int i = 2; i <= xls.Count; i++)
                    {
                        if ((xls.GetCell(i, 1) +
                            xls.GetCell(i, 2)) == "")
                        {
                            break;
                        }
                        
                        poNo.Add(xls.GetCell(i, 1));
                        SKU.Add(xls.GetCell(i, 2));
                        factoryID.Add(xls.GetCell(i, 3));
                        UnitPrice.Add(xls.GetCell(i, 4));
                        customerOrderID.Add(xls.GetCell(i, 5));
                        Qty.Add(xls.GetCell(i, 6));
                        customerField1.Add(xls.GetCell(i, 7));
                        customerField2.Add(xls.GetCell(i, 8));
                        // The three product lists get empty placeholders so GetProductInfoBySKU
                        // can later write into them by index.
                        ProductID.Add("");
                        ProductDescCH.Add("");
                        ProductUnit.Add("");
                    }
                }

                //DocCategoryID: 入库单换货明细
                if (DocCategoryID == (int)Common.DocCategoryID.InDoc_Adjust_Temp)
                {
                    // This layout has only SKU in column 1 and quantity in column 2. The order
                    // number, price and customer lists stay empty, and later steps do not touch
                    // them for this category.
                    for (int i = 2; i <= xls.Count; i++)
                    {
                        if ((xls.GetCell(i, 1) +
                            xls.GetCell(i, 2)) == "")
                        {
                            break;
                        }

                        SKU.Add(xls.GetCell(i, 1));
                        Qty.Add(xls.GetCell(i, 2));
                        ProductID.Add("");
                        ProductDescCH.Add("");
                        ProductUnit.Add("");
                    }
                }

                //DocCategoryID: 出库单
                if (DocCategoryID == (int)Common.DocCategoryID.OutDoc)
                {
                    // The outbound layout has no price or origin columns, so UnitPrice and
                    // factoryID stay empty and are only read for the inbound category.
                    for (int i = 2; i <= xls.Count; i++)
                    {
                        if ((xls.GetCell(i, 1) +
                            xls.GetCell(i, 2)) == "")
                        {
                            break;
                        }

                        poNo.Add(xls.GetCell(i, 1));
                        SKU.Add(xls.GetCell(i, 2));
                        Qty.Add(xls.GetCell(i, 3));
                        customerOrderID.Add(xls.GetCell(i, 4));
                        customerField1.Add(xls.GetCell(i, 5));
                        customerField2.Add(xls.GetCell(i, 6));
                        ProductID.Add("");
                        ProductDescCH.Add("");
                        ProductUnit.Add("");
                    }
                }
                // Closing happens here, after all three reading blocks. Any other category reads
                // nothing and leaves every list empty.
                xls.FileClose();
                xls.ExcelQuit();


                // Checks every row before anything is added. excelPos maps list index back to the
                // sheet row, so index 0 is reported as row 2.
                for (int i = 0; i < SKU.Count; i++)
                {
                    int excelPos = i + 2;

                    if (DocCategoryID == (int)Common.DocCategoryID.InDoc_Receive_Normal ||
                        DocCategoryID == (int)Common.DocCategoryID.OutDoc)
                    {
                        // An empty order number passes, because IsInt treats an empty string as
                        // valid. Only non-numeric text such as 'A1' is rejected.
                        if (!IsInt(poNo[i]))
                            throw new Exception(string.Format("第{0}行[行号]有误, 请检查!", excelPos.ToString()));
                    }
                    if (SKU[i] == "")
                        throw new Exception(string.Format("第{0}行[SKU]不能为空!", excelPos.ToString()));
                    if (DocCategoryID == (int)Common.DocCategoryID.InDoc_Receive_Normal)
                    {
                        // An empty price passes here and is skipped when the row is written,
                        // leaving 单价 unset.
                        if (!IsDecimal(UnitPrice[i]))
                            throw new Exception(string.Format("第{0}行[单价]有误, 请检查!", excelPos.ToString()));
                    }
                    // Quantity is checked for empty text first, because IsDecimal would accept an
                    // empty string.
                    if (Qty[i] == "")
                        throw new Exception(string.Format("第{0}行[数量]不能为空!", excelPos.ToString()));
                    if (!IsDecimal(Qty[i]))
                        throw new Exception(string.Format("第{0}行[数量]有误, 请检查!", excelPos.ToString()));
                }


                //构造XML
                xmlHelper xh = new xmlHelper();
                // Builds one Product element per SKU to send to the existence check in a single
                // database call.
                xh.Start();
                for (int i = 0; i < SKU.Count; i++)
                {
                    xh.ElementStart("Product");
                    xh.WriteElementString("SKU", SKU[i]);
                    xh.ElementFinish();
                }
                xh.Finish();
                string ListPara_xml = xh.GetXml();
                // The helper is dropped once its XML string has been taken.
                xh = null;

                //检查SKU是否都存在
                string strSQL = string.Format("select dbo.f_wms_GetNotExistsSKU({0},N'{1}')", CustomerID, ListPara_xml.Replace("'", "''"));

                // Single quotes in the XML are doubled so the text fits inside the N'...' literal.
                // The function returns one value, and any non-empty text is treated as the list of
                // SKUs not found for this customer.
                DataTable dt = SQL.GetDataTable(strSQL);
                string TheValue = dt.Rows[0][0].ToString();
                dt = null;

                // One missing SKU aborts the whole import and shows every missing SKU at once.
                if (TheValue != "")
                {
                    throw new Exception("下列SKU在产品档案里不存在!\r\n\r\n" + TheValue);
                }

                //获取产品ID, 中文名称, 单位
                for (int i = 0; i < SKU.Count; i++)
                {
                    // One query per SKU fills the placeholders at the same index. A SKU that
                    // matches no rows or several rows keeps empty strings.
                    GetProductInfoBySKU(CustomerID, SKU[i],
                        ProductID, ProductDescCH, ProductUnit, i);
                }


                //加入到明细表
                DataTable dt1 = ds.Tables[strDataTableName];
                // Rows are appended to the existing table in ds, so earlier rows in it are kept.
                // Each new row is added as soon as it is filled.
                for (int i = 0; i < SKU.Count; i++)
                {
                    DataRow NewRow = dt1.NewRow();
                    NewRow["SKU"] = SKU[i];
                    NewRow["产品ID"] = ProductID[i];
                    NewRow["产品中文名称"] = ProductDescCH[i];
                    NewRow["单位"] = ProductUnit[i];
                    // decimal.Parse cannot fail here, because the validation loop already rejected
                    // empty or non-numeric quantities.
                    NewRow["数量"] = decimal.Parse(Qty[i]);
                    //DocCategoryID: 入库单, 出库单
                    if (DocCategoryID == (int)Common.DocCategoryID.InDoc_Receive_Normal ||
                        DocCategoryID == (int)Common.DocCategoryID.OutDoc)
                    {
                        // Order number and customer fields are written only for the inbound and
                        // outbound layouts. The adjustment layout never read them.
                        NewRow["行号"] = poNo[i];
                        NewRow["客户订单号"] = customerOrderID[i];
                        NewRow["客户自定义1"] = customerField1[i];
                        NewRow["客户自定义2"] = customerField2[i];
                    }
                    if (DocCategoryID == (int)Common.DocCategoryID.InDoc_Receive_Normal)
                    {
                        // A price is written only when the cell had text. Empty prices leave the
                        // column at its default.
                        if(UnitPrice[i] != "")
                            NewRow["单价"] = decimal.Parse(UnitPrice[i]);
                        // The origin column gets the sheet's third column as read.
                        NewRow["原产地"] = factoryID[i];
                    }

                    dt1.Rows.Add(NewRow);
                }

            }
            catch (Exception ex)
            {
                // Errors from any stage, including file access and the SKU check, are shown. Rows
                // added before an error in the final loop stay in the table.
                Base.ShowInfo(ex.Message);
            }
        }

        /// <summary>
        /// 是否数字
        /// </summary>
        static bool IsInt(string strValue)
        {
            // Empty strings count as valid integers here, so callers that need a value must check
            // for empty text themselves.
            if (strValue == "")
                return true;

            try
            {
                // int.Parse uses the current culture. '12' passes, while '1.5' or text throws and
                // is turned into false.
                int a = int.Parse(strValue);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 是否decimal
        /// </summary>
        static bool IsDecimal(string strValue)
        {
            // As with IsInt, an empty string is accepted, which leaves optional columns such as
            // price allowed to be blank.
            if (strValue == "")
                return true;

            try
            {
                // '1.5' passes, while text such as 'abc' throws and the catch returns false.
                decimal a = decimal.Parse(strValue);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 根据Excel的SKU获取产品ID, 中文名称, 单位
        /// </summary>
        static void GetProductInfoBySKU(int CustomerID, string strValue,
            List<string> PID, List<string> DescCH, List<string> Unit, int index)
        {
            // Looks up one SKU for one customer and writes the product ID, Chinese description and
            // unit into the three lists at index. The lists must already hold at least index + 1
            // entries.
            string strSQL = "";

            // Single quotes in the SKU are doubled before it is placed in the quoted literal.
            // CustomerID is an int, so it is inserted as a number.
            strSQL = string.Format(@"select pd_ProductID,pd_SKU,pd_DescriptionCH,pd_Unit
                                     from wmsProduct where pd_SKU='{0}' and pd_CustomerID={1}",
                                     strValue.Replace("'", "''"), CustomerID);
            DataTable dt = SQL.GetDataTable(strSQL);
            // A null table leaves the placeholders as they were.
            if (dt == null) return;

            // Only an exact single match fills the lists. Zero or several matches leave the empty
            // strings, which are then written to the detail row as they are.
            if (dt.Rows.Count == 1)
            {
                PID[index] = dt.Rows[0]["pd_ProductID"].ToString();
                DescCH[index] = dt.Rows[0]["pd_DescriptionCH"].ToString();
                Unit[index] = dt.Rows[0]["pd_Unit"].ToString();
            }
        }
        #endregion

    }
}
