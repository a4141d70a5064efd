namespace Galaxy.Client.Pisces
{
    /// <summary>
    /// Stored-procedure names used by the add-in, internal to it. Most names follow the pattern p_,
    /// entity, action, but not all. The CustomerInfoMarker constants name the p_CustomerInfoMarket
    /// procedures, and UserCompany_Insert names p_UserCompany_InsertMulti. The AgreementTrade
    /// confirm, confirm-undo, cancel and cancel-undo constants hold the same values as
    /// Agreement_Confirm, Agreement_ConfirmUndo, Agreement_Cancel and Agreement_CancelUndo. Trade
    /// agreements therefore use the shared agreement procedures for those actions, while their
    /// insert, update and delete use trade-specific procedures. Renaming a shared procedure means
    /// changing both sets of constants. Agreement_Cancel_All names the batch cancel and differs
    /// from Agreement_Cancel. The consult entries have only update and delete, ContactRole has only
    /// insert and update, and CustomerDevelop_InsertImport is an insert separate from
    /// CustomerDevelop_Insert.
    /// </summary>
    class proc
    {
        /// <summary>
        /// 客户分类
        /// </summary>
        public const string CustomerClassify_Insert = "p_CustomerClassify_Insert";

        /// <summary>
        /// 客户分类
        /// </summary>
        public const string CustomerClassify_Update = "p_CustomerClassify_Update";

        /// <summary>
        /// 客户分类
        /// </summary>
        public const string CustomerClassify_Delete = "p_CustomerClassify_Delete";



        #region 联系人Contact
        /// <summary>
        /// 联系人角色
        /// </summary>
        public const string ContactRole_Insert = "p_ContactRole_Insert";
        /// <summary>
        /// 联系人角色
        /// </summary>
        public const string ContactRole_Update = "p_ContactRole_Update";
        #endregion

        /// <summary>
        /// 客户开发任务
        /// </summary>
        public const string CustomerDevelop_Insert = "p_CustomerDevelop_Insert";

        /// <summary>
        /// 客户开发任务
        /// </summary>
        public const string CustomerDevelop_Update = "p_CustomerDevelop_Update";

        /// <summary>
        /// 客户开发任务
        /// </summary>
        public const string CustomerDevelop_Delete = "p_CustomerDevelop_Delete";

        /// <summary>
        /// 导入客户开发任务
        /// </summary>
        public const string CustomerDevelop_InsertImport = "p_CustomerDevelop_InsertImport";

        #region 客户 Customer
        /// <summary>
        /// 客户
        /// </summary>
        public const string Customer_Insert = "p_Customer_Insert";

        /// <summary>
        /// 客户
        /// </summary>
        public const string Customer_Update = "p_Customer_Update";

        /// <summary>
        /// 客户
        /// </summary>
        public const string Customer_Delete = "p_Customer_Delete";
        #endregion

        #region 客户市场信息
        /// <summary>
        /// 客户市场信息
        /// </summary>
        public const string CustomerInfoMarker_Insert = "p_CustomerInfoMarket_Insert";

        /// <summary>
        /// 客户市场信息
        /// </summary>
        public const string CustomerInfoMarker_Update = "p_CustomerInfoMarket_Update";

        /// <summary>
        /// 客户市场信息
        /// </summary>
        public const string CustomerInfoMarker_Delete = "p_CustomerInfoMarket_Delete";

        #region 行为分析
        /// <summary>
        /// 客户-市场信息行为分析 新增
        /// </summary>
        public const string CustomerInfoTELLERA_Insert = "p_CustomerInfoTELLERA_Insert";
        /// <summary>
        /// 客户-市场信息行为分析 编辑
        /// </summary>
        public const string CustomerInfoTELLERA_Update = "p_CustomerInfoTELLERA_Update";
        /// <summary>
        /// 客户-市场信息行为分析 删除
        /// </summary>
        public const string CustomerInfoTELLERA_Delete = "p_CustomerInfoTELLERA_Delete";
        #endregion
        #endregion

        #region 客户咨询信息
        /// <summary>
        /// 客户-咨询信息 编辑
        /// </summary>
        public const string CustomerInfoConsult_Update = "p_CustomerInfoConsult_Update";
        /// <summary>
        /// 客户-咨询信息 删除
        /// </summary>
        public const string CustomerInfoConsult_Delete = "p_CustomerInfoConsult_Delete";
        #endregion



        /// <summary>
        /// 客户事件与任务
        /// </summary>
        public const string CustomerEvent_Insert = "p_CustomerEvent_Insert";

        /// <summary>
        /// 客户事件与任务
        /// </summary>
        public const string CustomerEvent_Update = "p_CustomerEvent_Update";

        /// <summary>
        /// 客户事件与任务
        /// </summary>
        public const string CustomerEvent_Delete = "p_CustomerEvent_Delete";

        /// <summary>
        /// 客户事件与任务
        /// </summary>
        public const string CustomerEvent_Cancel = "p_CustomerEvent_Cancel";

        /// <summary>
        /// 客户事件与任务
        /// </summary>
        public const string CustomerEvent_Audit = "p_CustomerEvent_Audit";


        /// <summary>
        /// 客户事件任务
        /// </summary>
        public const string CustomerTask_Insert = "p_CustomerTask_Insert";

        /// <summary>
        /// 客户事件任务
        /// </summary>
        public const string CustomerTask_Update = "p_CustomerTask_Update";

        /// <summary>
        /// 客户事件任务
        /// </summary>
        public const string CustomerTask_Delete = "p_CustomerTask_Delete";

        /// <summary>
        /// 客户事件任务
        /// </summary>
        public const string CustomerTask_Accept = "p_CustomerTask_Accept";

        /// <summary>
        /// 客户事件任务
        /// </summary>
        public const string CustomerTask_NewTaskDetail = "p_CustomerTask_NewTaskDetail";
        /// <summary>
        /// 客户事件任务
        /// </summary>
        public const string CustomerTask_Complete = "p_CustomerTask_Complete";
        /// <summary>
        /// 客户事件任务
        /// </summary>
        public const string CustomerTask_Audit = "p_CustomerTask_Audit";
        /// <summary>
        /// 客户事件任务
        /// </summary>
        public const string CustomerTask_Feedback = "p_CustomerTask_Feedback";
        /// <summary>
        /// 客户事件任务
        /// </summary>
        public const string CustomerTask_Cancel = "p_CustomerTask_Cancel";

        
        #region 交易服务 Agreement
        /// <summary>
        /// 交易服务协议 新增
        /// </summary>
        public const string AgreementTrade_Insert = "p_AgreementTrade_Insert";
        /// <summary>
        /// 交易服务协议 编辑
        /// </summary>
        public const string AgreementTrade_Update = "p_AgreementTrade_Update";
        /// <summary>
        /// 交易服务协议 删除
        /// </summary>
        public const string AgreementTrade_Delete = "p_AgreementTrade_Delete";
        /// <summary>
        /// 交易服务协议 确认
        /// </summary>
        public const string AgreementTrade_Confirm = "p_Agreement_Confirm";
        /// <summary>
        /// 交易服务协议 反确认
        /// </summary>
        public const string AgreementTrade_ConfirmUndo = "p_Agreement_ConfirmUndo";
        /// <summary>
        /// 交易服务协议 作废
        /// </summary>
        public const string AgreementTrade_Cancel = "p_Agreement_Cancel";
        /// <summary>
        /// 交易服务协议 恢复
        /// </summary>
        public const string AgreementTrade_CancelUndo = "p_Agreement_CancelUndo";

        /// <summary>
        /// 新增
        /// </summary>
        public const string Agreement_Insert = "p_Agreement_Insert";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string Agreement_Update = "p_Agreement_Update";
        /// <summary>
        /// 删除
        /// </summary>
        public const string Agreement_Delete = "p_Agreement_Delete";
        /// <summary>
        /// 确认
        /// </summary>
        public const string Agreement_Confirm = "p_Agreement_Confirm";
        /// <summary>
        /// 反确认
        /// </summary>
        public const string Agreement_ConfirmUndo = "p_Agreement_ConfirmUndo";
        /// <summary>
        /// 作废
        /// </summary>
        public const string Agreement_Cancel = "p_Agreement_Cancel";
        /// <summary>
        /// 恢复
        /// </summary>
        public const string Agreement_CancelUndo = "p_Agreement_CancelUndo";

        /// <summary>
        /// 批量作废
        /// </summary>
        public const string Agreement_Cancel_All = "p_Agreement_Cancel_All";

        


        #endregion


        #region 房源基本信息RoomBaseInfo
        /// <summary>
        /// 编辑
        /// </summary>
        public const string RoomBaseInfo_Insert = "p_RoomBaseInfo_Insert";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string RoomBaseInfo_Update = "p_RoomBaseInfo_Update";
        /// <summary>
        /// 删除
        /// </summary>
        public const string RoomBaseInfo_Delete = "p_RoomBaseInfo_Delete";
        #endregion

        #region 房源资源RoomResource
        /// <summary>
        /// 新增
        /// </summary>
        public const string RoomResource_Insert = "p_RoomResource_Insert";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string RoomResource_Update = "p_RoomResource_Update";
        /// <summary>
        /// 删除
        /// </summary>
        public const string RoomResource_Delete = "p_RoomResource_Delete";
        #endregion


        /// <summary>
        /// 用户市场配置
        /// </summary>
        public const string UserCompany_Insert = "p_UserCompany_InsertMulti";
    }
}
