#pragma warning disable 1591

namespace Galaxy.Client.Expense {
    
    
    public partial class dsExpense : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tablet_Expense_Apply = ((t_Expense_ApplyDataTable)(base.Tables["t_Expense_Apply"]));
            if ((initTable == true)) {
                if ((this.tablet_Expense_Apply != null)) {
                    this.tablet_Expense_Apply.InitVars();
                }
            }
            this.tablet_Expense_ApplyDetail = ((t_Expense_ApplyDetailDataTable)(base.Tables["t_Expense_ApplyDetail"]));
            if ((initTable == true)) {
                if ((this.tablet_Expense_ApplyDetail != null)) {
                    this.tablet_Expense_ApplyDetail.InitVars();
                }
            }
            this.tablet_Expense_Audit = ((t_Expense_AuditDataTable)(base.Tables["t_Expense_Audit"]));
            if ((initTable == true)) {
                if ((this.tablet_Expense_Audit != null)) {
                    this.tablet_Expense_Audit.InitVars();
                }
            }
            this.tablet_Expense_AuditNext = ((t_Expense_AuditNextDataTable)(base.Tables["t_Expense_AuditNext"]));
            if ((initTable == true)) {
                if ((this.tablet_Expense_AuditNext != null)) {
                    this.tablet_Expense_AuditNext.InitVars();
                }
            }
            this.tablet_Subject_list = ((t_Subject_listDataTable)(base.Tables["t_Subject_list"]));
            if ((initTable == true)) {
                if ((this.tablet_Subject_list != null)) {
                    this.tablet_Subject_list.InitVars();
                }
            }
            this.tablev_Expense_Apply = ((v_Expense_ApplyDataTable)(base.Tables["v_Expense_Apply"]));
            if ((initTable == true)) {
                if ((this.tablev_Expense_Apply != null)) {
                    this.tablev_Expense_Apply.InitVars();
                }
            }
            this.tablev_Expense_Audit = ((v_Expense_AuditDataTable)(base.Tables["v_Expense_Audit"]));
            if ((initTable == true)) {
                if ((this.tablev_Expense_Audit != null)) {
                    this.tablev_Expense_Audit.InitVars();
                }
            }
            this.tablev_Expense_ApplyDetail = ((v_Expense_ApplyDetailDataTable)(base.Tables["v_Expense_ApplyDetail"]));
            if ((initTable == true)) {
                if ((this.tablev_Expense_ApplyDetail != null)) {
                    this.tablev_Expense_ApplyDetail.InitVars();
                }
            }
            this.tablet_UserInfo = ((t_UserInfoDataTable)(base.Tables["t_UserInfo"]));
            if ((initTable == true)) {
                if ((this.tablet_UserInfo != null)) {
                    this.tablet_UserInfo.InitVars();
                }
            }
            this.tablet_Expense_Imprest = ((t_Expense_ImprestDataTable)(base.Tables["t_Expense_Imprest"]));
            if ((initTable == true)) {
                if ((this.tablet_Expense_Imprest != null)) {
                    this.tablet_Expense_Imprest.InitVars();
                }
            }
            this.tablev_Expense_Imprest = ((v_Expense_ImprestDataTable)(base.Tables["v_Expense_Imprest"]));
            if ((initTable == true)) {
                if ((this.tablev_Expense_Imprest != null)) {
                    this.tablev_Expense_Imprest.InitVars();
                }
            }
            this.tablet_Expense_ImprestRefund = ((t_Expense_ImprestRefundDataTable)(base.Tables["t_Expense_ImprestRefund"]));
            if ((initTable == true)) {
                if ((this.tablet_Expense_ImprestRefund != null)) {
                    this.tablet_Expense_ImprestRefund.InitVars();
                }
            }
            this.tablev_Expense_ImprestRefund = ((v_Expense_ImprestRefundDataTable)(base.Tables["v_Expense_ImprestRefund"]));
            if ((initTable == true)) {
                if ((this.tablev_Expense_ImprestRefund != null)) {
                    this.tablev_Expense_ImprestRefund.InitVars();
                }
            }
            this.tablev_Expense_Refund = ((v_Expense_RefundDataTable)(base.Tables["v_Expense_Refund"]));
            if ((initTable == true)) {
                if ((this.tablev_Expense_Refund != null)) {
                    this.tablev_Expense_Refund.InitVars();
                }
            }
            this.tablet_Print_Main = ((t_Print_MainDataTable)(base.Tables["t_Print_Main"]));
            if ((initTable == true)) {
                if ((this.tablet_Print_Main != null)) {
                    this.tablet_Print_Main.InitVars();
                }
            }
            this.tablet_Print_Sub = ((t_Print_SubDataTable)(base.Tables["t_Print_Sub"]));
            if ((initTable == true)) {
                if ((this.tablet_Print_Sub != null)) {
                    this.tablet_Print_Sub.InitVars();
                }
            }
            this.tablev_Print_Apply = ((v_Print_ApplyDataTable)(base.Tables["v_Print_Apply"]));
            if ((initTable == true)) {
                if ((this.tablev_Print_Apply != null)) {
                    this.tablev_Print_Apply.InitVars();
                }
            }
            this.tablet_Audit_Person = ((t_Audit_PersonDataTable)(base.Tables["t_Audit_Person"]));
            if ((initTable == true)) {
                if ((this.tablet_Audit_Person != null)) {
                    this.tablet_Audit_Person.InitVars();
                }
            }
            this.tablet_BackAccount_List = ((t_BackAccount_ListDataTable)(base.Tables["t_BackAccount_List"]));
            if ((initTable == true)) {
                if ((this.tablet_BackAccount_List != null)) {
                    this.tablet_BackAccount_List.InitVars();
                }
            }
            this.tablev_Payment_Paid = ((v_Payment_PaidDataTable)(base.Tables["v_Payment_Paid"]));
            if ((initTable == true)) {
                if ((this.tablev_Payment_Paid != null)) {
                    this.tablev_Payment_Paid.InitVars();
                }
            }
            this.tablev_Payment_Apply = ((v_Payment_ApplyDataTable)(base.Tables["v_Payment_Apply"]));
            if ((initTable == true)) {
                if ((this.tablev_Payment_Apply != null)) {
                    this.tablev_Payment_Apply.InitVars();
                }
            }
            this.tablev_Expense_PaymentConfirm = ((v_Expense_PaymentConfirmDataTable)(base.Tables["v_Expense_PaymentConfirm"]));
            if ((initTable == true)) {
                if ((this.tablev_Expense_PaymentConfirm != null)) {
                    this.tablev_Expense_PaymentConfirm.InitVars();
                }
            }
            this.tablev_Expense_UnBill = ((v_Expense_UnBillDataTable)(base.Tables["v_Expense_UnBill"]));
            if ((initTable == true)) {
                if ((this.tablev_Expense_UnBill != null)) {
                    this.tablev_Expense_UnBill.InitVars();
                }
            }
            this.tablet_UserPayee_List = ((t_UserPayee_ListDataTable)(base.Tables["t_UserPayee_List"]));
            if ((initTable == true)) {
                if ((this.tablet_UserPayee_List != null)) {
                    this.tablet_UserPayee_List.InitVars();
                }
            }
            this.tablev_Export_Main = ((v_Export_MainDataTable)(base.Tables["v_Export_Main"]));
            if ((initTable == true)) {
                if ((this.tablev_Export_Main != null)) {
                    this.tablev_Export_Main.InitVars();
                }
            }
            this.tablev_Export_ApplyDetail = ((v_Export_ApplyDetailDataTable)(base.Tables["v_Export_ApplyDetail"]));
            if ((initTable == true)) {
                if ((this.tablev_Export_ApplyDetail != null)) {
                    this.tablev_Export_ApplyDetail.InitVars();
                }
            }
            this.tablev_User_Boke = ((v_User_BokeDataTable)(base.Tables["v_User_Boke"]));
            if ((initTable == true)) {
                if ((this.tablev_User_Boke != null)) {
                    this.tablev_User_Boke.InitVars();
                }
            }
            this.tablev_Cashier_Payment = ((v_Cashier_PaymentDataTable)(base.Tables["v_Cashier_Payment"]));
            if ((initTable == true)) {
                if ((this.tablev_Cashier_Payment != null)) {
                    this.tablev_Cashier_Payment.InitVars();
                }
            }
            this.tablev_Export_Apply = ((v_Export_ApplyDataTable)(base.Tables["v_Export_Apply"]));
            if ((initTable == true)) {
                if ((this.tablev_Export_Apply != null)) {
                    this.tablev_Export_Apply.InitVars();
                }
            }
            this.tablet_Boke_Customer = ((t_Boke_CustomerDataTable)(base.Tables["t_Boke_Customer"]));
            if ((initTable == true)) {
                if ((this.tablet_Boke_Customer != null)) {
                    this.tablet_Boke_Customer.InitVars();
                }
            }
            this.tablet_Company_BaseInfo = ((t_Company_BaseInfoDataTable)(base.Tables["t_Company_BaseInfo"]));
            if ((initTable == true)) {
                if ((this.tablet_Company_BaseInfo != null)) {
                    this.tablet_Company_BaseInfo.InitVars();
                }
            }
            this.tablev_Expense_Apply_List = ((v_Expense_Apply_ListDataTable)(base.Tables["v_Expense_Apply_List"]));
            if ((initTable == true)) {
                if ((this.tablev_Expense_Apply_List != null)) {
                    this.tablev_Expense_Apply_List.InitVars();
                }
            }
            this.tablet_Budget_Expense = ((t_Budget_ExpenseDataTable)(base.Tables["t_Budget_Expense"]));
            if ((initTable == true)) {
                if ((this.tablet_Budget_Expense != null)) {
                    this.tablet_Budget_Expense.InitVars();
                }
            }
            this.tablet_Budget_Income = ((t_Budget_IncomeDataTable)(base.Tables["t_Budget_Income"]));
            if ((initTable == true)) {
                if ((this.tablet_Budget_Income != null)) {
                    this.tablet_Budget_Income.InitVars();
                }
            }
            this.tablet_Budget_Organization = ((t_Budget_OrganizationDataTable)(base.Tables["t_Budget_Organization"]));
            if ((initTable == true)) {
                if ((this.tablet_Budget_Organization != null)) {
                    this.tablet_Budget_Organization.InitVars();
                }
            }
            this.tablev_Budget_Expense = ((v_Budget_ExpenseDataTable)(base.Tables["v_Budget_Expense"]));
            if ((initTable == true)) {
                if ((this.tablev_Budget_Expense != null)) {
                    this.tablev_Budget_Expense.InitVars();
                }
            }
            this.tablev_Budget_Income = ((v_Budget_IncomeDataTable)(base.Tables["v_Budget_Income"]));
            if ((initTable == true)) {
                if ((this.tablev_Budget_Income != null)) {
                    this.tablev_Budget_Income.InitVars();
                }
            }
            this.tablev_Budget_Organization = ((v_Budget_OrganizationDataTable)(base.Tables["v_Budget_Organization"]));
            if ((initTable == true)) {
                if ((this.tablev_Budget_Organization != null)) {
                    this.tablev_Budget_Organization.InitVars();
                }
            }
            this.tablev_Budget_Expense_Full = ((v_Budget_Expense_FullDataTable)(base.Tables["v_Budget_Expense_Full"]));
            if ((initTable == true)) {
                if ((this.tablev_Budget_Expense_Full != null)) {
                    this.tablev_Budget_Expense_Full.InitVars();
                }
            }
            this.tablev_Budget_Income_Full = ((v_Budget_Income_FullDataTable)(base.Tables["v_Budget_Income_Full"]));
            if ((initTable == true)) {
                if ((this.tablev_Budget_Income_Full != null)) {
                    this.tablev_Budget_Income_Full.InitVars();
                }
            }
            this.tablev_Expense_CreditPrint_List = ((v_Expense_CreditPrint_ListDataTable)(base.Tables["v_Expense_CreditPrint_List"]));
            if ((initTable == true)) {
                if ((this.tablev_Expense_CreditPrint_List != null)) {
                    this.tablev_Expense_CreditPrint_List.InitVars();
                }
            }
            this.tablev_Project_list = ((v_Project_listDataTable)(base.Tables["v_Project_list"]));
            if ((initTable == true)) {
                if ((this.tablev_Project_list != null)) {
                    this.tablev_Project_list.InitVars();
                }
            }
            this.tablet_Project_Group = ((t_Project_GroupDataTable)(base.Tables["t_Project_Group"]));
            if ((initTable == true)) {
                if ((this.tablet_Project_Group != null)) {
                    this.tablet_Project_Group.InitVars();
                }
            }
            this.tablev_Group_Projects = ((v_Group_ProjectsDataTable)(base.Tables["v_Group_Projects"]));
            if ((initTable == true)) {
                if ((this.tablev_Group_Projects != null)) {
                    this.tablev_Group_Projects.InitVars();
                }
            }
            this.tablev_Expense_AuditNext = ((v_Expense_AuditNextDataTable)(base.Tables["v_Expense_AuditNext"]));
            if ((initTable == true)) {
                if ((this.tablev_Expense_AuditNext != null)) {
                    this.tablev_Expense_AuditNext.InitVars();
                }
            }
            this.relationv_Expense_Apply_v_Expense_Audit = base.Relations["v_Expense_Apply_v_Expense_Audit"];
            this.relationv_Expense_Imprest_v_Expense_ImprestRefund = base.Relations["v_Expense_Imprest_v_Expense_ImprestRefund"];
            this.relationv_Payment_Paid_v_Payment_Apply = base.Relations["v_Payment_Paid_v_Payment_Apply"];
            this.relationv_Export_Main_v_Payment_Apply = base.Relations["v_Export_Main_v_Payment_Apply"];
            this.relationv_Expense_Apply_List_v_Export_ApplyDetail = base.Relations["v_Expense_Apply_List_v_Export_ApplyDetail"];
            this.relationt_Project_Group_v_Group_Projects = base.Relations["t_Project_Group_v_Group_Projects"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "dsExpense";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsExpense.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablet_Expense_Apply = new t_Expense_ApplyDataTable();
            base.Tables.Add(this.tablet_Expense_Apply);
            this.tablet_Expense_ApplyDetail = new t_Expense_ApplyDetailDataTable();
            base.Tables.Add(this.tablet_Expense_ApplyDetail);
            this.tablet_Expense_Audit = new t_Expense_AuditDataTable();
            base.Tables.Add(this.tablet_Expense_Audit);
            this.tablet_Expense_AuditNext = new t_Expense_AuditNextDataTable();
            base.Tables.Add(this.tablet_Expense_AuditNext);
            this.tablet_Subject_list = new t_Subject_listDataTable();
            base.Tables.Add(this.tablet_Subject_list);
            this.tablev_Expense_Apply = new v_Expense_ApplyDataTable();
            base.Tables.Add(this.tablev_Expense_Apply);
            this.tablev_Expense_Audit = new v_Expense_AuditDataTable();
            base.Tables.Add(this.tablev_Expense_Audit);
            this.tablev_Expense_ApplyDetail = new v_Expense_ApplyDetailDataTable();
            base.Tables.Add(this.tablev_Expense_ApplyDetail);
            this.tablet_UserInfo = new t_UserInfoDataTable();
            base.Tables.Add(this.tablet_UserInfo);
            this.tablet_Expense_Imprest = new t_Expense_ImprestDataTable();
            base.Tables.Add(this.tablet_Expense_Imprest);
            this.tablev_Expense_Imprest = new v_Expense_ImprestDataTable();
            base.Tables.Add(this.tablev_Expense_Imprest);
            this.tablet_Expense_ImprestRefund = new t_Expense_ImprestRefundDataTable();
            base.Tables.Add(this.tablet_Expense_ImprestRefund);
            this.tablev_Expense_ImprestRefund = new v_Expense_ImprestRefundDataTable();
            base.Tables.Add(this.tablev_Expense_ImprestRefund);
            this.tablev_Expense_Refund = new v_Expense_RefundDataTable();
            base.Tables.Add(this.tablev_Expense_Refund);
            this.tablet_Print_Main = new t_Print_MainDataTable();
            base.Tables.Add(this.tablet_Print_Main);
            this.tablet_Print_Sub = new t_Print_SubDataTable();
            base.Tables.Add(this.tablet_Print_Sub);
            this.tablev_Print_Apply = new v_Print_ApplyDataTable();
            base.Tables.Add(this.tablev_Print_Apply);
            this.tablet_Audit_Person = new t_Audit_PersonDataTable();
            base.Tables.Add(this.tablet_Audit_Person);
            this.tablet_BackAccount_List = new t_BackAccount_ListDataTable();
            base.Tables.Add(this.tablet_BackAccount_List);
            this.tablev_Payment_Paid = new v_Payment_PaidDataTable();
            base.Tables.Add(this.tablev_Payment_Paid);
            this.tablev_Payment_Apply = new v_Payment_ApplyDataTable();
            base.Tables.Add(this.tablev_Payment_Apply);
            this.tablev_Expense_PaymentConfirm = new v_Expense_PaymentConfirmDataTable();
            base.Tables.Add(this.tablev_Expense_PaymentConfirm);
            this.tablev_Expense_UnBill = new v_Expense_UnBillDataTable();
            base.Tables.Add(this.tablev_Expense_UnBill);
            this.tablet_UserPayee_List = new t_UserPayee_ListDataTable();
            base.Tables.Add(this.tablet_UserPayee_List);
            this.tablev_Export_Main = new v_Export_MainDataTable();
            base.Tables.Add(this.tablev_Export_Main);
            this.tablev_Export_ApplyDetail = new v_Export_ApplyDetailDataTable();
            base.Tables.Add(this.tablev_Export_ApplyDetail);
            this.tablev_User_Boke = new v_User_BokeDataTable();
            base.Tables.Add(this.tablev_User_Boke);
            this.tablev_Cashier_Payment = new v_Cashier_PaymentDataTable();
            base.Tables.Add(this.tablev_Cashier_Payment);
            this.tablev_Export_Apply = new v_Export_ApplyDataTable();
            base.Tables.Add(this.tablev_Export_Apply);
            this.tablet_Boke_Customer = new t_Boke_CustomerDataTable();
            base.Tables.Add(this.tablet_Boke_Customer);
            this.tablet_Company_BaseInfo = new t_Company_BaseInfoDataTable();
            base.Tables.Add(this.tablet_Company_BaseInfo);
            this.tablev_Expense_Apply_List = new v_Expense_Apply_ListDataTable();
            base.Tables.Add(this.tablev_Expense_Apply_List);
            this.tablet_Budget_Expense = new t_Budget_ExpenseDataTable();
            base.Tables.Add(this.tablet_Budget_Expense);
            this.tablet_Budget_Income = new t_Budget_IncomeDataTable();
            base.Tables.Add(this.tablet_Budget_Income);
            this.tablet_Budget_Organization = new t_Budget_OrganizationDataTable();
            base.Tables.Add(this.tablet_Budget_Organization);
            this.tablev_Budget_Expense = new v_Budget_ExpenseDataTable();
            base.Tables.Add(this.tablev_Budget_Expense);
            this.tablev_Budget_Income = new v_Budget_IncomeDataTable();
            base.Tables.Add(this.tablev_Budget_Income);
            this.tablev_Budget_Organization = new v_Budget_OrganizationDataTable();
            base.Tables.Add(this.tablev_Budget_Organization);
            this.tablev_Budget_Expense_Full = new v_Budget_Expense_FullDataTable();
            base.Tables.Add(this.tablev_Budget_Expense_Full);
            this.tablev_Budget_Income_Full = new v_Budget_Income_FullDataTable();
            base.Tables.Add(this.tablev_Budget_Income_Full);
            this.tablev_Expense_CreditPrint_List = new v_Expense_CreditPrint_ListDataTable();
            base.Tables.Add(this.tablev_Expense_CreditPrint_List);
            this.tablev_Project_list = new v_Project_listDataTable();
            base.Tables.Add(this.tablev_Project_list);
            this.tablet_Project_Group = new t_Project_GroupDataTable();
            base.Tables.Add(this.tablet_Project_Group);
            this.tablev_Group_Projects = new v_Group_ProjectsDataTable();
            base.Tables.Add(this.tablev_Group_Projects);
            this.tablev_Expense_AuditNext = new v_Expense_AuditNextDataTable();
            base.Tables.Add(this.tablev_Expense_AuditNext);
            this.relationv_Expense_Apply_v_Expense_Audit = new global::System.Data.DataRelation("v_Expense_Apply_v_Expense_Audit", new global::System.Data.DataColumn[] {
                        this.tablev_Expense_Apply.ApplyIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablev_Expense_Audit.ApplyIDColumn}, false);
            this.Relations.Add(this.relationv_Expense_Apply_v_Expense_Audit);
            this.relationv_Expense_Imprest_v_Expense_ImprestRefund = new global::System.Data.DataRelation("v_Expense_Imprest_v_Expense_ImprestRefund", new global::System.Data.DataColumn[] {
                        this.tablev_Expense_Imprest.ImprestIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablev_Expense_ImprestRefund.ImprestIDColumn}, false);
            this.Relations.Add(this.relationv_Expense_Imprest_v_Expense_ImprestRefund);
            this.relationv_Payment_Paid_v_Payment_Apply = new global::System.Data.DataRelation("v_Payment_Paid_v_Payment_Apply", new global::System.Data.DataColumn[] {
                        this.tablev_Payment_Paid.PaymentIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablev_Payment_Apply.PaymentIDColumn}, false);
            this.Relations.Add(this.relationv_Payment_Paid_v_Payment_Apply);
            this.relationv_Export_Main_v_Payment_Apply = new global::System.Data.DataRelation("v_Export_Main_v_Payment_Apply", new global::System.Data.DataColumn[] {
                        this.tablev_Export_Main.PaymentIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablev_Payment_Apply.PaymentIDColumn}, false);
            this.Relations.Add(this.relationv_Export_Main_v_Payment_Apply);
            this.relationv_Expense_Apply_List_v_Export_ApplyDetail = new global::System.Data.DataRelation("v_Expense_Apply_List_v_Export_ApplyDetail", new global::System.Data.DataColumn[] {
                        this.tablev_Expense_Apply_List.ApplyIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablev_Expense_ApplyDetail.ApplyIDColumn}, false);
            this.Relations.Add(this.relationv_Expense_Apply_List_v_Export_ApplyDetail);
            this.relationt_Project_Group_v_Group_Projects = new global::System.Data.DataRelation("t_Project_Group_v_Group_Projects", new global::System.Data.DataColumn[] {
                        this.tablet_Project_Group.pGroupIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablev_Group_Projects.pGroupIDColumn}, false);
            this.Relations.Add(this.relationt_Project_Group_v_Group_Projects);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializet_Expense_Apply() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializet_Expense_ApplyDetail() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializet_Expense_Audit() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializet_Expense_AuditNext() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializet_Subject_list() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializev_Expense_Apply() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializev_Expense_Audit() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializev_Expense_ApplyDetail() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializet_UserInfo() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializet_Expense_Imprest() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializev_Expense_Imprest() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializet_Expense_ImprestRefund() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializev_Expense_ImprestRefund() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializev_Expense_Refund() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializet_Print_Main() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializet_Print_Sub() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializev_Print_Apply() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializet_Audit_Person() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializet_BackAccount_List() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializev_Payment_Paid() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializev_Payment_Apply() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializev_Expense_PaymentConfirm() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializev_Expense_UnBill() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializet_UserPayee_List() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializev_Export_Main() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializev_Export_ApplyDetail() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializev_User_Boke() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializev_Cashier_Payment() {
            return false;
        }
    }
}

#pragma warning restore 1591
