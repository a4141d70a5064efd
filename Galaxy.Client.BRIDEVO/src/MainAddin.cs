/*
 * Registers an add-in and provides a Windows Forms window that fills in missing notice numbers for
 * in/out bills and refreshes material data from the wbook and eplog SQL Server databases. The
 * add-in class exposes a fixed name, icon, default command and menu key, and registers its menu
 * from an XML resource. The form loads every bill without a notice number into the first grid when
 * it opens. The Query button looks up each bill's number in wbook or eplog, then loads materials
 * into the second grid. Each tab's Sync button writes back what the Query button put in that tab's
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galaxy.Base;
using Galaxy.Base.UI;
using Galaxy.Base.UI.Ext;
using Galaxy.Base.Hosting;
using Galaxy;
using Galaxy.Client;
using Galaxy.Client.Environment;
using Galaxy.Client.Builder;
using System.Windows.Forms;
namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// Holds no state; every property returns a constant, and only PrepareDataEnvironment has an
    /// effect.
    /// </summary>
    public class MainAddin
    {
        public const string AddinName = "示例客户关务";

        public const string MenuName = "Galaxy.Client.BRIDEVO.DefaultMenu";

        /// <summary>
        /// Name of the XML resource that PrepareDataEnvironment passes to RegisterMenu together
        /// with MenuName.
        /// </summary>
        public const string MenuResName = "Galaxy.Client.BRIDEVO.DefaultMenu.xml";

        public MainAddin()
        {
        }

        public string Name
        {
            get
            {
                return AddinName;
            }
        }

        public System.Drawing.Image Image
        {
            get
            {
                return Properties.Resources.MainIcon;
            }
        }

        public string ImageName
        {
            get
            {
                // A path string kept apart from the Image property; nothing in the code links the
                // two, so renaming the icon means changing both.
                return "Galaxy.Client.BRIDEVO.Resources.MainIcon.png";
            }
        }

        public string DefaultCommand
        {
            get
            {
                // A command URI whose formname query value is a full type name.
                return "cmd://Application/OpenForm?formname=Galaxy.Client.BRIDEVO.DefaultForm";
            }
        }

        public string DefaultMenu
        {
            get
            {
                return MenuName;
            }
        }

        public void PrepareDataEnvironment()
        {
            // 菜单资源
            MenuManagement.RegisterMenu(
                MenuName,
                AddinName,
                MenuResName,
                true
                );
        }
    }
    /// <summary>
    /// The first tab syncs bill notice numbers and the second syncs materials; all database calls
    /// run on the UI thread.
    /// </summary>
    public class Form_YITONG_Synchronization : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox txt_IP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button button4;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button button3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid2;
	    /// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.IContainer components = null;
        public Form_YITONG_Synchronization()
        {
            // Required for Windows Form Designer support
			InitializeComponent();
            // The last address that worked is restored from shared settings. The designer default
            // applies when nothing is stored yet.
            // The server of the wbook and eplog catalogs: the shared setting YITONG_IP, by default this machine's SQL Server.
            txt_IP.Text = EnvironmentManagement.SharedSetting.GetValue("YITONG_IP", "127.0.0.1,14330");
		    // Runs after InitializeComponent so the grid exists. Rows appear before any query,
		    // each with the text 'null' in its notice-number column.
		    Need_Synchronization();
        }
        /// <summary>
        /// Opens one wbook and one eplog connection using the address in txt_IP and fills the
        /// second column of each bill row. Any exception stops the loop, skips the material load,
        /// leaves the address unsaved and reports only the message text.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                string connstr = string.Empty;
                // The designer's default address uses one login name and any other address uses
                // the other; the same test is repeated for every connection string in this form.
                if (txt_IP.Text == "192.168.168.236\\SQL2000")
                {
                    connstr = string.Format("server={0};uid=sa;pwd=YOUR_PASSWORD;database=wbook", txt_IP.Text);
                }
                else
                {
                    connstr = string.Format("server={0};uid=saxd;pwd=YOUR_PASSWORD;database=wbook", txt_IP.Text);
                }
                System.Data.SqlClient.SqlConnection sqlconn = new System.Data.SqlClient.SqlConnection(connstr);
                sqlconn.Open();
                string connBRIDEVO_EPLOG = string.Empty;
                if (txt_IP.Text == "192.168.168.236\\SQL2000")
                {
                    connBRIDEVO_EPLOG = string.Format("server={0};uid=sa;pwd=YOUR_PASSWORD;database=eplog", txt_IP.Text);
                }
                else
                {
                    connBRIDEVO_EPLOG = string.Format("server={0};uid=saxd;pwd=YOUR_PASSWORD;database=eplog", txt_IP.Text);
                }
                System.Data.SqlClient.SqlConnection sqlconnBRIDEVO_EPLOG = new System.Data.SqlClient.SqlConnection(connBRIDEVO_EPLOG);
                sqlconnBRIDEVO_EPLOG.Open();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugrow in ultraGrid1.Rows )
                {
                    string sql_1 = string.Empty;
                    // A bill number containing "BE" anywhere (case-sensitive, e.g. "IN-BE07") is
                    // looked up in eplog; all others go to WBK_PDE_HEAD in wbook. The column key
                    // and Cells[0] both refer to the bill-number column.
                    if (!ugrow.Cells["出入库单据号"].Text.Contains("BE"))
                    {
                        sql_1 = "SELECT WBOOK_NO FROM WBK_PDE_HEAD WHERE (COP_TELLERA_NO = @billNo)";
                        System.Data.SqlClient.SqlCommand sqlcom = new System.Data.SqlClient.SqlCommand(sql_1, sqlconn);
                        sqlcom.Parameters.Add("@billNo", System.Data.SqlDbType.VarChar).Value = ugrow.Cells[0].Value.ToString();
                        // ExecuteScalar gives null when no row matches; the cell then keeps its
                        // 'null' text, so button4_Click skips that bill.
                        object obj = sqlcom.ExecuteScalar();
                        if (obj != null)
                        {
                            ugrow.Cells[1].Value = obj;
                            // Lets the grid repaint between per-row queries, since the loop blocks
                            // the UI thread.
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                    else
                    {
                        sql_1 = "SELECT T_EPZ_INOUT_ENTRYAPPLY.ENTRY_APPLY_NO FROM T_EPZ_INOUT_ENTRY_DETAIL INNER JOIN";
                        sql_1 += " T_EPZ_INOUT_ENTRYAPPLY ON T_EPZ_INOUT_ENTRY_DETAIL.ENTRY_APPLY_ID = T_EPZ_INOUT_ENTRYAPPLY.ENTRY_APPLY_ID";
                        sql_1 += " WHERE (T_EPZ_INOUT_ENTRY_DETAIL.CURBILL_NO = @billNo)";
                        // GROUP BY merges detail rows that share an apply number; if a bill has
                        // several, ExecuteScalar takes the first row returned.
                        sql_1 += " GROUP BY T_EPZ_INOUT_ENTRYAPPLY.ENTRY_APPLY_NO";
                        System.Data.SqlClient.SqlCommand sqlcom = new System.Data.SqlClient.SqlCommand(sql_1, sqlconnBRIDEVO_EPLOG);
                        sqlcom.Parameters.Add("@billNo", System.Data.SqlDbType.NVarChar).Value = ugrow.Cells[0].Value.ToString();
                        object obj = sqlcom.ExecuteScalar();
                        if (obj != null)
                        {
                            ugrow.Cells[1].Value = obj;
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                }
                // Runs only after every bill row has been handled, and opens its own eplog
                // connection.
                get_MATERIAL_ID();
                sqlconn.Close();
                sqlconn.Dispose();
                sqlconnBRIDEVO_EPLOG.Close();
                sqlconnBRIDEVO_EPLOG.Dispose();
                // Saved only when the lookups finish without error, so the next form opens with
                // this address.
                EnvironmentManagement.SharedSetting.SetValue("YITONG_IP", txt_IP.Text);
            }
            catch (System.Exception err)
            {
                ApplicationManagement.ReportError(err.Message);
            }
        }
        /// <summary>
        /// Loads materials that have APPLY_TIME set, ordered by G_NO, into the second grid. It
        /// catches and reports its own errors, so button1_Click still saves the address even if
        /// this step fails.
        /// </summary>
        private void get_MATERIAL_ID()
        {
            try
            {
                string connBRIDEVO_EPLOG = string.Empty;
                if (txt_IP.Text == "192.168.168.236\\SQL2000")
                {
                    connBRIDEVO_EPLOG = string.Format("server={0};uid=sa;pwd=YOUR_PASSWORD;database=eplog", txt_IP.Text);
                }
                else
                {
                    connBRIDEVO_EPLOG = string.Format("server={0};uid=saxd;pwd=YOUR_PASSWORD;database=eplog", txt_IP.Text);
                }
                System.Data.SqlClient.SqlConnection sqlconnBRIDEVO_EPLOG = new System.Data.SqlClient.SqlConnection(connBRIDEVO_EPLOG);
                sqlconnBRIDEVO_EPLOG.Open();
                string sql_3 = "SELECT G_NO, MATERIAL_ID FROM T_EPZ_MATERIAL WHERE (APPLY_TIME IS NOT NULL) ORDER BY G_NO";
                System.Data.SqlClient.SqlDataAdapter sqlad = new System.Data.SqlClient.SqlDataAdapter(sql_3, sqlconnBRIDEVO_EPLOG);
                System.Data.DataTable dt = new System.Data.DataTable();
                sqlad.Fill(dt);
                // update_MATERIAL_ID later reads this same table back through DataSource.
                ultraGrid2.DataSource = dt;
                 sqlconnBRIDEVO_EPLOG.Close();
               sqlconnBRIDEVO_EPLOG.Dispose();
            }
            catch (System.Exception err)
            {
                ApplicationManagement.ReportError(err.Message);
            }
        }
        private void Need_Synchronization()
        {
            // Each row gets the literal text 'null' as a placeholder. button4_Click compares
            // against this text, not against a database null.
            string sql_1 = "SELECT  出入库单据号, 'null' as 建议书编号 FROM v_DISCUS_In_Out_Bill WHERE (建议书编号 IS NULL)";
            System.Data.DataTable dt = AK.ExecuteSql(sql_1);
            ultraGrid1.DataSource = dt;
        }
        private void update_MATERIAL_ID()
        {
            try
            {
                // The cast yields null when the Query button has not loaded materials yet, which
                // leads to the warning below.
                System.Data.DataTable dt = ultraGrid2.DataSource as System.Data.DataTable;
                if (dt != null)
                {
                    // The bound table is wrapped in a new DataSet and turned into XML, which is
                    // the argument passed with sp_MATERIAL_Update.
                    System.Data.DataSet ds = new System.Data.DataSet() { Tables = { dt } };
                     string rstXml = AK.CreateSql2008XmlByRst(ds);
                    string msg = string.Empty;
                    if (AK.ExecuteSP(out msg,"sp_MATERIAL_Update", rstXml, false))
                    {
                        ApplicationManagement.ReportOk("物资信息更新完成!");
                    }
                    else
                    {
                        ApplicationManagement.ReportOk("物资信息更新失败!");
                    }

                }
                else
                {
                    ApplicationManagement.ReportWarning("没有要同步的信息!");
                }
            }
            catch (System.Exception err)
            {
                ApplicationManagement.ReportError(err.Message);
            }

        }
        /// <summary>
        /// Writes back only the numbers that the Query button found; rows that still hold the
        /// placeholder are ignored.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                 Ds.Update dm = new Ds.Update();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugrow in ultraGrid1.Rows)
                { 
                
                if (ugrow.Cells[1].Value.ToString()!="null")
                {
                        // Each found number is queued twice: once for In_Out_Bill keyed by Bill_No
                        // and once for CustomBill keyed by IOBill_No, both setting NoticeNo.
                        dm._Update.AddUpdateRow("In_Out_Bill", "Bill_No", ugrow.Cells[0].Value.ToString(), "NoticeNo", ugrow.Cells[1].Value.ToString());
                        dm._Update.AddUpdateRow("CustomBill", "IOBill_No", ugrow.Cells[0].Value.ToString(), "NoticeNo", ugrow.Cells[1].Value.ToString());
                      }
                }
                // When nothing was queued, for example if Query was never run, ExUpdate is not
                // called and success is still reported.
                if (dm._Update.Rows.Count>0)
	            {
		           if (!dm.ExUpdate())
                   {
                       ApplicationManagement.ReportError("报关建议书编号更新失败!");
                       return;
                   }
	            }
                ApplicationManagement.ReportOk("报关建议书编号更新成功!");
                 
            }
            catch (System.Exception err)
            {
                ApplicationManagement.ReportError(err.Message);
            }
            }

        private void button3_Click(object sender, EventArgs e)
        {
            update_MATERIAL_ID();
        }
	    /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes only the designer container when called from Dispose(); base disposal runs
			// in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.txt_IP = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button4 = new System.Windows.Forms.Button();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn billNoColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出入库单据号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn noticeNoColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("建议书编号");
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button3 = new System.Windows.Forms.Button();
            this.ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_IP
            // 
            this.txt_IP.Location = new System.Drawing.Point(119, 28);
            this.txt_IP.Name = "txt_IP";
            this.txt_IP.Size = new System.Drawing.Size(309, 21);
            this.txt_IP.TabIndex = 0;
            this.txt_IP.Text = "192.168.168.236\\SQL2000";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "同步服务器地址";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(448, 20);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(99, 35);
            this.button1.TabIndex = 4;
            this.button1.Text = "查询";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(26, 80);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(637, 374);
            this.tabControl1.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.button4);
            this.tabPage1.Controls.Add(this.ultraGrid1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(629, 349);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "进口出口单号同步";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(19, 292);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(101, 35);
            this.button4.TabIndex = 4;
            this.button4.Text = "同步";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // ultraGrid1
            // 
            ultraGridBand1.Columns.AddRange(new object[] {
            billNoColumn,
            noticeNoColumn});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.Location = new System.Drawing.Point(19, 17);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(428, 248);
            this.ultraGrid1.TabIndex = 3;
            this.ultraGrid1.Text = "进口出口单号同步";
            // 
            // billNoColumn
            // 
            billNoColumn.Header.VisiblePosition = 0;
            billNoColumn.Width = 173;
            // 
            // noticeNoColumn
            // 
            noticeNoColumn.Header.VisiblePosition = 1;
            noticeNoColumn.Width = 149;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button3);
            this.tabPage2.Controls.Add(this.ultraGrid2);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(629, 349);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "物资信息同步";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(509, 285);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(101, 40);
            this.button3.TabIndex = 5;
            this.button3.Text = "同步";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // ultraGrid2
            // 
            this.ultraGrid2.Location = new System.Drawing.Point(19, 16);
            this.ultraGrid2.Name = "ultraGrid2";
            this.ultraGrid2.Size = new System.Drawing.Size(591, 252);
            this.ultraGrid2.TabIndex = 4;
            this.ultraGrid2.Text = "物资信息";
            // 
            // Form_YITONG_Synchronization
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(696, 466);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_IP);
            this.Name = "Form_YITONG_Synchronization";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "同步亿通";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }
}
