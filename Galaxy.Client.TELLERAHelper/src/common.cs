/*
 * Provides per-customer helpers. Two predicates test a customer ID string against fixed sets of
 * constants from Customers1 and Customers2. One method fills an Infragistics combo editor with
 * option lists for two customers. A string helper strips leading zeros. NeedCustomerOption and
 * FmtCustomerOption check the same two IDs, so whenever the predicate is true the formatter fills
 * the combo.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.TELLERAHelper
{
    /// <summary>
    /// 常用工具
    /// </summary>
    public static class common
    {
        /// <summary>
        /// 是否需要接收 Receiver 文件
        /// </summary>
        /// <param name="CustomerID">客户</param>
        /// <returns></returns>
        public static bool NeedReceiverFile(string CustomerID)
        {
            // Uses exact, case-sensitive comparison, so a null ID, padded IDs or IDs with spaces
            // give false.
            return CustomerID == Customers2.ixtaza
                || CustomerID == Customers2.蔡司光学
                || CustomerID == Customers2.gardelia
                || CustomerID == Customers2.syviza
                || CustomerID == Customers2.珀金
                || CustomerID == Customers2.发利餐饮
                || CustomerID == Customers2.星域控制
                || CustomerID == Customers2.melnoza
                || CustomerID == Customers2.美卓自动化
                || CustomerID == Customers2.默克化工
                || CustomerID == Customers1.wellanex;
        }

        /// <summary>
        /// 是否处理 CustomerOption 内容
        /// </summary>
        /// <param name="CustomerID"></param>
        /// <returns></returns>
        public static bool NeedCustomerOption(string CustomerID)
        {
            // ixvelix is "0", so an ID of exactly "0" also returns true here.
            return CustomerID == Customers2.伊顿流体
                || CustomerID == Customers1.ixvelix;
        }

        /// <summary>
        /// 调整 CustomerOption 格式
        /// </summary>
        /// <param name="CustomerID">客户编号</param>
        /// <param name="uceCustomerOption">CustomerOption 文本框</param>
        public static void FmtCustomerOption(string CustomerID, UltraComboEditor uceCustomerOption)
        {
            if (uceCustomerOption == null)
            {
                return;
            }
            // The two checks are independent, but their IDs differ, so at most one branch runs.
            // Any other ID leaves the combo unchanged.
            if (CustomerID == Customers2.伊顿流体)
            {
                // Items are cleared before DataSource is bound, and SelectedIndex 0 makes the
                // first entry the default.
                uceCustomerOption.Items.Clear();
                uceCustomerOption.DataSource = new string[] { "外高桥", "康桥" };
                uceCustomerOption.SelectedIndex = 0;
            }
            if (CustomerID == Customers1.ixvelix)
            {
                uceCustomerOption.Items.Clear();
                uceCustomerOption.DataSource = new string[] { "整车", "配件" };
                uceCustomerOption.SelectedIndex = 0;
            }
        }

        /// <summary>
        ///  去掉押前的 0，没有去掉的话，可能会被Excel 变成数字型，变成 2000年1月1日
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        internal static string DeleteLeftZero(string source)
        {
            String Barcode = source;

            // The empty check ends the loop before Substring(0, 1) would throw once every
            // character is gone. For example, "0012" becomes "12", "000" becomes "" and "0102"
            // becomes "102", keeping inner zeros. A null source throws at Substring.
            while (Barcode != "" && Barcode.Substring(0, 1) == "0" )
                Barcode = Barcode.Substring(1, Barcode.Length - 1);

            return Barcode;
        }
    }
}
