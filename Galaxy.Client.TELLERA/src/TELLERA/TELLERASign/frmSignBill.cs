/*
 * Lists sign bills from the view tellera.v_SignBill in a grid, filtered by creator, signing state,
 * a date range on either the creation or the signing date, and the company. Toolbar buttons create
 * or edit bills through frmSignBillEdit, delete them, confirm or undo signing for the selected
 * rows, and upload unsent shipments to the carrier's web service. The upload runs in stages: a
 * procedure returns the ids to send, those ids select rows from tellera.v_tellera, and each row is
 * posted through UploadOneTELLERAInfo. Ids that the carrier accepts are then stamped with
 * tellera_APIDT. After a successful change, each action calls QueryData so the grid shows the
 * stored state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment.Common;

namespace Galaxy.Client.TELLERA.TELLERASign
{
    using Base = Galaxy.Client.Smart.Base;
    public class frmSignBill : Galaxy.Client.Smart.FormBase.frmQuery
    {
        #region 设计器生成的代码

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Free-text creator filter, passed to the condition list against the column "创建人".
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoUser;
        private Label label8;
        /// <summary>
        /// Bound as the grid's DataSource. Its table name "SignBill" has to match the grid band
        /// name and the table that QueryData passes to DoQuery, or the grid loses its column
        /// layout.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private Label label4;
        /// <summary>
        /// Its text is compared with the literal strings "未签收" and "已签收" in QueryData, so it must
        /// keep the exact entries set in the constructor.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoSignStatus;
        private DataColumn dataColumn8;
        private Label label1;
        /// <summary>
        /// End of the date range. Nullable is false, so the control always holds a date when it is
        /// read as a condition.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT2;
        /// <summary>
        /// Start of the date range. It is also not nullable.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT1;
        private DataColumn dataColumn9;
        private Label label3;
        private Label label2;
        /// <summary>
        /// Picks which date column the range filters on. Its text has to equal one of the two
        /// strings tested in QueryData.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoDT;


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components. Disposing it only when disposing is
            // true keeps finalizer runs away from managed objects.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The DataColumn names built here ("签收单ID", "快递类型", "数量", "标准成本") are the keys that the
        /// constructor, the edit button and the query code use to find columns. Renaming one here
        /// breaks those lookups.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("SignBill", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("签收单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司简称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("签收人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("签收时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标准成本");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("快递类型");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.infoUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.infoSignStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoDT = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.ultGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSignStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.infoDT);
            this.grpQuickQuery.Controls.Add(this.infoDT2);
            this.grpQuickQuery.Controls.Add(this.infoDT1);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.infoSignStatus);
            this.grpQuickQuery.Controls.Add(this.infoUser);
            this.grpQuickQuery.Controls.Add(this.label8);
            this.grpQuickQuery.Size = new System.Drawing.Size(1046, 84);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 92;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 149;
            ultraGridColumn4.Header.VisiblePosition = 8;
            ultraGridColumn4.Width = 161;
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.Width = 98;
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Width = 133;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.Width = 108;
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn9.Width = 62;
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
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop25;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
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
            this.ultGrid.Location = new System.Drawing.Point(0, 84);
            this.ultGrid.Size = new System.Drawing.Size(1046, 413);
            // 
            // infoUser
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.infoUser.Appearance = appearance10;
            this.infoUser.BackColor = System.Drawing.Color.White;
            this.infoUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoUser.Location = new System.Drawing.Point(411, 44);
            this.infoUser.Name = "infoUser";
            this.infoUser.Size = new System.Drawing.Size(119, 22);
            this.infoUser.TabIndex = 353;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(411, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 21);
            this.label8.TabIndex = 354;
            this.label8.Text = "创建人";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.dataColumn4,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn5,
            this.dataColumn1,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9});
            this.dataTable1.TableName = "SignBill";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "签收单ID";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "创建人";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "创建时间";
            this.dataColumn3.DataType = typeof(System.DateTime);
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "所属公司";
            this.dataColumn5.ColumnName = "所属公司简称";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "签收人";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "签收时间";
            this.dataColumn6.DataType = typeof(System.DateTime);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "数量";
            this.dataColumn7.DataType = typeof(int);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "标准成本";
            this.dataColumn8.DataType = typeof(double);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "快递类型";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(536, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 21);
            this.label4.TabIndex = 361;
            this.label4.Text = "签收状态";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // infoSignStatus
            // 
            this.infoSignStatus.Location = new System.Drawing.Point(536, 43);
            this.infoSignStatus.Name = "infoSignStatus";
            this.infoSignStatus.Size = new System.Drawing.Size(119, 22);
            this.infoSignStatus.TabIndex = 360;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(141, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 21);
            this.label1.TabIndex = 362;
            this.label1.Text = "开始日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // infoDT2
            // 
            this.infoDT2.Location = new System.Drawing.Point(277, 45);
            this.infoDT2.Name = "infoDT2";
            this.infoDT2.Nullable = false;
            this.infoDT2.Size = new System.Drawing.Size(127, 22);
            this.infoDT2.TabIndex = 393;
            // 
            // infoDT1
            // 
            this.infoDT1.Location = new System.Drawing.Point(141, 45);
            this.infoDT1.Name = "infoDT1";
            this.infoDT1.Nullable = false;
            this.infoDT1.Size = new System.Drawing.Size(127, 22);
            this.infoDT1.TabIndex = 392;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(17, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 21);
            this.label2.TabIndex = 397;
            this.label2.Text = "日期";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // infoDT
            // 
            this.infoDT.Location = new System.Drawing.Point(17, 45);
            this.infoDT.Name = "infoDT";
            this.infoDT.Size = new System.Drawing.Size(119, 22);
            this.infoDT.TabIndex = 396;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(274, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 21);
            this.label3.TabIndex = 398;
            this.label3.Text = "结束日期";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmSignBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1046, 497);
            this.Name = "frmSignBill";
            this.Text = "签收单列表";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.ultGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSignStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public frmSignBill()
        {
            // Controls must exist before the later calls touch them. The button lambdas added in
            // InitEvent read _strPrimaryKey only when clicked, so the key can be set after
            // InitEvent.
            InitializeComponent();
            this.InitForm();
            InitEvent();

            // The selected-row actions and deletes key on this primary key, so it must match the
            // grid column "签收单ID".
            this._strPrimaryKey = "签收单ID";
            this._strRemarkCategory = "";
            // Hides the grid operation menu button inherited from the base query form.
            this._formFX.MenuGridOperationButton.Visible = false;


            //初始化页面数据
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            // Adds footer totals for the quantity and standard-cost columns.
            ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "数量,标准成本");
            // "标准成本,2" formats that column as numeric with 2 decimal places.
            ultGridHelper.GXSetColumnNumeric(this.ultGrid, "标准成本,2");
            ultGridHelper.GXSetColumnButton(this.ultGrid, "EMSID");
            // "标准成本" stays summed and formatted to 2 decimals, but it is hidden from view.
            ultGridHelper.GXSetColumnHidden(this.ultGrid, "标准成本");

            // These two strings are the only values of infoDT that QueryData turns into a date
            // condition.
            ultComboEditorHelper.GXFromArray(infoDT, new string[] { "创建日期", "签收日期" });



            // The default range runs from the offset -2 to the offset 0, as ultDateHelper2
            // interprets those offsets.
            ultDateHelper2.GXSetValue(infoDT1, -2);
            // Together with the previous line, this sets the start and end of the default range
            // before the first query runs.
            ultDateHelper2.GXSetValue(infoDT2, 0);

            // The leading empty entry means no signing state filter is applied.
            ultComboEditorHelper.GXFromArray(infoSignStatus, new string[] { "", "未签收", "已签收" });



            //第一次查询数据
            this.QueryData();
        }


        private void InitEvent()
        {
            // A new bill opens with an empty id. The second argument is the express category code
            // that picks the edit layout.
            this.AddSubNewButton("EMS签收单", () => { this.ShowEditForm("", "tellera"); });
            this.AddSubNewButton("EMS热敏签收单", () => { this.ShowEditForm("", "tellera_rm"); });
            this.AddSubNewButton("顺丰签收单", () => { this.ShowEditForm("", "sf"); });
            this.AddSubNewButton("顺丰热敏签收单", () => { this.ShowEditForm("", "sf_rm"); });
            // The edit action reuses ShowEditForm with the row's id and category, so a new bill
            // and an edited bill take the same refresh path.
            this.AddEditButton(() =>
            {
                string strID = "";
                string ExpressCategory = "";
                
                // This assumes an active row exists. The express category read from the grid picks
                // which edit layout opens, and it must match the codes used by the new buttons:
                // tellera, tellera_rm, sf, sf_rm.
                strID = this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;
                ExpressCategory = this.ultGrid.ActiveRow.Cells["快递类型"].Text;
               

                this.ShowEditForm(strID, ExpressCategory);
            }
            );
            // Deletion runs through the named procedure after the confirmation text and a check of
            // the named permission.
            this.AddDeleteButton2("tellera.p_SignBill_delete2", "删除选定的签收记录?", "tellera.fun.EMS操作");
            // Both signing buttons act on the grid's selected rows, not only on the active row.
            this.AddButton("签收", () => { act_Confirm(); });
            this.AddButton("签收撤销", () => { act_ConfirmUndo(); });
            // Starts the batch upload to the carrier. It does not depend on the grid selection,
            // because the ids come from a procedure call.
            this.AddButton("发送到邮局", () => { act_api_emsoffice(); });
            
        }

        private void act_Confirm()
        {
            // The return value is tested for "cancel" to tell a dismissed date dialog apart from a
            // chosen date.
            string ActionDT = Base.GetInputDate("请指定签收日期", DateTime.Now.ToString("yyyy-MM-dd"), false);
            // Any returned text that contains "cancel", in any letter case, aborts the action. Any
            // other text is passed on unchanged as the sign date.
            if (ActionDT.ToLower().Contains("cancel"))
            {
                return;
            }

            // Names and values pair by position, so this call sends @ActionID=1 and @ActionDT=the
            // chosen date.
            string[] name = new string[] { "@ActionID", "@ActionDT" };
            // ActionID "1" confirms signing and "2" undoes it. Both actions go through the same
            // procedure, p_SignBill_Confirm, but each checks a different permission.
            string[] value = new string[] { "1", ActionDT };

            // n is the count returned by the helper. Only a positive count triggers a requery.
            int n = ultGridHelper.ExecProcForSelectedRows(this.ultGrid, this._strPrimaryKey,
              "确认签收单?", "tellera.p_SignBill_Confirm",
               "tellera.fun.EMS操作",
              name, value, false);

            if (n > 0)
            {
                this.QueryData();
            }
        }

        private void act_ConfirmUndo()
        {
            // Undo sends no date. Only @ActionID=2 is passed to the same procedure.
            string[] name = new string[] { "@ActionID" };
            string[] value = new string[] { "2" };

            // This checks a separate undo permission, so a user may be allowed to confirm but not
            // to undo.
            int n = ultGridHelper.ExecProcForSelectedRows(this.ultGrid, this._strPrimaryKey,
              "撤销确认签收单?", "tellera.p_SignBill_Confirm",
               "tellera.fun.撤销签收",
              name, value, false);

            if (n > 0)
            {
                this.QueryData();
            }
        }

        private void act_api_emsoffice()
        {
            // Declared outside the try block so the catch can close the progress form if a later
            // step throws.
            frmProgressBarForm f = null;
            // Collects the comma-separated ids the carrier accepted. It later forms the IN list
            // for the stamp update.
            string UploadedEMSID = "";
            try
            {
                // A missing permission throws here. The outer catch shows the message and the
                // upload never starts.
                App.HasPermissionWithException("tellera.fun.EMS操作");

                string CompanyID = app.GetCompanyID();
                // The company id is formatted straight into the SQL text, and the same id is later
                // used to look up the carrier account.
                DataTable dt = SQL.GetDataTable(
                    string.Format("exec [tellera].[p_GetAllEMSID_ForUpload] @CompanyID={0}",
                    CompanyID));
                if (dt == null) { throw new Exception("访问数据库出错"); }
                // An empty upload list is raised as an exception, so the user sees it as an error
                // message.
                if (dt.Rows.Count == 0) { throw new Exception("没有数据需要发送"); }

                // Joins the ids with commas and no spaces. For example, rows 5, 7 and 9 give
                // "5,7,9", which is placed into the view query's IN clause.
                String EMSIDS = "";
                for (int iii = 0; iii < dt.Rows.Count; iii++)
                {
                    if (EMSIDS != "") EMSIDS += ",";
                    EMSIDS += dt.Rows[iii]["tellera_emsid"].ToString();
                }

                // Answering no returns before the progress form exists, so nothing has to be
                // closed.
                if (!Base.ShowQuestion(
                   string.Format("是否发送 {0} 条记录到邮局? ", dt.Rows.Count)))
                {
                    return;
                }

                // The progress maximum is the id count from the procedure, and each processed row
                // adds 1.
                f = new frmProgressBarForm(dt.Rows.Count, Galaxy.Client.Environment.Common.PercentTextType.Int, 0, null);
                // DoEvents lets the progress form paint before the blocking upload loop starts.
                f.Show(); Application.DoEvents();

                StringBuilder sb = new StringBuilder();
                int nSuccess = 0;

                // The report starts with the total from the procedure. The success and failure
                // counts at the end are based on the view rows.
                sb.AppendLine(string.Format("发送已签收的EMS快件信息到邮局服务器, 总数量 = {0}\r\n", dt.Rows.Count));

                // The id list is read back into a view query, and dt is replaced here. From this
                // point on, the totals below count view rows, not rows from the id procedure.
                dt = SQL.GetDataTable(string.Format("select * from tellera.v_tellera where emsid in ({0})", EMSIDS));
                if (dt == null) throw new Exception("失败!");
                for (int iii = 0; iii < dt.Rows.Count; iii++)
                {
                    // Builds the shipment fields from one view row. UploadOneTELLERAInfo reads
                    // only this object and the company id.
                    EMSAPIHelper.TELLERAInfo tellera = new EMSAPIHelper.TELLERAInfo(dt.Rows[iii]);

                    // This cancel check runs after the TELLERAInfo for the row is built but before the
                    // row is counted or uploaded. A cancel therefore skips the current row and all
                    // rows after it.
                    if (f.isCanceled) break;

                    f.AddValue(
                    string.Format("当前正在处理 id={0}", tellera.EMSID), 1);

                    // Failures come back as a result object and do not throw, so the loop
                    // continues with the next row.
                    EMSAPIHelper.APIResult ret = UploadOneTELLERAInfo(tellera, CompanyID);
                    if (ret.APIOK)
                    {
                        nSuccess++;
                        if (UploadedEMSID != "") UploadedEMSID += ",";
                        UploadedEMSID += tellera.EMSID;

                        sb.AppendLine(
                            string.Format("emsid: {0}\t 上传成功",
                            tellera.EMSID));
                    }
                    else
                    {
                        sb.AppendLine(
                            string.Format("emsid: {0}\t 上传失败\t 错误代码: {1}\t 错误描述: {2}", tellera.EMSID, ret.ErrCode, ret.ErrDesc));
                    }
                }

                // The progress form is closed before the database update and the report window.
                f.Close();

                // With no accepted ids, nothing is stamped. An empty IN list would not be valid
                // SQL.
                if (UploadedEMSID != "")
                {
                    try
                    {
                        // Only rows that this run's web service call accepted are stamped, and
                        // "tellera_APIDT is null" keeps an earlier upload time from being overwritten.
                        // A row whose call failed keeps a null time, so it can be picked up again
                        // by a later run.
                        SQL.ExecDDL(string.Format("update tellera.tellera set tellera_APIDT=getdate() where tellera_EMSID in ({0}) and tellera_APIDT is null", UploadedEMSID));
                    }
                    catch (Exception ex)
                    {
                        // When stamping fails, the ids the carrier has already accepted are
                        // written to a timestamped text file. Without them those shipments would
                        // remain unstamped and could be sent to the carrier a second time.
                        string fn = string.Format("c:\\galaxyAPIError\\log_{0}.txt", DateTime.Now.ToString("yyyyMMdd_HHmmss"));
                        // The log file records a header, the database error and the accepted id
                        // list, so the stamp can be reapplied by hand.
                        StringBuilder tmp_sb = new StringBuilder();
                        tmp_sb.AppendLine("API成功, 更新数据库失败");
                        tmp_sb.AppendLine(ex.Message);
                        tmp_sb.AppendLine(UploadedEMSID);
                        Base.SaveToTxtFile(fn, tmp_sb.ToString(), false);

                        Base.ShowError("!!!发送到邮局成功, 但是更新数据库失败, 请联系IT!!!!!");
                        Base.ShowError("!!!发送到邮局成功, 但是更新数据库失败, 请联系IT!!!!!");
                        Base.ShowError("!!!发送到邮局成功, 但是更新数据库失败, 请联系IT!!!!!");
                        Base.ShowError("!!!发送到邮局成功, 但是更新数据库失败, 请联系IT!!!!!");
                        Base.ShowError("!!!发送到邮局成功, 但是更新数据库失败, 请联系IT(这是最后一次提示)!!!!!");
                    }
                }

                // The failure count is view rows minus successes. A cancel from the progress form
                // stops the loop early, so rows never attempted are also counted as failures.
                sb.AppendLine(string.Format("\r\n\r\n本次上传成功数量: {0} 失败数量: {1}", nSuccess,
                    dt.Rows.Count - nSuccess));
                // One window shows the line for each row plus the totals, for both successes and
                // failures.
                Base.ShowInfoForm(sb.ToString());


            }
            catch (Exception ex)
            {
                // This closes the progress form when an error happens after it was shown.
                if (f != null) { f.Close(); }
                // Shows the message of any exception from the permission check, the queries or
                // building the progress form.
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Builds one print data record for one shipment and posts it to the carrier. Every
        /// exception is caught and returned as a failed APIResult, so a single bad row never stops
        /// the batch in the caller.
        /// </summary>
        private EMSAPIHelper.APIResult UploadOneTELLERAInfo(EMSAPIHelper.TELLERAInfo tellera, string CompanyID)
        {
            // ret carries the shipment id whatever the outcome, so the caller can report each row.
            EMSAPIHelper.APIResult ret = new EMSAPIHelper.APIResult();
            ret.emsid = tellera.EMSID;

            try
            {
                EMSAPIHelper.XMLInfo o = new EMSAPIHelper.XMLInfo();
                // The account and password are looked up per company, while the app key is the
                // same for every company.
                o.sysAccount = EMSAPIHelper.GetSysAccount(CompanyID);
                o.passWord = EMSAPIHelper.GetPassword(CompanyID);
                o.appKey = EMSAPIHelper.BaseDefine.appKey;
                o.printKind = 2;

                EMSAPIHelper.printData d = new EMSAPIHelper.printData();
                d.businessType = 1;                  //业务类型(1标快，2其他)
                d.billno = tellera.TELLERANo;                      //邮件号
                d.dateType = 2;                                   //时间类型（1揽件时间dateKey，2约投递时间releaseDate）
                d.procdate = "";                               //合作伙伴揽件时间，时间格式 yyyy-MM-dd HH:mm:ss
                d.bigAccountDataId = tellera.EMSID;                     //大客户订单ID
                // The ".." placeholder replaces an empty name or phone. Only the sender and
                // receiver name, phone and receiver company get this placeholder; zip, address and
                // sender company pass through as they are.
                d.scontactor = tellera.SenderPerson == "" ? ".." : tellera.SenderPerson;       //发件人姓名
                d.scustMobile = tellera.SenderTel == "" ? ".." : tellera.SenderTel;        //发件人手机
                d.scustPost = tellera.SenderZip;         //发件人邮编
                d.scustAddr = tellera.SenderAddress;         //发件人地址
                d.scustComp = tellera.CustomerName;         //发件人公司名称
                d.tcontactor = tellera.ReceiverPerson == "" ? ".." : tellera.ReceiverPerson;          //收件人姓名
                d.tcustMobile = tellera.ReceiverTel == "" ? ".." : tellera.ReceiverTel;       //收件人手机
                d.tcustPost = tellera.ReceiverZip;           //收件人邮编
                // The receiver company is appended to the address in brackets, even when the
                // company is empty. After that, the province is prefixed, some district words are
                // removed, and "张家港" becomes "张家港市". The "市市" replace folds back a name that
                // already ended in 市.
                d.tcustAddr = tellera.ReceiverAddress + " 【" + tellera.ReceiverCompany + "】";        //收件人地址
                d.tcustComp = tellera.ReceiverCompany == "" ? ".." : tellera.ReceiverCompany;         //收件人公司
                d.tcustProvince = tellera.ReceiverProvince;   //收件人省市县
                if (tellera.ReceiverProvince != "") {
                    d.tcustAddr = tellera.ReceiverProvince + " " + d.tcustAddr;
                }
                // Every shipment is sent with a fixed weight of 0.1 kg and the cargo name "文件",
                // whatever the row holds.
                d.weight = 0.1;             //重量（公斤）
                d.cargoType = "文件";           //物品名称
                d.tcustAddr = d.tcustAddr.Replace("开发区", "");
                d.tcustAddr = d.tcustAddr.Replace("新城区", "");
                // Example: "江苏 张家港杨舍镇 【】" becomes "江苏 张家港市杨舍镇 【】". "张家港市杨舍镇" first becomes
                // "张家港市市杨舍镇" and then folds back to "张家港市杨舍镇". Any other "市市" in the address is
                // also folded.
                d.tcustAddr = d.tcustAddr.Replace("张家港", "张家港市").Replace("市市", "市");

                // Truncation runs after all the address edits, so the 200 character limit applies
                // to the final address. For example, a 210 character address is cut to its first
                // 200 characters.
                d.scontactor = Base.Left(d.scontactor, 50);
                d.scustMobile = Base.Left(d.scustMobile, 20);
                // Zip codes are cut to 6 characters, so a longer value loses its tail without
                // warning.
                d.scustPost = Base.Left(d.scustPost, 6);
                d.scustAddr = Base.Left(d.scustAddr, 200);
                d.scustComp = Base.Left(d.scustComp, 50);

                d.tcontactor = Base.Left(d.tcontactor, 50);
                d.tcustMobile = Base.Left(d.tcustMobile, 20);
                d.tcustPost = Base.Left(d.tcustPost, 6);
                d.tcustAddr = Base.Left(d.tcustAddr, 200);
                d.tcustComp = Base.Left(d.tcustComp, 50);

                // Each request carries exactly one print record, so a failure affects only this
                // shipment.
                o.printDatas.Add(d);


                EMSAPIHelper.HttpXmlPost p = new EMSAPIHelper.HttpXmlPost();
                p.strUrl = EMSAPIHelper.BaseDefine.url;
                p.strXml = o.xmlString;
                // Request sends the XML synchronously. The fields read below hold the service's
                // answer.
                p.Request();

                // Success is only a ResultID of "1". Any other value becomes a failure, and the
                // detail code and description are joined with tabs into ErrDesc.
                if (p.ResultID == "1")
                {
                    ret.APIOK = true;
                    ret.ErrCode = "";
                    ret.ErrDesc = "";
                    return ret;
                }
                else
                {
                    ret.APIOK = false;
                    ret.ErrCode = p.ErrorCode;
                    ret.ErrDesc = p.ErrorDesc + "\t" +
                        p.ErrorCode_Detail + "\t" + p.ErrorDesc_Detail;
                    return ret;
                }
            }
            catch (Exception ex)
            {
                // An exception has no service error code, so ErrCode stays empty and the message
                // goes to ErrDesc.
                ret.APIOK = false;
                ret.ErrCode = "";
                ret.ErrDesc = ex.Message;
                return ret;
            }
        }


        protected override void QueryData(string id)
        {
            // Clearing first keeps the filters of an earlier query from piling up on this one.
            _ConditionList.Clear();

            _ConditionList.AddControl(this.infoUser, "创建人", true);
            // Signing state is inferred from whether the signer is null, not from a separate
            // status column.
            if (this.infoSignStatus.Text == "未签收")
            {
                // The two status checks exclude each other. The empty entry matches neither, so no
                // status condition is added.
                _ConditionList.Add("签收人 is null");
            }
            if (this.infoSignStatus.Text == "已签收")
            {
                _ConditionList.Add("签收人 is not null");
            }

            // Any other text in infoDT adds no date condition at all.
            if (this.infoDT.Text == "创建日期")
            {
                _ConditionList.AddDateCondition(infoDT1, infoDT2,
              "创建日期", false);
            }
            else if (this.infoDT.Text == "签收日期")
            {
                _ConditionList.AddDateCondition(infoDT1, infoDT2,
              "签收日期", false);
            }


            // Results are always limited to the company condition for "TELLERA".
            _ConditionList.AddCompanyCondition(
                "所属公司ID", "TELLERA");

            // Fills the "SignBill" table of ds from the view, newest id first. The id argument is
            // passed through to DoQuery.
            this.DoQuery(ds, "SignBill", "tellera.v_SignBill", "签收单ID desc", id);

        }

        private void ShowEditForm(string id, string ExpressCategory)
        {
            // The using block disposes the edit form after the dialog closes, whatever its result.
            using (frmSignBillEdit f = new frmSignBillEdit())
            {
                // The list is requeried only when the edit form returns OK.
                if (f.ShowForm(new string[] { id, ExpressCategory }) != DialogResult.OK) return;
                this.QueryData();
            }
        }



    }
}
