/*
 * Typed DataSet holding one Purchaser table, with fixed column types and Chinese captions for
 * purchaser records.
 */
using System;
using System.Data;

namespace Galaxy.Client.Dalbero.Base
{
    /// <summary>
    /// 采购申请人数据集：Purchaser，与服务器 Galaxy.Server.Dalbero.Purchaser.Query 查询的表同名同列
    /// </summary>
    public class DS_Purchaser : DataSet
    {
        private PurchaserDataTable _Purchaser;

        public DS_Purchaser()
        {
            this.DataSetName = "DS_Purchaser";
            _Purchaser = new PurchaserDataTable();
            this.Tables.Add(_Purchaser);
        }

        /// <summary>
        /// Always returns the same table instance that the constructor added to Tables.
        /// </summary>
        public PurchaserDataTable Purchaser { get { return _Purchaser; } }

        public class PurchaserDataTable : DataTable
        {
            public PurchaserDataTable() : base("Purchaser")
            {
                // pc_ID is the only integer column; every other column is a string.
                Columns.Add("pc_ID", typeof(int)).Caption = "编号";
                Columns.Add("pc_FullName", typeof(string)).Caption = "姓名";
                Columns.Add("pc_EMail", typeof(string)).Caption = "EMail";
                Columns.Add("pc_Mobile", typeof(string)).Caption = "手机";
                Columns.Add("pc_Telephone", typeof(string)).Caption = "电话";
                Columns.Add("pc_Fax", typeof(string)).Caption = "传真";
                Columns.Add("pc_Remark", typeof(string)).Caption = "备注";
            }

            /// <summary>
            /// DataTable.Clone and Copy build their result through CreateInstance, so a copy stays
            /// a PurchaserDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new PurchaserDataTable(); }
        }
    }
}
