/*
 * Shows a report table from a typed dataset in an Infragistics grid, with a FormFX menu. The Query
 * button opens a ConditionForm. Its callback stores the condition XML and calls QueryData, which
 * sends the condition and the dataset schema to a server request and loads the returned XML into
 * the Report1 table. Refresh reruns the stored condition. Another menu button opens the
 * Form_MsgDouble prompt.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Base.Common;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// 报关单费用
    /// </summary>
    public class Form_Fin_Report1 : System.Windows.Forms.Form
    {
        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components;
        private UltraGrid Grid;
        private System.Windows.Forms.BindingSource dSFinReport1BindingSource;
        private DS_Fin_Report1 dS_Fin_Report1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            UltraGridBand ultraGridBand1 = new UltraGridBand("Report1", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("序号");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("关联号");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("核销单号");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("页数");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("美元离岸价小计");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.Grid = new UltraGrid();
            this.dSFinReport1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Fin_Report1 = new DS_Fin_Report1();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSFinReport1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Fin_Report1)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.DataMember = "Report1";
            this.Grid.DataSource = this.dSFinReport1BindingSource;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 120;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 126;
            appearance1.TextHAlignAsString = "Center";
            ultraGridColumn4.CellAppearance = appearance1;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 80;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance2;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.MaskInput = "nnnnnnnn.nn";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.Grid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Grid.Location = new System.Drawing.Point(62, 47);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(602, 265);
            this.Grid.TabIndex = 0;
            // 
            // dSFinReport1BindingSource
            // 
            this.dSFinReport1BindingSource.DataSource = this.dS_Fin_Report1;
            this.dSFinReport1BindingSource.Position = 0;
            // 
            // dS_Fin_Report1
            // 
            this.dS_Fin_Report1.DataSetName = "DS_Fin_Report1";
            this.dS_Fin_Report1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_Fin_Report1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 385);
            this.Controls.Add(this.Grid);
            this.Name = "Form_Fin_Report1";
            this.Text = "统计报表1";
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSFinReport1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Fin_Report1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 变量定义
        /// <summary>
        /// Wraps the grid and supplies the menu buttons that the constructor hides or hooks up.
        /// </summary>
        private FormFX f;

        /// <summary>
        /// 选择查询条件时弹出的窗口
        /// </summary>
        private ConditionForm _frmQueryCondition;

        /// <summary>
        /// Condition XML of the last query; it stays empty until a query runs, and Refresh uses it
        /// to rerun that query.
        /// </summary>
        private string _strQueryCondition = string.Empty;
        private string _strMenuButtonText = string.Empty;
        #endregion

        public Form_Fin_Report1()
        {
            InitializeComponent();

            // Built after InitializeComponent because it needs the Grid that call creates.
            f = new FormFX(Grid, true, true);
            Grid.Dock = DockStyle.Fill;

            //按钮是否显示
            f.MenuColumnChooserButton.Visible = false;
            f.MenuDeleteButton.Visible = false;
            f.MenuEditButton.Visible = false;
            f.MenuGroupingButton.Visible = false;
            f.MenuNewButton.Visible = false;           

            this.f.MenuQueryButton.Click += new EventHandler(Query);
            this.f.MenuRefreshButton.Click += new System.EventHandler(this.Refresh);

            //添加菜单按扭
            ToolStripButton btnMsg_Double = this.f.MenuFX.AddNewButton("报关单重复提示", "Msg_Double", this.f.MenuExportToExcelButton.Image);
            btnMsg_Double.Click += new System.EventHandler(this.Msg_Double);
            
        }

        private void Msg_Double(object sender, System.EventArgs e)
        {
            Form_MsgDouble f3 = new Form_MsgDouble();
            f3.MsgDouble();//弹出框
        }

        private void Refresh(object sender, EventArgs e)
        {
            // Before any query has run there is no condition, so Refresh does nothing.
            if (_strQueryCondition != string.Empty)
            {
                QueryData(_strQueryCondition);
            }
        }

        private void QueryData(string _QueryCondition)
        {
            try
            {
                string _strResult;
                ValueHelper vh = new ValueHelper();
                // The dataset's own schema is sent under key "1" together with the condition.
                vh.SetValue("1", dS_Fin_Report1.GetXmlSchema());
                vh.SetValue("QueryCondition", _QueryCondition);
                // Cleared before the request, so a failed request or an exception leaves the grid
                // empty instead of showing stale rows.
                dS_Fin_Report1.Report1.Clear();
                // Only a true return from SendRequest leads to parsing the result into Report1.
                if (RequestManagement.SendRequest(out _strResult, "chaxun", "Galaxy.Server.NORVANIX.NORVANIX.Select_vi_Fin_Report1", vh.GetXml(), true))
                {
                    dS_Fin_Report1.Report1.ReadXml(new System.IO.StringReader(_strResult));
                    if (Grid.Rows.Count > 0)
                    {
                        Grid.Rows[0].Height = 25;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported on this form, not rethrown, so the handlers that call this
                // method do not fail.
                ApplicationManagement.ReportError(this, ex.Message);
            }

        }

        private void Query(object sender, EventArgs e)
        {
            // The cast requires the sender to be a ToolStripSplitButton; any other sender throws
            // InvalidCastException.
            ToolStripSplitButton _tsb = (ToolStripSplitButton)sender;
            _strMenuButtonText = _tsb.Text;

            // Each click builds a fresh condition form keyed by this form's type name, with
            // ConditionQueryButton_Click as its callback.
            _frmQueryCondition = new ConditionForm("Galaxy.Client.NORVANIX.Form_Fin_Report1", new ConditionEventHandler(ConditionQueryButton_Click));
            _frmQueryCondition.CreateControls();
            _frmQueryCondition.AcceptButton = null;
            _frmQueryCondition.ShowForm();
        }

        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();//关闭窗口
            }
            // Stored so that Refresh can repeat this same query later.
            _strQueryCondition = c.GetXml();
            QueryData(_strQueryCondition);
        }
    }
}
