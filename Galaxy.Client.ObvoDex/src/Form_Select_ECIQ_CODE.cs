/*
 * Lists the ECIQ codes stored for one HS code and lets the user pick one. The constructor fills
 * the designer's dataset from the database, and Shown reports an empty result with Cancel.
 * Clicking a cell button stores the code and sets OK, so callers read ECIQ_CODE after the dialog
 * returns.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using Galaxy.Client.ObvoDex;

namespace Galaxy.Client.ObvoDex
{
    public partial class Form_Select_ECIQ_CODE : Form
    {
        public String ECIQ_CODE
        {
            get
            {
                return _ECIQ_CODE;
            }
        }
        /// <summary>
        /// Stays empty unless a cell button is clicked.
        /// </summary>
        private String _ECIQ_CODE = String.Empty;

        //在构造函数中确定要显示哪些ECIQ编码
        //帮助用户手工选择
        public Form_Select_ECIQ_CODE(String HS)
        {
            // Doubling single quotes keeps the HS value inside the N'' literal; a null HS becomes
            // an empty string.
            String sqlSelectString = @"SELECT HS编码, 货物名称, ECIQ AS ECIQ编码 FROM obvodex.ECIQ代码表 WHERE (HS编码 = N'" + (HS ?? String.Empty).Replace("'", "''") + "')";
            InitializeComponent();
            // Must follow InitializeComponent, because dS.Tables[0] ("Table1", the grid's
            // DataMember) exists only after it.
            Galaxy.Client.Smart.DBPisces.DB.SqlFillDataTable(this.dS, this.dS.Tables[0].TableName, sqlSelectString, true);
        }

        private void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            // Only the ECIQ编码 column shows an edit button, so this cell holds the code.
            _ECIQ_CODE = e.Cell.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void Form_Select_ECIQ_CODE_Shown(object sender, EventArgs e)
        {
            if (this.dS.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("没有可匹配ECIQ编码！");
                this.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
