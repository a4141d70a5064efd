/*
 * Looks up model adaptation rows for one or more part numbers, then writes product numbers onto
 * those rows from an Excel sheet. QueryData sends one server request per comma-separated code and
 * collects the replies in a scratch dataset. It then copies the distinct rows into the grid-bound
 * ds and reports codes that added no rows. The toolbar button added in InitEvent runs
 * MarchingCodes, which does nothing until a query has filled ds. Both text editors share one
 * button handler that turns multi-line input into the comma list QueryData splits.
 */
#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using Galaxy.Base.Common;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Client.Environment;


#endregion

namespace Galaxy.Client.SoldaNix.Totiming
{
    using Base = Galaxy.Client.Smart.Base;

    /// <summary>
    /// 件号适配查询
    /// </summary>
    public class frmQueryModelByKpsCode : frmQuery
    {

        #region 窗体加载

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmQueryModelByKpsCode()
        {

            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            InitForm();
            InitEvent();
            // TID is the first column of the t_ModelList band and serves as the primary key for
            // the base query form.
            _strPrimaryKey = "TID";
            InitData();

            ultTextEditorHelper.GXSetGeneralSelectStyle(this.ultKpsCodeDealer, false, true);
            ultTextEditorHelper.GXSetGeneralSelectStyle(this.ultOECode, false, true);

            // Adjacent rows with the same original or brand part number merge into one cell, so
            // the rows returned for one code appear grouped.
            ultGrid.DisplayLayout.Bands[0].Columns["原厂件号"].MergedCellStyle = MergedCellStyle.Always;
            ultGrid.DisplayLayout.Bands[0].Columns["品牌件号"].MergedCellStyle = MergedCellStyle.Always;

        }
        #endregion


        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultOECode;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private dsTotiming ds;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultKpsCodeDealer;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        #region 窗体代码

        private void InitData()
        {
        }

        private void InitEvent()
        {
            this.AddButton("商品编号匹配", () =>
            {
                this.MarchingCodes();
            });

            // In this shared handler, "Select" opens a multi-line prompt, "Clear" empties the box,
            // and any other button key does nothing.
            Action<object, EditorButtonEventArgs> actMultiInput = (sender, e) =>
            {
                if (e.Button.Key == "Select")
                {
                    string strInput = Base.GetInputMulti("请输入件号", "");
                    // Each line of the prompt becomes one comma-separated code, the format
                    // QueryData splits on; the cancel marker contains no line breaks, so the check
                    // below still recognises it.
                    strInput = strInput.Replace("\r\n", ",");
                    if (strInput != "Select.Cancel")
                        ((UltraTextEditor)sender).Text = strInput;
                }
                else if (e.Button.Key == "Clear")
                {
                    ((UltraTextEditor)sender).Text = "";
                }
            };
            this.ultKpsCodeDealer.EditorButtonClick += new EditorButtonEventHandler((sender, e) => { actMultiInput(sender, e); });
            this.ultOECode.EditorButtonClick += new EditorButtonEventHandler((sender, e) => { actMultiInput(sender, e); });
        }
        protected override void QueryData(string id)
        {
            if (string.IsNullOrWhiteSpace(ultOECode.Text) && string.IsNullOrWhiteSpace(ultKpsCodeDealer.Text))
            { return; }

            try
            {
                string strData, strRoute;
                string[] INum;
                string sRtn = "";
                int nCount = 0;
                // When both boxes are filled, only the original part number box is queried; the
                // brand box is used only when the first is blank.
                if (!string.IsNullOrWhiteSpace(ultOECode.Text))
                {
                    strRoute = "Galaxy.Server.SoldaNix.Totiming.GetModelListByKpsCode";
                    INum = ultOECode.Text.Trim().Split(',');
                }
                else
                {
                    strRoute = "Galaxy.Server.SoldaNix.Totiming.GetModelListByKpsCodeDealer";
                    INum = ultKpsCodeDealer.Text.Trim().Split(',');
                }

                // Clearing first means an early return on a failed request leaves the grid empty
                // rather than showing stale rows.
                ds.Clear();
                ValueHelper vlInput = new ValueHelper();
                vlInput.SetValue("dsXML", ds.GetXmlSchema());
                dsTotiming dstemp = new dsTotiming();
                foreach (var INum0 in INum)
                {
                    vlInput.SetValue("OECode", INum0);
                    vlInput.SetValue("KpsCodeDealer", INum0);
                    // A failed request ends the whole query, and rows already gathered for earlier
                    // codes are not shown.
                    if (!RequestManagement.SendRequest(out strData, "获取适配信息", strRoute, vlInput.GetXml(), true))
                        return;
                    // ReadXml adds to dstemp, which is never cleared, so its row count keeps
                    // growing across codes.
                    dstemp.ReadXml(new StringReader(strData));
                    // A code whose reply adds no rows leaves the count unchanged and is listed as
                    // unmatched. For example, if codes A and B return 3 and 0 rows, the count goes
                    // 0→3→3 and B is reported; a first code that returns nothing is reported
                    // because 0 equals the starting 0.
                    if (dstemp.t_ModelList.Rows.Count == nCount)
                    { sRtn = sRtn +"\r\n"+ INum0; }
                    nCount = dstemp.t_ModelList.Rows.Count;
                }
                // ToTable(true) keeps only rows that are distinct across all columns, dropping
                // duplicates returned for several codes.
                foreach (DataRow wh in dstemp.t_ModelList.DefaultView.ToTable(true).Rows)
                {
                    ds.t_ModelList.ImportRow(wh);
                }
                if (!string.IsNullOrWhiteSpace(sRtn))
                { Base.ShowInfoForm(string.Format("未匹配到的件号：\r\n{0}", sRtn)); }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return;
            }
        }

        private void MarchingCodes()
        {
            try
            {

                if (ds.t_ModelList.Rows.Count <= 0)
                { return; }
                using (var ofd = new OpenFileDialog())
                {
                    ofd.DefaultExt = "xls";
                    ofd.Filter = "Microsoft Excel 2007 文件 (*.xlsx)|*.xlsx|Microsoft Excel 97-2003 文件 (*.xls)|*.xls";
                    if (ofd.ShowDialog() != DialogResult.OK)
                        return;
                    string strPath = ofd.FileName.Trim();
                    List<List<string>> list = Base.GetXlsFileTOList(strPath, 6, "", false);//获取厂商编码和商品编码的对应
                    string sCSCode,sFCode,sSH;
                    DataRow[] drs;
                    foreach (var dt in list)
                    {
                        // Column 6 holds the code compared with the grid, with dashes removed, so
                        // "AB-12-3" becomes "AB123"; column 1 holds the product number written
                        // back. A row with fewer than seven cells throws, and the catch below
                        // reports it.
                        sCSCode =  dt[6].Replace("-","");
                        sFCode = dt[1];
                        // Single quotes are doubled so they survive the DataTable filter
                        // expression; a code matches if it equals either part-number column.
                        drs = ds.t_ModelList.Select(string.Format("原厂件号='{0}' or 品牌件号='{0}'", sCSCode.Replace("'", "''")));
                        foreach (var dr in drs)
                        {
                            // Later spreadsheet rows for the same code overwrite product numbers
                            // written by earlier ones.
                            dr["商品编号"] = sFCode;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        #endregion


        #region 窗体释放

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_ModelList", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn BGroupGuid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn TModelName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMODELNAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn TTypeName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTypeName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn BGroupName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原厂件号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("品牌件号");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("btnMultiInput");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("btnMultiInput");
            this.ultOECode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ds = new Galaxy.Client.SoldaNix.Totiming.dsTotiming();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultKpsCodeDealer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultOECode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultKpsCodeDealer)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.ultKpsCodeDealer);
            this.grpQuickQuery.Controls.Add(this.ultOECode);
            this.grpQuickQuery.Controls.Add(this.ultraLabel2);
            this.grpQuickQuery.Controls.Add(this.ultraLabel1);
            this.grpQuickQuery.Size = new System.Drawing.Size(784, 58);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "t_ModelList";
            this.ultGrid.DataSource = this.ds;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance9;
            BGroupGuid.Header.VisiblePosition = 0;
            BGroupGuid.Width = 64;
            TModelName.Header.VisiblePosition = 1;
            TModelName.Width = 260;
            TTypeName.Header.VisiblePosition = 2;
            TTypeName.Width = 248;
            BGroupName.Header.VisiblePosition = 3;
            column9.Header.VisiblePosition = 4;
            ultraGridBand1.Columns.AddRange(new object[] {
            BGroupGuid,
            TModelName,
            TTypeName,
            BGroupName,
            column9});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance13;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            appearance15.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultGrid.Location = new System.Drawing.Point(0, 58);
            this.ultGrid.Size = new System.Drawing.Size(784, 551);
            // 
            // ultOECode
            // 
            editorButton1.Key = "btnMultiInput";
            this.ultOECode.ButtonsRight.Add(editorButton1);
            this.ultOECode.Location = new System.Drawing.Point(76, 18);
            this.ultOECode.Multiline = true;
            this.ultOECode.Name = "ultOECode";
            this.ultOECode.Size = new System.Drawing.Size(150, 22);
            this.ultOECode.TabIndex = 5;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 22);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(58, 15);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "原厂件号:";
            // 
            // ds
            // 
            this.ds.DataSetName = "dsTotiming";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(232, 22);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(58, 15);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "品牌件号:";
            // 
            // ultKpsCodeDealer
            // 
            editorButton2.Key = "btnMultiInput";
            this.ultKpsCodeDealer.ButtonsRight.Add(editorButton2);
            this.ultKpsCodeDealer.Location = new System.Drawing.Point(296, 18);
            this.ultKpsCodeDealer.Name = "ultKpsCodeDealer";
            this.ultKpsCodeDealer.Size = new System.Drawing.Size(150, 22);
            this.ultKpsCodeDealer.TabIndex = 5;
            // 
            // frmQueryModelByKpsCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 609);
            this.Name = "frmQueryModelByKpsCode";
            this.Text = "件号适配查询";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultOECode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultKpsCodeDealer)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
