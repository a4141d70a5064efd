using System;
using System.Data;
using Galaxy.Client.Aries.Common;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.Consult
{
    /// <summary>
    /// The settlement sheet (结算单) of a consulting agreement: the agreement head, its income and payout lines
    /// and the balance, printed with frmEdit's print button.
    /// </summary>
    public class frmConsultJSD : frmGridView
    {
        public frmConsultJSD(string AgreementID)
        {
            int id = int.Parse(AgreementID);
            DataTable dt = new DataTable("结算单");
            dt.Columns.Add("类别");
            dt.Columns.Add("项目");
            dt.Columns.Add("金额", typeof(decimal));
            decimal rec = 0, pay = 0;
            foreach (DataRow dr in SQL.GetDataTable("select 开票项目, 金额 from v_AgreementRec where 协议ID=" + id).Rows)
            {
                dt.Rows.Add("收入", dr["开票项目"], dr["金额"]);
                rec += Convert.ToDecimal(dr["金额"]);
            }
            foreach (DataRow dr in SQL.GetDataTable("select 支出项目, 金额 from v_AgreementPay where 协议ID=" + id).Rows)
            {
                dt.Rows.Add("支出", dr["支出项目"], dr["金额"]);
                pay += Convert.ToDecimal(dr["金额"]);
            }
            dt.Rows.Add("结余", "", rec - pay);
            ShowTable(dt);
            this.Text = "结算单 协议" + id;
            AddPrintFormButton(false);
        }
    }
}
