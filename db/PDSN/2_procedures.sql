-- Galaxy catalog "PDSN": the procedures NorlaTec_Voucher calls: a voucher from Galaxy (its XML: the header's elements under
-- root, one <ivoucher> a line) is written with the next number of its year, month and type; a voucher is deleted by id.

CREATE PROCEDURE p_VoucherFromGalaxy_Insert
    @xmldata xml
AS
BEGIN
    DECLARE @id nvarchar(20)
    DECLARE @year nvarchar(4)
    DECLARE @month nvarchar(2)
    DECLARE @vtype nvarchar(2)
    SET @id = @xmldata.value('(/root/id)[1]', 'nvarchar(20)')
    SET @year = @xmldata.value('(/root/year)[1]', 'nvarchar(4)')
    SET @month = @xmldata.value('(/root/month)[1]', 'nvarchar(2)')
    SET @vtype = @xmldata.value('(/root/vtype)[1]', 'nvarchar(2)')
    INSERT INTO hvoucher (id, year, month, vtype, vno, bcode, vdate, vappendix, vprepare, gentype, vexpl, innercode)
    VALUES (@id, @year, @month, @vtype,
        (SELECT ISNULL(MAX(vno), 0) + 1 FROM hvoucher WHERE year = @year AND month = @month AND vtype = @vtype),
        @xmldata.value('(/root/bcode)[1]', 'nvarchar(20)'), @xmldata.value('(/root/vdate)[1]', 'nvarchar(20)'),
        @xmldata.value('(/root/vappendix)[1]', 'int'), @xmldata.value('(/root/vprepare)[1]', 'nvarchar(50)'),
        @xmldata.value('(/root/gentype)[1]', 'int'), @xmldata.value('(/root/vexpl)[1]', 'nvarchar(200)'),
        @xmldata.value('(/root/innercode)[1]', 'nvarchar(50)'))
    INSERT INTO ivoucher (id, hid, ino, expl, vdc, acode, bcode, ccode, dcode, gcode, hcode, jcode, rcode, rmb, fcy, usd, rerate, uerate, innercode)
    SELECT T.c.value('(id)[1]', 'nvarchar(20)'), @id, T.c.value('(ino)[1]', 'int'), T.c.value('(expl)[1]', 'nvarchar(200)'),
        T.c.value('(vdc)[1]', 'int'), T.c.value('(acode)[1]', 'nvarchar(20)'), T.c.value('(bcode)[1]', 'nvarchar(20)'),
        T.c.value('(ccode)[1]', 'nvarchar(20)'), T.c.value('(dcode)[1]', 'nvarchar(20)'), T.c.value('(gcode)[1]', 'nvarchar(20)'),
        T.c.value('(hcode)[1]', 'nvarchar(50)'), T.c.value('(jcode)[1]', 'nvarchar(20)'), T.c.value('(rcode)[1]', 'nvarchar(20)'),
        T.c.value('(rmb)[1]', 'decimal(18,2)'), T.c.value('(fcy)[1]', 'decimal(18,2)'), T.c.value('(usd)[1]', 'decimal(18,2)'),
        T.c.value('(rerate)[1]', 'decimal(18,6)'), T.c.value('(uerate)[1]', 'decimal(18,6)'), T.c.value('(innercode)[1]', 'nvarchar(50)')
    FROM @xmldata.nodes('/root/ivoucher') AS T(c)
    UPDATE ivoucher SET year = @year, month = @month WHERE hid = @id
END
GO

CREATE PROCEDURE p_VoucherFromGalaxy_Delete
    @id nvarchar(20)
AS
BEGIN
    DELETE FROM ivoucher WHERE hid = @id
    DELETE FROM hvoucher WHERE id = @id
END
GO

-- A subject's name as a voucher line shows it (NorlaTec_Voucher.GetANamebyCode): its parent's name before its own when the
-- own name does not already begin with it
CREATE FUNCTION dbo.f_GetSubjectFullName (@acode nvarchar(20))
RETURNS nvarchar(200)
AS
BEGIN
    DECLARE @name nvarchar(100)
    DECLARE @parent nvarchar(100)
    SET @name = (SELECT aname FROM acode WHERE acode = @acode)
    SET @parent = (SELECT p.aname FROM acode a INNER JOIN acode p ON p.acode = a.parent WHERE a.acode = @acode)
    IF @parent IS NULL OR @name LIKE @parent + N'%' RETURN @name
    RETURN @parent + N'-' + @name
END
GO
