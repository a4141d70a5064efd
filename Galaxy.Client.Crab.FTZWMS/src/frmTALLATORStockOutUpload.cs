/*
 * Uploads all pending outbound filing records in one batch and logs the outcome. CreateStockOutXml
 * reads the head and detail rows whose status is '0', attaches details to heads by bill number and
 * serializes the result. UploadStockOutData posts that XML to the web service and deserializes the
 * reply into ReturnInfos. Each ReturnInfo then writes status, customs bill number, time and remark
 * back to its head row through UpdateStockOutUpload. Log lines are prepended to txtResult, so the
 * newest entry is at the top.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment.VisualForm;
using static Galaxy.Client.Environment.DBLite;

namespace Galaxy.Client.Crab.FTZWMS
{
    public partial class frmTALLATORStockOutUpload : Galaxy.Client.NebulaCommon.FormBase.frmBaseEdit
    {
        public frmTALLATORStockOutUpload()
        {
            InitializeComponent();
            this.AddButton("上传", () =>
            {
                UploadStockOutData();
            });
        }

        /// <summary>
        /// 上传出区备案数据
        /// </summary>
        private void UploadStockOutData()
        {
            try
            {
                //创建出区备案Xml
                string strXml = CreateStockOutXml();
                // An empty string means either no head rows have status '0', or there are heads
                // but no pending detail rows; in both cases nothing is posted.
                if (string.IsNullOrEmpty(strXml))
                {
                    this.txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --无出区备案数据需要上传！" + System.Environment.NewLine + this.txtResult.Text;
                    return;
                }

                //上传出区备案Xml
                string serviceurl = WebServiceUrl.uploadStockOut();
                string returnResult = WebServiceHelper.UploadData(strXml, serviceurl, "POST");
                // Only this exact UTF-8 standalone declaration text is removed before
                // deserializing; a reply with any other declaration text reaches XmlToStr
                // unchanged.
                string strReturn = returnResult.Replace("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>", "").Trim();
                ReturnInfos ris = XmlSerializerHelper.XmlToStr<ReturnInfos>(strReturn);

                //解析返回结果，更新数据库--更新备案状态、海关备案单号、服务器处理结果、错误描述等
                string strCheckInfo = string.Empty;
                int iSuccess = 0;
                foreach (ReturnInfo ri in ris.ReturnInfo)
                {
                    TALLATOR_StockOut so = new TALLATOR_StockOut();
                    so.So_billno = ri.id;
                    so.So_hsbillno = ri.billNo;
                    so.So_statusdt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // Any status other than '1', including a missing one, is stored as '2'; for
                    // example, a reply status of '0' gives so_Status '2' and counts as a failure.
                    // Both '1' and '2' take the row out of status '0', so the next upload does not
                    // pick it up again.
                    so.So_status = ri.status == "1" ? "1" : "2";
                    so.So_sendfailremark = ri.remark;
                    // The row is matched on so_billNo using the reply's id, so the service must
                    // return the sent bill number as id.
                    this.UpdateStockOutUpload(so);

                    if (ri.status == "1")
                    {
                        iSuccess++;
                        strCheckInfo = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --企业编号[" + ri.id + "]对应出区备案单号[" + ri.billNo + "]上传成功！\n";
                    }
                    else
                    {
                        strCheckInfo = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --企业编号[" + ri.id + "]出区备案数据上传失败！错误[" + ri.remark + "]\n";
                    }
                    //换行显示下一条服务器返回处理结果
                    this.txtResult.Text = strCheckInfo + System.Environment.NewLine + this.txtResult.Text;
                }

                // The failure count is the number of replies minus the successes; for example, 5
                // replies with 3 successes report 2 failures. Rows that were sent but are missing
                // from the reply are not counted.
                strCheckInfo = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --出区备案数据上传完成，成功[" + iSuccess.ToString() + "]条，失败[" + (ris.ReturnInfo.Count - iSuccess).ToString() + "]条！\n";
                this.txtResult.Text = strCheckInfo + System.Environment.NewLine + this.txtResult.Text;

            }
            catch (Exception ex)
            {
                // The branch depends on the exception text. A message naming the customs host is
                // logged as the customs VPN being closed and prepended to the log, while the other
                // two branches replace the whole log text.
                if (ex.Message.Contains("wgq.sh.inter.customs"))
                {
                    this.txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --海关VPN未打开！\n" + System.Environment.NewLine + this.txtResult.Text;
                }
                else if (ex.Message.Contains("WebServiceUrl"))
                {
                    // For messages that mention WebServiceUrl, the inner exception's message is
                    // shown instead of the outer one.
                    this.txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --" + ex.InnerException.Message.ToString();
                }
                else
                {
                    this.txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --" + ex.Message.ToString();
                }
            }
        }

        /// <summary>
        /// 创建出区备案数据Xml
        /// </summary>
        /// <returns></returns>
        public string CreateStockOutXml()
        {
            string strXml = string.Empty;

            //获取未上传备案的出区备案数据Xml
            List<TALLATOR_StockOut> listStockOut = GetStockOutList();
            // Details are queried only when heads exist, and XML is built only when both lists are
            // non-empty.
            if (listStockOut.Count > 0)
            {
                List<TALLATOR_StockOutDetail> listStockOutDetail = GetStockOutDetailList();
                if (listStockOutDetail.Count > 0)
                {
                    TALLATOR_StockOutHeads stockoutInfo = GetEntityForXml(listStockOut, listStockOutDetail);
                    strXml = XmlSerializerHelper.ToXml(stockoutInfo);
                }
            }
            return strXml;
        }

        /// <summary>
        /// 获取未上传备案的出区备案数据列表
        /// </summary>
        /// <returns>list对象</returns>
        private List<TALLATOR_StockOut> GetStockOutList()
        {
            // so_inNo is not a column of the head table: the subquery reads one bas_Config value,
            // so every head in the batch carries the same number.
            string sql = "select so_billNo," +
                    "(select cf_Value from bas_Config where cf_Descripiton = 'FTZWMS Interface WHNo') as so_inNo," +
                    "so_receiveUnitCode,so_receiveUnitName,so_ieDate,so_declarationDate, " +
                    "so_outDate,so_carrierName,so_contractNo,so_destination,so_sealNo,so_marks,so_remark " +
                    "from tallator_StockOutNormal where so_Status = '0'";
            DataTable dt = Galaxy.Client.Environment.DBLite.DB.SqlForDataTable(sql, null, null);
            List<TALLATOR_StockOut> list = new List<TALLATOR_StockOut>();
            // An empty result gives an empty list rather than null, which the Count checks in
            // CreateStockOutXml rely on.
            if (dt.Rows.Count > 0)
            {
                list = ConvertHelper<TALLATOR_StockOut>.ConvertToList(dt);
            }
            return list;
        }

        /// <summary>
        /// 获取未上传备案的出区备案数据商品列表
        /// </summary>
        /// <returns>list对象</returns>
        private List<TALLATOR_StockOutDetail> GetStockOutDetailList()
        {
            // The join on so_ASNOutID with the same status '0' filter returns only lines of
            // pending heads, but GetEntityForXml attaches them to heads by od_billNo, not by that
            // id.
            string sql = "select A.od_SerialNo,A.od_billNo,A.od_inDetailId,A.od_qty,A.od_money,A.od_nWeight," +
                    "A.od_gWeight,A.od_country,A.od_curr, A.od_tag,A.od_remark " +
                    "from tallator_StockOutNormalDetail A inner join tallator_StockOutNormal B on A.od_ASNOutID = B.so_ASNOutID where B.so_Status = '0'";
            DataTable dt = Galaxy.Client.Environment.DBLite.DB.SqlForDataTable(sql, null, null);
            List<TALLATOR_StockOutDetail> list = new List<TALLATOR_StockOutDetail>();
            if (dt.Rows.Count > 0)
            {
                list = ConvertHelper<TALLATOR_StockOutDetail>.ConvertToList(dt);
            }
            return list;
        }

        /// <summary>
        /// 生成出区备案数据Xml的对象
        /// </summary>
        /// <param name="listStockOut">发送出区备案的数据列表</param>
        /// <param name="listStockOutDetail">发送出区备案的商品清单列表</param>
        /// <returns>对象</returns>
        private TALLATOR_StockOutHeads GetEntityForXml(List<TALLATOR_StockOut> listStockOut, List<TALLATOR_StockOutDetail> listStockOutDetail)
        {
            TALLATOR_StockOutHeads stockOutHeads = new TALLATOR_StockOutHeads();
            // count is the number of heads, not the number of detail lines.
            stockOutHeads.count = listStockOut.Count;
            List<TALLATOR_StockOut> listStockOutHead = new List<TALLATOR_StockOut>();
            foreach (TALLATOR_StockOut stockOut in listStockOut)
            {
                // Each head gets every detail whose bill number equals its own. For example, heads
                // A and B with details A1, A2 and B1 give A two lines and B one, and a head with
                // no match gets an empty list.
                stockOut.StockOutDetail = listStockOutDetail.FindAll(stockOutDetails => stockOutDetails.Od_billno == stockOut.So_billno);
                listStockOutHead.Add(stockOut);
            }
            stockOutHeads.StockOutHeadList = listStockOutHead;
            return stockOutHeads;
        }

        /// <summary>
        /// 备案上传后，TradeDB写入备案返回的数据
        /// </summary>
        /// <param name="stockOut">更新字段后的值</param>
        /// <returns>true false</returns>
        private bool UpdateStockOutUpload(TALLATOR_StockOut stockOut)
        {
            string sql = "update tallator_StockOutNormal set so_HSBillNo = @so_HSBillNo,so_Status = @so_Status,"
                  + "so_StatusDT = @so_StatusDT,so_SendFailRemark = @so_SendFailRemark where so_billNo = @so_billNo";

            // Names and values are paired by position, so both arrays must list the parameters in
            // the same order.
            string[] p_name = new string[] {"@so_HSBillNo", "@so_Status", "@so_StatusDT", "@so_SendFailRemark", "@so_billNo"};
            string[] p_value = new string[] {stockOut.So_hsbillno,stockOut.So_status,stockOut.So_statusdt,stockOut.So_sendfailremark,stockOut.So_billno};

            int iResult = Galaxy.Client.Environment.DBLite.DB.SqlForNonQuery(sql, p_name, p_value);
            // Returns true when at least one row was updated; if no row matches so_billNo, it
            // returns false.
            if (iResult > 0)
            {
                return true;
            }
            return false;
        }
    }
}
