/*
 * Shows an import invoice in a modal dialog, either building a new one from the shared
 * Taltedex.tmpInvoice or reading an existing one from hms.v_ImportInvoice. ShowForm stores the
 * arguments, wires the buttons and the grid cell-button handler, styles the grid and then loads
 * data. If loading fails it returns Cancel without showing the dialog. The grid is bound to the
 * "detail" table of ds, so rows added to that table are what SaveData later reads back from the
 * grid. SaveData checks permission and product ids first, then sends the header and every row as
 * XML to an insert procedure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Taltedex
{
    public class frmImportInvoiceEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Holds the single "detail" table that ultGrid is bound to, so ds.Tables[0] in LoadData is
        /// that same table.
        /// </summary>
        private System.Data.DataSet ds;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoContractNo;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoImpContractID;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoImpInvoiceID;
        private System.Windows.Forms.Label lb_in_IncomeID;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInvoiceNo;
        private System.Windows.Forms.Label lb_in_IncomeCustomerID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSiteNo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoInvoiceDate;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCurrency;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoTransac;
        private System.Windows.Forms.Label label6;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;

        /// <summary>
        /// An empty string marks a new invoice, which gets a save button and can only be inserted;
        /// any other value must parse as a long invoice key.
        /// </summary>
        private string id = "";
        /// <summary>
        /// Set only when a second argument is given; for a new invoice, a non-empty value makes
        /// LoadData build the form from Taltedex.tmpInvoice.
        /// </summary>
        private string ImpContractID = "";

        public frmImportInvoiceEdit()
        {
            InitializeComponent();
        }

        public DialogResult ShowForm(params string[] args)
        {
            // At least one argument is required, because args[0] is read without a length check.
            id = args[0];
            if (args.Length >= 2)
            {
                ImpContractID = args[1];
            }

            // InitEvent and InitForm run before LoadData, so the grid is already styled when rows
            // arrive; on a failed load the dialog is never shown.
            InitEvent();
            InitForm();
            if (LoadData() == false)
            {
                return DialogResult.Cancel;
            }

            return ShowDialog();
        }

        private void InitEvent()
        {
            // Saving is offered only for new invoices; SaveData would reject an update anyway.
            if (id == "")
            {
                AddButton("保存", () => { SaveData(); });
            }
            AddPrintFormButton(true);

            // Cell buttons exist only on 产品ID (set in InitForm), so only that column key is
            // handled.
            this.ultGrid.ClickCellButton += new CellEventHandler((sender, e) =>
            {
                switch (e.Cell.Column.Key)
                {
                    case "产品ID":
                        ProductID_Click(e);
                        break;
                }
            });
        }

        private void InitForm()
        {
            Boolean readOnly = false;
            Boolean rowSelector = false;
            Galaxy.Client.Smart.ultGridHelper.GXSetGridNormalStyle(this.ultGrid, readOnly, rowSelector);

            Galaxy.Client.Smart.ultGridHelper.GXSetColumnNumeric(this.ultGrid, "数量,2,单价,4,总价,2");
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnButtonBig(this.ultGrid, "产品ID");

            // SaveData reads the 总价 summary as the invoice amount, so this summary must stay
            // configured.
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "数量,总价"); 
        }

        private bool LoadData()
        {
            try
            {
                if (id == "")
                {
                    // With neither an id nor a contract id, the form opens empty and still reports
                    // success.
                    if (ImpContractID != "")
                    {
                        // A new invoice linked to a contract is built from Taltedex.tmpInvoice,
                        // which must be filled before this form opens. Nothing is read from the
                        // database in this branch.
                        hmsInvoiceFile file = Taltedex.tmpInvoice;
                        this.infoImpContractID.Value = file.ContractID;
                        this.infoContractNo.Value = file.ContractNo;
                        this.infoTransac.Value = file.ContractTransac;
                        this.infoCurrency.Value = file.ContractCurrency;
                        this.infoSiteNo.Value = file.SiteNo;
                        this.infoInvoiceNo.Value = file.InvNo;
                        // An empty date string becomes null, which leaves the date editor blank.
                        this.infoInvoiceDate.Value = (file.InvDate != "" ? file.InvDate : null);

                        DataTable table = ds.Tables[0];
                        for (int i = 0; i < file.details.Count; i++)
                        {
                            hmsInvoiceFileDetail detail = file.details[i];

                            DataRow dr = table.NewRow();
                            // The row number is the 1-based position in file.details; for example,
                            // the third detail gets 3.
                            dr["序号"] = i + 1;
                            dr["分类"] = detail.Category;
                            // The 产品ID column is typed int, so an empty product id is stored as
                            // DBNull; VerifyData later rejects such rows until a product is linked
                            // through the cell button.
                            if (detail.ProductID != "")
                            {
                                dr["产品ID"] = detail.ProductID;
                            }
                            else
                            {
                                dr["产品ID"] = System.DBNull.Value;
                            }
                            dr["发票号"] = detail.hmsInv;
                            dr["SKU"] = detail.RefNo;
                            dr["产品描述"] = detail.Content;
                            dr["原产地"] = detail.COO;
                            dr["数量"] = detail.Quantity;
                            dr["单价"] = detail.Price;
                            dr["总价"] = detail.Amount;
                            dr["DEPT"] = detail.DEPT;
                            dr["PODIUM"] = detail.PODIUM;

                            table.Rows.Add(dr);
                        }

                    }
                    return true;
                }

                long invoiceID;
                // A non-numeric id fails with the same message as a missing record, and the query
                // below is built only from the parsed number.
                if (long.TryParse(id, out invoiceID) == false)
                {
                    throw new Exception("数据不存在 !");
                }

                string chm = "select * from hms.v_ImportInvoice where 进口发票ID=" + invoiceID + "";
                DataTable dtObj = Galaxy.Client.Smart.SQL.GetDataTable(chm);
                // Zero rows or more than one row are both treated as not found.
                if (dtObj == null || dtObj.Rows.Count != 1)
                {
                    throw new Exception("数据不存在 !");
                }

                DataRow drObj = dtObj.Rows[0];

                this.infoImpInvoiceID.Value = id;
                this.infoImpContractID.Value = drObj["进口合同ID"];
                this.infoContractNo.Value = drObj["合同编号"];
                this.infoSiteNo.Value = drObj["商户号"];
                this.infoInvoiceNo.Value = drObj["发票编号"];
                this.infoInvoiceDate.Value = drObj["发票日期"];
                this.infoTransac.Value = drObj["成交方式"];
                this.infoCurrency.Value = drObj["货币"];

                Galaxy.Client.Smart.SQL.QueryData(ds, "detail", "hms.v_ImportInvoiceDetail", "进口发票ID=" + invoiceID, "序号", true);
                return true;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex);
                return false;
            }
        }

        private void SaveData()
        {
            try
            {
                VerifyData();

                Galaxy.Client.Smart.xmlHelper helper = new Galaxy.Client.Smart.xmlHelper();
                helper.Start();
                helper.WriteElementString("进口合同ID", infoImpContractID);
                helper.WriteElementString("商户号", infoSiteNo);
                helper.WriteElementString("发票编号", infoInvoiceNo);
                helper.WriteElementString("发票日期", infoInvoiceDate);
                // The amount sent is the grid's 总价 summary, not a value that is summed here.
                decimal amount = Galaxy.Client.Smart.ultGridHelper.GXGetColumnSummary_decimal(ultGrid, "总价");
                helper.WriteElementString("金额", amount);

                // Rows are written in grid order, each as its own invoicedetail element nested in
                // the document started above.
                for (int i = 0; i < ultGrid.Rows.Count; i++)
                {
                    UltraGridRow row = ultGrid.Rows[i];

                    helper.ElementStart("invoicedetail");

                    helper.WriteElementString("序号", row.Cells["序号"].Value);
                    helper.WriteElementString("分类", row.Cells["分类"].Value);
                    helper.WriteElementString("发票号", row.Cells["发票号"].Value);
                    helper.WriteElementString("产品ID", row.Cells["产品ID"].Value);
                    helper.WriteElementString("SKU", row.Cells["SKU"].Value);
                    helper.WriteElementString("产品描述", row.Cells["产品描述"].Value);
                    helper.WriteElementString("原产地", row.Cells["原产地"].Value);
                    helper.WriteElementString("数量", row.Cells["数量"].Value);
                    helper.WriteElementString("单价", row.Cells["单价"].Value);
                    helper.WriteElementString("总价", row.Cells["总价"].Value);
                    helper.WriteElementString("DEPT", row.Cells["DEPT"].Value);
                    helper.WriteElementString("PODIUM", row.Cells["PODIUM"].Value);

                    helper.ElementFinish();
                }
                helper.Finish();

                string xml = helper.GetXml();

                // Only inserts are performed; outID is passed by reference to the procedure.
                if (id == "")
                {
                    Galaxy.Client.Smart.SQL.ExecProc2("hms.p_ImportInvoice_Insert", "", xml, ref outID);
                }
                else
                {
                    throw new Exception("不支持更新 !");
                }

                Galaxy.Client.Smart.Base.ShowInfo("保存完毕!");
                // Setting DialogResult closes the modal dialog, so ShowDialog in ShowForm returns
                // OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any failure, including a VerifyData rejection, is reported and the dialog stays
                // open for correction.
                Galaxy.Client.Smart.Base.ShowError(ex);
            }
        }

        private void VerifyData()
        {
            // Both branches give the same empty key, so new and existing invoices pass the same
            // permission check.
            string key = (id == "" ? "" : "");
            Galaxy.Client.Smart.App.HasPermissionWithException(key);

            // Every row must have a product id; the first empty one aborts the save.
            for (int i = 0; i < ultGrid.Rows.Count; i++)
            {
                if (Galaxy.Client.Smart.ultGridHelper.GXCellIsNull(ultGrid, i, "产品ID"))
                {
                    throw new Exception("有明细行未匹配到产品ID !");
                }
            }
        }

        private void ProductID_Click(CellEventArgs e)
        {
            UltraGridRow row = e.Cell.Row;
            // An empty cell starts creating a product for the row; a filled cell opens that
            // existing product instead.
            if (e.Cell.Text == "")
            {
                if (Galaxy.Client.Smart.Base.ShowQuestion("是否录入产品 ?") == false)
                {
                    return;
                }

                hmsProduct o = new hmsProduct();
                o.SKU = row.Cells["SKU"].Text;
                // SKU2 is the trimmed result of Base.Left on the SKU with 8, and it is the key
                // used for the lookup below.
                o.SKU2 = Galaxy.Client.Smart.Base.Left(row.Cells["SKU"].Text, 8).Trim();
                o.DescCN = row.Cells["产品描述"].Text;

                // Single quotes are doubled for the SQL literal, and rtrim on pd_SKU2 lets stored
                // values with trailing spaces still match.
                string chm = "select top 1 * from hms.Product where rtrim(pd_SKU2)='" + o.SKU2.Replace("'", "''") + "'";
                DataTable dtObj = Galaxy.Client.Smart.SQL.GetDataTable(chm);
                // With top 1 there is zero or one row; with none, the dialog starts with only the
                // SKU and description taken from the grid row.
                if (dtObj.Rows.Count == 1)
                {
                    DataRow drObj = dtObj.Rows[0];

                    o.DescCN = drObj["pd_DescriptionCH"].ToString();
                    o.DescEN = drObj["pd_DescriptionEN"].ToString();
                    o.Materials = drObj["pd_Materials"].ToString();
                    o.HSCode = drObj["pd_HSCode"].ToString();
                    o.HSCodeS = drObj["pd_HSCodeS"].ToString();
                    o.HSCodeT = drObj["pd_HSCodeT"].ToString();
                    o.DeclarationElements = drObj["pd_DeclarationElements"].ToString();
                    o.CustomControlCode = drObj["pd_CustomControlCode"].ToString();
                    o.CIQControlCode = drObj["pd_CIQControlCode"].ToString();
                    o.DutyRate = Convert.ToDecimal(drObj["pd_DutyRate"].ToString());
                    o.VATRate = Convert.ToDecimal(drObj["pd_VATRate"].ToString());
                }

                // The product dialog picks up these defaults from Taltedex.tmpProduct rather than
                // from its arguments, so this must be set before ShowForm is called.
                Taltedex.tmpProduct = o;

                using (frmProductEdit frm = new frmProductEdit())
                {
                    // Cancelling the product dialog leaves the cell empty, so the row still blocks
                    // saving.
                    if (frm.ShowForm("", "1") != DialogResult.OK)
                    {
                        return;
                    }
                    // The new product key is written into the int column as text; UpdateData
                    // commits the edit to the bound row so VerifyData and SaveData see it.
                    row.Cells["产品ID"].Value = frm.outID.ToString();
                    ultGrid.UpdateData();
                }
            }
            else
            {
                // This local id shadows the form's id field and holds the product key shown in the
                // cell.
                string id = e.Cell.Text;
                using (frmProductEdit frm = new frmProductEdit())
                {
                    frm.ShowForm(id);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the layout: a header panel of read-only editors above a grid bound to ds
        /// "detail". That table's columns are typed here: 序号 and 产品ID are int, and 数量, 单价 and 总价
        /// are decimal. LoadData's values must convert to these types.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("detail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("分类");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SKU");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品描述");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单价");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("总价");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEPT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PODIUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票号");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.panel2 = new System.Windows.Forms.Panel();
            this.infoCurrency = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoTransac = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoInvoiceDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.infoInvoiceNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_in_IncomeCustomerID = new System.Windows.Forms.Label();
            this.infoSiteNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoContractNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoImpContractID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoImpInvoiceID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_in_IncomeID = new System.Windows.Forms.Label();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTransac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSiteNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoImpContractID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoImpInvoiceID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(984, 530);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.infoCurrency);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.infoTransac);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.infoInvoiceDate);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.infoInvoiceNo);
            this.panel2.Controls.Add(this.lb_in_IncomeCustomerID);
            this.panel2.Controls.Add(this.infoSiteNo);
            this.panel2.Controls.Add(this.infoContractNo);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.infoImpContractID);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.infoImpInvoiceID);
            this.panel2.Controls.Add(this.lb_in_IncomeID);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(980, 117);
            this.panel2.TabIndex = 1;
            // 
            // infoCurrency
            // 
            this.infoCurrency.Location = new System.Drawing.Point(748, 49);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.ReadOnly = true;
            this.infoCurrency.Size = new System.Drawing.Size(123, 23);
            this.infoCurrency.TabIndex = 433;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(664, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 16);
            this.label7.TabIndex = 434;
            this.label7.Text = "货币";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoTransac
            // 
            this.infoTransac.Location = new System.Drawing.Point(537, 49);
            this.infoTransac.Name = "infoTransac";
            this.infoTransac.ReadOnly = true;
            this.infoTransac.Size = new System.Drawing.Size(123, 23);
            this.infoTransac.TabIndex = 431;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(453, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 16);
            this.label6.TabIndex = 432;
            this.label6.Text = "成交方式";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoInvoiceDate
            // 
            this.infoInvoiceDate.Location = new System.Drawing.Point(537, 81);
            this.infoInvoiceDate.Name = "infoInvoiceDate";
            this.infoInvoiceDate.ReadOnly = true;
            this.infoInvoiceDate.Size = new System.Drawing.Size(123, 23);
            this.infoInvoiceDate.TabIndex = 429;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(453, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 16);
            this.label4.TabIndex = 428;
            this.label4.Text = "发票日期";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(238, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 16);
            this.label3.TabIndex = 427;
            this.label3.Text = "发票编号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoInvoiceNo
            // 
            this.infoInvoiceNo.Location = new System.Drawing.Point(322, 82);
            this.infoInvoiceNo.Name = "infoInvoiceNo";
            this.infoInvoiceNo.ReadOnly = true;
            this.infoInvoiceNo.Size = new System.Drawing.Size(123, 23);
            this.infoInvoiceNo.TabIndex = 426;
            // 
            // lb_in_IncomeCustomerID
            // 
            this.lb_in_IncomeCustomerID.ForeColor = System.Drawing.Color.Black;
            this.lb_in_IncomeCustomerID.Location = new System.Drawing.Point(18, 82);
            this.lb_in_IncomeCustomerID.Name = "lb_in_IncomeCustomerID";
            this.lb_in_IncomeCustomerID.Size = new System.Drawing.Size(81, 16);
            this.lb_in_IncomeCustomerID.TabIndex = 425;
            this.lb_in_IncomeCustomerID.Text = "商户号";
            this.lb_in_IncomeCustomerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSiteNo
            // 
            this.infoSiteNo.Location = new System.Drawing.Point(102, 81);
            this.infoSiteNo.Name = "infoSiteNo";
            this.infoSiteNo.ReadOnly = true;
            this.infoSiteNo.Size = new System.Drawing.Size(123, 23);
            this.infoSiteNo.TabIndex = 424;
            // 
            // infoContractNo
            // 
            this.infoContractNo.Location = new System.Drawing.Point(322, 49);
            this.infoContractNo.Name = "infoContractNo";
            this.infoContractNo.ReadOnly = true;
            this.infoContractNo.Size = new System.Drawing.Size(123, 23);
            this.infoContractNo.TabIndex = 422;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(238, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 16);
            this.label2.TabIndex = 423;
            this.label2.Text = "合同编号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoImpContractID
            // 
            this.infoImpContractID.Location = new System.Drawing.Point(102, 49);
            this.infoImpContractID.Name = "infoImpContractID";
            this.infoImpContractID.ReadOnly = true;
            this.infoImpContractID.Size = new System.Drawing.Size(123, 23);
            this.infoImpContractID.TabIndex = 420;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(19, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 16);
            this.label1.TabIndex = 421;
            this.label1.Text = "进口合同ID";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoImpInvoiceID
            // 
            this.infoImpInvoiceID.Location = new System.Drawing.Point(102, 19);
            this.infoImpInvoiceID.Name = "infoImpInvoiceID";
            this.infoImpInvoiceID.ReadOnly = true;
            this.infoImpInvoiceID.Size = new System.Drawing.Size(123, 23);
            this.infoImpInvoiceID.TabIndex = 418;
            // 
            // lb_in_IncomeID
            // 
            this.lb_in_IncomeID.Location = new System.Drawing.Point(18, 21);
            this.lb_in_IncomeID.Name = "lb_in_IncomeID";
            this.lb_in_IncomeID.Size = new System.Drawing.Size(81, 16);
            this.lb_in_IncomeID.TabIndex = 419;
            this.lb_in_IncomeID.Text = "进口发票ID";
            this.lb_in_IncomeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "detail";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 36;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 43;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 59;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 210;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 55;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Width = 55;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.Width = 64;
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn12.Width = 80;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 117);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(980, 383);
            this.ultGrid.TabIndex = 2;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12});
            this.dataTable1.TableName = "detail";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "序号";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "分类";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "产品ID";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "SKU";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "产品描述";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "原产地";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "数量";
            this.dataColumn7.DataType = typeof(decimal);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "单价";
            this.dataColumn8.DataType = typeof(decimal);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "总价";
            this.dataColumn9.DataType = typeof(decimal);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "DEPT";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "PODIUM";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "发票号";
            // 
            // frmImportInvoiceEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = true;
            this.Name = "frmImportInvoiceEdit";
            this.Text = "进口合同发票";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTransac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSiteNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoImpContractID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoImpInvoiceID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
