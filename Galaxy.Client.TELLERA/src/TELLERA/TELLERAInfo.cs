/*
 * Holds the plain data types for this module. These are per-customer sender and receipt settings
 * read from the CustomerInfoTELLERA table, customer-ID and permission-key string constants, and an
 * invoice class. TELLERAInfo is filled from one record row whose column names are fixed in its
 * constructor. Its invoices and customer settings are attached afterwards through AddInvoices and
 * AddCustomerInfo. None of these classes runs a query except the CustomerInfoTELLERA constructor
 * that takes an ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Galaxy.Client.Environment.components;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.functions;
using Galaxy.Client.Smart;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Galaxy.Client.TELLERA
{
    /// <summary>
    /// Three string fields that default to empty; no behaviour.
    /// </summary>
    public class TELLERAProvinceInfo
    {
        public string pid = "";
        public string pname = "";
        public string pregionid = "";
    }
    public partial class CustomerInfoTELLERA
    {
        public string CustomerID;
        public string SenderPersonA;
        public string SenderTelA;
        public string SenderPostcodeA;
        public string SenderAddressA;
        public string SenderPersonB;
        public string SenderTelB;
        public string SenderPostcodeB;
        public string SenderAddressB;
        public string 回执传真;
        public string 回执邮件;
        public string 回执电话;
        public string 回执其他;
        public string 回执客户自定义;

        /// <summary>
        /// Loads the settings for one customer ID. An empty ID throws "客户id不能为空", and an ID that is
        /// not a long or has no row throws "客户不存在".
        /// </summary>
        public CustomerInfoTELLERA(string CustomerID)
        {
            if (CustomerID == "")
            {
                throw new Exception("客户id不能为空");
            }
            long id;
            // Parsing to long means only the number's text goes into the SQL string. "00123"
            // queries ie_CustomerID=123, while the CustomerID field keeps "00123".
            if (!long.TryParse(CustomerID, out id))
            {
                throw new Exception("客户不存在");
            }
            var ds = SQL.GetDataTable(string.Format("select * from CustomerInfoTELLERA where ie_CustomerID={0}", id));
            if (ds == null || ds.Rows.Count == 0)
            {
                throw new Exception("客户不存在");
            }
            // If several rows come back, only the first is used.
            var r = ds.Rows[0];

            this.CustomerID = CustomerID;
            SenderPersonA = r["ie_SenderPersonA"].ToString();
            SenderTelA = r["ie_SenderTelA"].ToString();
            SenderPostcodeA = r["ie_SenderPostcodeA"].ToString();
            SenderAddressA = r["ie_SenderAddressA"].ToString();
            SenderPersonB = r["ie_SenderPersonB"].ToString();
            SenderTelB = r["ie_SenderTelB"].ToString();
            SenderPostcodeB = r["ie_SenderPostcodeB"].ToString();
            SenderAddressB = r["ie_SenderAddressB"].ToString();
            回执传真 = r["ie_ReciptFax"].ToString();
            回执电话 = r["ie_ReciptTel"].ToString();
            回执邮件 = r["ie_ReciptEmail"].ToString();
            回执其他 = r["ie_ReciptOther"].ToString();
            // "[换行]" markers become CRLF before the length test. The test counts the replaced
            // text, so "abc[换行]de" becomes "abc\r\nde" (7 characters) and is cleared.
            回执客户自定义 = r["ie_ReciptCusdefine"].ToString().Replace("[换行]", "\r\n");
            if (回执客户自定义.Length <= 10)
            {
                回执客户自定义 = "";
            }
        }

        /// <summary>
        /// Builds the same settings from a row that is already loaded, without validation or a
        /// query. Each ie_ column must exist, or the DataRow indexer throws.
        /// </summary>
        public CustomerInfoTELLERA(DataRow r)
        {

            CustomerID = r["ie_CustomerID"].ToString();
            SenderPersonA = r["ie_SenderPersonA"].ToString();
            SenderTelA = r["ie_SenderTelA"].ToString();
            SenderPostcodeA = r["ie_SenderPostcodeA"].ToString();
            SenderAddressA = r["ie_SenderAddressA"].ToString();
            SenderPersonB = r["ie_SenderPersonB"].ToString();
            SenderTelB = r["ie_SenderTelB"].ToString();
            SenderPostcodeB = r["ie_SenderPostcodeB"].ToString();
            SenderAddressB = r["ie_SenderAddressB"].ToString();
            回执传真 = r["ie_ReciptFax"].ToString();
            回执电话 = r["ie_ReciptTel"].ToString();
            回执邮件 = r["ie_ReciptEmail"].ToString();
            回执其他 = r["ie_ReciptOther"].ToString();
            // Same "[换行]" replacement and 10-character cutoff as the ID constructor, so both paths
            // yield identical values.
            回执客户自定义 = r["ie_ReciptCusdefine"].ToString().Replace("[换行]", "\r\n");
            if (回执客户自定义.Length <= 10)
            {
                回执客户自定义 = "";
            }
        }

    }

    /// <summary>
    /// Customer IDs kept as strings, so a comparison must use the same text, e.g. "962" rather than
    /// "0962".
    /// </summary>
    public class Customers2
    {
        public const string 蔡司光学 = "1924";//质检回执打印
        public const string 丹佛斯 = "2655";//质检回执打印
        public const string 梵特仕 = "2225";//质检回执打印
        public const string 睿查森 = "8075";
        public const string 泰科电子 = "2567";
        public const string 伊顿流体 = "1858";//质检回执打印
        public const string 奥星恒迅 = "1394";//质检回执打印
        public const string 梅特勒 = "1759";//质检回执打印
        public const string 易络盟 = "2769";//质检回执打印
        public const string 珀金 = "962";//质检回执打印
        public const string 美卓自动化 = "1703";//质检回执打印
        public const string 发利餐饮 = "2481";//快递
        public const string 默克化工 = "8088";//快递
        public const string 星域控制 = "1775";//快递
        public const string 基恩士 = "2456";//质检回执打印
        public const string 东洋轮胎 = "1201";//快递
        public const string IBM租赁 = "117";//快递
        public const string 一实贸易 = "2528";//快递
        public const string 奥图码 = "1009";//快递
        public const string 爱德奇 = "2099";//质检回执打印
        public const string 安捷伦科技贸易 = "2977";//质检
        public const string 霍尼韦尔自动化控制 = "34025";//质检
        public const string 灏讯 = "2517";
        public const string 伍尔特中国 = "689";
        public const string 富昌电子 = "2540";
    }

    /// <summary>
    /// These constants are the case labels in ReceiverMatchHelper1.DoMatch. A switch needs const
    /// values and rejects duplicate labels, so two customers used there cannot share an ID.
    /// </summary>
    public class Customers1
    {
        public const string 美敦力 = "4957";//质检回执打印
        public const string CD = "4935";//快递打云雀
        public const string 捷豹路虎 = "4307";//工厂编号
        public const string 飞世尔 = "5228";//质检标签打印
        public const string 马尼托瓦克 = "4896";//质检回执打印
        public const string 东电化 = "4806";//质检回执打印，出货证明书
        public const string 沃尔沃配件 = "5027";//质检快递
        public const string 沃尔沃物流 = "22025";//质检快递
        public const string 乐嘉文 = "5072";//工厂编号
        public const string 安沃驰气动 = "20892";//质检回执打印
        public const string 逸盈国际 = "3454";//质检回执打印
        public const string 阿特拉斯 = "4886";//质检回执打印 根据客户要求有快递
        public const string 博世力士乐液压 = "4753";//质检回执打印
        public const string 香奈儿 = "4993";//质检回执打印
        public const string 美德电子 = "4045";//质检回执打印
        public const string 希革斯 = "4907";//质检回执打印
        public const string 菲仕乐 = "5067";//质检回执打印
        
        public const string 科慕化学 = "26927";//工厂编号
        public const string 迪思科 = "4870";//质检回执打印
        public const string 百特医疗 = "4887";//质检回执打印
        public const string 博曜医疗 = "34463";//质检回执打印
        public const string 科医贸易 = "4322";//质检回执打印
        public const string 艾默生 = "34701";
        public const string 三菱电机 = "6138";//质检回执打印
        public const string 纽珀 = "4386";//质检标签打印
        public const string 徕卡显微系统 = "6173";//质检标签打印
    }
    /// <summary>
    /// Several operations share the key "tellera.fun.EMS操作", so granting that key enables all of them
    /// together.
    /// </summary>
    public class Permissions
    {
        /// <summary>
        /// Each constant is a permission key string, and constants with equal text are one
        /// permission.
        /// </summary>
        public const string base_customer = "tellera.fun.客户维护";
        public const string base_city = "tellera.fun.城市维护";
        public const string tellera_update = "tellera.fun.EMS操作";
        public const string tellera_delete = "tellera.fun.EMS操作";
        public const string tellera_import = "tellera.fun.EMS操作";
        public const string tellera_AllocateNo = "tellera.fun.EMS操作";
        public const string tellera_UpdateAdjustAmount = "tellera.fun.EMS操作";
        public const string tellera_UpdateRegion = "tellera.fun.EMS操作";
        public const string tellera_SignBill = "tellera.fun.EMS操作";
        /// <summary>
        /// Undoing a signing, settling and CreateBR use their own keys, so the shared "EMS操作" key
        /// does not grant them.
        /// </summary>
        public const string tellera_SignBillConfirmUndo = "tellera.fun.撤销签收";
        public const string tellera_Settle = "tellera.fun.EMS结算";
        public const string tellera_CreateBR = "tellera.fun.CreateBR";
        public const string tellera_API_Upload = "tellera.fun.EMS操作";
    }

    /// <summary>
    /// One invoice attached to a record. AddInvoices fills every field here except 特殊信息.
    /// </summary>
    public class TELLERAInvoice
    {
        public string 发票号码;
        public string 发票日期;
        public decimal 发票金额;
        public decimal 发票税额;
        public decimal 价税合计;
        public string 发票摘要;
        public string 特殊信息;
        public string 自定义1;
        public string 自定义2;
        public string 购方名称;
    }

    /// <summary>
    /// One record with its sender, receiver, signing and routing fields, plus optional invoices and
    /// customer settings.
    /// </summary>
    public class TELLERAInfo
    {
        /// <summary>
        /// Stays null until AddInvoices runs.
        /// </summary>
        public TELLERAInvoice[] invoices;
        /// <summary>
        /// Stays null until AddCustomerInfo runs.
        /// </summary>
        public CustomerInfoTELLERA cusinfo;

        public string EMSID = "";
        public string TELLERACategory = "";
        public string TELLERANo = "";
        public string CusDef = "";
        public string Remark = "";
        public string CustomerID = "";
        public string CustomerName = "";
        public string CompanyID = "";
        public string CompanyName = "";
        
        public string SenderPerson = "";
        public string SenderTel = "";
        public string SenderZip = "";
        public string SenderAddress = "";
        
        public string ReceiverCompany = "";
        public string ReceiverPerson = "";
        public string ReceiverTel = "";
        public string ReceiverZip = "";
        public string ReceiverAddress = "";
        public string ReceiverProvince = "";

        public string RegionID = "";
        public string GroupID = "";
        public string UpdateUser = "";
        public string UpdateDT = "";
        public string SignUserID = "";
        public string SignUser = "";
        public string SignDT = "";
        public string yto_shortAddress = "";
        public string yto_packageCenterCode = "";
        public string sf_info = "";
        /// <summary>
        /// Convert.ToString turns DBNull into "", so empty columns become empty strings. Every
        /// listed column must exist in the row's table, or the indexer throws.
        /// </summary>
        public TELLERAInfo(DataRow row)
        {
            EMSID = Convert.ToString(row["EMSID"]);
            TELLERACategory = Convert.ToString(row["快递类型"]);
            TELLERANo = Convert.ToString(row["EMS编号"]);
            CusDef = Convert.ToString(row["客户自定义"]);
            Remark = Convert.ToString(row["摘要"]);
            CustomerID = Convert.ToString(row["客户ID"]);
            CustomerName = Convert.ToString(row["客户名称"]);
            CompanyID = Convert.ToString(row["所属公司ID"]);
            CompanyName = Convert.ToString(row["所属公司"]);

            SenderPerson = Convert.ToString(row["寄件人姓名"]);
            SenderTel = Convert.ToString(row["寄件人电话"]);
            SenderZip = Convert.ToString(row["寄件人邮编"]);
            SenderAddress = Convert.ToString(row["寄件人地址"]);

            ReceiverCompany = Convert.ToString(row["收件人单位"]);
            ReceiverPerson = Convert.ToString(row["收件人姓名"]);
            ReceiverTel = Convert.ToString(row["收件人电话"]);
            ReceiverZip = Convert.ToString(row["收件人邮编"]);
            ReceiverAddress = Convert.ToString(row["收件人地址"]);

            ReceiverProvince = Convert.ToString(row["省份"]);
            RegionID = Convert.ToString(row["区域标志"]);
            GroupID = Convert.ToString(row["分组标志"]);
            UpdateUser = Convert.ToString(row["制单人"]);
            UpdateDT = Convert.ToString(row["制单时间"]);
            SignUserID = Convert.ToString(row["签收人ID"]);
            SignUser = Convert.ToString(row["签收人"]);
            SignDT = Convert.ToString(row["签收时间"]);
            yto_shortAddress = Convert.ToString(row["圆通三段码"]);
            yto_packageCenterCode = Convert.ToString(row["圆通目的地"]);
            sf_info = Convert.ToString(row["sf_info"]);
        }

        /// <summary>
        /// Replaces invoices with a new array built from the given rows; an empty input gives an
        /// empty array rather than null.
        /// </summary>
        public void AddInvoices(DataRow[] invoicerows)
        {
            var list = new List<TELLERAInvoice>();
            for (int i = 0; i < invoicerows.Length; i++)
            {
                TELLERAInvoice i1 = new TELLERAInvoice();
                var rr = invoicerows[i];

                i1.发票日期 = rr["发票日期"].ToString();
                i1.发票号码 = rr["发票号码"].ToString();
                // The amounts go through ToString and Convert.ToDecimal using the current culture.
                // "12.50" gives 12.50m, while an empty or DBNull cell becomes "" and throws
                // FormatException.
                i1.发票金额 = Convert.ToDecimal(rr["发票金额"].ToString());
                i1.发票税额 = Convert.ToDecimal(rr["发票税额"].ToString());
                i1.价税合计 = Convert.ToDecimal(rr["价税合计"].ToString());
                i1.发票摘要 = rr["发票摘要"].ToString();
                i1.自定义1 = rr["自定义1"].ToString();
                i1.自定义2 = rr["自定义2"].ToString();
                i1.购方名称 = rr["购方名称"].ToString();
                list.Add(i1);
            }
            invoices = list.ToArray();
        }

        /// <summary>
        /// Replaces any earlier cusinfo with settings read from this row by the DataRow
        /// constructor, which runs no query.
        /// </summary>
        public void AddCustomerInfo(DataRow row)
        {
            cusinfo = new CustomerInfoTELLERA(row);
        }
    }
}
