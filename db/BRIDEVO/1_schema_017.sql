-- Galaxy catalog "BRIDEVO": the objects only part 017 (Galaxy.Client.HP, the HP customs desk) queries through the server
-- module Galaxy.Server.BRIDEVO (stand-in stubs/Server/BRIDEVO). Plain T-SQL.

-- the customs account book's part numbers: 料号 (article), 项号 (the book's item number), HS code
CREATE TABLE t_Book_Article (
    料号 nvarchar(50) NOT NULL PRIMARY KEY,
    项号 int NOT NULL,
    HS nvarchar(10) NOT NULL
)

-- the account book / part number screen (Form_Book_Article)
CREATE VIEW v_帐册_料号 AS
SELECT 料号, 项号, HS FROM t_Book_Article

-- 短装制单 (Form_shortages): the goods lines of a DISCUS file that came in or went out short of the file's quantity
-- (Qty below OriginalQty), by the kind of Yitong bill their file makes: 进口, or 内销 for domestic sales and export
CREATE VIEW v_Shortages AS
SELECT CASE WHEN i.BusinessCategory = '进口' THEN '进口' ELSE '内销' END AS WBK型态, i.InvID AS DISCUS编号, i.InvoiceNo AS 发票号码,
    i.Currency AS 币种, b.Bill_ID AS 出入库单流水号, b.Bill_No AS 出入库单据号, d.IODetail_ID AS 明细流水号, d.Article, d.CONTR_ITEM,
    SUBSTRING(d.HSCode, 1, 8) AS CODE_T, SUBSTRING(d.HSCode, 9, 2) AS CODE_S, d.G_NAME, d.NAMEOWN, d.CountryofOrigin,
    d.OriginalQty, d.Qty, d.OriginalQty - d.Qty AS 短装数量, d.Price, i.warehouse AS 仓库
FROM In_Out_Detail d INNER JOIN In_Out_Bill b ON d.Bill_ID = b.Bill_ID INNER JOIN Invoice i ON b.InvID = i.InvID
WHERE i.DeluserID IS NULL AND d.OriginalQty > d.Qty
