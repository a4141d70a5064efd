/*
 * A cascading vehicle filter that fills a grid of variant details. The brand comes from a pick
 * dialog. Each later combo (series, model year, model name, variant) is loaded by a server request
 * keyed by every choice above it. Each ValueChanged handler empties the levels below before
 * reloading the next one, so a changed upper choice never leaves stale lists behind. Picking a
 * variant runs the base query; the QueryData override fills the typed dataset ds, which the grid
 * is bound to. Three added menu buttons open detail lists for the active grid row's 车款ID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.IO;
using System.Collections.Generic;
using Galaxy.Client.Smart.frmSelect;
using System.Data;
using Infragistics.Win;

namespace Galaxy.Client.SoldaNix.Totiming
{
    public partial class frmSelectModel : Smart.FormBase.frmQuery
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 构造
        public frmSelectModel()
        {
            // Must run before InitEvent, because the handlers attach to controls that are created
            // here.
            InitializeComponent();

            InitForm();

            InitEvent();

            // The menu buttons use this key to read the active row's ID, so it must match the 车款ID
            // column defined for the t_ModelsInfo band in InitializeComponent.
            _strPrimaryKey = "车款ID";

            //设置表格中的列以日期格式显示数据
            ultGridHelper.GXSetColumnDate(ultGrid, "车款起年,车款止年");

            ultTextEditorHelper.GXSetGeneralSelectStyle(ultBrand, true, false);

            InitData();
        }
        #endregion
        #region 初始化
        private void InitData()
        {
        }
        /// <summary>
        /// 界面绑定事件
        /// </summary>
        private void InitEvent()
        {
            // The brand box is filled only through this button's dialog; it is never bound to a
            // list like the combos are.
            ultBrand.EditorButtonClick += delegate(object sender, EditorButtonEventArgs e) {
                GetBrand();
            };
            // Each handler passes the trimmed text of every level above it, so the chain runs
            // brand, series, year, model name and then variant, and each step starts with its own
            // clearing of the levels below.
            ultBrand.ValueChanged += delegate(object sender, EventArgs e) {
                GetSeries(ultBrand.Text.Trim());
            };
            ultSeries.ValueChanged += delegate(object sender, EventArgs e) {
                GetModelYear(ultBrand.Text.Trim(), ultSeries.Text.Trim());
            };
            ultModelYear.ValueChanged += delegate(object sender, EventArgs e) {
                GetModelName(ultBrand.Text.Trim(), ultSeries.Text.Trim(), ultModelYear.Text.Trim());
            };
            ultModelName.ValueChanged += delegate(object sender, EventArgs e) {
                GetVariantName(ultBrand.Text.Trim(), ultSeries.Text.Trim(), ultModelYear.Text.Trim(), ultModelName.Text.Trim());
            };
            ultVariantName.ValueChanged += delegate(object sender, EventArgs e) {
                // The last level triggers the grid query instead of loading a further list.
                base.QueryData();
            };
            // The button adds a new menu entry and reuses the edit button's image. The list form
            // is always created and disposed, but it is shown only when the active row yields a
            // non-blank ID, passed as a one-element array.
            _formFX.MenuFX.AddNewButton("保养信息", "btnMaintenance", _formFX.MenuEditButton.Image).Click += delegate(object sender, EventArgs e) {
                using (frmMaintenanceListByModel frm = new frmMaintenanceListByModel())
                {
                    string id = ultGridHelper.GXGetActiveRowID(ultGrid, _strPrimaryKey);

                    if (!string.IsNullOrWhiteSpace(id))
                    {
                        frm.ShowForm(new string[] { id });
                    }
                }
            };
            _formFX.MenuFX.AddNewButton("配件信息", "btnParts", _formFX.MenuEditButton.Image).Click += delegate(object sender, EventArgs e) {
                using (frmKpsListByModel frm = new frmKpsListByModel())
                {
                    string id = ultGridHelper.GXGetActiveRowID(ultGrid, _strPrimaryKey);

                    if (!string.IsNullOrWhiteSpace(id))
                    {
                        frm.ShowForm(new string[] { id });
                    }
                }
            };
            _formFX.MenuFX.AddNewButton("辅料信息", "btnAccessory", _formFX.MenuEditButton.Image).Click += delegate(object sender, EventArgs e) {
                // Only this button first checks that the key column exists in band 0 before
                // reading the active row.
                if (!ultGrid.DisplayLayout.Bands[0].Columns.Exists(_strPrimaryKey))
                {
                    return;
                }
                using (frmAccessoryListByModel frm = new frmAccessoryListByModel())
                {
                    string id = ultGridHelper.GXGetActiveRowID(ultGrid, _strPrimaryKey);

                    if (!string.IsNullOrWhiteSpace(id))
                    {
                        frm.ShowForm(new string[] { id });
                    }
                }
            };
        }
        /// <summary>
        /// 获取厂牌
        /// </summary>
        private void GetBrand()
        {
            try
            {
                string strErrorMsg;

                string strChannel = "Galaxy.Server.SoldaNix.Totiming.GetBrand";

                // A false result ends the method silently. On success the out string carries the
                // response XML, which is read into a DataSet below, despite the variable's name.
                if (!RequestManagement.SendRequest(out strErrorMsg, "获取厂牌", strChannel, "", true))
                {
                    return;
                }

                DataSet ds = new DataSet();

                ds.ReadXml(new StringReader(strErrorMsg));

                // An empty reply with no tables leaves the brand box unchanged.
                if (ds.Tables.Count == 0)
                {
                    return;
                }

                // Sorting the view and then copying only the 厂牌 column gives the dialog a
                // single-column list in brand order. The false argument means duplicate brands are
                // not removed.
                ds.Tables["Brand"].DefaultView.Sort = "厂牌";

                using (frmSelect frm = new frmSelect("选择厂牌", ds.Tables["Brand"].DefaultView.ToTable(false, new string[] { "厂牌" }), false, "厂牌", true))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Clearing the text first forces a ValueChanged even when the same brand
                        // is picked again. GetSeries("") then clears the lists below and returns
                        // at its blank check.
                        ultBrand.Text = "";
                        ultSeries.DataSource = null;
                        ultModelYear.DataSource = null;
                        ultModelName.DataSource = null;
                        ultVariantName.DataSource = null;

                        // Only the first returned row is read; the dialog is opened with its
                        // multi-select flag set to false.
                        ultBrand.Text = frm.ReturnValue.Rows[0]["厂牌"].ToString();

                        // Setting Text above already raises ValueChanged, which calls GetSeries.
                        // This explicit call loads the series list a second time with the same
                        // brand.
                        this.GetSeries(ultBrand.Text.Trim());
                    }
                }
            }
            catch (Exception e)
            {
                Smart.Base.ShowError(string.Format("获取厂牌时出错：{0}", e.Message));
            }
        }
        /// <summary>
        /// 获取车系
        /// </summary>
        /// <param name="strBrand">厂牌</param>
        private void GetSeries(string strBrand)
        {
            // The lists below are cleared before the blank check and before the request. A blank
            // brand, a failed request or an exception therefore leaves them empty rather than
            // stale.
            ultSeries.DataSource = null;
            ultModelYear.DataSource = null;
            ultModelName.DataSource = null;
            ultVariantName.DataSource = null;

            if (string.IsNullOrWhiteSpace(strBrand))
            {
                return;
            }
            try
            {
                string strErrorMsg;

                string strChannel = "Galaxy.Server.SoldaNix.Totiming.GetSeries";

                ValueHelper vh = new ValueHelper();

                vh.SetValue("Brand", strBrand);

                // The request XML holds the brand under the key Brand. Later levels add Series,
                // ModelYear and ModelName in the same way.
                if (!RequestManagement.SendRequest(out strErrorMsg, "获取车系", strChannel, vh.GetXml(), true))
                {
                    return;
                }

                DataSet ds = new DataSet();

                ds.ReadXml(new StringReader(strErrorMsg));

                if (ds.Tables.Count == 0)
                {
                    return;
                }

                // The DataSource is set before DataMember, so the reply must contain a table named
                // Series with a 车系 column. That column serves as both the displayed text and the
                // value.
                ultSeries.DataSource = ds;
                ultSeries.DataMember = "Series";
                ultSeries.DisplayMember = "车系";
                ultSeries.ValueMember = "车系";
            }
            catch (Exception e)
            {
                Smart.Base.ShowError(string.Format("获取车系时出错：{0}", e.Message));
            }
        }
        /// <summary>
        ///获取年款
        /// </summary>
        private void GetModelYear(string strBrand, string strSeries)
        {
            // The series list is left alone here because this call comes from a series change;
            // only the year, model name and variant lists are reset.
            ultModelYear.DataSource = null;
            ultModelName.DataSource = null;
            ultVariantName.DataSource = null;

            if (string.IsNullOrWhiteSpace(strBrand) || string.IsNullOrWhiteSpace(strSeries))
            {
                return;
            }
            try
            {
                string strErrorMsg;

                string strChannel = "Galaxy.Server.SoldaNix.Totiming.GetModelYear";

                ValueHelper vh = new ValueHelper();

                vh.SetValue("Brand", strBrand);
                vh.SetValue("Series", strSeries);

                if (!RequestManagement.SendRequest(out strErrorMsg, "获取年款", strChannel, vh.GetXml(), true))
                {
                    return;
                }

                DataSet ds = new DataSet();

                ds.ReadXml(new StringReader(strErrorMsg));

                if (ds.Tables.Count == 0)
                {
                    return;
                }

                // The reply must contain a ModelYear table whose C_ModelYear column is both
                // displayed and used as the value.
                ultModelYear.DataSource = ds;
                ultModelYear.DataMember = "ModelYear";
                ultModelYear.DisplayMember = "C_ModelYear";
                ultModelYear.ValueMember = "C_ModelYear";
            }
            catch (Exception e)
            {
                Smart.Base.ShowError(string.Format("获取年款时出错：{0}", e.Message));
            }
        }
        /// <summary>
        /// 获取车型
        /// </summary>
        private void GetModelName(string strBrand, string strSeries, string strModelYear)
        {
            // Only the two levels below the year are reset.
            ultModelName.DataSource = null;
            ultVariantName.DataSource = null;

            if (string.IsNullOrWhiteSpace(strBrand) || string.IsNullOrWhiteSpace(strSeries) || string.IsNullOrWhiteSpace(strModelYear))
            {
                return;
            }
            try
            {
                string strErrorMsg;

                string strChannel = "Galaxy.Server.SoldaNix.Totiming.GetModelName";

                ValueHelper vh = new ValueHelper();

                vh.SetValue("Brand", strBrand);
                vh.SetValue("Series", strSeries);
                vh.SetValue("ModelYear", strModelYear);

                if (!RequestManagement.SendRequest(out strErrorMsg, "获取车型", strChannel, vh.GetXml(), true))
                {
                    return;
                }

                DataSet ds = new DataSet();

                ds.ReadXml(new StringReader(strErrorMsg));

                if (ds.Tables.Count == 0)
                {
                    return;
                }

                // Model names come from the ModelName table's TTypeName column. TTypeName is also
                // the name of a grid column.
                ultModelName.DataSource = ds;
                ultModelName.DataMember = "ModelName";
                ultModelName.DisplayMember = "TTypeName";
                ultModelName.ValueMember = "TTypeName";
            }
            catch (Exception e)
            {
                Smart.Base.ShowError(string.Format("获取车型时出错：{0}", e.Message));
            }
        }
        /// <summary>
        /// 获取车款
        /// </summary>
        private void GetVariantName(string strBrand, string strSeries, string strModelYear, string strModelName)
        {
            // This empties the grid's dataset, not the variant combo. Any earlier result rows are
            // gone before the new variant list is requested.
            ds.Clear();

            if (string.IsNullOrWhiteSpace(strBrand) || string.IsNullOrWhiteSpace(strSeries) || string.IsNullOrWhiteSpace(strModelYear) || string.IsNullOrWhiteSpace(strModelName))
            {
                return;
            }
            try
            {
                string strErrorMsg;

                string strChannel = "Galaxy.Server.SoldaNix.Totiming.GetVariantName";

                ValueHelper vh = new ValueHelper();

                vh.SetValue("Brand", strBrand);
                vh.SetValue("Series", strSeries);
                vh.SetValue("ModelYear", strModelYear);
                vh.SetValue("ModelName", strModelName);

                if (!RequestManagement.SendRequest(out strErrorMsg, "获取车款", strChannel, vh.GetXml(), true))
                {
                    return;
                }

                // A local DataSet holds the variant list, so reading it does not touch the ds
                // field that the grid is bound to.
                DataSet dsResult = new DataSet();

                dsResult.ReadXml(new StringReader(strErrorMsg));

                if (dsResult.Tables.Count == 0)
                {
                    return;
                }

                // Binding a new variant list can change ultVariantName's value, and its handler
                // then runs the grid query.
                ultVariantName.DataSource = dsResult;
                ultVariantName.DataMember = "VariantName";
                ultVariantName.DisplayMember = "TModelName";
                ultVariantName.ValueMember = "TModelName";
            }
            catch (Exception e)
            {
                Smart.Base.ShowError(string.Format("获取车款时出错：{0}", e.Message));
            }
        }
        /// <summary>
        /// 查询车款信息
        /// </summary>
        protected override void QueryData(string id)
        {
            // Without a chosen variant there is nothing to query, and the grid keeps whatever ds
            // currently holds.
            if (string.IsNullOrWhiteSpace(this.ultVariantName.Text))
            {
                return;
            }
            try
            {
                string strErrorMsg;

                string strChannel = "Galaxy.Server.SoldaNix.Totiming.QueryModelsInfo";

                ValueHelper vh = new ValueHelper();

                // The request sends the typed dataset's schema together with the brand, series and
                // variant text. The model year and model name are not sent.
                vh.SetValue("dsXML", ds.GetXmlSchema());
                vh.SetValue("Brand", this.ultBrand.Text.Trim());
                vh.SetValue("Series", this.ultSeries.Text.Trim());
                vh.SetValue("VariantName", this.ultVariantName.Text.Trim());

                // The dataset is cleared before sending, so a failed request or an error leaves
                // the grid empty instead of showing the previous variant's rows.
                ds.Clear();

                if (!RequestManagement.SendRequest(out strErrorMsg, "获取车款信息", strChannel, vh.GetXml(), true))
                {
                    return;
                }

                // The reply is read into the same typed dataset the grid is bound to, and its rows
                // appear in the t_ModelsInfo band.
                ds.ReadXml(new StringReader(strErrorMsg));
            }
            catch (Exception e)
            {
                // Unlike the other loaders, the error message is shown here with no prefix.
                Smart.Base.ShowError(e.Message);
            }
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The controls and ds are released
            // through the base class's Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_ModelsInfo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("车款ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("车型ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTypeName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("车款起年");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("车款止年");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发动机");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("排量ML");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("排量L");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("功率");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Timer变速箱类型");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultSeries = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultModelYear = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultModelName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultVariantName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ds = new Galaxy.Client.SoldaNix.Totiming.dsTotiming();
            this.ultBrand = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultModelYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultModelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultVariantName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultBrand)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.ultBrand);
            this.grpQuickQuery.Controls.Add(this.ultVariantName);
            this.grpQuickQuery.Controls.Add(this.ultraLabel5);
            this.grpQuickQuery.Controls.Add(this.ultModelName);
            this.grpQuickQuery.Controls.Add(this.ultraLabel4);
            this.grpQuickQuery.Controls.Add(this.ultModelYear);
            this.grpQuickQuery.Controls.Add(this.ultraLabel3);
            this.grpQuickQuery.Controls.Add(this.ultSeries);
            this.grpQuickQuery.Controls.Add(this.ultraLabel2);
            this.grpQuickQuery.Controls.Add(this.ultraLabel1);
            this.grpQuickQuery.Size = new System.Drawing.Size(966, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "t_ModelsInfo";
            this.ultGrid.DataSource = this.ds;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance7;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 256;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Width = 140;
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
            ultraGridColumn10});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance1;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance5;
            appearance11.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance12;
            appearance2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance2;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(966, 501);
            this.ultGrid.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 31);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(56, 15);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "厂    牌：";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(250, 31);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(56, 15);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "车    系：";
            // 
            // ultSeries
            // 
            this.ultSeries.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultSeries.Location = new System.Drawing.Point(312, 27);
            this.ultSeries.Name = "ultSeries";
            this.ultSeries.Size = new System.Drawing.Size(170, 22);
            this.ultSeries.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(488, 31);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(56, 15);
            this.ultraLabel3.TabIndex = 1;
            this.ultraLabel3.Text = "年    款：";
            // 
            // ultModelYear
            // 
            this.ultModelYear.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultModelYear.Location = new System.Drawing.Point(550, 27);
            this.ultModelYear.Name = "ultModelYear";
            this.ultModelYear.Size = new System.Drawing.Size(80, 22);
            this.ultModelYear.TabIndex = 2;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(12, 59);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(56, 15);
            this.ultraLabel4.TabIndex = 1;
            this.ultraLabel4.Text = "车    型：";
            // 
            // ultModelName
            // 
            this.ultModelName.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultModelName.Location = new System.Drawing.Point(74, 55);
            this.ultModelName.Name = "ultModelName";
            this.ultModelName.Size = new System.Drawing.Size(250, 22);
            this.ultModelName.TabIndex = 3;
            // 
            // ultVariantName
            // 
            this.ultVariantName.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultVariantName.Location = new System.Drawing.Point(392, 55);
            this.ultVariantName.Name = "ultVariantName";
            this.ultVariantName.Size = new System.Drawing.Size(250, 22);
            this.ultVariantName.TabIndex = 4;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(330, 59);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(56, 15);
            this.ultraLabel5.TabIndex = 1;
            this.ultraLabel5.Text = "车    款：";
            // 
            // ds
            // 
            this.ds.DataSetName = "dsTotiming";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultBrand
            // 
            this.ultBrand.Location = new System.Drawing.Point(74, 24);
            this.ultBrand.Name = "ultBrand";
            this.ultBrand.Size = new System.Drawing.Size(170, 22);
            this.ultBrand.TabIndex = 5;
            // 
            // frmSelectModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(966, 609);
            this.Name = "frmSelectModel";
            this.Text = "按条件查询车型";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultModelYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultModelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultVariantName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultBrand)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultModelName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultModelYear;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultSeries;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultVariantName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        /// <summary>
        /// This typed dataset is shared by the grid binding, QueryData, which reloads it, and
        /// GetVariantName, which clears it.
        /// </summary>
        private global::Galaxy.Client.SoldaNix.Totiming.dsTotiming ds;
        /// <summary>
        /// This is a plain text editor rather than a combo; GetBrand sets its text from the pick
        /// dialog.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultBrand;
    }
}
