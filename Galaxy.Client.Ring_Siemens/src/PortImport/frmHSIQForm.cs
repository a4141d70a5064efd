/*
 * Adds a Siemens drop-down to the port-import customs form and sends customs data for the customer
 * ID returned by Customer.GetCustomerID(Enums.Customer.renratix). The first action, "上传报关单", finds
 * confirmed declarations that have no hi_EDI_Customer1DT yet. For each one it builds an outbound
 * shipment message with a header and one detail per goods line, posts it through CTMInterface and
 * sets hi_EDI_Customer1DT. The second action, "上传时间节点", only picks forms that already have
 * hi_EDI_Customer1DT and have no hi_EDI_Customer2DT. It posts their declaration and release dates
 * as status codes and sets hi_EDI_Customer2DT. Both actions run their loop inside a progress form,
 * stop when cancelled, and end the batch at the first row that fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Galaxy.Client.NebulaCommon;
using Enums = Galaxy.Client.NebulaCommon.Enums;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.NebulaCommon.PortImport;
using Galaxy.Client.Ring_Siemens.Common;

namespace Galaxy.Client.Ring_Siemens.PortImport
{
    public partial class frmHSIQForm : Galaxy.Client.NebulaCommon.PortImport.frmHSIQForm
    {
        public frmHSIQForm()
        {
            InitializeComponent();

            // These are assigned before INITForm is called, so they are already set when the base
            // form initializes.
            this._module = "Ring";
            this._customer = "siemens";
            this.INITForm();

            ToolStripDropDownButton btn = this.AddDropDownButton("Siemens接口");
            // Both actions hang off the one "Siemens接口" drop-down; each lambda only forwards to a
            // private method.
            this.AddButton(btn,"上传报关单",()=> { this.UploadRegistIns(); });
            this.AddButton(btn, "上传时间节点", () => { this.UploadDate(); });
        }

        private void UploadRegistIns()
        {
            try
            {
                // The join pulls 委托单编号 from the import view next to every declaration column. A
                // row qualifies only if its confirmer is set and EDI_Customer1DT is still null, so
                // a row that was sent is not picked again.
                DataTable dtForms = DBNebula.GetDataTable(
                    "select P.委托单编号, I.* from cus.v_HSDecForm_Import AS I INNER JOIN neb.v_HSIQForm_PortImport AS P ON I.委托单ID = P.委托单ID "
                    + "where I.客户ID = " + Convert.ToInt32(Customer.GetCustomerID(Enums.Customer.renratix))
                    + " and P.报关单确认人 is not null and  P.EDI_Customer1DT is null");
                // With no rows, the user gets a message and no progress form is opened.
                if (dtForms.Rows.Count == 0) { App.ShowInfo("没有可上传的信息"); return; }

                // The bar's maximum is the row count, so each AddValue(..., 1) advances it by one
                // row.
                using (frmProgressBarForm frmBar = new frmProgressBarForm
                    (dtForms.Rows.Count, PercentTextType.ValueDivMax ,0, null))
                {
                    Action act = ()=>
                        {
                            foreach (DataRow row in dtForms.Rows)
                            {
                                try
                                {
                                    // Cancel is checked before the row is counted or posted, so a
                                    // cancelled row stays unsent and unstamped.
                                    if (frmBar.isCanceled) { break; }
                                    frmBar.AddValue(string.Format("正在上传 {0}", row["关务建议书ID"].ToString()), 1);
                                    Shipment_CDF_Bound CB = new Shipment_CDF_Bound(Shipment_CDF_Bound.BoundType.OUTBOUND);
                                    // Substring(0, 12) keeps the first 12 characters: a
                                    // 15-character number is cut to 12. A shorter number throws,
                                    // and the per-row catch reports that error.
                                    CB.messageControl.SHIPMENT_NUMBER = row["委托单编号"].ToString().Substring(0, 12);
                                    CB.ccsHead.SHIPMENT_NUMBER = CB.messageControl.SHIPMENT_NUMBER;
                                    CB.ccsHead.INCOMING_STATUS = "I";

                                    CB.ccsHead.CCS_NUMBER = row["海关编号"].ToString();
                                    CB.ccsHead.INTERNAL_CCS = row["委托单编号"].ToString();
                                    // Both dates are parsed from their string form; an empty or
                                    // null cell throws a FormatException, which ends the batch
                                    // through the catch below.
                                    CB.ccsHead.IMPORT_EXPORT_DATE = DateTime.Parse( row["进口日期"].ToString());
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
                                    CB.ccsHead.PACKAGING_TYPE = row["包装种类代码"].ToString();
                                    CB.ccsHead.PIECES = row["件数"].ToString();
                                    CB.ccsHead.NET_WEIGHT = row["净重"].ToString();
                                    CB.ccsHead.GROSS_WEIGHT = row["毛重"].ToString();
                                    CB.ccsHead.INSURANCE_FEE_BASIS = row["保费标志"].ToString();
                                    CB.ccsHead.INSURANCE_RATE = row["保费"].ToString();
                                    CB.ccsHead.INSURANCE_CURRENCY = row["保费货币代码"].ToString();
                                    CB.ccsHead.ChkSurety = "0";
                                    CB.ccsHead.PromiseItmes = "100";

                                    // Goods lines are loaded per declaration by 海关报关单ID, one query
                                    // for each header row.
                                    DataTable dtFormDetail = DBNebula.GetDataTable(
                                        string.Format("select * from cus.v_HSDecFormDetail where 海关报关单ID = {0}", Convert.ToInt64(row["海关报关单ID"])));
                                    int iDetailNumber = 0;
                                    foreach (DataRow r in dtFormDetail.Rows)
                                    {
                                        Shipment_CDF_Bound.CCS_DETAIL ccsDetail = new Shipment_CDF_Bound.CCS_DETAIL();

                                        // The pre-increment numbers the details 1, 2, 3… in the
                                        // order the query returns them.
                                        ccsDetail.SEQUENCE_NUMBER = (++iDetailNumber).ToString();
                                        // The T and S values are joined as strings with no
                                        // separator.
                                        ccsDetail.HS_CODE = r["海关编号T"].ToString() + r["海关编号S"].ToString();
                                        ccsDetail.CHINESE_DESCRIPTION = r["商品名称"].ToString();
                                        ccsDetail.MODEL = r["规格型号"].ToString();
                                        ccsDetail.DECLARATION_QTY = r["申报数量"].ToString();
                                        ccsDetail.CUSTOMS_UM = r["申报单位代码"].ToString();
                                        ccsDetail.CUSTOMS_QUANTITY = r["第一单位数量"].ToString();
                                        ccsDetail.FIRST_CUSTOMS_UM = r["第一单位代码"].ToString();
                                        ccsDetail.UNIT_PRICE = r["单价"].ToString();
                                        ccsDetail.TOTAL_AMOUNT = r["总价"].ToString();
                                        ccsDetail.CURRENCY = r["币制代码"].ToString();
                                        // The same column fills both COUNTRY and
                                        // DestinationCountry.
                                        ccsDetail.COUNTRY = r["原产最终目的国地区代码"].ToString();
                                        ccsDetail.TAX_OPTION = r["征免方式代码"].ToString();
                                        ccsDetail.DestinationCountry = r["原产最终目的国地区代码"].ToString();

                                        CB.ccsHead.ccsDetailList.Add(ccsDetail);
                                    }

                                    // The post comes before the stamp, so if it throws, the row
                                    // keeps a null stamp and the next run sends it again.
                                    CTMInterface.PostCDFBound(CB);

                                    // Setting hi_EDI_Customer1DT marks the form as sent;
                                    // UploadDate requires this column to be non-null.
                                    DBNebula.DB.SqlForNonQuery("update neb.HSIQForm set hi_EDI_Customer1DT=getdate() where hi_HSIQFormID=" + Convert.ToInt64(row["关务建议书ID"]));
                                }
                                catch (Exception ex)
                                {
                                    // The error is shown in the progress form, and the return ends
                                    // the whole batch. Rows already posted stay stamped, and
                                    // CloseForm below is not reached.
                                    frmBar.ShowError(string.Format("上传报关单时出错：{0}  委托单编号:{1}", ex.Message
                                        , row["委托单编号"].ToString()));
                                    return;
                                }
                            }                          

                            // This is reached after the last row or after a cancel break, never
                            // after an error.
                            if (frmBar != null) { frmBar.CloseForm(); }
                        };
                    frmBar.ShowForm(act);

                }
            }
            catch (Exception ex)
            {
                // This catch covers the query and the creation of the progress form; errors from
                // inside the row loop are handled by the inner catch.
                App.ShowError(ex.Message);
            }
        }

        private void UploadDate()
        {
            try
            {
                // Only fg_Type=1 forms are selected, and only those that have the first stamp and
                // lack the second, so this upload always follows UploadRegistIns for a form.
                DataTable dtForms = DBNebula.GetDataTable(string.Format(
                    "select * from neb.v_HSIQForm_KPI where "
                    + "(fg_Type=1) "
                    + "AND (hi_EDI_Customer1DT IS NOT NULL) AND (hi_EDI_Customer2DT IS NULL) "
                    + "AND (CustomerID={0})"
                    , Convert.ToInt32(Customer.GetCustomerID(Enums.Customer.renratix))));
                if (dtForms.Rows.Count == 0) { App.ShowInfo("没有可上传的信息"); return; }

                // The variable is declared outside the lambda and overwritten for each row before
                // use.
                string strShipmentNo = string.Empty;
                using (frmProgressBarForm frmBar = new frmProgressBarForm
                    (dtForms.Rows.Count, PercentTextType.ValueDivMax,
                    0, null))
                {
                    Action act = () =>
                    {
                        foreach (DataRow row in dtForms.Rows)
                        {
                            try
                            {
                                // The cut to 12 characters happens before the cancel check, so a
                                // number shorter than 12 characters throws even on the row where
                                // the user cancelled.
                                strShipmentNo = row["委托单编号"].ToString().Substring(0,12);
                                if (frmBar.isCanceled) { break; }
                                frmBar.AddValue(string.Format("正在上传 {0}", row["关务建议书ID"].ToString()), 1);
                                List<string> lstCode = new List<string>();
                                List<DateTime> lstTime = new List<DateTime>();

                                // Code "8" pairs with the declaration date and "10" with the
                                // release date; a code is added only if its column has a value.
                                AddStatus(row, lstCode, lstTime, "8", "海关申报日");
                                AddStatus(row, lstCode, lstTime, "10", "海关放行日");

                                // Until the release date is filled in, nothing is posted and the
                                // form stays unstamped, so a later run sends its dates.
                                if (row.IsNull("海关放行日")) { continue; }
                                // Codes and times go as two parallel arrays; index i of one
                                // belongs to index i of the other.
                                CTMInterface.PostStatus(strShipmentNo, lstCode.ToArray(), lstTime.ToArray());

                                // hi_EDI_Customer2DT takes the form out of this query on later
                                // runs.
                                DBNebula.DB.SqlForNonQuery("update neb.HSIQForm set hi_EDI_Customer2DT=getdate() where hi_HSIQFormID=" + Convert.ToInt64(row["关务建议书ID"]));
                            }
                            catch (Exception ex)
                            {
                                frmBar.ShowError(string.Format("上传时间节点出错：{0}  委托单编号:{1}", ex.Message
                                    , row["委托单编号"].ToString()));
                                return;
                            }
                        }
                        if (frmBar != null) { frmBar.CloseForm(); }                        
                    };
                    frmBar.ShowForm(act);
                }
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Appends to the code list and the time list together, or to neither, so the two lists
        /// stay the same length. For example, with both dates present the lists are ["8","10"] and
        /// [declaration date, release date]; with only the declaration date they are ["8"] and one
        /// time.
        /// </summary>
        private void AddStatus(DataRow row, List<string> lstCode, List<DateTime> lstTime, string code, string column)
        {
            if (row.IsNull(column))
            {
                return;
            }

            lstCode.Add(code);
            // The cell is parsed from its string form with the current culture rules of
            // DateTime.Parse.
            lstTime.Add(DateTime.Parse(row[column].ToString()));
        }
    }
}
