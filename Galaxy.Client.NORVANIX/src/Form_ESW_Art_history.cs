/*
 * Looks up the 20 newest declaration detail records for one article and supplier pair with
 * category value 1, and shows the distinct descriptions in a grid so the user can pick one. The
 * constructor builds the SQL and runs it through ClsNORVANIX.ExecuteSqlWithXmlSchema with the
 * typed dataset's schema. It loads the returned XML into that dataset, which the grid is bound to,
 * and then shows the form modally. Clicking a name cell's button stores that row in histroy and
 * closes with OK. When no rows come back, an error is reported and DialogResult is set to No.
 */
#region

using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;

#endregion

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// 抄单时，权理表商品的曾用名（在这个面板里面显示）
    /// </summary>
    public class Form_ESW_Art_history : Form
    {
        #region 变量

        private IContainer components;

        #endregion

        #region 属性

        /// <summary>
        /// 曾用名
        /// </summary>
        public string histroy { get; set; }

        #endregion

        #region 构造函数和析构函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="Art">商品编号</param>
        /// <param name="Sup">供应商</param>
        public Form_ESW_Art_history(string Art, string Sup)
        {
            // This must run first, because it creates the dataset and grid that the query result
            // is read into below.
            InitializeComponent();

            // Both arguments go through EscapeSql before being concatenated into the quoted
            // literals.
            string strSql =
                @"SELECT TOP (20) g_name, g_modal, hs, Unit, essential FROM vi_ESW_BarBill_Detail 
                      WHERE  (ArticleNo = '" + EscapeSql(Art) + @"') AND (supplier = '" + EscapeSql(Sup) + @"') 
                  AND (categoryValue = 1) ORDER BY 报关单流水号 DESC";
            strSql =
                string.Format(
                    @" SELECT g_name, g_modal, hs, Unit, essential 
 FROM ( {0}) AS d GROUP BY g_name, g_modal, hs, Unit, essential", strSql);
            // The inner query keeps the 20 newest entries by declaration serial number, and the
            // outer GROUP BY collapses identical descriptions, so at most 20 distinct rows come
            // back and repeats inside those 20 show once.
            string result = ClsNORVANIX.ExecuteSqlWithXmlSchema(strSql, dS_ESW_Art_history.GetXmlSchema(), "Art_history");
            if (result != String.Empty)
            {
                // ReadXml fills the Art_history table, and the grid shows it through its
                // DataMember binding.
                dS_ESW_Art_history.Art_history.ReadXml(new StringReader(result));
                // A schema-only result with no rows counts as no history, the same as an empty
                // string.
                if (dS_ESW_Art_history.Art_history.Rows.Count < 1)
                {
                    ApplicationManagement.ReportError("无历史数据可供参考");
                    // The form is not shown yet, so this only records the outcome for the caller,
                    // and the return skips the ShowDialog call below.
                    this.DialogResult = DialogResult.No;
                    return;
                }
                // The constructor itself blocks on ShowDialog, so DialogResult is already settled
                // when construction returns; on No the form is never shown.
                this.ShowDialog();
            }
            else
            {
                ApplicationManagement.ReportError("无历史数据可供参考");
                this.DialogResult = DialogResult.No;
            }
        }

        #endregion

        private static string EscapeSql(string value)
        {
            // Doubling single quotes keeps the value inside its SQL string literal; null passes
            // through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Only the g_name column has the button style, so this handler fires only from name cells.
        /// </summary>
        private void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            // The result is the five visible cells joined with "|", in grid column order (name,
            // model, tariff code, unit, essentials); callers splitting it depend on that order and
            // on no cell containing "|".
            histroy = e.Cell.Row.Cells[0].Text + "|" + e.Cell.Row.Cells[1].Text + "|" + e.Cell.Row.Cells[2].Text + "|" + e.Cell.Row.Cells[3].Text + "|" + e.Cell.Row.Cells[4].Text;
            // OK must be set before Close so that the ShowDialog call in the constructor returns
            // OK rather than Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #region Windows.Form Designer generated code  
        /// <summary>  
        /// 清理所有正在使用的资源  
        /// </summary>  
        /// <param name="disposing">如果应释放托管资源，为true; 否则为false。</param>  
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>  
        /// 设计器支持所需的方法 - 不要  
        /// 使用代码编辑器修改此方法的内容。  
        /// </summary>  
        private void InitializeComponent()
        {
            var ultraGridBand1 = new UltraGridBand("Art_history", -1);
            var ultraGridColumn19 = new UltraGridColumn("g_name");
            var ultraGridColumn20 = new UltraGridColumn("g_modal");
            var ultraGridColumn21 = new UltraGridColumn("hs");
            var ultraGridColumn22 = new UltraGridColumn("Unit");
            var ultraGridColumn23 = new UltraGridColumn("essential");
            this.ultraGrid1 = new UltraGrid();
            this.dS_ESW_Art_history = new DS_ESW_Art_history();
            ((ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((ISupportInitialize)(this.dS_ESW_Art_history)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            //
            this.ultraGrid1.Cursor = Cursors.Arrow;
            this.ultraGrid1.DataMember = "Art_history";
            this.ultraGrid1.DataSource = this.dS_ESW_Art_history;
            // 
            // ultraGrid1.DisplayLayout
            // 
            ultraGridColumn19.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn19.Header.VisiblePosition = 0;
            ultraGridColumn19.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn19.Width = 194;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn20.Header.VisiblePosition = 1;
            ultraGridColumn20.Width = 173;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn21.Header.VisiblePosition = 2;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn22.Header.VisiblePosition = 3;
            ultraGridColumn22.Width = 81;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn23.Header.VisiblePosition = 4;
            ultraGridColumn23.Width = 193;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.Override.MinRowHeight = 25;
            this.ultraGrid1.Dock = DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(834, 318);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.ClickCellButton += ultraGrid1_ClickCellButton;
            // 
            // dS_ESW_Art_history
            // 
            this.dS_ESW_Art_history.DataSetName = "DS_ESW_Art_history";
            this.dS_ESW_Art_history.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_ESW_Art_history
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 318);
            this.Controls.Add(ultraGrid1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ESW_Art_history";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "商品曾用名";
            this.TopMost = true;
            ((ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((ISupportInitialize)(this.dS_ESW_Art_history)).EndInit();
            this.ResumeLayout(false);
        }

        private UltraGrid ultraGrid1;
        /// <summary>
        /// The typed dataset is both the grid's DataSource and the target of ReadXml, and its
        /// Art_history table defines the five columns.
        /// </summary>
        private DS_ESW_Art_history dS_ESW_Art_history;
        #endregion
    }
}
