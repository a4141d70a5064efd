-- Galaxy catalog "PDSN": what Galaxy.Client.Garvetor's settlement of an export sale contract (Export.frmSettlementBySCEdit, 其他应付款余额) reads of
-- the ledger besides its vouchers: the balances of its accounts (balance: a year's opening balance at month 0, in CNY, by
-- account, department, partner and profit centre), each account's side (acode.dc: 1 debit, -1 credit) and the period of a
-- voucher's lines (ivoucher.year, month: its head's, as p_VoucherFromGalaxy_Insert writes them)
CREATE TABLE balance (
    year int NOT NULL,
    month int NOT NULL,
    acode nvarchar(20) NOT NULL,
    bcode nvarchar(20) NULL,
    ccode nvarchar(20) NULL,
    jcode nvarchar(20) NULL,
    rmbbalance decimal(18,2) NOT NULL DEFAULT 0
)

ALTER TABLE acode ADD dc int NOT NULL DEFAULT 1

ALTER TABLE ivoucher ADD year int NULL
ALTER TABLE ivoucher ADD month int NULL
