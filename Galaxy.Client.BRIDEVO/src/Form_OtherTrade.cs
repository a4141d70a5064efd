/*
 * Lists OtherTrade table rows in a grid that the designer binds to the otherTrade dataset.
 * QueryData fills that dataset using the query condition held by the base form. The New button is
 * relabeled and opens an import dialog instead of adding a row, and the Edit and Refresh menu
 * buttons are hidden.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using AK;
using Galaxy.Client.Environment.Common;
namespace Galaxy.Client.BRIDEVO
{
    public partial class Form_OtherTrade : frmQueryFormBase
    {
        public Form_OtherTrade()
        {
            InitializeComponent();
            this._strConditionKey = "Galaxy.Client.BRIDEVO.Form_OtherTrade.QueryCondition";
            InitForm(false);


            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            this._formFX.MenuEditButton.Visible = false;
            this._formFX.MenuRefreshButton.Visible = false;
            _formFX.MenuNewButton.Text = "导入";
        }


        #region  按钮事件

        protected override void NewButton_Click(object sender, EventArgs e)
        {
            Form_OtherTrade_Import form = new Form_OtherTrade_Import();
            // ShowDialog blocks until the import form closes.
            form.ShowDialog();
        }

        protected override void DeleteButton_Click(object sender, EventArgs e)
        {
        }


        #endregion

        #region  查询

        protected override void QueryData()
        {
            AK.SqlInfo sqlInfo = new AK.SqlInfo();
            sqlInfo.ExSql = "select * from OtherTrade ";
            sqlInfo.TableName = "OtherTrade";
            sqlInfo.QueryCondition = _strQueryCondition;
            sqlInfo.AndWH = false;
            sqlInfo.Key = "流水号";
            sqlInfo.order = "";
            sqlInfo.ChildSqlInfo = new List<AK.SqlInfo>();
            // Fills this.otherTrade, the grid's DataSource, so results appear without rebinding.
            AK.ExecuteSqlWithXmlSchema(this.otherTrade, sqlInfo);
        }

        #endregion
    }
}
