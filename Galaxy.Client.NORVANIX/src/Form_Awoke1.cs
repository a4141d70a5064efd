/*
 * Lists, for the operator's logon warehouse, customs barcodes whose customs ledger entry is
 * confirmed but not yet entered into the IKEA warehouse. On Shown the form makes sure a logon
 * warehouse is set and closes itself if that fails. The Query menu button then fetches matching
 * rows as XML shaped by the dataset's own schema and loads them into the table the grid is bound
 * to.
 */
using System;

using System.Windows.Forms;

using Galaxy.Client.Environment.Common;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// 查看进库海关已确认宜家未确认条码
    /// </summary>
    public partial class Form_Awoke1 : Form
    {
        private FormFX f;
        /// <summary>
        /// 查看进库海关已确认宜家未确认条码
        /// </summary>
        public Form_Awoke1()
        {
            InitializeComponent();

            // FormFX attaches its menu to the grid; the buttons below are hidden and Query is
            // wired to this form's handler.
            f = new FormFX(this.Grid, true, true);

            f.MenuColumnChooserButton.Visible = false;
            f.MenuDeleteButton.Visible = false;
            f.MenuEditButton.Visible = false;
            f.MenuGraphicExampleButton.Visible = false;
            f.MenuGroupingButton.Visible = false;
            f.MenuNewButton.Visible = false;
            f.MenuPrintButton.Visible = false;
            f.MenuRefreshButton.Visible = false;
            f.MenuQueryButton.Click += new EventHandler(this.Query);

            // Fill overrides the designer's fixed location and size, so the grid follows the
            // window.
            this.Grid.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Query(object sender, EventArgs e)
        {
            //查询已确认待入库的业务
            string sql;
            // Single quotes in the warehouse name are doubled before it is spliced in, so O'K
            // becomes 'O''K'. A null LogonWH filters on an empty name.
            sql = @"SELECT [业务类别],[仓库],[IKEAWHCheck],[海关条码],[入海关帐册确认],[入海关帐册确认时间] FROM [dbGalaxy_NORVANIX].[dbo].[vi_奉贤进库已入海关未入宜家仓库]";
            //只需要关注自己逻辑仓库的入库验证单据
            sql += @" where 仓库='" + (ClsNORVANIX.LogonWH ?? string.Empty).Replace("'", "''") + "'";
            //清空数据集
            this.dS_Awoke1.Clear();
            //查询数据
            string xml = ClsNORVANIX.ExecuteSqlWithXmlSchema(
                 sql,
                this.dS_Awoke1.GetXmlSchema(),
                "vi_奉贤进库已入海关未入宜家仓库");
            //检查返回数据
            if (xml != string.Empty)
            {
                //加载数据
                this.dS_Awoke1.vi_奉贤进库已入海关未入宜家仓库.ReadXml(new System.IO.StringReader(xml));
                //设置表格行高
                this.Grid.Rows[0].Height = 25;
            }
        }

        /// <summary>
        /// 检查并初始当前操作员的逻辑仓库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_Awoke1_Shown(object sender, EventArgs e)
        {
            //没有登录仓库时，则初始化当前操作员的登录仓库
            if (ClsNORVANIX.LogonWH==string.Empty &&  !ClsNORVANIX.InitLogonWH())
            {
                //初始失败时，关闭并离开
                this.Dispose();
            }
        }
    }
}
