/*
 * Shows settlement records for one business category and lets the user filter, create, adjust,
 * invoice and delete them. INITFORM uses the category ID to choose a database view and a
 * permission string. It then styles the grid, links the date-range controls and adds the buttons
 * for that category. QueryData turns the filter controls into SQL condition strings in the
 * inherited _ConditionList. It passes them with the view name to DoQuery, which fills the "结算清单"
 * table bound to the grid. Dialogs and the adjusted-amount cell button call QueryData again after
 * they succeed.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;

using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using System.Collections.Generic;

namespace Galaxy.Client.Aries.BusinessRec.Consult
{
    public class frmBusinessRec : frmQuery
    {
        /// <summary>
        /// Stays 0 until INITFORM runs. With 0, InitEvent adds no New button and strEntity stays
        /// empty.
        /// </summary>
        int BusinessCategoryID = 0;
        private Galaxy.Client.Smart.ultDateHelper.DateTimeHelper _dateHelper;
        System.ComponentModel.IContainer components;
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn4;
        private DataColumn dataColumn3;
        private Button btnCheckVAT;
        private Button btnPrintZL;
        private Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerCode;
        private CheckBox chkDT;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoYear1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoMonth1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoInvoicedStatus;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoYear2;
        private Label label4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoMonth2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private Label label3;
        private Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoIssueID;
        private DataColumn dataColumn15;
        /// <summary>
        /// View name that QueryData queries. It stays empty for any category ID other than 10, 11,
        /// 12, 14 or 15.
        /// </summary>
        private string strEntity = "";
        /// <summary>
        /// Permission string passed to the delete button and to BRCommon.AdjustAmount.
        /// </summary>
        private string strPermission = "";
        private DataColumn dataColumn16;

        public frmBusinessRec()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// Must be called after construction and before any query. InitEvent reads
        /// BusinessCategoryID and strPermission, so both are set before it runs.
        /// </summary>
        public void INITFORM(int BusinessCategoryID)
        {
            this.btnCheckVAT.Visible = false;
            this.btnPrintZL.Visible = false;    

            this.BusinessCategoryID = BusinessCategoryID;
            if (BusinessCategoryID == 11) { strEntity = "v_BusinessRecConsult_CSZX"; strPermission = "Aries.BusinessRec.Consult.财税咨询"; }//11财税咨询             
            else if (BusinessCategoryID == 10) { strEntity = "v_BusinessRecConsult_TZZX"; strPermission = "Aries.BusinessRec.Consult.综合咨询"; }//10投资咨询         
            else if (BusinessCategoryID == 14) { strEntity = "v_BusinessRecConsult_FWZL"; strPermission = "Aries.BusinessRec.Consult.房屋租赁"; }//14房屋租赁
            else if (BusinessCategoryID == 15) { strEntity = "v_BusinessRecConsult_Yuguilei"; strPermission = "Aries.BusinessRec.Consult.预归类"; }//15预归类            
            else if (BusinessCategoryID == 12) { strEntity = "v_BusinessRecConsult_Other"; strPermission = "Aries.BusinessRec.Consult.其他"; }//12其它            
                        

            InitForm();
            // The cell-button handler reads this column from the active row to get the record ID.
            _strPrimaryKey = "结算ID";
            InitEvent();
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.GXSetColumnHidden(ultGrid, "所属公司ID");
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "协议ID,客户ID,调整后金额");
            ultGridHelper.GXSetColumnNumeric(ultGrid, "结算金额,2,调整后金额,2,已开票金额,2");
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "结算金额,调整后金额,已开票金额");

            // QueryData calls getSQL on this helper, so querying before INITFORM would use a null
            // helper.
            this._dateHelper = ultDateHelper.SetYearMonthRange(chkDT, infoYear1, infoMonth1, infoYear2, infoMonth2, -1);
            // The empty first entry means no invoicing filter. QueryData adds a condition only for
            // the other two texts.
            infoInvoicedStatus.DataSource = new string[] { "", "未开票", "已开票" };
            ultComboEditorHelper.GXToCompany(infoCompany, "财务", true, true);
          
        }


        void InitEvent()
        {
            // Categories 11, 14, 10 and 12 get one New button. Category 15 gets three sub-buttons,
            // each passing a letter that btnNew uses to pick a creation dialog.
            if (BusinessCategoryID == 11 || BusinessCategoryID == 14 || BusinessCategoryID == 10 || BusinessCategoryID == 12)
            {
                AddNewButton(() => btnNew());
            }
            else if (BusinessCategoryID == 15)
            {
                AddSubNewButton("按业务结算", () => btnNew("A"));
                AddSubNewButton("按协议结算(定额协议)", () => btnNew("B"));
                AddSubNewButton("手工录入", () => btnNew("C"));
            }


            // The invoice wizard is added only for category 14.
            if (BusinessCategoryID == 14)
            {
                AddButton("发票向导", () => btnCreateInvoice());
            }
                                 
            AddDeleteButton("p_BusinessRec_Delete", "删除结算记录, 是否继续?", strPermission);
            // Only the "调整后金额" column reacts in this handler. The grid is requeried only when
            // AdjustAmount returns true; the other button columns do nothing here.
            ultGridHelper.GXBindCellButtonClick(ultGrid, args =>
            {
                string strID = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;
                string strActiveCol = args[0];

                if (strActiveCol == "调整后金额" && BRCommon.AdjustAmount(strID, strPermission))
                {
                    QueryData();
                }
                          
            });
        }

        /// <summary>
        /// The list is cleared on every call so conditions from earlier queries do not pile up.
        /// Empty text filters are skipped. Single quotes are doubled so the text stays inside the
        /// SQL literal, for example O'Neil becomes O''Neil. Results are sorted by month descending,
        /// then by ID.
        /// </summary>
        protected override void QueryData(string id)
        {
            _ConditionList.Clear();

            if (infoCustomer.Text.Trim() != "")
            {
                _ConditionList.Add(String.Format("(客户名称 like '%{0}%' or 客户助记码 like '%{0}%')", infoCustomer.Text.Trim().Replace("'", "''")));
            }
            if (infoCustomerCode.Text.Trim() != "")
            {
                _ConditionList.Add(String.Format("客户编码 like '%{0}%'", infoCustomerCode.Text.Trim().Replace("'", "''")));
            }
            if (infoCompany.Text.Trim() != "")
            {
                _ConditionList.Add(String.Format("所属公司简称='{0}'", infoCompany.Text.Trim().Replace("'", "''")));


            }
            _ConditionList.Add(_dateHelper.getSQL("所属月份"));
            // "未开票" maps to 已开票金额=0 and "已开票" maps to 已开票金额!=0. A blank choice adds nothing.
            if (infoInvoicedStatus.Text == "未开票")
            {
                _ConditionList.Add("已开票金额=0");
            }
            if (infoInvoicedStatus.Text == "已开票")
            {
                _ConditionList.Add("已开票金额!=0");
            }
            if (infoIssueID.Text.Trim() != "")
            {
                _ConditionList.Add(String.Format("结算ID='{0}'", infoIssueID.Text.Trim().Replace("'", "''")));

            }
            // Added on every query, whatever the company combo holds, so it narrows the result
            // together with the 所属公司简称 filter.
            _ConditionList.Add(App.BuildCompanyCondition("所属公司ID", "财务"));

            DoQuery(ds, "结算清单", strEntity, "所属月份 desc, 结算ID", id);
        }

        /// <summary>
        /// ABC matters only for category 15, where "A", "B" and "C" choose among three dialogs.
        /// Categories 14 and 10 to 12 requery only when their dialog returns OK.
        /// </summary>
        private void btnNew(string ABC="")
        {


            if (BusinessCategoryID == 14)
            {
                using (frmBusinessRecRoomRentCreateHelper frm = new frmBusinessRecRoomRentCreateHelper())
                {
                    if (frm.ShowDialog() != DialogResult.OK) return;
                    QueryData();
                }
            }
            else if (BusinessCategoryID == 15)
            {
                if (ABC == "A")
                {
                    using (frmBusinessRecYuguileiCreateHelperA frm = new frmBusinessRecYuguileiCreateHelperA())
                    {
                        frm.ShowDialog();   
                    }
                }
                else if (ABC == "B")
                {
                    using (frmBusinessRecYuguileiCreateHelperB frm = new frmBusinessRecYuguileiCreateHelperB())
                    {
                        frm.ShowDialog();
                    }
                }
                else if (ABC == "C")
                {
                    using (frmBusinessRecYuguileiCreateHelperC frm = new frmBusinessRecYuguileiCreateHelperC())
                    {
                        frm.ShowDialog();
                    }
                }
            }
            else if (BusinessCategoryID == 11 || BusinessCategoryID == 12 || BusinessCategoryID == 10)
            {
                using (frmBusinessRecEdit frm = new frmBusinessRecEdit(BusinessCategoryID, ""))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        QueryData();
                    }
                }
            }

           
        }


        /// <summary>
        /// Does nothing when no row is active. The active row goes to the helper form, and the grid
        /// is refreshed only on OK.
        /// </summary>
        private void btnCreateInvoice()
        {
            if (ultGrid.ActiveRow == null) return;
            using (frmCreateRoomRentInvoiceHelper frm = new frmCreateRoomRentInvoiceHelper())
            {
                if (frm.ShowForm(ultGrid.ActiveRow) != DialogResult.OK) return;
                QueryData();
            }
        }


        /// <summary>
        /// The components container is disposed only when disposing is true and it is non-null. The
        /// base Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the "结算清单" DataTable with int and decimal types for its ID, month and amount
        /// columns. Its name and column names match the grid band, so the layout binds to what
        /// DoQuery loads. btnCheckVAT and btnPrintZL are created here but hidden by INITFORM.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("结算清单", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属月份");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("说明");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结算金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("调整后金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结算ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("调整原因");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("已开票金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司简称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("增票规格型号");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.btnCheckVAT = new System.Windows.Forms.Button();
            this.btnPrintZL = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.infoCustomerCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.infoYear1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoMonth1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoInvoicedStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoYear2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoMonth2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoIssueID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dataColumn16 = new System.Data.DataColumn();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYear1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMonth1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoicedStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYear2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMonth2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIssueID)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.infoIssueID);
            this.grpQuickQuery.Controls.Add(this.btnCheckVAT);
            this.grpQuickQuery.Controls.Add(this.btnPrintZL);
            this.grpQuickQuery.Controls.Add(this.infoCustomer);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.infoCustomerCode);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.infoCompany);
            this.grpQuickQuery.Controls.Add(this.infoYear1);
            this.grpQuickQuery.Controls.Add(this.infoMonth2);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.infoMonth1);
            this.grpQuickQuery.Controls.Add(this.infoYear2);
            this.grpQuickQuery.Controls.Add(this.infoInvoicedStatus);
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Size = new System.Drawing.Size(1010, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 2;
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.Width = 225;
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn3.Width = 62;
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Width = 134;
            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn6.Header.VisiblePosition = 8;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn8.Width = 81;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Width = 70;
            ultraGridColumn10.Header.VisiblePosition = 11;
            ultraGridColumn10.Width = 76;
            ultraGridColumn11.Header.VisiblePosition = 12;
            ultraGridColumn11.Width = 86;
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.Width = 68;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.Width = 58;
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn15.Width = 79;
            ultraGridColumn17.Header.VisiblePosition = 6;
            ultraGridColumn17.Width = 88;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn17});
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
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(1010, 302);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn4,
            this.dataColumn3,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn15,
            this.dataColumn16});
            this.dataTable1.TableName = "结算清单";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "客户编码";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "客户名称";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "所属月份";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "说明";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "结算金额";
            this.dataColumn7.DataType = typeof(decimal);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "调整后金额";
            this.dataColumn8.DataType = typeof(decimal);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "结算ID";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "协议ID";
            this.dataColumn10.DataType = typeof(int);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "调整原因";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "已开票金额";
            this.dataColumn14.DataType = typeof(decimal);
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "所属公司简称";
            this.dataColumn4.ColumnName = "所属公司简称";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "客户ID";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "部门";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "更新人";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "所属公司ID";
            this.dataColumn15.DataType = typeof(int);
            // 
            // btnCheckVAT
            // 
            this.btnCheckVAT.Location = new System.Drawing.Point(684, 18);
            this.btnCheckVAT.Name = "btnCheckVAT";
            this.btnCheckVAT.Size = new System.Drawing.Size(103, 48);
            this.btnCheckVAT.TabIndex = 328;
            this.btnCheckVAT.Text = "检查增值税开票信息";
            this.btnCheckVAT.UseVisualStyleBackColor = true;
            // 
            // btnPrintZL
            // 
            this.btnPrintZL.Location = new System.Drawing.Point(575, 20);
            this.btnPrintZL.Name = "btnPrintZL";
            this.btnPrintZL.Size = new System.Drawing.Size(103, 48);
            this.btnPrintZL.TabIndex = 327;
            this.btnPrintZL.Text = "打印设备租赁费通知单";
            this.btnPrintZL.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(22, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 14);
            this.label2.TabIndex = 320;
            this.label2.Text = "客户编码";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomerCode
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.infoCustomerCode.Appearance = appearance10;
            this.infoCustomerCode.BackColor = System.Drawing.Color.White;
            this.infoCustomerCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCustomerCode.Location = new System.Drawing.Point(81, 46);
            this.infoCustomerCode.Name = "infoCustomerCode";
            this.infoCustomerCode.Size = new System.Drawing.Size(109, 22);
            this.infoCustomerCode.TabIndex = 319;
            // 
            // chkDT
            // 
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(200, 20);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(82, 20);
            this.chkDT.TabIndex = 318;
            this.chkDT.Text = "所属月份";
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // infoYear1
            // 
            this.infoYear1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoYear1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoYear1.Location = new System.Drawing.Point(277, 20);
            this.infoYear1.Name = "infoYear1";
            this.infoYear1.Size = new System.Drawing.Size(76, 22);
            this.infoYear1.TabIndex = 312;
            // 
            // infoMonth1
            // 
            this.infoMonth1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoMonth1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoMonth1.Location = new System.Drawing.Point(353, 20);
            this.infoMonth1.Name = "infoMonth1";
            this.infoMonth1.Size = new System.Drawing.Size(43, 22);
            this.infoMonth1.TabIndex = 313;
            // 
            // infoInvoicedStatus
            // 
            this.infoInvoicedStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoInvoicedStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoInvoicedStatus.Location = new System.Drawing.Point(468, 20);
            this.infoInvoicedStatus.Name = "infoInvoicedStatus";
            this.infoInvoicedStatus.Size = new System.Drawing.Size(80, 22);
            this.infoInvoicedStatus.TabIndex = 317;
            // 
            // infoYear2
            // 
            this.infoYear2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoYear2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoYear2.Location = new System.Drawing.Point(277, 46);
            this.infoYear2.Name = "infoYear2";
            this.infoYear2.Size = new System.Drawing.Size(76, 22);
            this.infoYear2.TabIndex = 314;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(407, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 14);
            this.label4.TabIndex = 316;
            this.label4.Text = "开票状态";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoMonth2
            // 
            this.infoMonth2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoMonth2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoMonth2.Location = new System.Drawing.Point(353, 46);
            this.infoMonth2.Name = "infoMonth2";
            this.infoMonth2.Size = new System.Drawing.Size(43, 22);
            this.infoMonth2.TabIndex = 315;
            // 
            // infoCompany
            // 
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCompany.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCompany.Location = new System.Drawing.Point(81, 72);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(109, 22);
            this.infoCompany.TabIndex = 310;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(21, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 14);
            this.label3.TabIndex = 309;
            this.label3.Text = "所属公司";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(22, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 14);
            this.label1.TabIndex = 292;
            this.label1.Text = "客户";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomer
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance11;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCustomer.Location = new System.Drawing.Point(81, 20);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(109, 22);
            this.infoCustomer.TabIndex = 291;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(218, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 14);
            this.label5.TabIndex = 330;
            this.label5.Text = "结算ID";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoIssueID
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.infoIssueID.Appearance = appearance12;
            this.infoIssueID.BackColor = System.Drawing.Color.White;
            this.infoIssueID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoIssueID.Location = new System.Drawing.Point(277, 75);
            this.infoIssueID.Name = "infoIssueID";
            this.infoIssueID.Size = new System.Drawing.Size(109, 22);
            this.infoIssueID.TabIndex = 329;
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "增票规格型号";
            // 
            // frmBusinessRec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 410);
            this.Name = "frmBusinessRec";
            this.Text = "frmBusinessRec";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYear1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMonth1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoicedStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYear2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMonth2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIssueID)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
