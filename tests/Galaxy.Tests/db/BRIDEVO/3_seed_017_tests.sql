-- part numbers of the account book: one HS code kept as 8 digits, one as 10
INSERT INTO t_Book_Article (料号, 项号, HS) VALUES ('10234567', 1, '84713000')
INSERT INTO t_Book_Article (料号, 项号, HS) VALUES ('20345678', 2, '9403609990')
