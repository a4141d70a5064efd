/*
 * Drives the first approval step for market invoice in/out records: a grid of recent log rows on
 * top of an entry panel for one customer. Typing an archive number and pressing Enter runs
 * QueryInfoByDossierNo, which stores the customer ID in infoCustomer.Tag and fills the
 * remaining-quantity, gross-rate, reminder and tax-disk fields. That Tag is the state the save,
 * customer, receivables, tax-disk and payment-notice handlers all read. btnOK_Click may run a
 * blocking reminder check for companies 26 and 27, then SaveData validates the panel, sends it as
 * XML to the insert procedure, clears the panel and reloads the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Aries.Sales;
using Galaxy.Client.Aries.Contract;
using Galaxy.Client.Aries.Receivables;
using Galaxy.Client.Aries.Base;
using Galaxy.Client.Aries.CustomerInfoPisces;

using Galaxy.Client.Aries.Datum;
using Galaxy.Client.Aries.Maintain;
using Galaxy.Client.Aries.Draw;


namespace Galaxy.Client.Aries.Market.InvoiceIO
{
	using frmCustomerInfo = Galaxy.Client.Aries.Analysis.frmCustomerInfo;
	using Base = Galaxy.Client.Smart.Base;
	public partial class frmInvoiceIO_Approve1 : Galaxy.Client.Environment.Common.frmQueryFormBase
	{
		/// <summary>
		/// Primary company ID of the current user for "综合市场", read once in the constructor; 17, 26
		/// and 27 switch buttons, defaults and reminder checks.
		/// </summary>
		private int UserCompanyID;

		public frmInvoiceIO_Approve1()
		{
			InitializeComponent();
			InitForm(true);
			UserCompanyID = App.GetUserPrimaryCompanyID("综合市场");
			infoKaiPiaoQtyZY.MinValue = 0;
			infoKaiPiaoQtyPT.MinValue = 0;
			_formFX.MenuQueryButton.Visible = false;
			_formFX.MenuEditButton.Visible = false;
			_formFX.MenuNewButton.Visible = false;
			ultGridHelper.GXSetGridNormalStyle(ultGrid, false, false);
			ultGridHelper.GXSetColumnSummary(ultGrid, true, "");
			QueryData();
			// Applies the mode of the radio button checked by the designer (rbNum), so only the
			// quantity editor is enabled at start.
			rbDK_Click(null, null);
			if (UserCompanyID != 17)
			{
				btnCustomerAR.Visible = false;
				// Set after rbDK_Click so the default deduction quantity of 100 is not cleared by
				// it; ClearInfo restores the same default.
				infoA1Qty.Value = 100;
			}
			btnQueryGuidanhao.Visible = UserCompanyID != 17;
			if (App.GetUserName() == "公用帐号")
			{
				btnCustomerInfo.Visible = false;
				btnCustomerAR.Visible = false;
			}
		}

		/// <summary>
		/// Turns a value into an integer literal for the SQL strings below: "123" gives "123",
		/// while null, "" or "12a" give "NULL", so an equality filter built from it is not true for
		/// any row.
		/// </summary>
		private static string SqlId(object value)
		{
			long id;
			return long.TryParse(Convert.ToString(value), out id) ? id.ToString() : "NULL";
		}

		protected override void RefreshButton_Click(object sender, EventArgs e)
		{
			QueryData();
			ultGrid.Focus();
			// Blocks the UI thread for half a second, then sends Ctrl+Home to the grid that was
			// just focused, moving it to its first cell.
			System.Threading.Thread.Sleep(500);
			SendKeys.SendWait("^{HOME}");
		}
		protected override void QueryData()
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			ConditionHelper Condition = new ConditionHelper();

            // Keeps rows whose inbound check time is still empty, plus rows whose first approval
            // happened today, so finished records drop out of the list after the day they were
            // approved.
            Condition.Add("入库审核时间 is null or DATEDIFF(day, 一审时间, GETDATE())=0");
			Condition.Add(App.BuildCompanyCondition("所属公司ID", "综合市场")); 

			SQL.QueryData(
				ds, 
				"InvoiceIOLog", "v_MarketInvoiceIOLog", 
				Condition.ConditionString, 
				"流水号 desc", true); 
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		protected override void NewButton_Click(object sender, EventArgs e)
		{
		}

		protected override void EditButton_Click(object sender, EventArgs e)
		{
		}

		protected override void DeleteButton_Click(object sender, EventArgs e)
		{
			if (ultGrid.ActiveRow == null) return;
			// Passes the active row's serial number, a confirmation prompt, the delete procedure
			// and the permission key; the grid is reloaded only when the call reports success.
			if (SQL.doc.ExecProc(ultGrid.ActiveRow.Cells["流水号"].Text, "删除一审记录, 是否继续?", "p_MarketInvoiceIOLog_Delete", "Aries.Market.发票出入库_一审"))
			{
				QueryData();
			}
		}

		private void ultGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			EditButton_Click(sender, e);
		}

		private void ultGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
		}

		private void infoDossierNo_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Only moves the grid to the row with this archive number; the panel fields are
				// not touched.
				InvoiceIOHelper.GridPosition(ultGrid, infoDossierNo.Text);
			}
		}

		private void infoDossierNo2_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				QueryInfoByDossierNo();
			}
		}

		
		private void QueryInfoByDossierNo()
		{
            // Cleared first because only the type "2" reminder for companies 26 and 27 writes them
            // again, so other customers would otherwise show the previous customer's values.
            txtInvoiceBoxNo.Text = "";
            txtJiesuan.Text = "";

			MarketHelper.CustomerInfo cinfo = new MarketHelper.CustomerInfo();
			if (!MarketHelper.GetCustomerByDossierNo(infoDossierNo2.Text, ref cinfo))
			{
				// On a failed lookup only the name and Tag are reset; remaining counts, rate and
				// contact text keep what they held.
				infoCustomer.Text = "";
				infoCustomer.Tag = null;
				return;
			}
			infoCustomer.Text = cinfo.FullName;
			infoCustomer.Tag = cinfo.CustomerID;

			infoUseableQtyZY.Value = MarketHelper.GetAvailableInvoiceQty_ZY(cinfo.CustomerID);
			infoUseableQtyPT.Value = MarketHelper.GetAvailableInvoiceQty_PT(cinfo.CustomerID);
			infoUseableQtyTotal.Value = MarketHelper.GetAvailableInvoiceQty(cinfo.CustomerID);
            txtYunshu.Value = MarketHelper.GetAvailableInvoiceQty_Yunshu(cinfo.CustomerID);
            txtQita.Value = MarketHelper.GetAvailableInvoiceQty_Qita(cinfo.CustomerID);

			// Loading the rate fires UpdateA1TaxAmount, so the tax amount is recomputed if an
			// amount is already entered.
			infoA1Rate.Value = MarketHelper.GetGrossProfitRatio(cinfo.CustomerID);

            
            // The overdue check runs for every company; the receivables form opens too, except for
            // the shared account.
            if (SQL.GetValue(string.Format("select dbo.f_CustomerHasAROverTime({0})", SqlId(cinfo.CustomerID))) == "1")
            {
                Base.ShowInfo("该客户存在超期欠费！");

                if (App.GetUserName() != "公用帐号")
                {
                    RelatedForm.ShowFormReceivables(cinfo.CustomerID.ToString(), "");
                }
            }

            if (UserCompanyID == 26 || UserCompanyID == 27)
            {
                string qtyAlert = SQL.GetValue(string.Format("select dbo.f_CustomerShortofTradedata({0})", SqlId(cinfo.CustomerID)));

                if (qtyAlert != "")
                {
                    Base.ShowInfo(qtyAlert);
                }

                // Type "2" fills the box number and settlement fields and may show a message; its
                // lock result is ignored here. Type "4" can open the device retrieval dialog.
                checkUnIssueInvoice(cinfo.CustomerID, "2");
                checkUnIssueInvoice(cinfo.CustomerID, "4");
            }

            // Collects name, mobile and assistant of contacts whose title starts with '@'; each
            // row is appended after a space, so two contacts give " A ... B ...".
            System.Data.DataTable ts = SQL.GetDataTable(string.Format("select isnull(ct_fullname,'') + ' '+ isnull(ct_mobilePhone,'') + + ' ' + isnull(ct_AssistantFullName ,'')   from contact where ct_customerid={0} and ct_title like '@%' ", SqlId(cinfo.CustomerID)));
            if (ts != null && ts.Rows.Count > 0)
            {
                infoRoomNo.Text = "";
                foreach (DataRow tr in ts.Rows)
                {
                    infoRoomNo.Text = infoRoomNo.Text + " " + tr[0].ToString();
                }
            }
            else
            {
                infoRoomNo.Text = "";
            }

            // Reads the tax-disk status from the server to colour the lend and return buttons for
            // this customer.
            setGoldTaxDiskOutButton();
		}

        /// <summary>
        /// Runs the reminder procedure for one customer and reminder type, shows its message and
        /// returns whether saving must be blocked. Only a single-row result is used. Type "4" never
        /// returns true; its first column, when present, shows the message and a dialog of the
        /// customer's devices whose remark contains '通知取回'. Other types take the lock flag from the
        /// second column and fill the box number and settlement fields. Any exception is shown and
        /// yields false, so btnOK_Click then goes on to save.
        /// </summary>
        private bool checkUnIssueInvoice(string cmid,string typeid)
        {
            try
            {
                if (cmid == null)
                {
                    return false;
                }

                bool haswarn = false;
                bool needlock = false;

                string qcarea = "";
                string boxnoarea = "";
                string jiesuanarea = "";

                DataTable t1 = DBPisces.DB.ProcForDataTableWithUserIDCompanyID("p_Report_Reminder", new string[] { "@customerid", "@typeid" }, new string[] { cmid, typeid });
                if (t1 != null && t1.Rows.Count == 1)
                {
                    if (typeid == "4")
                    {
                        if (t1.Rows[0][0] != DBNull.Value)
                        {
                            qcarea = t1.Rows[0][0].ToString();
                            haswarn = true;

                            if (haswarn)
                            {
                                string qipanSql = string.Format("select * from v_cddevice where 客户ID = {0}  and  备注 like '%通知取回%' ", SqlId(cmid));
                                DataTable qipans = DBPisces.DB.SqlForDataTable(qipanSql, false);
                                Galaxy.Client.Environment.CommonForm.frmSelect qipanform = new Environment.CommonForm.frmSelect("设备取回", qipans, false, "", false);
                                qipanform.ShowDialog();
                                
                            }
                        }
                    }
                    else
                    {
                        // Read before the DBNull check on the first column; a DBNull here makes
                        // Convert.ToBoolean throw, which the catch turns into false.
                        needlock = System.Convert.ToBoolean(t1.Rows[0][1]);
                        if (t1.Rows[0][0] != DBNull.Value)
                        {
                            qcarea = t1.Rows[0][0].ToString();
                            boxnoarea = t1.Rows[0]["boxno"].ToString();
                            jiesuanarea = t1.Rows[0]["jiesuan"].ToString();
                            txtInvoiceBoxNo.Text = boxnoarea;
                            txtJiesuan.Text = jiesuanarea;
                            haswarn = true;
                        }
                    }
                   
                }

                // A blank message is not shown, but the lock flag read above still decides the
                // result.
                if (haswarn && !string.IsNullOrWhiteSpace(qcarea))
                {
                    Base.ShowInfo(qcarea);
                }

                return needlock;

            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
                return false;
            }
        }

        /// <summary>
        /// Handler for ValueChanged of both the amount and the gross rate editors: tax amount =
        /// amount / rate. Example: amount 1000 and rate 0.2 give 5000. A missing amount, a missing
        /// rate or a rate of 0 clears the result, so no division by zero happens.
        /// </summary>
        private void UpdateA1TaxAmount(object sender, EventArgs e)
		{
			if (NumericEditorIsNull(infoA1Amount))
			{
				infoA1TaxAmount.Value = null;
				return;
			}
			if (NumericEditorIsNull(infoA1Rate))
			{
				infoA1TaxAmount.Value = null;
				return;
			}
			if (Convert.ToDouble(infoA1Rate.Value) == 0)
			{
				infoA1TaxAmount.Value = null;
				return;
			}

			double amount = Convert.ToDouble(infoA1Amount.Value);
			double rate = Convert.ToDouble(infoA1Rate.Value);
			infoA1TaxAmount.Value = amount / rate;
		}

		private void btnCustomer_Click(object sender, EventArgs e)
		{
			if (infoCustomer.Text == "")
			{
				Base.ShowInfo("请先输入归档号按回车查询客户!");
				return;
			}
			// Tag holds the customer ID set by QueryInfoByDossierNo or btnQueryGuidanhao_Click;
			// the non-empty name check stands in for checking the Tag.
			using (frmCustomerInfo frm = new frmCustomerInfo(infoCustomer.Tag.ToString()))
			{
				frm.ShowDialog();
			}
		}

		private void btnCustomerAR_Click(object sender, EventArgs e)
		{
			if (infoCustomer.Text == "")
			{
				Base.ShowInfo("请先输入归档号按回车查询客户!");
				return;
			}
			RelatedForm.ShowFormReceivables(infoCustomer.Tag.ToString(), "");
		}

		private void ClearInfo()
		{
			infoDossierNo2.Text = "";
			infoCustomer.Text = "";
			infoCustomer.Tag = null;
			infoKaiPiaoQtyZY.Value = null;
			infoKaiPiaoQtyPT.Value = null;
			infoUseableQtyZY.Value = null;
			infoUseableQtyPT.Value = null;
			infoUseableQtyTotal.Value = null;
            // Reads the company ID again rather than using UserCompanyID; for company 17 the
            // quantity stays empty, for any other it defaults to 100.
            if (App.GetUserPrimaryCompanyID("综合市场") != 17)
            {
			    infoA1Qty.Value = 100;
            }
            else
            {
                infoA1Qty.Value = null;
            }
			infoA1Amount.Value = null;
			infoA1Rate.Value = null;
			infoA1TaxAmount.Value = null;
			// Runs last so the editors match the current mode; if amount mode is selected it
			// clears the quantity default set just above.
			rbDK_Click(null, null);

			infoDossierNo2.Focus();
		}
		/// <summary>
		/// Switches between deduction by quantity and deduction by amount. Quantity mode enables
		/// only the quantity editor and clears amount and tax amount; amount mode enables amount,
		/// rate and tax amount and clears the quantity. The rate is never cleared here, so it keeps
		/// the value loaded for the customer.
		/// </summary>
		private void rbDK_Click(object sender, EventArgs e)
		{
			if (rbNum.Checked)
			{
				infoA1Qty.Enabled = true;
				infoA1Amount.Enabled = false;
				infoA1Rate.Enabled = false;
				infoA1TaxAmount.Enabled = false;
				infoA1Amount.Value = null;
				infoA1TaxAmount.Value = null;
			}
			else
			{
				infoA1Qty.Enabled = false;
				infoA1Amount.Enabled = true;
				infoA1Rate.Enabled = true;
				infoA1TaxAmount.Enabled = true;
				infoA1Qty.Value = null;
			}
		}
		private void SaveData()
		{ 
			try
			{
				App.HasPermission("Aries.Market.发票出入库_一审", true);
				 
				if (infoCustomer.Text == "")
				{
					throw new Exception("客户不能为空！");
				}
				// At least one of the two invoice counts must be set; each set count is compared
				// with the matching remaining count loaded for the customer.
				if (NumericEditorIsNull(infoKaiPiaoQtyZY) && NumericEditorIsNull(infoKaiPiaoQtyPT))
				{
					throw new Exception("专票开票数量和普票开票数量不能都为空!");
				}
				if (!NumericEditorIsNull(infoKaiPiaoQtyZY))
				{
					if ((int)infoKaiPiaoQtyZY.Value > (int)infoUseableQtyZY.Value)
					{
						throw new Exception("专票开票数量不能大于专票剩余数量!");
					}
				}
				if (!NumericEditorIsNull(infoKaiPiaoQtyPT))
				{
					if ((int)infoKaiPiaoQtyPT.Value > (int)infoUseableQtyPT.Value)
					{
						throw new Exception("普票开票数量不能大于普票剩余数量!");
					}
				}
				// Only the editor of the active mode is validated: a quantity must be above 0,
				// while a tax amount of 0 passes.
				if (rbNum.Checked)
				{
					if (NumericEditorIsNull(infoA1Qty))
					{
						throw new Exception("抵扣数量不能为空！");
					}
					if ((int)infoA1Qty.Value <= 0)
					{
						throw new Exception("抵扣数量无效！");
					}
				}
				else
				{
					if (NumericEditorIsNull(infoA1TaxAmount))
					{
						throw new Exception("应扣税额不能为空！");
					}
					if ((double)infoA1TaxAmount.Value < 0)
					{
						throw new Exception("应扣税额无效！");
					}
				}

				if (App.GetUserName() != "公用帐号")
				{
					App.GetUserID();
				}
				xmlHelper x = new xmlHelper();
				x.Start();
				x.ElementStart("发票出入库");
				// The element order matches the checks above; only one of the two deduction groups
				// is written, chosen by the same radio button.
				x.WriteElementString("客户ID", infoCustomer.Tag.ToString());
				x.WriteElementString("专票开票份数", infoKaiPiaoQtyZY);
				x.WriteElementString("普票开票份数", infoKaiPiaoQtyPT);
				if (rbNum.Checked)
				{
					x.WriteElementString("抵扣数量", infoA1Qty);
				}
				else
				{
					x.WriteElementString("应抵税额", infoA1TaxAmount);
					x.WriteElementString("毛利率", infoA1Rate);
				}
				x.ElementFinish();
				x.Finish();
				string xml = x.GetXml();
				string CheckMessage = "";
				// Inserts the record; afterwards the panel is reset and the grid reloaded so the
				// new row appears at the top.
				SQL.ExecProc2("p_MarketInvoiceIOLog_Insert", "", xml, ref CheckMessage);
				ClearInfo();
				QueryData();
			}
			catch (Exception ex)
			{
				Base.ShowError(ex);
			}
		}

        private void btnOK_Click(object sender, EventArgs e)
        {
            bool needlock = false;

            // Only companies 26 and 27 run the type "1" reminder; with no customer loaded they
            // return without a message, while other companies get the empty-customer error from
            // SaveData.
            if (UserCompanyID == 26 || UserCompanyID == 27)
            {
                if (infoCustomer.Tag == null)
                {
                    return;
                }

                needlock = checkUnIssueInvoice(infoCustomer.Tag.ToString(), "1");
            }

            if (needlock)
            {
                return;
            }
          
			SaveData();
		}

		private bool NumericEditorIsNull(Infragistics.Win.UltraWinEditors.UltraNumericEditor une)
		{
			// Treats both null and DBNull as empty, since the nullable editors can hold either.
			if (une.Value == null || une.Value == DBNull.Value) return true;
			return false;
		}

        /// <summary>
        /// Lets the user pick a customer, reads the archive number from the first column of its
        /// market info row and runs the normal lookup with it. Name and Tag are set from the dialog
        /// first; when exactly one row is found, QueryInfoByDossierNo replaces them with its own
        /// lookup result, otherwise the counts are not loaded.
        /// </summary>
        private void btnQueryGuidanhao_Click(object sender, EventArgs e)
        {
            using (Galaxy.Client.Smart.frmSelect.frmSelectCustomer frm = new Galaxy.Client.Smart.frmSelect.frmSelectCustomer(false, false))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    infoCustomer.Tag = frm.CustomerID[0].ToString();
                    infoCustomer.Text = frm.FullName[0].ToString();
                    string cmid = frm.CustomerID[0].ToString();
                    DataTable t1 = SQL.GetDataTable(string.Format("select im_dossierNo  ,im_InvoiceBookRoomNo from CustomerInfoMarket where im_customerid={0}", SqlId(cmid)));
                    if (t1 != null && t1.Rows.Count == 1)
                    {
                        string boxno = t1.Rows[0][0].ToString();

                        infoDossierNo2.Text = boxno;

                        QueryInfoByDossierNo();
                       
                    }
                }
            }
        }

        private void btnGoldDiskOut_Click(object sender, EventArgs e)
        {
            try
            {
                if (infoCustomer.Tag == null)
                {
                    return;
                }

                // Records the lending, then colours the buttons as status 1 without asking the
                // server again.
                DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("p_MarketGoldTaxDiskIOList_Insert", new string[] { "@customerid" }, new string[] { infoCustomer.Tag.ToString() });

                Base.ShowInfo("金税盘已经借出！");

                setGoldTaxDiskOutButton(false, 1);
                
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        private void btnGoldDiskReturn_Click(object sender, EventArgs e)
        {
            try
            {
                if (infoCustomer.Tag == null)
                {
                    return;
                }

                // Records the return, then colours the buttons as status 0 without asking the
                // server again.
                DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("p_MarketGoldTaxDiskIOList_Update", new string[] { "@customerid" }, new string[] { infoCustomer.Tag.ToString() });

                Base.ShowInfo("金税盘已经归还！");

                setGoldTaxDiskOutButton(false, 0);

            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        /// <summary>
        /// Server-backed form used after a lookup; the handlers above pass a known status instead.
        /// </summary>
        private void setGoldTaxDiskOutButton()
        {
            setGoldTaxDiskOutButton(true, 0);
        }

        private void setGoldTaxDiskOutButton(bool remote, int result)
        {
            try
            {
                if (infoCustomer.Tag == null)
                {
                    return;
                }

                int gtstatus = result;

                if (remote)
                {
                    gtstatus = int.Parse(DBPisces.DB.ProcForNonQueryWithUserIDCompanyIDOutParams("p_MarketGoldTaxDisk_Info", new string[] { "@customerid" }, new string[] { infoCustomer.Tag.ToString() })["@id"]);
                }

                if (gtstatus == 1)
                {
                    btnGoldDiskOut.BackColor = System.Drawing.Color.Maroon;
                    btnGoldDiskReturn.BackColor = System.Windows.Forms.Control.DefaultBackColor;
                }
                else if (gtstatus == 0)
                {
                    btnGoldDiskOut.BackColor = System.Windows.Forms.Control.DefaultBackColor;
                    btnGoldDiskReturn.BackColor = System.Drawing.Color.Maroon;
                }
                else
                {
                    btnGoldDiskOut.BackColor = System.Windows.Forms.Control.DefaultBackColor;
                    btnGoldDiskReturn.BackColor = System.Windows.Forms.Control.DefaultBackColor;
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnPrintPayNotice_Click(object sender, EventArgs e)
        {
            //帐款催告通知书
            PrintPayNotice();
        }

        private void PrintPayNoticeExcel()
        {
            try
            {
                string sql = string.Format("select * from v_BusinessRec_Base where 客户ID ={0} and 业务分类ID = 2 and 未开票金额 > 0", SqlId(infoCustomer.Tag));
                DataTable dt = DBPisces.DB.SqlForDataTable(sql, true);

                if (dt == null || dt.Rows.Count == 0)
                {
                    throw new Exception("没有找到记录！");
                }

                string cmpid = dt.Rows[0]["所属公司ID"].ToString();

                xlsHelper xls = new xlsHelper();
                string dir = Base.GetRunPath() + "\\temp";
                Base.CreateDirectory(dir);
                string file = string.Format("{0}\\付款通知单.{1}.{2}.xlsx", dir, DateTime.Now.ToString("yyyyMMdd HHmmss"), infoCustomer.Text);
                System.IO.File.WriteAllBytes(file, Galaxy.Client.Aries.Properties.Resources.付款通知书);

                xls.ExcelStart();
                xls.FileOpen(file, "Sheet2");
               
               
                xls.SetCell(3, "A", infoCustomer.Text);
                if (cmpid == "26") {
                    xls.SetCell(34, "A", "示例甲号商行");
                    xls.SetCell(38, "A", "示例银行样本支行");
                    xls.SetCell(40, "A", "'00000000000000000001");
                    xls.SetCell(42, "B", "示例甲号商行");
                } else if  (cmpid == "27") {
                    xls.SetCell(34, "A", "示例丙号商行");
                    xls.SetCell(38, "A", "示例银行样本支行");
                    xls.SetCell(40, "A", "'00000000000000000003");
                    xls.SetCell(42, "B", "示例丙号商行");
                }else{
                    throw new Exception("公司银行信息未设置");
                }

                xls.SetCell(36, "C", DateTime.Now.ToString("yyyy年MM月dd日"));


                int ridx = 8;
                foreach (DataRow dr in dt.Rows)
                {
                    xls.SetCell(ridx, "A", dr["业务类型"].ToString());
                    xls.SetCell(ridx, "B", dr["调整后金额"].ToString());
                    xls.SetCell(ridx, "C", dr["说明"].ToString());
                    ridx++;
                }





                xls.Save();
                xls.FileClose();
                xls.ExcelQuit();
                xls = null;

                decimal salesamount = 0;
                xmlHelper xh = new xmlHelper();
                xh.Start();
                xh.ElementStart("PayNotice");

                xh.WriteElementString("所属公司ID", cmpid);
                xh.WriteElementString("客户ID", infoCustomer.Tag.ToString());

                foreach (DataRow dr in dt.Rows)
                {
                    xh.ElementStart("BusinessRec");

                    xh.WriteElementString("结算ID", dr["结算ID"].ToString());

                    xh.ElementFinish();

                    salesamount = salesamount + Convert.ToDecimal(dr["调整后金额"].ToString());
                }

                xh.WriteElementString("催款金额", salesamount, false);

                xh.ElementFinish();
                xh.Finish();
                string vxml = xh.GetXml();


                SQL.ExecProc2("[dbo].[p_PayNotice_Insert]", "", vxml);

                Base.OpenFile(file);
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        /// <summary>
        /// Prints a payment notice listing the customer's business category 2 records with an
        /// uninvoiced amount above 0, plus their total and the receiving bank details. With no
        /// customer loaded, SqlId yields NULL, no rows match, and the "no records" error is shown.
        /// Cancelling the printer choice returns silently.
        /// </summary>
        private void PrintPayNotice()
        {
            try
            {
                string sql = string.Format("select * from v_BusinessRec_Base where 客户ID ={0} and 业务分类ID = 2 and 未开票金额 > 0", SqlId(infoCustomer.Tag));
                DataTable dt = DBPisces.DB.SqlForDataTable(sql, true);

                if (dt == null || dt.Rows.Count == 0)
                {
                    throw new Exception("没有找到记录！");
                }
                decimal salesamount;
                salesamount = 0;

                // The company of the first row selects the bank block below; a company other than
                // 26 or 27 raises its error only after the printer has been chosen.
                string cmpid = dt.Rows[0]["所属公司ID"].ToString(); 

                System.Drawing.Printing.PrinterSettings setting = Base.SelectPrinter();
                if (setting == null) return;
                // Page of 210 by 297 with origin 0,0; every position below uses the same units.
                PrintHelper ph = new PrintHelper(setting, 0, 0, 210, 297);
                ph.ClearInfo();


                // The vertical position only grows. Trace: title at 20, customer at 30, intro at
                // 37, headers at 47, rule at 57, first row at 59; two rows put the second rule at
                // 79 and the total at 84.
                int top = 20;
                top = top;
                ph.AddInfo("付款通知书 ", 80, top, 0, 0, 0, 14, true, "Arial");
                top += 10;
                ph.AddInfo(infoCustomer.Text, 20, top, 0, 0, 0, 14, true, "Arial");

                
                top += 2;top += 5;

                ph.AddInfo("贵司在接受我司服务期间，已产生如下服务费用需要支付， 如下：", 20, top, 0, 0, 0, 9, false, "Arial");
                top += 10;

                ph.AddInfo("收费名称:   ", 10, top, 50, 0, 1, 9, false, "Arial");
                top = top ;
                ph.AddInfo("金额 ", 60, top, 50, 0, 1, 9, false, "Arial");
                top = top  ;
                ph.AddInfo("说明 ", 110, top, 100, 0, 1, 9, false, "Arial");
                top += 10;
                ph.AddLineH(10, top, 200);
                top += 2;
                foreach (DataRow dr in dt.Rows)
                {
                    ph.AddInfo(dr["业务类型"].ToString(), 20, top, 50, 0, 0, 9, false, "Arial");
                    ph.AddInfo(dr["调整后金额"].ToString(), 60, top, 50, 0, 1, 9, false, "Arial");
                    ph.AddInfo(dr["说明"].ToString(), 110, top, 100, 0, 0, 9, false, "Arial");
                    top += 10;

                    // Every row's amount goes into the total, so the printed sum equals the listed
                    // amounts.
                    salesamount += Convert.ToDecimal(dr["调整后金额"].ToString());
                }

                ph.AddLineH(10, top, 200);
                top += 5;
                ph.AddInfo("合计:   ", 20, top, 50, 0, 1, 9, false, "Arial");
                top = top;
                ph.AddInfo(salesamount.ToString(), 60, top, 50, 0, 1, 9, false, "Arial");
                top+=10;
                ph.AddInfo("我司收到相关款项后将尽快为贵司开出发票并转交贵司提供的授票人。在此真诚感谢贵司一贯对我司工作的支持！我司付款信息如下，请在收到本通知后安排付款事宜。", 20, top, 180, 0, 0, 9, false, "Arial");
                top += 10;

                string companyname;
                string bankname;
                string bankaccount;
                string operater;
                string billdate;


                if (cmpid == "26")
                {
                    companyname="示例甲号商行" ;
                    bankname= "示例银行样本支行" ;
                    bankaccount= "00000000000000000001" ;
                    operater= "示例甲号商行" ;
                }
                else if (cmpid == "27")
                {
                    companyname = "示例丙号商行";
                    bankname = "示例银行样本支行";
                    bankaccount = "00000000000000000003";
                    operater = "示例丙号商行";
                }
                else
                {
                    throw new Exception("公司银行信息未设置");
                    
                }

                billdate = DateTime.Now.ToString("yyyy年MM月dd日");

                // The payee block starts 20 below the closing paragraph; the account and the
                // signer share one line at x 20 and x 100, and the date is printed 5 lower at x
                // 180 with alignment 2.
                top += 10  ;
                ph.AddInfo("收款单位", 20, top, 0, 0, 0, 14, true, "Arial");
                top += 10;
                ph.AddInfo(companyname, 20, top, 0, 0, 0, 9, false, "Arial");
                top += 10;
                ph.AddInfo(bankname, 20, top, 0, 0, 0, 9, false, "Arial");
                top += 10;
                ph.AddInfo(bankaccount, 20, top, 0, 0, 0, 9, false, "Arial");
                top = top ;
                ph.AddInfo(operater, 100, top, 0, 0, 0, 14, false, "Arial");
                top += 5;
                ph.AddInfo(billdate, 180, top, 0, 0, 2, 14, false, "Arial");

                ph.StartPrint(true); 
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

	}

}
