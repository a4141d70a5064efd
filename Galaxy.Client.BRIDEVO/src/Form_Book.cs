/*
 * Shows customs account-book items from v_帐册, with their material-number rows from v_帐册料号明细, in a
 * two-band grid bound to the Item dataset. The constructor sets the layout and condition keys,
 * relabels the inherited toolbar buttons and adds a CIQ13 update button. QueryData fills
 * this.item, which ultGrid reads through itemBindingSource. Clicking the 项号编号 button cell copies
 * that item and its detail rows into a new dataset for Form_Item. On an OK result, it re-reads
 * that one item from the database and hands it to AK.UpdataOneRow.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace Galaxy.Client.BRIDEVO
{
    public partial class Form_Book : Environment.Common.frmQueryFormBase
    {
        public Form_Book()
        {
            InitializeComponent();

            // Both keys are assigned before InitForm runs, so anything InitForm reads from them
            // already has these values.
            _strGridStyleName = "Galaxy.Client.BRIDEVO.Form_Book.ultGrid";
            _strConditionKey = "Galaxy.Client.BRIDEVO.Form_Book.frmBookQueryCondition";

            InitForm(false);

            ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;

            // The inherited New, Edit and Delete buttons are relabelled here, and their overrides
            // below supply the matching actions; the Delete slot borrows the Query button's image.
            _formFX.MenuNewButton.Text = "导入帐册";
            _formFX.MenuEditButton.Text = "新增项";
            _formFX.MenuDeleteButton.Text = "导亿通";
            _formFX.MenuDeleteButton.Image = _formFX.MenuQueryButton.Image;

            ToolStripButton tsbtnccon = _formFX.MenuFX.AddNewButton("CIQ13位编码更新", "CIQ13位编码更新", null);
            tsbtnccon.Click += new EventHandler(CIQ13_Updata);
        }

        private void CIQ13_Updata(object sender, EventArgs e)
        {
            // A form opened with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly afterwards.
            Form_CIQ13 frmCIQ13 = new Form_CIQ13();
            frmCIQ13.ShowDialog();
            frmCIQ13.Dispose();
        }

        protected override void NewButton_Click(object sender, EventArgs e)
        {
            // Without the bridevo0003 permission the import dialog never opens.
            if (!Environment.UserManagement.CurrentUser.GetPetmission("bridevo0003")) return;

            Form_ItemBatch frm = new Form_ItemBatch();
            frm.ShowDialog();
        }                      

        protected override void EditButton_Click(object sender, EventArgs e)
        {
            Ds.Item ds = new Ds.Item();

            // Builds a one-row dataset of defaults for a new item: key numbers 0, a fixed book
            // code and name, the login warehouse, and the current user and time.
            Ds.Item.v_帐册Row row =ds.v_帐册.Newv_帐册Row();
            row.项号编号 =0;
            row.项号归并号 =0;
            row.帐册代码 = "K22122D00001";
            row.仓库 = AK.LoginWH(this);  
            row.成品版本号 = "0";
            row.单位转换系数 = 1;
            row.第二计量单位 = "";
            row.法定计量单位 = "";
            row.法检 = "";
            row.附加编码 = "";
            row.归并品名 = "";
            row.规格型号 = "";
            row.海关归并货号 ="0";
            row.料号 ="";
            row.录入 =Environment.UserManagement.CurrentUser.UserName;
            row.录入时间 =DateTime.Now;
            row.商检 = "";
            row.商检监管条件 ="";
            row.商品编码 = "";
            row.申报计量单位 ="台";
            row.申报计量单位代码 = "001";
            row.是否保留 = true;
            row.有效性 = true;
            row.帐册名 = "奉保帐册1";
            ds.v_帐册.Addv_帐册Row(row);

            Form_Item frm = new Form_Item(ds);
        }

        protected override void QueryData()
        {

            AK.SqlInfo item = new AK.SqlInfo();
            // The parent query uses the user's condition; the child query has none and is tied to
            // the parent by the shared key 项号编号.
            item.ExSql ="select * from v_帐册 ";
            item.TableName = "v_帐册";
            item.QueryCondition = _strQueryCondition;
            item.AndWH = true;
            item.Key = "项号编号";
            item.ChildSqlInfo = new System.Collections.Generic.List<AK.SqlInfo>();
            
            AK.SqlInfo item1 = new AK.SqlInfo();
            item1.ExSql = "select * from v_帐册料号明细 ";
            item1.TableName = "v_帐册料号明细";
            item1.QueryCondition = string.Empty;
            item1.AndWH = false;
            item1.Key = "项号编号";
            item.ChildSqlInfo.Add(item1);
			
				AK.ExecuteSqlWithXmlSchema(this.item, item);

        }

        protected override void DeleteButton_Click(object sender, EventArgs e)
        {
            Form_Book_WBK_MRG frm = new Form_Book_WBK_MRG();
            frm.Dispose();
        }                           

        private void Form_Book_Shown(object sender, EventArgs e)
        {
            AK.LoginWH(sender as Form);
        }
        
        
        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            Ds.Item item_1 = new Galaxy.Client.BRIDEVO.Ds.Item();
            // int.Parse throws on non-numeric cell text, and FindBy returns null when no row has
            // that key. ItemArray copies the values into a new row, leaving the grid's own rows
            // untouched.
            item_1.v_帐册.Rows.Add(item.v_帐册.FindBy项号编号(int.Parse(e.Cell.Text)).ItemArray);

            // With cell text "12", the filter "项号编号=12" picks that item's detail rows.
            foreach (Ds.Item.v_帐册料号明细Row row in item.v_帐册料号明细.Select("项号编号=" + int.Parse(e.Cell.Text)) as Ds.Item.v_帐册料号明细Row[])
            {
                item_1.v_帐册料号明细.Rows.Add(row.ItemArray);
            }

            Form_Item frm = new Form_Item(item_1);

            if (frm.DialogResult == DialogResult.OK)
            {
                AK.SqlInfo sql1 = new AK.SqlInfo();
                sql1.ExSql = "select * from v_帐册 ";
                sql1.TableName = "v_帐册";
                // Convert.ToChar(34) supplies the double quotes. For value 12 this yields
                // Name="项号编号" Type="Int" Value1="12" with range and blur matching off.
                sql1.QueryCondition = string.Format("<Conditions><Condition Name={0}项号编号{0} Type={0}Int{0} Value1={0}{1}{0} Value2={0}{0} IsRange={0}False{0} IsBlur={0}False{0}/></Conditions>", Convert.ToChar(34), e.Cell.Value.ToString());
                sql1.AndWH = false;
                sql1.Key = "项号编号";
                sql1.ChildSqlInfo = new System.Collections.Generic.List<AK.SqlInfo>();

                AK.SqlInfo sql2 = new AK.SqlInfo();
                sql2.ExSql = "select * from v_帐册料号明细 ";
                sql2.TableName = "v_帐册料号明细";
                sql2.QueryCondition = string.Empty;
                sql2.AndWH = false;
                sql2.Key = "项号编号";
                sql1.ChildSqlInfo.Add(sql2);

                Ds.Item item_2 = new Galaxy.Client.BRIDEVO.Ds.Item();
                AK.ExecuteSqlWithXmlSchema(item_2, sql1);

                // Only the clicked key is passed along with the freshly read dataset, rather than
                // rerunning QueryData for the whole grid.
                AK.UpdataOneRow(item, item_2, "项号编号", e.Cell.Value.ToString());
            }
        }

    }
}
