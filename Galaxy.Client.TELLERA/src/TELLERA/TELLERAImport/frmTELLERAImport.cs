/*
 * Runs the invoice-to-waybill import as a wizard on this form. The chosen customer and the sender
 * fields are kept as form state. LoadInvoices sets CustomerID, and FillSender then uses it to look
 * up the sender. NewImportHelper and SaveHoldInvoice copy those fields into a fresh helper at the
 * moment they run, so a helper always sees the sender that the label shows. Everything the helpers
 * act on comes from ultGrid, which is bound to dtInv.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Smart;

namespace Galaxy.Client.TELLERA.TELLERAImport
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// 快递单导入向导: frmTELLERAImportHelper1 picks the mode, the invoice file and the customer (RunTime.ImportTELLERA);
    /// the file's invoices are read into the grid (VatFileHelper.DoRead), the first page's 下一步 matches their
    /// receivers (ReceiverMatchHelper.DoMatch), the second page's 提交 makes the waybills (TELLERAImportHelper.DoImport).
    /// </summary>
    public partial class frmTELLERAImport : frmWizardFormBase
    {
        /// <summary>
        /// Stays empty until LoadInvoices runs, and FillSender skips the customer lookup while it
        /// is empty, so the sender stays blank before any invoice is loaded.
        /// </summary>
        string CustomerID = "";
        /// <summary>
        /// These four are reset to empty on every FillSender call and are read only when a helper
        /// is built.
        /// </summary>
        string SenderPerson = "";
        string SenderTel = "";
        string SenderPostcode = "";
        string SenderAddress = "";

        public frmTELLERAImport()
        {
            InitializeComponent();
            InitForm(this.tabMain, this.picOK);
            // Makes page index 1 the submit page, which OnNextPage answers with the import.
            Wizard.SetSubmitPage(1, true);
            InitEvent();
        }

        private void InitEvent()
        {
            infoReceiverFile.EditorButtonClick += (b, c) =>
            {
                string strFilename = Base.SelectXlsFile(true);
                // An empty return leaves the current receiver file name in place.
                if (strFilename != "") infoReceiverFile.Text = strFilename;
            };
            // Both checkboxes re-read the sender. When both are checked the A profile wins,
            // because FillSender tests chkSenderA first.
            chkSenderA.CheckedChanged += (b, c) => { FillSender(); };
            chkSenderB.CheckedChanged += (b, c) => { FillSender(); };
            btnHold.Click += (b, c) => { SaveHoldInvoice(); };
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // This dialog runs once the form is on screen. Any answer but OK closes the wizard
            // before any file is read.
            using (frmTELLERAImportHelper1 frm = new frmTELLERAImportHelper1())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    Close();
                    return;
                }
            }
            LoadInvoices();
        }

        /// <summary>
        /// Reads the chosen file (RunTime.ImportTELLERA) into the grid; the customer is the one chosen, else the one the
        /// file names.
        /// </summary>
        private bool LoadInvoices()
        {
            VatFileHelper vat = new VatFileHelper();
            if (!vat.DoRead(RunTime.ImportTELLERA.mode, RunTime.ImportTELLERA.FileName, RunTime.ImportTELLERA.CustomerID))
                return false;

            // A customer chosen in the dialog overrides the one in the file. For example, an empty
            // chosen ID and a file naming customer X give CustomerID X and X's name in
            // infoCustomer.
            CustomerID = RunTime.ImportTELLERA.CustomerID != "" ? RunTime.ImportTELLERA.CustomerID : vat.CustomerID;
            infoCustomer.Text = RunTime.ImportTELLERA.CustomerID != "" ? RunTime.ImportTELLERA.CustomerName : vat.CustomerName;

            // Clearing first makes a reload replace the rows rather than append to them.
            dtInv.Clear();
            foreach (VATInvoice o in vat.Invoices)
            {
                DataRow r = dtInv.NewRow();
                // Every invoice starts selected and not held.
                r["选择"] = true;
                r["待寄"] = false;
                r["废票红票"] = o.hpfpFlag;
                r["发票日期"] = o.InvoiceDate;
                r["发票代码"] = o.InvoiceCode;
                r["发票号码"] = o.InvoiceNo;
                r["购方名称"] = o.BuyerName;
                r["购方税号"] = o.BuyerTaxNo;
                r["发票金额"] = o.Amount;
                r["发票税额"] = o.Tax;
                r["价税合计"] = o.Total;
                r["发票摘要"] = o.Remark;
                r["自定义1"] = o.CusDef1;
                r["自定义2"] = o.CusDef2;
                r["收件单位名称"] = o.RecCompany;
                r["收件人姓名"] = o.RecPerson;
                r["收件人电话"] = o.RecTel;
                // The province columns come from the raw province string via ProvinceHelper, and
                // 城市 is always blanked.
                ProvinceHelper.UpdateRowProvince(o.RecProvinceString, r);
                r["城市"] = "";
                r["收件人邮编"] = o.RecZip;
                r["收件人地址"] = o.RecAddress;
                r["区域"] = o.RecRegion;
                r["分组"] = o.RecGroup;
                r["LHNO"] = o.LHNO;
                dtInv.Rows.Add(r);
            }
            // Runs after CustomerID is set, so the lookup below can use it.
            FillSender();
            return true;
        }

        private void FillSender()
        {
            // Clearing first means that no checkbox, no customer or a failed lookup all leave the
            // sender blank.
            SenderPerson = SenderTel = SenderPostcode = SenderAddress = "";
            try
            {
                if (CustomerID != "" && (chkSenderA.Checked || chkSenderB.Checked))
                {
                    CustomerInfoTELLERA customerInfo = app.GetCustomerInfoTELLERA(CustomerID);
                    // When chkSenderA is checked every field comes from the A profile, otherwise
                    // every field comes from B.
                    SenderPerson = chkSenderA.Checked ? customerInfo.SenderPersonA : customerInfo.SenderPersonB;
                    SenderTel = chkSenderA.Checked ? customerInfo.SenderTelA : customerInfo.SenderTelB;
                    SenderPostcode = chkSenderA.Checked ? customerInfo.SenderPostcodeA : customerInfo.SenderPostcodeB;
                    SenderAddress = chkSenderA.Checked ? customerInfo.SenderAddressA : customerInfo.SenderAddressB;
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
            // This runs after the catch as well, so the label always matches the values later
            // handed to the helpers.
            lblSender.Text = string.Format("{0} {1} {2} {3}", SenderPerson, SenderTel, SenderPostcode, SenderAddress);
        }

        protected override void OnNextPage(int nTabIndex, ref bool isContinue)
        {
            if (nTabIndex == 0)
            {
                // 市场定制 and the customers' own layouts carry their receivers in the file
                if (RunTime.ImportTELLERA.mode != ImportModes.市场定制xls && RunTime.ImportTELLERA.mode != ImportModes.客户定制)
                {
                    ReceiverMatchHelper helper = new ReceiverMatchHelper();
                    helper.CustomerID = CustomerID;
                    helper.ReceiverFileName = infoReceiverFile.Text;
                    helper.dtInv = dtInv;
                    helper.ultGrid = ultGrid;
                    helper.byBuyerName = chkByBuyerName.Checked;
                    helper.includeRedInv = chkIncludeRedInv.Checked;
                    // The argument is true only when a receiver file name was entered.
                    helper.DoMatch(helper.ReceiverFileName != "");
                    // TimeUsed is shown with one decimal, so 2.34 seconds reads 匹配用时 2.3 秒.
                    lblMatch.Text = string.Format("匹配用时 {0:0.0} 秒", helper.TimeUsed);
                }
                // Page 0 always advances, whether or not matching ran.
                isContinue = true;
            }
            else if (nTabIndex == 1)
            {
                TELLERAImportHelper helper = NewImportHelper();
                helper.DoImport(this, Permissions.tellera_import);
                // DoImport receives this form. The wizard moves on only if this form's
                // DialogResult is OK afterwards.
                isContinue = (this.DialogResult == DialogResult.OK);
            }
        }

        /// <summary>
        /// Builds a new helper on each call, so the mode, customer, sender and red-invoice choice
        /// are those current at submit time.
        /// </summary>
        private TELLERAImportHelper NewImportHelper()
        {
            TELLERAImportHelper helper = new TELLERAImportHelper();
            helper.modeID = RunTime.ImportTELLERA.mode;
            helper.ultGrid = ultGrid;
            helper.CustomerID = CustomerID;
            helper.SenderPerson = SenderPerson;
            helper.SenderTel = SenderTel;
            helper.SenderPostcode = SenderPostcode;
            helper.SenderAddress = SenderAddress;
            helper.IncludeRedInv = chkIncludeRedInv.Checked;
            return helper;
        }

        /// <summary>
        /// 提取待寄发票: the checked invoices whose receiver holds them go to the customer's hold-for-mailing invoices.
        /// </summary>
        private void SaveHoldInvoice()
        {
            // Filled like NewImportHelper except for IncludeRedInv, with the sender as of the
            // button click.
            HoldInvoiceHelper helper = new HoldInvoiceHelper();
            helper.modeID = RunTime.ImportTELLERA.mode;
            helper.ultGrid = ultGrid;
            helper.CustomerID = CustomerID;
            helper.SenderPerson = SenderPerson;
            helper.SenderTel = SenderTel;
            helper.SenderPostcode = SenderPostcode;
            helper.SenderAddress = SenderAddress;
            helper.SaveHoldInvoice();
        }
    }
}
