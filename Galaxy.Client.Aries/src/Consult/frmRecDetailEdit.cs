/*
 * Shows one income detail row of an agreement in a modal dialog, either as a new row or as an
 * existing one. ShowForm stores the two IDs, registers the save button, then loads data, and opens
 * the dialog only if loading succeeds. Rows flagged as coming from the agreement are shown
 * read-only with saving hidden. SaveData sends the invoice item and amount as XML to an insert or
 * update procedure.
 */
namespace Galaxy.Client.Aries.Consult
{
    using Galaxy.Client.Smart;

    public partial class frmRecDetailEdit : Smart.FormBase.frmEdit
    {
        string AgreementID = "";
        string RecPayDetailID = "";

        public frmRecDetailEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// args needs at least two entries (agreement ID, then detail ID); fewer throws before the
        /// form is shown.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowForm(params string[] args)
        {
            AgreementID = args[0];
            RecPayDetailID = args[1];

            InitForm();
            InitEvent();

            // A load error has already been shown, so the caller just gets Cancel and the dialog
            // never opens.
            if (!LoadData()) return System.Windows.Forms.DialogResult.Cancel;

            return base.ShowDialog();
        }

        void InitEvent()
        {
            // ShowForm calls this before LoadData, which looks up tspMain.Items["保存"] to hide it
            // for agreement rows.
            base.AddButton("保存", () =>
            {
                SaveData();
            });
        }

        void InitForm()
        {

        }

        bool LoadData()
        {
            try
            {
                if (this.RecPayDetailID == "")
                {
                    this.infoCategoryID.DataSource = "收入,内部收入".Split(',');
                    this.infoCategoryID.SelectedIndex = 0;
                    this.infoCategoryID.ReadOnly = true;
                    this.infoRecPayItem.DataSource = "咨询服务费".Split(',');
                    this.infoRecPayItem.SelectedIndex = 0;
                    this.infoRecPayItem.ReadOnly = true;
                }
                else
                {
                    this.infoRecPayDetailID.Text = this.RecPayDetailID;
                    // int.Parse throws on a non-numeric ID, which the catch below reports, and
                    // LoadData then returns false.
                    SQL.QueryData(this.ds, "RecDetail", "v_AgreementRec", "协议收入ID=" + int.Parse(this.infoRecPayDetailID.Text), "", true);

                    // Both a missing row and several matching rows stop the load.
                    if (this.ds.Tables["RecDetail"].Rows.Count != 1) throw new System.Exception("记录不存在!");

                    System.Data.DataRow dr = this.ds.Tables["RecDetail"].Rows[0];
                    if ((bool)dr["来自协议"])
                    {
                        this.infoIssueInvoiceItem.ReadOnly = true;
                        this.infoAmount.ReadOnly = true;
                        base.tspMain.Items["保存"].Visible = false;
                    }

                    this.infoCategoryID.DataSource = "收入,内部收入".Split(',');

                    this.infoCategoryID.Value = dr["收入类别"];
                    this.infoCategoryID.ReadOnly = true;
                    this.infoRecPayItem.DataSource = "咨询服务费".Split(',');

                    this.infoRecPayItem.Value = dr["收入项目"];
                    this.infoRecPayItem.ReadOnly = true;
                    this.infoIssueInvoiceItem.Value = dr["开票项目"];
                    this.infoAmount.Value = dr["金额"];
                }

                return true;

            }
            catch (System.Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }
        }

        void SaveData()
        {
            try
            {
                // A missing permission throws here, so nothing is written and the dialog stays
                // open.
                App.HasPermissionWithException("Pisces.Agreement.综合咨询协议.维护");

                xmlHelper h = new xmlHelper();

                h.Start();
                h.ElementStart("协议");
                // Only new rows carry the agreement ID; updates name the row through
                // RecPayDetailID instead.
                if (this.infoRecPayDetailID.Text == "") h.WriteElementString("AgreementID", AgreementID);
                h.WriteElementString("IssueInvoiceItem", this.infoIssueInvoiceItem);
                h.WriteElementString("Amount", this.infoAmount);
                h.ElementFinish();
                h.Finish();

                string xml = h.GetXml();

                if (RecPayDetailID == "")
                    SQL.ExecProc2("p_AgreementConsult_Insert_RecDetail", null, xml);
                else
                    SQL.ExecProc2("p_AgreementConsult_Update_RecDetail", RecPayDetailID, xml);

                // Setting DialogResult closes the modal dialog, and ShowDialog returns OK to the
                // caller.
                base.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (System.Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
    }
}
