/*
 * Builds an accounting-voucher XML file for the application IDs given to the constructor. The
 * dialog takes starting voucher numbers and a save path, then fetches header rows, detail rows and
 * user mappings from a server service into the dsExport dataset. It writes one Voucher element per
 * normal application. Applications paid as cash-into-card share a single combined voucher, whose
 * head and closing credit line are added after all rows are seen. CreateVouchers,
 * CreateVoucherDtls and CreateVoucherDtl pass state through fields as well as parameters, so the
 * cash-into-card flag, company code and counters must be set before details are written.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;

using Galaxy.Base;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Expense
{
    public class frmMakeBokeXML : Form
    {
        /// <summary>
        /// Application IDs passed to the server request exactly as the constructor received them.
        /// </summary>
        private string _strApplyIDs = "";
        /// <summary>
        /// Running voucher numbers: 01 serves vouchers whose bank name starts with the cash prefix,
        /// and 02 serves all others. Each is advanced after a normal voucher is written, and each
        /// is reloaded from the editors when OK passes validation.
        /// </summary>
        private int _VTNumber01 = new int();
        private int _VTNumber02 = new int();
        private int _VTNumber03 = new int();
        /// <summary>
        /// Company code of the header row being processed; CreateVoucherDtl reads it to decide
        /// whether to add fixed item and employee codes, so it must be set before details are
        /// written.
        /// </summary>
        private string _strCompany = "";
        /// <summary>
        /// Set for each detail row in CreateVoucherDtls; after that loop it holds the last detail's
        /// value, which decides whether the closing credit line is added.
        /// </summary>
        private bool _bIsBankPay = false;
        /// <summary>
        /// True while a cash-into-card application is processed; CreateVoucherDtls reads it to pick
        /// the shared numbering and to skip the closing credit line.
        /// </summary>
        private bool _bIsCashInCard = false;
        /// <summary>
        /// Line number inside the shared cash-into-card voucher; as a field it keeps counting
        /// across all such applications, so their lines number 1, 2, 3 and so on within one
        /// voucher.
        /// </summary>
        private int _iCountInCard = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultNumber01;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtXMLPath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private dsExpense dsExport;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultNumber02;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultNumber03;

        /// <summary>
        /// Only stores the IDs and builds the controls; nothing is fetched until OK is clicked.
        /// </summary>
        public frmMakeBokeXML(string strApplyIDs)
        {
            _strApplyIDs = strApplyIDs;
            InitializeComponent();
        }

        /// <summary>
        /// Lets the user pick the target file; the dialog prompts before overwriting, and
        /// cancelling leaves the current path as it was.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            //文件保存路径
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "博科XML 文档 (*.xml)|*.xml";
            sfd.DefaultExt = "xml";
            sfd.AddExtension = true;
            sfd.CheckPathExists = true;
            sfd.OverwritePrompt = true;
            if (sfd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (sfd.FileName != "")
            {
                this.txtXMLPath.Text = sfd.FileName;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validates input, seeds the counters from the editors and runs the export; the form
        /// closes only on success, so after a failure the user can correct input and try again.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The prompt appears when any of the three start numbers is empty.
            if (this.ultNumber01.Value == null || this.ultNumber02.Value == null || this.ultNumber03.Value == null)
            {
                ApplicationManagement.ReportInformation(this, "请输入凭证起始号！");
                return;
            }
            if (txtXMLPath.Text.Trim() == "")
            {
                ApplicationManagement.ReportInformation(this, "请选择文件保存路径！");
                return;
            }
            // Parsed through ToString because the editor Value is an object.
            _VTNumber01 = int.Parse(this.ultNumber01.Value.ToString());
            _VTNumber02 = int.Parse(this.ultNumber02.Value.ToString());
            _VTNumber03 = int.Parse(this.ultNumber03.Value.ToString());
            if (CreateXMlFile())
            {
                ApplicationManagement.ReportInformation(this, "导出成功！");
            }
            else
            {
                return;
            }
            this.Close();
        }

        /// <summary>
        /// Fetches data, builds the document and saves it, returning false on a refused request or
        /// on any exception; the exception is reported here, so the caller only needs the result.
        /// </summary>
        private bool CreateXMlFile()
        {
            string strXML = null;

            try
            {
                //读取凭单数据
                string strServiceName = "Galaxy.Server.Expense.ExportBokeXML.QueryExportDetailData";
                // Clearing first keeps a second OK click from merging the new reply with rows from
                // an earlier attempt.
                dsExport.Clear();
                ValueHelper v = new ValueHelper();
                v.SetValue("ApplyIDs", _strApplyIDs);
                // The dataset schema goes with the request so the reply can be read straight back
                // into dsExport with ReadXml.
                v.SetValue("dsXML", dsExport.GetXmlSchema());
                if (!RequestManagement.SendRequest(ref strXML, "获取导出的信息", strServiceName, v.GetXml(), true))
                {
                    return false;
                }
                // All later methods read only dsExport, so v_Export_Apply, v_Export_ApplyDetail
                // and v_User_Boke must be filled by this reply.
                dsExport.ReadXml(new StringReader(strXML));

                //写入XML
                XmlDocument XML = XmlHelper.CreateDocument("Vouchers", "", "");
                XmlHelper.AppendAttribute(XML.DocumentElement, "TimeStamp", DateTime.Now.ToString());
                CreateVouchers(XML.DocumentElement);

                //保存文件
                if (System.IO.File.Exists(this.txtXMLPath.Text.Trim()))
                {
                    // The user already confirmed overwriting in the save dialog, so the old file
                    // is removed before Save.
                    System.IO.File.Delete(this.txtXMLPath.Text.Trim());
                }
                XML.Save(this.txtXMLPath.Text.Trim());
                return true;
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(this, "生成XML文件时发生错误：" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Walks header rows in dataset order. Each normal application gets its own Voucher, with
        /// details built first and the head inserted after. All cash-into-card rows feed one shared
        /// Voucher, whose head and credit line are written after the loop, once total money and
        /// bill counts are known.
        /// </summary>
        private void CreateVouchers(XmlNode ParentNode)
        {
            XmlNode VoucherNode;
            XmlNode CashVoucherNode = null;
            XmlNode VoucherDtlsForCash = null;
            XmlNode VoucherDtls = null;
            int TotalBillCount = 0;
            int iTotalBillCountInCard = 0;
            dsExpense.v_Export_ApplyRow HeadRow = null;
            // Sum of Money over cash-into-card headers; it becomes the amount of the shared
            // voucher's closing credit line.
            decimal dDetailMoney = 0;

            // Cleared so the first normal row is not treated as cash-into-card.
            _bIsCashInCard = false;

            foreach(dsExpense.v_Export_ApplyRow row in dsExport.v_Export_Apply.Rows)
            {
                _strCompany = row.Company.Trim();   //记下当前帐套

                // The comparison is exact, so a value with extra spaces takes the normal branch.
                if (row.PaymentType == "现金入卡")  //现金入卡则不开单
                {
                    _bIsCashInCard = true;
                    // The last cash-into-card row seen supplies the bank account and the resume
                    // source for the shared voucher.
                    HeadRow = row;
                    dDetailMoney += row.Money;
                    //判断凭单是否生成
                    if (CashVoucherNode == null)
                    {
                        CashVoucherNode = XmlHelper.AppendChildNode(ParentNode, "Voucher", "", "", "");
                    }
                    //判断明细是否生成
                    if (VoucherDtlsForCash == null)
                    {
                        VoucherDtlsForCash = XmlHelper.AppendChildNode(CashVoucherNode, "VoucherDtls", "", "", "");
                    }
                    //创建明细
                    CreateVoucherDtls(VoucherDtlsForCash, row, out TotalBillCount);
                    iTotalBillCountInCard += TotalBillCount;
                }
                else  //开单
                {
                    int iBillCount = 0;
                    // Must be cleared before CreateVoucherDtls, which reads it for numbering and
                    // for the closing credit line.
                    _bIsCashInCard = false;
                    VoucherNode = XmlHelper.AppendChildNode(ParentNode, "Voucher", "", "", "");
                    VoucherDtls = XmlHelper.AppendChildNode(VoucherNode, "VoucherDtls", "", "", "");
                    CreateVoucherDtls(VoucherDtls, row, out iBillCount);
                    // The attachment count is the header's BillCount plus two; for example,
                    // BillCount 4 gives AttpCount 6.
                    iBillCount = iBillCount + 1 + 1;
                    // The head is built before the counter is advanced, so the first voucher of
                    // each kind gets exactly the entered start number.
                    CreateVoucherHead(VoucherNode, row, iBillCount);

                    // Uses the same prefix test as CreateVoucherHead, so the counter advanced here
                    // is the one the head just read.
                    if (row.BankName.StartsWith("现金方式-现金"))
                    {
                        _VTNumber01++;
                    }
                    else
                    {
                        _VTNumber02++;
                    }
                }
            }

            if (CashVoucherNode != null)
            {
                // Attachments for the shared voucher are the summed cash-into-card BillCounts,
                // plus the count of all header rows, plus one; two such headers with BillCount 3
                // and 2 among 2 rows give 5 + 2 + 1 = 8.
                iTotalBillCountInCard += dsExport.v_Export_Apply.Rows.Count + 1;
                // Written after the normal vouchers, so its VTNumber is the counter after they
                // advanced it; with a bank start of 100 and two bank vouchers before it, it gets
                // 102.
                CreateVoucherHead(CashVoucherNode, HeadRow, iTotalBillCountInCard);
                // Takes the first detail row of the last cash-into-card application; if none
                // match, Select returns an empty array and indexing throws, which CreateXMlFile
                // catches and reports.
                string strBokeResume = dsExport.v_Export_ApplyDetail.Select("ApplyID='" + HeadRow.ApplyID.ToString() + "'")[0]["BokeResume"].ToString();
                // Text from one character before the marker onward is cut, so "差旅费 编号12" keeps
                // "差旅费"; a resume whose marker sits at index 0 is kept whole.
                if (strBokeResume.IndexOf("编号") > 0)
                {
                    strBokeResume = strBokeResume.Substring(0, strBokeResume.IndexOf("编号") - 1) + "等。";
                }
                else
                {
                    strBokeResume = strBokeResume + "等。";
                }

                // The row is built but not added to the table; it only carries values into
                // CreateVoucherDtl.
                dsExpense.v_Export_ApplyDetailRow newRow = dsExport.v_Export_ApplyDetail.Newv_Export_ApplyDetailRow();

                newRow.ApplyDate = DateTime.Today;
                newRow.ApplyID = Guid.Empty;
                newRow.BillCount = 0;
                newRow.BokeResume = strBokeResume;
                newRow.CashItemCode = "801";
                newRow.CashItemName = "现金";
                newRow.DepartmentCaption = "";
                newRow.DepartmentCode = "";
                newRow.Money = dDetailMoney;
                newRow.PaymentID = Guid.Empty;
                newRow.PaymentType = "";
                newRow.SubjectCaption = HeadRow.BankName;
                newRow.SubjectCode = HeadRow.BokeCode;
                newRow.UserName = "";

                // The credit line for the summed amount is numbered after all card lines; its out
                // count overwrites iTotalBillCountInCard, which the head has already used.
                CreateVoucherDtl(VoucherDtlsForCash, newRow, "C", ++_iCountInCard, out iTotalBillCountInCard);
            }
        }

        /// <summary>
        /// Builds the VoucherHead with type, number, date, attachment count and operator; the type
        /// and the counter it reads depend only on whether BankName starts with the cash prefix.
        /// </summary>
        private XmlNode CreateVoucherHead(XmlNode VoucherNode, dsExpense.v_Export_ApplyRow HeadRow, int iTotalBillCount)
        {
            // Called after the details exist; inserting at position 0 puts the head ahead of
            // VoucherDtls inside the Voucher.
            XmlNode VoucherHeadNode = XmlHelper.InsertChildNode(VoucherNode, "VoucherHead", "", 0, "", "");
            XmlNode newNode = null;
            string strVoucherType;
            int iVTNumber; //凭证的序号
            string strVTTypeName;

            if (HeadRow.BankName.StartsWith("现金方式-现金"))
            {
                strVoucherType = "01"; //现金传出
                strVTTypeName = " 现金凭证";
                // The counter is read here, not advanced; CreateVouchers advances it after this
                // call returns.
                iVTNumber = _VTNumber01;
            }
            else
            {
                strVoucherType = "02"; //银行传出
                strVTTypeName = " 银行凭证";
                iVTNumber = _VTNumber02;
            }

            //VoucherTypeID
            newNode = XmlHelper.AppendChildNode(VoucherHeadNode, "VoucherTypeID", "", "", "");
            XmlHelper.AppendAttribute(newNode, "Code", strVoucherType);
            XmlHelper.AppendAttribute(newNode, "Name", strVTTypeName);
            XmlHelper.AppendAttribute(newNode, "ForeignName", "");

            //VTNumber
            newNode = XmlHelper.AppendChildNode(VoucherHeadNode, "VTNumber", "", "", "");
            XmlHelper.AppendAttribute(newNode, "Value", iVTNumber);

            //TotalNumber
            newNode = XmlHelper.AppendChildNode(VoucherHeadNode, "TotalNumber", "", "", "");

            //VoucherDate
            newNode = XmlHelper.AppendChildNode(VoucherHeadNode, "VoucherDate", "", "", "");
            // VoucherDate is today's date in the current culture's short format, not the
            // application date.
            XmlHelper.AppendAttribute(newNode, "Value", DateTime.Today.ToShortDateString());

            //AttpCount
            newNode = XmlHelper.AppendChildNode(VoucherHeadNode, "AttpCount", "", "", "");
            XmlHelper.AppendAttribute(newNode, "Value", iTotalBillCount);

            //InpOperatorID
            newNode = XmlHelper.AppendChildNode(VoucherHeadNode, "InpOperatorID", "", "", "");
            // Looked up in v_User_Boke by the current user's ID; an empty code is written when the
            // user has no row.
            XmlHelper.AppendAttribute(newNode, "Code", GetUserBokeOperatorCode());
            XmlHelper.AppendAttribute(newNode, "Name", UserManagement.CurrentUserName);
            XmlHelper.AppendAttribute(newNode, "ForeignName", GetUserBokeOperatorCode());

            //IsrvsVoucher
            newNode = XmlHelper.AppendChildNode(VoucherHeadNode, "IsrvsVoucher", "", "", "");
            XmlHelper.AppendAttribute(newNode, "Value", "N");

            return VoucherHeadNode;
        }

        /// <summary>
        /// Writes a debit line for each detail of one application and a tax debit line when tax is
        /// positive. It adds a credit line for each bank-entrusted detail, or otherwise one closing
        /// credit line. The out value is the header's BillCount, not a sum over details.
        /// </summary>
        private XmlNode CreateVoucherDtls(XmlNode VoucherDtls, dsExpense.v_Export_ApplyRow HeadRow, out int iTotalBillCount)
        {
            int _iCount = 0;
            int iCount;
            // Details are matched on the ApplyID text; an application with no details can still
            // get the closing credit line.
            DataRow[] DT = dsExport.v_Export_ApplyDetail.Select("ApplyID='" + HeadRow.ApplyID.ToString() + "'");
            dsExpense.v_Export_ApplyDetailRow Detailrow;
            dsExpense.v_Export_ApplyDetailRow TaxDetailRow = null;
            string strBokeResume = "";
            iTotalBillCount = HeadRow.BillCount;

            for (int i = 0; i < DT.Length; i++)
            {
                Detailrow = (dsExpense.v_Export_ApplyDetailRow)DT[i];

                //凭证摘要使用首个项目的费用名称，并且如果有多个费用项目的话，使用XX等。
                if (strBokeResume == "")    //第一个费用
                {
                    if (Detailrow.BokeResume.IndexOf("编号") > 0)
                    {
                        strBokeResume = Detailrow.BokeResume.Substring(0, Detailrow.BokeResume.IndexOf("编号") - 1);
                    }
                    else
                    {
                        strBokeResume = Detailrow.BokeResume;
                    }
                    // With several details the first resume gets "等", so three details whose first
                    // is "餐费" yield "餐费等".
                    if (DT.Length > 1)
                    {
                        strBokeResume = strBokeResume + "等";
                    }
                }

                if (Detailrow.PaymentType == "银行托付")    //银行付款时明细要借贷相反
                {
                    _bIsBankPay = true;
                }
                else
                {
                    _bIsBankPay = false;
                }

                //如果税金不为0，借方金额要扣除进项税金额并增加抵扣项目。
                decimal dMoneyCost = Detailrow.Money - Detailrow.Tax;

                // Money is overwritten in the dataset row itself, so later reads see the net
                // amount; Money 1060 with Tax 60 leaves a 1000 debit and a separate 60 tax line.
                Detailrow.Money = dMoneyCost;
                TaxDetailRow = null;
                // Zero or negative tax adds no line, and the net amount stays as the debit.
                if (Detailrow.Tax > 0)
                {
                    // A new row copying the detail but using the tax account; it is not added to
                    // the table.
                    TaxDetailRow = dsExport.v_Export_ApplyDetail.Newv_Export_ApplyDetailRow();
                    TaxDetailRow.ApplyDate = Detailrow.ApplyDate;
                    TaxDetailRow.ApplyID = Detailrow.ApplyID;
                    TaxDetailRow.BillCount = Detailrow.BillCount;
                    TaxDetailRow.BokeResume = Detailrow.BokeResume +"(进项税金)";
                    TaxDetailRow.CashItemCode = Detailrow.CashItemCode;
                    TaxDetailRow.CashItemName = Detailrow.CashItemName;
                    TaxDetailRow.DepartmentCaption = Detailrow.DepartmentCaption;
                    TaxDetailRow.DepartmentCode = Detailrow.DepartmentCode;
                    TaxDetailRow.Money = Detailrow.Tax;
                    TaxDetailRow.PaymentID = Detailrow.PaymentID;
                    TaxDetailRow.PaymentType = Detailrow.PaymentType;
                    TaxDetailRow.SubjectCaption = Detailrow.TaxSubjectCaption;
                    TaxDetailRow.SubjectCode = Detailrow.TaxSubjectCode;
                    TaxDetailRow.UserName = Detailrow.UserName;
                    TaxDetailRow.CustomerCode = Detailrow.CustomerCode;
                    TaxDetailRow.CustomerCaption = Detailrow.CustomerCaption;
                }

                // Cash-into-card lines use the shared field counter; the others use the local
                // counter, which restarts at 1 for every voucher.
                if (_bIsCashInCard)
                {
                    CreateVoucherDtl(VoucherDtls, Detailrow, "D", ++_iCountInCard, out iCount);
                    if (TaxDetailRow != null)
                    {
                        CreateVoucherDtl(VoucherDtls, TaxDetailRow, "D", ++_iCountInCard, out iCount);
                    }
                }
                else
                {
                    CreateVoucherDtl(VoucherDtls, Detailrow, "D", ++_iCount, out iCount);
                    if (TaxDetailRow != null)
                    {
                        CreateVoucherDtl(VoucherDtls, TaxDetailRow, "D", ++_iCount, out iCount);
                    }
                }
                // Each bank-paid detail gets its own credit line against the head's bank account.
                // It copies every column of the detail, with Money set back to the full amount including tax.
                if (_bIsBankPay)
                {
                    dsExpense.v_Export_ApplyDetailRow newRow = dsExport.v_Export_ApplyDetail.Newv_Export_ApplyDetailRow();
                    newRow.ItemArray = Detailrow.ItemArray;
                    newRow.Money = Detailrow.Money + Detailrow.Tax;
                    newRow.BillCount = 0;   //该明细的金额要对冲银行方的金额，所以附单张数为0
                    newRow.SubjectCode = HeadRow.BokeCode;  //明细科目取表头信息
                    newRow.SubjectCaption = HeadRow.BankName;   //明细科目取表头信息
                    newRow.CashItemCode = "801";  //现金科目固定为801
                    newRow.CashItemName = "现金";

                    // Shares the local counter with the debits, so one taxed bank detail numbers
                    // debit 1, tax 2, credit 3.
                    CreateVoucherDtl(VoucherDtls, newRow, "C", ++_iCount, out iCount);
                }
            }

            // The flag holds the last detail's value; the closing line books the application total
            // HeadRow.Money against the head's bank account.
            if (!_bIsBankPay && !_bIsCashInCard)  //如果是现金或者转帐则要添加一条明细项目,银行托付和现金入卡在上面已经生成
            {
                dsExpense.v_Export_ApplyDetailRow newRow = dsExport.v_Export_ApplyDetail.Newv_Export_ApplyDetailRow();

                newRow.ApplyDate = DateTime.Today;
                newRow.ApplyID = Guid.Empty;
                newRow.BillCount = 0;
                newRow.BokeResume = strBokeResume;
                newRow.CashItemCode = "801";
                newRow.CashItemName = "现金";
                newRow.DepartmentCaption = "";
                newRow.DepartmentCode = "";
                newRow.Money = HeadRow.Money;
                newRow.PaymentID = HeadRow.PaymentID;
                newRow.PaymentType = "";
                newRow.SubjectCaption = HeadRow.BankName;
                newRow.SubjectCode = HeadRow.BokeCode;
                newRow.UserName = "";
                CreateVoucherDtl(VoucherDtls, newRow, "C", ++_iCount, out iCount);
            }

            return VoucherDtls;
        }

        /// <summary>
        /// Appends one VoucherDtl whose child elements always appear in the same fixed order;
        /// fields without a value are still written as empty elements. The row's BillCount is
        /// returned through the out parameter.
        /// </summary>
        private XmlNode CreateVoucherDtl(XmlNode VoucherDtlsNode, dsExpense.v_Export_ApplyDetailRow Detailrow, string strDirection, int iCount, out int iBillCount)
        {
            iBillCount = Detailrow.BillCount;

            XmlNode VoucherDtlNode = XmlHelper.AppendChildNode(VoucherDtlsNode, "VoucherDtl", "", "", "");
            XmlNode newNode;
            //Number
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "Number", "", "", "");
            // Line number as supplied by the caller.
            XmlHelper.AppendAttribute(newNode, "Value", iCount);

            //Direction
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "Direction", "", "", "");
            XmlHelper.AppendAttribute(newNode, "Value", strDirection);

            //BusinessID
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "BusinessID", "", "", "");
            XmlHelper.AppendAttribute(newNode, "Code", "1000");
            XmlHelper.AppendAttribute(newNode, "Name", "一般业务");
            XmlHelper.AppendAttribute(newNode, "ForeignName", "General Business");

            //AccountID
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "AccountID", "", "", "");
            XmlHelper.AppendAttribute(newNode, "Code", Detailrow.SubjectCode);
            XmlHelper.AppendAttribute(newNode, "Name", Detailrow.SubjectCaption);
            XmlHelper.AppendAttribute(newNode, "ForeignName", "");

            //DepartmentID
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "DepartmentID", "", "", "");
            //部门不为null的时候才填写该节点,并且只在借方填写
            if (strDirection == "D" && Detailrow.DepartmentCode.ToLower() != "null")    
            {
                // Department and dealer attributes appear only on debit lines, and only when the
                // code is not the text "null" in any letter case; credit lines get empty elements.
                XmlHelper.AppendAttribute(newNode, "Code", Detailrow.DepartmentCode);
                XmlHelper.AppendAttribute(newNode, "Name", Detailrow.DepartmentCaption);
                XmlHelper.AppendAttribute(newNode, "ForeignName", "");
            }

            //DealerID
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "DealerID", "", "", "");
            //目前只有专车才有供应商物料需要增加客户信息
            if (strDirection == "D" && Detailrow.CustomerCode.ToLower() != "null")
            {
                XmlHelper.AppendAttribute(newNode, "Code", Detailrow.CustomerCode);
                XmlHelper.AppendAttribute(newNode, "Name", Detailrow.CustomerCaption);
                XmlHelper.AppendAttribute(newNode, "ForeignName", Detailrow.CustomerCode);
            }

            //专车帐套凭证需要增加物料信息
            //ItemID
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "ItemID", "", "", "");
            // For the company code SHXDM, debit lines get fixed item and employee codes of "0";
            // other companies get empty elements.
            if (_strCompany == "SHXDM" && strDirection == "D")
            {
                XmlHelper.AppendAttribute(newNode, "Code", "0");
                XmlHelper.AppendAttribute(newNode, "Name", "0");
                XmlHelper.AppendAttribute(newNode, "ForeignName", "");
            }

            //EmployeeID
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "EmployeeID", "", "", "");
            if (_strCompany == "SHXDM" && strDirection == "D")
            {
                XmlHelper.AppendAttribute(newNode, "Code", "0");
                XmlHelper.AppendAttribute(newNode, "Name", "初始");
                XmlHelper.AppendAttribute(newNode, "ForeignName", "");
            }

            //MaterialID
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "MaterialID", "", "", "");

            //WareHouseID
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "WareHouseID", "", "", "");

            //CashItemID
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "CashItemID", "", "", "");
            XmlHelper.AppendAttribute(newNode, "Code", Detailrow.CashItemCode);
            XmlHelper.AppendAttribute(newNode, "Name", Detailrow.CashItemName);
            XmlHelper.AppendAttribute(newNode, "ForeignName", "");

            //CurrencyID
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "CurrencyID", "", "", "");
            // Currency is fixed with an exchange rate of 1, so ForeignMoney repeats Money.
            XmlHelper.AppendAttribute(newNode, "Code", "RMB");
            XmlHelper.AppendAttribute(newNode, "Name", "人民币");
            XmlHelper.AppendAttribute(newNode, "ForeignName", "");

            //Resume
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "Resume", "", "", "");
            XmlHelper.AppendAttribute(newNode, "Value", Detailrow.BokeResume);

            //ForeignResume
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "ForeignResume", "", "", "");
            XmlHelper.AppendAttribute(newNode, "Value", "");

            //SettleModeID
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "SettleModeID", "", "", "");

            //BusinessDate
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "BusinessDate", "", "", "");
            XmlHelper.AppendAttribute(newNode, "Value", Detailrow.ApplyDate.ToShortDateString());

            //BusinessCode
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "BusinessCode", "", "", "");
            XmlHelper.AppendAttribute(newNode, "Value", "");

            //Money
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "Money", "", "", "");
            // Uses the default decimal ToString, so the number format follows the current culture.
            XmlHelper.AppendAttribute(newNode, "Value", Detailrow.Money.ToString());

            //Exchangerate
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "Exchangerate", "", "", "");
            XmlHelper.AppendAttribute(newNode, "Value", "1");

            //ForeignMoney
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "ForeignMoney", "", "", "");
            XmlHelper.AppendAttribute(newNode, "Value", Detailrow.Money.ToString());

            //QuantityPrice
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "QuantityPrice", "", "", "");
            XmlHelper.AppendAttribute(newNode, "Value", "0");

            //Quantity
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "Quantity", "", "", "");
            XmlHelper.AppendAttribute(newNode, "Value", "");

            //MaterialUnitID
            newNode = XmlHelper.AppendChildNode(VoucherDtlNode, "MaterialUnitID", "", "", "");
            return VoucherDtlNode;
        }

        /// <summary>
        /// Returns the current user's operator code from v_User_Boke, upper-cased and trimmed, or
        /// an empty string when no row matches; each voucher head calls it twice.
        /// </summary>
        private string GetUserBokeOperatorCode()
        {
            foreach (dsExpense.v_User_BokeRow user in dsExport.v_User_Boke.Rows)
            {
                if (user.UserID == UserManagement.CurrentUser.Guid_UserId)
                {
                    return (user.OperatorCode.ToUpper().Trim());
                }
            }
            return "";
        }
        /// <summary>
        /// Returns the dealer code of the first v_User_Boke row whose UserName equals strName
        /// exactly, upper-cased and trimmed, or an empty string.
        /// </summary>
        private string GetUserBokeDealerCode(string strName)
        {
            foreach (dsExpense.v_User_BokeRow user in dsExport.v_User_Boke.Rows)
            {
                if (user.UserName == strName)
                {
                    return (user.DealerCode.ToUpper().Trim());
                }
            }
            return "";
        }
        /// <summary>
        /// True when t_Expense_Imprest holds any row with the given ApplyID.
        /// </summary>
        private bool IsImprest(Guid gApplyID)
        {
            foreach (dsExpense.t_Expense_ImprestRow imprest in dsExport.t_Expense_Imprest.Rows)
            {
                if (imprest.ApplyID == gApplyID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; it also creates dsExport, so no export method may run before the
        /// constructor has called this.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.ultNumber01 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.txtXMLPath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.dsExport = new dsExpense();
            this.label3 = new System.Windows.Forms.Label();
            this.ultNumber02 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.ultNumber03 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultNumber01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultNumber02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultNumber03)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "现金起始号：";
            // 
            // ultNumber01
            // 
            this.ultNumber01.Location = new System.Drawing.Point(95, 15);
            this.ultNumber01.Name = "ultNumber01";
            this.ultNumber01.Size = new System.Drawing.Size(80, 21);
            this.ultNumber01.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "保存位置：";
            // 
            // txtXMLPath
            // 
            this.txtXMLPath.Location = new System.Drawing.Point(95, 96);
            this.txtXMLPath.Name = "txtXMLPath";
            this.txtXMLPath.Size = new System.Drawing.Size(206, 21);
            this.txtXMLPath.TabIndex = 3;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(307, 96);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 4;
            this.btnBrowse.Text = "浏览...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(307, 137);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(226, 137);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定(O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dsExport
            // 
            this.dsExport.DataSetName = "dsExpense";
            this.dsExport.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "银行起始号：";
            // 
            // ultNumber02
            // 
            this.ultNumber02.Location = new System.Drawing.Point(95, 42);
            this.ultNumber02.Name = "ultNumber02";
            this.ultNumber02.Size = new System.Drawing.Size(80, 21);
            this.ultNumber02.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "转帐起始号：";
            // 
            // ultNumber03
            // 
            this.ultNumber03.Location = new System.Drawing.Point(95, 69);
            this.ultNumber03.Name = "ultNumber03";
            this.ultNumber03.Size = new System.Drawing.Size(80, 21);
            this.ultNumber03.TabIndex = 1;
            // 
            // frmMakeBokeXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 171);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtXMLPath);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ultNumber03);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ultNumber02);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ultNumber01);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMakeBokeXML";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导出博科信息";
            ((System.ComponentModel.ISupportInitialize)(this.ultNumber01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultNumber02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultNumber03)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
