using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Base;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Pisces.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Appearance = Infragistics.Win.Appearance;

namespace Galaxy.Client.Pisces.Agreement.Consult
{
	public class frmAgreementRoomAgency : frmQueryFormBase
	{
		private DataSet ds;

		private DataTable v_AgreementRoomAgency;

		private DataColumn ag_AgreementID;

		private DataColumn ag_CustomerID;

		private DataColumn cm_FullName;

		private DataColumn cm_Pinyin;

		private DataColumn ag_CompanyID;

		private DataColumn cp_Company;

		private DataColumn ag_StartDT;

		private DataColumn ag_EndDT;

		private DataColumn ag_UpdateUserID;

		private DataColumn ag_UpdateDT;

		private DataColumn RemarkCount;

		private DataColumn OperatorUser;

		private DataColumn ag_CustomerAgreementNo;

		private DataColumn ag_CompanyAgreementNo;

		private DataColumn ag_BusinessCategoryID;

		private DataColumn ag_OperatorUserID;

		private DataColumn ag_OperatorDepartmentID;

		private DataColumn ag_Remark;

		private DataColumn ag_CancelDT;

		private DataColumn ag_CancelReason;

		private DataColumn ag_AgreementAuditNo;

		private DataColumn UpdateUser;

		private DataColumn ag_ConfirmUserID;

		private DataColumn ConfirmUser;

		private DataColumn ag_ConfirmDT;

		private DataColumn OperatorDepartment;

		private IContainer components = null;

		private const string _strTableName = "v_AgreementRoomAgency";

		private const string _strPrimaryKey = "ag_AgreementID";

		private const string _strQueryMethod = "Galaxy.Server.Pisces.AgreementOthers.QueryAgreementRoomAgency";

		private const string _strDeleteMethod = "Galaxy.Server.Pisces.AgreementOthers.DeleteAgreement";

		private const string _strRemarkCategory = "协议信息";

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Appearance appearance = new Appearance();
			Appearance appearance2 = new Appearance();
			Appearance appearance3 = new Appearance();
			Appearance appearance4 = new Appearance();
			Appearance appearance5 = new Appearance();
			Appearance appearance6 = new Appearance();
			Appearance appearance7 = new Appearance();
			Appearance appearance8 = new Appearance();
			Appearance appearance9 = new Appearance();
			this.ds = new DataSet();
			this.v_AgreementRoomAgency = new DataTable();
			this.ag_AgreementID = new DataColumn();
			this.ag_CustomerID = new DataColumn();
			this.cm_FullName = new DataColumn();
			this.cm_Pinyin = new DataColumn();
			this.ag_CompanyID = new DataColumn();
			this.cp_Company = new DataColumn();
			this.ag_StartDT = new DataColumn();
			this.ag_EndDT = new DataColumn();
			this.ag_UpdateUserID = new DataColumn();
			this.ag_UpdateDT = new DataColumn();
			this.RemarkCount = new DataColumn();
			this.OperatorUser = new DataColumn();
			this.ag_CustomerAgreementNo = new DataColumn();
			this.ag_CompanyAgreementNo = new DataColumn();
			this.ag_BusinessCategoryID = new DataColumn();
			this.ag_OperatorUserID = new DataColumn();
			this.ag_OperatorDepartmentID = new DataColumn();
			this.ag_Remark = new DataColumn();
			this.ag_CancelDT = new DataColumn();
			this.ag_CancelReason = new DataColumn();
			this.ag_AgreementAuditNo = new DataColumn();
			this.UpdateUser = new DataColumn();
			this.ag_ConfirmUserID = new DataColumn();
			this.ConfirmUser = new DataColumn();
			this.ag_ConfirmDT = new DataColumn();
			this.OperatorDepartment = new DataColumn();
			((ISupportInitialize)this.ultGrid).BeginInit();
			((ISupportInitialize)this.ds).BeginInit();
			((ISupportInitialize)this.v_AgreementRoomAgency).BeginInit();
			base.SuspendLayout();
			this.ultGrid.DataMember = "v_AgreementRoomAgency";
			this.ultGrid.DataSource = this.ds;
			appearance.BackColor = SystemColors.Window;
			appearance.BorderColor = SystemColors.InactiveCaption;
			this.ultGrid.DisplayLayout.Appearance = appearance;
			UltraGridBand ultraGridBand = new UltraGridBand("v_AgreementRoomAgency", -1);
			ultraGridBand.Columns.AddRange(new object[]
			{
				new UltraGridColumn("ag_AgreementID")
				{
					Header = 
					{
						VisiblePosition = 0
					}
				},
				new UltraGridColumn("ag_CustomerID")
				{
					Header = 
					{
						VisiblePosition = 2
					}
				},
				new UltraGridColumn("cm_FullName")
				{
					Header = 
					{
						VisiblePosition = 3
					}
				},
				new UltraGridColumn("cm_Pinyin")
				{
					Header = 
					{
						VisiblePosition = 4
					}
				},
				new UltraGridColumn("ag_CompanyID")
				{
					Header = 
					{
						VisiblePosition = 5
					}
				},
				new UltraGridColumn("cp_Company")
				{
					Header = 
					{
						VisiblePosition = 6
					}
				},
				new UltraGridColumn("ag_StartDT")
				{
					Header = 
					{
						VisiblePosition = 7
					}
				},
				new UltraGridColumn("ag_EndDT")
				{
					Header = 
					{
						VisiblePosition = 8
					}
				},
				new UltraGridColumn("ag_UpdateUserID")
				{
					Header = 
					{
						VisiblePosition = 9
					}
				},
				new UltraGridColumn("ag_UpdateDT")
				{
					Header = 
					{
						VisiblePosition = 10
					}
				},
				new UltraGridColumn("RemarkCount")
				{
					Header = 
					{
						VisiblePosition = 1
					}
				},
				new UltraGridColumn("OperatorUser")
				{
					Header = 
					{
						VisiblePosition = 11
					}
				},
				new UltraGridColumn("ag_CustomerAgreementNo")
				{
					Header = 
					{
						VisiblePosition = 12
					}
				},
				new UltraGridColumn("ag_CompanyAgreementNo")
				{
					Header = 
					{
						VisiblePosition = 13
					}
				},
				new UltraGridColumn("ag_BusinessCategoryID")
				{
					Header = 
					{
						VisiblePosition = 14
					}
				},
				new UltraGridColumn("ag_OperatorUserID")
				{
					Header = 
					{
						VisiblePosition = 15
					}
				},
				new UltraGridColumn("ag_OperatorDepartmentID")
				{
					Header = 
					{
						VisiblePosition = 16
					}
				},
				new UltraGridColumn("ag_Remark")
				{
					Header = 
					{
						VisiblePosition = 17
					}
				},
				new UltraGridColumn("ag_CancelDT")
				{
					Header = 
					{
						VisiblePosition = 18
					}
				},
				new UltraGridColumn("ag_CancelReason")
				{
					Header = 
					{
						VisiblePosition = 19
					}
				},
				new UltraGridColumn("ag_AgreementAuditNo")
				{
					Header = 
					{
						VisiblePosition = 20
					}
				},
				new UltraGridColumn("UpdateUser")
				{
					Header = 
					{
						VisiblePosition = 21
					}
				},
				new UltraGridColumn("ag_ConfirmUserID")
				{
					Header = 
					{
						VisiblePosition = 22
					}
				},
				new UltraGridColumn("ConfirmUser")
				{
					Header = 
					{
						VisiblePosition = 23
					}
				},
				new UltraGridColumn("ag_ConfirmDT")
				{
					Header = 
					{
						VisiblePosition = 24
					}
				},
				new UltraGridColumn("OperatorDepartment")
				{
					Header = 
					{
						VisiblePosition = 25
					}
				}
			});
			this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand);
			this.ultGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
			this.ultGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
			this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance2.BackColor = SystemColors.Window;
			appearance2.ForeColor = SystemColors.ControlText;
			this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
			appearance3.BackColor = SystemColors.Highlight;
			appearance3.ForeColor = SystemColors.HighlightText;
			this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
			this.ultGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
			this.ultGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
			appearance4.BackColor = SystemColors.Window;
			this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
			appearance5.BorderColor = Color.Silver;
			appearance5.TextTrimming = TextTrimming.EllipsisCharacter;
			this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
			this.ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
			this.ultGrid.DisplayLayout.Override.CellPadding = 0;
			appearance6.BackColor = SystemColors.Control;
			appearance6.BackColor2 = SystemColors.ControlDark;
			appearance6.BackGradientAlignment = GradientAlignment.Element;
			appearance6.BackGradientStyle = GradientStyle.Vertical;
			appearance6.BorderColor = SystemColors.Window;
			this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
			appearance7.TextHAlignAsString = "Left";
			this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
			this.ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			this.ultGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
			appearance8.BackColor = SystemColors.Window;
			appearance8.BorderColor = Color.Silver;
			this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
			this.ultGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
			appearance9.BackColor = SystemColors.ControlLight;
			this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
			this.ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
			this.ultGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			this.ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
			this.ultGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.ultGrid_DoubleClickRow);
			this.ds.DataSetName = "NewDataSet";
			this.ds.Tables.AddRange(new DataTable[]
			{
				this.v_AgreementRoomAgency
			});
			this.v_AgreementRoomAgency.Columns.AddRange(new DataColumn[]
			{
				this.ag_AgreementID,
				this.ag_CustomerID,
				this.cm_FullName,
				this.cm_Pinyin,
				this.ag_CompanyID,
				this.cp_Company,
				this.ag_StartDT,
				this.ag_EndDT,
				this.ag_UpdateUserID,
				this.ag_UpdateDT,
				this.RemarkCount,
				this.OperatorUser,
				this.ag_CustomerAgreementNo,
				this.ag_CompanyAgreementNo,
				this.ag_BusinessCategoryID,
				this.ag_OperatorUserID,
				this.ag_OperatorDepartmentID,
				this.ag_Remark,
				this.ag_CancelDT,
				this.ag_CancelReason,
				this.ag_AgreementAuditNo,
				this.UpdateUser,
				this.ag_ConfirmUserID,
				this.ConfirmUser,
				this.ag_ConfirmDT,
				this.OperatorDepartment
			});
			this.v_AgreementRoomAgency.TableName = "v_AgreementRoomAgency";
			this.ag_AgreementID.Caption = "编号";
			this.ag_AgreementID.ColumnName = "ag_AgreementID";
			this.ag_AgreementID.DataType = typeof(int);
			this.ag_CustomerID.Caption = "客户编号";
			this.ag_CustomerID.ColumnName = "ag_CustomerID";
			this.ag_CustomerID.DataType = typeof(int);
			this.cm_FullName.Caption = "客户名称";
			this.cm_FullName.ColumnName = "cm_FullName";
			this.cm_Pinyin.Caption = "助记码";
			this.cm_Pinyin.ColumnName = "cm_Pinyin";
			this.ag_CompanyID.Caption = "所属公司编号";
			this.ag_CompanyID.ColumnName = "ag_CompanyID";
			this.ag_CompanyID.DataType = typeof(int);
			this.cp_Company.Caption = "所属公司";
			this.cp_Company.ColumnName = "cp_Company";
			this.ag_StartDT.Caption = "协议起始日期";
			this.ag_StartDT.ColumnName = "ag_StartDT";
			this.ag_StartDT.DataType = typeof(DateTime);
			this.ag_EndDT.Caption = "协议结束日期";
			this.ag_EndDT.ColumnName = "ag_EndDT";
			this.ag_EndDT.DataType = typeof(DateTime);
			this.ag_UpdateUserID.Caption = "更新人编号";
			this.ag_UpdateUserID.ColumnName = "ag_UpdateUserID";
			this.ag_UpdateUserID.DataType = typeof(int);
			this.ag_UpdateDT.Caption = "更新日期";
			this.ag_UpdateDT.ColumnName = "ag_UpdateDT";
			this.ag_UpdateDT.DataType = typeof(DateTime);
			this.RemarkCount.Caption = "附言";
			this.RemarkCount.ColumnName = "RemarkCount";
			this.RemarkCount.DataType = typeof(int);
			this.OperatorUser.Caption = "经办人";
			this.OperatorUser.ColumnName = "OperatorUser";
			this.ag_CustomerAgreementNo.Caption = "客户协议号";
			this.ag_CustomerAgreementNo.ColumnName = "ag_CustomerAgreementNo";
			this.ag_CompanyAgreementNo.Caption = "公司协议号";
			this.ag_CompanyAgreementNo.ColumnName = "ag_CompanyAgreementNo";
			this.ag_BusinessCategoryID.Caption = "业务类别编号";
			this.ag_BusinessCategoryID.ColumnName = "ag_BusinessCategoryID";
			this.ag_BusinessCategoryID.DataType = typeof(int);
			this.ag_OperatorUserID.Caption = "经办人编号";
			this.ag_OperatorUserID.ColumnName = "ag_OperatorUserID";
			this.ag_OperatorUserID.DataType = typeof(int);
			this.ag_OperatorDepartmentID.Caption = "经办人部门编号";
			this.ag_OperatorDepartmentID.ColumnName = "ag_OperatorDepartmentID";
			this.ag_OperatorDepartmentID.DataType = typeof(int);
			this.ag_Remark.Caption = "备注";
			this.ag_Remark.ColumnName = "ag_Remark";
			this.ag_CancelDT.Caption = "协议终止日期";
			this.ag_CancelDT.ColumnName = "ag_CancelDT";
			this.ag_CancelDT.DataType = typeof(DateTime);
			this.ag_CancelReason.Caption = "协议终止原因";
			this.ag_CancelReason.ColumnName = "ag_CancelReason";
			this.ag_AgreementAuditNo.Caption = "协议评审流转编号";
			this.ag_AgreementAuditNo.ColumnName = "ag_AgreementAuditNo";
			this.UpdateUser.Caption = "更新人";
			this.UpdateUser.ColumnName = "UpdateUser";
			this.ag_ConfirmUserID.Caption = "确认人编号";
			this.ag_ConfirmUserID.ColumnName = "ag_ConfirmUserID";
			this.ag_ConfirmUserID.DataType = typeof(int);
			this.ConfirmUser.Caption = "确认人";
			this.ConfirmUser.ColumnName = "ConfirmUser";
			this.ag_ConfirmDT.Caption = "确认日期";
			this.ag_ConfirmDT.ColumnName = "ag_ConfirmDT";
			this.ag_ConfirmDT.DataType = typeof(DateTime);
			this.OperatorDepartment.Caption = "经办人部门";
			this.OperatorDepartment.ColumnName = "OperatorDepartment";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(784, 562);
			base.Name = "frmAgreementRoomAgency";
			this.Text = "租房中介";
			((ISupportInitialize)this.ultGrid).EndInit();
			((ISupportInitialize)this.ds).EndInit();
			((ISupportInitialize)this.v_AgreementRoomAgency).EndInit();
			base.ResumeLayout(false);
		}

		public frmAgreementRoomAgency()
		{
			this.InitializeComponent();
			this._strGridStyleName = "Pisces.Agreement.Consult.frmAgreementRoomAgency.ultGrid";
			this._strConditionKey = "Pisces.Agreement.GeneralCondition";
			base.InitForm(true);
			FormatControl.SetAgreementGrid(this.ultGrid, 0);
		}

		protected override void QueryData()
		{
			string text = string.Empty;
			ValueHelper valueHelper = new ValueHelper();
			valueHelper.SetValue("dsXML", this.ds.GetXmlSchema());
			valueHelper.SetValue("ConditionXML", this._strQueryCondition);
			valueHelper.SetValue("AttachCondition", this._strAttachCondition);
			if (!RequestManagement.SendRequest(ref this.ds, "查询信息", "Galaxy.Server.Pisces.AgreementOthers.QueryAgreementRoomAgency", valueHelper.GetXml(), true))
			{
				return;
			}
			FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
		}

		protected override void NewButton_Click(object sender, EventArgs e)
		{
			try
			{
				using (frmAgreementOthersEdit frmAgreementOthersEdit = new frmAgreementOthersEdit(AgreementType.租房中介))
				{
					frmAgreementOthersEdit.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				ApplicationManagement.ReportInformation(this, ex.Message);
			}
		}

		protected override void EditButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.ultGrid.ActiveRow.Cells["ag_AgreementID"].Text != string.Empty)
				{
					using (frmAgreementOthersEdit frmAgreementOthersEdit = new frmAgreementOthersEdit(AgreementType.租房中介, int.Parse(this.ultGrid.ActiveRow.Cells["ag_AgreementID"].Text)))
					{
						if (frmAgreementOthersEdit.ShowDialog() == DialogResult.OK)
						{
							base.RefreshButton_Click(sender, e);
						}
					}
				}
			}
			catch (Exception ex)
			{
				ApplicationManagement.ReportInformation(this, ex.Message);
			}
		}

		protected override void DeleteButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.ultGrid.ActiveRow.Cells["ag_AgreementID"].Text != string.Empty)
				{
					if (!ApplicationManagement.ReportQuestion(this, "确认删除选定记录"))
					{
						return;
					}
					string empty = string.Empty;
					ValueHelper valueHelper = new ValueHelper();
					valueHelper.SetValue("ag_AgreementID", this.ultGrid.ActiveRow.Cells["ag_AgreementID"].Text);
					if (!RequestManagement.SendRequest(ref empty, "删除记录", "Galaxy.Server.Pisces.AgreementOthers.DeleteAgreement", valueHelper.GetXml(), true))
					{
						return;
					}
					this.ultGrid.ActiveRow.Delete(false);
				}
			}
			catch (Exception ex)
			{
				ApplicationManagement.ReportInformation(this, ex.Message);
			}
		}

		private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
		{
			string caption;
			if ((caption = e.Cell.Column.Header.Caption) != null && caption == "协议编号")
			{
				this.EditButton_Click(sender, e);
			}
		}

		private void ultGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			if (this.ultGrid.ActiveRow == null || (this.ultGrid.ActiveCell != null && this.ultGrid.ActiveCell.Column.Key.ToLower() == "ag_agreementauditno"))
			{
				return;
			}
			this.EditButton_Click(sender, e);
		}
	}
}
