namespace Galaxy.Client.UserManagement.ConditionManagement
{
    /// <summary>
    /// 查询条件数据集：t_Condition_Main（条件）、t_Condition_Column（条件栏目）、t_Condition_ColumnValueList（下拉选项），
    /// 即环境的查询条件数据集，与服务器 Galaxy.Server.UserManagement.ConditionManagement 读写的表同名同列
    /// </summary>
    public class dsCondition : Galaxy.Client.Environment.ConditionHelper.dsCondition
    {
    }
}
