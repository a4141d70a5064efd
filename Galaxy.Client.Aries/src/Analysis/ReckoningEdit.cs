/*
 * Shows the enabled ReportInfo rows in a grid bound to a designer-built dataset, and opens the
 * form class named by a row's RI_Tag when its name button or its custom-ledger button is clicked.
 * The constructor fills the grid once through Go, and the cell-button handler passes the clicked
 * cell to EditText, which builds and shows the target form as an MDI child of this form's parent.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.Analysis
{
	/// <summary>
	/// ReckoningEdit 的摘要说明。
	/// </summary>
    public class ReckoningEdit : System.Windows.Forms.Form
    {
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private DataSet ds;
        private System.Data.DataTable dtpReckoningEdit;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private GroupBox groupBox1;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.ComponentModel.IContainer components;

        public ReckoningEdit()
        {
            // 
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Runs after InitializeComponent because Go fills the ds and ReportInfo table that
            // InitializeComponent creates.
            this.Go();
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ReportInfo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RI_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RI_Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RI_Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RI_Dept");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RI_Remark");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RI_Tag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RI_ViewName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ri_permissionName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ri_isOpen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RI_Schema");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vc_LoadSetting", 0);
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dtpReckoningEdit = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataColumn10 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpReckoningEdit)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "ReportInfo";
            this.ultGrid.DataSource = this.ds;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 62;
            ultraGridColumn2.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn2.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn2.Width = 169;
            ultraGridColumn3.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 192;
            ultraGridColumn4.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 130;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 148;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn11.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn11.Header.Caption = "自定义台帐";
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn11.Width = 143;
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
            ultraGridColumn11});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultGrid.Location = new System.Drawing.Point(3, 17);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(974, 451);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GridReckoningEdit_ClickCellButton);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtpReckoningEdit});
            // 
            // dtpReckoningEdit
            // 
            this.dtpReckoningEdit.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10});
            this.dtpReckoningEdit.TableName = "ReportInfo";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "编号";
            this.dataColumn1.ColumnName = "RI_ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "台帐名称";
            this.dataColumn2.ColumnName = "RI_Name";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "台帐描述";
            this.dataColumn3.ColumnName = "RI_Description";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "使用部门";
            this.dataColumn4.ColumnName = "RI_Dept";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "备注";
            this.dataColumn5.ColumnName = "RI_Remark";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "RI_Tag";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "视图名称";
            this.dataColumn7.ColumnName = "RI_ViewName";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "ri_permissionName";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "ri_isOpen";
            this.dataColumn9.DataType = typeof(bool);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ultGrid);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(980, 471);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "Schema";
            this.dataColumn10.ColumnName = "RI_Schema";
            // 
            // ReckoningEdit
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(980, 471);
            this.Controls.Add(this.groupBox1);
            this.Name = "ReckoningEdit";
            this.Text = "台帐控制台";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpReckoningEdit)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void ReckoningEdit_Activated(object sender, System.EventArgs e) 
        { 
            Go();
        }
        
        public void Go()
        {
            // Clears every table in ds first, so repeated calls replace rows rather than append to
            // them.
            ds.Clear();

            // Only rows with ri_isenable equal to 1 are listed.
            string sql="SELECT * FROM Reportinfo where ri_isenable=1";
            SQL.QueryData(ds,"ReportInfo",sql,true);
        }
        
        private void GridReckoningEdit_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            string colText = e.Cell.Column.Header.Caption.Trim();
            // Dispatches on the header caption, so renaming the "台帐名称" DataColumn caption or the
            // "自定义台帐" header silently disables that button; buttons in other columns do nothing.
            switch (colText)
            {
                case "台帐名称":
                    // The name column opens the form with LoadSetting false, while the
                    // vc_LoadSetting button column, which has no matching DataColumn, passes true.
                    this.EditText(e.Cell, false);
                    break;
                case "自定义台帐":
                    this.EditText(e.Cell, true);
                    break;
            }
        }

        private void EditText(UltraGridCell cell, bool LoadSetting)
        {
            // Any failure, including a DBNull in RI_isOpen or a RI_Tag that Type.GetType cannot
            // resolve, leaves no form open and ends in the catch's error message.
            try
            {
                //加载窗体
                object file = cell.Row.Cells["ri_ViewName"].Value;
                object[] parms = new object[3];
                Form form = null;

                string classid = cell.Row.Cells["RI_Tag"].Value.ToString();
                string reportName = cell.Row.Cells["RI_Name"].Value.ToString();
                bool isOpen = Convert.ToBoolean(cell.Row.Cells["RI_isOpen"].Value);
                string perName = cell.Row.Cells["RI_PermissionName"].Value.ToString();
                string schema = cell.Row.Cells["RI_Schema"].Value.ToString();

                //加载窗口
                if (!isOpen) Galaxy.Client.Smart.App.HasPermission(perName,true);  //对部分高权限窗口的加载权限控制，即有权限才能加载窗体

                // Type.GetType returns null for an unknown name, which makes CreateInstance below
                // throw.
                Type type = Type.GetType(classid);

                //创建对象，如果表里m_file字段为空，则规定创建为无参数默认窗体，否则创建带文件参数的对象
                if (file == System.DBNull.Value)
                {
                    form = (Form)Activator.CreateInstance(type);
                }
                else
                {
                    // The target type needs a constructor taking (string, bool, string) in this
                    // order; otherwise CreateInstance throws.
                    parms[0] = file.ToString();
                    parms[1] = LoadSetting;
                    parms[2] = schema;
                    form = (Form)Activator.CreateInstance(type, parms);
                }

                form.Text = reportName;
                // If this form has no parent, ParentForm is null and the new form opens as a plain
                // top-level window.
                form.MdiParent = this.ParentForm;
                form.Show();
            }
            catch (Exception err)
            {
                Galaxy.Client.Smart.Base.ShowError(err.Message);
            }
        }          

    }
}
