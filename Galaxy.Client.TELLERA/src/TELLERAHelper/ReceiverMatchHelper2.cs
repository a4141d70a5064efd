/*
 * Picks the receiver record for an invoice through a second table of customer-specific rules.
 * DoMatch stores its arguments in static fields and switches on the customer ID. The chosen rule
 * clears the caller's DataTable, builds a key from the remark, the buyer tax number, the buyer
 * name or the invoice number, and refills the table through SQL.QueryData, or returns leaving it
 * empty. Unlisted IDs use STD, which adds an extra filter for five IDs. DFS and FTS rewrite the
 * static InvoiceRemark, and YDLT rewrites MatchOption; DoMatch resets all of these on the next
 * call.
 */
using System;
using System.Linq;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.Sales;
using System.Data;

namespace Galaxy.Client.TELLERAHelper
{
    /// <summary>
    /// Uses the same static-state scheme as ReceiverMatchHelper1 and is not reentrant. Most rules
    /// here read the tellera.v_ReceiverB view.
    /// </summary>
    class ReceiverMatchHelper2
    {
        /// <summary>
        /// Set at the start of DoMatch and read by the parameterless rules; a rule that rewrites
        /// one affects only the current call.
        /// </summary>
        private static string CustomerID = "";
        private static string BuyerName = "";
        private static string BuyerTaxNo = "";
        private static string InvoiceNo = "";
        private static string InvoiceRemark = "";
        private static string MatchOption = "";

        private static DataTable dtRec = null;
        /// <summary>
        /// Customer 1924 gets the option as a parameter to CSGX. For 1009, only the option "普票"
        /// selects atmpp; any other option falls to STD.
        /// </summary>
        public static void DoMatch(string strCustomerID, DataTable dt, string strBuyerName, string strBuyerTaxNo, string strInvoiceNo, string strRemark, string strOption)
        {
            CustomerID = strCustomerID;
            BuyerName = strBuyerName;
            BuyerTaxNo = strBuyerTaxNo;
            InvoiceRemark = strRemark;
            InvoiceNo = strInvoiceNo;
            MatchOption = strOption;
            dtRec = dt;

            switch (strCustomerID)
            {
                case "1858":
                    YDLT();
                    break;
                case "2567":
                    TKDZ();
                    break;
                case "1924":
                    CSGX(strOption);
                    break;
                case "2655":
                    DFS();
                    break;
                case "2225":
                    FTS();
                    break;
                case "8075":
                    RCS();
                    break;
                case "1759":
                    MTL();
                    break;
                case "2769":
                    YLM();
                    break;
                case "1394":
                    AXGM();
                    break;
                case "962":
                    Dalsatro();
                    break;
                case "2481":
                    FLCY();
                    break;
                case "1703":
                    MZZDH();
                    break;
                case "8088":
                    MKHG();
                    break;
                case "117":
                    ibm_zl();
                    break;
                case "1775":
                    XYKZ();
                    break;
                case "2456":
                    JNS();
                    break;
                case "2528":
                    YSMY();
                    break;
                case "1009":
                    if (strOption == "普票")
                        atmpp();
                    else
                        STD();
                    break;
                default:
                    STD();
                    break;
            }
        }

        /// <summary>
        /// Doubles each single quote for use inside a quoted SQL literal; null is passed through.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private static void STD()
        {
            dtRec.Rows.Clear();
            // A tax number shorter than 10 characters leaves no match, as in the other helper's
            // STD.
            if (BuyerTaxNo.Length < 10)
                return;
            string strSQL = string.Format("select * from tellera.v_Receiver where 客户ID='{0}' and upper(收件单位税号) like '%{1}%'", SqlValue(CustomerID), SqlValue(BuyerTaxNo.ToUpper()));
            switch (CustomerID)
            {
                case "2639":
                case "26915":
                case "22102":
                case "21746":
                case "22735":
                    // For these five IDs, rows whose 客户自定义 is '1' are dropped. The explicit "is
                    // null" keeps rows with no value, because in SQL a comparison with null is
                    // never true.
                    strSQL += " and (客户自定义 is null or 客户自定义!='1')";
                    break;
            }
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void TKDZ()
        {
            dtRec.Rows.Clear();
            string strKeyNo = "";
            // Needs at least 13 characters and takes the 7 characters starting at index 6, e.g.
            // "ABCDEF1234567X" gives "1234567". It then matches that text anywhere in 特殊信息 through
            // LIKE.
            if (InvoiceRemark.Length < 13)
                return;
            strKeyNo = InvoiceRemark.Substring(6, 7);
            string strSQL = string.Format("select * from tellera.v_Receiver where 客户ID={0} and 特殊信息 like '%{1}%'", "2567", SqlValue(strKeyNo));
            SQL.QueryData(dtRec, strSQL, false);
        }

        //发票备注中CUSTOMER NO(加RECEIVER NO)作为特殊信息, BILLING NO作为其他信息
        private static void DFS()
        {
            dtRec.Rows.Clear();
            string customerNo = "";
            string billingNo = "";
            string receiverNo = "";
            // If no customer number is found, the key stays the literal text NULL and the query
            // still runs.
            string key = "NULL";
            string replaceString = "~~~~";
            // Escaped backslash-n, CRLF and lone LF all become one marker. CRLF is replaced before
            // LF, so a CRLF never leaves a stray CR behind.
            InvoiceRemark = InvoiceRemark.Replace("\\n", replaceString);
            InvoiceRemark = InvoiceRemark.Replace("\r\n", replaceString);
            InvoiceRemark = InvoiceRemark.Replace("\n", replaceString);
            string[] aRemark = Base.Split(InvoiceRemark.ToUpper(), replaceString);
            // The loop does not break, so the last line with each label wins. CUSTOMER NO and
            // BILLING NO must start a line, while RECEIVER NO may appear anywhere in one. For
            // example, lines "CUSTOMER NO:12" and "RECEIVER NO:3" give the key "12.3".
            for (int i = 0; i < aRemark.Length; i++)
            {
                if (aRemark[i].StartsWith("CUSTOMER NO"))
                    customerNo = aRemark[i].Replace("CUSTOMER NO", "").Replace(":", "");
                if (aRemark[i].StartsWith("BILLING NO"))
                    billingNo = aRemark[i].Replace("BILLING NO", "").Replace(":", "");
                if (aRemark[i].IndexOf("RECEIVER NO") >= 0)
                    receiverNo = aRemark[i].Replace("RECEIVER NO", "").Replace(":", "");
            }
            customerNo = common.DeleteLeftZero(customerNo);
            billingNo = common.DeleteLeftZero(billingNo);
            if (customerNo != "")
                key = receiverNo == "" ? customerNo : customerNo + "." + receiverNo;

            // The billing number is returned as an extra column 其他信息 on every matched row.
            string strSQL = string.Format("select *, '{2}' as 其他信息 from tellera.v_Receiver where 客户ID={0} and 特殊信息 = '{1}'", "2655", SqlValue(key), SqlValue(billingNo));
            SQL.QueryData(dtRec, strSQL, false);
        }

        //老格式：发票备注是以-(减号)为分隔符的，取特殊信息与以-分隔的第一个字段做匹配
        //20181008增加新格式，发票备注原第2列移到第1列，可按老格式取值
        private static void CSGX(string option)
        {
            dtRec.Rows.Clear();
            // Any option other than 老格式 or 新格式 leaves the table empty.
            if (option == "老格式")
            {
                string strRemark = InvoiceRemark.Split(new char[] { ' ' })[0];//发票备注按空格分隔区分为3列
                string str1 = strRemark.Split(new char[] { '-' })[0];         //区分前两列以-分隔，取1到2列
                string str2 = str1.Split(new char[] { '*' })[0];              //第1列以*号分隔，取第1列
                // The first space token is cut at '-', then '*', then '/', e.g. "R03*A/B-X rest"
                // gives "R03", and removing 'R' leaves "03" for the LIKE match.
                string key = str2.Split(new char[] { '/' })[0];               //第1列以/分隔，取第1列
                if (key == "")
                    return;
                // Removes every uppercase R in the key, not only a leading one.
                key = key.Replace("R", "");//发票备注可能会写上R03-xxxxxx
                string strSQL = string.Format("select * from tellera.v_ReceiverB where 客户ID={0} and 特殊信息 like '%{1}%'", "1924", SqlValue(key));
                SQL.QueryData(dtRec, strSQL, false);
            }
            else if (option == "新格式")
            {
                // The text before the first '-' with R removed is matched exactly, and there is no
                // empty check before the query.
                string key = InvoiceRemark.Split(new char[] { '-' })[0];
                key = key.Replace("R", "");//发票备注可能会写上R03-xxxxxx
                string strSQL = string.Format("select top 1 * from tellera.v_ReceiverB where 客户ID={0} and 特殊信息='{1}'", "1924", SqlValue(key));
                SQL.QueryData(dtRec, strSQL, false);
            }
        }

        private static void FTS()
        {
            dtRec.Rows.Clear();
            string key = "";
            if (InvoiceRemark.Trim().Length == 0)
                return;
            // The full-width colon is normalized first so both forms split alike. Only the first
            // space token is kept, e.g. "客户代码：A7 x" gives "A7". This rewrites the static
            // InvoiceRemark.
            InvoiceRemark = InvoiceRemark.Replace("：", ":");

            InvoiceRemark = InvoiceRemark.Split(new char[] { ' ' })[0];

            string[] aRemark = InvoiceRemark.Split(new char[] { ':' });
            if (aRemark.Length > 1 && aRemark[0] == "客户代码")
            {
                key = aRemark[1];
            }
            if (key == "")
                return;

            string strSQL = string.Format("select * from tellera.v_Receiver where 客户ID={0} and 特殊信息 = '{1}'", "2225", SqlValue(key));
            SQL.QueryData(dtRec, strSQL, false);
        }

        //发票备注“CO#:”
        private static void RCS()
        {
            dtRec.Rows.Clear();
            string key ="";
            // With an empty remark, two specific buyer tax numbers map to fixed keys; any other
            // buyer gets no match.
            if (InvoiceRemark == "")
            {
                if (BuyerTaxNo == "440301715215128")//发票备注为空
                    key = "457488";
                else if (BuyerTaxNo == "440300672979880")//发票备注为空
                    key = "132354";
            }
            else
            {
                // Lines are split at escaped backslash-n. The first line containing "CO#:" gives
                // the key with that marker removed and the rest trimmed, e.g. "CO#: 88" gives
                // "88".
                string[] aRemark = InvoiceRemark.Replace("\\n", "@").Split(new char[] { '@' });
                for (int i = 0; i < aRemark.Length; i++)
                {
                    if (aRemark[i].IndexOf("CO#:") >= 0)
                    {
                        key = aRemark[i].Replace("CO#:", "").Trim();
                        break;
                    }
                }
            }

            if (key == "")
                return;

            string strSQL = string.Format("select * from tellera.v_Receiver where 客户ID={0} and 特殊信息 = '{1}'", "8075", SqlValue(key));
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void YDLT()
        {
            dtRec.Rows.Clear();

            if (BuyerTaxNo == "")
                return;

            // Maps 康桥 to K and 外高桥 to W; any other option returns with no match. BuyerTaxNo is
            // used as given, not upper-cased, while the column is upper-cased.
            if (MatchOption == "康桥")
                MatchOption = "K";
            else if (MatchOption == "外高桥")
                MatchOption = "W";
            else
                return;

            string strSQL = string.Format("select * from tellera.v_Receiver where 客户ID={0} and upper(收件单位税号) like '%{1}%' and 特殊信息 ='{2}'", "1858", SqlValue(BuyerTaxNo.ToString()), MatchOption);
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void AXGM()
        {
            dtRec.Rows.Clear();
            string key = "";
            // The key is the first space token cut at the first comma, e.g. "K12,a b" gives "K12".
            string[] a = InvoiceRemark.Split(new char[] { ' ' });
            string[] b = a[0].Split(new char[] { ',' });
            key = b[0];
            if (key == "")
                return;

            string strSQL = string.Format("select top 1 * from tellera.v_ReceiverB where  客户ID={0} and 特殊信息='{1}'", "1394", SqlValue(key));
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void MTL()
        {
            dtRec.Rows.Clear();
            string[] a = InvoiceRemark.Split(new char[] { ',' });
            string key = "";
            for (int i = 0; i < a.Length; i++)
            {
                // Only comma pieces of at least 5 characters that begin with 合同单 qualify, and the
                // first such piece wins, e.g. "合同单:00881,x" gives "00881" before DeleteLeftZero.
                if (a[i].Length > 4 && a[i].Substring(0, 3) == "合同单")
                {
                    key = a[i].Replace("合同单:", "").Replace("合同单：", "");
                    break;
                }
            }
            if (key == "")
                return;
            key = common.DeleteLeftZero(key);
            string strSQL = string.Format("select top 1 * from tellera.v_ReceiverB where  客户ID={0} and 特殊信息='{1}'", "1759", SqlValue(key));
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void YLM()
        {
            dtRec.Rows.Clear();
            // The upper-cased remark is split at '/', and pieces starting with "CC:" or "SO:" fill
            // CC and SO, with the last one winning. The key is CC + "/" + SO, e.g. "CC:12/SO:34"
            // gives "12/34"; with neither piece found, the key is "/".
            string[] a = InvoiceRemark.ToUpper().Split(new char[] { '/' });
            string key = "";
            string CC = "";
            string SO = "";
            string CUSTOMER = "NULL";
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i].Length > 3 && a[i].Substring(0, 3) == "CC:")
                    CC = a[i].Replace("CC:", "");
                if (a[i].Length > 3 && a[i].Substring(0, 3) == "SO:")
                    SO = a[i].Replace("SO:", "");
            }
            CUSTOMER = CC + "/" + SO;
            key = CUSTOMER;
            if (key == "")
                return;
            string strSQL = string.Format("select top 1 * from tellera.v_ReceiverB where 客户ID={0} and 特殊信息='{1}'", "2769", SqlValue(key));
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void Dalsatro()
        {
            dtRec.Rows.Clear();
            string key = "";
            key = InvoiceRemark;
            if (key == "")
                return;
            // The whole remark is wrapped in angle brackets, so "ABC" matches 特殊信息 "<ABC>".
            string strSQL = string.Format("select top 1 * from tellera.v_ReceiverB where 客户ID={0} and 特殊信息='<{1}>'", "962", SqlValue(InvoiceRemark));
            SQL.QueryData(dtRec, strSQL, false);
            }

        private static void FLCY()
        {
            dtRec.Rows.Clear();
            string replaceString = "~~~~";
            string str = InvoiceRemark.Replace(" ", replaceString).Replace("\r\n", replaceString);
            string[] array = Base.Split(str, replaceString);
            string key = "";
            key = array[0];
            if (key == "")
                return;
            string strSQL = string.Format("select top 1 * from tellera.v_ReceiverB where 客户ID={0} and 特殊信息='{1}'", "2481", SqlValue(key));
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void MZZDH()
        {
            dtRec.Rows.Clear();
            string key = "";
            key = BuyerTaxNo;
            if (key == "")
                return;
            // The buyer tax number is wrapped in angle brackets in the same way as Dalsatro does
            // with the remark.
            string strSQL = string.Format("select top 1 * from tellera.v_ReceiverB where 客户ID={0} and 特殊信息='<{1}>'", "1703", SqlValue(BuyerTaxNo));
            SQL.QueryData(dtRec, strSQL, false);
            }

        private static void MKHG()
        {
            dtRec.Rows.Clear();
            // The first line (split at escaped backslash-n) containing SAP发票号码 gives the key with
            // that label and both colon forms removed, e.g. "SAP发票号码：9001" gives "9001".
            string[] aRemark = InvoiceRemark.Replace("\\n", "@").Split(new char[] { '@' });
            string key = "";
            for (int i = 0; i < aRemark.Length; i++)
            {
                if (aRemark[i].IndexOf("SAP发票号码") >= 0)
                {
                    key = aRemark[i].Replace("SAP发票号码", "").Replace(":", "").Replace("：", "").Trim();
                    break;
                }
            }

            if (key == "")
                return;

            string strSQL = string.Format("select top 1 * from tellera.v_ReceiverB where 客户ID={0} and 特殊信息='{1}'", "8088", SqlValue(key));
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void ibm_zl()
        {
            dtRec.Rows.Clear();
            string strSQL = "";
            // Matches 收件单位名称 exactly against the buyer name; there is no empty check, so the query
            // always runs.
            strSQL = "select top 1 * from tellera.v_ReceiverB where 客户ID={0} and 收件单位名称='{1}'";
            strSQL = string.Format(strSQL, "117", SqlValue(BuyerName));
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void XYKZ()
        {
            dtRec.Rows.Clear();
            // The key is the first token of the remark split on single spaces.
            string[] aRemark = InvoiceRemark.Split(new char[] { ' ' });
            string key = "";
            key = aRemark[0];
            if (key == "")
                return;
            string strSQL = string.Format("select top 1 * from tellera.v_ReceiverB where 客户ID={0} and 特殊信息='{1}'", "1775", SqlValue(key));
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void JNS()
        {
            dtRec.Rows.Clear();
            //发票号在no1与no2之间的记录
            string strSQL = string.Format("select top 1 * from tellera.v_ReceiverB where 客户ID={0} and ('{1}' between no1 and no2)", "2456", SqlValue(InvoiceNo));
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void YSMY()
        {
            dtRec.Rows.Clear();
            //根据发票备注取全部为特殊信息
            if (string.IsNullOrWhiteSpace(InvoiceRemark))
                return;

            //去除空格回车
            string t_data = InvoiceRemark;
            // All spaces, LF and CR are removed and the rest is matched whole, e.g. "AB 12\r\nC"
            // gives "AB12C".
            t_data = t_data.Replace(" ", "").Replace("\n", "").Replace("\r", "");

            string strSQL = string.Format("select * from tellera.v_ReceiverB where 客户ID='{0}' and 特殊信息='{1}'", SqlValue(CustomerID), SqlValue(t_data));
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void atmpp()
        {
            dtRec.Rows.Clear();
            //普票购买方名称 = 特殊信息
            string strSQL = string.Format("select * from tellera.v_ReceiverB where 客户ID='{0}' and 特殊信息='{1}'", SqlValue(CustomerID), SqlValue(BuyerName));
            SQL.QueryData(dtRec, strSQL, false);
        }
    }
}
