-- Galaxy catalog "Pisces": the agreements that Galaxy.Client.Garvetor's contracts are made under, one confirmed agreement of each trade business
-- of the seeded customer 示例客户 (1201) with company 1, valid 2020-2099, so that import, export, domestic-trade and
-- logistics contracts can be made from the start (no screen of Galaxy.Client.Garvetor or Galaxy.Client.Pisces creates these). Their terms are those the editors
-- and settlements read: the import agreements' 代理费率 (jck.AgreementImport, % of the contract's amount in CNY), the export
-- agreements' settlement (jck.AgreementExport: 结算方式 2, CNY per 100 units of the contract's currency, USD or CNY, with a
-- minimum, other charges settled as 2), the domestic-trade and logistics agreements' (jck.AgreementNeimao, jck.AgreementLogistics) and every agreement's 利润中心 (the
-- vouchers' profit centre).
INSERT INTO Agreement (ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, ag_CustomerAgreementNo, ag_CompanyAgreementNo, ag_StartDT, ag_EndDT,
    ag_OperatorUserID, ag_ProfitCenter, ag_ConfirmUserID, ag_ConfirmDT, ag_CreateUserID, ag_CreateDT)
VALUES (1201, 1, 5, N'SLKH-IMP-A', N'JKDL-2026-001', CAST('2020-01-01' AS datetime), CAST('2099-12-31' AS datetime), 1, N'PC0105', 1,
    CAST('2026-01-05' AS datetime), 1, CAST('2026-01-05' AS datetime))
INSERT INTO Agreement (ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, ag_CustomerAgreementNo, ag_CompanyAgreementNo, ag_StartDT, ag_EndDT,
    ag_OperatorUserID, ag_ProfitCenter, ag_ConfirmUserID, ag_ConfirmDT, ag_CreateUserID, ag_CreateDT)
VALUES (1201, 1, 6, N'SLKH-IMP-S', N'JKZY-2026-001', CAST('2020-01-01' AS datetime), CAST('2099-12-31' AS datetime), 1, N'PC0106', 1,
    CAST('2026-01-05' AS datetime), 1, CAST('2026-01-05' AS datetime))
INSERT INTO Agreement (ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, ag_CustomerAgreementNo, ag_CompanyAgreementNo, ag_StartDT, ag_EndDT,
    ag_OperatorUserID, ag_ProfitCenter, ag_ConfirmUserID, ag_ConfirmDT, ag_CreateUserID, ag_CreateDT)
VALUES (1201, 1, 7, N'SLKH-EXP-A', N'CKDL-2026-001', CAST('2020-01-01' AS datetime), CAST('2099-12-31' AS datetime), 1, N'PC0107', 1,
    CAST('2026-01-05' AS datetime), 1, CAST('2026-01-05' AS datetime))
INSERT INTO Agreement (ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, ag_CustomerAgreementNo, ag_CompanyAgreementNo, ag_StartDT, ag_EndDT,
    ag_OperatorUserID, ag_ProfitCenter, ag_ConfirmUserID, ag_ConfirmDT, ag_CreateUserID, ag_CreateDT)
VALUES (1201, 1, 8, N'SLKH-EXP-S', N'CKZY-2026-001', CAST('2020-01-01' AS datetime), CAST('2099-12-31' AS datetime), 1, N'PC0108', 1,
    CAST('2026-01-05' AS datetime), 1, CAST('2026-01-05' AS datetime))
INSERT INTO Agreement (ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, ag_CustomerAgreementNo, ag_CompanyAgreementNo, ag_StartDT, ag_EndDT,
    ag_OperatorUserID, ag_ProfitCenter, ag_ConfirmUserID, ag_ConfirmDT, ag_CreateUserID, ag_CreateDT)
VALUES (1201, 1, 25, N'SLKH-NM', N'NM-2026-001', CAST('2020-01-01' AS datetime), CAST('2099-12-31' AS datetime), 1, N'PC0125', 1,
    CAST('2026-01-05' AS datetime), 1, CAST('2026-01-05' AS datetime))
INSERT INTO Agreement (ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, ag_CustomerAgreementNo, ag_CompanyAgreementNo, ag_StartDT, ag_EndDT,
    ag_OperatorUserID, ag_ProfitCenter, ag_ConfirmUserID, ag_ConfirmDT, ag_CreateUserID, ag_CreateDT)
VALUES (1201, 1, 26, N'SLKH-WL', N'WL-2026-001', CAST('2020-01-01' AS datetime), CAST('2099-12-31' AS datetime), 1, N'PC0126', 1,
    CAST('2026-01-05' AS datetime), 1, CAST('2026-01-05' AS datetime))

-- 进口代理 at 1.5 %, 进口自营 at 1 %
INSERT INTO jck.AgreementImport (ai_AgreementID, ai_AgentFeeRate)
SELECT ag_AgreementID, 1.5 FROM Agreement WHERE ag_CompanyAgreementNo = N'JKDL-2026-001'
INSERT INTO jck.AgreementImport (ai_AgreementID, ai_AgentFeeRate)
SELECT ag_AgreementID, 1 FROM Agreement WHERE ag_CompanyAgreementNo = N'JKZY-2026-001'

-- 出口代理 and 出口自营: 3 CNY per 100 USD, 0.5 CNY per 100 CNY, at least 100 CNY a contract
INSERT INTO jck.AgreementExport (ae_AgreementID, ae_AllowCreditPay, ae_Currency, ae_Commission, ae_AdvancePayments, ae_SettlementCategoryID,
    ae_100UnitCurrency, ae_100UnitCNY, ae_100UnitCurrency2, ae_100UnitCNY2, ae_MinAmount, ae_OthersChargeCategoryID)
SELECT ag_AgreementID, 0, N'USD', 0, 0, 2, N'USD', 3, N'CNY', 0.5, 100, 2 FROM Agreement WHERE ag_CompanyAgreementNo IN (N'CKDL-2026-001', N'CKZY-2026-001')

-- 内贸: no commission, other charges settled as 2
INSERT INTO jck.AgreementNeimao (an_AgreementID, an_Commision, an_OthersChargeCategoryID)
SELECT ag_AgreementID, 0, 2 FROM Agreement WHERE ag_CompanyAgreementNo = N'NM-2026-001'

-- 物流: no commission, other charges settled as 2
INSERT INTO jck.AgreementLogistics (al_AgreementID, al_Commision, al_OthersChargeCategoryID)
SELECT ag_AgreementID, 0, 2 FROM Agreement WHERE ag_CompanyAgreementNo = N'WL-2026-001'
