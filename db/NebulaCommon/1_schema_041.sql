-- Galaxy.Client.Ring_HP: CTM.frmCTMHelper checks an imported line's legal units by joining the tariff's
-- UNIT_1 and UNIT_2 to hst.UNIT's codes, so the tariff keeps unit codes; hst.v_COMPLEX, which the product and line
-- editors read (计量单位1, 计量单位2), shows their names (its other columns unchanged). Loads after 1_schema_039.sql.

DROP VIEW hst.v_COMPLEX

CREATE VIEW hst.v_COMPLEX AS
SELECT x.CODE_TS AS 税则号列, x.G_NAME AS 商品名称, ISNULL(u1.UNIT_NAME, x.UNIT_1) AS 计量单位1,
       ISNULL(u2.UNIT_NAME, x.UNIT_2) AS 计量单位2, x.CONTROL_MA AS 监管要求标记, x.PRICE_MA AS 重点审价标记,
       x.TAX_MA AS 征税要求标记
FROM hst.COMPLEX x LEFT OUTER JOIN hst.UNIT u1 ON x.UNIT_1 = u1.UNIT_CODE
     LEFT OUTER JOIN hst.UNIT u2 ON x.UNIT_2 = u2.UNIT_CODE
