/*
 * Shows the outbound detail for the given filter values as a modal dialog. The constructor builds
 * a filtered query with quote-escaped values and loads the XML result into the typed table. It
 * then fills a running remaining quantity per inbound invoice and blocks in ShowDialog until the
 * form closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_WHQuery_Amount_DT : Form
    {
        /// <summary>
        /// 明细-出
        /// </summary>
        /// <param name="zhangce"></param>
        /// <param name="xianghao"></param>
        /// <param name="huohao"></param>
        /// <param name="bizhong"></param>
        public Form_WHQuery_Amount_DT(string zhangce,string xianghao,string huohao,string bizhong)
        {
            InitializeComponent();
            string sql = "select * from vi_库存进价金额报表_出2 WHERE (帐册 = '" + SqlText(zhangce) + "') AND (帐册项号 = '" + SqlText(xianghao) + "') AND (进库货号 = '" + SqlText(huohao) + "') AND (币种 = '" + SqlText(bizhong) + "') ORDER BY 入库发票ID";
            string xml = ClsNORVANIX.ExecuteSqlWithXmlSchema(sql, this.dS_WH_Amount_DT.GetXmlSchema(), "vi_库存进价金额报表_出2");
            // An empty result leaves the table empty and skips the balance pass; the dialog still
            // opens.
            if (xml != string.Empty)
            {
                dS_WH_Amount_DT.vi_库存进价金额报表_出2.ReadXml(new System.IO.StringReader(xml));
                
                #region 设置余量
                // Rows arrive ordered by inbound invoice, so each new invoice resets fd to its
                // inbound quantity and each outbound row subtracts from it: inbound 100, then
                // outbound 30 and 20, gives 100, 70, 50.
                string fa = string.Empty;
                double fd = 0;
                foreach (DataRow r in dS_WH_Amount_DT.vi_库存进价金额报表_出2.Rows)
                {
                    if (r["入库发票ID"].ToString().Trim() != fa)//第一次或者新发票
                    {
                        fa = r["入库发票ID"].ToString().Trim();
                        fd = double.Parse(r["入库数量"].ToString().Trim());
                    }

                    if (r["出库数量"].ToString().Trim() == string.Empty)//表示入库信息 
                    {
                        r["余量"] = fd;
                    }
                    else//表示发生出库
                    {
                        fd = fd - double.Parse(r["出库数量"].ToString().Trim());
                        r["余量"] = fd;
                    }
                }
                #endregion
            }

            this.ShowDialog();

        }

        private static string SqlText(string value)
        {
            // Doubles single quotes so values stay inside their SQL string literals; null becomes
            // an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
    }
}
