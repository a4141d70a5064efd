/*
 * Builds a warehouse outbound document or adjustment document from inventory rows that the user
 * picks. ShowForm first runs a prepare dialog that supplies the customer, warehouse, document type
 * and storage company, and records their IDs in the header editors. Only then does it open this
 * form modally. The "选择库存" button opens an inventory selector and appends the returned rows to the
 * bound wmsv_Inventory table. The "保存" button checks the quantities, turns the header and every
 * grid row into XML, and passes it to a stored procedure chosen by DOC_CATEGORY. DOC_CATEGORY is
 * fixed in the constructor, while doc_category is set in ShowForm and read again in SaveData.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon.FormBase;
using Galaxy.Client.Environment.ControlExtend;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Data.SqlClient;
using System.Data.Common;
using Galaxy.Client.NebulaCommon.ControlExtend;

namespace Galaxy.Client.NebulaCommon.wms
{
    public partial class frmCreateDocHelper : frmBaseEdit
    {

        ///
        /// 单据大类
        /// 
        int DOC_CATEGORY = 0;

        ///
        /// 单据类型
        /// 
        int doc_category = 0;

        /// <summary>
        /// InitializeComponent has to run first because InitEvent and InitForm use ultGrid and the
        /// labels. DOC_CATEGORY is assigned before InitForm because InitForm relabels the form from
        /// it: 1 is an outbound document and 2 is an adjustment document.
        /// </summary>
        public frmCreateDocHelper(int 单据大类)
            : base()
        {
            InitializeComponent();
            this.DOC_CATEGORY = 单据大类;
            this.InitEvent();
            this.InitForm();
        }

        /// <summary>
        /// Returns Cancel without ever showing this form if the prepare dialog is not confirmed.
        /// Otherwise it returns this form's own ShowDialog result, which is OK only after a
        /// successful SaveData.
        /// </summary>
        public DialogResult ShowForm()
        {
            using (frmCreateDocPrepare frm = new frmCreateDocPrepare(this.DOC_CATEGORY))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return DialogResult.Cancel;
                }
                info客户名称.EXSetValue(frm.CustomerName, frm.CustomerID);
                info仓库.EXSetValue(frm.WarehouseName, frm.WarehouseID);
                info单据类型.EXSetValue(frm.DocCategoryName, frm.DocCategoryID);
                info仓储公司.EXSetValue(frm.WHCustomerName, frm.WHCustomerID);
                // The document type ID is read back from the editor's Tag. A non-numeric Tag makes
                // int.Parse throw here, before the form is shown.
                doc_category = int.Parse(((Control)info单据类型).Tag.ToString());
                //根据单据类型显示信息
                if (doc_category == 304)//区内转出
                {
                    // Only the captions change for these types. The values are still saved under
                    // the 自定义 and 客户订单号 elements in SaveData. Types not listed keep the designer
                    // captions.
                    lbCusdef1.Text = "目的客户名称";
                    lbCusdef2.Text = "目标客户海关十位编码";
                }
                else if (doc_category == 301)//一般进口出库
                {
                    lbCusdef4.Text = "提货公司";
                    lbCusdef5.Text = "运输公司";
                    lb客户订单号.Text = "手册号";
                }
                else if (doc_category == 305)//保税出库
                {
                    lbCusdef4.Text = "提货公司";
                    lbCusdef5.Text = "运输公司";
                    lb客户订单号.Text = "手册号";
                }
                else if (doc_category == 306)//加工贸易退货出
                {
                    lbCusdef4.Text = "提货公司";
                    lbCusdef5.Text = "运输公司";
                    lb客户订单号.Text = "手册号";
                }
                // Adjustment documents hide the destination warehouse code and customer order
                // number editors. SaveData still writes their values, which are empty in this
                // case.
                if (this.DOC_CATEGORY == 2)
                {
                    pnlForOutDoc.Visible = false;
                }
                return this.ShowDialog();
            }
        }

        /// 
        /// 事件初始化
        /// 

        void InitEvent()
        {
            // Both toolbar actions depend on the header IDs that ShowForm fills in. The delete
            // button column lets the user remove picked rows before saving.
            this.AddButton("选择库存", () =>
            {
                this.PickInv();
            });
            this.AddButton("保存", () =>
            {
                this.SaveData();
            });
            this.ultGrid.EXAddDeleteButtonColumn();
        }


        /// 
        /// 初始化界面
        /// 

        void InitForm()
        {
            //外出库
            if (this.DOC_CATEGORY == 1)
            {
                lb_单据类型.Text = "出库单类型";
            }
            //下架单
            if (this.DOC_CATEGORY == 2)
            {
                lb_单据类型.Text = "调整单类型";
                this.Text = "从库存拣货创建调整单";
            }
            // Only the pick quantity, amount, weights, 参考ID and the six custom columns stay
            // editable. Summaries total the pick quantity, amount, net weight and gross weight.
            this.ultGrid.EXSetGridNormalStyle(true, true);
            this.ultGrid.EXSetGridEditStyle(false, true, "", false);
            this.ultGrid.EXSetColumnLockedExcept("<数量>,金额,净重,毛重,参考ID,自定义1,自定义2,自定义3,自定义4,自定义5,自定义6");
            // The column list also gives decimal places, for example 2 for 金额 and 6 for the
            // weights.
            this.ultGrid.EXSetColumnNumeric("<数量>,金额,2,单价,4,净重,6,毛重,6,单位净重,6,单位毛重,6");
            this.ultGrid.EXSetColumnSummary(true, "<数量>,金额,净重,毛重");
            this.ultGrid.EXSetColumnButtonBig("");
            this.ultGrid.EXSetColumnButton("");
            this.ultGrid.EXSetColumnAligmentToCenter("");
            this.ultGrid.EXSetUserList("");//序列号
            //自动计算
            this.ultGrid.EXSetFormulaColumn("净重", "  [单位净重] *  [<数量>] ");
        }

        void QueryDate()
        {

        }


        /// 
        /// 选择库存
        /// 

        void PickInv()
        {
            using (frmSelectInventory frm = new frmSelectInventory())
            {
                // Only stock with status 正常 is offered. The customer, warehouse and type IDs come
                // from the Tags set in ShowForm, so this requires ShowForm to have completed.
                string 库存视图过滤依据 = "状态='正常'";
                string customerid = ((Control)info客户名称).Tag.ToString();
                string warehouseid = ((Control)info仓库).Tag.ToString();
                int doccategory = int.Parse(((Control)info单据类型).Tag.ToString());
                if (frm.ShowForm(customerid, warehouseid, doccategory, 库存视图过滤依据) != DialogResult.OK)
                {
                    return;
                }
                // Rows are appended only when the selector returns OK. A cancel leaves the grid
                // unchanged.
                this.FillDataTable(frm.ReturnValue);
            }
        }

        /// 
        /// 分配所有数量
        /// 

        void PickAll()
        {
            try
            {
                // Sets every row's pick quantity to its full available quantity.
                if (ultGrid.Rows.Count == 0)
                {
                    return;
                }
                for (int i = 0; i < ultGrid.Rows.Count; i++)
                {
                    var row = ultGrid.Rows[i];
                    row.Cells["<数量>"].Value = row.Cells["可分配数量"].Value;
                }
                // Commits the values written to the cells into the bound DataTable.
                ultGrid.UpdateData();
            }
            catch (Exception ex)
            {
                App.ShowError(ex);
            }
        }

        /// <summary>
        /// Copies each picked row, column by column, into the table bound to the grid. A stock ID
        /// already present in the grid is skipped, so picking the same stock twice does not add it
        /// twice. The source table must contain every column named here. If any copy fails, the
        /// remaining rows are not added, but rows already added stay.
        /// </summary>
        void FillDataTable(DataTable dtPicked)
        {
            try
            {
                DataRow row, newRow;
                DataTable dtAll = ds.Tables["wmsv_Inventory"];
                for (int i = 0; i < dtPicked.Rows.Count; i++)
                {
                    row = dtPicked.Rows[i];
                    string inv_id = row["库存ID"].ToString();
                    if (ultGrid.EXFindRow("库存id", inv_id, false) == true)
                    {
                        continue;
                    }
                    newRow = dtAll.NewRow();
                    newRow["库存ID"] = row["库存ID"];
                    newRow["客户货号"] = row["客户货号"];
                    newRow["产品类别"] = row["产品类别"];
                    newRow["中文品名"] = row["中文品名"];
                    newRow["外文品名"] = row["外文品名"];
                    newRow["规格型号"] = row["规格型号"];
                    newRow["数量"] = row["数量"];
                    newRow["已分配数量"] = row["已分配数量"];
                    newRow["可分配数量"] = row["可分配数量"];
                    newRow["入库时间"] = row["入库时间"];
                    newRow["库龄起始日期"] = row["库龄起始日期"];
                    newRow["标识"] = row["标识"];
                    newRow["货币"] = row["货币"];
                    newRow["金额"] = row["金额"];
                    newRow["单价"] = row["单价"];
                    newRow["原产地"] = row["原产地"];
                    newRow["序列号"] = row["序列号"];
                    newRow["批号"] = row["批号"];
                    newRow["供应商批号"] = row["供应商批号"];
                    newRow["颜色"] = row["颜色"];
                    newRow["尺码"] = row["尺码"];
                    newRow["单位净重"] = row["单位净重"];
                    newRow["净重"] = row["净重"];
                    newRow["毛重"] = row["毛重"];
                    newRow["单位毛重"] = row["单位毛重"];
                    newRow["采购订单号"] = row["采购订单号"];
                    newRow["销售订单号"] = row["销售订单号"];
                    newRow["发票号"] = row["发票号"];
                    newRow["发票日期"] = row["发票日期"];
                    newRow["生产日期"] = row["生产日期"];
                    newRow["有效期"] = row["有效期"];
                    newRow["近效期"] = row["近效期"];
                    newRow["箱号"] = row["箱号"];
                    newRow["托盘号"] = row["托盘号"];
                    newRow["备注"] = row["备注"];
                    newRow["自定义1"] = row["自定义1"];
                    newRow["自定义2"] = row["自定义2"];
                    newRow["自定义3"] = row["自定义3"];
                    newRow["自定义4"] = row["自定义4"];
                    newRow["自定义5"] = row["自定义5"];
                    newRow["自定义6"] = row["自定义6"];
                    newRow["委托单明细ID"] = row["委托单明细ID"];
                    newRow["海关入库单号"] = row["海关入库单号"];
                    newRow["海关入库明细ID"] = row["海关入库明细ID"];
                    newRow["参考ID"] = row["参考ID"];
                    newRow["保税完税"] = row["保税完税"];
                    newRow["良品坏品"] = row["良品坏品"];
                    newRow["冻结解冻"] = row["冻结解冻"];
                    newRow["商检状态"] = row["商检状态"];
                    newRow["预商检状态"] = row["预商检状态"];
                    newRow["业务跟踪号"] = row["业务跟踪号"];
                    newRow["提运单号"] = row["提运单号"];
                    newRow["海关编号"] = row["海关编号"];
                    newRow["来源单据ID"] = row["来源单据ID"];
                    newRow["收货明细ID"] = row["收货明细ID"];

                    // The pick quantity defaults to the whole available quantity. The user may
                    // lower it in the grid.
                    newRow["<数量>"] = row["可分配数量"];

                    dtAll.Rows.Add(newRow);
                }
            }
            catch (Exception ex)
            {
                App.ShowError(ex);
            }
        }


        void SaveData()
        {
            try
            {
                // An empty grid returns without a message, and the form stays open.
                if (ultGrid.Rows.Count == 0)
                {
                    return;
                }
                // Pushes any cell still being edited into the data source, so that its value is
                // included in the checks and the XML.
                ultGrid.UpdateData();
                //检查数据
                if (doc_category == 304)
                {
                    // Type 304 needs a destination warehouse code. Types 306 and 307 need the
                    // manual number that is entered in the 客户订单号 editor.
                    infoDestWarehouseCode.EXCheckEmpty("区内转出必须填写目的仓库库号!", false);
                }
                if (doc_category == 306 || doc_category == 307)
                {
                    info客户订单号.EXCheckEmpty("必须填写手册号!", false);
                }
                // The header elements carry the IDs stored in the editors' Tags, followed by the
                // free-text header fields.
                xmlHelper x = new xmlHelper();
                x.Start();
                x.WriteElementString("仓储公司ID", info仓储公司.Tag, false);
                x.WriteElementString("客户ID", info客户名称.Tag, false);
                x.WriteElementString("仓库ID", info仓库.Tag, false);
                x.WriteElementString("单据类型ID", info单据类型.Tag, false);
                x.WriteElementString("目的地编号", infoDestWarehouseCode);
                x.WriteElementString("客户订单号", info客户订单号);
                x.WriteElementString("备注", infoRemark);
                x.WriteElementString("自定义1", infoCusDef1);
                x.WriteElementString("自定义2", infoCusDef2);
                x.WriteElementString("自定义3", infoCusDef3);
                x.WriteElementString("自定义4", infoCusDef4);
                x.WriteElementString("自定义5", infoCusDef5);
                x.WriteElementString("自定义6", infoCusDef6);
                for (int i = 0; i < ultGrid.Rows.Count; i++)
                {
                    var row = ultGrid.Rows[i];
                    // Each row is made active before it is checked. If the save fails, the row
                    // being processed is the one left selected when the error is shown.
                    ultGrid.ActiveRow = row;
                    // Values are taken from the cell text, so an empty cell makes
                    // Convert.ToDecimal throw and the save is aborted. For example, a pick of 80
                    // against an available 70 throws. Nothing is sent, because the procedure is
                    // called only after every row has passed.
                    decimal picket_qty = Convert.ToDecimal(row.Cells["<数量>"].Text);
                    decimal can_pick_qty = Convert.ToDecimal(row.Cells["可分配数量"].Text);
                    if (picket_qty > can_pick_qty)
                    {
                        throw new Exception("可分配数量不足");
                    }
                    x.ElementStart("iv");
                    // 序号 numbers the rows from 1 in grid order.
                    x.WriteElementString("序号", (object)(i + 1), false);
                    x.WriteElementString("库存记录ID", row.Cells["库存ID"].Value, false);
                    x.WriteElementString("数量", row.Cells["<数量>"].Value, false);
                    x.WriteElementString("金额", row.Cells["金额"].Value, false);
                    x.WriteElementString("净重", row.Cells["净重"].Value, false);
                    x.WriteElementString("毛重", row.Cells["毛重"].Value, false);
                    x.WriteElementString("自定义1", row.Cells["自定义1"].Value, false);
                    x.WriteElementString("自定义2", row.Cells["自定义2"].Value, false);
                    x.WriteElementString("自定义3", row.Cells["自定义3"].Value, false);
                    x.WriteElementString("自定义4", row.Cells["自定义4"].Value, false);
                    x.WriteElementString("自定义5", row.Cells["自定义5"].Value, false);
                    x.WriteElementString("自定义6", row.Cells["自定义6"].Value, false);
                    x.WriteElementString("参考ID", row.Cells["参考ID"].Value, false);
                    x.ElementFinish();
                }
                x.Finish();
                string xml = x.GetXml();
                // The stored procedure is chosen by the category given to the constructor. Any
                // other category is rejected after the whole XML has been built.
                if (this.DOC_CATEGORY == 1)//外出库
                {
                    DBNebula.ExecInsertProc("wms.p_ASNOut_Insert_FromInventory", xml);
                }
                else if (this.DOC_CATEGORY == 2)//调整单
                {
                    DBNebula.ExecInsertProc("wms.p_AdjustDoc_Insert_FromInventory", xml);
                }
                else
                {
                    throw new Exception("未完成的功能 !");
                }
                App.ShowInfo("操作完成");
                // Setting DialogResult closes the modal form and makes ShowForm return OK. After
                // any exception the form stays open with its data intact.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                App.ShowError(ex);
            }
        }
    }
}
