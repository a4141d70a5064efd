/*
 * Loads one record from the v_Feimao view, chosen by its numeric ID, into a flat holder of payer,
 * payee, contract, payment and tax fields. A caller creates an fminfo, calls GetData with the ID
 * as text, then reads the public fields. GetData returns nothing and does not throw: any failure
 * is shown through Galaxy.Client.Smart.Base.ShowError. Most values stay as text, but dates are
 * reformatted, code and name columns are joined into one string, and the tax amounts become
 * decimals, with a blank value read as zero.
 */
using System;
using System.Data;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.Market.feimao
{
    /// <summary>
    /// Every string field starts as "" and every decimal and bool starts at its default, so an
    /// instance read before GetData, or after a failed GetData, shows blanks and zeros instead of
    /// nulls.
    /// </summary>
    internal class fminfo
    {
        #region 出款方、收款方;合同(任务书)+备案+支付+其它
            /// <summary>
            /// The NSR_ fields hold the payer and are filled from the 付款人 columns. NSR_Code and
            /// NSR_TaxNo come from two different columns.
            /// </summary>
            public string NSR_TaxNo = "";
            public string NSR_Code = "";
            public string NSR_NameCN = "";
            public string NSR_NameEN = "";
            public string NSR_Address = "";
            public string NSR_Zip = "";
            public string NSR_PersonF = "";
            public string NSR_PersonC = "";
            public string NSR_Tel = "";
            public string NSR_Fax = "";
            public string NSR_BankName = "";
            public string NSR_BankAccount = "";

            public bool SKR_isGuanlian; //信息-是否关联
            public string SKR_tmpcode = "";  //信息-纳税人代码
            public string SKR_itemno = "";   //信息-项目编号
            public string SKR_docno = "";    //信息-备案编号
            /// <summary>
            /// The SKR_ fields hold the payee and are filled from the 收款人 columns. SKR_itemno and
            /// SKR_docno are read from columns without that prefix.
            /// </summary>
            public string SKR_NameCN = "";
            public string SKR_NameEN = "";
            public string SKR_Country = "";  //国家地区
            public string SKR_AddCN = "";
            public string SKR_AddEN = "";
            public string SKR_PersonF = "";
            public string SKR_PersonC = "";
            public string SKR_Tel = "";
            public string SKR_Fax = "";
            public string SKR_BankName = "";
            public string SKR_BankAccount = "";

            public string ht_ItemName = "";   //合同-项目名称
            public string ht_ItemCategory = ""; //合同-项目类型
            public string ht_Name = "";       //合同-合同名称
            public string ht_No = "";         //合同-合同编号
            public string ht_Jobplace = "";   //合同-作业地点
            public string ht_Jobpersons = ""; //合同-作业人数
            public string ht_DTSign = "";     //合同签约日期
            public string ht_DTBegin = "";    //合同-起始日期
            public string ht_DTEnd = "";      //合同-结束日期
            public string ht_Amount = "";     //合同-合  金额
            public string ht_Currency = "";   //合同-合  币种
            public string ht_Currency2 = "";
            public string ht_Rate = "";       //合同-汇率
            public string ht_AmountCN = "";   //合同-合  金额折合
            public string ht_PayedAmount = "";//合同-已付 金额
            public string ht_PayedCurrency = ""; //合同-已付 币种
            public bool ht_PayedTaxYes;          //合同-已付 是否含税
            public string ht_PayedItem = "";  //合同-项目类别
            public string ht_PayedCount = ""; //合同-付款次数
            public string ht_PaynowAmount = "";   //合同-本付 金额
            public string ht_PaynowCurrency = ""; //合同-本付 币种
            public string ht_PaynowDT = "";       //合同-付汇日期
            public string ht_SDCategory = ""; //服务信息-所得类型

            /// <summary>
            /// For each tax, the amount and the tax are decimals and the rate stays as the raw
            /// column text, so the rate is never parsed or checked against the amounts.
            /// </summary>
            public decimal VAT_Amount;        //增值税-金额
            public string VAT_Rate = "";      //增值税-税率
            public decimal VAT_Tax;           //增值税-税额

            public decimal YYS_Amount;        //营业税-金额
            public string YYS_Rate = "";      //营业税-税率
            public decimal YYS_Tax;           //营业税-税额

            public decimal SDS_Amount;        //所得税-金额
            public string SDS_Rate = "";      //所得税-税率
            public decimal SDS_Tax;           //所得税-税额
        #endregion

            /// <summary>
            /// Fills the fields in source order, one field at a time, with no rollback. If a later
            /// column fails to convert, the fields already assigned keep their new values and the
            /// rest keep their earlier ones.
            /// </summary>
            public void GetData(string fmid)
            {
                try
                {
                    long id;
                    // Text that does not parse as a long, such as "" or "12a", is reported the
                    // same way as a missing row. Only the parsed number goes into the query, so
                    // the ID in the SQL is always digits, possibly with a leading minus.
                    if (!long.TryParse(fmid, out id))
                    {
                        throw new Exception("记录不存在!");
                    }
                    DataTable t = SQL.GetDataTable("select * from v_Feimao where ID=" + id.ToString() );
                    // Zero rows and more than one row both count as "record not found". The first
                    // row is used only when exactly one row comes back.
                    if (t.Rows.Count != 1)
                    {
                        throw new Exception("记录不存在!"); 
                    }
                    DataRow dr = t.Rows[0];

                    #region 付款人info
                    NSR_Code = dr["付款人纳税人编码"].ToString();
                    NSR_TaxNo = dr["付款人纳税识别号"].ToString();
                    NSR_NameCN = dr["付款人中文名称"].ToString();
                    NSR_NameEN = dr["付款人英文名称"].ToString();
                    NSR_Address = dr["付款人地址"].ToString();
                    NSR_Zip = dr["付款人邮编"].ToString();
                    NSR_PersonF = dr["付款人财务负责人"].ToString();
                    NSR_PersonC = dr["付款人联系人"].ToString();
                    NSR_Tel = dr["付款人电话"].ToString();
                    NSR_Fax = dr["付款人传真"].ToString();
                    NSR_BankName = dr["付款人付汇银行"].ToString();
                    NSR_BankAccount = dr["付款人付汇账号"].ToString(); 
                    #endregion

                    #region 收款人info
                    SKR_tmpcode = dr["收款人纳税人代码"].ToString();
                    SKR_itemno = dr["工程劳务编号"].ToString();
                    SKR_docno = dr["备案编号"].ToString();
                    SKR_NameCN = dr["收款人中文名称"].ToString();
                    SKR_NameEN = dr["收款人英文名称"].ToString();
                    // Code and name are joined by a space, for example code "X1" and name "Y" give
                    // "X1 Y". If both columns are empty, the field holds a single space, not "".
                    SKR_Country = dr["收款人国家地区代码"].ToString() + " " + dr["收款人国家地区"].ToString();
                    // Convert.ToBoolean throws on a DBNull value, so a null 是否关联 (and 是否含税 below)
                    // ends loading through the catch block.
                    SKR_isGuanlian = Convert.ToBoolean(dr["是否关联"]);
                    SKR_AddCN = dr["收款人中文地址"].ToString();
                    SKR_AddEN = dr["收款人英文地址"].ToString();
                    SKR_PersonF = dr["收款人财务负责人"].ToString();
                    SKR_PersonC = dr["收款人联系人"].ToString();
                    SKR_Tel = dr["收款人电话"].ToString();
                    SKR_Fax = dr["收款人传真"].ToString();
                    SKR_BankName = dr["收款人收汇银行"].ToString();
                    SKR_BankAccount = dr["收款人收汇账号"].ToString();
                    #endregion

                    #region 合同（档案）info
                    ht_ItemName = dr["合同项目名称"].ToString();
                    ht_ItemCategory = dr["合同项目类型代码"].ToString() +" " + dr["合同项目类型"].ToString();
                    ht_Name = dr["合同协议名称"].ToString();
                    ht_No = dr["合同编号"].ToString();
                    ht_Jobplace = dr["作业地点"].ToString();
                    ht_Jobpersons = dr["作业人数"].ToString();
                    ht_DTSign = dr["合同签约日期"].ToString();
                    // The date text is parsed with Convert.ToDateTime under the current culture
                    // and written back as yyyy-MM-dd, which drops any time part. An empty column
                    // is left as "". Unparseable text throws and ends loading.
                    if (ht_DTSign != "")
                    {
                        ht_DTSign = Convert.ToDateTime(ht_DTSign).ToString("yyyy-MM-dd");
                    }
                    ht_DTBegin = dr["合同开始日期"].ToString();         
                    if (ht_DTBegin != "")
                    {
                        ht_DTBegin = Convert.ToDateTime(ht_DTBegin).ToString("yyyy-MM-dd");
                    }
                    ht_DTEnd = dr["合同结束日期"].ToString();
                    if (ht_DTEnd != "")
                    {
                        ht_DTEnd = Convert.ToDateTime(ht_DTEnd).ToString("yyyy-MM-dd");
                    }
                    ht_Amount = dr["合同金额"].ToString();
                    // Currencies are joined with "|", unlike the space used for country and
                    // category. ht_Currency2 keeps the name alone. With code "X1" and name "Y",
                    // ht_Currency is "X1|Y" and ht_Currency2 is "Y".
                    ht_Currency = dr["合同币种代码"].ToString() + "|" + dr["合同币种"].ToString();
                    ht_Currency2 = dr["合同币种"].ToString();
                    ht_Rate = dr["合同汇率"].ToString();
                    ht_AmountCN = dr["合同金额CNY"].ToString();
                    ht_PayedAmount = dr["合同已付金额"].ToString();
                    ht_PayedCurrency = dr["合同已付金额币种代码"].ToString() + "|" + dr["合同已付金额币种"].ToString();
                    ht_PayedTaxYes = Convert.ToBoolean(dr["是否含税"]);
                    ht_PayedItem = dr["支付项目"].ToString();
                    ht_PayedCount = dr["付款次数"].ToString();
                    ht_PaynowAmount = dr["本次付汇金额"].ToString();
                    ht_PaynowCurrency = dr["付汇币种代码"].ToString() + "|" + dr["付汇币种"].ToString();
                    ht_PaynowDT = dr["付汇日期"].ToString();
                    if (ht_PaynowDT != "")
                    {
                        ht_PaynowDT = Convert.ToDateTime(ht_PaynowDT).ToString("yyyy-MM-dd");
                    }
                    ht_SDCategory = dr["所得类型代码"].ToString() + " " + dr["所得类型"].ToString(); 
                    #endregion

                    #region 计算税相关数据（增值，营业，所得）
                    // ToString() of a DBNull value gives "", so both a null and an empty column
                    // become 0. Any other text must convert to decimal, or loading stops in the
                    // catch block.
                    VAT_Amount = dr["增值税金额"].ToString() == "" ? 0 : Convert.ToDecimal(dr["增值税金额"]);
                    VAT_Rate = dr["增值税税率"].ToString();
                    VAT_Tax = dr["增值税税额"].ToString() == "" ? 0 : Convert.ToDecimal(dr["增值税税额"]);

                    YYS_Amount = dr["营业税金额"].ToString() == "" ? 0 : Convert.ToDecimal(dr["营业税金额"]);
                    YYS_Rate = dr["营业税税率"].ToString();
                    YYS_Tax = dr["营业税税额"].ToString() == "" ? 0 : Convert.ToDecimal(dr["营业税税额"]);

                    SDS_Amount = dr["所得税金额"].ToString() == "" ? 0 : Convert.ToDecimal(dr["所得税金额"]);
                    SDS_Rate = dr["所得税税率"].ToString();
                    SDS_Tax = dr["所得税税额"].ToString() == "" ? 0 : Convert.ToDecimal(dr["所得税税额"]);
                    #endregion

                }
                catch (Exception e)
                {
                    // The exception is shown and not rethrown, so the caller cannot tell from
                    // GetData itself whether the fields were loaded.
                    Galaxy.Client.Smart.Base.ShowError(e);
                }

            }
    }
}
