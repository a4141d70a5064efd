/*
 * Shows one leave request and lets the current pending auditor approve or reject it. The
 * constructor builds the controls, then InitFormByALID makes three server requests in order: it
 * loads the request, its audit trail and the vacation bills it used into dataSet1; it queries the
 * applicant's remaining vacation bills, using the badge read from the first reply; and it fetches
 * the next auditor, which decides whether the audit panel shows. The audit panel's Tag holds the
 * audit record id that the two audit buttons send back. The three auditor editors hold the chosen
 * badges in their Tag, set through SelectAuditor.
 */
using System;
using Galaxy.Base.Common;

namespace Galaxy.Client.HRPlus
{
    public partial class frmLeaveBillInfo : System.Windows.Forms.Form
    {
        /// <summary>
        /// 根据请假单编号初始化窗体
        /// </summary>
        /// <param name="alID">请假单编号</param>
        private void InitFormByALID(int alID)
        {
            string strReceiver;
            Galaxy.Base.Common.ValueHelper vhHeler = new Galaxy.Base.Common.ValueHelper();

            // The dataset's XML schema is sent together with the request id.
            vhHeler.SetValue("dsXML",dataSet1.GetXmlSchema());
            vhHeler.SetValue("ALID", alID);

            string strOperatorTypeName = "Galaxy.Server.HRPlus.LeaveBill.GetLeaveBillByALID";

            // On failure the method returns before any binding, so every later request and control
            // setup is skipped.
            if (!Galaxy.Client.Environment.RequestManagement.SendRequest(out strReceiver, "获取可用休假单", strOperatorTypeName, vhHeler.GetXml(), true))
            {
                return;
            }

            // ReadXml merges the reply into the four tables that InitializeComponent declared.
            dataSet1.ReadXml(new System.IO.StringReader(strReceiver));
            //初始化申请人信息
            this.txtALID.Text = alID.ToString();
            this.txtAppEmployee.DataBindings.Add("Text", dataSet1.Tables["LeaveBill"], "AppEmployeeName");
            // Rows[0] requires at least one LeaveBill row; with an empty table this line throws.
            // The badge stored here feeds the vacation bill filter below.
            this.txtAppEmployee.Tag = Convert.ToString(dataSet1.Tables["LeaveBill"].Rows[0]["al_AppBadge"]);
            this.txtBeginDT.DataBindings.Add("Text", dataSet1.Tables["LeaveBill"], "al_BeginDT");
            this.txtEndDT.DataBindings.Add("Text", dataSet1.Tables["LeaveBill"], "al_EndDT");
            this.txtDays.DataBindings.Add("Text", dataSet1.Tables["LeaveBill"], "al_Days");
            this.txtLeaveType.DataBindings.Add("Text", dataSet1.Tables["LeaveBill"], "LeaveType");
            this.txtAuditStatus.DataBindings.Add("Text", dataSet1.Tables["LeaveBill"], "as_Status");
            // The status id is bound to Tag, next to the status text bound to Text.
            this.txtAuditStatus.DataBindings.Add("Tag", dataSet1.Tables["LeaveBill"], "al_StatusID");
            this.txtDescription.DataBindings.Add("Text", dataSet1.Tables["LeaveBill"], "al_Description");
            // For leave type ids "AnnL" and "OTCL" the HR deduction days start at 0. Any other
            // type starts at the full al_Days, so 2.5 days gives 2.5. nudDays allows 0 to 1000,
            // and NumericUpDown throws on a value outside that range.
            if (Convert.ToString(dataSet1.Tables["LeaveBill"].Rows[0]["al_LeaveTypeID"]) == "AnnL" || Convert.ToString(dataSet1.Tables["LeaveBill"].Rows[0]["al_LeaveTypeID"]) == "OTCL")
            {
                this.nudDays.Value = 0;
            }
            else
            {
                this.nudDays.Value = Convert.ToDecimal(dataSet1.Tables["LeaveBill"].Rows[0]["al_Days"]);
            }
            this.ultraGrid1.DataSource = dataSet1.Tables["LeaveBillAudit"];
            
            
            System.Windows.Forms.ListViewItem lvi = null; ;
            // Each used vacation bill becomes one list row holding its id, its expiry and the days
            // this request used from it.
            foreach (System.Data.DataRow dRow in dataSet1.Tables["UsedVacationBill"].Rows)
            {
                lvi = new System.Windows.Forms.ListViewItem(Convert.ToString(dRow["vu_VacationBillID"]));
                lvi.SubItems.Add(Convert.ToString(dRow["vb_ExpireDT"]));
                lvi.SubItems.Add(Convert.ToString(dRow["vu_Days"]));
                listView1.Items.Add(lvi);
                
            }

            //获取员工的剩余休假单
            //VacationBill
            strOperatorTypeName = "Galaxy.Server.HRPlus.VacationBill.QueryVacationBill";
            // Clearing the values keeps ALID from being sent with the second request.
            vhHeler.ValueList.Clear();
            vhHeler.SetValue("dsXML", dataSet1.GetXmlSchema());
            // The filter keeps the applicant's bills that have days left and have not expired
            // before yesterday by server time. Single quotes in the badge are doubled, so a'b
            // becomes a''b inside the SQL literal.
            vhHeler.SetValue("AttachCondition", string.Format(" vb_Badge='{0}' AND RemainDays>0 AND vb_ExpireDT>DATEADD(d,-1,GETDATE())",Convert.ToString(this.txtAppEmployee.Tag).Replace("'", "''")));
            if (!Galaxy.Client.Environment.RequestManagement.SendRequest(out strReceiver, "查询剩余可用休假单信息", strOperatorTypeName, vhHeler.GetXml(), false))
            {
                return;
            }

            // Clearing first keeps rows from an earlier read from being merged with the new ones.
            dataSet1.Tables["VacationBill"].Clear();
            dataSet1.ReadXml(new System.IO.StringReader(strReceiver));

            this.ugdVacationBill.DataSource = dataSet1.Tables["VacationBill"];
            


            //显示请假单的下一审核人
            strOperatorTypeName = "Galaxy.Server.HRPlus.LeaveBill.GetLeaveBillAuditingEmployee";
             
            // This request sends the bare id string, not a ValueHelper XML.
            if (!Galaxy.Client.Environment.RequestManagement.SendRequest(out strReceiver, "获取请假单下一审核人", strOperatorTypeName, alID.ToString(), true))
            {
                return;
            }
            vhHeler.ValueList.Clear();
            vhHeler.LoadXml(strReceiver);

            // The audit panel appears only when the next auditor's badge equals the logged-in
            // user's badge.
            if (vhHeler.GetValue("Badge", "") == Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", ""))
            {
                this.gbxAudit.Visible = true;
                // The audit record id is stored here for both audit buttons; it defaults to 0.
                this.gbxAudit.Tag = vhHeler.GetValue("LAID", 0);
                // Serial number 2 also shows the HR section, with deduction days and up to three
                // later auditors.
                if (vhHeler.GetValue("SerialNo", 0) == 2)
                {
                    this.gbxHRAudit.Visible = true;
                }
                else
                {
                    this.gbxHRAudit.Visible = false;
                }
            }
            else
            {
                this.gbxAudit.Visible = false;
            }
        }

        /// <summary>
        /// InitializeComponent must run first, because InitFormByALID binds to the controls and
        /// tables it creates.
        /// </summary>
        public frmLeaveBillInfo(int alID)
        {
            InitializeComponent();
            InitFormByALID(alID);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 同意请假单
        /// </summary>
        private void btnPass_Click(object sender, EventArgs e)
        {
            string strReceiver;
            Galaxy.Base.Common.ValueHelper vhAudit = new Galaxy.Base.Common.ValueHelper();

            // If the panel never received an id, Tag is null and Convert.ToInt32 yields 0.
            vhAudit.SetValue("LAID", Convert.ToInt32(this.gbxAudit.Tag));
            // Action 2 marks approval, against 3 in btnNotPass_Click.
            vhAudit.SetValue("Action", 2);
            vhAudit.SetValue("Comment", this.txtAuditComment.Text);
            vhAudit.SetValue("Badge", Convert.ToString(Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", "")));
            // A Tag that was never set converts to an empty string through Convert.ToString.
            vhAudit.SetValue("NextBadge1", Convert.ToString(this.uteAudit3.Tag));
            vhAudit.SetValue("NextBadge2", Convert.ToString(this.uteAudit4.Tag));
            vhAudit.SetValue("NextBadge3", Convert.ToString(this.uteAudit5.Tag));
            // The days are sent even when the HR section is hidden; the value is then the default
            // set in InitFormByALID.
            vhAudit.SetValue("HRAuditDays", this.nudDays.Value);

            string strOperatorTypeName = "Galaxy.Server.HRPlus.LeaveBill.LeaveBillAuditUpdate";

            if (!Galaxy.Client.Environment.RequestManagement.SendRequest(out strReceiver, "审核请假单", strOperatorTypeName, vhAudit.GetXml(), true))
            {
                return;
            }
            // The form closes only on success, so a failed request leaves it open for another try.
            this.Close();
        }

        /// <summary>
        /// 不同意请假单
        /// </summary>
        private void btnNotPass_Click(object sender, EventArgs e)
        {
            string strReceiver;
            Galaxy.Base.Common.ValueHelper vhAudit = new Galaxy.Base.Common.ValueHelper();

            vhAudit.SetValue("LAID", Convert.ToInt32(this.gbxAudit.Tag));
            // Rejection sends both next-badge fields blank and leaves out NextBadge3.
            vhAudit.SetValue("Action", 3);
            vhAudit.SetValue("Comment", this.txtAuditComment.Text);
            vhAudit.SetValue("HRAuditDays", this.nudDays.Value);
            vhAudit.SetValue("Badge", Convert.ToString(Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", "")));
            vhAudit.SetValue("NextBadge1", "");
            vhAudit.SetValue("NextBadge2", "");

            string strOperatorTypeName = "Galaxy.Server.HRPlus.LeaveBill.LeaveBillAuditUpdate";

            if (!Galaxy.Client.Environment.RequestManagement.SendRequest(out strReceiver, "审核请假单", strOperatorTypeName, vhAudit.GetXml(), true))
            {
                return;
            }
            this.Close();
        }

        private void uteAudit3_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // All three editors share SelectAuditor and pass the key of the button that was
            // clicked.
            SelectAuditor(this.uteAudit3, e.Button.Key);
        }

        private void uteAudit4_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            SelectAuditor(this.uteAudit4, e.Button.Key);
        }

        private void uteAudit5_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            SelectAuditor(this.uteAudit5, e.Button.Key);
        }

        /// <summary>
        /// 选择或清除后续审批人
        /// </summary>
        private void SelectAuditor(Infragistics.Win.UltraWinEditors.UltraTextEditor uteAuditor, string strButtonKey)
        {
            if (strButtonKey == "Select")
            {
                frmSelectEmployee frmSelect = new frmSelectEmployee(SelectMode.EmployeeOnly);
                frmSelect.ShowDialog();
                // Only an OK result with an employee selection changes the editor; cancelling
                // leaves it as it was.
                if (frmSelect.DialogResult == System.Windows.Forms.DialogResult.OK && frmSelect.SelectedType == SelectType.Employee)
                {
                    // The Tag holds the selected value that btnPass_Click sends as a next badge,
                    // while Text shows the name.
                    uteAuditor.Tag = frmSelect.SelectValue;
                    uteAuditor.Text = frmSelect.SelectText;
                }
            }
            else if (strButtonKey == "Delete")
            {
                // Delete clears both the display text and the stored value.
                uteAuditor.Text = "";
                uteAuditor.Tag = "";
            }
        }
    }
}
