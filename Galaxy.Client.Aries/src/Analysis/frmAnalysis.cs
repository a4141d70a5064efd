/*
 * Gathers customer and trade filters from the form, writes them as one XML "condition" document,
 * and runs the stored procedure p_Report_getMarketTrade with it. The result is shown in ultGrid.
 * The constructor fills the filter controls and loads the classification tree for the user's
 * company, and a change of company reloads that tree. Extra amount and month ranges are collected
 * in the dtParam table, which btnAddParam adds to and a double-click removes from, and each row is
 * sent as a param element. The dt field is shared by QueryData, the further-analysis button and
 * the clear button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart; 
using static Galaxy.Client.Smart.DBPisces;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
namespace Galaxy.Client.Aries.Analysis
{
    /// <summary>
    /// </summary>
    public partial class frmAnalysis : frmQueryFormBase
    {
       
        /// <summary>
        /// Holds the results across queries; QueryData appends to it until button3 empties it, and
        /// it is null before the first query.
        /// </summary>
        public DataTable dt = null;
 
        /// <summary>
        /// Initializes a new instance of the <see cref="frmAnalysis" /> class.
        /// </summary>
        public frmAnalysis()
        {
          InitializeComponent();
          InitForm(false);
          // Hides the base form's menu buttons, so queries run only through this form's own
          // buttons.
          _formFX.MenuQueryButton.Visible = _formFX.MenuDeleteButton.Visible = _formFX.MenuEditButton.Visible = _formFX.MenuNewButton.Visible= _formFX.MenuRefreshButton.Visible = false;

          ultTextEditorHelper.GXToCustomer(infoCustomer,false,true);
          ultTextEditorHelper.GXToCompany(CompanyID, false, "");
          ultTextEditorHelper.GXToUser(Kehujinli, false,false);
          ultComboEditorHelper.GXFromParamCode(infoEntityCategory, "单位性质", true, false);
          ultComboEditorHelper.GXFromParamCode(comTaxDepartment, "市场客户所属税务所", true, false);
          ultComboEditorHelper.GXFromParamCode(comQiyeleibie, "企业性质", true, false);
          ultComboEditorHelper.GXFromParamCode(comZhuyin, "行业", true, false);

          ultComboEditorHelper.GXFromSql(infoMember, "SELECT cp_CompanyID, cp_ShortName  FROM Company where cp_companyid in (17,26,27,36,40) ", "cp_ShortName", "cp_CompanyID", false);
          ultComboEditorHelper.GXFromSql(cobGuobie, "SELECT co_ID, co_Name  FROM country  ORDER BY co_Order", "co_Name", "co_ID", false);
          // Blanks the country box so it starts with no country chosen.
          cobGuobie.Text = "";

          // QueryData compares this box's text with these exact strings to choose the iskaipiao
          // code, so changing the entries changes the codes sent.
          infoBR.DataSource = new string[]{"","未开票","已开票"};
          infoBR.SelectedIndex = 0;
          infoVIPCategory.DataSource = new string[]{"全部","普通","成长型","VIP","次VIP","VIP+次VIP"};
          infoVIPCategory.SelectedIndex = 0;
          infoGrade.DataSource = new string[]{"","AA","A","B","C","D","E"};
          isOut.DataSource = new string[] { "", "未注销", "注销" };
          isOut.SelectedIndex = 0;
          // Removes the two nodes the designer adds. If the company id fails to parse,
          // fillTreeView returns early and the tree stays empty.
          tvfenlei.Nodes.Clear();
          // Tag is set before Text, so if CompanyID_ValueChanged runs, it reads the new company
          // id.
          CompanyID.Tag=UserManagement.CurrentUser.UserCompanyIntID;
          CompanyID.Text=UserManagement.CurrentUser.UserCompanyName;
          fillTreeView(UserManagement.CurrentUser.UserCompanyIntID);

          ultGrid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All;
          ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
        }
        /// <summary>
        /// Overrides the base grid click handler with one that does nothing.
        /// </summary>
        protected override void ultGrid_MouseClick(object sender, MouseEventArgs e)
        {
            return;
        }
        /// <summary>
        /// Loads classifications whose cd_companyid equals the given company or is null. Each node
        /// keeps its id string in Tag, which QueryData reads back. A non-numeric id or a null table
        /// leaves the current nodes in place.
        /// </summary>
        void fillTreeView(string companyid)
        {
            int companyIntID;
            if (!int.TryParse(companyid, out companyIntID))
            {
                return;
            }

            //填充分类
            DataTable dtfenlei = SQL.GetDataTable(string.Format("select cd_CustomerclassifyID ,cd_customerClassify from CustomerClassifyCategory where cd_companyid={0} or cd_companyid is null", companyIntID));
            if (dtfenlei == null)
            {
                return;
            }
            tvfenlei.Nodes.Clear();
            foreach (DataRow dr in dtfenlei.Rows)
            {
                TreeNode tn = new TreeNode();
                tn.Text = dr["cd_Customerclassify"].ToString();
                tn.Tag = dr["cd_customerClassifyID"].ToString();
                this.tvfenlei.Nodes.Add(tn);
            }
        }
        protected override void QueryData()
        {
            // Joins the picked customer ids with commas, so [3, 8, 12] becomes "3,8,12". With no
            // Tag it stays "".
            string ids = "";
        
            List<int> CustomerIDs = null;
            if (infoCustomer.Tag != null)
            {
                // The Tag must hold a List<int>, or this cast throws.
                CustomerIDs = (List<int>)this.infoCustomer.Tag;
                for(int i =0;i<CustomerIDs.Count;i++)
                {
                    ids += CustomerIDs[i];
                    if(i<CustomerIDs.Count-1)
                        ids += ",";
                }
            }
            xmlHelper xml = new xmlHelper();
            xml.Start();
            xml.ElementStart("condition");
            xml.WriteElementString("customerid", ids);
            xml.WriteElementString("companyid", this.CompanyID.Tag, false);
            xml.WriteElementString("qiyeleibie", this.comQiyeleibie.Value, false);
            xml.WriteElementString("zhuyin", this.comZhuyin.Value, false);
            xml.WriteElementString("guobie", this.cobGuobie.Value, false);
            xml.WriteElementString("kehujinli", this.Kehujinli.Text);
            xml.WriteElementString("iskehujinli", chkKehujinli.Checked?"1":"0");

            // Sends the industry box's display text here, while zhuyin above sends its Value.
            xml.WriteElementString("hanye", this.comZhuyin.Text);
            xml.WriteElementString("memberid", this.infoMember.Tag, false);
            xml.WriteElementString("danweixinzhi", this.infoEntityCategory.Text);
            xml.WriteElementString("isout", this.isOut.Text);
            xml.WriteElementString("iszero", this.ckbIsZero.Checked);
            xml.WriteElementString("suiwusuo", this.comTaxDepartment.Text);//税务所
            xml.WriteElementString("ispp", this.isPP.Checked);
            xml.WriteElementString("iszp", this.isZP.Checked);
            xml.WriteElementString("ispp6", this.isPP6.Checked);
            xml.WriteElementString("iszp6", this.isZP6.Checked);
            xml.WriteElementString("istax", this.isTax.Checked);
            xml.WriteElementString("vipcategory ", this.infoVIPCategory.Text);
            xml.WriteElementString("operatecenter", this.chkOperateCenter.Checked);
            xml.WriteElementString("regionalhq", this.chkRegionalHQ.Checked);
            xml.WriteElementString("grouphq", this.chkGroupHQ.Checked);
            // Joins the tags of checked nodes, each followed by a comma, then appends " -1". Tags
            // 4 and 9 give "4,9, -1". With nothing checked the value stays "".
            string fenlei = "";
            foreach (TreeNode dr in tvfenlei.Nodes)
            {
                if (dr.Checked)
                {
                    fenlei += dr.Tag.ToString();
                    fenlei += ",";
                }
            }
            if (fenlei != "")
            {
                fenlei += " -1";
            }

            xml.WriteElementString("grade", this.infoGrade.Text); //客户等级
            xml.WriteElementString("fenlei", fenlei);//分类 
            xml.WriteElementString("isfenleiand",this.ckFenlei.Checked);//分类是否并且

            xml.WriteElementString("isyearmonth",this.ckbIsYearMonth.Checked);

            // Maps the status text to a code: "" gives 0, 未开票 gives 1, and any other text gives 2.
            if (this.infoBR.Text == "")//结算状态
            {
                xml.WriteElementString("iskaipiao", 0, false);
            }
            else if (this.infoBR.Text == "未开票")
            {
                xml.WriteElementString("iskaipiao", 1, false);
            }
            else
            {
                xml.WriteElementString("iskaipiao", 2, false);
            }

            //条件
            if (this.cbJiaoyie.Checked)
            {
                // The amount range is written only when cbJiaoyie is checked; otherwise both
                // elements are left out.
                xml.WriteElementString("tradeamount1", this.ultTradeAmount1.Value, false);
                xml.WriteElementString("tradeamount2", this.ultTradeAmount2.Value, false);
            }
            if (this.cbRuhuinianyue.Checked) //入会年月
            {
                // The pickers show only year and month, but they hold a full DateTime, so day,
                // hour and minute go out too.
                xml.WriteElementString("dtfrom1", dtFrom1.Value.ToString("yyyy-MM-dd HH:mm"));
                xml.WriteElementString("dtto11", dtTo1.Value.ToString("yyyy-MM-dd HH:mm"));
            }
            if (this.cbSuoshuyuefen.Checked)//所属月份
            {
                xml.WriteElementString("dtfrom2", dtFrom2.Value.ToString("yyyy-MM-dd HH:mm"));
                xml.WriteElementString("dtto2", dtTo2.Value.ToString("yyyy-MM-dd HH:mm"));
            }
            // Each dtParam row becomes a param element inside condition. Rows from btnAddParam
            // always carry both dates, which the DateTime casts need.
            foreach (DataRow dr2 in ds.Tables["dtParam"].Rows)
            {
                xml.ElementStart("param");
                xml.WriteElementString("p1", dr2["p1"], false);
                xml.WriteElementString("p2", dr2["p2"], false);
                xml.WriteElementString("dtfrom1", ((DateTime)dr2["dtFrom1"]).ToString("yyyy-MM-dd HH:mm"));
                xml.WriteElementString("dtto1", ((DateTime)dr2["dtTo1"]).ToString("yyyy-MM-dd HH:mm"));
                xml.ElementFinish();
            }

            xml.ElementFinish();
            xml.Finish();
            string param = xml.GetXml();
            DataTable dtResult = DB.ProcForDataTableWithUserIDCompanyID(
                      "p_Report_getMarketTrade",//存储过程名;
               new string[] { "@xmldata" },
               new string[] { param });//值
            // The first result, or the first after a clear, replaces dt outright. Later results
            // are appended, so repeated queries stack their rows.
            if (dt == null || dt.Rows.Count==0)
            {
                dt = dtResult;
            }
            else
            {
                foreach (DataRow dr in dtResult.Rows)
                {
                    this.dt.ImportRow(dr);
                }
            }
            if (dt != null)
            {
                // The grid is bound only when a table exists.
                ultGrid.SetDataBinding(dt, "");
            }
            //设置小数位数

            ydfHelper.FormatUltraGrid(ultGrid);
            ydfHelper.FormatUltraGridFloat(ultGrid);

            // Repeats the grid settings from the constructor after every binding.
            ultGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            ultGrid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All;
            ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
            ultGrid.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;
            ultGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;

            
        }
        /// <summary>
        /// Returns at once, so the 报表 button has no effect.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            return;

        }


        private void btnQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        /// <summary>
        /// Reloads the tree only when a company id is in Tag; a null Tag leaves the tree as it is.
        /// </summary>
        private void CompanyID_ValueChanged(object sender, EventArgs e)
        {
            string companyid = "";
            if (CompanyID.Tag != null)
            {
                companyid = Convert.ToString(this.CompanyID.Tag);
                fillTreeView(companyid);
            }
        }

        private void UltraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All;
            e.Layout.Override.CellClickAction = CellClickAction.CellSelect;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Passes the shared dt, which is null if no query has run, along with the four
            // invoice-amount boxes and the tax box.
            frmAnalysis2 f = new frmAnalysis2(dt,this.isZP.Checked,this.isPP.Checked,this.isZP6.Checked,this.isPP6.Checked,this.isTax.Checked);
            f.Show();
        }

        /// <summary>
        /// Builds a range row from the second tab's amount editors and month pickers. The ID column
        /// numbers itself, so it is not set here.
        /// </summary>
        private void btnAddParam_Click(object sender, EventArgs e)
        {
            DataRow dr = this.ds.Tables["dtParam"].NewRow();
            dr["p1"] = this.ultTradeAmount1.Value;
            dr["p2"] = this.ultTradeAmount2.Value;
            dr["dtFrom1"] = this.dtFrom2.Value;
            dr["dtTo1"] = this.dtTo2.Value;
            ds.Tables["dtParam"].Rows.Add(dr);
        }

        private void ugInvoice_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Removes the row from dtParam without a confirmation prompt, so the range is no
            // longer sent.
            e.Row.Delete(false);
            return;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            test f = new test();
            f.Show();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Empties dt but keeps the table. The next QueryData sees zero rows and replaces dt
            // with the new result instead of appending.
            if (this.dt != null)
            {
                this.dt.Rows.Clear();
            }
        }
    }
}
