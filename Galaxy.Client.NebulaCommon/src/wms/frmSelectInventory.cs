/*
 * Lets the user pick available inventory of one customer and warehouse and returns the chosen rows
 * as a DataTable. ShowForm stores the customer, warehouse, category and an extra SQL condition,
 * locks one status combo for certain categories, and opens the dialog modally. The query buttons
 * call QueryData, which joins the fixed conditions, the filter controls and any one-shot condition
 * strings into one condition for wms.v_Inventory and fills the grid's table. 确认 copies the
 * selected rows into _dtReturn, which the caller reads through ReturnValue after the dialog
 * returns OK.
 */
using Galaxy.Client.CrabAssist;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Client.NebulaCommon.ConvertManage;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon.FormBase;
using Infragistics.Win.UltraWinEditors;
using ultComboEditorHelper = Galaxy.Client.Environment.ControlExtend.ultComboEditorHelper;
using DataTableHelper = Galaxy.Client.NebulaCommon.ControlExtend.DataTableHelper;

namespace Galaxy.Client.NebulaCommon.wms {
    public class frmSelectInventory : frmBaseEdit {
        /// <summary>
        /// Stays 0 unless ShowForm sets it; only 203 to 212 preset and lock a combo.
        /// </summary>
        int DocCategory = 0;
        /// <summary>
        /// Stays null if the dialog closes without 确认.
        /// </summary>
        DataTable _dtReturn = null;

        public DataTable ReturnValue {
            get { return _dtReturn; }
        }

        /// <summary>
        /// Set only by ShowForm and written straight into the 客户ID= and 仓库ID= conditions, so
        /// ShowForm must run before any query.
        /// </summary>
        string CustomerID = "";
        string WarehouseID = "";

        /// <summary>
        /// The caller's extra condition is added to every query.
        /// </summary>
        string otherCondition = "";
        /// <summary>
        /// Set only for category 209 and never cleared, so it applies to every query of this
        /// instance.
        /// </summary>
        string innerCondition = "";
        /// <summary>
        /// These three hold one-shot conditions: QueryData uses each once and then empties it.
        /// </summary>
        string strSKUs = "";
        string strNeedJiedong = "";
        string str非分拨转分拨 = "";

        /// <summary>
        /// InitializeComponent has to come first because InitEvent and InitForm work on the
        /// controls it creates.
        /// </summary>
        public frmSelectInventory() {
            this.InitializeComponent();
            InitEvent();
            InitForm();
        }

        public DialogResult ShowForm(string CustomerID, string WarehouseID, int DocCategory, string otherCondition) {
            this.CustomerID = CustomerID;
            this.WarehouseID = WarehouseID;
            this.DocCategory = DocCategory;
            this.otherCondition = otherCondition;

            // Each category 203 to 212 presets one status combo and makes it read-only; for
            // example, 205 fixes 保税完税 to 未税. Any other number leaves every combo free.
            if (DocCategory == 203) {
                this.info冻结解冻.Value = "冻结";
                this.info冻结解冻.ReadOnly = true;
            }
            else if (DocCategory == 204) {
                this.info冻结解冻.Value = "解冻";
                this.info冻结解冻.ReadOnly = true;
            }
            else if (DocCategory == 205) {
                this.info保税完税.Value = "未税";
                this.info保税完税.ReadOnly = true;
            }
            else if (DocCategory == 206) {
                this.info保税完税.Value = "已税";
                this.info保税完税.ReadOnly = true;
            }
            else if (DocCategory == 207) {
                this.info良品坏品.Value = "良品";
                this.info良品坏品.ReadOnly = true;
            }
            else if (DocCategory == 208) {
                this.info良品坏品.Value = "坏品";
                this.info良品坏品.ReadOnly = true;
            }
            else if (DocCategory == 209) {
                this.info预商检状态.Value = "未预商检";
                this.info预商检状态.ReadOnly = true;
                // Besides locking the combo, 209 limits the results to products flagged
                // hc_IsPreCIQInspect=1 in wms.ProductHSCIQ.
                this.innerCondition = "产品ID IN (SELECT hc_ProductID FROM wms.ProductHSCIQ WHERE hc_IsPreCIQInspect=1)";
            }
            else if (DocCategory == 210) {
                this.info预商检状态.Value = "已预商检";
                this.info预商检状态.ReadOnly = true;
            }
            else if (DocCategory == 211) {
                this.info商检状态.Value = "未商检";
                this.info商检状态.ReadOnly = true;
            }
            else if (DocCategory == 212) {
                this.info商检状态.Value = "已商检";
                this.info商检状态.ReadOnly = true;
            }

            // No query runs before the dialog opens; the grid stays empty until a query button is
            // clicked.
            return this.ShowDialog();
        }

        private void InitEvent() {
            this.AddButton("查询", () => {
                this.QueryData();
            });
            this.AddButton("确认", () => {
                ConfirmSelection();
            });

            this.AddButton("多个货号查询", () => {
                try {
                    // The entered list is kept only for the query that follows immediately.
                    strSKUs = App.GetInputMulti("输入多个客户货号，每行一个", "");
                    QueryData();
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            });
            this.AddButton("清空多个货号查询", () => {
                // QueryData already empties strSKUs once it uses it, so this matters only when a
                // query failed before reaching that point.
                strSKUs = "";
            });

            this.AddButton("有证书需解冻库存", () => {
                try {
                    // Restricts results to frozen stock with quantity left to allocate whose
                    // tariff line in hst.COMPLEX has a non-empty CONTROL_MA and passes the
                    // f_GetControlMA / f_GetForm tests; like the other one-shot filters, it
                    // applies to the next query only.
                    strNeedJiedong = "库存ID in ( select 库存ID   from  wms.v_inventory  inner join  hst.COMPLEX on  hsno = 税则号列  \r\n" +
                        "                                    where  可分配数量 > 0 and  冻结解冻='冻结'   and len(CONTROL_MA) > 0 \r\n" +
                        "                                    and  ( \r\n" +
                        "                                         (dbo.f_GetControlMA(产品ID, 1)= '1' and  len(dbo.f_GetForm(产品ID,1,原产地代码)) > 0  and  dbo.f_GetControlMA(产品ID, 2) ='1'  and len(dbo.f_GetForm(产品ID,2,null)) > 0)\r\n" +
                        "                                         or (dbo.f_GetControlMA(产品ID, 1)= '1' and  len(dbo.f_GetForm(产品ID,1,原产地代码)) > 0  and  dbo.f_GetControlMA(产品ID, 2) =''  )\r\n" +
                        "                                         or (dbo.f_GetControlMA(产品ID, 1)= ''  and  dbo.f_GetControlMA(产品ID, 2) ='1'  and len(dbo.f_GetForm(产品ID,2,null)) > 0)\r\n" +
                        "\r\n" +
                        "                                        ) ) ";
                    QueryData();
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            });

            this.AddButton("非分拨可以转分拨货物", () => {
                try {
                    // Restricts results to stock with 是否分拨 = 0 whose product has hc_IsDistribution
                    // = 1.
                    str非分拨转分拨 = " 是否分拨 = 0  and [产品ID] in ( select hc_productid from wms.ProductHSCIQ  where hc_IsDistribution =1)  ";
                    QueryData();
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            });



        }

        private void InitForm() {

            // Each list starts with an empty item selected at index 0, so no status is preset
            // unless ShowForm sets one.
            ultComboEditorHelper.EXFromArray(info保税完税, new string[] { "", "未税", "已税" }, 0);
            ultComboEditorHelper.EXFromArray(info良品坏品, new string[] { "", "良品", "坏品" }, 0);
            ultComboEditorHelper.EXFromArray(info冻结解冻, new string[] { "", "解冻", "冻结" }, 0);
            ultComboEditorHelper.EXFromArray(info商检状态, new string[] { "", "未商检", "已商检" }, 0);
            ultComboEditorHelper.EXFromArray(info预商检状态, new string[] { "", "未预商检", "已预商检" }, 0);
            ultComboEditorHelper.EXFromArray(infoIsFB, new string[] { "", "分拨", "非分拨" }, 0);
            // This runs in the constructor, before ShowForm, so the goods types come from the
            // logged-in user's User.CustomerID, not from the CustomerID passed to ShowForm.
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXFromSql(infoGoodsCategory, string.Format("select distinct sp_GoodsCategory as 货物类型 from neb.Shipment where sp_Customerid = {0}   ", User.CustomerID), "货物类型", "货物类型",true);

            ultGridHelper.EXSetGridNormalStyle(this.ultGrid, true, true);
            ultGridHelper.EXSetColumnNumeric(this.ultGrid, "金额,4");
            ultGridHelper.EXSetColumnSummary(this.ultGrid, true, "");
            ultGridHelper.EXSetColumnButtonBig(this.ultGrid, "");
            ultGridHelper.EXSetColumnButton(this.ultGrid, "");
            ultGridHelper.EXSetColumnHidden(this.ultGrid, "收货明细id,来源单据id,海关入库明细id,委托单明细id,参考id");
            ultGridHelper.EXSetColumnAligmentToCenter(this.ultGrid, "");

            ultraGridHelper.EXSetUserList(this.ultGrid, "");

            // Rows whose two tariff codes differ after trimming turn yellow; for example, "123 "
            // against "123" counts as equal and stays white.
            this.ultGrid.InitializeRow += (object sender, InitializeRowEventArgs e) => {
                if (e.Row.Cells["入库税则号列"].Text.Trim() == e.Row.Cells["税则号列"].Text.Trim()) {
                    e.Row.Appearance.BackColor = Color.White;
                }
                else {
                    e.Row.Appearance.BackColor = Color.Yellow;
                }
            };
        }

        private void QueryData() {
            // A new condition object on each call, so no earlier filter carries over.
            var condition = new ConditionCustom();
            condition.Clear();
            // Only stock with something left to allocate is ever listed.
            condition.Add("可分配数量>0");
            condition.Add(otherCondition);
            condition.Add(innerCondition);
            condition.AddControl(this.infoHSCode, "税则号列", true);
            condition.AddControl(this.infoDescriptionCH, "中文品名", true);
            // The text filters pass true as the third argument; only 客户货号 follows chkIsLike.
            condition.AddControl(this.info客户货号, "客户货号", this.chkIsLike.Checked);
            condition.AddControl(this.info批号, "批号", true);
            condition.AddControl(this.info供应商批号, "供应商批号", true);
            condition.AddControl(this.info海关入库单号, "海关入库单号", true);
            condition.AddControl(this.info海关编号, "海关编号", true);
            condition.AddControl(this.info箱号, "箱号", true);
            condition.AddControl(this.info提运单号, "提运单号", true);
            condition.AddControl(this.info保税完税, "保税完税");
            condition.AddControl(this.info良品坏品, "良品坏品");
            condition.AddControl(this.info冻结解冻, "冻结解冻");
            condition.AddControl(this.info商检状态, "商检状态");
            condition.AddControl(this.info预商检状态, "预商检状态");
            // The goods-type combo filters column 自定义2.
            condition.AddControl(this.infoGoodsCategory, "自定义2");

            if (!string.IsNullOrWhiteSpace(this.infoIsFB.Text)) {
                // "分拨" becomes 是否分拨 = 1 and "非分拨" becomes 0; a blank choice adds nothing.
                condition.Add("是否分拨", this.infoIsFB.Text == "分拨" ? "1" : "0", false);
            }

            // The customer and the warehouse are always added, whatever the other filters hold.
            condition.Add(string.Format("客户ID={0}", CustomerID));
            condition.Add(string.Format("仓库ID={0}", WarehouseID));

            // Each one-shot filter is cleared once used, so pressing 查询 after 多个货号查询 again lists
            // every SKU.
            if (!string.IsNullOrWhiteSpace(strSKUs)) {
                condition.Add(string.Format(" 客户货号 in ( {0} )", App.GetQueryInCondition(strSKUs)));
                strSKUs = "";
            }
            if (!string.IsNullOrWhiteSpace(strNeedJiedong)) {
                condition.Add(strNeedJiedong);
                strNeedJiedong = "";
            }
            if (!string.IsNullOrWhiteSpace(str非分拨转分拨)) {
                condition.Add(str非分拨转分拨);
                str非分拨转分拨 = "";
            }
            // Fills wmsv_Inventory, the table the grid is bound to through DataMember.
            DataTableHelper.EXFill(this.ds.Tables["wmsv_Inventory"], "wms.v_Inventory", condition.ConditionString, "", true);
        }

        void ConfirmSelection() {
            // 库存ID is passed as the key, so the band Tag fallback in GetSelectedRows is not used
            // here.
            _dtReturn = GetSelectedRows("库存ID");
            // Setting DialogResult closes the modal dialog, and ShowForm returns OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Copies the grid's selected data rows into a new table with the source's schema. The key
        /// comes from the argument, or from the first band's Tag when the argument is blank, and
        /// the call throws if neither is set. The result is null when the grid isn't bound to a
        /// DataSet.
        /// </summary>
        DataTable GetSelectedRows(string strPrimaryKey = null, params string[] colNames) {
            if (string.IsNullOrWhiteSpace(strPrimaryKey)) {
                var bandTag = ultGrid.DisplayLayout.Bands[0].Tag;
                if (bandTag == null)
                    throw new Exception("未设置PrimaryKey!");
                strPrimaryKey = bandTag.ToString();
            }

            var dataSet = ultGrid.DataSource as DataSet;
            if (dataSet == null)
                return null;

            // Uses the table named by DataMember, falling back to the first table of the DataSet.
            DataTable source = dataSet.Tables.Contains(ultGrid.DataMember) ? dataSet.Tables[ultGrid.DataMember] : dataSet.Tables[0];
            // Clone copies the columns without any rows, so the result starts empty.
            DataTable selected = source.Clone();

            // The active row is marked selected, so a row that was only clicked still counts as
            // chosen.
            if (ultGrid.ActiveRow != null)
                ultGrid.ActiveRow.Selected = true;

            // Group-by and other non-data rows are skipped; only real data rows are copied.
            foreach (UltraGridRow gridRow in ultGrid.Selected.Rows) {
                if (!gridRow.IsDataRow)
                    continue;
                // Each row is found again in the source by key, e.g. key 42 gives the filter
                // 库存ID='42', and only the first match is copied.
                DataRow[] matches = source.Select(string.Format("{0}='{1}'", strPrimaryKey, gridRow.Cells[strPrimaryKey].Value.ToString()));
                if (matches.Length == 0)
                    continue;
                DataRow copy = selected.NewRow();
                copy.ItemArray = matches[0].ItemArray;
                selected.Rows.Add(copy);
            }

            // A call with no extra names passes an empty array, not null, so the result still goes
            // through ToTable with distinct set.
            if (colNames == null)
                return selected;
            return selected.DefaultView.ToTable(true, colNames);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("wmsv_Inventory", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("库存ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户货号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("中文品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("外文品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("规格型号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("已分配数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("可分配数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("库龄起始日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标识");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单价");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序列号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("批号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商批号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("颜色");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("尺码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位净重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("净重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("毛重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位毛重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("采购订单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("销售订单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("生产日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("有效期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("近效期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("箱号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("托盘号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托单明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关入库单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关入库明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("参考ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("保税完税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("良品坏品");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("冻结解冻");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预商检状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务跟踪号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("提运单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来源单据ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收货明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库税则号列");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税则号列");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1_1 = new System.Data.DataColumn();
            this.dataColumn1_10 = new System.Data.DataColumn();
            this.dataColumn1_12 = new System.Data.DataColumn();
            this.dataColumn1_13 = new System.Data.DataColumn();
            this.dataColumn1_14 = new System.Data.DataColumn();
            this.dataColumn1_15 = new System.Data.DataColumn();
            this.dataColumn1_16 = new System.Data.DataColumn();
            this.dataColumn1_17 = new System.Data.DataColumn();
            this.dataColumn1_18 = new System.Data.DataColumn();
            this.dataColumn1_19 = new System.Data.DataColumn();
            this.dataColumn1_20 = new System.Data.DataColumn();
            this.dataColumn1_23 = new System.Data.DataColumn();
            this.dataColumn1_24 = new System.Data.DataColumn();
            this.dataColumn1_25 = new System.Data.DataColumn();
            this.dataColumn1_26 = new System.Data.DataColumn();
            this.dataColumn1_28 = new System.Data.DataColumn();
            this.dataColumn1_29 = new System.Data.DataColumn();
            this.dataColumn1_30 = new System.Data.DataColumn();
            this.dataColumn1_31 = new System.Data.DataColumn();
            this.dataColumn1_32 = new System.Data.DataColumn();
            this.dataColumn1_33 = new System.Data.DataColumn();
            this.dataColumn1_34 = new System.Data.DataColumn();
            this.dataColumn1_35 = new System.Data.DataColumn();
            this.dataColumn1_36 = new System.Data.DataColumn();
            this.dataColumn1_37 = new System.Data.DataColumn();
            this.dataColumn1_38 = new System.Data.DataColumn();
            this.dataColumn1_39 = new System.Data.DataColumn();
            this.dataColumn1_40 = new System.Data.DataColumn();
            this.dataColumn1_41 = new System.Data.DataColumn();
            this.dataColumn1_42 = new System.Data.DataColumn();
            this.dataColumn1_43 = new System.Data.DataColumn();
            this.dataColumn1_44 = new System.Data.DataColumn();
            this.dataColumn1_45 = new System.Data.DataColumn();
            this.dataColumn1_46 = new System.Data.DataColumn();
            this.dataColumn1_47 = new System.Data.DataColumn();
            this.dataColumn1_48 = new System.Data.DataColumn();
            this.dataColumn1_49 = new System.Data.DataColumn();
            this.dataColumn1_50 = new System.Data.DataColumn();
            this.dataColumn1_51 = new System.Data.DataColumn();
            this.dataColumn1_52 = new System.Data.DataColumn();
            this.dataColumn1_53 = new System.Data.DataColumn();
            this.dataColumn1_54 = new System.Data.DataColumn();
            this.dataColumn1_55 = new System.Data.DataColumn();
            this.dataColumn1_56 = new System.Data.DataColumn();
            this.dataColumn1_57 = new System.Data.DataColumn();
            this.dataColumn1_58 = new System.Data.DataColumn();
            this.dataColumn1_59 = new System.Data.DataColumn();
            this.dataColumn1_60 = new System.Data.DataColumn();
            this.dataColumn1_61 = new System.Data.DataColumn();
            this.dataColumn1_62 = new System.Data.DataColumn();
            this.dataColumn1_63 = new System.Data.DataColumn();
            this.dataColumn1_64 = new System.Data.DataColumn();
            this.dataColumn1_65 = new System.Data.DataColumn();
            this.dataColumn1_66 = new System.Data.DataColumn();
            this.dataColumn1_67 = new System.Data.DataColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.infoGoodsCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.chkIsLike = new System.Windows.Forms.CheckBox();
            this.infoHSCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.infoDescriptionCH = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label13 = new System.Windows.Forms.Label();
            this.infoIsFB = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.info提运单号 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.info箱号 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.info海关编号 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.info海关入库单号 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.info供应商批号 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.info批号 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.info客户货号 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.info预商检状态 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.info商检状态 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.info冻结解冻 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.info良品坏品 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.info保税完税 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoGoodsCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDescriptionCH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIsFB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info提运单号)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info箱号)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info海关编号)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info海关入库单号)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info供应商批号)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info批号)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info客户货号)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info预商检状态)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info商检状态)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info冻结解冻)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info良品坏品)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info保税完税)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(1250, 641);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "wmsv_Inventory";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.VisiblePosition = 13;
            ultraGridColumn13.Header.VisiblePosition = 14;
            ultraGridColumn14.Header.VisiblePosition = 15;
            ultraGridColumn15.Header.VisiblePosition = 16;
            ultraGridColumn16.Header.VisiblePosition = 17;
            ultraGridColumn17.Header.VisiblePosition = 18;
            ultraGridColumn18.Header.VisiblePosition = 19;
            ultraGridColumn19.Header.VisiblePosition = 20;
            ultraGridColumn20.Header.VisiblePosition = 21;
            ultraGridColumn21.Header.VisiblePosition = 22;
            ultraGridColumn22.Header.VisiblePosition = 23;
            ultraGridColumn23.Header.VisiblePosition = 24;
            ultraGridColumn24.Header.VisiblePosition = 25;
            ultraGridColumn25.Header.VisiblePosition = 26;
            ultraGridColumn26.Header.VisiblePosition = 27;
            ultraGridColumn27.Header.VisiblePosition = 28;
            ultraGridColumn28.Header.VisiblePosition = 29;
            ultraGridColumn29.Header.VisiblePosition = 30;
            ultraGridColumn30.Header.VisiblePosition = 31;
            ultraGridColumn31.Header.VisiblePosition = 32;
            ultraGridColumn32.Header.VisiblePosition = 33;
            ultraGridColumn33.Header.VisiblePosition = 34;
            ultraGridColumn34.Header.VisiblePosition = 35;
            ultraGridColumn35.Header.VisiblePosition = 36;
            ultraGridColumn36.Header.VisiblePosition = 37;
            ultraGridColumn37.Header.VisiblePosition = 38;
            ultraGridColumn38.Header.VisiblePosition = 39;
            ultraGridColumn39.Header.VisiblePosition = 40;
            ultraGridColumn40.Header.VisiblePosition = 41;
            ultraGridColumn41.Header.VisiblePosition = 42;
            ultraGridColumn42.Header.VisiblePosition = 43;
            ultraGridColumn43.Header.VisiblePosition = 44;
            ultraGridColumn44.Header.VisiblePosition = 45;
            ultraGridColumn45.Header.VisiblePosition = 46;
            ultraGridColumn46.Header.VisiblePosition = 47;
            ultraGridColumn46.Width = 62;
            ultraGridColumn47.Header.VisiblePosition = 48;
            ultraGridColumn47.Width = 62;
            ultraGridColumn48.Header.VisiblePosition = 49;
            ultraGridColumn48.Width = 66;
            ultraGridColumn49.Header.VisiblePosition = 50;
            ultraGridColumn49.Width = 69;
            ultraGridColumn50.Header.VisiblePosition = 51;
            ultraGridColumn50.Width = 74;
            ultraGridColumn51.Header.VisiblePosition = 52;
            ultraGridColumn52.Header.VisiblePosition = 53;
            ultraGridColumn53.Header.VisiblePosition = 54;
            ultraGridColumn54.Header.VisiblePosition = 55;
            ultraGridColumn55.Header.VisiblePosition = 56;
            ultraGridColumn56.Header.VisiblePosition = 11;
            ultraGridColumn56.Width = 114;
            ultraGridColumn57.Header.VisiblePosition = 12;
            ultraGridColumn57.Width = 116;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance32.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance32;
            appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance33;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance34.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance34.BackColor2 = System.Drawing.SystemColors.Control;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance34;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance35;
            appearance36.BackColor = System.Drawing.SystemColors.Highlight;
            appearance36.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance36;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Single;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Single;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance37;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            appearance38.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance38;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance39.BackColor = System.Drawing.SystemColors.Control;
            appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance39.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance39.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance39;
            appearance40.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance40;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance41;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance42.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance42;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultGrid.Location = new System.Drawing.Point(0, 106);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(1246, 505);
            this.ultGrid.TabIndex = 1;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1_1,
            this.dataColumn1_10,
            this.dataColumn1_12,
            this.dataColumn1_13,
            this.dataColumn1_14,
            this.dataColumn1_15,
            this.dataColumn1_16,
            this.dataColumn1_17,
            this.dataColumn1_18,
            this.dataColumn1_19,
            this.dataColumn1_20,
            this.dataColumn1_23,
            this.dataColumn1_24,
            this.dataColumn1_25,
            this.dataColumn1_26,
            this.dataColumn1_28,
            this.dataColumn1_29,
            this.dataColumn1_30,
            this.dataColumn1_31,
            this.dataColumn1_32,
            this.dataColumn1_33,
            this.dataColumn1_34,
            this.dataColumn1_35,
            this.dataColumn1_36,
            this.dataColumn1_37,
            this.dataColumn1_38,
            this.dataColumn1_39,
            this.dataColumn1_40,
            this.dataColumn1_41,
            this.dataColumn1_42,
            this.dataColumn1_43,
            this.dataColumn1_44,
            this.dataColumn1_45,
            this.dataColumn1_46,
            this.dataColumn1_47,
            this.dataColumn1_48,
            this.dataColumn1_49,
            this.dataColumn1_50,
            this.dataColumn1_51,
            this.dataColumn1_52,
            this.dataColumn1_53,
            this.dataColumn1_54,
            this.dataColumn1_55,
            this.dataColumn1_56,
            this.dataColumn1_57,
            this.dataColumn1_58,
            this.dataColumn1_59,
            this.dataColumn1_60,
            this.dataColumn1_61,
            this.dataColumn1_62,
            this.dataColumn1_63,
            this.dataColumn1_64,
            this.dataColumn1_65,
            this.dataColumn1_66,
            this.dataColumn1_67,
            this.dataColumn1,
            this.dataColumn2});
            this.dataTable1.TableName = "wmsv_Inventory";
            // 
            // dataColumn1_1
            // 
            this.dataColumn1_1.ColumnName = "库存ID";
            this.dataColumn1_1.DataType = typeof(long);
            // 
            // dataColumn1_10
            // 
            this.dataColumn1_10.ColumnName = "客户货号";
            // 
            // dataColumn1_12
            // 
            this.dataColumn1_12.ColumnName = "产品类别";
            // 
            // dataColumn1_13
            // 
            this.dataColumn1_13.ColumnName = "中文品名";
            // 
            // dataColumn1_14
            // 
            this.dataColumn1_14.ColumnName = "外文品名";
            // 
            // dataColumn1_15
            // 
            this.dataColumn1_15.ColumnName = "规格型号";
            // 
            // dataColumn1_16
            // 
            this.dataColumn1_16.ColumnName = "数量";
            this.dataColumn1_16.DataType = typeof(decimal);
            // 
            // dataColumn1_17
            // 
            this.dataColumn1_17.ColumnName = "已分配数量";
            this.dataColumn1_17.DataType = typeof(decimal);
            // 
            // dataColumn1_18
            // 
            this.dataColumn1_18.ColumnName = "可分配数量";
            this.dataColumn1_18.DataType = typeof(decimal);
            // 
            // dataColumn1_19
            // 
            this.dataColumn1_19.ColumnName = "入库时间";
            this.dataColumn1_19.DataType = typeof(System.DateTime);
            // 
            // dataColumn1_20
            // 
            this.dataColumn1_20.ColumnName = "库龄起始日期";
            this.dataColumn1_20.DataType = typeof(System.DateTime);
            // 
            // dataColumn1_23
            // 
            this.dataColumn1_23.ColumnName = "标识";
            this.dataColumn1_23.DataType = typeof(int);
            // 
            // dataColumn1_24
            // 
            this.dataColumn1_24.ColumnName = "货币";
            // 
            // dataColumn1_25
            // 
            this.dataColumn1_25.ColumnName = "金额";
            this.dataColumn1_25.DataType = typeof(decimal);
            // 
            // dataColumn1_26
            // 
            this.dataColumn1_26.ColumnName = "单价";
            this.dataColumn1_26.DataType = typeof(decimal);
            // 
            // dataColumn1_28
            // 
            this.dataColumn1_28.ColumnName = "原产地";
            // 
            // dataColumn1_29
            // 
            this.dataColumn1_29.ColumnName = "序列号";
            // 
            // dataColumn1_30
            // 
            this.dataColumn1_30.ColumnName = "批号";
            // 
            // dataColumn1_31
            // 
            this.dataColumn1_31.ColumnName = "供应商批号";
            // 
            // dataColumn1_32
            // 
            this.dataColumn1_32.ColumnName = "颜色";
            // 
            // dataColumn1_33
            // 
            this.dataColumn1_33.ColumnName = "尺码";
            // 
            // dataColumn1_34
            // 
            this.dataColumn1_34.ColumnName = "单位净重";
            this.dataColumn1_34.DataType = typeof(decimal);
            // 
            // dataColumn1_35
            // 
            this.dataColumn1_35.ColumnName = "净重";
            this.dataColumn1_35.DataType = typeof(decimal);
            // 
            // dataColumn1_36
            // 
            this.dataColumn1_36.ColumnName = "毛重";
            this.dataColumn1_36.DataType = typeof(decimal);
            // 
            // dataColumn1_37
            // 
            this.dataColumn1_37.ColumnName = "单位毛重";
            this.dataColumn1_37.DataType = typeof(decimal);
            // 
            // dataColumn1_38
            // 
            this.dataColumn1_38.ColumnName = "采购订单号";
            // 
            // dataColumn1_39
            // 
            this.dataColumn1_39.ColumnName = "销售订单号";
            // 
            // dataColumn1_40
            // 
            this.dataColumn1_40.ColumnName = "发票号";
            // 
            // dataColumn1_41
            // 
            this.dataColumn1_41.ColumnName = "发票日期";
            this.dataColumn1_41.DataType = typeof(System.DateTime);
            // 
            // dataColumn1_42
            // 
            this.dataColumn1_42.ColumnName = "生产日期";
            this.dataColumn1_42.DataType = typeof(System.DateTime);
            // 
            // dataColumn1_43
            // 
            this.dataColumn1_43.ColumnName = "有效期";
            this.dataColumn1_43.DataType = typeof(System.DateTime);
            // 
            // dataColumn1_44
            // 
            this.dataColumn1_44.ColumnName = "近效期";
            this.dataColumn1_44.DataType = typeof(System.DateTime);
            // 
            // dataColumn1_45
            // 
            this.dataColumn1_45.ColumnName = "箱号";
            // 
            // dataColumn1_46
            // 
            this.dataColumn1_46.ColumnName = "托盘号";
            // 
            // dataColumn1_47
            // 
            this.dataColumn1_47.ColumnName = "备注";
            // 
            // dataColumn1_48
            // 
            this.dataColumn1_48.ColumnName = "自定义1";
            // 
            // dataColumn1_49
            // 
            this.dataColumn1_49.ColumnName = "自定义2";
            // 
            // dataColumn1_50
            // 
            this.dataColumn1_50.ColumnName = "自定义3";
            // 
            // dataColumn1_51
            // 
            this.dataColumn1_51.ColumnName = "自定义4";
            // 
            // dataColumn1_52
            // 
            this.dataColumn1_52.ColumnName = "自定义5";
            // 
            // dataColumn1_53
            // 
            this.dataColumn1_53.ColumnName = "自定义6";
            // 
            // dataColumn1_54
            // 
            this.dataColumn1_54.ColumnName = "委托单明细ID";
            this.dataColumn1_54.DataType = typeof(long);
            // 
            // dataColumn1_55
            // 
            this.dataColumn1_55.ColumnName = "海关入库单号";
            // 
            // dataColumn1_56
            // 
            this.dataColumn1_56.ColumnName = "海关入库明细ID";
            // 
            // dataColumn1_57
            // 
            this.dataColumn1_57.ColumnName = "参考ID";
            // 
            // dataColumn1_58
            // 
            this.dataColumn1_58.ColumnName = "保税完税";
            // 
            // dataColumn1_59
            // 
            this.dataColumn1_59.ColumnName = "良品坏品";
            // 
            // dataColumn1_60
            // 
            this.dataColumn1_60.ColumnName = "冻结解冻";
            // 
            // dataColumn1_61
            // 
            this.dataColumn1_61.ColumnName = "商检状态";
            // 
            // dataColumn1_62
            // 
            this.dataColumn1_62.ColumnName = "预商检状态";
            // 
            // dataColumn1_63
            // 
            this.dataColumn1_63.ColumnName = "业务跟踪号";
            // 
            // dataColumn1_64
            // 
            this.dataColumn1_64.ColumnName = "提运单号";
            // 
            // dataColumn1_65
            // 
            this.dataColumn1_65.ColumnName = "海关编号";
            // 
            // dataColumn1_66
            // 
            this.dataColumn1_66.ColumnName = "来源单据ID";
            this.dataColumn1_66.DataType = typeof(long);
            // 
            // dataColumn1_67
            // 
            this.dataColumn1_67.ColumnName = "收货明细ID";
            this.dataColumn1_67.DataType = typeof(long);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.infoGoodsCategory);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.chkIsLike);
            this.panel2.Controls.Add(this.infoHSCode);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.infoDescriptionCH);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.infoIsFB);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.info提运单号);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.info箱号);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.info海关编号);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.info海关入库单号);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.info供应商批号);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.info批号);
            this.panel2.Controls.Add(this.info客户货号);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.info预商检状态);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.info商检状态);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.info冻结解冻);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.info良品坏品);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.info保税完税);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1246, 106);
            this.panel2.TabIndex = 2;
            // 
            // infoGoodsCategory
            // 
            this.infoGoodsCategory.Location = new System.Drawing.Point(1137, 14);
            this.infoGoodsCategory.Name = "infoGoodsCategory";
            this.infoGoodsCategory.Size = new System.Drawing.Size(99, 23);
            this.infoGoodsCategory.TabIndex = 606;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(1075, 14);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(56, 20);
            this.label20.TabIndex = 605;
            this.label20.Text = "自定义2";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIsLike
            // 
            this.chkIsLike.AutoSize = true;
            this.chkIsLike.Location = new System.Drawing.Point(18, 16);
            this.chkIsLike.Name = "chkIsLike";
            this.chkIsLike.Size = new System.Drawing.Size(74, 18);
            this.chkIsLike.TabIndex = 604;
            this.chkIsLike.Text = "客户货号";
            this.chkIsLike.UseVisualStyleBackColor = true;
            // 
            // infoHSCode
            // 
            appearance43.BackColor = System.Drawing.Color.White;
            this.infoHSCode.Appearance = appearance43;
            this.infoHSCode.BackColor = System.Drawing.Color.White;
            this.infoHSCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoHSCode.Location = new System.Drawing.Point(938, 71);
            this.infoHSCode.Name = "infoHSCode";
            this.infoHSCode.Size = new System.Drawing.Size(131, 22);
            this.infoHSCode.TabIndex = 595;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(874, 71);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(63, 21);
            this.label15.TabIndex = 596;
            this.label15.Text = "税则号列";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(874, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 21);
            this.label14.TabIndex = 594;
            this.label14.Text = "中文名称";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoDescriptionCH
            // 
            appearance44.BackColor = System.Drawing.Color.White;
            this.infoDescriptionCH.Appearance = appearance44;
            this.infoDescriptionCH.BackColor = System.Drawing.Color.White;
            this.infoDescriptionCH.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoDescriptionCH.Location = new System.Drawing.Point(938, 43);
            this.infoDescriptionCH.Name = "infoDescriptionCH";
            this.infoDescriptionCH.Size = new System.Drawing.Size(131, 22);
            this.infoDescriptionCH.TabIndex = 593;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(879, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 20);
            this.label13.TabIndex = 592;
            this.label13.Text = "是否分拨";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoIsFB
            // 
            this.infoIsFB.Location = new System.Drawing.Point(938, 16);
            this.infoIsFB.Name = "infoIsFB";
            this.infoIsFB.Size = new System.Drawing.Size(131, 23);
            this.infoIsFB.TabIndex = 591;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(670, 74);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 20);
            this.label12.TabIndex = 431;
            this.label12.Text = "提运单号";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info提运单号
            // 
            this.info提运单号.Location = new System.Drawing.Point(731, 74);
            this.info提运单号.Name = "info提运单号";
            this.info提运单号.Size = new System.Drawing.Size(131, 23);
            this.info提运单号.TabIndex = 430;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(234, 73);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 20);
            this.label11.TabIndex = 429;
            this.label11.Text = "箱号";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info箱号
            // 
            this.info箱号.Location = new System.Drawing.Point(321, 73);
            this.info箱号.Name = "info箱号";
            this.info箱号.Size = new System.Drawing.Size(136, 23);
            this.info箱号.TabIndex = 428;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(234, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 20);
            this.label10.TabIndex = 427;
            this.label10.Text = "海关编号";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info海关编号
            // 
            this.info海关编号.Location = new System.Drawing.Point(321, 45);
            this.info海关编号.Name = "info海关编号";
            this.info海关编号.Size = new System.Drawing.Size(136, 23);
            this.info海关编号.TabIndex = 426;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(234, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 20);
            this.label9.TabIndex = 425;
            this.label9.Text = "海关入库单号";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info海关入库单号
            // 
            this.info海关入库单号.Location = new System.Drawing.Point(321, 16);
            this.info海关入库单号.Name = "info海关入库单号";
            this.info海关入库单号.Size = new System.Drawing.Size(136, 23);
            this.info海关入库单号.TabIndex = 424;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(3, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 20);
            this.label8.TabIndex = 423;
            this.label8.Text = "供应商批号";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info供应商批号
            // 
            this.info供应商批号.Location = new System.Drawing.Point(92, 73);
            this.info供应商批号.Name = "info供应商批号";
            this.info供应商批号.Size = new System.Drawing.Size(136, 23);
            this.info供应商批号.TabIndex = 422;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 20);
            this.label7.TabIndex = 421;
            this.label7.Text = "批号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info批号
            // 
            this.info批号.Location = new System.Drawing.Point(92, 45);
            this.info批号.Name = "info批号";
            this.info批号.Size = new System.Drawing.Size(136, 23);
            this.info批号.TabIndex = 420;
            // 
            // info客户货号
            // 
            this.info客户货号.Location = new System.Drawing.Point(92, 16);
            this.info客户货号.Name = "info客户货号";
            this.info客户货号.Size = new System.Drawing.Size(136, 23);
            this.info客户货号.TabIndex = 418;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(667, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 20);
            this.label5.TabIndex = 417;
            this.label5.Text = "预商检状态";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info预商检状态
            // 
            this.info预商检状态.Location = new System.Drawing.Point(731, 45);
            this.info预商检状态.Name = "info预商检状态";
            this.info预商检状态.Size = new System.Drawing.Size(131, 23);
            this.info预商检状态.TabIndex = 416;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(667, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 20);
            this.label4.TabIndex = 415;
            this.label4.Text = "商检状态";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info商检状态
            // 
            this.info商检状态.Location = new System.Drawing.Point(731, 16);
            this.info商检状态.Name = "info商检状态";
            this.info商检状态.Size = new System.Drawing.Size(131, 23);
            this.info商检状态.TabIndex = 414;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(467, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 20);
            this.label3.TabIndex = 413;
            this.label3.Text = "冻结解冻";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info冻结解冻
            // 
            this.info冻结解冻.Location = new System.Drawing.Point(525, 74);
            this.info冻结解冻.Name = "info冻结解冻";
            this.info冻结解冻.Size = new System.Drawing.Size(131, 23);
            this.info冻结解冻.TabIndex = 412;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(467, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 20);
            this.label1.TabIndex = 411;
            this.label1.Text = "良品坏品";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info良品坏品
            // 
            this.info良品坏品.Location = new System.Drawing.Point(525, 45);
            this.info良品坏品.Name = "info良品坏品";
            this.info良品坏品.Size = new System.Drawing.Size(131, 23);
            this.info良品坏品.TabIndex = 410;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(467, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 20);
            this.label2.TabIndex = 409;
            this.label2.Text = "保税完税";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info保税完税
            // 
            this.info保税完税.Location = new System.Drawing.Point(525, 16);
            this.info保税完税.Name = "info保税完税";
            this.info保税完税.Size = new System.Drawing.Size(131, 23);
            this.info保税完税.TabIndex = 408;
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "入库税则号列";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "税则号列";
            // 
            // frmSelectInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1250, 673);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmSelectInventory";
            this.Text = "选择库存";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoGoodsCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDescriptionCH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIsFB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info提运单号)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info箱号)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info海关编号)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info海关入库单号)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info供应商批号)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info批号)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info客户货号)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info预商检状态)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info商检状态)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info冻结解冻)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info良品坏品)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info保税完税)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Windows.Forms.Panel panel2;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1_1;
        private System.Data.DataColumn dataColumn1_10;
        private System.Data.DataColumn dataColumn1_12;
        private System.Data.DataColumn dataColumn1_13;
        private System.Data.DataColumn dataColumn1_14;
        private System.Data.DataColumn dataColumn1_15;
        private System.Data.DataColumn dataColumn1_16;
        private System.Data.DataColumn dataColumn1_17;
        private System.Data.DataColumn dataColumn1_18;
        private System.Data.DataColumn dataColumn1_19;
        private System.Data.DataColumn dataColumn1_20;
        private System.Data.DataColumn dataColumn1_23;
        private System.Data.DataColumn dataColumn1_24;
        private System.Data.DataColumn dataColumn1_25;
        private System.Data.DataColumn dataColumn1_26;
        private System.Data.DataColumn dataColumn1_28;
        private System.Data.DataColumn dataColumn1_29;
        private System.Data.DataColumn dataColumn1_30;
        private System.Data.DataColumn dataColumn1_31;
        private System.Data.DataColumn dataColumn1_32;
        private System.Data.DataColumn dataColumn1_33;
        private System.Data.DataColumn dataColumn1_34;
        private System.Data.DataColumn dataColumn1_35;
        private System.Data.DataColumn dataColumn1_36;
        private System.Data.DataColumn dataColumn1_37;
        private System.Data.DataColumn dataColumn1_38;
        private System.Data.DataColumn dataColumn1_39;
        private System.Data.DataColumn dataColumn1_40;
        private System.Data.DataColumn dataColumn1_41;
        private System.Data.DataColumn dataColumn1_42;
        private System.Data.DataColumn dataColumn1_43;
        private System.Data.DataColumn dataColumn1_44;
        private System.Data.DataColumn dataColumn1_45;
        private System.Data.DataColumn dataColumn1_46;
        private System.Data.DataColumn dataColumn1_47;
        private System.Data.DataColumn dataColumn1_48;
        private System.Data.DataColumn dataColumn1_49;
        private System.Data.DataColumn dataColumn1_50;
        private System.Data.DataColumn dataColumn1_51;
        private System.Data.DataColumn dataColumn1_52;
        private System.Data.DataColumn dataColumn1_53;
        private System.Data.DataColumn dataColumn1_54;
        private System.Data.DataColumn dataColumn1_55;
        private System.Data.DataColumn dataColumn1_56;
        private System.Data.DataColumn dataColumn1_57;
        private System.Data.DataColumn dataColumn1_58;
        private System.Data.DataColumn dataColumn1_59;
        private System.Data.DataColumn dataColumn1_60;
        private System.Data.DataColumn dataColumn1_61;
        private System.Data.DataColumn dataColumn1_62;
        private System.Data.DataColumn dataColumn1_63;
        private System.Data.DataColumn dataColumn1_64;
        private System.Data.DataColumn dataColumn1_65;
        private System.Data.DataColumn dataColumn1_66;
        private System.Data.DataColumn dataColumn1_67;
        private Label label5;
        private UltraComboEditor info预商检状态;
        private Label label4;
        private UltraComboEditor info商检状态;
        private Label label3;
        private UltraComboEditor info冻结解冻;
        private Label label1;
        private UltraComboEditor info良品坏品;
        private Label label2;
        private UltraComboEditor info保税完税;
        private Label label12;
        private UltraTextEditor info提运单号;
        private Label label11;
        private UltraTextEditor info箱号;
        private Label label10;
        private UltraTextEditor info海关编号;
        private Label label9;
        private UltraTextEditor info海关入库单号;
        private Label label8;
        private UltraTextEditor info供应商批号;
        private Label label7;
        private UltraTextEditor info批号;
        private UltraTextEditor info客户货号;
        private Label label13;
        private UltraComboEditor infoIsFB;
        private Label label14;
        protected UltraTextEditor infoDescriptionCH;
        protected UltraTextEditor infoHSCode;
        private Label label15;
        private CheckBox chkIsLike;
        private UltraComboEditor infoGoodsCategory;
        private Label label20;
        /// <summary>
        /// Together with dataColumn2, this holds the two tariff-code columns that the InitializeRow
        /// handler compares; without them, that cell lookup fails.
        /// </summary>
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
    }
}
