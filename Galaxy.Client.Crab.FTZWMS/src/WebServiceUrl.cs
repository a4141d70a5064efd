using Galaxy.Client.Environment;

namespace Galaxy.Client.Crab.FTZWMS
{
    /// <summary>
    /// webservice接口地址类
    /// </summary>
    public class WebServiceUrl
    {
        /// <summary>
        /// 随机字符串
        /// </summary>
        /// <returns></returns>
        public static string getKey()
        {
            // Ends in a slash so the caller can append the user name directly, as GetLoginString
            // does.
            return "http://" + WebServiceHelper.GetUrl() + "/WGQ/webservice/userinfo/getkey/";
        }

        /// <summary>
        /// token获取
        /// </summary>
        /// <returns></returns>
        public static string externalLogin()
        {
            return "http://" + WebServiceHelper.GetUrl() + "/WGQ/webservice/userinfo/externallogin/";
        }


        /// <summary>
        /// 分批货物上传
        /// </summary>
        /// <returns></returns>
        public static string uploadPortionCargo()
        {
            return "http://" + WebServiceHelper.GetUrl() + "/WGQ/webservice/portioncargoinfo/addbatch/" + WebServiceHelper.GetToken();
        }

        /// <summary>
        /// 入库单上传
        /// </summary>
        /// <returns></returns>
        public static string uploadStockIn()
        {
            return "http://" + WebServiceHelper.GetUrl() + "/WGQ/webservice/stockin/addbatch/" + WebServiceHelper.GetToken();
        }

        /// <summary>
        /// 出库单上传
        /// </summary>
        /// <returns></returns>
        public static string uploadStockOut()
        {
            return "http://" + WebServiceHelper.GetUrl() + "/WGQ/webservice/stockout/addbatch/" + WebServiceHelper.GetToken();
        }

        /// <summary>
        /// 分批订单出货申请上传
        /// </summary>
        /// <returns></returns>
        public static string uploadPortionOut()
        {
            return "http://" + WebServiceHelper.GetUrl() + "/WGQ/webservice/portionout/addbatch/" + WebServiceHelper.GetToken();
        }

        /// <summary>
        /// 分批货物出库上传
        /// </summary>
        /// <returns></returns>
        public static string uploadPortionMOut()
        {
            return "http://" + WebServiceHelper.GetUrl() + "/WGQ/webservice/portionmout/addbatch/" + WebServiceHelper.GetToken();
        }

        /// <summary>
        /// 区内转出上传
        /// </summary>
        /// <returns></returns>
        public static string uploadInsideOut()
        {
            return "http://" + WebServiceHelper.GetUrl() + "/WGQ/webservice/insideoutn/addbatch/" + WebServiceHelper.GetToken();
        }

        /// <summary>
        /// 入库数据下载
        /// </summary>
        /// <returns></returns>
        public static string downloadStockIn()
        {
            // The transfer-out download form also uses this, posting its query to this stock-in
            // list endpoint.
            return "http://" + WebServiceHelper.GetUrl() + "/WGQ/webservice/stockin/externaldatalist/" + WebServiceHelper.GetToken();
        }

        /// <summary>
        /// 订单出库数据下载
        /// </summary>
        /// <returns></returns>
        public static string downloadPortionOut()
        {
            return "http://" + WebServiceHelper.GetUrl() + "/WGQ/webservice/portionout/externaldatalist/" + WebServiceHelper.GetToken();
        }
    }
}
