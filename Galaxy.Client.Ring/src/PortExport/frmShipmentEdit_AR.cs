/*
 * A modal editor for a single port export shipment. ShowForm takes the shipment id and calls
 * InitEvent, InitForm and LoadData in that order. InitEvent adds the save, HSIQ and detail
 * actions. InitForm fills the combo lists and sets up the editors and grid. LoadData reads one row
 * from neb.v_Shipment_PortExport into the header controls and fills the ShipmentDetail table
 * behind ultGrid. SaveData writes the header fields as XML to neb.p_Shipment_UpdateHead, and
 * EditDetail opens the detail editor and then calls LoadData again so the header and grid show the
 * saved changes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Galaxy.Client.Environment.ControlExtend;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment.ControlEdit;
using Galaxy.Client.Environment.CommonForm;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.NebulaCommon.FormBase;

namespace Galaxy.Client.Ring.PortExport
{
    using Environment = Galaxy.Client.Environment.CommonClass.Environment;
    using Form = System.Windows.Forms.Form;
    using ToolStripHelper = Galaxy.Client.NebulaCommon.ControlExtend.ToolStripHelper;
    using Galaxy.Client.NebulaCommon;
    using Common;

    public partial class frmShipmentEdit_AR : frmBaseEdit
    {
        /// <summary>
        /// Shipment id as text, taken from the first ShowForm argument. When it is empty, InitEvent
        /// adds no buttons or handlers, LoadData loads nothing, and SaveData calls no procedure.
        /// </summary>
        String _id = "";

        public frmShipmentEdit_AR()
        {
            InitializeComponent();
        }

        /// <summary>
        /// args must hold at least one element, or args[0] throws. If LoadData fails, the form is
        /// never shown and the caller gets Cancel. Otherwise the caller gets the dialog result,
        /// which SaveData sets to OK after a successful update.
        /// </summary>
        public override DialogResult ShowForm(params string[] args)
        {
            _id = args[0];
            InitEvent();
            InitForm();

            if (!LoadData())
                return DialogResult.Cancel;

            return this.ShowDialog();
        }

        /// <summary>
        /// Stores func in _func1 and then follows the same path as the other overload. Nothing in
        /// this class reads _func1.
        /// </summary>
        public DialogResult ShowForm(Func<DataTable> func, params string[] args)
        {
            _func1 = func;
            _id = args[0];
            InitEvent();
            InitForm();

            if (!LoadData())
                return DialogResult.Cancel;

            return this.ShowDialog();
        }

        /// <summary>
        /// Each call adds its buttons and the DoubleClickRow handler again, so one call per form
        /// instance is expected.
        /// </summary>
        private void InitEvent()
        {
            if (!string.IsNullOrEmpty(_id))
            {
                AddButton(App.LanguageText("保存", "Save"), delegate { SaveData(); });
                AddButton(Galaxy.Client.NebulaCommon.App.LanguageText("创建关务建议书", "Generate HSIQ form"), CreateHSIQForm);
                AddButton(Galaxy.Client.NebulaCommon.App.LanguageText("撤销创建关务建议书", "Undo generate HSIQ form"), CreateHSIQFormUndo);

                ToolStripHelper.ExAddButton(tbrDetails, "btnEditDetails", App.LanguageText("编辑", "Edit"), delegate { this.EditDetail(); });
                ToolStripHelper.ExAddButton(tbrDetails, "btnExportDetails", App.LanguageText("导出到excel", "Export to excel"), delegate {
                    // Exports the table bound to the grid, so the sheet contains every column,
                    // including those InitForm hides.
                    Galaxy.Client.Environment.ControlExtend.DataTableHelper.EXExportToExcel(ds.Tables["ShipmentDetail"]);
                });

                this.ultGrid.DoubleClickRow += (e, a) => this.EditDetail();
            }
        }  

        /// <summary>
        /// Runs the procedure with the current shipment id. A database error is shown to the user
        /// and not passed on, and the form reloads nothing afterwards.
        /// </summary>
        private void CreateHSIQForm()
        {
            try
            {
                DBNebula.ExecProc("neb.p_Shipment_CreateHSIQForm", new string[] { "@id" }, new string[] { this._id });
                App.ShowInfo(Galaxy.Client.NebulaCommon.App.LanguageText("完成创建关务建议书。", "Generated HSIQ from."));
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as CreateHSIQForm, but with the undo procedure.
        /// </summary>
        private void CreateHSIQFormUndo()
        {
            try
            {
                DBNebula.ExecProc("neb.p_Shipment_CreateHSIQFormUndo", new string[] { "@id" }, new string[] { this._id });
                App.ShowInfo(Galaxy.Client.NebulaCommon.App.LanguageText("完成撤销创建关务建议书。", "Undid generate HSIQ form."));
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Runs before LoadData, so each combo already has its lookup list when LoadData sets a
        /// code on it.
        /// </summary>
        private void InitForm()
        {
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_CUSTOMS_SUB(infoKouAn, true);
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_COUNTRY(infoMaoYiGuo, true);
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_COUNTRY(infoQiYunGuo, true);
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_DISTRICT(infoJinNeiMuDiDi, true);
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_TRANSF(infoYunShuFangShi, true);
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_WRAP_TYPE(infoBaoZhuangZhongLei, true);
            // Editors on this form take either EXToInt with one numeric argument or EXToDouble
            // with two (8, 4). The quantity and amount editors use EXToDouble as well, although
            // the designer marks them read-only.
            ultNumericEdtiorHelper.EXToInt(infoJianShu, 6);

            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_TRANSAC(infoChengJiaoFangShi, true);
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_TRADE(infoTrade, true);
            // The designer already sets ReadOnly; it is set again after the helper fills the list.
            infoTrade.ReadOnly = true;
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_LEVYTYPE(infoLevyType, true);
            ultNumericEdtiorHelper.EXToDouble(infoNW, 8, 4);
            ultNumericEdtiorHelper.EXToDouble(infoGW, 8, 4);
            ultNumericEdtiorHelper.EXToDouble(infoCube, 8, 4);
            ultNumericEdtiorHelper.EXToInt(infoXiangShu, 6);
            ultNumericEdtiorHelper.EXToInt(infoTuoPanShu, 6);
            ultNumericEdtiorHelper.EXToInt(infoJiZhuangXiangShu, 6);
            ultNumericEdtiorHelper.EXToDouble(infoQty, 8, 4);

            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_CURRENCY(infoCurrency, true);
            ultNumericEdtiorHelper.EXToDouble(infoAmount, 8, 4);
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_CURRENCY(infoDeclCurrency, true);

            // The four date editors are cleared first and then switched to date-time format. A
            // shipment with no date in a column therefore shows an empty editor rather than a
            // default date.
            ultDateHelper.EXSetValue(infoETA, null);
            ultDateHelper.EXSetValue(infoATA, null);
            ultDateHelper.EXSetValue(infoETD, null);
            ultDateHelper.EXSetValue(infoATD, null);
            ultDateTimeEditorHelper.EXToDateTime(infoETA);
            ultDateTimeEditorHelper.EXToDateTime(infoATA);
            ultDateTimeEditorHelper.EXToDateTime(infoETD);
            ultDateTimeEditorHelper.EXToDateTime(infoATD);

            ultGridHelper.EXSetGridNormalStyle(ultGrid, true, false);
            // The argument pairs each column name with the number that follows it: 数量 with 4, 金额
            // with 2, 单价 with 4 and 净重 with 6.
            ultGridHelper.EXSetColumnNumeric(ultGrid, "数量,4,金额,2,单价,4,净重,6");
            ultGridHelper.EXSetColumnDate(ultGrid, "有效期,发票日期");
            // These columns stay in the data table but are hidden. EditDetail still reads 委托单明细ID
            // from the active row's cells.
            ultGridHelper.EXSetColumnHidden(ultGrid, "委托单ID,委托单明细ID,产品ID,单价,原产地代码");
            ultGridHelper.EXSetColumnSummary(ultGrid, true, "数量,金额,净重");
            ultGridHelper.EXSetColumnAligmentToCenter(ultGrid, "有效期,发票日期");

            // The unit table is queried once, and the same DataTable becomes the value list for
            // three grid columns. 自定义6 uses it in the same way as the two legal-unit columns.
            DataTable dt = DBNebula.GetDataTable("SELECT UNIT_NAME,UNIT_CODE FROM hst.UNIT ORDER BY DisplayOrder");
            ultGridHelper.EXSetColumnValueList(ultGrid, "自定义8", dt);//第一法定单位
            ultGridHelper.EXSetColumnValueList(ultGrid, "自定义11", dt);//第二法定单位
            ultGridHelper.EXSetColumnValueList(ultGrid, "自定义6", dt);

        }

        /// <summary>
        /// Returns true with the controls left unfilled when _id is blank or whitespace. A
        /// non-numeric id makes Convert.ToInt64 throw, which is caught and shown, and the method
        /// returns false. A shipment that yields zero rows or more than one row is also reported
        /// and returns false.
        /// </summary>
        private bool LoadData()
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(_id))
                {
                    long shipmentId = System.Convert.ToInt64(_id);
                    // shipmentId is a long at this point, so the formatted SQL can contain only
                    // digits and an optional sign.
                    DataTable dt = DBNebula.GetDataTable(string.Format("SELECT * FROM neb.v_Shipment_PortExport WHERE 委托单ID={0}", shipmentId));
                    if (dt.Rows.Count != 1)
                        throw new Exception(App.LanguageText("委托单记录不存在!", "Shipment is not exsisted!"));

                    var dr = dt.Rows[0];

                    //头档信息
                    infoShipmentID.EXSetValue(_id);
                    // For these three fields the display column and the id column are both passed.
                    // The port lookup below reads the Tag of the customer and IE flag controls.
                    info进出口标识.EXSetValue(dr, "进出口标识", "进出口标识ID");
                    info客户.EXSetValue(dr, "客户名称", "客户id");
                    info代理公司.EXSetValue(dr, "代理公司", "代理公司ID");
                    infoKouAn.EXSetValue(dr, "口岸代码");
                    infoMaoYiGuo.EXSetValue(dr, "贸易国地区代码");//贸易国(地区)
                    infoQiYunGuo.EXSetValue(dr, "运抵国地区代码");//运抵国（地区）
                    // Depends on the Tag values of info客户 and info进出口标识, so those two must be
                    // filled before this line. The port list is rebuilt on every load because it
                    // varies with customer and flag. Convert.ToInt32 throws if either Tag cannot
                    // be converted.
                    infoZhuangHuoGang.EXHST_PORT(System.Convert.ToInt32(info客户.Tag), 
                        System.Convert.ToInt32(info进出口标识.Tag), true);
                    infoZhuangHuoGang.EXSetValue(dr, "指运港代码");//指运港
                    infoTrade.EXSetValue(dr, "监管方式代码");
                    infoLevyType.EXSetValue(dr, "征免性质代码");
                    infoJinNeiMuDiDi.EXSetValue(dr, "境内货源地代码");
                    infoYunShuFangShi.EXSetValue(dr, "运输方式代码");
                    infoYunShuGongJu.EXSetValue(dr, "运输工具名称");
                    infoZongYunDanHao.EXSetValue(dr, "总运单号");
                    infoFengYunDanHao.EXSetValue(dr, "分运单号");
                    infoChengJiaoFangShi.EXSetValue(dr, "成交方式代码");
                    infoBaoZhuangZhongLei.EXSetValue(dr, "包装种类代码");
                    infoJianShu.EXSetValue(dr, "件数");
                    infoNW.EXSetValue(dr, "净重");
                    infoGW.EXSetValue(dr, "毛重");
                    infoCube.EXSetValue(dr, "体积");
                    infoXiangShu.EXSetValue(dr, "箱数");
                    infoTuoPanShu.EXSetValue(dr, "托盘数");
                    infoJiZhuangXiangShu.EXSetValue(dr, "集装箱数");
                    infoQty.EXSetValue(dr, "数量");
                    // Both currencies are set by text, not by code. SaveData writes 申报货币 back as
                    // text for the same reason.
                    infoCurrency.EXSetText(dr, "货币");
                    infoAmount.EXSetValue(dr, "金额");
                    infoDeclCurrency.EXSetText(dr, "申报货币");
                    infoETD.EXSetValue(dr, "ETD");
                    infoATD.EXSetValue(dr, "ATD");
                    infoETA.EXSetValue(dr, "ETA");
                    infoATA.EXSetValue(dr, "ATA");
                    infoRemark.EXSetValue(dr, "备注");
                    //自定义信息
                    infoCusDef1.EXSetValue(dr, "自定义1");
                    infoCusDef2.EXSetValue(dr, "自定义2");
                    infoCusDef3.EXSetValue(dr, "自定义3");
                    infoCusDef4.EXSetValue(dr, "自定义4");
                    infoCusDef5.EXSetValue(dr, "自定义5");
                    infoCusDef6.EXSetValue(dr, "自定义6");

                    //委托单自定义
                    infoShipmentNo.EXSetValue(dr, "委托单编号");
                    infoCustomerBussinessNo.EXSetValue(dr, "客户业务编号");
  
                    //填充明细数据
                    ds.Tables["ShipmentDetail"].EXFill("neb.v_ShipmentDetail", "委托单ID=" + shipmentId, "序号",true);

                    //状态栏
                    statusBar.Visible = true;
                    // The creator and updater ids from the row are turned into user names. The
                    // timestamps are shown as the row returns them.
                    infoStatus1.Text = string.Format(App.LanguageText("创建:", "Create:") + " {0} {1}", User.GetUserName(dr["创建人"].ToString()), dr["创建时间"]);
                    infoStatus2.Text = string.Format(App.LanguageText("更新:", "Update:") + " {0} {1}", User.GetUserName(dr["最后更新人"].ToString()), dr["最后更新时间"]);
                }
                return true;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Any exception, including the one from VerifyData, is shown and the dialog stays open
        /// with DialogResult unchanged.
        /// </summary>
        private void SaveData()
        {
            try
            {
                //权限控制
                User.HasPermission("", true);

                // Throws when the grid has no rows, so a shipment without details cannot be saved.
                VerifyData();

                //保存委托单
                //获取数据
                xmlHelper xmlData = new xmlHelper();
                xmlData.Start();
  
                //抬头信息
                xmlData.WriteElementString("客户ID", info客户.Tag);
                // Several text controls such as this one and the 自定义 editors are passed whole,
                // while others pass .Value or .Text. The call uses whichever overload matches.
                xmlData.WriteElementString("委托单编号", infoShipmentNo);
                xmlData.WriteElementString("客户业务编号", infoCustomerBussinessNo);
                xmlData.WriteElementString("代理公司ID", info代理公司.Tag);
                xmlData.WriteElementString("代理公司", info代理公司.Value);
                xmlData.WriteElementString("进出口标识ID", info进出口标识.Tag);
                // Many XML element names differ from the view columns LoadData reads. For example,
                // 口岸代码 is written as 进出口口岸代码 and 运抵国地区代码 as 启运运抵国地区代码, so renaming one side does
                // not change the other.
                xmlData.WriteElementString("进出口口岸代码", infoKouAn.Value);
                xmlData.WriteElementString("进出口口岸", infoKouAn.Text);
                xmlData.WriteElementString("运输方式代码", infoYunShuFangShi.Value);
                xmlData.WriteElementString("运输方式", infoYunShuFangShi.Text);
                xmlData.WriteElementString("运输工具名称", infoYunShuGongJu.Value);
                xmlData.WriteElementString("总运单号", infoZongYunDanHao.Value);
                xmlData.WriteElementString("分运单号", infoFengYunDanHao.Value);
                xmlData.WriteElementString("征免性质代码", infoLevyType.Value);
                xmlData.WriteElementString("征免性质", infoLevyType.Text);
                xmlData.WriteElementString("成交方式代码", infoChengJiaoFangShi.Value);
                xmlData.WriteElementString("成交方式", infoChengJiaoFangShi.Text);
                xmlData.WriteElementString("包装种类代码", infoBaoZhuangZhongLei.Value);
                xmlData.WriteElementString("包装种类", infoBaoZhuangZhongLei.Text);
                xmlData.WriteElementString("件数", infoJianShu.Value);
                xmlData.WriteElementString("净重", infoNW.Value);
                xmlData.WriteElementString("毛重", infoGW.Value);
                xmlData.WriteElementString("体积", infoCube.Value);
                xmlData.WriteElementString("箱数", infoXiangShu.Value);
                xmlData.WriteElementString("托盘数", infoTuoPanShu.Value);
                xmlData.WriteElementString("集装箱数", infoJiZhuangXiangShu.Value);
                xmlData.WriteElementString("贸易国地区代码", infoMaoYiGuo.Value);
                xmlData.WriteElementString("贸易国地区", infoMaoYiGuo.Text);
                xmlData.WriteElementString("启运运抵国地区代码", infoQiYunGuo.Value);
                xmlData.WriteElementString("启运运抵国地区", infoQiYunGuo.Text);
                xmlData.WriteElementString("装货指运港代码", infoZhuangHuoGang.Value);
                xmlData.WriteElementString("装货指运港", infoZhuangHuoGang.Text);
                xmlData.WriteElementString("境内目的地货源地代码", infoJinNeiMuDiDi.Value);
                xmlData.WriteElementString("境内目的地货源地", infoJinNeiMuDiDi.Text);

                // The freight company is always sent as empty strings, because this form has no
                // control for it.
                xmlData.WriteElementString("货运公司ID", "");
                xmlData.WriteElementString("货运公司", "");
                xmlData.WriteElementString("备注", infoRemark.Value);
                xmlData.WriteElementString("自定义1", infoCusDef1);
                xmlData.WriteElementString("自定义2", infoCusDef2);
                xmlData.WriteElementString("自定义3", infoCusDef3);
                xmlData.WriteElementString("自定义4", infoCusDef4);
                xmlData.WriteElementString("自定义5", infoCusDef5);
                xmlData.WriteElementString("自定义6", infoCusDef6);
                xmlData.WriteElementString("ETD", infoETD.Value);
                xmlData.WriteElementString("ATD", infoATD.Value);
                xmlData.WriteElementString("ETA", infoETA.Value);
                xmlData.WriteElementString("ATA", infoATA.Value);
                xmlData.WriteElementString("申报货币", infoDeclCurrency.Text);

                xmlData.Finish();
                string xmlString = xmlData.GetXml();

                //委托单保存
                if (!string.IsNullOrWhiteSpace(_id))
                {
                    // Only the header goes to the procedure. Detail rows are edited one at a time
                    // through EditDetail.
                    DBNebula.ExecUpdateProc("neb.p_Shipment_UpdateHead", _id, xmlString);
                }

                // Setting DialogResult on a modal form closes it, and ShowForm returns OK to the
                // caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        private void VerifyData()
        {
            // Counts the grid rows, not the ShipmentDetail table rows.
            if (ultGrid.Rows.Count == 0)
                throw new Exception(App.LanguageText("请先导入委托单明细信息", "Please import detail data first"));
        }

        private void EditDetail()
        {
            if (!string.IsNullOrWhiteSpace(_id))
            {
                // Nothing happens when no row is active, for example after a double click on an
                // empty grid.
                if (this.ultGrid.ActiveRow == null)
                    return;
                using (frmShipmentDetailEdit_AR frm = new frmShipmentDetailEdit_AR())
                {
                    string strID = this.ultGrid.ActiveRow.Cells["委托单明细ID"].Text;
                    // Cancelling the detail form skips the reload. On OK, LoadData re-reads the
                    // header and refills the detail table, because header totals such as quantity
                    // and amount come from the view.
                    if (frm.ShowForm(strID) != DialogResult.OK)
                        return;
                    //更新头信息
                    this.LoadData();
                }
            }
        }
    }
}
