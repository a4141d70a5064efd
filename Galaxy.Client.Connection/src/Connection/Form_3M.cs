/*
 * Lists contract XML records with their reader, sender, stamp file and summed item amount, and
 * lets the user view the attached PDFs, attach a stamped contract and send a declaration.
 * QueryData(string) fills the designer DataSet dS from one grouped SQL query, and the grid's cell
 * buttons are routed by column key through ultGrid_ClickCellButton. Sending loads one record's
 * head and item rows into the typed mmm set, writes one gb2312 XML file per 20 items to the temp
 * folder and uploads each one over FTP. Only after every file succeeds is the sender recorded
 * through a stored procedure and in the local row. Each file's attachments are copied from the
 * record's uploaded XML, and lookup codes come from PARAMETER, which falls back to a default.
 */
using Galaxy.Client.Connection.DS;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using System.Text;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Connection {
    public partial class Form_3M : frmQuery {
        /// <summary>
        /// The steps run in this order so that the designer controls exist before the base form,
        /// the grid style and the date helper use them.
        /// </summary>
        public Form_3M() {
            InitializeComponent();
            InitForm();
            InitEvent();
            // Grid style is set before the first load, and the row height is raised to 25 so the
            // button cells in the grid have room.
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, false);
            // The primary key and category tell the frmQuery base which column identifies a row
            // and which remark category this form uses.
            this._strPrimaryKey = "ID";
            this._strRemarkCategory = "3M";
            ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            // _dthelper must be assigned before QueryData() is called, because the override below
            // builds its HAVING clause from it.
            this._dthelper = ultDateHelper.SetDateRange(chkDT, dtFrom, dtTo, 0);
            QueryData();
        }
        /// <summary>
        /// No extra events are wired here; the grid's ClickCellButton handler is attached in
        /// InitializeComponent.
        /// </summary>
        private void InitEvent() {
        }

        /// <summary>
        /// Binds chkDT, dtFrom and dtTo together, and its getSQL output becomes the upload-time
        /// condition of every query.
        /// </summary>
        private Galaxy.Client.Smart.ultDateHelper.DateTimeHelper _dthelper;

        /// <summary>
        /// Writes c as UTF-8 bytes to the named file in the client temp folder. FileMode.Create
        /// replaces any file already there, so clicking the same record again overwrites its
        /// earlier copy.
        /// </summary>
        private void SaveFile(string c, string fn) {
            FileStream m_stream = new FileStream(Galaxy.Client.Environment.EnvironmentManagement.TempPath + "\\" + fn, FileMode.Create);
            byte[] data = Encoding.UTF8.GetBytes(c);
            m_stream.Write(data, 0, data.Length);
            m_stream.Flush();
            m_stream.Close();//关闭文件流
        }
        /// <summary>
        /// 查询
        /// </summary>
        protected override void QueryData(string id) {
            // Clearing first means each query replaces the grid contents instead of adding to
            // them.
            dS.Clear();
            // The SELECT list must stay in the same order as the designer columns of Table1 (ID,
            // 上传内容, 解析人, 解析时间, 上传时间, 盖章合同, 发送人, 发送时间, 业务编号, 金额), because rows are copied by
            // position below. The RIGHT OUTER JOINs keep contract rows that have no head or items,
            // and those rows get a null Amount. The two LEFT JOINs to Users supply the sender and
            // reader names.
            string sql0 = @"SELECT dbo.mmmContractXml.ID, dbo.mmmContractXml.ContractXml, Users_1.us_FullName, dbo.mmmContractXml.ReadTime, 
                         dbo.mmmContractXml.addtime, dbo.mmmContractXml.StampFile, dbo.Users.us_FullName AS senduser, dbo.mmmContractXml.SendTime, 
                         dbo.mmmContractXml.Contract, SUM(dbo.mmmItem.TRADE_TOTAL) AS Amount 
FROM            dbo.mmmItem RIGHT OUTER JOIN
                         dbo.mmmHead ON dbo.mmmItem.HeadID = dbo.mmmHead.HeadID RIGHT OUTER JOIN
                         dbo.mmmContractXml ON dbo.mmmHead.XmlID = dbo.mmmContractXml.ID LEFT OUTER JOIN
                         dbo.Users ON dbo.mmmContractXml.SendUser = dbo.Users.us_GalaxyUserID LEFT OUTER JOIN
                         dbo.Users AS Users_1 ON dbo.mmmContractXml.ReadUser = Users_1.us_GalaxyUserID
GROUP BY dbo.mmmContractXml.ID, dbo.mmmContractXml.ContractXml, Users_1.us_FullName, dbo.mmmContractXml.ReadTime, 
                         dbo.mmmContractXml.addtime, dbo.mmmContractXml.StampFile, dbo.Users.us_FullName, dbo.mmmContractXml.SendTime, 
                         dbo.mmmContractXml.Contract
  ";
            // addtime is one of the GROUP BY columns, so the date-range condition can go in HAVING
            // after the grouping.
            sql0 += string.Format(" HAVING {0}", this._dthelper.getSQL("dbo.mmmContractXml.addtime"));
            

            // When checked, only records with no matched sender name are kept. This works because
            // an unsent record has no Users row to join to.
            if (this.ck_NoSend.CheckState == CheckState.Checked) {
                sql0 += string.Format("  and dbo.Users.us_FullName is null", id);
            }
            // ItemArray is copied value by value in column order. For example, the tenth SELECT
            // column, Amount, lands in the tenth table column, 金额.
            DataTable query = SQL.GetDataTable(sql0);

            foreach (DataRow dr in query.Rows) {
                this.dS.Tables[0].Rows.Add(dr.ItemArray);
            }

        }
        //解析人起单击事件
        private void ultGrid_ClickCellButton(object sender, CellEventArgs e) {
            // The 解析人 button opens Form_Analysis with the record's uploaded XML and its numeric
            // ID. A non-numeric ID text makes int.Parse throw.
            if (e.Cell.Column.Key == "解析人") {
                Galaxy.Client.Connection.Form_Analysis fp = new Galaxy.Client.Connection.Form_Analysis(e.Cell.Row.Cells["上传内容"].Text, int.Parse(e.Cell.Row.Cells["ID"].Text));
                if (fp.DialogResult == DialogResult.OK) {
                    // These assignments change only the bound row in dS; this method writes
                    // nothing to the database for them.
                    e.Cell.Value = Galaxy.Client.Environment.UserManagement.CurrentUser.UserName;
                    e.Cell.Row.Cells["解析时间"].Value = Galaxy.Client.Environment.EnvironmentManagement.ServerDatetime;
                    // An aggregate query without GROUP BY always returns exactly one row, so
                    // Rows[0] below is present even when the record has no items. In that case
                    // Amount is null.
                    string sql0 = @"SELECT SUM(mmmItem.TRADE_TOTAL) AS Amount FROM mmmItem RIGHT OUTER JOIN mmmHead ON 
mmmItem.HeadID = mmmHead.HeadID RIGHT OUTER JOIN mmmContractXml ON mmmHead.XmlID = mmmContractXml.ID 
LEFT OUTER JOIN Users ON mmmContractXml.SendUser = Users.us_GalaxyUserID LEFT OUTER JOIN 
Users AS Users_1 ON mmmContractXml.ReadUser = Users_1.us_GalaxyUserID 
WHERE (dbo.mmmContractXml.ID = " + e.Cell.Row.Cells["ID"].Value.ToString() + ") ";
                    DataRow query = SQL.GetDataTable(sql0).Rows[0];
                    e.Cell.Row.Cells["金额"].Value = query["Amount"].ToString();
                }
            }
            // The 盖章合同 button lets the user pick a file, uploads it, and records its name and the
            // returned file guid against this row's ID.
            if (e.Cell.Column.Key == "盖章合同") {
                OpenFileDialog ofdoc = new OpenFileDialog();
                ofdoc.ShowDialog();
                string filename = ofdoc.FileName;
                string filename2 = ofdoc.SafeFileName;
                string fileguid = "string.Empty";
                // UploadNewFile fills fileguid through ref. The procedure call and the cell update
                // run only when the upload reports success.
                if (FileManagement.UploadNewFile(filename, ref fileguid, true)) {
                    // The DataSet and table names shape the XML that GetXml writes. For ID 57 it
                    // becomes
                    // <root><table><ID>57</ID><StampFile>name.pdf</StampFile><StampGuid>guid</StampGuid></table></root>.
                    DataSet rt = new DataSet("root");
                    DataTable t = new DataTable("table");
                    t.Columns.Add("ID");
                    t.Columns.Add("StampFile");
                    t.Columns.Add("StampGuid");
                    t.Rows.Add(e.Cell.Row.Cells["ID"].Text, filename2, fileguid);
                    rt.Tables.Add(t);
                    string output = string.Empty;
                    SQL.ExecProc2("[dbo].[p_mmm_Contract_Stamp]", "", rt.GetXml(), ref output);
                    Galaxy.Client.Smart.Base.ShowInfo("保存完毕!");
                    e.Cell.Value = filename2;
                }

            }
            // The raw XML is saved as <ID>.xml in the temp folder, for example 57.xml, and then
            // its attached PDFs are extracted and opened.
            if (e.Cell.Column.Key == "上传内容") {
                SaveFile(e.Cell.Value.ToString(), e.Cell.Row.Cells["ID"].Value.ToString().Trim() + ".xml");
                Showfile(e.Cell.Value.ToString().Trim());

            }
            // Sending is allowed only once the 解析人 cell has text, that is, after the record has
            // been analysed.
            if (e.Cell.Column.Key == "发送人") {
                if (e.Cell.Row.Cells["解析人"].Text != string.Empty) {
                    SendEDI();

                } else { MessageBox.Show("未解析！"); }
            }
        }
        //解析文件
        private bool FileBase64_3M(string xml, out string[] fns, out string[] content) {
            // Both arrays are created before the try, so on failure the caller gets arrays that
            // are partly filled or still null-filled.
            fns = new string[3];
            content = new string[3];
            try {
                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, external resources referenced by the XML are not fetched while
                // it is loaded.
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(xml);
                XmlElement root = xmldoc.DocumentElement;
                // Reads three FILE_ITEM nodes in a row, starting at the first one under this path.
                // In each node, the first child holds the file name and the second holds the
                // content. If there are fewer nodes or children, a null or index exception is
                // raised, which the catch turns into a message and false.
                XmlNode tnode = xmldoc.SelectSingleNode("/Message_Data/Message_Body/CUSCIQ_FILE_INFO/FILE_ITEM");
                fns[0] = tnode.ChildNodes[0].InnerText;
                content[0] = tnode.ChildNodes[1].InnerText;
                tnode = tnode.NextSibling;
                fns[1] = tnode.ChildNodes[0].InnerText;
                content[1] = tnode.ChildNodes[1].InnerText;
                tnode = tnode.NextSibling;
                fns[2] = tnode.ChildNodes[0].InnerText;
                content[2] = tnode.ChildNodes[1].InnerText;
                return true;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        //下载PDF
        private void Showfile(string xml) {
            // Extracts the three attachments listed in the uploaded XML into the temp folder and
            // opens them. Any error, including a non-PDF name, ends in a message box, and nothing
            // further is saved or opened.
            try {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(xml);
                XmlElement root = xmldoc.DocumentElement;
                XmlNode tnode = xmldoc.SelectSingleNode("/Message_Data/Message_Body/CUSCIQ_FILE_INFO/FILE_ITEM");
                // TempFile keeps only the file-name part of the name taken from the XML, so the
                // path always points inside the temp folder.
                string tpath1 = TempFile(tnode.ChildNodes[0].InnerText);
                string tfn1 = tnode.ChildNodes[1].InnerText;
                if (string.IsNullOrEmpty(tpath1)) {
                    MessageBox.Show("没有合同发票PDF文件！");
                } else {
                    tnode = tnode.NextSibling;
                    string tpath2 = TempFile(tnode.ChildNodes[0].InnerText);
                    string tfn2 = tnode.ChildNodes[1].InnerText;
                    tnode = tnode.NextSibling;
                    string tpath3 = TempFile(tnode.ChildNodes[0].InnerText);
                    string tfn3 = tnode.ChildNodes[1].InnerText;
                    // Every path is checked before anything is written. If one name is not .pdf in
                    // any letter case, no file is saved or started.
                    foreach (string p in new[] { tpath1, tpath2, tpath3 }) {
                        if (!string.Equals(Path.GetExtension(p), ".pdf", StringComparison.OrdinalIgnoreCase)) {
                            throw new ArgumentException(p);
                        }
                    }
                    // Each temp path is passed to app.SavePDF2Local together with the content text
                    // from the same FILE_ITEM.
                    app.SavePDF2Local(tpath1, tfn1);
                    app.SavePDF2Local(tpath2, tfn2);
                    app.SavePDF2Local(tpath3, tfn3);
                    // Process.Start on a file path opens it with the program the shell associates
                    // with that extension.
                    System.Diagnostics.Process.Start(tpath1);
                    System.Diagnostics.Process.Start(tpath2);
                    System.Diagnostics.Process.Start(tpath3);
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }
        //临时目录下的文件路径（只取文件名部分）
        private string TempFile(string name) {
            // Path.GetFileName removes any directory part, so "a\\..\\c.pdf" becomes "c.pdf". The
            // names "." and "..", which would point at a folder, are rejected with
            // ArgumentException.
            string fn = Path.GetFileName(name);
            if (fn == "." || fn == "..") {
                throw new ArgumentException(name);
            }
            return Galaxy.Client.Environment.EnvironmentManagement.TempPath + "\\" + fn;
        }
        //发送
        private void SendEDI() {
            // The ID comes from the first cell of the grid's active row, not from the clicked cell
            // passed to the click handler.
            UploadDeclarationXml(ultGrid.ActiveRow.Cells[0].Text.ToString());
        }
        private void updateSender(string id) {
            // The stored procedure receives the ID wrapped as <root><ID>57</ID></root>.
            string pm = string.Format("<root><ID>{0}</ID></root>", id);
            string op = string.Empty;
            try {
                SQL.ExecProc2("[dbo].[p_mmm_Contract_Sender]", "", pm, ref op);
                Galaxy.Client.Smart.Base.ShowInfo("保存完毕!");
                // Select returns an empty array when no row has this ID. The [0] then throws, and
                // the catch shows that as an error after the procedure has already run.
                DataRow dr = dS.Tables[0].Select("ID=" + id.ToString())[0];
                dr["发送人"] = Galaxy.Client.Environment.UserManagement.CurrentUser.UserName;
            } catch (Exception ex) {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }
        //生产xml文件
        private void UploadChineseDeclarationXml(string id) {
            // Builds the TableHead form of the declaration, with Chinese-labelled fields, one file
            // per 20 items and one attachment. It is uploaded to the connection.3m.ftp.url
            // setting.
            try {
                string fn1 = string.Empty;

                mmm sDataSet = new mmm();
                // int.Parse turns the id into a number before it goes into the SQL, so non-numeric
                // input throws and lands in the catch.
                string sql_head = "SELECT * FROM mmmHead " + string.Format(" where XmlID={0}", int.Parse(id));//0
                foreach (DataRow dr in SQL.GetDataTable(sql_head).Rows) {
                    sDataSet.Tables[0].Rows.Add(dr.ItemArray);
                }
                // The replace and format give "SELECT a.* FROM mmmItem a inner join (SELECT * FROM
                // mmmHead  where XmlID=57) b on a.HeadID=b.HeadID", which returns only the item
                // rows of this record's heads.
                string sql0 = "SELECT * FROM mmmItem ".Replace("*", "a.*") + string.Format("a inner join ({0}) b on a.{1}=b.{2} ", sql_head, "HeadID", "HeadID");
                foreach (DataRow dr in SQL.GetDataTable(sql0).Rows) {
                    sDataSet.Tables[1].Rows.Add(dr.ItemArray);
                }
                //拆分
                decimal _zu = decimal.Parse(sDataSet.mmmItem.Count.ToString()) / 20m - 0.01m;//表体数量除以20
                _zu++;

                // The whole-number part of _zu is taken from its text, before the decimal point.
                for (int i = 0; i < int.Parse(_zu.ToString().Split('.')[0]); i++) {
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.AppendChild(xmldoc.CreateXmlDeclaration("1.0", "gb2312", null));
                    XmlElement xmlele = xmldoc.CreateElement("TableHead");
                    // Only the first head row is used for every file; with no head row this index
                    // throws.
                    mmm.mmmHeadRow dt = (mmm.mmmHeadRow)(sDataSet.mmmHead.Rows[0]);
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "申报口岸", "2218"));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "年份", dt.I_E_DATE.Year.ToString()));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "标志", "进口"));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "预录入编号", dt.PRE_ENTRY_ID));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "海关编号", ""));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "进口口岸", "外高桥关"));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "备案号", ""));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "合同协议号", dt.BILL_NO));
                    // fn1 is set inside the loop, so the attachment below is named after the
                    // contract number with .pdf added.
                    fn1 = dt.BILL_NO + ".pdf";
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "进口日期", dt.I_E_DATE));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "经营单位", "3122210380"));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "经营单位名称", "示例甲公司"));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "运输方式", "保税区"));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "收货单位", dt.OWNER_CODE));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "收货单位名称", dt.OWNER_NAME));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "申报单位", "3122480009"));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "申报单位名称", "示例乙公司"));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "监管方式", "一般贸易"));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "征免性质", "一般征税"));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "启运国地", "中国"));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "装货港", "中国境内"));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "境内目的地", "上海外高桥保税区"));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "成交方式", PARAMETER("SELECT TRANS_SPEC FROM TRANSAC WHERE (TRANS_MODE = N'" + SqlText(dt.TRANS_MODE) + "')", dt.TRANS_MODE, "")));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "运费Mark", PARAMETER("SELECT  Name FROM FEE_MARK WHERE (Code = N'" + SqlText(dt.FEE_MARK) + "')", dt.FEE_MARK, "")));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "运费Curr", dt.FEE_CURR));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "运费Rate", dt.FEE_RATE.ToString()));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "件数", dt.PACK_NO.ToString()));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "包装种类", dt.WRAP_TYPE));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "毛重", dt.GROSS_WT.ToString()));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "净重", dt.NET_WT.ToString()));
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "备注", dt.NOTE_S));
                    xmldoc.AppendChild(xmlele);
                    //表体

                    XmlElement ele_mmmItem = CreateXmlElement(xmldoc, "TableLists");
                    // The upper bound is min(20 + 20·i, item count). With 45 items, file 0 takes
                    // items 0–19, file 1 takes 20–39 and file 2 takes 40–44.
                    for (int _i = i * 20; _i < (20 + i * 20 < sDataSet.mmmItem.Count ? 20 + i * 20 : sDataSet.mmmItem.Count); _i++) {
                        mmm.mmmItemRow dt2 = (mmm.mmmItemRow)(sDataSet.mmmItem.Rows[_i]);
                        XmlElement cata = CreateXmlElement(xmldoc, "TableList");
                        // The item number is the zero-based index across all items, so the second
                        // file's items start at 20.
                        cata.AppendChild(CreateXmlElement(xmldoc, "项号", _i.ToString()));
                        // A trimmed code longer than 8 characters contributes characters 9–10 as
                        // the extra code, and "00" counts as none. For example "8471300000" gives
                        // "00", which becomes empty, while the first 8 characters go into 商品编号.
                        string fj = dt2.CODE_T.Trim().Length == 8 ? "" : dt2.CODE_T.Trim().Substring(8, 2);
                        if (fj == "00") {
                            fj = "";
                        }
                        cata.AppendChild(CreateXmlElement(xmldoc, "附件编号", fj));
                        cata.AppendChild(CreateXmlElement(xmldoc, "商品编号", dt2.CODE_T.Substring(0,8)));
                        cata.AppendChild(CreateXmlElement(xmldoc, "商品名称", dt2.G_NAME));
                        // The model text is cut to about 254 weighted bytes first, and only then
                        // are slashes replaced with full-width ones.
                        cata.AppendChild(CreateXmlElement(xmldoc, "规格型号", ASCII255(dt2.G_MODEL).Replace("/", "／")));
                        cata.AppendChild(CreateXmlElement(xmldoc, "申报数量", dt2.G_QTY.ToString()));
                        cata.AppendChild(CreateXmlElement(xmldoc, "申报单位", dt2.G_UNIT));
                        cata.AppendChild(CreateXmlElement(xmldoc, "单价", dt2.DECL_PRICE.ToString()));
                        cata.AppendChild(CreateXmlElement(xmldoc, "总价", dt2.TRADE_TOTAL.ToString()));
                        cata.AppendChild(CreateXmlElement(xmldoc, "币制", dt2.TRADE_CURR));
                        cata.AppendChild(CreateXmlElement(xmldoc, "法定数量", dt2.ART_WEI_NET.ToString()));
                        cata.AppendChild(CreateXmlElement(xmldoc, "法定单位", "千克"));
                        cata.AppendChild(CreateXmlElement(xmldoc, "货号", dt2.ART_NO));
                        cata.AppendChild(CreateXmlElement(xmldoc, "用途", "其它"));
                        cata.AppendChild(CreateXmlElement(xmldoc, "原产地", dt2.ORIGIN_COUNTRY));
                        cata.AppendChild(CreateXmlElement(xmldoc, "征免方式", "照章征税"));
                        ele_mmmItem.AppendChild(cata);
                    }
                    xmlele.AppendChild(ele_mmmItem);

                    //附件
                    DataRow[] drZSs = dS.Tables[0].Select("ID=" + id);
                    XmlElement ele_CUS_FILES = CreateXmlElement(xmldoc, "CUS_FILES");
                    XmlElement ele_FILE_ITEM = CreateXmlElement(xmldoc, "FILE_ITEM", "附件内容");
                    string[] fns = new string[3];
                    string[] content = new string[3];
                    // Only the first extracted content goes into the file. If extraction fails,
                    // FILE_ITEM keeps just its text, and FILECOUNT still says 1.
                    if (FileBase64_3M(drZSs[0]["上传内容"].ToString(), out fns, out content)) {
                        ele_FILE_ITEM.AppendChild(CreateXmlElement(xmldoc, "FILE_NAME", fn1));
                        ele_FILE_ITEM.AppendChild(CreateXmlElement(xmldoc, "FILE_CONTENT", content[0]));
                    }
                    ele_CUS_FILES.AppendChild(ele_FILE_ITEM);
                    ele_CUS_FILES.Attributes.Append(CreateXmlAttribute(xmldoc, "FILECOUNT", "1"));
                    xmlele.AppendChild(ele_CUS_FILES);

                    // Appending the root again first detaches it from the document, so the
                    // document still has a single root element.
                    xmldoc.AppendChild(xmlele);
                    ConvertXmlToString(xmldoc);
                    string fullfilename = string.Format("{0}\\{1}.xml", Galaxy.Client.Environment.EnvironmentManagement.TempPath, dt.BILL_NO.TrimEnd() + "-" + i.ToString());
                    // XmlDocument.Save writes the file in the encoding named by its declaration,
                    // here gb2312. The file name is the contract number plus the file index, for
                    // example ABC-0.xml.
                    xmldoc.Save(fullfilename);
                    // The FTP address and login are client settings (connection.3m.ftp.*).
                    if (!UploadFtp(fullfilename, Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.GetValue("connection.3m.ftp.url", "ftp://127.0.0.1:2121/imp/"),
                        Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.GetValue("connection.3m.ftp.user", ""), Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.GetValue("connection.3m.ftp.password", ""))) {
                        throw new Exception("上传到FTP时出错！");
                    }
                }

                // The sender is recorded only after every file has uploaded; an exception in any
                // loop pass skips this call.
                updateSender(id);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }
        //生产xml文件
        private void UploadDeclarationXml(string id) {
            // Builds and uploads the CUSDECI declaration for one record: one file per 20 items,
            // each with the head fields, its own item list, empty container and certificate lists,
            // and three attachments. Loading rows and splitting items work as in
            // UploadChineseDeclarationXml.
            try {
                mmm sDataSet = new mmm();
                string sql_head = "SELECT * FROM mmmHead " + string.Format(" where XmlID={0}", int.Parse(id));//0
                foreach (DataRow dr in SQL.GetDataTable(sql_head).Rows) {
                    // Rows are copied by position, so the columns of the mmm tables must match the
                    // column order of SELECT * on mmmHead and mmmItem.
                    sDataSet.Tables[0].Rows.Add(dr.ItemArray);
                }
                string sql0 = "SELECT * FROM mmmItem ".Replace("*", "a.*") + string.Format("a inner join ({0}) b on a.{1}=b.{2} ", sql_head, "HeadID", "HeadID");
                foreach (DataRow dr in SQL.GetDataTable(sql0).Rows) {
                    sDataSet.Tables[1].Rows.Add(dr.ItemArray);
                }
                //拆分
                decimal _zu = decimal.Parse(sDataSet.mmmItem.Count.ToString()) / 20m - 0.01m;//表体数量除以20
                _zu++;
                for (int i = 0; i < int.Parse(_zu.ToString().Split('.')[0]); i++) {
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.AppendChild(xmldoc.CreateXmlDeclaration("1.0", "gb2312", null));
                    XmlElement xmlele = xmldoc.CreateElement("CUSDECI");
                    xmlele.Attributes.Append(CreateXmlAttribute(xmldoc, "Status", "5"));
                    xmlele.Attributes.Append(CreateXmlAttribute(xmldoc, "DeclDate", ""));
                    xmlele.Attributes.Append(CreateXmlAttribute(xmldoc, "EntryGroup", "Entr"));
                    xmlele.Attributes.Append(CreateXmlAttribute(xmldoc, "Option", "false"));
                    xmlele.Attributes.Append(CreateXmlAttribute(xmldoc, "FormType", "0"));
                    xmlele.Attributes.Append(CreateXmlAttribute(xmldoc, "UserName", ""));
                    xmlele.Attributes.Append(CreateXmlAttribute(xmldoc, "TypeER", ""));
                    // Every file repeats the header of the first head row; only the item list and
                    // the weight totals change between files.
                    mmm.mmmHeadRow dt = (mmm.mmmHeadRow)(sDataSet.mmmHead.Rows[0]);
                    xmlele.AppendChild(CreateXmlElement(xmldoc, "PreEntryID", dt.PRE_ENTRY_ID));
                    XmlElement ele_TableHead = CreateXmlElement(xmldoc, "TableHead");
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "note_s", dt.NOTE_S));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "ex_source", dt.EX_SOURCE));
                    // References to the weight elements are kept so that their text can be
                    // replaced with the per-file item sums after the item loop.
                    XmlElement ele_net_wt = CreateXmlElement(xmldoc, "net_wt", dt.NET_WT);
                    XmlElement ele_gross_wt = CreateXmlElement(xmldoc, "gross_wt", dt.GROSS_WT.ToString());
                    ele_TableHead.AppendChild(ele_gross_wt);
                    ele_TableHead.AppendChild(ele_net_wt);
                    //PARAMETER
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "wrap_type", PARAMETER("SELECT WRAP_CODE FROM WRAP_TYPE WHERE (WRAP_NAME = N'" + SqlText(dt.WRAP_TYPE.Trim()) + "')", dt.WRAP_TYPE, "7")));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "pack_no", dt.PACK_NO.ToString()));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "other_curr"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "other_rate"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "other_mark"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "insur_curr"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "insur_rate"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "insur_mark"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "fee_rate", dt.FEE_RATE.ToString()));
                    //PARAMETER
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "fee_curr", PARAMETER("SELECT CURR_CODE FROM CURR WHERE (CURR_SYMB = N'" + SqlText(dt.FEE_CURR.Trim()) + "')", dt.FEE_CURR, "")));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "fee_mark", dt.FEE_MARK));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "trans_mode", dt.TRANS_MODE));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "appr_no", dt.APPR_NO));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "district_code", "31224"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "distinate_port", "142"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "trade_country", "142"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "lisence_no", dt.LICENSE_NO));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "in_ratio", "0"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "cut_mode", "101"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "trade_mode", "0110"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "bill_no", ""));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "voyage_no", dt.VOYAGE_NO));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "agent_code", dt.AGENT_CODE));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "agent_name", dt.AGENT_NAME));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "AGENT_CODE_SCC", "91310000132248761Q"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "traf_name", dt.TRAF_NAME));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "owner_code", dt.OWNER_CODE));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "owner_name", dt.OWNER_NAME));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "OWNER_CODE_SCC"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "traf_mode", "7"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "trade_co", dt.TRADE_CO));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "trade_name", dt.TRADE_NAME));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "TRADE_CO_SCC"));
						//special
					try {
                        // If reading a date from the typed row throws, for example because the
                        // value is null, an empty element is written so the file is still
                        // produced.
                        ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "d_date", dt.D_DATE));
                    } catch { ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "d_date", "")); }
                    try {
                        ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "i_e_date", dt.I_E_DATE));
                    } catch { ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "i_e_date", "")); }
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "contr_no", dt.BILL_NO));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "manual_no", dt.MANUAL_NO));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "i_e_port", "2218"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "customs_id"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "pre_entry_id", dt.PRE_ENTRY_ID));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "ie_flag", "I"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "pay_way", dt.PAY_WAY));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "PrdtID"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "StoreNo"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "RaManualNo"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "RaDeclNo"));
                    ele_TableHead.AppendChild(CreateXmlElement(xmldoc, "TRADE_AREA_CODE", "142"));
                    xmlele.AppendChild(ele_TableHead);
                    xmldoc.AppendChild(xmlele);
                    XmlElement ele_mmmItem = CreateXmlElement(xmldoc, "TableLists");
                    // The net and gross totals start at zero for each file, so each file carries
                    // the weight of its own items only.
                    decimal jz = 0m;
                    decimal mz = 0m;
                    for (int _i = i * 20; _i < (20 + i * 20 < sDataSet.mmmItem.Count ? 20 + i * 20 : sDataSet.mmmItem.Count); _i++) {
                        //cata
                        mmm.mmmItemRow dt2 = (mmm.mmmItemRow)(sDataSet.mmmItem.Rows[_i]);
                        XmlElement cata = CreateXmlElement(xmldoc, "TableList");
                        cata.AppendChild(CreateXmlElement(xmldoc, "g_no", _i.ToString()));
                        string fj = dt2.CODE_T.Trim().Length == 8 ? "" : dt2.CODE_T.Trim().Substring(8, 2);
                        if (fj == "00") {
                            fj = "";
                        }
                        cata.AppendChild(CreateXmlElement(xmldoc, "code_s", fj));
                        cata.AppendChild(CreateXmlElement(xmldoc, "code_t", dt2.CODE_T.Substring(0, 8)));
                        cata.AppendChild(CreateXmlElement(xmldoc, "g_name", dt2.G_NAME));
                        // Slashes become " ／" before the cut to 254 weighted bytes, so the wider
                        // replacement counts toward the limit.
                        cata.AppendChild(CreateXmlElement(xmldoc, "g_model", ASCII255(dt2.G_MODEL.Replace("/", " ／"))));
                        cata.AppendChild(CreateXmlElement(xmldoc, "ver_no"));
                        cata.AppendChild(CreateXmlElement(xmldoc, "prdt_no", dt2.ART_NO));
                        // Names of country, unit and currency are turned into codes through lookup
                        // tables. A blank name or a name with no match gives an empty element.
                        cata.AppendChild(CreateXmlElement(xmldoc, "origin_country1", PARAMETER("SELECT COUNTRY_CO FROM COUNTRY WHERE (COUNTRY_NA = N'" + SqlText(dt2.ORIGIN_COUNTRY.Trim()) + "')", dt2.ORIGIN_COUNTRY, "")));
                        cata.AppendChild(CreateXmlElement(xmldoc, "contr_item"));
                        cata.AppendChild(CreateXmlElement(xmldoc, "qty_1", dt2.G_QTY.ToString()));
                        cata.AppendChild(CreateXmlElement(xmldoc, "g_unit", PARAMETER("SELECT UNIT_CODE FROM UNIT WHERE (UNIT_NAME = N'" + SqlText(dt2.G_UNIT.Trim()) + "')", dt2.G_UNIT, "")));
                        cata.AppendChild(CreateXmlElement(xmldoc, "qty_conv", dt2.ART_WEI_NET.ToString()));
                        cata.AppendChild(CreateXmlElement(xmldoc, "qty_2"));
                        cata.AppendChild(CreateXmlElement(xmldoc, "unit_2"));
                        cata.AppendChild(CreateXmlElement(xmldoc, "trade_curr", PARAMETER("SELECT CURR_CODE FROM CURR WHERE (CURR_SYMB = N'" + SqlText(dt2.TRADE_CURR.Trim()) + "')", dt2.TRADE_CURR, "")));
                        cata.AppendChild(CreateXmlElement(xmldoc, "decl_price", dt2.DECL_PRICE.ToString()));
                        cata.AppendChild(CreateXmlElement(xmldoc, "trade_total", dt2.TRADE_TOTAL.ToString()));
                        cata.AppendChild(CreateXmlElement(xmldoc, "duty_mode", "1"));
                        cata.AppendChild(CreateXmlElement(xmldoc, "use_to"));
                        cata.AppendChild(CreateXmlElement(xmldoc, "unit_1", "035"));
                        cata.AppendChild(CreateXmlElement(xmldoc, "work_usd", "11"));
                        cata.AppendChild(CreateXmlElement(xmldoc, "ORIGIN_COUNTRY", "142"));
                        ele_mmmItem.AppendChild(cata);
                        // For example, items with net weights 1.5 and 2.25 leave jz at 3.75, which
                        // later replaces the net_wt text.
                        jz += dt2.ART_WEI_NET;
                        mz += dt2.ART_WEI_GRO;
                    }
                    // ListCount is the number of TableList children actually written, either 20 or
                    // the remainder in the last file.
                    ele_mmmItem.Attributes.Append(CreateXmlAttribute(xmldoc, "ListCount", ele_mmmItem.ChildNodes.Count.ToString()));
                    xmlele.AppendChild(ele_mmmItem);
                    //结束 
                    //集装箱
                    XmlElement ele_ContainerLists = CreateXmlElement(xmldoc, "ContainerLists");
                    XmlElement ele_ContainerList = CreateXmlElement(xmldoc, "ContainerList");
                    ele_ContainerList.AppendChild(CreateXmlElement(xmldoc, "order_no"));
                    ele_ContainerList.AppendChild(CreateXmlElement(xmldoc, "container_no"));
                    ele_ContainerList.AppendChild(CreateXmlElement(xmldoc, "container_model"));
                    ele_ContainerList.AppendChild(CreateXmlElement(xmldoc, "container_wt"));
                    ele_ContainerLists.AppendChild(ele_ContainerList);
                    // A single empty ContainerList is written, and its count attribute is set to
                    // 0.
                    ele_ContainerLists.Attributes.Append(CreateXmlAttribute(xmldoc, "ContainerCount", "0"));
                    xmlele.AppendChild(ele_ContainerLists);
                    //检验检疫特殊关系确认标志
                    XmlElement ele_CertMarkLists = CreateXmlElement(xmldoc, "CertMarkLists");
                    XmlElement ele_CertMarkList = CreateXmlElement(xmldoc, "CertMarkList");
                    ele_CertMarkList.AppendChild(CreateXmlElement(xmldoc, "order_no"));
                    ele_CertMarkList.AppendChild(CreateXmlElement(xmldoc, "docu_code"));
                    ele_CertMarkList.AppendChild(CreateXmlElement(xmldoc, "cert_code"));
                    ele_CertMarkLists.AppendChild(ele_CertMarkList);
                    ele_CertMarkLists.Attributes.Append(CreateXmlAttribute(xmldoc, "CertMarkCount", "0"));
                    xmlele.AppendChild(ele_CertMarkLists);
                    //结束
                    //附件
                    XmlElement ele_CUS_FILES = CreateXmlElement(xmldoc, "CUS_FILES", "附件内容");
                    string[] fns = new string[3];
                    string[] content = new string[3];
                    // The attachments come from the uploaded XML of the row in dS with this ID.
                    // Each file name gets the trimmed contract number as a prefix, for example
                    // ABC-invoice.pdf.
                    if (FileBase64_3M(this.dS.Tables[0].Select("ID=" + id)[0]["上传内容"].ToString(), out fns, out content)) {
                        for (int k = 0; k < 3; k++) {
                            XmlElement ele_FILE_ITEM = CreateXmlElement(xmldoc, "FILE_ITEM");
                            ele_FILE_ITEM.AppendChild(CreateXmlElement(xmldoc, "FILE_NAME", dt.BILL_NO.Trim() + "-" + fns[k]));
                            ele_FILE_ITEM.AppendChild(CreateXmlElement(xmldoc, "FILE_CONTENT", content[k]));
                            ele_CUS_FILES.AppendChild(ele_FILE_ITEM);
                        }

                    } else {
                        // On extraction failure the method returns without recording the sender.
                        // Files from earlier passes of the loop have already been uploaded by
                        // then.
                        return;
                    }
                    ele_CUS_FILES.Attributes.Append(CreateXmlAttribute(xmldoc, "FILECOUNT", "3"));
                    xmlele.AppendChild(ele_CUS_FILES);

                    // The header weights are overwritten here with this file's item sums, whatever
                    // the head row held.
                    ele_gross_wt.InnerText = mz.ToString();
                    ele_net_wt.InnerText = jz.ToString();

                    xmldoc.AppendChild(xmlele);
                    ConvertXmlToString(xmldoc).Replace("<?xml version=\"1.0\"?>", "<?xml version=\"1.0\" encoding=\"gb2312\"?>");
                    string fullfilename = string.Format("{0}\\{1}.xml", Galaxy.Client.Environment.EnvironmentManagement.TempPath, dt.BILL_NO.TrimEnd() + "-" + i.ToString());
                    xmldoc.Save(fullfilename);
                    // This upload uses the connection.3m.ftp.url2 setting, with the same user and
                    // password settings. A false result is turned into an exception so the catch
                    // shows it.
                    if (!UploadFtp(fullfilename, Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.GetValue("connection.3m.ftp.url2", "ftp://127.0.0.1:2121/imp/"),
                        Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.GetValue("connection.3m.ftp.user", ""), Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.GetValue("connection.3m.ftp.password", ""))) {
                        throw new Exception("上传到FTP时出错！");
                    }
                }
                updateSender(id);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Serialises the document with indentation into memory and reads it back as UTF-8 text.
        /// Position is reset because Save leaves the stream at its end; without the reset,
        /// ReadToEnd would return an empty string.
        /// </summary>
        public string ConvertXmlToString(System.Xml.XmlDocument xmlDoc) {
            MemoryStream stream = new MemoryStream();
            System.Xml.XmlTextWriter writer = new XmlTextWriter(stream, null);

            writer.Formatting = System.Xml.Formatting.Indented;

            xmlDoc.Save(writer);
            StreamReader sr = new StreamReader(stream, System.Text.Encoding.UTF8);
            stream.Position = 0;
            string xmlString = sr.ReadToEnd();

            sr.Close();
            stream.Close();

            return xmlString;
        }
        /// <summary>
        /// Writes the date in the current culture's short date format. The element is returned
        /// whether or not formatting succeeds.
        /// </summary>
        private XmlElement CreateXmlElement(XmlDocument xd, string Element, DateTime value) {
            XmlElement root = xd.CreateElement(Element);//ElementName
            try {
                root.InnerText = value.ToShortDateString();
                return root;
            } catch {
                return root;
            }

        }
        /// <summary>
        /// The element name and the value are trimmed. A null, empty or whitespace value leaves the
        /// element empty, for example &lt;customs_id /&gt;.
        /// </summary>
        private XmlElement CreateXmlElement(XmlDocument xd, string Element, string value = null) {
            XmlElement root = xd.CreateElement(Element.Trim());//ElementName
            if (!string.IsNullOrEmpty(value) && !string.IsNullOrWhiteSpace(value)) {
                root.InnerText = value.Trim();
            }
            return root;
        }
        /// <summary>
        /// The value is trimmed, so a null value throws here.
        /// </summary>
        private XmlAttribute CreateXmlAttribute(XmlDocument xd, string Attribute, string value) {
            XmlAttribute root = xd.CreateAttribute(Attribute.Trim());
            root.Value = value.Trim();
            return root;
        }
        //转义SQL字符串中的单引号
        private string SqlText(string s) {
            // Doubles each single quote so the text can sit inside an N'...' literal, for example
            // O'Neil becomes O''Neil. Null stays null.
            return s == null ? null : s.Replace("'", "''");
        }
        //返回对应的值或者一个默认值
        private string PARAMETER(string sql, string queryKey, string defult) {
            sql = sql.Replace("FROM ","FROM baoguan.");
            if (string.IsNullOrWhiteSpace(queryKey) || string.IsNullOrEmpty(queryKey)) {
                return defult;
            } else {
                DataTable psource = SQL.GetDataTable(sql);

                if (psource.Rows.Count == 0) {
                    return defult;
                } else {
                    return psource.Rows[0][0].ToString();
                }
            }
        }
        //解析文件
        private bool FileBase64_xd(string id, out string fn, out string content) {
            // Both outputs are set up front and again in the catch, so callers always get strings
            // and never null.
            fn = string.Empty;
            content = string.Empty;
            try {
                // Exactly one row must match the ID; zero rows, or more than one, count as "not
                // uploaded yet".
                string sql_4 = @"SELECT StampFile, StampGuid FROM mmmContractXml WHERE (ID = " + int.Parse(id) + ")";
                DataTable t4 = Galaxy.Client.Smart.SQL.GetDataTable(sql_4);
                if (t4.Rows.Count == 1) {
                    fn = t4.Rows[0][0].ToString();
                    // The file is downloaded under its stored name into the temp folder, then read
                    // whole and returned as Base64 text.
                    FileManagement.DownloadFile(TempFile(t4.Rows[0][0].ToString()), t4.Rows[0][1].ToString(), true);
                    FileStream stream = new FileStream(TempFile(t4.Rows[0][0].ToString()), FileMode.Open, FileAccess.Read);
                    byte[] img = new byte[stream.Length];
                    stream.Read(img, 0, (int)stream.Length);
                    stream.Close();
                    content = Convert.ToBase64String(img, 0, img.Length);
                    fn = t4.Rows[0][0].ToString();
                    return true;
                } else {
                    MessageBox.Show("盖章合同还未上传！");
                    return false;
                }
            } catch (Exception ex) {
                fn = string.Empty;
                content = string.Empty;
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        //按字节长度截取
        private string ASCII255(string s) {
            // Counts characters below 128 as one byte and all others as two, and stops after the
            // character that takes the total past 253. So 300 ASCII characters keep 254 of them,
            // and an all-wide string keeps 127 characters, or 254 bytes. The result is at most 255
            // weighted bytes.
            int H = 0;
            string result = string.Empty;
            {
                foreach (char C in s.ToArray()) {
                    if (C < 128) {
                        H = H + 1;
                    } else {
                        H = H + 2;
                    }
                    // Each character is appended before the check, so the character that crosses
                    // the limit is still kept.
                    result = result + C.ToString();
                    if (H > 253) {
                        break;
                    }
                }
                
            }
            return result;
        }
        //上传到FTP
        private bool UploadFtp(string fullfilename, string ftpServer, string ftpUserID, string ftpPassword)
        {
            FileInfo fileInf = new FileInfo(fullfilename);
            // The server setting and the file name are joined with a slash, for example
            // <server>/ABC-0.xml. A malformed result makes new Uri throw outside the try, so the
            // caller's catch handles it.
            string uri = ftpServer + "/" + fileInf.Name;
            FtpWebRequest reqFTP;
            reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(uri));

            try
            {
                reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                // Binary mode sends the bytes unchanged, and no keep-alive means the connection is
                // closed after this one transfer.
                reqFTP.KeepAlive = false;
                reqFTP.Method = WebRequestMethods.Ftp.UploadFile;
                reqFTP.UseBinary = true;
                reqFTP.ContentLength = fileInf.Length;
                int buffLength = 2048;
                byte[] buff = new byte[buffLength];
                int contentLen;
                // FileShare.ReadWrite lets other processes keep the file open while it is being
                // read for upload.
                FileStream fs = fileInf.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                Stream strm = reqFTP.GetRequestStream();
                // The file is copied in 2048-byte blocks until Read returns 0, which marks the end
                // of the file.
                contentLen = fs.Read(buff, 0, buffLength);
                while (contentLen != 0)
                {
                    strm.Write(buff, 0, contentLen);
                    contentLen = fs.Read(buff, 0, buffLength);
                }
                // Closing the request stream finishes sending the upload; the server response is
                // not read.
                strm.Close();
                fs.Close();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure aborts the request, shows the message and returns false, which the
                // caller turns into its own error.
                reqFTP.Abort();
                MessageBox.Show(ex.Message);
                return false;
            }
        }
    }
}
