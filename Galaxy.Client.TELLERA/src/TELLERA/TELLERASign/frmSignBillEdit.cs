/*
 * Edits one receipt slip for a chosen courier category. ShowForm sets the slip ID and category,
 * and LoadData reads the slip header and lines into ds. For a slip not yet received, LoadData also
 * loads the company's unreceived waybills of that category into dtUnSignedTELLERA. Each complete
 * scan in infoScanner is looked up by FindTELLERA in that table, checked against the slip's lines
 * and appended to SignBillDetail, which the grid shows. SaveData sends the grid rows as XML to an
 * insert or update procedure and closes with OK. A received slip opens locked, with only printing
 * enabled, and a new slip cannot be printed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.TELLERA.TELLERASign
{
    using Base = Galaxy.Client.Smart.Base;
    public class frmSignBillEdit : frmEdit
    {
        /// <summary>
        /// Holds the candidate waybills for scanning. It is filled only for slips not yet received
        /// and is searched with DataTable.Select.
        /// </summary>
        private System.Data.DataTable dtUnSignedTELLERA;

        string sbid = ""; //签收单ID
        string category = ""; //这种签收邮、顺丰、tellera_rm、sf_rm
        /// <summary>
        /// True except during the moment the scan handler clears the box itself.
        /// </summary>
        bool CheckON = true;

        public frmSignBillEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// args[0] is the slip ID, with "" meaning a new slip, and args[1] is the category. Fewer
        /// than two arguments throws here. If loading fails the dialog is never shown and Cancel is
        /// returned.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            sbid = args[0];
            category = args[1];

            // InitEvent adds the 删除行, 保存 and 打印 buttons before LoadData looks them up in tspMain
            // by name to hide, enable or disable them.
            InitForm();
            InitEvent();

            if (!LoadData())
            {
                return DialogResult.Cancel;
            }
            return ShowDialog();
        }

        void InitForm()
        {
            this.Size = new System.Drawing.Size(1000, 700);

            //grid
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            // 标准成本 gets a column total and a two-decimal format, but the line after hides it.
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "标准成本");
            ultGridHelper.GXSetColumnNumeric(ultGrid, "标准成本,2");
            ultGridHelper.GXSetColumnButton(ultGrid, "EMS编号");
            ultGridHelper.GXSetColumnHidden(ultGrid, "标准成本");

            statusBar.Visible = true;
            // Putting the scan box first in tab order makes it the first stop when tabbing.
            infoScanner.TabIndex = 0;
            // With preview off, keystrokes and scanner input go straight to the focused control
            // instead of through the form.
            base.KeyPreview = false;
        }

        void InitEvent()
        {
            //删除行
            AddButton("删除行", () =>
            {
                if (ultGrid.ActiveRow == null) return;

                // The active row is selected so that DeleteSelectedRows removes exactly it.
                // Passing false skips the grid's own prompt, since the question was already asked.
                this.ultGrid.Selected.Rows.Clear();
                this.ultGrid.Selected.Rows.Add(ultGrid.ActiveRow);
                if (!Base.ShowQuestion("删除选定行?"))
                    return;
                ultGrid.DeleteSelectedRows(false);
            }
            );

            AddButton("保存", () =>
            {
                SaveData();
            }
            );

            AddButton("打印", () =>
            {
                // Printing goes by sbid, so it prints the stored slip rather than unsaved grid
                // rows.
                TELLERAPrintHelper.PrintSignBill(Base.SelectPrinterAdvance("tellera.TELLERASignBillPrinter"), sbid);
            }
            );

            AddButton("导出", () =>
            {
                ultGridHelper.GXExportToExcel(ultGrid);
            }
            );


            infoScanner.TextChanged += delegate
            {
                // Clearing the box below raises TextChanged again. The flag makes that nested call
                // return at once instead of matching an empty string.
                if (!CheckON) return;

                // This runs on every keystroke or scanned character. Until the text reaches full
                // length FindTELLERA returns false and the text is kept. On an unknown or duplicate
                // number the text also stays so staff can see what was scanned.
                if (FindTELLERA())
                {
                    // Focus goes back to the scan box so the next scan lands there too.
                    infoScanner.Focus();
                    CheckON = false;
                    infoScanner.Text = "";
                    CheckON = true;
                }
            };

            ultGrid.ClickCellButton += delegate
            {
                // Only EMS编号 has a cell button.
                if (ultGrid.ActiveCell.Column.Key == "EMS编号")
                {
                    // The waybill form is opened by the row's EMSID, not by the number shown.
                    app.ShowFormTELLERA(ultGrid.ActiveRow.Cells["EMSID"].Text);
                }
            };

            infoScanner.GotFocus += delegate
            {
                // A red box shows that scans will land here.
                infoScanner.BackColor = System.Drawing.Color.Red;
            };
            
            infoScanner.LostFocus += delegate
            {
                infoScanner.BackColor = System.Drawing.Color.White;
            };
           
          
        }

        bool LoadData()
        {
            try
            {

                // Stays false for new slips, so they always load the candidate list.
                bool outQIANSHOU = false;

                // Any other category would leave the query below empty.
                if (category != "tellera" && category != "sf" && category != "tellera_rm" && category != "sf_rm") throw new Exception("必须指定是ems或顺丰 !");

                //是新增
                if (sbid == "")
                {
                    tspMain.Items["打印"].Visible = false; //不能打印
                }
                else 
                {
                    statusBar.Visible = true;
                   
                    // Loads the header into ds's SignBill table, and exactly one row must come
                    // back.
                    SQL.QueryData(ds, "SignBill", "tellera.v_SignBill", "签收单ID=" + sbid, "",true);
                    if (ds.Tables["SignBill"].Rows.Count != 1) throw new Exception("签收单不存在!");

                    System.Data.DataRow r = ds.Tables["SignBill"].Rows[0];
                    infoStatus1.Text = string.Format("创建: {0} {1}", r["创建人"], r["创建日期"]);
                    infoStatus2.Text = string.Format("签收: {0} {1}", r["签收人"], r["签收日期"]);

                    // A slip counts as received when 签收人 is non-empty. Receiving locks editing and
                    // scanning and enables printing only then.
                    outQIANSHOU = r["签收人"].ToString() != "";

                    infoSignBillID.Text = sbid;
                    // The existing lines go into SignBillDetail, the grid's data member, so
                    // FindTELLERA's duplicate check and SaveData both see them.
                    SQL.QueryData(ds, "SignBillDetail", "tellera.v_SignBillDetail", "签收单ID=" + sbid, "", true);

                    //已经签收则锁定
                    tspMain.Items["删除行"].Enabled = (r["签收人"].ToString() == "");
                    tspMain.Items["保存"].Enabled = (r["签收人"].ToString() == "");
                    tspMain.Items["打印"].Enabled = (r["签收人"].ToString() != "");
                    infoScanner.ReadOnly = (r["签收人"].ToString() != "");
                }


                //选择表
                if (!outQIANSHOU)
                {
                    //选择当前公司可以签收的EMS
                    string companyID = App.GetUserPrimaryCompanyID("TELLERA").ToString();

                    string sql = "";
                    // Every category keeps only this company's unreceived waybills whose number
                    // length matches what FindTELLERA accepts. That is 13 characters for tellera
                    // and tellera_rm and 12 for sf and sf_rm. tellera_rm looks back 30 days and
                    // the others look back 10.
                    if (category == "tellera")
                    {
                        sql = string.Format("select * from tellera.v_tellera where 所属公司ID={0} and 快递类型='tellera' and 制单时间>=DATEADD(DAY, -10,getdate()) and 签收时间 is null and len(EMS编号)=13",  companyID);

                    }
                    else if (category == "sf")
                    {
                        sql = string.Format("select * from tellera.v_tellera where 所属公司ID={0} and 快递类型='sf' and 制单时间>=DATEADD(DAY, -10,getdate()) and 签收时间 is null and len(EMS编号)=12", companyID);
                    }
                    else if (category == "tellera_rm")
                    {
                        sql = string.Format("select * from tellera.v_tellera where 所属公司ID={0} and 快递类型='tellera_rm' and 制单时间>=DATEADD(DAY, -30,getdate()) and 签收时间 is null and len(EMS编号)=13", companyID);
                    }
                    else if (category == "sf_rm")
                    {
                        sql = string.Format("select * from tellera.v_tellera where 所属公司ID={0} and 快递类型='sf_rm' and 制单时间>=DATEADD(DAY, -10,getdate()) and 签收时间 is null and len(EMS编号)=12", companyID);
                    }
                    dtUnSignedTELLERA = SQL.GetDataTable(sql);
                }
             

                return true;
            }
            catch (Exception ex)
            {
                // Any failure, such as an unknown category or a missing slip, is shown here and
                // makes ShowForm return Cancel without showing the dialog.
                Base.ShowError(ex.Message); return false;
            }
        }

        //扫描
        bool FindTELLERA()
        {
            try
            {
                // Trimming keeps surrounding spaces from changing the length tests below.
                string NO = infoScanner.Text.Trim();
                //for TELLERA
                if (category == "tellera" && NO.Length != 13) return false;
                if (category == "tellera_rm" && NO.Length != 13) return false;

                //for SF
                if (category == "sf" && NO.Length != 12) return false;
                if (category == "sf_rm" && NO.Length != 12) return false;


                string where = "";

                // For tellera, characters 1–10 and 12–13 of the 13-character number are compared and
                // character 11 is ignored. Substring(0,10) covers positions 1–10 and
                // Substring(11,2) covers 12–13. For sf, only the first 11 of 12 characters are
                // compared. The rm categories need an exact match.
                if (category == "tellera")
                {
                    where = string.Format("substring(EMS编号,1,10)='{0}' and substring(EMS编号,12,2)='{1}'",
                        NO.Substring(0,10).Replace("'", "''"), NO.Substring(11,2).Replace("'", "''"));
                }
                else if (category == "sf")
                {
                    where = string.Format("substring(EMS编号,1,11)='{0}' and len(EMS编号)=12", NO.Substring(0, 11).Replace("'", "''"));
                }
                //for RM
                else if (category == "tellera_rm" || category == "sf_rm")
                {
                    where = string.Format("EMS编号='{0}'", NO.Replace("'", "''"));
                }

               

               

                // Quotes are doubled because the filter is a DataTable expression. This table is
                // only loaded for slips not yet received; a received slip has a read-only scanner,
                // so this is not reached.
                DataRow[] rows = dtUnSignedTELLERA.Select(where);
                if (rows.Length == 0)
                    throw new Exception(string.Format("编号={0}的EMS记录不存在, 请检查!",NO));

                if (rows.Length > 1)
                    throw new Exception(string.Format("编号={0}的EMS记录有重复, 请检查!",NO));

                // The duplicate test is by EMSID. For tellera, two scans that differ only in
                // character 11 match the same waybill, so the second one is rejected here.
                if (ds.Tables["SignBillDetail"].Select(string.Format("EMSID={0}", rows[0]["EMSID"])).Length > 0)
                    throw new Exception(string.Format("编号={0}的EMS已在签收单中, 请检查!",NO));

                DataRow NEW = ds.Tables["SignBillDetail"].NewRow();
                // The number is stored as scanned, upper-cased, not as it appears in the matched
                // row.
                NEW["EMSID"] = rows[0]["EMSID"];
                NEW["EMS编号"] = NO.ToUpper();
                // 寄件客户 is taken from the waybill's 客户名称 column.
                NEW["寄件客户"] = rows[0]["客户名称"];
                NEW["收件人单位"] = rows[0]["收件人单位"];
                NEW["收件人姓名"] = rows[0]["收件人姓名"];
                ds.Tables["SignBillDetail"].Rows.Add(NEW);

                // This makes the newly added row the active row.
                if (ultGrid.Rows.Count != 0)
                {
                    ultGrid.ActiveRow = ultGrid.Rows[ultGrid.Rows.Count - 1];
                }

               
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message); return false;
            }

        }

        void SaveData()
        {
            try
            {
                // This throws when permission is missing, so nothing is written.
                App.HasPermissionWithException("tellera.fun.EMS操作");

                //组织数据
                xmlHelper xHelper = new xmlHelper();
                xHelper.Start();
                xHelper.WriteElementString("快递类型", category);

                // Rows are sent in grid order. An empty grid sends only 快递类型.
                for (int i = 0; i < ultGrid.Rows.Count; i++)
                {
                    xHelper.ElementStart("TELLERA");

                    // The values are read from the cells' display text, so EMSID goes into the XML
                    // as its text form.
                    xHelper.WriteElementString("EMSID", ultGrid.Rows[i].Cells["EMSID"].Text);
                    xHelper.WriteElementString("TELLERANo", ultGrid.Rows[i].Cells["EMS编号"].Text);
                   
                    xHelper.ElementFinish();
                }
                // Start and Finish bracket the document, and GetXml is read only after Finish.
                xHelper.Finish();


                string xml = xHelper.GetXml();
                // An empty sbid means the slip is new, so it is inserted; otherwise the existing
                // slip is updated.
                if (sbid == "")
                {
                    // The insert passes an empty ID and receives the new slip's ID through outID.
                    // The update passes the current sbid.
                    SQL.ExecProc2("tellera.p_SignBill_Insert", "", xml, ref outID);
                }
                else
                {
                    SQL.ExecProc2("tellera.p_SignBill_Update", sbid, xml);
                }

                Base.ShowInfo("保存完毕!");
                // Setting DialogResult closes the modal dialog and returns OK to ShowForm's
                // caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open with its rows intact, so the user can save
                // again.
                Base.ShowError(ex.Message);
            }

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, when there is one, before the base form.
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
        /// Sets up the designer layout. ds holds SignBill for the header and SignBillDetail for the
        /// lines, and the grid is bound to SignBillDetail. The grid's column keys are the names
        /// that FindTELLERA, SaveData and the cell-button handler read.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("SignBillDetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMSID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMS编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("寄件客户");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收件人单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收件人姓名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("区域标志");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标准成本");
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
            this.infoScanner = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.infoSignBillID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSignBillID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Size = new System.Drawing.Size(838, 482);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.infoScanner);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.infoSignBillID);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(834, 48);
            this.panel2.TabIndex = 1;
            // 
            // infoScanner
            // 
            this.infoScanner.Location = new System.Drawing.Point(351, 14);
            this.infoScanner.Name = "infoScanner";
            this.infoScanner.Size = new System.Drawing.Size(100, 21);
            this.infoScanner.TabIndex = 81;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(26, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 78;
            this.label1.Text = "签收单ID";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSignBillID
            // 
            this.infoSignBillID.Location = new System.Drawing.Point(86, 13);
            this.infoSignBillID.Name = "infoSignBillID";
            this.infoSignBillID.ReadOnly = true;
            this.infoSignBillID.Size = new System.Drawing.Size(112, 22);
            this.infoSignBillID.TabIndex = 76;
            this.infoSignBillID.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(294, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 13);
            this.label11.TabIndex = 79;
            this.label11.Text = "EMS编号";
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "SignBillDetail";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 82;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 138;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 226;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 229;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 97;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 65;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 66;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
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
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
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
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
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
            this.ultGrid.Location = new System.Drawing.Point(0, 48);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(834, 404);
            this.ultGrid.TabIndex = 2;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10});
            this.dataTable1.TableName = "SignBill";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "签收单ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "创建人";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "创建日期";
            this.dataColumn8.DataType = typeof(System.DateTime);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "签收人";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "签收日期";
            this.dataColumn10.DataType = typeof(System.DateTime);
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn11,
            this.dataColumn12});
            this.dataTable2.TableName = "SignBillDetail";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "EMSID";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "EMS编号";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "寄件客户";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "收件人单位";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "收件人姓名";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "区域标志";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "标准成本";
            this.dataColumn12.DataType = typeof(double);
            // 
            // frmSignBillEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 514);
            this.Name = "frmSignBillEdit";
            this.Text = "签收单";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSignBillID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Windows.Forms.Panel panel2;
        private System.Data.DataSet ds;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSignBillID;
        private System.Windows.Forms.Label label11;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataTable dataTable2;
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
        private System.Windows.Forms.TextBox infoScanner;
    }
}
