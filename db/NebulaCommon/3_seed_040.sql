-- Galaxy.Client.Ring: the flags of an order out of the area that its editor (Ring.AreaOut.frmShipmentEdit_AR, category IEHJ) tells
-- apart: 401 out of the area for export, 402 out of the area for import
INSERT INTO hst.IEFlag (fg_ID, fg_Description, fg_Category, fg_Type, fg_DisplayOrder) VALUES (401, N'出区出口', N'IEHJ', 2, 401)
INSERT INTO hst.IEFlag (fg_ID, fg_Description, fg_Category, fg_Type, fg_DisplayOrder) VALUES (402, N'出区进口', N'IEHJ', 1, 402)
