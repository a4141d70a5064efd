using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Aries.PayRec
{
	using Base = Galaxy.Client.Smart.Base;
	public partial class frmIncomeVoucherHelper : frmEdit
	{
		private IContainer components;
		private DataSet ds;
		private DataTable dataTable1;
		private DataColumn dataColumn0;
		private DataColumn dataColumn4;
		private DataColumn dataColumn5;
		private DataColumn dataColumn6;
		private DataColumn dataColumn7;
		private DataColumn dataColumn8;
		private DataColumn dataColumn11;
		private DataColumn dataColumn13;
		private DataColumn dataColumn16;
		private DataColumn dataColumn17;
		private DataColumn dataColumn14;
		private DataColumn dataColumn15;
		private DataColumn dataColumn1;
		private DataColumn dataColumn3;
		private DataColumn dataColumn9;
		private DataColumn dataColumn10;
		private UltraGrid ultGrid;
		private GroupBox groupBox1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoUFVoucherDT;
		private Label label3;
		private GroupBox groupBox6;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor infoInputUser;
		private Label label1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor infoBank;
		private Label label2;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
		private Label label4;
		private GroupBox groupBox5;
		private RadioButton rdbVoucher21;
		private RadioButton rdbVoucher11;
		private GroupBox groupBox4;
		private RadioButton rdbOrderConfirmDT;
		private RadioButton rdbOrderIncomID;
		private GroupBox groupBox3;
		private RadioButton rdbFromBank;
		private RadioButton rdbFromCash;
		private GroupBox groupBox2;
		private RadioButton rdbAmountNotZero;
		private RadioButton rdbAmountZero;
		private DataColumn dataColumn2;

		public frmIncomeVoucherHelper()
		{
			InitializeComponent();

			infoCompany.ValueChanged += delegate
			                            {
			                            	int cpyID = (int) infoCompany.Value;
			                            	rdbAmountZero.Checked = true;
			                            	if (cpyID == 27 || cpyID == 43)
			                            		rdbVoucher11.Checked = true;
			                            	else
			                            		rdbVoucher21.Checked = true;
			                            	if (Visible)
			                            		LoadData();
			                            };

			infoCompany.GXToCompanyFullName("财务", false, true);

			InitForm();
			InitEvent();
			LoadData();
		}

		private void InitEvent()
		{
			AddButton("查询", () => LoadData());
			AddButton("维护NC代码", () => RelatedForm.ShowFormCustomerNCCode(""));
			AddButton("生成NC凭证", () => CreateVoucherNC_xml());
			rdbAmountZero.Click += (e, f) => LoadData();
			rdbAmountNotZero.Click += (e, f) => LoadData();
			rdbFromCash.Click += (e, f) => LoadData();
			rdbFromBank.Click += (e, f) => LoadData();
			ultGrid.GXBindCellButtonClick();
			ultGrid.GXAddCheckBoxColumn();
			Shown += (e, f) => WindowState = FormWindowState.Maximized;
		}

		private void InitForm()
		{
			infoUFVoucherDT.Value = DateTime.Now;

			ultGrid.GXSetGridNormalStyle(false, true);
			ultGrid.GXSetColumnLockedExcept("选择");
			ultGrid.GXSetColumnSummary(true, "金额CNY");
			ultGrid.GXSetColumnNumeric("金额CNY,2,未核销金额,2");
			ultGrid.GXSetColumnButtonBig("来款单ID");
			ultGrid.GXSetPrimaryKeyAndCategory("来款单ID", "");
			ultGrid.DisplayLayout.Bands[0].Columns["来款日期"].Format = "yyyy-MM-dd";
			ultGrid.DisplayLayout.Bands[0].Columns["审核日期"].Format = "yyyy-MM-dd hh:mm:ss";

			rdbAmountZero.Checked = true;
			rdbFromCash.Checked = true;
			infoInputUser.GXFromSql("select distinct 录入人 from v_Income", "录入人", "录入人", false);
			infoBank.GXFromSql("select distinct 收款银行 from v_Income where 收款银行 is not null ", "收款银行", "收款银行", false);
			infoInputUser.Value = "";
			infoBank.Value = "";

			Size = new System.Drawing.Size(1000, 700);
		}

		private void LoadData()
		{
			try
			{
				ConditionHelper ch = new ConditionHelper();
				ch.Add("分类ID is null");
				ch.Add("in_370ID is null");
				ch.Add("审核人ID is not null");
				ch.Add("凭证导出人ID is null");
				ch.Add("币种='CNY'");
				ch.Add(App.BuildCompanyCondition("所属公司ID", "财务"));
				if (infoCompany.Text != "")
					ch.Add(string.Format("所属公司ID={0}", infoCompany.Value.ToString()));
				if (rdbAmountZero.Checked)
					ch.Add("未核销金额=0");
				if (rdbAmountNotZero.Checked)
					ch.Add("未核销金额>0");
				if (rdbFromCash.Checked)
					ch.Add("收款银行ID is null");
				if (rdbFromBank.Checked)
					ch.Add("收款银行ID is not null");
				if (infoInputUser.Text.Trim() != "")
					ch.Add(string.Format("录入人='{0}'", infoInputUser.Text.Trim().Replace("'", "''")));
				if (infoBank.Text.Trim() != "")
					ch.Add(string.Format("收款银行='{0}'", infoBank.Text.Trim().Replace("'", "''")));
				ch.Add("不导凭证=0");

				SQL.QueryData(ds, "Income", "v_Income", ch.ConditionString, "来款单ID desc", true);
			}
			catch (Exception ex)
			{
				Base.ShowError(ex.Message);
			}
		}

		private void CreateVoucherNC_xml()
		{
			int okCount = 0;
			int incomeCount = 0;
			frmProgressBarForm pf = null;
			try
			{
				string receiver = rdbFromCash.Checked ? "现收" : "银收";
				ultGrid.UpdateData();
				//勾选的记录
				DataView incomeView = ultGrid.GXGetCheckedRows("来款单ID").DefaultView;
				incomeView.Sort = rdbOrderIncomID.Checked ? "来款单ID" : "审核日期,来款单ID";
				if (incomeView.Count == 0)
					throw new Exception("请选择需要导出凭证的来款单!");

				for (int i = 0; i < incomeView.Count; i++)
					if (incomeView[i]["NC客户"].ToString() == "")
						throw new Exception("还有客户未设置NC代码!");

				if (!Base.ShowQuestion("生成NC凭证, 是否继续?"))
					return;

				App.HasPermissionWithException("Aries.PayRec.来款单.审核");
				StringBuilder sb = new StringBuilder();

				pf = new frmProgressBarForm(incomeView.Count, PercentTextType.Value, 0, null);
				pf.Show();
				Application.DoEvents();

				//一张排列凭证
				if (rdbVoucher11.Checked)
				{
					for (int i = 0; i < incomeView.Count; i++)
					{
						string incomeID = incomeView[i]["来款单ID"].ToString();
						string name = incomeView[i]["来款客户名称"].ToString();
						string voucherNumber = string.Format("Income.{0}", incomeID.PadLeft(10, '0'));
						List<List<string>> entryList = new List<List<string>>();
						NCVoucher.IncomeToVoucherEntry(entryList, incomeID);
						NCVoucher.Post(infoCompany.Value.ToString(), voucherNumber, (DateTime) infoUFVoucherDT.Value, receiver, entryList, 1);

						SQL.ExecProc2("p_Income_Update_VoucherDone", incomeID);
						sb.AppendLine(string.Format("来款单 {0} 生成凭证成功", incomeID));
						okCount++;
						incomeCount++;
						pf.AddValue(incomeID + " " + name, 1);
					}
				}

				//两张排列凭证
				if (rdbVoucher21.Checked)
				{
					for (int i = 0; i < incomeView.Count; i++)
					{
						string incomeID1 = "";
						string incomeID2 = "";
						string name1 = "";
						string name2 = "";
						List<List<string>> entryList = new List<List<string>>();

						incomeID1 = incomeView[i]["来款单ID"].ToString();
						name1 = incomeView[i]["来款客户名称"].ToString();
						NCVoucher.IncomeToVoucherEntry(entryList, incomeID1);
						i++;
						if (i < incomeView.Count)
						{
							incomeID2 = incomeView[i]["来款单ID"].ToString();
							name2 = incomeView[i]["来款客户名称"].ToString();
							NCVoucher.IncomeToVoucherEntry(entryList, incomeID2);
						}

						string voucherNumber = string.Format("Income.{0}.{1}", incomeID1.PadLeft(10, '0'), incomeID2.PadLeft(10, '0'));
						NCVoucher.Post(infoCompany.Value.ToString(), voucherNumber, (DateTime) infoUFVoucherDT.Value, receiver, entryList, incomeID2 == "" ? 1 : 2);
						incomeCount++;

						SQL.ExecProc2("p_Income_Update_VoucherDone", incomeID1);
						sb.AppendLine(string.Format("来款单 {0} 生成凭证成功", incomeID1));
						okCount++;
						pf.AddValue(incomeID1 + " " + name1, 1);

						if (incomeID2 != "")
						{
							SQL.ExecProc2("p_Income_Update_VoucherDone", incomeID2);
							sb.AppendLine(string.Format("来款单 {0} 生成凭证成功", incomeID2));
							okCount++;
							pf.AddValue(incomeID2 + " " + name2, 1);
						}
					}
				}

				pf.Close();
				Base.ShowInfo(string.Format("操作完毕, 共有 {0} 张来款单生成了 {1} 张凭证!", okCount, incomeCount));
				
				LoadData();
			}
			catch (Exception ex)
			{
				Base.ShowError(ex.Message);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void ultGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{

		}
	}
}
