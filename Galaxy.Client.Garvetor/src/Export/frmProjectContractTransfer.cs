/*
 * Shows one payment request in a modal dialog and lets the user move parts of its amount onto
 * chosen export sales contracts. ShowForm wires the buttons and styles the grids, then LoadData
 * checks the request and fills the header fields, the untransferred amount and the current
 * contract grid; the dialog opens only if that load succeeds. SelectContract adds contracts to the
 * SaleContracts table behind ultGrid, the user edits their amounts, and SaveData checks the total
 * against the untransferred amount and sends the rows as XML to a stored procedure. Another button
 * runs a cancel procedure instead.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Garvetor.Common;
using BaseImpl;

namespace Galaxy.Client.Garvetor.Export
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmProjectContractTransfer : Galaxy.Client.Smart.FormBase.frmEdit
    {
        string _BPID = "";
        /// <summary>
        /// CustomerID and CompanyID are filled by LoadData and limit the contract picker in
        /// SelectContract, so they stay empty until a load has succeeded.
        /// </summary>
        string CustomerID = "";
        string CompanyID = "";

        public frmProjectContractTransfer()
        {
            InitializeComponent();
        }

        public System.Windows.Forms.DialogResult ShowForm(string bpid)
        {
            _BPID = bpid;

            // Buttons and grid layout are set before loading, and if LoadData fails the caller
            // gets Cancel and the dialog is never shown.
            InitEvent();
            InitForm();

            if (!LoadData())
            {
                return System.Windows.Forms.DialogResult.Cancel;
            }

            return base.ShowDialog();
        }


        /// <summary>
        /// Same flow as the string overload, but after a successful load it also adds one contract
        /// row to the SaleContracts table.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowForm(int bpid, int contractid, double amount)
        {
            _BPID = bpid.ToString();

            InitEvent();
            InitForm();

            if (!LoadData())
            {
                return System.Windows.Forms.DialogResult.Cancel;
            }

            string companyCode = SQL.GetValue( string.Format("SELECT ct_CompanyContractNo FROM jck.Contract WHERE ct_ContactID={0}",contractid));
            DataTable dt = ds.Tables["SaleContracts"];
            DataRow dr = dt.NewRow();
            dr["合同ID"] = contractid;
            dr["公司合同号"] = companyCode;
            // The row amount is capped at the untransferred amount: asking for 100 when 80 is
            // untransferred stores 80.
            if (double.Parse(this.infoUnTransferAmt.Value.ToString()) >= amount)
                dr["金额"] = amount;
            else dr["金额"] = this.infoUnTransferAmt.Value;

            dt.Rows.Add(dr);

            return base.ShowDialog();
        }


        void InitForm()
        {
            this.infoAmount.GXToDouble();
            this.infoUnTransferAmt.GXToDouble();


            // The upper-left grid lists the request's existing contract detail and shows a summary
            // total of 金额.
            this.ultGridBPCD.GXSetGridNormalStyle(false,false);
            this.ultGridBPCD.GXSetColumnAligmentToCenter("合同ID");
            this.ultGridBPCD.GXSetColumnNumeric("金额,2");
            this.ultGridBPCD.GXSetColumnSummary(true, "金额");
            this.ultGridBPCD.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            this.ultGridBPCD.DisplayLayout.CaptionAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ultGridBPCD.Text = "付款申请当前合同明细";


            // The right grid holds the contracts chosen for this transfer, with a summary total of
            // 金额.
            this.ultGrid.GXSetGridEditStyle(false, false, "合同ID,公司合同号", false);
            this.ultGrid.GXSetColumnSummary(true, "金额");
            this.ultGrid.GXSetColumnNumeric("金额,2");
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.CaptionAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ultGrid.Text = "本次转移合同明细";




            // The status bar shows the applicant, department and reviewer texts that LoadData
            // writes.
            this.statusBar.Visible = true;
        }

        void InitEvent()
        {
            // Each row of the transfer grid gets a delete button that removes the active row.
            this.ultGrid.GXAddDeleteButtonColumn((row) =>
            {
                this.ultGrid.GXDeleteActiveRow();
            });

            AddButton("保存", () =>
            {
                this.SaveData();
            });
            AddButton("添加转移合同", () =>
            {
                this.SelectContract();
            });
            AddButton("撤销转移操作", () =>
            {
                CancelContractTransfer();
            });



        }

        /// <summary>
        /// Calls the cancel procedure for this request and closes the dialog with OK; on an error
        /// the message is shown and the dialog stays open.
        /// </summary>
        void CancelContractTransfer()
        {
            try
            {
                SQL.ExecProc2("[jck].[p_BusinessPay_ProjectContractTransfer_Cancel]", _BPID.ToString());
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }
        bool LoadData()
        {
            try
            {
                // An empty id returns false without a message, while a non-numeric id throws and
                // is reported by the catch below.
                if (_BPID == "") return false;

                long bpidValue;
                if (!long.TryParse(_BPID, out bpidValue)) throw new Exception("付款申请ID无效!");

                string sql = "select * from jck.v_BusinessPay where 付款申请ID=" + _BPID;
                DataTable dt = SQL.GetDataTable(sql);
                // Exactly one view row must match the id; zero or several rows are rejected.
                if (dt.Rows.Count != 1) throw new Exception("付款申请记录不存在!");
                DataRow dr = dt.Rows[0];


                this.infoBPID.Text = _BPID;

                // Only requests whose pay item id is 61 may go on, and only once a payment
                // document id has been recorded.
                if (dr["支付项目id"].ToString() != "61")
                    throw new Exception("该付款申请的类型不是出口预付款, 不能做合同转移!");

                if (dr["付款单id"].ToString() == "")
                    throw new Exception("还未生成付款单,不能做合同转移!");

                CustomerID = dr["客户ID"].ToString();
                CompanyID = dr["所属公司ID"].ToString();

                this.infoCustomer.Text = dr["客户名称"].ToString();
                this.infoCustomer.Tag = dr["客户ID"];
                this.infoItem.Text = dr["支付项目"].ToString();

                this.infoCurrency.Text = dr["币种"].ToString();
                this.infoAmount.Value = dr["金额"];
                this.infoPayee.Text = dr["收款人"].ToString();
                this.infoPayee.Tag = dr["收款人ID"].ToString();
                this.infoStatus1.Text = string.Format("申请: {0} {1}", dr["申请人"], dr["申请日期"]);
                this.infoStatus2.Text = string.Format("部门: {0}", dr["申请部门"]);
                this.infoStatus3.Text = string.Format("审核: {0} {1}", dr["一审"], dr["一审日期"]);

                // The untransferred amount is the sum of this request's detail amounts on
                // contracts with ct_Type 2.
                sql = string.Format("SELECT SUM(dbo.BusinessPayDetail.pd_Amount) AS Expr1  FROM jck.Contract INNER JOIN dbo.BusinessPayDetail ON jck.Contract.ct_ID = dbo.BusinessPayDetail.pd_BusinessID  WHERE (jck.Contract.ct_Type = 2) AND (dbo.BusinessPayDetail.pd_BusinessPayID = {0})", _BPID);
                double unTransferAmt = double.Parse(SQL.GetValue(sql));
                this.infoUnTransferAmt.Value = unTransferAmt;

                // Only detail rows with a positive amount are loaded into the BPContractDetail
                // grid.
                sql = string.Format("SELECT * FROM jck.v_BusinessPayContractDetail WHERE [付款申请ID]={0} AND [金额]>0", _BPID);
                SQL.QueryData(this.ds, "BPContractDetail", sql, true);

                return true;
            }
            catch (Exception ex)
            {
                ex.ShowError();
                return false;
            }

        }

        void SelectContract()
        {
            try
            {

                dsCommon.v_ContractDataTable dt = app.SelectContracts(true, CustomerID, CompanyID, BusinessCategoryLimitType.ExportSalesOnly);
                // A null result from the picker ends the method with nothing added.
                if (dt == null) return;

                DataTable table = ds.Tables["SaleContracts"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var dr = dt.Rows[i] as dsCommon.v_ContractRow;
                    // A contract already in the transfer table is skipped silently; one already in
                    // the request's detail grid gets a message and is not added.
                    if (table.Select(("合同ID=" + dr.合同ID)).Length == 0)
                    {
                       

                        if (ultGridBPCD.GXFindRow("合同ID", dr.合同ID.ToString()))
                        {
                            Base.ShowInfo("选择的合同已经在付款申请明细中!");
                        }
                        else
                        {
                            DataRow newrow = table.NewRow();
                            newrow["合同ID"] = dr.合同ID;
                            if(!dr.Is公司合同号Null())
                            newrow["公司合同号"] = dr.公司合同号;
                            // New rows start at zero, which VerifyData rejects, so the user must
                            // enter an amount before saving.
                            newrow["金额"] = 0;
                            table.Rows.Add(newrow);

                        }


                    }
                }
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        private void VerifyData()
        {
            // Every transfer row must carry an amount of at least 0.01 in absolute value.
            if (this.ultGrid.Rows.Count == 0) throw new Exception("请选择转移合同并分配金额!");
            double total=0;
            foreach (DataRow row in ds.Tables["SaleContracts"].Rows)
            {
                if (Math.Abs(Convert.ToDouble(row["金额"])) < 0.01) throw new Exception("合同转移金额不能为零!");
                total += Convert.ToDouble(row["金额"]);
            }

            // The line total is checked against infoUnTransferAmt with a 0.01 tolerance, so 100.00 allows
            // lines summing to 100.009 but not 100.02.
            if (Convert.ToDouble(this.infoUnTransferAmt.Value) - total < -0.01) throw new Exception("合同上分配转移金额不能大于付款申请未转移金额!");


 
        }

        private void SaveData()
        {
            try
            {
                // Pending grid edits are committed to the data table first, because VerifyData
                // reads the table and not the grid cells.
                this.ultGrid.UpdateData();
                VerifyData();

                //生成XML格式数据
                //构造XML数据
                xmlHelper xml = new xmlHelper();
                // Each grid row becomes one 合同 element holding its 合同ID and 金额.
                xml.Start();
                for (int i = 0; i < ultGrid.Rows.Count; i++)
                {
                    xml.ElementStart("合同");
                    xml.WriteElementString("合同ID", ultGrid.Rows[i].Cells["合同ID"].Value);
                    xml.WriteElementString("金额", ultGrid.Rows[i].Cells["金额"].Value);
                    xml.ElementFinish();
                }
                xml.Finish();
                string strData = xml.GetXml();


                // The request id and the XML go to the transfer procedure in a single call.
                SQL.ExecProc2("jck.p_BusinessPay_ProjectContractTransfer", this._BPID, strData);




                // Setting DialogResult closes the modal dialog; if any earlier step throws, the
                // error is shown and the dialog stays open.
                this.DialogResult = DialogResult.OK;

            }
            catch (Exception ex)
            {
                ex.ShowError();

            }

        }
    }
}
