-- Galaxy catalog "BRIDEVO": the objects only Galaxy.Client.HP (the HP customs desk) queries through the server
-- module Galaxy.Server.BRIDEVO (stand-in stubs/Server/BRIDEVO). Plain T-SQL.

-- the account book / part number screen (Form_Book_Article): each part number of the account book with its item (项号, the
-- 项号归并号), HS code (商品编码 with its 附加编码), name, specification and declared unit
CREATE VIEW v_帐册_料号 AS
SELECT a.料号, i.项号归并号 AS 项号, ISNULL(i.商品编码, '') + ISNULL(i.附加编码, '') AS HS, i.归并品名 AS 品名,
    ISNULL(a.料号级规格, i.规格型号) AS 规格, i.申报计量单位 AS 单位
FROM t_BookItemArt a INNER JOIN t_BookItem i ON a.项号编号 = i.项号编号
WHERE i.有效性 = 1

-- 短装制单 (Form_shortages): the goods lines of a DISCUS file that came in or went out short of the file's quantity
-- (Qty below OriginalQty), by the kind of Yitong bill their file makes: 进口, or 内销 for domestic sales and export
CREATE VIEW v_Shortages AS
SELECT CASE WHEN i.BusinessCategory = '进口' THEN '进口' ELSE '内销' END AS WBK型态, i.InvID AS DISCUS编号, i.InvoiceNo AS 发票号码,
    i.Currency AS 币种, b.Bill_ID AS 出入库单流水号, b.Bill_No AS 出入库单据号, d.IODetail_ID AS 明细流水号, d.Article, d.CONTR_ITEM,
    SUBSTRING(d.HSCode, 1, 8) AS CODE_T, SUBSTRING(d.HSCode, 9, 2) AS CODE_S, d.G_NAME, d.NAMEOWN, d.CountryofOrigin,
    d.OriginalQty, d.Qty, d.OriginalQty - d.Qty AS 短装数量, d.Price, i.warehouse AS 仓库
FROM In_Out_Detail d INNER JOIN In_Out_Bill b ON d.Bill_ID = b.Bill_ID INNER JOIN Invoice i ON b.InvID = i.InvID
WHERE i.DeluserID IS NULL AND d.OriginalQty > d.Qty
