/*
 * Defines a DataSet of six tables, each with columns fixed in code and a nested row class whose
 * properties read and write those columns by name. The constructor adds the tables in a fixed
 * order, so Tables[0] is t_CarDetailsInfo and Tables[5] is t_ModelList, and each property returns
 * the instance that was added. Every table overrides NewRowFromBuilder, GetRowType and
 * CreateInstance, so NewRow, Clone and Copy keep the typed classes. No keys or relations link the
 * tables, so shared columns such as TID are matched only by the code that reads them.
 */
using System;
using System.Data;

namespace Galaxy.Client.SoldaNix.Totiming
{
    /// <summary>
    /// 车型数据集（typed DataSet 的手写替代）：各窗体的表与列，表名同服务器 Galaxy.Server.SoldaNix.Totiming 按 dsXML 返回的表。
    /// </summary>
    public class dsTotiming : DataSet
    {
        /// <summary>
        /// Each field is assigned once in the constructor and is the same object that Tables holds.
        /// </summary>
        private t_CarDetailsInfoDataTable _t_CarDetailsInfo;
        private t_ModelsInfoDataTable _t_ModelsInfo;
        private t_KpsListDataTable _t_KpsList;
        private t_MaintenanceListDataTable _t_MaintenanceList;
        private t_BrandCodeListDataTable _t_BrandCodeList;
        private t_ModelListDataTable _t_ModelList;

        public dsTotiming()
        {
            // When the set is written as XML, DataSetName becomes the root element name.
            this.DataSetName = "dsTotiming";
            _t_CarDetailsInfo = new t_CarDetailsInfoDataTable();
            this.Tables.Add(_t_CarDetailsInfo);
            _t_ModelsInfo = new t_ModelsInfoDataTable();
            this.Tables.Add(_t_ModelsInfo);
            _t_KpsList = new t_KpsListDataTable();
            this.Tables.Add(_t_KpsList);
            _t_MaintenanceList = new t_MaintenanceListDataTable();
            this.Tables.Add(_t_MaintenanceList);
            _t_BrandCodeList = new t_BrandCodeListDataTable();
            this.Tables.Add(_t_BrandCodeList);
            _t_ModelList = new t_ModelListDataTable();
            this.Tables.Add(_t_ModelList);
        }

        public t_CarDetailsInfoDataTable t_CarDetailsInfo { get { return _t_CarDetailsInfo; } }

        public t_ModelsInfoDataTable t_ModelsInfo { get { return _t_ModelsInfo; } }

        public t_KpsListDataTable t_KpsList { get { return _t_KpsList; } }

        public t_MaintenanceListDataTable t_MaintenanceList { get { return _t_MaintenanceList; } }

        public t_BrandCodeListDataTable t_BrandCodeList { get { return _t_BrandCodeList; } }

        public t_ModelListDataTable t_ModelList { get { return _t_ModelList; } }

        /// <summary>
        /// 车款详细信息（窗体抬头显示品牌与车款名称）
        /// </summary>
        public class t_CarDetailsInfoDataTable : DataTable
        {
            /// <summary>
            /// The name passed to DataTable is the key for Tables["t_CarDetailsInfo"] and the
            /// element name of each row in XML.
            /// </summary>
            public t_CarDetailsInfoDataTable() : base("t_CarDetailsInfo")
            {
                // No primary key is set, so duplicate TID rows are accepted and Rows.Find cannot
                // be used.
                Columns.Add("TID", typeof(string));
                Columns.Add("品牌", typeof(string));
                // Spelled TModelName here but TMODELNAME in t_ModelList. XML element names are
                // case-sensitive, so data read as XML must match each table's own spelling.
                Columns.Add("TModelName", typeof(string));
            }

            /// <summary>
            /// Returns a detached row, which joins the table only through Addt_CarDetailsInfoRow.
            /// </summary>
            public t_CarDetailsInfoRow Newt_CarDetailsInfoRow() { return (t_CarDetailsInfoRow)NewRow(); }

            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to this table or
            /// another one.
            /// </summary>
            public void Addt_CarDetailsInfoRow(t_CarDetailsInfoRow row) { Rows.Add(row); }

            /// <summary>
            /// DataTable.NewRow calls this method, which is what lets Newt_CarDetailsInfoRow cast
            /// its result.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new t_CarDetailsInfoRow(builder); }

            /// <summary>
            /// Reports the row class to DataTable; it matches the class that NewRowFromBuilder
            /// creates.
            /// </summary>
            protected override Type GetRowType() { return typeof(t_CarDetailsInfoRow); }

            protected override DataTable CreateInstance() { return new t_CarDetailsInfoDataTable(); }
        }

        public class t_CarDetailsInfoRow : DataRow
        {
            internal t_CarDetailsInfoRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Getters cast without a DBNull check, so reading a column left unset throws
            /// InvalidCastException.
            /// </summary>
            public string TID { get { return (string)this["TID"]; } set { this["TID"] = value; } }
            public string 品牌 { get { return (string)this["品牌"]; } set { this["品牌"] = value; } }
            public string TModelName { get { return (string)this["TModelName"]; } set { this["TModelName"] = value; } }
        }

        /// <summary>
        /// 按条件查询到的车款
        /// </summary>
        public class t_ModelsInfoDataTable : DataTable
        {
            public t_ModelsInfoDataTable() : base("t_ModelsInfo")
            {
                // Every column is text, including the years and both displacement columns, so
                // sorting a DataView on 车款起年 orders the values as strings.
                Columns.Add("车款ID", typeof(string));
                // 车型ID and 车款ID are plain columns with no key, so several rows may share either
                // value.
                Columns.Add("车型ID", typeof(string));
                Columns.Add("TTypeName", typeof(string));
                Columns.Add("车款起年", typeof(string));
                Columns.Add("车款止年", typeof(string));
                Columns.Add("发动机", typeof(string));
                Columns.Add("排量ML", typeof(string));
                Columns.Add("排量L", typeof(string));
                Columns.Add("功率", typeof(string));
                Columns.Add("Timer变速箱类型", typeof(string));
            }

            public t_ModelsInfoRow Newt_ModelsInfoRow() { return (t_ModelsInfoRow)NewRow(); }

            public void Addt_ModelsInfoRow(t_ModelsInfoRow row) { Rows.Add(row); }

            /// <summary>
            /// Rows created by NewRow and rows created while loading data both come from here, so
            /// every row in the table is a t_ModelsInfoRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new t_ModelsInfoRow(builder); }

            protected override Type GetRowType() { return typeof(t_ModelsInfoRow); }

            protected override DataTable CreateInstance() { return new t_ModelsInfoDataTable(); }
        }

        public class t_ModelsInfoRow : DataRow
        {
            internal t_ModelsInfoRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Reading an unset column throws, so optional columns need an IsNull check before
            /// their getter is used.
            /// </summary>
            public string 车款ID { get { return (string)this["车款ID"]; } set { this["车款ID"] = value; } }
            public string 车型ID { get { return (string)this["车型ID"]; } set { this["车型ID"] = value; } }
            public string TTypeName { get { return (string)this["TTypeName"]; } set { this["TTypeName"] = value; } }
            public string 车款起年 { get { return (string)this["车款起年"]; } set { this["车款起年"] = value; } }
            public string 车款止年 { get { return (string)this["车款止年"]; } set { this["车款止年"] = value; } }
            public string 发动机 { get { return (string)this["发动机"]; } set { this["发动机"] = value; } }
            public string 排量ML { get { return (string)this["排量ML"]; } set { this["排量ML"] = value; } }
            public string 排量L { get { return (string)this["排量L"]; } set { this["排量L"] = value; } }
            public string 功率 { get { return (string)this["功率"]; } set { this["功率"] = value; } }
            public string Timer变速箱类型 { get { return (string)this["Timer变速箱类型"]; } set { this["Timer变速箱类型"] = value; } }
        }

        /// <summary>
        /// 车款的配件
        /// </summary>
        public class t_KpsListDataTable : DataTable
        {
            public t_KpsListDataTable() : base("t_KpsList")
            {
                // All six columns are text. 每车用量 is a quantity kept as a string, so it must be
                // parsed before any arithmetic.
                Columns.Add("订货系统零件名称", typeof(string));
                Columns.Add("配件编码", typeof(string));
                Columns.Add("每车用量", typeof(string));
                Columns.Add("一级分类", typeof(string));
                Columns.Add("二级分类", typeof(string));
                Columns.Add("主组", typeof(string));
            }

            public t_KpsListRow Newt_KpsListRow() { return (t_KpsListRow)NewRow(); }

            public void Addt_KpsListRow(t_KpsListRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new t_KpsListRow(builder); }

            protected override Type GetRowType() { return typeof(t_KpsListRow); }

            /// <summary>
            /// Clone and Copy of this table go through CreateInstance and come back as
            /// t_KpsListDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new t_KpsListDataTable(); }
        }

        public class t_KpsListRow : DataRow
        {
            internal t_KpsListRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Property names repeat the column names as strings, so renaming a column means
            /// changing both the Columns.Add call and the string inside the property.
            /// </summary>
            public string 订货系统零件名称 { get { return (string)this["订货系统零件名称"]; } set { this["订货系统零件名称"] = value; } }
            public string 配件编码 { get { return (string)this["配件编码"]; } set { this["配件编码"] = value; } }
            public string 每车用量 { get { return (string)this["每车用量"]; } set { this["每车用量"] = value; } }
            public string 一级分类 { get { return (string)this["一级分类"]; } set { this["一级分类"] = value; } }
            public string 二级分类 { get { return (string)this["二级分类"]; } set { this["二级分类"] = value; } }
            public string 主组 { get { return (string)this["主组"]; } set { this["主组"] = value; } }
        }

        /// <summary>
        /// 车款的保养明细
        /// </summary>
        public class t_MaintenanceListDataTable : DataTable
        {
            public t_MaintenanceListDataTable() : base("t_MaintenanceList")
            {
                // Mileages, months and quantities are text; only the four price columns are
                // decimal.
                Columns.Add("行驶里程", typeof(string));
                Columns.Add("更换间隔里程", typeof(string));
                Columns.Add("行驶月份", typeof(string));
                Columns.Add("更换间隔月份", typeof(string));
                Columns.Add("零部件标准名称", typeof(string));
                Columns.Add("动作类型", typeof(string));
                Columns.Add("配件类型", typeof(string));
                Columns.Add("原厂建议单车用量", typeof(string));
                Columns.Add("行业建议单车用量调整值", typeof(string));
                Columns.Add("用量单位", typeof(string));
                Columns.Add("原厂售后配件编号", typeof(string));
                Columns.Add("混合替换关系", typeof(string));
                // A decimal column converts an assigned value when it is set, so a value that
                // cannot be converted is rejected at the setter, not when read.
                Columns.Add("原厂配件销售单价", typeof(decimal));
                Columns.Add("配件实际采购数量", typeof(string));
                Columns.Add("原厂工时数量", typeof(string));
                Columns.Add("原厂工时单价", typeof(decimal));
                // 原厂工时总价 is stored, not computed. No Expression ties it to 原厂工时数量 and 原厂工时单价, so
                // it keeps whatever value it is given.
                Columns.Add("原厂工时总价", typeof(decimal));
                // 优惠价 has no DefaultValue, so a row added without it holds DBNull.
                Columns.Add("优惠价", typeof(decimal));
            }

            public t_MaintenanceListRow Newt_MaintenanceListRow() { return (t_MaintenanceListRow)NewRow(); }

            /// <summary>
            /// With no key or unique column defined, Rows.Add accepts duplicate rows.
            /// </summary>
            public void Addt_MaintenanceListRow(t_MaintenanceListRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new t_MaintenanceListRow(builder); }

            protected override Type GetRowType() { return typeof(t_MaintenanceListRow); }

            protected override DataTable CreateInstance() { return new t_MaintenanceListDataTable(); }
        }

        public class t_MaintenanceListRow : DataRow
        {
            internal t_MaintenanceListRow(DataRowBuilder builder) : base(builder) { }

            public string 行驶里程 { get { return (string)this["行驶里程"]; } set { this["行驶里程"] = value; } }
            public string 更换间隔里程 { get { return (string)this["更换间隔里程"]; } set { this["更换间隔里程"] = value; } }
            public string 行驶月份 { get { return (string)this["行驶月份"]; } set { this["行驶月份"] = value; } }
            public string 更换间隔月份 { get { return (string)this["更换间隔月份"]; } set { this["更换间隔月份"] = value; } }
            public string 零部件标准名称 { get { return (string)this["零部件标准名称"]; } set { this["零部件标准名称"] = value; } }
            public string 动作类型 { get { return (string)this["动作类型"]; } set { this["动作类型"] = value; } }
            public string 配件类型 { get { return (string)this["配件类型"]; } set { this["配件类型"] = value; } }
            public string 原厂建议单车用量 { get { return (string)this["原厂建议单车用量"]; } set { this["原厂建议单车用量"] = value; } }
            public string 行业建议单车用量调整值 { get { return (string)this["行业建议单车用量调整值"]; } set { this["行业建议单车用量调整值"] = value; } }
            public string 用量单位 { get { return (string)this["用量单位"]; } set { this["用量单位"] = value; } }
            public string 原厂售后配件编号 { get { return (string)this["原厂售后配件编号"]; } set { this["原厂售后配件编号"] = value; } }
            public string 混合替换关系 { get { return (string)this["混合替换关系"]; } set { this["混合替换关系"] = value; } }
            /// <summary>
            /// The decimal getters cast the boxed value, so like the string getters they throw on
            /// DBNull.
            /// </summary>
            public decimal 原厂配件销售单价 { get { return (decimal)this["原厂配件销售单价"]; } set { this["原厂配件销售单价"] = value; } }
            public string 配件实际采购数量 { get { return (string)this["配件实际采购数量"]; } set { this["配件实际采购数量"] = value; } }
            public string 原厂工时数量 { get { return (string)this["原厂工时数量"]; } set { this["原厂工时数量"] = value; } }
            public decimal 原厂工时单价 { get { return (decimal)this["原厂工时单价"]; } set { this["原厂工时单价"] = value; } }
            public decimal 原厂工时总价 { get { return (decimal)this["原厂工时总价"]; } set { this["原厂工时总价"] = value; } }
            public decimal 优惠价 { get { return (decimal)this["优惠价"]; } set { this["优惠价"] = value; } }
        }

        /// <summary>
        /// 原厂件（OE件）对应的品牌件
        /// </summary>
        public class t_BrandCodeListDataTable : DataTable
        {
            public t_BrandCodeListDataTable() : base("t_BrandCodeList")
            {
                Columns.Add("配件名称", typeof(string));
                // The underscore is part of the column name, and lookups by name must match it
                // exactly.
                Columns.Add("配件品牌_MIX", typeof(string));
                Columns.Add("配件编号", typeof(string));
                Columns.Add("总成", typeof(string));
                Columns.Add("分总成", typeof(string));
                // OE件 and TID have no relation to t_KpsList or t_CarDetailsInfo, so a row here may
                // name a part or TID that no other table holds.
                Columns.Add("OE件", typeof(string));
                Columns.Add("TID", typeof(string));
            }

            public t_BrandCodeListRow Newt_BrandCodeListRow() { return (t_BrandCodeListRow)NewRow(); }

            public void Addt_BrandCodeListRow(t_BrandCodeListRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new t_BrandCodeListRow(builder); }

            protected override Type GetRowType() { return typeof(t_BrandCodeListRow); }

            protected override DataTable CreateInstance() { return new t_BrandCodeListDataTable(); }
        }

        public class t_BrandCodeListRow : DataRow
        {
            internal t_BrandCodeListRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// As elsewhere, these getters throw on DBNull, so check IsNull("配件品牌_MIX") before
            /// reading an optional column.
            /// </summary>
            public string 配件名称 { get { return (string)this["配件名称"]; } set { this["配件名称"] = value; } }
            public string 配件品牌_MIX { get { return (string)this["配件品牌_MIX"]; } set { this["配件品牌_MIX"] = value; } }
            public string 配件编号 { get { return (string)this["配件编号"]; } set { this["配件编号"] = value; } }
            public string 总成 { get { return (string)this["总成"]; } set { this["总成"] = value; } }
            public string 分总成 { get { return (string)this["分总成"]; } set { this["分总成"] = value; } }
            public string OE件 { get { return (string)this["OE件"]; } set { this["OE件"] = value; } }
            public string TID { get { return (string)this["TID"]; } set { this["TID"] = value; } }
        }

        /// <summary>
        /// 件号适配的车款；商品编号由“商品编号匹配”从 Excel 填入
        /// </summary>
        public class t_ModelListDataTable : DataTable
        {
            public t_ModelListDataTable() : base("t_ModelList")
            {
                // TID, TMODELNAME and TTypeName reuse names from other tables but are separate
                // columns, so filling this table changes none of the others.
                Columns.Add("TID", typeof(string));
                Columns.Add("TMODELNAME", typeof(string));
                Columns.Add("TTypeName", typeof(string));
                Columns.Add("原厂件号", typeof(string));
                Columns.Add("品牌件号", typeof(string));
                // 商品编号 stays DBNull until something assigns it.
                Columns.Add("商品编号", typeof(string));
            }

            public t_ModelListRow Newt_ModelListRow() { return (t_ModelListRow)NewRow(); }

            public void Addt_ModelListRow(t_ModelListRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new t_ModelListRow(builder); }

            protected override Type GetRowType() { return typeof(t_ModelListRow); }

            /// <summary>
            /// CreateInstance keeps Clone and Copy of this table typed as t_ModelListDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new t_ModelListDataTable(); }
        }

        public class t_ModelListRow : DataRow
        {
            internal t_ModelListRow(DataRowBuilder builder) : base(builder) { }

            public string TID { get { return (string)this["TID"]; } set { this["TID"] = value; } }
            public string TMODELNAME { get { return (string)this["TMODELNAME"]; } set { this["TMODELNAME"] = value; } }
            public string TTypeName { get { return (string)this["TTypeName"]; } set { this["TTypeName"] = value; } }
            public string 原厂件号 { get { return (string)this["原厂件号"]; } set { this["原厂件号"] = value; } }
            public string 品牌件号 { get { return (string)this["品牌件号"]; } set { this["品牌件号"] = value; } }
            /// <summary>
            /// On a row whose 商品编号 has not yet been filled, this getter throws
            /// InvalidCastException.
            /// </summary>
            public string 商品编号 { get { return (string)this["商品编号"]; } set { this["商品编号"] = value; } }
        }
    }
}
