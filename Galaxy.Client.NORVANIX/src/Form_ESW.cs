/*
 * Shows a four-level grid of warehouse declaration records (header, declaration, item detail, item
 * source) that is filled from a server query. It also lets users change single fields through cell
 * buttons and exports each declaration of the selected header to Excel files on the desktop.
 * QueryData clears the typed dataset, loads it from the server's XML reply and turns the top-level
 * customs barcode into a 是/否 flag. Each cell-button edit sends one field to a stored procedure and
 * sets ultGrid.Tag to "update". The export refuses to run on that flag: it queries again first,
 * which resets Tag to "NoUpdate", so the next click exports fresh data. Excel templates are
 * written to the temp folder by a reflected method in a separate assembly, then filled cell by
 * cell and saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.InputBox;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart.Common;
using Infragistics.Win.UltraWinGrid;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;


namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Query form built on frmQueryFormBase. It overrides QueryData and the New, Edit and Delete
    /// button handlers, and adds an export button and a loading-list button.
    /// </summary>
    public class Form_ESW : frmQueryFormBase
    {
        private const string _strTableName = "vi_ESW_Item";
        private const string _strPrimaryKey = "项号";
        /// <summary>
        /// Server method name that the parameterless QueryData override passes to the private
        /// QueryData overload.
        /// </summary>
        private const string _strQueryMethod = "Galaxy.Server.NORVANIX.esw.Select_vi_esw";
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Typed dataset bound to the grid with DataMember "vi_esw". The grid bands follow its
        /// relations down to the item-source rows, and the export reads vi_esw_BarBill and
        /// vi_ESW_BarBill_Detail directly from it.
        /// </summary>
        private Galaxy.Client.NORVANIX.DS_esw dS_esw1;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand FK_vi_esw_vi_esw_BarBill_BAND_0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_esw", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_0_COL_0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("esw流水号", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_0_COL_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务方向");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_0_COL_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_0_COL_4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单据日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_0_COL_5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单证制作");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_0_COL_6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("制作时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_0_COL_7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单数");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_0_COL_8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商品总数");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_0_COL_9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关条码");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_0_COL_10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_vi_esw_vi_esw_BarBill");
            Infragistics.Win.UltraWinGrid.UltraGridBand FK_vi_esw_vi_esw_BarBill_BAND_1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_vi_esw_vi_esw_BarBill", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_1_COL_0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单流水号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_1_COL_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("esw流水号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_1_COL_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("贸易方式");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_1_COL_3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关条码", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_1_COL_4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("条码录入时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_1_COL_5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关帐册确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_1_COL_6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_1_COL_7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商品总数");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_1_COL_8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("件数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_1_COL_9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("shipmentORctn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_1_COL_10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_vi_esw_BarBill_vi_ESW_BarBill_Detail");
            Infragistics.Win.UltraWinGrid.UltraGridBand FK_vi_esw_vi_esw_BarBill_BAND_2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_vi_esw_BarBill_vi_ESW_BarBill_Detail", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_2_COL_0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_2_COL_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单流水号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_2_COL_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArticleNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_2_COL_3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("supplier");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_2_COL_4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("g_name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_2_COL_5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("g_modal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_2_COL_6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Price");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_2_COL_7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qty");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_2_COL_8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("amount");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_2_COL_9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GW");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_2_COL_10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NW");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_2_COL_11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Vol");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_2_COL_12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hs");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_2_COL_13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("c_Qty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_2_COL_14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Unit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_2_COL_15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("essential");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_2_COL_16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_vi_ESW_BarBill_Detail_vi_ESW_BarBill_Detail_From");
            Infragistics.Win.UltraWinGrid.UltraGridBand FK_vi_esw_vi_esw_BarBill_BAND_3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_vi_ESW_BarBill_Detail_vi_ESW_BarBill_Detail_From", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_3_COL_0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("esw_BarBill_Dt_FormID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_3_COL_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eswBarDtID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_3_COL_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("supplier");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_3_COL_4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArticleNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_3_COL_5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_3_COL_6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("c_Qty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_3_COL_7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSMID");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_3_COL_12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("in_dt_from_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_3_COL_13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("in_WHConfirmTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_3_COL_14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Carton");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_vi_esw_vi_esw_BarBill_BAND_3_COL_15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("esw流水号", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.dS_esw1 = new Galaxy.Client.NORVANIX.DS_esw();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_esw1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "vi_esw";
            this.ultGrid.DataSource = this.dS_esw1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance6;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_0.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_0.Header.VisiblePosition = 0;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_0.Width = 82;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_1.Header.VisiblePosition = 1;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_1.Width = 70;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_2.Header.VisiblePosition = 2;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_2.Width = 64;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_4.Header.VisiblePosition = 3;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_4.Width = 88;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_5.Header.VisiblePosition = 4;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_5.Width = 84;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_6.Header.VisiblePosition = 5;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_6.Width = 140;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance3.TextHAlignAsString = "Right";
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_7.CellAppearance = appearance3;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_7.Header.VisiblePosition = 6;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.TextHAlignAsString = "Right";
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_8.CellAppearance = appearance4;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_8.Header.VisiblePosition = 7;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_9.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance5.TextHAlignAsString = "Center";
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_9.CellAppearance = appearance5;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_9.Header.VisiblePosition = 8;
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_10.Header.VisiblePosition = 9;
            FK_vi_esw_vi_esw_BarBill_BAND_0.Columns.AddRange(new object[] {
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_0,
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_1,
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_2,
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_4,
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_5,
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_6,
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_7,
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_8,
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_9,
            FK_vi_esw_vi_esw_BarBill_BAND_0_COL_10});
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_0.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_0.Header.VisiblePosition = 0;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_0.Width = 85;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_1.Header.VisiblePosition = 1;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_2.Header.VisiblePosition = 2;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_2.Width = 77;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_3.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_3.Header.VisiblePosition = 3;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_3.Width = 182;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_4.Header.VisiblePosition = 4;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_4.Width = 144;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_5.Header.VisiblePosition = 5;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_6.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_6.Header.VisiblePosition = 6;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance1.TextHAlignAsString = "Right";
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_7.CellAppearance = appearance1;
            appearance2.TextHAlignAsString = "Right";
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_7.CellButtonAppearance = appearance2;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_7.Header.VisiblePosition = 7;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_7.Width = 125;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_8.Header.VisiblePosition = 8;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_9.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_9.Header.VisiblePosition = 9;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_10.Header.VisiblePosition = 10;
            FK_vi_esw_vi_esw_BarBill_BAND_1.Columns.AddRange(new object[] {
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_0,
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_1,
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_2,
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_3,
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_4,
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_5,
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_6,
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_7,
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_8,
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_9,
            FK_vi_esw_vi_esw_BarBill_BAND_1_COL_10});
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_0.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_0.Header.VisiblePosition = 0;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_0.Width = 41;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_1.Header.VisiblePosition = 1;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_1.Width = 56;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_2.Header.VisiblePosition = 2;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_2.Width = 64;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_3.Header.VisiblePosition = 3;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_3.Width = 57;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_4.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_4.Header.VisiblePosition = 4;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_4.Width = 133;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_5.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_5.Header.VisiblePosition = 5;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_5.Width = 141;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.TextHAlignAsString = "Right";
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_6.CellAppearance = appearance7;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_6.Header.VisiblePosition = 6;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_6.Width = 58;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance8.TextHAlignAsString = "Right";
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_7.CellAppearance = appearance8;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_7.Header.VisiblePosition = 7;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_7.Width = 73;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance9.TextHAlignAsString = "Right";
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_8.CellAppearance = appearance9;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_8.Header.VisiblePosition = 9;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance10.TextHAlignAsString = "Right";
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_9.CellAppearance = appearance10;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_9.Header.VisiblePosition = 10;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_9.Width = 62;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance11.TextHAlignAsString = "Right";
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_10.CellAppearance = appearance11;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_10.Header.VisiblePosition = 11;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_10.Width = 57;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance12.TextHAlignAsString = "Right";
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_11.CellAppearance = appearance12;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_11.Header.VisiblePosition = 12;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_11.Width = 62;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_12.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_12.Header.VisiblePosition = 13;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_12.Width = 118;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_13.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_13.Header.VisiblePosition = 8;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_13.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_14.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_14.Header.VisiblePosition = 14;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_14.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_14.Width = 43;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_15.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_15.Header.VisiblePosition = 15;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_15.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_16.Header.VisiblePosition = 16;
            FK_vi_esw_vi_esw_BarBill_BAND_2.Columns.AddRange(new object[] {
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_0,
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_1,
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_2,
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_3,
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_4,
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_5,
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_6,
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_7,
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_8,
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_9,
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_10,
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_11,
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_12,
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_13,
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_14,
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_15,
            FK_vi_esw_vi_esw_BarBill_BAND_2_COL_16});
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_0.Header.VisiblePosition = 0;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_0.Hidden = true;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_0.Width = 58;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_1.Header.VisiblePosition = 1;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_1.Hidden = true;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_1.Width = 55;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_2.Header.VisiblePosition = 2;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_2.Width = 64;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_4.Header.VisiblePosition = 3;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_4.Width = 79;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_5.Header.VisiblePosition = 5;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_5.Width = 80;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_6.Header.VisiblePosition = 6;
            appearance13.BackColor = System.Drawing.Color.Lime;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_7.CellAppearance = appearance13;
            appearance26.BackColor = System.Drawing.Color.Lime;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_7.Header.Appearance = appearance26;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_7.Header.VisiblePosition = 4;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_7.Width = 135;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_12.Header.VisiblePosition = 7;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_12.Hidden = true;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_12.Width = 89;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_13.Header.VisiblePosition = 8;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_13.Hidden = true;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_14.Header.VisiblePosition = 9;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_15.Header.VisiblePosition = 10;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_15.Hidden = true;
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_15.Width = 14;
            FK_vi_esw_vi_esw_BarBill_BAND_3.Columns.AddRange(new object[] {
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_0,
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_1,
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_2,
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_4,
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_5,
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_6,
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_7,
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_12,
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_13,
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_14,
            FK_vi_esw_vi_esw_BarBill_BAND_3_COL_15});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(FK_vi_esw_vi_esw_BarBill_BAND_0);
            this.ultGrid.DisplayLayout.BandsSerializer.Add(FK_vi_esw_vi_esw_BarBill_BAND_1);
            this.ultGrid.DisplayLayout.BandsSerializer.Add(FK_vi_esw_vi_esw_BarBill_BAND_2);
            this.ultGrid.DisplayLayout.BandsSerializer.Add(FK_vi_esw_vi_esw_BarBill_BAND_3);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance17;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            appearance19.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            this.ultGrid.DisplayLayout.Override.MinRowHeight = 25;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance27;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultGrid.Size = new System.Drawing.Size(998, 446);
            this.ultGrid.Text = "";
            this.ultGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChangeOrLostFocus;
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
            // 
            // dS_esw1
            // 
            this.dS_esw1.DataSetName = "DS_esw";
            this.dS_esw1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_ESW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 446);
            this.Name = "Form_ESW";
            this.Text = "ESW入库出库单管理";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_esw1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

         /// <summary>
         /// Calls InitializeComponent first, so the grid and dataset exist. It then sets the grid
         /// style and condition keys before InitForm(true), and after that relabels the base menu
         /// buttons.
         /// </summary>
         public Form_ESW()
        {
             InitializeComponent();

             _strGridStyleName = "NORVANIX.Query.NORVANIX.vi_esw";
             _strConditionKey = "NORVANIX.Query.vi_esw";

            InitForm(true);

            // The base New and Edit buttons are repurposed to open the inbound and outbound
            // document dialogs (see the overrides below).
            this._formFX.MenuNewButton.Text = "入库单证";

            this._formFX.MenuEditButton.Text = "出库单证";

            this._formFX.MenuPrintButton.Visible = true;
            // The print button is made visible and repurposed as "export documents". ExlBill is
            // attached as an extra Click handler.
            this._formFX.MenuPrintButton.Text = "导出单证";
            this._formFX.MenuPrintButton.Click += new EventHandler(ExlBill);

            // Adds a toolbar button that reuses the query button's image and opens the outbound
            // loading-list dialog.
            ToolStripButton tsbe = this._formFX.MenuFX.AddNewButton("出库装箱信息", "OutLL", this._formFX.MenuQueryButton.Image);
            tsbe.Click += new EventHandler(OutLoadList);
        }

        #region 出库装箱信息

        /// <summary>
        /// Opens the loading-list dialog modally and disposes it afterwards, because a form closed
        /// after ShowDialog is hidden, not disposed.
        /// </summary>
        private void OutLoadList(object sender, EventArgs e)
        {
            Form_ESW_OutLoadingList fs = new Form_ESW_OutLoadingList();
            fs.ShowDialog();
            fs.Dispose();
        }

        #endregion

        /// <summary>
        /// The New button opens the inbound document dialog instead of adding a grid row. The grid
        /// is not queried again afterwards.
        /// </summary>
        protected override void NewButton_Click(object sender, EventArgs e)
        {
            Form_ESW_In ff = new Form_ESW_In();
            ff.ShowDialog();
            ff.Dispose();
        }

        /// <summary>
        /// The Edit button opens the outbound document dialog. The selected row is not passed to
        /// it.
        /// </summary>
        protected override void EditButton_Click(object sender, EventArgs e)
        {
            Form_ESW_Out ff = new Form_ESW_Out();
            ff.ShowDialog();
            ff.Dispose();
        }

        /// <summary>
        /// Deletion needs an active row whose esw流水号 passes checkDel. The user then confirms with
        /// Yes, and the server runs sp_esw_Del with the id and the current user id. Only after the
        /// server reports success is the row removed from the grid.
        /// </summary>
        protected override void DeleteButton_Click(object sender, EventArgs e)
        {
            if ((ultGrid.ActiveRow != null) && (checkDel(ultGrid.ActiveRow.Cells["esw流水号"].Value.ToString().Trim())))
            {
                if (MessageBox.Show("编号：" + ultGrid.ActiveRow.Cells["esw流水号"].Value.ToString().Trim(),
                    "删除确认", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Two name/value pairs become the XML that ExecuteSP hands to the procedure.
                    // The keys eswID and DelUserID are the parameter names the procedure receives.
                    string[,] A = new string[2, 2] {{"eswID", ultGrid.ActiveRow.Cells["esw流水号"].Value.ToString().Trim()},
                {"DelUserID",UserManagement.CurrentUser.UserId.ToString().Trim()}};

                    string XML = ClsNORVANIX.CreateXMlBYArray(A);
                    // If the XML could not be built, nothing is sent and no message is shown.
                    if (XML != string.Empty)
                    {
                        ValueHelper value = new ValueHelper();
                        value.SetValue("XML", XML);
                        value.SetValue("SPName", "sp_esw_Del");
                        string strInf = string.Empty;
                        if (RequestManagement.SendRequest(out strInf, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", value.GetXml(), true))
                        {
                            // Delete(false) removes the row without the grid's own confirmation
                            // prompt, because the user has already confirmed above.
                            ultGrid.ActiveRow.Delete(false);
                        }
                        else
                        {
                            ApplicationManagement.ReportError(this, "删除失败！");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false without a message when the id is not a whole number. It returns false with
        /// an error when any declaration under this header already has a customs barcode (bar18 not
        /// null). Otherwise it returns true. For example, "105" with one declaration carrying bar18
        /// is blocked.
        /// </summary>
        bool checkDel(string eswID)
        {
            long id;
            if (!long.TryParse(eswID, out id))
            {
                return false;
            }
            // The query text is built from the parsed long, not from the raw string. Input " 105 "
            // therefore arrives as 105, and non-numeric input never reaches this line.
            string a = "SELECT eswBarID FROM  t_ESW_BarBill WHERE (eswID = " + id + ") AND (bar18 IS NOT NULL)";
            DataTable dt = ClsNORVANIX.ExecuteSql(a, false);
            if (dt.Rows.Count > 0)
            {
                ApplicationManagement.ReportError(this, "不能删除已经填写海关条码的单证!");
                return false;
            }
            return true;
        }


        /// <summary>
        /// Clears the dataset and sends its XML schema together with the current condition XML to
        /// the given server method. It then reads the XML reply into the same dataset. When the
        /// request fails it returns early, and the grid stays empty.
        /// </summary>
        private void QueryData(string strQueryMethod)
        {
            string message = string.Empty;

            dS_esw1.Clear();

            ValueHelper value = new ValueHelper();

            value.SetValue("dsXML", dS_esw1.GetXmlSchema());

            value.SetValue("ConditionXML", this._strQueryCondition);

            if (!RequestManagement.SendRequest(out message, "查询信息", strQueryMethod, value.GetXml(),  true))
            {
                return;
            }

            // ReadXml fills all tables of the dataset from the reply string. The grid's child
            // bands are populated through the relations defined in DS_esw.
            dS_esw1.ReadXml(new StringReader(message));

            // The count shown is the grid's visible row count, read right after loading.
            FormManagement.SetMainFormStatusText(
                 string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));

            // On the top-level rows, any non-blank customs barcode is replaced by "是" and a blank
            // one by "否". For example, "123456789012345678" becomes 是 and "  " becomes 否. The
            // declaration band keeps the real barcode.
            foreach (DataRow dr in dS_esw1.vi_esw.Rows)
            {
                if (dr["海关条码"].ToString().Trim() == string.Empty)
                {
                    dr["海关条码"] = "否";
                }
                else
                {
                    dr["海关条码"] = "是";
                }
            }


        }
        /// <summary>
        /// Runs the query with the default method and marks the grid as "NoUpdate". ExlBill
        /// compares against this flag to decide whether the loaded data is current.
        /// </summary>
        protected override void QueryData()
        {
            QueryData(_strQueryMethod);
            ultGrid.Tag = "NoUpdate";
        }
       

        /// <summary>
        /// Handles the edit buttons of the declaration and detail bands by comparing the column
        /// key. The record id is always taken from ActiveRow.Cells[0]: in the declaration band that
        /// is 报关单流水号, and in the detail band it is 报关明细ID. Clicking a button therefore relies on
        /// the clicked row being the active one.
        /// </summary>
        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            #region 海关条码

            //修改海关条码
            if ((e.Cell.Column.Key == "海关条码"))
            {
                // A non-numeric id ends the handler silently, before any query is run.
                long barID;
                if (!long.TryParse(ultGrid.ActiveRow.Cells[0].Value.ToString().Trim(), out barID))
                {
                    return;
                }
                // customConfirm decides whether the barcode can still be edited. Blank means not
                // yet cleared; anything else leads to the "已经通关" error. The code reads Rows[0], so
                // the declaration row must exist in t_ESW_BarBill.
                string a = "SELECT customConfirm FROM t_ESW_BarBill WHERE (eswBarID = "
                    + barID + ")";
                DataTable dt = ClsNORVANIX.ExecuteSql(a, false);
                if (dt.Rows[0][0].ToString().Trim() == string.Empty)
                {

                    InputBoxResult<string> ss = InputBoxCollection.ShowStringBox("请扫描海关条码：", false, true);
                    if (ss.OK)
                    {
                        // Only an 18-character entry is checked and saved. An empty entry clears
                        // the barcode (handled below). Any other length is ignored without a
                        // message.
                        if (ss.Values[0].Trim().Length == 18)
                        {
                            #region  海关条码校验

                            string SReportNo;
                            SReportNo = ss.Values[0].Trim();
                            // Each character must satisfy Char.IsNumber, which tests the Unicode
                            // numeric category. The first failing character stops the edit with an
                            // error.
                            for (int ss1 = 0; ss1 < SReportNo.Length; ss1++)
                            {
                                char c = SReportNo[ss1];
                                if (!Char.IsNumber(c))
                                {
                                    ApplicationManagement.ReportError("请检查海关条码的输入！");
                                    return;
                                }
                            }

                            #endregion

                            // Looks for the same barcode on any other declaration. The current row
                            // is excluded, so saving the value it already has is not reported as a
                            // duplicate.
                            a = "SELECT 海关条码 FROM  vi_esw_BarBill WHERE (海关条码 = '"
                                 + ss.Values[0].Trim() + "' AND (报关单流水号 <> " + barID + "))";
                            dt = ClsNORVANIX.ExecuteSql(a, false);
                            if (dt.Rows.Count == 0)
                            {

                                #region 更新海关条码

                                // The five name/value pairs tell sp_Update which table, key
                                // column, key value, field and new value to write.
                                string[,] A = new string[5, 2] {{"TableName", "t_ESW_BarBill"},
                            {"TableIDFieldName","eswBarID"},
                            {"TableID",ultGrid.ActiveRow.Cells[0].Value.ToString()},
                            {"Field","bar18"},
                            {"FieldValue",ss.Values[0].Trim()}
                            };

                                // After the server accepts the value, the cell is updated and
                                // AcceptChanges is called. This leaves the dataset with no pending
                                // edits, so the grid's update mode has nothing to push back.
                                if (ExecuteSpUpdate(A))
                                {
                                    e.Cell.Value = ss.Values[0].Trim();
                                    dS_esw1.AcceptChanges();
                                }
                                #endregion
                            }
                            else
                            {
                                ApplicationManagement.ReportError("海关条码有重复！");
                            }
                        }

                        // An empty scan clears bar18. It sends the same pairs as above but without
                        // FieldValue, and the cell is set to null.
                        if (ss.Values[0].Trim().Length == 0)
                        {
                            #region 更新海关条码

                            string[,] A = new string[4, 2] {{"TableName", "t_ESW_BarBill"},
                            {"TableIDFieldName","eswBarID"},
                            {"TableID",ultGrid.ActiveRow.Cells[0].Value.ToString()},
                            {"Field","bar18"}
                            };

                            if (ExecuteSpUpdate(A))
                            {
                                e.Cell.Value = null;
                                dS_esw1.AcceptChanges();
                            }
                            #endregion
                        }
                    }
                }
                else
                {
                    // Reached when customConfirm is not blank. The barcode is then locked.
                    ApplicationManagement.ReportError("已经通关,不能修改！");
                }
            }

            #endregion

            #region 申请号
            // 申请号 is written to AppNO on the declaration table with no format check. An empty
            // entry is sent as an empty value.
            if ((e.Cell.Column.Key == "申请号"))
            {

                InputBoxResult<string> ss = InputBoxCollection.ShowStringBox("请输入申请号：", false, true);
                if (ss.OK)
                {
                    string[,] A = new string[5, 2] {{"TableName", "t_ESW_BarBill"},
                {"TableIDFieldName","eswBarID"},
                {"TableID",ultGrid.ActiveRow.Cells[0].Value.ToString()},
                {"Field","AppNO"},
                {"FieldValue",ss.Values[0].Trim()}
                };

                    if (ExecuteSpUpdate(A))
                    {
                        e.Cell.Value = ss.Values[0].Trim();
                    }

                }
            }
            #endregion

            #region shipmentORctn
            // Same pattern as the 申请号 branch, but it writes the shipmentORctn column.
            if ((e.Cell.Column.Key == "shipmentORctn"))
            {

                InputBoxResult<string> ss = InputBoxCollection.ShowStringBox("请输入shipmentORctn：", false, true);
                if (ss.OK)
                {
                    string[,] A = new string[5, 2] {{"TableName", "t_ESW_BarBill"},
                {"TableIDFieldName","eswBarID"},
                {"TableID",ultGrid.ActiveRow.Cells[0].Value.ToString()},
                {"Field","shipmentORctn"},
                {"FieldValue",ss.Values[0].Trim()}
                };

                    if (ExecuteSpUpdate(A))
                    {
                        e.Cell.Value = ss.Values[0].Trim();
                    }

                }
            }

            #endregion

            #region 申报要素
            // Writes the declaration element text to the detail table, keyed by eswBarDtID from
            // the active detail row.
            if ((e.Cell.Column.Key == "essential"))
            {

                InputBoxResult<string> ss = InputBoxCollection.ShowStringBox("请输入申报要素：", false, true);
                if (ss.OK)
                {
                    string[,] A = new string[5, 2] {{"TableName", "t_ESW_BarBill_Detail"},
                {"TableIDFieldName","eswBarDtID"},
                {"TableID",ultGrid.ActiveRow.Cells[0].Value.ToString()},
                {"Field","essential"},
                {"FieldValue",ss.Values[0].Trim()}
                };

                    if (ExecuteSpUpdate(A))
                    {
                        e.Cell.Value = ss.Values[0].Trim();
                    }

                }
            } 
            #endregion

            #region   报关中文描述 型號 HS碼   單位

            // These four columns share one branch because the grid column key is sent as the
            // database field name. Each key must therefore match a column of t_ESW_BarBill_Detail.
            // The current cell value is offered as the default text.
            if ((e.Cell.Column.Key == "g_name") || ((e.Cell.Column.Key == "g_modal")) ||
                ((e.Cell.Column.Key == "hs")) || ((e.Cell.Column.Key == "Unit"))
                )
            {

                InputBoxResult<string> ss = InputBoxCollection.ShowStringBox("请输入" + e.Cell.Column.Key
                    + "：", false, e.Cell.Value.ToString(), false, true);

                if (ss.OK)
                {
                    string[,] A = new string[5, 2] {{"TableName", "t_ESW_BarBill_Detail"},
                {"TableIDFieldName","eswBarDtID"},
                {"TableID",ultGrid.ActiveRow.Cells[0].Value.ToString()},
                {"Field",e.Cell.Column.Key},
                {"FieldValue",ss.Values[0].Trim()}
                };

                    if (ExecuteSpUpdate(A))
                    {
                        e.Cell.Value = ss.Values[0].Trim();
                    }

                }
            }

            #endregion

            #region   报关数量

            // The current value is parsed with decimal.Parse to seed the decimal prompt. This
            // branch saves through Updata_esw_c_qty, not the generic update.
            if ((e.Cell.Column.Key == "c_Qty"))
            {
                InputBoxResult<decimal> ss = InputBoxCollection.ShowDecimalBox("请输入"
                    + e.Cell.Column.Key + "：", decimal.Parse(e.Cell.Value.ToString()), 3, true);

                if (ss.OK)
                {
                    // The entered decimal is rejected when its text is empty or exactly "0".
                    // Otherwise it is sent as text in FieldValue.
                    if (ss.Values[0].ToString().Trim() == string.Empty)
                    {
                        ApplicationManagement.ReportError("没有输入数量");
                        return;
                    }
                    else if (ss.Values[0].ToString().Trim() == "0")
                    {
                        ApplicationManagement.ReportError("数量不能为0");
                        return;
                    }


                    string[,] A = new string[5, 2] {{"TableName", "t_ESW_BarBill_Detail"},
                {"TableIDFieldName","eswBarDtID"},
                {"TableID",ultGrid.ActiveRow.Cells[0].Value.ToString()},
                {"Field",e.Cell.Column.Key},
                {"FieldValue",ss.Values[0].ToString().Trim()}
                };

                    if (Updata_esw_c_qty(A))
                    {
                        // The cell takes the typed decimal from the prompt, not the trimmed text
                        // that was sent.
                        e.Cell.Value = ss.GetValue(0);
                    }

                }
            }

            #endregion
        }

        #region Updata_esw_c_qty

        /// <summary>
        /// Sends the pairs to sp_esw_update_c_qty through ExecuteSP. On failure it shows the
        /// server's message and returns false. On success it sets the grid's "update" flag.
        /// Exceptions are reported and give false.
        /// </summary>
        private bool Updata_esw_c_qty(string[,] A)
        {
            try
            {
                string XML = ClsNORVANIX.CreateXMlBYArray(A);
                if (XML != string.Empty)
                {
                    ValueHelper value = new ValueHelper();
                    value.SetValue("XML", XML);
                    value.SetValue("SPName", "sp_esw_update_c_qty");
                    string strInf = string.Empty;
                    if (!RequestManagement.SendRequest(out strInf, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", value.GetXml(), false))
                    {
                        MessageBox.Show(strInf, "错误信息！");
                        return false;
                    }
                    else
                    {
                        // Marks that the server now differs from the loaded dataset. ExlBill sees
                        // this flag and queries again before exporting.
                        ultGrid.Tag = "update";
                    }

                }
                return true;
            }
            catch (System.Exception Ex)
            {
                ApplicationManagement.ReportError(Ex.Message);
                return false;
            }
        }

        #endregion

        #region ExecuteSpUpdate

        /// <summary>
        /// Generic single-field update through sp_Update. The array must carry TableName,
        /// TableIDFieldName, TableID, Field and, except when clearing, FieldValue. Success sets the
        /// "update" flag, and failure shows the server message.
        /// </summary>
        private bool ExecuteSpUpdate(string[,] A)
        {
            try
            {

                string XML = ClsNORVANIX.CreateXMlBYArray(A);
                if (XML != string.Empty)
                {
                    ValueHelper value = new ValueHelper();
                    value.SetValue("XML", XML);
                    value.SetValue("SPName", "sp_Update");
                    string strInf = string.Empty;

                    if (!RequestManagement.SendRequest(out strInf, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", value.GetXml(), false))
                    {
                        MessageBox.Show(strInf, "错误信息！");
                        return false;
                    }
                    else
                    {
                        ultGrid.Tag = "update";
                    }

                }
                return true;

            }
            catch (System.Exception Ex)
            {
                ApplicationManagement.ReportError(Ex.Message);
                return false;
            }
            
        }

        #endregion
        
        #region 导出单证

        /// <summary>
        /// Exports every declaration of the selected header. For each one it fills a customs form,
        /// a stock list and an invoice from templates. The forms are saved as 报关.xls and 出入库清单.xls,
        /// and the invoice as 出库发票.xls for 出库 only. All files go into a desktop folder named after
        /// the header.
        /// </summary>
        private void ExlBill(object sender, EventArgs e)
        {

            #region 更新判断

            // After any edit the data is queried again and the user must click once more.
            // QueryData resets Tag to "NoUpdate", so the second click passes this check.
            if (ultGrid.Tag.ToString()=="update")
            {
                QueryData();
                ApplicationManagement.ReportInformation(this, "你已经修改过部分数据，系统已经刷新数据，请再次点击导出单证！");
                return;
            }

            #endregion

            // Excel is started before the try block, so every exit below, including the early
            // returns, reaches the finally block that quits it.
            Excel.Application exlApp = new Excel.Application();

            try
            {
                if (ultGrid.ActiveRow == null)
                {
                    return;
                }

                // Only a header row (band "vi_esw") can be exported. A declaration or detail row
                // is refused with a message.
                if (ultGrid.ActiveRow.Band.Key != "vi_esw")
                {
                    ApplicationManagement.ReportInformation(this, "选错行了!");
                    return;
                }


                Excel._Workbook oWB;
                Excel._Workbook oBill;
                Excel._Workbook oInv;

                // 业务方向 selects the templates and the layout: "进库" uses the inbound list, "出库" adds
                // the invoice, and any other value uses the outbound list.
                string ifoc = ultGrid.ActiveRow.Cells["业务方向"].Value.ToString();

                // The output folder is the desktop plus the header's first cell text. An existing
                // folder of that name is deleted with all its contents, then created again.
                string FlodName = ((System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop))
                    + "\\" + ultGrid.ActiveRow.Cells[0].Text);

                if (Directory.Exists(FlodName))
                {
                    Directory.Delete(FlodName, true);
                }
                Directory.CreateDirectory(FlodName);

                FormManagement.SetMainFormStatusText("开始导出！");

                string sPath = EnvironmentManagement.TempPath;

                Object Optional = true;

                string InvoiceCode = ultGrid.ActiveRow.Cells[0].Text;
                // The filter matches declarations whose esw流水号 equals the header's number. Each
                // match produces its own set of workbooks.
                foreach (DS_esw.vi_esw_BarBillRow d1 in dS_esw1.vi_esw_BarBill.Select("esw流水号=" + InvoiceCode) as DS_esw.vi_esw_BarBillRow[])
                {
                    //******************   通用报关单 ********************
                    if (!OpenXlt("eswBill.xlt", "eswBill"))
                    {
                        return;
                    }
                    // Workbooks.Add opens a new workbook based on the template that OpenXlt has
                    // just written to the temp folder.
                    oBill = exlApp.Workbooks.Add(sPath + "\\eswBill.xlt");

                    // For any direction other than 出库, cell (11,2) of the customs form's first
                    // sheet is relabelled.
                    if (ifoc != "出库")
                    {
                        Excel.Worksheet oSheetHead = (Excel.Worksheet)oBill.Sheets["1"];
                        oSheetHead.Cells[11, 2] = "入仓单编号：";
                    }

                    //******************   出库发票 ********************
                    if (!OpenXlt("esw_Inv.xlt", "esw_Inv"))
                    {
                        return;
                    }
                    oInv = exlApp.Workbooks.Add(sPath + "\\esw_Inv.xlt");

                    //******************   出入库清单 ********************
                    if (ifoc == "进库")
                    {
                        if (!OpenXlt("esw_in.xlt", "esw_in"))
                        {
                            return;
                        }
                        oWB = exlApp.Workbooks.Add(sPath + "\\esw_in.xlt");
                    }
                    else
                    {
                        if (!OpenXlt("esw_out.xlt", "esw_out"))
                        {
                            return;
                        }
                        oWB = exlApp.Workbooks.Add(sPath + "\\esw_out.xlt");
                    }

                    // Template sheet "2" of the customs form and of the list is kept so that extra
                    // pages can be copied from it.
                    Excel.Worksheet oSheetT1 = (Excel.Worksheet)oBill.Sheets["2"];

                    Excel.Worksheet oSheetT = (Excel.Worksheet)oWB.Sheets["2"];

                    string sContractNo = d1.报关单流水号.ToString();



                    // The detail rows of this declaration. Their count decides how many extra
                    // pages are copied.
                    DS_esw.vi_ESW_BarBill_DetailRow[] d2 = dS_esw1.vi_ESW_BarBill_Detail.Select("报关单流水号=" + sContractNo) as DS_esw.vi_ESW_BarBill_DetailRow[];
                    int count = d2.Length;


                    #region 拷贝报关单表单 如果大于15行则单独做一个报关单 
               
                    // The customs form holds 5 items per sheet. With more than 15 items, sheets
                    // "3" and "4" are added, and the list gets a sheet "3". With 11 to 15 items,
                    // only customs sheet "3" is added. Example: 12 items fill customs sheets 1, 2
                    // and 3 with 5, 5 and 2 items.
                    if (count > 15)
                    {
                        oSheetT1.Copy(Type.Missing, (Excel.Worksheet)oBill.Sheets[exlApp.ActiveWorkbook.Sheets.Count]);
                        Excel.Worksheet oSheet = (Excel.Worksheet)oBill.Sheets[oBill.Sheets.Count];
                        oSheet.Name = "3";

                        oSheetT1.Copy(Type.Missing, (Excel.Worksheet)oBill.Sheets[oBill.Sheets.Count]);
                        Excel.Worksheet oSheet1 = (Excel.Worksheet)oBill.Sheets[oBill.Sheets.Count];
                        oSheet1.Name = "4";


                        //重印复印件
                        oSheetT.Copy(Type.Missing, (Excel.Worksheet)oWB.Sheets[oWB.Sheets.Count]);

                        Excel.Worksheet oSheet2 = (Excel.Worksheet)exlApp.ActiveWorkbook.Sheets[oWB.Sheets.Count];
                        oSheet2.Name = "3";


                    }
                    else if (count > 10)
                    {
                        // With 11 to 15 items, only the customs form needs a third sheet. The list
                        // fits its 15 items on its two template sheets.
                        oSheetT1.Copy(Type.Missing, (Excel.Worksheet)oBill.Sheets[exlApp.ActiveWorkbook.Sheets.Count]);
                        Excel.Worksheet oSheet = (Excel.Worksheet)oBill.Sheets[oBill.Sheets.Count];
                        oSheet.Name = "3";
                    }

                    #endregion


                    // sSheet is the customs sheet name, j its first item row, and istep the
                    // 1-based item number. k is the list row and Oh the list sheet name. k starts
                    // at 7 for inbound and 9 for outbound.
                    string sSheet = "1";
                    int istep = 1;
                    int j = 15;
                    int k = 7;
                    string Oh = "1";


                    if (ifoc == "出库")
                    {
                        k = 9;
                    }

                    // Gross (GW) and net (NW) weight totals, parsed through their string form and
                    // written to the first customs sheet after the loop.
                    double sum1 = 0;
                    double sum2 = 0;

                    foreach (DS_esw.vi_ESW_BarBill_DetailRow d3 in d2)
                    {
                        sum1 += double.Parse(d3.GW.ToString());
                        sum2 += double.Parse(d3.NW.ToString());

                        #region 报关单->商品名称及数量
                        // Each item takes two rows on the customs form. The first row holds
                        // number, HS code, name, quantity, unit, amount, currency and duty text.
                        // The second row holds article number, model and declaration elements,
                        // plus net weight in kgs.
                        oSheetT = (Excel.Worksheet)oBill.Sheets[sSheet];
                        oSheetT.Cells[j, 1] = istep;
                        oSheetT.Cells[j, 2] = d3.hs;
                        oSheetT.Cells[j, 3] = d3.g_name;
                        oSheetT.Cells[j + 1, 3] = "货号" + d3.ArticleNo + d3.g_modal.Trim() + "申报要素：" + d3.essential;
                        oSheetT.Cells[j, 6] = d3.c_Qty;
                        oSheetT.Cells[j + 1, 6] = d3.NW;
                        oSheetT.Cells[j, 7] = d3.Unit;
                        oSheetT.Cells[j + 1, 7] = "kgs";
                        oSheetT.Cells[j, 11] = d3.amount;
                        oSheetT.Cells[j, 13] = "USD";
                        oSheetT.Cells[j, 14] = "全免";
                        j = j + 2;
                        istep++;

                        // After the increment, (istep-1)/5+1 gives the sheet for the next item.
                        // Example: once item 5 is written istep is 6, (6-1)/5+1 = 2, so item 6
                        // goes to sheet "2" starting again at row 15.
                        if (sSheet != ((istep - 1) / 5 + 1).ToString().Trim())
                        {
                            sSheet = ((istep - 1) / 5 + 1).ToString().Trim();
                            j = 15;
                        }
                        #endregion



                        #region 报关单->（中文、英文）商品名称及数量 单独页

                        // The list layout depends on the direction. Inbound has fewer columns and
                        // starts at row 7; other directions start at row 9 and also fill the
                        // invoice.
                        if (ifoc == "进库")
                        {
                            #region 进库单的Excel报关数据

                            oSheetT = (Excel.Worksheet)oWB.Sheets[Oh];

                            // On list sheet "3" a continuation-page label is written. This sheet
                            // exists only when the copy above added it.
                            if (Oh == "3")
                            {
                                oSheetT.Cells[20, 2] = "第  2  续页";
                            }
                            // istep has already been incremented, so istep-1 is this item's
                            // number.
                            oSheetT.Cells[k, 2] = istep - 1;
                            oSheetT.Cells[k, 3] = d3.hs;
                            oSheetT.Cells[k, 5] = d3.g_name + d3.g_modal;
                            oSheetT.Cells[k, 8] = d3.c_Qty;
                            oSheetT.Cells[k, 10] = d3.Unit;
                            oSheetT.Cells[k, 11] = d3.GW;
                            oSheetT.Cells[k, 12] = "/";
                            oSheetT.Cells[k, 13] = d3.NW;
                            oSheetT.Cells[k, 14] = "USD";
                            oSheetT.Cells[k, 15] = d3.Price;
                            oSheetT.Cells[k, 16] = d3.amount;
                            k++;

                            // Items 1 to 5 go on list sheet "1", items 6 to 15 on sheet "2" and
                            // items 16 onward on sheet "3". When istep reaches 6 or 16 the next
                            // item moves to the new sheet, starting at row 5 for inbound.
                            if (istep == 6)
                            {
                                Oh = "2"; k = 5;
                            }
                            else if (istep == 16)
                            {
                                Oh = "3"; k = 5;
                            }
                            #endregion
                        }
                        else
                        {
                            #region 其他单据的Excel报关数据

                            oSheetT = (Excel.Worksheet)oWB.Sheets[Oh];

                            if (Oh == "3")
                            {
                                oSheetT.Cells[22, 2] = "第   2   续页";
                            }
                            oSheetT.Cells[k, 5] = istep - 1;
                            oSheetT.Cells[k, 7] = d3.hs;
                            oSheetT.Cells[k, 8] = d3.g_name;
                            oSheetT.Cells[k, 10] = d3.c_Qty;
                            oSheetT.Cells[k, 11] = d3.Unit;
                            oSheetT.Cells[k, 12] = d3.GW;
                            oSheetT.Cells[k, 13] = "/";
                            oSheetT.Cells[k, 14] = d3.NW;
                            oSheetT.Cells[k, 15] = "USD";
                            oSheetT.Cells[k, 16] = d3.Price;
                            oSheetT.Cells[k, 17] = d3.amount;
                            k++;

                            // Same sheet switching as the inbound list, but the next sheet starts
                            // at row 6.
                            if (istep == 6)
                            {
                                Oh = "2"; k = 6;
                            }
                            else if (istep == 16)
                            {
                                Oh = "3"; k = 6;
                            }
                            #endregion


                            #region 增加对应客户发票
                            // The invoice is filled for non-inbound directions only, on its sheet
                            // "eswInv".
                            Excel.Worksheet oSheetT2 = (Excel.Worksheet)oInv.Sheets["eswInv"];


                            // Invoice rows start at 21+istep with istep already incremented, so
                            // item 1 lands on row 23. Supplier code "00000" leaves the supplier
                            // cell empty.
                            if (d3.supplier != "00000") oSheetT2.Cells[21 + istep, 2] = d3.supplier;
                            oSheetT2.Cells[21 + istep, 3] = d3.ArticleNo;
                            oSheetT2.Cells[21 + istep, 5] = d3.hs;
                            oSheetT2.Cells[21 + istep, 6] = "货号" + d3.ArticleNo + d3.g_modal;
                            oSheetT2.Cells[21 + istep, 7] = d3.g_name;
                            oSheetT2.Cells[21 + istep, 10] = d3.Qty;
                            oSheetT2.Cells[21 + istep, 11] = d3.NW;
                            oSheetT2.Cells[21 + istep, 12] = d3.Price;
                            oSheetT2.Cells[21 + istep, 13] = d3.amount;
                            oSheetT2.Cells[21 + istep, 15] = d3.Vol;
                            oSheetT2.Cells[21 + istep, 16] = d3.GW;
                            #endregion

                        }
                        #endregion
                    }

                    #region 报关单->首页

                    // The first customs sheet receives the weight totals rounded to two places.
                    // For example, GW 1.234 and 2.5 give 3.73. It also receives the application
                    // number and the package count.
                    oSheetT = (Excel.Worksheet)oBill.Sheets["1"];
                    oSheetT.Cells[7, 11] = Math.Round(sum1, 2);
                    oSheetT.Cells[7, 13] = Math.Round(sum2, 2);//净重

                    oSheetT.Cells[11, 4] = d1["申请号"].ToString();

                    // A null package count is written as "0".
                    if (d1["件数"] != DBNull.Value)
                    {
                        oSheetT.Cells[7, 4] = d1.件数;
                    }
                    else
                    {
                        oSheetT.Cells[7, 4] = "0";
                    }
                    #endregion

                    // Close with SaveChanges true and a file name saves the workbook to the output
                    // folder. Each file is named after the declaration's 报关单流水号.
                    oBill.Close(Optional, FlodName + "\\" + d1.报关单流水号.ToString() +
                        "报关.xls", Optional);

                    oWB.Close(Optional, FlodName + "\\" + d1.报关单流水号.ToString() +
                        "出入库清单.xls", Optional);

                    // Only 出库 saves the invoice, after writing the package count at (17,3). Other
                    // directions close the invoice without saving.
                    if (ifoc == "出库")
                    {
                        oSheetT = (Excel.Worksheet)oInv.Sheets["eswInv"];
                        if (d1["件数"] != DBNull.Value)
                        {
                            oSheetT.Cells[17, 3] = d1.件数;
                        }
                        else
                        {
                            oSheetT.Cells[17, 3] = "0";
                        }
                        oInv.Close(Optional, FlodName + "\\" + d1.报关单流水号.ToString() +
                            "出库发票.xls", Optional);
                    }
                    else
                    {
                        oInv.Close(false, Type.Missing, Type.Missing);
                    }
                }

                FormManagement.SetMainFormStatusText("完成导出！");

                ApplicationManagement.ReportOk("已经导出到桌面,请查看!");

            }
            catch (System.Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
            finally
            {
                // DisplayAlerts is turned off so that Quit does not stop on a save prompt for
                // workbooks still open after an early return or an error.
                exlApp.DisplayAlerts = false;
                exlApp.Quit();
                if (System.Runtime.InteropServices.Marshal.IsComObject(exlApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(exlApp);
            }
        }

        #endregion

        #region 调用通关Dll

        /// <summary>
        /// Produces a template file in the temp folder by loading Galaxy.Client.SyraLor.dll from
        /// the startup folder. It creates a WriteFile instance and invokes the method named by
        /// Dll_Method with the temp path as its only argument. Any failure is reported and returns
        /// false, which makes ExlBill stop.
        /// </summary>
        private bool OpenXlt(string XltName, string Dll_Method)
        {
            try
            {

                string filePath = EnvironmentManagement.TempPath + @"\" + XltName;
                if (File.Exists(filePath))
                {
                    // Deleting first means a template left from an earlier run is never reused.
                    // The Workbooks.Add call that follows then depends on the invoked method
                    // having written the file under XltName.
                    File.Delete(filePath);
                }


                string dllpath = Application.StartupPath + @"\Galaxy.Client.SyraLor.dll";

                // LoadFile loads the assembly from that exact path. The type and method are then
                // looked up by name, so renaming either one makes GetType or GetMethod return null
                // and this call ends in the catch block.
                Assembly ass = Assembly.LoadFile(dllpath);
                Type classType = ass.GetType("Galaxy.Client.SyraLor.WriteFile");
                MethodInfo mi = classType.GetMethod(Dll_Method);
                System.Object obj = ass.CreateInstance("Galaxy.Client.SyraLor.WriteFile");
                object[] myArgs = new object[1] { EnvironmentManagement.TempPath };
                mi.Invoke(obj, myArgs);
                return true;
            }
            catch (System.Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
                return false;
            }

        }

        #endregion
    }
}
