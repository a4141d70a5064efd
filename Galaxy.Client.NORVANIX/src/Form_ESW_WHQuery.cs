/*
 * Loads warehouse stock rows from one server query into a typed dataset that the grid displays.
 * The constructor first runs InitializeComponent, which binds the grid to the dataset and adds its
 * columns. It then sets the style and condition keys to the query method name and calls InitForm.
 * The New button is relabelled to open an inbound-confirmation dialog, and the Edit and Delete
 * buttons are hidden. QueryData empties the dataset, sends its schema and the current condition
 * XML to the server, refills the dataset from the reply and reports the visible row count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// ESW库存查询
    /// </summary>
    public class Form_ESW_WHQuery : frmQueryFormBase
    {
        #region 主属性

        /// <summary>
        /// 定义表名
        /// </summary>
        private const string _strTableName = "vi_esw";

        /// <summary>
        /// 定义主键名
        /// </summary>
        private const string _strPrimaryKey = "esw流水号";

        /// <summary>
        /// 定义查询方法名
        /// </summary>
        private const string _strQueryMethod = "Galaxy.Server.NORVANIX.esw.Select_vi_ESW_Item";
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Typed dataset bound as the grid's DataSource; QueryData clears and refills it, so the
        /// grid reflects each query.
        /// </summary>
        private DS_ESW_WH dS_ESW_WH1;


        /// <summary>
        /// 构造方法
        /// </summary>
        public Form_ESW_WHQuery()
        {
            // Required designer support

            InitializeComponent();

            // 初始化表格样式
            this._strGridStyleName = _strQueryMethod;
            //初始化查询条件名称
            this._strConditionKey = _strQueryMethod;

            //初始化窗口参数
            this.InitForm(true);

           

            #region 修改参数配置
            //窗体及栏位开放权限设置
            //设定添加按钮文字为入库确认
            _formFX.MenuNewButton.Text = "入库确认";
            // Hides Edit and Delete so that only the query and the relabelled New button act on
            // the data.
            _formFX.MenuEditButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;
            //每行高度
            this.ultGrid.DisplayLayout.Override.MinRowHeight = 25;

            #region 设置列筛选
            // These lookups must match column keys added to band 0 in InitializeComponent, which
            // must already have run.
            this.ultGrid.DisplayLayout.Bands[0].Columns["入库运号"].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Bands[0].Columns["CSMID"].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            #endregion
            #endregion
        }

        #region 方法

        /// <summary>
        /// 新增按钮的Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void NewButton_Click(object sender, System.EventArgs e)
        {
            // Without permission NORVANIX0034 the click does nothing and shows no message.
            if (UserManagement.CurrentUser.GetPetmission("NORVANIX0034"))
            {
                //新增表体对话框（入库确认）
                Form_ESW_CSM_InConfirm test = new Form_ESW_CSM_InConfirm();
                // ShowDialog blocks until the confirmation dialog closes.
                test.ShowDialog();
                // A form shown modally is not disposed when it closes, so it is disposed here.
                test.Dispose();
            }
        }

        /// <summary>
        /// 重载的查询方法
        /// </summary>
        protected override void QueryData()
        {
            //返回的结果信息
            string strError = string.Empty;

            #region 清空查询缓存
            //清除查询数据
            dS_ESW_WH1.Clear();
            #endregion

            #region 查询主信息--创建传送XML数据
            // Request payload: the dataset's XML schema and the query condition XML.
            ValueHelper vHelper = new ValueHelper();
            vHelper.SetValue("dsXML", dS_ESW_WH1.GetXmlSchema()); //传入的数据集的结构包括文件头和框架

            // If the server call fails, QueryData returns early and the dataset stays cleared, so
            // the grid shows no rows.
            vHelper.SetValue("ConditionXML", _strQueryCondition); //传入ESW库存查询XML条件！！！

            #endregion

            //发送到服务器
            if (RequestManagement.SendRequest(out strError, "查询信息", _strQueryMethod, vHelper.GetXml(), true) == false) return;

            #region 填充数据（主表与表体）
            //填充数据(主表)
            dS_ESW_WH1.ReadXml(new System.IO.StringReader(strError)); //用返回的查询数据集来读出查询结果数据
            #endregion

            //提示：查询到多少行符合条件的数据                        
            FormManagement.SetMainFormStatusText("已查询到 " + this.ultGrid.Rows.VisibleRowCount.ToString() + " 条符合条件的记录");
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Always runs, so the base form can release its own resources.
            base.Dispose( disposing );
        }

       
        #region 自动生成

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_ESW_Item", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库报关单明细组成ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("规格");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商品编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("法定申报数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("宜家单位数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单价");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("总价");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("毛重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("币制");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库海关条码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSMID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进库单证日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库单证时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库帐册确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库仓库确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库帐册确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库海关条码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库运号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库箱号");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.dS_ESW_WH1 = new Galaxy.Client.NORVANIX.DS_ESW_WH();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ESW_WH1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.dS_ESW_WH1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn22.Header.Caption = "项号";
            ultraGridColumn22.Header.VisiblePosition = 0;
            ultraGridColumn22.Width = 93;
            ultraGridColumn23.Header.VisiblePosition = 1;
            ultraGridColumn24.Header.VisiblePosition = 2;
            ultraGridColumn24.Width = 66;
            ultraGridColumn28.Header.VisiblePosition = 3;
            ultraGridColumn28.Width = 53;
            ultraGridColumn31.Header.VisiblePosition = 4;
            ultraGridColumn32.Header.VisiblePosition = 5;
            ultraGridColumn33.Header.VisiblePosition = 6;
            ultraGridColumn33.Width = 88;
            ultraGridColumn35.Header.VisiblePosition = 7;
            ultraGridColumn36.Header.VisiblePosition = 8;
            ultraGridColumn36.Width = 62;
            ultraGridColumn38.Header.VisiblePosition = 9;
            ultraGridColumn39.Header.VisiblePosition = 10;
            ultraGridColumn41.Header.VisiblePosition = 11;
            ultraGridColumn42.Header.VisiblePosition = 12;
            ultraGridColumn43.Header.VisiblePosition = 13;
            ultraGridColumn43.Width = 53;
            ultraGridColumn44.Header.Caption = "入库报关单";
            ultraGridColumn44.Header.VisiblePosition = 14;
            ultraGridColumn44.Width = 133;
            ultraGridColumn46.Header.VisiblePosition = 16;
            ultraGridColumn46.Width = 147;
            ultraGridColumn48.Header.VisiblePosition = 17;
            ultraGridColumn45.Header.VisiblePosition = 18;
            ultraGridColumn45.Width = 121;
            ultraGridColumn49.Header.VisiblePosition = 19;
            ultraGridColumn50.Header.VisiblePosition = 20;
            ultraGridColumn51.Header.VisiblePosition = 22;
            ultraGridColumn52.Header.Caption = "出库报关单";
            ultraGridColumn52.Header.VisiblePosition = 23;
            ultraGridColumn52.Width = 139;
            ultraGridColumn29.Header.VisiblePosition = 15;
            ultraGridColumn29.Width = 123;
            ultraGridColumn47.Header.VisiblePosition = 21;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn28,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn46,
            ultraGridColumn48,
            ultraGridColumn45,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn29,
            ultraGridColumn47});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance12;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            appearance9.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance13;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance4;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(1178, 494);
            // 
            // dS_ESW_WH1
            // 
            this.dS_ESW_WH1.DataSetName = "DS_ESW_WH";
            this.dS_ESW_WH1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_ESW_WHQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1178, 494);
            this.Name = "Form_ESW_WHQuery";
            this.Text = "ESW库存查询";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ESW_WH1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
