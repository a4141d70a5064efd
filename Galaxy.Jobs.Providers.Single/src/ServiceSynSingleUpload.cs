/*
 * Polls pending declaration forms, turns each into one single-window XML message, keeps a local
 * copy in a daily folder and uploads a Base64 form of it by FTP. SingleUpload runs the batch: a
 * stored procedure lists pending forms, GetMsgInfo supplies each form's message header and FTP
 * settings, and DECLARE_TYPE picks the customs, inspection or joint path. Each path reads its head
 * row first, because the body, container, certificate and attachment queries are keyed by an id
 * taken from it. The two GetEntity overloads write the XML, and a successful upload stamps the
 * pre-input dates.
 */
using Galaxy.Client.NebulaCommon;
using Galaxy.Jobs.Services.Common;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace Galaxy.Jobs.Providers.Single
{
    /// <summary>
    /// A scheduled observer that turns pending declarations into single-window XML, keeps a local
    /// backup and uploads each one by FTP.
    /// </summary>
    public class ServiceSynSingleUpload : AbstractSynObserver
    {
        /// <summary>
        /// Called by the observer framework on each run, and only declarations are synced here.
        /// </summary>
        public override void SynData()
        {
            // 同步报单
            SingleUpload();
        }
        /// <summary>
        /// 单一窗口（保税物流平台）报单
        /// </summary>
        private void SingleUpload()
        {
            // A single try wraps the whole batch. Any exception on one form, from SQL, date
            // parsing, Substring or FTP, stops all remaining forms until the next run. Forms
            // already uploaded before the failure keep their pre-input dates.
            try
            {
                // The same fixed user id and EDI category are sent on every run. The procedure
                // decides which forms are pending, for example those without a pre-input date, so
                // a form whose upload failed shows up again here.
                DataTable dt = DBNebula.DB.ProcForDataTable("neb.p_HSIQForm_QueryEDIList",
                    new string[] { "@userid", "@edicategoryid" },
                    new string[] { "1", "1" });

                // A null result means there is nothing to process. An empty table simply gives
                // zero loop iterations.
                if (dt == null) return;

                // Rows are handled one at a time in the order the procedure returns them. Each
                // iteration builds its own tables, file name and FTP client, so nothing from one
                // form carries into the next; only the shared try links them, and it ends the loop
                // at the first exception.
                foreach (DataRow dr in dt.Rows)
                {
                    // HSIQFormID is read from the pending row several times below. Every query for
                    // this form depends on it, including the status writes.
                    DataTable msg = GetMsgInfo(GetRowValue(dr, "HSIQFormID"));
                    // When the send parameters procedure returns no rows, the form is marked with
                    // a failure text in both status columns, so the problem shows to users instead
                    // of the form being sent without a message header.
                    if (msg.Rows.Count == 0)
                    {
                        // On this path no pre-input date is written and no file is built, backed
                        // up or uploaded. The status columns are the only trace the form leaves in
                        // this run.
                        UpdateHsIqFormStatus(GetRowValue(dr, "HSIQFormID"));
                        // continue skips straight to the next pending row, so this form never
                        // reaches the backup folder or the FTP upload.
                        continue;
                    }

                    // Only the first send-parameters row is read, and any further rows are
                    // ignored. SW_MSG_INFO, the file name parts and the FTP settings all come from
                    // this one row.
                    DataRow drMsg = msg.Rows[0];

                    // DECLARE_TYPE picks the build path below: exactly "100", "010", or "110" with
                    // both confirm users set. Any other value reaches the final continue, and
                    // nothing is written or sent for that form. The next statement takes the first
                    // character of this value, so an empty DECLARE_TYPE throws
                    // ArgumentOutOfRangeException there, before the type test, and the outer catch
                    // ends the batch.
                    string decType = GetRowValue(drMsg, "DECLARE_TYPE");

                    //企业编码：报关填写真实申报企业(报关企业统一信用代码, 报检企业十位企业编码)；
                    //报检填写海关存储申报代理企业编码(报关企业统一信用代码, 报检企业十位企业编码)
                    string sendOrg = decType.Substring(0, 1) == "1"
                        ? GetRowValue(drMsg, "SEND_ORG_CODE")
                        : GetRowValue(drMsg, "SEND_ORG_CODE");

                    // The timestamp goes down to milliseconds so that two sends of the same form,
                    // or of forms with the same PRI_ID, produce different file names. For example,
                    // 2:05:09.123 PM on a given day gives 20240131140509123. The backup is written
                    // to the folder named for the current day, so the two clock reads can land on
                    // different days just after midnight.
                    string fileTime = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                    // The name is SWGoods_{declare type}_{sender}_{PRI_ID}_{time}.xml. For
                    // example, SWGoods_100_ABC_P01_20240131140509123.xml. The same name is used
                    // for the local backup and the FTP upload, so the two can be matched.
                    string fileName = "SWGoods_" + decType + "_" + sendOrg + "_" + GetRowValue(drMsg, "PRI_ID") + "_" + fileTime + ".xml";

                    // These start empty so that every GetEntity call gets non-null tables. Empty
                    // tables write no repeated elements. iqPack is never filled, so SW_DECL_PACK
                    // is never written.
                    DataTable hsList = new DataTable();
                    // iqList is filled only on the inspection and joint paths. On the customs path
                    // it stays empty and is not passed to GetEntity at all.
                    DataTable iqList = new DataTable();
                    // iqLimit stays empty on the customs path, so a type 100 message has no
                    // SW_DECL_LIMIT elements under its goods rows.
                    DataTable iqLimit = new DataTable();
                    DataTable iqPack = new DataTable();
                    // hsCont is filled only from the customs container table. The inspection path
                    // resets it and uses iqCont in its place.
                    DataTable hsCont = new DataTable();
                    DataTable hsCert = new DataTable();
                    // iqCont is filled only on the inspection path. The joint path replaces it
                    // with an empty table before passing it on.
                    DataTable iqCont = new DataTable();
                    // entityStr first holds the XML text and is later overwritten with its Base64
                    // form. The backup write has to happen before that reassignment, or the backup
                    // would hold Base64 text instead of XML.
                    string entityStr = string.Empty;
                    // formType is set only inside the two single-form branches. It tells the date
                    // update which column to stamp once the upload succeeds.
                    string formType = string.Empty;
                    // The confirm users gate only the joint type 110. Types 100 and 010 are built
                    // without checking them.
                    string hsUser = GetRowValue(dr, "HSConfirmUserID");
                    // Both confirm user values are tested with IsNullOrEmpty, so an empty string
                    // counts as not confirmed, the same as null. A joint form with either one
                    // unset falls to the final continue and waits for a later run.
                    string iqUser = GetRowValue(dr, "IQConfirmUserID");

                    // The comparison is exact and ordinal. A value such as "100 " with a trailing
                    // space, or "1" alone, does not match here and ends at the final continue.
                    if (decType == "100")
                    {
                        // The customs head is fetched by the combined form id. Its hf_HSDecFormID
                        // value then keys the three customs lookups that follow, which is why it
                        // has to come first.
                        DataRow drDecHead = GetHSHeadDecl(GetRowValue(dr, "HSIQFormID"));
                        // Each customs body row becomes one SW_BODY1_DECL element in the message.
                        hsList = GetHSListDecl(GetRowValue(drDecHead, "hf_HSDecFormID"));
                        // The customs container rows both set the HEAD_010 and HEAD_043 counts and
                        // produce the SW_BODY2_DECL elements.
                        hsCont = GetHSContainer(GetRowValue(drDecHead, "hf_HSDecFormID"));
                        // Each customs certificate row becomes one SW_BODY3_DECL element.
                        hsCert = GetHSCert(GetRowValue(drDecHead, "hf_HSDecFormID"));
                        // "HS" makes the date update stamp only hi_HSPreInputDT after a successful
                        // upload.
                        formType = "HS";
                        // The same single-form builder serves types 100 and 010. Which head row is
                        // passed in decides whether the hf_ or if_ columns it reads belong to this
                        // form.
                        entityStr = GetEntity(drMsg, drDecHead, hsList, iqLimit, iqPack, hsCont, hsCert);
                    }
                    else if (decType == "010")
                    {
                        // The inspection head comes from ciq.IQDecForm by the combined form id.
                        // Its if_HSDecFormID value keys the body, attachment and container lookups
                        // below.
                        DataRow drInspHead = GetIQHeadDecl(GetRowValue(dr, "HSIQFormID"));
                        // Each inspection detail row becomes one SW_BODY1_DECL. Here the id_
                        // columns supply the values wherever the matching hd_ column is empty.
                        iqList = GetIQListDecl(GetRowValue(drInspHead, "if_HSDecFormID"));
                        // The attachment rows are repeated under every goods row in the message,
                        // as the builder's limit loop shows.
                        iqLimit = GetIQDeclLimit(GetRowValue(drInspHead, "if_HSDecFormID"));
                        // These container rows later become SW_BODY2_DECL elements. The builder
                        // reads their ic_ columns wherever the hc_ columns are empty.
                        iqCont = GetIQContainer(GetRowValue(drInspHead, "if_HSDecFormID"));
                        // "IQ" makes the date update stamp only hi_IQPreInputDT after a successful
                        // upload.
                        formType = "IQ";
                        // Inspection-only forms have no customs certificates, and the container
                        // data comes from iqCont instead. Resetting these keeps customs data out
                        // of the message.
                        hsCert = new DataTable();
                        hsCont = new DataTable();
                        // iqCont is passed in the container slot, so BODY2 and the
                        // HEAD_010/HEAD_043 counts come from the inspection containers.
                        entityStr = GetEntity(drMsg, drInspHead, iqList, iqLimit, iqPack, iqCont, hsCert);
                    }
                    else if (decType == "110" && !string.IsNullOrEmpty(hsUser) && !string.IsNullOrEmpty(iqUser))
                    {
                        // Both heads are read by the same combined form id. The joint builder
                        // takes customs fields from this row and inspection fields from the next
                        // one.
                        DataRow drDecHead = GetHSHeadDecl(GetRowValue(dr, "HSIQFormID"));
                        DataRow drInspHead = GetIQHeadDecl(GetRowValue(dr, "HSIQFormID"));
                        // In joint mode the customs body drives the goods loop. Every hsList row
                        // becomes one SW_BODY1_DECL, whether or not it has an inspection partner.
                        hsList = GetHSListDecl(GetRowValue(drDecHead, "hf_HSDecFormID"));
                        // Joint declarations take the inspection body through the link table
                        // instead of by inspection form id. Each of these rows carries
                        // fd_HSDeclFormDetailID, which the joint GetEntity uses to pair it with a
                        // customs body row.
                        iqList = GetIQFormDetail(GetRowValue(dr, "HSIQFormID"));
                        // Attachment rows for the joint message come from the inspection form,
                        // keyed by the inspection head's if_HSDecFormID.
                        iqLimit = GetIQDeclLimit(GetRowValue(drInspHead, "if_HSDecFormID"));
                        // Customs containers feed both the container count and SW_BODY2_DECL in
                        // the joint message.
                        hsCont = GetHSContainer(GetRowValue(drDecHead, "hf_HSDecFormID"));
                        // Customs certificates become the SW_BODY3_DECL elements, as on the
                        // customs-only path.
                        hsCert = GetHSCert(GetRowValue(drDecHead, "hf_HSDecFormID"));
                        // Joint messages pass this empty table in the pack slot. The container
                        // data is taken from the customs containers (hsCont).
                        iqCont = new DataTable();
                        // The arguments must follow the overload's order: hsList, iqList, then
                        // limit, pack, container and cert. All of the last four are DataTables, so
                        // swapping two of them still compiles and quietly changes which sections
                        // get written.
                        entityStr = GetEntity(drMsg, drDecHead, drInspHead, hsList, iqList, iqLimit, iqCont, hsCont, hsCert);
                    }
                    else continue;

                    // Backups sit under the application folder in BACK_XML\SEND\yyyyMMdd, one
                    // folder per day. For example, BACK_XML\SEND\20240131\.
                    string backPath = AppDomain.CurrentDomain.BaseDirectory;
                    // The path separators are backslash literals, so this folder layout assumes a
                    // Windows file system.
                    string backPath2 = backPath + "BACK_XML\\SEND\\" + DateTime.Now.ToString("yyyyMMdd") + "\\";
                    // CreateDirectory also creates any missing parent folders, and it does nothing
                    // if the folder already exists. The check only skips that call.
                    if (!Directory.Exists(backPath2))
                    {
                        // The folder is created before the write so that the first form of each
                        // day has somewhere to go.
                        Directory.CreateDirectory(backPath2);
                    }
                    // 备份文件
                    XmlSerializerHelper.WriterStrToXml(backPath2, fileName, entityStr);

                    // The text is turned into bytes with the machine's default ANSI code page and
                    // then Base64-encoded. The platform therefore receives bytes in that code
                    // page, not in the encoding named by the XML declaration unless the two agree.
                    byte[] bytes = Encoding.Default.GetBytes(entityStr);
                    // From here on only the Base64 text is held in memory. The readable XML
                    // survives only in the backup file.
                    entityStr = Convert.ToBase64String(bytes);

                    // The FTP client is built from this form's header row, so the connection
                    // settings can differ per form.
                    FtpHelper ftp = ftpHelper(drMsg);
                    // The uploaded content is the Base64 text, not raw XML. Upload returns false
                    // on failure, and then the pre-input date is left unset so the form is sent
                    // again on the next run.
                    if (ftp.Upload(fileName, GetRowValue(drMsg, "SERVER_UPLOADPATH"), entityStr)) 
                    { 
                        // The pre-input date is written only after a successful upload. formType
                        // picks the column: HS for type 100, IQ for type 010, and empty for type
                        // 110, which falls to the branch that sets both columns.
                        UpdateHsIqFormPreInputDT(GetRowValue(dr, "HSIQFormID"), formType); 
                    }
                }
            }
            catch (Exception ex)
            {
                // Line breaks are replaced so that each exception, stack trace included, fits on
                // one line of the log file.
                Logger.WriteLog(ex.ToString().Replace("\r\n", " "), "Log\\SynSingleUpload_Error.log", true);
            }
        }

        /// <summary>
        /// 根据申报单id查询报关单表头
        /// </summary>
        private DataRow GetHSHeadDecl(string id)
        {
            // The join is an inner join, so a customs head with no matching Shipment row is not
            // found, and the method returns null just as if there were no head. The paper type
            // columns from the Shipment feed HEAD_017.
            string strsql = "SELECT A.*,B.sp_HSPaperTypeCode,B.sp_HSPaperType FROM cus.HSDecForm A inner join neb.Shipment B on A.hf_ShipmentID = B.sp_ID  WHERE A.hf_HSIQFormID ='" + EscapeSql(id) + "'";

            // The second argument is passed as false by every query in this class. The caller
            // checks the returned row for null before it reads the head.
            DataTable dt = DBNebula.DB.SqlForDataTable(strsql, false);

            // Only the first head is used if a form id matches several customs heads.
            return GetDataRowByIndex(dt);
        }

        /// <summary>
        /// 根据报关单id查询报关单表体
        /// </summary>
        private DataTable GetHSListDecl(string id)
        {
            // Each id is quoted after doubling its single quotes, so a quote in an id cannot end
            // the literal early.
            string strsql = "SELECT * FROM cus.HSDecFormDetail WHERE hd_HSDecFormID ='" + EscapeSql(id) + "'";

            // A customs form with no body lines gives an empty table, and the message then has no
            // SW_BODY1_DECL elements.
            DataTable dt = DBNebula.DB.SqlForDataTable(strsql, false);

            // The table is returned as-is. Both builders only enumerate its Rows.
            return dt;
        }

        /// <summary>
        /// 根据报关单id查询报关单集装箱表
        /// </summary>
        private DataTable GetHSContainer(string id)
        {
            // The query is keyed by the customs form id taken from the head row. hc_SerialNo,
            // hc_CONTA_MODEL_CO, hc_Count, hc_ContainerNo and hc_Weight are read from these rows
            // later.
            string strsql = "SELECT * FROM cus.HSDecFormContainer WHERE hc_HSDecFormID ='" + EscapeSql(id) + "'";

            // Zero rows here gives a container count of "0" in the head and no SW_BODY2_DECL
            // elements.
            DataTable dt = DBNebula.DB.SqlForDataTable(strsql, false);

            return dt;
        }

        /// <summary>
        /// 根据报关单id查询报关单单证表
        /// </summary>
        private DataTable GetHSCert(string id)
        {
            // The query is keyed by the customs form id. The builders read hb_SerialNo, hb_BillNo,
            // hb_DOCU_CODE and hb_DOCU_NAME from each row.
            string strsql = "SELECT * FROM cus.HSDecFormBill WHERE hb_HSDecFormID ='" + EscapeSql(id) + "'";

            // An empty result writes no SW_BODY3_DECL elements. This matches what the inspection
            // path gets when it resets the certificate table.
            DataTable dt = DBNebula.DB.SqlForDataTable(strsql, false);

            return dt;
        }

        /// <summary>
        /// 根据申报单id查询报检单表头
        /// </summary>
        private DataRow GetIQHeadDecl(string id)
        {
            // The inspection head has no join, unlike the customs head query, so any IQDecForm row
            // with this combined id is found.
            string strsql = "SELECT * FROM ciq.IQDecForm WHERE if_HSIQFormID ='" + EscapeSql(id) + "'";

            // When several inspection heads share the combined id, GetDataRowByIndex keeps only
            // the first one in the order the query returns them.
            DataTable dt = DBNebula.DB.SqlForDataTable(strsql, false);

            // Only the first inspection head is used. Null means the form has no inspection head.
            return GetDataRowByIndex(dt);
        }

        /// <summary>
        /// 根据报检单id查询报检单表体表
        /// </summary>
        private DataTable GetIQListDecl(string id)
        {
            // The query filters on id_IQDecFormID. The caller passes the value it read from
            // if_HSDecFormID on the inspection head.
            string strsql = "SELECT * FROM ciq.IQDecFormDetail WHERE id_IQDecFormID ='" + EscapeSql(id) + "'";

            // Each row returned here becomes one goods element in the single-form builder.
            DataTable dt = DBNebula.DB.SqlForDataTable(strsql, false);

            return dt;
        }

        /// <summary>
        /// 根据报检单id查询报检单随附单据
        /// </summary>
        private DataTable GetIQDeclLimit(string id)
        {
            // Each attachment row supplies fm_IQDecFormDetailID, fm_FileCode and fm_FileNo to one
            // SW_DECL_LIMIT element per goods row.
            string strsql = "SELECT * FROM ciq.IQDecFormFile WHERE fm_IQDecFormID ='" + EscapeSql(id) + "'";

            // An empty result means the goods rows carry no SW_DECL_LIMIT children.
            DataTable dt = DBNebula.DB.SqlForDataTable(strsql, false);

            return dt;
        }

        /// <summary>
        /// 根据报检单id查询报检单集装箱表
        /// </summary>
        private DataTable GetIQContainer(string id)
        {
            // The ic_ columns of these rows feed the inspection-side container fields and the
            // fallbacks in SW_BODY2_DECL.
            string strsql = "SELECT * FROM ciq.IQDecFormContainer WHERE ic_IQDecFormID ='" + EscapeSql(id) + "'";

            // Row count here sets HEAD_010 and HEAD_043 on the inspection path.
            DataTable dt = DBNebula.DB.SqlForDataTable(strsql, false);

            return dt;
        }

        /// <summary>
        /// 获取报文公共头信息
        /// </summary>
        private DataTable GetMsgInfo(string id)
        {
            // The id is passed as a procedure parameter, not concatenated. The caller reads row 0
            // as the message header.
            DataTable dt = DBNebula.DB.ProcForDataTable("neb.p_HSIQForm_QueryEDISendParams",
                new string[] { "@id", "@userid" },
                new string[] { id, "1" });

            // The caller reads msg.Rows.Count straight away, so a null return would throw there,
            // and the outer catch would end the batch.
            return dt;
        }

        /// <summary>
        /// 联合申报时获取报检单表体
        /// </summary>
        private DataTable GetIQFormDetail(string id)
        {
            // The grouped subquery keeps one row per distinct customs/inspection detail pair.
            // Without it, repeated link rows would produce duplicate inspection rows for the same
            // customs line. The join yields only inspection details that have a link row for this
            // form.
            string strsql = @"select A.*,B.fd_HSDeclFormDetailID from ciq.IQDecFormDetail A inner join " +
                              " (select fd_HSDeclFormDetailID,fd_IQDeclFormDetailID from neb.HSIQFormDetail where fd_HSIQFormID = '" + EscapeSql(id) + "' group by fd_HSDeclFormDetailID,fd_IQDeclFormDetailID) B  on A.id_IQDecFormDetailID = B.fd_IQDeclFormDetailID";
            // Each result row is an inspection detail plus the customs detail id it is linked to.
            // A detail linked to two customs lines appears twice, once for each pair.
            DataTable dt = DBNebula.DB.SqlForDataTable(strsql, false);

            // The joint builder looks rows up in this table with DataTable.Select on
            // fd_HSDeclFormDetailID, so that column must be present.
            return dt;
        }

        /// <summary>
        /// 获取发送方信息失败时修改本地数据库状态 
        /// </summary>
        private int UpdateHsIqFormStatus(string id)
        {
            // Both the customs and the inspection status are overwritten, whichever kind of form
            // this is. The return value is the row count, which the caller ignores.
            string strSql = "update neb.HSIQForm set hi_HSSTATUS = '获取发送方信息失败！', hi_IQSTATUS = '获取发送方信息失败！' where hi_HSIQFormID = '" + EscapeSql(id) + "' ";

            // The value is passed through from SqlForNonQuery, and the caller ignores it.
            return DBNebula.DB.SqlForNonQuery(strSql);
        }

        /// <summary>
        /// 修改预录入日期
        /// </summary>
        private int UpdateHsIqFormPreInputDT(string id, string formType = null)
        {
            // Ordinal string comparison, written with the literal first, so a null formType does
            // not throw. A null or any other value updates both date columns, and the joint path
            // relies on that.
            if ("HS".Equals(formType))
            {
                // GETDATE() reads the database server's clock, not the job machine's, so this
                // stamp and the time in the file name may differ.
                string strSql = "update neb.HSIQForm set hi_HSPreInputDT = GETDATE() where hi_HSIQFormID = '" + EscapeSql(id) + "' ";

                // The result of SqlForNonQuery is returned to the caller unchanged.
                return DBNebula.DB.SqlForNonQuery(strSql);
            }
            else if ("IQ".Equals(formType))
            {
                // Only the inspection date changes here. The customs date column keeps whatever it
                // held.
                string strSql1 = "update neb.HSIQForm set hi_IQPreInputDT = GETDATE() where hi_HSIQFormID = '" + EscapeSql(id) + "' ";

                return DBNebula.DB.SqlForNonQuery(strSql1);
            }
            else
            {
                // Both columns are set in one statement, so they get the same server time.
                string strSql11 = "update neb.HSIQForm set hi_HSPreInputDT = GETDATE(), hi_IQPreInputDT = GETDATE() where hi_HSIQFormID = '" + EscapeSql(id) + "' ";

                return DBNebula.DB.SqlForNonQuery(strSql11);
            }
        }

        /// <summary> 
        /// 根据 传入的参数 和 单一窗口的规范 生成报检/报关的文件
        /// </summary>
        /// <param name="head">表头</param>
        /// <param name="list">表体</param>
        /// <param name="limit">随附单证</param>
        /// <param name="cert">只有报关</param>
        /// <param name="pack">包装信息</param>
        /// <param name="container">集装箱</param>
        private string GetEntity(DataRow msgInfo, DataRow head, DataTable list, DataTable limit, DataTable pack, DataTable container, DataTable cert)
        {
            // Elements are opened and closed in strict pairs. Every ElementStart below needs its
            // ElementFinish, or the sections nest wrongly.
            xmlHelper helper = new xmlHelper();

            // Start begins the document. Everything below is written in order until Finish, and
            // only after Finish is GetXml read.
            helper.Start();
            // SW_MSG_INFO is filled only from the send-parameters row. No head or body value
            // appears in it.
            helper.ElementStart("SW_MSG_INFO");

            String ieFlag = GetRowValue(msgInfo, "I_E_FLAG");
            // The message version is a constant and is not read from any row.
            helper.WriteElementString("SW_VERSION", "1.0");  //报文版本号
            helper.WriteElementString("ORG_NAME", GetRowValue(msgInfo, "ORG_NAME"));
            helper.WriteElementString("SEND_ORG_CODE", GetRowValue(msgInfo, "SEND_ORG_CODE")); //企业编码：【报关】填写真实申报企业(报关企业统一信用代码, 报检企业十位企业编码)；【报检】填写海关存储申报代理企业编码(报关企业统一信用代码, 报检企业十位企业编码)
            helper.WriteElementString("PRI_ID", GetRowValue(msgInfo, "PRI_ID"));//备案编号
            helper.WriteElementString("BILL_ID", GetRowValue(msgInfo, "BILL_ID"));//报关报检单编号
            // This is the same DECLARE_TYPE value the caller used to pick this builder.
            helper.WriteElementString("DECLARE_TYPE", GetRowValue(msgInfo, "DECLARE_TYPE"));//报文申报类型
            helper.WriteElementString("I_E_FLAG", ieFlag);//进出口标志
            helper.WriteElementString("RECEIVE_CUS_ORG_CODE", GetRowValue(msgInfo, "RECEIVE_CUS_ORG_CODE")); // 海关十位关区代码
            helper.WriteElementString("RECEIVE_CIQ_ORG_CODE", GetRowValue(msgInfo, "RECEIVE_CIQ_ORG_CODE"));//检验检疫机构十位机构代码
            helper.WriteElementString("SENDER_UUMM_ID", GetRowValue(msgInfo, "SENDER_UUMM_ID"));//【报关】装载有真实身份用户(被代理人)UUMM 号；【报检】装载有代理人（非被代理人）UUMM 号
            helper.WriteElementString("CUS_RECV_UUMM_ID", GetRowValue(msgInfo, "CUS_RECV_UUMM_ID"));//接收方为海关用户 UUMM 号
            helper.WriteElementString("CIQ_RECV_UUMM_ID", GetRowValue(msgInfo, "CIQ_RECV_UUMM_ID"));//接收方为国检用户 UUMM 号
            // ECIQ_FLAG is always sent as "1", whatever the form holds.
            helper.WriteElementString("ECIQ_FLAG", "1");// "口岸通关是否启用电子卡口校验控制标志，0：不用，1:需要"
            // ECIQ_MSGID is always an empty element.
            helper.WriteElementString("ECIQ_MSGID", "");// "写入进口类货物报文中的舱单申报报文电子卡口报文头中的  EDI_MSG_ID ，用于进口类货物卡口校验"

            // This closes SW_MSG_INFO before the head section opens.
            helper.ElementFinish();
            // SW_HEAD_DECL appears once per message. In most field groups the _01 tag holds the
            // customs (hf_) value, the _02 tag the inspection (if_) value, and _CN the matching
            // name, as the reads below show.
            helper.ElementStart("SW_HEAD_DECL");

            // The customs value is preferred, and the inspection one is used when the customs
            // value is empty. Later lines with the same pattern work the same way.
            helper.WriteElementString("HEAD_001", string.IsNullOrEmpty(GetRowValue(head, "hf_ContractNo")) ? GetRowValue(head, "if_Contract_no") : GetRowValue(head, "hf_ContractNo"));
            // HEAD_002 and HEAD_002_01 both carry the customs transport code. There is no
            // inspection fallback for either.
            helper.WriteElementString("HEAD_002", GetRowValue(head, "hf_TRAF_CODE"));
            helper.WriteElementString("HEAD_002_01", GetRowValue(head, "hf_TRAF_CODE"));
            helper.WriteElementString("HEAD_002_01_CN", GetRowValue(head, "hf_TRAF_NAME"));
            // Inspection conveyance fields are read from the same head row. On the customs path
            // that row is a customs head, so what they hold depends on which head was passed.
            helper.WriteElementString("HEAD_002_02", GetRowValue(head, "if_Convey_code"));
            helper.WriteElementString("HEAD_002_02_CN", GetRowValue(head, "if_Convey_name"));
            helper.WriteElementString("HEAD_003", GetRowValue(head, "hf_VoyageNo"));
            helper.WriteElementString("HEAD_003_01", GetRowValue(head, "hf_VoyageNo"));
            helper.WriteElementString("HEAD_003_02", GetRowValue(head, "if_Convey_name"));
            helper.WriteElementString("HEAD_004", GetRowValue(head, "if_Convey_shipname"));
            // Only HEAD_005 uses the fallback. HEAD_005_01 and HEAD_005_02 still carry the raw
            // customs and inspection bill numbers, each of which may be empty.
            helper.WriteElementString("HEAD_005", string.IsNullOrEmpty(GetRowValue(head, "hf_BillNo"))? GetRowValue(head, "if_Bl_no") : GetRowValue(head, "hf_BillNo"));
            helper.WriteElementString("HEAD_005_01", GetRowValue(head, "hf_BillNo"));
            helper.WriteElementString("HEAD_005_02", GetRowValue(head, "if_Bl_no"));
            // HEAD_006 repeats the customs country code, the same value as HEAD_006_01.
            helper.WriteElementString("HEAD_006", GetRowValue(head, "hf_COUNTRY_CO"));
            helper.WriteElementString("HEAD_006_01", GetRowValue(head, "hf_COUNTRY_CO"));
            helper.WriteElementString("HEAD_006_01_CN", GetRowValue(head, "hf_COUNTRY_NA"));
            helper.WriteElementString("HEAD_006_02", GetRowValue(head, "if_Depart_area_code"));
            helper.WriteElementString("HEAD_006_02_CN", GetRowValue(head, "if_Depart_area_name"));
            // For I_E_FLAG J the district and destination fields are fixed constants instead of
            // head values. The same J test appears in HEAD_007_* below and in HEAD_020_*.
            helper.WriteElementString("HEAD_007", "J".Equals(ieFlag) ? "31224" : GetRowValue(head, "hf_DISTRICT_C"));
            helper.WriteElementString("HEAD_007_01", "J".Equals(ieFlag) ? "31224" : GetRowValue(head, "hf_DISTRICT_C"));
            helper.WriteElementString("HEAD_007_01_CN", "J".Equals(ieFlag) ? "上海外高桥保税区" : GetRowValue(head, "hf_DISTRICT_N"));
            helper.WriteElementString("HEAD_007_02", "J".Equals(ieFlag) ? "310000" : GetRowValue(head, "if_Destination_code"));
            helper.WriteElementString("HEAD_007_02_CN", "J".Equals(ieFlag) ? "上海市" : GetRowValue(head, "if_Destination_name"));
            // Pack count and net weight are written as read, with no number formatting.
            helper.WriteElementString("HEAD_008", GetRowValue(head, "hf_PackCount"));
            helper.WriteElementString("HEAD_009", GetRowValue(head, "hf_NetWT"));
            // HEAD_010 and HEAD_043 are both the number of container rows passed in. For example,
            // 3 containers give "3", and no containers give "0".
            helper.WriteElementString("HEAD_010", container.Rows.Count.ToString());
            // The customer id is turned into its customs number, name and credit code. Several
            // Customer lookups are made per field group, one call each.
            helper.WriteElementString("HEAD_011", Customer.GetHSNo(GetRowValue(head, "hf_RecDelCustomerID")));
            helper.WriteElementString("HEAD_011_01", Customer.GetHSNo(GetRowValue(head, "hf_RecDelCustomerID")));
            helper.WriteElementString("HEAD_011_01_CN", Customer.GetName(GetRowValue(head, "hf_RecDelCustomerID")));
            helper.WriteElementString("HEAD_011_U", Customer.GetCreditCode(GetRowValue(head, "hf_RecDelCustomerID")));
            // Customs office code and name come from the customs head, and the arrival port comes
            // from the inspection columns.
            helper.WriteElementString("HEAD_012", GetRowValue(head, "hf_CUSTOMS_CO"));
            helper.WriteElementString("HEAD_012_01", GetRowValue(head, "hf_CUSTOMS_CO"));
            helper.WriteElementString("HEAD_012_01_CN", GetRowValue(head, "hf_CUSTOMS_NA"));
            helper.WriteElementString("HEAD_012_02", GetRowValue(head, "if_Arrive_port_code"));
            helper.WriteElementString("HEAD_012_02_CN", GetRowValue(head, "if_Arrive_port_name"));
            // The trade mode appears twice, as HEAD_013 and HEAD_013_01, with the inspection trade
            // code in HEAD_013_02.
            helper.WriteElementString("HEAD_013", GetRowValue(head, "hf_TRADE_MODE"));
            helper.WriteElementString("HEAD_013_01", GetRowValue(head, "hf_TRADE_MODE"));
            helper.WriteElementString("HEAD_013_01_CN", GetRowValue(head, "hf_ABBR_TRADE"));
            helper.WriteElementString("HEAD_013_02", GetRowValue(head, "if_Trade_code"));
            helper.WriteElementString("HEAD_013_02_CN", GetRowValue(head, "if_Trade_name"));
            // The pre-entry number and customs number are sent as stored on the head.
            helper.WriteElementString("HEAD_014", GetRowValue(head, "hf_PreEntryNo"));
            helper.WriteElementString("HEAD_015", GetRowValue(head, "hf_CustomNo"));
            // The inspection consignor wins when it is set. Otherwise the customs manufacturing
            // customer is looked up. The code and name are tested separately, so they can come
            // from different sources.
            helper.WriteElementString("HEAD_016", string.IsNullOrEmpty(GetRowValue(head, "if_Consignor_code")) ? Customer.GetHSNo(GetRowValue(head, "hf_ManuConCustomerID")) : GetRowValue(head, "if_Consignor_code"));
            // HEAD_016_01 repeats HEAD_016 with the same fallback test.
            helper.WriteElementString("HEAD_016_01", string.IsNullOrEmpty(GetRowValue(head, "if_Consignor_code")) ? Customer.GetHSNo(GetRowValue(head, "hf_ManuConCustomerID")) : GetRowValue(head, "if_Consignor_code"));
            helper.WriteElementString("HEAD_016_01_CN", string.IsNullOrEmpty(GetRowValue(head, "if_Consignor_cn")) ? Customer.GetName(GetRowValue(head, "hf_ManuConCustomerID")) : GetRowValue(head, "if_Consignor_cn"));
            // The credit code is always looked up from the manufacturing customer, even when the
            // code and name above come from the inspection consignor.
            helper.WriteElementString("HEAD_016_U", Customer.GetCreditCode(GetRowValue(head, "hf_ManuConCustomerID")));
            // Only the customs head query joins Shipment, so this paper-type column belongs to the
            // row only when a customs head is passed in.
            helper.WriteElementString("HEAD_017", GetRowValue(head, "sp_HSPaperTypeCode"));
            // HEAD_018 repeats the flag from the send-parameters row, not from the head.
            helper.WriteElementString("HEAD_018", GetRowValue(msgInfo, "I_E_FLAG"));
            // HEAD_019 is 1 only when hf_IEFlagID is exactly "301" or "401", and 0 in every other
            // case, including empty.
            string HEAD_019 = "0";
            // For example, hf_IEFlagID "401" gives "1", while "302" or "4010" give "0".
            if (GetRowValue(head, "hf_IEFlagID") == "301" || GetRowValue(head, "hf_IEFlagID") == "401"){
                HEAD_019 = "1";
            }
            helper.WriteElementString("HEAD_019", HEAD_019);
            // With flag J the country code is written here; any other flag writes the port code.
            // The name field below follows the same choice.
            helper.WriteElementString("HEAD_020", "J".Equals(ieFlag) ? GetRowValue(head, "hf_COUNTRY_CO") : GetRowValue(head, "hf_PORT_CO"));
            helper.WriteElementString("HEAD_020_01", "J".Equals(ieFlag) ? GetRowValue(head, "hf_COUNTRY_CO") : GetRowValue(head, "hf_PORT_CO"));
            helper.WriteElementString("HEAD_020_01_CN", "J".Equals(ieFlag) ? GetRowValue(head, "hf_COUNTRY_NA") : GetRowValue(head, "hf_PORT_NAME"));
            // The record number is copied as stored.
            helper.WriteElementString("HEAD_021", GetRowValue(head, "hf_RecordNo"));
            var hf_IEDT = GetRowValue(head, "hf_IEDT");
            // Dates are cut to yyyy-MM-dd. Convert.ToDateTime parses with the current culture and
            // throws on text it cannot read, which ends the whole batch through the outer catch.
            helper.WriteElementString("HEAD_022", string.IsNullOrEmpty(hf_IEDT) ? "" : Convert.ToDateTime(hf_IEDT).ToString("yyyy-MM-dd"));
            // The declare date goes through the same parse-and-format step as the import/export
            // date above.
            var hf_DeclareDT = GetRowValue(head, "hf_DeclareDT");
            helper.WriteElementString("HEAD_023", string.IsNullOrEmpty(hf_DeclareDT) ? "" : Convert.ToDateTime(hf_DeclareDT).ToString("yyyy-MM-dd"));
            // HEAD_024 carries the raw customer id. The _01, _CN and _U fields carry the looked-up
            // number, name and credit code for that same id.
            helper.WriteElementString("HEAD_024", GetRowValue(head, "hf_HSDecCustomerID"));
            helper.WriteElementString("HEAD_024_01", Customer.GetHSNo(GetRowValue(head, "hf_HSDecCustomerID")));
            helper.WriteElementString("HEAD_024_01_CN", Customer.GetName(GetRowValue(head, "hf_HSDecCustomerID")));
            helper.WriteElementString("HEAD_024_U", Customer.GetCreditCode(GetRowValue(head, "hf_HSDecCustomerID")));
            // The cut mode and transport mode fields are copied from the customs head without
            // fallbacks.
            helper.WriteElementString("HEAD_025", GetRowValue(head, "hf_CUT_MODE"));
            helper.WriteElementString("HEAD_029", GetRowValue(head, "hf_TRANS_MODE"));
            helper.WriteElementString("HEAD_029_01", GetRowValue(head, "hf_TRANS_MODE"));
            helper.WriteElementString("HEAD_029_01_CN", GetRowValue(head, "hf_TRANS_SPEC"));
            // Freight, insurance and other charges each come as a flag, an amount, and a currency
            // code with its symbol, copied straight from the customs head.
            helper.WriteElementString("HEAD_030_01", GetRowValue(head, "hf_FeeFlag"));
            helper.WriteElementString("HEAD_031", GetRowValue(head, "hf_Fee"));
            helper.WriteElementString("HEAD_032_01", GetRowValue(head, "hf_FeeCURR_CODE"));
            helper.WriteElementString("HEAD_032_01_CN", GetRowValue(head, "hf_FeeCURR_SYMB"));
            helper.WriteElementString("HEAD_033_01", GetRowValue(head, "hf_InsurFlag"));
            helper.WriteElementString("HEAD_034", GetRowValue(head, "hf_Insur"));
            helper.WriteElementString("HEAD_035_01", GetRowValue(head, "hf_InsurCURR_CODE"));
            helper.WriteElementString("HEAD_035_01_CN", GetRowValue(head, "hf_InsurCURR_SYMB"));
            helper.WriteElementString("HEAD_036_01", GetRowValue(head, "hf_OtherFlag"));
            helper.WriteElementString("HEAD_037", GetRowValue(head, "hf_Other"));
            helper.WriteElementString("HEAD_038_01", GetRowValue(head, "hf_OtherCURR_CODE"));
            helper.WriteElementString("HEAD_038_01_CN", GetRowValue(head, "hf_OtherCURR_SYMB"));
            // HEAD_039 always takes the inspection consignor, with no fallback, unlike HEAD_016.
            helper.WriteElementString("HEAD_039", GetRowValue(head, "if_Consignor_code"));
            helper.WriteElementString("HEAD_039_02", GetRowValue(head, "if_Consignor_code"));
            helper.WriteElementString("HEAD_039_02_CN", GetRowValue(head, "if_Consignor_cn"));
            helper.WriteElementString("HEAD_039_02_EN", GetRowValue(head, "if_Consignor_en"));
            helper.WriteElementString("HEAD_040", GetRowValue(head, "hf_WRAP_CODE"));
            helper.WriteElementString("HEAD_040_01", GetRowValue(head, "hf_WRAP_CODE"));
            helper.WriteElementString("HEAD_040_01_CN", GetRowValue(head, "hf_WRAP_NAME"));
            helper.WriteElementString("HEAD_041", GetRowValue(head, "hf_GrossWT"));
            // HEAD_042 is always written empty.
            helper.WriteElementString("HEAD_042", "");
            // HEAD_043 recomputes the same container count written in HEAD_010, so the two always
            // agree.
            helper.WriteElementString("HEAD_043", container.Rows.Count.ToString());
            helper.WriteElementString("HEAD_044", GetRowValue(head, "随附单据代码"));
            helper.WriteElementString("HEAD_045", GetRowValue(head, "hf_LicenseNo"));
            helper.WriteElementString("HEAD_049", GetRowValue(head, "hf_Remark"));
            helper.WriteElementString("HEAD_050", GetRowValue(head, "关联报关单号"));
            helper.WriteElementString("HEAD_051", GetRowValue(head, "关联备案号"));
            helper.WriteElementString("HEAD_052", GetRowValue(head, "保税仓库编号"));
            helper.WriteElementString("HEAD_053", GetRowValue(head, "货场代码"));
            // From here on most head fields are inspection (if_) values, copied without fallback
            // or formatting.
            helper.WriteElementString("HEAD_054", GetRowValue(head, "if_Reg_no"));
            helper.WriteElementString("HEAD_055", GetRowValue(head, "if_Apl_person"));
            helper.WriteElementString("HEAD_055_02", "");
            helper.WriteElementString("HEAD_055_02_CN", "");
            // The apply date is sent in whatever form the row holds it, with no date formatting.
            helper.WriteElementString("HEAD_056", GetRowValue(head, "if_Apl_date"));
            helper.WriteElementString("HEAD_057", GetRowValue(head, "if_Apl_name"));
            helper.WriteElementString("HEAD_058", GetRowValue(head, "if_Apl_linkman"));
            helper.WriteElementString("HEAD_059", GetRowValue(head, "if_Corp_attr_name"));
            helper.WriteElementString("HEAD_060", GetRowValue(head, "if_Apl_tel"));
            helper.WriteElementString("HEAD_061", GetRowValue(head, "打印日期"));
            helper.WriteElementString("HEAD_062", GetRowValue(head, "吨位"));
            helper.WriteElementString("HEAD_063", GetRowValue(head, "if_Goods_place"));
            helper.WriteElementString("HEAD_064", GetRowValue(head, "if_Consignment_date"));
            helper.WriteElementString("HEAD_065", GetRowValue(head, "if_Arrive_date"));
            helper.WriteElementString("HEAD_066", GetRowValue(head, "if_Unload_date"));
            helper.WriteElementString("HEAD_067", GetRowValue(head, "if_Dest_port_code"));
            helper.WriteElementString("HEAD_067_02", GetRowValue(head, "if_Dest_port_code"));
            helper.WriteElementString("HEAD_067_02_CN", GetRowValue(head, "if_Dest_port_name"));
            helper.WriteElementString("HEAD_068", GetRowValue(head, "if_Depart_port_code"));
            helper.WriteElementString("HEAD_068_02", GetRowValue(head, "if_Depart_port_code"));
            helper.WriteElementString("HEAD_068_02_CN", GetRowValue(head, "if_Depart_port_name"));
            helper.WriteElementString("HEAD_069", GetRowValue(head, "if_Mid_port_code"));
            helper.WriteElementString("HEAD_069_02", GetRowValue(head, "if_Mid_port_code"));
            helper.WriteElementString("HEAD_069_02_CN", GetRowValue(head, "if_Mid_port_name"));
            helper.WriteElementString("HEAD_070", GetRowValue(head, "if_Compen_valid_date"));
            helper.WriteElementString("HEAD_071", GetRowValue(head, "if_Corp_attr_code"));
            helper.WriteElementString("HEAD_072", GetRowValue(head, "换证凭单编号"));
            helper.WriteElementString("HEAD_073", GetRowValue(head, "换证凭单份数"));
            helper.WriteElementString("HEAD_074", GetRowValue(head, "包装性能结果单号"));
            helper.WriteElementString("HEAD_075", GetRowValue(head, "包装使用结果单号"));
            helper.WriteElementString("HEAD_076", GetRowValue(head, "if_Att_desc"));
            helper.WriteElementString("HEAD_077", GetRowValue(head, "if_Req_cert_code"));
            helper.WriteElementString("HEAD_078", GetRowValue(head, "if_Req_cert_origin"));
            helper.WriteElementString("HEAD_079", GetRowValue(head, "if_Req_cert_copy"));
            helper.WriteElementString("HEAD_080", GetRowValue(head, "if_SpecialRequirement"));
            helper.WriteElementString("HEAD_081", GetRowValue(head, "if_FlagNo"));
            helper.WriteElementString("HEAD_082", GetRowValue(head, "if_Foreign_asset"));
            helper.WriteElementString("HEAD_083", GetRowValue(head, "if_Decl_type_name"));
            // In this builder both HEAD_071 and HEAD_084 read if_Corp_attr_code. The joint builder
            // reads different columns for them.
            helper.WriteElementString("HEAD_084", GetRowValue(head, "if_Corp_attr_code"));
            helper.WriteElementString("HEAD_085", GetRowValue(head, "if_Dest_org_code"));
            helper.WriteElementString("HEAD_085_02", GetRowValue(head, "if_Dest_org_code"));
            helper.WriteElementString("HEAD_085_02_CN", GetRowValue(head, "if_Dest_org_name"));
            helper.WriteElementString("HEAD_086", GetRowValue(head, "if_Check_org_code"));
            helper.WriteElementString("HEAD_086_02", GetRowValue(head, "if_Check_org_code"));
            helper.WriteElementString("HEAD_086_02_CN", GetRowValue(head, "if_Check_org_name"));
            helper.WriteElementString("HEAD_087", GetRowValue(head, "if_BackTrans"));
            helper.WriteElementString("HEAD_088", GetRowValue(head, "生产批组批号"));
            helper.WriteElementString("HEAD_089", GetRowValue(head, "审批号"));
            helper.WriteElementString("HEAD_090", GetRowValue(head, "许可证号"));
            helper.WriteElementString("HEAD_091", GetRowValue(head, "无纸化申报用户ID"));
            helper.WriteElementString("HEAD_092", GetRowValue(head, "申报用户单位名称"));
            helper.WriteElementString("HEAD_093", GetRowValue(head, "原产地标识"));
            helper.WriteElementString("HEAD_094", GetRowValue(head, "if_Lc_no"));
            helper.WriteElementString("HEAD_095", GetRowValue(head, "if_Inv_no"));
            helper.WriteElementString("HEAD_096", GetRowValue(head, "if_InOut_apl_no"));
            helper.WriteElementString("HEAD_097", GetRowValue(head, "if_Baoguandi"));
            helper.WriteElementString("HEAD_098", GetRowValue(head, "id_CnName_Sta"));
            helper.WriteElementString("HEAD_099", GetRowValue(head, "id_CiqType"));
            helper.WriteElementString("HEAD_100", GetRowValue(head, "id_CHECKUP_TYPE_CODE"));
            helper.WriteElementString("HEAD_101", GetRowValue(head, "id_CONDITION_FLAG_CODE"));
            helper.WriteElementString("HEAD_102", GetRowValue(head, "id_CHECKUP_WORK_CODE"));
            helper.WriteElementString("HEAD_103", GetRowValue(head, "id_INSP_MODE_CODE"));
            helper.WriteElementString("HEAD_104", GetRowValue(head, "木质包装除害处理结果单号"));
            helper.WriteElementString("HEAD_105", GetRowValue(head, "申报通道"));
            helper.WriteElementString("HEAD_106", GetRowValue(head, "if_Arrive_port_code"));
            helper.WriteElementString("HEAD_107", GetRowValue(head, "直通放行"));
            // HEAD_108 is a fixed "N" here. The joint builder reads it from a column instead.
            helper.WriteElementString("HEAD_108", "N");
            helper.WriteElementString("HEAD_109", GetRowValue(head, "hf_Trade_COUNTRY_CO"));
            helper.WriteElementString("HEAD_109_01", GetRowValue(head, "hf_Trade_COUNTRY_CO"));
            helper.WriteElementString("HEAD_109_01_CN", GetRowValue(head, "hf_Trade_COUNTRY_NA"));
            helper.WriteElementString("HEAD_109_02", GetRowValue(head, "if_Trade_area_code"));
            helper.WriteElementString("HEAD_109_02_CN", GetRowValue(head, "if_Trade_area_name"));
            // HEAD_110 is a fixed "0" in both builders.
            helper.WriteElementString("HEAD_110", "0");
            helper.WriteElementString("HEAD_111", GetRowValue(head, "申报机构"));
            helper.WriteElementString("HEAD_112", GetRowValue(head, "清单暂存号"));
            helper.WriteElementString("HEAD_113", GetRowValue(head, "预留字段4"));
            helper.WriteElementString("HEAD_114", GetRowValue(head, "预留字段5"));
            // HEAD_115 is a fixed "1" here. The joint builder reads it from a column.
            helper.WriteElementString("HEAD_115", "1");
            // HEAD_117 is the same constant in both builders.
            helper.WriteElementString("HEAD_117", "K012218");
            helper.WriteElementString("HEAD_121", GetRowValue(head, "承诺事项"));
            // HEAD_128 to HEAD_148 are always written as empty elements.
            helper.WriteElementString("HEAD_128", "");
            helper.WriteElementString("HEAD_129", "");
            helper.WriteElementString("HEAD_130", "");
            helper.WriteElementString("HEAD_131", "");
            helper.WriteElementString("HEAD_132", "");
            helper.WriteElementString("HEAD_133", "");
            helper.WriteElementString("HEAD_133_02", "");
            helper.WriteElementString("HEAD_133_02_CN", "");
            helper.WriteElementString("HEAD_134", "");
            helper.WriteElementString("HEAD_135", "");
            helper.WriteElementString("HEAD_136", "");
            helper.WriteElementString("HEAD_137", "");
            helper.WriteElementString("HEAD_138", "");
            helper.WriteElementString("HEAD_139", "");
            helper.WriteElementString("HEAD_140", "");
            helper.WriteElementString("HEAD_141", "");
            helper.WriteElementString("HEAD_142", "");
            helper.WriteElementString("HEAD_143", "");
            helper.WriteElementString("HEAD_144", "");
            helper.WriteElementString("HEAD_145", "");
            helper.WriteElementString("HEAD_146", "");
            helper.WriteElementString("HEAD_147", "");
            helper.WriteElementString("HEAD_148", "");
            // This closes SW_HEAD_DECL. The body sections that follow are its siblings under the
            // root, not its children.
            helper.ElementFinish();


            // Each body row carries every limit row and every pack row for the whole form, not
            // only its own. For example, 2 goods and 3 limit rows give 6 SW_DECL_LIMIT elements.
            foreach (DataRow item in list.Rows)
            {
                // One goods element is written per list row. The limit and pack loops below nest
                // inside it, before it is closed.
                helper.ElementStart("SW_BODY1_DECL");

                // The customs serial number is preferred. For example, an empty hd_SerialNo with
                // id_SerailNo "3" writes "3".
                helper.WriteElementString("BODY1_ORDER_NO", string.IsNullOrEmpty(GetRowValue(item, "hd_SerialNo")) ? GetRowValue(item, "id_SerailNo") : GetRowValue(item, "hd_SerialNo"));
                // The inspection HS code wins when present. Otherwise the customs code is formed
                // by joining its two parts, hd_HSCodeT followed by hd_HSCodeS.
                helper.WriteElementString("BODY1_01", string.IsNullOrEmpty(GetRowValue(item, "id_HSCode")) ? GetRowValue(item, "hd_HSCodeT") + GetRowValue(item, "hd_HSCodeS") : GetRowValue(item, "id_HSCode"));
                // The customs description is preferred, and the inspection Chinese name is used
                // when it is empty.
                helper.WriteElementString("BODY1_02", string.IsNullOrEmpty(GetRowValue(item, "hd_Descripiton")) ? GetRowValue(item, "id_CnName") : GetRowValue(item, "hd_Descripiton"));
                helper.WriteElementString("BODY1_03", GetRowValue(item, "hd_Specification"));
                helper.WriteElementString("BODY1_03_01", GetRowValue(item, "hd_Specification"));
                helper.WriteElementString("BODY1_03_02", GetRowValue(item, "id_Model"));
                // Quantity, unit code and unit name each fall back separately. So the quantity can
                // come from one table and the unit from the other.
                helper.WriteElementString("BODY1_04", string.IsNullOrEmpty(GetRowValue(item, "hd_Qty")) ? GetRowValue(item, "id_Quantity") : GetRowValue(item, "hd_Qty"));
                helper.WriteElementString("BODY1_05", string.IsNullOrEmpty(GetRowValue(item, "hd_UNIT_CODE")) ? GetRowValue(item, "id_QuantityUnitCode") : GetRowValue(item, "hd_UNIT_CODE"));
                helper.WriteElementString("BODY1_05_01", string.IsNullOrEmpty(GetRowValue(item, "hd_UNIT_CODE")) ? GetRowValue(item, "id_QuantityUnitCode") : GetRowValue(item, "hd_UNIT_CODE"));
                helper.WriteElementString("BODY1_05_01_CN", string.IsNullOrEmpty(GetRowValue(item, "hd_UNIT_NAME")) ? GetRowValue(item, "id_QuantityUnit") : GetRowValue(item, "hd_UNIT_NAME"));
                // BODY1_06 prefers the customs first legal quantity and falls back to the
                // inspection HS quantity.
                helper.WriteElementString("BODY1_06", string.IsNullOrEmpty(GetRowValue(item, "hd_Qty1")) ? GetRowValue(item, "id_HSQuantity") : GetRowValue(item, "hd_Qty1"));
                helper.WriteElementString("BODY1_07", GetRowValue(item, "hd_UNIT_CODE1"));
                helper.WriteElementString("BODY1_07_01", GetRowValue(item, "hd_UNIT_CODE1"));
                helper.WriteElementString("BODY1_07_01_CN", GetRowValue(item, "hd_UNIT_NAME1"));
                helper.WriteElementString("BODY1_07_02", GetRowValue(item, "id_HSQuantityUnit"));
                helper.WriteElementString("BODY1_07_02_CN", GetRowValue(item, " id_HSQuantityUnitCode"));
                // The unit price and total price fall back to the inspection price and amount,
                // each field on its own.
                helper.WriteElementString("BODY1_08", string.IsNullOrEmpty(GetRowValue(item, "hd_UnitPrice")) ? GetRowValue(item, "id_UnitPrice") : GetRowValue(item, "hd_UnitPrice"));
                helper.WriteElementString("BODY1_09", string.IsNullOrEmpty(GetRowValue(item, "hd_TotalPrice")) ? GetRowValue(item, "id_Amount") : GetRowValue(item, "hd_TotalPrice"));
                // The customs currency code has no fallback. The inspection currency goes only to
                // BODY1_10_02.
                helper.WriteElementString("BODY1_10", GetRowValue(item, "hd_CURR_CODE"));
                helper.WriteElementString("BODY1_10_01", GetRowValue(item, "hd_CURR_CODE"));
                helper.WriteElementString("BODY1_10_01_CN", GetRowValue(item, "hd_CURR_SYMB"));
                helper.WriteElementString("BODY1_10_02", GetRowValue(item, "id_MoneyUnitCode"));
                helper.WriteElementString("BODY1_10_02_CN", GetRowValue(item, "id_MoneyUnit"));
                // The customs origin country fills BODY1_11 and BODY1_11_01, and the inspection
                // place of manufacture fills the _02 pair.
                helper.WriteElementString("BODY1_11", GetRowValue(item, "hd_COUNTRY_CO"));
                helper.WriteElementString("BODY1_11_01", GetRowValue(item, "hd_COUNTRY_CO"));
                helper.WriteElementString("BODY1_11_01_CN", GetRowValue(item, " hd_COUNTRY_NA"));
                helper.WriteElementString("BODY1_11_02", GetRowValue(item, "id_ManuPlaceCode"));
                helper.WriteElementString("BODY1_11_02_CN", GetRowValue(item, "id_ManuPlace"));
                helper.WriteElementString("BODY1_12", GetRowValue(item, "包装种类"));
                helper.WriteElementString("BODY1_12_01", GetRowValue(item, "包装种类海关代码"));
                helper.WriteElementString("BODY1_12_01_CN", GetRowValue(item, " 包装种类海关名称"));
                helper.WriteElementString("BODY1_12_02", GetRowValue(item, "id_PackUnitCode"));
                helper.WriteElementString("BODY1_12_02_CN", GetRowValue(item, "id_PackUnit"));
                helper.WriteElementString("BODY1_13", GetRowValue(item, "用途"));
                helper.WriteElementString("BODY1_13_01", GetRowValue(item, "用途海关代码"));
                helper.WriteElementString("BODY1_13_01_CN", GetRowValue(item, " 用途海关名称"));
                helper.WriteElementString("BODY1_13_02", GetRowValue(item, "id_PurposeCode"));
                helper.WriteElementString("BODY1_13_02_CN", GetRowValue(item, "id_PurposeName"));
                helper.WriteElementString("BODY1_14", GetRowValue(item, "备案序号"));
                helper.WriteElementString("BODY1_15", GetRowValue(item, "标准量类型"));
                helper.WriteElementString("BODY1_16", GetRowValue(item, "加工料件/成品货号"));
                helper.WriteElementString("BODY1_17", GetRowValue(item, "加工成品版本号"));
                // The second legal quantity and its unit come only from customs columns.
                helper.WriteElementString("BODY1_18", GetRowValue(item, "hd_Qty2"));
                helper.WriteElementString("BODY1_19", GetRowValue(item, "hd_UNIT_CODE2"));
                helper.WriteElementString("BODY1_19_01", GetRowValue(item, "hd_UNIT_CODE2"));
                helper.WriteElementString("BODY1_19_01_CN", GetRowValue(item, " hd_UNIT_NAME2"));
                helper.WriteElementString("BODY1_20", GetRowValue(item, " hd_DUTY_MODE"));
                helper.WriteElementString("BODY1_20_01", GetRowValue(item, "hd_DUTY_MODE"));
                helper.WriteElementString("BODY1_20_01_CN", GetRowValue(item, "hd_DUTY_SPEC"));
                helper.WriteElementString("BODY1_21", GetRowValue(item, "工缴费"));
                // BODY1_22 always carries the inspection serial number, even when BODY1_ORDER_NO
                // took the customs one.
                helper.WriteElementString("BODY1_22", GetRowValue(item, "id_SerailNo"));
                helper.WriteElementString("BODY1_23", GetRowValue(item, "id_Quantity_Sta"));
                helper.WriteElementString("BODY1_24", GetRowValue(item, "id_PackQuantity"));
                helper.WriteElementString("BODY1_25", GetRowValue(item, "id_CiqType"));
                helper.WriteElementString("BODY1_26", GetRowValue(item, "用户代码"));
                helper.WriteElementString("BODY1_27", GetRowValue(item, "id_WasteCode"));
                helper.WriteElementString("BODY1_28", GetRowValue(item, "生产单位注册号"));
                // BODY1_29 to BODY1_32 repeat the customs quantities and units already written in
                // BODY1_04 to BODY1_07, without their fallbacks.
                helper.WriteElementString("BODY1_29", GetRowValue(item, "hd_Qty1"));
                helper.WriteElementString("BODY1_30", GetRowValue(item, "hd_UNIT_CODE1"));
                helper.WriteElementString("BODY1_31", GetRowValue(item, "hd_Qty"));
                helper.WriteElementString("BODY1_32", GetRowValue(item, "hd_UNIT_CODE"));
                helper.WriteElementString("BODY1_33", GetRowValue(item, "id_CIQCode"));
                helper.WriteElementString("BODY1_34", GetRowValue(item, "生产批组批号"));
                helper.WriteElementString("BODY1_35", GetRowValue(item, "id_EnName"));
                helper.WriteElementString("BODY1_37", GetRowValue(item, "id_QuantityUnitCode_StaCode"));
                helper.WriteElementString("BODY1_37_02", GetRowValue(item, "id_QuantityUnitCode_StaCode"));
                helper.WriteElementString("BODY1_37_02_CN", GetRowValue(item, "id_QuantityUnitCode_Sta"));
                // BODY1_38 and BODY1_39 repeat the customs quantity and unit once more.
                helper.WriteElementString("BODY1_38", GetRowValue(item, "hd_Qty"));
                helper.WriteElementString("BODY1_39", GetRowValue(item, "hd_UNIT_CODE"));
                helper.WriteElementString("BODY1_39_02", GetRowValue(item, "hd_UNIT_CODE"));
                helper.WriteElementString("BODY1_39_02_CN", GetRowValue(item, "hd_UNIT_NAME"));
                helper.WriteElementString("BODY1_46_01", "J".Equals(ieFlag) || "I".Equals(ieFlag) ? "142" : GetRowValue(head, "hf_COUNTRY_CO"));
                helper.WriteElementString("BODY1_46_01_CN", "J".Equals(ieFlag) || "I".Equals(ieFlag) ? "中国" : GetRowValue(head, "hf_COUNTRY_NA"));
                // These read Chinese-named columns from the goods row.
                helper.WriteElementString("BODY1_46_02", GetRowValue(item, "最终目的国（地区）国检代码"));
                helper.WriteElementString("BODY1_46_02_CN", GetRowValue(item, "最终目的国（地区）国检名称"));
                // BODY1_47 to BODY1_65 are always empty elements.
                helper.WriteElementString("BODY1_47", "");
                helper.WriteElementString("BODY1_48", "");
                helper.WriteElementString("BODY1_49", "");
                helper.WriteElementString("BODY1_50", "");
                helper.WriteElementString("BODY1_51", "");
                helper.WriteElementString("BODY1_52", "");
                helper.WriteElementString("BODY1_53", "");
                helper.WriteElementString("BODY1_54", "");
                helper.WriteElementString("BODY1_55", "");
                helper.WriteElementString("BODY1_56", "");
                helper.WriteElementString("BODY1_57", "");
                helper.WriteElementString("BODY1_58", "");
                helper.WriteElementString("BODY1_59", "");
                helper.WriteElementString("BODY1_60", "");
                helper.WriteElementString("BODY1_61", "");
                helper.WriteElementString("BODY1_62", "");
                helper.WriteElementString("BODY1_63", "");
                helper.WriteElementString("BODY1_64", "");
                helper.WriteElementString("BODY1_65", "");
                // These subsections are written empty for every goods row, so the structure is the
                // same whether or not there is data for them.
                helper.ElementStart("SW_ECO_RELATION");
                helper.WriteElementString("ECO_G_NO", "");
                helper.WriteElementString("EXTEND_FILED", "");
                helper.ElementFinish();

                helper.ElementStart("SW_CIQ_GOODS_CONT");
                helper.WriteElementString("CONT_CODE", "");
                helper.WriteElementString("PROD_HS_CODE", "");
                helper.WriteElementString("TRANS_MEANS_TYPE", "");
                helper.WriteElementString("CNTNR_MODE_CODE", "");
                helper.WriteElementString("QTY", "");
                helper.WriteElementString("QTY_MEAS_UNIT", "");
                helper.WriteElementString("STD_MEAS_UNIT_QYT", "");
                helper.WriteElementString("STD_MEAS_UNIT", "");
                helper.WriteElementString("WEIGHT", "");
                helper.WriteElementString("WT_UNIT_CODE", "");
                helper.ElementFinish();

                // This loop runs over the whole limit table for every goods row. An empty limit
                // table writes nothing here.
                foreach (DataRow li in limit.Rows)
                {
                    helper.ElementStart("SW_DECL_LIMIT");
                    // GOODS_NO is the attachment's own detail id, not this goods row's number.
                    // Copies under different goods rows therefore carry the same GOODS_NO.
                    helper.WriteElementString("GOODS_NO", GetRowValue(li, "fm_IQDecFormDetailID"));
                    helper.WriteElementString("LIMIT_CODE", GetRowValue(li, "fm_FileCode"));
                    helper.WriteElementString("REG_CODE", GetRowValue(li, "fm_FileNo"));
                    helper.WriteElementString("LIC_NAME", "");
                    helper.WriteElementString("LIC_WRTOF_DETAIL_NO", "");
                    helper.WriteElementString("LIC_WRTOF_QTY", "");
                    helper.WriteElementString("LIC_DETAIL_LEFT", "");
                    helper.WriteElementString("LIC_WRTOF_LEFT", "");

                    // SW_CIQ_DECL_LIMIT_VN nests inside each SW_DECL_LIMIT, and all of its fields
                    // are empty.
                    helper.ElementStart("SW_CIQ_DECL_LIMIT_VN");
                    helper.WriteElementString("LIC_TYPE_CODE", "");
                    helper.WriteElementString("LICENCE_NO", "");
                    helper.WriteElementString("ENT_DECL_NO", "");
                    helper.WriteElementString("VIN_NO", "");
                    helper.WriteElementString("BILL_LAD_DATE", "");
                    helper.WriteElementString("QUALITY_QGP", "");
                    helper.WriteElementString("MOTOR_NO", "");
                    helper.WriteElementString("VIN_CODE", "");
                    helper.WriteElementString("CHASSIS_NO", "");
                    helper.WriteElementString("INVOICE_NUM", "");
                    helper.WriteElementString("PROD_CNNM", "");
                    helper.WriteElementString("PROD_ENNM", "");
                    helper.WriteElementString("MODEL_EN", "");
                    helper.WriteElementString("PRICE_PER_UNIT", "");
                    helper.ElementFinish();

                    // Two closes are needed per attachment: the earlier one ends the nested VN
                    // element, and this one ends SW_DECL_LIMIT.
                    helper.ElementFinish();
                }

                // The pack table passed by the caller is always empty, so this loop writes no
                // elements.
                foreach (DataRow li in pack.Rows)
                {
                    helper.ElementStart("SW_DECL_PACK");

                    // The pack fields read Chinese-named columns.
                    helper.WriteElementString("GOODS_NO", GetRowValue(li, "货物流水号"));
                    helper.WriteElementString("MATERIAL_TYPE", GetRowValue(li, "材料种类"));
                    helper.WriteElementString("FACTORY", GetRowValue(li, "加工厂家"));
                    helper.WriteElementString("PACK_LONG", GetRowValue(li, "长"));
                    helper.WriteElementString("PACK_WIDE", GetRowValue(li, "宽"));
                    helper.WriteElementString("PACK_HIGH", GetRowValue(li, "高"));
                    helper.WriteElementString("MATTING_CODE", GetRowValue(li, "规格代码"));
                    helper.WriteElementString("PACK_NUMBER", GetRowValue(li, "包装件数"));
                    helper.WriteElementString("PACK_CATG_NAME", "");
                    helper.WriteElementString("PACK_TYPE_SHORT", "");
                    helper.WriteElementString("IS_MAIN_PACK", "");
                    helper.WriteElementString("MAT_TYPE", "");
                    helper.ElementFinish();

                }

                // This close has to come after the limit and pack loops, so that their elements
                // end up inside this goods element.
                helper.ElementFinish();
            }

            // One SW_BODY2_DECL per container row, preferring customs columns with an inspection
            // fallback. The same table supplies the HEAD_010 count.
            foreach (DataRow item in container.Rows)
            {
                // One container element is written per container row, after all the goods
                // elements.
                helper.ElementStart("SW_BODY2_DECL");

                // For example, an empty hc_SerialNo with ic_SerialNo "1" writes "1".
                helper.WriteElementString("BODY2_ORDER_NO", string.IsNullOrEmpty(GetRowValue(item, "hc_SerialNo")) ? GetRowValue(item, "ic_SerialNo") : GetRowValue(item, "hc_SerialNo"));
                helper.WriteElementString("BODY2_01", string.IsNullOrEmpty(GetRowValue(item, "hc_CONTA_MODEL_CO")) ? GetRowValue(item, "ic_ContainerScala") : GetRowValue(item, "hc_CONTA_MODEL_CO"));
                // The _01 and _02 pairs carry the raw customs and inspection values with no
                // fallback, so either one may be empty.
                helper.WriteElementString("BODY2_01_01", GetRowValue(item, "hc_CONTA_MODEL_CO"));
                helper.WriteElementString("BODY2_01_01_CN", GetRowValue(item, "hc_CONTA_MODEL_NAME"));
                helper.WriteElementString("BODY2_01_02", GetRowValue(item, "ic_ContainerScalaCode"));
                helper.WriteElementString("BODY2_01_02_CN", GetRowValue(item, "ic_ContainerScala"));
                // The count and container number each fall back to the inspection column on their
                // own.
                helper.WriteElementString("BODY2_02", string.IsNullOrEmpty(GetRowValue(item, "hc_Count")) ? GetRowValue(item, "ic_Count") : GetRowValue(item, "hc_Count"));
                helper.WriteElementString("BODY2_03", string.IsNullOrEmpty(GetRowValue(item, "hc_ContainerNo")) ? GetRowValue(item, "ic_ContainerNo") : GetRowValue(item, "hc_ContainerNo"));
                // The weight comes only from the customs column.
                helper.WriteElementString("BODY2_04", GetRowValue(item, "hc_Weight"));
                // LCL_FLAG is always empty.
                helper.WriteElementString("LCL_FLAG", "");
                helper.ElementFinish();
            }

            // Certificate rows exist only for customs forms. The inspection-only caller passes an
            // empty table, so no SW_BODY3_DECL is written.
            foreach (DataRow item in cert.Rows)
            {
                // One certificate element is written per row, after the container elements.
                helper.ElementStart("SW_BODY3_DECL");

                // The serial number and bill number are copied from the customs certificate row.
                helper.WriteElementString("BODY3_ORDER_NO", GetRowValue(item, "hb_SerialNo"));
                helper.WriteElementString("CERT_CODE", GetRowValue(item, "hb_BillNo"));
                // DOCU_CODE reads a Chinese-named column, and the _01 pair reads the hb_ code and
                // name.
                helper.WriteElementString("DOCU_CODE", GetRowValue(item, "单证代码"));
                helper.WriteElementString("DOCU_CODE_01", GetRowValue(item, "hb_DOCU_CODE"));
                helper.WriteElementString("DOCU_CODE_01_CN", GetRowValue(item, "hb_DOCU_NAME"));

                helper.ElementFinish();
            }

            // These trailing sections are always written once, with empty values.
            helper.ElementStart("SW_CIQ_ATT");

            // All seven attachment document fields are empty, whatever the form holds.
            helper.WriteElementString("ATT_DOC_TYPE_CODE", "");
            helper.WriteElementString("ATT_DOC_NO", "");
            helper.WriteElementString("ATT_DOC_NAME", "");
            helper.WriteElementString("ATT_DOC_WRTOF_DETAIL_NO", "");
            helper.WriteElementString("ATT_DOC_WRTOF_QTY", "");
            helper.WriteElementString("ATT_DOC_DETAIL_LEFT", "");
            helper.WriteElementString("ATT_DOC_WRTOF_LEFT", "");
            helper.ElementFinish();

            // SW_CIQ_DECL_LIMIT is a single empty block. It is separate from the per-goods
            // SW_DECL_LIMIT elements above.
            helper.ElementStart("SW_CIQ_DECL_LIMIT");
            helper.WriteElementString("ENT_QUALIF_NO", "");
            helper.WriteElementString("ENT_QUALIF_TYPE_CODE", "");
            helper.WriteElementString("ENT_QUALIF_NAME", "");
            helper.WriteElementString("ENT_ORG_CODE", "");
            helper.WriteElementString("ENT_NAME", "");
            helper.ElementFinish();

            // The declaring user block is sent with empty values.
            helper.ElementStart("SW_CIQ_DECL_USER");
            helper.WriteElementString("CONSUMER_USR_CODE", "");
            helper.WriteElementString("USER_NAME", "");
            helper.WriteElementString("USE_ORG_PERSON_CODE", "");
            helper.WriteElementString("USE_ORG_PERSON_TEL", "");
            helper.ElementFinish();

            // The mark block is the last section before the document is finished.
            helper.ElementStart("SW_CIQ_MARK");
            helper.WriteElementString("ATTACH_NAME", "");
            helper.WriteElementString("ATTACHMENT", "");
            helper.ElementFinish();

            // Finish closes the document. It must follow the last ElementFinish, or GetXml would
            // read an unfinished document.
            helper.Finish();

            // The helper produces UTF-16 text, so its declaration says utf-16. That exact string
            // is replaced to declare GB18030 here. If the helper's declaration ever differs by
            // even one character, the replace does nothing.
            string xml = helper.GetXml();
            return xml.Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", "<?xml version=\"1.0\" encoding=\"GB18030\"?>");
        }

        /// <summary>
        /// 联合申报上传时用的 生成 报关报检的文件
        /// </summary>
        /// <param name="hsHead">报关表头</param>
        /// <param name="iqHead">报检表头</param>
        /// <param name="hsList">报关表体</param>
        /// <param name="iqList">报检表体</param>
        /// <param name="limit">随附单证，报关和报检的合并在一起</param>
        /// <param name="cert">只有报关</param>
        /// <param name="pack">包装信息</param>
        /// <param name="container">集装箱</param>
        private string GetEntity(DataRow msgInfo,DataRow hsHead, DataRow iqHead, DataTable hsList, DataTable iqList, DataTable limit, DataTable pack, DataTable container, DataTable cert)
        {
            // Each call gets a fresh helper, so no XML state carries from one message to the next.
            xmlHelper helper = new xmlHelper();

            helper.Start();
            helper.ElementStart("SW_MSG_INFO");

            String ieFlag = GetRowValue(msgInfo, "I_E_FLAG");
            helper.WriteElementString("SW_VERSION", "1.0");  //报文版本号
            helper.WriteElementString("ORG_NAME", GetRowValue(msgInfo, "ORG_NAME"));
            helper.WriteElementString("SEND_ORG_CODE", GetRowValue(msgInfo, "SEND_ORG_CODE")); //企业编码：【报关】填写真实申报企业(报关企业统一信用代码, 报检企业十位企业编码)；【报检】填写海关存储申报代理企业编码(报关企业统一信用代码, 报检企业十位企业编码)
            helper.WriteElementString("PRI_ID", GetRowValue(msgInfo, "PRI_ID"));//备案编号
            helper.WriteElementString("BILL_ID", GetRowValue(msgInfo, "BILL_ID"));//报关报检单编号
            helper.WriteElementString("DECLARE_TYPE", GetRowValue(msgInfo, "DECLARE_TYPE"));//报文申报类型
            helper.WriteElementString("I_E_FLAG", ieFlag);//进出口标志
            helper.WriteElementString("RECEIVE_CUS_ORG_CODE", GetRowValue(msgInfo, "RECEIVE_CUS_ORG_CODE")); // 海关十位关区代码
            helper.WriteElementString("RECEIVE_CIQ_ORG_CODE", GetRowValue(msgInfo, "RECEIVE_CIQ_ORG_CODE"));//检验检疫机构十位机构代码
            helper.WriteElementString("SENDER_UUMM_ID", GetRowValue(msgInfo, "SENDER_UUMM_ID"));//【报关】装载有真实身份用户(被代理人)UUMM 号；【报检】装载有代理人（非被代理人）UUMM 号
            helper.WriteElementString("CUS_RECV_UUMM_ID", GetRowValue(msgInfo, "CUS_RECV_UUMM_ID"));//接收方为海关用户 UUMM 号
            helper.WriteElementString("CIQ_RECV_UUMM_ID", GetRowValue(msgInfo, "CIQ_RECV_UUMM_ID"));//接收方为国检用户 UUMM 号
            helper.WriteElementString("ECIQ_FLAG", "1");// "口岸通关是否启用电子卡口校验控制标志，0：不用，1:需要"
            helper.WriteElementString("ECIQ_MSGID", "");// "写入进口类货物报文中的舱单申报报文电子卡口报文头中的  EDI_MSG_ID ，用于进口类货物卡口校验"

            // SW_MSG_INFO is identical to the one the single-form builder writes.
            helper.ElementFinish();

            // Head fields are split by their source: hf_ values from hsHead and if_ values from
            // iqHead.
            helper.ElementStart("SW_HEAD_DECL");

            // Unlike the single-form builder, there is no fallback from customs to inspection
            // here. Each field is read from one head only.
            helper.WriteElementString("HEAD_001", GetRowValue(hsHead, "hf_ContractNo"));
            helper.WriteElementString("HEAD_002", GetRowValue(hsHead, "hf_TRAF_CODE"));
            helper.WriteElementString("HEAD_002_01", GetRowValue(hsHead, "hf_TRAF_CODE"));
            helper.WriteElementString("HEAD_002_01_CN", GetRowValue(hsHead, "hf_TRAF_NAME"));
            // The inspection conveyance fields come from the inspection head, not from the customs
            // one.
            helper.WriteElementString("HEAD_002_02", GetRowValue(iqHead, "if_Convey_code"));
            helper.WriteElementString("HEAD_002_02_CN", GetRowValue(iqHead, "if_Convey_name"));
            helper.WriteElementString("HEAD_003", GetRowValue(hsHead, "hf_VoyageNo"));
            helper.WriteElementString("HEAD_003_01", GetRowValue(hsHead, "hf_VoyageNo"));
            helper.WriteElementString("HEAD_003_02", GetRowValue(iqHead, "if_Convey_name"));
            helper.WriteElementString("HEAD_004", GetRowValue(iqHead, "if_Convey_shipname"));
            // HEAD_005 carries only the customs bill number. The inspection bill number goes only
            // to HEAD_005_02.
            helper.WriteElementString("HEAD_005", GetRowValue(hsHead, "hf_BillNo"));
            helper.WriteElementString("HEAD_005_01", GetRowValue(hsHead, "hf_BillNo"));
            helper.WriteElementString("HEAD_005_02", GetRowValue(iqHead, "if_Bl_no"));
            helper.WriteElementString("HEAD_006", GetRowValue(hsHead, "hf_COUNTRY_CO"));
            helper.WriteElementString("HEAD_006_01", GetRowValue(hsHead, "hf_COUNTRY_CO"));
            helper.WriteElementString("HEAD_006_01_CN", GetRowValue(hsHead, "hf_COUNTRY_NA"));
            helper.WriteElementString("HEAD_006_02", GetRowValue(iqHead, "if_Depart_area_code"));
            helper.WriteElementString("HEAD_006_02_CN", GetRowValue(iqHead, "if_Depart_area_name"));
            // The J constants are the same as in the single-form builder. Otherwise the district
            // comes from the customs head and the destination from the inspection head.
            helper.WriteElementString("HEAD_007", "J".Equals(ieFlag) ? "31224" : GetRowValue(hsHead, "hf_DISTRICT_C"));
            helper.WriteElementString("HEAD_007_01", "J".Equals(ieFlag) ? "31224" : GetRowValue(hsHead, "hf_DISTRICT_C"));
            helper.WriteElementString("HEAD_007_01_CN", "J".Equals(ieFlag) ? "上海外高桥保税区" : GetRowValue(hsHead, "hf_DISTRICT_N"));
            helper.WriteElementString("HEAD_007_02", "J".Equals(ieFlag) ? "310000" : GetRowValue(iqHead, "if_Destination_code"));
            helper.WriteElementString("HEAD_007_02_CN", "J".Equals(ieFlag) ? "上海市" : GetRowValue(iqHead, "if_Destination_name"));
            helper.WriteElementString("HEAD_008", GetRowValue(hsHead, "hf_PackCount"));
            helper.WriteElementString("HEAD_009", GetRowValue(hsHead, "hf_NetWT"));
            // The container table here holds customs containers, so HEAD_010 and HEAD_043 count
            // customs rows.
            helper.WriteElementString("HEAD_010", container.Rows.Count.ToString());
            helper.WriteElementString("HEAD_011", Customer.GetHSNo(GetRowValue(hsHead, "hf_RecDelCustomerID")));
            helper.WriteElementString("HEAD_011_01", Customer.GetHSNo(GetRowValue(hsHead, "hf_RecDelCustomerID")));
            helper.WriteElementString("HEAD_011_01_CN", Customer.GetName(GetRowValue(hsHead, "hf_RecDelCustomerID")));
            helper.WriteElementString("HEAD_011_U", Customer.GetCreditCode(GetRowValue(hsHead, "hf_RecDelCustomerID")));
            helper.WriteElementString("HEAD_012", GetRowValue(hsHead, "hf_CUSTOMS_CO"));
            helper.WriteElementString("HEAD_012_01", GetRowValue(hsHead, "hf_CUSTOMS_CO"));
            helper.WriteElementString("HEAD_012_01_CN", GetRowValue(hsHead, "hf_CUSTOMS_NA"));
            helper.WriteElementString("HEAD_012_02", GetRowValue(iqHead, "if_Arrive_port_code"));
            helper.WriteElementString("HEAD_012_02_CN", GetRowValue(iqHead, "if_Arrive_port_name"));
            helper.WriteElementString("HEAD_013", GetRowValue(hsHead, "hf_TRADE_MODE"));
            helper.WriteElementString("HEAD_013_01", GetRowValue(hsHead, "hf_TRADE_MODE"));
            helper.WriteElementString("HEAD_013_01_CN", GetRowValue(hsHead, "hf_ABBR_TRADE"));
            helper.WriteElementString("HEAD_013_02", GetRowValue(iqHead, "if_Trade_code"));
            helper.WriteElementString("HEAD_013_02_CN", GetRowValue(iqHead, "if_Trade_name"));
            helper.WriteElementString("HEAD_014", GetRowValue(hsHead, "hf_PreEntryNo"));
            helper.WriteElementString("HEAD_015", GetRowValue(hsHead, "hf_CustomNo"));
            // In joint mode the consignee fields always come from the customs manufacturing
            // customer. The inspection consignor goes only to HEAD_039.
            helper.WriteElementString("HEAD_016", Customer.GetHSNo(GetRowValue(hsHead, "hf_ManuConCustomerID")));
            helper.WriteElementString("HEAD_016_01", Customer.GetHSNo(GetRowValue(hsHead, "hf_ManuConCustomerID")));
            helper.WriteElementString("HEAD_016_01_CN", Customer.GetName(GetRowValue(hsHead, "hf_ManuConCustomerID")));
            helper.WriteElementString("HEAD_016_U", Customer.GetCreditCode(GetRowValue(hsHead, "hf_ManuConCustomerID")));
            // The paper-type column comes from the Shipment join in the customs head query.
            helper.WriteElementString("HEAD_017", GetRowValue(hsHead, "sp_HSPaperTypeCode"));
            helper.WriteElementString("HEAD_018", GetRowValue(msgInfo, "I_E_FLAG"));
            // The rule is the same as in the single-form builder, applied to the customs head.
            string HEAD_019 = "0";
            if (GetRowValue(hsHead, "hf_IEFlagID") == "301" || GetRowValue(hsHead, "hf_IEFlagID") == "401"){
                HEAD_019 = "1";
            }
            helper.WriteElementString("HEAD_019", HEAD_019);
            helper.WriteElementString("HEAD_020", "J".Equals(ieFlag) ? GetRowValue(hsHead, "hf_COUNTRY_CO") : GetRowValue(hsHead, "hf_PORT_CO"));
            helper.WriteElementString("HEAD_020_01", "J".Equals(ieFlag) ? GetRowValue(hsHead, "hf_COUNTRY_CO") : GetRowValue(hsHead, "hf_PORT_CO"));
            helper.WriteElementString("HEAD_020_01_CN", "J".Equals(ieFlag) ? GetRowValue(hsHead, "hf_COUNTRY_NA") : GetRowValue(hsHead, "hf_PORT_NAME"));
            helper.WriteElementString("HEAD_021", GetRowValue(hsHead, "hf_RecordNo"));
            // The dates get the same parse and yyyy-MM-dd format as in the single-form builder.
            var hf_IEDT = GetRowValue(hsHead, "hf_IEDT");
            helper.WriteElementString("HEAD_022", string.IsNullOrEmpty(hf_IEDT) ? "" : Convert.ToDateTime(hf_IEDT).ToString("yyyy-MM-dd"));
            var hf_DeclareDT = GetRowValue(hsHead, "hf_DeclareDT");
            helper.WriteElementString("HEAD_023", string.IsNullOrEmpty(hf_DeclareDT) ? "" : Convert.ToDateTime(hf_DeclareDT).ToString("yyyy-MM-dd"));
            // HEAD_024 carries the raw declaring customer id, and the lookups that follow turn it
            // into number, name and credit code.
            helper.WriteElementString("HEAD_024", GetRowValue(hsHead, "hf_HSDecCustomerID"));
            helper.WriteElementString("HEAD_024_01", Customer.GetHSNo(GetRowValue(hsHead, "hf_HSDecCustomerID")));
            helper.WriteElementString("HEAD_024_01_CN", Customer.GetName(GetRowValue(hsHead, "hf_HSDecCustomerID")));
            helper.WriteElementString("HEAD_024_U", Customer.GetCreditCode(GetRowValue(hsHead, "hf_HSDecCustomerID")));
            helper.WriteElementString("HEAD_025", GetRowValue(hsHead, "hf_CUT_MODE"));
            helper.WriteElementString("HEAD_029", GetRowValue(hsHead, "hf_TRANS_MODE"));
            helper.WriteElementString("HEAD_029_01", GetRowValue(hsHead, "hf_TRANS_MODE"));
            helper.WriteElementString("HEAD_029_01_CN", GetRowValue(hsHead, "hf_TRANS_SPEC"));
            helper.WriteElementString("HEAD_030_01", GetRowValue(hsHead, "hf_FeeFlag"));
            helper.WriteElementString("HEAD_031", GetRowValue(hsHead, "hf_Fee"));
            helper.WriteElementString("HEAD_032_01", GetRowValue(hsHead, "hf_FeeCURR_CODE"));
            helper.WriteElementString("HEAD_032_01_CN", GetRowValue(hsHead, "hf_FeeCURR_SYMB"));
            helper.WriteElementString("HEAD_033_01", GetRowValue(hsHead, "hf_InsurFlag"));
            helper.WriteElementString("HEAD_034", GetRowValue(hsHead, "hf_Insur"));
            helper.WriteElementString("HEAD_035_01", GetRowValue(hsHead, "hf_InsurCURR_CODE"));
            helper.WriteElementString("HEAD_035_01_CN", GetRowValue(hsHead, "hf_InsurCURR_SYMB"));
            helper.WriteElementString("HEAD_036_01", GetRowValue(hsHead, "hf_OtherFlag"));
            helper.WriteElementString("HEAD_037", GetRowValue(hsHead, "hf_Other"));
            helper.WriteElementString("HEAD_038_01", GetRowValue(hsHead, "hf_OtherCURR_CODE"));
            helper.WriteElementString("HEAD_038_01_CN", GetRowValue(hsHead, "hf_OtherCURR_SYMB"));
            // The inspection consignor is written only here and in its _02 fields.
            helper.WriteElementString("HEAD_039", GetRowValue(iqHead, "if_Consignor_code"));
            helper.WriteElementString("HEAD_039_02", GetRowValue(iqHead, "if_Consignor_code"));
            helper.WriteElementString("HEAD_039_02_CN", GetRowValue(iqHead, "if_Consignor_cn"));
            helper.WriteElementString("HEAD_039_02_EN", GetRowValue(iqHead, "if_Consignor_en"));
            helper.WriteElementString("HEAD_040", GetRowValue(hsHead, "hf_WRAP_CODE"));
            helper.WriteElementString("HEAD_040_01", GetRowValue(hsHead, "hf_WRAP_CODE"));
            helper.WriteElementString("HEAD_040_01_CN", GetRowValue(hsHead, "hf_WRAP_NAME"));
            helper.WriteElementString("HEAD_041", GetRowValue(hsHead, "hf_GrossWT"));
            helper.WriteElementString("HEAD_042", "");
            helper.WriteElementString("HEAD_043", container.Rows.Count.ToString());
            helper.WriteElementString("HEAD_044", GetRowValue(hsHead, "随附单据代码"));
            helper.WriteElementString("HEAD_045", GetRowValue(hsHead, "hf_LicenseNo"));
            helper.WriteElementString("HEAD_049", GetRowValue(hsHead, "hf_Remark"));
            helper.WriteElementString("HEAD_050", GetRowValue(hsHead, "关联报关单号"));
            helper.WriteElementString("HEAD_051", GetRowValue(hsHead, "关联备案号"));
            helper.WriteElementString("HEAD_052", GetRowValue(hsHead, "保税仓库编号"));
            helper.WriteElementString("HEAD_053", GetRowValue(hsHead, "货场代码"));
            // From here the inspection head supplies most fields, copied as stored.
            helper.WriteElementString("HEAD_054", GetRowValue(iqHead, "if_Reg_no"));
            helper.WriteElementString("HEAD_055", GetRowValue(iqHead, "if_Apl_person"));
            helper.WriteElementString("HEAD_055_02", "");
            helper.WriteElementString("HEAD_055_02_CN", "");
            var if_Apl_date = GetRowValue(iqHead, "if_Apl_date");
            // The apply date is parsed through ToType and reduced to yyyy-MM-dd. The single-form
            // builder sends the raw value instead.
            helper.WriteElementString("HEAD_056", string.IsNullOrEmpty(if_Apl_date) ? "" : if_Apl_date.ToType<DateTime>().ToString("yyyy-MM-dd"));
            helper.WriteElementString("HEAD_057", GetRowValue(iqHead, "if_Apl_name"));
            helper.WriteElementString("HEAD_058", GetRowValue(iqHead, "if_Apl_linkman"));
            helper.WriteElementString("HEAD_059", GetRowValue(iqHead, "if_Corp_attr_name"));
            helper.WriteElementString("HEAD_060", GetRowValue(iqHead, "if_Apl_tel"));
            helper.WriteElementString("HEAD_061", GetRowValue(iqHead, "打印日期"));
            helper.WriteElementString("HEAD_062", GetRowValue(iqHead, "吨位"));
            helper.WriteElementString("HEAD_063", GetRowValue(iqHead, "if_Goods_place"));
            helper.WriteElementString("HEAD_064", GetRowValue(iqHead, "if_Consignment_date"));
            helper.WriteElementString("HEAD_065", GetRowValue(iqHead, "if_Arrive_date"));
            helper.WriteElementString("HEAD_066", GetRowValue(iqHead, "if_Unload_date"));
            helper.WriteElementString("HEAD_067", GetRowValue(iqHead, "if_Dest_port_code"));
            helper.WriteElementString("HEAD_067_02", GetRowValue(iqHead, "if_Dest_port_code"));
            helper.WriteElementString("HEAD_067_02_CN", GetRowValue(iqHead, "if_Dest_port_name"));
            helper.WriteElementString("HEAD_068", GetRowValue(iqHead, "if_Depart_port_code"));
            helper.WriteElementString("HEAD_068_02", GetRowValue(iqHead, "if_Depart_port_code"));
            helper.WriteElementString("HEAD_068_02_CN", GetRowValue(iqHead, "if_Depart_port_name"));
            helper.WriteElementString("HEAD_069", GetRowValue(iqHead, "if_Mid_port_code"));
            helper.WriteElementString("HEAD_069_02", GetRowValue(iqHead, "if_Mid_port_code"));
            helper.WriteElementString("HEAD_069_02_CN", GetRowValue(iqHead, "if_Mid_port_name"));
            helper.WriteElementString("HEAD_070", GetRowValue(iqHead, "if_Compen_valid_date"));
            // HEAD_071 reads a differently named column here than in the single-form builder.
            helper.WriteElementString("HEAD_071", GetRowValue(iqHead, "生产单位注册号"));
            helper.WriteElementString("HEAD_072", GetRowValue(iqHead, "换证凭单编号"));
            helper.WriteElementString("HEAD_073", GetRowValue(iqHead, "换证凭单份数"));
            helper.WriteElementString("HEAD_074", GetRowValue(iqHead, "包装性能结果单号"));
            helper.WriteElementString("HEAD_075", GetRowValue(iqHead, "包装使用结果单号"));
            helper.WriteElementString("HEAD_076", GetRowValue(iqHead, "if_Att_desc"));
            helper.WriteElementString("HEAD_077", GetRowValue(iqHead, "if_Req_cert_code"));
            helper.WriteElementString("HEAD_078", GetRowValue(iqHead, "if_Req_cert_origin"));
            helper.WriteElementString("HEAD_079", GetRowValue(iqHead, "if_Req_cert_copy"));
            helper.WriteElementString("HEAD_080", GetRowValue(iqHead, "if_SpecialRequirement"));
            helper.WriteElementString("HEAD_081", GetRowValue(iqHead, "if_FlagNo"));
            helper.WriteElementString("HEAD_082", GetRowValue(iqHead, "if_Foreign_asset"));
            helper.WriteElementString("HEAD_083", GetRowValue(iqHead, "if_Decl_type_name"));
            // HEAD_084 also reads its own column here, not if_Corp_attr_code.
            helper.WriteElementString("HEAD_084", GetRowValue(iqHead, "报检单位注册号"));
            helper.WriteElementString("HEAD_085", GetRowValue(iqHead, "if_Dest_org_code"));
            helper.WriteElementString("HEAD_085_02", GetRowValue(iqHead, "if_Dest_org_code"));
            helper.WriteElementString("HEAD_085_02_CN", GetRowValue(iqHead, "if_Dest_org_name"));
            helper.WriteElementString("HEAD_086", GetRowValue(iqHead, "if_Check_org_code"));
            helper.WriteElementString("HEAD_086_02", GetRowValue(iqHead, "if_Check_org_code"));
            helper.WriteElementString("HEAD_086_02_CN", GetRowValue(iqHead, "if_Check_org_name"));
            helper.WriteElementString("HEAD_087", GetRowValue(iqHead, "if_BackTrans"));
            helper.WriteElementString("HEAD_088", GetRowValue(iqHead, "生产批组批号"));
            helper.WriteElementString("HEAD_089", GetRowValue(iqHead, "审批号"));
            helper.WriteElementString("HEAD_090", GetRowValue(iqHead, "许可证号"));
            helper.WriteElementString("HEAD_091", GetRowValue(iqHead, "无纸化申报用户ID"));
            helper.WriteElementString("HEAD_092", GetRowValue(iqHead, "申报用户单位名称"));
            helper.WriteElementString("HEAD_093", GetRowValue(iqHead, "原产地标识"));
            helper.WriteElementString("HEAD_094", GetRowValue(iqHead, "if_Lc_no"));
            helper.WriteElementString("HEAD_095", GetRowValue(iqHead, "if_Inv_no"));
            helper.WriteElementString("HEAD_096", GetRowValue(iqHead, "if_InOut_apl_no"));
            helper.WriteElementString("HEAD_097", GetRowValue(iqHead, "if_Baoguandi"));
            // These id_ fields are read from the inspection head row.
            helper.WriteElementString("HEAD_098", GetRowValue(iqHead, "id_CnName_Sta"));
            helper.WriteElementString("HEAD_099", GetRowValue(iqHead, "id_CiqType"));
            helper.WriteElementString("HEAD_100", GetRowValue(iqHead, "id_CHECKUP_TYPE_CODE"));
            helper.WriteElementString("HEAD_101", GetRowValue(iqHead, "id_CONDITION_FLAG_CODE"));
            helper.WriteElementString("HEAD_102", GetRowValue(iqHead, "id_CHECKUP_WORK_CODE"));
            helper.WriteElementString("HEAD_103", GetRowValue(iqHead, "id_INSP_MODE_CODE"));
            helper.WriteElementString("HEAD_104", GetRowValue(iqHead, "木质包装除害处理结果单号"));
            helper.WriteElementString("HEAD_105", GetRowValue(iqHead, "申报通道"));
            helper.WriteElementString("HEAD_106", GetRowValue(iqHead, "if_Arrive_port_code"));
            helper.WriteElementString("HEAD_107", GetRowValue(iqHead, "直通放行"));
            // HEAD_108 comes from a column here instead of the fixed "N".
            helper.WriteElementString("HEAD_108", GetRowValue(iqHead, "含成套设备—Y/N"));
            helper.WriteElementString("HEAD_109", GetRowValue(hsHead, "hf_Trade_COUNTRY_CO"));
            helper.WriteElementString("HEAD_109_01", GetRowValue(hsHead, "hf_Trade_COUNTRY_CO"));
            helper.WriteElementString("HEAD_109_01_CN", GetRowValue(hsHead, "hf_Trade_COUNTRY_NA"));
            helper.WriteElementString("HEAD_109_02", GetRowValue(iqHead, "if_Trade_area_code"));
            helper.WriteElementString("HEAD_109_02_CN", GetRowValue(iqHead, "if_Trade_area_name"));
            helper.WriteElementString("HEAD_110", "0");
            helper.WriteElementString("HEAD_111", GetRowValue(hsHead, "申报机构"));
            helper.WriteElementString("HEAD_112", GetRowValue(hsHead, "清单暂存号"));
            helper.WriteElementString("HEAD_113", GetRowValue(hsHead, "预留字段4"));
            helper.WriteElementString("HEAD_114", GetRowValue(hsHead, "预留字段5"));
            // HEAD_115 comes from a column here instead of the fixed "1".
            helper.WriteElementString("HEAD_115", GetRowValue(hsHead, "2-先进区后报关 1-普通"));
            // HEAD_117 is the same constant as in the single-form builder.
            helper.WriteElementString("HEAD_117", "K012218");
            helper.WriteElementString("HEAD_121", GetRowValue(hsHead, "承诺事项"));
            helper.WriteElementString("HEAD_128", "");
            helper.WriteElementString("HEAD_129", "");
            helper.WriteElementString("HEAD_130", "");
            helper.WriteElementString("HEAD_131", "");
            helper.WriteElementString("HEAD_132", "");
            helper.WriteElementString("HEAD_133", "");
            helper.WriteElementString("HEAD_133_02", "");
            helper.WriteElementString("HEAD_133_02_CN", "");
            helper.WriteElementString("HEAD_134", "");
            helper.WriteElementString("HEAD_135", "");
            helper.WriteElementString("HEAD_136", "");
            helper.WriteElementString("HEAD_137", "");
            helper.WriteElementString("HEAD_138", "");
            helper.WriteElementString("HEAD_139", "");
            helper.WriteElementString("HEAD_140", "");
            helper.WriteElementString("HEAD_141", "");
            helper.WriteElementString("HEAD_142", "");
            helper.WriteElementString("HEAD_143", "");
            helper.WriteElementString("HEAD_144", "");
            helper.WriteElementString("HEAD_145", "");
            helper.WriteElementString("HEAD_146", "");
            helper.WriteElementString("HEAD_147", "");
            helper.WriteElementString("HEAD_148", "");
            // This closes SW_HEAD_DECL before the goods loop begins.
            helper.ElementFinish();


            // Every customs body row drives one goods element, and its inspection partner row is
            // looked up by the customs detail id. Inspection rows with no customs partner never
            // reach the message. When no partner is found, iqRow is null and the inspection-side
            // fields are read from that null row.
            foreach (DataRow item in hsList.Rows)
            {
                // The customs detail id links the two tables. It must match fd_HSDeclFormDetailID
                // as GetIQFormDetail returned it.
                DataRow iqRow = GetIQDecFormDetail(iqList, GetRowValue(item, "hd_HSDecFormDetailID"));
                // The partner lookup runs before the element opens, so every read below can use
                // iqRow.
                helper.ElementStart("SW_BODY1_DECL");

                // The customs serial number is preferred, and the paired inspection row is the
                // fallback. For the HS code (BODY1_01) the order is reversed.
                helper.WriteElementString("BODY1_ORDER_NO", string.IsNullOrEmpty(GetRowValue(item, "hd_SerialNo")) ? GetRowValue(iqRow, "id_SerailNo") : GetRowValue(item, "hd_SerialNo"));
                helper.WriteElementString("BODY1_01", string.IsNullOrEmpty(GetRowValue(iqRow, "id_HSCode")) ? GetRowValue(item, "hd_HSCodeT") + GetRowValue(item, "hd_HSCodeS") : GetRowValue(iqRow, "id_HSCode"));
                // The description prefers customs and falls back to the paired inspection Chinese
                // name.
                helper.WriteElementString("BODY1_02", string.IsNullOrEmpty(GetRowValue(item, "hd_Descripiton")) ? GetRowValue(iqRow, "id_CnName") : GetRowValue(item, "hd_Descripiton"));
                helper.WriteElementString("BODY1_03", GetRowValue(item, "hd_Specification"));
                helper.WriteElementString("BODY1_03_01", GetRowValue(item, "hd_Specification"));
                helper.WriteElementString("BODY1_03_02", GetRowValue(iqRow, "id_Model"));
                // Quantity and unit fields come from the customs row only. In this builder they
                // have no inspection fallback.
                helper.WriteElementString("BODY1_04", GetRowValue(item, "hd_Qty"));
                helper.WriteElementString("BODY1_05", GetRowValue(item, "hd_UNIT_CODE"));
                helper.WriteElementString("BODY1_05_01", GetRowValue(item, "hd_UNIT_CODE"));
                helper.WriteElementString("BODY1_05_01_CN", GetRowValue(item, "hd_UNIT_NAME"));
                helper.WriteElementString("BODY1_06", GetRowValue(item, "hd_Qty1"));
                helper.WriteElementString("BODY1_07", GetRowValue(item, "hd_UNIT_CODE1"));
                helper.WriteElementString("BODY1_07_01", GetRowValue(item, "hd_UNIT_CODE1"));
                helper.WriteElementString("BODY1_07_01_CN", GetRowValue(item, "hd_UNIT_NAME1"));
                // The inspection HS quantity unit comes from the paired inspection row.
                helper.WriteElementString("BODY1_07_02", GetRowValue(iqRow, "id_HSQuantityUnit"));
                helper.WriteElementString("BODY1_07_02_CN", GetRowValue(iqRow, " id_HSQuantityUnitCode"));
                // The unit price and total price keep the customs-first order with the paired row
                // as fallback.
                helper.WriteElementString("BODY1_08", string.IsNullOrEmpty(GetRowValue(item, "hd_UnitPrice")) ? GetRowValue(iqRow, "id_UnitPrice") : GetRowValue(item, "hd_UnitPrice"));
                helper.WriteElementString("BODY1_09", string.IsNullOrEmpty(GetRowValue(item, "hd_TotalPrice")) ? GetRowValue(iqRow, "id_Amount") : GetRowValue(item, "hd_TotalPrice"));
                helper.WriteElementString("BODY1_10", GetRowValue(item, "hd_CURR_CODE"));
                helper.WriteElementString("BODY1_10_01", GetRowValue(item, "hd_CURR_CODE"));
                helper.WriteElementString("BODY1_10_01_CN", GetRowValue(item, "hd_CURR_SYMB"));
                helper.WriteElementString("BODY1_10_02", GetRowValue(iqRow, "id_MoneyUnitCode"));
                helper.WriteElementString("BODY1_10_02_CN", GetRowValue(item, "id_MoneyUnit"));
                helper.WriteElementString("BODY1_11", GetRowValue(item, "hd_COUNTRY_CO"));
                helper.WriteElementString("BODY1_11_01", GetRowValue(item, "hd_COUNTRY_CO"));
                helper.WriteElementString("BODY1_11_01_CN", GetRowValue(item, " hd_COUNTRY_NA"));
                // The place of manufacture comes only from the paired inspection row.
                helper.WriteElementString("BODY1_11_02", GetRowValue(iqRow, "id_ManuPlaceCode"));
                helper.WriteElementString("BODY1_11_02_CN", GetRowValue(iqRow, "id_ManuPlace"));
                helper.WriteElementString("BODY1_12", GetRowValue(item, "包装种类"));
                helper.WriteElementString("BODY1_12_01", GetRowValue(item, "包装种类海关代码"));
                helper.WriteElementString("BODY1_12_01_CN", GetRowValue(item, " 包装种类海关名称"));
                helper.WriteElementString("BODY1_12_02", GetRowValue(iqRow, "id_PackUnitCode"));
                helper.WriteElementString("BODY1_12_02_CN", GetRowValue(iqRow, "id_PackUnit"));
                helper.WriteElementString("BODY1_13", GetRowValue(item, "用途"));
                helper.WriteElementString("BODY1_13_01", GetRowValue(item, "用途海关代码"));
                helper.WriteElementString("BODY1_13_01_CN", GetRowValue(item, " 用途海关名称"));
                helper.WriteElementString("BODY1_13_02", GetRowValue(iqRow, "id_PurposeCode"));
                helper.WriteElementString("BODY1_13_02_CN", GetRowValue(iqRow, "id_PurposeName"));
                helper.WriteElementString("BODY1_14", GetRowValue(item, "备案序号"));
                helper.WriteElementString("BODY1_15", GetRowValue(item, "标准量类型"));
                helper.WriteElementString("BODY1_16", GetRowValue(item, "加工料件/成品货号"));
                helper.WriteElementString("BODY1_17", GetRowValue(item, "加工成品版本号"));
                helper.WriteElementString("BODY1_18", GetRowValue(item, "hd_Qty2"));
                helper.WriteElementString("BODY1_19", GetRowValue(item, "hd_UNIT_CODE2"));
                helper.WriteElementString("BODY1_19_01", GetRowValue(item, "hd_UNIT_CODE2"));
                helper.WriteElementString("BODY1_19_01_CN", GetRowValue(item, " hd_UNIT_NAME2"));
                helper.WriteElementString("BODY1_20", GetRowValue(item, " hd_DUTY_MODE"));
                helper.WriteElementString("BODY1_20_01", GetRowValue(item, "hd_DUTY_MODE"));
                helper.WriteElementString("BODY1_20_01_CN", GetRowValue(item, "hd_DUTY_SPEC"));
                helper.WriteElementString("BODY1_21", GetRowValue(item, "工缴费"));
                // The inspection serial number of the paired row goes to BODY1_22.
                helper.WriteElementString("BODY1_22", GetRowValue(iqRow, "id_SerailNo"));
                helper.WriteElementString("BODY1_23", GetRowValue(iqRow, "id_Quantity_Sta"));
                helper.WriteElementString("BODY1_24", GetRowValue(iqRow, "id_PackQuantity"));
                helper.WriteElementString("BODY1_25", GetRowValue(iqRow, "id_CiqType"));
                helper.WriteElementString("BODY1_26", GetRowValue(item, "用户代码"));
                helper.WriteElementString("BODY1_27", GetRowValue(iqRow, "id_WasteCode"));
                helper.WriteElementString("BODY1_28", GetRowValue(item, "生产单位注册号"));
                helper.WriteElementString("BODY1_29", GetRowValue(item, "hd_Qty1"));
                helper.WriteElementString("BODY1_30", GetRowValue(item, "hd_UNIT_CODE1"));
                helper.WriteElementString("BODY1_31", GetRowValue(item, "hd_Qty"));
                helper.WriteElementString("BODY1_32", GetRowValue(item, "hd_UNIT_CODE"));
                helper.WriteElementString("BODY1_33", GetRowValue(iqRow, "id_CIQCode"));
                helper.WriteElementString("BODY1_34", GetRowValue(item, "生产批组批号"));
                helper.WriteElementString("BODY1_35", GetRowValue(iqRow, "id_EnName"));
                helper.WriteElementString("BODY1_37", GetRowValue(iqRow, "id_QuantityUnitCode_StaCode"));
                helper.WriteElementString("BODY1_37_02", GetRowValue(iqRow, "id_QuantityUnitCode_StaCode"));
                helper.WriteElementString("BODY1_37_02_CN", GetRowValue(iqRow, "id_QuantityUnitCode_Sta"));
                helper.WriteElementString("BODY1_38", GetRowValue(item, "hd_Qty"));
                helper.WriteElementString("BODY1_39", GetRowValue(item, "hd_UNIT_CODE"));
                helper.WriteElementString("BODY1_39_02", GetRowValue(item, "hd_UNIT_CODE"));
                helper.WriteElementString("BODY1_39_02_CN", GetRowValue(item, "hd_UNIT_NAME"));
                // The origin country rule matches the single-form builder and reads the customs
                // head.
                helper.WriteElementString("BODY1_46_01", "J".Equals(ieFlag) || "I".Equals(ieFlag) ? "142" : GetRowValue(hsHead, "hf_COUNTRY_CO"));
                helper.WriteElementString("BODY1_46_01_CN", "J".Equals(ieFlag) || "I".Equals(ieFlag) ? "中国" : GetRowValue(hsHead, "hf_COUNTRY_NA"));
                helper.WriteElementString("BODY1_46_02", GetRowValue(item, "最终目的国（地区）国检代码"));
                helper.WriteElementString("BODY1_46_02_CN", GetRowValue(item, "最终目的国（地区）国检名称"));
                helper.WriteElementString("BODY1_47", "");
                helper.WriteElementString("BODY1_48", "");
                helper.WriteElementString("BODY1_49", "");
                helper.WriteElementString("BODY1_50", "");
                helper.WriteElementString("BODY1_51", "");
                helper.WriteElementString("BODY1_52", "");
                helper.WriteElementString("BODY1_53", "");
                helper.WriteElementString("BODY1_54", "");
                helper.WriteElementString("BODY1_55", "");
                helper.WriteElementString("BODY1_56", "");
                helper.WriteElementString("BODY1_57", "");
                helper.WriteElementString("BODY1_58", "");
                helper.WriteElementString("BODY1_59", "");
                helper.WriteElementString("BODY1_60", "");
                helper.WriteElementString("BODY1_61", "");
                helper.WriteElementString("BODY1_62", "");
                helper.WriteElementString("BODY1_63", "");
                helper.WriteElementString("BODY1_64", "");
                helper.WriteElementString("BODY1_65", "");
                helper.ElementStart("SW_ECO_RELATION");
                helper.WriteElementString("ECO_G_NO", "");
                helper.WriteElementString("EXTEND_FILED", "");
                helper.ElementFinish();

                helper.ElementStart("SW_CIQ_GOODS_CONT");
                helper.WriteElementString("CONT_CODE", "");
                helper.WriteElementString("PROD_HS_CODE", "");
                helper.WriteElementString("TRANS_MEANS_TYPE", "");
                helper.WriteElementString("CNTNR_MODE_CODE", "");
                helper.WriteElementString("QTY", "");
                helper.WriteElementString("QTY_MEAS_UNIT", "");
                helper.WriteElementString("STD_MEAS_UNIT_QYT", "");
                helper.WriteElementString("STD_MEAS_UNIT", "");
                helper.WriteElementString("WEIGHT", "");
                helper.WriteElementString("WT_UNIT_CODE", "");
                helper.ElementFinish();

                // As in the single-form builder, all limit rows repeat under every goods row. Here
                // the limits are the inspection ones.
                foreach (DataRow li in limit.Rows)
                {
                    // GOODS_NO is again the attachment's own detail id, so it repeats under every
                    // goods row.
                    helper.ElementStart("SW_DECL_LIMIT");
                    helper.WriteElementString("GOODS_NO", GetRowValue(li, "fm_IQDecFormDetailID"));
                    helper.WriteElementString("LIMIT_CODE", GetRowValue(li, "fm_FileCode"));
                    helper.WriteElementString("REG_CODE", GetRowValue(li, "fm_FileNo"));
                    helper.WriteElementString("LIC_NAME", "");
                    helper.WriteElementString("LIC_WRTOF_DETAIL_NO", "");
                    helper.WriteElementString("LIC_WRTOF_QTY", "");
                    helper.WriteElementString("LIC_DETAIL_LEFT", "");
                    helper.WriteElementString("LIC_WRTOF_LEFT", "");

                    helper.ElementStart("SW_CIQ_DECL_LIMIT_VN");
                    helper.WriteElementString("LIC_TYPE_CODE", "");
                    helper.WriteElementString("LICENCE_NO", "");
                    helper.WriteElementString("ENT_DECL_NO", "");
                    helper.WriteElementString("VIN_NO", "");
                    helper.WriteElementString("BILL_LAD_DATE", "");
                    helper.WriteElementString("QUALITY_QGP", "");
                    helper.WriteElementString("MOTOR_NO", "");
                    helper.WriteElementString("VIN_CODE", "");
                    helper.WriteElementString("CHASSIS_NO", "");
                    helper.WriteElementString("INVOICE_NUM", "");
                    helper.WriteElementString("PROD_CNNM", "");
                    helper.WriteElementString("PROD_ENNM", "");
                    helper.WriteElementString("MODEL_EN", "");
                    helper.WriteElementString("PRICE_PER_UNIT", "");
                    helper.ElementFinish();

                    helper.ElementFinish();
                }

                // On the joint path the caller passes an empty table here, so no SW_DECL_PACK is
                // written.
                foreach (DataRow li in pack.Rows)
                {
                    helper.ElementStart("SW_DECL_PACK");

                    helper.WriteElementString("GOODS_NO", GetRowValue(li, "货物流水号"));
                    helper.WriteElementString("MATERIAL_TYPE", GetRowValue(li, "材料种类"));
                    helper.WriteElementString("FACTORY", GetRowValue(li, "加工厂家"));
                    helper.WriteElementString("PACK_LONG", GetRowValue(li, "长"));
                    helper.WriteElementString("PACK_WIDE", GetRowValue(li, "宽"));
                    helper.WriteElementString("PACK_HIGH", GetRowValue(li, "高"));
                    helper.WriteElementString("MATTING_CODE", GetRowValue(li, "规格代码"));
                    helper.WriteElementString("PACK_NUMBER", GetRowValue(li, "包装件数"));
                    helper.WriteElementString("PACK_CATG_NAME", "");
                    helper.WriteElementString("PACK_TYPE_SHORT", "");
                    helper.WriteElementString("IS_MAIN_PACK", "");
                    helper.WriteElementString("MAT_TYPE", "");
                    helper.ElementFinish();

                }

                // The goods element closes only after its attachments, so they stay nested inside
                // it.
                helper.ElementFinish();
            }

            // Container values come straight from the customs container columns without fallbacks.
            // The ic_ columns are read from the same rows.
            foreach (DataRow item in container.Rows)
            {
                // One element is written per customs container row.
                helper.ElementStart("SW_BODY2_DECL");

                helper.WriteElementString("BODY2_ORDER_NO",  GetRowValue(item, "hc_SerialNo"));
                helper.WriteElementString("BODY2_01",GetRowValue(item, "ic_ContainerScala"));
                helper.WriteElementString("BODY2_01_01", GetRowValue(item, "hc_CONTA_MODEL_CO"));
                helper.WriteElementString("BODY2_01_01_CN", GetRowValue(item, "hc_CONTA_MODEL_NAME"));
                helper.WriteElementString("BODY2_01_02", GetRowValue(item, "ic_ContainerScalaCode"));
                helper.WriteElementString("BODY2_01_02_CN", GetRowValue(item, "ic_ContainerScala"));
                // The count and container number are copied from the customs columns with no
                // inspection fallback.
                helper.WriteElementString("BODY2_02", GetRowValue(item, "hc_Count"));
                helper.WriteElementString("BODY2_03", GetRowValue(item, "hc_ContainerNo"));
                helper.WriteElementString("BODY2_04", GetRowValue(item, "hc_Weight"));
                helper.WriteElementString("LCL_FLAG", "");
                helper.ElementFinish();
            }

            // Customs certificates are written in the same way as in the single-form builder.
            foreach (DataRow item in cert.Rows)
            {
                // Each customs certificate row gives one SW_BODY3_DECL.
                helper.ElementStart("SW_BODY3_DECL");

                helper.WriteElementString("BODY3_ORDER_NO", GetRowValue(item, "hb_SerialNo"));
                helper.WriteElementString("CERT_CODE", GetRowValue(item, "hb_BillNo"));
                helper.WriteElementString("DOCU_CODE", GetRowValue(item, "单证代码"));
                helper.WriteElementString("DOCU_CODE_01", GetRowValue(item, "hb_DOCU_CODE"));
                helper.WriteElementString("DOCU_CODE_01_CN", GetRowValue(item, "hb_DOCU_NAME"));

                helper.ElementFinish();
            }

            // The trailing empty sections match the single-form builder, element for element.
            helper.ElementStart("SW_CIQ_ATT");

            helper.WriteElementString("ATT_DOC_TYPE_CODE", "");
            helper.WriteElementString("ATT_DOC_NO", "");
            helper.WriteElementString("ATT_DOC_NAME", "");
            helper.WriteElementString("ATT_DOC_WRTOF_DETAIL_NO", "");
            helper.WriteElementString("ATT_DOC_WRTOF_QTY", "");
            helper.WriteElementString("ATT_DOC_DETAIL_LEFT", "");
            helper.WriteElementString("ATT_DOC_WRTOF_LEFT", "");
            helper.ElementFinish();

            helper.ElementStart("SW_CIQ_DECL_LIMIT");
            helper.WriteElementString("ENT_QUALIF_NO", "");
            helper.WriteElementString("ENT_QUALIF_TYPE_CODE", "");
            helper.WriteElementString("ENT_QUALIF_NAME", "");
            helper.WriteElementString("ENT_ORG_CODE", "");
            helper.WriteElementString("ENT_NAME", "");
            helper.ElementFinish();

            helper.ElementStart("SW_CIQ_DECL_USER");
            helper.WriteElementString("CONSUMER_USR_CODE", "");
            helper.WriteElementString("USER_NAME", "");
            helper.WriteElementString("USE_ORG_PERSON_CODE", "");
            helper.WriteElementString("USE_ORG_PERSON_TEL", "");
            helper.ElementFinish();

            helper.ElementStart("SW_CIQ_MARK");
            helper.WriteElementString("ATTACH_NAME", "");
            helper.WriteElementString("ATTACHMENT", "");
            helper.ElementFinish();

            // Finish closes the document before GetXml reads it.
            helper.Finish();

            string xml = helper.GetXml();
            // The joint message is declared as GB18030, like the single-form
            // builder. The actual bytes are decided later by the caller's encoding.
            return xml.Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", "<?xml version=\"1.0\" encoding=\"GB18030\"?>");
        }


        /// <summary>
        /// Finds the inspection detail row whose fd_HSDeclFormDetailID equals the given customs
        /// detail id, or returns null when there is none. If several rows match, only the first is
        /// used. The single quotes are doubled because DataTable.Select uses the same quoting rule
        /// as SQL for string literals.
        /// </summary>
        private DataRow GetIQDecFormDetail(DataTable iqList, string hsDeclFormDetailId)
        {

            string filterExpression =  "fd_HSDeclFormDetailID = '" + EscapeSql(hsDeclFormDetailId) + "'";
            // DataTable.Select compares the column as text here. For example, id 42 builds the
            // filter "fd_HSDeclFormDetailID = '42'".
            DataRow[] foundRows = iqList.Select(filterExpression);
            // Select returns matches in the table's own order, so the first linked inspection row
            // wins when a customs line has several.
            return foundRows.Length > 0 ? foundRows[0] : null;
        }

        /// <summary>
        /// Returns null when the table is empty. This is how a form with no customs or inspection
        /// head comes back to the caller. The index is not range-checked against a non-empty table.
        /// </summary>
        private DataRow GetDataRowByIndex(DataTable dt, int index=0)
        {
            // index defaults to 0, and every caller in this class uses that default.
            return dt.Rows.Count>0? dt.Rows[index] : null;
        }

        /// <summary>
        /// Doubles single quotes so that a value can sit inside a quoted SQL or DataTable filter
        /// literal. For example, O'Neil becomes O''Neil. A null value stays null, and the
        /// concatenation then turns it into an empty literal ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Only single quotes change. Every other character, including backslashes and percent
            // signs, passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
