/*
 * Edits one room base-info record in a modal dialog. ShowForm stores the requested ID, fills the
 * two drop-down lists, adds a save button and loads the record into the controls, and only then
 * opens the dialog. Saving writes every editable control's text into one XML element and sends it
 * to an insert or an update stored procedure. The choice between them rests only on whether the
 * read-only ID box was filled by loading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Pisces.Agreement.Consult {
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Modal editor for one RoomBaseInfo record; an empty ID opens it for a new record, otherwise
    /// the existing row is loaded and edited.
    /// </summary>
    public class frmRoomBaseInfoEdit : Smart.FormBase.frmEdit {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the RoomBaseInfo table whose columns are set up in InitializeComponent and filled
        /// by LoadData's query. The rb_UpdateUserID and rb_UpdateDT columns have no control on the
        /// form and are never sent back on save.
        /// </summary>
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn0;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private TextBox tb_rb_ID;
        private Label lb_rb_ID;
        private TextBox tb_rb_Building;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor tb_rb_Category;
        private Label lb_rb_Building;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor tb_rb_OwnerShip;
        private Label lb_rb_OwnerShip;
        private Label lb_rb_Remark;
        private Label lb_rb_Category;
        private TextBox tb_rb_Remark;
        private TextBox tb_rb_Address;
        private Label lb_rb_Address;
        private TextBox tb_rb_Postcode;
        private Label lb_rb_Postcode;

        /// <summary>
        /// Only ShowForm sets this, and LoadData reads it. For example, "42" queries the row where
        /// rb_ID=42, while "" skips the query entirely.
        /// </summary>
        private string RoomBaseInfoID = "";
        public frmRoomBaseInfoEdit() {
            InitializeComponent();
        }//public frmRoomBaseInfoEdit()

        //显示dialog
        public System.Windows.Forms.DialogResult ShowForm(params string[] args) {
            // args[0] is required; an empty string means a new record.
            RoomBaseInfoID = args[0];
            // These steps must run in this order. The lists and the button have to exist before
            // LoadData writes into the controls and before ShowDialog displays them.
            InitForm();
            InitEvent();
            // When loading fails the error has already been shown, so the dialog is never opened
            // and the caller gets Cancel.
            if (!LoadData()) { return System.Windows.Forms.DialogResult.Cancel; }
            return base.ShowDialog();
        }//public System.Windows.Forms.DialogResult ShowForm(params string[] args)

        //初始化界面
        private void InitForm() {
            // Both lists are drop-down only, so they are filled here before LoadData assigns their
            // Text from the loaded row.
            ultComboEditorHelper.GXFromParamCode(tb_rb_OwnerShip, "房源信息:产权关系", false, false);
            ultComboEditorHelper.GXFromParamCode(tb_rb_Category, "房源信息:物业性质", false, false);
        }//private void InitForm()
        //初始化事件
        private void InitEvent() {
            // This button is the only path to btnSave. The lambda wraps the call so it fits the
            // Action that AddButton expects.
            this.AddButton("保存", new Action(() => { btnSave(); }));
        }//private void InitEvent()
        //加载数据
        private bool LoadData() {
            // Any failure here, such as a bad ID, a query error or a missing row, goes to the same
            // catch. The user sees one message, and ShowForm returns Cancel.
            try {
                // For a new record nothing is read and every field starts blank.
                if (RoomBaseInfoID != "") {
                    // int.Parse makes a non-numeric ID throw before the query runs; the catch
                    // below reports it and LoadData returns false.
                    SQL.QueryData(ds, "RoomBaseInfo", "v_RoomBaseInfo", "rb_ID=" + int.Parse(RoomBaseInfoID).ToString(), "", true);
                    // Exactly one row is required; zero or several rows are treated as a missing
                    // record.
                    if (ds.Tables["RoomBaseInfo"].Rows.Count != 1) { throw new Exception("记录不存在!"); }
                    DataRow row = ds.Tables["RoomBaseInfo"].Rows[0];
                    // A DBNull column turns into "" through ToString, so a null field shows as a
                    // blank control instead of throwing.
                    tb_rb_ID.Text = row["rb_ID"].ToString();
                    tb_rb_Building.Text = row["rb_Building"].ToString();
                    // The stored value is assigned as text to a drop-down-only editor. It depends
                    // on the items InitForm has already loaded for that list.
                    tb_rb_OwnerShip.Text = row["rb_OwnerShip"].ToString();
                    tb_rb_Category.Text = row["rb_Category"].ToString();
                    tb_rb_Address.Text = row["rb_Address"].ToString();
                    tb_rb_Postcode.Text = row["rb_Postcode"].ToString();
                    tb_rb_Remark.Text = row["rb_Remark"].ToString();
                }//if (RoomBaseInfoID != "")
                return true;
            } catch (Exception e) {
                Base.ShowError(e.Message);
                return false;
            }
        }//private bool LoadData()
        //保存
        private void btnSave() {
            try {
                // The permission check throws when the right is missing, so nothing is written and
                // the dialog stays open with the error shown.
                App.HasPermissionWithException("Pisces.Room.房源信息维护");
                // Start/ElementStart must be matched by ElementFinish/Finish before GetXml is
                // called. Element names are lower-case versions of the column names, one per
                // editable field.
                xmlHelper xmlUpdate = new xmlHelper();
                xmlUpdate.Start();
                xmlUpdate.ElementStart("roombaseinfo");
                xmlUpdate.WriteElementString("rb_id", tb_rb_ID.Text);
                xmlUpdate.WriteElementString("rb_building", tb_rb_Building.Text);
                xmlUpdate.WriteElementString("rb_ownership", tb_rb_OwnerShip.Text);
                xmlUpdate.WriteElementString("rb_category", tb_rb_Category.Text);
                xmlUpdate.WriteElementString("rb_address", tb_rb_Address.Text);
                xmlUpdate.WriteElementString("rb_postcode", tb_rb_Postcode.Text);
                xmlUpdate.WriteElementString("rb_remark", tb_rb_Remark.Text);
                xmlUpdate.ElementFinish();
                xmlUpdate.Finish();
                string xmlString = xmlUpdate.GetXml();
                // The ID box is read-only and only LoadData fills it, so an empty ID always means
                // insert and a loaded ID always means update.
                if (tb_rb_ID.Text == "") {
                    // An insert is sent with "" as the key, so the procedure gets only the XML
                    // values.
                    SQL.ExecProc2("p_RoomBaseInfo_Insert", "", xmlString, ref outID);
                } else {
                    // An update sends the loaded ID as the key together with the same XML that the
                    // insert uses.
                    SQL.ExecProc2("p_RoomBaseInfo_Update", tb_rb_ID.Text, xmlString);
                }//if (tb_rb_ID.Text == "")
                // The confirmation appears before DialogResult is set. The user therefore sees it
                // while the dialog is still open.
                Base.ShowInfo("保存完毕!");
                // Setting DialogResult closes the modal dialog with OK; on any exception it is not
                // set and the form stays open for correction.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            } catch (Exception e) {
                Base.ShowError(e.Message);
            }
        }//private void btnSave()

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // Container-held components are disposed only on an explicit Dispose and only when a
            // container exists.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base call always runs, whatever the flag, so the frmEdit base class can release
            // its own controls.
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.tb_rb_ID = new System.Windows.Forms.TextBox();
            this.lb_rb_ID = new System.Windows.Forms.Label();
            this.tb_rb_Building = new System.Windows.Forms.TextBox();
            this.tb_rb_Category = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lb_rb_Building = new System.Windows.Forms.Label();
            this.tb_rb_OwnerShip = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lb_rb_OwnerShip = new System.Windows.Forms.Label();
            this.lb_rb_Remark = new System.Windows.Forms.Label();
            this.lb_rb_Category = new System.Windows.Forms.Label();
            this.tb_rb_Remark = new System.Windows.Forms.TextBox();
            this.tb_rb_Address = new System.Windows.Forms.TextBox();
            this.lb_rb_Address = new System.Windows.Forms.Label();
            this.tb_rb_Postcode = new System.Windows.Forms.TextBox();
            this.lb_rb_Postcode = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_rb_Category)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_rb_OwnerShip)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tb_rb_ID);
            this.panel1.Controls.Add(this.lb_rb_ID);
            this.panel1.Controls.Add(this.tb_rb_Building);
            this.panel1.Controls.Add(this.tb_rb_Category);
            this.panel1.Controls.Add(this.lb_rb_Building);
            this.panel1.Controls.Add(this.tb_rb_OwnerShip);
            this.panel1.Controls.Add(this.lb_rb_OwnerShip);
            this.panel1.Controls.Add(this.lb_rb_Remark);
            this.panel1.Controls.Add(this.lb_rb_Category);
            this.panel1.Controls.Add(this.tb_rb_Remark);
            this.panel1.Controls.Add(this.tb_rb_Address);
            this.panel1.Controls.Add(this.lb_rb_Address);
            this.panel1.Controls.Add(this.tb_rb_Postcode);
            this.panel1.Controls.Add(this.lb_rb_Postcode);
            this.panel1.Size = new System.Drawing.Size(477, 320);
            this.panel1.Controls.SetChildIndex(this.lb_rb_Postcode, 0);
            this.panel1.Controls.SetChildIndex(this.tb_rb_Postcode, 0);
            this.panel1.Controls.SetChildIndex(this.lb_rb_Address, 0);
            this.panel1.Controls.SetChildIndex(this.tb_rb_Address, 0);
            this.panel1.Controls.SetChildIndex(this.tb_rb_Remark, 0);
            this.panel1.Controls.SetChildIndex(this.lb_rb_Category, 0);
            this.panel1.Controls.SetChildIndex(this.lb_rb_Remark, 0);
            this.panel1.Controls.SetChildIndex(this.lb_rb_OwnerShip, 0);
            this.panel1.Controls.SetChildIndex(this.tb_rb_OwnerShip, 0);
            this.panel1.Controls.SetChildIndex(this.lb_rb_Building, 0);
            this.panel1.Controls.SetChildIndex(this.tb_rb_Category, 0);
            this.panel1.Controls.SetChildIndex(this.tb_rb_Building, 0);
            this.panel1.Controls.SetChildIndex(this.lb_rb_ID, 0);
            this.panel1.Controls.SetChildIndex(this.tb_rb_ID, 0);
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn0,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8});
            this.dataTable1.TableName = "RoomBaseInfo";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "编号";
            this.dataColumn0.ColumnName = "rb_ID";
            this.dataColumn0.DataType = typeof(int);
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "物业名称";
            this.dataColumn1.ColumnName = "rb_Building";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "产权关系";
            this.dataColumn2.ColumnName = "rb_OwnerShip";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "物业性质";
            this.dataColumn3.ColumnName = "rb_Category";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "地址";
            this.dataColumn4.ColumnName = "rb_Address";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "邮编";
            this.dataColumn5.ColumnName = "rb_Postcode";
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "更新人";
            this.dataColumn6.ColumnName = "rb_UpdateUserID";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "更新日期";
            this.dataColumn7.ColumnName = "rb_UpdateDT";
            this.dataColumn7.DataType = typeof(System.DateTime);
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "备注";
            this.dataColumn8.ColumnName = "rb_Remark";
            // 
            // tb_rb_ID
            // 
            this.tb_rb_ID.Location = new System.Drawing.Point(132, 21);
            this.tb_rb_ID.Name = "tb_rb_ID";
            this.tb_rb_ID.ReadOnly = true;
            this.tb_rb_ID.Size = new System.Drawing.Size(277, 21);
            this.tb_rb_ID.TabIndex = 276;
            // 
            // lb_rb_ID
            // 
            this.lb_rb_ID.Location = new System.Drawing.Point(28, 18);
            this.lb_rb_ID.Name = "lb_rb_ID";
            this.lb_rb_ID.Size = new System.Drawing.Size(74, 25);
            this.lb_rb_ID.TabIndex = 269;
            this.lb_rb_ID.Text = "编号";
            this.lb_rb_ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_rb_Building
            // 
            this.tb_rb_Building.Location = new System.Drawing.Point(132, 48);
            this.tb_rb_Building.Name = "tb_rb_Building";
            this.tb_rb_Building.Size = new System.Drawing.Size(277, 21);
            this.tb_rb_Building.TabIndex = 277;
            // 
            // tb_rb_Category
            // 
            this.tb_rb_Category.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.tb_rb_Category.Location = new System.Drawing.Point(132, 103);
            this.tb_rb_Category.Name = "tb_rb_Category";
            this.tb_rb_Category.Size = new System.Drawing.Size(277, 22);
            this.tb_rb_Category.TabIndex = 282;
            // 
            // lb_rb_Building
            // 
            this.lb_rb_Building.Location = new System.Drawing.Point(28, 46);
            this.lb_rb_Building.Name = "lb_rb_Building";
            this.lb_rb_Building.Size = new System.Drawing.Size(74, 25);
            this.lb_rb_Building.TabIndex = 270;
            this.lb_rb_Building.Text = "物业名称";
            this.lb_rb_Building.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_rb_OwnerShip
            // 
            this.tb_rb_OwnerShip.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.tb_rb_OwnerShip.Location = new System.Drawing.Point(132, 75);
            this.tb_rb_OwnerShip.Name = "tb_rb_OwnerShip";
            this.tb_rb_OwnerShip.Size = new System.Drawing.Size(277, 22);
            this.tb_rb_OwnerShip.TabIndex = 281;
            // 
            // lb_rb_OwnerShip
            // 
            this.lb_rb_OwnerShip.Location = new System.Drawing.Point(28, 72);
            this.lb_rb_OwnerShip.Name = "lb_rb_OwnerShip";
            this.lb_rb_OwnerShip.Size = new System.Drawing.Size(74, 25);
            this.lb_rb_OwnerShip.TabIndex = 271;
            this.lb_rb_OwnerShip.Text = "产权关系";
            this.lb_rb_OwnerShip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_rb_Remark
            // 
            this.lb_rb_Remark.Location = new System.Drawing.Point(28, 183);
            this.lb_rb_Remark.Name = "lb_rb_Remark";
            this.lb_rb_Remark.Size = new System.Drawing.Size(74, 25);
            this.lb_rb_Remark.TabIndex = 275;
            this.lb_rb_Remark.Text = "备注";
            this.lb_rb_Remark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_rb_Category
            // 
            this.lb_rb_Category.Location = new System.Drawing.Point(28, 101);
            this.lb_rb_Category.Name = "lb_rb_Category";
            this.lb_rb_Category.Size = new System.Drawing.Size(74, 25);
            this.lb_rb_Category.TabIndex = 272;
            this.lb_rb_Category.Text = "物业性质";
            this.lb_rb_Category.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_rb_Remark
            // 
            this.tb_rb_Remark.Location = new System.Drawing.Point(132, 185);
            this.tb_rb_Remark.Multiline = true;
            this.tb_rb_Remark.Name = "tb_rb_Remark";
            this.tb_rb_Remark.Size = new System.Drawing.Size(277, 86);
            this.tb_rb_Remark.TabIndex = 280;
            // 
            // tb_rb_Address
            // 
            this.tb_rb_Address.Location = new System.Drawing.Point(132, 131);
            this.tb_rb_Address.Name = "tb_rb_Address";
            this.tb_rb_Address.Size = new System.Drawing.Size(277, 21);
            this.tb_rb_Address.TabIndex = 278;
            // 
            // lb_rb_Address
            // 
            this.lb_rb_Address.Location = new System.Drawing.Point(28, 128);
            this.lb_rb_Address.Name = "lb_rb_Address";
            this.lb_rb_Address.Size = new System.Drawing.Size(74, 25);
            this.lb_rb_Address.TabIndex = 273;
            this.lb_rb_Address.Text = "地址";
            this.lb_rb_Address.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_rb_Postcode
            // 
            this.tb_rb_Postcode.Location = new System.Drawing.Point(132, 158);
            this.tb_rb_Postcode.Name = "tb_rb_Postcode";
            this.tb_rb_Postcode.Size = new System.Drawing.Size(277, 21);
            this.tb_rb_Postcode.TabIndex = 279;
            // 
            // lb_rb_Postcode
            // 
            this.lb_rb_Postcode.Location = new System.Drawing.Point(28, 156);
            this.lb_rb_Postcode.Name = "lb_rb_Postcode";
            this.lb_rb_Postcode.Size = new System.Drawing.Size(74, 25);
            this.lb_rb_Postcode.TabIndex = 274;
            this.lb_rb_Postcode.Text = "邮编";
            this.lb_rb_Postcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmRoomBaseInfoEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 352);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmRoomBaseInfoEdit";
            this.Text = "编辑房源基础信息";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_rb_Category)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_rb_OwnerShip)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }//public class frmRoomBaseInfoEdit : Smart.FormBase.frmEdit
}//namespace Galaxy.Client.Pisces.Agreement.Consult
