/*
 * Edits one pay list, made of header fields and a grid of contract cost lines bound to
 * dsRecPay.ContractPay. ShowForm stores the list ID, then InitForm sets up the editors and grid,
 * InitEvent adds the save button and the contract picker, and LoadData fills the header and lines
 * before the dialog opens. Contractid is shared state: the picker or the last loaded row sets it,
 * and AfterRowActivate copies it into rows that have no contract. SaveData commits the grid, fills
 * in missing category IDs, writes the header and the positive-amount lines as XML, and calls the
 * insert or update procedure depending on whether the list ID is empty.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.DJ;
using System.Data;
using Galaxy.Client.Garvetor.Common;
using System.Linq;


namespace Galaxy.Client.Garvetor.RecPay
{
    /// <summary>
    /// 费用清单编辑
    /// </summary>
    public partial class frmPayListEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {

        /// <summary>
        /// Read only in InitEvent, so it must be set before ShowForm; when true, no save button is
        /// added.
        /// </summary>
        public bool ReadOnly; //只读方式启动


        /// <summary>
        /// An empty value means a new list: LoadData loads nothing and SaveData calls the insert
        /// procedure. Otherwise it must parse as an int.
        /// </summary>
        private string PayListID = string.Empty;
        /// <summary>
        /// Stays 0 until a contract is picked or loaded, and AfterRowActivate skips the default
        /// while it is 0.
        /// </summary>
        private int Contractid;
        public frmPayListEdit()
        {
            InitializeComponent();
        }


        /// <summary>
        /// args[0] must hold the list ID, and an empty args array throws. InitForm runs before
        /// LoadData so the grid columns, buttons and dropdowns are in place before rows arrive.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            this.PayListID = args[0];
            this.InitForm();
            this.InitEvent();
            if (!this.LoadData())
                return DialogResult.Cancel;

            return ShowDialog();
        }


        private void InitEvent()
        {


            if (!ReadOnly)
                AddButton("保存", () => { SaveData(); });
            // Only clicks in cp_ContractID are acted on. The picker is filtered by the company
            // currently in cboCompany. The chosen contract fills this row and becomes the default
            // for later rows. Any exception, such as an empty company value, is swallowed and
            // leaves the row unchanged.
            this.ultGrid.ClickCellButton += new CellEventHandler((d, e) =>
                {
                    try
                    {

                        if (this.ultGrid.ActiveCell.Column.Key == "cp_ContractID")
                        {
                            dsCommon.v_ContractDataTable resultTable = app.SelectContracts(false, "", cboCompany.Value.ToString(),
                                                                                BusinessCategoryLimitType.ImpAndExp);
                            if (resultTable == null)
                                return;
                            // Only the first row of the picker's result is used.
                            var resultRow = resultTable.Rows[0] as dsCommon.v_ContractRow;
                            if (resultRow == null)
                                return;


                            this.ultGrid.ActiveCell.Value = resultRow.合同ID;
                            this.ultGrid.ActiveRow.Cells["ct_CompanyContractNo"].Value = resultRow.公司合同号;
                            this.ultGrid.ActiveRow.Cells["ct_CustomerContractNo"].Value = resultRow.客户合同号;

                            Contractid = resultRow.合同ID;

                        }
                    }

                    catch
                    {
                    }
                });

        }


        private void InitForm()
        {
            ultTextEditorHelper.GXToCustomer(infoCustomer, true, false);
            ultComboEditorHelper.GXToCompanyFullName(cboCompany, "garvetor", false, true);
            // The contract and item columns get cell buttons, and every column except cp_PayAmount
            // is locked. The item dropdown lists only items of the import/export logistics
            // category, and the footer totals cp_PayAmount.
            ultGridHelper.GXSetColumnButton(this.ultGrid, "cp_ContractID,cp_RecPayItemID");
            ultGridHelper.GXSetColumnLockedExcept(this.ultGrid, "cp_PayAmount");
            ultGridHelper.GXSetGridEditStyle(this.ultGrid, false, false, "", true);            
            ultGridHelper.GXAddDeleteButtonColumn(this.ultGrid, (d) => { ultGridHelper.GXDeleteActiveRow(this.ultGrid); });
            ultGridHelper.GXSetColumnDropdown(this.ultGrid, "cp_RecPayItemID", Galaxy.Client.Smart.SQL.GetDataTable("SELECT rp_ItemID, rp_Item FROM RecPayItem WHERE (rp_Category = '进出口物流')"), "rp_ItemID", "rp_Item");
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "cp_PayAmount");
        }


        private bool LoadData()
        {
            if (PayListID != string.Empty)
            {
                // int.Parse throws on a non-numeric ID, and Rows[0] assumes the view has a row for
                // it.
                int payListId = int.Parse(PayListID);
                string sql = "SELECT * FROM jck.v_PayList where " + "费用清单ID = " + payListId;
                System.Data.DataRow row = Galaxy.Client.Smart.SQL.GetDataTable(sql).Rows[0];
                this.cboCompany.Value = row["所属公司ID"].ToString();
                this.infoCustomer.Tag = row["收款人ID"].ToString();
                this.infoCustomer.Text = row["收款人"].ToString();
                this.txt_Description.Text = row["清单描述"].ToString();
                this.txt_Remark.Text = row["备注"].ToString();

                // payListId is an int, so only digits are placed into the SQL text.
                sql = "SELECT * FROM jck.v_ContractPay_s WHERE (cp_PayListID = " + payListId + ")";
                SQL.QueryData(this.dsRecPay.ContractPay, sql, true);

                // The last loaded row's contract becomes the default for rows added later. A list
                // with no cost lines, or whose last row has no contract, leaves no default.
                if (dsRecPay.ContractPay.Rows.Count > 0)
                    int.TryParse(dsRecPay.ContractPay.Rows[dsRecPay.ContractPay.Rows.Count-1]["cp_ContractID"].ToString(), out Contractid);
            }
            return true;
        }


        /// <summary>
        /// The permission check comes first. If it throws, control jumps to the catch, the error is
        /// reported and nothing is saved.
        /// </summary>
        private void SaveData()
        {
            try
            {
                App.HasPermissionWithException(@"Garvetor.Import.物流费用.清单录入");

                // UpdateData commits the cell being edited into the table. Without it, that last
                // edit would be missing from the category lookup and the XML.
                this.ultGrid.UpdateData();
                // AcceptChanges removes deleted rows from the table, so they are not written
                // below.
                this.dsRecPay.AcceptChanges();

                Get_RecPayCategoryID();

               
                xmlHelper h = new xmlHelper();
                h.Start();
                    h.WriteElementString("pl_ID", PayListID);
                    h.WriteElementString("收款人ID", this.infoCustomer.Tag.ToString());
                    h.WriteElementString("所属公司ID", this.cboCompany.Value.ToString());
                    h.WriteElementString("清单描述", this.txt_Description.Text);
                    h.WriteElementString("支付金额", Sum_PayAmount());
                    h.WriteElementString("备注", this.txt_Remark.Text);
                    

                    foreach (dsRecPay.ContractPayRow row in dsRecPay.ContractPay.Rows)
                    {
                        // Lines with an amount of zero or less are left out. Every column of a
                        // kept line is written under the name FieldMap gives it.
                        if (row.cp_PayAmount > 0)
                        {

                            h.ElementStart("合同支出");
                            foreach (DataColumn column in this.dsRecPay.ContractPay.Columns)
                            {
                                h.WriteElementString(FieldMap(column.ColumnName), row[column].ToString());
                            }
                            h.ElementFinish();
                        }

                    }
                h.Finish();

                string xmlData = h.GetXml();

                // Matches the empty-ID rule from LoadData: a new list is inserted, an existing one
                // updated.
                if (PayListID == "")
                {
                    SQL.ExecProc2("jck.p_PayList_Insert", "", xmlData);
                }
                else
                {
                    SQL.ExecProc2("jck.p_PayList_Update", "", xmlData);
                }

                Smart.Base.ShowInfo("保存完毕!");



                // Setting DialogResult closes the modal dialog and returns OK to ShowForm's
                // caller. Errors leave the dialog open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
        }

        private void ultGrid_AfterRowActivate(object sender, EventArgs e)
        {
            // Runs on every row activation. It fills the contract only when the cell is empty, and
            // stamps the row with this list's ID, or 0 for a new list.
            if (Contractid>0 && this.ultGrid.ActiveRow.Cells["cp_ContractID"].Value == DBNull.Value)
                this.ultGrid.ActiveRow.Cells["cp_ContractID"].Value = Contractid;

            if (PayListID != string.Empty)
                this.ultGrid.ActiveRow.Cells["cp_PayListID"].Value = int.Parse(PayListID);
            else
                this.ultGrid.ActiveRow.Cells["cp_PayListID"].Value = 0;

       }

        /// <summary>
        /// 获取总支付金额字串
        /// </summary>
        /// <returns></returns>
        private string Sum_PayAmount()
        {
            // Grouping by an empty key puts all rows in one group, e.g. amounts 100 and 25.5 give
            // "125.5". An empty table yields no group, so "0" is returned. Field<decimal> throws
            // on a null amount.
            var query = from t in this.dsRecPay.ContractPay.AsEnumerable()
                        group t by new { } into g
                        select new
                        {
                            Sum = g.Sum(k => k.Field<decimal>("cp_PayAmount"))
                        };
            foreach (var m in query)
            {
                return m.Sum.ToString();
            }
            return "0";
        }


        /// <summary>
        /// Renames five known columns to the element names used in the XML. Any other column keeps
        /// its own name, e.g. us_FullName stays us_FullName.
        /// </summary>
        private string FieldMap(string s)
        {
            string result = s;

            switch (s)
            {
                case "cp_ContractID":
                    result = "合同ID";
                    break;
                case "cp_RecPayItemID":
                    result = "支出项目ID";
                    break;
                case "cp_RecPayCategoryID":
                    result = "收支类型ID";
                    break;
                case "cp_PayAmount":
                    result = "支付金额";
                    break;
                case "cp_ID":
                    result = "合同支出ID";
                    break;
            }
            return result;
        }




        /// <summary>
        /// 获取当前收付类型
        /// </summary>
        private void Get_RecPayCategoryID()
        {

            // Only rows still lacking a category are queried, by contract and item ID. The first
            // cell of the first result row becomes the category, and an empty result leaves it
            // null.
            foreach (dsRecPay.ContractPayRow row in this.dsRecPay.ContractPay.Rows)
            {
                if (row.Iscp_RecPayCategoryIDNull())
                {
                   DataTable dtCategoryID = DBPisces.DB.ProcForDataTableWithUserIDCompanyID("jck.p_PayInvoice_GetRecPayCategoryID",
                            new string[] { "@ContractID", "@RecPayItemID" },
                            new string[] { row.cp_ContractID.ToString(), row.cp_RecPayItemID.ToString() }
                            );
                    if (dtCategoryID.Rows.Count > 0)
                    {
                        row.cp_RecPayCategoryID = Convert.ToInt32(dtCategoryID.Rows[0][0].ToString());
                    }

                }

            }

        }


    }


}
