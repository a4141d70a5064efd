/*
 * Query form over v_RecordForResearchTesting built on frmQuery. The constructor builds the table
 * by hand, gives frmQuery the DB helper, dataset, table name, key and sort order, and adds four
 * buttons. The three record actions read the active row's 免办记录ID and open a dialog. On OK they
 * pass a JSON object to a stored procedure through Save. Save then requeries with that id, and it
 * reports any exception in a message instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.CommonForm;
using Galaxy.Client.Environment.ControlExtend;
using Newtonsoft.Json;

namespace Galaxy.Client.FreeCCC.ResearchTesting
{
    /// <summary>
    /// 科研测试免办记录：列出 v_RecordForResearchTesting。入库登记（frmRegisterImport）由此打开；当前记录的退运核销
    /// （frmCancelExportReturn）、销毁核销（frmCancelScrap）和审核（frmAudit_File：备注与报告文件）写回该记录。
    /// </summary>
    public class frmRecordForResearchTesting : frmQuery
    {
        /// <summary>
        /// Owned by this form and handed to frmQuery as _dataSet; the query results land in its
        /// single table.
        /// </summary>
        private readonly DataSet ds = new DataSet();

        public frmRecordForResearchTesting()
        {
            this.Text = "科研测试免办记录";
            // The view's columns, typed as frmRegisterImport's grid types them: the query's rows merge into them.
            DataTable dt = ds.Tables.Add("v_RecordForResearchTesting");
            foreach (string strColumn in "免办记录ID,国检监督机构ID,代理公司ID".Split(',')) dt.Columns.Add(strColumn, typeof(int));
            foreach (string strColumn in "合同协议号,海关编号,报检号,提运单号,发运日期,进口日期,进口备注,有效期,延期日期,延期备注,税则号列,中文品名,规格型号,PartNumber,序列号,产品批号,货币,金额,原产国,状态,出口日期,出口海关编号,出口提运单号,出口目的国,销毁提货日期,销毁日期,审核备注,报告文件,登记人,登记时间".Split(','))
            {
                // The type rule works like this: 金额 is decimal; any name ending in 日期, plus 有效期
                // and 登记时间, is DateTime; everything else is string. For example, 延期日期 becomes
                // DateTime and 延期备注 becomes string.
                dt.Columns.Add(strColumn, strColumn == "金额" ? typeof(decimal) : strColumn.EndsWith("日期") || strColumn == "有效期" || strColumn == "登记时间" ? typeof(DateTime) : typeof(string));
            }
            ultGrid.DataSource = ds;
            ultGrid.DataMember = "v_RecordForResearchTesting";
            _DBHelper = DBFreeCCC.DB;
            _dataSet = ds;
            _strDataTableName = "v_RecordForResearchTesting";
            _strEntityName = "v_RecordForResearchTesting";
            _strPrimaryKey = "免办记录ID";
            // Sorts by descending id, so the highest ids come first.
            _strOrderBy = "免办记录ID DESC";

            InitForm(false);
            ultGridHelper.EXSetGridNormalStyle(ultGrid, false, false);
            AddButton("入库登记", () =>
            {
                // The list is requeried after the register dialog closes, whatever its result.
                using (frmRegisterImport form = new frmRegisterImport()) form.ShowForm();
                QueryData();
            });
            AddButton("退运核销", CancelExportReturn);
            AddButton("销毁核销", CancelScrap);
            AddButton("审核", Audit);
            QueryData();
        }

        protected override void QueryData(string ActiveRowID)
        {
            DoQuery(ActiveRowID);
        }

        private void CancelExportReturn()
        {
            string id = ActiveRecordID();
            // An empty id means there is no active row, and the action then does nothing.
            if (id == "") return;
            using (frmCancelExportReturn form = new frmCancelExportReturn())
            {
                // If the dialog is not closed with OK, nothing is written.
                if (form.ShowForm() != DialogResult.OK) return;
                // The anonymous object's property names become the JSON keys, so the procedure
                // receives the Chinese column names; the id is sent as the cell's text, a string.
                Save("p_RecordForResearchTesting_CancelExportReturn", id, new { 免办记录ID = id, 出口日期 = form.ExportDT, 出口海关编号 = form.ExportCustomNo, 出口提运单号 = form.ExportBLNo, 出口目的国 = form.ExportCountry, 状态 = form.RecordStatus });
            }
        }

        private void CancelScrap()
        {
            string id = ActiveRecordID();
            if (id == "") return;
            using (frmCancelScrap form = new frmCancelScrap())
            {
                if (form.ShowForm() != DialogResult.OK) return;
                Save("p_RecordForResearchTesting_CancelScrap", id, new { 免办记录ID = id, 销毁提货日期 = form.PickupForScrapDT, 销毁日期 = form.ScrapDT, 状态 = form.RecordStatus });
            }
        }

        private void Audit()
        {
            string id = ActiveRecordID();
            if (id == "") return;
            using (frmAudit_File form = new frmAudit_File())
            {
                // Unlike the other two dialogs, this one is opened with ShowDialog.
                if (form.ShowDialog() != DialogResult.OK) return;
                Save("p_RecordForResearchTesting_Audit", id, new { 免办记录ID = id, 审核备注 = form.Remark, 报告文件 = form.FileCode });
            }
        }

        private string ActiveRecordID()
        {
            // Text gives the cell's displayed text, not its typed value.
            return ultGrid.ActiveRow == null ? "" : ultGrid.ActiveRow.Cells["免办记录ID"].Text;
        }

        private void Save(string strProc, string id, object data)
        {
            try
            {
                DBFreeCCC.ExecUpdateProc(strProc, JsonConvert.SerializeObject(data));
                // The requery passes the edited id; when the procedure throws, no requery runs and
                // the grid is left unchanged.
                QueryData(id);
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(this, ex.Message);
            }
        }
    }
}
