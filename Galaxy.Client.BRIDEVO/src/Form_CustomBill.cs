/*
 * Shows customs declaration heads with their detail rows in a two-band grid bound to one typed
 * dataset, and lets users confirm, annotate and correct them. Rows are loaded in four ways: the
 * base form's condition (QueryData), a batch list of values (Bills into R into QueryBills),
 * duplicate-barcode searches, and a finance receipt import (JobNo). Every path ends by running
 * ZeroTaxesBelow50, which rewrites tax figures in memory only. Grid cell buttons write single
 * fields through Ds.Update and change the local row only when ExUpdate succeeds. The field R
 * carries a column name and values to QueryBills, and CanBatchConfirm decides whether a confirm
 * button acts on one row or on every loaded row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.InputBox;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// Builds on frmQueryFormBase, which supplies ultGrid, the _formFX toolbar, _strQueryCondition
    /// and the QueryData hook that this class overrides.
    /// </summary>
    public class Form_CustomBill :frmQueryFormBase
    {
        /// <summary>
        /// Sits between the dataset and the grid; the grid's DataMember picks the head table, and
        /// the relation v_报关单Head_v_报关单Detail supplies the child band.
        /// </summary>
        BindingSource customBillBindingSource;
        /// <summary>
        /// The single dataset instance that every query in this form loads into, so calling Clear
        /// on it empties the grid as well.
        /// </summary>
        Ds.CustomBill customBill;
        Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared between the list builders and QueryBills: index 0 holds the column name to filter
        /// on, and the remaining entries hold the values. It keeps its last contents after a query.
        /// </summary>
        string[] R;
        /// <summary>
        /// False means a confirm button affects only the clicked row; true means it affects every
        /// loaded head row. Only QtyOFConfirm changes it.
        /// </summary>
        bool CanBatchConfirm = false;
        /// <summary>
        /// The binding source and the exporter are created with this.components, so disposing the
        /// container here also disposes them.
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
        /// Designer layout. Band 0 holds the head columns and band 1 holds the detail columns. The
        /// column keys must match the dataset column names and the keys that
        /// ultGrid_ClickCellButton switches on. VisiblePosition, not the order columns are added,
        /// sets the on-screen order, and yellow cell backgrounds mark the barcode entry columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_报关单Head", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomBill_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关条码");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关条码录入时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("宜家确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomBills");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出入库单据号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("制单时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("制单人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关确认");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("宜家确认");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("仓库");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关建议申请书编号");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn381 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("内销进口海关条码");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn385 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("财务付税时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn386 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("内销进口EDI放行");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn387 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("内销进口EDI放行时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn388 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关务付税确认");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn389 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关务付税确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn390 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn391 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn392 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShipmentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn393 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("财务付税JobNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn394 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn395 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("完税金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn396 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn397 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("增税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn398 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn399 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSMID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn400 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("memo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn401 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("内销经营单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn402 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("消费税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn403 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("条码数2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn404 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检通关单号");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn405 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_报关单Head_v_报关单Detail");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_报关单Head_v_报关单Detail", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn406 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单明细号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn407 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomBill_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn408 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONTR_ITEM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn409 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NAMEOWN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn410 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("G_NAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn411 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODE_T");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn412 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODE_S");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn413 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("G_UNIT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn414 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GW");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn415 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NW");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn416 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("price");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn417 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn418 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn419 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryofOrigin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn420 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CIQ1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn421 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CIQ2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn422 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CIQ_Condition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn423 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VOL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn424 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ctens");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn425 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("完税金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn426 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn427 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("增税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn428 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关税税率");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn429 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("增值税率");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn430 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("正常关税税率");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn431 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("正常关税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn432 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("正常增税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn433 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("东盟关税税率");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn434 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("东盟关税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn435 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("东盟增税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn436 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("消费税");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.customBill = new Galaxy.Client.BRIDEVO.Ds.CustomBill();
            this.customBillBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customBillBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_报关单Head";
            this.ultGrid.DataSource = this.customBillBindingSource;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance20;
            ultraGridColumn1.Header.Caption = "流水号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 51;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 62;
            ultraGridColumn3.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            ultraGridColumn3.CellAppearance = appearance22;
            ultraGridColumn3.Header.ToolTipText = "内销时为内销出口海关条码";
            ultraGridColumn3.Header.VisiblePosition = 6;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn3.Width = 156;
            ultraGridColumn4.Header.VisiblePosition = 8;
            ultraGridColumn4.Width = 114;
            ultraGridColumn5.Header.VisiblePosition = 10;
            ultraGridColumn6.Header.VisiblePosition = 12;
            ultraGridColumn6.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Null;
            ultraGridColumn7.Header.Caption = "报关单数";
            ultraGridColumn7.Header.Fixed = true;
            ultraGridColumn7.Header.VisiblePosition = 31;
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.Width = 119;
            ultraGridColumn9.Header.VisiblePosition = 25;
            ultraGridColumn9.Width = 111;
            ultraGridColumn10.Header.VisiblePosition = 23;
            ultraGridColumn10.Width = 79;
            ultraGridColumn11.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn11.Header.ToolTipText = "指进口，出口,内销出口海关确认";
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn11.Width = 77;
            ultraGridColumn12.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn12.Header.ToolTipText = "指宜家仓库货品增减确认";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn12.Width = 78;
            ultraGridColumn13.Header.VisiblePosition = 26;
            ultraGridColumn13.Width = 68;
            appearance21.BackColor = System.Drawing.Color.White;
            ultraGridColumn14.CellAppearance = appearance21;
            ultraGridColumn14.Header.VisiblePosition = 3;
            ultraGridColumn14.Width = 153;
            ultraGridColumn381.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            ultraGridColumn381.CellAppearance = appearance23;
            ultraGridColumn381.Header.VisiblePosition = 7;
            ultraGridColumn381.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn381.Width = 145;
            ultraGridColumn385.Header.VisiblePosition = 18;
            ultraGridColumn385.Width = 104;
            ultraGridColumn386.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn386.Header.VisiblePosition = 13;
            ultraGridColumn386.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn387.Header.VisiblePosition = 14;
            ultraGridColumn388.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn388.Header.VisiblePosition = 15;
            ultraGridColumn388.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn388.Width = 93;
            ultraGridColumn389.Header.VisiblePosition = 16;
            ultraGridColumn390.Header.VisiblePosition = 24;
            ultraGridColumn391.Header.VisiblePosition = 27;
            ultraGridColumn391.Width = 97;
            ultraGridColumn392.Header.VisiblePosition = 28;
            ultraGridColumn392.Width = 92;
            ultraGridColumn393.Header.VisiblePosition = 17;
            ultraGridColumn394.Header.VisiblePosition = 19;
            ultraGridColumn395.Header.VisiblePosition = 29;
            ultraGridColumn395.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn396.Header.VisiblePosition = 20;
            ultraGridColumn397.Header.VisiblePosition = 21;
            ultraGridColumn398.Header.VisiblePosition = 33;
            ultraGridColumn399.Header.VisiblePosition = 2;
            ultraGridColumn400.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn400.Header.VisiblePosition = 34;
            ultraGridColumn400.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn401.Header.VisiblePosition = 30;
            ultraGridColumn402.Header.VisiblePosition = 22;
            ultraGridColumn403.Header.VisiblePosition = 32;
            ultraGridColumn404.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            ultraGridColumn404.CellAppearance = appearance24;
            ultraGridColumn404.Header.VisiblePosition = 5;
            ultraGridColumn404.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn404.Width = 155;
            ultraGridColumn405.Header.VisiblePosition = 35;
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
            ultraGridColumn381,
            ultraGridColumn385,
            ultraGridColumn386,
            ultraGridColumn387,
            ultraGridColumn388,
            ultraGridColumn389,
            ultraGridColumn390,
            ultraGridColumn391,
            ultraGridColumn392,
            ultraGridColumn393,
            ultraGridColumn394,
            ultraGridColumn395,
            ultraGridColumn396,
            ultraGridColumn397,
            ultraGridColumn398,
            ultraGridColumn399,
            ultraGridColumn400,
            ultraGridColumn401,
            ultraGridColumn402,
            ultraGridColumn403,
            ultraGridColumn404,
            ultraGridColumn405});
            ultraGridColumn406.Header.VisiblePosition = 0;
            ultraGridColumn406.Width = 14;
            ultraGridColumn407.Header.VisiblePosition = 1;
            ultraGridColumn407.Width = 14;
            ultraGridColumn408.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn408.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn408.Header.Caption = "项号归并号";
            ultraGridColumn408.Header.VisiblePosition = 2;
            ultraGridColumn408.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn409.Header.VisiblePosition = 3;
            ultraGridColumn410.Header.VisiblePosition = 4;
            ultraGridColumn411.Header.VisiblePosition = 5;
            ultraGridColumn412.Header.VisiblePosition = 6;
            ultraGridColumn413.Header.VisiblePosition = 7;
            ultraGridColumn414.Header.VisiblePosition = 8;
            ultraGridColumn415.Header.VisiblePosition = 9;
            ultraGridColumn416.Header.VisiblePosition = 10;
            ultraGridColumn417.Header.VisiblePosition = 11;
            ultraGridColumn418.Header.VisiblePosition = 12;
            ultraGridColumn419.Header.VisiblePosition = 13;
            ultraGridColumn420.Header.VisiblePosition = 14;
            ultraGridColumn421.Header.VisiblePosition = 15;
            ultraGridColumn422.Header.VisiblePosition = 16;
            ultraGridColumn423.Header.VisiblePosition = 17;
            ultraGridColumn424.Header.VisiblePosition = 18;
            ultraGridColumn425.Header.VisiblePosition = 19;
            ultraGridColumn425.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn426.Header.VisiblePosition = 20;
            ultraGridColumn427.Header.VisiblePosition = 21;
            ultraGridColumn428.Header.VisiblePosition = 22;
            ultraGridColumn429.Header.VisiblePosition = 23;
            ultraGridColumn430.Header.VisiblePosition = 24;
            ultraGridColumn431.Header.VisiblePosition = 25;
            ultraGridColumn432.Header.VisiblePosition = 26;
            ultraGridColumn433.Header.VisiblePosition = 27;
            ultraGridColumn434.Header.VisiblePosition = 28;
            ultraGridColumn435.Header.VisiblePosition = 29;
            ultraGridColumn436.Header.VisiblePosition = 30;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn406,
            ultraGridColumn407,
            ultraGridColumn408,
            ultraGridColumn409,
            ultraGridColumn410,
            ultraGridColumn411,
            ultraGridColumn412,
            ultraGridColumn413,
            ultraGridColumn414,
            ultraGridColumn415,
            ultraGridColumn416,
            ultraGridColumn417,
            ultraGridColumn418,
            ultraGridColumn419,
            ultraGridColumn420,
            ultraGridColumn421,
            ultraGridColumn422,
            ultraGridColumn423,
            ultraGridColumn424,
            ultraGridColumn425,
            ultraGridColumn426,
            ultraGridColumn427,
            ultraGridColumn428,
            ultraGridColumn429,
            ultraGridColumn430,
            ultraGridColumn431,
            ultraGridColumn432,
            ultraGridColumn433,
            ultraGridColumn434,
            ultraGridColumn435,
            ultraGridColumn436});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance25;
            appearance39.BackColor = System.Drawing.SystemColors.Highlight;
            appearance39.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance39;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            appearance38.BackColor = System.Drawing.SystemColors.Control;
            appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance38.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance38.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance38;
            appearance17.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance16;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultGrid.Size = new System.Drawing.Size(1020, 365);
            this.ultGrid.Text = "";
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
            // 
            // customBill
            // 
            this.customBill.DataSetName = "CustomBill";
            this.customBill.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // customBillBindingSource
            // 
            this.customBillBindingSource.DataSource = this.customBill;
            this.customBillBindingSource.Position = 0;
            // 
            // Form_CustomBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 365);
            this.Name = "Form_CustomBill";
            this.Text = "报关单";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customBillBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 报关单
        /// </summary>
        public Form_CustomBill()
        {
            // The style and condition keys are set before InitForm so the base form loads the
            // saved grid layout and query condition under these names.
            InitializeComponent();
            _strGridStyleName = "Galaxy.Client.BRIDEVO.Form_CustomBill.ultGrid";
            _strConditionKey = "Galaxy.Client.BRIDEVO.Form_CustomBill.frmCustomBillQueryCondition";
            InitForm(false);
            // The base New, Edit and Delete buttons are hidden. The New caption is still set, and
            // NewButton_Click near the end of the class is its override.
            this._formFX.MenuNewButton.Text = "分送集报";
            this._formFX.MenuNewButton.Visible = false;
            this._formFX.MenuEditButton.Visible = false;
            this._formFX.MenuDeleteButton.Visible = false;
            // One variable is reused for every added button; each Click handler is attached
            // straight after its button is created, so each button keeps its own handler.
            ToolStripButton tsb;
            // QtyOFConfirm later swaps this button's caption between 单个确认 and 批量确认 to show the
            // current confirm mode. Every added button borrows the Query button's image.
            tsb = this._formFX.MenuFX.AddNewButton("单个确认", "单个确认", this._formFX.MenuQueryButton.Image);
            tsb.Click += new EventHandler(QtyOFConfirm);

            // FinReturnReceip checks permission NORVANIX0039 itself, so this button is added for
            // everyone but acts only for permitted users.
            tsb = this._formFX.MenuFX.AddNewButton("财务回执", "财务回执", this._formFX.MenuQueryButton.Image);
            tsb.Click += new EventHandler(FinReturnReceip);
            // The payment list is built from whatever rows are loaded at click time, so a query
            // has to be run first.
            tsb = this._formFX.MenuFX.AddNewButton("付税清单", "付税Excel", this._formFX.MenuQueryButton.Image);
            tsb.Click += new EventHandler(FinExcel);
            // Shown to one user id only. The literal is lowercased because Guid.ToString()
            // produces lowercase hex, so the two strings can match.
            if (UserManagement.CurrentUser.Guid_UserId.ToString().Trim() == "23385C9B-0C60-4641-91DA-C1E4C94D2EF6".ToLower())
            {
                tsb = this._formFX.MenuFX.AddNewButton("入库批量确认", "入库批量确认", this._formFX.MenuQueryButton.Image);
                tsb.Click += new EventHandler(BatchConfirm);
            }
            // This button appears only when the current user's company name equals the fixed
            // string here.
            if (UserManagement.CurrentUser.UserCompanyName == "样例物流企业")
            {
                tsb = this._formFX.MenuFX.AddNewButton("报关单金额更新", "报关单金额更新", this._formFX.MenuQueryButton.Image);
                tsb.Click += new EventHandler(BillAmountFix);
            }
            // The number-import button is added only for users with permission bridevo0015.
            if (UserManagement.CurrentUser.GetPetmission("bridevo0015"))
            {
                tsb = this._formFX.MenuFX.AddNewButton("报关单号导入", "报关单号导入", this._formFX.MenuQueryButton.Image);
                tsb.Click += new EventHandler(CBillNo_Updata);
            }
            
            // Batch query is added under the Query button's dropdown. It runs through Bills and
            // QueryBills, not QueryData, so it skips the 海关条码 caption rename and the extra OVF
            // load that QueryData performs.
            _formFX.MenuQueryButton.DropDownItems.Add("批量查询", _formFX.MenuQueryButton.Image, new EventHandler(Bills));
            // Sets the 25-pixel row height again after InitForm, the same value the designer uses.
            ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            // The 重复 dropdown has one entry for each barcode column that can be checked for
            // duplicates.
            ToolStripDropDownButton tsDD = this._formFX.MenuFX.AddNewDropDownButton("重复", "Double");
            ToolStripItem tDD18 = tsDD.DropDownItems.Add("海关条码重复");
            tDD18.Click += new EventHandler(ShowDuplicateBar18);
            ToolStripItem tDD18A = tsDD.DropDownItems.Add("内销海关条码重复");
            tDD18A.Click += new EventHandler(ShowDuplicateBar18A);
            // Adds summary totals to band 1 for the tax columns.
            AK.CreateSummaryRow(ultGrid, "关税, 增税, 完税金额,正常关税, 正常增税, 东盟关税, 东盟增税", 1);
        }
        /// <summary>
        /// Finds every customs barcode (Bar18) that appears on more than one declaration and loads
        /// those declarations through the same path as a batch query. "海关条码" is put first because
        /// QueryBills takes R[0] as the condition column.
        /// </summary>
        private void ShowDuplicateBar18(object sender, EventArgs e)
        {
            // In SQL, rows with no Bar18 are grouped together as one NULL group. That group is
            // returned when two or more rows lack a barcode, and its value reaches the list as an
            // empty string.
            string strSQL = "SELECT  Bar18 FROM CustomBill GROUP BY Bar18 HAVING (COUNT(*) > 1)";
            DataTable dt = AK.ExecuteSql(strSQL);
            if (dt.Rows.Count > 0)
            {
                List<string> list = new List<string>();
                // This is the grid column name that QueryBills puts into the condition XML, not
                // the database column Bar18.
                list.Add("海关条码");
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(dr[0].ToString());
                }

                R = list.ToArray();
                // QueryBills clears the dataset and then looks up each duplicated barcode in turn.
                // A barcode shared by, for example, three declarations adds three head rows in a
                // single lookup.
                QueryBills();
                // Running this again changes nothing, because values already set to 0 stay below
                // 50 and stay 0.
                ZeroTaxesBelow50();
            }
            else
            {
                // With no duplicates the dataset is left as it was.
                MessageBox.Show("没有重复！");
            }
        }
        /// <summary>
        /// Same as ShowDuplicateBar18, but for the 内销 import barcode (Bar18A).
        /// </summary>
        private void ShowDuplicateBar18A(object sender, EventArgs e)
        {
            string strSQL = "SELECT  Bar18A FROM CustomBill GROUP BY Bar18A HAVING (COUNT(*) > 1)";
            DataTable dt = AK.ExecuteSql(strSQL);
            if (dt.Rows.Count > 0)
            {
                List<string> list = new List<string>();
                // The condition column here is the 内销 import barcode, matching the grid column
                // key.
                list.Add("内销进口海关条码");
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(dr[0].ToString());
                }

                R = list.ToArray();
                QueryBills();
                ZeroTaxesBelow50();
            }
            else
            {
                MessageBox.Show("没有重复！");
            }
        }
        /// <summary>
        /// Opens the number import dialog modally and disposes it after it closes. The button is
        /// added only for users with bridevo0015.
        /// </summary>
        private void CBillNo_Updata(object sender, EventArgs e)
        {
            Form_CBillsNo_Updata f = new Form_CBillsNo_Updata();
            f.ShowDialog();
            f.Dispose();
        }
        /// <summary>
        /// Only the result is reported; the loaded rows are not queried again, so changed amounts
        /// appear only after the next query.
        /// </summary>
        private void BillAmountFix(object sender, EventArgs e)
        {
           string strError=string.Empty;
           // Runs the amount fix stored procedure with an empty XML argument; any error text comes
           // back in strError.
           if (AK.ExecuteSP(out strError, "sp_CustomBillListAmountFix", "<root/>",false))
           {
               ApplicationManagement.ReportOk( "OK");
           }
           else
           {
               ApplicationManagement.ReportError(strError);
           }
        }
        /// <summary>
        /// Opens a separate batch confirmation dialog, unrelated to the CanBatchConfirm toggle used
        /// by the grid buttons.
        /// </summary>
        private void BatchConfirm(object sender, EventArgs e)
        {
            Form_CBill_Confirm f = new Form_CBill_Confirm();
            f.ShowDialog();
            f.Dispose();
        }
        /// <summary>
        /// Adjusts the loaded tax figures in memory only; nothing is written back. For 内销 rows that
        /// have a duty value, each of duty, VAT and consumption tax below 50 becomes 0, so 49.99
        /// becomes 0 while 50 stays. For 进口 rows the same threshold applies only when CSMID starts
        /// with "OVF"; for every other 进口 row, duty and VAT are always set to 0.
        /// </summary>
        private void ZeroTaxesBelow50()
        {
            // Covers every head row in the dataset, including rows merged in by the second query
            // in QueryData.
            foreach (Ds.CustomBill.v_报关单HeadRow dr in customBill.v_报关单Head)
            {
                // Business types other than 内销 and 进口, such as 出口, pass through unchanged.
                if (dr.业务类别.Trim()=="内销")
                {
                    // VAT and consumption tax have their own null checks, as they may be empty
                    // while the duty is set; an empty one stays empty.
                    if (!dr.Is关税Null())
                    {
                        // Each tax is checked on its own. For example, duty 120 with VAT 30
                        // becomes duty 120 and VAT 0, while duty 49.5 becomes 0.
                        if (dr.关税 < 50)
                            dr.关税 = 0;
                        if (!dr.Is增税Null() && dr.增税 < 50)
                            dr.增税 = 0;
                        if (!dr.Is消费税Null() && dr.消费税 < 50)
                            dr.消费税 = 0;
                    }
                }
                // This is a separate if, not else-if. Because 内销 and 进口 are different strings, at
                // most one branch applies to a row.
                if (dr.业务类别.Trim()=="进口")
                {
                    // OVF rows follow the same under-50 rule as 内销, but their consumption tax is
                    // left untouched.
                    if (dr.CSMID.Substring(0, 3) == "OVF")
                    {
                        if (!dr.Is关税Null() )
                        {
                            if (dr.关税 < 50)
                                dr.关税 = 0;
                            if (!dr.Is增税Null() && dr.增税 < 50)
                                dr.增税 = 0;
                        }
                    }
                    else
                    {
                        // Both values become 0 even if they were null before, so the row is no
                        // longer null for these two columns.
                        dr.关税 = 0;
                        dr.增税 = 0;
                    }
                }

            }
        }
        /// <summary>
        /// Builds the tax payment list from the rows currently loaded, after ZeroTaxesBelow50 has run, so
        /// amounts under 50 appear as 0. Nullable text columns become empty strings and empty amounts
        /// count as 0. The 完税金额 column is typed int, so a fractional value from the row is converted when added.
        /// </summary>
        private void FinExcel(object sender, EventArgs e)
        {
            // Rows are added below as positional object arrays, so this column order must match
            // the array order in the Add call.
            DataTable dt = new DataTable();
            dt.Columns.Add("CSMID", typeof(string));
            dt.Columns.Add("内销进口海关条码", typeof(string));
            dt.Columns.Add("财务付税JobNO", typeof(string));
            dt.Columns.Add("财务付税日期", typeof(string));
            dt.Columns.Add("完税金额", typeof(int));
            dt.Columns.Add("关税", typeof(double));
            dt.Columns.Add("增税", typeof(double));
            dt.Columns.Add("消费税", typeof(double));
            dt.Columns.Add("经营单位", typeof(string));
            string strBar18A, strJobNo, strTime, strUnitName;
            foreach (Ds.CustomBill.v_报关单HeadRow dr in customBill.v_报关单Head.Rows)
            {
                // These are reset on every row so that values from the previous row never carry
                // over into a row with nulls.
                strBar18A = string.Empty;
                strJobNo = string.Empty;
                strTime = string.Empty;
                strUnitName = string.Empty;
                if (!dr.Is内销进口海关条码Null())
                    strBar18A = dr.内销进口海关条码;
                if (!dr.Is财务付税JobNoNull())
                    strJobNo = dr.财务付税JobNo;
                if (!dr.Is财务付税时间Null())
                    strTime = dr.财务付税时间.ToShortDateString();
                // The row is added whatever the result of this null check; only strUnitName
                // depends on it.
                if (!dr.Is内销经营单位Null())
                    strUnitName = dr.内销经营单位; dt.Rows.Add(new object[] { dr.CSMID,strBar18A,strJobNo,strTime,dr.Is完税金额Null() ? "0" : dr.完税金额,dr.Is关税Null() ? 0 : dr.关税,dr.Is增税Null() ? 0 : dr.增税,dr.Is消费税Null() ? 0 : dr.消费税,strUnitName }); 
            }
            Form_FinPayList f = new Form_FinPayList(dt);
            f.Dispose();
        }
        /// <summary>
        /// Whatever BatchQuery returns goes straight into R; QueryBills leaves the current rows in
        /// place when that is null or holds only the key.
        /// </summary>
        private void Bills(object sender, EventArgs e)
        {
            // The comma-separated list names the columns the user may choose as the key; each one
            // becomes the condition Name in QueryBills.
            Form_BatchQuery f = new Form_BatchQuery("内销进口海关条码,海关条码,ContainerNo,ShipmentID,发票ID,JobNo,报关建议申请书编号,商检通关单号");
            R = f.BatchQuery();
            QueryBills();
            // Runs the threshold once more over the full merged result.
            ZeroTaxesBelow50();
        }

        /// <summary>
        /// R[0] is the column name and R[1..] are the values; each value is queried separately and
        /// merged in. A null R or one holding only the key does nothing, so the current rows stay.
        /// Otherwise the dataset is cleared first.
        /// </summary>
        private void QueryBills()
        {
            try
            {
                if (R != null)
                {
                    // The condition column name is taken once and reused for every value.
                    string strKey = R[0];
                    if (R.Length > 1)
                    {
                        // The dataset is cleared once, before the loop, so the results of all
                        // values add up. For example, with R = {"ContainerNo","A","B"}, the
                        // dataset is cleared, then A is loaded, then B is merged in.
                        customBill.Clear();
                        for (int i = 1; i < R.Length; i++)
                        {
                            // Both the key and the value are XML-escaped, since they are placed
                            // inside attribute values of the condition XML.
                            string strWhere = string.Format("<Conditions><Condition Name=\"{0}\" Type=\"VarChar\" Value1=\"{1}\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" /></Conditions>", System.Security.SecurityElement.Escape(strKey), System.Security.SecurityElement.Escape(R[i]));
                            // The head query carries the condition. The detail query has no
                            // condition of its own and is attached as a child keyed on
                            // CustomBill_ID.
                            AK.SqlInfo si0 = new AK.SqlInfo();
                            si0.ExSql = "select * from v_报关单Head ";
                            si0.TableName = "v_报关单Head";
                            si0.QueryCondition = strWhere;
                            si0.AndWH = true;
                            si0.Key = "CustomBill_ID";
                            si0.ChildSqlInfo = new List<AK.SqlInfo>();
                            AK.SqlInfo si1 = new AK.SqlInfo();
                            si1.ExSql = "select * from v_报关单Detail ";
                            si1.TableName = "v_报关单Detail";
                            si1.QueryCondition = string.Empty;
                            si1.AndWH = false;
                            si1.Key = "CustomBill_ID";
                            si1.ChildSqlInfo = new List<AK.SqlInfo>();
                            si0.ChildSqlInfo.Add(si1);
                            // A lookup counts as found only when the head row count grows. A value
                            // matching a row that is already loaded is reported as not found.
                            int count = customBill.v_报关单Head.Rows.Count;
                            AK.ExecuteSqlWithXmlSchema_SaveCurrent(customBill, si0);
                            if (customBill.v_报关单Head.Rows.Count == count)
                                ApplicationManagement.ReportError(string.Format("{0}没有找到！", R[i]));
                            // Keeps the form responsive and repaints between lookups, because each
                            // lookup is a separate server round trip.
                            Application.DoEvents();
                            // The threshold is applied after each lookup, so rows loaded so far
                            // already show adjusted values while the remaining lookups run.
                            ZeroTaxesBelow50();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the remaining lookups; rows loaded before it stay in the
                // grid.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Needs permission NORVANIX0039; without it the button does nothing. The dialog's table is
        /// read before the dialog is disposed.
        /// </summary>
        private void FinReturnReceip(object sender, EventArgs e)
        {
            if (UserManagement.CurrentUser.GetPetmission("NORVANIX0039"))
            {
                Form_FinReturnReceipt f = new Form_FinReturnReceipt();
                f.ShowDialog();
                // The dialog's table is read only when the dialog returns OK; otherwise nothing is
                // loaded or written.
                if (f.DialogResult == DialogResult.OK)
                {
                    DataTable dt = f.Dt;//内销进口海关条码
                    f.Dispose();
                    JobNo(dt);
                }
                else
                {
                    f.Dispose();
                }
            }
        }
        /// <summary>
        /// Each receipt row holds the import barcode in column 0 and the finance JobNo in column 1.
        /// Every head row the lookup added for the barcode (one barcode may be on several
        /// declarations) receives the JobNo.
        /// </summary>
        private void JobNo(DataTable _dt)
        {
            // Starts from an empty dataset, so the grid shows only the declarations named in the
            // receipt.
            customBill.Clear();
            int icount;
            string strKey;
            AK.SqlInfo si0, si1;

            foreach (DataRow dr in _dt.Rows)
            {
                // The row count before the lookup is recorded; the loop below treats rows from
                // this index onward as this lookup's results.
                icount = customBill.v_报关单Head.Rows.Count;
                // The key column is fixed as the 内销 import barcode, and the receipt value is
                // trimmed and escaped before it goes into the attribute.
                strKey = string.Format("<Conditions><Condition Name=\"{0}\" Type=\"VarChar\" Value1=\"{1}\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" /></Conditions>", "内销进口海关条码", System.Security.SecurityElement.Escape(dr[0].ToString().Trim()));
                si0 = new AK.SqlInfo();
                si0.ExSql = "select * from v_报关单Head ";
                si0.TableName = "v_报关单Head";
                si0.QueryCondition = strKey;
                si0.AndWH = true;
                si0.Key = "CustomBill_ID";
                si0.ChildSqlInfo = new List<AK.SqlInfo>();
                si1 = new AK.SqlInfo();
                si1.ExSql = "select * from v_报关单Detail ";
                si1.TableName = "v_报关单Detail";
                si1.QueryCondition = string.Empty;
                si1.AndWH = false;
                si1.Key = "CustomBill_ID";
                si1.ChildSqlInfo = new List<AK.SqlInfo>();
                si0.ChildSqlInfo.Add(si1);
                AK.ExecuteSqlWithXmlSchema_SaveCurrent(customBill, si0);
                if (icount == customBill.v_报关单Head.Rows.Count)
                {
                    // The continue skips the DoEvents call at the end of the loop for this receipt
                    // row.
                    ApplicationManagement.ReportError(string.Format("{0}没有找到！", dr[0].ToString()));
                    continue;
                }
                else
                {
                    // For example, if icount is 5 and the lookup adds 2 rows, rows 5 and 6 both
                    // get this receipt's JobNo.
                    for (int r = icount; r < customBill.v_报关单Head.Rows.Count; r++)
                    {
                        // A new Update object is created for each row, so no change from an
                        // earlier row is sent again.
                        Galaxy.Client.BRIDEVO.Ds.Update _Update = new Galaxy.Client.BRIDEVO.Ds.Update();
                        // A JobNo longer than 3 characters is recorded together with the database
                        // time. Anything shorter, including empty, clears both the JobNo and the time.
                        if (dr[1].ToString().Trim().Length > 3)
                        {
                            // The length test trims the JobNo, but the written value is the
                            // untrimmed cell text. "ABCD" passes with length 4, while "  AB "
                            // trims to 2 and clears instead.
                            _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", customBill.v_报关单Head.Rows[r]["CustomBill_ID"].ToString(), "FinpayTaxJobNo", dr[1].ToString());
                            _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", customBill.v_报关单Head.Rows[r]["CustomBill_ID"].ToString(), "FinpayTaxTime", "SqldbNow");
                            if (_Update.ExUpdate())
                            {
                                // The grid row changes only after the database write reports
                                // success; the time shown is the server time as text.
                                customBill.v_报关单Head.Rows[r]["财务付税JobNo"] = dr[1].ToString();
                                customBill.v_报关单Head.Rows[r]["财务付税时间"] = EnvironmentManagement.ServerDatetime.ToString();
                            }
                        }
                        else
                        {
                            _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", customBill.v_报关单Head.Rows[r]["CustomBill_ID"].ToString(), "FinpayTaxJobNo", "SqldbNull");
                            _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", customBill.v_报关单Head.Rows[r]["CustomBill_ID"].ToString(), "FinpayTaxTime", "SqldbNull");
                            if (_Update.ExUpdate())
                            {
                                customBill.v_报关单Head.Rows[r]["财务付税JobNo"] = null;
                                customBill.v_报关单Head.Rows[r]["财务付税时间"] =DBNull.Value;
                            }
                        }
                    }
                }
                // Lets the grid repaint between receipt rows, since each one is a server round
                // trip.
                Application.DoEvents();
            }

        }
        /// <summary>
        /// Switches the form between single and batch confirmation. The button caption holds the
        /// state, so the caption text and the flag must change together.
        /// </summary>
        private void QtyOFConfirm(object sender, EventArgs e)//确认是否为集中确认
        {
            // The button's caption is the only record of the mode, which is why the text is
            // compared here.
            ToolStripButton tsb = sender as ToolStripButton;
            if (tsb.Text == "单个确认")
            {
                tsb.Text = "批量确认";
                // From now on a confirm button click in the grid toggles every loaded head row,
                // not just the clicked one.
                CanBatchConfirm = true;
            }
            else
            {
                tsb.Text = "单个确认";
                CanBatchConfirm = false;
            }
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        protected override void QueryData()
        {
            // The head query uses the condition from the base form, with the detail rows attached
            // as a child keyed on CustomBill_ID.
            AK.SqlInfo si0 = new AK.SqlInfo();
            si0.ExSql = "select * from v_报关单Head ";
            si0.TableName = "v_报关单Head";
            si0.QueryCondition = _strQueryCondition;
            si0.AndWH = true;
            si0.Key = "CustomBill_ID";
            si0.ChildSqlInfo = new List<AK.SqlInfo>();
            AK.SqlInfo si1 = new AK.SqlInfo();
            si1.ExSql = "select * from v_报关单Detail ";
            si1.TableName = "v_报关单Detail";
            si1.QueryCondition = string.Empty;
            si1.AndWH = false;
            si1.Key = "CustomBill_ID";
            si1.ChildSqlInfo = new List<AK.SqlInfo>();
            si0.ChildSqlInfo.Add(si1);
            // The first load uses the variant without _SaveCurrent; the second query below merges
            // into its result.
            AK.ExecuteSqlWithXmlSchema(customBill, si0);
            // A query on a payment or EDI column also loads the matching 进口 OVF declarations. It
            // does this by rewriting the 业务类别=内销 condition into 业务类别=进口 plus CSMID3=OVF. The extra
            // load is skipped when the condition mentions 海关免征 or 财务付税时间. The Replace matches only
            // that exact XML text, so any other spelling of the condition leaves it unchanged and
            // the second query repeats the first.
            if ((_strQueryCondition.Contains("财务付税") || _strQueryCondition.Contains("关务付税") || _strQueryCondition.Contains("内销进口EDI放行")) && !_strQueryCondition.Contains("海关免征") && !_strQueryCondition.Contains("财务付税时间"))
            {
                AK.SqlInfo si2 = new AK.SqlInfo();
                si2.ExSql = "select * from v_报关单Head ";
                si2.TableName = "v_报关单Head";
                // Every other condition in the XML is copied unchanged. For example, a filter on
                // 关务付税确认 applies to both the 内销 rows and the added 进口 OVF rows.
                si2.QueryCondition = _strQueryCondition.Replace("<Condition Name=\"业务类别\" Type=\"VarChar\" Value1=\"内销\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" />"
                    , "<Condition Name=\"业务类别\" Type=\"VarChar\" Value1=\"进口\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" /><Condition Name=\"CSMID3\" Type=\"VarChar\" Value1=\"OVF\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" />");
                si2.AndWH = true;
                si2.Key = "CustomBill_ID";
                si2.ChildSqlInfo = new List<AK.SqlInfo>();
                AK.SqlInfo si3 = new AK.SqlInfo();
                si3.ExSql = "select * from v_报关单Detail ";
                si3.TableName = "v_报关单Detail";
                si3.QueryCondition = string.Empty;
                si3.AndWH = false;
                si3.Key = "CustomBill_ID";
                si3.ChildSqlInfo = new List<AK.SqlInfo>();
                si2.ChildSqlInfo.Add(si3);
                // The _SaveCurrent variant merges into the rows already loaded instead of
                // replacing them.
                AK.ExecuteSqlWithXmlSchema_SaveCurrent(customBill, si2);
            }
            // When the query is about payment or EDI, the 海关条码 column holds the outbound barcode,
            // so its caption is renamed to say so.
            if (_strQueryCondition.Contains("财务付税") || _strQueryCondition.Contains("关务付税") || _strQueryCondition.Contains("内销进口EDI放行"))
            {
                // Band 0 is the head band, and the caption change affects only the display; the
                // column key stays 海关条码.
                ultGrid.DisplayLayout.Bands[0].Columns["海关条码"].Header.Caption = "内销出口海关条码";
            }
            else
            {
                ultGrid.DisplayLayout.Bands[0].Columns["海关条码"].Header.Caption = "海关条码";
            }
            // Runs after every query so the grid totals use the thresholded amounts.
            ZeroTaxesBelow50();
        }
        /// <summary>
        /// 点击格中按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Detail-band button: opens the item dialog for this detail row's 报关单明细号, and the
            // using block disposes the dialog.
            if (e.Cell.Column.Key == "CONTR_ITEM")
            {
                using (Form_Item2DT f = new Form_Item2DT(e.Cell.Row.Cells["报关单明细号"].Value.ToString()))
                {
                    f.ShowDialog();
                }
            }
            else
            {
                // The ID is read from cell text. It is used both in the row filter and as the key
                // for every update in single-row cases.
                string strCustomBillID = e.Cell.Row.Cells["CustomBill_ID"].Text.Trim();
                // The 内销/出口 check in the warehouse-confirmation case below uses this clicked row's
                // type, while in batch mode the toggle then covers every loaded row.
                string strBusinessType = e.Cell.Row.Cells["业务类别"].Text.Trim(); ;
                // One Update object per click. The multi-row cases clear its rows before each
                // write, and the single-row cases add rows once and call ExUpdate once.
                Ds.Update _Update = new Ds.Update();
                string where = string.Empty;
                // In single mode the filter is this row's ID only. In batch mode it stays empty,
                // so Select("") returns every loaded head row and each confirm button below
                // toggles all of them.
                if (!CanBatchConfirm)
                {
                    where = "CustomBill_ID=" + strCustomBillID;
                }
                DataRow[] drs;
                // Every button column set up in InitializeComponent has a case here or in the
                // CONTR_ITEM branch above.
                switch (e.Cell.Column.Key)
                {
                    case "memo":
                        // The new note is placed above the existing text, separated by a newline,
                        // so the newest entry comes first.
                        InputBoxResult<string> input = InputBoxCollection.ShowStringBox("有话请写下来：", false, true);
                        // Cancelling leaves the note unchanged. For example, existing "old" and
                        // input "new" become "new", a newline, then "old".
                        if (input.OK)
                        {
                            string strValue = string.Empty;
                            if (e.Cell.Text.Trim() == string.Empty)
                            {
                                strValue = input.Values[0].Trim();
                            }
                            else
                            {
                                strValue = input.Values[0].Trim() + System.Environment.NewLine + e.Cell.Text;
                            }
                            // The memo is written only for the clicked row, whatever the batch
                            // setting.
                            _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", strCustomBillID, "memo", strValue);
                            if (_Update.ExUpdate())
                            {
                                e.Cell.Value = strValue;
                            }
                        }
                        break;
                    // 内销 and 出口 rows are rejected with a warning, since the warehouse confirmation
                    // for outbound rows is generated by the system.
                    case "宜家确认":
                        if ((strBusinessType == "内销" || strBusinessType == "出口") && e.Cell.Column.Key == "宜家确认")
                        {
                            ApplicationManagement.ReportWarning("出库宜家确认为系统自动生成!");
                        }
                        else
                        {
                            // An empty filter string returns every head row, which is how batch
                            // mode reaches all loaded declarations.
                            drs = customBill.v_报关单Head.Select(where);
                            for (int i = 0; i < drs.Length; i++)
                            {
                                Ds.CustomBill.v_报关单HeadRow rowCustomBill = (Ds.CustomBill.v_报关单HeadRow)drs[i];
                                // Only rows whose customs barcode trims to exactly 18 characters
                                // are toggled. Other rows are skipped silently, which matters in
                                // batch mode.
                                if (rowCustomBill["海关条码"].ToString().Trim().Length == 18)
                                {
                                    if (rowCustomBill["宜家确认"].ToString().Trim() == string.Empty)
                                    {
                                        // The same Update object is reused for every row in the
                                        // loop, so its rows are cleared first. Otherwise each
                                        // ExUpdate would also resend the earlier rows' changes.
                                        _Update._Update.Rows.Clear();
                                        // The database gets the user id, while the grid row shows
                                        // the user name.
                                        _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", rowCustomBill.CustomBill_ID.ToString().Trim(), "IKEAWHCheck", UserManagement.CurrentUser.UserId);
                                        _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", rowCustomBill.CustomBill_ID.ToString().Trim(), "IKEAWHCheckTime", "SqldbNow");
                                        if (_Update.ExUpdate())
                                        {
                                            rowCustomBill["宜家确认"] = UserManagement.CurrentUser.UserName;
                                            rowCustomBill["宜家确认时间"] = EnvironmentManagement.ServerDatetime.ToString();
                                        }
                                    }
                                    else
                                    {
                                        _Update._Update.Rows.Clear();
                                        _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", rowCustomBill.CustomBill_ID.ToString().Trim(), "IKEAWHCheck", "SqldbNull");
                                        _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", rowCustomBill.CustomBill_ID.ToString().Trim(), "IKEAWHCheckTime", "SqldbNull");
                                        if (_Update.ExUpdate())
                                        {
                                            rowCustomBill.宜家确认 = null;
                                            rowCustomBill["宜家确认时间"] = DBNull.Value;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case "海关确认":
                        // Same row selection as the other confirm buttons: one row in single mode,
                        // all loaded rows in batch mode.
                        drs = customBill.v_报关单Head.Select(where);
                        for (int i = 0; i < drs.Length; i++)
                        {
                            Ds.CustomBill.v_报关单HeadRow rowCustomBill = (Ds.CustomBill.v_报关单HeadRow)drs[i];
                            // Rows without an 18-character customs barcode are skipped without a
                            // message.
                            if (rowCustomBill["海关条码"].ToString().Trim().Length == 18)
                            {
                                // The button works as a toggle. An empty confirmer gets stamped
                                // with the current user and the database time, and a filled one is
                                // cleared. The local row changes only when ExUpdate reports
                                // success, so the grid never shows a state the database refused.
                                if (rowCustomBill["海关确认"].ToString().Trim() == string.Empty)
                                {
                                    _Update._Update.Rows.Clear();
                                    _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", rowCustomBill.CustomBill_ID.ToString().Trim(), "CustomCheck", UserManagement.CurrentUser.UserId);
                                    _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", rowCustomBill.CustomBill_ID.ToString().Trim(), "CustomCheckTime", "SqldbNow");
                                    if (_Update.ExUpdate())
                                    {
                                        rowCustomBill["海关确认"] = UserManagement.CurrentUser.UserName;
                                        rowCustomBill["海关确认时间"] = EnvironmentManagement.ServerDatetime.ToString();
                                    }
                                }
                                else
                                {
                                    // Undoing a customs confirmation is allowed only within 4 days
                                    // of the confirmation time. For example, confirmed on the 1st
                                    // at 10:00, the limit is the 5th at 10:00; at or after that
                                    // moment CompareTo returns 0 or less and the undo is refused.
                                    DateTime dt = DateTime.Parse(rowCustomBill["海关确认时间"].ToString());
                                    dt = dt.AddDays(4);
                                    // Both times are parsed from their string forms using the
                                    // current culture.
                                    int icompare = dt.CompareTo(DateTime.Parse(EnvironmentManagement.ServerDatetime.ToString()));
                                    if (icompare > 0)
                                    {
                                        _Update._Update.Rows.Clear();
                                        _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", rowCustomBill.CustomBill_ID.ToString().Trim(), "CustomCheck", "SqldbNull");
                                        _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", rowCustomBill.CustomBill_ID.ToString().Trim(), "CustomCheckTime", "SqldbNull");
                                        if (_Update.ExUpdate())
                                        {
                                            rowCustomBill["海关确认"] = null;
                                            rowCustomBill["海关确认时间"] =DBNull.Value;
                                        }
                                    }
                                    else
                                    {
                                        // The refusal covers only this row; in batch mode the loop
                                        // goes on to the remaining rows.
                                        ApplicationManagement.ReportStop("间隔时间超过4天，不能撤销！");
                                    }
                                }
                            }
                        }
                        break;
                    case "内销进口EDI放行":
                        drs = customBill.v_报关单Head.Select(where);
                        for (int i = 0; i < drs.Length; i++)
                        {
                            Ds.CustomBill.v_报关单HeadRow rowCustomBill = (Ds.CustomBill.v_报关单HeadRow)drs[i];
                            // EDI release can be toggled only while the tax confirmation is still
                            // empty. For 内销 the import barcode must also be exactly 18 characters;
                            // for 进口 the CSMID must start with "OVF". Substring(0, 3) assumes
                            // CSMID has at least 3 characters.
                            if ((rowCustomBill.业务类别.Trim() == "内销" && rowCustomBill["关务付税确认"].ToString().Trim() == string.Empty && rowCustomBill["内销进口海关条码"].ToString().Trim().Length == 18)
                                || (rowCustomBill.业务类别.Trim() == "进口" && rowCustomBill.CSMID.Substring(0, 3) == "OVF" && rowCustomBill["关务付税确认"].ToString().Trim() == string.Empty))
                            {
                                // Toggle: an empty EDI field is stamped with the user and the
                                // database time, and a filled one is cleared.
                                if (rowCustomBill["内销进口EDI放行"].ToString().Trim() == string.Empty)
                                {
                                    _Update._Update.Rows.Clear();
                                    _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", rowCustomBill.CustomBill_ID.ToString().Trim(), "EDI", UserManagement.CurrentUser.UserId);
                                    _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", rowCustomBill.CustomBill_ID.ToString().Trim(), "EDITime", "SqldbNow");
                                    if (_Update.ExUpdate())
                                    {
                                        rowCustomBill["内销进口EDI放行"] = UserManagement.CurrentUser.UserName;
                                        rowCustomBill["内销进口EDI放行时间"] = EnvironmentManagement.ServerDatetime.ToString();
                                    }
                                }
                                else
                                {
                                    _Update._Update.Rows.Clear();
                                    _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", rowCustomBill.CustomBill_ID.ToString().Trim(), "EDI", "SqldbNull");
                                    _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", rowCustomBill.CustomBill_ID.ToString().Trim(), "EDITime", "SqldbNull");
                                    if (_Update.ExUpdate())
                                    {
                                        rowCustomBill["内销进口EDI放行"] = null;
                                        rowCustomBill["内销进口EDI放行时间"] = DBNull.Value;
                                    }

                                }
                            }
                        }
                        break;
                    case "关务付税确认":
                        // Without permission NORVANIX0039 the click does nothing and shows no
                        // message.
                        if (UserManagement.CurrentUser.GetPetmission("NORVANIX0039"))
                        {
                            drs = customBill.v_报关单Head.Select(where);
                            for (int i = 0; i < drs.Length; i++)
                            {
                                Ds.CustomBill.v_报关单HeadRow rowCustomBill = (Ds.CustomBill.v_报关单HeadRow)drs[i];
                                // Tax confirmation needs EDI release to be set and the finance
                                // JobNo to be empty or "海关免征", for both 内销 rows and OVF 进口 rows.
                                if ((rowCustomBill.业务类别.Trim() == "内销" && ((rowCustomBill["财务付税JobNo"].ToString().Trim() == string.Empty || rowCustomBill["财务付税JobNo"].ToString().Trim() == "海关免征") && rowCustomBill["内销进口EDI放行"].ToString().Trim() != string.Empty))
                                    || (rowCustomBill.业务类别.Trim() == "进口" && rowCustomBill.CSMID.Substring(0, 3) == "OVF"
                                    && (rowCustomBill["财务付税JobNo"].ToString().Trim() == string.Empty || rowCustomBill["财务付税JobNo"].ToString().Trim() == "海关免征")
                                    && rowCustomBill["内销进口EDI放行"].ToString().Trim() != string.Empty))
                                {
                                    // Same toggle pattern as EDI release, applied to the tax
                                    // confirmation fields.
                                    if (rowCustomBill["关务付税确认"].ToString().Trim() == string.Empty)
                                    {
                                        _Update._Update.Rows.Clear();
                                        _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", rowCustomBill.CustomBill_ID.ToString().Trim(), "BRIDEVOConfirm", UserManagement.CurrentUser.UserId);
                                        _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", rowCustomBill.CustomBill_ID.ToString().Trim(), "BRIDEVOConfirmTime", "SqldbNow");
                                        if (_Update.ExUpdate())
                                        {
                                            rowCustomBill["关务付税确认"] = UserManagement.CurrentUser.UserName;
                                            rowCustomBill["关务付税确认时间"] = EnvironmentManagement.ServerDatetime.ToString();
                                        }
                                    }
                                    else
                                    {
                                        _Update._Update.Rows.Clear();
                                        _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", rowCustomBill.CustomBill_ID.ToString().Trim(), "BRIDEVOConfirm", "SqldbNull");
                                        _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", rowCustomBill.CustomBill_ID.ToString().Trim(), "BRIDEVOConfirmTime", "SqldbNull");
                                        if (_Update.ExUpdate())
                                        {
                                            rowCustomBill["关务付税确认"] = null;
                                            rowCustomBill["关务付税确认时间"] = DBNull.Value;
                                        }
                                    }
                                    // After the toggle, when both duty and VAT are under 50, the
                                    // finance JobNo is written as "海关免征". This runs on confirm and
                                    // on undo alike. The two values are parsed from the row text,
                                    // and an empty value counts as 0.
                                    if ((rowCustomBill.Is关税Null() ? 0 : double.Parse(rowCustomBill["关税"].ToString().Trim())) < 50 && (rowCustomBill.Is增税Null() ? 0 : double.Parse(rowCustomBill["增税"].ToString().Trim())) < 50)
                                    {
                                        // For example, duty 30 and VAT 49.9 write 海关免征, while duty
                                        // 30 and VAT 50 leave the JobNo as it was.
                                        _Update._Update.Rows.Clear();
                                        _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", rowCustomBill.CustomBill_ID.ToString().Trim(), "FinPayTaxJobNo", "海关免征");
                                        if (_Update.ExUpdate())
                                        {
                                            rowCustomBill["财务付税JobNo"] = "海关免征";
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case "内销进口海关条码":
                        // The import barcode can be edited for 内销 rows that are not yet
                        // EDI-released, and for 进口 OVF rows. Cancelling the input box clears the
                        // stored barcode.
                        if ((e.Cell.Row.Cells["业务类别"].Text.Trim() == "内销" && e.Cell.Row.Cells["内销进口EDI放行"].Value.ToString().Trim() == string.Empty)
                           || e.Cell.Row.Cells["业务类别"].Text.Trim() == "进口" && e.Cell.Row.Cells["CSMID"].Text.Substring(0, 3) == "OVF")
                        {
                            InputBoxResult<string> input0 = InputBoxCollection.ShowStringBox("内销进口海关条码：", false, true);
                            if (input0.OK)
                            {
                                // OK with an empty entry stores an empty string, not null; unlike
                                // 海关条码, this column has no length check.
                                _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", strCustomBillID, "Bar18A", input0.Values[0].Trim());
                                if (_Update.ExUpdate())
                                {
                                    e.Cell.Value = input0.Values[0].Trim();
                                }
                            }
                            else
                            {
                                _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", strCustomBillID, "Bar18A", "SqldbNull");
                                if (_Update.ExUpdate())
                                {
                                    // Cancelling the input box clears the import barcode in the
                                    // database and in the cell.
                                    e.Cell.Value = null;
                                }
                            }
                        }
                        break;
                    case "海关条码":
                        // A barcode can no longer be entered once customs has confirmed the row.
                        // Any entry that is not exactly 18 characters after trimming, including an
                        // empty one, clears the barcode and its entry time.
                        if (e.Cell.Row.Cells["海关确认"].Text.Trim().Length > 1)
                        {
                            // The test is for confirmer text longer than 1 character; the handler
                            // returns without opening the input box.
                            MessageBox.Show("已海关确认不能录入！");
                            return;
                        }
                        InputBoxResult<string> input1 = InputBoxCollection.ShowStringBox("海关条码：", false, true);
                        if (input1.OK)
                        {
                            // For example, a 17- or 19-character entry takes the else branch and
                            // clears the barcode and its entry time.
                            if (input1.Values[0].Trim().Length == 18)
                            {
                                _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", strCustomBillID, "Bar18", input1.Values[0].Trim());
                                _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", strCustomBillID, "Bar18Time", "SqldbNow");
                                if (_Update.ExUpdate())
                                {
                                    e.Cell.Value = input1.Values[0].Trim();
                                    // The entry time cell shows the server time as text; the
                                    // database stores its own time.
                                    e.Cell.Row.Cells["海关条码录入时间"].Value = EnvironmentManagement.ServerDatetime.ToString();
                                }
                            }
                            else
                            {
                                _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", strCustomBillID, "Bar18", "SqldbNull");
                                _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", strCustomBillID, "Bar18Time", "SqldbNull");
                                if (_Update.ExUpdate())
                                {
                                    e.Cell.Value = null;
                                    e.Cell.Row.Cells["海关条码录入时间"].Value = DBNull.Value; ;
                                }
                            }
                        }
                        break;
                    case "商检通关单号":
                        InputBoxResult<string> input2 = InputBoxCollection.ShowStringBox("商检通关单号：", false, true);
                        if (input2.OK)
                        {
                            // Any entry that is not exactly 18 characters clears the stored
                            // inspection number; cancelling leaves it unchanged.
                            if (input2.Values[0].Trim().Length == 18)
                            {
                                _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", strCustomBillID, "CIQBar", input2.Values[0].Trim());
                                if (_Update.ExUpdate())
                                {
                                    e.Cell.Value = input2.Values[0].Trim();
                                }
                            }
                            else
                            {
                                _Update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", strCustomBillID, "CIQBar", "SqldbNull");
                                if (_Update.ExUpdate())
                                {
                                    e.Cell.Value = null;
                                }
                            }
                        }
                        break;
                    // Reached only for column keys with no case above; nothing is written.
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void NewButton_Click(object sender, EventArgs e)
        {
            Form_Part2One f = new Form_Part2One();
            f.Dispose();
        }
    }
}
