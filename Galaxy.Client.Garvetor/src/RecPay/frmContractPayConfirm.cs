/*
 * Shows a modal dialog for confirming one contract's unconfirmed pay lines. ShowForm stores the
 * contract id, sets up the grid and buttons, and fills the designer-made PayList table from
 * database views. It opens the dialog only if loading succeeds. Each line's default receivable
 * amount is worked out from its pay type, and the editable-style list in InitForm leaves out only
 * the actual receivable column. The confirm button writes every row to XML and passes it with the
 * contract id to a stored procedure.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.Garvetor.RecPay
{
    /// <summary>
    /// 进口合同费收确认 
    /// </summary>
    public partial class frmContractPayConfirm : Client.Smart.FormBase.frmEdit
    {
        #region 变量

        /// <summary>
        /// Holds args[0] as given; LoadData parses it, and the same text is shown in
        /// infoContractID, which SaveData sends to the procedure.
        /// </summary>
        private string ContactID;

        #endregion
        public frmContractPayConfirm()
        {
            InitializeComponent();
        }

        #region ShowForm
        public DialogResult ShowForm(params string[] args)
        {
            // At least one argument is required; an empty args array throws here before any setup
            // runs.
            ContactID = args[0];
            InitForm();
            InitEvent();

            // LoadData returns false for a non-numeric id or a missing header row, so the caller
            // gets Cancel and the dialog is never shown.
            if (!LoadData())
            {
                return DialogResult.Cancel;
            }

            return this.ShowDialog();
        }
        #endregion
        #region InitEvent
        private void InitEvent()
        {
            this.AddButton("确认", () =>
            {
                SaveData();
            });
            this.AddButton("显示合同信息", () =>
            {
                app.ShowFrmContract(infoContractID.Text);
            });
        }
        #endregion
        #region  加载数据
        private bool LoadData()
        {
            long contractId;
            // Parsing into a long before concatenating keeps the SQL literal numeric; for example
            // "123" yields "合同ID = 123", while "abc" returns false.
            if (!long.TryParse(ContactID, out contractId))
            {
                return false;
            }

            DataTable _head = Client.Smart.SQL.GetDataTable("SELECT * FROM jck.v_ContractPayUnConfirm WHERE (合同ID = " + contractId + ")");
            if (_head.Rows.Count == 0)
            {
                return false;
            }
            DataRow r = _head.Rows[0];

            this.infoContractID.Text = ContactID;
            this.infoCompanyContractNo.Text = r["公司合同号"].ToString();
            this.infoBusinessCategory.Text = r["业务类型"].ToString();

            this.infoCompany.Text = r["所属公司"].ToString();
            this.infoCustomer.Text = r["客户名称"].ToString();
 
            // Only pay lines with no confirmer (确认人ID IS NULL) are loaded.
            DataTable _dt = Client.Smart.SQL.GetDataTable("SELECT * FROM jck.v_ContractPay WHERE (合同ID = " + contractId + ")  AND (确认人ID IS NULL)");
            foreach (DataRow dr in _dt.Rows)
            {
                double need = 0;
                // Types 1 and 4 default to the paid amount, type 2 uses the agreement amount for
                // the same item, and any other type stays at 0; for example a type 1 line paying
                // 500 gets need = 500.
                if (dr["收支类型ID"].ToString() == "1" || dr["收支类型ID"].ToString() == "4")
                {
                    need = double.Parse(dr["支付金额"].ToString());
                }
                else if (dr["收支类型ID"].ToString() == "2")
                {
                    // Takes the first matching agreement detail row; Rows[0] throws if the
                    // contract's agreement has no detail for this item.
                    need = double.Parse(Client.Smart.SQL.GetDataTable("SELECT jck.Contract.ct_ID, dbo.AgreementRecPayDetail.ad_RecPayItemID,dbo.AgreementRecPayDetail.ad_Amount FROM jck.Contract INNER JOIN dbo.AgreementRecPayDetail ON jck.Contract.ct_AgreementID = dbo.AgreementRecPayDetail.ad_AgreementID WHERE (jck.Contract.ct_ID = " + contractId + ") AND (dbo.AgreementRecPayDetail.ad_RecPayItemID = " + long.Parse(dr["支出项目ID"].ToString()) + ")").Rows[0]["ad_Amount"].ToString());
                }

                // need fills both the default and actual columns, so the actual amount starts
                // equal to the default; passing true loads each row as already accepted.
                ds.Tables["PayList"].LoadDataRow(new object[] { 
                    dr["合同支出ID"].ToString(),
                    dr["支出项目"].ToString(),
                    dr["收支类型"].ToString(),
                    dr["支付金额"].ToString(),
                    need,
                    need,
                    dr["收支类型ID"].ToString()
                }, true);
            }

            return true;
        }
        #endregion
        #region 初始化窗口
        private void InitForm()
        {
            Client.Smart.ultGridHelper.GXSetGridEditStyle(ultGrid, false, false, "合同支出ID,支出项目,收支类型,支付金额,默认应收金额", false);
            Client.Smart.ultGridHelper.GXSetColumnNumeric(ultGrid, "支付金额,2,默认应收金额,2,实际应收金额,2");
            Client.Smart.ultGridHelper.GXSetColumnSummary(ultGrid, true, "支付金额,默认应收金额,实际应收金额");
            Client.Smart.ultGridHelper.GXSetColumnLockedExcept(ultGrid, "实际应收金额"); 
        }
        #endregion

        #region SaveData
        private void SaveData()
        {
            try
            {
                Client.Smart.App.HasPermissionWithException("Garvetor.Import.物流费用.确认");
                // UpdateData commits pending cell edits into ds before the rows are read.
                this.ultGrid.UpdateData();
                this.ds.AcceptChanges();

                Client.Smart.xmlHelper xml = new Client.Smart.xmlHelper();
                xml.Start();
                // Every row is written, whether or not it was edited.
                foreach (DataRow r in ds.Tables["PayList"].Rows)
                {
                    xml.ElementStart("合同支出确认");
                    xml.WriteElementString("合同支出ID", r["合同支出ID"].ToString());
                    xml.WriteElementString("支付金额", r["支付金额"].ToString());
                    xml.WriteElementString("默认应收金额", r["默认应收金额"].ToString());
                    xml.WriteElementString("实际应收金额", r["实际应收金额"].ToString());
                    xml.WriteElementString("收支类型ID", r["收支类型ID"].ToString());
                    xml.ElementFinish();
                }
                xml.Finish();

                string _data = xml.GetXml();
                // On success DialogResult becomes OK and the modal dialog closes; any exception,
                // including a failed permission check, is reported and the dialog stays open.
                Client.Smart.DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("jck.p_Contract_ConfirmPayRec", new string[] { "@contractid", "@xmldata" }, new string[] { this.infoContractID.Text, _data });
                Client.Smart.Base.ShowInfo("确认完毕!");
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Client.Environment.ApplicationManagement.ReportError(ex.Message);
            }
        }
        #endregion
    }
}
