namespace Galaxy.Client.Rosette.AreaOut
{
    /// <summary>
    /// 委托单-出监管区 (opened by frmShipment's edit button with the row's 委托单ID; its source is not in the repo): the
    /// Ring editor of an order out of the area, Galaxy.Client.Ring.AreaOut.frmShipmentEdit_AR, which loads the order of
    /// neb.v_Shipment_AreaOut with its lines and saves it through neb.p_Shipment_UpdateHead.
    /// </summary>
    public class frmShipmentEdit : Galaxy.Client.Ring.AreaOut.frmShipmentEdit_AR
    {
    }
}
