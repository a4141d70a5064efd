using System;
using Galaxy.Client.Smart;

namespace Galaxy.Client.TELLERA.Receiver
{
    /// <summary>
    /// Single picker over one customer's receivers (tellera.v_Receiver). After OK the Rec* properties hold the chosen
    /// receiver.
    /// </summary>
    public class frmSelectReceiver : Galaxy.Client.Smart.frmSelect.frmSelect
    {
        public frmSelectReceiver(string CustomerID, string CustomerName)
            : base("选择收件人 - " + CustomerName, string.Format("select * from tellera.v_Receiver where 客户ID={0}", long.Parse(CustomerID)), false, "", true)
        {
        }

        private string Value(string strColumn)
        {
            return ReturnValue.Rows[0][strColumn].ToString();
        }

        public string RecCompanyName { get { return Value("收件单位名称"); } }
        public string RecPerson { get { return Value("联系人"); } }
        public string RecTel { get { return Value("电话"); } }
        public string RecPostcode { get { return Value("邮编"); } }
        public string RecAddress { get { return Value("地址"); } }
        public string RecRegionID { get { return Value("区域标志"); } }
        public string RecGroupID { get { return Value("分组标志"); } }
        public string RecProvince { get { return Value("省份"); } }
        public string RecProvinceID { get { return Value("省份ID"); } }

        /// <summary>
        /// The region of the receiver's province (tellera.addressprov.pregionid); "" when the province is unknown.
        /// </summary>
        public string RecProvinceRegionID
        {
            get
            {
                TELLERAProvinceInfo info = ProvinceHelper.GetTelleraProvinceInfo(RecProvince);
                return info == null ? "" : info.pregionid;
            }
        }
    }
}
