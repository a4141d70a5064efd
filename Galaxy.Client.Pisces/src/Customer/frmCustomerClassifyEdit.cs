/*
 * Edits one customer-classification record in a dialog: ShowForm takes the record ID, prepares the
 * editors, loads the record and shows the form modally. An empty ID means a new record; otherwise
 * LoadData reads the row from v_CustomerClassify into the editors, keeping display text in Text
 * and keys in Tag. The added save button runs SaveData, which packs the customer, category and
 * value into XML. It then calls the insert or update procedure, choosing by whether infoID was
 * filled during loading.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.Smart;


namespace Galaxy.Client.Pisces.Customer
{
	public class frmCustomerClassifyEdit : Smart.FormBase.frmEdit
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Data.DataSet ds;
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
		private Infragistics.Win.UltraWinEditors.UltraComboEditor infoClassifyCategory;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoID;
		private System.Windows.Forms.Label label3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoClassifyValue;
		private System.Windows.Forms.Label label2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBelongCompany;
		private System.Windows.Forms.Label lbBelongCompany;
		private System.Windows.Forms.Label lb1;

        /// <summary>
        /// Set before ShowForm to preselect a category in the dropdown; InitForm applies it only
        /// when it is non-empty, and an edit load then overwrites the combo's text with the stored
        /// category.
        /// </summary>
        public string CategoryID = "";//创建分类时可传

        /// <summary>
        /// Record key taken from ShowForm's first argument; an empty string means a new record.
        /// </summary>
        private string ID = "";
        //构造函数
		public frmCustomerClassifyEdit()
		{
			// Windows 窗体设计器支持所必需的
			InitializeComponent();

		}

        //综合函数
        public DialogResult ShowForm(params string[] args)
        {
            // args must hold at least one element, and its first element is the record ID.
            ID = args[0];
            InitForm();
            InitEvent();
            // A failed load, such as a missing record or a non-numeric ID, returns Cancel without
            // the dialog ever being shown.
            if (LoadData() == false)
                return DialogResult.Cancel;
            return this.ShowDialog();
        }

        //绑定事件
        private void InitEvent()
        {
            AddButton("保存", delegate() { SaveData(); });
        }

        //初始化窗体
        private void InitForm()
        {
            Smart.ultTextEditorHelper.GXToCompany(this.infoBelongCompany, true, "");
            Smart.ultTextEditorHelper.GXToCustomer(this.infoCustomer, true, false);
            // Fills the category dropdown with cd_CustomerClassify as text and
            // cd_CustomerClassifyID as value; the CategoryID preset below needs this list to be
            // loaded first.
            Smart.ultComboEditorHelper.GXFromSql(infoClassifyCategory, "select * from CustomerClassifyCategory", 
                "cd_CustomerClassify", "cd_CustomerClassifyID", false);
            if (CategoryID != "")
                infoClassifyCategory.Value = CategoryID;
        }

        private bool LoadData()
        {
            try
            {
                if (ID == "")//新建
                {
                    infoBelongCompany.Enabled = false;
                }
                else
                {
                    infoBelongCompany.Enabled = false;
                    infoClassifyCategory.ReadOnly = true;
                    // Round-tripping the ID through Int64 puts only integer text into the filter;
                    // a non-numeric ID throws here and is reported by the catch below.
                    Smart.SQL.QueryData(ds, "CustomerClassify", "v_CustomerClassify", "ID=" + Convert.ToInt64(ID).ToString(), "", true);
                    // Any row count other than exactly one, including zero, is treated as a
                    // missing record.
                    if (ds.Tables["CustomerClassify"].Rows.Count != 1)
                        throw new Exception("记录不存在!");
                    DataRow dr = ds.Tables["CustomerClassify"].Rows[0];
                    // Filling infoID here is what later makes SaveData take the update path.
                    infoID.Text = ID;
                    infoClassifyCategory.Text = dr["分类描述"].ToString();
                    infoClassifyCategory.Tag = dr["分类ID"].ToString();
                    infoBelongCompany.Text = dr["分类所属公司"].ToString();
                    infoBelongCompany.Tag = dr["分类所属公司ID"].ToString();
                    infoCustomer.Text = dr["客户名称"].ToString();
                    infoCustomer.Tag = dr["客户ID"].ToString();
                    infoClassifyValue.Text = dr["分类值"].ToString();
                    // In edit mode the company, category and customer are locked, so only the
                    // classification value can change.
                    infoCustomer.Enabled = false;
                }
                return true;
            }
            catch (Exception error)
            {
                Smart.Base.ShowError(error.Message);
                return false;
            }
        }



        private void SaveData()
        {
            try
            {
                // Permission is checked before validation; a denial throws into the same catch as
                // any other error.
                Smart.App.HasPermissionWithException("pisces.customer.客户分类管理.编辑");
                if (infoCustomer.Text.Trim() == "")
                    throw new Exception("请输入客户名称!");
                //准备数据
                Smart.xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.ElementStart("CustomerClassify");
                    // The customer ID comes from the editor's Tag, which LoadData fills in edit
                    // mode; the visible text is only checked for emptiness above.
                    xml.WriteElementString("客户ID", infoCustomer.Tag, false);
                    xml.WriteElementString("分类ID", infoClassifyCategory.Value, false);
                    xml.WriteElementString("分类值", infoClassifyValue);
                xml.ElementFinish();
                xml.Finish();
                string xmlData = xml.GetXml();
                string outID = "";
                // An empty infoID means no record was loaded, so a new row is inserted, and outID
                // is passed by ref to receive the procedure's output.
                if (infoID.Text == "")
                {//新建
                    Smart.SQL.ExecProc2("p_CustomerClassify_Insert", "", xmlData, ref outID);
                }
                else
                {//编辑
                    Smart.SQL.ExecProc2("p_CustomerClassify_Update", infoID.Text, xmlData);
                }
                Smart.Base.ShowInfo("保存完毕!");
                // Setting DialogResult closes the modal dialog and makes ShowForm return OK; on an
                // error the catch leaves the dialog open so the user can correct the input.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception error)
            {
                Smart.Base.ShowError(error.Message);

            }
        }


		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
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
            this.infoClassifyCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoClassifyValue = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoBelongCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbBelongCompany = new System.Windows.Forms.Label();
            this.lb1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoClassifyCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoClassifyValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBelongCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoClassifyCategory);
            this.panel1.Controls.Add(this.infoID);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.infoClassifyValue);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.infoCustomer);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.infoBelongCompany);
            this.panel1.Controls.Add(this.lbBelongCompany);
            this.panel1.Controls.Add(this.lb1);
            this.panel1.Size = new System.Drawing.Size(499, 297);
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
            this.dataColumn9});
            this.dataTable1.TableName = "CustomerClassify";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "客户ID";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "客户名称";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "分类ID";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "分类描述";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "分类所属公司";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "分类创建公司";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "分类值";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "分类所属公司ID";
            this.dataColumn9.DataType = typeof(int);
            // 
            // infoClassifyCategory
            // 
            this.infoClassifyCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoClassifyCategory.Location = new System.Drawing.Point(129, 52);
            this.infoClassifyCategory.Name = "infoClassifyCategory";
            this.infoClassifyCategory.Size = new System.Drawing.Size(294, 22);
            this.infoClassifyCategory.TabIndex = 253;
            // 
            // infoID
            // 
            this.infoID.Location = new System.Drawing.Point(129, 24);
            this.infoID.Name = "infoID";
            this.infoID.ReadOnly = true;
            this.infoID.Size = new System.Drawing.Size(120, 22);
            this.infoID.TabIndex = 252;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(55, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 16);
            this.label3.TabIndex = 251;
            this.label3.Text = "ID";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoClassifyValue
            // 
            this.infoClassifyValue.Location = new System.Drawing.Point(129, 160);
            this.infoClassifyValue.Name = "infoClassifyValue";
            this.infoClassifyValue.Size = new System.Drawing.Size(295, 22);
            this.infoClassifyValue.TabIndex = 250;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(34, 163);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 19);
            this.label2.TabIndex = 249;
            this.label2.Text = "分类值";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(129, 132);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(295, 22);
            this.infoCustomer.TabIndex = 248;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(34, 135);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 19);
            this.label1.TabIndex = 247;
            this.label1.Text = "客户名称";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBelongCompany
            // 
            this.infoBelongCompany.Location = new System.Drawing.Point(129, 81);
            this.infoBelongCompany.Name = "infoBelongCompany";
            this.infoBelongCompany.ReadOnly = true;
            this.infoBelongCompany.Size = new System.Drawing.Size(295, 22);
            this.infoBelongCompany.TabIndex = 246;
            // 
            // lbBelongCompany
            // 
            this.lbBelongCompany.Location = new System.Drawing.Point(34, 84);
            this.lbBelongCompany.Name = "lbBelongCompany";
            this.lbBelongCompany.Size = new System.Drawing.Size(89, 19);
            this.lbBelongCompany.TabIndex = 245;
            this.lbBelongCompany.Text = "分类所属公司";
            this.lbBelongCompany.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lb1
            // 
            this.lb1.Location = new System.Drawing.Point(55, 56);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(68, 16);
            this.lb1.TabIndex = 244;
            this.lb1.Text = "所属分类";
            this.lb1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frmCustomerClassifyEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 329);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmCustomerClassifyEdit";
            this.Text = "frmCustomerClassifyEdit";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoClassifyCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoClassifyValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBelongCompany)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
