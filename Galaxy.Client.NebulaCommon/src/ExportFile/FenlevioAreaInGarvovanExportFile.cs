/*
 * Fills the one-sheet area-in workbook for one shipment, whose 委托单ID comes from _activeRowID. The
 * shipment's 总运单号, 分运单号, 件数 and 毛重 go into row 7 of the 普货 sheet, and the current user's name goes
 * into B17. A blank StartExcel result returns without EndExcel, and any exception is passed to
 * EndExcel(e).
 */
using System;
using System.Data;
using Galaxy.Client.Crab;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment;

namespace Galaxy.Client.NebulaCommon.ExportFile
{
    public class FenlevioAreaInGarvovanExportFile : FenlevioExportFileBase
    {
        public FenlevioAreaInGarvovanExportFile() : base() { }
        public FenlevioAreaInGarvovanExportFile(string activeRowID, byte[] templateFile, bool showExcel = true) : base(activeRowID, templateFile, showExcel) { }
        public FenlevioAreaInGarvovanExportFile(UltraGrid ultGrid, string primaryKey, byte[] templateFile, bool showExcel = true) : base(ultGrid, primaryKey, templateFile, showExcel) { }

        public override void Export()
        {
            try
            {
                // Only the shipment view is set, because GetShipmentRow is the only base query
                // used here.
                _tableShipment = "neb.v_Shipment_AreaIn";
                // This lookup sits inside the try, so a failure here also reaches EndExcel(e).
                string strOperatorName = User.GetUserName(UserManagement.CurrentUser.UserIntId);
                DataRow drShipment = GetShipmentRow(long.Parse(_activeRowID));


                if (string.IsNullOrWhiteSpace(StartExcel(string.Format("Garvovan_AreaIn_{0}", drShipment["分运单号"]), "普货", _templateFile)))
                {
                    return;
                }
                _xls.SetCurrentSheet("普货");
                _xls.SetCell(7, "B", drShipment["总运单号"].ToString());
                _xls.SetCell(7, "D", drShipment["分运单号"].ToString());
                _xls.SetCell(7, "E", drShipment["件数"].ToString());
                _xls.SetCell(7, "F", drShipment["毛重"].ToString());
                _xls.SetCell(17, "B", strOperatorName);

                EndExcel("普货");
            }
            catch (Exception e)
            {
                EndExcel(e);
            }
        }
    }
}
