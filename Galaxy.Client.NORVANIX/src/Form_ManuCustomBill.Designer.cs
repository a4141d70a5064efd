using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Galaxy.Client.NORVANIX
{
    public class Form_ManuCustomBill : Form
    {
        private System.ComponentModel.IContainer components = null;
        DSManuCustomBill DS = new DSManuCustomBill();

        public Form_ManuCustomBill(string BusinessCategoty)
        {
            this.Tag = BusinessCategoty;
            InitializeComponent();

            if (BusinessCategoty == "进口")
            {
                this.Text = "手写进口入库发票";
            }
            else if (BusinessCategoty == "内贸")
            {
                this.Text = "手写内贸出口发票管理";
            }
            else
            {
                this.Text = "手写出口出库发票管理";
            }
            this.Grid.DataSource = DS;
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArticleNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryofOrigin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HSCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description_EN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description_CH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QTY");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitPrice");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NW");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GW");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplierID");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();

            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.FileName = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();

            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.FileName);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(821, 63);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "选定反导入文件";
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(693, 19);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(78, 24);
            this.button1.TabIndex = 3;
            this.button1.Text = "生成单证";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.Enabled = false;
            this.button3.Location = new System.Drawing.Point(594, 18);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(79, 26);
            this.button3.TabIndex = 1;
            this.button3.Text = "打开文件";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // FileName
            // 
            this.FileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FileName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FileName.Location = new System.Drawing.Point(19, 20);
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FileName.Size = new System.Drawing.Size(552, 26);
            this.FileName.TabIndex = 0;
            this.FileName.Text = "双击鼠标选择文件";
            this.FileName.DoubleClick += new System.EventHandler(this.FileName_DoubleClick);
            this.FileName.TextChanged += new System.EventHandler(this.FileName_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Grid);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(0, 63);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(821, 349);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "发票明细";
            // 
            // Grid
            // 
            this.Grid.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.Grid.DisplayLayout.AddNewBox.ButtonConnectorStyle = Infragistics.Win.UIElementBorderStyle.Inset;
            this.Grid.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.Grid.DisplayLayout.AddNewBox.Hidden = false;
            this.Grid.DisplayLayout.AddNewBox.Prompt = " ";
            ultraGridBand1.AddButtonCaption = "添加明细";
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 63;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MaxLength = 8;
            ultraGridColumn2.Width = 92;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaxLength = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.MaxLength = 10;
            ultraGridColumn4.Width = 91;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.MaxLength = 100;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.MaxLength = 100;
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance1;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.MaskInput = "nnnnnnnnn";
            ultraGridColumn7.Width = 86;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance2;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.MaskInput = "nnnnnnn.nnnn";
            ultraGridColumn8.Width = 91;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance3;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.MaskInput = "nnnnnnn.nnnn";
            ultraGridColumn9.Width = 86;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance4;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.MaskInput = "nnnnnnn.nnnn";
            ultraGridColumn10.Width = 75;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance5;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.MaskInput = "nnnnnnn.nnnn";
            ultraGridColumn11.Width = 81;
            appearance6.TextHAlignAsString = "Center";
            ultraGridColumn12.CellAppearance = appearance6;
            ultraGridColumn12.Header.VisiblePosition = 11;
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
            this.Grid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Location = new System.Drawing.Point(3, 17);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(815, 329);
            this.Grid.TabIndex = 2;
            // 
            // Form_ManuCustomBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 412);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "Form_ManuCustomBill";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "手写报关单";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private GroupBox groupBox1;
        private Button button3;
        private TextBox FileName;
        private Button button1;
        private GroupBox groupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid Grid;

        private void button1_Click(object sender, EventArgs e)
        {
            string XML = string.Empty;
            this.Grid.UpdateData();
            try
            {
                if (this.Tag.ToString().Trim() == "进口")
                {
                    #region 进口
                    string[,] Data = new string[VR(), 33];
                    int i = 0;
                    foreach (System.Data.DataRow Row in DS.Tables[0].Rows)
                    {
                        if (Row["ArticleNo"].ToString().Trim().Length == 8)
                        {
                            Data[i, 0] = "0000000000";
                            Data[i, 1] = "0000000000";
                            Data[i, 2] = "";
                            Data[i, 3] = "";
                            Data[i, 4] = "00000000";
                            Data[i, 5] = "00000000000";
                            Data[i, 6] = Row["HSCode"].ToString().Trim();
                            Data[i, 7] = "";
                            Data[i, 8] = Row["ArticleNo"].ToString().Trim();
                            Data[i, 9] = Row["Description_EN"].ToString().Trim();
                            Data[i, 10] = "0000";
                            Data[i, 11] = "0";
                            Data[i, 12] = "0";
                            Data[i, 13] = "0";
                            Data[i, 14] = "0";
                            Data[i, 15] = Row["Description_CH"].ToString().Trim();
                            Data[i, 16] = Row["Description_CH"].ToString().Trim();
                            Data[i, 17] = Row["SupplierID"].ToString().Trim();
                            Data[i, 18] = "0";
                            Data[i, 19] = Row["QTY"].ToString().Trim();
                            Data[i, 20] = "0";
                            Data[i, 21] = "00000";
                            Data[i, 22] = Row["NW"].ToString().Trim();
                            Data[i, 23] = Row["GW"].ToString().Trim();
                            Data[i, 24] = "0";
                            Data[i, 25] = Row["UnitPrice"].ToString().Trim();
                            Data[i, 26] = Row["Amount"].ToString().Trim();
                            Data[i, 27] = "0";
                            Data[i, 28] = "进口";
                            Data[i, 29] = Row["SupplierID"].ToString().Trim(); ;
                            Data[i, 30] = "0";
                            Data[i, 31] = "0";
                            Data[i, 32] = "0";
                            i++;
                        }
                    }
                    XML = ClsNORVANIX.CreatXml_NORVANIX(Data, "", this.Tag.ToString().Trim());

                    if (XML != string.Empty)
                    {
                        Galaxy.Base.Common.ValueHelper Paras = new Base.Common.ValueHelper();
                        Paras.SetValue("XML", XML);
                        Paras.SetValue("SPName", "sp_ImportInvoice");

                        String Result = string.Empty;
                        if ((Galaxy.Client.Environment.RequestManagement.SendRequest(out Result, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", Paras.GetXml(), true) == true)
                            && (Result.ToLower() == "true"))
                        {
                            MessageBox.Show("导入成功");
                            this.Close();
                        }
                    }
                    #endregion
                }
                else
                {
                    #region 内外贸
                    string[,] Data = new string[VR(), 30];
                    int i = 0;
                    foreach (System.Data.DataRow Row in DS.Tables[0].Rows)
                    {
                        if (Row["ArticleNo"].ToString().Trim().Length == 8)
                        {
                            Data[i, 0] = "0000000000";
                            Data[i, 1] = "";
                            Data[i, 2] = "00000000000";
                            Data[i, 3] = "";
                            Data[i, 4] = "";
                            Data[i, 5] = "000000000000";
                            Data[i, 6] = "00000000000";
                            Data[i, 7] = Row["HSCode"].ToString().Trim();
                            Data[i, 8] = "";
                            Data[i, 9] = Row["ArticleNo"].ToString().Trim();
                            Data[i, 10] = Row["Description_EN"].ToString().Trim();
                            Data[i, 11] = "0000";
                            Data[i, 12] = "";
                            Data[i, 13] = "";
                            Data[i, 14] = "0";
                            Data[i, 15] = "";
                            Data[i, 16] = "";
                            Data[i, 17] = Row["Description_CH"].ToString().Trim();
                            Data[i, 18] = Row["SupplierID"].ToString().Trim(); ;
                            Data[i, 19] = "";
                            Data[i, 20] = Row["QTY"].ToString().Trim();
                            Data[i, 21] = "0";
                            Data[i, 22] = "";
                            Data[i, 23] = Row["NW"].ToString().Trim();
                            Data[i, 24] = Row["GW"].ToString().Trim();
                            Data[i, 25] = "0";
                            Data[i, 26] = Row["UnitPrice"].ToString().Trim();
                            Data[i, 27] = Row["Amount"].ToString().Trim();
                            Data[i, 28] = "000";
                            Data[i, 29] = this.Tag.ToString().Trim();
                            i++;
                        }
                    }
                    XML = ClsNORVANIX.CreatXml_NORVANIX(Data, "", this.Tag.ToString().Trim());

                    if (XML != string.Empty)
                    {
                        Galaxy.Base.Common.ValueHelper Paras = new Base.Common.ValueHelper();
                        Paras.SetValue("XML", XML);
                        Paras.SetValue("SPName", "sp_ImportInvoice_Decl");

                        String Result = string.Empty;
                        if ((Galaxy.Client.Environment.RequestManagement.SendRequest(out Result, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", Paras.GetXml(), true) == true)
                            && (Result.ToLower() == "true"))
                        {
                            MessageBox.Show("导入成功");
                            this.Close();
                        }
                    }
                    #endregion
                }
            }
            catch (Exception msg)
            {
                ClsNORVANIX.MsgBox(msg.Message);
            }
        }

        private int VR()
        {
            int i = 0;
            foreach (System.Data.DataRow Row in DS.Tables[0].Rows)
            {
                if (Row["ArticleNo"].ToString().Trim().Length == 8)
                {
                    i++;
                }
            }
            return i;
        }

        private void FileName_TextChanged(object sender, EventArgs e)
        {
            if (this.FileName.Text.Length > 3)
            {
                if (this.FileName.Text.Substring(FileName.Text.Length - 3, 3).ToLower() == "xls")
                {
                    this.button3.Enabled = true;
                }
                else
                {
                    this.button3.Enabled = false;
                }
            }
            else
            {
                this.button3.Enabled = false;
            }
        }

        private void FileName_DoubleClick(object sender, EventArgs e)
        {
            OpenFileDialog Opf = new OpenFileDialog();
            Opf.Filter = "Excel|*.xls";
            Opf.ShowDialog();
            this.FileName.Text = Opf.FileName;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Object missing = System.Reflection.Missing.Value;
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
            try
            {
                //打开文件
                Microsoft.Office.Interop.Excel.Workbook WBook = excel.Workbooks.Open(FileName.Text, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                int colat = 2;
                this.DS.ManuCustomBill.Rows.Clear();

                Microsoft.Office.Interop.Excel.Worksheet sheet = WBook.Sheets[1] as Microsoft.Office.Interop.Excel.Worksheet;
                if (((Microsoft.Office.Interop.Excel.Range)sheet.Cells[1, 1]).Text.ToString().ToLower().Trim() == "articleno")
                {
                    string vr = ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[colat, 1]).Text.ToString();
                    while (vr.Length == 8)
                    {
                        System.Data.DataRow r = this.DS.ManuCustomBill.Rows.Add();
                        r["ArticleNo"] = vr;
                        r["QTY"] = ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[colat, 2]).Text.ToString();
                        colat++;
                        vr = ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[colat, 1]).Text.ToString();
                    }

                    if (this.DS.ManuCustomBill.Rows.Count > 0)
                    {
                        this.button1.Enabled = true;
                    }
                    else
                    {
                        this.button1.Enabled = false;
                    }
                }
                else
                {
                    ClsNORVANIX.MsgBox("文件格式不对");
                }
                ((Microsoft.Office.Interop.Excel._Workbook)WBook).Close(missing, missing, missing);
                excel.Quit();
            }
            catch (Exception msg)
            {
                excel.Quit();
                ClsNORVANIX.MsgBox(msg.Message);
            }
        }
    }
}
