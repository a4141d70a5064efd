-- The files that Galaxy.Server.FileManagement (stubs/Server/FileManagement) keeps in this catalog for the client's
-- FileManagement (Galaxy.Client.Environment): a file (its id, the code the client keeps, name, MD5, length, times and user) and its blocks,
-- one row a block of FileTransferBlock.BlockSize bytes at its position in the file.
CREATE TABLE t_File (
    FileIntID bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FileID uniqueidentifier NOT NULL UNIQUE,
    FileName nvarchar(260) NOT NULL DEFAULT (''),
    FileMD5 nvarchar(50) NOT NULL DEFAULT (''),
    FileLength int NOT NULL DEFAULT (0),
    CreateTime datetime NULL,
    LastWriteTime datetime NULL,
    UploadTime datetime NOT NULL,
    UserIntID int NOT NULL DEFAULT (0),
    IsFinish bit NOT NULL DEFAULT (0)
)

CREATE TABLE t_File_Block (
    FileIntID bigint NOT NULL,
    Position int NOT NULL,
    FileBytes varbinary(max) NOT NULL,
    PRIMARY KEY (FileIntID, Position)
)
