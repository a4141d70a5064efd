-- Galaxy catalog "FreeCCC": the seed. The administrator (UserIntId 1 of the Environment catalog) as a CCC user of one
-- organisation.
INSERT INTO Organization (og_OrgID, og_Name, og_CategoryID, og_Category) VALUES (1, N'Galaxy', 1, N'代理公司')

INSERT INTO Users (us_UserID, us_GalaxyUserIntId, us_Name, us_Location, us_OrgID, us_ReportToUserID)
VALUES (1, 1, N'Administrator', N'上海', 1, NULL)
