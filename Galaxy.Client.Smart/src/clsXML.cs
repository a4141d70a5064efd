/*
 * Helpers that shuttle data between the UI, SQL Server and Excel. clsXML builds an XML string in
 * memory: Start must be called first, then ElementStart/ElementFinish pairs wrapping
 * WriteElementString calls, then Finish, after which GetXml returns the text. zzzSQL keeps one
 * lazily opened SqlConnection, reused by its query, scalar and stored-procedure calls, which take
 * the XML as their @xmlData parameter. clsXLS2 loads a workbook once and reads cells or row ranges
 * by 1-based indices. Most failures are shown through Base.ShowInfo rather than rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;


namespace Galaxy.Client.Smart
{
    public class clsXML
    {
        
        //sql server Xml 格式转换

        private string strXml = "";

        /// <summary>
        /// The writer pair exists only between Start and Finish; any write call made before Start
        /// dereferences a null writer.
        /// </summary>
        StringWriter sw;
        System.Xml.XmlTextWriter writer;


        public void Start()
        {
            sw = new StringWriter();
            // Because the target is a StringWriter, the XML declaration reports the string's
            // UTF-16 encoding.
            writer = new System.Xml.XmlTextWriter(sw);
            writer.WriteStartDocument();
            // Every document is wrapped in a single root element, which Finish closes.
            writer.WriteStartElement("root");
        }

        public void ElementStart(string SubRoot)
        {
            writer.WriteStartElement(SubRoot);     
        }

        /// <summary>
        /// The value is trimmed, and an empty or whitespace-only value writes no node at all. A
        /// null value throws at Trim.
        /// </summary>
        public void WriteElementString(string strNodeName, string strValue)
        {
            strValue = strValue.Trim();
            if (strValue != "")
            {
                writer.WriteElementString(strNodeName, strValue);
            }
            
 
        }

        /// <summary>
        /// Skips null and DBNull, then chooses how to read the value from the runtime type's short
        /// name. Plain values use ToString, while the listed controls have their Text or Value
        /// read. Any type not listed, including subclasses whose name differs, falls to default and
        /// throws.
        /// </summary>
        public void WriteElementString(string strNodeName, object obj)
        {
            if (obj == null || obj == DBNull.Value)
            {
                return;
            }
            string strValue = "";
            string t;
            t = obj.GetType().Name;
            // GetType().Name gives CLR names such as String, Int32, Int64 and Decimal. A value of
            // type double, DateTime or bool therefore reaches the default branch.
            switch (t)
            {
                case "string":
                case "String":
                case "int":
                case "Int":
                case "int32":
                case "Int32":
                case "int64":
                case "Int64":
                case "decimal":
                case "Decimal":
                    strValue = obj.ToString();
                    break;

                case "UltraTextEditor":
                    UltraTextEditor objUltText = (UltraTextEditor)obj; 
                    strValue = objUltText.Text;
                    break;

                case "TextBox":
                    System.Windows.Forms.TextBox objText = (System.Windows.Forms.TextBox)obj;
                    strValue = objText.Text;
                    break;

                case "UltraDateTimeEditor":
                    UltraDateTimeEditor objUltDateTime = (UltraDateTimeEditor)obj;
                    if (objUltDateTime.Value != null && objUltDateTime.Value != DBNull.Value)
                    {
                        // The date is formatted with ToString, which uses the current culture, so
                        // the text in the XML depends on the machine's settings.
                        strValue = objUltDateTime.Value.ToString() ;
                    }
                    break;

                case "UltraComboEditor":
                    UltraComboEditor objUltCombo = (UltraComboEditor)obj;
                    if (objUltCombo.Text != "")
                    {
                        strValue = objUltCombo.Text;
                    }
                    break;
                case "UltraGridCell" :
                    UltraGridCell objUltDataGridCell = (UltraGridCell)obj;
                    if (objUltDataGridCell.Text != "")
                    {
                        strValue = objUltDataGridCell.Text;
                    }
                    break;
                case "UltraCurrencyEditor":
                    UltraCurrencyEditor objUltCurrency = (UltraCurrencyEditor)obj;
                    strValue = objUltCurrency.Value.ToString();
                    break;
                case "UltraNumericEditor":
                    UltraNumericEditor objUltNum = (UltraNumericEditor)obj;
                    if (objUltNum.Value != null  && objUltNum.Value != DBNull.Value)
                    {
                        strValue = objUltNum.Value.ToString();
                    }
                    break;
                case "DateTimePicker":
                    System.Windows.Forms.DateTimePicker dateTimePicker = (System.Windows.Forms.DateTimePicker)obj;
                    strValue = dateTimePicker.Value.ToString();
                    break;
                default:
                    throw new Exception("未知控件类型");
               
            }
            // After trimming, an empty value is left out instead of written as an empty element.
            strValue = strValue.Trim();
            
            if (strValue != "")
            {
                writer.WriteElementString(strNodeName, strValue);
            }
        }

        public void ElementFinish()
        {
            writer.WriteEndElement();
        }

        /// <summary>
        /// Closes the element opened by Start, ends the document and captures the text before
        /// closing both writers. To build another document, Start must be called again.
        /// </summary>
        public void Finish()
        {
            writer.WriteEndElement();
            writer.WriteEndDocument(); 

            strXml = sw.ToString();

            sw.Close();
            writer.Close();
        }

        public string GetXml()
        {
            return  strXml ;
        }
    
    }


    /// <summary>
    /// Wraps a single SqlConnection. It is created on first use, kept open between calls, and
    /// closed only by ConnClose.
    /// </summary>
    public class zzzSQL
    {
        SqlConnection conn = null;
        string ConnectString = "";

        public zzzSQL(string connectString)
        {
            ConnectString = connectString;

        }

        /// <summary>
        /// Builds a SQL-authentication connection string by inserting the four values as given.
        /// </summary>
        public zzzSQL(string Database,string SQLServer,string UserID,string Password)
        {
            //连接字符串
            ConnectString = string.Format("Initial Catalog={0}; Data Source={1}; User ID={2}; Password={3}", Database, SQLServer, UserID, Password);
        }

        /// <summary>
        /// The connection is opened only if it is Closed, or closed and reopened if it is Broken;
        /// in any other state it is used as it is.
        /// </summary>
        void ConnOpen()
        {

            if (conn == null)
            {
                conn = new SqlConnection(ConnectString);

            }

            switch (conn.State)
            {
                case ConnectionState.Closed:
                    conn.Open();
                    break;
                case  ConnectionState.Broken :
                    conn.Close();
                    conn.Open();
                    break;
            }
        }

        /// <summary>
        /// Any error from Close is swallowed. The connection object is kept, so a later ConnOpen
        /// reopens it.
        /// </summary>
        public void ConnClose()
        {
            if (conn == null) return ;

            try
            {
                conn.Close();
            }
            catch
            {
                
            }
        }


        /// <summary>
        /// Fills a new DataTable from the SQL, writes it to tmp.xml in the current directory,
        /// clears the table with the same name in ds, reads the XML back into it, and deletes the
        /// file. ds must already contain a table named DataTableName. Any exception is only shown
        /// as a message, so the target table may be left cleared.
        /// </summary>
        public void QueryData(ref DataSet ds ,string DataTableName, string sql)
        {
            try
            {
                ConnOpen();
             
                SqlDataAdapter da = new SqlDataAdapter(sql, conn);

                //1.150 情况下用ds.Fill() 方法把datatable 读到dataset ，一样会出错，很奇怪很郁闷！    
                //两个数据库分开连接执行

                string filePath = System.Environment.CurrentDirectory + "\\tmp.xml";
                DataTable dt = new DataTable(DataTableName);

                //先生成DataTable
                da.Fill(dt);
                //清空DataSet中的子数据表
                //再重新读入
                //需要XML

                dt.WriteXml(filePath);
                ds.Tables[DataTableName].Clear();
                ds.Tables[DataTableName].ReadXml(filePath);
                File.Delete(filePath);

            }
            catch (Exception emsg)
            {
                Base.ShowInfo(emsg.Message);
            }
        }

        /// <summary>
        /// Example: Entity "T", Condition "a=1" and Orderby "" give "select * from T  where a=1 ".
        /// An empty Condition or Orderby leaves out that clause.
        /// </summary>
        public void QueryData(ref DataSet ds, string DataTableName, string Entity, string Condition, string Orderby)
        {
            string sql = "";
            sql = string.Format("select * from {0} ", Entity);
            if (Condition != "")
            {
                sql = sql + string.Format(" where {0} ", Condition);
            }
            if (Orderby != "") 
            {
            sql = sql + string.Format(" order by {0} ", Orderby);
            }
            QueryData(ref ds, DataTableName,sql); 
        }

        /// <summary>
        /// Returns a table named "a" filled by the query, or null after showing the error message.
        /// </summary>
        public System.Data.DataTable GetDataTable(string sql)
        {
            try
            {
                ConnOpen();

                SqlDataAdapter da = new SqlDataAdapter(sql, conn);

                DataTable dt = new DataTable("a");

                //先生成DataTable
                da.Fill(dt);
                return dt;
            }
            catch (Exception emsg)
            {
                Base.ShowInfo(emsg.Message);
                return null;
            }
        }

        public void ExecProc(string UserID,string ID, string xmlData, string ProcName, ref string outID)
        {
            if (ID == "") { ID = "0"; }
            ConnOpen();
            
            SqlCommand myCommand = new SqlCommand(ProcName, conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = 600;
            myCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = UserID;
            myCommand.Parameters.Add("@xmlData", SqlDbType.Xml).Value = xmlData ;
            myCommand.Parameters.Add("@ID", SqlDbType.Int).Value = Convert.ToInt32(ID);
            myCommand.Parameters.Add("@outID", SqlDbType.Int).Direction = ParameterDirection.Output;

            myCommand.ExecuteNonQuery();

            if (myCommand.Parameters["@outID"].Value == DBNull.Value)
            {
                outID  = "";
            }
            else
            {
                outID = myCommand.Parameters["@outID"].Value.ToString();
            }

        }

        public void ExecProc(string UserID, string ID, string xmlData, string ProcName)
        {
            string outID = "";
            ExecProc(UserID ,ID,xmlData,ProcName,ref outID);
        }

        /// <summary>
        /// When there are no rows, ExecuteScalar returns null, which maps to an empty string. A
        /// DBNull result also gives an empty string, through DBNull.ToString. Exceptions are not
        /// caught here.
        /// </summary>
        public string GetValueBySelect(string sql)
        {
            ConnOpen();

            SqlCommand sqlCom = new SqlCommand(sql, conn);

            object obj = sqlCom.ExecuteScalar();
            if (obj == null)
            {
                return "";
            }
            else
            {
                return obj.ToString();
            }
        }
    }

    /// <summary>
    /// The workbook is loaded once, in the constructor. LoadOK is true only when loading succeeded;
    /// after a failure the workbook stays null and every read throws.
    /// </summary>
    public class clsXLS2
    {
        //excel 文件读取类
        public bool LoadOK = false;

        Infragistics.Documents.Excel.Workbook workbook;

        public clsXLS2(string FileName)
        {
            try
            {               

                workbook = Infragistics.Documents.Excel.Workbook.Load(FileName) ;

                LoadOK = true;


            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
            }
        }

        public void Quit()
        {
            workbook = null;
        }


        /// <summary>
        /// Indices are 1-based. For example, Row 1, Column 1, Sheet 1 reads
        /// Worksheets[0].Rows[0].Cells[0]. An empty cell gives "", and any other value is trimmed.
        /// </summary>
        public string GetCell(int Row,int Column, int Sheet = 1 )
        {
            object objRst = null;

            objRst = workbook.Worksheets[Sheet - 1].Rows[Row - 1].Cells[Column - 1].Value;

            if (objRst == null)
            {
                return "";
            }

            return objRst.ToString().Trim();
        }

        /// <summary>
        /// Builds string columns named Column{n}; for example, ColumnBegin 2 and ColumnEnd 4 give
        /// Column2, Column3 and Column4. Rows are read from RowBegin onward.
        /// </summary>
        public System.Data.DataTable GetDataTable(int RowBegin, int ColumnBegin, int ColumnEnd , int Sheet = 1 )
        {
            System.Data.DataTable dt = new  System.Data.DataTable();

            try
            {
                
                    //1. 先生成DataTable的列
                    for (int i = ColumnBegin; i <= ColumnEnd; i++)
                    {
                        string column = "";
                        column = "Column" + i.ToString();
                        dt.Columns.Add(column, typeof(string)); 
                    }

                    //2. 生成数据
                    
                    string str = "";
                    System.Data.DataRow dr = null;
                    // Reading stops at the first row whose ColumnBegin cell is empty after
                    // trimming, or at row 65536. A blank key cell in the middle of the data
                    // therefore ends the table early.
                    for (int j = RowBegin; j <= 65536; j++)
                    {
                        
                       
                        str = GetCell(j, ColumnBegin , Sheet);

                        if (str == "") { break; }

                        dr = dt.NewRow();

                        for (int k = ColumnBegin; k <= ColumnEnd; k++)
                        {                       
                           
                            str = GetCell(j, k,Sheet);
                            
                            dr["Column"+k.ToString()] = str;
                        }

                        dt.Rows.Add(dr);

                    }

                return dt;
            }
            catch (Exception ex)
            {
                // Any read error is shown as a message and null is returned instead of a partial
                // table.
                Base.ShowInfo(ex.Message);
                return null;

            }
        }

    }

    public class Permission
    {
    }
}
