/*
 * Picks the receiver record for an invoice by rules that differ per customer. DoMatch copies the
 * invoice values into static fields and then switches on the customer ID to a parameterless rule
 * method. Each rule first clears the caller's DataTable, then derives a key from the remark or the
 * buyer tax number and refills the table through SQL.QueryData. A rule that finds no usable key
 * returns with the table left empty, which is how "no match" reaches the caller. Customer IDs
 * without a case use STD, a containment match on the buyer tax number.
 */
using System;
using System.Linq;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.Sales;
using System.Data;

namespace Galaxy.Client.TELLERAHelper
{
    /// <summary>
    /// Has no instance members, so all state lives in the static fields below and every call goes
    /// through DoMatch.
    /// </summary>
    class ReceiverMatchHelper1 
    {
        /// <summary>
        /// The rule methods take no parameters, so these fields, set at the start of each DoMatch
        /// call, are their only input.
        /// </summary>
        private static string CustomerID = "";
        private static string InvoiceRemark = "";
        private static string InvoiceNo = "";
        private static string BuyerName = "";
        private static string BuyerTaxNo = "";
        private static string MatchOption = "";
        /// <summary>
        /// The caller's table: rules clear its rows and QueryData refills it, so results come back
        /// through this reference rather than a return value.
        /// </summary>
        private static DataTable dtRec = null;

        /// <summary>
        /// All arguments are stored before the switch because the rules read them from the static
        /// fields. For 4886 and 4993, only the option "按特殊信息" selects the remark-based rule; any
        /// other option, like any unlisted ID, uses STD.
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
                case "4957":
                    MDL();
                    break;
                case "4935":
                    CD();
                    break;
                case "5027":
                    wo_pj();
                    break;
                case "22025":
                    wo_wl();
                    break;
                case "5072":
                    LJW();
                    break;
                case "20892":
                    AWCQD();
                    break;
                case "4753":
                    bslslyy();
                    break;
                case "3454":
                    YYGJMY();
                    break;
                case "4806":
                    DDH();
                    break;
                case "0":
                    JBLH();
                    break;
                case "4896":
                    MNTWK();
                    break;
                case "4886":
                    if (strOption == "按特殊信息")
                        ATLS();
                    else
                        STD();
                    break;
                case "4993":
                    if(strOption == "按特殊信息")
                        Dalvolio();
                    else
                        STD();
                    break;
                case "4045":
                    MDDZ();
                    break;
                case "4907":
                    XGS();
                    break;
                case "5067":
                    FSL();
                    break;
                case "26927":
                    KMHX();
                    break;
                case "4870":
                    DSK();
                    break;
                default:
                    STD();
                    break;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null is returned as null.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private static void STD()
        {
            //标准匹配接收人
            //1. 筛选出客户ID下包含发票中购方税号的记录
            dtRec.Rows.Clear();
            // A tax number shorter than 10 characters returns with the table empty and no query.
            if (BuyerTaxNo.Length < 10)
                return;
            // Both the column and the value are upper-cased, so the containment test ignores case;
            // here CustomerID itself is quoted, where most rules insert a fixed ID unquoted.
            string strSQL = string.Format("select * from tellera.v_Receiver where 客户ID='{0}' and upper(收件单位税号) like '%{1}%'", SqlValue(CustomerID), SqlValue(BuyerTaxNo.ToUpper()));
            SQL.QueryData(dtRec, strSQL,false);
        }

        private static void MDL()
        {
            //发票备注第2段去掉左边的零, 作为特殊信息匹配
            dtRec.Rows.Clear();
            // The key is the second token of the remark split on single spaces, passed through
            // common.DeleteLeftZero. A remark with fewer than two tokens, or an empty result,
            // leaves no match.
            string[] aRemark = InvoiceRemark.Split(new char[] { ' ' });
            if (aRemark.Length < 2)
                return;
            string key = aRemark[1];
            key = common.DeleteLeftZero(key);
            if (key == "")
                return;
            // Reads v_ReceiverB, while the other rules in this class read v_Receiver; top 1 keeps
            // at most one row.
            string strSQL = string.Format("select top 1 * from tellera.v_ReceiverB where 客户ID={0} and 特殊信息='{1}'", "4957", SqlValue(key));
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void LJW()
        {
            //取发票备注字段中的第一段
            dtRec.Rows.Clear();
            // An empty remark, or one starting with a space, gives an empty first token and so no
            // match.
            if (InvoiceRemark == "")
                return;
            string[] aRemark = InvoiceRemark.Split(new char[] { ' ' });
            if (aRemark.Length < 1)
                return;
            string key = aRemark[0];
            if (key == "")
                return;
            string strSQL = string.Format("select top 1 * from tellera.v_Receiver where 客户ID={0} and 特殊信息='{1}'", "5072", SqlValue(key));
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void CD()
        {
            //发票备注第一行作为特殊信息匹配
            dtRec.Rows.Clear();
            // Splits at the two-character text backslash-n, not at a real line break, so
            // "K1\nmore" written that way yields the key "K1".
            string[] aRemark = InvoiceRemark.Replace("\\n", "@").Split(new char[] { '@' });
            string key = aRemark[0];
            if (key == "")
                return;
            string strSQL = string.Format("select top 1 * from tellera.v_Receiver where 客户ID={0} and 特殊信息='{1}'", "4935", SqlValue(key));
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void wo_pj()
        {
            //发票备注*前的内容作为特殊信息匹配
            dtRec.Rows.Clear();
            
            // Takes the text before the first '*'; with no '*' the whole remark is the key, e.g.
            // "AB12*x" gives "AB12".
            string[] aRemark = InvoiceRemark.Split(new char[] { '*' });
            string key = aRemark[0];
            if (key == "")
                return;
            string strSQL = string.Format("select top 1 * from tellera.v_Receiver where 客户ID={0} and 特殊信息='{1}'", "5027", SqlValue(key));
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void wo_wl()
        {
            //发票备注*前的内容作为特殊信息匹配
            dtRec.Rows.Clear();

            // Same extraction as wo_pj, but queried under customer ID 22025.
            string[] aRemark = InvoiceRemark.Split(new char[] { '*' });
            string key = aRemark[0];
            if (key == "")
                return;
            string strSQL = string.Format("select top 1 * from tellera.v_Receiver where 客户ID={0} and 特殊信息='{1}'", "22025", SqlValue(key));
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void JBLH()
        {
            //购方税号加整车/配件选项匹配
            dtRec.Rows.Clear();

            if (BuyerTaxNo == "")
                return;

            // Maps the option to the code stored in 特殊信息: 整车 becomes ZC and 配件 becomes PJ; any
            // other option returns with no match. Overwriting MatchOption is undone by the next
            // DoMatch call, which sets it again.
            if (MatchOption == "整车")
                MatchOption = "ZC";
            else if (MatchOption == "配件")
                MatchOption = "PJ";
            else
                return;

            // MatchOption goes in without SqlValue; at this point it can only be ZC or PJ.
            string strSQL = string.Format("select * from tellera.v_Receiver where 客户ID={0} and upper(收件单位税号) like '%{1}%' and upper(特殊信息) ='{2}'", "0", SqlValue(BuyerTaxNo.ToUpper()), MatchOption);
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void MNTWK()
        {
            //第一条纪录,发票备注第一段作为key
            dtRec.Rows.Clear();
            // CRLF is turned into a space first, so a key on its own first line ends at the line
            // break, e.g. "K9\r\nrest" gives "K9".
            string[] aRemark = InvoiceRemark.Replace("\r\n", " ").Split(new char[] { ' ' });
            string key = aRemark[0];
            if (key == "")
                return;
            string strSQL = string.Format("select top 1 * from tellera.v_Receiver where 客户ID={0} and 特殊信息='{1}'", "4896", SqlValue(key));
            SQL.QueryData(dtRec, strSQL, false);

        }

        private static void AWCQD()
        {
            //发票备注CN:后的订单号
            dtRec.Rows.Clear();
            // The remark must start with "CN:" in that exact case. If the piece before the "SO"
            // separator is "CN:00123-", removing "CN:" and the trailing '-' leaves "00123" before
            // DeleteLeftZero.
            if (InvoiceRemark.StartsWith("CN:") == false)
                return;
            string[] aremark = Base.Split(InvoiceRemark, "SO");
            // Replace removes every "CN:" in the piece, not only the leading one.
            string CN = aremark[0].Trim().Replace("CN:", "");
            if (CN.EndsWith("-"))
            {
                CN = CN.Substring(0, CN.Length - 1);
            }
            CN = common.DeleteLeftZero(CN);

            if (CN == "")
                return;
            string strSQL = string.Format("select top 1 * from tellera.v_Receiver where 客户ID={0} and 特殊信息='{1}'", "20892", SqlValue(CN));
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void bslslyy()
        {
            //发票备注CN:后的编号
            dtRec.Rows.Clear();
            if (InvoiceRemark.StartsWith("CN:") == false)
                return;
            string[] aremark = Base.Split(InvoiceRemark, "-");

            // Here the separator is '-', and "CN", the full-width colon and the ASCII colon are
            // all removed before trimming. Unlike AWCQD, emptiness is checked before
            // DeleteLeftZero rather than after.
            string CN = aremark[0].Trim().Replace("CN", "").Replace("：","").Replace(":","").Trim();
            if (CN == "")
                return;
            CN = common.DeleteLeftZero(CN);
            
            string strSQL = string.Format("select top 1 * from tellera.v_Receiver where 客户ID={0} and 特殊信息='{1}'", "4753", SqlValue(CN));
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void YYGJMY()
        {
            //发票备注第一段作为特殊信息匹配
            dtRec.Rows.Clear();
            // Remarks shorter than 2 characters return early. Otherwise the trimmed first space
            // token is the key, and all matching rows are kept.
            if (InvoiceRemark.Length < 2)
                return;
            string[] a = InvoiceRemark.Split(new char[] { ' '});
            string key = a[0].Trim();
            if (key == "")
                return;
            
            string strSQL = string.Format("select * from tellera.v_Receiver where 客户ID={0} and 特殊信息='{1}'", "3454", SqlValue(key));
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void DDH()
        {
            //匹配IS:与出货日之间的内容
            dtRec.Rows.Clear();
            // Both markers are searched in the upper-cased remark, so "is:" also matches. The
            // check j <= i rejects remarks where 出货日 comes first.
            int i = InvoiceRemark.ToUpper().IndexOf("IS:");
            int j = InvoiceRemark.ToUpper().IndexOf("出货日");
            if (i < 0 || j < 0 || j <= i)
                return;

            // The key is the text between "IS:" and the first 出货日, trimmed, e.g. "is: A12 出货日..."
            // gives "A12".
            string key = InvoiceRemark.Substring(i + 3, j - i - 3).Trim();
            if (key == "")
                return;

            string strSQL = string.Format("select * from tellera.v_Receiver where 客户ID={0} and 特殊信息='{1}'", "4806", SqlValue(key));
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void ATLS()
        {
            dtRec.Rows.Clear();
            //发票备注第1到3个字符
            if (InvoiceRemark.Length < 3)
                return;
            // The key is the first three characters, e.g. "ABC123" gives "ABC"; shorter remarks
            // return with no match.
            string key = InvoiceRemark.Substring(0, 3);
            string strSQL = string.Format("select top 1 * from tellera.v_Receiver where 客户ID={0} and 特殊信息='{1}'", "4886", SqlValue(key));
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void Dalvolio()
        {
            dtRec.Rows.Clear();            
            //发票备注/SO前的内容为7位时作为特殊信息匹配
            string[] aRemark = Base.Split(InvoiceRemark.ToUpper(), "/SO");
            if (aRemark.Length < 2)
                return;

            string key = aRemark[0];
            if (key.Length != 7)
                return;

            string strSQL = string.Format("select  * from tellera.v_Receiver where 客户ID='{0}' and 特殊信息='{1}'", SqlValue(CustomerID), SqlValue(key));
            SQL.QueryData(dtRec, strSQL, false);                
        }

        private static void MDDZ()
        {
            dtRec.Rows.Clear();
            if (InvoiceRemark.Trim()=="")
                return;
            
            //取发票备注中以CI开头的一段
            string key = "";
            // After trimming and turning CRLF into spaces, the first token starting with "CI"
            // (case-sensitive) is the key, e.g. "X1 CI778 CI9" gives "CI778".
            string[] aRemat = InvoiceRemark.Trim().Replace("\r\n"," ").Split(new char[]{' '});
            for (int i = 0; i < aRemat.Length; i++)
            {
                if (aRemat[i].StartsWith("CI"))
                {
                    key = aRemat[i];
                    break;
                }
            }

            if (key == "")
                return;

            string strSQL = "";
            strSQL = string.Format("select * from tellera.v_Receiver where 客户ID={0} and 特殊信息='{1}'", "4045", SqlValue(key));
            SQL.QueryData(dtRec, strSQL, false);

        }

        private static void XGS()
        {
            dtRec.Rows.Clear();
            //发票备注第一段为数字时与特殊信息匹配
            //否则按购方税号匹配收件单位税号
            string strSQL = "";

            // The first space token of the trimmed remark decides the query. A token shorter than
            // 4 characters, or one int.TryParse rejects, falls back to an exact match of
            // BuyerTaxNo on 收件单位税号, not the LIKE used in STD. A 10-digit token above 2147483647
            // also fails TryParse and falls back.
            string key = InvoiceRemark.Trim().Split(new char[] { ' ' })[0];
            if (key.Length < 4)
            {
                strSQL = string.Format("select * from tellera.v_Receiver where 客户ID={0} and 收件单位税号='{1}'", "4907", SqlValue(BuyerTaxNo));
                SQL.QueryData(dtRec, strSQL, false);
                return;
            }

            int n = 0;
            if (int.TryParse(key, out n))
            {
                strSQL = string.Format("select * from tellera.v_Receiver where 客户ID={0} and 特殊信息='{1}'", "4907", SqlValue(key));
            }
            else
            {
                strSQL = string.Format("select * from tellera.v_Receiver where 客户ID={0} and 收件单位税号='{1}'", "4907", SqlValue(BuyerTaxNo));
            }

            

            SQL.QueryData(dtRec, strSQL, false);
        }
        
        private static void FSL()
        {
            //匹配订单号，放在最前面 如：23062476#  有的没有SO：开头
            dtRec.Rows.Clear();
            if (InvoiceRemark.Trim() == "")
                return;

            // The remark must contain 订单. The key is the text before the first '#' with 订单 and
            // both colon forms removed, then '#' added back, e.g. "订单:23062476#..." gives
            // "23062476#".
            if (!InvoiceRemark.Contains("订单"))
                return;

            string strSQL = "";

            string key = InvoiceRemark.Trim().Split(new char[] { '#' })[0].Replace("订单", "").Replace(":", "").Replace("：", "");
            if (key == "")
                return;
            key = key + "#";
            strSQL = string.Format("select * from tellera.v_Receiver where 客户ID={0} and 特殊信息='{1}'", "5067", SqlValue(key));
            SQL.QueryData(dtRec, strSQL, false);
        }

        
        private static void KMHX()
        {
            dtRec.Rows.Clear();
            //匹配bill to:后的内容
            string key = InvoiceRemark.Trim().ToLower();
            if (key == "")
                return;
            if (!key.Contains("bill-to"))
                return;
            string strSQL = "";

            string[] a = Base.Split(key, "bill-to");
            string t_key = a[a.Length - 1].Trim().Replace(":", "").Replace("：", "");
            if (t_key == "")
                return;

            strSQL = string.Format("select * from tellera.v_Receiver where 客户ID={0} and 特殊信息='{1}'", "26927", SqlValue(t_key));
            SQL.QueryData(dtRec, strSQL, false);
        }

        private static void DSK()
        {
            dtRec.Rows.Clear();
            //[发票备注] 中 截取# #之间的数字
            string key = InvoiceRemark;
            if (key == "")
                return;
            // The key is the text between the first and the last '#' with any inner '#' removed,
            // e.g. "A#12#34#B" gives "1234". A single '#' makes i equal j and returns.
            int i = key.IndexOf("#");
            int j = key.LastIndexOf("#");
            if (i < 0 || j < 0 || i==j)
                return;

            string strSQL = "";
            string digital = key.Substring(i, j - i + 1).Replace("#", "");
            if (digital == "")
                return;

            strSQL = string.Format("select * from tellera.v_Receiver where 客户ID={0} and 特殊信息='{1}'", "4870", SqlValue(digital));
            SQL.QueryData(dtRec, strSQL, false);
        }
    }
}
