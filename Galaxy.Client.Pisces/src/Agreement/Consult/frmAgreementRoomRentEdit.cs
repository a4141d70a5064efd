/*
 * Edits one room-rental agreement in a modal dialog. ShowForm stores the agreement ID, then sets
 * up the lookup editors, the grid and the handlers. It then loads the stored row and its income
 * detail rows into the designer's DataSet and editors, and only then shows the form. Saving
 * validates the header fields, the three room-usage checkboxes and their picked rooms, the
 * commission and intermediary rule, and every detail row. It then builds one XML document and
 * passes it to an insert or an update procedure. Room and lookup editors keep display text in Text
 * or Value and the database ID in Tag; the save reads Tag back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using FormBase = Galaxy.Client.Smart.FormBase;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Microsoft.Office.Interop.Excel;

namespace Galaxy.Client.Pisces.Agreement.Consult {
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmAgreementRoomRentEdit : FormBase.frmEdit {
        public bool ReadOnly = false;
        /// <summary>
        /// An empty string means a new agreement. LoadData then skips every query and leaves infoID
        /// blank, which later routes the save to the insert procedure.
        /// </summary>
        string AgreementID = "";

        public frmAgreementRoomRentEdit() {
            InitializeComponent();
        }

        /// <summary>
        /// args must hold at least one element, or indexing args[0] throws. InitForm runs before
        /// LoadData so that LoadData can strip the customer and company buttons from editors that
        /// are already configured. A failed load returns Cancel without ever showing the dialog.
        /// </summary>
        public DialogResult ShowForm(params string[] args) {
            this.AgreementID = args[0];
            this.InitForm();
            this.InitEvent();
            if (this.LoadData() == false) return DialogResult.Cancel;
            return this.ShowDialog();
        }

        private void InitForm() {
            this.infoCustomer.GXToCustomer(true, false);
            this.infoCompany.GXToCompany(true, "房屋租赁");
            this.infoOperatorUser.GXToUser(true, false);
            this.infoOperatorDepartment.GXToDepartment(true, false);
            this.infoZJCustomer.GXToCustomer(false, false);
            this.infoZJDept.GXToDepartment(false, false);

            // The grid is bound to the 收支明细 table by the designer. 金额 is set up as a numeric
            // column with a summary.
            this.ultGrid.GXSetGridEditStyle(true, true);
            this.ultGrid.GXSetColumnNumeric("金额,2");
            this.ultGrid.GXSetColumnSummary(true, "金额");

            this.statusBar.Visible = true;
        }

        private void InitEvent() {
            AddButton("保存", () => {
                this.btnSave();
            });

            // The picker opens only while the matching checkbox is ticked. The display text is
            // "Building RoomNo" joined by one space, and the room ID is passed as a string. The
            // other two pickers follow the same pattern, each passing its own argument to
            // frmRoomResourceSelect.
            infoRoomResource_Real.EditorButtonClick += (b, c) => {
                if (!infoIsRealRent.Checked) return;
                using (frmRoomResourceSelect frm = new frmRoomResourceSelect(1)) {
                    if (frm.ShowDialog() == DialogResult.OK) {
                        infoRoomResource_Real.GXSetValue(frm.Building + " " + frm.RoomNo, frm.RoomResourceID.ToString());
                    }
                }
            };

            infoRoomResource_V.EditorButtonClick += (b, c) => {
                if (!infoIsVirtualRent.Checked) return;
                using (frmRoomResourceSelect frm = new frmRoomResourceSelect(2)) {
                    if (frm.ShowDialog() == DialogResult.OK) {
                        infoRoomResource_V.GXSetValue(frm.Building + " " + frm.RoomNo, frm.RoomResourceID.ToString());
                    }
                }
            };

            infoRoomResource_CR.EditorButtonClick += (b, c) => {
                if (!infoIsCenterRegistRent.Checked) return;
                using (frmRoomResourceSelect frm = new frmRoomResourceSelect(3)) {
                    if (frm.ShowDialog() == DialogResult.OK) {
                        infoRoomResource_CR.GXSetValue(frm.Building + " " + frm.RoomNo, frm.RoomResourceID.ToString());
                    }
                }
            };

            // Click is raised after the checkbox has toggled, so Checked already holds the new
            // state. Ticking centre registration unticks the other two boxes and clears their
            // rooms. Unticking does nothing, so a picked room stays in its editor.
            infoIsCenterRegistRent.Click += (b, c) => {
                if (infoIsCenterRegistRent.Checked) {
                    this.infoIsRealRent.Checked = false;
                    this.infoIsVirtualRent.Checked = false;
                    this.infoRoomResource_Real.GXSetValue(string.Empty, (string)null);
                    this.infoRoomResource_V.GXSetValue(string.Empty, (string)null);
                }
            };

            // Real use and registration use may be ticked together. Either one, when ticked,
            // clears centre registration and its room.
            infoIsRealRent.Click += (b, c) => {
                if (infoIsRealRent.Checked) {
                    this.infoIsCenterRegistRent.Checked = false;
                    this.infoRoomResource_CR.GXSetValue(string.Empty, (string)null);
                }
            };

            infoIsVirtualRent.Click += (b, c) => {
                if (infoIsVirtualRent.Checked) {
                    this.infoIsCenterRegistRent.Checked = false;
                    this.infoRoomResource_CR.GXSetValue(string.Empty, (string)null);
                }
            };
        }

        private bool LoadData() {
            System.Data.DataRow dr;
            try {
                // With an empty ID the form stays blank for a new entry and the method returns
                // true.
                if (this.AgreementID != string.Empty) {
                    // For an existing agreement the customer and company cannot be changed,
                    // because their buttons are removed.
                    this.infoCustomer.ButtonsRight.Clear();
                    this.infoCompany.ButtonsRight.Clear();
                    // The filter is built by appending the ID text. Zero or several matching rows
                    // throw the not-found message; the catch shows it and returns false, so
                    // ShowForm returns Cancel.
                    SQL.QueryData(ds, "协议", "v_AgreementRoomRent", "协议ID=" + this.AgreementID, "", true);
                    if (ds.Tables["协议"].Rows.Count != 1) {
                        throw new Exception("协议不存在!");
                    }
                    dr = ds.Tables["协议"].Rows[0];

                    this.infoID.Value = this.AgreementID;
                    this.infoCustomer.Value = dr["客户名称"];
                    this.infoCustomer.Tag = dr["客户ID"];
                    this.infoCompany.Value = dr["所属公司"];
                    this.infoCompany.Tag = dr["所属公司ID"];
                    this.infoCustomerNo.Value = dr["客户协议编号"];
                    this.infoCompanyNo.Value = dr["公司协议编号"];
                    this.infoBeginDate.Value = dr["协议起始日期"];
                    this.infoEndDate.Value = dr["协议结束日期"];
                    this.infoOperatorUser.Value = dr["经办人"];
                    this.infoOperatorUser.Tag = dr["经办人ID"];
                    this.infoOperatorDepartment.Value = dr["部门"];
                    this.infoOperatorDepartment.Tag = dr["部门ID"];
                    this.infoRemark.Value = dr["备注"];
                    this.infoCancelDate.Value = dr["协议终止日期"];
                    this.infoCancelReason.Value = dr["协议终止原因"];

                    // The {0} placeholder receives the room ID. The query returns building and
                    // room number, trimmed and joined by two spaces, as display text only; the ID
                    // itself goes into Tag.
                    string sql = @"SELECT RTRIM(rb_Building) + '  ' + RTRIM(rr_RoomNo) AS a FROM dbo.v_RoomResource WHERE rr_ID = {0}";
                    // The (bool) cast needs a non-null flag. A DBNull here throws
                    // InvalidCastException, which lands in the catch and aborts the load.
                    if ((bool)dr["实际使用"]) {
                        this.infoRoomResource_Real.Text = SQL.GetValue(string.Format(sql, dr["实际使用房源ID"].ToString()));
                        this.infoRoomResource_Real.Tag = dr["实际使用房源ID"];
                    }

                    if ((bool)dr["注册用"]) {
                        this.infoRoomResource_V.Text = SQL.GetValue(string.Format(sql, dr["注册用房源ID"].ToString()));
                        this.infoRoomResource_V.Tag = dr["注册用房源ID"];
                    }

                    if ((bool)dr["集中注册用"]) {
                        this.infoRoomResource_CR.Text = SQL.GetValue(string.Format(sql, dr["集中注册用房源ID"].ToString()));
                        this.infoRoomResource_CR.Tag = dr["集中注册用房源ID"];
                        this.infoCentreRegistRentRoomNo.Value = dr["集中注册序号"];
                    }

                    // Setting Checked in code does not raise Click, so the exclusivity handlers do
                    // not run here and cannot clear the rooms just loaded.
                    this.infoIsRealRent.Checked = (bool)dr["实际使用"];
                    this.infoIsVirtualRent.Checked = (bool)dr["注册用"];
                    this.infoIsCenterRegistRent.Checked = (bool)dr["集中注册用"];

                    // DBNull.ToString() is empty, so a missing intermediary leaves the editor and
                    // its Tag untouched. The Tag holds the ID as a string.
                    if (dr["中介客户ID"].ToString() != string.Empty) {
                        this.infoZJCustomer.Value = dr["中介客户"];
                        this.infoZJCustomer.Tag = dr["中介客户ID"].ToString();
                    }

                    if (dr["中介部门ID"].ToString() != string.Empty) {
                        this.infoZJDept.Value = dr["中介部门"];
                        this.infoZJDept.Tag = dr["中介部门ID"].ToString();
                    }

                    // A null commission becomes 0. This matters because btnSave casts Value to
                    // double, and 0 selects the branch that forbids any intermediary.
                    if (dr["佣金"].ToString() != "") {
                        this.infoAmount.Value = dr["佣金"];
                    }
                    else {
                        this.infoAmount.Value = 0;
                    }
                    this.infoDeposit.Value = dr["押金"];
                    this.infoDepositRemark.Value = dr["押金备注"];

                    this.infoStatus1.Text = string.Format("[录入] {0} {1}", dr["录入人"], dr["录入日期"]);
                    this.infoStatus2.Text = string.Format("[审核] {0} {1}", dr["审核人"], dr["审核日期"]);

                    // The detail rows fill the second table, which is what the grid displays.
                    SQL.QueryData(ds, "收支明细", "v_AgreementRoomRentDetail", "协议ID=" + this.AgreementID, "", true);
                }

                return true;
            }
            catch (Exception e) {
                Base.ShowError(e.Message);
                return false;
            }
        }

        private void btnSave() {
            try {
                App.HasPermissionWithException("");

                // Checks run in order and the first failure throws. The catch shows the message
                // and the dialog stays open with nothing saved.
                this.infoCustomer.GXCheckEmptyInput("请输入客户", true);
                this.infoCompany.GXCheckEmptyInput("请输入所属公司", true);
                if (this.infoBeginDate.Value == null || this.infoBeginDate.Value == DBNull.Value) {
                    throw new Exception("请输入协议起始日期！");
                }
                if (this.infoEndDate.Value == null || this.infoEndDate.Value == DBNull.Value) {
                    throw new Exception("请输入协议结束日期！");
                }
                this.infoOperatorUser.GXCheckEmptyInput("请输入经办人", true);
                this.infoOperatorDepartment.GXCheckEmptyInput("请输入部门", true);
                
                if (!(this.infoIsRealRent.Checked || this.infoIsVirtualRent.Checked || this.infoIsCenterRegistRent.Checked)) {
                    throw new Exception("请设置是否实租/虚租/集中注册");
                }
                if (this.infoIsCenterRegistRent.Checked) ///选了集中注册, 就不能选实租或虚租
                {
                    if (this.infoIsRealRent.Checked || this.infoIsVirtualRent.Checked) {
                        throw new Exception("选了集中注册, 就不能选实租或虚租");
                    }
                }
                // An empty Text means no room was picked. This check guarantees that the later
                // Tag.ToString() calls only run for ticked boxes that have a room.
                if (this.infoIsRealRent.Checked && this.infoRoomResource_Real.Text == "") {
                    throw new Exception("请选择实租赁房源");
                }
                if (this.infoIsVirtualRent.Checked && this.infoRoomResource_V.Text == "") {
                    throw new Exception("请选择虚租赁房源");
                }
                if (this.infoIsCenterRegistRent.Checked && this.infoRoomResource_CR.Text == "") {
                    throw new Exception("请选择集中注册房源");
                }
                // DateTime.Compare returns 0 for equal dates, so a one-day agreement with begin
                // equal to end passes. Only a begin date later than the end date fails.
                DateTime beginDate = Convert.ToDateTime(infoBeginDate.Value);
                DateTime endDate = Convert.ToDateTime(infoEndDate.Value);
                if (DateTime.Compare(beginDate, endDate) > 0) {
                    throw new Exception("协议结束日期必须大于等于协议起始日期！");
                }
                if (!(this.infoIsRealRent.Checked || this.infoIsVirtualRent.Checked || this.infoIsCenterRegistRent.Checked)) {
                    throw new Exception("实际使用和注册用至少选择一个(可以同时选)！");
                }

                // Example: a commission of 500 with only an intermediary customer passes. The same
                // 500 with both a customer and a department fails. A commission of 0 with a
                // department set also fails.
                if ((double)this.infoAmount.Value != 0) {///佣金非0, 必须有中介客户/部门
                    if (this.infoZJCustomer.Text == "" && this.infoZJDept.Text == "") {
                        throw new Exception("佣金非0, 请设置中介客户或中介部门！");
                    }
                    if (this.infoZJCustomer.Text != "" && this.infoZJDept.Text != "") {
                        throw new Exception("佣金非0, 不能同时设置中介客户和中介部门！");
                    }
                }
                else {///为0, 不能有客户/部门
                    if (this.infoZJCustomer.Text != "" || this.infoZJDept.Text != "") {
                        throw new Exception("佣金为0, 不能设置中介客户或中介部门！");
                    }
                }

                // UpdateData commits the cell being edited, so the checks below see its value
                // rather than the old one.
                ultGrid.UpdateData();
                foreach (UltraGridRow dr in this.ultGrid.Rows) {
                    if (dr.Cells["金额"].Text == "") {
                        throw new Exception("明细的金额不完整！");
                    }
                    if (dr.Cells["计划日期"].Text == "") {
                        throw new Exception("明细的计划日期不完整！");
                    }
                    if (dr.Cells["开票内容"].Text == "") {
                        throw new Exception("明细的开票内容不完整！");
                    }
                }
                // An empty grid passes the loop above without any check, so the row count is
                // tested separately.
                if (ultGrid.Rows.Count == 0) {
                    throw new Exception("无明细数据！");
                }


                // Layout of the XML: a 协议 root holding the header elements, one 收支明细 child per
                // grid row, then the deposit fields. The root is closed only after all of these
                // are written.
                xmlHelper helper = new xmlHelper();
                helper.Start();
                helper.ElementStart("协议");

                helper.WriteElementString("协议类型", 14);
                helper.WriteElementString("客户ID", this.infoCustomer.Tag);
                helper.WriteElementString("所属公司ID", this.infoCompany.Tag);
                helper.WriteElementString("客户协议编号", this.infoCustomerNo);
                helper.WriteElementString("公司协议编号", this.infoCompanyNo);

                helper.WriteElementString("协议起始日期", this.infoBeginDate);
                helper.WriteElementString("协议结束日期", this.infoEndDate);

                helper.WriteElementString("经办人ID", this.infoOperatorUser.Tag);
                helper.WriteElementString("经办人部门ID", this.infoOperatorDepartment.Tag);
                helper.WriteElementString("备注", this.infoRemark);

                // Each usage flag is always written as "1" or "0". The room ID for a flag is
                // written only when that flag is ticked.
                helper.WriteElementString("实际使用", (this.infoIsRealRent.Checked ? "1" : "0"));
                if (this.infoIsRealRent.Checked) {
                    helper.WriteElementString("实际使用房源ID", this.infoRoomResource_Real.Tag.ToString());
                }
                helper.WriteElementString("注册用", (this.infoIsVirtualRent.Checked ? "1" : "0"));
                if (this.infoIsVirtualRent.Checked) {
                    helper.WriteElementString("注册用房源ID", this.infoRoomResource_V.Tag.ToString());
                }
                helper.WriteElementString("集中注册用", (this.infoIsCenterRegistRent.Checked ? "1" : "0"));
                if (this.infoIsCenterRegistRent.Checked) {
                    helper.WriteElementString("集中注册用房源ID", this.infoRoomResource_CR.Tag.ToString());
                }

                // When the commission is zero, the commission and both intermediary IDs are left
                // out of the XML entirely. The earlier validation ensures no intermediary is set
                // in that case.
                if ((double)this.infoAmount.Value != 0) {///佣金为0时不保存这个字段
                    helper.WriteElementString("佣金", this.infoAmount);///佣金为0时, 不设置客户/部门
                    if (this.infoZJCustomer.Text != "") {
                        helper.WriteElementString("中介客户ID", this.infoZJCustomer.Tag.ToString());
                    }
                    if (this.infoZJDept.Text != "") {
                        helper.WriteElementString("中介部门ID", this.infoZJDept.Tag.ToString());
                    }
                }

                // The values written here come from Value.ToString() rather than the display Text
                // that validation checked.
                foreach (UltraGridRow dr in this.ultGrid.Rows) {
                    helper.ElementStart("收支明细");
                    helper.WriteElementString("计划日期", dr.Cells["计划日期"].Value.ToString());
                    helper.WriteElementString("开票内容", dr.Cells["开票内容"].Value.ToString());
                    helper.WriteElementString("金额", dr.Cells["金额"].Value.ToString());
                    helper.ElementFinish();
                }


                helper.WriteElementString("押金", this.infoDeposit);
                helper.WriteElementString("押金备注", this.infoDepositRemark);

                helper.ElementFinish();
                helper.Finish();

                string xml = helper.GetXml();

                // An empty ID box means a new record: insert is called with an empty ID and
                // returns the new ID through outID. Otherwise update is called with the shown ID.
                if (this.infoID.Text == "") {
                    SQL.ExecProc2("p_Agreement_Insert", "", xml, ref outID);
                }
                else {  // 修改
                    SQL.ExecProc2("p_Agreement_Update", this.infoID.Text, xml);
                }

                // Setting DialogResult closes the modal dialog and makes ShowForm return OK. This
                // line is reached only if every check and the procedure call succeeded.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex) {
                Base.ShowError(ex.Message);
            }
        }
    }
}
