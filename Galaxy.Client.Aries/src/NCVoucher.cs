/*
 * Builds accounting vouchers in the yonyouNCVoucher format and sends them over HTTP. The three
 * ...ToVoucherEntry methods each read one source record from database views and append entry rows
 * to a caller-supplied list; Post turns such a list into one voucher and sends it. Every row holds
 * seven strings in a fixed order: summary, account code, debit, credit, customer auxiliary code,
 * department auxiliary code and a free field. Account subjects and codes come from scalar dbo.NC_
 * functions, and an empty result from any of them raises an exception. IDs pass through ToID
 * before they are placed in SQL text.
 */
namespace Galaxy.Client.Aries
{
    using Galaxy.Client.Smart;
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Globalization;

    /// <summary>
    /// All members are static and share no fields.
    /// </summary>
    class NCVoucher
    {
        /// <summary>
        /// Looks up the NC codes for the company and the current user, builds a document holding
        /// one voucher whose header comes from VoucherDate, adds one entry per row of
        /// VoucherEntrys, and sends it. Each row needs at least seven items, or the indexing throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void Post(string CompanyID,string VoucherID,DateTime VoucherDate,string VoucherType, List<List<string>> VoucherEntrys,int AttachmentNumber=1)
        {
            string CompanyCode = SQL.GetValue(string.Format("select dbo.NC_CompanyCode({0})", ToID(CompanyID)));
            string UserCode    = SQL.GetValue(string.Format("select dbo.NC_UserCode({0})", App.GetUserID()));
            // Both codes are required before anything is built; an empty result from either
            // function aborts with an exception naming the missing setting.
            if (CompanyCode == "") { throw new Exception("当前公司未设置NC代码!"); }
            if (UserCode    == "") { throw new Exception("当前用户未设置NC代码!"); }
            

            yonyouNCVoucher myVoucher = new yonyouNCVoucher();
            myVoucher.sender="galaxy";
            // The receiver is the company's NC code, the same value that is written into the
            // voucher head.
            myVoucher.receiver=CompanyCode;
            
            yonyouNCVoucher.Voucher v = new yonyouNCVoucher.Voucher();
            myVoucher.VoucherList.Add(v);
            v.id=VoucherID;
            v.head.company=CompanyCode;
            v.head.voucher_type=VoucherType;
            // The head takes the year and the two-digit month from VoucherDate; for a date in
            // March the accounting period is 03.
            v.head.fiscal_year=VoucherDate.Year.ToString();
            v.head.accounting_period=VoucherDate.ToString("MM");
            v.head.attachment_number = AttachmentNumber.ToString();
            v.head.prepareddate=VoucherDate.ToString("yyyy-MM-dd");
            v.head.enter=UserCode;
            

            for (int i = 0; i < VoucherEntrys.Count; i++)
            {
                yonyouNCVoucher.Entry ve=  new yonyouNCVoucher.Entry();
                // Entry IDs count from 1 in the order rows are added, because they are taken from
                // the list size before each Add.
                ve.entry_id=(v.body.EntryList.Count+1).ToString();
                // Summaries longer than 60 characters are cut to 57 characters plus ..., so a
                // 75-character summary becomes exactly 60; summaries of 60 or fewer pass
                // unchanged.
                if (VoucherEntrys[i][0].Length > 60)
                { ve.Abstract = VoucherEntrys[i][0].Substring(0, 57) + "..."; }
                else
                { ve.Abstract = VoucherEntrys[i][0]; }
                ve.account_code=VoucherEntrys[i][1];
                // The same amount string fills both the primary and the natural-currency field,
                // matching the fixed CNY currency and exchange rate 1 set below.
                ve.primary_debit_amount=VoucherEntrys[i][2];
                ve.natural_debit_currency=VoucherEntrys[i][2];
                ve.primary_credit_amount=VoucherEntrys[i][3];
                ve.natural_credit_currency=VoucherEntrys[i][3];
                // Row items 4 and 5 become customer-supplier and department auxiliary accounting
                // items only when non-empty; an empty string adds nothing.
                if(VoucherEntrys[i][4]!="")
                {
                    yonyouNCVoucher.auxiliaryItem ai = new yonyouNCVoucher.auxiliaryItem("客商辅助核算", VoucherEntrys[i][4]);
                    ve.auxiliary_accounting.auxiliaryList.Add(ai);
                }
                if(VoucherEntrys[i][5]!="")
                {
                    yonyouNCVoucher.auxiliaryItem ai = new yonyouNCVoucher.auxiliaryItem("部门档案", VoucherEntrys[i][5]);
                    ve.auxiliary_accounting.auxiliaryList.Add(ai);
                }
                ve.free1=VoucherEntrys[i][6];
                ve.currency="CNY";
                ve.exchange_rate2="1";
                v.body.EntryList.Add( ve);
            }

            string errorMessage = "";
            // SendDocument reports failure through its return value and the out message, not by
            // throwing here.
            if (!yonyouHttpPost.SendDocument(myVoucher, out errorMessage))
            {
                try
                {
                    // On failure the voucher XML is saved under c:\GalaxyNC with a timestamped
                    // name; any error while saving is swallowed, so the send error below is the
                    // one thrown.
                    Smart.Base.CreateDirectory(@"c:\GalaxyNC");
                    myVoucher.SaveAs(string.Format(@"c:\GalaxyNC\{0}.xml", DateTime.Now.ToString("error.yyyyMMdd.hhmmss")));
                }
                catch
                {}
                
                throw new Exception(errorMessage);
            }
        }

        /// <summary>
        /// Appends the rows for one issued invoice: a debit to receivables for the tax-inclusive
        /// total, then credits that depend on the invoice type. Failures before the try block are
        /// thrown as they are; failures inside it are rethrown with the customer name and invoice
        /// number prepended.
        /// </summary>
        public static void InvocieToVoucherEntry(List<List<string>> VoucherEntrys,string InvoiceID)
        {
            DataTable InvoiceData = SQL.GetDataTable(string.Format("select * from v_IssueInvoice where 发票id={0}", ToID(InvoiceID)));
            // Exactly one view row is required; zero or several rows throw.
            if (InvoiceData.Rows.Count != 1) { throw new Exception(string.Format("id={0}的发票不存在!", InvoiceID)); }

            DataRow r = InvoiceData.Rows[0];
            string BizTypeID            = r["业务类型ID"].ToString();
            string CompanyID           = r["所属公司ID"].ToString();
            string InvoiceNo           = r["发票号码"].ToString();
            string Remark              = r["备注"].ToString();
            string CustomerID          = r["客户ID"].ToString();
            string CustomerName        = r["客户名称"].ToString();
            string CustomerShortName   = r["客户简称"].ToString();
            string DeptID              = r["部门ID"].ToString();
            string DeptName            = r["部门"].ToString();
            string InvoiceAmt          = r["金额"].ToString();
            string TaxAmt             = r["税额"].ToString();
            string TotalAmt = r["价税合计"].ToString();

            // Company 三市场 keeps the bare invoice number and shortens its remark to a fee category
            // through GetRemark. Every other company keeps the remark and prefixes the number with
            // #, which then appears in the summaries, the free field and error messages.
            if (CompanyID == CONST.CompanyID.三市场.ToString())
            {
                Remark = NCVoucher.GetRemark(Remark);
            }

            if (CompanyID != CONST.CompanyID.三市场.ToString()) { InvoiceNo = "#" + InvoiceNo; }

            #region 应收
            try
            {
                string NC_CustomerCode = r["NC客户"].ToString();
                string NC_DeptCode     = r["NC部门"].ToString();
                if(NC_CustomerCode==""){throw new Exception("NC客户代码无效!");}
                if(NC_DeptCode==""){throw new Exception("NC部门代码无效!");}
                // The receivables subject is resolved per invoice by dbo.NC_应收科目.
                string v_Subject = SQL.GetValue(string.Format("select dbo.NC_应收科目({0})", ToID(InvoiceID)));
                if (v_Subject == "") { throw new Exception("借方科目无效(请检查dbo.NC_应收科目)!"); }

                List<string> v = new List<string>();
                // Debit row: summary is short name / invoice number / remark, debit is TotalAmt,
                // credit 0, and the invoice number goes in the free field.
                v.Add(string.Format("{0} /{1} /{2}", CustomerShortName, InvoiceNo,Remark));
                v.Add(v_Subject);
                v.Add(TotalAmt);
                v.Add("0");
                v.Add(NC_CustomerCode);
                v.Add(NC_DeptCode);
                v.Add(InvoiceNo);
                VoucherEntrys.Add(v);
            
                // Invoice types 1 and 2 split the credit into revenue (InvoiceAmt) and tax
                // (TaxAmt); other types credit revenue with the whole total. With total 1130,
                // amount 1000 and tax 130, types 1 and 2 give a debit of 1130 and credits of 1000
                // and 130, while other types give a debit of 1130 and a credit of 1130.
                if (r["发票类型ID"].ToString() == "1" || r["发票类型ID"].ToString() == "2")
                {
                    string v_Subject_InvoiceAmount = SQL.GetValue(string.Format("select dbo.NC_发票收入科目({0})", ToID(InvoiceID)));
                    if (v_Subject_InvoiceAmount == "") { throw new Exception("贷方科目无效(请检查dbo.NC_发票收入科目)!"); }
                    List<string> v1 = new List<string>();
                    v1.Add(string.Format("{0} /{1} /{2}", CustomerShortName, InvoiceNo, Remark));
                    v1.Add(v_Subject_InvoiceAmount);
                    v1.Add("0");
                    v1.Add(InvoiceAmt);
                    // For business type 咨询_房屋租赁 at company 二市场, the revenue line carries the fixed
                    // customer code T0005 instead of the invoice's NC customer; every other case
                    // uses the NC customer.
                    if (BizTypeID == CONST.BusinessCatogory.咨询_房屋租赁.ToString())
                    {
                        if (CompanyID == CONST.CompanyID.二市场.ToString())
                        {
                            v1.Add("T0005");
                            v1.Add(NC_DeptCode);
                        }
                        else
                        {
                            v1.Add(NC_CustomerCode);
                            v1.Add(NC_DeptCode);
                        }
                    }
                    else
                    {
                        v1.Add(NC_CustomerCode);
                        v1.Add(NC_DeptCode);
                    }

                    // Credit lines leave the free field empty; only the debit line carries the
                    // invoice number.
                    v1.Add("");
                    VoucherEntrys.Add(v1);

                    string v_Subject_TaxAmount = SQL.GetValue(string.Format("select dbo.NC_发票税金科目({0})", ToID(InvoiceID)));
                    if (v_Subject_TaxAmount == "") { throw new Exception("贷方科目无效(请检查dbo.NC_发票税金科目)!"); }
                    List<string> v2 = new List<string>();
                    v2.Add(string.Format("{0} /{1} /{2}", CustomerShortName, InvoiceNo, Remark));
                    v2.Add(v_Subject_TaxAmount);
                    v2.Add("0");
                    v2.Add(TaxAmt);
                    // The tax line carries no auxiliary codes.
                    v2.Add("");
                    v2.Add("");
                    v2.Add("");
                    VoucherEntrys.Add(v2);
                }
                else
                {
                    string v_Subject_InvoiceAmount = SQL.GetValue(string.Format("select dbo.NC_发票收入科目({0})", ToID(InvoiceID)));
                    if (v_Subject_InvoiceAmount == "") { throw new Exception("贷方科目无效(请检查dbo.NC_发票收入科目)!"); }
                    List<string> v3 = new List<string>();
                    v3.Add(string.Format("{0} /{1} /{2}", CustomerShortName, InvoiceNo, Remark));
                    v3.Add(v_Subject_InvoiceAmount);
                    v3.Add("0");
                    v3.Add(TotalAmt);
                    if (BizTypeID == CONST.BusinessCatogory.咨询_房屋租赁.ToString())
                    {
                        if (CompanyID == CONST.CompanyID.二市场.ToString())
                        {
                            v3.Add("T0005");
                            v3.Add(NC_DeptCode);
                        }
                        else
                        {
                            v3.Add(NC_CustomerCode);
                            v3.Add(NC_DeptCode);
                        }
                    }
                    else
                    {
                        v3.Add(NC_CustomerCode);
                        v3.Add(NC_DeptCode);
                    }

                    v3.Add("");
                    VoucherEntrys.Add(v3);   
                }
            }
            catch(Exception ex)
            {
                // Wraps any failure from the entry building with the customer name and invoice
                // number, keeping the inner message.
                throw new Exception(string.Format("客户:{0}\r\n发票:{1}\r\n创建NC凭证失败: {2}\r\n", CustomerName, InvoiceNo, ex.Message));
            }
            #endregion
        }

        /// <summary>
        /// Appends the rows for one receipt (来款单): a debit to cash or bank for its full amount, a
        /// credit for each write-off linked to it, and a credit to advance receipts for the part
        /// not written off. With 金额 5000, 3000 matched to an invoice and 未核销金额 2000, the rows are a
        /// debit of 5000 and credits of 3000 and 2000.
        /// </summary>
        public static void IncomeToVoucherEntry(List<List<string>> VoucherEntrys, string IncomeID)
        {
            DataTable IncomeData = SQL.GetDataTable(string.Format("select * from v_Income where 来款单id={0}", ToID(IncomeID)));
            if (IncomeData.Rows.Count != 1) { throw new Exception(string.Format("id={0}的来款单不存在!", IncomeID)); }
            DataRow r = IncomeData.Rows[0];
            string CompanyID           = r["所属公司ID"].ToString();
            string CustomerID           = r["来款客户ID"].ToString();
            string CustomerName            = r["来款客户名称"].ToString();            
            string CustomerShortName = SQL.GetValue(string.Format("select dbo.f_GetCustomerShortName({0})", ToID(CustomerID)));
            // The direct cast needs 未核销金额 to hold a decimal; DBNull or another type throws
            // InvalidCastException outside the try block, so that error does not get the wrapped
            // message.
            Decimal InAmt = (Decimal)r["未核销金额"];

            #region 借  银行存款or现金
            try
            {
                // The cash or bank subject is chosen per receipt by dbo.NC_现金银行科目.
                string v_BankSubject = SQL.GetValue(string.Format("select dbo.NC_现金银行科目({0})", ToID(IncomeID)));
                if (v_BankSubject == "") { throw new Exception("借方科目设置无效(请检查dbo.NC_现金银行科目)!"); }

                string v_BankMoney = r["金额"].ToString();

                List<string> vBank = new List<string>();
                vBank.Add(string.Format("收到往来款/{0}",CustomerShortName));
                vBank.Add(v_BankSubject);
                vBank.Add(v_BankMoney);
                vBank.Add("0");
                vBank.Add("");
                vBank.Add("");
                vBank.Add("");
                VoucherEntrys.Add(vBank);
            #endregion

            //核销明细查询
                DataView dv = SQL.GetDataTable(string.Format("select re_RecPayCategoryID, re_InvoiceOrPayID, ri_AmountCNY from ReceivablesToIncome inner join Receivables on re_ID=ri_ReceivablesID where ri_IncomeID={0}", ToID(IncomeID))).DefaultView;
                //生成贷 应收or代收
                for (int i = 0; i < dv.Count; i++)
                {
                    // Each write-off row is handled by its category: 3 credits receivables against
                    // an invoice, and 1 credits temporary receipts for a payout. Rows of any other
                    // category add nothing.
                    string v_CategoryID       = dv[i]["re_RecPayCategoryID"].ToString();
                    string v_Subject              = "";
                    string v_Money            = "";
                    string v_NC_CustomerCode  = "";
                    string v_NC_DeptCode      = "";
                    string v_InvoiceNo        = "";
                    List<string> v = new List<string>();
                    if (v_CategoryID == "3")//应收款
                    {
                        string InvoiceID = dv[i]["re_InvoiceOrPayID"].ToString();
                        DataView InvoiceData = SQL.GetDataTable(string.Format("select * from v_IssueInvoice where 发票id={0}", ToID(InvoiceID))).DefaultView;
                        // Indexing row 0 throws when the invoice is missing, and the catch below
                        // wraps that error.
                        v_InvoiceNo = InvoiceData[0]["发票号码"].ToString();
                        // The remark comes from the receipt, not the invoice. For company 三市场 it
                        // is shortened with GetRemark; other companies instead prefix the invoice
                        // number with #.
                        string IncomeRemark = r["备注"].ToString();
                        if (CompanyID == CONST.CompanyID.三市场.ToString())
                        {
                            IncomeRemark = GetRemark(IncomeRemark);
                        }
                        if (CompanyID != CONST.CompanyID.三市场.ToString()) { v_InvoiceNo = "#" + v_InvoiceNo; }

                        v_Subject = SQL.GetValue(string.Format("select dbo.NC_应收科目({0})", ToID(InvoiceID)));
                        if (v_Subject == "") { throw new Exception("贷方科目设置无效(请检查dbo.NC_应收科目)!"); }
                        // The credited amount is the write-off amount ri_AmountCNY, not the
                        // invoice total.
                        v_Money           = dv[i]["ri_AmountCNY"].ToString();
                        v_NC_CustomerCode = InvoiceData[0]["NC客户"].ToString();
                        v_NC_DeptCode     = InvoiceData[0]["NC部门"].ToString();
                        if (v_NC_CustomerCode == "") { throw new Exception(string.Format("NC客户无效!")); }
                        if (v_NC_DeptCode == "") { throw new Exception(string.Format("NC部门无效!")); }

                        v.Add(string.Format("收到往来款/{0}/{1}/{2}", CustomerShortName, v_InvoiceNo,IncomeRemark));
                        v.Add(v_Subject);
                        v.Add("0");
                        v.Add(v_Money);
                        v.Add(v_NC_CustomerCode);
                        v.Add(v_NC_DeptCode);
                        v.Add(v_InvoiceNo);
                        VoucherEntrys.Add(v);
                    }
                    else if (v_CategoryID == "1")//应付款 代收(贷)
                    {
                        string PayID = dv[i]["re_InvoiceOrPayID"].ToString();
                        DataView PayData = SQL.GetDataTable(string.Format("select * from v_Payout where 付款单id={0}", ToID(PayID))).DefaultView;
                        // The temporary-receipts subject is chosen by the receipt ID and the
                        // customer code comes from the receipt row; no department code is used.
                        v_Subject = SQL.GetValue(string.Format("select dbo.NC_暂收科目({0})", ToID(IncomeID)));
                        if (v_Subject == "") { throw new Exception("贷方科目设置无效(请检查dbo.NC_暂收科目)!"); }
                        v_Money = dv[i]["ri_AmountCNY"].ToString();
                        v_NC_CustomerCode = r["NC客户"].ToString();
                        v_NC_DeptCode     = "";
                        if (v_NC_CustomerCode == "") { throw new Exception(string.Format("NC客户无效!")); }

                        v.Add(string.Format("收到往来款/{0}", CustomerShortName));
                        v.Add(v_Subject);
                        v.Add("0");
                        v.Add(v_Money);
                        v.Add(v_NC_CustomerCode);
                        v.Add(v_NC_DeptCode);
                        v.Add("");
                        VoucherEntrys.Add(v);
                    }
                }


                #region 生成剩余来款额 预收
                // Any non-zero remainder, including a negative one, gets a credit line to advance
                // receipts; its department auxiliary code comes from the company-level function
                // dbo.NC_预收科目_部门核算.
                if (InAmt != 0)
                {
                    string v_Subject_NC="";
                    string v_Money = InAmt.ToString();
                    string v_NC_CustomerCode = r["NC客户"].ToString();
                    string v_NC_DeptCode = SQL.GetValue(string.Format("select [dbo].[NC_预收科目_部门核算]({0})", ToID(CompanyID)));
                     v_Subject_NC = SQL.GetValue(string.Format("select dbo.NC_预收科目({0})", ToID(IncomeID)));
                    if (v_Subject_NC == "") { throw new Exception("贷方科目设置无效(请检查dbo.NC_预收科目)!"); }
                    if (v_NC_CustomerCode == "") { throw new Exception(string.Format("NC客户无效!")); }

                    //为使凭证借贷平衡，再产生一条贷方凭证
                    List<string> v = new List<string>();
                    v.Add(string.Format("收到往来款/{0}", CustomerShortName));
                    v.Add(v_Subject_NC);
                    v.Add("0");
                    v.Add(v_Money);
                    v.Add(v_NC_CustomerCode);
                    v.Add(v_NC_DeptCode);
                    v.Add("");
                    VoucherEntrys.Add(v);
                }
                #endregion

            }
            catch (Exception ex)
            {
                // Wraps failures with the customer name and receipt ID, keeping the inner message.
                throw new Exception(string.Format("客户:{0}\r\n来款单:{1}\r\n创建NC凭证失败: {2}\r\n", CustomerName, IncomeID, ex.Message));
            }
        }

        /// <summary>
        /// Appends the rows for one write-off (核销) of remaining receipt money. It adds a debit to
        /// advance receipts for 核销金额, then a credit for the same amount: to receivables for
        /// category 3, or to the payout's cash or bank subject for category 1. For 核销金额 800 the
        /// rows are a debit of 800 and a credit of 800.
        /// </summary>
        public static void HXToVoucherEntry(List<List<string>> VoucherEntrys, string HXID)
        {
            DataTable HexiaoData = SQL.GetDataTable(string.Format("select * from v_Income_ForSecondVoucher where 核销id={0}", ToID(HXID)));
            if (HexiaoData.Rows.Count != 1) { throw new Exception(string.Format("id={0}的核销记录不存在!", HXID)); }

            DataRow r = HexiaoData.Rows[0];
            string IncomeID         = r["来款单ID"].ToString();
            string CompanyID        = r["所属公司ID"].ToString();
            string CustomerID       = r["协议客户ID"].ToString();
            string CustomerName     = r["协议客户名称"].ToString();
            // One column holds either an invoice ID or a payout ID; both locals copy it, and the
            // category decides which meaning is used.
            string v_DeptID         = r["发票ID或付款单ID"].ToString();
            string v_PayID          = r["发票ID或付款单ID"].ToString();
            string CustomerShortName= SQL.GetValue(string.Format("select dbo.f_GetCustomerShortName({0})", ToID(CustomerID)));
            // The direct cast needs 核销金额 to hold a decimal, and it runs outside the try block.
            Decimal HxAmt           = (Decimal)r["核销金额"];
            string v_CategoryID     = r["收支类型ID"].ToString();
            #region 借  预收账款
            try
            {
                string v_NC_CustomerCode = r["NC客户"].ToString();
                // The debit line's department code comes from the company-level function rather
                // than from any invoice.
                string v_NC_DeptCode     = SQL.GetValue(string.Format("select [dbo].[NC_预收科目_部门核算]({0})", ToID(CompanyID)));
                string v_Subject         = SQL.GetValue(string.Format("select dbo.NC_预收科目 ({0})", ToID(IncomeID)));
                if (v_Subject == "") { throw new Exception("借方科目设置无效(请检查dbo.NC_预收科目)!"); }
                if (v_NC_CustomerCode == "") { throw new Exception(string.Format("NC客户无效!")); }

                List<string> v = new List<string>();
                v.Add(string.Format("剩余来款转出/{0}", CustomerShortName));
                v.Add(v_Subject);
                v.Add(HxAmt.ToString());
                v.Add("0");
                v.Add(v_NC_CustomerCode);
                v.Add(v_NC_DeptCode);
                v.Add("");
                VoucherEntrys.Add(v);
                #endregion

                // Category 3 credits the invoice's receivables subject with its invoice number and
                // NC department; here the invoice number gets no # prefix, whatever the company.
                if (v_CategoryID == "3")//贷 应收
                {
                    DataTable InvoiceData = SQL.GetDataTable(string.Format("select 发票号码, NC部门 from v_IssueInvoice where 发票ID={0}", ToID(v_DeptID)));
                    string v_InvoiceNo       = InvoiceData.Rows[0]["发票号码"].ToString();
                     // Reassigns the department code for the credit line only; the debit row
                     // already holds the earlier string, so it is unchanged.
                     v_NC_DeptCode            = InvoiceData.Rows[0]["NC部门"].ToString();
                    string v_Subject_TotalAmt = SQL.GetValue(string.Format("select [dbo].[NC_应收科目]({0})", ToID(v_DeptID)));
                    if (v_Subject_TotalAmt == "") {throw new Exception("贷方科目设置无效(请检查dbo.NC_应收科目)!"); }
                    if (v_NC_CustomerCode == "") { throw new Exception(string.Format("NC客户无效!")); }
                    if (v_NC_DeptCode == "") { throw new Exception(string.Format("NC部门无效!")); }

                    List<string> v1 = new List<string>();
                    v1.Add(string.Format("核销/{0}/{1}", CustomerShortName, v_InvoiceNo));
                    v1.Add(v_Subject_TotalAmt);
                    v1.Add("0");
                    v1.Add(HxAmt.ToString());
                    v1.Add(v_NC_CustomerCode);
                    v1.Add(v_NC_DeptCode);
                    v1.Add(v_InvoiceNo);
                    VoucherEntrys.Add(v1);
                }
                else if (v_CategoryID == "1")//贷 代收付
                {
                    // Category 1 resolves the credit subject from the payout ID, and the line has
                    // no auxiliary codes.
                    string v_Subject_NextSubject = SQL.GetValue(string.Format("select [dbo].[NC_现金银行科目_付款单]({0})",ToID(v_PayID)));
                    if (v_Subject_NextSubject == "") { throw new Exception("贷方科目设置无效(请检查dbo.现金银行科目_付款单)!"); }

                    List<string> v1 = new List<string>();
                    v1.Add(string.Format("核销/{0}/{1}", CustomerShortName, "代收付"));
                    v1.Add(v_Subject_NextSubject);
                    v1.Add("0");
                    v1.Add(HxAmt.ToString());
                    v1.Add("");
                    v1.Add("");
                    v1.Add("");
                    VoucherEntrys.Add(v1);
                }
            }
            catch (Exception ex)
            {
                // Wraps failures with the customer name, write-off ID and receipt ID, keeping the
                // inner message.
                throw new Exception(string.Format("客户:{0}\r\n核销记录:{1}\r\n来款单:{2}\r\n创建NC凭证失败: {3}\r\n", CustomerName, HXID, IncomeID, ex.Message));
            }
        }

        /// <summary>
        /// Parses an ID as a 64-bit integer with invariant culture, allowing surrounding whitespace
        /// and a leading sign. Non-numeric text throws FormatException and values outside the long
        /// range throw OverflowException. Callers format the resulting number into SQL text, so
        /// only a number reaches the query.
        /// </summary>
        private static long ToID(string value)
        {
            return long.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reduces a remark to its fee-category name when it starts with one of the listed
        /// prefixes, tested in order; a remark 会员费（全年） becomes 会员费. A remark with none of the
        /// listed prefixes is returned unchanged.
        /// </summary>
        private static string GetRemark(string InvoiceRemark)
        {
            if (InvoiceRemark.StartsWith("交易服务费")) { return "交易服务费"; }
            if (InvoiceRemark.StartsWith("会员费")) { return "会员费"; }
            if (InvoiceRemark.StartsWith("票务服务费")) { return "票务服务费"; }
            if (InvoiceRemark.StartsWith("延伸服务费")) { return "延伸服务费"; }
            if (InvoiceRemark.StartsWith("市场管理服务费")) { return "市场管理服务费"; }
            if (InvoiceRemark.StartsWith("综合服务费")) { return "综合服务费"; }
            if (InvoiceRemark.StartsWith("市场管理服务费")) { return "市场管理服务费"; }
            if (InvoiceRemark.StartsWith("服务费")) { return "服务费"; }
            if (InvoiceRemark.StartsWith("代办费")) { return "代办费"; }
            if (InvoiceRemark.StartsWith("代理服务费")) { return "代理服务费"; }
            if (InvoiceRemark.StartsWith("房租费")) { return "房租费"; }
            if (InvoiceRemark.StartsWith("乘车费")) { return "乘车费"; }
            return InvoiceRemark;
        }
    }
}
