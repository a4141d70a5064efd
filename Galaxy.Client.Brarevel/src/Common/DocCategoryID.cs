namespace Galaxy.Client.Brarevel.Common
{
    /// <summary>
    /// 业务类型 (wmsDocCategory.dc_ID). frmInDocEdit passes 1 for its inbound document; the adjustment ids 201–299 and outbound ids 301–302 are the ranges
    /// frmNewDocHelper lists (201 归位, 207 属性变更); OutDoc (3) is the outbound group that frmNewDocHelper
    /// is opened with.
    /// </summary>
    public enum DocCategoryID
    {
        InDoc_Receive_Normal = 1,                   //入库单
        OutDoc = 3,                                 //出库单
        InDoc_Adjust_Location = 201,                //调整库位(归位)
        InDoc_Adjust_Qty1 = 202,                    //商检增加
        InDoc_Adjust_Qty2 = 203,                    //商检减少
        InDoc_Adjust_Status1 = 204,                 //调整为良品
        InDoc_Adjust_Status2 = 205,                 //调整为坏品
        InDoc_Adjust_FreezeInv1 = 206,              //交接冻结
        InDoc_Adjust_Lot = 207,                     //批次调整(属性变更)
        InDoc_Adjust_FreezeInv2 = 208,              //解冻
        InDoc_Adjust_Customs = 209,                 //清关
        InDoc_Adjust_Temp = 210,                    //入库单换货明细
        OutDoc_Order_Sales_Outbound = 301,          //销售出库
        OutDoc_Order_Sales_Outbound_DALRITRA = 302  //销售出库(DALRITRA)
    }
}
