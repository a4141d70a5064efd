-- Galaxy catalog "Pisces": the seed of 023 Galaxy.Client.Garvetor: the administrator's companies of the garvetor category (the screens name it garvetor and Garvetor).

INSERT INTO userCompany (uc_userid, uc_companyid, uc_remark, uc_category, uc_companys) VALUES (1, 1, N'Administrator', N'garvetor', N'1')
INSERT INTO userCompany (uc_userid, uc_companyid, uc_remark, uc_category, uc_companys) VALUES (1, 1, N'Administrator', N'Garvetor', N'1')
