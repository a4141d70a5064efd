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
        Number,

        /// <summary>
        /// 只显示当前值
        /// </summary>
        Value,

        // Names that callers of other versions use, each shown as the kind its name says.
        PerentOnly = Percent,
        ValueDivMax = Number,
        过程和总数 = Number,
        countTotal = Number,
        Index = Number,
        索引文本 = Number,
        FromMinToMax = Number,
        AddOneFormat = Number,
        Int = Value
    }
}
