namespace Galaxy.Client.TELLERA
{
    /// <summary>
    /// The receipt (回执) contacts under the names the printing code uses.
    /// </summary>
    public partial class CustomerInfoTELLERA
    {
        public string huizhiFax { get { return 回执传真; } }
        public string huizhiEmail { get { return 回执邮件; } }
        public string huizhiTel { get { return 回执电话; } }
        public string huizhiOther { get { return 回执其他; } }
        public string huizhiCusdefine { get { return 回执客户自定义; } }
    }
}
