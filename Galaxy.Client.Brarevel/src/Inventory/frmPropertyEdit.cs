/*
 * Lets the user change an inventory allocation's batch attributes for one allocation line or for a
 * whole document, and submits the change as one XML document to a stored procedure. The
 * constructor stores the document ID, allocation ID and caller's grid. InitForm then sets the
 * layout for the mode, and LoadData fills the read-only current-value editors and the editable
 * new-value editors from the grid's active row. btnOK_Click trims the text fields, writes one
 * element per chosen attribute under a single root, and calls the procedure. In single-line mode a
 * field is chosen by being non-empty; in bulk mode, by its checkbox.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Galaxy.Client.Brarevel.Inventory
{
    /// <summary>
    /// Dialog for adjusting the batch attributes of one allocation line, or of a document in bulk.
    /// An empty allocation ID selects bulk mode, where the checkboxes choose which attributes are
    /// sent.
    /// </summary>
    public class frmPropertyEdit : Form
    {
        /// <summary>
        /// The caller's grid, kept by reference. Only LoadData reads it, taking the active row's
        /// cells once, and this form never writes to it.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid _ultGrid;
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusP2;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusP1;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerPONo;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDecNo;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBLNo;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCOO;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Both date editors start with a null Value, set in InitializeComponent. btnOK_Click reads
        /// them through Value, not Text, and treats null or DBNull as no date.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoExpireDT;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoManufactureDT;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoLotNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Read-only editors that show the row's current values. They are filled only in
        /// single-line mode and are never read back. The two date ones are plain text editors, so
        /// dates appear exactly as the grid cell text shows them.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFromCusP2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFromLotNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFromCusP1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFromCustomerPONo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFromCusDecNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFromCOO;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFromBLNo;
        private System.Windows.Forms.Button btnOK;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFromExpireDT;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFromManufactureDT;
        /// <summary>
        /// Holds one checkbox per attribute, each level with the editable field it selects.
        /// InitForm sets its visibility.
        /// </summary>
        private System.Windows.Forms.Panel pnlChk;
        private System.Windows.Forms.CheckBox chkCusP2;
        private System.Windows.Forms.CheckBox chkCusP1;
        private System.Windows.Forms.CheckBox chkCustomerPONo;
        private System.Windows.Forms.CheckBox chkCusDecNo;
        private System.Windows.Forms.CheckBox chkBLNo;
        private System.Windows.Forms.CheckBox chkCOO;
        private System.Windows.Forms.CheckBox chkExpireDT;
        private System.Windows.Forms.CheckBox chkManufactureDT;
        private System.Windows.Forms.CheckBox chkLotNumber;
        private System.Windows.Forms.Label lblChk;
        /// <summary>
        /// Both IDs default to empty. An empty _strAllocateID is the bulk-mode marker tested in
        /// InitForm, LoadData and btnOK_Click. The test compares with "" only, so a null allocation
        /// ID selects single-line mode.
        /// </summary>
        private string _strDocID = "";
        private string _strAllocateID = "";

        /// <summary>
        /// Both IDs and the grid must be stored before InitForm and LoadData run, because both read
        /// them.
        /// </summary>
        public frmPropertyEdit(string strDocID, string strAllocateID, Infragistics.Win.UltraWinGrid.UltraGrid ultGrid)
        {
            // Must run first, because InitForm and LoadData set properties on the controls it
            // creates.
            InitializeComponent();

            _strDocID = strDocID;
            _strAllocateID = strAllocateID;

            _ultGrid = ultGrid;
            InitForm();
            LoadData();
        }
        /// <summary>
        /// The checkbox panel and its hint appear only in bulk mode. On a single line every
        /// non-empty field is sent, so checkboxes would have no effect.
        /// </summary>
        private void InitForm()
        {
            // Example: an allocation ID of "" shows the panel and hint. Any other string, even
            // whitespace, hides them.
            if (_strAllocateID == "")
            {
                pnlChk.Visible = true;
                lblChk.Visible = true;
            }
            else
            {
                pnlChk.Visible = false;
                lblChk.Visible = false;
            }
        }

        /// <summary>
        /// Single-line mode copies from the grid's active row, which must exist and have every
        /// column key used below. A missing row or column throws, and the message is shown instead
        /// of failing the dialog.
        /// </summary>
        private void LoadData()
        {
            try
            {
                // Bulk mode skips this block, so both columns of editors start empty and both
                // dates stay null.
                if (_strAllocateID != "")
                {
                    // If no row is active, ugr is null and the first Cells access throws into the
                    // catch below.
                    Infragistics.Win.UltraWinGrid.UltraGridRow ugr = _ultGrid.ActiveRow;
                    infoFromLotNumber.Text = ugr.Cells["批号"].Text;
                    infoFromManufactureDT.Text = ugr.Cells["生产日期"].Text;
                    infoFromExpireDT.Text = ugr.Cells["失效日期"].Text;
                    infoFromCOO.Text = ugr.Cells["原产地"].Text;
                    infoFromBLNo.Text = ugr.Cells["运单号"].Text;
                    infoFromCusDecNo.Text = ugr.Cells["备案清单号"].Text;
                    infoFromCustomerPONo.Text = ugr.Cells["客户订单号"].Text;
                    infoFromCusP1.Text = ugr.Cells["自定义属性1"].Text;
                    infoFromCusP2.Text = ugr.Cells["自定义属性2"].Text;

                    // The editable fields start from the row's pending new values, so reopening
                    // the dialog shows earlier edits.
                    infoLotNumber.Text = ugr.Cells["新批号"].Text;
                    // Dates are assigned only when the cell has text, so an empty cell leaves the
                    // editor's null value instead of parsing an empty string.
                    if (ugr.Cells["新生产日期"].Text != "") infoManufactureDT.Text = ugr.Cells["新生产日期"].Text;
                    if (ugr.Cells["新失效日期"].Text != "") infoExpireDT.Text = ugr.Cells["新失效日期"].Text;
                    infoCOO.Text = ugr.Cells["新原产地"].Text;
                    infoBLNo.Text = ugr.Cells["新运单号"].Text;
                    infoCusDecNo.Text = ugr.Cells["新备案清单号"].Text;
                    infoCustomerPONo.Text = ugr.Cells["新客户订单号"].Text;
                    infoCusP1.Text = ugr.Cells["新自定义属性1"].Text;
                    infoCusP2.Text = ugr.Cells["新自定义属性2"].Text;

                    // Clearing the local reference leaves the row itself untouched; it stays owned
                    // by the caller's grid.
                    ugr = null;
                }
            }
            catch (Exception ex)
            {
                // Editors filled before the failing cell keep their values and later ones stay
                // empty. Pressing OK then sends only the non-empty ones.
                Smart.Base.ShowInfo(ex.Message);
            }
        }
        /// <summary>
        /// Builds one batch-adjust XML and runs the stored procedure. DialogResult is set only
        /// after the procedure returns, so any failure keeps the dialog open with the message
        /// shown.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trimmed text is written back before the emptiness checks, so a whitespace-only entry
            // counts as empty and is never sent.
            infoLotNumber.Text = infoLotNumber.Text.Trim();
            infoCOO.Text = infoCOO.Text.Trim();
            infoBLNo.Text = infoBLNo.Text.Trim();
            infoCusDecNo.Text = infoCusDecNo.Text.Trim();
            infoCustomerPONo.Text = infoCustomerPONo.Text.Trim();
            infoCusP1.Text = infoCusP1.Text.Trim();
            infoCusP2.Text = infoCusP2.Text.Trim();
            // Validation and the procedure call share this one try, so a rule failure and a
            // database failure both reach the user the same way.
            try
            {
                // Bulk mode with nothing checked would send only the document ID, so it is
                // rejected.
                if ((_strAllocateID == "") && (!chkLotNumber.Checked) && 
                    (!chkManufactureDT.Checked) && (!chkExpireDT.Checked) && (!chkCOO.Checked) && 
                    (!chkBLNo.Checked) && (!chkCusDecNo.Checked) && (!chkCustomerPONo.Checked) && 
                    (!chkCusP1.Checked) && (!chkCusP2.Checked))
                {
                    // Throwing reuses the catch below for the message. No XML is built and
                    // DialogResult stays unset.
                    throw (new Exception("至少有一个属性需要打勾!"));
                }

                string strProc = "p_wmsAdjustDocAllocate_Update_Property";
                // The helper is driven in a fixed order: Start, ElementStart for the root, element
                // writes, ElementFinish, Finish, then GetXml. Every element below lands inside the
                // one root opened here.
                Smart.xmlHelper xmlH = new Smart.xmlHelper();
                xmlH.Start();
                xmlH.ElementStart("批次调整");

                // Written first and in both modes, so the procedure always gets the document ID.
                xmlH.WriteElementString("业务ID", _strDocID);
                // In single-line mode an empty field is left out of the XML entirely. Clearing a
                // field here therefore sends nothing for that attribute.
                if (_strAllocateID != "")
                {
                    // Example: a single line with every field cleared yields a root holding only
                    // the two ID elements, and the procedure is still called.
                    xmlH.WriteElementString("分配明细ID", _strAllocateID);

                    // Example: a lot entry of "  L2 " was trimmed above to "L2" and is written. An
                    // entry of only spaces became "" and is skipped.
                    if (infoLotNumber.Text != "") xmlH.WriteElementString("批号", infoLotNumber.Text);
                    // Dates are written as yyyy-MM-dd with the invariant culture, so the text does
                    // not depend on the client's regional settings.
                    if (infoManufactureDT.Value != null && infoManufactureDT.Value != DBNull.Value ) xmlH.WriteElementString("生产日期", Convert.ToDateTime(infoManufactureDT.Value).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
                    if (infoExpireDT.Value != null && infoExpireDT.Value != DBNull.Value ) xmlH.WriteElementString("失效日期", Convert.ToDateTime(infoExpireDT.Value).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
                    if (infoCOO.Text != "") xmlH.WriteElementString("原产地", infoCOO.Text);
                    if (infoBLNo.Text != "") xmlH.WriteElementString("运单号", infoBLNo.Text);
                    if (infoCusDecNo.Text != "") xmlH.WriteElementString("备案清单号", infoCusDecNo.Text);
                    if (infoCustomerPONo.Text != "") xmlH.WriteElementString("客户订单号", infoCustomerPONo.Text);
                    if (infoCusP1.Text != "") xmlH.WriteElementString("自定义属性1", infoCusP1.Text);
                    if (infoCusP2.Text != "") xmlH.WriteElementString("自定义属性2", infoCusP2.Text);

                }
                else
                {
                    // In bulk mode a checked text field is written even when empty, so an empty
                    // element goes out for it. Unchecked fields are left out whatever they
                    // contain.
                    if (chkLotNumber.Checked) xmlH.WriteElementString("批号", infoLotNumber.Text);
                    if (chkManufactureDT.Checked)
                    {
                        // A checked but empty date still produces an element, carrying the fixed
                        // text "1900-01-01".
                        if (infoManufactureDT.Value != null && infoManufactureDT.Value != DBNull.Value ) xmlH.WriteElementString("生产日期", Convert.ToDateTime(infoManufactureDT.Value).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
                        else xmlH.WriteElementString("生产日期", "1900-01-01");
                    }
                    if (chkExpireDT.Checked)
                    {
                        if (infoExpireDT.Value != null && infoExpireDT.Value != DBNull.Value ) xmlH.WriteElementString("失效日期", Convert.ToDateTime(infoExpireDT.Value).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
                        else xmlH.WriteElementString("失效日期", "1900-01-01");
                    }
                    if (chkCOO.Checked) xmlH.WriteElementString("原产地", infoCOO.Text);
                    if (chkBLNo.Checked) xmlH.WriteElementString("运单号", infoBLNo.Text);
                    if (chkCusDecNo.Checked) xmlH.WriteElementString("备案清单号", infoCusDecNo.Text);
                    if (chkCustomerPONo.Checked) xmlH.WriteElementString("客户订单号", infoCustomerPONo.Text);
                    if (chkCusP1.Checked) xmlH.WriteElementString("自定义属性1", infoCusP1.Text);
                    if (chkCusP2.Checked) xmlH.WriteElementString("自定义属性2", infoCusP2.Text);

                }

                // Closes the root before Finish completes the document. GetXml runs only after
                // both calls.
                xmlH.ElementFinish();
                xmlH.Finish();
                string strValue = xmlH.GetXml();

                // The XML is passed as the third argument; the second is passed as an empty
                // string.
                Smart.SQL.ExecProc2(strProc, "", strValue);
                // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
                // caller. Any exception skips this line and keeps the form open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Only the message is shown. The trimmed entries remain, so the user can correct
                // them and press OK again.
                Smart.Base.ShowInfo(ex.Message);
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing is true. The child controls are disposed
        /// by the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three columns on one tab page: current values at x 94, arrow labels near x 254
        /// and editable fields at x 299. The checkbox panel sits at x 452, with rows 25 pixels
        /// apart starting at y 15. The only event wired here is btnOK's Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.infoCusP2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.infoCusP1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.infoCustomerPONo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoCusDecNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoBLNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoCOO = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoExpireDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoManufactureDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoLotNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.infoFromExpireDT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoFromManufactureDT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.infoFromCusP2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoFromLotNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoFromCusP1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoFromCustomerPONo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoFromCusDecNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoFromCOO = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoFromBLNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnlChk = new System.Windows.Forms.Panel();
            this.chkLotNumber = new System.Windows.Forms.CheckBox();
            this.chkManufactureDT = new System.Windows.Forms.CheckBox();
            this.chkExpireDT = new System.Windows.Forms.CheckBox();
            this.chkCusDecNo = new System.Windows.Forms.CheckBox();
            this.chkBLNo = new System.Windows.Forms.CheckBox();
            this.chkCOO = new System.Windows.Forms.CheckBox();
            this.chkCusP2 = new System.Windows.Forms.CheckBox();
            this.chkCusP1 = new System.Windows.Forms.CheckBox();
            this.chkCustomerPONo = new System.Windows.Forms.CheckBox();
            this.lblChk = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerPONo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDecNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBLNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCOO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExpireDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoManufactureDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLotNumber)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromExpireDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromManufactureDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromCusP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromLotNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromCusP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromCustomerPONo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromCusDecNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromCOO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromBLNo)).BeginInit();
            this.pnlChk.SuspendLayout();
            this.SuspendLayout();
            // 
            // infoCusP2
            // 
            this.infoCusP2.Location = new System.Drawing.Point(299, 215);
            this.infoCusP2.Name = "infoCusP2";
            this.infoCusP2.Size = new System.Drawing.Size(148, 22);
            this.infoCusP2.TabIndex = 112;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(9, 218);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 19);
            this.label10.TabIndex = 111;
            this.label10.Text = "自定义属性2";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCusP1
            // 
            this.infoCusP1.Location = new System.Drawing.Point(299, 190);
            this.infoCusP1.Name = "infoCusP1";
            this.infoCusP1.Size = new System.Drawing.Size(148, 22);
            this.infoCusP1.TabIndex = 110;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(9, 193);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 19);
            this.label11.TabIndex = 109;
            this.label11.Text = "自定义属性1";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomerPONo
            // 
            this.infoCustomerPONo.Location = new System.Drawing.Point(299, 165);
            this.infoCustomerPONo.Name = "infoCustomerPONo";
            this.infoCustomerPONo.Size = new System.Drawing.Size(148, 22);
            this.infoCustomerPONo.TabIndex = 108;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(9, 168);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 19);
            this.label9.TabIndex = 107;
            this.label9.Text = "客户订单号";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCusDecNo
            // 
            this.infoCusDecNo.Location = new System.Drawing.Point(299, 140);
            this.infoCusDecNo.Name = "infoCusDecNo";
            this.infoCusDecNo.Size = new System.Drawing.Size(148, 22);
            this.infoCusDecNo.TabIndex = 106;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(9, 143);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 19);
            this.label6.TabIndex = 105;
            this.label6.Text = "备案清单号";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBLNo
            // 
            this.infoBLNo.Location = new System.Drawing.Point(299, 115);
            this.infoBLNo.Name = "infoBLNo";
            this.infoBLNo.Size = new System.Drawing.Size(148, 22);
            this.infoBLNo.TabIndex = 104;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(9, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 19);
            this.label5.TabIndex = 103;
            this.label5.Text = "运单号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCOO
            // 
            this.infoCOO.Location = new System.Drawing.Point(299, 90);
            this.infoCOO.Name = "infoCOO";
            this.infoCOO.Size = new System.Drawing.Size(148, 22);
            this.infoCOO.TabIndex = 102;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(9, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 19);
            this.label4.TabIndex = 101;
            this.label4.Text = "原产国";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoExpireDT
            // 
            this.infoExpireDT.FormatString = "yyyy-MM-dd";
            this.infoExpireDT.Location = new System.Drawing.Point(299, 65);
            this.infoExpireDT.Name = "infoExpireDT";
            this.infoExpireDT.Size = new System.Drawing.Size(149, 22);
            this.infoExpireDT.TabIndex = 100;
            this.infoExpireDT.Value = null;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(9, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 19);
            this.label3.TabIndex = 99;
            this.label3.Text = "失效日期";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoManufactureDT
            // 
            this.infoManufactureDT.FormatString = "yyyy-MM-dd";
            this.infoManufactureDT.Location = new System.Drawing.Point(299, 40);
            this.infoManufactureDT.Name = "infoManufactureDT";
            this.infoManufactureDT.Size = new System.Drawing.Size(149, 22);
            this.infoManufactureDT.TabIndex = 98;
            this.infoManufactureDT.Value = null;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(9, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 19);
            this.label2.TabIndex = 97;
            this.label2.Text = "生产日期";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoLotNumber
            // 
            this.infoLotNumber.Location = new System.Drawing.Point(299, 15);
            this.infoLotNumber.Name = "infoLotNumber";
            this.infoLotNumber.Size = new System.Drawing.Size(148, 22);
            this.infoLotNumber.TabIndex = 96;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(9, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 19);
            this.label1.TabIndex = 95;
            this.label1.Text = "批号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(489, 274);
            this.tabControl1.TabIndex = 102;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pnlChk);
            this.tabPage1.Controls.Add(this.infoFromExpireDT);
            this.tabPage1.Controls.Add(this.infoFromManufactureDT);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.infoFromCusP2);
            this.tabPage1.Controls.Add(this.infoFromLotNumber);
            this.tabPage1.Controls.Add(this.infoFromCusP1);
            this.tabPage1.Controls.Add(this.infoFromCustomerPONo);
            this.tabPage1.Controls.Add(this.infoFromCusDecNo);
            this.tabPage1.Controls.Add(this.infoFromCOO);
            this.tabPage1.Controls.Add(this.infoFromBLNo);
            this.tabPage1.Controls.Add(this.infoCusP2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.infoLotNumber);
            this.tabPage1.Controls.Add(this.infoCusP1);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.infoManufactureDT);
            this.tabPage1.Controls.Add(this.infoCustomerPONo);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.infoExpireDT);
            this.tabPage1.Controls.Add(this.infoCusDecNo);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.infoCOO);
            this.tabPage1.Controls.Add(this.infoBLNo);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(481, 248);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "调整";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // infoFromExpireDT
            // 
            this.infoFromExpireDT.Location = new System.Drawing.Point(94, 65);
            this.infoFromExpireDT.Name = "infoFromExpireDT";
            this.infoFromExpireDT.ReadOnly = true;
            this.infoFromExpireDT.Size = new System.Drawing.Size(148, 22);
            this.infoFromExpireDT.TabIndex = 132;
            // 
            // infoFromManufactureDT
            // 
            this.infoFromManufactureDT.Location = new System.Drawing.Point(94, 40);
            this.infoFromManufactureDT.Name = "infoFromManufactureDT";
            this.infoFromManufactureDT.ReadOnly = true;
            this.infoFromManufactureDT.Size = new System.Drawing.Size(148, 22);
            this.infoFromManufactureDT.TabIndex = 131;
            // 
            // label18
            // 
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Location = new System.Drawing.Point(254, 215);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(34, 19);
            this.label18.TabIndex = 130;
            this.label18.Text = "==>";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(254, 165);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 19);
            this.label14.TabIndex = 129;
            this.label14.Text = "==>";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(254, 115);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(34, 19);
            this.label15.TabIndex = 128;
            this.label15.Text = "==>";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Location = new System.Drawing.Point(254, 66);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(34, 19);
            this.label16.TabIndex = 127;
            this.label16.Text = "==>";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(254, 193);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(34, 19);
            this.label17.TabIndex = 126;
            this.label17.Text = "==>";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Location = new System.Drawing.Point(254, 143);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(34, 19);
            this.label13.TabIndex = 125;
            this.label13.Text = "==>";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(254, 93);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 19);
            this.label12.TabIndex = 124;
            this.label12.Text = "==>";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(254, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 19);
            this.label8.TabIndex = 123;
            this.label8.Text = "==>";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(254, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 19);
            this.label7.TabIndex = 122;
            this.label7.Text = "==>";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoFromCusP2
            // 
            this.infoFromCusP2.Location = new System.Drawing.Point(94, 215);
            this.infoFromCusP2.Name = "infoFromCusP2";
            this.infoFromCusP2.ReadOnly = true;
            this.infoFromCusP2.Size = new System.Drawing.Size(148, 22);
            this.infoFromCusP2.TabIndex = 121;
            // 
            // infoFromLotNumber
            // 
            this.infoFromLotNumber.Location = new System.Drawing.Point(94, 15);
            this.infoFromLotNumber.Name = "infoFromLotNumber";
            this.infoFromLotNumber.ReadOnly = true;
            this.infoFromLotNumber.Size = new System.Drawing.Size(148, 22);
            this.infoFromLotNumber.TabIndex = 113;
            // 
            // infoFromCusP1
            // 
            this.infoFromCusP1.Location = new System.Drawing.Point(94, 190);
            this.infoFromCusP1.Name = "infoFromCusP1";
            this.infoFromCusP1.ReadOnly = true;
            this.infoFromCusP1.Size = new System.Drawing.Size(148, 22);
            this.infoFromCusP1.TabIndex = 120;
            // 
            // infoFromCustomerPONo
            // 
            this.infoFromCustomerPONo.Location = new System.Drawing.Point(94, 165);
            this.infoFromCustomerPONo.Name = "infoFromCustomerPONo";
            this.infoFromCustomerPONo.ReadOnly = true;
            this.infoFromCustomerPONo.Size = new System.Drawing.Size(148, 22);
            this.infoFromCustomerPONo.TabIndex = 119;
            // 
            // infoFromCusDecNo
            // 
            this.infoFromCusDecNo.Location = new System.Drawing.Point(94, 140);
            this.infoFromCusDecNo.Name = "infoFromCusDecNo";
            this.infoFromCusDecNo.ReadOnly = true;
            this.infoFromCusDecNo.Size = new System.Drawing.Size(148, 22);
            this.infoFromCusDecNo.TabIndex = 118;
            // 
            // infoFromCOO
            // 
            this.infoFromCOO.Location = new System.Drawing.Point(94, 90);
            this.infoFromCOO.Name = "infoFromCOO";
            this.infoFromCOO.ReadOnly = true;
            this.infoFromCOO.Size = new System.Drawing.Size(148, 22);
            this.infoFromCOO.TabIndex = 116;
            // 
            // infoFromBLNo
            // 
            this.infoFromBLNo.Location = new System.Drawing.Point(94, 115);
            this.infoFromBLNo.Name = "infoFromBLNo";
            this.infoFromBLNo.ReadOnly = true;
            this.infoFromBLNo.Size = new System.Drawing.Size(148, 22);
            this.infoFromBLNo.TabIndex = 117;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(366, 289);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(84, 27);
            this.btnOK.TabIndex = 103;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pnlChk
            // 
            this.pnlChk.Controls.Add(this.chkCusP2);
            this.pnlChk.Controls.Add(this.chkCusP1);
            this.pnlChk.Controls.Add(this.chkCustomerPONo);
            this.pnlChk.Controls.Add(this.chkCusDecNo);
            this.pnlChk.Controls.Add(this.chkBLNo);
            this.pnlChk.Controls.Add(this.chkCOO);
            this.pnlChk.Controls.Add(this.chkExpireDT);
            this.pnlChk.Controls.Add(this.chkManufactureDT);
            this.pnlChk.Controls.Add(this.chkLotNumber);
            this.pnlChk.Location = new System.Drawing.Point(452, 6);
            this.pnlChk.Name = "pnlChk";
            this.pnlChk.Size = new System.Drawing.Size(25, 234);
            this.pnlChk.TabIndex = 133;
            // 
            // chkLotNumber
            // 
            this.chkLotNumber.AutoSize = true;
            this.chkLotNumber.Location = new System.Drawing.Point(5, 13);
            this.chkLotNumber.Name = "chkLotNumber";
            this.chkLotNumber.Size = new System.Drawing.Size(15, 14);
            this.chkLotNumber.TabIndex = 0;
            this.chkLotNumber.UseVisualStyleBackColor = true;
            // 
            // chkManufactureDT
            // 
            this.chkManufactureDT.AutoSize = true;
            this.chkManufactureDT.Location = new System.Drawing.Point(5, 38);
            this.chkManufactureDT.Name = "chkManufactureDT";
            this.chkManufactureDT.Size = new System.Drawing.Size(15, 14);
            this.chkManufactureDT.TabIndex = 1;
            this.chkManufactureDT.UseVisualStyleBackColor = true;
            // 
            // chkExpireDT
            // 
            this.chkExpireDT.AutoSize = true;
            this.chkExpireDT.Location = new System.Drawing.Point(5, 63);
            this.chkExpireDT.Name = "chkExpireDT";
            this.chkExpireDT.Size = new System.Drawing.Size(15, 14);
            this.chkExpireDT.TabIndex = 2;
            this.chkExpireDT.UseVisualStyleBackColor = true;
            // 
            // chkCusDecNo
            // 
            this.chkCusDecNo.AutoSize = true;
            this.chkCusDecNo.Location = new System.Drawing.Point(5, 137);
            this.chkCusDecNo.Name = "chkCusDecNo";
            this.chkCusDecNo.Size = new System.Drawing.Size(15, 14);
            this.chkCusDecNo.TabIndex = 5;
            this.chkCusDecNo.UseVisualStyleBackColor = true;
            // 
            // chkBLNo
            // 
            this.chkBLNo.AutoSize = true;
            this.chkBLNo.Location = new System.Drawing.Point(5, 112);
            this.chkBLNo.Name = "chkBLNo";
            this.chkBLNo.Size = new System.Drawing.Size(15, 14);
            this.chkBLNo.TabIndex = 4;
            this.chkBLNo.UseVisualStyleBackColor = true;
            // 
            // chkCOO
            // 
            this.chkCOO.AutoSize = true;
            this.chkCOO.Location = new System.Drawing.Point(5, 87);
            this.chkCOO.Name = "chkCOO";
            this.chkCOO.Size = new System.Drawing.Size(15, 14);
            this.chkCOO.TabIndex = 3;
            this.chkCOO.UseVisualStyleBackColor = true;
            // 
            // chkCusP2
            // 
            this.chkCusP2.AutoSize = true;
            this.chkCusP2.Location = new System.Drawing.Point(5, 212);
            this.chkCusP2.Name = "chkCusP2";
            this.chkCusP2.Size = new System.Drawing.Size(15, 14);
            this.chkCusP2.TabIndex = 8;
            this.chkCusP2.UseVisualStyleBackColor = true;
            // 
            // chkCusP1
            // 
            this.chkCusP1.AutoSize = true;
            this.chkCusP1.Location = new System.Drawing.Point(5, 187);
            this.chkCusP1.Name = "chkCusP1";
            this.chkCusP1.Size = new System.Drawing.Size(15, 14);
            this.chkCusP1.TabIndex = 7;
            this.chkCusP1.UseVisualStyleBackColor = true;
            // 
            // chkCustomerPONo
            // 
            this.chkCustomerPONo.AutoSize = true;
            this.chkCustomerPONo.Location = new System.Drawing.Point(5, 162);
            this.chkCustomerPONo.Name = "chkCustomerPONo";
            this.chkCustomerPONo.Size = new System.Drawing.Size(15, 14);
            this.chkCustomerPONo.TabIndex = 6;
            this.chkCustomerPONo.UseVisualStyleBackColor = true;
            // 
            // lblChk
            // 
            this.lblChk.AutoSize = true;
            this.lblChk.Location = new System.Drawing.Point(12, 296);
            this.lblChk.Name = "lblChk";
            this.lblChk.Size = new System.Drawing.Size(258, 13);
            this.lblChk.TabIndex = 104;
            this.lblChk.Text = "需要调整的属性请打勾, 未打勾的属性保持不变!";
            // 
            // frmPropertyEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 335);
            this.Controls.Add(this.lblChk);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInventoryPropertyEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批次属性调整";
            ((System.ComponentModel.ISupportInitialize)(this.infoCusP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerPONo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDecNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBLNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCOO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExpireDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoManufactureDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLotNumber)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromExpireDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromManufactureDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromCusP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromLotNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromCusP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromCustomerPONo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromCusDecNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromCOO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFromBLNo)).EndInit();
            this.pnlChk.ResumeLayout(false);
            this.pnlChk.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
