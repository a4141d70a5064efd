/*
 * Collects pending inbound stock-in headers (si_Status '0') and their detail lines from the local
 * database, nests the details under their headers, and serializes everything into one XML
 * document. It posts that XML to the upload web service and writes each returned result back to
 * the header row. Control starts at the "上传" button and runs through UploadStockInData, which
 * calls CreateStockInXml (GetStockInList, GetStockInDetailList, GetEntityForXml) and then
 * UpdateStockInUpload once per returned item. New log lines are put in front of the txtResult
 * text, so the latest message is at the top.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Galaxy.Base;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Data;
using static Galaxy.Client.Environment.DBLite;

namespace Galaxy.Client.Crab.FTZWMS
{
    public partial class frmTALLATORStockInUpload : Galaxy.Client.NebulaCommon.FormBase.frmBaseEdit
    {
        #region 初始化页面
        public frmTALLATORStockInUpload()
        {
            InitializeComponent();

            // The button is the only entry point to the upload; each click rebuilds the XML from
            // the rows that are still at status '0'.
            AddButton("上传", () => { UploadStockInData(); });
        }
        #endregion

        #region 数据上传
        /// <summary>
        /// 数据上传
        /// </summary>
        private void UploadStockInData()
        {
            try
            {
                string xml = CreateStockInXml();
                // CreateStockInXml returns an empty string both when there are no pending headers
                // and when those headers have no details, so nothing is posted in either case.
                if (string.IsNullOrEmpty(xml))
                {
                    txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --无进境入库数据需要上传！" + System.Environment.NewLine + txtResult.Text;
                    return;
                }

                #region 上传
                string url = WebServiceUrl.uploadStockIn();
                string response = WebServiceHelper.UploadData(xml, url, "POST");
                //去除xml头部
                response = response.Replace("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>", "").Trim();
                ReturnInfos results = XmlSerializerHelper.XmlToStr<ReturnInfos>(response);
                string resultTxt = string.Empty;
                int successCount = 0;
                // The id returned with each item is written to si_entryNo, so results are matched
                // back to header rows by entry number, not by ASN id.
                foreach (ReturnInfo result in results.ReturnInfo)
                {
                    TALLATOR_StockIn stockinInfo = new TALLATOR_StockIn();
                    stockinInfo.Si_entryno = result.id;
                    stockinInfo.Si_billno = result.billNo;
                    stockinInfo.Si_statusdt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // Any status other than "1", including null or empty, is stored as "2", so the
                    // row leaves the pending '0' set whether it succeeded or failed and is not
                    // selected again on the next click.
                    stockinInfo.Si_status = result.status == "1" ? "1" : "2";
                    stockinInfo.Si_sendfailremark = result.remark;

                    //进境入库单根据申报单号和上传结果更新数据
                    UpdateStockInUpload(stockinInfo);

                    if (result.status == "1")
                    {
                        successCount++;
                        resultTxt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --报关单号[" + result.id + "]对应入库单号[" + result.billNo + "]上传成功！\n";
                    }
                    else
                    {
                        resultTxt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --报关单号[" + result.id + "]数据入库失败！错误[" + result.remark + "]\n";
                    }
                    txtResult.Text = resultTxt + System.Environment.NewLine + txtResult.Text;
                }
                // Failures are the number of returned items minus the successes; for example, 5
                // items with 3 statuses of "1" gives 成功[3] 失败[2].
                resultTxt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --进境入库上传完成，成功[" + successCount.ToString() + "]条，失败[" + (results.ReturnInfo.Count - successCount).ToString() + "]条！\n";
                txtResult.Text = resultTxt + System.Environment.NewLine + txtResult.Text;
                #endregion
            }
            catch (Exception ex)
            {
                // The log text is chosen by matching substrings of the exception message; a
                // message that names the customs host is reported as the VPN being closed.
                if (ex.Message.Contains("wgq.sh.inter.customs"))
                {
                    txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --海关VPN未打开！\n" + System.Environment.NewLine + txtResult.Text;
                }
                else if (ex.Message.Contains("WebServiceUrl"))
                {
                    // This branch logs the inner exception's message and replaces the whole log
                    // instead of adding to the top.
                    txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --" + ex.InnerException.Message.ToString();
                }
                else
                {
                    // Any other error also replaces the whole log, with the bare message and no
                    // timestamp.
                    txtResult.Text = ex.Message.ToString();
                }
            }
        }
        #endregion

        #region 转换Xml
        /// <summary>
        /// 进境入库转换为Xml
        /// </summary>
        /// <returns>入库单Xml</returns>
        public string CreateStockInXml()
        {
            string result = string.Empty;
            List<TALLATOR_StockIn> stockInList = GetStockInList();
            if (stockInList.Count > 0)
            {
                List<TALLATOR_StockInDetail> stockInDetails = GetStockInDetailList();
                if (stockInDetails.Count > 0)
                {
                    // Headers and details are read with the same status '0' filter;
                    // GetEntityForXml then groups the details under their headers.
                    TALLATOR_StockIns stockinOuts = GetEntityForXml(stockInList, stockInDetails);
                    result = XmlSerializerHelper.ToXml(stockinOuts);
                }
            }
            return result;
        }
        #endregion

        #region 数据筛选
        /// <summary>
        /// 获取入库数据
        /// </summary> 
        private List<TALLATOR_StockIn> GetStockInList()
        {
            // Only pending headers are read, and these four columns are the only header fields
            // filled for the XML.
            string sql = "select si_ASNInID,si_entryNo,si_inDate,si_ieDate from tallator_stockIn where si_Status = '0'";
            DataTable dataSource1 = DB.SqlForDataTable(sql, null, null);
            List<TALLATOR_StockIn> stockInList = new List<TALLATOR_StockIn>();
            // When there are no rows, an empty list is returned without calling the converter.
            if (dataSource1.Rows.Count > 0)
            {
                stockInList = ConvertHelper<TALLATOR_StockIn>.ConvertToList(dataSource1);
            }
            return stockInList;
        }

        /// <summary>
        /// 获取入库详单数据
        /// </summary> 
        private List<TALLATOR_StockInDetail> GetStockInDetailList()
        {
            // The inner join keeps only the details whose header is still at status '0', which
            // matches the header query.
            string sql = "select id_ASNInID,id_SerailNo,id_orgCargoId,id_hsCode,id_gName,id_model,id_unit,id_qty,id_nWeight,id_gWeight,id_money,id_curr,id_country,id_usdMoney,id_location,id_tag " +
                " from tallator_stockInDetail A inner join tallator_stockIn B on A.id_ASNInID = B.si_ASNInID where B.si_Status = '0'";
            DataTable dataSource2 = DB.SqlForDataTable(sql, null, null);
            List<TALLATOR_StockInDetail> stockinDetailList = new List<TALLATOR_StockInDetail>();
            if (dataSource2.Rows.Count > 0)
            {
                stockinDetailList = ConvertHelper<TALLATOR_StockInDetail>.ConvertToList(dataSource2);
            }
            return stockinDetailList;
        }
        #endregion

        /// <summary>
        ///  根据表头获取
        /// </summary>
        /// <param name="stockInEntitys"> 入库数据</param>
        /// <param name="stockInDetailList"> 入库详单数据</param>
        /// <returns></returns>
        private TALLATOR_StockIns GetEntityForXml(List<TALLATOR_StockIn> stockInEntitys, List<TALLATOR_StockInDetail> stockInDetailList)
        {
            TALLATOR_StockIns stockinOuts = new TALLATOR_StockIns();
            // count holds the number of headers, not details; for example, 2 headers with 5 detail
            // lines give a count of 2.
            stockinOuts.count = stockInEntitys.Count;
            List<TALLATOR_StockIn> stockOutList = new List<TALLATOR_StockIn>();
            foreach (TALLATOR_StockIn item in stockInEntitys)
            {
                // Each header gets every detail with an equal ASN id; a header with no matching
                // details gets an empty list and is still included.
                item.StockInDetailList = stockInDetailList.FindAll(stockInDetailEntity => stockInDetailEntity.Id_asninid == item.Si_asninid);
                stockOutList.Add(item);
            }
            stockinOuts.stockInHead = stockOutList;
            return stockinOuts;
        }

        #region 更新数据
        /// <summary>
        /// 更新入库单数据
        /// </summary>
        /// <param name="stockIn">入库单数据</param> 
        /// <returns></returns>
        private bool UpdateStockInUpload(TALLATOR_StockIn stockIn)
        {
            // Rows are matched on si_entryNo, so every header sharing that entry number receives
            // the same result.
            string sql = "update tallator_stockIn set si_billNo = @si_billNo,si_Status = @si_Status,si_StatusDT = @si_StatusDT,si_SendFailRemark = @si_SendFailRemark " +
                " where si_entryNo = @si_entryNo ";
            // The names and values arrays are paired by position, so both must keep the same
            // order.
            string[] names = new string[] { "@si_billNo", "@si_Status", "@si_StatusDT", "@si_SendFailRemark", "@si_entryNo" };
            string[] values = new string[] { stockIn.Si_billno, stockIn.Si_status, stockIn.Si_statusdt, stockIn.Si_sendfailremark, stockIn.Si_entryno };
            int results = DB.SqlForNonQuery(sql, names, values);
            // The method returns true when at least one row was updated.
            if (results > 0)
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
