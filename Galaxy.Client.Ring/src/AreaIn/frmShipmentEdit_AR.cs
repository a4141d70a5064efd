/*
 * Shows one inbound shipment in a modal dialog and writes header changes back through stored
 * procedures. ShowForm stores the id in _id, and every later step reads that field. InitEvent then
 * adds the toolbar actions, InitForm prepares the editors, lookup lists and grid formatting, and
 * LoadData fills the header from neb.v_Shipment_AreaIn and the item grid from
 * neb.v_ShipmentDetail. The dialog opens only when loading succeeds. Save sends the header as XML
 * to neb.p_Shipment_UpdateHead, Audit calls neb.p_Shipment_Audit, and the two HSIQ actions pass
 * only the id to their procedures. Editing a line opens frmShipmentDetailEdit_AR and reloads
 * everything once that dialog returns OK.
 */
using Galaxy.Client.Environment.CommonForm;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.NebulaCommon.Enums;
using Galaxy.Client.NebulaCommon.FormBase;
using Galaxy.Client.Ring.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NebulaComboHelper = Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper;

namespace Galaxy.Client.Ring.AreaIn
{
    /// <summary>
    /// Edit dialog for one inbound (into the bonded zone) shipment. It shows the header fields and
    /// the item lines, saves header changes, audits the shipment, generates or withdraws the HSIQ
    /// form and exports the lines to Excel. ShowForm must be called with the shipment id as the
    /// first argument before the dialog is used.
    /// </summary>
    public class frmShipmentEdit_AR : frmBaseEdit
    {
        /// <summary>
        /// Builds the controls only. No buttons, lookup lists or data exist until ShowForm runs.
        /// </summary>
        public frmShipmentEdit_AR()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The result is OK only when SaveData or AuditShipment set DialogResult. Any other way of
        /// closing returns whatever DialogResult the form holds at that point.
        /// </summary>
        public override DialogResult ShowForm(params string[] args)
        {
            // args[0] must exist, otherwise this throws before anything is set up. An empty id
            // skips every edit button except Audit and skips all loading.
            _id = args[0];
            // InitEvent decides which buttons to add by reading _id, so _id has to be assigned
            // before this call.
            InitEvent();
            // InitForm also reads _id, to lock the agent editor, and it must fill the combo lists
            // before LoadData assigns values to them.
            InitForm();
            // When loading fails, LoadData has already shown the error. The dialog is then never
            // displayed and the caller gets Cancel.
            bool loadFailed = !LoadData();
            DialogResult result;
            if (loadFailed)
            {
                result = DialogResult.Cancel;
            }
            else
            {
                // ShowDialog blocks until a handler sets DialogResult or the user closes the form.
                result = ShowDialog();
            }
            return result;
        }

        public DialogResult ShowForm(Func<DataTable> func, params string[] args)
        {
            // This overload differs from ShowForm(params string[]) only in keeping func. The rest
            // of the startup order is the same: events, then form setup, then load.
            _func1 = func;
            _id = args[0];
            InitEvent();
            InitForm();
            bool loadFailed = !LoadData();
            DialogResult result;
            if (loadFailed)
            {
                result = DialogResult.Cancel;
            }
            else
            {
                result = ShowDialog();
            }
            return result;
        }

        /// <summary>
        /// Registers handlers only and touches no data, so it never fails because of a missing
        /// shipment.
        /// </summary>
        private void InitEvent()
        {
            // Save, the HSIQ buttons, the detail Edit and Export buttons and the grid double-click
            // all act on an existing shipment, so they are added only when an id is given. Audit
            // is added in every case.
            if (!string.IsNullOrEmpty(_id))
            {
                // SaveData catches its own errors, so a failed save keeps the dialog open with the
                // input kept.
                AddButton(App.LanguageText("保存", "Save"), delegate
                {
                    SaveData();
                });

                // The HSIQ handlers take no arguments and read _id directly, so they always act on
                // the shipment that ShowForm received.
                AddButton(App.LanguageText("创建关务建议书", "Generate HSIQ form"), new Action(CreateHSIQForm));
                AddButton(App.LanguageText("撤销创建关务建议书", "Undo generate HSIQ form"), new Action(CreateHSIQFormUndo));
                // tbrDetails is the toolbar above the grid on the detail tab. btnEditDetails is
                // the name given to the button there.
                tbrDetails.ExAddButton("btnEditDetails", App.LanguageText("编辑", "Edit"), delegate
                {
                    EditDetail();
                });

                tbrDetails.ExAddButton("btnExportDetails", App.LanguageText("导出到excel", "Export to excel"), delegate
                {
                    // The export takes whatever rows and columns the grid currently shows.
                    ultGridHelper.EXExportToExcel(ultGrid);
                });

                // A double-click takes the same path as the Edit button. Both rely on the row that
                // is active at that moment.
                ultGrid.DoubleClickRow += delegate (object e, DoubleClickRowEventArgs a)
                {
                    EditDetail();
                };
            }
            // With an empty id the shipment ID editor stays blank, and AuditShipment then only
            // closes the dialog with OK.
            AddButton(App.LanguageText("审核", "Audit"), delegate
            {
                AuditShipment();
            });
        }

        /// <summary>
        /// The form is not reloaded after the procedure runs, so the header keeps the values it
        /// showed before the call.
        /// </summary>
        private void CreateHSIQForm()
        {
            try
            {
                // The stored procedure decides whether the form can be created. Any failure it
                // raises reaches the user as the message text only, and the dialog stays open.
                DBNebula.ExecProc("neb.p_Shipment_CreateHSIQForm", new string[] { "@id" }, new string[] { _id });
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
                // This mirrors CreateHSIQForm and reports the procedure's failures the same way.
                DBNebula.ExecProc("neb.p_Shipment_CreateHSIQFormUndo", new string[] { "@id" }, new string[] { _id });
                App.ShowInfo(App.LanguageText("完成撤销创建关务建议书。", "Undid generate HSIQ form."));
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Sets up editors, lookup lists and grid formatting. It runs before LoadData, so every
        /// combo already has its list when values are assigned to it.
        /// </summary>
        private void InitForm()
        {
            //进出口标识
            NebulaComboHelper.EXHST_IEFlag(info进出口标识, IEFlagType.InArea, true);
            // The customer, agent and flag editors are read-only in every case, so this dialog
            // cannot move a shipment to another customer or agent.
            info进出口标识.ReadOnly = true;
            info客户.ReadOnly = true;
            info代理公司.ReadOnly = true;

            //包括口岸，贸易国地区，启运国地区，境内目的地
            NebulaComboHelper.EXHST_CUSTOMS_SUB(info口岸, true);
            // Trade country and departure country share one country lookup, so both offer the same
            // list.
            NebulaComboHelper.EXHST_COUNTRY(info贸易国地区, true);
            NebulaComboHelper.EXHST_COUNTRY(info启运国地区, true);
            NebulaComboHelper.EXHST_DISTRICT(info境内目的地, true);
            NebulaComboHelper.EXHST_TRANSF(info运输方式, true);
            NebulaComboHelper.EXHST_WRAP_TYPE(info包装种类, true);

            //包括  体积  ，  毛重  ，  净重  ，  件数  
            info件数.EXToInt(6);
            NebulaComboHelper.EXHST_TRANSAC(info成交方式, true);
            // Net weight, gross weight, volume and quantity all use the same (8, 4) arguments.
            info净重.EXToDouble(8, 4);
            info毛重.EXToDouble(8, 4);
            info体积.EXToDouble(8, 4);
            info箱数.EXToInt(6);
            info托盘数.EXToInt(6);
            info集装箱数.EXToInt(6);
            info数量.EXToDouble(8, 4);
            NebulaComboHelper.EXHST_CURRENCY(info货币, true);
            // The amount uses (8, 2), in step with the 2 decimals the grid shows for its 金额
            // column.
            info金额.EXToDouble(8, 2);
            NebulaComboHelper.EXHST_CURRENCY(infoDeclCurrency, true);
            // The four ETA/ATA/ETD/ATD editors are cleared before they switch to date-time mode,
            // so a dialog with no data shows them empty.
            ultDateHelper.EXSetValue(infoETA, null);
            ultDateHelper.EXSetValue(infoATA, null);
            ultDateHelper.EXSetValue(infoETD, null);
            ultDateHelper.EXSetValue(infoATD, null);
            //包括 ETA , ATA , ETD , ATD
            infoETA.EXToDateTime();
            infoATA.EXToDateTime();
            infoETD.EXToDateTime();
            infoATD.EXToDateTime();

            //明细货物信息格式化
            //单元格显示只读状态
            ultGridHelper.EXSetGridNormalStyle(ultGrid, true, false);

            // The argument is a list of column,decimals pairs: 数量 shows 4 decimals, 金额 2, 单价 4 and
            // 净重 6.
            ultGridHelper.EXSetColumnNumeric(ultGrid, "数量,4,金额,2,单价,4,净重,6");
            // The two date columns are also centered below, so their formatting and alignment
            // match.
            ultGridHelper.EXSetColumnDate(ultGrid, "有效期,发票日期");
            // Hidden columns stay in the bound table. EditDetail still reads 委托单明细ID from the
            // active row.
            ultGridHelper.EXSetColumnHidden(ultGrid, "委托单ID,委托单明细ID,产品ID,单价,原产地代码");

            // Summary rows total 数量, 金额 and 净重 across all lines shown in the grid.
            ultGridHelper.EXSetColumnSummary(ultGrid, true, "数量,金额,净重");
            ultGridHelper.EXSetColumnAligmentToCenter(ultGrid, "有效期,发票日期");
            // One unit lookup table feeds the three unit columns 自定义8, 自定义11 and 自定义6, so all
            // three show the same names for the same codes.
            var unitTable = DBNebula.GetDataTable(@"SELECT UNIT_NAME,UNIT_CODE FROM hst.UNIT ORDER BY DisplayOrder", 30);
            ultGridHelper.EXSetColumnValueList(ultGrid, "自定义8", unitTable);
            ultGridHelper.EXSetColumnValueList(ultGrid, "自定义11", unitTable);
            ultGridHelper.EXSetColumnValueList(ultGrid, "自定义6", unitTable);

            //判断新增或编辑进出口标识，如果编辑时，不可进行切换
            if (_id != "")
            {
                info进出口标识.ReadOnly = true;
                info代理公司.EXSetReadOnly();
            }
            // These four editors get date-time mode here and receive their values near the end of
            // LoadData.
            infoDeparturePickUpDT.EXToDateTime();
            infoNoticeReceiveDT.EXToDateTime();
            infoNoticeEffectiveDT.EXToDateTime();
            infoArriveWHDT.EXToDateTime();
        }

        //初始化货运公司下拉框数据和货物类型下拉框数据
        private void InitCustomerData(int customerID)
        {
            // customerID is an int taken from the loaded row, so only a number enters the SQL
            // text. The date bounds are formatted strings compared with 创建时间.
            string toDay = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The carrier window reaches two months back from now, despite the variable name. The
            // goods-type window reaches one year back. For example, a dialog opened now lists
            // carriers used since the same moment two months ago.
            string lastSixMonth = DateTime.Now.AddMonths(-2).ToString("yyyy-MM-dd HH:mm:ss");
            // EXFromSql uses 货运公司 as both value and display text, so the list holds distinct
            // carrier names.
            NebulaComboHelper.EXFromSql(infoCarrier, "select distinct 货运公司 " +
                                                        "from neb.v_Shipment_AreaIn " +
                                                        $"where 客户ID = {customerID} and 货运公司 is not null and " +
                                                        $"创建时间 <= '{toDay}' and 创建时间 >= '{lastSixMonth}'" +
                                                        "order by 货运公司", "货运公司", "货运公司", true);
            // The style is set after the list is filled. SaveData reads the carrier from Text, so
            // the text shown in the box is what gets saved.
            infoCarrier.DropDownStyle = DropDownStyle.Default;
            // The upper bound is taken again so the goods query uses its own current time.
            toDay = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The window reaches one year back. A dialog opened now lists goods types used since
            // the same moment a year earlier.
            string lastYear = DateTime.Now.AddYears(-1).ToString("yyyy-MM-dd HH:mm:ss");
            NebulaComboHelper.EXFromSql(infoGoodsCategory, "select distinct 货物类型 " +
                                                        "from neb.v_Shipment_AreaIn " +
                                                        $"where 客户ID = {customerID} and 货物类型 is not null and " +
                                                        $"创建时间 <= '{toDay}' and 创建时间 >= '{lastYear}'" +
                                                        "order by 货物类型", "货物类型", "货物类型", true);
            // As with the carrier, SaveData later reads the goods type from Text.
            infoGoodsCategory.DropDownStyle = DropDownStyle.Default;
        }

        //加载委托单数据
        private bool LoadData()
        {
            try
            {
                // When there is no id, the value stays 0 and InitCustomerData never runs, so the
                // carrier and goods lists stay empty.
                int l_customerid = 0;
                //判断是不是做编辑
                if (!string.IsNullOrWhiteSpace(_id))
                {
                    // A non-numeric id throws here. The catch shows the message and returns false,
                    // so ShowForm returns Cancel.
                    long shipmentId = long.Parse(_id);
                    //加载委托单数据
                    DataTable tableShipment = DBNebula.GetDataTable(string.Format(@"SELECT * FROM neb.v_Shipment_AreaIn WHERE 委托单ID = {0}", shipmentId));
                    // Exactly one header row is required. Zero rows or duplicate rows are both
                    // treated as a missing shipment.
                    if (tableShipment.Rows.Count != 1)
                    {
                        throw new Exception(App.LanguageText("委托单记录不存在!", "Shipment is not exsisted!"));
                    }
                    DataRow row = tableShipment.Rows[0];
                    // A null 客户ID turns into an empty string here, int.Parse throws, and the catch
                    // treats this as a failed load.
                    l_customerid = int.Parse(row["客户ID"].ToString());
                    // This must run before infoCarrier and infoGoodsCategory are set below, so
                    // their lists exist when the text is assigned.
                    InitCustomerData(l_customerid);
                    //头部信息
                    infoShipmentID.EXSetValue(_id, null);
                    // The flag is set before the port list is built, because that list depends on
                    // the flag's Value.
                    info进出口标识.EXSetValue(row, "进出口标识ID");
                    // The third argument names the id column. SaveData later reads that id from
                    // the editor's Tag.
                    info客户.EXSetValue(row, "客户名称", "客户ID");
                    info代理公司.EXSetValue(row, "代理公司", "代理公司ID");
                    // Passing null as the third argument fills the text and leaves no id beside
                    // it.
                    infoShipmentNo.EXSetValue(row, "委托单编号", null);
                    infoCustomerBussinessNo.EXSetValue(row, "客户业务编号", null);
                    //头.基本信息
                    info口岸.EXSetValue(row, "口岸代码");
                    info贸易国地区.EXSetValue(row, "贸易国地区代码");
                    info启运国地区.EXSetValue(row, "启运国地区代码");
                    // The port list depends on the customer and on the import/export flag. It has
                    // to be built after the flag is set at the line above it and before the port
                    // value is assigned.
                    NebulaComboHelper.EXHST_PORT(info装货港, l_customerid, Convert.ToInt32(info进出口标识.Value), true);
                    info装货港.EXSetValue(row, "装货港代码");
                    info境内目的地.EXSetValue(row, "境内目的地代码");
                    info运输方式.EXSetValue(row, "运输方式代码");
                    info运输工具名称.EXSetValue(row, "运输工具名称", null);
                    info总运单号.EXSetValue(row, "总运单号", null);
                    info分运单号.EXSetValue(row, "分运单号", null);
                    info成交方式.EXSetValue(row, "成交方式代码");
                    info包装种类.EXSetValue(row, "包装种类代码");
                    // The numeric editors receive raw column values. A DB null is left to the
                    // helper to handle.
                    info件数.EXSetValue(row, "件数");
                    info净重.EXSetValue(row, "净重");
                    info毛重.EXSetValue(row, "毛重");
                    info体积.EXSetValue(row, "体积");
                    info箱数.EXSetValue(row, "箱数");
                    info托盘数.EXSetValue(row, "托盘数");
                    info集装箱数.EXSetValue(row, "集装箱数");
                    info数量.EXSetValue(row, "数量");
                    // Currency is matched by display text rather than by code. SaveData likewise
                    // writes 申报货币 from Text.
                    info货币.EXSetDisplayText(row, "货币");
                    info金额.EXSetValue(row, "金额");
                    infoDeclCurrency.EXSetDisplayText(row, "申报货币");
                    // The four transport dates load here, after InitForm switched their editors to
                    // date-time mode.
                    infoETD.EXSetValue(row, "ETD");
                    infoATD.EXSetValue(row, "ATD");
                    infoETA.EXSetValue(row, "ETA");
                    infoATA.EXSetValue(row, "ATA");

                    // Remark and the six custom header fields are plain text editors, so none of
                    // them carries an id.
                    infoRemark.EXSetValue(row, "备注", null);
                    info自定义1.EXSetValue(row, "自定义1", null);
                    info自定义2.EXSetValue(row, "自定义2", null);
                    info自定义3.EXSetValue(row, "自定义3", null);
                    info自定义4.EXSetValue(row, "自定义4", null);
                    info自定义5.EXSetValue(row, "自定义5", null);
                    info自定义6.EXSetValue(row, "自定义6", null);
                    // The carrier is set by text rather than by list item, the same way SaveData
                    // reads it.
                    infoCarrier.EXSetText(row, "货运公司");
                    infoBLNo.EXSetValue(row, "海运提单号", null);
                    // These four dates are saved later under the same element names that are read
                    // here.
                    infoDeparturePickUpDT.EXSetValue(row, "装运提货时间");
                    infoNoticeReceiveDT.EXSetValue(row, "预报收到时间");
                    infoNoticeEffectiveDT.EXSetValue(row, "预报生效时间");
                    infoArriveWHDT.EXSetValue(row, "到达仓库时间");
                    // The goods type also goes in by text, so a value outside the one-year window
                    // can still be shown.
                    infoGoodsCategory.EXSetText(row, "货物类型");

                    //加载明细
                    ds.Tables["ShipmentDetail"].EXFill("neb.v_ShipmentDetail", "委托单ID=" + shipmentId, "序号", true);
                    // The status bar appears only for a loaded shipment, and it shows the creation
                    // and last update stamps.
                    statusBar.Visible = true;
                    // The user id is resolved to a name, and the timestamp is shown as stored.
                    infoStatus1.Text = string.Format(App.LanguageText("创建:", "Create:") + " {0} {1}", User.GetUserName(row["创建人"].ToString()), row.EXGetValue_DateTime("创建时间", false));
                    infoStatus2.Text = string.Format(App.LanguageText("更新:", "Update:") + " {0} {1}", User.GetUserName(row["最后更新人"].ToString()), row.EXGetValue_DateTime("最后更新时间", false));
                }
                // An empty id also returns true, so the dialog opens with no data loaded.
                return true;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
                return false;
            }
        }

        //保存委托单数据
        private void SaveData()
        {
            try
            {
                //判断权限
                User.HasPermission("", true);
                // Validation runs before any XML is built, so the first empty required field ends
                // the save with its message.
                VerifyData();
                // Each WriteElementString adds one element named by its first argument. Start and
                // Finish bracket the whole document.
                xmlHelper xw = new xmlHelper();
                xw.Start();
                // The customer and agent ids come from the Tag values that LoadData set next to
                // the display names.
                xw.WriteElementString("客户ID", info客户.Tag);
                xw.WriteElementString("委托单编号", infoShipmentNo.Text);
                xw.WriteElementString("客户业务编号", infoCustomerBussinessNo.Text);
                xw.WriteElementString("代理公司ID", info代理公司.Tag);
                // The agent name goes in from Value, next to the id from Tag written on the line
                // above.
                xw.WriteElementString("代理公司", info代理公司.Value);
                xw.WriteElementString("进出口标识ID", info进出口标识.Value);
                // Each lookup sends a pair: the code from Value and the display name from Text.
                xw.WriteElementString("进出口口岸代码", info口岸.Value);
                xw.WriteElementString("进出口口岸", info口岸.Text);
                xw.WriteElementString("运输方式代码", info运输方式.Value);
                xw.WriteElementString("运输方式", info运输方式.Text);
                xw.WriteElementString("运输工具名称", info运输工具名称.Value);
                xw.WriteElementString("总运单号", info总运单号.Value);
                xw.WriteElementString("分运单号", info分运单号.Value);
                xw.WriteElementString("成交方式代码", info成交方式.Value);
                xw.WriteElementString("成交方式", info成交方式.Text);
                xw.WriteElementString("包装种类代码", info包装种类.Value);
                xw.WriteElementString("包装种类", info包装种类.Text);
                // Numeric values go in as the editors hold them, with no rounding here.
                xw.WriteElementString("件数", info件数.Value);
                xw.WriteElementString("净重", info净重.Value);
                xw.WriteElementString("毛重", info毛重.Value);
                xw.WriteElementString("体积", info体积.Value);
                xw.WriteElementString("箱数", info箱数.Value);
                xw.WriteElementString("托盘数", info托盘数.Value);
                xw.WriteElementString("集装箱数", info集装箱数.Value);
                xw.WriteElementString("贸易国地区代码", info贸易国地区.Value);
                xw.WriteElementString("贸易国地区", info贸易国地区.Text);
                // Some element names differ from the columns LoadData reads. For example,
                // 启运运抵国地区代码 here matches 启运国地区代码 there.
                xw.WriteElementString("启运运抵国地区代码", info启运国地区.Value);
                xw.WriteElementString("启运运抵国地区", info启运国地区.Text);
                xw.WriteElementString("装货指运港代码", info装货港.Value);
                xw.WriteElementString("装货指运港", info装货港.Text);
                xw.WriteElementString("境内目的地货源地代码", info境内目的地.Value);
                xw.WriteElementString("境内目的地货源地", info境内目的地.Text);
                // The carrier is written from Text, so a name typed by the user and not in the
                // list is saved as typed.
                xw.WriteElementString("货运公司", infoCarrier.Text);
                xw.WriteElementString("备注", infoRemark.Value);
                xw.WriteElementString("自定义1", info自定义1.Value);
                xw.WriteElementString("自定义2", info自定义2.Value);
                xw.WriteElementString("自定义3", info自定义3.Value);
                xw.WriteElementString("自定义4", info自定义4.Value);
                xw.WriteElementString("自定义5", info自定义5.Value);
                xw.WriteElementString("自定义6", info自定义6.Value);
                xw.WriteElementString("ETD", infoETD.Value);
                xw.WriteElementString("ATD", infoATD.Value);
                xw.WriteElementString("ETA", infoETA.Value);
                xw.WriteElementString("ATA", infoATA.Value);
                // info货币, info金额 and info数量 are never written. The designer makes them read-only.
                xw.WriteElementString("申报货币", infoDeclCurrency.Text);
                xw.WriteElementString("海运提单号", infoBLNo.Value);
                xw.WriteElementString("装运提货时间", infoDeparturePickUpDT.Value);
                xw.WriteElementString("预报收到时间", infoNoticeReceiveDT.Value);
                xw.WriteElementString("预报生效时间", infoNoticeEffectiveDT.Value);
                xw.WriteElementString("到达仓库时间", infoArriveWHDT.Value);
                xw.WriteElementString("货物类型", infoGoodsCategory.Text);
                xw.Finish();
                // GetXml is called after Finish, so the string holds the complete document.
                string xmldata = xw.GetXml();
                // With no id nothing is written, yet DialogResult is still set to OK below.
                if (!string.IsNullOrWhiteSpace(_id))
                {
                    // The module argument is always the literal "ring", and the id is passed as
                    // the text received from ShowForm.
                    DBNebula.DB.ProcForNonQueryWithUserID("neb.p_Shipment_UpdateHead", new string[]
                    {
                        "@id",
                        "@module",
                        "@xmldata"
                    }, new string[]
                    {
                        _id,
                        "ring",
                        xmldata
                    });
                }
                // Setting DialogResult on a modal form closes it, and the caller receives OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Each check throws with a localized message when its field is empty. The first empty
        /// field stops validation. A shipment with no detail lines cannot be saved.
        /// </summary>
        private void VerifyData()
        {
            // Each check only reads its editor, so the order of these lines is the order in which
            // the user sees the messages.
            info进出口标识.EXCheckEmpty(App.LanguageText("请设置进出口标识", "IEFlag cannot empty."));
            // The extra false argument is passed only for the agent check. Its effect belongs to
            // EXCheckEmpty.
            info代理公司.EXCheckEmpty(App.LanguageText("请设置代理公司", "Agent cannot empty."), false);
            info口岸.EXCheckEmpty(App.LanguageText("请设置口岸", "CUSTOMS cannot empty."));
            info贸易国地区.EXCheckEmpty(App.LanguageText("请设置贸易国(地区)", "Trade country cannot empty."));
            info启运国地区.EXCheckEmpty(App.LanguageText("请设置启运国(地区)", "Country cannot empty."));
            info装货港.EXCheckEmpty(App.LanguageText("请设置装货港", "Port cannot empty."));
            info境内目的地.EXCheckEmpty(App.LanguageText("请设置境内目的地", "District cannot empty."));
            info运输方式.EXCheckEmpty(App.LanguageText("请设置运输方式", "TRAF cannot empty."));
            info成交方式.EXCheckEmpty(App.LanguageText("请设置成交方式", "Trans mode cannot empty."));
            //检验明细信息
            if (this.ultGrid.Rows.Count == 0)
            {
                throw new Exception(App.LanguageText("请先导入委托单明细信息", "Please import detail data first"));
            }
        }

        /// <summary>
        /// Does nothing when no shipment is loaded or no grid row is active.
        /// </summary>
        private void EditDetail()
        {
            // An empty id means nothing is loaded, so no detail line can be opened.
            bool noShipment = _id == "";
            if (!noShipment)
            {
                if (ultGrid.ActiveRow == null)
                {
                    return;
                }
                // The using block disposes the detail dialog once it has closed and the reload is
                // done.
                using (frmShipmentDetailEdit_AR detailForm = new frmShipmentDetailEdit_AR())
                {
                    // This reads the hidden id column, which keeps its value in the row even
                    // though it is not displayed.
                    string detailId = ultGrid.ActiveRow.Cells["委托单明细ID"].Text;
                    // Only OK from the detail dialog triggers a reload. Any other result leaves
                    // the grid as it was.
                    bool saved = detailForm.ShowForm(new string[]
                    {
                        detailId
                    }) == DialogResult.OK;
                    if (!saved)
                    {
                        return;
                    }
                    // After a detail save, the header and all lines are reloaded, because totals
                    // and the update stamp may have changed. LoadData's return value is ignored
                    // here.
                    LoadData();
                }
            }
        }

        /// <summary>
        /// Audit checks permission the same way SaveData does, but runs none of VerifyData's
        /// checks.
        /// </summary>
        private void AuditShipment()
        {
            try
            {
                User.HasPermission("", true);
                xmlHelper xw = new xmlHelper();
                xw.Start();
                // The shipment id comes from the editor that LoadData filled with _id, so both
                // values are the same id.
                xw.WriteElementString("shipmentid", infoShipmentID.Text);
                xw.Finish();
                string xmldata = xw.GetXml();
                // The XML and the @id parameter carry the same id.
                if (_id != "")
                {
                    DBNebula.DB.ProcForNonQueryWithUserID("neb.p_Shipment_Audit", new string[]
                    {
                        "@id",
                        "@module",
                        "@xmldata"
                    }, new string[]
                    {
                        _id,
                        "ring",
                        xmldata
                    });
                }
                // As in SaveData, a successful call closes the dialog with OK, and so does an
                // empty id.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// components is the designer container. Its contents are disposed only when it is not
        /// null, and the base form is disposed after it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the header panel at the top, and a tab control with a header tab and a
        /// detail tab. The grid is bound to the ShipmentDetail table of ds, which has 38 columns.
        /// Grid columns 自定义1 to 自定义16 carry Chinese captions.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ShipmentDetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托单明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单价");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序列号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("批号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商批号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("净重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("采购订单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发运单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义8");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义9");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义13");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义14");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义15");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义16");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义17");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义18");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义19");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label45 = new System.Windows.Forms.Label();
            this.infoGoodsCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.infoArriveWHDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoNoticeEffectiveDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoNoticeReceiveDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoDeparturePickUpDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label39 = new System.Windows.Forms.Label();
            this.infoCarrier = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoBLNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label40 = new System.Windows.Forms.Label();
            this.info自定义2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.info自定义3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.info自定义1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.info自定义6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label32 = new Infragistics.Win.Misc.UltraLabel();
            this.info自定义5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label33 = new Infragistics.Win.Misc.UltraLabel();
            this.info自定义4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label34 = new Infragistics.Win.Misc.UltraLabel();
            this.label35 = new Infragistics.Win.Misc.UltraLabel();
            this.label36 = new Infragistics.Win.Misc.UltraLabel();
            this.label37 = new Infragistics.Win.Misc.UltraLabel();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label29 = new System.Windows.Forms.Label();
            this.info金额 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.info数量 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.info集装箱数 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.info托盘数 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.info箱数 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.info体积 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.info毛重 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.info净重 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.info件数 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label28 = new System.Windows.Forms.Label();
            this.infoATA = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label27 = new System.Windows.Forms.Label();
            this.infoETA = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label26 = new System.Windows.Forms.Label();
            this.infoATD = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label25 = new System.Windows.Forms.Label();
            this.infoETD = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.infoDeclCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.info货币 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.info包装种类 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label22 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.info成交方式 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.info境内目的地 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.info装货港 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.info启运国地区 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.info贸易国地区 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.info分运单号 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.info总运单号 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.info运输工具名称 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.info运输方式 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.info口岸 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tbrDetails = new System.Windows.Forms.ToolStrip();
            this.panel2 = new System.Windows.Forms.Panel();
            this.infoCustomerBussinessNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label31 = new System.Windows.Forms.Label();
            this.infoShipmentNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label38 = new System.Windows.Forms.Label();
            this.info客户 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label30 = new System.Windows.Forms.Label();
            this.infoShipmentID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.info进出口标识 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.info代理公司 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoGoodsCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoArriveWHDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNoticeEffectiveDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNoticeReceiveDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeparturePickUpDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBLNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info金额)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info数量)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info集装箱数)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info托盘数)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info箱数)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info体积)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info毛重)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info净重)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info件数)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoATA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoETA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoATD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoETD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeclCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info货币)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info包装种类)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info成交方式)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info境内目的地)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info装货港)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info启运国地区)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info贸易国地区)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info分运单号)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info总运单号)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info运输工具名称)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info运输方式)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info口岸)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerBussinessNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info客户)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info进出口标识)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info代理公司)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(992, 608);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(0, 72);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(988, 506);
            this.tabControl1.TabIndex = 72;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label45);
            this.tabPage1.Controls.Add(this.infoGoodsCategory);
            this.tabPage1.Controls.Add(this.label41);
            this.tabPage1.Controls.Add(this.label42);
            this.tabPage1.Controls.Add(this.label43);
            this.tabPage1.Controls.Add(this.label44);
            this.tabPage1.Controls.Add(this.infoArriveWHDT);
            this.tabPage1.Controls.Add(this.infoNoticeEffectiveDT);
            this.tabPage1.Controls.Add(this.infoNoticeReceiveDT);
            this.tabPage1.Controls.Add(this.infoDeparturePickUpDT);
            this.tabPage1.Controls.Add(this.label39);
            this.tabPage1.Controls.Add(this.infoCarrier);
            this.tabPage1.Controls.Add(this.infoBLNo);
            this.tabPage1.Controls.Add(this.label40);
            this.tabPage1.Controls.Add(this.info自定义2);
            this.tabPage1.Controls.Add(this.info自定义3);
            this.tabPage1.Controls.Add(this.info自定义1);
            this.tabPage1.Controls.Add(this.info自定义6);
            this.tabPage1.Controls.Add(this.label32);
            this.tabPage1.Controls.Add(this.info自定义5);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.info自定义4);
            this.tabPage1.Controls.Add(this.label34);
            this.tabPage1.Controls.Add(this.label35);
            this.tabPage1.Controls.Add(this.label36);
            this.tabPage1.Controls.Add(this.label37);
            this.tabPage1.Controls.Add(this.infoRemark);
            this.tabPage1.Controls.Add(this.label29);
            this.tabPage1.Controls.Add(this.info金额);
            this.tabPage1.Controls.Add(this.info数量);
            this.tabPage1.Controls.Add(this.info集装箱数);
            this.tabPage1.Controls.Add(this.info托盘数);
            this.tabPage1.Controls.Add(this.info箱数);
            this.tabPage1.Controls.Add(this.info体积);
            this.tabPage1.Controls.Add(this.info毛重);
            this.tabPage1.Controls.Add(this.info净重);
            this.tabPage1.Controls.Add(this.info件数);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.infoATA);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.infoETA);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.infoATD);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.infoETD);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.infoDeclCurrency);
            this.tabPage1.Controls.Add(this.info货币);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.info包装种类);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.info成交方式);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.info境内目的地);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.info装货港);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.info启运国地区);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.info贸易国地区);
            this.tabPage1.Controls.Add(this.info分运单号);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.info总运单号);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.info运输工具名称);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.info运输方式);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.info口岸);
            this.tabPage1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(980, 480);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "Shipment-Head";
            this.tabPage1.Text = "委托单头信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(1, 175);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(88, 20);
            this.label45.TabIndex = 611;
            this.label45.Tag = "Carrier";
            this.label45.Text = "货物类型";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoGoodsCategory
            // 
            this.infoGoodsCategory.Location = new System.Drawing.Point(91, 175);
            this.infoGoodsCategory.Name = "infoGoodsCategory";
            this.infoGoodsCategory.Size = new System.Drawing.Size(144, 22);
            this.infoGoodsCategory.TabIndex = 610;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(718, 149);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(85, 20);
            this.label41.TabIndex = 606;
            this.label41.Tag = "ArriveWHDT";
            this.label41.Text = "到达仓库时间";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(481, 149);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(85, 20);
            this.label42.TabIndex = 607;
            this.label42.Tag = "NoticeEffectiveDT";
            this.label42.Text = "预报生效时间";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(240, 149);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(85, 20);
            this.label43.TabIndex = 608;
            this.label43.Tag = "NoticeReceiveDT";
            this.label43.Text = "预报收到时间";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(3, 149);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(85, 20);
            this.label44.TabIndex = 609;
            this.label44.Tag = "DeparturePickUpDT";
            this.label44.Text = "装运提货时间";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoArriveWHDT
            // 
            this.infoArriveWHDT.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoArriveWHDT.Location = new System.Drawing.Point(806, 149);
            this.infoArriveWHDT.Name = "infoArriveWHDT";
            this.infoArriveWHDT.Size = new System.Drawing.Size(144, 22);
            this.infoArriveWHDT.TabIndex = 602;
            // 
            // infoNoticeEffectiveDT
            // 
            this.infoNoticeEffectiveDT.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoNoticeEffectiveDT.Location = new System.Drawing.Point(569, 149);
            this.infoNoticeEffectiveDT.Name = "infoNoticeEffectiveDT";
            this.infoNoticeEffectiveDT.Size = new System.Drawing.Size(144, 22);
            this.infoNoticeEffectiveDT.TabIndex = 603;
            // 
            // infoNoticeReceiveDT
            // 
            this.infoNoticeReceiveDT.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoNoticeReceiveDT.Location = new System.Drawing.Point(328, 149);
            this.infoNoticeReceiveDT.Name = "infoNoticeReceiveDT";
            this.infoNoticeReceiveDT.Size = new System.Drawing.Size(147, 22);
            this.infoNoticeReceiveDT.TabIndex = 604;
            // 
            // infoDeparturePickUpDT
            // 
            this.infoDeparturePickUpDT.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoDeparturePickUpDT.Location = new System.Drawing.Point(91, 149);
            this.infoDeparturePickUpDT.Name = "infoDeparturePickUpDT";
            this.infoDeparturePickUpDT.Size = new System.Drawing.Size(144, 22);
            this.infoDeparturePickUpDT.TabIndex = 605;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(479, 121);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(88, 20);
            this.label39.TabIndex = 601;
            this.label39.Tag = "Carrier";
            this.label39.Text = "货运公司";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCarrier
            // 
            this.infoCarrier.Location = new System.Drawing.Point(569, 121);
            this.infoCarrier.Name = "infoCarrier";
            this.infoCarrier.Size = new System.Drawing.Size(144, 22);
            this.infoCarrier.TabIndex = 600;
            // 
            // infoBLNo
            // 
            this.infoBLNo.Location = new System.Drawing.Point(806, 121);
            this.infoBLNo.Name = "infoBLNo";
            this.infoBLNo.Size = new System.Drawing.Size(144, 22);
            this.infoBLNo.TabIndex = 599;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(719, 121);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(85, 20);
            this.label40.TabIndex = 598;
            this.label40.Tag = "BLNo";
            this.label40.Text = "海运提单号";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info自定义2
            // 
            this.info自定义2.Location = new System.Drawing.Point(569, 388);
            this.info自定义2.Name = "info自定义2";
            this.info自定义2.Size = new System.Drawing.Size(381, 22);
            this.info自定义2.TabIndex = 593;
            // 
            // info自定义3
            // 
            this.info自定义3.Location = new System.Drawing.Point(91, 417);
            this.info自定义3.Name = "info自定义3";
            this.info自定义3.Size = new System.Drawing.Size(384, 22);
            this.info自定义3.TabIndex = 592;
            // 
            // info自定义1
            // 
            this.info自定义1.Location = new System.Drawing.Point(91, 388);
            this.info自定义1.Name = "info自定义1";
            this.info自定义1.Size = new System.Drawing.Size(384, 22);
            this.info自定义1.TabIndex = 591;
            // 
            // info自定义6
            // 
            this.info自定义6.Location = new System.Drawing.Point(569, 446);
            this.info自定义6.Name = "info自定义6";
            this.info自定义6.Size = new System.Drawing.Size(381, 22);
            this.info自定义6.TabIndex = 589;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(511, 447);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(52, 18);
            this.label32.TabIndex = 590;
            this.label32.Tag = "CusDef6";
            this.label32.Text = "自定义6";
            // 
            // info自定义5
            // 
            this.info自定义5.Location = new System.Drawing.Point(91, 446);
            this.info自定义5.Name = "info自定义5";
            this.info自定义5.Size = new System.Drawing.Size(384, 22);
            this.info自定义5.TabIndex = 587;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(32, 447);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 18);
            this.label33.TabIndex = 588;
            this.label33.Tag = "CusDef5";
            this.label33.Text = "自定义5";
            // 
            // info自定义4
            // 
            this.info自定义4.Location = new System.Drawing.Point(569, 417);
            this.info自定义4.Name = "info自定义4";
            this.info自定义4.Size = new System.Drawing.Size(381, 22);
            this.info自定义4.TabIndex = 585;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(511, 419);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(52, 18);
            this.label34.TabIndex = 586;
            this.label34.Tag = "CusDef4";
            this.label34.Text = "自定义4";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(32, 419);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 18);
            this.label35.TabIndex = 584;
            this.label35.Tag = "CusDef3";
            this.label35.Text = "自定义3";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(511, 392);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(52, 18);
            this.label36.TabIndex = 583;
            this.label36.Tag = "CusDef2";
            this.label36.Text = "自定义2";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(32, 390);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 18);
            this.label37.TabIndex = 582;
            this.label37.Tag = "CusDef1";
            this.label37.Text = "自定义1";
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(91, 319);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(859, 63);
            this.infoRemark.TabIndex = 123;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(3, 319);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(85, 20);
            this.label29.TabIndex = 122;
            this.label29.Tag = "Remark";
            this.label29.Text = "备注";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info金额
            // 
            this.info金额.Location = new System.Drawing.Point(331, 260);
            this.info金额.Name = "info金额";
            this.info金额.ReadOnly = true;
            this.info金额.Size = new System.Drawing.Size(144, 22);
            this.info金额.TabIndex = 121;
            // 
            // info数量
            // 
            this.info数量.Location = new System.Drawing.Point(91, 261);
            this.info数量.Name = "info数量";
            this.info数量.ReadOnly = true;
            this.info数量.Size = new System.Drawing.Size(144, 22);
            this.info数量.TabIndex = 120;
            // 
            // info集装箱数
            // 
            this.info集装箱数.Location = new System.Drawing.Point(569, 232);
            this.info集装箱数.Name = "info集装箱数";
            this.info集装箱数.Size = new System.Drawing.Size(144, 22);
            this.info集装箱数.TabIndex = 119;
            // 
            // info托盘数
            // 
            this.info托盘数.Location = new System.Drawing.Point(331, 232);
            this.info托盘数.Name = "info托盘数";
            this.info托盘数.Size = new System.Drawing.Size(144, 22);
            this.info托盘数.TabIndex = 118;
            // 
            // info箱数
            // 
            this.info箱数.Location = new System.Drawing.Point(91, 232);
            this.info箱数.Name = "info箱数";
            this.info箱数.Size = new System.Drawing.Size(144, 22);
            this.info箱数.TabIndex = 117;
            // 
            // info体积
            // 
            this.info体积.Location = new System.Drawing.Point(569, 203);
            this.info体积.Name = "info体积";
            this.info体积.Size = new System.Drawing.Size(144, 22);
            this.info体积.TabIndex = 116;
            // 
            // info毛重
            // 
            this.info毛重.Location = new System.Drawing.Point(91, 203);
            this.info毛重.Name = "info毛重";
            this.info毛重.Size = new System.Drawing.Size(144, 22);
            this.info毛重.TabIndex = 115;
            // 
            // info净重
            // 
            this.info净重.Location = new System.Drawing.Point(331, 203);
            this.info净重.Name = "info净重";
            this.info净重.Size = new System.Drawing.Size(144, 22);
            this.info净重.TabIndex = 114;
            // 
            // info件数
            // 
            this.info件数.Location = new System.Drawing.Point(331, 121);
            this.info件数.Name = "info件数";
            this.info件数.Size = new System.Drawing.Size(144, 22);
            this.info件数.TabIndex = 113;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(716, 290);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(88, 20);
            this.label28.TabIndex = 112;
            this.label28.Tag = "ATA";
            this.label28.Text = "ATA";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoATA
            // 
            this.infoATA.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoATA.Location = new System.Drawing.Point(806, 290);
            this.infoATA.Name = "infoATA";
            this.infoATA.Size = new System.Drawing.Size(144, 22);
            this.infoATA.TabIndex = 111;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(479, 290);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(88, 20);
            this.label27.TabIndex = 110;
            this.label27.Tag = "ETA";
            this.label27.Text = "ETA";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoETA
            // 
            this.infoETA.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoETA.Location = new System.Drawing.Point(569, 290);
            this.infoETA.Name = "infoETA";
            this.infoETA.Size = new System.Drawing.Size(144, 22);
            this.infoETA.TabIndex = 109;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(241, 290);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(88, 20);
            this.label26.TabIndex = 108;
            this.label26.Tag = "ATD";
            this.label26.Text = "ATD";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoATD
            // 
            this.infoATD.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoATD.Location = new System.Drawing.Point(331, 290);
            this.infoATD.Name = "infoATD";
            this.infoATD.Size = new System.Drawing.Size(144, 22);
            this.infoATD.TabIndex = 107;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(3, 290);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(85, 20);
            this.label25.TabIndex = 106;
            this.label25.Tag = "ETD";
            this.label25.Text = "ETD";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoETD
            // 
            this.infoETD.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoETD.Location = new System.Drawing.Point(91, 290);
            this.infoETD.Name = "infoETD";
            this.infoETD.Size = new System.Drawing.Size(144, 22);
            this.infoETD.TabIndex = 105;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(241, 260);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(88, 20);
            this.label24.TabIndex = 104;
            this.label24.Tag = "Amt";
            this.label24.Text = "金额";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(3, 261);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(85, 20);
            this.label23.TabIndex = 103;
            this.label23.Tag = "Qty";
            this.label23.Text = "数量";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoDeclCurrency
            // 
            this.infoDeclCurrency.Location = new System.Drawing.Point(806, 260);
            this.infoDeclCurrency.Name = "infoDeclCurrency";
            this.infoDeclCurrency.Size = new System.Drawing.Size(144, 22);
            this.infoDeclCurrency.TabIndex = 101;
            // 
            // info货币
            // 
            this.info货币.Location = new System.Drawing.Point(477, 260);
            this.info货币.Name = "info货币";
            this.info货币.ReadOnly = true;
            this.info货币.Size = new System.Drawing.Size(94, 22);
            this.info货币.TabIndex = 101;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(479, 232);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(88, 20);
            this.label21.TabIndex = 100;
            this.label21.Tag = "Containers";
            this.label21.Text = "集装箱数";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(241, 232);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(88, 20);
            this.label20.TabIndex = 99;
            this.label20.Tag = "Pallets";
            this.label20.Text = "托盘数";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(3, 232);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(85, 20);
            this.label19.TabIndex = 98;
            this.label19.Tag = "Cartons";
            this.label19.Text = "箱数";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(479, 203);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(88, 20);
            this.label18.TabIndex = 97;
            this.label18.Tag = "Cube(m^3)";
            this.label18.Text = "体积(立方米)";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(3, 203);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(85, 20);
            this.label17.TabIndex = 96;
            this.label17.Tag = "GrossWT(KG)";
            this.label17.Text = "毛重(KG)";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(241, 203);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(88, 20);
            this.label16.TabIndex = 95;
            this.label16.Tag = "NetWT(KG)";
            this.label16.Text = "净重(KG)";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(241, 121);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(88, 20);
            this.label15.TabIndex = 94;
            this.label15.Tag = "PackCount";
            this.label15.Text = "件数";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(3, 121);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(85, 20);
            this.label14.TabIndex = 93;
            this.label14.Tag = "Wrap";
            this.label14.Text = "包装种类";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info包装种类
            // 
            this.info包装种类.Location = new System.Drawing.Point(91, 121);
            this.info包装种类.Name = "info包装种类";
            this.info包装种类.Size = new System.Drawing.Size(144, 22);
            this.info包装种类.TabIndex = 92;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(747, 260);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(57, 20);
            this.label22.TabIndex = 91;
            this.label22.Tag = "DeclCURR";
            this.label22.Text = "申报货币";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Brown;
            this.label13.Location = new System.Drawing.Point(479, 92);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 20);
            this.label13.TabIndex = 91;
            this.label13.Tag = "TransSpec";
            this.label13.Text = "成交方式";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info成交方式
            // 
            this.info成交方式.Location = new System.Drawing.Point(569, 92);
            this.info成交方式.Name = "info成交方式";
            this.info成交方式.Size = new System.Drawing.Size(144, 22);
            this.info成交方式.TabIndex = 90;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Brown;
            this.label12.Location = new System.Drawing.Point(3, 63);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 20);
            this.label12.TabIndex = 89;
            this.label12.Tag = "District";
            this.label12.Text = "境内目的地";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info境内目的地
            // 
            this.info境内目的地.Location = new System.Drawing.Point(91, 63);
            this.info境内目的地.Name = "info境内目的地";
            this.info境内目的地.Size = new System.Drawing.Size(144, 22);
            this.info境内目的地.TabIndex = 88;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.Brown;
            this.label11.Location = new System.Drawing.Point(716, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 20);
            this.label11.TabIndex = 87;
            this.label11.Tag = "Port";
            this.label11.Text = "装货港";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info装货港
            // 
            this.info装货港.Location = new System.Drawing.Point(806, 34);
            this.info装货港.Name = "info装货港";
            this.info装货港.Size = new System.Drawing.Size(144, 22);
            this.info装货港.TabIndex = 86;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Brown;
            this.label10.Location = new System.Drawing.Point(479, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 20);
            this.label10.TabIndex = 85;
            this.label10.Tag = "Country";
            this.label10.Text = "启运国(地区)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info启运国地区
            // 
            this.info启运国地区.Location = new System.Drawing.Point(569, 34);
            this.info启运国地区.Name = "info启运国地区";
            this.info启运国地区.Size = new System.Drawing.Size(144, 22);
            this.info启运国地区.TabIndex = 84;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Brown;
            this.label9.Location = new System.Drawing.Point(241, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 20);
            this.label9.TabIndex = 83;
            this.label9.Tag = "TradeCountry";
            this.label9.Text = "贸易国(地区)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info贸易国地区
            // 
            this.info贸易国地区.Location = new System.Drawing.Point(331, 34);
            this.info贸易国地区.Name = "info贸易国地区";
            this.info贸易国地区.Size = new System.Drawing.Size(144, 22);
            this.info贸易国地区.TabIndex = 82;
            // 
            // info分运单号
            // 
            this.info分运单号.Location = new System.Drawing.Point(331, 92);
            this.info分运单号.Name = "info分运单号";
            this.info分运单号.Size = new System.Drawing.Size(144, 22);
            this.info分运单号.TabIndex = 81;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(241, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 20);
            this.label8.TabIndex = 80;
            this.label8.Tag = "HAWB";
            this.label8.Text = "分运单号";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info总运单号
            // 
            this.info总运单号.Location = new System.Drawing.Point(91, 92);
            this.info总运单号.Name = "info总运单号";
            this.info总运单号.Size = new System.Drawing.Size(144, 22);
            this.info总运单号.TabIndex = 79;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 20);
            this.label7.TabIndex = 78;
            this.label7.Tag = "MAWB";
            this.label7.Text = "总运单号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info运输工具名称
            // 
            this.info运输工具名称.Location = new System.Drawing.Point(569, 63);
            this.info运输工具名称.Name = "info运输工具名称";
            this.info运输工具名称.Size = new System.Drawing.Size(144, 22);
            this.info运输工具名称.TabIndex = 77;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(479, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 20);
            this.label6.TabIndex = 76;
            this.label6.Tag = "Voyage";
            this.label6.Text = "运输工具名称";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Brown;
            this.label5.Location = new System.Drawing.Point(241, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 20);
            this.label5.TabIndex = 75;
            this.label5.Tag = "TRAF";
            this.label5.Text = "运输方式";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info运输方式
            // 
            this.info运输方式.Location = new System.Drawing.Point(331, 63);
            this.info运输方式.Name = "info运输方式";
            this.info运输方式.Size = new System.Drawing.Size(144, 22);
            this.info运输方式.TabIndex = 74;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Brown;
            this.label4.Location = new System.Drawing.Point(3, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 20);
            this.label4.TabIndex = 73;
            this.label4.Tag = "CUSTOMS";
            this.label4.Text = "口岸";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info口岸
            // 
            this.info口岸.Location = new System.Drawing.Point(91, 34);
            this.info口岸.Name = "info口岸";
            this.info口岸.Size = new System.Drawing.Size(144, 22);
            this.info口岸.TabIndex = 72;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ultGrid);
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(980, 480);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "Shipment-Detail";
            this.tabPage2.Text = "委托单明细信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tbrDetails);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(974, 26);
            this.panel3.TabIndex = 1;
            // 
            // tbrDetails
            // 
            this.tbrDetails.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tbrDetails.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbrDetails.Location = new System.Drawing.Point(0, 0);
            this.tbrDetails.Name = "tbrDetails";
            this.tbrDetails.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tbrDetails.Size = new System.Drawing.Size(974, 25);
            this.tbrDetails.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.infoCustomerBussinessNo);
            this.panel2.Controls.Add(this.label31);
            this.panel2.Controls.Add(this.infoShipmentNo);
            this.panel2.Controls.Add(this.label38);
            this.panel2.Controls.Add(this.info客户);
            this.panel2.Controls.Add(this.label30);
            this.panel2.Controls.Add(this.infoShipmentID);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.info进出口标识);
            this.panel2.Controls.Add(this.info代理公司);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(988, 72);
            this.panel2.TabIndex = 73;
            // 
            // infoCustomerBussinessNo
            // 
            this.infoCustomerBussinessNo.Location = new System.Drawing.Point(800, 11);
            this.infoCustomerBussinessNo.Name = "infoCustomerBussinessNo";
            this.infoCustomerBussinessNo.Size = new System.Drawing.Size(154, 22);
            this.infoCustomerBussinessNo.TabIndex = 79;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(720, 11);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(80, 20);
            this.label31.TabIndex = 78;
            this.label31.Text = "客户业务编号";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoShipmentNo
            // 
            this.infoShipmentNo.Location = new System.Drawing.Point(573, 10);
            this.infoShipmentNo.Name = "infoShipmentNo";
            this.infoShipmentNo.Size = new System.Drawing.Size(130, 22);
            this.infoShipmentNo.TabIndex = 77;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(492, 10);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(80, 20);
            this.label38.TabIndex = 76;
            this.label38.Text = "委托单编号";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info客户
            // 
            this.info客户.Location = new System.Drawing.Point(95, 40);
            this.info客户.Name = "info客户";
            this.info客户.Size = new System.Drawing.Size(384, 22);
            this.info客户.TabIndex = 75;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(7, 40);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(85, 20);
            this.label30.TabIndex = 74;
            this.label30.Tag = "Customer";
            this.label30.Text = "客户名称";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoShipmentID
            // 
            this.infoShipmentID.Location = new System.Drawing.Point(95, 12);
            this.infoShipmentID.Name = "infoShipmentID";
            this.infoShipmentID.ReadOnly = true;
            this.infoShipmentID.Size = new System.Drawing.Size(145, 22);
            this.infoShipmentID.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(14, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.TabIndex = 5;
            this.label1.Tag = "ShipmentID";
            this.label1.Text = "委托单ID";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Brown;
            this.label2.Location = new System.Drawing.Point(247, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 20);
            this.label2.TabIndex = 8;
            this.label2.Tag = "IEFlag";
            this.label2.Text = "进出口标识";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info进出口标识
            // 
            this.info进出口标识.Location = new System.Drawing.Point(335, 12);
            this.info进出口标识.Name = "info进出口标识";
            this.info进出口标识.Size = new System.Drawing.Size(144, 22);
            this.info进出口标识.TabIndex = 7;
            // 
            // info代理公司
            // 
            this.info代理公司.Location = new System.Drawing.Point(573, 40);
            this.info代理公司.Name = "info代理公司";
            this.info代理公司.Size = new System.Drawing.Size(381, 22);
            this.info代理公司.TabIndex = 71;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Brown;
            this.label3.Location = new System.Drawing.Point(485, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 20);
            this.label3.TabIndex = 70;
            this.label3.Tag = "Agent";
            this.label3.Text = "代理公司";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn5,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn13,
            this.dataColumn12,
            this.dataColumn20,
            this.dataColumn29,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn14,
            this.dataColumn21,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn37,
            this.dataColumn30,
            this.dataColumn6,
            this.dataColumn8,
            this.dataColumn33,
            this.dataColumn9,
            this.dataColumn35,
            this.dataColumn4,
            this.dataColumn7,
            this.dataColumn15,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn28,
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn34,
            this.dataColumn36,
            this.dataColumn38});
            this.dataTable1.TableName = "ShipmentDetail";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "委托单ID";
            this.dataColumn1.DataType = typeof(long);
            this.dataColumn1.Prefix = "ShipmentID";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "委托单明细ID";
            this.dataColumn2.DataType = typeof(long);
            this.dataColumn2.Prefix = "ShipmentDetailID";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "序号";
            this.dataColumn3.DataType = typeof(int);
            this.dataColumn3.Prefix = "SerialNo";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "产品ID";
            this.dataColumn5.DataType = typeof(long);
            this.dataColumn5.Prefix = "ProductID";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "数量";
            this.dataColumn10.DataType = typeof(double);
            this.dataColumn10.Prefix = "Qty";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "货币";
            this.dataColumn11.Prefix = "CURR";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "金额";
            this.dataColumn13.DataType = typeof(double);
            this.dataColumn13.Prefix = "Amt";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "单价";
            this.dataColumn12.DataType = typeof(double);
            this.dataColumn12.Prefix = "UnitPrice";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "原产地代码";
            this.dataColumn20.Prefix = "CountryCode";
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "序列号";
            this.dataColumn29.Prefix = "SerialNumber";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "批号";
            this.dataColumn16.Prefix = "LotNumber";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "供应商批号";
            this.dataColumn17.Prefix = "BatchNumber";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "净重";
            this.dataColumn14.DataType = typeof(double);
            this.dataColumn14.Prefix = "NetWT";
            // 
            // dataColumn21
            // 
            this.dataColumn21.Caption = "订单号";
            this.dataColumn21.ColumnName = "采购订单号";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "发票号";
            this.dataColumn26.Prefix = "InvoiceNo";
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "发票日期";
            this.dataColumn27.DataType = typeof(System.DateTime);
            this.dataColumn27.Prefix = "InvoiceDT";
            // 
            // dataColumn37
            // 
            this.dataColumn37.Caption = "提运单号";
            this.dataColumn37.ColumnName = "发运单号";
            // 
            // dataColumn30
            // 
            this.dataColumn30.Caption = "清单编号";
            this.dataColumn30.ColumnName = "自定义1";
            this.dataColumn30.Prefix = "CusDef1";
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "HS编码";
            this.dataColumn6.ColumnName = "自定义2";
            this.dataColumn6.Prefix = "HSNo";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "中文品名";
            this.dataColumn8.ColumnName = "自定义3";
            this.dataColumn8.Prefix = "DescriptionCH";
            // 
            // dataColumn33
            // 
            this.dataColumn33.Caption = "规格型号";
            this.dataColumn33.ColumnName = "自定义4";
            this.dataColumn33.Prefix = "CusDef4";
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "英文品名";
            this.dataColumn9.ColumnName = "自定义5";
            this.dataColumn9.Prefix = "DescriptionEN";
            // 
            // dataColumn35
            // 
            this.dataColumn35.Caption = "申报计量单位";
            this.dataColumn35.ColumnName = "自定义6";
            this.dataColumn35.Prefix = "CusDef6";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "第一法定数量";
            this.dataColumn4.ColumnName = "自定义7";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "第一法定单位";
            this.dataColumn7.ColumnName = "自定义8";
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "第一比例因子";
            this.dataColumn15.ColumnName = "自定义9";
            // 
            // dataColumn18
            // 
            this.dataColumn18.Caption = "第二法定数量";
            this.dataColumn18.ColumnName = "自定义10";
            // 
            // dataColumn19
            // 
            this.dataColumn19.Caption = "第二法定单位";
            this.dataColumn19.ColumnName = "自定义11";
            // 
            // dataColumn22
            // 
            this.dataColumn22.Caption = "第二比例因子";
            this.dataColumn22.ColumnName = "自定义12";
            // 
            // dataColumn23
            // 
            this.dataColumn23.Caption = "用途";
            this.dataColumn23.ColumnName = "自定义13";
            // 
            // dataColumn24
            // 
            this.dataColumn24.Caption = "征免方式";
            this.dataColumn24.ColumnName = "自定义14";
            // 
            // dataColumn25
            // 
            this.dataColumn25.Caption = "对应报关单序号";
            this.dataColumn25.ColumnName = "自定义15";
            // 
            // dataColumn28
            // 
            this.dataColumn28.Caption = "拆并发票序号";
            this.dataColumn28.ColumnName = "自定义16";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "自定义17";
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "自定义18";
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "自定义19";
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "自定义20";
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "原产地";
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "ShipmentDetail";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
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
            ultraGridColumn38});
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn6.Header.VisiblePosition = 9;
            ultraGridColumn7.Header.VisiblePosition = 10;
            ultraGridColumn8.Header.VisiblePosition = 11;
            ultraGridColumn9.Header.VisiblePosition = 19;
            ultraGridColumn10.Header.VisiblePosition = 22;
            ultraGridColumn11.Header.VisiblePosition = 23;
            ultraGridColumn12.Header.VisiblePosition = 24;
            ultraGridColumn13.Header.VisiblePosition = 21;
            ultraGridColumn14.Header.VisiblePosition = 25;
            ultraGridColumn15.Header.VisiblePosition = 26;
            ultraGridColumn16.Header.VisiblePosition = 27;
            ultraGridColumn17.Header.VisiblePosition = 28;
            ultraGridColumn18.Header.VisiblePosition = 29;
            ultraGridColumn19.Header.VisiblePosition = 4;
            ultraGridColumn20.Header.VisiblePosition = 5;
            ultraGridColumn21.Header.VisiblePosition = 6;
            ultraGridColumn22.Header.VisiblePosition = 30;
            ultraGridColumn23.Header.VisiblePosition = 8;
            ultraGridColumn24.Header.VisiblePosition = 12;
            ultraGridColumn25.Header.VisiblePosition = 13;
            ultraGridColumn26.Header.VisiblePosition = 14;
            ultraGridColumn27.Header.VisiblePosition = 15;
            ultraGridColumn28.Header.VisiblePosition = 16;
            ultraGridColumn29.Header.VisiblePosition = 17;
            ultraGridColumn30.Header.VisiblePosition = 31;
            ultraGridColumn31.Header.VisiblePosition = 20;
            ultraGridColumn32.Header.VisiblePosition = 32;
            ultraGridColumn33.Header.VisiblePosition = 33;
            ultraGridColumn34.Header.VisiblePosition = 34;
            ultraGridColumn35.Header.VisiblePosition = 35;
            ultraGridColumn36.Header.VisiblePosition = 36;
            ultraGridColumn37.Header.VisiblePosition = 37;
            ultraGridColumn38.Header.VisiblePosition = 18;
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(3, 29);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(974, 448);
            this.ultGrid.TabIndex = 3;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // frmShipmentEdit_AR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 640);
            this.Name = "frmShipmentEdit_AR";
            this.Text = "委托单-进监管区";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoGoodsCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoArriveWHDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNoticeEffectiveDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNoticeReceiveDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeparturePickUpDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBLNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info自定义4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info金额)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info数量)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info集装箱数)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info托盘数)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info箱数)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info体积)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info毛重)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info净重)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info件数)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoATA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoETA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoATD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoETD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeclCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info货币)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info包装种类)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info成交方式)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info境内目的地)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info装货港)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info启运国地区)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info贸易国地区)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info分运单号)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info总运单号)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info运输工具名称)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info运输方式)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info口岸)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerBussinessNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info客户)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info进出口标识)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info代理公司)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private IContainer components;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label label45;
        /// <summary>
        /// The goods type combo is editable, and its list is filled per customer in
        /// InitCustomerData.
        /// </summary>
        private UltraComboEditor infoGoodsCategory;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private UltraDateTimeEditor infoArriveWHDT;
        private UltraDateTimeEditor infoNoticeEffectiveDT;
        private UltraDateTimeEditor infoNoticeReceiveDT;
        private UltraDateTimeEditor infoDeparturePickUpDT;
        private Label label39;
        /// <summary>
        /// The carrier combo is editable, and its list is filled per customer in InitCustomerData.
        /// </summary>
        private UltraComboEditor infoCarrier;
        private UltraTextEditor infoBLNo;
        private Label label40;
        private UltraTextEditor info自定义2;
        private UltraTextEditor info自定义3;
        private UltraTextEditor info自定义1;
        private UltraTextEditor info自定义6;
        private Infragistics.Win.Misc.UltraLabel label32;
        private UltraTextEditor info自定义5;
        private Infragistics.Win.Misc.UltraLabel label33;
        private UltraTextEditor info自定义4;
        private Infragistics.Win.Misc.UltraLabel label34;
        private Infragistics.Win.Misc.UltraLabel label35;
        private Infragistics.Win.Misc.UltraLabel label36;
        private Infragistics.Win.Misc.UltraLabel label37;
        private UltraTextEditor infoRemark;
        private Label label29;
        /// <summary>
        /// This editor is read-only in the designer, and SaveData never writes it.
        /// </summary>
        private UltraNumericEditor info金额;
        private UltraNumericEditor info数量;
        private UltraNumericEditor info集装箱数;
        private UltraNumericEditor info托盘数;
        private UltraNumericEditor info箱数;
        private UltraNumericEditor info体积;
        private UltraNumericEditor info毛重;
        private UltraNumericEditor info净重;
        private UltraNumericEditor info件数;
        private Label label28;
        private UltraDateTimeEditor infoATA;
        private Label label27;
        private UltraDateTimeEditor infoETA;
        private Label label26;
        private UltraDateTimeEditor infoATD;
        private Label label25;
        private UltraDateTimeEditor infoETD;
        private Label label24;
        private Label label23;
        private UltraComboEditor infoDeclCurrency;
        /// <summary>
        /// The transaction currency is read-only and matched by display text. Only the declared
        /// currency is written back.
        /// </summary>
        private UltraComboEditor info货币;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label14;
        private UltraComboEditor info包装种类;
        private Label label22;
        private Label label13;
        private UltraComboEditor info成交方式;
        private Label label12;
        private UltraComboEditor info境内目的地;
        private Label label11;
        private UltraComboEditor info装货港;
        private Label label10;
        private UltraComboEditor info启运国地区;
        private Label label9;
        private UltraComboEditor info贸易国地区;
        private UltraTextEditor info分运单号;
        private Label label8;
        private UltraTextEditor info总运单号;
        private Label label7;
        private UltraTextEditor info运输工具名称;
        private Label label6;
        private Label label5;
        private UltraComboEditor info运输方式;
        private Label label4;
        private UltraComboEditor info口岸;
        private TabPage tabPage2;
        private Panel panel3;
        /// <summary>
        /// This toolbar is protected, so subclasses can reach the detail toolbar where InitEvent
        /// adds its buttons.
        /// </summary>
        protected ToolStrip tbrDetails;
        private Panel panel2;
        private UltraTextEditor infoCustomerBussinessNo;
        private Label label31;
        private UltraTextEditor infoShipmentNo;
        private Label label38;
        private UltraTextEditor info客户;
        private Label label30;
        /// <summary>
        /// This editor is read-only. AuditShipment takes the shipment id from its Text.
        /// </summary>
        private UltraTextEditor infoShipmentID;
        private Label label1;
        private Label label2;
        /// <summary>
        /// InitForm fills this editor with the inbound flag list. Its Value selects which port list
        /// LoadData builds.
        /// </summary>
        private UltraComboEditor info进出口标识;
        private UltraTextEditor info代理公司;
        private Label label3;
        /// <summary>
        /// The grid's data source. Its only table is ShipmentDetail.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// This table is named ShipmentDetail, and LoadData fills it by that name through
        /// ds.Tables.
        /// </summary>
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn5;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn13;
        private DataColumn dataColumn12;
        private DataColumn dataColumn20;
        private DataColumn dataColumn29;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataColumn dataColumn14;
        private DataColumn dataColumn21;
        private DataColumn dataColumn26;
        private DataColumn dataColumn27;
        private DataColumn dataColumn37;
        private DataColumn dataColumn30;
        private DataColumn dataColumn6;
        private DataColumn dataColumn8;
        private DataColumn dataColumn33;
        private DataColumn dataColumn9;
        private DataColumn dataColumn35;
        private DataColumn dataColumn4;
        private DataColumn dataColumn7;
        private DataColumn dataColumn15;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn22;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        private DataColumn dataColumn25;
        private DataColumn dataColumn28;
        private DataColumn dataColumn31;
        private DataColumn dataColumn32;
        private DataColumn dataColumn34;
        private DataColumn dataColumn36;
        private DataColumn dataColumn38;
        /// <summary>
        /// The grid is bound to ds.ShipmentDetail. EditDetail reads the 委托单明细ID cell of its active
        /// row.
        /// </summary>
        private UltraGrid ultGrid;
        /// <summary>
        /// The id starts as an empty string rather than null. The checks for "" and the
        /// IsNullOrWhiteSpace checks both treat it as no shipment.
        /// </summary>
        private string _id = "";
    }
}
