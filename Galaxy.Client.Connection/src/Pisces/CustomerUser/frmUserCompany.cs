/*
 * Lets an operator give one or more users a default company and a set of ticked companies for a
 * chosen module category. initForm fills the user picker, the category combo, the default-company
 * combo and the company grid. Choosing a category reloads the grid's ticks from the first chosen
 * user's stored row. OK replaces each chosen user's row for that category with the current
 * choices.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Galaxy.Base.Common;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Pisces.CustomerUser
{
    public partial class frmUserCompany : Form
    {
        public frmUserCompany()
        {
            InitializeComponent();
            this.initForm();
        }

        private void initForm()
        {
            ultTextEditorHelper.GXToUser(txtUser, true, true);
            // The category list comes from the distinct values already stored in userCompany.
            ultComboEditorHelper.GXFromSql(comModule, "select distinct uc_category from userCompany ", "uc_category", "uc_category", false);   //绑定功能模块
            // Every company starts unticked, because the query supplies selected as 0.
            SQL.QueryData(ds, "Company", "select 0 as selected ,  cp_CompanyID ,cp_Company ,cp_ShortName from company where cp_Shortname is not null", true);
            ultComboEditorHelper.GXFromSql(comCompany, "select cp_companyid ,cp_shortname from Company where cp_shortname is not null ", "cp_shortName", "cp_CompanyID", false);
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtUser.Text == "")
                {
                    throw new Exception("请选择用户!");
                }
                if (comCompany.Text == "")
                {
                    throw new Exception("请选择默认公司!");
                }
                // txtUser.Tag must hold a List<int> of user ids in the same order as the
                // comma-separated names in txtUser.Text, since names[i] is paired with ids[i].
                List<int> ids = (List<int>)txtUser.Tag;
                List<string> resultStr = new List<string>();
                foreach (var item in ids)
                {
                    resultStr.Add(item.ToString());
                }

                //获取用户用户名
                string[] names = txtUser.Text.Split(',');
                List<string> list = new List<string>();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (Convert.ToBoolean(dr["selected"]))
                    {
                        list.Add(Convert.ToString(dr["cp_CompanyID"]));
                    }
                }
                string selectcompany = string.Join(",", list.ToArray());  //勾选的公司


                string result = " insert usercompany (uc_userid ,uc_companyid,uc_remark ,uc_category,uc_companys) values ";
                string rowvalue = " ( {0},{1} ,'{2}','{3}','{4}')";   //用户保存公司的数据
                List<string> values = new List<string>();
                int companyid = Int32.Parse(comCompany.Value.ToString());
                string strDelete = " ";
                for (int i = 0; i < ids.Count; i++)
                {
                    // Worked example: ids [5, 8], names "A,B", default company 3, category X and
                    // ticked companies 1 and 2. This produces deletes for users 5 and 8 in
                    // category X, then the inserts (5,3,'A','X','1,2') and (8,3,'B','X','1,2').
                    // Single quotes in names and category are doubled before they go into the SQL
                    // text.
                    string item = string.Format(rowvalue, ids[i], companyid, names[i].Replace("'", "''"), comModule.Text.Replace("'", "''"), selectcompany);
                    values.Add(item);
                    strDelete += string.Format("delete from usercompany where uc_userid={0} and uc_category='{1}' ; ", ids[i], comModule.Text.Replace("'", "''")); //先删除原有的数据
                }
                result += string.Join(",", values.ToArray()) + ";";
                // The deletes run first in the same batch, so each user ends with one fresh row
                // per category.
                result = strDelete + result; //删除数据多条语句合并
                SQL.ExecDDL(result);
                Galaxy.Client.Smart.Base.ShowInfo("保存完毕!");
            }
            catch (Exception ex)
            {
                // Validation messages and database errors both end here and are shown to the user.
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void comModule_SelectedValueChanged(object sender, EventArgs e)
        {
            // Needs both a user and a category. The ids[0] lookup below relies on Tag holding at
            // least one id.
            if (txtUser.Text.Trim().Equals(string.Empty) || comModule.Text.Equals(string.Empty)) return;
            foreach (var item in ultraGrid.Rows)  //清空打勾选择项
            {
                item.Cells["selected"].Value = false;
            }
            string sqldetail = "select uc_companys from userCompany  where uc_userid={0} and uc_category='{1}' ";
            List<int> ids = (List<int>)txtUser.Tag;
            // Only the first chosen user's stored companies are shown, even when several users are
            // chosen.
            string sql = string.Format(sqldetail, ids[0], comModule.Text.Replace("'", "''")); //按第一个用户选择
            System.Data.DataTable dt = SQL.GetDataTable(sql);
            if (dt != null && dt.Rows.Count >= 1)
            {
                string cols = dt.Rows[0]["uc_companys"].ToString();
                if (cols != null)
                {
                    string[] selected = cols.Split(',');
                    foreach (var item in ultraGrid.Rows)
                    {
                        string id = item.Cells["cp_companyid"].Value.ToString();
                        foreach (var cid in selected)
                        {
                            if (cid.Equals(id))
                            {
                                // A row is ticked when its company id appears in the stored comma
                                // list, so "1,2" ticks companies 1 and 2.
                                item.Cells["selected"].Value = true;
                                break;
                            }
                        }
                    }
                }
            }
            // Commits the changed cell values to the bound DataSet, which btnOK_Click reads when
            // saving.
            ultraGrid.UpdateData();
            ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.PrevRow);

        }


    }
}
