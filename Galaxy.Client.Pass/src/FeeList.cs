/*
 * Shows and edits the fee lines for one inspection registration. ShowForm runs the steps in a
 * fixed order. InitForm fills dtList with one empty row for each charging item of the
 * registration's site and category. LoadData then copies the saved values onto those rows, and
 * only after that does the modal dialog open. While the dialog is open, the grid handlers
 * recompute amounts when a quantity changes and block edits to invoiced lines. Discount can lower
 * the actual amounts once, and SaveData sends every row as XML to a stored procedure, with the
 * registration ID taken from Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Pass
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// 收费项目清单
    /// </summary>
    public class FeeList : Galaxy.Client.Smart.FormBase.frmEdit
    {
        private IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid uG;
        /// <summary>
        /// Holds dtList under the table name "List", which the grid binds to through DataMember.
        /// </summary>
        private DataSet dS;
        private DataTable dtList;
        /// <summary>
        /// dataColumn1 through dataColumn12 make up dtList's schema. dataColumn1, the item ID, is a
        /// non-null primary key, so each charging item can appear only once.
        /// </summary>
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        /// <summary>
        /// Starts false and is set to true by the first Discount call. Nothing in this form resets
        /// it, so a second discount cannot be applied.
        /// </summary>
        private bool discount_times;

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the "List" grid band, whose column keys match dtList's column names so the
        /// binding lines up. The quantity column is a drop-down list whose value list offers 1, 0
        /// and 2. The actual-amount column accepts only non-negative doubles. With UpdateMode set
        /// to OnCellChange, edits are written to the bound row as the cell changes.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand band = new Infragistics.Win.UltraWinGrid.UltraGridBand("List", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收费项目ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收费项目");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("计费单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("计费次数", -1, 0xdc7b7b);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("应收金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("实收金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("费用明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收费单价");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入时间");
            Infragistics.Win.ValueList valueList = new Infragistics.Win.ValueList(0xdc7b7b);
            Infragistics.Win.ValueListItem item = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem item2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem item3 = new Infragistics.Win.ValueListItem();
            this.uG = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dS = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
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
            ((System.ComponentModel.ISupportInitialize)(this.uG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.uG);
            this.panel1.Size = new System.Drawing.Size(986, 441);
            this.panel1.Controls.SetChildIndex(this.uG, 0);
            this.uG.DataMember = "List";
            this.uG.DataSource = this.dS;
            column.Header.VisiblePosition = 0;
            column.Width = 0x47;
            column2.Header.VisiblePosition = 1;
            column2.Width = 0xa6;
            column3.Header.VisiblePosition = 2;
            column3.Width = 0x47;
            column4.Header.VisiblePosition = 4;
            column4.MaskInput = "nnnnnnnnn";
            column4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            column4.Width = 0x4c;
            column5.Header.VisiblePosition = 5;
            column5.Width = 0x4d;
            column6.Header.VisiblePosition = 6;
            column6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegative;
            column6.Width = 0x62;
            column7.Header.VisiblePosition = 9;
            column7.Hidden = true;
            column7.Width = 0x42;
            column8.Header.VisiblePosition = 10;
            column8.Width = 0x5e;
            column9.Header.VisiblePosition = 11;
            column10.Header.VisiblePosition = 3;
            column10.Width = 0x44;
            column11.Header.VisiblePosition = 7;
            column11.Width = 0x43;
            column12.Header.VisiblePosition = 8;
            column12.Width = 0x56;
            band.Columns.AddRange(new object[] { column, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11, column12 });
            this.uG.DisplayLayout.BandsSerializer.Add(band);
            valueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
            item.DataValue = 1;
            item.DisplayText = "1";
            item2.DataValue = 0;
            item2.DisplayText = "0";
            item3.DataValue = 2;
            item3.DisplayText = "2";
            valueList.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] { item, item2, item3 });
            this.uG.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] { valueList });
            this.uG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uG.Font = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.uG.Location = new System.Drawing.Point(0, 0);
            this.uG.Name = "uG";
            this.uG.Size = new System.Drawing.Size(0x3d6, 0x19b);
            this.uG.TabIndex = 2;
            this.uG.Text = "收费清单";
            this.uG.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.uG.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uG_AfterCellUpdate);
            this.uG.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.uG_BeforeCellActivate);
            this.dS.DataSetName = "NewDataSet";
            this.dS.Tables.AddRange(new System.Data.DataTable[] { this.dtList });
            this.dtList.Columns.AddRange(new System.Data.DataColumn[] { this.dataColumn1, this.dataColumn2, this.dataColumn3, this.dataColumn4, this.dataColumn5, this.dataColumn6, this.dataColumn7, this.dataColumn8, this.dataColumn9, this.dataColumn10, this.dataColumn11, this.dataColumn12 });
            this.dtList.Constraints.AddRange(new System.Data.Constraint[] { new System.Data.UniqueConstraint("Constraint1", new string[] { "收费项目ID" }, true) });
            this.dtList.PrimaryKey = new System.Data.DataColumn[] { this.dataColumn1 };
            this.dtList.TableName = "List";
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "收费项目ID";
            this.dataColumn1.DataType = typeof(int);
            this.dataColumn2.ColumnName = "收费项目";
            this.dataColumn3.ColumnName = "计费单位";
            this.dataColumn4.ColumnName = "计费次数";
            this.dataColumn4.DataType = typeof(double);
            this.dataColumn5.ColumnName = "应收金额";
            this.dataColumn5.DataType = typeof(double);
            this.dataColumn6.ColumnName = "实收金额";
            this.dataColumn6.DataType = typeof(double);
            this.dataColumn7.ColumnName = "开票编号";
            this.dataColumn8.ColumnName = "开票号码";
            this.dataColumn9.ColumnName = "费用明细ID";
            this.dataColumn9.DataType = typeof(int);
            this.dataColumn10.ColumnName = "收费单价";
            this.dataColumn10.DataType = typeof(double);
            this.dataColumn11.ColumnName = "录入人";
            this.dataColumn12.ColumnName = "录入时间";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x3da, 0x1d9);
            base.Name = "FeeList";
            this.Text = "收费清单";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }


        /// <summary>
        /// Only builds the controls. ShowForm must be called to load and display any data.
        /// </summary>
        public FeeList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// args[0] is the registration ID. The result is OK or Yes when SaveData closes the dialog,
        /// Cancel when loading fails, and otherwise whatever the dialog was closed with.
        /// </summary>
        public DialogResult ShowForm(params String[] args)
        {
            // Must run before LoadData, because LoadData only updates rows that InitForm created
            // and never adds new ones.
            InitForm(args);
            InitEvent();
            // The registration ID is kept in Tag because LoadData and SaveData both read it from
            // there, so it has to be set before LoadData runs.
            this.Tag = args[0];
            //加载数据
            if (!LoadData())
            {
                // If loading fails, the error has already been shown and the dialog never opens.
                return DialogResult.Cancel;
            }
            return this.ShowDialog();
        }

        /// <summary>
        /// Looks up the registration's category and site, then seeds dtList with that site and
        /// category's charging items as empty lines.
        /// </summary>
        private void InitForm(params String[] args)
        {
            //设置可以编辑的列 
            ultGridHelper.GXSetColumnSummary(uG, true, "应收金额,实收金额");
            // All listed columns are read-only, which leaves only quantity and actual amount
            // editable.
            ultGridHelper.GXSetGridEditStyle(uG, false, false, "收费项目ID,收费项目,计费单位,应收金额,开票编号,开票号码,费用明细ID,收费单价,录入人,录入时间", false);

            // The first argument must be a numeric registration ID, otherwise long.Parse throws.
            string sql = "SELECT Catrgory, Place FROM kakou.InspectionRegister WHERE (ID = " + long.Parse(args[0]) + ")";
            // If no registration row matches the ID, the Rows[0] reads below throw, and the
            // exception leaves ShowForm.
            DataTable myInsRegTable = SQL.GetDataTable(sql);

            //加载收费项目

           sql = "SELECT kakou.ChargingItem.ID, kakou.ChargingItem.ChargingItem,kakou.ChargingItem.Price,kakou.ChargingItem.Unit "
                + " FROM kakou.ChargingItem ";
           // Quotes are doubled inside the literals. Items are limited to the registration's site
           // and category and ordered by Remark.
           sql = sql + " where (Door = N'" + myInsRegTable.Rows[0]["Place"].ToString().Replace("'", "''") + "') AND (Category = N'" + myInsRegTable.Rows[0]["Catrgory"].ToString().Replace("'", "''") + "') ORDER BY Remark";

            // Each returned row carries ID, ChargingItem, Price and Unit, which are placed into
            // the list below.
            DataTable dt = SQL.GetDataTable(sql);
            //将收费项目添加到费用清单中
            foreach (DataRow dr in dt.Rows)
            {
                // Values go in column order, with unit price in the tenth position. Passing true
                // loads each row unchanged, with quantity and amounts left empty.
                dtList.LoadDataRow(new object[] { dr["ID"], dr["ChargingItem"], dr["Unit"], DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, dr["Price"] }, true);
            }
        }

        /// <summary>
        /// Registers the toolbar buttons through the base form's AddButton. Each lambda runs when
        /// its button is clicked.
        /// </summary>
        private void InitEvent()
        {
            AddButton("保存后开票", () => SaveData(true) );
            AddButton("仅保存", () => SaveData(false));

            // The discount buttons appear only for users with the discount permission.
            if (UserManagement.CurrentUser.GetPetmission("Pass.收费折扣"))
            {
                // The argument is the factor applied to the actual amount, so 0.8 keeps 80% and
                // 0.88 keeps 88%.
                AddButton("8折", () => Discount(0.8));
                AddButton("8.8折", () => Discount(0.88));
            }
            
        }

        //折扣处理
        private void Discount(double m)
        {
            // This commits any cell still in edit mode so its value is included.
            uG.UpdateData();
            // The discount applies once per dialog: after the first rate is used, clicking either
            // discount button does nothing.
            if (discount_times == false)
            {
                // Works on the table rows. The matching grid rows are then found by item ID.
                foreach (DataRow dr in dS.Tables["List"].Rows)
                {
                    double x = 0;
                    // Rows with no actual amount yet are skipped.
                    if (double.TryParse(dr["实收金额"].ToString(), out x)) 
                    {
                        // Lines with an invoice number keep their amount.
                        if (dr["开票号码"] == DBNull.Value)
                        {
                            // Only the actual amount is discounted, rounded to whole units, for
                            // example 137 × 0.8 = 109.6, which becomes 110. The receivable amount
                            // stays undiscounted.
                            dr["实收金额"] = Math.Round(x * m, 0);
                            // The item ID is the link between a table row and its grid row, since
                            // the primary key makes it unique.
                            int id = int.Parse(dr["收费项目ID"].ToString());
                            // The grid cell is set as well, so the display shows the discounted
                            // value at once.
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in uG.Rows)
                            {
                                // Scans every grid row for each discounted table row, comparing
                                // parsed item IDs.
                                if (int.Parse(ugr.Cells["收费项目ID"].Value.ToString()) == id)
                                {
                                    ugr.Cells["实收金额"].Value = Math.Round(x * m, 0);
                                }
                            }
                        }
                    }
                }
                // Marks all rows as unchanged. SaveData serializes every row regardless of row
                // state, so this does not stop the discounted values from being saved.
                dS.AcceptChanges();
                uG.UpdateData();
                // Set only after the whole pass, so a failure partway through leaves the discount
                // available to try again.
                discount_times = true;
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData(bool need_inv)
        {
            // This commits the cell being edited so its value reaches the table before it is
            // serialized.
            uG.UpdateData();
            // Receives the stored procedure's error text by reference from ExecProc2.
            String strErr = String.Empty;
            try
            {
                //准备调用存储过程的参数
                xmlHelper xmlHpr = new xmlHelper();
                // Start and Finish wrap the whole document, and each ElementStart/ElementFinish
                // pair produces one DT element per row.
                xmlHpr.Start();
                // Every row is sent, including items that were never quantified. Their empty
                // values serialize as empty strings for Qty, Amount1 and Amount2.
                foreach (DataRow dr in dtList.Rows)
                {
                    xmlHpr.ElementStart("DT");
                    // A line with no saved detail ID is sent with ID 0.
                    if (dr["费用明细ID"].ToString().Trim() == string.Empty)
                    {
                        // When the detail ID is not empty, the branch below sends the existing
                        // detail ID instead.
                        xmlHpr.WriteElementString("ID", "0");
                    }
                    else
                    {
                        xmlHpr.WriteElementString("ID", dr["费用明细ID"].ToString());
                    }
                    // Tag was set to args[0] in ShowForm before this button could be clicked.
                    xmlHpr.WriteElementString("InspectionRegisterID", this.Tag.ToString());
                    xmlHpr.WriteElementString("ChargingItemID", dr["收费项目ID"].ToString());
                    xmlHpr.WriteElementString("ChargingItem", dr["收费项目"].ToString());
                    xmlHpr.WriteElementString("Unit", dr["计费单位"].ToString());
                    xmlHpr.WriteElementString("Price", dr["收费单价"].ToString());
                    xmlHpr.WriteElementString("Qty", dr["计费次数"].ToString());
                    xmlHpr.WriteElementString("Amount1", dr["应收金额"].ToString());
                    xmlHpr.WriteElementString("Amount2", dr["实收金额"].ToString());
                    xmlHpr.ElementFinish();
                }
                xmlHpr.Finish();
                // The complete XML text is passed as one argument to the procedure.
                string strXml = xmlHpr.GetXml();

                //调用存储过程
                SQL.ExecProc2("[kakou].[p_Fee_edit]", "", strXml, ref strErr);

                // Reached only if building the XML and the procedure call raised no exception.
                Base.ShowInfo("保存完毕!");
                if (need_inv)
                {
                    // OK tells the caller to continue to invoicing, while Yes means the fees were
                    // saved only.
                    this.DialogResult = DialogResult.OK;
                }
                else 
                {
                    // Setting DialogResult on the modal form closes it and hands this value back
                    // through ShowDialog.
                    this.DialogResult = DialogResult.Yes;
                }
            }
            catch (Exception e)
            {
                // Any error keeps the dialog open with the user's entries intact.
                Base.ShowError(e.Message);
            }
        }

        //加载数据
        private bool LoadData()
        {
            // Returns false only when an exception is caught, after showing its message. ShowForm
            // then cancels.
            try
            {
                // The inner join with Users keeps only lines whose updating user exists there. The
                // outer join with Invoice leaves the invoice number null for lines not yet
                // invoiced.
                string sql = "SELECT kakou.FeeList.ID, kakou.FeeList.InspectionRegisterID, kakou.FeeList.ChargingItemID, kakou.FeeList.ChargingItem, kakou.FeeList.Unit, "
                    + " kakou.FeeList.Price, kakou.FeeList.Qty, kakou.FeeList.Amount1, "
                    + " kakou.FeeList.Amount2, kakou.FeeList.UpdateUser, kakou.FeeList.UpdateTime, "
                    + " kakou.FeeList.InvoiceID, kakou.Invoice.InviceNo, Users.us_FullName "
                    + " FROM kakou.FeeList INNER JOIN "
                    + " Users ON kakou.FeeList.UpdateUser = Users.us_UserID LEFT OUTER JOIN "
                    + " kakou.Invoice ON kakou.FeeList.InvoiceID = kakou.Invoice.ID WHERE (kakou.FeeList.InspectionRegisterID = " + long.Parse(this.Tag.ToString()) + ")";

                DataTable dt = SQL.GetDataTable(sql);

                foreach (DataRow dr in dt.Rows)
                {
                    // Saved lines are matched to the item list by item ID. The primary key allows
                    // at most one match, and a saved line whose item is not in this site and
                    // category list is not shown.
                    DataRow[] drs = dtList.Select("收费项目ID = " + dr["ChargingItemID"].ToString());
                    // Select returns an empty array when the saved item is not in the current
                    // list, so that line is skipped.
                    if (drs.Length > 0)
                    {
                        drs[0]["收费项目"] = dr["ChargingItem"];
                        drs[0]["计费单位"] = dr["Unit"];
                        drs[0]["收费单价"] = dr["Price"];
                        drs[0]["计费次数"] = dr["Qty"];
                        drs[0]["应收金额"] = dr["Amount1"];
                        drs[0]["实收金额"] = dr["Amount2"];
                        drs[0]["录入人"] = dr["us_FullName"];
                        drs[0]["录入时间"] = dr["UpdateTime"];
                        drs[0]["开票编号"] = dr["InvoiceID"];
                        drs[0]["开票号码"] = dr["InviceNo"];
                        // Filling the detail ID makes SaveData send this ID instead of 0 for the
                        // line.
                        drs[0]["费用明细ID"] = dr["ID"];
                    }
                }
                // A registration with no saved lines still succeeds and shows the empty item list.
                return true;
            }
            catch (Exception e)
            {
                Base.ShowError(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Keeps the two amount columns in step with the quantity the user picks.
        /// </summary>
        private void uG_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Changes to any other column, including the amount cells set below, are ignored, so
            // these writes do not retrigger the calculation.
            if (e.Cell.Column.Key == "计费次数")
            {
                // Clearing the quantity clears both amounts.
                if (e.Cell.Value.ToString() == String.Empty)
                {
                    e.Cell.Row.Cells["应收金额"].Value = DBNull.Value;
                    e.Cell.Row.Cells["实收金额"].Value = DBNull.Value;
                    return;
                }
                // The receivable amount is quantity times unit price, for example 2 × 35.5 = 71.
                // The actual amount is then reset to match, which replaces any earlier discount on
                // that line.
                e.Cell.Row.Cells["应收金额"].Value = double.Parse(e.Cell.Value.ToString()) * double.Parse(e.Cell.Row.Cells["收费单价"].Value.ToString());
                // Copies the new receivable value, so the actual amount starts equal to it until
                // the user edits it or a discount is applied.
                e.Cell.Row.Cells["实收金额"].Value = e.Cell.Row.Cells["应收金额"].Value;
            }
        }

        /// <summary>
        /// Runs before any cell gains focus, including the editable quantity and actual-amount
        /// cells.
        /// </summary>
        private void uG_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            // A line linked to an invoice cannot be activated, so invoiced lines are locked from
            // editing.
            if (e.Cell.Row.Cells["开票编号"].Value.ToString() != String.Empty)
            {
                // Cancelling activation keeps the cell from entering edit mode, so the handlers
                // above never run for invoiced lines.
                e.Cancel = true;
            }
        }
    }
}
