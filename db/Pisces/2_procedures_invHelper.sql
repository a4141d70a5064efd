-- Galaxy catalog "Pisces", the procedures of Galaxy.Client.InvHelper. Galaxy.Client.Smart.SQL.ExecProc2 sends @id and @xmldata
-- (<root><商品>...</商品></root>, <root><客户>...</客户></root>), the signed-in user's @userid and @companyid and, when it
-- asks for one, @outid OUTPUT; the grid's delete button (SQL.docs.ExecProcOnce2) sends the selected keys as
-- <root><SelectedItem><ItemID>..</ItemID></SelectedItem>...</root> and reads back @outid (rows done) and @outcontent.

CREATE PROCEDURE invHelper.p_Product_Insert
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO invHelper.Products (pd_CompanyID, pd_Code, pd_Name, pd_TaxCode, pd_Remark, pd_CreatedBy, pd_CreatedDT)
    VALUES (
        @xmldata.value('(/root/商品/公司ID)[1]', 'int'),
        ISNULL(@xmldata.value('(/root/商品/商品编码)[1]', 'nvarchar(50)'), ''),
        @xmldata.value('(/root/商品/商品名称)[1]', 'nvarchar(200)'),
        ISNULL(@xmldata.value('(/root/商品/税收分类编码)[1]', 'nvarchar(50)'), ''),
        ISNULL(@xmldata.value('(/root/商品/备注)[1]', 'nvarchar(500)'), ''),
        @userid, GETDATE())
    SET @outid = SCOPE_IDENTITY()
END
GO

CREATE PROCEDURE invHelper.p_Product_Update
    @id bigint,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE invHelper.Products SET
        pd_Code = ISNULL(@xmldata.value('(/root/商品/商品编码)[1]', 'nvarchar(50)'), ''),
        pd_Name = @xmldata.value('(/root/商品/商品名称)[1]', 'nvarchar(200)'),
        pd_TaxCode = ISNULL(@xmldata.value('(/root/商品/税收分类编码)[1]', 'nvarchar(50)'), ''),
        pd_Remark = ISNULL(@xmldata.value('(/root/商品/备注)[1]', 'nvarchar(500)'), '')
    WHERE pd_ID = @id
END
GO

-- frmProductImport: one 商品 element a row read from the Excel or txt file
CREATE PROCEDURE invHelper.p_Product_Import
    @id bigint,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @i int
    DECLARE @path nvarchar(100)
    SET @i = 1
    SET @path = '/root/商品[1]'
    WHILE @xmldata.value(@path + '/商品名称', 'nvarchar(200)') IS NOT NULL
    BEGIN
        INSERT INTO invHelper.Products (pd_CompanyID, pd_Code, pd_Name, pd_TaxCode, pd_CreatedBy, pd_CreatedDT)
        VALUES (
            @xmldata.value(@path + '/公司ID', 'int'),
            ISNULL(@xmldata.value(@path + '/商品编码', 'nvarchar(50)'), ''),
            @xmldata.value(@path + '/商品名称', 'nvarchar(200)'),
            ISNULL(@xmldata.value(@path + '/税收分类编码', 'nvarchar(50)'), ''),
            @userid, GETDATE())
        SET @i = @i + 1
        SET @path = '/root/商品[' + CAST(@i AS nvarchar(10)) + ']'
    END
END
GO

CREATE PROCEDURE invHelper.p_Product_Delete
    @xmldata xml,
    @outid int OUTPUT,
    @outcontent nvarchar(4000) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @i int
    DECLARE @path nvarchar(100)
    SET @outid = 0
    SET @outcontent = ''
    SET @i = 1
    SET @path = '/root/SelectedItem[1]/ItemID'
    WHILE @xmldata.value(@path, 'bigint') IS NOT NULL
    BEGIN
        DELETE FROM invHelper.Products WHERE pd_ID = @xmldata.value(@path, 'bigint')
        SET @outid = @outid + 1
        SET @i = @i + 1
        SET @path = '/root/SelectedItem[' + CAST(@i AS nvarchar(10)) + ']/ItemID'
    END
END
GO

CREATE PROCEDURE invHelper.p_Customer_Insert
    @id bigint,
    @xmldata xml,
    @outid bigint OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    INSERT INTO invHelper.Customers (cu_CompanyID, cu_Name, cu_TaxNo, cu_AddressTel, cu_Bank, cu_Remark, cu_CreatedBy, cu_CreatedDT)
    VALUES (
        @xmldata.value('(/root/客户/公司ID)[1]', 'int'),
        @xmldata.value('(/root/客户/客户名称)[1]', 'nvarchar(200)'),
        ISNULL(@xmldata.value('(/root/客户/税号)[1]', 'nvarchar(50)'), ''),
        ISNULL(@xmldata.value('(/root/客户/注册地址电话)[1]', 'nvarchar(200)'), ''),
        ISNULL(@xmldata.value('(/root/客户/开户行及帐号)[1]', 'nvarchar(200)'), ''),
        ISNULL(@xmldata.value('(/root/客户/备注)[1]', 'nvarchar(500)'), ''),
        @userid, GETDATE())
    SET @outid = SCOPE_IDENTITY()
END
GO

CREATE PROCEDURE invHelper.p_Customer_Update
    @id bigint,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    UPDATE invHelper.Customers SET
        cu_Name = @xmldata.value('(/root/客户/客户名称)[1]', 'nvarchar(200)'),
        cu_TaxNo = ISNULL(@xmldata.value('(/root/客户/税号)[1]', 'nvarchar(50)'), ''),
        cu_AddressTel = ISNULL(@xmldata.value('(/root/客户/注册地址电话)[1]', 'nvarchar(200)'), ''),
        cu_Bank = ISNULL(@xmldata.value('(/root/客户/开户行及帐号)[1]', 'nvarchar(200)'), ''),
        cu_Remark = ISNULL(@xmldata.value('(/root/客户/备注)[1]', 'nvarchar(500)'), '')
    WHERE cu_ID = @id
END
GO

-- frmCustomerImport: one 客户 element a row read from the Excel or txt file
CREATE PROCEDURE invHelper.p_Customer_Import
    @id bigint,
    @xmldata xml,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @i int
    DECLARE @path nvarchar(100)
    SET @i = 1
    SET @path = '/root/客户[1]'
    WHILE @xmldata.value(@path + '/客户名称', 'nvarchar(200)') IS NOT NULL
    BEGIN
        INSERT INTO invHelper.Customers (cu_CompanyID, cu_Name, cu_TaxNo, cu_AddressTel, cu_Bank, cu_Remark, cu_CreatedBy, cu_CreatedDT)
        VALUES (
            @xmldata.value(@path + '/公司ID', 'int'),
            @xmldata.value(@path + '/客户名称', 'nvarchar(200)'),
            ISNULL(@xmldata.value(@path + '/税号', 'nvarchar(50)'), ''),
            ISNULL(@xmldata.value(@path + '/注册地址电话', 'nvarchar(200)'), ''),
            ISNULL(@xmldata.value(@path + '/开户行及帐号', 'nvarchar(200)'), ''),
            ISNULL(@xmldata.value(@path + '/备注', 'nvarchar(500)'), ''),
            @userid, GETDATE())
        SET @i = @i + 1
        SET @path = '/root/客户[' + CAST(@i AS nvarchar(10)) + ']'
    END
END
GO

CREATE PROCEDURE invHelper.p_Customer_Delete
    @xmldata xml,
    @outid int OUTPUT,
    @outcontent nvarchar(4000) OUTPUT,
    @userid int,
    @companyid int
AS
BEGIN
    DECLARE @i int
    DECLARE @path nvarchar(100)
    SET @outid = 0
    SET @outcontent = ''
    SET @i = 1
    SET @path = '/root/SelectedItem[1]/ItemID'
    WHILE @xmldata.value(@path, 'bigint') IS NOT NULL
    BEGIN
        DELETE FROM invHelper.Customers WHERE cu_ID = @xmldata.value(@path, 'bigint')
        SET @outid = @outid + 1
        SET @i = @i + 1
        SET @path = '/root/SelectedItem[' + CAST(@i AS nvarchar(10)) + ']/ItemID'
    END
END
GO
