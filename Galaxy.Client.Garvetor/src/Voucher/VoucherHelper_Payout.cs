/*
 * Builds accounting vouchers for an approved payout (付款单) and shows them in an SNSoft_Voucher
 * dialog. CreateVoucher checks the caller's permission and normalises the ID.
 * LoadPayoutDataForVoucher then reads the payout, its payment requests (付款申请), their details,
 * contract mappings and bank fees into one PayoutInfo, throwing on any inconsistency.
 * CreateVoucher picks a builder by 费收项目ID; each builder adds debit (vdc 1) and credit (vdc -1)
 * lines and most end by calling CreateBankFeeVoucher. Any exception along this path is shown as a
 * message and turns into a false result; otherwise the result is whether the user confirms the
 * dialog.
 */
namespace Galaxy.Client.Garvetor.Voucher

{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using Galaxy.Client.Smart;
    using iVoucher = SNSoft_Voucher.iVoucher;

    /// <summary>
    /// 付款单导出科目凭证帮助类
    /// </summary>
 public class VoucherHelper_Payout
 {
  /// <summary>
  /// Shared state for one payout, filled once by LoadPayoutDataForVoucher and only read by the
  /// builders. dtBPS.Rows[i], dtBPDetails[i], gsnBP[i] and gsnBPDetail[i] all describe the same
  /// payment request, and gsnBPDetail[i][j] matches dtBPDetails[i].Rows[j], so the lists must stay
  /// in the same order.
  /// </summary>
  internal class PayoutInfo
  {
   public string PayoutID = "";
   public string 凭证制单人ID = "";
   public string 凭证编号 = "";
   public string 审核人ID = "";
   public string 审核日期 = "";
   public string 费收项目ID = "";
   public string 付款帐号ID = "";
   public string 付款帐号科目 = "";
   public string 支付方式ID = "";
   public string 水单ID = "";
   /// <summary>
   /// Set when the first BusinessPay row of the payout has category 6; write-off payouts credit a
   /// receivable account instead of the bank account in several builders.
   /// </summary>
   public bool IsBPWriteOff;
   public string 收款人ID = "";
   public string 收款人 = "";
   public string 客户ID = "";
   public string 付款单币种 = "";
   public decimal 付款单金额;
   public decimal 付款单金额CNY;
   public decimal 付款单汇率;
   /// <summary>
   /// Number of distinct 业务类型ID values among the payout's requests; purchase-FX payouts require
   /// exactly 1.
   /// </summary>
   public int 合同业务类型数量;
   /// <summary>
   /// Taken from the first row of the distinct query, so with several business types it is just
   /// whichever value the database returns first.
   /// </summary>
   public string 合同业务类型ID = "";
   /// <summary>
   /// "1111" for business types 5/6, "1112" for 7/8, a single space otherwise; copied into dcode of
   /// detail lines.
   /// </summary>
   public string 清算 = "";
   public DataTable dtBPS;
   /// <summary>
   /// One mapping per request, built from that request's first detail contract and used for
   /// request-level lines; gsnBP[0] also serves as the header for bank fee and VAT lines.
   /// </summary>
   public List<GalaxyToSN> gsnBP = new List<GalaxyToSN>();
   /// <summary>
   /// Per request, one mapping per detail row in the same order as dtBPDetails[i].Rows.
   /// </summary>
   public List<List<GalaxyToSN>> gsnBPDetail = new List<List<GalaxyToSN>>();
   public List<DataTable> dtBPDetails = new List<DataTable>();
   /// <summary>
   /// Null means no bank fee entries are generated at all; an empty table also produces none.
   /// </summary>
   public DataTable dtBankFee = null;
   public decimal AmountBankFee = 0;
   /// <summary>
   /// Row i of dtBankFee pairs with dtBankFeeBP[i] (the request it belongs to) and
   /// dtBankFeeBPDetail[i] (one detail table per row of dtBankFeeBP[i]).
   /// </summary>
   public List<DataTable> dtBankFeeBP = new List<DataTable>();
   public List<List<DataTable>> dtBankFeeBPDetail = new List<List<DataTable>>();
  }

  /// <summary>
  /// 读取付款单的数据(正常情况下只有一条付款申请)
  /// </summary>
  /// <param name="PayoutID"></param>
  /// <returns></returns>
  static PayoutInfo LoadPayoutDataForVoucher(string PayoutID)
  {
   // Every check below throws, and the caller reports the message, so a PayoutInfo is returned
   // only when all of them pass.
   PayoutInfo pi = new PayoutInfo();
   string s = "";

   // 付款单数据

   s = string.Format("select * from v_Payout where 付款单ID={0}", PayoutID);
   // The ID is placed straight into the query text; CreateVoucher has already rewritten it from a
   // parsed long.
   DataTable dt = SQL.GetDataTable(s);
   if (dt.Rows.Count == 0)
    throw new Exception("付款单不存在!");

   // Only the first row of the view is used; the payout ID is expected to identify a single row.
   DataRow drPayout = dt.Rows[0];
   pi.PayoutID = PayoutID;
   pi.凭证制单人ID = drPayout["凭证导出人ID"].ToString();
   pi.凭证编号 = drPayout["凭证编号"].ToString();
   pi.审核人ID = drPayout["审核人ID"].ToString();
   // An empty 审核人ID means the payout is unapproved and no voucher may be made.
   if (pi.审核人ID == "")
    throw new Exception("付款单还未审核!");

   pi.费收项目ID = drPayout["费收项目ID"].ToString();


    // Only the first BusinessPay row decides the write-off flag; int.Parse throws if the returned
    // value is not an integer string.
    s= "SELECT TOP 1 bp_BPCategoryID FROM dbo.BusinessPay WHERE bp_PayoutID="+pi.PayoutID;
    Int32 categoryID=int.Parse(SQL.GetValue(s));
    if(categoryID==6)
        pi.IsBPWriteOff = true;//退款

    // These 费收项目ID values are rejected before any further data is loaded.
    switch (pi.费收项目ID)
    {
        case "60" :
        case "58" :
        case "53" :
        case "59" :
        case "62" :
        case "113" :
         throw new Exception("此类型付款单不能生成凭证 !");
    }

   pi.支付方式ID = drPayout["支付方式ID"].ToString();
   // The approval date in yyyy-MM-dd form is used as both original and posting date on most lines.
   pi.审核日期 = Convert.ToDateTime(drPayout["审核日期"]).ToString("yyyy-MM-dd");
   pi.付款帐号ID = drPayout["付款帐号ID"].ToString();
   // With no payment account the fixed code "1001" is used; otherwise the bank account's ledger
   // code comes from pdVoucherHelper.
   pi.付款帐号科目 = pi.付款帐号ID == "" ? "1001" : pdVoucherHelper.GetBankFinAccountCode(pi.付款帐号ID);

   pi.水单ID = drPayout["水单ID"].ToString();

   pi.付款单币种 = drPayout["币种"].ToString();
   pi.付款单金额 = Convert.ToDecimal(drPayout["金额"]);
   pi.付款单金额CNY = Convert.ToDecimal(drPayout["金额CNY"]);

   pi.付款单汇率 = Convert.ToDecimal(drPayout["汇率"]);
       
   pi.收款人ID = drPayout["收款人ID"].ToString();
   pi.收款人 = drPayout["收款人名称"].ToString();


   //  付款单对应的付款申请
   s = string.Format("select * from jck.v_BusinessPay where 付款单id={0} order by 付款申请ID", PayoutID);
   // Ordered by 付款申请ID so the index i used by the parallel lists is stable.
   pi.dtBPS = SQL.GetDataTable(s);
   if (pi.dtBPS.Rows.Count == 0)
    throw new Exception("该付款单没有对应的付款申请 !");

   // Each request must have at least one detail row, so the builders' "last detail" branch always
   // runs for every request.
   for (int i = 0; i < pi.dtBPS.Rows.Count; i++)
   {
    // 付款申请明细
    s = string.Format("select * from jck.v_BusinessPayDetail where 付款申请ID={0}", pi.dtBPS.Rows[i]["付款申请ID"].ToString());
    DataTable dtDetail = SQL.GetDataTable(s);
    if (dtDetail.Rows.Count == 0)
     throw new Exception("该付款单没有对应的付款申请明细 !");

    pi.dtBPDetails.Add(dtDetail);


    // 用于保存付款申请对应的合同的利润中心和公司合同号
    List<GalaxyToSN> gsnL = new List<GalaxyToSN>();

    for (int j = 0; j < dtDetail.Rows.Count; j++)
    {
     string 合同id = dtDetail.Rows[j]["合同id"].ToString();
     if (合同id == "")
      throw new Exception("合同id为空, 无法取得利润中心 !");
     // Each detail must reference a contract; its mapping supplies user, customer, profit centre
     // and company contract number for the detail line.
     GalaxyToSN gsn = pdVoucherHelper.PrepareGSNFromContract(合同id);

     gsnL.Add(gsn);

     // 第一条作为头记录, 因为所有明细的收款客户和利润中心应该都相同
     if (j == 0)
     {
         // The first detail's contract is mapped a second time so the request header gets its own
         // GalaxyToSN object.
         GalaxyToSN gsnBP = pdVoucherHelper.PrepareGSNFromContract(合同id);
         pi.gsnBP.Add(gsnBP);
     }
    }

    pi.gsnBPDetail.Add(gsnL);
   }

   // 取得付款单对应的付款申请有哪几种不同的业务类型，用于确定科目是用应付外汇，还是应付国内帐款
   s = string.Format("select distinct 业务类型ID from jck.v_BusinessPay where 付款单ID={0}", PayoutID);
   // Distinct business types across all requests of the payout; this query is assumed to return at
   // least one row because dtBPS is not empty.
   DataTable dtBPBTTemp = SQL.GetDataTable(s);
   pi.合同业务类型数量 = dtBPBTTemp.Rows.Count;
   pi.合同业务类型ID = dtBPBTTemp.Rows[0]["业务类型ID"].ToString();

   // 用此字段填合同业务类型凭证分录的"付款日期/承兑汇票号"
   if (pi.合同业务类型ID == "5" || pi.合同业务类型ID == "6")
    pi.清算 = "1111";
   else if (pi.合同业务类型ID == "7" || pi.合同业务类型ID == "8")
    pi.清算 = "1112";
   else
    pi.清算 = " ";


   // 付款单对应的付款申请的币种必须统一，不能混付币种
   s = string.Format("select distinct 币种 from jck.v_BusinessPay where 付款单ID={0}", PayoutID);
   // All requests must share one currency, and it must equal the payout currency, so the builders
   // can read 币种 and 汇率 per request without conversion between requests.
   DataTable dtCCY = SQL.GetDataTable(s);
   if (dtCCY.Rows.Count > 1)
    throw new Exception("该付款单对应的付款申请涉及多个币种 !");
   if (pi.付款单币种 != dtCCY.Rows[0]["币种"].ToString())
    throw new Exception("该付款单币种与对应的付款申请的币种不一致 !");


   // 付款单对应的付款申请的客户必须统一，不能混付客户
   s = string.Format("select distinct 客户ID from jck.v_BusinessPay where 付款单ID={0}", PayoutID);
   // A single customer is required; 客户ID is later used to filter the invoice queries in
   // PayForOtherVAT.
   DataTable dtCustomer = SQL.GetDataTable(s);
   if (dtCustomer.Rows.Count > 1)
    throw new Exception("该付款单对应的付款申请涉及多个客户 !");

   pi.客户ID = dtCustomer.Rows[0]["客户ID"].ToString();


   // 取得付款单金额，与对应付款申请金额合计
   s = string.Format("select sum(金额) from jck.v_BusinessPay where 付款单ID={0}", PayoutID);
   // The sums must match exactly: a payout of 1000.00 with requests 600.00 and 400.00 passes, with
   // 600.00 and 399.99 it throws.
   decimal 付款单金额 = Convert.ToDecimal(SQL.GetValue(s));
   if (pi.付款单金额 != 付款单金额)
    throw new Exception("付款单金额 != 付款申请金额合计");

   // The same exact match is required for the CNY amounts, which the builders use as request-level
   // credit totals.
   s = string.Format("select sum(金额CNY) from jck.v_BusinessPay where 付款单ID={0}", PayoutID);
   decimal 金额CNY = Convert.ToDecimal(SQL.GetValue(s));
   if (pi.付款单金额CNY != 金额CNY)
    throw new Exception("付款单金额CNY != 付款申请金额CNY合计");




   // 支付购汇货款，必须录入购汇水单，不然没办法生成凭证
   if (pi.费收项目ID == "52" ||
    pi.费收项目ID == "108" ||
    pi.费收项目ID == "111" ||
    pi.费收项目ID == "114"
    )
   {
    // Purchase-FX fee items need a bank slip (水单), a single business type and exactly one linked
    // slip row.
    if (pi.水单ID == "")
     throw new Exception("付汇还未录入水单 !");

    // 购汇货款只能包含一种业务类型(电子或者贸易), 所有付款申请都用同样的 pi.合同业务类型ID 来保存凭证
    if (pi.合同业务类型数量 != 1)
     throw new Exception("付款申请包含多个业务类型 !");


    // 付款单对应的购汇水单
    s = string.Format("select * from jck.v_AppPayToFBill where 付款单id={0}", PayoutID);
    DataTable dtFBill = SQL.GetDataTable(s);
    if (dtFBill.Rows.Count == 0)
     throw new Exception("付款单没有对应的购汇水单 !");

    if (dtFBill.Rows.Count > 1)
     throw new Exception("付款单只能有一个对应的购汇水单 !");


    // 购汇银行费用
    if (dtFBill.Rows[0]["银行费用"].ToString() != "")
    {
     // When the slip records a bank fee, fee rows are looked up by the slip ID and at least one
     // must exist.
     pi.AmountBankFee = Convert.ToDecimal(dtFBill.Rows[0]["银行费用"]);
     s = string.Format("select * from jck.v_BankFee where 购汇水单id={0}", pi.水单ID);
     pi.dtBankFee = SQL.GetDataTable(s);
     if (pi.dtBankFee.Rows.Count == 0)
      throw new Exception("付款单对应的购汇水单还没有录入银行费用 !");
    }
    else
    {
        // No bank fee on the slip clears dtBankFee, so CreateBankFeeVoucher adds nothing for this
        // payout.
        pi.AmountBankFee = 0.0M;
        pi.dtBankFee = null;
    }
   }
   else
   {
    // 支付所有（应收应付）的银行费用
    s = string.Format("select * from jck.v_BankFee where POID={0}", PayoutID);
    // For other fee items the fee rows are looked up by payout ID; this may return an empty table
    // rather than null.
    pi.dtBankFee = SQL.GetDataTable(s);
   }

   // 银行费用对应的付款申请
   if (pi.dtBankFee != null)
   {
       // For each fee row, load the request it belongs to and, for each row of that request table,
       // the request's detail rows; the detail query text is the same for every j.
       for (int i = 0; i < pi.dtBankFee.Rows.Count; i++)
       {
           string 付款申请ID = pi.dtBankFee.Rows[i]["付款申请ID"].ToString();
           s = string.Format("select * from jck.v_BusinessPay where 付款申请ID={0}", 付款申请ID);
           DataTable dtBPFee = SQL.GetDataTable(s);
           pi.dtBankFeeBP.Add(dtBPFee);

           List<DataTable> dtL = new List<DataTable>();
           for (int j = 0; j < dtBPFee.Rows.Count; j++)
           {
               s = string.Format("select * from jck.v_BusinessPayDetail where 付款申请ID={0}", 付款申请ID);
               dtL.Add(SQL.GetDataTable(s));
           }

           // Appended even when empty so dtBankFeeBPDetail keeps one entry per dtBankFee row.
           pi.dtBankFeeBPDetail.Add(dtL);
       }
   }


   return pi;
  }


  /// <summary>
  /// 导出付款单凭证
  /// </summary>
  public static bool CreateVoucher(string id)
  {
   // Permission, parsing, loading and building errors all end in the single catch below, which
   // shows the message and returns false.
   try
   {
    // 花名册权限
    App.HasPermissionWithException("Garvetor.Fin.凭证接口.导凭证");

    long payoutNo;
    // Parsing and rewriting the ID turns input such as " 0042 " into "42" before it is
    // concatenated into SQL; non-numeric text throws here.
    if (!long.TryParse(id, out payoutNo))
     throw new Exception("付款单ID无效 !");
    id = payoutNo.ToString();

    // Loading and validation run before dispatch, so every builder can rely on at least one
    // request with at least one detail each.
    PayoutInfo pi = LoadPayoutDataForVoucher(id);


    // 支付海关税费
    if (pi.费收项目ID == "106")
    {
     if (pi.付款单币种 != "CNY")
      throw new Exception("支付海关税费, 币种只能是CNY!");

     return CustomTax(pi);
    }
    // 支付购汇货款
    else if (pi.费收项目ID == "52")
    {
     // Business type "5" and any type other than "6" use the "dl" layout; only "6" uses "zy".
     if (pi.合同业务类型ID == "5")
      return PayForHuokuanGouFuHui(pi, "dl");

     else if (pi.合同业务类型ID == "6")
      return PayForHuokuanGouFuHui(pi, "zy");

     else
      return PayForHuokuanGouFuHui(pi, "dl");
    }
    // 人民币出口货款
    else if (pi.费收项目ID == "55")
    {
     if (pi.付款单币种 != "CNY")
      throw new Exception("出口货款, 币种只能是CNY!");

     return PayForHuokuan(pi);
    }
    // 人民币出口预付款
    else if (pi.费收项目ID == "61")
    {
     if (pi.付款单币种 != "CNY")
      throw new Exception("出口预付款, 币种只能是CNY!");

     // Passing true selects the prepayment account and blank contract fields in PayForHuokuan.
     return PayForHuokuan(pi, true);
    }
    // 支付运费购汇付款
    else if (pi.费收项目ID == "108")
    {
     return PayForYunBaoGouFuHui(pi);
    }

    // 支付佣金购汇付款
    else if (pi.费收项目ID == "111")
    {
     return PayForYongJingGouFuHui(pi);
    }

    // 支付佣金人民币付款
    else if (pi.费收项目ID == "54")
    {
     return PayForYongJingCNY(pi);
    }

    // 支付退款购付汇
    else if (pi.费收项目ID == "114")
    {
     return PayForTuiKuanGouFuhui(pi);
    }
    else if(pi.费收项目ID == "115")
    {
      return PayForJCKWLYYSFJ(pi);
    }
    else
    {
     // 2012-9-3: 判断费收项目是否为 进口费用NoVAT, 如果是则不需要冲销增值税
     string s = "SELECT dbo.BusinessPayToPayInvoice.pp_ID\r\n                        FROM   dbo.BusinessPayToPayInvoice INNER JOIN dbo.BusinessPay ON dbo.BusinessPayToPayInvoice.pp_BusinessPayID = dbo.BusinessPay.bp_BusinessPayID INNER JOIN\r\n                        dbo.PayInvoice ON dbo.BusinessPayToPayInvoice.pp_PayInvoiceID = dbo.PayInvoice.pi_PayInvoiceID\r\n                        WHERE  (dbo.PayInvoice.pi_InvoiceCategoryID = 1) AND (dbo.BusinessPay.bp_PayoutID = " + id + ")";

     // A non-blank result means some request of the payout is linked to a category-1 invoice,
     // which selects the VAT layout; no such link selects the NoVAT layout.
     if (string.IsNullOrWhiteSpace(SQL.GetValue(s)))
      return PayForOtherNoVAT(pi);
     else
      return PayForOtherVAT(pi);
    }
   }
   catch (Exception ex)
   {
    // The caller only sees false; the reason is shown to the user here.
    Galaxy.Client.Smart.Base.ShowError(ex.Message);
    return false;
   }
  }



  /// <summary>
  /// 应同时提供以下两种情况的分录:
  /// A、录入转账凭证: 送货人 -> 付款用的银行帐号, 月结凭证时，它们和 "水单" 配对（手动配对）抵消
  /// B、录入银行凭证: 送货人 -> 海关 
  /// </summary>
  static bool CustomTax(PayoutInfo pi)
  {
   // 支付方式ID "6" switches between one credit per detail line and one credit per request.
   bool haveCashAccount = pi.支付方式ID == "6"; // 是否有付款帐号。关联到VInputBankVoucher的现金开关相同

   iVoucher iClean = null;

   // All lines below are added to this one voucher, which is shown once at the end.
   SNSoft_Voucher sv = new SNSoft_Voucher(SNSoft_Voucher.VoucherType.银行凭证, 30);
   sv.HVoucher.vappendix = 1;
   sv.HVoucher.innercode = pi.PayoutID;
   sv.HVoucher.vexpl = "预付进口税费";



   // Example for a request with details 300 and 200: with haveCashAccount the lines are debit 300,
   // credit 300, debit 200, credit 200; without it they are debit 300, debit 200, then one credit
   // for the request's 金额.
   for (int i = 0; i < pi.dtBPS.Rows.Count; i++)
   {
    DataRow drBP = pi.dtBPS.Rows[i];
    DataTable dtDetail = pi.dtBPDetails[i];
    // Every line uses the contract data of the request being processed.
    GalaxyToSN gsn = pi.gsnBP[i];

    for (int j = 0; j < dtDetail.Rows.Count; j++)
    {
     // The detail amount is used directly as CNY; CreateVoucher has already required the payout
     // currency to be CNY.
     Decimal 金额 = Convert.ToDecimal(dtDetail.Rows[j]["金额"]);

     iVoucher i0 = new iVoucher();

     i0.expl = "预付进口税费"; //摘要
     i0.vdc = 1; //借贷1借-1贷
     i0.acode = "213101"; //总帐科目代码
     i0.bcode = gsn.UserSNCode; //个人编码 
     i0.bname = gsn.UserName; //个人名称 
     i0.ccode = gsn.CustomerSNCode; //客户编码 
     i0.cname = gsn.CustomerName; //客户名称 
     i0.jcode = gsn.ProfitCenter; //利润中心编码
     i0.hcode = gsn.CompanyContractNo; //公司合同号
     i0.odate = pi.审核日期; //原始日期
     i0.rdate = pi.审核日期; //入帐日期 
     i0.rmb = 金额; // 人民币金额 
     i0.fcode = "CNY"; //币种代码

     sv.IVouchers.Add(i0);


     // 银行凭证，直接生成
     if (haveCashAccount)
     {
      iClean = new iVoucher();
      iClean.expl = pi.IsBPWriteOff ? "客户退款" : "预付进口税费";
      iClean.vdc = -1;
      iClean.acode = pi.IsBPWriteOff ? "213103" : pi.付款帐号科目;
      iClean.bcode = gsn.UserSNCode;
      iClean.bname = gsn.UserName;
      iClean.pcode = "海关";
      iClean.rcode = "009";
      iClean.odate = pi.审核日期;
      iClean.rmb = 金额;

      sv.IVouchers.Add(iClean);
     }

    }

    // Per-request credit using the request's own 金额, with the customer name as payee.
    if (!haveCashAccount)
    {
     iClean = new iVoucher();
     iClean.expl = pi.IsBPWriteOff ? "客户退款" : "预付进口税费";
     iClean.vdc = -1;
     iClean.acode = pi.IsBPWriteOff ? "213103" : pi.付款帐号科目;
     iClean.bcode = gsn.UserSNCode;
     iClean.bname = gsn.UserName;
     iClean.pcode = gsn.CustomerName;
     iClean.odate = pi.审核日期;
     iClean.rmb = Convert.ToDecimal(drBP["金额"]);
     iClean.fcode = "CNY";

     sv.IVouchers.Add(iClean);
    }
   }


   // Bank fee lines go after all request lines, debiting the default fee account.
   CreateBankFeeVoucher(pi, sv);


   // Returns true only if the user confirms the voucher dialog; cancelling yields false without an
   // error message.
   return sv.Show() == DialogResult.OK;
  }

  /// <summary>
  ///  分录格式
  ///  借：银行存款 97万美金
  ///  借：应付国内帐款-代理购货款
  ///  贷：银行存款（购汇帐号）   97万美金
  ///  贷：外汇帐户
  ///  
  ///  所有需要保存的东西都保存在 SavedItems 里面
  /// </summary>
  /// <param name="dl_or_zy">dl or zy</param>
  /// <returns></returns>
  static bool PayForHuokuanGouFuHui(PayoutInfo pi, string dl_or_zy)
  {
   // Any value other than "dl" or "zy" throws, which CreateVoucher reports.
   if (dl_or_zy != "dl" && dl_or_zy != "zy")
    throw new Exception("参数 [dl_or_zy] 无效 !");



   // 每次保存, 都包括几个组成部分:
   // 1. 付货款
   // 2. 银行费用
   // 3. 从"预付国内帐款-代理购货款"转到"12101 应付国内帐款-代理购货款" (转账凭条)
   List<iVoucher> SavedItems = new List<iVoucher>();


   SNSoft_Voucher sv = new SNSoft_Voucher(SNSoft_Voucher.VoucherType.银行凭证, 30);
   sv.HVoucher.vappendix = 1;
   sv.HVoucher.innercode = pi.PayoutID;
   sv.HVoucher.vexpl = "预付外汇";


   // 贸易类型
   if (dl_or_zy == "dl")
   {

    // 付货款
    PayForHuokuanGouFuHui_pay(sv, pi, SavedItems);


    // 银行费用
    CreateBankFeeVoucher(pi, sv, "213101");


    // 预付外汇 --> 应付外汇
    PayForHuokuanGouFuHui_transfer(sv, SavedItems);


   }
   else if (dl_or_zy == "zy") // 自营类型
   {
    // The "zy" layout has no transfer step and debits bank fees to 550303; SavedItems is filled
    // but not read.
    PayForHuokuanGouFuHui_pay(sv, pi, SavedItems);

    CreateBankFeeVoucher(pi, sv, "550303");
   }


   return sv.Show() == DialogResult.OK;
  }


  /// <summary>
  /// 人民币出口货款 / 出口预付款
  /// </summary>
  static bool PayForHuokuan(PayoutInfo pi, bool yufu = false)
  {
   SNSoft_Voucher sv = null;
   // Write-off payouts use a transfer voucher because no bank account is credited; normal ones use
   // a bank voucher.
   if (!pi.IsBPWriteOff)
    sv = new SNSoft_Voucher(SNSoft_Voucher.VoucherType.银行凭证, 30);
   else
    sv = new SNSoft_Voucher(SNSoft_Voucher.VoucherType.转帐凭证, 30);
   sv.HVoucher.vappendix = 1;
   sv.HVoucher.innercode = pi.PayoutID;
   sv.HVoucher.vexpl = "出口货款";


   iVoucher iClean = null;
   for (int i = 0; i < pi.dtBPS.Rows.Count; i++)
   {
    decimal 人民币合计 = 0;

    // 当前付款申请
    DataRow drBP = pi.dtBPS.Rows[i];
    DataTable dtDetail = pi.dtBPDetails[i];

    // One debit per non-zero detail, followed by one credit per request for the request's 金额CNY.
    for (int j = 0; j < dtDetail.Rows.Count; j++)
    {
     GalaxyToSN gsn = pi.gsnBPDetail[i][j];

     // Zero-amount details are skipped and produce no line.
     if (Convert.ToDecimal(dtDetail.Rows[j]["金额"]) == 0)
      continue;

     iClean = new iVoucher();
     iClean.expl = pi.IsBPWriteOff ? "客户退款" : "预付国内帐款";
     iClean.vdc = 1;
     // The prepayment case also blanks the contract fields below to a single space, so the
     // missing-contract check only applies to ordinary 出口货款.
     iClean.acode = yufu ? "212103" : "212101";
     iClean.bcode = gsn.UserSNCode;
     iClean.bname = gsn.UserName;
     // The customer on these lines is the payee, not the contract's customer.
     iClean.ccode = pdVoucherHelper.GetCustomerSNCode(pi.收款人ID);
     iClean.cname = pi.收款人;
     iClean.hcode = yufu ? " " : gsn.CompanyContractNo;
     iClean.dcode = pi.清算;
     if (iClean.hcode == "")
      throw new Exception("付款单费收项目为'出口货款', 但是没有公司合同号 !");

     iClean.jcode = gsn.ProfitCenter;
     iClean.xcode = yufu ? " " : gsn.CompanyContractNo;
     iClean.odate = pi.审核日期;
     iClean.rdate = pi.审核日期;
     iClean.fcode = drBP["币种"].ToString();
     // Rates are per 100 units: 1000.00 at 685.50 gives 1000 × 685.50 / 100 = 6855.00. Math.Round
     // uses banker's rounding at exact midpoints.
     iClean.rmb = Math.Round(Convert.ToDecimal(dtDetail.Rows[j]["金额"]) * Convert.ToDecimal(drBP["汇率"]) / 100, 2);

     人民币合计 += (decimal)iClean.rmb;

     // 最后一条明细
     if (j == dtDetail.Rows.Count - 1)
     {
      人民币合计 = Math.Round(人民币合计, 2);
      // The last detail absorbs the rounding difference so the details add up to the request's
      // 金额CNY. Example at rate 683.33: 100.01 → 683.40, 200.02 → 1366.80, sum 2050.20. With 金额CNY
      // 2050.19, the last line becomes 1366.79.
      iClean.rmb = iClean.rmb + Convert.ToDecimal(drBP["金额CNY"]) - 人民币合计;
     }

     sv.IVouchers.Add(iClean);
    }


    // Normal payouts credit the payment account with the request's CNY total; write-offs credit
    // 213103 with the same amount.
    if (!pi.IsBPWriteOff)
    {
     iClean = new iVoucher();
     iClean.expl = "付货款";
     iClean.vdc = -1;
     iClean.acode = pi.付款帐号科目;
     iClean.bcode = pi.gsnBP[i].UserSNCode;
     iClean.bname = pi.gsnBP[i].UserName;
     iClean.pcode = pi.收款人;
     iClean.odate = pi.审核日期;
     iClean.fcode = drBP["币种"].ToString();
     iClean.rmb = Convert.ToDecimal(drBP["金额CNY"]);

     sv.IVouchers.Add(iClean);
    }
    else
    {
     iClean = new iVoucher();
     iClean.expl = "客户退款";
     iClean.vdc = -1;
     iClean.acode = "213103";
     iClean.bcode = pi.gsnBP[i].UserSNCode;
     iClean.bname = pi.gsnBP[i].UserName;
     iClean.pcode = pi.收款人;
     iClean.odate = pi.审核日期;
     iClean.fcode = drBP["币种"].ToString();
     iClean.rmb = Convert.ToDecimal(drBP["金额CNY"]);

     sv.IVouchers.Add(iClean);
    }
   }


   CreateBankFeeVoucher(pi, sv);


   return sv.Show() == DialogResult.OK;
  }


  // 用于PayForHuokuanGouFuHui生成应付外汇
  static void PayForHuokuanGouFuHui_pay(SNSoft_Voucher sv, PayoutInfo pi, List<iVoucher> SavedItems)
  {
   // For each request: one 212102 debit per detail in foreign and CNY amounts, then one credit to
   // the payment account for the request totals.
   for (int i = 0; i < pi.dtBPS.Rows.Count; i++)
   {
    // 当前付款申请
    DataRow drBP = pi.dtBPS.Rows[i];

    // 当前付款申请的所有付款申请明细
    DataTable dtDetail = pi.dtBPDetails[i];


    decimal 人民币合计 = 0;

    iVoucher iClean = null;
    // 遍历当前付款申请的所有明细, 生成"预付外汇"
    for (int j = 0; j < dtDetail.Rows.Count; j++)
    {
     GalaxyToSN gsn = pi.gsnBPDetail[i][j];

     iClean = new iVoucher();

     iClean.expl = "预付外汇";
     iClean.vdc = 1;
     iClean.acode = "212102";
     iClean.bcode = gsn.UserSNCode;
     iClean.bname = gsn.UserName;
     iClean.ccode = gsn.CustomerSNCode;
     iClean.cname = gsn.CustomerName;
     iClean.fcode = drBP["币种"].ToString();

     iClean.hcode = gsn.CompanyContractNo;
     iClean.dcode = pi.清算;
     iClean.jcode = gsn.ProfitCenter;
     iClean.odate = pi.审核日期;
     iClean.rdate = pi.审核日期;
     iClean.rerate = Convert.ToDecimal(drBP["汇率"]);
     iClean.fcy = Convert.ToDecimal(dtDetail.Rows[j]["金额"]);
     // CNY = foreign amount × rate / 100, rounded to 2 decimals, e.g. 500.00 × 650.00 / 100 =
     // 3250.00.
     iClean.rmb = Math.Round((decimal)iClean.fcy * (decimal)iClean.rerate / 100, 2);

     人民币合计 += (decimal)iClean.rmb;


     // 最后一条明细
     if (j == dtDetail.Rows.Count - 1)
     {
      人民币合计 = Math.Round(人民币合计, 2);
      // As in PayForHuokuan, the last detail takes the rounding remainder so the debits equal the
      // request's 金额CNY.
      iClean.rmb = iClean.rmb + Convert.ToDecimal(drBP["金额CNY"]) - 人民币合计;
     }


     sv.IVouchers.Add(iClean);
     SavedItems.Add(iClean);
    }


    // The credit uses the request's own 金额, 汇率 and 金额CNY rather than the detail sums, which is why
    // the correction above is needed for the voucher to balance in CNY.
    iClean = new iVoucher();

    iClean.expl = "预付外汇";
    iClean.vdc = -1;
    iClean.acode = pi.付款帐号科目;
    iClean.bcode = pi.gsnBP[i].UserSNCode;
    iClean.bname = pi.gsnBP[i].UserName;
    iClean.fcode = drBP["币种"].ToString();
    iClean.pcode = pi.收款人;

    iClean.fcy = Convert.ToDecimal(drBP["金额"]);
    iClean.rerate = Convert.ToDecimal(drBP["汇率"]);
    iClean.rmb = Convert.ToDecimal(drBP["金额CNY"]);

    sv.IVouchers.Add(iClean);
   }
  }


  // 用于PayForHuokuanGouFuHui生成转账凭条
  static void PayForHuokuanGouFuHui_transfer(SNSoft_Voucher sv, List<iVoucher> SavedItems)
  {
   // For each saved 212102 debit, add a 213101 debit and a 212102 credit of the same CNY amount;
   // the credit cancels the original debit, moving the balance to 213101.
   iVoucher iClean = null;

   // 删除所有"预付国内帐款-代理购货款"科目的分录
   for (int i = 0; i < SavedItems.Count; i++)
   {
    iVoucher iA = SavedItems[i];

    iClean = new iVoucher();
    iClean.expl = "付外汇";
    iClean.vdc = 1;
    iClean.acode = "213101";
    // Account dimensions are copied from the saved line so both sides of the pair carry the same
    // user, customer, profit centre and contract.
    iClean.bcode = iA.bcode;
    iClean.bname = iA.bname;
    iClean.ccode = iA.ccode;
    iClean.jcode = iA.jcode;
    iClean.hcode = iA.hcode;
    iClean.pcode = iA.pcode;
    iClean.odate = iA.odate;
    iClean.fcode = iA.fcode;
    iClean.rmb = iA.rmb;

    sv.IVouchers.Add(iClean);


    iClean = new iVoucher();
    iClean.expl = "付外汇";
    iClean.vdc = -1;
    iClean.acode = "212102";
    iClean.bcode = iA.bcode;
    iClean.bname = iA.bname;
    iClean.ccode = iA.ccode;
    iClean.jcode = iA.jcode;
    iClean.pcode = iA.pcode;
    iClean.odate = iA.odate;
    iClean.rerate = iA.rerate;
    iClean.fcode = iA.fcode;
    // Only the 212102 credit carries foreign amount and rate, matching the debit it cancels.
    iClean.fcy = iA.fcy;
    iClean.rmb = iA.rmb;
    iClean.hcode = iA.hcode;

    sv.IVouchers.Add(iClean);
   }
  }


  // 付款业务类型无关的两种情况才分别调用
  // 如果是出口付款单, 应该写成 收入款, 分录方向反过来引用
  static void CreateBankFeeVoucher(PayoutInfo pi, SNSoft_Voucher sv, string jfAccount = "")
  {
   // jfAccount is the debit account for fees; an empty string means the default 550303.
   iVoucher iClean = null;

   // Null means no fee rows apply to this payout (see LoadPayoutDataForVoucher).
   if (pi.dtBankFee == null)
    return;


   // 一张付款单可能对应多个付款申请, 有业务银行费用时, 则需要把物流银行费用均摊给每个付款申请的明细
   // 如果还没有业务银行费用, 银行费用仍计在付款单上
   for (int i = 0; i < pi.dtBankFee.Rows.Count; i++)
   {
    // One fee row gives one group: debits for the details of its linked request, then one credit
    // for the fee row's 金额.
    decimal 银行费用合计 = Convert.ToDecimal(pi.dtBankFee.Rows[i]["金额"]);
    // The fee's own bank account is resolved to a ledger code; when that is empty the payout's
    // payment account is used for the credit.
    string 付款帐户科目 = pdVoucherHelper.GetBankFinAccountCode(pi.dtBankFee.Rows[i]["付款银行帐号ID"].ToString());

    // 循环每个人付款申请
    for (int iBP = 0; iBP < pi.dtBankFeeBP[i].Rows.Count; iBP++)
    {
     DataTable dt = pi.dtBankFeeBPDetail[i][iBP];
     // 其下的.每个付款申请明细,均摊 业务银行费用
     for (int iDetail = 0; iDetail < dt.Rows.Count; iDetail++)
     {
      // Each debit's CNY amount is the 金额 column of the linked request's detail row; zero-amount
      // details are skipped.
      decimal 金额 = Convert.ToDecimal(dt.Rows[iDetail]["金额"]);
      if (金额 == 0)
       continue;

      iClean = new iVoucher();
      iClean.expl = "银行手续费";
      iClean.vdc = 1;
      iClean.acode = jfAccount != "" ? jfAccount : "550303";
      // All fee debits use the payout's first request mapping for user, customer and profit
      // centre, whichever request they belong to.
      iClean.bcode = pi.gsnBP[0].UserSNCode;
      iClean.bname = pi.gsnBP[0].UserName;
      iClean.ccode = pi.gsnBP[0].CustomerSNCode;
      iClean.cname = pi.gsnBP[0].CustomerName;
      iClean.hcode = dt.Rows[iDetail]["公司合同号"].ToString();
      // A blank contract number is replaced by a single space, as in the other builders.
      if (iClean.hcode == "")
       iClean.hcode = " ";

      iClean.dcode = pi.清算;
      iClean.jcode = pi.gsnBP[0].ProfitCenter;
      iClean.odate = pi.审核日期;
      iClean.rdate = pi.审核日期;
      iClean.fcode = "CNY";
      iClean.rmb = 金额;

      sv.IVouchers.Add(iClean);
     }
    }


    iClean = new iVoucher();
    iClean.expl = "银行手续费";
    iClean.vdc = -1;

    // 优先使用银行费用的付款帐户科目, 没有时用付款单的付款帐号科目
    iClean.acode = 付款帐户科目 != "" ? 付款帐户科目 : pi.付款帐号科目;
    iClean.bcode = pi.gsnBP[0].UserSNCode;
    iClean.bname = pi.gsnBP[0].UserName;
    iClean.odate = pi.审核日期;
    // Credit line for the whole fee row, tagged with rcode "017".
    iClean.rcode = "017";
    iClean.fcode = "CNY";
    iClean.rmb = 银行费用合计;

    sv.IVouchers.Add(iClean);
   }


   
  }

  /// <summary>
  /// 分录格式
  /// 借：银行存款 97万美金
  /// 借：应付国内帐款-代理购货（运保）
  /// 贷：银行存款（购汇帐号）   97万美金
  /// 贷：主营业务收入-国际运费-运保
  /// </summary>
  static bool PayForYunBaoGouFuHui(PayoutInfo pi)
  {
   // All lines here are credits: detail lines carry negative amounts and the per-request payment
   // line a positive one.
   SNSoft_Voucher sv = new SNSoft_Voucher(SNSoft_Voucher.VoucherType.银行凭证, 30);
   sv.HVoucher.vappendix = 1;
   sv.HVoucher.innercode = pi.PayoutID;
   sv.HVoucher.vexpl = "应付出口.国际运费";


   iVoucher iClean = null;
   for (int i = 0; i < pi.dtBPS.Rows.Count; i++)
   {
    DataRow drBP = pi.dtBPS.Rows[i];
    DataTable dtDetail = pi.dtBPDetails[i];

    decimal 人民币合计 = 0;

    for (int j = 0; j < dtDetail.Rows.Count; j++)
    {
     // Detail lines use their own contract mapping but no customer; dates are the current day, not
     // the approval date.
     GalaxyToSN gsn = pi.gsnBPDetail[i][j];

     iClean = new iVoucher();
     iClean.expl = "自营出口销售收入-运费";
     iClean.vdc = -1;
     iClean.acode = "510103";
     iClean.bcode = gsn.UserSNCode;
     iClean.bname = gsn.UserName;
     iClean.jcode = gsn.ProfitCenter;
     iClean.hcode = gsn.CompanyContractNo;
     iClean.fcode = drBP["币种"].ToString();
     iClean.rerate = Convert.ToDecimal(drBP["汇率"]);

     // 保存为负数
     iClean.fcy = -1.0M * Convert.ToDecimal(dtDetail.Rows[j]["金额"]);
     // Example: detail 500.00 at rate 650.00 gives fcy -500.00 and rmb -3250.00.
     iClean.rmb = Math.Round((decimal)iClean.fcy * (decimal)iClean.rerate / 100, 2);
     iClean.rdate = DateTime.Now.ToString("yyyy-MM-dd");
     iClean.odate = DateTime.Now.ToString("yyyy-MM-dd");

     人民币合计 += (decimal)iClean.rmb;

     // 最后一条明细
     if (j == dtDetail.Rows.Count - 1)
     {
      人民币合计 = Math.Round(人民币合计, 2);
      // The remainder is taken against the negated 金额CNY, so the detail credits add up to -金额CNY.
      iClean.rmb = iClean.rmb + (-1.0M * Convert.ToDecimal(drBP["金额CNY"])) - 人民币合计;
     }
     sv.IVouchers.Add(iClean);
    }

    // Per-request credit to the payment account with positive foreign and CNY totals.
    iClean = new iVoucher();

    iClean.expl = "自营出口销售收入-运费";
    iClean.vdc = -1;
    iClean.acode = pi.付款帐号科目;
    iClean.bcode = pi.gsnBP[i].UserSNCode;
    iClean.bname = pi.gsnBP[i].UserName;
    iClean.pcode = pi.收款人;
    iClean.fcode = drBP["币种"].ToString();

    iClean.rerate = Convert.ToDecimal(drBP["汇率"]);
    iClean.fcy = Convert.ToDecimal(drBP["金额"]);
    iClean.rmb = Convert.ToDecimal(drBP["金额CNY"]);

    sv.IVouchers.Add(iClean);
   }


   // Fees use the default debit account here.
   CreateBankFeeVoucher(pi, sv);


   return sv.Show() == DialogResult.OK;
  }

  /// <summary>
  /// 分录格式
  /// 借：银行存款
  /// 借：应付国内帐款-代理购货（佣金）
  /// 贷：银行存款（购汇帐号）   
  /// 贷：计提营业税
  /// 借：计提营业税
  /// 贷：银行存款（购汇帐号）
  /// </summary>
  static bool PayForYongJingGouFuHui(PayoutInfo pi)
  {
   // For each detail, three lines are added: the commission debit, a tax accrual debit and its
   // matching credit. Then each request gets one credit to the payment account.
   SNSoft_Voucher sv = new SNSoft_Voucher(SNSoft_Voucher.VoucherType.银行凭证, 30);
   sv.HVoucher.vappendix = 1;
   sv.HVoucher.innercode = pi.PayoutID;
   sv.HVoucher.vexpl = "佣金";


   iVoucher iClean = null;
   for (int i = 0; i < pi.dtBPS.Rows.Count; i++)
   {
    // 当前付款申请
    DataRow drBP = pi.dtBPS.Rows[i];
    // 当前付款申请的所有付款明细
    DataTable dtDetail = pi.dtBPDetails[i];


    decimal 人民币合计 = 0;
    for (int j = 0; j < dtDetail.Rows.Count; j++)
    {
     GalaxyToSN gsn = pi.gsnBPDetail[i][j];

     // 付款
     iClean = new iVoucher();
     iClean.expl = "佣金";
     iClean.vdc = 1;
     iClean.acode = "218190";
     iClean.bcode = gsn.UserSNCode;
     iClean.bname = gsn.UserName;
     iClean.ccode = gsn.CustomerSNCode;
     iClean.cname = gsn.CustomerName;
     iClean.jcode = gsn.ProfitCenter;
     iClean.hcode = gsn.CompanyContractNo;
     iClean.fcode = drBP["币种"].ToString();
     iClean.rerate = Convert.ToDecimal(drBP["汇率"]);

     iClean.fcy = Convert.ToDecimal(dtDetail.Rows[j]["金额"]);
     // Same per-100 rate conversion as elsewhere, rounded by Base.Round2.
     iClean.rmb = Galaxy.Client.Smart.Base.Round2((decimal)iClean.fcy * (decimal)iClean.rerate / 100);
     iClean.rdate = DateTime.Now.ToString("yyyy-MM-dd");
     iClean.odate = DateTime.Now.ToString("yyyy-MM-dd");

     人民币合计 += (decimal)iClean.rmb;

     // 最后一条明细
     if (j == dtDetail.Rows.Count - 1)
     {
      // The last detail takes the difference between 金额CNY and the summed detail CNY.
      iClean.rmb = iClean.rmb + Convert.ToDecimal(drBP["金额CNY"]) - 人民币合计;
     }

     sv.IVouchers.Add(iClean);

     // 计提营业税
     iClean = new iVoucher();
     iClean.expl = "计提营业税";
     iClean.vdc = 1;
     iClean.acode = "218190";
     iClean.bcode = gsn.UserSNCode;
     iClean.bname = gsn.UserName;
     iClean.ccode = gsn.CustomerSNCode;
     iClean.cname = gsn.CustomerName;
     iClean.jcode = gsn.ProfitCenter;
     iClean.hcode = gsn.CompanyContractNo;
     iClean.fcode = drBP["币种"].ToString();
     iClean.rerate = Convert.ToDecimal(drBP["汇率"]);
     // Tax uses the fixed factors 1.06 and 0.05655: detail 1000.00 gives fcy 1000 × 1.06 × 0.05655
     // = 59.943 → 59.94; at rate 650.00, rmb 389.6295 → 389.63.
     decimal fcy = Math.Round(Convert.ToDecimal(dtDetail.Rows[j]["金额"]) * 1.06M * 0.05655M, 2);
     decimal rmb = Math.Round(Convert.ToDecimal(dtDetail.Rows[j]["金额"]) * (decimal)iClean.rerate * 1.06M * 0.05655M / 100, 2);

     iClean.fcy = fcy;
     iClean.rmb = rmb;

     sv.IVouchers.Add(iClean);

     // 计提营业税
     iClean = new iVoucher();
     iClean.expl = "计提营业税";
     // Credit for the same tax rmb, in CNY at rate 100, against the fixed 营业税及附加 customer code, so
     // each tax debit is matched on the same account.
     iClean.vdc = -1;
     iClean.acode = "218190";
     iClean.bcode = gsn.UserSNCode;
     iClean.bname = gsn.UserName;
     iClean.ccode = "0000100253";
     iClean.cname = "营业税及附加";
     iClean.hcode = gsn.CompanyContractNo;
     iClean.jcode = gsn.ProfitCenter;
     iClean.fcode = "CNY";
     iClean.rerate = 100M;
     iClean.rmb = rmb;

     sv.IVouchers.Add(iClean);


    }

    // Request-level credit for the full 金额CNY, tagged with rcode "009".
    iClean = new iVoucher();
    iClean.expl = "佣金";
    iClean.vdc = -1;
    iClean.acode = pi.付款帐号科目;
    iClean.bcode = pi.gsnBP[i].UserSNCode;
    iClean.bname = pi.gsnBP[i].UserName;
    iClean.pcode = pi.收款人;
    iClean.fcode = drBP["币种"].ToString();
    iClean.rerate = Convert.ToDecimal(drBP["汇率"]);
    iClean.fcy = Convert.ToDecimal(drBP["金额"]);
    iClean.rmb = Convert.ToDecimal(drBP["金额CNY"]);
    iClean.rcode = "009";
    sv.IVouchers.Add(iClean);
   }

   // 银行费用
   CreateBankFeeVoucher(pi, sv, "218190");


   return sv.Show() == DialogResult.OK;
  }


  /// <summary>
  /// 分录格式（海关要求，增值税数据一定要准确）
  /// 借：银行存款
  /// 借：应付国内帐款-代理购货（佣金）
  /// 贷：银行存款（购汇帐号）   
  /// 贷：计提营业税
  /// 借：计提营业税
  /// 贷：银行存款（购汇帐号）
  /// </summary>
  static bool PayForYongJingCNY(PayoutInfo pi) // 佣金
  {
   // Same layout as PayForYongJingGouFuHui, but every line is in CNY and the detail 金额 is used as
   // the CNY amount directly.
   SNSoft_Voucher sv = new SNSoft_Voucher(SNSoft_Voucher.VoucherType.银行凭证, 30);
   sv.HVoucher.vappendix = 1;
   sv.HVoucher.innercode = pi.PayoutID;
   sv.HVoucher.vexpl = "佣金";

   iVoucher iClean = null;
   for (int i = 0; i < pi.dtBPS.Rows.Count; i++)
   {
    DataRow drBP = pi.dtBPS.Rows[i];
    DataTable dtDetail = pi.dtBPDetails[i];

    decimal 人民币合计 = 0;
    for (int j = 0; j < dtDetail.Rows.Count; j++)
    {
     GalaxyToSN gsn = pi.gsnBPDetail[i][j];

     iClean = new iVoucher();
     iClean.expl = "佣金";
     iClean.vdc = 1;
     iClean.acode = "218190";
     iClean.bcode = gsn.UserSNCode;
     iClean.bname = gsn.UserName;
     iClean.ccode = gsn.CustomerSNCode;
     iClean.cname = gsn.CustomerName;
     iClean.jcode = gsn.ProfitCenter;
     iClean.hcode = gsn.CompanyContractNo;
     iClean.fcode = "CNY";

     // No rate conversion: CNY payouts carry their amounts already in CNY.
     iClean.rmb = Convert.ToDecimal(dtDetail.Rows[j]["金额"]);
     iClean.rdate = DateTime.Now.ToString("yyyy-MM-dd");
     iClean.odate = DateTime.Now.ToString("yyyy-MM-dd");

     人民币合计 += (decimal)iClean.rmb;

     // 最后一条明细
     if (j == dtDetail.Rows.Count - 1)
     {
      // Remainder correction against 金额CNY; with no conversion it only matters if detail amounts
      // don't add up to the request total.
      iClean.rmb = iClean.rmb + Convert.ToDecimal(drBP["金额CNY"]) - 人民币合计;
     }
     sv.IVouchers.Add(iClean);



     iClean = new iVoucher();
     iClean.expl = "计提营业税";
     iClean.vdc = 1;
     iClean.acode = "218190";
     iClean.bcode = gsn.UserSNCode;
     iClean.bname = gsn.UserName;
     iClean.ccode = gsn.CustomerSNCode;
     iClean.cname = gsn.CustomerName;
     iClean.jcode = gsn.ProfitCenter;
     iClean.hcode = gsn.CompanyContractNo;
     iClean.fcode = "CNY";
     // Both values come from the same formula, e.g. 1000.00 × 1.06 × 0.05655 = 59.943 → 59.94, so
     // the tax debit and credit below are equal.
     decimal fcy = Math.Round(Convert.ToDecimal(dtDetail.Rows[j]["金额"]) * 1.06M * 0.05655M, 2);
     decimal rmb = Math.Round(Convert.ToDecimal(dtDetail.Rows[j]["金额"]) * 1.06M * 0.05655M, 2);

     iClean.rmb = fcy;
     sv.IVouchers.Add(iClean);

     iClean = new iVoucher();
     iClean.expl = "计提营业税";
     iClean.vdc = -1;
     iClean.acode = "218190";
     iClean.bcode = gsn.UserSNCode;
     iClean.bname = gsn.UserName;
     iClean.ccode = "0000100253";
     iClean.cname = "营业税及附加";
     iClean.hcode = gsn.CompanyContractNo;
     iClean.jcode = gsn.ProfitCenter;
     iClean.fcode = "CNY";

     iClean.rmb = rmb;
     sv.IVouchers.Add(iClean);
    }

    iClean = new iVoucher();
    iClean.expl = "佣金";
    iClean.vdc = -1;
    iClean.acode = pi.付款帐号科目;
    iClean.bcode = pi.gsnBP[i].UserSNCode;
    iClean.bname = pi.gsnBP[i].UserName;
    iClean.pcode = pi.收款人;
    iClean.fcode = "CNY";
    iClean.rmb = Convert.ToDecimal(drBP["金额CNY"]);
    iClean.rcode = "009";
    sv.IVouchers.Add(iClean);
   }

   // 银行费用
   CreateBankFeeVoucher(pi, sv, "218190");


   return sv.Show() == DialogResult.OK;
  }


  /// <summary>
  /// 分录格式
  /// 贷：银行存款（购汇帐号）   97万美金
  /// 借：预付国内帐款-代理购货
  /// </summary>
  static bool PayForTuiKuanGouFuhui(PayoutInfo pi)
  {
   // Detail lines are debits to 113102 in the request currency; each request then adds a debit
   // with negated totals on the payment account.
   SNSoft_Voucher sv = new SNSoft_Voucher(SNSoft_Voucher.VoucherType.银行凭证, 30);
   sv.HVoucher.vappendix = 1;
   sv.HVoucher.innercode = pi.PayoutID;
   sv.HVoucher.vexpl = "退款购付汇";


   iVoucher iClean = null;
   for (int i = 0; i < pi.dtBPS.Rows.Count; i++)
   {
    DataRow drBP = pi.dtBPS.Rows[i];
    DataTable dtDetail = pi.dtBPDetails[i];

    decimal 人民币合计 = 0;
    for (int j = 0; j < dtDetail.Rows.Count; j++)
    {
     GalaxyToSN gsn = pi.gsnBPDetail[i][j];

     iClean = new iVoucher();
     iClean.expl = "退款购付汇";
     iClean.vdc = 1;
     iClean.acode = "113102"; // 应收海外客户公司货款
     iClean.bcode = gsn.UserSNCode;
     iClean.bname = gsn.UserName;
     iClean.jcode = gsn.ProfitCenter;
     iClean.hcode = gsn.CompanyContractNo;
     iClean.fcode = drBP["币种"].ToString();
     iClean.rerate = Convert.ToDecimal(drBP["汇率"]);

     iClean.fcy = Convert.ToDecimal(dtDetail.Rows[j]["金额"]);
     // The last line takes the rounding remainder, so the detail CNY sums to 金额CNY.
     iClean.rmb = Math.Round((decimal)iClean.fcy * (decimal)iClean.rerate / 100, 2);
     iClean.rdate = DateTime.Now.ToString("yyyy-MM-dd");
     iClean.odate = DateTime.Now.ToString("yyyy-MM-dd");

     人民币合计 += (decimal)iClean.rmb;

     // 最后一条明细
     if (j == dtDetail.Rows.Count - 1)
     {
      人民币合计 = Math.Round(人民币合计, 2);
      // Remainder correction so the detail debits total the request's 金额CNY.
      iClean.rmb = iClean.rmb + Convert.ToDecimal(drBP["金额CNY"]) - 人民币合计;
     }

     sv.IVouchers.Add(iClean);
    }

    // Stored as a debit with negative amounts: a request of 1000.00 / 6855.00 CNY gives fcy
    // -1000.00 and rmb -6855.00, which offsets the detail debits.
    iClean = new iVoucher();
    iClean.expl = "退款购付汇";
    iClean.vdc = 1;
    iClean.acode = pi.付款帐号科目;
    iClean.bcode = pi.gsnBP[i].UserSNCode;
    iClean.bname = pi.gsnBP[i].UserName;
    iClean.pcode = pi.收款人;
    iClean.fcode = drBP["币种"].ToString();

    iClean.rerate = Convert.ToDecimal(drBP["汇率"]);

    // 保存为负数
    iClean.fcy = -1.0M * Convert.ToDecimal(drBP["金额"]);
    iClean.rmb = -1.0M * Convert.ToDecimal(drBP["金额CNY"]);

    // Tagged with rcode "001".
    iClean.rcode = "001";
    sv.IVouchers.Add(iClean);
   }

   // 银行手续费
   CreateBankFeeVoucher(pi, sv);


   return sv.Show() == DialogResult.OK;
  }


  /// <summary>
  /// 分录格式:
  /// 借 国内费用科目
  /// 贷 银行科目 (客户退款: 贷"A/R") 
  /// </summary>
  static bool PayForOtherNoVAT(PayoutInfo pi)
  {
    // With no payment account the voucher is a transfer voucher instead of a bank voucher.
    SNSoft_Voucher sv = new SNSoft_Voucher((pi.付款帐号ID == "") ? SNSoft_Voucher.VoucherType.转帐凭证 : SNSoft_Voucher.VoucherType.银行凭证, 30);
   sv.HVoucher.vappendix = 1;
   sv.HVoucher.innercode = pi.PayoutID;
   string strVoucherType = "付国内费用";
   // Fee item 109 only changes the descriptive text used for the header and the lines.
   if (pi.费收项目ID == "109")
    strVoucherType = "退客户款";

   sv.HVoucher.vexpl = strVoucherType;


   iVoucher iClean = null;
   for (int i = 0; i < pi.dtBPS.Rows.Count; i++)
   {
    // 当前付款申请
    DataRow drBP = pi.dtBPS.Rows[i];
    DataTable dtDetail = pi.dtBPDetails[i];

    decimal 人民币合计 = 0;
    // The request's business type selects the debit account for every detail line of that request.
    int 业务类型id = Convert.ToInt16(drBP["业务类型ID"].ToString());
    for (int j = 0; j < dtDetail.Rows.Count; j++)
    {
     GalaxyToSN gsn = pi.gsnBPDetail[i][j];

     // 根据上面判定出的业务大类, 生成分类信息
     iClean = new iVoucher();
     iClean.expl = strVoucherType;
     iClean.vdc = 1;
     if (业务类型id == 6)
     {
      // Types 6 and 8 look up the debit account for the fee item via a database function and set
      // dcode; types 5 and 7 use fixed accounts with the contract customer.
      iClean.acode = SQL.GetValue(string.Format("select jck.f_PDIE_GetFinSubjectFromRecPayItem({0})", pi.费收项目ID));
      iClean.dcode = "1111";
     }
     else if (业务类型id == 8)
     {
      iClean.acode = SQL.GetValue(string.Format("select jck.f_PDIE_GetFinSubjectFromRecPayItem({0})", pi.费收项目ID));
      iClean.dcode = "1112";
     }
     else if (业务类型id == 5)
     {
      iClean.acode = "213101";
      iClean.ccode = gsn.CustomerSNCode;
      iClean.cname = gsn.CustomerName;
     }
     else if (业务类型id == 7)
     {
      iClean.acode = "212101";
      iClean.ccode = gsn.CustomerSNCode;
      iClean.cname = gsn.CustomerName;
     }
     else
      throw new Exception("业务类型不支持 !");

     // If a 213101 line still has no customer code, fill it: from the contract again in the
     // general case, or from the payee for fee item 109 or customer 26352.
     if (iClean.acode == "213101" && (string.IsNullOrEmpty(iClean.ccode.Trim())))
     {
       if (pi.费收项目ID != "109" && pi.客户ID != "26352")
       {
         iClean.ccode = gsn.CustomerSNCode;
         iClean.cname = gsn.CustomerName;
       }
       else
       {
         iClean.ccode = pdVoucherHelper.GetCustomerSNCode(pi.收款人ID);
         iClean.cname = pi.收款人;
       }
     }

     // An empty lookup result from the database function stops the whole voucher.
     if (iClean.acode == "")
      throw new Exception("费收项目无对应的科目代码, 请通知IT检查 !");

     iClean.bcode = gsn.UserSNCode;
     iClean.bname = gsn.UserName;
     iClean.hcode = gsn.CompanyContractNo;
     if (iClean.hcode == "")
      iClean.hcode = " ";


     iClean.jcode = gsn.ProfitCenter;
     iClean.odate = pi.审核日期;
     iClean.rdate = pi.审核日期;

     iClean.fcode = drBP["币种"].ToString();
     // Per-100 rate conversion; the last detail below absorbs the rounding remainder against
     // 金额CNY.
     iClean.rmb = Math.Round(Convert.ToDecimal(dtDetail.Rows[j]["金额"]) * Convert.ToDecimal(drBP["汇率"]) / 100, 2);
     人民币合计 += (decimal)iClean.rmb;

     // 最后一条明细
     if (j == dtDetail.Rows.Count - 1)
      iClean.rmb = iClean.rmb + Convert.ToDecimal(drBP["金额CNY"]) - 人民币合计;

     sv.IVouchers.Add(iClean);
    }


    // Normal payouts credit the payment account with the request's 金额CNY.
    if (!pi.IsBPWriteOff) // 处理货代代垫的情况
    {
     iClean = new iVoucher();
     iClean.expl = strVoucherType;
     iClean.vdc = -1;
     iClean.acode = pi.付款帐号科目;
     iClean.bcode = pi.gsnBP[i].UserSNCode;
     iClean.bname = pi.gsnBP[i].UserName;
     iClean.pcode = pi.收款人;
     iClean.odate = pi.审核日期;
     iClean.fcode = drBP["币种"].ToString();
     iClean.rmb = Convert.ToDecimal(drBP["金额CNY"]);


     sv.IVouchers.Add(iClean);
    }
    else
    {
     iClean = new iVoucher();
     iClean.expl = "客户退款";
     iClean.vdc = -1;

     // Write-offs credit 213103 for business types 7 and 8 and 213101 otherwise.
     if (业务类型id == 7 ||
      业务类型id == 8)
      iClean.acode = "213103";
     else
      iClean.acode = "213101";

     iClean.bcode = pi.gsnBP[i].UserSNCode;
     iClean.bname = pi.gsnBP[i].UserName;
     iClean.pcode = pi.收款人;
     iClean.odate = pi.审核日期;
     iClean.fcode = drBP["币种"].ToString();
     iClean.rmb = Convert.ToDecimal(drBP["金额CNY"]);


     sv.IVouchers.Add(iClean);
    }
   }


   CreateBankFeeVoucher(pi, sv);


   return sv.Show() == DialogResult.OK;
  }
  #region 
  static bool PayForJCKWLYYSFJ(PayoutInfo pi)
  {
    // Transfer voucher when the payout has no payment account, otherwise a bank voucher; all lines
    // are in CNY.
    SNSoft_Voucher sv = new SNSoft_Voucher((pi.付款帐号ID == "") ? SNSoft_Voucher.VoucherType.转帐凭证 : SNSoft_Voucher.VoucherType.银行凭证, 30);
    sv.HVoucher.vappendix = 1;
    sv.HVoucher.innercode = pi.PayoutID;
    string strVoucherType = "营业税及附加";

    sv.HVoucher.vexpl = strVoucherType;

    for (int i = 0; i < pi.dtBPS.Rows.Count; i++)
    {
      // 当前付款申请
      DataRow drBP = pi.dtBPS.Rows[i];
      DataTable dtDetail = pi.dtBPDetails[i];

      decimal 人民币合计 = 0;

      // One 218190 debit per detail with the fixed 营业税及附加 customer code, then one credit per
      // request for 金额CNY.
      iVoucher iClean = null;
      for (int j = 0; j < dtDetail.Rows.Count; j++)
      {
        GalaxyToSN gsn = pi.gsnBPDetail[i][j];

        // 根据上面判定出的业务大类, 生成分类信息
        iClean = new iVoucher();
        iClean.expl = strVoucherType;
        iClean.vdc = 1;
        iClean.acode = "218190";
        iClean.bcode = gsn.UserSNCode;
        iClean.bname = gsn.UserName;
        iClean.ccode = "0000100253";
        iClean.cname = "营业税及附加";
        iClean.hcode = gsn.CompanyContractNo;
        iClean.jcode = gsn.ProfitCenter;
        iClean.odate = pi.审核日期;
        iClean.rdate = pi.审核日期;

        iClean.fcode = "CNY";
        // The detail amount is used as CNY without rate conversion.
        iClean.rmb = Convert.ToDecimal(dtDetail.Rows[j]["金额"]);
        人民币合计 += (decimal)iClean.rmb;

        sv.IVouchers.Add(iClean);
      }


      iClean = new iVoucher();
      iClean.expl = strVoucherType;
      iClean.vdc = -1;
      iClean.acode = pi.付款帐号科目;
      iClean.bcode = pi.gsnBP[i].UserSNCode;
      iClean.bname = pi.gsnBP[i].UserName;
      iClean.odate = pi.审核日期;
      iClean.fcode = "CNY";
      // The credit uses the request total, not the sum of the detail debits.
      iClean.rmb = Convert.ToDecimal(drBP["金额CNY"]);

      sv.IVouchers.Add(iClean);
    }
    // Fees use the default debit account.
    CreateBankFeeVoucher(pi, sv);


    return sv.Show() == DialogResult.OK;
  }
  #endregion
  /// <summary>
  /// 2012-8-29 进口业务费用, 报关费 / 商标费 / 港杂费 / 服务费 / 进仓费 /杂费 / 动物检疫费 / 智检费 /核销费用 / 商标局 / 送货相关, 申请冲销增值税
  /// 分录格式
  /// 贷 银行科目 
  /// 借 国内费用科目
  /// 借 进项增值税 (业务类型为电子, 代理, 报税的不冲销增值税)
  /// </summary>
  static bool PayForOtherVAT(PayoutInfo pi)
  {
      // 付款单申请对应的发票
    SNSoft_Voucher sv = new SNSoft_Voucher((pi.付款帐号ID == "") ? SNSoft_Voucher.VoucherType.转帐凭证 : SNSoft_Voucher.VoucherType.银行凭证, 30);
   // Debit lines come from the invoice's contract pay items rather than from request details, so
   // dtBPDetails is not used here.
   sv.HVoucher.vappendix = 1;
   sv.HVoucher.innercode = pi.PayoutID;
   sv.HVoucher.vexpl = "付国内费用";


   // 取得 同一收款人名称 的所有发票
   string sqlPayInvoice = @"SELECT dbo.BusinessPayToPayInvoice.pp_PayInvoiceID,dbo.BusinessPayToPayInvoice.pp_Amount
                        FROM   dbo.BusinessPayToPayInvoice INNER JOIN dbo.BusinessPay ON dbo.BusinessPayToPayInvoice.pp_BusinessPayID = dbo.BusinessPay.bp_BusinessPayID INNER JOIN
                        dbo.PayInvoice ON dbo.BusinessPayToPayInvoice.pp_PayInvoiceID = dbo.PayInvoice.pi_PayInvoiceID
                        WHERE  dbo.PayInvoice.pi_InvoiceCategoryID = 1 AND dbo.BusinessPay.bp_PayoutID = " + pi.PayoutID+" AND  dbo.BusinessPay.bp_CustomerID="+pi.客户ID;

   // Only the first linked invoice row is used; indexing Rows[0] requires the query to return at
   // least one row.
   DataTable dtList = SQL.GetDataTable(sqlPayInvoice);
   int PayInvoiceID = int.Parse(dtList.Rows[0]["pp_PayInvoiceID"].ToString());

   // The first invoice's 金额 must equal the payout amount exactly, otherwise nothing is generated.
   if (Math.Abs(decimal.Parse(dtList.Rows[0]["pp_Amount"].ToString()) - pi.付款单金额) != 0.00M)
    throw new Exception("付款单金额与发票金额不一致, 无法自动生成财务凭证!");
    
   // 取得 发票对应的费收东西
   string sqlPayItemIDPriced = string.Format(@"SELECT jck.Contract.ct_CustomerID, jck.ContractPay.cp_ContractID, jck.Contract.ct_CompanyContractNo, jck.Contract.ct_BusinessCategoryID, jck.ContractPay.cp_PayAmount,  jck.ContractPay.cp_Tax
                FROM   jck.PayList INNER JOIN jck.ContractPay ON jck.PayList.pl_ID = jck.ContractPay.cp_PayListID INNER JOIN jck.Contract ON jck.ContractPay.cp_ContractID = jck.Contract.ct_ID
                WHERE  jck.PayList.pl_PayInvoiceID = {0} AND jck.Contract.ct_CustomerID={1}", PayInvoiceID, pi.客户ID);

   // Pay items of that invoice, limited to contracts of the payout's customer; each one becomes a
   // net debit plus a tax debit.
   DataTable dtPayItemsPriced = SQL.GetDataTable(sqlPayItemIDPriced);
   // The first request's business type and mapping apply to every line, including the
   // request-level credit.
   int 业务类型id = Convert.ToInt16(pi.dtBPS.Rows[0]["业务类型ID"].ToString());

   GalaxyToSN gsn = pi.gsnBP[0];
   DataRow drBP = pi.dtBPS.Rows[0];

   foreach (DataRow drPayItemsPriced in dtPayItemsPriced.Rows)
   {
    iVoucher iClean = new iVoucher();
    iClean.expl = "付国内费用";
    iClean.vdc = 1;
    // Same account choice by business type as in PayForOtherNoVAT.
    if (业务类型id == 6)
    {
     iClean.acode = SQL.GetValue(string.Format("select jck.f_PDIE_GetFinSubjectFromRecPayItem({0})", pi.费收项目ID));
     iClean.dcode = "1111";
    }
    else if (业务类型id == 8)
    {
     iClean.acode = SQL.GetValue(string.Format("select jck.f_PDIE_GetFinSubjectFromRecPayItem({0})", pi.费收项目ID));
     iClean.dcode = "1112";
    }
    else if (业务类型id == 5)
    {
     iClean.acode = "213101";
     iClean.ccode = gsn.CustomerSNCode;
     iClean.cname = gsn.CustomerName;
    }
    else if (业务类型id == 7)
    {
     iClean.acode = "212101";
     iClean.ccode = gsn.CustomerSNCode;
     iClean.cname = gsn.CustomerName;
    }
    else
     throw new Exception("业务类型不支持 !");

    if (iClean.acode == "")
     throw new Exception("费收项目无对应的科目代码, 请通知财务部检查!");


    // 对应的科目要和凭条的头信息要一致
    iClean.bcode = gsn.UserSNCode;
    iClean.bname = gsn.UserName;
    iClean.hcode = drPayItemsPriced["ct_CompanyContractNo"].ToString();
    if (iClean.hcode == "")
     iClean.hcode = " ";


    iClean.jcode = gsn.ProfitCenter;
    iClean.odate = pi.审核日期;
    iClean.rdate = pi.审核日期;

    iClean.fcode = drBP["币种"].ToString();
    // Net of tax, converted per 100: 1060.00 paid with 60.00 tax at rate 100 gives 1000.00; the
    // tax line below gets 60.00.
    iClean.rmb = Math.Round((Convert.ToDecimal(drPayItemsPriced["cp_PayAmount"]) - Convert.ToDecimal(drPayItemsPriced["cp_Tax"])) * Convert.ToDecimal(drBP["汇率"]) / 100, 2);
    sv.IVouchers.Add(iClean);


     // 扣除明细余额中的增值税, 返回凭证中加上单独的增值税条目
     iClean = new iVoucher();
     iClean.expl = "运费增值税";
     iClean.vdc = 1;
     iClean.acode = "2171030601";
     iClean.bcode = gsn.UserSNCode;
     iClean.bname = gsn.UserName;
     iClean.hcode = drPayItemsPriced["ct_CompanyContractNo"].ToString();
     if (iClean.hcode == "")
      iClean.hcode = " ";

     iClean.odate = pi.审核日期;
     iClean.rdate = pi.审核日期;

     iClean.fcode = drBP["币种"].ToString();
     // Tax part converted with the first request's rate.
     iClean.rmb = Math.Round(Convert.ToDecimal(drPayItemsPriced["cp_Tax"]) * Convert.ToDecimal(drBP["汇率"]) / 100, 2);

     sv.IVouchers.Add(iClean);
   }

   iVoucher iClean1 = new iVoucher();
   iClean1.expl = "付国内费用";
   iClean1.vdc = -1;
   iClean1.acode = pi.付款帐号科目;
   iClean1.bcode = gsn.UserSNCode;
   iClean1.bname = gsn.UserName;
   iClean1.pcode = pi.收款人;
   iClean1.odate = pi.审核日期;
   iClean1.fcode = drBP["币种"].ToString();

   // One credit for the first request's 金额CNY.
   iClean1.rmb = Convert.ToDecimal(drBP["金额CNY"]);

   sv.IVouchers.Add(iClean1);


   // Tax summed per company contract number for the same invoice and customer.
   DataTable dtPayInvoices = SQL.GetDataTable(string.Format(@"SELECT jck.Contract.ct_CompanyContractNo, SUM(jck.ContractPay.cp_Tax) AS amt
                FROM jck.PayList INNER JOIN jck.ContractPay ON jck.PayList.pl_ID = jck.ContractPay.cp_PayListID INNER JOIN
                jck.Contract ON jck.ContractPay.cp_ContractID = jck.Contract.ct_ID
                WHERE (jck.PayList.pl_PayInvoiceID = {0}) AND (jck.Contract.ct_CustomerID = {1})
                GROUP BY jck.Contract.ct_CompanyContractNo", PayInvoiceID, pi.客户ID));

    // Each contract gets two debit lines of opposite sign on 540202 and 218190: tax 60.00 gives
    // -7.80 and 7.80, which cancel in total.
    foreach (DataRow drPI in dtPayInvoices.Rows)
    {
     double val = Convert.ToDouble(drPI["amt"]);

     iClean1 = new iVoucher();
     iClean1.expl = "冲减附加税";
     iClean1.vdc = 1;
     iClean1.acode = "540202";
     iClean1.bcode = gsn.UserSNCode;
     iClean1.bname = gsn.UserName;
     iClean1.fcode = drBP["币种"].ToString();
     iClean1.hcode = drPI["ct_CompanyContractNo"].ToString();
     // Computed in double and rounded to 2 decimals before conversion to decimal.
     iClean1.rmb = Convert.ToDecimal(Math.Round((-val) * 0.13, 2));
     sv.IVouchers.Add(iClean1);

     iClean1 = new iVoucher();
     iClean1.expl = "冲减附加税";
     iClean1.vdc = 1;
     iClean1.acode = "218190";
     iClean1.bcode = gsn.UserSNCode;
     iClean1.bname = gsn.UserName;
     iClean1.ccode = "0000100250";
     iClean1.cname = "增值税税金及附加";
     iClean1.fcode = drBP["币种"].ToString();
     iClean1.hcode = drPI["ct_CompanyContractNo"].ToString();
     iClean1.rmb = Convert.ToDecimal(Math.Round(val * 0.13, 2));
     sv.IVouchers.Add(iClean1);
    }


   // Bank fees use the default debit account.
   CreateBankFeeVoucher(pi, sv);


   return sv.Show() == DialogResult.OK;
  }


 }
}
