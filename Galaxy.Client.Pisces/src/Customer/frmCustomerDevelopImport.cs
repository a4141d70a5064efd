using Galaxy.Client.Pisces.Common;

namespace Galaxy.Client.Pisces.Customer
{
    /// <summary>
    /// 从 Excel (工作表 "会员招商") 导入会员招商服务情况, 经 p_CustomerDevelop_Import 校验/保存.
    /// </summary>
    public class frmCustomerDevelopImport : frmSheetImport
    {
        public frmCustomerDevelopImport()
            : base("导入会员招商服务情况", "会员招商", "p_CustomerDevelop_Import", "Pisces.CustomerDevelop.新增编辑",
                  "客户名称", "所属公司", "会员渠道", "跟进情况", "备注")
        {
        }
    }
}
