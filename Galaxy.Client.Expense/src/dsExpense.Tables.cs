// Completes the typed DataSet dsExpense (dsExpense.Designer.cs, dsExpense.BudgetFullTables.Designer.cs) whose .xsd and most
// generated table and row classes are missing: the tables' columns are those the forms bind and read, with the
// types their code uses; the DataSet's fields, constructor and table properties.
#pragma warning disable 1591

namespace Galaxy.Client.Expense {

    public partial class dsExpense : global::System.Data.DataSet {
        private t_Expense_ApplyDataTable tablet_Expense_Apply;
        private t_Expense_ApplyDetailDataTable tablet_Expense_ApplyDetail;
        private t_Expense_AuditDataTable tablet_Expense_Audit;
        private t_Expense_AuditNextDataTable tablet_Expense_AuditNext;
        private t_Subject_listDataTable tablet_Subject_list;
        private v_Expense_ApplyDataTable tablev_Expense_Apply;
        private v_Expense_AuditDataTable tablev_Expense_Audit;
        private v_Expense_ApplyDetailDataTable tablev_Expense_ApplyDetail;
        private t_UserInfoDataTable tablet_UserInfo;
        private t_Expense_ImprestDataTable tablet_Expense_Imprest;
        private v_Expense_ImprestDataTable tablev_Expense_Imprest;
        private t_Expense_ImprestRefundDataTable tablet_Expense_ImprestRefund;
        private v_Expense_ImprestRefundDataTable tablev_Expense_ImprestRefund;
        private v_Expense_RefundDataTable tablev_Expense_Refund;
        private t_Print_MainDataTable tablet_Print_Main;
        private t_Print_SubDataTable tablet_Print_Sub;
        private v_Print_ApplyDataTable tablev_Print_Apply;
        private t_Audit_PersonDataTable tablet_Audit_Person;
        private t_BackAccount_ListDataTable tablet_BackAccount_List;
        private v_Payment_PaidDataTable tablev_Payment_Paid;
        private v_Payment_ApplyDataTable tablev_Payment_Apply;
        private v_Expense_PaymentConfirmDataTable tablev_Expense_PaymentConfirm;
        private v_Expense_UnBillDataTable tablev_Expense_UnBill;
        private t_UserPayee_ListDataTable tablet_UserPayee_List;
        private v_Export_MainDataTable tablev_Export_Main;
        private v_Export_ApplyDetailDataTable tablev_Export_ApplyDetail;
        private v_User_BokeDataTable tablev_User_Boke;
        private v_Cashier_PaymentDataTable tablev_Cashier_Payment;
        private v_Export_ApplyDataTable tablev_Export_Apply;
        private t_Boke_CustomerDataTable tablet_Boke_Customer;
        private t_Company_BaseInfoDataTable tablet_Company_BaseInfo;
        private v_Expense_Apply_ListDataTable tablev_Expense_Apply_List;
        private t_Budget_ExpenseDataTable tablet_Budget_Expense;
        private t_Budget_IncomeDataTable tablet_Budget_Income;
        private t_Budget_OrganizationDataTable tablet_Budget_Organization;
        private v_Budget_ExpenseDataTable tablev_Budget_Expense;
        private v_Budget_IncomeDataTable tablev_Budget_Income;
        private v_Budget_OrganizationDataTable tablev_Budget_Organization;
        private v_Budget_Expense_FullDataTable tablev_Budget_Expense_Full;
        private v_Budget_Income_FullDataTable tablev_Budget_Income_Full;
        private v_Expense_CreditPrint_ListDataTable tablev_Expense_CreditPrint_List;
        private v_Project_listDataTable tablev_Project_list;
        private t_Project_GroupDataTable tablet_Project_Group;
        private v_Group_ProjectsDataTable tablev_Group_Projects;
        private v_Expense_AuditNextDataTable tablev_Expense_AuditNext;
        private global::System.Data.DataRelation relationv_Expense_Apply_v_Expense_Audit;
        private global::System.Data.DataRelation relationv_Expense_Imprest_v_Expense_ImprestRefund;
        private global::System.Data.DataRelation relationv_Payment_Paid_v_Payment_Apply;
        private global::System.Data.DataRelation relationv_Export_Main_v_Payment_Apply;
        private global::System.Data.DataRelation relationv_Expense_Apply_List_v_Export_ApplyDetail;
        private global::System.Data.DataRelation relationt_Project_Group_v_Group_Projects;

        public dsExpense() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public t_Expense_ApplyDataTable t_Expense_Apply => this.tablet_Expense_Apply;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public t_Expense_ApplyDetailDataTable t_Expense_ApplyDetail => this.tablet_Expense_ApplyDetail;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public t_Expense_AuditDataTable t_Expense_Audit => this.tablet_Expense_Audit;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public t_Expense_AuditNextDataTable t_Expense_AuditNext => this.tablet_Expense_AuditNext;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public t_Subject_listDataTable t_Subject_list => this.tablet_Subject_list;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Expense_ApplyDataTable v_Expense_Apply => this.tablev_Expense_Apply;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Expense_AuditDataTable v_Expense_Audit => this.tablev_Expense_Audit;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Expense_ApplyDetailDataTable v_Expense_ApplyDetail => this.tablev_Expense_ApplyDetail;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public t_UserInfoDataTable t_UserInfo => this.tablet_UserInfo;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public t_Expense_ImprestDataTable t_Expense_Imprest => this.tablet_Expense_Imprest;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Expense_ImprestDataTable v_Expense_Imprest => this.tablev_Expense_Imprest;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public t_Expense_ImprestRefundDataTable t_Expense_ImprestRefund => this.tablet_Expense_ImprestRefund;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Expense_ImprestRefundDataTable v_Expense_ImprestRefund => this.tablev_Expense_ImprestRefund;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Expense_RefundDataTable v_Expense_Refund => this.tablev_Expense_Refund;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public t_Print_MainDataTable t_Print_Main => this.tablet_Print_Main;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public t_Print_SubDataTable t_Print_Sub => this.tablet_Print_Sub;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Print_ApplyDataTable v_Print_Apply => this.tablev_Print_Apply;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public t_Audit_PersonDataTable t_Audit_Person => this.tablet_Audit_Person;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public t_BackAccount_ListDataTable t_BackAccount_List => this.tablet_BackAccount_List;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Payment_PaidDataTable v_Payment_Paid => this.tablev_Payment_Paid;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Payment_ApplyDataTable v_Payment_Apply => this.tablev_Payment_Apply;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Expense_PaymentConfirmDataTable v_Expense_PaymentConfirm => this.tablev_Expense_PaymentConfirm;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Expense_UnBillDataTable v_Expense_UnBill => this.tablev_Expense_UnBill;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public t_UserPayee_ListDataTable t_UserPayee_List => this.tablet_UserPayee_List;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Export_MainDataTable v_Export_Main => this.tablev_Export_Main;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Export_ApplyDetailDataTable v_Export_ApplyDetail => this.tablev_Export_ApplyDetail;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_User_BokeDataTable v_User_Boke => this.tablev_User_Boke;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Cashier_PaymentDataTable v_Cashier_Payment => this.tablev_Cashier_Payment;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Export_ApplyDataTable v_Export_Apply => this.tablev_Export_Apply;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public t_Boke_CustomerDataTable t_Boke_Customer => this.tablet_Boke_Customer;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public t_Company_BaseInfoDataTable t_Company_BaseInfo => this.tablet_Company_BaseInfo;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Expense_Apply_ListDataTable v_Expense_Apply_List => this.tablev_Expense_Apply_List;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public t_Budget_ExpenseDataTable t_Budget_Expense => this.tablet_Budget_Expense;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public t_Budget_IncomeDataTable t_Budget_Income => this.tablet_Budget_Income;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public t_Budget_OrganizationDataTable t_Budget_Organization => this.tablet_Budget_Organization;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Budget_ExpenseDataTable v_Budget_Expense => this.tablev_Budget_Expense;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Budget_IncomeDataTable v_Budget_Income => this.tablev_Budget_Income;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Budget_OrganizationDataTable v_Budget_Organization => this.tablev_Budget_Organization;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Budget_Expense_FullDataTable v_Budget_Expense_Full => this.tablev_Budget_Expense_Full;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Budget_Income_FullDataTable v_Budget_Income_Full => this.tablev_Budget_Income_Full;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Expense_CreditPrint_ListDataTable v_Expense_CreditPrint_List => this.tablev_Expense_CreditPrint_List;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Project_listDataTable v_Project_list => this.tablev_Project_list;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public t_Project_GroupDataTable t_Project_Group => this.tablet_Project_Group;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Group_ProjectsDataTable v_Group_Projects => this.tablev_Group_Projects;
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public v_Expense_AuditNextDataTable v_Expense_AuditNext => this.tablev_Expense_AuditNext;

        public override global::System.Data.DataSet Clone() {
            dsExpense cln = ((dsExpense)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>Adds a column of the type to the table, as the generated InitClass does.</summary>
        private static global::System.Data.DataColumn NewColumn(global::System.Data.DataTable table, string name, global::System.Type type) {
            global::System.Data.DataColumn column = new global::System.Data.DataColumn(name, type, null, global::System.Data.MappingType.Element);
            table.Columns.Add(column);
            return column;
        }

        /// <summary>A typed column value; DBNull throws StrongTypingException, as the generated accessors do.</summary>
        private static T Typed<T>(global::System.Data.DataRow row, global::System.Data.DataColumn column) {
            try { return ((T)(row[column])); }
            catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column '" + column.ColumnName + "' in table '" + column.Table.TableName + "' is DBNull.", e); }
        }

        [global::System.Serializable()]
        public partial class t_Expense_ApplyDataTable : global::System.Data.TypedTableBase<t_Expense_ApplyRow> {
            public t_Expense_ApplyDataTable() {
                this.TableName = "t_Expense_Apply";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count => this.Rows.Count;
            public t_Expense_ApplyRow this[int index] => ((t_Expense_ApplyRow)(this.Rows[index]));
            public void Addt_Expense_ApplyRow(t_Expense_ApplyRow row) { this.Rows.Add(row); }
            public t_Expense_ApplyRow Newt_Expense_ApplyRow() { return ((t_Expense_ApplyRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                t_Expense_ApplyDataTable cln = ((t_Expense_ApplyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new t_Expense_ApplyDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new t_Expense_ApplyRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(t_Expense_ApplyRow); }
        }

        public partial class t_Expense_ApplyRow : global::System.Data.DataRow {
            private t_Expense_ApplyDataTable tablet_Expense_Apply;
            internal t_Expense_ApplyRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablet_Expense_Apply = ((t_Expense_ApplyDataTable)(this.Table)); }
        }

        [global::System.Serializable()]
        public partial class t_Expense_ApplyDetailDataTable : global::System.Data.TypedTableBase<t_Expense_ApplyDetailRow> {
            private global::System.Data.DataColumn columnApplyDetailID;
            private global::System.Data.DataColumn columnApplyID;
            private global::System.Data.DataColumn columnExpenseDate_S;
            private global::System.Data.DataColumn columnExpenseDate_E;
            private global::System.Data.DataColumn columnExpenseAddress;
            private global::System.Data.DataColumn columnAttendee;
            private global::System.Data.DataColumn columnContent;
            private global::System.Data.DataColumn columnMoney;
            private global::System.Data.DataColumn columnTax;
            private global::System.Data.DataColumn columnDepartmentID;
            private global::System.Data.DataColumn columnProjectID;
            private global::System.Data.DataColumn columnSubjectID;
            private global::System.Data.DataColumn columnTaxSubjectID;
            private global::System.Data.DataColumn columnBokeResume;
            private global::System.Data.DataColumn columnBokeCustomerCode;
            private global::System.Data.DataColumn columnOrgProjectID;
            public t_Expense_ApplyDetailDataTable() {
                this.TableName = "t_Expense_ApplyDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn ApplyDetailIDColumn => this.columnApplyDetailID;
            public global::System.Data.DataColumn ApplyIDColumn => this.columnApplyID;
            public global::System.Data.DataColumn ExpenseDate_SColumn => this.columnExpenseDate_S;
            public global::System.Data.DataColumn ExpenseDate_EColumn => this.columnExpenseDate_E;
            public global::System.Data.DataColumn ExpenseAddressColumn => this.columnExpenseAddress;
            public global::System.Data.DataColumn AttendeeColumn => this.columnAttendee;
            public global::System.Data.DataColumn ContentColumn => this.columnContent;
            public global::System.Data.DataColumn MoneyColumn => this.columnMoney;
            public global::System.Data.DataColumn TaxColumn => this.columnTax;
            public global::System.Data.DataColumn DepartmentIDColumn => this.columnDepartmentID;
            public global::System.Data.DataColumn ProjectIDColumn => this.columnProjectID;
            public global::System.Data.DataColumn SubjectIDColumn => this.columnSubjectID;
            public global::System.Data.DataColumn TaxSubjectIDColumn => this.columnTaxSubjectID;
            public global::System.Data.DataColumn BokeResumeColumn => this.columnBokeResume;
            public global::System.Data.DataColumn BokeCustomerCodeColumn => this.columnBokeCustomerCode;
            public global::System.Data.DataColumn OrgProjectIDColumn => this.columnOrgProjectID;
            public int Count => this.Rows.Count;
            public t_Expense_ApplyDetailRow this[int index] => ((t_Expense_ApplyDetailRow)(this.Rows[index]));
            public void Addt_Expense_ApplyDetailRow(t_Expense_ApplyDetailRow row) { this.Rows.Add(row); }
            public t_Expense_ApplyDetailRow Newt_Expense_ApplyDetailRow() { return ((t_Expense_ApplyDetailRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                t_Expense_ApplyDetailDataTable cln = ((t_Expense_ApplyDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new t_Expense_ApplyDetailDataTable(); }
            internal void InitVars() {
                this.columnApplyDetailID = base.Columns["ApplyDetailID"];
                this.columnApplyID = base.Columns["ApplyID"];
                this.columnExpenseDate_S = base.Columns["ExpenseDate_S"];
                this.columnExpenseDate_E = base.Columns["ExpenseDate_E"];
                this.columnExpenseAddress = base.Columns["ExpenseAddress"];
                this.columnAttendee = base.Columns["Attendee"];
                this.columnContent = base.Columns["Content"];
                this.columnMoney = base.Columns["Money"];
                this.columnTax = base.Columns["Tax"];
                this.columnDepartmentID = base.Columns["DepartmentID"];
                this.columnProjectID = base.Columns["ProjectID"];
                this.columnSubjectID = base.Columns["SubjectID"];
                this.columnTaxSubjectID = base.Columns["TaxSubjectID"];
                this.columnBokeResume = base.Columns["BokeResume"];
                this.columnBokeCustomerCode = base.Columns["BokeCustomerCode"];
                this.columnOrgProjectID = base.Columns["OrgProjectID"];
            }
            private void InitClass() {
                this.columnApplyDetailID = NewColumn(this, "ApplyDetailID", typeof(global::System.Guid));
                this.columnApplyID = NewColumn(this, "ApplyID", typeof(global::System.Guid));
                this.columnExpenseDate_S = NewColumn(this, "ExpenseDate_S", typeof(global::System.DateTime));
                this.columnExpenseDate_E = NewColumn(this, "ExpenseDate_E", typeof(global::System.DateTime));
                this.columnExpenseAddress = NewColumn(this, "ExpenseAddress", typeof(string));
                this.columnAttendee = NewColumn(this, "Attendee", typeof(string));
                this.columnContent = NewColumn(this, "Content", typeof(string));
                this.columnMoney = NewColumn(this, "Money", typeof(decimal));
                this.columnTax = NewColumn(this, "Tax", typeof(decimal));
                this.columnDepartmentID = NewColumn(this, "DepartmentID", typeof(global::System.Guid));
                this.columnProjectID = NewColumn(this, "ProjectID", typeof(global::System.Guid));
                this.columnSubjectID = NewColumn(this, "SubjectID", typeof(global::System.Guid));
                this.columnTaxSubjectID = NewColumn(this, "TaxSubjectID", typeof(global::System.Guid));
                this.columnBokeResume = NewColumn(this, "BokeResume", typeof(string));
                this.columnBokeCustomerCode = NewColumn(this, "BokeCustomerCode", typeof(string));
                this.columnOrgProjectID = NewColumn(this, "OrgProjectID", typeof(global::System.Guid));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new t_Expense_ApplyDetailRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(t_Expense_ApplyDetailRow); }
        }

        public partial class t_Expense_ApplyDetailRow : global::System.Data.DataRow {
            private t_Expense_ApplyDetailDataTable tablet_Expense_ApplyDetail;
            internal t_Expense_ApplyDetailRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablet_Expense_ApplyDetail = ((t_Expense_ApplyDetailDataTable)(this.Table)); }
            public global::System.Guid ApplyDetailID { get { return Typed<global::System.Guid>(this, this.tablet_Expense_ApplyDetail.ApplyDetailIDColumn); } set { this[this.tablet_Expense_ApplyDetail.ApplyDetailIDColumn] = value; } }
            public global::System.Guid ApplyID { get { return Typed<global::System.Guid>(this, this.tablet_Expense_ApplyDetail.ApplyIDColumn); } set { this[this.tablet_Expense_ApplyDetail.ApplyIDColumn] = value; } }
            public global::System.DateTime ExpenseDate_S { get { return Typed<global::System.DateTime>(this, this.tablet_Expense_ApplyDetail.ExpenseDate_SColumn); } set { this[this.tablet_Expense_ApplyDetail.ExpenseDate_SColumn] = value; } }
            public global::System.DateTime ExpenseDate_E { get { return Typed<global::System.DateTime>(this, this.tablet_Expense_ApplyDetail.ExpenseDate_EColumn); } set { this[this.tablet_Expense_ApplyDetail.ExpenseDate_EColumn] = value; } }
            public string ExpenseAddress { get { return Typed<string>(this, this.tablet_Expense_ApplyDetail.ExpenseAddressColumn); } set { this[this.tablet_Expense_ApplyDetail.ExpenseAddressColumn] = value; } }
            public string Attendee { get { return Typed<string>(this, this.tablet_Expense_ApplyDetail.AttendeeColumn); } set { this[this.tablet_Expense_ApplyDetail.AttendeeColumn] = value; } }
            public string Content { get { return Typed<string>(this, this.tablet_Expense_ApplyDetail.ContentColumn); } set { this[this.tablet_Expense_ApplyDetail.ContentColumn] = value; } }
            public decimal Money { get { return Typed<decimal>(this, this.tablet_Expense_ApplyDetail.MoneyColumn); } set { this[this.tablet_Expense_ApplyDetail.MoneyColumn] = value; } }
            public decimal Tax { get { return Typed<decimal>(this, this.tablet_Expense_ApplyDetail.TaxColumn); } set { this[this.tablet_Expense_ApplyDetail.TaxColumn] = value; } }
            public global::System.Guid DepartmentID { get { return Typed<global::System.Guid>(this, this.tablet_Expense_ApplyDetail.DepartmentIDColumn); } set { this[this.tablet_Expense_ApplyDetail.DepartmentIDColumn] = value; } }
            public global::System.Guid ProjectID { get { return Typed<global::System.Guid>(this, this.tablet_Expense_ApplyDetail.ProjectIDColumn); } set { this[this.tablet_Expense_ApplyDetail.ProjectIDColumn] = value; } }
            public global::System.Guid SubjectID { get { return Typed<global::System.Guid>(this, this.tablet_Expense_ApplyDetail.SubjectIDColumn); } set { this[this.tablet_Expense_ApplyDetail.SubjectIDColumn] = value; } }
            public global::System.Guid TaxSubjectID { get { return Typed<global::System.Guid>(this, this.tablet_Expense_ApplyDetail.TaxSubjectIDColumn); } set { this[this.tablet_Expense_ApplyDetail.TaxSubjectIDColumn] = value; } }
            public string BokeResume { get { return Typed<string>(this, this.tablet_Expense_ApplyDetail.BokeResumeColumn); } set { this[this.tablet_Expense_ApplyDetail.BokeResumeColumn] = value; } }
            public string BokeCustomerCode { get { return Typed<string>(this, this.tablet_Expense_ApplyDetail.BokeCustomerCodeColumn); } set { this[this.tablet_Expense_ApplyDetail.BokeCustomerCodeColumn] = value; } }
            public global::System.Guid OrgProjectID { get { return Typed<global::System.Guid>(this, this.tablet_Expense_ApplyDetail.OrgProjectIDColumn); } set { this[this.tablet_Expense_ApplyDetail.OrgProjectIDColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class t_Expense_AuditDataTable : global::System.Data.TypedTableBase<t_Expense_AuditRow> {
            private global::System.Data.DataColumn columnAuditID;
            private global::System.Data.DataColumn columnAssessorID;
            private global::System.Data.DataColumn columnApplyID;
            private global::System.Data.DataColumn columnResult;
            private global::System.Data.DataColumn columnInputtime;
            public t_Expense_AuditDataTable() {
                this.TableName = "t_Expense_Audit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn AuditIDColumn => this.columnAuditID;
            public global::System.Data.DataColumn AssessorIDColumn => this.columnAssessorID;
            public global::System.Data.DataColumn ApplyIDColumn => this.columnApplyID;
            public global::System.Data.DataColumn ResultColumn => this.columnResult;
            public global::System.Data.DataColumn InputtimeColumn => this.columnInputtime;
            public int Count => this.Rows.Count;
            public t_Expense_AuditRow this[int index] => ((t_Expense_AuditRow)(this.Rows[index]));
            public void Addt_Expense_AuditRow(t_Expense_AuditRow row) { this.Rows.Add(row); }
            public t_Expense_AuditRow Newt_Expense_AuditRow() { return ((t_Expense_AuditRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                t_Expense_AuditDataTable cln = ((t_Expense_AuditDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new t_Expense_AuditDataTable(); }
            internal void InitVars() {
                this.columnAuditID = base.Columns["AuditID"];
                this.columnAssessorID = base.Columns["AssessorID"];
                this.columnApplyID = base.Columns["ApplyID"];
                this.columnResult = base.Columns["Result"];
                this.columnInputtime = base.Columns["Inputtime"];
            }
            private void InitClass() {
                this.columnAuditID = NewColumn(this, "AuditID", typeof(global::System.Guid));
                this.columnAssessorID = NewColumn(this, "AssessorID", typeof(global::System.Guid));
                this.columnApplyID = NewColumn(this, "ApplyID", typeof(global::System.Guid));
                this.columnResult = NewColumn(this, "Result", typeof(int));
                this.columnInputtime = NewColumn(this, "Inputtime", typeof(global::System.DateTime));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new t_Expense_AuditRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(t_Expense_AuditRow); }
        }

        public partial class t_Expense_AuditRow : global::System.Data.DataRow {
            private t_Expense_AuditDataTable tablet_Expense_Audit;
            internal t_Expense_AuditRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablet_Expense_Audit = ((t_Expense_AuditDataTable)(this.Table)); }
            public global::System.Guid AuditID { get { return Typed<global::System.Guid>(this, this.tablet_Expense_Audit.AuditIDColumn); } set { this[this.tablet_Expense_Audit.AuditIDColumn] = value; } }
            public global::System.Guid AssessorID { get { return Typed<global::System.Guid>(this, this.tablet_Expense_Audit.AssessorIDColumn); } set { this[this.tablet_Expense_Audit.AssessorIDColumn] = value; } }
            public global::System.Guid ApplyID { get { return Typed<global::System.Guid>(this, this.tablet_Expense_Audit.ApplyIDColumn); } set { this[this.tablet_Expense_Audit.ApplyIDColumn] = value; } }
            public int Result { get { return Typed<int>(this, this.tablet_Expense_Audit.ResultColumn); } set { this[this.tablet_Expense_Audit.ResultColumn] = value; } }
            public global::System.DateTime Inputtime { get { return Typed<global::System.DateTime>(this, this.tablet_Expense_Audit.InputtimeColumn); } set { this[this.tablet_Expense_Audit.InputtimeColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class t_Expense_AuditNextDataTable : global::System.Data.TypedTableBase<t_Expense_AuditNextRow> {
            public t_Expense_AuditNextDataTable() {
                this.TableName = "t_Expense_AuditNext";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count => this.Rows.Count;
            public t_Expense_AuditNextRow this[int index] => ((t_Expense_AuditNextRow)(this.Rows[index]));
            public void Addt_Expense_AuditNextRow(t_Expense_AuditNextRow row) { this.Rows.Add(row); }
            public t_Expense_AuditNextRow Newt_Expense_AuditNextRow() { return ((t_Expense_AuditNextRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                t_Expense_AuditNextDataTable cln = ((t_Expense_AuditNextDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new t_Expense_AuditNextDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new t_Expense_AuditNextRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(t_Expense_AuditNextRow); }
        }

        public partial class t_Expense_AuditNextRow : global::System.Data.DataRow {
            private t_Expense_AuditNextDataTable tablet_Expense_AuditNext;
            internal t_Expense_AuditNextRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablet_Expense_AuditNext = ((t_Expense_AuditNextDataTable)(this.Table)); }
        }

        [global::System.Serializable()]
        public partial class t_Subject_listDataTable : global::System.Data.TypedTableBase<t_Subject_listRow> {
            private global::System.Data.DataColumn columnSubjectID;
            private global::System.Data.DataColumn columnSubjectCode;
            private global::System.Data.DataColumn columnSubjectCaption;
            public t_Subject_listDataTable() {
                this.TableName = "t_Subject_list";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn SubjectIDColumn => this.columnSubjectID;
            public global::System.Data.DataColumn SubjectCodeColumn => this.columnSubjectCode;
            public global::System.Data.DataColumn SubjectCaptionColumn => this.columnSubjectCaption;
            public int Count => this.Rows.Count;
            public t_Subject_listRow this[int index] => ((t_Subject_listRow)(this.Rows[index]));
            public void Addt_Subject_listRow(t_Subject_listRow row) { this.Rows.Add(row); }
            public t_Subject_listRow Newt_Subject_listRow() { return ((t_Subject_listRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                t_Subject_listDataTable cln = ((t_Subject_listDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new t_Subject_listDataTable(); }
            internal void InitVars() {
                this.columnSubjectID = base.Columns["SubjectID"];
                this.columnSubjectCode = base.Columns["SubjectCode"];
                this.columnSubjectCaption = base.Columns["SubjectCaption"];
            }
            private void InitClass() {
                this.columnSubjectID = NewColumn(this, "SubjectID", typeof(global::System.Guid));
                this.columnSubjectCode = NewColumn(this, "SubjectCode", typeof(string));
                this.columnSubjectCaption = NewColumn(this, "SubjectCaption", typeof(string));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new t_Subject_listRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(t_Subject_listRow); }
        }

        public partial class t_Subject_listRow : global::System.Data.DataRow {
            private t_Subject_listDataTable tablet_Subject_list;
            internal t_Subject_listRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablet_Subject_list = ((t_Subject_listDataTable)(this.Table)); }
            public global::System.Guid SubjectID { get { return Typed<global::System.Guid>(this, this.tablet_Subject_list.SubjectIDColumn); } set { this[this.tablet_Subject_list.SubjectIDColumn] = value; } }
            public string SubjectCode { get { return Typed<string>(this, this.tablet_Subject_list.SubjectCodeColumn); } set { this[this.tablet_Subject_list.SubjectCodeColumn] = value; } }
            public string SubjectCaption { get { return Typed<string>(this, this.tablet_Subject_list.SubjectCaptionColumn); } set { this[this.tablet_Subject_list.SubjectCaptionColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class v_Expense_ApplyDataTable : global::System.Data.TypedTableBase<v_Expense_ApplyRow> {
            private global::System.Data.DataColumn columnApplyID;
            private global::System.Data.DataColumn columnExpenseCode;
            private global::System.Data.DataColumn columnApplyCaption;
            private global::System.Data.DataColumn columnApplyDate;
            private global::System.Data.DataColumn columnBillCount;
            private global::System.Data.DataColumn columnMoney;
            private global::System.Data.DataColumn columnTotalMoney;
            private global::System.Data.DataColumn columnImprestRefund;
            private global::System.Data.DataColumn columnBeneficiary;
            private global::System.Data.DataColumn columnBeneficiaryID;
            private global::System.Data.DataColumn columnProposer;
            private global::System.Data.DataColumn columnProposerID;
            private global::System.Data.DataColumn columnBeneficialCompany;
            private global::System.Data.DataColumn columnBankAccount;
            private global::System.Data.DataColumn columnBankName;
            private global::System.Data.DataColumn columnAdvisePayDate;
            private global::System.Data.DataColumn columnPaymentType;
            private global::System.Data.DataColumn columnAssessorID;
            private global::System.Data.DataColumn columnCompanyName;
            private global::System.Data.DataColumn columnCompanyID;
            private global::System.Data.DataColumn columnRemark;
            private global::System.Data.DataColumn columnApplyType;
            private global::System.Data.DataColumn columnState;
            private global::System.Data.DataColumn columniState;
            private global::System.Data.DataColumn columnPayDate;
            public v_Expense_ApplyDataTable() {
                this.TableName = "v_Expense_Apply";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn ApplyIDColumn => this.columnApplyID;
            public global::System.Data.DataColumn ExpenseCodeColumn => this.columnExpenseCode;
            public global::System.Data.DataColumn ApplyCaptionColumn => this.columnApplyCaption;
            public global::System.Data.DataColumn ApplyDateColumn => this.columnApplyDate;
            public global::System.Data.DataColumn BillCountColumn => this.columnBillCount;
            public global::System.Data.DataColumn MoneyColumn => this.columnMoney;
            public global::System.Data.DataColumn TotalMoneyColumn => this.columnTotalMoney;
            public global::System.Data.DataColumn ImprestRefundColumn => this.columnImprestRefund;
            public global::System.Data.DataColumn BeneficiaryColumn => this.columnBeneficiary;
            public global::System.Data.DataColumn BeneficiaryIDColumn => this.columnBeneficiaryID;
            public global::System.Data.DataColumn ProposerColumn => this.columnProposer;
            public global::System.Data.DataColumn ProposerIDColumn => this.columnProposerID;
            public global::System.Data.DataColumn BeneficialCompanyColumn => this.columnBeneficialCompany;
            public global::System.Data.DataColumn BankAccountColumn => this.columnBankAccount;
            public global::System.Data.DataColumn BankNameColumn => this.columnBankName;
            public global::System.Data.DataColumn AdvisePayDateColumn => this.columnAdvisePayDate;
            public global::System.Data.DataColumn PaymentTypeColumn => this.columnPaymentType;
            public global::System.Data.DataColumn AssessorIDColumn => this.columnAssessorID;
            public global::System.Data.DataColumn CompanyNameColumn => this.columnCompanyName;
            public global::System.Data.DataColumn CompanyIDColumn => this.columnCompanyID;
            public global::System.Data.DataColumn RemarkColumn => this.columnRemark;
            public global::System.Data.DataColumn ApplyTypeColumn => this.columnApplyType;
            public global::System.Data.DataColumn StateColumn => this.columnState;
            public global::System.Data.DataColumn iStateColumn => this.columniState;
            public global::System.Data.DataColumn PayDateColumn => this.columnPayDate;
            public int Count => this.Rows.Count;
            public v_Expense_ApplyRow this[int index] => ((v_Expense_ApplyRow)(this.Rows[index]));
            public void Addv_Expense_ApplyRow(v_Expense_ApplyRow row) { this.Rows.Add(row); }
            public v_Expense_ApplyRow Newv_Expense_ApplyRow() { return ((v_Expense_ApplyRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Expense_ApplyDataTable cln = ((v_Expense_ApplyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Expense_ApplyDataTable(); }
            internal void InitVars() {
                this.columnApplyID = base.Columns["ApplyID"];
                this.columnExpenseCode = base.Columns["ExpenseCode"];
                this.columnApplyCaption = base.Columns["ApplyCaption"];
                this.columnApplyDate = base.Columns["ApplyDate"];
                this.columnBillCount = base.Columns["BillCount"];
                this.columnMoney = base.Columns["Money"];
                this.columnTotalMoney = base.Columns["TotalMoney"];
                this.columnImprestRefund = base.Columns["ImprestRefund"];
                this.columnBeneficiary = base.Columns["Beneficiary"];
                this.columnBeneficiaryID = base.Columns["BeneficiaryID"];
                this.columnProposer = base.Columns["Proposer"];
                this.columnProposerID = base.Columns["ProposerID"];
                this.columnBeneficialCompany = base.Columns["BeneficialCompany"];
                this.columnBankAccount = base.Columns["BankAccount"];
                this.columnBankName = base.Columns["BankName"];
                this.columnAdvisePayDate = base.Columns["AdvisePayDate"];
                this.columnPaymentType = base.Columns["PaymentType"];
                this.columnAssessorID = base.Columns["AssessorID"];
                this.columnCompanyName = base.Columns["CompanyName"];
                this.columnCompanyID = base.Columns["CompanyID"];
                this.columnRemark = base.Columns["Remark"];
                this.columnApplyType = base.Columns["ApplyType"];
                this.columnState = base.Columns["State"];
                this.columniState = base.Columns["iState"];
                this.columnPayDate = base.Columns["PayDate"];
            }
            private void InitClass() {
                this.columnApplyID = NewColumn(this, "ApplyID", typeof(global::System.Guid));
                this.columnExpenseCode = NewColumn(this, "ExpenseCode", typeof(string));
                this.columnApplyCaption = NewColumn(this, "ApplyCaption", typeof(string));
                this.columnApplyDate = NewColumn(this, "ApplyDate", typeof(global::System.DateTime));
                this.columnBillCount = NewColumn(this, "BillCount", typeof(int));
                this.columnMoney = NewColumn(this, "Money", typeof(decimal));
                this.columnTotalMoney = NewColumn(this, "TotalMoney", typeof(decimal));
                this.columnImprestRefund = NewColumn(this, "ImprestRefund", typeof(decimal));
                this.columnBeneficiary = NewColumn(this, "Beneficiary", typeof(string));
                this.columnBeneficiaryID = NewColumn(this, "BeneficiaryID", typeof(global::System.Guid));
                this.columnProposer = NewColumn(this, "Proposer", typeof(string));
                this.columnProposerID = NewColumn(this, "ProposerID", typeof(global::System.Guid));
                this.columnBeneficialCompany = NewColumn(this, "BeneficialCompany", typeof(string));
                this.columnBankAccount = NewColumn(this, "BankAccount", typeof(string));
                this.columnBankName = NewColumn(this, "BankName", typeof(string));
                this.columnAdvisePayDate = NewColumn(this, "AdvisePayDate", typeof(global::System.DateTime));
                this.columnPaymentType = NewColumn(this, "PaymentType", typeof(string));
                this.columnAssessorID = NewColumn(this, "AssessorID", typeof(global::System.Guid));
                this.columnCompanyName = NewColumn(this, "CompanyName", typeof(string));
                this.columnCompanyID = NewColumn(this, "CompanyID", typeof(global::System.Guid));
                this.columnRemark = NewColumn(this, "Remark", typeof(string));
                this.columnApplyType = NewColumn(this, "ApplyType", typeof(string));
                this.columnState = NewColumn(this, "State", typeof(string));
                this.columniState = NewColumn(this, "iState", typeof(int));
                this.columnPayDate = NewColumn(this, "PayDate", typeof(global::System.DateTime));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Expense_ApplyRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Expense_ApplyRow); }
        }

        public partial class v_Expense_ApplyRow : global::System.Data.DataRow {
            private v_Expense_ApplyDataTable tablev_Expense_Apply;
            internal v_Expense_ApplyRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Expense_Apply = ((v_Expense_ApplyDataTable)(this.Table)); }
            public global::System.Guid ApplyID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_Apply.ApplyIDColumn); } set { this[this.tablev_Expense_Apply.ApplyIDColumn] = value; } }
            public string ExpenseCode { get { return Typed<string>(this, this.tablev_Expense_Apply.ExpenseCodeColumn); } set { this[this.tablev_Expense_Apply.ExpenseCodeColumn] = value; } }
            public string ApplyCaption { get { return Typed<string>(this, this.tablev_Expense_Apply.ApplyCaptionColumn); } set { this[this.tablev_Expense_Apply.ApplyCaptionColumn] = value; } }
            public global::System.DateTime ApplyDate { get { return Typed<global::System.DateTime>(this, this.tablev_Expense_Apply.ApplyDateColumn); } set { this[this.tablev_Expense_Apply.ApplyDateColumn] = value; } }
            public int BillCount { get { return Typed<int>(this, this.tablev_Expense_Apply.BillCountColumn); } set { this[this.tablev_Expense_Apply.BillCountColumn] = value; } }
            public decimal Money { get { return Typed<decimal>(this, this.tablev_Expense_Apply.MoneyColumn); } set { this[this.tablev_Expense_Apply.MoneyColumn] = value; } }
            public decimal TotalMoney { get { return Typed<decimal>(this, this.tablev_Expense_Apply.TotalMoneyColumn); } set { this[this.tablev_Expense_Apply.TotalMoneyColumn] = value; } }
            public decimal ImprestRefund { get { return Typed<decimal>(this, this.tablev_Expense_Apply.ImprestRefundColumn); } set { this[this.tablev_Expense_Apply.ImprestRefundColumn] = value; } }
            public string Beneficiary { get { return Typed<string>(this, this.tablev_Expense_Apply.BeneficiaryColumn); } set { this[this.tablev_Expense_Apply.BeneficiaryColumn] = value; } }
            public global::System.Guid BeneficiaryID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_Apply.BeneficiaryIDColumn); } set { this[this.tablev_Expense_Apply.BeneficiaryIDColumn] = value; } }
            public string Proposer { get { return Typed<string>(this, this.tablev_Expense_Apply.ProposerColumn); } set { this[this.tablev_Expense_Apply.ProposerColumn] = value; } }
            public global::System.Guid ProposerID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_Apply.ProposerIDColumn); } set { this[this.tablev_Expense_Apply.ProposerIDColumn] = value; } }
            public string BeneficialCompany { get { return Typed<string>(this, this.tablev_Expense_Apply.BeneficialCompanyColumn); } set { this[this.tablev_Expense_Apply.BeneficialCompanyColumn] = value; } }
            public string BankAccount { get { return Typed<string>(this, this.tablev_Expense_Apply.BankAccountColumn); } set { this[this.tablev_Expense_Apply.BankAccountColumn] = value; } }
            public string BankName { get { return Typed<string>(this, this.tablev_Expense_Apply.BankNameColumn); } set { this[this.tablev_Expense_Apply.BankNameColumn] = value; } }
            public global::System.DateTime AdvisePayDate { get { return Typed<global::System.DateTime>(this, this.tablev_Expense_Apply.AdvisePayDateColumn); } set { this[this.tablev_Expense_Apply.AdvisePayDateColumn] = value; } }
            public string PaymentType { get { return Typed<string>(this, this.tablev_Expense_Apply.PaymentTypeColumn); } set { this[this.tablev_Expense_Apply.PaymentTypeColumn] = value; } }
            public global::System.Guid AssessorID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_Apply.AssessorIDColumn); } set { this[this.tablev_Expense_Apply.AssessorIDColumn] = value; } }
            public string CompanyName { get { return Typed<string>(this, this.tablev_Expense_Apply.CompanyNameColumn); } set { this[this.tablev_Expense_Apply.CompanyNameColumn] = value; } }
            public global::System.Guid CompanyID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_Apply.CompanyIDColumn); } set { this[this.tablev_Expense_Apply.CompanyIDColumn] = value; } }
            public string Remark { get { return Typed<string>(this, this.tablev_Expense_Apply.RemarkColumn); } set { this[this.tablev_Expense_Apply.RemarkColumn] = value; } }
            public string ApplyType { get { return Typed<string>(this, this.tablev_Expense_Apply.ApplyTypeColumn); } set { this[this.tablev_Expense_Apply.ApplyTypeColumn] = value; } }
            public string State { get { return Typed<string>(this, this.tablev_Expense_Apply.StateColumn); } set { this[this.tablev_Expense_Apply.StateColumn] = value; } }
            public int iState { get { return Typed<int>(this, this.tablev_Expense_Apply.iStateColumn); } set { this[this.tablev_Expense_Apply.iStateColumn] = value; } }
            public global::System.DateTime PayDate { get { return Typed<global::System.DateTime>(this, this.tablev_Expense_Apply.PayDateColumn); } set { this[this.tablev_Expense_Apply.PayDateColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class v_Expense_AuditDataTable : global::System.Data.TypedTableBase<v_Expense_AuditRow> {
            private global::System.Data.DataColumn columnAuditID;
            private global::System.Data.DataColumn columnApplyID;
            private global::System.Data.DataColumn columnUserName;
            private global::System.Data.DataColumn columnAuditDate;
            private global::System.Data.DataColumn columnAuditOpinion;
            private global::System.Data.DataColumn columnResult;
            private global::System.Data.DataColumn columnInputtime;
            public v_Expense_AuditDataTable() {
                this.TableName = "v_Expense_Audit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn AuditIDColumn => this.columnAuditID;
            public global::System.Data.DataColumn ApplyIDColumn => this.columnApplyID;
            public global::System.Data.DataColumn UserNameColumn => this.columnUserName;
            public global::System.Data.DataColumn AuditDateColumn => this.columnAuditDate;
            public global::System.Data.DataColumn AuditOpinionColumn => this.columnAuditOpinion;
            public global::System.Data.DataColumn ResultColumn => this.columnResult;
            public global::System.Data.DataColumn InputtimeColumn => this.columnInputtime;
            public int Count => this.Rows.Count;
            public v_Expense_AuditRow this[int index] => ((v_Expense_AuditRow)(this.Rows[index]));
            public void Addv_Expense_AuditRow(v_Expense_AuditRow row) { this.Rows.Add(row); }
            public v_Expense_AuditRow Newv_Expense_AuditRow() { return ((v_Expense_AuditRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Expense_AuditDataTable cln = ((v_Expense_AuditDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Expense_AuditDataTable(); }
            internal void InitVars() {
                this.columnAuditID = base.Columns["AuditID"];
                this.columnApplyID = base.Columns["ApplyID"];
                this.columnUserName = base.Columns["UserName"];
                this.columnAuditDate = base.Columns["AuditDate"];
                this.columnAuditOpinion = base.Columns["AuditOpinion"];
                this.columnResult = base.Columns["Result"];
                this.columnInputtime = base.Columns["Inputtime"];
            }
            private void InitClass() {
                this.columnAuditID = NewColumn(this, "AuditID", typeof(global::System.Guid));
                this.columnApplyID = NewColumn(this, "ApplyID", typeof(global::System.Guid));
                this.columnUserName = NewColumn(this, "UserName", typeof(string));
                this.columnAuditDate = NewColumn(this, "AuditDate", typeof(global::System.DateTime));
                this.columnAuditOpinion = NewColumn(this, "AuditOpinion", typeof(string));
                this.columnResult = NewColumn(this, "Result", typeof(int));
                this.columnInputtime = NewColumn(this, "Inputtime", typeof(global::System.DateTime));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Expense_AuditRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Expense_AuditRow); }
        }

        public partial class v_Expense_AuditRow : global::System.Data.DataRow {
            private v_Expense_AuditDataTable tablev_Expense_Audit;
            internal v_Expense_AuditRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Expense_Audit = ((v_Expense_AuditDataTable)(this.Table)); }
            public global::System.Guid AuditID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_Audit.AuditIDColumn); } set { this[this.tablev_Expense_Audit.AuditIDColumn] = value; } }
            public global::System.Guid ApplyID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_Audit.ApplyIDColumn); } set { this[this.tablev_Expense_Audit.ApplyIDColumn] = value; } }
            public string UserName { get { return Typed<string>(this, this.tablev_Expense_Audit.UserNameColumn); } set { this[this.tablev_Expense_Audit.UserNameColumn] = value; } }
            public global::System.DateTime AuditDate { get { return Typed<global::System.DateTime>(this, this.tablev_Expense_Audit.AuditDateColumn); } set { this[this.tablev_Expense_Audit.AuditDateColumn] = value; } }
            public string AuditOpinion { get { return Typed<string>(this, this.tablev_Expense_Audit.AuditOpinionColumn); } set { this[this.tablev_Expense_Audit.AuditOpinionColumn] = value; } }
            public int Result { get { return Typed<int>(this, this.tablev_Expense_Audit.ResultColumn); } set { this[this.tablev_Expense_Audit.ResultColumn] = value; } }
            public global::System.DateTime Inputtime { get { return Typed<global::System.DateTime>(this, this.tablev_Expense_Audit.InputtimeColumn); } set { this[this.tablev_Expense_Audit.InputtimeColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class v_Expense_ApplyDetailDataTable : global::System.Data.TypedTableBase<v_Expense_ApplyDetailRow> {
            private global::System.Data.DataColumn columnApplyDetailID;
            private global::System.Data.DataColumn columnApplyID;
            private global::System.Data.DataColumn columnExpenseDate_S;
            private global::System.Data.DataColumn columnExpenseDate_E;
            private global::System.Data.DataColumn columnExpenseAddress;
            private global::System.Data.DataColumn columnAttendee;
            private global::System.Data.DataColumn columnContent;
            private global::System.Data.DataColumn columnMoney;
            private global::System.Data.DataColumn columnTax;
            private global::System.Data.DataColumn columnProjectCode;
            private global::System.Data.DataColumn columnProjectCaption;
            private global::System.Data.DataColumn columnSubjectCode;
            private global::System.Data.DataColumn columnSubjectCaption;
            private global::System.Data.DataColumn columnDepartmentCaption;
            public v_Expense_ApplyDetailDataTable() {
                this.TableName = "v_Expense_ApplyDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn ApplyDetailIDColumn => this.columnApplyDetailID;
            public global::System.Data.DataColumn ApplyIDColumn => this.columnApplyID;
            public global::System.Data.DataColumn ExpenseDate_SColumn => this.columnExpenseDate_S;
            public global::System.Data.DataColumn ExpenseDate_EColumn => this.columnExpenseDate_E;
            public global::System.Data.DataColumn ExpenseAddressColumn => this.columnExpenseAddress;
            public global::System.Data.DataColumn AttendeeColumn => this.columnAttendee;
            public global::System.Data.DataColumn ContentColumn => this.columnContent;
            public global::System.Data.DataColumn MoneyColumn => this.columnMoney;
            public global::System.Data.DataColumn TaxColumn => this.columnTax;
            public global::System.Data.DataColumn ProjectCodeColumn => this.columnProjectCode;
            public global::System.Data.DataColumn ProjectCaptionColumn => this.columnProjectCaption;
            public global::System.Data.DataColumn SubjectCodeColumn => this.columnSubjectCode;
            public global::System.Data.DataColumn SubjectCaptionColumn => this.columnSubjectCaption;
            public global::System.Data.DataColumn DepartmentCaptionColumn => this.columnDepartmentCaption;
            public int Count => this.Rows.Count;
            public v_Expense_ApplyDetailRow this[int index] => ((v_Expense_ApplyDetailRow)(this.Rows[index]));
            public void Addv_Expense_ApplyDetailRow(v_Expense_ApplyDetailRow row) { this.Rows.Add(row); }
            public v_Expense_ApplyDetailRow Newv_Expense_ApplyDetailRow() { return ((v_Expense_ApplyDetailRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Expense_ApplyDetailDataTable cln = ((v_Expense_ApplyDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Expense_ApplyDetailDataTable(); }
            internal void InitVars() {
                this.columnApplyDetailID = base.Columns["ApplyDetailID"];
                this.columnApplyID = base.Columns["ApplyID"];
                this.columnExpenseDate_S = base.Columns["ExpenseDate_S"];
                this.columnExpenseDate_E = base.Columns["ExpenseDate_E"];
                this.columnExpenseAddress = base.Columns["ExpenseAddress"];
                this.columnAttendee = base.Columns["Attendee"];
                this.columnContent = base.Columns["Content"];
                this.columnMoney = base.Columns["Money"];
                this.columnTax = base.Columns["Tax"];
                this.columnProjectCode = base.Columns["ProjectCode"];
                this.columnProjectCaption = base.Columns["ProjectCaption"];
                this.columnSubjectCode = base.Columns["SubjectCode"];
                this.columnSubjectCaption = base.Columns["SubjectCaption"];
                this.columnDepartmentCaption = base.Columns["DepartmentCaption"];
            }
            private void InitClass() {
                this.columnApplyDetailID = NewColumn(this, "ApplyDetailID", typeof(global::System.Guid));
                this.columnApplyID = NewColumn(this, "ApplyID", typeof(global::System.Guid));
                this.columnExpenseDate_S = NewColumn(this, "ExpenseDate_S", typeof(global::System.DateTime));
                this.columnExpenseDate_E = NewColumn(this, "ExpenseDate_E", typeof(global::System.DateTime));
                this.columnExpenseAddress = NewColumn(this, "ExpenseAddress", typeof(string));
                this.columnAttendee = NewColumn(this, "Attendee", typeof(string));
                this.columnContent = NewColumn(this, "Content", typeof(string));
                this.columnMoney = NewColumn(this, "Money", typeof(decimal));
                this.columnTax = NewColumn(this, "Tax", typeof(decimal));
                this.columnProjectCode = NewColumn(this, "ProjectCode", typeof(string));
                this.columnProjectCaption = NewColumn(this, "ProjectCaption", typeof(string));
                this.columnSubjectCode = NewColumn(this, "SubjectCode", typeof(string));
                this.columnSubjectCaption = NewColumn(this, "SubjectCaption", typeof(string));
                this.columnDepartmentCaption = NewColumn(this, "DepartmentCaption", typeof(string));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Expense_ApplyDetailRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Expense_ApplyDetailRow); }
        }

        public partial class v_Expense_ApplyDetailRow : global::System.Data.DataRow {
            private v_Expense_ApplyDetailDataTable tablev_Expense_ApplyDetail;
            internal v_Expense_ApplyDetailRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Expense_ApplyDetail = ((v_Expense_ApplyDetailDataTable)(this.Table)); }
            public global::System.Guid ApplyDetailID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_ApplyDetail.ApplyDetailIDColumn); } set { this[this.tablev_Expense_ApplyDetail.ApplyDetailIDColumn] = value; } }
            public global::System.Guid ApplyID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_ApplyDetail.ApplyIDColumn); } set { this[this.tablev_Expense_ApplyDetail.ApplyIDColumn] = value; } }
            public global::System.DateTime ExpenseDate_S { get { return Typed<global::System.DateTime>(this, this.tablev_Expense_ApplyDetail.ExpenseDate_SColumn); } set { this[this.tablev_Expense_ApplyDetail.ExpenseDate_SColumn] = value; } }
            public global::System.DateTime ExpenseDate_E { get { return Typed<global::System.DateTime>(this, this.tablev_Expense_ApplyDetail.ExpenseDate_EColumn); } set { this[this.tablev_Expense_ApplyDetail.ExpenseDate_EColumn] = value; } }
            public string ExpenseAddress { get { return Typed<string>(this, this.tablev_Expense_ApplyDetail.ExpenseAddressColumn); } set { this[this.tablev_Expense_ApplyDetail.ExpenseAddressColumn] = value; } }
            public string Attendee { get { return Typed<string>(this, this.tablev_Expense_ApplyDetail.AttendeeColumn); } set { this[this.tablev_Expense_ApplyDetail.AttendeeColumn] = value; } }
            public string Content { get { return Typed<string>(this, this.tablev_Expense_ApplyDetail.ContentColumn); } set { this[this.tablev_Expense_ApplyDetail.ContentColumn] = value; } }
            public decimal Money { get { return Typed<decimal>(this, this.tablev_Expense_ApplyDetail.MoneyColumn); } set { this[this.tablev_Expense_ApplyDetail.MoneyColumn] = value; } }
            public decimal Tax { get { return Typed<decimal>(this, this.tablev_Expense_ApplyDetail.TaxColumn); } set { this[this.tablev_Expense_ApplyDetail.TaxColumn] = value; } }
            public string ProjectCode { get { return Typed<string>(this, this.tablev_Expense_ApplyDetail.ProjectCodeColumn); } set { this[this.tablev_Expense_ApplyDetail.ProjectCodeColumn] = value; } }
            public string ProjectCaption { get { return Typed<string>(this, this.tablev_Expense_ApplyDetail.ProjectCaptionColumn); } set { this[this.tablev_Expense_ApplyDetail.ProjectCaptionColumn] = value; } }
            public string SubjectCode { get { return Typed<string>(this, this.tablev_Expense_ApplyDetail.SubjectCodeColumn); } set { this[this.tablev_Expense_ApplyDetail.SubjectCodeColumn] = value; } }
            public string SubjectCaption { get { return Typed<string>(this, this.tablev_Expense_ApplyDetail.SubjectCaptionColumn); } set { this[this.tablev_Expense_ApplyDetail.SubjectCaptionColumn] = value; } }
            public string DepartmentCaption { get { return Typed<string>(this, this.tablev_Expense_ApplyDetail.DepartmentCaptionColumn); } set { this[this.tablev_Expense_ApplyDetail.DepartmentCaptionColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class t_UserInfoDataTable : global::System.Data.TypedTableBase<t_UserInfoRow> {
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnUserCode;
            private global::System.Data.DataColumn columnUserType;
            private global::System.Data.DataColumn columnUserName;
            private global::System.Data.DataColumn columnUserNickName;
            private global::System.Data.DataColumn columnUserMobilePhone;
            private global::System.Data.DataColumn columnUserAddress;
            private global::System.Data.DataColumn columnUserPhone;
            private global::System.Data.DataColumn columnUserEmail;
            private global::System.Data.DataColumn columnCompanyName;
            private global::System.Data.DataColumn columnCompanyID;
            public t_UserInfoDataTable() {
                this.TableName = "t_UserInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;
            public global::System.Data.DataColumn UserCodeColumn => this.columnUserCode;
            public global::System.Data.DataColumn UserTypeColumn => this.columnUserType;
            public global::System.Data.DataColumn UserNameColumn => this.columnUserName;
            public global::System.Data.DataColumn UserNickNameColumn => this.columnUserNickName;
            public global::System.Data.DataColumn UserMobilePhoneColumn => this.columnUserMobilePhone;
            public global::System.Data.DataColumn UserAddressColumn => this.columnUserAddress;
            public global::System.Data.DataColumn UserPhoneColumn => this.columnUserPhone;
            public global::System.Data.DataColumn UserEmailColumn => this.columnUserEmail;
            public global::System.Data.DataColumn CompanyNameColumn => this.columnCompanyName;
            public global::System.Data.DataColumn CompanyIDColumn => this.columnCompanyID;
            public int Count => this.Rows.Count;
            public t_UserInfoRow this[int index] => ((t_UserInfoRow)(this.Rows[index]));
            public void Addt_UserInfoRow(t_UserInfoRow row) { this.Rows.Add(row); }
            public t_UserInfoRow Newt_UserInfoRow() { return ((t_UserInfoRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                t_UserInfoDataTable cln = ((t_UserInfoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new t_UserInfoDataTable(); }
            internal void InitVars() {
                this.columnUserID = base.Columns["UserID"];
                this.columnUserCode = base.Columns["UserCode"];
                this.columnUserType = base.Columns["UserType"];
                this.columnUserName = base.Columns["UserName"];
                this.columnUserNickName = base.Columns["UserNickName"];
                this.columnUserMobilePhone = base.Columns["UserMobilePhone"];
                this.columnUserAddress = base.Columns["UserAddress"];
                this.columnUserPhone = base.Columns["UserPhone"];
                this.columnUserEmail = base.Columns["UserEmail"];
                this.columnCompanyName = base.Columns["CompanyName"];
                this.columnCompanyID = base.Columns["CompanyID"];
            }
            private void InitClass() {
                this.columnUserID = NewColumn(this, "UserID", typeof(global::System.Guid));
                this.columnUserCode = NewColumn(this, "UserCode", typeof(string));
                this.columnUserType = NewColumn(this, "UserType", typeof(string));
                this.columnUserName = NewColumn(this, "UserName", typeof(string));
                this.columnUserNickName = NewColumn(this, "UserNickName", typeof(string));
                this.columnUserMobilePhone = NewColumn(this, "UserMobilePhone", typeof(string));
                this.columnUserAddress = NewColumn(this, "UserAddress", typeof(string));
                this.columnUserPhone = NewColumn(this, "UserPhone", typeof(string));
                this.columnUserEmail = NewColumn(this, "UserEmail", typeof(string));
                this.columnCompanyName = NewColumn(this, "CompanyName", typeof(string));
                this.columnCompanyID = NewColumn(this, "CompanyID", typeof(global::System.Guid));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new t_UserInfoRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(t_UserInfoRow); }
        }

        public partial class t_UserInfoRow : global::System.Data.DataRow {
            private t_UserInfoDataTable tablet_UserInfo;
            internal t_UserInfoRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablet_UserInfo = ((t_UserInfoDataTable)(this.Table)); }
            public global::System.Guid UserID { get { return Typed<global::System.Guid>(this, this.tablet_UserInfo.UserIDColumn); } set { this[this.tablet_UserInfo.UserIDColumn] = value; } }
            public string UserCode { get { return Typed<string>(this, this.tablet_UserInfo.UserCodeColumn); } set { this[this.tablet_UserInfo.UserCodeColumn] = value; } }
            public string UserType { get { return Typed<string>(this, this.tablet_UserInfo.UserTypeColumn); } set { this[this.tablet_UserInfo.UserTypeColumn] = value; } }
            public string UserName { get { return Typed<string>(this, this.tablet_UserInfo.UserNameColumn); } set { this[this.tablet_UserInfo.UserNameColumn] = value; } }
            public string UserNickName { get { return Typed<string>(this, this.tablet_UserInfo.UserNickNameColumn); } set { this[this.tablet_UserInfo.UserNickNameColumn] = value; } }
            public string UserMobilePhone { get { return Typed<string>(this, this.tablet_UserInfo.UserMobilePhoneColumn); } set { this[this.tablet_UserInfo.UserMobilePhoneColumn] = value; } }
            public string UserAddress { get { return Typed<string>(this, this.tablet_UserInfo.UserAddressColumn); } set { this[this.tablet_UserInfo.UserAddressColumn] = value; } }
            public string UserPhone { get { return Typed<string>(this, this.tablet_UserInfo.UserPhoneColumn); } set { this[this.tablet_UserInfo.UserPhoneColumn] = value; } }
            public string UserEmail { get { return Typed<string>(this, this.tablet_UserInfo.UserEmailColumn); } set { this[this.tablet_UserInfo.UserEmailColumn] = value; } }
            public string CompanyName { get { return Typed<string>(this, this.tablet_UserInfo.CompanyNameColumn); } set { this[this.tablet_UserInfo.CompanyNameColumn] = value; } }
            public global::System.Guid CompanyID { get { return Typed<global::System.Guid>(this, this.tablet_UserInfo.CompanyIDColumn); } set { this[this.tablet_UserInfo.CompanyIDColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class t_Expense_ImprestDataTable : global::System.Data.TypedTableBase<t_Expense_ImprestRow> {
            private global::System.Data.DataColumn columnApplyID;
            public t_Expense_ImprestDataTable() {
                this.TableName = "t_Expense_Imprest";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn ApplyIDColumn => this.columnApplyID;
            public int Count => this.Rows.Count;
            public t_Expense_ImprestRow this[int index] => ((t_Expense_ImprestRow)(this.Rows[index]));
            public void Addt_Expense_ImprestRow(t_Expense_ImprestRow row) { this.Rows.Add(row); }
            public t_Expense_ImprestRow Newt_Expense_ImprestRow() { return ((t_Expense_ImprestRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                t_Expense_ImprestDataTable cln = ((t_Expense_ImprestDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new t_Expense_ImprestDataTable(); }
            internal void InitVars() {
                this.columnApplyID = base.Columns["ApplyID"];
            }
            private void InitClass() {
                this.columnApplyID = NewColumn(this, "ApplyID", typeof(global::System.Guid));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new t_Expense_ImprestRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(t_Expense_ImprestRow); }
        }

        public partial class t_Expense_ImprestRow : global::System.Data.DataRow {
            private t_Expense_ImprestDataTable tablet_Expense_Imprest;
            internal t_Expense_ImprestRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablet_Expense_Imprest = ((t_Expense_ImprestDataTable)(this.Table)); }
            public global::System.Guid ApplyID { get { return Typed<global::System.Guid>(this, this.tablet_Expense_Imprest.ApplyIDColumn); } set { this[this.tablet_Expense_Imprest.ApplyIDColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class v_Expense_ImprestDataTable : global::System.Data.TypedTableBase<v_Expense_ImprestRow> {
            private global::System.Data.DataColumn columnImprestID;
            private global::System.Data.DataColumn columnApplyID;
            private global::System.Data.DataColumn columnExpenseCode;
            private global::System.Data.DataColumn columnApplyCaption;
            private global::System.Data.DataColumn columnApplyDate;
            private global::System.Data.DataColumn columnMoney;
            private global::System.Data.DataColumn columnUsedMoney;
            private global::System.Data.DataColumn columnRemanent;
            private global::System.Data.DataColumn columnPurpose;
            private global::System.Data.DataColumn columnUserName;
            private global::System.Data.DataColumn columniState;
            private global::System.Data.DataColumn columnstate;
            public v_Expense_ImprestDataTable() {
                this.TableName = "v_Expense_Imprest";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn ImprestIDColumn => this.columnImprestID;
            public global::System.Data.DataColumn ApplyIDColumn => this.columnApplyID;
            public global::System.Data.DataColumn ExpenseCodeColumn => this.columnExpenseCode;
            public global::System.Data.DataColumn ApplyCaptionColumn => this.columnApplyCaption;
            public global::System.Data.DataColumn ApplyDateColumn => this.columnApplyDate;
            public global::System.Data.DataColumn MoneyColumn => this.columnMoney;
            public global::System.Data.DataColumn UsedMoneyColumn => this.columnUsedMoney;
            public global::System.Data.DataColumn RemanentColumn => this.columnRemanent;
            public global::System.Data.DataColumn PurposeColumn => this.columnPurpose;
            public global::System.Data.DataColumn UserNameColumn => this.columnUserName;
            public global::System.Data.DataColumn iStateColumn => this.columniState;
            public global::System.Data.DataColumn stateColumn => this.columnstate;
            public int Count => this.Rows.Count;
            public v_Expense_ImprestRow this[int index] => ((v_Expense_ImprestRow)(this.Rows[index]));
            public void Addv_Expense_ImprestRow(v_Expense_ImprestRow row) { this.Rows.Add(row); }
            public v_Expense_ImprestRow Newv_Expense_ImprestRow() { return ((v_Expense_ImprestRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Expense_ImprestDataTable cln = ((v_Expense_ImprestDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Expense_ImprestDataTable(); }
            internal void InitVars() {
                this.columnImprestID = base.Columns["ImprestID"];
                this.columnApplyID = base.Columns["ApplyID"];
                this.columnExpenseCode = base.Columns["ExpenseCode"];
                this.columnApplyCaption = base.Columns["ApplyCaption"];
                this.columnApplyDate = base.Columns["ApplyDate"];
                this.columnMoney = base.Columns["Money"];
                this.columnUsedMoney = base.Columns["UsedMoney"];
                this.columnRemanent = base.Columns["Remanent"];
                this.columnPurpose = base.Columns["Purpose"];
                this.columnUserName = base.Columns["UserName"];
                this.columniState = base.Columns["iState"];
                this.columnstate = base.Columns["state"];
            }
            private void InitClass() {
                this.columnImprestID = NewColumn(this, "ImprestID", typeof(global::System.Guid));
                this.columnApplyID = NewColumn(this, "ApplyID", typeof(global::System.Guid));
                this.columnExpenseCode = NewColumn(this, "ExpenseCode", typeof(string));
                this.columnApplyCaption = NewColumn(this, "ApplyCaption", typeof(string));
                this.columnApplyDate = NewColumn(this, "ApplyDate", typeof(global::System.DateTime));
                this.columnMoney = NewColumn(this, "Money", typeof(decimal));
                this.columnUsedMoney = NewColumn(this, "UsedMoney", typeof(decimal));
                this.columnRemanent = NewColumn(this, "Remanent", typeof(decimal));
                this.columnPurpose = NewColumn(this, "Purpose", typeof(string));
                this.columnUserName = NewColumn(this, "UserName", typeof(string));
                this.columniState = NewColumn(this, "iState", typeof(int));
                this.columnstate = NewColumn(this, "state", typeof(string));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Expense_ImprestRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Expense_ImprestRow); }
        }

        public partial class v_Expense_ImprestRow : global::System.Data.DataRow {
            private v_Expense_ImprestDataTable tablev_Expense_Imprest;
            internal v_Expense_ImprestRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Expense_Imprest = ((v_Expense_ImprestDataTable)(this.Table)); }
            public global::System.Guid ImprestID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_Imprest.ImprestIDColumn); } set { this[this.tablev_Expense_Imprest.ImprestIDColumn] = value; } }
            public global::System.Guid ApplyID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_Imprest.ApplyIDColumn); } set { this[this.tablev_Expense_Imprest.ApplyIDColumn] = value; } }
            public string ExpenseCode { get { return Typed<string>(this, this.tablev_Expense_Imprest.ExpenseCodeColumn); } set { this[this.tablev_Expense_Imprest.ExpenseCodeColumn] = value; } }
            public string ApplyCaption { get { return Typed<string>(this, this.tablev_Expense_Imprest.ApplyCaptionColumn); } set { this[this.tablev_Expense_Imprest.ApplyCaptionColumn] = value; } }
            public global::System.DateTime ApplyDate { get { return Typed<global::System.DateTime>(this, this.tablev_Expense_Imprest.ApplyDateColumn); } set { this[this.tablev_Expense_Imprest.ApplyDateColumn] = value; } }
            public decimal Money { get { return Typed<decimal>(this, this.tablev_Expense_Imprest.MoneyColumn); } set { this[this.tablev_Expense_Imprest.MoneyColumn] = value; } }
            public decimal UsedMoney { get { return Typed<decimal>(this, this.tablev_Expense_Imprest.UsedMoneyColumn); } set { this[this.tablev_Expense_Imprest.UsedMoneyColumn] = value; } }
            public decimal Remanent { get { return Typed<decimal>(this, this.tablev_Expense_Imprest.RemanentColumn); } set { this[this.tablev_Expense_Imprest.RemanentColumn] = value; } }
            public string Purpose { get { return Typed<string>(this, this.tablev_Expense_Imprest.PurposeColumn); } set { this[this.tablev_Expense_Imprest.PurposeColumn] = value; } }
            public string UserName { get { return Typed<string>(this, this.tablev_Expense_Imprest.UserNameColumn); } set { this[this.tablev_Expense_Imprest.UserNameColumn] = value; } }
            public int iState { get { return Typed<int>(this, this.tablev_Expense_Imprest.iStateColumn); } set { this[this.tablev_Expense_Imprest.iStateColumn] = value; } }
            public string state { get { return Typed<string>(this, this.tablev_Expense_Imprest.stateColumn); } set { this[this.tablev_Expense_Imprest.stateColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class t_Expense_ImprestRefundDataTable : global::System.Data.TypedTableBase<t_Expense_ImprestRefundRow> {
            public t_Expense_ImprestRefundDataTable() {
                this.TableName = "t_Expense_ImprestRefund";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count => this.Rows.Count;
            public t_Expense_ImprestRefundRow this[int index] => ((t_Expense_ImprestRefundRow)(this.Rows[index]));
            public void Addt_Expense_ImprestRefundRow(t_Expense_ImprestRefundRow row) { this.Rows.Add(row); }
            public t_Expense_ImprestRefundRow Newt_Expense_ImprestRefundRow() { return ((t_Expense_ImprestRefundRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                t_Expense_ImprestRefundDataTable cln = ((t_Expense_ImprestRefundDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new t_Expense_ImprestRefundDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new t_Expense_ImprestRefundRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(t_Expense_ImprestRefundRow); }
        }

        public partial class t_Expense_ImprestRefundRow : global::System.Data.DataRow {
            private t_Expense_ImprestRefundDataTable tablet_Expense_ImprestRefund;
            internal t_Expense_ImprestRefundRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablet_Expense_ImprestRefund = ((t_Expense_ImprestRefundDataTable)(this.Table)); }
        }

        [global::System.Serializable()]
        public partial class v_Expense_ImprestRefundDataTable : global::System.Data.TypedTableBase<v_Expense_ImprestRefundRow> {
            private global::System.Data.DataColumn columnRefundID;
            private global::System.Data.DataColumn columnApplyID;
            private global::System.Data.DataColumn columnImprestID;
            private global::System.Data.DataColumn columnMoney;
            private global::System.Data.DataColumn columnRefundDate;
            private global::System.Data.DataColumn columnRefundType;
            private global::System.Data.DataColumn columnRefundPersonID;
            private global::System.Data.DataColumn columnUserName;
            private global::System.Data.DataColumn columnState;
            public v_Expense_ImprestRefundDataTable() {
                this.TableName = "v_Expense_ImprestRefund";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn RefundIDColumn => this.columnRefundID;
            public global::System.Data.DataColumn ApplyIDColumn => this.columnApplyID;
            public global::System.Data.DataColumn ImprestIDColumn => this.columnImprestID;
            public global::System.Data.DataColumn MoneyColumn => this.columnMoney;
            public global::System.Data.DataColumn RefundDateColumn => this.columnRefundDate;
            public global::System.Data.DataColumn RefundTypeColumn => this.columnRefundType;
            public global::System.Data.DataColumn RefundPersonIDColumn => this.columnRefundPersonID;
            public global::System.Data.DataColumn UserNameColumn => this.columnUserName;
            public global::System.Data.DataColumn StateColumn => this.columnState;
            public int Count => this.Rows.Count;
            public v_Expense_ImprestRefundRow this[int index] => ((v_Expense_ImprestRefundRow)(this.Rows[index]));
            public void Addv_Expense_ImprestRefundRow(v_Expense_ImprestRefundRow row) { this.Rows.Add(row); }
            public v_Expense_ImprestRefundRow Newv_Expense_ImprestRefundRow() { return ((v_Expense_ImprestRefundRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Expense_ImprestRefundDataTable cln = ((v_Expense_ImprestRefundDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Expense_ImprestRefundDataTable(); }
            internal void InitVars() {
                this.columnRefundID = base.Columns["RefundID"];
                this.columnApplyID = base.Columns["ApplyID"];
                this.columnImprestID = base.Columns["ImprestID"];
                this.columnMoney = base.Columns["Money"];
                this.columnRefundDate = base.Columns["RefundDate"];
                this.columnRefundType = base.Columns["RefundType"];
                this.columnRefundPersonID = base.Columns["RefundPersonID"];
                this.columnUserName = base.Columns["UserName"];
                this.columnState = base.Columns["State"];
            }
            private void InitClass() {
                this.columnRefundID = NewColumn(this, "RefundID", typeof(global::System.Guid));
                this.columnApplyID = NewColumn(this, "ApplyID", typeof(global::System.Guid));
                this.columnImprestID = NewColumn(this, "ImprestID", typeof(global::System.Guid));
                this.columnMoney = NewColumn(this, "Money", typeof(decimal));
                this.columnRefundDate = NewColumn(this, "RefundDate", typeof(global::System.DateTime));
                this.columnRefundType = NewColumn(this, "RefundType", typeof(string));
                this.columnRefundPersonID = NewColumn(this, "RefundPersonID", typeof(global::System.Guid));
                this.columnUserName = NewColumn(this, "UserName", typeof(string));
                this.columnState = NewColumn(this, "State", typeof(string));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Expense_ImprestRefundRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Expense_ImprestRefundRow); }
        }

        public partial class v_Expense_ImprestRefundRow : global::System.Data.DataRow {
            private v_Expense_ImprestRefundDataTable tablev_Expense_ImprestRefund;
            internal v_Expense_ImprestRefundRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Expense_ImprestRefund = ((v_Expense_ImprestRefundDataTable)(this.Table)); }
            public global::System.Guid RefundID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_ImprestRefund.RefundIDColumn); } set { this[this.tablev_Expense_ImprestRefund.RefundIDColumn] = value; } }
            public global::System.Guid ApplyID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_ImprestRefund.ApplyIDColumn); } set { this[this.tablev_Expense_ImprestRefund.ApplyIDColumn] = value; } }
            public global::System.Guid ImprestID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_ImprestRefund.ImprestIDColumn); } set { this[this.tablev_Expense_ImprestRefund.ImprestIDColumn] = value; } }
            public decimal Money { get { return Typed<decimal>(this, this.tablev_Expense_ImprestRefund.MoneyColumn); } set { this[this.tablev_Expense_ImprestRefund.MoneyColumn] = value; } }
            public global::System.DateTime RefundDate { get { return Typed<global::System.DateTime>(this, this.tablev_Expense_ImprestRefund.RefundDateColumn); } set { this[this.tablev_Expense_ImprestRefund.RefundDateColumn] = value; } }
            public string RefundType { get { return Typed<string>(this, this.tablev_Expense_ImprestRefund.RefundTypeColumn); } set { this[this.tablev_Expense_ImprestRefund.RefundTypeColumn] = value; } }
            public global::System.Guid RefundPersonID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_ImprestRefund.RefundPersonIDColumn); } set { this[this.tablev_Expense_ImprestRefund.RefundPersonIDColumn] = value; } }
            public string UserName { get { return Typed<string>(this, this.tablev_Expense_ImprestRefund.UserNameColumn); } set { this[this.tablev_Expense_ImprestRefund.UserNameColumn] = value; } }
            public string State { get { return Typed<string>(this, this.tablev_Expense_ImprestRefund.StateColumn); } set { this[this.tablev_Expense_ImprestRefund.StateColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class v_Expense_RefundDataTable : global::System.Data.TypedTableBase<v_Expense_RefundRow> {
            private global::System.Data.DataColumn columnImprestID;
            private global::System.Data.DataColumn columnApplyCaption;
            private global::System.Data.DataColumn columnApplyDate;
            private global::System.Data.DataColumn columnMoney;
            private global::System.Data.DataColumn columnUsedMoney;
            private global::System.Data.DataColumn columnremanent;
            private global::System.Data.DataColumn columnPurpose;
            private global::System.Data.DataColumn columnRefundMoney;
            public v_Expense_RefundDataTable() {
                this.TableName = "v_Expense_Refund";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn ImprestIDColumn => this.columnImprestID;
            public global::System.Data.DataColumn ApplyCaptionColumn => this.columnApplyCaption;
            public global::System.Data.DataColumn ApplyDateColumn => this.columnApplyDate;
            public global::System.Data.DataColumn MoneyColumn => this.columnMoney;
            public global::System.Data.DataColumn UsedMoneyColumn => this.columnUsedMoney;
            public global::System.Data.DataColumn remanentColumn => this.columnremanent;
            public global::System.Data.DataColumn PurposeColumn => this.columnPurpose;
            public global::System.Data.DataColumn RefundMoneyColumn => this.columnRefundMoney;
            public int Count => this.Rows.Count;
            public v_Expense_RefundRow this[int index] => ((v_Expense_RefundRow)(this.Rows[index]));
            public void Addv_Expense_RefundRow(v_Expense_RefundRow row) { this.Rows.Add(row); }
            public v_Expense_RefundRow Newv_Expense_RefundRow() { return ((v_Expense_RefundRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Expense_RefundDataTable cln = ((v_Expense_RefundDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Expense_RefundDataTable(); }
            internal void InitVars() {
                this.columnImprestID = base.Columns["ImprestID"];
                this.columnApplyCaption = base.Columns["ApplyCaption"];
                this.columnApplyDate = base.Columns["ApplyDate"];
                this.columnMoney = base.Columns["Money"];
                this.columnUsedMoney = base.Columns["UsedMoney"];
                this.columnremanent = base.Columns["remanent"];
                this.columnPurpose = base.Columns["Purpose"];
                this.columnRefundMoney = base.Columns["RefundMoney"];
            }
            private void InitClass() {
                this.columnImprestID = NewColumn(this, "ImprestID", typeof(global::System.Guid));
                this.columnApplyCaption = NewColumn(this, "ApplyCaption", typeof(string));
                this.columnApplyDate = NewColumn(this, "ApplyDate", typeof(global::System.DateTime));
                this.columnMoney = NewColumn(this, "Money", typeof(decimal));
                this.columnUsedMoney = NewColumn(this, "UsedMoney", typeof(decimal));
                this.columnremanent = NewColumn(this, "remanent", typeof(decimal));
                this.columnPurpose = NewColumn(this, "Purpose", typeof(string));
                this.columnRefundMoney = NewColumn(this, "RefundMoney", typeof(decimal));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Expense_RefundRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Expense_RefundRow); }
        }

        public partial class v_Expense_RefundRow : global::System.Data.DataRow {
            private v_Expense_RefundDataTable tablev_Expense_Refund;
            internal v_Expense_RefundRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Expense_Refund = ((v_Expense_RefundDataTable)(this.Table)); }
            public global::System.Guid ImprestID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_Refund.ImprestIDColumn); } set { this[this.tablev_Expense_Refund.ImprestIDColumn] = value; } }
            public string ApplyCaption { get { return Typed<string>(this, this.tablev_Expense_Refund.ApplyCaptionColumn); } set { this[this.tablev_Expense_Refund.ApplyCaptionColumn] = value; } }
            public global::System.DateTime ApplyDate { get { return Typed<global::System.DateTime>(this, this.tablev_Expense_Refund.ApplyDateColumn); } set { this[this.tablev_Expense_Refund.ApplyDateColumn] = value; } }
            public decimal Money { get { return Typed<decimal>(this, this.tablev_Expense_Refund.MoneyColumn); } set { this[this.tablev_Expense_Refund.MoneyColumn] = value; } }
            public decimal UsedMoney { get { return Typed<decimal>(this, this.tablev_Expense_Refund.UsedMoneyColumn); } set { this[this.tablev_Expense_Refund.UsedMoneyColumn] = value; } }
            public decimal remanent { get { return Typed<decimal>(this, this.tablev_Expense_Refund.remanentColumn); } set { this[this.tablev_Expense_Refund.remanentColumn] = value; } }
            public string Purpose { get { return Typed<string>(this, this.tablev_Expense_Refund.PurposeColumn); } set { this[this.tablev_Expense_Refund.PurposeColumn] = value; } }
            public decimal RefundMoney { get { return Typed<decimal>(this, this.tablev_Expense_Refund.RefundMoneyColumn); } set { this[this.tablev_Expense_Refund.RefundMoneyColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class t_Print_MainDataTable : global::System.Data.TypedTableBase<t_Print_MainRow> {
            private global::System.Data.DataColumn columnCapitalMoney;
            private global::System.Data.DataColumn columnAuditPerson;
            private global::System.Data.DataColumn columnPaymentType;
            private global::System.Data.DataColumn columnPrintTitle;
            private global::System.Data.DataColumn columnAdvisePayDate;
            private global::System.Data.DataColumn columnBillCount;
            private global::System.Data.DataColumn columnRemark;
            private global::System.Data.DataColumn columnExpenseCode;
            private global::System.Data.DataColumn columnApplyDate;
            private global::System.Data.DataColumn columnBeneficiary;
            private global::System.Data.DataColumn columnProposer;
            private global::System.Data.DataColumn columnTotalMoney;
            private global::System.Data.DataColumn columnApplyID;
            private global::System.Data.DataColumn columnBankName;
            private global::System.Data.DataColumn columnBankAccount;
            public t_Print_MainDataTable() {
                this.TableName = "t_Print_Main";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn CapitalMoneyColumn => this.columnCapitalMoney;
            public global::System.Data.DataColumn AuditPersonColumn => this.columnAuditPerson;
            public global::System.Data.DataColumn PaymentTypeColumn => this.columnPaymentType;
            public global::System.Data.DataColumn PrintTitleColumn => this.columnPrintTitle;
            public global::System.Data.DataColumn AdvisePayDateColumn => this.columnAdvisePayDate;
            public global::System.Data.DataColumn BillCountColumn => this.columnBillCount;
            public global::System.Data.DataColumn RemarkColumn => this.columnRemark;
            public global::System.Data.DataColumn ExpenseCodeColumn => this.columnExpenseCode;
            public global::System.Data.DataColumn ApplyDateColumn => this.columnApplyDate;
            public global::System.Data.DataColumn BeneficiaryColumn => this.columnBeneficiary;
            public global::System.Data.DataColumn ProposerColumn => this.columnProposer;
            public global::System.Data.DataColumn TotalMoneyColumn => this.columnTotalMoney;
            public global::System.Data.DataColumn ApplyIDColumn => this.columnApplyID;
            public global::System.Data.DataColumn BankNameColumn => this.columnBankName;
            public global::System.Data.DataColumn BankAccountColumn => this.columnBankAccount;
            public int Count => this.Rows.Count;
            public t_Print_MainRow this[int index] => ((t_Print_MainRow)(this.Rows[index]));
            public void Addt_Print_MainRow(t_Print_MainRow row) { this.Rows.Add(row); }
            public t_Print_MainRow Newt_Print_MainRow() { return ((t_Print_MainRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                t_Print_MainDataTable cln = ((t_Print_MainDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new t_Print_MainDataTable(); }
            internal void InitVars() {
                this.columnCapitalMoney = base.Columns["CapitalMoney"];
                this.columnAuditPerson = base.Columns["AuditPerson"];
                this.columnPaymentType = base.Columns["PaymentType"];
                this.columnPrintTitle = base.Columns["PrintTitle"];
                this.columnAdvisePayDate = base.Columns["AdvisePayDate"];
                this.columnBillCount = base.Columns["BillCount"];
                this.columnRemark = base.Columns["Remark"];
                this.columnExpenseCode = base.Columns["ExpenseCode"];
                this.columnApplyDate = base.Columns["ApplyDate"];
                this.columnBeneficiary = base.Columns["Beneficiary"];
                this.columnProposer = base.Columns["Proposer"];
                this.columnTotalMoney = base.Columns["TotalMoney"];
                this.columnApplyID = base.Columns["ApplyID"];
                this.columnBankName = base.Columns["BankName"];
                this.columnBankAccount = base.Columns["BankAccount"];
            }
            private void InitClass() {
                this.columnCapitalMoney = NewColumn(this, "CapitalMoney", typeof(string));
                this.columnAuditPerson = NewColumn(this, "AuditPerson", typeof(string));
                this.columnPaymentType = NewColumn(this, "PaymentType", typeof(string));
                this.columnPrintTitle = NewColumn(this, "PrintTitle", typeof(string));
                this.columnAdvisePayDate = NewColumn(this, "AdvisePayDate", typeof(string));
                this.columnBillCount = NewColumn(this, "BillCount", typeof(string));
                this.columnRemark = NewColumn(this, "Remark", typeof(string));
                this.columnExpenseCode = NewColumn(this, "ExpenseCode", typeof(string));
                this.columnApplyDate = NewColumn(this, "ApplyDate", typeof(string));
                this.columnBeneficiary = NewColumn(this, "Beneficiary", typeof(string));
                this.columnProposer = NewColumn(this, "Proposer", typeof(string));
                this.columnTotalMoney = NewColumn(this, "TotalMoney", typeof(string));
                this.columnApplyID = NewColumn(this, "ApplyID", typeof(string));
                this.columnBankName = NewColumn(this, "BankName", typeof(string));
                this.columnBankAccount = NewColumn(this, "BankAccount", typeof(string));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new t_Print_MainRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(t_Print_MainRow); }
        }

        public partial class t_Print_MainRow : global::System.Data.DataRow {
            private t_Print_MainDataTable tablet_Print_Main;
            internal t_Print_MainRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablet_Print_Main = ((t_Print_MainDataTable)(this.Table)); }
            public string CapitalMoney { get { return Typed<string>(this, this.tablet_Print_Main.CapitalMoneyColumn); } set { this[this.tablet_Print_Main.CapitalMoneyColumn] = value; } }
            public string AuditPerson { get { return Typed<string>(this, this.tablet_Print_Main.AuditPersonColumn); } set { this[this.tablet_Print_Main.AuditPersonColumn] = value; } }
            public string PaymentType { get { return Typed<string>(this, this.tablet_Print_Main.PaymentTypeColumn); } set { this[this.tablet_Print_Main.PaymentTypeColumn] = value; } }
            public string PrintTitle { get { return Typed<string>(this, this.tablet_Print_Main.PrintTitleColumn); } set { this[this.tablet_Print_Main.PrintTitleColumn] = value; } }
            public string AdvisePayDate { get { return Typed<string>(this, this.tablet_Print_Main.AdvisePayDateColumn); } set { this[this.tablet_Print_Main.AdvisePayDateColumn] = value; } }
            public string BillCount { get { return Typed<string>(this, this.tablet_Print_Main.BillCountColumn); } set { this[this.tablet_Print_Main.BillCountColumn] = value; } }
            public string Remark { get { return Typed<string>(this, this.tablet_Print_Main.RemarkColumn); } set { this[this.tablet_Print_Main.RemarkColumn] = value; } }
            public string ExpenseCode { get { return Typed<string>(this, this.tablet_Print_Main.ExpenseCodeColumn); } set { this[this.tablet_Print_Main.ExpenseCodeColumn] = value; } }
            public string ApplyDate { get { return Typed<string>(this, this.tablet_Print_Main.ApplyDateColumn); } set { this[this.tablet_Print_Main.ApplyDateColumn] = value; } }
            public string Beneficiary { get { return Typed<string>(this, this.tablet_Print_Main.BeneficiaryColumn); } set { this[this.tablet_Print_Main.BeneficiaryColumn] = value; } }
            public string Proposer { get { return Typed<string>(this, this.tablet_Print_Main.ProposerColumn); } set { this[this.tablet_Print_Main.ProposerColumn] = value; } }
            public string TotalMoney { get { return Typed<string>(this, this.tablet_Print_Main.TotalMoneyColumn); } set { this[this.tablet_Print_Main.TotalMoneyColumn] = value; } }
            public string ApplyID { get { return Typed<string>(this, this.tablet_Print_Main.ApplyIDColumn); } set { this[this.tablet_Print_Main.ApplyIDColumn] = value; } }
            public string BankName { get { return Typed<string>(this, this.tablet_Print_Main.BankNameColumn); } set { this[this.tablet_Print_Main.BankNameColumn] = value; } }
            public string BankAccount { get { return Typed<string>(this, this.tablet_Print_Main.BankAccountColumn); } set { this[this.tablet_Print_Main.BankAccountColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class t_Print_SubDataTable : global::System.Data.TypedTableBase<t_Print_SubRow> {
            private global::System.Data.DataColumn columnApplyID;
            private global::System.Data.DataColumn columnExpenseAddress;
            private global::System.Data.DataColumn columnDepartmentCaption;
            private global::System.Data.DataColumn columnExpenseDate;
            private global::System.Data.DataColumn columnAttendee;
            private global::System.Data.DataColumn columnContent;
            private global::System.Data.DataColumn columnMoney;
            public t_Print_SubDataTable() {
                this.TableName = "t_Print_Sub";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn ApplyIDColumn => this.columnApplyID;
            public global::System.Data.DataColumn ExpenseAddressColumn => this.columnExpenseAddress;
            public global::System.Data.DataColumn DepartmentCaptionColumn => this.columnDepartmentCaption;
            public global::System.Data.DataColumn ExpenseDateColumn => this.columnExpenseDate;
            public global::System.Data.DataColumn AttendeeColumn => this.columnAttendee;
            public global::System.Data.DataColumn ContentColumn => this.columnContent;
            public global::System.Data.DataColumn MoneyColumn => this.columnMoney;
            public int Count => this.Rows.Count;
            public t_Print_SubRow this[int index] => ((t_Print_SubRow)(this.Rows[index]));
            public void Addt_Print_SubRow(t_Print_SubRow row) { this.Rows.Add(row); }
            public t_Print_SubRow Newt_Print_SubRow() { return ((t_Print_SubRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                t_Print_SubDataTable cln = ((t_Print_SubDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new t_Print_SubDataTable(); }
            internal void InitVars() {
                this.columnApplyID = base.Columns["ApplyID"];
                this.columnExpenseAddress = base.Columns["ExpenseAddress"];
                this.columnDepartmentCaption = base.Columns["DepartmentCaption"];
                this.columnExpenseDate = base.Columns["ExpenseDate"];
                this.columnAttendee = base.Columns["Attendee"];
                this.columnContent = base.Columns["Content"];
                this.columnMoney = base.Columns["Money"];
            }
            private void InitClass() {
                this.columnApplyID = NewColumn(this, "ApplyID", typeof(string));
                this.columnExpenseAddress = NewColumn(this, "ExpenseAddress", typeof(string));
                this.columnDepartmentCaption = NewColumn(this, "DepartmentCaption", typeof(string));
                this.columnExpenseDate = NewColumn(this, "ExpenseDate", typeof(string));
                this.columnAttendee = NewColumn(this, "Attendee", typeof(string));
                this.columnContent = NewColumn(this, "Content", typeof(string));
                this.columnMoney = NewColumn(this, "Money", typeof(string));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new t_Print_SubRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(t_Print_SubRow); }
        }

        public partial class t_Print_SubRow : global::System.Data.DataRow {
            private t_Print_SubDataTable tablet_Print_Sub;
            internal t_Print_SubRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablet_Print_Sub = ((t_Print_SubDataTable)(this.Table)); }
            public string ApplyID { get { return Typed<string>(this, this.tablet_Print_Sub.ApplyIDColumn); } set { this[this.tablet_Print_Sub.ApplyIDColumn] = value; } }
            public string ExpenseAddress { get { return Typed<string>(this, this.tablet_Print_Sub.ExpenseAddressColumn); } set { this[this.tablet_Print_Sub.ExpenseAddressColumn] = value; } }
            public string DepartmentCaption { get { return Typed<string>(this, this.tablet_Print_Sub.DepartmentCaptionColumn); } set { this[this.tablet_Print_Sub.DepartmentCaptionColumn] = value; } }
            public string ExpenseDate { get { return Typed<string>(this, this.tablet_Print_Sub.ExpenseDateColumn); } set { this[this.tablet_Print_Sub.ExpenseDateColumn] = value; } }
            public string Attendee { get { return Typed<string>(this, this.tablet_Print_Sub.AttendeeColumn); } set { this[this.tablet_Print_Sub.AttendeeColumn] = value; } }
            public string Content { get { return Typed<string>(this, this.tablet_Print_Sub.ContentColumn); } set { this[this.tablet_Print_Sub.ContentColumn] = value; } }
            public string Money { get { return Typed<string>(this, this.tablet_Print_Sub.MoneyColumn); } set { this[this.tablet_Print_Sub.MoneyColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class v_Print_ApplyDataTable : global::System.Data.TypedTableBase<v_Print_ApplyRow> {
            private global::System.Data.DataColumn columnSelect;
            private global::System.Data.DataColumn columnApplyID;
            private global::System.Data.DataColumn columnExpenseCode;
            private global::System.Data.DataColumn columnApplyCaption;
            private global::System.Data.DataColumn columnPayDate;
            private global::System.Data.DataColumn columnApplyDate;
            private global::System.Data.DataColumn columnBillCount;
            private global::System.Data.DataColumn columnMoney;
            private global::System.Data.DataColumn columnTotalMoney;
            private global::System.Data.DataColumn columnImprestRefund;
            private global::System.Data.DataColumn columnBeneficiary;
            private global::System.Data.DataColumn columnBeneficiaryID;
            private global::System.Data.DataColumn columnProposer;
            private global::System.Data.DataColumn columnProposerID;
            private global::System.Data.DataColumn columnBeneficialCompany;
            private global::System.Data.DataColumn columnBankAccount;
            private global::System.Data.DataColumn columnBankName;
            private global::System.Data.DataColumn columnAdvisePayDate;
            private global::System.Data.DataColumn columnPaymentType;
            private global::System.Data.DataColumn columnAssessorID;
            private global::System.Data.DataColumn columnState;
            private global::System.Data.DataColumn columniState;
            public v_Print_ApplyDataTable() {
                this.TableName = "v_Print_Apply";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn SelectColumn => this.columnSelect;
            public global::System.Data.DataColumn ApplyIDColumn => this.columnApplyID;
            public global::System.Data.DataColumn ExpenseCodeColumn => this.columnExpenseCode;
            public global::System.Data.DataColumn ApplyCaptionColumn => this.columnApplyCaption;
            public global::System.Data.DataColumn PayDateColumn => this.columnPayDate;
            public global::System.Data.DataColumn ApplyDateColumn => this.columnApplyDate;
            public global::System.Data.DataColumn BillCountColumn => this.columnBillCount;
            public global::System.Data.DataColumn MoneyColumn => this.columnMoney;
            public global::System.Data.DataColumn TotalMoneyColumn => this.columnTotalMoney;
            public global::System.Data.DataColumn ImprestRefundColumn => this.columnImprestRefund;
            public global::System.Data.DataColumn BeneficiaryColumn => this.columnBeneficiary;
            public global::System.Data.DataColumn BeneficiaryIDColumn => this.columnBeneficiaryID;
            public global::System.Data.DataColumn ProposerColumn => this.columnProposer;
            public global::System.Data.DataColumn ProposerIDColumn => this.columnProposerID;
            public global::System.Data.DataColumn BeneficialCompanyColumn => this.columnBeneficialCompany;
            public global::System.Data.DataColumn BankAccountColumn => this.columnBankAccount;
            public global::System.Data.DataColumn BankNameColumn => this.columnBankName;
            public global::System.Data.DataColumn AdvisePayDateColumn => this.columnAdvisePayDate;
            public global::System.Data.DataColumn PaymentTypeColumn => this.columnPaymentType;
            public global::System.Data.DataColumn AssessorIDColumn => this.columnAssessorID;
            public global::System.Data.DataColumn StateColumn => this.columnState;
            public global::System.Data.DataColumn iStateColumn => this.columniState;
            public int Count => this.Rows.Count;
            public v_Print_ApplyRow this[int index] => ((v_Print_ApplyRow)(this.Rows[index]));
            public void Addv_Print_ApplyRow(v_Print_ApplyRow row) { this.Rows.Add(row); }
            public v_Print_ApplyRow Newv_Print_ApplyRow() { return ((v_Print_ApplyRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Print_ApplyDataTable cln = ((v_Print_ApplyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Print_ApplyDataTable(); }
            internal void InitVars() {
                this.columnSelect = base.Columns["Select"];
                this.columnApplyID = base.Columns["ApplyID"];
                this.columnExpenseCode = base.Columns["ExpenseCode"];
                this.columnApplyCaption = base.Columns["ApplyCaption"];
                this.columnPayDate = base.Columns["PayDate"];
                this.columnApplyDate = base.Columns["ApplyDate"];
                this.columnBillCount = base.Columns["BillCount"];
                this.columnMoney = base.Columns["Money"];
                this.columnTotalMoney = base.Columns["TotalMoney"];
                this.columnImprestRefund = base.Columns["ImprestRefund"];
                this.columnBeneficiary = base.Columns["Beneficiary"];
                this.columnBeneficiaryID = base.Columns["BeneficiaryID"];
                this.columnProposer = base.Columns["Proposer"];
                this.columnProposerID = base.Columns["ProposerID"];
                this.columnBeneficialCompany = base.Columns["BeneficialCompany"];
                this.columnBankAccount = base.Columns["BankAccount"];
                this.columnBankName = base.Columns["BankName"];
                this.columnAdvisePayDate = base.Columns["AdvisePayDate"];
                this.columnPaymentType = base.Columns["PaymentType"];
                this.columnAssessorID = base.Columns["AssessorID"];
                this.columnState = base.Columns["State"];
                this.columniState = base.Columns["iState"];
            }
            private void InitClass() {
                this.columnSelect = NewColumn(this, "Select", typeof(bool));
                this.columnApplyID = NewColumn(this, "ApplyID", typeof(global::System.Guid));
                this.columnExpenseCode = NewColumn(this, "ExpenseCode", typeof(string));
                this.columnApplyCaption = NewColumn(this, "ApplyCaption", typeof(string));
                this.columnPayDate = NewColumn(this, "PayDate", typeof(global::System.DateTime));
                this.columnApplyDate = NewColumn(this, "ApplyDate", typeof(global::System.DateTime));
                this.columnBillCount = NewColumn(this, "BillCount", typeof(int));
                this.columnMoney = NewColumn(this, "Money", typeof(decimal));
                this.columnTotalMoney = NewColumn(this, "TotalMoney", typeof(decimal));
                this.columnImprestRefund = NewColumn(this, "ImprestRefund", typeof(decimal));
                this.columnBeneficiary = NewColumn(this, "Beneficiary", typeof(string));
                this.columnBeneficiaryID = NewColumn(this, "BeneficiaryID", typeof(global::System.Guid));
                this.columnProposer = NewColumn(this, "Proposer", typeof(string));
                this.columnProposerID = NewColumn(this, "ProposerID", typeof(global::System.Guid));
                this.columnBeneficialCompany = NewColumn(this, "BeneficialCompany", typeof(string));
                this.columnBankAccount = NewColumn(this, "BankAccount", typeof(string));
                this.columnBankName = NewColumn(this, "BankName", typeof(string));
                this.columnAdvisePayDate = NewColumn(this, "AdvisePayDate", typeof(global::System.DateTime));
                this.columnPaymentType = NewColumn(this, "PaymentType", typeof(string));
                this.columnAssessorID = NewColumn(this, "AssessorID", typeof(global::System.Guid));
                this.columnState = NewColumn(this, "State", typeof(string));
                this.columniState = NewColumn(this, "iState", typeof(int));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Print_ApplyRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Print_ApplyRow); }
        }

        public partial class v_Print_ApplyRow : global::System.Data.DataRow {
            private v_Print_ApplyDataTable tablev_Print_Apply;
            internal v_Print_ApplyRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Print_Apply = ((v_Print_ApplyDataTable)(this.Table)); }
            public bool Select { get { return Typed<bool>(this, this.tablev_Print_Apply.SelectColumn); } set { this[this.tablev_Print_Apply.SelectColumn] = value; } }
            public global::System.Guid ApplyID { get { return Typed<global::System.Guid>(this, this.tablev_Print_Apply.ApplyIDColumn); } set { this[this.tablev_Print_Apply.ApplyIDColumn] = value; } }
            public string ExpenseCode { get { return Typed<string>(this, this.tablev_Print_Apply.ExpenseCodeColumn); } set { this[this.tablev_Print_Apply.ExpenseCodeColumn] = value; } }
            public string ApplyCaption { get { return Typed<string>(this, this.tablev_Print_Apply.ApplyCaptionColumn); } set { this[this.tablev_Print_Apply.ApplyCaptionColumn] = value; } }
            public global::System.DateTime PayDate { get { return Typed<global::System.DateTime>(this, this.tablev_Print_Apply.PayDateColumn); } set { this[this.tablev_Print_Apply.PayDateColumn] = value; } }
            public global::System.DateTime ApplyDate { get { return Typed<global::System.DateTime>(this, this.tablev_Print_Apply.ApplyDateColumn); } set { this[this.tablev_Print_Apply.ApplyDateColumn] = value; } }
            public int BillCount { get { return Typed<int>(this, this.tablev_Print_Apply.BillCountColumn); } set { this[this.tablev_Print_Apply.BillCountColumn] = value; } }
            public decimal Money { get { return Typed<decimal>(this, this.tablev_Print_Apply.MoneyColumn); } set { this[this.tablev_Print_Apply.MoneyColumn] = value; } }
            public decimal TotalMoney { get { return Typed<decimal>(this, this.tablev_Print_Apply.TotalMoneyColumn); } set { this[this.tablev_Print_Apply.TotalMoneyColumn] = value; } }
            public decimal ImprestRefund { get { return Typed<decimal>(this, this.tablev_Print_Apply.ImprestRefundColumn); } set { this[this.tablev_Print_Apply.ImprestRefundColumn] = value; } }
            public string Beneficiary { get { return Typed<string>(this, this.tablev_Print_Apply.BeneficiaryColumn); } set { this[this.tablev_Print_Apply.BeneficiaryColumn] = value; } }
            public global::System.Guid BeneficiaryID { get { return Typed<global::System.Guid>(this, this.tablev_Print_Apply.BeneficiaryIDColumn); } set { this[this.tablev_Print_Apply.BeneficiaryIDColumn] = value; } }
            public string Proposer { get { return Typed<string>(this, this.tablev_Print_Apply.ProposerColumn); } set { this[this.tablev_Print_Apply.ProposerColumn] = value; } }
            public global::System.Guid ProposerID { get { return Typed<global::System.Guid>(this, this.tablev_Print_Apply.ProposerIDColumn); } set { this[this.tablev_Print_Apply.ProposerIDColumn] = value; } }
            public string BeneficialCompany { get { return Typed<string>(this, this.tablev_Print_Apply.BeneficialCompanyColumn); } set { this[this.tablev_Print_Apply.BeneficialCompanyColumn] = value; } }
            public string BankAccount { get { return Typed<string>(this, this.tablev_Print_Apply.BankAccountColumn); } set { this[this.tablev_Print_Apply.BankAccountColumn] = value; } }
            public string BankName { get { return Typed<string>(this, this.tablev_Print_Apply.BankNameColumn); } set { this[this.tablev_Print_Apply.BankNameColumn] = value; } }
            public global::System.DateTime AdvisePayDate { get { return Typed<global::System.DateTime>(this, this.tablev_Print_Apply.AdvisePayDateColumn); } set { this[this.tablev_Print_Apply.AdvisePayDateColumn] = value; } }
            public string PaymentType { get { return Typed<string>(this, this.tablev_Print_Apply.PaymentTypeColumn); } set { this[this.tablev_Print_Apply.PaymentTypeColumn] = value; } }
            public global::System.Guid AssessorID { get { return Typed<global::System.Guid>(this, this.tablev_Print_Apply.AssessorIDColumn); } set { this[this.tablev_Print_Apply.AssessorIDColumn] = value; } }
            public string State { get { return Typed<string>(this, this.tablev_Print_Apply.StateColumn); } set { this[this.tablev_Print_Apply.StateColumn] = value; } }
            public int iState { get { return Typed<int>(this, this.tablev_Print_Apply.iStateColumn); } set { this[this.tablev_Print_Apply.iStateColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class t_Audit_PersonDataTable : global::System.Data.TypedTableBase<t_Audit_PersonRow> {
            private global::System.Data.DataColumn columnUserName;
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnUserCode;
            public t_Audit_PersonDataTable() {
                this.TableName = "t_Audit_Person";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn UserNameColumn => this.columnUserName;
            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;
            public global::System.Data.DataColumn UserCodeColumn => this.columnUserCode;
            public int Count => this.Rows.Count;
            public t_Audit_PersonRow this[int index] => ((t_Audit_PersonRow)(this.Rows[index]));
            public void Addt_Audit_PersonRow(t_Audit_PersonRow row) { this.Rows.Add(row); }
            public t_Audit_PersonRow Newt_Audit_PersonRow() { return ((t_Audit_PersonRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                t_Audit_PersonDataTable cln = ((t_Audit_PersonDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new t_Audit_PersonDataTable(); }
            internal void InitVars() {
                this.columnUserName = base.Columns["UserName"];
                this.columnUserID = base.Columns["UserID"];
                this.columnUserCode = base.Columns["UserCode"];
            }
            private void InitClass() {
                this.columnUserName = NewColumn(this, "UserName", typeof(string));
                this.columnUserID = NewColumn(this, "UserID", typeof(global::System.Guid));
                this.columnUserCode = NewColumn(this, "UserCode", typeof(string));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new t_Audit_PersonRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(t_Audit_PersonRow); }
        }

        public partial class t_Audit_PersonRow : global::System.Data.DataRow {
            private t_Audit_PersonDataTable tablet_Audit_Person;
            internal t_Audit_PersonRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablet_Audit_Person = ((t_Audit_PersonDataTable)(this.Table)); }
            public string UserName { get { return Typed<string>(this, this.tablet_Audit_Person.UserNameColumn); } set { this[this.tablet_Audit_Person.UserNameColumn] = value; } }
            public global::System.Guid UserID { get { return Typed<global::System.Guid>(this, this.tablet_Audit_Person.UserIDColumn); } set { this[this.tablet_Audit_Person.UserIDColumn] = value; } }
            public string UserCode { get { return Typed<string>(this, this.tablet_Audit_Person.UserCodeColumn); } set { this[this.tablet_Audit_Person.UserCodeColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class t_BackAccount_ListDataTable : global::System.Data.TypedTableBase<t_BackAccount_ListRow> {
            private global::System.Data.DataColumn columnAccountID;
            private global::System.Data.DataColumn columnCompanyID;
            private global::System.Data.DataColumn columnBankName;
            private global::System.Data.DataColumn columnAccount;
            public t_BackAccount_ListDataTable() {
                this.TableName = "t_BackAccount_List";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn AccountIDColumn => this.columnAccountID;
            public global::System.Data.DataColumn CompanyIDColumn => this.columnCompanyID;
            public global::System.Data.DataColumn BankNameColumn => this.columnBankName;
            public global::System.Data.DataColumn AccountColumn => this.columnAccount;
            public int Count => this.Rows.Count;
            public t_BackAccount_ListRow this[int index] => ((t_BackAccount_ListRow)(this.Rows[index]));
            public void Addt_BackAccount_ListRow(t_BackAccount_ListRow row) { this.Rows.Add(row); }
            public t_BackAccount_ListRow Newt_BackAccount_ListRow() { return ((t_BackAccount_ListRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                t_BackAccount_ListDataTable cln = ((t_BackAccount_ListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new t_BackAccount_ListDataTable(); }
            internal void InitVars() {
                this.columnAccountID = base.Columns["AccountID"];
                this.columnCompanyID = base.Columns["CompanyID"];
                this.columnBankName = base.Columns["BankName"];
                this.columnAccount = base.Columns["Account"];
            }
            private void InitClass() {
                this.columnAccountID = NewColumn(this, "AccountID", typeof(global::System.Guid));
                this.columnCompanyID = NewColumn(this, "CompanyID", typeof(global::System.Guid));
                this.columnBankName = NewColumn(this, "BankName", typeof(string));
                this.columnAccount = NewColumn(this, "Account", typeof(string));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new t_BackAccount_ListRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(t_BackAccount_ListRow); }
        }

        public partial class t_BackAccount_ListRow : global::System.Data.DataRow {
            private t_BackAccount_ListDataTable tablet_BackAccount_List;
            internal t_BackAccount_ListRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablet_BackAccount_List = ((t_BackAccount_ListDataTable)(this.Table)); }
            public global::System.Guid AccountID { get { return Typed<global::System.Guid>(this, this.tablet_BackAccount_List.AccountIDColumn); } set { this[this.tablet_BackAccount_List.AccountIDColumn] = value; } }
            public global::System.Guid CompanyID { get { return Typed<global::System.Guid>(this, this.tablet_BackAccount_List.CompanyIDColumn); } set { this[this.tablet_BackAccount_List.CompanyIDColumn] = value; } }
            public string BankName { get { return Typed<string>(this, this.tablet_BackAccount_List.BankNameColumn); } set { this[this.tablet_BackAccount_List.BankNameColumn] = value; } }
            public string Account { get { return Typed<string>(this, this.tablet_BackAccount_List.AccountColumn); } set { this[this.tablet_BackAccount_List.AccountColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class v_Payment_PaidDataTable : global::System.Data.TypedTableBase<v_Payment_PaidRow> {
            private global::System.Data.DataColumn columnPaymentID;
            private global::System.Data.DataColumn columnPayDate;
            private global::System.Data.DataColumn columnTotalPay;
            private global::System.Data.DataColumn columnBankName;
            private global::System.Data.DataColumn columnAccount;
            public v_Payment_PaidDataTable() {
                this.TableName = "v_Payment_Paid";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn PaymentIDColumn => this.columnPaymentID;
            public global::System.Data.DataColumn PayDateColumn => this.columnPayDate;
            public global::System.Data.DataColumn TotalPayColumn => this.columnTotalPay;
            public global::System.Data.DataColumn BankNameColumn => this.columnBankName;
            public global::System.Data.DataColumn AccountColumn => this.columnAccount;
            public int Count => this.Rows.Count;
            public v_Payment_PaidRow this[int index] => ((v_Payment_PaidRow)(this.Rows[index]));
            public void Addv_Payment_PaidRow(v_Payment_PaidRow row) { this.Rows.Add(row); }
            public v_Payment_PaidRow Newv_Payment_PaidRow() { return ((v_Payment_PaidRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Payment_PaidDataTable cln = ((v_Payment_PaidDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Payment_PaidDataTable(); }
            internal void InitVars() {
                this.columnPaymentID = base.Columns["PaymentID"];
                this.columnPayDate = base.Columns["PayDate"];
                this.columnTotalPay = base.Columns["TotalPay"];
                this.columnBankName = base.Columns["BankName"];
                this.columnAccount = base.Columns["Account"];
            }
            private void InitClass() {
                this.columnPaymentID = NewColumn(this, "PaymentID", typeof(global::System.Guid));
                this.columnPayDate = NewColumn(this, "PayDate", typeof(global::System.DateTime));
                this.columnTotalPay = NewColumn(this, "TotalPay", typeof(decimal));
                this.columnBankName = NewColumn(this, "BankName", typeof(string));
                this.columnAccount = NewColumn(this, "Account", typeof(string));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Payment_PaidRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Payment_PaidRow); }
        }

        public partial class v_Payment_PaidRow : global::System.Data.DataRow {
            private v_Payment_PaidDataTable tablev_Payment_Paid;
            internal v_Payment_PaidRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Payment_Paid = ((v_Payment_PaidDataTable)(this.Table)); }
            public global::System.Guid PaymentID { get { return Typed<global::System.Guid>(this, this.tablev_Payment_Paid.PaymentIDColumn); } set { this[this.tablev_Payment_Paid.PaymentIDColumn] = value; } }
            public global::System.DateTime PayDate { get { return Typed<global::System.DateTime>(this, this.tablev_Payment_Paid.PayDateColumn); } set { this[this.tablev_Payment_Paid.PayDateColumn] = value; } }
            public decimal TotalPay { get { return Typed<decimal>(this, this.tablev_Payment_Paid.TotalPayColumn); } set { this[this.tablev_Payment_Paid.TotalPayColumn] = value; } }
            public string BankName { get { return Typed<string>(this, this.tablev_Payment_Paid.BankNameColumn); } set { this[this.tablev_Payment_Paid.BankNameColumn] = value; } }
            public string Account { get { return Typed<string>(this, this.tablev_Payment_Paid.AccountColumn); } set { this[this.tablev_Payment_Paid.AccountColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class v_Payment_ApplyDataTable : global::System.Data.TypedTableBase<v_Payment_ApplyRow> {
            private global::System.Data.DataColumn columnPaymentID;
            private global::System.Data.DataColumn columnApplyID;
            private global::System.Data.DataColumn columnExpenseCode;
            private global::System.Data.DataColumn columnApplyCaption;
            private global::System.Data.DataColumn columnBeneficiary;
            private global::System.Data.DataColumn columnCardNumber;
            private global::System.Data.DataColumn columnTotalMoney;
            private global::System.Data.DataColumn columnPaymentType;
            private global::System.Data.DataColumn columnDepartmentCaption;
            public v_Payment_ApplyDataTable() {
                this.TableName = "v_Payment_Apply";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn PaymentIDColumn => this.columnPaymentID;
            public global::System.Data.DataColumn ApplyIDColumn => this.columnApplyID;
            public global::System.Data.DataColumn ExpenseCodeColumn => this.columnExpenseCode;
            public global::System.Data.DataColumn ApplyCaptionColumn => this.columnApplyCaption;
            public global::System.Data.DataColumn BeneficiaryColumn => this.columnBeneficiary;
            public global::System.Data.DataColumn CardNumberColumn => this.columnCardNumber;
            public global::System.Data.DataColumn TotalMoneyColumn => this.columnTotalMoney;
            public global::System.Data.DataColumn PaymentTypeColumn => this.columnPaymentType;
            public global::System.Data.DataColumn DepartmentCaptionColumn => this.columnDepartmentCaption;
            public int Count => this.Rows.Count;
            public v_Payment_ApplyRow this[int index] => ((v_Payment_ApplyRow)(this.Rows[index]));
            public void Addv_Payment_ApplyRow(v_Payment_ApplyRow row) { this.Rows.Add(row); }
            public v_Payment_ApplyRow Newv_Payment_ApplyRow() { return ((v_Payment_ApplyRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Payment_ApplyDataTable cln = ((v_Payment_ApplyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Payment_ApplyDataTable(); }
            internal void InitVars() {
                this.columnPaymentID = base.Columns["PaymentID"];
                this.columnApplyID = base.Columns["ApplyID"];
                this.columnExpenseCode = base.Columns["ExpenseCode"];
                this.columnApplyCaption = base.Columns["ApplyCaption"];
                this.columnBeneficiary = base.Columns["Beneficiary"];
                this.columnCardNumber = base.Columns["CardNumber"];
                this.columnTotalMoney = base.Columns["TotalMoney"];
                this.columnPaymentType = base.Columns["PaymentType"];
                this.columnDepartmentCaption = base.Columns["DepartmentCaption"];
            }
            private void InitClass() {
                this.columnPaymentID = NewColumn(this, "PaymentID", typeof(global::System.Guid));
                this.columnApplyID = NewColumn(this, "ApplyID", typeof(global::System.Guid));
                this.columnExpenseCode = NewColumn(this, "ExpenseCode", typeof(string));
                this.columnApplyCaption = NewColumn(this, "ApplyCaption", typeof(string));
                this.columnBeneficiary = NewColumn(this, "Beneficiary", typeof(string));
                this.columnCardNumber = NewColumn(this, "CardNumber", typeof(string));
                this.columnTotalMoney = NewColumn(this, "TotalMoney", typeof(decimal));
                this.columnPaymentType = NewColumn(this, "PaymentType", typeof(string));
                this.columnDepartmentCaption = NewColumn(this, "DepartmentCaption", typeof(string));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Payment_ApplyRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Payment_ApplyRow); }
        }

        public partial class v_Payment_ApplyRow : global::System.Data.DataRow {
            private v_Payment_ApplyDataTable tablev_Payment_Apply;
            internal v_Payment_ApplyRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Payment_Apply = ((v_Payment_ApplyDataTable)(this.Table)); }
            public global::System.Guid PaymentID { get { return Typed<global::System.Guid>(this, this.tablev_Payment_Apply.PaymentIDColumn); } set { this[this.tablev_Payment_Apply.PaymentIDColumn] = value; } }
            public global::System.Guid ApplyID { get { return Typed<global::System.Guid>(this, this.tablev_Payment_Apply.ApplyIDColumn); } set { this[this.tablev_Payment_Apply.ApplyIDColumn] = value; } }
            public string ExpenseCode { get { return Typed<string>(this, this.tablev_Payment_Apply.ExpenseCodeColumn); } set { this[this.tablev_Payment_Apply.ExpenseCodeColumn] = value; } }
            public string ApplyCaption { get { return Typed<string>(this, this.tablev_Payment_Apply.ApplyCaptionColumn); } set { this[this.tablev_Payment_Apply.ApplyCaptionColumn] = value; } }
            public string Beneficiary { get { return Typed<string>(this, this.tablev_Payment_Apply.BeneficiaryColumn); } set { this[this.tablev_Payment_Apply.BeneficiaryColumn] = value; } }
            public string CardNumber { get { return Typed<string>(this, this.tablev_Payment_Apply.CardNumberColumn); } set { this[this.tablev_Payment_Apply.CardNumberColumn] = value; } }
            public decimal TotalMoney { get { return Typed<decimal>(this, this.tablev_Payment_Apply.TotalMoneyColumn); } set { this[this.tablev_Payment_Apply.TotalMoneyColumn] = value; } }
            public string PaymentType { get { return Typed<string>(this, this.tablev_Payment_Apply.PaymentTypeColumn); } set { this[this.tablev_Payment_Apply.PaymentTypeColumn] = value; } }
            public string DepartmentCaption { get { return Typed<string>(this, this.tablev_Payment_Apply.DepartmentCaptionColumn); } set { this[this.tablev_Payment_Apply.DepartmentCaptionColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class v_Expense_PaymentConfirmDataTable : global::System.Data.TypedTableBase<v_Expense_PaymentConfirmRow> {
            private global::System.Data.DataColumn columnSelector;
            private global::System.Data.DataColumn columnApplyID;
            private global::System.Data.DataColumn columnPayDate;
            private global::System.Data.DataColumn columnExpenseCode;
            private global::System.Data.DataColumn columnApplyCaption;
            private global::System.Data.DataColumn columnApplyDate;
            private global::System.Data.DataColumn columnBillCount;
            private global::System.Data.DataColumn columnTotalMoney;
            private global::System.Data.DataColumn columnImprestRefund;
            private global::System.Data.DataColumn columnBeneficiary;
            private global::System.Data.DataColumn columnBeneficiaryID;
            private global::System.Data.DataColumn columnBeneficialCompany;
            private global::System.Data.DataColumn columnBankAccount;
            private global::System.Data.DataColumn columnBankName;
            private global::System.Data.DataColumn columnPaymentType;
            private global::System.Data.DataColumn columnRemark;
            private global::System.Data.DataColumn columnIsConfirm;
            private global::System.Data.DataColumn columnState;
            public v_Expense_PaymentConfirmDataTable() {
                this.TableName = "v_Expense_PaymentConfirm";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn SelectorColumn => this.columnSelector;
            public global::System.Data.DataColumn ApplyIDColumn => this.columnApplyID;
            public global::System.Data.DataColumn PayDateColumn => this.columnPayDate;
            public global::System.Data.DataColumn ExpenseCodeColumn => this.columnExpenseCode;
            public global::System.Data.DataColumn ApplyCaptionColumn => this.columnApplyCaption;
            public global::System.Data.DataColumn ApplyDateColumn => this.columnApplyDate;
            public global::System.Data.DataColumn BillCountColumn => this.columnBillCount;
            public global::System.Data.DataColumn TotalMoneyColumn => this.columnTotalMoney;
            public global::System.Data.DataColumn ImprestRefundColumn => this.columnImprestRefund;
            public global::System.Data.DataColumn BeneficiaryColumn => this.columnBeneficiary;
            public global::System.Data.DataColumn BeneficiaryIDColumn => this.columnBeneficiaryID;
            public global::System.Data.DataColumn BeneficialCompanyColumn => this.columnBeneficialCompany;
            public global::System.Data.DataColumn BankAccountColumn => this.columnBankAccount;
            public global::System.Data.DataColumn BankNameColumn => this.columnBankName;
            public global::System.Data.DataColumn PaymentTypeColumn => this.columnPaymentType;
            public global::System.Data.DataColumn RemarkColumn => this.columnRemark;
            public global::System.Data.DataColumn IsConfirmColumn => this.columnIsConfirm;
            public global::System.Data.DataColumn StateColumn => this.columnState;
            public int Count => this.Rows.Count;
            public v_Expense_PaymentConfirmRow this[int index] => ((v_Expense_PaymentConfirmRow)(this.Rows[index]));
            public void Addv_Expense_PaymentConfirmRow(v_Expense_PaymentConfirmRow row) { this.Rows.Add(row); }
            public v_Expense_PaymentConfirmRow Newv_Expense_PaymentConfirmRow() { return ((v_Expense_PaymentConfirmRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Expense_PaymentConfirmDataTable cln = ((v_Expense_PaymentConfirmDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Expense_PaymentConfirmDataTable(); }
            internal void InitVars() {
                this.columnSelector = base.Columns["Selector"];
                this.columnApplyID = base.Columns["ApplyID"];
                this.columnPayDate = base.Columns["PayDate"];
                this.columnExpenseCode = base.Columns["ExpenseCode"];
                this.columnApplyCaption = base.Columns["ApplyCaption"];
                this.columnApplyDate = base.Columns["ApplyDate"];
                this.columnBillCount = base.Columns["BillCount"];
                this.columnTotalMoney = base.Columns["TotalMoney"];
                this.columnImprestRefund = base.Columns["ImprestRefund"];
                this.columnBeneficiary = base.Columns["Beneficiary"];
                this.columnBeneficiaryID = base.Columns["BeneficiaryID"];
                this.columnBeneficialCompany = base.Columns["BeneficialCompany"];
                this.columnBankAccount = base.Columns["BankAccount"];
                this.columnBankName = base.Columns["BankName"];
                this.columnPaymentType = base.Columns["PaymentType"];
                this.columnRemark = base.Columns["Remark"];
                this.columnIsConfirm = base.Columns["IsConfirm"];
                this.columnState = base.Columns["State"];
            }
            private void InitClass() {
                this.columnSelector = NewColumn(this, "Selector", typeof(bool));
                this.columnApplyID = NewColumn(this, "ApplyID", typeof(global::System.Guid));
                this.columnPayDate = NewColumn(this, "PayDate", typeof(global::System.DateTime));
                this.columnExpenseCode = NewColumn(this, "ExpenseCode", typeof(string));
                this.columnApplyCaption = NewColumn(this, "ApplyCaption", typeof(string));
                this.columnApplyDate = NewColumn(this, "ApplyDate", typeof(global::System.DateTime));
                this.columnBillCount = NewColumn(this, "BillCount", typeof(int));
                this.columnTotalMoney = NewColumn(this, "TotalMoney", typeof(decimal));
                this.columnImprestRefund = NewColumn(this, "ImprestRefund", typeof(decimal));
                this.columnBeneficiary = NewColumn(this, "Beneficiary", typeof(string));
                this.columnBeneficiaryID = NewColumn(this, "BeneficiaryID", typeof(global::System.Guid));
                this.columnBeneficialCompany = NewColumn(this, "BeneficialCompany", typeof(string));
                this.columnBankAccount = NewColumn(this, "BankAccount", typeof(string));
                this.columnBankName = NewColumn(this, "BankName", typeof(string));
                this.columnPaymentType = NewColumn(this, "PaymentType", typeof(string));
                this.columnRemark = NewColumn(this, "Remark", typeof(string));
                this.columnIsConfirm = NewColumn(this, "IsConfirm", typeof(bool));
                this.columnState = NewColumn(this, "State", typeof(string));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Expense_PaymentConfirmRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Expense_PaymentConfirmRow); }
        }

        public partial class v_Expense_PaymentConfirmRow : global::System.Data.DataRow {
            private v_Expense_PaymentConfirmDataTable tablev_Expense_PaymentConfirm;
            internal v_Expense_PaymentConfirmRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Expense_PaymentConfirm = ((v_Expense_PaymentConfirmDataTable)(this.Table)); }
            public bool Selector { get { return Typed<bool>(this, this.tablev_Expense_PaymentConfirm.SelectorColumn); } set { this[this.tablev_Expense_PaymentConfirm.SelectorColumn] = value; } }
            public global::System.Guid ApplyID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_PaymentConfirm.ApplyIDColumn); } set { this[this.tablev_Expense_PaymentConfirm.ApplyIDColumn] = value; } }
            public global::System.DateTime PayDate { get { return Typed<global::System.DateTime>(this, this.tablev_Expense_PaymentConfirm.PayDateColumn); } set { this[this.tablev_Expense_PaymentConfirm.PayDateColumn] = value; } }
            public string ExpenseCode { get { return Typed<string>(this, this.tablev_Expense_PaymentConfirm.ExpenseCodeColumn); } set { this[this.tablev_Expense_PaymentConfirm.ExpenseCodeColumn] = value; } }
            public string ApplyCaption { get { return Typed<string>(this, this.tablev_Expense_PaymentConfirm.ApplyCaptionColumn); } set { this[this.tablev_Expense_PaymentConfirm.ApplyCaptionColumn] = value; } }
            public global::System.DateTime ApplyDate { get { return Typed<global::System.DateTime>(this, this.tablev_Expense_PaymentConfirm.ApplyDateColumn); } set { this[this.tablev_Expense_PaymentConfirm.ApplyDateColumn] = value; } }
            public int BillCount { get { return Typed<int>(this, this.tablev_Expense_PaymentConfirm.BillCountColumn); } set { this[this.tablev_Expense_PaymentConfirm.BillCountColumn] = value; } }
            public decimal TotalMoney { get { return Typed<decimal>(this, this.tablev_Expense_PaymentConfirm.TotalMoneyColumn); } set { this[this.tablev_Expense_PaymentConfirm.TotalMoneyColumn] = value; } }
            public decimal ImprestRefund { get { return Typed<decimal>(this, this.tablev_Expense_PaymentConfirm.ImprestRefundColumn); } set { this[this.tablev_Expense_PaymentConfirm.ImprestRefundColumn] = value; } }
            public string Beneficiary { get { return Typed<string>(this, this.tablev_Expense_PaymentConfirm.BeneficiaryColumn); } set { this[this.tablev_Expense_PaymentConfirm.BeneficiaryColumn] = value; } }
            public global::System.Guid BeneficiaryID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_PaymentConfirm.BeneficiaryIDColumn); } set { this[this.tablev_Expense_PaymentConfirm.BeneficiaryIDColumn] = value; } }
            public string BeneficialCompany { get { return Typed<string>(this, this.tablev_Expense_PaymentConfirm.BeneficialCompanyColumn); } set { this[this.tablev_Expense_PaymentConfirm.BeneficialCompanyColumn] = value; } }
            public string BankAccount { get { return Typed<string>(this, this.tablev_Expense_PaymentConfirm.BankAccountColumn); } set { this[this.tablev_Expense_PaymentConfirm.BankAccountColumn] = value; } }
            public string BankName { get { return Typed<string>(this, this.tablev_Expense_PaymentConfirm.BankNameColumn); } set { this[this.tablev_Expense_PaymentConfirm.BankNameColumn] = value; } }
            public string PaymentType { get { return Typed<string>(this, this.tablev_Expense_PaymentConfirm.PaymentTypeColumn); } set { this[this.tablev_Expense_PaymentConfirm.PaymentTypeColumn] = value; } }
            public string Remark { get { return Typed<string>(this, this.tablev_Expense_PaymentConfirm.RemarkColumn); } set { this[this.tablev_Expense_PaymentConfirm.RemarkColumn] = value; } }
            public bool IsConfirm { get { return Typed<bool>(this, this.tablev_Expense_PaymentConfirm.IsConfirmColumn); } set { this[this.tablev_Expense_PaymentConfirm.IsConfirmColumn] = value; } }
            public string State { get { return Typed<string>(this, this.tablev_Expense_PaymentConfirm.StateColumn); } set { this[this.tablev_Expense_PaymentConfirm.StateColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class v_Expense_UnBillDataTable : global::System.Data.TypedTableBase<v_Expense_UnBillRow> {
            private global::System.Data.DataColumn columnApplyID;
            private global::System.Data.DataColumn columnExpenseCode;
            private global::System.Data.DataColumn columnApplyCaption;
            private global::System.Data.DataColumn columnApplyDate;
            private global::System.Data.DataColumn columnPaymentType;
            private global::System.Data.DataColumn columnBillCount;
            private global::System.Data.DataColumn columnTotalMoney;
            private global::System.Data.DataColumn columnImprestRefund;
            private global::System.Data.DataColumn columnBeneficiary;
            private global::System.Data.DataColumn columnBeneficialCompany;
            private global::System.Data.DataColumn columnBankAccount;
            private global::System.Data.DataColumn columnBankName;
            private global::System.Data.DataColumn columnAdvisePayDate;
            private global::System.Data.DataColumn columnRemark;
            private global::System.Data.DataColumn columnSelector;
            public v_Expense_UnBillDataTable() {
                this.TableName = "v_Expense_UnBill";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn ApplyIDColumn => this.columnApplyID;
            public global::System.Data.DataColumn ExpenseCodeColumn => this.columnExpenseCode;
            public global::System.Data.DataColumn ApplyCaptionColumn => this.columnApplyCaption;
            public global::System.Data.DataColumn ApplyDateColumn => this.columnApplyDate;
            public global::System.Data.DataColumn PaymentTypeColumn => this.columnPaymentType;
            public global::System.Data.DataColumn BillCountColumn => this.columnBillCount;
            public global::System.Data.DataColumn TotalMoneyColumn => this.columnTotalMoney;
            public global::System.Data.DataColumn ImprestRefundColumn => this.columnImprestRefund;
            public global::System.Data.DataColumn BeneficiaryColumn => this.columnBeneficiary;
            public global::System.Data.DataColumn BeneficialCompanyColumn => this.columnBeneficialCompany;
            public global::System.Data.DataColumn BankAccountColumn => this.columnBankAccount;
            public global::System.Data.DataColumn BankNameColumn => this.columnBankName;
            public global::System.Data.DataColumn AdvisePayDateColumn => this.columnAdvisePayDate;
            public global::System.Data.DataColumn RemarkColumn => this.columnRemark;
            public global::System.Data.DataColumn SelectorColumn => this.columnSelector;
            public int Count => this.Rows.Count;
            public v_Expense_UnBillRow this[int index] => ((v_Expense_UnBillRow)(this.Rows[index]));
            public void Addv_Expense_UnBillRow(v_Expense_UnBillRow row) { this.Rows.Add(row); }
            public v_Expense_UnBillRow Newv_Expense_UnBillRow() { return ((v_Expense_UnBillRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Expense_UnBillDataTable cln = ((v_Expense_UnBillDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Expense_UnBillDataTable(); }
            internal void InitVars() {
                this.columnApplyID = base.Columns["ApplyID"];
                this.columnExpenseCode = base.Columns["ExpenseCode"];
                this.columnApplyCaption = base.Columns["ApplyCaption"];
                this.columnApplyDate = base.Columns["ApplyDate"];
                this.columnPaymentType = base.Columns["PaymentType"];
                this.columnBillCount = base.Columns["BillCount"];
                this.columnTotalMoney = base.Columns["TotalMoney"];
                this.columnImprestRefund = base.Columns["ImprestRefund"];
                this.columnBeneficiary = base.Columns["Beneficiary"];
                this.columnBeneficialCompany = base.Columns["BeneficialCompany"];
                this.columnBankAccount = base.Columns["BankAccount"];
                this.columnBankName = base.Columns["BankName"];
                this.columnAdvisePayDate = base.Columns["AdvisePayDate"];
                this.columnRemark = base.Columns["Remark"];
                this.columnSelector = base.Columns["Selector"];
            }
            private void InitClass() {
                this.columnApplyID = NewColumn(this, "ApplyID", typeof(global::System.Guid));
                this.columnExpenseCode = NewColumn(this, "ExpenseCode", typeof(string));
                this.columnApplyCaption = NewColumn(this, "ApplyCaption", typeof(string));
                this.columnApplyDate = NewColumn(this, "ApplyDate", typeof(global::System.DateTime));
                this.columnPaymentType = NewColumn(this, "PaymentType", typeof(string));
                this.columnBillCount = NewColumn(this, "BillCount", typeof(int));
                this.columnTotalMoney = NewColumn(this, "TotalMoney", typeof(decimal));
                this.columnImprestRefund = NewColumn(this, "ImprestRefund", typeof(decimal));
                this.columnBeneficiary = NewColumn(this, "Beneficiary", typeof(string));
                this.columnBeneficialCompany = NewColumn(this, "BeneficialCompany", typeof(string));
                this.columnBankAccount = NewColumn(this, "BankAccount", typeof(string));
                this.columnBankName = NewColumn(this, "BankName", typeof(string));
                this.columnAdvisePayDate = NewColumn(this, "AdvisePayDate", typeof(global::System.DateTime));
                this.columnRemark = NewColumn(this, "Remark", typeof(string));
                this.columnSelector = NewColumn(this, "Selector", typeof(bool));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Expense_UnBillRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Expense_UnBillRow); }
        }

        public partial class v_Expense_UnBillRow : global::System.Data.DataRow {
            private v_Expense_UnBillDataTable tablev_Expense_UnBill;
            internal v_Expense_UnBillRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Expense_UnBill = ((v_Expense_UnBillDataTable)(this.Table)); }
            public global::System.Guid ApplyID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_UnBill.ApplyIDColumn); } set { this[this.tablev_Expense_UnBill.ApplyIDColumn] = value; } }
            public string ExpenseCode { get { return Typed<string>(this, this.tablev_Expense_UnBill.ExpenseCodeColumn); } set { this[this.tablev_Expense_UnBill.ExpenseCodeColumn] = value; } }
            public string ApplyCaption { get { return Typed<string>(this, this.tablev_Expense_UnBill.ApplyCaptionColumn); } set { this[this.tablev_Expense_UnBill.ApplyCaptionColumn] = value; } }
            public global::System.DateTime ApplyDate { get { return Typed<global::System.DateTime>(this, this.tablev_Expense_UnBill.ApplyDateColumn); } set { this[this.tablev_Expense_UnBill.ApplyDateColumn] = value; } }
            public string PaymentType { get { return Typed<string>(this, this.tablev_Expense_UnBill.PaymentTypeColumn); } set { this[this.tablev_Expense_UnBill.PaymentTypeColumn] = value; } }
            public int BillCount { get { return Typed<int>(this, this.tablev_Expense_UnBill.BillCountColumn); } set { this[this.tablev_Expense_UnBill.BillCountColumn] = value; } }
            public decimal TotalMoney { get { return Typed<decimal>(this, this.tablev_Expense_UnBill.TotalMoneyColumn); } set { this[this.tablev_Expense_UnBill.TotalMoneyColumn] = value; } }
            public decimal ImprestRefund { get { return Typed<decimal>(this, this.tablev_Expense_UnBill.ImprestRefundColumn); } set { this[this.tablev_Expense_UnBill.ImprestRefundColumn] = value; } }
            public string Beneficiary { get { return Typed<string>(this, this.tablev_Expense_UnBill.BeneficiaryColumn); } set { this[this.tablev_Expense_UnBill.BeneficiaryColumn] = value; } }
            public string BeneficialCompany { get { return Typed<string>(this, this.tablev_Expense_UnBill.BeneficialCompanyColumn); } set { this[this.tablev_Expense_UnBill.BeneficialCompanyColumn] = value; } }
            public string BankAccount { get { return Typed<string>(this, this.tablev_Expense_UnBill.BankAccountColumn); } set { this[this.tablev_Expense_UnBill.BankAccountColumn] = value; } }
            public string BankName { get { return Typed<string>(this, this.tablev_Expense_UnBill.BankNameColumn); } set { this[this.tablev_Expense_UnBill.BankNameColumn] = value; } }
            public global::System.DateTime AdvisePayDate { get { return Typed<global::System.DateTime>(this, this.tablev_Expense_UnBill.AdvisePayDateColumn); } set { this[this.tablev_Expense_UnBill.AdvisePayDateColumn] = value; } }
            public string Remark { get { return Typed<string>(this, this.tablev_Expense_UnBill.RemarkColumn); } set { this[this.tablev_Expense_UnBill.RemarkColumn] = value; } }
            public bool Selector { get { return Typed<bool>(this, this.tablev_Expense_UnBill.SelectorColumn); } set { this[this.tablev_Expense_UnBill.SelectorColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class t_UserPayee_ListDataTable : global::System.Data.TypedTableBase<t_UserPayee_ListRow> {
            private global::System.Data.DataColumn columnBankName;
            private global::System.Data.DataColumn columnBankAccount;
            private global::System.Data.DataColumn columnPayeeName;
            private global::System.Data.DataColumn columnPayeeID;
            private global::System.Data.DataColumn columnUserID;
            public t_UserPayee_ListDataTable() {
                this.TableName = "t_UserPayee_List";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn BankNameColumn => this.columnBankName;
            public global::System.Data.DataColumn BankAccountColumn => this.columnBankAccount;
            public global::System.Data.DataColumn PayeeNameColumn => this.columnPayeeName;
            public global::System.Data.DataColumn PayeeIDColumn => this.columnPayeeID;
            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;
            public int Count => this.Rows.Count;
            public t_UserPayee_ListRow this[int index] => ((t_UserPayee_ListRow)(this.Rows[index]));
            public void Addt_UserPayee_ListRow(t_UserPayee_ListRow row) { this.Rows.Add(row); }
            public t_UserPayee_ListRow Newt_UserPayee_ListRow() { return ((t_UserPayee_ListRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                t_UserPayee_ListDataTable cln = ((t_UserPayee_ListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new t_UserPayee_ListDataTable(); }
            internal void InitVars() {
                this.columnBankName = base.Columns["BankName"];
                this.columnBankAccount = base.Columns["BankAccount"];
                this.columnPayeeName = base.Columns["PayeeName"];
                this.columnPayeeID = base.Columns["PayeeID"];
                this.columnUserID = base.Columns["UserID"];
            }
            private void InitClass() {
                this.columnBankName = NewColumn(this, "BankName", typeof(string));
                this.columnBankAccount = NewColumn(this, "BankAccount", typeof(string));
                this.columnPayeeName = NewColumn(this, "PayeeName", typeof(string));
                this.columnPayeeID = NewColumn(this, "PayeeID", typeof(global::System.Guid));
                this.columnUserID = NewColumn(this, "UserID", typeof(global::System.Guid));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new t_UserPayee_ListRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(t_UserPayee_ListRow); }
        }

        public partial class t_UserPayee_ListRow : global::System.Data.DataRow {
            private t_UserPayee_ListDataTable tablet_UserPayee_List;
            internal t_UserPayee_ListRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablet_UserPayee_List = ((t_UserPayee_ListDataTable)(this.Table)); }
            public string BankName { get { return Typed<string>(this, this.tablet_UserPayee_List.BankNameColumn); } set { this[this.tablet_UserPayee_List.BankNameColumn] = value; } }
            public string BankAccount { get { return Typed<string>(this, this.tablet_UserPayee_List.BankAccountColumn); } set { this[this.tablet_UserPayee_List.BankAccountColumn] = value; } }
            public string PayeeName { get { return Typed<string>(this, this.tablet_UserPayee_List.PayeeNameColumn); } set { this[this.tablet_UserPayee_List.PayeeNameColumn] = value; } }
            public global::System.Guid PayeeID { get { return Typed<global::System.Guid>(this, this.tablet_UserPayee_List.PayeeIDColumn); } set { this[this.tablet_UserPayee_List.PayeeIDColumn] = value; } }
            public global::System.Guid UserID { get { return Typed<global::System.Guid>(this, this.tablet_UserPayee_List.UserIDColumn); } set { this[this.tablet_UserPayee_List.UserIDColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class v_Export_MainDataTable : global::System.Data.TypedTableBase<v_Export_MainRow> {
            private global::System.Data.DataColumn columnPaymentID;
            public v_Export_MainDataTable() {
                this.TableName = "v_Export_Main";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn PaymentIDColumn => this.columnPaymentID;
            public int Count => this.Rows.Count;
            public v_Export_MainRow this[int index] => ((v_Export_MainRow)(this.Rows[index]));
            public void Addv_Export_MainRow(v_Export_MainRow row) { this.Rows.Add(row); }
            public v_Export_MainRow Newv_Export_MainRow() { return ((v_Export_MainRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Export_MainDataTable cln = ((v_Export_MainDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Export_MainDataTable(); }
            internal void InitVars() {
                this.columnPaymentID = base.Columns["PaymentID"];
            }
            private void InitClass() {
                this.columnPaymentID = NewColumn(this, "PaymentID", typeof(global::System.Guid));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Export_MainRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Export_MainRow); }
        }

        public partial class v_Export_MainRow : global::System.Data.DataRow {
            private v_Export_MainDataTable tablev_Export_Main;
            internal v_Export_MainRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Export_Main = ((v_Export_MainDataTable)(this.Table)); }
            public global::System.Guid PaymentID { get { return Typed<global::System.Guid>(this, this.tablev_Export_Main.PaymentIDColumn); } set { this[this.tablev_Export_Main.PaymentIDColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class v_Export_ApplyDetailDataTable : global::System.Data.TypedTableBase<v_Export_ApplyDetailRow> {
            private global::System.Data.DataColumn columnCustomerCaption;
            private global::System.Data.DataColumn columnTaxSubjectCode;
            private global::System.Data.DataColumn columnSubjectCaption;
            private global::System.Data.DataColumn columnCashItemCode;
            private global::System.Data.DataColumn columnPaymentType;
            private global::System.Data.DataColumn columnBokeResume;
            private global::System.Data.DataColumn columnSubjectCode;
            private global::System.Data.DataColumn columnBillCount;
            private global::System.Data.DataColumn columnApplyDate;
            private global::System.Data.DataColumn columnUserName;
            private global::System.Data.DataColumn columnMoney;
            private global::System.Data.DataColumn columnPaymentID;
            private global::System.Data.DataColumn columnTax;
            private global::System.Data.DataColumn columnCashItemName;
            private global::System.Data.DataColumn columnApplyID;
            private global::System.Data.DataColumn columnDepartmentCode;
            private global::System.Data.DataColumn columnCustomerCode;
            private global::System.Data.DataColumn columnDepartmentCaption;
            private global::System.Data.DataColumn columnTaxSubjectCaption;
            public v_Export_ApplyDetailDataTable() {
                this.TableName = "v_Export_ApplyDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn CustomerCaptionColumn => this.columnCustomerCaption;
            public global::System.Data.DataColumn TaxSubjectCodeColumn => this.columnTaxSubjectCode;
            public global::System.Data.DataColumn SubjectCaptionColumn => this.columnSubjectCaption;
            public global::System.Data.DataColumn CashItemCodeColumn => this.columnCashItemCode;
            public global::System.Data.DataColumn PaymentTypeColumn => this.columnPaymentType;
            public global::System.Data.DataColumn BokeResumeColumn => this.columnBokeResume;
            public global::System.Data.DataColumn SubjectCodeColumn => this.columnSubjectCode;
            public global::System.Data.DataColumn BillCountColumn => this.columnBillCount;
            public global::System.Data.DataColumn ApplyDateColumn => this.columnApplyDate;
            public global::System.Data.DataColumn UserNameColumn => this.columnUserName;
            public global::System.Data.DataColumn MoneyColumn => this.columnMoney;
            public global::System.Data.DataColumn PaymentIDColumn => this.columnPaymentID;
            public global::System.Data.DataColumn TaxColumn => this.columnTax;
            public global::System.Data.DataColumn CashItemNameColumn => this.columnCashItemName;
            public global::System.Data.DataColumn ApplyIDColumn => this.columnApplyID;
            public global::System.Data.DataColumn DepartmentCodeColumn => this.columnDepartmentCode;
            public global::System.Data.DataColumn CustomerCodeColumn => this.columnCustomerCode;
            public global::System.Data.DataColumn DepartmentCaptionColumn => this.columnDepartmentCaption;
            public global::System.Data.DataColumn TaxSubjectCaptionColumn => this.columnTaxSubjectCaption;
            public int Count => this.Rows.Count;
            public v_Export_ApplyDetailRow this[int index] => ((v_Export_ApplyDetailRow)(this.Rows[index]));
            public void Addv_Export_ApplyDetailRow(v_Export_ApplyDetailRow row) { this.Rows.Add(row); }
            public v_Export_ApplyDetailRow Newv_Export_ApplyDetailRow() { return ((v_Export_ApplyDetailRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Export_ApplyDetailDataTable cln = ((v_Export_ApplyDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Export_ApplyDetailDataTable(); }
            internal void InitVars() {
                this.columnCustomerCaption = base.Columns["CustomerCaption"];
                this.columnTaxSubjectCode = base.Columns["TaxSubjectCode"];
                this.columnSubjectCaption = base.Columns["SubjectCaption"];
                this.columnCashItemCode = base.Columns["CashItemCode"];
                this.columnPaymentType = base.Columns["PaymentType"];
                this.columnBokeResume = base.Columns["BokeResume"];
                this.columnSubjectCode = base.Columns["SubjectCode"];
                this.columnBillCount = base.Columns["BillCount"];
                this.columnApplyDate = base.Columns["ApplyDate"];
                this.columnUserName = base.Columns["UserName"];
                this.columnMoney = base.Columns["Money"];
                this.columnPaymentID = base.Columns["PaymentID"];
                this.columnTax = base.Columns["Tax"];
                this.columnCashItemName = base.Columns["CashItemName"];
                this.columnApplyID = base.Columns["ApplyID"];
                this.columnDepartmentCode = base.Columns["DepartmentCode"];
                this.columnCustomerCode = base.Columns["CustomerCode"];
                this.columnDepartmentCaption = base.Columns["DepartmentCaption"];
                this.columnTaxSubjectCaption = base.Columns["TaxSubjectCaption"];
            }
            private void InitClass() {
                this.columnCustomerCaption = NewColumn(this, "CustomerCaption", typeof(string));
                this.columnTaxSubjectCode = NewColumn(this, "TaxSubjectCode", typeof(string));
                this.columnSubjectCaption = NewColumn(this, "SubjectCaption", typeof(string));
                this.columnCashItemCode = NewColumn(this, "CashItemCode", typeof(string));
                this.columnPaymentType = NewColumn(this, "PaymentType", typeof(string));
                this.columnBokeResume = NewColumn(this, "BokeResume", typeof(string));
                this.columnSubjectCode = NewColumn(this, "SubjectCode", typeof(string));
                this.columnBillCount = NewColumn(this, "BillCount", typeof(int));
                this.columnApplyDate = NewColumn(this, "ApplyDate", typeof(global::System.DateTime));
                this.columnUserName = NewColumn(this, "UserName", typeof(string));
                this.columnMoney = NewColumn(this, "Money", typeof(decimal));
                this.columnPaymentID = NewColumn(this, "PaymentID", typeof(global::System.Guid));
                this.columnTax = NewColumn(this, "Tax", typeof(decimal));
                this.columnCashItemName = NewColumn(this, "CashItemName", typeof(string));
                this.columnApplyID = NewColumn(this, "ApplyID", typeof(global::System.Guid));
                this.columnDepartmentCode = NewColumn(this, "DepartmentCode", typeof(string));
                this.columnCustomerCode = NewColumn(this, "CustomerCode", typeof(string));
                this.columnDepartmentCaption = NewColumn(this, "DepartmentCaption", typeof(string));
                this.columnTaxSubjectCaption = NewColumn(this, "TaxSubjectCaption", typeof(string));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Export_ApplyDetailRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Export_ApplyDetailRow); }
        }

        public partial class v_Export_ApplyDetailRow : global::System.Data.DataRow {
            private v_Export_ApplyDetailDataTable tablev_Export_ApplyDetail;
            internal v_Export_ApplyDetailRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Export_ApplyDetail = ((v_Export_ApplyDetailDataTable)(this.Table)); }
            public string CustomerCaption { get { return Typed<string>(this, this.tablev_Export_ApplyDetail.CustomerCaptionColumn); } set { this[this.tablev_Export_ApplyDetail.CustomerCaptionColumn] = value; } }
            public string TaxSubjectCode { get { return Typed<string>(this, this.tablev_Export_ApplyDetail.TaxSubjectCodeColumn); } set { this[this.tablev_Export_ApplyDetail.TaxSubjectCodeColumn] = value; } }
            public string SubjectCaption { get { return Typed<string>(this, this.tablev_Export_ApplyDetail.SubjectCaptionColumn); } set { this[this.tablev_Export_ApplyDetail.SubjectCaptionColumn] = value; } }
            public string CashItemCode { get { return Typed<string>(this, this.tablev_Export_ApplyDetail.CashItemCodeColumn); } set { this[this.tablev_Export_ApplyDetail.CashItemCodeColumn] = value; } }
            public string PaymentType { get { return Typed<string>(this, this.tablev_Export_ApplyDetail.PaymentTypeColumn); } set { this[this.tablev_Export_ApplyDetail.PaymentTypeColumn] = value; } }
            public string BokeResume { get { return Typed<string>(this, this.tablev_Export_ApplyDetail.BokeResumeColumn); } set { this[this.tablev_Export_ApplyDetail.BokeResumeColumn] = value; } }
            public string SubjectCode { get { return Typed<string>(this, this.tablev_Export_ApplyDetail.SubjectCodeColumn); } set { this[this.tablev_Export_ApplyDetail.SubjectCodeColumn] = value; } }
            public int BillCount { get { return Typed<int>(this, this.tablev_Export_ApplyDetail.BillCountColumn); } set { this[this.tablev_Export_ApplyDetail.BillCountColumn] = value; } }
            public global::System.DateTime ApplyDate { get { return Typed<global::System.DateTime>(this, this.tablev_Export_ApplyDetail.ApplyDateColumn); } set { this[this.tablev_Export_ApplyDetail.ApplyDateColumn] = value; } }
            public string UserName { get { return Typed<string>(this, this.tablev_Export_ApplyDetail.UserNameColumn); } set { this[this.tablev_Export_ApplyDetail.UserNameColumn] = value; } }
            public decimal Money { get { return Typed<decimal>(this, this.tablev_Export_ApplyDetail.MoneyColumn); } set { this[this.tablev_Export_ApplyDetail.MoneyColumn] = value; } }
            public global::System.Guid PaymentID { get { return Typed<global::System.Guid>(this, this.tablev_Export_ApplyDetail.PaymentIDColumn); } set { this[this.tablev_Export_ApplyDetail.PaymentIDColumn] = value; } }
            public decimal Tax { get { return Typed<decimal>(this, this.tablev_Export_ApplyDetail.TaxColumn); } set { this[this.tablev_Export_ApplyDetail.TaxColumn] = value; } }
            public string CashItemName { get { return Typed<string>(this, this.tablev_Export_ApplyDetail.CashItemNameColumn); } set { this[this.tablev_Export_ApplyDetail.CashItemNameColumn] = value; } }
            public global::System.Guid ApplyID { get { return Typed<global::System.Guid>(this, this.tablev_Export_ApplyDetail.ApplyIDColumn); } set { this[this.tablev_Export_ApplyDetail.ApplyIDColumn] = value; } }
            public string DepartmentCode { get { return Typed<string>(this, this.tablev_Export_ApplyDetail.DepartmentCodeColumn); } set { this[this.tablev_Export_ApplyDetail.DepartmentCodeColumn] = value; } }
            public string CustomerCode { get { return Typed<string>(this, this.tablev_Export_ApplyDetail.CustomerCodeColumn); } set { this[this.tablev_Export_ApplyDetail.CustomerCodeColumn] = value; } }
            public string DepartmentCaption { get { return Typed<string>(this, this.tablev_Export_ApplyDetail.DepartmentCaptionColumn); } set { this[this.tablev_Export_ApplyDetail.DepartmentCaptionColumn] = value; } }
            public string TaxSubjectCaption { get { return Typed<string>(this, this.tablev_Export_ApplyDetail.TaxSubjectCaptionColumn); } set { this[this.tablev_Export_ApplyDetail.TaxSubjectCaptionColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class v_User_BokeDataTable : global::System.Data.TypedTableBase<v_User_BokeRow> {
            private global::System.Data.DataColumn columnUserName;
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnOperatorCode;
            private global::System.Data.DataColumn columnDealerCode;
            public v_User_BokeDataTable() {
                this.TableName = "v_User_Boke";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn UserNameColumn => this.columnUserName;
            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;
            public global::System.Data.DataColumn OperatorCodeColumn => this.columnOperatorCode;
            public global::System.Data.DataColumn DealerCodeColumn => this.columnDealerCode;
            public int Count => this.Rows.Count;
            public v_User_BokeRow this[int index] => ((v_User_BokeRow)(this.Rows[index]));
            public void Addv_User_BokeRow(v_User_BokeRow row) { this.Rows.Add(row); }
            public v_User_BokeRow Newv_User_BokeRow() { return ((v_User_BokeRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_User_BokeDataTable cln = ((v_User_BokeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_User_BokeDataTable(); }
            internal void InitVars() {
                this.columnUserName = base.Columns["UserName"];
                this.columnUserID = base.Columns["UserID"];
                this.columnOperatorCode = base.Columns["OperatorCode"];
                this.columnDealerCode = base.Columns["DealerCode"];
            }
            private void InitClass() {
                this.columnUserName = NewColumn(this, "UserName", typeof(string));
                this.columnUserID = NewColumn(this, "UserID", typeof(global::System.Guid));
                this.columnOperatorCode = NewColumn(this, "OperatorCode", typeof(string));
                this.columnDealerCode = NewColumn(this, "DealerCode", typeof(string));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_User_BokeRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_User_BokeRow); }
        }

        public partial class v_User_BokeRow : global::System.Data.DataRow {
            private v_User_BokeDataTable tablev_User_Boke;
            internal v_User_BokeRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_User_Boke = ((v_User_BokeDataTable)(this.Table)); }
            public string UserName { get { return Typed<string>(this, this.tablev_User_Boke.UserNameColumn); } set { this[this.tablev_User_Boke.UserNameColumn] = value; } }
            public global::System.Guid UserID { get { return Typed<global::System.Guid>(this, this.tablev_User_Boke.UserIDColumn); } set { this[this.tablev_User_Boke.UserIDColumn] = value; } }
            public string OperatorCode { get { return Typed<string>(this, this.tablev_User_Boke.OperatorCodeColumn); } set { this[this.tablev_User_Boke.OperatorCodeColumn] = value; } }
            public string DealerCode { get { return Typed<string>(this, this.tablev_User_Boke.DealerCodeColumn); } set { this[this.tablev_User_Boke.DealerCodeColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class v_Cashier_PaymentDataTable : global::System.Data.TypedTableBase<v_Cashier_PaymentRow> {
            private global::System.Data.DataColumn columnSelect;
            private global::System.Data.DataColumn columnApplyID;
            private global::System.Data.DataColumn columnBeneficiary;
            private global::System.Data.DataColumn columnMoney;
            private global::System.Data.DataColumn columnCardNumber;
            private global::System.Data.DataColumn columnExpenseCode;
            private global::System.Data.DataColumn columnApplyCaption;
            private global::System.Data.DataColumn columnApplyDate;
            private global::System.Data.DataColumn columnTotalMoney;
            private global::System.Data.DataColumn columnImprestRefund;
            private global::System.Data.DataColumn columnBeneficialCompany;
            private global::System.Data.DataColumn columnBankAccount;
            private global::System.Data.DataColumn columnBankName;
            private global::System.Data.DataColumn columnAdvisePayDate;
            private global::System.Data.DataColumn columnPaymentType;
            private global::System.Data.DataColumn columnState;
            private global::System.Data.DataColumn columnCompanyID;
            public v_Cashier_PaymentDataTable() {
                this.TableName = "v_Cashier_Payment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn SelectColumn => this.columnSelect;
            public global::System.Data.DataColumn ApplyIDColumn => this.columnApplyID;
            public global::System.Data.DataColumn BeneficiaryColumn => this.columnBeneficiary;
            public global::System.Data.DataColumn MoneyColumn => this.columnMoney;
            public global::System.Data.DataColumn CardNumberColumn => this.columnCardNumber;
            public global::System.Data.DataColumn ExpenseCodeColumn => this.columnExpenseCode;
            public global::System.Data.DataColumn ApplyCaptionColumn => this.columnApplyCaption;
            public global::System.Data.DataColumn ApplyDateColumn => this.columnApplyDate;
            public global::System.Data.DataColumn TotalMoneyColumn => this.columnTotalMoney;
            public global::System.Data.DataColumn ImprestRefundColumn => this.columnImprestRefund;
            public global::System.Data.DataColumn BeneficialCompanyColumn => this.columnBeneficialCompany;
            public global::System.Data.DataColumn BankAccountColumn => this.columnBankAccount;
            public global::System.Data.DataColumn BankNameColumn => this.columnBankName;
            public global::System.Data.DataColumn AdvisePayDateColumn => this.columnAdvisePayDate;
            public global::System.Data.DataColumn PaymentTypeColumn => this.columnPaymentType;
            public global::System.Data.DataColumn StateColumn => this.columnState;
            public global::System.Data.DataColumn CompanyIDColumn => this.columnCompanyID;
            public int Count => this.Rows.Count;
            public v_Cashier_PaymentRow this[int index] => ((v_Cashier_PaymentRow)(this.Rows[index]));
            public void Addv_Cashier_PaymentRow(v_Cashier_PaymentRow row) { this.Rows.Add(row); }
            public v_Cashier_PaymentRow Newv_Cashier_PaymentRow() { return ((v_Cashier_PaymentRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Cashier_PaymentDataTable cln = ((v_Cashier_PaymentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Cashier_PaymentDataTable(); }
            internal void InitVars() {
                this.columnSelect = base.Columns["Select"];
                this.columnApplyID = base.Columns["ApplyID"];
                this.columnBeneficiary = base.Columns["Beneficiary"];
                this.columnMoney = base.Columns["Money"];
                this.columnCardNumber = base.Columns["CardNumber"];
                this.columnExpenseCode = base.Columns["ExpenseCode"];
                this.columnApplyCaption = base.Columns["ApplyCaption"];
                this.columnApplyDate = base.Columns["ApplyDate"];
                this.columnTotalMoney = base.Columns["TotalMoney"];
                this.columnImprestRefund = base.Columns["ImprestRefund"];
                this.columnBeneficialCompany = base.Columns["BeneficialCompany"];
                this.columnBankAccount = base.Columns["BankAccount"];
                this.columnBankName = base.Columns["BankName"];
                this.columnAdvisePayDate = base.Columns["AdvisePayDate"];
                this.columnPaymentType = base.Columns["PaymentType"];
                this.columnState = base.Columns["State"];
                this.columnCompanyID = base.Columns["CompanyID"];
            }
            private void InitClass() {
                this.columnSelect = NewColumn(this, "Select", typeof(bool));
                this.columnApplyID = NewColumn(this, "ApplyID", typeof(global::System.Guid));
                this.columnBeneficiary = NewColumn(this, "Beneficiary", typeof(string));
                this.columnMoney = NewColumn(this, "Money", typeof(decimal));
                this.columnCardNumber = NewColumn(this, "CardNumber", typeof(string));
                this.columnExpenseCode = NewColumn(this, "ExpenseCode", typeof(string));
                this.columnApplyCaption = NewColumn(this, "ApplyCaption", typeof(string));
                this.columnApplyDate = NewColumn(this, "ApplyDate", typeof(global::System.DateTime));
                this.columnTotalMoney = NewColumn(this, "TotalMoney", typeof(decimal));
                this.columnImprestRefund = NewColumn(this, "ImprestRefund", typeof(decimal));
                this.columnBeneficialCompany = NewColumn(this, "BeneficialCompany", typeof(string));
                this.columnBankAccount = NewColumn(this, "BankAccount", typeof(string));
                this.columnBankName = NewColumn(this, "BankName", typeof(string));
                this.columnAdvisePayDate = NewColumn(this, "AdvisePayDate", typeof(global::System.DateTime));
                this.columnPaymentType = NewColumn(this, "PaymentType", typeof(string));
                this.columnState = NewColumn(this, "State", typeof(int));
                this.columnCompanyID = NewColumn(this, "CompanyID", typeof(global::System.Guid));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Cashier_PaymentRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Cashier_PaymentRow); }
        }

        public partial class v_Cashier_PaymentRow : global::System.Data.DataRow {
            private v_Cashier_PaymentDataTable tablev_Cashier_Payment;
            internal v_Cashier_PaymentRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Cashier_Payment = ((v_Cashier_PaymentDataTable)(this.Table)); }
            public bool Select { get { return Typed<bool>(this, this.tablev_Cashier_Payment.SelectColumn); } set { this[this.tablev_Cashier_Payment.SelectColumn] = value; } }
            public global::System.Guid ApplyID { get { return Typed<global::System.Guid>(this, this.tablev_Cashier_Payment.ApplyIDColumn); } set { this[this.tablev_Cashier_Payment.ApplyIDColumn] = value; } }
            public string Beneficiary { get { return Typed<string>(this, this.tablev_Cashier_Payment.BeneficiaryColumn); } set { this[this.tablev_Cashier_Payment.BeneficiaryColumn] = value; } }
            public decimal Money { get { return Typed<decimal>(this, this.tablev_Cashier_Payment.MoneyColumn); } set { this[this.tablev_Cashier_Payment.MoneyColumn] = value; } }
            public string CardNumber { get { return Typed<string>(this, this.tablev_Cashier_Payment.CardNumberColumn); } set { this[this.tablev_Cashier_Payment.CardNumberColumn] = value; } }
            public string ExpenseCode { get { return Typed<string>(this, this.tablev_Cashier_Payment.ExpenseCodeColumn); } set { this[this.tablev_Cashier_Payment.ExpenseCodeColumn] = value; } }
            public string ApplyCaption { get { return Typed<string>(this, this.tablev_Cashier_Payment.ApplyCaptionColumn); } set { this[this.tablev_Cashier_Payment.ApplyCaptionColumn] = value; } }
            public global::System.DateTime ApplyDate { get { return Typed<global::System.DateTime>(this, this.tablev_Cashier_Payment.ApplyDateColumn); } set { this[this.tablev_Cashier_Payment.ApplyDateColumn] = value; } }
            public decimal TotalMoney { get { return Typed<decimal>(this, this.tablev_Cashier_Payment.TotalMoneyColumn); } set { this[this.tablev_Cashier_Payment.TotalMoneyColumn] = value; } }
            public decimal ImprestRefund { get { return Typed<decimal>(this, this.tablev_Cashier_Payment.ImprestRefundColumn); } set { this[this.tablev_Cashier_Payment.ImprestRefundColumn] = value; } }
            public string BeneficialCompany { get { return Typed<string>(this, this.tablev_Cashier_Payment.BeneficialCompanyColumn); } set { this[this.tablev_Cashier_Payment.BeneficialCompanyColumn] = value; } }
            public string BankAccount { get { return Typed<string>(this, this.tablev_Cashier_Payment.BankAccountColumn); } set { this[this.tablev_Cashier_Payment.BankAccountColumn] = value; } }
            public string BankName { get { return Typed<string>(this, this.tablev_Cashier_Payment.BankNameColumn); } set { this[this.tablev_Cashier_Payment.BankNameColumn] = value; } }
            public global::System.DateTime AdvisePayDate { get { return Typed<global::System.DateTime>(this, this.tablev_Cashier_Payment.AdvisePayDateColumn); } set { this[this.tablev_Cashier_Payment.AdvisePayDateColumn] = value; } }
            public string PaymentType { get { return Typed<string>(this, this.tablev_Cashier_Payment.PaymentTypeColumn); } set { this[this.tablev_Cashier_Payment.PaymentTypeColumn] = value; } }
            public int State { get { return Typed<int>(this, this.tablev_Cashier_Payment.StateColumn); } set { this[this.tablev_Cashier_Payment.StateColumn] = value; } }
            public global::System.Guid CompanyID { get { return Typed<global::System.Guid>(this, this.tablev_Cashier_Payment.CompanyIDColumn); } set { this[this.tablev_Cashier_Payment.CompanyIDColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class v_Export_ApplyDataTable : global::System.Data.TypedTableBase<v_Export_ApplyRow> {
            private global::System.Data.DataColumn columnSelector;
            private global::System.Data.DataColumn columnExpenseCode;
            private global::System.Data.DataColumn columnApplyCaption;
            private global::System.Data.DataColumn columnApplyDate;
            private global::System.Data.DataColumn columnBillCount;
            private global::System.Data.DataColumn columnMoney;
            private global::System.Data.DataColumn columnUserName;
            private global::System.Data.DataColumn columnPaymentID;
            private global::System.Data.DataColumn columnApplyID;
            private global::System.Data.DataColumn columnPaymentType;
            private global::System.Data.DataColumn columnPayDate;
            private global::System.Data.DataColumn columnBankName;
            private global::System.Data.DataColumn columnAccount;
            private global::System.Data.DataColumn columnBokeCode;
            private global::System.Data.DataColumn columnCompany;
            public v_Export_ApplyDataTable() {
                this.TableName = "v_Export_Apply";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn SelectorColumn => this.columnSelector;
            public global::System.Data.DataColumn ExpenseCodeColumn => this.columnExpenseCode;
            public global::System.Data.DataColumn ApplyCaptionColumn => this.columnApplyCaption;
            public global::System.Data.DataColumn ApplyDateColumn => this.columnApplyDate;
            public global::System.Data.DataColumn BillCountColumn => this.columnBillCount;
            public global::System.Data.DataColumn MoneyColumn => this.columnMoney;
            public global::System.Data.DataColumn UserNameColumn => this.columnUserName;
            public global::System.Data.DataColumn PaymentIDColumn => this.columnPaymentID;
            public global::System.Data.DataColumn ApplyIDColumn => this.columnApplyID;
            public global::System.Data.DataColumn PaymentTypeColumn => this.columnPaymentType;
            public global::System.Data.DataColumn PayDateColumn => this.columnPayDate;
            public global::System.Data.DataColumn BankNameColumn => this.columnBankName;
            public global::System.Data.DataColumn AccountColumn => this.columnAccount;
            public global::System.Data.DataColumn BokeCodeColumn => this.columnBokeCode;
            public global::System.Data.DataColumn CompanyColumn => this.columnCompany;
            public int Count => this.Rows.Count;
            public v_Export_ApplyRow this[int index] => ((v_Export_ApplyRow)(this.Rows[index]));
            public void Addv_Export_ApplyRow(v_Export_ApplyRow row) { this.Rows.Add(row); }
            public v_Export_ApplyRow Newv_Export_ApplyRow() { return ((v_Export_ApplyRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Export_ApplyDataTable cln = ((v_Export_ApplyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Export_ApplyDataTable(); }
            internal void InitVars() {
                this.columnSelector = base.Columns["Selector"];
                this.columnExpenseCode = base.Columns["ExpenseCode"];
                this.columnApplyCaption = base.Columns["ApplyCaption"];
                this.columnApplyDate = base.Columns["ApplyDate"];
                this.columnBillCount = base.Columns["BillCount"];
                this.columnMoney = base.Columns["Money"];
                this.columnUserName = base.Columns["UserName"];
                this.columnPaymentID = base.Columns["PaymentID"];
                this.columnApplyID = base.Columns["ApplyID"];
                this.columnPaymentType = base.Columns["PaymentType"];
                this.columnPayDate = base.Columns["PayDate"];
                this.columnBankName = base.Columns["BankName"];
                this.columnAccount = base.Columns["Account"];
                this.columnBokeCode = base.Columns["BokeCode"];
                this.columnCompany = base.Columns["Company"];
            }
            private void InitClass() {
                this.columnSelector = NewColumn(this, "Selector", typeof(bool));
                this.columnExpenseCode = NewColumn(this, "ExpenseCode", typeof(string));
                this.columnApplyCaption = NewColumn(this, "ApplyCaption", typeof(string));
                this.columnApplyDate = NewColumn(this, "ApplyDate", typeof(global::System.DateTime));
                this.columnBillCount = NewColumn(this, "BillCount", typeof(int));
                this.columnMoney = NewColumn(this, "Money", typeof(decimal));
                this.columnUserName = NewColumn(this, "UserName", typeof(string));
                this.columnPaymentID = NewColumn(this, "PaymentID", typeof(global::System.Guid));
                this.columnApplyID = NewColumn(this, "ApplyID", typeof(global::System.Guid));
                this.columnPaymentType = NewColumn(this, "PaymentType", typeof(string));
                this.columnPayDate = NewColumn(this, "PayDate", typeof(global::System.DateTime));
                this.columnBankName = NewColumn(this, "BankName", typeof(string));
                this.columnAccount = NewColumn(this, "Account", typeof(string));
                this.columnBokeCode = NewColumn(this, "BokeCode", typeof(string));
                this.columnCompany = NewColumn(this, "Company", typeof(string));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Export_ApplyRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Export_ApplyRow); }
        }

        public partial class v_Export_ApplyRow : global::System.Data.DataRow {
            private v_Export_ApplyDataTable tablev_Export_Apply;
            internal v_Export_ApplyRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Export_Apply = ((v_Export_ApplyDataTable)(this.Table)); }
            public bool Selector { get { return Typed<bool>(this, this.tablev_Export_Apply.SelectorColumn); } set { this[this.tablev_Export_Apply.SelectorColumn] = value; } }
            public string ExpenseCode { get { return Typed<string>(this, this.tablev_Export_Apply.ExpenseCodeColumn); } set { this[this.tablev_Export_Apply.ExpenseCodeColumn] = value; } }
            public string ApplyCaption { get { return Typed<string>(this, this.tablev_Export_Apply.ApplyCaptionColumn); } set { this[this.tablev_Export_Apply.ApplyCaptionColumn] = value; } }
            public global::System.DateTime ApplyDate { get { return Typed<global::System.DateTime>(this, this.tablev_Export_Apply.ApplyDateColumn); } set { this[this.tablev_Export_Apply.ApplyDateColumn] = value; } }
            public int BillCount { get { return Typed<int>(this, this.tablev_Export_Apply.BillCountColumn); } set { this[this.tablev_Export_Apply.BillCountColumn] = value; } }
            public decimal Money { get { return Typed<decimal>(this, this.tablev_Export_Apply.MoneyColumn); } set { this[this.tablev_Export_Apply.MoneyColumn] = value; } }
            public string UserName { get { return Typed<string>(this, this.tablev_Export_Apply.UserNameColumn); } set { this[this.tablev_Export_Apply.UserNameColumn] = value; } }
            public global::System.Guid PaymentID { get { return Typed<global::System.Guid>(this, this.tablev_Export_Apply.PaymentIDColumn); } set { this[this.tablev_Export_Apply.PaymentIDColumn] = value; } }
            public global::System.Guid ApplyID { get { return Typed<global::System.Guid>(this, this.tablev_Export_Apply.ApplyIDColumn); } set { this[this.tablev_Export_Apply.ApplyIDColumn] = value; } }
            public string PaymentType { get { return Typed<string>(this, this.tablev_Export_Apply.PaymentTypeColumn); } set { this[this.tablev_Export_Apply.PaymentTypeColumn] = value; } }
            public global::System.DateTime PayDate { get { return Typed<global::System.DateTime>(this, this.tablev_Export_Apply.PayDateColumn); } set { this[this.tablev_Export_Apply.PayDateColumn] = value; } }
            public string BankName { get { return Typed<string>(this, this.tablev_Export_Apply.BankNameColumn); } set { this[this.tablev_Export_Apply.BankNameColumn] = value; } }
            public string Account { get { return Typed<string>(this, this.tablev_Export_Apply.AccountColumn); } set { this[this.tablev_Export_Apply.AccountColumn] = value; } }
            public string BokeCode { get { return Typed<string>(this, this.tablev_Export_Apply.BokeCodeColumn); } set { this[this.tablev_Export_Apply.BokeCodeColumn] = value; } }
            public string Company { get { return Typed<string>(this, this.tablev_Export_Apply.CompanyColumn); } set { this[this.tablev_Export_Apply.CompanyColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class t_Boke_CustomerDataTable : global::System.Data.TypedTableBase<t_Boke_CustomerRow> {
            private global::System.Data.DataColumn columnCustomerCode;
            private global::System.Data.DataColumn columnCustomerCaption;
            public t_Boke_CustomerDataTable() {
                this.TableName = "t_Boke_Customer";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn CustomerCodeColumn => this.columnCustomerCode;
            public global::System.Data.DataColumn CustomerCaptionColumn => this.columnCustomerCaption;
            public int Count => this.Rows.Count;
            public t_Boke_CustomerRow this[int index] => ((t_Boke_CustomerRow)(this.Rows[index]));
            public void Addt_Boke_CustomerRow(t_Boke_CustomerRow row) { this.Rows.Add(row); }
            public t_Boke_CustomerRow Newt_Boke_CustomerRow() { return ((t_Boke_CustomerRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                t_Boke_CustomerDataTable cln = ((t_Boke_CustomerDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new t_Boke_CustomerDataTable(); }
            internal void InitVars() {
                this.columnCustomerCode = base.Columns["CustomerCode"];
                this.columnCustomerCaption = base.Columns["CustomerCaption"];
            }
            private void InitClass() {
                this.columnCustomerCode = NewColumn(this, "CustomerCode", typeof(string));
                this.columnCustomerCaption = NewColumn(this, "CustomerCaption", typeof(string));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new t_Boke_CustomerRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(t_Boke_CustomerRow); }
        }

        public partial class t_Boke_CustomerRow : global::System.Data.DataRow {
            private t_Boke_CustomerDataTable tablet_Boke_Customer;
            internal t_Boke_CustomerRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablet_Boke_Customer = ((t_Boke_CustomerDataTable)(this.Table)); }
            public string CustomerCode { get { return Typed<string>(this, this.tablet_Boke_Customer.CustomerCodeColumn); } set { this[this.tablet_Boke_Customer.CustomerCodeColumn] = value; } }
            public string CustomerCaption { get { return Typed<string>(this, this.tablet_Boke_Customer.CustomerCaptionColumn); } set { this[this.tablet_Boke_Customer.CustomerCaptionColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class t_Company_BaseInfoDataTable : global::System.Data.TypedTableBase<t_Company_BaseInfoRow> {
            private global::System.Data.DataColumn columnCompanyID;
            private global::System.Data.DataColumn columnCompanyName;
            public t_Company_BaseInfoDataTable() {
                this.TableName = "t_Company_BaseInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn CompanyIDColumn => this.columnCompanyID;
            public global::System.Data.DataColumn CompanyNameColumn => this.columnCompanyName;
            public int Count => this.Rows.Count;
            public t_Company_BaseInfoRow this[int index] => ((t_Company_BaseInfoRow)(this.Rows[index]));
            public void Addt_Company_BaseInfoRow(t_Company_BaseInfoRow row) { this.Rows.Add(row); }
            public t_Company_BaseInfoRow Newt_Company_BaseInfoRow() { return ((t_Company_BaseInfoRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                t_Company_BaseInfoDataTable cln = ((t_Company_BaseInfoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new t_Company_BaseInfoDataTable(); }
            internal void InitVars() {
                this.columnCompanyID = base.Columns["CompanyID"];
                this.columnCompanyName = base.Columns["CompanyName"];
            }
            private void InitClass() {
                this.columnCompanyID = NewColumn(this, "CompanyID", typeof(global::System.Guid));
                this.columnCompanyName = NewColumn(this, "CompanyName", typeof(string));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new t_Company_BaseInfoRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(t_Company_BaseInfoRow); }
        }

        public partial class t_Company_BaseInfoRow : global::System.Data.DataRow {
            private t_Company_BaseInfoDataTable tablet_Company_BaseInfo;
            internal t_Company_BaseInfoRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablet_Company_BaseInfo = ((t_Company_BaseInfoDataTable)(this.Table)); }
            public global::System.Guid CompanyID { get { return Typed<global::System.Guid>(this, this.tablet_Company_BaseInfo.CompanyIDColumn); } set { this[this.tablet_Company_BaseInfo.CompanyIDColumn] = value; } }
            public string CompanyName { get { return Typed<string>(this, this.tablet_Company_BaseInfo.CompanyNameColumn); } set { this[this.tablet_Company_BaseInfo.CompanyNameColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class v_Expense_Apply_ListDataTable : global::System.Data.TypedTableBase<v_Expense_Apply_ListRow> {
            private global::System.Data.DataColumn columnApplyID;
            private global::System.Data.DataColumn columnExpenseCode;
            private global::System.Data.DataColumn columnApplyCaption;
            private global::System.Data.DataColumn columnApplyDate;
            private global::System.Data.DataColumn columnBillCount;
            private global::System.Data.DataColumn columnTotalMoney;
            private global::System.Data.DataColumn columnImprestRefund;
            private global::System.Data.DataColumn columnBeneficiary;
            private global::System.Data.DataColumn columnBeneficiaryID;
            private global::System.Data.DataColumn columnProposer;
            private global::System.Data.DataColumn columnProposerID;
            private global::System.Data.DataColumn columnBeneficialCompany;
            private global::System.Data.DataColumn columnBankAccount;
            private global::System.Data.DataColumn columnBankName;
            private global::System.Data.DataColumn columnAdvisePayDate;
            private global::System.Data.DataColumn columnPaymentType;
            private global::System.Data.DataColumn columnAssessorID;
            private global::System.Data.DataColumn columnCompanyName;
            private global::System.Data.DataColumn columnCompanyID;
            private global::System.Data.DataColumn columnRemark;
            private global::System.Data.DataColumn columnState;
            private global::System.Data.DataColumn columniState;
            public v_Expense_Apply_ListDataTable() {
                this.TableName = "v_Expense_Apply_List";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn ApplyIDColumn => this.columnApplyID;
            public global::System.Data.DataColumn ExpenseCodeColumn => this.columnExpenseCode;
            public global::System.Data.DataColumn ApplyCaptionColumn => this.columnApplyCaption;
            public global::System.Data.DataColumn ApplyDateColumn => this.columnApplyDate;
            public global::System.Data.DataColumn BillCountColumn => this.columnBillCount;
            public global::System.Data.DataColumn TotalMoneyColumn => this.columnTotalMoney;
            public global::System.Data.DataColumn ImprestRefundColumn => this.columnImprestRefund;
            public global::System.Data.DataColumn BeneficiaryColumn => this.columnBeneficiary;
            public global::System.Data.DataColumn BeneficiaryIDColumn => this.columnBeneficiaryID;
            public global::System.Data.DataColumn ProposerColumn => this.columnProposer;
            public global::System.Data.DataColumn ProposerIDColumn => this.columnProposerID;
            public global::System.Data.DataColumn BeneficialCompanyColumn => this.columnBeneficialCompany;
            public global::System.Data.DataColumn BankAccountColumn => this.columnBankAccount;
            public global::System.Data.DataColumn BankNameColumn => this.columnBankName;
            public global::System.Data.DataColumn AdvisePayDateColumn => this.columnAdvisePayDate;
            public global::System.Data.DataColumn PaymentTypeColumn => this.columnPaymentType;
            public global::System.Data.DataColumn AssessorIDColumn => this.columnAssessorID;
            public global::System.Data.DataColumn CompanyNameColumn => this.columnCompanyName;
            public global::System.Data.DataColumn CompanyIDColumn => this.columnCompanyID;
            public global::System.Data.DataColumn RemarkColumn => this.columnRemark;
            public global::System.Data.DataColumn StateColumn => this.columnState;
            public global::System.Data.DataColumn iStateColumn => this.columniState;
            public int Count => this.Rows.Count;
            public v_Expense_Apply_ListRow this[int index] => ((v_Expense_Apply_ListRow)(this.Rows[index]));
            public void Addv_Expense_Apply_ListRow(v_Expense_Apply_ListRow row) { this.Rows.Add(row); }
            public v_Expense_Apply_ListRow Newv_Expense_Apply_ListRow() { return ((v_Expense_Apply_ListRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Expense_Apply_ListDataTable cln = ((v_Expense_Apply_ListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Expense_Apply_ListDataTable(); }
            internal void InitVars() {
                this.columnApplyID = base.Columns["ApplyID"];
                this.columnExpenseCode = base.Columns["ExpenseCode"];
                this.columnApplyCaption = base.Columns["ApplyCaption"];
                this.columnApplyDate = base.Columns["ApplyDate"];
                this.columnBillCount = base.Columns["BillCount"];
                this.columnTotalMoney = base.Columns["TotalMoney"];
                this.columnImprestRefund = base.Columns["ImprestRefund"];
                this.columnBeneficiary = base.Columns["Beneficiary"];
                this.columnBeneficiaryID = base.Columns["BeneficiaryID"];
                this.columnProposer = base.Columns["Proposer"];
                this.columnProposerID = base.Columns["ProposerID"];
                this.columnBeneficialCompany = base.Columns["BeneficialCompany"];
                this.columnBankAccount = base.Columns["BankAccount"];
                this.columnBankName = base.Columns["BankName"];
                this.columnAdvisePayDate = base.Columns["AdvisePayDate"];
                this.columnPaymentType = base.Columns["PaymentType"];
                this.columnAssessorID = base.Columns["AssessorID"];
                this.columnCompanyName = base.Columns["CompanyName"];
                this.columnCompanyID = base.Columns["CompanyID"];
                this.columnRemark = base.Columns["Remark"];
                this.columnState = base.Columns["State"];
                this.columniState = base.Columns["iState"];
            }
            private void InitClass() {
                this.columnApplyID = NewColumn(this, "ApplyID", typeof(global::System.Guid));
                this.columnExpenseCode = NewColumn(this, "ExpenseCode", typeof(string));
                this.columnApplyCaption = NewColumn(this, "ApplyCaption", typeof(string));
                this.columnApplyDate = NewColumn(this, "ApplyDate", typeof(global::System.DateTime));
                this.columnBillCount = NewColumn(this, "BillCount", typeof(int));
                this.columnTotalMoney = NewColumn(this, "TotalMoney", typeof(decimal));
                this.columnImprestRefund = NewColumn(this, "ImprestRefund", typeof(decimal));
                this.columnBeneficiary = NewColumn(this, "Beneficiary", typeof(string));
                this.columnBeneficiaryID = NewColumn(this, "BeneficiaryID", typeof(global::System.Guid));
                this.columnProposer = NewColumn(this, "Proposer", typeof(string));
                this.columnProposerID = NewColumn(this, "ProposerID", typeof(global::System.Guid));
                this.columnBeneficialCompany = NewColumn(this, "BeneficialCompany", typeof(string));
                this.columnBankAccount = NewColumn(this, "BankAccount", typeof(string));
                this.columnBankName = NewColumn(this, "BankName", typeof(string));
                this.columnAdvisePayDate = NewColumn(this, "AdvisePayDate", typeof(global::System.DateTime));
                this.columnPaymentType = NewColumn(this, "PaymentType", typeof(string));
                this.columnAssessorID = NewColumn(this, "AssessorID", typeof(global::System.Guid));
                this.columnCompanyName = NewColumn(this, "CompanyName", typeof(string));
                this.columnCompanyID = NewColumn(this, "CompanyID", typeof(global::System.Guid));
                this.columnRemark = NewColumn(this, "Remark", typeof(string));
                this.columnState = NewColumn(this, "State", typeof(string));
                this.columniState = NewColumn(this, "iState", typeof(int));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Expense_Apply_ListRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Expense_Apply_ListRow); }
        }

        public partial class v_Expense_Apply_ListRow : global::System.Data.DataRow {
            private v_Expense_Apply_ListDataTable tablev_Expense_Apply_List;
            internal v_Expense_Apply_ListRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Expense_Apply_List = ((v_Expense_Apply_ListDataTable)(this.Table)); }
            public global::System.Guid ApplyID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_Apply_List.ApplyIDColumn); } set { this[this.tablev_Expense_Apply_List.ApplyIDColumn] = value; } }
            public string ExpenseCode { get { return Typed<string>(this, this.tablev_Expense_Apply_List.ExpenseCodeColumn); } set { this[this.tablev_Expense_Apply_List.ExpenseCodeColumn] = value; } }
            public string ApplyCaption { get { return Typed<string>(this, this.tablev_Expense_Apply_List.ApplyCaptionColumn); } set { this[this.tablev_Expense_Apply_List.ApplyCaptionColumn] = value; } }
            public global::System.DateTime ApplyDate { get { return Typed<global::System.DateTime>(this, this.tablev_Expense_Apply_List.ApplyDateColumn); } set { this[this.tablev_Expense_Apply_List.ApplyDateColumn] = value; } }
            public int BillCount { get { return Typed<int>(this, this.tablev_Expense_Apply_List.BillCountColumn); } set { this[this.tablev_Expense_Apply_List.BillCountColumn] = value; } }
            public decimal TotalMoney { get { return Typed<decimal>(this, this.tablev_Expense_Apply_List.TotalMoneyColumn); } set { this[this.tablev_Expense_Apply_List.TotalMoneyColumn] = value; } }
            public decimal ImprestRefund { get { return Typed<decimal>(this, this.tablev_Expense_Apply_List.ImprestRefundColumn); } set { this[this.tablev_Expense_Apply_List.ImprestRefundColumn] = value; } }
            public string Beneficiary { get { return Typed<string>(this, this.tablev_Expense_Apply_List.BeneficiaryColumn); } set { this[this.tablev_Expense_Apply_List.BeneficiaryColumn] = value; } }
            public global::System.Guid BeneficiaryID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_Apply_List.BeneficiaryIDColumn); } set { this[this.tablev_Expense_Apply_List.BeneficiaryIDColumn] = value; } }
            public string Proposer { get { return Typed<string>(this, this.tablev_Expense_Apply_List.ProposerColumn); } set { this[this.tablev_Expense_Apply_List.ProposerColumn] = value; } }
            public global::System.Guid ProposerID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_Apply_List.ProposerIDColumn); } set { this[this.tablev_Expense_Apply_List.ProposerIDColumn] = value; } }
            public string BeneficialCompany { get { return Typed<string>(this, this.tablev_Expense_Apply_List.BeneficialCompanyColumn); } set { this[this.tablev_Expense_Apply_List.BeneficialCompanyColumn] = value; } }
            public string BankAccount { get { return Typed<string>(this, this.tablev_Expense_Apply_List.BankAccountColumn); } set { this[this.tablev_Expense_Apply_List.BankAccountColumn] = value; } }
            public string BankName { get { return Typed<string>(this, this.tablev_Expense_Apply_List.BankNameColumn); } set { this[this.tablev_Expense_Apply_List.BankNameColumn] = value; } }
            public global::System.DateTime AdvisePayDate { get { return Typed<global::System.DateTime>(this, this.tablev_Expense_Apply_List.AdvisePayDateColumn); } set { this[this.tablev_Expense_Apply_List.AdvisePayDateColumn] = value; } }
            public string PaymentType { get { return Typed<string>(this, this.tablev_Expense_Apply_List.PaymentTypeColumn); } set { this[this.tablev_Expense_Apply_List.PaymentTypeColumn] = value; } }
            public global::System.Guid AssessorID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_Apply_List.AssessorIDColumn); } set { this[this.tablev_Expense_Apply_List.AssessorIDColumn] = value; } }
            public string CompanyName { get { return Typed<string>(this, this.tablev_Expense_Apply_List.CompanyNameColumn); } set { this[this.tablev_Expense_Apply_List.CompanyNameColumn] = value; } }
            public global::System.Guid CompanyID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_Apply_List.CompanyIDColumn); } set { this[this.tablev_Expense_Apply_List.CompanyIDColumn] = value; } }
            public string Remark { get { return Typed<string>(this, this.tablev_Expense_Apply_List.RemarkColumn); } set { this[this.tablev_Expense_Apply_List.RemarkColumn] = value; } }
            public string State { get { return Typed<string>(this, this.tablev_Expense_Apply_List.StateColumn); } set { this[this.tablev_Expense_Apply_List.StateColumn] = value; } }
            public int iState { get { return Typed<int>(this, this.tablev_Expense_Apply_List.iStateColumn); } set { this[this.tablev_Expense_Apply_List.iStateColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class t_Budget_ExpenseDataTable : global::System.Data.TypedTableBase<t_Budget_ExpenseRow> {
            public t_Budget_ExpenseDataTable() {
                this.TableName = "t_Budget_Expense";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count => this.Rows.Count;
            public t_Budget_ExpenseRow this[int index] => ((t_Budget_ExpenseRow)(this.Rows[index]));
            public void Addt_Budget_ExpenseRow(t_Budget_ExpenseRow row) { this.Rows.Add(row); }
            public t_Budget_ExpenseRow Newt_Budget_ExpenseRow() { return ((t_Budget_ExpenseRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                t_Budget_ExpenseDataTable cln = ((t_Budget_ExpenseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new t_Budget_ExpenseDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new t_Budget_ExpenseRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(t_Budget_ExpenseRow); }
        }

        public partial class t_Budget_ExpenseRow : global::System.Data.DataRow {
            private t_Budget_ExpenseDataTable tablet_Budget_Expense;
            internal t_Budget_ExpenseRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablet_Budget_Expense = ((t_Budget_ExpenseDataTable)(this.Table)); }
        }

        [global::System.Serializable()]
        public partial class t_Budget_IncomeDataTable : global::System.Data.TypedTableBase<t_Budget_IncomeRow> {
            public t_Budget_IncomeDataTable() {
                this.TableName = "t_Budget_Income";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count => this.Rows.Count;
            public t_Budget_IncomeRow this[int index] => ((t_Budget_IncomeRow)(this.Rows[index]));
            public void Addt_Budget_IncomeRow(t_Budget_IncomeRow row) { this.Rows.Add(row); }
            public t_Budget_IncomeRow Newt_Budget_IncomeRow() { return ((t_Budget_IncomeRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                t_Budget_IncomeDataTable cln = ((t_Budget_IncomeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new t_Budget_IncomeDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new t_Budget_IncomeRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(t_Budget_IncomeRow); }
        }

        public partial class t_Budget_IncomeRow : global::System.Data.DataRow {
            private t_Budget_IncomeDataTable tablet_Budget_Income;
            internal t_Budget_IncomeRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablet_Budget_Income = ((t_Budget_IncomeDataTable)(this.Table)); }
        }

        [global::System.Serializable()]
        public partial class t_Budget_OrganizationDataTable : global::System.Data.TypedTableBase<t_Budget_OrganizationRow> {
            public t_Budget_OrganizationDataTable() {
                this.TableName = "t_Budget_Organization";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count => this.Rows.Count;
            public t_Budget_OrganizationRow this[int index] => ((t_Budget_OrganizationRow)(this.Rows[index]));
            public void Addt_Budget_OrganizationRow(t_Budget_OrganizationRow row) { this.Rows.Add(row); }
            public t_Budget_OrganizationRow Newt_Budget_OrganizationRow() { return ((t_Budget_OrganizationRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                t_Budget_OrganizationDataTable cln = ((t_Budget_OrganizationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new t_Budget_OrganizationDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new t_Budget_OrganizationRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(t_Budget_OrganizationRow); }
        }

        public partial class t_Budget_OrganizationRow : global::System.Data.DataRow {
            private t_Budget_OrganizationDataTable tablet_Budget_Organization;
            internal t_Budget_OrganizationRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablet_Budget_Organization = ((t_Budget_OrganizationDataTable)(this.Table)); }
        }

        [global::System.Serializable()]
        public partial class v_Budget_ExpenseDataTable : global::System.Data.TypedTableBase<v_Budget_ExpenseRow> {
            public v_Budget_ExpenseDataTable() {
                this.TableName = "v_Budget_Expense";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count => this.Rows.Count;
            public v_Budget_ExpenseRow this[int index] => ((v_Budget_ExpenseRow)(this.Rows[index]));
            public void Addv_Budget_ExpenseRow(v_Budget_ExpenseRow row) { this.Rows.Add(row); }
            public v_Budget_ExpenseRow Newv_Budget_ExpenseRow() { return ((v_Budget_ExpenseRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Budget_ExpenseDataTable cln = ((v_Budget_ExpenseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Budget_ExpenseDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Budget_ExpenseRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Budget_ExpenseRow); }
        }

        public partial class v_Budget_ExpenseRow : global::System.Data.DataRow {
            private v_Budget_ExpenseDataTable tablev_Budget_Expense;
            internal v_Budget_ExpenseRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Budget_Expense = ((v_Budget_ExpenseDataTable)(this.Table)); }
        }

        [global::System.Serializable()]
        public partial class v_Budget_IncomeDataTable : global::System.Data.TypedTableBase<v_Budget_IncomeRow> {
            public v_Budget_IncomeDataTable() {
                this.TableName = "v_Budget_Income";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count => this.Rows.Count;
            public v_Budget_IncomeRow this[int index] => ((v_Budget_IncomeRow)(this.Rows[index]));
            public void Addv_Budget_IncomeRow(v_Budget_IncomeRow row) { this.Rows.Add(row); }
            public v_Budget_IncomeRow Newv_Budget_IncomeRow() { return ((v_Budget_IncomeRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Budget_IncomeDataTable cln = ((v_Budget_IncomeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Budget_IncomeDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Budget_IncomeRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Budget_IncomeRow); }
        }

        public partial class v_Budget_IncomeRow : global::System.Data.DataRow {
            private v_Budget_IncomeDataTable tablev_Budget_Income;
            internal v_Budget_IncomeRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Budget_Income = ((v_Budget_IncomeDataTable)(this.Table)); }
        }

        [global::System.Serializable()]
        public partial class v_Budget_OrganizationDataTable : global::System.Data.TypedTableBase<v_Budget_OrganizationRow> {
            private global::System.Data.DataColumn columnOrganizationID;
            private global::System.Data.DataColumn columnOrganizationCaption;
            private global::System.Data.DataColumn columnBudgetYear;
            private global::System.Data.DataColumn columnFullPath;
            private global::System.Data.DataColumn columnCompanyName;
            public v_Budget_OrganizationDataTable() {
                this.TableName = "v_Budget_Organization";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn OrganizationIDColumn => this.columnOrganizationID;
            public global::System.Data.DataColumn OrganizationCaptionColumn => this.columnOrganizationCaption;
            public global::System.Data.DataColumn BudgetYearColumn => this.columnBudgetYear;
            public global::System.Data.DataColumn FullPathColumn => this.columnFullPath;
            public global::System.Data.DataColumn CompanyNameColumn => this.columnCompanyName;
            public int Count => this.Rows.Count;
            public v_Budget_OrganizationRow this[int index] => ((v_Budget_OrganizationRow)(this.Rows[index]));
            public void Addv_Budget_OrganizationRow(v_Budget_OrganizationRow row) { this.Rows.Add(row); }
            public v_Budget_OrganizationRow Newv_Budget_OrganizationRow() { return ((v_Budget_OrganizationRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Budget_OrganizationDataTable cln = ((v_Budget_OrganizationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Budget_OrganizationDataTable(); }
            internal void InitVars() {
                this.columnOrganizationID = base.Columns["OrganizationID"];
                this.columnOrganizationCaption = base.Columns["OrganizationCaption"];
                this.columnBudgetYear = base.Columns["BudgetYear"];
                this.columnFullPath = base.Columns["FullPath"];
                this.columnCompanyName = base.Columns["CompanyName"];
            }
            private void InitClass() {
                this.columnOrganizationID = NewColumn(this, "OrganizationID", typeof(global::System.Guid));
                this.columnOrganizationCaption = NewColumn(this, "OrganizationCaption", typeof(string));
                this.columnBudgetYear = NewColumn(this, "BudgetYear", typeof(string));
                this.columnFullPath = NewColumn(this, "FullPath", typeof(string));
                this.columnCompanyName = NewColumn(this, "CompanyName", typeof(string));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Budget_OrganizationRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Budget_OrganizationRow); }
        }

        public partial class v_Budget_OrganizationRow : global::System.Data.DataRow {
            private v_Budget_OrganizationDataTable tablev_Budget_Organization;
            internal v_Budget_OrganizationRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Budget_Organization = ((v_Budget_OrganizationDataTable)(this.Table)); }
            public global::System.Guid OrganizationID { get { return Typed<global::System.Guid>(this, this.tablev_Budget_Organization.OrganizationIDColumn); } set { this[this.tablev_Budget_Organization.OrganizationIDColumn] = value; } }
            public string OrganizationCaption { get { return Typed<string>(this, this.tablev_Budget_Organization.OrganizationCaptionColumn); } set { this[this.tablev_Budget_Organization.OrganizationCaptionColumn] = value; } }
            public string BudgetYear { get { return Typed<string>(this, this.tablev_Budget_Organization.BudgetYearColumn); } set { this[this.tablev_Budget_Organization.BudgetYearColumn] = value; } }
            public string FullPath { get { return Typed<string>(this, this.tablev_Budget_Organization.FullPathColumn); } set { this[this.tablev_Budget_Organization.FullPathColumn] = value; } }
            public string CompanyName { get { return Typed<string>(this, this.tablev_Budget_Organization.CompanyNameColumn); } set { this[this.tablev_Budget_Organization.CompanyNameColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class v_Expense_CreditPrint_ListDataTable : global::System.Data.TypedTableBase<v_Expense_CreditPrint_ListRow> {
            private global::System.Data.DataColumn columnApplyCreditID;
            private global::System.Data.DataColumn columnCreditCode;
            private global::System.Data.DataColumn columnPrintDate;
            private global::System.Data.DataColumn columnApplyID;
            private global::System.Data.DataColumn columnExpenseCode;
            private global::System.Data.DataColumn columnApplyCaption;
            private global::System.Data.DataColumn columnApplyDate;
            private global::System.Data.DataColumn columnTotalMoney;
            private global::System.Data.DataColumn columnBeneficialCompany;
            private global::System.Data.DataColumn columnPayeeBankName;
            private global::System.Data.DataColumn columnPayeeAccount;
            private global::System.Data.DataColumn columnPaymentType;
            private global::System.Data.DataColumn columnPayDate;
            private global::System.Data.DataColumn columnPayerBankName;
            private global::System.Data.DataColumn columnPayerAccount;
            private global::System.Data.DataColumn columnRemark;
            private global::System.Data.DataColumn columnCompanyID;
            private global::System.Data.DataColumn columnCompanyName;
            public v_Expense_CreditPrint_ListDataTable() {
                this.TableName = "v_Expense_CreditPrint_List";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn ApplyCreditIDColumn => this.columnApplyCreditID;
            public global::System.Data.DataColumn CreditCodeColumn => this.columnCreditCode;
            public global::System.Data.DataColumn PrintDateColumn => this.columnPrintDate;
            public global::System.Data.DataColumn ApplyIDColumn => this.columnApplyID;
            public global::System.Data.DataColumn ExpenseCodeColumn => this.columnExpenseCode;
            public global::System.Data.DataColumn ApplyCaptionColumn => this.columnApplyCaption;
            public global::System.Data.DataColumn ApplyDateColumn => this.columnApplyDate;
            public global::System.Data.DataColumn TotalMoneyColumn => this.columnTotalMoney;
            public global::System.Data.DataColumn BeneficialCompanyColumn => this.columnBeneficialCompany;
            public global::System.Data.DataColumn PayeeBankNameColumn => this.columnPayeeBankName;
            public global::System.Data.DataColumn PayeeAccountColumn => this.columnPayeeAccount;
            public global::System.Data.DataColumn PaymentTypeColumn => this.columnPaymentType;
            public global::System.Data.DataColumn PayDateColumn => this.columnPayDate;
            public global::System.Data.DataColumn PayerBankNameColumn => this.columnPayerBankName;
            public global::System.Data.DataColumn PayerAccountColumn => this.columnPayerAccount;
            public global::System.Data.DataColumn RemarkColumn => this.columnRemark;
            public global::System.Data.DataColumn CompanyIDColumn => this.columnCompanyID;
            public global::System.Data.DataColumn CompanyNameColumn => this.columnCompanyName;
            public int Count => this.Rows.Count;
            public v_Expense_CreditPrint_ListRow this[int index] => ((v_Expense_CreditPrint_ListRow)(this.Rows[index]));
            public void Addv_Expense_CreditPrint_ListRow(v_Expense_CreditPrint_ListRow row) { this.Rows.Add(row); }
            public v_Expense_CreditPrint_ListRow Newv_Expense_CreditPrint_ListRow() { return ((v_Expense_CreditPrint_ListRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Expense_CreditPrint_ListDataTable cln = ((v_Expense_CreditPrint_ListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Expense_CreditPrint_ListDataTable(); }
            internal void InitVars() {
                this.columnApplyCreditID = base.Columns["ApplyCreditID"];
                this.columnCreditCode = base.Columns["CreditCode"];
                this.columnPrintDate = base.Columns["PrintDate"];
                this.columnApplyID = base.Columns["ApplyID"];
                this.columnExpenseCode = base.Columns["ExpenseCode"];
                this.columnApplyCaption = base.Columns["ApplyCaption"];
                this.columnApplyDate = base.Columns["ApplyDate"];
                this.columnTotalMoney = base.Columns["TotalMoney"];
                this.columnBeneficialCompany = base.Columns["BeneficialCompany"];
                this.columnPayeeBankName = base.Columns["PayeeBankName"];
                this.columnPayeeAccount = base.Columns["PayeeAccount"];
                this.columnPaymentType = base.Columns["PaymentType"];
                this.columnPayDate = base.Columns["PayDate"];
                this.columnPayerBankName = base.Columns["PayerBankName"];
                this.columnPayerAccount = base.Columns["PayerAccount"];
                this.columnRemark = base.Columns["Remark"];
                this.columnCompanyID = base.Columns["CompanyID"];
                this.columnCompanyName = base.Columns["CompanyName"];
            }
            private void InitClass() {
                this.columnApplyCreditID = NewColumn(this, "ApplyCreditID", typeof(global::System.Guid));
                this.columnCreditCode = NewColumn(this, "CreditCode", typeof(string));
                this.columnPrintDate = NewColumn(this, "PrintDate", typeof(global::System.DateTime));
                this.columnApplyID = NewColumn(this, "ApplyID", typeof(global::System.Guid));
                this.columnExpenseCode = NewColumn(this, "ExpenseCode", typeof(string));
                this.columnApplyCaption = NewColumn(this, "ApplyCaption", typeof(string));
                this.columnApplyDate = NewColumn(this, "ApplyDate", typeof(global::System.DateTime));
                this.columnTotalMoney = NewColumn(this, "TotalMoney", typeof(decimal));
                this.columnBeneficialCompany = NewColumn(this, "BeneficialCompany", typeof(string));
                this.columnPayeeBankName = NewColumn(this, "PayeeBankName", typeof(string));
                this.columnPayeeAccount = NewColumn(this, "PayeeAccount", typeof(string));
                this.columnPaymentType = NewColumn(this, "PaymentType", typeof(string));
                this.columnPayDate = NewColumn(this, "PayDate", typeof(global::System.DateTime));
                this.columnPayerBankName = NewColumn(this, "PayerBankName", typeof(string));
                this.columnPayerAccount = NewColumn(this, "PayerAccount", typeof(string));
                this.columnRemark = NewColumn(this, "Remark", typeof(string));
                this.columnCompanyID = NewColumn(this, "CompanyID", typeof(global::System.Guid));
                this.columnCompanyName = NewColumn(this, "CompanyName", typeof(string));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Expense_CreditPrint_ListRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Expense_CreditPrint_ListRow); }
        }

        public partial class v_Expense_CreditPrint_ListRow : global::System.Data.DataRow {
            private v_Expense_CreditPrint_ListDataTable tablev_Expense_CreditPrint_List;
            internal v_Expense_CreditPrint_ListRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Expense_CreditPrint_List = ((v_Expense_CreditPrint_ListDataTable)(this.Table)); }
            public global::System.Guid ApplyCreditID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_CreditPrint_List.ApplyCreditIDColumn); } set { this[this.tablev_Expense_CreditPrint_List.ApplyCreditIDColumn] = value; } }
            public string CreditCode { get { return Typed<string>(this, this.tablev_Expense_CreditPrint_List.CreditCodeColumn); } set { this[this.tablev_Expense_CreditPrint_List.CreditCodeColumn] = value; } }
            public global::System.DateTime PrintDate { get { return Typed<global::System.DateTime>(this, this.tablev_Expense_CreditPrint_List.PrintDateColumn); } set { this[this.tablev_Expense_CreditPrint_List.PrintDateColumn] = value; } }
            public global::System.Guid ApplyID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_CreditPrint_List.ApplyIDColumn); } set { this[this.tablev_Expense_CreditPrint_List.ApplyIDColumn] = value; } }
            public string ExpenseCode { get { return Typed<string>(this, this.tablev_Expense_CreditPrint_List.ExpenseCodeColumn); } set { this[this.tablev_Expense_CreditPrint_List.ExpenseCodeColumn] = value; } }
            public string ApplyCaption { get { return Typed<string>(this, this.tablev_Expense_CreditPrint_List.ApplyCaptionColumn); } set { this[this.tablev_Expense_CreditPrint_List.ApplyCaptionColumn] = value; } }
            public global::System.DateTime ApplyDate { get { return Typed<global::System.DateTime>(this, this.tablev_Expense_CreditPrint_List.ApplyDateColumn); } set { this[this.tablev_Expense_CreditPrint_List.ApplyDateColumn] = value; } }
            public decimal TotalMoney { get { return Typed<decimal>(this, this.tablev_Expense_CreditPrint_List.TotalMoneyColumn); } set { this[this.tablev_Expense_CreditPrint_List.TotalMoneyColumn] = value; } }
            public string BeneficialCompany { get { return Typed<string>(this, this.tablev_Expense_CreditPrint_List.BeneficialCompanyColumn); } set { this[this.tablev_Expense_CreditPrint_List.BeneficialCompanyColumn] = value; } }
            public string PayeeBankName { get { return Typed<string>(this, this.tablev_Expense_CreditPrint_List.PayeeBankNameColumn); } set { this[this.tablev_Expense_CreditPrint_List.PayeeBankNameColumn] = value; } }
            public string PayeeAccount { get { return Typed<string>(this, this.tablev_Expense_CreditPrint_List.PayeeAccountColumn); } set { this[this.tablev_Expense_CreditPrint_List.PayeeAccountColumn] = value; } }
            public string PaymentType { get { return Typed<string>(this, this.tablev_Expense_CreditPrint_List.PaymentTypeColumn); } set { this[this.tablev_Expense_CreditPrint_List.PaymentTypeColumn] = value; } }
            public global::System.DateTime PayDate { get { return Typed<global::System.DateTime>(this, this.tablev_Expense_CreditPrint_List.PayDateColumn); } set { this[this.tablev_Expense_CreditPrint_List.PayDateColumn] = value; } }
            public string PayerBankName { get { return Typed<string>(this, this.tablev_Expense_CreditPrint_List.PayerBankNameColumn); } set { this[this.tablev_Expense_CreditPrint_List.PayerBankNameColumn] = value; } }
            public string PayerAccount { get { return Typed<string>(this, this.tablev_Expense_CreditPrint_List.PayerAccountColumn); } set { this[this.tablev_Expense_CreditPrint_List.PayerAccountColumn] = value; } }
            public string Remark { get { return Typed<string>(this, this.tablev_Expense_CreditPrint_List.RemarkColumn); } set { this[this.tablev_Expense_CreditPrint_List.RemarkColumn] = value; } }
            public global::System.Guid CompanyID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_CreditPrint_List.CompanyIDColumn); } set { this[this.tablev_Expense_CreditPrint_List.CompanyIDColumn] = value; } }
            public string CompanyName { get { return Typed<string>(this, this.tablev_Expense_CreditPrint_List.CompanyNameColumn); } set { this[this.tablev_Expense_CreditPrint_List.CompanyNameColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class v_Project_listDataTable : global::System.Data.TypedTableBase<v_Project_listRow> {
            public v_Project_listDataTable() {
                this.TableName = "v_Project_list";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count => this.Rows.Count;
            public v_Project_listRow this[int index] => ((v_Project_listRow)(this.Rows[index]));
            public void Addv_Project_listRow(v_Project_listRow row) { this.Rows.Add(row); }
            public v_Project_listRow Newv_Project_listRow() { return ((v_Project_listRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Project_listDataTable cln = ((v_Project_listDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Project_listDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Project_listRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Project_listRow); }
        }

        public partial class v_Project_listRow : global::System.Data.DataRow {
            private v_Project_listDataTable tablev_Project_list;
            internal v_Project_listRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Project_list = ((v_Project_listDataTable)(this.Table)); }
        }

        [global::System.Serializable()]
        public partial class t_Project_GroupDataTable : global::System.Data.TypedTableBase<t_Project_GroupRow> {
            private global::System.Data.DataColumn columnpGroupID;
            public t_Project_GroupDataTable() {
                this.TableName = "t_Project_Group";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn pGroupIDColumn => this.columnpGroupID;
            public int Count => this.Rows.Count;
            public t_Project_GroupRow this[int index] => ((t_Project_GroupRow)(this.Rows[index]));
            public void Addt_Project_GroupRow(t_Project_GroupRow row) { this.Rows.Add(row); }
            public t_Project_GroupRow Newt_Project_GroupRow() { return ((t_Project_GroupRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                t_Project_GroupDataTable cln = ((t_Project_GroupDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new t_Project_GroupDataTable(); }
            internal void InitVars() {
                this.columnpGroupID = base.Columns["pGroupID"];
            }
            private void InitClass() {
                this.columnpGroupID = NewColumn(this, "pGroupID", typeof(global::System.Guid));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new t_Project_GroupRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(t_Project_GroupRow); }
        }

        public partial class t_Project_GroupRow : global::System.Data.DataRow {
            private t_Project_GroupDataTable tablet_Project_Group;
            internal t_Project_GroupRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablet_Project_Group = ((t_Project_GroupDataTable)(this.Table)); }
            public global::System.Guid pGroupID { get { return Typed<global::System.Guid>(this, this.tablet_Project_Group.pGroupIDColumn); } set { this[this.tablet_Project_Group.pGroupIDColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class v_Group_ProjectsDataTable : global::System.Data.TypedTableBase<v_Group_ProjectsRow> {
            private global::System.Data.DataColumn columnProjectID;
            private global::System.Data.DataColumn columnProjectCode;
            private global::System.Data.DataColumn columnProjectCaption;
            private global::System.Data.DataColumn columnBudgetYear;
            private global::System.Data.DataColumn columnProjectType;
            private global::System.Data.DataColumn columnpGroupID;
            private global::System.Data.DataColumn columnCompanyName;
            private global::System.Data.DataColumn columnOrgProjectID;
            public v_Group_ProjectsDataTable() {
                this.TableName = "v_Group_Projects";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn ProjectIDColumn => this.columnProjectID;
            public global::System.Data.DataColumn ProjectCodeColumn => this.columnProjectCode;
            public global::System.Data.DataColumn ProjectCaptionColumn => this.columnProjectCaption;
            public global::System.Data.DataColumn BudgetYearColumn => this.columnBudgetYear;
            public global::System.Data.DataColumn ProjectTypeColumn => this.columnProjectType;
            public global::System.Data.DataColumn pGroupIDColumn => this.columnpGroupID;
            public global::System.Data.DataColumn CompanyNameColumn => this.columnCompanyName;
            public global::System.Data.DataColumn OrgProjectIDColumn => this.columnOrgProjectID;
            public int Count => this.Rows.Count;
            public v_Group_ProjectsRow this[int index] => ((v_Group_ProjectsRow)(this.Rows[index]));
            public void Addv_Group_ProjectsRow(v_Group_ProjectsRow row) { this.Rows.Add(row); }
            public v_Group_ProjectsRow Newv_Group_ProjectsRow() { return ((v_Group_ProjectsRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Group_ProjectsDataTable cln = ((v_Group_ProjectsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Group_ProjectsDataTable(); }
            internal void InitVars() {
                this.columnProjectID = base.Columns["ProjectID"];
                this.columnProjectCode = base.Columns["ProjectCode"];
                this.columnProjectCaption = base.Columns["ProjectCaption"];
                this.columnBudgetYear = base.Columns["BudgetYear"];
                this.columnProjectType = base.Columns["ProjectType"];
                this.columnpGroupID = base.Columns["pGroupID"];
                this.columnCompanyName = base.Columns["CompanyName"];
                this.columnOrgProjectID = base.Columns["OrgProjectID"];
            }
            private void InitClass() {
                this.columnProjectID = NewColumn(this, "ProjectID", typeof(global::System.Guid));
                this.columnProjectCode = NewColumn(this, "ProjectCode", typeof(string));
                this.columnProjectCaption = NewColumn(this, "ProjectCaption", typeof(string));
                this.columnBudgetYear = NewColumn(this, "BudgetYear", typeof(string));
                this.columnProjectType = NewColumn(this, "ProjectType", typeof(string));
                this.columnpGroupID = NewColumn(this, "pGroupID", typeof(global::System.Guid));
                this.columnCompanyName = NewColumn(this, "CompanyName", typeof(string));
                this.columnOrgProjectID = NewColumn(this, "OrgProjectID", typeof(global::System.Guid));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Group_ProjectsRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Group_ProjectsRow); }
        }

        public partial class v_Group_ProjectsRow : global::System.Data.DataRow {
            private v_Group_ProjectsDataTable tablev_Group_Projects;
            internal v_Group_ProjectsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Group_Projects = ((v_Group_ProjectsDataTable)(this.Table)); }
            public global::System.Guid ProjectID { get { return Typed<global::System.Guid>(this, this.tablev_Group_Projects.ProjectIDColumn); } set { this[this.tablev_Group_Projects.ProjectIDColumn] = value; } }
            public string ProjectCode { get { return Typed<string>(this, this.tablev_Group_Projects.ProjectCodeColumn); } set { this[this.tablev_Group_Projects.ProjectCodeColumn] = value; } }
            public string ProjectCaption { get { return Typed<string>(this, this.tablev_Group_Projects.ProjectCaptionColumn); } set { this[this.tablev_Group_Projects.ProjectCaptionColumn] = value; } }
            public string BudgetYear { get { return Typed<string>(this, this.tablev_Group_Projects.BudgetYearColumn); } set { this[this.tablev_Group_Projects.BudgetYearColumn] = value; } }
            public string ProjectType { get { return Typed<string>(this, this.tablev_Group_Projects.ProjectTypeColumn); } set { this[this.tablev_Group_Projects.ProjectTypeColumn] = value; } }
            public global::System.Guid pGroupID { get { return Typed<global::System.Guid>(this, this.tablev_Group_Projects.pGroupIDColumn); } set { this[this.tablev_Group_Projects.pGroupIDColumn] = value; } }
            public string CompanyName { get { return Typed<string>(this, this.tablev_Group_Projects.CompanyNameColumn); } set { this[this.tablev_Group_Projects.CompanyNameColumn] = value; } }
            public global::System.Guid OrgProjectID { get { return Typed<global::System.Guid>(this, this.tablev_Group_Projects.OrgProjectIDColumn); } set { this[this.tablev_Group_Projects.OrgProjectIDColumn] = value; } }
        }

        [global::System.Serializable()]
        public partial class v_Expense_AuditNextDataTable : global::System.Data.TypedTableBase<v_Expense_AuditNextRow> {
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnUserCode;
            private global::System.Data.DataColumn columnUserName;
            public v_Expense_AuditNextDataTable() {
                this.TableName = "v_Expense_AuditNext";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;
            public global::System.Data.DataColumn UserCodeColumn => this.columnUserCode;
            public global::System.Data.DataColumn UserNameColumn => this.columnUserName;
            public int Count => this.Rows.Count;
            public v_Expense_AuditNextRow this[int index] => ((v_Expense_AuditNextRow)(this.Rows[index]));
            public void Addv_Expense_AuditNextRow(v_Expense_AuditNextRow row) { this.Rows.Add(row); }
            public v_Expense_AuditNextRow Newv_Expense_AuditNextRow() { return ((v_Expense_AuditNextRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Expense_AuditNextDataTable cln = ((v_Expense_AuditNextDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Expense_AuditNextDataTable(); }
            internal void InitVars() {
                this.columnUserID = base.Columns["UserID"];
                this.columnUserCode = base.Columns["UserCode"];
                this.columnUserName = base.Columns["UserName"];
            }
            private void InitClass() {
                this.columnUserID = NewColumn(this, "UserID", typeof(global::System.Guid));
                this.columnUserCode = NewColumn(this, "UserCode", typeof(string));
                this.columnUserName = NewColumn(this, "UserName", typeof(string));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Expense_AuditNextRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Expense_AuditNextRow); }
        }

        public partial class v_Expense_AuditNextRow : global::System.Data.DataRow {
            private v_Expense_AuditNextDataTable tablev_Expense_AuditNext;
            internal v_Expense_AuditNextRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Expense_AuditNext = ((v_Expense_AuditNextDataTable)(this.Table)); }
            public global::System.Guid UserID { get { return Typed<global::System.Guid>(this, this.tablev_Expense_AuditNext.UserIDColumn); } set { this[this.tablev_Expense_AuditNext.UserIDColumn] = value; } }
            public string UserCode { get { return Typed<string>(this, this.tablev_Expense_AuditNext.UserCodeColumn); } set { this[this.tablev_Expense_AuditNext.UserCodeColumn] = value; } }
            public string UserName { get { return Typed<string>(this, this.tablev_Expense_AuditNext.UserNameColumn); } set { this[this.tablev_Expense_AuditNext.UserNameColumn] = value; } }
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class v_Budget_Expense_FullDataTable {
            private global::System.Data.DataColumn columnOrgProjectID;
            private global::System.Data.DataColumn columnOrganizationID;
            private global::System.Data.DataColumn columnProjectID;
            private global::System.Data.DataColumn columnOrganizationCaption;
            private global::System.Data.DataColumn columnProjectCode;
            private global::System.Data.DataColumn columnProjectCaption;
            private global::System.Data.DataColumn columnCompanyName;
            private global::System.Data.DataColumn columnBudgetYear;
            private global::System.Data.DataColumn columnTotal;
            private global::System.Data.DataColumn columnTotalUsed;
            private global::System.Data.DataColumn columnTotalRemnant;
            private global::System.Data.DataColumn columnJanuary;
            private global::System.Data.DataColumn columnJanuaryUsed;
            private global::System.Data.DataColumn columnJanuaryRemnant;
            private global::System.Data.DataColumn columnFebruary;
            private global::System.Data.DataColumn columnFebruaryUsed;
            private global::System.Data.DataColumn columnFebruaryRemnant;
            private global::System.Data.DataColumn columnMarch;
            private global::System.Data.DataColumn columnMarchUsed;
            private global::System.Data.DataColumn columnMarchRemnant;
            private global::System.Data.DataColumn columnApril;
            private global::System.Data.DataColumn columnAprilUsed;
            private global::System.Data.DataColumn columnAprilRemnant;
            private global::System.Data.DataColumn columnMay;
            private global::System.Data.DataColumn columnMayUsed;
            private global::System.Data.DataColumn columnMayRemnant;
            private global::System.Data.DataColumn columnJune;
            private global::System.Data.DataColumn columnJuneUsed;
            private global::System.Data.DataColumn columnJuneRemnant;
            private global::System.Data.DataColumn columnJuly;
            private global::System.Data.DataColumn columnJulyUsed;
            private global::System.Data.DataColumn columnJulyRemnant;
            private global::System.Data.DataColumn columnAugust;
            private global::System.Data.DataColumn columnAugustUsed;
            private global::System.Data.DataColumn columnAugustRemnant;
            private global::System.Data.DataColumn columnSeptember;
            private global::System.Data.DataColumn columnSeptemberUsed;
            private global::System.Data.DataColumn columnSeptemberRemnant;
            private global::System.Data.DataColumn columnOctober;
            private global::System.Data.DataColumn columnOctoberUsed;
            private global::System.Data.DataColumn columnOctoberRemnant;
            private global::System.Data.DataColumn columnNovember;
            private global::System.Data.DataColumn columnNovemberUsed;
            private global::System.Data.DataColumn columnNovemberRemnant;
            private global::System.Data.DataColumn columnDecember;
            private global::System.Data.DataColumn columnDecemberUsed;
            private global::System.Data.DataColumn columnDecemberRemnant;
            private global::System.Data.DataColumn columnCompanyID;
            public v_Budget_Expense_FullDataTable() {
                this.TableName = "v_Budget_Expense_Full";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public global::System.Data.DataColumn OrgProjectIDColumn => this.columnOrgProjectID;
            public global::System.Data.DataColumn OrganizationIDColumn => this.columnOrganizationID;
            public global::System.Data.DataColumn ProjectIDColumn => this.columnProjectID;
            public global::System.Data.DataColumn OrganizationCaptionColumn => this.columnOrganizationCaption;
            public global::System.Data.DataColumn ProjectCodeColumn => this.columnProjectCode;
            public global::System.Data.DataColumn ProjectCaptionColumn => this.columnProjectCaption;
            public global::System.Data.DataColumn CompanyNameColumn => this.columnCompanyName;
            public global::System.Data.DataColumn BudgetYearColumn => this.columnBudgetYear;
            public global::System.Data.DataColumn TotalColumn => this.columnTotal;
            public global::System.Data.DataColumn TotalUsedColumn => this.columnTotalUsed;
            public global::System.Data.DataColumn TotalRemnantColumn => this.columnTotalRemnant;
            public global::System.Data.DataColumn JanuaryColumn => this.columnJanuary;
            public global::System.Data.DataColumn JanuaryUsedColumn => this.columnJanuaryUsed;
            public global::System.Data.DataColumn JanuaryRemnantColumn => this.columnJanuaryRemnant;
            public global::System.Data.DataColumn FebruaryColumn => this.columnFebruary;
            public global::System.Data.DataColumn FebruaryUsedColumn => this.columnFebruaryUsed;
            public global::System.Data.DataColumn FebruaryRemnantColumn => this.columnFebruaryRemnant;
            public global::System.Data.DataColumn MarchColumn => this.columnMarch;
            public global::System.Data.DataColumn MarchUsedColumn => this.columnMarchUsed;
            public global::System.Data.DataColumn MarchRemnantColumn => this.columnMarchRemnant;
            public global::System.Data.DataColumn AprilColumn => this.columnApril;
            public global::System.Data.DataColumn AprilUsedColumn => this.columnAprilUsed;
            public global::System.Data.DataColumn AprilRemnantColumn => this.columnAprilRemnant;
            public global::System.Data.DataColumn MayColumn => this.columnMay;
            public global::System.Data.DataColumn MayUsedColumn => this.columnMayUsed;
            public global::System.Data.DataColumn MayRemnantColumn => this.columnMayRemnant;
            public global::System.Data.DataColumn JuneColumn => this.columnJune;
            public global::System.Data.DataColumn JuneUsedColumn => this.columnJuneUsed;
            public global::System.Data.DataColumn JuneRemnantColumn => this.columnJuneRemnant;
            public global::System.Data.DataColumn JulyColumn => this.columnJuly;
            public global::System.Data.DataColumn JulyUsedColumn => this.columnJulyUsed;
            public global::System.Data.DataColumn JulyRemnantColumn => this.columnJulyRemnant;
            public global::System.Data.DataColumn AugustColumn => this.columnAugust;
            public global::System.Data.DataColumn AugustUsedColumn => this.columnAugustUsed;
            public global::System.Data.DataColumn AugustRemnantColumn => this.columnAugustRemnant;
            public global::System.Data.DataColumn SeptemberColumn => this.columnSeptember;
            public global::System.Data.DataColumn SeptemberUsedColumn => this.columnSeptemberUsed;
            public global::System.Data.DataColumn SeptemberRemnantColumn => this.columnSeptemberRemnant;
            public global::System.Data.DataColumn OctoberColumn => this.columnOctober;
            public global::System.Data.DataColumn OctoberUsedColumn => this.columnOctoberUsed;
            public global::System.Data.DataColumn OctoberRemnantColumn => this.columnOctoberRemnant;
            public global::System.Data.DataColumn NovemberColumn => this.columnNovember;
            public global::System.Data.DataColumn NovemberUsedColumn => this.columnNovemberUsed;
            public global::System.Data.DataColumn NovemberRemnantColumn => this.columnNovemberRemnant;
            public global::System.Data.DataColumn DecemberColumn => this.columnDecember;
            public global::System.Data.DataColumn DecemberUsedColumn => this.columnDecemberUsed;
            public global::System.Data.DataColumn DecemberRemnantColumn => this.columnDecemberRemnant;
            public global::System.Data.DataColumn CompanyIDColumn => this.columnCompanyID;
            public int Count => this.Rows.Count;
            public v_Budget_Expense_FullRow this[int index] => ((v_Budget_Expense_FullRow)(this.Rows[index]));
            public event v_Budget_Expense_FullRowChangeEventHandler v_Budget_Expense_FullRowChanging;
            public event v_Budget_Expense_FullRowChangeEventHandler v_Budget_Expense_FullRowChanged;
            public event v_Budget_Expense_FullRowChangeEventHandler v_Budget_Expense_FullRowDeleting;
        }

        public partial class v_Budget_Expense_FullRow : global::System.Data.DataRow {
            private v_Budget_Expense_FullDataTable tablev_Budget_Expense_Full;
            internal v_Budget_Expense_FullRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Budget_Expense_Full = ((v_Budget_Expense_FullDataTable)(this.Table)); }
            public global::System.Guid OrgProjectID { get { return Typed<global::System.Guid>(this, this.tablev_Budget_Expense_Full.OrgProjectIDColumn); } set { this[this.tablev_Budget_Expense_Full.OrgProjectIDColumn] = value; } }
            public global::System.Guid OrganizationID { get { return Typed<global::System.Guid>(this, this.tablev_Budget_Expense_Full.OrganizationIDColumn); } set { this[this.tablev_Budget_Expense_Full.OrganizationIDColumn] = value; } }
            public global::System.Guid ProjectID { get { return Typed<global::System.Guid>(this, this.tablev_Budget_Expense_Full.ProjectIDColumn); } set { this[this.tablev_Budget_Expense_Full.ProjectIDColumn] = value; } }
            public string OrganizationCaption { get { return Typed<string>(this, this.tablev_Budget_Expense_Full.OrganizationCaptionColumn); } set { this[this.tablev_Budget_Expense_Full.OrganizationCaptionColumn] = value; } }
            public string ProjectCode { get { return Typed<string>(this, this.tablev_Budget_Expense_Full.ProjectCodeColumn); } set { this[this.tablev_Budget_Expense_Full.ProjectCodeColumn] = value; } }
            public string ProjectCaption { get { return Typed<string>(this, this.tablev_Budget_Expense_Full.ProjectCaptionColumn); } set { this[this.tablev_Budget_Expense_Full.ProjectCaptionColumn] = value; } }
            public string CompanyName { get { return Typed<string>(this, this.tablev_Budget_Expense_Full.CompanyNameColumn); } set { this[this.tablev_Budget_Expense_Full.CompanyNameColumn] = value; } }
            public string BudgetYear { get { return Typed<string>(this, this.tablev_Budget_Expense_Full.BudgetYearColumn); } set { this[this.tablev_Budget_Expense_Full.BudgetYearColumn] = value; } }
            public decimal Total { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.TotalColumn); } set { this[this.tablev_Budget_Expense_Full.TotalColumn] = value; } }
            public decimal TotalUsed { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.TotalUsedColumn); } set { this[this.tablev_Budget_Expense_Full.TotalUsedColumn] = value; } }
            public decimal TotalRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.TotalRemnantColumn); } set { this[this.tablev_Budget_Expense_Full.TotalRemnantColumn] = value; } }
            public decimal January { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.JanuaryColumn); } set { this[this.tablev_Budget_Expense_Full.JanuaryColumn] = value; } }
            public decimal JanuaryUsed { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.JanuaryUsedColumn); } set { this[this.tablev_Budget_Expense_Full.JanuaryUsedColumn] = value; } }
            public decimal JanuaryRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.JanuaryRemnantColumn); } set { this[this.tablev_Budget_Expense_Full.JanuaryRemnantColumn] = value; } }
            public decimal February { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.FebruaryColumn); } set { this[this.tablev_Budget_Expense_Full.FebruaryColumn] = value; } }
            public decimal FebruaryUsed { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.FebruaryUsedColumn); } set { this[this.tablev_Budget_Expense_Full.FebruaryUsedColumn] = value; } }
            public decimal FebruaryRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.FebruaryRemnantColumn); } set { this[this.tablev_Budget_Expense_Full.FebruaryRemnantColumn] = value; } }
            public decimal March { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.MarchColumn); } set { this[this.tablev_Budget_Expense_Full.MarchColumn] = value; } }
            public decimal MarchUsed { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.MarchUsedColumn); } set { this[this.tablev_Budget_Expense_Full.MarchUsedColumn] = value; } }
            public decimal MarchRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.MarchRemnantColumn); } set { this[this.tablev_Budget_Expense_Full.MarchRemnantColumn] = value; } }
            public decimal April { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.AprilColumn); } set { this[this.tablev_Budget_Expense_Full.AprilColumn] = value; } }
            public decimal AprilUsed { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.AprilUsedColumn); } set { this[this.tablev_Budget_Expense_Full.AprilUsedColumn] = value; } }
            public decimal AprilRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.AprilRemnantColumn); } set { this[this.tablev_Budget_Expense_Full.AprilRemnantColumn] = value; } }
            public decimal May { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.MayColumn); } set { this[this.tablev_Budget_Expense_Full.MayColumn] = value; } }
            public decimal MayUsed { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.MayUsedColumn); } set { this[this.tablev_Budget_Expense_Full.MayUsedColumn] = value; } }
            public decimal MayRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.MayRemnantColumn); } set { this[this.tablev_Budget_Expense_Full.MayRemnantColumn] = value; } }
            public decimal June { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.JuneColumn); } set { this[this.tablev_Budget_Expense_Full.JuneColumn] = value; } }
            public decimal JuneUsed { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.JuneUsedColumn); } set { this[this.tablev_Budget_Expense_Full.JuneUsedColumn] = value; } }
            public decimal JuneRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.JuneRemnantColumn); } set { this[this.tablev_Budget_Expense_Full.JuneRemnantColumn] = value; } }
            public decimal July { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.JulyColumn); } set { this[this.tablev_Budget_Expense_Full.JulyColumn] = value; } }
            public decimal JulyUsed { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.JulyUsedColumn); } set { this[this.tablev_Budget_Expense_Full.JulyUsedColumn] = value; } }
            public decimal JulyRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.JulyRemnantColumn); } set { this[this.tablev_Budget_Expense_Full.JulyRemnantColumn] = value; } }
            public decimal August { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.AugustColumn); } set { this[this.tablev_Budget_Expense_Full.AugustColumn] = value; } }
            public decimal AugustUsed { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.AugustUsedColumn); } set { this[this.tablev_Budget_Expense_Full.AugustUsedColumn] = value; } }
            public decimal AugustRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.AugustRemnantColumn); } set { this[this.tablev_Budget_Expense_Full.AugustRemnantColumn] = value; } }
            public decimal September { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.SeptemberColumn); } set { this[this.tablev_Budget_Expense_Full.SeptemberColumn] = value; } }
            public decimal SeptemberUsed { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.SeptemberUsedColumn); } set { this[this.tablev_Budget_Expense_Full.SeptemberUsedColumn] = value; } }
            public decimal SeptemberRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.SeptemberRemnantColumn); } set { this[this.tablev_Budget_Expense_Full.SeptemberRemnantColumn] = value; } }
            public decimal October { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.OctoberColumn); } set { this[this.tablev_Budget_Expense_Full.OctoberColumn] = value; } }
            public decimal OctoberUsed { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.OctoberUsedColumn); } set { this[this.tablev_Budget_Expense_Full.OctoberUsedColumn] = value; } }
            public decimal OctoberRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.OctoberRemnantColumn); } set { this[this.tablev_Budget_Expense_Full.OctoberRemnantColumn] = value; } }
            public decimal November { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.NovemberColumn); } set { this[this.tablev_Budget_Expense_Full.NovemberColumn] = value; } }
            public decimal NovemberUsed { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.NovemberUsedColumn); } set { this[this.tablev_Budget_Expense_Full.NovemberUsedColumn] = value; } }
            public decimal NovemberRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.NovemberRemnantColumn); } set { this[this.tablev_Budget_Expense_Full.NovemberRemnantColumn] = value; } }
            public decimal December { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.DecemberColumn); } set { this[this.tablev_Budget_Expense_Full.DecemberColumn] = value; } }
            public decimal DecemberUsed { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.DecemberUsedColumn); } set { this[this.tablev_Budget_Expense_Full.DecemberUsedColumn] = value; } }
            public decimal DecemberRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Expense_Full.DecemberRemnantColumn); } set { this[this.tablev_Budget_Expense_Full.DecemberRemnantColumn] = value; } }
            public global::System.Guid CompanyID { get { return Typed<global::System.Guid>(this, this.tablev_Budget_Expense_Full.CompanyIDColumn); } set { this[this.tablev_Budget_Expense_Full.CompanyIDColumn] = value; } }
        }
        public delegate void v_Budget_Expense_FullRowChangeEventHandler(object sender, v_Budget_Expense_FullRowChangeEvent e);
        public class v_Budget_Expense_FullRowChangeEvent : global::System.EventArgs {
            private v_Budget_Expense_FullRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public v_Budget_Expense_FullRowChangeEvent(v_Budget_Expense_FullRow row, global::System.Data.DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public v_Budget_Expense_FullRow Row => this.eventRow;
            public global::System.Data.DataRowAction Action => this.eventAction;
        }

        public partial class v_Budget_Income_FullDataTable {
            public global::System.Data.DataColumn OrgProjectIDColumn => this.columnOrgProjectID;
            public global::System.Data.DataColumn OrganizationIDColumn => this.columnOrganizationID;
            public global::System.Data.DataColumn ProjectIDColumn => this.columnProjectID;
            public global::System.Data.DataColumn OrganizationCaptionColumn => this.columnOrganizationCaption;
            public global::System.Data.DataColumn ProjectCodeColumn => this.columnProjectCode;
            public global::System.Data.DataColumn ProjectCaptionColumn => this.columnProjectCaption;
            public global::System.Data.DataColumn CompanyNameColumn => this.columnCompanyName;
            public global::System.Data.DataColumn BudgetYearColumn => this.columnBudgetYear;
            public global::System.Data.DataColumn TotalColumn => this.columnTotal;
            public global::System.Data.DataColumn TotalUsedColumn => this.columnTotalUsed;
            public global::System.Data.DataColumn TotalRemnantColumn => this.columnTotalRemnant;
            public global::System.Data.DataColumn JanuaryColumn => this.columnJanuary;
            public global::System.Data.DataColumn JanuaryUsedColumn => this.columnJanuaryUsed;
            public global::System.Data.DataColumn JanuaryRemnantColumn => this.columnJanuaryRemnant;
            public global::System.Data.DataColumn FebruaryColumn => this.columnFebruary;
            public global::System.Data.DataColumn FebruaryUsedColumn => this.columnFebruaryUsed;
            public global::System.Data.DataColumn FebruaryRemnantColumn => this.columnFebruaryRemnant;
            public global::System.Data.DataColumn MarchColumn => this.columnMarch;
            public global::System.Data.DataColumn MarchUsedColumn => this.columnMarchUsed;
            public global::System.Data.DataColumn MarchRemnantColumn => this.columnMarchRemnant;
            public global::System.Data.DataColumn AprilColumn => this.columnApril;
            public global::System.Data.DataColumn AprilUsedColumn => this.columnAprilUsed;
            public global::System.Data.DataColumn AprilRemnantColumn => this.columnAprilRemnant;
            public global::System.Data.DataColumn MayColumn => this.columnMay;
            public global::System.Data.DataColumn MayUsedColumn => this.columnMayUsed;
            public global::System.Data.DataColumn MayRemnantColumn => this.columnMayRemnant;
            public global::System.Data.DataColumn JuneColumn => this.columnJune;
            public global::System.Data.DataColumn JuneUsedColumn => this.columnJuneUsed;
            public global::System.Data.DataColumn JuneRemnantColumn => this.columnJuneRemnant;
            public global::System.Data.DataColumn JulyColumn => this.columnJuly;
            public global::System.Data.DataColumn JulyUsedColumn => this.columnJulyUsed;
            public global::System.Data.DataColumn JulyRemnantColumn => this.columnJulyRemnant;
            public global::System.Data.DataColumn AugustColumn => this.columnAugust;
            public global::System.Data.DataColumn AugustUsedColumn => this.columnAugustUsed;
            public global::System.Data.DataColumn AugustRemnantColumn => this.columnAugustRemnant;
            public global::System.Data.DataColumn SeptemberColumn => this.columnSeptember;
            public global::System.Data.DataColumn SeptemberUsedColumn => this.columnSeptemberUsed;
            public global::System.Data.DataColumn SeptemberRemnantColumn => this.columnSeptemberRemnant;
            public global::System.Data.DataColumn OctoberColumn => this.columnOctober;
            public global::System.Data.DataColumn OctoberUsedColumn => this.columnOctoberUsed;
            public global::System.Data.DataColumn OctoberRemnantColumn => this.columnOctoberRemnant;
            public global::System.Data.DataColumn NovemberColumn => this.columnNovember;
            public global::System.Data.DataColumn NovemberUsedColumn => this.columnNovemberUsed;
            public global::System.Data.DataColumn NovemberRemnantColumn => this.columnNovemberRemnant;
            public global::System.Data.DataColumn DecemberColumn => this.columnDecember;
            public global::System.Data.DataColumn DecemberUsedColumn => this.columnDecemberUsed;
            public global::System.Data.DataColumn DecemberRemnantColumn => this.columnDecemberRemnant;
            public global::System.Data.DataColumn CompanyIDColumn => this.columnCompanyID;
            public int Count => this.Rows.Count;
            public v_Budget_Income_FullRow this[int index] => ((v_Budget_Income_FullRow)(this.Rows[index]));
            public event v_Budget_Income_FullRowChangeEventHandler v_Budget_Income_FullRowChanging;
            public event v_Budget_Income_FullRowChangeEventHandler v_Budget_Income_FullRowChanged;
            public event v_Budget_Income_FullRowChangeEventHandler v_Budget_Income_FullRowDeleting;
            public event v_Budget_Income_FullRowChangeEventHandler v_Budget_Income_FullRowDeleted;
            public void Addv_Budget_Income_FullRow(v_Budget_Income_FullRow row) { this.Rows.Add(row); }
            public v_Budget_Income_FullRow Newv_Budget_Income_FullRow() { return ((v_Budget_Income_FullRow)(this.NewRow())); }
            public override global::System.Data.DataTable Clone() {
                v_Budget_Income_FullDataTable cln = ((v_Budget_Income_FullDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new v_Budget_Income_FullDataTable(); }
            internal void InitVars() {
                this.columnOrgProjectID = base.Columns["OrgProjectID"];
                this.columnOrganizationID = base.Columns["OrganizationID"];
                this.columnProjectID = base.Columns["ProjectID"];
                this.columnOrganizationCaption = base.Columns["OrganizationCaption"];
                this.columnProjectCode = base.Columns["ProjectCode"];
                this.columnProjectCaption = base.Columns["ProjectCaption"];
                this.columnCompanyName = base.Columns["CompanyName"];
                this.columnBudgetYear = base.Columns["BudgetYear"];
                this.columnTotal = base.Columns["Total"];
                this.columnTotalUsed = base.Columns["TotalUsed"];
                this.columnTotalRemnant = base.Columns["TotalRemnant"];
                this.columnJanuary = base.Columns["January"];
                this.columnJanuaryUsed = base.Columns["JanuaryUsed"];
                this.columnJanuaryRemnant = base.Columns["JanuaryRemnant"];
                this.columnFebruary = base.Columns["February"];
                this.columnFebruaryUsed = base.Columns["FebruaryUsed"];
                this.columnFebruaryRemnant = base.Columns["FebruaryRemnant"];
                this.columnMarch = base.Columns["March"];
                this.columnMarchUsed = base.Columns["MarchUsed"];
                this.columnMarchRemnant = base.Columns["MarchRemnant"];
                this.columnApril = base.Columns["April"];
                this.columnAprilUsed = base.Columns["AprilUsed"];
                this.columnAprilRemnant = base.Columns["AprilRemnant"];
                this.columnMay = base.Columns["May"];
                this.columnMayUsed = base.Columns["MayUsed"];
                this.columnMayRemnant = base.Columns["MayRemnant"];
                this.columnJune = base.Columns["June"];
                this.columnJuneUsed = base.Columns["JuneUsed"];
                this.columnJuneRemnant = base.Columns["JuneRemnant"];
                this.columnJuly = base.Columns["July"];
                this.columnJulyUsed = base.Columns["JulyUsed"];
                this.columnJulyRemnant = base.Columns["JulyRemnant"];
                this.columnAugust = base.Columns["August"];
                this.columnAugustUsed = base.Columns["AugustUsed"];
                this.columnAugustRemnant = base.Columns["AugustRemnant"];
                this.columnSeptember = base.Columns["September"];
                this.columnSeptemberUsed = base.Columns["SeptemberUsed"];
                this.columnSeptemberRemnant = base.Columns["SeptemberRemnant"];
                this.columnOctober = base.Columns["October"];
                this.columnOctoberUsed = base.Columns["OctoberUsed"];
                this.columnOctoberRemnant = base.Columns["OctoberRemnant"];
                this.columnNovember = base.Columns["November"];
                this.columnNovemberUsed = base.Columns["NovemberUsed"];
                this.columnNovemberRemnant = base.Columns["NovemberRemnant"];
                this.columnDecember = base.Columns["December"];
                this.columnDecemberUsed = base.Columns["DecemberUsed"];
                this.columnDecemberRemnant = base.Columns["DecemberRemnant"];
                this.columnCompanyID = base.Columns["CompanyID"];
            }
            private void InitClass() {
                this.columnOrgProjectID = NewColumn(this, "OrgProjectID", typeof(global::System.Guid));
                this.columnOrganizationID = NewColumn(this, "OrganizationID", typeof(global::System.Guid));
                this.columnProjectID = NewColumn(this, "ProjectID", typeof(global::System.Guid));
                this.columnOrganizationCaption = NewColumn(this, "OrganizationCaption", typeof(string));
                this.columnProjectCode = NewColumn(this, "ProjectCode", typeof(string));
                this.columnProjectCaption = NewColumn(this, "ProjectCaption", typeof(string));
                this.columnCompanyName = NewColumn(this, "CompanyName", typeof(string));
                this.columnBudgetYear = NewColumn(this, "BudgetYear", typeof(string));
                this.columnTotal = NewColumn(this, "Total", typeof(decimal));
                this.columnTotalUsed = NewColumn(this, "TotalUsed", typeof(decimal));
                this.columnTotalRemnant = NewColumn(this, "TotalRemnant", typeof(decimal));
                this.columnJanuary = NewColumn(this, "January", typeof(decimal));
                this.columnJanuaryUsed = NewColumn(this, "JanuaryUsed", typeof(decimal));
                this.columnJanuaryRemnant = NewColumn(this, "JanuaryRemnant", typeof(decimal));
                this.columnFebruary = NewColumn(this, "February", typeof(decimal));
                this.columnFebruaryUsed = NewColumn(this, "FebruaryUsed", typeof(decimal));
                this.columnFebruaryRemnant = NewColumn(this, "FebruaryRemnant", typeof(decimal));
                this.columnMarch = NewColumn(this, "March", typeof(decimal));
                this.columnMarchUsed = NewColumn(this, "MarchUsed", typeof(decimal));
                this.columnMarchRemnant = NewColumn(this, "MarchRemnant", typeof(decimal));
                this.columnApril = NewColumn(this, "April", typeof(decimal));
                this.columnAprilUsed = NewColumn(this, "AprilUsed", typeof(decimal));
                this.columnAprilRemnant = NewColumn(this, "AprilRemnant", typeof(decimal));
                this.columnMay = NewColumn(this, "May", typeof(decimal));
                this.columnMayUsed = NewColumn(this, "MayUsed", typeof(decimal));
                this.columnMayRemnant = NewColumn(this, "MayRemnant", typeof(decimal));
                this.columnJune = NewColumn(this, "June", typeof(decimal));
                this.columnJuneUsed = NewColumn(this, "JuneUsed", typeof(decimal));
                this.columnJuneRemnant = NewColumn(this, "JuneRemnant", typeof(decimal));
                this.columnJuly = NewColumn(this, "July", typeof(decimal));
                this.columnJulyUsed = NewColumn(this, "JulyUsed", typeof(decimal));
                this.columnJulyRemnant = NewColumn(this, "JulyRemnant", typeof(decimal));
                this.columnAugust = NewColumn(this, "August", typeof(decimal));
                this.columnAugustUsed = NewColumn(this, "AugustUsed", typeof(decimal));
                this.columnAugustRemnant = NewColumn(this, "AugustRemnant", typeof(decimal));
                this.columnSeptember = NewColumn(this, "September", typeof(decimal));
                this.columnSeptemberUsed = NewColumn(this, "SeptemberUsed", typeof(decimal));
                this.columnSeptemberRemnant = NewColumn(this, "SeptemberRemnant", typeof(decimal));
                this.columnOctober = NewColumn(this, "October", typeof(decimal));
                this.columnOctoberUsed = NewColumn(this, "OctoberUsed", typeof(decimal));
                this.columnOctoberRemnant = NewColumn(this, "OctoberRemnant", typeof(decimal));
                this.columnNovember = NewColumn(this, "November", typeof(decimal));
                this.columnNovemberUsed = NewColumn(this, "NovemberUsed", typeof(decimal));
                this.columnNovemberRemnant = NewColumn(this, "NovemberRemnant", typeof(decimal));
                this.columnDecember = NewColumn(this, "December", typeof(decimal));
                this.columnDecemberUsed = NewColumn(this, "DecemberUsed", typeof(decimal));
                this.columnDecemberRemnant = NewColumn(this, "DecemberRemnant", typeof(decimal));
                this.columnCompanyID = NewColumn(this, "CompanyID", typeof(global::System.Guid));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnOrgProjectID}, true));
                this.columnOrgProjectID.AllowDBNull = false;
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new v_Budget_Income_FullRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(v_Budget_Income_FullRow); }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.v_Budget_Income_FullRowChanged != null)) {
                    this.v_Budget_Income_FullRowChanged(this, new v_Budget_Income_FullRowChangeEvent(((v_Budget_Income_FullRow)(e.Row)), e.Action));
                }
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.v_Budget_Income_FullRowChanging != null)) {
                    this.v_Budget_Income_FullRowChanging(this, new v_Budget_Income_FullRowChangeEvent(((v_Budget_Income_FullRow)(e.Row)), e.Action));
                }
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.v_Budget_Income_FullRowDeleted != null)) {
                    this.v_Budget_Income_FullRowDeleted(this, new v_Budget_Income_FullRowChangeEvent(((v_Budget_Income_FullRow)(e.Row)), e.Action));
                }
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.v_Budget_Income_FullRowDeleting != null)) {
                    this.v_Budget_Income_FullRowDeleting(this, new v_Budget_Income_FullRowChangeEvent(((v_Budget_Income_FullRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class v_Budget_Income_FullRow : global::System.Data.DataRow {
            private v_Budget_Income_FullDataTable tablev_Budget_Income_Full;
            internal v_Budget_Income_FullRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablev_Budget_Income_Full = ((v_Budget_Income_FullDataTable)(this.Table)); }
            public global::System.Guid OrgProjectID { get { return Typed<global::System.Guid>(this, this.tablev_Budget_Income_Full.OrgProjectIDColumn); } set { this[this.tablev_Budget_Income_Full.OrgProjectIDColumn] = value; } }
            public global::System.Guid OrganizationID { get { return Typed<global::System.Guid>(this, this.tablev_Budget_Income_Full.OrganizationIDColumn); } set { this[this.tablev_Budget_Income_Full.OrganizationIDColumn] = value; } }
            public global::System.Guid ProjectID { get { return Typed<global::System.Guid>(this, this.tablev_Budget_Income_Full.ProjectIDColumn); } set { this[this.tablev_Budget_Income_Full.ProjectIDColumn] = value; } }
            public string OrganizationCaption { get { return Typed<string>(this, this.tablev_Budget_Income_Full.OrganizationCaptionColumn); } set { this[this.tablev_Budget_Income_Full.OrganizationCaptionColumn] = value; } }
            public string ProjectCode { get { return Typed<string>(this, this.tablev_Budget_Income_Full.ProjectCodeColumn); } set { this[this.tablev_Budget_Income_Full.ProjectCodeColumn] = value; } }
            public string ProjectCaption { get { return Typed<string>(this, this.tablev_Budget_Income_Full.ProjectCaptionColumn); } set { this[this.tablev_Budget_Income_Full.ProjectCaptionColumn] = value; } }
            public string CompanyName { get { return Typed<string>(this, this.tablev_Budget_Income_Full.CompanyNameColumn); } set { this[this.tablev_Budget_Income_Full.CompanyNameColumn] = value; } }
            public string BudgetYear { get { return Typed<string>(this, this.tablev_Budget_Income_Full.BudgetYearColumn); } set { this[this.tablev_Budget_Income_Full.BudgetYearColumn] = value; } }
            public decimal Total { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.TotalColumn); } set { this[this.tablev_Budget_Income_Full.TotalColumn] = value; } }
            public decimal TotalUsed { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.TotalUsedColumn); } set { this[this.tablev_Budget_Income_Full.TotalUsedColumn] = value; } }
            public decimal TotalRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.TotalRemnantColumn); } set { this[this.tablev_Budget_Income_Full.TotalRemnantColumn] = value; } }
            public decimal January { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.JanuaryColumn); } set { this[this.tablev_Budget_Income_Full.JanuaryColumn] = value; } }
            public decimal JanuaryUsed { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.JanuaryUsedColumn); } set { this[this.tablev_Budget_Income_Full.JanuaryUsedColumn] = value; } }
            public decimal JanuaryRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.JanuaryRemnantColumn); } set { this[this.tablev_Budget_Income_Full.JanuaryRemnantColumn] = value; } }
            public decimal February { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.FebruaryColumn); } set { this[this.tablev_Budget_Income_Full.FebruaryColumn] = value; } }
            public decimal FebruaryUsed { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.FebruaryUsedColumn); } set { this[this.tablev_Budget_Income_Full.FebruaryUsedColumn] = value; } }
            public decimal FebruaryRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.FebruaryRemnantColumn); } set { this[this.tablev_Budget_Income_Full.FebruaryRemnantColumn] = value; } }
            public decimal March { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.MarchColumn); } set { this[this.tablev_Budget_Income_Full.MarchColumn] = value; } }
            public decimal MarchUsed { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.MarchUsedColumn); } set { this[this.tablev_Budget_Income_Full.MarchUsedColumn] = value; } }
            public decimal MarchRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.MarchRemnantColumn); } set { this[this.tablev_Budget_Income_Full.MarchRemnantColumn] = value; } }
            public decimal April { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.AprilColumn); } set { this[this.tablev_Budget_Income_Full.AprilColumn] = value; } }
            public decimal AprilUsed { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.AprilUsedColumn); } set { this[this.tablev_Budget_Income_Full.AprilUsedColumn] = value; } }
            public decimal AprilRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.AprilRemnantColumn); } set { this[this.tablev_Budget_Income_Full.AprilRemnantColumn] = value; } }
            public decimal May { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.MayColumn); } set { this[this.tablev_Budget_Income_Full.MayColumn] = value; } }
            public decimal MayUsed { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.MayUsedColumn); } set { this[this.tablev_Budget_Income_Full.MayUsedColumn] = value; } }
            public decimal MayRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.MayRemnantColumn); } set { this[this.tablev_Budget_Income_Full.MayRemnantColumn] = value; } }
            public decimal June { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.JuneColumn); } set { this[this.tablev_Budget_Income_Full.JuneColumn] = value; } }
            public decimal JuneUsed { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.JuneUsedColumn); } set { this[this.tablev_Budget_Income_Full.JuneUsedColumn] = value; } }
            public decimal JuneRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.JuneRemnantColumn); } set { this[this.tablev_Budget_Income_Full.JuneRemnantColumn] = value; } }
            public decimal July { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.JulyColumn); } set { this[this.tablev_Budget_Income_Full.JulyColumn] = value; } }
            public decimal JulyUsed { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.JulyUsedColumn); } set { this[this.tablev_Budget_Income_Full.JulyUsedColumn] = value; } }
            public decimal JulyRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.JulyRemnantColumn); } set { this[this.tablev_Budget_Income_Full.JulyRemnantColumn] = value; } }
            public decimal August { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.AugustColumn); } set { this[this.tablev_Budget_Income_Full.AugustColumn] = value; } }
            public decimal AugustUsed { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.AugustUsedColumn); } set { this[this.tablev_Budget_Income_Full.AugustUsedColumn] = value; } }
            public decimal AugustRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.AugustRemnantColumn); } set { this[this.tablev_Budget_Income_Full.AugustRemnantColumn] = value; } }
            public decimal September { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.SeptemberColumn); } set { this[this.tablev_Budget_Income_Full.SeptemberColumn] = value; } }
            public decimal SeptemberUsed { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.SeptemberUsedColumn); } set { this[this.tablev_Budget_Income_Full.SeptemberUsedColumn] = value; } }
            public decimal SeptemberRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.SeptemberRemnantColumn); } set { this[this.tablev_Budget_Income_Full.SeptemberRemnantColumn] = value; } }
            public decimal October { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.OctoberColumn); } set { this[this.tablev_Budget_Income_Full.OctoberColumn] = value; } }
            public decimal OctoberUsed { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.OctoberUsedColumn); } set { this[this.tablev_Budget_Income_Full.OctoberUsedColumn] = value; } }
            public decimal OctoberRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.OctoberRemnantColumn); } set { this[this.tablev_Budget_Income_Full.OctoberRemnantColumn] = value; } }
            public decimal November { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.NovemberColumn); } set { this[this.tablev_Budget_Income_Full.NovemberColumn] = value; } }
            public decimal NovemberUsed { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.NovemberUsedColumn); } set { this[this.tablev_Budget_Income_Full.NovemberUsedColumn] = value; } }
            public decimal NovemberRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.NovemberRemnantColumn); } set { this[this.tablev_Budget_Income_Full.NovemberRemnantColumn] = value; } }
            public decimal December { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.DecemberColumn); } set { this[this.tablev_Budget_Income_Full.DecemberColumn] = value; } }
            public decimal DecemberUsed { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.DecemberUsedColumn); } set { this[this.tablev_Budget_Income_Full.DecemberUsedColumn] = value; } }
            public decimal DecemberRemnant { get { return Typed<decimal>(this, this.tablev_Budget_Income_Full.DecemberRemnantColumn); } set { this[this.tablev_Budget_Income_Full.DecemberRemnantColumn] = value; } }
            public global::System.Guid CompanyID { get { return Typed<global::System.Guid>(this, this.tablev_Budget_Income_Full.CompanyIDColumn); } set { this[this.tablev_Budget_Income_Full.CompanyIDColumn] = value; } }
        }
        public delegate void v_Budget_Income_FullRowChangeEventHandler(object sender, v_Budget_Income_FullRowChangeEvent e);
        public class v_Budget_Income_FullRowChangeEvent : global::System.EventArgs {
            private v_Budget_Income_FullRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public v_Budget_Income_FullRowChangeEvent(v_Budget_Income_FullRow row, global::System.Data.DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public v_Budget_Income_FullRow Row => this.eventRow;
            public global::System.Data.DataRowAction Action => this.eventAction;
        }
    }
}

#pragma warning restore 1591
