namespace Galaxy.Client.Garvetor
{
    /// <summary>
    /// 选择合同时的业务类型范围（frmSelectContract）：进出口、进口、出口、其他，出口只销售合同或只项目合同；None 不限。
    /// </summary>
    public enum BusinessCategoryLimitType
    {
        None = 0,
        ImpAndExp,
        Import,
        Export,
        ExportSalesOnly,
        ExportProjectOnly,
        Others
    }

    /// <summary>
    /// 进出口与物流的业务类型 ID（BusinessCategory.bc_BusinessCategoryID）：进口代理 5、进口自营 6、出口代理 7、出口自营 8、
    /// 内贸 25、物流 26（协议窗体写入的值）。
    /// </summary>
    public enum BusinessCategoryCode
    {
        ImportSales = 5,
        ImportPurchase = 6,
        ExportSales = 7,
        ExportPurchase = 8,
        Neimao = 25,
        Logistics = 26
    }

    /// <summary>
    /// 进口、出口的默认业务类型 ID（合同选择窗体的默认值）。
    /// </summary>
    public enum BusinessCategory
    {
        进口 = 5,
        出口 = 8
    }

    /// <summary>
    /// 人民币请款的用途（frmBusinessPayEditCNY.ShowForm）。
    /// </summary>
    public enum BPPurpose
    {
        进口_普通请款 = 1,
        其他_普通请款 = 2
    }

    /// <summary>
    /// 请款的收付款类别：代收代付（客户承担）1，公司成本 2（同银行费用的支付类型ID）。
    /// </summary>
    public enum RepaymentCategory
    {
        代收代付请款 = 1,
        成本付款请款 = 2
    }

    /// <summary>
    /// 界面用的固定文字。
    /// </summary>
    public static class ConstValue
    {
        /// <summary>
        /// 银行费用类别 59：付款申请的 D/P 费用
        /// </summary>
        public const string Finance_ptBP_DP_Text = "付款申请D/P费用";
    }
}

namespace Galaxy.Client.Garvetor
{
    /// <summary>
    /// 合同的业务类型常量：GX 为物流（国际货运）合同，业务类型 26，与物流协议相同。
    /// </summary>
    public static class jcConst
    {
        public enum BusinessCategory
        {
            GX = 26
        }
    }
}
