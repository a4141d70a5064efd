/*
 * Queries one customer's receivable detail from the server while the form is being constructed,
 * and shows whichever table comes back in a grid. InitializeComponent must run before QueryData,
 * because QueryData reads into ds and binds ultGrid.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Spider.Market
{
    /// <summary>
    /// 客户账龄明细：账龄分表中一个客户在所选应收项目下的明细。当前数据（queryHistory 为 0）列出未收清的应收单据及其账龄天数，
    /// 历史数据（queryHistory 为 1）列出该客户各次生成的历史账龄。
    /// </summary>
    public class frmCustomerReceivableDetail : Form
    {
        private readonly string _customerID;
        private readonly int _categoryID;
        private readonly int _queryHistory;

        private DataSet ds;
        private UltraGrid ultGrid;

        public frmCustomerReceivableDetail(string strCustomerID, int categoryID, int queryHistory)
        {
            InitializeComponent();
            _customerID = strCustomerID;
            _categoryID = categoryID;
            _queryHistory = queryHistory;
            QueryData();
        }

        private void QueryData()
        {
            string strResult = "";
            string strAction = "Galaxy.Server.Spider.MarketQuery.QueryCustomerReceivableDetail";
            ValueHelper helper = new ValueHelper();
            helper.SetValue("CustomerID", _customerID);
            // The category is sent under the key RecTypeID, and both numbers travel as strings.
            helper.SetValue("RecTypeID", _categoryID.ToString());
            helper.SetValue("QueryHistory", _queryHistory.ToString());

            // If the request fails, the constructor still completes and the form opens with an
            // empty grid.
            if (!RequestManagement.SendRequest(ref strResult, "查询客户账龄明细", strAction, helper.GetXml()))
            {
                return;
            }

            this.ds.ReadXml(new StringReader(strResult));
            // A customer without rows gives no table at all.
            if (this.ds.Tables.Count > 0)
            {
                // The grid is bound by whatever name the server gave the first table.
                this.ultGrid.SetDataBinding(this.ds, this.ds.Tables[0].TableName);
            }
        }

        private void InitializeComponent()
        {
            this.ds = new DataSet();
            this.ultGrid = new UltraGrid();
            ((System.ComponentModel.ISupportInitialize)this.ultGrid).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.Dock = DockStyle.Fill;
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.TabIndex = 0;
            // 
            // frmCustomerReceivableDetail
            // 
            this.ClientSize = new Size(760, 420);
            this.Controls.Add(this.ultGrid);
            this.Name = "frmCustomerReceivableDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "客户账龄明细";
            ((System.ComponentModel.ISupportInitialize)this.ultGrid).EndInit();
            this.ResumeLayout(false);
        }
    }
}
