/*
 * Loads one day's fee rows from a web service into the 查验办证 table and turns them into a single
 * accounting voucher. QueryData calls the service with a key and the chosen date, checks a status
 * character and deserializes the JSON part with Json.NET. MergeData then copies the table that
 * _Category selects into ds. The 生成凭证 button runs CreateVoucher, which reads ds, _dDate and
 * _collExcept. It builds one debit entry per company and credit entries per account name for that
 * company, then one credit entry per _collExcept name across all companies, so a query must run
 * before a voucher is built.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Newtonsoft.Json;
namespace Galaxy.Client.SoldaNix.Finance
{
    using Base = Galaxy.Client.Smart.Base;

    /// <summary>
    /// 查验办证
    /// </summary>
    public class frmCYBZ : Galaxy.Client.Smart.FormBase.frmQuery
    {
        /// <summary>
        /// Read from the runtime setting soldanix.commservice.url, with a local fallback; QueryData
        /// builds a new proxy from it on each query.
        /// </summary>
        private string _strUrl = Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.GetValue("soldanix.commservice.url", "http://127.0.0.1:14343/services/CommService?wsdl");
        private string _strMethodName = "call";
        /// <summary>
        /// _strAct is passed as the first call argument and _strArg1 as the first element of the
        /// argument array; _strArg2 is rewritten on each query with the date as yyyyMMdd.
        /// </summary>
        private string _strAct = "wgqcw";
        private string _strArg1 = "YOUR-SERVICE-KEY";
        private string _strArg2;

        /// <summary>
        /// Chooses which returned table QueryData loads (cy: table 0, bz: table 1) as well as the
        /// voucher id prefix and abstract texts; subclasses set it in their constructors.
        /// </summary>
        protected Category _Category;
        /// <summary>
        /// Set by QueryData from infoDT before the service call; CreateVoucher takes the voucher id
        /// and the abstracts' month and day from it.
        /// </summary>
        protected DateTime _dDate;

        /// <summary>
        /// Maps account names, refunds included, to the value CreateVoucher uses as their 客商辅助核算
        /// item; these names get no per-company credit entry and are totalled across all companies
        /// instead.
        /// </summary>
        private NameValueCollection _collExcept;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT;
        /// <summary>
        /// Typed data set whose 查验办证 table backs the grid and every sum in CreateVoucher.
        /// </summary>
        protected dsFinance ds;

        public frmCYBZ()
        {
            InitializeComponent();

            // InitializeComponent must run first, because it creates ds, which is handed to the
            // base form here.
            _dataSet = ds;
            _strDataTableName = "查验办证";
            _strPrimaryKey = "号码";
            base.InitForm();

            InitData();
            InitEvent();

            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "金额,数量");
            ultGridHelper.GXSetColumnNumeric(ultGrid, "单价,金额");

            // Defaults the query date to the server's date rather than the local clock.
            infoDT.Value = Galaxy.Client.Environment.EnvironmentManagement.ServerDatetime.Date;
        }

        private void InitData()
        {
            // Keys must match 账目名称 exactly as the service returns it, and each needs a case in
            // GetAccountCodeByName, or CreateVoucher throws when it reaches that key.
            _collExcept = new NameValueCollection();
            _collExcept.Add("公安旧车上牌服务费", "0100017021");
            _collExcept.Add("临牌工本费[转籍]", "0100016604");
            _collExcept.Add("临牌工本费[过户]", "0100017023");
            _collExcept.Add("行驶证", "0100017022");
            _collExcept.Add("汽车号牌费", "0100017021");
            _collExcept.Add("挂车号牌费", "0100017021");
            _collExcept.Add("退费--公安旧车上牌服务费", "0100017021");
            _collExcept.Add("退费--临牌工本费[转籍]", "0100016604");
            _collExcept.Add("退费--行驶证", "0100017022");
            _collExcept.Add("退费--汽车号牌费", "0100017021");
        }

        private void InitEvent()
        {
            // The entered ticket count becomes the voucher's attachment count; an exception raised
            // while the voucher is built stops it before it is sent, and the exception is shown as
            // an error.
            base.AddButton("生成凭证", new Action(() =>
            {
                try
                {
                    Galaxy.Client.Environment.InputBox.InputBoxResult<decimal> result = Galaxy.Client.Environment.InputBox.InputBoxCollection.ShowIntBox("请输入票据张数", 0, false);
                    if (result.OK)
                    {
                        CreateVoucher(result.GetValue(0).ToString());
                    }
                }
                catch (Exception ex)
                {
                    Base.ShowError(ex);
                }
            }));
        }

        /// <summary>
        /// Replaces the table's rows with those for the date in infoDT; any failure, from the call
        /// to the parsing, is shown as an info message.
        /// </summary>
        protected override void QueryData(string id)
        {
            try
            {
                if (infoDT.Value == null)
                {
                    return;
                }

                // Cleared first so each query replaces the previous rows instead of adding to
                // them; the rows stay cleared if the later call fails.
                ds.查验办证.Clear();

                _dDate = DateTime.Parse(infoDT.Value.ToString());
                _strArg2 = _dDate.ToString("yyyyMMdd");

                WebServiceProxy proxy = new WebServiceProxy(_strUrl, _strMethodName);
                string[] args = new string[] { _strArg1, _strArg2 };
                // The service returns one string, and the next lines read it by fixed positions.
                string result = (string)proxy.ExecuteQuery(_strMethodName, new object[] { _strAct, args });

                // The character at index 7 must be "1"; anything else is reported as a failed
                // query.
                string status = result.Substring(7, 1);
                if (status != "1")
                {
                    throw new Exception("查询失败！");
                }

                // Eight characters from index 17 are kept as text for every row's 销账日期; the JSON
                // body starts at index 27 and its last character is dropped, so a 100-character
                // reply gives Substring(27, 72), indices 27 to 98.
                string strDate = result.Substring(17, 8);
                string json = result.Substring(27, result.Length - 28);

                // Wrapped in braces so Json.NET reads an object whose properties become the
                // DataSet's tables, in the order they appear.
                DataSet data = JsonConvert.DeserializeObject<DataSet>("{" + json + "}");
                if (data.Tables.Count == 0)
                {
                    return;
                }

                switch (_Category)
                {
                    case Category.cy:
                        MergeData(data.Tables[0], strDate);
                        break;
                    case Category.bz:
                        MergeData(data.Tables[1], strDate);
                        break;
                }
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
            }
        }

        /// <summary>
        /// Copies each service row into a new 查验办证 row, taking 号码 from cyh if the table has that
        /// column, else from tmh; the numeric columns are parsed from text, so a malformed value
        /// throws and ends the merge, leaving the rows already added.
        /// </summary>
        private void MergeData(DataTable dt, string strDate)
        {
            dsFinance.查验办证Row newRow;
            foreach (DataRow row in dt.Rows)
            {
                newRow = ds.查验办证.New查验办证Row();
                if (dt.Columns.Contains("cyh"))
                {
                    newRow.号码 = row["cyh"].ToString();
                }
                else if (dt.Columns.Contains("tmh"))
                {
                    newRow.号码 = row["tmh"].ToString();
                }
                newRow.经营公司 = row["jygs"].ToString();
                newRow.经营公司名称 = row["jygsmc"].ToString();
                newRow.账目名称 = row["zmmc"].ToString();
                newRow.业务 = row["yw"].ToString();
                newRow.单价 = decimal.Parse(row["dj"].ToString());
                newRow.金额 = decimal.Parse(row["je"].ToString());
                newRow.数量 = int.Parse(row["sl"].ToString());
                newRow.销账日期 = strDate;
                ds.查验办证.Add查验办证Row(newRow);
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted filter literal, e.g. A'B
        /// becomes A''B; null becomes an empty string.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Entry ids are numbered upward across the whole voucher in the order the entries are
        /// added: each company's debit, then its credits, then the _collExcept credits.
        /// </summary>
        private void CreateVoucher(string strAttachmentCount)
        {
            yonyouNCVoucher ncVoucher = NCVoucher.CreateVoucher();
            yonyouNCVoucher.Voucher voucher = NCVoucher.CreateCYBZVoucher(_dDate, strAttachmentCount);

            if (_Category == Category.bz)
            {
                voucher.id = "BZ";
            }
            else if (_Category == Category.cy)
            {
                voucher.id = "CY";
            }
            // The id is the category prefix followed by the eight yyyyMMdd digits of the query
            // date.
            voucher.id += _dDate.ToString("yyyyMMdd");

            decimal amount = 0;
            // Cleared so the company list comes from all rows, not from a filter left by an
            // earlier run of this method.
            ds.查验办证.DefaultView.RowFilter = "";
            DataTable companies = ds.查验办证.DefaultView.ToTable(true, new string[] { "经营公司名称" });
            DataTable accounts;
            string strAbstract = "";
            string strFilter = "";
            yonyouNCVoucher.Entry entry;
            int entryId = 0;
            string strError;

            foreach (DataRow company in companies.Rows)
            {
                strAbstract = "";
                string companyName = EscapeFilterValue(company[0].ToString());
                // Sums all of the company's rows, including those whose account names are in
                // _collExcept, so the debit also covers amounts that are credited later in the
                // cross-company entries.
                amount = (decimal)ds.查验办证.Compute("SUM(金额)", string.Format("经营公司名称='{0}'", companyName));

                entry = new yonyouNCVoucher.Entry();
                entryId++;
                entry.entry_id = entryId.ToString();
                entry.account_code = "112201";
                if (_Category == Category.bz)
                {
                    strAbstract = "营业收入-办证-{0}/{1}";
                }
                else if (_Category == Category.cy)
                {
                    strAbstract = "营业收入查验、拍照-{0}/{1}";
                }
                // Month and day are not padded: month 3, day 5 gives …-3/5.
                entry.Abstract = string.Format(strAbstract, _dDate.Month.ToString(), _dDate.Day.ToString());
                entry.currency = "CNY";
                entry.exchange_rate2 = "1";
                entry.primary_debit_amount = amount.ToString("#0.00");
                entry.natural_debit_currency = amount.ToString("#0.00");
                entry.primary_credit_amount = "0";
                entry.natural_credit_currency = "0";
                // The auxiliary value is looked up from the unescaped name; the escaped form is
                // used only inside filters.
                entry.auxiliary_accounting.auxiliaryList.Add(new yonyouNCVoucher.auxiliaryItem("客商辅助核算", NCVoucher.GetAuxiliaryValue(company[0].ToString())));
                entry.auxiliary_accounting.auxiliaryList.Add(new yonyouNCVoucher.auxiliaryItem("部门档案", "0109"));
                voucher.body.EntryList.Add(entry);

                // Rows whose 金额 is 0 are left out, so an account whose rows are all zero gets no
                // credit entry.
                ds.查验办证.DefaultView.RowFilter = string.Format("经营公司名称='{0}' and 金额<>0 ", companyName);
                accounts = ds.查验办证.DefaultView.ToTable(true, new string[] { "账目名称" });
                foreach (DataRow account in accounts.Rows)
                {
                    // Get returns null for a name that is not a key, so only names outside
                    // _collExcept get a per-company credit here.
                    if (string.IsNullOrWhiteSpace(_collExcept.Get(account[0].ToString())))
                    {
                        strAbstract = "";
                        strFilter = string.Format("经营公司名称='{0}' and 账目名称='{1}' and 金额<>0", companyName, EscapeFilterValue(account[0].ToString()));
                        if (_Category == Category.bz)
                        {
                            strAbstract = "营业收入等-{0}/{1}";
                        }
                        else if (_Category == Category.cy)
                        {
                            strAbstract = "营业收入查验、拍照-{0}/{1}";
                        }
                        strAbstract = string.Format(strAbstract, _dDate.Month.ToString(), _dDate.Day.ToString());
                        entryId++;
                        // GetAccountCodeByName runs before AddCreditEntry, so an unmapped account
                        // name throws and aborts the whole voucher.
                        AddCreditEntry(voucher.body.EntryList, strFilter, GetAccountCodeByName(account[0].ToString()), NCVoucher.GetAuxiliaryValue(company[0].ToString()), strAbstract, entryId.ToString(), "0109");
                    }
                }
            }

            // The filter has no company condition, so each _collExcept name becomes one credit
            // entry totalled over all companies, with its mapped value as the 客商辅助核算 item and no
            // department item.
            strFilter = "账目名称='{0}' and 金额<>0";
            strAbstract = string.Format("-{0}/{1}", _dDate.Month.ToString(), _dDate.Day.ToString());
            foreach (string name in _collExcept.Keys)
            {
                entryId++;
                // A name with no nonzero rows gives an empty count, so AddCreditEntry adds nothing
                // for it.
                AddCreditEntry(voucher.body.EntryList, string.Format(strFilter, name), GetAccountCodeByName(name), _collExcept[name], name + strAbstract, entryId.ToString(), "");
            }

            ncVoucher.VoucherList.Add(voucher);

            // On failure the error text from SendDocument is shown and the success message is
            // skipped.
            if (!yonyouHttpPost.SendDocument(ncVoucher, out strError))
            {
                Base.ShowError(strError);
                return;
            }
            Base.ShowInfo("导入完毕!");
        }

        /// <summary>
        /// Each refund name maps to the same code as the matching charge; a name with no case
        /// throws, which stops CreateVoucher before anything is sent.
        /// </summary>
        private string GetAccountCodeByName(string strName)
        {
            switch (strName)
            {
                case "查验费":
                case "退费-查验费":
                    return "6001071002";
                case "车辆标准照片":
                case "退费-车辆标准照片":
                    return "6001071001";
                case "办证服务费":
                case "退费--办证服务费":
                    return "6001070102";
                case "上牌及退牌服务费":
                case "退费--上牌及退牌服务费":
                    return "6001070103";
                case "交易手续费":
                case "退费--交易手续费":
                    return "6001070101";
                case "行驶证":
                case "退费--行驶证":
                case "公安旧车上牌服务费":
                case "退费--公安旧车上牌服务费":
                case "汽车号牌费":
                case "退费--汽车号牌费":
                case "挂车号牌费":
                    return "122103";
                case "临牌工本费[转籍]":
                case "退费--临牌工本费[转籍]":
                case "临牌工本费[过户]":
                    return "224106";
                case "资产重组更名办证服务费三":
                    return "6001071005";
                default:
                    throw new Exception("没有对应的科目:" + strName);
            }
        }

        /// <summary>
        /// The department item is added only when strAuxiliaryValue2 is not empty, which is the
        /// case for the per-company entries.
        /// </summary>
        private void AddCreditEntry(IList<yonyouNCVoucher.Entry> entryList, string strFilter, string strAccount_code, string strAuxiliaryValue, string strAbstract, string strid, string strAuxiliaryValue2 = "")
        {
            // Rows for 车辆标准照片 are counted by 号码 instead of summing 数量; IndexOf is above 0 whenever
            // the name is in the filter, since the filter never begins with it. If no row matches,
            // Compute returns DBNull, its text is empty, and the method returns.
            string strQuantity = ds.查验办证.Compute(strFilter.IndexOf("车辆标准照片") > 0 ? "Count(号码)" : "SUM(数量)", strFilter).ToString();
            if (string.IsNullOrWhiteSpace(strQuantity))
            {
                return;
            }
            int quantity = int.Parse(strQuantity);
            decimal amount = (decimal)ds.查验办证.Compute("SUM(金额)", strFilter);
            // The price is the mean of the rows' 单价, not amount divided by quantity: rows priced
            // 10 and 20 give 15.00 whatever their quantities.
            decimal price = (decimal)ds.查验办证.Compute("AVG(单价)", strFilter);

            yonyouNCVoucher.Entry entry = new yonyouNCVoucher.Entry();
            entry.entry_id = strid;
            entry.account_code = strAccount_code;
            entry.Abstract = strAbstract;
            entry.currency = "CNY";
            entry.exchange_rate2 = "1";
            entry.primary_debit_amount = "0";
            entry.natural_debit_currency = "0";
            entry.primary_credit_amount = amount.ToString("#0.00");
            entry.natural_credit_currency = amount.ToString("#0.00");
            entry.credit_quantity = quantity.ToString();
            entry.unit_price = price.ToString("#0.00");
            entry.auxiliary_accounting.auxiliaryList.Add(new yonyouNCVoucher.auxiliaryItem("客商辅助核算", strAuxiliaryValue));
            if (strAuxiliaryValue2 != "")
            {
                entry.auxiliary_accounting.auxiliaryList.Add(new yonyouNCVoucher.auxiliaryItem("部门档案", strAuxiliaryValue2));
            }
            entryList.Add(entry);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("查验办证", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经营公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经营公司名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("账目名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单价");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("销账日期");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.label6 = new System.Windows.Forms.Label();
            this.infoDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ds = new Galaxy.Client.SoldaNix.Finance.dsFinance();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoDT);
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Size = new System.Drawing.Size(784, 58);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "查验办证";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 58);
            this.ultGrid.Size = new System.Drawing.Size(784, 551);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(6, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 21);
            this.label6.TabIndex = 440;
            this.label6.Text = "销账日期";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoDT
            // 
            this.infoDT.Location = new System.Drawing.Point(94, 17);
            this.infoDT.Name = "infoDT";
            this.infoDT.Nullable = false;
            this.infoDT.Size = new System.Drawing.Size(120, 22);
            this.infoDT.TabIndex = 441;
            // 
            // ds
            // 
            this.ds.DataSetName = "dsFinance";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmCYBZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 609);
            this.Name = "frmCYBZ";
            this.Text = "查验办证";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// cy is the zero value, so a form whose constructor sets nothing runs in cy mode.
        /// </summary>
        protected enum Category
        {
            cy = 0,
            bz = 1,
        }
    }

}
