/*
 * Shared static helpers for the NORVANIX client. They keep the session's login warehouse and its
 * group, run SQL and stored procedures through server commands via RequestManagement, and build
 * the XML strings those commands receive from string arrays. InitLogonWH fills LogonWH from the
 * user's warehouse assignments, opening a chooser form when there are several. CreatXml_NORVANIX
 * later writes that warehouse into each message root, so InitLogonWH has to run first. Other
 * members handle small checks (numbers, dates, column presence, comma lists), grid summary rows,
 * status text and ending an Excel process.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using Galaxy.Client.Environment;
using Galaxy.Base.Common;
using System.Data;
using System.Runtime.InteropServices;
using System.Data.OleDb;
namespace Galaxy.Client.NORVANIX
{
    class ClsNORVANIX
    {
        /// <summary>
        /// Win32 call that returns the thread id of the window's creator and writes the owning
        /// process id into ID; KillEXCEl uses the process id.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowThreadProcessId(IntPtr hwnd, out int ID);

        /// <summary>
        /// 当前登录仓位
        /// </summary>
        private static string _LogonWH = string.Empty;
        /// <summary>
        /// Shared by the whole process. An empty value means no warehouse has been chosen yet,
        /// which is what InitLogonWH tests.
        /// </summary>
        public static string LogonWH
        {
            set { _LogonWH = value; }
            get { return _LogonWH; }
        }
        /// <summary>
        /// 当前登录仓位所属分组
        /// </summary>
        private static int _LogonWHGroup = 0;
        /// <summary>
        /// Stays 0 until InitLogonWH finds exactly one warehouse row and parses its WHGroup.
        /// </summary>
        public static int LogonWHGroup
        {
            set { _LogonWHGroup = value; }
            get { return _LogonWHGroup; }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a single-quoted SQL literal, turning a
        /// null into an empty string. Example: O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeSqlString(string value)
        {
            if (value == null)
                return string.Empty;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Returns true at once when LogonWH is already set. Otherwise it reads the current user's
        /// warehouses, joining t_WH2User.WareHouse to t_Warehouse.BigWH. No rows, which includes a
        /// failed request since ExecuteSql then returns an empty table, gives false.
        /// </summary>
        public static bool InitLogonWH()
        {
            if (LogonWH == string.Empty)
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                string strSql = "SELECT t_WH2User.WareHouse, t_Warehouse.WHGroup FROM t_WH2User INNER JOIN ";
                strSql = strSql + " t_Warehouse ON t_WH2User.WareHouse = t_Warehouse.BigWH";
                strSql = strSql + " WHERE (UserID = '" + EscapeSqlString(Galaxy.Client.Environment.UserManagement.CurrentUser.UserId) + "')";
                dt = ExecuteSql(strSql, true);
                if (dt.Rows.Count == 1)
                {
                    LogonWH = dt.Rows[0][0].ToString().Trim();
                    // WHGroup must be non-blank integer text here, or int.Parse throws.
                    LogonWHGroup = int.Parse(dt.Rows[0][1].ToString().Trim());
                    ClsNORVANIX2.SetMainFormStatusText("");
                    return true;
                }
                else if (dt.Rows.Count > 1)
                {
                    // With several warehouses the user picks one in the chooser. The check below
                    // reads LogonWH again, so the login only succeeds if the choice ends up there;
                    // this path does not set LogonWHGroup.
                    Form_ChoiceWH f = new Form_ChoiceWH();
                    f.ChooseWarehouse();

                    if (LogonWH == string.Empty)
                        return false;

                    ClsNORVANIX2.SetMainFormStatusText("");

                    return true;
                }
                else
                    return false;
            }
            else
                return true;
        }

        /// <summary>
        /// 用二维数组输入要保存到DataSet中的数据，构成XML串
        /// </summary>
        /// <param name="A">要和要修改的二维数组</param>
        /// <returns>返回XML章</returns>
        public static string CreateXMlBYArray(string[,] A)
        {

            // Writes every non-null-named row of A as an attribute on a single Root element,
            // giving <Root Name="value" …/>. The output is encoded as GB2312 in memory and read
            // back with the same encoding. Values are trimmed and single quotes become full-width
            // quotes, and a null value with a non-null name throws.
            MemoryStream mstr = new MemoryStream();
            XmlTextWriter xmlw = new XmlTextWriter(mstr, System.Text.Encoding.GetEncoding("GB2312"));
            xmlw.WriteStartDocument();
            xmlw.WriteStartElement("Root");
            for (int i = 0; i < A.GetLength(0); i++)
            {
                if (A[i, 0] != null)
                {
                    string aa = A[i, 1].Trim().Replace("'", "＇");

                    xmlw.WriteAttributeString(A[i, 0].Trim(), aa);
                }
            }
            xmlw.WriteEndDocument();
            // The writer is flushed before rewinding, so all of its buffered output is in the
            // stream when the reader starts at position 0.
            xmlw.Flush();
            mstr.Position = 0;

            StreamReader STR = new StreamReader(mstr, System.Text.Encoding.GetEncoding("GB2312"));
            string Xmlstr = STR.ReadToEnd();
            STR.Close();
            mstr.Close();
            return Xmlstr;
        }

        /// <summary>
        /// 用二维和三维数组输入要保存到DataSet中的数据，构成XML串
        /// </summary>
        /// <param name="A">主表要字段数组</param>
        /// <param name="B">一对多明细字段数组</param>
        /// <returns>返回XML章</returns>
        public static string CreateXMlBYArray(string[,] A, string[,,] B)
        {

            // Gives Root attributes from every row of A, with no null skipping. Then it writes
            // Detail, a wrapping DT, and one inner DT per first index of B carrying
            // B[i,j,0]=B[i,j,1] attributes. WriteEndDocument closes the open Detail, DT and Root.
            // Example: B of size [2,2,2] gives two inner DT elements with two attributes each.
            MemoryStream mstr = new MemoryStream();
            XmlTextWriter xmlw = new XmlTextWriter(mstr, System.Text.Encoding.GetEncoding("GB2312"));
            xmlw.WriteStartDocument();
            xmlw.WriteStartElement("Root");
            for (int i = 0; i < A.GetLength(0); i++)
            {

                string aa = A[i, 1].Trim().Replace("'", "＇"); ;
                xmlw.WriteAttributeString(A[i, 0].Trim(), aa);
            }
            xmlw.WriteStartElement("Detail");
            xmlw.WriteStartElement("DT");
            for (int i = 0; i < B.GetLength(0); i++)
            {
                xmlw.WriteStartElement("DT");
                for (int j = 0; j < B.GetLength(1); j++)
                {

                    string aa = B[i, j, 1].Trim().Replace("'", "＇"); ;
                    xmlw.WriteAttributeString(B[i, j, 0].Trim(), aa);
                }


                xmlw.WriteEndElement();
            }
            xmlw.WriteEndDocument();
            xmlw.Flush();
            mstr.Position = 0;

            StreamReader STR = new StreamReader(mstr, System.Text.Encoding.GetEncoding("GB2312"));
            string Xmlstr = STR.ReadToEnd();
            STR.Close();
            mstr.Close();
            return Xmlstr;
        }
        #region 判断数据集是否存在某个字段
        /// <summary>
        /// 判断数据集是否存在某个字段
        /// </summary>
        /// <param name="DC">数据集的列集合</param>
        /// <param name="Field">字段名称</param>
        /// <returns>返回Ture或False</returns>
        public static bool FieldIN(System.Data.DataColumnCollection DC, string Field)
        {
            // Both names are trimmed before a case-sensitive comparison; returns false for a
            // collection with no columns.
            foreach (System.Data.DataColumn Dc in DC)
            {
                if (Dc.ColumnName.Trim() == Field.Trim())
                    return true;
            }
            return false;
        }
        #endregion 判断数据集是否存在某个字段

        public static bool IsNumber(string str)
        {
            try
            {
                // The checks are made on the trimmed text. Null, empty, a lone "." and a trailing
                // "." give false, and whitespace-only text throws inside Substring and is caught
                // as false.
                if (str == null || str.Length == 0 || str.Trim() == "."
                     || str.Trim().Substring(str.Trim().Length - 1, 1) == ".")
                {    //先去掉空格再验证
                    return false;
                }
                // The byte loop uses the untrimmed string, so only the bytes for '.' and '0'–'9'
                // pass. Spaces, signs and letters fail, non-ASCII characters are encoded as '?'
                // and fail, and more than one dot is accepted.
                System.Text.ASCIIEncoding data = new System.Text.ASCIIEncoding();
                byte[] Ascii = data.GetBytes(str);
                foreach (byte x in Ascii)
                {
                    if (x != 46)
                    {
                        if (x < 48 || x > 57)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }

        }


        /// <summary>
        /// Returns TruePart when Expression is true, otherwise FalsePart; both strings are
        /// evaluated before the call.
        /// </summary>
        public static string IKEAIIf(bool Expression, string TruePart, string FalsePart)
        {
            if (Expression)
                return TruePart;
            else
                return FalsePart;
        }

        /// <summary>
        /// 读取单根节点的属性
        /// </summary>
        /// <param name="Xml">XMl节点文件</param>
        /// <param name="Attribute">属性名称</param>
        /// <returns></returns>
        public static string ReadXmlAttribute(string Xml, string Attribute)
        {
            try
            {
                // Reads an attribute from a document whose root element is Root, such as
                // CreateXMlBYArray's output, and returns the trimmed value. Bad XML, a different
                // root name or a missing attribute, whose null value throws and is caught, all
                // give an empty string.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(Xml);
                System.Xml.XmlNode xmlNode = xmlDoc.SelectSingleNode("Root");
                if (xmlNode != null)
                    return xmlNode.Attributes[Attribute].Value.Trim();
                else
                    return string.Empty;
            }
            catch (System.Exception ee)
            {
                string message = ee.Message;
                return string.Empty;
            }
        }

        /// <summary>
        /// 判断一个字符串是不是日期型
        /// </summary>
        /// <param name="S">要判断的字符串</param>
        /// <returns>是返回True.相反为False</returns>
        public static bool IsDate(string S)
        {
            try
            {
                // Text of 7 or fewer characters after trimming is rejected before parsing. Longer
                // text is parsed with the current culture, and any parse failure or a null
                // argument gives false.
                if (S.Trim().Length > 7)
                {
                    DateTime D = DateTime.Parse(S);
                    return true;
                }
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sends the SQL text itself as the request body. Returns a copy of the first reply table,
        /// or an empty table on a failed request, a reply with no tables, or any exception.
        /// </summary>
        public static System.Data.DataTable ExecuteSql(string Sql, bool isShowDialog)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                string xml;
                if (RequestManagement.SendRequest(out xml, "chaxun",
                       "Galaxy.Server.NORVANIX.ClassDB.ExecuteSql", Sql, isShowDialog))
                {
                    System.Data.DataSet ds = new System.Data.DataSet();
                    System.IO.StringReader sr = new StringReader(xml);

                    ds.ReadXml(sr);
                    if (ds.Tables.Count > 0)
                        dt = ds.Tables[0].Copy();
                    ds.Dispose();
                }

                return dt;
            }
            catch
            {
                return dt;
            }

        }


        /// <summary>
        /// Returns the server's reply XML unchanged, or an empty string when the request fails. The
        /// schema is passed under the key "1".
        /// </summary>
        public static string ExecuteSqlWithXmlSchema(string Sql, string XmlSchema, string TableName)
        {


            string xml;


            ValueHelper valueHelper = new ValueHelper();

            valueHelper.SetValue("1", XmlSchema);
            valueHelper.SetValue("Sql", Sql);
            valueHelper.SetValue("TableName", TableName);

            if (RequestManagement.SendRequest(out xml, "chaxun",
                   "Galaxy.Server.NORVANIX.ClassDB.ExecuteSqlWithXmlSchema", valueHelper.GetXml(), true))
            {
                return xml;
            }
            else
                return string.Empty;
        }


        /// <summary>
        /// 取得仓位代码表
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataTable SetWHCategory()
        {
            // Lists every BigWH in t_BigWarehouse. There is no try block or table count check
            // here, so the reply must contain at least one table.
            System.Data.DataTable dt = new System.Data.DataTable();
            string sqlStr = string.Empty;
            sqlStr = "SELECT BigWH  FROM t_BigWarehouse";

            string xml;
            if (RequestManagement.SendRequest(out xml, "chaxun",
                   "Galaxy.Server.NORVANIX.ClassDB.ExecuteSql", sqlStr, true))
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                System.IO.StringReader sr = new StringReader(xml);

                ds.ReadXml(sr);
                dt = ds.Tables[0].Copy();
                ds.Dispose();
            }
            return dt;

        }

        /// <summary>
        /// Lists the warehouses assigned to the given user, with the id quoted through
        /// EscapeSqlString.
        /// </summary>
        public static System.Data.DataTable SetWHCategory(string _UserID)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            string sqlStr = "SELECT WareHouse FROM t_WH2User WHERE (UserID = '" + EscapeSqlString(_UserID) + "')";
            string xml;
            if (RequestManagement.SendRequest(out xml, "chaxun",
                   "Galaxy.Server.NORVANIX.ClassDB.ExecuteSql", sqlStr, true))
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                System.IO.StringReader sr = new StringReader(xml);

                ds.ReadXml(sr);
                dt = ds.Tables[0].Copy();
                ds.Dispose();
            }
            return dt;
        }

        #region 执行SP
        /// <summary>
        /// 执行SP
        /// </summary>
        /// <param name="SP_Name">SP名称</param>
        /// <param name="Xml">XML字符串</param>
        /// <returns></returns>
        public static bool ExecuteSP(string SP_Name, string Xml)
        {
            // Reports only success: the reply text is discarded, a failed request returns false,
            // and an exception is logged before returning false.
            try
            {
                ValueHelper valueHelpperNORVANIX = new ValueHelper();
                valueHelpperNORVANIX.SetValue("XML", Xml);
                valueHelpperNORVANIX.SetValue("SPName", SP_Name);
                string result = string.Empty;
                if (!RequestManagement.SendRequest(out result, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", valueHelpperNORVANIX.GetXml(), false))
                {
                    return false;
                }
                return true;
            }
            catch (System.Exception ex)
            {
                LogManagement.WriteError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Works like AK.ExecuteSP without the error report on failure; the reply text, or the
        /// exception message, is handed back in ReturnXml either way.
        /// </summary>
        public static bool ExecuteSP_2008_xml(string SP_Name, string Xml, out string ReturnXml)
        {
            try
            {
                ValueHelper valueHelpperNORVANIX = new ValueHelper();
                valueHelpperNORVANIX.SetValue("XML", Xml);
                valueHelpperNORVANIX.SetValue("SPName", SP_Name);

                string result = string.Empty;

                if (RequestManagement.SendRequest(out result, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP_2008_Xml", valueHelpperNORVANIX.GetXml(), false))
                {
                    ReturnXml = result;
                    return true;
                }
                else
                {

                    ReturnXml = result;
                    return false;

                }

            }
            catch (System.Exception ex)
            {
                LogManagement.WriteError(ex.Message);
                ReturnXml = ex.Message;
                return false;
            }
        }

        public static string MultiCustomBar(string InvID)
        {
            long invoiceId;
            // Only a value that parses as a long is placed in the SQL; anything else returns an
            // empty string without a request.
            if (!long.TryParse(InvID, out invoiceId))
                return string.Empty;

            string strSQL = "SELECT CustomBarCode FROM t_NORVANIX_Invoice_CustomBar " +
                "WHERE (InvoiceID =" + invoiceId.ToString() + ") and (CustomBarCode is not null) ORDER BY BarID ";

            string CBCode = string.Empty;

            System.Data.DataTable dt = ClsNORVANIX.ExecuteSql(strSQL, true);
            // Non-null codes are joined with "/" in BarID order. Example: rows A1 and B2 give
            // "A1/B2", and no rows give an empty string.
            foreach (System.Data.DataRow DR in dt.Rows)
            {
                if (CBCode == string.Empty)
                    CBCode = DR[0].ToString().Trim();
                else
                    CBCode = CBCode + "/" + DR[0].ToString().Trim();
            }
            dt.Dispose();
            return CBCode;
        }
        #endregion 执行SP


        #region 生成并调用XML报文
        /// <summary>
        /// 生成NAVISION的XML报文
        /// </summary>
        /// <param name="B">一个字段</param>
        /// <param name="FN">调用的Function或者Codeunit名称</param>
        /// <returns>如果返回非空值则执行成功。返回空值表示执行失败</returns>
        public static string CreatXml_NORVANIX(string[,] B, string FN, string BusinessCategory)
        {
            // Builds the GB2312 message. Root carries FileName as FN in upper case, the current
            // user, LogonWH, BC and a fixed USD currency. It is followed by Detail, a wrapping DT,
            // and one DT per row of B.
            try
            {
                MemoryStream mstr = new MemoryStream();
                XmlTextWriter xmlw = new XmlTextWriter(mstr, System.Text.Encoding.GetEncoding("GB2312"));
                xmlw.WriteStartDocument();
                xmlw.WriteStartElement("Root");
                xmlw.WriteAttributeString("FileName", FN.ToUpper());
                xmlw.WriteAttributeString("UserID", Galaxy.Client.Environment.UserManagement.CurrentUser.UserId);
                xmlw.WriteAttributeString("WH", LogonWH);
                // 加入业务类型。//20101018增加
                xmlw.WriteAttributeString("BC", BusinessCategory);
                xmlw.WriteAttributeString("Currency", "USD");//2010/07/13加入默认的币种
                xmlw.WriteStartElement("Detail");
                xmlw.WriteStartElement("DT");
                for (int i = 0; i < B.GetLength(0); i++)
                {
                    xmlw.WriteStartElement("DT");
                    // Columns are named A1, A2, … from 1, while the array index is j - 1. Null
                    // cells become empty attributes. Example: the row {"X", null} gives <DT A1="X"
                    // A2="" />.
                    for (int j = 1; j <= B.GetLength(1); j++)
                    {
                        string aa = "";
                        if (B[i, j - 1] != null)
                        {
                            aa = B[i, j - 1].Trim();
                        }
                        xmlw.WriteAttributeString("A" + j.ToString().Trim(), aa);
                    }
                    xmlw.WriteEndElement();
                }
                xmlw.WriteEndDocument();
                xmlw.Flush();
                mstr.Position = 0;

                StreamReader STR = new StreamReader(mstr, System.Text.Encoding.GetEncoding("GB2312"));
                string Xape = STR.ReadToEnd();
                STR.Close();
                mstr.Close();
                return Xape;
            }
            catch (System.Exception mm)
            {
                // Any failure is shown in a message box, and an empty string is returned in place
                // of the message.
                System.Windows.Forms.MessageBox.Show(mm.Message);
                return string.Empty;//返回空值则不执行NAV系统的CODEUNIT
            }
        }
        #endregion 生成并调用XML报文

        /// <summary>
        /// Shows the progress of a long job (the monthly summary's Excel export) in the main window's status bar,
        /// after the login warehouse.
        /// </summary>
        public static void SpeedMsg(string Msg)
        {
            ClsNORVANIX2.SetMainFormStatusText(Msg);
        }

        /// <summary>
        /// Reports through the application's error display, falling back to a plain message box if
        /// that call throws.
        /// </summary>
        public static void MsgBox(string Msg)
        {
            try
            {
                Galaxy.Client.Environment.ApplicationManagement.ReportError(Msg);
            }
            catch
            {
                MessageBox.Show(Msg);
            }
        }

        /// <summary>
        /// Adds a Sum summary, with fixed display at the top, to each band-0 column whose key
        /// appears in SUM_String as ",Key,". SUM_String therefore needs commas at both ends to
        /// match its first and last items. Example: ",Qty,Amount," sums Qty and Amount.
        /// </summary>
        public static void CreateSummaryRow(Infragistics.Win.UltraWinGrid.UltraGrid ultGrid, string SUM_String)
        {
            ultGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.TopFixed;
            Infragistics.Win.UltraWinGrid.UltraGridBand B = ultGrid.DisplayLayout.Bands[0];
            B.SummaryFooterCaption = "合计：";

            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn C in B.Columns)
            {
                if (StringContains(C.Key.Trim(), SUM_String))
                {
                    Infragistics.Win.UltraWinGrid.SummarySettings SM;
                    SM = B.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum,
                                             C, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
                    SM.DisplayFormat = "合计:{0}";
                }
            }
        }

        /// <summary>
        /// Same as CreateSummaryRow except the summaries are fixed at the bottom of the grid.
        /// </summary>
        public static void CreateSummaryRow_BottomFixed(Infragistics.Win.UltraWinGrid.UltraGrid ultGrid, string SUM_String)
        {
            ultGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            Infragistics.Win.UltraWinGrid.UltraGridBand B = ultGrid.DisplayLayout.Bands[0];
            B.SummaryFooterCaption = "合计：";

            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn C in B.Columns)
            {
                if (StringContains(C.Key.Trim(), SUM_String))
                {
                    Infragistics.Win.UltraWinGrid.SummarySettings SM;
                    SM = B.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum,
                                             C, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
                    SM.DisplayFormat = "合计:{0}";
                }
            }
        }

        #region 引用XML SERVER 2000以上版的方法
        /// <summary>
        /// 用二维数组输入要保存到DataSet中的数据，构成XML串//调用SQL SERVER 2000以上的XML方法
        /// </summary>
        /// <param name="A">要和要修改的二维数组</param>
        /// <returns>返回XML章</returns>
        public static string Array2Sql2008Xml(string[,] A)
        {
            // Produces the same XML as AK.Array2Sql2008Xml: a head element with one child per
            // non-null-named row, full-width quotes in values, and CR LF written as character
            // references.
            StringWriter strw = new StringWriter();

            XmlTextWriter xmlw = new XmlTextWriter(strw);
            xmlw.WriteStartDocument();
            xmlw.WriteStartElement("root");
            xmlw.WriteStartElement("head");
            for (int i = 0; i < A.GetLength(0); i++)
            {

                if (A[i, 0] != null)
                {
                    string aa = A[i, 1].Trim().Replace("'", "＇");
                    xmlw.WriteElementString(A[i, 0].Trim(), aa);
                }

            }
            xmlw.WriteEndElement();
            xmlw.WriteEndElement();
            xmlw.WriteEndDocument();

            string str = strw.ToString();
            str = str.Replace("\r\n", "&#x000D;&#x000A;");
            strw.Close();
            xmlw.Close();


            return str;
        }

        /// <summary>
        /// 用二维和三维数组输入要保存到DataSet中的数据，构成XML串//调用SQL SERVER 2000以上的XML方法
        /// </summary>
        /// <param name="A">主表要字段数组</param>
        /// <param name="B">一对多明细字段数组</param>
        /// <returns>返回XML章</returns>
        public static string Array2Sql2008Xml(string[,] A, string[,,] B)
        {

            // Same layout as AK's two-array overload, with one detail element per first index of
            // B; every cell of B must be non-null.
            StringWriter strw = new StringWriter();
            XmlTextWriter xmlw = new XmlTextWriter(strw);

            xmlw.WriteStartDocument();
            xmlw.WriteStartElement("root");
            xmlw.WriteStartElement("head");
            for (int i = 0; i < A.GetLength(0); i++)
            {

                if (A[i, 0] != null)
                {
                    string aa = A[i, 1].Trim().Replace("'", "＇");
                    xmlw.WriteElementString(A[i, 0].Trim(), aa);
                }
            }
            xmlw.WriteEndElement();
            for (int i = 0; i < B.GetLength(0); i++)
            {
                xmlw.WriteStartElement("detail");
                for (int j = 0; j < B.GetLength(1); j++)
                {
                    string aa = B[i, j, 1].Trim().Replace("'", "＇");
                    xmlw.WriteElementString(B[i, j, 0].Trim(), aa);
                }
                xmlw.WriteEndElement();
            }
            xmlw.WriteEndElement();
            xmlw.WriteEndDocument();

            string str = strw.ToString();
            str = str.Replace("\r\n", "&#x000D;&#x000A;");
            strw.Close();
            xmlw.Close();

            return str;
        }
        #endregion 引用XML SERVER 2000以上版的方法

        #region StringContains 模拟sqlserver in 功能(如要判断一个字符串中含的逗号分开的字符串是否子字符串中之一)
        /// <summary>
        /// 模拟sqlserver in 功能(如要判断一个字符串中含的逗号分开的字符串是否子字符串中之一)
        /// </summary>
        /// <param name="SubString">子字符串</param>
        /// <param name="MotherString">被查找的母字符串</param>
        /// <returns>返回ture或false</returns>
        public static bool StringContains(string SubString, string MotherString)
        {
            // Matches only complete comma-delimited items, and the comparison is case-sensitive
            // with spaces kept. Example: "Qty" in ",Qty,Amt," is true, but "Qty" in "Qty,Amt" is
            // false because the first item has no leading comma.
            if (MotherString.Contains("," + SubString + ","))
            {
                return true;
            }
            return false;
        }
        #endregion StringContains 模拟sqlserver in 功能(如要判断一个字符串中含的逗号分开的字符串是否子字符串中之一)

        #region 执行SP_Update执行指定ID或者所有的表-向指定的表追加值或者更新单值
        /// <summary>
        /// 执行SP_Update执行指定ID或者所有的表-向指定的表追加值或者更新单值
        /// </summary>
        /// <param name="A">A表示要追加或者执行的参数，为二维数组. 第一列为需要更新的字典名称，和第二列字典名称下具体值
        ///                 如字符A[0,0]="审核人" A[0,1]="张三"则表示要更新审核人字典为张三的相关行
        /// </param>
        ///<param name="OP">更新类型OP=="Add"表示执行表上执行添加的操作，为空或者其他字符均执行更新单值操作</param>
        ///<param name="ID">需要删除或者更新的表。类似"t_customerdata t_supplierdata"(保留大小写原文,表名与表名中以 空格分开)</param>
        /// <returns>成功返回True，失败返回False</returns>
        public static bool ExecuteSP_Update(string[,] A, string OP, string ID)
        {


            // Sends A as Root-attribute XML to sp_Update along with ID and OP. Returns true only
            // when the request succeeds and the reply text equals "true" ignoring case; any other
            // reply or an exception gives false.
            try
            {
                //Update更新表的XML格式化处理
                string sb = CreateXMlBYArray(A);
                if (sb != string.Empty)
                {
                    ValueHelper valueHelper = new ValueHelper();
                    valueHelper.SetValue("XML", sb);
                    valueHelper.SetValue("SPName", "sp_Update");
                    //参数信息
                    valueHelper.SetValue("ID", ID);
                    valueHelper.SetValue("OP", OP);
                    string result = string.Empty;
                    if (RequestManagement.SendRequest(out result, "chaxun",
                    "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", valueHelper.GetXml(), false))
                    {
                        if (result.ToLower() == "True".ToLower())
                            return true;
                    }
                }


                return false;

            }
            catch
            {
                return false;
            }
        }
        #endregion 执行SP_Update执行指定ID或者所有的表-向指定的表追加值或者更新单值

        /// <summary>
        /// 关闭进程
        /// </summary>
        /// <param name="excel">Excel对象</param>
        public static void KillEXCEl(Microsoft.Office.Interop.Excel.Application excel)
        {
            if (excel != null)
            {
                // Every open workbook is closed without saving while the Excel instance is still
                // reachable; the process is killed only after that.
                foreach (Microsoft.Office.Interop.Excel.Workbook workbook in excel.Workbooks)
                {
                    workbook.Close(false, Type.Missing, Type.Missing);
                }
                // Hwnd is the Excel main window handle as an int. Its owning process id is looked
                // up and that process is ended; a null Excel object does nothing.
                IntPtr t = new IntPtr(excel.Hwnd);//获取Excel进程句柄
                int k = 0;
                GetWindowThreadProcessId(t, out k);
                System.Diagnostics.Process p = System.Diagnostics.Process.GetProcessById(k);
                p.Kill();
            }
        }
    }
}
