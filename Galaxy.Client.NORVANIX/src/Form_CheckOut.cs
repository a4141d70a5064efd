/*
 * Shows, in a grid, declarations already checked out of the customs ledger, filtered by one
 * business category, and lets the user run a server query or open an import check. PrepareData
 * must run first: it reads the category, sets both titles and binds an empty dataset. The toolbar
 * query button opens a condition form whose callback stores the condition XML and passes it to
 * QueryData, which builds a parameter XML, sends it to the server and loads the reply into the
 * designer's dataset. The category and the window title are shared state reused by the query and
 * import paths.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Base.Common;
namespace Galaxy.Client.NORVANIX
{
    public partial class Form_CheckOut : Form
    {
        private string _strQueryCondition = string.Empty;
        private string _strMenuButtonText = string.Empty;
        /// <summary>
        /// Toolbar helper bound to the grid; only its new, query and refresh buttons stay wired
        /// here.
        /// </summary>
        private Galaxy.Client.Environment.Common.FormFX f;

        Galaxy.Client.Environment.ConditionHelper.ConditionForm _frmQueryCondition;

        /// <summary>
        /// Stays null until PrepareData finds the key; a null value is sent to the server as is.
        /// </summary>
        string BusinessCategoty;

        public Form_CheckOut()
        {
            InitializeComponent();
            Grid.Dock = DockStyle.Fill;
            f = new Galaxy.Client.Environment.Common.FormFX(Grid, true, true);
            f.MenuEditButton.Visible = false;
            f.MenuDeleteButton.Visible = false;
            f.MenuGroupingButton.Visible = false;
            f.MenuNewButton.Click += new EventHandler(Import);
            f.MenuQueryButton.ButtonClick += new EventHandler(Query);
            f.MenuRefreshButton.Click += new EventHandler(Refresh);
            Grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
        }

        public void PrepareData(NameValueCollection NameValueList)
        {
            foreach (string s in NameValueList.Keys)
            {
                // Key match ignores case, so "businesscategoty" also counts; a repeated key keeps
                // the last value.
                if (s.ToLower() == "BusinessCategoty".ToLower())
                { BusinessCategoty = NameValueList[s]; }
            }
            // Any value other than "内贸", null included, gives the export title.
            if (BusinessCategoty == "内贸")
            {
                this.Text = "内贸报关单.出海关帐册确认";
            }
            else
            {
                this.Text = "出口报关单.出海关帐册确认";
            }
            // Concatenating a null category yields just the fixed suffix.
            Grid.Text = BusinessCategoty + "已经出海关帐册的报关单";
            // Binds a fresh empty dataset, so the grid shows no rows until a query rebinds to the
            // designer's dataset.
            Grid.DataSource = new Galaxy.Client.NORVANIX.DSCustomBillQuery();
            ClsNORVANIX2.SetMainFormStatusText("");
        }

        private void Import(object sender, EventArgs e)
        {
            Form_Choice_CheckCustomerBill CheckCB = new Form_Choice_CheckCustomerBill();
            int result = CheckCB.showme();
            // Only choices 1 and 2 act; any other result closes silently. Both paths get the
            // window title, which carries the category.
            switch (result)
            {
                case 1:
                    Form_CheckBill CB = new Form_CheckBill();
                    CB.CheckBill(this.Text);
                    break;
                case 2:
                    Form_CheckBill_New CBN = new Form_CheckBill_New(this.Text);
                    CBN.ShowDialog();
                    break;
            }
        }

        private void Query(object sender, EventArgs e)
        {
            ToolStripSplitButton button = (ToolStripSplitButton)sender;
            _strMenuButtonText = button.Text;
            _frmQueryCondition = new Galaxy.Client.Environment.ConditionHelper.ConditionForm("Galaxy.Client.NORVANIX.Form_CheckOut", new Galaxy.Client.Environment.ConditionHelper.ConditionEventHandler(ConditionQueryButton));
            _frmQueryCondition.CreateControls();
            // Clearing AcceptButton means pressing Enter does not fire a default button on the
            // condition form.
            _frmQueryCondition.AcceptButton = null;
            _frmQueryCondition.ShowForm();
        }


        private void ConditionQueryButton(Galaxy.Client.Environment.ConditionHelper.ConditionCreator c)
        {
            // Closes the condition form before querying, so the callback runs once per shown form.
            if (_frmQueryCondition != null) _frmQueryCondition.Close();
            _strQueryCondition = c.GetXml();
            QueryData(_strQueryCondition);
        }

        private void QueryData(string _QueryCondition)
        {
            try
            {
                string xml;
                //-----------------------------------------------------------
                //参数信息
                ValueHelper valueHelper = new ValueHelper();
                valueHelper.SetValue("1", dSCustomBillQuery.GetXmlSchema());
                valueHelper.SetValue("WH", ClsNORVANIX.LogonWH);
                valueHelper.SetValue("BusinessCategoty", BusinessCategoty);
                valueHelper.SetValue("QueryCondition", _QueryCondition);

                // The flag is "1" only when the user holds the permission and is not a 外贸公司门店
                // user; otherwise "0".
                if (Galaxy.Client.Environment.UserManagement.CurrentUser.GetPetmission("NORVANIX0016") && Galaxy.Client.Environment.UserManagement.CurrentUser.UserType != UserType.外贸公司门店)
                {
                    valueHelper.SetValue("NORVANIX0016", "1");
                }
                else
                    valueHelper.SetValue("NORVANIX0016", "0");

                //--------------------------------------------------------------
                if (RequestManagement.SendRequest(out xml, "chaxun",
                    "Galaxy.Server.NORVANIX.NORVANIX.Select_v_报关单库存状态确认", valueHelper.GetXml(), true))
                {
                    // Runs only when the request succeeds; on failure the previous rows stay.
                    // Clearing first keeps rows from piling up across queries.
                    dSCustomBillQuery.Clear();
                    StringReader sr = new StringReader(xml);
                    dSCustomBillQuery.v_报关单库存状态确认.ReadXml(sr);
                    Grid.DataSource = dSCustomBillQuery;
                    if (Grid.Rows.Count > 0)
                        Grid.Rows[0].Height = 25;
                }
            }
            catch (Exception e)
            {
                // Any exception, including a malformed reply, is shown to the user instead of
                // propagating.
                ApplicationManagement.ReportError(this, e.Message);
            }
        }

        private void Refresh(object sender, EventArgs e)
        {
        }



        private void Form_CheckOut_Shown(object sender, EventArgs e)
        {
            //第一次打开读取有权限的仓库
            if (ClsNORVANIX.LogonWH == string.Empty)
                if (!ClsNORVANIX.InitLogonWH())
                    this.Dispose();
        }

        private void Form_CheckOut_Activated(object sender, EventArgs e)
        {
            ClsNORVANIX2.SetMainFormStatusText("");
        }


    }
}
