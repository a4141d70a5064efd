/*
 * Builds declaration XML for pending forms and sends it to FTP servers. SynData runs two passes in
 * turn: goods declarations from the in-form tables (category 1) and clear declarations from the
 * out-form tables (category 2). For each pending id a pass loads the send parameters, the head row
 * and the qualifying detail rows, skipping the id if any of these is missing. It then names the
 * file, serializes the entity, writes a dated local copy, marks the form as generated with the
 * file name and uploads the XML text. Each pass has one try around its whole loop, so an exception
 * ends that pass but not the other.
 */
using Galaxy.Jobs.Services.Common;
using System;
using System.Collections.Generic;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.Environment;
using System.Data;
using System.IO;

namespace Galaxy.Jobs.Providers.Msg
{
    /// <summary>
    /// 上传Msg定时任务-观察者
    /// </summary>
    public class ServiceSynMsgUpload : AbstractSynObserver
    {
        /// <summary>
        /// Goods are sent first; because each method catches its own exceptions, a failure in the
        /// goods pass still lets the clear pass run.
        /// </summary>
        public override void SynData()
        {
            UploadGoodsMsg();
            UploadClearMsg();
        }

        /// <summary>
        /// 货物进出境备案清单申报XML-MSG格式
        /// </summary>
        private void UploadGoodsMsg()
        {
            try
            {
                // Lists the pending ids for category 1 with user id 1; each row's piid keys the
                // lookups below.
                DataTable dt = DBNebula.DB.ProcForDataTable("ciq.p_PreIQ_QueryEDIList"
                    , new string[] { "@userid", "@edicategoryid" }
                    , new string[] { "1", "1" }
                    );
                foreach (DataRow row in dt.Rows)
                {
                    // Send parameters for this form and category; a form without them is skipped
                    // and its status is left unchanged.
                    DataRow drFtpInfo = GetFtpInfo(GetRowValue(row, "piid"), "1");
                    if (drFtpInfo == null)
                    {
                        continue;
                    }
                    DataRow drHead = GetGoodsHeadData(GetRowValue(row, "piid"));
                    if (drHead == null)
                    {
                        continue;
                    }
                    List<Goods_body> listGoodsBody = GetGoodsBodyList(GetRowValue(row, "piid"));
                    // With no detail rows in a null, empty or 22 status there is nothing to send,
                    // so no file is made and the form keeps its status.
                    if (listGoodsBody.Count == 0)
                    {
                        continue;
                    }
                    //说明：
                    //TSI[备案企业编码]_[申报类型]_[报送单位备案号末4位]_[报送时间yyyyMMddhhmmss].xml
                    string piDeclareType = GetRowValue(drHead, "pi_declare_type");
                    // Takes the last four characters of pi_id; an id shorter than four characters
                    // throws, which ends this pass.
                    string pi_regno_lastfour = GetRowValue(drHead, "pi_id").Substring(GetRowValue(drHead, "pi_id").Length - 4);
                    string companyCode = GetRowValue(drFtpInfo, "COMPANY_USERNAME");//备案企业编码
                    string fileName = "TSI_" + companyCode + "_" + piDeclareType + "_" + pi_regno_lastfour + "_" + DateTime.Now.ToString("yyyyMMddhhmmss") + ".xml";
                    var entity = GetEntity(drHead, listGoodsBody);
                    // The XML is built once and used both for the local copy and as the upload
                    // content.
                    var xmlStr = XmlSerializerHelper.ToXml(entity);
                    string todayFilePath = DateTime.Now.ToString("yyyyMMdd");
                    // One folder per local day under SEND_GOODS, created on first use.
                    string localPath = @"C:\MSGXML\SEND_GOODS\" + todayFilePath + @"\";
                    if (!Directory.Exists(localPath))
                    {
                        Directory.CreateDirectory(localPath);
                    }

                    XmlSerializerHelper.WriterStrToXml(localPath, fileName, xmlStr);
                    // The status is set to 2 with the file name after the local write and before
                    // the upload; if the upload throws, the handler below ends the pass with this
                    // form already marked.
                    UpdatePreIqInFormStatus(GetRowValue(row, "piid"), fileName);

                    var ftpHelper = this.ftpHelper(drFtpInfo);
                    // Passes the XML text itself, together with the file name and the server's
                    // upload path.
                    ftpHelper.Upload(fileName, GetRowValue(drFtpInfo, "SERVER_UPLOADPATH"), xmlStr);
                }
            }
            catch (Exception ex)
            {
                // Newlines in the exception text are replaced with spaces so each failure takes
                // one log line.
                Logger.WriteLog(ex.ToString().Replace(Environment.NewLine, " "), @"Log\SynMsgUpload_Error.log", true);
            }
        }

        /// <summary>
        /// Copies the head columns into Goods_head and nests head and detail list as GoodsMsg,
        /// Goods, goods_head and goods_bodys.goods_body, the object tree handed to
        /// XmlSerializerHelper.ToXml.
        /// </summary>
        private GoodsMsg GetEntity(DataRow drHead, List<Goods_body> listGoodsBody)
        {
            Goods_head goodsHead = new Goods_head
            {
                Pi_msg_uid = GetRowValue(drHead, "pi_msg_uid"),
                Pi_traf_mode = GetRowValue(drHead, "pi_traf_mode"),
                Pi_ship_name_en = GetRowValue(drHead, "pi_ship_name_en"),
                Pi_voyage_no = GetRowValue(drHead, "pi_voyage_no"),
                Pi_declare_type = GetRowValue(drHead, "pi_declare_type"),
                Pi_bl_no = GetRowValue(drHead, "pi_bl_no"),
                Pi_applyer_no = GetRowValue(drHead, "pi_applyer_no"),
                Pi_dec_company = GetRowValue(drHead, "pi_dec_company"),
                Pi_warehouse_no = GetRowValue(drHead, "pi_warehouse_no"),
                Pi_dept_code = GetRowValue(drHead, "pi_dept_code"),
                Pi_inspection_no = GetRowValue(drHead, "pi_inspection_no"),
                Pi_port_patch_flag = GetRowValue(drHead, "pi_port_patch_flag"),
                Pi_in_app_no = GetRowValue(drHead, "pi_in_app_no")
            };
            goods_bodys goodsbodys = new goods_bodys();
            goodsbodys.goods_body = listGoodsBody;
            Goods goods = new Goods();
            goods.goods_head = goodsHead;
            goods.goods_bodys = goodsbodys;
            GoodsMsg goodsMsg = new GoodsMsg();
            goodsMsg.Goods = goods;
            return goodsMsg;
        }

        /// <summary>
        /// 获取进出境备案清单申报数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private DataRow GetGoodsHeadData(string id)
        {
            // Returns the first in-form row matching pi_ID, or null when none is found, in which
            // case the caller skips the id.
            string sql = "SELECT * FROM ciq.PreIQInForm WHERE pi_ID = '" + EscapeSql(id) + "' ";
            DataTable dt = DBNebula.DB.SqlForDataTable(sql, false);
            return GetDataRowByIndex(dt, 0);
        }

        /// <summary>
        /// 获取子表数据
        /// </summary>
        /// <param name="preInFormId"></param>
        /// <returns></returns>
        private List<Goods_body> GetGoodsBodyList(string preInFormId)
        {
            // Only detail rows whose status is null, empty or 22 are sent, ordered by goods
            // number; an empty result gives an empty list rather than null, which the caller's
            // Count check relies on.
            string sql = "SELECT * FROM ciq.PreIQInFormDetail WHERE id_PreIQInFormID='" + EscapeSql(preInFormId) + "' AND (ISNULL(id_StatusCode,'') = '' OR  id_StatusCode = '22') order by id_goods_no";
            DataTable dt = DBNebula.DB.SqlForDataTable(sql, false);
            List<Goods_body> list = new List<Goods_body>();
            if (dt.Rows.Count > 0)
            {
                list = ConvertUtil.DataTableToList<Goods_body>(dt);
            }
            return list;
        }

        private int UpdatePreIqInFormStatus(string id, string fileName)
        {
            // Sets status code 2, the generated-message text, the database time and the file name
            // on the in-form with this pi_ID.
            string sql = "UPDATE ciq.PreIQInForm SET pi_StatusCode = '2', pi_Status = '报文已生成',pi_StatusDT = GETDATE(),pi_IQEDIFileName = '" + EscapeSql(fileName) + "' WHERE pi_ID = '" + EscapeSql(id) + "' ";

            return DBNebula.DB.SqlForNonQuery(sql);
        }


        /// <summary>
        /// 货物进出境备案清单清单申报XML-MSG格式
        /// </summary>
        private void UploadClearMsg()
        {
            try
            {
                // Same flow as UploadGoodsMsg, but for category 2, keyed by poid and using the
                // out-form tables.
                DataTable dt = DBNebula.DB.ProcForDataTable("ciq.p_PreIQ_QueryEDIList"
                    , new string[] { "@userid", "@edicategoryid" }
                    , new string[] { "1", "2" }
                    );
                foreach (DataRow row in dt.Rows)
                {
                    DataRow drFtpInfo = GetFtpInfo(GetRowValue(row, "poid"), "2");
                    if (drFtpInfo == null)
                    {
                        continue;
                    }
                    DataRow drHead = GetClearHeadData(GetRowValue(row, "poid"));
                    if (drHead == null)
                    {
                        continue;
                    }
                    List<Clear_body> listClearBody = GetClearBodyList(GetRowValue(row, "poid"));
                    if (listClearBody.Count == 0)
                    {
                        continue;
                    }
                    //说明：
                    //TSO[备案企业编码]_[申报类型]_[报送单位备案号末4位]_[报送时间yyyyMMddhhmmss].xml
                    string piDeclareType = GetRowValue(drHead, "po_declare_type");
                    // Last four characters of po_id; an id shorter than four characters throws and
                    // ends the clear pass.
                    string po_id_lastfour = GetRowValue(drHead, "po_id").Substring(GetRowValue(drHead, "po_id").Length - 4);
                    string companyCode = GetRowValue(drFtpInfo, "COMPANY_USERNAME");//备案企业编码
                    // Same pattern as the goods file name, with a TSO prefix.
                    string fileName = "TSO_" + companyCode + "_" + piDeclareType + "_" + po_id_lastfour + "_" + DateTime.Now.ToString("yyyyMMddhhmmss") + ".xml";
                    var entity = GetEntity(drHead, listClearBody);
                    var xmlStr = XmlSerializerHelper.ToXml(entity);
                    string todayFilePath = DateTime.Now.ToString("yyyyMMdd");
                    string localPath = @"C:\MSGXML\SEND_CLEAR\" + todayFilePath + @"\";
                    if (!Directory.Exists(localPath))
                    {
                        Directory.CreateDirectory(localPath);
                    }
                    XmlSerializerHelper.WriterStrToXml(localPath, fileName, xmlStr);
                    // Marks the out-form as generated before the upload, as the goods pass does.
                    UpdatePreIqOutFormStatus(GetRowValue(row, "poid"), fileName);

                    var ftpHelper = this.ftpHelper(drFtpInfo);
                    ftpHelper.Upload(fileName, GetRowValue(drFtpInfo, "SERVER_UPLOADPATH"), xmlStr);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex.ToString().Replace(Environment.NewLine, " "), @"Log\SynMsgUpload_Error.log", true);
            }
        }

        /// <summary>
        /// Nests head and detail list as ClearMsg, clear, clear_head and clear_bodys, with the
        /// detail list held in the clear_bodys property of Clear_bodys.
        /// </summary>
        private ClearMsg GetEntity(DataRow drHead, List<Clear_body> listClearBody)
        {
            Clear_head clearhead = new Clear_head
            {
                Po_out_app_no = GetRowValue(drHead, "po_out_app_no"),
                Po_declare_type = GetRowValue(drHead, "po_declare_type"),
                Po_from_warehouse_no = GetRowValue(drHead, "po_from_warehouse_no"),
                Po_to_warehouse_no = GetRowValue(drHead, "po_to_warehouse_no"),
                Po_clear_custom_id = GetRowValue(drHead, "po_clear_custom_id"),
                Po_clear_inspection_no = GetRowValue(drHead, "po_clear_inspection_no"),
                Po_port_patch_flag = GetRowValue(drHead, "po_port_patch_flag")
            };

            Clear_bodys clearbodys = new Clear_bodys();
            clearbodys.clear_bodys = listClearBody;
            Clear clear = new Clear();
            clear.clear_head = clearhead;
            clear.clear_bodys = clearbodys;
            ClearMsg clearMsg = new ClearMsg();
            clearMsg.clear = clear;
            return clearMsg;
        }

        /// <summary>
        /// 获取进出境备案清单申报数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private DataRow GetClearHeadData(string id)
        {
            // First out-form row matching po_ID; the caller skips the id when this is null.
            string sql = "SELECT * FROM ciq.PreIQOutForm WHERE po_ID = '" + EscapeSql(id) + "' ";
            DataTable dt = DBNebula.DB.SqlForDataTable(sql, false);
            return GetDataRowByIndex(dt, 0);
        }

        /// <summary>
        /// 获取子表数据
        /// </summary>
        /// <param name="preInFormId"></param>
        /// <returns></returns>
        private List<Clear_body> GetClearBodyList(string preInFormId)
        {
            // Only detail rows with a null, empty or 30 status are sent, ordered by clear goods
            // number; an empty result gives an empty list.
            string sql = "SELECT * FROM ciq.PreIQOutFormDetail WHERE od_PreIQOutFormID='" + EscapeSql(preInFormId) + "' AND (ISNULL(od_StatusCode,'') = '' OR  od_StatusCode = '30') order by od_clear_goods_no";
            DataTable dt = DBNebula.DB.SqlForDataTable(sql, false);
            List<Clear_body> list = new List<Clear_body>();
            if (dt.Rows.Count > 0)
            {
                list = ConvertUtil.DataTableToList<Clear_body>(dt);
            }
            return list;
        }

        private int UpdatePreIqOutFormStatus(string id, string fileName)
        {
            // Sets code 2, the generated-message text, the database time and the file name on the
            // out-form with this po_ID.
            string sql = "UPDATE ciq.PreIQOutForm SET po_StatusCode = '2', po_Status = '报文已生成',po_StatusDT = GETDATE(),po_IQEDIFileName = '" + EscapeSql(fileName) + "' WHERE po_ID = '" + EscapeSql(id) + "' ";
            return DBNebula.DB.SqlForNonQuery(sql);
        }

        /// <summary>
        /// 获取发送服务器信息（ftp等）
        /// </summary>
        /// <param name="id"></param>
        /// <param name="editcategoryid"></param>
        /// <returns></returns>
        private DataRow GetFtpInfo(string id, string editcategoryid)
        {
            // Stored procedure taking the form id, the category (1 goods, 2 clear) and user id 1;
            // callers read COMPANY_USERNAME and SERVER_UPLOADPATH from the first row.
            DataTable dt = DBNebula.DB.ProcForDataTable("ciq.p_PreIQ_QueryEDISendParams",
                new string[] { "@id", "@editcategoryid", "@userid" },
                new string[] { id, editcategoryid, "1" });
            return GetDataRowByIndex(dt, 0);
        }

        private static string EscapeSql(string value)
        {
            // Doubles single quotes exactly as the download observer's copy does; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
