/*
 * Static helpers for document and screen work. FX_XML turns the Invoice table of a DSFengXian data
 * set into a GB2312 XML string. ContractFoot and BuyerAndSeller pick fixed name and address lines
 * for printed contracts and pack lists. The other methods export a grid to Excel, keep a child
 * grid on the parent's current row, set the main status text, build an empty item-book DataSet and
 * map its column headers to numbers. No method keeps state between calls except FollowRelation,
 * whose closure lives on in the grid event handlers it attaches. Several results depend on
 * ClsNORVANIX.LogonWH or ClsNORVANIX.LogonWHGroup, so they follow whatever those values hold at
 * the time of the call.
 */
using System;
using System.Text;

using Galaxy;
using Galaxy.BaseClient;
using Galaxy.Base;
using Galaxy.Client.Environment;

using System.Data;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;

using Infragistics.Documents.Excel;
using Galaxy.Client.Smart;
using System.Security.Cryptography;
using System.Xml;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Holds only static members and no fields of its own. Every piece of shared state it reads
    /// lives in ClsNORVANIX (LogonWH, LogonWHGroup) or in UserManagement, so results can differ
    /// between logons even when the arguments are the same.
    /// </summary>
    class ClsNORVANIX2
    {        
        //静态方法，得到发货通知文件内容
        public static String FX_XML(DSFengXian DS, String FileName, String BusinessCategoty)
        {
            // Any exception in the body is shown to the user in a message box and turned into
            // String.Empty. Examples are a null DS or FileName, or an Invoice table with no rows,
            // since Rows[0] is read below. Callers must therefore treat an empty result as a
            // failure, not as an empty document.
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                // The writer encodes into the memory stream as GB2312, and the XML declaration
                // written next names that encoding. The reader below must decode with the same
                // encoding, or non-ASCII cell text would come back garbled.
                System.Xml.XmlTextWriter xtw = new System.Xml.XmlTextWriter(ms, System.Text.Encoding.GetEncoding("GB2312"));
                xtw.WriteStartDocument();
                xtw.WriteStartElement("Root");

                // Root gets the file name in upper case, the logged-on user's id, the logon
                // warehouse from ClsNORVANIX, and the business category with surrounding blanks
                // removed. A null BusinessCategoty throws at its Trim and ends in the catch.
                xtw.WriteAttributeString("FileName", FileName.ToUpper());
                xtw.WriteAttributeString("UserID", UserManagement.CurrentUser.UserId);
                xtw.WriteAttributeString("WH", ClsNORVANIX.LogonWH);
                xtw.WriteAttributeString("BC", BusinessCategoty.Trim());

                //客户自己提的仓库代码
                if (DS.Invoice.Rows[0]["BU_CODE_SELL"].ToString().Trim() != "" && DS.Invoice.Rows[0]["BU_CODE_SELL"].ToString().Trim() != null)
                {
                    // BU_CODE_SELL is taken from the first invoice row only and written onto Root
                    // only when it is non-blank. A DBNull cell gives an empty string through
                    // ToString, so the attribute is then left out.
                    xtw.WriteAttributeString("BU_CODE_SELL", DS.Invoice.Rows[0]["BU_CODE_SELL"].ToString().Trim());
                }

                // Nesting is Root, then Detail, then DT, and inside that DT one further DT per
                // invoice row. None of them is closed explicitly, because WriteEndDocument below
                // closes every element still open.
                xtw.WriteStartElement("Detail");
                xtw.WriteStartElement("DT");
                for (int i = 0; i < DS.Invoice.Rows.Count; i++)
                {
                    // Each invoice row becomes one element whose attributes are the table's
                    // columns, in column order, each named by its trimmed column name. Example: a
                    // row with column A holding " x " and column B holding DBNull gives A="x"
                    // B="".
                    xtw.WriteStartElement("DT");
                    for (int j = 0; j < DS.Invoice.Columns.Count; j++)
                    {
                        String S = "";
                        if (DS.Invoice.Rows[i][j].ToString().Trim() != null)
                        {
                            S = DS.Invoice.Rows[i][j].ToString().Trim();
                        }
                        // Values are written as attribute text, so the writer escapes characters
                        // such as & and < found in cell contents.
                        xtw.WriteAttributeString(DS.Invoice.Columns[j].ColumnName.Trim(), S);
                    }
                    xtw.WriteEndElement();
                }

                // WriteEndDocument closes Detail, the outer DT and Root. Flush then pushes any
                // buffered bytes into ms before it is read back.
                xtw.WriteEndDocument();
                xtw.Flush();
                ms.Position = 0;//要关闭了流，所以这里要重置流的位置下，否则要报错  

                // The whole stream, declaration included, is read back into a string. The returned
                // text therefore starts with an XML declaration naming GB2312, even though it is
                // now a .NET string.
                System.IO.StreamReader sr = new System.IO.StreamReader(ms, System.Text.Encoding.GetEncoding("GB2312"));
                String XmlDoc = sr.ReadToEnd();

                sr.Close();
                ms.Close();

                
                return XmlDoc;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return String.Empty;
            }
        }
        /// <summary>
        /// 获取一个日期的第二天前1秒钟
        /// </summary>
        public static DateTime DateEnd(DateTime D)
        {
            // Date drops the time of day, one day is added and one second subtracted, so any
            // moment on a day maps to 23:59:59 of that same day. This suits an inclusive upper
            // bound of a date range. The result has no fractional second, so a value at 23:59:59.5
            // on that day compares greater than it. For the day of DateTime.MaxValue, AddDays
            // throws ArgumentOutOfRangeException.
            return D.Date.AddDays(1).AddSeconds(-1);             
        }
        /// <summary>
        /// Shows in child the rows of the relation under the row current in parent, as a binding to the relation's path
        /// does (the ESW screens' grids): Mono's binding refuses such a path while the parent's list is empty.
        /// </summary>
        public static void FollowRelation(DataGridView parent, DataGridView child, string relation)
        {
            // list is the parent's CurrencyManager that follow is currently subscribed to. shown
            // is the parent row whose child view the child grid now displays. Both live in the
            // closure and persist across every later call of follow.
            CurrencyManager list = null;
            DataRow shown = null;
            // follow is declared before it is assigned so that changed, created on the next line,
            // can call it through the captured variable. By the time any event fires, follow holds
            // the delegate assigned below.
            EventHandler follow = null;
            // changed adapts follow to ListChanged, so additions, deletions and resets of the
            // parent's list run the same check as a move of the current position.
            System.ComponentModel.ListChangedEventHandler changed = delegate { follow(null, EventArgs.Empty); };
            follow = delegate
            {
                // The parent's list (another one when its DataSource changes) and the row current in it.
                CurrencyManager now = parent.DataSource == null || parent.BindingContext == null ? null : (CurrencyManager)parent.BindingContext[parent.DataSource, parent.DataMember];
                // When the manager changes, both handlers move from the old manager to the new
                // one. Events from a replaced DataSource then no longer reach follow, and each
                // manager is subscribed only once from this closure.
                if (now != list)
                {
                    if (list != null) { list.PositionChanged -= follow; list.ListChanged -= changed; }
                    if (now != null) { now.PositionChanged += follow; now.ListChanged += changed; }
                    list = now;
                }
                // The current row is read only when Position lies inside 0..Count-1. An empty list
                // has Position -1, so row becomes null and the child is cleared below. Current is
                // cast with as, so a list whose items are not DataRowView also yields null.
                DataRowView row = list != null && list.Position >= 0 && list.Position < list.Count ? list.Current as DataRowView : null;
                // The child is rebound only when the underlying DataRow differs from the one
                // shown, or when a row exists but the child's DataSource has been cleared.
                // Re-running follow for the same row leaves the child's current view in place.
                if ((row == null ? null : row.Row) != shown || (row != null && child.DataSource == null))
                {
                    shown = row == null ? null : row.Row;
                    // CreateChildView returns a DataView of the rows linked to this row by the
                    // named relation. With no current row, the child grid is emptied by a null
                    // DataSource.
                    child.DataSource = row == null ? null : row.CreateChildView(relation);
                }
            };
            // Nothing runs until the parent raises DataBindingComplete. From then on, follow also
            // reacts to the manager's PositionChanged and ListChanged. The handlers are not
            // detached anywhere here.
            parent.DataBindingComplete += delegate { follow(null, EventArgs.Empty); };
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        public static void OutExcel(UltraGrid Grid)
        {            
            // The result of ShowDialog is not checked. On cancel, a new dialog's FileName stays
            // empty, so the export below is skipped.
            System.Windows.Forms.SaveFileDialog Save = new System.Windows.Forms.SaveFileDialog();
            Save.DefaultExt = "xls";
            Save.Filter = "Excel|*.xls";
            Save.ShowDialog();
            String NS = Save.FileName;

            if (NS != "")
            {
                UltraGridExcelExporter UltraGridExcelExporter = new UltraGridExcelExporter();
                // Export writes the grid's rows to the chosen path as an Excel workbook. When the
                // user types a name without an extension, DefaultExt supplies .xls.
                UltraGridExcelExporter.Export(Grid, NS);
                UltraGridExcelExporter.Dispose();
            }
        }
        public static string proxy(string WH)
        {
            string StrDotted = string.Empty;            
            return StrDotted;
        }
        /// <summary>
        /// Returns one line of a document footer. The line comes from two-entry tables chosen by
        /// warehouse group, business category BC and direction, indexed by a 1-based Row: Row 1
        /// reads index 0 and Row 2 reads index 1. Any other Row throws IndexOutOfRangeException,
        /// which is not caught here. The WH parameter is not read.
        /// </summary>
        public static string ContractFoot(string WH, int WHGroup, string BC, string direction, int Row)
        {
            string Foot = string.Empty;

            // In each table, index 0 holds the Chinese form of the name and index 1 the English
            // form. Several tables leave index 0 empty, so Row 1 yields "" for those combinations.
            string[] l_Three_Received = new string[2]{"恒远(中国)投资有限公司",
                                      "NORVANIX (China) Investment Co., LTD."
                                     };
            string[] l_Six_Received = new string[2]{"",
                                      "NORVANIX Distribution Services (Shanghai) Co., Ltd."
                                     };

            string[] l_Six_Shipped = new string[2]{"恒远分拨（上海）有限公司", 
                                     "NORVANIX Distribution Services (Shanghai) Co., Ltd."};

            string[] l_Six_All = new string[2] {"",
                                     "NORVANIX HANDELS AG"                                     
                                     };

            string[] l_Three_Shipped = new string[2] {"",
                                      "NORVANIX Trading (Hong Kong) Ltd."
                                     };

            string[] l_Six_Shipped_End = new string[2] {"",
                                      "NORVANIX Distribution Services(Shanghai)Co.,Ltd."
                                     };

            string[] l_Three_Shipped_KH = new string[2] {"恒远贸易（中国）有限公司",
                                      "NORVANIX Supply ( China )Co., Ltd. "
                                     };

            string[] l_Three_Item_KH = new string[2] {"", 
                                      "NORVANIX PURCHASING (SHANGHAI) CO., LTD"
                                     };

            string[] l_Three_Item_All_KH = new string[2] {"恒远采购(上海)有限公司",
                                      "NORVANIX PURCHASING (SHANGHAI) CO., LTD "
                                     };

            string[] l_Three_Item_All = new string[2] {"",
                                      "NORVANIX HANDELS AG"
                                     };



            // This block is selected by the logon group in ClsNORVANIX, while the block below is
            // selected by the WHGroup argument. When both hold, the second assignment overwrites
            // Foot. Example: logon group 2, WHGroup 1, BC "进口", direction "buyer", Row 2 returns
            // index 1 of l_Three_Item_All_KH.
            if (ClsNORVANIX.LogonWHGroup == 2)
            {
                // BC and direction are trimmed and lower-cased before comparing, and lower-casing
                // only matters for direction, so "Buyer" matches. Any direction other than "buyer"
                // takes the else branch. A BC outside the three cases leaves Foot unchanged.
                switch (BC.Trim().ToLower())
                {                   
                    case "进口":
                        if (direction.Trim().ToLower() == "buyer")
                        {
                            Foot = l_Six_Shipped[Row - 1];                            
                        }
                        else
                        {
                            Foot = l_Six_All[Row - 1];                            
                        }
                        break;
                    case "内贸":
                        if (direction.Trim().ToLower() == "buyer")
                        {
                            Foot = l_Three_Received[Row - 1];                            
                        }
                        else
                        {
                            Foot = l_Six_Received[Row - 1];                            
                        }
                        break;
                    case "出口":
                        if (direction.Trim().ToLower() == "buyer")
                        {
                            Foot = l_Three_Shipped[Row - 1];                            
                        }
                        else 
                        {
                            Foot = l_Six_Shipped_End[Row - 1];                            
                        }
                        break;
                    default:
                        break;
                }
            }
            // Group 1 handles only the first two categories. For "出口" nothing is assigned here, so
            // Foot keeps what the block above set, or stays empty.
            if (WHGroup == 1)
            {
                switch (BC.Trim().ToLower())
                {
                    case "进口":
                        if (direction.Trim().ToLower() == "buyer")
                        {
                            Foot = l_Three_Item_All_KH[Row - 1];                            
                        }
                        else 
                        {
                            Foot = l_Three_Item_All[Row - 1];                            
                        }
                        break;
                    case "内贸":
                        if (direction.Trim().ToLower() == "buyer")
                        {
                            Foot = l_Three_Shipped_KH[Row - 1];                            
                        }
                        else
                        {
                            Foot = l_Three_Item_KH[Row - 1];                            
                        }
                        break;
                   default:
                        break;
                }
            }
            return Foot;
        }
        public static string PriceCategory(string bc)
        {
            // Trim is applied, so " 出口 " also matches. Every other value, an empty string
            // included, gets the CIF term, and a null bc throws NullReferenceException.
            if (bc.Trim() == "出口")
            {
                return "FOB SHANGHAI";
            }
            else
            {
                return "CIF SHANGHAI";
            }
        }
        public static string WHCode(string WH)
        {
            // The WH argument is ignored; only the logon group counts. Group 1 gives "277", and
            // any other group, 0 included, gives "294".
            if (ClsNORVANIX.LogonWHGroup == 1)
            {
                return "277";
            }

            return "294";
        }
        /// <summary>
        /// Returns one line of a party's name-and-address block for a pack list or contract. The
        /// line is looked up by WHGroup, BillCategort, BC and direction, with Row as a 1-based line
        /// index into the chosen table. Unlike ContractFoot, both branches here test the WHGroup
        /// argument, and every failure inside the try yields an empty string.
        /// </summary>
        public static string BuyerAndSeller(string WH, int WHGroup, string BC, string direction, int Row,string BillCategort)
        {
            // The tables hold four, five or six lines, most padded with trailing empty strings.
            // Asking for Row 5 on a four-line table falls into the catch and also yields "".
            // Non-empty tables ending in _CN start with the Chinese name, then the English name,
            // then the Chinese address, then English address lines.
            string[] L_Convert_Contract = new string[] {"NORVANIX Distribution Services (Shanghai) Co., Ltd.",
                                                        "No. 100 Sample Road, Fengxian District, Shanghai",
                                                        "",
                                                        "",
                                                        ""
                                                       };

            string[] L_Three_Received_Contract = new string[] {"NORVANIX (China) Investment Co., LTD.",
                                                    "Room 300, floor 3rd, No.2000, Demo Road.",
                                                    "Pudong new district, Shanghai",
                                                    "",
                                                    ""
                                                   };

            string[] L_Six_Received_Contract = new string[] {"NORVANIX Distribution Services(Shanghai)Co.,Ltd.",
                                                    "No.100 Sample Road,Fengxian District,Shanghai",
                                                    "Shanghai,P.R China",
                                                    "",
                                                    ""
                                                   };

            string[] L_Three_Received_Contract_CN = new string[] {"恒远(中国)投资有限公司",
                                                    "NORVANIX (China) Investment Co., LTD.",
                                                    "中国上海市浦东新区示范路2000号3楼300室",
                                                    "Room 300, floor 3rd, No.2000, Demo Road.",
                                                    "Pudong new district, Shanghai"
                                                   };

            string[] L_Three_Shipped = new string[] {"NORVANIX Handels AG",
                                         "Samplestrasse 1,",
                                         "CH-0000 Exampleton,",
                                         "Switzerland",
                                         ""
                                        };

            string[] L_Six_Shipped = new string[] {"NORVANIX Distribution Services (Shanghai) Co., Ltd.",
                                         "No. 100 Sample Road, Fengxian District, Shanghai",
                                         "Shanghai  200001",
                                         "P.R. China",
                                         ""
                                        };

            string[] L_Three_Shipped_KH = new string[] {"NORVANIX HANDELS AG",
                                         "Samplestrasse 1, ",
                                         "CH-0000 Exampleton,",
                                         "SWITZERLAND",
                                         "",
                                         ""
                                        };

            string[] L_Three_Shipped_KH_CN = new string[] {"恒远分拨（上海）有限公司",
                                         "NORVANIX Distribution Services (Shanghai) Co., Ltd.",
                                         "上海市奉贤区样本路100号",
                                         "No. 100 Sample Road, Fengxian District, Shanghai",
                                         "P.R China",
                                         ""
                                        };

            string[] L_Six_Item = new string[] {"NORVANIX Distribution Services (Shanghai) Co., Ltd.",
                                         "No. 100 Sample Road, Fengxian District, Shanghai",
                                         "Shanghai  200001",
                                         "P.R. China"                                         
                                        };

            string[] L_Six_Received = new string[] {"NORVANIX Trading (Hong Kong) Ltd.",
                                         "Room 1001-8 Sample Building 100 Example Road",
                                         "WanChai, Hong Kong",
                                         ""
                                        };

            string[] L_Six_Shipped_End = new string[] {"NORVANIX Distribution Services(Shanghai)Co.,Ltd.",
                                         "No.100 Sample Road,Fengxian District,Shanghai",
                                         "Shanghai,P.R China",
                                         "",
                                         ""
                                        };

            string[] L_Three_Shipped_End = new string[] {"NORVANIX Trading (Hong Kong) Ltd.",
                                         "Room 1001-8 Sample Building 100 Example Road",
                                         "WanChai, Hong Kong",
                                         "",
                                         ""
                                        };

            string[] L_Three_Item = new string[] {"NORVANIX Purchasing(Shanghai) Co., Ltd.",
                                         "No.500 Demo Street,Song Jiang District,Shanghai",
                                         "",
                                         "",
                                         ""
                                        };

            string[] L_Six_Item_KH = new string[] {"NORVANIX Supply ( China )Co., Ltd.",
                                        "Room1,F2,No.600,Trial Road,",
                                        "Pudong New District,Shanghai",
                                        "",
                                        ""
                                        };


            string[] L_Three_Item_KH = new string[] {"NORVANIX PURCHASING (SHANGHAI) CO., LTD",
                                         "No.500 Demo Street, Song Jiang District,",
                                         "Shanghai,P.R China",
                                         "",
                                         ""
                                        };

            string[] L_Six_Item_KH_CN = new string[] {"恒远贸易（中国）有限公司",
                                        "NORVANIX Supply ( China )Co., Ltd.",
                                        "上海市浦东新区试验路600号2层1号",
                                        "Room1,F2,No.600,Trial Road,",
                                        "Pudong New District,Shanghai"
                                        };

            string[] L_Three_Item_Pack_KH = new string[] {"NORVANIX Handels AG",
                                         "Samplestrasse 1",
                                         "CH-0000 Exampleton",
                                         "Switzerland",
                                         ""
                                        };

            string[] L_Three_Item_KH_CN = new string[] {"恒远采购（上海）有限公司",
                                         "NORVANIX PURCHASING (SHANGHAI) CO., LTD",
                                         "中国上海市松江区演示路500号",
                                         "No.500 Demo Street, Song Jiang District, Shanghai",
                                         "P.R China"
                                        };

            string[] L_Six_Item_Shipped = new string[] {"NORVANIX Purchasing(Shanghai) Co., Ltd.",
                                         "No.500 Demo Street,Song Jiang Distric",
                                         "Shanghai  200002",
                                         "P.R. China"
                                        };

            string[] L_Three_Item_Shipped = new string[] {"NORVANIX HANDELS AG",
                                         "Samplestrasse 1,",
                                         "CH-0000 Exampleton,",
                                         "SWITZERLAND",
                                         ""
                                        };


            string[] L_Six_Item_Shipped_KH = new string[] {"NORVANIX Purchasing(Shanghai) Co., Ltd.",
                                         "No.500 Demo Street,Song Jiang Distric",
                                         "Shanghai  200002",
                                         "P.R. China",
                                         ""
                                        };

            string[] L_Three_Item_Shipped_KH = new string[] {"NORVANIX trading(Hong Kong) Ltd.",
                                         "Room 1001-8 Sample Building,",
                                         "No.100 Example Road,Wanchai,",
                                         "Hong Kong"
                                        };

            // Both all-empty _CN tables back the group 1 contract case for "出口", so that
            // combination returns "" for every Row from 1 to 4.
            string[] L_Six_Item_Shipped_KH_CN = new string[] {"",
                                         "",
                                         "",
                                         ""
                                        };

            string[] L_Three_Item_Shipped_KH_CN = new string[] {"",
                                         "",
                                         "",
                                         "",
                                        };


            string Address = string.Empty;//返回值，根据不同的参数返回不同的地址
            try{
                // BillCategort is lower-cased and trimmed, so "Pack_List" and "CONTRACT " both
                // match; BC is only trimmed. A null BillCategort, BC or direction throws where it
                // is read, inside the try, and ends as an empty string.
                if (WHGroup == 2)
                {
                    switch (BillCategort.ToLower().Trim())
                    {
                        //箱单中的提货地址
                        case "pack_list":
                            // Within a category, direction "buyer" (any case, trimmed) selects one
                            // table and every other value selects the other. A BC outside the
                            // three cases leaves Address empty.
                            switch (BC.Trim())
                            {
                                case "进口":
                                    //英文
                                    if (direction.ToLower().Trim() == "buyer")
                                    {
                                        Address = L_Six_Shipped[Row - 1];
                                    }
                                    else
                                    {
                                        Address = L_Three_Shipped[Row - 1];
                                    }
                                    break;
                                case "内贸":
                                    //英文
                                    if (direction.ToLower().Trim() == "buyer")
                                    {
                                        Address = L_Three_Received_Contract[Row - 1];
                                    }
                                    else
                                    {
                                        Address = L_Convert_Contract[Row - 1];
                                    }
                                    break;
                                case "出口":

                                    //英文
                                    if (direction.ToLower().Trim() == "buyer")
                                    {
                                        Address = L_Six_Received[Row - 1];
                                    }
                                    else
                                    {
                                        Address = L_Six_Item[Row - 1];
                                    }
                                    break;
                            }
                            break;
                        // For the same BC and direction, the contract branch reads different
                        // tables from pack_list. For "进口" the buyer side is the six-line bilingual
                        // table, so Rows 5 and 6 still return an entry.
                        case "contract":
                            switch (BC.Trim())
                            {
                                case "进口":
                                    if (direction.ToLower().Trim() == "buyer")
                                    {
                                        Address = L_Three_Shipped_KH_CN[Row - 1];
                                    }
                                    else
                                    {
                                        Address = L_Three_Shipped_KH[Row - 1];
                                    }
                                    break;
                                case "内贸":
                                    if (direction.ToLower().Trim() == "buyer")
                                    {
                                        Address = L_Three_Received_Contract_CN[Row - 1];
                                    }
                                    else
                                    {
                                        Address = L_Six_Received_Contract[Row - 1];
                                    }
                                    break;
                                case "出口":

                                    //英文
                                    if (direction.ToLower().Trim() == "buyer")
                                    {
                                        Address = L_Three_Shipped_End[Row - 1];
                                    }
                                    else
                                    {
                                        Address = L_Six_Shipped_End[Row - 1];
                                    }
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                }
                // When WHGroup is 2 this test is false, so at most one of the two blocks runs. Any
                // WHGroup other than 1 or 2 returns an empty string.
                if (WHGroup == 1)
                {
                    switch (BillCategort.ToLower().Trim())
                    {
                        //箱单中的提货地址
                        case "pack_list":
                            switch (BC.Trim())
                            {
                                case "进口":
                                    //英文
                                    if (direction.ToLower().Trim() == "buyer")
                                    {
                                        // Example: WHGroup 1, "pack_list", BC "进口", direction
                                        // "buyer", Row 3 reads index 2 of L_Six_Item_Shipped_KH.
                                        Address = L_Six_Item_Shipped_KH[Row - 1];
                                    }
                                    else
                                    {
                                        Address = L_Three_Item_Pack_KH[Row - 1];
                                    }
                                    break;
                                case "内贸":
                                    //英文
                                    if (direction.ToLower().Trim() == "buyer")
                                    {
                                        Address = L_Six_Item_KH[Row - 1];
                                    }
                                    else
                                    {
                                        Address = L_Three_Item[Row - 1];
                                    }
                                    break;
                                case "出口":

                                    //英文
                                    if (direction.ToLower().Trim() == "buyer")
                                    {
                                        Address = L_Three_Item_Shipped_KH[Row - 1];
                                    }
                                    else
                                    {
                                        Address = L_Six_Item_Shipped[Row - 1];
                                    }
                                    break;
                            }
                            break;
                        case "contract":
                            switch (BC.Trim())
                            {
                                case "进口":
                                    if (direction.ToLower().Trim() == "buyer")
                                    {
                                        Address = L_Three_Item_KH_CN[Row - 1];
                                    }
                                    else
                                    {
                                        Address = L_Three_Item_Shipped[Row - 1];
                                    }
                                    break;
                                case "内贸":
                                    if (direction.ToLower().Trim() == "buyer")
                                    {
                                        Address = L_Six_Item_KH_CN[Row - 1];
                                    }
                                    else
                                    {
                                        Address = L_Three_Item_KH[Row - 1];
                                    }
                                    break;
                                case "出口":

                                    if (direction.ToLower().Trim() == "buyer")
                                    {
                                        Address = L_Three_Item_Shipped_KH_CN[Row - 1];
                                    }
                                    else
                                    {
                                        Address = L_Six_Item_Shipped_KH_CN[Row - 1];
                                    }
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch
            {
                // Failures all land here and give an empty line, indistinguishable from a table
                // entry that is itself empty. Examples are Row 0 (index -1), a Row past the
                // table's end, or a null argument.
                Address = String.Empty;
            }
            return Address;
        }
        public static void SetMainFormStatusText(string Text)
        {
            // An empty Text shows just the logon warehouse; otherwise the warehouse and Text are
            // joined with "|". A null Text is not equal to "", so it takes the second branch and
            // shows the warehouse followed by a bare "|".
            if(Text == "")
            {
                FormManagement.SetMainFormStatusText(ClsNORVANIX.LogonWH);
            }
            else
            {
                FormManagement.SetMainFormStatusText(ClsNORVANIX.LogonWH + "|" + Text);
            }

        }
        public static DataSet KBookItem()
        {
            // Builds an empty schema only: no rows are added. Every column is created by name
            // alone, so each holds strings.
            DataSet DST = new DataSet();
            // The parent table is named BookID. Its 序号 column is the key that rows of the
            // ArticleNo table point to through the relation added below.
            DataTable Prodouct = new DataTable("BookID");
            Prodouct.Columns.Add("序号");
            Prodouct.Columns.Add("海关监管条件");
            Prodouct.Columns.Add("检验检疫条件");
            Prodouct.Columns.Add("商检监管条件");
            Prodouct.Columns.Add("进口和内销禁用型号");
            Prodouct.Columns.Add("商品编码");
            Prodouct.Columns.Add("商品名称");
            Prodouct.Columns.Add("规格型号");
            Prodouct.Columns.Add("KSD规格型号");
            Prodouct.Columns.Add("Full规格型号");

            Prodouct.Columns.Add("原进口报关单号(直接进口)");

            

            Prodouct.Columns.Add("计量单位");
            Prodouct.Columns.Add("币制");
            Prodouct.Columns.Add("帐册");
            Prodouct.Columns.Add("ArticleNo");

            DataTable ProdouctFile = new DataTable("ArticleNo");
            ProdouctFile.Columns.Add("序号");
            ProdouctFile.Columns.Add("ArticleNo");
            ProdouctFile.Columns.Add("帐册");

            DST.Tables.Add(Prodouct);

            DST.Tables.Add(ProdouctFile);

            // Relations.Add with two columns also creates constraints: 序号 must be unique in
            // BookID, and each non-null 序号 in ArticleNo must exist among the parent values. Rows
            // therefore have to be loaded parent first. The relation gets a default name, not one
            // chosen here.
            DST.Relations.Add(Prodouct.Columns["序号"], ProdouctFile.Columns["序号"]);

            return DST;
        }

        /// <summary>
        /// 获取列头所在的序号
        /// </summary>
        public static int ItemExcelCol(string ColName)
        {
            // The name must match a case exactly, so a trailing space gives 0. Columns of
            // KBookItem with no case, such as ArticleNo, 帐册, KSD规格型号 and Full规格型号, also give 0. So
            // does every name when the logon group is neither 1 nor 2.
            int I=0;
            
            // The two groups agree on every name except 计量单位 and 币制, which sit one step further on
            // in group 2 (11 and 12 instead of 10 and 11). In both groups, 商检监管条件 maps to 5 and
            // 进口和内销禁用型号 to 4, the reverse of their order in KBookItem's table.
            if (ClsNORVANIX.LogonWHGroup == 1)
            {
                switch (ColName)
                {
                    case "序号":
                        I = 1;
                        break;
                    case "海关监管条件":
                        I = 2;
                        break;
                    case "检验检疫条件":
                        I = 3;
                        break;  
                    case "商检监管条件":
                        I = 5;
                        break;
                    case "进口和内销禁用型号":
                        I = 4;
                        break;                        
                    case "商品编码":
                        I = 6;
                        break;
                    case "商品名称":
                        I = 7;
                        break;
                    case "规格型号":
                        I = 8;
                        break;                        
                    case "原进口报关单号(直接进口)":
                        I = 9;
                        break;
                    case "计量单位":
                        I = 10;
                        break;
                    case "币制":
                        I = 11;
                        break;                        
                }
            }


            if (ClsNORVANIX.LogonWHGroup == 2)
            {
                switch (ColName)
                {
                    case "序号":
                        I = 1;
                        break;
                    case "海关监管条件":
                        I = 2;
                        break;
                    case "检验检疫条件":
                        I = 3;
                        break;
                    case "商检监管条件":
                        I = 5;
                        break;
                    case "进口和内销禁用型号":
                        I = 4;
                        break;
                    case "商品编码":
                        I = 6;
                        break;
                    case "商品名称":
                        I = 7;
                        break;
                    case "规格型号":
                        I = 8;
                        break;
                    case "原进口报关单号(直接进口)":
                        I = 9;
                        break;
                    case "计量单位":
                        I = 11;
                        break;
                    case "币制":
                        I = 12;
                        break;                                                
                }
            }
            return I;
        }
    }
}
