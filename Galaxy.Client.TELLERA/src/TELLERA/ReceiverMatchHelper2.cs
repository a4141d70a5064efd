/*
 * Matches one invoice's buyer against a table of receiver records and returns the matching rows.
 * DoMatch stores its arguments in static fields and creates an empty result table with the same
 * columns as the record table. It then runs one rule, chosen by the buyer-name flag or by the
 * customer ID. Each rule builds a key from the remark, tax number, buyer name or invoice number,
 * and usually passes a filter to MatchNow, which copies the first hit or every hit into the
 * result. Every rule reads the static fields, so DoMatch must set them before any rule runs, and
 * each call overwrites the previous call's state.
 */
using System;
using System.Data;

using Galaxy.Client.Smart;

namespace Galaxy.Client.TELLERA
{
    using Base = Galaxy.Client.Smart.Base;
    class ReceiverMatchHelper2
    {
        /// <summary>
        /// These hold the current call's inputs for the rule methods; DoMatch sets them on every
        /// call.
        /// </summary>
        static string _CustomerID="";
        static string _BuyerName="";
        static string _BuyerTaxNo="";
        static string _InvoiceNo="";
        static string _InvoiceRemark="";
        static string _MatchOption="";

        /// <summary>
        /// The first table is the pool that MatchNow filters, only YLM reads the hold table, and
        /// the third collects the result that DoMatch returns.
        /// </summary>
        static DataTable _dtAllRecs=null;
        static DataTable _dtAllHoldRecs = null;
        static DataTable _dtMatechedRecs=null;

        /// <summary>
        /// Returns an empty table with the record schema when nothing matches, and null when any
        /// step throws, for example when Remark is null or dtAllRecs is null.
        /// </summary>
        public static DataTable DoMatch(string CustomerID,DataTable dtAllRecs,DataTable dtAllHoldRecs, string BuyerName,string BuyerTaxNo,string InvoiceNo,string Remark,string Option,bool byBuyerName)
        {
            try
            {
                _dtAllRecs=dtAllRecs;
                // Clone copies the columns without any rows, so ImportRow and NewRow on the result
                // see the same schema as the source.
                _dtMatechedRecs = _dtAllRecs.Clone();
                _dtAllHoldRecs = dtAllHoldRecs;

                _CustomerID=CustomerID;
                _BuyerName =BuyerName;
                _BuyerTaxNo=BuyerTaxNo;
                // Rules embed the remark inside single-quoted filter literals, so a stray quote
                // would end the literal early.
                _InvoiceRemark =Remark.Replace("'","");
                _InvoiceNo=InvoiceNo;
                _MatchOption=Option;

                //按BuyerName进行归并
                if (byBuyerName)
                {
                    STD_byBuyerName();
                    return _dtMatechedRecs;
                }
                
                //下面全部是按BuyerTaxNo进行归并

                switch (CustomerID)
                {
                    case "1858":YDLT();
                        break;
                    case "2567":TKDZ();
                        break;
                    case "1924":CSGX(Option);
                        break;
                    case "2655":DFS();
                        break;
                    case "2225":FTS();
                        break;
                    case "8075":RCS();
                        break;
                    case "1759":MTL();
                        break;
                    case "2769": YLM();
                        break;
                    case "1394": AXGM();
                        break;
                    case "962": Perkin();
                        break;
                    case "2481": FLCY();
                        break;
                    case "1703": MZZDH();
                        break;
                    case "8088": MKHG();
                        break;
                    case "117": ibm_zl();
                        break;
                    case "1775":XYKZ();
                        break;
                    case "2456":JNS();
                        break;
                    case "2528":YSMY();
                        break;
                    // For this customer, an Option of "普票" matches the buyer name against 特殊信息,
                    // and any other option falls back to the tax-number rule.
                    case "1009":
                        if(Option=="普票")
                            atmpp();
                        else
                            STD();
                        break;
                    case "2099":ADQ();
                        break;
                    case "2977":
                        ajlkjmy();
                        break;
                    case "34025":
                        hnzdh();
                        break;
                    case "2517":
                        SolnoLio();
                        break;
                    case "689":
                        WuErTe();
                        break;
                    // Any customer ID not listed uses the tax-number substring match.
                    default:
                        STD();
                        break;
                }
                return _dtMatechedRecs;
            }
            catch
            {
                // The exception is discarded, so the caller gets null instead of a partially
                // filled table.
                return null;
            }
        }

        /// <summary>
        /// Adds the column as a string if it is missing, then writes the same value into rows
        /// already in the result, so it must run after matching; rows imported later would not get
        /// the value.
        /// </summary>
        static void AppendColumn(string colName,string colValue)
        {
            //添加列
            if(!_dtMatechedRecs.Columns.Contains(colName))
            {
                _dtMatechedRecs.Columns.Add(colName,System.Type.GetType("System.String"));
            }
            //赋值
            foreach(DataRow dr in _dtMatechedRecs.Rows)
            {
                dr[colName]=colValue;
            }
        }

        /// <summary>
        /// strFilter uses DataTable.Select expression syntax; results are appended and never
        /// cleared, so a second call adds to earlier hits; with top1, only the first row in
        /// Select's order is kept.
        /// </summary>
        static void MatchNow(string strFilter,bool top1)
        {
            DataRow[] ret=_dtAllRecs.Select(strFilter);
            if (ret==null || ret.Length==0)
            {
                return;
            }
            else
            {
                if(top1)
                {
                    _dtMatechedRecs.ImportRow(ret[0]);
                }
                else
                {
                    for(int i=0;i<ret.Length;i++)
                    {
                        _dtMatechedRecs.ImportRow(ret[i]);
                    }
                }
                return;
            }
        }

        static void STD()
        {
            // Tax numbers shorter than 10 characters give no match; longer ones match any record
            // whose tax number contains them.
            if (_BuyerTaxNo.Length<10)
                return;

            string strIfClause=string.Format("收件单位税号 like '%{0}%'", _BuyerTaxNo);
            switch (_CustomerID)
            {
                case "2639":
                case "26915":
                case "22102":
                case "21746":
                case "22735":
                    //客户自定义为1的是特别的地址，不能归并进去。
                    strIfClause+=" and (客户自定义 is null or 客户自定义<>'1')";
                    break;
                default:
                    break;
            }

            MatchNow(strIfClause,false);

        }

        static void STD_byBuyerName()
        {
            // Exact equality on the name, all hits kept; the name passes through
            // ReceiverMatchHelper1.EscapeValue before being placed in the literal.
            MatchNow(string.Format("收件单位名称='{0}'", ReceiverMatchHelper1.EscapeValue(_BuyerName)), false);
        }

        static void TKDZ()
        {
            string strRecommend = "";
            if (_InvoiceRemark.Length < 13) return;
            // Takes the 7 characters from index 6, for example "ABCDEF1234567XY" gives "1234567";
            // remarks shorter than 13 characters return early, so Substring cannot go out of
            // range.
            strRecommend = _InvoiceRemark.Substring(6, 7);
            MatchNow(string.Format("特殊信息 like '%{0}%'", strRecommend), false);
        }

        //根据备注栏的客户编号匹配
        static void ADQ()
        {
            string invoiceCustNo = "";
            string[] InoiceRmk = _InvoiceRemark.Split(' ');
            // The first space-separated token must carry "客户:"; for "客户:000123 x", the key becomes
            // "123" and is matched as a substring.
            if (!InoiceRmk[0].Contains("客户:"))
            {
                return;
            }

            invoiceCustNo = InoiceRmk[0].Replace("客户:", "");
            invoiceCustNo = DeleteLeftZero(invoiceCustNo);
            MatchNow(string.Format("特殊信息 like '%{0}%'", invoiceCustNo), false);
        }

        static void DFS()
        {
            //如果不是多行格式，强行将前三个拆成多行
            if (!_InvoiceRemark.Contains(@"\n"))
            {
                _InvoiceRemark = _InvoiceRemark.Replace("Customer", "\\nCustomer");
                _InvoiceRemark = _InvoiceRemark.Replace("Billing", "\\nBilling");
                _InvoiceRemark = _InvoiceRemark.Replace("Receiver", "\\nReceiver");
            }

            //第一步 从发票的备注栏中提取出CUSTOMER NO BILLING NO RECEIVER NO 
            string CUSTOMER_NO = "";
            string BILLING_NO = "";
            string RECEIVER_NO = "";
            string InvoiceRecommend = "NULL";

            string strSuffix = "~~~~";
            // CRLF is replaced before a lone LF so that no CR is left behind; all three separators
            // become one marker for Base.Split.
            _InvoiceRemark = _InvoiceRemark.Replace(@"\n", strSuffix);
            _InvoiceRemark = _InvoiceRemark.Replace("\r\n", strSuffix);
            _InvoiceRemark = _InvoiceRemark.Replace("\n", strSuffix);
            string[] strArr=Base.Split(_InvoiceRemark.ToUpper(), strSuffix);
            for(int i=0;i<strArr.Length;i++)
            {
                // Customer and billing labels must start a segment, while the receiver label may
                // appear anywhere in it; Replace strips the label and every colon.
                if (strArr[i].StartsWith("CUSTOMER NO"))
                    CUSTOMER_NO = strArr[i].Replace("CUSTOMER NO", "").Replace(":", "");
                if (strArr[i].StartsWith("BILLING NO"))
                    BILLING_NO = strArr[i].Replace("BILLING NO", "").Replace(":", "");
                if (strArr[i].IndexOf("RECEIVER NO") >= 0)
                    RECEIVER_NO = strArr[i].Replace("RECEIVER NO", "").Replace(":", "");
            }

            CUSTOMER_NO = DeleteLeftZero(CUSTOMER_NO);
            BILLING_NO = DeleteLeftZero(BILLING_NO);

            // With customer "123" and receiver "45", the key is "123.45"; receiver numbers keep
            // their leading zeros; with no customer number, the literal text NULL is used as the
            // key.
            if (CUSTOMER_NO != "")
            {
                if (RECEIVER_NO == "")
                    InvoiceRecommend = CUSTOMER_NO;
                else
                    InvoiceRecommend = CUSTOMER_NO + "." + RECEIVER_NO;
            }

            MatchNow(string.Format("特殊信息='{0}'", InvoiceRecommend), false);

            //把BILLING NO放在发票的“其他信息”列
            AppendColumn("其他信息", BILLING_NO);
        }

        static void CSGX(string option)
        {
            if (option == "老格式")
            {
                // Cuts at the first space, then at the first '-', '*', '/' and '\\', and removes
                // every 'R': "R12345-9/x" gives "12345", which is matched as a substring.
                string strRecommend = _InvoiceRemark.Split(' ')[0].Split('-')[0].Split('*')[0].Split('/')[0].Split('\\')[0];
                if (strRecommend == "") return;
                strRecommend=strRecommend.Replace("R", "");
                MatchNow(string.Format("特殊信息 like '%{0}%'", strRecommend), false);
            }
            else if (option == "新格式")
            {
                //打包单号-内部订单号/件/净重(KGS)/毛重（KGS）
                string strRecommend = _InvoiceRemark.Split('-')[0];
                strRecommend=strRecommend.Replace("R", "");
                MatchNow(string.Format("特殊信息='{0}'", strRecommend), true);
            }
        }

        static void CSGX2()
        {
            //打包单号-内部订单号/件/净重(KGS)/毛重（KGS）
            string strRecommend = _InvoiceRemark.Split('-')[0];
            MatchNow(string.Format("特殊信息='{0}'", strRecommend), true);

        }

        //制单信息中的客户代码:00633 , 34002564
        static void FTS()
        {
            String strVal = "";
            if (_InvoiceRemark.Trim().Length == 0) return;
            // Full-width colons are normalised first, and only the first space-separated token is
            // read; the value after "客户代码:" is matched exactly, leading zeros included.
            _InvoiceRemark = _InvoiceRemark.Replace("：", ":");
            _InvoiceRemark = _InvoiceRemark.Split(' ')[0];
            string[] strTmp = _InvoiceRemark.Split(':');
            if (strTmp[0] == "客户代码") strVal = strTmp[1];
            if (strVal == "") return;
            MatchNow(string.Format("特殊信息='{0}'", strVal), false);

        }

        //备注栏为空时按税号给出客户编号，否则取备注栏中的CO#
        static void RCS()
        {
            string strRecommend = "";
            // With an empty remark, two specific tax numbers map to fixed keys and any other tax
            // number gives no match; otherwise the text after "CO#:" in the first segment that
            // contains it is used.
            if (_InvoiceRemark == "")
            {
                if (_BuyerTaxNo == "440301715215128")
                    strRecommend = "457488";
                else if (_BuyerTaxNo == "440300672979880")
                    strRecommend = "132354";
            }
            else
            {
                string[] strArr = _InvoiceRemark.Replace(@"\n", "@").Split('@');
                for (int i = 0; i < strArr.Length; i++)
                {
                    if (strArr[i].IndexOf("CO#:") >= 0)
                    {
                        strRecommend = strArr[i].Replace("CO#:", "").Trim();
                        break;
                    }
                }
            }

            if (strRecommend == "")
                return;

            MatchNow(string.Format("特殊信息='{0}'", strRecommend), false);
        }


        //需要根据税号匹配
        static void YDLT()
        {
            if (_BuyerTaxNo == "") return;
            // The option is turned into a one-letter code stored back in _MatchOption; any other
            // option ends with no match, and rows must match on both the tax substring and that
            // code.
            if (_MatchOption == "康桥") _MatchOption="K";
            else if (_MatchOption == "外高桥")   _MatchOption="W";
            else return;
            
            string strRecommend = _MatchOption;
            MatchNow(string.Format("收件单位税号 like '%{0}%' and 特殊信息='{1}'",_BuyerTaxNo, strRecommend), false);

        }


        static void AXGM()
        {
            string strRecommend = "";
            //制单信息 SHJGWFF50004904,5-67-1404128-3120388917 备注栏以","作为分隔符
            strRecommend = _InvoiceRemark.Split(' ')[0].Split(',')[0];
            if (strRecommend == "")
                return;
            MatchNow(string.Format("特殊信息='{0}'", strRecommend), true);
        }


        static void MTL()
        {
            string[] strRmk = _InvoiceRemark.Split(',');
            string strRecommend = "";
            for (int i = 0; i < strRmk.Length; i++)
            {
                // A part must be longer than 4 characters and begin with "合同单"; either colon width
                // is stripped, so "合同单:00789" becomes "789".
                if (strRmk[i].Length > 4 && strRmk[i].Substring(0, 3) == "合同单")
                {
                    strRecommend = strRmk[i].Replace("合同单:", "").Replace("合同单：", "");
                    break;
                }
            }
            if (strRecommend == "")
                return;
            //处理以零开始的合同单
            strRecommend = DeleteLeftZero(strRecommend);

            MatchNow(string.Format("特殊信息='{0}'", strRecommend), true);

        }


        static void YLM()
        {
            string strEx = string.Format("收件人KEY='{0}'",_BuyerTaxNo.Trim());
            // If exactly one hold record is keyed by the trimmed tax number, a single result row
            // is built from its receiver fields with 待寄标志 set to 1, and the remark is ignored;
            // zero or several hits fall through to remark parsing.
            DataRow[] drs = _dtAllHoldRecs.Select(strEx);
            //如果找到收件人名称和电话
            if (drs.Length == 1)
            {
                _dtMatechedRecs.Rows.Clear();
                DataRow old = drs[0];
                DataRow r = _dtMatechedRecs.NewRow();
                r["收件单位名称"] = old["收件人单位"];
                r["收件单位税号"] = _BuyerTaxNo;
                r["联系人"] = old["收件人姓名"];
                r["电话"] = old["收件人电话"];
                r["地址"] = old["收件人地址"];
                r["区域标志"] = old["收件人区域标志"];
                r["待寄标志"] = 1;
                r["省份ID"] = old["收件人省份ID"];
                r["省份"] = old["收件人省份"];
                _dtMatechedRecs.Rows.Add(r);
                return;
            }

            string[] strRmk = _InvoiceRemark.ToUpper().Split('/');
            string strCC = "";
            string strSO = "";
            string strRecommend = "NULL";
            //制单信息 1115, CC:400131/SO:5031997242
            for (int i = 0; i < strRmk.Length; i++)
            {
                if (strRmk[i].Length > 3 && strRmk[i].Substring(0, 3) == "CC:")
                    strCC = strRmk[i].Replace("CC:", "");
                if (strRmk[i].Length > 3 && strRmk[i].Substring(0, 3) == "SO:")
                    strSO = strRmk[i].Replace("SO:", "");
            }
            // Parts must start with "CC:" or "SO:" after upper-casing; "CC:400131/SO:5031997242"
            // gives "400131/5031997242", and a missing part leaves its side of the '/' empty.
            strRecommend = strCC + "/" + strSO;

            if (strRecommend == "") return;
            MatchNow(string.Format("特殊信息='{0}'", strRecommend), true);


        }

        static void Perkin()
        {
            if (_InvoiceRemark == "")
                return;

            // The whole remark is wrapped in angle brackets and matched exactly; MZZDH uses the
            // same form with the tax-number value.
            MatchNow(string.Format("特殊信息='<{0}>'", _InvoiceRemark), true);
        }


        static void FLCY()
        {
            //NK1902871  USD 9,707.50 7940504,5-476-455691 1 0.40
            string strSuffix = "~~~~";
            // Spaces and CRLF both become the split marker, and the first element from Base.Split
            // is the key, "NK1902871" for the sample above.
            string[] strRmk = Base.Split(_InvoiceRemark.Replace(" ", strSuffix).Replace("\r\n", strSuffix), strSuffix);
            string strRecommend = "";
            strRecommend = strRmk[0];
            if (strRecommend == "")
                return;

            MatchNow(string.Format("特殊信息='{0}'", strRecommend), true);
        }

        static void MZZDH()
        {
            string strRecommend = "";

            //他的合同号当做备注栏解析
            strRecommend = _BuyerTaxNo;

            //因码为客户的合同号的后四位，使用视图去匹配出来的信息可能不在一条记录上。
            //所以这里只能直接再客户单直接匹配特殊信息。
            if (strRecommend == "")
                return;

            MatchNow(string.Format("特殊信息='<{0}>'", strRecommend), true);
        }

        static void MKHG()
        {
            // As in DFS, literal backslash-n sequences are inserted before the labels; after
            // conversion to '@', any '@' already in the remark also separates segments.
            if (!_InvoiceRemark.Contains(@"\n"))
            {
                _InvoiceRemark = _InvoiceRemark.Replace("SAP发票号码", "\\nSAP发票号码");
                _InvoiceRemark = _InvoiceRemark.Replace("PO", "\\nPO");
                _InvoiceRemark = _InvoiceRemark.Replace("Delivery", "\\nDelivery");
            }
            //SAP发票号码:110040326@PO*6504629609@Delivery*83618644
            //SAP发票号码:110040560 @PO*6504707497@Delivery*83625484 @SHIP DATE*2011/04/07

            string SAPNO = "";
            string[] strArr = _InvoiceRemark.Replace(@"\n", "@").Split('@');
            for (int i = 0; i < strArr.Length; i++)
            {
                if (strArr[i].IndexOf("SAP发票号码") >= 0)
                {
                    // The label, both colon widths and surrounding spaces are removed, so
                    // "SAP发票号码:110040326" gives "110040326".
                    SAPNO = strArr[i].Replace("SAP发票号码", "").Replace(":", "").Replace("：", "").Trim();
                    break;
                }
            }

            if (SAPNO == "")
                return;

            MatchNow(string.Format("特殊信息='{0}'", SAPNO), true);
        }

        static void ibm_zl()
        {
            // Same exact name match as STD_byBuyerName, but only the first hit is kept.
            MatchNow(string.Format("收件单位名称='{0}'", ReceiverMatchHelper1.EscapeValue(_BuyerName)), true);
        }


        static void XYKZ()
        {
            //制单信息可能包含回车换行，取第一个非空行
            string[] strRmk = Base.Split(_InvoiceRemark, "\r\n");
            string strRecommend = "";
            foreach (string strRmk1 in strRmk)
            {
                if (strRmk1 != "")
                {
                    strRecommend = strRmk1;
                    break;
                }
            }

            if (strRecommend == "")
                return;

            MatchNow(string.Format("特殊信息='{0}'", strRecommend), true);
        }

        /// <summary>
        /// 按发票号码所在的区间匹配
        /// </summary>
        static void JNS()
        {
            // The result is rebuilt, and the first row whose no1..no2 range contains the invoice
            // number wins; string.Compare orders text, not numbers, so "1500" falls inside
            // "100".."200".
            _dtMatechedRecs = _dtAllRecs.Clone();
            foreach (DataRow dr in _dtAllRecs.Rows)
            {
                string no1=dr["no1"].ToString();
                string no2=dr["no2"].ToString();
                if(string.Compare(_InvoiceNo,no1,false)>=0 && string.Compare(_InvoiceNo,no2,false)<=0)
                {
                    _dtMatechedRecs.ImportRow(dr);
                    return;
                }
            }
        }

        static void YSMY()
        {
            if (string.IsNullOrWhiteSpace(_InvoiceRemark))
                return;

                string strRecommend = _InvoiceRemark;
                // All spaces, CR and LF are removed before an exact match that keeps every hit.
                strRecommend = strRecommend.Replace(" ", "").Replace("\n", "").Replace("\r", "");
                MatchNow(string.Format("特殊信息='{0}'", strRecommend), false);
        }
        //增加这个客户的一个处理类型
        static void atmpp()
        {
            MatchNow(string.Format("特殊信息='{0}'",ReceiverMatchHelper1.EscapeValue(_BuyerName)), false);
        }

        private static void ajlkjmy()
        {
            // Quotes are stripped from 特殊信息 in the caller's own table, because _dtAllRecs refers
            // to the passed DataTable and is not a copy; CRLF becomes "~~" on the remark side
            // only.
            string strRecommend = _InvoiceRemark.Replace("\r\n", "~~").Replace("'","");
            foreach (DataRow dr in _dtAllRecs.Rows)
            {
                dr["特殊信息"] = dr["特殊信息"].ToString().Replace("'", "");
            }

            MatchNow(string.Format("特殊信息='{0}'", strRecommend), true);
        }


        private static void hnzdh()
        {


            string CUSTOMER_NO = _InvoiceRemark.Split('@')[0];
            // The text before the first '@' goes into a database query through SQL.GetValue; an
            // empty result gives no match, otherwise rows need an equal tax number and 分组标志.
            string strVal = Galaxy.Client.Smart.SQL.GetValue(string.Format("select tellera.f_HNZDH_GetGroupIDFromInvoiceChecker('{0}')", CUSTOMER_NO));
            if (strVal == "") return;

            MatchNow(string.Format("收件单位税号='{0}' and 分组标志='{1}'", _BuyerTaxNo, strVal), false);
        }
        
        /// <summary>
        /// 按照制单信息进行归并
        /// </summary>
        private static void SolnoLio()
        {
            // Only the first space token is used, lower-cased, with full-width colons normalised,
            // so "Cust：00004913" gives "4913" after the prefix and the "0000" are removed.
            string strRecommend = _InvoiceRemark.Split(' ')[0].Trim().ToLower().Replace("：", ":");

            if (!strRecommend.StartsWith("cust:")) return;

            strRecommend = strRecommend.Replace("cust:", "");
            if (strRecommend.StartsWith("0000")) strRecommend = strRecommend.Replace("0000", "");

                MatchNow(string.Format("特殊信息='{0}'", strRecommend), false);
        }

        /// <summary>
        /// 制单信息“Customer No：0000004913035”
        /// </summary>
        private static void WuErTe()
        {
            if (_BuyerTaxNo != "")
            {
                //先按照税号查询
                MatchNow(string.Format("isnull(特殊信息,'')='' and 收件单位税号='{0}'", _BuyerTaxNo), true);
                if (_dtMatechedRecs.Rows.Count != 0) return;
            }

            #region //制单信息的最后一个
            // Uses the text before the first "//", then the last piece after splitting on "0000"
            // as the key.
            string[] arrRemark = Base.Split(_InvoiceRemark, "//");
            string strInfo = arrRemark[0];

            string[] arrC = Base.Split(strInfo, "0000");
            strInfo = arrC[arrC.Length - 1];
            #endregion

            if (strInfo == "") return;

            MatchNow(string.Format("特殊信息='{0}'", strInfo), true);
        }

        /// <summary>
        /// 删除最左边的0
        /// </summary>
        /// <param name="source">源</param>
        /// <returns></returns>
        private static string DeleteLeftZero(string source)
        {
            // Strips '0' characters one at a time from the left: "00633" gives "633", and "000" or
            // "" give "".
            string cusString = source;
            while (cusString != "" && cusString.Substring(0, 1) == "0")
                cusString = cusString.Substring(1, cusString.Length - 1);

            return cusString;
        }
    }
}
