/*
 * Edits the head of one port-import shipment and shows its detail rows in a grid. ShowForm stores
 * args[0] in _id, which every other method reads. It then calls InitEvent to add buttons, InitForm
 * to set up editor lists, formats and grid columns, and LoadData to fill the form, so lists and
 * formats are in place before values are assigned. If _id is non-empty, LoadData reads the
 * shipment and its details by that key. If it is empty, LoadData asks frmShipmentNewHelper for
 * flag, customer and agent, then prefills codes from that customer's latest shipment. SaveData
 * turns the editors into XML and sends it to the update procedure.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.Ring.Common;
using Galaxy.Client.Ring.Common.DataViewSvc;
using Galaxy.Client.Environment.ControlExtend;

namespace Galaxy.Client.Ring.PortImport
{
    public partial class frmShipmentEdit_AR : Galaxy.Client.NebulaCommon.FormBase.frmBaseEdit
    {
        public frmShipmentEdit_AR()
        {
            InitializeComponent();
        }

        string _id = string.Empty;
        public override DialogResult ShowForm(params string[] args)
        {
            // At least one argument is required, because args[0] throws when the array is empty.
            // An empty string selects the new-shipment path in LoadData; any other value must
            // parse as a long there.
            _id = args[0];
            InitEvent();
            InitForm();
            // If loading fails, or the user cancels the new-shipment helper, the form is never
            // shown and the caller gets Cancel.
            if (!LoadData()) return DialogResult.Cancel;
            return ShowDialog();
        }
        #region 逻辑方法
        private void InitEvent()
        {
            // Save, the HSIQ actions, the detail toolbar buttons and the grid double-click are
            // wired only for an existing shipment. A new shipment therefore opens with none of
            // these actions.
            if (!string.IsNullOrEmpty(_id))
            {
                AddButton(App.LanguageText("保存", "Save"), () => SaveData());
                AddButton(App.LanguageText("创建关务建议书", "Generate HSIQ form"), CreateHSIQForm);
                AddButton(App.LanguageText("撤销创建关务建议书", "Undo generate HSIQ form"), CreateHSIQFormUndo);
                tbrDetails.ExAddButton("btnEditDetails", App.LanguageText("编辑", "Edit"), () => EditDetail());
                tbrDetails.ExAddButton("btnExportDetails", App.LanguageText("导出到excel", "Export to excel"), () => ds.Tables["ShipmentDetail"].EXExportToExcel());
                // Double-clicking a row opens the same detail editor as the Edit toolbar button.
                ultGrid.DoubleClickRow += (e, s) => EditDetail();
            }
        }
        private void CreateHSIQForm()
        {
            try
            {
                // The stored procedure receives only the shipment key. Any exception is shown as a
                // message and not rethrown, so the form stays open.
                DBNebula.ExecProc("neb.p_Shipment_CreateHSIQForm",
                    new string[] { "@id" },
                    new string[] { _id });
                App.ShowInfo(App.LanguageText("完成创建关务建议书。", "Generated HSIQ from."));
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }
        private void CreateHSIQFormUndo()
        {
            try
            {
                // This mirrors CreateHSIQForm with the undo procedure and uses the same error
                // handling.
                DBNebula.ExecProc("neb.p_Shipment_CreateHSIQFormUndo",
                    new string[] { "@id" },
                    new string[] { _id });
                App.ShowInfo(App.LanguageText("完成撤销创建关务建议书。", "Undid generate HSIQ form."));
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        private void InitForm()
        {
            // Each EXHST_ call loads a lookup list into its combo. These lists must exist before
            // LoadData assigns codes to the combos.
            infoKouAn.EXHST_CUSTOMS_SUB(true); //进出口口岸
            infoMaoYiGuo.EXHST_COUNTRY(true); //贸易国
            infoQiYunGuo.EXHST_COUNTRY(true); //启运国
            infoJinNeiMuDiDi.EXHST_DISTRICT(true); //境内目的地
            infoJianGuanFangShi.EXHST_TRADE(true); //监管方式
            infoYunShuFangShi.EXHST_TRANSF(true);  //运输方式
            infoBaoZhuangZhongLei.EXHST_WRAP_TYPE(true);  //包装种类
            // Counts use EXToInt(6). Net weight, gross weight, cube and quantity share
            // EXToDouble(8, 4), while amount uses (8, 2).
            infoJianShu.EXToInt(6);
            infoChengJiaoFangShi.EXHST_TRANSAC(true); //成交方式
            infoZhengMianXingZhi.EXHST_LEVYTYPE(true); //征免性质
            infoNW.EXToDouble(8, 4);
            infoGW.EXToDouble(8, 4);
            infoCube.EXToDouble(8, 4);
            infoXiangShu.EXToInt(6);
            infoTuoPanShu.EXToInt(6);
            infoJiZhuangXiangShu.EXToInt(6);
            infoQty.EXToDouble(8, 4);
            infoCurrency.EXHST_CURRENCY(true);
            infoAmount.EXToDouble(8, 2);
            infoDeclCurrency.EXHST_CURRENCY(true);
            // The four date editors are cleared to null before they are switched to date-time
            // mode.
            infoETA.EXSetValue(null);
            infoATA.EXSetValue(null);
            infoETD.EXSetValue(null);
            infoATD.EXSetValue(null);
            infoETA.EXToDateTime();
            infoATA.EXToDateTime();
            infoETD.EXToDateTime();
            infoATD.EXToDateTime();
            ultGrid.EXSetGridNormalStyle(true);
            // The string alternates column name and decimals: 数量 gets 4, 金额 gets 2, 单价 gets 4 and
            // 净重 gets 6.
            ultGrid.EXSetColumnNumeric("数量,4,金额,2,单价,4,净重,6");
            ultGrid.EXSetColumnDate("有效期,发票日期");
            // Id columns stay in the bound table and can still be read from cells, as EditDetail
            // does with 委托单明细ID.
            ultGrid.EXSetColumnHidden("委托单ID,委托单明细ID,产品ID,单价,原产地代码");
            ultGrid.EXSetColumnSummary(true, "数量,金额,净重");
            ultGrid.EXSetColumnAligmentToCenter("有效期,发票日期");
            // One unit table is queried once and bound as the value list for three columns. In the
            // detail table these columns carry the first legal unit, second legal unit and
            // declared unit captions.
            DataTable dtUnit = DBNebula.GetDataTable("SELECT UNIT_NAME,UNIT_CODE FROM hst.UNIT ORDER BY DisplayOrder", 30);
            ultGrid.EXSetColumnValueList("自定义8", dtUnit);
            ultGrid.EXSetColumnValueList("自定义11", dtUnit);
            ultGrid.EXSetColumnValueList("自定义6", dtUnit);
        }
        private bool LoadData()
        {
            try
            {
                int customerid=0;
                if (!string.IsNullOrWhiteSpace(_id))
                {
                    // A non-numeric _id throws here. The catch below shows the error and returns
                    // false, so ShowForm returns Cancel.
                    long shipmentId = Convert.ToInt64(_id);
                    DataTable dtShipment = DBNebula.GetDataTable(string.Format("SELECT * FROM neb.v_Shipment_PortImport WHERE 委托单ID={0}", shipmentId));
                    // A missing shipment is turned into an exception so that it takes the same
                    // error path.
                    if (dtShipment.Rows.Count == 0) throw new Exception(App.LanguageText("委托单记录不存在!", "Shipment is not exsisted!"));
                    DataRow row = dtShipment.Rows[0];
                    infoShipmentID.EXSetValue(_id);
                    // The three-argument form takes a display column and an id column. The port
                    // list call below reads the Tag of the customer and flag editors, so these
                    // lines must run first.
                    infoIEFlag.EXSetValue(row, "进出口标识", "进出口标识ID");
                    infoCustomer.EXSetValue(row, "客户名称", "客户id");
                    infoAgent.EXSetValue(row, "代理公司", "代理公司ID");
                    infoShipmentNo.EXSetValue(row, "委托单编号");
                    infoCustomerBussinessNo.EXSetValue(row, "客户业务编号");
                  
                    infoKouAn.EXSetValue(row, "口岸代码");
                    infoMaoYiGuo.EXSetValue(row, "贸易国地区代码");
                    infoQiYunGuo.EXSetValue(row, "启运国地区代码");
                    // The port list depends on customer and import/export flag. It has to be built
                    // before 装货港代码 is assigned on the next line.
                    infoZhuangHuoGang.EXHST_PORT(Convert.ToInt32(infoCustomer.Tag), Convert.ToInt32(infoIEFlag.Tag), true);
                    infoZhuangHuoGang.EXSetValue(row, "装货港代码");
                    infoJinNeiMuDiDi.EXSetValue(row, "境内目的地代码");
                    infoJianGuanFangShi.EXSetValue(row, "监管方式代码");
                    infoYunShuFangShi.EXSetValue(row, "运输方式代码");
                    infoYunShuGongJu.EXSetValue(row, "运输工具名称");
                    infoZongYunDanHao.EXSetValue(row, "总运单号");
                    infoFengYunDanHao.EXSetValue(row, "分运单号");
                    infoChengJiaoFangShi.EXSetValue(row, "成交方式代码");
                    infoZhengMianXingZhi.EXSetValue(row, "征免性质代码");
                    infoBaoZhuangZhongLei.EXSetValue(row, "包装种类代码");
                    infoJianShu.EXSetValue(row, "件数");
                    infoNW.EXSetValue(row, "净重");
                    infoGW.EXSetValue(row, "毛重");
                    infoCube.EXSetValue(row, "体积");
                    infoXiangShu.EXSetValue(row, "箱数");
                    infoTuoPanShu.EXSetValue(row, "托盘数");
                    infoJiZhuangXiangShu.EXSetValue(row, "集装箱数");
                    infoQty.EXSetValue(row, "数量");
                    // Both currencies are set by their text, not by code, and SaveData likewise
                    // writes 申报货币 as text.
                    infoCurrency.EXSetText(row, "货币");
                    infoAmount.EXSetValue(row, "金额");
                    infoDeclCurrency.EXSetText(row, "申报货币");
                    infoETD.EXSetValue(row, "ETD");
                    infoATD.EXSetValue(row, "ATD");
                    infoETA.EXSetValue(row, "ETA");
                    infoATA.EXSetValue(row, "ATA");
                    infoRemark.EXSetValue(row, "备注");
                    infoCusDef1.EXSetValue(row, "自定义1");
                    infoCusDef2.EXSetValue(row, "自定义2");
                    infoCusDef3.EXSetValue(row, "自定义3");
                    infoCusDef4.EXSetValue(row, "自定义4");
                    infoCusDef5.EXSetValue(row, "自定义5");
                    infoCusDef6.EXSetValue(row, "自定义6");
                    // Detail rows are loaded from the detail view for this shipment, ordered by
                    // 序号. The grid shows them because it is bound to this table.
                    ds.Tables["ShipmentDetail"].EXFill("neb.v_ShipmentDetail", "委托单ID = " + shipmentId, "序号");
                    // The status bar shows creator and last updater. User ids from the row are
                    // turned into names by User.GetUserName.
                    statusBar.Visible = true;
                    infoStatus1.Text = string.Format(App.LanguageText("创建:", "Create:") + " {0} {1}", User.GetUserName(row["创建人"].ToString()), row["创建时间"]);
                    infoStatus2.Text = string.Format(App.LanguageText("更新:", "Update:") + " {0} {1}", User.GetUserName(row["最后更新人"].ToString()), row["最后更新时间"]);

                }
                else
                {
                    // New shipment path: nothing is loaded from the database by key, and _id stays
                    // empty.
                    using (frmShipmentNewHelper fShipH = new frmShipmentNewHelper())
                    {
                        if (fShipH.ShowDialog() != DialogResult.OK) return false;
                        // Index 1 of each helper array is passed first and index 0 second. Index 0
                        // of _Customer is parsed as the numeric customer key just below.
                        infoIEFlag.EXSetValue(fShipH._IEFlag[1], fShipH._IEFlag[0]);
                        infoCustomer.EXSetValue(fShipH._Customer[1], fShipH._Customer[0]);
                        infoAgent.EXSetValue(fShipH._Agent[1], fShipH._Agent[0]);
                        // int.Parse throws on a non-numeric key, which ends in the catch and
                        // returns false.
                        customerid = customerid = int.Parse( fShipH._Customer[0]);
                        fShipH.Close();
                    }
                    // A zero customer key aborts the form, just as a cancelled helper does.
                    if (customerid == 0)
                    {
                        return false;
                    }
                    infoZhuangHuoGang.EXHST_PORT(customerid, Convert.ToInt32(infoIEFlag.Tag), true);
                    // Placeholder {1} is the customer and {0} is the flag. TOP 1 with descending
                    // 创建时间 picks the most recent shipment for that pair, so the result has one row
                    // or none.
                    DataTable tb_shipment = DBNebula.GetDataTable(string.Format("select top 1 * from neb.v_Shipment_PortImport where 1=1 and 客户ID = {1} and 进出口标识ID={0} order by 创建时间 desc", Convert.ToInt32(infoIEFlag.Tag), customerid));
                    if (tb_shipment.Rows.Count == 1)
                    {
                        // Only routing and classification codes and the declared currency are
                        // copied as defaults. Numbers, dates, document numbers and remarks are
                        // not.
                        DataRow row = tb_shipment.Rows[0];
                        infoKouAn.EXSetValue(row, "口岸代码");
                        infoMaoYiGuo.EXSetValue(row, "贸易国地区代码");
                        infoQiYunGuo.EXSetValue(row, "启运国地区代码");
                        infoZhuangHuoGang.EXSetValue(row, "装货港代码");
                        infoJinNeiMuDiDi.EXSetValue(row, "境内目的地代码");
                        infoJianGuanFangShi.EXSetValue(row, "监管方式代码");
                        infoYunShuFangShi.EXSetValue(row, "运输方式代码");
                        infoChengJiaoFangShi.EXSetValue(row, "成交方式代码");
                        infoZhengMianXingZhi.EXSetValue(row, "征免性质代码");
                        infoBaoZhuangZhongLei.EXSetValue(row, "包装种类代码");
                        infoDeclCurrency.EXSetText(row, "申报货币");
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
                return false;
            }
        }

        private void SaveData()
        {
            try
            {
                // Any exception from the permission check, VerifyData or the save is shown.
                // DialogResult is then not set, so the dialog stays open.
                User.HasPermission();
                VerifyData();
                xmlHelper xml = new xmlHelper();
                xml.Start();
                // Editors with a Tag send their Tag value here. For lookup combos, both the code
                // (Value) and the display text (Text) are written under separate element names.
                xml.WriteElementString("客户ID", infoCustomer.Tag);
                xml.WriteElementString("委托单编号", infoShipmentNo.Value);
                xml.WriteElementString("客户业务编号", infoCustomerBussinessNo.Value);
                xml.WriteElementString("代理公司ID", infoAgent.Tag);
                xml.WriteElementString("代理公司", infoAgent.Value);
                xml.WriteElementString("进出口标识ID", infoIEFlag.Tag);
                xml.WriteElementString("进出口口岸代码", infoKouAn.Value);    //口岸代码
                xml.WriteElementString("进出口口岸", infoKouAn.Text);  //口岸
                xml.WriteElementString("运输方式代码", infoYunShuFangShi.Value);  //运输方式
                xml.WriteElementString("运输方式", infoYunShuFangShi.Text);
                xml.WriteElementString("运输工具名称", infoYunShuGongJu.Value);  //运输工具
                xml.WriteElementString("总运单号", infoZongYunDanHao.Value);//总运单号
                xml.WriteElementString("分运单号", infoFengYunDanHao.Value);//分运单号
                xml.WriteElementString("征免性质代码", infoZhengMianXingZhi.Value);  //征免性质
                xml.WriteElementString("征免性质", infoZhengMianXingZhi.Text);
                xml.WriteElementString("成交方式代码", infoChengJiaoFangShi.Value);
                xml.WriteElementString("成交方式", infoChengJiaoFangShi.Text);
                xml.WriteElementString("包装种类代码", infoBaoZhuangZhongLei.Value);
                xml.WriteElementString("包装种类", infoBaoZhuangZhongLei.Text);   //包装种类
                xml.WriteElementString("件数", infoJianShu.Value);   //件数
                xml.WriteElementString("净重", infoNW.Value);   //净重
                xml.WriteElementString("毛重", infoGW.Value);   //毛重
                xml.WriteElementString("体积", infoCube.Value);   //体积
                xml.WriteElementString("箱数", infoXiangShu.Value);  //箱数
                xml.WriteElementString("托盘数", infoTuoPanShu.Value);  //托盘数
                xml.WriteElementString("集装箱数", infoJiZhuangXiangShu.Value); //集装箱数
                xml.WriteElementString("贸易国地区代码", infoMaoYiGuo.Value);   //贸易国地区
                xml.WriteElementString("贸易国地区", infoMaoYiGuo.Text);
                xml.WriteElementString("启运运抵国地区代码", infoQiYunGuo.Value);  //启运运抵国地区
                xml.WriteElementString("启运运抵国地区", infoQiYunGuo.Text);
                xml.WriteElementString("装货指运港代码", infoZhuangHuoGang.Value);   //装货指运港
                xml.WriteElementString("装货指运港", infoZhuangHuoGang.Text);
                xml.WriteElementString("境内目的地货源地代码", infoJinNeiMuDiDi.Value);   //境内目的地货源地
                xml.WriteElementString("境内目的地货源地", infoJinNeiMuDiDi.Text);
                // The freight company elements are always sent empty.
                xml.WriteElementString("货运公司ID", String.Empty);
                xml.WriteElementString("货运公司", String.Empty);
                xml.WriteElementString("备注", infoRemark.Value);   //备注  
                xml.WriteElementString("自定义1", infoCusDef1.Value);
                xml.WriteElementString("自定义2", infoCusDef2.Value);
                xml.WriteElementString("自定义3", infoCusDef3.Value);
                xml.WriteElementString("自定义4", infoCusDef4.Value);
                xml.WriteElementString("自定义5", infoCusDef5.Value);
                xml.WriteElementString("自定义6", infoCusDef6.Value);
                xml.WriteElementString("ETD", infoETD.Value);
                xml.WriteElementString("ATD", infoATD.Value);
                xml.WriteElementString("ETA", infoETA.Value);
                xml.WriteElementString("ATA", infoATA.Value);
                xml.WriteElementString("申报货币", infoDeclCurrency.Text);
                xml.Finish();
                string strXmlData = xml.GetXml();
                // The update procedure is called only when _id is non-empty. The Save button
                // itself is added only in that case.
                if (!string.IsNullOrWhiteSpace(_id))
                {
                    // The procedure takes the shipment key, the fixed module name "ring" and the
                    // XML built above.
                    DBNebula.DB.ProcForNonQueryWithUserID("neb.p_Shipment_UpdateHead", new string[] { "@id", "@module", "@xmldata" }, new string[] { _id, "ring", strXmlData }); ;
                }
                // Setting DialogResult on a modal form closes it, so ShowDialog in ShowForm
                // returns OK.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex) { App.ShowError(ex.Message); }
        }
        private void EditDetail()
        {
            if (!string.IsNullOrWhiteSpace(_id))
            {
                // Without an active row there is no detail id to edit, so nothing happens.
                if (ultGrid.ActiveRow == null) return;
                using (frmShipmentDetailEdit_AR frm = new frmShipmentDetailEdit_AR())
                {
                    string id = ultGrid.ActiveRow.Cells["委托单明细ID"].Text;
                    if (frm.ShowForm(id) != DialogResult.OK) return;
                    // After a detail is saved, LoadData reloads head editors and detail rows from
                    // the database. Unsaved changes to head fields are replaced by the stored
                    // values.
                    LoadData();
                }
            }
        }

        private void VerifyData()
        {
            // Saving is refused while the grid has no rows. The message asks the user to import
            // detail data first.
            if (ultGrid.Rows.Count == 0)
                throw new Exception(App.LanguageText("请先导入委托单明细信息", "Please import detail data first"));
        }
        #endregion
    }
}
