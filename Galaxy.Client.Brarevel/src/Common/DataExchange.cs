/*
 * Sends warehouse document confirmations as EDI requests to a server operation, choosing the
 * operation by customer or carrier. Each public method first queries the document row to check
 * that it is eligible. It then builds an XML request with ValueHelper from the document ID and the
 * current user's IDs, calls RequestManagement.SendRequest, and reads retvalue and retdescription
 * from the reply. The outcome is reported both as the bool return and in the ReturnCode and
 * ReturnDescription properties. A finally block overwrites those properties on every call, so a
 * caller should read them right after the call it cares about.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Galaxy.Client.Environment;
using Galaxy.Client.Brarevel;
using Galaxy.Client.Smart;
using Galaxy.Base.Common;

namespace Galaxy.Client.Brarevel.Common
{
    /// <summary>
    /// Keeps only the result of the last call, so one instance shared across calls shows just the
    /// latest code and description.
    /// </summary>
    class DataExchange
    {

        #region 公共属性
        /// <summary>
        /// After a successful send this holds the server's retvalue, and after an exception it
        /// holds the exception message. OutDoc_EDIToLogisticCompany leaves it empty on an
        /// exception, and it is also empty when the customer or carrier has no case.
        /// </summary>
        public string  ReturnCode
        {
            get;
            set;
        }
        public string ReturnDescription
        {
            get;
            set;
        }
        #endregion


        /// <summary>
        /// Confirms a goods-in document by EDI. The query matches only a confirmed document whose
        /// confirmation has not been sent yet.
        /// </summary>
        public bool InDoc_Confirm_Response(int inDocID)
        {
            bool blnResult = false;
            string msg = "";
            string des = "";
            DataTable dtMaster;
            try
            {

                dtMaster = App.GetDataTableBySql(string.Format("SELECT in_CustomerID,in_BelongCompanyID FROM wmsInDoc WHERE in_InDocID={0} AND  in_ConfirmEDISendDT IS NULL AND in_ConfirmDT IS NOT NULL", inDocID));
                if (dtMaster == null)
                {
                    throw new Exception(string.Format("当前入库单不能满足发送EDI条件:{0}", inDocID));
                }
                // When no row matches, Rows[0] throws, and the catch returns false with that
                // exception's message as both code and description.
                int CustomerID = System.Convert.ToInt32(dtMaster.Rows[0]["in_CustomerID"]);
                int CompanyID = System.Convert.ToInt32(dtMaster.Rows[0]["in_BelongCompanyID"]);
                // Only customer 1318 has a send path. Any other customer falls to default, which
                // sends nothing and returns false with an empty code and description. For example,
                // a document of customer 1318 whose request succeeds returns true, with ReturnCode
                // set from retvalue.
                switch (CustomerID)
                {
                    case 1318:
                        {
                            ValueHelper valueHelper = new ValueHelper();
                            valueHelper.SetValue("indocid", inDocID);
                            // The user and company sent here come from the logged-in user, not
                            // from the document's in_BelongCompanyID.
                            valueHelper.SetValue("userid", UserManagement.CurrentUser.UserIntId);
                            valueHelper.SetValue("companyid", UserManagement.CurrentUser.UserCompanyIntID);
                            string sOut = string.Empty;
                            // The reply XML is written to sOut. A false return means the request
                            // failed, and the throw sends control to the catch so the code and
                            // description carry the failure message.
                            if (RequestManagement.SendRequest(out sOut, "入库单EDI发送", "Galaxy.Server.Brarevel.DataExchange.galnetro.WSInvokeToIXVOTIA.InDocConfirm", valueHelper.GetXml(), true) == false)
                            {
                                blnResult = false;
                                throw new Exception("入库单EDI发送失败"); 
                            }

                            // True here only means the request went through. The server's own
                            // verdict is in retvalue, which this method does not check.
                            blnResult = true;
                            ValueHelper valueHelper1 = new ValueHelper(sOut);
                            msg  = valueHelper1.GetValue<string>("retvalue");
                            des  = valueHelper1.GetValue<string>("retdescription");
                            
                        }
                        break;
                    default:
                        break;
                }
                return blnResult;
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                des = ex.Message;
                return false;
            }
            finally
            {
                // Runs after the return value is fixed, whether the call succeeded, failed or took
                // the default case, so the properties always reflect this call.
                this.ReturnCode = msg;
                this.ReturnDescription = des;
            }
         }
        /// <summary>
        /// Follows the same flow as InDoc_Confirm_Response for a goods-out document, posting
        /// outdocid to the OutDocConfirm operation.
        /// </summary>
        public bool OutDoc_Confirm_Response(int outDocID)
        {

            bool blnResult = false;
            string msg = "";
            string des = "";
            DataTable dtMaster;
            try
            {
                dtMaster = App.GetDataTableBySql(string.Format("SELECT ou_CustomerID,ou_BelongCompanyID FROM wmsOutDoc WHERE ou_OutDocID={0} AND  ou_ConfirmEDISendDT IS NULL AND ou_ConfirmDT IS NOT NULL", outDocID));
                if (dtMaster == null)
                {
                    throw new Exception(string.Format("当前出库单不能满足发送EDI条件:{0}", outDocID));
                }
                int CustomerID = System.Convert.ToInt32(dtMaster.Rows[0]["ou_CustomerID"]);
                int CompanyID = System.Convert.ToInt32(dtMaster.Rows[0]["ou_BelongCompanyID"]);
                switch (CustomerID)
                {
                    case 1318:
                        {
                            ValueHelper valueHelper = new ValueHelper();
                            valueHelper.SetValue("outdocid", outDocID);
                            valueHelper.SetValue("userid", UserManagement.CurrentUser.UserIntId);
                            valueHelper.SetValue("companyid", UserManagement.CurrentUser.UserCompanyIntID);
                            string sOut = string.Empty;
                            if (RequestManagement.SendRequest(out sOut, "出库单EDI发送", "Galaxy.Server.Brarevel.DataExchange.galnetro.WSInvokeToIXVOTIA.OutDocConfirm", valueHelper.GetXml(), true) == false)
                            {
                                blnResult = false;
                                throw new Exception("出库单EDI发送失败");
                            }

                            blnResult = true;
                            ValueHelper valueHelper1 = new ValueHelper(sOut);
                            msg = valueHelper1.GetValue<string>("retvalue");
                            des = valueHelper1.GetValue<string>("retdescription");

                        }
                        break;
                    default:
                        break;
                }
                return blnResult;
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                des = ex.Message;
                return false;
            }
            finally
            {
                this.ReturnCode = msg;
                this.ReturnDescription = des;
            }

        }

        /// <summary>
        /// Sends a goods-out document to its carrier before the document is confirmed. The join
        /// with wmsFreightInfo supplies the carrier, and the query matches only an unconfirmed
        /// document that has a carrier and has not yet been sent to a logistics company.
        /// </summary>
        public bool OutDoc_EDIToLogisticCompany(int outDocID)
        {
            bool blnResult = false;
            string msg = "";
            string des = "";
            DataTable dtMaster;
            try
            {

                dtMaster = App.GetDataTableBySql(string.Format("SELECT fi_CarrierID ,ou_CustomerID,ou_BelongCompanyID  FROM wmsOutDoc INNER JOIN wmsFreightInfo ON wmsOutDoc.ou_OutDocID=wmsFreightInfo.fi_FreightInfoDocID WHERE ou_OutDocID={0} AND  ou_EDIToLogisticCompanyDT IS NULL AND ou_ConfirmDT IS  NULL AND fi_CarrierID IS NOT NULL", outDocID));
                if (dtMaster == null)
                {
                    // The message lists the three reasons the query can match nothing: the
                    // document was already sent, it is already confirmed, or it has no carrier.
                    throw new Exception(string.Format("当前出库单不能满足向物流公司发送EDI条件:{0}\r\n\r\n请检查: 1.出库单已经发送过则不能再次发送 2.出库单已经确认则禁止发送 3.出库单没有指定承运人则禁止发送 ", outDocID));
                }
                int carrierID = System.Convert.ToInt32(dtMaster.Rows[0]["fi_CarrierID"]);
                int CompanyID = System.Convert.ToInt32(dtMaster.Rows[0]["ou_BelongCompanyID"]);
                // Dispatch here is by carrier, not by customer, and only carrier 8108 has a send
                // path. Other carriers return false with an empty code and description.
                switch (carrierID)
                {


                    case 8108:
                        {
                            ValueHelper valueHelper = new ValueHelper();
                            valueHelper.SetValue("outdocid", outDocID);
                            valueHelper.SetValue("userid", UserManagement.CurrentUser.UserIntId);
                            valueHelper.SetValue("companyid", UserManagement.CurrentUser.UserCompanyIntID);
                            string sOut = string.Empty;
                            if (RequestManagement.SendRequest(out sOut, "出库单EDI发送", "Galaxy.Server.Brarevel.DataExchange.quarinia.WSInvokeToQuariNia.OutDocEDIToQuarinia", valueHelper.GetXml(), true) == false)
                            {
                                blnResult = false;
                                throw new Exception("出库单向物流公司EDI发送失败");
                            }

                            blnResult = true;
                            ValueHelper valueHelper1 = new ValueHelper(sOut);
                            msg = valueHelper1.GetValue<string>("retvalue");
                            des = valueHelper1.GetValue<string>("retdescription");

                        }
                        break;





                    default:
                        break;



                }
                return blnResult;
            }
            catch (Exception ex)
            {
                // Unlike the two confirm methods, a failure here leaves ReturnCode empty and puts
                // the message only in ReturnDescription. Callers should therefore test the bool or
                // the description rather than the code.
                msg = "";
                des = ex.Message;
                return false;
            }
            finally
            {
                this.ReturnCode = msg;
                this.ReturnDescription = des;
            }

        }

    }
}
