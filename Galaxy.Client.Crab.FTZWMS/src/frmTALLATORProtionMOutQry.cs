/*
 * Lists the local tallator_FBDeclForm records in the query grid, filtered by an exact 企业编号 and by
 * upload status, with one button that opens frmTALLATORProtionMOutUpload after a token check.
 * QueryData builds a SQL string by appending each filter to a where 1 = 1 base and refills the
 * grid's bound table in place. The query itself turns the df_Status codes into display text, so
 * the table never holds the raw code.
 */
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment.ControlExtend;
using static Galaxy.Client.Environment.DBLite;
using Galaxy.Client.NebulaCommon.FormBase;

namespace Galaxy.Client.Crab.FTZWMS
{
    /// <summary>
    /// 分拨报关申请单查询 (opened from IndexForm and by name from Galaxy.Client.NebulaCommon frmHSIQForm; its source is not in the repo). Lists the local
    /// tallator_FBDeclForm declarations and opens the upload screen, as frmTALLATORStockOutQry does.
    /// </summary>
    public class frmTALLATORProtionMOutQry : frmBaseQuery
    {
        /// <summary>
        /// The grid is bound through ds and the table name, so refilling the table in QueryData
        /// updates the grid without rebinding.
        /// </summary>
        private DataSet ds = new DataSet();
        private DataTable TALLATOR_FBDeclForm = new DataTable("TALLATOR_FBDeclForm");
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBillNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();

        public frmTALLATORProtionMOutQry()
        {
            this.Text = "分拨报关申请单查询";
            // The columns are the aliases of QueryData, which fills only the columns the table has.
            foreach (string strColumn in new string[] { "企业编号", "报关申请单号", "提货单位名称", "合同发票号", "目的地", "备注", "状态日期", "回执信息", "数据状态" })
            {
                // Each column is added by name only, so every column is a string column whatever
                // the SQL returns.
                TALLATOR_FBDeclForm.Columns.Add(strColumn);
            }
            ds.Tables.Add(TALLATOR_FBDeclForm);
            Label label1 = new Label() { Text = "企业编号", Location = new System.Drawing.Point(20, 22), AutoSize = true };
            infoBillNo.Location = new System.Drawing.Point(100, 20);
            infoBillNo.Size = new System.Drawing.Size(202, 22);
            Label label2 = new Label() { Text = "数据状态", Location = new System.Drawing.Point(330, 22), AutoSize = true };
            infoStatus.Location = new System.Drawing.Point(410, 20);
            infoStatus.Size = new System.Drawing.Size(173, 22);
            this.grpQuickQuery.Controls.Add(label1);
            this.grpQuickQuery.Controls.Add(infoBillNo);
            this.grpQuickQuery.Controls.Add(label2);
            this.grpQuickQuery.Controls.Add(infoStatus);
            // The codes are the df_Status values written by frmTALLATORProtionMOutUpload.
            infoStatus.EXFromArray(new string[,] {
            {"",""},
            {"未上传","0"},
            {"上传成功","1"},
            {"上传失败","2"},
            {"已读取","4"}
            }, 0);
            // The blank first entry of the status list gives an empty value, which QueryData
            // treats as no status filter.
            ultGrid.DataSource = ds;
            ultGrid.DataMember = TALLATOR_FBDeclForm.TableName;
            ultGrid.EXSetGridNormalStyle(true, true);

            // The upload screen is constructed before OpenForm decides what to show, so it is
            // created even when only the login dialog appears.
            base.AddButton("数据上传", () => OpenForm(new frmTALLATORProtionMOutUpload()));
        }

        protected override void QueryData(string id)
        {
            // date() keeps only the date part of the status time. The CASE maps 1, 2 and 4 to
            // their texts and labels every other value, including NULL, as 未上传.
            string strSql = "SELECT df_billNo as 企业编号,df_HSBillNo as 报关申请单号,df_receiveUnitName as 提货单位名称,df_contractNo as 合同发票号,df_destination as 目的地,df_remark as 备注,date(df_StatusDT) as 状态日期,df_SendFailRemark as 回执信息, (case df_Status when '1' then '上传成功' when '2' then '上传失败' when '4' then '已读取' else '未上传' end ) as 数据状态 from tallator_FBDeclForm where 1 = 1";
            if (!string.IsNullOrEmpty(infoBillNo.Text.Trim()))
            {
                // Single quotes are doubled so the typed number stays inside the SQL string
                // literal. The match is exact, not a prefix.
                strSql += " and df_billNo = '" + infoBillNo.Text.Trim().Replace("'", "''") + "'";
            }
            if (infoStatus.Value != null && !string.IsNullOrEmpty(infoStatus.Value.ToString()))
            {
                // Choosing 未上传 matches df_Status '0' only, so rows that the CASE labels 未上传
                // because of a NULL or other code do not appear under that choice.
                strSql += " and df_Status = '" + infoStatus.Value.ToString().Trim().Replace("'", "''") + "'";
            }
            // The table is filled by its name inside ds, which is the same object the grid is
            // bound to.
            DB.SqlFillDataTable(ds, TALLATOR_FBDeclForm.TableName, strSql);
        }

        /// <summary>
        /// 打开界面 (as frmTALLATORStockOutQry: without a valid token only the login dialog is shown)
        /// </summary>
        private void OpenForm(Form form)
        {
            // When CheckToken returns false the given form is shown modally. Otherwise a new login
            // dialog is shown and the given form is never opened.
            if (!WebServiceHelper.CheckToken())
            {
                form.ShowDialog();
            }
            else
            {
                frmLogIn frmLogin = new frmLogIn();
                frmLogin.ShowDialog();
            }
        }
    }
}
