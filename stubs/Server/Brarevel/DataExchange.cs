// A stand-in for the missing server module Galaxy.Server.Brarevel: Galaxy.Client.Brarevel's EDI with its partners. Each method builds the
// message from the document in the Pisces catalog, posts it to the partner's service (the setting
// galaxy.server.brarevel.<partner>.url) and, when the partner accepts it, stamps the document's EDI time; it answers the
// partner's retvalue and retdescription, and a refused message fails the request with the partner's description.
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Brarevel.DataExchange
{
    /// <summary>Galaxy.Server.Environment's RequestHelper on the Pisces catalog, which holds the warehouse documents.</summary>
    public class BrarevelHelper : RequestHelper
    {
        public static BrarevelHelper BeginWithTranscation(string strRequestKey)
        {
            return OpenWithTranscation(new BrarevelHelper(true), strRequestKey);
        }

        protected BrarevelHelper(bool isOpenConnection) : base(isOpenConnection) { }

        protected override string GetConnectionString()
        {
            return ConfigManagement.GetConfig("galaxy.server.pisces.connectstring", "");
        }

        /// <summary>The rows of a query on the document.</summary>
        public DataTable Rows(string strSql, int id)
        {
            SqlCommand cmd = CreateCommand();
            cmd.CommandText = strSql;
            cmd.Parameters.Add("@id", SqlDbType.Int).Value = id;
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            return dt;
        }

        /// <summary>Stamps the document's EDI time column.</summary>
        public void Stamp(string strSql, int id)
        {
            SqlCommand cmd = CreateCommand();
            cmd.CommandText = strSql;
            cmd.Parameters.Add("@id", SqlDbType.Int).Value = id;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Sends the message made of the document's head (first row of <paramref name="head"/>) and lines to the partner; when it
        /// is accepted, runs <paramref name="strStampSql"/> and commits. Returns the answer for the client.
        /// </summary>
        public static string Send(string strRequestKey, string strRequestData, string strIdName, string strPartner, string strMessage,
            string strHeadSql, string strLinesSql, string strStampSql)
        {
            BrarevelHelper dh = null;
            try
            {
                dh = BeginWithTranscation(strRequestKey);
                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);
                int id = int.Parse(vhPara.GetValue(strIdName, ""));

                DataTable head = dh.Rows(strHeadSql, id);
                if (head.Rows.Count != 1) throw new Exception(string.Format("单据 {0} 不能满足发送EDI条件", id));
                XElement message = new XElement(strMessage, new XElement("DocID", id));
                foreach (DataColumn col in head.Columns) message.Add(new XElement(col.ColumnName, Text(head.Rows[0][col])));
                foreach (DataRow row in dh.Rows(strLinesSql, id).Rows)
                {
                    XElement line = new XElement("Line");
                    foreach (DataColumn col in row.Table.Columns) line.Add(new XElement(col.ColumnName, Text(row[col])));
                    message.Add(line);
                }

                XElement answer = Post(strPartner, message);
                string retvalue = (string)answer.Element("retvalue");
                string retdescription = (string)answer.Element("retdescription");
                if (retvalue != "0") throw new Exception(retdescription);
                dh.Stamp(strStampSql, id);
                dh.CommitAndClose();

                ValueHelper vhOut = new ValueHelper();
                vhOut.SetValue("retvalue", retvalue);
                vhOut.SetValue("retdescription", retdescription);
                return vhOut.GetXml();
            }
            catch
            {
                if (dh != null) dh.RollbackAndClose();
                throw;
            }
        }

        static string Text(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
            return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        static XElement Post(string strPartner, XElement message)
        {
            string url = ConfigManagement.GetConfig("galaxy.server.brarevel." + strPartner + ".url", "");
            if (url == "") throw new Exception("未设定EDI接收方地址: galaxy.server.brarevel." + strPartner + ".url");
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            byte[] body = Encoding.UTF8.GetBytes(message.ToString());
            using (Stream stream = request.GetRequestStream()) stream.Write(body, 0, body.Length);
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return XDocument.Parse(reader.ReadToEnd()).Root;
        }
    }
}

namespace Galaxy.Server.Brarevel.DataExchange.galnetro
{
    /// <summary>The warehouse confirmations to galnetro's IXVOTIA service.</summary>
    public class WSInvokeToIXVOTIA
    {
        /// <summary>入库单 EDI (indocid): the goods received, once the document is confirmed.</summary>
        public string InDocConfirm(string strRequestKey, string strRequestData)
        {
            return BrarevelHelper.Send(strRequestKey, strRequestData, "indocid", "galnetro", "InboundConfirm",
                "SELECT in_CustomerPONo AS CustomerPONo, in_CustomerASNNo AS CustomerASNNo, in_ConfirmDT AS ConfirmDT FROM wmsInDoc " +
                "WHERE in_InDocID = @id AND in_ConfirmDT IS NOT NULL AND in_ConfirmEDISendDT IS NULL",
                "SELECT d.id_LineNo AS LineNo, p.pd_SKU AS SKU, r.ir_Quantity AS Quantity, r.ir_LotNumber AS LotNumber, r.ir_GoodsStatus AS GoodsStatus " +
                "FROM wmsInDocReceive r INNER JOIN wmsInDocDetail d ON d.id_InDocDetailID = r.ir_InDocDetailID " +
                "INNER JOIN wmsProduct p ON p.pd_ProductID = r.ir_ProductID WHERE r.ir_InDocID = @id ORDER BY d.id_LineNo, r.ir_ReceiveID",
                "UPDATE wmsInDoc SET in_ConfirmEDISendDT = GETDATE() WHERE in_InDocID = @id");
        }

        /// <summary>出库单 EDI (outdocid): the goods shipped, once the document is confirmed.</summary>
        public string OutDocConfirm(string strRequestKey, string strRequestData)
        {
            return BrarevelHelper.Send(strRequestKey, strRequestData, "outdocid", "galnetro", "OutboundConfirm",
                "SELECT ou_CustomerPONo AS CustomerPONo, ou_ConfirmDT AS ConfirmDT FROM wmsOutDoc " +
                "WHERE ou_OutDocID = @id AND ou_ConfirmDT IS NOT NULL AND ou_ConfirmEDISendDT IS NULL",
                "SELECT p.pd_SKU AS SKU, a.oa_Quantity AS Quantity, i.iv_LotNumber AS LotNumber FROM wmsOutDocAllocate a " +
                "INNER JOIN wmsProduct p ON p.pd_ProductID = a.oa_ProductID INNER JOIN wmsInventory i ON i.iv_InventoryID = a.oa_InventoryID " +
                "WHERE a.oa_OutDocID = @id ORDER BY a.oa_ID",
                "UPDATE wmsOutDoc SET ou_ConfirmEDISendDT = GETDATE() WHERE ou_OutDocID = @id");
        }
    }
}

namespace Galaxy.Server.Brarevel.DataExchange.quarinia
{
    /// <summary>The delivery orders to the carrier Quarinia.</summary>
    public class WSInvokeToQuariNia
    {
        /// <summary>出库单 to the carrier (outdocid): what it is to deliver, before the document is confirmed.</summary>
        public string OutDocEDIToQuarinia(string strRequestKey, string strRequestData)
        {
            return BrarevelHelper.Send(strRequestKey, strRequestData, "outdocid", "quarinia", "DeliveryOrder",
                "SELECT o.ou_CustomerPONo AS CustomerPONo, f.fi_Carrier AS Carrier, f.fi_Address1 AS Address1, f.fi_Address2 AS Address2 " +
                "FROM wmsOutDoc o INNER JOIN wmsFreightInfo f ON f.fi_FreightInfoDocID = o.ou_OutDocID AND f.fi_DocCategoryID = 3 " +
                "WHERE o.ou_OutDocID = @id AND o.ou_EDIToLogisticCompanyDT IS NULL AND o.ou_ConfirmDT IS NULL",
                "SELECT p.pd_SKU AS SKU, a.oa_Quantity AS Quantity FROM wmsOutDocAllocate a " +
                "INNER JOIN wmsProduct p ON p.pd_ProductID = a.oa_ProductID WHERE a.oa_OutDocID = @id ORDER BY a.oa_ID",
                "UPDATE wmsOutDoc SET ou_EDIToLogisticCompanyDT = GETDATE() WHERE ou_OutDocID = @id");
        }
    }
}
