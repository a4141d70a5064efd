/*
 * Opens a modal editor for one IC card record: an empty ID argument adds a new record, any other
 * ID edits the existing one. ShowForm stores the ID, fills the pickers, adds a save button and
 * loads the row before showing the dialog. LoadData puts display names in the editors' Text and
 * database IDs in their Tag, and btnSave reads these back into XML for an insert or update
 * procedure.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Aries.Market.IC
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmICEdit : frmEdit
    {
        /// <summary>
        /// An empty string means a new record; set from the first ShowForm argument and read by
        /// LoadData and btnSave.
        /// </summary>
        string ID = "";

        public frmICEdit()
        {
            InitializeComponent();
        }

        public DialogResult ShowForm(params string[] args)
        {
            ID = args[0];

            // Runs before LoadData so the description list is filled before LoadData sets its
            // text.
            InitForm();
            InitForm2();

            // A failed load has already shown its error, so the form is never displayed and Cancel
            // is returned.
            if (!LoadData()) return DialogResult.Cancel;
            return this.ShowDialog();
        }

        //初始化下拉框等
        private void InitForm()
        {
            ultTextEditorHelper.GXToCustomer(infoCustomer, true, false);

            ultComboEditorHelper.GXFromParamCode(infoDesc, "市场IC卡描述", true, false);
        }

        private void InitForm2()
        {
            AddButton("保存", () => btnSave());
        }

        //从数据库中取出数据，并显示到相应控件中
        private bool LoadData()
        {
            try
            {
                if (ID == "")
                {
                    ultTextEditorHelper.GXSetPrimaryCompany(infoCompany, "综合市场");
                    return true;
                }

                int icID;
                // A non-numeric ID is reported the same way as a missing row; only the parsed
                // integer enters the query text.
                if (!int.TryParse(ID, out icID)) throw new Exception("记录未发现");

                string sql = "select * from v_MarketIC where IC卡编号=" + icID;
                SQL.QueryData(ds, "MarketIC", sql, true);
                // Zero rows and several rows both count as not found.
                if (ds.Tables[0].Rows.Count != 1) throw new Exception("记录未发现");
                DataRow dr = ds.Tables[0].Rows[0];

                infoID.Text = ID;

                infoCompany.Text = dr["所属公司"].ToString();
                infoCompany.Tag = dr["所属公司编号"].ToString();

                infoCustomer.Text = dr["客户名称"].ToString();
                infoCustomer.Tag = dr["客户编号"].ToString();

                infoDesc.Text = dr["IC卡描述"].ToString();
                
                return true;
            }
            catch (Exception e)
            {
                Base.ShowError(e.Message);
                return false;
            }
        }

        private void btnSave()
        {
            try
            {
                App.HasPermission("Aries.Market.IC卡_新增", true);
                // Both checks throw, so the catch below shows the message and the dialog stays
                // open.
                if (infoCustomer.Text == "")
                {
                    throw new Exception("请选择客户!");
                }
                if (infoDesc.SelectedIndex==-1)
                {
                    throw new Exception("请选择IC卡描述!");
                }

                xmlHelper x = new xmlHelper();
                x.Start();
                x.ElementStart("MarketIC");
                x.WriteElementString("IC卡编号", ID);
                x.WriteElementString("所属公司编号", infoCompany.Tag.ToString());
                x.WriteElementString("客户编号", infoCustomer.Tag.ToString());
                x.WriteElementString("IC卡描述", infoDesc.Text);
                x.ElementFinish();
                x.Finish();
                string xml = x.GetXml();

                // LoadData fills infoID only for an existing record, so empty text means insert.
                if (infoID.Text == string.Empty)
                {
                    SQL.ExecProc2("p_MarketIC_Insert", "", xml, ref outID);
                }
                else
                {
                    SQL.ExecProc2("p_MarketIC_Update", ID, xml);
                }

                // Setting DialogResult closes the modal form, and ShowDialog returns OK to the
                // caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception e)
            {
                Base.ShowError(e.Message.ToString());
            }
        }
    }
}
