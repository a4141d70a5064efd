/*
 * Defines a DataSet with one fixed-schema table that the file-circulation screens load from the
 * server. The constructor registers the table, and the property returns that same instance, so
 * rows read into the DataSet reach callers through it.
 */
using System;
using System.Data;

namespace Galaxy.Client.Document
{
    /// <summary>
    /// 文件流转数据集：v_Official, the rows Galaxy.Server.Document.Official.Select_v_Official_* return, with the
    /// columns of the Official grid.
    /// </summary>
    public class DocumentDataSet : DataSet
    {
        private v_OfficialDataTable _v_Official;

        public DocumentDataSet()
        {
            this.DataSetName = "DocumentDataSet";
            _v_Official = new v_OfficialDataTable();
            this.Tables.Add(_v_Official);
        }

        public v_OfficialDataTable v_Official { get { return _v_Official; } }

        /// <summary>
        /// 流转文件：流水号 is the record's number, the GUID columns hold user and file ids
        /// </summary>
        public class v_OfficialDataTable : DataTable
        {
            public v_OfficialDataTable() : base("v_Official")
            {
                // Values are placed by column name, so these names must stay exactly as the server
                // returns them.
                Columns.Add("流水号", typeof(int));
                Columns.Add("源流水号", typeof(int));
                Columns.Add("流转分类", typeof(string));
                Columns.Add("主题", typeof(string));
                // GUID columns are typed string, so ids are held and passed on as text.
                Columns.Add("文件GUID", typeof(string));
                Columns.Add("发布人留言", typeof(string));
                Columns.Add("发布人GUID", typeof(string));
                Columns.Add("发布时间", typeof(DateTime));
                Columns.Add("结论人GUID", typeof(string));
                Columns.Add("结论时间", typeof(DateTime));
                Columns.Add("发布人", typeof(string));
                Columns.Add("结论人", typeof(string));
                Columns.Add("结论", typeof(string));
                Columns.Add("参考数据", typeof(string));
                Columns.Add("文件名", typeof(string));
                Columns.Add("处理结论", typeof(string));
                // DateTime columns such as this hold DBNull when a row has no value for them.
                Columns.Add("预计返回日期", typeof(DateTime));
                Columns.Add("归档位置", typeof(string));
                Columns.Add("需发言员工数", typeof(int));
                Columns.Add("修订文件GUID", typeof(string));
                Columns.Add("修订文件名", typeof(string));
                Columns.Add("公司", typeof(string));
                Columns.Add("流程指定日期", typeof(DateTime));
                Columns.Add("流程指定用时", typeof(int));
                Columns.Add("流程指定延时", typeof(int));
            }

            /// <summary>
            /// Keeps Clone and Copy typed as v_OfficialDataTable with these columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_OfficialDataTable(); }
        }
    }
}
