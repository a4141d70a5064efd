using System;
using System.Windows.Forms;
using Galaxy.Client.Aries.Common;

namespace Galaxy.Client.Aries.CustomerHelper
{
    /// <summary>
    /// A customer's monthly trading amounts (交易额); btnNew enters the month's amounts through
    /// frmTradeDataNewHelper. The billing screens open it to look only and turn btnNew off.
    /// </summary>
    public class frmCustomerTradeDate : frmGridView
    {
        public ToolStripButton btnNew;
        private readonly string _CustomerID;

        public frmCustomerTradeDate(string CustomerID, string CustomerName)
        {
            _CustomerID = CustomerID;
            btnNew = new ToolStripButton("新增");
            btnNew.Click += (s, e) =>
            {
                using (Market.TradeData.frmTradeDataNewHelper f = new Market.TradeData.frmTradeDataNewHelper())
                {
                    f.ShowDialog();
                }
                Query();
            };
            tspMain.Items.Insert(0, btnNew);
            Query();
            this.Text = "交易数据 " + CustomerName;
        }

        private void Query()
        {
            ShowTable(Galaxy.Client.Smart.SQL.GetDataTable(string.Format("select * from v_MarketTradeData where 客户ID={0} order by 所属月份 desc", Int64.Parse(_CustomerID))));
        }
    }

    /// <summary>
    /// The payment reminders (催款记录) sent, newest first.
    /// </summary>
    public class frmPayNotice : frmGridView
    {
        public frmPayNotice()
        {
            ShowTable("催款记录", "select * from v_PayNotice order by 催款时间 desc");
        }
    }

    /// <summary>
    /// A customer's receivables with what is written off and what is still open.
    /// </summary>
    public class frmReceivablesCustomer : frmGridView
    {
        public frmReceivablesCustomer(string CustomerID)
        {
            ShowTable("客户应收", string.Format("select * from v_Receivables where 客户ID={0} order by 应收ID desc", Int64.Parse(CustomerID)));
        }
    }
}
