-- Catalog "wbook": the electronic account book's declaration heads that Galaxy.Client.BRIDEVO's 亿通回传 (Form_YITONG_Synchronization) reads
-- the account-book number of an in/out bill from (by the company's bill number COP_TELLERA_NO). The server of the
-- shared setting YITONG_IP, here the SQL Server stand-in.
CREATE TABLE WBK_PDE_HEAD (
    WBOOK_NO varchar(20) NOT NULL,
    COP_TELLERA_NO varchar(30) NOT NULL,
    I_E_FLAG char(1) NULL,
    DECLARE_DATE datetime NULL
)
