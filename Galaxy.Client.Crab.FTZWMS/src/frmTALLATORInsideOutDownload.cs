/*
 * Downloads the matching inbound stock data from the customs web service for each local
 * transfer-out record still at status '4', and marks that record finished. Warehouse number and
 * owner code come from runtime values set by WebServiceHelper.LoadBasConfig; the other query
 * fields come from text boxes. Each record is queried by its inbound bill number through
 * GetQueryParam and GetInsideOutList. A reply with a nonzero count is stored with status '5', so
 * later runs skip the record and HisDataCleanHelper eventually purges it. Progress lines are
 * prepended to txtResult, newest first.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon.FormBase;
using Galaxy.Client.NebulaCommon.TypeDef;
using Galaxy.Client.NebulaCommon.FormResource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Interface;
using Galaxy.Client.NebulaCommon.Common;
using Galaxy.Client.NebulaCommon.FormBase.QueryCondition;
using Galaxy.Client.NebulaCommon.DomainObject;
using static Galaxy.Client.Environment.DBLite;

namespace Galaxy.Client.Crab.FTZWMS
{
    /// <summary>
    /// 无纸化-下载保税区内转出采购入库数据
    /// </summary>
    public partial class frmTALLATORInsideOutDownload : frmBaseEdit
    {
        public frmTALLATORInsideOutDownload()
        {
            InitializeComponent();
            // These read-only boxes are filled once here; if the keys are unset,
            // DownloadInsideOutData refuses to run.
            txtinNo.Text = EnvironmentManagement.RuntimeValue.GetValue<string>("TALLATOR_INNO");
            txtownerCode.Text = EnvironmentManagement.RuntimeValue.GetValue<string>("TALLATOR_OWNERCODE");
            base.AddButton("下载", () => { DownloadInsideOutData(); });
        }



        private void DownloadInsideOutData()
        {
            try
            {
                if (string.IsNullOrWhiteSpace(txtinNo.Text.Trim()) || string.IsNullOrWhiteSpace(txtownerCode.Text.Trim()))
                {
                    throw new Exception("仓库号、货主编码未初始化，请与IT部门联系！");
                }

                // Built before the loop, so the URL carries the token stored at this moment; a
                // missing host or port throws here.
                string strPatch = WebServiceUrl.downloadStockIn();

                #region 按转入单号分批下载
                DataTable dtBillInNo = GetDownloadHsBillInNo();
                if (dtBillInNo != null && dtBillInNo.Rows.Count > 0)
                {
                    string strMsg = string.Empty;
                    int itemCount = 0;//下载条数
                    int failCount = 0;//下载失败的条数
                    string strResult;
                    // An exception in any iteration ends the whole loop; records already set to
                    // '5' stay done and are not selected again, so a rerun continues with the
                    // rest.
                    foreach (DataRow dr in dtBillInNo.Rows)
                    {
                        System.Threading.Thread.Sleep(1000);
                        strResult = GetInsideOutList(strPatch, dr["so_HSBillInNo"].ToString(), out itemCount);
                        // A reply with count 0 or no count is a failure and leaves the record at
                        // '4', so it is retried on the next run.
                        if (itemCount > 0)
                        {
                            TALLATOR_InsideOutHead item = new TALLATOR_InsideOutHead();
                            item.So_billno = dr["so_billNo"].ToString();
                            item.So_status = "5";//已结束
                            item.So_queryresultxml = strResult;
                            item.So_statusdt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            UpdateInsideOutQryStatus(item);
                            strMsg = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --转入单号[" + dr["so_HSBillInNo"].ToString() + "]区内转入库存数据下载成功，下一条下载中！\n";
                        }
                        else
                        {
                            failCount = failCount + 1;
                            strMsg = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --转入单号[" + dr["so_HSBillInNo"].ToString() + "]区内转入库存数据下载失败（下载报文为空），下一条下载中！\n";
                        }
                        txtResult.Text = strMsg + System.Environment.NewLine + txtResult.Text;
                    }
                    // Successes are derived as rows minus failures: for 5 rows with 2 empty
                    // replies, the summary shows 3 succeeded and 2 failed.
                    strMsg = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --区内转入库存数据下载完成，成功下载[" + Convert.ToString(dtBillInNo.Rows.Count - failCount) + "]条，下载失败[" + failCount.ToString() + "]条！\n";
                    txtResult.Text = strMsg + System.Environment.NewLine + txtResult.Text;

                }
                else
                {
                    txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --没有区内转入库存数据需要下载！\n" + System.Environment.NewLine + txtResult.Text;
                }
                #endregion

            }
            catch (Exception ex)
            {
                // Classifies the failure by message text, with special cases for messages naming
                // the customs host or WebServiceUrl. The last two branches replace the log text
                // instead of prepending to it.
                if (ex.Message.Contains("wgq.sh.inter.customs"))
                {
                    txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --海关VPN未打开！\n" + System.Environment.NewLine + txtResult.Text;
                }
                else if (ex.Message.Contains("WebServiceUrl"))
                {
                    txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --" + ex.InnerException.Message.ToString();
                }
                else
                {
                    txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --" + ex.Message.ToString();
                }
            }
        }

        /// <summary>
        /// 获取需下载单据编码信息
        /// </summary>
        private DataTable GetDownloadHsBillInNo()
        {
            // so_HSBillInNo is the bill number each query uses, and so_billNo is the key for the
            // status update.
            string strSql = @"SELECT so_billNo,so_HSBillOutNo,so_HSBillInNo FROM tallator_StockOutTransfer where so_Status = '4'";
            DataTable dt = DBLite.DB.SqlForDataTable(strSql);

            return dt;
        }


        /// <summary>
        /// 请求WEBSERVICE，获取区内转出库存信息（按转入单号）
        /// </summary>
        /// <param name="strUrl"></param>
        /// <param name="billNo"></param>
        /// <param name="itemCount"></param>
        /// <returns></returns>
        private string GetInsideOutList(string strUrl, string billNo, out int itemCount)
        {
            string postData = GetQueryParam(billNo);//创建请求模板
            string strRes = WebServiceHelper.UploadData(postData, strUrl, "POST");
            // Removing the service's declaration leaves the text starting at the root element; the
            // match is exact, so a declaration with different quoting or casing stays in place.
            strRes = strRes.Replace(@"<?xml version=""1.0"" encoding=""UTF-8"" standalone=""yes""?>", "").Trim();
            //解析口岸返回
            StockInDetails tempHead = XmlSerializerHelper.XmlToStr<StockInDetails>(strRes);
            // An empty count becomes 0; a non-numeric one makes Convert.ToInt32 throw, which ends
            // the download loop.
            itemCount = string.IsNullOrEmpty(tempHead.count) ? 0 : Convert.ToInt32(tempHead.count);
            // The stripped response is what gets stored in so_QueryResultXml.
            return strRes;
        }


        /// <summary>
        /// 请求参数
        /// </summary>
        /// <returns></returns>
        private string GetQueryParam(string parBillNo)
        {
            string strXml = "";
            try
            {
                string cusNo = "";//B.申报单位编号
                // The record's inbound bill number wins; the txtbillNo box is used only when that
                // number is blank.
                string billNo = !string.IsNullOrWhiteSpace(parBillNo) ? parBillNo : txtbillNo.Text.Trim();//C.计划单/派车单编号
                string inNo = txtinNo.Text.Trim();
                string orgCargoId = txtorgCargoId.Text.Trim();
                string ownerCode = txtownerCode.Text.Trim();
                string ownerName = "";
                string gName = txtgName.Text.Trim();
                string hsCode = txthsCode.Text.Trim();
                string model = txtmodel.Text.Trim();
                string tag = txttag.Text.Trim();
                // Despite its name, this fills the page element, so only page 1 of at most 500
                // rows is requested per bill.
                string rows = "1";
                strXml = string.Format(@"<?xml version=""1.0"" encoding=""utf-8""?><QueryParam xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema""><cusNo>{0}</cusNo><billNo>{1}</billNo><inNo>{2}</inNo><orgCargoId>{3}</orgCargoId><ownerCode>{4}</ownerCode><ownerName>{5}</ownerName><gName>{6}</gName><hsCode>{7}</hsCode><model>{8}</model><cargoType></cargoType><flag>1</flag><tag>{9}</tag><page>{10}</page><rows>500</rows></QueryParam>", cusNo, billNo, inNo, orgCargoId, ownerCode, ownerName, gName, hsCode, model, tag, rows);  //flag（0：正常，1：查询当前剩余量为0的）
            }
            catch (Exception ex)
            {
                // On failure the user sees a message box, and an empty string is returned and then
                // posted as the request body.
                MessageBox.Show(ex.Message);
            }
            return strXml;
        }

        /// <summary>
        /// 更新区内转出库存申请单下载查询状态
        /// </summary>
        /// <param name="insideOutHead"></param>
        /// <returns></returns>
        private bool UpdateInsideOutQryStatus(TALLATOR_InsideOutHead insideOutHead)
        {
            // Parameterized by bill number, so every row sharing so_billNo gets the same status,
            // reply XML and timestamp.
            string strSql = @"update tallator_StockOutTransfer set so_Status = @so_Status,so_QueryResultXml = @so_QueryResultXml,so_StatusDT = @so_StatusDT where so_billNo = @so_billNo ";
            string[] names = { "@so_Status", "@so_QueryResultXml", "@so_StatusDT", "@so_billNo" };
            string[] values = { insideOutHead.So_status, insideOutHead.So_queryresultxml, insideOutHead.So_statusdt, insideOutHead.So_billno };
            int Count = DB.SqlForNonQuery(strSql, names, values);
            // True when at least one row changed; a bill number matching no row gives false.
            if (Count > 0)
            {
                return true;
            }
            return false;
        }
    }
}
