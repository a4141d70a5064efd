/*
 * Matches invoices to receiver records for further customers, under the same contract as
 * ReceiverMatchHelper1. Each static method clears dt and pulls a key out of a remark, tax number
 * or invoice number in that customer's format, returning with dt empty when no key is found.
 * Otherwise it queries tellera.v_Receiver or v_ReceiverB for a fixed customer ID and lets
 * SQL.QueryData fill dt. The lookups differ in strength: most compare 特殊信息 exactly and keep the
 * top row, some use LIKE substring matches that can return many rows, and JNS tests a range.
 */
using System;
using System.Data;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;

namespace Galaxy.Client.TELLERAHelper
{
    using Base = Galaxy.Client.Smart.Base;
    class ReceiverMatchHelper2
    {
        /// <summary>
        /// Same quote doubling as the other helper; every value taken from the input passes through
        /// it.
        /// </summary>
        private static string EscapeSql(string strValue)
        {
            return strValue == null ? "" : strValue.Replace("'", "''");
        }
        public static void STD(DataTable dt, string strTaxNo, string strCustomerID)
        {
            dt.Rows.Clear();
            // Tax numbers under 10 characters are not searched, which keeps short fragments out of
            // the substring match.
            if (strTaxNo.Length < 10) return;
            long lngCustomerID;
            // Parsing to long means the customer ID is inserted as a number; a non-numeric ID
            // returns with dt empty.
            if (!long.TryParse(strCustomerID, out lngCustomerID)) return;
            string strSql = string.Format("select * from tellera.v_Receiver where 客户ID={0} and upper(收件单位税号) like '%{1}%'"
                , lngCustomerID, EscapeSql(strTaxNo.ToUpper()));
            SQL.QueryData(dt, strSql, false);
        }
        public static void TKDZ(DataTable dt, string strRemark)
        {
            dt.Rows.Clear();
            string strAddrCode = "";
            // The key is 7 characters starting at index 6, so at least 13 are needed:
            // "ABCDEF1234567Z" gives "1234567".
            if (strRemark.Length < 13) return;
            strAddrCode = strRemark.Substring(6, 7);
            // LIKE '%…%' matches the code anywhere in 特殊信息 and returns every such row.
            string strSql = string.Format("select * from tellera.v_Receiver where 客户ID={0} and 特殊信息 like '%{1}%'"
                   , "2567", EscapeSql(strAddrCode));
            SQL.QueryData(dt, strSql, false);
        }
        public static void DFS(DataTable dt, string strRemark)
        {
            dt.Rows.Clear();
            string strCN="", strBN="", strRN="";
            string strSpecial = "NULL";
            
            string[] ss;
            string strSF = "~~~~";
            // The literal backslash-n sequence becomes a separator. The remark is upper-cased
            // before splitting, so the labels below match regardless of case.
            strRemark = strRemark.Replace("\\n", strSF);
            ss = Base.Split(strRemark.ToUpper(), strSF);

            // Each segment is tested against every label, and when several segments carry the same
            // label the last one wins. Spaces around the colon are not trimmed.
            for (int i = 0; i < ss.Length; i++)
            {
                if (ss[i].IndexOf("CUSTOMER NO") >= 0)
                {
                    strCN = ss[i].Replace("CUSTOMER NO", "").Replace(":", "");
                }
                if (ss[i].IndexOf("BILLING NO") >= 0)
                {
                    strBN = ss[i].Replace("BILLING NO", "").Replace(":", "");
                }

                // The short tags CN and BN are checked after the long forms, so in a segment
                // containing both, the short-tag result replaces the long-form one.
                if (ss[i].IndexOf("CN") >= 0)
                {
                    strCN = ss[i].Replace("CN", "").Replace(":", "");
                }
                if (ss[i].IndexOf("BN") >= 0)
                {
                    strBN = ss[i].Replace("BN", "").Replace(":", "");
                }

                if (ss[i].IndexOf("RECEIVER NO") >= 0)
                {
                    strRN = ss[i].Replace("RECEIVER NO", "").Replace(":", "");
                }
            }
            strCN = common.DeleteLeftZero(strCN);
            strBN = common.DeleteLeftZero(strBN);
            // The key is the customer number, joined with the receiver number as "CN.RN" when one
            // exists: CN "123" and RN "7" give "123.7".
            if (strCN != "")
            {
                strSpecial= strRN==""? strCN: strCN + "." + strRN;
            }
            // Without a customer number the key stays the text NULL inside quotes, compared as a
            // string. The billing number does not filter; it is returned as an extra 其他信息 column
            // on each row.
            string strSql = string.Format("select *, '{2}' as 其他信息 from tellera.v_Receiver where 客户ID={0} and 特殊信息 = '{1}'"
                  , "2655", EscapeSql(strSpecial), EscapeSql(strBN));
            SQL.QueryData(dt, strSql, false);
        }
        public static void CSGX(DataTable dt, string strRemark)
        {
            dt.Rows.Clear();
            string strBN = "";
            // The first space token is the key; fewer than 2 characters counts as no key.
            strBN = strRemark.Split(' ')[0];
            if (strBN.Length < 2) return;
            string strSql = string.Format("select top 1 * from tellera.v_ReceiverB where 客户ID={0} and 特殊信息='{1}'",
                  "1924", EscapeSql(strBN));
            SQL.QueryData(dt, strSql, false);
        }
        public static void FTS(DataTable dt, string strRemark)
        {
            dt.Rows.Clear();
            string strSpecial = "";
            if (strRemark.Trim().Length == 0) return;

            // Full-width colons are turned into ASCII so both forms split the same way: "客户代码：A12
            // x" gives "A12".
            strRemark = strRemark.Replace("：", ":");
            strRemark = strRemark.Split(' ')[0];
            string[] ss = strRemark.Split(':');
            // The label must be exactly 客户代码, with nothing before it in the first token.
            if(ss[0]=="客户代码" && ss.Length > 1)
            {
                strSpecial = ss[1];
            }
            if (strSpecial == "") return;
            string strSql = string.Format("select * from tellera.v_Receiver where 客户ID={0} and 特殊信息 = '{1}'"
                 , "2225", EscapeSql(strSpecial));
            SQL.QueryData(dt, strSql, false);
        }
        public static void RCS(DataTable dt, string strRemark, string strTaxNo)
        {
            dt.Rows.Clear();
            string strSpecial = "";
            // Without a remark, two fixed tax numbers map to fixed keys; any other tax number
            // leaves dt empty.
            if(strRemark=="")
            {
                if(strTaxNo=="440301715215128")
                    strSpecial="457488";
                else if(strTaxNo=="440300672979880")
                    strSpecial="132354";
            }
            else
            {
                string[] ss;
                ss = strRemark.Replace("\\n", "@").Split('@');
                for (int i = 0; i < ss.Length; i++)
                {
                    // The first segment containing CO#: supplies the key, with the label removed
                    // and spaces trimmed.
                    if (ss[i].IndexOf("CO#:") >= 0)
                    {
                        strSpecial = ss[i].Replace("CO#:", "").Trim();
                        break;
                    }

                }
            }
            if (strSpecial == "") return;
            string strSql = string.Format("select * from tellera.v_Receiver where 客户ID={0} and 特殊信息 = '{1}'"
                , "8075", EscapeSql(strSpecial));
            SQL.QueryData(dt, strSql, false);
        }
        public static void YDLT(DataTable dt, string strTaxNo,string strOption)
        {
            dt.Rows.Clear();
            if (strTaxNo == "") return;
            string strCodeHead = "";
            // 康桥 gives K and 外高桥 gives W; any other option leaves dt empty. As in JBLH, several
            // rows can come back.
            if (strOption == "康桥")
                strCodeHead = "K";
            else if (strOption == "外高桥")
                strCodeHead = "W";
            else
                return;
            string strSql = string.Format("select * from tellera.v_Receiver where 客户ID={0} and upper(收件单位税号) like '%{1}%' and 特殊信息 ='{2}'"
                 , "1858", EscapeSql(strTaxNo.ToString()),strCodeHead);
            SQL.QueryData(dt, strSql, false);
        }
        public static void AXGM(DataTable dt, string strRemark)
        {
            dt.Rows.Clear();
            string strBN = "";
            // Only remarks of at least 9 characters that contain CCTR in any case qualify, and the
            // key is their first 9 characters.
            if (strRemark.Length >= 9 && strRemark.ToUpper().IndexOf("CCTR") >= 0)
                strBN = strRemark.Substring(0, 9);
            if (strBN == "") return;
            string strSql = string.Format("select top 1 * from tellera.v_ReceiverB where  客户ID={0} and 特殊信息='{1}'",
                  "1394", EscapeSql(strBN));
            SQL.QueryData(dt, strSql, false);
        }
        public static void MTL(DataTable dt, string strRemark)
        {
            dt.Rows.Clear();
            string[] ss;
            ss = strRemark.Split(',');
            string strBN = "";
            for (int i = 0; i < ss.Length; i++)
            {
                // The first comma piece longer than 4 characters that starts with 合同单 is used.
                // Both the ASCII and the full-width colon after the label are removed, so
                // "合同单:00789" gives "00789" before DeleteLeftZero.
                if (ss[i].Length > 4 && ss[i].Substring(0, 3) == "合同单")
                {
                    strBN = ss[i].Replace("合同单:", "").Replace("合同单：", "");
                    break;
                }
            }
            if (strBN == "") return;
            strBN = common.DeleteLeftZero(strBN);
            string strSql = string.Format("select top 1 * from tellera.v_ReceiverB where  客户ID={0} and 特殊信息='{1}'",
                  "1759", EscapeSql(strBN));
            SQL.QueryData(dt, strSql, false);
        }
        public static void YLM(DataTable dt, string strRemark)
        {
            dt.Rows.Clear();
            string[] ss;
            // Upper-casing lets cc: and so: tags match; pieces are separated by '/'.
            ss = strRemark.ToUpper().Split('/');
            string strCC = "", strSO = "";
            string strSpecial="NULL";
            for (int i = 0; i < ss.Length; i++)
            {
                if (ss[i].Length > 3 && ss[i].Substring(0, 3) == "CC:")
                {
                    strCC = ss[i].Replace("CC:", "");
                }
                if (ss[i].Length > 3 && ss[i].Substring(0, 3) == "SO:")
                {
                    strSO = ss[i].Replace("SO:", "");
                }
            }
            // The key is "CC/SO": "cc:12/so:34" gives "12/34". With neither tag present the key is
            // just "/" and the lookup still runs.
            strSpecial = strCC + "/" + strSO;
            if (strSpecial == "") return;
            string strSql = string.Format("select top 1 * from tellera.v_ReceiverB where 客户ID={0} and 特殊信息='{1}'",
                  "2769", EscapeSql(strSpecial));
            SQL.QueryData(dt, strSql, false);
        }
        public static void Perkin(DataTable dt, string strRemark)
        {
            dt.Rows.Clear();
            string strSpecial = "";
            strSpecial = strRemark;
            if (strSpecial == "") return;
            // The whole remark, wrapped in angle brackets, must equal 特殊信息: remark AB1 matches
            // <AB1>.
            string strSql = string.Format("select top 1 * from tellera.v_ReceiverB where 客户ID={0} and 特殊信息='<{1}>'",
                  "962", EscapeSql(strRemark));
            SQL.QueryData(dt, strSql, false);
        }
        public static void FLCY(DataTable dt, string strRemark)
        {
            dt.Rows.Clear();
           
            // The first space token is the key; FLCY and XYKZ differ only in customer ID.
            string strSpecial = strRemark.Split(' ')[0];
            
            if (strSpecial == "") return;
            string strSql = string.Format("select top 1 * from tellera.v_ReceiverB where 客户ID={0} and 特殊信息='{1}'",
                  "2481", EscapeSql(strSpecial));
            SQL.QueryData(dt, strSql, false);
        }      
        public static void MZZDH(DataTable dt, string strTaxNo)
        {
            dt.Rows.Clear();
            string strSpecial = "";
            strSpecial = strTaxNo;
            if (strSpecial == "") return;
            // The tax number itself is the key, in the same angle-bracket form as Perkin.
            string strSql = string.Format("select top 1 * from tellera.v_ReceiverB where 客户ID={0} and 特殊信息='<{1}>'",
                  "1703", EscapeSql(strSpecial));
            SQL.QueryData(dt, strSql, false);
        }

        public static void MKHG(DataTable dt, string strRemark)
        {
            dt.Rows.Clear();
            string[] ss;
            // Segments split on literal backslash-n. The first one containing SAP发票号码 gives the
            // key after both colon forms and the surrounding spaces are removed.
            ss = strRemark.Replace("\\n", "@").Split('@');
            string strSpecial = "";
            for (int i = 0; i < ss.Length; i++)
            {
                if (ss[i].IndexOf("SAP发票号码")>=0)
                {
                    strSpecial = ss[i].Replace("SAP发票号码", "").Replace(":", "").Replace("：", "").Trim();
                    break;
                }
            }
            if (strSpecial == "") return;
            string strSql = string.Format("select top 1 * from tellera.v_ReceiverB where 客户ID={0} and 特殊信息='{1}'",
                  "8088", EscapeSql(strSpecial));
            SQL.QueryData(dt, strSql, false);
        }

        public static void XYKZ(DataTable dt, string strRemark)
        {
            dt.Rows.Clear();

            string strSpecial = strRemark.Split(' ')[0];

            if (strSpecial == "") return;
            string strSql = string.Format("select top 1 * from tellera.v_ReceiverB where 客户ID={0} and 特殊信息='{1}'",
                  "1775", EscapeSql(strSpecial));
            SQL.QueryData(dt, strSql, false);
        }

        public static void JNS(DataTable dt, string strInvoiceNo)
        {
            dt.Rows.Clear();
            if (strInvoiceNo == "") return;
            // Selects a receiver whose no1 to no2 range contains the invoice number; top 1 keeps a
            // single row if ranges overlap.
            string strSql = string.Format("select top 1 * from tellera.v_ReceiverB where 客户ID={0} and ('{1}' between no1 and no2)",
                  "2456", EscapeSql(strInvoiceNo));
            SQL.QueryData(dt, strSql, false);
        }
        

    }
}
