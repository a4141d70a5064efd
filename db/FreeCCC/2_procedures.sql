-- Galaxy catalog "FreeCCC": the stored procedures that Galaxy.Client.FreeCCC calls. DBFreeCCC sends @indata (a JSON array of one row, the
-- grid row as Newtonsoft.Json writes a DataTable) and @userid (用户ID of v_Users for the signed-in user) and reads @outdata.

-- 入库登记: registers one row of frmRegisterImport's grid and returns its 免办记录ID
CREATE PROCEDURE p_RecordForResearchTesting_Insert
    @indata nvarchar(max),
    @userid int,
    @outdata nvarchar(50) OUTPUT
AS
BEGIN
    INSERT INTO RecordForResearchTesting (rt_SupervisionOrgID, rt_AgentCompanyID, rt_ContractNo, rt_CustomsNo, rt_InspectionNo,
        rt_BLNo, rt_ShipmentDT, rt_ImportDT, rt_ImportRemark, rt_ValidDT, rt_ExtendDT, rt_ExtendRemark, rt_HSCode,
        rt_ChineseName, rt_Spec, rt_PartNumber, rt_SerialNo, rt_BatchNo, rt_Currency, rt_Amount, rt_OriginCountry,
        rt_CreatedBy, rt_CreatedDT)
    VALUES (JSON_VALUE(@indata, '$[0]."国检监督机构ID"'), JSON_VALUE(@indata, '$[0]."代理公司ID"'),
        JSON_VALUE(@indata, '$[0]."合同协议号"'), JSON_VALUE(@indata, '$[0]."海关编号"'), JSON_VALUE(@indata, '$[0]."报检号"'),
        JSON_VALUE(@indata, '$[0]."提运单号"'), JSON_VALUE(@indata, '$[0]."发运日期"'), JSON_VALUE(@indata, '$[0]."进口日期"'),
        JSON_VALUE(@indata, '$[0]."进口备注"'), JSON_VALUE(@indata, '$[0]."有效期"'), JSON_VALUE(@indata, '$[0]."延期日期"'),
        JSON_VALUE(@indata, '$[0]."延期备注"'), JSON_VALUE(@indata, '$[0]."税则号列"'), JSON_VALUE(@indata, '$[0]."中文品名"'),
        JSON_VALUE(@indata, '$[0]."规格型号"'), JSON_VALUE(@indata, '$[0]."PartNumber"'), JSON_VALUE(@indata, '$[0]."序列号"'),
        JSON_VALUE(@indata, '$[0]."产品批号"'), JSON_VALUE(@indata, '$[0]."货币"'), JSON_VALUE(@indata, '$[0]."金额"'),
        JSON_VALUE(@indata, '$[0]."原产国"'), @userid, GETDATE())
    SET @outdata = SCOPE_IDENTITY()
END
GO
