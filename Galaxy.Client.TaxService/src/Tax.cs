using System.Collections.Generic;

namespace Galaxy.Client.TaxService
{
    /// <summary>
    /// Input for the result form: the grid shows Taxs, and Formulas and Results are printed in list
    /// order.
    /// </summary>
    public class TaxCalculation
    {
        public TaxCalculation()
        {
            // Lists start empty rather than null, so the result form can loop over them even when
            // nothing was added; a caller who sets one to null makes those loops throw.
            Taxs = new List<Tax>();
            Formulas = new List<string>();
            Results = new List<string>();
        }

        /// <summary>
        /// 外币金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 汇率
        /// </summary>
        public decimal ExchangeRate { get; set; }

        /// <summary>
        /// 币种
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 税款
        /// </summary>
        public List<Tax> Taxs { get; set; }

        /// <summary>
        /// 计算公式
        /// </summary>
        public List<string> Formulas { get; set; }

        /// <summary>
        /// 计算结果
        /// </summary>
        public List<string> Results { get; set; }
    }

    /// <summary>
    /// One grid row; a rate or amount of zero is still shown.
    /// </summary>
    public class Tax
    {
        /// <summary>
        /// 征收税种
        /// </summary>
        public string TaxCategory { get; set; }

        /// <summary>
        /// 税率
        /// </summary>
        public decimal TaxRate { get; set; }

        /// <summary>
        /// 纳税承担
        /// </summary>
        public string ChengDan { get; set; }

        /// <summary>
        /// 税款
        /// </summary>
        public decimal TaxAmount { get; set; }
    }
}
