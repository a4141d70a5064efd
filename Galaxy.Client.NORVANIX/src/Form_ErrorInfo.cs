/*
 * A reminder window that lists error rows from a database view chosen by the logged-on warehouse.
 * FormFX wraps the grid, and nearly all of its menu buttons are hidden, so the window only
 * displays data. Loading waits until the window is shown. At that point the warehouse is
 * initialized if it is not yet known, and the form disposes itself if initialization fails. Each
 * time the window is activated, the main form's status text is cleared.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Base;
using Galaxy.Base.Common;
using Galaxy.Client.Smart;
using System.Data;
using Infragistics.Documents.Excel;
using Galaxy.Client.NORVANIX;


namespace Galaxy.Client.NORVANIX
{
    public class Form_ErrorInfo : Form
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid Grid1;
        private FormFX f;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.Grid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid1
            // 
            this.Grid1.Location = new System.Drawing.Point(40, 43);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(707, 327);
            this.Grid1.TabIndex = 0;
            // 
            // Form_ErrorInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(823, 428);
            this.Controls.Add(this.Grid1);
            this.Name = "Form_ErrorInfo";
            this.Text = "系统提醒";
            this.Activated += new System.EventHandler(this.Form_ErrorInfo_Activated);
            this.Load += new System.EventHandler(this.Form_ErrorInfo_Load);
            this.Shown += new System.EventHandler(this.Form_ErrorInfo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private string _strQueryCondition = string.Empty;
        private string _strMenuButtonText = string.Empty;

        public Form_ErrorInfo()
        {
            InitializeComponent();

            // Grid1 only exists after InitializeComponent, so the wrapper has to be created after
            // it.
            this.f = new FormFX(this.Grid1, true, true);

            this.f.MenuNewButton.Visible  = false;
            this.f.MenuDeleteButton.Visible = false;
            this.f.MenuEditButton.Visible = false;
            this.f.MenuPrintButton.Visible = false;
            this.f.MenuRefreshButton.Visible = false;
            this.f.MenuQueryButton.Visible = false;
        }

        private void ShowGrid1()
        {
            string strSQLSelect = string.Empty;
            // Only the exact value "奉贤仓库" selects the first view. Any other warehouse name falls
            // through to the second view.
            if (ClsNORVANIX.LogonWH == "奉贤仓库")
            {    //vi_NORVANIX_Item_Show_Err_奉贤海关数
                strSQLSelect = "SELECT * FROM vi_NORVANIX_Item_Show_Err_奉贤海关数 ";
            }
            else
            {   //vi_NORVANIX_Item_Show_Err_松江海关数
                strSQLSelect = "SELECT * FROM vi_NORVANIX_Item_Show_Err_松江海关数 ";
            }

            DataTable dtError = ClsNORVANIX.ExecuteSql(strSQLSelect, true);
            Grid1.DataSource = dtError;
            // This assumes the view returns at least one column. It turns every cell in the first
            // column into a button.
            Grid1.DisplayLayout.Bands[0].Columns[0].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;

        }

        private void Form_ErrorInfo_Load(object sender, EventArgs e)
        {
        }

        private void Form_ErrorInfo_Shown(object sender, EventArgs e)
        {
            // Docking at show time overrides the fixed location and size set by the designer.
            this.Grid1.Dock = DockStyle.Fill;

            if (ClsNORVANIX.LogonWH == string.Empty)
            {
                if (!ClsNORVANIX.InitLogonWH())
                    this.Dispose();
            }

            // LogonWH is read again here, so rows load only when a warehouse is set, whether it
            // was already known or was just initialized.
            if (ClsNORVANIX.LogonWH != string.Empty)
            {
                ShowGrid1();
            }
        }

        private void Form_ErrorInfo_Activated(object sender, EventArgs e)
        {
            // The status text is cleared every time this window gains focus.
            ClsNORVANIX2.SetMainFormStatusText(string.Empty);
        }

    }
}
