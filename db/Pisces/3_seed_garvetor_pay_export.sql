-- 出口付款申请: its pay item 出口预付款 (项目合同请款, 合同转移) and the 付款类型 beyond 1-3 (4 and 5 advances, the pink rows of the
-- request lists and the advance on a contract's tax-refund credit, 6 the refund a voucher books as 退款)
INSERT INTO RecPayItem (rp_ItemID, rp_Item, rp_category, rp_RecItem, rp_PayItem) VALUES (61, N'出口预付款', N'进出口物流', 0, 1)
INSERT INTO BusinessPayCategory (pc_ID, pc_BPCategory) VALUES (4, N'特批垫款')
INSERT INTO BusinessPayCategory (pc_ID, pc_BPCategory) VALUES (5, N'退税垫款')
INSERT INTO BusinessPayCategory (pc_ID, pc_BPCategory) VALUES (6, N'退款')
