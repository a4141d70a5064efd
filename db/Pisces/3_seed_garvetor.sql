-- Galaxy catalog "Pisces": the seed of 023 Galaxy.Client.Garvetor: the administrator's companies of the garvetor category (the screens name it garvetor and Garvetor).

INSERT INTO userCompany (uc_userid, uc_companyid, uc_remark, uc_category, uc_companys) VALUES (1, 1, N'Administrator', N'garvetor', N'1')
INSERT INTO userCompany (uc_userid, uc_companyid, uc_remark, uc_category, uc_companys) VALUES (1, 1, N'Administrator', N'Garvetor', N'1')

-- 成交方式 and 计量单位 of the contract editors
INSERT INTO jck.Transac (ts_ID, ts_Name) VALUES (1, N'CIF')
INSERT INTO jck.Transac (ts_ID, ts_Name) VALUES (2, N'C&F')
INSERT INTO jck.Transac (ts_ID, ts_Name) VALUES (3, N'FOB')
INSERT INTO jck.Transac (ts_ID, ts_Name) VALUES (4, N'EXW')
INSERT INTO jck.Measure (mt_ID, mt_CHUnit) VALUES (1, N'个')
INSERT INTO jck.Measure (mt_ID, mt_CHUnit) VALUES (2, N'件')
INSERT INTO jck.Measure (mt_ID, mt_CHUnit) VALUES (3, N'千克')
INSERT INTO jck.Measure (mt_ID, mt_CHUnit) VALUES (4, N'台')
