/*
 * Edits one certificate-of-origin record and its article lines, checking each line against an
 * import record and a tariff table before sending everything to a stored procedure. The
 * constructor either loads a saved record (any ID other than "0") with saving disabled, or leaves
 * the form empty. For a new record, the search button finds the latest import record for the CSM
 * and container, loads its lines into History and fills the supplier-origin list. Cell edits are
 * checked against History and the ASEAN table, Verify checks the whole grid, and the save builds
 * XML for sp_Coo and reports the new ID through the ShowCooOne callback. The supplier-origin
 * choice is one "Supplier-Origin" string that every lookup splits on '-', so the part before the
 * first '-' is the supplier and the part after it is the origin.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Galaxy.Client.Environment;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// Form whose controls, the History table and the ASEAN table are shared by every handler
    /// below; editing the CSM or container text clears the grid.
    /// </summary>
    public class Form_Coo_Edit : Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dTP;
        private System.Windows.Forms.DataGridView Grid;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_csm;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Article;
        private System.Windows.Forms.DataGridViewTextBoxColumn HSCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty1;
        private System.Windows.Forms.DataGridViewComboBoxColumn FORM_E单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备案单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn GW;
        private System.Windows.Forms.Button button1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Loaded once when the form is constructed, before the constructor body runs; the origin
        /// text from comboBox1 is used as a column name here, so it must be one of the selected
        /// columns after HS and Rate.
        /// </summary>
        DataTable ASEAN = AK.ExecuteSql("SELECT  HS, Rate, BN, KH, ID, LA, MY, MM, PH, SG, TH, VN FROM ASEAN");
        /// <summary>
        /// "0" marks a new record; the value is sent unchanged as FORM_E_ID on save.
        /// </summary>
        String _Coo_ID;
        /// <summary>
        /// Called after a successful save with the new ID first and the ID this form was opened
        /// with second.
        /// </summary>
        ShowCooOne _ShowOne;
        /// <summary>
        /// Set only by button1_Click to the view's rows for one InvID; the cell checks and the save
        /// look lines up here, so they need a successful search first.
        /// </summary>
        DataTable History;
        public Form_Coo_Edit(String Coo_ID,ShowCooOne one)
        {
            _ShowOne = one;
            _Coo_ID = Coo_ID;
            InitializeComponent();

            if (_Coo_ID != "0")
            {
                // A single quote in the ID is doubled by EscapeLiteral, so "a'b" is sent as
                // 'a''b'.
                DataTable dt = AK.ExecuteSql("SELECT FORM_E_No, FORM_E_Date, Supplier, Origin,CSM,Container FROM Coo WHERE (FORM_E_ID ='" + EscapeLiteral(_Coo_ID) + "')");
                // Fields are filled only when exactly one record matches; zero or several leave
                // the form empty.
                if (dt.Rows.Count == 1)
                {
                    textBox1.Text = dt.Rows[0][0].ToString();
                    // The CSM and container boxes are filled before any grid rows are added,
                    // because their TextChanged handlers clear the grid.
                    txt_csm.Text = dt.Rows[0]["CSM"].ToString();
                    textBox2.Text = dt.Rows[0]["Container"].ToString();
                    // DateTime.Parse reads the stored date using the current culture.
                    dTP.Value = DateTime.Parse(dt.Rows[0][1].ToString());
                    // The list gets this one "Supplier-Origin" item, so index 0 is always the
                    // saved pair.
                    comboBox1.Items.Add(dt.Rows[0]["Supplier"].ToString() + "-" + dt.Rows[0]["Origin"].ToString());
                    comboBox1.SelectedIndex = 0;

                    dt = AK.ExecuteSql("SELECT Article, HSCode,Qty1, Qty2, unit1, unit2,GW FROM Coo_DT WHERE (FORM_E_ID ='" + EscapeLiteral(_Coo_ID) + "')");
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        // Values are given in the grid's column order: Article, HSCode, Qty1,
                        // unit1, Qty2, unit2, GW.
                        Grid.Rows.Add(new string[] { dr["Article"].ToString(), dr["HSCode"].ToString(), dr["Qty1"].ToString(), dr["unit1"].ToString(), dr["Qty2"].ToString(), dr["unit2"].ToString(), dr["GW"].ToString() });
                    }
                }
                // Saving is disabled for any ID other than "0", even when no record was found.
                btn_save.Enabled = false;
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
        /// Builds the controls; the column order set here gives the indexes 0 to 6 that later code
        /// uses by number (3 and 5 are the two unit columns). The grid starts with user row adding
        /// turned off.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle qty1Style = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle qty2Style = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gwStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dTP = new System.Windows.Forms.DateTimePicker();
            this.Grid = new System.Windows.Forms.DataGridView();
            this.Article = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HSCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FORM_E单位 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Qty2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备案单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_save = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_csm = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "FORM_E_No";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(95, 55);
            this.textBox1.MaxLength = 20;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(145, 21);
            this.textBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(246, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "原产地证签发日期";
            // 
            // dTP
            // 
            this.dTP.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dTP.Location = new System.Drawing.Point(353, 55);
            this.dTP.Name = "dTP";
            this.dTP.Size = new System.Drawing.Size(99, 21);
            this.dTP.TabIndex = 3;
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToResizeColumns = false;
            this.Grid.AllowUserToResizeRows = false;
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Article,
            this.HSCode,
            this.Qty1,
            this.FORM_E单位,
            this.Qty2,
            this.备案单位,
            this.GW});
            this.Grid.Location = new System.Drawing.Point(21, 93);
            this.Grid.MultiSelect = false;
            this.Grid.Name = "Grid";
            this.Grid.RowHeadersWidth = 30;
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(828, 285);
            this.Grid.TabIndex = 9;
            this.Grid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellEndEdit);
            this.Grid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellEnter);
            this.Grid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Grid_DataError);
            this.Grid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.Grid_RowsAdded);
            // 
            // Article
            // 
            this.Article.HeaderText = "Article";
            this.Article.MaxInputLength = 8;
            this.Article.Name = "Article";
            // 
            // HSCode
            // 
            this.HSCode.HeaderText = "HSCode";
            this.HSCode.MaxInputLength = 6;
            this.HSCode.Name = "HSCode";
            // 
            // Qty1
            // 
            qty1Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            qty1Style.Format = "N2";
            qty1Style.NullValue = "0";
            this.Qty1.DefaultCellStyle = qty1Style;
            this.Qty1.HeaderText = "FORM_E数量";
            this.Qty1.Name = "Qty1";
            // 
            // FORM_E单位
            // 
            this.FORM_E单位.HeaderText = "FORM_E单位";
            this.FORM_E单位.Items.AddRange(new object[] {
            "件",
            "公斤",
            "米"});
            this.FORM_E单位.MaxDropDownItems = 20;
            this.FORM_E单位.Name = "FORM_E单位";
            // 
            // Qty2
            // 
            qty2Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            qty2Style.Format = "N2";
            qty2Style.NullValue = "0";
            this.Qty2.DefaultCellStyle = qty2Style;
            this.Qty2.HeaderText = "备案数量";
            this.Qty2.Name = "Qty2";
            // 
            // 备案单位
            // 
            this.备案单位.HeaderText = "备案单位";
            this.备案单位.Name = "备案单位";
            this.备案单位.ReadOnly = true;
            this.备案单位.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.备案单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GW
            // 
            gwStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            gwStyle.Format = "N3";
            gwStyle.NullValue = "0";
            this.GW.DefaultCellStyle = gwStyle;
            this.GW.HeaderText = "GW";
            this.GW.Name = "GW";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(371, 384);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(106, 33);
            this.btn_save.TabIndex = 10;
            this.btn_save.Text = "保存";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(55, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "CSM";
            // 
            // txt_csm
            // 
            this.txt_csm.Location = new System.Drawing.Point(95, 14);
            this.txt_csm.MaxLength = 20;
            this.txt_csm.Name = "txt_csm";
            this.txt_csm.Size = new System.Drawing.Size(431, 21);
            this.txt_csm.TabIndex = 12;
            this.txt_csm.TextChanged += new System.EventHandler(this.txt_csm_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(547, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 15;
            this.label6.Text = "Container";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(623, 14);
            this.textBox2.MaxLength = 20;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(120, 21);
            this.textBox2.TabIndex = 16;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(579, 56);
            this.comboBox1.MaxLength = 5;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(120, 20);
            this.comboBox1.TabIndex = 19;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(472, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 18;
            this.label3.Text = "SupperID & Origin";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(749, 14);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(49, 21);
            this.button1.TabIndex = 20;
            this.button1.Text = "检索";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form_Coo_Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 429);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_csm);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.dTP);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Coo_Edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "东盟原产地证";
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Verify reports its own error, so a false result simply ends the click.
                if (Verify())
                {
                    // Header fields as name/value pairs; with comboBox1 showing "S01-VN", Supplier
                    // becomes "S01" and Origin becomes "VN".
                    String[,] Bill =
                    {
                        {"FORM_E_No",textBox1.Text},
                        {"FORM_E_Date",dTP.Value.ToShortDateString()},
                        {"Supplier",comboBox1.Text.Split('-')[0]},
                        {"Origin",comboBox1.Text.Split('-')[1]},
                        {"CSM",txt_csm.Text},
                        {"Container",textBox2.Text},
                        {"UpdateUser",UserManagement.CurrentUser.Guid_UserId.ToString()},
                        {"WH",AK.LoginWH(this)},
                        {"FORM_E_ID",_Coo_ID.ToString()},
                        {"Category","东盟"}
                    };
                    // The grid shows a trailing blank new row while AllowUserToAddRows is on, so
                    // that row is excluded; when that flag is off every row is a real one.
                    String[,,] List = new String[Grid.RowCount - (Grid.NewRowIndex >= 0 ? 1 : 0), 8, 2];
                    for (int x = 0; x < Grid.Rows.Count - (Grid.NewRowIndex >= 0 ? 1 : 0); x++)
                    {

                        // Each grid row becomes eight name/value pairs, in the order Article,
                        // Qty1, Qty2, unit1, unit2, HSCode, link ID and GW.
                        List[x, 0, 0] = "Article";
                        List[x, 0, 1] = Grid.Rows[x].Cells["Article"].Value.ToString().Trim();

                        List[x, 1, 0] = "Qty1";
                        List[x, 1, 1] = Grid.Rows[x].Cells["Qty1"].Value.ToString().Trim();

                        List[x, 2, 0] = "Qty2";
                        List[x, 2, 1] = Grid.Rows[x].Cells["Qty2"].Value.ToString().Trim();

                        List[x, 3, 0] = "unit1";
                        List[x, 3, 1] = Grid.Rows[x].Cells["FORM_E单位"].Value.ToString().Trim();

                        List[x, 4, 0] = "unit2";
                        List[x, 4, 1] = Grid.Rows[x].Cells["备案单位"].Value.ToString().Trim();

                        List[x, 5, 0] = "HSCode";
                        List[x, 5, 1] = Grid.Rows[x].Cells["HSCode"].Value.ToString().Trim();


                        List[x, 6, 0] = "In_Out_Detail_CSMID_ID";
                        // The line must match an import line by article, supplier, origin and CSM,
                        // with Qty2 formatted to two decimals and compared as text; for example a
                        // Qty2 of "12.5" is looked up as CSM_Qty '12.50'.
                        if (History.Select("Article='"+EscapeLiteral(List[x,0,1])+"' and CSM_Qty='"+string.Format("{0:0.00}",double.Parse(List[x,2,1]))+"' and CountryofOrigin='"+EscapeLiteral(comboBox1.Text.Split('-')[1])+"' and SupplierID='"+EscapeLiteral(comboBox1.Text.Split('-')[0])+"' and CSMID = '"+EscapeLiteral(txt_csm.Text)+"'").Length > 0)
                        {
                            // The first matching import line provides the link ID.
                            List[x, 6, 1] = History.Select("Article='" + EscapeLiteral(List[x, 0, 1]) + "' and CSM_Qty='" + string.Format("{0:0.00}", double.Parse(List[x, 2, 1])) + "' and CountryofOrigin='" + EscapeLiteral(comboBox1.Text.Split('-')[1]) + "' and SupplierID='" + EscapeLiteral(comboBox1.Text.Split('-')[0]) + "' and CSMID = '" + EscapeLiteral(txt_csm.Text) + "'")[0]["In_Out_Detail_CSMID_ID"].ToString();
                        }
                        else
                        {
                            // One unmatched line stops the whole save; the catch below shows this
                            // message and nothing is sent.
                            throw new Exception(List[x, 0, 1] + "数量无法匹配。");
                        }

                        List[x, 7, 0] = "GW";
                        // An empty GW cell is sent as "0".
                        if (Grid.Rows[x].Cells["GW"].Value == null)
                        {
                            List[x, 7, 1] = "0";
                        }
                        else
                        {
                            List[x, 7, 1] = Grid.Rows[x].Cells["GW"].Value.ToString().Trim();
                        }
                    }

                    String SPString = AK.Array2Sql2008Xml(Bill, List);
                    String Report = String.Empty;
                    if (AK.ExecuteSP(out Report, "sp_Coo", SPString, false))
                    {
                        // The new ID is the text between the first '(' and the next ')' of the
                        // report, so "OK(123)" gives "123".
                        String New_Coo_ID = Report.Split('(', ')')[1];
                        _ShowOne(New_Coo_ID, _Coo_ID);
                        ApplicationManagement.ReportOk("添加成功!");
                        textBox1.SelectAll();
                        textBox1.Focus();
                        // Clearing the grid after a successful save readies the form for the next
                        // number typed in textBox1.
                        Grid.Rows.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Returns false instead of throwing: every failure, including a null cell value or a
        /// quantity that will not parse, goes to ReportError.
        /// </summary>
        private bool Verify()
        {
            try
            {
                // FORM_E_No needs at least two non-blank characters.
                if (textBox1.Text.Trim().Length < 2)
                    throw new Exception("FORM_E_No没填!");
                for (int x = 0; x < Grid.Rows.Count - (Grid.NewRowIndex >= 0 ? 1 : 0); x++)
                {
                    if (Grid.Rows[x].Cells["Article"].Value.ToString().Trim().Length != 8)
                        throw new Exception(Grid.Rows[x].Cells["Article"].Value.ToString().Trim() + "长度不正确!");
                    // Quantities below 0.01 are rejected, so 0 or 0.005 fails while 0.01 passes.
                    if (double.Parse(Grid.Rows[x].Cells["Qty1"].Value.ToString()) < 0.01)
                        throw new Exception(Grid["Article", x].Value.ToString().Trim() + "Qty1不正确!");
                    if (double.Parse(Grid.Rows[x].Cells["Qty2"].Value.ToString()) < 0.01)
                        throw new Exception(Grid["Article", x].Value.ToString().Trim() + "Qty2不正确!");
                }
                return true;
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Entering the Qty2 cell always overwrites it with the current Qty1 value, so Qty2 starts
        /// as a copy of Qty1 and can be edited afterwards.
        /// </summary>
        private void Grid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView DWG = sender as DataGridView;
                if (DWG.Columns[e.ColumnIndex].Name == "Qty2")
                {
                    DWG.Rows[e.RowIndex].Cells["Qty2"].Value = DWG.Rows[e.RowIndex].Cells["Qty1"].Value;
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView DWG = sender as DataGridView;
                // Mono ends the edit of the new row before the row takes the value typed: the check runs once it is a row
                if (e.RowIndex == DWG.NewRowIndex) { this.BeginInvoke((MethodInvoker)delegate { if (e.RowIndex != DWG.NewRowIndex) Grid_CellEndEdit(sender, e); }); return; }
                // An article is kept only if History has a line with that article for the chosen
                // supplier and origin.
                if (DWG[e.ColumnIndex, e.RowIndex].OwningColumn.Name == "Article")
                {
                    String Art = DWG[e.ColumnIndex, e.RowIndex].Value.ToString();
                    DataRow[] SR = History.Select("Article='" + EscapeLiteral(Art) + "' and CountryofOrigin='" + EscapeLiteral(comboBox1.Text.Split('-')[1]) + "' and  SupplierID ='"+EscapeLiteral(comboBox1.Text.Split('-')[0])+"'");
                    if (SR.Length < 1)
                    {
                        MessageBox.Show("Art不在录入范围内");
                        RemoveRowLater(DWG, e.RowIndex);
                    }

                }
                if (DWG[e.ColumnIndex, e.RowIndex].OwningColumn.Name == "HSCode")
                {
                    // HSCode is column 1, so the column to its left holds the row's article.
                    String Art = DWG[e.ColumnIndex - 1, e.RowIndex].Value.ToString();
                    // The typed HSCode must belong to a History line for this article, supplier
                    // and origin.
                    DataRow[] SR = History.Select("Article='" + EscapeLiteral(Art) + "' and CountryofOrigin='" + EscapeLiteral(comboBox1.Text.Split('-')[1]) + "' and  SupplierID ='" + EscapeLiteral(comboBox1.Text.Split('-')[0]) + "' and HSCode ='"+EscapeLiteral(DWG[e.ColumnIndex,e.RowIndex].Value.ToString())+"'");
                    if (SR.Length > 0)
                    {
                        // The tariff check uses HSCode8 of the first History line for the article,
                        // whatever HSCode was typed.
                        DataRow[] DS = History.Select("Article='" + EscapeLiteral(Art) + "' and CountryofOrigin='" + EscapeLiteral(comboBox1.Text.Split('-')[1]) + "' and  SupplierID ='" + EscapeLiteral(comboBox1.Text.Split('-')[0]) + "'");
                        DataRow[] dr = ASEAN.Select("HS ='" + EscapeLiteral(DS[0]["HSCode8"].ToString()) + "' ");
                        if (dr.Length > 0)
                        {
                            // An empty cell in the origin's column means no ASEAN rate for that
                            // origin, and the row is removed. An origin that is not a column name
                            // throws, and the empty catch leaves the row in place.
                            if (dr[0][comboBox1.Text.Split('-')[1]].ToString() == String.Empty)
                            {
                                MessageBox.Show("该货号的HSCODE不在东盟优惠关税表中！");
                                RemoveRowLater(DWG, e.RowIndex);
                            }
                        }
                        else
                        {
                            MessageBox.Show("该货号的HSCODE不在东盟优惠关税表中！");
                            RemoveRowLater(DWG, e.RowIndex);
                        }
                    }
                    else
                    {
                        // A wrong HSCode only gives a warning; the row stays.
                        MessageBox.Show("该货号的HSCODE有错误！");
                    }
                }
                // Both unit columns are reset to "件" after every edit, including edits of the unit
                // column itself.
                DWG[3, e.RowIndex].Value = "件";
                DWG[5, e.RowIndex].Value = "件";
            }
            catch { }
        }
        // Mono's DataGridView fails when the row being edited goes within its CellEndEdit (the Tab that ended the edit
        // then moves in a row no longer there): the row is taken off once the edit is over, off the current cell (Mono's
        // grid keeps a removed row's current cell, and the next Tab threw). The new line's first cell is then made current, as a
        // click makes it, and the grid takes the focus back (Mono gives it to nothing when the refusal's message box closes):
        // else the next line typed went nowhere.
        private void RemoveRowLater(DataGridView dgv, int row)
        {
            dgv.BeginInvoke((MethodInvoker)delegate { dgv.CurrentCell = null; dgv.Rows.RemoveAt(row); if (dgv.NewRowIndex >= 0) dgv.CurrentCell = dgv[0, dgv.NewRowIndex]; dgv.Focus(); });
        }
        /// <summary>
        /// Left empty so the grid shows no dialog for cell data errors, such as a stored unit that
        /// is not among the unit column's items.
        /// </summary>
        private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL or DataTable.Select
        /// literal; for example O'Neil becomes O''Neil. A null value gives an empty string.
        /// </summary>
        private static String EscapeLiteral(String value)
        {
            return value == null ? String.Empty : value.Replace("'", "''");
        }
        private void Grid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                // Checks the row just before the one added; if its first cell is not 8 characters
                // long, cells 2 and 4 of that row are set to "件".
                if (Grid.Rows[e.RowIndex - 1].Cells[0].Value.ToString().Trim().Length != 8)
                {
                    Grid.Rows[e.RowIndex - 1].Cells[2].Value = "件";
                    Grid.Rows[e.RowIndex - 1].Cells[4].Value = "件";
                }
                // The count includes the new-row line while adding is on, so the 22nd row turns
                // further adding off, and any other count turns it back on.
                if (Grid.RowCount == 22)
                {
                    Grid.AllowUserToAddRows = false;
                }
                else
                {
                    Grid.AllowUserToAddRows = true;
                }
            }
            catch { }
        }
 
        private void txt_csm_TextChanged(object sender, EventArgs e)
        {
            // Any change to the CSM clears the lines, since they were matched against the previous
            // CSM.
            Grid.Rows.Clear();
        }
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            Grid.Rows.Clear();
        }
        
        private void button1_Click(object sender, EventArgs e)
        {
            String SQL = String.Empty;
            String Csm = txt_csm.Text.Replace("'", "''");
            // A container shorter than five non-blank characters is ignored, and the search uses
            // the CSM alone.
            if (textBox2.Text.Trim().Length < 5)
            {
                // TOP (1) with InvID descending picks the latest import record, so Rows.Count is 1
                // when anything is found.
                SQL = "SELECT TOP (1) CSMID, ContainerNo, InvID FROM v_东盟进口_CSMID_Qty WHERE (CSMID = '" + Csm + "') ORDER BY InvID DESC"; 
            }
            else
            {
                SQL = "SELECT TOP (1) CSMID, ContainerNo, InvID FROM v_东盟进口_CSMID_Qty WHERE (CSMID = '" + Csm + "' and ContainerNo='"+textBox2.Text.Trim().Replace("'", "''")+"') ORDER BY InvID DESC";
            }
            DataTable Dt = AK.ExecuteSql(SQL);
            if (Dt.Rows.Count == 1)
            {
                // InvID is inserted without quotes, so it is compared as a number.
                SQL = "SELECT COUNT(*) FROM dbo.In_Out_Bill WHERE (InvID = " + Dt.Rows[0]["InvID"].ToString().Trim() + ") AND (NoticeNo IS NOT NULL)";
                DataTable Temp = AK.ExecuteSql(SQL);
                // An import that already has a notice number only triggers a reminder; the search
                // still goes on.
                if (int.Parse(Temp.Rows[0][0].ToString().Trim()) > 0)
                {
                    MessageBox.Show("已经导入亿通了！", "只是提醒以下");
                }
                
                // Setting these two texts fires their TextChanged handlers, which clear the grid
                // before the new History is loaded.
                txt_csm.Text = Dt.Rows[0]["CSMID"].ToString().Trim();
                textBox2.Text = Dt.Rows[0]["ContainerNo"].ToString().Trim();
                SQL = "SELECT ContainerNo,Article,Qty,InvID,CountryofOrigin,SupplierID,HSCode,HSCode8,IODetail_ID ,HSCode2 ,In_Out_Detail_CSMID_ID,CSMID,CSM_Qty FROM [dbGalaxy_BRIDEVO].[dbo].[v_东盟进口_CSMID_Qty] WHERE (InvID = " + Dt.Rows[0]["InvID"].ToString().Trim() + ")";
                History = AK.ExecuteSql(SQL);
                foreach (DataRow x in History.Rows)
                {
                    // Each supplier-origin pair is added once; items from earlier searches or from
                    // the loaded record stay, and index 0 is selected after the loop.
                    if (!comboBox1.Items.Contains(x["SupplierID"].ToString().Trim() + "-" + x["CountryofOrigin"].ToString().Trim()))
                    {
                        comboBox1.Items.Add(x["SupplierID"].ToString().Trim() + "-" + x["CountryofOrigin"].ToString().Trim());
                    }
                }
                comboBox1.SelectedIndex = 0;
                // Turning user row adding on is what lets the user start typing lines once History
                // exists.
                Grid.AllowUserToAddRows = true;
            }
            else
            {
                // With no import record found, user row adding is turned off, and History keeps
                // any earlier value.
                Grid.AllowUserToAddRows = false;
                ApplicationManagement.ReportError("未能检索到唯一的进口DISCUS单据！");
            }
        }
    }

}
