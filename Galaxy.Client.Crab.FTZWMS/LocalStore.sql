-- The WMS documents waiting in the local store (DBLite's GalaxySQLite.db) for Galaxy.Client.Crab.FTZWMS's uploads: no code of the repo writes the
-- stock-in and stock-out bills there (Galaxy.Client.NebulaCommon's wms.HSHelper declares their rows, and only Galaxy.Client.NebulaCommon's 报关申请单 writes its own
-- tallator_FBDeclForm), so MainAddin puts these in at login when the store lacks them; the uploads and downloads then
-- change them as they change any bill. One bill each:
-- 进境入库 (tallator_StockIn, two lines of new stock), 出区备案 (tallator_StockOutNormal), 区内转出 (tallator_StockOutTransfer)
-- and 分拨出库 (tallator_StockOutFB), the outbound lines taking from the warehouse's stock-in lines RK202601050001001/Galaxy.Game;
-- and for 区内转出's 库存下载 a second transfer bill, one the warehouse has taken in (so_Status 4, its stock-in RK202601050001 in
-- so_HSBillInNo).
INSERT OR IGNORE INTO tallator_StockIn (si_ASNInID, si_entryNo, si_inDate, si_ieDate, si_CreateDT, si_Status)
VALUES ('WMS-IN-0001', '220120261000000101', '2026-01-10', '2026-01-08', '2026-01-10 09:00:00', '0');
INSERT INTO tallator_StockInDetail (id_ASNInID, id_SerailNo, id_orgCargoId, id_hsCode, id_gName, id_model, id_unit, id_qty, id_nWeight,
    id_gWeight, id_money, id_curr, id_country, id_usdMoney, id_location, id_tag)
SELECT 'WMS-IN-0001', '1', 'RX-NB-01', '8471300000', '笔记本电脑', '14英寸', '001', '20', '40', '48', '10000', '502', '142', '10000', 'A-01', ''
WHERE NOT EXISTS (SELECT 1 FROM tallator_StockInDetail WHERE id_ASNInID = 'WMS-IN-0001')
UNION ALL
SELECT 'WMS-IN-0001', '2', 'RX-KB-02', '8473309000', '键盘', '104键', '035', '100', '100', '120', '2000', '502', '142', '2000', 'A-02', ''
WHERE NOT EXISTS (SELECT 1 FROM tallator_StockInDetail WHERE id_ASNInID = 'WMS-IN-0001');

INSERT OR IGNORE INTO tallator_StockOutNormal (so_ASNOutID, so_billNo, so_receiveUnitCode, so_receiveUnitName, so_ieDate, so_declarationDate,
    so_outDate, so_carrierName, so_contractNo, so_destination, so_sealNo, so_marks, so_remark, so_Status)
VALUES ('WMS-OUT-0001', 'CQ-WMS-0001', '3122460001', '营运中心', '2026-01-12', '2026-01-12', '2026-01-12', '外高桥物流', 'CT-WMS-0001',
    '31222', '', 'N/M', '', '0');
INSERT INTO tallator_StockOutNormalDetail (od_ASNOutID, od_SerialNo, od_billNo, od_inDetailId, od_qty, od_money, od_nWeight, od_gWeight,
    od_country, od_curr, od_tag, od_remark)
SELECT 'WMS-OUT-0001', '1', 'CQ-WMS-0001', 'RK202601050001001', '10', '5000', '20', '24', '142', '502', '', ''
WHERE NOT EXISTS (SELECT 1 FROM tallator_StockOutNormalDetail WHERE od_ASNOutID = 'WMS-OUT-0001');

INSERT OR IGNORE INTO tallator_StockOutTransfer (so_ASNOutID, so_billNo, so_receiveUnitCode, so_receiveUnitName, so_receiverInNo,
    so_contractNo, so_outDate, so_Status)
VALUES ('WMS-OUT-0002', 'ZC-WMS-0002', '3122460043', 'fenletec', 'WGQ002', 'CT-WMS-0002', '2026-01-13', '0');
INSERT INTO tallator_StockOutTransferDetail (od_ASNOutID, od_SerialNo, od_inDetailId, od_outQty, od_Qty, od_outUnit, od_nWeight, od_gWeight,
    od_money, od_curr, od_country, od_tag)
SELECT 'WMS-OUT-0002', '1', 'RK202601050001002', '50', '50', '035', '50', '60', '1000', '502', '142', ''
WHERE NOT EXISTS (SELECT 1 FROM tallator_StockOutTransferDetail WHERE od_ASNOutID = 'WMS-OUT-0002');
INSERT OR IGNORE INTO tallator_StockOutTransfer (so_ASNOutID, so_billNo, so_receiveUnitCode, so_receiveUnitName, so_receiverInNo,
    so_contractNo, so_outDate, so_HSBillOutNo, so_HSBillInNo, so_Status, so_StatusDT)
VALUES ('WMS-OUT-0004', 'ZC-WMS-0004', '3122460043', 'fenletec', 'WGQ002', 'CT-WMS-0004', '2026-01-04', 'ZC202601040001', 'RK202601050001',
    '4', '2026-01-05 10:00:00');

INSERT OR IGNORE INTO tallator_StockOutFB (so_ASNOutID, so_billNo, so_carrierCode, so_carrierName, so_contractNo, so_destination, so_voucherNo,
    so_needSeal, so_sealNo, so_marks, so_remark, so_orgNo, so_guaranteeNo, so_Status)
VALUES ('WMS-OUT-0003', 'FB-WMS-0003', '3122460001', '外高桥物流', 'CT-WMS-0003', '31222', 'PZ-WMS-0003', '0', '', 'N/M', '', '', '', '0');
INSERT INTO tallator_StockOutFBDetail (od_ASNOutID, od_SerialNo, od_billNo, od_inDetailId, od_qty, od_money, od_nWeight, od_gWeight,
    od_country, od_curr)
SELECT 'WMS-OUT-0003', '1', 'FB-WMS-0003', 'RK202601050001001', '5', '2500', '10', '12', '142', '502'
WHERE NOT EXISTS (SELECT 1 FROM tallator_StockOutFBDetail WHERE od_ASNOutID = 'WMS-OUT-0003');
