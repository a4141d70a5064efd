/*
 * Builds a hand-written typed DataSet for task data: the constructor creates six DataTables, each
 * with a fixed column schema, and registers them in Tables so that loaded data fills them by table
 * name. Callers reach each table through a read-only property. Most tables override GetRowType and
 * NewRowFromBuilder, so NewRow and loaded rows come back as typed row classes whose properties
 * read columns by name. String getters go through Convert.ToString, while DateTime and int getters
 * unbox directly, so those columns must hold a value before they are read.
 */
using System;
using System.Data;

namespace Galaxy.Client.HRPlus.Task
{
    /// <summary>
    /// 任务数据集：任务主表、分配、回复、待回复人与相关文件，表名与列名同服务器 Galaxy.Server.HRPlus.Task 返回的 XML
    /// </summary>
    public class dsTask : DataSet
    {
        /// <summary>
        /// Each field is assigned once in the constructor and never replaced, so its property
        /// always returns the same instance that sits in Tables.
        /// </summary>
        private xv_Task_MainDataTable _xv_Task_Main;
        private x_Task_FilesDataTable _x_Task_Files;
        private xv_Task_ReplyDataTable _xv_Task_Reply;
        private xv_Task_DistributeDataTable _xv_Task_Distribute;
        private x_Task_DistributeDataTable _x_Task_Distribute;
        private xv_Task_ParticipatorDataTable _xv_Task_Participator;

        public dsTask()
        {
            this.DataSetName = "dsTask";
            _xv_Task_Main = new xv_Task_MainDataTable();
            _x_Task_Files = new x_Task_FilesDataTable();
            _xv_Task_Reply = new xv_Task_ReplyDataTable();
            _xv_Task_Distribute = new xv_Task_DistributeDataTable();
            _x_Task_Distribute = new x_Task_DistributeDataTable();
            _xv_Task_Participator = new xv_Task_ParticipatorDataTable();
            // The array order sets each table's index in Tables. Table names must be unique within
            // the DataSet, or AddRange throws DuplicateNameException.
            this.Tables.AddRange(new DataTable[] { _xv_Task_Main, _x_Task_Files, _xv_Task_Reply, _xv_Task_Distribute, _x_Task_Distribute, _xv_Task_Participator });
        }

        public xv_Task_MainDataTable xv_Task_Main { get { return _xv_Task_Main; } }
        public x_Task_FilesDataTable x_Task_Files { get { return _x_Task_Files; } }
        public xv_Task_ReplyDataTable xv_Task_Reply { get { return _xv_Task_Reply; } }
        public xv_Task_DistributeDataTable xv_Task_Distribute { get { return _xv_Task_Distribute; } }
        public x_Task_DistributeDataTable x_Task_Distribute { get { return _x_Task_Distribute; } }
        public xv_Task_ParticipatorDataTable xv_Task_Participator { get { return _xv_Task_Participator; } }

        /// <summary>
        /// 任务主信息：iState 0 未处理，200 已结束；Name 为申请人姓名
        /// </summary>
        public class xv_Task_MainDataTable : DataTable
        {
            public xv_Task_MainDataTable() : base("xv_Task_Main")
            {
                // The order of Columns.Add sets each column's index. Values loaded into TaskID
                // must convert to Guid, or the load fails.
                Columns.Add("TaskID", typeof(Guid));
                Columns.Add("TaskCode", typeof(string));
                Columns.Add("TaskTitle", typeof(string));
                Columns.Add("TaskLabel", typeof(string));
                Columns.Add("TaskType", typeof(string));
                Columns.Add("TaskDetail", typeof(string));
                Columns.Add("Name", typeof(string));
                Columns.Add("TaskDate", typeof(DateTime));
                Columns.Add("iState", typeof(int));
                Columns.Add("State", typeof(string));
            }

            /// <summary>
            /// Clone and Copy call CreateInstance, so copies keep this derived type and the schema
            /// built in the constructor.
            /// </summary>
            protected override DataTable CreateInstance() { return new xv_Task_MainDataTable(); }
            /// <summary>
            /// Together with NewRowFromBuilder, this makes NewRow and rows loaded into the table
            /// instances of xv_Task_MainRow, so casting them to that type succeeds.
            /// </summary>
            protected override Type GetRowType() { return typeof(xv_Task_MainRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new xv_Task_MainRow(builder); }
        }

        public class xv_Task_MainRow : DataRow
        {
            internal xv_Task_MainRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Convert.ToString turns DBNull into an empty string, so these string getters never
            /// return null for a null column.
            /// </summary>
            public string TaskTitle { get { return Convert.ToString(this["TaskTitle"]); } }
            public string TaskLabel { get { return Convert.ToString(this["TaskLabel"]); } }
            public string TaskType { get { return Convert.ToString(this["TaskType"]); } }
            public string TaskDetail { get { return Convert.ToString(this["TaskDetail"]); } }
            public string Name { get { return Convert.ToString(this["Name"]); } }
            /// <summary>
            /// The unboxing cast throws InvalidCastException when the cell holds DBNull, so callers
            /// must only read it on rows where TaskDate is filled.
            /// </summary>
            public DateTime TaskDate { get { return (DateTime)this["TaskDate"]; } }
            /// <summary>
            /// Same rule as TaskDate: a DBNull iState makes the cast throw.
            /// </summary>
            public int iState { get { return (int)this["iState"]; } }
        }

        /// <summary>
        /// 任务相关文件：FileCode 为文件服务器上的文件编码
        /// </summary>
        public class x_Task_FilesDataTable : DataTable
        {
            public x_Task_FilesDataTable() : base("x_Task_Files")
            {
                Columns.Add("TaskID", typeof(Guid));
                Columns.Add("FileCode", typeof(string));
                Columns.Add("FileName", typeof(string));
            }

            /// <summary>
            /// The cast is valid only because NewRowFromBuilder below creates x_Task_FilesRow. The
            /// returned row is detached and takes part in the table only after Addx_Task_FilesRow
            /// is called.
            /// </summary>
            public x_Task_FilesRow Newx_Task_FilesRow() { return (x_Task_FilesRow)NewRow(); }
            /// <summary>
            /// Rows.Add throws if the row already belongs to a table or was created by another
            /// table.
            /// </summary>
            public void Addx_Task_FilesRow(x_Task_FilesRow row) { Rows.Add(row); }

            protected override DataTable CreateInstance() { return new x_Task_FilesDataTable(); }
            protected override Type GetRowType() { return typeof(x_Task_FilesRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new x_Task_FilesRow(builder); }
        }

        public class x_Task_FilesRow : DataRow
        {
            internal x_Task_FilesRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// These are the only setters among the row classes, so files are the one table built
            /// up through typed properties. TaskID must still be set through the indexer.
            /// </summary>
            public string FileCode { get { return Convert.ToString(this["FileCode"]); } set { this["FileCode"] = value; } }
            public string FileName { get { return Convert.ToString(this["FileName"]); } set { this["FileName"] = value; } }
        }

        /// <summary>
        /// 任务回复
        /// </summary>
        public class xv_Task_ReplyDataTable : DataTable
        {
            public xv_Task_ReplyDataTable() : base("xv_Task_Reply")
            {
                Columns.Add("TaskID", typeof(Guid));
                Columns.Add("EmployeeName", typeof(string));
                Columns.Add("ReplyDate", typeof(DateTime));
                Columns.Add("ReplyContent", typeof(string));
            }

            protected override DataTable CreateInstance() { return new xv_Task_ReplyDataTable(); }
            protected override Type GetRowType() { return typeof(xv_Task_ReplyRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new xv_Task_ReplyRow(builder); }
        }

        public class xv_Task_ReplyRow : DataRow
        {
            internal xv_Task_ReplyRow(DataRowBuilder rb) : base(rb) { }

            public string EmployeeName { get { return Convert.ToString(this["EmployeeName"]); } }
            /// <summary>
            /// Unboxing throws InvalidCastException if ReplyDate is DBNull.
            /// </summary>
            public DateTime ReplyDate { get { return (DateTime)this["ReplyDate"]; } }
            public string ReplyContent { get { return Convert.ToString(this["ReplyContent"]); } }
        }

        /// <summary>
        /// 任务分配（显示用，带接受人与评分人姓名）：state 0 未小结，100 已完成
        /// </summary>
        public class xv_Task_DistributeDataTable : DataTable
        {
            public xv_Task_DistributeDataTable() : base("xv_Task_Distribute")
            {
                Columns.Add("TaskDistributeID", typeof(Guid));
                Columns.Add("TaskID", typeof(Guid));
                Columns.Add("Description", typeof(string));
                Columns.Add("AccepterName", typeof(string));
                Columns.Add("PlanStartDate", typeof(DateTime));
                // The column name is spelled exactly as shown, and x_Task_Distribute uses the same
                // spelling. Renaming it in one table breaks the match with the other table and
                // with incoming data.
                Columns.Add("PlanFinshDate", typeof(DateTime));
                Columns.Add("FinishDate", typeof(DateTime));
                Columns.Add("TaskConclusion", typeof(string));
                Columns.Add("TechnicalPoint", typeof(int));
                Columns.Add("ServicePoint", typeof(int));
                Columns.Add("Commentary", typeof(string));
                Columns.Add("AppraiserName", typeof(string));
                Columns.Add("Explain", typeof(string));
                // IsInTotal is typed bool here and in x_Task_Distribute, so loaded values must
                // convert to Boolean.
                Columns.Add("IsInTotal", typeof(bool));
                // Only this view table has the state column, and xv_Task_DistributeRow reads it.
                Columns.Add("state", typeof(int));
            }

            protected override DataTable CreateInstance() { return new xv_Task_DistributeDataTable(); }
            protected override Type GetRowType() { return typeof(xv_Task_DistributeRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new xv_Task_DistributeRow(builder); }
        }

        public class xv_Task_DistributeRow : DataRow
        {
            internal xv_Task_DistributeRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The cast throws InvalidCastException if state is DBNull. Every other column in this
            /// table is read only through the indexer.
            /// </summary>
            public int state { get { return (int)this["state"]; } }
        }

        /// <summary>
        /// 任务分配（编辑用，存工号）
        /// </summary>
        public class x_Task_DistributeDataTable : DataTable
        {
            public x_Task_DistributeDataTable() : base("x_Task_Distribute")
            {
                Columns.Add("TaskDistributeID", typeof(Guid));
                Columns.Add("TaskID", typeof(Guid));
                Columns.Add("Description", typeof(string));
                // Apart from holding badges in AccepterBadge and AppraiserBadge instead of names,
                // and lacking state, this layout matches xv_Task_DistributeDataTable column for
                // column.
                Columns.Add("AccepterBadge", typeof(string));
                Columns.Add("PlanStartDate", typeof(DateTime));
                Columns.Add("PlanFinshDate", typeof(DateTime));
                Columns.Add("FinishDate", typeof(DateTime));
                Columns.Add("TaskConclusion", typeof(string));
                Columns.Add("TechnicalPoint", typeof(int));
                Columns.Add("ServicePoint", typeof(int));
                Columns.Add("Commentary", typeof(string));
                Columns.Add("AppraiserBadge", typeof(string));
                Columns.Add("Explain", typeof(string));
                Columns.Add("IsInTotal", typeof(bool));
            }

            /// <summary>
            /// Only CreateInstance is overridden, so rows of this table are plain DataRow objects
            /// read and written by column name, and casting them to a typed row class fails.
            /// </summary>
            protected override DataTable CreateInstance() { return new x_Task_DistributeDataTable(); }
        }

        /// <summary>
        /// 待回复人
        /// </summary>
        public class xv_Task_ParticipatorDataTable : DataTable
        {
            public xv_Task_ParticipatorDataTable() : base("xv_Task_Participator")
            {
                Columns.Add("TaskID", typeof(Guid));
                // EmployeeBadge has no typed getter and is read through the row indexer.
                Columns.Add("EmployeeBadge", typeof(string));
                Columns.Add("EmployeeName", typeof(string));
            }

            protected override DataTable CreateInstance() { return new xv_Task_ParticipatorDataTable(); }
            protected override Type GetRowType() { return typeof(xv_Task_ParticipatorRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new xv_Task_ParticipatorRow(builder); }
        }

        public class xv_Task_ParticipatorRow : DataRow
        {
            internal xv_Task_ParticipatorRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// A DBNull EmployeeName comes back as an empty string, because the getter uses
            /// Convert.ToString.
            /// </summary>
            public string EmployeeName { get { return Convert.ToString(this["EmployeeName"]); } }
        }
    }
}
