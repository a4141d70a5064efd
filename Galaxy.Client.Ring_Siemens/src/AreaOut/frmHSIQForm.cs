/*
 * Adds two upload actions to the export-side customs advice form and sends declaration data
 * through CTMInterface. The constructor sets the module and customer keys, initialises the base
 * form, and puts both actions under one toolbar drop-down. UploadRegistIns sends each confirmed
 * declaration for the customer, with its items, then stamps hi_EDI_Customer1DT. UploadDate picks
 * only rows whose hi_EDI_Customer1DT is set and hi_EDI_Customer2DT is not, posts their dates as
 * status codes, then stamps hi_EDI_Customer2DT. As a result, a record's dates can be sent only
 * after its declaration upload has stamped it. Both uploads work row by row inside a progress form
 * and stop at the first failing row or when cancel is requested.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.Enums;
using Galaxy.Client.NebulaCommon.FormBase;
using Galaxy.Client.Ring_Siemens.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Ring_Siemens.AreaOut
{
    /// <summary>
    /// 关务建议书(出口)
    /// </summary>
    public class frmHSIQForm : Galaxy.Client.NebulaCommon.AreaOut.frmHSIQForm
    {
        private System.ComponentModel.IContainer components;

        public frmHSIQForm()
        {
            // Builds the grid's band, columns and appearance before the constructor sets the keys
            // and calls the base initialisation below.
            InitializeComponent();
            // The module and customer keys are set before INITForm, so the base form initialises
            // with this account's values.
            this._module = "Ring";
            this._customer = "siemens";
            this.INITForm();

            // Both upload entries sit under one drop-down on the base form's toolbar.
            ToolStripDropDownButton dropDownButton = this.AddDropDownButton("Siemens接口");
            // Each entry runs one private upload method. The two methods share no in-memory state
            // and are linked only through the database stamp columns.
            this.AddButton(dropDownButton, "上传报关单", () => this.UploadRegistIns());
            this.AddButton(dropDownButton, "上传时间节点", () => this.UploadDate());
        }

        /// <summary>
        /// 上传报关数据
        /// </summary>
        private void UploadRegistIns()
        {
            // Catches failures in the query and in setting up the progress form. Errors raised
            // while processing a row are handled inside the action instead.
            try
            {
                //收集数据
                DataTable dtForms = DBNebula.GetDataTable(
                    "select A.委托单编号, I.* from cus.v_HSDecForm_Import AS I INNER JOIN neb.v_HSIQForm_AreaOut AS A ON I.委托单ID = A.委托单ID where I.客户ID = " +
                    Convert.ToInt32(NebulaCommon.Customer.GetCustomerID(NebulaCommon.Enums.Customer.SIEMENS))
                    + " and A.报关单确认人 is not null and  A.EDI_Customer1DT is null");
                // Rows qualify when a confirmer is set and EDI_Customer1DT is still null for this
                // customer's ID. If none qualify, the user sees a message and no progress form
                // opens.
                if (dtForms.Rows.Count == 0) 
                {
                    App.ShowInfo("没有可上传的信息");
                    return;
                }

                //显示ProgressBar, 传入总共要处理的数量(报关单数量）
                using (var frmBar = new frmProgressBarForm(dtForms.Rows.Count, PercentTextType.过程和总数))
                {
                    //声明开始执行的方法，这里就是那个需要遍历的东东
                    Action action = () =>
                    {
                        // Each row is built, posted and stamped before the next one starts. If a
                        // later row fails, the earlier rows keep their stamps.
                        foreach (DataRow row in dtForms.Rows)
                        {
                            try
                            {
                                //检查是否取消
                                if (frmBar.isCanceled) break;

                                //更新ProgressBar显示
                                frmBar.AddValue(string.Format("正在上传 {0}", row["关务建议书ID"].ToString()), 1);

                                //开始组数据
                                Shipment_CDF_Bound CB = new Shipment_CDF_Bound(Shipment_CDF_Bound.BoundType.OUTBOUND);

                                // The shipment number is the first 12 characters of the order
                                // number. A shorter value throws, which stops the whole run at
                                // this row.
                                CB.messageControl.SHIPMENT_NUMBER = row["委托单编号"].ToString().Substring(0, 12);
                                // The header and message control carry the same 12-character
                                // number, and INTERNAL_CCS keeps the full order number. For
                                // example, a 15-character order number is sent here as its first
                                // 12 characters.
                                CB.ccsHead.SHIPMENT_NUMBER = CB.messageControl.SHIPMENT_NUMBER;
                                CB.ccsHead.INCOMING_STATUS = "I";
                                CB.ccsHead.CCS_NUMBER = row["海关编号"].ToString();
                                CB.ccsHead.INTERNAL_CCS = row["委托单编号"].ToString();

                                // DateTime.Parse throws on a null date, because DBNull gives an
                                // empty string, and that stops the run.
                                CB.ccsHead.IMPORT_EXPORT_DATE = DateTime.Parse(row["进口日期"].ToString());
                                CB.ccsHead.DECLARATION_DATE = DateTime.Parse(row["申报日期"].ToString());

                                CB.ccsHead.BL_NUMBER = row["提运单号"].ToString();
                                CB.ccsHead.TRANSPORTATION_METHOD = row["运输方式代码"].ToString();
                                CB.ccsHead.TRADING_COMPANY_CODE = row["消费使用单位海关编码"].ToString();
                                CB.ccsHead.TRADING_COMPANY_NAME = row["消费使用单位"].ToString();
                                CB.ccsHead.RECEIVER_COMPANY_CODE = row["收发货人海关编码"].ToString();
                                CB.ccsHead.RECEIVER_COMPANY_NAME = row["收发货人"].ToString();
                                CB.ccsHead.CUSTOMS_BROKER_CODE = row["申报单位海关编码"].ToString();
                                CB.ccsHead.CUSTOMS_BROKER_NAME = row["申报单位"].ToString();
                                CB.ccsHead.DOMESTIC_ORIGIN = row["境内目的地代码"].ToString();
                                CB.ccsHead.COUNTRY = row["启运国地区代码"].ToString();
                                CB.ccsHead.TRADE_MODE = row["监管方式代码"].ToString();
                                CB.ccsHead.TRANSACTION_METHOD = row["成交方式代码"].ToString();
                                // The packaging type is a constant rather than a value from the
                                // row, as is the incoming status above.
                                CB.ccsHead.PACKAGING_TYPE = "1";
                                // Numbers are sent as text. A null column gives DBNull, whose
                                // ToString is an empty string, so the field is sent empty rather
                                // than failing.
                                CB.ccsHead.PIECES = row["件数"].ToString();
                                CB.ccsHead.NET_WEIGHT = row["净重"].ToString();
                                CB.ccsHead.GROSS_WEIGHT = row["毛重"].ToString();
                                CB.ccsHead.INSURANCE_FEE_BASIS = row["保费标志"].ToString();
                                CB.ccsHead.INSURANCE_RATE = row["保费"].ToString();
                                CB.ccsHead.INSURANCE_CURRENCY = row["保费货币代码"].ToString();

                                // These are fixed values and are not read from the row.
                                CB.ccsHead.ChkSurety = "0"; //非保证金  
                                CB.ccsHead.PromiseItmes = "100"; //承诺条件  

                                //收集从表数据
                                DataTable dtFormDetail = DBNebula.GetDataTable(
                                    string.Format("select * from cus.v_HSDecFormDetail where 海关报关单ID = {0} order by 序号",
                                                  Convert.ToInt64(row["海关报关单ID"])));
                                // Items come in 序号 order, so the detail list follows the
                                // declaration's sequence. A declaration with no items is still
                                // posted, with an empty list.
                                foreach (DataRow rowd in dtFormDetail.Rows)
                                {
                                    // A new detail object is created for each item row, so no
                                    // values carry over between items.
                                    Shipment_CDF_Bound.CCS_DETAIL ccsDetail = new Shipment_CDF_Bound.CCS_DETAIL();
                                    ccsDetail.SEQUENCE_NUMBER = rowd["序号"].ToString();
                                    // The item's 序号 fills both the sequence number and the customs
                                    // item number.
                                    ccsDetail.CUSTOMS_ITEM_NUMBER = rowd["序号"].ToString();
                                    // The two code parts are joined as text. For example,
                                    // "84713000" and "90" give "8471300090".
                                    ccsDetail.HS_CODE = rowd["海关编号T"].ToString() + rowd["海关编号S"].ToString();
                                    ccsDetail.CHINESE_DESCRIPTION = rowd["商品名称"].ToString();
                                    ccsDetail.MODEL = rowd["规格型号"].ToString();
                                    ccsDetail.DECLARATION_QTY = rowd["申报数量"].ToString();
                                    ccsDetail.CUSTOMS_UM = rowd["申报单位代码"].ToString();
                                    ccsDetail.CUSTOMS_QUANTITY = rowd["第一单位数量"].ToString();
                                    ccsDetail.FIRST_CUSTOMS_UM = rowd["第一单位代码"].ToString();
                                    ccsDetail.UNIT_PRICE = rowd["单价"].ToString();
                                    ccsDetail.TOTAL_AMOUNT = rowd["总价"].ToString();
                                    ccsDetail.CURRENCY = rowd["币制代码"].ToString();
                                    ccsDetail.COUNTRY = rowd["原产最终目的国地区代码"].ToString();
                                    ccsDetail.TAX_OPTION = rowd["征免方式代码"].ToString();
                                    // The same origin/destination column fills both COUNTRY and
                                    // DestinationCountry.
                                    ccsDetail.DestinationCountry = rowd["原产最终目的国地区代码"].ToString();

                                    CB.ccsHead.ccsDetailList.Add(ccsDetail);
                                }

                                // The stamp is written only after PostCDFBound returns. If posting
                                // throws, the update is skipped and this row stays unstamped.
                                CTMInterface.PostCDFBound(CB);

                                //更新上传时间
                                DBNebula.DB.SqlForNonQuery("update neb.HSIQForm set hi_EDI_Customer1DT=getdate() where hi_HSIQFormID=" + Convert.ToInt64(row["关务建议书ID"]));
                            }
                            catch (Exception ex)
                            {
                                // The message shows the full order number rather than the
                                // 12-character cut, so a row that failed on a short number can
                                // still be found.
                                frmBar.ShowError(string.Format("上传报关单时出错：{0}  委托单编号:{1}", ex.Message, row["委托单编号"].ToString()));
                                // This return ends the whole upload, not just this row. Later rows
                                // stay unsent, and CloseForm below is not reached on this path.
                                return;
                            }
                        }
                        //上传结束后，关闭ProgressBar
                        if (frmBar != null)
                        {
                            // Reached when the loop runs out of rows or when cancel breaks out of
                            // it, but not when a row's error returns early.
                            frmBar.CloseForm();
                        }
                    };

                    //让ProgressBar调用开始执行的方法，开始自动计数
                    frmBar.ShowForm(action);
                }
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Sends the filing and release dates of declarations that already passed the first upload
        /// but not this one, then stamps them with the second marker.
        /// </summary>
        private void UploadDate()
        {
            try
            {
                //收集数据
                DataTable dtForms = DBNebula.GetDataTable(
                    string.Format(
                        "select * from neb.v_HSIQForm_KPI where (fg_Type=1) AND (hi_EDI_Customer1DT IS NOT NULL) AND (hi_EDI_Customer2DT IS NULL) AND (CustomerID={0})",
                        Convert.ToInt32(NebulaCommon.Customer.GetCustomerID(NebulaCommon.Enums.Customer.SIEMENS))));
                // The filter on the first stamp means only declarations already sent by
                // UploadRegistIns appear here. Rows also need fg_Type 1 and this customer's ID.
                if (dtForms.Rows.Count == 0)
                {
                    App.ShowInfo("没有可上传的信息");
                    return;
                }

                // Declared outside the lambda and overwritten on every row. At posting time it
                // holds the current row's 12-character number.
                string strShipmentNo = string.Empty;

                //显示ProgressBar, 传入总共要处理的数量(报关单数量）
                using (var frmBar = new frmProgressBarForm(dtForms.Rows.Count, PercentTextType.过程和总数))
                {
                    //声明开始执行的方法，这里就是那个需要遍历的东东
                    Action action = () =>
                    {
                        foreach (DataRow row in dtForms.Rows)
                        {
                            try
                            {
                                // The number is cut before the cancel check. A short order number
                                // throws here and ends the run, even when cancel was requested.
                                strShipmentNo = row["委托单编号"].ToString().Substring(0, 12); 

                                //检查是否取消
                                if (frmBar.isCanceled) break;
                                
                                //更新ProgressBar显示
                                frmBar.AddValue(string.Format("正在上传 {0}", row["关务建议书ID"].ToString()),1);

                                // New lists are created for each row, so status codes from earlier
                                // rows are never re-sent.
                                System.Collections.Generic.List<string> lstStatusCode = new System.Collections.Generic.List<string>();
                                System.Collections.Generic.List<DateTime> lstDate = new System.Collections.Generic.List<DateTime>();

                                // Each status code goes with the date at the same index. A null
                                // date column adds neither, so the two lists stay the same length.
                                AddStatus( row, lstStatusCode, lstDate, "8", "海关申报日" );
                                // When both dates are present, the codes are {"8","10"} with the
                                // declaration date at index 0 and the release date at index 1.
                                // With only the release date, the codes are {"10"} and the lists
                                // hold one date.
                                AddStatus( row, lstStatusCode, lstDate, "10", "海关放行日" );

                                // Until the release date is filled in, the record is neither posted
                                // nor stamped, so a later run sends its dates.
                                if (row.IsNull("海关放行日")) continue;
                                // Any row that gets this far has a release date, so the posted
                                // arrays always include code "10". Code "8" is added only when the
                                // declaration date is also set.
                                CTMInterface.PostStatus(strShipmentNo, lstStatusCode.ToArray(), lstDate.ToArray());


                                //更新上传时间
                                DBNebula.DB.SqlForNonQuery("update neb.HSIQForm set hi_EDI_Customer2DT=getdate() where hi_HSIQFormID=" + Convert.ToInt64(row["关务建议书ID"]));
                            }
                            catch (Exception ex)
                            {
                                // As in the declaration upload, one failure stops the remaining
                                // rows and leaves them unstamped.
                                frmBar.ShowError(string.Format("上传时间节点出错：{0}  委托单编号:{1}", ex.Message, row["委托单编号"].ToString()));
                                return;
                            }
                        }
                        //上传结束后，关闭ProgressBar
                        if (frmBar != null)
                        {
                            // Closes the progress form once the loop ends normally or on cancel. A
                            // row error returns before this line.
                            frmBar.CloseForm();
                        }
                    };

                    //让ProgressBar调用开始执行的方法，开始自动计数
                    frmBar.ShowForm(action);
                }
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Adds the code and its parsed date together, or nothing when the column is null.
        /// </summary>
        private void AddStatus(System.Data.DataRow row, System.Collections.Generic.List<string> lstCode, System.Collections.Generic.List<DateTime> lstTime, string code, string column )
        {
            // A null column adds no code and no date, so codes and dates stay aligned by index.
            if (row.IsNull(column)) return;
            lstCode.Add(code);
            // The value is converted to text and parsed back as a DateTime. Text that cannot be
            // parsed throws into the caller's row catch, which stops the run.
            lstTime.Add(DateTime.Parse(row[column].ToString()));
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form disposes its
        /// own resources.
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
        /// Binds ultGrid to the v_HSIQForm_AreaOut band with 79 columns in declared order. The grid
        /// is read-only for adding, deleting, updating and row filtering, and sorts on several
        /// columns when headers are clicked. Its group-by style is enabled, but the group-by box is
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_HSIQForm_AreaOut", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关务建议书ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进出口标识ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进出口标识");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托单编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户业务编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理业务编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关业务编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关申报数据接口ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关申报数据接口");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检申报数据接口ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检申报数据接口");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关有纸无纸代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关有纸无纸");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("口岸代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("口岸");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("件数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("净重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("毛重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("体积");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("运费");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("保费");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("杂费");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标记唛码及备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("法检标识");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单创建人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单创建时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单明细数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关EDI编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关发送版本号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预估关税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预估增值税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预估消费税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预估其它税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("实际关税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("实际增值税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("实际消费税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("实际其它税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关预录入时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关电子放行时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关付税时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关放行时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关查验时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关查验完成时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检通关单创建时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检通关单确认人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检通关单明细数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检发送版本号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检报检号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检通关单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检预录入时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检电子放行时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检查验时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检查验完成时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("最后更新人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("最后更新时间");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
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
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn28.Header.VisiblePosition = 27;
            ultraGridColumn29.Header.VisiblePosition = 28;
            ultraGridColumn30.Header.VisiblePosition = 29;
            ultraGridColumn31.Header.VisiblePosition = 30;
            ultraGridColumn32.Header.VisiblePosition = 31;
            ultraGridColumn33.Header.VisiblePosition = 32;
            ultraGridColumn34.Header.VisiblePosition = 33;
            ultraGridColumn35.Header.VisiblePosition = 34;
            ultraGridColumn36.Header.VisiblePosition = 35;
            ultraGridColumn37.Header.VisiblePosition = 36;
            ultraGridColumn38.Header.VisiblePosition = 37;
            ultraGridColumn39.Header.VisiblePosition = 38;
            ultraGridColumn40.Header.VisiblePosition = 39;
            ultraGridColumn41.Header.VisiblePosition = 40;
            ultraGridColumn42.Header.VisiblePosition = 41;
            ultraGridColumn43.Header.VisiblePosition = 42;
            ultraGridColumn44.Header.VisiblePosition = 43;
            ultraGridColumn45.Header.VisiblePosition = 44;
            ultraGridColumn46.Header.VisiblePosition = 45;
            ultraGridColumn47.Header.VisiblePosition = 46;
            ultraGridColumn48.Header.VisiblePosition = 47;
            ultraGridColumn49.Header.VisiblePosition = 48;
            ultraGridColumn50.Header.VisiblePosition = 49;
            ultraGridColumn51.Header.VisiblePosition = 50;
            ultraGridColumn52.Header.VisiblePosition = 51;
            ultraGridColumn53.Header.VisiblePosition = 52;
            ultraGridColumn54.Header.VisiblePosition = 53;
            ultraGridColumn55.Header.VisiblePosition = 54;
            ultraGridColumn56.Header.VisiblePosition = 55;
            ultraGridColumn57.Header.VisiblePosition = 56;
            ultraGridColumn58.Header.VisiblePosition = 57;
            ultraGridColumn59.Header.VisiblePosition = 58;
            ultraGridColumn60.Header.VisiblePosition = 59;
            ultraGridColumn61.Header.VisiblePosition = 60;
            ultraGridColumn62.Header.VisiblePosition = 61;
            ultraGridColumn63.Header.VisiblePosition = 62;
            ultraGridColumn64.Header.VisiblePosition = 63;
            ultraGridColumn65.Header.VisiblePosition = 64;
            ultraGridColumn66.Header.VisiblePosition = 65;
            ultraGridColumn67.Header.VisiblePosition = 66;
            ultraGridColumn68.Header.VisiblePosition = 67;
            ultraGridColumn69.Header.VisiblePosition = 68;
            ultraGridColumn70.Header.VisiblePosition = 69;
            ultraGridColumn71.Header.VisiblePosition = 70;
            ultraGridColumn72.Header.VisiblePosition = 71;
            ultraGridColumn73.Header.VisiblePosition = 72;
            ultraGridColumn74.Header.VisiblePosition = 73;
            ultraGridColumn75.Header.VisiblePosition = 74;
            ultraGridColumn76.Header.VisiblePosition = 75;
            ultraGridColumn77.Header.VisiblePosition = 76;
            ultraGridColumn78.Header.VisiblePosition = 77;
            ultraGridColumn79.Header.VisiblePosition = 78;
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
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.ultGrid.DisplayLayout.GroupByBox.Prompt = "请把要分组的列拖放到这里";
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextVAlignAsString = "Middle";
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            // 
            // frmHSIQForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 664);
            this.Name = "frmHSIQForm";
            this.Controls.SetChildIndex(this.grpQuickQuery, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
