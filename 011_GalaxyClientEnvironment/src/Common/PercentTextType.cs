namespace Galaxy.Client.Environment.Common
{
    /// <summary>
    /// 百分比控件的显示方式
    /// </summary>
    public enum PercentTextType
    {
        /// <summary>
        /// 百分比显示
        /// </summary>
        Percent,

        /// <summary>
        /// 数值显示
        /// </summary>
        Number
    }
}
