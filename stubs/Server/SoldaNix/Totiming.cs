// A stand-in for the missing server module Galaxy.Server.SoldaNix: the Totiming car-model data (models, parts, brand
// parts, maintenance and accessories), as Galaxy.Client.SoldaNix's Totiming screens call it. Each reply is a DataSet whose tables have the
// names and columns the screens read: the client's typed table when it sends its schema (dsXML), else a named table.
using System.Data;

namespace Galaxy.Server.SoldaNix
{
    public class Totiming
    {
        private const string ModelColumns = "TID AS 车款ID, 车型ID, TTypeName, 车款起年, 车款止年, 发动机, 排量ML, 排量L, 功率, Timer变速箱类型";
        private const string KpsColumns = "订货系统零件名称, 配件编码, 每车用量, 一级分类, 二级分类, 主组";
        private const string MaintenanceColumns = "行驶里程, 更换间隔里程, 行驶月份, 更换间隔月份, 零部件标准名称, 动作类型, 配件类型, 原厂建议单车用量, 行业建议单车用量调整值, 用量单位, " +
            "原厂售后配件编号, 混合替换关系, 原厂配件销售单价, 配件实际采购数量, 原厂工时数量, 原厂工时单价, 原厂工时总价, 优惠价";

        #region 按条件查询车型

        /// <summary>厂牌（表 Brand）</summary>
        public string GetBrand(string strRequestKey, string strRequestData)
        {
            return SoldaNixHelper.Query(strRequestKey, strRequestData, (h, vh) =>
                h.QueryData("Brand", h.Command("SELECT DISTINCT 厂牌 FROM Totiming_Model ORDER BY 厂牌")));
        }

        /// <summary>厂牌（Brand）的车系（表 Series）</summary>
        public string GetSeries(string strRequestKey, string strRequestData)
        {
            return SoldaNixHelper.Query(strRequestKey, strRequestData, (h, vh) =>
                h.QueryData("Series", h.Command("SELECT DISTINCT 车系 FROM Totiming_Model WHERE 厂牌=@Brand ORDER BY 车系",
                    "@Brand", vh.GetValue("Brand", ""))));
        }

        /// <summary>车系的年款（表 ModelYear）</summary>
        public string GetModelYear(string strRequestKey, string strRequestData)
        {
            return SoldaNixHelper.Query(strRequestKey, strRequestData, (h, vh) =>
                h.QueryData("ModelYear", h.Command("SELECT DISTINCT 年款 AS C_ModelYear FROM Totiming_Model WHERE 厂牌=@Brand AND 车系=@Series ORDER BY 年款",
                    "@Brand", vh.GetValue("Brand", ""), "@Series", vh.GetValue("Series", ""))));
        }

        /// <summary>年款的车型（表 ModelName）</summary>
        public string GetModelName(string strRequestKey, string strRequestData)
        {
            return SoldaNixHelper.Query(strRequestKey, strRequestData, (h, vh) =>
                h.QueryData("ModelName", h.Command("SELECT DISTINCT TTypeName FROM Totiming_Model WHERE 厂牌=@Brand AND 车系=@Series AND 年款=@ModelYear ORDER BY TTypeName",
                    "@Brand", vh.GetValue("Brand", ""), "@Series", vh.GetValue("Series", ""), "@ModelYear", vh.GetValue("ModelYear", ""))));
        }

        /// <summary>车型的车款（表 VariantName）</summary>
        public string GetVariantName(string strRequestKey, string strRequestData)
        {
            return SoldaNixHelper.Query(strRequestKey, strRequestData, (h, vh) =>
                h.QueryData("VariantName", h.Command("SELECT DISTINCT TModelName FROM Totiming_Model WHERE 厂牌=@Brand AND 车系=@Series AND 年款=@ModelYear AND TTypeName=@ModelName ORDER BY TModelName",
                    "@Brand", vh.GetValue("Brand", ""), "@Series", vh.GetValue("Series", ""), "@ModelYear", vh.GetValue("ModelYear", ""),
                    "@ModelName", vh.GetValue("ModelName", ""))));
        }

        /// <summary>厂牌、车系与车款名称的车款信息（t_ModelsInfo）</summary>
        public string QueryModelsInfo(string strRequestKey, string strRequestData)
        {
            return SoldaNixHelper.Query(strRequestKey, strRequestData, (h, vh) =>
                h.QueryData("t_ModelsInfo", h.Command("SELECT " + ModelColumns + " FROM Totiming_Model WHERE 厂牌=@Brand AND 车系=@Series AND TModelName=@VariantName ORDER BY TID",
                    "@Brand", vh.GetValue("Brand", ""), "@Series", vh.GetValue("Series", ""), "@VariantName", vh.GetValue("VariantName", ""))));
        }

        /// <summary>车款（TID）的品牌与名称（t_CarDetailsInfo）</summary>
        public string GetCarDetailsInfo(string strRequestKey, string strRequestData)
        {
            return SoldaNixHelper.Query(strRequestKey, strRequestData, (h, vh) =>
                h.QueryData("t_CarDetailsInfo", h.Command("SELECT TID, 厂牌 AS 品牌, TModelName FROM Totiming_Model WHERE TID=@TID",
                    "@TID", vh.GetValue("TID", ""))));
        }

        #endregion

        #region 车款的配件

        /// <summary>车款配件的一级分类（表 Assembly）</summary>
        public string GetAssembly(string strRequestKey, string strRequestData)
        {
            return SoldaNixHelper.Query(strRequestKey, strRequestData, (h, vh) =>
                h.QueryData("Assembly", h.Command("SELECT DISTINCT 一级分类 FROM Totiming_Kps WHERE TID=@TID ORDER BY 一级分类",
                    "@TID", vh.GetValue("TID", ""))));
        }

        /// <summary>一级分类（AssemblyName）下的二级分类（表 SubAssembly）</summary>
        public string GetSubAssembly(string strRequestKey, string strRequestData)
        {
            return SoldaNixHelper.Query(strRequestKey, strRequestData, (h, vh) =>
                h.QueryData("SubAssembly", h.Command("SELECT DISTINCT 二级分类 FROM Totiming_Kps WHERE TID=@TID AND 一级分类=@AssemblyName ORDER BY 二级分类",
                    "@TID", vh.GetValue("TID", ""), "@AssemblyName", vh.GetValue("AssemblyName", ""))));
        }

        /// <summary>车款在一、二级分类下的配件（t_KpsList）</summary>
        public string GetKpsByStdSubAssembly(string strRequestKey, string strRequestData)
        {
            return SoldaNixHelper.Query(strRequestKey, strRequestData, (h, vh) =>
                h.QueryData("t_KpsList", h.Command("SELECT " + KpsColumns + " FROM Totiming_Kps WHERE TID=@TID AND 一级分类=@AssemblyName AND 二级分类=@SubAssemblyName ORDER BY 配件编码",
                    "@TID", vh.GetValue("TID", ""), "@AssemblyName", vh.GetValue("AssemblyName", ""), "@SubAssemblyName", vh.GetValue("SubAssemblyName", ""))));
        }

        /// <summary>车款中编码为 KpsCode 的配件（t_KpsList）</summary>
        public string GetKpsByModelAndKpsCode(string strRequestKey, string strRequestData)
        {
            return SoldaNixHelper.Query(strRequestKey, strRequestData, (h, vh) =>
                h.QueryData("t_KpsList", h.Command("SELECT " + KpsColumns + " FROM Totiming_Kps WHERE TID=@TID AND 配件编码=@KpsCode ORDER BY 配件编码",
                    "@TID", vh.GetValue("TID", ""), "@KpsCode", vh.GetValue("KpsCode", ""))));
        }

        #endregion

        #region 件号适配与品牌件

        /// <summary>原厂件（OECode）对应的品牌件，每个适配车款（TID）一行（t_BrandCodeList）</summary>
        public string GetBrandCodeList(string strRequestKey, string strRequestData)
        {
            return SoldaNixHelper.Query(strRequestKey, strRequestData, (h, vh) =>
                h.QueryData("t_BrandCodeList", h.Command("SELECT b.配件名称, b.配件品牌_MIX, b.配件编号, b.总成, b.分总成, b.OE件, k.TID " +
                    "FROM Totiming_BrandCode b INNER JOIN Totiming_Kps k ON k.配件编码=b.OE件 WHERE b.OE件=@OECode ORDER BY b.配件编号, k.TID",
                    "@OECode", vh.GetValue("OECode", ""))));
        }

        /// <summary>原厂件号（OECode）适配的车款（t_ModelList），带其品牌件号</summary>
        public string GetModelListByKpsCode(string strRequestKey, string strRequestData)
        {
            return SoldaNixHelper.Query(strRequestKey, strRequestData, (h, vh) =>
                h.QueryData("t_ModelList", h.Command("SELECT m.TID, m.TModelName AS TMODELNAME, m.TTypeName, k.配件编码 AS 原厂件号, b.配件编号 AS 品牌件号 " +
                    "FROM Totiming_Kps k INNER JOIN Totiming_Model m ON m.TID=k.TID LEFT JOIN Totiming_BrandCode b ON b.OE件=k.配件编码 " +
                    "WHERE k.配件编码=@OECode ORDER BY m.TID",
                    "@OECode", vh.GetValue("OECode", ""))));
        }

        /// <summary>品牌件号（KpsCodeDealer）经其原厂件适配的车款（t_ModelList）</summary>
        public string GetModelListByKpsCodeDealer(string strRequestKey, string strRequestData)
        {
            return SoldaNixHelper.Query(strRequestKey, strRequestData, (h, vh) =>
                h.QueryData("t_ModelList", h.Command("SELECT m.TID, m.TModelName AS TMODELNAME, m.TTypeName, k.配件编码 AS 原厂件号, b.配件编号 AS 品牌件号 " +
                    "FROM Totiming_BrandCode b INNER JOIN Totiming_Kps k ON k.配件编码=b.OE件 INNER JOIN Totiming_Model m ON m.TID=k.TID " +
                    "WHERE b.配件编号=@KpsCodeDealer ORDER BY m.TID",
                    "@KpsCodeDealer", vh.GetValue("KpsCodeDealer", ""))));
        }

        #endregion

        #region 保养与辅料

        /// <summary>车款保养项目的行驶里程（表 t_MaintenanceMileage）</summary>
        public string GetMaintenanceMileageByTid(string strRequestKey, string strRequestData)
        {
            return SoldaNixHelper.Query(strRequestKey, strRequestData, (h, vh) =>
                h.QueryData("t_MaintenanceMileage", h.Command("SELECT DISTINCT 行驶里程 FROM Totiming_Maintenance WHERE TID=@TID ORDER BY 行驶里程",
                    "@TID", vh.GetValue("TID", ""))));
        }

        /// <summary>车款保养项目的行驶月份（表 t_MaintenanceMonth）</summary>
        public string GetMaintenanceMonthByTid(string strRequestKey, string strRequestData)
        {
            return SoldaNixHelper.Query(strRequestKey, strRequestData, (h, vh) =>
                h.QueryData("t_MaintenanceMonth", h.Command("SELECT DISTINCT 行驶月份 FROM Totiming_Maintenance WHERE TID=@TID ORDER BY 行驶月份",
                    "@TID", vh.GetValue("TID", ""))));
        }

        /// <summary>车款的保养明细（t_MaintenanceList），行驶里程（Kilimeter）与行驶月份（Month）为空时不限</summary>
        public string GetMaintenanceMileageByTidAndKM(string strRequestKey, string strRequestData)
        {
            return SoldaNixHelper.Query(strRequestKey, strRequestData, (h, vh) =>
                h.QueryData("t_MaintenanceList", h.Command("SELECT " + MaintenanceColumns + " FROM Totiming_Maintenance WHERE TID=@TID " +
                    "AND (@Kilimeter='' OR 行驶里程=@Kilimeter) AND (@Month='' OR 行驶月份=@Month) ORDER BY 行驶里程, 零部件标准名称",
                    "@TID", vh.GetValue("TID", ""), "@Kilimeter", vh.GetValue("Kilimeter", ""), "@Month", vh.GetValue("Month", ""))));
        }

        /// <summary>车款的一类辅料：AccessorySPName 为该类辅料的查询过程（p_accessory…Search @TID），结果为其第一个表</summary>
        public string GetAccessoryInfoByModel(string strRequestKey, string strRequestData)
        {
            return SoldaNixHelper.Query(strRequestKey, strRequestData, (h, vh) =>
            {
                System.Data.SqlClient.SqlCommand cmd = h.Command(vh.GetValue("AccessorySPName", ""), "@TID", vh.GetValue("TID", ""));
                cmd.CommandType = CommandType.StoredProcedure;
                h.QueryData("t_Accessory", cmd);
            });
        }

        #endregion
    }
}
