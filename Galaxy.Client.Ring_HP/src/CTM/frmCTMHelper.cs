/*
 * Builds a customs shipment from a spreadsheet. ShowForm takes a direction code from "1" to "4".
 * It fills the header combos with code lists and with the codes of the latest saved shipment for
 * the chosen customer, then shows the form. The detail toolbar reads spreadsheet rows into the
 * ShipmentDetail table that ultGrid is bound to. CheckoutData then fills missing tariff data from
 * the product and tariff tables and paints failing cells red. Save writes the header fields and
 * every grid row to XML and passes it to the insert procedure for the direction. ShowForm must run
 * first because it sets ieflag, and a clean import must come before Save because
 * _isDetailCompleted gates it.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.NebulaCommon.DataModule;
using Galaxy.Client.NebulaCommon.DataModule.GeneralPurpose;
using Galaxy.Client.NebulaCommon.Enums;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.Environment.FormExtend;
using Galaxy.Client.Ring;
using Galaxy.Client.Ring.DataModule;
using niapp = Galaxy.Client.Environment.FormExtend.Ribbon;

namespace Galaxy.Client.Ring_HP.CTM
{
    public partial class frmCTMHelper : NebulaCommon.FormBase.frmBaseEdit
    {
        /// <summary>
        /// Holds the result of the last CheckoutData. It is cleared at the start of every import,
        /// so a cancelled or failed import also blocks saving until a clean import succeeds.
        /// </summary>
        bool _isDetailCompleted = false;


        private void ultGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
        }

        /// <summary>
        /// Holds the direction text set by ShowForm. SaveData maps it to the insert procedure, so
        /// an empty value makes saving throw.
        /// </summary>
        string ieflag = "";

        /// <summary>Set by PrepareData: the add-in's menu opened the helper, and FormManagement shows the dialog itself.</summary>
        bool _openedByMenu = false;

        public frmCTMHelper()
        {
            InitializeComponent();

        }

        public override DialogResult ShowForm(params string[] args)
        {
            // Only args[0] is read, and it must exist. Any value other than "1" to "4" throws
            // before events, lists or data are set up.
            if (args[0] == "1")
            {
                ieflag = "口岸进口";
                info进出口标识.EXHST_IEFlag(IEFlagType.PortImport, false);
            }
            else if (args[0] == "2")
            {
                ieflag = "口岸出口";
                info进出口标识.EXHST_IEFlag(IEFlagType.PortExport, false);
            }
            else if (args[0] == "3")
            {
                ieflag = "进监管区";
                info进出口标识.EXHST_IEFlag(IEFlagType.InArea, false);
            }
            else if (args[0] == "4")
            {
                ieflag = "出监管区";
                info进出口标识.EXHST_IEFlag(IEFlagType.OutArea, false);
            }
            else
            {
                throw new Exception("进出口标识 未指定！");
            }


            // InitEvent and InitForm run on each call. LoadData below reads infoCus and assigns
            // into the code combos that InitForm sets up, so the order matters.
            InitEvent();
            InitForm();
            // The handler passes the original args[0], so the view name and the combo list stay
            // those of the first direction. The query's direction filter, however, reads the
            // combo's current value.
            info进出口标识.ValueChanged += (sender, eventArgs) => LoadData(args[0]);
            // A false result means LoadData has already shown the error, and the form is then not
            // shown at all.
            if (!LoadData(args[0]))
            {
                return DialogResult.Cancel;
            }
            // When opened through PrepareData the caller shows the form, so None is returned
            // instead of calling ShowDialog here.
            return _openedByMenu ? DialogResult.None : base.ShowDialog();
        }

        /// <summary>
        /// The add-in's menu opens the helper as a dialog (OpenForm with target=_dialog) with its direction in the
        /// parameter ieflag, "1" to "4" as ShowForm takes it; FormManagement calls this before it shows the dialog. If the
        /// defaults cannot be loaded, the dialog closes as soon as it shows, as ShowForm would not show it.
        /// </summary>
        public void PrepareData(System.Collections.Specialized.NameValueCollection colParas)
        {
            _openedByMenu = true;
            // ShowForm returns Cancel only when LoadData fails, and by then the error has already
            // been shown.
            if (ShowForm(colParas["ieflag"]) == DialogResult.Cancel)
            {
                // Closing waits for Shown because the form is not yet displayed while PrepareData
                // runs.
                this.Shown += (sender, e) => this.Close();
            }
        }


        private void InitEvent()
        {
            // Save is the form's only path to the insert procedure. The two toolbar buttons work
            // on the detail grid: one imports and checks rows, the other exports the grid as it
            // stands.
            this.AddButton(App.LanguageText("保存", "Save"), SaveData);
            niapp.ExAddButton(tbrDetails, "btnImportDetailsCTM", App.LanguageText("读取CTM文件"
                , "Load Data from CTM file"), () => DetailImport_CTM());
            niapp.ExAddButton(tbrDetails
                , "btnExportDetailsCTM"
                , App.LanguageText("导出文件", "Export Data to file"), () => ultGrid.EXExportToExcel());



        }



        void InitForm()
        {
            // LoadData parses infoCus.Value as an integer, so the customer combo needs a value
            // before LoadData runs.
            infoCus.ExToUserRoleCustomers("客户");
            infoAgent.ExToUserRoleCustomers("代理公司");
            infoKouAn.EXHST_CUSTOMS_SUB(true);
            infoMaoYiGuo.EXHST_COUNTRY(true);
            infoQiYunGuo.EXHST_COUNTRY(true);
            infoJinNeiMuDiDi.EXHST_DISTRICT(true);
            infoJianGuanFangShi.EXHST_TRADE(true);
            infoYunShuFangShi.EXHST_TRANSF(true);
            infoBaoZhuangZhongLei.EXHST_WRAP_TYPE(true);
            // The numeric editors are switched to integer or decimal formats. The quantity,
            // amount, currency and trade-mode editors are read-only in the designer.
            infoJianShu.EXToInt(6);
            infoChengJiaoFangShi.EXHST_TRANSAC(true);
            infoZhengMianXingZhi.EXHST_LEVYTYPE(true);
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
            // Each date editor is cleared before it is switched to date-time mode, so all four
            // open empty.
            infoETA.EXSetValue((string)null);
            infoATA.EXSetValue((string)null);
            infoETD.EXSetValue((string)null);
            infoATD.EXSetValue((string)null);
            infoETD.EXToDateTime();
            infoATD.EXToDateTime();
            infoETA.EXToDateTime();
            infoATA.EXToDateTime();


            ultGrid.EXSetGridNormalStyle(true, false);

            // The argument is a comma list that pairs each numeric column name with a number. The
            // summary list below repeats the same five columns.
            ultGrid.EXSetColumnNumeric("数量,4,第一法定数量,4,第二法定数量,4,金额,2,净重,6");
            ultGrid.EXSetColumnDate("发票日期");
            ultGrid.EXSetColumnDateTime();


            ultGrid.EXSetColumnHidden("");

            ultGrid.EXSetUserList();
            ultGrid.EXSetColumnSummary(true, "数量,第一法定数量,第二法定数量,金额,净重");

            ultGrid.EXSetColumnButtonBig();
            ultGrid.EXSetColumnButton();
            ultGrid.EXSetColumnAligmentToCenter("发票日期");

        }


        /// <summary>
        /// Prefills the header combos from the newest shipment this customer saved in the
        /// direction. It returns false only when an exception occurs, which it reports first.
        /// </summary>
        bool LoadData(string ieFlagType)
        {
            try
            {
                string tableName = string.Empty;
                string[] cols = new string[] { };
                // ultCboes and cols are parallel arrays: the value of column cols[i] in the found
                // row goes into ultCboes[i], so both arrays must keep the same length and order.
                // For example, with "2" the third combo, infoQiYunGuo, takes 运抵国地区代码.
                UltraComboEditor[] ultCboes = new UltraComboEditor[] { };
                if (ieFlagType == "1")
                {
                    tableName = "neb.v_Shipment_PortImport";
                    ultCboes = new UltraComboEditor[]{ 
                        infoKouAn,
                        infoMaoYiGuo,
                        infoQiYunGuo,
                        infoZhuangHuoGang,
                        infoJinNeiMuDiDi,
                        infoJianGuanFangShi,
                        infoYunShuFangShi,
                        infoChengJiaoFangShi,
                        infoZhengMianXingZhi,
                        infoBaoZhuangZhongLei,
                        infoDeclCurrency
                    };
                    cols = new string[]{ "口岸代码", 
                        "贸易国地区代码", 
                        "启运国地区代码", 
                        "装货港代码", 
                        "境内目的地代码", 
                        "监管方式代码", 
                        "运输方式代码",
                        "成交方式代码",
                        "征免性质代码",
                        "包装种类代码",
                        "申报货币"};
                }
                else if (ieFlagType == "2")
                {
                    tableName = "neb.v_Shipment_PortExport";
                    ultCboes = new UltraComboEditor[]{
                        infoKouAn,
                        infoMaoYiGuo,
                        infoQiYunGuo,
                        infoZhuangHuoGang,
                        infoJinNeiMuDiDi,
                        infoJianGuanFangShi,
                        infoYunShuFangShi,
                        infoChengJiaoFangShi,
                        infoZhengMianXingZhi,
                        infoBaoZhuangZhongLei,
                        infoDeclCurrency};
                    cols = new string[]{ "口岸代码", 
                        "贸易国地区代码", 
                        "运抵国地区代码", 
                        "指运港代码", 
                        "境内货源地代码",
                        "监管方式代码", 
                        "运输方式代码",
                        "成交方式代码",
                        "征免性质代码",
                        "包装种类代码",
                        "申报货币"};
                }
                else if (ieFlagType == "3")
                {
                    // Directions "3" and "4" leave out the 监管方式 and 征免性质 combos, so those combos
                    // keep whatever they already held.
                    tableName = "neb.v_Shipment_AreaIn";
                    ultCboes = new UltraComboEditor[]{
                        infoKouAn,
                        infoMaoYiGuo,
                        infoQiYunGuo,
                        infoZhuangHuoGang,
                        infoJinNeiMuDiDi,
                        infoYunShuFangShi,
                        infoChengJiaoFangShi,
                        infoBaoZhuangZhongLei,
                        infoDeclCurrency};
                    cols = new string[]{ "口岸代码", 
                        "贸易国地区代码", 
                        "启运国地区代码", 
                        "装货港代码", 
                        "境内目的地代码", 
                        "运输方式代码",
                        "成交方式代码",
                        "包装种类代码",
                        "申报货币"};
                }
                else if (ieFlagType == "4")
                {
                    tableName = "neb.v_Shipment_AreaOut";
                    ultCboes = new UltraComboEditor[]{
                        infoKouAn,
                        infoMaoYiGuo,
                        infoQiYunGuo,
                        infoZhuangHuoGang,
                        infoJinNeiMuDiDi,
                        infoYunShuFangShi,
                        infoChengJiaoFangShi,
                        infoBaoZhuangZhongLei,
                        infoDeclCurrency};
                    // This view uses the combined column names, for example 进出口口岸代码 instead of
                    // 口岸代码. These are the same names that SaveData writes.
                    cols = new string[]{ "进出口口岸代码", 
                        "贸易国地区代码", 
                        "启运运抵国地区代码", 
                        "装货指运港代码", 
                        "境内目的地货源地代码", 
                        "运输方式代码",
                        "成交方式代码",
                        "包装种类代码",
                        "申报货币"};
                }

                // This throws when infoCus has no numeric value. The catch then shows the message
                // and returns false, so ShowForm cancels.
                int cusId = int.Parse(infoCus.Value.ToString());
                // The query takes the single most recent row by 创建时间 for this customer and
                // direction value.
                string sql = string.Format(@"select top 1 * from {2} where 1 = 1 and    客户ID = {1} and 进出口标识ID = {0} order by 创建时间 desc"
                    , info进出口标识.Value, cusId, tableName);
                // The port list depends on customer and direction, so it is reloaded before the
                // saved port code is assigned to it.
                infoZhuangHuoGang.EXHST_PORT(cusId, Convert.ToInt32(info进出口标识.Value), true);
                DataTable dt = DBNebula.GetDataTable(sql);
                // With no saved shipment, the combos are left as they are and the load still
                // counts as a success.
                if (dt.Rows.Count == 1)
                {
                    var row = dt.Rows[0];
                    for (int i = 0; i < ultCboes.Length; i++)
                    {
                        var ultCbo = ultCboes[i];
                        var col = cols[i];
                        ultCbo.EXSetValue(row, col);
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

        /// <summary>
        /// Any exception, whether from VerifyData, the XML build or the procedure, is shown and
        /// leaves the dialog open with DialogResult unchanged.
        /// </summary>
        void SaveData()
        {
            try
            {
                VerifyData();

                Galaxy.Client.NebulaCommon.xmlHelper xml = new NebulaCommon.xmlHelper();
                xml.Start();
                // Coded combos are written twice: the code from Value and the display name from
                // Text. Element names are the combined ones whatever the direction, so
                // infoQiYunGuo always goes out as 启运运抵国地区代码.
                xml.WriteElementString("客户ID", infoCus.Value);
                xml.WriteElementString("委托单编号", infoShipmentNo.Value);
                xml.WriteElementString("客户业务编号", infoCustomerBussinessNo.Value);
                xml.WriteElementString("代理公司ID", infoAgent.Value);
                xml.WriteElementString("代理公司", infoAgent.Text);
                xml.WriteElementString("进出口标识ID", info进出口标识.Value);
                xml.WriteElementString("进出口口岸代码", infoKouAn.Value);
                xml.WriteElementString("进出口口岸", infoKouAn.Text);
                xml.WriteElementString("运输方式代码", infoYunShuFangShi.Value);
                xml.WriteElementString("运输方式", infoYunShuFangShi.Text);
                xml.WriteElementString("运输工具名称", infoYunShuGongJu.Value);
                xml.WriteElementString("总运单号", infoZongYunDanHao.Value);
                xml.WriteElementString("分运单号", infoFengYunDanHao.Value);
                xml.WriteElementString("征免性质代码", infoZhengMianXingZhi.Value);
                xml.WriteElementString("征免性质", infoZhengMianXingZhi.Text);
                xml.WriteElementString("成交方式代码", infoChengJiaoFangShi.Value);
                xml.WriteElementString("成交方式", infoChengJiaoFangShi.Text);
                xml.WriteElementString("包装种类代码", infoBaoZhuangZhongLei.Value);
                xml.WriteElementString("包装种类", infoBaoZhuangZhongLei.Text);
                xml.WriteElementString("件数", infoJianShu.Value);
                xml.WriteElementString("净重", infoNW.Value);
                xml.WriteElementString("毛重", infoGW.Value);
                xml.WriteElementString("体积", infoCube.Value);
                xml.WriteElementString("箱数", infoXiangShu.Value);
                xml.WriteElementString("托盘数", infoTuoPanShu.Value);
                xml.WriteElementString("集装箱数", infoJiZhuangXiangShu.Value);
                xml.WriteElementString("贸易国地区代码", infoMaoYiGuo.Value);
                xml.WriteElementString("贸易国地区", infoMaoYiGuo.Text);
                xml.WriteElementString("启运运抵国地区代码", infoQiYunGuo.Value);
                xml.WriteElementString("启运运抵国地区", infoQiYunGuo.Text);
                xml.WriteElementString("装货指运港代码", infoZhuangHuoGang.Value);
                xml.WriteElementString("装货指运港", infoZhuangHuoGang.Text);
                xml.WriteElementString("境内目的地货源地代码", infoJinNeiMuDiDi.Value);
                xml.WriteElementString("境内目的地货源地", infoJinNeiMuDiDi.Text);
                // The freight company elements are always sent empty.
                xml.WriteElementString("货运公司ID", string.Empty);
                xml.WriteElementString("货运公司", string.Empty);
                xml.WriteElementString("备注", infoRemark.Value);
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
                // The declared currency is written from Text, not Value, unlike the other code
                // combos.
                xml.WriteElementString("申报货币", infoDeclCurrency.Text);
                // Writes one detail element per grid row, in grid order. The unit columns 第一法定单位
                // and 第二法定单位 that CheckoutData fills are not written.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultGrid.Rows)
                {
                    xml.ElementStart("detail");
                    xml.WriteElementString("序号", row.Cells["序号"].Value);
                    xml.WriteElementString("客户货号", row.Cells["客户货号"].Value);
                    xml.WriteElementString("税则号列", row.Cells["税则号列"].Value);
                    xml.WriteElementString("中文品名", row.Cells["中文品名"].Value);
                    xml.WriteElementString("申报要素", row.Cells["申报要素"].Value);
                    xml.WriteElementString("申报计量单位", row.Cells["申报计量单位"].Value);
                    xml.WriteElementString("数量", row.Cells["数量"].Value);
                    xml.WriteElementString("货币", row.Cells["货币"].Value);
                    xml.WriteElementString("金额", row.Cells["金额"].Value);
                    xml.WriteElementString("净重", row.Cells["净重"].Value);
                    xml.WriteElementString("原产地", row.Cells["原产地"].Value);
                    xml.WriteElementString("第一法定数量", row.Cells["第一法定数量"].Value);
                    xml.WriteElementString("第二法定数量", row.Cells["第二法定数量"].Value);
                    xml.WriteElementString("英文品名", row.Cells["英文品名"].Value);
                    xml.WriteElementString("发票号", row.Cells["发票号"].Value);
                    xml.WriteElementString("发票日期", row.Cells["发票日期"].Value);
                    xml.WriteElementString("序列号", row.Cells["序列号"].Value);
                    xml.WriteElementString("批号", row.Cells["批号"].Value);
                    xml.WriteElementString("供应商批号", row.Cells["供应商批号"].Value);
                    xml.WriteElementString("征免方式", row.Cells["征免方式"].Value);
                    xml.ElementFinish();
                }
                xml.Finish();

                var sqlData = xml.GetXml();
                var sqlProc = "";
                // ieflag holds the text set in ShowForm, and each of the four texts picks its own
                // insert procedure.
                switch (ieflag)
                {
                    case "口岸进口":
                        sqlProc = "neb.p_Shipment_Insert_PortImport_HP";
                        break;
                    case "口岸出口":
                        sqlProc = "neb.p_Shipment_Insert_PortExport_HP";
                        break;
                    case "进监管区":
                        sqlProc = "neb.p_Shipment_Insert_AreaIn_HP";
                        break;
                    case "出监管区":
                        sqlProc = "neb.p_Shipment_Insert_AreaOut_HP";
                        break;
                    default:
                        throw new Exception("进出口标识未指定！");
                }
                // outID receives the procedure's output. Setting DialogResult to OK then closes
                // the modal form.
                DBNebula.ExecInsertProc(sqlProc, sqlData, out outID);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the detail table with rows read from a chosen spreadsheet, then runs
        /// CheckoutData to fill and mark cells.
        /// </summary>
        void DetailImport_CTM()
        {
            _isDetailCompleted = false;
            try
            {
                var path = FileManagement.OpenExcelDialog(false);
                // A cancelled file dialog returns null and leaves the grid untouched, with the
                // completion flag already false.
                if (path == null)
                {
                    return;
                }
                string fileName = path[0, 1];
                Cursor = Cursors.WaitCursor;
                // Each entry of arr is a row indexed by column. The loop below reads indices 1 to
                // 22 and skips 13 and 15.
                var arr = ToolsManagement.GetXlsFileTOList(fileName, 22, "", false);
                DataTable dt = ds.Tables["ShipmentDetail"];
                // Clearing first makes a repeat import replace the previous rows instead of
                // appending to them.
                dt.Rows.Clear();
                // The loop starts at index 2, so the first two rows of the list are never
                // imported.
                for (int i = 2; i < arr.Count; i++)
                {
                    try
                    {
                        // The first row whose 客户货号, 中文品名 and 申报要素 cells are all blank ends the
                        // import. Rows after it are ignored even if they hold data.
                        if (string.IsNullOrWhiteSpace(arr[i][2] + arr[i][4] + arr[i][5]))
                        {
                            break;
                        }
                        DataRow row = dt.NewRow();
                        // The columns given a message text carry an empty-field message that names
                        // the column. 申报计量单位 and 征免方式 are cast to string and use the
                        // three-argument call.
                        row.EXSetValue("序号", arr[i][1], "序号为空", false);
                        row.EXSetValue("客户货号", arr[i][2], "客户货号为空", false);
                        row.EXSetValue("税则号列", arr[i][3], null, true);
                        row.EXSetValue("中文品名", arr[i][4], null, true);
                        row.EXSetValue("申报要素", arr[i][5], null, true);
                        row.EXSetValue("申报计量单位", (string)arr[i][6], false);
                        row.EXSetValue("数量", arr[i][7], "数量为空", false);
                        row.EXSetValue("货币", arr[i][8], "货币为空", false);
                        row.EXSetValue("金额", arr[i][9], "金额为空", false);
                        row.EXSetValue("净重", arr[i][10], "净重为空", false);
                        row.EXSetValue("原产地", arr[i][11], "原产地为空", false);
                        row.EXSetValue("第一法定数量", arr[i][12], "第一法定数量为空", false);
                        row.EXSetValue("第二法定数量", arr[i][14], null, true);
                        row.EXSetValue("英文品名", arr[i][16], null, true);
                        row.EXSetValue("发票号", arr[i][17], null, true);
                        row.EXSetValue("发票日期", arr[i][18], null, true);
                        row.EXSetValue("序列号", arr[i][19], null, true);
                        row.EXSetValue("批号", arr[i][20], null, true);
                        row.EXSetValue("供应商批号", arr[i][21], null, true);
                        row.EXSetValue("征免方式", (string)arr[i][22], false);
                        dt.Rows.Add(row);
                    }
                    catch (Exception ex)
                    {
                        // Wraps the row's error with the list index i. Rows added before the
                        // failure stay in the table, and the outer catch leaves the completion
                        // flag false.
                        throw new Exception(string.Format("excel文件第{0}行发生错误: \r\n\r\n{1}",
                            i, ex.Message));
                    }
                }
                // CheckoutData walks ultGrid.Rows, which reflect the new table rows because the
                // grid is bound to ds.
                _isDetailCompleted = CheckoutData();
                Cursor = Cursors.Default;
                // UpdateData commits the cell values that CheckoutData wrote in the grid back to
                // the bound table.
                ultGrid.UpdateData();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                App.ShowError(ex);
            }

        }

        /// <summary>
        /// Both checks throw, so SaveData's catch shows the text and stops before any XML is built.
        /// </summary>
        void VerifyData()
        {
            if (this.ultGrid.Rows.Count == 0)
            {
                throw new Exception(App.LanguageText("请先导入委托单明细信息", "Please import detail data first"));
            }
            if (!_isDetailCompleted)
            {
                throw new Exception(App.LanguageText("委托单明细信息不全", "detail data Error"));
            }
        }

        /// <summary>
        /// Fills blank tariff fields from the product catalog and unit names from the tariff table,
        /// and paints failing cells red. It returns false if any cell in any row was marked.
        /// </summary>
        private bool CheckoutData()
        {
            bool result = true;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultGrid.Rows)
            {
                var hsCell = row.Cells["税则号列"];
                var cnCell = row.Cells["中文品名"];
                var yscell = row.Cells["申报要素"];
                var yuanChanDi = row.Cells["原产地"];

                // Origin must be exactly three characters after trimming. A valid value is stored
                // uppercased but untrimmed: "chn" becomes "CHN", while " chn" passes the check and
                // is stored as " CHN".
                if (yuanChanDi.Text.Trim().Length != 3)
                {
                    yuanChanDi.Appearance.BackColor = Color.Red;
                    result = false;
                }
                else
                {
                    yuanChanDi.Value = yuanChanDi.Text.ToUpper();
                }

                // The catalog is queried only when at least one of the three fields is blank, and
                // only the blank fields are overwritten, so imported values take precedence over
                // catalog values.
                if ((string.IsNullOrWhiteSpace(hsCell.Text) || string.IsNullOrWhiteSpace(cnCell.Text))
                    || string.IsNullOrWhiteSpace(yscell.Text))
                {
                    // Looks up the row's 客户货号, with single quotes doubled for the SQL literal,
                    // against a customer ID fixed in the query.
                    DataTable dt = DBNebula.GetDataTable(string.Format(
                        "select 税则号列,中文名称,海关申报要素 from wms.v_Product where 客户ID={0}" +
                        " AND 客户货号='{1}'",
                        2016000036, row.Cells["客户货号"].Text.Replace("'", "''")));
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        // With no catalog entry, all three cells are marked red, and continue
                        // skips the unit lookup for this row.
                        hsCell.Appearance.BackColor =
                        cnCell.Appearance.BackColor = yscell.Appearance.BackColor = Color.Red;
                        result = false;
                        continue;
                    }
                    var dr = dt.Rows[0];
                    if (string.IsNullOrWhiteSpace(hsCell.Text))
                    {
                        if (string.IsNullOrWhiteSpace(dr["税则号列"].ToString()))
                        {
                            hsCell.Appearance.BackColor = Color.Red;
                            result = false;
                        }
                        else
                        {
                            hsCell.Value = dr["税则号列"].ToString();
                        }
                    }

                    if (string.IsNullOrWhiteSpace(cnCell.Text))
                    {
                        if (string.IsNullOrWhiteSpace(dr["中文名称"].ToString()))
                        {
                            cnCell.Appearance.BackColor = Color.Red;
                            result = false;
                        }
                        else
                        {
                            cnCell.Value = dr["中文名称"].ToString();
                        }
                    }
                    if (string.IsNullOrWhiteSpace(yscell.Text))
                    {
                        if (string.IsNullOrWhiteSpace(dr["海关申报要素"].ToString()))
                        {
                            yscell.Appearance.BackColor = Color.Red;
                            result = false;
                        }
                        else
                        {
                            yscell.Value = dr["海关申报要素"].ToString();
                        }
                    }
                }

                var cell1 = row.Cells["第一法定单位"];
                var cell2 = row.Cells["第二法定单位"];

                // Uses the HS code as it now stands, including one just copied from the catalog.
                // The inner join on UNIT_1 means an unknown code, or a code without a first unit,
                // returns no row.
                DataTable dtUnit = DBNebula.GetDataTable(string.Format(
                   "select b.UNIT_NAME AS UNIT1 ,c.UNIT_NAME AS UNIT2 from hst.COMPLEX a "
                   + " INNER JOIN hst.UNIT b ON a.UNIT_1 =b.UNIT_CODE"
                   + " LEFT JOIN hst.UNIT c ON a.UNIT_2 =c.UNIT_CODE"
                   + " WHERE HSNO='{0}'",
                   hsCell.Text.Replace("'", "''")), 5);
                // When no row comes back, only the first unit cell is marked red, and the loop
                // moves to the next row.
                if (dtUnit == null || dtUnit.Rows.Count == 0)
                {
                    cell1.Appearance.BackColor = Color.Red;
                    result = false;
                    continue;
                }
                else
                {
                    var dr = dtUnit.Rows[0];
                    if (string.IsNullOrWhiteSpace(dr["UNIT1"].ToString()))
                    {
                        cell1.Appearance.BackColor = Color.Red;
                        result = false;
                    }
                    else
                    {
                        cell1.Value = dr["UNIT1"].ToString();
                    }
                    // A missing second unit comes back from the left join as DBNull, whose string
                    // form is empty, so cell2 keeps its prior value.
                    if (!string.IsNullOrWhiteSpace(dr["UNIT2"].ToString()))
                    {
                        cell2.Value = dr["UNIT2"].ToString();
                    }
                }


            }
            // result stays true only if nothing was marked. An empty grid also yields true, but
            // VerifyData rejects an empty grid before saving.
            return result;
        }

    }
}
