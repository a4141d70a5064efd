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
