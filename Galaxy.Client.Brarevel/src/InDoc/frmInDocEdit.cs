/*
 * Edits one inbound document in two modes: one constructor seeds a new document from the caller's
 * customer, company and category, and the other loads an existing document by ID. LoadData fills
 * the designer-built DataSet `ds` from database views; its tables back the two grids, and header
 * values are copied into the editors. SaveDoc serialises the header editors and every detail-grid
 * row into one XML string and passes it to an insert or update procedure. The `_Confirmed` flag
 * set by LoadData, together with whether infoDocID is empty, drives SetControlProperty, which
 * enables or disables the actions. Each constructor runs InitializeComponent, InitForm, the data
 * setup, Customise and SetControlProperty in that order. Receipt-detail actions call stored
 * procedures directly and then reload the affected grids, with no submit step.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
using Galaxy.Client.Brarevel.Common;

namespace Galaxy.Client.Brarevel.InDoc
{
    using Base = Galaxy.Client.Smart.Base;
    using Inventory = Galaxy.Client.Brarevel.Common.Inventory;
    public partial class frmInDocEdit : System.Windows.Forms.Form
    {
        #region -----新建时赋初值----

        /// <summary>
        /// New-document constructor. Each Tag holds an ID as a string and each Text holds the
        /// display name; SaveDoc later reads Tag.ToString(), so these Tags must not be null.
        /// infoDocID stays empty, so Customise changes nothing and SetControlProperty disables the
        /// actions that need a saved document.
        /// </summary>
        public frmInDocEdit(string strCustomerID, string strCustomerName, string strBelongCompanyID, string strBelongCompanyName, 
            string strDocCategoryID, string strDocCategoryName)
        {
            InitializeComponent();
            // InitForm configures grids that InitializeComponent has just created, so it must run
            // after it.
            InitForm();

            infoBelongCompany.Tag = strBelongCompanyID;
            infoBelongCompany.Text = strBelongCompanyName;
            infoCustomer.Tag = strCustomerID;
            infoCustomer.Text = strCustomerName;
            infoDocCategory.Tag = strDocCategoryID;
            infoDocCategory.Text = strDocCategoryName;

            Customise();
            SetControlProperty();
        }
        #endregion

        #region ----修改状态时赋初值----
        /// <summary>
        /// Edit constructor. LoadData must run before Customise and SetControlProperty, because
        /// both read infoDocID and `_Confirmed`, and loading sets those values.
        /// </summary>
        public frmInDocEdit(string DocID)
        {
            InitializeComponent();
            InitForm();
            LoadData(DocID);

            Customise();
            SetControlProperty();
        }
        #endregion

        #region ---界面整体设置---

        /// <summary>
        /// Applies per-customer captions only for a saved document whose customer Tag, read as a
        /// string, equals 8109. It relabels the two freight custom labels and the custom columns of
        /// both grids, and hides custom columns 3 and 4 in each grid.
        /// </summary>
        private void Customise()
        {
            if (infoDocID.Text != "")
            {
                // The comparison is done on strings, so it matches whether the Tag came from the
                // constructor as a string or from LoadData as a boxed database int.
                if (infoCustomer.Tag.ToString() == 8109.ToString())
                {
                    lblFiCusDef1.Text = "toLocation";
                    lblFiCusDef2.Text = "frLocation";

                    ultGridDocDetail.DisplayLayout.Bands[0].Columns["客户自定义1"].Header.Caption = "division";
                    ultGridDocDetail.DisplayLayout.Bands[0].Columns["客户自定义2"].Header.Caption = "TicketCurrency";
                    ultGridHelper.GXSetColumnHidden(ultGridDocDetail, "客户自定义3,客户自定义4");

                    ultGridShouhuoDetail.DisplayLayout.Bands[0].Columns["自定义属性1"].Header.Caption = "division";
                    ultGridShouhuoDetail.DisplayLayout.Bands[0].Columns["自定义属性2"].Header.Caption = "TicketCurrency";
                    ultGridHelper.GXSetColumnHidden(ultGridShouhuoDetail, "自定义属性3,自定义属性4");

                }
            }
        }
        #endregion

        #region ---单头赋初值---

        /// <summary>
        /// Fills the header, freight, detail and receipt tables for one document. It also runs
        /// again after confirm or cancel-confirm to refresh the form. int.Parse throws on an ID
        /// that is not numeric, and the catch below reports that error.
        /// </summary>
        private void LoadData(string InDocID)
        {
            try
            {
                //1.设置入库单基础信息****************
                string strSQL = "";
                strSQL = "select * from v_wmsInDoc where 入库单ID=" + int.Parse(InDocID);
                SQL.QueryData(this.ds, "入库单头", strSQL, true);
                // The editors are filled only when exactly one header row comes back. With zero
                // rows the editors keep their previous contents.
                if (this.ds.Tables["入库单头"].Rows.Count == 1)
                {
                    // Tables[0] is the header table because the designer adds dataTable1 ("入库单头")
                    // to `ds` first.
                    DataRow row = this.ds.Tables[0].Rows[0];
                    this.infoDocID.Text = row["入库单ID"].ToString();
                    this.infoFromDocID.Text = row["源入库单ID"].ToString();
                    // These Tags receive the row's raw values, boxed ints or DBNull, not strings;
                    // Customise and SaveDoc call ToString() on them.
                    this.infoBelongCompany.Tag = row["所属公司ID"];
                    this.infoBelongCompany.Text = row["所属公司"].ToString();
                    this.infoCustomer.Tag = row["客户ID"];
                    this.infoCustomer.Text = row["客户名称"].ToString();
                    this.infoSupplier.Text = row["供应商"].ToString();
                    this.infoDocCategory.Tag = row["入库类型ID"];
                    this.infoDocCategory.Value = row["入库类型"];
                    this.infoCreateUser.Value = row["创建人"];
                    this.infoCreateDT.Value = row["创建时间"];
                    this.infoConfirmUser.Value = row["确认人"];
                    this.infoConfirmDT.Value = row["确认时间"];
                    // The editor receives a string. A null date becomes an empty string here.
                    this.infoExpectArrivalDT.Value = row["预计到货时间"].ToString();
                    this.infoRemark.Text = row["备注"].ToString();
                    this.infoArrivalDT.Text = row["货物到站时间"].ToString();
                    this.infoCustomerPONo.Text = row["客户订单号"].ToString();
                    this.infoCustomerASNNo.Text = row["客户ASN号"].ToString();
                    this.infoCustomerASNType.Text = row["客户ASN类型"].ToString();
                    this.infoCustomerDef1.Text = row["客户自定义1"].ToString();
                    this.infoCustomerDef2.Text = row["客户自定义2"].ToString();
                    this.infoEDIDT_ASNReceived.Text = row["EDI时间_收到ASN"].ToString();
                    this.infoEDIDT_Arrival.Text = row["EDI时间_货物到站"].ToString();
                    this.infoEDIDT_Damage.Text = row["EDI时间_货损"].ToString();
                    this.infoEDIDT_DamageConfirm.Text = row["EDI时间_货损确认"].ToString();
                    this.infoEDIDT_Confirm.Text = row["EDI时间_入库确认"].ToString();

                    // A null confirmer ID gives "" through DBNull.ToString(), so the document
                    // counts as unconfirmed. A value such as 15 gives "15", so it counts as
                    // confirmed.
                    this._Confirmed = row["确认人ID"].ToString() != "";
                }
                //2.设置入库单承运商信息********************
                strSQL = "select * from v_wmsFreightInfo where 货运信息ID=" + int.Parse(InDocID);
                SQL.QueryData(this.ds, "货运信息", strSQL, true);
                if (this.ds.Tables["货运信息"].Rows.Count == 1)
                {
                    DataRow row = this.ds.Tables["货运信息"].Rows[0];
                    this.infoNetWeight.Value = row["净重"];
                    this.infoGrossWeight.Value = row["毛重"];
                    this.infoRevenueTon.Value = row["计费吨"];
                    this.infoPallet.Value = row["产品托数"];
                    this.infoPiece.Value = row["产品件数"];
                    this.infoContainer20.Value = row["集装箱数20"];
                    this.infoContainer40.Value = row["集装箱数40"];
                    this.infoCarrier.Text = row["承运人"].ToString();
                    this.infoBLNo.Text = row["运单号码"].ToString();
                    this.infoFiCusDef1.Value = row["货运信息自定义1"].ToString();
                    this.infoFiCusDef2.Value = row["货运信息自定义2"].ToString();
                    this.infoFiAdd1.Value = row["收货地址1"].ToString();
                    this.infoFiAdd2.Value = row["收货地址2"].ToString();
                    row = null;
                }
                //3.设置入库单明细******************
                LoadData_DocDetail();
                //4.设置收货明细
                LoadData_ReceiveDetail();
            }
            catch (Exception ex)
            {
                // On any failure the message is shown and the form stays open, possibly with only
                // some of the data loaded.
                Base.ShowInfo(ex.Message);
            }

        }

        #endregion

        #region ---单头存储---

        /// <summary>
        /// Permission and field checks throw, and the single catch at the end turns them into a
        /// message. The order is permission check, detail validation, XML build, then insert or
        /// update. No procedure runs unless every earlier step succeeds.
        /// </summary>
        private void SaveDoc()
        {
            try
            {
                //1.1 权限验证
                App.HasPermissionWithException("Brarevel.InDoc.新建编辑删除");

                //1.2 检查明细的行号, sku, 数量是否存在空值
                foreach (UltraGridRow row in ultGridDocDetail.Rows)
                {
                    // The check uses each cell's displayed Text. The first empty required cell
                    // aborts the whole save before any XML is built.
                    if (row.Cells["行号"].Text == "") throw new Exception("入库单明细中[行号]不能为空!");
                    if (row.Cells["SKU"].Text == "") throw new Exception("入库单明细中[SKU]不能为空!");
                    if (row.Cells["数量"].Text == "") throw new Exception("入库单明细中[数量]不能为空! ");
                }
                //2.设置明细基础信息****************
                #region ***2.0准备数据***
                xmlHelper xh = new xmlHelper();
                // Start, ElementStart, ElementFinish and Finish calls must balance: the root "入库单"
                // element opened here closes just before Finish, and each detail element closes
                // inside the loop.
                xh.Start();
                xh.ElementStart("入库单");
                    //2.1 明细表头
                    xh.WriteElementString("入库类型ID", infoDocCategory.Tag.ToString());
                    xh.WriteElementString("所属公司ID", infoBelongCompany.Tag.ToString());
                    xh.WriteElementString("客户ID",infoCustomer.Tag.ToString());
                    // These overloads take the editor control itself, so the helper reads the
                    // control's value rather than a pre-formatted string.
                    xh.WriteElementString("供应商", this.infoSupplier);
                    xh.WriteElementString("预计到货时间", this.infoExpectArrivalDT);
                    xh.WriteElementString("备注", this.infoRemark);
                    xh.WriteElementString("客户订单号", this.infoCustomerPONo);
                    xh.WriteElementString("客户ASN号", this.infoCustomerASNNo);
                    xh.WriteElementString("客户ASN类型", this.infoCustomerASNType);
                    xh.WriteElementString("客户自定义1", this.infoCustomerDef1);
                    xh.WriteElementString("客户自定义2", this.infoCustomerDef2);
                    xh.WriteElementString("产品件数", this.infoPiece);
                    xh.WriteElementString("产品托数", this.infoPallet);
                    xh.WriteElementString("净重", this.infoNetWeight);
                    xh.WriteElementString("毛重", this.infoGrossWeight);
                    xh.WriteElementString("计费吨", this.infoRevenueTon);
                    xh.WriteElementString("集装箱数20", this.infoContainer20);
                    xh.WriteElementString("集装箱数40", this.infoContainer40);
                    xh.WriteElementString("承运人", this.infoCarrier);
                    xh.WriteElementString("运单号码", this.infoBLNo);
                    //2.3 明细表体
                    foreach (UltraGridRow row in ultGridDocDetail.Rows)
                    {
                        // Writes one nested "入库单明细" element per grid row, in the grid's row order,
                        // using the cell objects directly.
                        xh.ElementStart("入库单明细");
                        xh.WriteElementString("入库单明细ID", row.Cells["入库单明细ID"]);
                        xh.WriteElementString("行号", row.Cells["行号"]);
                        xh.WriteElementString("产品ID", row.Cells["产品ID"]);
                        xh.WriteElementString("单位", row.Cells["单位"]);
                        xh.WriteElementString("原产地", row.Cells["原产地"]);
                        xh.WriteElementString("单价", row.Cells["单价"]);
                        xh.WriteElementString("数量", row.Cells["数量"]);
                        xh.WriteElementString("客户订单号", row.Cells["客户订单号"]);
                        xh.WriteElementString("批号", row.Cells["批号"]);
                        xh.WriteElementString("供应商批号", row.Cells["供应商批号"]);
                        xh.WriteElementString("颜色", row.Cells["颜色"]);
                        xh.WriteElementString("尺码", row.Cells["尺码"]);
                        xh.WriteElementString("客户自定义1", row.Cells["客户自定义1"]);
                        xh.WriteElementString("客户自定义2", row.Cells["客户自定义2"]);
                        xh.WriteElementString("客户自定义3", row.Cells["客户自定义3"]);
                        xh.WriteElementString("客户自定义4", row.Cells["客户自定义4"]);
                        xh.ElementFinish();
                    }
                //2.4 结束
                xh.ElementFinish();
                xh.Finish();
                string strXML = xh.GetXml();
                #endregion

                //3.提交并返回***
                #region ***3.1 提交(主表头,从表明细,从表费用)***
                if (infoDocID.Text == string.Empty)
                {
                    // An empty infoDocID selects insert; the procedure's output is written back
                    // into the public outID field by ref.
                    SQL.ExecProc2("p_wmsInDoc_Insert", "", strXML, ref this.outID);
                }
                else
                {
                    // An existing document is updated by its ID, with the same XML shape as an
                    // insert.
                    SQL.ExecProc2("p_wmsInDoc_Update", this.infoDocID.Text, strXML);
                }
                Base.ShowInfo("入库单保存完毕! ");
                // Setting DialogResult closes the form when it was opened with ShowDialog and
                // reports OK to the caller.
                DialogResult = DialogResult.OK;                
                #endregion
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
            }

        }
        #endregion

        #region ---单头事件---


        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveDoc();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

 
        #endregion

        #region  -----明细动作-----

        /// <summary>
        /// Remembers the active row's 入库单明细ID, re-queries the detail view for this document ordered
        /// by 行号, then reselects that ID so a refresh keeps the user's place.
        /// </summary>
        private void LoadData_DocDetail()
        {
            string activeDetailID = "";
            activeDetailID = ultGridHelper.GXGetActiveRowID(this.ultGridDocDetail, "入库单明细ID");
            SQL.QueryData(this.ds, "入库单明细", "v_wmsInDocDetail", "入库单ID=" + this.infoDocID.Text, "行号", true);
            ultGridHelper.GXGotoID(this.ultGridDocDetail, "入库单明细ID", activeDetailID);
        }

        #region ---按钮事件---
        /// <summary>
        /// Import needs a customer because the customer ID is passed to the helper. Rows go into
        /// the "入库单明细" table of `ds`, and the same mode value 1 is used by the other Inventory
        /// calls in this form.
        /// </summary>
        private void btn1_Import_Click(object sender, EventArgs e)
        {
            if (infoCustomer.Text == "")
            {
                Base.ShowInfo("请先设定客户!");
                return;
            }
            Inventory.ImportDocDetailFromExcel(1, int.Parse(infoCustomer.Tag.ToString()), ref ds, "入库单明细");
        }

        private void btn1_Delete_Click(object sender, EventArgs e)
        {
            // The user confirms first, so Delete(false) skips the grid's own prompt. Per the help
            // text below, the change only takes effect when the document is submitted.
            if (this.ultGridDocDetail.ActiveRow == null) return;
            if (!Base.ShowQuestion("你确信要删除该条明细记录吗?")) return;
            this.ultGridDocDetail.ActiveRow.Delete(false);
        }

        private void btn1_DeleteAll_Click(object sender, EventArgs e)
        {
            Inventory.DeleteDocDetailAll(ultGridDocDetail);
        }

        private void btn1_HelpInfo_Click(object sender, EventArgs e)
        {
            // The help text states the editing limits the server enforces once a detail line has
            // receipts, and that header and detail changes only take effect after submit.
            string strHelp = "";
            strHelp += "入库单为三层结构。第一层：入库单基本信息，第二层：入库单明细，第三层：收货明细。\r\n";
            strHelp += "\r\n对入库单基本信息和入库单明细的任何修改在提交后才生效!\r\n";
            strHelp += "入库单明细的修改有以下限制：\r\n";
            strHelp += "1. 删除明细行: 如果明细行还未进行收货操作则允许删除, 否则删除无效（提交后恢复）!\r\n";
            strHelp += "2. 修改明细行: 如果明细行还未进行收货操作则允许修改全部字段, 否则产品和数量字段不允许修改（提交后恢复）! \r\n";
            strHelp += "\r\n如果入库单已经确认，则无法再次修改！ \r\n";
            
            Base.ShowInfoForm(strHelp);
        }

        private void btn1_ShouHuo_Click(object sender, EventArgs e)
        {
            // Receiving is blocked with no customer or on a confirmed document. After a successful
            // receipt both grids reload so received quantities and receipt rows show the new
            // state.
            if (infoCustomer.Text == "" || _Confirmed ==true) return;
            if (Inventory.ReceiveInventory(int.Parse(this.infoCustomer.Tag.ToString()), this.ultGridDocDetail))
            {
                LoadData_DocDetail();
                LoadData_ReceiveDetail();
            }
        }

        private void ultGridDocDetail_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-clicking a detail row is a shortcut for the receive button, with the same
            // guards.
            this.btn1_ShouHuo_Click(null, null);
        }

        private void ultGridDocDetail_ClickCellButton(object sender, CellEventArgs e)
        {
            // Cell buttons are ignored on a saved, confirmed document. Only the SKU column's
            // button is handled.
            if (infoDocID.Text != "" && _Confirmed) return;
            switch (e.Cell.Column.Header.Caption)
            {
                case "SKU":
                    int customerID = 0;
                    // With no customer set, customerID stays 0 and is passed as is to product
                    // selection.
                    if (infoCustomer.Text != "") customerID = int.Parse(infoCustomer.Tag.ToString());
                    Inventory.SelectProduct(ultGridDocDetail, customerID);
                    break;
            }
        }

        private void btn1_Confirm_Click(object sender, EventArgs e)
        {
            // After a successful confirm the whole document reloads, then button states are
            // recomputed, because `_Confirmed` has changed.
            if (Inventory.ConfirmDoc(this.infoDocID.Text, 1, true))
            {
                LoadData(this.infoDocID.Text);
                SetControlProperty();
            }
        }

        private void btn1_CancelConfirm_Click(object sender, EventArgs e)
        {
            if (Inventory.CancelConfirmDoc(this.infoDocID.Text, 1))
            {
                LoadData(this.infoDocID.Text);
                SetControlProperty();
            }
        }
        #endregion
        #endregion

        #region ------收货明细动作------

        /// <summary>
        /// Same refresh pattern as the detail grid, keyed by 收货明细ID. An empty sort argument is
        /// passed, so no ordering is requested here.
        /// </summary>
        private void LoadData_ReceiveDetail()
        {
            string activeDetailID = "";
            activeDetailID = ultGridHelper.GXGetActiveRowID(this.ultGridShouhuoDetail, "收货明细ID");
            SQL.QueryData(this.ds, "收货明细", "v_wmsInDocReceive", "入库单ID=" + this.infoDocID.Text, "", true);
            ultGridHelper.GXGotoID(this.ultGridShouhuoDetail, "收货明细ID", activeDetailID);
        }

        private void btn2_Delete_Click(object sender, EventArgs e)
        {
            // Both grids reload on success because removing receipts changes the received figures
            // shown on the detail lines.
            if (Inventory.DeleteReceiveInventory(this.ultGridShouhuoDetail))
            {
                LoadData_DocDetail();
                LoadData_ReceiveDetail();
            }
        }

        private void btn2_DeleteAll_Click(object sender, EventArgs e)
        {
            if (Inventory.DeleteReceiveInventoryAll(this.ultGridShouhuoDetail))
            {
                LoadData_DocDetail();
                LoadData_ReceiveDetail();
            }
        }

        private void btn2_Confirm_Click(object sender, EventArgs e)
        {
            ConfirmReceiveDetailAll();
        }

        private void ultGridShouhuoDetail_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-clicking a receipt row cancels confirmation for that single row, matching the
            // help text's description.
            CancelConfirmReceiveDetail();
        }

        private void btn2_HelpInfo_Click(object sender, EventArgs e)
        {
            string strHelp = "";
            strHelp += "入库单为三层结构。第一层：入库单基本信息，第二层：入库单明细，第三层：收货明细。\r\n";
            strHelp += "\r\n收货明细（第三层）的所有操作不需要提交！！！\r\n";
            strHelp += "收货明细【确认】后增加库存，【撤销确认】后扣减库存！\r\n";
            strHelp += "收货明细的【确认】操作针对当前入库单所有未确认的收货明细记录， 【撤销确认】的操作仅针对当前收货明细行！\r\n";
            strHelp += "当整张入库单已经确认后， 收货明细不允许任何操作！\r\n";
            Base.ShowInfoForm(strHelp);
        }

        #endregion

        #region ---方法---
        /// <summary>
        /// Shows both toolbars and configures the two grids through the shared inventory helper
        /// with mode 1.
        /// </summary>
        private void InitForm()
        {
            this.tbr1.Visible = true;
            this.tbr2.Visible = true;
            Inventory.InitUltGrid(ultGridDocDetail, ultGridShouhuoDetail, 1);
        }

        private void ConfirmReceiveDetailAll()
        {
            try
            {
                // Does nothing on an empty receipt grid. The permission check throws into the
                // catch, and confirming applies to the whole document, not to selected rows.
                if (this.ultGridShouhuoDetail.Rows.Count == 0) return;
                App.HasPermissionWithException("Brarevel.InDoc.收货确认");
                if (!Base.ShowQuestion("你确信要确认全部收货明细记录吗?")) return;
                Galaxy.Client.Smart.SQL.ExecProc2("p_wmsInDocReceive_Confirm", this.infoDocID.Text);
                // Only the receipt grid reloads here, unlike the receive and delete actions, which
                // also reload the detail grid.
                LoadData_ReceiveDetail();
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
            }

        }

        private void CancelConfirmReceiveDetail()
        {

            // The customer and confirmation guard returns silently. Later failures, including no
            // active row, are thrown and shown as messages.
            if (infoCustomer.Text == "" || _Confirmed == true) return;
            try
            {
                App.HasPermissionWithException("Brarevel.InDoc.收货确认");
                if (this.ultGridShouhuoDetail.Rows.Count == 0) return;
                if (this.ultGridShouhuoDetail.ActiveRow == null) throw new Exception("请选择一条需要撤销确认的收货明细记录!");
                if (!Base.ShowQuestion("你确信要撤销确认这条收货明细记录吗?")) return;
                // The procedure is called with the active row's 收货明细ID taken as display text.
                string ReceiveID = this.ultGridShouhuoDetail.ActiveRow.Cells["收货明细ID"].Text;
                Galaxy.Client.Smart.SQL.ExecProc2("p_wmsInDocReceive_CancelConfirm", ReceiveID);
                LoadData_ReceiveDetail();
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Treats both null and DBNull as empty, since a nullable numeric editor can hold either.
        /// </summary>
        bool ultNumericEditorIsNull(UltraNumericEditor ultNumericEditor)
        {
            if (ultNumericEditor.Value == null || ultNumericEditor.Value == System.DBNull.Value)
                return true;
            return false;
        }

        private void ultGridDocDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key press in the detail grid is delegated to the shared grid helper's key
            // handling.
            ultGridHelper.GXBindPerformActionKeyDown(ultGridDocDetail);
        }

        private void btn1_LineNoCreate_Click(object sender, EventArgs e)
        {
            // Renumbers rows 1..n in the grid's current row order, whatever their old values. For
            // example, three rows become 1, 2 and 3. row.Update commits each value to the bound
            // DataRow at once.
            for (int i = 0; i < ultGridDocDetail.Rows.Count; i++)
            {
                UltraGridRow row = ultGridDocDetail.Rows[i];
                row.Cells["行号"].Value = (i + 1);
                row.Update();
            }
        }

        private void btn2_Print_Click(object sender, EventArgs e)
        {
        }

        private void btn2_Export_Click(object sender, EventArgs e)
        {
            // Exports the receipt grid as currently displayed to an Excel file through the shared
            // tool.
            ToolsManagement.ExportGridToExcelFile(this.ultGridShouhuoDetail);
        }

        private void btn1_Export_Click(object sender, EventArgs e)
        {
            ToolsManagement.ExportGridToExcelFile(this.ultGridDocDetail);
        }

        private void btn2_Import_Click(object sender, EventArgs e)
        {
        }

        private void btn1_SubDoc_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs the sub-order procedure for this document; only the success message is
                // shown, and the form is not reloaded.
                Galaxy.Client.Smart.SQL.ExecProc2("p_wmsInDoc_SubDoc", this.infoDocID.Text);
                Base.ShowInfo("子订单生成完毕!");
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
            }
        }

        private void btn1_EDI_Click(object sender, EventArgs e)
        {
            // Sends the document through the shared EDI routine; the button is enabled only for
            // confirmed documents.
            Inventory.EDIDoc(infoDocID.Text, 1,true, true);
        }

        private void SetControlProperty()
        {
            // A new document has no ID, so every action that needs a saved ID is disabled, while
            // detail import, delete and line numbering stay available.
            if (infoDocID.Text == "")
            {
                this.infoArrivalDT.ButtonsRight[0].Enabled = false;
                this.btn1_ShouHuo.Enabled = false;
                this.btn1_Confirm.Enabled = false;
                this.btn1_CancelConfirm.Enabled = false;
                this.btn1_EDI.Enabled = false;
                this.btn1_SubDoc.Enabled = false;
                this.tbr2.Enabled = false;
                this.lblConfirm.Visible = false;

            }
            else
            {
                // For a saved document, editing actions are enabled only while unconfirmed.
                // Cancel-confirm, EDI and sub-order are enabled only once confirmed. Call this
                // again after any change to `_Confirmed`.
                this.lblConfirm.Visible = _Confirmed;
                this.btn1_Import.Enabled = !_Confirmed;
                this.btn1_LineNoCreate.Enabled = !_Confirmed;
                this.btn1_Delete.Enabled = !_Confirmed;
                this.btn1_DeleteAll.Enabled = !_Confirmed;
                this.btn1_ShouHuo.Enabled = !_Confirmed;
                this.btn1_Confirm.Enabled = !_Confirmed;
                this.btn1_CancelConfirm.Enabled = _Confirmed;
                this.btn1_EDI.Enabled = _Confirmed;
                this.btn1_SubDoc.Enabled = _Confirmed;
                this.btn2_Delete.Enabled = !_Confirmed;
                this.btn2_DeleteAll.Enabled = !_Confirmed;
                this.btn2_Import.Enabled = !_Confirmed;
                this.btn2_Confirm.Enabled = !_Confirmed;
                this.btnOK.Enabled = !_Confirmed;
                this.infoArrivalDT.ButtonsRight[0].Enabled = !_Confirmed;
            }

        }

        private void infoArrivalDT_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            try
            {
                // The user must agree because the prompt states the action cannot be undone.
                if (!Base.ShowQuestion("不可撤销, 是否继续?")) return;

                Galaxy.Client.Smart.SQL.ExecProc2("p_wmsInDoc_Update_ArrivalDT", this.infoDocID.Text);
                // After the procedure succeeds, the field shows the client's current time rather
                // than a value read back from the database.
                this.infoArrivalDT.Text = DateTime.Now.ToString();
                
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
            }
        }


    }
}
