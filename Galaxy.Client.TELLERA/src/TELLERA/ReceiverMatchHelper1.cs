/*
 * Picks, from a table of receiver records, the rows that belong to one invoice. Most customers get
 * their own rule for pulling a key out of the invoice remark. DoMatch copies its arguments into
 * static fields and starts an empty result table with the records' schema. It then calls one
 * extraction method, chosen by customer ID or by the byBuyerName flag. Each extraction method
 * builds a DataTable.Select filter and passes it to MatchNow, which copies the first matching row,
 * or all of them, into the result. All state is static, so each DoMatch call overwrites the
 * previous call's fields, and the helpers rely on DoMatch having set them first.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.TELLERA
{
    class ReceiverMatchHelper1
    {
        static string _CustomerID = "";
        static string _InvoiceRemark = "";
        static string _InvoiceNo = "";

        static string _BuyerName = "";
        static string _BuyerTaxNo = "";
        static string _MatchOption = "";

        /// <summary>
        /// Source table that every filter is run against in MatchNow.
        /// </summary>
        static DataTable _dtAllRecs = null;
        static DataTable _dtAllHoldRecs = null;
        /// <summary>
        /// Result table that MatchNow fills and DoMatch returns.
        /// </summary>
        static DataTable _dtMatechedRecs = null;

        /// <summary>
        /// Returns a table with dtAllRecs' columns holding the matched rows. It is empty when the
        /// chosen rule finds no usable key or no row passes the filter.
        /// </summary>
        public static DataTable DoMatch(string CustomerID, DataTable dtAllRecs, DataTable dtAllHoldRecs, string BuyerName, string BuyerTaxNo, string InvoiceNo, string Remark, string Option, bool byBuyerName)
        {
            _dtAllRecs = dtAllRecs;
            // Clone copies the schema but no rows, so the result starts empty and ImportRow can
            // add rows with the same columns.
            _dtMatechedRecs = _dtAllRecs.Clone();

            _dtAllHoldRecs = dtAllHoldRecs;

            _CustomerID = CustomerID;
            _BuyerName = BuyerName;
            _BuyerTaxNo = BuyerTaxNo;
            _InvoiceRemark = Remark;
            _InvoiceNo = InvoiceNo;
            _MatchOption = Option;

            // When byBuyerName is true the customer switch is skipped and only an exact buyer-name
            // match is tried.
            if (byBuyerName == false)
            {
                switch (CustomerID)
                {
                    case Customers1.美敦力: MDL(); break;//快递135-134总
                    case Customers1.CD: CD(); break;
                    case Customers1.沃尔沃配件: wo_pj(); break;
                    case Customers1.沃尔沃物流: wo_wl(); break;
                    case Customers1.乐嘉文: LJW(); break;//快递134
                    case Customers1.安沃驰气动: AWCQD(); break;//快递007(只有一个发票)
                    case Customers1.博世力士乐液压: bslslyy(); break;
                    case Customers1.逸盈国际: YYGJMY(); break;
                    case Customers1.东电化: DDH(); break;
                    case Customers1.马尼托瓦克: MNTWK(); break;//deliverynote
                    // For these three customers the option text "按特殊信息" selects the remark-based
                    // rule. Any other option falls back to the tax-number match.
                    case Customers1.阿特拉斯: if (_MatchOption == "按特殊信息") ATLS(); else STD(); break;
                    case Customers1.百特医疗: if (_MatchOption == "按特殊信息") BTYL(); else STD(); break;
                    case Customers1.香奈儿: if (_MatchOption == "按特殊信息") Dalvolio(); else STD(); break;
                    case Customers1.美德电子: MDDZ(); break;
                    case Customers1.希革斯: XGS(); break;
                    case Customers1.菲仕乐: FSL(); break;
                    case Customers1.科慕化学: KMHX(); break;
                    case Customers1.迪思科: DSK(); break;
                    case Customers1.博曜医疗: BDYL(); break;
                    case Customers1.科医贸易: KYMY(); break;
                    case Customers1.三菱电机: SLDJ(); break;
                    // Customers without a rule of their own are matched by tax number.
                    default: STD(); break;
                }
            }
            else
            {
                STD_byBuyerName();
            }
            return _dtMatechedRecs;
        }

        private static void STD()
        {
            // Tax numbers shorter than 10 characters give no match. Without this check an empty
            // value would produce like '%%', which matches every row with a non-null tax number.
            if (_BuyerTaxNo.Length < 10)
            {
                return;
            }
            // A substring match, so every record whose tax number contains _BuyerTaxNo is
            // imported.
            MatchNow(string.Format("收件单位税号 like '%{0}%'", _BuyerTaxNo), false);
        }

        private static void STD_byBuyerName()
        {
            // Single quotes in the name are doubled so the filter expression stays valid.
            MatchNow(string.Format("收件单位名称='{0}'", EscapeValue(_BuyerName)), false);
        }

        private static void ATLS()//free
        {
            if (_InvoiceRemark.Length < 3)
            {
                return;
            }

            // The key is the first three characters of the remark, e.g. "AB1-778" gives "AB1".
            // Only the first matching row is kept.
            string key = _InvoiceRemark.Substring(0, 3);

            MatchNow(string.Format("特殊信息='{0}'", EscapeValue(key)), true);
        }

        private static void BTYL()//free
        {
            if (_InvoiceRemark.Length < 3)
            {
                return;
            }

            if (!_InvoiceRemark.Contains("#"))
            {
                return;
            }
            // The key is the text between the first and second '#', e.g. "X#123#Y" gives "123".
            // The earlier Contains check guarantees at least two pieces.
            string[] sa = _InvoiceRemark.Split('#');
            if (sa.Length < 2)
            {
                return;
            }
            string key = sa[1];
            MatchNow(string.Format("特殊信息='{0}'", EscapeValue(key)), true);
        }

        private static void Dalvolio()//free
        {
            // The remark is uppercased, so the key is uppercase. It is the first piece returned by
            // Base.Split on "/SO", and the rule gives up when there are fewer than two pieces.
            string[] saTemp = Galaxy.Client.Smart.Base.Split(_InvoiceRemark.ToUpper(),"/SO");

            if (saTemp.Length < 2)
            {
                return;
            }

            string key = saTemp[0];
            if (key.Length <= 0)
            {
                return;
            }
            MatchNow(string.Format("特殊信息='{0}'", EscapeValue(key)), false);
        }

        private static void MDDZ()//free
        {
            if (_InvoiceRemark.Trim() == "")
            {
                return;
            }

            string key = "";
            // Line breaks become spaces and the remark is split into tokens. The first token
            // starting with "CI" (case-sensitive) is the key, e.g. "ABC CI123 CI456" gives
            // "CI123".
            string[] saTemp = _InvoiceRemark.Trim().Replace("\r\n"," ").Split(' ');
            for (int i = 0; i < saTemp.Length; i++)
            {
                if (saTemp[i].StartsWith("CI"))//只取第一个ci
                {
                    key = saTemp[i];
                    break;
                }
            }
            if (key == "")
            {
                return;
            }
            MatchNow(string.Format("特殊信息='{0}'", EscapeValue(key)), false);
        }

        private static void XGS()//free
        {
            // Only the first space-separated token is examined. An empty remark gives "", which
            // takes the tax-number branch.
            string s = _InvoiceRemark.Trim().Split(' ')[0];

            string filter = "";
            if (s.Length < 4)
            {
                filter= string.Format("收件单位税号='{0}'", _BuyerTaxNo);
                MatchNow(filter, false);
                return;
            }

            int temp = 0;

            // A token of 4 or more characters that parses as int is matched as 特殊信息. A token like
            // "12345" matches, but one like "12A45", or a number too big for int such as
            // "99999999999", falls back to an exact tax-number match.
            if (int.TryParse(s, out temp))
            {
                filter=string.Format("特殊信息='{0}'", s);
            }
            else
            {
                filter= string.Format("收件单位税号='{0}'", _BuyerTaxNo);
            }
            MatchNow(filter, false);
        }

        private static void FSL()//free
        {
            if (_InvoiceRemark.Trim() == "")
            {
                return;
            }
            if (!_InvoiceRemark.Contains("订单"))
            {
                return;
            }

            // The key is the text before the first '#' with "订单" and both colon forms removed. A
            // '#' is then appended, e.g. "订单:12345#abc" gives "12345" and then "12345#".
            string key = _InvoiceRemark.Trim().Split('#')[0].Replace("订单", "").Replace(":", "").Replace("：", "");
            if (key == "")
            {
                return;
            }

            key += "#";
            MatchNow(string.Format("特殊信息='{0}'", EscapeValue(key)), false);
        }

        private static void KMHX()
        {
            // Lowercasing means the key is compared in lowercase form.
            string s = _InvoiceRemark.Trim().ToLower();
            if (s == "")
            {
                return;
            }

            if(!s.Contains("bill-to"))
            {
                return;
            }

            string[] sa = Galaxy.Client.Smart.Base.Split(s, "bill-to");

            // The key is the text after the last "bill-to" with colons removed, e.g. "ref bill-to:
            // 889" gives "889".
            string key = sa[sa.Length-1].Trim().Replace(":","").Replace("：","");

            if(key=="")
            {
                return;
            }

            MatchNow(string.Format("特殊信息='{0}'", EscapeValue(key)), false);
        }

        private static void DDH()
        {
            // First format: the key lies between "IS:" and "出货日". The positions are found on the
            // uppercased remark and applied to the original.
            if ((_InvoiceRemark.ToUpper().Contains("IS:") && _InvoiceRemark.ToUpper().Contains("出货日")))
            {
                int Istart = _InvoiceRemark.ToUpper().IndexOf("IS:");
                int Iend = _InvoiceRemark.ToUpper().IndexOf("出货日");
                // Iend <= Istart means "出货日" comes first, which would make the Substring length
                // negative.
                if (Istart < 0 || Iend < 0 || Iend <= Istart)
                {
                    return;
                }

                // For "IS: 778 出货日" the text starts 3 characters after "IS:" and ends before
                // "出货日", giving " 778 ", which trims to "778".
                string key1 = _InvoiceRemark.Substring(Istart + 3, Iend - Istart - 3).Trim();
                if (key1 == "")
                {
                    return;
                }

                MatchNow(string.Format("特殊信息='{0}'", EscapeValue(key1)), false);
                return;
            }

            //另一种格式：前6位后面跟#
            if (_InvoiceRemark.Length >= 7)
            {
                // Second format: the 7th character is '#' and the first six characters are the
                // key, e.g. "123456#xx" gives "123456".
                if (_InvoiceRemark.Substring(6, 1) == "#")
                {
                    string key2 = _InvoiceRemark.Substring(0, 6).Trim();
                    MatchNow(string.Format("特殊信息='{0}'", EscapeValue(key2)), false);
                    return;
                }
            }
        }

        private static void DSK()
        {
            string s = _InvoiceRemark;
            if (s == "")
            {
                return;
            }

            // At least two '#' are needed; a single '#' makes Istart equal Iend.
            int Istart = s.IndexOf("#");
            int Iend = s.LastIndexOf("#");
            if (Istart < 0 || Iend < 0 || Istart == Iend)
            {
                return;
            }

            // Takes everything from the first '#' to the last one and removes every '#', e.g.
            // "x#12#34#y" gives "#12#34#" and then "1234".
            string key1 = s.Substring(Istart, Iend - Istart + 1).Replace("#", "");
            if (key1 == "")
            {
                return;
            }

            MatchNow(string.Format("特殊信息='{0}'", EscapeValue(key1)), false);
        }

        private static void BDYL()
        {
            // Same extraction as DSK, but after removing all spaces, so "# 12 #" gives "12".
            string s = _InvoiceRemark.Replace(" ", "");
            if (s == "")
            {
                return;
            }

            int Istart = s.IndexOf("#");
            int Iend = s.LastIndexOf("#");
            if (Istart < 0 || Iend < 0 || Istart == Iend)
            {
                return;
            }

            string key1 = s.Substring(Istart, Iend - Istart + 1).Replace("#", "");
            if (key1 == "")
            {
                return;
            }

            MatchNow(string.Format("特殊信息='{0}'", EscapeValue(key1)), false);
        }

        private static void KYMY()
        {
            // Question marks are removed first. The key is the text before the first '#', e.g.
            // "?AB12#x" gives "AB12".
            string s = _InvoiceRemark.Replace("?","");
            if (s == "")
            {
                return;
            }

            if (!s.Contains("#"))
            {
                return;
            }
            string key1= s.Split('#')[0];

            if (key1 == "")
            {
                return;
            }

            MatchNow(string.Format("特殊信息='{0}'", EscapeValue(key1)), false);
        }

        private static void SLDJ()
        {
            string s = _InvoiceRemark;

            int Istart = s.IndexOf("#");
            if (Istart < 0)
            {
                return;
            }

            try
            {
                // Takes the six characters right after the first '#', e.g. "PO#123456789" gives
                // "123456". If fewer than six remain, Substring throws and the catch ends the rule
                // without a match.
                s = s.Substring(Istart + 1, 6);
            }
            catch
            {
                return;
            }
            MatchNow(string.Format("特殊信息='{0}'", EscapeValue(s)), false);
        }

        /// <summary>
        /// Removes leading '0' characters one at a time: "00120" gives "120", and "000" gives "".
        /// </summary>
        static string DeleteLeftZero(string source)
        {
            string s = source;
            while (s != "")
            {
                if (s.Substring(0, 1) != "0")
                {
                    break;
                }
                s = s.Substring(1, s.Length - 1);
            }
            return s;
        }


        static void MDL()//free
        {
            // The key is the second space-separated token without leading zeros, e.g. "A 000789 B"
            // gives "789". A double space makes that token empty, so nothing is matched.
            string[] sa = _InvoiceRemark.Split(' ');
            if (sa.Length < 2)
            {
                return;
            }
            string key = sa[1];

            key = DeleteLeftZero(key);

            if (key == "")
            {
                return;
            }

            MatchNow(string.Format("特殊信息='{0}'", EscapeValue(key)), true);
        }
        static void LJW()//free
        {
            if (_InvoiceRemark == "")
            {
                return;
            }

            // Pads with "111111" and keeps six characters: "AB" becomes "AB1111", and "ABCDEFG"
            // becomes "ABCDEF".
            string key = (_InvoiceRemark + "111111").Substring(0, 6);

            if (key == "")
            {
                return;
            }

            MatchNow(string.Format("特殊信息='{0}'", EscapeValue(key)), true);
        }

        static void CD()//free 
        {
            // Replaces the literal two characters backslash and 'n' (not a line break) with '@'.
            // The text before the first such marker is the key, e.g. "K1\nrest" written with a
            // real backslash gives "K1".
            string s = _InvoiceRemark.Replace("\\n", "@");
            string[] sa = s.Split('@');

            string key = sa[0];

            if (key == "")
            {
                return;
            }

            MatchNow(string.Format("特殊信息='{0}'", EscapeValue(key)), true);
        }

        static void wo_pj()//free 
        {
            // The key is the text before the first '*'; a remark starting with '*' gives an empty
            // key and no match.
            string[] sa = _InvoiceRemark.Split('*');
            string key = sa[0];

            if (key == "")
            {
                return;
            }

            MatchNow(string.Format("特殊信息='{0}'", EscapeValue(key)), true);
        }

        static void wo_wl()//free 
        {
            string[] sa = _InvoiceRemark.Split('*');
            string key = sa[0];
            if (key == "")
            {
                return;
            }


            MatchNow(string.Format("特殊信息='{0}'", EscapeValue(key)), true);
        }

        static void MNTWK()//free 
        {
            // The key is the first space-separated token after line breaks become spaces. A
            // leading space makes it empty, so nothing is matched.
            string s = _InvoiceRemark.Replace("\r\n"," ");
            string[] sa = s.Split(' ');

            string key = sa[0];
            if (key == "")
            {
                return;
            }

            MatchNow(string.Format("特殊信息='{0}'", EscapeValue(key)), true);
        }

        static void AWCQD()//221
        {
            if (!_InvoiceRemark.StartsWith("CN:"))
            {
                return;
            }

            // Takes the first piece from Base.Split on "SO", trims it and removes "CN:". Then a
            // trailing '-' and leading zeros are dropped, e.g. "CN:00456-SO789" gives "456".
            string key = Galaxy.Client.Smart.Base.Split(_InvoiceRemark, "SO")[0].Trim().Replace("CN:", "");

            if (key.EndsWith("-"))
            {
                key = key.Substring(0, key.Length - 1);
            }
            key = DeleteLeftZero(key);

            if (key == "")
            {
                return;
            }

            MatchNow(string.Format("特殊信息='{0}'", EscapeValue(key)), true);

        }

        static void bslslyy()//free  
        {
            if (!_InvoiceRemark.StartsWith("CN:"))
            {
                return;
            }

            // Takes the first piece from Base.Split on "-", removes "CN" and both colon forms, and
            // later strips leading zeros, e.g. "CN:0078-xx" gives "78".
            string key = Galaxy.Client.Smart.Base.Split(_InvoiceRemark, "-")[0].Trim().Replace("CN", "").Replace("：", "").Replace(":", "").Trim();

            if (key == "")
            {
                return;
            }

            key = DeleteLeftZero(key);
            MatchNow(string.Format("特殊信息='{0}'", EscapeValue(key)), true);
        }

        static void YYGJMY()//free  逸盈国际美元账户
        {
            // Remarks shorter than two characters are ignored. Otherwise the first space-separated
            // token is the key.
            if (_InvoiceRemark.Length < 2)
            {
                return;
            }
            string key = _InvoiceRemark.Split(' ')[0].Trim();
            if (key == "")
            {
                return;
            }
            MatchNow(string.Format("特殊信息='{0}'", EscapeValue(key)), false);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted Select literal: "O'Neil"
        /// becomes "O''Neil", which the filter reads back as one quote. Null is returned as is.
        /// </summary>
        internal static string EscapeValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// With top1 true only the first row returned by Select is imported; otherwise every
        /// matching row is.
        /// </summary>
        static void MatchNow(string strFilter, bool top1)
        {
            // Filters are built by string formatting; the buyer name and remark keys have their
            // single quotes doubled by EscapeValue before they reach here.
            DataRow[] rows = _dtAllRecs.Select(strFilter);
            // Select returns an empty array when nothing matches, and that case leaves the result
            // untouched.
            if (rows == null || rows.Length == 0)
            {
                return;
            }
            if (top1)
            {
                _dtMatechedRecs.ImportRow(rows[0]);
            }
            else
            {
                for (int i = 0; i < rows.Length; i++)
                {
                    _dtMatechedRecs.ImportRow(rows[i]);
                }
            }
        }
        /// <summary>
        /// Adds a string column to the result if it is missing, then writes the same value into
        /// every row already in the result.
        /// </summary>
        static void AppendColumn(string colName, string colValue)
        {
            if (!_dtMatechedRecs.Columns.Contains(colName))
            {
                _dtMatechedRecs.Columns.Add(colName, Type.GetType("System.String"));
            }
            foreach (DataRow row in _dtMatechedRecs.Rows)
            {
                row[colName] = colValue;
            }
        }


    }
}
