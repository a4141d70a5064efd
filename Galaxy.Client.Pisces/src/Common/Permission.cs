/*
 * Defines the permission key strings that the client uses for actions on customers, contacts,
 * events, tasks and service agreements, all as compile-time constants on one internal class. Many
 * action names share the same string, so one granted key covers a whole group of actions. To
 * control an action on its own, give it a distinct string.
 */
namespace Galaxy.Client.Pisces.Common
{
   /// <summary>
   /// Holds only const fields, so callers read them as Permission.Name with no instance.
   /// </summary>
   internal class Permission
    {
        // 客户分类维护
        public const string CustomerClassify_NewEdit = "pisces.customer.客户分类管理.编辑";
        /// <summary>
        /// Delete reuses the edit key, so anyone allowed to edit customer classifications may also
        /// delete them.
        /// </summary>
        public const string CustomerClassify_Delete = "pisces.customer.客户分类管理.编辑";

        // 客户新增编辑删除
        public const string Customer_NewEdit = "Pisces.Customer.客户_新增编辑";
        /// <summary>
        /// Unlike the classification pair, add/edit and delete have distinct keys, so each right
        /// can be granted without the other.
        /// </summary>
        public const string Customer_Delete = "Pisces.Customer.客户_删除";
        // 客户市场信息新增编辑删除
        public const string CustomerInfoMarket_NewEdit = "Pisces.Customer.客户市场信息_新增编辑";
        /// <summary>
        /// Market-information add/edit and delete are also distinct keys.
        /// </summary>
        public const string CustomerInfoMarket_Delete = "Pisces.Customer.客户市场信息_删除";

        // 联系人新增编辑删除  
        public const string Contact_NewEdit = "Pisces.Contact.联系人_新增编辑";
        /// <summary>
        /// Contact add/edit and delete are separate keys.
        /// </summary>
        public const string Contact_Delete = "Pisces.Contact.联系人_删除";

        // 联系人角色编辑删除
        public const string ContactRole_NewEdit = "Pisces.Contact.联系人角色_新增编辑";
        public const string ContactRole_Delete = "Pisces.Contact.联系人角色_删除";

        // 联系人和角色对应关系编辑删除
        public const string ContactToRole_NewEdit = "Pisces.Contact.联系人角色_新增编辑";
        public const string ContactToRole_Delete = "Pisces.Contact.联系人角色_删除";

        // 客户事件编辑删除
        public const string CustomerEvent_NewEdit = "pisces.eventtask.客户事件.编辑";
        /// <summary>
        /// Delete, close and cancel all share the single event edit key, so holding it enables all
        /// four event actions.
        /// </summary>
        public const string CustomerEvent_Delete = "pisces.eventtask.客户事件.编辑";
        // 客户事件关闭
        public const string CustomerEvent_End = "pisces.eventtask.客户事件.编辑";
        // 客户事件撤销
        public const string CustomerEvent_Cancel = "pisces.eventtask.客户事件.编辑";

        // 客户反馈任务编辑删除
        public const string CustomerTask_NewEdit = "pisces.eventtask.客户反馈任务.编辑";
        /// <summary>
        /// Task delete reuses the task edit key.
        /// </summary>
        public const string CustomerTask_Delete = "pisces.eventtask.客户反馈任务.编辑";

        // 交易客户服务协议编辑删除
        public const string AgreementTrade_NewEdit = "Pisces.Agreement.交易服务协议.维护";
        /// <summary>
        /// Each of the six trade-agreement actions resolves to one maintain key, so confirming and
        /// undoing a confirmation need the same right as editing.
        /// </summary>
        public const string AgreementTrade_Delete = "Pisces.Agreement.交易服务协议.维护";
        public const string AgreementTrade_Confirm = "Pisces.Agreement.交易服务协议.维护";
        public const string AgreementTrade_ConfirmUndo = "Pisces.Agreement.交易服务协议.维护";
        public const string AgreementTrade_Cancel = "Pisces.Agreement.交易服务协议.维护";
        public const string AgreementTrade_CancelUndo = "Pisces.Agreement.交易服务协议.维护";
        
        // 会员客户服务协议编辑删除
        public const string AgreementMember_NewEdit = "Pisces.Agreement.会员服务协议.维护";
        /// <summary>
        /// Member agreements follow the same one-key pattern under their own string, so rights
        /// differ by agreement type but not by action.
        /// </summary>
        public const string AgreementMember_Delete = "Pisces.Agreement.会员服务协议.维护";
        public const string AgreementMember_Confirm = "Pisces.Agreement.会员服务协议.维护";
        public const string AgreementMember_ConfirmUndo = "Pisces.Agreement.会员服务协议.维护";
        public const string AgreementMember_Cancel = "Pisces.Agreement.会员服务协议.维护";
        public const string AgreementMember_CancelUndo = "Pisces.Agreement.会员服务协议.维护";

        // 延伸服务协议编辑删除
        public const string AgreementExtendService_NewEdit = "Pisces.Agreement.延伸服务协议.维护";
        /// <summary>
        /// Extended-service agreements share one key for all six actions.
        /// </summary>
        public const string AgreementExtendService_Delete = "Pisces.Agreement.延伸服务协议.维护";
        public const string AgreementExtendService_Confirm = "Pisces.Agreement.延伸服务协议.维护";
        public const string AgreementExtendService_ConfirmUndo = "Pisces.Agreement.延伸服务协议.维护";
        public const string AgreementExtendService_Cancel = "Pisces.Agreement.延伸服务协议.维护";
        public const string AgreementExtendService_CancelUndo = "Pisces.Agreement.延伸服务协议.维护";

        // 综合服务协议编辑删除
        public const string AgreementComprehensive_NewEdit = "Pisces.Agreement.综合服务协议.维护";
        /// <summary>
        /// Comprehensive-service agreements share one key for all six actions.
        /// </summary>
        public const string AgreementComprehensive_Delete = "Pisces.Agreement.综合服务协议.维护";
        public const string AgreementComprehensive_Confirm = "Pisces.Agreement.综合服务协议.维护";
        public const string AgreementComprehensive_ConfirmUndo = "Pisces.Agreement.综合服务协议.维护";
        public const string AgreementComprehensive_Cancel = "Pisces.Agreement.综合服务协议.维护";
        public const string AgreementComprehensive_CancelUndo = "Pisces.Agreement.综合服务协议.维护";

        // 设备租赁协议编辑删除
        public const string AgreementEquipmentRent_NewEdit = "Pisces.Agreement.设备租赁协议.维护";
        /// <summary>
        /// Equipment-rental agreements share one key for all six actions.
        /// </summary>
        public const string AgreementEquipmentRent_Delete = "Pisces.Agreement.设备租赁协议.维护";
        public const string AgreementEquipmentRent_Confirm = "Pisces.Agreement.设备租赁协议.维护";
        public const string AgreementEquipmentRent_ConfirmUndo = "Pisces.Agreement.设备租赁协议.维护";
        public const string AgreementEquipmentRent_Cancel = "Pisces.Agreement.设备租赁协议.维护";
        public const string AgreementEquipmentRent_CancelUndo = "Pisces.Agreement.设备租赁协议.维护";

        // 委托咨询协议编辑删除
        public const string AgreementEntrust_NewEdit = "Pisces.Agreement.委托咨询协议.维护";
        /// <summary>
        /// Entrusted-consulting agreements share one key for all six actions.
        /// </summary>
        public const string AgreementEntrust_Delete = "Pisces.Agreement.委托咨询协议.维护";
        public const string AgreementEntrust_Confirm = "Pisces.Agreement.委托咨询协议.维护";
        public const string AgreementEntrust_ConfirmUndo = "Pisces.Agreement.委托咨询协议.维护";
        public const string AgreementEntrust_Cancel = "Pisces.Agreement.委托咨询协议.维护";
        public const string AgreementEntrust_CancelUndo = "Pisces.Agreement.委托咨询协议.维护";

    }
}
