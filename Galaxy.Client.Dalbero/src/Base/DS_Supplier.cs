/*
 * Typed DataSet holding one Supplier table, with fixed column types and Chinese captions for
 * supplier records, including contact details and a login name and password.
 */
using System;
using System.Data;

namespace Galaxy.Client.Dalbero.Base
{
    /// <summary>
    /// 富士康供应商数据集：Supplier，与服务器 Galaxy.Server.Dalbero.Supplier.Query 查询的表同名同列
    /// </summary>
    public class DS_Supplier : DataSet
    {
        private SupplierDataTable _Supplier;

        public DS_Supplier()
        {
            this.DataSetName = "DS_Supplier";
            _Supplier = new SupplierDataTable();
            this.Tables.Add(_Supplier);
        }

        /// <summary>
        /// Always returns the table instance that the constructor added to Tables.
        /// </summary>
        public SupplierDataTable Supplier { get { return _Supplier; } }

        public class SupplierDataTable : DataTable
        {
            public SupplierDataTable() : base("Supplier")
            {
                // sp_ID is added here without a caption and is given 编号 at the end of the
                // constructor, which leaves the same schema as setting the caption inline.
                Columns.Add("sp_ID", typeof(int));
                // Apart from the integer sp_ID, every column is a string, so phone numbers and the
                // postcode keep any leading zeros.
                Columns.Add("sp_FullName", typeof(string)).Caption = "供应商全称";
                Columns.Add("sp_ShortName1", typeof(string)).Caption = "简称1";
                Columns.Add("sp_ShortName2", typeof(string)).Caption = "简称2";
                Columns.Add("sp_ShortName3", typeof(string)).Caption = "简称3";
                Columns.Add("sp_Contact", typeof(string)).Caption = "联系人";
                Columns.Add("sp_Address", typeof(string)).Caption = "地址";
                Columns.Add("sp_Postcode", typeof(string)).Caption = "邮编";
                Columns.Add("sp_Telephone", typeof(string)).Caption = "电话";
                Columns.Add("sp_Fax", typeof(string)).Caption = "传真";
                Columns.Add("sp_Mobile", typeof(string)).Caption = "手机";
                Columns.Add("sp_EMail", typeof(string)).Caption = "EMail";
                Columns.Add("sp_LoginName", typeof(string)).Caption = "登录名";
                Columns.Add("sp_Password", typeof(string)).Caption = "密码";
                Columns.Add("sp_Remark", typeof(string)).Caption = "备注";
                Columns["sp_ID"].Caption = "编号";
            }

            /// <summary>
            /// Clone and Copy go through CreateInstance, so copies of the table keep this class and
            /// its columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new SupplierDataTable(); }
        }
    }
}
