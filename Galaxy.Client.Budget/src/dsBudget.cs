/*
 * Defines the budget data set by hand: sixteen DataTable subclasses, each adding its columns in
 * its constructor, plus a relation from project groups to their projects. Forms bind grids to
 * these tables by name and fill them with ReadXml from server replies, so table and column names
 * here must match the element names in those replies. Some tables also get a typed row class whose
 * properties cast the column values; the rest are read through the plain DataRow indexer. The
 * three empty subclasses at the end re-export this type under other namespaces. Each runs this
 * constructor, so every variant carries the same tables.
 */
using System;
using System.Data;

namespace Galaxy.Client.Budget.BudgetSetting
{
    /// <summary>
    /// 预算数据集（typed DataSet 的手写替代）：各窗体的表与列，表名同服务器 Galaxy.Server.Budget 的查询结果。
    /// Galaxy.Client.Budget、BaseSetting、Report 下同名的 dsBudget 都由它派生：
    /// 费用预算管理窗体把 Galaxy.Client.Budget.dsBudget 放进本类型的字段，所以它是基类。
    /// </summary>
    public class dsBudget : DataSet
    {
        /// <summary>
        /// Each field holds the single instance of its table, created and added to Tables in the
        /// constructor and never replaced. The property, Tables by name and grid bindings therefore
        /// all reach the same object.
        /// </summary>
        private t_BudgetYearDataTable _t_BudgetYear;
        private t_Company_BaseInfoDataTable _t_Company_BaseInfo;
        private t_Department_ListDataTable _t_Department_List;
        private t_Budget_OrganizationDataTable _t_Budget_Organization;
        private v_Budget_OrganizationDataTable _v_Budget_Organization;
        private v_Subject_ListDataTable _v_Subject_List;
        private t_Project_GroupDataTable _t_Project_Group;
        private v_Group_ProjectsDataTable _v_Group_Projects;
        private v_Project_ListDataTable _v_Project_List;
        private v_Project_SelectDataTable _v_Project_Select;
        private v_Budget_ExpenseDataTable _v_Budget_Expense;
        private v_Budget_IncomeDataTable _v_Budget_Income;
        private v_Budget_Expense_Group_ApplyDataTable _v_Budget_Expense_Group_Apply;
        private v_Budget_Expense_FullDataTable _v_Budget_Expense_Full;
        private v_Budget_Expense_Group_InputDataTable _v_Budget_Expense_Group_Input;
        private t_Budget_ChartDataTable _t_Budget_Chart;

        /// <summary>
        /// Adds the tables in a fixed order, which becomes their index order in Tables. No table
        /// sets a primary key, so rows read in are appended rather than matched, which is why the
        /// forms clear a table before reading into it.
        /// </summary>
        public dsBudget()
        {
            // DataSetName is the root element name of the XML and schema this set writes,
            // including the GetXmlSchema text the forms send with each query.
            this.DataSetName = "dsBudget";
            _t_BudgetYear = new t_BudgetYearDataTable();
            this.Tables.Add(_t_BudgetYear);
            _t_Company_BaseInfo = new t_Company_BaseInfoDataTable();
            this.Tables.Add(_t_Company_BaseInfo);
            _t_Department_List = new t_Department_ListDataTable();
            this.Tables.Add(_t_Department_List);
            _t_Budget_Organization = new t_Budget_OrganizationDataTable();
            this.Tables.Add(_t_Budget_Organization);
            _v_Budget_Organization = new v_Budget_OrganizationDataTable();
            this.Tables.Add(_v_Budget_Organization);
            _v_Subject_List = new v_Subject_ListDataTable();
            this.Tables.Add(_v_Subject_List);
            _t_Project_Group = new t_Project_GroupDataTable();
            this.Tables.Add(_t_Project_Group);
            _v_Group_Projects = new v_Group_ProjectsDataTable();
            this.Tables.Add(_v_Group_Projects);
            _v_Project_List = new v_Project_ListDataTable();
            this.Tables.Add(_v_Project_List);
            _v_Project_Select = new v_Project_SelectDataTable();
            this.Tables.Add(_v_Project_Select);
            _v_Budget_Expense = new v_Budget_ExpenseDataTable();
            this.Tables.Add(_v_Budget_Expense);
            _v_Budget_Income = new v_Budget_IncomeDataTable();
            this.Tables.Add(_v_Budget_Income);
            _v_Budget_Expense_Group_Apply = new v_Budget_Expense_Group_ApplyDataTable();
            this.Tables.Add(_v_Budget_Expense_Group_Apply);
            _v_Budget_Expense_Full = new v_Budget_Expense_FullDataTable();
            this.Tables.Add(_v_Budget_Expense_Full);
            _v_Budget_Expense_Group_Input = new v_Budget_Expense_Group_InputDataTable();
            this.Tables.Add(_v_Budget_Expense_Group_Input);
            _t_Budget_Chart = new t_Budget_ChartDataTable();
            // The relation added next is created with createConstraints false. No unique
            // constraint is put on t_Project_Group.pGroupID and no foreign key on
            // v_Group_Projects, so duplicate group IDs and projects whose group is not loaded are
            // both accepted; such projects simply have no parent row.
            this.Tables.Add(_t_Budget_Chart);
            // 项目大类与其项目：网格的第二层带（band）
            this.Relations.Add("t_Project_Group_v_Group_Projects", _t_Project_Group.Columns["pGroupID"], _v_Group_Projects.Columns["pGroupID"], false);
        }

        /// <summary>
        /// The properties only return the fields. Because each table's name is fixed in its
        /// constructor, t_BudgetYear and Tables["t_BudgetYear"] return the identical object.
        /// </summary>
        public t_BudgetYearDataTable t_BudgetYear { get { return _t_BudgetYear; } }

        public t_Company_BaseInfoDataTable t_Company_BaseInfo { get { return _t_Company_BaseInfo; } }

        public t_Department_ListDataTable t_Department_List { get { return _t_Department_List; } }

        public t_Budget_OrganizationDataTable t_Budget_Organization { get { return _t_Budget_Organization; } }

        public v_Budget_OrganizationDataTable v_Budget_Organization { get { return _v_Budget_Organization; } }

        public v_Subject_ListDataTable v_Subject_List { get { return _v_Subject_List; } }

        public t_Project_GroupDataTable t_Project_Group { get { return _t_Project_Group; } }

        public v_Group_ProjectsDataTable v_Group_Projects { get { return _v_Group_Projects; } }

        public v_Project_ListDataTable v_Project_List { get { return _v_Project_List; } }

        public v_Project_SelectDataTable v_Project_Select { get { return _v_Project_Select; } }

        public v_Budget_ExpenseDataTable v_Budget_Expense { get { return _v_Budget_Expense; } }

        public v_Budget_IncomeDataTable v_Budget_Income { get { return _v_Budget_Income; } }

        public v_Budget_Expense_Group_ApplyDataTable v_Budget_Expense_Group_Apply { get { return _v_Budget_Expense_Group_Apply; } }

        public v_Budget_Expense_FullDataTable v_Budget_Expense_Full { get { return _v_Budget_Expense_Full; } }

        public v_Budget_Expense_Group_InputDataTable v_Budget_Expense_Group_Input { get { return _v_Budget_Expense_Group_Input; } }

        /// <summary>
        /// Like the other properties, this is read-only; the table cannot be swapped out, only its
        /// rows changed.
        /// </summary>
        public t_Budget_ChartDataTable t_Budget_Chart { get { return _t_Budget_Chart; } }

        /// <summary>
        /// 年份列表（查询条件的预算年份下拉框）
        /// </summary>
        public class t_BudgetYearDataTable : DataTable
        {
            /// <summary>
            /// The base constructor sets TableName, which is the element name ReadXml matches rows
            /// against. Year is stored as text, not a number, so years compare as strings.
            /// </summary>
            public t_BudgetYearDataTable() : base("t_BudgetYear")
            {
                Columns.Add("Year", typeof(string));
            }

            /// <summary>
            /// The cast is valid because NewRow builds its row through NewRowFromBuilder below. The
            /// row is detached, with every column DBNull, until Addt_BudgetYearRow adds it.
            /// </summary>
            public t_BudgetYearRow Newt_BudgetYearRow() { return (t_BudgetYearRow)NewRow(); }

            /// <summary>
            /// Rows.Add throws if the row already belongs to a table, so each new row can be added
            /// only once.
            /// </summary>
            public void Addt_BudgetYearRow(t_BudgetYearRow row) { Rows.Add(row); }

            /// <summary>
            /// DataTable calls this for every row it creates, including rows loaded by ReadXml, so
            /// every row of this table is a t_BudgetYearRow and can be cast to it.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new t_BudgetYearRow(builder); }

            /// <summary>
            /// Reports the row class to DataTable, which uses it for the row arrays it creates.
            /// </summary>
            protected override Type GetRowType() { return typeof(t_BudgetYearRow); }

            /// <summary>
            /// Clone and Copy create the new table through this, so a copy is again a
            /// t_BudgetYearDataTable whose constructor has already added the Year column.
            /// </summary>
            protected override DataTable CreateInstance() { return new t_BudgetYearDataTable(); }
        }

        public class t_BudgetYearRow : DataRow
        {
            /// <summary>
            /// Internal, so code outside this assembly gets rows only from the table's NewRow or
            /// from loading, never by constructing one directly.
            /// </summary>
            internal t_BudgetYearRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// The cast throws InvalidCastException when Year holds DBNull, as on a new row not yet
            /// set; check IsNull("Year") first where the value may be missing.
            /// </summary>
            public string Year { get { return (string)this["Year"]; } set { this["Year"] = value; } }
        }

        /// <summary>
        /// 公司（预算单位选择树的根）
        /// </summary>
        public class t_Company_BaseInfoDataTable : DataTable
        {
            public t_Company_BaseInfoDataTable() : base("t_Company_BaseInfo")
            {
                // This is the value the CompanyID columns of the department, unit, subject and
                // project tables carry. No DataRelation links them, so matching a company to its
                // rows is done by comparing IDs in code.
                Columns.Add("CompanyID", typeof(Guid));
                Columns.Add("CompanyName", typeof(string));
            }

            public t_Company_BaseInfoRow Newt_Company_BaseInfoRow() { return (t_Company_BaseInfoRow)NewRow(); }

            public void Addt_Company_BaseInfoRow(t_Company_BaseInfoRow row) { Rows.Add(row); }

            /// <summary>
            /// Gives this table typed rows; the same override on each typed table does the same for
            /// its own row class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new t_Company_BaseInfoRow(builder); }

            protected override Type GetRowType() { return typeof(t_Company_BaseInfoRow); }

            protected override DataTable CreateInstance() { return new t_Company_BaseInfoDataTable(); }
        }

        public class t_Company_BaseInfoRow : DataRow
        {
            internal t_Company_BaseInfoRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Both getters cast directly, so a company row loaded without a name makes CompanyName
            /// throw rather than return null.
            /// </summary>
            public Guid CompanyID { get { return (Guid)this["CompanyID"]; } set { this["CompanyID"] = value; } }
            public string CompanyName { get { return (string)this["CompanyName"]; } set { this["CompanyName"] = value; } }
        }

        /// <summary>
        /// 公司的部门
        /// </summary>
        public class t_Department_ListDataTable : DataTable
        {
            public t_Department_ListDataTable() : base("t_Department_List")
            {
                // DepartmentCode and DepartmentCaption are separate text columns, and CompanyID
                // names the owning row in t_Company_BaseInfo.
                Columns.Add("DepartmentID", typeof(Guid));
                Columns.Add("DepartmentCode", typeof(string));
                Columns.Add("DepartmentCaption", typeof(string));
                Columns.Add("CompanyID", typeof(Guid));
            }

            public t_Department_ListRow Newt_Department_ListRow() { return (t_Department_ListRow)NewRow(); }

            public void Addt_Department_ListRow(t_Department_ListRow row) { Rows.Add(row); }

            /// <summary>
            /// Rows loaded into this table come back as t_Department_ListRow through this override.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new t_Department_ListRow(builder); }

            protected override Type GetRowType() { return typeof(t_Department_ListRow); }

            protected override DataTable CreateInstance() { return new t_Department_ListDataTable(); }
        }

        public class t_Department_ListRow : DataRow
        {
            internal t_Department_ListRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Setters box the value into the column, so a Guid property can never store DBNull.
            /// Clearing a value needs the indexer with DBNull.Value.
            /// </summary>
            public Guid DepartmentID { get { return (Guid)this["DepartmentID"]; } set { this["DepartmentID"] = value; } }
            public string DepartmentCode { get { return (string)this["DepartmentCode"]; } set { this["DepartmentCode"] = value; } }
            public string DepartmentCaption { get { return (string)this["DepartmentCaption"]; } set { this["DepartmentCaption"] = value; } }
            public Guid CompanyID { get { return (Guid)this["CompanyID"]; } set { this["CompanyID"] = value; } }
        }

        /// <summary>
        /// 预算单位树：ParentID 为上级单位或（顶级单位）公司
        /// </summary>
        public class t_Budget_OrganizationDataTable : DataTable
        {
            public t_Budget_OrganizationDataTable() : base("t_Budget_Organization")
            {
                // ParentID and CompanyID are both Guid columns. BudgetYear is the same text form
                // as t_BudgetYear.Year, and FullPath is stored as loaded, not built from ParentID
                // here.
                Columns.Add("OrganizationID", typeof(Guid));
                Columns.Add("OrganizationCode", typeof(string));
                Columns.Add("OrganizationCaption", typeof(string));
                Columns.Add("ParentID", typeof(Guid));
                Columns.Add("BudgetYear", typeof(string));
                Columns.Add("FullPath", typeof(string));
                Columns.Add("CompanyID", typeof(Guid));
            }

            public t_Budget_OrganizationRow Newt_Budget_OrganizationRow() { return (t_Budget_OrganizationRow)NewRow(); }

            public void Addt_Budget_OrganizationRow(t_Budget_OrganizationRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new t_Budget_OrganizationRow(builder); }

            protected override Type GetRowType() { return typeof(t_Budget_OrganizationRow); }

            /// <summary>
            /// Keeps the unit tree's type and columns in copies made by Clone or Copy.
            /// </summary>
            protected override DataTable CreateInstance() { return new t_Budget_OrganizationDataTable(); }
        }

        public class t_Budget_OrganizationRow : DataRow
        {
            internal t_Budget_OrganizationRow(DataRowBuilder builder) : base(builder) { }

            public Guid OrganizationID { get { return (Guid)this["OrganizationID"]; } set { this["OrganizationID"] = value; } }
            public string OrganizationCode { get { return (string)this["OrganizationCode"]; } set { this["OrganizationCode"] = value; } }
            public string OrganizationCaption { get { return (string)this["OrganizationCaption"]; } set { this["OrganizationCaption"] = value; } }
            /// <summary>
            /// For a top-level unit, ParentID holds a company ID rather than a unit ID, so looking
            /// the parent up in this table finds no row. A DBNull ParentID makes this getter throw.
            /// </summary>
            public Guid ParentID { get { return (Guid)this["ParentID"]; } set { this["ParentID"] = value; } }
            public string BudgetYear { get { return (string)this["BudgetYear"]; } set { this["BudgetYear"] = value; } }
            public string FullPath { get { return (string)this["FullPath"]; } set { this["FullPath"] = value; } }
            public Guid CompanyID { get { return (Guid)this["CompanyID"]; } set { this["CompanyID"] = value; } }
        }

        /// <summary>
        /// 预算单位列表
        /// </summary>
        public class v_Budget_OrganizationDataTable : DataTable
        {
            /// <summary>
            /// This table has no typed row class, so NewRow returns a plain DataRow. Values are
            /// read with the indexer, as in row["OrganizationCaption"], which yields DBNull.Value
            /// instead of throwing for a missing value.
            /// </summary>
            public v_Budget_OrganizationDataTable() : base("v_Budget_Organization")
            {
                Columns.Add("OrganizationID", typeof(Guid));
                Columns.Add("OrganizationCode", typeof(string));
                Columns.Add("OrganizationCaption", typeof(string));
                Columns.Add("BudgetYear", typeof(string));
                Columns.Add("FullPath", typeof(string));
                Columns.Add("CompanyName", typeof(string));
            }

            /// <summary>
            /// Still overridden so Clone and Copy keep this table's type and columns even without a
            /// typed row.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_Budget_OrganizationDataTable(); }
        }

        /// <summary>
        /// 博科科目列表
        /// </summary>
        public class v_Subject_ListDataTable : DataTable
        {
            public v_Subject_ListDataTable() : base("v_Subject_List")
            {
                // Each row carries a subject code and caption and a cash item code and name, all
                // text, plus CompanyName for display alongside CompanyID.
                Columns.Add("SubjectID", typeof(Guid));
                Columns.Add("SubjectCode", typeof(string));
                Columns.Add("SubjectCaption", typeof(string));
                Columns.Add("CashItemCode", typeof(string));
                Columns.Add("CashItemName", typeof(string));
                Columns.Add("CompanyName", typeof(string));
                Columns.Add("CompanyID", typeof(Guid));
            }

            protected override DataTable CreateInstance() { return new v_Subject_ListDataTable(); }
        }

        /// <summary>
        /// 项目大类
        /// </summary>
        public class t_Project_GroupDataTable : DataTable
        {
            public t_Project_GroupDataTable() : base("t_Project_Group")
            {
                // pGroupID is the parent column of the t_Project_Group_v_Group_Projects relation.
                // State is free text and is not checked against any list here.
                Columns.Add("pGroupID", typeof(Guid));
                Columns.Add("pGroupName", typeof(string));
                Columns.Add("BudgetYear", typeof(string));
                Columns.Add("Remark", typeof(string));
                Columns.Add("CompanyID", typeof(Guid));
                Columns.Add("State", typeof(string));
            }

            protected override DataTable CreateInstance() { return new t_Project_GroupDataTable(); }
        }

        /// <summary>
        /// 项目大类下的项目
        /// </summary>
        public class v_Group_ProjectsDataTable : DataTable
        {
            public v_Group_ProjectsDataTable() : base("v_Group_Projects")
            {
                // pGroupID is the child column of that relation, so a project row appears under
                // the group whose pGroupID equals its own. ProjectGroupID is a separate column and
                // plays no part in the relation.
                Columns.Add("ProjectID", typeof(Guid));
                Columns.Add("ProjectCode", typeof(string));
                Columns.Add("ProjectCaption", typeof(string));
                Columns.Add("BudgetYear", typeof(string));
                Columns.Add("ProjectType", typeof(string));
                Columns.Add("CompanyID", typeof(Guid));
                Columns.Add("pGroupID", typeof(Guid));
                Columns.Add("ProjectGroupID", typeof(Guid));
                Columns.Add("CompanyName", typeof(string));
            }

            protected override DataTable CreateInstance() { return new v_Group_ProjectsDataTable(); }
        }

        /// <summary>
        /// 项目列表
        /// </summary>
        public class v_Project_ListDataTable : DataTable
        {
            public v_Project_ListDataTable() : base("v_Project_List")
            {
                // Unlike v_Group_Projects, each row also carries OrgProjectID, the same column
                // name the budget tables start with and that frmExpenseDetailList queries by.
                Columns.Add("ProjectID", typeof(Guid));
                Columns.Add("ProjectCode", typeof(string));
                Columns.Add("ProjectCaption", typeof(string));
                Columns.Add("BudgetYear", typeof(string));
                Columns.Add("CompanyID", typeof(Guid));
                Columns.Add("CompanyName", typeof(string));
                Columns.Add("ProjectType", typeof(string));
                Columns.Add("OrgProjectID", typeof(Guid));
            }

            public v_Project_ListRow Newv_Project_ListRow() { return (v_Project_ListRow)NewRow(); }

            public void Addv_Project_ListRow(v_Project_ListRow row) { Rows.Add(row); }

            /// <summary>
            /// With this override, rows this table loads or creates are v_Project_ListRow, the only
            /// typed row among the project views.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_Project_ListRow(builder); }

            protected override Type GetRowType() { return typeof(v_Project_ListRow); }

            protected override DataTable CreateInstance() { return new v_Project_ListDataTable(); }
        }

        public class v_Project_ListRow : DataRow
        {
            internal v_Project_ListRow(DataRowBuilder builder) : base(builder) { }

            public Guid ProjectID { get { return (Guid)this["ProjectID"]; } set { this["ProjectID"] = value; } }
            public string ProjectCode { get { return (string)this["ProjectCode"]; } set { this["ProjectCode"] = value; } }
            public string ProjectCaption { get { return (string)this["ProjectCaption"]; } set { this["ProjectCaption"] = value; } }
            public string BudgetYear { get { return (string)this["BudgetYear"]; } set { this["BudgetYear"] = value; } }
            public Guid CompanyID { get { return (Guid)this["CompanyID"]; } set { this["CompanyID"] = value; } }
            public string CompanyName { get { return (string)this["CompanyName"]; } set { this["CompanyName"] = value; } }
            public string ProjectType { get { return (string)this["ProjectType"]; } set { this["ProjectType"] = value; } }
            /// <summary>
            /// Throws InvalidCastException when OrgProjectID is DBNull, so test the column with
            /// IsNull before reading it on rows that may lack it.
            /// </summary>
            public Guid OrgProjectID { get { return (Guid)this["OrgProjectID"]; } set { this["OrgProjectID"] = value; } }
        }

        /// <summary>
        /// 项目选择：Sel 为勾选
        /// </summary>
        public class v_Project_SelectDataTable : DataTable
        {
            public v_Project_SelectDataTable() : base("v_Project_Select")
            {
                // Sel is a bool column with no default value, so a row from Newv_Project_SelectRow
                // starts with Sel as DBNull, not false.
                Columns.Add("Sel", typeof(bool));
                Columns.Add("ProjectID", typeof(Guid));
                Columns.Add("ProjectCode", typeof(string));
                Columns.Add("ProjectCaption", typeof(string));
                Columns.Add("CompanyID", typeof(Guid));
                Columns.Add("ProjectType", typeof(string));
            }

            public v_Project_SelectRow Newv_Project_SelectRow() { return (v_Project_SelectRow)NewRow(); }

            public void Addv_Project_SelectRow(v_Project_SelectRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_Project_SelectRow(builder); }

            protected override Type GetRowType() { return typeof(v_Project_SelectRow); }

            /// <summary>
            /// Copies of the selection table keep the Sel column along with the project columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_Project_SelectDataTable(); }
        }

        public class v_Project_SelectRow : DataRow
        {
            internal v_Project_SelectRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Reading Sel before it has been set throws InvalidCastException; set it to false when
            /// creating rows the user may leave unticked.
            /// </summary>
            public bool Sel { get { return (bool)this["Sel"]; } set { this["Sel"] = value; } }
            public Guid ProjectID { get { return (Guid)this["ProjectID"]; } set { this["ProjectID"] = value; } }
            public string ProjectCode { get { return (string)this["ProjectCode"]; } set { this["ProjectCode"] = value; } }
            public string ProjectCaption { get { return (string)this["ProjectCaption"]; } set { this["ProjectCaption"] = value; } }
            public Guid CompanyID { get { return (Guid)this["CompanyID"]; } set { this["CompanyID"] = value; } }
            public string ProjectType { get { return (string)this["ProjectType"]; } set { this["ProjectType"] = value; } }
        }

        /// <summary>
        /// 单位项目的费用预算（全年与各月）
        /// </summary>
        public class v_Budget_ExpenseDataTable : DataTable
        {
            public v_Budget_ExpenseDataTable() : base("v_Budget_Expense")
            {
                // The month column names must match frmBudgetInfo's _Months list, which sums them
                // into Total when a row is saved. IsConfirmed is read there to refuse edits to
                // confirmed rows, with DBNull counted as not confirmed.
                Columns.Add("OrgProjectID", typeof(Guid));
                Columns.Add("OrganizationID", typeof(Guid));
                Columns.Add("ProjectID", typeof(Guid));
                Columns.Add("OrganizationCaption", typeof(string));
                Columns.Add("ProjectCode", typeof(string));
                Columns.Add("ProjectCaption", typeof(string));
                Columns.Add("BudgetYear", typeof(string));
                // Total is an ordinary column with no Expression, so it changes only when code
                // sets it, as in frmBudgetInfo's save. Editing a month in the grid leaves Total
                // unchanged until then.
                Columns.Add("Total", typeof(decimal));
                Columns.Add("January", typeof(decimal));
                Columns.Add("February", typeof(decimal));
                Columns.Add("March", typeof(decimal));
                Columns.Add("April", typeof(decimal));
                Columns.Add("May", typeof(decimal));
                Columns.Add("June", typeof(decimal));
                Columns.Add("July", typeof(decimal));
                Columns.Add("August", typeof(decimal));
                Columns.Add("September", typeof(decimal));
                Columns.Add("October", typeof(decimal));
                Columns.Add("November", typeof(decimal));
                Columns.Add("December", typeof(decimal));
                Columns.Add("Remark", typeof(string));
                // IsConfirmed has no default, so rows loaded without it hold DBNull rather than
                // false.
                Columns.Add("IsConfirmed", typeof(bool));
                Columns.Add("State", typeof(string));
            }

            protected override DataTable CreateInstance() { return new v_Budget_ExpenseDataTable(); }
        }

        /// <summary>
        /// 单位项目的收入预算（全年与各月）
        /// </summary>
        public class v_Budget_IncomeDataTable : DataTable
        {
            public v_Budget_IncomeDataTable() : base("v_Budget_Income")
            {
                // Same columns, names and order as v_Budget_Expense, so frmBudgetInfo can treat
                // either table the same way once it has picked one by budget type.
                Columns.Add("OrgProjectID", typeof(Guid));
                Columns.Add("OrganizationID", typeof(Guid));
                Columns.Add("ProjectID", typeof(Guid));
                Columns.Add("OrganizationCaption", typeof(string));
                Columns.Add("ProjectCode", typeof(string));
                Columns.Add("ProjectCaption", typeof(string));
                Columns.Add("BudgetYear", typeof(string));
                Columns.Add("Total", typeof(decimal));
                Columns.Add("January", typeof(decimal));
                Columns.Add("February", typeof(decimal));
                Columns.Add("March", typeof(decimal));
                Columns.Add("April", typeof(decimal));
                Columns.Add("May", typeof(decimal));
                Columns.Add("June", typeof(decimal));
                Columns.Add("July", typeof(decimal));
                Columns.Add("August", typeof(decimal));
                Columns.Add("September", typeof(decimal));
                Columns.Add("October", typeof(decimal));
                Columns.Add("November", typeof(decimal));
                Columns.Add("December", typeof(decimal));
                Columns.Add("Remark", typeof(string));
                Columns.Add("IsConfirmed", typeof(bool));
                Columns.Add("State", typeof(string));
            }

            protected override DataTable CreateInstance() { return new v_Budget_IncomeDataTable(); }
        }

        /// <summary>
        /// 费用报表：申请的费用明细
        /// </summary>
        public class v_Budget_Expense_Group_ApplyDataTable : DataTable
        {
            public v_Budget_Expense_Group_ApplyDataTable() : base("v_Budget_Expense_Group_Apply")
            {
                // frmExpenseDetailList binds its grid to this table and fills it with ReadXml.
                // Each row has both an ApplyID and an ApplyDetailID, and BillCount is an integer
                // column.
                Columns.Add("CompanyName", typeof(string));
                Columns.Add("OrganizationCaption", typeof(string));
                Columns.Add("ApplyDate", typeof(DateTime));
                Columns.Add("BillCount", typeof(int));
                Columns.Add("Beneficiary", typeof(string));
                Columns.Add("BeneficialCompany", typeof(string));
                Columns.Add("PaymentType", typeof(string));
                Columns.Add("Money", typeof(decimal));
                Columns.Add("ProjectCaption", typeof(string));
                Columns.Add("pGroupName", typeof(string));
                Columns.Add("pGroupID", typeof(Guid));
                Columns.Add("OrganizationID", typeof(Guid));
                // ExpenseDate_S and ExpenseDate_E are two separate DateTime columns; nothing here
                // checks their order.
                Columns.Add("ExpenseDate_S", typeof(DateTime));
                Columns.Add("ExpenseDate_E", typeof(DateTime));
                Columns.Add("ExpenseAddress", typeof(string));
                Columns.Add("Attendee", typeof(string));
                Columns.Add("Content", typeof(string));
                Columns.Add("Proposer", typeof(string));
                Columns.Add("SubjectCode", typeof(string));
                Columns.Add("SubjectCaption", typeof(string));
                Columns.Add("PayDate", typeof(DateTime));
                Columns.Add("ApplyType", typeof(string));
                Columns.Add("CompanyID", typeof(Guid));
                Columns.Add("ApplyID", typeof(Guid));
                Columns.Add("ApplyDetailID", typeof(Guid));
            }

            protected override DataTable CreateInstance() { return new v_Budget_Expense_Group_ApplyDataTable(); }
        }

        /// <summary>
        /// 费用预算报表：预算、已用与余额（全年与各月）
        /// </summary>
        public class v_Budget_Expense_FullDataTable : DataTable
        {
            public v_Budget_Expense_FullDataTable() : base("v_Budget_Expense_Full")
            {
                // For each month there are three decimal columns: the month name, then the same
                // name with Used and with Remnant. None has an Expression, so Remnant values are
                // whatever is loaded and are never recomputed from budget minus used here.
                Columns.Add("OrgProjectID", typeof(Guid));
                Columns.Add("OrganizationID", typeof(Guid));
                Columns.Add("ProjectID", typeof(Guid));
                Columns.Add("OrganizationCaption", typeof(string));
                Columns.Add("ProjectCode", typeof(string));
                Columns.Add("ProjectCaption", typeof(string));
                Columns.Add("CompanyName", typeof(string));
                Columns.Add("BudgetYear", typeof(string));
                // TotalUsed and TotalRemnant follow the same naming as the months, so code can
                // build a column name as a month or Total plus a suffix.
                Columns.Add("Total", typeof(decimal));
                Columns.Add("TotalUsed", typeof(decimal));
                Columns.Add("TotalRemnant", typeof(decimal));
                Columns.Add("January", typeof(decimal));
                Columns.Add("JanuaryUsed", typeof(decimal));
                Columns.Add("JanuaryRemnant", typeof(decimal));
                Columns.Add("February", typeof(decimal));
                Columns.Add("FebruaryUsed", typeof(decimal));
                Columns.Add("FebruaryRemnant", typeof(decimal));
                Columns.Add("March", typeof(decimal));
                Columns.Add("MarchUsed", typeof(decimal));
                Columns.Add("MarchRemnant", typeof(decimal));
                Columns.Add("April", typeof(decimal));
                Columns.Add("AprilUsed", typeof(decimal));
                Columns.Add("AprilRemnant", typeof(decimal));
                Columns.Add("May", typeof(decimal));
                Columns.Add("MayUsed", typeof(decimal));
                Columns.Add("MayRemnant", typeof(decimal));
                Columns.Add("June", typeof(decimal));
                Columns.Add("JuneUsed", typeof(decimal));
                Columns.Add("JuneRemnant", typeof(decimal));
                Columns.Add("July", typeof(decimal));
                Columns.Add("JulyUsed", typeof(decimal));
                Columns.Add("JulyRemnant", typeof(decimal));
                Columns.Add("August", typeof(decimal));
                Columns.Add("AugustUsed", typeof(decimal));
                Columns.Add("AugustRemnant", typeof(decimal));
                Columns.Add("September", typeof(decimal));
                Columns.Add("SeptemberUsed", typeof(decimal));
                Columns.Add("SeptemberRemnant", typeof(decimal));
                Columns.Add("October", typeof(decimal));
                Columns.Add("OctoberUsed", typeof(decimal));
                Columns.Add("OctoberRemnant", typeof(decimal));
                Columns.Add("November", typeof(decimal));
                Columns.Add("NovemberUsed", typeof(decimal));
                Columns.Add("NovemberRemnant", typeof(decimal));
                Columns.Add("December", typeof(decimal));
                Columns.Add("DecemberUsed", typeof(decimal));
                Columns.Add("DecemberRemnant", typeof(decimal));
                Columns.Add("Remark", typeof(string));
                Columns.Add("CompanyID", typeof(Guid));
                Columns.Add("FullPath", typeof(string));
            }

            protected override DataTable CreateInstance() { return new v_Budget_Expense_FullDataTable(); }
        }

        /// <summary>
        /// 录入费用明细报表
        /// </summary>
        public class v_Budget_Expense_Group_InputDataTable : DataTable
        {
            public v_Budget_Expense_Group_InputDataTable() : base("v_Budget_Expense_Group_Input")
            {
                // Shares the group, organization and expense columns of
                // v_Budget_Expense_Group_Apply, but is keyed by ExpenseDetailID and adds ProjectID
                // and BudgetYear. It has no apply, payment or subject columns.
                Columns.Add("CompanyName", typeof(string));
                Columns.Add("OrganizationCaption", typeof(string));
                Columns.Add("Money", typeof(decimal));
                Columns.Add("ProjectCaption", typeof(string));
                Columns.Add("pGroupName", typeof(string));
                Columns.Add("ExpenseDate_S", typeof(DateTime));
                Columns.Add("ExpenseDate_E", typeof(DateTime));
                Columns.Add("ExpenseAddress", typeof(string));
                Columns.Add("Attendee", typeof(string));
                Columns.Add("Content", typeof(string));
                Columns.Add("pGroupID", typeof(Guid));
                Columns.Add("OrganizationID", typeof(Guid));
                Columns.Add("CompanyID", typeof(Guid));
                Columns.Add("ExpenseDetailID", typeof(Guid));
                Columns.Add("FullPath", typeof(string));
                Columns.Add("ProjectID", typeof(Guid));
                Columns.Add("BudgetYear", typeof(string));
            }

            protected override DataTable CreateInstance() { return new v_Budget_Expense_Group_InputDataTable(); }
        }

        /// <summary>
        /// 图表：各月的预算与使用
        /// </summary>
        public class t_Budget_ChartDataTable : DataTable
        {
            public t_Budget_ChartDataTable() : base("t_Budget_Chart")
            {
                // Column names are Chinese words, and the typed row exposes them as identifiers
                // with the same spelling, so code and any chart bound to this table refer to
                // exactly these names.
                Columns.Add("月份", typeof(string));
                Columns.Add("预算", typeof(decimal));
                Columns.Add("使用", typeof(decimal));
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder below returns t_Budget_ChartRow.
            /// </summary>
            public t_Budget_ChartRow Newt_Budget_ChartRow() { return (t_Budget_ChartRow)NewRow(); }

            public void Addt_Budget_ChartRow(t_Budget_ChartRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new t_Budget_ChartRow(builder); }

            protected override Type GetRowType() { return typeof(t_Budget_ChartRow); }

            /// <summary>
            /// A cloned chart table keeps the three columns, so it can be filled again without
            /// redefining them.
            /// </summary>
            protected override DataTable CreateInstance() { return new t_Budget_ChartDataTable(); }
        }

        public class t_Budget_ChartRow : DataRow
        {
            internal t_Budget_ChartRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// 月份 is text, so months are kept in whatever form code stores, not as numbers or
            /// dates.
            /// </summary>
            public string 月份 { get { return (string)this["月份"]; } set { this["月份"] = value; } }
            /// <summary>
            /// 预算 and 使用 cast to decimal, so a month left DBNull throws on read; set both before
            /// reading the row back.
            /// </summary>
            public decimal 预算 { get { return (decimal)this["预算"]; } set { this["预算"] = value; } }
            public decimal 使用 { get { return (decimal)this["使用"]; } set { this["使用"] = value; } }
        }
    }
}

namespace Galaxy.Client.Budget.BaseSetting
{
    /// <summary>The base-setting screens' dsBudget: the add-in's data set.</summary>
    public class dsBudget : Galaxy.Client.Budget.dsBudget { }
}

namespace Galaxy.Client.Budget
{
    /// <summary>The add-in's dsBudget: the budget-setting data set's tables.</summary>
    public class dsBudget : Galaxy.Client.Budget.BudgetSetting.dsBudget { }
}

namespace Galaxy.Client.Budget.Report
{
    /// <summary>The reports' dsBudget: the add-in's data set.</summary>
    public class dsBudget : Galaxy.Client.Budget.dsBudget { }
}
