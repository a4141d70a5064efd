/*
 * Shows a dialog for picking a bank account from the v_BankAccount view. Each constructor builds
 * the designer layout, styles the grid and hides the customer ID column. The customer-bound
 * constructors also set CusID and CusName, put the name in a read-only search box and query at
 * once. InitEvent then adds the query and new buttons and the input and grid handlers. QueryData
 * fills the BankAccount table in ds, which the grid is bound to, and OK copies the active row into
 * the public properties and closes the form with DialogResult.OK for the caller to read.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using static Galaxy.Client.Smart.DBPisces;
using Galaxy.Client.Environment;
using Galaxy.Base;

namespace Galaxy.Client.Smart.frmSelect
{
    public partial class frmSelectBankAccount : FormBase.frmEdit
    {
        #region 构造函数
        /// <summary>
        /// Runs no initial query and leaves the search box editable; CusID and CusName stay empty,
        /// so the new button opens the edit form with no customer.
        /// </summary>
        public frmSelectBankAccount()
        {
            InitializeComponent();
            #region 初始化界面
            ultGridHelper.GXSetGridNormalStyle(ultGrid);
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "银行帐号");
            ultGridHelper.GXSetColumnSummary(ultGrid, true);
            ultGridHelper.GXSetColumnHidden(ultGrid, "客户ID");
            #endregion
            InitEvent();
        }
        public frmSelectBankAccount(int CustomerID)
        {
            InitializeComponent();
            
            #region 初始化界面
            ultGridHelper.GXSetGridNormalStyle(ultGrid);
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "银行帐号");
            ultGridHelper.GXSetColumnSummary(ultGrid, true);
            ultGridHelper.GXSetColumnHidden(ultGrid, "客户ID");
            #endregion

            CusID = CustomerID.ToString();
            CusName = SQL.GetValue(string.Format("SELECT cm_FullName FROM Customer WHERE cm_CustomerID={0}", CustomerID));
            // If the name lookup yields null or empty, the constructor returns here, so QueryData
            // and InitEvent never run and no buttons or handlers are added.
            if (string.IsNullOrEmpty(CusName)) return;
            txtSearchText.Text = CusName;
            
            txtSearchText.ReadOnly = true;
            QueryData();
            InitEvent();
        }
        /// <summary>
        /// Takes the name from the caller instead of looking it up, so it always reaches QueryData
        /// and InitEvent.
        /// </summary>
        public frmSelectBankAccount(int CustomerID, string CustomerName)
        {
            InitializeComponent();

            #region 初始化界面
            ultGridHelper.GXSetGridNormalStyle(ultGrid);
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "银行帐号");
            ultGridHelper.GXSetColumnSummary(ultGrid, true);
            ultGridHelper.GXSetColumnHidden(ultGrid, "客户ID");
            #endregion

            CusID = CustomerID.ToString();
            CusName = CustomerName;
            txtSearchText.Text = CustomerName;
            txtSearchText.ReadOnly = true;
            QueryData();
            InitEvent();
        }
        #endregion
        #region 属性
        /// <summary>
        /// BankAccountID, BankNumber, CustomerID, CustomerForName and BankName are filled only by
        /// OK, so they keep their defaults unless the dialog returned OK.
        /// </summary>
        public int BankAccountID
        {
            get;
            set;
        }

        public string BankNumber
        {
            get;
            set;
        }

        public int CustomerID
        {
            get;
            set;
        }

        public string CustomerForName
        {
            get;
            set;
        }

        public int BankID
        {
            get
            ;
            set;
        }

        public string BankName
        {
            get;
            set;
        }

        public string SWIFTCode
        {
            get;
            set;
        }

        public bool IsDelete
        {
            get; set;
        }

        /// <summary>
        /// Passed to the edit form by the new button.
        /// </summary>
        private string CusID = "";
        private string CusName = "";
        #endregion
        /// <summary>
        /// 初始化控件事件
        /// </summary>
        private void InitEvent()
        {
            Base.SetFormSize(this, 0.8);
            #region 按钮事件
            AddButton("查询", () =>
            {
                QueryData();
            });

            AddButton("新增", () =>
            {
                // Creates the edit form from its type name and calls it through dynamic; the list
                // is requeried only when that form returns OK, so the new account shows up.
                object f = Galaxy.Client.Environment.Base.AutoObjectDictionary.CreateObject("Galaxy.Client.Aries.Base.frmBankAccountEdit");
                using ((dynamic)f)
                {
                    if (((dynamic)f).ShowForm("", CusID, CusName) == System.Windows.Forms.DialogResult.OK)
                        QueryData(); 
                }
            });

            
            #endregion

            #region 输入框事件
            txtSearchText.KeyPress += new KeyPressEventHandler(delegate(object sender, KeyPressEventArgs e)
            {
                // Text shorter than two characters ignores every key, Enter included; the query
                // button has no such minimum.
                if (txtSearchText.Text.Length < 2)
                    return;

                // 按下 Enter 键查询
                if (e.KeyChar == 13)
                {
                    QueryData();
                }
            });
            #endregion

            #region Gird 页面事件
            ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(delegate(
                object sender, 
                Infragistics.Win.UltraWinGrid.CellEventArgs e)
            {
                // Only the cell button of the account number column confirms a choice; other
                // columns' buttons do nothing.
                if (e.Cell.Column.Key == "银行帐号")
                {
                    OK();
                }
            });
            
            ultGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(delegate(
                object e, 
                Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs f)
            {
                OK();
            });
            #endregion
        }

        /// <summary>
        /// 确认选择，返回客户选择结果
        /// </summary>
        private void OK()
        {
            // With no active row, nothing is chosen and the form stays open.
            if (ultGrid.ActiveRow == null)
                return;

            // The account ID is non-null, but the customer ID column allows nulls: a DBNull
            // customer ID gives 0.
            BankAccountID = int.Parse(ultGrid.ActiveRow.Cells["帐号ID"].Value.ToString());
            // A DBNull text cell gives an empty string, because DBNull.ToString returns one.
            BankName = ultGrid.ActiveRow.Cells["银行名称"].Value.ToString();
            BankNumber = ultGrid.ActiveRow.Cells["银行帐号"].Value.ToString();
            CustomerID = ultGrid.ActiveRow.Cells["客户ID"].Value is DBNull ? 0 : int.Parse(ultGrid.ActiveRow.Cells["客户ID"].Value.ToString());
            CustomerForName = ultGrid.ActiveRow.Cells["客户名称"].Value.ToString();

            DialogResult = DialogResult.OK;
            this.Close();  
        }

      /// <summary>
        // 用于多一次查询，效率低，已经弃用
        // 查询结果用于表，ds
      /// </summary>
      private void QueryDataWithCustomerID(int _customerid)
      {
          try
          {
              string sql = string.Format("SELECT *  FROM v_BankAccount WHERE 客户ID = {0} ", _customerid);

              DB.SqlFillDataTable(ds, "BankAccount", sql);
          }
          catch (Exception ex)
          {
              Base.ShowError(ex.Message);
          }
      }

      /// <summary>
      /// 查询银行帐号
      /// 查询结果用于表，ds
      /// </summary>
      private void QueryData()
      {
          try
          {
              string ParentCondition = string.Empty;

              // Quotes are doubled for the string literal, and [, % and _ are bracketed so LIKE
              // matches them literally; [ is replaced first so the brackets added for % and _ are
              // not escaped again. For example, A_B's becomes A[_]B''s.
              string searchText = (txtSearchText.Text ?? string.Empty).Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]");
              // Matches a substring of either the mnemonic code or the name, so in the
              // customer-bound constructors other customers whose names contain this name also
              // appear; empty text gives LIKE '%%', which lists every row where either column is
              // non-null.
              ParentCondition = string.Format(" AND (客户助记码 LIKE '%{0}%' or 客户名称 LIKE '%{0}%')", searchText);

              string sql = string.Format("SELECT *  FROM v_BankAccount WHERE 1=1 {0} ", ParentCondition);

              DB.SqlFillDataTable(ds,"BankAccount",sql);
          }
          catch (Exception ex)
          {
              // A failed query shows only the error message and leaves the grid's table as it was
              // before the call.
              Base.ShowError(ex.Message);
          }
      }
    }
}
