namespace Galaxy.Client.Pisces
{
    class permission
    {
        /// <summary>
        /// 客户.导出
        /// </summary>
        public const string Customer_ExportExcel = "pisces.customer.客户.导出";
        /// <summary>
        /// 客户 - 客户市场信息.导出
        /// </summary>
        public const string CustomerInfoMarket_ExportExcel = "pisces.customer.客户市场信息.导出";
        /// <summary>
        /// 客户 - 联系人.导出
        /// </summary>
        public const string Contact_ExportExcel = "pisces.Contact.联系人.导出";
        /// <summary>
        /// 编辑 客户分类管理
        /// </summary>
        public const string CustomerClassify_NewEdit = "pisces.customer.客户分类管理.编辑";
        /// <summary>
        /// 删除 客户分类管理
        /// </summary>
        public const string CustomerClassify_Delete = "pisces.customer.客户分类管理.编辑";

        #region 客户 权限

        /// <summary>
        /// 编辑 客户-客户
        /// </summary>
        public const string Customer_NewEdit = "Pisces.Customer.客户_新增编辑";
        /// <summary>
        /// 删除 客户-客户
        /// </summary>
        public const string Customer_Delete = "Pisces.Customer.客户_删除";



        /// <summary>
        /// 编辑 客户-客户市场信息
        /// </summary>
        public const string CustomerInfoMarket_NewEdit = "Pisces.Customer.客户市场信息_新增编辑";
        /// <summary>
        /// 删除 客户-客户市场信息
        /// </summary>
        public const string CustomerInfoMarket_Delete = "Pisces.Customer.客户市场信息_删除";

        /// <summary>
        /// 选择 客户市场
        /// </summary>
        public const string CustomerInfoMarket_CanSelectCompany = "Pisces.Customer.客户市场信息_选择市场";

        /// <summary>
        /// 客户-咨询信息-有重要信息才要存储
        /// </summary>
        public const string CustomerInfoConsult_NewEdit = "Pisces.Customer.客户咨询信息_编辑";
        /// <summary>
        /// 客户-咨询信息-有重要信息才要存储
        /// </summary>
        public const string CustomerInfoConsult_Delete = "Pisces.Customer.客户咨询信息_编辑";
        #region 客户 行为分析
        /// <summary>
        /// 新增\编辑 行为分析
        /// </summary>
        public const string CustomerInfoTELLERA_NewEdit = "Pisces.Customer.客户市场信息_新增编辑";

        /// <summary>
        /// 删除 行为分析
        /// </summary>
        public const string CustomerInfoTELLERA_Delete = "Pisces.Customer.客户市场信息_删除";
        #endregion

        /// <summary>
        /// 编辑 联系人
        /// </summary>
        public const string Contact_NewEdit = "Pisces.Contact.联系人_新增编辑";

        /// <summary>
        /// 删除 联系人
        /// </summary>
        public const string Contact_Delete = "Pisces.Contact.联系人_删除";

        /// <summary>
        /// 编辑 联系人角色字典
        /// </summary>
        public const string ContactRole_NewEdit = "Pisces.Contact.联系人角色_新增编辑";
        /// <summary>
        /// 删除 联系人角色字典
        /// </summary>
        public const string ContactRole_Delete = "Pisces.Contact.联系人角色_删除";
        /// <summary>
        /// 编辑 联系人-角色 分配
        /// </summary>
        public const string ContactToRole_NewEdit = "Pisces.Contact.联系人角色_新增编辑";
        /// <summary>
        /// 删除 联系人-角色 分配
        /// </summary>
        public const string ContactToRole_Delete = "Pisces.Contact.联系人角色_删除";


        /// <summary>
        /// 编辑 客户开发任务,仅限任务中客户开发部分功能
        /// </summary>
        public const string CustomerDevelop_NewEdit = "Pisces.CustomerDevelop.新增编辑";
        /// <summary>
        /// 删除 客户开发任务,仅限任务中客户开发部分功能
        /// </summary>
        public const string CustomerDevelop_Delete = "Pisces.CustomerDevelop.删除";

        /// <summary>
        /// 客户事件审核
        /// </summary>
        public const string CustomerEvent_Audit = "Pisces.CustomerEvent.Audit";

        /// <summary>
        /// 编辑 客户反馈任务
        /// </summary>
        public const string CustomerTask_NewEdit = "pisces.eventtask.客户反馈任务.编辑";
        /// <summary>
        /// 删除 客户反馈任务
        /// </summary>
        public const string CustomerTask_Delete = "pisces.eventtask.客户反馈任务.编辑";


        #region 客户 协议
        /// <summary>
        /// 编辑 交易服务
        /// </summary>
        public const string AgreementTrade_NewEdit = "Pisces.Agreement.交易服务协议.维护";
        /// <summary>
        /// 删除 交易服务
        /// </summary>
        public const string AgreementTrade_Delete = "Pisces.Agreement.交易服务协议.维护";
        /// <summary>
        /// 确认&反确认 交易服务
        /// </summary>
        public const string AgreementTrade_Confirm = "Pisces.Agreement.交易服务协议.维护";
        /// <summary>
        /// 作废&恢复 交易服务
        /// </summary>
        public const string AgreementTrade_Cancel = "Pisces.Agreement.交易服务协议.维护";

        /// <summary>
        /// 编辑 会员服务
        /// </summary>
        public const string AgreementMember_NewEdit = "Pisces.Agreement.会员服务协议.维护";
        /// <summary>
        /// 删除 会员服务
        /// </summary>
        public const string AgreementMember_Delete = "Pisces.Agreement.会员服务协议.维护";
        /// <summary>
        /// 确认&反确认 会员服务
        /// </summary>
        public const string AgreementMember_Confirm = "Pisces.Agreement.会员服务协议.维护";
        /// <summary>
        /// 作废&恢复 会员服务
        /// </summary>
        public const string AgreementMember_Cancel = "Pisces.Agreement.会员服务协议.维护";

        /// <summary>
        /// 编辑 延伸服务
        /// </summary>
        public const string AgreementExtendService_NewEdit = "Pisces.Agreement.延伸服务协议.维护";
        /// <summary>
        /// 删除 延伸服务
        /// </summary>
        public const string AgreementExtendService_Delete = "Pisces.Agreement.延伸服务协议.维护";
        /// <summary>
        /// 确认&反确认 延伸服务
        /// </summary>
        public const string AgreementExtendService_Confirm = "Pisces.Agreement.延伸服务协议.维护";
        /// <summary>
        /// 作废&恢复 延伸服务
        /// </summary>
        public const string AgreementExtendService_Cancel = "Pisces.Agreement.延伸服务协议.维护";


        /// <summary>
        /// 编辑 综合服务
        /// </summary>
        public const string AgreementComprehensive_NewEdit = "Pisces.Agreement.综合服务协议.维护";
        /// <summary>
        /// 删除 综合服务
        /// </summary>
        public const string AgreementComprehensive_Delete = "Pisces.Agreement.综合服务协议.维护";
        /// <summary>
        /// 确认&反确认 综合服务
        /// </summary>
        public const string AgreementComprehensive_Confirm = "Pisces.Agreement.综合服务协议.维护";
        /// <summary>
        /// 作废&恢复 综合服务
        /// </summary>
        public const string AgreementComprehensive_Cancel = "Pisces.Agreement.综合服务协议.维护";

        /// <summary>
        /// 编辑 设备租赁
        /// </summary>
        public const string AgreementEquipmentRent_NewEdit = "Pisces.Agreement.设备租赁协议.维护";
        /// <summary>
        /// 删除 设备租赁
        /// </summary>
        public const string AgreementEquipmentRent_Delete = "Pisces.Agreement.设备租赁协议.维护";
        /// <summary>
        /// 确认&反确认 设备租赁
        /// </summary>
        public const string AgreementEquipmentRent_Confirm = "Pisces.Agreement.设备租赁协议.维护";
        /// <summary>
        /// 作废&恢复 设备租赁
        /// </summary>
        public const string AgreementEquipmentRent_Cancel = "Pisces.Agreement.设备租赁协议.维护";

        /// <summary>
        /// 编辑 委托咨询
        /// </summary>
        public const string AgreementEntrust_NewEdit = "Pisces.Agreement.委托咨询协议.维护";
        /// <summary>
        /// 删除 委托咨询
        /// </summary>
        public const string AgreementEntrust_Delete = "Pisces.Agreement.委托咨询协议.维护";
        /// <summary>
        /// 确认&反确认 委托咨询
        /// </summary>
        public const string AgreementEntrust_Confirm = "Pisces.Agreement.委托咨询协议.维护";
        /// <summary>
        /// 作废&恢复 委托咨询
        /// </summary>
        public const string AgreementEntrust_Cancel = "Pisces.Agreement.委托咨询协议.维护";

        /// <summary>
        /// 编辑 房源信息
        /// </summary>
        public const string Room_NewEdit = "Pisces.Room.房源信息维护";

        /// <summary>
        /// 编辑 房源基本信息
        /// </summary>
        public const string RoomBase_NewEdit = "Pisces.Room.房源信息维护";



        /// <summary>
        /// 编辑 房屋租赁
        /// </summary>
        public const string AgreementRoomRent_NewEdit = "Pisces.Agreement.房屋租赁协议.维护";
        /// <summary>
        /// 删除 房屋租赁
        /// </summary>
        public const string AgreementRoomRent_Delete = "Pisces.Agreement.房屋租赁协议.维护";
        /// <summary>
        /// 确认&反确认 房屋租赁
        /// </summary>
        public const string AgreementRoomRent_Confirm = "Pisces.Agreement.房屋租赁协议.维护";
        /// <summary>
        /// 作废&恢复 房屋租赁
        /// </summary>
        public const string AgreementRoomRent_Cancel = "Pisces.Agreement.房屋租赁协议.维护";

        /// <summary>
        /// 编辑 综合咨询
        /// </summary>
        public const string AgreementConsult_NewEdit = "Pisces.Agreement.综合咨询协议.维护";
        /// <summary>
        /// 删除 综合咨询
        /// </summary>
        public const string AgreementConsult_Delete = "Pisces.Agreement.综合咨询协议.维护";

        /// <summary>
        /// 确认&反确认 综合咨询
        /// </summary>
        public const string AgreementConsult_Confirm = "Pisces.Agreement.综合咨询协议.确认";

        /// <summary>
        /// 编辑 预归类协议
        /// </summary>
        public const string AgreementYuguilei_NewEdit = "Pisces.Agreement.预归类协议.维护";
        /// <summary>
        /// 删除 预归类协议
        /// </summary>
        public const string AgreementYuguilei_Delete = "Pisces.Agreement.预归类协议.维护";

        /// <summary>
        /// 确认&反确认 预归类协议
        /// </summary>
        public const string AgreementYuguilei_Confirm = "Pisces.Agreement.预归类协议.确认";
        #endregion

        #region 客户 工商增资异常
        /// <summary>
        /// 编辑(包括导入处理工商增资异常)
        /// </summary>
        public const string esc_Abnormal_NewEdit = "Pisces.Esc.Abnormal.维护";
        /// <summary>
        /// 删除
        /// </summary>
        public const string esc_Abnormal_Delete = "Pisces.Esc.Abnormal.删除";
        /// <summary>
        /// 导入（供导入工商增资异常按钮使用）
        /// </summary>
        public const string esc_Abnormal_Import = "Pisces.Esc.Abnormal.导入";
        /// <summary>
        /// 导出（供导出工商增资异常按钮使用）
        /// </summary>
        public const string esc_Abnormal_Export = "Pisces.Esc.Abnormal.导出";
        #endregion

        #region 客户 许可证
        /// <summary>
        /// 编辑(包括导入处理许可证)
        /// </summary>
        public const string esc_License_NewEdit = "Pisces.Esc.License.维护";
        /// <summary>
        /// 删除
        /// </summary>
        public const string esc_License_Delete = "Pisces.Esc.License.删除";
        /// <summary>
        /// 导入（供导入许可证按钮使用）
        /// </summary>
        public const string esc_License_Import = "Pisces.Esc.License.导入";
        /// <summary>
        /// 导出（供导出许可证按钮使用）
        /// </summary>
        public const string esc_License_Export = "Pisces.Esc.License.导出";

        #endregion

        #region 客户 退税异常
        /// <summary>
        /// 编辑(包括导入处理退税异常)
        /// </summary>
        public const string esc_TaxBack_NewEdit = "Pisces.Esc.TaxBack.维护";
        /// <summary>
        /// 删除
        /// </summary>
        public const string esc_TaxBack_Delete = "Pisces.Esc.TaxBack.删除";
        /// <summary>
        /// 导入（供导入退税异常按钮使用）
        /// </summary>
        public const string esc_TaxBack_Import = "Pisces.Esc.TaxBack.导入";
        /// <summary>
        /// 导出（供导出退税异常按钮使用）
        /// </summary>
        public const string esc_TaxBack_Export = "Pisces.Esc.TaxBack.导出";
        #endregion

        #region 客户 退补付款异常
        /// <summary>
        /// 编辑(包括导入处理退补付款异常)
        /// </summary>
        public const string esc_FinanceBack_NewEdit = "Pisces.Esc.FinanceBack.维护";
        /// <summary>
        /// 删除
        /// </summary>
        public const string esc_FinanceBack_Delete = "Pisces.Esc.FinanceBack.删除";
        /// <summary>
        /// 导入（供导入退补付款异常按钮使用）
        /// </summary>
        public const string esc_FinanceBack_Import = "Pisces.Esc.FinanceBack.导入";
        /// <summary>
        /// 导出（供导出退补付款异常按钮使用）
        /// </summary>
        public const string esc_FinanceBack_Export = "Pisces.Esc.FinanceBack.导出";
        #endregion

        #region 客户 客户
        /// <summary>
        /// 导入（供导入客户按钮使用）
        /// </summary>
        public const string esc_Customer_Import = "Pisces.Esc.Customer.导入";
        #endregion

        #region 客户 联系人
        /// <summary>
        /// 导入（供导入联系人按钮使用）
        /// </summary>
        public const string esc_Contact_Import = "Pisces.Esc.Contact.导入";

        /// <summary>
        /// 导出（供导出联系人按钮使用）
        /// </summary>
        public const string esc_Contact_Export = "Pisces.Esc.Contact.导出";
        #endregion

        #region 客户 大客户
        /// <summary>
        /// 编辑(包括导入处理大客户)
        /// </summary>
        public const string esc_CustomerVip_NewEdit = "Pisces.Esc.CustomerVip.维护";
        /// <summary>
        /// 删除
        /// </summary>
        public const string esc_CustomerVip_Delete = "Pisces.Esc.CustomerVip.删除";
        /// <summary>
        /// 导入（供导入大客户按钮使用）
        /// </summary>
        public const string esc_CustomerVip_Import = "Pisces.Esc.CustomerVip.导入";
        /// <summary>
        /// 导出（供导出大客户按钮使用）
        /// </summary>
        public const string esc_CustomerVip_Export = "Pisces.Esc.CustomerVip.导出";
        #endregion

        #region 客户 KPI 协议
        /// <summary>
        /// 编辑 KPI 协议
        /// </summary>
        public const string Kpi_Agreement_NewEdit = "Pisces.Kpi.Agreement.维护";
        /// <summary>
        /// 删除 KPI 协议
        /// </summary>
        public const string Kpi_Agreement_Delete = "Pisces.Kpi.Agreement.删除";

        /// <summary>
        /// 确认&反确认 KPI 协议
        /// </summary>
        public const string Kpi_Agreement_Confirm = "Pisces.Kpi.Agreement.确认";

        /// <summary>
        /// 取消&反取消 KPI 协议
        /// </summary>
        public const string Kpi_Agreement_Cancel = "Pisces.Kpi.Agreement.取消";

        /// <summary>
        /// 审核&反审核KPI 协议
        /// </summary>
        public const string Kpi_Agreement_Audit = "Pisces.Kpi.Agreement.审核";
        /// <summary>
        /// 终止确认 KPI 协议
        /// </summary>
        public const string Kpi_Agreement_AuditCancel = "Pisces.Kpi.Agreement.终止确认";
        #endregion

        #region 客户 KPI 业务量
        /// <summary>
        /// 编辑业务量
        /// </summary>
        public const string Kpi_BusinessRec_NewEdit = "Pisces.Kpi.BusinessRec.维护";
        /// <summary>
        /// 编辑业务量
        /// </summary>
        public const string Kpi_BusinessRec_Delete = "Pisces.Kpi.BusinessRec.删除";

        /// <summary>
        /// 确认业务量
        /// </summary>
        public const string Kpi_BusinessRec_Confirm = "Pisces.Kpi.BusinessRec.确认";

        /// <summary>
        /// 取消业务量
        /// </summary>
        public const string Kpi_BusinessRec_Cancel = "Pisces.Kpi.BusinessRec.取消";

        /// <summary>
        /// 审核业务量
        /// </summary>
        public const string Kpi_BusinessRec_Audit = "Pisces.Kpi.BusinessRec.审核";
        /// <summary>
        /// 自动/锁定业务量
        /// </summary>
        public const string Kpi_BusinessRec_AutoSettlement = "Pisces.Kpi.BusinessRec.结算";


        /// <summary>
        /// 导入 业务量
        /// </summary>
        public const string Kpi_BusinessRec_Import = "Pisces.Kpi.BusinessRec.导入";
        #endregion

        #region 融资租赁 保理公司业务量
        /// <summary>
        /// 编辑业务量
        /// </summary>
        public const string CustomerFinLease_NewEdit = "Pisces.融资租赁.CustomerFinLease.维护";
        /// <summary>
        /// 编辑业务量
        /// </summary>
        public const string CustomerFinLease_Delete = "Pisces.融资租赁.CustomerFinLease.删除";

        /// <summary>
        /// 确认业务量
        /// </summary>
        public const string CustomerFinLease_Confirm = "Pisces.融资租赁.CustomerFinLease.确认";

        /// <summary>
        /// 取消业务量
        /// </summary>
        public const string CustomerFinLease_Cancel = "Pisces.融资租赁.CustomerFinLease.取消";

        /// <summary>
        /// 审核业务量
        /// </summary>
        public const string CustomerFinLease_Audit = "Pisces.融资租赁.CustomerFinLease.审核";
        /// <summary>
        /// 自动/锁定业务量
        /// </summary>
        public const string CustomerFinLease_AutoSettlement = "Pisces.融资租赁.CustomerFinLease.上报锁定";


        /// <summary>
        /// 导入 业务量
        /// </summary>
        public const string CustomerFinLease_Import = "Pisces.融资租赁.CustomerFinLease.导入";
        #endregion

        #endregion
    }
}
