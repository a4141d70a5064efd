/*
 * Shows the contracts of one receipt in a grid, lets the user type a match amount per contract,
 * and saves only when the amounts add up to the receipt total. The constructor stores the ID and
 * total, builds the controls, then calls LoadData to fetch the rows. OK runs Save, which checks
 * the sum, posts the whole DataSet as XML, and closes the dialog only on success.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Dalbero.Operation
{
    /// <summary>
    /// 配证：把一笔已分配完的收汇按出口合同配上配证金额。列出来款客户名下的出口合同
    /// （Galaxy.Server.Dalbero.Operation.QueryExpExchangeContract），各合同的配证金额合计须等于收汇总金额；
    /// 确定后送 Galaxy.Server.Dalbero.Operation.SaveExpExchangeMatch，服务器记下配证明细与分配员工（当前用户）、分配时间。
    /// </summary>
    public class frmExpExchangeEdit : Form
    {
        private readonly string _strID;
        private readonly decimal _dTotalAmount;
        /// <summary>
        /// Field initializers run before the constructor body, so this already exists when
        /// InitializeComponent binds the grid to it.
        /// </summary>
        private readonly dsOperation ds = new dsOperation();
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private Label lblTotal;
        private Button btnOK;
        private Button btnCancel;

        public frmExpExchangeEdit(string strID, decimal dTotalAmount)
        {
            _strID = strID;
            _dTotalAmount = dTotalAmount;
            InitializeComponent();
            this.lblTotal.Text = string.Format("收汇总金额：{0:0.00}", dTotalAmount);
            this.LoadData();
        }

        public dsOperation.vi_Dalbero_ExpExchangeContractDataTable Contracts
        {
            get { return ds.vi_Dalbero_ExpExchangeContract; }
        }

        private void LoadData()
        {
            string strResult = string.Empty;
            ValueHelper vh = new ValueHelper();
            // The schema goes with the request so the reply XML fits this DataSet; on failure the
            // method returns and the grid stays empty.
            vh.SetValue("dsXML", ds.GetXmlSchema());
            vh.SetValue("ID", _strID);
            if (!RequestManagement.SendRequest(out strResult, "查询信息", "Galaxy.Server.Dalbero.Operation.QueryExpExchangeContract", vh.GetXml(), true))
            {
                return;
            }
            // ReadXml adds to rows already present, so the table is cleared first.
            ds.vi_Dalbero_ExpExchangeContract.Clear();
            ds.ReadXml(new StringReader(strResult));
        }

        /// <summary>配证金额合计须等于收汇总金额（差额小于 0.01）；送服务器保存。</summary>
        public bool Save()
        {
            // Commits the cell being edited into its row, so a value still in the editor is
            // counted.
            this.ultGrid.UpdateData();
            decimal dSum = 0m;
            foreach (DataRow dr in ds.vi_Dalbero_ExpExchangeContract.Rows)
            {
                if (dr["MatchAmount"] != DBNull.Value)
                {
                    dSum += (decimal)dr["MatchAmount"];
                }
            }
            // Example: with a total of 1000.00, a sum of 999.995 differs by 0.005 and passes,
            // while a sum of 999.99 differs by exactly 0.01 and is rejected.
            if (Math.Abs(dSum - _dTotalAmount) >= 0.01m)
            {
                ApplicationManagement.ReportInformation(this, string.Format("配证金额合计 {0:0.00} 与收汇总金额 {1:0.00} 不符！", dSum, _dTotalAmount));
                return false;
            }

            ValueHelper vh = new ValueHelper();
            vh.SetValue("ID", _strID);
            vh.SetValue("DsXml", ds.GetXml());
            vh.SetValue("userid", UserManagement.CurrentUser.UserIntId);
            string strResult = string.Empty;
            return RequestManagement.SendRequest(out strResult, "配证", "Galaxy.Server.Dalbero.Operation.SaveExpExchangeMatch", vh.GetXml(), true);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.Save())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void InitializeComponent()
        {
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblTotal = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            Panel pnlBottom = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.SuspendLayout();
            this.ultGrid.DataSource = this.ds;
            this.ultGrid.DataMember = "vi_Dalbero_ExpExchangeContract";
            this.ultGrid.Dock = DockStyle.Fill;
            this.ultGrid.Name = "ultGrid";
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Height = 40;
            this.lblTotal.Location = new Point(12, 12);
            this.lblTotal.AutoSize = true;
            this.btnOK.Text = "确定";
            this.btnOK.Location = new Point(430, 8);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消";
            this.btnCancel.Location = new Point(515, 8);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            pnlBottom.Controls.Add(this.lblTotal);
            pnlBottom.Controls.Add(this.btnOK);
            pnlBottom.Controls.Add(this.btnCancel);
            this.ClientSize = new Size(600, 360);
            this.Controls.Add(this.ultGrid);
            this.Controls.Add(pnlBottom);
            this.CancelButton = this.btnCancel;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmExpExchangeEdit";
            this.Text = "配证";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
