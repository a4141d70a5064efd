/*
 * Collects a settlement year and month, a business category, the company and a customer scope,
 * then runs one fee-settlement stored procedure for them when the button is clicked. The
 * constructors fill the editors through InitForm and attach handlers through InitEvent. A category
 * or customer preset by the caller locks the matching editor. Settle validates the inputs and
 * combines year and month into one integer. Category 3 runs a procedure through SQL text, while
 * categories 1, 2, 4 and 16 build an XML document and call a category-specific procedure after a
 * permission check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.BusinessRec.Market
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// A dialog that settles fees for one month, category, company and customer scope.
    /// </summary>
    public class frmBusinessRecCreateHelper : Form
    {
        /// <summary>
        /// Category id preset by the caller; 0 means no preset, and InitForm checks it before
        /// locking the category list.
        /// </summary>
        int BusinessCategoryID = 0;
        private IContainer components;
        private Label label1;
        private Label label2;
        private Button btnOK;
        private Label label4;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor infoYear;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor infoMonth;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor infoBusinessCategory;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor InfoCompany;
        private System.Data.DataColumn dataColumn3;
        private Panel panel1;
        private Label label3;
        private Label label5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCustomerOption;
        /// <summary>
        /// Preset customer id and display name from the caller; an empty id means no preset, and
        /// InitForm tests only the id.
        /// </summary>
        string CustomerID = "";
        string CustomerName = "";
        /// <summary>
        /// Used when the caller already knows the category and, optionally, the customer to settle.
        /// </summary>
        public frmBusinessRecCreateHelper(int BusinessCategoryID, string CustomerID, string CustomerName)
        {
            InitializeComponent();
            this.BusinessCategoryID = BusinessCategoryID;
            this.CustomerID = CustomerID;
            this.CustomerName = CustomerName;
            // InitForm runs before InitEvent here, so the option handler is not attached yet while
            // the preset customer is loaded.
            InitForm();
            InitEvent();
        }
        /// <summary>
        /// Wires the scope switch and the settle button; the scope handler only reacts to later
        /// changes, not to values set before it was attached.
        /// </summary>
        private void InitEvent()
        {
            infoCustomerOption.ValueChanged += (sender, args) =>
                 {
                     // Only the specified-customer option makes the customer editor editable. The
                     // other options clear it, so an earlier choice does not get into the
                     // settlement.
                     infoCustomer.Enabled = infoCustomerOption.Text == "指定客户";
                     if (infoCustomerOption.Text != "指定客户")
                     {
                         infoCustomer.EXSetValue("");
                     }
                 };
            btnOK.Click += (sender, args) =>
                {
                    Settle();
                };

        }
        /// <summary>
        /// Opens with no preset category or customer.
        /// </summary>
        public frmBusinessRecCreateHelper()
        {
            InitializeComponent();
            // Here InitEvent runs first, so the option handler is already attached when InitForm
            // selects the first option.
            InitEvent();
            InitForm();
        }
        /// <summary>
        /// Fills every editor with its choices and defaults, then applies any preset from the
        /// constructor fields.
        /// </summary>
        private void InitForm()
        {
            int nowYear = DateTime.Now.Year;
            // The year list holds the previous, current and next year.
            for (int i = nowYear - 1; i <= nowYear + 1; i++)
                infoYear.Items.Add(i);
            for (int i = 1; i <= 12; i++)
                infoMonth.Items.Add(i);
            infoMonth.MaxDropDownItems = 12;
            infoYear.Value = nowYear;
            infoMonth.Value = DateTime.Now.Month;

            // Settle later reads InfoCompany.Tag as the company id, both as an integer for
            // category 3 and as text in the XML.
            InfoCompany.GXToCompany(true, "财务");
            string sql = "select bc_BusinessCategoryID,bc_BusinessCategory from BusinessCategory where bc_BusinessCategoryID in(1,2,3,4,16)";
            // The ids loaded here are exactly the ones the switch in Settle handles, so a new
            // category needs a case there too.
            infoBusinessCategory.GXFromSql(sql, "bc_BusinessCategory", "bc_BusinessCategoryID", false);
            // Zero means no preset. A preset category is locked.
            if (this.BusinessCategoryID != 0)
            {
                // The value is set as a string; Settle turns it back into a number with
                // Convert.ToInt16.
                infoBusinessCategory.Value = this.BusinessCategoryID.ToString();
                infoBusinessCategory.ReadOnly = true;

            }
            // The customer editor stays disabled until the specified-customer option is chosen.
            infoCustomer.GXToCustomer(true,false);
            infoCustomer.Enabled = false;
            string[] array = { "全部客户", "批量结算客户", "指定客户" };
            infoCustomerOption.GXFromArray( array);
            // Index 0 is the all-customers option, the default scope.
            infoCustomerOption.SelectedIndex=0;
            // A preset customer locks the scope to that one customer.
            if (CustomerID != "")
            {
                infoCustomerOption.Text = "指定客户";
                infoCustomerOption.ReadOnly = true;
                // Settle reads the customer id from infoCustomer.Tag, not from its text.
                infoCustomer.EXSetValue(CustomerName, CustomerID);
                infoCustomer.Enabled = false;
            }
        }
        /// <summary>
        /// Runs on each button click: checks the inputs, then settles through one of two paths
        /// chosen by the category id.
        /// </summary>
        void Settle()
        {
            try
            {
                // Validation failures are thrown so that the catch shows their message and turns
                // the button back on.
                if (infoYear.Text == "")
                    throw new Exception("请设置结算年份！");
                if (infoMonth.Text == "")
                    throw new Exception("请设置结算月份！");
                if (infoBusinessCategory.Text == "")
                    throw new Exception("请设置业务类型！");
                if (infoCustomerOption.Text == "指定客户" && infoCustomer.Text == "")
                    throw new Exception("请选择一个客户！");
                // The month fills the last two digits and the year the digits above them, so month
                // 7 of year N gives N*100 + 7.
                int YYYYMM = (int)infoYear.Value * 100 + (int)infoMonth.Value;

                // Every exit path turns the button and cursor back: the category 3 return, the
                // normal end and the catch.
                btnOK.Enabled = false;
                Cursor = Cursors.WaitCursor;

                string proc = "";
                string permission = "";
                string entries = "";
                // The category id decides both the permission name and the procedure; an id
                // outside the listed cases leaves both as empty strings.
                switch (System.Convert.ToInt16(infoBusinessCategory.Value))
                {
                    // Category 3 returns early, so it skips both the permission check and the XML
                    // payload.
                    case 3:
                        // Company and customer ids go through Convert.ToInt32, so a tag that is
                        // not a number throws here and the catch shows the error. The
                        // all-customers scope adds no @CustomerID.
                        string sql = string.Format("exec tellera.p_TELLERA_CreateBusinessRec @CompanyID={0}, @UserID={1}, @YYYYMM={2}",
                             System.Convert.ToInt32(InfoCompany.Tag), App.GetUserID(), YYYYMM);
                        if (infoCustomerOption.Text == "指定客户")
                        {
                            sql += string.Format(",@CustomerID={0}", System.Convert.ToInt32(infoCustomer.Tag));
                        }
                        if (infoCustomerOption.Text == "批量结算客户")
                        {
                            // Batch scope passes a customer id of 0.
                            sql += string.Format(",@CustomerID={0}", "0");
                        }
                        SQL.ExecDDL(sql);
                        btnOK.Enabled = true;
                        Cursor = Cursors.Default;
                        Base.ShowInfo("结算完成!");
                        return;
                    case 1:
                        permission = "Aries.BusinessRec.交易服务费";
                        proc = "p_BusinessRec_Insert_Trade";
                        break;
                    case 4:
                        permission = "Aries.BusinessRec.延伸服务费";
                        proc = "p_BusinessRec_Insert_ExtendService";
                        break;
                    case 16:
                        permission = "Aries.BusinessRec.综合服务费";
                        proc = "p_BusinessRec_Insert_Comprehensive";
                        break;
                    case 2:
                        permission = "Aries.BusinessRec.设备租赁费";
                        proc = "p_BusinessRec_Insert_EquipmentRent";
                        break;
                    default:
                        break;
                }

                // The document has a single root element holding CompanyID, YYYYMM and an optional
                // CustomerID. ElementStart and Start must be closed by ElementFinish and Finish
                // before GetXml reads the text.
                xmlHelper helper = new xmlHelper();
                helper.Start();
                helper.ElementStart("结算");
                helper.WriteElementString("CompanyID", InfoCompany.Tag.ToString());
                helper.WriteElementString("YYYYMM", YYYYMM.ToString());
                // All-customers scope writes no CustomerID element.
                if (infoCustomerOption.Text == "全部客户")
                { 
                }
                else if (infoCustomerOption.Text == "指定客户")
                {
                    helper.WriteElementString("CustomerID", infoCustomer.Tag.ToString());
                }
                else if (infoCustomerOption.Text == "批量结算客户")
                {
                    // For batch scope the CustomerID depends on the company: tag 17 writes 0, tag
                    // 27 writes -1, and any other company writes no CustomerID element.
                    if (InfoCompany.Tag.ToString() == "17")
                    {
                        helper.WriteElementString("CustomerID", "0");
                    }
                    if (InfoCompany.Tag.ToString() == "27")
                    {
                        helper.WriteElementString("CustomerID", "-1");
                    }
                }
                else
                { 
                    // Unlike the other lists, the option editor is not set to a drop-down list
                    // style, so any text other than the three options ends here.
                    throw new Exception("请设定客户选项"); 
                }
                helper.ElementFinish();
                helper.Finish();

                entries = helper.GetXml();
                // The check runs only after the XML is built, and it must come before the
                // procedure call. If it throws, the catch below restores the button.
                App.HasPermissionWithException(permission);
                // The XML built above is the third argument; the procedure name comes from the
                // switch.
                SQL.ExecProc2(proc, "", entries);
                btnOK.Enabled = true;

                Cursor = Cursors.Default;
                Base.ShowInfo("结算完成!");
            }
            catch (Exception e)
            {
                btnOK.Enabled = true;

                Cursor = Cursors.Default;
                Base.ShowError(e.Message);
            }
        }
        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout: all inputs sit in a white panel docked at the top, with the settle
        /// button below it. Year, month and category are non-nullable drop-down lists, the company
        /// editor is read-only, and the customer editor starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.infoYear = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.InfoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoBusinessCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoMonth = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.infoCustomerOption = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.infoYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InfoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBusinessCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerOption)).BeginInit();
            this.SuspendLayout();
            // 
            // infoYear
            // 
            this.infoYear.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoYear.Location = new System.Drawing.Point(116, 29);
            this.infoYear.Name = "infoYear";
            this.infoYear.Nullable = false;
            this.infoYear.Size = new System.Drawing.Size(83, 22);
            this.infoYear.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(55, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "结算月份";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(55, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "所属公司";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(352, 236);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(114, 25);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "结算";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // InfoCompany
            // 
            this.InfoCompany.Location = new System.Drawing.Point(116, 83);
            this.InfoCompany.Name = "InfoCompany";
            this.InfoCompany.ReadOnly = true;
            this.InfoCompany.Size = new System.Drawing.Size(350, 22);
            this.InfoCompany.TabIndex = 17;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Enabled = false;
            this.infoCustomer.Location = new System.Drawing.Point(116, 156);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(350, 22);
            this.infoCustomer.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(55, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "业务类型";
            // 
            // infoBusinessCategory
            // 
            this.infoBusinessCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoBusinessCategory.Location = new System.Drawing.Point(116, 56);
            this.infoBusinessCategory.Name = "infoBusinessCategory";
            this.infoBusinessCategory.Nullable = false;
            this.infoBusinessCategory.Size = new System.Drawing.Size(350, 22);
            this.infoBusinessCategory.TabIndex = 11;
            // 
            // infoMonth
            // 
            this.infoMonth.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoMonth.Location = new System.Drawing.Point(199, 29);
            this.infoMonth.Name = "infoMonth";
            this.infoMonth.Nullable = false;
            this.infoMonth.Size = new System.Drawing.Size(44, 22);
            this.infoMonth.TabIndex = 10;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dataTable1.TableName = "tellera";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "企业名称";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "GalaxyCustomerID";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "费用小计";
            this.dataColumn3.DataType = typeof(decimal);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.infoCustomerOption);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.InfoCompany);
            this.panel1.Controls.Add(this.infoCustomer);
            this.panel1.Controls.Add(this.infoMonth);
            this.panel1.Controls.Add(this.infoYear);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.infoBusinessCategory);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(512, 224);
            this.panel1.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(55, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "客户选项";
            // 
            // infoCustomerOption
            // 
            this.infoCustomerOption.Location = new System.Drawing.Point(116, 117);
            this.infoCustomerOption.Name = "infoCustomerOption";
            this.infoCustomerOption.Size = new System.Drawing.Size(350, 22);
            this.infoCustomerOption.TabIndex = 21;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(55, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "指定客户";
            // 
            // frmBusinessRecCreateHelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 273);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBusinessRecCreateHelper";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "费用结算向导";
            ((System.ComponentModel.ISupportInitialize)(this.infoYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InfoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBusinessCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerOption)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
